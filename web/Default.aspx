<%@ Page Language="C#" %>
<%@ Import Namespace="System.Data" %>
<%@ Import Namespace="TelraTix.DataTblCtrlLayer" %>
<%@ Import Namespace="TelraTix.WebSysModule" %>
<script runat="server">
    // 由 App_Code/PostCodes.tblstru 生成的表类
    protected void Page_Load(object sender, EventArgs e)
    {
        ZS01NFPOST.TblStru where = new ZS01NFPOST.TblStru();
        where.PROVINCENAME = Request.QueryString["province"];
        DataSet ds = ZS01NFPOST.GetDataSetBy(where, ConfigInfo.CONNECTION_STRING);
        Table.Text = ZS01NFPOST.TableName;
        Rows.DataSource = ds;
        Rows.DataBind();
    }
</script>
<html>
<body>
    <form runat="server">
        <h1><asp:Literal ID="Table" runat="server" /></h1>
        <asp:GridView ID="Rows" runat="server" />
    </form>
</body>
</html>
