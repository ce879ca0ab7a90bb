<%@ Page Title="List box transfer" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="TestListboxTransfer.aspx.cs" Inherits="BRALANOR.Web.Pages.working.TestListboxTransfer" %>
<%@ Register Src="~/UserControls/Selections/EmployeeGroupSelection.ascx" TagPrefix="uc" TagName="EmployeeGroupSelection" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <asp:Button ID="Button1" runat="server" Text="1" /> <asp:Button ID="Button2" runat="server" Text="2" OnClick="Button2_Click" />
    <asp:Button ID="Button3" runat="server" Text="3" /> <asp:Button ID="Button4" runat="server" Text="4" />
    <asp:Button ID="Button5" runat="server" Text="5" /> <asp:Button ID="Button6" runat="server" Text="6" />
    <asp:Button ID="Button7" runat="server" Text="7" /> <asp:Button ID="Button12" runat="server" Text="12" />
    <asp:Button ID="Button13" runat="server" Text="13" />
    <telerik:RadTextBox ID="RadTextBox1" runat="server" />
    <telerik:RadListBox ID="RadListBox1" runat="server" AllowTransfer="true" TransferToID="RadListBox2" />
    <telerik:RadListBox ID="RadListBox2" runat="server" AllowTransfer="true" TransferToID="RadListBox3" />
    <telerik:RadListBox ID="RadListBox3" runat="server" />
    <uc:EmployeeGroupSelection ID="ds" runat="server" />
</asp:Content>
