<%@ Page Title="Assign employees" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="AssignEmployeeEvaluation.aspx.cs" Inherits="BRALANOR.Web.Pages.Evaluation_Setup.AssignEmployeeEvaluation" %>
<%@ Register Src="~/UserControls/Selections/EmployeeGroupSelection.ascx" TagPrefix="uc" TagName="EmployeeGroupSelection" %>
<%@ Register Src="~/UserControls/Selections/EmployeeSimpleSelection.ascx" TagPrefix="uc" TagName="EmployeeSimpleSelection" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Assign employees to an evaluation</h2>
    <telerik:RadAjaxLoadingPanel ID="RadAjaxLoadingPanel1" runat="server" />
    <telerik:RadAjaxPanel ID="RadAjaxPanel1" runat="server">
        Evaluation period:
        <telerik:RadComboBox ID="RadComboBoxEvaluations" runat="server" AutoPostBack="true" OnSelectedIndexChanged="RadComboBoxEvaluations_SelectedIndexChanged"
            DataSourceID="EntityDataSourceEvaluations" DataTextField="Name" DataValueField="ID" AppendDataBoundItems="true">
            <Items><telerik:RadComboBoxItem Text="Choose an evaluation period" Value="0" /></Items>
        </telerik:RadComboBox>
        <asp:CheckBox ID="CheckBoxOmitFinished" runat="server" Text="Omit finished" />
        <uc:EmployeeGroupSelection ID="EGS" runat="server" Visible="false" />
        <telerik:RadButton ID="RadButtonAssignEmployees" runat="server" Text="Show selected employees" OnClick="RadButtonAssignEmployees_Click" />
        <asp:Panel ID="PanelNoManagerEmployees" runat="server">
            <asp:Label ID="Label1" runat="server" Text="Employees without a manager" />
            <telerik:RadGrid ID="RadGridNoManagerEmployees" runat="server" AutoGenerateColumns="false" OnItemCommand="RadGridNoManagerEmployees_ItemCommand">
                <MasterTableView DataKeyNames="ID" NoMasterRecordsText="None.">
                    <Columns>
                        <telerik:GridBoundColumn DataField="Fullname" UniqueName="Fullname" HeaderText="Employee" />
                        <telerik:GridBoundColumn DataField="SBU.Name" UniqueName="Department" HeaderText="Department" />
                        <telerik:GridTemplateColumn UniqueName="Evaluator_FK" HeaderText="Evaluator">
                            <ItemTemplate><uc:EmployeeSimpleSelection ID="es" runat="server" /></ItemTemplate>
                        </telerik:GridTemplateColumn>
                    </Columns>
                </MasterTableView>
            </telerik:RadGrid>
        </asp:Panel>
        <asp:Panel ID="PanelAssignNewEmployees" runat="server" Visible="false">
            <h3><asp:Label ID="LabelToAssignEmployees" runat="server" Text="Employees to assign (their manager evaluates them)" /></h3>
            <telerik:RadGrid ID="RadGridToAssignEmployees" runat="server" AutoGenerateColumns="false">
                <MasterTableView DataKeyNames="ID">
                    <Columns>
                        <telerik:GridBoundColumn DataField="Fullname" UniqueName="Fullname" HeaderText="Employee" />
                        <telerik:GridBoundColumn DataField="SBU.Name" UniqueName="Department" HeaderText="Department" />
                        <telerik:GridBoundColumn DataField="User2.Fullname" UniqueName="Manager" HeaderText="Manager" />
                    </Columns>
                </MasterTableView>
            </telerik:RadGrid>
            <telerik:RadButton ID="RadButtonAssign" runat="server" Text="Assign" OnClick="RadButtonAssign_Click" />
        </asp:Panel>
        <asp:Panel ID="PanelAlreadyAssignedEmployees" runat="server" Visible="false">
            <h3><asp:Label ID="LabelAlreadyAssignedEmployees" runat="server" Text="Assigned employees" /></h3>
            <telerik:RadGrid ID="RadGridAlreadyAssignedEmployees" runat="server" AutoGenerateColumns="false">
                <MasterTableView DataKeyNames="ID">
                    <Columns>
                        <telerik:GridBoundColumn DataField="Fullname" UniqueName="Fullname" HeaderText="Employee" />
                        <telerik:GridBoundColumn DataField="SBU.Name" UniqueName="Department" HeaderText="Department" />
                        <telerik:GridBoundColumn DataField="User2.Fullname" UniqueName="Manager" HeaderText="Manager" />
                    </Columns>
                </MasterTableView>
            </telerik:RadGrid>
        </asp:Panel>
    </telerik:RadAjaxPanel>
    <asp:EntityDataSource ID="EntityDataSourceEvaluations" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Evaluation_Period" />
</asp:Content>
