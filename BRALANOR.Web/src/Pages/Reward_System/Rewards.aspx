<%@ Page Title="Rewards" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Rewards.aspx.cs" Inherits="BRALANOR.Web.Pages.Reward_System.Rewards" %>
<%@ Register Src="~/UserControls/Selections/EvaluationSelection.ascx" TagPrefix="uc" TagName="EvaluationSelection" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Rewards</h2>
    <uc:EvaluationSelection ID="EvalSelection" runat="server" />
    <asp:Panel ID="PanelRewards" runat="server" Visible="false">
        <h3><asp:Label ID="LabelCompetencies" runat="server" Text="Best employees in competencies" /></h3>
        <telerik:RadGrid ID="RadGridCompetencies" runat="server" AutoGenerateColumns="false">
            <MasterTableView NoMasterRecordsText="No competency evaluations.">
                <Columns>
                    <telerik:GridBoundColumn DataField="Fullname" UniqueName="Fullname" HeaderText="Employee" />
                    <telerik:GridBoundColumn DataField="Score" UniqueName="Score" HeaderText="Average score" />
                </Columns>
            </MasterTableView>
        </telerik:RadGrid>
    </asp:Panel>
</asp:Content>
