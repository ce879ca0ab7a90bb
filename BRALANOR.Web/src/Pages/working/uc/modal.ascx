<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="modal.ascx.cs" Inherits="BRALANOR.Web.Pages.working.uc.modal" %>
<asp:Label ID="LabelHelp" runat="server" Text="Help" />
