/*
 * Maps the MESSAGECOMMONTBL table, with columns ID, MSGID and RECEIVE, to an entity object that
 * can be loaded, edited, saved and deleted against either SQL Server or Oracle. The static query
 * methods build a select from a fixed column list. They add an optional where clause and
 * parameters from the nested TblStru, then fill a DataSet, return one scalar, or turn each reader
 * row into a new entity through FillArrayList. The By methods pick the SQL Server or Oracle
 * variant from ConfigInfo.DATASERVER_TYPE, and their transaction overloads cast the wrapped
 * transaction to the matching provider class. On an instance, the MSGID and RECEIVE setters mark
 * changed columns in m_FieldFlag. Save then either assigns an ID and inserts, or updates only the
 * marked columns, and each insert or update clears the flags of the columns it wrote.
 */
using System;
using System.Web;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Globalization;
using TelraTix.WebSysModule;
using TelraTix.DBBase;


namespace TelraTix.WorkFlowDotNet.DataTblCtrlLayer
{
	///<summary>
	///对表[MESSAGECOMMONTBL]的所有字段及属性操作：
	///包含查询SQL、更新SQL、插入SQL等常用方法
	///</summary>
	public class MESSAGECOMMONTBL : WebBaseTable,ITableControl
	{
		#region Fields
		
		//默认表名[MESSAGECOMMONTBL]
		protected const string TblName = "MESSAGECOMMONTBL";
		
		//当前表[MESSAGECOMMONTBL]的所有字段SqlServer数据库查询时列名
		public const string AllFieldNamesOfSql = @"[ID],[MSGID],[RECEIVE]";
		
		//当前表[MESSAGECOMMONTBL]的所有字段Oracle数据库查询时列名
		public const string AllFieldNamesOfOra = @"""ID"",""MSGID"",""RECEIVE""";
		
		//附表字段属性声明
		private string m_ID;
		/// <summary>
		/// Holds MSGID as text; the setter keeps it null, empty, or a string that parsed as Int64,
		/// while FillArrayList writes reader text in directly.
		/// </summary>
		private string m_MSGID;
		private string m_RECEIVE;
		
		//表记录保存标记信息 [0]:ID [1]:MSGID [2]:RECEIVE 
		private bool[] m_FieldFlag = new bool[3];
		#endregion
		
		#region Constructors
		/// <summary>
		/// Used by FillArrayList for rows read from the database; like the public constructors it
		/// builds the column-name array first.
		/// </summary>
		protected MESSAGECOMMONTBL() : base()
		{
			iniAllDBField();//初始化所有附表字段默认值
		}
		
		public MESSAGECOMMONTBL(string ConnectionString) : base(true,ConnectionString)
		{
			iniAllDBField();//初始化所有附表字段默认值
		}
		
