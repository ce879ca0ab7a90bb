<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="EvaluationQuestionCategory.ascx.cs" Inherits="BRALANOR.Web.UserControls.EvaluationQuestionCategory" %>
<asp:Panel ID="PanelEvalBSC" runat="server">
    <asp:Label ID="LabelCategory" runat="server" Text="Category:" />
    <telerik:RadTextBox ID="RadTextBoxCategory" runat="server" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="RadTextBoxCategory" ErrorMessage="The category needs a name." Text="*" />
    <asp:Label ID="LabelNumberOfQuestions" runat="server" Text="Questions:" />
    <telerik:RadNumericTextBox ID="RadNumericTextBoxNumberOfQuestions" runat="server" Text="1" MinValue="1" MaxValue="30" NumberFormat-DecimalDigits="0" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="RadNumericTextBoxNumberOfQuestions" ErrorMessage="The number of questions is required." Text="*" />
    <asp:Label ID="LabelMin" runat="server" Text="Scale from:" />
    <telerik:RadNumericTextBox ID="RadNumericTextBoxMin" runat="server" Text="1" NumberFormat-DecimalDigits="0" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="RadNumericTextBoxMin" ErrorMessage="The scale needs a minimum." Text="*" />
    <asp:Label ID="LabelMax" runat="server" Text="to:" />
    <telerik:RadNumericTextBox ID="RadNumericTextBoxMax" runat="server" Text="5" NumberFormat-DecimalDigits="0" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="RadNumericTextBoxMax" ErrorMessage="The scale needs a maximum." Text="*" />
    <telerik:RadButton ID="RadButtonUpdateQuestions" runat="server" Text="Update questions" OnClick="RadButtonUpdateQuestions_Click" CausesValidation="false" />
    <asp:CompareValidator ID="CompareValidator1" runat="server" ControlToValidate="RadNumericTextBoxMax" ControlToCompare="RadNumericTextBoxMin"
        Operator="GreaterThan" Type="Double" ErrorMessage="The maximum must be greater than the minimum." Text="*" />
    <asp:Panel ID="PanelQuestions" runat="server" />
</asp:Panel>
