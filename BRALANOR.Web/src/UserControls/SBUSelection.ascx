<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="SBUSelection.ascx.cs" Inherits="BRALANOR.Web.UserControls.SBUSelection" %>
<telerik:RadAjaxLoadingPanel ID="RadAjaxLoadingPanel1" runat="server" />
<telerik:RadAjaxPanel ID="RadAjaxPanel1" runat="server" LoadingPanelID="RadAjaxLoadingPanel1">
    <asp:Label ID="LabelNode" runat="server" Text="New department:" AssociatedControlID="RadTextBoxNode" />
    <telerik:RadTextBox ID="RadTextBoxNode" runat="server" />
    <telerik:RadButton ID="RadButtonAddNode" runat="server" Text="Add" OnClick="AddButton_Click" />
    <asp:Button ID="Button1" runat="server" Text="Refresh" OnClick="Button1_Click" />
    <telerik:RadTreeView ID="RadTreeView1" runat="server" DataSourceID="EntityDataSourceSBUs" DataFieldID="SBU_ID" DataFieldParentID="Superior_SBU_FK"
        DataTextField="Name" DataValueField="SBU_ID" OnNodeClick="RadTreeView1_NodeClick" />
    <p>Selected: <asp:Label ID="name" runat="server" /></p>
    <telerik:RadTextBox ID="RadTextBoxPhone" runat="server" Visible="false" />
    <telerik:RadTextBox ID="RadTextBoxEmail" runat="server" Visible="false" />
    <telerik:RadButton ID="RadButtonUpdate" runat="server" Visible="false" />
    <telerik:RadButton ID="RadButtonDeleteNode" runat="server" Text="Delete with subdepartments" OnClick="RadButtonDeleteNode_Click" ValidationGroup="DeleteRequiresSelection" />
    <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="RadTreeView1" ValidationGroup="DeleteRequiresSelection" EnableClientScript="false" Text="Select a department first." />
</telerik:RadAjaxPanel>
<asp:EntityDataSource ID="EntityDataSourceSBUs" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="SBUs" OrderBy="it.SBU_ID" />
