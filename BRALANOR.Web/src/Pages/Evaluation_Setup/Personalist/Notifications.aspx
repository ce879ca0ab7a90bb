<%@ Page Title="Notifications" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Notifications.aspx.cs" Inherits="BRALANOR.Web.Pages.Evaluation_Setup.Personalist.Notifications" %>
<%@ Register Src="~/UserControls/Selections/EvaluationSelection.ascx" TagPrefix="uc" TagName="EvaluationSelection" %>
<%@ Register Src="~/UserControls/Selections/EvalNotificationStartOrEnd.ascx" TagPrefix="uc" TagName="EvalNotificationStartOrEnd" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Notifications</h2>
    <uc:EvaluationSelection ID="EvalSelection" runat="server" />
    <asp:Panel ID="PanelNotifications" runat="server" Visible="false">
        <telerik:RadAjaxLoadingPanel ID="RadAjaxLoadingPanel1" runat="server" />
        <telerik:RadAjaxPanel ID="RadAjaxPanel1" runat="server">
            <telerik:RadGrid ID="RadGridNotifications" runat="server" DataSourceID="EntityDataSourceEvaluationNotifications" AutoGenerateColumns="false"
                OnUpdateCommand="RadGridNotifications_UpdateCommand" OnInsertCommand="RadGridNotifications_InsertCommand" OnDeleteCommand="RadGridNotifications_DeleteCommand">
                <MasterTableView DataKeyNames="ID" CommandItemDisplay="Top" CommandItemSettings-AddNewRecordText="Add reminder">
                    <Columns>
                        <telerik:GridBoundColumn DataField="DaysBefore" UniqueName="DaysBefore" HeaderText="Days before" />
                        <telerik:GridBoundColumn DataField="StartOrEnd" UniqueName="StartOrEnd" HeaderText="Start or end" />
                        <telerik:GridBoundColumn DataField="DateToSend" UniqueName="DateToSend" HeaderText="Send on" DataFormatString="{0:d}" />
                        <telerik:GridCheckBoxColumn DataField="Sent" UniqueName="Sent" HeaderText="Sent" />
                        <telerik:GridEditCommandColumn UniqueName="Edit" />
                        <telerik:GridButtonColumn CommandName="Delete" Text="Delete" UniqueName="Delete" />
                    </Columns>
                    <EditFormSettings EditFormType="Template">
                        <FormTemplate>
                            Send
                            <telerik:RadNumericTextBox ID="RadNumericTextBoxDays" runat="server" DbValue='<%# Eval("DaysBefore") %>' MinValue="0" NumberFormat-DecimalDigits="0" />
                            days
                            <uc:EvalNotificationStartOrEnd ID="EvaluationStartOrEnd" runat="server" PublicSelectedValue='<%# Eval("StartOrEnd") %>' />
                            <telerik:RadButton ID="RadButtonUpdate" runat="server" Text="Save" CommandName="Update" />
                            <telerik:RadButton ID="RadButtonCancel" runat="server" Text="Cancel" CommandName="Cancel" CausesValidation="false" />
                        </FormTemplate>
                    </EditFormSettings>
                </MasterTableView>
            </telerik:RadGrid>
        </telerik:RadAjaxPanel>
        <telerik:RadAjaxPanel ID="RadAjaxPanel2" runat="server">
            <telerik:RadButton ID="RadButtonSendNotifications" runat="server" Text="E-mail everyone assigned now" OnClick="RadButtonSendNotifications_Click" />
            <asp:Label ID="LabelStatus" runat="server" />
        </telerik:RadAjaxPanel>
    </asp:Panel>
    <asp:EntityDataSource ID="EntityDataSourceEvaluationNotifications" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities"
        EntitySetName="Evaluation_Notifications" Where="it.Evaluation_Period_FK = @PeriodID" OrderBy="it.DateToSend">
        <WhereParameters>
            <asp:ControlParameter Name="PeriodID" ControlID="EvalSelection$RadComboBoxEvaluations" PropertyName="SelectedValue" Type="Int32" />
        </WhereParameters>
    </asp:EntityDataSource>
</asp:Content>
