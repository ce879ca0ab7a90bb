<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="EvaluationQuestionCategoryEvalMode.ascx.cs" Inherits="BRALANOR.Web.UserControls.EvaluationQuestionCategoryEvalMode" %>
<asp:Panel ID="PanelEvalBSC" runat="server">
    <h3><asp:Label ID="LabelCategory" runat="server" Text="Category:" /> <asp:Label ID="LabelCurrentCategory" runat="server" /></h3>
    <asp:Panel ID="PanelQuestions" runat="server" />
</asp:Panel>
