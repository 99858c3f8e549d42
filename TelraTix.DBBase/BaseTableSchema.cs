/*
 * Reads table, primary-key and column metadata through OLE DB for SQL Server, Oracle or generic
 * OLE DB connection strings. Each reader first rewrites the connection string with
 * AddProviderToConnStr, which parses it into attributes, sets the provider for SQL Server and
 * Oracle, and rebuilds it with every value quoted by ConnStringValueEncoding. The owner that
 * restricts the schema rows comes either from the caller or from GetDBOwner, which works it out
 * from the server type and the connection string. Each reader opens a short-lived OleDbConnection
 * and returns the GetOleDbSchemaTable result as it is.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Data.OleDb;
using System.Collections;
using System.Security.Permissions;

namespace TelraTix.DBBase
{
    [ComVisible(false)]
    abstract public class BaseDBSchemaClass
    {


        /// <summary>
        /// These are the provider values written into the PROVIDER attribute by
        /// AddProviderToConnStr, and the SQL value is also the prefix GetDBOwner tests for.
        /// </summary>
        public const string OledbProviderSql = "SQLOLEDB";
        public const string OledbProviderOra = "OraOLEDB.Oracle.1";
        public const string OledbProviderAcess = "Microsoft.Jet.OLEDB.4.0";

        /// <summary>
        /// Maps the enum to the TABLE_TYPE restriction text of the OLE DB Tables rowset. Unmatched
        /// values give null, which leaves the type unrestricted.
        /// </summary>
        private static String ConvertTableType(TABLE_TYPE table_type)
        {
            switch (table_type)
            {
                case TABLE_TYPE.ALIAS: return "ALIAS";
                case TABLE_TYPE.TABLE: return "TABLE";
                case TABLE_TYPE.SYNONYM: return "SYNONYM";
                case TABLE_TYPE.SYSTEM_TABLE: return "SYSTEM TABLE";
                case TABLE_TYPE.VIEW: return "VIEW";
                case TABLE_TYPE.GLOBAL_TEMPORARY: return "GLOBAL TEMPORARY";
                case TABLE_TYPE.LOCAL_TEMPORARY: return "LOCAL TEMPORARY";
                case TABLE_TYPE.SYSTEM_VIEW: return "SYSTEM VIEW";
                default: return null;
            }

        }

        [EnvironmentPermissionAttribute(SecurityAction.LinkDemand, Unrestricted = true)]
        public static System.Data.DataTable GetAllTables(DataServerType DataSvrType, string ConnString)
        {
            // Defaults to ordinary tables, with the owner worked out by GetDBOwner.
            return GetAllTables(DataSvrType, ConnString, null, TABLE_TYPE.TABLE);
        }

        /// <summary>
        /// 获得所有的表名
        /// 这个是非常可能变化的地方 依赖于 USER_TABLE VIEW 获得
        /// </summary>
        [EnvironmentPermissionAttribute(SecurityAction.LinkDemand, Unrestricted = true)]
        public static System.Data.DataTable GetAllTables(DataServerType DataSvrType, string ConnString, string DbOwner, TABLE_TYPE tableType)
        {
            if (ConnString == null || ConnString.Length == 0) throw new ArgumentNullException("ConnString");

            ConnString = BaseDBSchemaClass.AddProviderToConnStr(DataSvrType, ConnString);

            if ((DbOwner == null) || (DbOwner.Length == 0)) DbOwner = GetDBOwner(DataSvrType, ConnString);

            // Get SchemaTables from oledb
            using (OleDbConnection conn = new OleDbConnection(ConnString))
            {
                // The restrictions follow the Tables rowset order: catalog, schema, name, type.
                // Only owner and type are set, so a null owner (no match in GetDBOwner) lists
                // tables of every owner.
                conn.Open();
                // OleDbConnection.GetOleDbSchemaTable() 提供此连接的架构信息
                System.Data.DataTable allTables = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables,
                                                                           new Object[] { null, DbOwner, null, ConvertTableType(tableType) });
                conn.Close();
                return allTables;
            }
        }


        /// <summary>
        /// 从OLEDB 的角度获得表的主键信息
        /// </summary>
        [EnvironmentPermissionAttribute(SecurityAction.LinkDemand, Unrestricted = true)]
        public static System.Data.DataTable GetDbKeyInfo(DataServerType DataSvrType, string ConnString, string TblName)
        {
            if (ConnString == null || ConnString.Length == 0) throw new ArgumentNullException("ConnString");
            if ((TblName == null) || (TblName.Length == 0)) throw new ArgumentNullException("TblName");

            ConnString = BaseDBSchemaClass.AddProviderToConnStr(DataSvrType, ConnString);


            // The owner here always comes from GetDBOwner, and TblName is passed whole as the
            // table restriction without being split on '.'.
            string dbowner = GetDBOwner(DataSvrType, ConnString);

            using (OleDbConnection conn = new OleDbConnection(ConnString))
            {
                conn.Open();

                // The Primary_Keys restrictions are catalog, schema and table. The using block
                // disposes the connection after the table is returned.
                return conn.GetOleDbSchemaTable( OleDbSchemaGuid.Primary_Keys,
                                         new Object[] { null, dbowner, TblName});
            }
        }

        /// <summary>
        /// 默认用户名称
        /// 仅仅对数据库连接字符串分析
        /// </summary>
        public static string GetDBOwner(DataServerType DataSvrType, string ConnString)
        {
            // Only the server type and the connection string are used; no connection is opened.
            // Oracle gets the upper-cased USER ID, since Oracle stores unquoted owner names in
            // upper case, and SQL Server gets DBO. Unmatched cases return null.
            string DbOwner = null;

            if (DataSvrType == DataServerType.Oracle)
            {

                Hashtable att = AnalyseConnectionString.GetConnctionStringAtt(ConnString);
                if ((att != null) && (att.ContainsKey("USER ID")))
                {
                    DbOwner = att["USER ID"].ToString().ToUpper();
                }
            }
            else if (DataSvrType == DataServerType.SqlServer)
                DbOwner = "DBO";
            else if (DataSvrType == DataServerType.OleDb)
            {
                Hashtable att = AnalyseConnectionString.GetConnctionStringAtt(ConnString);
                if ((att != null) && att.ContainsKey("Provider"))
                {
                    string providorname = att["Provider"].ToString().ToUpper();
                    // Oracle OLE DB providers take the owner from USER ID, and SQLOLEDB gets DBO.
                    // Other providers, or a missing Provider attribute, leave the owner null.
                    if (providorname.StartsWith("ORAOLEDB") || providorname.StartsWith("MSDAORA"))
                    {
                        DbOwner = att["USER ID"].ToString().ToUpper();
                    }
                    else if (providorname.StartsWith(OledbProviderSql))
                    {
                        DbOwner = "DBO";
                    }
                }
            }
            return DbOwner;
        }

        /// <summary>
        /// 获得表的所有字段
        /// </summary>
        [EnvironmentPermissionAttribute(SecurityAction.LinkDemand, Unrestricted = true)]
        public static System.Data.DataTable GetAllTableFields(DataServerType DataSvrType, string ConnString, string tablename)
        {
            if ((tablename == null) || (tablename.Length == 0)) throw new ArgumentNullException("tablename");
            // An owner prefix before the first '.' is split off, so "hr.EMP" gives owner "hr" and
            // table "EMP". Without a dot the owner comes from GetDBOwner.
            int gpoint = tablename.IndexOf('.');
            string DbOwner = "";
            if (gpoint != -1)
            {
                DbOwner = tablename.Substring(0, gpoint);
                tablename = tablename.Substring(tablename.IndexOf('.') + 1);
            }

            if ((DbOwner == null) || (DbOwner.Length == 0)) DbOwner = BaseDBSchemaClass.GetDBOwner(DataSvrType, ConnString);

            ConnString = BaseDBSchemaClass.AddProviderToConnStr(DataSvrType, ConnString);

            // Get SchemaTables from oledb
            using (OleDbConnection conn = new OleDbConnection(ConnString))
            {
                // The Columns restrictions are catalog, schema, table and column. The column is
                // left null so every field of the table is returned.
                conn.Open();
                // 此连接的架构信息
                return conn.GetOleDbSchemaTable(OleDbSchemaGuid.Columns,
                                                new Object[] { null, DbOwner, tablename, null });
            }

        }

        /// <summary>
        /// 由属性表重新拼接连接字符串
        /// </summary>
        static public string GetConnString(Hashtable att)
        {
            // Rebuilds key=value; pairs in Hashtable enumeration order, which need not match the
            // parsed order. An empty table gives null, because connstr starts as null and nothing
            // is appended. For example, a "Data Source" entry of x becomes Data Source="x";
            if (att == null) return null;

            string connstr = null;
            foreach (string k in att.Keys)
            {
                connstr += k + "=" + ConnStringValueEncoding(att[k].ToString()) + ";";
            }
            return connstr;
        }

        /// <summary>
        /// 解析对应的连接字符串里面的某些特殊字符 目前解析空格
        /// </summary>
        static public string ConnStringValueEncoding(string val)
        {
            if (val == null) return null;
            // Wraps the value in double quotes and doubles any embedded quotes, so spaces,
            // semicolons and '=' stay inside the value; for example, a"b becomes "a""b".
            return "\"" + val.Replace("\"", "\"\"") + "\"";
        }

        public static string AddProviderToConnStr(DataServerType DataSvrType, string ConnString)
        {
            if (ConnString == null || ConnString.Length == 0) throw new ArgumentNullException("ConnString");

            // For OleDb the attributes are kept as they are, but the string is still rebuilt, so
            // its values come back quoted and their order may change.
            Hashtable att = AnalyseConnectionString.GetConnctionStringAtt(ConnString);
            string ProviderKey = "PROVIDER";
            // SQL Server and Oracle always get their fixed provider, replacing any provider
            // already set.
            if (DataSvrType == DataServerType.SqlServer)
            {
                // Provider
                if (att.ContainsKey(ProviderKey))
                {

                    att[ProviderKey] = OledbProviderSql;
                }
                else
                {
                    att.Add(ProviderKey, OledbProviderSql);
                }
            }
            else if (DataSvrType == DataServerType.Oracle)
            {
                // 添加暗示
                if (att.ContainsKey(ProviderKey))
                {
                    att[ProviderKey] = OledbProviderOra;
                }
                else
                {
                    att.Add(ProviderKey, OledbProviderOra);
                }
            }
            else if (DataSvrType == DataServerType.OleDb)
            {
                // 不要再添加 暗示了
            }
            return GetConnString(att);

        }
    }
}
