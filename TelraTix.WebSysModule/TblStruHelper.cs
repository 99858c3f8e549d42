/*
 * Lets callers pass only a table name. The server type and Oracle owner are read from the
 * application settings on every call.
 */
using System;
using TelraTix.DBBase;

namespace TelraTix.WebSysModule
{
    /// <summary>
    /// 使用系统配置的表结构帮助
    /// </summary>
    public abstract class TblStruHelper : BaseTblStruHelper
    {
        public const string InvalidDateTimeExpress = "无效的日期时间格式";

        public static string GetTableName(string tblName)
        {
            return GetTableName(ConfigInfo.DATASERVER_TYPE, tblName, ConfigInfo.ORACLE_DBOWNER);
        }
    }
}
