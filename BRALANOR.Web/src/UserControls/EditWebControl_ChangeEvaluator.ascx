<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="EditWebControl_ChangeEvaluator.ascx.cs" Inherits="BRALANOR.Web.UserControls.EditWebControl_ChangeEvaluator" %>
<%@ Register Src="~/UserControls/Selections/EmployeeSimpleSelection.ascx" TagPrefix="uc" TagName="EmployeeSimpleSelection" %>
<table>
<tr><td><asp:Label ID="LabelFullName" runat="server" Text="Employee:" /></td><td><asp:Label ID="LabelCurrentFullname" runat="server" Text='<%# Eval("Fullname") %>' /></td></tr>
<tr><td><asp:Label ID="LabelEvaluator" runat="server" Text="Evaluator:" /></td><td><uc:EmployeeSimpleSelection ID="ess" runat="server" /></td></tr>
<tr><td></td><td><telerik:RadTextBox ID="RadTextBoxDescription" runat="server" EmptyMessage="Reason" /></td></tr>
</table>
<telerik:RadButton ID="Button1" runat="server" Text="Update" CommandName="Update" />
<telerik:RadButton ID="Button2" runat="server" Text="Cancel" CommandName="Cancel" CausesValidation="false" />
