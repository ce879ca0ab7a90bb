<%@ Page Title="Business target wizard (tabs)" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="WizardBusinessTarget_jQuery1.aspx.cs" Inherits="BRALANOR.Web.Pages.WizardBusinessTarget_jQuery1" %>
<%@ Register Src="~/UserControls/PersonalCS.ascx" TagPrefix="uc" TagName="PersonalCS" %>
<%@ Register Src="~/UserControls/WizardBusinessTarget/Solutions.ascx" TagPrefix="uc" TagName="Solutions" %>
<%@ Register Src="~/UserControls/WizardBusinessTarget/Measures.ascx" TagPrefix="uc" TagName="Measures" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Business target wizard</h2>
    <telerik:RadTabStrip ID="RadTabStrip1" runat="server" MultiPageID="RadMultiPage1" SelectedIndex="0">
        <Tabs>
            <telerik:RadTab Text="Business target" PageViewID="BusinessTarget" />
            <telerik:RadTab Text="Solutions" PageViewID="Solutions" Enabled="false" />
            <telerik:RadTab Text="Measures" PageViewID="Measures" Enabled="false" />
            <telerik:RadTab Text="Summary" PageViewID="Summary" Enabled="false" />
        </Tabs>
    </telerik:RadTabStrip>
    <telerik:RadMultiPage ID="RadMultiPage1" runat="server" SelectedIndex="0">
        <telerik:RadPageView ID="BusinessTarget" runat="server"><uc:PersonalCS ID="PersonalCS1" runat="server" /></telerik:RadPageView>
        <telerik:RadPageView ID="Solutions" runat="server"><uc:Solutions ID="Solutions1" runat="server" /></telerik:RadPageView>
        <telerik:RadPageView ID="Measures" runat="server"><uc:Measures ID="Measures1" runat="server" /></telerik:RadPageView>
        <telerik:RadPageView ID="Summary" runat="server"><asp:Label ID="Label5" runat="server" Text="Summary" /></telerik:RadPageView>
    </telerik:RadMultiPage>
</asp:Content>
