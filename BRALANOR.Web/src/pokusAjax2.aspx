<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="pokusAjax2.aspx.cs" Inherits="BRALANOR.Web.pokusAjax2" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Try AJAX 2</title></head>
<body>
    <form id="form1" runat="server">

    </form>
</body>
</html>
