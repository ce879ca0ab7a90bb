<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="BonusSettings.ascx.cs" Inherits="BRALANOR.Web.UserControls.Evaluation.BonusSettings" %>
<asp:PlaceHolder ID="PlaceholderSlider" runat="server">
    <div><asp:Label ID="LabelDivideBonus" runat="server" Text="Split of the bonus (% for competencies):" />
    <asp:Label ID="LabelSoft" runat="server" Text="competencies" />
    <telerik:RadSlider ID="RadSliderBonus" runat="server" MinimumValue="0" MaximumValue="100" SmallChange="1" Value="50" />
    <asp:Label ID="LabelHard" runat="server" Text="personal KPIs" /></div>
</asp:PlaceHolder>
