<%@ Page Title="Assigned employees test" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="testeditFormEEE.aspx.cs" Inherits="BRALANOR.Web.Pages.working.testeditFormEEE" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <asp:Button ID="b" runat="server" Text="Show" OnClick="b_click" />
    <telerik:RadGrid ID="RadGridAlreadyAssignedEmployees" runat="server" AutoGenerateColumns="false">
        <MasterTableView DataKeyNames="ID" NoMasterRecordsText="No employees.">
            <Columns>
                <telerik:GridBoundColumn DataField="Fullname" UniqueName="Fullname" HeaderText="Employee" />
                <telerik:GridBoundColumn DataField="Email" UniqueName="Email" HeaderText="Email" />
            </Columns>
        </MasterTableView>
    </telerik:RadGrid>
</asp:Content>
