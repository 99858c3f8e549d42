/*
 * Maps rows of one eight-column table onto an object that keeps every column as a string, and
 * moves those rows between that object and either SQL Server or Oracle. The static query methods
 * build a select from a fixed column list plus the where text and parameters carried by the nested
 * TblStru. They run it through BaseDataHelper and return a DataSet, a single scalar, or an
 * ArrayList of new instances built by FillArrayList. Property setters validate input and record
 * changed columns in m_FieldFlag. Save picks insert or update from isNewRecord and
 * ConfigInfo.DATASERVER_TYPE, and the update builders write only columns whose flag is set,
 * clearing each flag as they use it. TblStru appends one condition fragment to its inherited m_Sql
 * every time one of its properties is assigned.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Collections;
using System.Globalization;
using TelraTix.WebSysModule;
using TelraTix.DBBase;

namespace TelraTix.Components.DataTblCtrlLayer
{
    public class SYSDATADICTIONARY : WebBaseTable, ITableControl
    {   
        /// <summary>
        /// Raw table name used by most statements here; the TableName property passes it through
        /// TblStruHelper.GetTableName, and GetDataSetSql and InsertSql build their text from that
        /// form instead.
        /// </summary>
        protected const string TblName = "SYSDATADICTIONARY";

        //所有字段列出(用逗号分开)，用来SELECT
        public const string AllFieldNamesOfSql = @"[ID0],[NODEID],[NODENAME],[NODEVALUE],[PARENTID],[ORDERID],[RESERVE1],[RESERVE2]";
        /// <summary>
        /// Oracle column list with each name in double quotes. Its order matches the SQL Server
        /// list, iniAllDBField, the integer indexer and the flag array, so a column added or moved
        /// must change all of them together.
        /// </summary>
        public const string AllFieldNamesOfOra = @"""ID0"",""NODEID"",""NODENAME"",""NODEVALUE"",""PARENTID"",""ORDERID"",""RESERVE1"",""RESERVE2""";

        //编号(主键),Remark:
        private string m_ID0;
        //本节点ID(唯一),Remark:
        private string m_NODEID;
        //节点名称,Remark:
        private string m_NODENAME;
        //节点值,Remark:
        private string m_NODEVALUE;
        //父节点ID,Remark:
        private string m_PARENTID;
        //同一级树种的显示顺序,Remark:
        private string m_ORDERID;
        //备用1,Remark:
        private string m_RESERVE1;
        //备用2,Remark:
        private string m_RESERVE2;

        #region 字段修改标识数组
        /// <summary>
        /// One flag per column, in the same order as m_AllDBField: index 0 is ID0 and index 7 is
        /// RESERVE2. Setters raise a flag only when the stored value changes. The insert and update
        /// builders clear the flag of each column they visit, so after one Save the next update
        /// writes only later edits. The array length must stay equal to DbFieldCount.
        /// </summary>
        private bool[] m_FieldFlag = new Boolean[8];//改变了字段时，将对应字段置为true
        #endregion 字段修改标识数组
      
        /// <summary>
        /// Protected so that FillArrayList can create row objects without going through the base
        /// constructors that take a connection string.
        /// </summary>
        protected SYSDATADICTIONARY() 
        {
            // Every constructor fills the column name array, so AllDBField is populated whichever
            // constructor built the object.
            iniAllDBField();
        }
        public SYSDATADICTIONARY(string ConnectionString):base(true, ConnectionString) 
        {
            iniAllDBField();
        }
        public SYSDATADICTIONARY(string connectionString, DataServerType DbType) : base(true, connectionString, DbType)
        {
            iniAllDBField();
        }

        public static string TableName
        {
            get
            {
                return TblStruHelper.GetTableName(TblName);
            }
        }

        /// <summary>
        /// Fixed column count that bounds the integer indexer and sizes m_AllDBField in
        /// iniAllDBField.
        /// </summary>
        public int DbFieldCount
        {
            get
            {
                return 8;
            }
        }

        public string[] AllDBField
        {
            get
            {
                // Returns the array built by iniAllDBField itself, so a caller that writes into it
                // changes the names seen by every later reader of this instance.
                return m_AllDBField;
            }
        }

        public object this[string index]
        {
            get
            {
                // A null or empty column name is rejected before any comparison runs.
                if (index == null || index.Length == 0)
                    throw new ArgumentNullException("index");
                // String.Compare with no options is case-sensitive, so a name such as "nodeid"
                // matches nothing and falls through to the null at the end.
                if (String.Compare(index,"ID0") == 0)
                return m_ID0;
                  else if(String.Compare(index,"NODEID") == 0)
                return m_NODEID;
                  else if(String.Compare(index,"NODENAME") == 0)
                return m_NODENAME;
                  else if(String.Compare(index,"NODEVALUE") == 0)
                return m_NODEVALUE;
                  else if(String.Compare(index,"PARENTID") == 0)
                return m_PARENTID;
                  else if(String.Compare(index,"ORDERID") == 0)
                return m_ORDERID;
                  else if(String.Compare(index,"RESERVE1") == 0)
                return m_RESERVE1;
                  else if(String.Compare(index,"RESERVE2") == 0)
                return m_RESERVE2;
                // Any name that matches none of the eight columns yields null, the same result as
                // a matching column whose value is null.
                return null;
            }
            set
            {
                if (index == null || index.Length == 0)
                    throw new ArgumentNullException("index");
                // Non-null values are stored through ToString and null stays null. ID0 is written
                // straight to its field because the ID0 property has no setter, so its flag is not
                // raised. The other names go through their property setters, which validate the
                // value and raise flags. An unknown name is ignored without error.
                if (String.Compare(index,"ID0") == 0)
                m_ID0 = value == null?null:value.ToString();
                  else if(String.Compare(index,"NODEID") == 0)
                NODEID = value == null?null:value.ToString();
                  else if(String.Compare(index,"NODENAME") == 0)
                NODENAME = value == null?null:value.ToString();
                  else if(String.Compare(index,"NODEVALUE") == 0)
                NODEVALUE = value == null?null:value.ToString();
                  else if(String.Compare(index,"PARENTID") == 0)
                PARENTID = value == null?null:value.ToString();
                  else if(String.Compare(index,"ORDERID") == 0)
                ORDERID = value == null?null:value.ToString();
                  else if(String.Compare(index,"RESERVE1") == 0)
                RESERVE1 = value == null?null:value.ToString();
                  else if(String.Compare(index,"RESERVE2") == 0)
                RESERVE2 = value == null?null:value.ToString();
            }
        }

        public object this[int index]
        {
            get
            {
                // Valid positions run from 0 to 7 in AllDBField order; for example, this[3]
                // returns m_NODEVALUE and this[7] returns m_RESERVE2.
                if (index < 0 || index >= DbFieldCount)
                    throw new ArgumentNullException("index");
                if (index == 0)
                return m_ID0;
                  else if(index == 1)
                return m_NODEID;
                  else if(index == 2)
                return m_NODENAME;
                  else if(index == 3)
                return m_NODEVALUE;
                  else if(index == 4)
                return m_PARENTID;
                  else if(index == 5)
                return m_ORDERID;
                  else if(index == 6)
                return m_RESERVE1;
                  else if(index == 7)
                return m_RESERVE2;
                return null;
            }
            set
            {
                if (index < 0 || index >= DbFieldCount)
                   throw new ArgumentNullException("index");
                // Same routing as the string-keyed setter: position 0 writes the ID0 field
                // directly and positions 1 to 7 go through the validating property setters.
                if (index == 0)
                m_ID0 = value == null?null:value.ToString();
                  else if(index == 1)
                NODEID = value == null?null:value.ToString();
                  else if(index == 2)
                NODENAME = value == null?null:value.ToString();
                  else if(index == 3)
                NODEVALUE = value == null?null:value.ToString();
                  else if(index == 4)
                PARENTID = value == null?null:value.ToString();
                  else if(index == 5)
                ORDERID = value == null?null:value.ToString();
                  else if(index == 6)
                RESERVE1 = value == null?null:value.ToString();
                  else if(index == 7)
                RESERVE2 = value == null?null:value.ToString();
            }
        }

        #region 属性
		
		/// <summary>
		/// 编号(主键),Remark:
		/// </summary>
		[TblFieldStru("REALNAME=ID0,CodeName=ID0,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=编号(主键)")]       
		public string ID0
		{
			// Read-only: the key changes only through the indexers, through FillArrayList, or
			// through key generation inside Save.
			get{return m_ID0;}
		}
		
		/// <summary>
		/// 本节点ID(唯一),Remark:
		/// </summary>
		[TblFieldStru("REALNAME=NODEID,CodeName=NODEID,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=本节点ID(唯一)")]       
		public string NODEID
		{
			get{return m_NODEID;}
			set{
			    // Integer column kept as text. A non-empty value is test-parsed with
			    // Convert.ToInt32 under the current culture, and only its success matters. A value
			    // that fails to parse or exceeds the Int32 range is replaced by "0": "abc" becomes
			    // "0", and "3000000000" (above 2147483647) becomes "0". Null and empty strings
			    // skip the check and are stored as given.
			    if ( value != null && value.Length > 0 )
				{
				    try
					{
					    System.Convert.ToInt32 (value, NumberFormatInfo.CurrentInfo);
					}
					catch ( System.FormatException )
					{
					    value = "0"; //赋默认值
					}
					catch ( System.OverflowException )
					{
					    value = "0"; //赋默认值
					}
				}
				// The flag is raised only when the value actually changes, so assigning the
				// current value again leaves the column out of the next update.
				if (m_NODEID != value)
				{
				    m_NODEID = value;
					m_FieldFlag[1] = true;
				}
			}
		}
		
		/// <summary>
		/// 节点名称,Remark:
		/// </summary>
		[TblFieldStru("REALNAME=NODENAME,CodeName=NODENAME,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=500,DefauleValue=,Remark=节点名称")]       
		public string NODENAME
		{
			get{return m_NODENAME;}
			set{
				// The change test compares the raw incoming value. Only after it passes is the
				// value sent through StringAnalyse.GetAbsSubstring with the column length 500 and
				// then stored.
				if (m_NODENAME != value)
				    {
				    m_NODENAME = StringAnalyse.GetAbsSubstring(value, 500);
					m_FieldFlag[2] = true;
				}
			}
		}
		
		/// <summary>
		/// 节点值,Remark:
		/// </summary>
		[TblFieldStru("REALNAME=NODEVALUE,CodeName=NODEVALUE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=500,DefauleValue=,Remark=节点值")]       
		public string NODEVALUE
		{
			get{return m_NODEVALUE;}
			set{
				// Same pattern as NODENAME: compare the raw value first, then store the result of
				// GetAbsSubstring with length 500 and raise flag 3.
				if (m_NODEVALUE != value)
				    {
				    m_NODEVALUE = StringAnalyse.GetAbsSubstring(value, 500);
					m_FieldFlag[3] = true;
				}
			}
		}
		
		/// <summary>
		/// 父节点ID,Remark:
		/// </summary>
		[TblFieldStru("REALNAME=PARENTID,CodeName=PARENTID,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=父节点ID")]       
		public string PARENTID
		{
			get{return m_PARENTID;}
			set{
			    // Same integer test as NODEID: a value that will not parse or overflows Int32
			    // becomes "0", while null and empty pass through unchanged.
			    if ( value != null && value.Length > 0 )
				{
				    try
					{
					    System.Convert.ToInt32 (value, NumberFormatInfo.CurrentInfo);
					}
					catch ( System.FormatException )
					{
					    value = "0"; //赋默认值
					}
					catch ( System.OverflowException )
					{
					    value = "0"; //赋默认值
					}
				}
				// Raises flag 4 only on a real change, so the PARENTID column is written by the
				// next update only after this point.
				if (m_PARENTID != value)
				{
				    m_PARENTID = value;
					m_FieldFlag[4] = true;
				}
			}
		}
		
		/// <summary>
		/// 同一级树种的显示顺序,Remark:
		/// </summary>
		[TblFieldStru("REALNAME=ORDERID,CodeName=ORDERID,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=同一级树种的显示顺序")]       
		public string ORDERID
		{
			get{return m_ORDERID;}
			set{
			    // Same integer test as NODEID and PARENTID, applied to the ordering column; for
			    // example, "x1" is stored as "0".
			    if ( value != null && value.Length > 0 )
				{
				    try
					{
					    System.Convert.ToInt32 (value, NumberFormatInfo.CurrentInfo);
					}
					catch ( System.FormatException )
					{
					    value = "0"; //赋默认值
					}
					catch ( System.OverflowException )
					{
					    value = "0"; //赋默认值
					}
				}
				// Raises flag 5 only on a real change.
				if (m_ORDERID != value)
				{
				    m_ORDERID = value;
					m_FieldFlag[5] = true;
				}
			}
		}
		
		/// <summary>
		/// 备用1,Remark:
		/// </summary>
		[TblFieldStru("REALNAME=RESERVE1,CodeName=RESERVE1,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=备用1")]       
		public string RESERVE1
		{
			get{return m_RESERVE1;}
			set{
				// String column with length 100: the raw value is compared, then
				// GetAbsSubstring(value, 100) is stored and flag 6 is raised.
				if (m_RESERVE1 != value)
				    {
				    m_RESERVE1 = StringAnalyse.GetAbsSubstring(value, 100);
					m_FieldFlag[6] = true;
				}
			}
		}
		
		/// <summary>
		/// 备用2,Remark:
		/// </summary>
		[TblFieldStru("REALNAME=RESERVE2,CodeName=RESERVE2,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=备用2")]       
		public string RESERVE2
		{
			get{return m_RESERVE2;}
			set{
				// Same as RESERVE1, with flag 7.
				if (m_RESERVE2 != value)
				    {
				    m_RESERVE2 = StringAnalyse.GetAbsSubstring(value, 100);
					m_FieldFlag[7] = true;
				}
			}
		}

        #endregion 属性

        #region 构造数据库所有字段
        /// <summary>
        /// Fills m_AllDBField, which is declared outside this file, with the column names in the
        /// order shared by the indexers and m_FieldFlag, so position i of this array names the
        /// column behind this[i].
        /// </summary>
        private void iniAllDBField()
        {
            m_AllDBField = new string[DbFieldCount];
            m_AllDBField[0] = "ID0";
            m_AllDBField[1] = "NODEID";
            m_AllDBField[2] = "NODENAME";
            m_AllDBField[3] = "NODEVALUE";
            m_AllDBField[4] = "PARENTID";
            m_AllDBField[5] = "ORDERID";
            m_AllDBField[6] = "RESERVE1";
            m_AllDBField[7] = "RESERVE2";
        }
        #endregion 构造数据库所有字段
    
        #region 根据条件实例化本类
       
		/// <summary>
		/// 根据条件构造一个当前类的实例
		/// </summary>
		/// <param name="Stru">条件(TblStru结构)</param>
		/// <param name="ConnectionString">连接字符串</param>
		/// <returns>一个当前类实例ArrayList</returns>
		public static System.Collections.ArrayList GetArrayListBy(TblStru Stru, string ConnectionString)
		{
		    // Chooses the provider from the global ConfigInfo.DATASERVER_TYPE, not from any
		    // instance or from Stru. A server type other than SqlServer or Oracle returns null
		    // rather than throwing.
		    if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
				return GetArrayListSql(Stru, ConnectionString);
		    else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
				return GetArrayListOra(Stru, ConnectionString);
			else
				return null;
		}

		/// <summary>
		/// 根据条件构造一个当前类的实例
		/// </summary>
		/// <param name="Stru">条件(TblStru结构)</param>
		/// <param name="ConnectionString">连接字符串</param>
		/// <returns>一个当前类实例DataSet</returns>
		public static DataSet GetDataSetBy(TblStru Stru, string ConnectionString)
		{
		    // Same global dispatch as GetArrayListBy, but returns a DataSet; it also returns null
		    // for an unrecognised server type.
		    if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
				return GetDataSetSql(Stru, ConnectionString);
		    else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
				return GetDataSetOra(Stru, ConnectionString);
			else
				return null;
		}
		
		/// <summary>
		/// 根据条件构造一个当前类的实例
		/// </summary>
		/// <param name="Stru">条件(TblStru结构)</param>
		/// <param name="Tra">事务</param>
		/// <returns>一个当前类实例ArrayList</returns>
		public static System.Collections.ArrayList GetArrayListBy(TblStru Stru, BaseTransaction Tra)
		{
		    // A null transaction returns null. Tra.Tra is cast to SqlTransaction or
		    // OracleTransaction according to the configured server, so the transaction must come
		    // from the matching provider or the cast throws InvalidCastException.
		    if (Tra == null)
				return null;
			if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
				return GetArrayListSql(Stru, (SqlTransaction) Tra.Tra);
			else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
				return GetArrayListOra(Stru, (OracleTransaction) Tra.Tra);
			else
				return null;
		}

		/// <summary>
		/// 根据条件和返回项构造一个单值
		/// </summary>
		/// <param name="ReturnField">返回项</param>
		/// <param name="Stru">条件(TblStru结构)</param>
		/// <param name="Tra">事务</param>
		/// <returns>一个单值</returns>
		public static object GetOneFieldBy(string ReturnField, TblStru Stru, BaseTransaction Tra)
		{
		    // Passes null as the connection string together with the cast transaction, so the
		    // scalar runs through the transactional helpers only.
		    if (Tra == null)
				return null;
			if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
				return GetOneFieldSql(ReturnField, Stru, null, (SqlTransaction) Tra.Tra);
			else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
				return GetOneFieldOra(ReturnField, Stru, null, (OracleTransaction) Tra.Tra);
			else
				return null;
		}
		
		/// <summary>
		/// 根据条件和返回项构造一个单值
		/// </summary>
		/// <param name="ReturnField">返回项</param>
		/// <param name="Stru">条件(TblStru结构)</param>
		/// <param name="ConnectionString">连接字符串</param>
		/// <returns>一个单值</returns>
		public static object GetOneFieldBy(string ReturnField, TblStru Stru, string ConnectionString)
		{
		    // Connection-string form of the scalar lookup; it dispatches on the same global
		    // setting as the other static lookups.
		    if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
				return GetOneFieldSql(ReturnField, Stru, ConnectionString);
		    else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
				return GetOneFieldOra(ReturnField, Stru, ConnectionString);
			else
				return null;
		}
		
		/// <summary>
		/// 根据条件构造一个当前类的实例
		/// </summary>
		/// <param name="Stru">条件(TblStru结构)</param>
		/// <param name="Tra">事务</param>
		/// <returns>一个当前类实例DataSet</returns>
		public static DataSet GetDataSetBy(TblStru Stru, BaseTransaction Tra)
		{
		    // A null transaction returns null; otherwise it casts and dispatches like the
		    // ArrayList overload above.
		    if (Tra == null)
				return null;
			if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
				return GetDataSetSql(Stru, (SqlTransaction) Tra.Tra);
			else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
				return GetDataSetOra(Stru, (OracleTransaction) Tra.Tra);
			else
				return null;
		}
        #endregion 根据条件实例化本类
   
        #region 数据解析
		/// <summary>
		/// 解析字段名构造一个当前类的实例
		/// </summary>
		/// <param name="Stru">条件(TblStru结构)</param>
		/// <param name="ConnectionString">连接字符串</param>
		/// <returns>一个当前类实例ArrayList</returns>
		public static ArrayList GetArrayListSql(TblStru Stru, string ConnectionString)
		{
			// The text starts as "select  <columns> from SYSDATADICTIONARY ". When Stru is
			// non-null and its ParameterSQL is non-empty, " where " + ParameterSQL is appended;
			// for a condition text C the result ends in "from SYSDATADICTIONARY  where C". The
			// else branch concatenates an empty string, leaving the text unchanged.
			string strSql = "select  " + AllFieldNamesOfSql + " from " + TblName + " ";
		    if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				strSql += " where "+Stru.ParameterSQL;
			 else
				strSql = string.Concat(strSql , "");
			
			// The parameters come from the same Stru as the condition text, so the placeholders in
			// ParameterSQL and the parameter list stay paired. A null Stru gives no where clause
			// and no parameters, and every row is read.
			IDataParameter[] parameters = null;
			if(Stru != null)
				parameters=Stru.Parameters;
			
			// The reader goes straight to FillArrayList, which closes it; callers only ever
			// receive the finished list.
			IDataReader reader = BaseDataHelper.ExecuteReaderOfSql(CommandType.Text, strSql, ConnectionString, null, parameters);

			ArrayList Arr = FillArrayList(reader, DataServerType.SqlServer);
			return Arr;
		}
		
		/// <summary>
		/// 解析字段名构造一个单值
		/// </summary>
		/// <param name="ReturnField">返回项</param>
		/// <param name="Stru">条件(TblStru结构)</param>
		/// <param name="ConnectionString">连接字符串</param>
		/// <returns>一个单值</returns>
		public static object GetOneFieldSql(string ReturnField, TblStru Stru, string ConnectionString)
		{
			// ReturnField is placed into the select list exactly as given, so the caller chooses
			// the column or expression, and the method returns whatever ExecuteScalarBaseOfSql
			// yields for the first row.
			string strSql = "select " + ReturnField + " from " + TblName + " ";
		    if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				strSql += " where "+Stru.ParameterSQL;
			 else
				strSql = string.Concat(strSql , "");
			
			IDataParameter[] parameters = null;
			if(Stru != null)
				parameters=Stru.Parameters;
			object val = BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text, strSql, ConnectionString, null, parameters);

			return val;
		}

		/// <summary>
		/// 解析字段名构造一个DataSet
		/// </summary>
		/// <param name="Stru">条件(TblStru结构)</param>
		/// <param name="ConnectionString">连接字符串</param>
		/// <returns>一个当前类实例DataSet</returns>
		public static DataSet GetDataSetSql(TblStru Stru, string ConnectionString)
		{
			string strSql = "select " + AllFieldNamesOfSql + " from " + TableName + " ";
		    if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				strSql += " where "+Stru.ParameterSQL;
			 else
				strSql = string.Concat(strSql , "");
			
			IDataParameter[] parameters = null;
			if(Stru != null)
				parameters=Stru.Parameters;
			 DataSet set;
			BaseDataHelper.ExecuteQueryOfSql(out set, CommandType.Text, strSql, ConnectionString,null, TblName, parameters);
			return set;
		}

		/// <summary>
		/// 解析字段名构造一个当前类的实例
		/// </summary>
		/// <param name="Stru">条件(TblStru结构)</param>
		/// <param name="Tra">事务</param>
		/// <returns>一个当前类实例ArrayList</returns>
		public static ArrayList GetArrayListSql(TblStru Stru, SqlTransaction Tra)
		{
			// The SQL Server hint with (updlock) makes the rows read take update locks held until
			// the transaction ends. Of the SQL Server readers, only this transactional ArrayList
			// overload adds it, so rows loaded here for editing cannot be update-locked by another
			// transaction before this one commits or rolls back.
			string strSql = "select " + AllFieldNamesOfSql + " from " + TblName + " with (updlock) ";
		    if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				strSql += " where "+Stru.ParameterSQL;
			 else
				strSql = string.Concat(strSql , "");
			
			IDataParameter[] parameters = null;
			if(Stru != null)
				parameters=Stru.Parameters;
			
			// Passes null as the connection string, so the transaction supplies the connection.
			IDataReader reader = BaseDataHelper.ExecuteReaderOfSql(CommandType.Text, strSql, null, Tra, parameters);

			ArrayList Arr = FillArrayList(reader, DataServerType.SqlServer);
			return Arr;
		}
		
		/// <summary>
		/// 解析字段名构造一个单值
		/// </summary>
		/// <param name="ReturnField">返回项</param>
		/// <param name="Stru">条件(TblStru结构)</param>
		/// <param name="ConnectionString">连接字符串</param>
		/// <param name="SqlTra">事务</param>
		/// <returns>一个单值</returns>
		public static object GetOneFieldSql(string ReturnField, TblStru Stru, string ConnectionString, SqlTransaction SqlTra)
		{
			// Accepts both a connection string and a transaction; GetOneFieldBy calls it with a
			// null connection string and a cast transaction.
			string strSql = "select " + ReturnField + " from " + TblName + " ";
		    if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				strSql += " where "+Stru.ParameterSQL;
			 else
				strSql = string.Concat(strSql , "");
			
			IDataParameter[] parameters = null;
			if(Stru != null)
				parameters=Stru.Parameters;
			object val = BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text, strSql, ConnectionString, SqlTra, parameters);

			return val;
		}

		/// <summary>
		/// 解析字段名构造一个DataSet
		/// </summary>
		/// <param name="Stru">条件(TblStru结构)</param>
		/// <param name="SqlTra">事务</param>
		/// <returns>一个当前类实例DataSet</returns>
		public static DataSet GetDataSetSql(TblStru Stru, SqlTransaction SqlTra)
		{
			string strSql = "select " + AllFieldNamesOfSql + " from " + TableName + " ";
		    if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				strSql += " where "+Stru.ParameterSQL;
			 else
				strSql = string.Concat(strSql , "");
			
			IDataParameter[] parameters = null;
			if(Stru != null)
				parameters=Stru.Parameters;
			 DataSet set;
			// Unlike the connection-string overload, this passes null both as the connection
			// string and as the table name for the DataSet.
			BaseDataHelper.ExecuteQueryOfSql(out set, CommandType.Text, strSql,null, SqlTra,null, parameters);
			return set;
		}
		/// <summary>
		/// 解析字段名构造一个当前类的实例
		/// </summary>
		/// <param name="Stru">条件(TblStru结构)</param>
		/// <param name="ConnectionString">连接字符串</param>
		/// <returns>一个当前类实例ArrayList</returns>
		public static ArrayList GetArrayListOra(TblStru Stru, string ConnectionString)
		{
		    // The owner comes from ConfigInfo.ORACLE_DBOWNER, and both the owner and the table
		    // name are double-quoted, so Oracle matches them case-sensitively; an owner OWNER
		    // gives from "OWNER"."SYSDATADICTIONARY" with no trailing space before " where ".
		    string strSql = "select  " + AllFieldNamesOfOra + " from \"" + ConfigInfo.ORACLE_DBOWNER + "\"." + "\"" + TblName + "\"" + "";
		    if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				strSql += " where "+Stru.ParameterSQL;
			 else
				strSql = string.Concat(strSql , "");
			
			IDataParameter[] parameters = null;
			if(Stru != null)
				parameters=Stru.Parameters;
			
			IDataReader reader = BaseDataHelper.ExecuteReaderOfOra(CommandType.Text, strSql, ConnectionString, null, parameters);

			ArrayList Arr = FillArrayList(reader, DataServerType.Oracle);
			return Arr;
		}
		
		/// <summary>
		/// 解析字段名构造一个单值
		/// </summary>
		/// <param name="ReturnField">返回项</param>
		/// <param name="Stru">条件(TblStru结构)</param>
		/// <param name="ConnectionString">连接字符串</param>
		/// <returns>一个单值</returns>
		public static object GetOneFieldOra(string ReturnField, TblStru Stru, string ConnectionString)
		{
		    // Oracle scalar lookup: ReturnField is inserted as given, and the table is named with
		    // the same quoted owner prefix as the other Oracle selects.
		    string strSql = "select " + ReturnField + " from \"" + ConfigInfo.ORACLE_DBOWNER + "\"." + "\"" + TblName + "\"" + "";
		    if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				strSql += " where "+Stru.ParameterSQL;
			 else
				strSql = string.Concat(strSql , "");
			
			IDataParameter[] parameters = null;
			if(Stru != null)
				parameters=Stru.Parameters;
			object val = BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text, strSql, ConnectionString, null, parameters);

			return val;
		}

		/// <summary>
		/// 解析字段名构造一个DataSet
		/// </summary>
		/// <param name="Stru">条件(TblStru结构)</param>
		/// <param name="ConnectionString">连接字符串</param>
		/// <returns>一个当前类实例DataSet</returns>
		public static DataSet GetDataSetOra(TblStru Stru, string ConnectionString)
		{
		    // Oracle DataSet lookup with a connection string; like its SQL Server counterpart, it
		    // passes TblName as the name for the filled table.
		    string strSql = "select " + AllFieldNamesOfOra + " from \"" + ConfigInfo.ORACLE_DBOWNER + "\"." + "\"" + TblName + "\"" + "";
		    if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				strSql += " where "+Stru.ParameterSQL;
			 else
				strSql = string.Concat(strSql , "");
			
			IDataParameter[] parameters = null;
			if(Stru != null)
				parameters=Stru.Parameters;
			 DataSet set;
			BaseDataHelper.ExecuteQueryOfOra(out set, CommandType.Text, strSql, ConnectionString,null, TblName, parameters);
			return set;
		}

		/// <summary>
		/// 解析字段名构造一个当前类的实例
		/// </summary>
		/// <param name="Stru">条件(TblStru结构)</param>
		/// <param name="Tra">事务</param>
		/// <returns>一个当前类实例ArrayList</returns>
		public static ArrayList GetArrayListOra(TblStru Stru, OracleTransaction Tra)
		{
			// FOR  UPDATE is appended after the condition text, so rows read with a condition are
			// locked for the transaction. With no condition, the plain select runs without it.
			string strSql = "select " + AllFieldNamesOfOra + " from \"" + ConfigInfo.ORACLE_DBOWNER + "\"." + "\"" + TblName + "\"" + "";
		    if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				strSql += " where "+Stru.ParameterSQL+"  FOR  UPDATE";
			 else
				strSql = string.Concat(strSql , "");
			
			IDataParameter[] parameters = null;
			if(Stru != null)
				parameters=Stru.Parameters;
			
			// Passes null as the connection string, so the Oracle transaction supplies the
			// connection.
			IDataReader reader = BaseDataHelper.ExecuteReaderOfOra(CommandType.Text, strSql, null, Tra, parameters);

			ArrayList Arr = FillArrayList(reader, DataServerType.Oracle);
			return Arr;
		}
		
		/// <summary>
		/// 解析字段名构造一个单值
		/// </summary>
		/// <param name="ReturnField">返回项</param>
		/// <param name="Stru">条件(TblStru结构)</param>
		/// <param name="ConnectionString">连接字符串</param>
		/// <param name="OraTra">事务</param>
		/// <returns>一个单值</returns>
		public static object GetOneFieldOra(string ReturnField, TblStru Stru, string ConnectionString, OracleTransaction OraTra)
		{
			// Transactional Oracle scalar lookup; GetOneFieldBy passes null as the connection
			// string and the cast transaction.
			string strSql = "select " + ReturnField + " from \"" + ConfigInfo.ORACLE_DBOWNER + "\"." + "\"" + TblName + "\"" + "";
		    if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				strSql += " where "+Stru.ParameterSQL;
			 else
				strSql = string.Concat(strSql , "");
			
			IDataParameter[] parameters = null;
			if(Stru != null)
				parameters=Stru.Parameters;
			object val = BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text, strSql, ConnectionString, OraTra, parameters);

			return val;
		}

		/// <summary>
		/// 解析字段名构造一个DataSet
		/// </summary>
		/// <param name="Stru">条件(TblStru结构)</param>
		/// <param name="OraTra">事务</param>
		/// <returns>一个当前类实例DataSet</returns>
		public static DataSet GetDataSetOra(TblStru Stru, OracleTransaction OraTra)
		{
		    string strSql = "select " + AllFieldNamesOfOra + " from \"" + ConfigInfo.ORACLE_DBOWNER + "\"." + "\"" + TblName + "\"" + "";
		    if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				strSql += " where "+Stru.ParameterSQL;
			 else
				strSql = string.Concat(strSql , "");
			
			IDataParameter[] parameters = null;
			if(Stru != null)
				parameters=Stru.Parameters;
			 DataSet set;
			// Like the SQL Server transactional DataSet overload, this passes null as the
			// connection string and as the table name.
			BaseDataHelper.ExecuteQueryOfOra(out set, CommandType.Text, strSql,null, OraTra,null, parameters);
			return set;
		}

		/// <summary>
		/// 从Command返回的结果集构造一个本表的ArrayList对象
		/// </summary>
		private static ArrayList FillArrayList(IDataReader Reader, DataServerType dbType)
		{
			// Builds one new instance per reader row with the protected constructor and writes the
			// private fields directly. This bypasses the setters, so no flags are raised and no
			// integer check runs. DBNull.ToString() returns an empty string, so a database null
			// arrives as "", which the insert and update builders later write back as null.
			ArrayList Arr = new ArrayList();
			try
			{
			    while(Reader.Read())
					{
					SYSDATADICTIONARY NewRow = new SYSDATADICTIONARY();
					
	                // Records the provider the row came from; the instance Delete methods pass
	                // this value to WebDataHelper.DeleteBase.
	                NewRow.m_DataServerType = dbType;
						NewRow.m_ID0 = Reader["ID0"].ToString();
						NewRow.m_NODEID = Reader["NODEID"].ToString();
						NewRow.m_NODENAME = Reader["NODENAME"].ToString();
						NewRow.m_NODEVALUE = Reader["NODEVALUE"].ToString();
						NewRow.m_PARENTID = Reader["PARENTID"].ToString();
						NewRow.m_ORDERID = Reader["ORDERID"].ToString();
						NewRow.m_RESERVE1 = Reader["RESERVE1"].ToString();
						NewRow.m_RESERVE2 = Reader["RESERVE2"].ToString();
						Arr.Add(NewRow);
					}
		    }
			catch
			{
			    throw;
			}
			finally
			{
			    // Closing in finally releases the reader whether the loop finishes or a column
			    // lookup throws, for example when a returned column name does not match one of the
			    // eight names used above.
			    Reader.Close();
			}
			return Arr;
		}
        #endregion  数据解析

        #region 保存数据
        public bool Save(string ConnectionString)
        {
            // Connection-only form: it calls the full Save with no transaction.
            return Save(ConnectionString, null);
        }

        public bool Save(WebTransaction Tra)
        {
            // Transaction-only form: it calls the full Save with a null connection string.
            return Save(null, Tra);
        }

        /// <summary>
        /// Dispatches on the global server type, then on isNewRecord: a new record gets a key if
        /// needed and is inserted, and an existing one is updated. handline holds the affected row
        /// count, and the result is true only when exactly one row changed. An unrecognised server
        /// type leaves handline at 0 and returns false.
        /// </summary>
        public bool Save(string ConnectionString, WebTransaction Tra)
        {
            int handline = 0;
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
            {       //是否新数据。--Never Error
                if (isNewRecord == true)
                {    //是否有主键--Never Error	
                    // Key generation runs only when m_ID0 is null. An empty string skips it, and
                    // InsertSql then writes a database null for ID0.
                    if (m_ID0 == null)
                    {//是否自增列
                        // When ID0 is not an identity column, the next integer key is fetched and
                        // formatted with the current culture. When it is an identity column, m_ID0
                        // stays null and InsertSql reads the generated value back.
                        if (BaseDataHelper.IsAotuAddColumSql(TblName, "ID0", ConnectionString, Tra) == false)
                        {
                            m_ID0 = WebDataHelper.GetIntKeyNextValueSql(TblName, "ID0", ConnectionString, Tra).ToString(NumberFormatInfo.CurrentInfo);
                        }
                    }
                    // With no transaction, the insert uses the connection string; otherwise
                    // Tra.Tra is cast to SqlTransaction, which must match the configured provider.
                    if (Tra == null)
                        handline = InsertSql(ConnectionString, null);
                    else
                        handline = InsertSql(ConnectionString, (SqlTransaction) Tra.Tra);
                }
                else
                {
                    // An existing record is updated, and only flagged non-null columns are
                    // written.
                    if (Tra == null)
                        handline = UpdateOfSql(ConnectionString, null);
                    else
                        handline = UpdateOfSql(ConnectionString, (SqlTransaction) Tra.Tra);
                }
            }
            else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
            {       //是否新数据。--Never Error 
                if (isNewRecord == true)
                {    //是否有主键--Never Error	
                    if (m_ID0 == null)
                    {
                        // For Oracle, a table sequence is tried first; if none exists, the key
                        // comes from WebDataHelper's next-integer lookup. Either way the key is
                        // set before InsertOfOra, which returns 0 without a key.
                        if (BaseDataHelper.IsHaveSequenceOra(TblName, ConnectionString, Tra) == true)
                        {
                            m_ID0 = BaseDataHelper.GetSEQColumNextValueOra(TblName, ConnectionString, Tra).ToString(NumberFormatInfo.CurrentInfo);
                        }
                        else if (m_ID0 == null)
                        {
                            m_ID0 = WebDataHelper.GetIntKeyNextValueOra(TblName, "ID0", ConnectionString, Tra).ToString(NumberFormatInfo.CurrentInfo);
                        }
                    }
                    // Insert on the Oracle path, with or without the cast OracleTransaction.
                    if (Tra == null)
                        handline = InsertOfOra(ConnectionString, null);
                    else
                        handline = InsertOfOra(ConnectionString, (OracleTransaction) Tra.Tra);
                }
                else
                {
                    // Update on the Oracle path, with only flagged non-null columns in the SET
                    // list.
                    if (Tra == null)
                        handline = UpdateOfOra(ConnectionString, null);
                    else
                        handline = UpdateOfOra(ConnectionString, (OracleTransaction) Tra.Tra);
                }
            }
            // Reached only when no exception escapes. The record is marked as existing even if
            // zero rows were affected, so the next Save on this object takes the update path.
            m_isNewRecord = false;
            return handline == 1;
        }
        #endregion  保存数据

        #region 删除数据
        /// <summary>
        /// 从连接字符串给定的数据库上删除当前对象对应的记录
        /// </summary>
        /// <param name="ConnectionString">连接字符串</param>
        /// <returns>成功返回true</returns>
        public bool Delete(string ConnectionString)
        {
            // A null or empty connection string throws ArgumentNullException. The provider passed
            // on is this instance's m_DataServerType, not the global setting used by the static
            // queries.
            if (ConnectionString != null && ConnectionString.Length > 0)
				return WebDataHelper.DeleteBase (m_DataServerType, ConnectionString, TblName, "ID0", m_ID0.ToString(), null);
			else
			    throw (new ArgumentNullException ("ConnectionString"));
        }

        /// <summary>
        /// 从事务给定的数据库上删除当前对象对应的记录
        /// </summary>
        /// <param name="Tra">事务</param>
        /// <returns>成功返回true</returns>
        public bool Delete(BaseTransaction Tra)
        {
            // A null transaction throws ArgumentNullException; otherwise the delete runs inside
            // it, keyed by the current ID0.
            if (Tra == null)
			    throw (new ArgumentNullException ("Tra"));
			return WebDataHelper.DeleteBase (m_DataServerType, null, TblName, "ID0", m_ID0.ToString(), Tra);
        }

        /// <summary>
        /// 从连接字符串给定的数据库上或者从事务给定的数据库上删除当前对象对应的记录
        /// </summary>
        /// <param name="ConnectionString">连接字符串</param>
        /// <param name="Tra">事务</param>
        /// <returns>成功返回true</returns>
        public bool Delete(string ConnectionString, BaseTransaction Tra)
        {
            // Forwards both arguments unchecked, so DeleteBase decides whether to use the
            // connection string or the transaction.
            return WebDataHelper.DeleteBase (m_DataServerType, ConnectionString, TblName, "ID0", ID0, Tra);
        }
       
        /// <summary>
        /// 从事务给定的数据库上删除当前对象对应的记录
        /// </summary>
        /// <param name="ID0Value">字段主键为'ID0'的编号(主键)值</param>
        /// <param name="ConnectionString">连接字符串</param>
        /// <param name="Tra">事务</param>
        /// <returns>成功返回true</returns>
        public static bool Delete(string ID0Value, string ConnectionString, BaseTransaction Tra)
        {
            // The static overloads take the key value from the caller and call a DeleteBase form
            // without a server type argument, so no instance is needed.
            return WebDataHelper.DeleteBase (ConnectionString, TblName, "ID0", ID0Value, Tra);
        }

        /// <summary>
        /// 从连接字符串给定的数据库上删除当前对象对应的记录
        /// </summary>
        /// <param name="ID0Value">字段主键为'ID0'的编号(主键)值</param>
        /// <param name="ConnectionString">连接字符串</param>
        /// <returns>成功返回true</returns>
        public static bool Delete( string ID0Value, string ConnectionString )
        {
            // Connection-string form of the static delete, with no transaction.
            return WebDataHelper.DeleteBase (ConnectionString, TblName, "ID0", ID0Value, null);
        }
        #endregion 删除数据

        #region 插入、更新数据
        #region 插入数据
        #region Sql插入数据
        private int InsertSql(string ConnectionString, SqlTransaction SqlTra)
        {
            //构造SQL插入语句
            string strSql = "insert into "+TableName+" (";
			string Value = "Values(";
			SqlCommand SqlCmd = new SqlCommand();
            if (m_ID0 != null)
			{
				if (m_ID0.Length != 0)
				{
					strSql += " [ID0],";
					Value += "@ID0 ,";
					// Integer parameters are given the stored string, which the provider converts
					// when the command runs; the setters have already replaced unparsable text
					// with "0".
					SqlCmd.Parameters.Add("@ID0", SqlDbType.Int).Value = m_ID0;														
				}
				else
				{
				    strSql += "[ID0] ,";
					Value += "null ,";
				}
			// Each column that is inserted has its flag cleared, so the object starts with no
			// pending changes once it is stored.
			m_FieldFlag[0] = false;
			}if (m_NODEID != null)
			{
				if (m_NODEID.Length != 0)
				{
					strSql += " [NODEID],";
					Value += "@NODEID ,";
					SqlCmd.Parameters.Add("@NODEID", SqlDbType.Int).Value = m_NODEID;														
				}
				else
				{
				    strSql += "[NODEID] ,";
					Value += "null ,";
				}
			m_FieldFlag[1] = false;
			}if (m_NODENAME != null)
			{
				if (m_NODENAME.Length != 0)
				{
					strSql += " [NODENAME],";
					Value += "@NODENAME ,";
					SqlCmd.Parameters.Add("@NODENAME", SqlDbType.VarChar,500).Value = m_NODENAME;														
				}
				else
				{
				    strSql += "[NODENAME] ,";
					Value += "null ,";
				}
			m_FieldFlag[2] = false;
			}if (m_NODEVALUE != null)
			{
				if (m_NODEVALUE.Length != 0)
				{
					strSql += " [NODEVALUE],";
					Value += "@NODEVALUE ,";
					SqlCmd.Parameters.Add("@NODEVALUE", SqlDbType.VarChar,500).Value = m_NODEVALUE;														
				}
				else
				{
				    strSql += "[NODEVALUE] ,";
					Value += "null ,";
				}
			m_FieldFlag[3] = false;
			}if (m_PARENTID != null)
			{
				if (m_PARENTID.Length != 0)
				{
					strSql += " [PARENTID],";
					Value += "@PARENTID ,";
					SqlCmd.Parameters.Add("@PARENTID", SqlDbType.Int).Value = m_PARENTID;														
				}
				else
				{
				    strSql += "[PARENTID] ,";
					Value += "null ,";
				}
			m_FieldFlag[4] = false;
			}if (m_ORDERID != null)
			{
				if (m_ORDERID.Length != 0)
				{
					strSql += " [ORDERID],";
					Value += "@ORDERID ,";
					SqlCmd.Parameters.Add("@ORDERID", SqlDbType.Int).Value = m_ORDERID;														
				}
				else
				{
				    strSql += "[ORDERID] ,";
					Value += "null ,";
				}
			m_FieldFlag[5] = false;
			}if (m_RESERVE1 != null)
			{
				if (m_RESERVE1.Length != 0)
				{
					strSql += " [RESERVE1],";
					Value += "@RESERVE1 ,";
					SqlCmd.Parameters.Add("@RESERVE1", SqlDbType.VarChar,100).Value = m_RESERVE1;														
				}
				else
				{
				    strSql += "[RESERVE1] ,";
					Value += "null ,";
				}
			m_FieldFlag[6] = false;
			}if (m_RESERVE2 != null)
			{
				if (m_RESERVE2.Length != 0)
				{
					strSql += " [RESERVE2],";
					Value += "@RESERVE2 ,";
					SqlCmd.Parameters.Add("@RESERVE2", SqlDbType.VarChar,100).Value = m_RESERVE2;														
				}
				else
				{
				    strSql += "[RESERVE2] ,";
					Value += "null ,";
				}
			m_FieldFlag[7] = false;
			}if(strSql.IndexOf(",",0) == -1)
			return 0;
			// Dropping the last character removes the trailing comma from both lists before their
			// closing parentheses are added.
			strSql = strSql.Substring(0, strSql.Length - 1) + ")";
			strSql += Value.Substring(0, Value.Length - 1) + ")";
										
			SqlCmd.CommandText=strSql;
			int handline = 0;
			//构造自增字段返回的唯一标识
			if (m_ID0 != null)
				handline = BaseDataHelper.ExecuteNonQueryOfSql(SqlCmd, ConnectionString, SqlTra);
			else
			{
				m_ID0 = BaseDataHelper.GetAotuAddColValue(out handline, ConnectionString, SqlTra, SqlCmd);
			}
			return handline;
        }
        #endregion Sql插入数据

        #region Ora插入数据
        private int InsertOfOra(string ConnectionString, OracleTransaction OraTra)
        {
		    // Oracle inserts need a key up front: a null or empty ID0 returns 0 without touching
		    // the database. Save fills the key beforehand.
		    if (m_ID0 == null || m_ID0.Length == 0) //该项是主键或不允许为空，但传入的值没有值时此语句有效
				return 0;
			//构造SQL插入语句
		    string strSql = "insert into " + ConfigInfo.ORACLE_DBOWNER + "." + TblName + " (";
			string Value = "Values(";
		// The using block disposes the command after execution and on any exception while the text
		// is built or run.
		using (OracleCommand OraCmd = new OracleCommand())
		{
            if (m_ID0 != null)
			{
				if (m_ID0.Length != 0)
				{
					strSql += " \"ID0\",";
					Value += ":pID0 ,";
					// Oracle placeholders in the text carry a colon, as in :pID0, while the
					// parameter is added under the bare name pID0.
					OraCmd.Parameters.Add("pID0", OracleType.Number).Value = m_ID0;														
				}
				else
				{
				    strSql += "\"ID0\" ,";
					Value += " null ,";
				}
			// Flags are cleared just as in InsertSql, so a freshly inserted Oracle row has no
			// pending changes.
			m_FieldFlag[0] = false;
			}if (m_NODEID != null)
			{
				if (m_NODEID.Length != 0)
				{
					strSql += " \"NODEID\",";
					Value += ":pNODEID ,";
					OraCmd.Parameters.Add("pNODEID", OracleType.Number).Value = m_NODEID;														
				}
				else
				{
				    strSql += "\"NODEID\" ,";
					Value += " null ,";
				}
			m_FieldFlag[1] = false;
			}if (m_NODENAME != null)
			{
				if (m_NODENAME.Length != 0)
				{
					strSql += " \"NODENAME\",";
					Value += ":pNODENAME ,";
					OraCmd.Parameters.Add("pNODENAME", OracleType.VarChar,500).Value = m_NODENAME;														
				}
				else
				{
				    strSql += "\"NODENAME\" ,";
					Value += " null ,";
				}
			m_FieldFlag[2] = false;
			}if (m_NODEVALUE != null)
			{
				if (m_NODEVALUE.Length != 0)
				{
					strSql += " \"NODEVALUE\",";
					Value += ":pNODEVALUE ,";
					OraCmd.Parameters.Add("pNODEVALUE", OracleType.VarChar,500).Value = m_NODEVALUE;														
				}
				else
				{
				    strSql += "\"NODEVALUE\" ,";
					Value += " null ,";
				}
			m_FieldFlag[3] = false;
			}if (m_PARENTID != null)
			{
				if (m_PARENTID.Length != 0)
				{
					strSql += " \"PARENTID\",";
					Value += ":pPARENTID ,";
					OraCmd.Parameters.Add("pPARENTID", OracleType.Number).Value = m_PARENTID;														
				}
				else
				{
				    strSql += "\"PARENTID\" ,";
					Value += " null ,";
				}
			m_FieldFlag[4] = false;
			}if (m_ORDERID != null)
			{
				if (m_ORDERID.Length != 0)
				{
					strSql += " \"ORDERID\",";
					Value += ":pORDERID ,";
					OraCmd.Parameters.Add("pORDERID", OracleType.Number).Value = m_ORDERID;														
				}
				else
				{
				    strSql += "\"ORDERID\" ,";
					Value += " null ,";
				}
			m_FieldFlag[5] = false;
			}if (m_RESERVE1 != null)
			{
				if (m_RESERVE1.Length != 0)
				{
					strSql += " \"RESERVE1\",";
					Value += ":pRESERVE1 ,";
					OraCmd.Parameters.Add("pRESERVE1", OracleType.VarChar,100).Value = m_RESERVE1;														
				}
				else
				{
				    strSql += "\"RESERVE1\" ,";
					Value += " null ,";
				}
			m_FieldFlag[6] = false;
			}if (m_RESERVE2 != null)
			{
				if (m_RESERVE2.Length != 0)
				{
					strSql += " \"RESERVE2\",";
					Value += ":pRESERVE2 ,";
					OraCmd.Parameters.Add("pRESERVE2", OracleType.VarChar,100).Value = m_RESERVE2;														
				}
				else
				{
				    strSql += "\"RESERVE2\" ,";
					Value += " null ,";
				}
			m_FieldFlag[7] = false;
			}if(strSql.IndexOf(",",0) == -1)
			return 0;
			strSql = strSql.Substring(0, strSql.Length - 1) + ")";
			strSql += Value.Substring(0, Value.Length - 1) + ")";

			OraCmd.CommandText=strSql;
			// Returns the affected row count from the helper, which Save compares with 1.
			return BaseDataHelper.ExecuteNonQueryOfOra(OraCmd, ConnectionString, OraTra);
		}
        }
        #endregion Ora插入数据
        #endregion 插入数据

        #region 更新数据
        #region Ora更新
		/// <summary>
		/// Only columns that are both non-null and flagged enter the SET list. Assigning "" through
		/// a setter writes a database null; assigning null leaves the column out. For example, a
		/// change to NODENAME alone gives "update OWNER.SYSDATADICTIONARY Set \"NODENAME\" =
		/// :pNODENAME where \"ID0\" = :pPKID0".
		/// </summary>
		private int UpdateOfOra(string ConnectionString, OracleTransaction OraTra)
		{
			string strSql = "update " + ConfigInfo.ORACLE_DBOWNER + "." + TblName + " Set";
			using (OracleCommand OraCmd = new OracleCommand())
			{
			if (m_ID0 != null && m_FieldFlag[0])
			{
				if (m_ID0.Length != 0)
				{
					strSql += " \"ID0\" = :pID0,";
					OraCmd.Parameters.Add("pID0", OracleType.Number).Value = m_ID0;								
				}
				else
					strSql += "\"ID0\" = null,";
								
				// Clearing the flag as the column is used means a second Save without edits writes
				// nothing.
				m_FieldFlag[0] = false;
			}
			if (m_NODEID != null && m_FieldFlag[1])
			{
				if (m_NODEID.Length != 0)
				{
					strSql += " \"NODEID\" = :pNODEID,";
					OraCmd.Parameters.Add("pNODEID", OracleType.Number).Value = m_NODEID;								
				}
				else
					strSql += "\"NODEID\" = null,";
								
				m_FieldFlag[1] = false;
			}
			if (m_NODENAME != null && m_FieldFlag[2])
			{
				if (m_NODENAME.Length != 0)
				{
					strSql += " \"NODENAME\" = :pNODENAME,";
					OraCmd.Parameters.Add("pNODENAME", OracleType.VarChar,500).Value = m_NODENAME;								
				}
				else
					strSql += "\"NODENAME\" = null,";
								
				m_FieldFlag[2] = false;
			}
			if (m_NODEVALUE != null && m_FieldFlag[3])
			{
				if (m_NODEVALUE.Length != 0)
				{
					strSql += " \"NODEVALUE\" = :pNODEVALUE,";
					OraCmd.Parameters.Add("pNODEVALUE", OracleType.VarChar,500).Value = m_NODEVALUE;								
				}
				else
					strSql += "\"NODEVALUE\" = null,";
								
				m_FieldFlag[3] = false;
			}
			if (m_PARENTID != null && m_FieldFlag[4])
			{
				if (m_PARENTID.Length != 0)
				{
					strSql += " \"PARENTID\" = :pPARENTID,";
					OraCmd.Parameters.Add("pPARENTID", OracleType.Number).Value = m_PARENTID;								
				}
				else
					strSql += "\"PARENTID\" = null,";
								
				m_FieldFlag[4] = false;
			}
			if (m_ORDERID != null && m_FieldFlag[5])
			{
				if (m_ORDERID.Length != 0)
				{
					strSql += " \"ORDERID\" = :pORDERID,";
					OraCmd.Parameters.Add("pORDERID", OracleType.Number).Value = m_ORDERID;								
				}
				else
					strSql += "\"ORDERID\" = null,";
								
				m_FieldFlag[5] = false;
			}
			if (m_RESERVE1 != null && m_FieldFlag[6])
			{
				if (m_RESERVE1.Length != 0)
				{
					strSql += " \"RESERVE1\" = :pRESERVE1,";
					OraCmd.Parameters.Add("pRESERVE1", OracleType.VarChar,100).Value = m_RESERVE1;								
				}
				else
					strSql += "\"RESERVE1\" = null,";
								
				m_FieldFlag[6] = false;
			}
			if (m_RESERVE2 != null && m_FieldFlag[7])
			{
				if (m_RESERVE2.Length != 0)
				{
					strSql += " \"RESERVE2\" = :pRESERVE2,";
					OraCmd.Parameters.Add("pRESERVE2", OracleType.VarChar,100).Value = m_RESERVE2;								
				}
				else
					strSql += "\"RESERVE2\" = null,";
								
				m_FieldFlag[7] = false;
			}
			// With no flagged non-null column the text has no comma, so 0 is returned without a
			// database call, and Save reports false.
			if(strSql.IndexOf(",",0) == -1)
				return 0;
			// Strips the trailing comma left by the last SET entry before the where clause is
			// appended.
			strSql = strSql.Substring(0, strSql.Length - 1);
			
					// The key condition uses its own parameter name, separate from pID0 in the SET
					// list, so both can appear in the same statement.
					strSql += " where \"ID0\" = :pPKID0" ;  
					OraCmd.Parameters.AddWithValue(":pPKID0",m_ID0);		

			OraCmd.CommandText=strSql;
			return BaseDataHelper.ExecuteNonQueryOfOra(OraCmd, ConnectionString, OraTra);
			}
		}
		#endregion Ora更新

		#region Sql更新
		/// <summary>
		/// SQL Server counterpart of UpdateOfOra, with the same rule: only flagged non-null columns
		/// are written, "" writes null, and each flag is cleared as it is used.
		/// </summary>
		private int UpdateOfSql(string ConnectionString, SqlTransaction SqlTra)
		{
			string strSql = "update " + TblName + " Set";
			using (SqlCommand SqlCmd = new SqlCommand())
			{
			if (m_ID0 != null && m_FieldFlag[0])
			{
				if (m_ID0.Length != 0)
				{
					strSql += "  [ID0] = @ID0,";
					// As in the insert, the Int parameter receives the stored string and the
					// provider converts it when the command runs.
					SqlCmd.Parameters.Add("@ID0", SqlDbType.Int).Value = m_ID0;								
				}
				else
					strSql += "[ID0] = null,";
								
				m_FieldFlag[0] = false;
			}
			if (m_NODEID != null && m_FieldFlag[1])
			{
				if (m_NODEID.Length != 0)
				{
					strSql += "  [NODEID] = @NODEID,";
					SqlCmd.Parameters.Add("@NODEID", SqlDbType.Int).Value = m_NODEID;								
				}
				else
					strSql += "[NODEID] = null,";
								
				m_FieldFlag[1] = false;
			}
			if (m_NODENAME != null && m_FieldFlag[2])
			{
				if (m_NODENAME.Length != 0)
				{
					strSql += "  [NODENAME] = @NODENAME,";
					SqlCmd.Parameters.Add("@NODENAME", SqlDbType.VarChar,500).Value = m_NODENAME;								
				}
				else
					strSql += "[NODENAME] = null,";
								
				m_FieldFlag[2] = false;
			}
			if (m_NODEVALUE != null && m_FieldFlag[3])
			{
				if (m_NODEVALUE.Length != 0)
				{
					strSql += "  [NODEVALUE] = @NODEVALUE,";
					SqlCmd.Parameters.Add("@NODEVALUE", SqlDbType.VarChar,500).Value = m_NODEVALUE;								
				}
				else
					strSql += "[NODEVALUE] = null,";
								
				m_FieldFlag[3] = false;
			}
			if (m_PARENTID != null && m_FieldFlag[4])
			{
				if (m_PARENTID.Length != 0)
				{
					strSql += "  [PARENTID] = @PARENTID,";
					SqlCmd.Parameters.Add("@PARENTID", SqlDbType.Int).Value = m_PARENTID;								
				}
				else
					strSql += "[PARENTID] = null,";
								
				m_FieldFlag[4] = false;
			}
			if (m_ORDERID != null && m_FieldFlag[5])
			{
				if (m_ORDERID.Length != 0)
				{
					strSql += "  [ORDERID] = @ORDERID,";
					SqlCmd.Parameters.Add("@ORDERID", SqlDbType.Int).Value = m_ORDERID;								
				}
				else
					strSql += "[ORDERID] = null,";
								
				m_FieldFlag[5] = false;
			}
			if (m_RESERVE1 != null && m_FieldFlag[6])
			{
				if (m_RESERVE1.Length != 0)
				{
					strSql += "  [RESERVE1] = @RESERVE1,";
					SqlCmd.Parameters.Add("@RESERVE1", SqlDbType.VarChar,100).Value = m_RESERVE1;								
				}
				else
					strSql += "[RESERVE1] = null,";
								
				m_FieldFlag[6] = false;
			}
			if (m_RESERVE2 != null && m_FieldFlag[7])
			{
				if (m_RESERVE2.Length != 0)
				{
					strSql += "  [RESERVE2] = @RESERVE2,";
					SqlCmd.Parameters.Add("@RESERVE2", SqlDbType.VarChar,100).Value = m_RESERVE2;								
				}
				else
					strSql += "[RESERVE2] = null,";
								
				m_FieldFlag[7] = false;
			}
			// No flagged column means no comma in the text, so the method returns 0 without a
			// database call.
			if(strSql.IndexOf(",",0) == -1)
				return 0;
			strSql = strSql.Substring(0, strSql.Length - 1);
			
					// The WHERE parameter @pK_ID0 is distinct from @ID0, so a statement that also
					// sets ID0 still has two separately named values.
					strSql += " where [ID0] = @pK_ID0" ;  
					SqlCmd.Parameters.AddWithValue("@pK_ID0",m_ID0);		

			SqlCmd.CommandText=strSql;
			return BaseDataHelper.ExecuteNonQueryOfSql(SqlCmd, ConnectionString, SqlTra);
			}
        }
        #endregion Sql更新
        #endregion 更新数据
        #endregion 插入、更新数据

        #region 数据库表结构属性类描述及方法
        /// <summary>
        /// 构造条件语句的类(条件语句和对应的参数 : 一一对应)
        /// </summary>
        public class TblStru : WebBaseTable.TblStru
        {
            #region 构造函数
            /// <summary>
            /// Condition builder passed as Stru to the static queries; its ParameterSQL and
            /// Parameters come from the base class and are read by every select builder above.
            /// </summary>
            public TblStru()
            {}
            public TblStru(DataServerType dbType) : base(dbType)
            {}
            #endregion 构造函数

            #region 构造数据库表结构属性类描述
            //编号(主键),Remark:
			private string m_ID0;
			//本节点ID(唯一),Remark:
			private string m_NODEID;
			//节点名称,Remark:
			private string m_NODENAME;
			//节点值,Remark:
			private string m_NODEVALUE;
			//父节点ID,Remark:
			private string m_PARENTID;
			//同一级树种的显示顺序,Remark:
			private string m_ORDERID;
			//备用1,Remark:
			private string m_RESERVE1;
			//备用2,Remark:
			private string m_RESERVE2;

			
            /// <summary>
            /// 编号(主键),Remark:
			/// </summary>
			[TblFieldStru("REALNAME=ID0,CodeName=ID0,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=编号(主键)")]
			public string ID0
			{
				get{return m_ID0;}
				// Each assignment stores the value and appends the fragment that
				// BaseTblStruHelper.GetQuerySqlOfStringField returns for this column and server
				// type to the inherited m_Sql. Fragments accumulate in the order properties are
				// set, and setting the same property twice appends two conditions.
				set{ m_ID0 = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "ID0", value);}
			}
            /// <summary>
            /// 本节点ID(唯一),Remark:
			/// </summary>
			[TblFieldStru("REALNAME=NODEID,CodeName=NODEID,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=本节点ID(唯一)")]
			public string NODEID
			{
				get{return m_NODEID;}
				// Same appending behaviour for NODEID; the value is passed as a string even though
				// the column attribute marks it INT.
				set{ m_NODEID = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "NODEID", value);}
			}
            /// <summary>
            /// 节点名称,Remark:
			/// </summary>
			[TblFieldStru("REALNAME=NODENAME,CodeName=NODENAME,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=500,DefauleValue=,Remark=节点名称")]
			public string NODENAME
			{
				get{return m_NODENAME;}
				// Appends a NODENAME condition to m_Sql on each assignment.
				set{ m_NODENAME = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "NODENAME", value);}
			}
            /// <summary>
            /// 节点值,Remark:
			/// </summary>
			[TblFieldStru("REALNAME=NODEVALUE,CodeName=NODEVALUE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=500,DefauleValue=,Remark=节点值")]
			public string NODEVALUE
			{
				get{return m_NODEVALUE;}
				// Appends a NODEVALUE condition to m_Sql on each assignment.
				set{ m_NODEVALUE = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "NODEVALUE", value);}
			}
            /// <summary>
            /// 父节点ID,Remark:
			/// </summary>
			[TblFieldStru("REALNAME=PARENTID,CodeName=PARENTID,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=父节点ID")]
			public string PARENTID
			{
				get{return m_PARENTID;}
				// Appends a PARENTID condition to m_Sql on each assignment.
				set{ m_PARENTID = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "PARENTID", value);}
			}
            /// <summary>
            /// 同一级树种的显示顺序,Remark:
			/// </summary>
			[TblFieldStru("REALNAME=ORDERID,CodeName=ORDERID,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=同一级树种的显示顺序")]
			public string ORDERID
			{
				get{return m_ORDERID;}
				// Appends an ORDERID condition to m_Sql on each assignment.
				set{ m_ORDERID = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "ORDERID", value);}
			}
            /// <summary>
            /// 备用1,Remark:
			/// </summary>
			[TblFieldStru("REALNAME=RESERVE1,CodeName=RESERVE1,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=备用1")]
			public string RESERVE1
			{
				get{return m_RESERVE1;}
				// Appends a RESERVE1 condition to m_Sql on each assignment.
				set{ m_RESERVE1 = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "RESERVE1", value);}
			}
            /// <summary>
            /// 备用2,Remark:
			/// </summary>
			[TblFieldStru("REALNAME=RESERVE2,CodeName=RESERVE2,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=备用2")]
			public string RESERVE2
			{
				get{return m_RESERVE2;}
				// Appends a RESERVE2 condition to m_Sql on each assignment; like the others, it
				// never removes a fragment added earlier.
				set{ m_RESERVE2 = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "RESERVE2", value);}
			}
            #endregion 构造数据库表结构属性类描述
        }
        #endregion 数据库表结构属性类描述及方法
    }
}
