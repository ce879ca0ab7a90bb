<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="PersonalCS.ascx.cs" Inherits="BRALANOR.Web.UserControls.PersonalCS" %>
<asp:Label ID="LabelBusinessTarget" runat="server" Text="Business target:" />
<telerik:RadTextBox ID="RadTextBoxBusinessTarget" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidatorBusinessTarget" runat="server" ControlToValidate="RadTextBoxBusinessTarget" ErrorMessage="Enter the business target." Text="*" />
<asp:ValidationSummary ID="validationSummary" runat="server" />
<telerik:RadButton ID="nextButton" runat="server" Text="Next" OnClick="nextButton_Click" />
