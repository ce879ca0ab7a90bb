<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="EvaluationSelection.ascx.cs" Inherits="BRALANOR.Web.UserControls.Selections.EvaluationSelection" %>
Evaluation period:
<telerik:RadComboBox ID="RadComboBoxEvaluations" runat="server" AutoPostBack="true" DataSourceID="EntityDataSourceEvaluations"
    DataTextField="Name" DataValueField="ID" EmptyMessage="Choose an evaluation period" OnSelectedIndexChanged="RadComboBoxEvaluations_SelectedIndexChanged" />
<asp:EntityDataSource ID="EntityDataSourceEvaluations" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Evaluation_Period" OrderBy="it.StartDate DESC" />
