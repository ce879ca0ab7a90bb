<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="pokusAjax.aspx.cs" Inherits="BRALANOR.Web.pokusAjax" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Try AJAX</title></head>
<body>
    <form id="form1" runat="server">

    </form>
</body>
</html>
