<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="TaskDetails.ascx.cs" Inherits="BRALANOR.Web.UserControls.Details.TaskDetails" %>
<table>
    <tr><td><asp:Label ID="LabelName" runat="server" Text="Name:" /></td><td><telerik:RadTextBox ID="TextBoxName" runat="server" Text='<%# Eval("Name") %>' /></td></tr>
    <tr><td><asp:Label ID="LabelDescription" runat="server" Text="Description:" /></td><td><telerik:RadTextBox ID="TextBoxDescription" runat="server" Text='<%# Eval("Description") %>' /></td></tr>
    <tr><td><asp:Label ID="LabelWeight" runat="server" Text="Weight:" /></td><td><telerik:RadNumericTextBox ID="NumericTextBoxWeight" runat="server" NumberFormat-DecimalDigits="0" DbValue='<%# Eval("Weight") %>' /></td></tr>
    <tr><td><asp:Label ID="Label1" runat="server" Text="Priority:" /></td><td><telerik:RadNumericTextBox ID="NumericTextBoxPriority" runat="server" NumberFormat-DecimalDigits="0" DbValue='<%# Eval("Priority") %>' /></td></tr>
    <tr><td><asp:Label ID="LabelAssigned" runat="server" Text="Assigned:" /></td><td><telerik:RadDatePicker ID="RadDatePickerAssigned" runat="server" DbSelectedDate='<%# Eval("Date_Assigned") %>' /></td></tr>
    <tr><td><asp:Label ID="LabelEndExpeted" runat="server" Text="Expected end:" /></td><td><telerik:RadDatePicker ID="RadDatePickerEndExpected" runat="server" DbSelectedDate='<%# Eval("Date_EndExpected") %>' /></td></tr>
    <tr><td><asp:Label ID="LabelCompleted" runat="server" Text="Completed:" /></td><td><telerik:RadDatePicker ID="RadDatePickerCompleted" runat="server" DbSelectedDate='<%# Eval("Date_Completed") %>' /></td></tr>
    <tr><td><asp:Label ID="LabelUser" runat="server" Text="Employee:" /></td><td><telerik:RadComboBox ID="ComboBoxUsers" runat="server" DataSourceID="EntityDataSourceUsers" DataTextField="Fullname" DataValueField="ID" SelectedValue='<%# Eval("User_FK") %>' /></td></tr>
</table>
<asp:Button ID="Button1" runat="server" Text="Save" CommandName="Update" />
<asp:Button ID="Button2" runat="server" Text="Cancel" CommandName="Cancel" CausesValidation="false" />
<asp:EntityDataSource ID="EntityDataSourceUsers" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Users" />
