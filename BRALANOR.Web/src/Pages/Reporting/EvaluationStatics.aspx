<%@ Page Title="Evaluation statistics" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="EvaluationStatics.aspx.cs" Inherits="BRALANOR.Web.Pages.Reporting.EvaluationStatistics" %>
<%@ Register Src="~/UserControls/Selections/EvaluationSelection.ascx" TagPrefix="uc" TagName="EvaluationSelection" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Evaluation statistics</h2>
    <uc:EvaluationSelection ID="EvalSelection" runat="server" />
    <h3>Categories</h3>
    <telerik:RadGrid ID="RadGridCategories" runat="server" AutoGenerateColumns="false">
        <MasterTableView>
            <Columns>
                <telerik:GridBoundColumn DataField="Category" UniqueName="Category" HeaderText="Category" />
                <telerik:GridBoundColumn DataField="Count" UniqueName="Count" HeaderText="Answers" />
                <telerik:GridBoundColumn DataField="Average" UniqueName="Average" HeaderText="Average" DataFormatString="{0:0.##}" />
                <telerik:GridBoundColumn DataField="Min" UniqueName="Min" HeaderText="Lowest" />
                <telerik:GridBoundColumn DataField="Max" UniqueName="Max" HeaderText="Highest" />
            </Columns>
        </MasterTableView>
    </telerik:RadGrid>
    <h3>Competencies</h3>
    <telerik:RadGrid ID="RadGridCompetencies" runat="server" AutoGenerateColumns="false">
        <MasterTableView>
            <Columns>
                <telerik:GridBoundColumn DataField="Competency" UniqueName="Competency" HeaderText="Competency" />
                <telerik:GridBoundColumn DataField="Category" UniqueName="Category" HeaderText="Category" />
                <telerik:GridBoundColumn DataField="Count" UniqueName="Count" HeaderText="Answers" />
                <telerik:GridBoundColumn DataField="Average" UniqueName="Average" HeaderText="Average" DataFormatString="{0:0.##}" />
                <telerik:GridBoundColumn DataField="Min" UniqueName="Min" HeaderText="Lowest" />
                <telerik:GridBoundColumn DataField="Max" UniqueName="Max" HeaderText="Highest" />
            </Columns>
        </MasterTableView>
    </telerik:RadGrid>
</asp:Content>
