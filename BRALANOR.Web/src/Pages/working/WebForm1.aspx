<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="WebForm1.aspx.cs" Inherits="BRALANOR.Web.Pages.working.WebForm1" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>WebForm1</title></head>
<body>
    <form id="form1" runat="server">
        <telerik:RadScriptManager ID="RadScriptManager1" runat="server" />
        <telerik:RadButton ID="RadButton1" runat="server" Text="Button" />
    </form>
</body>
</html>
