<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="EmployeeGroupSelection.ascx.cs" Inherits="BRALANOR.Web.UserControls.Selections.EmployeeGroupSelection" %>
<telerik:RadAjaxLoadingPanel ID="RadAjaxLoadingPanel" runat="server" />
<telerik:RadAjaxPanel ID="panel" runat="server">
    <telerik:RadComboBox ID="RadComboBoxType" runat="server" AutoPostBack="true" OnSelectedIndexChanged="RadComboBoxType_SelectedIndexChanged">
        <Items>
            <telerik:RadComboBoxItem Text="All employees" Value="All" />
            <telerik:RadComboBoxItem Text="Department" Value="SBU" />
            <telerik:RadComboBoxItem Text="My group" Value="Group" />
            <telerik:RadComboBoxItem Text="Employee" Value="Employee" />
        </Items>
    </telerik:RadComboBox>
    <asp:Label ID="LabelAll" runat="server" Text="All employees" />
    <asp:Button ID="bb" runat="server" Text="Departments" OnClick="bb_Click" />
    <asp:PlaceHolder ID="PlaceHolderSBU" runat="server">
        <asp:Label ID="LabelInferior" runat="server" Text="With inferior departments" />
        <asp:CheckBox ID="CheckBoxInferiorSBUs" runat="server" AutoPostBack="true" OnCheckedChanged="CheckBoxInferiorSBUs_CheckedChanged" />
        <telerik:RadTreeView ID="RadTreeViewSBU" runat="server" DataSourceID="EntityDataSourceSBUs" DataFieldID="SBU_ID" DataFieldParentID="Superior_SBU_FK"
            DataTextField="Name" DataValueField="SBU_ID" OnNodeClick="RadTreeViewSBU_NodeClick" />
    </asp:PlaceHolder>
    <telerik:RadComboBox ID="RadComboBoxEmployee" runat="server" DataSourceID="EntityDataSourceUsers" DataTextField="Fullname" DataValueField="ID" EmptyMessage="Choose an employee"
        AutoPostBack="true" OnSelectedIndexChanged="RadComboBoxEmployee_SelectedIndexChanged" OnLoad="RadComboBoxEmployee_Load" />
    <table>
        <tr>
            <td><telerik:RadListBox ID="RadListBoxFiltered" runat="server" CheckBoxes="true" TransferToID="RadListBoxSelected" /></td>
            <td><telerik:RadListBox ID="RadListBoxSelected" runat="server" /></td>
        </tr>
    </table>
    <telerik:RadButton ID="RadButton1" runat="server" Text="Add checked" OnClick="RadButton1_Click" />
    <telerik:RadButton ID="RadButton2" runat="server" Text="Refresh" OnClick="RadButton2_Click" />
</telerik:RadAjaxPanel>
<asp:EntityDataSource ID="EntityDataSourceSBUs" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="SBUs" />
<asp:EntityDataSource ID="EntityDataSourceUsers" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Users" />
