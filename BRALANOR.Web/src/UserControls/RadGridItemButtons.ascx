<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="RadGridItemButtons.ascx.cs" Inherits="BRALANOR.Web.UserControls.RadGridItemButtons" %>
<asp:Button ID="Button2" runat="server" Text="Button" />
<asp:Label ID="lable" runat="server" />
