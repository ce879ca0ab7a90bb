<%@ Page Title="Position" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="TestPosition.aspx.cs" Inherits="BRALANOR.Web.Pages.TestPosition" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <asp:Label ID="l" runat="server" Text="Position test" />
    <asp:Image ID="i" runat="server" AlternateText="" />
</asp:Content>
