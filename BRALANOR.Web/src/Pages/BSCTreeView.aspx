<%@ Page Title="Scorecard tree" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="BSCTreeView.aspx.cs" Inherits="BRALANOR.Web.Pages.BSCTreeView" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Scorecard tree</h2>
    <telerik:RadAjaxPanel ID="RadAjaxPanel1" runat="server">
        <telerik:RadTreeList ID="RadTreeList1" runat="server" DataKeyNames="ID" ParentDataKeyNames="ParentID" AutoGenerateColumns="false"
            OnNeedDataSource="RadTreeList1_NeedDataSource" OnDataBound="RadTreeList1_DataBound" OnItemDataBound="RadTreeList1_ItemDataBound">
            <Columns>
                <telerik:TreeListBoundColumn DataField="Name" UniqueName="Name" HeaderText="Name" />
                <telerik:TreeListBoundColumn DataField="Persp" UniqueName="Persp" HeaderText="Perspective" />
                <telerik:TreeListTemplateColumn UniqueName="Image">
                    <ItemTemplate><asp:Image ID="img" runat="server" /></ItemTemplate>
                </telerik:TreeListTemplateColumn>
            </Columns>
        </telerik:RadTreeList>
    </telerik:RadAjaxPanel>
    <asp:EntityDataSource ID="EntityDataSource1" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Perspectives" />
    <asp:EntityDataSource ID="EntityDataSourceKPIs" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="KPIs" />
</asp:Content>