		/// <summary>
		/// Same as the connection-string constructor, but also hands the server type to the base
		/// class.
		/// </summary>
		public MESSAGECOMMONTBL(string connectionString, DataServerType DbType) : base(true,connectionString, DbType)
		{
			iniAllDBField();
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// 当前表的数据库表名
		/// </summary>
		public static string TableName
		{
			// Resolves the name through TblStruHelper from the constant, while the SQL built in
			// this class writes MESSAGECOMMONTBL literally.
			get{return TblStruHelper.GetTableName(TblName);}
		}
		
		/// <summary>
		/// 当前表的数据库字段个数
		/// </summary>
		public int DbFieldCount
		{
			// Must equal the length of m_AllDBField and m_FieldFlag and the number of positions
			// the integer indexer handles.
			get{return 3;}
		}
		
		/// <summary>
		/// 当前表的所有数据库字段名
		/// </summary>
		public string[] AllDBField
		{
			// Returns the array built by iniAllDBField itself, not a copy, so writing into it
			// changes the names every later caller sees.
			get{return m_AllDBField;}
		}
		/// <summary>
		/// 当前对象某个属性的值 
		/// Index为表字段名获取属性值
		/// </summary>
		public object this[string index]
		{
			get
			{
				// Matching is case-sensitive, so "id" returns null; any non-empty unknown name
				// also returns null rather than throwing.
				if(index == null || index.Length == 0)
					throw new System.ArgumentNullException("index");
				if(string.Compare(index,"ID") == 0)
					return m_ID;
				if(string.Compare(index,"MSGID") == 0)
					return m_MSGID;
				if(string.Compare(index,"RECEIVE") == 0)
					return m_RECEIVE;
				return null;
			}
			set
			{
				if(index == null || index.Length == 0)
					throw new System.ArgumentNullException("index");
				// ID is written straight to the field without raising a save flag, while MSGID and
				// RECEIVE go through their setters so they are validated and flagged; an unknown
				// name is ignored.
				if(string.Compare(index,"ID") == 0)
					m_ID = value == null ? null : value.ToString();
				else if(string.Compare(index,"MSGID") == 0)
					MSGID = value == null ? null : value.ToString();
				else if(string.Compare(index,"RECEIVE") == 0)
					RECEIVE = value == null ? null : value.ToString();
			}
		}
		/// <summary>
		/// 当前对象某个属性的值 
		/// index为根据字段声明顺序，
		/// </summary>
		public object this[int index]
		{
			get
			{
				// Positions follow iniAllDBField: 0 is ID, 1 is MSGID, 2 is RECEIVE; an index
				// outside 0..2 throws ArgumentNullException.
				if(index < 0 || index >= DbFieldCount)
					throw new System.ArgumentNullException("index");
				if(index == 0)
					return m_ID;
				if(index == 1)
					return m_MSGID;
				if(index == 2)
					return m_RECEIVE;
				return null;
			}
			set
			{
				if(index < 0 || index >= DbFieldCount)
					throw new System.ArgumentNullException("index");
				if(index == 0)
					m_ID = value == null ? null : value.ToString();
				else if(index == 1)
					MSGID = value == null ? null : value.ToString();
				else if(index == 2)
					RECEIVE = value == null ? null : value.ToString();
			}
		}
		///<summary>
		///获取字段ID的描述
		///</summary>
		[TblFieldStruAttribute("REALNAME=ID,CodeName=ID,AdoCode=20,CodeType=LONG,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=主键(主键)")]
		public string ID
		{
			// ID has no setter; it is assigned through the indexers, by FillArrayList, or by Save
			// when a new record needs a key.
			get{ return this.m_ID; }
		}	
		///<summary>
		///获取字段MSGID的描述
		///</summary>
		[TblFieldStruAttribute("REALNAME=MSGID,CodeName=MSGID,AdoCode=20,CodeType=LONG,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=消息编号")]
		public string MSGID
		{ 
			get{ return this.m_MSGID; }
			set {
				// Non-empty text must parse as Int64 in the current culture, otherwise it becomes
				// "0": "abc" gives FormatException and "99999999999999999999" gives
				// OverflowException, and both store "0". Null and empty pass through unchanged.
				if(value != null && value.Length > 0)
				{
					try
					{
						Convert.ToInt64(value,NumberFormatInfo.CurrentInfo);
					}
					catch(System.FormatException)
					{
						value = "0";
					}
					catch(System.OverflowException)
					{
						value = "0";
					}
				}
				// The flag is raised only when the stored text actually changes, so assigning the
				// current value again does not make an update write MSGID.
				if( this.m_MSGID != value )
				{
					this.m_MSGID = value;
					// Slot 1 of m_FieldFlag is MSGID; the update builders include a column only
					// when its slot is set, and clear it once the column is added.
					this.m_FieldFlag[1] = true;
				}
			}
		}	
		///<summary>
		///获取字段RECEIVE的描述
		///</summary>
		[TblFieldStruAttribute("REALNAME=RECEIVE,CodeName=RECEIVE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=接收者机构用户代码")]
		public string RECEIVE
		{
			get{ return this.m_RECEIVE; }
			set 
			{
				// The comparison is made against the value before GetAbsSubstring is applied, so a
				// long value is compared in full.
				if(m_RECEIVE != value) 
				{
					// The limit 50 matches the FieldLength in the attribute and the VarChar size
					// of 50 used by the insert and update parameters.
					m_RECEIVE = StringAnalyse.GetAbsSubstring(value,50);
					m_FieldFlag[2] = true;
				}
			}
		}		
		#endregion
		
		#region ITableControl members
		
		//初始表字段列名及其配置属性字段描述
		private void iniAllDBField()
		{
			// This order defines the positions of the integer indexer and the m_FieldFlag slots.
			m_AllDBField = new string[DbFieldCount];
			m_AllDBField[0] = "ID";
			m_AllDBField[1] = "MSGID";
			m_AllDBField[2] = "RECEIVE";
		}
		#endregion
		
		#region "对查询结果集处理"
		public static ArrayList GetArrayListBy(TblStru Stru,string ConnectionString)
		{
			// The provider comes from the global ConfigInfo.DATASERVER_TYPE, not from any
			// instance; any other server type yields null.
			if(ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
				return GetArrayListSql(Stru,ConnectionString);
			else if(ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
				return GetArrayListOra(Stru,ConnectionString);
			return null;
		}
		
		public static DataSet GetDataSetBy(TblStru Stru,string ConnectionString)
		{
			if(ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
				return GetDataSetSql(Stru,ConnectionString);
			else if(ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
				return GetDataSetOra(Stru,ConnectionString);
			return null;
		}
		
		public static ArrayList GetArrayListBy(TblStru Stru,BaseTransaction Tra)
		{
			// Without a transaction wrapper there is nothing to cast, so null is returned.
			if(Tra == null)
				return null;
			// Tra.Tra is cast to the provider's transaction class, so the wrapper must hold a
			// transaction matching the configured server or the cast throws InvalidCastException.
			if(ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
				return GetArrayListSql(Stru,(SqlTransaction)Tra.Tra);
			else if(ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
				return GetArrayListOra(Stru,(OracleTransaction)Tra.Tra);
			return null;
		}
		
		public static object GetOneFieldBy(string ReturnField,TblStru Stru,BaseTransaction Tra)
		{
			if(Tra == null)
				return null;
			// Only the transaction is passed; the connection string slot is null.
			if(ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
				return GetOneFieldSql(ReturnField,Stru,null,(SqlTransaction)Tra.Tra);
			else if(ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
				return GetOneFieldOra(ReturnField,Stru,null,(OracleTransaction)Tra.Tra);
			return null;
		}
		
		public static object GetOneFieldBy(string ReturnField,TblStru Stru,string ConnectionString)
		{
			if(ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
				return GetOneFieldSql(ReturnField,Stru,ConnectionString);
			else if(ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
				return GetOneFieldOra(ReturnField,Stru,ConnectionString);
			return null;
		}
		
		public static DataSet GetDataSetBy(TblStru Stru,BaseTransaction Tra)
		{
			if(Tra == null)
				return null;
			if(ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
				return GetDataSetSql(Stru,(SqlTransaction)Tra.Tra);
			else if(ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
				return GetDataSetOra(Stru,(OracleTransaction)Tra.Tra);
			return null;
		}
		
		public static ArrayList GetArrayListSql(TblStru Stru,string ConnectionString)
		{
			// The where keyword is added only when the filter has text, so a null or empty filter
			// returns every row. With ParameterSQL "MSGID = 5" the text becomes select
			// [ID],[MSGID],[RECEIVE] from MESSAGECOMMONTBL  where MSGID = 5.
			string mySelectSQL = @"select  "+ AllFieldNamesOfSql +" from MESSAGECOMMONTBL ";
			if(Stru!= null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				mySelectSQL += " where "+ Stru.ParameterSQL;
			IDataParameter[] Params = null;
			if(Stru != null)
				Params = Stru.Parameters;
			return FillArrayList(BaseDataHelper.ExecuteReaderOfSql(
				CommandType.Text,mySelectSQL,ConnectionString,null,Params),DataServerType.SqlServer);
		}
		
		public static object GetOneFieldSql(string ReturnField,TblStru Stru,string ConnectionString)
		{
			// ReturnField is concatenated into the select list unchanged, so it may be a column
			// name or an expression such as count(*).
			string mySelectSQL = "select " + ReturnField + " from MESSAGECOMMONTBL ";
			if(Stru!= null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				mySelectSQL += " where "+ Stru.ParameterSQL;
			IDataParameter[] Params = null;
			if(Stru != null)
				Params = Stru.Parameters;
			return BaseDataHelper.ExecuteScalarBaseOfSql(
				CommandType.Text,mySelectSQL,ConnectionString,null,Params);
		}
		
		public static DataSet GetDataSetSql(TblStru Stru,string ConnectionString)
		{
			string mySelectSQL = @"select "+ AllFieldNamesOfSql +" from [MESSAGECOMMONTBL] ";
			if(Stru!= null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				mySelectSQL += " where "+ Stru.ParameterSQL;
			IDataParameter[] Params = null;
			if(Stru != null)
				Params = Stru.Parameters;
			DataSet ds = null;
			// TblName is passed to ExecuteQueryOfSql in this position, while the transaction
			// overload passes null there.
			BaseDataHelper.ExecuteQueryOfSql(
				out ds,CommandType.Text,mySelectSQL,ConnectionString,null,TblName,Params);
			return ds;
		}
		
		public static ArrayList GetArrayListSql(TblStru Stru,SqlTransaction Tra)
		{
			// The updlock hint makes SQL Server take update locks on the rows read, held until the
			// transaction ends. Another transaction cannot take the same rows for update in
			// between. Only this transactional overload adds it.
			string mySelectSQL = @"select "+ AllFieldNamesOfSql +" from MESSAGECOMMONTBL with (updlock) ";
			if(Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				mySelectSQL += " where "+ Stru.ParameterSQL;
			IDataParameter[] Params = null;
			if(Stru != null)
				Params = Stru.Parameters;
			// The connection string is null, so the command relies on the transaction for its
			// connection.
			return FillArrayList(BaseDataHelper.ExecuteReaderOfSql(
				CommandType.Text,mySelectSQL,null,Tra,Params),DataServerType.SqlServer);
		}
		
		public static object GetOneFieldSql(string ReturnField,TblStru Stru,string ConnectionString,SqlTransaction SqlTra)
		{
			string mySelectSQL = "select " + ReturnField + " from MESSAGECOMMONTBL ";
			if(Stru!= null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				mySelectSQL += " where "+ Stru.ParameterSQL;
			IDataParameter[] Params = null;
			if(Stru != null)
				Params = Stru.Parameters;
			return BaseDataHelper.ExecuteScalarBaseOfSql(
				CommandType.Text,mySelectSQL,ConnectionString,SqlTra,Params);
		}
		
		public static DataSet GetDataSetSql(TblStru Stru,SqlTransaction SqlTra)
		{
			string mySelectSQL = @"select "+ AllFieldNamesOfSql +" from [MESSAGECOMMONTBL] ";
			if(Stru!= null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				mySelectSQL += " where "+ Stru.ParameterSQL;
			IDataParameter[] Params = null;
			if(Stru != null)
				Params = Stru.Parameters;
			DataSet ds = null;
			BaseDataHelper.ExecuteQueryOfSql(
				out ds,CommandType.Text,mySelectSQL,null,SqlTra,null,Params);
			return ds;
		}
		
		public static ArrayList GetArrayListOra(TblStru Stru,string ConnectionString)
		{
			// Oracle names are double-quoted and qualified with ConfigInfo.ORACLE_DBOWNER, which
			// makes them case-sensitive, so owner and table must exist in exactly this case.
			string mySelectSQL = "select  " + AllFieldNamesOfOra + " from \""+ConfigInfo.ORACLE_DBOWNER+"\".\"MESSAGECOMMONTBL\"";
			if(Stru!= null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				mySelectSQL += " where "+ Stru.ParameterSQL;
			IDataParameter[] Params = null;
			if(Stru != null)
				Params = Stru.Parameters;
			return FillArrayList(BaseDataHelper.ExecuteReaderOfOra(
				CommandType.Text,mySelectSQL,ConnectionString,null,Params),DataServerType.Oracle);
		}
		
		public static object GetOneFieldOra(string ReturnField,TblStru Stru,string ConnectionString)
		{
			string mySelectSQL = "select " + ReturnField + " from \""+ConfigInfo.ORACLE_DBOWNER+"\".\"MESSAGECOMMONTBL\"";
			if(Stru!= null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				mySelectSQL += " where "+ Stru.ParameterSQL;
			IDataParameter[] Params = null;
			if(Stru != null)
				Params = Stru.Parameters;
			return BaseDataHelper.ExecuteScalarBaseOfOra(
				CommandType.Text,mySelectSQL,ConnectionString,null,Params);
		}
		
		public static DataSet GetDataSetOra(TblStru Stru,string ConnectionString)
		{
			string mySelectSQL = "select  " + AllFieldNamesOfOra + " from \""+ConfigInfo.ORACLE_DBOWNER+"\".\"MESSAGECOMMONTBL\"";
			if(Stru!= null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				mySelectSQL += " where " + Stru.ParameterSQL;
			IDataParameter[] Params = null;
			if(Stru != null)
				Params = Stru.Parameters;
			DataSet ds = null;
			BaseDataHelper.ExecuteQueryOfOra(
				out ds,CommandType.Text,mySelectSQL,ConnectionString,null,TblName,Params);
			return ds;
		}
		
		public static ArrayList GetArrayListOra(TblStru Stru,OracleTransaction Tra)
		{
			string mySelectSQL = "select " + AllFieldNamesOfOra + " from \""+ConfigInfo.ORACLE_DBOWNER+"\".\"MESSAGECOMMONTBL\"";
			if(Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				mySelectSQL += " where " + Stru.ParameterSQL  + "  FOR  UPDATE";
			IDataParameter[] Params = null;
			if(Stru != null)
				Params = Stru.Parameters;
			ArrayList al = FillArrayList(BaseDataHelper.ExecuteReaderOfOra(
				CommandType.Text,mySelectSQL,null,Tra,Params),DataServerType.Oracle);
			return al;
		}
		
		public static object GetOneFieldOra(string ReturnField,TblStru Stru,string ConnectionString,OracleTransaction OraTra)
		{
			string mySelectSQL = "select " + ReturnField + " from \""+ConfigInfo.ORACLE_DBOWNER+"\".\"MESSAGECOMMONTBL\"";
			if(Stru!= null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				mySelectSQL += " where "+ Stru.ParameterSQL;
			IDataParameter[] Params = null;
			if(Stru != null)
				Params = Stru.Parameters;
			return BaseDataHelper.ExecuteScalarBaseOfOra(
				CommandType.Text,mySelectSQL,ConnectionString,OraTra,Params);
		}
		
		public static DataSet GetDataSetOra(TblStru Stru,OracleTransaction OraTra)
		{
			string mySelectSQL = "select  " + AllFieldNamesOfOra + " from \"" + 
				ConfigInfo.ORACLE_DBOWNER+"\".\"MESSAGECOMMONTBL\"";
			if(Stru!= null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				mySelectSQL += " where " + Stru.ParameterSQL;
			IDataParameter[] Params = null;
			if(Stru != null)
				Params = Stru.Parameters;
			DataSet ds = null;
			BaseDataHelper.ExecuteQueryOfOra(
				out ds,CommandType.Text,mySelectSQL,null,OraTra,null,Params);
			return ds;
		}
		#endregion
		
		#region "创建本对象的ArrayList"
		/// <summary>
		/// 由数据读取器创建对象数组
		/// </summary>
		private static ArrayList FillArrayList(IDataReader Reader,DataServerType dbType)
		{
			ArrayList Results = new ArrayList();
			try
			{
				// Each row becomes a new entity built through the protected constructor; fields
				// are assigned directly, bypassing the setters, so no save flags are raised and
				// MSGID is not re-validated.
				while(Reader.Read())
				{
					MESSAGECOMMONTBL tblObj =		new MESSAGECOMMONTBL();
					// Records which provider loaded the row; the instance Delete overloads pass
					// this value to WebDataHelper.DeleteBase.
					tblObj.m_DataServerType = dbType;
					// A database NULL arrives as DBNull, whose ToString gives an empty string, so
					// null columns appear as "" rather than null on the loaded object.
					tblObj.m_ID=	Reader["ID"].ToString();
					tblObj.m_MSGID=	Reader["MSGID"].ToString();
					tblObj.m_RECEIVE=	Reader["RECEIVE"].ToString();
					Results.Add(tblObj);
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				// Closing in finally releases the reader both after the last row and when reading
				// or building an entity throws; the bare rethrow keeps the original exception.
				Reader.Close();
			}
			return Results;
		}
		#endregion
		
		#region ITableControl Save Update Delete
		public bool Save(string ConnectionString)
		{
			return Save(ConnectionString,null);
		}
		
		public bool Save(WebTransaction Tra)
		{
			return Save(null,Tra);
		}
		
		public bool Save(string ConnectionString,WebTransaction Tra)
		{
			int iol=0;
			if(ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer) 
			{
				// isNewRecord chooses insert or update. The flag is cleared at the end of Save
				// whatever the row count was, so a second Save on the same object takes the update
				// path.
				if(isNewRecord) 
				{
					// A caller-supplied ID is kept; only a null ID gets a generated one.
					if (m_ID == null)
					{
						// For an auto-increment ID column, m_ID stays null here, and InsertSql
						// leaves the column out and reads the generated key back. Otherwise the
						// next integer key is fetched and formatted with the current culture.
						if (!BaseDataHelper.IsAotuAddColumSql(
							TblName,"ID",ConnectionString,Tra))
						{
							m_ID = 
								//获取下一个正在增加的整数主键值
								WebDataHelper.GetIntKeyNextValueSql(
								TblName,"ID",ConnectionString,Tra).ToString(
								NumberFormatInfo.CurrentInfo);
						}
					}
					if (Tra == null)
						iol= InsertSql(ConnectionString,null);
					else
						iol= InsertSql(ConnectionString,(SqlTransaction)Tra.Tra);
				} 
				else 
				{
					if (Tra == null)
						iol= UpdateOfSql(ConnectionString,null);
					else
						iol= UpdateOfSql(ConnectionString,(SqlTransaction)Tra.Tra);
				}
			}
			else if(ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle) 
			{
				if(isNewRecord ) 
				{
					if (m_ID == null)
					{
						// Oracle first looks for a sequence tied to the table and takes its next
						// value; without one it falls back to the next integer key.
						if (BaseDataHelper.IsHaveSequenceOra(
							TblName,ConnectionString,Tra))
						{
							m_ID = BaseDataHelper.GetSEQColumNextValueOra(
								TblName,ConnectionString,Tra).ToString(
								NumberFormatInfo.CurrentInfo);
						} 
						else if (m_ID == null)
						{
							m_ID = 
								//获取下一个正在增加的整数主键值
								WebDataHelper.GetIntKeyNextValueOra(
								TblName,"ID",ConnectionString,Tra).ToString(
								NumberFormatInfo.CurrentInfo);
						}
					}
					// InsertOfOra returns 0 without executing when ID is still null or empty, so
					// the key step above must have produced a value.
					if (Tra == null)
						iol = InsertOfOra(ConnectionString,null);
					else
						iol = InsertOfOra(ConnectionString,(OracleTransaction)Tra.Tra);
				} 
				else 
				{
					//update
					if(Tra == null) 
						iol = UpdateOfOra(ConnectionString,null);
					else
						iol = UpdateOfOra(ConnectionString,(OracleTransaction)Tra.Tra);
				}
			}
			m_isNewRecord = false;
			//只影响一行时为True
			return iol == 1;
		}
		
		/// <summary>
		/// 删除当前实体对象的数据表中的实体记录
		/// </summary>
		/// <returns>true为成功删除</returns>
		public bool Delete(string ConnectionString)
		{
			// The row is chosen by the ID column and m_ID, and the provider by m_DataServerType
			// stored on this object.
			if(ConnectionString != null && ConnectionString.Length > 0)
				return WebDataHelper.DeleteBase(
					m_DataServerType,ConnectionString,TblName,"ID",m_ID.ToString(),null);
			else
				throw new System.ArgumentNullException("ConnectionString");
		}
		
		/// <summary>
		/// 删除当前实体对象的数据表中的指定记录
		/// </summary>
		/// <returns>true为成功删除</returns>
		public bool Delete(BaseTransaction Tra)
		{
			if(Tra==null)
				throw new System.ArgumentNullException("Tra");
			return WebDataHelper.DeleteBase(
				m_DataServerType,null,TblName,"ID",m_ID.ToString(),Tra);
		}
		
		/// <summary>
		/// This overload passes the ID property and checks neither argument, leaving null handling
		/// to DeleteBase.
		/// </summary>
		public bool Delete(string ConnectionString,BaseTransaction Tra)
		{
			return WebDataHelper.DeleteBase(
				m_DataServerType,ConnectionString,TblName,"ID",ID,Tra);
		}
		
		/// <summary>
		/// 根据参数删除该类型表对应记录，为True则成功删除
		/// </summary>
		public static bool Delete(string IDValue,string ConnectionString,BaseTransaction Tra)
		{
			// The static overloads pass no server type, so they call a different DeleteBase
			// overload from the instance methods.
			return WebDataHelper.DeleteBase(
				ConnectionString,TblName,"ID",IDValue,Tra);
		}
		
		/// <summary>
		/// 根据参数删除该类型表对应记录，为True则成功删除
		/// </summary>
		public static bool Delete(string IDValue,string ConnectionString)
		{
			return WebDataHelper.DeleteBase(
				ConnectionString,TblName,"ID",IDValue,null);
		}
		#endregion
		
		#region 处理Insert Update 语句
		//通过由SQL语句插入一条数据进数据库
		private int InsertSql(string ConnectionString, SqlTransaction SqlTra)
		{
			// The column list and values list are built in step, each ending in a comma that is
			// trimmed before execution.
			string mySQL = @"insert into MESSAGECOMMONTBL (";
			string insertValues = "Values(";
			SqlCommand myCommand	 = new SqlCommand();
			try
			{
				// A null field is left out of the insert so the column takes its database default;
				// an empty string instead writes an explicit null.
				if( m_ID!=null )
				{
					if(m_ID.Length != 0)
					{
						mySQL += @" [ID],";
						insertValues+="@ID ,";
						// ID and MSGID are bound as BigInt parameters holding their text, so the
						// provider converts the text to a number when the command runs.
						myCommand.Parameters.Add("@ID",SqlDbType.BigInt).Value=m_ID;
					}
					else
					{
						mySQL+="[ID] ,";
						insertValues+="null ,";
					}
					// Flags are cleared for every field included in the insert, so a later update
					// only sends changes made after it.
					this.m_FieldFlag[0] = false;
				}
				if( m_MSGID!=null )
				{
					if(m_MSGID.Length != 0)
					{
						mySQL += @" [MSGID],";
						insertValues+="@MSGID ,";
						myCommand.Parameters.Add("@MSGID",SqlDbType.BigInt).Value=m_MSGID;
					}
					else
					{
						mySQL+="[MSGID] ,";
						insertValues+="null ,";
					}
					this.m_FieldFlag[1] = false;
				}
				if( m_RECEIVE!=null )
				{
					if(m_RECEIVE.Length != 0)
					{
						mySQL += @" [RECEIVE],";
						insertValues+="@RECEIVE ,";
						myCommand.Parameters.Add("@RECEIVE",SqlDbType.VarChar,50).Value=m_RECEIVE;
					}
					else
					{
						mySQL+="[RECEIVE] ,";
						insertValues+="null ,";
					}
					this.m_FieldFlag[2] = false;
				}
				// The opening text holds no comma, so finding none means every field was null;
				// nothing runs and Save sees 0 and returns false.
				if(mySQL.IndexOf(",", 0)== -1)
				{
					return 0;
				}
				// Example with ID "5", MSGID null and RECEIVE "": the column text ends (
				// [ID],[RECEIVE] , and trimming its last character and adding ")" gives (
				// [ID],[RECEIVE] ). The values text Values(@ID ,null , becomes Values(@ID ,null ).
				mySQL = mySQL.Substring(0,mySQL.Length-1) + ")";
				mySQL += insertValues.Substring(0,insertValues.Length-1) + ")";
				myCommand.CommandText = mySQL;
				//执行返回受影响行
				int iol = 0;
				// A null ID here means Save found an auto-increment column, so GetAotuAddColValue
				// runs the insert, reports the row count through iol and returns the generated
				// key, which is stored in m_ID.
				if(m_ID != null)
					iol = BaseDataHelper.ExecuteNonQueryOfSql(myCommand,ConnectionString,SqlTra);
				else
				{
					m_ID = BaseDataHelper.GetAotuAddColValue(out iol,ConnectionString,SqlTra,myCommand);
				}
				return iol;
			}
			finally
			{
				if(myCommand != null)
					myCommand.Dispose();
			}
		}
		
		private int InsertOfOra(string ConnectionString, OracleTransaction OraTra)
		{
			// Save fills ID before calling this for new Oracle records; a null or empty ID returns
			// 0 with no command run.
			if (m_ID == null || m_ID.Length == 0)
				return 0;
			//拼出插入语句：
			string mySQL = "insert into "+ConfigInfo.ORACLE_DBOWNER+".MESSAGECOMMONTBL (";
			string insertValues = "Values(";
			OracleCommand myCommand	 = new OracleCommand();
			try
			{
				//创建当前类库对应的参数及对象对参数值信息
				if( m_ID!=null )
				{
					if(m_ID.Length != 0)
					{
						mySQL += @" ""ID"",";
						insertValues+=":pID ,";
						// The Oracle parameter is named with a colon in the SQL text and without
						// it in the parameter collection.
						myCommand.Parameters.Add("pID",OracleType.Number).Value=m_ID;
					}
					else
					{
						mySQL+="\"ID\" ,";
						insertValues+=" null ,";
					}
					this.m_FieldFlag[0] = false;
				}
				if( m_MSGID!=null )
				{
					if(m_MSGID.Length != 0)
					{
						mySQL += @" ""MSGID"",";
						insertValues+=":pMSGID ,";
						myCommand.Parameters.Add("pMSGID",OracleType.Number).Value=m_MSGID;
					}
					else
					{
						mySQL+="\"MSGID\" ,";
						insertValues+=" null ,";
					}
					this.m_FieldFlag[1] = false;
				}
				if( m_RECEIVE!=null )
				{
					if(m_RECEIVE.Length != 0)
					{
						mySQL += @" ""RECEIVE"",";
						insertValues+=":pRECEIVE ,";
						myCommand.Parameters.Add("pRECEIVE",OracleType.VarChar,50).Value=m_RECEIVE;
					}
					else
					{
						mySQL+="\"RECEIVE\" ,";
						insertValues+=" null ,";
					}
					this.m_FieldFlag[2] = false;
				}
				if(mySQL.IndexOf(",", 0)== -1)
				{
					return 0;
				}
				// Same trimming as the SQL Server insert: the last comma of each list is replaced
				// by a closing parenthesis.
				mySQL = mySQL.Substring(0,mySQL.Length-1) + ")";
				mySQL += insertValues.Substring(0,insertValues.Length-1) + ")";
				myCommand.CommandText = mySQL;
				//执行返回受影响行
				return BaseDataHelper.ExecuteNonQueryOfOra(myCommand,ConnectionString,OraTra);
			}
			finally
			{
				if(myCommand != null)
					myCommand.Dispose();
			}
		}
		
		//更新当前实体对应的数据库表中记录
		private int UpdateOfOra(string ConnectionString, OracleTransaction OraTra)
		{
			//拼出更新语句：
			string mySQL = "update "+ConfigInfo.ORACLE_DBOWNER+".MESSAGECOMMONTBL Set";
			// Only flagged, non-null columns are written, and a flagged column holding an empty
			// string is set to null.
			OracleCommand myCommand	 = new OracleCommand();
			try
			{
				//更例对象属性字段值拼SQL更新语句
				if( m_ID!=null && m_FieldFlag[0])
				{
					if(m_ID.Length != 0)
					{
						mySQL += " \"ID\" = :pID,";
						myCommand.Parameters.Add("pID",OracleType.Number).Value=m_ID;
					}
					else
					{
						mySQL+="\"ID\" = null,";
					}
					this.m_FieldFlag[0] = false;
				}
				if( m_MSGID!=null && m_FieldFlag[1])
				{
					if(m_MSGID.Length != 0)
					{
						mySQL += " \"MSGID\" = :pMSGID,";
						myCommand.Parameters.Add("pMSGID",OracleType.Number).Value=m_MSGID;
					}
					else
					{
						mySQL+="\"MSGID\" = null,";
					}
					this.m_FieldFlag[1] = false;
				}
				if( m_RECEIVE!=null && m_FieldFlag[2])
				{
					if(m_RECEIVE.Length != 0)
					{
						mySQL += " \"RECEIVE\" = :pRECEIVE,";
						myCommand.Parameters.Add("pRECEIVE",OracleType.VarChar,50).Value=m_RECEIVE;
					}
					else
					{
						mySQL+="\"RECEIVE\" = null,";
					}
					this.m_FieldFlag[2] = false;
				}
				// With no column flagged the set list has no comma, so 0 is returned without
				// executing and Save reports false for an unchanged object.
				if(mySQL.IndexOf(",", 0)== -1)
				{
					return 0;
				}
				//这里是更新条件：
				mySQL =mySQL.Substring(0,mySQL.Length-1);
				// The row is matched on the current m_ID bound as the key parameter.
				mySQL += " where \"ID\" = :pPKID";
				myCommand.Parameters.AddWithValue(":pPKID",m_ID);
				myCommand.CommandText = mySQL;
				//执行返回受影响行
				return BaseDataHelper.ExecuteNonQueryOfOra(myCommand,ConnectionString,OraTra);
			}
			finally
			{
				if(myCommand != null)
				{
					myCommand.Dispose();
				}
			}
		}
		
		//更新当前实体对应的数据库表中记录
		private int UpdateOfSql(string ConnectionString, SqlTransaction SqlTra)
		{
			//拼出更新语句：
			string mySQL = "update MESSAGECOMMONTBL Set";
			// Mirrors UpdateOfOra with bracketed column names and @-prefixed parameters.
			SqlCommand myCommand		 = new SqlCommand();
			try
			{
				//更例对象属性字段值拼SQL更新语句
				if( m_ID!=null && m_FieldFlag[0])
				{
					if(m_ID.Length != 0)
					{
						mySQL += "  [ID] = @ID,";
						myCommand.Parameters.Add("@ID",SqlDbType.BigInt).Value=m_ID;
					}
					else
					{
						mySQL+="[ID] = null,";
					}
					this.m_FieldFlag[0] = false;
				}
				if( m_MSGID!=null && m_FieldFlag[1])
				{
					if(m_MSGID.Length != 0)
					{
						mySQL += "  [MSGID] = @MSGID,";
						myCommand.Parameters.Add("@MSGID",SqlDbType.BigInt).Value=m_MSGID;
					}
					else
					{
						mySQL+="[MSGID] = null,";
					}
					this.m_FieldFlag[1] = false;
				}
				if( m_RECEIVE!=null && m_FieldFlag[2])
				{
					if(m_RECEIVE.Length != 0)
					{
						mySQL += "  [RECEIVE] = @RECEIVE,";
						myCommand.Parameters.Add("@RECEIVE",SqlDbType.VarChar,50).Value=m_RECEIVE;
					}
					else
					{
						mySQL+="[RECEIVE] = null,";
					}
					this.m_FieldFlag[2] = false;
				}
				// Nothing flagged means no comma after Set, so no statement runs and 0 is
				// returned.
				if(mySQL.IndexOf(",", 0)== -1)
				{
					return 0;
				}
				//这里是更新条件：
				mySQL =mySQL.Substring(0,mySQL.Length-1);
				// After the trailing comma is removed, the row is matched by m_ID. Example: after
				// setting RECEIVE to "u1" on a loaded row with ID 7, the text is update
				// MESSAGECOMMONTBL Set  [RECEIVE] = @RECEIVE where [ID] = @pK_ID, with @pK_ID
				// bound to "7".
				mySQL += " where [ID] = @pK_ID";
				myCommand.Parameters.AddWithValue("@pK_ID",m_ID);
				myCommand.CommandText = mySQL;
				//执行返回受影响行
				return BaseDataHelper.ExecuteNonQueryOfSql(myCommand,ConnectionString,SqlTra);
			}
			finally
			{
				if(myCommand != null)
				{
					myCommand.Dispose();
				}
			}
		}
		#endregion
		#region "获取当前表的查询信息类"
		/// <summary>
		/// Filter builder handed to the query methods, which read its ParameterSQL and Parameters.
		/// Each property setter stores the value and appends a fragment from
		/// BaseTblStruHelper.GetQuerySqlOfStringField to m_Sql.
		/// </summary>
		public class TblStru : WebBaseTable.TblStru
		{
			private string m_ID;
			///<summary>
			///获取表的字段ID的查询结构
			///</summary>
			[TblFieldStruAttribute("REALNAME=ID,CodeName=ID,AdoCode=20,CodeType=LONG,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=主键(主键)")]
			public string ID
			{
				get { return m_ID; } 
				set	
				{		
					m_ID = value;	
					// Fragments accumulate, so setting the same property twice appends two
					// conditions rather than replacing the first; all three columns go through the
					// string-field helper.
					m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"ID",value);//数据库表的字段
				} 
			}
			private string m_MSGID;
			///<summary>
			///获取表的字段MSGID的查询结构
			///</summary>
			[TblFieldStruAttribute("REALNAME=MSGID,CodeName=MSGID,AdoCode=20,CodeType=LONG,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=消息编号")]
			public string MSGID
			{
				get { return m_MSGID; } 
				set	
				{		
					m_MSGID = value;	
					m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"MSGID",value);//数据库表的字段
				} 
			}
			private string m_RECEIVE;
			///<summary>
			///获取表的字段RECEIVE的查询结构
			///</summary>
			[TblFieldStruAttribute("REALNAME=RECEIVE,CodeName=RECEIVE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=接收者机构用户代码")]
			public string RECEIVE
			{
				get { return m_RECEIVE; } 
				set	
				{		
					m_RECEIVE = value;	
					m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"RECEIVE",value);//数据库表的字段
				} 
			}
			
			
			public TblStru() : base()
			{
			}
			/// <summary>
			/// dbType goes to the base constructor, and the setters pass m_DataServerType to
			/// GetQuerySqlOfStringField when building fragments.
			/// </summary>
			public TblStru(DataServerType dbType) : base(dbType)
			{
			}
		}
		#endregion
	}	
}
