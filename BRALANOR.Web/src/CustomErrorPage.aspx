<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CustomErrorPage.aspx.cs" Inherits="BRALANOR.Web.CustomErrorPage" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>BRALANOR - Error</title>
    <link href="Styles/Site.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <div class="header"><span class="title">BRALANOR</span></div>
    <div class="content">
        <h2>Sorry, something went wrong.</h2>
        <p>The page could not be shown. Please try again, or go back to the <a href="Default.aspx">home page</a>.</p>
    </div>
    </form>
</body>
</html>
