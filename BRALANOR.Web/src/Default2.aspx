<%@ Page Title="CSV preview" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Default2.aspx.cs" Inherits="BRALANOR.Web.Default2" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>CSV preview</h2>
    <p><asp:Label ID="jazyk" runat="server" /> <asp:Label ID="info" runat="server" /></p>
    <asp:LoginView ID="lv" runat="server"><LoggedInTemplate>Signed in as <asp:LoginName ID="LoginName1" runat="server" /></LoggedInTemplate></asp:LoginView>
    <asp:Label ID="lRole" runat="server" />
    <telerik:RadAjaxLoadingPanel ID="RadAjaxLoadingPanel1" runat="server" />
    <telerik:RadUpload ID="RadUploadCSV" runat="server" InitialFileInputsCount="1" />
    <asp:Button ID="BUttonImportUsers" runat="server" Text="Preview" OnClick="BUttonImportUsers_Click" />
    <telerik:RadGrid ID="g" runat="server" AutoGenerateColumns="true" />
    <telerik:RadTextBox ID="rrrrrrrrr" runat="server" />
    <asp:Button ID="log" runat="server" Text="Log" OnClick="log_click" />
    <telerik:RadTreeView ID="RadTreeView1" runat="server" DataSourceID="EntityDataSourceEmployees" DataFieldID="ID" DataFieldParentID="Manager_FK"
        DataTextField="Login" DataValueField="ID" OnNodeClick="RadTreeView1_NodeClick" />
    <asp:EntityDataSource ID="EntityDataSourceEmployees" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Users" />
</asp:Content>
