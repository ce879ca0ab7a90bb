<%@ Page Title="Users" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="UserManagement.aspx.cs" Inherits="BRALANOR.Web.Pages.Administration.UserManagement" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Users</h2>
    <asp:ImageButton ID="ImageButtonAddOneUser" runat="server" AlternateText="Add user" Visible="false" />
    <asp:ImageButton ID="ImageButtonImportUsers" runat="server" AlternateText="Import users" PostBackUrl="~/Pages/Administration/UserImport.aspx" />
    <telerik:RadAjaxLoadingPanel ID="RadAjaxLoadingPanel1" runat="server" />
    <telerik:RadAjaxPanel ID="RadAjaxPanel1" runat="server" LoadingPanelID="RadAjaxLoadingPanel1">
        <telerik:RadGrid ID="RadGrid1" runat="server" DataSourceID="EntityDataSourceUsers" AutoGenerateColumns="false"
            OnInsertCommand="RadGrid1_InsertCommand" OnUpdateCommand="RadGrid1_UpdateCommand" OnDeleteCommand="RadGrid1_DeleteCommand" OnItemCommand="RadGrid1_ItemCommand">
            <MasterTableView DataKeyNames="ID" CommandItemDisplay="Top" CommandItemSettings-AddNewRecordText="Add user">
                <Columns>
                    <telerik:GridButtonColumn CommandName="Select" Text="Open" UniqueName="Select" />
                    <telerik:GridBoundColumn DataField="Firstname" UniqueName="Firstname" HeaderText="First name" />
                    <telerik:GridBoundColumn DataField="Lastname" UniqueName="Lastname" HeaderText="Last name" />
                    <telerik:GridBoundColumn DataField="Login" UniqueName="Login" HeaderText="Login" />
                    <telerik:GridBoundColumn DataField="Email" UniqueName="Email" HeaderText="E-mail" />
                    <telerik:GridTemplateColumn UniqueName="Role" HeaderText="Role"><ItemTemplate><%# Eval("Role.Name") %></ItemTemplate></telerik:GridTemplateColumn>
                    <telerik:GridTemplateColumn UniqueName="Department" HeaderText="Department"><ItemTemplate><%# Eval("SBU.Name") %></ItemTemplate></telerik:GridTemplateColumn>
                    <telerik:GridEditCommandColumn UniqueName="Edit" />
                    <telerik:GridButtonColumn CommandName="Delete" Text="Delete" UniqueName="Delete" />
                </Columns>
                <EditFormSettings EditFormType="WebUserControl" UserControlName="~/UserControls/Details/UserDetails.ascx" />
            </MasterTableView>
        </telerik:RadGrid>
    </telerik:RadAjaxPanel>
    <asp:EntityDataSource ID="EntityDataSourceUsers" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Users" Include="Role,SBU" OrderBy="it.ID" />
    <asp:EntityDataSource ID="EntityDataSourceRoles" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Roles" />
    <asp:EntityDataSource ID="EntityDataSourceDepartments" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="SBUs" />
</asp:Content>
