<%@ Page Title="Survey" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="FillSurvey.aspx.cs" Inherits="BRALANOR.Web.Pages.Surveys.FillSurvey" %>
<%@ Register Src="~/UserControls/Details/SurveyDetails.ascx" TagPrefix="uc" TagName="SurveyDetails" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Survey</h2>
    <asp:HiddenField ID="HiddenFieldQuestionNumber" runat="server" Value="0" />
    <uc:SurveyDetails ID="sd" runat="server" />
    <asp:Panel ID="PanelSurveyQuestions" runat="server" />
    <telerik:RadButton ID="RadButtonSend" runat="server" Text="Send" OnClick="RadButtonSend_Click" />
    <telerik:RadButton ID="RadButtonBack" runat="server" Text="Back" CausesValidation="false" OnClick="RadButtonBack_Click" />
</asp:Content>
