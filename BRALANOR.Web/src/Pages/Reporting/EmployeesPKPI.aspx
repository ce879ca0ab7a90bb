<%@ Page Title="Employees' personal KPIs" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="EmployeesPKPI.aspx.cs" Inherits="BRALANOR.Web.Pages.Reporting.EmployeesPKPI" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Employees' personal KPIs</h2>
    <telerik:RadGrid ID="RadGrid1" runat="server" AutoGenerateColumns="false">
        <MasterTableView>
            <Columns>
                <telerik:GridBoundColumn DataField="fullname" UniqueName="fullname" HeaderText="Employee" />
                <telerik:GridBoundColumn DataField="pkpi" UniqueName="pkpi" HeaderText="Personal KPI score" DataFormatString="{0:0.##}" />
            </Columns>
        </MasterTableView>
    </telerik:RadGrid>
</asp:Content>
