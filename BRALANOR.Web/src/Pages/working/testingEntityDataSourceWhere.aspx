<%@ Page Title="Entity data source filter test" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="testingEntityDataSourceWhere.aspx.cs" Inherits="BRALANOR.Web.Pages.working.testingEntityDataSourceWhere" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <telerik:RadGrid ID="RadGrid1" runat="server" DataSourceID="EntityDataSource1" AutoGenerateColumns="false">
        <MasterTableView DataKeyNames="ID">
            <Columns><telerik:GridBoundColumn DataField="Login" UniqueName="Login" HeaderText="Login" /></Columns>
        </MasterTableView>
    </telerik:RadGrid>
    <asp:EntityDataSource ID="EntityDataSource1" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Users" Where="it.ID = @UserID">
        <WhereParameters><asp:SessionParameter Name="UserID" SessionField="loggedUserID" Type="Int32" /></WhereParameters>
    </asp:EntityDataSource>
</asp:Content>
