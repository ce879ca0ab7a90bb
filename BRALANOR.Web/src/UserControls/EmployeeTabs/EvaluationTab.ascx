<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="EvaluationTab.ascx.cs" Inherits="BRALANOR.Web.UserControls.EmployeeTabs.EvaluationTab" %>
<table>
    <tr><td><asp:Label ID="LabelEvaluator" runat="server" Text="Evaluator:" /></td><td><telerik:RadComboBox ID="RadComboBox2" runat="server" /></td></tr>
    <tr><td><asp:Label ID="Label1" runat="server" Text="From:" /></td><td><telerik:RadDatePicker ID="RadDatePicker1" runat="server" /></td></tr>
    <tr><td><asp:Label ID="Label2" runat="server" Text="To:" /></td><td><telerik:RadDatePicker ID="RadDatePicker2" runat="server" /></td></tr>
    <tr><td><asp:Label ID="Label3" runat="server" Text="Date:" /></td><td><telerik:RadDatePicker ID="RadDatePicker3" runat="server" /></td></tr>
</table>
<telerik:RadGrid ID="RadGrid1" runat="server" AutoGenerateColumns="false" OnDataBinding="RadGrid1_DataBinding">
    <MasterTableView DataKeyNames="Task_ID" NoMasterRecordsText="No tasks">
        <Columns>
            <telerik:GridBoundColumn DataField="Name" UniqueName="Name" HeaderText="Task" />
            <telerik:GridBoundColumn DataField="Weight" UniqueName="Weight" HeaderText="Weight" />
            <telerik:GridBoundColumn DataField="Date_EndExpected" UniqueName="Date_EndExpected" HeaderText="Expected" DataFormatString="{0:d}" />
            <telerik:GridBoundColumn DataField="Date_Completed" UniqueName="Date_Completed" HeaderText="Completed" DataFormatString="{0:d}" />
        </Columns>
    </MasterTableView>
</telerik:RadGrid>
<asp:EntityDataSource ID="EntityDataSourceTasks" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Tasks" />
