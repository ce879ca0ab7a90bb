<%@ Page Title="Employee photo" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="EmployeeAddDelete.aspx.cs" Inherits="BRALANOR.Web.Pages.EmployeeAddDelete" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2><asp:Label ID="EmployeeName" runat="server" Text='<%# selectedUser.Firstname + " " + selectedUser.Lastname %>' /></h2>
    <telerik:RadBinaryImage ID="RadBinaryImage1" runat="server" />
    <p>Photo: <telerik:RadUpload ID="RadUpload1" runat="server" /> <telerik:RadButton ID="RadButtonUploadImage" runat="server" Text="Upload" OnClick="RadButtonUploadImage_Click" /></p>
</asp:Content>
