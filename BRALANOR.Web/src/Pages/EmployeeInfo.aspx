<%@ Page Title="Employee" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="EmployeeInfo.aspx.cs" Inherits="BRALANOR.Web.Pages.EmployeeInfo" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2><asp:Label ID="Label1" runat="server" Text='<%# u.Firstname + " " + u.Lastname %>' /></h2>
    <p><asp:Label ID="Label2" runat="server" Text="Login:" /> <asp:Label ID="lablelogin" runat="server" Text='<%# u.Login %>' /></p>
    <p>E-mail: <%# u.Email %></p>
    <p>Employee number: <%# u.EmployeeID %></p>
    <p>Job position: <%# u.Job_Position %></p>
    <p>Photo: <telerik:RadUpload ID="uploadImage" runat="server" /> <asp:Button ID="ButtonUploadImage" runat="server" Text="Upload" OnClick="ButtonUploadImage_Click" /></p>
    <asp:Button ID="btnEdit" runat="server" Text="Edit" />
    <asp:Button ID="btnDelete" runat="server" Text="Delete" />
</asp:Content>
