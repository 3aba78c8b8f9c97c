<%@ Page Language="C#" CodeFile="setalerts.aspx.cs" Inherits="Trading_SetAlerts" %>
<%@ Register TagPrefix="uc" TagName="SetAlerts" Src="SetAlertsUC.ascx" %>
<html>
<head><title>Set Alerts</title><%= strCSS %></head>
<body class="<%= IsTabletRequest ? "tablet" : IsMobileRequest ? "mobile" : "" %>">
<asp:ValidationSummary ID="vsOE" runat="server" />
<uc:SetAlerts ID="SAUC" runat="server" />
<script>var arrExAllowed = [<%= strExAllowed %>];</script>
</body>
</html>
