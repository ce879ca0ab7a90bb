<%@ Page Title="Create survey" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="CreateSurvey.aspx.cs" Inherits="BRALANOR.Web.Pages.Surveys.Personalist.CreateSurvey" %>
<%@ Register Src="~/UserControls/Details/SurveyDetails.ascx" TagPrefix="uc" TagName="SurveyDetails" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2><asp:Label ID="LabelQuestionaire" runat="server" Text="New survey" /></h2>
    <asp:Panel ID="PanelDetails" runat="server">
        <uc:SurveyDetails ID="sd" runat="server" IsEditMode="true" />
        <telerik:RadButton ID="RadButtonConfirmDetails" runat="server" Text="Confirm details" OnClick="RadButtonConfirmDetails_Click" />
    </asp:Panel>
    <asp:PlaceHolder ID="PlaceHolderQuestions" runat="server" Visible="false">
        <% for (int i = 0; i < 5; i++) { %>
        <p>Question <%= i + 1 %>: <input type="text" name="Question[Question][<%= i %>][TextBoxQuestion]" /><br />
            Answers:<% for (int j = 0; j < 4; j++) { %> <input type="text" name="Question[Question][<%= i %>][Answer][<%= j %>][TextBoxAnswer]" /><% } %></p>
        <% } %>
    </asp:PlaceHolder>
    <telerik:RadButton ID="RadButtonSubmit" runat="server" Text="Submit" Visible="false" OnClick="RadButtonSubmit_Click" />
    <telerik:RadButton ID="RadButtonBack" runat="server" Text="Back" OnClick="RadButtonBack_Click1" />
</asp:Content>
