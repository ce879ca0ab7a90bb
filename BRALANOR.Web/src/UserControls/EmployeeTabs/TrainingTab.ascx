<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="TrainingTab.ascx.cs" Inherits="BRALANOR.Web.UserControls.EmployeeTabs.TrainingTab" %>
<telerik:RadAjaxLoadingPanel ID="RadAjaxLoadingPanel1" runat="server" />
<telerik:RadGrid ID="RadGrid1" runat="server" AutoGenerateColumns="false" OnSelectedIndexChanged="RadGrid1_SelectedIndexChanged">
    <MasterTableView DataKeyNames="ID" NoMasterRecordsText="No trainings">
        <Columns>
            <telerik:GridBoundColumn DataField="Name" UniqueName="Name" HeaderText="Training" />
            <telerik:GridButtonColumn CommandName="Select" Text="Select" UniqueName="Select" />
        </Columns>
    </MasterTableView>
</telerik:RadGrid>
<asp:Panel ID="PanelTrainingEvaluation" runat="server"><asp:Label ID="LabelEval" runat="server" /></asp:Panel>
<asp:ListBox ID="lb_training_tabs" runat="server" DataTextField="Name" DataValueField="ID" AutoPostBack="true" OnSelectedIndexChanged="training_select" />
<telerik:RadGrid ID="rgTrainingSetting" runat="server" AutoGenerateColumns="false" OnNeedDataSource="rgTrainingSetting_NeedDataSource" OnInsertCommand="rgTrainingSetting_AddTrainingSetting" OnDeleteCommand="rgTrainingSetting_DeleteTrainingSetting">
    <MasterTableView DataKeyNames="ID" CommandItemDisplay="Top" NoMasterRecordsText="No trainings of this type">
        <Columns>
            <telerik:GridTemplateColumn UniqueName="DateFrom" HeaderText="From">
                <ItemTemplate><%# Eval("DateFrom", "{0:d}") %></ItemTemplate>
                <EditItemTemplate><telerik:RadDateInput ID="RadDateFrom" runat="server" /></EditItemTemplate>
            </telerik:GridTemplateColumn>
            <telerik:GridTemplateColumn UniqueName="DateTo" HeaderText="To">
                <ItemTemplate><%# Eval("DateTo", "{0:d}") %></ItemTemplate>
                <EditItemTemplate><telerik:RadDateInput ID="RadDateTo" runat="server" /></EditItemTemplate>
            </telerik:GridTemplateColumn>
            <telerik:GridBoundColumn DataField="Hours" UniqueName="Hours" HeaderText="Hours" />
            <telerik:GridButtonColumn CommandName="Delete" Text="Delete" UniqueName="Delete" />
        </Columns>
    </MasterTableView>
</telerik:RadGrid>
