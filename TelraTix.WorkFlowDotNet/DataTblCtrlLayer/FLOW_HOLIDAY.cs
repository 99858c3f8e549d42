/*
 * Maps rows of the FLOW_HOLIDAY table to objects and back, for either SQL Server or Oracle,
 * whichever ConfigInfo.DATASERVER_TYPE selects at run time. Reads build a select from a fixed
 * column list plus the condition text and parameters held in a nested TblStru, then return a list
 * of objects, a DataSet or a single scalar value. Each object keeps every column as a string, and
 * its setters record per column whether a value changed. Save inserts a new record with all
 * non-null columns, or updates an existing one with only the changed columns, obtaining the ID0
 * key first when needed. Delete removes a row by its ID0 value.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Data;
using System.Web.UI;
using System.Globalization;
using TelraTix.DBBase;
using TelraTix.DBBase.DBBaseString;
using TelraTix.WebSysModule;
namespace TelraTix.WorkFlowDotNet.DataTblCtrlLayer
{
	/// <summary>
	/// One instance stands for one row; the static methods read rows, and the instance methods
	/// write or delete the row this object holds.
	/// </summary>
	public class FLOW_HOLIDAY:WebBaseTable,ITableControl
	{
 		#region 内部变量
		/// <summary>
		/// Bare table name used in the generated SQL Server statements and passed to the key,
		/// sequence and delete helpers; the Oracle statements prefix it with the configured owner.
		/// </summary>
		protected const string TblName ="FLOW_HOLIDAY";                // 表名
		private string m_ID0;				/// 主键
		private string m_DAYTYPE;				/// 类型
		private string m_DAYNAME;				/// 名称
		private string m_DAYDATE;				/// 日期
		private string m_WORKTIME_MOR_FROM;				/// 上午开始时间
		private string m_WORKTIME_MOR_TO;				/// 上午结束时间
		private string m_WORKTIME_AFT_FROM;				/// 下午开始时间
		private string m_WORKTIME_AFT_TO;				/// 下午结束时间
		private string m_WORKTIME_EVE_FROM;				/// 晚上开始时间
		private string m_WORKTIME_EVE_TO;				/// 晚上结束时间
		private string m_ISDEFAULTTIME;				/// 是否系统默认时间
		private string m_REMARK;				/// 备注
		/// <summary>
		/// Change flags, one per column, using the same positions as the integer indexer (0 is ID0,
		/// 11 is REMARK). Setters raise a flag when the value differs from the stored one, and each
		/// insert or update lowers the flags of the columns it wrote. UpdateOfSql and UpdateOfOra
		/// send only the flagged columns.
		/// </summary>
		private bool[] m_FieldFlag =new bool[12];

		#endregion

		#region 构造函数
		/// <summary>
		/// Used by FillArrayList to build one object per read row; it leaves the base class to its
		/// own defaults and only fills the field name list.
		/// </summary>
		protected FLOW_HOLIDAY()
		{  
			iniAllDBField();
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="ConnectionString">数据库连接字符串</param>
		public FLOW_HOLIDAY(string ConnectionString)
			:base(true,ConnectionString)
		{
   			// The field name array must exist before AllDBField is read, so every constructor
   			// fills it.
   			iniAllDBField();
		}

		/// <summary>
		/// Same as the connection string constructor, with the database kind also handed to the
		/// base class.
		/// </summary>
		public FLOW_HOLIDAY(string connectionString, DataServerType DbType):
			base(true,connectionString,DbType)
		{
			iniAllDBField();
		}

		#endregion

        #region 基础属性定义
        /// <summary>
        /// 表名
        /// </summary>
        public static string TableName
        {
            get
            {
                // The stored name is run through TblStruHelper.GetTableName, so callers get the
                // helper's form of the name rather than the raw constant.
                return TblStruHelper.GetTableName(FLOW_HOLIDAY.TblName);
            }
        }

		/// <summary>
		/// 表字段个数
		/// </summary>
		public int DbFieldCount
		{
			// Must stay equal to the length of m_FieldFlag, the number of names set in
			// iniAllDBField and the highest integer indexer position plus one; the integer indexer
			// checks its bounds against this value.
			get{return 12;}
		}
		/// <summary>
		/// Column list for SQL Server selects, with each name quoted in square brackets; the order
		/// matches the integer indexer positions.
		/// </summary>
		public const string AllFieldNamesOfSql="[ID0],[DAYTYPE],[DAYNAME],[DAYDATE],[WORKTIME_MOR_FROM],[WORKTIME_MOR_TO],[WORKTIME_AFT_FROM],[WORKTIME_AFT_TO],[WORKTIME_EVE_FROM],[WORKTIME_EVE_TO],[ISDEFAULTTIME],[REMARK]";
		/// <summary>
		/// Same column list for Oracle with double-quoted identifiers, which Oracle treats as
		/// exact, case-sensitive names.
		/// </summary>
		public const string AllFieldNamesOfOra="\"ID0\",\"DAYTYPE\",\"DAYNAME\",\"DAYDATE\",\"WORKTIME_MOR_FROM\",\"WORKTIME_MOR_TO\",\"WORKTIME_AFT_FROM\",\"WORKTIME_AFT_TO\",\"WORKTIME_EVE_FROM\",\"WORKTIME_EVE_TO\",\"ISDEFAULTTIME\",\"REMARK\"";

		/// <summary>
		/// 允许DataAdapter更新的Command字段
		/// </summary>
		public string[] AllDBField			//几乎所有表格处理中都需要的所有可能字段的名称集合，C#不支持静态重载虚函数的定义，只好用属性实现并通过内部函数iniAllDBField（）赋值。
		{
			// Returns the array filled by iniAllDBField in the constructor; the caller gets the
			// array itself, so writing into it changes the names for this object.
			get{return m_AllDBField;}
		}
		
		/// <summary>
		/// 通过字段名来获取或设置字段值
		/// </summary>
		public object this[string index]
		{
			get
			{
				// Names are matched with string.Compare, which is case-sensitive, so "dayname"
				// matches nothing and the getter falls through to null.
				if (index==null || index.Length==0) throw new ArgumentNullException("index");	//检验索引合法性
				if(string.Compare(index,"ID0") == 0) return m_ID0;
				if(string.Compare(index,"DAYTYPE") == 0) return m_DAYTYPE;
				if(string.Compare(index,"DAYNAME") == 0) return m_DAYNAME;
				if(string.Compare(index,"DAYDATE") == 0) return m_DAYDATE;
				if(string.Compare(index,"WORKTIME_MOR_FROM") == 0) return m_WORKTIME_MOR_FROM;
				if(string.Compare(index,"WORKTIME_MOR_TO") == 0) return m_WORKTIME_MOR_TO;
				if(string.Compare(index,"WORKTIME_AFT_FROM") == 0) return m_WORKTIME_AFT_FROM;
				if(string.Compare(index,"WORKTIME_AFT_TO") == 0) return m_WORKTIME_AFT_TO;
				if(string.Compare(index,"WORKTIME_EVE_FROM") == 0) return m_WORKTIME_EVE_FROM;
				if(string.Compare(index,"WORKTIME_EVE_TO") == 0) return m_WORKTIME_EVE_TO;
				if(string.Compare(index,"ISDEFAULTTIME") == 0) return m_ISDEFAULTTIME;
				if(string.Compare(index,"REMARK") == 0) return m_REMARK;
				// An unknown column name yields null, the same result as a known column whose
				// value is null.
				return null;
			}
			set
			{ 
				if (index==null || index.Length==0) throw new ArgumentNullException("index");	//检验索引合法性
				// ID0 is written straight into the field, so no change flag is raised and no
				// conversion or check runs; the other names go through their property setters,
				// which validate, trim and flag. An unknown name is silently ignored.
				if(string.Compare(index,"ID0") == 0) m_ID0=(value==null)?null:value.ToString();
				else if(string.Compare(index,"DAYTYPE") == 0) DAYTYPE=(value==null)?null:value.ToString();
				else if(string.Compare(index,"DAYNAME") == 0) DAYNAME=(value==null)?null:value.ToString();
				else if(string.Compare(index,"DAYDATE") == 0) DAYDATE=(value==null)?null:value.ToString();
				else if(string.Compare(index,"WORKTIME_MOR_FROM") == 0) WORKTIME_MOR_FROM=(value==null)?null:value.ToString();
				else if(string.Compare(index,"WORKTIME_MOR_TO") == 0) WORKTIME_MOR_TO=(value==null)?null:value.ToString();
				else if(string.Compare(index,"WORKTIME_AFT_FROM") == 0) WORKTIME_AFT_FROM=(value==null)?null:value.ToString();
				else if(string.Compare(index,"WORKTIME_AFT_TO") == 0) WORKTIME_AFT_TO=(value==null)?null:value.ToString();
				else if(string.Compare(index,"WORKTIME_EVE_FROM") == 0) WORKTIME_EVE_FROM=(value==null)?null:value.ToString();
				else if(string.Compare(index,"WORKTIME_EVE_TO") == 0) WORKTIME_EVE_TO=(value==null)?null:value.ToString();
				else if(string.Compare(index,"ISDEFAULTTIME") == 0) ISDEFAULTTIME=(value==null)?null:value.ToString();
				else if(string.Compare(index,"REMARK") == 0) REMARK=(value==null)?null:value.ToString();
			}
		}

		/// <summary>
		/// 数字索引快速访问字段
		/// </summary>
		public object this[int index]
		{
			get
			{
				// Only positions 0 to 11 are accepted; anything else throws before any field is
				// touched.
				if (index<0 || index>=DbFieldCount) throw new ArgumentNullException("index");	//检验索引合法性
				if(index==0) return m_ID0;
				if(index==1) return m_DAYTYPE;
				if(index==2) return m_DAYNAME;
				if(index==3) return m_DAYDATE;
				if(index==4) return m_WORKTIME_MOR_FROM;
				if(index==5) return m_WORKTIME_MOR_TO;
				if(index==6) return m_WORKTIME_AFT_FROM;
				if(index==7) return m_WORKTIME_AFT_TO;
				if(index==8) return m_WORKTIME_EVE_FROM;
				if(index==9) return m_WORKTIME_EVE_TO;
				if(index==10) return m_ISDEFAULTTIME;
				if(index==11) return m_REMARK;

				// Not reachable after the bounds check above, since each position from 0 to 11
				// returns earlier.
				return null;
			}
			set
			{ 
				if (index<0 || index>=DbFieldCount) throw new ArgumentNullException("index");	//检验索引合法性
				// As in the string indexer, position 0 bypasses setters and flags, while positions
				// 1 to 11 use the property setters; a null value stays null and anything else is
				// stored as its ToString() text.
				if(index==0) m_ID0=(value==null)?null:value.ToString();
				else if(index==1) DAYTYPE=(value==null)?null:value.ToString();
				else if(index==2) DAYNAME=(value==null)?null:value.ToString();
				else if(index==3) DAYDATE=(value==null)?null:value.ToString();
				else if(index==4) WORKTIME_MOR_FROM=(value==null)?null:value.ToString();
				else if(index==5) WORKTIME_MOR_TO=(value==null)?null:value.ToString();
				else if(index==6) WORKTIME_AFT_FROM=(value==null)?null:value.ToString();
				else if(index==7) WORKTIME_AFT_TO=(value==null)?null:value.ToString();
				else if(index==8) WORKTIME_EVE_FROM=(value==null)?null:value.ToString();
				else if(index==9) WORKTIME_EVE_TO=(value==null)?null:value.ToString();
				else if(index==10) ISDEFAULTTIME=(value==null)?null:value.ToString();
				else if(index==11) REMARK=(value==null)?null:value.ToString();
			}
		}

		/// <summary>
		/// 表字段常量定义
		/// </summary>
		[TblFieldStruAttribute("REALNAME=ID0,CodeName=ID0,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=True,IsIdentity=True,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
		public string ID0{get{return m_ID0;}}

		/// <summary>
		/// Accepts only text that Convert.ToInt32 can read with the current number format: "abc" or
		/// "99999999999" (too large for Int32) is replaced by "0", while null or an empty string
		/// passes unchanged. The flag is raised only if the resulting text differs from the stored
		/// one, and the original text, not the parsed number, is kept.
		/// </summary>
		[TblFieldStruAttribute("REALNAME=DAYTYPE,CodeName=DAYTYPE,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
		public string DAYTYPE{get{return m_DAYTYPE;}set{if(value!=null && value.Length>0)try{Convert.ToInt32(value,NumberFormatInfo.CurrentInfo);}catch(System.FormatException){value="0";}catch(System.OverflowException){value="0";}if(this.m_DAYTYPE!=value){m_DAYTYPE=value;m_FieldFlag[1]=true;}}}
		/// <summary>
		/// FIELD类型:varchar 长度:20
		/// </summary>
		[TblFieldStruAttribute("REALNAME=DAYNAME,CodeName=DAYNAME,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=20,DefauleValue=,Remark=")]
		public string DAYNAME{get{return m_DAYNAME;}set{if(m_DAYNAME!=value){m_DAYNAME=StringAnalyse.GetAbsSubstring(value,20);m_FieldFlag[2]=true;};}}

		/// <summary>
		/// Date text is checked with Convert.ToDateTime under the current culture; text it cannot
		/// read throws a FormatException with the helper's message and leaves the field and flag
		/// unchanged. The text is stored as given, so its later meaning depends on how the provider
		/// converts it when the command runs.
		/// </summary>
		[TblFieldStruAttribute("REALNAME=DAYDATE,CodeName=DAYDATE,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
		public string DAYDATE{get{return m_DAYDATE;}set{if(value!=null && value.Length>0)try{Convert.ToDateTime(value,CultureInfo.CurrentCulture);}catch(System.FormatException){throw new System.FormatException(TblStruHelper.InvalidDateTimeExpress);}if(this.m_DAYDATE!=value){m_DAYDATE=value;m_FieldFlag[3]=true;}}}

		/// <summary>
		/// Each working time column follows the DAYDATE rule: null or empty passes, readable date
		/// text is stored as given, and anything else throws before the field changes.
		/// </summary>
		[TblFieldStruAttribute("REALNAME=WORKTIME_MOR_FROM,CodeName=WORKTIME_MOR_FROM,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
		public string WORKTIME_MOR_FROM{get{return m_WORKTIME_MOR_FROM;}set{if(value!=null && value.Length>0)try{Convert.ToDateTime(value,CultureInfo.CurrentCulture);}catch(System.FormatException){throw new System.FormatException(TblStruHelper.InvalidDateTimeExpress);}if(this.m_WORKTIME_MOR_FROM!=value){m_WORKTIME_MOR_FROM=value;m_FieldFlag[4]=true;}}}

		[TblFieldStruAttribute("REALNAME=WORKTIME_MOR_TO,CodeName=WORKTIME_MOR_TO,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
		public string WORKTIME_MOR_TO{get{return m_WORKTIME_MOR_TO;}set{if(value!=null && value.Length>0)try{Convert.ToDateTime(value,CultureInfo.CurrentCulture);}catch(System.FormatException){throw new System.FormatException(TblStruHelper.InvalidDateTimeExpress);}if(this.m_WORKTIME_MOR_TO!=value){m_WORKTIME_MOR_TO=value;m_FieldFlag[5]=true;}}}

		[TblFieldStruAttribute("REALNAME=WORKTIME_AFT_FROM,CodeName=WORKTIME_AFT_FROM,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
		public string WORKTIME_AFT_FROM{get{return m_WORKTIME_AFT_FROM;}set{if(value!=null && value.Length>0)try{Convert.ToDateTime(value,CultureInfo.CurrentCulture);}catch(System.FormatException){throw new System.FormatException(TblStruHelper.InvalidDateTimeExpress);}if(this.m_WORKTIME_AFT_FROM!=value){m_WORKTIME_AFT_FROM=value;m_FieldFlag[6]=true;}}}

		[TblFieldStruAttribute("REALNAME=WORKTIME_AFT_TO,CodeName=WORKTIME_AFT_TO,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
		public string WORKTIME_AFT_TO{get{return m_WORKTIME_AFT_TO;}set{if(value!=null && value.Length>0)try{Convert.ToDateTime(value,CultureInfo.CurrentCulture);}catch(System.FormatException){throw new System.FormatException(TblStruHelper.InvalidDateTimeExpress);}if(this.m_WORKTIME_AFT_TO!=value){m_WORKTIME_AFT_TO=value;m_FieldFlag[7]=true;}}}

		[TblFieldStruAttribute("REALNAME=WORKTIME_EVE_FROM,CodeName=WORKTIME_EVE_FROM,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
		public string WORKTIME_EVE_FROM{get{return m_WORKTIME_EVE_FROM;}set{if(value!=null && value.Length>0)try{Convert.ToDateTime(value,CultureInfo.CurrentCulture);}catch(System.FormatException){throw new System.FormatException(TblStruHelper.InvalidDateTimeExpress);}if(this.m_WORKTIME_EVE_FROM!=value){m_WORKTIME_EVE_FROM=value;m_FieldFlag[8]=true;}}}

		[TblFieldStruAttribute("REALNAME=WORKTIME_EVE_TO,CodeName=WORKTIME_EVE_TO,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
		public string WORKTIME_EVE_TO{get{return m_WORKTIME_EVE_TO;}set{if(value!=null && value.Length>0)try{Convert.ToDateTime(value,CultureInfo.CurrentCulture);}catch(System.FormatException){throw new System.FormatException(TblStruHelper.InvalidDateTimeExpress);}if(this.m_WORKTIME_EVE_TO!=value){m_WORKTIME_EVE_TO=value;m_FieldFlag[9]=true;}}}

		/// <summary>
		/// Same rule as DAYTYPE: unreadable or out-of-range integer text becomes "0" before the
		/// comparison and flagging.
		/// </summary>
		[TblFieldStruAttribute("REALNAME=ISDEFAULTTIME,CodeName=ISDEFAULTTIME,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
		public string ISDEFAULTTIME{get{return m_ISDEFAULTTIME;}set{if(value!=null && value.Length>0)try{Convert.ToInt32(value,NumberFormatInfo.CurrentInfo);}catch(System.FormatException){value="0";}catch(System.OverflowException){value="0";}if(this.m_ISDEFAULTTIME!=value){m_ISDEFAULTTIME=value;m_FieldFlag[10]=true;}}}
		/// <summary>
		/// FIELD类型:nvarchar 长度:256
		/// </summary>
		[TblFieldStruAttribute("REALNAME=REMARK,CodeName=REMARK,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=256,DefauleValue=,Remark=")]
		public string REMARK{get{return m_REMARK;}set{if(m_REMARK!=value){m_REMARK=StringAnalyse.GetAbsSubstring(value,256);m_FieldFlag[11]=true;};}}
		#endregion

		#region 初始化所有字段常量
		/// <summary>
		/// 初始化表字段常量集合
		/// </summary>
		private void iniAllDBField()
		{
			// Names are stored in the same order as the integer indexer, the change flags and the
			// select column lists, so position i means the same column everywhere.
			m_AllDBField=new string[this.DbFieldCount];
			m_AllDBField[0]="ID0";
			m_AllDBField[1]="DAYTYPE";
			m_AllDBField[2]="DAYNAME";
			m_AllDBField[3]="DAYDATE";
			m_AllDBField[4]="WORKTIME_MOR_FROM";
			m_AllDBField[5]="WORKTIME_MOR_TO";
			m_AllDBField[6]="WORKTIME_AFT_FROM";
			m_AllDBField[7]="WORKTIME_AFT_TO";
			m_AllDBField[8]="WORKTIME_EVE_FROM";
			m_AllDBField[9]="WORKTIME_EVE_TO";
			m_AllDBField[10]="ISDEFAULTTIME";
			m_AllDBField[11]="REMARK";
		
		}
		#endregion

		#region 访问本类字数据库的主要方法

		#region 根据条件读取当前类型的数据表列表对象

		/// <summary>
		/// 根据指定的条件列表和连接字符串字符串读取一个当前表的所有字段的列表对象
		/// </summary>
		/// <param name="Stru">查询条件结构</param>
		/// <param name="ConnectionString">数据库连接字符串</param>
		/// <returns>当前类型的一个实例对象ArrayList</returns>
		public static ArrayList GetArrayListBy(TblStru Stru,string ConnectionString)
		{
			// Picks the provider version from the configuration at each call; a database kind that
			// is neither SQL Server nor Oracle gets null instead of a list.
			if(ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
				return GetArrayListSql(Stru,ConnectionString);
			if(ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
				return GetArrayListOra(Stru,ConnectionString);
			return null;
		}
		/// <summary>
		/// 根据指定的查询DataSet对象填充一个ArrayList查询对象
		/// </summary>
		/// <param name="Stru">查询逻辑类型的结构</param>
		/// <param name="Tra">数据库事务对象</param>
		/// <returns>当前类型的一个对象列表ArrayList</returns>
		public static ArrayList GetArrayListBy(TblStru Stru,BaseTransaction Tra)
		{
			// A null transaction gives null before any query runs. Otherwise the wrapped provider
			// transaction is cast to the type of the configured database, which fails if the
			// wrapper holds the other kind.
			if(Tra==null) return null;
			if(ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
				return GetArrayListSql(Stru,(SqlTransaction)Tra.Tra);
			if(ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
				return GetArrayListOra(Stru,(OracleTransaction)Tra.Tra);
			return null;
		}

		#endregion

		#region 根据条件读取列表查询第一列的第一行结果

		/// <summary>
		/// 根据指定的存储SQL查询语句读取一个查询 查询ReturnField字段值
		/// </summary>
		/// <param name="ReturnField">指定查询返回列名</param>
		/// <param name="Tra">事务对象</param>
		/// <param name="Stru">查询条件结构</param>
		/// <returns>查询结果第一行第一列的值</returns>
		public static object GetOneFieldBy(string ReturnField,TblStru Stru,BaseTransaction Tra)
		{
			// The connection string is passed as null because the provider transaction carries its
			// own connection.
			if(Tra==null) return null;
			if(ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
				return GetOneFieldSql(ReturnField,Stru,null,(SqlTransaction)Tra.Tra);
			if(ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
				return GetOneFieldOra(ReturnField,Stru,null,(OracleTransaction)Tra.Tra);
			return null;
		}
		/// <summary>
		/// 根据指定的存储SQL查询语句读取一个查询第一行第一列的结果值
		/// </summary>
		/// <param name="ReturnField">指定查询返回列名</param>		
		/// <param name="ConnectionString">数据库连接字符串</param>
		/// <param name="Stru">查询条件结构</param>
		/// <returns>查询结果第一行第一列的值</returns>
		public static object GetOneFieldBy(string ReturnField,TblStru Stru,string ConnectionString)
		{
			// Returns whatever the provider's scalar call yields for the first row and first
			// column, or null when the configured database kind is not handled here.
			if(ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
				return GetOneFieldSql(ReturnField,Stru,ConnectionString);
			if(ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
				return GetOneFieldOra(ReturnField,Stru,ConnectionString);
			return null;
		}
		#endregion

		#region 根据条件读取DataSet查询对象

		/// <summary>
		/// 根据指定的查询逻辑类型的结构读取一个DataSet数据集对象
		/// </summary>
		/// <param name="Stru">查询逻辑类型的结构</param>
		/// <param name="ConnectionString">数据库连接字符串</param>
		/// <returns>查询的DataSet对象</returns>
		public static DataSet GetDataSetBy(TblStru Stru,string ConnectionString)
		{
			// Same dispatch as GetArrayListBy, returning a DataSet instead of a list of objects.
			if(ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
				return GetDataSetSql(Stru,ConnectionString);
			if(ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
				return GetDataSetOra(Stru,ConnectionString);
			return null;
		}

 		/// <summary>
		/// 根据指定的查询逻辑类型的结构读取一个DataSet数据集对象
		/// </summary>
		/// <param name="Stru">查询逻辑类型的结构</param>
		/// <param name="Tra">事务对象</param>
		/// <returns>查询的DataSet对象</returns>
		public static DataSet GetDataSetBy(TblStru Stru,BaseTransaction Tra)
		{
			// Null when the transaction is missing or the database kind is not handled; otherwise
			// the cast follows the configured kind as in the other transaction overloads.
			if(Tra==null) return null;
			if(ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
				return GetDataSetSql(Stru,(SqlTransaction)Tra.Tra);
			if(ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
				return GetDataSetOra(Stru,(OracleTransaction)Tra.Tra);
			return null;
		}
		#endregion
		#endregion

		#region SQLSERVER数据库访问方法
		#region SQLSERVER读取当前类型表的方法

		/// <summary>
		/// 根据指定的存储SQL查询语句读取一个当前表列表对象
		/// </summary>
		/// <param name="ConnectionString">数据库连接字符串</param>
		/// <param name="Stru">查询条件结构</param>
		/// <returns>ArrayList列表对象</returns>
		public static ArrayList GetArrayListSql(TblStru Stru,string ConnectionString)
		{
			// Without a condition this selects every row of the table; with one, the condition
			// text from Stru is appended after "where" as it stands, and its placeholders are
			// bound from Stru.Parameters.
			string Sql="select  "+FLOW_HOLIDAY.AllFieldNamesOfSql+" from FLOW_HOLIDAY ";
			// All three checks are needed: a null Stru, a null condition and an empty condition
			// each mean "no where clause".
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
				Sql+=" where "+Stru.ParameterSQL;
				
			//查询数据参数，如果有
			IDataParameter[] Params=null;
			// A null Stru sends no parameters; a Stru whose condition is empty still sends its
			// parameters, if any.
			if(Stru!=null) Params=Stru.Parameters;
			//创建数据库实例
			return FillArrayList(BaseDataHelper.ExecuteReaderOfSql(System.Data.CommandType.Text,Sql,ConnectionString,null,Params),DataServerType.SqlServer);
		}
		
		/// <summary>
		/// 根据指定的存储SQL查询语句读取一个查询第一行第一列的结果值
		/// </summary>
		/// <param name="ReturnField">指定查询返回列名</param>		
		/// <param name="ConnectionString">数据库连接字符串</param>
		/// <param name="Stru">查询条件结构</param>
		/// <returns>查询结果第一行第一列的值</returns>
		public static object GetOneFieldSql(string ReturnField,TblStru Stru,string ConnectionString)
		{
			// ReturnField is placed directly into the select list, so it may be a column name or
			// an expression; only the first column of the first row comes back.
			string Sql="select "+ReturnField+" from FLOW_HOLIDAY ";
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
				Sql+=" where "+Stru.ParameterSQL;

			//查询数据参数，如果有
			IDataParameter[] Params=null;
			if(Stru!=null) Params=Stru.Parameters;
			//创建数据库实例
			return BaseDataHelper.ExecuteScalarBaseOfSql(System.Data.CommandType.Text,Sql,ConnectionString,null,Params);
		}


		/// <summary>
		/// 根据指定的存储SQL查询语句读取一个查询
		/// </summary>
		/// <param name="ConnectionString">数据库连接字符串</param>
		/// <param name="Stru">查询条件结构</param>
		/// <returns>DataSet查询对象</returns>
		public static DataSet GetDataSetSql(TblStru Stru,string ConnectionString)
		{
			// Same statement as the list version; the rows land in a DataSet instead of objects.
			string Sql="select "+FLOW_HOLIDAY.AllFieldNamesOfSql+" from FLOW_HOLIDAY ";
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
				Sql+=" where "+Stru.ParameterSQL;

			//查询数据参数，如果有
			IDataParameter[] Params=null;
			if(Stru!=null) Params=Stru.Parameters;
			//创建数据库实例

			DataSet tblDataSet=null;			//DataSet用来返回结果集合
			// Passes the table name constant so the helper can name the DataTable it fills.
			BaseDataHelper.ExecuteQueryOfSql(out tblDataSet,System.Data.CommandType.Text,Sql,ConnectionString,null,FLOW_HOLIDAY.TblName,Params);	//执行查询

			return tblDataSet;
		}
		#endregion

		#region SQLSERVER读取当前类型表对象的方法(数据库事务处理的方式)

		/// <summary>
		/// 根据指定的连接字符串和事务对象以及Select的SQL语句串的一般格式数组来创建OleDataReader对象
		/// </summary>
		/// <param name="Tra">事务对象</param>
		/// <param name="Stru">查询条件结构</param>
		/// <returns>返回ArrayList对象</returns>
		public static ArrayList GetArrayListSql(TblStru Stru,SqlTransaction Tra)
		{
			// The UPDLOCK table hint makes SQL Server take update locks on the rows read, held
			// until the transaction ends, so other sessions cannot update them meanwhile.
			string Sql="select "+FLOW_HOLIDAY.AllFieldNamesOfSql+" from FLOW_HOLIDAY with (updlock) ";
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
				Sql+=" where "+Stru.ParameterSQL;
				
			//查询数据参数，如果有
			IDataParameter[] Params=null;
			if(Stru!=null) Params=Stru.Parameters;
			//创建数据库实例
			return FillArrayList(BaseDataHelper.ExecuteReaderOfSql(System.Data.CommandType.Text,Sql,null,Tra,Params),DataServerType.SqlServer);
		}

		/// <summary>
		/// 根据指定的存储SQL查询语句读取一个查询第一行第一列的结果值
		/// </summary>
		/// <param name="ReturnField">指定查询返回列名</param>		
		/// <param name="ConnectionString">数据库连接字符串</param>
		/// <param name="SqlTra">SQLServer事务对象</param>
		/// <param name="Stru">查询条件结构</param>
		/// <returns>查询结果第一行第一列的值</returns>
		public static object GetOneFieldSql(string ReturnField,TblStru Stru,string ConnectionString,SqlTransaction SqlTra)
		{
			// Both a connection string and a transaction are handed to the scalar helper;
			// GetOneFieldBy calls this with a null connection string.
			string Sql="select "+ReturnField+" from FLOW_HOLIDAY ";
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
				Sql+=" where "+Stru.ParameterSQL;

			//查询数据参数，如果有
			IDataParameter[] Params=null;
			if(Stru!=null) Params=Stru.Parameters;
			//创建数据库实例
			return BaseDataHelper.ExecuteScalarBaseOfSql(System.Data.CommandType.Text,Sql,ConnectionString,SqlTra,Params);
		}
		/// <summary>
		/// 根据指定的存储SQL查询语句读取一个查询
		/// </summary>
		/// <param name="SqlTra">事务对象</param>
		/// <param name="Stru">查询条件结构</param>
		public static DataSet GetDataSetSql(TblStru Stru,SqlTransaction SqlTra)
		{
			// Unlike the transactional list read, this select carries no lock hint.
			string Sql="select "+FLOW_HOLIDAY.AllFieldNamesOfSql+" from FLOW_HOLIDAY ";
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
				Sql+=" where "+Stru.ParameterSQL;

			//查询数据参数，如果有
			IDataParameter[] Params=null;
			if(Stru!=null) Params=Stru.Parameters;
			//创建数据库实例
			DataSet tblDataSet=null;			//DataSet用来返回结果集合
			// The DataTable name argument is null here, unlike the connection string version,
			// which passes the table name.
			BaseDataHelper.ExecuteQueryOfSql(out tblDataSet,System.Data.CommandType.Text,Sql,null,SqlTra,null,Params);	//执行查询
			return tblDataSet;
		
		}
		#endregion
		#endregion


		#region ORACLE数据库访问方法

		#region 使用ORACLE数据库连接字符串读取当前类型表的方法

		/// <summary>
		/// 根据指定的存储SQL查询语句读取一个当前表列表对象
		/// </summary>
		/// <param name="ConnectionString">数据库连接字符串</param>
		/// <param name="Stru">查询条件结构</param>
		/// <returns>ArrayList列表对象</returns>
		public static ArrayList GetArrayListOra(TblStru Stru,string ConnectionString)
		{
			// The table is qualified with the configured owner, both parts in double quotes, so
			// the owner setting must match the schema name exactly as Oracle stores it.
			string Sql="select  "+FLOW_HOLIDAY.AllFieldNamesOfOra+" from \""+TelraTix.WebSysModule.ConfigInfo.ORACLE_DBOWNER+"\".\"FLOW_HOLIDAY\"";
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
				Sql+=" where "+Stru.ParameterSQL;
			
			//查询数据参数，如果有
			IDataParameter[] Params=null;
			if(Stru!=null) Params=Stru.Parameters;
			//创建数据库实例
			return FillArrayList(BaseDataHelper.ExecuteReaderOfOra(System.Data.CommandType.Text,Sql,ConnectionString,null,Params),DataServerType.Oracle);
		}

		/// <summary>
		/// 根据指定的存储SQL查询语句读取一个查询第一行第一列的结果值
		/// </summary>
		/// <param name="ReturnField">指定查询返回列名</param>		
		/// <param name="ConnectionString">数据库连接字符串</param>
		/// <param name="Stru">查询条件结构</param>
		/// <returns>查询结果第一行第一列的值</returns>
		public static object GetOneFieldOra(string ReturnField,TblStru Stru,string ConnectionString)
		{
			// Oracle form of GetOneFieldSql: ReturnField goes into the select list unchanged, and
			// the first column of the first row is returned.
			string Sql="select "+ReturnField+" from \""+TelraTix.WebSysModule.ConfigInfo.ORACLE_DBOWNER+"\".\"FLOW_HOLIDAY\"";
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
				Sql+=" where "+Stru.ParameterSQL;

			//查询数据参数，如果有
			IDataParameter[] Params=null;
			if(Stru!=null) Params=Stru.Parameters;
			//创建数据库实例
			return BaseDataHelper.ExecuteScalarBaseOfOra(System.Data.CommandType.Text,Sql,ConnectionString,null,Params);
		}


		/// <summary>
		/// 根据指定的存储SQL查询语句读取一个查询
		/// </summary>
		/// <param name="ConnectionString">数据库连接字符串</param>
		/// <param name="Stru">查询条件结构</param>
		/// <returns>DataSet查询对象</returns>
		public static DataSet GetDataSetOra(TblStru Stru,string ConnectionString)
		{
			// Same statement as GetArrayListOra, filled into a DataSet named after the table.
			string Sql="select  "+FLOW_HOLIDAY.AllFieldNamesOfOra+" from \""+TelraTix.WebSysModule.ConfigInfo.ORACLE_DBOWNER+"\".\"FLOW_HOLIDAY\"";
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
				Sql+=" where "+Stru.ParameterSQL;
			
			//查询数据参数，如果有
			IDataParameter[] Params=null;
			if(Stru!=null) Params=Stru.Parameters;
			//创建数据库实例

			DataSet tblDataSet=null;			//DataSet用来返回结果集合
			// The table name passed here becomes the name the helper uses for the filled table.
			BaseDataHelper.ExecuteQueryOfOra(out tblDataSet,System.Data.CommandType.Text,Sql,ConnectionString,null,FLOW_HOLIDAY.TblName,Params);	//执行查询

			return tblDataSet;
		}
		#endregion

		#region ORACLE读取当前类型表对象的方法(数据库事务处理的方式)

		/// <summary>
		/// 根据指定的连接字符串和事务对象以及Select的SQL语句串的一般格式数组来创建OleDataReader对象
		/// </summary>
		/// <param name="OraTra">事务对象</param>
		/// <param name="Stru">查询条件结构</param>
		/// <returns>返回ArrayList对象</returns>
		public static ArrayList GetArrayListOra(TblStru Stru,OracleTransaction OraTra)
		{
			// Oracle counterpart of the locked SQL Server read, run inside the given transaction
			// with no connection string.
			string Sql="select "+FLOW_HOLIDAY.AllFieldNamesOfOra+" from \""+TelraTix.WebSysModule.ConfigInfo.ORACLE_DBOWNER+"\".\"FLOW_HOLIDAY\"";
			// When a condition is given, FOR UPDATE is appended after it, so the matched rows stay
			// locked until the Oracle transaction ends.
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
				Sql+=" where "+Stru.ParameterSQL+"  FOR  UPDATE";
				
			//查询数据参数，如果有
			IDataParameter[] Params=null;
			if(Stru!=null) Params=Stru.Parameters;
			//创建数据库实例
			return FillArrayList(BaseDataHelper.ExecuteReaderOfOra(System.Data.CommandType.Text,Sql,null,OraTra,Params),DataServerType.Oracle);
		}

		/// <summary>
		/// 根据指定的存储SQL查询语句读取一个查询第一行第一列的结果值
		/// </summary>
		/// <param name="ReturnField">指定查询返回列名</param>		
		/// <param name="ConnectionString">数据库连接字符串</param>
		/// <param name="OraTra">事务对象</param>
		/// <param name="Stru">查询条件结构</param>
		/// <returns>查询结果第一行第一列的值</returns>
		public static object GetOneFieldOra(string ReturnField,TblStru Stru,string ConnectionString,OracleTransaction OraTra)
		{
			// Both the connection string and the transaction reach the scalar helper;
			// GetOneFieldBy passes a null connection string.
			string Sql="select "+ReturnField+" from \""+TelraTix.WebSysModule.ConfigInfo.ORACLE_DBOWNER+"\".\"FLOW_HOLIDAY\"";
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
				Sql+=" where "+Stru.ParameterSQL;

			//查询数据参数，如果有
			IDataParameter[] Params=null;
			if(Stru!=null) Params=Stru.Parameters;
			//创建数据库实例
			return BaseDataHelper.ExecuteScalarBaseOfOra(System.Data.CommandType.Text,Sql,ConnectionString,OraTra,Params);
		}
		/// <summary>
		/// 根据指定的存储SQL查询语句读取一个查询
		/// </summary>
		/// <param name="OraTra">事务对象</param>
		/// <param name="Stru">查询条件结构</param>
		public static DataSet GetDataSetOra(TblStru Stru,OracleTransaction OraTra)
		{
			// No FOR UPDATE clause is added in this DataSet read, even inside a transaction.
			string Sql="select  "+FLOW_HOLIDAY.AllFieldNamesOfOra+" from \""+TelraTix.WebSysModule.ConfigInfo.ORACLE_DBOWNER+"\".\"FLOW_HOLIDAY\"";
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
				Sql+=" where "+Stru.ParameterSQL;

			//查询数据参数，如果有
			IDataParameter[] Params=null;
			if(Stru!=null) Params=Stru.Parameters;
			//创建数据库实例
			DataSet tblDataSet=null;			//DataSet用来返回结果集合
			// As in the SQL Server transactional version, no DataTable name is passed.
			BaseDataHelper.ExecuteQueryOfOra(out tblDataSet,System.Data.CommandType.Text,Sql,null,OraTra,null,Params);	//执行查询
			return tblDataSet;
		}
		#endregion
		#endregion
		#region 根据数据读取器构造所有本类的实例列表的方法

		/// <summary>
		/// 根据数据读取器构造所有本类的实例列表
		/// </summary>
		/// <param name="Reader">数据读取器</param>
		/// <returns>所有本类的实例列表</returns>
		private static ArrayList FillArrayList(IDataReader Reader,DataServerType dbType)
		{
			// Turns every row of the reader into an object; an empty result gives an empty list,
			// never null.
			ArrayList Arr=new ArrayList();
			try
			{
				// Each Read moves to the next row; the loop ends after the last row, and any
				// exception while reading leaves the loop and is rethrown below.
				while(Reader.Read())
				{
					// The protected constructor is used, and the database kind of the query is
					// stored on each object, which the instance Delete methods later pass to the
					// delete helper.
					FLOW_HOLIDAY tbl=new FLOW_HOLIDAY();
					tbl.m_DataServerType=dbType;
						// Fields are assigned directly, so no setter checks run and no change
						// flags are raised; a later Save update sends only columns changed after
						// loading. A database NULL becomes an empty string through
						// DBNull.ToString(), and dates become text in the current culture's
						// default format.
						tbl.m_ID0=((IDataRecord)Reader)["ID0"].ToString();
						tbl.m_DAYTYPE=((IDataRecord)Reader)["DAYTYPE"].ToString();
						tbl.m_DAYNAME=((IDataRecord)Reader)["DAYNAME"].ToString();
						tbl.m_DAYDATE=((IDataRecord)Reader)["DAYDATE"].ToString();
						tbl.m_WORKTIME_MOR_FROM=((IDataRecord)Reader)["WORKTIME_MOR_FROM"].ToString();
						tbl.m_WORKTIME_MOR_TO=((IDataRecord)Reader)["WORKTIME_MOR_TO"].ToString();
						tbl.m_WORKTIME_AFT_FROM=((IDataRecord)Reader)["WORKTIME_AFT_FROM"].ToString();
						tbl.m_WORKTIME_AFT_TO=((IDataRecord)Reader)["WORKTIME_AFT_TO"].ToString();
						tbl.m_WORKTIME_EVE_FROM=((IDataRecord)Reader)["WORKTIME_EVE_FROM"].ToString();
						tbl.m_WORKTIME_EVE_TO=((IDataRecord)Reader)["WORKTIME_EVE_TO"].ToString();
						tbl.m_ISDEFAULTTIME=((IDataRecord)Reader)["ISDEFAULTTIME"].ToString();
						tbl.m_REMARK=((IDataRecord)Reader)["REMARK"].ToString();
					Arr.Add(tbl);
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				// The reader is closed in every case, including when a column lookup or conversion
				// throws, so the command's connection resources are released.
				Reader.Close();
			}
			return Arr;
		}		
		#endregion
		#region 公共方法
		#region 保存数据库的主要方法

		/// <summary>
		///  保存本对象到数据库并返回是否成功
		/// </summary>
		/// <param name="ConnectionString">数据库连接字符串</param>
		/// <returns>bool是否更新成功</returns>
		public bool Save(string ConnectionString)
		{
			// Saves without a transaction; the connection string is used for the key lookup and
			// the insert or update.
			return Save(ConnectionString,null);
		}
		/// <summary>
		///  保存本对象到数据库并返回是否成功
		/// </summary>
		/// <param name="Tra">事务</param>
		/// <returns>bool是否更新成功</returns>
		public bool Save(WebTransaction Tra)
		{
			// Saves inside the given transaction, with no connection string.
			return Save(null,Tra);
		}

		/// <summary>
		/// 保存本对象到数据库并返回是否成功
		/// </summary>
		/// <param name="ConnectionString">数据库连接字符串</param>
		/// <param name="Tra">事务</param>
		/// <returns>bool是否更新成功</returns>
		public bool Save(string ConnectionString,WebTransaction Tra)
		{
			// Stays 0 if the configured database kind is neither SQL Server nor Oracle, so Save
			// then returns false.
			int i=0;
			if(ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)			//SQLSERVER数据库处理
			{
				// New records are inserted, all others updated; the flag is read from the base
				// class and cleared at the end of this method.
				if(this.isNewRecord)
				{
				if(m_ID0==null)					///对应数据库表字段ID0
				{
					#region SQLSERVER增加实现自动增加主键字段的处理
					// When the table has no auto-increment ID0 column, a key value is fetched from
					// the key helper and formatted with the current number format. When it does
					// have one, ID0 stays null, and InsertSql omits the column and reads back the
					// value the database assigned.
					if(!BaseDataHelper.IsAotuAddColumSql(TblName,"ID0",ConnectionString,Tra))
					{
				    	m_ID0=WebDataHelper.GetIntKeyNextValueSql(TblName,"ID0",ConnectionString,Tra).ToString(NumberFormatInfo.CurrentInfo);
					}
					#endregion
				}
				// The transaction wrapper is unwrapped and cast to the SQL Server type; a null
				// wrapper means the insert runs on the connection string.
				if(Tra==null)
					i=InsertSql(ConnectionString,null);
				else
					i=InsertSql(ConnectionString,(SqlTransaction)Tra.Tra);

				}
				else
				{
					if(Tra==null)
						i=UpdateOfSql(ConnectionString,null);
					else
						i=UpdateOfSql(ConnectionString,(SqlTransaction)Tra.Tra);
				}
			}

			if(ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)			//ORACLE数据库处理
			{
				// Oracle has no auto-increment column here, so a key must be set before
				// InsertOfOra, which returns 0 for a missing key.
				if(this.isNewRecord)
				{
				if(m_ID0==null)							///对应数据库表字段ID0
				{
					#region ORACLE表加序列实现自动增加主键字段的处理
					// If the table has a sequence, its next value becomes the key; otherwise the
					// integer key helper supplies it, as in the SQL Server branch.
					if(BaseDataHelper.IsHaveSequenceOra(TblName,ConnectionString,Tra))
					{
				    	m_ID0=BaseDataHelper.GetSEQColumNextValueOra(TblName,ConnectionString,Tra).ToString(NumberFormatInfo.CurrentInfo);
					}
					else
					{
						if(m_ID0==null)				//人为添加ID字段
						{
							m_ID0=WebDataHelper.GetIntKeyNextValueOra(TblName,"ID0",ConnectionString,Tra).ToString(NumberFormatInfo.CurrentInfo);
						}
					}
					#endregion
				}
				// Same unwrapping as the SQL Server branch, with the Oracle transaction type.
				if(Tra==null)
					i=InsertOfOra(ConnectionString,null);
				else
					i=InsertOfOra(ConnectionString,(OracleTransaction)Tra.Tra);
				}
				else
				{
					if(Tra==null)
						i=UpdateOfOra(ConnectionString,null);
					else
						i=UpdateOfOra(ConnectionString,(OracleTransaction)Tra.Tra);
				}
			}
			// The new-record flag is cleared after the insert or update returns, so a later Save
			// on this object takes the update path.
			this.m_isNewRecord =false;
			// Success means exactly one affected row; 0 (nothing to write, no key, or no matching
			// row) and any other count give false.
			return i==1;
		}
		#endregion

		#region 删除的方法
		/// <summary>
		/// 根据唯一键删除当前WEB记录对象
		/// </summary>
		/// <param name="ConnectionString">数据库连接字符串</param>
		public bool Delete(string ConnectionString)
		{
			// An empty or null connection string throws before anything is deleted; otherwise the
			// row whose ID0 equals this object's key is removed outside any transaction.
			if (ConnectionString!=null && ConnectionString.Length>0)
			return WebDataHelper.DeleteBase(m_DataServerType,ConnectionString,TblName,"ID0",m_ID0.ToString(),null);
			else
			{
				throw new System.ArgumentNullException("ConnectionString");
			}
		}		
		/// <summary>
		/// 根据唯一键删除当前WEB记录对象
		/// </summary>
		/// <param name="Tra">事务对象</param>
		public bool Delete(BaseTransaction Tra)
		{
			// The transaction is required here; the connection string passed on is null.
			if (Tra==null) throw new System.ArgumentNullException("Tra");
			return WebDataHelper.DeleteBase(m_DataServerType,null,TblName,"ID0",m_ID0.ToString(),Tra);
		}

 		/// <summary>
		/// 根据唯一键删除当前WEB记录对象
		/// </summary>
		/// <param name="ConnectionString">数据库连接字符串</param>
		/// <param name="Tra">事务对象</param>
		public bool Delete(string ConnectionString, BaseTransaction Tra)
		{
			// Passes both the connection string and the transaction as given, with no checks, and
			// uses the ID0 property, which returns the same field.
			return WebDataHelper.DeleteBase(m_DataServerType,ConnectionString,TblName,"ID0",this.ID0,Tra);
		}

		/// <summary>
		/// 根据ID0唯一键删除WEB记录对象
		/// </summary>
		/// <param name="ID0Value">ID0字段的值</param>
		/// <param name="ConnectionString">数据库连接字符串</param>
		/// <param name="Tra">事务</param>
		public static bool Delete(string ID0Value,string ConnectionString,BaseTransaction Tra)
		{
			// Static form that deletes by a key value without loading an object; it calls the
			// helper overload that takes no database kind.
			return WebDataHelper.DeleteBase(ConnectionString,TblName,"ID0",ID0Value,Tra);
		}

		/// <summary>
		/// 根据ID0唯一键删除WEB记录对象
		/// </summary>
		/// <param name="ID0Value">ID0字段的值</param>
		/// <param name="ConnectionString">数据库连接字符串</param>
		public static bool Delete(string ID0Value,string ConnectionString)
		{
			// Same as the static overload above with no transaction.
			return WebDataHelper.DeleteBase(ConnectionString,TblName,"ID0",ID0Value,null);
		}
		#endregion

		#region SQLServer数据库的保存操作
		#region Insert命令数据库处理

		/// <summary>
		/// 根据类型信息查询构造保存的SQL参数化SQL语句并保存到数据
		/// </summary>
		/// <param name="ConnectionString">数据库连接字符串</param>
		/// <param name="SqlTra">SQLServer事务对象</param>
		private int InsertSql(string ConnectionString,SqlTransaction SqlTra)
		{
			// Builds the column list and the values list side by side, one entry per non-null
			// field; a null field is left out so the database applies its own default, while an
			// empty string is inserted as a literal null.
			string sql="insert into FLOW_HOLIDAY (";
			string values="Values(";
			SqlCommand Cmd=new SqlCommand();
			try
			{
						// ID0 is included only when it is not null, which happens when Save
						// fetched a key or the caller set one; when null the identity column is
						// left for the database to fill.
						if (m_ID0!=null)
						{
							if(m_ID0.Length>0)
							{
					 			sql+=" [ID0],";
					 			values+="@ID0 ,";
					 			Cmd.Parameters.Add("@ID0",SqlDbType.Int).Value=this.m_ID0;
							}
							else
							{
								// An empty field writes a literal null without a parameter, so no
								// parameter name needs to be added for it.
								sql+="[ID0] ,";
								values+="null ,";
							}
							// Each written column lowers its flag, so a later update does not
							// resend values this insert already stored.
							m_FieldFlag[0]=false;
						}
						if (m_DAYTYPE!=null)
						{
							if(m_DAYTYPE.Length>0)
							{
					 			sql+=" [DAYTYPE],";
					 			values+="@DAYTYPE ,";
					 			Cmd.Parameters.Add("@DAYTYPE",SqlDbType.Int).Value=this.m_DAYTYPE;
							}
							else
							{
								sql+="[DAYTYPE] ,";
								values+="null ,";
							}
							m_FieldFlag[1]=false;
						}
						if (m_DAYNAME!=null)
						{
							if(m_DAYNAME.Length>0)
							{
					 			sql+=" [DAYNAME],";
					 			values+="@DAYNAME ,";
					 			// The size of 20 matches the column length and the cut applied by
					 			// the DAYNAME setter.
					 			Cmd.Parameters.Add("@DAYNAME",SqlDbType.VarChar,20).Value=this.m_DAYNAME;
							}
							else
							{
								sql+="[DAYNAME] ,";
								values+="null ,";
							}
							m_FieldFlag[2]=false;
						}
						if (m_DAYDATE!=null)
						{
							if(m_DAYDATE.Length>0)
							{
					 			sql+=" [DAYDATE],";
					 			values+="@DAYDATE ,";
					 			// The parameter value is the stored text, typed as DateTime; the
					 			// provider converts it when the command runs, so text it cannot
					 			// read fails at execution rather than here.
					 			Cmd.Parameters.Add("@DAYDATE",SqlDbType.DateTime).Value=this.m_DAYDATE;
							}
							else
							{
								sql+="[DAYDATE] ,";
								values+="null ,";
							}
							m_FieldFlag[3]=false;
						}
						if (m_WORKTIME_MOR_FROM!=null)
						{
							if(m_WORKTIME_MOR_FROM.Length>0)
							{
					 			sql+=" [WORKTIME_MOR_FROM],";
					 			values+="@WORKTIME_MOR_FROM ,";
					 			Cmd.Parameters.Add("@WORKTIME_MOR_FROM",SqlDbType.DateTime).Value=this.m_WORKTIME_MOR_FROM;
							}
							else
							{
								sql+="[WORKTIME_MOR_FROM] ,";
								values+="null ,";
							}
							m_FieldFlag[4]=false;
						}
						if (m_WORKTIME_MOR_TO!=null)
						{
							if(m_WORKTIME_MOR_TO.Length>0)
							{
					 			sql+=" [WORKTIME_MOR_TO],";
					 			values+="@WORKTIME_MOR_TO ,";
					 			Cmd.Parameters.Add("@WORKTIME_MOR_TO",SqlDbType.DateTime).Value=this.m_WORKTIME_MOR_TO;
							}
							else
							{
								sql+="[WORKTIME_MOR_TO] ,";
								values+="null ,";
							}
							m_FieldFlag[5]=false;
						}
						if (m_WORKTIME_AFT_FROM!=null)
						{
							if(m_WORKTIME_AFT_FROM.Length>0)
							{
					 			sql+=" [WORKTIME_AFT_FROM],";
					 			values+="@WORKTIME_AFT_FROM ,";
					 			Cmd.Parameters.Add("@WORKTIME_AFT_FROM",SqlDbType.DateTime).Value=this.m_WORKTIME_AFT_FROM;
							}
							else
							{
								sql+="[WORKTIME_AFT_FROM] ,";
								values+="null ,";
							}
							m_FieldFlag[6]=false;
						}
						if (m_WORKTIME_AFT_TO!=null)
						{
							if(m_WORKTIME_AFT_TO.Length>0)
							{
					 			sql+=" [WORKTIME_AFT_TO],";
					 			values+="@WORKTIME_AFT_TO ,";
					 			Cmd.Parameters.Add("@WORKTIME_AFT_TO",SqlDbType.DateTime).Value=this.m_WORKTIME_AFT_TO;
							}
							else
							{
								sql+="[WORKTIME_AFT_TO] ,";
								values+="null ,";
							}
							m_FieldFlag[7]=false;
						}
						if (m_WORKTIME_EVE_FROM!=null)
						{
							if(m_WORKTIME_EVE_FROM.Length>0)
							{
					 			sql+=" [WORKTIME_EVE_FROM],";
					 			values+="@WORKTIME_EVE_FROM ,";
					 			Cmd.Parameters.Add("@WORKTIME_EVE_FROM",SqlDbType.DateTime).Value=this.m_WORKTIME_EVE_FROM;
							}
							else
							{
								sql+="[WORKTIME_EVE_FROM] ,";
								values+="null ,";
							}
							m_FieldFlag[8]=false;
						}
						if (m_WORKTIME_EVE_TO!=null)
						{
							if(m_WORKTIME_EVE_TO.Length>0)
							{
					 			sql+=" [WORKTIME_EVE_TO],";
					 			values+="@WORKTIME_EVE_TO ,";
					 			Cmd.Parameters.Add("@WORKTIME_EVE_TO",SqlDbType.DateTime).Value=this.m_WORKTIME_EVE_TO;
							}
							else
							{
								sql+="[WORKTIME_EVE_TO] ,";
								values+="null ,";
							}
							m_FieldFlag[9]=false;
						}
						if (m_ISDEFAULTTIME!=null)
						{
							if(m_ISDEFAULTTIME.Length>0)
							{
					 			sql+=" [ISDEFAULTTIME],";
					 			values+="@ISDEFAULTTIME ,";
					 			Cmd.Parameters.Add("@ISDEFAULTTIME",SqlDbType.Int).Value=this.m_ISDEFAULTTIME;
							}
							else
							{
								sql+="[ISDEFAULTTIME] ,";
								values+="null ,";
							}
							m_FieldFlag[10]=false;
						}
						if (m_REMARK!=null)
						{
							if(m_REMARK.Length>0)
							{
					 			sql+=" [REMARK],";
					 			values+="@REMARK ,";
					 			Cmd.Parameters.Add("@REMARK",SqlDbType.VarChar,256).Value=this.m_REMARK;
							}
							else
							{
								sql+="[REMARK] ,";
								values+="null ,";
							}
							m_FieldFlag[11]=false;
						}

				// The opening "insert into FLOW_HOLIDAY (" contains no comma, so finding none
				// means no field was added and nothing is sent; the method returns 0 rows.
				if (sql.IndexOf(",",0)==-1) return 0;		//此时没有需要插入的字段值！
				// Each column entry ends with a comma, so the last character is dropped before
				// closing the list. For example "insert into FLOW_HOLIDAY ( [ID0], [DAYNAME],"
				// becomes "insert into FLOW_HOLIDAY ( [ID0], [DAYNAME])".
				sql=sql.Substring(0,sql.Length-1)+")";
				// Same trim on the values: "Values(@ID0 ,@DAYNAME ," becomes "Values(@ID0
				// ,@DAYNAME )", which is appended straight after the column list.
				sql+=values.Substring(0,values.Length-1)+")";
				Cmd.CommandText=sql;
				
				int i=0;
				// With a known key, the count of affected rows is returned as is.
				if(this.m_ID0!=null)
				{
					i=BaseDataHelper.ExecuteNonQueryOfSql(Cmd,ConnectionString,SqlTra);
				}
				else
				{
					// Without a key, the helper runs the insert, returns the generated ID0 value
					// into the field and the affected row count through the out parameter, so the
					// object holds its new key after the call.
					this.m_ID0=BaseDataHelper.GetAotuAddColValue(out i,ConnectionString,SqlTra,Cmd);
				}
				
				return i;
			
			}
			finally
			{
				// The command is disposed whether the insert ran, returned early or threw.
				if(Cmd!=null) Cmd.Dispose();
			}
		}
		#endregion

		#region Update命令数据库处理
		/// <summary>
		///  根据类型信息查询构造更新的SQL参数化SQL语句并更新到数据
		/// </summary>
		/// <param name="ConnectionString">数据库连接字符串</param>
		/// <param name="SqlTra">SQLServer事务对象</param>
		private int UpdateOfSql(string ConnectionString,SqlTransaction SqlTra)
		{
			// Builds a SET clause from flagged, non-null fields only and finishes with a where
			// clause on the current ID0. To write NULL to a column, assign an empty string; a
			// field that is null is skipped even when flagged.
			string sql="update FLOW_HOLIDAY Set";
			SqlCommand Cmd=new SqlCommand();
			try
			{
				// ID0 is a SET target only when its flag is up; the indexers write ID0 without
				// raising it.
				if(m_ID0!=null && m_FieldFlag[0])
				{
					if(m_ID0.Length >0)
					{
						sql += "  [ID0] = @ID0,";
						Cmd.Parameters.Add("@ID0",SqlDbType.Int).Value=this.m_ID0;
					}
					else
					{
						sql+="[ID0] = null,";
					}
					m_FieldFlag[0]=false;
				}
				if(m_DAYTYPE!=null && m_FieldFlag[1])
				{
					if(m_DAYTYPE.Length >0)
					{
						sql += "  [DAYTYPE] = @DAYTYPE,";
						Cmd.Parameters.Add("@DAYTYPE",SqlDbType.Int).Value=this.m_DAYTYPE;
					}
					else
					{
						// An empty field becomes "= null" with no parameter; the flag is lowered
						// just as for a value.
						sql+="[DAYTYPE] = null,";
					}
					m_FieldFlag[1]=false;
				}
				if(m_DAYNAME!=null && m_FieldFlag[2])
				{
					if(m_DAYNAME.Length >0)
					{
						sql += "  [DAYNAME] = @DAYNAME,";
						Cmd.Parameters.Add("@DAYNAME",SqlDbType.VarChar,20).Value=this.m_DAYNAME;
					}
					else
					{
						sql+="[DAYNAME] = null,";
					}
					m_FieldFlag[2]=false;
				}
				if(m_DAYDATE!=null && m_FieldFlag[3])
				{
					if(m_DAYDATE.Length >0)
					{
						sql += "  [DAYDATE] = @DAYDATE,";
						Cmd.Parameters.Add("@DAYDATE",SqlDbType.DateTime).Value=this.m_DAYDATE;
					}
					else
					{
						sql+="[DAYDATE] = null,";
					}
					m_FieldFlag[3]=false;
				}
				if(m_WORKTIME_MOR_FROM!=null && m_FieldFlag[4])
				{
					if(m_WORKTIME_MOR_FROM.Length >0)
					{
						sql += "  [WORKTIME_MOR_FROM] = @WORKTIME_MOR_FROM,";
						Cmd.Parameters.Add("@WORKTIME_MOR_FROM",SqlDbType.DateTime).Value=this.m_WORKTIME_MOR_FROM;
					}
					else
					{
						sql+="[WORKTIME_MOR_FROM] = null,";
					}
					m_FieldFlag[4]=false;
				}
				if(m_WORKTIME_MOR_TO!=null && m_FieldFlag[5])
				{
					if(m_WORKTIME_MOR_TO.Length >0)
					{
						sql += "  [WORKTIME_MOR_TO] = @WORKTIME_MOR_TO,";
						Cmd.Parameters.Add("@WORKTIME_MOR_TO",SqlDbType.DateTime).Value=this.m_WORKTIME_MOR_TO;
					}
					else
					{
						sql+="[WORKTIME_MOR_TO] = null,";
					}
					m_FieldFlag[5]=false;
				}
				if(m_WORKTIME_AFT_FROM!=null && m_FieldFlag[6])
				{
					if(m_WORKTIME_AFT_FROM.Length >0)
					{
						sql += "  [WORKTIME_AFT_FROM] = @WORKTIME_AFT_FROM,";
						Cmd.Parameters.Add("@WORKTIME_AFT_FROM",SqlDbType.DateTime).Value=this.m_WORKTIME_AFT_FROM;
					}
					else
					{
						sql+="[WORKTIME_AFT_FROM] = null,";
					}
					m_FieldFlag[6]=false;
				}
				if(m_WORKTIME_AFT_TO!=null && m_FieldFlag[7])
				{
					if(m_WORKTIME_AFT_TO.Length >0)
					{
						sql += "  [WORKTIME_AFT_TO] = @WORKTIME_AFT_TO,";
						Cmd.Parameters.Add("@WORKTIME_AFT_TO",SqlDbType.DateTime).Value=this.m_WORKTIME_AFT_TO;
					}
					else
					{
						sql+="[WORKTIME_AFT_TO] = null,";
					}
					m_FieldFlag[7]=false;
				}
				if(m_WORKTIME_EVE_FROM!=null && m_FieldFlag[8])
				{
					if(m_WORKTIME_EVE_FROM.Length >0)
					{
						sql += "  [WORKTIME_EVE_FROM] = @WORKTIME_EVE_FROM,";
						Cmd.Parameters.Add("@WORKTIME_EVE_FROM",SqlDbType.DateTime).Value=this.m_WORKTIME_EVE_FROM;
					}
					else
					{
						sql+="[WORKTIME_EVE_FROM] = null,";
					}
					m_FieldFlag[8]=false;
				}
				if(m_WORKTIME_EVE_TO!=null && m_FieldFlag[9])
				{
					if(m_WORKTIME_EVE_TO.Length >0)
					{
						sql += "  [WORKTIME_EVE_TO] = @WORKTIME_EVE_TO,";
						Cmd.Parameters.Add("@WORKTIME_EVE_TO",SqlDbType.DateTime).Value=this.m_WORKTIME_EVE_TO;
					}
					else
					{
						sql+="[WORKTIME_EVE_TO] = null,";
					}
					m_FieldFlag[9]=false;
				}
				if(m_ISDEFAULTTIME!=null && m_FieldFlag[10])
				{
					if(m_ISDEFAULTTIME.Length >0)
					{
						sql += "  [ISDEFAULTTIME] = @ISDEFAULTTIME,";
						Cmd.Parameters.Add("@ISDEFAULTTIME",SqlDbType.Int).Value=this.m_ISDEFAULTTIME;
					}
					else
					{
						sql+="[ISDEFAULTTIME] = null,";
					}
					m_FieldFlag[10]=false;
				}
				if(m_REMARK!=null && m_FieldFlag[11])
				{
					if(m_REMARK.Length >0)
					{
						sql += "  [REMARK] = @REMARK,";
						Cmd.Parameters.Add("@REMARK",SqlDbType.VarChar,256).Value=this.m_REMARK;
					}
					else
					{
						sql+="[REMARK] = null,";
					}
					m_FieldFlag[11]=false;
				}
				// "update FLOW_HOLIDAY Set" has no comma, so no comma means no column was flagged;
				// 0 is returned without contacting the database.
				if (sql.IndexOf(",",0)==-1) return 0;		//表示没有需要更新的字段
				// Removes the trailing comma of the last assignment, e.g. "Set  [DAYNAME] =
				// @DAYNAME," becomes "Set  [DAYNAME] = @DAYNAME".
				sql=sql.Substring(0,sql.Length-1);
				// The key parameter has its own name, so it cannot clash with the @ID0 parameter a
				// flagged ID0 would add to the SET clause.
				sql+=" where [ID0] = @pK_ID0";
				// The key value is taken from the field at this point; if ID0 was changed in the
				// SET clause, this is already the new value.
				Cmd.Parameters.AddWithValue("@pK_ID0",this.m_ID0);
				Cmd.CommandText=sql;
				return BaseDataHelper.ExecuteNonQueryOfSql(Cmd,ConnectionString,SqlTra);
			}
			finally
			{
				if(Cmd!=null) Cmd.Dispose();
			}
		}
		#endregion
		#endregion

		#region Oracle数据库的保存操作
		#region Insert命令数据库处理

		/// <summary>
		/// 根据类型信息查询构造保存的SQL参数化SQL语句并保存到数据
		/// </summary>
		/// <param name="ConnectionString">数据库连接字符串</param>
		/// <param name="OraTra">OraTransaction事务对象</param>
		private int InsertOfOra(string ConnectionString,OracleTransaction OraTra)
		{
			// Returns 0 rows before building anything when the key is missing or empty; Save
			// normally sets the key before this call.
			if (m_ID0==null || m_ID0.Length==0) return 0;
			// The owner is prefixed without quotes here, while the select statements quote both
			// owner and table name.
			string sql="insert into "+TelraTix.WebSysModule.ConfigInfo.ORACLE_DBOWNER+".FLOW_HOLIDAY (";
			string values="Values(";
			OracleCommand Cmd=new OracleCommand();
			try
			{
				if (m_ID0!=null)
				{
					if(m_ID0.Length>0)
					{
						sql+=" \"ID0\",";
						values+=":pID0 ,";
						// Oracle parameters are named without the colon, which appears only in the
						// statement text; the string value is converted to a number by the
						// provider at execution.
						Cmd.Parameters.Add("pID0",OracleType.Number).Value=this.m_ID0;
					}
					else
					{
						sql+="\"ID0\" ,";
						values+=" null ,";
					}
					m_FieldFlag[0]=false;
				}
				if (m_DAYTYPE!=null)
				{
					if(m_DAYTYPE.Length>0)
					{
						sql+=" \"DAYTYPE\",";
						values+=":pDAYTYPE ,";
						Cmd.Parameters.Add("pDAYTYPE",OracleType.Number).Value=this.m_DAYTYPE;
					}
					else
					{
						sql+="\"DAYTYPE\" ,";
						values+=" null ,";
					}
					m_FieldFlag[1]=false;
				}
				if (m_DAYNAME!=null)
				{
					if(m_DAYNAME.Length>0)
					{
						sql+=" \"DAYNAME\",";
						values+=":pDAYNAME ,";
						Cmd.Parameters.Add("pDAYNAME",OracleType.VarChar,20).Value=this.m_DAYNAME;
					}
					else
					{
						sql+="\"DAYNAME\" ,";
						values+=" null ,";
					}
					m_FieldFlag[2]=false;
				}
				if (m_DAYDATE!=null)
				{
					if(m_DAYDATE.Length>0)
					{
						sql+=" \"DAYDATE\",";
						values+=":pDAYDATE ,";
						Cmd.Parameters.Add("pDAYDATE",OracleType.DateTime).Value=this.m_DAYDATE;
					}
					else
					{
						sql+="\"DAYDATE\" ,";
						values+=" null ,";
					}
					m_FieldFlag[3]=false;
				}
				if (m_WORKTIME_MOR_FROM!=null)
				{
					if(m_WORKTIME_MOR_FROM.Length>0)
					{
						sql+=" \"WORKTIME_MOR_FROM\",";
						values+=":pWORKTIME_MOR_FROM ,";
						Cmd.Parameters.Add("pWORKTIME_MOR_FROM",OracleType.DateTime).Value=this.m_WORKTIME_MOR_FROM;
					}
					else
					{
						sql+="\"WORKTIME_MOR_FROM\" ,";
						values+=" null ,";
					}
					m_FieldFlag[4]=false;
				}
				if (m_WORKTIME_MOR_TO!=null)
				{
					if(m_WORKTIME_MOR_TO.Length>0)
					{
						sql+=" \"WORKTIME_MOR_TO\",";
						values+=":pWORKTIME_MOR_TO ,";
						Cmd.Parameters.Add("pWORKTIME_MOR_TO",OracleType.DateTime).Value=this.m_WORKTIME_MOR_TO;
					}
					else
					{
						sql+="\"WORKTIME_MOR_TO\" ,";
						values+=" null ,";
					}
					m_FieldFlag[5]=false;
				}
				if (m_WORKTIME_AFT_FROM!=null)
				{
					if(m_WORKTIME_AFT_FROM.Length>0)
					{
						sql+=" \"WORKTIME_AFT_FROM\",";
						values+=":pWORKTIME_AFT_FROM ,";
						Cmd.Parameters.Add("pWORKTIME_AFT_FROM",OracleType.DateTime).Value=this.m_WORKTIME_AFT_FROM;
					}
					else
					{
						sql+="\"WORKTIME_AFT_FROM\" ,";
						values+=" null ,";
					}
					m_FieldFlag[6]=false;
				}
				if (m_WORKTIME_AFT_TO!=null)
				{
					if(m_WORKTIME_AFT_TO.Length>0)
					{
						sql+=" \"WORKTIME_AFT_TO\",";
						values+=":pWORKTIME_AFT_TO ,";
						Cmd.Parameters.Add("pWORKTIME_AFT_TO",OracleType.DateTime).Value=this.m_WORKTIME_AFT_TO;
					}
					else
					{
						sql+="\"WORKTIME_AFT_TO\" ,";
						values+=" null ,";
					}
					m_FieldFlag[7]=false;
				}
				if (m_WORKTIME_EVE_FROM!=null)
				{
					if(m_WORKTIME_EVE_FROM.Length>0)
					{
						sql+=" \"WORKTIME_EVE_FROM\",";
						values+=":pWORKTIME_EVE_FROM ,";
						Cmd.Parameters.Add("pWORKTIME_EVE_FROM",OracleType.DateTime).Value=this.m_WORKTIME_EVE_FROM;
					}
					else
					{
						sql+="\"WORKTIME_EVE_FROM\" ,";
						values+=" null ,";
					}
					m_FieldFlag[8]=false;
				}
				if (m_WORKTIME_EVE_TO!=null)
				{
					if(m_WORKTIME_EVE_TO.Length>0)
					{
						sql+=" \"WORKTIME_EVE_TO\",";
						values+=":pWORKTIME_EVE_TO ,";
						Cmd.Parameters.Add("pWORKTIME_EVE_TO",OracleType.DateTime).Value=this.m_WORKTIME_EVE_TO;
					}
					else
					{
						sql+="\"WORKTIME_EVE_TO\" ,";
						values+=" null ,";
					}
					m_FieldFlag[9]=false;
				}
				if (m_ISDEFAULTTIME!=null)
				{
					if(m_ISDEFAULTTIME.Length>0)
					{
						sql+=" \"ISDEFAULTTIME\",";
						values+=":pISDEFAULTTIME ,";
						Cmd.Parameters.Add("pISDEFAULTTIME",OracleType.Number).Value=this.m_ISDEFAULTTIME;
					}
					else
					{
						sql+="\"ISDEFAULTTIME\" ,";
						values+=" null ,";
					}
					m_FieldFlag[10]=false;
				}
				if (m_REMARK!=null)
				{
					if(m_REMARK.Length>0)
					{
						sql+=" \"REMARK\",";
						values+=":pREMARK ,";
						Cmd.Parameters.Add("pREMARK",OracleType.VarChar,256).Value=this.m_REMARK;
					}
					else
					{
						sql+="\"REMARK\" ,";
						values+=" null ,";
					}
					m_FieldFlag[11]=false;
				}
				// The opening "insert into OWNER.FLOW_HOLIDAY (" carries no comma as long as the
				// owner name has none, so no comma means no column was added.
				if (sql.IndexOf(",",0)==-1) return 0;		//此时没有需要插入的数据表中字段值！
				sql=sql.Substring(0,sql.Length-1)+")";
				sql+=values.Substring(0,values.Length-1)+")";
				Cmd.CommandText=sql;
				// Returns the affected row count from the Oracle helper; no generated value is
				// read back, since the key was already set.
				return BaseDataHelper.ExecuteNonQueryOfOra(Cmd,ConnectionString,OraTra);
			}
			finally
			{

				if(Cmd!=null) Cmd.Dispose();
 
			}
		}
		#endregion

		#region Update命令数据库处理
		/// <summary>
		///  根据类型信息查询构造更新的SQL参数化SQL语句并更新到数据
		/// </summary>
		/// <param name="ConnectionString">数据库连接字符串</param>
		/// <param name="OraTra">OraTransaction事务对象</param>
		private int UpdateOfOra(string ConnectionString,OracleTransaction OraTra)
		{
			// Oracle form of UpdateOfSql with the same rules: flagged non-null fields only, empty
			// text written as null, and flags lowered as each column is added.
			string sql="update "+TelraTix.WebSysModule.ConfigInfo.ORACLE_DBOWNER+".FLOW_HOLIDAY Set";
			OracleCommand Cmd=new OracleCommand();
			try
			{
				// Same ID0 rule as in the SQL Server update: included only when flagged.
				if(m_ID0!=null && m_FieldFlag[0])
				{
					if(m_ID0.Length >0)
					{
						sql += " \"ID0\" = :pID0,";
						Cmd.Parameters.Add("pID0",OracleType.Number).Value=this.m_ID0;
					}
					else
					{
						sql+="\"ID0\" = null,";
					}
					m_FieldFlag[0]=false;
				}
				if(m_DAYTYPE!=null && m_FieldFlag[1])
				{
					if(m_DAYTYPE.Length >0)
					{
						sql += " \"DAYTYPE\" = :pDAYTYPE,";
						Cmd.Parameters.Add("pDAYTYPE",OracleType.Number).Value=this.m_DAYTYPE;
					}
					else
					{
						sql+="\"DAYTYPE\" = null,";
					}
					m_FieldFlag[1]=false;
				}
				if(m_DAYNAME!=null && m_FieldFlag[2])
				{
					if(m_DAYNAME.Length >0)
					{
						sql += " \"DAYNAME\" = :pDAYNAME,";
						Cmd.Parameters.Add("pDAYNAME",OracleType.VarChar,20).Value=this.m_DAYNAME;
					}
					else
					{
						sql+="\"DAYNAME\" = null,";
					}
					m_FieldFlag[2]=false;
				}
				if(m_DAYDATE!=null && m_FieldFlag[3])
				{
					if(m_DAYDATE.Length >0)
					{
						sql += " \"DAYDATE\" = :pDAYDATE,";
						Cmd.Parameters.Add("pDAYDATE",OracleType.DateTime).Value=this.m_DAYDATE;
					}
					else
					{
						sql+="\"DAYDATE\" = null,";
					}
					m_FieldFlag[3]=false;
				}
				if(m_WORKTIME_MOR_FROM!=null && m_FieldFlag[4])
				{
					if(m_WORKTIME_MOR_FROM.Length >0)
					{
						sql += " \"WORKTIME_MOR_FROM\" = :pWORKTIME_MOR_FROM,";
						Cmd.Parameters.Add("pWORKTIME_MOR_FROM",OracleType.DateTime).Value=this.m_WORKTIME_MOR_FROM;
					}
					else
					{
						sql+="\"WORKTIME_MOR_FROM\" = null,";
					}
					m_FieldFlag[4]=false;
				}
				if(m_WORKTIME_MOR_TO!=null && m_FieldFlag[5])
				{
					if(m_WORKTIME_MOR_TO.Length >0)
					{
						sql += " \"WORKTIME_MOR_TO\" = :pWORKTIME_MOR_TO,";
						Cmd.Parameters.Add("pWORKTIME_MOR_TO",OracleType.DateTime).Value=this.m_WORKTIME_MOR_TO;
					}
					else
					{
						sql+="\"WORKTIME_MOR_TO\" = null,";
					}
					m_FieldFlag[5]=false;
				}
				if(m_WORKTIME_AFT_FROM!=null && m_FieldFlag[6])
				{
					if(m_WORKTIME_AFT_FROM.Length >0)
					{
						sql += " \"WORKTIME_AFT_FROM\" = :pWORKTIME_AFT_FROM,";
						Cmd.Parameters.Add("pWORKTIME_AFT_FROM",OracleType.DateTime).Value=this.m_WORKTIME_AFT_FROM;
					}
					else
					{
						sql+="\"WORKTIME_AFT_FROM\" = null,";
					}
					m_FieldFlag[6]=false;
				}
				if(m_WORKTIME_AFT_TO!=null && m_FieldFlag[7])
				{
					if(m_WORKTIME_AFT_TO.Length >0)
					{
						sql += " \"WORKTIME_AFT_TO\" = :pWORKTIME_AFT_TO,";
						Cmd.Parameters.Add("pWORKTIME_AFT_TO",OracleType.DateTime).Value=this.m_WORKTIME_AFT_TO;
					}
					else
					{
						sql+="\"WORKTIME_AFT_TO\" = null,";
					}
					m_FieldFlag[7]=false;
				}
				if(m_WORKTIME_EVE_FROM!=null && m_FieldFlag[8])
				{
					if(m_WORKTIME_EVE_FROM.Length >0)
					{
						sql += " \"WORKTIME_EVE_FROM\" = :pWORKTIME_EVE_FROM,";
						Cmd.Parameters.Add("pWORKTIME_EVE_FROM",OracleType.DateTime).Value=this.m_WORKTIME_EVE_FROM;
					}
					else
					{
						sql+="\"WORKTIME_EVE_FROM\" = null,";
					}
					m_FieldFlag[8]=false;
				}
				if(m_WORKTIME_EVE_TO!=null && m_FieldFlag[9])
				{
					if(m_WORKTIME_EVE_TO.Length >0)
					{
						sql += " \"WORKTIME_EVE_TO\" = :pWORKTIME_EVE_TO,";
						Cmd.Parameters.Add("pWORKTIME_EVE_TO",OracleType.DateTime).Value=this.m_WORKTIME_EVE_TO;
					}
					else
					{
						sql+="\"WORKTIME_EVE_TO\" = null,";
					}
					m_FieldFlag[9]=false;
				}
				if(m_ISDEFAULTTIME!=null && m_FieldFlag[10])
				{
					if(m_ISDEFAULTTIME.Length >0)
					{
						sql += " \"ISDEFAULTTIME\" = :pISDEFAULTTIME,";
						Cmd.Parameters.Add("pISDEFAULTTIME",OracleType.Number).Value=this.m_ISDEFAULTTIME;
					}
					else
					{
						sql+="\"ISDEFAULTTIME\" = null,";
					}
					m_FieldFlag[10]=false;
				}
				if(m_REMARK!=null && m_FieldFlag[11])
				{
					if(m_REMARK.Length >0)
					{
						sql += " \"REMARK\" = :pREMARK,";
						Cmd.Parameters.Add("pREMARK",OracleType.VarChar,256).Value=this.m_REMARK;
					}
					else
					{
						sql+="\"REMARK\" = null,";
					}
					m_FieldFlag[11]=false;
				}
				if (sql.IndexOf(",",0)==-1) return 0;		//表示没有需要更新的字段
				sql=sql.Substring(0,sql.Length-1);
				// As in UpdateOfSql, the trailing comma is removed first and the key is matched
				// through a separate parameter.
				sql+=" where \"ID0\" = :pPKID0";
				// The key value is read from the field at this point, after any change to ID0 in
				// the SET clause.
				Cmd.Parameters.AddWithValue(":pPKID0",this.m_ID0);
				Cmd.CommandText=sql;
				return BaseDataHelper.ExecuteNonQueryOfOra(Cmd,ConnectionString,OraTra);
			}
			finally
			{
				if(Cmd!=null)
				{
					Cmd.Dispose();
				}
			}
		}
		#endregion
		#endregion
		#endregion

		#region 查询条件结构
		/// <summary>
		/// 本表的查询条件结构
		/// </summary>
		public class TblStru:WebBaseTable.TblStru
		{
			/// <summary>
			/// Hold the last value given to each condition property; the condition text itself
			/// accumulates in the base class's m_Sql.
			/// </summary>
			private string m_ID0;
			private string m_DAYTYPE;
			private string m_DAYNAME;
			private string m_DAYDATE;
			private string m_WORKTIME_MOR_FROM;
			private string m_WORKTIME_MOR_TO;
			private string m_WORKTIME_AFT_FROM;
			private string m_WORKTIME_AFT_TO;
			private string m_WORKTIME_EVE_FROM;
			private string m_WORKTIME_EVE_TO;
			private string m_ISDEFAULTTIME;
			private string m_REMARK;

			/// <summary>
			/// Creates a condition object that leaves the database kind to the base class.
			/// </summary>
			public TblStru()
			{
			}

			/// <summary>
			/// Passes the database kind on, and the setters hand it to the helper that builds each
			/// condition fragment.
			/// </summary>
			public TblStru(DataServerType dbType)
				:base(dbType)
			{
			}

			/// <summary>
			/// Every setter stores the value and appends the fragment from BaseTblStruHelper for
			/// that column to m_Sql, so setting two properties combines both conditions, and
			/// setting the same property twice appends it twice. The getter returns only the last
			/// value.
			/// </summary>
			[TblFieldStruAttribute("REALNAME=ID0,CodeName=ID0,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=True,IsIdentity=True,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
			public string ID0{get{return m_ID0;}set{m_ID0=value;m_Sql+=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"ID0",value);}}

			[TblFieldStruAttribute("REALNAME=DAYTYPE,CodeName=DAYTYPE,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
			public string DAYTYPE{get{return m_DAYTYPE;}set{m_DAYTYPE=value;m_Sql+=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"DAYTYPE",value);}}

			[TblFieldStruAttribute("REALNAME=DAYNAME,CodeName=DAYNAME,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=20,DefauleValue=,Remark=")]
			public string DAYNAME{get{return m_DAYNAME;}set{m_DAYNAME=value;m_Sql+=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"DAYNAME",value);}}

			/// <summary>
			/// Date columns use the DateTime fragment builder; the other columns use the string
			/// builder, including the integer columns DAYTYPE and ISDEFAULTTIME.
			/// </summary>
			[TblFieldStruAttribute("REALNAME=DAYDATE,CodeName=DAYDATE,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
			public string DAYDATE{get{return m_DAYDATE;}set{m_DAYDATE=value;m_Sql+=BaseTblStruHelper.GetQuerySqlOfDateTimeField(this,m_DataServerType,"DAYDATE",value);}}

			[TblFieldStruAttribute("REALNAME=WORKTIME_MOR_FROM,CodeName=WORKTIME_MOR_FROM,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
			public string WORKTIME_MOR_FROM{get{return m_WORKTIME_MOR_FROM;}set{m_WORKTIME_MOR_FROM=value;m_Sql+=BaseTblStruHelper.GetQuerySqlOfDateTimeField(this,m_DataServerType,"WORKTIME_MOR_FROM",value);}}

			[TblFieldStruAttribute("REALNAME=WORKTIME_MOR_TO,CodeName=WORKTIME_MOR_TO,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
			public string WORKTIME_MOR_TO{get{return m_WORKTIME_MOR_TO;}set{m_WORKTIME_MOR_TO=value;m_Sql+=BaseTblStruHelper.GetQuerySqlOfDateTimeField(this,m_DataServerType,"WORKTIME_MOR_TO",value);}}

			[TblFieldStruAttribute("REALNAME=WORKTIME_AFT_FROM,CodeName=WORKTIME_AFT_FROM,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
			public string WORKTIME_AFT_FROM{get{return m_WORKTIME_AFT_FROM;}set{m_WORKTIME_AFT_FROM=value;m_Sql+=BaseTblStruHelper.GetQuerySqlOfDateTimeField(this,m_DataServerType,"WORKTIME_AFT_FROM",value);}}

			[TblFieldStruAttribute("REALNAME=WORKTIME_AFT_TO,CodeName=WORKTIME_AFT_TO,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
			public string WORKTIME_AFT_TO{get{return m_WORKTIME_AFT_TO;}set{m_WORKTIME_AFT_TO=value;m_Sql+=BaseTblStruHelper.GetQuerySqlOfDateTimeField(this,m_DataServerType,"WORKTIME_AFT_TO",value);}}

			[TblFieldStruAttribute("REALNAME=WORKTIME_EVE_FROM,CodeName=WORKTIME_EVE_FROM,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
			public string WORKTIME_EVE_FROM{get{return m_WORKTIME_EVE_FROM;}set{m_WORKTIME_EVE_FROM=value;m_Sql+=BaseTblStruHelper.GetQuerySqlOfDateTimeField(this,m_DataServerType,"WORKTIME_EVE_FROM",value);}}

			[TblFieldStruAttribute("REALNAME=WORKTIME_EVE_TO,CodeName=WORKTIME_EVE_TO,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
			public string WORKTIME_EVE_TO{get{return m_WORKTIME_EVE_TO;}set{m_WORKTIME_EVE_TO=value;m_Sql+=BaseTblStruHelper.GetQuerySqlOfDateTimeField(this,m_DataServerType,"WORKTIME_EVE_TO",value);}}

			/// <summary>
			/// Although the column is an integer, its condition is built with the string helper,
			/// like ID0 and DAYTYPE.
			/// </summary>
			[TblFieldStruAttribute("REALNAME=ISDEFAULTTIME,CodeName=ISDEFAULTTIME,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
			public string ISDEFAULTTIME{get{return m_ISDEFAULTTIME;}set{m_ISDEFAULTTIME=value;m_Sql+=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"ISDEFAULTTIME",value);}}

			[TblFieldStruAttribute("REALNAME=REMARK,CodeName=REMARK,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=256,DefauleValue=,Remark=")]
			public string REMARK{get{return m_REMARK;}set{m_REMARK=value;m_Sql+=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"REMARK",value);}}
		}
		#endregion
	}	
}
