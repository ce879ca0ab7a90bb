<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="KPIDetails_new.ascx.cs" Inherits="BRALANOR.Web.UserControls.Details.KPIDetails_new" %>
<%@ Register Src="~/UserControls/SelectionPerspective.ascx" TagPrefix="uc" TagName="SelectionPerspective" %>
<table>
    <tr><td><asp:Label ID="LabelName" runat="server" Text="Name:" /></td><td><telerik:RadTextBox ID="RadTextBoxName" runat="server" Text='<%# Eval("Name") %>' />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="RadTextBoxName" ErrorMessage="Enter the name." /></td></tr>
    <tr><td><asp:Label ID="LabelDescription" runat="server" Text="Description:" /></td><td><telerik:RadTextBox ID="RadTextBoxDescription" runat="server" Text='<%# Eval("Description") %>' /></td></tr>
    <tr><td><asp:Label ID="LabelTargetPerspective" runat="server" Text="Perspective:" /></td><td><uc:SelectionPerspective ID="SelectionPerspectiveTarget" runat="server" SelectedPerspectiveID='<%# Convert.ToInt32(Eval("Perspective_FK")) %>' /></td></tr>
    <tr><td><asp:Label ID="Label1" runat="server" Text="Measure:" /></td><td><telerik:RadTextBox ID="RadTextBoxMeasure" runat="server" Text='<%# Eval("Measure") %>' /></td></tr>
</table>
<asp:Panel ID="PanelKpiProgress" runat="server">
    <table>
        <tr><td><asp:Label ID="LabelWeight" runat="server" Text="Weight:" /></td><td><telerik:RadNumericTextBox ID="RadNumericTextBoxWeight" runat="server" NumberFormat-DecimalDigits="0" DbValue='<%# Eval("Weight") %>' />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="RadNumericTextBoxWeight" ErrorMessage="Enter the weight." /></td></tr>
        <tr><td><asp:Label ID="LabelMin" runat="server" Text="Min:" /></td><td><telerik:RadNumericTextBox ID="RadNumericTextBoxMin" runat="server" DbValue='<%# Eval("Min") %>' /></td></tr>
        <tr><td><asp:Label ID="LabelMax" runat="server" Text="Max:" /></td><td><telerik:RadNumericTextBox ID="RadNumericTextBoxMax" runat="server" DbValue='<%# Eval("Max") %>' />
            <asp:CompareValidator ID="CompareValidatorMinMax" runat="server" ControlToValidate="RadNumericTextBoxMax" ControlToCompare="RadNumericTextBoxMin" Operator="GreaterThanEqual" Type="Double" ErrorMessage="Max must not be below min." /></td></tr>
        <tr><td><asp:Label ID="LabelStartValue" runat="server" Text="Start value:" /></td><td><telerik:RadNumericTextBox ID="RadNumericTextBoxStartValue" runat="server" DbValue='<%# Eval("Start_Value") %>' />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="RadNumericTextBoxStartValue" ErrorMessage="Enter the start value." /></td></tr>
        <tr><td><asp:Label ID="LabelTargetValue" runat="server" Text="Target value:" /></td><td><telerik:RadNumericTextBox ID="RadNumericTextBoxTargetValue" runat="server" DbValue='<%# Eval("Target_Value") %>' />
            <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="RadNumericTextBoxTargetValue" ErrorMessage="Enter the target value." />
            <asp:CompareValidator ID="CompareValidatorStartTarget" runat="server" ControlToValidate="RadNumericTextBoxTargetValue" ControlToCompare="RadNumericTextBoxStartValue" Operator="NotEqual" Type="Double" ErrorMessage="Target must differ from start." /></td></tr>
        <tr><td><asp:Label ID="LabelCurrentValue" runat="server" Text="Current value:" /></td><td><telerik:RadNumericTextBox ID="RadNumericTextBoxCurrentValue" runat="server" DbValue='<%# Eval("Current_Value") %>' /></td></tr>
    </table>
</asp:Panel>
<telerik:RadButton ID="Button1" runat="server" Text="Save" CommandName="Update" />
<telerik:RadButton ID="Button2" runat="server" Text="Cancel" CommandName="Cancel" CausesValidation="false" />
