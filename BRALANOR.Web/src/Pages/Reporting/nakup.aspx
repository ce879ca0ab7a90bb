<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="nakup.aspx.cs" Inherits="BRALANOR.Web.Pages.Reporting.skuksanie_chartov" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Survey charts</title></head>
<body>
    <form id="form1" runat="server">
        <asp:PlaceHolder ID="PlaceHolderCharts" runat="server" />
        <telerik:RadChart ID="RadChart1" runat="server" />
    </form>
</body>
</html>
