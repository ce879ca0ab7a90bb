<%@ Page Title="Sub-folder test" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="testzmenaadresara.aspx.cs" Inherits="BRALANOR.Web.Pages.working.zmena.testzmenaadresara" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
</asp:Content>
