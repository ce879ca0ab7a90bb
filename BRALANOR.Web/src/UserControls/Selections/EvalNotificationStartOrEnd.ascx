<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="EvalNotificationStartOrEnd.ascx.cs" Inherits="BRALANOR.Web.UserControls.Selections.EvalNotificationStartOrEnd" %>
<telerik:RadComboBox ID="RadComboBoxStartOrEnd" runat="server" AppendDataBoundItems="true">
    <Items>
        <telerik:RadComboBoxItem Text="before the start" Value="Start" />
        <telerik:RadComboBoxItem Text="before the end" Value="End" />
    </Items>
</telerik:RadComboBox>
