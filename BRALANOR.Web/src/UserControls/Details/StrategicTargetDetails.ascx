<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="StrategicTargetDetails.ascx.cs" Inherits="BRALANOR.Web.UserControls.Details.StrategicTargetDetails" %>
<table>
    <tr><td><asp:Label ID="LabelName" runat="server" Text="Name:" /></td><td><telerik:RadTextBox ID="TextBoxName" runat="server" Text='<%# Eval("Name") %>' /></td></tr>
    <tr><td><asp:Label ID="LabelDescription" runat="server" Text="Description:" /></td><td><telerik:RadTextBox ID="TextBoxDescription" runat="server" Text='<%# Eval("Description") %>' /></td></tr>
    <tr><td><asp:Label ID="LabelPerspective" runat="server" Text="Perspective:" /></td><td><telerik:RadComboBox ID="ComboBoxPerspective" runat="server" DataSourceID="EntityDataSourcePerspectives" DataTextField="Name" DataValueField="Perspective_ID" SelectedValue='<%# Eval("Perspective_FK") %>' /></td></tr>
    <tr><td><asp:Label ID="LabelExpectedDate" runat="server" Text="Expected date:" /></td><td><telerik:RadDatePicker ID="RadDatePickerExpectedDate" runat="server" DbSelectedDate='<%# Eval("ExpectedDate") %>' /></td></tr>
    <tr><td><asp:Label ID="LabelStartValue" runat="server" Text="Start value:" /></td><td><telerik:RadNumericTextBox ID="NumericTextBoxStartValue" runat="server" NumberFormat-DecimalDigits="0" DbValue='<%# Eval("Start_Value") %>' /></td></tr>
    <tr><td><asp:Label ID="LabelStartDescription" runat="server" Text="Start description:" /></td><td><telerik:RadTextBox ID="TextBoxStartDescription" runat="server" Text='<%# Eval("Start_Description") %>' /></td></tr>
    <tr><td><asp:Label ID="LabelTargetValue" runat="server" Text="Target value:" /></td><td><telerik:RadNumericTextBox ID="NumericTextBoxTargetValue" runat="server" NumberFormat-DecimalDigits="0" DbValue='<%# Eval("Target_Value") %>' /></td></tr>
    <tr><td><asp:Label ID="LabelTargetDescription" runat="server" Text="Target description:" /></td><td><telerik:RadTextBox ID="TextBoxTargetDescription" runat="server" Text='<%# Eval("Target_Description") %>' /></td></tr>
</table>
<asp:Button ID="Button1" runat="server" Text="Save" CommandName="Update" />
<asp:Button ID="Button2" runat="server" Text="Cancel" CommandName="Cancel" CausesValidation="false" />
<asp:EntityDataSource ID="EntityDataSourcePerspectives" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Perspectives" />
