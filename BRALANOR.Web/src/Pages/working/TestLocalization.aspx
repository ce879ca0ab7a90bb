<%@ Page Title="Localization test" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="TestLocalization.aspx.cs" Inherits="BRALANOR.Web.Pages.working.TestLocalization" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <asp:Label ID="l" runat="server" Text="<%$ Resources:Labels, jazyk %>" />
</asp:Content>
