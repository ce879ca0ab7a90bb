<%@ Page Title="Modal popup test" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="testModalPopup.aspx.cs" Inherits="BRALANOR.Web.Pages.working.testModalPopup" %>
<%@ Register Src="~/Pages/working/uc/modal.ascx" TagPrefix="uc" TagName="modal" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <uc:modal ID="modal1" runat="server" />
</asp:Content>
