<%@ Page Title="My photo" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="UserInfo.aspx.cs" Inherits="BRALANOR.Web.Pages.UserInfo" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <telerik:RadAjaxManagerProxy ID="RadAjaxManagerProxy1" runat="server" />
    <h2><asp:Label ID="LabelName" runat="server" Text="My photo" /> <asp:Label ID="LavelEmployeeName" runat="server" /></h2>
    <telerik:RadBinaryImage ID="RadBinaryImage1" runat="server" />
    <asp:Label ID="Label1" runat="server" /><asp:Label ID="Label2" runat="server" /><asp:Label ID="Label3" runat="server" />
    <asp:Label ID="Label4" runat="server" /><asp:Label ID="Label5" runat="server" /><asp:Label ID="Label6" runat="server" />
    <p><asp:Label ID="LavelRadUpload" runat="server" Text="New photo:" /> <telerik:RadUpload ID="RadUpload1" runat="server" />
        <telerik:RadButton ID="RadButtonUploadImage" runat="server" Text="Upload" OnClick="RadButtonUploadImage_Click" /></p>
    <p><asp:Label ID="Label8" runat="server" Text="Or a file:" /> <asp:FileUpload ID="FileUpload1" runat="server" />
        <asp:Button ID="uploadImage" runat="server" Text="Upload file" OnClick="uploadImage_Click" /></p>
</asp:Content>
