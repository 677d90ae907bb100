<%@ Page Language="C#" Inherits="ProjBasePage" %>
<%@ Register Src="~/loginModule.ascx" TagPrefix="uc" TagName="loginModule" %>
<form runat="server"><uc:loginModule ID="loginModule" runat="server" /></form>
[<%= loginModule.GetFromUrl() %>]
