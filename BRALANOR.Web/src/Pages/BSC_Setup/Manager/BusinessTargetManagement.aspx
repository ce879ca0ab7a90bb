<%@ Page Title="Business targets" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="BusinessTargetManagement.aspx.cs" Inherits="BRALANOR.Web.Pages.BSC_Setup.Manager.BusinessTargetManagement" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Business targets</h2>
    <telerik:RadAjaxLoadingPanel ID="RadAjaxLoadingPanel1" runat="server" />
    <telerik:RadAjaxPanel ID="RadAjaxPanel1" runat="server" LoadingPanelID="RadAjaxLoadingPanel1">
        <telerik:RadGrid ID="RadGridStrategicTargets" runat="server" DataSourceID="EntityDataSourceStrategicTargets" AutoGenerateColumns="false"
            OnInsertCommand="RadGridStrategicTargets_InsertCommand" OnUpdateCommand="RadGridStrategicTargets_UpdateCommand" OnDeleteCommand="RadGridStrategicTargets_DeleteCommand">
            <MasterTableView DataKeyNames="Strategic_Target_ID" CommandItemDisplay="Top" CommandItemSettings-AddNewRecordText="Add strategic target">
                <Columns>
                    <telerik:GridEditCommandColumn UniqueName="Edit" />
                    <telerik:GridBoundColumn DataField="Name" UniqueName="Name" HeaderText="Strategic target" />
                    <telerik:GridBoundColumn DataField="Description" UniqueName="Description" HeaderText="Description" />
                    <telerik:GridBoundColumn DataField="ExpectedDate" UniqueName="ExpectedDate" HeaderText="Expected" DataFormatString="{0:d}" />
                    <telerik:GridBoundColumn DataField="Perspective_FK" UniqueName="Perspective_FK" Visible="false" />
                    <telerik:GridBoundColumn DataField="Start_Value" UniqueName="Start_Value" Visible="false" />
                    <telerik:GridBoundColumn DataField="Start_Description" UniqueName="Start_Description" Visible="false" />
                    <telerik:GridBoundColumn DataField="Target_Value" UniqueName="Target_Value" Visible="false" />
                    <telerik:GridBoundColumn DataField="Target_Description" UniqueName="Target_Description" Visible="false" />
                    <telerik:GridButtonColumn CommandName="Delete" Text="Delete" UniqueName="Delete" />
                </Columns>
                <EditFormSettings EditFormType="WebUserControl" UserControlName="~/UserControls/Details/StrategicTargetDetails.ascx" />
                <DetailTables>
                    <telerik:GridTableView Name="Solutions" DataSourceID="EntityDataSourceBusinessSolutions" DataKeyNames="ID" CommandItemDisplay="Top" CommandItemSettings-AddNewRecordText="Add business solution">
                        <ParentTableRelation>
                            <telerik:GridRelationFields MasterKeyField="Strategic_Target_ID" DetailKeyField="Strategic_Target_FK" />
                        </ParentTableRelation>
                        <Columns>
                            <telerik:GridEditCommandColumn UniqueName="Edit" />
                            <telerik:GridBoundColumn DataField="Solution" UniqueName="Solution" HeaderText="Business solution" />
                        </Columns>
                        <EditFormSettings EditFormType="WebUserControl" UserControlName="~/UserControls/Details/BusinessSolutionDetails.ascx" />
                        <DetailTables>
                            <telerik:GridTableView Name="KPIs" DataSourceID="EntityDataSourceKPIs" DataKeyNames="KPI_ID" CommandItemDisplay="Top" CommandItemSettings-AddNewRecordText="Add KPI">
                                <ParentTableRelation>
                                    <telerik:GridRelationFields MasterKeyField="ID" DetailKeyField="Solution_FK" />
                                </ParentTableRelation>
                                <Columns>
                                    <telerik:GridEditCommandColumn UniqueName="Edit" />
                                    <telerik:GridBoundColumn DataField="Name" UniqueName="Name" HeaderText="KPI" />
                                    <telerik:GridBoundColumn DataField="Measure" UniqueName="Measure" HeaderText="Measure" />
                                    <telerik:GridBoundColumn DataField="Weight" UniqueName="Weight" HeaderText="Weight" />
                                    <telerik:GridBoundColumn DataField="Start_Value" UniqueName="Start_Value" HeaderText="Start" />
                                    <telerik:GridBoundColumn DataField="Current_Value" UniqueName="Current_Value" HeaderText="Current" />
                                    <telerik:GridBoundColumn DataField="Target_Value" UniqueName="Target_Value" HeaderText="Target" />
                                <telerik:GridBoundColumn DataField="Description" UniqueName="Description" Visible="false" />
                                <telerik:GridBoundColumn DataField="Perspective_FK" UniqueName="Perspective_FK" Visible="false" />
                                <telerik:GridBoundColumn DataField="Min" UniqueName="Min" Visible="false" />
                                <telerik:GridBoundColumn DataField="Max" UniqueName="Max" Visible="false" />
                                </Columns>
                                <EditFormSettings EditFormType="WebUserControl" UserControlName="~/UserControls/Details/KPIDetails_new.ascx" />
                            </telerik:GridTableView>
                        </DetailTables>
                    </telerik:GridTableView>
                </DetailTables>
            </MasterTableView>
        </telerik:RadGrid>
    </telerik:RadAjaxPanel>
    <asp:EntityDataSource ID="EntityDataSourceStrategicTargets" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Strategic_Target" />
    <asp:EntityDataSource ID="EntityDataSourceBusinessSolutions" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Business_Solution" />
    <asp:EntityDataSource ID="EntityDataSourceKPIs" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="KPIs" />
</asp:Content>
