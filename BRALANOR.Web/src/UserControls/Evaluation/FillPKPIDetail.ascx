<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="FillPKPIDetail.ascx.cs" Inherits="BRALANOR.Web.UserControls.Evaluation.FillPKPIDetail" %>
<asp:HiddenField ID="HiddenKPI_ID" runat="server" Value='<%# PKPI.KPI_FK %>' />
<table>
<tr><td><asp:Label ID="LabelKPIName" runat="server" Text="Company KPI:" /></td><td><asp:Label ID="LabelCUrrentKPI" runat="server" Text='<%# PKPI.KPI == null ? "" : PKPI.KPI.Name %>' /></td></tr>
<tr><td><asp:Label ID="LabelName" runat="server" Text="Personal KPI:" /></td><td><telerik:RadTextBox ID="RadTextBoxName" runat="server" Text='<%# PKPI.Name %>' /></td></tr>
<tr><td><asp:Label ID="LabelDescription" runat="server" Text="Description:" /></td><td><telerik:RadTextBox ID="RadTextBoxDescription" runat="server" TextMode="MultiLine" Text='<%# PKPI.Description %>' /></td></tr>
<tr><td><asp:Label ID="LabelWeight" runat="server" Text="Weight:" /></td><td><telerik:RadNumericTextBox ID="RadNumericTextBoxWeight" runat="server" DbValue='<%# PKPI.Weight %>' NumberFormat-DecimalDigits="0" /></td></tr>
<tr><td><asp:Label ID="LabelMeasure" runat="server" Text="Measure:" /></td><td><telerik:RadTextBox ID="RadTextBoxMeasure" runat="server" Text='<%# PKPI.Measure %>' /></td></tr>
<tr><td><asp:Label ID="LabelStartValue" runat="server" Text="Start value:" /></td><td><telerik:RadNumericTextBox ID="RadNumericTextBoxStartValue" runat="server" DbValue='<%# PKPI.StartValue %>' /></td></tr>
<tr><td><asp:Label ID="LabelTargetValue" runat="server" Text="Target value:" /></td><td><telerik:RadNumericTextBox ID="RadNumericTextBoxTargetValue" runat="server" DbValue='<%# PKPI.TargetValue %>' /></td></tr>
</table>
