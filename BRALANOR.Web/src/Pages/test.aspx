<%@ Page Title="Test" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="test.aspx.cs" Inherits="BRALANOR.Web.Pages.test" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <telerik:RadListView ID="RadListView1" runat="server" DataSourceID="EntityDataSource1" />
    <telerik:RadButton ID="RadButton1" runat="server" Text="Button" OnClick="RadButton1_Click" />
    <asp:EntityDataSource ID="EntityDataSource1" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Users" />
</asp:Content>
