<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="QuestionaireCreation.ascx.cs" Inherits="BRALANOR.Web.UserControls.Questionaire.QuestionaireCreation" %>
<table>
    <tr><td><asp:Label ID="Label1" runat="server" Text="Name:" /></td><td><telerik:RadTextBox ID="RadTextBox1" runat="server" /></td></tr>
    <tr><td><asp:Label ID="Label2" runat="server" Text="Description:" /></td><td><telerik:RadTextBox ID="RadTextBox2" runat="server" /></td></tr>
    <tr><td><asp:Label ID="Label3" runat="server" Text="Introduction:" /></td><td><telerik:RadTextBox ID="RadTextBox3" runat="server" /></td></tr>
    <tr><td><asp:Label ID="Label4" runat="server" Text="Note:" /></td><td><telerik:RadTextBox ID="RadTextBox4" runat="server" /></td></tr>
    <tr><td><asp:Label ID="LabelNumberOfQuestions" runat="server" Text="Number of questions:" /></td><td><telerik:RadNumericTextBox ID="RadNumericTextBox1" runat="server" NumberFormat-DecimalDigits="0" MinValue="1" /></td></tr>
</table>
<asp:Label ID="Label5" runat="server" /> <telerik:RadButton ID="RadButton1" runat="server" Text="Create questions" OnClick="RadButton1_Click" />
<asp:Panel ID="PanelQuestions" runat="server" />
<asp:Button ID="ButtonAnswers" runat="server" Text="Answers" OnClick="ButtonAnswers_Click" />
<asp:Literal ID="LiteralAnswers" runat="server" Text="Answers for the checked questions:" />
<asp:Panel ID="PanelAnswers" runat="server" Visible="false">
    <telerik:RadTextBox ID="RadTextBox5" runat="server" />
    <telerik:RadTextBox ID="RadTextBox6" runat="server" />
    <telerik:RadTextBox ID="RadTextBox7" runat="server" />
    <telerik:RadTextBox ID="RadTextBox8" runat="server" />
    <telerik:RadTextBox ID="RadTextBox9" runat="server" />
    <telerik:RadButton ID="ButtonApplyAnswers" runat="server" Text="Apply answers" OnClick="ButtonApplyAnswers_Click" />
</asp:Panel>
<telerik:RadGrid ID="RadGrid1" runat="server" />
<telerik:RadCaptcha ID="RadCaptcha1" runat="server" />
<telerik:RadTextBox ID="captcha" runat="server" />
