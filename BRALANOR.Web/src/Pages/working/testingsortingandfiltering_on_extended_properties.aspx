<%@ Page Title="Sorting and filtering test" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="testingsortingandfiltering_on_extended_properties.aspx.cs" Inherits="BRALANOR.Web.Pages.working.testingsortingandfiltering_on_extended_properties" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <telerik:RadGrid ID="RadGrid1" runat="server" AutoGenerateColumns="false" AllowSorting="true" AllowFilteringByColumn="true">
        <MasterTableView DataKeyNames="ID">
            <Columns>
                <telerik:GridBoundColumn DataField="Fullname" UniqueName="Fullname" HeaderText="Name" />
                <telerik:GridBoundColumn DataField="Email" UniqueName="Email" HeaderText="Email" />
            </Columns>
        </MasterTableView>
    </telerik:RadGrid>
    <asp:EntityDataSource ID="EntityDataSource1" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Users" />
</asp:Content>
