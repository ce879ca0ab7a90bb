<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="PKPIDetails.ascx.cs" Inherits="BRALANOR.Web.UserControls.Details.PKPIDetails" %>
<table>
    <tr><td>Name:</td><td><telerik:RadTextBox ID="RadTextBoxName" runat="server" Text='<%# Eval("Name") %>' /></td></tr>
    <tr><td>Description:</td><td><telerik:RadTextBox ID="RadTextBoxDescription" runat="server" Text='<%# Eval("Description") %>' /></td></tr>
    <tr><td>Measure:</td><td><telerik:RadTextBox ID="RadTextBoxMeasure" runat="server" Text='<%# Eval("Measure") %>' /></td></tr>
    <tr><td>Weight:</td><td><telerik:RadNumericTextBox ID="RadNumericTextBoxWeight" runat="server" NumberFormat-DecimalDigits="0" DbValue='<%# Eval("Weight") %>' /></td></tr>
    <tr><td>Start value:</td><td><telerik:RadNumericTextBox ID="RadNumericTextBoxStartValue" runat="server" NumberFormat-DecimalDigits="0" DbValue='<%# Eval("StartValue") %>' /></td></tr>
    <tr><td>Target value:</td><td><telerik:RadNumericTextBox ID="RadNumericTextBoxTargetValue" runat="server" NumberFormat-DecimalDigits="0" DbValue='<%# Eval("TargetValue") %>' /></td></tr>
    <tr><td>Current value:</td><td><telerik:RadNumericTextBox ID="RadNumericTextBoxCurrentValue" runat="server" NumberFormat-DecimalDigits="0" DbValue='<%# Eval("CurrentValue") %>' /></td></tr>
    <tr><td>Company KPI:</td><td><telerik:RadComboBox ID="RadComboBoxKPIs" runat="server" DataSourceID="EntityDataSourceKPIs" DataTextField="Name" DataValueField="KPI_ID" AppendDataBoundItems="true" SelectedValue='<%# Eval("KPI_FK") %>'>
        <Items><telerik:RadComboBoxItem Text="(none)" Value="" /></Items></telerik:RadComboBox></td></tr>
</table>
<telerik:RadButton ID="ButtonUpdate" runat="server" Text="Save" CommandName="Update" />
<telerik:RadButton ID="ButtonCancel" runat="server" Text="Cancel" CommandName="Cancel" CausesValidation="false" />
<asp:EntityDataSource ID="EntityDataSourceKPIs" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="KPIs" />
