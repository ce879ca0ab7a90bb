<%@ Page Title="Evaluation" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Evaluation.aspx.cs" Inherits="BRALANOR.Web.Pages.Evaluation_Setup.Evalutation" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Evaluation</h2>
</asp:Content>
