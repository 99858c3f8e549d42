/*
 * Maps one row of table ZS01NFPOST (an ID plus four text columns) to an object and moves it to and
 * from SQL Server or Oracle, picking the server from ConfigInfo.DATASERVER_TYPE. The static
 * GetArrayList, GetDataSet and GetOneField methods build a select, append the where text and
 * parameters carried by a nested TblStru, and then either turn the rows into objects through
 * FillArrayList or return a DataSet or a single value. Instance property setters record changes in
 * m_FieldFlag. Save then inserts or updates the row, and an update writes only flagged columns and
 * clears their flags. Delete removes a row by its ID through WebDataHelper.
 */
using System;
using System.Data;
using System.Globalization;
using System.Data.OracleClient;
using System.Data.SqlClient;
using System.Collections;
using TelraTix.DBBase;
using TelraTix.WebSysModule;

namespace TelraTix.Components.DataTblCtrlLayer
{
	#region ZS01NFPOST Code
	/// <summary>
	/// Each instance holds one row as strings, including the integer ID, and converts the values to
	/// typed command parameters only when it saves.
	/// </summary>
	public class ZS01NFPOST:WebBaseTable,ITableControl
	{
		protected const string TblName="ZS01NFPOST";
		/// <summary>
		/// Column lists in the same order as m_AllDBField and the integer indexer, quoted with
		/// brackets for SQL Server and with double quotes for Oracle.
		/// </summary>
		public const string AllFieldNamesOfSql="[ID],[PROVINCENAME],[CITYNAME],[POSTCODE],[TELEPHONE]";
		public const string AllFieldNamesOfOra="\"ID\",\"PROVINCENAME\",\"CITYNAME\",\"POSTCODE\",\"TELEPHONE\"";
		private string m_ID;
		private string m_PROVINCENAME;
		private string m_CITYNAME;
		private string m_POSTCODE;
		private string m_TELEPHONE;
		/// <summary>
		/// Dirty flags, one per column in m_AllDBField order (0 = ID up to 4 = TELEPHONE). The
		/// property setters set entries 1 to 4. InsertSql, UpdateOfSql, InsertOfOra and UpdateOfOra
		/// clear each entry they process, and the two update methods write a column only while its
		/// flag is true.
		/// </summary>
		private bool[] m_FieldFlag=new bool[5];
		#region 构造与析构函数
		/// <summary>
		/// FillArrayList uses this constructor to build row objects. Like the public constructors
		/// it fills the column-name array, so AllDBField is never null.
		/// </summary>
		protected ZS01NFPOST():base()
		{
			iniAllDBField();
		}
		public ZS01NFPOST(string ConnectionString):base(true,ConnectionString)
		{
			iniAllDBField();
		}
		public ZS01NFPOST(string connectionString,DataServerType DbType):base(true, connectionString,DbType)
		{
			iniAllDBField();
		}
		#endregion
		#region 定义表名及其它固有信息属性方法
		/// <summary>
		/// Resolved through TblStruHelper on every call. The select and insert text in this class
		/// uses the literal table name instead, and Save and Delete pass TblName to the helpers.
		/// </summary>
		public static string TableName
		{
		    get
		    {
		        return TblStruHelper.GetTableName(TblName); 
		    }
		}
		/// <summary>
		/// Fixed at 5. The indexers' range checks and the array size in iniAllDBField depend on it,
		/// so it must equal the number of columns.
		/// </summary>
		public int  DbFieldCount
		{
			get
			{
				return 5;
			}
		}
		/// <summary>
		/// Returns the array itself, so a caller that changes an element changes this object's list
		/// of column names.
		/// </summary>
		public string[] AllDBField
		{
			get
			{
				return m_AllDBField;
			}
		}
		#endregion
		#region 索引器属性
		/// <summary>
		/// Name lookup uses string.Compare, which is case-sensitive, so "id" matches nothing: the
		/// getter returns null and the setter changes nothing. A null or empty name throws.
		/// </summary>
		public object this[string index]
		{	 get
			{
				if(index==null || index.Length==0)
					throw new System.ArgumentNullException("index");	
				if(string.Compare(index,"ID")==0)
				   return m_ID; 
				if(string.Compare(index,"PROVINCENAME")==0)
				   return m_PROVINCENAME; 
				if(string.Compare(index,"CITYNAME")==0)
				   return m_CITYNAME; 
				if(string.Compare(index,"POSTCODE")==0)
				   return m_POSTCODE; 
				if(string.Compare(index,"TELEPHONE")==0)
				   return m_TELEPHONE; 
				return null;
			}
			set
			{
				if(index==null || index.Length==0)
					throw new System.ArgumentNullException("index");
				// ID is written straight to the field, so it neither sets m_FieldFlag[0] nor
				// passes through a length limit. The other four names go through their property
				// setters, which do both. Every value is stored through ToString, so the integer
				// 12 becomes "12".
				if(string.Compare(index,"ID")==0)
				   m_ID =((value==null) ? null:value.ToString());
				if(string.Compare(index,"PROVINCENAME")==0)
				   PROVINCENAME =((value==null) ? null:value.ToString());
				if(string.Compare(index,"CITYNAME")==0)
				   CITYNAME =((value==null) ? null:value.ToString());
				if(string.Compare(index,"POSTCODE")==0)
				   POSTCODE =((value==null) ? null:value.ToString());
				if(string.Compare(index,"TELEPHONE")==0)
				   TELEPHONE =((value==null) ? null:value.ToString());
			}
		}
		//按索引方式存取数据库字段值
		public object this[int index]
		{	 get
			{
				// Positions follow m_AllDBField, from 0 = ID up to 4 = TELEPHONE. Any index
				// outside 0 to 4 throws before a field is read or written.
				if(index<0 || index>=DbFieldCount)
					throw new System.ArgumentNullException("index");
				if(index==0)
				   return m_ID; 
				if(index==1)
				   return m_PROVINCENAME; 
				if(index==2)
				   return m_CITYNAME; 
				if(index==3)
				   return m_POSTCODE; 
				if(index==4)
				   return m_TELEPHONE; 
				return null;
			}
			set
			{
				if(index<0 || index>=DbFieldCount)
					throw new System.ArgumentNullException("index");
				if(index==0)
				   m_ID =((value==null) ? null:value.ToString());
				if(index==1)
				   PROVINCENAME =((value==null) ? null:value.ToString());
				if(index==2)
				   CITYNAME =((value==null) ? null:value.ToString());
				if(index==3)
				   POSTCODE =((value==null) ? null:value.ToString());
				if(index==4)
				   TELEPHONE =((value==null) ? null:value.ToString());
			}
		}
		#endregion
		#region 表对应库中字段
		/// <summary>
		/// ID has no setter. It is filled by FillArrayList, by the indexers, or by Save when a new
		/// row gets its key.
		/// </summary>
		[TblFieldStruAttribute("REALNAME=ID,CodeName=ID,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=True,IsIdentity=True,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=记录编号(主键)")]
		public string ID
		{
			get { return m_ID; }
		}

