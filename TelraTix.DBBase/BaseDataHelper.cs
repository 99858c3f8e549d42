/*
 * Static helpers that run SQL against SQL Server, Oracle or OleDb sources and return the result as
 * a DataSet, a data reader, a scalar or an affected-row count. Public entry points either switch
 * on DataServerType or are specific to one provider. Each builds a provider command and attaches a
 * connection, either a new one made from a connection string or the one held by an existing
 * transaction. It then hands the command to one of the protected I-prefixed executors, which wrap
 * any provider error in a DataException carrying the command text. The same rule recurs
 * throughout: with no transaction the helper owns the connection and closes it (for readers, when
 * the reader closes), and with a transaction the connection is left open for whoever holds the
 * transaction. The last region builds catalog queries on these paths to read comments, identity
 * and sequence information, unique columns, defaults and indexes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Data.OleDb;
using System.Runtime.InteropServices;

namespace TelraTix.DBBase
{
    /// <summary>
    /// 数据库操作的基类。对数据库的操作基础类。
    /// </summary>
    [ComVisible(true)]
    public abstract class BaseDataHelper
    {
        #region 基础

        /// <summary>
        /// Only wires up the connection, text, type and parameters and never opens the connection,
        /// so each caller decides whether to open it (reader, scalar and non-query paths) or leave
        /// that to the data adapter. conn may be null, as in the non-query wrappers that attach a
        /// connection later.
        /// </summary>
        protected static void PrepareCommand(IDbConnection conn, IDbCommand cmd, CommandType cmdType, string cmdText, IDataParameter[] commandParameters)
        {
            if (cmd == null)
                throw new ArgumentNullException("cmd");

            cmd.Connection = conn;
            cmd.CommandText = cmdText;
            cmd.CommandType = cmdType;

            // A null array and null entries are both tolerated. For example,
            // ExecuteReaderOfSql(text, connStr) passes null for the params array, and null
            // elements are skipped rather than added, so callers can pass sparse arrays.
            if (commandParameters != null)
            {
                foreach (IDataParameter parameter in commandParameters)
                {
                    if (parameter != null)
                    {
                        // The caller's parameter objects are added as they are, not copied, so the
                        // same instances end up attached to this command.
                        cmd.Parameters.Add(parameter);
                    }
                }
            }

        }

        /// <summary>
        /// 获得一个DataReader。
        /// </summary>
        /// <param name="cmd">一个有效的数据操作对象。</param>
        /// <returns></returns>
        protected static IDataReader IExecuteReader(IDbCommand cmd)
        {
            // Who owns the connection afterwards depends on whether a transaction is set: without
            // one the returned reader owns it, with one the holder of the transaction does.
            if (cmd == null)
                throw new ArgumentNullException("cmd");

            try
            {
                // CloseConnection ties the connection opened by the ExecuteReaderOf* wrappers to
                // the returned reader, so closing the reader closes the connection and callers
                // must close or dispose the reader. Inside a transaction the connection has to
                // stay open after the reader closes, so the plain overload is used.
                if (cmd.Transaction == null)
                    return cmd.ExecuteReader(CommandBehavior.CloseConnection);
                else
                    return cmd.ExecuteReader();
            }
            catch (Exception e)
            {
                // On failure there is no reader to close the connection, so it is closed here when
                // this helper owned it. A transaction's connection is left alone so the caller can
                // still roll back.
                if (cmd.Transaction == null && cmd.Connection != null)
                    cmd.Connection.Close();
                // The command text becomes the exception message and the provider error becomes
                // the inner exception. The adapter, scalar and non-query executors wrap errors the
                // same way, so callers only need to catch DataException.
                throw new DataException(cmd.CommandText, e);
            }
            finally
            {
                // The command object is released once execution has started or failed. The caller
                // keeps only the returned reader.
                cmd.Dispose();
            }
        }

        /// <summary>
        ///  数据操作。(返回一个DataSet)。
        /// </summary>
        /// <returns>受影响的行数。</returns>
        protected static int IExecuteDataAdapter(out DataSet Ds, IDbDataAdapter dataAdapter)
        {

            // Shared by the three ExecuteQueryOf* command overloads, which pass a provider adapter
            // built around a prepared command.
            if (dataAdapter == null)
                throw new ArgumentNullException("dataAdapter");

            // A new DataSet is created on each call, so the out value never carries tables from an
            // earlier query.
            Ds = new DataSet();
            // 默认该数据集的区域设置
            Ds.Locale = System.Globalization.CultureInfo.InvariantCulture;

            try
            {
                // If the select command's connection is closed, Fill opens it and closes it again,
                // which is why the wrappers build a connection without opening it; an open
                // transactional connection stays open. The result is the number of rows Fill
                // added, so a query returning 3 rows yields 3.
                return dataAdapter.Fill(Ds);
            }
            catch (Exception e)
            {
                // The error is reported with SelectCommand's text, because each adapter in this
                // class is built from a select command.
                throw new DataException(dataAdapter.SelectCommand.CommandText, e);
            }
        }

        /// <summary>
        /// 执行单值查询。(一个命令返回单个值)
        /// </summary>
        /// <param name="cmd">数据库操作对象。</param>
        /// <returns>执行结果。</returns>
        protected static object IExecuteScalar(IDbCommand cmd)
        {
            // Returns ExecuteScalar's result unchanged: the first column of the first row, null
            // when the query returns no rows, and DBNull.Value when that cell is NULL. The comment
            // and catalog helpers below rely on these two empty cases.
            if (cmd == null)
                throw new ArgumentNullException("cmd");
            try
            {
                return cmd.ExecuteScalar();
            }
            catch (Exception e)
            {
                throw new DataException(cmd.CommandText, e);
            }
            finally
            {
                // Without a transaction the connection was opened by an ExecuteScalarBaseOf*
                // wrapper and is closed here, on success and failure alike. A transaction's
                // connection stays open for later commands in that transaction. The command is
                // disposed in both cases.
                if (cmd.Transaction == null)
                {
                    cmd.Connection.Close();
                    cmd.Dispose();
                }

                cmd.Dispose();
            }
        }


        /// <summary>
        /// 执行非查询。
        /// </summary>
        /// <param name="cmd">数据库操作对象。</param>
        /// <returns>受影响的行数。</returns>       
        protected static int IExecuteNonQuery(IDbCommand cmd)
        {
            // Called by the command-based ExecuteNonQueryOf* overloads after they have attached
            // and, if needed, opened the connection.
            if (cmd == null)
                throw new ArgumentNullException("cmd");
            int rtn;
            try
            {
                // ExecuteNonQuery reports the rows touched by INSERT, UPDATE and DELETE, and -1
                // for other statements such as DDL.
                rtn = cmd.ExecuteNonQuery();
                return rtn;
            }
            catch (Exception e)
            {
                throw new DataException(cmd.CommandText, e);
            }
            finally
            {
                // Closes and disposes only when the command ran outside a transaction, on success
                // and failure alike. In a transaction both the connection and the command, which
                // may come from the caller, are left as they are.
                if (cmd.Transaction == null)
                {
                    cmd.Connection.Close();
                    cmd.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns the filled DataSet for a parameterless, non-transactional text query. Any
        /// DataServerType other than the three handled values raises InvalidDbTypeException.
        /// </summary>
        public static DataSet ExecuteQuery(DataServerType SvrType, string Sql, string ConnectionString, string TblName)
        {
            if (SvrType == DataServerType.SqlServer)
                return ExecuteQueryOfSql(Sql, ConnectionString, TblName);
            else if (SvrType == DataServerType.Oracle)
                return ExecuteQueryOfOra(Sql, ConnectionString, TblName);
            else if (SvrType == DataServerType.OleDb)
                return ExecuteQueryOfOle(Sql, ConnectionString, TblName);
            else
            {
                throw new InvalidDbTypeException(SvrType); ;
            }
        }

        /// <summary>
        /// 执行一条返回结果集且不带参数的sql语句语句。
        /// </summary>
        /// <param name="Sql">sql语句</param>
        /// <param name="ConnectionString">连接字符串。</param>
        /// <param name="TabName">表名。</param>
        /// <returns></returns>
        public static DataSet ExecuteQueryOfSql(string Sql, string ConnectionString, string TabName)
        {
            DataSet Ds;
            // The row count from the full overload is discarded and only the DataSet is kept. The
            // trailing null is taken as a null parameter array.
            ExecuteQueryOfSql(out Ds, CommandType.Text, Sql, ConnectionString, null,
                TabName, null);
            return Ds;
        }

        /// <summary>
        /// 执行一条返回结果集且不带参数的sql语句语句。
        /// </summary>
        /// <param name="Sql">sql语句</param>
        /// <param name="ConnectionString">连接字符串。</param>
        /// <param name="TabName">表名。</param>
        /// <returns></returns>
        public static DataSet ExecuteQueryOfOra(string Sql, string ConnectionString, string TabName)
        {
            DataSet Ds;
            // Same pattern as the SQL Server form: no transaction, no parameters, and the row
            // count is dropped.
            ExecuteQueryOfOra(out Ds, CommandType.Text, Sql, ConnectionString, null,
                TabName, null);
            return Ds;
        }

        /// <summary>
        /// 执行一条返回结果集且不带参数的sql语句语句。
        /// </summary>
        /// <param name="Sql">sql语句</param>
        /// <param name="ConnectionString">连接字符串。</param>
        /// <param name="TabName">表名。</param>
        /// <returns></returns>
        public static DataSet ExecuteQueryOfOle(string Sql, string ConnectionString, string TabName)
        {
            DataSet Ds;
            // Same pattern for OleDb: no transaction, no parameters, and the row count is dropped.
            ExecuteQueryOfOle(out Ds, CommandType.Text, Sql, ConnectionString, null,
                TabName, null);
            return Ds;
        }

        /// <summary>
        /// 执行一条返回结果集且不带参数的sql语句语句。
        /// </summary>
        /// <param name="Ds">输出:存储查询结果。</param>
        /// <param name="SvrType">数据库服务器类型。</param>
        /// <param name="Sql">sql语句。</param>
        /// <param name="ConnectionString">数据库连接字符串。</param>
        /// <param name="TblName">表名。</param>
        /// <returns>受影响的行数。</returns>		
        public static int ExecuteQuery(out DataSet Ds, DataServerType SvrType, string Sql, string ConnectionString, string TblName)
        {
            Ds = null;
            // Each branch passes CommandType.Text, no transaction and a null parameter array, so
            // the query runs on a new connection that the adapter opens and closes itself.
            if (SvrType == DataServerType.SqlServer)
                return ExecuteQueryOfSql(out Ds, CommandType.Text, Sql, ConnectionString, null,
                   TblName, null);
            else if (SvrType == DataServerType.Oracle)
                return ExecuteQueryOfOra(out Ds, CommandType.Text, Sql, ConnectionString, null,
                    TblName, null);
            else if (SvrType == DataServerType.OleDb)
                return ExecuteQueryOfOle(out Ds, CommandType.Text, Sql, ConnectionString, null,
                    TblName, null);
            else
            {
                throw new InvalidDbTypeException(SvrType); ;
            }
        }

        /// <summary>
        /// 带参数，返回DataSet，带事务
        /// </summary>
        /// <param name="Ds"></param>
        /// <param name="SvrType"></param>
        /// <param name="Sql"></param>
        /// <param name="ConnectionString"></param>
        /// <param name="TblName"></param>
        /// <param name="Tra"></param>
        /// <param name="commandParameters"></param>
        /// <returns></returns>
        public static int ExecuteQuery(out DataSet Ds, DataServerType SvrType, string Sql, string ConnectionString, string TblName, BaseTransaction Tra, params IDataParameter[] commandParameters)
        {
            Ds = null;
            if (SvrType == DataServerType.SqlServer)
            {
                SqlTransaction _sqlTra = null;
                // The as-cast yields null when Tra holds a transaction from another provider, and
                // a null transaction sends the call down the connection-string path instead of
                // failing. For example, an OracleTransaction in Tra on a SqlServer call runs on
                // ConnectionString outside any transaction.
                if (Tra != null)
                    _sqlTra = Tra.Tra as SqlTransaction;
                return ExecuteQueryOfSql(out Ds, CommandType.Text, Sql, ConnectionString, _sqlTra,
                  TblName, commandParameters);
            }
            else if (SvrType == DataServerType.Oracle)
            {
                OracleTransaction Oratra = null;
                // Same soft cast as the SQL Server branch: a non-Oracle transaction becomes null
                // and the query runs on ConnectionString.
                if (Tra != null)
                    Oratra = Tra.Tra as OracleTransaction;
                return ExecuteQueryOfOra(out Ds, CommandType.Text, Sql, ConnectionString, Oratra,
                    TblName, commandParameters);
            }
            else if (SvrType == DataServerType.OleDb)
            {
                OleDbTransaction OleDbTra = null;
                // Same soft cast for OleDb; a mismatched transaction falls back to
                // ConnectionString.
                if (Tra != null)
                    OleDbTra = Tra.Tra as OleDbTransaction;
                return ExecuteQueryOfOle(out Ds, CommandType.Text, Sql, ConnectionString, OleDbTra,
                    TblName, commandParameters);
            }
            else
            {
                throw new InvalidDbTypeException(SvrType); ;
            }
        }

        /// <summary>
        /// 执行一条返回结果集的sql语句语句
        /// </summary>
        /// <param name="Ds">[out]查询结果返回DataSet。</param>
        /// <param name="cmdType">指定Ms-Sql语句的类型。</param>
        /// <param name="cmdText">sql语句。</param>
        /// <param name="ConnectionString">数据库连接字符串。当Tra=null是必须指定</param>
        /// <param name="SqlTra">用于指定用于执行sql语句的事务。</param>
        /// <param name="TabName">指定返回结果集中表的名字。</param>
        /// <param name="commandParameters">命令所用的可变参数。</param>
        /// <returns>受影响的行数。</returns>
        public static int ExecuteQueryOfSql(out DataSet Ds, CommandType cmdType, string cmdText, string ConnectionString, SqlTransaction SqlTra, string TabName, params IDataParameter[] commandParameters)
        {
            // cmdText is always required. ConnectionString is required only when no transaction is
            // given, since a transactional command reuses the transaction's connection.
            if (cmdText == null || cmdText.Length == 0)
                throw new ArgumentNullException("cmdText");

            using (SqlCommand cmd = new SqlCommand())
            {
                if (SqlTra == null)
                {
                    if (ConnectionString == null || ConnectionString.Length == 0)
                        throw new ArgumentNullException("ConnectionString");

                    // The new connection is left closed because the adapter opens and closes it
                    // during Fill, so nothing here has to close it.
                    SqlConnection conn = new SqlConnection(ConnectionString);
                    PrepareCommand(conn, cmd, cmdType, cmdText, commandParameters);
                }
                else
                {
                    // Connection and transaction both come from the same SqlTransaction, which
                    // keeps the command on the connection the transaction was begun on.
                    PrepareCommand(SqlTra.Connection, cmd, cmdType, cmdText, commandParameters);
                    cmd.Transaction = SqlTra;
                }
                // The using block disposes the command after Fill; the tables in Ds do not depend
                // on it afterwards.
                return ExecuteQueryOfSql(out Ds, cmd, TabName);
            }
        }

        /// <summary>
        /// 执行一条返回结果集的sql语句语句
        /// </summary>
        /// <param name="Ds">[out]查询结果返回DataSet。</param>
        /// <param name="cmdType">指定Oracle语句的类型。</param>
        /// <param name="cmdText">sql语句。</param>
        /// <param name="ConnectionString">数据库连接字符串。</param>
        /// <param name="OraTra">用于指定用于执行sql语句的事务。</param>
        /// <param name="TabName">指定返回结果集中表的名字。</param>
        /// <param name="commandParameters">命令所用的可变参数。</param>
        /// <returns>受影响的行数。</returns>
        public static int ExecuteQueryOfOra(out DataSet Ds, CommandType cmdType, string cmdText, string ConnectionString, OracleTransaction OraTra, string TabName, params IDataParameter[] commandParameters)
        {
            if (cmdText == null || cmdText.Length == 0)
                throw new ArgumentNullException("cmdText");

            using (OracleCommand cmd = new OracleCommand())
            {
                // With no transaction a new OracleConnection is built from ConnectionString and
                // left closed for the adapter to manage.
                if (OraTra == null)
                {
                    if (ConnectionString == null || ConnectionString.Length == 0)
                        throw new ArgumentNullException("ConnectionString");

                    OracleConnection conn = new OracleConnection(ConnectionString);
                    PrepareCommand(conn, cmd, cmdType, cmdText, commandParameters);
                }
                else
                {
                    // The command runs on the connection the Oracle transaction belongs to, and
                    // that connection stays open after Fill.
                    PrepareCommand(OraTra.Connection, cmd, cmdType, cmdText, commandParameters);
                    cmd.Transaction = OraTra;
                }

                return ExecuteQueryOfOra(out Ds, cmd, TabName);
            }
        }

        /// <summary>
        /// 执行一条返回结果集的sql语句语句
        /// </summary>
        /// <param name="Ds">[out]查询结果返回DataSet。</param>
        /// <param name="cmdType">指定OleDb语句的类型。</param>
        /// <param name="cmdText">sql语句。</param>
        /// <param name="ConnectionString">数据库连接字符串。</param>
        /// <param name="OleTra">用于指定用于执行sql语句的事务。</param>
        /// <param name="TabName">指定返回结果集中表的名字。</param>
        /// <param name="commandParameters">命令所用的可变参数。</param>
        /// <returns>受影响的行数。</returns>
        public static int ExecuteQueryOfOle(out DataSet Ds, CommandType cmdType, string cmdText, string ConnectionString, OleDbTransaction OleTra, string TabName, params IDataParameter[] commandParameters)
        {
            if (cmdText == null || cmdText.Length == 0)
                throw new ArgumentNullException("cmdText");

            using (OleDbCommand cmd = new OleDbCommand())
            {
                // Same split as the other providers: a new closed connection from
                // ConnectionString, or the connection of the OleDb transaction.
                if (OleTra == null)
                {
                    if (ConnectionString == null || ConnectionString.Length == 0)
                        throw new ArgumentNullException("ConnectionString");

                    OleDbConnection conn = new OleDbConnection(ConnectionString);
                    PrepareCommand(conn, cmd, cmdType, cmdText, commandParameters);
                }
                else
                {
                    PrepareCommand(OleTra.Connection, cmd, cmdType, cmdText, commandParameters);
                    cmd.Transaction = OleTra;
                }
                return ExecuteQueryOfOle(out Ds, cmd, TabName);
            }
        }

        /// <summary>
        /// 执行一条返回结果集且不带参数的sql语句语句。
        /// </summary>
        /// <param name="SvrType">数据库服务器类型。</param>
        /// <param name="Sql">sql语句。</param>
        /// <param name="Tra">执行sql时使用的事务。</param>
        /// <param name="ConnectionString">数据库连接字符串。</param>
        /// <param name="TblName">表名。</param>
        /// <returns>包含查询结果的DataSet。</returns>
        public static DataSet ExecuteQuery(DataServerType SvrType, string Sql, string ConnectionString, string TblName, BaseTransaction Tra)
        {
            // Routes through the overload that takes a BaseTransaction; with a null Tra that
            // overload falls back to the plain non-transactional query.
            DataSet Ds = null;
            ExecuteQuery(out Ds, SvrType, Sql, ConnectionString, TblName, Tra);
            return Ds;
        }

        /// <summary>
        /// 执行一条返回结果集且不带参数的sql语句语句。
        /// </summary>
        /// <param name="Ds">输出:存储查询结果。</param>
        /// <param name="SvrType">数据库服务器类型。</param>
        /// <param name="Sql">sql语句。</param>
        /// <param name="Tra">执行sql时使用的事务。</param>
        /// <param name="ConnectionString">数据库连接字符串。</param>
        /// <param name="TblName">表名。</param>
        /// <returns>受影响的行数。</returns>		
        public static int ExecuteQuery(out DataSet Ds, DataServerType SvrType, string Sql, string ConnectionString, string TblName, BaseTransaction Tra)
        {
            int rtn = 0;
            Ds = null;
            // A null Tra delegates to the five-argument overload, which builds a new connection
            // from ConnectionString. Otherwise ConnectionString is ignored and the command is
            // built on the transaction's connection.
            if (Tra == null)
                rtn = ExecuteQuery(out Ds, SvrType, Sql, ConnectionString,
                    TblName);
            else
            {
                if (SvrType == DataServerType.SqlServer)
                {
                    // Hard casts are used here, unlike the soft casts of the params overload, so a
                    // BaseTransaction holding another provider's connection or transaction raises
                    // InvalidCastException instead of falling back to ConnectionString.
                    rtn = ExecuteQueryOfSql(out Ds, new SqlCommand(Sql,
                         (SqlConnection)Tra.Connection, (SqlTransaction)Tra.Tra),
                        TblName);
                }
                else if (SvrType == DataServerType.Oracle)
                {
                    rtn = ExecuteQueryOfOra(out Ds, new OracleCommand(Sql,
                         (OracleConnection)Tra.Connection, (OracleTransaction)Tra.Tra),
                        TblName);
                }
                else if (SvrType == DataServerType.OleDb)
                {
                    rtn = ExecuteQueryOfOle(out Ds, new OleDbCommand(Sql,
                         (OleDbConnection)Tra.Connection, (OleDbTransaction)Tra.Tra),
                        TblName);
                }
                else
                {
                    throw new InvalidDbTypeException(SvrType); ;
                }
            }

            return rtn;
        }

        /// <summary>
        /// 执行一条返回结果集的sql命令。
        /// </summary>
        /// <param name="SqlCmd">sql命令。</param>
        /// <param name="TabName">表名。</param>
        /// <returns></returns>
        public static DataSet ExecuteQueryOfSql(SqlCommand SqlCmd, string TabName)
        {
            // Thin wrapper that drops the row count. GetAotuAddColValue and the unique-column
            // helpers use it to reach Tables[0] directly.
            DataSet Ds = null;
            ExecuteQueryOfSql(out Ds, SqlCmd, TabName);
            return Ds;
        }

        /// <summary>
        /// 执行一条返回结果集的sql命令。
        /// </summary>
        /// <param name="Ds">结果集。</param>
        /// <param name="SqlCmd">sql命令。</param>
        /// <param name="TabName">表名。</param>
        /// <returns></returns>
        public static int ExecuteQueryOfSql(out DataSet Ds, SqlCommand SqlCmd, string TabName)
        {
            // The caller's command is used as it is, with whatever connection and transaction it
            // already carries. Only the adapter is disposed here, not the command.
            if (SqlCmd == null)
                throw new ArgumentNullException("SqlCmd");

            using (SqlDataAdapter SqlAdapter = new SqlDataAdapter(SqlCmd))
            {
                int rtn = IExecuteDataAdapter(out Ds, SqlAdapter);

                // Only the first table is renamed. With a batch that returns several result sets
                // the others keep the adapter's default names such as Table1, and a null or empty
                // TabName leaves the first one named Table.
                if (TabName != null && TabName.Length > 0 && Ds != null && Ds.Tables.Count > 0)
                    Ds.Tables[0].TableName = TabName;

                return rtn;
            }
        }

        /// <summary>
        /// 执行一条返回结果集的sql命令。
        /// </summary>
        /// <param name="OraCmd">sql命令。</param>
        /// <param name="TabName">表名。</param>
        /// <returns></returns>
        public static DataSet ExecuteQueryOfOra(OracleCommand OraCmd, string TabName)
        {
            DataSet Ds = null;
            ExecuteQueryOfOra(out Ds, OraCmd, TabName);
            return Ds;
        }

        /// <summary>
        /// 执行一条返回结果集的sql命令。
        /// </summary>
        /// <param name="Ds">结果集</param>
        /// <param name="OraCmd">sql命令。</param>
        /// <param name="TabName">表名。</param>
        /// <returns></returns>
        public static int ExecuteQueryOfOra(out DataSet Ds, OracleCommand OraCmd, string TabName)
        {
            // Same contract as the SQL Server form: the command keeps its own connection and
            // transaction, and only the adapter is disposed.
            if (OraCmd == null)
                throw new ArgumentNullException("OraCmd");

            using (OracleDataAdapter OraAdapter = new OracleDataAdapter(OraCmd))
            {
                int rtn = IExecuteDataAdapter(out Ds, OraAdapter);

                // Renames only the first table, and only when a non-empty TabName was given.
                if (TabName != null && TabName.Length > 0 && Ds != null && Ds.Tables.Count > 0)
                    Ds.Tables[0].TableName = TabName;

                return rtn;
            }
        }

        /// <summary>
        /// 执行一条返回结果集的sql命令。
        /// </summary>
        /// <param name="OleCmd">sql命令。</param>
        /// <param name="TabName">表名。</param>
        /// <returns></returns>
        public static DataSet ExecuteQueryOfOle(OleDbCommand OleCmd, string TabName)
        {
            DataSet Ds = null;
            ExecuteQueryOfOle(out Ds, OleCmd, TabName);
            return Ds;
        }

        /// <summary>
        /// 执行一条返回结果集的sql命令。
        /// </summary>
        /// <param name="Ds">结果集。</param>
        /// <param name="OleCmd">sql命令。</param>
        /// <param name="TabName">表名。</param>
        /// <returns></returns>
        public static int ExecuteQueryOfOle(out DataSet Ds, OleDbCommand OleCmd, string TabName)
        {
            // Same contract as the other providers: only the adapter is created and disposed here.
            if (OleCmd == null)
                throw new ArgumentNullException("OleCmd");

            using (OleDbDataAdapter OleAdapter = new OleDbDataAdapter(OleCmd))
            {
                int rtn = IExecuteDataAdapter(out Ds, OleAdapter);

                if (TabName != null && TabName.Length > 0 && Ds != null && Ds.Tables.Count > 0)
                    Ds.Tables[0].TableName = TabName;

                return rtn;
            }
        }

        #endregion

        #region ExecuteReader 操作

        /// <summary>
        /// 执行一个Ms-Sql语句。
        /// </summary>
        /// <param name="cmdText">sql语句</param>
        /// <param name="ConnectionString">Ms-Sql连接字符串</param>
        /// <returns>SqlDataReader对象</returns>
        public static SqlDataReader ExecuteReaderOfSql(string cmdText, string ConnectionString)
        {
            // Passes a null transaction, so a new connection is opened from ConnectionString, and
            // a null parameter array, which PrepareCommand accepts.
            return ExecuteReaderOfSql(CommandType.Text, cmdText, ConnectionString, null, null);
        }

        /// <summary>
        /// 执行一个Ms-Sql语句。
        /// </summary>
        /// <param name="cmdText"></param>
        /// <param name="Tra"></param>
        /// <returns>SqlDataReader对象</returns>
        public static SqlDataReader ExecuteReaderOfSql(string cmdText, SqlTransaction Tra)
        {
            // A null connection string is fine here because the transaction branch never reads it.
            return ExecuteReaderOfSql(CommandType.Text, cmdText, null, Tra, null);
        }

        /// <summary>
        /// 执行一个Ms-Sql语句
        /// </summary>
        /// <param name="cmdType">指定Ms-Sql语句的类型</param>
        /// <param name="cmdText">sql语句字符串。</param>
        /// <param name="ConnectionString">Ms-Sql连接字符串[当Tra==null]时必须提供</param>
        /// <param name="Tra">指定使用的Ms-Sql事务[当Tra!=null]时必须提供</param>
        /// <param name="commandParameters">命令的可变参数</param>
        /// <returns>SqlDataReader对象</returns>
        public static SqlDataReader ExecuteReaderOfSql(CommandType cmdType, string cmdText, string ConnectionString, SqlTransaction Tra, params IDataParameter[] commandParameters)
        {
            // Either ConnectionString or Tra must be usable: ConnectionString is checked only when
            // Tra is null.
            if (cmdText == null || cmdText.Length == 0)
                throw new ArgumentNullException("cmdText");

            using (SqlCommand cmd = new SqlCommand())
            {
                if (Tra == null)
                {
                    if (ConnectionString == null || ConnectionString.Length == 0)
                        throw new ArgumentNullException("ConnectionString");

                    // Unlike the DataSet path, the connection must be opened here because
                    // ExecuteReader needs an open connection and no adapter will open it.
                    // IExecuteReader then hands its closing over to the returned reader.
                    SqlConnection conn = new SqlConnection(ConnectionString);
                    conn.Open();					// 因为后面需要用到参数，关闭后参数丢失
                    PrepareCommand(conn, cmd, cmdType, cmdText, commandParameters);
                }
                else
                {
                    // In a transaction the reader runs on the transaction's connection, and
                    // closing the reader does not close that connection.
                    PrepareCommand(Tra.Connection, cmd, cmdType, cmdText, commandParameters);
                    cmd.Transaction = Tra;
                }

                // The cast back to SqlDataReader holds because the reader comes from a SqlCommand.
                return (SqlDataReader)IExecuteReader(cmd);
            }
        }

        /// <summary>
        /// 执行一个Oracle语句。
        /// </summary>
        /// <param name="Sql">sql语句字符串。</param>
        /// <param name="ConnectionString">Oracle连接字符串。</param>
        /// <returns>OracleDataReader对象</returns>
        public static OracleDataReader ExecuteReaderOfOra(string Sql, string ConnectionString)
        {
            // Non-transactional form that opens a new Oracle connection, which the returned reader
            // closes.
            return ExecuteReaderOfOra(CommandType.Text, Sql, ConnectionString, null, null);
        }

        /// <summary>
        /// 执行一个Oracle语句
        /// </summary>
        /// <param name="Sql">sql语句字符串。</param>
        /// <param name="Tra">指定使用的Oracle事务</param>
        /// <returns>OracleDataReader对象</returns>
        public static OracleDataReader ExecuteReaderOfOra(string Sql, OracleTransaction Tra)
        {
            // Transactional form; the connection string is not needed because the transaction
            // supplies the connection.
            return ExecuteReaderOfOra(CommandType.Text, Sql, null, Tra, null);
        }

        /// <summary>
        /// 执行一个Oracle语句
        /// </summary>
        /// <param name="cmdType">指定Oracle语句的类型</param>
        /// <param name="cmdText">sql语句字符串。</param>
        /// <param name="ConnectionString">Oracle连接字符串。[当Tra==null]时必须提供一个连接字符串</param>
        /// <param name="Tra">指定使用的Oracle事务。[当Tra！=null]时必须提供一个事务</param>
        /// <param name="commandParameters">命令的可变参数</param>
        /// <returns>OracleDataReader对象</returns>
        public static OracleDataReader ExecuteReaderOfOra(CommandType cmdType, string cmdText, string ConnectionString, OracleTransaction Tra, params IDataParameter[] commandParameters)
        {
            if (cmdText == null || cmdText.Length == 0)
                throw new ArgumentNullException("cmdText");

            using (OracleCommand cmd = new OracleCommand())
            {
                if (Tra == null)
                {
                    if (ConnectionString == null || ConnectionString.Length == 0)
                        throw new ArgumentNullException("ConnectionString");

                    OracleConnection conn = new OracleConnection(ConnectionString);
                    // Opened before execution, as in the SQL Server reader; the reader returned by
                    // IExecuteReader closes it.
                    conn.Open();
                    PrepareCommand(conn, cmd, cmdType, cmdText, commandParameters);
                }
                else
                {
                    PrepareCommand(Tra.Connection, cmd, cmdType, cmdText, commandParameters);
                    cmd.Transaction = Tra;
                }

                // The cast holds because the reader comes from an OracleCommand.
                return (OracleDataReader)IExecuteReader(cmd);
            }
        }

        /// <summary>
        /// 执行一个OleDB语句。
        /// </summary>
        /// <param name="Sql">sql语句字符串。</param>
        /// <param name="ConnectionString">OleDB连接字符串。</param>
        /// <returns>OleDbDataReader对象</returns>
        public static OleDbDataReader ExecuteReaderOfOle(string Sql, string ConnectionString)
        {
            // Non-transactional form; closing the returned reader closes the new OleDb connection.
            return ExecuteReaderOfOle(CommandType.Text, Sql, ConnectionString, null, null);
        }

        /// <summary>
        /// 执行一个OleDB语句
        /// </summary>
        /// <param name="Sql">sql语句字符串。</param>
        /// <param name="Tra">指定使用的OleDB事务</param>
        /// <returns>OleDbDataReader对象</returns>
        public static OleDbDataReader ExecuteReaderOfOle(string Sql, OleDbTransaction Tra)
        {
            // Transactional form; the OleDb transaction supplies the connection.
            return ExecuteReaderOfOle(CommandType.Text, Sql, null, Tra, null);
        }

        /// <summary>
        /// 执行一个OleDB语句
        /// </summary>
        /// <param name="cmdType">指定OleDB语句的类型</param>
        /// <param name="cmdText">sql语句字符串。</param>
        /// <param name="ConnectionString">OleDB连接字符串。[当Tra==null]时必须提供一个连接字符串</param>
        /// <param name="Tra">指定使用的OleDB事务。[当Tra！=null]时必须提供一个事务</param>
        /// <param name="commandParameters">命令的可变参数</param>
        /// <returns></returns>
        public static OleDbDataReader ExecuteReaderOfOle(CommandType cmdType, string cmdText, string ConnectionString, OleDbTransaction Tra, params IDataParameter[] commandParameters)
        {
            if (cmdText == null || cmdText.Length == 0)
                throw new ArgumentNullException("cmdText");

            using (OleDbCommand cmd = new OleDbCommand())
            {
                if (Tra == null)
                {
                    if (ConnectionString == null || ConnectionString.Length == 0)
                        throw new ArgumentNullException("ConnectionString");

                    OleDbConnection conn = new OleDbConnection(ConnectionString);
                    // Opened here for the same reason as the other readers: ExecuteReader does not
                    // open the connection itself.
                    conn.Open();
                    PrepareCommand(conn, cmd, cmdType, cmdText, commandParameters);
                }
                else
                {
                    PrepareCommand(Tra.Connection, cmd, cmdType, cmdText, commandParameters);
                    cmd.Transaction = Tra;
                }

                // The cast holds because the reader comes from an OleDbCommand.
                return (OleDbDataReader)IExecuteReader(cmd);
            }
        }

        #endregion

        #region ExecuteScalar 操作

        /// <summary>
        /// Parameterless form; the trailing null is taken as a null parameter array, which
        /// PrepareCommand ignores.
        /// </summary>
        public static object ExecuteScalarBase(DataServerType SvrType, string Sql, string ConnectionString, BaseTransaction Tra)
        {
            return ExecuteScalarBase(SvrType, Sql, ConnectionString, Tra, null);

        }

        /// <summary>
        /// Chooses the provider from SvrType and whether to run inside Tra. Unlike the query
        /// overload, Tra.Tra is cast directly, so a transaction from the wrong provider raises
        /// InvalidCastException. ConnectionString is forwarded in both cases but is read only when
        /// Tra is null.
        /// </summary>
        public static object ExecuteScalarBase(DataServerType SvrType, string Sql, string ConnectionString, BaseTransaction Tra, params IDataParameter[] commandParameters)
        {
            if (SvrType == DataServerType.SqlServer)
            {
                if (Tra == null)
                    return ExecuteScalarBaseOfSql(CommandType.Text, Sql, ConnectionString, null, commandParameters);
                else
                    return ExecuteScalarBaseOfSql(CommandType.Text, Sql, ConnectionString, (SqlTransaction)Tra.Tra, commandParameters);
            }
            else if (SvrType == DataServerType.Oracle)
            {
                if (Tra == null)
                    return ExecuteScalarBaseOfOra(CommandType.Text, Sql, ConnectionString, null, commandParameters);
                else
                    return ExecuteScalarBaseOfOra(CommandType.Text, Sql, ConnectionString, (OracleTransaction)Tra.Tra, commandParameters);
            }
            else if (SvrType == DataServerType.OleDb)
            {
                if (Tra == null)
                    return ExecuteScalarBaseOfOle(CommandType.Text, Sql, ConnectionString, null, commandParameters);
                else
                    return ExecuteScalarBaseOfOle(CommandType.Text, Sql, ConnectionString, (OleDbTransaction)Tra.Tra, commandParameters);
            }
            else
            {
                throw new InvalidDbTypeException(SvrType); ;
            }
        }

        // Ms-Sql

        /// <summary>
        /// 执行一条不带参数Ms-Sql语句。
        /// </summary>
        /// <param name="cmdText">Ms-Sql语句字符串。</param>
        /// <param name="ConnectionString">Ms-Sql连接字符串。</param>
        /// <param name="SqlTra">指定使用的Ms-Sql事务。</param>
        /// <returns>执行语句返回的对象。</returns>
        public static object ExecuteScalarBaseOfSql(string cmdText, string ConnectionString, SqlTransaction SqlTra)
        {
            // Forwards with an empty parameter array, so the command runs without parameters.
            return ExecuteScalarBaseOfSql(CommandType.Text, cmdText, ConnectionString, SqlTra);
        }
        /// <summary>
        /// 执行一条Ms-Sql语句。
        /// </summary>
        /// <param name="cmdType">指定Ms-Sql语句的类型。</param>
        /// <param name="cmdText">Ms-Sql语句字符串。</param>
        /// <param name="ConnectionString">Ms-Sql连接字符串。[当Tra==null]时必须提供一个连接字符串</param>
        /// <param name="SqlTra">指定使用的Ms-Sql事务。[当Tra！=null]时必须提供一个ms-Sql事务</param>
        /// <param name="commandParameters">命令所用的可变参数。</param>
        /// <returns>执行语句返回的对象。</returns>
        public static object ExecuteScalarBaseOfSql(CommandType cmdType, string cmdText, string ConnectionString, SqlTransaction SqlTra, params IDataParameter[] commandParameters)
        {
            // ConnectionString is checked only when SqlTra is null; in a transaction it is
            // ignored.
            if (cmdText == null || cmdText.Length == 0)
                throw new ArgumentNullException("cmdText");

            using (SqlCommand cmd = new SqlCommand())
            {
                if (SqlTra == null)
                {
                    if (ConnectionString == null || ConnectionString.Length == 0)
                        throw new ArgumentNullException("ConnectionString");

                    // Opened here because ExecuteScalar, unlike Fill, does not open the connection
                    // itself; IExecuteScalar closes it again in its finally block.
                    SqlConnection conn = new SqlConnection(ConnectionString);
                    conn.Open();
                    PrepareCommand(conn, cmd, cmdType, cmdText, commandParameters);
                }
                else
                {
                    // A transactional command borrows the transaction's connection, which
                    // IExecuteScalar leaves open.
                    PrepareCommand(SqlTra.Connection, cmd, cmdType, cmdText, commandParameters);
                    cmd.Transaction = SqlTra;
                }
                return IExecuteScalar(cmd);
            }
        }

        // Oracle

        /// <summary>
        /// 执行一条不带参数的Oracle语句。
        /// </summary>
        /// <param name="cmdText">OracleSql语句字符串</param>
        /// <param name="ConnectionString">Oracle连接字符串。</param>
        /// <param name="OraTra">指定使用的Oracle事务。</param>
        /// <returns>执行语句返回的对象。</returns>
        public static object ExecuteScalarBaseOfOra(string cmdText, string ConnectionString, OracleTransaction OraTra)
        {
            // Forwards with an empty parameter array to the full Oracle overload.
            return ExecuteScalarBaseOfOra(CommandType.Text, cmdText, ConnectionString, OraTra);
        }
        /// <summary>
        /// 执行一条Oracle语句。
        /// </summary>
        /// <param name="cmdType">指定Oracle语句的类型</param>
        /// <param name="cmdText">Oracle语句字符串。</param>
        /// <param name="ConnectionString">Oracle连接字符串。[当OraTra为null]时必须提供一个连接字符串</param>
        /// <param name="OraTra">指定使用的事务。[当OraTra!=null]时必须提供一个事务</param>
        /// <param name="commandParameters">命令的参数</param>
        /// <returns>执行语句返回的对象。</returns>
        public static object ExecuteScalarBaseOfOra(CommandType cmdType, string cmdText, string ConnectionString, OracleTransaction OraTra, params IDataParameter[] commandParameters)
        {
            if (cmdText == null || cmdText.Length == 0)
                throw new ArgumentNullException("cmdText");

            using (OracleCommand cmd = new OracleCommand())
            {
                if (OraTra == null)
                {
                    if (ConnectionString == null || ConnectionString.Length == 0)
                        throw new ArgumentNullException("ConnectionString");

                    OracleConnection conn = new OracleConnection(ConnectionString);
                    // Opened here for the same reason as the SQL Server scalar; IExecuteScalar
                    // closes it afterwards.
                    conn.Open();
                    PrepareCommand(conn, cmd, cmdType, cmdText, commandParameters);
                }
                else
                {
                    // Runs on the Oracle transaction's connection, which stays open afterwards.
                    PrepareCommand(OraTra.Connection, cmd, cmdType, cmdText, commandParameters);
                    cmd.Transaction = OraTra;
                }
                return IExecuteScalar(cmd);
            }
        }

        // OleDb

        /// <summary>
        /// 执行一条不带参数的OleDb语句。
        /// </summary>
        /// <param name="cmdText">Sql语句字符串。</param>
        /// <param name="ConnectionString">OleDb连接字符串。</param>
        /// <param name="OleTra">指定使用的OleDb事务。</param>
        /// <returns>执行语句返回的对象。</returns>
        public static object ExecuteScalarBaseOfOle(string cmdText, string ConnectionString, OleDbTransaction OleTra)
        {
            // Forwards with an empty parameter array to the full OleDb overload.
            return ExecuteScalarBaseOfOle(CommandType.Text, cmdText, ConnectionString, OleTra);
        }
        /// <summary>
        /// 执行一条OleDb语句。
        /// </summary>
        /// <param name="cmdType">指定Sql语句的类型</param>
        /// <param name="cmdText">Sql语句字符串。</param>
        /// <param name="ConnectionString">OleDb连接字符串 [当Tra==null]。</param>
        /// <param name="OleTra">指定使用的OleDb事务。[当Tra！=null]。</param>
        /// <param name="commandParameters">命令的参数</param>
        /// <returns>执行语句返回的对象。</returns>
        public static object ExecuteScalarBaseOfOle(CommandType cmdType, string cmdText, string ConnectionString, OleDbTransaction OleTra, params IDataParameter[] commandParameters)
        {
            if (cmdText == null || cmdText.Length == 0)
                throw new ArgumentNullException("cmdText");

            using (OleDbCommand cmd = new OleDbCommand())
            {
                if (OleTra == null)
                {
                    if (ConnectionString == null || ConnectionString.Length == 0)
                        throw new ArgumentNullException("ConnectionString");

                    OleDbConnection conn = new OleDbConnection(ConnectionString);
                    // Opened here because ExecuteScalar needs an open connection; IExecuteScalar
                    // closes it when no transaction is set.
                    conn.Open();
                    PrepareCommand(conn, cmd, cmdType, cmdText, commandParameters);
                }
                else
                {
                    // Runs on the OleDb transaction's connection, which stays open afterwards.
                    PrepareCommand(OleTra.Connection, cmd, cmdType, cmdText, commandParameters);
                    cmd.Transaction = OleTra;
                }
                return IExecuteScalar(cmd);
            }
        }


        #endregion

        #region ExecuteNonQuery 操作

        /// <summary>
        /// Parameterless form; the trailing null becomes a null parameter array.
        /// </summary>
        public static int ExecuteNonQuery(DataServerType SvrType, string Sql, string ConnectionString, BaseTransaction Tra)
        {
            return ExecuteNonQuery(SvrType, Sql, ConnectionString, Tra, null);
        }
        /// <summary>
        /// Unlike the scalar path, the BaseTransaction itself is passed down, and each
        /// provider-specific overload casts Tra.Tra.
        /// </summary>
        public static int ExecuteNonQuery(DataServerType SvrType, string Sql, string ConnectionString, BaseTransaction Tra, params IDataParameter[] commandParameters)
        {
            if (SvrType == DataServerType.SqlServer)
            {
                return ExecuteNonQueryOfSql(CommandType.Text, Sql, ConnectionString, Tra, commandParameters);
            }
            else if (SvrType == DataServerType.Oracle)
            {
                return ExecuteNonQueryOfOra(CommandType.Text, Sql, ConnectionString, Tra, commandParameters);
            }
            else if (SvrType == DataServerType.OleDb)
            {
                return ExecuteNonQueryOfOle(CommandType.Text, Sql, ConnectionString, Tra, commandParameters);
            }
            else
            {
                throw new InvalidDbTypeException(SvrType); ;
            }
        }

        /// <summary>
        /// 执行不返回结果集的Ms-Sql语句。
        /// </summary>
        /// <param name="cmdType">指定Ms-Sql语句的类型</param>
        /// <param name="cmdText">Sql语句字符串。</param>
        /// <param name="Tra">指定使用的事务。</param>
        /// <param name="ConnectionString">Ms-Sql连接字符串。[当Tra==null]时必须提供一个连接字符串</param>
        /// <param name="commandParameters">命令的可变参数。</param>
        /// <returns>受影响的行数。</returns>
        public static int ExecuteNonQueryOfSql(CommandType cmdType, string cmdText, string ConnectionString, BaseTransaction Tra, params IDataParameter[] commandParameters)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                // The command is prepared without a connection. The command-based overload
                // attaches either a new opened connection or the transaction's connection, so each
                // provider's connection logic lives in one place.
                PrepareCommand(null, cmd, cmdType, cmdText, commandParameters);
                // A null Tra maps to a null SqlTransaction, which selects the connection-string
                // branch. A non-null Tra holding another provider's transaction raises
                // InvalidCastException at the cast.
                return ExecuteNonQueryOfSql(cmd, ConnectionString, Tra == null ? null : (SqlTransaction)Tra.Tra);
            }
        }

        /// <summary>
        /// 执行不返回结果集Oracle语句。
        /// </summary>
        /// <param name="cmdType">指定OracleSql语句的类型</param>
        /// <param name="cmdText">Oracle语句字符串。</param>
        /// <param name="Tra">指定使用的Oracle事务。</param>
        /// <param name="ConnectionString">Oracle连接字符串。[当Tra=null]时必须提供一个连接字符串</param>
        /// <param name="commandParameters">命令的可变参数。</param>
        /// <returns>受影响的行数。</returns>
        public static int ExecuteNonQueryOfOra(CommandType cmdType, string cmdText, string ConnectionString, BaseTransaction Tra, params IDataParameter[] commandParameters)
        {
            using (OracleCommand cmd = new OracleCommand())
            {
                PrepareCommand(null, cmd, cmdType, cmdText, commandParameters);
                // Same connectionless preparation for Oracle; a null Tra selects the
                // connection-string branch.
                return ExecuteNonQueryOfOra(cmd, ConnectionString, Tra == null ? null : (OracleTransaction)Tra.Tra);
            }
        }

        /// <summary>
        /// 执行不返回结果集OleDb语句。
        /// </summary>
        /// <param name="cmdType">指定OleDb语句的类型</param>
        /// <param name="cmdText">OleDb语句字符串。</param>
        /// <param name="Tra">指定使用的OleDb事务。</param>
        /// <param name="ConnectionString">OleDb连接字符串。[当Tra==null]时必须提供一个连接字符串</param>
        /// <param name="commandParameters">命令的可变参数。</param>
        /// <returns>受影响的行数。</returns>
        public static int ExecuteNonQueryOfOle(CommandType cmdType, string cmdText, string ConnectionString, BaseTransaction Tra, params IDataParameter[] commandParameters)
        {
            using (OleDbCommand cmd = new OleDbCommand())
            {
                PrepareCommand(null, cmd, cmdType, cmdText, commandParameters);
                // Same connectionless preparation for OleDb; a null Tra selects the
                // connection-string branch.
                return ExecuteNonQueryOfOle(cmd, ConnectionString, Tra == null ? null : (OleDbTransaction)Tra.Tra);
            }
        }

        /// <summary>
        /// 执行不返回结果集的Ms-Sql语句。
        /// </summary>
        /// <param name="sqlCmd">Ms-Sql命令。</param>
        /// <param name="SqlTra">指定使用的Ms-Sql事务。</param>
        /// <param name="ConnectionString">Ms-Sql连接字符串。[当SqlTra==null]时必须提供一个连接字符串</param>
        /// <returns>受影响的行数。</returns>
        public static int ExecuteNonQueryOfSql(SqlCommand sqlCmd, string ConnectionString, SqlTransaction SqlTra)
        {
            // This overload may receive a command built by the caller. It replaces the command's
            // connection, and in a transaction also its transaction, before running it.
            if (sqlCmd == null)
                throw new ArgumentNullException("sqlCmd");

            if (SqlTra == null)
            {
                if (ConnectionString == null || ConnectionString.Length == 0)
                    throw new ArgumentNullException("ConnectionString");

                // The connection is assigned before it is opened. IExecuteNonQuery later closes it
                // and disposes the command once the statement has run or failed.
                SqlConnection conn = new SqlConnection(ConnectionString);
                sqlCmd.Connection = conn;
                conn.Open();
            }
            else
            {
                // Any connection already on sqlCmd is replaced by the transaction's connection,
                // which is already open because it carries a live transaction.
                sqlCmd.Connection = SqlTra.Connection;
                sqlCmd.Transaction = SqlTra;
            }

            return IExecuteNonQuery(sqlCmd);
        }

        /// <summary>
        /// 执行不返回结果集的的Oracle语句。
        /// </summary>
        /// <param name="oraCmd">Oracle命令。</param>
        /// <param name="OraTra">指定使用的Oracle事务。</param>
        /// <param name="ConnectionString">Oracle连接字符串。[当OraTra==null]时必须提供一个连接字符串</param>
        /// <returns>受影响的行数。</returns>
        public static int ExecuteNonQueryOfOra(OracleCommand oraCmd, string ConnectionString, OracleTransaction OraTra)
        {
            if (oraCmd == null)
                throw new ArgumentNullException("oraCmd");

            if (OraTra == null)
            {
                if (ConnectionString == null || ConnectionString.Length == 0)
                    throw new ArgumentNullException("ConnectionString");

                // New Oracle connection, opened after assignment; IExecuteNonQuery closes it and
                // disposes the command.
                OracleConnection conn = new OracleConnection(ConnectionString);
                oraCmd.Connection = conn;
                conn.Open();
            }
            else
            {
                // In a transaction the command borrows its connection, and IExecuteNonQuery leaves
                // both open.
                oraCmd.Connection = OraTra.Connection;
                oraCmd.Transaction = OraTra;
            }

            return IExecuteNonQuery(oraCmd);
        }

        /// <summary>
        /// 执行不返回结果集的的OleDb语句。
        /// </summary>
        /// <param name="OleCmd">OleDb命令。</param>
        /// <param name="OleTra">指定使用的OleDb事务。</param>
        /// <param name="ConnectionString">OleDb连接字符串。[当OleTra==null]时必须提供一个连接字符串</param>
        /// <returns>受影响的行数。</returns>
        public static int ExecuteNonQueryOfOle(OleDbCommand OleCmd, string ConnectionString, OleDbTransaction OleTra)
        {
            if (OleCmd == null)
                throw new ArgumentNullException("OleCmd");

            if (OleTra == null)
            {
                if (ConnectionString == null || ConnectionString.Length == 0)
                    throw new ArgumentNullException("ConnectionString");

                // New OleDb connection, opened after assignment and closed by IExecuteNonQuery.
                OleDbConnection conn = new OleDbConnection(ConnectionString);
                OleCmd.Connection = conn;
                conn.Open();
            }
            else
            {
                // The OleDb transaction supplies the connection and the command is not disposed
                // afterwards.
                OleCmd.Connection = OleTra.Connection;
                OleCmd.Transaction = OleTra;
            }

            return IExecuteNonQuery(OleCmd);
        }

        #endregion

        #region 客户封装操作

        /// <summary>
        /// 取得指定列备注。
        /// </summary>
        /// <param name="TblName">表名[区分大小写]。</param>
        /// <param name="ColumnName">列名[区分大小写]。</param>
        /// <param name="ConnectionString">连接字符串。</param>
        /// <param name="SqlTra">指定使用的Ms-Sql事务。</param>
        /// <returns>备注。</returns>
        public static string GetColemnCommentOfSql(string TblName, string ColumnName, string ConnectionString, SqlTransaction SqlTra)
        {
            // Both names are required. The extended property is looked up under the dbo schema
            // only.
            if (TblName == null || TblName.Length == 0)
                throw new ArgumentNullException("TblName");
            if (ColumnName == null || ColumnName.Length == 0)
                throw new ArgumentNullException("ColumnName");

            // Single quotes in the names are doubled so they stay inside the string literals; for
            // example, a table named Shop's is written as 'Shop''s'. The value column holds the
            // MS_DESCRIPTION text.
            string Sql = @"SELECT   value FROM   ::fn_listextendedproperty ('MS_DESCRIPTION', 'user', 'dbo', 'table','" + TblName.Replace("'", "''")
                + @"',N'column', N'" + ColumnName.Replace("'", "''") + @"') ";

            // Runs without parameters. When SqlTra is null, a connection from ConnectionString is
            // opened and closed for this one lookup.
            object obj = ExecuteScalarBaseOfSql(Sql, ConnectionString, SqlTra);
            // A missing property returns no rows, so ExecuteScalar yields null and the method
            // returns null.
            if (obj != null)
                return obj.ToString();
            return null;
        }

        /// <summary>
        /// 得到表备注[区分大小写]。
        /// </summary>
        /// <param name="TblName">表名。</param>
        /// <param name="ConnectionString">连接字符串。</param>
        /// <param name="SqlTra">指定使用的Ms-Sql事务。</param>
        /// <returns>表备注。成功返回表备注，失败返回空。</returns>
        public static string GetTableCommentOfSql(string TblName, string ConnectionString, SqlTransaction SqlTra)
        {
            if (TblName == null || TblName.Length == 0)
                throw new ArgumentNullException("TblName");

            // Passing null for the level-2 type and name asks for the property on the table itself
            // rather than on one of its columns.
            string Sql = @"SELECT   value FROM   ::fn_listextendedproperty ('MS_DESCRIPTION', 'user', 'dbo', 'table','" + TblName.Replace("'", "''") + @"',null,null) ";

            // When no description is set there are no rows, and the method returns null.
            object obj = ExecuteScalarBaseOfSql(Sql, ConnectionString, SqlTra);
            if (obj != null)
                return obj.ToString();
            return null;
        }

        /// <summary>
        /// 取得指定列备注。
        /// </summary>
        /// <param name="TblName">表名[区分大小写]。</param>
        /// <param name="ColumnName">列名[区分大小写]。</param>
        /// <param name="ConnectionString">连接字符串。</param>
        /// <param name="OraTra">指定使用的Oracle事务。</param>
        /// <returns>备注。</returns>
        public static string GetColemnCommentOfOra(string TblName, string ColumnName, string ConnectionString, OracleTransaction OraTra)
        {
            if (TblName == null || TblName.Length == 0)
                throw new ArgumentNullException("TblName");
            if (ColumnName == null || ColumnName.Length == 0)
                throw new ArgumentNullException("ColumnName");

            // USER_COL_COMMENTS covers only tables owned by the connected user. The comparison is
            // exact, so names must be given as stored, and unquoted Oracle identifiers are stored
            // in upper case.
            string Sql = @"select  COMMENTS FROM USER_COL_COMMENTS where table_name='" + TblName.Replace("'", "''") + @"' and COLUMN_NAME = '" + ColumnName.Replace("'", "''") + "'";

            object obj = ExecuteScalarBaseOfOra(Sql, ConnectionString, OraTra);
            // A missing row gives null, while a row whose COMMENTS is NULL gives DBNull.Value,
            // whose ToString is an empty string. Callers therefore get null for an unknown column
            // and empty text for an uncommented one.
            if (obj == null)
                return null;
            return obj.ToString();
        }

        /// <summary>
        /// 得到表备注[区分大小写]。
        /// </summary>
        /// <param name="TblName">表名。</param>
        /// <param name="ConnectionString">连接字符串。</param>
        /// <param name="OraTra">指定使用的Oracle事务。</param>
        /// <returns>表备注。成功返回表备注，失败返回空。</returns>
        public static string GetTableCommentOfOra(string TblName, string ConnectionString, OracleTransaction OraTra)
        {
            if (TblName == null || TblName.Length == 0)
                throw new ArgumentNullException("TblName");

            // Same escaping and exact-case match as the column lookup, against the user's own
            // table comments.
            string Sql = @"select comments from user_tab_comments where table_name = '" + TblName.Replace("'", "''") + "'";
            object obj = ExecuteScalarBaseOfOra(Sql, ConnectionString, OraTra);
            // As with columns, a missing table yields null and a NULL comment yields empty text.
            if (obj == null)
                return null;
            else
                return obj.ToString();
        }

        // sqlserver

        /// <summary>
        /// 产生一个自动增加列的值。
        /// </summary>
        /// <param name="rtn">输出：插入语句返回值。</param>
        /// <param name="ConnectionString">连接字符串</param>
        /// <param name="Tra">事务。</param>
        /// <param name="cmd">插入命令。</param>
        /// <returns>自动增加列的值。</returns>
        public static string GetAotuAddColValue(out int rtn, string ConnectionString, SqlTransaction Tra, SqlCommand cmd)
        {
            // rtn receives the @@ROWCOUNT of the insert, and colValue receives the identity as
            // text.
            rtn = -1;
            string colValue = null;

            // Without a caller transaction a temporary one is started, so the insert and its
            // identity lookup commit or roll back together.
            if (Tra == null)
            {
                BaseTransaction TmpTra = new BaseTransaction(DataServerType.SqlServer);
                TmpTra.StartTransaction(ConnectionString);
                try
                {
                    // SCOPE_IDENTITY() 与插入语句同一批处理, 不取触发器插入的自动增加列的值
                    cmd.CommandText += "; SELECT @@ROWCOUNT, SCOPE_IDENTITY() AS 'Identity'";
                    // The caller's command, which after the append above also carries the extra
                    // SELECT in its text, is moved onto the temporary transaction's connection and
                    // transaction.
                    cmd.Connection = ((SqlTransaction)TmpTra.Tra).Connection;
                    cmd.Transaction = (SqlTransaction)TmpTra.Tra;
                    // For a plain INSERT the appended SELECT is the batch's only result set, so
                    // Rows[0] holds @@ROWCOUNT in column 0 and SCOPE_IDENTITY() in column 1. For
                    // example, one inserted row with identity 57 gives rtn 1 and "57".
                    DataRow IdRow = ExecuteQueryOfSql(cmd, null).Tables[0].Rows[0];
                    rtn = Convert.ToInt32(IdRow[0]);

                    object ColValObj = IdRow[1];
                    // SCOPE_IDENTITY() is NULL when the batch inserted no identity value in this
                    // scope, for example into a table without an identity column. That case
                    // returns an empty string rather than null.
                    if (ColValObj == null || ColValObj == DBNull.Value)
                        colValue = string.Empty;
                    else
                        colValue = ColValObj.ToString();

                    // Commit happens only after both values have been read, so a failure in the
                    // batch leaves nothing committed.
                    TmpTra.Commit();
                }
                catch (DataException)
                {
                    // Only DataException, which IExecuteDataAdapter raises for any provider error,
                    // triggers the rollback, and it is then rethrown with its original stack.
                    TmpTra.Rollback();
                    throw;
                }
            }
            else
            {
                // SCOPE_IDENTITY() 与插入语句同一批处理, 不取触发器插入的自动增加列的值
                cmd.CommandText += "; SELECT @@ROWCOUNT, SCOPE_IDENTITY() AS 'Identity'";
                // With a caller transaction, committing or rolling back is left to the caller;
                // this branch only runs the batch inside it.
                cmd.Connection = Tra.Connection;
                cmd.Transaction = Tra;
                DataRow IdRow = ExecuteQueryOfSql(cmd, null).Tables[0].Rows[0];
                rtn = Convert.ToInt32(IdRow[0]);

                object ColValObj = IdRow[1];
                if (ColValObj == null || ColValObj == DBNull.Value)
                    colValue = string.Empty;
                else
                    colValue = ColValObj.ToString();
            }

            return colValue;
        }

        /// <summary>
        /// 表是否自动增加一列。
        /// </summary>
        /// <param name="TblName">表名。</param>
        /// <param name="keyName">列名。</param>
        /// <param name="ConnectionString">连接字符串。</param>
        /// <param name="Tra">事务。</param>
        /// <returns>结果。true-自动增加一列；false-非自动增加一列。</returns>
        public static bool IsAotuAddColumSql(string TblName, string keyName, string ConnectionString, BaseTransaction Tra)
        {
            // The table and key names are sent as the parameters tblName and keyName collected in
            // TblInfo, so no quoting is needed in the SQL text.
            BaseTableClass.TblStru TblInfo = new BaseTableClass.TblStru(DataServerType.SqlServer);
            TblInfo.AddQueryParameterValue("tblName", TblName);
            TblInfo.AddQueryParameterValue("keyName", keyName);
            // COLUMNPROPERTY with 'IsIdentity' returns 1 for an identity column, 0 for a
            // non-identity column, and NULL when the table or column cannot be found.
            string Sql = "select COLUMNPROPERTY(object_id(@tblName),@keyName,'IsIdentity')";

            string strValue;
            object obj;
            if (Tra == null)
            {
                obj = ExecuteScalarBaseOfSql(CommandType.Text, Sql, ConnectionString, null, TblInfo.Parameters);
            }
            else
            {
                // Tra.Tra is cast directly, and ConnectionString is used only when Tra is null.
                obj = ExecuteScalarBaseOfSql(CommandType.Text, Sql, ConnectionString, (SqlTransaction)Tra.Tra, TblInfo.Parameters);
            }

            // NULL and missing results become an empty string, so only an exact "1" yields true,
            // and 0 or an unknown column yields false.
            if (obj == null || obj == DBNull.Value)
                strValue = string.Empty;
            else
                strValue = obj.ToString();

            return strValue == "1";
        }

        // oracle
        /// <summary>
        /// 得到指定表主键的下一个序列值。
        /// </summary>
        /// <param name="TblName">表名。</param>
        /// <param name="ConnectionString">连接字符串。</param>
        /// <param name="Tra">事务。</param>
        /// <returns>指定表主键的下一个序列值。</returns>
        public static long GetSEQColumNextValueOra(string TblName, string ConnectionString, BaseTransaction Tra)
        {
            // The sequence name is SEQ_ plus the upper-cased table name: orders gives SEQ_ORDERS,
            // and a null table name gives just SEQ_. ToUpperInvariant keeps the result independent
            // of the current culture.
            string SeqName = "SEQ_" + (TblName == null ? string.Empty : TblName.ToUpperInvariant());
            // The name is written as a quoted identifier, which Oracle matches case-sensitively,
            // hence the upper-casing. Embedded double quotes are doubled so the identifier cannot
            // end early; for orders the text is Select "SEQ_ORDERS".nextval from DUAL.
            string Sql = @"Select """ + SeqName.Replace("\"", "\"\"") + @""".nextval from DUAL";
            object obj;
            if (Tra == null)
            {
                // Each call consumes a sequence value whether or not the caller uses it, and a
                // value drawn inside Tra is not given back by a rollback.
                obj = ExecuteScalarBaseOfOra(Sql, ConnectionString, null);
            }
            else
            {
                obj = ExecuteScalarBaseOfOra(Sql, ConnectionString, (OracleTransaction)Tra.Tra);
            }

            // A null or DBNull result falls back to 1; otherwise the NUMBER value is converted to
            // long.
            if (obj == null || obj == DBNull.Value)
                return 1;
            else
                return Convert.ToInt64(obj, System.Globalization.NumberFormatInfo.CurrentInfo);
        }

        /// <summary>
        /// 表是否有主键的值生成序列。
        /// </summary>
        /// <param name="TblName">表名。</param>
        /// <param name="ConnectionString">连接字符串。</param>
        /// <param name="Tra">事务。</param>
        /// <returns>存在true;不存在false。</returns>
        public static bool IsHaveSequenceOra(string TblName, string ConnectionString, BaseTransaction Tra)
        {
            // Unlike GetSEQColumNextValueOra, the name is not upper-cased here, so SEQUENCE_NAME
            // matches only when TblName is given in the stored case; orders searches for
            // SEQ_orders.
            string SeqName = "SEQ_" + TblName;
            string Sql = @"select count(*) from user_sequences  where SEQUENCE_NAME = :pSeqName ";

            // The sequence name is bound as :pSeqName rather than concatenated, so no quote
            // escaping is needed.
            OracleParameter parSeqName = new OracleParameter("pSeqName", SeqName);

            object obj;
            if (Tra == null)
            {
                obj = ExecuteScalarBaseOfOra(CommandType.Text, Sql, ConnectionString, null, parSeqName);
            }
            else
            {
                obj = ExecuteScalarBaseOfOra(CommandType.Text, Sql, ConnectionString, (OracleTransaction)Tra.Tra, parSeqName);
            }

            // count(*) returns a number, and the test is for exactly 1, so a count of 0 yields
            // false.
            if (obj == null || obj == DBNull.Value)
                return false;
            else
                return Convert.ToInt32(obj, System.Globalization.NumberFormatInfo.CurrentInfo) == 1;
        }

        /// <summary>
        /// 得到表的唯一标识列名
        /// </summary>
        /// <param name="tblName"></param>
        /// <param name="ConnectionString"></param>
        /// <param name="Tra"></param>
        /// <returns></returns>
        public static string[] GetColumnUniqueOra(string tblName, string ConnectionString, BaseTransaction Tra)
        {
            // Only null is rejected; an empty name simply matches no rows and leads to a null
            // result.
            if (tblName == null)
                throw new ArgumentNullException("tblName");

            // Joins constraints to their columns on owner, table and constraint name and keeps
            // constraint_type 'U', that is unique constraints, so primary-key columns are not
            // listed. A composite unique constraint contributes one row per column.
            string Sql = @"SELECT  y.column_name as ColName " +
                "FROM user_constraints x, user_cons_columns y " +
                "WHERE x.owner = y.owner " +
                " AND x.table_name = y.table_name " +
                " AND x.constraint_name = y.constraint_name " +
                " AND x.table_name = :ptblName " +
                " AND constraint_type = 'U'";

            OracleCommand cmd = new OracleCommand(Sql);

            // The table name is bound as :ptblName and compared exactly, so it must be in the
            // stored case.
            cmd.Parameters.Add("ptblName", OracleType.VarChar).Value = tblName;
            // The new connection is not opened because Fill in IExecuteDataAdapter opens and
            // closes it. With a transaction the command borrows the transaction's open connection.
            if (Tra == null)
                cmd.Connection = new OracleConnection(ConnectionString);
            else
            {
                cmd.Connection = (OracleConnection)Tra.Connection;
                cmd.Transaction = (OracleTransaction)Tra.Tra;
            }

            DataSet Ds = ExecuteQueryOfOra(cmd, null);
            // No rows yields null, not an empty array, so callers must check for null; otherwise
            // the ColName value of each row is copied in result order.
            if (Ds != null && Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
            {
                string[] sReturn = new string[Ds.Tables[0].Rows.Count];
                for (int i = 0; i < sReturn.Length; i++)
                {
                    sReturn[i] = Ds.Tables[0].Rows[i]["ColName"].ToString();
                }
                return sReturn;
            }
            return null;
        }

        // Ms-Sql

        /// <summary>
        /// 得到表的唯一标识列名
        /// </summary>
        /// <param name="tblName"></param>
        /// <param name="ConnectionString"></param>
        /// <param name="Tra"></param>
        /// <returns></returns>
        public static string[] GetColumnUniqueSql(string tblName, string ConnectionString, BaseTransaction Tra)
        {
            if (tblName == null)
                throw new ArgumentNullException("tblName");

            // Reads the legacy system tables. Indexes with indid 0 (heap) and 255 (text/image
            // data) are excluded, and an index is kept only when a UQ constraint of the same name
            // belongs to a user table. So indexes behind unique constraints are listed, but plain
            // unique indexes and primary keys are not.
            string Sql = @"SELECT ColName = C.name " +
                " FROM sysindexes IX, sysindexkeys IXK, syscolumns C, sysobjects OU, sysobjects O " +
                " WHERE IX.indid NOT IN(0, 255) " +
                " AND IX.id = IXK.id " +
                " AND IX.indid = IXK.indid " +
                " AND IX.id = c.id AND IXK.colid = C.colid " +
                " AND OU.parent_obj = IX.id " +
                " AND OU.xtype = 'UQ' " +
                " AND OU.name = IX.name " +
                " AND O.xtype = 'U' " +
                " AND O.id = IX.id " +
                " AND O.Name =@tblName";

            SqlCommand cmd = new SqlCommand(Sql);

            // The table name is bound as a VarChar parameter and compared with O.Name under the
            // database's collation.
            cmd.Parameters.Add("tblName", SqlDbType.VarChar).Value = tblName;
            // As in the Oracle version, a new connection is left closed for Fill to manage;
            // otherwise the transaction's connection and transaction are used.
            if (Tra == null)
                cmd.Connection = new SqlConnection(ConnectionString);
            else
            {
                cmd.Connection = (SqlConnection)Tra.Connection;
                cmd.Transaction = (SqlTransaction)Tra.Tra;
            }

            DataSet Ds = ExecuteQueryOfSql(cmd, null);
            // A table without unique constraints returns no rows and the method returns null;
            // otherwise one name is returned per key column.
            if (Ds != null && Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
            {
                string[] sReturn = new string[Ds.Tables[0].Rows.Count];
                for (int i = 0; i < sReturn.Length; i++)
                {
                    sReturn[i] = Ds.Tables[0].Rows[i]["ColName"].ToString();
                }
                return sReturn;
            }
            return null;
        }

        // Ms-Sql

        /// <summary>
        /// 返回表列的默认值
        /// </summary>
        /// <param name="tblName"></param>
        /// <param name="ColumnName"></param>
        /// <param name="ConnectionString"></param>
        /// <param name="Tra"></param>
        /// <returns></returns>
        public static string GetTblColumnDefaultValueSql(string tblName, string ColumnName, string ConnectionString, BaseTransaction Tra)
        {
            // Both names are required and are concatenated into the query with single quotes
            // doubled.
            if (tblName == null || tblName.Length == 0)
                throw new ArgumentNullException("tblName");

            if (ColumnName == null || ColumnName.Length == 0)
                throw new ArgumentNullException("ColumnName");

            // The LEFT JOIN keeps the column even when it has no default, in which case d.text is
            // NULL and null is returned. The text is the stored definition, such as (0) or
            // (getdate()), not an evaluated value.
            string Sql = @"SELECT [Default] = d.text FROM syscolumns C INNER JOIN sysobjects O ON C.id = O.id AND O.xtype = 'U' AND O.status >= 0 LEFT JOIN syscomments D ON C.cdefault = D.id where o.name = '" + tblName.Replace("'", "''") + @"' and  c.name = '" + ColumnName.Replace("'", "''") + "'";
            object obj;
            if (Tra == null)
            {
                obj = ExecuteScalarBaseOfSql(Sql, ConnectionString, null);
            }
            else
            {
                // Tra.Tra is cast directly to SqlTransaction; ConnectionString matters only when
                // Tra is null.
                obj = ExecuteScalarBaseOfSql(Sql, ConnectionString, (SqlTransaction)Tra.Tra);
            }


            if (obj == null || obj == DBNull.Value)
                return null;
            else
                return obj.ToString();
        }

        /// <summary>
        /// 返回表列的默认值
        /// </summary>
        /// <param name="tblName"></param>
        /// <param name="ColumnName"></param>
        /// <param name="ConnectionString"></param>
        /// <param name="Tra"></param>
        /// <returns></returns>
        public static string GetTblColumnDefaultValueOra(string tblName, string ColumnName, string ConnectionString, BaseTransaction Tra)
        {
            if (tblName == null || tblName.Length == 0)
                throw new ArgumentNullException("tblName");

            if (ColumnName == null || ColumnName.Length == 0)
                throw new ArgumentNullException("ColumnName");

            // DATA_DEFAULT holds the default expression as text, such as SYSDATE. Names are
            // compared exactly with user_tab_columns, so they must be in the stored case.
            string Sql = @"select DATA_DEFAULT 	from user_tab_columns where  TABLE_NAME = '" + tblName.Replace("'", "''") + @"' and  COLUMN_NAME = '" + ColumnName.Replace("'", "''") + @"'";
            object obj;
            if (Tra == null)
            {
                obj = ExecuteScalarBaseOfOra(Sql, ConnectionString, null);
            }
            else
            {
                obj = ExecuteScalarBaseOfOra(Sql, ConnectionString, (OracleTransaction)Tra.Tra);
            }


            // Columns without a default have NULL in DATA_DEFAULT and return null, as does an
            // unknown column.
            if (obj == null || obj == DBNull.Value)
                return null;
            else
                return obj.ToString();
        }

        /// <summary>
        /// Returns the result table of sp_helpindex (index name, description and keys) for one
        /// table, or null when no single table comes back.
        /// </summary>
        public static DataTable GetTblColumnIndexsSql(string tblName, string ConnectionString, BaseTransaction Tra)
        {
            if (tblName == null || tblName.Length == 0)
                throw new ArgumentNullException("tblName");

            // The name is bracketed as an identifier with ] doubled, so a]b becomes [a]]b]; single
            // quotes are doubled as well.
            string Sql = "sp_helpindex [" + tblName.Replace("'", "''").Replace("]", "]]") + "]";
            DataSet ds;
            // The trailing null becomes a null parameter array. A null Tra gives a null
            // transaction, which routes the query through ConnectionString.
            ExecuteQueryOfSql(out ds, CommandType.Text, Sql, ConnectionString, (SqlTransaction)(Tra == null ? null : Tra.Tra), null);
            // sp_helpindex returns no result set for a table without indexes, so Tables.Count is 0
            // and null is returned.
            if (ds != null && ds.Tables.Count == 1)
                return ds.Tables[0];

            return null;
        }

        /// <summary>
        /// Returns one row per indexed column of the table, with INDEX_NAME and the column name as
        /// index_keys, filtered by index owner.
        /// </summary>
        public static DataTable GetTblColumnIndexsOra(string DbOwner, string tblName, string ConnectionString, BaseTransaction Tra)
        {
            if (tblName == null || tblName.Length == 0)
                throw new ArgumentNullException("tblName");

            // An empty owner is looked up through BaseDBSchemaClass.GetDBOwner, preferring
            // ConnectionString and otherwise the transaction's connection string. If neither is
            // available, DbOwner stays as given.
            if (DbOwner == null || DbOwner.Length == 0)
            {
                if (ConnectionString != null && ConnectionString.Length > 0)
                {
                    DbOwner = BaseDBSchemaClass.GetDBOwner(DataServerType.Oracle, ConnectionString);
                }
                else if (Tra != null)
                {
                    DbOwner = BaseDBSchemaClass.GetDBOwner(DataServerType.Oracle, Tra.ConnectionString);
                }
            }
            // Quotes are doubled only after the lookup, so the value written into the SQL literal
            // is escaped however it was obtained.
            if (DbOwner != null)
                DbOwner = DbOwner.Replace("'", "''");
            // ALL_IND_COLUMNS has one row per column per index, so a two-column index yields two
            // rows with the same INDEX_NAME. table_name is compared exactly and must be in the
            // stored case.
            string Sql = "SELECT INDEX_NAME,COLUMN_NAME AS index_keys " +
                "FROM ALL_IND_COLUMNS " +
                "WHERE index_owner='" + DbOwner + "'" +
                " and  table_name = '" + tblName.Replace("'", "''") + @"'";
            DataSet ds;
            // Runs through the connection-string path when Tra is null, and otherwise inside Tra's
            // OracleTransaction.
            ExecuteQueryOfOra(out ds, CommandType.Text, Sql, ConnectionString, (OracleTransaction)(Tra == null ? null : Tra.Tra), null);
            // A query that matches nothing still fills one table with no rows, so callers get an
            // empty DataTable rather than null in that case.
            if (ds != null && ds.Tables.Count == 1)
                return ds.Tables[0];

            return null;
        }

        #endregion

    }
}
