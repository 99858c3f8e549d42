/*
 * Holds one row of the operation-log table as strings, one backing field per column, plus a
 * parallel array of change flags. Constructors fill m_AllDBField with the seven column names in
 * the order used by the integer indexer and the flag array. Property setters validate, size and
 * flag changed values. The name and integer indexers route writes through those setters, except
 * ID0, which is written directly. The save code reads and clears the flags, so only columns
 * changed since the last write are updated.
 */
#region using
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;

using TelraTix.DBBase;
using TelraTix.WebSysModule;


#endregion
namespace TelraTix.Components.DataTblCtrlLayer
{
	/// <summary>
	/// 类名: SYSOPERATIONLOG
	/// 描述:系统操作日志表
	/// </summary>
	public partial class SYSOPERATIONLOG : WebBaseTable, ITableControl
	{
		#region 构造函数
		/// <summary>
		/// Unquoted table name, used in the SQL text of both providers' statements and queries.
		/// </summary>
		protected const string TblName = "SYSOPERATIONLOG";
		/// <summary>
		/// AllFieldNames常量
		///</summary>
		public const string AllFieldNamesOfSql = "[ID0],[OPTDATE],[OPTMANNAME],[OPTMANCODE],[OPTDESCRIBE],[RESERVE1],[RESERVE2]";
		/// <summary>
		/// AllFieldNames常量
		/// </summary>
		public const string AllFieldNamesOfOra = "\"ID0\",\"OPTDATE\",\"OPTMANNAME\",\"OPTMANCODE\",\"OPTDESCRIBE\",\"RESERVE1\",\"RESERVE2\"";

		/// <summary>
		/// 构造函数
		/// </summary>
		protected SYSOPERATIONLOG() {
			// Parameterless form, used by FillArrayList; it only builds the field-name array.
			iniAllDBField();
		}
		
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="ConnectionString">连接字符串</param>
		public SYSOPERATIONLOG(string ConnectionString):base(true,ConnectionString)
		{
		    iniAllDBField();
		}
		
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="connectionString">连接字符串</param>
		/// <param name="DbType">服务器类型枚举</param>
		public SYSOPERATIONLOG(string connectionString, DataServerType DbType):base(true,connectionString, DbType)
		{
		    iniAllDBField();
		}
		
		#endregion
				
			
		#region 公共属性

		/// <summary>
		/// TableName
		/// </summary>
		public static string  TableName{ 
		     get { return TblStruHelper.GetTableName(TblName); } 
		}

		/// <summary>
		/// DBFieldCount
		/// </summary>
		public int DbFieldCount
		{
			// Fixed at 7. It sizes m_AllDBField and bounds the integer indexer, so a new column
			// means changing it together with m_FieldFlag and both indexers.
			get { return 7; }
		}

		/// <summary>
		/// DBField
		/// </summary>
		public string[] AllDBField
		{
			get { return m_AllDBField; }
		}

		/// <summary>
		/// 获得指定属性的值
		/// </summary>
		public object this[string index] 
		{
		    get
			{    
			    // Names are matched with string.Compare, which is case-sensitive, so "id0" matches
			    // nothing and the getter returns null.
			    if( (object)index ==null || index.Length==0 ) throw new ArgumentNullException("index");
				if( string.Compare( index, "ID0") == 0 )
					return m_ID0;
				if( string.Compare( index, "OPTDATE") == 0 )
					return m_OPTDATE;
				if( string.Compare( index, "OPTMANNAME") == 0 )
					return m_OPTMANNAME;
				if( string.Compare( index, "OPTMANCODE") == 0 )
					return m_OPTMANCODE;
				if( string.Compare( index, "OPTDESCRIBE") == 0 )
					return m_OPTDESCRIBE;
				if( string.Compare( index, "RESERVE1") == 0 )
					return m_RESERVE1;
				if( string.Compare( index, "RESERVE2") == 0 )
					return m_RESERVE2;
				return null;
			}
			set
			{	
			    if( (object)index ==null || index.Length==0 ) throw new ArgumentNullException("index");
			    // ID0 is assigned to its field directly without raising a flag, while the other
			    // names go through their property setters, which validate and mark the column
			    // changed. A null value for a required column therefore throws
			    // ArgumentNullException from the setter, and an unknown name is silently ignored.
			    if( string.Compare( index, "ID0") == 0 )
					m_ID0=(value==null)? null : value.ToString();
				if( string.Compare( index, "OPTDATE") == 0 )
					OPTDATE=(value==null)? null : value.ToString();
				if( string.Compare( index, "OPTMANNAME") == 0 )
					OPTMANNAME=(value==null)? null : value.ToString();
				if( string.Compare( index, "OPTMANCODE") == 0 )
					OPTMANCODE=(value==null)? null : value.ToString();
				if( string.Compare( index, "OPTDESCRIBE") == 0 )
					OPTDESCRIBE=(value==null)? null : value.ToString();
				if( string.Compare( index, "RESERVE1") == 0 )
					RESERVE1=(value==null)? null : value.ToString();
				if( string.Compare( index, "RESERVE2") == 0 )
					RESERVE2=(value==null)? null : value.ToString();
			}
		}

