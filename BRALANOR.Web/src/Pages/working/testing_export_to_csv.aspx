<%@ Page Title="Export to CSV test" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="testing_export_to_csv.aspx.cs" Inherits="BRALANOR.Web.Pages.working.testing_export_to_csv" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <telerik:RadGrid ID="RadGrid1" runat="server" DataSourceID="EntityDataSourceVymazat" AutoGenerateColumns="false">
        <ExportSettings FileName="Users" OpenInNewWindow="true" />
        <MasterTableView DataKeyNames="ID" CommandItemDisplay="Top" CommandItemSettings-ShowAddNewRecordButton="false" CommandItemSettings-ShowExportToCsvButton="true">
            <Columns>
                <telerik:GridBoundColumn DataField="Login" UniqueName="Login" HeaderText="Login" />
                <telerik:GridBoundColumn DataField="Fullname" UniqueName="Fullname" HeaderText="Name" />
                <telerik:GridBoundColumn DataField="Email" UniqueName="Email" HeaderText="Email" />
            </Columns>
        </MasterTableView>
    </telerik:RadGrid>
    <asp:EntityDataSource ID="EntityDataSourceVymazat" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Users" />
</asp:Content>
