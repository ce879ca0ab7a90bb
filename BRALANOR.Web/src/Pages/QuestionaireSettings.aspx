<%@ Page Title="Questionnaire settings" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" EnableEventValidation="false" CodeBehind="QuestionaireSettings.aspx.cs" Inherits="BRALANOR.Web.Pages.QuestionaireSettings" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <telerik:RadGrid ID="RadGrid1" runat="server" AutoGenerateColumns="false">
        <MasterTableView>
            <Columns>
                <telerik:GridTemplateColumn UniqueName="Question" HeaderText="Question">
                    <ItemTemplate> <telerik:RadTextBox ID="RadTextBoxQuestion" runat="server" Text='<%# Eval("Question") %>' /></ItemTemplate>
                </telerik:GridTemplateColumn>
                <telerik:GridTemplateColumn UniqueName="Answers" HeaderText="Answers">
                    <ItemTemplate> <asp:CheckBox ID="CheckBoxQuestion" runat="server" AutoPostBack="true" OnCheckedChanged="CheckBoxQuestion_Changed" /></ItemTemplate>
                </telerik:GridTemplateColumn>
            </Columns>
        </MasterTableView>
    </telerik:RadGrid>
    <asp:Literal ID="LiteralAnswers" runat="server" Text="Answers:" />
    <asp:Panel ID="PanelAnswers" runat="server">
        <telerik:RadTextBox ID="RadTextBox5" runat="server" />
        <telerik:RadTextBox ID="RadTextBox6" runat="server" />
        <telerik:RadButton ID="ButtonApplyAnswers" runat="server" Text="Apply answers" OnClick="ButtonApplyAnswers_Click" />
    </asp:Panel>
    <asp:Button ID="bu" runat="server" Text="Button" OnClick="bu_Click" />
    <asp:Label ID="lab" runat="server" />
</asp:Content>
