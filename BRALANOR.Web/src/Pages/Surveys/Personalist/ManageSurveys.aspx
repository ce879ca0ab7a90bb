<%@ Page Title="Manage surveys" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="ManageSurveys.aspx.cs" Inherits="BRALANOR.Web.Pages.Surveys.Personalist.ManageSurveys" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Surveys</h2>
    <telerik:RadGrid ID="RadGridSurveys" runat="server" DataSourceID="EntityDataSourceSurveys" AutoGenerateColumns="false"
        OnItemCommand="RadGridSurveys_ItemCommand" OnItemDataBound="RadGridSurveys_ItemDataBound">
        <MasterTableView DataKeyNames="ID" CommandItemDisplay="Top" CommandItemSettings-AddNewRecordText="Add survey" NoMasterRecordsText="No surveys">
            <Columns>
                <telerik:GridBoundColumn DataField="Name" UniqueName="Name" HeaderText="Name" />
                <telerik:GridBoundColumn DataField="CreationDate" UniqueName="CreationDate" HeaderText="Created" DataFormatString="{0:d}" />
                <telerik:GridBoundColumn DataField="NumberOfEmployees" UniqueName="NumberOfEmployees" HeaderText="Employees" />
                <telerik:GridCheckBoxColumn DataField="Started" UniqueName="Started" HeaderText="Started" />
                <telerik:GridCheckBoxColumn DataField="Finished" UniqueName="Finished" HeaderText="Finished" />
                <telerik:GridButtonColumn CommandName="Preview" Text="Preview" UniqueName="Preview" />
                <telerik:GridButtonColumn CommandName="Start" Text="Start" UniqueName="StartCommand" />
                <telerik:GridButtonColumn CommandName="Finish" Text="Finish" UniqueName="FinishCommand" />
                <telerik:GridButtonColumn CommandName="Delete" Text="Delete" UniqueName="Delete" />
            </Columns>
        </MasterTableView>
    </telerik:RadGrid>
    <asp:EntityDataSource ID="EntityDataSourceSurveys" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities"
        EntitySetName="Survey_Form" OrderBy="it.CreationDate DESC" />
</asp:Content>
