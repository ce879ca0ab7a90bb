<%@ Page Title="Users" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="UserManagement3.aspx.cs" Inherits="BRALANOR.Web.Pages.Administration.UserManagement3" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Users</h2>
</asp:Content>
