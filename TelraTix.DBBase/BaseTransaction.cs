/*
 * Opens a connection of the chosen server kind and starts a transaction on it. Callers run their
 * commands through Connection and Tra, then finish with Commit or Rollback, each of which also
 * closes the connection. StartTransaction must come first: until then Tra is null, and Commit or
 * Rollback would throw NullReferenceException.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Data.OleDb;

namespace TelraTix.DBBase
{
    /// <summary>
    /// 数据库事务: 按服务器类型打开连接并开始事务
    /// </summary>
    public class BaseTransaction
    {
        private DataServerType m_DataServerType;
        private string m_ConnectionString;
        private IDbConnection m_Connection;
        private IDbTransaction m_Tra;

        public BaseTransaction(DataServerType dbType)
        {
            m_DataServerType = dbType;
        }

        /// <summary>
        /// 事务对象(SqlTransaction / OracleTransaction / OleDbTransaction)
        /// </summary>
        public IDbTransaction Tra
        {
            get { return m_Tra; }
        }

        public IDbConnection Connection
        {
            get { return m_Connection; }
        }

        public string ConnectionString
        {
            get { return m_ConnectionString; }
        }

        public void StartTransaction(string connectionString)
        {
            // Null and empty strings are both rejected with ArgumentNullException before any
            // connection is created.
            if (connectionString == null || connectionString.Length == 0) throw new ArgumentNullException("connectionString");
            if (m_DataServerType == DataServerType.SqlServer)
                m_Connection = new SqlConnection(connectionString);
            else if (m_DataServerType == DataServerType.Oracle)
                m_Connection = new OracleConnection(connectionString);
            else if (m_DataServerType == DataServerType.OleDb)
                m_Connection = new OleDbConnection(connectionString);
            else
                throw new InvalidDbTypeException(m_DataServerType);
            // The string is recorded before Open. If Open throws, ConnectionString and Connection
            // still hold that unopened attempt, and Tra keeps its earlier value.
            m_ConnectionString = connectionString;
            m_Connection.Open();
            m_Tra = m_Connection.BeginTransaction();
        }

        public void Commit()
        {
            m_Tra.Commit();
            Close();
        }

        public void Rollback()
        {
            m_Tra.Rollback();
            Close();
        }

        /// <summary>
        /// 关闭事务使用的连接
        /// </summary>
        protected void Close()
        {
            // Because of the null check, this does nothing when called before StartTransaction.
            if (m_Connection != null) m_Connection.Close();
        }
    }
}
