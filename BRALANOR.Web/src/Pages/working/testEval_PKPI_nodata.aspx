<%@ Page Title="Personal KPI evaluation test" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="testEval_PKPI_nodata.aspx.cs" Inherits="BRALANOR.Web.Pages.working.testEval_PKPI_nodata" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <telerik:RadGrid ID="RadGridPersonalKPIsEvaluation" runat="server" DataSourceID="EntityDataSourcePKPIsEvaluation" AutoGenerateColumns="false">
        <MasterTableView DataKeyNames="ID" NoMasterRecordsText="No personal KPIs to evaluate.">
            <Columns>
                <telerik:GridBoundColumn DataField="Personal_KPI.Name" UniqueName="Name" HeaderText="Personal KPI" />
                <telerik:GridBoundColumn DataField="Weight" UniqueName="Weight" HeaderText="Weight" />
                <telerik:GridBoundColumn DataField="Score" UniqueName="Score" HeaderText="Score" />
                <telerik:GridBoundColumn DataField="VerbalEvaluation" UniqueName="VerbalEvaluation" HeaderText="Evaluation" />
            </Columns>
        </MasterTableView>
    </telerik:RadGrid>
    <telerik:RadGrid ID="RadGrid1" runat="server">
        <MasterTableView NoMasterRecordsText="No data." />
    </telerik:RadGrid>
    <asp:EntityDataSource ID="EntityDataSourcePKPIsEvaluation" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Evaluation_PKPIs" Include="Personal_KPI" />
</asp:Content>
