<%@ Page Title="My personal KPIs" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="personaltabneide.aspx.cs" Inherits="BRALANOR.Web.Pages.working.personaltabneide" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <telerik:RadGrid ID="RadGridPersonalKPIs" runat="server" DataSourceID="EntityDataSourcePersonalKPIs" AutoGenerateColumns="false"
        OnUpdateCommand="RadGridPersonalKPIs_UpdateCommand" OnDeleteCommand="RadGridPersonalKPIs_DeleteCommand" OnItemDataBound="RadGridPersonalKPIs_ItemDataBound">
        <MasterTableView DataKeyNames="Personal_KPI_ID">
            <Columns>
                <telerik:GridEditCommandColumn UniqueName="Edit" />
                <telerik:GridBoundColumn DataField="Name" UniqueName="Name" HeaderText="Name" />
                <telerik:GridBoundColumn DataField="Measure" UniqueName="Measure" HeaderText="Measure" />
                <telerik:GridBoundColumn DataField="StartValue" UniqueName="StartValue" HeaderText="Start" />
                <telerik:GridBoundColumn DataField="CurrentValue" UniqueName="CurrentValue" HeaderText="Current" />
                <telerik:GridBoundColumn DataField="TargetValue" UniqueName="TargetValue" HeaderText="Target" />
                <telerik:GridButtonColumn CommandName="Delete" Text="Delete" UniqueName="Delete" />
            </Columns>
            <EditFormSettings EditFormType="WebUserControl" UserControlName="~/UserControls/Details/PKPIDetails.ascx" />
        </MasterTableView>
    </telerik:RadGrid>
    <asp:EntityDataSource ID="EntityDataSourcePersonalKPIs" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Personal_KPI" Where="it.User_FK = @UserID">
        <WhereParameters><asp:SessionParameter Name="UserID" SessionField="loggedUserID" Type="Int32" /></WhereParameters>
    </asp:EntityDataSource>
    <asp:EntityDataSource ID="EntityDataSourceKPIs" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="KPIs" />
</asp:Content>
