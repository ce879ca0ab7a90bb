<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="RatingBar.ascx.cs" Inherits="BRALANOR.Web.UserControls.Ratings.RatingBar" %>
<telerik:RadRating ID="ratingBar" runat="server" ItemCount="5" />
