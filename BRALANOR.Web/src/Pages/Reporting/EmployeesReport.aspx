<%@ Page Title="Employees report" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="EmployeesReport.aspx.cs" Inherits="BRALANOR.Web.Pages.Reporting.EmployeesReport" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Employees report</h2>
    <h3>Personal KPIs per employee</h3>
    <telerik:RadGrid ID="RadGrid1" runat="server" AutoGenerateColumns="false">
        <MasterTableView>
            <Columns>
                <telerik:GridBoundColumn DataField="first" UniqueName="first" HeaderText="First name" />
                <telerik:GridBoundColumn DataField="last" UniqueName="last" HeaderText="Last name" />
                <telerik:GridBoundColumn DataField="pkpi" UniqueName="pkpi" HeaderText="Weighted score" />
                <telerik:GridBoundColumn DataField="count" UniqueName="count" HeaderText="Goals" />
            </Columns>
        </MasterTableView>
    </telerik:RadGrid>
    <h3>Personal KPI goals</h3>
    <telerik:RadGrid ID="RadGrid2" runat="server" AutoGenerateColumns="false">
        <MasterTableView>
            <Columns>
                <telerik:GridBoundColumn DataField="empID" UniqueName="empID" HeaderText="Employee ID" />
                <telerik:GridBoundColumn DataField="first" UniqueName="first" HeaderText="First name" />
                <telerik:GridBoundColumn DataField="last" UniqueName="last" HeaderText="Last name" />
                <telerik:GridBoundColumn DataField="weight" UniqueName="weight" HeaderText="Weight" />
                <telerik:GridBoundColumn DataField="score" UniqueName="score" HeaderText="Score" />
                <telerik:GridBoundColumn DataField="weightedScore" UniqueName="weightedScore" HeaderText="Weighted score" />
                <telerik:GridBoundColumn DataField="verbal" UniqueName="verbal" HeaderText="Verbal evaluation" />
            </Columns>
        </MasterTableView>
    </telerik:RadGrid>
    <h3>Competencies per employee</h3>
    <telerik:RadGrid ID="RadGridCompetencies" runat="server" AutoGenerateColumns="false">
        <MasterTableView>
            <Columns>
                <telerik:GridBoundColumn DataField="first" UniqueName="first" HeaderText="First name" />
                <telerik:GridBoundColumn DataField="last" UniqueName="last" HeaderText="Last name" />
                <telerik:GridBoundColumn DataField="category" UniqueName="category" HeaderText="Category" />
                <telerik:GridBoundColumn DataField="average" UniqueName="average" HeaderText="Average" DataFormatString="{0:0.##}" />
                <telerik:GridBoundColumn DataField="count" UniqueName="count" HeaderText="Answers" />
            </Columns>
        </MasterTableView>
    </telerik:RadGrid>
</asp:Content>
