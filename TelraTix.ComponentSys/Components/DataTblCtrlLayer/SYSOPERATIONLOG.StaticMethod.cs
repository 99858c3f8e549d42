/*
 * Reads operation-log rows by condition. The public By methods pick the SQL Server or Oracle
 * implementation from ConfigInfo.DATASERVER_TYPE, and return null for any other type or for a null
 * transaction. Each implementation builds a select on the table, appends where plus the TblStru's
 * ParameterSQL when present, and binds the TblStru's Parameters. Results come back as a list of
 * SYSOPERATIONLOG objects built by FillArrayList, as a DataSet, or as a single scalar. The
 * transactional list queries also lock the rows they read.
 */
using System.Collections;
using System.Data;
using System.Data.OracleClient;
using System.Data.SqlClient;
using TelraTix.DBBase;
using TelraTix.WebSysModule;

namespace TelraTix.Components.DataTblCtrlLayer
{
    public partial class SYSOPERATIONLOG
    {
        #region 静态方法

        /// <summary>
        /// 按条件获得对象列表
        /// </summary>
        public static ArrayList GetArrayListBy(TblStru Stru, string ConnectionString)
        {
            // A null Stru is allowed and means no where clause, so every row is returned.
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
                return GetArrayListSql(Stru, ConnectionString);
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                return GetArrayListOra(Stru, ConnectionString);
            return null;
        }

        /// <summary>
        /// 按条件获得DataSet对象
        /// </summary>
        public static DataSet GetDataSetBy(TblStru Stru, string ConnectionString)
        {
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
                return GetDataSetSql(Stru, ConnectionString);
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                return GetDataSetOra(Stru, ConnectionString);
            return null;
        }

        /// <summary>
        /// 按条件获得事务对象列表
        /// </summary>
        public static ArrayList GetArrayListBy(TblStru Stru, BaseTransaction Tra)
        {
            // A null transaction returns null instead of falling back to a connection string.
            if (Tra == null)
                return null;
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
                return GetArrayListSql(Stru, (SqlTransaction)Tra.Tra);
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                return GetArrayListOra(Stru, (OracleTransaction)Tra.Tra);
            return null;
        }

        /// <summary>
        /// 按条件获得返回的首行首列值
        /// </summary>
        public static object GetOneFieldBy(string ReturnField, TblStru Stru, BaseTransaction Tra)
        {
            if (Tra == null)
                return null;
            // The connection string is passed as null; only the transaction is supplied.
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
                return GetOneFieldSql(ReturnField, Stru, null, (SqlTransaction)Tra.Tra);
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                return GetOneFieldOra(ReturnField, Stru, null, (OracleTransaction)Tra.Tra);
            return null;
        }

