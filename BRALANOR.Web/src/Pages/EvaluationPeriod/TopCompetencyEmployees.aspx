<%@ Page Title="Top competencies" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="TopCompetencyEmployees.aspx.cs" Inherits="BRALANOR.Web.Pages.EvaluationPeriod.TopCompetencyEmployees" %>
<%@ Register Src="~/UserControls/Selections/EvaluationSelection.ascx" TagPrefix="uc" TagName="EvaluationSelection" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Competency bonus</h2>
    <uc:EvaluationSelection ID="EvalSelection" runat="server" />
    <asp:Label ID="LabelNoCompetencyReward" runat="server" Text="This evaluation period gives no competency bonus." Visible="false" />
    <asp:Label ID="LabelToFewEmployees" runat="server" Text="Too few employees." Visible="false" />
    <asp:HiddenField ID="HiddenFieldBottom" runat="server" />
    <asp:HiddenField ID="HiddenFieldTop" runat="server" />
    <asp:HiddenField ID="HiddenFieldCurrent" runat="server" />
    <asp:Panel ID="PanelRewards" runat="server" Visible="false">
        <div><asp:Label ID="LabelBonusCompetencies" runat="server" Text="Bonus for competencies:" /> <telerik:RadNumericTextBox ID="RadNumericTextBoxBonusCompetencies" runat="server" ReadOnly="true" /></div>
        <div><asp:Label ID="LabelNumberOfEmployees2" runat="server" Text="Employees:" /> <telerik:RadNumericTextBox ID="RadNumericTextBoxNumberOfEmployees2" runat="server" ReadOnly="true" /></div>
        <div><asp:Label ID="LabelBonusPerEmployee2" runat="server" Text="Bonus per employee:" /> <telerik:RadNumericTextBox ID="RadNumericTextBoxBonusPerEmployee2" runat="server" ReadOnly="true" /></div>
        <div><asp:Label ID="LabelCompetencyPossibleBonus" runat="server" Text="Highest possible bonus:" /> <telerik:RadNumericTextBox ID="RadNumericTextBoxCompetencyPossibleBonus" runat="server" ReadOnly="true" /></div>
        <h3><asp:Label ID="LabelCompetencies" runat="server" Text="Best employees in competencies" /></h3>
        <telerik:RadGrid ID="RadGridCompetencies" runat="server" AutoGenerateColumns="false" OnItemDataBound="RadGridCompetencies_ItemDataBound">
            <MasterTableView ShowFooter="true">
                <Columns>
                    <telerik:GridBoundColumn DataField="Fullname" UniqueName="Fullname" HeaderText="Employee" />
                    <telerik:GridBoundColumn DataField="Score" UniqueName="Score" HeaderText="Average score" />
                    <telerik:GridTemplateColumn UniqueName="LabelBonus" HeaderText="Bonus">
                        <ItemTemplate><asp:Label ID="LabelBonus" runat="server" Text='<%# Eval("Bonus") %>' /></ItemTemplate>
                    </telerik:GridTemplateColumn>
                </Columns>
            </MasterTableView>
        </telerik:RadGrid>
    </asp:Panel>
</asp:Content>
