/*
 * Tests the DBBase helpers without a database. It checks the SQL fragments and bound parameters
 * that BaseTblStruHelper builds for each server type, the quoting of table and field names, server
 * names and connection-string attributes, and the text form of TblFieldStru. Each query-fragment
 * call returns a condition with the value written in literally. It also appends a parameterized
 * condition to the TblStru's m_ParaSql and, when there is a value, a parameter to Parameters, so
 * the order of calls sets the order of conditions.
 */
using System;
using System.Collections;
using System.Data;
using TelraTix.DBBase;
using Xunit;

namespace Backend.Tests
{
    public class DBBaseTests
    {
        [Fact]
        public void QueryFragmentsAndParametersPerServerType()
        {
            BaseTableClass.TblStru sql = new BaseTableClass.TblStru(DataServerType.SqlServer);
            // The literal form doubles the single quote, so a'b becomes 'a''b', while the bound
            // parameter keeps the raw a'b.
            Assert.Equal(" [名称] ='a''b'  AND ", BaseTblStruHelper.GetQuerySqlOfStringField(sql, DataServerType.SqlServer, "名称", "a'b"));
            Assert.Equal(" [日期] ='2024-01-02' " + BaseTblStruHelper.ANDConstString, BaseTblStruHelper.GetQuerySqlOfDateTimeField(sql, DataServerType.SqlServer, "日期", "2024-01-02"));
            // An empty string becomes "is null" with no parameter. A null value returns null and
            // appends nothing, which is why m_ParaSql holds three conditions but Parameters holds
            // only two.
            Assert.Equal(" [备注] is null AND ", BaseTblStruHelper.GetQuerySqlOfStringField(sql, DataServerType.SqlServer, "备注", ""));
            Assert.Null(BaseTblStruHelper.GetQuerySqlOfStringField(sql, DataServerType.SqlServer, "编号", null));
            // 日期条件跟在字符串条件后面, 前面的条件不能丢
            Assert.Equal(" [名称] =@名称  AND  [日期] =@日期  AND  [备注] is null  AND ", sql.m_ParaSql);
            IDataParameter[] paras = sql.Parameters;
            Assert.Equal(2, paras.Length);
            Assert.IsType<System.Data.SqlClient.SqlParameter>(paras[0]);
            Assert.Equal("@名称", paras[0].ParameterName);
            Assert.Equal("a'b", paras[0].Value);
            // The date parameter is typed DateTime even though the value was passed as a string.
            Assert.Equal(DbType.DateTime, paras[1].DbType);

            BaseTableClass.TblStru ora = new BaseTableClass.TblStru(DataServerType.Oracle);
            // Oracle date literals are wrapped in to_date with a 24-hour format.
            Assert.Equal(" \"日期\" =to_date('2024-01-02','yyyy-mm-dd hh24:mi:ss' )  AND ", BaseTblStruHelper.GetQuerySqlOfDateTimeField(ora, DataServerType.Oracle, "日期", "2024-01-02"));
            BaseTblStruHelper.GetQuerySqlOfStringField(ora, DataServerType.Oracle, "名称", "x");
            // Oracle uses ":" before the name in the SQL but not in ParameterName. The string
            // parameter is at index 1 because the date condition was added first.
            Assert.Equal(" \"日期\" =:日期  AND  \"名称\" =:名称  AND ", ora.m_ParaSql);
            Assert.Equal("名称", ora.Parameters[1].ParameterName);
            Assert.IsType<System.Data.OracleClient.OracleParameter>(ora.Parameters[1]);

            BaseTableClass.TblStru ole = new BaseTableClass.TblStru(DataServerType.OleDb);
            Assert.Equal(" 名称 ='x' " + BaseTblStruHelper.ANDConstString, BaseTblStruHelper.GetQuerySqlOfStringField(ole, DataServerType.OleDb, "名称", "x"));
            // OleDb leaves names unquoted and uses positional "?" placeholders.
            Assert.Equal(" 名称 =?  AND ", ole.m_ParaSql);
            // An unknown server type throws InvalidDbTypeException instead of producing SQL.
            Assert.Throws<InvalidDbTypeException>(delegate { BaseTblStruHelper.GetQuerySqlOfStringField(ole, DataServerType.Unknown, "名称", "x"); });
        }

