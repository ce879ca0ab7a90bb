<%@ Page Title="Evaluation" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="CreateEvaluation_I.aspx.cs" Inherits="BRALANOR.Web.Pages.Evaluation_Setup.EvaluationEditMode" %>
<%@ Register Src="~/UserControls/Details/EvaluationDetails.ascx" TagPrefix="uc" TagName="EvaluationDetails" %>
<%@ Register Src="~/UserControls/Selections/EmployeeGroupSelection.ascx" TagPrefix="uc" TagName="EmployeeGroupSelection" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Evaluation</h2>
    <uc:EvaluationDetails ID="ed" runat="server" IsEditMode="true" />
    <asp:Panel ID="PanelEvalInterview" runat="server">
        <h3>Employees</h3>
        <uc:EmployeeGroupSelection ID="EGS" runat="server" />
    </asp:Panel>
    <telerik:RadAjaxLoadingPanel ID="RadAjaxLoadingPanel1" runat="server" />
    <telerik:RadAjaxPanel ID="RadAjaxPanelCategories" runat="server">
        <h3>Competencies</h3>
        <asp:PlaceHolder ID="PlaceHolderCategories" runat="server" />
    </telerik:RadAjaxPanel>
    <telerik:RadButton ID="RadButtonAddCategory" runat="server" Text="Add category" OnClick="RadButtonAddCategory_Click" CausesValidation="false" />
    <telerik:RadButton ID="RadButtonCreate" runat="server" Text="Save" OnClick="CreateEvaluation" />
    <telerik:RadButton ID="RadButton1" runat="server" Text="Update details" OnClick="UpdateEvaluation" />
    <telerik:RadButton ID="RadButton2" runat="server" Text="Back" PostBackUrl="EvaluationList.aspx" CausesValidation="false" />
</asp:Content>