        /// <summary>
		/// 按条件获得返回的首行首列值
		/// </summary>
		/// <param name="ReturnField">返回的列名</param>
        /// <param name="Stru">参数对象</param>
		/// <param name="ConnectionString">连接字符串</param>
		/// <returns></returns>
        public static object GetOneFieldBy(string ReturnField, TblStru Stru, string ConnectionString)
		{
		    if(ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
		        return GetOneFieldSql(ReturnField,Stru, ConnectionString);
		    if(ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
		        return GetOneFieldOra(ReturnField,Stru, ConnectionString);
		    return null;
		}

        /// <summary>
        /// 按条件获得事务对象DataSet
        /// </summary>
        public static DataSet GetDataSetBy(TblStru Stru, BaseTransaction Tra)
        {
            if (Tra == null)
                return null;
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
                return GetDataSetSql(Stru, (SqlTransaction)Tra.Tra);
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                return GetDataSetOra(Stru, (OracleTransaction)Tra.Tra);
            return null;
        }

        #endregion

        #region SqlServer方法
        #region 不带事务连接方法
        /// <summary>
		/// 按条件获得对象列表
		/// </summary>
        /// <param name="Stru">参数对象</param>
		/// <param name="ConnectionString">连接字符串</param>
		/// <returns></returns>
        public static ArrayList GetArrayListSql(TblStru Stru, string ConnectionString)
		{
		    // The select list must contain every column that FillArrayList reads by name, or the
		    // reader lookup throws.
		    string resSql= "select " + AllFieldNamesOfSql + " from " + TblName + " ";
			// ParameterSQL is appended verbatim after where, and the Parameters it refers to are
			// bound from the same Stru; both are built by the TblStru setters.
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
				resSql+=" where "+Stru.ParameterSQL;
			IDataParameter[] Parameters=null;
			if(Stru!=null)
				Parameters=Stru.Parameters;
			return FillArrayList(BaseDataHelper.ExecuteReaderOfSql(CommandType.Text,resSql,ConnectionString,null,Parameters),DataServerType.SqlServer);
		}
		/// <summary>
		/// 按条件获得返回的首行首列值
		/// </summary>
		/// <param name="ReturnField">返回的列名</param>
        /// <param name="Stru">参数对象</param>
		/// <param name="ConnectionString">连接字符串</param>
		/// <returns></returns>
        public static object GetOneFieldSql(string ReturnField, TblStru Stru, string ConnectionString)
		{
		    // ReturnField is placed verbatim in the select list, so it can be a column name or an
		    // expression such as count(*).
		    string resSql= "select " + ReturnField+ " from " + TblName + " ";
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
				resSql+=" where "+Stru.ParameterSQL;
			IDataParameter[] Parameters=null;
			if(Stru!=null)
				Parameters=Stru.Parameters;
			return BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text,resSql,ConnectionString,null,Parameters);			
		}
		
		/// <summary>
		/// 取得DataSet
		/// </summary>
		/// <param name="Stru">参数对象</param>
		/// <param name="ConnectionString">连接字符串</param>
		/// <returns></returns>
        public static DataSet GetDataSetSql(TblStru Stru, string ConnectionString)
		{			
			string resSql="select " + AllFieldNamesOfSql + " from " + TblName + " ";
			if( Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0 )
				resSql+=" where " + Stru.ParameterSQL ;		 
			IDataParameter[] Parameters=null;
			if(Stru!=null)
				Parameters=Stru.Parameters;
			DataSet ds;
			BaseDataHelper.ExecuteQueryOfSql(out ds,CommandType.Text,resSql,ConnectionString,null,TblName,Parameters);			
			return ds;			
		}
		#endregion
		#region 带事务连接方法
		
		/// <summary>
        /// 按条件获得对象列表
        /// </summary>
        /// <param name="Stru">参数对象</param>
		/// <param name="Tra">事务对象</param>
        /// <returns></returns>
        public static ArrayList GetArrayListSql(TblStru Stru, SqlTransaction Tra) 
        { 
            // The updlock hint takes update locks on the rows read and holds them until the
            // transaction ends, so other writers of those rows wait. The connection-string version
            // has no hint.
            string resSql= "select " + AllFieldNamesOfSql + " from " + TblName + " with (updlock) " ;
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
				resSql+=" where "+Stru.ParameterSQL;
			IDataParameter[] Parameters=null;
			if(Stru!=null)
				Parameters=Stru.Parameters;
			return FillArrayList(BaseDataHelper.ExecuteReaderOfSql(CommandType.Text,resSql,null,Tra,Parameters),DataServerType.SqlServer); 
		}

		/// <summary>
		/// 按条件获得返回的首行首列值
		/// </summary>
		/// <param name="ReturnField">返回的列名</param>
        /// <param name="Stru">参数对象</param>
		/// <param name="ConnectionString">连接字符串</param>
		/// <param name="SqlTra">事务</param>
		/// <returns></returns>
		public static object GetOneFieldSql(string ReturnField, TblStru Stru, string ConnectionString,SqlTransaction SqlTra)
		{
			string resSql= "select " + ReturnField+ " from " + TblName + " ";
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
				resSql+=" where "+Stru.ParameterSQL;
			IDataParameter[] Parameters=null;
			if(Stru!=null)
				Parameters=Stru.Parameters;
			return BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text,resSql,ConnectionString,SqlTra,Parameters);			
		}

