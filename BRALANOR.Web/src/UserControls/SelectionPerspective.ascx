<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="SelectionPerspective.ascx.cs" Inherits="BRALANOR.Web.UserControls.SelectionPerspective" %>
<telerik:RadComboBox ID="RadComboBox1" runat="server" DataSourceID="EntityDataSourcePerspectives" DataTextField="Name" DataValueField="Perspective_ID" />
<asp:EntityDataSource ID="EntityDataSourcePerspectives" runat="server" ContextTypeName="BRALANOR.Core.DataAccessLayer.BSCEntities" EntitySetName="Perspectives" />
