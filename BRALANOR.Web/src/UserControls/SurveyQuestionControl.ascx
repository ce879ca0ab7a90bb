<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="SurveyQuestionControl.ascx.cs" Inherits="BRALANOR.Web.UserControls.SurveyQuestionControl" %>
<p><asp:Label ID="LabelQuestion" runat="server" /></p>
<asp:RadioButtonList ID="RadioButtonListAnswers" runat="server" />