		[TblFieldStruAttribute("REALNAME=PROVINCENAME,CodeName=PROVINCENAME,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=省区名称")]
		public string PROVINCENAME
		{
			get { return m_PROVINCENAME; }
			set
			{
				// The change check compares the incoming value before GetAbsSubstring is applied
				// with the column limit of 50. Assigning an equal value leaves the flag unset, so
				// a later update does not rewrite that column.
				if(m_PROVINCENAME!=value)
				{
				   m_PROVINCENAME = StringAnalyse.GetAbsSubstring(value,50);
                    m_FieldFlag[1]=true;
				}
			}
		}

		[TblFieldStruAttribute("REALNAME=CITYNAME,CodeName=CITYNAME,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=地区名称")]
		public string CITYNAME
		{
			get { return m_CITYNAME; }
			set
			{
				if(m_CITYNAME!=value)
				{
				   m_CITYNAME = StringAnalyse.GetAbsSubstring(value,50);
                    m_FieldFlag[2]=true;
				}
			}
		}

		[TblFieldStruAttribute("REALNAME=POSTCODE,CodeName=POSTCODE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=40,DefauleValue=,Remark=文件标题")]
		public string POSTCODE
		{
			get { return m_POSTCODE; }
			set
			{
				if(m_POSTCODE!=value)
				{
				   // Same pattern as PROVINCENAME, but with the limit of 40 that matches the
				   // VarChar(40) parameter used for this column in the insert and update commands.
				   m_POSTCODE = StringAnalyse.GetAbsSubstring(value,40);
                    m_FieldFlag[3]=true;
				}
			}
		}

		[TblFieldStruAttribute("REALNAME=TELEPHONE,CodeName=TELEPHONE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=40,DefauleValue=,Remark=文件类型")]
		public string TELEPHONE
		{
			get { return m_TELEPHONE; }
			set
			{
				if(m_TELEPHONE!=value)
				{
				   m_TELEPHONE = StringAnalyse.GetAbsSubstring(value,40);
                    m_FieldFlag[4]=true;
				}
			}
		}

