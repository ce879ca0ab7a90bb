<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="nejdepageload.aspx.cs" Inherits="BRALANOR.Web.nejdepageload" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Page load</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="l" runat="server" />
    </form>
</body>
</html>
