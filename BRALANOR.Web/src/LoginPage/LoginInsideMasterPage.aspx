<%@ Page Title="Sign in" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="LoginInsideMasterPage.aspx.cs" Inherits="BRALANOR.Web.LoginPage.LoginInsideMasterPage" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <asp:Login ID="LoginInside" runat="server" TitleText="Sign in" DisplayRememberMe="false"
        DestinationPageUrl="~/Default.aspx" FailureText="Your sign-in was not successful. Please try again." />
</asp:Content>