        [Fact]
        public void TableAndFieldNamesAreQuoted()
        {
            // SQL Server ignores the owner, does not bracket a name twice, and brackets each part
            // of a dotted name separately.
            Assert.Equal("[T1]", BaseTblStruHelper.GetTableName(DataServerType.SqlServer, "T1", "OWNER"));
            Assert.Equal("[T1]", BaseTblStruHelper.GetTableName(DataServerType.SqlServer, "[T1]", null));
            Assert.Equal("[dbo].[T1]", BaseTblStruHelper.GetTableName(DataServerType.SqlServer, "dbo.T1", null));
            // Oracle quotes the owner and the table only when an owner is given; OleDb returns the
            // bare name.
            Assert.Equal("\"OWNER\".\"T1\"", BaseTblStruHelper.GetTableName(DataServerType.Oracle, "T1", "OWNER"));
            Assert.Equal("T1", BaseTblStruHelper.GetTableName(DataServerType.Oracle, "T1", null));
            Assert.Equal("T1", BaseTblStruHelper.GetTableName(DataServerType.OleDb, "T1", "OWNER"));
            // An empty table name throws ArgumentNullException.
            Assert.Throws<ArgumentNullException>(delegate { BaseTblStruHelper.GetTableName(DataServerType.SqlServer, "", null); });
            Assert.Equal("[a]", BaseTblStruHelper.FixFieldNameInSql(DataServerType.SqlServer, "a", null));
            Assert.Equal("\"a\"", BaseTblStruHelper.FixFieldNameInSql(DataServerType.Oracle, "a", null));
            // For OleDb, quoting follows the Provider in the connection string: the Oracle
            // provider gets double quotes, and the Jet provider gets brackets.
            Assert.Equal("\"a\"", BaseTblStruHelper.FixFieldNameInSql(DataServerType.OleDb, "a", "Provider=OraOLEDB.Oracle.1;User ID=u"));
            Assert.Equal("[a]", BaseTblStruHelper.FixFieldNameInSql(DataServerType.OleDb, "a", "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=x.mdb"));
        }

        [Fact]
        public void DataServerNamesAndConnectionStrings()
        {
            // Name matching ignores case, "Access" maps to OleDb, and an unrecognised name gives
            // Unknown.
            Assert.Equal(DataServerType.SqlServer, DataServerConvert.GetDataServerType("sqlserver"));
            Assert.Equal(DataServerType.Oracle, DataServerConvert.GetDataServerType("ORACLE"));
            Assert.Equal(DataServerType.OleDb, DataServerConvert.GetDataServerType("Access"));
            Assert.Equal(DataServerType.Unknown, DataServerConvert.GetDataServerType("DB2"));

            // A quoted value may contain ";", and its quotes are removed; lookups succeed with any
            // key casing, such as PROVIDER or Password.
            Hashtable att = AnalyseConnectionString.GetConnctionStringAtt("Provider=OraOLEDB.Oracle.1;User ID=scott;Password=\"a;b\"");
            Assert.Equal("OraOLEDB.Oracle.1", att["PROVIDER"]);
            Assert.Equal("scott", att["USER ID"]);
            Assert.Equal("a;b", att["Password"]);
            // Rebuilding the string and parsing it again must give the same three attributes, with
            // the password still intact.
            Hashtable again = AnalyseConnectionString.GetConnctionStringAtt(BaseDBSchemaClass.GetConnString(att));
            Assert.Equal(3, again.Count);
            Assert.Equal("a;b", again["PASSWORD"]);
            // The Oracle owner is the upper-cased User ID, and the SQL Server owner is DBO
            // whatever the string holds.
            Assert.Equal("SCOTT", BaseDBSchemaClass.GetDBOwner(DataServerType.Oracle, "User ID=scott;Password=x"));
            Assert.Equal("DBO", BaseDBSchemaClass.GetDBOwner(DataServerType.SqlServer, "Server=x"));
            string withProvider = BaseDBSchemaClass.AddProviderToConnStr(DataServerType.SqlServer, "Server=x;Database=d");
            Assert.Equal(BaseDBSchemaClass.OledbProviderSql, AnalyseConnectionString.GetConnctionStringAtt(withProvider)["Provider"]);
        }

        [Fact]
        public void FieldDescriptionRoundTrip()
        {
            TblFieldStru f = new TblFieldStru();
            f.RealName = "规则ID";
            f.CodeName = "GuiZeID";
            f.AdoCode = 3;
            f.CodeType = WordTableComunmType.wtctInt;
            f.IsDBKey = true;
            f.FieldLength = 4;
            f.DefauleValue = "0";
            f.Remark = "主键,说明";
            // Writes Key=value pairs separated by commas, so the comma in Remark is replaced with
            // a full-width comma. The replacement remains after PaseTo.
            string text = f.ToString();
            Assert.Equal("REALNAME=规则ID,CodeName=GuiZeID,AdoCode=3,CodeType=wtctInt,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=4,DefauleValue=0,Remark=主键，说明", text);
            TblFieldStru back = TblFieldStru.PaseTo(text);
            Assert.Equal(f.RealName, back.RealName);
            Assert.Equal(WordTableComunmType.wtctInt, back.CodeType);
            Assert.True(back.IsDBKey);
            Assert.Equal(4, back.FieldLength);
            Assert.Equal("主键，说明", back.Remark);
        }
    }
}
