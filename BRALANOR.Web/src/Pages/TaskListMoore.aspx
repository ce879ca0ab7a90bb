<%@ Page Title="Tasks" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="TaskListMoore.aspx.cs" Inherits="BRALANOR.Web.Pages.TaskListMoore" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Tasks</h2>
    <telerik:RadAjaxPanel ID="RadAjaxPanel1" runat="server">
        <telerik:RadGrid ID="RadGrid1" runat="server" DataSourceID="EntityDataSourceTask" AutoGenerateColumns="false"
            OnInsertCommand="RadGrid1_InsertCommand" OnUpdateCommand="RadGrid1_UpdateCommand" OnDeleteCommand="RadGrid1_DeleteCommand">
            <MasterTableView DataKeyNames="Task_ID" CommandItemDisplay="Top" CommandItemSettings-AddNewRecordText="Add task">
                <Columns>
                    <telerik:GridEditCommandColumn UniqueName="Edit" />
                    <telerik:GridBoundColumn DataField="Name" UniqueName="Name" HeaderText="Task" />
                    <telerik:GridBoundColumn DataField="Description" UniqueName="Description" HeaderText="Description" />
                    <telerik:GridBoundColumn DataField="Weight" UniqueName="Weight" HeaderText="Weight" />
                    <telerik:GridBoundColumn DataField="Priority" UniqueName="Priority" HeaderText="Priority" />
                    <telerik:GridBoundColumn DataField="Date_Assigned" UniqueName="Date_Assigned" HeaderText="Assigned" DataFormatString="{0:d}" />
                    <telerik:GridBoundColumn DataField="Date_EndExpected" UniqueName="Date_EndExpected" HeaderText="Expected end" DataFormatString="{0:d}" />
                    <telerik:GridBoundColumn DataField="Date_Completed" UniqueName="Date_Completed" Visible="false" />
                    <telerik:GridBoundColumn DataField="User_FK" UniqueName="User_FK" Visible="false" />
                    <telerik:GridButtonColumn CommandName="Delete" Text="Delete" UniqueName="Delete" />
                </Columns>
                <EditFormSettings EditFormType="WebUserControl" UserControlName="~/UserControls/Details/TaskDetails.ascx" />
            </MasterTableView>
        </telerik:RadGrid>
    </telerik:RadAjaxPanel>
    <asp:EntityDataSource ID="EntityDataSourceTask" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Tasks" />
    <asp:EntityDataSource ID="EntityDataSourceUsers" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Users" />
</asp:Content>
