<%@ Page Title="Assign employees" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="AssignEmployeeEvaluation_new.aspx.cs" Inherits="BRALANOR.Web.Pages.Evaluation_Setup.Personalist.AssignEmployeeEvaluation_new" %>
<%@ Register Src="~/UserControls/Selections/EvaluationSelection.ascx" TagPrefix="uc" TagName="EvaluationSelection" %>
<%@ Register Src="~/UserControls/Selections/EmployeeGroupSelection.ascx" TagPrefix="uc" TagName="EmployeeGroupSelection" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Assign employees to an evaluation</h2>
    <telerik:RadAjaxLoadingPanel ID="RadAjaxLoadingPanel1" runat="server" />
    <telerik:RadAjaxPanel ID="RadAjaxPanel1" runat="server">
        <uc:EvaluationSelection ID="EvalSelection" runat="server" />
        <uc:EmployeeGroupSelection ID="EGS" runat="server" />
        <telerik:RadButton ID="RadButtonPreviewUsers" runat="server" Text="Show selected employees" OnClick="RadButtonPreviewUsers_Click" />
        <asp:Panel ID="PanelAssignNewEmployees" runat="server" Visible="false">
            <h3><asp:Label ID="LabelToAssignEmployees" runat="server" Text="Employees to assign" /></h3>
            <asp:Label ID="LabelFullname" runat="server" Text="Employee," /> <asp:Label ID="LabelDepartment" runat="server" Text="department," /> <asp:Label ID="Label1" runat="server" Text="evaluator" />
            <asp:PlaceHolder ID="PlaceHolderAssignNew" runat="server" />
        </asp:Panel>
        <asp:Panel ID="PanelConfirm" runat="server">
            <telerik:RadButton ID="RadButtonConfirm" runat="server" Text="Assign" OnClick="RadButtonConfirm_Click" />
            <asp:Label ID="LabelError" runat="server" />
        </asp:Panel>
        <asp:Panel ID="PanelAlreadyAssignedEmployees" runat="server">
            <h3><asp:Label ID="Label5" runat="server" Text="Assigned employees" /></h3>
            <telerik:RadGrid ID="RadGridAlreadyAssignedEmployees" runat="server" DataSourceID="EntityDataSourceEEEs" AutoGenerateColumns="false" OnUpdateCommand="RadGridAlreadyAssignedEmployees_UpdateCommand">
                <MasterTableView DataKeyNames="ID" EditMode="InPlace">
                    <Columns>
                        <telerik:GridBoundColumn DataField="User.Fullname" UniqueName="Employee" HeaderText="Employee" ReadOnly="true" />
                        <telerik:GridBoundColumn DataField="User.SBU.Name" UniqueName="Department" HeaderText="Department" ReadOnly="true" />
                        <telerik:GridTemplateColumn UniqueName="Evaluator" HeaderText="Evaluator">
                            <ItemTemplate><%# Eval("User1.Fullname") %></ItemTemplate>
                            <EditItemTemplate>
                                <telerik:RadComboBox ID="RadComboBoxEvaluator" runat="server" DataSourceID="EntityDataSourceUsers" DataTextField="Fullname" DataValueField="ID"
                                    SelectedValue='<%# Bind("Evaluator_FK") %>' OnSelectedIndexChanged="Pokus" />
                            </EditItemTemplate>
                        </telerik:GridTemplateColumn>
                        <telerik:GridEditCommandColumn UniqueName="Edit" EditText="Change evaluator" />
                    </Columns>
                </MasterTableView>
            </telerik:RadGrid>
        </asp:Panel>
    </telerik:RadAjaxPanel>
    <asp:EntityDataSource ID="EntityDataSourceEEEs" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Evaluation_Evaluator_Employee"
        Include="User.SBU,User1" Where="it.Evaluation_FK = @EvalID">
        <WhereParameters>
            <asp:ControlParameter Name="EvalID" ControlID="EvalSelection$RadComboBoxEvaluations" PropertyName="SelectedValue" Type="Int32" />
        </WhereParameters>
    </asp:EntityDataSource>
    <asp:EntityDataSource ID="EntityDataSourceUsers" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Users" />
    <asp:EntityDataSource ID="EntityDataSourceDepartments" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="SBUs" />
    <asp:EntityDataSource ID="EntityDataSourceEvaluations" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Evaluation_Period" />
</asp:Content>
