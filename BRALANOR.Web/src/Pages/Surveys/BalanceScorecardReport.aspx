<%@ Page Title="Survey report" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="BalanceScorecardReport.aspx.cs" Inherits="BRALANOR.Web.Pages.Surveys.SurveyReport" %>
<%@ Register Src="~/UserControls/Selections/SurveySelection.ascx" TagPrefix="uc" TagName="SurveySelection" %>
<%@ Register Src="~/UserControls/Details/SurveyDetails.ascx" TagPrefix="uc" TagName="SurveyDetails" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Survey report</h2>
    <uc:SurveySelection ID="SurveySelectionReport" runat="server" />
    <asp:Panel ID="PanelSurveyReport" runat="server" Visible="false">
        <uc:SurveyDetails ID="sd" runat="server" />
    </asp:Panel>
</asp:Content>
