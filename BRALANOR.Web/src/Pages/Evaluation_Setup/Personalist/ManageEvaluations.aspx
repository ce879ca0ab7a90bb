<%@ Page Title="Evaluation periods" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="ManageEvaluations.aspx.cs" Inherits="BRALANOR.Web.Pages.Evaluation_Setup.Personalist.ManageEvaluations" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Evaluation periods</h2>
    <telerik:RadGrid ID="RadGrid1" runat="server" DataSourceID="EntityDataSourceEvaluations" AutoGenerateColumns="false" OnItemCommand="RadGrid1_ItemCommand">
        <MasterTableView DataKeyNames="ID" CommandItemDisplay="Top" CommandItemSettings-AddNewRecordText="Add evaluation period">
            <Columns>
                <telerik:GridBoundColumn DataField="Name" UniqueName="Name" HeaderText="Name" />
                <telerik:GridBoundColumn DataField="StartDate" UniqueName="StartDate" HeaderText="Start" DataFormatString="{0:d}" />
                <telerik:GridBoundColumn DataField="EndDate" UniqueName="EndDate" HeaderText="End" DataFormatString="{0:d}" />
                <telerik:GridBoundColumn DataField="Status" UniqueName="Status" HeaderText="Status" />
                <telerik:GridEditCommandColumn UniqueName="Edit" EditText="Edit" />
                <telerik:GridButtonColumn CommandName="Select" Text="Open" UniqueName="Select" />
            </Columns>
        </MasterTableView>
    </telerik:RadGrid>
    <asp:EntityDataSource ID="EntityDataSourceEvaluations" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Evaluation_Period" OrderBy="it.StartDate DESC" />
</asp:Content>
