<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="EmployerSelection.ascx.cs" Inherits="BRALANOR.Web.UserControls.EmployerSelection" %>
<telerik:RadComboBox ID="RadComboBox1" runat="server" DataSourceID="EntityDataSourceEmployees" DataTextField="Fullname" DataValueField="ID"
    EnableLoadOnDemand="true" OnItemsRequested="RadComboBox1_ItemsRequested" />
<asp:EntityDataSource ID="EntityDataSourceEmployees" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Users" />
