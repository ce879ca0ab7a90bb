<%@ Page Title="Cascading KPIs" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="CascadingKPI.aspx.cs" Inherits="BRALANOR.Web.Pages.BSC_Setup.Manager.CascadingKPI" %>
<%@ Register Src="~/UserControls/Details/DetailsKPI.ascx" TagPrefix="uc" TagName="DetailsKPI" %>
<%@ Register Src="~/UserControls/Selections/EmployeeGroupSelection.ascx" TagPrefix="uc" TagName="EmployeeGroupSelection" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Cascading KPIs</h2>
    <telerik:RadGrid ID="RadGrid1" runat="server" DataSourceID="EntityDataSourceKPIs" AutoGenerateColumns="false" OnItemCommand="RadGrid1_ItemCommand">
        <MasterTableView DataKeyNames="KPI_ID">
            <Columns>
                <telerik:GridButtonColumn CommandName="Select" Text="Select" UniqueName="Select" />
                <telerik:GridBoundColumn DataField="Name" UniqueName="Name" HeaderText="KPI" />
                <telerik:GridBoundColumn DataField="Perspective.Name" UniqueName="Perspective" HeaderText="Perspective" />
                <telerik:GridBoundColumn DataField="Measure" UniqueName="Measure" HeaderText="Measure" />
            </Columns>
        </MasterTableView>
    </telerik:RadGrid>
    <asp:Panel ID="PanelCascade" runat="server" Visible="false">
        <uc:DetailsKPI ID="dkpi" runat="server" />
        <asp:Label ID="Label" runat="server" Text="Personal KPIs linked to this KPI:" />
        <telerik:RadGrid ID="RadGridPKPIs" runat="server" AutoGenerateColumns="false" OnNeedDataSource="RadGridPKPIs_NeedDataSource">
            <MasterTableView>
                <Columns>
                    <telerik:GridBoundColumn DataField="Name" UniqueName="Name" HeaderText="Personal KPI" />
                    <telerik:GridBoundColumn DataField="User.Fullname" UniqueName="User" HeaderText="Employee" />
                </Columns>
            </MasterTableView>
        </telerik:RadGrid>
        <uc:EmployeeGroupSelection ID="EGS" runat="server" />
        <telerik:RadButton ID="RadButtonCreateLink" runat="server" Text="Create personal KPIs" OnClick="RadButtonCreateLink_Click" />
    </asp:Panel>
    <asp:EntityDataSource ID="EntityDataSourceKPIs" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="KPIs" Include="Perspective" />
    <asp:EntityDataSource ID="EntityDataSourcePerspectives" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Perspectives" />
    <asp:EntityDataSource ID="EntityDataSourcePKPIs" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Personal_KPI" />
</asp:Content>
