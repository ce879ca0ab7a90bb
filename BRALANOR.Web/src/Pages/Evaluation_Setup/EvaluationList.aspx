<%@ Page Title="Evaluations" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="EvaluationList.aspx.cs" Inherits="BRALANOR.Web.Pages.Evaluation_Setup.EvaluationList" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Evaluations</h2>
    <telerik:RadGrid ID="RadGrid1" runat="server" DataSourceID="EntityDataSourceEvaluations" AutoGenerateColumns="false" OnItemCommand="RadGrid1_ItemCommand">
        <MasterTableView DataKeyNames="ID" CommandItemDisplay="Top" CommandItemSettings-AddNewRecordText="Add evaluation">
            <Columns>
                <telerik:GridBoundColumn DataField="Name" UniqueName="Name" HeaderText="Name" />
                <telerik:GridBoundColumn DataField="StartDate" UniqueName="StartDate" HeaderText="Start" DataFormatString="{0:d}" />
                <telerik:GridBoundColumn DataField="EndDate" UniqueName="EndDate" HeaderText="End" DataFormatString="{0:d}" />
                <telerik:GridEditCommandColumn UniqueName="Edit" />
            </Columns>
        </MasterTableView>
    </telerik:RadGrid>
    <telerik:RadButton ID="btnNewEntry" runat="server" Text="New entry" OnClick="btnNewEntry_Click" />
    <asp:EntityDataSource ID="EntityDataSourceEvaluations" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Evaluation_Period" />
</asp:Content>
