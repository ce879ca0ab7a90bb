<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="Measures.ascx.cs" Inherits="BRALANOR.Web.UserControls.WizardBusinessTarget.Measures" %>
<asp:Label ID="LabelSolution1" runat="server" Text="Measure:" />
<telerik:RadTextBox ID="RadTextBoxSolution1" runat="server" />
<telerik:RadButton ID="nextButton" runat="server" Text="Next" OnClick="nextButton_Click" />
