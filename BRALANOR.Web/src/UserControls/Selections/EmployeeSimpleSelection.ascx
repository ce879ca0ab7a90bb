<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="EmployeeSimpleSelection.ascx.cs" Inherits="BRALANOR.Web.UserControls.Selections.EmployeeSimpleSelection" %>
<telerik:RadComboBox ID="RadComboBoxEmployee" runat="server" DataTextField="Fullname" DataValueField="ID" EmptyMessage="Choose an employee"
    OnSelectedIndexChanged="RadComboBoxEmployee_SelectedIndexChanged" />
