<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="pokus.aspx.cs" Inherits="BRALANOR.Web.pokusSM" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Try</title></head>
<body>
    <form id="form1" runat="server">

    </form>
</body>
</html>
