<%@ Page Title="Average competencies" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="AverageCompetencies.aspx.cs" Inherits="BRALANOR.Web.Pages.Reporting.AverageCompetencies" %>
<%@ Register Src="~/UserControls/Selections/EvaluationSelection.ascx" TagPrefix="uc" TagName="EvaluationSelection" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Average competencies</h2>
    <uc:EvaluationSelection ID="EvalSelection" runat="server" />
    <asp:Panel ID="PanelCharts" runat="server" Visible="false">
        <h3>Categories</h3>
        <telerik:RadChart ID="RadChartAverageCategories" runat="server">
            <Series><telerik:ChartSeries Name="% of maximum" Type="Bar" DataYColumn="Percent" /></Series>
            <PlotArea><XAxis DataLabelsColumn="Category" /></PlotArea>
        </telerik:RadChart>
        <telerik:RadGrid ID="RadGridCategories" runat="server" AutoGenerateColumns="false">
            <MasterTableView>
                <Columns>
                    <telerik:GridBoundColumn DataField="Category" UniqueName="Category" HeaderText="Category" />
                    <telerik:GridBoundColumn DataField="Average" UniqueName="Average" HeaderText="Average" DataFormatString="{0:0.##}" />
                    <telerik:GridBoundColumn DataField="Percent" UniqueName="Percent" HeaderText="% of maximum" DataFormatString="{0:0}" />
                </Columns>
            </MasterTableView>
        </telerik:RadGrid>
        <h3>Competencies</h3>
        <telerik:RadChart ID="RadChartCompetencies" runat="server">
            <Series><telerik:ChartSeries Name="% of maximum" Type="Bar" DataYColumn="Percent" /></Series>
            <PlotArea><XAxis DataLabelsColumn="Competency" /></PlotArea>
        </telerik:RadChart>
        <telerik:RadGrid ID="RadGridCompetencies" runat="server" AutoGenerateColumns="false">
            <MasterTableView>
                <Columns>
                    <telerik:GridBoundColumn DataField="Competency" UniqueName="Competency" HeaderText="Competency" />
                    <telerik:GridBoundColumn DataField="Category" UniqueName="Category" HeaderText="Category" />
                    <telerik:GridBoundColumn DataField="Average" UniqueName="Average" HeaderText="Average" DataFormatString="{0:0.##}" />
                    <telerik:GridBoundColumn DataField="Percent" UniqueName="Percent" HeaderText="% of maximum" DataFormatString="{0:0}" />
                </Columns>
            </MasterTableView>
        </telerik:RadGrid>
    </asp:Panel>
</asp:Content>
