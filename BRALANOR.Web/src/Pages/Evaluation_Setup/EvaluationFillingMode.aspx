<%@ Page Title="Evaluation" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="EvaluationFillingMode.aspx.cs" Inherits="BRALANOR.Web.Pages.Evaluation_Setup.EvaluationFillingMode" %>
<%@ Register Src="~/UserControls/Details/EvaluationDetails.ascx" TagPrefix="uc" TagName="EvaluationDetails" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Evaluation <asp:Label ID="LabelEmployee" runat="server" /></h2>
    <uc:EvaluationDetails ID="ed" runat="server" />
    <asp:PlaceHolder ID="PlaceHolderPKPIs" runat="server" />
    <asp:PlaceHolder ID="PlaceHolderCategories" runat="server" />
    <telerik:RadButton ID="RadButtonSave" runat="server" Text="Save" OnClick="RadButtonSave_Click" Visible="false" />
</asp:Content>
