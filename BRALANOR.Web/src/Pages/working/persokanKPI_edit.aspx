<%@ Page Title="Personal KPIs of my employees" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="persokanKPI_edit.aspx.cs" Inherits="BRALANOR.Web.Pages.working.persokanKPI_edit" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <telerik:RadComboBox ID="RadComboBoxEmployee" runat="server" DataTextField="Fullname" DataValueField="ID" EmptyMessage="Choose an employee" AutoPostBack="true" />
    <asp:Panel ID="PanelEmployeePKPIs" runat="server" Visible="false">
        <telerik:RadGrid ID="RadGridPersonalKPIs" runat="server" DataSourceID="EntityDataSourcePKPIs" AutoGenerateColumns="false">
            <MasterTableView DataKeyNames="Personal_KPI_ID">
                <Columns>
                    <telerik:GridBoundColumn DataField="Name" UniqueName="Name" HeaderText="Name" />
                    <telerik:GridBoundColumn DataField="Measure" UniqueName="Measure" HeaderText="Measure" />
                    <telerik:GridBoundColumn DataField="StartValue" UniqueName="StartValue" HeaderText="Start" />
                    <telerik:GridBoundColumn DataField="CurrentValue" UniqueName="CurrentValue" HeaderText="Current" />
                    <telerik:GridBoundColumn DataField="TargetValue" UniqueName="TargetValue" HeaderText="Target" />
                    <telerik:GridBoundColumn DataField="KPI.Name" UniqueName="KPI" HeaderText="Company KPI" />
                </Columns>
            </MasterTableView>
        </telerik:RadGrid>
    </asp:Panel>
    <asp:EntityDataSource ID="EntityDataSourcePKPIs" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Personal_KPI"
        Include="KPI" Where="it.User_FK = @UserID">
        <WhereParameters>
            <asp:ControlParameter Name="UserID" ControlID="RadComboBoxEmployee" PropertyName="SelectedValue" Type="Int32" />
        </WhereParameters>
    </asp:EntityDataSource>
    <asp:EntityDataSource ID="EntityDataSourceKPIs" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="KPIs" />
</asp:Content>
