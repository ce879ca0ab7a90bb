<%@ Page Title="Evaluation period" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="EvaluationEditMode.aspx.cs" Inherits="BRALANOR.Web.Pages.Evaluation_Setup.Personalist.EvaluationEditMode" %>
<%@ Register Src="~/UserControls/Details/EvaluationDetails.ascx" TagPrefix="uc" TagName="EvaluationDetails" %>
<%@ Register Src="~/UserControls/EvaluationQuestionCategory.ascx" TagPrefix="uc" TagName="EvaluationQuestionCategory" %>
<%@ Register Src="~/UserControls/Evaluation/BonusSettings.ascx" TagPrefix="uc" TagName="BonusSettings" %>
<%@ Register Src="~/UserControls/Evaluation/BonusSigmoid.ascx" TagPrefix="uc" TagName="BonusSigmoid" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Evaluation period</h2>
    <telerik:RadAjaxPanel ID="RadAjaxPanelEvaluationDetails" runat="server">
        <uc:EvaluationDetails ID="ed" runat="server" IsEditMode="true" />
    </telerik:RadAjaxPanel>
    <p><asp:Label ID="LabelEvalTypes" runat="server" Text="Parts:" />
        <asp:CheckBox ID="CheckBoxInterview" runat="server" Text="Interview" Checked="true" Enabled="false" />
        <asp:CheckBox ID="CheckBoxPKPIs" runat="server" Text="Personal KPIs" />
        <asp:CheckBox ID="CheckBoxCompetencies" runat="server" Text="Competencies" />
        <asp:CheckBox ID="CheckBoxReward" runat="server" Text="Reward" />
        <telerik:RadButton ID="RadButtonCreateTypes" runat="server" Text="Create" OnClick="RadButtonCreateTypes_Click" CausesValidation="false" />
        <asp:Label ID="LabelRewardWarning" runat="server" Text="A reward needs personal KPIs or competencies." Visible="false" /></p>
    <asp:PlaceHolder ID="PlaceHolderParts" runat="server" Visible="false">
        <asp:PlaceHolder ID="PlaceHolderInterviewPart" runat="server">
            <asp:Panel ID="PanelEvalInterview" runat="server">
                <h3><asp:Label ID="LabelInterview" runat="server" Text="Interview" /></h3>
                <asp:Label ID="LabelDateOfInterview" runat="server" Text="Date of the interview:" />
                <telerik:RadDatePicker ID="RadDatePickerDateOfInterview" runat="server" />
            </asp:Panel>
        </asp:PlaceHolder>
        <asp:PlaceHolder ID="PlaceHolderPKPIsPart" runat="server" Visible="false">
            <asp:Panel ID="Panel1" runat="server">
                <h3><asp:Label ID="LabelCascade" runat="server" Text="Personal KPIs" /></h3>
                <asp:Label ID="LabelOrientationScale" runat="server" Text="Scale of scores:" />
                <table>
                <tr><td><asp:Label ID="LabelMinScore" runat="server" Text="from" /> <asp:Label ID="LabelCurrentMinScore" runat="server" Text="0" /></td><td><asp:Label ID="LabelTo1" runat="server" Text="to" /> <telerik:RadNumericTextBox ID="RadNumericTextBoxTo1" runat="server" NumberFormat-DecimalDigits="0" /></td><td><telerik:RadTextBox ID="RadTextBoxVerbal1" runat="server" EmptyMessage="verbal evaluation" /></td></tr>
                <tr><td><asp:Label ID="LabelFrom2" runat="server" Text="from" /> <telerik:RadNumericTextBox ID="RadNumericTextBoxFrom2" runat="server" NumberFormat-DecimalDigits="0" /></td><td><asp:Label ID="LabelTo2" runat="server" Text="to" /> <telerik:RadNumericTextBox ID="RadNumericTextBoxTo2" runat="server" NumberFormat-DecimalDigits="0" /></td><td><telerik:RadTextBox ID="RadTextBoxVerbal2" runat="server" EmptyMessage="verbal evaluation" /></td></tr>
                <tr><td><asp:Label ID="Label5" runat="server" Text="from" /> <telerik:RadNumericTextBox ID="RadNumericTextBoxFrom3" runat="server" NumberFormat-DecimalDigits="0" /></td><td><asp:Label ID="Label6" runat="server" Text="to" /> <telerik:RadNumericTextBox ID="RadNumericTextBoxTo3" runat="server" NumberFormat-DecimalDigits="0" /></td><td><telerik:RadTextBox ID="RadTextBoxVerbal3" runat="server" EmptyMessage="verbal evaluation" /></td></tr>
                <tr><td><asp:Label ID="Label7" runat="server" Text="from" /> <telerik:RadNumericTextBox ID="RadNumericTextBoxFrom4" runat="server" NumberFormat-DecimalDigits="0" /></td><td><asp:Label ID="Label8" runat="server" Text="to" /> <telerik:RadNumericTextBox ID="RadNumericTextBoxTo4" runat="server" NumberFormat-DecimalDigits="0" /></td><td><telerik:RadTextBox ID="RadTextBoxVerbal4" runat="server" EmptyMessage="verbal evaluation" /></td></tr>
                <tr><td><asp:Label ID="Label9" runat="server" Text="from" /> <telerik:RadNumericTextBox ID="RadNumericTextBoxFrom5" runat="server" NumberFormat-DecimalDigits="0" /></td><td><asp:Label ID="Label10" runat="server" Text="to" /> <asp:Label ID="Label11" runat="server" Text="100" /></td><td><telerik:RadTextBox ID="RadTextBoxVerbal5" runat="server" EmptyMessage="verbal evaluation" /></td></tr>
                </table>
            </asp:Panel>
        </asp:PlaceHolder>
        <asp:PlaceHolder ID="PlaceHolderCompetenciesPart" runat="server" Visible="false">
            <telerik:RadAjaxLoadingPanel ID="RadAjaxLoadingPanel1" runat="server" />
            <telerik:RadAjaxPanel ID="RadAjaxPanelCategories" runat="server">
                <h3><asp:Label ID="LabelCompetencies" runat="server" Text="Competencies" /></h3>
                <asp:PlaceHolder ID="PlaceHolderCategories" runat="server">
                    <uc:EvaluationQuestionCategory ID="EvaluationQuestionCategory0" runat="server" Visible="false" />
                    <uc:EvaluationQuestionCategory ID="EvaluationQuestionCategory1" runat="server" Visible="false" />
                    <uc:EvaluationQuestionCategory ID="EvaluationQuestionCategory2" runat="server" Visible="false" />
                    <uc:EvaluationQuestionCategory ID="EvaluationQuestionCategory3" runat="server" Visible="false" />
                    <uc:EvaluationQuestionCategory ID="EvaluationQuestionCategory4" runat="server" Visible="false" />
                    <uc:EvaluationQuestionCategory ID="EvaluationQuestionCategory5" runat="server" Visible="false" />
                    <uc:EvaluationQuestionCategory ID="EvaluationQuestionCategory6" runat="server" Visible="false" />
                    <uc:EvaluationQuestionCategory ID="EvaluationQuestionCategory7" runat="server" Visible="false" />
                    <uc:EvaluationQuestionCategory ID="EvaluationQuestionCategory8" runat="server" Visible="false" />
                    <uc:EvaluationQuestionCategory ID="EvaluationQuestionCategory9" runat="server" Visible="false" />
                </asp:PlaceHolder>
                <telerik:RadButton ID="RadButtonAddCategory" runat="server" Text="Add category" OnClick="RadButtonAddCategory_Click" CausesValidation="false" />
                <telerik:RadButton ID="RadButtonDeleteCategory" runat="server" Text="Delete category" OnClick="RadButtonDeleteCategory_Click" CausesValidation="false" Visible="false" />
            </telerik:RadAjaxPanel>
        </asp:PlaceHolder>
        <asp:PlaceHolder ID="PlaceHolderRewardPart" runat="server" Visible="false">
            <telerik:RadAjaxLoadingPanel ID="RadAjaxLoadingPanelReward" runat="server" />
            <telerik:RadAjaxPanel ID="RadAjaxPanelReward" runat="server">
                <h3><asp:Label ID="Label18" runat="server" Text="Reward" /></h3>
                <asp:Label ID="LabelTotalBonus" runat="server" Text="Total bonus:" />
                <telerik:RadNumericTextBox ID="RadNumericTextBoxTotalBonus" runat="server" />
                <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="RadNumericTextBoxTotalBonus" ErrorMessage="The total bonus is required." Text="*" />
                <uc:BonusSettings ID="BonusSettings1" runat="server" />
                <uc:BonusSigmoid ID="BonusSigmoid1" runat="server" />
                <asp:Panel ID="PanelRewardCompetenciesSetting" runat="server">
                    <asp:Label ID="Label15" runat="server" Text="Competency bonus for the best" />
                    <asp:Label ID="Label16" runat="server" />
                    <telerik:RadNumericTextBox ID="RadNumericTextBoxCompetencyTop" runat="server" MinValue="0" MaxValue="100" NumberFormat-DecimalDigits="0" />
                    <asp:Label ID="Label17" runat="server" Text="% of the employees" />
                    <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="RadNumericTextBoxCompetencyTop" ErrorMessage="The share of the best employees is required." Text="*" />
                </asp:Panel>
            </telerik:RadAjaxPanel>
        </asp:PlaceHolder>
    </asp:PlaceHolder>
    <asp:PlaceHolder ID="PlaceHolderOveralEval" runat="server" Visible="false">
        <asp:Label ID="LabelOveralEvaluatorEval" runat="server" Text="Overall evaluation:" />
        <telerik:RadTextBox ID="RadTextBoxOveralEvaluatorEval" runat="server" TextMode="MultiLine" />
        <asp:Label ID="LabelEmployeeReaction" runat="server" Text="Reaction of the employee:" />
        <telerik:RadTextBox ID="RadTextBoxEmployeeReaction" runat="server" TextMode="MultiLine" />
    </asp:PlaceHolder>
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    <telerik:RadButton ID="RadButtonSave" runat="server" Text="Save" OnClick="SaveEvaluation" />
    <telerik:RadButton ID="RadButtonCancel" runat="server" Text="Cancel" OnClick="RadButtonCancel_Click" CausesValidation="false" />
    <telerik:RadButton ID="RadButtonDelete" runat="server" Text="Delete" OnClick="RadButtonDelete_Click" CausesValidation="false" />
</asp:Content>
