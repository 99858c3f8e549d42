/*
 * Maps rows of the MESSAGETBL table to objects holding ten string fields, and reads or writes them
 * on SQL Server or Oracle according to the global ConfigInfo.DATASERVER_TYPE. For reads, a nested
 * TblStru gathers filter SQL in its setters. The static query methods splice its ParameterSQL and
 * Parameters into a select, and FillArrayList turns each result row into a MESSAGETBL. For writes,
 * the public setters record changed columns in m_FieldFlag. Save then picks an insert or an update
 * through isNewRecord; the insert writes every non-null field, the update writes only flagged
 * ones, and both clear the flags they touch. Column position 0 to 9 is shared by AllDBField, the
 * integer indexer, m_FieldFlag and both column-list constants, so a column change must keep all of
 * them in the same order.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Globalization;
using TelraTix.DBBase;
using TelraTix.WebSysModule;

namespace TelraTix.WorkFlowDotNet.DataTblCtrlLayer
{
	public class MESSAGETBL : WebBaseTable, ITableControl 
	{
		/// <summary>
		/// The SQL text built below uses this constant directly, while the public TableName
		/// property passes it through TblStruHelper.GetTableName first.
		/// </summary>
		protected const string TblName="MESSAGETBL";
		
		/// <summary>
		/// Column list for SQL Server selects, in the same order as AllDBField. The brackets quote
		/// each name, and FillArrayList reads the columns back by these same names.
		/// </summary>
		public const string AllFieldNamesOfSql="[ID],[SEND],[RECEIVE],[MESSAGE],[COMEFROM],[COMETIME],[ZT],[MSGTYPE],[SENDHIS],[RECEIVEHIS]";
		/// <summary>
		/// Oracle version of the column list, where double quotes make each identifier
		/// case-sensitive, so the table must hold these upper-case names exactly.
		/// </summary>
		public const string AllFieldNamesOfOra="\"ID\",\"SEND\",\"RECEIVE\",\"MESSAGE\",\"COMEFROM\",\"COMETIME\",\"ZT\",\"MSGTYPE\",\"SENDHIS\",\"RECEIVEHIS\"";
		
		#region 成员变量
		
		/// <summary>
		/// The ID property has no setter, so m_ID is written only by the indexers, FillArrayList,
		/// Save and InsertSql. Update and delete use it as the key.
		/// </summary>
		private string m_ID;
		/// <summary>
		/// Every column is held as a string. In InsertSql, InsertOfOra and both update methods,
		/// null means "leave this column out" and an empty string means "write SQL NULL".
		/// </summary>
		private string m_SEND;
		private string m_RECEIVE;
		private string m_MESSAGE;
		private string m_COMEFROM;
		private string m_COMETIME;
		private string m_ZT;
		private string m_MSGTYPE;
		private string m_SENDHIS;
		private string m_RECEIVEHIS;
		/// <summary>
		/// One change flag per column, indexed like AllDBField. The property setters set a flag,
		/// and the insert and update methods clear it. Rows built by FillArrayList assign fields
		/// directly, so they start with every flag false and an update writes nothing until a
		/// setter runs.
		/// </summary>
		private bool[] m_FieldFlag=new bool[10];
		
		#endregion
	
		#region construction
		/// <summary>
		/// Used by FillArrayList to build one object per row. It calls no connection-taking base
		/// constructor, so such objects rely on the connection string passed later to Save or
		/// Delete.
		/// </summary>
		protected MESSAGETBL()
		{
			iniAllDBField();
		}
		/// <summary>
		/// Each public constructor also calls iniAllDBField, so AllDBField is filled before any
		/// caller can read it.
		/// </summary>
		public MESSAGETBL(string ConnectionString):base(true,ConnectionString)
		{
			iniAllDBField();
		}
		public MESSAGETBL(string connectionString,DataServerType DbType):base(true,connectionString,DbType)
		{
			iniAllDBField();
		}
		#endregion

        #region 属性
		/// <summary>
		/// 数据库表名称
		/// </summary>
		public static string TableName
		{
			// Resolved on every call through TblStruHelper rather than returning TblName as it
			// stands.
			get{return TblStruHelper.GetTableName(TblName);}
		}
		/// <summary>
		/// 数据库字段的个数
		/// </summary>
		public int DbFieldCount{get{return 10;}}
		/// <summary>
		/// 数据库字段名称的列表
		/// </summary>
		public string[] AllDBField {get{return m_AllDBField;}}
		#endregion
		
		#region 属性索引访问
		/// <summary>
		/// 该类的属性的索引
		/// </summary>
		public object this[string index]
		{
		    // Matching uses string.Compare, which is case-sensitive, so "id" does not match "ID".
		    // An unknown name returns null, and a null or empty name throws.
		    get
		    {
		        if( index == null || index.Length == 0)
					throw new ArgumentNullException("index");
				if( string.Compare(index,"ID")==0 )
					return m_ID;
				if( string.Compare(index,"SEND")==0 )
					return m_SEND;
				if( string.Compare(index,"RECEIVE")==0 )
					return m_RECEIVE;
				if( string.Compare(index,"MESSAGE")==0 )
					return m_MESSAGE;
				if( string.Compare(index,"COMEFROM")==0 )
					return m_COMEFROM;
				if( string.Compare(index,"COMETIME")==0 )
					return m_COMETIME;
				if( string.Compare(index,"ZT")==0 )
					return m_ZT;
				if( string.Compare(index,"MSGTYPE")==0 )
					return m_MSGTYPE;
				if( string.Compare(index,"SENDHIS")==0 )
					return m_SENDHIS;
				if( string.Compare(index,"RECEIVEHIS")==0 )
					return m_RECEIVEHIS;

				return null;						
		    }
		    // Values are turned into strings with ToString. Every name except ID goes through its
		    // property setter, so the length limits and change flags apply. ID is written straight
		    // to m_ID without a flag, and unknown names are ignored.
		    set
		    {
		        if( index == null || index.Length == 0)
					throw new ArgumentNullException("index");
				if( string.Compare(index,"ID")==0 )
					m_ID = (value==null)? null : value.ToString();
				else if( string.Compare(index,"SEND")==0 )
					SEND = (value==null)? null : value.ToString();
				else if( string.Compare(index,"RECEIVE")==0 )
					RECEIVE = (value==null)? null : value.ToString();
				else if( string.Compare(index,"MESSAGE")==0 )
					MESSAGE = (value==null)? null : value.ToString();
				else if( string.Compare(index,"COMEFROM")==0 )
					COMEFROM = (value==null)? null : value.ToString();
				else if( string.Compare(index,"COMETIME")==0 )
					COMETIME = (value==null)? null : value.ToString();
				else if( string.Compare(index,"ZT")==0 )
					ZT = (value==null)? null : value.ToString();
				else if( string.Compare(index,"MSGTYPE")==0 )
					MSGTYPE = (value==null)? null : value.ToString();
				else if( string.Compare(index,"SENDHIS")==0 )
					SENDHIS = (value==null)? null : value.ToString();
				else if( string.Compare(index,"RECEIVEHIS")==0 )
					RECEIVEHIS = (value==null)? null : value.ToString();
		    }
		}
		/// <summary>
		/// 该类的属性的索引
		/// </summary>
		public object this[int index]
		{
		    // Positions 0 to 9 follow AllDBField. Any index below 0 or at or above DbFieldCount
		    // (10) throws an ArgumentNullException, not an out-of-range exception.
		    get
		    {
				if( index <0 || index>= DbFieldCount)
					throw new ArgumentNullException("index");
				if( index == 0 )			
					return m_ID;
                if( index == 1 )			
					return m_SEND;
                if( index == 2 )			
					return m_RECEIVE;
                if( index == 3 )			
					return m_MESSAGE;
                if( index == 4 )			
					return m_COMEFROM;
                if( index == 5 )			
					return m_COMETIME;
                if( index == 6 )			
					return m_ZT;
                if( index == 7 )			
					return m_MSGTYPE;
                if( index == 8 )			
					return m_SENDHIS;
                if( index == 9 )			
					return m_RECEIVEHIS;

				return null;						
		    }
		    set
		    {
		        if( index <0 || index>= DbFieldCount)
					throw new ArgumentNullException("index");
				// Index 0 writes m_ID directly, the same as the string indexer does for "ID", so
				// no change flag is raised for the key.
				if( index == 0 )			
					m_ID = (value==null)? null : value.ToString();
                else if( index == 1 )			
					SEND = (value==null)? null : value.ToString();
                else if( index == 2 )			
					RECEIVE = (value==null)? null : value.ToString();
                else if( index == 3 )			
					MESSAGE = (value==null)? null : value.ToString();
                else if( index == 4 )			
					COMEFROM = (value==null)? null : value.ToString();
                else if( index == 5 )			
					COMETIME = (value==null)? null : value.ToString();
                else if( index == 6 )			
					ZT = (value==null)? null : value.ToString();
                else if( index == 7 )			
					MSGTYPE = (value==null)? null : value.ToString();
                else if( index == 8 )			
					SENDHIS = (value==null)? null : value.ToString();
                else if( index == 9 )			
					RECEIVEHIS = (value==null)? null : value.ToString();
		    }
		}
		#endregion
        
		#region 公共属性
		/// <summary>
		/// 消息编号(主键)
		/// </summary>
		[TblFieldStru("REALNAME=ID,CodeName=ID,AdoCode=20,CodeType=LONG,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=消息编号(主键)")]
		public string ID{get{return m_ID;}}
				
		/// <summary>
		/// 发送者机构用户代码
		/// </summary>
		[TblFieldStru("REALNAME=SEND,CodeName=SEND,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=发送者机构用户代码")]
		public string SEND
		{
		    // Returns the stored value, which may be shorter than what was assigned, because the
		    // setter passes it through GetAbsSubstring.
		    get{return m_SEND;}
		    set
		    {
		        // The comparison runs on the raw incoming value, before the length limit is
		        // applied. Assigning the value already stored leaves the flag untouched, so the
		        // column is not rewritten on update.
		        if(m_SEND!=value)
		        {
		            // The limit 50 matches FieldLength in the attribute and the VarChar size bound
		            // in the insert and update commands.
		            m_SEND=StringAnalyse.GetAbsSubstring(value,50);
		            // Flag index 1 is the position of SEND in AllDBField; each setter must use its
		            // own column's position.
		            m_FieldFlag[1] = true;
		        }
		    }
		}
				
		/// <summary>
		/// 接收者机构用户代码
		/// </summary>
		[TblFieldStru("REALNAME=RECEIVE,CodeName=RECEIVE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=接收者机构用户代码")]
		public string RECEIVE
		{
		    get{return m_RECEIVE;}
		    set
		    {
		        if(m_RECEIVE!=value)
		        {
		            // The limit 50 matches the VarChar(50) parameter used for RECEIVE in every
		            // command.
		            m_RECEIVE=StringAnalyse.GetAbsSubstring(value,50);
		            m_FieldFlag[2] = true;
		        }
		    }
		}
				
		/// <summary>
		/// 消息内容
		/// </summary>
		[TblFieldStru("REALNAME=MESSAGE,CodeName=MESSAGE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=1024,DefauleValue=,Remark=消息内容")]
		public string MESSAGE
		{
		    get{return m_MESSAGE;}
		    set
		    {
		        if(m_MESSAGE!=value)
		        {
		            // MESSAGE is the only column held to 1024, matching its VarChar(1024)
		            // parameters.
		            m_MESSAGE=StringAnalyse.GetAbsSubstring(value,1024);
		            m_FieldFlag[3] = true;
		        }
		    }
		}
				
		/// <summary>
		/// 发送者真名
		/// </summary>
		[TblFieldStru("REALNAME=COMEFROM,CodeName=COMEFROM,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=发送者真名")]
		public string COMEFROM
		{
		    get{return m_COMEFROM;}
		    set
		    {
		        if(m_COMEFROM!=value)
		        {
		            // Same 50 limit as SEND and RECEIVE.
		            m_COMEFROM=StringAnalyse.GetAbsSubstring(value,50);
		            m_FieldFlag[4] = true;
		        }
		    }
		}
				
		/// <summary>
		/// 发送时间
		/// </summary>
		[TblFieldStru("REALNAME=COMETIME,CodeName=COMETIME,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=发送时间")]
		public string COMETIME
		{
		    get{return m_COMETIME;}
		    set
		    {
		        // Null and empty values skip the check, so the column can be cleared. Any other
		        // text must parse as a date under the current culture, or a FormatException
		        // carrying TblStruHelper.InvalidDateTimeExpress is thrown and nothing is stored.
		        if(value!=null && value.Length>0)
		        {
		            try
		            {
		               // The parsed value is discarded; only whether parsing succeeds matters. The
		               // original text is what gets stored and later bound to the DateTime
		               // parameters.
		               Convert.ToDateTime(value, CultureInfo.CurrentCulture);
		            }
		            catch(System.FormatException)
		            {
		               throw new System.FormatException(TblStruHelper.InvalidDateTimeExpress);
		            }
		        }
		        // Unlike the string columns, no length limit is applied here, because the date
		        // check above governs the content.
		        if(m_COMETIME!=value)
		        {
		            m_COMETIME=value;
		            m_FieldFlag[5] = true;
		        }
		    }
		}
				
		/// <summary>
		/// 消息状态，说明接收者读否0：未读1已读
		/// </summary>
		[TblFieldStru("REALNAME=ZT,CodeName=ZT,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=1,DefauleValue=,Remark=消息状态，说明接收者读否0：未读1已读")]
		public string ZT
		{
		    get{return m_ZT;}
		    set
		    {
		        if(m_ZT!=value)
		        {
		            // ZT holds a single character, matching its VarChar(1) parameter.
		            m_ZT=StringAnalyse.GetAbsSubstring(value,1);
		            m_FieldFlag[6] = true;
		        }
		    }
		}
				
		/// <summary>
		/// 消息类型
		/// </summary>
		[TblFieldStru("REALNAME=MSGTYPE,CodeName=MSGTYPE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=30,DefauleValue=,Remark=消息类型")]
		public string MSGTYPE
		{
		    get{return m_MSGTYPE;}
		    set
		    {
		        if(m_MSGTYPE!=value)
		        {
		            // The limit 30 matches the VarChar(30) parameter used for MSGTYPE.
		            m_MSGTYPE=StringAnalyse.GetAbsSubstring(value,30);
		            m_FieldFlag[7] = true;
		        }
		    }
		}
				
		/// <summary>
		/// 发送者删除标记0：未删1：已删
		/// </summary>
		[TblFieldStru("REALNAME=SENDHIS,CodeName=SENDHIS,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=1,DefauleValue=,Remark=发送者删除标记0：未删1：已删")]
		public string SENDHIS
		{
		    get{return m_SENDHIS;}
		    set
		    {
		        if(m_SENDHIS!=value)
		        {
		            // Single-character column, like ZT and RECEIVEHIS.
		            m_SENDHIS=StringAnalyse.GetAbsSubstring(value,1);
		            m_FieldFlag[8] = true;
		        }
		    }
		}
				
		/// <summary>
		/// 接收者删除标记0：未删1：已删
		/// </summary>
		[TblFieldStru("REALNAME=RECEIVEHIS,CodeName=RECEIVEHIS,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=1,DefauleValue=,Remark=接收者删除标记0：未删1：已删")]
		public string RECEIVEHIS
		{
		    get{return m_RECEIVEHIS;}
		    set
		    {
		        if(m_RECEIVEHIS!=value)
		        {
		            // Single-character column, matching its VarChar(1) parameter.
		            m_RECEIVEHIS=StringAnalyse.GetAbsSubstring(value,1);
		            m_FieldFlag[9] = true;
		        }
		    }
		}
	
		#endregion

		#region 在共有方法
		/// <summary>
		/// Fills the name list in the fixed column order shared with the integer indexer and
		/// m_FieldFlag. Reordering these entries would make AllDBField disagree with those indexes.
		/// </summary>
		private void iniAllDBField()
		{
			m_AllDBField=new string[DbFieldCount];
			m_AllDBField[0]="ID";
			m_AllDBField[1]="SEND";
			m_AllDBField[2]="RECEIVE";
			m_AllDBField[3]="MESSAGE";
			m_AllDBField[4]="COMEFROM";
			m_AllDBField[5]="COMETIME";
			m_AllDBField[6]="ZT";
			m_AllDBField[7]="MSGTYPE";
			m_AllDBField[8]="SENDHIS";
			m_AllDBField[9]="RECEIVEHIS";
		}
		#endregion
		
		#region 静态公共方法
		/// <summary>
		/// 按条件获取数据返回一个ArrayList
		/// </summary>
		public static ArrayList GetArrayListBy(TblStru Stru,string ConnectionString)
		{
			// Dispatches on the global ConfigInfo.DATASERVER_TYPE, not on an instance setting. Any
			// server type other than SqlServer or Oracle gives null instead of an exception.
			if(ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
				return GetArrayListSql(Stru,ConnectionString);
			else if(ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
				return GetArrayListOra(Stru,ConnectionString);
			else 
				return null;
		}
		/// <summary>
		/// 按条件获取数据返回一个Dataset
		/// </summary>
		public static DataSet GetDataSetBy(TblStru Stru,string ConnectionString)
		{
			// Same dispatch as GetArrayListBy, returning a DataSet instead of a list of objects.
			if(ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
				return GetDataSetSql(Stru,ConnectionString);
			else if(ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
				return GetDataSetOra(Stru,ConnectionString);
			else 
				return null;
		}
		/// <summary>
		/// 按条件获取数据返回一个List表
		/// </summary>
		public static ArrayList GetArrayListBy(TblStru Stru,BaseTransaction Tra)
		{
			// A null transaction returns null. Otherwise Tra.Tra is cast to the provider's
			// transaction type, and that cast throws if it does not match the configured server
			// type.
			if(Tra==null)
				return null;
			// The transaction overloads for SQL Server reach the list method that reads with
			// update locks.
			if(ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
				return GetArrayListSql(Stru,(System.Data.SqlClient.SqlTransaction)Tra.Tra);
			else if(ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
				return GetArrayListOra(Stru,(System.Data.OracleClient.OracleTransaction)Tra.Tra);
			else 
				return null;
		}
		/// <summary>
		/// 按条件获取数据返回一个字段的内容
		/// </summary>
		public static object GetOneFieldBy(string ReturnField,TblStru Stru,BaseTransaction Tra)
		{
			if(Tra==null)
				return null;
			// Passes a null connection string so the command runs on the transaction's own
			// connection.
			if(ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
				return GetOneFieldSql(ReturnField,Stru,null,(System.Data.SqlClient.SqlTransaction)Tra.Tra);
			else if(ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
				return GetOneFieldOra(ReturnField,Stru,null,(System.Data.OracleClient.OracleTransaction)Tra.Tra);
			else 
				return null;
		}
		/// <summary>
		/// 按条件获取数据返回一个字段的内容
		/// </summary>
		public static object GetOneFieldBy(string ReturnField,TblStru Stru,string ConnectionString)
		{
			// Connection-string form of GetOneFieldBy; it goes to the overloads that open their
			// own connection.
			if(ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
				return GetOneFieldSql(ReturnField,Stru,ConnectionString);
			else if(ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
				return GetOneFieldOra(ReturnField,Stru,ConnectionString);
			else 
				return null;
		}
		/// <summary>
		/// 按条件获取数据返回一个DataSet
		/// </summary>
		public static DataSet GetDataSetBy(TblStru Stru,BaseTransaction Tra)
		{
			if(Tra==null)
				return null;
			// Same null check and provider cast as the list version above.
			if(ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
				return GetDataSetSql(Stru,(System.Data.SqlClient.SqlTransaction)Tra.Tra);
			else if(ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
				return GetDataSetOra(Stru,(System.Data.OracleClient.OracleTransaction)Tra.Tra);
			else 
				return null;
		}
		/// <summary>
		/// 按条件获取数据并返回一个List
		/// </summary>
		public static ArrayList GetArrayListSql(TblStru Stru,string ConnectionString)
		{
			// Builds "select <all columns> from MESSAGETBL" and adds a where clause only when
			// ParameterSQL is non-empty. A null Stru, or one with no conditions set, therefore
			// selects every row. ParameterSQL is inserted as text, and its values arrive through
			// Stru.Parameters.
			string Sql="select  "+AllFieldNamesOfSql+" from "+TblName+" ";
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
				Sql+=" where "+Stru.ParameterSQL;
			IDataParameter[] OperParameters=null;
			if(Stru!=null)
				OperParameters=Stru.Parameters;
			// The reader is handed to FillArrayList, which closes it whether reading succeeds or
			// fails.
			return FillArrayList(BaseDataHelper.ExecuteReaderOfSql(CommandType.Text,Sql,ConnectionString,null,OperParameters),DataServerType.SqlServer);
		}
		public static object GetOneFieldSql(string ReturnField,TblStru Stru,string ConnectionString)
		{
			// ReturnField is inserted into the select text as given, so it may be a column name or
			// any expression the server accepts. The scalar call yields the first column of the
			// first row.
			string Sql="select "+ReturnField+" from "+TblName+" ";
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
				Sql+=" where "+Stru.ParameterSQL;
			IDataParameter[] OperParameters=null;
			if(Stru!=null)
				OperParameters=Stru.Parameters;
			return BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text,Sql,ConnectionString,null,OperParameters);
		}
		public static DataSet GetDataSetSql(TblStru Stru,string ConnectionString)
		{
			string Sql="select "+AllFieldNamesOfSql+" from "+TblName+" ";
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
				Sql+=" where "+Stru.ParameterSQL;
			IDataParameter[] OperParameters=null;
			if(Stru!=null)
				OperParameters=Stru.Parameters;
			DataSet OutSet;
			// The returned DataSet's table is named after TblName.
			BaseDataHelper.ExecuteQueryOfSql(out OutSet,CommandType.Text,Sql,ConnectionString,null,TblName,OperParameters);
			return OutSet;
		}
		
		///<summary>
		///按条件获取数据并返回一个ArrayList.独占方式
		///</summary>
		public static ArrayList GetArrayListSql(TblStru Stru,System.Data.SqlClient.SqlTransaction Tra)
		{
			// The with (updlock) hint takes update locks on the rows read, holding them until the
			// caller's transaction ends. Only this transaction-bound SQL Server list method adds
			// it.
			string Sql="select "+AllFieldNamesOfSql+" from "+TblName+" with (updlock) ";
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
				Sql+=" where "+Stru.ParameterSQL;
			IDataParameter[] OperParameters=null;
			if(Stru!=null)
				OperParameters=Stru.Parameters;
			// No connection string is passed, so the reader runs on the transaction's connection.
			return FillArrayList(BaseDataHelper.ExecuteReaderOfSql(CommandType.Text,Sql,null,Tra,OperParameters),DataServerType.SqlServer);
		}
		public static object GetOneFieldSql(string ReturnField,TblStru Stru,string ConnectionString,System.Data.SqlClient.SqlTransaction SqlTra)
		{
			string Sql="select "+ReturnField+" from "+TblName+" ";
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
				Sql+=" where "+Stru.ParameterSQL;
			IDataParameter[] OperParameters=null;
			if(Stru!=null)
				OperParameters=Stru.Parameters;
			// Passes both the connection string and the transaction on to ExecuteScalarBaseOfSql.
			return BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text,Sql,ConnectionString,SqlTra,OperParameters);
		}
		public static DataSet GetDataSetSql(TblStru Stru,System.Data.SqlClient.SqlTransaction SqlTra)
		{
			string Sql="select "+AllFieldNamesOfSql+" from "+TblName+" ";
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
				Sql+=" where "+Stru.ParameterSQL;
			IDataParameter[] OperParameters=null;
			if(Stru!=null)
				OperParameters=Stru.Parameters;
			DataSet OutSet;
			// Passes null where the connection-string version passes TblName as the DataSet table
			// name.
			BaseDataHelper.ExecuteQueryOfSql(out OutSet,CommandType.Text,Sql,null,SqlTra,null,OperParameters);
			return OutSet;
		}
		public static ArrayList GetArrayListOra(TblStru Stru,string ConnectionString)
		{
			// Oracle tables are addressed as "owner"."MESSAGETBL", with the owner taken from
			// ConfigInfo.ORACLE_DBOWNER and both parts quoted, so both are case-sensitive.
			string Sql="select  "+AllFieldNamesOfOra+" from \""+ConfigInfo.ORACLE_DBOWNER+"\".\""+TblName+"\"";
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
				Sql+=" where "+Stru.ParameterSQL;
			
			IDataParameter[] OperParameters=null;
			if(Stru!=null)
				OperParameters=Stru.Parameters;
			return FillArrayList(BaseDataHelper.ExecuteReaderOfOra(CommandType.Text,Sql,ConnectionString,null,OperParameters),DataServerType.Oracle);
		}
		public static object GetOneFieldOra(string ReturnField,TblStru Stru,string ConnectionString)
		{
			// As with SQL Server, ReturnField is used as given and the first column of the first
			// row is returned.
			string Sql="select "+ReturnField+" from \""+ConfigInfo.ORACLE_DBOWNER+"\".\""+TblName+"\"";
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
				Sql+=" where "+Stru.ParameterSQL;
			
			IDataParameter[] OperParameters=null;
			if(Stru!=null)
				OperParameters=Stru.Parameters;
			// No transaction is passed; the helper works from the connection string alone.
			return BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text,Sql,ConnectionString,null,OperParameters);
		}
		public static DataSet GetDataSetOra(TblStru Stru,string ConnectionString)
		{
			string Sql="select  "+AllFieldNamesOfOra+" from \""+ConfigInfo.ORACLE_DBOWNER+"\".\""+TblName+"\"";
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
				Sql+=" where "+Stru.ParameterSQL;
			
			IDataParameter[] OperParameters=null;
			if(Stru!=null)
				OperParameters=Stru.Parameters;
			DataSet OutSet;
			// As in the SQL Server version, the DataSet table is named after TblName.
			BaseDataHelper.ExecuteQueryOfOra(out OutSet,CommandType.Text,Sql,ConnectionString,null,TblName,OperParameters);
			return OutSet;
		}
		public static ArrayList GetArrayListOra(TblStru Stru,System.Data.OracleClient.OracleTransaction Tra)
		{
			// Oracle counterpart of the updlock read: rows are locked through the transaction
			// passed in.
			string Sql="select "+AllFieldNamesOfOra+" from \""+ConfigInfo.ORACLE_DBOWNER+"\".\""+TblName+"\"";
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
				Sql+=" where "+Stru.ParameterSQL+"  FOR  UPDATE";
			
			IDataParameter[] OperParameters=null;
			if(Stru!=null)
				OperParameters=Stru.Parameters;
			// FillArrayList tags each object with DataServerType.Oracle, which Delete later passes
			// to WebDataHelper.DeleteBase.
			ArrayList tmpList=FillArrayList(BaseDataHelper.ExecuteReaderOfOra(CommandType.Text,Sql,null,Tra,OperParameters),DataServerType.Oracle);
			return tmpList;
		}
		public static object GetOneFieldOra(string ReturnField,TblStru Stru,string ConnectionString,System.Data.OracleClient.OracleTransaction OraTra)
		{
			string Sql="select "+ReturnField+" from \""+ConfigInfo.ORACLE_DBOWNER+"\".\""+TblName+"\"";
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
				Sql+=" where "+Stru.ParameterSQL;
			
			IDataParameter[] OperParameters=null;
			if(Stru!=null)
				OperParameters=Stru.Parameters;
			// Transaction-bound scalar read; the caller supplies a null connection string when
			// coming through GetOneFieldBy.
			return BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text,Sql,ConnectionString,OraTra,OperParameters);
		}
		public static DataSet GetDataSetOra(TblStru Stru,System.Data.OracleClient.OracleTransaction OraTra)
		{
			string Sql="select  "+AllFieldNamesOfOra+" from \""+ConfigInfo.ORACLE_DBOWNER+"\".\""+TblName+"\"";
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
				Sql+=" where "+Stru.ParameterSQL;
			
			IDataParameter[] OperParameters=null;
			if(Stru!=null)
				OperParameters=Stru.Parameters;
			DataSet OutSet;
			// No table name is given for the DataSet here, the same as in the SQL Server
			// transaction version.
			BaseDataHelper.ExecuteQueryOfOra(out OutSet,CommandType.Text,Sql,null,OraTra,null,OperParameters);
			return OutSet;
		}
		
		/// <summary>
		/// 填充一个ArrayList表
		/// </summary>
		private static ArrayList FillArrayList(IDataReader Reader,DataServerType dbType)
		{
			// Returns an empty list when the query yields no rows.
			ArrayList tmpList=new ArrayList();
			try
			{
				while (Reader.Read())
				{
					// Uses the protected constructor, so these objects carry no connection string
					// of their own.
					MESSAGETBL tmpStu=new MESSAGETBL();
					// Records which provider the row came from, which the instance Delete methods
					// later pass to WebDataHelper.DeleteBase.
					tmpStu.m_DataServerType=dbType;
					// Fields are set directly, bypassing the setters, so no length limit, date
					// check or change flag applies. A database NULL comes back as DBNull, whose
					// ToString is an empty string.
					tmpStu.m_ID=Reader["ID"].ToString();
					tmpStu.m_SEND=Reader["SEND"].ToString();
					tmpStu.m_RECEIVE=Reader["RECEIVE"].ToString();
					tmpStu.m_MESSAGE=Reader["MESSAGE"].ToString();
					tmpStu.m_COMEFROM=Reader["COMEFROM"].ToString();
					// A date column read from the reader becomes its DateTime text under the
					// current culture. That text passes back through the COMETIME setter's parse
					// check if it is assigned again.
					tmpStu.m_COMETIME=Reader["COMETIME"].ToString();
					tmpStu.m_ZT=Reader["ZT"].ToString();
					tmpStu.m_MSGTYPE=Reader["MSGTYPE"].ToString();
					tmpStu.m_SENDHIS=Reader["SENDHIS"].ToString();
					tmpStu.m_RECEIVEHIS=Reader["RECEIVEHIS"].ToString();
					tmpList.Add(tmpStu);
				}
			}
			catch
			{
				// Rethrows without changing the stack trace; the finally block still closes the
				// reader first.
				throw;
			}
			finally
			{
				Reader.Close();
			}
			return tmpList;
		}
		#endregion
		
		#region 公共方法
		/// <summary>
		/// 将当前对象保存到表中 
		/// </summary>
		/// <param name="ConnectionString">连接字符串</param>
		public bool Save(string ConnectionString)
		{
			// Saving with only a connection string runs without a transaction.
			return Save(ConnectionString,null);
		}
		/// <summary>
		/// 将当前对象保存到表中
		/// </summary>
		public bool Save(WebTransaction Tra)
		{
			// Saving with only a transaction passes a null connection string, leaving the helpers
			// to use the transaction's connection.
			return Save(null,Tra);
		}
		public bool Save(string ConnectionString,WebTransaction Tra)
		{
			int Result=0;
			if(ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
			{
				// isNewRecord decides insert or update, and Save itself clears it once finished.
				if(isNewRecord)
				{
					if(m_ID==null)
					{
						//--如果ID为自增加，也要判断数据库是否有默认的新ID值
						if(!BaseDataHelper.IsAotuAddColumSql(TblName,"ID",ConnectionString,Tra))
						{
							// The next integer key is formatted with the current culture's number
							// format into the string m_ID.
							m_ID=WebDataHelper.GetIntKeyNextValueSql(TblName,"ID",ConnectionString,Tra).ToString(NumberFormatInfo.CurrentInfo);
						}
					}
					// With no transaction, InsertSql receives a null SqlTransaction and relies on
					// the connection string.
					if(Tra==null)
						Result=InsertSql(ConnectionString,null);
					else
						Result=InsertSql(ConnectionString,(System.Data.SqlClient.SqlTransaction)Tra.Tra);
				}
				else
				{
					if(Tra==null)
						Result=UpdateOfSql(ConnectionString,null);
					else
						Result=UpdateOfSql(ConnectionString,(System.Data.SqlClient.SqlTransaction)Tra.Tra);
				}
			}
			else if(ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
			{
				// For Oracle, a sequence tied to the table takes priority. If there is none, the
				// next integer key is read in the same way as on SQL Server.
				if(isNewRecord)
				{
					if(m_ID==null)
					{
						//--如果是Oracle,判断该表是否有SEQUENCE与ID相关联
						if(BaseDataHelper.IsHaveSequenceOra(TblName,ConnectionString,Tra))
						{
							// The sequence value becomes m_ID, so InsertOfOra always has a key
							// when it runs.
							m_ID=BaseDataHelper.GetSEQColumNextValueOra(TblName,ConnectionString,Tra).ToString(NumberFormatInfo.CurrentInfo);
						}
						else
						{
							if(m_ID==null)
							{
								m_ID=WebDataHelper.GetIntKeyNextValueOra(TblName,"ID",ConnectionString,Tra).ToString(NumberFormatInfo.CurrentInfo);
							}
						}
					}
					// The insert path is the same as SQL Server's, with an OracleTransaction cast
					// when one is given.
					if(Tra==null)
						Result=InsertOfOra(ConnectionString,null);
					else
						Result=InsertOfOra(ConnectionString,(System.Data.OracleClient.OracleTransaction)Tra.Tra);
				}
				else
				{
					// Update on Oracle writes only columns whose change flag is set.
					if(Tra==null)
						Result=UpdateOfOra(ConnectionString,null);
					else
						Result=UpdateOfOra(ConnectionString,(System.Data.OracleClient.OracleTransaction)Tra.Tra);
				}
			}
			// Cleared whatever the outcome, even when Result is 0 or the server type matched
			// neither branch, so a second Save runs an update. The return value is true only when
			// exactly one row was affected.
			m_isNewRecord=false;
			return (Result==1);
		}
		/// <summary>
		/// 将当前对象从表中删除,按该对象的主健进行删除
		/// </summary>
		public bool Delete(string ConnectionString)
		{
			// Requires a non-empty connection string and deletes by the primary key in m_ID, using
			// the provider type recorded on this object.
			if(ConnectionString!=null && ConnectionString.Length>0)
				return WebDataHelper.DeleteBase(m_DataServerType,ConnectionString,TblName,"ID",m_ID.ToString(),null);
			else
				throw new ArgumentNullException("ConnectionString");
		}
		public bool Delete(BaseTransaction Tra)
		{
			// A null transaction is rejected up front rather than being passed on to DeleteBase.
			if(Tra==null) throw new ArgumentNullException("Tra");
			return WebDataHelper.DeleteBase(m_DataServerType,null,TblName,"ID",m_ID.ToString(),Tra);
		}
		public bool Delete(string ConnectionString,BaseTransaction Tra)
		{
			// Passes both values to DeleteBase unchecked, along with the current ID.
			return WebDataHelper.DeleteBase(m_DataServerType,ConnectionString,TblName,"ID",ID,Tra);
		}
		/// <summary>
		/// 按条件删除对象
		/// </summary>
		public static bool Delete(string IDValue,string ConnectionString,BaseTransaction Tra)
		{
			// These static deletes call a DeleteBase overload that takes no server type.
			return WebDataHelper.DeleteBase(ConnectionString,TblName,"ID",IDValue,Tra);
		}
		/// <summary>
		/// 按条件删除对象
		/// </summary>
		public static bool Delete(string IDValue,string ConnectionString)
		{
			// Runs without a transaction.
			return WebDataHelper.DeleteBase(ConnectionString,TblName,"ID",IDValue,null);
		}
		#endregion
		
		#region 数据库具体操作
		private int InsertSql(string ConnectionString,System.Data.SqlClient.SqlTransaction SqlTra)
		{
			string Sql="insert into "+TblName+" (";
			string ValueSql="Values(";
			System.Data.SqlClient.SqlCommand cmd=new SqlCommand();
			try
			{
				if(m_ID!=null)
				{
				    if(m_ID.Length>0)
				    {
				        Sql+=" [ID],";
						ValueSql+="@ID ,";
				        // The ID string is bound to a BigInt parameter, so the text must convert
				        // to a 64-bit integer when the command runs.
				        cmd.Parameters.Add("@ID",SqlDbType.BigInt).Value=m_ID;
				    }
				    else
				    {
				        Sql+="[ID] ,";
				        ValueSql+="null ,";
				    }
				    // Clearing the flag marks the column as written, so a following update on this
				    // object leaves it out unless a setter changes it again.
				    m_FieldFlag[0]=false;
				}
				if(m_SEND!=null)
				{
				    if(m_SEND.Length>0)
				    {
				        Sql+=" [SEND],";
						ValueSql+="@SEND ,";
				        cmd.Parameters.Add("@SEND",SqlDbType.VarChar,50).Value=m_SEND;
				    }
				    else
				    {
				        Sql+="[SEND] ,";
				        ValueSql+="null ,";
				    }
				    m_FieldFlag[1]=false;
				}
				if(m_RECEIVE!=null)
				{
				    if(m_RECEIVE.Length>0)
				    {
				        Sql+=" [RECEIVE],";
						ValueSql+="@RECEIVE ,";
				        cmd.Parameters.Add("@RECEIVE",SqlDbType.VarChar,50).Value=m_RECEIVE;
				    }
				    else
				    {
				        Sql+="[RECEIVE] ,";
				        ValueSql+="null ,";
				    }
				    m_FieldFlag[2]=false;
				}
				if(m_MESSAGE!=null)
				{
				    if(m_MESSAGE.Length>0)
				    {
				        Sql+=" [MESSAGE],";
						ValueSql+="@MESSAGE ,";
				        cmd.Parameters.Add("@MESSAGE",SqlDbType.VarChar,1024).Value=m_MESSAGE;
				    }
				    else
				    {
				        Sql+="[MESSAGE] ,";
				        ValueSql+="null ,";
				    }
				    m_FieldFlag[3]=false;
				}
				if(m_COMEFROM!=null)
				{
				    if(m_COMEFROM.Length>0)
				    {
				        Sql+=" [COMEFROM],";
						ValueSql+="@COMEFROM ,";
				        cmd.Parameters.Add("@COMEFROM",SqlDbType.VarChar,50).Value=m_COMEFROM;
				    }
				    else
				    {
				        Sql+="[COMEFROM] ,";
				        ValueSql+="null ,";
				    }
				    m_FieldFlag[4]=false;
				}
				if(m_COMETIME!=null)
				{
				    if(m_COMETIME.Length>0)
				    {
				        Sql+=" [COMETIME],";
						ValueSql+="@COMETIME ,";
				        // The string checked by the COMETIME setter is bound to a DateTime
				        // parameter and converted when the command runs.
				        cmd.Parameters.Add("@COMETIME",SqlDbType.DateTime).Value=m_COMETIME;
				    }
				    else
				    {
				        Sql+="[COMETIME] ,";
				        ValueSql+="null ,";
				    }
				    m_FieldFlag[5]=false;
				}
				if(m_ZT!=null)
				{
				    if(m_ZT.Length>0)
				    {
				        Sql+=" [ZT],";
						ValueSql+="@ZT ,";
				        cmd.Parameters.Add("@ZT",SqlDbType.VarChar,1).Value=m_ZT;
				    }
				    else
				    {
				        Sql+="[ZT] ,";
				        ValueSql+="null ,";
				    }
				    m_FieldFlag[6]=false;
				}
				if(m_MSGTYPE!=null)
				{
				    if(m_MSGTYPE.Length>0)
				    {
				        Sql+=" [MSGTYPE],";
						ValueSql+="@MSGTYPE ,";
				        cmd.Parameters.Add("@MSGTYPE",SqlDbType.VarChar,30).Value=m_MSGTYPE;
				    }
				    else
				    {
				        Sql+="[MSGTYPE] ,";
				        ValueSql+="null ,";
				    }
				    m_FieldFlag[7]=false;
				}
				if(m_SENDHIS!=null)
				{
				    if(m_SENDHIS.Length>0)
				    {
				        Sql+=" [SENDHIS],";
						ValueSql+="@SENDHIS ,";
				        cmd.Parameters.Add("@SENDHIS",SqlDbType.VarChar,1).Value=m_SENDHIS;
				    }
				    else
				    {
				        Sql+="[SENDHIS] ,";
				        ValueSql+="null ,";
				    }
				    m_FieldFlag[8]=false;
				}
				if(m_RECEIVEHIS!=null)
				{
				    if(m_RECEIVEHIS.Length>0)
				    {
				        Sql+=" [RECEIVEHIS],";
						ValueSql+="@RECEIVEHIS ,";
				        cmd.Parameters.Add("@RECEIVEHIS",SqlDbType.VarChar,1).Value=m_RECEIVEHIS;
				    }
				    else
				    {
				        Sql+="[RECEIVEHIS] ,";
				        ValueSql+="null ,";
				    }
				    m_FieldFlag[9]=false;
				}
				// Every column added ends in a comma and the prefix has none, so no comma means
				// every field was null. In that case 0 is returned and nothing is executed.
				if(Sql.IndexOf(",",0)==-1)
					return 0;
				// Drops the trailing comma from each list and closes it with ")".
				Sql=Sql.Substring(0,Sql.Length-1)+")";
				Sql+=ValueSql.Substring(0,ValueSql.Length-1)+")";
				cmd.CommandText=Sql;
				int HandleNum=0;
				if(m_ID!=null)
				    HandleNum=BaseDataHelper.ExecuteNonQueryOfSql(cmd,ConnectionString,SqlTra);
				else
				{
				    m_ID=BaseDataHelper.GetAotuAddColValue(out HandleNum,ConnectionString,SqlTra,cmd);
				}
				return HandleNum;
			}
			finally
			{
				// Disposes the command on every path, including an early return of 0.
				if(cmd!=null) cmd.Dispose();
			}
		}
		private int InsertOfOra(string ConnectionString,OracleTransaction OraTra)
		{
			// Oracle inserts need a key: a null or empty m_ID returns 0 without touching the
			// database, and Save then reports false.
			if(m_ID==null || m_ID.Length==0) return 0;
			// Unlike the Oracle selects, the owner and table name are not quoted here.
			string Sql="insert into "+ConfigInfo.ORACLE_DBOWNER+"."+TblName+" (";
			string ValueSql="Values(";
			OracleCommand cmd=new OracleCommand();
			try
			{
				if(m_ID!=null)
				{
				    if(m_ID.Length>0)
				    {
						Sql+=" \"ID\",";
						ValueSql+=":pID ,";	
				        // Oracle parameters are named with a p prefix and referenced as :pName in
				        // the SQL text. ID is bound as OracleType.Number from its string.
				        cmd.Parameters.Add("pID",OracleType.Number).Value=m_ID;
				    }
				    else
				    {
						Sql+="\"ID\" ,";
						ValueSql+=" null ,";	
				    }
				    m_FieldFlag[0]=false;
				}
				if(m_SEND!=null)
				{
				    if(m_SEND.Length>0)
				    {
						Sql+=" \"SEND\",";
						ValueSql+=":pSEND ,";	
				        cmd.Parameters.Add("pSEND",OracleType.VarChar,50).Value=m_SEND;
				    }
				    else
				    {
						Sql+="\"SEND\" ,";
						ValueSql+=" null ,";	
				    }
				    m_FieldFlag[1]=false;
				}
				if(m_RECEIVE!=null)
				{
				    if(m_RECEIVE.Length>0)
				    {
						Sql+=" \"RECEIVE\",";
						ValueSql+=":pRECEIVE ,";	
				        cmd.Parameters.Add("pRECEIVE",OracleType.VarChar,50).Value=m_RECEIVE;
				    }
				    else
				    {
						Sql+="\"RECEIVE\" ,";
						ValueSql+=" null ,";	
				    }
				    m_FieldFlag[2]=false;
				}
				if(m_MESSAGE!=null)
				{
				    if(m_MESSAGE.Length>0)
				    {
						Sql+=" \"MESSAGE\",";
						ValueSql+=":pMESSAGE ,";	
				        cmd.Parameters.Add("pMESSAGE",OracleType.VarChar,1024).Value=m_MESSAGE;
				    }
				    else
				    {
						Sql+="\"MESSAGE\" ,";
						ValueSql+=" null ,";	
				    }
				    m_FieldFlag[3]=false;
				}
				if(m_COMEFROM!=null)
				{
				    if(m_COMEFROM.Length>0)
				    {
						Sql+=" \"COMEFROM\",";
						ValueSql+=":pCOMEFROM ,";	
				        cmd.Parameters.Add("pCOMEFROM",OracleType.VarChar,50).Value=m_COMEFROM;
				    }
				    else
				    {
						Sql+="\"COMEFROM\" ,";
						ValueSql+=" null ,";	
				    }
				    m_FieldFlag[4]=false;
				}
				if(m_COMETIME!=null)
				{
				    if(m_COMETIME.Length>0)
				    {
						Sql+=" \"COMETIME\",";
						ValueSql+=":pCOMETIME ,";	
				        // The COMETIME text is bound to an OracleType.DateTime parameter.
				        cmd.Parameters.Add("pCOMETIME",OracleType.DateTime).Value=m_COMETIME;
				    }
				    else
				    {
						Sql+="\"COMETIME\" ,";
						ValueSql+=" null ,";	
				    }
				    m_FieldFlag[5]=false;
				}
				if(m_ZT!=null)
				{
				    if(m_ZT.Length>0)
				    {
						Sql+=" \"ZT\",";
						ValueSql+=":pZT ,";	
				        cmd.Parameters.Add("pZT",OracleType.VarChar,1).Value=m_ZT;
				    }
				    else
				    {
						Sql+="\"ZT\" ,";
						ValueSql+=" null ,";	
				    }
				    m_FieldFlag[6]=false;
				}
				if(m_MSGTYPE!=null)
				{
				    if(m_MSGTYPE.Length>0)
				    {
						Sql+=" \"MSGTYPE\",";
						ValueSql+=":pMSGTYPE ,";	
				        cmd.Parameters.Add("pMSGTYPE",OracleType.VarChar,30).Value=m_MSGTYPE;
				    }
				    else
				    {
						Sql+="\"MSGTYPE\" ,";
						ValueSql+=" null ,";	
				    }
				    m_FieldFlag[7]=false;
				}
				if(m_SENDHIS!=null)
				{
				    if(m_SENDHIS.Length>0)
				    {
						Sql+=" \"SENDHIS\",";
						ValueSql+=":pSENDHIS ,";	
				        cmd.Parameters.Add("pSENDHIS",OracleType.VarChar,1).Value=m_SENDHIS;
				    }
				    else
				    {
						Sql+="\"SENDHIS\" ,";
						ValueSql+=" null ,";	
				    }
				    m_FieldFlag[8]=false;
				}
				if(m_RECEIVEHIS!=null)
				{
				    if(m_RECEIVEHIS.Length>0)
				    {
						Sql+=" \"RECEIVEHIS\",";
						ValueSql+=":pRECEIVEHIS ,";	
				        cmd.Parameters.Add("pRECEIVEHIS",OracleType.VarChar,1).Value=m_RECEIVEHIS;
				    }
				    else
				    {
						Sql+="\"RECEIVEHIS\" ,";
						ValueSql+=" null ,";	
				    }
				    m_FieldFlag[9]=false;
				}
				// The same no-comma check as in InsertSql: with every field null, 0 is returned
				// and no statement runs.
				if(Sql.IndexOf(",",0)==-1)
					return 0;
				Sql=Sql.Substring(0,Sql.Length-1)+")";
				Sql+=ValueSql.Substring(0,ValueSql.Length-1)+")";
				cmd.CommandText=Sql;
				// Returns the affected-row count, which Save compares with 1.
				return BaseDataHelper.ExecuteNonQueryOfOra(cmd,ConnectionString,OraTra);
			}
			finally
			{
				if(cmd!=null) cmd.Dispose();
			}
		}
		/// <summary>
		/// Builds an update containing only columns that are both non-null and flagged. An empty
		/// value sets the column to null. The where clause matches on the current m_ID.
		/// </summary>
		private int UpdateOfOra(string ConnectionString,OracleTransaction OraTra)
		{
			string Sql="update "+ConfigInfo.ORACLE_DBOWNER+"."+TblName+" Set";
			OracleCommand cmd=new OracleCommand();
			try
			{
			    // ID is included only if its flag is set. The indexers write m_ID without raising
			    // that flag.
			    if(m_ID!=null && m_FieldFlag[0]==true)
			    {
			        if(m_ID.Length>0)
			        {
			            Sql+=" \"ID\" = :pID,";
						cmd.Parameters.Add("pID",OracleType.Number).Value=m_ID;
			        }
			        else
			            Sql+="\"ID\" = null,";
			        m_FieldFlag[0]=false;
			    }
				if(m_SEND!=null && m_FieldFlag[1]==true)
			    {
			        if(m_SEND.Length>0)
			        {
			            Sql+=" \"SEND\" = :pSEND,";
						cmd.Parameters.Add("pSEND",OracleType.VarChar,50).Value=m_SEND;
			        }
			        else
			            Sql+="\"SEND\" = null,";
			        m_FieldFlag[1]=false;
			    }
				if(m_RECEIVE!=null && m_FieldFlag[2]==true)
			    {
			        if(m_RECEIVE.Length>0)
			        {
			            Sql+=" \"RECEIVE\" = :pRECEIVE,";
						cmd.Parameters.Add("pRECEIVE",OracleType.VarChar,50).Value=m_RECEIVE;
			        }
			        else
			            Sql+="\"RECEIVE\" = null,";
			        m_FieldFlag[2]=false;
			    }
				if(m_MESSAGE!=null && m_FieldFlag[3]==true)
			    {
			        if(m_MESSAGE.Length>0)
			        {
			            Sql+=" \"MESSAGE\" = :pMESSAGE,";
						cmd.Parameters.Add("pMESSAGE",OracleType.VarChar,1024).Value=m_MESSAGE;
			        }
			        else
			            Sql+="\"MESSAGE\" = null,";
			        m_FieldFlag[3]=false;
			    }
				if(m_COMEFROM!=null && m_FieldFlag[4]==true)
			    {
			        if(m_COMEFROM.Length>0)
			        {
			            Sql+=" \"COMEFROM\" = :pCOMEFROM,";
						cmd.Parameters.Add("pCOMEFROM",OracleType.VarChar,50).Value=m_COMEFROM;
			        }
			        else
			            Sql+="\"COMEFROM\" = null,";
			        m_FieldFlag[4]=false;
			    }
				if(m_COMETIME!=null && m_FieldFlag[5]==true)
			    {
			        if(m_COMETIME.Length>0)
			        {
			            Sql+=" \"COMETIME\" = :pCOMETIME,";
						cmd.Parameters.Add("pCOMETIME",OracleType.DateTime).Value=m_COMETIME;
			        }
			        else
			            Sql+="\"COMETIME\" = null,";
			        m_FieldFlag[5]=false;
			    }
				if(m_ZT!=null && m_FieldFlag[6]==true)
			    {
			        if(m_ZT.Length>0)
			        {
			            Sql+=" \"ZT\" = :pZT,";
						cmd.Parameters.Add("pZT",OracleType.VarChar,1).Value=m_ZT;
			        }
			        else
			            Sql+="\"ZT\" = null,";
			        m_FieldFlag[6]=false;
			    }
				if(m_MSGTYPE!=null && m_FieldFlag[7]==true)
			    {
			        if(m_MSGTYPE.Length>0)
			        {
			            Sql+=" \"MSGTYPE\" = :pMSGTYPE,";
						cmd.Parameters.Add("pMSGTYPE",OracleType.VarChar,30).Value=m_MSGTYPE;
			        }
			        else
			            Sql+="\"MSGTYPE\" = null,";
			        m_FieldFlag[7]=false;
			    }
				if(m_SENDHIS!=null && m_FieldFlag[8]==true)
			    {
			        if(m_SENDHIS.Length>0)
			        {
			            Sql+=" \"SENDHIS\" = :pSENDHIS,";
						cmd.Parameters.Add("pSENDHIS",OracleType.VarChar,1).Value=m_SENDHIS;
			        }
			        else
			            Sql+="\"SENDHIS\" = null,";
			        m_FieldFlag[8]=false;
			    }
				if(m_RECEIVEHIS!=null && m_FieldFlag[9]==true)
			    {
			        if(m_RECEIVEHIS.Length>0)
			        {
			            Sql+=" \"RECEIVEHIS\" = :pRECEIVEHIS,";
						cmd.Parameters.Add("pRECEIVEHIS",OracleType.VarChar,1).Value=m_RECEIVEHIS;
			        }
			        else
			            Sql+="\"RECEIVEHIS\" = null,";
			        m_FieldFlag[9]=false;
			    }
				// No flagged non-null column leaves "update ... Set" without a comma, so 0 is
				// returned and nothing is sent.
				if(Sql.IndexOf(",",0)==-1)
					return 0;
				// Removes the trailing comma left by the last column.
				Sql=Sql.Substring(0,Sql.Length-1);
				Sql+=" where \"ID\" = :pPKID";
				// The key parameter is bound to the current m_ID.
				cmd.Parameters.AddWithValue(":pPKID",m_ID);
				cmd.CommandText=Sql;
				// Runs under OraTra when one is given; otherwise the helper works from the
				// connection string.
				return BaseDataHelper.ExecuteNonQueryOfOra(cmd,ConnectionString,OraTra);
			}
			finally
			{
				if(cmd!=null)
				{
					cmd.Dispose();
				}
			}
		}
		private int UpdateOfSql(string ConnectionString,System.Data.SqlClient.SqlTransaction SqlTra)
		{
			string Sql="update "+TblName+" Set";
			System.Data.SqlClient.SqlCommand cmd=new SqlCommand();
			try
			{
			    // Same rule as the Oracle version: ID is part of the SET clause only when its flag
			    // is set.
			    if(m_ID!=null && m_FieldFlag[0]==true)
			    {
			        if(m_ID.Length>0)
			        {
			            Sql+="  [ID] = @ID,";
			            cmd.Parameters.Add("@ID",SqlDbType.BigInt).Value=m_ID;
			        }
			        else
			            Sql+="[ID] = null,";
			        m_FieldFlag[0]=false;
			    }
				if(m_SEND!=null && m_FieldFlag[1]==true)
			    {
			        if(m_SEND.Length>0)
			        {
			            Sql+="  [SEND] = @SEND,";
			            cmd.Parameters.Add("@SEND",SqlDbType.VarChar,50).Value=m_SEND;
			        }
			        else
			            Sql+="[SEND] = null,";
			        m_FieldFlag[1]=false;
			    }
				if(m_RECEIVE!=null && m_FieldFlag[2]==true)
			    {
			        if(m_RECEIVE.Length>0)
			        {
			            Sql+="  [RECEIVE] = @RECEIVE,";
			            cmd.Parameters.Add("@RECEIVE",SqlDbType.VarChar,50).Value=m_RECEIVE;
			        }
			        else
			            Sql+="[RECEIVE] = null,";
			        m_FieldFlag[2]=false;
			    }
				if(m_MESSAGE!=null && m_FieldFlag[3]==true)
			    {
			        if(m_MESSAGE.Length>0)
			        {
			            Sql+="  [MESSAGE] = @MESSAGE,";
			            cmd.Parameters.Add("@MESSAGE",SqlDbType.VarChar,1024).Value=m_MESSAGE;
			        }
			        else
			            Sql+="[MESSAGE] = null,";
			        m_FieldFlag[3]=false;
			    }
				if(m_COMEFROM!=null && m_FieldFlag[4]==true)
			    {
			        if(m_COMEFROM.Length>0)
			        {
			            Sql+="  [COMEFROM] = @COMEFROM,";
			            cmd.Parameters.Add("@COMEFROM",SqlDbType.VarChar,50).Value=m_COMEFROM;
			        }
			        else
			            Sql+="[COMEFROM] = null,";
			        m_FieldFlag[4]=false;
			    }
				if(m_COMETIME!=null && m_FieldFlag[5]==true)
			    {
			        if(m_COMETIME.Length>0)
			        {
			            Sql+="  [COMETIME] = @COMETIME,";
			            // The stored COMETIME text is bound to a DateTime parameter, as in the
			            // insert.
			            cmd.Parameters.Add("@COMETIME",SqlDbType.DateTime).Value=m_COMETIME;
			        }
			        else
			            Sql+="[COMETIME] = null,";
			        m_FieldFlag[5]=false;
			    }
				if(m_ZT!=null && m_FieldFlag[6]==true)
			    {
			        if(m_ZT.Length>0)
			        {
			            Sql+="  [ZT] = @ZT,";
			            cmd.Parameters.Add("@ZT",SqlDbType.VarChar,1).Value=m_ZT;
			        }
			        else
			            Sql+="[ZT] = null,";
			        m_FieldFlag[6]=false;
			    }
				if(m_MSGTYPE!=null && m_FieldFlag[7]==true)
			    {
			        if(m_MSGTYPE.Length>0)
			        {
			            Sql+="  [MSGTYPE] = @MSGTYPE,";
			            cmd.Parameters.Add("@MSGTYPE",SqlDbType.VarChar,30).Value=m_MSGTYPE;
			        }
			        else
			            Sql+="[MSGTYPE] = null,";
			        m_FieldFlag[7]=false;
			    }
				if(m_SENDHIS!=null && m_FieldFlag[8]==true)
			    {
			        if(m_SENDHIS.Length>0)
			        {
			            Sql+="  [SENDHIS] = @SENDHIS,";
			            cmd.Parameters.Add("@SENDHIS",SqlDbType.VarChar,1).Value=m_SENDHIS;
			        }
			        else
			            Sql+="[SENDHIS] = null,";
			        m_FieldFlag[8]=false;
			    }
				if(m_RECEIVEHIS!=null && m_FieldFlag[9]==true)
			    {
			        if(m_RECEIVEHIS.Length>0)
			        {
			            Sql+="  [RECEIVEHIS] = @RECEIVEHIS,";
			            cmd.Parameters.Add("@RECEIVEHIS",SqlDbType.VarChar,1).Value=m_RECEIVEHIS;
			        }
			        else
			            Sql+="[RECEIVEHIS] = null,";
			        m_FieldFlag[9]=false;
			    }
				// With no flagged non-null column, 0 is returned and no statement is sent.
				if(Sql.IndexOf(",",0)==-1)
					return 0;
				Sql=Sql.Substring(0,Sql.Length-1);
				// The key parameter uses a different name from @ID, so both can appear in one
				// command.
				Sql+=" where [ID] = @pK_ID";
				// AddWithValue infers the parameter type from the m_ID string.
				cmd.Parameters.AddWithValue("@pK_ID",m_ID);
				cmd.CommandText=Sql;
				// The affected-row count is returned to Save, which counts only exactly 1 as
				// success.
				return BaseDataHelper.ExecuteNonQueryOfSql(cmd,ConnectionString,SqlTra);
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
		#region 内部结构类
		/// <summary>
		/// 消息传送表 属性结构--用于保存某一具体的条件
		/// </summary>
		public class TblStru: WebBaseTable.TblStru
		{
			/// <summary>
			/// Filter values for queries. Unlike the row class, TblStru has no MESSAGE field, so
			/// message text cannot be used as a filter through it.
			/// </summary>
			private string m_ID;
			private string m_SEND;
			private string m_RECEIVE;
			private string m_COMEFROM;
			private string m_COMETIME;
			private string m_ZT;
			private string m_MSGTYPE;
			private string m_SENDHIS;
			private string m_RECEIVEHIS;
			/// <summary>
			/// Leaves the provider type at the base class default.
			/// </summary>
			public TblStru()
			{}
			/// <summary>
			/// The given provider type is stored in the base class. The setters pass it to
			/// BaseTblStruHelper when building each condition.
			/// </summary>
			public TblStru(DataServerType dbType):base(dbType)
			{}
			/// <summary>
			/// 消息编号(主键)
			/// </summary>
			[TblFieldStru("REALNAME=ID,CodeName=ID,AdoCode=20,CodeType=LONG,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=消息编号(主键)")]
			public string ID
			{
			    get{return m_ID;}
			    set
			    {
			        // Each assignment stores the value and appends another condition fragment to
			        // the inherited m_Sql. Assigning the same property twice appends two fragments
			        // instead of replacing the first.
			        m_ID=value;        
			        m_Sql+=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"ID",value);
			    }
			}
			
			/// <summary>
			/// 发送者机构用户代码
			/// </summary>
			[TblFieldStru("REALNAME=SEND,CodeName=SEND,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=发送者机构用户代码")]
			public string SEND
			{
			    get{return m_SEND;}
			    set
			    {
			        m_SEND=value;        
			        // Like every string filter here, this uses GetQuerySqlOfStringField.
			        m_Sql+=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"SEND",value);
			    }
			}
			
			/// <summary>
			/// 接收者机构用户代码
			/// </summary>
			[TblFieldStru("REALNAME=RECEIVE,CodeName=RECEIVE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=接收者机构用户代码")]
			public string RECEIVE
			{
			    get{return m_RECEIVE;}
			    set
			    {
			        m_RECEIVE=value;        
			        m_Sql+=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"RECEIVE",value);
			    }
			}
			
			/// <summary>
			/// 发送者真名
			/// </summary>
			[TblFieldStru("REALNAME=COMEFROM,CodeName=COMEFROM,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=发送者真名")]
			public string COMEFROM
			{
			    get{return m_COMEFROM;}
			    set
			    {
			        m_COMEFROM=value;        
			        m_Sql+=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"COMEFROM",value);
			    }
			}
			/// <summary>
			/// 发送时间
			/// </summary>
			[TblFieldStru("REALNAME=COMETIME,CodeName=COMETIME,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=发送时间")]
			public string COMETIME
			{
			    get{return m_COMETIME;}
			    set
			    {
			        m_COMETIME=value;        
			        // Only COMETIME uses the date-time helper; the other filters go through the
			        // string-field helper.
			        m_Sql+=BaseTblStruHelper.GetQuerySqlOfDateTimeField(this,m_DataServerType,"COMETIME",value);
			    }
			}
			
			/// <summary>
			/// 消息状态，说明接收者读否0：未读1已读
			/// </summary>
			[TblFieldStru("REALNAME=ZT,CodeName=ZT,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=1,DefauleValue=,Remark=消息状态，说明接收者读否0：未读1已读")]
			public string ZT
			{
			    get{return m_ZT;}
			    set
			    {
			        m_ZT=value;        
			        // Appends a ZT condition to m_Sql through the same string-field helper.
			        m_Sql+=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"ZT",value);
			    }
			}
			
			/// <summary>
			/// 消息类型
			/// </summary>
			[TblFieldStru("REALNAME=MSGTYPE,CodeName=MSGTYPE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=30,DefauleValue=,Remark=消息类型")]
			public string MSGTYPE
			{
			    get{return m_MSGTYPE;}
			    set
			    {
			        m_MSGTYPE=value;        
			        m_Sql+=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"MSGTYPE",value);
			    }
			}
			
			/// <summary>
			/// 发送者删除标记0：未删1：已删
			/// </summary>
			[TblFieldStru("REALNAME=SENDHIS,CodeName=SENDHIS,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=1,DefauleValue=,Remark=发送者删除标记0：未删1：已删")]
			public string SENDHIS
			{
			    get{return m_SENDHIS;}
			    set
			    {
			        m_SENDHIS=value;        
			        m_Sql+=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"SENDHIS",value);
			    }
			}
			
			/// <summary>
			/// 接收者删除标记0：未删1：已删
			/// </summary>
			[TblFieldStru("REALNAME=RECEIVEHIS,CodeName=RECEIVEHIS,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=1,DefauleValue=,Remark=接收者删除标记0：未删1：已删")]
			public string RECEIVEHIS
			{
			    get{return m_RECEIVEHIS;}
			    set
			    {
			        m_RECEIVEHIS=value;        
			        // Appends the RECEIVEHIS condition; the fragments build up in the order the
			        // properties are set.
			        m_Sql+=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"RECEIVEHIS",value);
			    }
			}
		}
		#endregion
	}
}
