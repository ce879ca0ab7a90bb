<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="UserOldTemplate.ascx.cs" Inherits="BRALANOR.Web.UserControls.Details.UserOldTemplate" %>
<table>
    <tr><td>Login:</td><td><telerik:RadTextBox ID="RadTextBoxLogin" runat="server" Text='<%# Eval("Login") %>' /></td></tr>
    <tr><td>Password:</td><td><telerik:RadTextBox ID="TextBoxPassword" runat="server" Text='<%# Eval("Password") %>' /></td></tr>
    <tr><td>Role:</td><td><telerik:RadComboBox ID="ComboBoxRoles" runat="server" DataSourceID="EntityDataSourceRoles" DataTextField="Name" DataValueField="Role_ID" SelectedValue='<%# Eval("Role_FK") %>' /></td></tr>
</table>
<asp:Button ID="ButtonSave" runat="server" Text="Save" CommandName="Update" />
<asp:Button ID="ButtonCancel" runat="server" Text="Cancel" CommandName="Cancel" CausesValidation="false" />