		/// <summary>
		/// 按条件取得DataSet
		/// </summary>
		/// <param name="Stru">参数对象</param>
		/// <param name="SqlTra">事务</param>
		/// <returns></returns>
		public static DataSet GetDataSetSql(TblStru Stru ,SqlTransaction SqlTra)
		{			
			string resSql="select " + AllFieldNamesOfSql + " from " + TblName + " ";
			if( Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0 )
				resSql+=" where " + Stru.ParameterSQL ;		 
			IDataParameter[] Parameters=null;
			if(Stru!=null)
				Parameters=Stru.Parameters;
			DataSet ds;
			// Unlike the connection-string version, no table name is passed for the DataSet.
			BaseDataHelper.ExecuteQueryOfSql(out ds,CommandType.Text,resSql,null,SqlTra,null,Parameters);			
			return ds;
		
		}
		#endregion 
        #endregion

		#region OracleServer方法
		#region 不带事务连接方法 
		
		/// <summary>
		/// 按条件获得对象列表
		/// </summary>
        /// <param name="Stru">参数对象</param>
		/// <param name="ConnectionString">连接字符串</param>
		/// <returns></returns>
        public static ArrayList GetArrayListOra(TblStru Stru, string ConnectionString)
		{
		    // Owner and table are double-quoted, which makes Oracle match them case-sensitively.
		    string resSql= "select " + AllFieldNamesOfOra + " from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"" + TblName + "\"";
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
				resSql+=" where "+Stru.ParameterSQL;
			IDataParameter[] Parameters=null;
			if(Stru!=null)
				Parameters=Stru.Parameters;			
			return FillArrayList(BaseDataHelper.ExecuteReaderOfOra(CommandType.Text,resSql,ConnectionString,null,Parameters),DataServerType.Oracle);
		}

		/// <summary>
		/// 按条件获得返回的首行首列值
		/// </summary>
		/// <param name="ReturnField">返回的列名</param>
        /// <param name="Stru">参数对象</param>
		/// <param name="ConnectionString">连接字符串</param>
		/// <returns></returns>
        public static object GetOneFieldOra(string ReturnField, TblStru Stru, string ConnectionString)
		{
		    string resSql= "select " + ReturnField+ " from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"" + TblName + "\"";
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
				resSql+=" where "+Stru.ParameterSQL;
			IDataParameter[] Parameters=null;
			if(Stru!=null)
				Parameters=Stru.Parameters;
			return BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text,resSql,ConnectionString,null,Parameters);			
		}

		/// <summary>
		/// 获得DataSet
		/// </summary>
        /// <param name="Stru">参数对象</param>
		/// <param name="ConnectionString">连接字符串</param>
		/// <returns></returns>
        public static DataSet GetDataSetOra(TblStru Stru, string ConnectionString)
		{
			string resSql= "select " + AllFieldNamesOfOra + " from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"" + TblName + "\"";
			if( Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0 )
				resSql+=" where " + Stru.ParameterSQL ;		 
			IDataParameter[] Parameters=null;
			if(Stru!=null)
				Parameters=Stru.Parameters;
			DataSet ds;
			BaseDataHelper.ExecuteQueryOfOra(out ds,CommandType.Text,resSql,ConnectionString, null, TblName,Parameters);			
			return ds;
		}
		#endregion
		#region 带事务连接方法
		
