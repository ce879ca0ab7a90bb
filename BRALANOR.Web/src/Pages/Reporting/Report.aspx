<%@ Page Title="Report" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Report.aspx.cs" Inherits="BRALANOR.Web.Pages.Reporting.Report" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <rsweb:ReportViewer ID="MyReportViewer" runat="server" ProcessingMode="Remote">
        <ServerReport ReportServerUrl="http://localhost/ReportServer" ReportPath="/BRALANOR/" />
    </rsweb:ReportViewer>
</asp:Content>
