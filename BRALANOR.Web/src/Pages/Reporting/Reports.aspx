<%@ Page Title="Reports" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Reports.aspx.cs" Inherits="BRALANOR.Web.Pages.Reporting.Reports" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Reports</h2>
    <p><asp:LinkButton ID="Hovory_Kontakty" runat="server" Text="Calls and contacts" OnClick="Hovory_Kontakty_Click" /></p>
    <asp:Button ID="but" runat="server" Text="Refresh" />
</asp:Content>
