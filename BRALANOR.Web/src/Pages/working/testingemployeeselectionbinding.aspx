<%@ Page Title="Employee grid binding test" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="testingemployeeselectionbinding.aspx.cs" Inherits="BRALANOR.Web.Pages.working.testingemployeeselectionbinding" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <asp:PlaceHolder ID="PlaceHolderEmployees" runat="server">
        <asp:Button ID="b" runat="server" Text="Rebind" OnClick="b_Click" />
        <asp:Button ID="Button1" runat="server" Text="Button" />
    </asp:PlaceHolder>
    <asp:PlaceHolder ID="PlaceHolderGrid" runat="server">
        <telerik:RadGrid ID="RadGrid1" runat="server" AutoGenerateColumns="false" OnItemDataBound="RadGrid1_ItemDataBound">
            <MasterTableView DataKeyNames="ID" NoMasterRecordsText="No employee.">
                <Columns><telerik:GridBoundColumn DataField="Fullname" UniqueName="Fullname" HeaderText="Employee" /></Columns>
            </MasterTableView>
        </telerik:RadGrid>
    </asp:PlaceHolder>
    <asp:EntityDataSource ID="EntityDataSource1" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Users" />
</asp:Content>
