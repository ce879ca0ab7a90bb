<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="SurveySelection.ascx.cs" Inherits="BRALANOR.Web.UserControls.Selections.SurveySelection" %>
<telerik:RadComboBox ID="RadComboBoxSurveys" runat="server" AutoPostBack="true" DataSourceID="EntityDataSourceSurveys"
    DataTextField="Name" DataValueField="ID" EmptyMessage="Select a survey" OnSelectedIndexChanged="RadComboBoxSurveys_SelectedIndexChanged" />
<asp:EntityDataSource ID="EntityDataSourceSurveys" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities"
    EntitySetName="Survey_Form" Where="it.Finished = true" OrderBy="it.CreationDate DESC" />
