<%@ Page Title="Demo data" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="DemoData.aspx.cs" Inherits="BRALANOR.Web.Pages.Administration.DemoData" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Demo data</h2>
    <p><telerik:RadButton ID="RadButtonInsertDemoData" runat="server" Text="Insert demo data" OnClick="RadButtonInsertDemoData_Click" />
    <asp:Label ID="LabelStatus" runat="server" Text="Demo data could not be inserted." /></p>
    <p><asp:Label ID="LabelInstructions" runat="server" Visible="false" Text="Demo data inserted. Demo users (manager, employee, peter, hr, anna, devlead) sign in with the password demo." /></p>
    <p><telerik:RadButton ID="RadButtonDeleteAllData" runat="server" Text="Delete all data" OnClick="RadButtonDeleteAllData_Click" />
    <asp:Label ID="LabelStatus2" runat="server" Text="Data could not be deleted." />
    <asp:Label ID="LabelSuccessDelete" runat="server" Text="All data but your account was deleted." /></p>
</asp:Content>
