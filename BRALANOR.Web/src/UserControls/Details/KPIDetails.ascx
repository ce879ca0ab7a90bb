<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="KPIDetails.ascx.cs" Inherits="BRALANOR.Web.UserControls.Details.KPIDetails" %>
<%@ Register Src="~/UserControls/Ratings/RatingBar.ascx" TagPrefix="uc" TagName="RatingBar" %>
<table>
    <tr><td><asp:Label ID="LabelName" runat="server" Text="Name:" /></td><td><telerik:RadTextBox ID="TextBoxName" runat="server" /></td></tr>
    <tr><td><asp:Label ID="LabelDescription" runat="server" Text="Description:" /></td><td><telerik:RadTextBox ID="TextBoxDescription" runat="server" /></td></tr>
    <tr><td><asp:Label ID="LabelStrategicTarget" runat="server" Text="Strategic target:" /></td><td><telerik:RadComboBox ID="ComboBoxStrategicTarget" runat="server" DataSourceID="EntityDataSourceStrategic_Targets" DataTextField="Name" DataValueField="Strategic_Target_ID" /></td></tr>
    <tr><td><asp:Label ID="LabelWeight" runat="server" Text="Weight:" /></td><td><telerik:RadNumericTextBox ID="NumericTextBoxWeight" runat="server" /></td></tr>
    <tr><td><asp:Label ID="LabelStartValue" runat="server" Text="Start value:" /></td><td><telerik:RadNumericTextBox ID="NumericTextBoxStartValue" runat="server" /></td></tr>
    <tr><td><asp:Label ID="LabelCurrentValue" runat="server" Text="Current value:" /></td><td><telerik:RadNumericTextBox ID="NumericTextBoxCurrentValue" runat="server" /></td></tr>
    <tr><td><asp:Label ID="LabelTargetValue" runat="server" Text="Target value:" /></td><td><telerik:RadNumericTextBox ID="NumericTextBoxTargetValue" runat="server" /></td></tr>
    <tr><td><asp:Label ID="LabelMin" runat="server" Text="Min:" /></td><td><telerik:RadNumericTextBox ID="RadNumericTextBoxMin" runat="server" /></td></tr>
    <tr><td><asp:Label ID="LabelMax" runat="server" Text="Max:" /></td><td><telerik:RadNumericTextBox ID="RadNumericTextBoxMax" runat="server" /></td></tr>
    <tr><td><asp:Label ID="LabelPriority" runat="server" Text="Priority:" /></td><td><uc:RatingBar ID="RBPriority" runat="server" /></td></tr>
</table>
<telerik:RadGrid ID="RadGrid1" runat="server" OnItemDataBound="RadGrid1_ItemDataBound" />
<asp:Button ID="Button1" runat="server" Text="Save" CommandName="Update" />
<asp:Button ID="Button2" runat="server" Text="Cancel" CommandName="Cancel" CausesValidation="false" />
<asp:EntityDataSource ID="EntityDataSourceStrategic_Targets" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Strategic_Target" />
