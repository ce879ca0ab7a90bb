<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="SurveyQuestionChart.ascx.cs" Inherits="BRALANOR.Web.UserControls.SurveyQuestionChart" %>
<telerik:RadChart ID="RadChartQuestion" runat="server" />
