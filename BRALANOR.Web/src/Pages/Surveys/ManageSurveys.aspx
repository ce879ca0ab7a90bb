<%@ Page Title="Survey" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="ManageSurveys.aspx.cs" Inherits="BRALANOR.Web.Pages.Surveys.ManageSurveys" %>
<%@ Register Src="~/UserControls/Details/SurveyDetails.ascx" TagPrefix="uc" TagName="SurveyDetails" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <uc:SurveyDetails ID="SD" runat="server" IsEditMode="true" />
    <telerik:RadButton ID="RadButtonSubmit" runat="server" Text="Submit" />
</asp:Content>
