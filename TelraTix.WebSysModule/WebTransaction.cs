/*
 * A transaction that uses ConfigInfo's server type and, through the parameterless
 * StartTransaction, ConfigInfo.CONNECTION_STRING; Dispose calls Close, so a using block closes it.
 */
using System;
using TelraTix.DBBase;

namespace TelraTix.WebSysModule
{
    /// <summary>
    /// 使用系统配置(服务器类型, 连接字符串)的事务
    /// </summary>
    public class WebTransaction : BaseTransaction, IDisposable
    {
        public WebTransaction()
            : base(ConfigInfo.DATASERVER_TYPE)
        {
        }

        public void StartTransaction()
        {
            StartTransaction(ConfigInfo.CONNECTION_STRING);
        }

        public void Dispose()
        {
            Close();
        }
    }
}
