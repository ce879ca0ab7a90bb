<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="KPIProgressDetails_new.ascx.cs" Inherits="BRALANOR.Web.UserControls.Details.KPIProgressDetails_new" %>
<asp:HiddenField ID="HiddenFieldKPIPID" runat="server" Value='<%# Eval("ID") %>' />
<asp:Label ID="LabelName" runat="server" Text="Name:" /> <asp:Label ID="LabelCurrentName" runat="server" Text='<%# Eval("Name") %>' /><br />
<asp:Label ID="LabelDescription" runat="server" Text="Type:" /> <asp:Label ID="LabelCurrentDescription" runat="server" Text='<%# Eval("ItemType") %>' /><br />
<asp:Label ID="LabelTargetPerspective" runat="server" Text="Values" /> <asp:Label ID="Label2" runat="server" /> <asp:Label ID="Label1" runat="server" /> <asp:Label ID="Label3" runat="server" />
<table>
    <tr><td><asp:Label ID="LabelWeight" runat="server" Text="Weight:" /></td><td><telerik:RadNumericTextBox ID="RadNumericTextBoxWeight" runat="server" NumberFormat-DecimalDigits="0" Text='<%# Eval("Weight") %>' />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="RadNumericTextBoxWeight" ErrorMessage="Enter the weight." /></td></tr>
    <tr><td><asp:Label ID="LabelMin" runat="server" Text="Min:" /></td><td><telerik:RadNumericTextBox ID="RadNumericTextBoxMin" runat="server" Text='<%# Eval("Min") %>' /></td></tr>
    <tr><td><asp:Label ID="LabelMax" runat="server" Text="Max:" /></td><td><telerik:RadNumericTextBox ID="RadNumericTextBoxMax" runat="server" Text='<%# Eval("Max") %>' /></td></tr>
    <tr><td><asp:Label ID="LabelStartValue" runat="server" Text="Start value:" /></td><td><telerik:RadNumericTextBox ID="RadNumericTextBoxStartValue" runat="server" Text='<%# Eval("Start") %>' />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="RadNumericTextBoxStartValue" ErrorMessage="Enter the start value." /></td></tr>
    <tr><td><asp:Label ID="LabelTargetValue" runat="server" Text="Target value:" /></td><td><telerik:RadNumericTextBox ID="RadNumericTextBoxTargetValue" runat="server" Text='<%# Eval("Target") %>' />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="RadNumericTextBoxTargetValue" ErrorMessage="Enter the target value." /></td></tr>
    <tr><td><asp:Label ID="LabelCurrentValue" runat="server" Text="Current value:" /></td><td><telerik:RadNumericTextBox ID="RadNumericTextBoxCurrentValue" runat="server" Text='<%# Eval("Current") %>' /></td></tr>
</table>
<telerik:RadButton ID="Button1" runat="server" Text="Save" CommandName="Update" />
<telerik:RadButton ID="Button2" runat="server" Text="Cancel" CommandName="Cancel" CausesValidation="false" />
