using System;
using System.Configuration;
using TelraTix.DBBase;

namespace TelraTix.WebSysModule
{
    /// <summary>
    /// 系统配置: 读取 appSettings 中同名的键
    /// </summary>
    public abstract class ConfigInfo
    {
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public static string CONNECTION_STRING
        {
            // The key is read on every access; it returns null when the key is absent.
            get { return ConfigurationManager.AppSettings["CONNECTION_STRING"]; }
        }

        /// <summary>
        /// 数据库服务器类型(SQLSERVER, ORACLE, Access)
        /// </summary>
        public static DataServerType DATASERVER_TYPE
        {
            // The value is parsed by DataServerConvert on every access, so a change in appSettings
            // takes effect on the next read.
            get { return DataServerConvert.GetDataServerType(ConfigurationManager.AppSettings["DATASERVER_TYPE"]); }
        }

        /// <summary>
        /// Oracle 数据库的所有者
        /// </summary>
        public static string ORACLE_DBOWNER
        {
            get { return ConfigurationManager.AppSettings["ORACLE_DBOWNER"]; }
        }

        /// <summary>
        /// 单据表的表头
        /// </summary>
        public static string DJTBL_HEAD
        {
            get { return ConfigurationManager.AppSettings["DJTBL_HEAD"]; }
        }
    }
}
