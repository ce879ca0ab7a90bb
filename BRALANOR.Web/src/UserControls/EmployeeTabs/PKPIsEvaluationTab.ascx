<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="PKPIsEvaluationTab.ascx.cs" Inherits="BRALANOR.Web.UserControls.EmployeeTabs.PKPIsEvaluationTab" %>
<telerik:RadGrid ID="RadGridPersonalKPIsEvaluation" runat="server" DataSourceID="EntityDataSourcePKPIsEvaluation" AutoGenerateColumns="false">
    <MasterTableView DataKeyNames="ID" NoMasterRecordsText="No evaluated personal KPIs">
        <Columns>
            <telerik:GridBoundColumn DataField="Personal_KPI.Name" UniqueName="Name" HeaderText="Personal KPI" />
            <telerik:GridBoundColumn DataField="Weight" UniqueName="Weight" HeaderText="Weight" />
            <telerik:GridBoundColumn DataField="Score" UniqueName="Score" HeaderText="Score" />
            <telerik:GridBoundColumn DataField="VerbalEvaluation" UniqueName="VerbalEvaluation" HeaderText="Evaluation" />
            <telerik:GridBoundColumn DataField="Note" UniqueName="Note" HeaderText="Note" />
        </Columns>
    </MasterTableView>
</telerik:RadGrid>
<asp:EntityDataSource ID="EntityDataSourcePKPIsEvaluation" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Evaluation_PKPIs" Include="Personal_KPI" Where="it.Personal_KPI.User_FK = @EmployeeID">
    <WhereParameters><asp:QueryStringParameter Name="EmployeeID" QueryStringField="EmployeeID" Type="Int32" /></WhereParameters>
</asp:EntityDataSource>
