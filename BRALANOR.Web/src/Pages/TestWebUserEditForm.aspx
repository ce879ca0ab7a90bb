<%@ Page Title="Roles" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="TestWebUserEditForm.aspx.cs" Inherits="BRALANOR.Web.Pages.TestWebUserEditForm" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Roles</h2>
    <telerik:RadAjaxPanel ID="RadAjaxPanel1" runat="server">
        <telerik:RadGrid ID="RadGrid1" runat="server" DataSourceID="EntityDataSourceRoles" AutoGenerateColumns="false"
            OnUpdateCommand="RadGrid1_UpdateCommand" OnInsertCommand="RadGrid1_InsertCommand">
            <MasterTableView DataKeyNames="Role_ID" CommandItemDisplay="Top" CommandItemSettings-AddNewRecordText="Add role">
                <Columns>
                    <telerik:GridBoundColumn DataField="Name" UniqueName="Name" HeaderText="Role" />
                    <telerik:GridEditCommandColumn UniqueName="Edit" />
                </Columns>
                <EditFormSettings EditFormType="WebUserControl" UserControlName="~/UserControls/RoleDetails.ascx" />
            </MasterTableView>
        </telerik:RadGrid>
    </telerik:RadAjaxPanel>
    <asp:EntityDataSource ID="EntityDataSourceRoles" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Roles" OrderBy="it.Role_ID" />
    <asp:EntityDataSource ID="EntityDataSource1" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Roles" />
</asp:Content>
