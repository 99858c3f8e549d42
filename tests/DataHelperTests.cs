/*
 * Tests BaseDataHelper and WebDataHelper against the shared database of the "Database" collection.
 * It covers parameterized inserts, queries, scalars and readers, transactions with rollback and
 * commit, catalog lookups for comments, defaults, unique columns, indexes and identity, deleting
 * by key, and the exception for failing SQL. The fixture lives for the whole collection, so rows
 * that one test writes stay visible to later tests. WebDataHelperKeysAndDelete empties
 * FLOW_USER_ROLE at its end.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using TelraTix.DBBase;
using TelraTix.WebSysModule;
using Xunit;

namespace Backend.Tests
{
    [Collection("Database")]
    public class DataHelperTests
    {
        private Database m_Db;

        public DataHelperTests(Database db)
        {
            m_Db = db;
        }

        [Fact]
        public void QueryScalarReaderAndNonQueryWithParameters()
        {
            string conn = m_Db.ConnectionString;
            // Each call to Parameters() builds new SqlParameter objects, so the two inserts share
            // none. The first insert binds only @id and @name and writes RESERVE1 as a literal.
            Assert.Equal(1, BaseDataHelper.ExecuteNonQuery(DataServerType.SqlServer, "insert into SYSDATADICTIONARY ([ID0],[NODENAME],[RESERVE1]) values (@id, @name, '2')", conn, null, Parameters()[0], Parameters()[1]));
            Assert.Equal(1, BaseDataHelper.ExecuteNonQueryOfSql(CommandType.Text, "insert into INNEROFFICENEWS ([ID0],[TITLE],[POSTTIME]) values (@id, @name, @date)", conn, null, Parameters()));

            DataSet ds = BaseDataHelper.ExecuteQuery(DataServerType.SqlServer, "select * from SYSDATADICTIONARY where ID0 = 901", conn, "T");
            Assert.Equal("中文名称", ds.Tables["T"].Rows[0]["NODENAME"]);
            Assert.Equal(901, ds.Tables["T"].Rows[0]["ID0"]);
            SqlParameter name = new SqlParameter("@name", "中文名称");
            Assert.Equal(901, BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text, "select ID0 from SYSDATADICTIONARY where NODENAME = @name", conn, null, name));
            // The reader is disposed by the using block, and its columns are read by name,
            // independent of their order in the select.
            using (IDataReader reader = BaseDataHelper.ExecuteReaderOfSql(CommandType.Text, "select POSTTIME, TITLE from INNEROFFICENEWS where ID0 = @id", conn, null, new SqlParameter("@id", 901)))
            {
                Assert.True(reader.Read());
                Assert.Equal(new DateTime(2024, 3, 5, 8, 30, 0), reader["POSTTIME"]);
                Assert.Equal("中文名称", reader["TITLE"]);
            }
        }

        private static SqlParameter[] Parameters()
        {
            SqlParameter[] paras = new SqlParameter[] {
                new SqlParameter("@id", SqlDbType.Int), new SqlParameter("@name", SqlDbType.VarChar, 100), new SqlParameter("@date", SqlDbType.DateTime) };
            // The id is supplied as the string "901"; because the parameter is typed
            // SqlDbType.Int, the row can later be found with ID0 = 901.
            paras[0].Value = "901";
            paras[1].Value = "中文名称";
            paras[2].Value = new DateTime(2024, 3, 5, 8, 30, 0);
            return paras;
        }

        [Fact]
        public void TransactionCommitsOrRollsBack()
        {
            BaseTransaction tra = new BaseTransaction(DataServerType.SqlServer);
            tra.StartTransaction(m_Db.ConnectionString);
            // With a transaction, the connection string is null and the insert runs inside tra, so
            // after Rollback the count is 0.
            BaseDataHelper.ExecuteNonQuery(DataServerType.SqlServer, "insert into ZS01NFPOST (PROVINCENAME) values ('湖北')", null, tra);
            tra.Rollback();
            Assert.Equal(0, Convert.ToInt32(BaseDataHelper.ExecuteScalarBase(DataServerType.SqlServer, "select count(*) from ZS01NFPOST where PROVINCENAME = '湖北'", m_Db.ConnectionString, null)));

            tra = new BaseTransaction(DataServerType.SqlServer);
            tra.StartTransaction(m_Db.ConnectionString);
            SqlCommand cmd = new SqlCommand("insert into ZS01NFPOST (PROVINCENAME) values ('湖南')");
            int rows;
            // Runs the command on the transaction's SqlTransaction and returns the new identity
            // value as a string, with the affected row count in rows.
            string id = BaseDataHelper.GetAotuAddColValue(out rows, null, (SqlTransaction)tra.Tra, cmd);
            tra.Commit();
            Assert.Equal(1, rows);
            Assert.Equal("湖南", BaseDataHelper.ExecuteScalarBase(DataServerType.SqlServer, "select PROVINCENAME from ZS01NFPOST where ID = " + id, m_Db.ConnectionString, null));
            Assert.True(BaseDataHelper.IsAotuAddColumSql("ZS01NFPOST", "ID", m_Db.ConnectionString, null));
            // LAWTBL.LAWID exists but is not an identity column.
            Assert.False(BaseDataHelper.IsAotuAddColumSql("LAWTBL", "LAWID", m_Db.ConnectionString, null));
        }

        [Fact]
        public void CatalogLookups()
        {
            string conn = m_Db.ConnectionString;
            // Builds a table with one of each feature the lookups read: identity K, CODE with
            // default 'x' and a unique constraint, and D defaulting to GETDATE().
            BaseDataHelper.ExecuteNonQuery(DataServerType.SqlServer, "CREATE TABLE [CATALOGT] ([K] int IDENTITY(1,1) NOT NULL, [CODE] varchar(20) NOT NULL DEFAULT ('x'), [D] datetime DEFAULT (GETDATE()), PRIMARY KEY ([K]), UNIQUE ([CODE]))", conn, null);
            BaseDataHelper.ExecuteNonQuery(DataServerType.SqlServer, "CREATE INDEX [IND_D] on [CATALOGT] ([D])", conn, null);
            // Comments are stored as MS_Description extended properties, which is what the comment
            // lookups read back.
            BaseDataHelper.ExecuteNonQuery(DataServerType.SqlServer, "exec sp_addextendedproperty N'MS_Description', N'目录表', N'user', N'dbo', N'table', N'CATALOGT', NULL, NULL", conn, null);
            BaseDataHelper.ExecuteNonQuery(DataServerType.SqlServer, "exec sp_addextendedproperty N'MS_Description', N'编码', N'user', N'dbo', N'table', N'CATALOGT', N'column', N'CODE'", conn, null);
            Assert.Equal("目录表", BaseDataHelper.GetTableCommentOfSql("CATALOGT", conn, null));
            Assert.Equal("编码", BaseDataHelper.GetColemnCommentOfSql("CATALOGT", "CODE", conn, null));
            // Defaults come back as the catalog stores them, parentheses included; a column
            // without a default gives null.
            Assert.Equal("('x')", BaseDataHelper.GetTblColumnDefaultValueSql("CATALOGT", "CODE", conn, null));
            Assert.Equal("(GETDATE())", BaseDataHelper.GetTblColumnDefaultValueSql("CATALOGT", "D", conn, null));
            Assert.Null(BaseDataHelper.GetTblColumnDefaultValueSql("CATALOGT", "K", conn, null));
            Assert.Equal(new string[] { "CODE" }, BaseDataHelper.GetColumnUniqueSql("CATALOGT", conn, null));
            DataTable indexes = BaseDataHelper.GetTblColumnIndexsSql("CATALOGT", conn, null);
            // The three indexes are the primary key on K, the unique constraint on CODE and IND_D
            // on D; index_keys holds the column names.
            Assert.Equal(3, indexes.Rows.Count);
            Assert.Contains(indexes.Select(), delegate(DataRow r) { return r["index_keys"].ToString() == "D"; });
            Assert.Contains(indexes.Select(), delegate(DataRow r) { return r["index_keys"].ToString() == "K"; });
            Assert.True(BaseDataHelper.IsAotuAddColumSql("CATALOGT", "K", conn, null));
        }

        [Fact]
        public void WebDataHelperKeysAndDelete()
        {
            string conn = m_Db.ConnectionString;
            // An empty table gives 1; after the insert of ID 41 the next value is 42.
            Assert.Equal(1, WebDataHelper.GetIntKeyNextValueSql("COMMONUPFILES", "ID", conn, null));
            WebDataHelper.ExecuteNonQuery("insert into COMMONUPFILES (ID, FILENAME) values (41, 'a')", conn, null);
            WebDataHelper.ExecuteNonQuery("insert into FLOW_USER_ROLE (用户ID, 机构ID) values (1, 2)", conn, null);
            WebDataHelper.ExecuteNonQuery("insert into FLOW_USER_ROLE (用户ID, 机构ID) values (1, 3)", conn, null);
            Assert.Equal(42, WebDataHelper.GetIntKeyNextValueSql("COMMONUPFILES", "ID", conn, null));
            Assert.True(WebDataHelper.DeleteBase(conn, "COMMONUPFILES", "ID", "41", null));
            Assert.False(WebDataHelper.DeleteBase(conn, "COMMONUPFILES", "ID", "41", null));
            // WebTransaction takes its connection string from ConfigInfo, which is why DeleteBase
            // receives null for connStr.
            WebTransaction tra = new WebTransaction();
            tra.StartTransaction();
            // Both keys are bound as pK0 and pK1, so only the row (1, 2) is deleted and the row
            // with 机构ID 3 remains.
            Assert.True(WebDataHelper.DeleteBase(DataServerType.SqlServer, null, "FLOW_USER_ROLE", new string[] { "用户ID", "机构ID" }, new string[] { "1", "2" }, tra));
            tra.Commit();
            DataSet left = WebDataHelper.ExecuteQuery("select 机构ID from FLOW_USER_ROLE where 用户ID = 1", conn, "ROLE");
            Assert.Equal(1, left.Tables[0].Rows.Count);
            Assert.Equal(3, left.Tables[0].Rows[0][0]);
            // Empties the table so that later tests in the collection see no leftover rows.
            WebDataHelper.ExecuteNonQuery("delete from FLOW_USER_ROLE", conn, null);
        }

        [Fact]
        public void BadStatementCarriesItsSql()
        {
            // A failing statement surfaces as a DataException whose Message is the SQL text, and
            // its inner exception carries the server's message naming the table.
            DataException e = Assert.Throws<DataException>(delegate { BaseDataHelper.ExecuteNonQuery(DataServerType.SqlServer, "update NOSUCHTABLE set A = 1", m_Db.ConnectionString, null); });
            Assert.Equal("update NOSUCHTABLE set A = 1", e.Message);
            Assert.Contains("NOSUCHTABLE", e.InnerException.Message);
        }
    }
}
