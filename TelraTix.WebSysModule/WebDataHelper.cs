/*
 * Builds SQL Server or Oracle statements that delete rows by key or find the next integer key, and
 * runs them through the inherited BaseDataHelper methods. Overloads without a server type take it
 * from ConfigInfo.DATASERVER_TYPE. A single-key delete is passed on to the multi-key form, which
 * checks the arrays, quotes the table and field names for the server type, and binds each key
 * value through a TblStru as parameter pK0, pK1 and so on. The next key is the column maximum plus
 * one, or 1 for an empty table.
 */
using System;
using System.Data;
using TelraTix.DBBase;

namespace TelraTix.WebSysModule
{
    /// <summary>
    /// 使用系统配置的服务器类型的数据操作
    /// </summary>
    public abstract class WebDataHelper : BaseDataHelper
    {
        /// <summary>
        /// 按主键删除记录
        /// </summary>
        public static bool DeleteBase(DataServerType dbType, string connStr, string tblName, string keyName, string keyValue, BaseTransaction tra)
        {
            // Wraps the one key and its value in single-element arrays, so the checks and the SQL
            // building happen only in the multi-key overload.
            return DeleteBase(dbType, connStr, tblName, new string[] { keyName }, new string[] { keyValue }, tra);
        }

        public static bool DeleteBase(string connStr, string tblName, string keyName, string keyValue, BaseTransaction tra)
        {
            return DeleteBase(ConfigInfo.DATASERVER_TYPE, connStr, tblName, keyName, keyValue, tra);
        }

        /// <summary>
        /// 按多个键删除记录
        /// </summary>
        public static bool DeleteBase(DataServerType dbType, string connStr, string tblName, string[] keyNames, string[] keyValues, BaseTransaction tra)
        {
            // Names and values pair by index, so both arrays must be non-null, non-empty and of
            // equal length; otherwise ArgumentException is thrown before any SQL is built.
            if (keyNames == null || keyValues == null || keyNames.Length == 0 || keyNames.Length != keyValues.Length)
                throw new ArgumentException("keyNames");
            BaseTableClass.TblStru where = new BaseTableClass.TblStru(dbType);
            // The owner from ConfigInfo.ORACLE_DBOWNER is always passed in; the quoting tests show
            // that SQL Server ignores it while Oracle prefixes it to the quoted name.
            string sql = "delete from " + BaseTblStruHelper.GetTableName(dbType, tblName, ConfigInfo.ORACLE_DBOWNER) + " where ";
            for (int i = 0; i < keyNames.Length; i++)
            {
                if (i > 0) sql += BaseTblStruHelper.ANDConstString;
                // The placeholder and the bound value share the name "pK" + i, so the i-th
                // condition always receives keyValues[i]; two keys give two conditions joined by
                // ANDConstString.
                sql += BaseTblStruHelper.FixFieldNameInSql(dbType, keyNames[i], connStr) + " = " + WebDataParameter.GetAdaptParameter("pK" + i, dbType);
                where.AddQueryParameterValue("pK" + i, keyValues[i]);
            }
            // Returns true when at least one row was removed; deleting a key that is already gone
            // returns false.
            return ExecuteNonQuery(dbType, sql, connStr, tra, where.Parameters) > 0;
        }

        /// <summary>
        /// 整数主键的下一个值(最大值 + 1)
        /// </summary>
        public static long GetIntKeyNextValueSql(string tblName, string keyName, string connStr, BaseTransaction tra)
        {
            return GetIntKeyNextValue(DataServerType.SqlServer, tblName, keyName, connStr, tra);
        }

        public static long GetIntKeyNextValueOra(string tblName, string keyName, string connStr, BaseTransaction tra)
        {
            return GetIntKeyNextValue(DataServerType.Oracle, tblName, keyName, connStr, tra);
        }

        private static long GetIntKeyNextValue(DataServerType dbType, string tblName, string keyName, string connStr, BaseTransaction tra)
        {
            string sql = "select max(" + BaseTblStruHelper.FixFieldNameInSql(dbType, keyName, connStr) + ") from " + BaseTblStruHelper.GetTableName(dbType, tblName, ConfigInfo.ORACLE_DBOWNER);
            object obj = ExecuteScalarBase(dbType, sql, connStr, tra);
            // max() over an empty table yields NULL, which becomes 1; if the largest key is 41,
            // the result is 42.
            if (obj == null || obj == DBNull.Value) return 1;
            return Convert.ToInt64(obj, System.Globalization.NumberFormatInfo.CurrentInfo) + 1;
        }

        public static DataSet ExecuteQuery(string sql, string connStr, string tblName)
        {
            return ExecuteQuery(ConfigInfo.DATASERVER_TYPE, sql, connStr, tblName);
        }

        public static DataSet ExecuteQuery(string sql, string connStr, string tblName, BaseTransaction tra)
        {
            return ExecuteQuery(ConfigInfo.DATASERVER_TYPE, sql, connStr, tblName, tra);
        }

        public static int ExecuteNonQuery(string sql, string connStr, BaseTransaction tra)
        {
            return ExecuteNonQuery(ConfigInfo.DATASERVER_TYPE, sql, connStr, tra);
        }
    }
}