		/// <summary>
		/// 获得指定索引的值
		/// </summary>
		public object this[ int index ]
		{ 
			get 
			{
			    // Out-of-range positions throw ArgumentNullException; positions 0 to 6 follow the
			    // m_AllDBField order.
			    if( index < 0 || index >= this.DbFieldCount ) throw new ArgumentNullException("index");
			    if( index == 0 )	
			    		return m_ID0;
				if( index == 1 )	
			    		return m_OPTDATE;
				if( index == 2 )	
			    		return m_OPTMANNAME;
				if( index == 3 )	
			    		return m_OPTMANCODE;
				if( index == 4 )	
			    		return m_OPTDESCRIBE;
				if( index == 5 )	
			    		return m_RESERVE1;
				if( index == 6 )	
			    		return m_RESERVE2;
				return null;
			} 
			set 
			{ 
			    // Same routing as the name indexer: position 0 writes m_ID0 without raising its
			    // flag.
			    if( index < 0 || index >= this.DbFieldCount ) throw new ArgumentNullException("index");
			    if( index == 0 )	
			    		m_ID0=(value==null)? null : value.ToString();
				if( index == 1 )	
			    		OPTDATE=(value==null)? null : value.ToString();
				if( index == 2 )	
			    		OPTMANNAME=(value==null)? null : value.ToString();
				if( index == 3 )	
			    		OPTMANCODE=(value==null)? null : value.ToString();
				if( index == 4 )	
			    		OPTDESCRIBE=(value==null)? null : value.ToString();
				if( index == 5 )	
			    		RESERVE1=(value==null)? null : value.ToString();
				if( index == 6 )	
			    		RESERVE2=(value==null)? null : value.ToString();
			} 
		}
		
