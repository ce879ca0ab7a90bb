<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="TasksTab.ascx.cs" Inherits="BRALANOR.Web.UserControls.EmployeeTabs.TasksTab" %>
<telerik:RadGrid ID="RadGrid1" runat="server" DataSourceID="EntityDataSourceTasks" AutoGenerateColumns="false" OnInsertCommand="RadGrid1_InsertCommand"
    OnUpdateCommand="RadGrid1_UpdateCommand" OnDeleteCommand="RadGrid1_DeleteCommand" OnItemDataBound="RadGrid1_ItemDataBound">
    <MasterTableView DataKeyNames="Task_ID" CommandItemDisplay="Top" NoMasterRecordsText="No tasks">
        <Columns>
            <telerik:GridBoundColumn DataField="Name" UniqueName="Name" HeaderText="Name" />
            <telerik:GridBoundColumn DataField="Description" UniqueName="Description" HeaderText="Description" />
            <telerik:GridBoundColumn DataField="Weight" UniqueName="Weight" HeaderText="Weight" />
            <telerik:GridBoundColumn DataField="Priority" UniqueName="Priority" HeaderText="Priority" />
            <telerik:GridBoundColumn DataField="Date_Assigned" UniqueName="Date_Assigned" HeaderText="Assigned" />
            <telerik:GridBoundColumn DataField="Date_EndExpected" UniqueName="Date_EndExpected" HeaderText="Expected" />
            <telerik:GridBoundColumn DataField="Date_Completed" UniqueName="Date_Completed" HeaderText="Completed" />
            <telerik:GridBoundColumn DataField="User_FK" UniqueName="User_FK" Visible="false" />
            <telerik:GridEditCommandColumn UniqueName="Edit" />
            <telerik:GridButtonColumn CommandName="Delete" Text="Delete" UniqueName="Delete" />
        </Columns>
        <EditFormSettings EditFormType="WebUserControl" UserControlName="~/UserControls/Details/TaskDetails.ascx" />
    </MasterTableView>
</telerik:RadGrid>
<asp:EntityDataSource ID="EntityDataSourceTasks" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Tasks" Where="it.User_FK = @EmployeeID">
    <WhereParameters><asp:QueryStringParameter Name="EmployeeID" QueryStringField="EmployeeID" Type="Int32" /></WhereParameters>
</asp:EntityDataSource>
