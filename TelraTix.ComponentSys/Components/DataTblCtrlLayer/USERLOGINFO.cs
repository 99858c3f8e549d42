/*
 * Maps rows of the USERLOGINFO table onto an object that holds each of its twelve columns, keyed
 * by the integer column ID0, as a string. It reads and writes those rows on SQL Server or Oracle,
 * choosing the provider from ConfigInfo.DATASERVER_TYPE. The static query methods build a select
 * from the column-list constants plus an optional where clause and parameters taken from a nested
 * TblStru filter. They then turn the reader into USERLOGINFO objects through FillArrayList, or
 * return a DataSet or a single value. Property setters check or pass on values and raise a
 * per-column flag in m_FieldFlag. Save then builds either an insert from every non-null field or
 * an update from the flagged non-null fields, lowering the flags as it goes, and gets a key for a
 * new record before inserting.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Collections;

using TelraTix.DBBase;
using TelraTix.WebSysModule;


namespace TelraTix.Components.DataTblCtrlLayer
{
	
	/// <summary>
	///	Remarks:USERLOGINFO 数据库操作文件
	/// </summary>
	public class USERLOGINFO:WebBaseTable, ITableControl	
	{
		#region 构造时初始化继承实现部分的内容

		/// <summary>
		/// Unquoted table name used as the key for TblStruHelper.GetTableName, as the DataSet table
		/// name in the connection-string GetDataSet methods, and as the table argument to the key,
		/// sequence, auto-column and delete helpers. The SQL text in this class spells USERLOGINFO
		/// literally, so changing this constant does not change the statements.
		/// </summary>
		protected const string TblName="USERLOGINFO";

		/// <summary>
		/// Select list for SQL Server, in the same column order as iniAllDBField and the integer
		/// indexer. FillArrayList reads columns by name, not by position, so a new column must be
		/// added both here and there.
		/// </summary>
		public const String AllFieldNamesOfSql = @"[ID0],[USERID],[IP],[LINE],[LINEDATE],[PAGESIZE],[MESSAGETYPE],[SKIN],[FUNMENUEXPAND],[ATT1],[ATT2],[ATT3]";
		
		/// <summary>
		/// The same twelve columns for Oracle. The doubled quotes are verbatim-string escapes, so
		/// each name reaches the server double-quoted and is matched case-sensitively. Keep this
		/// list in step with the SQL Server list.
		/// </summary>
		public const String AllFieldNamesOfOra = @"""ID0"",""USERID"",""IP"",""LINE"",""LINEDATE"",""PAGESIZE"",""MESSAGETYPE"",""SKIN"",""FUNMENUEXPAND"",""ATT1"",""ATT2"",""ATT3""";
		
		/// <summary>
		/// 构造时初始化继承实现必要的内容
		/// </summary>
		protected USERLOGINFO()
		{
			// Every constructor fills m_AllDBField, so AllDBField is never read before it is set.
			// This parameterless constructor is the one FillArrayList uses for each row it loads.
			iniAllDBField();
		}
		
		/// <summary>
		/// Passes true and the connection string to the WebBaseTable constructor, then fills the
		/// field-name array like the other constructors.
		/// </summary>
		public USERLOGINFO(string ConnectionString):base(true,ConnectionString)
		{
			iniAllDBField();
		}
		
		/// <summary>
		/// Passes an explicit DataServerType to the base constructor. Save and the static query
		/// methods still pick the provider from ConfigInfo.DATASERVER_TYPE, while the instance
		/// Delete methods pass m_DataServerType on.
		/// </summary>
		public USERLOGINFO(string connectionString,TelraTix.DBBase.DataServerType DbType)
			: base(true, connectionString, DbType)
		{
			iniAllDBField();
		}
		
		/// <summary>
		/// 获取表名称，不含owner(用于数据库查询操作)。<br>
		/// </summary>
		public static string TableName
		{
			get
			{
				// Resolved on every read through TblStruHelper.GetTableName from the TblName
				// constant. Nothing else in this class reads it, because the SQL text names the
				// table directly.
				return TelraTix.WebSysModule.TblStruHelper.GetTableName(TblName);
			}
		}

		public int DbFieldCount
		{
			get
			{
				// Fixed at 12 to match the column lists, the m_FieldFlag array length and both
				// indexers. The integer indexer uses it as its upper bound, so adding a column
				// means raising this number and extending all of those together.
				return 12;
			}
		}

		public string[] AllDBField
		{
			get
			{
				// Returns the array that iniAllDBField built, not a copy. A caller that writes
				// into it changes the names that every later reader of this object sees.
				return m_AllDBField;
			}
		}


		/// <summary>
		/// Looks up a column by its exact name. CompareTo is case-sensitive, so "id0" matches
		/// nothing.
		/// </summary>
		public object this[string index] 
		{
			get
			{
				// A null or empty name throws ArgumentNullException, in the getter and the setter
				// alike.
				if(index == null ||index.Length == 0)throw new System.ArgumentNullException("index");
				if(index.CompareTo("ID0") == 0)return m_ID0;
				if(index.CompareTo("USERID") == 0)return m_USERID;
				if(index.CompareTo("IP") == 0)return m_IP;
				if(index.CompareTo("LINE") == 0)return m_LINE;
				if(index.CompareTo("LINEDATE") == 0)return m_LINEDATE;
				if(index.CompareTo("PAGESIZE") == 0)return m_PAGESIZE;
				if(index.CompareTo("MESSAGETYPE") == 0)return m_MESSAGETYPE;
				if(index.CompareTo("SKIN") == 0)return m_SKIN;
				if(index.CompareTo("FUNMENUEXPAND") == 0)return m_FUNMENUEXPAND;
				if(index.CompareTo("ATT1") == 0)return m_ATT1;
				if(index.CompareTo("ATT2") == 0)return m_ATT2;
				if(index.CompareTo("ATT3") == 0)return m_ATT3;
				// An unknown name falls through all twelve tests and yields null. The caller
				// cannot tell this apart from a known column whose value is null.
				return null;
			}
			// Each value is turned into text with ToString and passed through the matching
			// property setter, so that setter's check and change flag apply. For example,
			// assigning the int 25 to "PAGESIZE" stores "25" and raises m_FieldFlag[5]. An unknown
			// name is ignored without error.
			set
			{
				if(index == null ||index.Length == 0)throw new System.ArgumentNullException("index");
				// ID0 has no public setter, so the key is written straight to m_ID0 and no change
				// flag is raised. As a result, ID0 stays out of the SET clause of later updates.
				if(index.CompareTo("ID0") == 0) m_ID0 = (value == null ? null : value.ToString());
				if(index.CompareTo("USERID") == 0) USERID = (value == null ? null : value.ToString());
				if(index.CompareTo("IP") == 0) IP = (value == null ? null : value.ToString());
				if(index.CompareTo("LINE") == 0) LINE = (value == null ? null : value.ToString());
				if(index.CompareTo("LINEDATE") == 0) LINEDATE = (value == null ? null : value.ToString());
				if(index.CompareTo("PAGESIZE") == 0) PAGESIZE = (value == null ? null : value.ToString());
				if(index.CompareTo("MESSAGETYPE") == 0) MESSAGETYPE = (value == null ? null : value.ToString());
				if(index.CompareTo("SKIN") == 0) SKIN = (value == null ? null : value.ToString());
				if(index.CompareTo("FUNMENUEXPAND") == 0) FUNMENUEXPAND = (value == null ? null : value.ToString());
				if(index.CompareTo("ATT1") == 0) ATT1 = (value == null ? null : value.ToString());
				if(index.CompareTo("ATT2") == 0) ATT2 = (value == null ? null : value.ToString());
				if(index.CompareTo("ATT3") == 0) ATT3 = (value == null ? null : value.ToString());
			}
		}

		/// <summary>
		/// Positional form of the indexer. Position i refers to the same column as AllDBField[i].
		/// </summary>
		public object this[int index]
		{

			get
			{
				// Valid positions are 0 to DbFieldCount - 1, that is 0 to 11. Any other position
				// throws ArgumentNullException, so callers catching by exception type must catch
				// that one.
				if(index < 0 ||index >= DbFieldCount)throw new System.ArgumentNullException("index");
				// Positions follow the order of m_AllDBField, so this[i] and this[AllDBField[i]]
				// return the same value.
				if(index == 0)return m_ID0;
				if(index == 1)return m_USERID;
				if(index == 2)return m_IP;
				if(index == 3)return m_LINE;
				if(index == 4)return m_LINEDATE;
				if(index == 5)return m_PAGESIZE;
				if(index == 6)return m_MESSAGETYPE;
				if(index == 7)return m_SKIN;
				if(index == 8)return m_FUNMENUEXPAND;
				if(index == 9)return m_ATT1;
				if(index == 10)return m_ATT2;
				if(index == 11)return m_ATT3;
				return null;
			}
			set
			{
				if(index < 0 ||index >= DbFieldCount)throw new System.ArgumentNullException("index");
				// Uses the same conversion as the name-based setter: null stays null and anything
				// else becomes its ToString text. Position 0 writes m_ID0 without raising a flag.
				if(index == 0) m_ID0 = (value == null ? null : value.ToString());
				if(index == 1) USERID = (value == null ? null : value.ToString());
				if(index == 2) IP = (value == null ? null : value.ToString());
				if(index == 3) LINE = (value == null ? null : value.ToString());
				if(index == 4) LINEDATE = (value == null ? null : value.ToString());
				if(index == 5) PAGESIZE = (value == null ? null : value.ToString());
				if(index == 6) MESSAGETYPE = (value == null ? null : value.ToString());
				if(index == 7) SKIN = (value == null ? null : value.ToString());
				if(index == 8) FUNMENUEXPAND = (value == null ? null : value.ToString());
				if(index == 9) ATT1 = (value == null ? null : value.ToString());
				if(index == 10) ATT2 = (value == null ? null : value.ToString());
				if(index == 11) ATT3 = (value == null ? null : value.ToString());
			}
		}
		#endregion


		#region 字段成员

		/// <summary>
		/// Column values are held as strings whatever the database type. A null field was never set
		/// or was set to null. Rows loaded by FillArrayList hold an empty string where the database
		/// had NULL.
		/// </summary>
		private string m_ID0;
		private string m_USERID;
		private string m_IP;
		private string m_LINE;
		private string m_LINEDATE;
		private string m_PAGESIZE;
		private string m_MESSAGETYPE;
		private string m_SKIN;
		private string m_FUNMENUEXPAND;
		private string m_ATT1;
		private string m_ATT2;
		private string m_ATT3;

		/// <summary>
		/// One change flag per column, indexed as in m_AllDBField. A setter raises its flag when
		/// the stored value changes, and the insert and update builders lower the flags of the
		/// fields they put into a statement. Only the update builders read the flags to decide what
		/// to write.
		/// </summary>
		private Boolean[] m_FieldFlag=new Boolean[12];
		#endregion

		#region 定义表字段属性
		/// <summary>
		///	Remarks:
		/// </summary>
		[TelraTix.DBBase.TblFieldStruAttribute("REALNAME=ID0,CodeName=ID0,AdoCode=3,CodeType=INT,"
			+"IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,"
			+"DefauleValue=,Remark=")]
		public string ID0
		{
			get
			{
				// Read-only from outside. The key is set through either indexer, by FillArrayList,
				// by Save when it generates a value, or by InsertSql from GetAotuAddColValue.
				return m_ID0;
			}
			
		} //end property ID0
		
		/// <summary>
		///	Remarks:
		/// </summary>
		[TelraTix.DBBase.TblFieldStruAttribute("REALNAME=USERID,CodeName=USERID,AdoCode=3,CodeType=INT,"
			+"IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,"
			+"DefauleValue=,Remark=")]
		public string USERID
		{
			get
			{
				return m_USERID;
			}
			set
			{
				// Null and empty skip the numeric check. They behave differently later: an empty
				// string is written as SQL null, while a null field is left out of inserts and
				// updates.
				if(value != null && value.Length > 0)
				{
					try{
					// The parse result is thrown away; the call only decides whether the text is
					// kept. "0042" passes and is stored as "0042". "12a" (FormatException) and
					// "99999999999" (OverflowException, above Int32.MaxValue) are both replaced by
					// "0".
					System.Convert.ToInt32(value,System.Globalization.NumberFormatInfo.CurrentInfo);
					}
					catch(System.FormatException)
					{
						value="0";
					}
					catch(System.OverflowException)
					{value="0";}					
				}
				
				// The comparison runs after the replacement. Setting "abc" on a field that already
				// holds "0" therefore counts as no change and leaves the flag as it was.
				if(m_USERID != value)
				{
					m_USERID=value;
					// Index 1 matches USERID's position in m_AllDBField. Every setter's flag index
					// must match its column position, or the update builders will check the wrong
					// flag.
					m_FieldFlag[1]=true;
				}
			}
		} //end property USERID
		
		/// <summary>
		///	Remarks:
		/// </summary>
		[TelraTix.DBBase.TblFieldStruAttribute("REALNAME=IP,CodeName=IP,AdoCode=129,CodeType=STRING,"
			+"IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=256,"
			+"DefauleValue=,Remark=")]
		public string IP
		{
			get
			{
				return m_IP;
			}
			set
			{
				
				// The equality test uses the raw value, before GetAbsSubstring is applied. If
				// GetAbsSubstring alters a long value, setting that same long value again is seen
				// as a change and raises the flag again.
				if(m_IP != value)
				{
					// The limit passed here, 256, matches FieldLength in the attribute and the
					// VarChar size of @IP and pIP in the SQL builders. Change them together.
					m_IP=StringAnalyse.GetAbsSubstring(value, 256) ;
					m_FieldFlag[2]=true;
				}
			}
		} //end property IP
		
		/// <summary>
		///	Remarks:
		/// </summary>
		[TelraTix.DBBase.TblFieldStruAttribute("REALNAME=LINE,CodeName=LINE,AdoCode=129,CodeType=STRING,"
			+"IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=1,"
			+"DefauleValue=,Remark=")]
		public string LINE
		{
			get
			{
				return m_LINE;
			}
			set
			{
				
				if(m_LINE != value)
				{
					// LINE uses a limit of 1, the smallest of the text columns, matching VarChar
					// size 1 in the insert and update builders.
					m_LINE=StringAnalyse.GetAbsSubstring(value, 1) ;
					m_FieldFlag[3]=true;
				}
			}
		} //end property LINE
		
		/// <summary>
		///	Remarks:
		/// </summary>
		[TelraTix.DBBase.TblFieldStruAttribute("REALNAME=LINEDATE,CodeName=LINEDATE,AdoCode=135,CodeType=DATETIME,"
			+"IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,"
			+"DefauleValue=,Remark=")]
		public string LINEDATE
		{
			get
			{
				return m_LINEDATE;
			}
			set
			{
				// Null and empty skip the date check and are stored exactly as given.
				if(value != null && value.Length > 0)
				{
					try{
						// The text is parsed with the current culture only to check it. The
						// original text, not a normalized date, is what gets stored and later
						// given to the DateTime parameters in the insert and update builders.
						System.Convert.ToDateTime(value,System.Globalization.CultureInfo.CurrentCulture);
					}
					catch(System.FormatException)
					{
						// The integer setters fall back to "0", but a bad date throws
						// FormatException with the message TblStruHelper.InvalidDateTimeExpress.
						// The stored value and its flag stay unchanged. Only FormatException is
						// caught here; any other exception from the conversion propagates
						// unchanged.
						throw new FormatException(TelraTix.WebSysModule.TblStruHelper.InvalidDateTimeExpress);
					}					
				}
				
				if(m_LINEDATE != value)
				{
					m_LINEDATE=value;
					m_FieldFlag[4]=true;
				}
			}
		} //end property LINEDATE
		
		/// <summary>
		///	Remarks:列表分页大小
		/// </summary>
		[TelraTix.DBBase.TblFieldStruAttribute("REALNAME=PAGESIZE,CodeName=PAGESIZE,AdoCode=3,CodeType=INT,"
			+"IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,"
			+"DefauleValue=,Remark=列表分页大小")]
		public string PAGESIZE
		{
			get
			{
				return m_PAGESIZE;
			}
			set
			{
				// Follows the same integer rule as USERID. For example, "20 rows" fails to parse
				// and is stored as "0".
				if(value != null && value.Length > 0)
				{
					try{
					System.Convert.ToInt32(value,System.Globalization.NumberFormatInfo.CurrentInfo);
					}
					catch(System.FormatException)
					{
						value="0";
					}
					catch(System.OverflowException)
					{value="0";}					
				}
				
				if(m_PAGESIZE != value)
				{
					m_PAGESIZE=value;
					// Flag 5 is what lets UpdateOfSql and UpdateOfOra include PAGESIZE in the SET
					// clause.
					m_FieldFlag[5]=true;
				}
			}
		} //end property PAGESIZE
		
		/// <summary>
		///	Remarks:消息类型
		/// </summary>
		[TelraTix.DBBase.TblFieldStruAttribute("REALNAME=MESSAGETYPE,CodeName=MESSAGETYPE,AdoCode=3,CodeType=INT,"
			+"IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,"
			+"DefauleValue=,Remark=消息类型")]
		public string MESSAGETYPE
		{
			get
			{
				return m_MESSAGETYPE;
			}
			set
			{
				// Follows the same integer rule. "-3" passes with the current culture's negative
				// sign, while "3.0" raises FormatException and becomes "0".
				if(value != null && value.Length > 0)
				{
					try{
					System.Convert.ToInt32(value,System.Globalization.NumberFormatInfo.CurrentInfo);
					}
					catch(System.FormatException)
					{
						value="0";
					}
					catch(System.OverflowException)
					{value="0";}					
				}
				
				if(m_MESSAGETYPE != value)
				{
					m_MESSAGETYPE=value;
					m_FieldFlag[6]=true;
				}
			}
		} //end property MESSAGETYPE
		
		/// <summary>
		///	Remarks:皮肤
		/// </summary>
		[TelraTix.DBBase.TblFieldStruAttribute("REALNAME=SKIN,CodeName=SKIN,AdoCode=129,CodeType=STRING,"
			+"IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,"
			+"DefauleValue=,Remark=皮肤")]
		public string SKIN
		{
			get
			{
				return m_SKIN;
			}
			set
			{
				
				if(m_SKIN != value)
				{
					// SKIN uses a limit of 100, like ATT1 to ATT3, matching VarChar size 100 in
					// the insert and update builders.
					m_SKIN=StringAnalyse.GetAbsSubstring(value, 100) ;
					m_FieldFlag[7]=true;
				}
			}
		} //end property SKIN
		
		/// <summary>
		///	Remarks:默认展开功能（第二级）代码
		/// </summary>
		[TelraTix.DBBase.TblFieldStruAttribute("REALNAME=FUNMENUEXPAND,CodeName=FUNMENUEXPAND,AdoCode=129,CodeType=STRING,"
			+"IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=500,"
			+"DefauleValue=,Remark=默认展开功能（第二级）代码")]
		public string FUNMENUEXPAND
		{
			get
			{
				return m_FUNMENUEXPAND;
			}
			set
			{
				
				if(m_FUNMENUEXPAND != value)
				{
					// FUNMENUEXPAND is the widest text column at 500. That limit is repeated in
					// the VarChar sizes of both insert builders and both update builders.
					m_FUNMENUEXPAND=StringAnalyse.GetAbsSubstring(value, 500) ;
					m_FieldFlag[8]=true;
				}
			}
		} //end property FUNMENUEXPAND
		
		/// <summary>
		///	Remarks:备用1
		/// </summary>
		[TelraTix.DBBase.TblFieldStruAttribute("REALNAME=ATT1,CodeName=ATT1,AdoCode=129,CodeType=STRING,"
			+"IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,"
			+"DefauleValue=,Remark=备用1")]
		public string ATT1
		{
			get
			{
				return m_ATT1;
			}
			set
			{
				
				// Setting null stores null and raises the flag, but the update builders skip null
				// fields, so the column keeps its old database value. To write SQL null, assign an
				// empty string instead.
				if(m_ATT1 != value)
				{
					m_ATT1=StringAnalyse.GetAbsSubstring(value, 100) ;
					m_FieldFlag[9]=true;
				}
			}
		} //end property ATT1
		
		/// <summary>
		///	Remarks:备用2
		/// </summary>
		[TelraTix.DBBase.TblFieldStruAttribute("REALNAME=ATT2,CodeName=ATT2,AdoCode=129,CodeType=STRING,"
			+"IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,"
			+"DefauleValue=,Remark=备用2")]
		public string ATT2
		{
			get
			{
				return m_ATT2;
			}
			set
			{
				
				if(m_ATT2 != value)
				{
					// Flag 10 belongs to ATT2, the eleventh column in m_AllDBField.
					m_ATT2=StringAnalyse.GetAbsSubstring(value, 100) ;
					m_FieldFlag[10]=true;
				}
			}
		} //end property ATT2
		
		/// <summary>
		///	Remarks:备用3
		/// </summary>
		[TelraTix.DBBase.TblFieldStruAttribute("REALNAME=ATT3,CodeName=ATT3,AdoCode=129,CodeType=STRING,"
			+"IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,"
			+"DefauleValue=,Remark=备用3")]
		public string ATT3
		{
			get
			{
				return m_ATT3;
			}
			set
			{	
				if(m_ATT3 != value)
				{
					// Flag 11 belongs to ATT3, the last position and the upper bound the integer
					// indexer allows.
					m_ATT3=StringAnalyse.GetAbsSubstring(value, 100) ;
					m_FieldFlag[11]=true;
				}
			}
		} //end property ATT3
		#endregion

		#region  实现接口功能: ITableControl

		/// <summary>
		/// 初始化数据表的所有字段名称
		/// </summary>
		private void iniAllDBField()
		{
			// The array size comes from DbFieldCount. The names must stay in the order used by
			// m_FieldFlag, the integer indexer and the two column-list constants.
			m_AllDBField = new string[DbFieldCount];
			m_AllDBField[0] = "ID0";
			m_AllDBField[1] = "USERID";
			m_AllDBField[2] = "IP";
			m_AllDBField[3] = "LINE";
			m_AllDBField[4] = "LINEDATE";
			m_AllDBField[5] = "PAGESIZE";
			m_AllDBField[6] = "MESSAGETYPE";
			m_AllDBField[7] = "SKIN";
			m_AllDBField[8] = "FUNMENUEXPAND";
			m_AllDBField[9] = "ATT1";
			m_AllDBField[10] = "ATT2";
			m_AllDBField[11] = "ATT3";
		}


		/// <summary>
		/// 根据传入的查询结构，获取数组列表
		/// </summary>
		/// <param name="Stru">查询结构</param>
		/// <param name="ConnectionString">连接字符串</param>
		/// <returns>数组列表，查询出的结果</returns>
		public static System.Collections.ArrayList GetArrayListBy(USERLOGINFO.TblStru Stru,string ConnectionString)
		{
			// The provider is chosen from the global ConfigInfo.DATASERVER_TYPE. For any other
			// server type the method returns null rather than an empty list, so callers must test
			// for null.
			if(TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.SqlServer)
				return GetArrayListSql(Stru,ConnectionString);
			if(TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.Oracle)
				return GetArrayListOra(Stru,ConnectionString);
			return null;
		}

		/// <summary>
		/// 根据传入的查询结构，获取数据集（dataset）
		/// </summary>
		/// <param name="Stru">查询结构</param>
		/// <param name="ConnectionString">连接字符串</param>
		/// <returns>返回的数据集（dataset）</returns>
		public static System.Data.DataSet GetDataSetBy(USERLOGINFO.TblStru Stru,string ConnectionString)
		{
			// Uses the same dispatch as GetArrayListBy and gives null for any other server type.
			if(TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.SqlServer)
				return GetDataSetSql(Stru,ConnectionString);
			if(TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.Oracle)
				return GetDataSetOra(Stru,ConnectionString);
			return null;
		}

		/// <summary>
		/// 根据传入的查询结构，获取数组列表
		/// </summary>
		/// <param name="Stru"></param>
		/// <param name="Tra"></param>
		/// <returns></returns>
		public static System.Collections.ArrayList GetArrayListBy(USERLOGINFO.TblStru Stru,TelraTix.DBBase.BaseTransaction Tra)
		{
			// A null transaction returns null without querying. Otherwise Tra.Tra is cast to the
			// provider's transaction type, so it must hold a SqlTransaction under SQL Server and
			// an OracleTransaction under Oracle, or the cast throws InvalidCastException.
			if(Tra == null)
				return null;
			// The SQL Server transaction overload reads with an updlock hint, so the rows it
			// selects stay locked for update until that transaction ends.
			if(TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.SqlServer)
				return GetArrayListSql(Stru,(System.Data.SqlClient.SqlTransaction)Tra.Tra);
			// On Oracle the rows are locked with FOR UPDATE only when the filter produces a where
			// clause.
			if(TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.Oracle)
				return GetArrayListOra(Stru,(System.Data.OracleClient.OracleTransaction)Tra.Tra);
			return null;
		} 

		/// <summary>
		/// 得到某字段的值。
		/// </summary>
		/// <param name="Stru">结构</param>
		/// <param name="ReturnField">字段名称</param>
		/// <param name="Tra">事务</param>
		/// <returns>字段的值</returns>
		public static object GetOneFieldBy(string ReturnField,USERLOGINFO.TblStru Stru,TelraTix.DBBase.BaseTransaction Tra)
		{
			// A null transaction gives null. The connection string is passed as null, so only the
			// transaction is handed to the provider method.
			if(Tra == null)
				return null;
			if(TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.SqlServer)
				return GetOneFieldSql(ReturnField,Stru,null,(System.Data.SqlClient.SqlTransaction)Tra.Tra);
			if(TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.Oracle)
				return GetOneFieldOra(ReturnField,Stru,null,(System.Data.OracleClient.OracleTransaction)Tra.Tra);
			return null;
		}

		/// <summary>
		/// 得到某字段的值。
		/// </summary>
		/// <param name="Stru">结构</param>
		/// <param name="ReturnField">字段名称</param>
		/// <param name="ConnectionString">连接</param>
		/// <returns>字段的值</returns>
		public static object GetOneFieldBy(string ReturnField,USERLOGINFO.TblStru Stru,string ConnectionString)
		{
			// ReturnField is inserted into the select list as written, without brackets or quotes.
			// The caller must supply the exact column expression for the configured server.
			if(TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.SqlServer)
				return GetOneFieldSql(ReturnField,Stru,ConnectionString);
			if(TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.Oracle)
				return GetOneFieldOra(ReturnField,Stru,ConnectionString);
			return null;
		}

		/// <summary>
		/// 根据传入的查询结构，获取数据集（dataset）
		/// </summary>
		/// <param name="Stru"></param>
		/// <param name="Tra"></param>
		/// <returns></returns>
		public static System.Data.DataSet GetDataSetBy(USERLOGINFO.TblStru Stru,TelraTix.DBBase.BaseTransaction Tra)
		{
			// Follows the same null check and transaction cast rules as the transaction overload
			// of GetArrayListBy.
			if(Tra == null)
				return null;
			if(TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.SqlServer)
				return GetDataSetSql(Stru,(System.Data.SqlClient.SqlTransaction)Tra.Tra);
			if(TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.Oracle)
				return GetDataSetOra(Stru,(System.Data.OracleClient.OracleTransaction)Tra.Tra);
			return null;
		}
		

		#region SQLSERVER 数据库访问
				
		/// <summary>
		/// 根据传入的查询结构，获取数组列表
		/// </summary>
		/// <param name="Stru">传入的查询结构</param>
		/// <param name="ConnectionString">连接字符串</param>
		/// <returns>数组列表（arraylist）</returns>
		public static System.Collections.ArrayList GetArrayListSql(USERLOGINFO.TblStru Stru,string ConnectionString)
		{
			// The filter text from Stru.ParameterSQL is appended after where exactly as given. A
			// null Stru or an empty ParameterSQL leaves the where clause out, so every row is
			// returned.
			String Sql = "select  "+AllFieldNamesOfSql+" from USERLOGINFO ";
			if(Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				Sql += " where " + Stru.ParameterSQL;
			// Parameters come from the same TblStru, so the placeholders in ParameterSQL get their
			// values. With no Stru, null is passed.
			System.Data.IDataParameter[] parameters = null; 
			if(Stru != null)
				parameters = Stru.Parameters;
			
			// The typed null selects the SqlTransaction overload of ExecuteReaderOfSql.
			// FillArrayList reads and then closes the reader.
			return FillArrayList(TelraTix.DBBase.BaseDataHelper.ExecuteReaderOfSql(CommandType.Text,Sql,ConnectionString,(System.Data.SqlClient.SqlTransaction)null,parameters),TelraTix.DBBase.DataServerType.SqlServer);
		}

		/// <summary>
		/// 得到某字段的值，无则返回null.
		/// </summary>
		/// <param name="ReturnField">要返回的字段</param>
		/// <param name="Stru">查询结构</param>
		/// <param name="ConnectionString">连接</param>
		/// <returns> 如果没有这条记录，返回null</returns>
		public static object GetOneFieldSql(string ReturnField,USERLOGINFO.TblStru Stru,string ConnectionString)
		{
			// Only the requested expression is selected; the where clause is built the same way as
			// in the full-row queries.
			String Sql = "select " + ReturnField +" from USERLOGINFO ";
			if(Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				Sql += " where " + Stru.ParameterSQL;
			System.Data.IDataParameter[] parameters = null;
			if(Stru != null)
				parameters = Stru.Parameters;
			
			// Runs with the connection string and a typed null transaction, using the same
			// parameters taken from Stru.
			return TelraTix.DBBase.BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text,Sql,ConnectionString,(System.Data.SqlClient.SqlTransaction)null,parameters);

		}
		
		/// <summary>
		/// 根据传入的查询结构，获取数据集（dataset）
		/// </summary>
		/// <param name="Stru">传入的查询结构</param>
		/// <param name="ConnectionString">连接字符串</param>
		/// <returns>数据集（dataset）</returns>
		public static System.Data.DataSet GetDataSetSql(USERLOGINFO.TblStru Stru,string ConnectionString)
		{
			// Builds the same statement as GetArrayListSql but fills a DataSet instead of loading
			// objects.
			String Sql = "select "+AllFieldNamesOfSql+" from USERLOGINFO ";
			if(Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				Sql += " where " + Stru.ParameterSQL;
			System.Data.IDataParameter[] parameters = null; 
			if(Stru != null)
				parameters = Stru.Parameters;
			System.Data.DataSet ds ;
			// TblName is passed as the DataSet table name here, while the transaction overload
			// passes null for it.
			TelraTix.DBBase.BaseDataHelper.ExecuteQueryOfSql(out ds,CommandType.Text,Sql,ConnectionString,(System.Data.SqlClient.SqlTransaction)null,TblName,parameters);
			return ds;
		}

		/// <summary>
		/// 根据传入的查询结构，获取数组列表
		/// </summary>
		/// <param name="Stru">传入的查询结构</param>
		/// <param name="Tra">数据库事务</param>
		/// <returns>数组列表（arraylist）</returns>
		public static System.Collections.ArrayList GetArrayListSql(USERLOGINFO.TblStru Stru,System.Data.SqlClient.SqlTransaction Tra)
		{
		
			// The updlock table hint makes SQL Server take update locks on the rows read and hold
			// them until the surrounding transaction ends. The connection-string overloads and the
			// DataSet transaction overload read without it.
			String Sql = "select "+AllFieldNamesOfSql+" from USERLOGINFO with (updlock) ";
			
			if(Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				Sql += " where " + Stru.ParameterSQL;
			
			System.Data.IDataParameter[] parameters = null;
			if(Stru != null)
				parameters = Stru.Parameters;
			
			// The connection string is null here, and only the transaction is passed to
			// ExecuteReaderOfSql.
			return FillArrayList(TelraTix.DBBase.BaseDataHelper.ExecuteReaderOfSql(CommandType.Text,Sql,null,Tra,parameters),TelraTix.DBBase.DataServerType.SqlServer);

		}

		/// <summary>
		/// 得到某字段的值，无则返回null.
		/// </summary>
		/// <param name="ReturnField">要返回的字段</param>
		/// <param name="Stru">查询结构</param>
		/// <param name="ConnectionString">连接</param>
		/// <param name="SqlTra">数据库事务</param>
		/// <returns>无则返回null</returns>
		public static object GetOneFieldSql(string ReturnField,USERLOGINFO.TblStru Stru,string ConnectionString,System.Data.SqlClient.SqlTransaction SqlTra )
		{
			// Takes both a connection string and a transaction; GetOneFieldBy calls it with a null
			// connection string. No lock hint is added, unlike the ArrayList transaction overload.
			String Sql = "select " + ReturnField+ " from USERLOGINFO ";
			if(Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				Sql += " where " + Stru.ParameterSQL;
			System.Data.IDataParameter[] parameters = null;
			if(Stru != null)parameters = Stru.Parameters;
			
			return TelraTix.DBBase.BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text,Sql,ConnectionString,SqlTra,parameters);
		}


		/// <summary>
		/// 根据传入的查询结构，获取数据集（dataset）
		/// </summary>
		/// <param name="Stru">传入的查询结构</param>
		/// <param name="SqlTra">数据库事务</param>
		/// <returns>数据集（dataset）</returns>
		public static System.Data.DataSet GetDataSetSql(USERLOGINFO.TblStru Stru,System.Data.SqlClient.SqlTransaction SqlTra)
		{
			// Adds no updlock hint, so a DataSet read inside a transaction does not take update
			// locks the way GetArrayListSql's transaction overload does.
			String Sql = "select "+AllFieldNamesOfSql+" from USERLOGINFO ";
			if(Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				Sql += " where " + Stru.ParameterSQL;
			System.Data.IDataParameter[] parameters = null;
			if(Stru != null)parameters = Stru.Parameters;
			System.Data.DataSet ds;
			// The table-name argument is null here, whereas the connection-string overload passes
			// TblName.
			TelraTix.DBBase.BaseDataHelper.ExecuteQueryOfSql(out ds,CommandType.Text,Sql,null,SqlTra,null,parameters);
			return ds;
		}

		#endregion //SQLSERVER 数据库访问


		#region ORACLE 数据库访问

		/// <summary>
		/// 根据传入的查询结构，获取数组列表
		/// </summary>
		/// <param name="Stru">传入的查询结构</param>
		/// <param name="ConnectionString">连接字符串</param>
		/// <returns>数组列表（arraylist）</returns>
		public static System.Collections.ArrayList GetArrayListOra(USERLOGINFO.TblStru Stru,string ConnectionString)
		{
			// The owner and table are quoted, so Oracle matches them case-sensitively.
			// ConfigInfo.ORACLE_DBOWNER must be written in the exact case it has in the database.
			String Sql = "select  "+AllFieldNamesOfOra+" from \""+TelraTix.WebSysModule.ConfigInfo.ORACLE_DBOWNER+"\".\"USERLOGINFO\"";
			if(Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				Sql += " where " + Stru.ParameterSQL;
			System.Data.IDataParameter[] parameters = null; 
			if(Stru != null)
				parameters = Stru.Parameters;
			// Follows the same flow as the SQL Server version, but through ExecuteReaderOfOra, and
			// records the Oracle server type on each loaded object.
			return FillArrayList(TelraTix.DBBase.BaseDataHelper.ExecuteReaderOfOra(CommandType.Text,Sql,ConnectionString,(System.Data.OracleClient.OracleTransaction)null,parameters),TelraTix.DBBase.DataServerType.Oracle);
		}


		/// <summary>
		/// 得到某字段的值，无则返回null.
		/// </summary>
		/// <param name="ReturnField">要返回的字段</param>
		/// <param name="Stru">查询结构</param>
		/// <param name="ConnectionString">连接</param>
		/// <returns>无则返回null</returns>
		public static object GetOneFieldOra(string ReturnField,USERLOGINFO.TblStru Stru,string ConnectionString)
		{
			// ReturnField is not quoted while the owner and table are, so Oracle upper-cases an
			// unquoted column name before matching it.
			String Sql = "select " + ReturnField+ " from \""+TelraTix.WebSysModule.ConfigInfo.ORACLE_DBOWNER+"\".\"USERLOGINFO\"";
			if(Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				Sql += " where " + Stru.ParameterSQL;
			System.Data.IDataParameter[] parameters = null;
			if(Stru != null)parameters = Stru.Parameters;
			
			return TelraTix.DBBase.BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text,Sql,ConnectionString,(System.Data.OracleClient.OracleTransaction)null,parameters);
		}



		/// <summary>
		/// 根据传入的查询结构，获取数据集（dataset）
		/// </summary>
		/// <param name="Stru">传入的查询结构</param>
		/// <param name="ConnectionString">连接字符串</param>
		/// <returns>数据集（dataset）</returns>
		public static System.Data.DataSet GetDataSetOra(USERLOGINFO.TblStru Stru,string ConnectionString)
		{
			// Builds the same select as GetArrayListOra and fills a DataSet.
			String Sql = "select  "+AllFieldNamesOfOra+" from \""+TelraTix.WebSysModule.ConfigInfo.ORACLE_DBOWNER+"\".\"USERLOGINFO\"";
			if(Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				Sql += " where " + Stru.ParameterSQL;
			System.Data.IDataParameter[] parameters = null; 
			if(Stru != null)
				parameters = Stru.Parameters;
			System.Data.DataSet ds ;
			// Passes TblName as the DataSet table name, as the SQL Server connection-string
			// overload does.
			TelraTix.DBBase.BaseDataHelper.ExecuteQueryOfOra(out ds,CommandType.Text,Sql,ConnectionString,(System.Data.OracleClient.OracleTransaction)null,TblName,parameters);
			return ds;				
		}


		/// <summary>
		/// 根据传入的查询结构，获取数组列表
		/// </summary>
		/// <param name="Stru">传入的查询结构</param>
		/// <param name="Tra">数据库事务</param>
		/// <returns>数组列表（arraylist）</returns>
		public static System.Collections.ArrayList GetArrayListOra(USERLOGINFO.TblStru Stru,System.Data.OracleClient.OracleTransaction Tra)
		{
			String Sql = "select "+AllFieldNamesOfOra+" from \""+TelraTix.WebSysModule.ConfigInfo.ORACLE_DBOWNER+"\".\"USERLOGINFO\"";
			// FOR UPDATE is appended only together with a where clause; with no filter the rows
			// are read without locks. Oracle holds these row locks until the transaction commits
			// or rolls back.
			if(Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				Sql += " where " + Stru.ParameterSQL + "  FOR  UPDATE";
			System.Data.IDataParameter[] parameters = null;
			if(Stru != null)
				parameters = Stru.Parameters;
			System.Collections.ArrayList array=FillArrayList(TelraTix.DBBase.BaseDataHelper.ExecuteReaderOfOra(CommandType.Text,Sql,null,Tra,parameters),TelraTix.DBBase.DataServerType.Oracle);
			return array;
		}


		/// <summary>
		/// 得到某字段的值，无则返回null.
		/// </summary>
		/// <param name="ReturnField">要返回的字段</param>
		/// <param name="Stru">查询结构</param>
		/// <param name="ConnectionString">连接</param>
		/// <param name="OraTra">数据库事务</param>
		/// <returns>无则返回null</returns>
		public static object GetOneFieldOra(string ReturnField,USERLOGINFO.TblStru Stru,string ConnectionString,System.Data.OracleClient.OracleTransaction OraTra )
		{
			// Builds the same text as the connection-string overload, and forwards both the
			// connection string and the transaction.
			String Sql = "select " + ReturnField+ " from \""+TelraTix.WebSysModule.ConfigInfo.ORACLE_DBOWNER+"\".\"USERLOGINFO\"";
			if(Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				Sql += " where " + Stru.ParameterSQL;
			System.Data.IDataParameter[] parameters = null;
			if(Stru != null)parameters = Stru.Parameters;
			return TelraTix.DBBase.BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text,Sql,ConnectionString,OraTra,parameters);
		}


		/// <summary>
		/// 根据传入的查询结构，获取数据集（dataset）
		/// </summary>
		/// <param name="Stru">传入的查询结构</param>
		/// <param name="OraTra">数据库事务</param>
		/// <returns>数据集（dataset）</returns>
		public static System.Data.DataSet GetDataSetOra(USERLOGINFO.TblStru Stru,System.Data.OracleClient.OracleTransaction OraTra)
		{
			// Builds the same select as the other Oracle full-row queries, without FOR UPDATE.
			String Sql = "select  "+AllFieldNamesOfOra+" from \""+TelraTix.WebSysModule.ConfigInfo.ORACLE_DBOWNER+"\".\"USERLOGINFO\"";
			if(Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				Sql += " where " + Stru.ParameterSQL;
			System.Data.IDataParameter[] parameters = null;
			if(Stru != null)parameters = Stru.Parameters;
			System.Data.DataSet ds;
			// Passes null as the DataSet table name, like the SQL Server transaction overload.
			TelraTix.DBBase.BaseDataHelper.ExecuteQueryOfOra(out ds,CommandType.Text,Sql,null,OraTra,null,parameters);
			return ds;
		}


		#endregion //ORACLE 数据库访问


		#region 支持函数


		/// <summary>
		/// 从 Reader 加载数据返回数组
		/// </summary>
		/// <param name="Reader">System.Data.IDataReader</param>
		private static System.Collections.ArrayList FillArrayList(System.Data.IDataReader Reader,TelraTix.DBBase.DataServerType dbType)
		{
			// An empty result gives an empty list, never null.
			System.Collections.ArrayList array = new System.Collections.ArrayList();
			try
			{
				while(Reader.Read())
				{
				
					// Each row becomes a new object built with the protected parameterless
					// constructor.
					USERLOGINFO tmptbl = new USERLOGINFO();
					// Records which provider loaded the row; the instance Delete methods pass this
					// value on.
					tmptbl.m_DataServerType = dbType;
					// Private fields are written directly, bypassing the setters, so no check runs
					// and no change flag is raised; a later update writes only what the caller
					// changes afterwards. DBNull.ToString returns an empty string, so database
					// NULLs load as "" rather than null. Dates and numbers load as their ToString
					// text under the current culture.
					tmptbl.m_ID0 = Reader["ID0"].ToString();
					tmptbl.m_USERID = Reader["USERID"].ToString();
					tmptbl.m_IP = Reader["IP"].ToString();
					tmptbl.m_LINE = Reader["LINE"].ToString();
					tmptbl.m_LINEDATE = Reader["LINEDATE"].ToString();
					tmptbl.m_PAGESIZE = Reader["PAGESIZE"].ToString();
					tmptbl.m_MESSAGETYPE = Reader["MESSAGETYPE"].ToString();
					tmptbl.m_SKIN = Reader["SKIN"].ToString();
					tmptbl.m_FUNMENUEXPAND = Reader["FUNMENUEXPAND"].ToString();
					tmptbl.m_ATT1 = Reader["ATT1"].ToString();
					tmptbl.m_ATT2 = Reader["ATT2"].ToString();
					tmptbl.m_ATT3 = Reader["ATT3"].ToString();
				
					array.Add(tmptbl);
				}
			}
			catch
			{
				// Rethrows the original exception unchanged; the finally block still closes the
				// reader.
				throw;
			}
			finally
			{
				// The reader is closed whether or not reading succeeded, so callers never close it
				// themselves.
				Reader.Close();
			
			}
			return array;
		}


		#endregion

		#region 字段操作支持函数
		/// <summary>
		/// 更新或插入记录，使用提供的连接字符串。
		/// </summary>
		/// <returns>如果成功，返回True 否则返回False。</returns>		
		public bool Save(string ConnectionString)
		{
			// Passes a null transaction, so Save works from the connection string alone.
			return Save(ConnectionString,null);
		}

		
		/// <summary>
		/// 更新或插入记录，使用当前的数据连接和事务。
		/// </summary>
		/// <returns>如果成功，返回True 否则返回False。</returns>		
		public bool Save(WebTransaction Tra)
		{
			// Passes a null connection string and works through the transaction.
			return Save(null,Tra);
		}
		

		/// <summary>
		/// 更新或插入记录，使用提供的连接字符串和当前连接模式。当需要在事务中更新或插入记录时使用。
		/// </summary>
		/// <param name="ConnectionString">数据库连接字符串。</param>
		/// <param name="Tra">事务。</param>
		/// <returns>如果成功，返回True 否则返回False。</returns>		
		public bool Save(string ConnectionString,WebTransaction Tra)
		{
			// Stays 0 when the configured server type is neither SQL Server nor Oracle, or when a
			// builder finds nothing to write; either way Save returns false.
			int result = 0;
			// The branch follows ConfigInfo.DATASERVER_TYPE, not m_DataServerType. Tra.Tra must
			// hold the matching transaction type, or the casts below throw.
			if (ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.SqlServer)
			{
				//*************************** sqlserver数据库操作 ********

				//数据已经存在数据库里，更新数据库
				if (!base.isNewRecord)
				{
					//执行更新
					if(Tra == null)result = UpdateOfSql(ConnectionString,null);
					else result = UpdateOfSql(ConnectionString,(System.Data.SqlClient.SqlTransaction)Tra.Tra);
				}
				else//数据原本不存在,更新数据库，则插入数据
				{
					//将无值字段设置其缺省值
					if(m_ID0 == null) 
					{
						// A key is produced only when none was supplied. If IsAotuAddColumSql
						// returns true for ID0, m_ID0 stays null and InsertSql fills it from
						// GetAotuAddColValue during the insert. Otherwise
						// WebDataHelper.GetIntKeyNextValueSql supplies a value, formatted with the
						// current culture's number format, which is sent with the insert.
						if(!BaseDataHelper.IsAotuAddColumSql(TblName,"ID0",ConnectionString,Tra))
						{
							//自行查询获取值
							m_ID0 = WebDataHelper.GetIntKeyNextValueSql(TblName,"ID0",ConnectionString,Tra).ToString(System.Globalization.NumberFormatInfo.CurrentInfo);
						}
						
					}
					// On SQL Server the insert includes every non-null field, whatever its change
					// flag.
					if(Tra == null)result = InsertSql(ConnectionString,null);
					else result = InsertSql(ConnectionString,(System.Data.SqlClient.SqlTransaction)Tra.Tra);
				}
			}
			else
			{
				//*************************** oracle数据库操作 ********

				//调用执行插入或更新程序
				if(ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.Oracle)//针对oracle的数据进行的处理
				{
					//数据已经存在数据库里，更新数据库
					if (!base.isNewRecord)
					{
						//执行更新
						if(Tra == null)result = UpdateOfOra(ConnectionString,null);
						else result = UpdateOfOra(ConnectionString,(OracleTransaction)Tra.Tra);
					}
					else//数据原本不存在,更新数据库，则插入数据
					{
						//将无值字段设置其缺省值
						if(m_ID0 == null) 
						{
							// Oracle tries a sequence first: if IsHaveSequenceOra reports one for
							// the table, GetSEQColumNextValueOra supplies ID0; otherwise
							// GetIntKeyNextValueOra does. InsertOfOra will not run without ID0, so
							// this step must come before the insert.
							if(BaseDataHelper.IsHaveSequenceOra(TblName,ConnectionString,Tra))
							{
								m_ID0=BaseDataHelper.GetSEQColumNextValueOra(TblName,ConnectionString,Tra).ToString(System.Globalization.NumberFormatInfo.CurrentInfo);
							}
							else
							{
								if(m_ID0==null)
								{
									//自行查询获取值
									m_ID0=WebDataHelper.GetIntKeyNextValueOra(TblName,"ID0",ConnectionString,Tra).ToString(System.Globalization.NumberFormatInfo.CurrentInfo);
								}
							}
						}
					// A non-null, non-empty ID0 is required here: InsertOfOra returns 0 without
					// touching the database when m_ID0 is null or empty.
					if(Tra == null)result = InsertOfOra(ConnectionString,null);
						else result = InsertOfOra(ConnectionString,(OracleTransaction)Tra.Tra);
					}
				}
			}
			// Set to false after every call, including one where the count was not 1 or no
			// statement ran at all.
			m_isNewRecord = false;
			// True only when exactly one row was affected. For example, an update whose WHERE
			// matched no row returns 0, and Save returns false.
			return result == 1;
		}


		/// <summary>
		/// 删除记录，数据库连接字符串。
		/// </summary>
		/// <returns>如果成功，返回True 否则返回False。</returns>	
		public bool Delete(string ConnectionString)
		{
			// A null or empty connection string throws ArgumentNullException. m_ID0 must be set,
			// because ToString is called on it; a null key throws NullReferenceException before
			// any database call.
			if(ConnectionString != null && ConnectionString.Length > 0)
			{
				// Deletes by the ID0 column using the stored m_DataServerType and no transaction.
				return WebDataHelper.DeleteBase(m_DataServerType,ConnectionString,TblName,"ID0",m_ID0.ToString(),null);
			}
			else throw new System.ArgumentNullException("ConnectionString");
		}

		/// <summary>
		/// 删除记录，使用提供的事务。
		/// </summary>
		/// <returns>如果成功，返回True 否则返回False。</returns>	
		public bool Delete(TelraTix.DBBase.BaseTransaction Tra)
		{
			// Has the same key requirement; here the transaction is checked instead of the
			// connection string.
			if(Tra == null)throw new System.ArgumentNullException("Tra");
			return WebDataHelper.DeleteBase(m_DataServerType,null,TblName,"ID0",m_ID0.ToString(),Tra);
		}

		/// <summary>
		/// 删除记录，使用提供的事务及数据连接字符串。
		/// </summary>
		/// <returns>如果成功，返回True 否则返回False。</returns>		
		public bool Delete(string ConnectionString,TelraTix.DBBase.BaseTransaction Tra)
		{
			// Makes no argument checks. The ID0 property value is passed as is, null included, and
			// both the connection string and the transaction are forwarded.
			return WebDataHelper.DeleteBase(m_DataServerType,ConnectionString,TblName,"ID0",ID0,Tra);		
		
		}


		/// <summary>
		/// 根据传入的参数，删除记录，当前连接模式（使用连接字符串或事务）作为删除的条件。
		/// </summary>
		/// <param name="ID0Value">0值</param>
		/// <returns>如果成功，返回True 否则返回False。</returns>		
		public static  bool Delete(string ID0Value,string ConnectionString,TelraTix.DBBase.BaseTransaction Tra)
		{
			// Static form for deleting by key without loading a row. Unlike the instance methods,
			// it calls the DeleteBase overload that takes no server type.
			return  WebDataHelper.DeleteBase(ConnectionString,TblName,"ID0",ID0Value,Tra);
		}

		/// <summary>
		/// 根据传入的参数，删除记录，当前连接模式（使用连接字符串或事务）作为删除的条件。
		/// </summary>
		/// <param name="ID0Value">0值</param>
		/// <returns>如果成功，返回True 否则返回False。</returns>		
		public static bool Delete(string ID0Value,string ConnectionString)
		{
			// Same as the overload above with no transaction.
			return  WebDataHelper.DeleteBase(ConnectionString,TblName,"ID0",ID0Value,null);
		}




		#endregion

		#region 获取最新insert和update的SQL语句函数

		/// <summary>
		/// 插入记录SQL语句
		/// </summary>
		private int InsertSql(string ConnectionString,System.Data.SqlClient.SqlTransaction SqlTra)
		{
			// The column list and the value list are built side by side, one entry per non-null
			// field in column order. Each entry ends with a comma, and the last comma is cut off
			// below.
			string SqlInsert = "insert into USERLOGINFO ("; //生成插入SQL语句
			string SqlValues = "Values(";
			// The command is disposed in the finally block on every path, including the early
			// return.
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			try
			{	
				// A null field is left out of the statement entirely; an empty string becomes the
				// literal null; any other text becomes a named parameter. When m_ID0 is null, ID0
				// is left out and its value comes back from GetAotuAddColValue below.
				if(m_ID0 != null)
				{
					if(m_ID0.Length >0)
					{
							SqlInsert += " [ID0],";
							SqlValues += "@ID0 ,";
							// The key text is given unchanged to an Int-typed parameter; no
							// conversion happens in this method.
							cmd.Parameters.Add("@ID0",SqlDbType.Int).Value=m_ID0;
					}
					else
					{
						SqlInsert += "[ID0] ,";
						SqlValues += "null ,";
					}
					// Flags are lowered for each field included, so a later update sends only
					// fields changed after this insert.
					m_FieldFlag[0]=false;
				}
				if(m_USERID != null)
				{
					if(m_USERID.Length >0)
					{
							SqlInsert += " [USERID],";
							SqlValues += "@USERID ,";
							cmd.Parameters.Add("@USERID",SqlDbType.Int).Value=m_USERID;
					}
					else
					{
						SqlInsert += "[USERID] ,";
						SqlValues += "null ,";
					}
					m_FieldFlag[1]=false;
				}
				if(m_IP != null)
				{
					if(m_IP.Length >0)
					{
							SqlInsert += " [IP],";
							SqlValues += "@IP ,";
							cmd.Parameters.Add("@IP",SqlDbType.VarChar,256).Value=m_IP;
					}
					else
					{
						SqlInsert += "[IP] ,";
						SqlValues += "null ,";
					}
					m_FieldFlag[2]=false;
				}
				if(m_LINE != null)
				{
					if(m_LINE.Length >0)
					{
							SqlInsert += " [LINE],";
							SqlValues += "@LINE ,";
							cmd.Parameters.Add("@LINE",SqlDbType.VarChar,1).Value=m_LINE;
					}
					else
					{
						SqlInsert += "[LINE] ,";
						SqlValues += "null ,";
					}
					m_FieldFlag[3]=false;
				}
				if(m_LINEDATE != null)
				{
					if(m_LINEDATE.Length >0)
					{
							SqlInsert += " [LINEDATE],";
							SqlValues += "@LINEDATE ,";
							// The stored date text is given unchanged to a DateTime-typed
							// parameter.
							cmd.Parameters.Add("@LINEDATE",SqlDbType.DateTime).Value=m_LINEDATE;
					}
					else
					{
						SqlInsert += "[LINEDATE] ,";
						SqlValues += "null ,";
					}
					m_FieldFlag[4]=false;
				}
				if(m_PAGESIZE != null)
				{
					if(m_PAGESIZE.Length >0)
					{
							SqlInsert += " [PAGESIZE],";
							SqlValues += "@PAGESIZE ,";
							cmd.Parameters.Add("@PAGESIZE",SqlDbType.Int).Value=m_PAGESIZE;
					}
					else
					{
						SqlInsert += "[PAGESIZE] ,";
						SqlValues += "null ,";
					}
					m_FieldFlag[5]=false;
				}
				if(m_MESSAGETYPE != null)
				{
					if(m_MESSAGETYPE.Length >0)
					{
							SqlInsert += " [MESSAGETYPE],";
							SqlValues += "@MESSAGETYPE ,";
							cmd.Parameters.Add("@MESSAGETYPE",SqlDbType.Int).Value=m_MESSAGETYPE;
					}
					else
					{
						SqlInsert += "[MESSAGETYPE] ,";
						SqlValues += "null ,";
					}
					m_FieldFlag[6]=false;
				}
				if(m_SKIN != null)
				{
					if(m_SKIN.Length >0)
					{
							SqlInsert += " [SKIN],";
							SqlValues += "@SKIN ,";
							cmd.Parameters.Add("@SKIN",SqlDbType.VarChar,100).Value=m_SKIN;
					}
					else
					{
						SqlInsert += "[SKIN] ,";
						SqlValues += "null ,";
					}
					m_FieldFlag[7]=false;
				}
				if(m_FUNMENUEXPAND != null)
				{
					if(m_FUNMENUEXPAND.Length >0)
					{
							SqlInsert += " [FUNMENUEXPAND],";
							SqlValues += "@FUNMENUEXPAND ,";
							cmd.Parameters.Add("@FUNMENUEXPAND",SqlDbType.VarChar,500).Value=m_FUNMENUEXPAND;
					}
					else
					{
						SqlInsert += "[FUNMENUEXPAND] ,";
						SqlValues += "null ,";
					}
					m_FieldFlag[8]=false;
				}
				if(m_ATT1 != null)
				{
					if(m_ATT1.Length >0)
					{
							SqlInsert += " [ATT1],";
							SqlValues += "@ATT1 ,";
							cmd.Parameters.Add("@ATT1",SqlDbType.VarChar,100).Value=m_ATT1;
					}
					else
					{
						SqlInsert += "[ATT1] ,";
						SqlValues += "null ,";
					}
					m_FieldFlag[9]=false;
				}
				if(m_ATT2 != null)
				{
					if(m_ATT2.Length >0)
					{
							SqlInsert += " [ATT2],";
							SqlValues += "@ATT2 ,";
							cmd.Parameters.Add("@ATT2",SqlDbType.VarChar,100).Value=m_ATT2;
					}
					else
					{
						SqlInsert += "[ATT2] ,";
						SqlValues += "null ,";
					}
					m_FieldFlag[10]=false;
				}
				if(m_ATT3 != null)
				{
					if(m_ATT3.Length >0)
					{
							SqlInsert += " [ATT3],";
							SqlValues += "@ATT3 ,";
							cmd.Parameters.Add("@ATT3",SqlDbType.VarChar,100).Value=m_ATT3;
					}
					else
					{
						SqlInsert += "[ATT3] ,";
						SqlValues += "null ,";
					}
					m_FieldFlag[11]=false;
				}
				// The prefix contains no comma, so no comma means no field was added. Nothing runs
				// and 0 is returned, which makes Save return false.
				if(SqlInsert.IndexOf(",",0) == -1)return 0;
				// Drops the trailing comma and closes both lists. If only USERID "5" and IP "" are
				// non-null, the text becomes insert into USERLOGINFO ( [USERID],[IP]
				// )Values(@USERID ,null ).
				SqlInsert = SqlInsert.Substring(0,SqlInsert.Length-1) + ")";
				SqlInsert += SqlValues.Substring(0,SqlValues.Length-1) + ")";
				cmd.CommandText = SqlInsert;
				int result = 0;
				// With a key present, the insert runs as a plain non-query and its affected-row
				// count is returned.
				if(m_ID0!=null)result=BaseDataHelper.ExecuteNonQueryOfSql(cmd,ConnectionString,SqlTra);
				else
				{
					// Without a key, GetAotuAddColValue runs the command. Its return value becomes
					// m_ID0 and its out parameter becomes the count returned.
					m_ID0 = BaseDataHelper.GetAotuAddColValue(out result,ConnectionString,SqlTra,cmd);
				}
				return result;
			}//end try
			finally
			{
				if(cmd != null)cmd.Dispose();
			}
		}

		
		/// <summary>
		/// 插入记录SQL语句
		/// </summary>
		private int InsertOfOra(string ConnectionString,System.Data.OracleClient.OracleTransaction OraTra)
		{

			
			// Oracle inserts need a key: a null or empty m_ID0 returns 0 before any SQL is built.
			if(m_ID0 == null || m_ID0.Length==0)return 0;

			// Here the owner and table are unquoted, unlike in the select statements, so Oracle
			// matches them upper-cased; the column names that follow are quoted.
			string SqlInsert = "insert into " + TelraTix.WebSysModule.ConfigInfo.ORACLE_DBOWNER+".USERLOGINFO ("; //生成插入SQL语句
			string SqlValues = "Values(";
			System.Data.OracleClient.OracleCommand cmd = new System.Data.OracleClient.OracleCommand();
			try
			{	
				if(m_ID0 != null)
				{
					if(m_ID0.Length >0)
					{
							SqlInsert += " \"ID0\",";
							SqlValues += ":pID0 ,";
							// Oracle placeholders carry a colon in the SQL text (:pID0), but the
							// parameter is added under the name without it (pID0).
							cmd.Parameters.Add("pID0",OracleType.Number).Value=m_ID0;
					}
					else
					{
						SqlInsert += "\"ID0\" ,";
						SqlValues += " null ,";
					}
					m_FieldFlag[0]=false;
				}
				if(m_USERID != null)
				{
					if(m_USERID.Length >0)
					{
							SqlInsert += " \"USERID\",";
							SqlValues += ":pUSERID ,";
							cmd.Parameters.Add("pUSERID",OracleType.Number).Value=m_USERID;
					}
					else
					{
						SqlInsert += "\"USERID\" ,";
						SqlValues += " null ,";
					}
					m_FieldFlag[1]=false;
				}
				if(m_IP != null)
				{
					if(m_IP.Length >0)
					{
							SqlInsert += " \"IP\",";
							SqlValues += ":pIP ,";
							cmd.Parameters.Add("pIP",OracleType.VarChar,256).Value=m_IP;
					}
					else
					{
						SqlInsert += "\"IP\" ,";
						SqlValues += " null ,";
					}
					m_FieldFlag[2]=false;
				}
				if(m_LINE != null)
				{
					if(m_LINE.Length >0)
					{
							SqlInsert += " \"LINE\",";
							SqlValues += ":pLINE ,";
							cmd.Parameters.Add("pLINE",OracleType.VarChar,1).Value=m_LINE;
					}
					else
					{
						SqlInsert += "\"LINE\" ,";
						SqlValues += " null ,";
					}
					m_FieldFlag[3]=false;
				}
				if(m_LINEDATE != null)
				{
					if(m_LINEDATE.Length >0)
					{
							SqlInsert += " \"LINEDATE\",";
							SqlValues += ":pLINEDATE ,";
							// As on SQL Server, the date text goes unchanged into a DateTime-typed
							// parameter.
							cmd.Parameters.Add("pLINEDATE",OracleType.DateTime).Value=m_LINEDATE;
					}
					else
					{
						SqlInsert += "\"LINEDATE\" ,";
						SqlValues += " null ,";
					}
					m_FieldFlag[4]=false;
				}
				if(m_PAGESIZE != null)
				{
					if(m_PAGESIZE.Length >0)
					{
							SqlInsert += " \"PAGESIZE\",";
							SqlValues += ":pPAGESIZE ,";
							cmd.Parameters.Add("pPAGESIZE",OracleType.Number).Value=m_PAGESIZE;
					}
					else
					{
						SqlInsert += "\"PAGESIZE\" ,";
						SqlValues += " null ,";
					}
					m_FieldFlag[5]=false;
				}
				if(m_MESSAGETYPE != null)
				{
					if(m_MESSAGETYPE.Length >0)
					{
							SqlInsert += " \"MESSAGETYPE\",";
							SqlValues += ":pMESSAGETYPE ,";
							cmd.Parameters.Add("pMESSAGETYPE",OracleType.Number).Value=m_MESSAGETYPE;
					}
					else
					{
						SqlInsert += "\"MESSAGETYPE\" ,";
						SqlValues += " null ,";
					}
					m_FieldFlag[6]=false;
				}
				if(m_SKIN != null)
				{
					if(m_SKIN.Length >0)
					{
							SqlInsert += " \"SKIN\",";
							SqlValues += ":pSKIN ,";
							cmd.Parameters.Add("pSKIN",OracleType.VarChar,100).Value=m_SKIN;
					}
					else
					{
						SqlInsert += "\"SKIN\" ,";
						SqlValues += " null ,";
					}
					m_FieldFlag[7]=false;
				}
				if(m_FUNMENUEXPAND != null)
				{
					if(m_FUNMENUEXPAND.Length >0)
					{
							SqlInsert += " \"FUNMENUEXPAND\",";
							SqlValues += ":pFUNMENUEXPAND ,";
							cmd.Parameters.Add("pFUNMENUEXPAND",OracleType.VarChar,500).Value=m_FUNMENUEXPAND;
					}
					else
					{
						SqlInsert += "\"FUNMENUEXPAND\" ,";
						SqlValues += " null ,";
					}
					m_FieldFlag[8]=false;
				}
				if(m_ATT1 != null)
				{
					if(m_ATT1.Length >0)
					{
							SqlInsert += " \"ATT1\",";
							SqlValues += ":pATT1 ,";
							cmd.Parameters.Add("pATT1",OracleType.VarChar,100).Value=m_ATT1;
					}
					else
					{
						SqlInsert += "\"ATT1\" ,";
						SqlValues += " null ,";
					}
					m_FieldFlag[9]=false;
				}
				if(m_ATT2 != null)
				{
					if(m_ATT2.Length >0)
					{
							SqlInsert += " \"ATT2\",";
							SqlValues += ":pATT2 ,";
							cmd.Parameters.Add("pATT2",OracleType.VarChar,100).Value=m_ATT2;
					}
					else
					{
						SqlInsert += "\"ATT2\" ,";
						SqlValues += " null ,";
					}
					m_FieldFlag[10]=false;
				}
				if(m_ATT3 != null)
				{
					if(m_ATT3.Length >0)
					{
							SqlInsert += " \"ATT3\",";
							SqlValues += ":pATT3 ,";
							cmd.Parameters.Add("pATT3",OracleType.VarChar,100).Value=m_ATT3;
					}
					else
					{
						SqlInsert += "\"ATT3\" ,";
						SqlValues += " null ,";
					}
					m_FieldFlag[11]=false;
				}
				// Uses the same comma test and trimming as InsertSql.
				if(SqlInsert.IndexOf(",",0) == -1)return 0;
				SqlInsert = SqlInsert.Substring(0,SqlInsert.Length-1) + ")";
				SqlInsert += SqlValues.Substring(0,SqlValues.Length-1) + ")";
				cmd.CommandText = SqlInsert;
				// Returns the count from ExecuteNonQueryOfOra as is; Save checks it against 1.
				return BaseDataHelper.ExecuteNonQueryOfOra(cmd,ConnectionString,OraTra);
			}//end try
			finally
			{
				if(cmd != null)cmd.Dispose();
			}

		}


		/// <summary>
		/// 更新记录SQL语句
		/// </summary>
		private int UpdateOfOra(string ConnectionString,System.Data.OracleClient.OracleTransaction OraTra)
		{
			// The prefix has no comma, so the comma test below can detect an update with nothing
			// to set.
			string SqlUpdate = "update " + TelraTix.WebSysModule.ConfigInfo.ORACLE_DBOWNER+".USERLOGINFO Set";//生成更新SQL语句
			System.Data.OracleClient.OracleCommand cmd = new System.Data.OracleClient.OracleCommand();
			try
			{	
				// A field goes into SET only when it is non-null and its flag is raised. The flag
				// is lowered as the field is added, before the command runs, so a failed run still
				// leaves it lowered. Nothing in this class raises flag 0, so ID0 appears only in
				// the WHERE clause.
				if(m_ID0 != null && m_FieldFlag[0])
				{
					if(m_ID0.Length >0)
					{
							SqlUpdate += " \"ID0\" = :pID0,";
							cmd.Parameters.Add("pID0",OracleType.Number).Value=m_ID0;
					}
					else
					{
						SqlUpdate += "\"ID0\" = null,";
					}
					m_FieldFlag[0]=false;
				}
				if(m_USERID != null && m_FieldFlag[1])
				{
					if(m_USERID.Length >0)
					{
							SqlUpdate += " \"USERID\" = :pUSERID,";
							cmd.Parameters.Add("pUSERID",OracleType.Number).Value=m_USERID;
					}
					else
					{
						SqlUpdate += "\"USERID\" = null,";
					}
					m_FieldFlag[1]=false;
				}
				if(m_IP != null && m_FieldFlag[2])
				{
					if(m_IP.Length >0)
					{
							SqlUpdate += " \"IP\" = :pIP,";
							cmd.Parameters.Add("pIP",OracleType.VarChar,256).Value=m_IP;
					}
					else
					{
						SqlUpdate += "\"IP\" = null,";
					}
					m_FieldFlag[2]=false;
				}
				if(m_LINE != null && m_FieldFlag[3])
				{
					if(m_LINE.Length >0)
					{
							SqlUpdate += " \"LINE\" = :pLINE,";
							cmd.Parameters.Add("pLINE",OracleType.VarChar,1).Value=m_LINE;
					}
					else
					{
						SqlUpdate += "\"LINE\" = null,";
					}
					m_FieldFlag[3]=false;
				}
				if(m_LINEDATE != null && m_FieldFlag[4])
				{
					if(m_LINEDATE.Length >0)
					{
							SqlUpdate += " \"LINEDATE\" = :pLINEDATE,";
							cmd.Parameters.Add("pLINEDATE",OracleType.DateTime).Value=m_LINEDATE;
					}
					else
					{
						SqlUpdate += "\"LINEDATE\" = null,";
					}
					m_FieldFlag[4]=false;
				}
				if(m_PAGESIZE != null && m_FieldFlag[5])
				{
					if(m_PAGESIZE.Length >0)
					{
							SqlUpdate += " \"PAGESIZE\" = :pPAGESIZE,";
							cmd.Parameters.Add("pPAGESIZE",OracleType.Number).Value=m_PAGESIZE;
					}
					else
					{
						SqlUpdate += "\"PAGESIZE\" = null,";
					}
					m_FieldFlag[5]=false;
				}
				if(m_MESSAGETYPE != null && m_FieldFlag[6])
				{
					if(m_MESSAGETYPE.Length >0)
					{
							SqlUpdate += " \"MESSAGETYPE\" = :pMESSAGETYPE,";
							cmd.Parameters.Add("pMESSAGETYPE",OracleType.Number).Value=m_MESSAGETYPE;
					}
					else
					{
						SqlUpdate += "\"MESSAGETYPE\" = null,";
					}
					m_FieldFlag[6]=false;
				}
				if(m_SKIN != null && m_FieldFlag[7])
				{
					if(m_SKIN.Length >0)
					{
							SqlUpdate += " \"SKIN\" = :pSKIN,";
							cmd.Parameters.Add("pSKIN",OracleType.VarChar,100).Value=m_SKIN;
					}
					else
					{
						SqlUpdate += "\"SKIN\" = null,";
					}
					m_FieldFlag[7]=false;
				}
				if(m_FUNMENUEXPAND != null && m_FieldFlag[8])
				{
					if(m_FUNMENUEXPAND.Length >0)
					{
							SqlUpdate += " \"FUNMENUEXPAND\" = :pFUNMENUEXPAND,";
							cmd.Parameters.Add("pFUNMENUEXPAND",OracleType.VarChar,500).Value=m_FUNMENUEXPAND;
					}
					else
					{
						SqlUpdate += "\"FUNMENUEXPAND\" = null,";
					}
					m_FieldFlag[8]=false;
				}
				if(m_ATT1 != null && m_FieldFlag[9])
				{
					if(m_ATT1.Length >0)
					{
							SqlUpdate += " \"ATT1\" = :pATT1,";
							cmd.Parameters.Add("pATT1",OracleType.VarChar,100).Value=m_ATT1;
					}
					else
					{
						SqlUpdate += "\"ATT1\" = null,";
					}
					m_FieldFlag[9]=false;
				}
				if(m_ATT2 != null && m_FieldFlag[10])
				{
					if(m_ATT2.Length >0)
					{
							SqlUpdate += " \"ATT2\" = :pATT2,";
							cmd.Parameters.Add("pATT2",OracleType.VarChar,100).Value=m_ATT2;
					}
					else
					{
						SqlUpdate += "\"ATT2\" = null,";
					}
					m_FieldFlag[10]=false;
				}
				if(m_ATT3 != null && m_FieldFlag[11])
				{
					if(m_ATT3.Length >0)
					{
							SqlUpdate += " \"ATT3\" = :pATT3,";
							cmd.Parameters.Add("pATT3",OracleType.VarChar,100).Value=m_ATT3;
					}
					else
					{
						SqlUpdate += "\"ATT3\" = null,";
					}
					m_FieldFlag[11]=false;
				}
				// If no flagged non-null field was found there is no comma, and 0 is returned
				// without a database call.
				if(SqlUpdate.IndexOf(",",0) == -1)return 0;
				SqlUpdate = SqlUpdate.Substring(0,SqlUpdate.Length-1);
				// The key is bound under its own name, pPKID0, so it cannot clash with the pID0
				// name used in SET.
				SqlUpdate += " where \"ID0\" = :pPKID0";
				// The key is added with AddWithValue under the name ":pPKID0", colon included, and
				// its type is taken from the string value of m_ID0.
				cmd.Parameters.AddWithValue(":pPKID0",m_ID0);
				cmd.CommandText = SqlUpdate; 
				return BaseDataHelper.ExecuteNonQueryOfOra(cmd,ConnectionString,OraTra);
			}//end try
			finally
			{
				if(cmd != null)cmd.Dispose();
			}

		}

		/// <summary>
		/// 更新记录SQL语句
		/// </summary>
		private int UpdateOfSql(string ConnectionString,System.Data.SqlClient.SqlTransaction SqlTra)
		{
			// SQL Server counterpart of UpdateOfOra, using bracketed names and @ parameters; the
			// same flag and null rules decide which columns are set.
			string SqlUpdate = "update USERLOGINFO Set";//生成更新SQL语句
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			try
			{	
				if(m_ID0 != null && m_FieldFlag[0])
				{
					if(m_ID0.Length >0)
					{
							SqlUpdate += "  [ID0] = @ID0,";
							cmd.Parameters.Add("@ID0",SqlDbType.Int).Value=m_ID0;
					}
					else
					{
						SqlUpdate += "[ID0] = null,";
					}
					m_FieldFlag[0]=false;
				}
				if(m_USERID != null && m_FieldFlag[1])
				{
					if(m_USERID.Length >0)
					{
							SqlUpdate += "  [USERID] = @USERID,";
							cmd.Parameters.Add("@USERID",SqlDbType.Int).Value=m_USERID;
					}
					else
					{
						SqlUpdate += "[USERID] = null,";
					}
					m_FieldFlag[1]=false;
				}
				if(m_IP != null && m_FieldFlag[2])
				{
					if(m_IP.Length >0)
					{
							SqlUpdate += "  [IP] = @IP,";
							cmd.Parameters.Add("@IP",SqlDbType.VarChar,256).Value=m_IP;
					}
					else
					{
						SqlUpdate += "[IP] = null,";
					}
					m_FieldFlag[2]=false;
				}
				if(m_LINE != null && m_FieldFlag[3])
				{
					if(m_LINE.Length >0)
					{
							SqlUpdate += "  [LINE] = @LINE,";
							cmd.Parameters.Add("@LINE",SqlDbType.VarChar,1).Value=m_LINE;
					}
					else
					{
						SqlUpdate += "[LINE] = null,";
					}
					m_FieldFlag[3]=false;
				}
				if(m_LINEDATE != null && m_FieldFlag[4])
				{
					if(m_LINEDATE.Length >0)
					{
							SqlUpdate += "  [LINEDATE] = @LINEDATE,";
							cmd.Parameters.Add("@LINEDATE",SqlDbType.DateTime).Value=m_LINEDATE;
					}
					else
					{
						SqlUpdate += "[LINEDATE] = null,";
					}
					m_FieldFlag[4]=false;
				}
				if(m_PAGESIZE != null && m_FieldFlag[5])
				{
					if(m_PAGESIZE.Length >0)
					{
							SqlUpdate += "  [PAGESIZE] = @PAGESIZE,";
							cmd.Parameters.Add("@PAGESIZE",SqlDbType.Int).Value=m_PAGESIZE;
					}
					else
					{
						SqlUpdate += "[PAGESIZE] = null,";
					}
					m_FieldFlag[5]=false;
				}
				if(m_MESSAGETYPE != null && m_FieldFlag[6])
				{
					if(m_MESSAGETYPE.Length >0)
					{
							SqlUpdate += "  [MESSAGETYPE] = @MESSAGETYPE,";
							cmd.Parameters.Add("@MESSAGETYPE",SqlDbType.Int).Value=m_MESSAGETYPE;
					}
					else
					{
						SqlUpdate += "[MESSAGETYPE] = null,";
					}
					m_FieldFlag[6]=false;
				}
				if(m_SKIN != null && m_FieldFlag[7])
				{
					if(m_SKIN.Length >0)
					{
							SqlUpdate += "  [SKIN] = @SKIN,";
							cmd.Parameters.Add("@SKIN",SqlDbType.VarChar,100).Value=m_SKIN;
					}
					else
					{
						SqlUpdate += "[SKIN] = null,";
					}
					m_FieldFlag[7]=false;
				}
				if(m_FUNMENUEXPAND != null && m_FieldFlag[8])
				{
					if(m_FUNMENUEXPAND.Length >0)
					{
							SqlUpdate += "  [FUNMENUEXPAND] = @FUNMENUEXPAND,";
							cmd.Parameters.Add("@FUNMENUEXPAND",SqlDbType.VarChar,500).Value=m_FUNMENUEXPAND;
					}
					else
					{
						SqlUpdate += "[FUNMENUEXPAND] = null,";
					}
					m_FieldFlag[8]=false;
				}
				if(m_ATT1 != null && m_FieldFlag[9])
				{
					if(m_ATT1.Length >0)
					{
							SqlUpdate += "  [ATT1] = @ATT1,";
							cmd.Parameters.Add("@ATT1",SqlDbType.VarChar,100).Value=m_ATT1;
					}
					else
					{
						SqlUpdate += "[ATT1] = null,";
					}
					m_FieldFlag[9]=false;
				}
				if(m_ATT2 != null && m_FieldFlag[10])
				{
					if(m_ATT2.Length >0)
					{
							SqlUpdate += "  [ATT2] = @ATT2,";
							cmd.Parameters.Add("@ATT2",SqlDbType.VarChar,100).Value=m_ATT2;
					}
					else
					{
						SqlUpdate += "[ATT2] = null,";
					}
					m_FieldFlag[10]=false;
				}
				if(m_ATT3 != null && m_FieldFlag[11])
				{
					if(m_ATT3.Length >0)
					{
							SqlUpdate += "  [ATT3] = @ATT3,";
							cmd.Parameters.Add("@ATT3",SqlDbType.VarChar,100).Value=m_ATT3;
					}
					else
					{
						SqlUpdate += "[ATT3] = null,";
					}
					m_FieldFlag[11]=false;
				}
				if(SqlUpdate.IndexOf(",",0) == -1)return 0;
				// Drops the trailing comma. After loading a row and setting SKIN to "blue", the
				// text becomes update USERLOGINFO Set  [SKIN] = @SKIN where [ID0] = @pK_ID0.
				SqlUpdate = SqlUpdate.Substring(0,SqlUpdate.Length-1);
				// The key parameter @pK_ID0 is separate from @ID0 and matches on the current
				// m_ID0.
				SqlUpdate += " where [ID0] = @pK_ID0";
				cmd.Parameters.AddWithValue("@pK_ID0",m_ID0);
				cmd.CommandText = SqlUpdate; 
				// Returns the affected-row count; Save turns it into true only when it equals 1.
				return BaseDataHelper.ExecuteNonQueryOfSql(cmd,ConnectionString,SqlTra);
			}//end try
			finally
			{
				if(cmd != null)cmd.Dispose();
			}

		}
		

		#endregion

		#endregion


		/// <summary>
		/// Filter object for the static query methods. Each property assignment appends a condition
		/// fragment, built by BaseTblStruHelper, to the inherited m_Sql. The query methods read the
		/// inherited ParameterSQL and Parameters from this object.
		/// </summary>
		public class TblStru:TelraTix.WebSysModule.WebBaseTable.TblStru
		{
		
			#region 构造时初始化继承实现部分的内容
		
			public TblStru():base()
			{}
			
			/// <summary>
			/// Passes the server type to the base class; the setters pass the inherited
			/// m_DataServerType to BaseTblStruHelper when building fragments.
			/// </summary>
			public TblStru(TelraTix.DBBase.DataServerType dbType)
				: base(dbType)
			{
			}
			
			#endregion
		
			#region 字段成员
		
			/// <summary>
			/// These hold the last value assigned to each column so it can be read back; the filter
			/// text itself is kept in m_Sql.
			/// </summary>
			private string m_ID0;
			private string m_USERID;
			private string m_IP;
			private string m_LINE;
			private string m_LINEDATE;
			private string m_PAGESIZE;
			private string m_MESSAGETYPE;
			private string m_SKIN;
			private string m_FUNMENUEXPAND;
			private string m_ATT1;
			private string m_ATT2;
			private string m_ATT3;
			#endregion
		
			#region 定义表字段属性
			/// <summary>
			///	Remarks:
			/// </summary>
			[TelraTix.DBBase.TblFieldStruAttribute("REALNAME=ID0,CodeName=ID0,AdoCode=3,CodeType=INT,"
			+"IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,"
			+"DefauleValue=,Remark=")]
			public string ID0
			{
				get
				{
					return m_ID0;
				}
				set
				{
					// Every assignment appends, so setting the same property twice adds two
					// fragments; nothing in this class removes a fragment from m_Sql.
					m_ID0=value;
					// ID0 is an INT column but goes to the string-field helper, as do USERID,
					// PAGESIZE and MESSAGETYPE.
					m_Sql +=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"ID0",value);
				}
			
			} //end property ID0
			
			/// <summary>
			///	Remarks:
			/// </summary>
			[TelraTix.DBBase.TblFieldStruAttribute("REALNAME=USERID,CodeName=USERID,AdoCode=3,CodeType=INT,"
			+"IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,"
			+"DefauleValue=,Remark=")]
			public string USERID
			{
				get
				{
					return m_USERID;
				}
				set
				{
					m_USERID=value;
					m_Sql +=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"USERID",value);
				}
			
			} //end property USERID
			
			/// <summary>
			///	Remarks:
			/// </summary>
			[TelraTix.DBBase.TblFieldStruAttribute("REALNAME=IP,CodeName=IP,AdoCode=129,CodeType=STRING,"
			+"IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=256,"
			+"DefauleValue=,Remark=")]
			public string IP
			{
				get
				{
					return m_IP;
				}
				set
				{
					m_IP=value;
					m_Sql +=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"IP",value);
				}
			
			} //end property IP
			
			/// <summary>
			///	Remarks:
			/// </summary>
			[TelraTix.DBBase.TblFieldStruAttribute("REALNAME=LINE,CodeName=LINE,AdoCode=129,CodeType=STRING,"
			+"IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=1,"
			+"DefauleValue=,Remark=")]
			public string LINE
			{
				get
				{
					return m_LINE;
				}
				set
				{
					m_LINE=value;
					m_Sql +=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"LINE",value);
				}
			
			} //end property LINE
			
			/// <summary>
			///	Remarks:
			/// </summary>
			[TelraTix.DBBase.TblFieldStruAttribute("REALNAME=LINEDATE,CodeName=LINEDATE,AdoCode=135,CodeType=DATETIME,"
			+"IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,"
			+"DefauleValue=,Remark=")]
			public string LINEDATE
			{
				get
				{
					return m_LINEDATE;
				}
				set
				{
					m_LINEDATE=value;
					// LINEDATE is the only property that goes through GetQuerySqlOfDateTimeField.
					m_Sql +=BaseTblStruHelper.GetQuerySqlOfDateTimeField(this,m_DataServerType,"LINEDATE",value);
				}
			
			} //end property LINEDATE
			
			/// <summary>
			///	Remarks:列表分页大小
			/// </summary>
			[TelraTix.DBBase.TblFieldStruAttribute("REALNAME=PAGESIZE,CodeName=PAGESIZE,AdoCode=3,CodeType=INT,"
			+"IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,"
			+"DefauleValue=,Remark=列表分页大小")]
			public string PAGESIZE
			{
				get
				{
					return m_PAGESIZE;
				}
				set
				{
					m_PAGESIZE=value;
					m_Sql +=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"PAGESIZE",value);
				}
			
			} //end property PAGESIZE
			
			/// <summary>
			///	Remarks:消息类型
			/// </summary>
			[TelraTix.DBBase.TblFieldStruAttribute("REALNAME=MESSAGETYPE,CodeName=MESSAGETYPE,AdoCode=3,CodeType=INT,"
			+"IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,"
			+"DefauleValue=,Remark=消息类型")]
			public string MESSAGETYPE
			{
				get
				{
					return m_MESSAGETYPE;
				}
				set
				{
					m_MESSAGETYPE=value;
					m_Sql +=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"MESSAGETYPE",value);
				}
			
			} //end property MESSAGETYPE
			
			/// <summary>
			///	Remarks:皮肤
			/// </summary>
			[TelraTix.DBBase.TblFieldStruAttribute("REALNAME=SKIN,CodeName=SKIN,AdoCode=129,CodeType=STRING,"
			+"IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,"
			+"DefauleValue=,Remark=皮肤")]
			public string SKIN
			{
				get
				{
					return m_SKIN;
				}
				set
				{
					m_SKIN=value;
					m_Sql +=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"SKIN",value);
				}
			
			} //end property SKIN
			
			/// <summary>
			///	Remarks:默认展开功能（第二级）代码
			/// </summary>
			[TelraTix.DBBase.TblFieldStruAttribute("REALNAME=FUNMENUEXPAND,CodeName=FUNMENUEXPAND,AdoCode=129,CodeType=STRING,"
			+"IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=500,"
			+"DefauleValue=,Remark=默认展开功能（第二级）代码")]
			public string FUNMENUEXPAND
			{
				get
				{
					return m_FUNMENUEXPAND;
				}
				set
				{
					m_FUNMENUEXPAND=value;
					m_Sql +=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"FUNMENUEXPAND",value);
				}
			
			} //end property FUNMENUEXPAND
			
			/// <summary>
			///	Remarks:备用1
			/// </summary>
			[TelraTix.DBBase.TblFieldStruAttribute("REALNAME=ATT1,CodeName=ATT1,AdoCode=129,CodeType=STRING,"
			+"IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,"
			+"DefauleValue=,Remark=备用1")]
			public string ATT1
			{
				get
				{
					return m_ATT1;
				}
				set
				{
					m_ATT1=value;
					m_Sql +=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"ATT1",value);
				}
			
			} //end property ATT1
			
			/// <summary>
			///	Remarks:备用2
			/// </summary>
			[TelraTix.DBBase.TblFieldStruAttribute("REALNAME=ATT2,CodeName=ATT2,AdoCode=129,CodeType=STRING,"
			+"IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,"
			+"DefauleValue=,Remark=备用2")]
			public string ATT2
			{
				get
				{
					return m_ATT2;
				}
				set
				{
					m_ATT2=value;
					m_Sql +=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"ATT2",value);
				}
			
			} //end property ATT2
			
			/// <summary>
			///	Remarks:备用3
			/// </summary>
			[TelraTix.DBBase.TblFieldStruAttribute("REALNAME=ATT3,CodeName=ATT3,AdoCode=129,CodeType=STRING,"
			+"IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,"
			+"DefauleValue=,Remark=备用3")]
			public string ATT3
			{
				get
				{
					return m_ATT3;
				}
				set
				{
					m_ATT3=value;
					// Fragments are added in the order the properties are assigned, so the
					// conditions follow the caller's assignment order.
					m_Sql +=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"ATT3",value);
				}
			
			} //end property ATT3
			#endregion
		
		}
	}
}