		/// <summary>
		/// 取得对象ArrayList
		/// </summary>
        /// <param name="Stru">参数对象</param>
		/// <param name="Tra">事务</param>
		/// <returns></returns>
        public static ArrayList GetArrayListOra(TblStru Stru, OracleTransaction Tra) 
        { 
            string resSql= "select " + AllFieldNamesOfOra + " from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"" + TblName + "\"";
			// FOR UPDATE is added only together with a where clause, so a call with no condition
			// reads without locking rows.
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
				resSql+=" where "+Stru.ParameterSQL+"  FOR  UPDATE";			
			IDataParameter[] Parameters=null;
			if(Stru!=null)
				Parameters=Stru.Parameters;
			ArrayList oModelColl=FillArrayList(BaseDataHelper.ExecuteReaderOfOra(CommandType.Text,resSql,null,Tra,Parameters),DataServerType.Oracle);			
			return oModelColl; 
		}
		
		/// <summary>
		/// 按条件获得返回的首行首列值
		/// </summary>
		/// <param name="ReturnField">返回的列名</param>
        /// <param name="Stru">参数对象</param>
		/// <param name="ConnectionString">连接字符串</param>
		/// <param name="OraTra">事务</param>
		/// <returns></returns>
		public static object GetOneFieldOra(string ReturnField, TblStru Stru, string ConnectionString,OracleTransaction OraTra)
		{
			// Same quoting and verbatim ReturnField as the connection-string overload, run on the
			// given transaction.
			string resSql= "select " + ReturnField+ " from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"" + TblName + "\"";
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
				resSql+=" where "+Stru.ParameterSQL;			
			IDataParameter[] Parameters=null;
			if(Stru!=null)
				Parameters=Stru.Parameters;
			return BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text,resSql,ConnectionString,OraTra,Parameters);			
		}

		/// <summary>
		/// 取得DataSet
		/// </summary>
		/// <param name="Stru">参数对象</param>
		/// <param name="OraTra">事务</param>
		/// <returns></returns>
		public static DataSet GetDataSetOra(TblStru Stru ,OracleTransaction OraTra)
		{
			string resSql="select " + AllFieldNamesOfOra + " from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"" + TblName + "\"";
			if( Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0 )
				resSql+=" where " + Stru.ParameterSQL ;		
			IDataParameter[] Parameters=null;
			if(Stru!=null)
				Parameters=Stru.Parameters;
			DataSet ds;
			BaseDataHelper.ExecuteQueryOfOra(out ds,CommandType.Text,resSql,null,OraTra, null, Parameters);					
			return ds;
		}		
		#endregion
		#endregion

		#region 内部方法
		
        /// <summary>
        /// 填充数据
        /// </summary>
        private static ArrayList FillArrayList(IDataReader Reader, DataServerType dbType)
        {
            // Builds each row into a SYSOPERATIONLOG through the protected constructor and writes
            // the backing fields directly. No validation runs and every change flag stays false,
            // so a loaded object sends nothing on update until a property is set. Each value goes
            // through ToString, so a database null becomes an empty string and a date takes the
            // current culture's default format.
            ArrayList ArrayCollection = new ArrayList();
            try
            {
                while (Reader.Read())
                {
                    SYSOPERATIONLOG oSYSOPERATIONLOG = new SYSOPERATIONLOG();
                    oSYSOPERATIONLOG.m_DataServerType = dbType;
                    oSYSOPERATIONLOG.m_ID0 = Reader["ID0"].ToString();
					oSYSOPERATIONLOG.m_OPTDATE = Reader["OPTDATE"].ToString();
					oSYSOPERATIONLOG.m_OPTMANNAME = Reader["OPTMANNAME"].ToString();
					oSYSOPERATIONLOG.m_OPTMANCODE = Reader["OPTMANCODE"].ToString();
					oSYSOPERATIONLOG.m_OPTDESCRIBE = Reader["OPTDESCRIBE"].ToString();
					oSYSOPERATIONLOG.m_RESERVE1 = Reader["RESERVE1"].ToString();
					oSYSOPERATIONLOG.m_RESERVE2 = Reader["RESERVE2"].ToString();
					ArrayCollection.Add(oSYSOPERATIONLOG);                    
                }
            }
            finally
            {
                // Closing in finally releases the reader even when a column lookup throws partway
                // through.
                Reader.Close();
            }
            return ArrayCollection;
        }

        #endregion
	}
}
