<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="EvaluationDetails.ascx.cs" Inherits="BRALANOR.Web.UserControls.Details.EvaluationDetails" %>
<asp:HiddenField ID="HiddenFieldID" runat="server" Value='<%# Evalut.ID %>' />
<table>
<tr><td><asp:Label ID="LabelName" runat="server" Text="Name:" /></td>
    <td><telerik:RadTextBox ID="RadTextBoxName" runat="server" Text='<%# Evalut.Name %>' />
        <asp:Label ID="LabelCurrentName" runat="server" Text='<%# Evalut.Name %>' Visible="false" />
        <asp:RequiredFieldValidator ID="RequiredName" runat="server" ControlToValidate="RadTextBoxName" ErrorMessage="The name is required." Text="*" /></td></tr>
<tr><td><asp:Label ID="LabelDescription" runat="server" Text="Description:" /></td>
    <td><telerik:RadTextBox ID="RadTextBoxDescription" runat="server" TextMode="MultiLine" Text='<%# Evalut.Description %>' />
        <asp:Label ID="LabelCurrentDescription" runat="server" Text='<%# Evalut.Description %>' Visible="false" /></td></tr>
<tr><td><asp:Label ID="LabelStartDate" runat="server" Text="Start date:" /></td>
    <td><telerik:RadDatePicker ID="RadDatePickerStartDate" runat="server" DbSelectedDate='<%# Evalut.StartDate %>' />
        <asp:Label ID="LabelCurrentStartDate" runat="server" Text='<%# Evalut.StartDate %>' Visible="false" /></td></tr>
<tr><td><asp:Label ID="LabelEndDate" runat="server" Text="End date:" /></td>
    <td><telerik:RadDatePicker ID="RadDatePickerEndDate" runat="server" DbSelectedDate='<%# Evalut.EndDate %>' />
        <asp:Label ID="LabelCurrentEndDate" runat="server" Text='<%# Evalut.EndDate %>' Visible="false" />
        <asp:PlaceHolder ID="PlaceHolderButtons" runat="server">end after
            <telerik:RadButton ID="RadButtonMonth" runat="server" Text="a month" OnClick="RadButtonMonth_Click" CausesValidation="false" />
            <telerik:RadButton ID="RadButtonQuarter" runat="server" Text="a quarter" OnClick="RadButtonQuarter_Click" CausesValidation="false" />
            <telerik:RadButton ID="RadButtonHalfYear" runat="server" Text="half a year" OnClick="RadButtonHalfYear_Click" CausesValidation="false" />
            <telerik:RadButton ID="RadButtonYear" runat="server" Text="a year" OnClick="RadButtonYear_Click" CausesValidation="false" /></asp:PlaceHolder></td></tr>
<tr><td><asp:Label ID="LabelRepetition" runat="server" Text="Repeated:" /></td>
    <td><asp:CheckBox ID="CheckBoxRepetition" runat="server" Checked='<%# Evalut.Repetition %>' /></td></tr>
</table>
