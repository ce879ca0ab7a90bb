<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="DetailsKPI.ascx.cs" Inherits="BRALANOR.Web.UserControls.Details.DetailsKPI" %>
KPI <asp:Label ID="LabelKPIID" runat="server" Text='<%# KPI.KPI_ID %>' /><br />
<asp:Label ID="LabelName" runat="server" Text="Name:" />
<telerik:RadTextBox ID="TextBoxName" runat="server" Text='<%# KPI.Name %>' /><br />
<asp:Label ID="LabelDescription" runat="server" Text="Description:" />
<telerik:RadTextBox ID="TextBoxDescription" runat="server" Text='<%# KPI.Description %>' />
<table id="TableOtherDetails" runat="server">
    <tr><td><asp:Label ID="LabelWeight" runat="server" Text="Weight:" /></td><td><telerik:RadNumericTextBox ID="NumericTextBoxWeight" runat="server" DbValue='<%# KPI.Weight %>' /></td></tr>
    <tr><td><asp:Label ID="LabelStartValue" runat="server" Text="Start value:" /></td><td><telerik:RadNumericTextBox ID="NumericTextBoxStartValue" runat="server" DbValue='<%# KPI.Start_Value %>' /></td></tr>
    <tr><td><asp:Label ID="LabelCurrentValue" runat="server" Text="Current value:" /></td><td><telerik:RadNumericTextBox ID="NumericTextBoxCurrentValue" runat="server" DbValue='<%# KPI.Current_Value %>' /></td></tr>
    <tr><td><asp:Label ID="LabelTargetValue" runat="server" Text="Target value:" /></td><td><telerik:RadNumericTextBox ID="NumericTextBoxTargetValue" runat="server" DbValue='<%# KPI.Target_Value %>' /></td></tr>
    <tr><td><asp:Label ID="LabelMin" runat="server" Text="Min:" /></td><td><telerik:RadNumericTextBox ID="RadNumericTextBoxMin" runat="server" DbValue='<%# KPI.Min %>' /></td></tr>
    <tr><td><asp:Label ID="LabelMax" runat="server" Text="Max:" /></td><td><telerik:RadNumericTextBox ID="RadNumericTextBoxMax" runat="server" DbValue='<%# KPI.Max %>' /></td></tr>
</table>
<table id="TableButtons" runat="server">
    <tr><td><asp:Button ID="Button1" runat="server" Text="Save" /> <asp:Button ID="Button2" runat="server" Text="Cancel" /></td></tr>
</table>
