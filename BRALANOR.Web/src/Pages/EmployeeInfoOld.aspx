<%@ Page Title="Employee" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="EmployeeInfoOld.aspx.cs" Inherits="BRALANOR.Web.Pages.EmployeeInfoOld" %>
<%@ Register Src="~/UserControls/EmployeeTabs/TrainingTab.ascx" TagPrefix="uc" TagName="TrainingTab" %>
<%@ Register Src="~/UserControls/EmployeeTabs/EvaluationTab.ascx" TagPrefix="uc" TagName="EvaluationTab" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2><asp:Label ID="lb" runat="server" Text="Employee" /></h2>
    <telerik:RadBinaryImage ID="RadBinaryImage1" runat="server" />
    <table>
        <tr><td><asp:Label ID="LabelEmployeeName" runat="server" Text="Name:" /></td><td><asp:Label ID="EmployeeName" runat="server" Text='<%# selectedUser.Firstname + " " + selectedUser.Lastname %>' /></td></tr>
        <tr><td><asp:Label ID="Label1" runat="server" /></td><td><asp:Label ID="Label2" runat="server" /></td></tr>
        <tr><td><asp:Label ID="LabelEmployeeNumber" runat="server" Text="Employee number:" /></td><td><asp:Label ID="EmployeeNumber" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label3" runat="server" /></td><td><asp:Label ID="Label4" runat="server" /></td></tr>
        <tr><td><asp:Label ID="LabelJobTitle" runat="server" Text="Job title:" /></td><td><asp:Label ID="JobTitle" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label6" runat="server" /></td><td><asp:Label ID="Label7" runat="server" /></td></tr>
        <tr><td><asp:Label ID="LabelDepartment" runat="server" Text="Department:" /></td><td><asp:Label ID="Department" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label9" runat="server" /></td><td><asp:Label ID="Label10" runat="server" /></td></tr>
    </table>
    <p>Photo: <telerik:RadUpload ID="RadUpload1" runat="server" /> <telerik:RadButton ID="RadButtonUploadImage" runat="server" Text="Upload" OnClick="RadButtonUploadImage_Click" /></p>
    <telerik:RadTabStrip ID="RadTabStrip1" runat="server" MultiPageID="RadMultiPage1" SelectedIndex="0">
        <Tabs>
            <telerik:RadTab Text="Training" PageViewID="RadPageView1" />
            <telerik:RadTab Text="Notes" PageViewID="RadPageView2" />
            <telerik:RadTab Text="Other" PageViewID="RadPageView3" />
            <telerik:RadTab Text="Evaluation" PageViewID="RadPageView4" />
        </Tabs>
    </telerik:RadTabStrip>
    <telerik:RadMultiPage ID="RadMultiPage1" runat="server" SelectedIndex="0">
        <telerik:RadPageView ID="RadPageView1" runat="server"><uc:TrainingTab ID="tt" runat="server" /></telerik:RadPageView>
        <telerik:RadPageView ID="RadPageView2" runat="server"><asp:Label ID="Label5" runat="server" /></telerik:RadPageView>
        <telerik:RadPageView ID="RadPageView3" runat="server" />
        <telerik:RadPageView ID="RadPageView4" runat="server"><uc:EvaluationTab ID="et" runat="server" /></telerik:RadPageView>
    </telerik:RadMultiPage>
</asp:Content>
