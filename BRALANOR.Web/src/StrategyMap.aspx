<%@ Page Title="Strategy map" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="StrategyMap.aspx.cs" Inherits="BRALANOR.Web.StrategyMap" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Strategy map</h2>
</asp:Content>
