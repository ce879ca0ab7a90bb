<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="SurveyDetails.ascx.cs" Inherits="BRALANOR.Web.UserControls.Details.SurveyDetails" %>
<table>
    <tr><td><asp:Label ID="LabelName" runat="server" Text="Name:" /></td><td>
        <telerik:RadTextBox ID="RadTextBoxName" runat="server" Text='<%# Survey.Name %>' />
        <asp:Label ID="LabelCurrentName" runat="server" Visible="false" Text='<%# Survey.Name %>' /></td></tr>
    <tr><td><asp:Label ID="LabelDescription" runat="server" Text="Description:" /></td><td>
        <telerik:RadTextBox ID="RadTextBoxDescription" runat="server" TextMode="MultiLine" Text='<%# Survey.Description %>' />
        <asp:Label ID="LabelCurrentDescription" runat="server" Visible="false" Text='<%# Survey.Description %>' /></td></tr>
    <tr><td><asp:Label ID="LabelNumberOfEmployees" runat="server" Text="Number of employees:" /></td><td>
        <telerik:RadNumericTextBox ID="RadNumericTextBoxNumberOfEmployees" runat="server" MinValue="0" NumberFormat-DecimalDigits="0" DbValue='<%# Survey.NumberOfEmployees %>' />
        <asp:Label ID="LabelCurrentNumberOfEmployees" runat="server" Visible="false" Text='<%# Survey.NumberOfEmployees %>' /></td></tr>
</table>
