<%@ Page Title="Assign employees" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="AssignEmployeeEvaluation_CustomForm.aspx.cs" Inherits="BRALANOR.Web.Pages.Evaluation_Setup.Personalist.AssignEmployeeEvaluation_CustomForm" %>
<%@ Register Src="~/UserControls/Selections/EvaluationSelection.ascx" TagPrefix="uc" TagName="EvaluationSelection" %>
<%@ Register Src="~/UserControls/Selections/EmployeeGroupSelection.ascx" TagPrefix="uc" TagName="EmployeeGroupSelection" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Assign employees and evaluators</h2>
    <telerik:RadAjaxLoadingPanel ID="RadAjaxLoadingPanel1" runat="server" />
    <telerik:RadAjaxPanel ID="RadAjaxPanel1" runat="server">
        <uc:EvaluationSelection ID="EvalSelection" runat="server" />
        <uc:EmployeeGroupSelection ID="EGS" runat="server" Visible="false" />
        <telerik:RadButton ID="RadButtonPreviewUsers" runat="server" Text="Show selected employees" OnClick="RadButtonPreviewUsers_Click" />
        <asp:Panel ID="PanelAssignNewEmployees" runat="server" Visible="false">
            <h3><asp:Label ID="LabelToAssignEmployees" runat="server" Text="Employees to assign" /></h3>
            <asp:Label ID="LabelFullname" runat="server" Text="Employee," /> <asp:Label ID="LabelDepartment" runat="server" Text="department," /> <asp:Label ID="Label1" runat="server" Text="evaluator" />
            <asp:PlaceHolder ID="PlaceHolderAssignNew" runat="server" />
        </asp:Panel>
        <asp:Panel ID="PanelAlreadyAssignedEmployees" runat="server" Visible="false">
            <h3><asp:Label ID="LabelAlreadyAssignedEmployees" runat="server" Text="Assigned employees" /></h3>
            <asp:Label ID="Label2" runat="server" Text="Employee," /> <asp:Label ID="Label3" runat="server" Text="department," /> <asp:Label ID="Label4" runat="server" Text="evaluator" />
            <asp:PlaceHolder ID="PlaceHolderAlreadyAssigned" runat="server" />
        </asp:Panel>
        <asp:Panel ID="PanelConfirm" runat="server">
            <telerik:RadButton ID="RadButtonConfirm" runat="server" Text="Save" OnClick="RadButtonConfirm_Click" Visible="false" />
            <asp:Label ID="LabelError" runat="server" />
        </asp:Panel>
    </telerik:RadAjaxPanel>
    <asp:EntityDataSource ID="EntityDataSourceEvaluations" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Evaluation_Period" />
</asp:Content>
