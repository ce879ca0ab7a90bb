<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="BusinessSolutionDetails.ascx.cs" Inherits="BRALANOR.Web.UserControls.Details.BusinessSolutionDetails" %>
<asp:Label ID="LabelName" runat="server" Text="Solution:" />
<telerik:RadTextBox ID="RadTextBoxSolution" runat="server" Text='<%# Eval("Solution") %>' />
<asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="RadTextBoxSolution" ErrorMessage="Enter the solution." />
<telerik:RadButton ID="Button1" runat="server" Text="Save" CommandName="Update" />
<telerik:RadButton ID="Button2" runat="server" Text="Cancel" CommandName="Cancel" CausesValidation="false" />
