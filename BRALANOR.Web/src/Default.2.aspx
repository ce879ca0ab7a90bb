<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.2.aspx.cs" Inherits="Default" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Culture and data test</title></head>
<body>
    <form id="form1" runat="server">
        <telerik:RadScriptManager ID="RadScriptManager1" runat="server" />
        <telerik:RadStyleSheetManager ID="RadStyleSheetManager1" runat="server" />
        <telerik:RadSkinManager ID="RadSkinManager1" runat="server" />
        <asp:Localize ID="Label1" runat="server" Text="<%$ Resources:Labels, jazyk %>" />
        <asp:Label ID="jazyk" runat="server" />
        <asp:Button ID="bjazyk" runat="server" Text="Slovak" OnClick="bjazyk_Click1" />
        <asp:Label ID="info" runat="server" />
        <p>Strategy nodes: <asp:DropDownList ID="nodes" runat="server" /></p>
        <p><asp:DropDownList ID="DropDownList1" runat="server" DataTextField="Name" DataValueField="Role_ID" />
        <asp:Button ID="b1" runat="server" Text="Load roles" OnClick="Click1" />
        <asp:Button ID="b2" runat="server" Text="Append" OnClick="Click2" />
        <asp:Label ID="LabelResult" runat="server" /></p>
        <asp:EntityDataSource ID="EntityDataSourceroles" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Roles" />
    </form>
</body>
</html>
