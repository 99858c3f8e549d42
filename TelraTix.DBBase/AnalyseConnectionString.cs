/*
 * Splits a connection string into a case-insensitive Hashtable with uppercase keys. Null or empty
 * input gives an empty table.
 */
using System;
using System.Collections;
using System.Data.Common;

namespace TelraTix.DBBase
{
    /// <summary>
    /// 连接字符串分析: BaseDBSchemaClass.GetConnString 的逆操作
    /// </summary>
    public abstract class AnalyseConnectionString
    {
        /// <summary>
        /// 把连接字符串拆成 属性名=值 的表, 属性名不区分大小写
        /// </summary>
        public static Hashtable GetConnctionStringAtt(string connStr)
        {
            Hashtable att = new Hashtable(StringComparer.OrdinalIgnoreCase);
            if (connStr == null || connStr.Length == 0) return att;
            // DbConnectionStringBuilder does the parsing, so quoted values are unwrapped and
            // malformed text throws ArgumentException.
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connStr;
            foreach (string key in builder.Keys)
                att[key.ToUpper()] = builder[key].ToString();
            return att;
        }
    }
}
