<%@ Page Title="Department employees" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="SBUEmployees.aspx.cs" Inherits="BRALANOR.Web.Pages.SBUEmployees" %>
<%@ Register Src="~/UserControls/SBUSelection.ascx" TagPrefix="uc" TagName="SBUSelection" %>
<%@ Register Src="~/UserControls/SelectEmployer.ascx" TagPrefix="uc" TagName="SelectEmployer" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Department employees</h2>
    <telerik:RadAjaxManagerProxy ID="RadAjaxManagerProxy1" runat="server" />
    <uc:SBUSelection ID="Sbuselect" runat="server" />
    <uc:SelectEmployer ID="Userselect" runat="server" />
</asp:Content>
