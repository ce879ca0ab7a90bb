<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="RoleDetails.ascx.cs" Inherits="BRALANOR.Web.UserControls.RoleDetails" %>
<asp:Label ID="lablename" runat="server" Text="Name:" AssociatedControlID="Role" />
<telerik:RadTextBox ID="Role" runat="server" Text='<%# Eval("Name") %>' />
<telerik:RadComboBox ID="ComboBoxRoles" runat="server" Visible="false" />
<asp:Button ID="Button1" runat="server" Text="Save" CommandName="Update" />
<asp:Button ID="Button2" runat="server" Text="Cancel" CommandName="Cancel" CausesValidation="false" />