		/// <summary>
        /// ID0
        /// </summary>
		[TblFieldStruAttribute("REALNAME=ID0,CodeName=ID0,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=编号(主键)")]
		public string ID0
		{
			// Read-only here; the value is set by Save, the indexers or FillArrayList.
			get{ return m_ID0; }
		}
		/// <summary>
        /// OPTDATE
        /// </summary>
		[TblFieldStruAttribute("REALNAME=OPTDATE,CodeName=OPTDATE,AdoCode=135,CodeType=DATETIME,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=操作时间(非空)")]
		public string OPTDATE
		{
			get{ return m_OPTDATE; }
			set
			{
				// Null or empty is rejected. Otherwise the text must parse as a date in the
				// current culture, but the original string is stored, not a normalised date.
				if(  value != null && value.Length>0)
				{
					try
					{
						System.Convert.ToDateTime(value, System.Globalization.CultureInfo.CurrentCulture);
					}
					catch(System.FormatException)
					{
						throw new System.FormatException(TblStruHelper.InvalidDateTimeExpress);
					}
				}
				else
				{
					throw new System.ArgumentNullException("value");
				}    					
				// The flag is raised only on a real change, so reassigning the same text does not
				// add OPTDATE to the next update.
				if( m_OPTDATE != value )
				{
					m_OPTDATE = value;
					m_FieldFlag[1]=true;
				}
			}
		}
		/// <summary>
        /// OPTMANNAME
        /// </summary>
		[TblFieldStruAttribute("REALNAME=OPTMANNAME,CodeName=OPTMANNAME,AdoCode=129,CodeType=STRING,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=操作人姓名(非空)")]
		public string OPTMANNAME
		{
			get{ return m_OPTMANNAME; }
			set
			{  
				if(  value!=null && value.Length>0 ) 
				{ 
				}
				else
				{
					throw new System.ArgumentNullException("OPTMANNAME");
				}
			    if( m_OPTMANNAME != value )
				{					
					// The unchanged check compares the incoming text before it passes through
					// GetAbsSubstring with 50, the same size as the VarChar(50) parameter in the
					// builders.
					m_OPTMANNAME = StringAnalyse.GetAbsSubstring(value,50);
					m_FieldFlag[2]=true;
				}				
			}
		}
		/// <summary>
        /// OPTMANCODE
        /// </summary>
		[TblFieldStruAttribute("REALNAME=OPTMANCODE,CodeName=OPTMANCODE,AdoCode=129,CodeType=STRING,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=操作人机构代码(非空)")]
		public string OPTMANCODE
		{
			get{ return m_OPTMANCODE; }
			set
			{  
				if(  value!=null && value.Length>0 ) 
				{ 
				}
				else
				{
					throw new System.ArgumentNullException("OPTMANCODE");
				}
			    if( m_OPTMANCODE != value )
				{					
					// Same pattern as OPTMANNAME, with 50 matching the OPTMANCODE parameter size.
					m_OPTMANCODE = StringAnalyse.GetAbsSubstring(value,50);
					m_FieldFlag[3]=true;
				}				
			}
		}
		/// <summary>
        /// OPTDESCRIBE
        /// </summary>
		[TblFieldStruAttribute("REALNAME=OPTDESCRIBE,CodeName=OPTDESCRIBE,AdoCode=129,CodeType=STRING,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=2000,DefauleValue=,Remark=操作描述(非空)")]
		public string OPTDESCRIBE
		{
			get{ return m_OPTDESCRIBE; }
			set
			{  
				if(  value!=null && value.Length>0 ) 
				{ 
				}
				else
				{
					throw new System.ArgumentNullException("OPTDESCRIBE");
				}
			    if( m_OPTDESCRIBE != value )
				{					
					// 2000 matches the VarChar(2000) parameter used for this column in both
					// providers.
					m_OPTDESCRIBE = StringAnalyse.GetAbsSubstring(value,2000);
					m_FieldFlag[4]=true;
				}				
			}
		}
		/// <summary>
        /// RESERVE1
        /// </summary>
		[TblFieldStruAttribute("REALNAME=RESERVE1,CodeName=RESERVE1,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=备用1")]
		public string RESERVE1
		{
			get{ return m_RESERVE1; }
			set
			{  
			    // Optional column with no null or empty check. An empty string makes the next
			    // insert or update write a database null.
			    if( m_RESERVE1 != value )
				{					
					m_RESERVE1 = StringAnalyse.GetAbsSubstring(value,100);
					m_FieldFlag[5]=true;
				}				
			}
		}
		/// <summary>
        /// RESERVE2
        /// </summary>
		[TblFieldStruAttribute("REALNAME=RESERVE2,CodeName=RESERVE2,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=备用2")]
		public string RESERVE2
		{
			get{ return m_RESERVE2; }
			set
			{  
			    if( m_RESERVE2 != value )
				{					
					m_RESERVE2 = StringAnalyse.GetAbsSubstring(value,100);
					m_FieldFlag[6]=true;
				}				
			}
		}
		#endregion 
		private string m_ID0;//编号(主键)
		private string m_OPTDATE;//操作时间(非空)
		private string m_OPTMANNAME;//操作人姓名(非空)
		private string m_OPTMANCODE;//操作人机构代码(非空)
		private string m_OPTDESCRIBE;//操作描述(非空)
		private string m_RESERVE1;//备用1
		private string m_RESERVE2;//备用2
		/// <summary>
		/// One flag per column in m_AllDBField order; true means the value changed since the last
		/// insert or update.
		/// </summary>
		private bool[] m_FieldFlag=new bool[7];
		/// <summary>
        /// iniAllDBField
        /// </summary>
		private void iniAllDBField()
		{
			m_AllDBField = new string[DbFieldCount];
			m_AllDBField[0] = "ID0";
			m_AllDBField[1] = "OPTDATE";
			m_AllDBField[2] = "OPTMANNAME";
			m_AllDBField[3] = "OPTMANCODE";
			m_AllDBField[4] = "OPTDESCRIBE";
			m_AllDBField[5] = "RESERVE1";
			m_AllDBField[6] = "RESERVE2";
		}

	}
}
