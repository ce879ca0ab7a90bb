<%@ Page Title="Tabs" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="TestTabaspx.aspx.cs" Inherits="BRALANOR.Web.Pages.TestTabaspx" %>
<%@ Register Src="~/UserControls/EmployeeTabs/EvaluationTab.ascx" TagPrefix="uc" TagName="EvaluationTab" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <telerik:RadTabStrip ID="RadTabStrip1" runat="server" MultiPageID="RadMultiPage1" SelectedIndex="0">
        <Tabs>
            <telerik:RadTab Text="One" PageViewID="RadPageView1" />
            <telerik:RadTab Text="Two" PageViewID="RadPageView2" />
            <telerik:RadTab Text="Three" PageViewID="RadPageView3" />
            <telerik:RadTab Text="Evaluation" PageViewID="RadPageView4" />
        </Tabs>
    </telerik:RadTabStrip>
    <telerik:RadMultiPage ID="RadMultiPage1" runat="server" SelectedIndex="0">
        <telerik:RadPageView ID="RadPageView1" runat="server"><asp:Label ID="l1" runat="server" Text="First tab" /></telerik:RadPageView>
        <telerik:RadPageView ID="RadPageView2" runat="server"><asp:Label ID="Label1" runat="server" Text="Second tab" /></telerik:RadPageView>
        <telerik:RadPageView ID="RadPageView3" runat="server" />
        <telerik:RadPageView ID="RadPageView4" runat="server"><uc:EvaluationTab ID="et" runat="server" /></telerik:RadPageView>
    </telerik:RadMultiPage>
</asp:Content>
