<%@ Page Title="Users" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="UserList.aspx.cs" Inherits="BRALANOR.Web.Pages.UserListMoore" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Users</h2>
    <telerik:RadAjaxPanel ID="RadAjaxPanel1" runat="server">
        <telerik:RadGrid ID="RadGrid1" runat="server" DataSourceID="EntityDataSourceUsers" AutoGenerateColumns="false"
            OnInsertCommand="RadGrid1_InsertCommand" OnUpdateCommand="RadGrid1_UpdateCommand" OnDeleteCommand="RadGrid1_DeleteCommand" OnItemCommand="RadGrid1_ItemCommand">
            <MasterTableView DataKeyNames="ID" CommandItemDisplay="Top" CommandItemSettings-AddNewRecordText="Add user">
                <Columns>
                    <telerik:GridButtonColumn CommandName="Select" Text="Open" UniqueName="Select" />
                    <telerik:GridBoundColumn DataField="Login" UniqueName="Login" HeaderText="Login" />
                    <telerik:GridBoundColumn DataField="Firstname" UniqueName="Firstname" HeaderText="First name" />
                    <telerik:GridBoundColumn DataField="Lastname" UniqueName="Lastname" HeaderText="Last name" />
                    <telerik:GridButtonColumn CommandName="Delete" Text="Delete" UniqueName="Delete" />
                </Columns>
                <EditFormSettings EditFormType="WebUserControl" UserControlName="~/UserControls/Details/UserOldTemplate.ascx" />
            </MasterTableView>
        </telerik:RadGrid>
    </telerik:RadAjaxPanel>
    <asp:EntityDataSource ID="EntityDataSourceUsers" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Users" OrderBy="it.ID" />
    <asp:EntityDataSource ID="EntityDataSourceRoles" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Roles" />
</asp:Content>
