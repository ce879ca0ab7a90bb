<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="AssignEmployeeEvaluator.ascx.cs" Inherits="BRALANOR.Web.UserControls.Evaluation.AssignEmployeeEvaluator" %>
<%@ Register Src="~/UserControls/Selections/EmployeeSimpleSelection.ascx" TagPrefix="uc" TagName="EmployeeSimpleSelection" %>
<div>
    <asp:Label ID="LabelFullname" runat="server" Text='<%# Employee.Fullname %>' />,
    <asp:Label ID="LabelDepartment" runat="server" Text='<%# Employee.SBU == null ? "" : Employee.SBU.Name %>' />,
    evaluator: <uc:EmployeeSimpleSelection ID="ESS" runat="server" SelectedUserID='<%# EvaluatorAssignedID %>' />
    <asp:LinkButton ID="LinkButtonDelete" runat="server" Text="Delete" OnClick="LinkButtonDelete_Click" CausesValidation="false" />
</div>
