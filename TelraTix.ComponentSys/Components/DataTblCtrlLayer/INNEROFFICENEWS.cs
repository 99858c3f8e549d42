/*
 * Maps one row of the INNEROFFICENEWS table to an object holding thirteen string fields. It moves
 * rows between that object and either SQL Server or Oracle, chosen at each call by
 * ConfigInfo.DATASERVER_TYPE. Static reads build a select over a fixed column list and add the
 * where text and parameters carried by a nested TblStru; rows are then copied into new instances
 * by FillArrayList or returned as a DataSet or a scalar. Property setters store a value and raise
 * a per-column flag in m_FieldFlag. Save inserts every non-null field of a new record, or updates
 * only flagged fields keyed by ID0, clearing each flag it writes. The Delete overloads pass the
 * ID0 value to WebDataHelper.DeleteBase.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Globalization;
using TelraTix.DBBase;
using TelraTix.WebSysModule;

namespace TelraTix.Components.DataTblCtrlLayer
{
	#region 表控制类
	/// <summary>
	/// Uses isNewRecord, m_isNewRecord, m_DataServerType and m_AllDBField, which this class does
	/// not declare and takes from WebBaseTable. The instance members and the static query members
	/// share one column order. Position 0 is ID0 and position 12 is UNUSED3 in m_AllDBField, in
	/// both indexers and in m_FieldFlag, so a column added or moved must change all of them
	/// together.
	/// </summary>
	public class INNEROFFICENEWS : WebBaseTable, ITableControl
	{
		/// <summary>
		/// Raw table name used for key generation, the identity and sequence checks, DeleteBase,
		/// and as the DataSet table name in the connection-string query overloads. The public
		/// TableName property resolves it through TblStruHelper instead.
		/// </summary>
		protected const string TblName="INNEROFFICENEWS";

		#region A.0 构造函数
        /// <summary>
        /// Protected because FillArrayList creates one instance per reader row through it, with no
        /// connection string. It still fills m_AllDBField, as every constructor does, so AllDBField
        /// is never null on a constructed object.
        /// </summary>
        protected INNEROFFICENEWS()
		{
			iniAllDBField();	
		}
		/// <summary>
		/// The literal true and the connection string go unchanged to the WebBaseTable constructor.
		/// The overload below also forwards an explicit DataServerType.
		/// </summary>
		public INNEROFFICENEWS(string ConnectionString):base(true,ConnectionString)
		{
			iniAllDBField();
		}
		public INNEROFFICENEWS(string connectionString,DataServerType DbType):base(true,connectionString,DbType)
		{
			iniAllDBField();
		}
		#endregion

		#region A.3 列表
		#region A.3.1 字段名表
		/// <summary>
		/// Both constants name the thirteen columns in index order: the first with SQL Server
		/// bracket quoting, the second with Oracle double quotes. The select statements further
		/// down spell the same lists out inline and do not read these constants, so a column change
		/// must be repeated in every copy.
		/// </summary>
		public const string AllFieldNamesOfSql="[ID0],[TITLE],[POSTER],[POSTERGROUPCODE],[POSTERDEPART],[POSTTIME],[ISAPPROVEED],[APPROVEGROUPCODE],[APPROVEDATE],[CONTENT],[UNUSED1],[UNUSED2],[UNUSED3]";
		public const string AllFieldNamesOfOra="\"ID0\",\"TITLE\",\"POSTER\",\"POSTERGROUPCODE\",\"POSTERDEPART\",\"POSTTIME\",\"ISAPPROVEED\",\"APPROVEGROUPCODE\",\"APPROVEDATE\",\"CONTENT\",\"UNUSED1\",\"UNUSED2\",\"UNUSED3\"";
		#endregion
		#region A.3.2 属性列表
        public static string TableName
        {
            // Static, and resolved by TblStruHelper.GetTableName on every read rather than
            // returning TblName directly, so the name it yields depends on that helper.
            get { return WebSysModule.TblStruHelper.GetTableName(TblName); }
        }
        public int DbFieldCount
		{
			// The hard-coded 13 must equal the length of m_FieldFlag, the size given to
			// m_AllDBField in iniAllDBField and the number of branches in each indexer. The int
			// indexer uses it for its bounds check, so valid indexes run from 0 to 12.
			get{ return 13; }
		}
		/// <summary>
		/// Returns the array built by iniAllDBField itself, not a copy, so a caller that writes
		/// into it changes the names every later reader sees.
		/// </summary>
		public string[] AllDBField
		{
			get	{ return m_AllDBField; }
		}
		
       
		/// <summary>
		/// 根据数据字段名称，读取或赋值该字段的实际数据值
		/// </summary>
		/// <exception cref="System.ArgumentNullException">
		///		如果<i>index</i>值是<see langword="null"/>，则抛出该异常
		///</exception>
		public Object this[string index]
		{
	
			// Each name is tested in turn with string.Compare, which is case-sensitive. Reading
			// "title" therefore matches no branch and returns null, just as an unknown name does.
			get
			{
				// A null name and an empty name are rejected the same way, before any comparison
				// runs.
				if ((index==null) || (index.Length==0)) 
					throw new System.ArgumentNullException("index");
				if (string.Compare(index,"ID0")==0) return m_ID0;
				if (string.Compare(index,"TITLE")==0) return m_TITLE;
				if (string.Compare(index,"POSTER")==0) return m_POSTER;
				if (string.Compare(index,"POSTERGROUPCODE")==0) return m_POSTERGROUPCODE;
				if (string.Compare(index,"POSTERDEPART")==0) return m_POSTERDEPART;
				if (string.Compare(index,"POSTTIME")==0) return m_POSTTIME;
				if (string.Compare(index,"ISAPPROVEED")==0) return m_ISAPPROVEED;
				if (string.Compare(index,"APPROVEGROUPCODE")==0) return m_APPROVEGROUPCODE;
				if (string.Compare(index,"APPROVEDATE")==0) return m_APPROVEDATE;
				if (string.Compare(index,"CONTENT")==0) return m_CONTENT;
				if (string.Compare(index,"UNUSED1")==0) return m_UNUSED1;
				if (string.Compare(index,"UNUSED2")==0) return m_UNUSED2;
				if (string.Compare(index,"UNUSED3")==0) return m_UNUSED3;
				// An unknown column name is not an error here. The caller gets the same null it
				// would get for a known field that holds no value.
				return null;
			}

			// The branches are independent ifs with no else. A name that matches nothing falls
			// through every test and the assignment is silently dropped.
			set
			{
				if ((index==null) || (index.Length==0)) 
					throw new System.ArgumentNullException("index");
				// ID0 has no property setter, so this branch writes m_ID0 directly and does not
				// raise m_FieldFlag[0]. Every other branch goes through its property, which
				// applies the length call, date validation and flag. Non-null values are stored as
				// their ToString text. For example, a DateTime passed for "POSTTIME" becomes its
				// current-culture text, which the POSTTIME setter then parses again.
				if (string.Compare(index,"ID0")==0) m_ID0=((value==null)?(null):(value.ToString())); 
				if (string.Compare(index,"TITLE")==0) TITLE=((value==null)?(null):(value.ToString())); 
				if (string.Compare(index,"POSTER")==0) POSTER=((value==null)?(null):(value.ToString())); 
				if (string.Compare(index,"POSTERGROUPCODE")==0) POSTERGROUPCODE=((value==null)?(null):(value.ToString())); 
				if (string.Compare(index,"POSTERDEPART")==0) POSTERDEPART=((value==null)?(null):(value.ToString())); 
				if (string.Compare(index,"POSTTIME")==0) POSTTIME=((value==null)?(null):(value.ToString())); 
				if (string.Compare(index,"ISAPPROVEED")==0) ISAPPROVEED=((value==null)?(null):(value.ToString())); 
				if (string.Compare(index,"APPROVEGROUPCODE")==0) APPROVEGROUPCODE=((value==null)?(null):(value.ToString())); 
				if (string.Compare(index,"APPROVEDATE")==0) APPROVEDATE=((value==null)?(null):(value.ToString())); 
				if (string.Compare(index,"CONTENT")==0) CONTENT=((value==null)?(null):(value.ToString())); 
				if (string.Compare(index,"UNUSED1")==0) UNUSED1=((value==null)?(null):(value.ToString())); 
				if (string.Compare(index,"UNUSED2")==0) UNUSED2=((value==null)?(null):(value.ToString())); 
				if (string.Compare(index,"UNUSED3")==0) UNUSED3=((value==null)?(null):(value.ToString())); 
			}
		}
		/// <summary>
		/// 根据数据字段顺序，读取或赋值该字段的实际数据值
		/// </summary>
		/// <exception cref="System.ArgumentNullException">
		///		如果<i>index</i>值为小于0或大于列总数，则抛出该异常
		///</exception>
		public Object this[int index]
		{
	
			// Gives positional access with the same column order as m_AllDBField. A loop from 0 to
			// DbFieldCount-1 therefore pairs each name with its value.
			get
			{
				// Only 0 through 12 pass; -1 or 13 throws before any field is read.
				if ((index<0)||(index>=DbFieldCount)) 
					throw new System.ArgumentNullException("index");
				if (index==0) return m_ID0;
				if (index==1) return m_TITLE;
				if (index==2) return m_POSTER;
				if (index==3) return m_POSTERGROUPCODE;
				if (index==4) return m_POSTERDEPART;
				if (index==5) return m_POSTTIME;
				if (index==6) return m_ISAPPROVEED;
				if (index==7) return m_APPROVEGROUPCODE;
				if (index==8) return m_APPROVEDATE;
				if (index==9) return m_CONTENT;
				if (index==10) return m_UNUSED1;
				if (index==11) return m_UNUSED2;
				if (index==12) return m_UNUSED3;
				return null;
			}
	
			// Follows the same routing as the string-keyed setter: index 0 writes m_ID0 directly
			// without raising a flag, and every other index goes through its property setter.
			set
			{
				if ((index<0)||(index>=DbFieldCount)) 
					throw new System.ArgumentNullException("index");
				if (index==0) m_ID0=((value==null)?(null):(value.ToString())); 
				if (index==1) TITLE=((value==null)?(null):(value.ToString())); 
				if (index==2) POSTER=((value==null)?(null):(value.ToString())); 
				if (index==3) POSTERGROUPCODE=((value==null)?(null):(value.ToString())); 
				if (index==4) POSTERDEPART=((value==null)?(null):(value.ToString())); 
				if (index==5) POSTTIME=((value==null)?(null):(value.ToString())); 
				if (index==6) ISAPPROVEED=((value==null)?(null):(value.ToString())); 
				if (index==7) APPROVEGROUPCODE=((value==null)?(null):(value.ToString())); 
				if (index==8) APPROVEDATE=((value==null)?(null):(value.ToString())); 
				if (index==9) CONTENT=((value==null)?(null):(value.ToString())); 
				if (index==10) UNUSED1=((value==null)?(null):(value.ToString())); 
				if (index==11) UNUSED2=((value==null)?(null):(value.ToString())); 
				if (index==12) UNUSED3=((value==null)?(null):(value.ToString())); 
			}
		}
		#endregion
		#endregion

		#region A.4 类成员变量定义
		/// <summary>
		/// Every column is held as a string, including the integer key and the two date columns.
		/// Null means the field takes no part in an insert. An empty string is written to the
		/// database as a literal null.
		/// </summary>
		private string m_ID0;
		private string m_TITLE;
		private string m_POSTER;
		private string m_POSTERGROUPCODE;
		private string m_POSTERDEPART;
		private string m_POSTTIME;
		private string m_ISAPPROVEED;
		private string m_APPROVEGROUPCODE;
		private string m_APPROVEDATE;
		private string m_CONTENT;
		private string m_UNUSED1;
		private string m_UNUSED2;
		private string m_UNUSED3;
		/// <summary>
		/// Holds one dirty flag per column, in the same index order as m_AllDBField. A setter
		/// raises a flag only when the new value differs from the stored one. UpdateOfSql and
		/// UpdateOfOra write only flagged, non-null fields, and both inserts and updates clear the
		/// flag of each field they include. FillArrayList writes the backing fields directly, so a
		/// freshly loaded object has every flag false.
		/// </summary>
		private bool[] m_FieldFlag=new bool[13];
		#endregion

		#region A.5 属性成员设定和取得的处理
		/// <summary>
        /// 获取 编号(主键)

		///			可设定 2008-04-07 15:57:18
		/// </summary>
        [TblFieldStru("REALNAME=ID0,CodeName=ID0,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=编号(主键)")]
        public string ID0
        {
			// Read-only. m_ID0 gets its value only from key generation in Save, the insert path's
			// auto-increment call, FillArrayList, or the indexers.
			get { return m_ID0 ; }
		}

		/// <summary>
        /// 获取或设置 文件标题

		///			可设定 2008-04-07 15:57:18
		/// </summary>
		[TblFieldStru("REALNAME=TITLE,CodeName=TITLE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=300,DefauleValue=,Remark=文件标题")]
        public string TITLE
        {
			get { return m_TITLE ; }
			set 
			{ 
				// The incoming value is compared with the stored one before the length call is
				// applied. Assigning the value already held, such as "abc" over "abc", leaves both
				// the field and flag 1 untouched, so an update skips the column.
				if (m_TITLE != value) 
				{
					// Stores what StringAnalyse.GetAbsSubstring returns for the value and 300.
					// That number matches FieldLength in the attribute and the VarChar size of the
					// TITLE parameter in all four insert and update builders.
					m_TITLE = StringAnalyse.GetAbsSubstring(value,300);
					// Index 1 is TITLE's position in m_AllDBField, and UpdateOfSql and UpdateOfOra
					// read the flag at that same index.
					m_FieldFlag[1]=true;
				}
			}

		}

		/// <summary>
        /// 获取或设置 发表人

		///			可设定 2008-04-07 15:57:18
		/// </summary>
		[TblFieldStru("REALNAME=POSTER,CodeName=POSTER,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=发表人")]
        public string POSTER
        {
			get { return m_POSTER ; }
			set 
			{ 
				// Follows the same pattern as TITLE: a changed value passes through
				// GetAbsSubstring with 50, the VarChar size used for POSTER in every command, and
				// raises flag 2.
				if (m_POSTER != value) 
				{
					m_POSTER = StringAnalyse.GetAbsSubstring(value,50);
					m_FieldFlag[2]=true;
				}
			}

		}

		/// <summary>
        /// 获取或设置 发布人机构代码

		///			可设定 2008-04-07 15:57:18
		/// </summary>
		[TblFieldStru("REALNAME=POSTERGROUPCODE,CodeName=POSTERGROUPCODE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=发布人机构代码")]
        public string POSTERGROUPCODE
        {
			get { return m_POSTERGROUPCODE ; }
			set 
			{ 
				// Uses length 50 and flag 3, matching POSTERGROUPCODE's parameter size and its
				// position in the column order.
				if (m_POSTERGROUPCODE != value) 
				{
					m_POSTERGROUPCODE = StringAnalyse.GetAbsSubstring(value,50);
					m_FieldFlag[3]=true;
				}
			}

		}

		/// <summary>
        /// 获取或设置 发布部门

		///			可设定 2008-04-07 15:57:18
		/// </summary>
		[TblFieldStru("REALNAME=POSTERDEPART,CodeName=POSTERDEPART,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=发布部门")]
        public string POSTERDEPART
        {
			get { return m_POSTERDEPART ; }
			set 
			{ 
				// Uses length 50 and flag 4, matching POSTERDEPART's parameter size and its
				// position in the column order.
				if (m_POSTERDEPART != value) 
				{
					m_POSTERDEPART = StringAnalyse.GetAbsSubstring(value,50);
					m_FieldFlag[4]=true;
				}
			}

		}

		/// <summary>
        /// 获取或设置 发表时间

		///			可设定 2008-04-07 15:57:18
		/// </summary>
        [TblFieldStru("REALNAME=POSTTIME,CodeName=POSTTIME,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=发表时间")]
        public string POSTTIME
        {
			get { return m_POSTTIME ; }
			set 
			{ 
				// Null and empty values skip validation, so a date can still be cleared. Any other
				// text must parse with Convert.ToDateTime under the current culture. If it fails,
				// the FormatException is replaced by one carrying
				// TblStruHelper.InvalidDateTimeExpress, and neither the field nor the flag
				// changes.
				if ((value!=null) && (value.Length>0))
				{
                    try
                    {
                        System.Convert.ToDateTime(value, System.Globalization.CultureInfo.CurrentCulture);
                    }
                    catch (FormatException)
                    {
                        throw new System.FormatException(TblStruHelper.InvalidDateTimeExpress);
                    }
				}
				// The parsed DateTime is discarded, so the string is stored exactly as given and
				// with no length call. That text is later bound to a DateTime parameter and
				// converted again by the provider.
				if (m_POSTTIME != value) 
				{
					m_POSTTIME = value;
					// Index 5 marks POSTTIME dirty. Assigning null also raises it when a value was
					// held before, but the update builders skip null fields.
					m_FieldFlag[5]=true;
				}
			}

		}

		/// <summary>
        /// 获取或设置 是否经过审核

		///			可设定 2008-04-07 15:57:18
		/// </summary>
		[TblFieldStru("REALNAME=ISAPPROVEED,CodeName=ISAPPROVEED,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=1,DefauleValue=,Remark=是否经过审核")]
        public string ISAPPROVEED
        {
			get { return m_ISAPPROVEED ; }
			set 
			{ 
				if (m_ISAPPROVEED != value) 
				{
					// Uses length 1, matching ISAPPROVEED's VarChar(1) parameters. The equality
					// test runs on the raw value before the length call, as in the other string
					// setters.
					m_ISAPPROVEED = StringAnalyse.GetAbsSubstring(value,1);
					m_FieldFlag[6]=true;
				}
			}

		}

		/// <summary>
        /// 获取或设置 审核人代码

		///			可设定 2008-04-07 15:57:18
		/// </summary>
		[TblFieldStru("REALNAME=APPROVEGROUPCODE,CodeName=APPROVEGROUPCODE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=审核人代码")]
        public string APPROVEGROUPCODE
        {
			get { return m_APPROVEGROUPCODE ; }
			set 
			{ 
				if (m_APPROVEGROUPCODE != value) 
				{
					// Uses length 50 and flag 7, matching APPROVEGROUPCODE's parameter size and
					// its position in the column order.
					m_APPROVEGROUPCODE = StringAnalyse.GetAbsSubstring(value,50);
					m_FieldFlag[7]=true;
				}
			}

		}

		/// <summary>
        /// 获取或设置 审核日期

		///			可设定 2008-04-07 16:02:46
		/// </summary>
        [TblFieldStru("REALNAME=APPROVEDATE,CodeName=APPROVEDATE,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=审核日期")]
        public string APPROVEDATE
        {
			get { return m_APPROVEDATE ; }
			set 
			{ 
				// Validates the same way as POSTTIME. Text that does not parse under the current
				// culture throws with TblStruHelper.InvalidDateTimeExpress before anything is
				// stored.
				if ((value!=null) && (value.Length>0))
				{
                    try
                    {
                        System.Convert.ToDateTime(value, System.Globalization.CultureInfo.CurrentCulture);
                    }
                    catch (FormatException)
                    {
                        throw new System.FormatException(TblStruHelper.InvalidDateTimeExpress);
                    }
				}
				if (m_APPROVEDATE != value) 
				{
					// Stores the text unchanged and raises flag 8, APPROVEDATE's position in the
					// column order.
					m_APPROVEDATE = value;
					m_FieldFlag[8]=true;
				}
			}

		}

		/// <summary>
        /// 获取或设置 内容

		///			可设定 2008-04-07 16:02:46
		/// </summary>
		[TblFieldStru("REALNAME=CONTENT,CodeName=CONTENT,AdoCode=129,CodeType=TEXT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=2147483647,DefauleValue=,Remark=内容")]
        public string CONTENT
        {
			get { return m_CONTENT ; }
			set 
			{ 
				// No length call is made for CONTENT. It is bound as SqlDbType.Text on SQL Server
				// and as OracleType.Clob on Oracle, and its attribute gives 2147483647 as the
				// length.
				if (m_CONTENT != value) 
				{
					m_CONTENT = value;
					m_FieldFlag[9]=true;
				}
			}

		}

		/// <summary>
        /// 获取或设置 备用一

		///			可设定 2008-04-07 16:02:46
		/// </summary>
		[TblFieldStru("REALNAME=UNUSED1,CodeName=UNUSED1,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=200,DefauleValue=,Remark=备用一")]
        public string UNUSED1
        {
			get { return m_UNUSED1 ; }
			set 
			{ 
				if (m_UNUSED1 != value) 
				{
					m_UNUSED1 = StringAnalyse.GetAbsSubstring(value,200);
					// UNUSED1, UNUSED2 and UNUSED3 all use length 200, matching their VarChar(200)
					// parameters; their flags are 10, 11 and 12.
					m_FieldFlag[10]=true;
				}
			}

		}

		/// <summary>
        /// 获取或设置 备用二

		///			可设定 2008-04-07 16:02:46
		/// </summary>
		[TblFieldStru("REALNAME=UNUSED2,CodeName=UNUSED2,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=200,DefauleValue=,Remark=备用二")]
        public string UNUSED2
        {
			get { return m_UNUSED2 ; }
			set 
			{ 
				if (m_UNUSED2 != value) 
				{
					m_UNUSED2 = StringAnalyse.GetAbsSubstring(value,200);
					m_FieldFlag[11]=true;
				}
			}

		}

		/// <summary>
        /// 获取或设置 备用三

		///			可设定 2008-04-07 16:02:46
		/// </summary>
		[TblFieldStru("REALNAME=UNUSED3,CodeName=UNUSED3,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=200,DefauleValue=,Remark=备用三")]
        public string UNUSED3
        {
			get { return m_UNUSED3 ; }
			set 
			{ 
				if (m_UNUSED3 != value) 
				{
					m_UNUSED3 = StringAnalyse.GetAbsSubstring(value,200);
					m_FieldFlag[12]=true;
				}
			}

		}
		#endregion

		#region A.7 表控制的数据操作处理
		#region A.7.0 系列简易操作的数据库操作方式
		/// <summary>
		/// Builds the name array that AllDBField exposes. Each position here is also the flag index
		/// and the int-indexer index for the same column, so the three must stay in step.
		/// </summary>
		private void iniAllDBField()
		{
			m_AllDBField=new string[DbFieldCount];
			m_AllDBField[0]="ID0";
			m_AllDBField[1]="TITLE";
			m_AllDBField[2]="POSTER";
			m_AllDBField[3]="POSTERGROUPCODE";
			m_AllDBField[4]="POSTERDEPART";
			m_AllDBField[5]="POSTTIME";
			m_AllDBField[6]="ISAPPROVEED";
			m_AllDBField[7]="APPROVEGROUPCODE";
			m_AllDBField[8]="APPROVEDATE";
			m_AllDBField[9]="CONTENT";
			m_AllDBField[10]="UNUSED1";
			m_AllDBField[11]="UNUSED2";
			m_AllDBField[12]="UNUSED3";
		}
		#endregion

		#region A.7.1 列表级数据操作
		/// <summary>
		/// 获取表记录ArrayList，筛选条件和数据库连接
		/// </summary>
		/// <exception cref="System.ArgumentNullException">
		///		如果<i>ConnectionString</i>值是<see langword="null"/>，则抛出该异常
		///</exception>
		public static ArrayList GetArrayListBy(INNEROFFICENEWS.TblStru Stru, string ConnectionString)
		{
			// Dispatches on the global ConfigInfo.DATASERVER_TYPE, not on any instance's server
			// type. A configured type other than SqlServer or Oracle returns null without a query.
			if (ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer) return GetArrayListSql(Stru,ConnectionString);
			if (ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle) return GetArrayListOra(Stru,ConnectionString);
			return null;
		}
		/// <summary>
		/// 获取表记录DataSet，筛选条件和数据库连接
		/// </summary>
		public static DataSet GetDataSetBy(INNEROFFICENEWS.TblStru Stru, string ConnectionString)
		{
			// Uses the same dispatch as the ArrayList form, but returns the DataSet filled by the
			// provider-specific method.
			if (ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer) return GetDataSetSql(Stru,ConnectionString);
			if (ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle) return GetDataSetOra(Stru,ConnectionString);
			return null;
		}

		/// <summary>
		/// 获取表记录ArrayList，筛选条件和行锁事务
		/// </summary>
		/// <exception cref="System.ArgumentNullException">
		///		如果<i>Tra</i>值是<see langword="null"/>，则抛出该异常
		///</exception>
		public static ArrayList GetArrayListBy(INNEROFFICENEWS.TblStru Stru,BaseTransaction Tra)
		{
			// A null wrapper returns null without touching the database. Otherwise Tra.Tra is cast
			// to the provider transaction that matches the configured server type. The cast throws
			// InvalidCastException if the wrapper holds the other provider's transaction.
			if (Tra==null) return null;
			if (ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer) return GetArrayListSql(Stru,(SqlTransaction)(Tra.Tra));
			if (ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle) return GetArrayListOra(Stru,(OracleTransaction)(Tra.Tra));
			return null;
		}

		/// <summary>
		/// 获取一个记录字段的值
		/// </summary>
		public static Object GetOneFieldBy(string ReturnField,INNEROFFICENEWS.TblStru Stru,BaseTransaction Tra)
		{
			if (Tra==null) return null;
			// The explicit (string)null selects the four-argument overload. That overload takes a
			// connection string and a transaction, and here the transaction supplies the
			// connection.
			if (ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer) return GetOneFieldSql(ReturnField,Stru,(string)null,(SqlTransaction)(Tra.Tra));
			if (ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle) return GetOneFieldOra(ReturnField,Stru,(string)null,(OracleTransaction)(Tra.Tra));
			return null;
		}
		/// <summary>
		/// 获取一个记录字段的值，筛选条件和数据库连接
		/// </summary>
		public static Object GetOneFieldBy(string ReturnField, INNEROFFICENEWS.TblStru Stru, string ConnectionString)
		{
			// Uses the connection string alone, so the scalar query runs outside any caller
			// transaction.
			if (ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer) return GetOneFieldSql(ReturnField,Stru,ConnectionString);
			if (ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle) return GetOneFieldOra(ReturnField,Stru,ConnectionString);
			return null;
		}

		/// <summary>
		/// 获取表记录DataSet，筛选条件和行锁事务
		/// </summary>
		public static DataSet GetDataSetBy(INNEROFFICENEWS.TblStru Stru,BaseTransaction Tra)
		{
			// Like the ArrayList transaction form, returns null for a null wrapper. On SQL Server
			// the DataSet query carries no updlock hint.
			if (Tra==null) return null;
			if (ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer) return GetDataSetSql(Stru,(SqlTransaction)(Tra.Tra));
			if (ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle) return GetDataSetOra(Stru,(OracleTransaction)(Tra.Tra));
			return null;
		}
		#endregion

		#region A.7.1.1. Sql级数据操作方式
		/// <summary>
		/// 获取表记录ArrayList，以Sql处理方式
		/// </summary>
		public static ArrayList GetArrayListSql(INNEROFFICENEWS.TblStru Stru, string ConnectionString)
		{
			// Selects all thirteen columns. The where clause is appended only when Stru is
			// non-null and its ParameterSQL has at least one character, so a null Stru or an empty
			// condition reads the whole table. ParameterSQL is concatenated as-is, and its
			// placeholders must match the names in Stru.Parameters.
			string sqlStr="select  [ID0],[TITLE],[POSTER],[POSTERGROUPCODE],[POSTERDEPART],[POSTTIME],[ISAPPROVEED],[APPROVEGROUPCODE],[APPROVEDATE],[CONTENT],[UNUSED1],[UNUSED2],[UNUSED3] from INNEROFFICENEWS ";
			if ((Stru!=null)&&(Stru.ParameterSQL!=null)&&(Stru.ParameterSQL.Length>0)) sqlStr = sqlStr + " where " + Stru.ParameterSQL;
			IDataParameter[] pResult = null;
			if (Stru!=null) pResult=Stru.Parameters;
			// Passes a null transaction so the helper works from the connection string.
			// FillArrayList closes the returned reader once all rows are copied.
			return FillArrayList(BaseDataHelper.ExecuteReaderOfSql(CommandType.Text,sqlStr,ConnectionString,(SqlTransaction)null,pResult) ,DataServerType.SqlServer);
		}
		/// <summary>
		/// 获取一个记录字段的值以Sql处理方式
		/// </summary>
		public static object GetOneFieldSql(string ReturnField, INNEROFFICENEWS.TblStru Stru, string ConnectionString)
		{
			// ReturnField is placed directly into the select list. The caller must pass one column
			// or expression written for the SQL Server dialect. The helper's scalar result is
			// returned as it comes back.
			string sqlStr="select " + ReturnField + " from INNEROFFICENEWS ";
			if ((Stru!=null)&&(Stru.ParameterSQL!=null)&&(Stru.ParameterSQL.Length>0)) sqlStr = sqlStr + " where " + Stru.ParameterSQL;
			IDataParameter[] pResult = null;
			if (Stru!=null) pResult=Stru.Parameters;
			return BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text,sqlStr,ConnectionString,(SqlTransaction)null,pResult);
		}

		/// <summary>
		/// 获取表记录DataSet，以Sql处理方式
		/// </summary>
		public static DataSet GetDataSetSql(INNEROFFICENEWS.TblStru Stru, string ConnectionString)
		{
			string sqlStr="select [ID0],[TITLE],[POSTER],[POSTERGROUPCODE],[POSTERDEPART],[POSTTIME],[ISAPPROVEED],[APPROVEGROUPCODE],[APPROVEDATE],[CONTENT],[UNUSED1],[UNUSED2],[UNUSED3] from INNEROFFICENEWS ";
			if ((Stru!=null)&&(Stru.ParameterSQL!=null)&&(Stru.ParameterSQL.Length>0)) sqlStr = sqlStr + " where " + Stru.ParameterSQL;
			IDataParameter[] pResult = null;
            if (Stru != null) pResult = Stru.Parameters;
            DataSet objD;
			// Passes TblName as the DataSet table name, so the result table is named after the raw
			// table. The transaction overload passes null in that position.
			BaseDataHelper.ExecuteQueryOfSql(out objD,CommandType.Text,sqlStr,ConnectionString,(SqlTransaction)null,TblName,pResult);

			return objD;
		}

		/// <summary>
		/// 获取表记录ArrayList，以Sql处理方式和行锁事务
		/// </summary>
		public static ArrayList GetArrayListSql(INNEROFFICENEWS.TblStru Stru, SqlTransaction Tra)
		{
			// The with (updlock) hint makes SQL Server take update locks on the rows read, held
			// until the transaction ends. Two transactions reading the same rows this way before
			// they save are serialized. Only this transaction ArrayList overload adds the hint.
			string sqlStr="select [ID0],[TITLE],[POSTER],[POSTERGROUPCODE],[POSTERDEPART],[POSTTIME],[ISAPPROVEED],[APPROVEGROUPCODE],[APPROVEDATE],[CONTENT],[UNUSED1],[UNUSED2],[UNUSED3] from INNEROFFICENEWS with (updlock) ";
			if ((Stru!=null)&&(Stru.ParameterSQL!=null)&&(Stru.ParameterSQL.Length>0)) sqlStr = sqlStr + " where " + Stru.ParameterSQL;
			IDataParameter[] pResult = null;
			if (Stru!=null) pResult=Stru.Parameters;
			return FillArrayList(BaseDataHelper.ExecuteReaderOfSql(CommandType.Text,sqlStr,(string)null,Tra,pResult) ,DataServerType.SqlServer);
		}
		/// <summary>
		/// 获取一个记录字段的值以Sql处理方式和行锁事务
		/// </summary>
		public static object GetOneFieldSql(string ReturnField, INNEROFFICENEWS.TblStru Stru, string ConnectionString, SqlTransaction SqlTra)
		{
			string sqlStr="select " + ReturnField + " from INNEROFFICENEWS ";
			if ((Stru!=null)&&(Stru.ParameterSQL!=null)&&(Stru.ParameterSQL.Length>0)) sqlStr = sqlStr + " where " + Stru.ParameterSQL;
			IDataParameter[] pResult = null;
			if (Stru!=null) pResult=Stru.Parameters;
			// Forwards both the connection string and the transaction, and leaves it to the helper
			// to choose which one supplies the connection.
			return BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text,sqlStr,ConnectionString,SqlTra,pResult);
		}

		/// <summary>
		/// 获取表记录DataSet，以Sql处理方式和行锁事务
		/// </summary>
		public static DataSet GetDataSetSql(INNEROFFICENEWS.TblStru Stru, SqlTransaction SqlTra)
		{
			string sqlStr="select [ID0],[TITLE],[POSTER],[POSTERGROUPCODE],[POSTERDEPART],[POSTTIME],[ISAPPROVEED],[APPROVEGROUPCODE],[APPROVEDATE],[CONTENT],[UNUSED1],[UNUSED2],[UNUSED3] from INNEROFFICENEWS ";
			if ((Stru!=null)&&(Stru.ParameterSQL!=null)&&(Stru.ParameterSQL.Length>0)) sqlStr = sqlStr + " where " + Stru.ParameterSQL;
			IDataParameter[] pResult = null;
            if (Stru != null) pResult = Stru.Parameters;
            DataSet objD;
			BaseDataHelper.ExecuteQueryOfSql(out objD,CommandType.Text,sqlStr,(string)null,SqlTra,(string)null,pResult);

			return objD;
		}
		#endregion

		#region A.7.1.2. Ora级数据操作方式
		/// <summary>
		/// 获取表记录ArrayList，以Ora处理方式
		/// </summary>
		public static ArrayList GetArrayListOra(INNEROFFICENEWS.TblStru Stru, string ConnectionString)
		{
			// The table is written as the quoted owner from ConfigInfo.ORACLE_DBOWNER followed by
			// the quoted table name. Quoted Oracle identifiers are case-sensitive, so the owner
			// setting must match the schema name's stored case exactly.
			string sqlStr="select " 
				+" \"ID0\""
				+",\"TITLE\""
				+",\"POSTER\""
				+",\"POSTERGROUPCODE\""
				+",\"POSTERDEPART\""
				+",\"POSTTIME\""
				+",\"ISAPPROVEED\""
				+",\"APPROVEGROUPCODE\""
				+",\"APPROVEDATE\""
				+",\"CONTENT\""
				+",\"UNUSED1\""
				+",\"UNUSED2\""
				+",\"UNUSED3\""
				+" from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"INNEROFFICENEWS\"";
			if ((Stru!=null)&&(Stru.ParameterSQL!=null)&&(Stru.ParameterSQL.Length>0)) sqlStr = sqlStr + " where " + Stru.ParameterSQL;
			IDataParameter[] pResult = null;
			if (Stru!=null) pResult=Stru.Parameters;
			// Marks the loaded objects with DataServerType.Oracle, which the instance Delete
			// overloads later pass to DeleteBase.
			return FillArrayList(BaseDataHelper.ExecuteReaderOfOra(CommandType.Text,sqlStr,ConnectionString,(OracleTransaction)null,pResult) ,DataServerType.Oracle);
		}
		/// <summary>
		/// 获取一个记录字段的值以Ora处理方式
		/// </summary>
		public static object GetOneFieldOra(string ReturnField, INNEROFFICENEWS.TblStru Stru, string ConnectionString)
		{
            // As with the SQL Server form, ReturnField goes into the select list unchanged and
            // must be written for Oracle, quoted to match column case where needed.
            string sqlStr = "select " + ReturnField + " from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"INNEROFFICENEWS\"";
			if ((Stru!=null)&&(Stru.ParameterSQL!=null)&&(Stru.ParameterSQL.Length>0)) sqlStr = sqlStr + " where " + Stru.ParameterSQL;
			IDataParameter[] pResult = null;
			if (Stru!=null) pResult=Stru.Parameters;
			return BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text,sqlStr,ConnectionString,(OracleTransaction)null,pResult);
		}

		/// <summary>
		/// 获取表记录DataSet，以Ora处理方式
		/// </summary>
		public static DataSet GetDataSetOra(INNEROFFICENEWS.TblStru Stru, string ConnectionString)
		{
			string sqlStr="select " 
				+" \"ID0\""
				+",\"TITLE\""
				+",\"POSTER\""
				+",\"POSTERGROUPCODE\""
				+",\"POSTERDEPART\""
				+",\"POSTTIME\""
				+",\"ISAPPROVEED\""
				+",\"APPROVEGROUPCODE\""
				+",\"APPROVEDATE\""
				+",\"CONTENT\""
				+",\"UNUSED1\""
				+",\"UNUSED2\""
				+",\"UNUSED3\""
				+" from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"INNEROFFICENEWS\"";
			if ((Stru!=null)&&(Stru.ParameterSQL!=null)&&(Stru.ParameterSQL.Length>0)) sqlStr = sqlStr + " where " + Stru.ParameterSQL;
			IDataParameter[] pResult = null;
            if (Stru != null) pResult = Stru.Parameters;
            DataSet objD;
			// Passes TblName as the DataSet table name, as the SQL Server connection-string form
			// does.
			BaseDataHelper.ExecuteQueryOfOra(out objD,CommandType.Text,sqlStr,ConnectionString,(OracleTransaction)null,TblName,pResult);
			
			return objD;
		}

		/// <summary>
		/// 获取表记录ArrayList，以Ora处理方式和行锁事务
		/// </summary>
		public static ArrayList GetArrayListOra(INNEROFFICENEWS.TblStru Stru, OracleTransaction Tra)
		{
			string sqlStr="select "
				+"\"ID0\""
				+",\"TITLE\""
				+",\"POSTER\""
				+",\"POSTERGROUPCODE\""
				+",\"POSTERDEPART\""
				+",\"POSTTIME\""
				+",\"ISAPPROVEED\""
				+",\"APPROVEGROUPCODE\""
				+",\"APPROVEDATE\""
				+",\"CONTENT\""
				+",\"UNUSED1\""
				+",\"UNUSED2\""
				+",\"UNUSED3\""
				+" from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"INNEROFFICENEWS\"";
			// FOR UPDATE is appended only together with a where clause. With a null Stru or an
			// empty ParameterSQL, the statement reads every row and takes no row locks.
			if ((Stru!=null)&&(Stru.ParameterSQL!=null)&&(Stru.ParameterSQL.Length>0)) sqlStr = sqlStr + " where " + Stru.ParameterSQL + "  FOR  UPDATE";
			IDataParameter[] pResult = null;
			if (Stru!=null) pResult=Stru.Parameters;
			// The rows are copied and the reader closed before returning, while the locks taken by
			// FOR UPDATE stay with OraTra until it ends.
			ArrayList arrObject=FillArrayList(BaseDataHelper.ExecuteReaderOfOra(CommandType.Text,sqlStr,(string)null,Tra,pResult),DataServerType.Oracle);
			return arrObject;
		}
		/// <summary>
		/// 获取一个记录字段的值以Ora处理方式和行锁事务
		/// </summary>
		public static object GetOneFieldOra(string ReturnField, INNEROFFICENEWS.TblStru Stru, string ConnectionString, OracleTransaction OraTra)
		{
            // Unlike the ArrayList transaction form, this scalar read adds no FOR UPDATE clause.
            string sqlStr = "select " + ReturnField + " from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"INNEROFFICENEWS\"";
			if ((Stru!=null)&&(Stru.ParameterSQL!=null)&&(Stru.ParameterSQL.Length>0)) sqlStr = sqlStr + " where " + Stru.ParameterSQL;
			IDataParameter[] pResult = null;
			if (Stru!=null) pResult=Stru.Parameters;
			return BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text,sqlStr,ConnectionString,OraTra,pResult);
		}

		/// <summary>
		/// 获取表记录DataSet，以Ora处理方式和行锁事务
		/// </summary>
		public static DataSet GetDataSetOra(INNEROFFICENEWS.TblStru Stru, OracleTransaction OraTra)
		{
			string sqlStr="select " 
				+" \"ID0\""
				+",\"TITLE\""
				+",\"POSTER\""
				+",\"POSTERGROUPCODE\""
				+",\"POSTERDEPART\""
				+",\"POSTTIME\""
				+",\"ISAPPROVEED\""
				+",\"APPROVEGROUPCODE\""
				+",\"APPROVEDATE\""
				+",\"CONTENT\""
				+",\"UNUSED1\""
				+",\"UNUSED2\""
				+",\"UNUSED3\""
				+" from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"INNEROFFICENEWS\"";
			if ((Stru!=null)&&(Stru.ParameterSQL!=null)&&(Stru.ParameterSQL.Length>0)) sqlStr = sqlStr + " where " + Stru.ParameterSQL;
			IDataParameter[] pResult = null;
            if (Stru != null) pResult = Stru.Parameters;
            DataSet objD;
			// Passes a null connection string and a null table name, so the transaction supplies
			// the connection and the DataSet table is given no explicit name by this call.
			BaseDataHelper.ExecuteQueryOfOra(out objD,CommandType.Text,sqlStr,(string)null,OraTra,(string)null,pResult);
			
			return objD;
		}
		#endregion

		#region A.7.1.3. FillArrayList数据操作方式
		/// <summary>
		/// Builds one new instance per row through the protected constructor and stamps it with
		/// dbType. Each column is copied by name through ToString. DBNull.ToString returns an empty
		/// string, so a database null loads as "" and not null. Date columns load as text formatted
		/// in the current culture. Fields are written directly, so no flags are raised and a
		/// following Save with no setter calls sends no update.
		/// </summary>
		private static ArrayList FillArrayList(IDataReader Reader,DataServerType dbType)
		{
			ArrayList arrObject=new ArrayList();
			try
			{
                INNEROFFICENEWS co;
				// Columns are looked up by name, so the select lists above must return these exact
				// column names. A missing column throws inside the loop and ends the read.
				while (Reader.Read()) 
				{
					co=new INNEROFFICENEWS();
					co.m_DataServerType=dbType;
					co.m_ID0=Reader["ID0"].ToString();
					co.m_TITLE=Reader["TITLE"].ToString();
					co.m_POSTER=Reader["POSTER"].ToString();
					co.m_POSTERGROUPCODE=Reader["POSTERGROUPCODE"].ToString();
					co.m_POSTERDEPART=Reader["POSTERDEPART"].ToString();
					co.m_POSTTIME=Reader["POSTTIME"].ToString();
					co.m_ISAPPROVEED=Reader["ISAPPROVEED"].ToString();
					co.m_APPROVEGROUPCODE=Reader["APPROVEGROUPCODE"].ToString();
					co.m_APPROVEDATE=Reader["APPROVEDATE"].ToString();
					co.m_CONTENT=Reader["CONTENT"].ToString();
					co.m_UNUSED1=Reader["UNUSED1"].ToString();
					co.m_UNUSED2=Reader["UNUSED2"].ToString();
					co.m_UNUSED3=Reader["UNUSED3"].ToString();
					arrObject.Add(co);
				}
			}
			catch
			{
				// Rethrows the original exception unchanged. The try exists so the finally block
				// closes the reader on every path.
				throw;
			}
			finally
			{
				// Closes the reader after all rows are read or after any failure, so callers never
				// receive an open reader.
				Reader.Close();
			}
			return arrObject;
		}
		#endregion

		#region A.7.2 表对象存取
		/// <summary>
		/// 保存对象，包括增加对象和修改数据库已有的对象
		/// </summary>
		public bool Save(string ConnectionString)
		{
			// Both single-argument overloads lead to the three-argument Save, passing null for
			// whichever argument they lack.
			return Save(ConnectionString,(WebTransaction)null);
		}
		/// <summary>
		/// 保存对象，包括增加对象和修改数据库已有的对象
		/// </summary>
		public bool Save(WebTransaction Tra)
		{
			return Save(null,Tra);
		}
		/// <summary>
		/// 保存对象，包括增加对象和修改数据库已有的对象
		/// </summary>
		public bool Save(string ConnectionString, WebTransaction Tra)
		{
			// A new record gets a key when m_ID0 is null and is then inserted; an existing one is
			// updated from its flagged fields. A null Tra leads to a null provider transaction,
			// and otherwise Tra.Tra is cast to the configured provider's type. For a configured
			// type that is neither server, intR stays 0 and Save returns false.
			int intR=0;
			if (ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
			{
				if (base.isNewRecord)
				{
					// Only a null key triggers generation. An empty-string key is kept, so on SQL
					// Server InsertSql writes a literal null for ID0, and on Oracle InsertOfOra
					// refuses the row and returns 0.
					if (m_ID0==null)
					{//是否自动增加列,
						// If the helper reports that ID0 is auto-increment, m_ID0 stays null.
						// InsertSql then takes the GetAotuAddColValue path and fills m_ID0 from
						// its return value.
						if (!BaseDataHelper.IsAotuAddColumSql(TblName,"ID0",ConnectionString, Tra))
						{
							// The next key comes from WebDataHelper.GetIntKeyNextValueSql and is
							// formatted with the current culture's NumberFormatInfo before being
							// stored as text.
							m_ID0=WebDataHelper.GetIntKeyNextValueSql(TblName,"ID0",ConnectionString,Tra).ToString(NumberFormatInfo.CurrentInfo);
						}
					}
					if (Tra == null)
						intR=InsertSql(ConnectionString,null);
					else
						intR=InsertSql(ConnectionString,(SqlTransaction)Tra.Tra);
				}
				else
				{
					if (Tra == null)
						intR=UpdateOfSql(ConnectionString,null);
					else
						intR=UpdateOfSql(ConnectionString,(SqlTransaction)Tra.Tra);
				}
			}
			else if (ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
			{
				if (base.isNewRecord)
				{
					if (m_ID0==null)
					{//是否自动增加列,
						// On Oracle, a sequence found for TblName takes priority. Its next value
						// becomes the key, and the generic next-value helper is used only when no
						// sequence exists.
						if (BaseDataHelper.IsHaveSequenceOra(TblName,ConnectionString, Tra))
						{
							m_ID0=BaseDataHelper.GetSEQColumNextValueOra(TblName, ConnectionString, Tra).ToString(NumberFormatInfo.CurrentInfo);
						}
						else
						{
							if (m_ID0==null)
							{
								m_ID0=WebDataHelper.GetIntKeyNextValueOra(TblName,"ID0",ConnectionString,Tra).ToString(NumberFormatInfo.CurrentInfo);
							}
						}
					}
					if (Tra == null)
						intR=InsertOfOra(ConnectionString,null);
					else
						intR=InsertOfOra(ConnectionString,(OracleTransaction)Tra.Tra);
				}
				else
				{
					if (Tra == null)
						intR=UpdateOfOra(ConnectionString,null);
					else
						intR=UpdateOfOra(ConnectionString,(OracleTransaction)Tra.Tra);
				}
			}

			// Cleared whatever intR holds. The next Save on this object takes the update path even
			// if the insert wrote no row.
			m_isNewRecord=false;
			// Returns true only when exactly one row was affected. Zero rows, such as an update
			// with no flagged field, return false, as would any count above one.
			return intR==1;
		}
		#endregion

		#region A.7.3 表物理删除
		/// <summary>
		/// Uses this instance's m_DataServerType, which FillArrayList sets when loading.
		/// m_ID0.ToString() throws NullReferenceException if the key is null, and an empty
		/// connection string throws ArgumentNullException before any call.
		/// </summary>
		public bool Delete(string ConnectionString)
		{
			if ((ConnectionString!=null)&&(ConnectionString.Length>0))
				return WebDataHelper.DeleteBase(m_DataServerType,ConnectionString,TblName,"ID0",m_ID0.ToString(),null);
			else
				throw new System.ArgumentNullException("ConnectionString");
		}
		/// <summary>
		/// Requires a transaction and passes a null connection string, so the delete runs inside
		/// Tra.
		/// </summary>
		public bool Delete(BaseTransaction Tra)
		{
			if (Tra==null) throw new System.ArgumentNullException("Tra");
			return WebDataHelper.DeleteBase(m_DataServerType,null,TblName,"ID0",m_ID0.ToString(),Tra);
		}
		/// <summary>
		/// Performs no argument checks and passes the ID0 property, which holds the same value as
		/// m_ID0.
		/// </summary>
		public bool Delete(string ConnectionString,BaseTransaction Tra)
		{
			return WebDataHelper.DeleteBase(m_DataServerType, ConnectionString,TblName,"ID0",ID0,Tra);
		}
		/// <summary>
		/// The static overloads pass no server type. They call a DeleteBase overload without that
		/// argument, with the key supplied as text.
		/// </summary>
		public static bool Delete(string ID0Value,string ConnectionString,BaseTransaction Tra)
		{
			return WebDataHelper.DeleteBase(ConnectionString,TblName,"ID0",ID0Value,Tra);
		}
		public static bool Delete(string ID0Value,string ConnectionString)
		{
			return WebDataHelper.DeleteBase(ConnectionString,TblName,"ID0",ID0Value,null);
		}
		#endregion

		#region A.7.4 表数据更新
		/// <summary>
		/// Builds the column list and the values list in step, one block per field in index order.
		/// Null fields are left out so the database supplies them. Non-empty fields become named
		/// parameters sized like their columns, and empty fields become a literal null. Each
		/// included field has its flag cleared before the command runs.
		/// </summary>
		private int InsertSql(string ConnectionString, SqlTransaction SqlTra)
		{
			string strS="insert into INNEROFFICENEWS (";
			string strV="Values(";
			SqlCommand objC=new SqlCommand();
			try
			{

				if ( m_ID0 != null )
				{
					if ( m_ID0.Length > 0 )
					{
						strS = strS + " [ID0],";
						strV = strV + "@ID0 ,";
						// The key text is bound to a SqlDbType.Int parameter. Conversion to an
						// integer happens when the command executes, so non-numeric text fails
						// there and not here.
						objC.Parameters.Add("@ID0",SqlDbType.Int).Value = m_ID0;
					}
					else
					{
						strS = strS + "[ID0] ,";
						strV = strV + "null ,";
					}
					m_FieldFlag[0]=false;
				}

				if ( m_TITLE != null )
				{
					if ( m_TITLE.Length > 0 )
					{
						strS = strS + " [TITLE],";
						strV = strV + "@TITLE ,";
						objC.Parameters.Add("@TITLE",SqlDbType.VarChar,300).Value = m_TITLE;
					}
					else
					{
						strS = strS + "[TITLE] ,";
						strV = strV + "null ,";
					}
					m_FieldFlag[1]=false;
				}

				if ( m_POSTER != null )
				{
					if ( m_POSTER.Length > 0 )
					{
						strS = strS + " [POSTER],";
						strV = strV + "@POSTER ,";
						objC.Parameters.Add("@POSTER",SqlDbType.VarChar,50).Value = m_POSTER;
					}
					else
					{
						strS = strS + "[POSTER] ,";
						strV = strV + "null ,";
					}
					m_FieldFlag[2]=false;
				}

				if ( m_POSTERGROUPCODE != null )
				{
					if ( m_POSTERGROUPCODE.Length > 0 )
					{
						strS = strS + " [POSTERGROUPCODE],";
						strV = strV + "@POSTERGROUPCODE ,";
						objC.Parameters.Add("@POSTERGROUPCODE",SqlDbType.VarChar,50).Value = m_POSTERGROUPCODE;
					}
					else
					{
						strS = strS + "[POSTERGROUPCODE] ,";
						strV = strV + "null ,";
					}
					m_FieldFlag[3]=false;
				}

				if ( m_POSTERDEPART != null )
				{
					if ( m_POSTERDEPART.Length > 0 )
					{
						strS = strS + " [POSTERDEPART],";
						strV = strV + "@POSTERDEPART ,";
						objC.Parameters.Add("@POSTERDEPART",SqlDbType.VarChar,50).Value = m_POSTERDEPART;
					}
					else
					{
						strS = strS + "[POSTERDEPART] ,";
						strV = strV + "null ,";
					}
					m_FieldFlag[4]=false;
				}

				if ( m_POSTTIME != null )
				{
					if ( m_POSTTIME.Length > 0 )
					{
						strS = strS + " [POSTTIME],";
						strV = strV + "@POSTTIME ,";
						objC.Parameters.Add("@POSTTIME",SqlDbType.DateTime).Value = m_POSTTIME;
					}
					else
					{
						strS = strS + "[POSTTIME] ,";
						strV = strV + "null ,";
					}
					m_FieldFlag[5]=false;
				}

				if ( m_ISAPPROVEED != null )
				{
					if ( m_ISAPPROVEED.Length > 0 )
					{
						strS = strS + " [ISAPPROVEED],";
						strV = strV + "@ISAPPROVEED ,";
						objC.Parameters.Add("@ISAPPROVEED",SqlDbType.VarChar,1).Value = m_ISAPPROVEED;
					}
					else
					{
						strS = strS + "[ISAPPROVEED] ,";
						strV = strV + "null ,";
					}
					m_FieldFlag[6]=false;
				}

				if ( m_APPROVEGROUPCODE != null )
				{
					if ( m_APPROVEGROUPCODE.Length > 0 )
					{
						strS = strS + " [APPROVEGROUPCODE],";
						strV = strV + "@APPROVEGROUPCODE ,";
						objC.Parameters.Add("@APPROVEGROUPCODE",SqlDbType.VarChar,50).Value = m_APPROVEGROUPCODE;
					}
					else
					{
						strS = strS + "[APPROVEGROUPCODE] ,";
						strV = strV + "null ,";
					}
					m_FieldFlag[7]=false;
				}

				if ( m_APPROVEDATE != null )
				{
					if ( m_APPROVEDATE.Length > 0 )
					{
						strS = strS + " [APPROVEDATE],";
						strV = strV + "@APPROVEDATE ,";
						objC.Parameters.Add("@APPROVEDATE",SqlDbType.DateTime).Value = m_APPROVEDATE;
					}
					else
					{
						strS = strS + "[APPROVEDATE] ,";
						strV = strV + "null ,";
					}
					m_FieldFlag[8]=false;
				}

				if ( m_CONTENT != null )
				{
					if ( m_CONTENT.Length > 0 )
					{
						strS = strS + " [CONTENT],";
						strV = strV + "@CONTENT ,";
						objC.Parameters.Add("@CONTENT",SqlDbType.Text).Value = m_CONTENT;
					}
					else
					{
						strS = strS + "[CONTENT] ,";
						strV = strV + "null ,";
					}
					m_FieldFlag[9]=false;
				}

				if ( m_UNUSED1 != null )
				{
					if ( m_UNUSED1.Length > 0 )
					{
						strS = strS + " [UNUSED1],";
						strV = strV + "@UNUSED1 ,";
						objC.Parameters.Add("@UNUSED1",SqlDbType.VarChar,200).Value = m_UNUSED1;
					}
					else
					{
						strS = strS + "[UNUSED1] ,";
						strV = strV + "null ,";
					}
					m_FieldFlag[10]=false;
				}

				if ( m_UNUSED2 != null )
				{
					if ( m_UNUSED2.Length > 0 )
					{
						strS = strS + " [UNUSED2],";
						strV = strV + "@UNUSED2 ,";
						objC.Parameters.Add("@UNUSED2",SqlDbType.VarChar,200).Value = m_UNUSED2;
					}
					else
					{
						strS = strS + "[UNUSED2] ,";
						strV = strV + "null ,";
					}
					m_FieldFlag[11]=false;
				}

				if ( m_UNUSED3 != null )
				{
					if ( m_UNUSED3.Length > 0 )
					{
						strS = strS + " [UNUSED3],";
						strV = strV + "@UNUSED3 ,";
						objC.Parameters.Add("@UNUSED3",SqlDbType.VarChar,200).Value = m_UNUSED3;
					}
					else
					{
						strS = strS + "[UNUSED3] ,";
						strV = strV + "null ,";
					}
					m_FieldFlag[12]=false;
				}

				// The statement prefix contains no comma, so the absence of one means every field
				// was null. The method returns 0 without calling the database, and Save then
				// reports false.
				if (strS.IndexOf(",",0)==-1) return 0;

				// Removes the trailing comma from each list and closes both parentheses. For
				// example, ID0 "7", TITLE "Hi", POSTER "" and the rest null give "insert into
				// INNEROFFICENEWS ( [ID0], [TITLE],[POSTER] )Values(@ID0 ,@TITLE ,null )".
				strS=strS.Substring(0,strS.Length-1) + ")";
				strS=strS + strV.Substring(0,strV.Length-1) +")";
				objC.CommandText=strS;

				int i = 0;
				// A key already present means an ordinary non-query. When m_ID0 is still null, the
				// auto-increment column supplies the key: GetAotuAddColValue fills i through its
				// out parameter and its return value becomes m_ID0.
				if (m_ID0 != null)
					i = BaseDataHelper.ExecuteNonQueryOfSql(objC,ConnectionString,SqlTra);
				else
				{
					m_ID0=BaseDataHelper.GetAotuAddColValue(out i,ConnectionString,SqlTra,objC);
				}
				return i;
			}
			finally
			{
				// Disposes the command whether the statement succeeds, returns early or throws.
				if (objC!=null) objC.Dispose();
			}
		}

		private int InsertOfOra(string ConnectionString, OracleTransaction OraTra)
		{
            // The Oracle insert requires a non-empty key and returns 0 otherwise. Save fills the
            // key only when it is null, so an object whose ID0 is "" is never inserted on Oracle.
            if ((m_ID0 == null) || (m_ID0.Length == 0)) return 0;

            string strS = "insert into " + ConfigInfo.ORACLE_DBOWNER + ".INNEROFFICENEWS (";
			string strV="Values(";
			OracleCommand objC=new OracleCommand();
			try
			{
				#region 准备数据操作
				if ( m_ID0 != null )
				{
					if ( m_ID0.Length > 0 )
					{
						strS = strS + " \"ID0\",";
						strV = strV + ":pID0 ,";
						// Oracle parameters are named with a p prefix and referenced as :pName in
						// the statement text. The key is bound as OracleType.Number from its text.
						objC.Parameters.Add("pID0",OracleType.Number).Value = m_ID0;
					}
					else
					{
						strS = strS + "\"ID0\" ,";
						strV = strV + " null ,";
					}
					m_FieldFlag[0]=false;
				}

				if ( m_TITLE != null )
				{
					if ( m_TITLE.Length > 0 )
					{
						strS = strS + " \"TITLE\",";
						strV = strV + ":pTITLE ,";
						objC.Parameters.Add("pTITLE",OracleType.VarChar,300).Value = m_TITLE;
					}
					else
					{
						strS = strS + "\"TITLE\" ,";
						strV = strV + " null ,";
					}
					m_FieldFlag[1]=false;
				}

				if ( m_POSTER != null )
				{
					if ( m_POSTER.Length > 0 )
					{
						strS = strS + " \"POSTER\",";
						strV = strV + ":pPOSTER ,";
						objC.Parameters.Add("pPOSTER",OracleType.VarChar,50).Value = m_POSTER;
					}
					else
					{
						strS = strS + "\"POSTER\" ,";
						strV = strV + " null ,";
					}
					m_FieldFlag[2]=false;
				}

				if ( m_POSTERGROUPCODE != null )
				{
					if ( m_POSTERGROUPCODE.Length > 0 )
					{
						strS = strS + " \"POSTERGROUPCODE\",";
						strV = strV + ":pPOSTERGROUPCODE ,";
						objC.Parameters.Add("pPOSTERGROUPCODE",OracleType.VarChar,50).Value = m_POSTERGROUPCODE;
					}
					else
					{
						strS = strS + "\"POSTERGROUPCODE\" ,";
						strV = strV + " null ,";
					}
					m_FieldFlag[3]=false;
				}

				if ( m_POSTERDEPART != null )
				{
					if ( m_POSTERDEPART.Length > 0 )
					{
						strS = strS + " \"POSTERDEPART\",";
						strV = strV + ":pPOSTERDEPART ,";
						objC.Parameters.Add("pPOSTERDEPART",OracleType.VarChar,50).Value = m_POSTERDEPART;
					}
					else
					{
						strS = strS + "\"POSTERDEPART\" ,";
						strV = strV + " null ,";
					}
					m_FieldFlag[4]=false;
				}

				if ( m_POSTTIME != null )
				{
					if ( m_POSTTIME.Length > 0 )
					{
						strS = strS + " \"POSTTIME\",";
						strV = strV + ":pPOSTTIME ,";
						objC.Parameters.Add("pPOSTTIME",OracleType.DateTime).Value = m_POSTTIME;
					}
					else
					{
						strS = strS + "\"POSTTIME\" ,";
						strV = strV + " null ,";
					}
					m_FieldFlag[5]=false;
				}

				if ( m_ISAPPROVEED != null )
				{
					if ( m_ISAPPROVEED.Length > 0 )
					{
						strS = strS + " \"ISAPPROVEED\",";
						strV = strV + ":pISAPPROVEED ,";
						objC.Parameters.Add("pISAPPROVEED",OracleType.VarChar,1).Value = m_ISAPPROVEED;
					}
					else
					{
						strS = strS + "\"ISAPPROVEED\" ,";
						strV = strV + " null ,";
					}
					m_FieldFlag[6]=false;
				}

				if ( m_APPROVEGROUPCODE != null )
				{
					if ( m_APPROVEGROUPCODE.Length > 0 )
					{
						strS = strS + " \"APPROVEGROUPCODE\",";
						strV = strV + ":pAPPROVEGROUPCODE ,";
						objC.Parameters.Add("pAPPROVEGROUPCODE",OracleType.VarChar,50).Value = m_APPROVEGROUPCODE;
					}
					else
					{
						strS = strS + "\"APPROVEGROUPCODE\" ,";
						strV = strV + " null ,";
					}
					m_FieldFlag[7]=false;
				}

				if ( m_APPROVEDATE != null )
				{
					if ( m_APPROVEDATE.Length > 0 )
					{
						strS = strS + " \"APPROVEDATE\",";
						strV = strV + ":pAPPROVEDATE ,";
						objC.Parameters.Add("pAPPROVEDATE",OracleType.DateTime).Value = m_APPROVEDATE;
					}
					else
					{
						strS = strS + "\"APPROVEDATE\" ,";
						strV = strV + " null ,";
					}
					m_FieldFlag[8]=false;
				}

				if ( m_CONTENT != null )
				{
					if ( m_CONTENT.Length > 0 )
					{
						strS = strS + " \"CONTENT\",";
						strV = strV + ":pCONTENT ,";
						// CONTENT is bound as OracleType.Clob with no size limit. The string
						// columns carry the same sizes as their SQL Server parameters.
						objC.Parameters.Add("pCONTENT",OracleType.Clob).Value = m_CONTENT;
					}
					else
					{
						strS = strS + "\"CONTENT\" ,";
						strV = strV + " null ,";
					}
					m_FieldFlag[9]=false;
				}

				if ( m_UNUSED1 != null )
				{
					if ( m_UNUSED1.Length > 0 )
					{
						strS = strS + " \"UNUSED1\",";
						strV = strV + ":pUNUSED1 ,";
						objC.Parameters.Add("pUNUSED1",OracleType.VarChar,200).Value = m_UNUSED1;
					}
					else
					{
						strS = strS + "\"UNUSED1\" ,";
						strV = strV + " null ,";
					}
					m_FieldFlag[10]=false;
				}

				if ( m_UNUSED2 != null )
				{
					if ( m_UNUSED2.Length > 0 )
					{
						strS = strS + " \"UNUSED2\",";
						strV = strV + ":pUNUSED2 ,";
						objC.Parameters.Add("pUNUSED2",OracleType.VarChar,200).Value = m_UNUSED2;
					}
					else
					{
						strS = strS + "\"UNUSED2\" ,";
						strV = strV + " null ,";
					}
					m_FieldFlag[11]=false;
				}

				if ( m_UNUSED3 != null )
				{
					if ( m_UNUSED3.Length > 0 )
					{
						strS = strS + " \"UNUSED3\",";
						strV = strV + ":pUNUSED3 ,";
						objC.Parameters.Add("pUNUSED3",OracleType.VarChar,200).Value = m_UNUSED3;
					}
					else
					{
						strS = strS + "\"UNUSED3\" ,";
						strV = strV + " null ,";
					}
					m_FieldFlag[12]=false;
				}

				// Here the column list always contains at least the key, so this early return
				// cannot fire once the key check above has passed.
				if (strS.IndexOf(",",0)==-1) return 0;

				strS=strS.Substring(0,strS.Length-1) + ")";
				strS=strS + strV.Substring(0,strV.Length-1) +")";
				objC.CommandText=strS;
				#endregion

				// Returns the provider's affected-row count, which Save compares with 1.
				int i = BaseDataHelper.ExecuteNonQueryOfOra(objC,ConnectionString,OraTra);;
				return i;
			}
			finally
			{
				if (objC!=null) objC.Dispose();
			}
		}

		/// <summary>
		/// Builds the SET list only from fields that are non-null and flagged. A flagged empty
		/// string becomes "= null", and a flagged null is skipped with its flag left raised, so
		/// assigning "" is the way to clear a column. Every flag it writes is cleared before the
		/// command runs, so if the statement then fails, a retried Save will not send those fields
		/// again.
		/// </summary>
		private int UpdateOfOra(string ConnectionString, OracleTransaction OraTra)
		{
			string strS="update " + ConfigInfo.ORACLE_DBOWNER + ".INNEROFFICENEWS Set";
			OracleCommand objC=new OracleCommand();
			try
			{
				#region 准备数据操作
				// m_FieldFlag is private, and no member of this class sets index 0 to true. ID0
				// therefore never enters the SET list and appears only in the where clause.
				if ( (m_ID0 !=null)&&(m_FieldFlag[0]))
				{
					if ( m_ID0.Length > 0 )
					{
						strS = strS + " \"ID0\" = :pID0,";
						objC.Parameters.Add("pID0",OracleType.Number).Value = m_ID0;
					}
					else
					{
						strS = strS + "\"ID0\" = null,";
					}
					m_FieldFlag[0]=false;
				}

				if ( (m_TITLE !=null)&&(m_FieldFlag[1]))
				{
					if ( m_TITLE.Length > 0 )
					{
						strS = strS + " \"TITLE\" = :pTITLE,";
						objC.Parameters.Add("pTITLE",OracleType.VarChar,300).Value = m_TITLE;
					}
					else
					{
						strS = strS + "\"TITLE\" = null,";
					}
					m_FieldFlag[1]=false;
				}

				if ( (m_POSTER !=null)&&(m_FieldFlag[2]))
				{
					if ( m_POSTER.Length > 0 )
					{
						strS = strS + " \"POSTER\" = :pPOSTER,";
						objC.Parameters.Add("pPOSTER",OracleType.VarChar,50).Value = m_POSTER;
					}
					else
					{
						strS = strS + "\"POSTER\" = null,";
					}
					m_FieldFlag[2]=false;
				}

				if ( (m_POSTERGROUPCODE !=null)&&(m_FieldFlag[3]))
				{
					if ( m_POSTERGROUPCODE.Length > 0 )
					{
						strS = strS + " \"POSTERGROUPCODE\" = :pPOSTERGROUPCODE,";
						objC.Parameters.Add("pPOSTERGROUPCODE",OracleType.VarChar,50).Value = m_POSTERGROUPCODE;
					}
					else
					{
						strS = strS + "\"POSTERGROUPCODE\" = null,";
					}
					m_FieldFlag[3]=false;
				}

				if ( (m_POSTERDEPART !=null)&&(m_FieldFlag[4]))
				{
					if ( m_POSTERDEPART.Length > 0 )
					{
						strS = strS + " \"POSTERDEPART\" = :pPOSTERDEPART,";
						objC.Parameters.Add("pPOSTERDEPART",OracleType.VarChar,50).Value = m_POSTERDEPART;
					}
					else
					{
						strS = strS + "\"POSTERDEPART\" = null,";
					}
					m_FieldFlag[4]=false;
				}

				if ( (m_POSTTIME !=null)&&(m_FieldFlag[5]))
				{
					if ( m_POSTTIME.Length > 0 )
					{
						strS = strS + " \"POSTTIME\" = :pPOSTTIME,";
						objC.Parameters.Add("pPOSTTIME",OracleType.DateTime).Value = m_POSTTIME;
					}
					else
					{
						strS = strS + "\"POSTTIME\" = null,";
					}
					m_FieldFlag[5]=false;
				}

				if ( (m_ISAPPROVEED !=null)&&(m_FieldFlag[6]))
				{
					if ( m_ISAPPROVEED.Length > 0 )
					{
						strS = strS + " \"ISAPPROVEED\" = :pISAPPROVEED,";
						objC.Parameters.Add("pISAPPROVEED",OracleType.VarChar,1).Value = m_ISAPPROVEED;
					}
					else
					{
						strS = strS + "\"ISAPPROVEED\" = null,";
					}
					m_FieldFlag[6]=false;
				}

				if ( (m_APPROVEGROUPCODE !=null)&&(m_FieldFlag[7]))
				{
					if ( m_APPROVEGROUPCODE.Length > 0 )
					{
						strS = strS + " \"APPROVEGROUPCODE\" = :pAPPROVEGROUPCODE,";
						objC.Parameters.Add("pAPPROVEGROUPCODE",OracleType.VarChar,50).Value = m_APPROVEGROUPCODE;
					}
					else
					{
						strS = strS + "\"APPROVEGROUPCODE\" = null,";
					}
					m_FieldFlag[7]=false;
				}

				if ( (m_APPROVEDATE !=null)&&(m_FieldFlag[8]))
				{
					if ( m_APPROVEDATE.Length > 0 )
					{
						strS = strS + " \"APPROVEDATE\" = :pAPPROVEDATE,";
						objC.Parameters.Add("pAPPROVEDATE",OracleType.DateTime).Value = m_APPROVEDATE;
					}
					else
					{
						strS = strS + "\"APPROVEDATE\" = null,";
					}
					m_FieldFlag[8]=false;
				}

				if ( (m_CONTENT !=null)&&(m_FieldFlag[9]))
				{
					if ( m_CONTENT.Length > 0 )
					{
						strS = strS + " \"CONTENT\" = :pCONTENT,";
						objC.Parameters.Add("pCONTENT",OracleType.Clob).Value = m_CONTENT;
					}
					else
					{
						strS = strS + "\"CONTENT\" = null,";
					}
					m_FieldFlag[9]=false;
				}

				if ( (m_UNUSED1 !=null)&&(m_FieldFlag[10]))
				{
					if ( m_UNUSED1.Length > 0 )
					{
						strS = strS + " \"UNUSED1\" = :pUNUSED1,";
						objC.Parameters.Add("pUNUSED1",OracleType.VarChar,200).Value = m_UNUSED1;
					}
					else
					{
						strS = strS + "\"UNUSED1\" = null,";
					}
					m_FieldFlag[10]=false;
				}

				if ( (m_UNUSED2 !=null)&&(m_FieldFlag[11]))
				{
					if ( m_UNUSED2.Length > 0 )
					{
						strS = strS + " \"UNUSED2\" = :pUNUSED2,";
						objC.Parameters.Add("pUNUSED2",OracleType.VarChar,200).Value = m_UNUSED2;
					}
					else
					{
						strS = strS + "\"UNUSED2\" = null,";
					}
					m_FieldFlag[11]=false;
				}

				if ( (m_UNUSED3 !=null)&&(m_FieldFlag[12]))
				{
					if ( m_UNUSED3.Length > 0 )
					{
						strS = strS + " \"UNUSED3\" = :pUNUSED3,";
						objC.Parameters.Add("pUNUSED3",OracleType.VarChar,200).Value = m_UNUSED3;
					}
					else
					{
						strS = strS + "\"UNUSED3\" = null,";
					}
					m_FieldFlag[12]=false;
				}

				// The prefix "Set" has no comma, so none means no field qualified. The method
				// returns 0 without calling the database, and Save reports false.
				if (strS.IndexOf(",",0)==-1) return 0;

				// For example, TITLE flagged as "A" and POSTER flagged as "" give "update
				// OWNER.INNEROFFICENEWS Set \"TITLE\" = :pTITLE,\"POSTER\" = null where \"ID0\" =
				// :pPKID0", where OWNER is ConfigInfo.ORACLE_DBOWNER.
				strS=strS.Substring(0,strS.Length-1);
				strS=strS + " where \"ID0\" = :pPKID0";
				// The key value is bound by AddWithValue from the current m_ID0, so the row
				// matched is the one whose ID0 equals this object's key text.
				objC.Parameters.AddWithValue(":pPKID0",m_ID0);
				objC.CommandText=strS;

				int i = BaseDataHelper.ExecuteNonQueryOfOra(objC,ConnectionString,OraTra);;
				return i;
				#endregion
			}
			finally
			{
				if (objC!=null) objC.Dispose();
			}
		}

		/// <summary>
		/// Follows the same rules as UpdateOfOra: only non-null flagged fields are written, an
		/// empty string becomes a null assignment, and flags are cleared while the statement is
		/// built, before it executes.
		/// </summary>
		private int UpdateOfSql(string ConnectionString, SqlTransaction SqlTra)
		{
			string strS="update INNEROFFICENEWS Set";
			SqlCommand objC=new SqlCommand();
			try
			{
				if ((m_ID0 !=null)&&(m_FieldFlag[0]))
				{
					if ( m_ID0.Length > 0 )
					{
						strS = strS + "  [ID0] = @ID0,";
						objC.Parameters.Add("@ID0" , SqlDbType.Int ).Value = m_ID0;
					}
					else
					{
						strS = strS + "[ID0] = null,";
					}
					m_FieldFlag[0]=false;
				}

				if ((m_TITLE !=null)&&(m_FieldFlag[1]))
				{
					if ( m_TITLE.Length > 0 )
					{
						strS = strS + "  [TITLE] = @TITLE,";
						objC.Parameters.Add("@TITLE" , SqlDbType.VarChar,300 ).Value = m_TITLE;
					}
					else
					{
						strS = strS + "[TITLE] = null,";
					}
					m_FieldFlag[1]=false;
				}

				if ((m_POSTER !=null)&&(m_FieldFlag[2]))
				{
					if ( m_POSTER.Length > 0 )
					{
						strS = strS + "  [POSTER] = @POSTER,";
						objC.Parameters.Add("@POSTER" , SqlDbType.VarChar,50 ).Value = m_POSTER;
					}
					else
					{
						strS = strS + "[POSTER] = null,";
					}
					m_FieldFlag[2]=false;
				}

				if ((m_POSTERGROUPCODE !=null)&&(m_FieldFlag[3]))
				{
					if ( m_POSTERGROUPCODE.Length > 0 )
					{
						strS = strS + "  [POSTERGROUPCODE] = @POSTERGROUPCODE,";
						objC.Parameters.Add("@POSTERGROUPCODE" , SqlDbType.VarChar,50 ).Value = m_POSTERGROUPCODE;
					}
					else
					{
						strS = strS + "[POSTERGROUPCODE] = null,";
					}
					m_FieldFlag[3]=false;
				}

				if ((m_POSTERDEPART !=null)&&(m_FieldFlag[4]))
				{
					if ( m_POSTERDEPART.Length > 0 )
					{
						strS = strS + "  [POSTERDEPART] = @POSTERDEPART,";
						objC.Parameters.Add("@POSTERDEPART" , SqlDbType.VarChar,50 ).Value = m_POSTERDEPART;
					}
					else
					{
						strS = strS + "[POSTERDEPART] = null,";
					}
					m_FieldFlag[4]=false;
				}

				if ((m_POSTTIME !=null)&&(m_FieldFlag[5]))
				{
					if ( m_POSTTIME.Length > 0 )
					{
						strS = strS + "  [POSTTIME] = @POSTTIME,";
						objC.Parameters.Add("@POSTTIME" , SqlDbType.DateTime ).Value = m_POSTTIME;
					}
					else
					{
						strS = strS + "[POSTTIME] = null,";
					}
					m_FieldFlag[5]=false;
				}

				if ((m_ISAPPROVEED !=null)&&(m_FieldFlag[6]))
				{
					if ( m_ISAPPROVEED.Length > 0 )
					{
						strS = strS + "  [ISAPPROVEED] = @ISAPPROVEED,";
						objC.Parameters.Add("@ISAPPROVEED" , SqlDbType.VarChar,1 ).Value = m_ISAPPROVEED;
					}
					else
					{
						strS = strS + "[ISAPPROVEED] = null,";
					}
					m_FieldFlag[6]=false;
				}

				if ((m_APPROVEGROUPCODE !=null)&&(m_FieldFlag[7]))
				{
					if ( m_APPROVEGROUPCODE.Length > 0 )
					{
						strS = strS + "  [APPROVEGROUPCODE] = @APPROVEGROUPCODE,";
						objC.Parameters.Add("@APPROVEGROUPCODE" , SqlDbType.VarChar,50 ).Value = m_APPROVEGROUPCODE;
					}
					else
					{
						strS = strS + "[APPROVEGROUPCODE] = null,";
					}
					m_FieldFlag[7]=false;
				}

				if ((m_APPROVEDATE !=null)&&(m_FieldFlag[8]))
				{
					if ( m_APPROVEDATE.Length > 0 )
					{
						strS = strS + "  [APPROVEDATE] = @APPROVEDATE,";
						objC.Parameters.Add("@APPROVEDATE" , SqlDbType.DateTime ).Value = m_APPROVEDATE;
					}
					else
					{
						strS = strS + "[APPROVEDATE] = null,";
					}
					m_FieldFlag[8]=false;
				}

				if ((m_CONTENT !=null)&&(m_FieldFlag[9]))
				{
					if ( m_CONTENT.Length > 0 )
					{
						strS = strS + "  [CONTENT] = @CONTENT,";
						objC.Parameters.Add("@CONTENT" , SqlDbType.Text ).Value = m_CONTENT;
					}
					else
					{
						strS = strS + "[CONTENT] = null,";
					}
					m_FieldFlag[9]=false;
				}

				if ((m_UNUSED1 !=null)&&(m_FieldFlag[10]))
				{
					if ( m_UNUSED1.Length > 0 )
					{
						strS = strS + "  [UNUSED1] = @UNUSED1,";
						objC.Parameters.Add("@UNUSED1" , SqlDbType.VarChar,200 ).Value = m_UNUSED1;
					}
					else
					{
						strS = strS + "[UNUSED1] = null,";
					}
					m_FieldFlag[10]=false;
				}

				if ((m_UNUSED2 !=null)&&(m_FieldFlag[11]))
				{
					if ( m_UNUSED2.Length > 0 )
					{
						strS = strS + "  [UNUSED2] = @UNUSED2,";
						objC.Parameters.Add("@UNUSED2" , SqlDbType.VarChar,200 ).Value = m_UNUSED2;
					}
					else
					{
						strS = strS + "[UNUSED2] = null,";
					}
					m_FieldFlag[11]=false;
				}

				if ((m_UNUSED3 !=null)&&(m_FieldFlag[12]))
				{
					if ( m_UNUSED3.Length > 0 )
					{
						strS = strS + "  [UNUSED3] = @UNUSED3,";
						objC.Parameters.Add("@UNUSED3" , SqlDbType.VarChar,200 ).Value = m_UNUSED3;
					}
					else
					{
						strS = strS + "[UNUSED3] = null,";
					}
					m_FieldFlag[12]=false;
				}

				// No comma means nothing was appended after "Set", and the method returns 0
				// without a database call.
				if (strS.IndexOf(",",0)==-1) return 0;

				strS=strS.Substring(0,strS.Length-1);
				// For example, only TITLE flagged as "A" gives "update INNEROFFICENEWS Set
				// [TITLE] = @TITLE where [ID0] = @pK_ID0". The key parameter is added separately
				// from the SET parameters.
				strS=strS + " where [ID0] = @pK_ID0";
				objC.Parameters.AddWithValue("@pK_ID0",m_ID0);
				objC.CommandText=strS;
                
				// Returns the affected-row count. Zero means no row had that key, and Save turns
				// it into false.
				int i = BaseDataHelper.ExecuteNonQueryOfSql(objC,ConnectionString,SqlTra);
				return i;
			}
			finally
			{
				if (objC!=null) objC.Dispose();
			}
		}
		#endregion
		#endregion
        #region A.8 查询条件生成结构
        /// <summary>
        /// 表的查询条件存储类
        /// </summary>
        public class TblStru : WebBaseTable.TblStru
        {
            /// <summary>
            /// Holds query conditions for the static reads. The dbType overload sets the server
            /// type that each setter passes to BaseTblStruHelper to pick the dialect. ParameterSQL,
            /// Parameters and m_Sql come from WebBaseTable.TblStru and are read by the query
            /// methods above.
            /// </summary>
            public TblStru() { }
            public TblStru(DataServerType dbType) : base(dbType) { }
            private string m_ID0;
            /// <summary>
            /// Every setter stores the value and appends to m_Sql whatever condition text
            /// BaseTblStruHelper returns for that field and value. Conditions accumulate on each
            /// assignment, so setting the same property twice appends twice. ID0 is treated as a
            /// string field here.
            /// </summary>
            [TblFieldStru("REALNAME=ID0,CodeName=ID0,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=编号(主键)")]
            public string ID0 { get { return m_ID0; } set { m_ID0 = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "ID0", value); } }
            private string m_TITLE;
            [TblFieldStru("REALNAME=TITLE,CodeName=TITLE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=300,DefauleValue=,Remark=文件标题")]
            public string TITLE { get { return m_TITLE; } set { m_TITLE = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "TITLE", value); } }
            private string m_POSTER;
            [TblFieldStru("REALNAME=POSTER,CodeName=POSTER,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=发表人")]
            public string POSTER { get { return m_POSTER; } set { m_POSTER = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "POSTER", value); } }
            private string m_POSTERGROUPCODE;
            [TblFieldStru("REALNAME=POSTERGROUPCODE,CodeName=POSTERGROUPCODE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=发布人机构代码")]
            public string POSTERGROUPCODE { get { return m_POSTERGROUPCODE; } set { m_POSTERGROUPCODE = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "POSTERGROUPCODE", value); } }
            private string m_POSTERDEPART;
            [TblFieldStru("REALNAME=POSTERDEPART,CodeName=POSTERDEPART,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=发布部门")]
            public string POSTERDEPART { get { return m_POSTERDEPART; } set { m_POSTERDEPART = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "POSTERDEPART", value); } }
            private string m_POSTTIME;
            /// <summary>
            /// POSTTIME and APPROVEDATE call GetQuerySqlOfDateTimeField, and every other property
            /// calls GetQuerySqlOfStringField. The condition text for dates therefore comes from a
            /// separate helper.
            /// </summary>
            [TblFieldStru("REALNAME=POSTTIME,CodeName=POSTTIME,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=发表时间")]
            public string POSTTIME { get { return m_POSTTIME; } set { m_POSTTIME = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfDateTimeField(this, m_DataServerType, "POSTTIME", value); } }
            private string m_ISAPPROVEED;
            [TblFieldStru("REALNAME=ISAPPROVEED,CodeName=ISAPPROVEED,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=1,DefauleValue=,Remark=是否经过审核")]
            public string ISAPPROVEED { get { return m_ISAPPROVEED; } set { m_ISAPPROVEED = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "ISAPPROVEED", value); } }
            private string m_APPROVEGROUPCODE;
            [TblFieldStru("REALNAME=APPROVEGROUPCODE,CodeName=APPROVEGROUPCODE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=审核人代码")]
            public string APPROVEGROUPCODE { get { return m_APPROVEGROUPCODE; } set { m_APPROVEGROUPCODE = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "APPROVEGROUPCODE", value); } }
            private string m_APPROVEDATE;
            [TblFieldStru("REALNAME=APPROVEDATE,CodeName=APPROVEDATE,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=审核日期")]
            public string APPROVEDATE { get { return m_APPROVEDATE; } set { m_APPROVEDATE = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfDateTimeField(this, m_DataServerType, "APPROVEDATE", value); } }
            private string m_UNUSED1;
            [TblFieldStru("REALNAME=UNUSED1,CodeName=UNUSED1,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=200,DefauleValue=,Remark=备用一")]
            public string UNUSED1 { get { return m_UNUSED1; } set { m_UNUSED1 = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "UNUSED1", value); } }
            private string m_UNUSED2;
            [TblFieldStru("REALNAME=UNUSED2,CodeName=UNUSED2,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=200,DefauleValue=,Remark=备用二")]
            public string UNUSED2 { get { return m_UNUSED2; } set { m_UNUSED2 = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "UNUSED2", value); } }
            private string m_UNUSED3;
            /// <summary>
            /// UNUSED3 is the last condition property. No CONTENT property is declared, so this
            /// class offers no way to filter on CONTENT.
            /// </summary>
            [TblFieldStru("REALNAME=UNUSED3,CodeName=UNUSED3,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=200,DefauleValue=,Remark=备用三")]
            public string UNUSED3 { get { return m_UNUSED3; } set { m_UNUSED3 = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "UNUSED3", value); } }
        }
        #endregion
    }
	#endregion
}
