<%@ Page Title="Business target wizard" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="newWizardBT.aspx.cs" Inherits="BRALANOR.Web.Pages.working.newWizardBT" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <telerik:RadFormDecorator ID="RadFormDecorator1" runat="server" />
    <asp:Wizard ID="paramWizard" runat="server">
        <WizardSteps>
            <asp:WizardStep ID="WizardStep1" runat="server" Title="Business target">Business target</asp:WizardStep>
            <asp:WizardStep ID="WizardStep2" runat="server" Title="Solutions">Solutions</asp:WizardStep>
            <asp:WizardStep ID="WizardStep3" runat="server" Title="Measures">Measures</asp:WizardStep>
            <asp:WizardStep ID="WizardStep4" runat="server" Title="Summary">Summary</asp:WizardStep>
        </WizardSteps>
    </asp:Wizard>
</asp:Content>
