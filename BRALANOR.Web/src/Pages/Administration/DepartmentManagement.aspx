<%@ Page Title="Departments" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="DepartmentManagement.aspx.cs" Inherits="BRALANOR.Web.Pages.Administration.DepartmentManagement" %>
<%@ Register Src="~/UserControls/SBUSelection.ascx" TagPrefix="uc" TagName="SBUSelection" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Departments</h2>
    <uc:SBUSelection ID="SBUSelection" runat="server" />
</asp:Content>
