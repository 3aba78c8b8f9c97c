<%-- Stand-in for the sign-in service: keeps a User made from the query string in the session. --%>
<%@ Page Language="C#" %>
<script runat="server">
    void Page_Load(object sender, EventArgs e)
    {
        Session["User"] = new FT.User { ExchangesAllowed = Request["ExchangesAllowed"], LoginAllowed = Request["LoginAllowed"], LstMCXSXFIMInstruments = new System.Collections.Generic.List<string>((Request["Instruments"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)) };
        Response.Redirect("~/src/setalerts.aspx?" + Request.QueryString);
    }
</script>
