<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="SelectEmployer.ascx.cs" Inherits="BRALANOR.Web.UserControls.SelectEmployer" %>
<telerik:RadAjaxLoadingPanel ID="RadAjaxLoadingPanel1" runat="server" />
<telerik:RadAjaxPanel ID="RadAjaxPanel1" runat="server" LoadingPanelID="RadAjaxLoadingPanel1">
    <asp:Label ID="LabelDepartment" runat="server" Text="Department:" />
    <telerik:RadComboBox ID="RadComboBoxDepartment" runat="server" DataSourceID="EntityDataSourceDepartment" DataTextField="Name" DataValueField="SBU_ID"
        EmptyMessage="All departments" AutoPostBack="true" OnSelectedIndexChanged="RadComboBoxDepartment_SelectedIndexChanged" />
    <asp:Label ID="LabelEmployee" runat="server" Text="Employee:" />
    <telerik:RadComboBox ID="RadComboBoxEmployee" runat="server" DataTextField="Fullname" DataValueField="ID"
        OnItemsRequested="RadComboBoxProduct_ItemsRequested" />
</telerik:RadAjaxPanel>
<asp:EntityDataSource ID="EntityDataSourceEmployees" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Users" />
<asp:EntityDataSource ID="EntityDataSourceDepartment" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="SBUs" OrderBy="it.Name" />
