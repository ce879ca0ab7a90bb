<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="BonusSigmoid.ascx.cs" Inherits="BRALANOR.Web.UserControls.Evaluation.BonusSigmoid" %>
<div>Bonus curve for personal KPIs (% of the bonus for a score):</div>
<telerik:RadChart ID="RadChart1" runat="server" DefaultType="Line" />
<asp:Label ID="LabelA" runat="server" Text="A (score with half the bonus):" />
<telerik:RadNumericTextBox ID="RadNumericTextBoxA" runat="server" Text="50" />
<asp:Label ID="LabelB" runat="server" Text="B (steepness):" />
<telerik:RadNumericTextBox ID="RadNumericTextBoxB" runat="server" Text="10" />
<telerik:RadButton ID="RadButtonTry" runat="server" Text="Try" CausesValidation="false" />
<telerik:RadButton ID="RadButtonClear" runat="server" Text="Clear" OnClick="RadButtonClear_Click" CausesValidation="false" />
