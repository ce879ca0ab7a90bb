<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="PersonalKPIsTab.ascx.cs" Inherits="BRALANOR.Web.UserControls.EmployeeTabs.PersonalKPIsTab" %>
<asp:HiddenField ID="HiddenFieldIsCurrentSupervisor" runat="server" />
<telerik:RadGrid ID="RadGridPersonalKPIs" runat="server" DataSourceID="EntityDataSourcePersonalKPIs" AutoGenerateColumns="false"
    OnUpdateCommand="RadGridPersonalKPIs_UpdateCommand" OnDeleteCommand="RadGridPersonalKPIs_DeleteCommand" OnItemDataBound="RadGridPersonalKPIs_ItemDataBound">
    <MasterTableView DataKeyNames="Personal_KPI_ID" NoMasterRecordsText="No personal KPIs">
        <Columns>
            <telerik:GridBoundColumn DataField="Name" UniqueName="Name" HeaderText="Name" />
            <telerik:GridBoundColumn DataField="Measure" UniqueName="Measure" HeaderText="Measure" />
            <telerik:GridBoundColumn DataField="Weight" UniqueName="Weight" HeaderText="Weight" />
            <telerik:GridBoundColumn DataField="StartValue" UniqueName="StartValue" HeaderText="Start" />
            <telerik:GridBoundColumn DataField="TargetValue" UniqueName="TargetValue" HeaderText="Target" />
            <telerik:GridBoundColumn DataField="CurrentValue" UniqueName="CurrentValue" HeaderText="Current" />
            <telerik:GridEditCommandColumn UniqueName="Edit" />
            <telerik:GridButtonColumn CommandName="Delete" Text="Delete" UniqueName="Delete" />
        </Columns>
        <EditFormSettings EditFormType="WebUserControl" UserControlName="~/UserControls/Details/PKPIDetails.ascx" />
    </MasterTableView>
</telerik:RadGrid>
<asp:EntityDataSource ID="EntityDataSourcePersonalKPIs" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Personal_KPI" Where="it.User_FK = @EmployeeID">
    <WhereParameters><asp:QueryStringParameter Name="EmployeeID" QueryStringField="EmployeeID" Type="Int32" /></WhereParameters>
</asp:EntityDataSource>
<asp:EntityDataSource ID="EntityDataSourceKPIs" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="KPIs" />
