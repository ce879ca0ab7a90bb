<%@ Page Title="Form" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="CreateDynamicForm.aspx.cs" Inherits="BRALANOR.Web.Pages.Evaluation_Setup.CreateDynamicForm" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <telerik:RadButton ID="RadButtonSubmit" runat="server" Text="Submit" />
</asp:Content>
