<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="UserDetails.ascx.cs" Inherits="BRALANOR.Web.UserControls.Details.UserDetails" %>
<table>
    <tr><td><asp:Label ID="LabelLogin" runat="server" Text="First name:" /></td><td><telerik:RadTextBox ID="RadTextBoxFirstname" runat="server" Text='<%# Eval("Firstname") %>' /></td></tr>
    <tr><td><asp:Label ID="Label2" runat="server" Text="Last name:" /></td><td><telerik:RadTextBox ID="RadTextBoxLastname" runat="server" Text='<%# Eval("Lastname") %>' /></td></tr>
    <tr><td><asp:Label ID="Label3" runat="server" Text="E-mail:" /></td><td><telerik:RadTextBox ID="RadTextBoxEmail" runat="server" Text='<%# Eval("Email") %>' /></td></tr>
    <tr><td>Role:</td><td><telerik:RadComboBox ID="ComboBoxRoles" runat="server" DataSourceID="EntityDataSourceRoles" DataTextField="Name" DataValueField="Role_ID" SelectedValue='<%# Eval("Role_FK") %>' /></td></tr>
    <tr><td><asp:Label ID="Label4" runat="server" Text="Login:" /></td><td><telerik:RadTextBox ID="RadTextBoxLogin" runat="server" Text='<%# Eval("Login") %>' /></td></tr>
    <tr><td><asp:Label ID="Label1" runat="server" Text="Password:" /></td><td><telerik:RadTextBox ID="TextBoxPassword" runat="server" Text='<%# Eval("Password") %>' /> <asp:Button ID="ButtonGenerate" runat="server" Text="Generate" Visible="false" /></td></tr>
</table>
<asp:Button ID="Button1" runat="server" Text="Save" CommandName="Update" />
<asp:Button ID="Button2" runat="server" Text="Cancel" CommandName="Cancel" CausesValidation="false" />
