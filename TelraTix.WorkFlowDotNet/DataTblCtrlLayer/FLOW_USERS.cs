/*
 * Maps one row of the FLOW_USERS table onto an object that holds its six columns as strings, and
 * reads and writes that table on SQL Server or Oracle, picking the branch from
 * ConfigInfo.DATASERVER_TYPE on each call. Static queries select the full column list and append
 * the where text and parameters from a nested TblStru, whose setters accumulate criteria;
 * FillArrayList then turns reader rows into instances. Property setters mark changed columns in
 * m_FieldFlag. Save inserts or updates according to isNewRecord, filling a missing 用户ID first.
 * Update writes only flagged columns, insert writes every non-null one, and both clear the flags
 * they use.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Collections;
using System.Globalization;
using TelraTix.WebSysModule;
using TelraTix.DBBase;


namespace TelraTix.WorkFlowDotNet.DataTblCtrlLayer
{
    #region Class FLOW_USERS
    /// <summary>
    /// FLOW_USERS 数据类
    /// </summary>
    public class FLOW_USERS : WebBaseTable, ITableControl
	{
		///<summary>数据库表名</summary>
		protected const string TblName = "FLOW_USERS";
		///<summary>用于sqlserver的字段定义</summary>
		public const string AllFieldNamesOfSql = "[用户ID],[名称],[工号],[备注],[PASSWORD],[INDEXORDER]";
		/// <summary>
		/// F_YONGHU_ID and FLD_YONGHU_ID carry identical text, as do the two 名称 constants, so each
		/// pair is interchangeable wherever a column name is expected.
		/// </summary>
		public const string F_YONGHU_ID = "用户ID";
		public const string F_MING_CHENG = "名称";
		public const string FLD_YONGHU_ID = "用户ID";
		public const string FLD_MING_CHENG = "名称";
		public const string FLD_INDEXORDER = "INDEXORDER";
		///<summary>用于oracle的字段定义</summary>
		public const string AllFieldNamesOfOra = "\"用户ID\",\"名称\",\"工号\",\"备注\",\"PASSWORD\",\"INDEXORDER\"";
		
		#region 数据库字段定义
		/// <summary>用户ID</summary>
		private string m_YongHuID ;
		/// <summary>名称</summary>
		private string m_MingCheng ;
		/// <summary>工号</summary>
		private string m_GongHao ;
		/// <summary>备注</summary>
		private string m_BeiZhu ;
		/// <summary>PASSWORD</summary>
		private string m_PASSWORD ;
		/// <summary>INDEXORDER</summary>
		private string m_INDEXORDER ;
		/// <summary>
		/// One change flag per column, indexed as in iniAllDBField: 0 用户ID, 1 名称, 2 工号, 3 备注, 4
		/// PASSWORD, 5 INDEXORDER. Property setters raise a flag only when the stored value
		/// changes. UpdateOfSql and UpdateOfOra write just the raised columns. Insert and update
		/// both lower the flag of each column they include. Rows built in FillArrayList start with
		/// every flag false.
		/// </summary>
		private bool[] m_FieldFlag = new bool[6];
		#endregion    
		/// <summary>
		/// 构造类
		/// </summary>
		protected FLOW_USERS()
		{
		    // Used by FillArrayList to build one instance per row; it calls the default base
		    // constructor, so no connection string is handed to the base for such rows. Every
		    // constructor runs iniAllDBField, so AllDBField is filled before any indexer or caller
		    // needs it.
		    iniAllDBField();
		}
		/// <summary>
		/// 构造类
		/// </summary>
		public FLOW_USERS(string ConnectionString): base(true,ConnectionString)
		{
		    // Passes true and the connection string to the base; unlike the next overload, no
		    // database type is given here.
		    iniAllDBField();
		}
		/// <summary>
		/// 构造类
		/// </summary>
		public FLOW_USERS(string connectionString,DataServerType DbType): base(true,connectionString,DbType)
		{
		    // Also hands the database type to the base, then fills the column-name list like the
		    // other constructors.
		    iniAllDBField();
		}
		
		#region 表名属性
        ///<summary>获得表名属性</summary>
		public static string TableName
		{
			get
			{
				// Resolved through TblStruHelper.GetTableName instead of returning TblName
				// directly, so callers get whatever name that helper maps the constant to; the SQL
				// text built in this class uses the literal FLOW_USERS.
				return TblStruHelper.GetTableName(TblName);
			}
		}
        /// <summary>数据库字段数</summary>
        public int DbFieldCount
        {
            get
            {
                // Fixed at 6. It must agree with the length of m_FieldFlag, the entries set in
                // iniAllDBField and the valid range 0 to 5 of the integer indexer, so adding a
                // column means changing all of them.
                return 6;
            }
        }
        /// <summary>获得所有数据库字段名称列表</summary>
        public string[] AllDBField
        {
            get
            {
                // Returns the array built by iniAllDBField itself, not a copy, so a caller writing
                // into it changes the names this instance reports.
                return m_AllDBField;
            }
        }
		#endregion
        #region 数据字段集合体
        /// <summary>根据数据库字段名获得或设定字段值</summary>
        public object this[string index]
        {
            get
            {
                // A null or empty name throws. Names are matched with string.Compare, which is
                // case-sensitive, so "indexorder" finds nothing, and an unknown name returns null
                // rather than throwing.
                if(index == null || index.Length == 0)
                    throw new ArgumentNullException("index");    
                if(string.Compare(index,"用户ID") == 0)
                    return m_YongHuID;
		
                if(string.Compare(index,"名称") == 0)
                    return m_MingCheng;
		
                if(string.Compare(index,"工号") == 0)
                    return m_GongHao;
		
                if(string.Compare(index,"备注") == 0)
                    return m_BeiZhu;
		
                if(string.Compare(index,"PASSWORD") == 0)
                    return m_PASSWORD;
		
                if(string.Compare(index,"INDEXORDER") == 0)
                    return m_INDEXORDER;
		
		        return null;
            }
            set
            {
                // The tests have no else, but at most one name can match. Every value is turned
                // into text with ToString, so an int 7 is stored as "7". 用户ID is written straight
                // into the field, which skips every check and leaves its change flag unset. The
                // other columns go through their properties, so 名称 rejects null or empty, strings
                // are cut to the column length and INDEXORDER is validated. An unknown name is
                // silently ignored.
                if(index == null || index.Length == 0)
                    throw new ArgumentNullException("index");    
                if(string.Compare(index,"用户ID") == 0)
                    m_YongHuID = value==null ? null : value.ToString();
		
                if(string.Compare(index,"名称") == 0)
                    MingCheng = value==null ? null : value.ToString();
		
                if(string.Compare(index,"工号") == 0)
                    GongHao = value==null ? null : value.ToString();
		
                if(string.Compare(index,"备注") == 0)
                    BeiZhu = value==null ? null : value.ToString();
		
                if(string.Compare(index,"PASSWORD") == 0)
                    PASSWORD = value==null ? null : value.ToString();
		
                if(string.Compare(index,"INDEXORDER") == 0)
                    INDEXORDER = value==null ? null : value.ToString();
		
            }
        }
        /// <summary>根据数据库字段序号获得或设定字段值</summary>
        public object this[int index]
        {
            get
            {
                // Positions follow AllDBField, from 0 for 用户ID to 5 for INDEXORDER. Any index
                // below 0 or at least DbFieldCount throws ArgumentNullException before any field
                // is read.
                if(index < 0 || index >= DbFieldCount)
                    throw new ArgumentNullException("index");    
        		if(index == 0)
				    return m_YongHuID;
                if(index == 1)
				    return m_MingCheng;
                if(index == 2)
				    return m_GongHao;
                if(index == 3)
				    return m_BeiZhu;
                if(index == 4)
				    return m_PASSWORD;
                if(index == 5)
				    return m_INDEXORDER;
			    return null;
            }
            set
            {
                // Same routing as the name-based setter: position 0 writes the key field directly
                // and raises no flag, while positions 1 to 5 go through the properties and their
                // checks.
                if(index < 0 || index >= DbFieldCount)
                    throw new ArgumentNullException("index");    
        		if(index == 0)
				    m_YongHuID = value==null ? null : value.ToString();
                if(index == 1)
				    MingCheng = value==null ? null : value.ToString();
                if(index == 2)
				    GongHao = value==null ? null : value.ToString();
                if(index == 3)
				    BeiZhu = value==null ? null : value.ToString();
                if(index == 4)
				    PASSWORD = value==null ? null : value.ToString();
                if(index == 5)
				    INDEXORDER = value==null ? null : value.ToString();
		
            }
        }
        #endregion
		#region 数据库字段属性
		/// <summary>用户ID</summary>
		[TblFieldStru("REALNAME=用户ID,CodeName=YongHuID,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
		public string YongHuID 
	    {
            get
            {
                // No setter is exposed. The key comes from the indexers, from FillArrayList, or
                // from Save when it generates one for a new record.
                return m_YongHuID;    
            }
        }
		/// <summary>名称</summary>
		[TblFieldStru("REALNAME=名称,CodeName=MingCheng,AdoCode=129,CodeType=STRING,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=64,DefauleValue=,Remark=")]
		public string MingCheng 
	    {
            get
            {
                return m_MingCheng;    
            }
            set
            {
	            // A null value fails the is-string test and an empty one fails the length test;
	            // both throw. The attribute above declares the column non-nullable.
	            if(value is string == false || value.Length == 0)
			        throw new ArgumentNullException("MingCheng");
                // The change test compares the raw input with the stored, possibly shortened text.
                // Re-assigning the same over-long string therefore still counts as a change and
                // raises flag 1 again.
                if(m_MingCheng != value)
                {
                    // StringAnalyse.GetAbsSubstring is given 64, which matches FieldLength in the
                    // attribute and the size of the VarChar parameter used on insert and update.
                    m_MingCheng = StringAnalyse.GetAbsSubstring(value,64);
                    m_FieldFlag[1] = true;
                }
            }
        }
		/// <summary>工号</summary>
		[TblFieldStru("REALNAME=工号,CodeName=GongHao,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=40,DefauleValue=,Remark=")]
		public string GongHao 
	    {
            get
            {
                return m_GongHao;    
            }
            set
            {
                // Unlike MingCheng, there is no null or empty check, since this column may be
                // null. A changed value is cut with limit 40 and flag 2 is raised.
                if(m_GongHao != value)
                {
                    m_GongHao = StringAnalyse.GetAbsSubstring(value,40);
                    m_FieldFlag[2] = true;
                }
            }
        }
		/// <summary>备注</summary>
		[TblFieldStru("REALNAME=备注,CodeName=BeiZhu,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=128,DefauleValue=,Remark=")]
		public string BeiZhu 
	    {
            get
            {
                return m_BeiZhu;    
            }
            set
            {
                // Same pattern with limit 128, matching the 备注 parameter size on insert and
                // update.
                if(m_BeiZhu != value)
                {
                    m_BeiZhu = StringAnalyse.GetAbsSubstring(value,128);
                    m_FieldFlag[3] = true;
                }
            }
        }
		/// <summary>PASSWORD</summary>
		[TblFieldStru("REALNAME=PASSWORD,CodeName=PASSWORD,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=128,DefauleValue=,Remark=")]
		public string PASSWORD 
	    {
            get
            {
                return m_PASSWORD;    
            }
            set
            {
                // Same pattern with limit 128; apart from that limit, the text is kept exactly as
                // given.
                if(m_PASSWORD != value)
                {
                    m_PASSWORD = StringAnalyse.GetAbsSubstring(value,128);
                    m_FieldFlag[4] = true;
                }
            }
        }
		/// <summary>INDEXORDER</summary>
		[TblFieldStru("REALNAME=INDEXORDER,CodeName=INDEXORDER,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=(0),Remark=")]
		public string INDEXORDER 
	    {
            get
            {
                return m_INDEXORDER;    
            }
            set
            {
	            // Null or empty throws. Other text is only test-parsed as an Int32 under the
	            // current culture, and the parsed number is discarded. "12" is kept as "12", while
	            // "abc" and "99999999999" both become "0". " 12 " passes the parse and is stored
	            // with its spaces.
	            if(value is string && value.Length > 0)
			    {
			        try 
				    {
				        Convert.ToInt32(value,NumberFormatInfo.CurrentInfo);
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
				else
				{
			        throw new ArgumentNullException("value");    
				}				    
                // The comparison runs after any replacement, so setting "abc" on a value that is
                // already "0" leaves flag 5 untouched.
                if(m_INDEXORDER != value)
                {
                    m_INDEXORDER = value;
                    m_FieldFlag[5] = true;
                }
            }
        }
		#endregion
		
		#region 类成员函数
	    /// <summary>
		/// 初始化所有数据库字段名称
		/// </summary>
		private void iniAllDBField()
		{
		    // The order here defines the column positions used by both indexers and by
		    // m_FieldFlag, and it must match those mappings exactly.
		    m_AllDBField = new string[DbFieldCount];
			m_AllDBField[0] = "用户ID";
			m_AllDBField[1] = "名称";
			m_AllDBField[2] = "工号";
			m_AllDBField[3] = "备注";
			m_AllDBField[4] = "PASSWORD";
			m_AllDBField[5] = "INDEXORDER";
		}
		#endregion
		
		#region 公共静态方法
        #region 根据表结构查询集合数据
        ///<summary>
	    ///根据表结构组装参数化SQL查询ArrayList
	    ///</summary>
	    public static ArrayList GetArrayListBy(TblStru Stru,string ConnectionString)
        {
            // Dispatch follows the global ConfigInfo.DATASERVER_TYPE, not any type stored on an
            // instance. For a database type other than SQL Server or Oracle the result is null.
            if(ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
                return GetArrayListSql(Stru,ConnectionString);
            if(ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                return GetArrayListOra(Stru,ConnectionString);
            return null; 
        }

	    ///<summary>
	    ///根据表结构组装参数化SQL查询DataSet
	    ///</summary>
	    public static DataSet GetDataSetBy(TblStru Stru,string ConnectionString)
        {
            if(ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
                return GetDataSetSql(Stru,ConnectionString);
            if(ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                return GetDataSetOra(Stru,ConnectionString);
            return null; 
        }

	    ///<summary>
	    ///根据表结构组装参数化SQL查询ArrayList
	    ///</summary>
	    public static ArrayList GetArrayListBy(TblStru Stru,BaseTransaction Tra)
        {
            // A null transaction yields null instead of throwing. Tra.Tra is cast to the
            // transaction class of the configured database, so a transaction opened on the other
            // provider fails with InvalidCastException.
            if(Tra == null)
                return null;
            if(ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
                return GetArrayListSql(Stru,(SqlTransaction)Tra.Tra);
            if(ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                return GetArrayListOra(Stru,(OracleTransaction)Tra.Tra);
            return null; 
        }
	    ///<summary>
	    ///根据表结构组装参数化SQL查询任意一个数据库字段值
	    ///</summary>
	    public static object GetOneFieldBy(string ReturnField,TblStru Stru,BaseTransaction Tra)
        {
            if(Tra == null)
                return null;
            // Calls the transaction overload with a null connection string, leaving the
            // transaction to supply the connection.
            if(ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
                return GetOneFieldSql(ReturnField, Stru,(string)null, (SqlTransaction)Tra.Tra);
            if(ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                return GetOneFieldOra(ReturnField, Stru,(string)null, (OracleTransaction)Tra.Tra);
            return null; 
        }

	    ///<summary>
	    ///根据表结构组装参数化SQL查询任意一个数据库字段值
	    ///</summary>
	    public static object GetOneFieldBy(string ReturnField,TblStru Stru,string ConnectionString)
        {
            // ReturnField is placed into the select list unchanged, so it must be a column or
            // expression valid on the configured database; only the where part carries parameters.
            if(ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
                return GetOneFieldSql(ReturnField, Stru,ConnectionString);
            if(ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                return GetOneFieldOra(ReturnField, Stru,ConnectionString);
            return null; 
        }

	    ///<summary>
	    ///根据表结构组装参数化SQL查询DataSet
	    ///</summary>
	    public static DataSet GetDataSetBy(TblStru Stru,BaseTransaction Tra)
        {
            if(Tra == null)
                return null;
            if(ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
                return GetDataSetSql(Stru,(SqlTransaction)Tra.Tra);
            // Same null and cast rules as the other transaction overloads; the DataSet is filled
            // inside the caller's transaction.
            if(ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                return GetDataSetOra(Stru,(OracleTransaction)Tra.Tra);
            return null; 
        }
        #endregion
        #region 根据表结构查询集合数据SQL
        ///<summary>
	    ///根据表结构组装参数化SQL查询ArrayList
	    ///</summary>
	    public static ArrayList GetArrayListSql(TblStru Stru,string ConnectionString)
        {
            // Every query here follows the same steps. It selects the full column list, adds a
            // where clause only when Stru carries non-empty ParameterSQL, and passes
            // Stru.Parameters along. A null Stru, or one without criteria, reads the whole table.
            string Sql = "select  "+AllFieldNamesOfSql+" from FLOW_USERS ";
            if((Stru != null) && (Stru.ParameterSQL != null) && (Stru.ParameterSQL.Length>0))
                Sql = Sql + " where "+Stru.ParameterSQL;
            IDataParameter[] ApmList = null;
            if(Stru != null)
                ApmList = Stru.Parameters;
            // Runs without a transaction. FillArrayList closes the reader whether or not reading
            // succeeds.
            return FillArrayList(BaseDataHelper.ExecuteReaderOfSql(CommandType.Text,Sql,ConnectionString,null,ApmList),DataServerType.SqlServer);
        }
	    ///<summary>
	    ///根据表结构组装参数化SQL查询任意一个数据库字段值
	    ///</summary>
	    public static object GetOneFieldSql(string ReturnField, TblStru Stru,string ConnectionString)
        {
            string Sql = "select " + ReturnField + " from FLOW_USERS ";
            if((Stru != null) && (Stru.ParameterSQL != null) && (Stru.ParameterSQL.Length>0))
                Sql = Sql + " where "+Stru.ParameterSQL;
            IDataParameter[] ApmList = null;
            if(Stru != null)
                ApmList = Stru.Parameters;
            // Passes a null transaction, so the command runs on its own connection built from the
            // string.
            return BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text,Sql,ConnectionString,null,ApmList);
        }

	    ///<summary>
	    ///根据表结构组装参数化SQL查询DataSet
	    ///</summary>
	    public static DataSet GetDataSetSql(TblStru Stru,string ConnectionString)
        {
            // Same where rule as above, but the rows land in a DataSet instead of instances, so no
            // change flags apply to them.
            string Sql = "select "+AllFieldNamesOfSql+" from FLOW_USERS ";
            if((Stru != null) && (Stru.ParameterSQL != null) && (Stru.ParameterSQL.Length>0))
                Sql = Sql + " where "+Stru.ParameterSQL;
            IDataParameter[] ApmList = null;
            if(Stru != null)
                ApmList = Stru.Parameters;
            DataSet Ds;
            // This overload hands TblName to the helper; the transaction overload passes null in
            // that position.
            BaseDataHelper.ExecuteQueryOfSql(out Ds,CommandType.Text,Sql,ConnectionString,null,TblName,ApmList);
            return Ds;
        }

	    ///<summary>
	    ///根据表结构组装参数化SQL查询ArrayList
	    ///</summary>
	    public static ArrayList GetArrayListSql(TblStru Stru,SqlTransaction Tra)
        {
            // Only this transaction overload adds the updlock table hint. SQL Server then takes
            // update locks on the rows read and keeps them until the transaction ends, so
            // concurrent updaters of those rows wait.
            string Sql = "select "+AllFieldNamesOfSql+" from FLOW_USERS with (updlock) ";
            if((Stru != null) && (Stru.ParameterSQL != null) && (Stru.ParameterSQL.Length>0))
                Sql = Sql + " where "+Stru.ParameterSQL;
            IDataParameter[] ApmList = null;
            if(Stru != null)
                ApmList = Stru.Parameters;
            return FillArrayList(BaseDataHelper.ExecuteReaderOfSql(CommandType.Text,Sql,null,Tra,ApmList),DataServerType.SqlServer);
        }
	    ///<summary>
	    ///根据表结构组装参数化SQL查询任意一个数据库字段值
	    ///</summary>
	    public static object GetOneFieldSql(string ReturnField, TblStru Stru,string ConnectionString,SqlTransaction SqlTra)
        {
            // Both the connection string and the transaction go to the helper; the dispatching
            // GetOneFieldBy passes a null connection string here.
            string Sql = "select " + ReturnField + " from FLOW_USERS ";
            if((Stru != null) && (Stru.ParameterSQL != null) && (Stru.ParameterSQL.Length>0))
                Sql = Sql + " where "+Stru.ParameterSQL;
            IDataParameter[] ApmList = null;
            if(Stru != null)
                ApmList = Stru.Parameters;
            return BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text,Sql,ConnectionString,SqlTra,ApmList);
        }

	    ///<summary>
	    ///根据表结构组装参数化SQL查询DataSet
	    ///</summary>
	    public static DataSet GetDataSetSql(TblStru Stru,SqlTransaction SqlTra)
        {
            // Unlike the transaction overload of GetArrayListSql, this select adds no lock hint.
            string Sql = "select "+AllFieldNamesOfSql+" from FLOW_USERS ";
            if((Stru != null) && (Stru.ParameterSQL != null) && (Stru.ParameterSQL.Length>0))
                Sql = Sql + " where "+Stru.ParameterSQL;
            IDataParameter[] ApmList = null;
            if(Stru != null)
                ApmList = Stru.Parameters;
            DataSet Ds;
            BaseDataHelper.ExecuteQueryOfSql(out Ds,CommandType.Text,Sql,null,SqlTra,null,ApmList);
            return Ds;
        }
        #endregion
        #region 根据表结构查询集合数据ORA
        ///<summary>
	    ///根据表结构组装参数化SQL查询ArrayList
	    ///</summary>
	    public static ArrayList GetArrayListOra(TblStru Stru,string ConnectionString)
        {
            // In the Oracle form, the table is qualified by ConfigInfo.ORACLE_DBOWNER and every
            // identifier is double-quoted, so owner and column names must match their stored case
            // exactly.
            string Sql = "select  " + AllFieldNamesOfOra + " from \""+ConfigInfo.ORACLE_DBOWNER+"\".\"FLOW_USERS\"";
            if((Stru != null) && (Stru.ParameterSQL != null) && (Stru.ParameterSQL.Length>0))
                Sql = Sql + " where "+Stru.ParameterSQL;
            IDataParameter[] ApmList = null;
            if(Stru != null)
                ApmList = Stru.Parameters;
            // Rows are tagged with DataServerType.Oracle, and the instance Delete overloads later
            // pass that type to DeleteBase.
            return FillArrayList(BaseDataHelper.ExecuteReaderOfOra(CommandType.Text,Sql,ConnectionString,null,ApmList),DataServerType.Oracle);
        }
	    ///<summary>
	    ///根据表结构组装参数化SQL查询任意一个数据库字段值
	    ///</summary>
	    public static object GetOneFieldOra(string ReturnField, TblStru Stru,string ConnectionString)
        {
            string Sql = "select " + ReturnField + " from \""+ConfigInfo.ORACLE_DBOWNER+"\".\"FLOW_USERS\"";
            if((Stru != null) && (Stru.ParameterSQL != null) && (Stru.ParameterSQL.Length>0))
                Sql = Sql + " where "+Stru.ParameterSQL;
            IDataParameter[] ApmList = null;
            if(Stru != null)
                ApmList = Stru.Parameters;
            return BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text,Sql,ConnectionString,null,ApmList);
        }

	    ///<summary>
	    ///根据表结构组装参数化SQL查询DataSet
	    ///</summary>
	    public static DataSet GetDataSetOra(TblStru Stru,string ConnectionString)
        {
            string Sql = "select  " + AllFieldNamesOfOra + " from \""+ConfigInfo.ORACLE_DBOWNER+"\".\"FLOW_USERS\"";
            if((Stru != null) && (Stru.ParameterSQL != null) && (Stru.ParameterSQL.Length>0))
                Sql = Sql + " where "+Stru.ParameterSQL;
            IDataParameter[] ApmList = null;
            if(Stru != null)
                ApmList = Stru.Parameters;
            DataSet Ds;
            BaseDataHelper.ExecuteQueryOfOra(out Ds,CommandType.Text,Sql,ConnectionString,null,TblName,ApmList);
            return Ds;
        }

	    ///<summary>
	    ///根据表结构组装参数化SQL查询ArrayList
	    ///</summary>
	    public static ArrayList GetArrayListOra(TblStru Stru,OracleTransaction Tra)
        {
            string Sql = "select " + AllFieldNamesOfOra + " from \""+ConfigInfo.ORACLE_DBOWNER+"\".\"FLOW_USERS\"";
            if((Stru != null) && (Stru.ParameterSQL != null) && (Stru.ParameterSQL.Length>0))
                Sql = Sql + " where "+Stru.ParameterSQL+"  FOR  UPDATE";
            IDataParameter[] ApmList = null;
            if(Stru != null)
                ApmList = Stru.Parameters;
            ArrayList Lst = FillArrayList(BaseDataHelper.ExecuteReaderOfOra(CommandType.Text,Sql,null,Tra,ApmList),DataServerType.Oracle);
            return Lst;
        }
	    ///<summary>
	    ///根据表结构组装参数化SQL查询任意一个数据库字段值
	    ///</summary>
	    public static object GetOneFieldOra(string ReturnField, TblStru Stru,string ConnectionString,OracleTransaction OraTra)
        {
            string Sql = "select " + ReturnField + " from \""+ConfigInfo.ORACLE_DBOWNER+"\".\"FLOW_USERS\"";
            if((Stru != null) && (Stru.ParameterSQL != null) && (Stru.ParameterSQL.Length>0))
                Sql = Sql + " where "+Stru.ParameterSQL;
            IDataParameter[] ApmList = null;
            if(Stru != null)
                ApmList = Stru.Parameters;
            // Passes both the connection string and the transaction, as the SQL Server counterpart
            // does.
            return BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text,Sql,ConnectionString,OraTra,ApmList);
        }

	    ///<summary>
	    ///根据表结构组装参数化SQL查询DataSet
	    ///</summary>
	    public static DataSet GetDataSetOra(TblStru Stru,OracleTransaction OraTra)
        {
            string Sql = "select  " + AllFieldNamesOfOra + " from \""+ConfigInfo.ORACLE_DBOWNER+"\".\"FLOW_USERS\"";
            if((Stru != null) && (Stru.ParameterSQL != null) && (Stru.ParameterSQL.Length>0))
                Sql = Sql + " where "+Stru.ParameterSQL;
            IDataParameter[] ApmList = null;
            if(Stru != null)
                ApmList = Stru.Parameters;
            DataSet Ds;
            // Passes null where the connection-string overload passes TblName, matching the SQL
            // Server transaction version.
            BaseDataHelper.ExecuteQueryOfOra(out Ds,CommandType.Text,Sql,null,OraTra,null,ApmList);
            return Ds;
        }
        #endregion
        #region 填充一个类对象的数组列表

        ///<summary>
        ///由Reader装载一个类对象的数组列表
        ///</summary>
        ///<param name="Reader">数据库读取对象</param>
        ///<param name="dbType">当前数据库类型</param>
        private static ArrayList FillArrayList(IDataReader Reader,DataServerType dbType)
        {
            // Builds one instance per row through the protected constructor and sets the fields
            // directly, so the property checks are skipped and every change flag stays false. Each
            // column is read by name and converted with ToString: a database NULL becomes an empty
            // string, and an INDEXORDER of 3 becomes "3".
            ArrayList Lst = new ArrayList();
            try
            {
                while(Reader.Read())
                {
                    FLOW_USERS Tbl = new FLOW_USERS();
                    // Recorded per row, so the instance Delete overloads pass the database the row
                    // came from.
                    Tbl.m_DataServerType = dbType;
					Tbl.m_YongHuID = Reader["用户ID"].ToString();
					Tbl.m_MingCheng = Reader["名称"].ToString();
					Tbl.m_GongHao = Reader["工号"].ToString();
					Tbl.m_BeiZhu = Reader["备注"].ToString();
					Tbl.m_PASSWORD = Reader["PASSWORD"].ToString();
					Tbl.m_INDEXORDER = Reader["INDEXORDER"].ToString();
                    Lst.Add(Tbl);
                }
            }
            catch
            {
                // The catch only rethrows. The finally closes the reader both on success and on
                // any exception thrown while reading.
                throw;
            }
            finally
            {
                Reader.Close();
            }
            return Lst;
        }

        #endregion
        #endregion
		
		#region ITableControl 成员
		/// <summary>
		/// Saves without an explicit transaction by passing null for it.
		/// </summary>
		public bool Save(string ConnectionString)
		{
			return Save(ConnectionString,null);
		}

		/// <summary>
		/// Saves inside a transaction, with a null connection string.
		/// </summary>
		public bool Save(WebTransaction Tra)
		{
			return Save(null,Tra);
		}

		/// <summary>
		/// Returns true only when the insert or update reports exactly one affected row. A return
		/// of 0, for example when nothing was flagged for update, gives false. The branch follows
		/// ConfigInfo.DATASERVER_TYPE, and the wrapped transaction is cast to the matching provider
		/// class.
		/// </summary>
		public bool Save(string ConnectionString, WebTransaction Tra)
		{
		    int Res = 0;
		    if(ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
		    {
		        // For a new SQL Server row without a key, WebDataHelper supplies a value only when
		        // IsAotuAddColumSql reports no auto-increment on 用户ID. Otherwise the key stays
		        // null, and InsertSql takes the path that reads the value back after inserting.
		        if(isNewRecord)
		        {
		            if(m_YongHuID == null)
		            {
                          if(!BaseDataHelper.IsAotuAddColumSql(TblName, "用户ID", ConnectionString, Tra))
                          {
                              // The generated number is formatted with the current culture's
                              // number format before it is stored as the key text.
                              m_YongHuID = WebDataHelper.GetIntKeyNextValueSql(TblName,"用户ID",ConnectionString,Tra).ToString(NumberFormatInfo.CurrentInfo); 
                          }
		            }
		            // A null transaction passes null to InsertSql. Otherwise the wrapped object is
		            // cast to SqlTransaction, which throws InvalidCastException if it is anything
		            // else.
		            if(Tra == null)
                        Res = InsertSql(ConnectionString,null);
                    else
                        Res = InsertSql(ConnectionString,(SqlTransaction)Tra.Tra);
		        }
		        else
		        {
		            // Existing rows go to UpdateOfSql, which writes only flagged columns.
		            if(Tra == null)
                        Res = UpdateOfSql(ConnectionString,null);
                    else
                        Res = UpdateOfSql(ConnectionString,(SqlTransaction)Tra.Tra);
		        }
		    }
            if(ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
            {
                if (isNewRecord)
                {
                    if (m_YongHuID == null)
                    {
                        // Oracle keys come from a sequence when IsHaveSequenceOra finds one for
                        // the table, and from WebDataHelper.GetIntKeyNextValueOra otherwise.
                        if (BaseDataHelper.IsHaveSequenceOra(TblName, ConnectionString, Tra))
                        {
                            m_YongHuID = BaseDataHelper.GetSEQColumNextValueOra(TblName, ConnectionString, Tra).ToString(NumberFormatInfo.CurrentInfo);
                        }
                        else
                        {
                           if(m_YongHuID == null) 
                              m_YongHuID = WebDataHelper.GetIntKeyNextValueOra(TblName, "用户ID",ConnectionString, Tra).ToString(NumberFormatInfo.CurrentInfo);
                        }
                    }
		            if(Tra == null)
                        Res = InsertOfOra(ConnectionString,null);
                    else
                        Res = InsertOfOra(ConnectionString,(OracleTransaction)Tra.Tra);
                }
                else
                {
                    if (Tra == null)
                        Res = UpdateOfOra(ConnectionString, null);
                    else
                        Res = UpdateOfOra(ConnectionString, (OracleTransaction)Tra.Tra);
                }
            }
		    // Cleared whatever Res was and for any database type, so every later Save on this
		    // object takes the update path.
		    m_isNewRecord = false;
		    return Res == 1;
		}

		public bool Delete(string ConnectionString)
		{
			// Uses the instance's m_DataServerType. A null or empty connection string throws, and
			// m_YongHuID must be set because ToString is called on it.
			if ((ConnectionString!=null) && (ConnectionString.Length > 0))
                return WebDataHelper.DeleteBase(m_DataServerType,ConnectionString, TblName, "用户ID", m_YongHuID.ToString(), null);
            else
                throw new ArgumentNullException("ConnectionString");
		}

		/// <summary>
		/// A null transaction throws, and null is passed as the connection string; the key must be
		/// set for the same reason as above.
		/// </summary>
		public bool Delete(BaseTransaction Tra)
		{
			if(Tra == null)
			    throw new ArgumentNullException("Tra");
			return WebDataHelper.DeleteBase(m_DataServerType,null, TblName, "用户ID", m_YongHuID.ToString(), Tra);
		}

		public bool Delete(string ConnectionString, BaseTransaction Tra)
		{
			// Checks neither argument. The YongHuID property value is passed as is, together with
			// whichever of connection string and transaction is given.
			return WebDataHelper.DeleteBase(m_DataServerType,ConnectionString, TblName, "用户ID", YongHuID, Tra);
		}
		/// <summary>
		/// The static forms take the key value from the caller and use a DeleteBase overload
		/// without a database type, so no loaded instance is needed.
		/// </summary>
		public static bool Delete(string YongHuIDValue, string ConnectionString, BaseTransaction Tra)
		{
			return WebDataHelper.DeleteBase(ConnectionString, TblName, "用户ID", YongHuIDValue, Tra);
		}
		public static bool Delete(string YongHuIDValue, string ConnectionString)
		{
			return WebDataHelper.DeleteBase(ConnectionString, TblName, "用户ID", YongHuIDValue, null);
		}
		#endregion
		
		#region 插入操作 MSSqlServerSQl

        private int InsertSql(string ConnectionString,SqlTransaction SqlTra)
        {
            string Sql = "insert into FLOW_USERS (";
            string Sqls = "Values(";
            SqlCommand Cmd = new SqlCommand();
            try
            {
				if(m_YongHuID != null)
				{
				    if(m_YongHuID.Length > 0)
				    {
		                Sql = Sql + " [用户ID],"; 
		                Sqls = Sqls + "@YongHuID ,"; 
		                // The key text goes to an Int parameter and is converted by the provider
		                // when the command runs, so non-numeric text fails at execution.
		                Cmd.Parameters.Add("@YongHuID",SqlDbType.Int).Value = m_YongHuID;
				    }
				    else
				    {
		                Sql = Sql + "[用户ID] ,"; 
		                Sqls = Sqls + "null ,"; 
				    }
					// Flag 0 is lowered whether the key went in as a parameter or as null; each
					// later column block does the same with its own flag.
					m_FieldFlag[0] = false;
				}
				if(m_MingCheng != null)
				{
				    if(m_MingCheng.Length > 0)
				    {
		                Sql = Sql + " [名称],"; 
		                Sqls = Sqls + "@MingCheng ,"; 
		                // Parameter sizes match the setter limits: 64 for 名称, 40 for 工号, 128 for
		                // 备注 and PASSWORD.
		                Cmd.Parameters.Add("@MingCheng",SqlDbType.VarChar,64).Value = m_MingCheng;
				    }
				    else
				    {
		                Sql = Sql + "[名称] ,"; 
		                Sqls = Sqls + "null ,"; 
				    }
					m_FieldFlag[1] = false;
				}
				if(m_GongHao != null)
				{
				    if(m_GongHao.Length > 0)
				    {
		                Sql = Sql + " [工号],"; 
		                Sqls = Sqls + "@GongHao ,"; 
		                Cmd.Parameters.Add("@GongHao",SqlDbType.VarChar,40).Value = m_GongHao;
				    }
				    else
				    {
		                Sql = Sql + "[工号] ,"; 
		                Sqls = Sqls + "null ,"; 
				    }
					m_FieldFlag[2] = false;
				}
				if(m_BeiZhu != null)
				{
				    if(m_BeiZhu.Length > 0)
				    {
		                Sql = Sql + " [备注],"; 
		                Sqls = Sqls + "@BeiZhu ,"; 
		                Cmd.Parameters.Add("@BeiZhu",SqlDbType.VarChar,128).Value = m_BeiZhu;
				    }
				    else
				    {
		                Sql = Sql + "[备注] ,"; 
		                Sqls = Sqls + "null ,"; 
				    }
					m_FieldFlag[3] = false;
				}
				if(m_PASSWORD != null)
				{
				    if(m_PASSWORD.Length > 0)
				    {
		                Sql = Sql + " [PASSWORD],"; 
		                Sqls = Sqls + "@PASSWORD ,"; 
		                Cmd.Parameters.Add("@PASSWORD",SqlDbType.VarChar,128).Value = m_PASSWORD;
				    }
				    else
				    {
		                Sql = Sql + "[PASSWORD] ,"; 
		                Sqls = Sqls + "null ,"; 
				    }
					m_FieldFlag[4] = false;
				}
				if(m_INDEXORDER != null)
				{
				    if(m_INDEXORDER.Length > 0)
				    {
		                Sql = Sql + " [INDEXORDER],"; 
		                Sqls = Sqls + "@INDEXORDER ,"; 
		                // INDEXORDER text, already test-parsed by its setter, is bound to an Int
		                // parameter.
		                Cmd.Parameters.Add("@INDEXORDER",SqlDbType.Int).Value = m_INDEXORDER;
				    }
				    else
				    {
		                Sql = Sql + "[INDEXORDER] ,"; 
		                Sqls = Sqls + "null ,"; 
				    }
					m_FieldFlag[5] = false;
				}
                // The opening text holds no comma. If no field was non-null, nothing runs and 0
                // comes back, which Save reports as false.
                if (Sql.IndexOf(",", 0) == -1) return 0;
	            // Both lists end in a trailing comma, and cutting the last character of each drops
	            // it before the parentheses close.
	            Sql = Sql.Substring(0,Sql.Length-1) + ")";
	            Sql = Sql + Sqls.Substring(0,Sqls.Length-1) + ")";
                Cmd.CommandText = Sql;
                int Res = 0;
                // A known key means a plain execute. A null key, left by Save for an
                // auto-increment column, sends the command through GetAotuAddColValue, which
                // reports the affected count in Res and whose return value becomes m_YongHuID.
                if (m_YongHuID != null)
                    Res = BaseDataHelper.ExecuteNonQueryOfSql(Cmd, ConnectionString, SqlTra);
                else
                {
                    m_YongHuID = BaseDataHelper.GetAotuAddColValue(out Res, ConnectionString, SqlTra, Cmd);
                }
                return Res;
            }
            finally
            {
                // Disposes the command on every path, including the early return.
                if (Cmd != null)
                    Cmd.Dispose();
            } 
        }
		#endregion

		#region 插入操作Ora

		private int InsertOfOra(string ConnectionString, OracleTransaction OraTra)
        {
		    // Returns 0 without writing when there is no key. Save fills the key beforehand, so
		    // reaching this makes Save return false.
		    if ((m_YongHuID == null)||(m_YongHuID.Length == 0))
                return 0;
            string Sql = "insert into " + ConfigInfo.ORACLE_DBOWNER + ".FLOW_USERS (";
            string Sqls = "Values(";
            OracleCommand Cmd = new OracleCommand();
            try
            {
				if(m_YongHuID != null)
				{
				    if(m_YongHuID.Length > 0)
				    {
		                Sql = Sql + " \"用户ID\",";
		                Sqls = Sqls + ":pYongHuID ,";
		                // Oracle placeholders carry a colon in the SQL text, while the parameter
		                // objects are named without it. The key text is bound as a Number and
		                // converted by the provider.
		                Cmd.Parameters.Add("pYongHuID",OracleType.Number).Value = m_YongHuID;
				    }
				    else
				    {
		                Sql = Sql + "\"用户ID\" ,"; 
		                Sqls = Sqls + " null ,";
				    }
					m_FieldFlag[0] = false;
				}
				if(m_MingCheng != null)
				{
				    if(m_MingCheng.Length > 0)
				    {
		                Sql = Sql + " \"名称\",";
		                Sqls = Sqls + ":pMingCheng ,";
		                Cmd.Parameters.Add("pMingCheng",OracleType.VarChar,64).Value = m_MingCheng;
				    }
				    else
				    {
		                Sql = Sql + "\"名称\" ,"; 
		                Sqls = Sqls + " null ,";
				    }
					m_FieldFlag[1] = false;
				}
				if(m_GongHao != null)
				{
				    if(m_GongHao.Length > 0)
				    {
		                Sql = Sql + " \"工号\",";
		                Sqls = Sqls + ":pGongHao ,";
		                Cmd.Parameters.Add("pGongHao",OracleType.VarChar,40).Value = m_GongHao;
				    }
				    else
				    {
		                Sql = Sql + "\"工号\" ,"; 
		                Sqls = Sqls + " null ,";
				    }
					m_FieldFlag[2] = false;
				}
				if(m_BeiZhu != null)
				{
				    if(m_BeiZhu.Length > 0)
				    {
		                Sql = Sql + " \"备注\",";
		                Sqls = Sqls + ":pBeiZhu ,";
		                Cmd.Parameters.Add("pBeiZhu",OracleType.VarChar,128).Value = m_BeiZhu;
				    }
				    else
				    {
		                Sql = Sql + "\"备注\" ,"; 
		                Sqls = Sqls + " null ,";
				    }
					m_FieldFlag[3] = false;
				}
				if(m_PASSWORD != null)
				{
				    if(m_PASSWORD.Length > 0)
				    {
		                Sql = Sql + " \"PASSWORD\",";
		                Sqls = Sqls + ":pPASSWORD ,";
		                Cmd.Parameters.Add("pPASSWORD",OracleType.VarChar,128).Value = m_PASSWORD;
				    }
				    else
				    {
		                Sql = Sql + "\"PASSWORD\" ,"; 
		                Sqls = Sqls + " null ,";
				    }
					m_FieldFlag[4] = false;
				}
				if(m_INDEXORDER != null)
				{
				    if(m_INDEXORDER.Length > 0)
				    {
		                Sql = Sql + " \"INDEXORDER\",";
		                Sqls = Sqls + ":pINDEXORDER ,";
		                Cmd.Parameters.Add("pINDEXORDER",OracleType.Number).Value = m_INDEXORDER;
				    }
				    else
				    {
		                Sql = Sql + "\"INDEXORDER\" ,"; 
		                Sqls = Sqls + " null ,";
				    }
					m_FieldFlag[5] = false;
				}
                // Same no-column guard and trailing-comma trimming as the SQL Server insert; the
                // affected row count is returned as is.
                if (Sql.IndexOf(",", 0) == -1) return 0;
	            Sql = Sql.Substring(0,Sql.Length-1) + ")";
	            Sql = Sql + Sqls.Substring(0,Sqls.Length-1) + ")";
                Cmd.CommandText = Sql;
                return BaseDataHelper.ExecuteNonQueryOfOra(Cmd, ConnectionString, OraTra);
            }
            finally
            {
                if (Cmd != null)
                    Cmd.Dispose();
            }
        }
		#endregion

        #region 更新数据ora

        /// <summary>
        /// Writes only columns that are non-null and flagged, lowering each flag it uses, and empty
        /// text sets the column to null. After a row is loaded and MingCheng is set to "B", the
        /// text is: update OWNER.FLOW_USERS Set "名称" = :pMingCheng where "用户ID" = :pPKYongHuID,
        /// with OWNER taken from ConfigInfo.ORACLE_DBOWNER.
        /// </summary>
        private int UpdateOfOra(string ConnectionString, OracleTransaction OraTra)
        {
            string Sql = "update " + ConfigInfo.ORACLE_DBOWNER + ".FLOW_USERS Set";
            OracleCommand Cmd = new OracleCommand();
            try
            {
                if ((m_YongHuID != null) && m_FieldFlag[0])
                {
				    if(m_YongHuID.Length > 0)
				    {
		                Sql = Sql + " \"用户ID\" = :pYongHuID,";
		                Cmd.Parameters.Add("pYongHuID",OracleType.Number).Value = m_YongHuID;
				    }
				    else
				    {
		                Sql = Sql + "\"用户ID\" = null,"; 
				    }
                    m_FieldFlag[0] = false;
                }
                if ((m_MingCheng != null) && m_FieldFlag[1])
                {
				    if(m_MingCheng.Length > 0)
				    {
		                Sql = Sql + " \"名称\" = :pMingCheng,";
		                Cmd.Parameters.Add("pMingCheng",OracleType.VarChar,64).Value = m_MingCheng;
				    }
				    else
				    {
		                Sql = Sql + "\"名称\" = null,"; 
				    }
                    m_FieldFlag[1] = false;
                }
                if ((m_GongHao != null) && m_FieldFlag[2])
                {
				    if(m_GongHao.Length > 0)
				    {
		                Sql = Sql + " \"工号\" = :pGongHao,";
		                Cmd.Parameters.Add("pGongHao",OracleType.VarChar,40).Value = m_GongHao;
				    }
				    else
				    {
		                Sql = Sql + "\"工号\" = null,"; 
				    }
                    m_FieldFlag[2] = false;
                }
                if ((m_BeiZhu != null) && m_FieldFlag[3])
                {
				    if(m_BeiZhu.Length > 0)
				    {
		                Sql = Sql + " \"备注\" = :pBeiZhu,";
		                Cmd.Parameters.Add("pBeiZhu",OracleType.VarChar,128).Value = m_BeiZhu;
				    }
				    else
				    {
		                Sql = Sql + "\"备注\" = null,"; 
				    }
                    m_FieldFlag[3] = false;
                }
                if ((m_PASSWORD != null) && m_FieldFlag[4])
                {
				    if(m_PASSWORD.Length > 0)
				    {
		                Sql = Sql + " \"PASSWORD\" = :pPASSWORD,";
		                Cmd.Parameters.Add("pPASSWORD",OracleType.VarChar,128).Value = m_PASSWORD;
				    }
				    else
				    {
		                Sql = Sql + "\"PASSWORD\" = null,"; 
				    }
                    m_FieldFlag[4] = false;
                }
                if ((m_INDEXORDER != null) && m_FieldFlag[5])
                {
				    if(m_INDEXORDER.Length > 0)
				    {
		                Sql = Sql + " \"INDEXORDER\" = :pINDEXORDER,";
		                Cmd.Parameters.Add("pINDEXORDER",OracleType.Number).Value = m_INDEXORDER;
				    }
				    else
				    {
		                Sql = Sql + "\"INDEXORDER\" = null,"; 
				    }
                    m_FieldFlag[5] = false;
                }
                // "Set" contains no comma, so when no column is flagged nothing runs and 0 is
                // returned.
                if (Sql.IndexOf(",", 0) == -1) return 0;
                Sql = Sql.Substring(0,Sql.Length-1);
                // The row is found by the current m_YongHuID. It is bound by value through
                // AddWithValue rather than typed as a Number like the column parameters.
                Sql = Sql + " where \"用户ID\" = :pPKYongHuID";
                Cmd.Parameters.AddWithValue(":pPKYongHuID", m_YongHuID);
                Cmd.CommandText = Sql;
                return BaseDataHelper.ExecuteNonQueryOfOra(Cmd, ConnectionString, OraTra);
            }
            finally
            {
                if (Cmd != null)
                {
                    Cmd.Dispose();
                }
            }
        }
		#endregion

		#region 更新操作_ SqlServer

        private int UpdateOfSql(string ConnectionString,SqlTransaction SqlTra)
        {
            string Sql = "update FLOW_USERS Set";
            SqlCommand Cmd = new SqlCommand();
            try
            {
                if ((m_YongHuID != null) && m_FieldFlag[0])
                {
				    if(m_YongHuID.Length > 0)
				    {
		                Sql = Sql + "  [用户ID] = @YongHuID,";
		                Cmd.Parameters.Add("@YongHuID",SqlDbType.Int).Value = m_YongHuID;
				    }
				    else
				    {
		                Sql = Sql + "[用户ID] = null,"; 
				    }
                    m_FieldFlag[0] = false;
                }
                if ((m_MingCheng != null) && m_FieldFlag[1])
                {
				    if(m_MingCheng.Length > 0)
				    {
		                Sql = Sql + "  [名称] = @MingCheng,";
		                Cmd.Parameters.Add("@MingCheng",SqlDbType.VarChar,64).Value = m_MingCheng;
				    }
				    else
				    {
		                Sql = Sql + "[名称] = null,"; 
				    }
                    m_FieldFlag[1] = false;
                }
                if ((m_GongHao != null) && m_FieldFlag[2])
                {
				    if(m_GongHao.Length > 0)
				    {
		                Sql = Sql + "  [工号] = @GongHao,";
		                Cmd.Parameters.Add("@GongHao",SqlDbType.VarChar,40).Value = m_GongHao;
				    }
				    else
				    {
		                Sql = Sql + "[工号] = null,"; 
				    }
                    m_FieldFlag[2] = false;
                }
                if ((m_BeiZhu != null) && m_FieldFlag[3])
                {
				    if(m_BeiZhu.Length > 0)
				    {
		                Sql = Sql + "  [备注] = @BeiZhu,";
		                Cmd.Parameters.Add("@BeiZhu",SqlDbType.VarChar,128).Value = m_BeiZhu;
				    }
				    else
				    {
		                Sql = Sql + "[备注] = null,"; 
				    }
                    m_FieldFlag[3] = false;
                }
                if ((m_PASSWORD != null) && m_FieldFlag[4])
                {
				    if(m_PASSWORD.Length > 0)
				    {
		                Sql = Sql + "  [PASSWORD] = @PASSWORD,";
		                Cmd.Parameters.Add("@PASSWORD",SqlDbType.VarChar,128).Value = m_PASSWORD;
				    }
				    else
				    {
		                Sql = Sql + "[PASSWORD] = null,"; 
				    }
                    m_FieldFlag[4] = false;
                }
                if ((m_INDEXORDER != null) && m_FieldFlag[5])
                {
				    if(m_INDEXORDER.Length > 0)
				    {
		                Sql = Sql + "  [INDEXORDER] = @INDEXORDER,";
		                Cmd.Parameters.Add("@INDEXORDER",SqlDbType.Int).Value = m_INDEXORDER;
				    }
				    else
				    {
		                Sql = Sql + "[INDEXORDER] = null,"; 
				    }
                    m_FieldFlag[5] = false;
                }
                if (Sql.IndexOf(",", 0) == -1) return 0;
                Sql = Sql.Substring(0,Sql.Length-1);
                // The where clause uses the current m_YongHuID. Changing the key through an
                // indexer before saving therefore targets the row holding the new key, not the
                // loaded one.
                Sql = Sql + " where [用户ID] = @pK_YongHuID";
                Cmd.Parameters.AddWithValue("@pK_YongHuID", m_YongHuID);
                Cmd.CommandText = Sql;
                // Returns the affected row count, which Save compares with 1.
                return BaseDataHelper.ExecuteNonQueryOfSql(Cmd, ConnectionString, SqlTra);
            }
            finally
            {
                if (Cmd != null)
                {
                    Cmd.Dispose();
                }
            }
        }
		#endregion

		#region 表操作结构类
		/// <summary>
		/// Criteria builder for the static queries, which read the inherited ParameterSQL and
		/// Parameters. Each setter stores its value and appends to the inherited m_Sql a fragment
		/// from BaseTblStruHelper.GetQuerySqlOfStringField. That fragment is built from the column
		/// name and the struct's m_DataServerType, set through the constructor. Fragments
		/// accumulate in assignment order. The INT columns also go through this string-field
		/// helper.
		/// </summary>
		public class TblStru : WebBaseTable.TblStru
		{
			/// <summary>
			/// These keep only the last value assigned, for the getters; the criteria themselves
			/// accumulate in m_Sql.
			/// </summary>
			private string m_YongHuID;
			private string m_MingCheng;
			private string m_GongHao;
			private string m_BeiZhu;
			private string m_PASSWORD;
			private string m_INDEXORDER;
			/// <summary>
			/// 数据结构构造类
			/// </summary>
			public TblStru(): base()
			{
			}
		    /// <summary>
			/// 数据结构构造类
			/// </summary>
			public TblStru(DataServerType dbType): base(dbType)
			{
			}
			/// <summary>用户ID</summary>
			[TblFieldStru("REALNAME=用户ID,CodeName=YongHuID,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
			public string YongHuID 
			{
				get
				{
				    return m_YongHuID;    
				}
				set
				{
				    m_YongHuID = value;
				    m_Sql = m_Sql + BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"用户ID",value);
				}
			}
			/// <summary>名称</summary>
			[TblFieldStru("REALNAME=名称,CodeName=MingCheng,AdoCode=129,CodeType=STRING,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=64,DefauleValue=,Remark=")]
			public string MingCheng 
			{
				get
				{
				    return m_MingCheng;    
				}
				set
				{
				    // Each assignment appends, so setting MingCheng twice leaves two 名称 fragments
				    // in m_Sql, while the getter shows only the second value.
				    m_MingCheng = value;
				    m_Sql = m_Sql + BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"名称",value);
				}
			}
			/// <summary>工号</summary>
			[TblFieldStru("REALNAME=工号,CodeName=GongHao,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=40,DefauleValue=,Remark=")]
			public string GongHao 
			{
				get
				{
				    return m_GongHao;    
				}
				set
				{
				    m_GongHao = value;
				    m_Sql = m_Sql + BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"工号",value);
				}
			}
			/// <summary>备注</summary>
			[TblFieldStru("REALNAME=备注,CodeName=BeiZhu,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=128,DefauleValue=,Remark=")]
			public string BeiZhu 
			{
				get
				{
				    return m_BeiZhu;    
				}
				set
				{
				    m_BeiZhu = value;
				    m_Sql = m_Sql + BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"备注",value);
				}
			}
			/// <summary>PASSWORD</summary>
			[TblFieldStru("REALNAME=PASSWORD,CodeName=PASSWORD,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=128,DefauleValue=,Remark=")]
			public string PASSWORD 
			{
				get
				{
				    return m_PASSWORD;    
				}
				set
				{
				    m_PASSWORD = value;
				    m_Sql = m_Sql + BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"PASSWORD",value);
				}
			}
			/// <summary>INDEXORDER</summary>
			[TblFieldStru("REALNAME=INDEXORDER,CodeName=INDEXORDER,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=(0),Remark=")]
			public string INDEXORDER 
			{
				get
				{
				    return m_INDEXORDER;    
				}
				set
				{
				    m_INDEXORDER = value;
				    m_Sql = m_Sql + BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"INDEXORDER",value);
				}
			}
		}
		#endregion 
    }
    #endregion
}
