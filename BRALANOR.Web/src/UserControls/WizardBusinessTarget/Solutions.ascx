<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="Solutions.ascx.cs" Inherits="BRALANOR.Web.UserControls.WizardBusinessTarget.Solutions" %>
<asp:Label ID="LabelSolution1" runat="server" Text="Solution:" />
<telerik:RadTextBox ID="RadTextBoxSolution1" runat="server" />
<telerik:RadButton ID="nextButton" runat="server" Text="Next" OnClick="nextButton_Click" />
