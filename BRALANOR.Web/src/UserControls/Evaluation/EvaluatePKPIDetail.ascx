<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="EvaluatePKPIDetail.ascx.cs" Inherits="BRALANOR.Web.UserControls.Evaluation.EvaluatePKPIDetail" %>
<asp:HiddenField ID="HiddenEPKPI_ID" runat="server" Value='<%# EPKPI.ID %>' />
<table>
<tr><td><asp:Label ID="LabelKPIName" runat="server" Text="Personal KPI:" /></td><td><asp:Label ID="LabelCUrrentKPI" runat="server" Text='<%# EPKPI.Personal_KPI.Name %>' /></td></tr>
<tr><td><asp:Label ID="LabelDescription" runat="server" Text="Description:" /></td><td><asp:Label ID="LabelCurrentDescription" runat="server" Text='<%# EPKPI.Personal_KPI.Description %>' /></td></tr>
<tr><td><asp:Label ID="LabelWeight" runat="server" Text="Weight:" /></td><td><asp:Label ID="LabelCurrentWeight" runat="server" Text='<%# EPKPI.Weight %>' /></td></tr>
<tr><td><asp:Label ID="LabelMeasure" runat="server" Text="Measure:" /></td><td><asp:Label ID="LabelCurrentMeasure" runat="server" Text='<%# EPKPI.Personal_KPI.Measure %>' /></td></tr>
<tr><td><asp:Label ID="LabelStartValue" runat="server" Text="Start value:" /></td><td><asp:Label ID="LabelCurrentStartValue" runat="server" Text='<%# EPKPI.Personal_KPI.StartValue %>' /></td></tr>
<tr><td><asp:Label ID="LabelTargetValue" runat="server" Text="Target value:" /></td><td><asp:Label ID="LabelCurrentTargetValue" runat="server" Text='<%# EPKPI.Personal_KPI.TargetValue %>' /></td></tr>
<tr><td><asp:Label ID="LabelCurrentValue" runat="server" Text="Current value:" /></td><td><asp:Label ID="LabelCurrentCurrentValue" runat="server" Text='<%# EPKPI.Personal_KPI.CurrentValue %>' /></td></tr>
<tr><td><asp:Label ID="LabelPercentage" runat="server" Text="Reached (% of target):" /></td>
    <td><asp:Label ID="LabelCurrent" runat="server" Text='<%# EPKPI.Personal_KPI.TargetValue > 0 ? string.Format("{0:0}", 100 * EPKPI.Personal_KPI.CurrentValue / EPKPI.Personal_KPI.TargetValue) : "" %>' /></td></tr>
<tr><td><asp:Label ID="LabelScore" runat="server" Text="Score:" /></td>
    <td><telerik:RadNumericTextBox ID="RadNumericTextBoxScore" runat="server" DbValue='<%# EPKPI.Score %>' MinValue="0" MaxValue="100" NumberFormat-DecimalDigits="0" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="RadNumericTextBoxScore" ErrorMessage="The score is required." Text="*" /></td></tr>
<tr><td><asp:Label ID="LabelVerbalEvaluation" runat="server" Text="Verbal evaluation:" /></td><td><telerik:RadTextBox ID="RadTextBoxCurrentVerbalEvaluation" runat="server" Text='<%# EPKPI.VerbalEvaluation %>' /></td></tr>
<tr><td><asp:Label ID="LabelNote" runat="server" Text="Note:" /></td><td><telerik:RadTextBox ID="RadTextBoxNote" runat="server" TextMode="MultiLine" Text='<%# EPKPI.Note %>' /></td></tr>
</table>
