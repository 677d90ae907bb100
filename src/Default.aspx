<%@ Page Language="C#" Inherits="ProjBasePage" %>
<%@ Register Src="~/loginModule.ascx" TagPrefix="uc" TagName="loginModule" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>登入</title>
    <script type="text/javascript" src="node_modules/jquery/dist/jquery.min.js"></script>
</head>
<body>
    <form runat="server">
        <uc:loginModule ID="loginModule" runat="server" />
    </form>
</body>
</html>
