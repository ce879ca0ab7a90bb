<%@ Page Title="Tree list edit form test" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="TestingRadTreeListUserControlEdit.aspx.cs" Inherits="BRALANOR.Web.Pages.working.TestingRadTreeListUserControlEdit" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <telerik:RadTreeList ID="RadTreeList1" runat="server" DataKeyNames="ID" ParentDataKeyNames="ParentID" AutoGenerateColumns="false" OnNeedDataSource="RadTreeList1_NeedDataSource">
        <Columns>
            <telerik:TreeListBoundColumn DataField="Name" UniqueName="Name" HeaderText="Name" />
            <telerik:TreeListBoundColumn DataField="ItemType" UniqueName="ItemType" HeaderText="Type" />
            <telerik:TreeListBoundColumn DataField="Weight" UniqueName="Weight" HeaderText="Weight" />
            <telerik:TreeListBoundColumn DataField="Current" UniqueName="Current" HeaderText="Current" />
            <telerik:TreeListEditCommandColumn UniqueName="Edit" />
        </Columns>
        <EditFormSettings EditFormType="WebUserControl" UserControlName="~/UserControls/Details/KPIProgressDetails_new.ascx" />
    </telerik:RadTreeList>
    <asp:EntityDataSource ID="EntityDataSource1" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="KPIs" />
</asp:Content>
