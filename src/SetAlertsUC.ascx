<%@ Control Language="C#" %>
<script runat="server">
    public void PopulateDataonPageLoad()
    {
        txtSymbol.Text = Request.QueryString["Symbol"];
    }
</script>
Symbol <asp:TextBox ID="txtSymbol" runat="server" />
