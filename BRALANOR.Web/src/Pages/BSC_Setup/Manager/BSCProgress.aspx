<%@ Page Title="Scorecard progress" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="BSCProgress.aspx.cs" Inherits="BRALANOR.Web.Pages.BSC_Setup.Manager.BSCProgress" %>
<%@ Register Src="~/UserControls/Details/DetailsKPI.ascx" TagPrefix="uc" TagName="DetailsKPI" %>
<%@ Register Src="~/UserControls/Details/KPIProgressDetails.ascx" TagPrefix="uc" TagName="KPIProgressDetails" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Scorecard progress</h2>
    <telerik:RadAjaxLoadingPanel ID="RadAjaxLoadingPanel1" runat="server" />
    <telerik:RadAjaxPanel ID="RadAjaxPanel1" runat="server" LoadingPanelID="RadAjaxLoadingPanel1">
        <telerik:RadCalendar ID="RadCalendar1" runat="server" AutoPostBack="true" OnSelectionChanged="RadCalendar1_SelectionChanged" OnDayRender="Calendar1_DayRender" />
        <asp:Panel ID="PanelWarning" runat="server">
            <asp:Label ID="LabelWeightsWarning" runat="server" />
            <telerik:RadButton ID="RadButtonAssignWeights" runat="server" Text="Assign even weights" OnClick="RadButtonAssignWeights_Click" />
        </asp:Panel>
        <telerik:RadTreeList ID="RadTreeList1" runat="server" DataKeyNames="ID" ParentDataKeyNames="ParentID" AutoGenerateColumns="false"
            OnNeedDataSource="RadTreeList1_NeedDataSource" OnItemDataBound="RadTreeList1_ItemDataBound" OnItemCommand="RadTreeList1_ItemCommand" OnUpdateCommand="RadTreeList1_UpdateCommand">
            <Columns>
                <telerik:TreeListTemplateColumn UniqueName="NameColumn" HeaderText="Name">
                    <ItemTemplate><asp:Image ID="img" runat="server" /><%# Eval("Name") %></ItemTemplate>
                </telerik:TreeListTemplateColumn>
                <telerik:TreeListBoundColumn DataField="OrigID" UniqueName="ID" Visible="false" />
                <telerik:TreeListBoundColumn DataField="ItemType" UniqueName="ItemType" HeaderText="Type" />
                <telerik:TreeListBoundColumn DataField="Weight" UniqueName="Weight" HeaderText="Weight" />
                <telerik:TreeListBoundColumn DataField="Progress" UniqueName="Progress" HeaderText="Progress %" />
                <telerik:TreeListBoundColumn DataField="Performance" UniqueName="Performance" HeaderText="Performance %" />
                <telerik:TreeListBoundColumn DataField="Start" UniqueName="Start" HeaderText="Start" />
                <telerik:TreeListBoundColumn DataField="Current" UniqueName="Current" HeaderText="Current" />
                <telerik:TreeListBoundColumn DataField="Target" UniqueName="Target" HeaderText="Target" />
                <telerik:TreeListBoundColumn DataField="Min" UniqueName="Min" HeaderText="Min" />
                <telerik:TreeListBoundColumn DataField="Max" UniqueName="Max" HeaderText="Max" />
                <telerik:TreeListButtonColumn CommandName="Select" Text="Chart" UniqueName="Select" />
                <telerik:TreeListEditCommandColumn UniqueName="Edit" />
            </Columns>
            <EditFormSettings EditFormType="Template">
                <FormTemplate>
                    Weight <telerik:RadNumericTextBox ID="RadNumericTextBoxWeight" runat="server" NumberFormat-DecimalDigits="0" DbValue='<%# Eval("Weight") %>' />
                    Start <telerik:RadNumericTextBox ID="RadNumericTextBoxStartValue" runat="server" DbValue='<%# Eval("Start") %>' />
                    Target <telerik:RadNumericTextBox ID="RadNumericTextBoxTargetValue" runat="server" DbValue='<%# Eval("Target") %>' />
                    Current <telerik:RadNumericTextBox ID="RadNumericTextBoxCurrentValue" runat="server" DbValue='<%# Eval("Current") %>' />
                    Min <telerik:RadNumericTextBox ID="RadNumericTextBoxMin" runat="server" DbValue='<%# Eval("Min") %>' />
                    Max <telerik:RadNumericTextBox ID="RadNumericTextBoxMax" runat="server" DbValue='<%# Eval("Max") %>' />
                    <telerik:RadButton ID="RadButtonUpdate" runat="server" Text="Save" CommandName="Update" />
                    <telerik:RadButton ID="RadButtonCancel" runat="server" Text="Cancel" CommandName="Cancel" />
                </FormTemplate>
            </EditFormSettings>
        </telerik:RadTreeList>
        <telerik:RadChart ID="RadChart1" runat="server" DefaultType="Line" Width="600px">
            <PlotArea>
                <MarkedZones>
                    <telerik:ChartMarkedZone />
                    <telerik:ChartMarkedZone />
                </MarkedZones>
            </PlotArea>
        </telerik:RadChart>
    </telerik:RadAjaxPanel>
    <uc:DetailsKPI ID="DKPI" runat="server" Visible="false" />
    <uc:KPIProgressDetails ID="KPIPD" runat="server" Visible="false" />
</asp:Content>
