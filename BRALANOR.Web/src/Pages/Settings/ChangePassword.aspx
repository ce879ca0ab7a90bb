<%@ Page Title="Change password" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="ChangePassword.aspx.cs" Inherits="BRALANOR.Web.Pages.Settings.ChangePassword" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <asp:ChangePassword ID="ChangePasswordSettings" runat="server" OnContinueButtonClick="ChangePasswordSettings_ContinueButtonClick"
        OnChangingPassword="ChangePasswordSettings_ChangingPassword" />
</asp:Content>
