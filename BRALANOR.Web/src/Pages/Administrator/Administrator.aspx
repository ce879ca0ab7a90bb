<%@ Page Title="Administrator" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Administrator.aspx.cs" Inherits="BRALANOR.Web.Pages.Administrator.Administrator" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2><asp:Label ID="labl" runat="server" Text="Administrator" /></h2>
    <telerik:RadCalendar ID="RadCalendar1" runat="server" />
</asp:Content>
