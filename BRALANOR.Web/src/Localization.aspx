<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Localization.aspx.cs" Inherits="BRALANOR.Web.Localization" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Localization</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Localize ID="LocalizeLanguage" runat="server" Text="<%$ Resources:Labels, jazyk %>" />
    </form>
</body>
</html>
