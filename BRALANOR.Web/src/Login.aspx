<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Login.aspx.cs" Inherits="BRALANOR.Web.Login" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>BRALANOR - Sign in</title>
    <link href="Styles/Site.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <div class="header"><span class="title">BRALANOR</span></div>
    <div class="content">
        <asp:Login ID="LoginBRALANOR" runat="server" OnLoad="LoginBRALANOR_Load" TitleText="Sign in"
            DisplayRememberMe="false" FailureText="Your sign-in was not successful. Please try again." />
    </div>
    </form>
</body>
</html>
