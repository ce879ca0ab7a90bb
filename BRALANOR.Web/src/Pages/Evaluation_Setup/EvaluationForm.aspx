<%@ Page Title="Evaluation form" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" EnableEventValidation="false" CodeBehind="EvaluationForm.aspx.cs" Inherits="BRALANOR.Web.Pages.Evaluation_Setup.EvaluationForm" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Evaluation form</h2>
    Questions: <telerik:RadNumericTextBox ID="RadNumericTextBoxNumberOfQuestions" runat="server" NumberFormat-DecimalDigits="0" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="RadNumericTextBoxNumberOfQuestions" Text="*" />
    scale from <telerik:RadNumericTextBox ID="RadNumericTextBoxMin" runat="server" NumberFormat-DecimalDigits="0" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="RadNumericTextBoxMin" Text="*" />
    to <telerik:RadNumericTextBox ID="RadNumericTextBoxMax" runat="server" NumberFormat-DecimalDigits="0" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="RadNumericTextBoxMax" Text="*" />
    <asp:CompareValidator ID="CompareValidator1" runat="server" ControlToValidate="RadNumericTextBoxMax" ControlToCompare="RadNumericTextBoxMin" Operator="GreaterThan" Type="Double" Text="*" />
    <telerik:RadButton ID="ButtonCreateQuestions" runat="server" Text="Create questions" OnClick="ButtonCreateQuestions_Click" />
    <asp:Panel ID="PanelQuestions" runat="server"><br /></asp:Panel>
    <asp:Button ID="bp" runat="server" Text="New form" OnClick="bp_Click" CausesValidation="false" />
</asp:Content>
