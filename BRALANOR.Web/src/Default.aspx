<%@ Page Title="BRALANOR" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="BRALANOR.Web.Default1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Company</h2>
    <table>
        <tr><td><asp:Label ID="LabelCompanyName" runat="server" Text="Company name:" /></td><td><asp:Label ID="LabelCurrentCompanyName" runat="server" Text="<%# ci.CompanyName %>" /></td></tr>
        <tr><td><asp:Label ID="Label1" runat="server" Text="Address:" /></td><td><asp:Label ID="LabelCurrent1" runat="server" Text='<%# ci.CompanyAddress1 + " " + ci.CompanyAddress2 %>' /></td></tr>
        <tr><td><asp:Label ID="Label3" runat="server" Text="City:" /></td><td><asp:Label ID="LabelCurrent3" runat="server" Text="<%# ci.CompanyCity %>" /></td></tr>
        <tr><td><asp:Label ID="Label5" runat="server" Text="ZIP:" /></td><td><asp:Label ID="LabelCurrent5" runat="server" Text="<%# ci.CompanyZip %>" /></td></tr>
        <tr><td><asp:Label ID="Label6" runat="server" Text="Country:" /></td><td><asp:Label ID="LabelCurrent6" runat="server" Text="<%# ci.CompanyCountry %>" /></td></tr>
        <tr><td><asp:Label ID="Label7" runat="server" Text="Phone:" /></td><td><asp:Label ID="LabelCurrent7" runat="server" Text="<%# ci.CompanyPhone %>" /></td></tr>
        <tr><td><asp:Label ID="Label8" runat="server" Text="Web:" /></td><td><asp:Label ID="LabelCurrent8" runat="server" Text="<%# ci.CompanyURL %>" /></td></tr>
        <tr><td><asp:Label ID="Label9" runat="server" Text="E-mail:" /></td><td><asp:Label ID="LabelCurrent9" runat="server" Text="<%# ci.CompanyEmail %>" /></td></tr>
    </table>
</asp:Content>
