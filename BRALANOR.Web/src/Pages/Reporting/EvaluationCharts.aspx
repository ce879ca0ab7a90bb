<%@ Page Title="Survey charts" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="EvaluationCharts.aspx.cs" Inherits="BRALANOR.Web.Pages.Reporting.EvaluationCharts" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Survey charts</h2>
    <telerik:RadAjaxManagerProxy ID="RadAjaxManagerProxy1" runat="server" />
    <telerik:RadComboBox ID="RadComboBoxEvaluations" runat="server" DataSourceID="EntityDataSourceEvaluations" DataTextField="Name" DataValueField="ID"
        EmptyMessage="Select an evaluation" OnSelectedIndexChanged="RadComboBox1_SelectedIndexChanged" />
    <telerik:RadChart ID="RadChart1" runat="server" DefaultType="Bar">
        <ChartTitle><TextBlock Text="Answers per question" /></ChartTitle>
    </telerik:RadChart>
    <telerik:RadChart ID="RadChart2" runat="server" />
    <asp:EntityDataSource ID="EntityDataSourceEvaluations" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Evaluation_Period" />
    <asp:EntityDataSource ID="EntityDataSourceEvaluationQuestionValues" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Evaluation_User_Question_Value" />
</asp:Content>
