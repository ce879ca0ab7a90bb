<%@ Page Title="Personal KPI bonuses" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="TopPKPIsEmployees.aspx.cs" Inherits="BRALANOR.Web.Pages.Reporting.TopPKPIsEmployees" %>
<%@ Register Src="~/UserControls/Selections/EvaluationSelection.ascx" TagPrefix="uc" TagName="EvaluationSelection" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Personal KPI bonuses</h2>
    <uc:EvaluationSelection ID="EvalSelection" runat="server" />
    <asp:Label ID="LabelNoPKPIs" runat="server" Visible="false" Text="This evaluation rewards no personal KPIs." />
    <asp:Panel ID="PanelRewards" runat="server" Visible="false">
        <p><asp:Label ID="LabelBonusForPKPIs" runat="server" Text="Bonus for personal KPIs:" />
            <telerik:RadNumericTextBox ID="RadNumericTextBoxCurrentBonusForPKPIs" runat="server" ReadOnly="true" /></p>
        <p><asp:Label ID="LabelNumberOfEvaluatedEmployees" runat="server" Text="Evaluated employees:" />
            <telerik:RadNumericTextBox ID="RadNumericTextBoxNumberOfEvaluatedEmployees" runat="server" ReadOnly="true" NumberFormat-DecimalDigits="0" /></p>
        <p><asp:Label ID="LabelBonusPerEmployee" runat="server" Text="Bonus per employee:" />
            <telerik:RadNumericTextBox ID="RadNumericTextBoxBonusPerEmployee" runat="server" ReadOnly="true" /></p>
        <h3><asp:Label ID="LabelPKPIs" runat="server" Text="Bonus per employee by personal KPI score" /></h3>
        <telerik:RadGrid ID="RadGridPKPIs" runat="server" AutoGenerateColumns="false" OnItemDataBound="RadGridPKPIs_ItemDataBound">
            <MasterTableView ShowFooter="true">
                <Columns>
                    <telerik:GridBoundColumn DataField="Fullname" UniqueName="Fullname" HeaderText="Employee" />
                    <telerik:GridBoundColumn DataField="PKPI" UniqueName="PKPI" HeaderText="Personal KPI score (%)" />
                    <telerik:GridTemplateColumn UniqueName="Bonus" HeaderText="Bonus">
                        <ItemTemplate><telerik:RadNumericTextBox ID="RadNumericTextBoxBonus" runat="server" ReadOnly="true" Value='<%# Eval("Bonus") %>' /></ItemTemplate>
                        <FooterTemplate><telerik:RadNumericTextBox ID="RadNumericTextBoxTotalBonus" runat="server" ReadOnly="true" /></FooterTemplate>
                    </telerik:GridTemplateColumn>
                </Columns>
            </MasterTableView>
        </telerik:RadGrid>
    </asp:Panel>
</asp:Content>
