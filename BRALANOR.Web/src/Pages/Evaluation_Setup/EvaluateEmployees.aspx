<%@ Page Title="Evaluate employees" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="EvaluateEmployees.aspx.cs" Inherits="BRALANOR.Web.Pages.Evaluation_Setup.EvaluateEmployees" %>
<%@ Register Src="~/UserControls/Selections/EvaluationSelection.ascx" TagPrefix="uc" TagName="EvaluationSelection" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Evaluate employees</h2>
    <uc:EvaluationSelection ID="EvalSelection" runat="server" OnEvaluationSelectedIndexChanged="EvaluationSelectedIndexChanged" />
    <asp:Panel ID="PanelGrids" runat="server" Visible="false">
        <h3><asp:Label ID="Label1" runat="server" Text="Interview needed" /></h3>
        <telerik:RadGrid ID="RadGridInterviewNeeded" runat="server" AutoGenerateColumns="false" OnItemCommand="RadGridInterviewNeeded_ItemCommand">
            <MasterTableView DataKeyNames="ID" NoMasterRecordsText="No employee waits for an interview.">
                <Columns>
                    <telerik:GridBoundColumn DataField="User.Fullname" UniqueName="Employee" HeaderText="Employee" />
                    <telerik:GridBoundColumn DataField="User.SBU.Name" UniqueName="Department" HeaderText="Department" />
                    <telerik:GridButtonColumn CommandName="Interview" Text="Interview" UniqueName="Interview" />
                </Columns>
            </MasterTableView>
        </telerik:RadGrid>
        <h3><asp:Label ID="LabelToEvaluate" runat="server" Text="To evaluate" /></h3>
        <telerik:RadGrid ID="RadGridNotEvaluatedEmployees" runat="server" AutoGenerateColumns="false" OnItemCommand="RadGridNotEvaluatedEmployees_ItemCommand">
            <MasterTableView DataKeyNames="ID" NoMasterRecordsText="No employee waits for an evaluation.">
                <Columns>
                    <telerik:GridBoundColumn DataField="User.Fullname" UniqueName="Employee" HeaderText="Employee" />
                    <telerik:GridBoundColumn DataField="User.SBU.Name" UniqueName="Department" HeaderText="Department" />
                    <telerik:GridBoundColumn DataField="DateFilled" UniqueName="DateFilled" HeaderText="Interview" DataFormatString="{0:d}" />
                    <telerik:GridButtonColumn CommandName="Select" Text="Evaluate" UniqueName="Select" />
                </Columns>
            </MasterTableView>
        </telerik:RadGrid>
        <h3><asp:Label ID="LabelAlreadyEvaluated" runat="server" Text="Evaluated" /></h3>
        <telerik:RadGrid ID="RadGridEvaluatedEmployees" runat="server" AutoGenerateColumns="false" OnItemCommand="RadGridEvaluatedEmployees_ItemCommand" OnItemDataBound="RadGridEvaluatedEmployees_ItemDataBound">
            <MasterTableView DataKeyNames="ID" NoMasterRecordsText="No employee is evaluated yet.">
                <Columns>
                    <telerik:GridBoundColumn DataField="ID" UniqueName="ID" Visible="false" />
                    <telerik:GridBoundColumn DataField="User.Fullname" UniqueName="Employee" HeaderText="Employee" />
                    <telerik:GridBoundColumn DataField="User.SBU.Name" UniqueName="Department" HeaderText="Department" />
                    <telerik:GridBoundColumn DataField="DateEvaluated" UniqueName="DateEvaluated" HeaderText="Evaluated" DataFormatString="{0:d}" />
                    <telerik:GridButtonColumn CommandName="View" Text="View" UniqueName="View" />
                    <telerik:GridButtonColumn CommandName="Delete" Text="Reset" UniqueName="Delete" ConfirmText="Delete this evaluation?" />
                </Columns>
            </MasterTableView>
        </telerik:RadGrid>
    </asp:Panel>
</asp:Content>
