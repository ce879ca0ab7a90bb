<%@ Page Title="Business target wizard" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="WizardBusinessTarget.aspx.cs" Inherits="BRALANOR.Web.Pages.WizardBusinessTarget" %>
<%@ Register Src="~/UserControls/SelectionPerspective.ascx" TagPrefix="uc" TagName="SelectionPerspective" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <telerik:RadAjaxLoadingPanel ID="RadAjaxLoadingPanel1" runat="server" />
    <telerik:RadAjaxPanel ID="RadAjaxPanel1" runat="server" LoadingPanelID="RadAjaxLoadingPanel1">
    <asp:Label ID="LabelActiveIndex" runat="server" Visible="false" />
    <asp:Wizard ID="Wizard1" runat="server" SkipLinkText="" HeaderText="<h2>Business target</h2>" OnNextButtonClick="Wizard1_NextButtonClick" OnFinishButtonClick="Wizard1_FinishButtonClick" OnActiveStepChanged="Wizard1_ActiveStepChanged">
        <SideBarTemplate>
            <asp:DataList ID="SideBarList" runat="server" OnPreRender="LoadSideBar">
                <ItemTemplate><asp:LinkButton ID="SideBarButton" runat="server" /></ItemTemplate>
            </asp:DataList>
            <asp:Label ID="SideBarInfo" runat="server" OnInit="InitSideBarLbl" />
        </SideBarTemplate>
        <WizardSteps>
            <asp:WizardStep runat="server" Title="Business target">
                <asp:Label ID="Label1" runat="server" Text="Business target:" />
                <telerik:RadTextBox ID="RadTextBoxBusinessTarget" runat="server" />
            </asp:WizardStep>
            <asp:WizardStep runat="server" Title="Solutions">
                Business solutions:<br />
                <telerik:RadTextBox ID="RadTextBox2" runat="server" /><br />
                <telerik:RadTextBox ID="RadTextBox3" runat="server" /><br />
                <telerik:RadTextBox ID="RadTextBox4" runat="server" /><br />
                <telerik:RadTextBox ID="RadTextBox5" runat="server" /><br />
                <telerik:RadTextBox ID="RadTextBox6" runat="server" /><br />
            </asp:WizardStep>
            <asp:WizardStep runat="server" Title="Measures">
                <asp:Table ID="TableMeasures" runat="server">
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label1Solution" runat="server" Text="Solution" /></asp:TableCell><asp:TableCell><asp:Label ID="Label1Measures" runat="server" Text="Measure" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="LabelSolution1" runat="server" /></asp:TableCell><asp:TableCell><telerik:RadTextBox ID="RadTextBoxMeasure1" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label2" runat="server" /></asp:TableCell><asp:TableCell><telerik:RadTextBox ID="RadTextBox7" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label3" runat="server" /></asp:TableCell><asp:TableCell><telerik:RadTextBox ID="RadTextBox8" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label4" runat="server" /></asp:TableCell><asp:TableCell><telerik:RadTextBox ID="RadTextBox9" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label5" runat="server" /></asp:TableCell><asp:TableCell><telerik:RadTextBox ID="RadTextBox10" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label6" runat="server" /></asp:TableCell><asp:TableCell><telerik:RadTextBox ID="RadTextBox11" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label19" runat="server" /></asp:TableCell><asp:TableCell><telerik:RadTextBox ID="RadTextBox18" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label20" runat="server" /></asp:TableCell><asp:TableCell><telerik:RadTextBox ID="RadTextBox19" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label21" runat="server" /></asp:TableCell><asp:TableCell><telerik:RadTextBox ID="RadTextBox20" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label22" runat="server" /></asp:TableCell><asp:TableCell><telerik:RadTextBox ID="RadTextBox21" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label23" runat="server" /></asp:TableCell><asp:TableCell><telerik:RadTextBox ID="RadTextBox22" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label24" runat="server" /></asp:TableCell><asp:TableCell><telerik:RadTextBox ID="RadTextBox23" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label25" runat="server" /></asp:TableCell><asp:TableCell><telerik:RadTextBox ID="RadTextBox24" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label26" runat="server" /></asp:TableCell><asp:TableCell><telerik:RadTextBox ID="RadTextBox25" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label27" runat="server" /></asp:TableCell><asp:TableCell><telerik:RadTextBox ID="RadTextBox26" runat="server" /></asp:TableCell></asp:TableRow>
                </asp:Table>
            </asp:WizardStep>
            <asp:WizardStep ID="WizardStep1" runat="server" Title="Perspectives">
                <asp:Table ID="TablePerspectives" runat="server">
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label2Solution" runat="server" Text="Solution" /></asp:TableCell><asp:TableCell><asp:Label ID="Label2Measures" runat="server" Text="Measure" /></asp:TableCell><asp:TableCell><asp:Label ID="Label2Perspective" runat="server" Text="Perspective" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label7" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="Label13" runat="server" /></asp:TableCell><asp:TableCell><uc:SelectionPerspective ID="SelectionPerspective1" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label8" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="Label9" runat="server" /></asp:TableCell><asp:TableCell><uc:SelectionPerspective ID="SelectionPerspective2" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label12" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="Label14" runat="server" /></asp:TableCell><asp:TableCell><uc:SelectionPerspective ID="SelectionPerspective3" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label15" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="Label16" runat="server" /></asp:TableCell><asp:TableCell><uc:SelectionPerspective ID="SelectionPerspective4" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label17" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="Label18" runat="server" /></asp:TableCell><asp:TableCell><uc:SelectionPerspective ID="SelectionPerspective5" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label28" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="Label29" runat="server" /></asp:TableCell><asp:TableCell><uc:SelectionPerspective ID="SelectionPerspective6" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label30" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="Label31" runat="server" /></asp:TableCell><asp:TableCell><uc:SelectionPerspective ID="SelectionPerspective7" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label32" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="Label33" runat="server" /></asp:TableCell><asp:TableCell><uc:SelectionPerspective ID="SelectionPerspective8" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label34" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="Label35" runat="server" /></asp:TableCell><asp:TableCell><uc:SelectionPerspective ID="SelectionPerspective9" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label36" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="Label37" runat="server" /></asp:TableCell><asp:TableCell><uc:SelectionPerspective ID="SelectionPerspective10" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label38" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="Label39" runat="server" /></asp:TableCell><asp:TableCell><uc:SelectionPerspective ID="SelectionPerspective11" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label40" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="Label41" runat="server" /></asp:TableCell><asp:TableCell><uc:SelectionPerspective ID="SelectionPerspective12" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label42" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="Label43" runat="server" /></asp:TableCell><asp:TableCell><uc:SelectionPerspective ID="SelectionPerspective13" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label44" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="Label45" runat="server" /></asp:TableCell><asp:TableCell><uc:SelectionPerspective ID="SelectionPerspective14" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label10" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="Label11" runat="server" /></asp:TableCell><asp:TableCell><uc:SelectionPerspective ID="SelectionPerspective15" runat="server" /></asp:TableCell></asp:TableRow>
                </asp:Table>
            </asp:WizardStep>
            <asp:WizardStep runat="server" Title="Summary" StepType="Finish">
                <asp:Label ID="LabelSummaryBusinessTarget" runat="server" Text="Business target:" /> <asp:Label ID="SummaryBusinessTarget" runat="server" />
                <asp:Table ID="TableSummary" runat="server">
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label46" runat="server" Text="Solution" /></asp:TableCell><asp:TableCell><asp:Label ID="Label47" runat="server" Text="Measure" /></asp:TableCell><asp:TableCell><asp:Label ID="Label48" runat="server" Text="Perspective" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label49" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="Label50" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="LabelPerspective1" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label51" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="Label52" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="LabelPerspective2" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label53" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="Label54" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="LabelPerspective3" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label55" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="Label56" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="LabelPerspective4" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label57" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="Label58" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="LabelPerspective5" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label59" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="Label60" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="LabelPerspective6" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label61" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="Label62" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="LabelPerspective7" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label63" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="Label64" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="LabelPerspective8" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label65" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="Label66" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="LabelPerspective9" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label67" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="Label68" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="LabelPerspective10" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label69" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="Label70" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="LabelPerspective11" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label71" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="Label72" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="LabelPerspective12" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label73" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="Label74" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="LabelPerspective13" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label75" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="Label76" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="LabelPerspective14" runat="server" /></asp:TableCell></asp:TableRow>
                    <asp:TableRow><asp:TableCell><asp:Label ID="Label77" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="Label78" runat="server" /></asp:TableCell><asp:TableCell><asp:Label ID="LabelPerspective15" runat="server" /></asp:TableCell></asp:TableRow>
                </asp:Table>
            </asp:WizardStep>
            <asp:WizardStep runat="server" Title="Saved" StepType="Complete">
                <asp:Label ID="LabelResult" runat="server" />
                <telerik:RadButton ID="RadButtonCreateNewTarget" runat="server" Text="Create a new target" OnClick="RadButtonCreateNewTarget_Click" />
                <telerik:RadButton ID="RadButtonShowProgress" runat="server" Text="Show progress" OnClick="RadButtonShowProgress_Click" />
            </asp:WizardStep>
        </WizardSteps>
    </asp:Wizard>
    </telerik:RadAjaxPanel>
</asp:Content>
