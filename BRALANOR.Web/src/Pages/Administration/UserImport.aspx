<%@ Page Title="Import users" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="UserImport.aspx.cs" Inherits="BRALANOR.Web.Pages.Administration.UserImport" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Import users</h2>
    <asp:Panel ID="PanelInstuctions" runat="server">
        <p>Upload a CSV file whose first line names these columns:</p>
        <asp:Label ID="LabelInstructions" runat="server" />
        <asp:ImageButton ID="ImageButtonZip" runat="server" AlternateText="Download instructions and a sample file (zip)" OnClick="ImageButtonZip_Click" />
    </asp:Panel>
    <asp:Panel ID="PanelUploadControls" runat="server">
        <telerik:RadUpload ID="RadUploadCSV" runat="server" InitialFileInputsCount="1" />
        <telerik:RadButton ID="ButtonShowPreview" runat="server" Text="Preview" OnClick="ButtonShowPreview_Click" />
    </asp:Panel>
    <asp:Panel ID="PanelPreview" runat="server" Visible="false">
        <h3><asp:Literal ID="LiteralPreview" runat="server" /></h3>
        <telerik:RadGrid ID="RadGridPreview" runat="server" AutoGenerateColumns="true" />
        <telerik:RadButton ID="RadButtonConfirmUpload" runat="server" Text="Import" OnClick="RadButtonConfirmUpload_Click" />
    </asp:Panel>
    <asp:Panel ID="PanelSuccess" runat="server" Visible="false">
        <p><asp:Literal ID="LiteralSuccess" runat="server" /></p>
    </asp:Panel>
    <asp:Panel ID="PanelErrors" runat="server" Visible="false">
        <p><asp:Literal ID="LiteralErrors" runat="server" Text="These rows were not imported:" /></p>
        <telerik:RadGrid ID="RadGridErrors" runat="server" AutoGenerateColumns="true" />
        <telerik:RadButton ID="RadButtonExportCSV" runat="server" Text="Export as CSV" OnClick="RadButtonExportCSV_Click" />
    </asp:Panel>
</asp:Content>
