<%@ Page Title="KPI drill-down" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="DrillingKPI.aspx.cs" Inherits="BRALANOR.Web.Pages.BSC_Setup.DrillingKPI" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>KPI drill-down</h2>
    <telerik:RadTreeView ID="RadTreeView1" runat="server" OnNodeClick="RadTreeView1_NodeClick" />
    <asp:Label ID="LabelType" runat="server" /> <asp:Label ID="name" runat="server" /><br />
    <asp:Label ID="LabelDescription" runat="server" Text="Description:" /> <asp:Label ID="description" runat="server" /><br />
    <asp:Label ID="LabelEmployee" runat="server" Text="Employee:" /> <asp:Label ID="employee" runat="server" />
    <asp:LinkButton ID="employeeLB" runat="server" />
</asp:Content>
