<%@ Page Title="Employee" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="EmployeeInfo.aspx.cs" Inherits="BRALANOR.Web.Pages.UserPages.EmployeeInfo" %>
<%@ Register Src="~/UserControls/EmployeeTabs/PersonalKPIsTab.ascx" TagPrefix="uc" TagName="PersonalKPIsTab" %>
<%@ Register Src="~/UserControls/EmployeeTabs/TasksTab.ascx" TagPrefix="uc" TagName="TasksTab" %>
<%@ Register Src="~/UserControls/EmployeeTabs/EvaluationTab.ascx" TagPrefix="uc" TagName="EvaluationTab" %>
<%@ Register Src="~/UserControls/EmployeeTabs/PKPIsEvaluationTab.ascx" TagPrefix="uc" TagName="PKPIsEvaluationTab" %>
<%@ Register Src="~/UserControls/EmployeeTabs/SurveysTab.ascx" TagPrefix="uc" TagName="SurveysTab" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <asp:PlaceHolder ID="PlaceHolderEmployeeInfo" runat="server">
        <h2><asp:Label ID="lb" runat="server" Text='<%# selectedUser.Fullname %>' /></h2>
        <telerik:RadBinaryImage ID="RadBinaryImage1" runat="server" DataValue='<%# selectedUser.Photo %>' />
        <table>
            <tr><td><asp:Label ID="LabelEmployeeLogin" runat="server" Text="Login:" /></td><td><asp:Label ID="LabelCurrentEmployeeLogin" runat="server" Text='<%# selectedUser.Login %>' /></td></tr>
            <tr><td><asp:Label ID="LabelEmployeeNumber" runat="server" Text="Employee number:" /></td><td><asp:Label ID="LabelEmployeeCurrentNumber" runat="server" Text='<%# selectedUser.EmployeeID %>' /></td></tr>
            <tr><td><asp:Label ID="LabelPhone" runat="server" Text="Phone:" /></td><td><asp:Label ID="LabelCurrentPhone" runat="server" Text='<%# selectedUser.Phone %>' />
                <telerik:RadTextBox ID="RadTextBoxCurrentPhone" runat="server" Visible="false" Text='<%# selectedUser.Phone %>' /></td></tr>
            <tr><td><asp:Label ID="LabelEmail" runat="server" Text="E-mail:" /></td><td><asp:Label ID="LabelCurrentEmail" runat="server" Text='<%# selectedUser.Email %>' />
                <telerik:RadTextBox ID="RadTextBoxCurrentEmail" runat="server" Visible="false" Text='<%# selectedUser.Email %>' />
                <asp:RegularExpressionValidator ID="regexEmailValid" runat="server" ControlToValidate="RadTextBoxCurrentEmail" ValidationExpression="\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*" ErrorMessage="Invalid e-mail" EnableClientScript="false" /></td></tr>
            <tr><td><asp:Label ID="LabelJobPosition" runat="server" Text="Job position:" /></td><td><asp:Label ID="LabelCurrentJobPosition" runat="server" Text='<%# selectedUser.Job_Position %>' /></td></tr>
            <tr><td><asp:Label ID="LabelBirthday" runat="server" Text="Birthday:" /></td><td><asp:Label ID="LabelCurrentBirthday" runat="server" Text='<%# selectedUser.Birthdate == null ? "" : selectedUser.Birthdate.Value.ToShortDateString() %>' />
                <telerik:RadDatePicker ID="RadDatePickerCurrentBirthday" runat="server" Visible="false" /></td></tr>
            <tr><td><asp:Label ID="LabelDepartment" runat="server" Text="Department:" /></td><td><asp:Label ID="LabelCurrentDepartment" runat="server" Text='<%# selectedUser.SBU == null ? "" : selectedUser.SBU.Name %>' /></td></tr>
            <tr><td><asp:Label ID="LabelManager" runat="server" Text="Manager:" /></td><td><asp:LinkButton ID="LinkButtonManager" runat="server" OnClick="LinkButtonManager_Click" /></td></tr>
        </table>
        <telerik:RadUpload ID="RadUpload1" runat="server" Visible="false" />
        <telerik:RadButton ID="RadButtonUpdateInfo" runat="server" Text="Edit" Visible="false" OnClick="RadButtonUpdateInfo_Click" />
        <telerik:RadButton ID="RadButtonSave" runat="server" Text="Save" Visible="false" OnClick="RadButtonSave_Click" />
        <telerik:RadButton ID="RadButtonCancel" runat="server" Text="Cancel" Visible="false" CausesValidation="false" OnClick="RadButtonCancel_Click" />
    </asp:PlaceHolder>
    <telerik:RadTabStrip ID="RadTabStrip1" runat="server" MultiPageID="RadMultiPage1" SelectedIndex="0">
        <Tabs>
            <telerik:RadTab Text="Personal KPIs" PageViewID="RadPageView1" />
            <telerik:RadTab Text="Tasks" PageViewID="RadPageView2" />
            <telerik:RadTab Text="Evaluation" PageViewID="RadPageView4" />
            <telerik:RadTab Text="KPI evaluations" PageViewID="RadPageView3" />
            <telerik:RadTab Text="Surveys" PageViewID="RadPageView8" />
        </Tabs>
    </telerik:RadTabStrip>
    <telerik:RadAjaxLoadingPanel ID="RadAjaxLoadingPanel1" runat="server" />
    <telerik:RadAjaxPanel ID="RadAjaxPanel1" runat="server" LoadingPanelID="RadAjaxLoadingPanel1">
        <telerik:RadMultiPage ID="RadMultiPage1" runat="server" SelectedIndex="0">
            <telerik:RadPageView ID="RadPageView1" runat="server"><uc:PersonalKPIsTab ID="PKT" runat="server" /></telerik:RadPageView>
            <telerik:RadPageView ID="RadPageView2" runat="server"><uc:TasksTab ID="TT" runat="server" /></telerik:RadPageView>
            <telerik:RadPageView ID="RadPageView4" runat="server"><uc:EvaluationTab ID="et" runat="server" /></telerik:RadPageView>
            <telerik:RadPageView ID="RadPageView3" runat="server"><uc:PKPIsEvaluationTab ID="PET" runat="server" /></telerik:RadPageView>
            <telerik:RadPageView ID="RadPageView8" runat="server"><uc:SurveysTab ID="Surveys" runat="server" /></telerik:RadPageView>
        </telerik:RadMultiPage>
    </telerik:RadAjaxPanel>
</asp:Content>
