<%@ Page Language="C#" Inherits="ProjBasePage" %>
<%@ Register Src="~/loginModule.ascx" TagPrefix="uc" TagName="loginModule" %>
<% Context.User = new System.Security.Principal.GenericPrincipal(new System.Security.Principal.GenericIdentity("test"), null); %>
<form runat="server"><uc:loginModule runat="server" /></form>
