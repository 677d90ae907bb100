<%@ Page Language="C#" Inherits="ProjBasePage" %>
<%@ Register Src="~/loginModule.ascx" TagPrefix="uc" TagName="loginModule" %>
<form runat="server"><uc:loginModule runat="server" Visible="false" /></form>
