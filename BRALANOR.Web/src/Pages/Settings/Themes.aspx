<%@ Page Title="Theme" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Themes.aspx.cs" Inherits="BRALANOR.Web.Pages.Settings.Themes" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Theme</h2>
    <telerik:RadComboBox ID="RadComboBoxTheme" runat="server" AutoPostBack="true" OnSelectedIndexChanged="RadComboBoxTheme_Changed">
        <Items>
            <telerik:RadComboBoxItem Text="Windows 7" Value="Windows7" />
            <telerik:RadComboBoxItem Text="Office 2007" Value="Office2007" />
            <telerik:RadComboBoxItem Text="Vista" Value="Vista" />
            <telerik:RadComboBoxItem Text="Black" Value="Black" />
            <telerik:RadComboBoxItem Text="Forest" Value="Forest" />
        </Items>
    </telerik:RadComboBox>
</asp:Content>
