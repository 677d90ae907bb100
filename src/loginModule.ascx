<%@ Control Language="C#" Inherits="Common_UserControls_loginModule" %>
<table id="tableLoginMod" runat="server">
    <tr><td>帳號</td><td><asp:TextBox ID="txtLOGINID" runat="server" /></td></tr>
    <tr><td>密碼</td><td><asp:TextBox ID="txtLOGINPWD" runat="server" TextMode="Password" /></td></tr>
</table>
<input type="hidden" id="hidPWD" runat="server" />
<input type="hidden" id="hidSystype" runat="server" />
<%= GetWarningIE6HTML() %>
<script type="text/javascript">
    $(document).ready(function () { <%= ConvenientLoginScript() %> });
</script>
