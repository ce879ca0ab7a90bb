<%@ Page Title="Strategic goals" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="StrategicGoalList.aspx.cs" Inherits="BRALANOR.Web.Pages.StrategicGoalList" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Strategic goals</h2>
    <telerik:RadAjaxPanel ID="RadAjaxPanel1" runat="server">
        <telerik:RadGrid ID="RadGrid1" runat="server" DataSourceID="EntityDataSourceStrategicTargets" AutoGenerateColumns="false"
            OnInsertCommand="RadGrid1_InsertCommand" OnUpdateCommand="RadGrid1_UpdateCommand" OnDeleteCommand="RadGrid1_DeleteCommand" OnItemDataBound="RadGrid1_ItemDataBound">
            <MasterTableView DataKeyNames="Strategic_Target_ID" CommandItemDisplay="Top" CommandItemSettings-AddNewRecordText="Add strategic goal">
                <Columns>
                    <telerik:GridEditCommandColumn UniqueName="Edit" />
                    <telerik:GridBoundColumn DataField="Name" UniqueName="Name" HeaderText="Name" />
                    <telerik:GridBoundColumn DataField="Description" UniqueName="Description" HeaderText="Description" />
                    <telerik:GridBoundColumn DataField="Start_Value" UniqueName="Start_Value" HeaderText="Start value" />
                    <telerik:GridBoundColumn DataField="Start_Description" UniqueName="Start_Description" HeaderText="Start description" />
                    <telerik:GridBoundColumn DataField="Target_Value" UniqueName="Target_Value" HeaderText="Target value" />
                    <telerik:GridBoundColumn DataField="Target_Description" UniqueName="Target_Description" HeaderText="Target description" />
                    <telerik:GridBoundColumn DataField="ExpectedDate" UniqueName="ExpectedDate" HeaderText="Expected" DataFormatString="{0:d}" />
                    <telerik:GridBoundColumn DataField="Perspective_FK" UniqueName="Perspective_FK" Visible="false" />
                    <telerik:GridButtonColumn CommandName="Delete" Text="Delete" UniqueName="Delete" />
                </Columns>
                <EditFormSettings EditFormType="WebUserControl" UserControlName="~/UserControls/Details/StrategicTargetDetails.ascx" />
            </MasterTableView>
        </telerik:RadGrid>
    </telerik:RadAjaxPanel>
    <asp:Label ID="l" runat="server" />
    <asp:EntityDataSource ID="EntityDataSourceStrategicTargets" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Strategic_Target" />
    <asp:EntityDataSource ID="EntityDataSourcePerspectives" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Perspectives" />
</asp:Content>
