<%@ Page Title="Employee selection test" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="testingUserSelection.aspx.cs" Inherits="BRALANOR.Web.Pages.working.testingUserSelection" %>
<%@ Register Src="~/UserControls/SelectEmployer.ascx" TagPrefix="uc" TagName="SelectEmployer" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <uc:SelectEmployer ID="sdf" runat="server" />
</asp:Content>
