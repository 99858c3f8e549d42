/*
 * Tests the path from a table design to working code against the shared test database. Design
 * builds a TableStru that becomes a SQL Server or Oracle create script. RunScript executes the
 * script, and the catalog is then read back. CreateTblCtrlCode turns the same design into C#
 * source, which is compiled in memory and exercised through TableJob.Run. The other tests cover
 * XML round trips of designs, type mapping between design names, OLE DB type codes and server
 * types, and conversion of Chinese names into pinyin.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Data;
using System.Data.OracleClient;
using System.IO;
using TelraTix.CreateCodeClass;
using TelraTix.DBBase;
using TelraTix.WebSysModule;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// Joins the "Database" collection, so one shared Database fixture is injected through the
    /// constructor and its connection string is used throughout.
    /// </summary>
    [Collection("Database")]
    public class CodeGeneratorTests
    {
        private string m_Conn;

        public CodeGeneratorTests(Database db)
        {
            m_Conn = db.ConnectionString;
        }

        /// <summary>
        /// The key flag also sets identity and not-null, so the key field becomes a non-nullable
        /// identity column and every other field is nullable. The remark is the name plus "说明",
        /// which a later assertion reads back from the catalog.
        /// </summary>
        private static TblFieldStru Field(string name, WordTableComunmType type, int length, bool key)
        {
            TblFieldStru f = new TblFieldStru();
            f.RealName = name;
            // The code name is the pinyin of the real name; for example, 登记日期 becomes DengJiRiQi,
            // which the tests later expect as a property and code name.
            f.CodeName = chs2py.Convert(name);
            f.CodeType = type;
            f.FieldLength = length;
            f.IsDBKey = key;
            f.IsIdentity = key;
            f.IsCanNull = !key;
            f.Remark = name + "说明";
            return f;
        }

        /// <summary>
        /// 表设计: 公文登记(ID0 自增主键, 标题, 登记日期, 内容, 份数)
        /// </summary>
        public static TableStru Design(string name)
        {
            TableStru t = new TableStru();
            t.TableName = name;
            t.TableDescription = "公文登记表";
            // The tests address fields by position: 0 is the key ID0, 1 is a string of length 100,
            // 2 is the date, and 4 is the long field 份数.
            t.Fields = new TblFieldStru[] { Field("ID0", WordTableComunmType.wtctInt, 0, true), Field("标题", WordTableComunmType.wtctString, 100, false),
                Field("登记日期", WordTableComunmType.wtctDate, 0, false), Field("内容", WordTableComunmType.wtctString, 0, false), Field("份数", WordTableComunmType.wtctLong, 0, false) };
            // The default is kept with its parentheses as "(1)", because
            // DesignsAsXmlAndCreateScripts expects exactly this text back from the catalog.
            t.Fields[4].DefauleValue = "(1)";
            return t;
        }

        public static void RunScript(string script, string conn)
        {
            // Splits the script on ExecuteMulSql.SqlSplitChars and skips blank pieces. Each
            // remaining piece runs on SQL Server without a transaction, so a failing piece throws
            // and the rest do not run.
            foreach (string sql in script.Split(new string[] { ExecuteMulSql.SqlSplitChars }, StringSplitOptions.RemoveEmptyEntries))
                if (sql.Trim().Length > 0) BaseDataHelper.ExecuteNonQuery(DataServerType.SqlServer, sql, conn, null);
        }

        [Fact]
        public void GeneratedClassCompilesAndKeepsRecords()
        {
            TableStru design = Design("公文登记");
            Hashtable designs = new Hashtable();
            designs[design.TableName] = design;
            // The Hashtable maps table names to designs, and the key list chooses which of those
            // tables the script creates.
            RunScript(GetSQLFromWordClass.getSqlServerScript(designs, new ArrayList(designs.Keys), false), m_Conn);
            Assert.Equal("公文登记表", BaseDataHelper.GetTableCommentOfSql("公文登记", m_Conn, null));
            // The identity flag set by Field must show up as an auto-increment column in the
            // created table.
            Assert.True(BaseDataHelper.IsAotuAddColumSql("公文登记", "ID0", m_Conn, null));

            // The namespace "Generated" plus the pinyin of the table name give
            // Generated.GongWenDengJi, the type looked up after compiling.
            string code = new CreateTblCtrlCode(design, "Generated", "TelraTix.WebSysModule").GetCode();
            Assert.Contains("public class GongWenDengJi", code);
            Assert.Contains("public string DengJiRiQi", code);
            CompilerParameters options = new CompilerParameters();
            options.GenerateInMemory = true;
            // References the assemblies that hold each listed type: the core library, System,
            // System.Data, System.Data.OracleClient, System.Xml, and the ones with BaseDataHelper
            // and WebBaseTable. The generated source compiles against these.
            foreach (Type t in new Type[] { typeof(object), typeof(Uri), typeof(DataSet), typeof(OracleType), typeof(System.Xml.XmlNode), typeof(BaseDataHelper), typeof(WebBaseTable) })
                options.ReferencedAssemblies.Add(t.Assembly.Location);
            CompilerResults results = CodeDomProvider.CreateProvider("CSharp").CompileAssemblyFromSource(options, code);
            // Warnings are tolerated; any error fails the test and shows the compiler's message.
            foreach (CompilerError e in results.Errors)
                Assert.True(e.IsWarning, e.ToString());
            Type table = results.CompiledAssembly.GetType("Generated.GongWenDengJi");
            // All values are written as pinyin-property=value strings, matching the property names
            // the generator produced.
            TableJob.Run(m_Conn, table, "ID0", new string[] { "BiaoTi=关于放假的通知", "DengJiRiQi=2024-09-30 10:00:00", "NeiRong=国庆放假七天" },
                "FenShu", "3", new string[] { "BiaoTi=关于放假的通知", "DengJiRiQi=2024-09-30 10:00:00" });
        }

        [Fact]
        public void DesignWithoutKeyIsRefused()
        {
            TableStru design = Design("无主键");
            // With the key flag cleared, the design has no key field, and generating code throws
            // ArgumentNullException even though ID0 is still marked as identity.
            design.Fields[0].IsDBKey = false;
            Assert.Throws<ArgumentNullException>(delegate { new CreateTblCtrlCode(design, "Generated", "TelraTix.WebSysModule").GetCode(); });
        }

        [Fact]
        public void DesignsAsXmlAndCreateScripts()
        {
            TabStruCollection designs = new TabStruCollection();
            designs.List.Add(Design("收文"));
            MemoryStream xml = new MemoryStream();
            designs.SaveAsXML(xml);
            // Rewinds the stream after saving; otherwise LoadFromXML would start reading at the
            // end.
            xml.Position = 0;
            TabStruCollection back = TabStruCollection.LoadFromXML(xml);
            TableStru t = (TableStru)back.List[0];
            Assert.Equal("收文", t.TableName);
            Assert.Equal(5, t.Fields.Length);
            Assert.Equal("DengJiRiQi", t.Fields[2].CodeName);
            Assert.Equal(WordTableComunmType.wtctDate, t.Fields[2].CodeType);
            Assert.Equal(100, t.Fields[1].FieldLength);
            Assert.True(t.Fields[0].IsIdentity);

            int notExist, notMatch;
            // Compares the designs with the live database and returns the script that would align
            // them; both out counts are expected to be 0 here.
            string script = back.GetFixTableStuSqlByFile(DataServerType.SqlServer, m_Conn, out notExist, out notMatch);
            Assert.Contains("CREATE TABLE [收文]", script);
            // Field lines put three spaces between the bracketed name and its type, and the length
            // comes from FieldLength.
            Assert.Contains("[标题]   varchar(100)", script);
            Assert.Equal(0, notExist + notMatch);
            RunScript(script, m_Conn);
            Assert.Equal("(1)", BaseDataHelper.GetTblColumnDefaultValueSql("收文", "份数", m_Conn, null));
            Assert.Equal("份数说明", BaseDataHelper.GetColemnCommentOfSql("收文", "份数", m_Conn, null));
        }

        [Fact]
        public void OracleScript()
        {
            Hashtable designs = new Hashtable();
            TableStru plain = Design("plain");
            // Without the identity flag, plain gets no sequence, while auto keeps it and gets
            // SEQ_AUTO in the last assertion.
            plain.Fields[0].IsIdentity = false;
            // An empty default on 标题 must not leave a bare DEFAULT; newlines are removed before
            // the check so that a line break cannot hide "DEFAULT  ,".
            plain.Fields[1].DefauleValue = "";
            designs["plain"] = plain;
            designs["auto"] = Design("auto");
            // Only "plain" is listed, so the auto design in the same Hashtable is left out. Oracle
            // table names come out upper-cased and quoted, while Chinese column names keep their
            // form.
            string script = GetSQLFromWordClass.getOracleScript(designs, new ArrayList(new string[] { "plain" }), false);
            Assert.Contains("CREATE TABLE \"PLAIN\" (\"ID0\"   INTEGER   NOT NULL", script);
            Assert.Contains("\"标题\"   VARCHAR2(100)", script);
            Assert.DoesNotContain("DEFAULT  ,", script.Replace("\n", string.Empty));
            Assert.DoesNotContain("SEQ_PLAIN", script);
            Assert.Contains("comment on column \"PLAIN\".\"标题\"  is '标题说明'", script);
            Assert.Contains("create sequence SEQ_AUTO", GetSQLFromWordClass.getOracleScript(designs, new ArrayList(new string[] { "auto" }), false));
        }
        [Fact]
        public void DesignTypesMapBothWays()
        {
            // 设计中的类型名称, OLE DB 的 DBTYPE, SQL Server 和 Oracle 的类型
            object[][] cases = new object[][] {
                new object[] { "INT", 3, WordTableComunmType.wtctInt, "int", "INTEGER" },
                new object[] { "LONG", 20, WordTableComunmType.wtctLong, "bigint", "NUMBER" },
                new object[] { "DATETIME", 135, WordTableComunmType.wtctDate, "datetime", "DATE" },
                new object[] { "FILE", 128, WordTableComunmType.wtctVarBinary, "image", "BLOB" },
                new object[] { "DECIMAL", 131, WordTableComunmType.wtctDecimal, "decimal", "NUMBER" },
                new object[] { "DOUBLE", 5, WordTableComunmType.wtctDouble, "float", "FLOAT" },
                new object[] { "TEXT", 129, WordTableComunmType.wtctString, "text", "CLOB" },
            };
            foreach (object[] c in cases)
            {
                WordTableComunmType t = (WordTableComunmType)c[2];
                Assert.Equal(t, ADOTypeConvert.ConvertToProgramType((string)c[0]));
                Assert.Equal(t, ADOTypeConvert.ConvertToProgramType((int)c[1], 0));
                // len starts at 0 and must still be 0 after both conversions for these non-string
                // types.
                int len = 0;
                Assert.Equal(c[3], ADOTypeConvert.GetSqlOfSqlDbType(ADOTypeConvert.ConvertToSqlServerType(t, ref len)));
                Assert.Equal(c[4], ADOTypeConvert.GetSqlOfOracleType(ADOTypeConvert.ConvertToOracleType(t, ref len)));
                Assert.Equal(0, len);
            }
            // For a string, the length passed by ref (50) comes back unchanged and maps to VarChar
            // on both servers.
            int n = 50;
            Assert.Equal(SqlDbType.VarChar, ADOTypeConvert.ConvertToSqlServerType(WordTableComunmType.wtctString, ref n));
            Assert.Equal(50, n);
            Assert.Equal(OracleType.VarChar, ADOTypeConvert.ConvertToOracleType(WordTableComunmType.wtctString, ref n));
            Assert.Equal("System.Data.SqlDbType.VarChar", ADOTypeConvert.GetFullNameOfEnumType(SqlDbType.VarChar));
            // A long column can hold int values but not the reverse, so the check is directional.
            Assert.True(ADOTypeConvert.IsContainType(WordTableComunmType.wtctLong, WordTableComunmType.wtctInt));
            Assert.False(ADOTypeConvert.IsContainType(WordTableComunmType.wtctInt, WordTableComunmType.wtctLong));
        }

        [Fact]
        public void ChineseNamesBecomePinyin()
        {
            // Each Chinese character becomes its pinyin syllable with a capital first letter,
            // while Latin letters, digits and underscores stay as they are; 律 is written Lv.
            Assert.Equal("YongHuID", chs2py.Convert("用户ID"));
            Assert.Equal("MingCheng", chs2py.Convert("名称"));
            Assert.Equal("LianZhengDangAnBiaoZhi", chs2py.Convert("廉政档案标志"));
            Assert.Equal("ZhengZhiMianMao2_x", chs2py.Convert("政治面貌2_x"));
            Assert.Equal("NuanQiLvXiao", chs2py.Convert("暖气律效"));
        }
    }
}
