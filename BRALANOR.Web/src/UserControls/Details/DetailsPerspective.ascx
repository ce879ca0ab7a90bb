<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="DetailsPerspective.ascx.cs" Inherits="BRALANOR.Web.UserControls.Details.DetailsPerspective" %>
<asp:Label ID="LabelName" runat="server" Text="Name:" /> <telerik:RadTextBox ID="TextBoxName" runat="server" /><br />
<asp:Label ID="LabelDescription" runat="server" Text="Description:" /> <telerik:RadTextBox ID="TextBoxDescription" runat="server" />