		#endregion
		#region Helper
		/// <summary>
		/// The order here defines the integer indexer positions and the m_FieldFlag slots, so all
		/// three must stay in step when a column is added.
		/// </summary>
		private void iniAllDBField()
		{
			m_AllDBField=new string[DbFieldCount];
			m_AllDBField[0]="ID";
			m_AllDBField[1]="PROVINCENAME";
			m_AllDBField[2]="CITYNAME";
			m_AllDBField[3]="POSTCODE";
			m_AllDBField[4]="TELEPHONE";
		}
	    /// <summary>
	    /// Dispatches on the global ConfigInfo.DATASERVER_TYPE, not on any instance setting. A
	    /// server type other than SqlServer or Oracle returns null rather than throwing.
	    /// </summary>
	    public static ArrayList GetArrayListBy(TblStru Stru,String ConnectionString)
	    {
		    if(ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
			    return GetArrayListSql(Stru,ConnectionString);
		    else if(ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
			    return GetArrayListOra(Stru,ConnectionString);
		    return null;
	    }

	    public static DataSet GetDataSetBy(TblStru Stru,String ConnectionString)
	    {
		    if(ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
			    return GetDataSetSql(Stru,ConnectionString);
		    else if(ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
			    return GetDataSetOra(Stru,ConnectionString);
		    return null;
	    }

	    /// <summary>
	    /// The wrapper's Tra member is cast to the provider transaction of the configured server,
	    /// so a wrapper holding the other provider's transaction fails the cast. A null wrapper
	    /// returns null without running a query.
	    /// </summary>
	    public static ArrayList GetArrayListBy(TblStru Stru,BaseTransaction Tra)
	    {
		    if(Tra==null)
			    return null; 
		    if(ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
			    return GetArrayListSql(Stru,(SqlTransaction)Tra.Tra);
		    else if(ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
			    return GetArrayListOra(Stru,(OracleTransaction)Tra.Tra);            
		    return null;
	    }

	    public static Object GetOneFieldBy(string ReturnField,TblStru Stru,BaseTransaction Tra)
	    {
		    if(Tra==null)
			    return null; 
		    // A null connection string is passed along with the transaction.
		    if(ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
			    return GetOneFieldSql(ReturnField,Stru,null,(SqlTransaction)Tra.Tra);
		    else if(ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
			    return GetOneFieldOra(ReturnField,Stru,null,(OracleTransaction)Tra.Tra);
		    return null; 
	    }

	    public static Object GetOneFieldBy(string ReturnField,TblStru Stru,String ConnectionString)
	    {		
		    if(ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
			    return GetOneFieldSql(ReturnField,Stru,ConnectionString);
		    else if(ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
			    return GetOneFieldOra(ReturnField,Stru,ConnectionString);
		    return null; 
	    }

	    public static DataSet GetDataSetBy(TblStru Stru,BaseTransaction Tra)
	    {
		    if(Tra==null)
			    return null;
		    if(ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
			    return GetDataSetSql(Stru,(SqlTransaction)Tra.Tra);
		    else if(ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
			    return GetDataSetOra(Stru,(OracleTransaction)Tra.Tra);
		    return null;
	    }
	    #endregion
	    #region Sql

	    /// <summary>
	    /// Stru is optional. When Stru is null or its ParameterSQL is empty, every row is selected.
	    /// Otherwise its text follows " where " unchanged and its Parameters are bound to the
	    /// command, so the placeholder names in ParameterSQL must match those parameters.
	    /// </summary>
	    public static ArrayList GetArrayListSql (TblStru Stru,string ConnectionString)
	    {

		    string strSql="select  [ID],[PROVINCENAME],[CITYNAME],[POSTCODE],[TELEPHONE] from ZS01NFPOST ";
		    if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
			    strSql += " where " + Stru.ParameterSQL;
		    IDataParameter[] Parameters=null;
		    if(Stru!=null)
			    Parameters=Stru.Parameters;
		    // FillArrayList closes the reader, including when reading fails.
		    return FillArrayList(BaseDataHelper.ExecuteReaderOfSql(CommandType.Text,strSql,ConnectionString,null,Parameters),DataServerType.SqlServer);
	    }
	    public static Object GetOneFieldSql (string ReturnField,TblStru Stru,string ConnectionString)
	    {
		    // ReturnField goes into the select text as given, so it must be a column name or
		    // expression that the server accepts.
		    string strSql="select "+ReturnField+" from ZS01NFPOST ";
		    if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
			    strSql += " where " + Stru.ParameterSQL;
		    IDataParameter[] Parameters=null;
		    if(Stru!=null)
			    Parameters=Stru.Parameters;
		    return BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text,strSql,ConnectionString,null,Parameters);
	    }

	    public static DataSet GetDataSetSql(TblStru Stru,string ConnectionString)
	    {
		    string strSql="select [ID],[PROVINCENAME],[CITYNAME],[POSTCODE],[TELEPHONE] from ZS01NFPOST ";
		    if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
			    strSql += " where " + Stru.ParameterSQL;
		    IDataParameter[] Parameters=null;
		    if(Stru!=null)
			    Parameters=Stru.Parameters;
		    DataSet Result=null;
		    // The DataSet table is named after TblName here, while the transaction overload below
		    // passes null for that name.
		    BaseDataHelper.ExecuteQueryOfSql(out Result,CommandType.Text,strSql,ConnectionString,null,TblName,Parameters);
		    return Result;
	    }

	    public static ArrayList GetArrayListSql (TblStru Stru,SqlTransaction Tra)
	    {

		    // updlock holds update locks on the rows read until the transaction ends, so a read
		    // followed by Save in the same transaction blocks other writers of those rows.
		    string strSql="select [ID],[PROVINCENAME],[CITYNAME],[POSTCODE],[TELEPHONE] from ZS01NFPOST with (updlock) ";
		    if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
			    strSql += " where " + Stru.ParameterSQL;
		    IDataParameter[] Parameters=null;
		    if(Stru!=null)
			    Parameters=Stru.Parameters;
		    return FillArrayList(BaseDataHelper.ExecuteReaderOfSql(CommandType.Text,strSql,null,Tra,Parameters),DataServerType.SqlServer);
	    }

	    public static Object GetOneFieldSql (string ReturnField,TblStru Stru,string ConnectionString,SqlTransaction SqlTra)
	    {
		    string strSql="select "+ReturnField+" from ZS01NFPOST ";
		    if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
			    strSql += " where " + Stru.ParameterSQL;
		    IDataParameter[] Parameters=null;
		    if(Stru!=null)
			    Parameters=Stru.Parameters;
		    return BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text,strSql,ConnectionString,SqlTra,Parameters);
	    }

	    public static DataSet GetDataSetSql(TblStru Stru,SqlTransaction SqlTra)
	    {
		    string strSql="select [ID],[PROVINCENAME],[CITYNAME],[POSTCODE],[TELEPHONE] from ZS01NFPOST ";
		    if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
			    strSql += " where " + Stru.ParameterSQL;
		    IDataParameter[] Parameters=null;
		    if(Stru!=null)
			    Parameters=Stru.Parameters;
		    DataSet Result=null;
		    BaseDataHelper.ExecuteQueryOfSql(out Result,CommandType.Text,strSql,null,SqlTra,null,Parameters);
		    return Result;
	    }

	    #endregion
	    #region Ora

	    public static ArrayList GetArrayListOra (TblStru Stru,string ConnectionString)
	    {
		    // Oracle names are double-quoted and qualified with ConfigInfo.ORACLE_DBOWNER, so they
		    // must match the schema's names exactly, including case.
		    string strSql="select  \"ID\",\"PROVINCENAME\",\"CITYNAME\",\"POSTCODE\",\"TELEPHONE\" from \""+ ConfigInfo.ORACLE_DBOWNER + "\".\"ZS01NFPOST\"" ;
		    if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
			    strSql += " where " +Stru.ParameterSQL;
		    IDataParameter[] Parameters=null;
		    if(Stru!=null)
			    Parameters=Stru.Parameters;
		    return FillArrayList(BaseDataHelper.ExecuteReaderOfOra(CommandType.Text,strSql,ConnectionString,null,Parameters),DataServerType.Oracle);
	    }
	    public static Object GetOneFieldOra (string ReturnField,TblStru Stru,string ConnectionString)
	    {
		    string strSql="select "+ReturnField+" from \""+ ConfigInfo.ORACLE_DBOWNER + "\".\"ZS01NFPOST\"" ;
		    if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
			    strSql += " where " +Stru.ParameterSQL;
		    IDataParameter[] Parameters=null;
		    if(Stru!=null)
			    Parameters=Stru.Parameters;
		    return BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text,strSql,ConnectionString,null,Parameters);
	    }

	    public static DataSet GetDataSetOra(TblStru Stru,string ConnectionString)
	    {
		    string strSql="select  \"ID\",\"PROVINCENAME\",\"CITYNAME\",\"POSTCODE\",\"TELEPHONE\" from \""+ ConfigInfo.ORACLE_DBOWNER + "\".\"ZS01NFPOST\"" ;
		    if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
			    strSql += " where " +Stru.ParameterSQL;
		    IDataParameter[] Parameters=null;
		    if(Stru!=null)
			    Parameters=Stru.Parameters;
		    DataSet Result=null;
		    BaseDataHelper.ExecuteQueryOfOra(out Result,CommandType.Text,strSql,ConnectionString,null,TblName,Parameters);
		    return Result;
	    }

	    public static ArrayList GetArrayListOra (TblStru Stru,OracleTransaction Tra)
	    {
		    string strSql="select \"ID\",\"PROVINCENAME\",\"CITYNAME\",\"POSTCODE\",\"TELEPHONE\" from \""+ ConfigInfo.ORACLE_DBOWNER + "\".\"ZS01NFPOST\"" ;
		    if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
			    strSql += " where " +Stru.ParameterSQL+"  FOR  UPDATE";
		    IDataParameter[] Parameters=null;
		    ArrayList List;
		    if(Stru!=null)
			    Parameters=Stru.Parameters;
		    List=FillArrayList(BaseDataHelper.ExecuteReaderOfOra(CommandType.Text,strSql,null,Tra,Parameters),DataServerType.Oracle);
		    return List;
	    }

	    public static Object GetOneFieldOra (string ReturnField,TblStru Stru,string ConnectionString,OracleTransaction OraTra)
	    {
		    string strSql="select "+ReturnField+" from \""+ ConfigInfo.ORACLE_DBOWNER + "\".\"ZS01NFPOST\"" ;
		    if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
			    strSql += " where " +Stru.ParameterSQL;
		    IDataParameter[] Parameters=null;
		    if(Stru!=null)
			    Parameters=Stru.Parameters;
		    return BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text,strSql,ConnectionString,OraTra,Parameters);
	    }

	    public static DataSet GetDataSetOra(TblStru Stru,OracleTransaction OraTra)
	    {
		    string strSql="select  \"ID\",\"PROVINCENAME\",\"CITYNAME\",\"POSTCODE\",\"TELEPHONE\" from \""+ ConfigInfo.ORACLE_DBOWNER + "\".\"ZS01NFPOST\"" ;
		    if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
			    strSql += " where " +Stru.ParameterSQL;
		    IDataParameter[] Parameters=null;
		    if(Stru!=null)
			    Parameters=Stru.Parameters;
		    DataSet Result=null;
		    // Passes null as the DataSet table name, as the SQL Server transaction overload does.
		    BaseDataHelper.ExecuteQueryOfOra(out Result,CommandType.Text,strSql,null,OraTra,null,Parameters);
		    return Result;
	    }

	    #endregion
	    #region Helper
	    /// <summary>
	    /// Builds one object per row through the protected constructor and assigns the backing
	    /// fields directly, so no dirty flags are set and no length limits apply. DBNull.ToString()
	    /// gives an empty string, so a NULL column loads as "", and a later update would write that
	    /// back as NULL.
	    /// </summary>
	    private static ArrayList FillArrayList(IDataReader Reader,DataServerType dbType)
	    {
		    ArrayList List=new ArrayList();
		    try
		    {
			    while(Reader.Read())
			    {
				    ZS01NFPOST Tin=new ZS01NFPOST();
				    Tin.m_DataServerType=dbType;
				    Tin.m_ID=Reader["ID"].ToString();
				    Tin.m_PROVINCENAME=Reader["PROVINCENAME"].ToString();
				    Tin.m_CITYNAME=Reader["CITYNAME"].ToString();
				    Tin.m_POSTCODE=Reader["POSTCODE"].ToString();
				    Tin.m_TELEPHONE=Reader["TELEPHONE"].ToString();
				    List.Add(Tin);
			    }
		    }
		    catch
		    {
			    throw ;
		    }
				    finally
		    {
			    // The reader is closed whether or not reading threw, and the catch block rethrows
			    // the original exception.
			    Reader.Close();
		    }
		    return List;
	    }
	    #endregion
		#region Save
		#region 立即更新
		//同步更新
		public bool Save(string ConnectionString)
		{
			return Save(ConnectionString,null);
		}
		public bool Save(WebTransaction Tra)
		{
			return Save(null,Tra);
		}

		/// <summary>
		/// Inserts when isNewRecord is true and updates otherwise, for the configured server.
		/// Returns true only when exactly one row was affected. An unknown server type, or an
		/// update with nothing flagged, gives 0 and so false.
		/// </summary>
		public bool Save(string ConnectionString,WebTransaction Tra)
		{
			int RecordCount=0;
			if(ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
			{
				if(isNewRecord)
				{
					if(m_ID == null)
					{
						// A new SQL Server row without an ID gets one here only when the ID column
						// is not auto-increment. For an auto-increment column m_ID stays null, and
						// InsertSql reads the generated value back after inserting.
						if(!BaseDataHelper.IsAotuAddColumSql(TblName,"ID", ConnectionString, Tra))
						{
							// The returned number is kept as a string, so 42 becomes "42".
							m_ID = WebDataHelper.GetIntKeyNextValueSql(TblName,"ID",ConnectionString, Tra).ToString(System.Globalization.NumberFormatInfo.CurrentInfo);}
					}
				if(Tra==null)
					RecordCount=InsertSql(ConnectionString,null);
				else
					RecordCount=InsertSql(ConnectionString,(SqlTransaction)Tra.Tra);
				}
				else
				{
					if(Tra==null)
						RecordCount=UpdateOfSql(ConnectionString,null);
					else
						RecordCount=UpdateOfSql(ConnectionString,(SqlTransaction)Tra.Tra);
				}
			}
			else   if(ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
			{
				if(isNewRecord)
				{
					if(m_ID == null)
					{
						// On Oracle a sequence found by IsHaveSequenceOra for the table takes
						// priority, and otherwise the key comes from GetIntKeyNextValueOra. An ID
						// is required because InsertOfOra inserts nothing when m_ID is null or
						// empty.
						if(BaseDataHelper.IsHaveSequenceOra(TblName,ConnectionString,Tra))
						{
							m_ID = BaseDataHelper.GetSEQColumNextValueOra(TblName,ConnectionString,Tra).ToString(System.Globalization.NumberFormatInfo.CurrentInfo);
						}
						else
						{
							if(m_ID == null)
							{
								m_ID = WebDataHelper.GetIntKeyNextValueOra(TblName,"ID",ConnectionString, Tra).ToString(System.Globalization.NumberFormatInfo.CurrentInfo);
							}
						}
					}
				    if(Tra==null)
					   RecordCount=InsertOfOra(ConnectionString,null);
				    else
					   RecordCount=InsertOfOra(ConnectionString,(OracleTransaction)Tra.Tra);
				}
				else
				{
					if(Tra==null)
						RecordCount=UpdateOfOra(ConnectionString,null);
					else
						RecordCount=UpdateOfOra(ConnectionString,(OracleTransaction)Tra.Tra);
				}
			}

			// The record is marked as existing even when no row was affected, so a repeated Save
			// issues an update rather than a second insert.
			m_isNewRecord=false;
			return  RecordCount==1;
		}
		#endregion
		#endregion
		#region Delete
		/// <summary>
		/// Uses this object's m_DataServerType and ID, so the row must have been loaded or saved
		/// first. m_ID must be non-null because ToString is called on it. A null or empty
		/// connection string throws.
		/// </summary>
		public bool Delete(string ConnectionString)
		{
			if(ConnectionString!=null && ConnectionString.Length>0)
				return WebDataHelper.DeleteBase(m_DataServerType,ConnectionString,TblName, "ID", m_ID.ToString(),null);
			else
			{
				throw new System.ArgumentNullException("ConnectionString");
			}
		}
		public bool Delete(BaseTransaction Tra)
		{
			if(Tra==null)
				throw new System.ArgumentNullException("Tra");			
			return WebDataHelper.DeleteBase(m_DataServerType,null,TblName, "ID", m_ID.ToString(),Tra);
		}

		public bool Delete(string ConnectionString,BaseTransaction Tra)
		{
			// This overload passes the ID property and whatever connection string and transaction
			// it receives, without the argument checks of the two overloads above.
			return WebDataHelper.DeleteBase(m_DataServerType,ConnectionString,TblName, "ID", ID,Tra);
		}
		/// <summary>
		/// The static overloads take the key value directly and call the DeleteBase overload that
		/// has no server-type argument.
		/// </summary>
		public static bool Delete(string IDValue,string ConnectionString,BaseTransaction Tra)
		{
			return WebDataHelper.DeleteBase(ConnectionString,TblName, "ID", IDValue,Tra);
		}
		public static bool Delete(string IDValue,string ConnectionString)
		{
			return WebDataHelper.DeleteBase(ConnectionString,TblName, "ID", IDValue,null);
		}
        #endregion
        #region Sql
		#region InsertSql
		//只插入Sql
		private int InsertSql(string ConnectionString,SqlTransaction SqlTra)
		{
			// Every column with a non-null value is listed. A non-empty value is bound as a
			// parameter, an empty string inserts NULL explicitly, and a null value leaves the
			// column out so the database default applies.
			string S1 = "insert into ZS01NFPOST (";
			string S2 = "Values(";
			SqlCommand cmd= new SqlCommand();
			try
			{
				if(m_ID!=null)
				{
					if(m_ID.Length!=0)
					{
						S1 +=  " [ID],";
						S2 +=  "@ID ,";
						cmd.Parameters.Add("@ID",SqlDbType.Int).Value=m_ID;}
					else
					{
						S1+="[ID] ,";
						S2+="null ,";
					}
					m_FieldFlag[0]=false;
				}
				if(m_PROVINCENAME!=null)
				{
					if(m_PROVINCENAME.Length!=0)
					{
						S1 +=  " [PROVINCENAME],";
						S2 +=  "@PROVINCENAME ,";
						cmd.Parameters.Add("@PROVINCENAME",SqlDbType.VarChar,50).Value=m_PROVINCENAME;}
					else
					{
						S1+="[PROVINCENAME] ,";
						S2+="null ,";
					}
					m_FieldFlag[1]=false;
				}
				if(m_CITYNAME!=null)
				{
					if(m_CITYNAME.Length!=0)
					{
						S1 +=  " [CITYNAME],";
						S2 +=  "@CITYNAME ,";
						cmd.Parameters.Add("@CITYNAME",SqlDbType.VarChar,50).Value=m_CITYNAME;}
					else
					{
						S1+="[CITYNAME] ,";
						S2+="null ,";
					}
					m_FieldFlag[2]=false;
				}
				if(m_POSTCODE!=null)
				{
					if(m_POSTCODE.Length!=0)
					{
						S1 +=  " [POSTCODE],";
						S2 +=  "@POSTCODE ,";
						cmd.Parameters.Add("@POSTCODE",SqlDbType.VarChar,40).Value=m_POSTCODE;}
					else
					{
						S1+="[POSTCODE] ,";
						S2+="null ,";
					}
					m_FieldFlag[3]=false;
				}
				if(m_TELEPHONE!=null)
				{
					if(m_TELEPHONE.Length!=0)
					{
						S1 +=  " [TELEPHONE],";
						S2 +=  "@TELEPHONE ,";
						cmd.Parameters.Add("@TELEPHONE",SqlDbType.VarChar,40).Value=m_TELEPHONE;}
					else
					{
						S1+="[TELEPHONE] ,";
						S2+="null ,";
					}
					m_FieldFlag[4]=false;
				}
				// Neither prefix contains a comma, so no comma means no column was added and
				// nothing runs. Otherwise the trailing comma of each list is cut and both lists
				// are closed. With only PROVINCENAME set the text is "insert into ZS01NFPOST (
				// [PROVINCENAME])Values(@PROVINCENAME )".
				if(S1.IndexOf(",",0)==-1)
					return 0;	
                S1=S1.Substring(0, S1.Length-1)+")";
                S1 =S1+S2.Substring(0, S2.Length-1)+")";
				cmd.CommandText=S1;
				int RecordCount=0;
				// With an ID present the insert runs as built. Without one, the ID column is
				// auto-increment (see Save), and GetAotuAddColValue runs the command, sets
				// RecordCount through its out argument and returns the new ID.
				if(m_ID != null)
					RecordCount = BaseDataHelper.ExecuteNonQueryOfSql(cmd, ConnectionString, SqlTra);
				else
				{
					m_ID = BaseDataHelper.GetAotuAddColValue(out RecordCount, ConnectionString, SqlTra, cmd);
				}
				return RecordCount;
			}
			finally
			{
				if(cmd!=null)
					cmd.Dispose();
			}
		}
		#endregion
		#region UpdateSql
		/// <summary>
		/// Writes only columns whose flag is set and whose value is non-null, and an empty string
		/// sets the column to NULL. Each processed flag is cleared, so a second Save with no
		/// changes in between sends nothing.
		/// </summary>
		private int UpdateOfSql(string ConnectionString,SqlTransaction SqlTra)
		{
			string strSql="update ZS01NFPOST Set";
			SqlCommand cmd= new SqlCommand();
			try			
			{
				if(m_ID!=null && m_FieldFlag[0])
				{
				   if(m_ID.Length!=0)
				   {
				       strSql +=  "  [ID] = @ID,";
				       cmd.Parameters.Add("@ID",SqlDbType.Int).Value = m_ID;
				   }
				   else
					   strSql+="[ID] = null,";
				   m_FieldFlag[0]=false;	
				}
				if(m_PROVINCENAME!=null && m_FieldFlag[1])
				{
				   if(m_PROVINCENAME.Length!=0)
				   {
				       strSql +=  "  [PROVINCENAME] = @PROVINCENAME,";
				       cmd.Parameters.Add("@PROVINCENAME",SqlDbType.VarChar,50).Value = m_PROVINCENAME;
				   }
				   else
					   strSql+="[PROVINCENAME] = null,";
				   m_FieldFlag[1]=false;	
				}
				if(m_CITYNAME!=null && m_FieldFlag[2])
				{
				   if(m_CITYNAME.Length!=0)
				   {
				       strSql +=  "  [CITYNAME] = @CITYNAME,";
				       cmd.Parameters.Add("@CITYNAME",SqlDbType.VarChar,50).Value = m_CITYNAME;
				   }
				   else
					   strSql+="[CITYNAME] = null,";
				   m_FieldFlag[2]=false;	
				}
				if(m_POSTCODE!=null && m_FieldFlag[3])
				{
				   if(m_POSTCODE.Length!=0)
				   {
				       strSql +=  "  [POSTCODE] = @POSTCODE,";
				       cmd.Parameters.Add("@POSTCODE",SqlDbType.VarChar,40).Value = m_POSTCODE;
				   }
				   else
					   strSql+="[POSTCODE] = null,";
				   m_FieldFlag[3]=false;	
				}
				if(m_TELEPHONE!=null && m_FieldFlag[4])
				{
				   if(m_TELEPHONE.Length!=0)
				   {
				       strSql +=  "  [TELEPHONE] = @TELEPHONE,";
				       cmd.Parameters.Add("@TELEPHONE",SqlDbType.VarChar,40).Value = m_TELEPHONE;
				   }
				   else
					   strSql+="[TELEPHONE] = null,";
				   m_FieldFlag[4]=false;	
				}
				// No comma after "Set" means nothing changed, and 0 is returned so Save reports
				// false. After CITYNAME is set to "A", the text becomes "update ZS01NFPOST Set
				// [CITYNAME] = @CITYNAME where [ID] = @pK_ID".
				if(strSql.IndexOf(",",0)==-1)
					return 0;			
                strSql=strSql.Substring(0, strSql.Length-1);
                strSql =strSql +" where [ID] = @pK_ID";
                // The row is found by the current m_ID through its own parameter, whether or not
                // ID is among the columns written.
                cmd.Parameters.AddWithValue("@pK_ID",m_ID);
                cmd.CommandText=strSql;
			    return BaseDataHelper.ExecuteNonQueryOfSql(cmd, ConnectionString, SqlTra);
			}
			finally
			{
				if(cmd!=null)
				{
					cmd.Dispose();
				}
			}
		}
		#endregion
		#endregion
        #region Ora

		#region InsertOfOra
		private int InsertOfOra(string ConnectionString,OracleTransaction OraTra)
		{
			// An Oracle insert needs a key already set, which Save supplies from a sequence or
			// from GetIntKeyNextValueOra. Without a key nothing runs and 0 is returned.
			if(m_ID==null || m_ID.Length==0)
				return 0;
			// The table name is qualified with ORACLE_DBOWNER but not quoted here, unlike in the
			// select statements, while the column names are quoted.
			string oraSql="insert into " + ConfigInfo.ORACLE_DBOWNER + ".ZS01NFPOST (";
			string oraSqlTmp="Values(";
			OracleCommand cmd= new OracleCommand();
			try
			{
				if(m_ID!=null)
				{
					if(m_ID.Length!=0)
					{
						oraSql +=  " \"ID\",";
						oraSqlTmp +=  ":pID ,";
						// Oracle parameters use the : prefix in the command text and the bare name
						// in the parameter collection. ID is bound as OracleType.Number from its
						// string form.
						cmd.Parameters.Add("pID",OracleType.Number).Value = m_ID;
					}
					else
					{
						oraSql +="\"ID\" ,";
						oraSqlTmp +=" null ,";
					}
					m_FieldFlag[0]=false;
				}
				if(m_PROVINCENAME!=null)
				{
					if(m_PROVINCENAME.Length!=0)
					{
						oraSql +=  " \"PROVINCENAME\",";
						oraSqlTmp +=  ":pPROVINCENAME ,";
						cmd.Parameters.Add("pPROVINCENAME",OracleType.VarChar,50).Value = m_PROVINCENAME;
					}
					else
					{
						oraSql +="\"PROVINCENAME\" ,";
						oraSqlTmp +=" null ,";
					}
					m_FieldFlag[1]=false;
				}
				if(m_CITYNAME!=null)
				{
					if(m_CITYNAME.Length!=0)
					{
						oraSql +=  " \"CITYNAME\",";
						oraSqlTmp +=  ":pCITYNAME ,";
						cmd.Parameters.Add("pCITYNAME",OracleType.VarChar,50).Value = m_CITYNAME;
					}
					else
					{
						oraSql +="\"CITYNAME\" ,";
						oraSqlTmp +=" null ,";
					}
					m_FieldFlag[2]=false;
				}
				if(m_POSTCODE!=null)
				{
					if(m_POSTCODE.Length!=0)
					{
						oraSql +=  " \"POSTCODE\",";
						oraSqlTmp +=  ":pPOSTCODE ,";
						cmd.Parameters.Add("pPOSTCODE",OracleType.VarChar,40).Value = m_POSTCODE;
					}
					else
					{
						oraSql +="\"POSTCODE\" ,";
						oraSqlTmp +=" null ,";
					}
					m_FieldFlag[3]=false;
				}
				if(m_TELEPHONE!=null)
				{
					if(m_TELEPHONE.Length!=0)
					{
						oraSql +=  " \"TELEPHONE\",";
						oraSqlTmp +=  ":pTELEPHONE ,";
						cmd.Parameters.Add("pTELEPHONE",OracleType.VarChar,40).Value = m_TELEPHONE;
					}
					else
					{
						oraSql +="\"TELEPHONE\" ,";
						oraSqlTmp +=" null ,";
					}
					m_FieldFlag[4]=false;
				}
				// Same comma test and trimming as InsertSql. With ID and CITYNAME set, the column
				// list ends ( "ID", "CITYNAME") and the values part reads Values(:pID ,:pCITYNAME
				// ).
				if(oraSql.IndexOf(",",0)==-1)
					return 0;			
				oraSql = oraSql.Substring(0,oraSql.Length-1) +")";
				oraSql = oraSql + oraSqlTmp.Substring(0,oraSqlTmp.Length-1) + ")";
				cmd.CommandText=oraSql;
				return BaseDataHelper.ExecuteNonQueryOfOra(cmd, ConnectionString, OraTra);
			}
			finally
			{		
				if(cmd!=null)
					cmd.Dispose();
			}
		}


		#endregion
		#region UpdateOfOra
		/// <summary>
		/// Mirrors UpdateOfSql: only flagged non-null columns are written, an empty string becomes
		/// NULL, flags are cleared, and 0 is returned when nothing was flagged. The row is matched
		/// on "ID" using the current m_ID.
		/// </summary>
		private int UpdateOfOra(string ConnectionString,OracleTransaction OraTra)
		{
			string oraSql="update "+ ConfigInfo.ORACLE_DBOWNER + ".ZS01NFPOST Set";
			OracleCommand cmd= new OracleCommand();
			try
			{
				if(m_ID!=null && m_FieldFlag[0])
				{
					if(m_ID.Length!=0)
					{
						oraSql +=  " \"ID\" = :pID,";
						cmd.Parameters.Add("pID",OracleType.Number).Value = m_ID;
					}
					else
						oraSql+="\"ID\" = null,";
					m_FieldFlag[0]=false;	
				}
				if(m_PROVINCENAME!=null && m_FieldFlag[1])
				{
					if(m_PROVINCENAME.Length!=0)
					{
						oraSql +=  " \"PROVINCENAME\" = :pPROVINCENAME,";
						cmd.Parameters.Add("pPROVINCENAME",OracleType.VarChar,50).Value = m_PROVINCENAME;
					}
					else
						oraSql+="\"PROVINCENAME\" = null,";
					m_FieldFlag[1]=false;	
				}
				if(m_CITYNAME!=null && m_FieldFlag[2])
				{
					if(m_CITYNAME.Length!=0)
					{
						oraSql +=  " \"CITYNAME\" = :pCITYNAME,";
						cmd.Parameters.Add("pCITYNAME",OracleType.VarChar,50).Value = m_CITYNAME;
					}
					else
						oraSql+="\"CITYNAME\" = null,";
					m_FieldFlag[2]=false;	
				}
				if(m_POSTCODE!=null && m_FieldFlag[3])
				{
					if(m_POSTCODE.Length!=0)
					{
						oraSql +=  " \"POSTCODE\" = :pPOSTCODE,";
						cmd.Parameters.Add("pPOSTCODE",OracleType.VarChar,40).Value = m_POSTCODE;
					}
					else
						oraSql+="\"POSTCODE\" = null,";
					m_FieldFlag[3]=false;	
				}
				if(m_TELEPHONE!=null && m_FieldFlag[4])
				{
					if(m_TELEPHONE.Length!=0)
					{
						oraSql +=  " \"TELEPHONE\" = :pTELEPHONE,";
						cmd.Parameters.Add("pTELEPHONE",OracleType.VarChar,40).Value = m_TELEPHONE;
					}
					else
						oraSql+="\"TELEPHONE\" = null,";
					m_FieldFlag[4]=false;	
				}
				if(oraSql.IndexOf(",",0)==-1)
					return 0;			
				oraSql=oraSql.Substring(0,oraSql.Length-1);
				oraSql =oraSql+" where \"ID\" = :pPKID";
				cmd.Parameters.AddWithValue(":pPKID",m_ID);
				cmd.CommandText=oraSql;
				return BaseDataHelper.ExecuteNonQueryOfOra(cmd, ConnectionString, OraTra);
			}
			finally
			{
				if(cmd!=null)
				{
					cmd.Dispose();
				}
			}
		}

		#endregion
		#endregion
		#region StructType

		/// <summary>
		/// Holds query criteria for the static Get methods. Each setter stores the value and
		/// appends the fragment from BaseTblStruHelper.GetQuerySqlOfStringField to the inherited
		/// m_Sql. Criteria therefore build up in the order the properties are set, and setting one
		/// property twice appends twice.
		/// </summary>
		public class TblStru : WebBaseTable.TblStru
		{
			public TblStru() {}
			/// <summary>
			/// The server type given here is the m_DataServerType handed to
			/// GetQuerySqlOfStringField by every setter.
			/// </summary>
			public TblStru(DataServerType dbType):base(dbType){}
			private string m_ID;
			[TblFieldStruAttribute("REALNAME=ID,CodeName=ID,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=True,IsIdentity=True,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=记录编号(主键)")]
			public string ID
			{
			    get{return m_ID;}
			    set{
				    m_ID=value;
				    m_Sql+=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"ID",value);
			    }
			}
			private string m_PROVINCENAME;
			[TblFieldStruAttribute("REALNAME=PROVINCENAME,CodeName=PROVINCENAME,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=省区名称")]
			public string PROVINCENAME
			{
			    get{return m_PROVINCENAME;}
			    set{
				    m_PROVINCENAME=value;
				    m_Sql+=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"PROVINCENAME",value);
			    }
			}
			private string m_CITYNAME;
			[TblFieldStruAttribute("REALNAME=CITYNAME,CodeName=CITYNAME,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=地区名称")]
			public string CITYNAME
			{
			    get{return m_CITYNAME;}
			    set{
				    m_CITYNAME=value;
				    m_Sql+=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"CITYNAME",value);
			    }
			}
			private string m_POSTCODE;
			[TblFieldStruAttribute("REALNAME=POSTCODE,CodeName=POSTCODE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=40,DefauleValue=,Remark=文件标题")]
			public string POSTCODE
			{
			    get{return m_POSTCODE;}
			    set{
				    m_POSTCODE=value;
				    m_Sql+=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"POSTCODE",value);
			    }
			}
			private string m_TELEPHONE;
			[TblFieldStruAttribute("REALNAME=TELEPHONE,CodeName=TELEPHONE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=40,DefauleValue=,Remark=文件类型")]
			public string TELEPHONE
			{
			    get{return m_TELEPHONE;}
			    set{
				    m_TELEPHONE=value;
				    m_Sql+=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"TELEPHONE",value);
			    }
			}
		}
		#endregion
	}
	#endregion
}
