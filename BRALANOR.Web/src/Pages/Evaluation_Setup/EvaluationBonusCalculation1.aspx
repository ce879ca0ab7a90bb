<%@ Page Title="Bonus calculation" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="EvaluationBonusCalculation1.aspx.cs" Inherits="BRALANOR.Web.Pages.Evaluation_Setup.EvaluationBonusCalculation1" %>
<%@ Register Src="~/UserControls/Selections/EvaluationSelection.ascx" TagPrefix="uc" TagName="EvaluationSelection" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Bonus calculation</h2>
    <uc:EvaluationSelection ID="EvalSelection" runat="server" />
    <asp:Label ID="LabelNoReward" runat="server" Text="This evaluation period has no reward." Visible="false" />
    <asp:Panel ID="PanelReward" runat="server" Visible="false">
        <asp:Label ID="LabelTotalBonus" runat="server" Text="Total bonus:" /> <telerik:RadNumericTextBox ID="RadNumericTextBoxTotalBonus" runat="server" ReadOnly="true" />
    </asp:Panel>
    <asp:Panel ID="PanelPKPIsBonus" runat="server" Visible="false">
        <h3>Personal KPIs</h3>
        <div><asp:Label ID="LabelBonusForPKPIs" runat="server" Text="Bonus for personal KPIs:" /> <telerik:RadNumericTextBox ID="RadNumericTextBoxCurrentBonusForPKPIs" runat="server" ReadOnly="true" /></div>
        <div><asp:Label ID="LabelNumberOfEvaluatedEmployees" runat="server" Text="Employees:" /> <telerik:RadNumericTextBox ID="RadNumericTextBoxNumberOfEvaluatedEmployees" runat="server" ReadOnly="true" /></div>
        <div><asp:Label ID="LabelBonusPerEmployee" runat="server" Text="Bonus per employee:" /> <telerik:RadNumericTextBox ID="RadNumericTextBoxBonusPerEmployee" runat="server" ReadOnly="true" /></div>
        <div><asp:Label ID="LabelCountScore" runat="server" Text="Score:" /> <telerik:RadNumericTextBox ID="RadNumericTextBoxCurrentScore" runat="server" NumberFormat-DecimalDigits="0" />
            <asp:RequiredFieldValidator ID="RequiredFieldValidatorCurrentScore" runat="server" ControlToValidate="RadNumericTextBoxCurrentScore" ErrorMessage="Enter a score." Text="*" />
            <telerik:RadButton ID="RadButtonCalculate" runat="server" Text="Calculate" OnClick="RadButtonCalculate_Click" />
            bonus: <telerik:RadNumericTextBox ID="RadNumericTextBoxCalculated" runat="server" ReadOnly="true" /></div>
    </asp:Panel>
    <asp:Panel ID="PanelCompetencis" runat="server" Visible="false">
        <h3>Competencies</h3>
        <div><asp:Label ID="LabelBonusCompetencies" runat="server" Text="Bonus for competencies:" /> <telerik:RadNumericTextBox ID="RadNumericTextBoxBonusCompetencies" runat="server" ReadOnly="true" /></div>
        <div><asp:Label ID="LabelNumberOfEmployees2" runat="server" Text="Employees:" /> <telerik:RadNumericTextBox ID="RadNumericTextBoxNumberOfEmployees2" runat="server" ReadOnly="true" /></div>
        <div><asp:Label ID="LabelBonusPerEmployee2" runat="server" Text="Bonus per employee:" /> <telerik:RadNumericTextBox ID="RadNumericTextBoxBonusPerEmployee2" runat="server" ReadOnly="true" /></div>
        <div><asp:Label ID="LabelCompetencyPossibleBonus" runat="server" Text="Highest possible bonus:" /> <telerik:RadNumericTextBox ID="RadNumericTextBoxCompetencyPossibleBonus" runat="server" ReadOnly="true" /></div>
    </asp:Panel>
</asp:Content>
