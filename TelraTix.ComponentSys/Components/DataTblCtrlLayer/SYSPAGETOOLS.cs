/*
 * Maps one row of the SYSPAGETOOLS table to an object and reads, inserts, updates and deletes such
 * rows on SQL Server or Oracle. The provider for Save and the static queries comes from
 * ConfigInfo.DATASERVER_TYPE. The static queries select all nine columns, add the where clause and
 * parameters supplied by a TblStru, and return one of three things: a list of objects built by
 * FillArrayList, a DataSet, or a single scalar. Property setters validate or shorten values and
 * mark the column's slot in m_FieldFlag. Save then inserts a new record, or updates only the
 * marked columns and clears each flag as it writes it.
 */
using System;
using System.Collections;
using System.Data;

using System.Data.SqlClient;
using System.Data.OracleClient;
using TelraTix.DBBase;
using TelraTix.WebSysModule;

namespace TelraTix.Components.DataTblCtrlLayer
{
	/// <summary>
	/// SYSPAGETOOLS映射类。
	/// </summary>
	public partial class SYSPAGETOOLS : WebBaseTable, ITableControl
	{
        #region  构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        protected SYSPAGETOOLS()
        {
            // Fills m_AllDBField before any caller reads AllDBField. Every constructor does this,
            // including this protected one, which FillArrayList uses for each row it reads.
            iniAllDBField();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="ConnectionString">连接字符串</param>
        public SYSPAGETOOLS(string ConnectionString)
            : base(true, ConnectionString)
        {
            // Public entry point for callers that hold a connection string; the column names are
            // prepared in the same way as in the other constructors.
            iniAllDBField();
        }

        /// <summary>
        /// Also passes an explicit database type to the base. Save and the static queries still
        /// choose their provider from ConfigInfo.DATASERVER_TYPE, not from this instance.
        /// </summary>
        public SYSPAGETOOLS(string connectionString, DataServerType DbType)
            : base(true, connectionString, DbType)
        {
            iniAllDBField();
        }
        #endregion
		
        #region  变量
        /// <summary>
        /// 表名
        /// </summary>
        protected const string TblName = "SYSPAGETOOLS";

        /// <summary>
        /// 数据库的所有字段
        /// </summary>
        public const string AllFieldNamesOfSql = "[ID0],[TOOLID],[TOOLNAME],[TOOLURL],[PARENTID],[ORDERID],[REMARK],[RESERVE1],[RESERVE2]";
        /// <summary>
        /// Lists the same columns in the same order as AllFieldNamesOfSql, but quoted with double
        /// quotes instead of brackets. Oracle treats quoted identifiers as case-sensitive, so the
        /// upper-case spelling must match the table.
        /// </summary>
        public const string AllFieldNamesOfOra = "\"ID0\",\"TOOLID\",\"TOOLNAME\",\"TOOLURL\",\"PARENTID\",\"ORDERID\",\"REMARK\",\"RESERVE1\",\"RESERVE2\"";

        /// <summary>
        /// Every column is held as a string, including the INT ones. A null field counts as never
        /// set and is left out of inserts and updates, while an empty string is written as a
        /// database null.
        /// </summary>
        private string m_ID0;
        private string m_TOOLID;
        private string m_TOOLNAME;
        private string m_TOOLURL;
        private string m_PARENTID;
        private string m_ORDERID;
        private string m_REMARK;
        private string m_RESERVE1;
        private string m_RESERVE2;

        /// <summary>
        /// true表示第index个字段的值已改变，false表示未变化
        /// </summary>
        private bool[] m_FieldFlag = new bool[9];
        #endregion

        #region  常量
        #endregion

        #region  属性
        /// <summary>
        /// 表名
        /// </summary>
        public static string TableName
        {
            get
            {
                // The name is resolved through TblStruHelper instead of returning the constant
                // directly. The SQL text built below still uses the literal name SYSPAGETOOLS.
                return TblStruHelper.GetTableName(TblName);
            }
        }
        /// <summary>
        /// 此表对应数据库里表实际有几个字段
        /// </summary>
        public override int DbFieldCount
        {
            get
            {
                // Fixed at nine to match the length of m_FieldFlag, the AllDBField entries and the
                // int indexer's range of 0 to 8. Adding a column means changing all of them
                // together.
                return 9;
            }
        }
        /// <summary>
        /// 此表对应数据库里表的全部字段名
        /// </summary>
        public override string[] AllDBField
        {
            get
            {
                // Returns the array itself, not a copy, so a caller that writes into it changes
                // the names seen by every later reader.
                return m_AllDBField;
            }
        }
        /// <summary>
        /// [类索引器]通过字段名称得到或设置指定字段的值
        /// </summary>
        public override object this[string index]
        {
            get
            {
                // A null or empty name throws ArgumentNullException. A name that matches no column
                // does not throw and reaches the final return null.
                if (index == null || index.Length == 0)
                    throw new ArgumentNullException("index");

                // string.Compare with two arguments is case-sensitive, so "id0" or "ToolName"
                // matches no column and reads as null.
                if (string.Compare(index,"ID0")==0)
                            return m_ID0;
                else if(string.Compare(index,"TOOLID")==0)
                        return m_TOOLID;
                else if(string.Compare(index,"TOOLNAME")==0)
                        return m_TOOLNAME;
                else if(string.Compare(index,"TOOLURL")==0)
                        return m_TOOLURL;
                else if(string.Compare(index,"PARENTID")==0)
                        return m_PARENTID;
                else if(string.Compare(index,"ORDERID")==0)
                        return m_ORDERID;
                else if(string.Compare(index,"REMARK")==0)
                        return m_REMARK;
                else if(string.Compare(index,"RESERVE1")==0)
                        return m_RESERVE1;
                else if(string.Compare(index,"RESERVE2")==0)
                        return m_RESERVE2;
                // Reached only for unknown column names.
                return null;
            }
            set
            {
                if (index == null || index.Length == 0)
                    throw new ArgumentNullException("index");
                
                // ID0 has no property setter, so position ID0 is written straight to m_ID0 without
                // marking m_FieldFlag[0]. Every other column goes through its property, so integer
                // checking, shortening and flagging apply. A non-null value is turned into text
                // with ToString: the int 5 is stored as "5".
                if (string.Compare(index,"ID0")==0)
                            m_ID0 = value==null?null:value.ToString();
                else if(string.Compare(index,"TOOLID")==0)
                            TOOLID = value==null?null:value.ToString();
                else if(string.Compare(index,"TOOLNAME")==0)
                            TOOLNAME = value==null?null:value.ToString();
                else if(string.Compare(index,"TOOLURL")==0)
                            TOOLURL = value==null?null:value.ToString();
                else if(string.Compare(index,"PARENTID")==0)
                            PARENTID = value==null?null:value.ToString();
                else if(string.Compare(index,"ORDERID")==0)
                            ORDERID = value==null?null:value.ToString();
                else if(string.Compare(index,"REMARK")==0)
                            REMARK = value==null?null:value.ToString();
                else if(string.Compare(index,"RESERVE1")==0)
                            RESERVE1 = value==null?null:value.ToString();
                else if(string.Compare(index,"RESERVE2")==0)
                            RESERVE2 = value==null?null:value.ToString();
            }
        }
        /// <summary>
        /// [类索引器]通过数据库字段顺序得到或设置指定字段的值
        /// (具体请查看AllDBField属性中的字段顺序)
        /// </summary>
        public override object this[int index]
        {
            get
            {
                // Any index outside 0 to DbFieldCount-1 throws ArgumentNullException naming
                // "index"; for example, 9 is out of range with nine columns.
                if (index < 0 || index >= DbFieldCount)
                    throw new ArgumentNullException("index");
                
                // Positions follow m_AllDBField: 0 is ID0, 3 is TOOLURL and 8 is RESERVE2.
                if (index==0)
                            return m_ID0;
                else if(index==1)
                            return m_TOOLID;
                else if(index==2)
                            return m_TOOLNAME;
                else if(index==3)
                            return m_TOOLURL;
                else if(index==4)
                            return m_PARENTID;
                else if(index==5)
                            return m_ORDERID;
                else if(index==6)
                            return m_REMARK;
                else if(index==7)
                            return m_RESERVE1;
                else if(index==8)
                            return m_RESERVE2;
                return null;
            }
            set
            {
                if (index < 0 || index >= DbFieldCount)
                    throw new ArgumentNullException("index");
                
                // Follows the same rule as the string indexer: position 0 sets m_ID0 directly and
                // unflagged, and positions 1 to 8 pass through their setters.
                if (index==0)
                            m_ID0 = value==null?null:value.ToString();
                else if(index==1)
                            TOOLID = value==null?null:value.ToString();
                else if(index==2)
                            TOOLNAME = value==null?null:value.ToString();
                else if(index==3)
                            TOOLURL = value==null?null:value.ToString();
                else if(index==4)
                            PARENTID = value==null?null:value.ToString();
                else if(index==5)
                            ORDERID = value==null?null:value.ToString();
                else if(index==6)
                            REMARK = value==null?null:value.ToString();
                else if(index==7)
                            RESERVE1 = value==null?null:value.ToString();
                else if(index==8)
                            RESERVE2 = value==null?null:value.ToString();
            }
        }
        /// <summary>
        /// 编号(主键)
        /// </summary>
        [TblFieldStru("REALNAME=ID0,CodeName=ID0,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=True,IsIdentity=True,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=编号(主键)")]
        public string ID0
        {
            // Read-only. ID0 gets its value from FillArrayList, from Save when it allocates a key,
            // or from either indexer.
            get { return m_ID0; }
        }
        /// <summary>
        /// 工具ID(唯一)
        /// </summary>
        [TblFieldStru("REALNAME=TOOLID,CodeName=TOOLID,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=工具ID(唯一)")]
        public string TOOLID
        {
            get { return m_TOOLID; }
            set 
            {
                // Only non-empty strings are checked. Null and "" pass through unchanged, so ""
                // later writes a database null and null leaves the column out.
                if((value!=null) && (value.Length>0))
                {
			        try
			        {
				        // The parsed number is thrown away. The call only tests whether the text
				        // is a valid Int32 in the current culture, and the text itself is what
				        // gets stored.
				        System.Convert.ToInt32(value, System.Globalization.NumberFormatInfo.CurrentInfo);
			        }
			        catch (FormatException)
			        {
				        // Text that is not a number, such as "abc", is silently replaced by "0"
				        // instead of being rejected.
				        value = "0";
			        }
			        catch (OverflowException)
			        {
				        // Text beyond the Int32 range, such as "3000000000", also becomes "0".
				        value = "0";
			        }
		        }
		        // Assigning the value already held leaves the flag untouched, so an unchanged
		        // column is not rewritten by UpdateOfSql or UpdateOfOra. Assigning "abc" when "0"
		        // is stored changes nothing either.
		        if(m_TOOLID!=value)
		        {
					m_TOOLID = value;
					// Slot 1 is TOOLID's position in AllDBField.
					m_FieldFlag[1]=true;
		        }
            }
        }
        /// <summary>
        /// 工具名称
        /// </summary>
        [TblFieldStru("REALNAME=TOOLNAME,CodeName=TOOLNAME,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=500,DefauleValue=,Remark=工具名称")]
        public string TOOLNAME
        {
            get { return m_TOOLNAME; }
            set 
            {
                // The comparison uses the incoming value, before GetAbsSubstring is applied.
                if(m_TOOLNAME!=value)
                {
                    // The 500 matches FieldLength in the attribute and the VarChar size of the
                    // TOOLNAME insert and update parameters.
                    m_TOOLNAME = StringAnalyse.GetAbsSubstring(value, 500);
                    // Marks TOOLNAME, at position 2, as needing to be written on the next update.
                    m_FieldFlag[2]=true;
                }
            }
        }
        /// <summary>
        /// 工具页面Url
        /// </summary>
        [TblFieldStru("REALNAME=TOOLURL,CodeName=TOOLURL,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=1024,DefauleValue=,Remark=工具页面Url")]
        public string TOOLURL
        {
            get { return m_TOOLURL; }
            set 
            {
                // The comparison is made before GetAbsSubstring is applied, as for TOOLNAME.
                if(m_TOOLURL!=value)
                {
                    // The 1024 matches the TOOLURL FieldLength and the VarChar size of its
                    // parameters.
                    m_TOOLURL = StringAnalyse.GetAbsSubstring(value, 1024);
                    // Slot 3 is TOOLURL's position in AllDBField.
                    m_FieldFlag[3]=true;
                }
            }
        }
        /// <summary>
        /// 父节点ID
        /// </summary>
        [TblFieldStru("REALNAME=PARENTID,CodeName=PARENTID,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=父节点ID")]
        public string PARENTID
        {
            get { return m_PARENTID; }
            set 
            {
                // Uses the same integer check as TOOLID: text that does not parse or overflows
                // Int32 becomes "0", while null and "" are kept as given.
                if((value!=null) && (value.Length>0))
                {
			        try
			        {
				        System.Convert.ToInt32(value, System.Globalization.NumberFormatInfo.CurrentInfo);
			        }
			        catch (FormatException)
			        {
				        value = "0";
			        }
			        catch (OverflowException)
			        {
				        value = "0";
			        }
		        }
		        if(m_PARENTID!=value)
		        {
					m_PARENTID = value;
					// Slot 4 is PARENTID's position, flagged only when the stored value actually
					// changes.
					m_FieldFlag[4]=true;
		        }
            }
        }
        /// <summary>
        /// 同一级树种的显示顺序
        /// </summary>
        [TblFieldStru("REALNAME=ORDERID,CodeName=ORDERID,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=同一级树种的显示顺序")]
        public string ORDERID
        {
            get { return m_ORDERID; }
            set 
            {
                // Uses the same integer check as TOOLID and PARENTID.
                if((value!=null) && (value.Length>0))
                {
			        try
			        {
				        System.Convert.ToInt32(value, System.Globalization.NumberFormatInfo.CurrentInfo);
			        }
			        catch (FormatException)
			        {
				        value = "0";
			        }
			        catch (OverflowException)
			        {
				        value = "0";
			        }
		        }
		        if(m_ORDERID!=value)
		        {
					m_ORDERID = value;
					// Slot 5 is ORDERID's position in AllDBField.
					m_FieldFlag[5]=true;
		        }
            }
        }
        /// <summary>
        /// 描述信息
        /// </summary>
        [TblFieldStru("REALNAME=REMARK,CodeName=REMARK,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=描述信息")]
        public string REMARK
        {
            get { return m_REMARK; }
            set 
            {
                if(m_REMARK!=value)
                {
                    // The 100 matches the REMARK column length and its parameter size.
                    m_REMARK = StringAnalyse.GetAbsSubstring(value, 100);
                    // Slot 6 is REMARK's position.
                    m_FieldFlag[6]=true;
                }
            }
        }
        /// <summary>
        /// 备用1
        /// </summary>
        [TblFieldStru("REALNAME=RESERVE1,CodeName=RESERVE1,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=备用1")]
        public string RESERVE1
        {
            get { return m_RESERVE1; }
            set 
            {
                if(m_RESERVE1!=value)
                {
                    // Limited to 100, like REMARK.
                    m_RESERVE1 = StringAnalyse.GetAbsSubstring(value, 100);
                    m_FieldFlag[7]=true;
                }
            }
        }
        /// <summary>
        /// 备用2
        /// </summary>
        [TblFieldStru("REALNAME=RESERVE2,CodeName=RESERVE2,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=备用2")]
        public string RESERVE2
        {
            get { return m_RESERVE2; }
            set 
            {
                if(m_RESERVE2!=value)
                {
                    // Limited to 100; slot 8 is the last position, matching DbFieldCount minus
                    // one.
                    m_RESERVE2 = StringAnalyse.GetAbsSubstring(value, 100);
                    m_FieldFlag[8]=true;
                }
            }
        }
        #endregion

        #region  方法
        /// <summary>
        /// 初始化此表对应数据库里表的全部字段名
        /// </summary>    
        private void iniAllDBField()
        {
            // The array is sized from DbFieldCount, giving nine slots. The order written here
            // defines the column positions used by the int indexer and by m_FieldFlag.
            m_AllDBField = new string[this.DbFieldCount];
            m_AllDBField[0]="ID0";
            m_AllDBField[1]="TOOLID";
            m_AllDBField[2]="TOOLNAME";
            m_AllDBField[3]="TOOLURL";
            m_AllDBField[4]="PARENTID";
            m_AllDBField[5]="ORDERID";
            m_AllDBField[6]="REMARK";
            m_AllDBField[7]="RESERVE1";
            m_AllDBField[8]="RESERVE2";
        }
        #endregion

        #region 查询ArrayList方法
        
        /// <summary>
		/// 通过表结构获取ArrayList查询结果(无事务)
		/// </summary>
		/// <param name="ConnectionString">连接字符串</param>
		/// <returns>System.Collections.ArrayList</returns>
        public static ArrayList GetArrayListBy(SYSPAGETOOLS.TblStru Stru, string ConnectionString)
		{
			// The provider comes from the global ConfigInfo.DATASERVER_TYPE. Any other value
			// returns null rather than an empty list or an exception.
			if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
			{
                return GetArrayListSql(Stru, ConnectionString);
			}
            else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
			{
                return GetArrayListOra(Stru, ConnectionString);
			}
            return null;
		}

        /// <summary>
        /// 通过表结构popedom获取DataSet查询结果(无事务)
        /// </summary>
        /// <returns>System.Data.DataSet</returns>
        public static DataSet GetDataSetBy(SYSPAGETOOLS.TblStru Stru, string ConnectionString)
        {
            // Uses the same provider choice as GetArrayListBy but returns a DataSet, or null for
            // an unrecognised provider.
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
            {
                return GetDataSetSql(Stru, ConnectionString);
            }
            else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
            {
                return GetDataSetOra(Stru, ConnectionString);
            }
            return null;
        }


		/// <summary>
		/// 通过表结构获取ArrayList查询结果(有事务)
		/// </summary>
		/// <param name="Tra">事务</param>
		/// <returns>System.Collections.ArrayList</returns>
        public static ArrayList GetArrayListBy(SYSPAGETOOLS.TblStru Stru, BaseTransaction Tra)
		{
			// A null transaction returns null without querying, so callers must tell this apart
			// from an empty result.
			if (Tra == null)
				return null ;
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
			{
                // Tra.Tra is cast to the provider's own transaction type, so a transaction from
                // the other provider makes this cast throw InvalidCastException.
                return GetArrayListSql(Stru, (SqlTransaction)Tra.Tra);
			}
            else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
			{
                return GetArrayListOra(Stru, (OracleTransaction)Tra.Tra);
			}
            return null;
		}

        /// <summary>
		/// 通过表结构获取查询结果(有事务)
		/// </summary>
		/// <param name="Stru">表结构</param>
		/// <param name="Tra">事务</param>
		/// <returns>System.Object</returns>
        public static object GetOneFieldBy(string ReturnField, SYSPAGETOOLS.TblStru Stru, BaseTransaction Tra)
		{
            // Returns null for a null transaction, just as the list and DataSet overloads do.
            if (Tra == null)
                return null;
			if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
			{
                // No connection string is supplied here, so the scalar is read only through the
                // transaction.
                return GetOneFieldSql(ReturnField, Stru, null, (SqlTransaction)Tra.Tra);
			}
			else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
			{
                return GetOneFieldOra(ReturnField, Stru, null, (OracleTransaction)Tra.Tra);
			}
			return null;
		}

        /// <summary>
        /// 通过表结构获取查询结果(无事务)
        /// </summary>
        /// <param name="Stru">表结构</param>
        /// <param name="ConnectionString">连接字符串</param>
        /// <returns>System.Object</returns>
        public static object GetOneFieldBy(string ReturnField, SYSPAGETOOLS.TblStru Stru, string  ConnectionString)
        {
            // Uses the connection string path; the provider is still chosen from ConfigInfo, and
            // any other provider gives null.
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
            {
                return GetOneFieldSql(ReturnField, Stru, ConnectionString);
            }
            else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
            {
                return GetOneFieldOra(ReturnField, Stru, ConnectionString);
            }
            return null;
        }

		/// <summary>
		/// 通过表结构获取DataSet查询结果(有事务)
		/// </summary>
		/// <param name="Tra">事务</param>
		/// <returns>System.Data.DataSet</returns>
        public static DataSet GetDataSetBy(SYSPAGETOOLS.TblStru Stru, BaseTransaction Tra)
		{
			if (Tra == null)
				return null ;
			// Chooses the provider after the null check, in the same way as GetArrayListBy with a
			// transaction.
			if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
			{
                return GetDataSetSql(Stru, (SqlTransaction)Tra.Tra);
			}
            else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
			{
                return GetDataSetOra(Stru, (OracleTransaction)Tra.Tra);
			}
            return null;
		}

        /// <summary>
        /// 通过表结构获取ArrayList查询结果(无事务)
        /// </summary>
        /// <param name="ConnectionString">连接字符串</param>
        /// <returns>System.Collections.ArrayList</returns>
        public static ArrayList GetArrayListSql(SYSPAGETOOLS.TblStru Stru, string ConnectionString)
        {
            // Selects the nine columns in AllDBField order. FillArrayList reads them back by name,
            // so it does not depend on this order.
            string Sql = @"select  [ID0],[TOOLID],[TOOLNAME],[TOOLURL],[PARENTID],[ORDERID],[REMARK],[RESERVE1],[RESERVE2] from SYSPAGETOOLS ";

            // The where clause is added only when the structure has non-empty ParameterSQL. A null
            // structure, or one with no criteria, selects every row.
            if ((Stru != null) && (Stru.ParameterSQL != null) &&(Stru.ParameterSQL.Length > 0))
                Sql += " where " + Stru.ParameterSQL ;

			// The parameters travel separately from the SQL text. They are whatever the structure
			// collected, or null when there is no structure.
			IDataParameter[] prams=null;
			if(Stru!=null)
				prams = Stru.Parameters;

            // FillArrayList closes the reader whether it finishes or throws.
            return FillArrayList(BaseDataHelper.ExecuteReaderOfSql(CommandType.Text, Sql, ConnectionString, null, prams), DataServerType.SqlServer);
        }

		/// <summary>
		/// 通过表结构获取查询结果(无事务)
		/// </summary>
		/// <param name="Stru">表结构</param>
		/// <param name="ConnectionString">连接字符串</param>
		/// <returns>System.Object</returns>
		public static object GetOneFieldSql(string ReturnField, SYSPAGETOOLS.TblStru Stru, string  ConnectionString)
		{
            // ReturnField is placed verbatim as the select list, so it may be a column such as
            // [TOOLNAME] or an expression such as count(*), written in SQL Server syntax.
            string Sql = @"select " + ReturnField + @" from SYSPAGETOOLS ";

            if ((Stru != null) && (Stru.ParameterSQL != null) && (Stru.ParameterSQL.Length > 0))
                Sql += " where " + Stru.ParameterSQL;

			IDataParameter[] prams=null;
			if(Stru!=null)
				prams = Stru.Parameters;

			return BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text, Sql, ConnectionString, null, prams);
		}

        /// <summary>
        /// 通过表结构popedom获取DataSet查询结果(无事务)
        /// </summary>
        /// <returns>System.Data.DataSet</returns>
        public static DataSet GetDataSetSql(SYSPAGETOOLS.TblStru Stru, string ConnectionString)
        {
            string Sql = @"select [ID0],[TOOLID],[TOOLNAME],[TOOLURL],[PARENTID],[ORDERID],[REMARK],[RESERVE1],[RESERVE2] from SYSPAGETOOLS ";

            if ((Stru != null) && (Stru.ParameterSQL != null) && (Stru.ParameterSQL.Length > 0))
                Sql += " where " + Stru.ParameterSQL;

			IDataParameter[] prams=null;
			if(Stru!=null)
				prams = Stru.Parameters;

			DataSet Ds;
			// TblName is passed as the table name argument. The transactional DataSet overloads
			// pass null in that position.
			BaseDataHelper.ExecuteQueryOfSql(out Ds, CommandType.Text, Sql, ConnectionString, null, TblName, prams);
			return Ds;
        }
        
		/// <summary>
		/// 通过表结构获取ArrayList查询结果(有事务)
		/// </summary>
		/// <param name="Tra">事务</param>
		/// <returns>System.Collections.ArrayList</returns>
        public static ArrayList GetArrayListSql(SYSPAGETOOLS.TblStru Stru, SqlTransaction Tra)
		{
            // Inside a transaction the with (updlock) hint takes update locks on the rows read, so
            // other updaters wait until the transaction ends. The read without a transaction has
            // no hint.
            string Sql = @"select [ID0],[TOOLID],[TOOLNAME],[TOOLURL],[PARENTID],[ORDERID],[REMARK],[RESERVE1],[RESERVE2] from SYSPAGETOOLS with (updlock) ";
            if ((Stru != null) && (Stru.ParameterSQL != null) &&(Stru.ParameterSQL.Length > 0))
                Sql += " where " + Stru.ParameterSQL ;

			IDataParameter[] prams=null;
			if(Stru!=null)
				prams = Stru.Parameters;

            // The command runs on the transaction, with a null connection string.
            return FillArrayList(BaseDataHelper.ExecuteReaderOfSql(CommandType.Text, Sql, null, Tra, prams), DataServerType.SqlServer);
		}

		/// <summary>
		/// 通过表结构获取查询结果(事务)
		/// </summary>
		/// <param name="Stru">表结构</param>
		/// <param name="ConnectionString">连接字符串</param>
		/// <param name="SqlTra">transaction事务</param>
		/// <returns>System.Object</returns>
		public static object GetOneFieldSql(string ReturnField, SYSPAGETOOLS.TblStru Stru, string  ConnectionString, SqlTransaction SqlTra)
		{
            // ReturnField is inserted verbatim, as in the overload without a transaction.
            string Sql = @"select " + ReturnField + @" from SYSPAGETOOLS ";

            if ((Stru != null) && (Stru.ParameterSQL != null) && (Stru.ParameterSQL.Length > 0))
                Sql += " where " + Stru.ParameterSQL;

			IDataParameter[] prams=null;
			if(Stru!=null)
				prams = Stru.Parameters;

			return BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text, Sql, ConnectionString, SqlTra, prams);
		}

        /// <summary>
        /// 通过表结构popedom获取DataSet查询结果(有事务)
        /// </summary>
        /// <returns>System.Data.DataSet</returns>
        public static DataSet GetDataSetSql(SYSPAGETOOLS.TblStru Stru, SqlTransaction SqlTra)
        {
            // Unlike GetArrayListSql with a transaction, this DataSet read adds no updlock hint.
            string Sql = @"select [ID0],[TOOLID],[TOOLNAME],[TOOLURL],[PARENTID],[ORDERID],[REMARK],[RESERVE1],[RESERVE2] from SYSPAGETOOLS ";
            if ((Stru != null) && (Stru.ParameterSQL != null) && (Stru.ParameterSQL.Length > 0))
                Sql += " where " + Stru.ParameterSQL;

			IDataParameter[] prams=null;
			if(Stru!=null)
				prams = Stru.Parameters;

			DataSet Ds;
			BaseDataHelper.ExecuteQueryOfSql(out Ds, CommandType.Text, Sql, null, SqlTra, null, prams);
			return Ds;
        }
        
        /// <summary>
        /// 通过表结构获取ArrayList查询结果(无事务)
        /// </summary>
        /// <param name="ConnectionString">连接字符串</param>
        /// <returns>System.Collections.ArrayList</returns>
        public static ArrayList GetArrayListOra(SYSPAGETOOLS.TblStru Stru, string ConnectionString)
        {
            // The table is qualified by ConfigInfo.ORACLE_DBOWNER and every identifier is
            // double-quoted, so the owner and table names must match Oracle's stored case exactly.
            string Sql = @"select  ""ID0"",""TOOLID"",""TOOLNAME"",""TOOLURL"",""PARENTID"",""ORDERID"",""REMARK"",""RESERVE1"",""RESERVE2"" from """ + ConfigInfo.ORACLE_DBOWNER + @""".""SYSPAGETOOLS""";
            if ((Stru != null) && (Stru.ParameterSQL != null) &&(Stru.ParameterSQL.Length > 0))
                Sql += " where " + Stru.ParameterSQL ;

			IDataParameter[] prams=null;
			if(Stru!=null)
				prams = Stru.Parameters;

            // Rows are tagged as Oracle objects by FillArrayList, which later instance deletes
            // read through m_DataServerType.
            return FillArrayList(BaseDataHelper.ExecuteReaderOfOra(CommandType.Text, Sql, ConnectionString, null, prams), DataServerType.Oracle);
		}

		/// <summary>
		/// 通过表结构获取查询结果(无事务)
		/// </summary>
		/// <param name="Stru">表结构</param>
		/// <param name="ConnectionString">连接字符串</param>
		/// <returns>System.Object</returns>
		public static object GetOneFieldOra(string ReturnField, SYSPAGETOOLS.TblStru Stru, string  ConnectionString)
		{
            // ReturnField must be written for Oracle, with double-quoted names where case matters,
            // for example "TOOLNAME".
            string Sql = @"select " + ReturnField + @" from """ + ConfigInfo.ORACLE_DBOWNER + @""".""SYSPAGETOOLS""";

            if ((Stru != null) && (Stru.ParameterSQL != null) && (Stru.ParameterSQL.Length > 0))
                Sql += " where " + Stru.ParameterSQL;

			IDataParameter[] prams=null;
			if(Stru!=null)
				prams = Stru.Parameters;

			return BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text, Sql, ConnectionString, null, prams);
		}

        /// <summary>
        /// 通过表结构popedom获取DataSet查询结果(无事务)
        /// </summary>
        /// <returns>System.Data.DataSet</returns>
        public static DataSet GetDataSetOra(SYSPAGETOOLS.TblStru Stru, string ConnectionString)
        {
            string Sql = @"select  ""ID0"",""TOOLID"",""TOOLNAME"",""TOOLURL"",""PARENTID"",""ORDERID"",""REMARK"",""RESERVE1"",""RESERVE2"" from """ +ConfigInfo.ORACLE_DBOWNER + @""".""SYSPAGETOOLS""";

            if ((Stru != null) && (Stru.ParameterSQL != null) && (Stru.ParameterSQL.Length > 0))
                Sql += " where " + Stru.ParameterSQL;

			IDataParameter[] prams=null;
			if(Stru!=null)
				prams = Stru.Parameters;

			DataSet Ds;
			// TblName is again passed as the table name argument.
			BaseDataHelper.ExecuteQueryOfOra(out Ds, CommandType.Text, Sql, ConnectionString, null, TblName, prams);
			return Ds;
        }
        
		/// <summary>
		/// 通过表结构获取ArrayList查询结果(有事务)
		/// </summary>
		/// <param name="Tra">事务</param>
		/// <returns>System.Collections.ArrayList</returns>
        public static ArrayList GetArrayListOra(SYSPAGETOOLS.TblStru Stru, OracleTransaction Tra)
		{
            string Sql = @"select ""ID0"",""TOOLID"",""TOOLNAME"",""TOOLURL"",""PARENTID"",""ORDERID"",""REMARK"",""RESERVE1"",""RESERVE2"" from """ + ConfigInfo.ORACLE_DBOWNER + @""".""SYSPAGETOOLS""";
            if ((Stru != null) && (Stru.ParameterSQL != null) &&(Stru.ParameterSQL.Length > 0))
                Sql += " where " + Stru.ParameterSQL + "  FOR  UPDATE";

			IDataParameter[] prams=null;
			if(Stru!=null)
				prams = Stru.Parameters;

			ArrayList al;
			al = FillArrayList(BaseDataHelper.ExecuteReaderOfOra(CommandType.Text, Sql, null, Tra, prams), DataServerType.Oracle);
			return al;
		}

		/// <summary>
		/// 通过表结构获取查询结果(有事务)
		/// </summary>
		/// <param name="Stru">表结构</param>
		/// <param name="ConnectionString">连接字符串</param>
		/// <param name="OraTra">transaction事务</param>
		/// <returns>System.Object</returns>
		public static object GetOneFieldOra(string ReturnField, SYSPAGETOOLS.TblStru Stru, string  ConnectionString, OracleTransaction OraTra)
		{
            // The scalar variant inside a transaction adds no FOR UPDATE, whatever criteria are
            // given.
            string Sql = @"select " +  ReturnField + @" from """ + ConfigInfo.ORACLE_DBOWNER + @""".""SYSPAGETOOLS""";

            if ((Stru != null) && (Stru.ParameterSQL != null) && (Stru.ParameterSQL.Length > 0))
                Sql += " where " + Stru.ParameterSQL;

			IDataParameter[] prams=null;
			if(Stru!=null)
				prams = Stru.Parameters;

			return BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text, Sql, ConnectionString, OraTra, prams);
		}

        /// <summary>
        /// 通过表结构popedom获取DataSet查询结果(有事务)
        /// </summary>
        /// <returns>System.Data.DataSet</returns>
        public static DataSet GetDataSetOra(SYSPAGETOOLS.TblStru Stru, OracleTransaction OraTra)
        {
            // Unlike GetArrayListOra with a transaction, this DataSet read never adds FOR UPDATE.
            string Sql = @"select  ""ID0"",""TOOLID"",""TOOLNAME"",""TOOLURL"",""PARENTID"",""ORDERID"",""REMARK"",""RESERVE1"",""RESERVE2"" from """ +ConfigInfo.ORACLE_DBOWNER + @""".""SYSPAGETOOLS""";
            if ((Stru != null) && (Stru.ParameterSQL != null) && (Stru.ParameterSQL.Length > 0))
                Sql += " where " + Stru.ParameterSQL ;

			IDataParameter[] prams=null;
			if(Stru!=null)
				prams = Stru.Parameters;

			DataSet Ds;
            BaseDataHelper.ExecuteQueryOfOra(out Ds, CommandType.Text, Sql, null, OraTra, null, prams);
			return Ds;
        }
        
        /// <summary>
        /// 创建ArrayList并填充信息
        /// </summary>
        /// <returns>System.Collections.ArrayList</returns>
        private static ArrayList FillArrayList(IDataReader Reader, DataServerType dbType)
        {
            // Builds one object per row using the protected constructor, so each object has
            // m_AllDBField filled and all change flags false.
            ArrayList ArrayLi = new ArrayList();
            try
            {
            	while(Reader.Read())
            	{
					SYSPAGETOOLS ClassObject = new SYSPAGETOOLS();
					// Each row object records the provider it was read from. The instance Delete
					// overloads use this type.
					ClassObject.m_DataServerType = dbType;
					// Fields are set directly, bypassing the setters, so nothing is flagged and no
					// integer check or shortening runs. A database null becomes "" through
					// DBNull.ToString.
					ClassObject.m_ID0 = Reader["ID0"].ToString();
					ClassObject.m_TOOLID = Reader["TOOLID"].ToString();
					ClassObject.m_TOOLNAME = Reader["TOOLNAME"].ToString();
					ClassObject.m_TOOLURL = Reader["TOOLURL"].ToString();
					ClassObject.m_PARENTID = Reader["PARENTID"].ToString();
					ClassObject.m_ORDERID = Reader["ORDERID"].ToString();
					ClassObject.m_REMARK = Reader["REMARK"].ToString();
					ClassObject.m_RESERVE1 = Reader["RESERVE1"].ToString();
					ClassObject.m_RESERVE2 = Reader["RESERVE2"].ToString();
					 
                    ArrayLi.Add(ClassObject);
                }
            }
            catch
            {
                // Rethrowing keeps the original exception and stack; the finally block still
                // closes the reader.
                throw;
            }
            finally
            {
                // Releases the reader from ExecuteReaderOfSql or ExecuteReaderOfOra whether the
                // loop completes or throws.
                Reader.Close();
            }
            return ArrayLi;
        }
        #endregion
        #region 保存方法
        /// <summary>
        /// 保存
        /// </summary>
        /// <returns>成功=true，否则=false</returns>
		public bool Save(string ConnectionString)
		{
            // The null transaction means the connection string alone carries the connection.
            return Save(ConnectionString, null);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="Tra">事务</param>
        /// <returns>成功=true，否则=false</returns>
        public bool Save(WebTransaction Tra)
        {
            // With no connection string, the transaction must supply the connection.
            return Save(null, Tra);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="Tra">事务</param>
        /// <returns>成功=true，否则=false</returns>
        public bool Save(string ConnectionString, WebTransaction Tra)
        {
            // Stays 0 when the configured provider is neither SQL Server nor Oracle, so Save then
            // returns false.
            int DbResult = 0 ;

            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
            {
                // isNewRecord decides between insert and update. Save clears it afterwards, so
                // later calls on the same object update.
                if (isNewRecord)
                {
					if (m_ID0==null)
					{
                        // If ID0 is not an auto-increment column, the next integer key is fetched
                        // before inserting. If it is, m_ID0 stays null and InsertSql reads the
                        // generated value back.
                        if (!BaseDataHelper.IsAotuAddColumSql(TblName, "ID0", ConnectionString,Tra)) 
                        {
                            m_ID0 = WebDataHelper.GetIntKeyNextValueSql(TblName, "ID0", ConnectionString, Tra).ToString(System.Globalization.NumberFormatInfo.CurrentInfo);
                        }
					}
                    if (Tra == null)
                        DbResult = InsertSql(ConnectionString, null);
                    else
                        DbResult = InsertSql(ConnectionString, (SqlTransaction)Tra.Tra);
                }
                else
                {
                    if (Tra == null)
                        DbResult = UpdateOfSql(ConnectionString, null);
                    else
                        DbResult = UpdateOfSql(ConnectionString, (SqlTransaction)Tra.Tra);
                }
            }
            else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
            {
                if (isNewRecord)
                {
					if (m_ID0==null)
					{
                        // A sequence for the table is used when one exists; otherwise the next
                        // integer value of ID0 is used. This matters because InsertOfOra refuses
                        // to insert without a key.
                        if(BaseDataHelper.IsHaveSequenceOra(TblName, ConnectionString, Tra)) 
                        {
                            m_ID0 = BaseDataHelper.GetSEQColumNextValueOra(TblName, ConnectionString, Tra).ToString(System.Globalization.NumberFormatInfo.CurrentInfo); 
                        }
                        else
                        {
                            if (m_ID0==null)
                                m_ID0 = WebDataHelper.GetIntKeyNextValueOra(TblName, "ID0", ConnectionString, Tra).ToString(System.Globalization.NumberFormatInfo.CurrentInfo);
                        }
                    }
                    if (Tra == null)
                        DbResult = InsertOfOra(ConnectionString, null);
                    else
                        DbResult = InsertOfOra(ConnectionString, (OracleTransaction)Tra.Tra);
                }
                else
                {
                    if (Tra == null)
                        DbResult = UpdateOfOra(ConnectionString, null);
                    else
                        DbResult = UpdateOfOra(ConnectionString, (OracleTransaction)Tra.Tra);
                }
            }
			// Cleared even when DbResult is not 1, so after a failed insert the next Save runs an
			// update instead.
			m_isNewRecord = false;
			// Success means exactly one affected row. An update with no changed columns returns 0,
			// so Save reports false even though nothing went wrong.
			return (DbResult == 1);
        }
        #endregion
        #region 删除方法
        /// <summary>
        /// 根据关键字删除一条记录(无事务)
        /// </summary>
        /// <returns>true = 成功，false = 失败</returns>
        public bool Delete(string ConnectionString)
        {
			// Uses the provider stored on the object and the text of m_ID0, so m_ID0 must be set,
			// as it is after FillArrayList or a successful Save.
			if (ConnectionString!=null && ConnectionString.Length >0)
				return WebDataHelper.DeleteBase(m_DataServerType, ConnectionString, TblName, "ID0", m_ID0.ToString(), null);
			else
			{
				// An empty or null connection string throws instead of deleting.
				throw new ArgumentNullException("ConnectionString");			
			}
        }
        /// <summary>
        /// 根据关键字删除一条记录(有事务)
        /// </summary>
        /// <param name="Tra">事务</param>
        /// <returns>true = 成功，false = 失败</returns>
        public bool Delete(BaseTransaction Tra)
        {
			// A null transaction is rejected rather than falling back to a fresh connection.
			if (Tra == null)
				throw new ArgumentNullException("Tra");
            return WebDataHelper.DeleteBase(m_DataServerType, null, TblName, "ID0", m_ID0.ToString(), Tra);
        }

        public bool Delete(string ConnectionString, BaseTransaction Tra)
        {
            // Passes the ID0 value as it is and checks neither the connection string nor the
            // transaction.
            return WebDataHelper.DeleteBase(m_DataServerType, ConnectionString, TblName, "ID0", ID0,Tra);
        }
		/// <summary>
		/// 通过关键字删除一条记录(有事务)
		/// </summary>
		/// <param name="ID0Value">编号(主键)属性值</param>
		/// <param name="Tra">事务</param>
		/// <returns>true = 成功，false = 失败</returns>
        public static bool Delete(string ID0Value, string ConnectionString, BaseTransaction Tra)
		{
            // The static forms need only a key value and call the DeleteBase overload that takes
            // no database type.
            return WebDataHelper.DeleteBase(ConnectionString, TblName, "ID0", ID0Value, Tra);
		}

		/// <summary>
		/// 通过关键字删除一条记录(无事务)
		/// </summary>
		/// <param name="ID0Value">编号(主键)属性值</param>
		/// <returns>true = 成功，false = 失败</returns>
        public static bool Delete(string ID0Value, string ConnectionString)
		{
            // Same as the overload above, with no transaction.
            return WebDataHelper.DeleteBase(ConnectionString, TblName, "ID0", ID0Value, null);
		}
        #endregion

        #region SQLSERVER方法
        
        /// <summary>
        /// 将记录插入表(有事务)
        /// </summary>
        /// <param name="SqlTra">事务</param>
        private int InsertSql(string ConnectionString, SqlTransaction SqlTra)
        {
            // The column list and the values list grow in step. Each included column adds one
            // entry with a trailing comma to both.
            string strSql = "insert into SYSPAGETOOLS (";

            string strSqlValue = "Values(";
            // Parameters are attached to this command as columns are added; the text is assigned
            // only once both lists are complete.
            SqlCommand SqlCmd = new SqlCommand();
            try
            {
            	// A null field is left out of the insert entirely. An empty string inserts an
            	// explicit null, and any other value is sent as a typed parameter.
            	if(m_ID0!=null)
				{
					if(m_ID0.Length!=0)
					{
					  // The string value is given to an Int parameter. TOOLID, PARENTID and
					  // ORDERID do the same.
					  strSql+=" [ID0],";strSqlValue+="@ID0 ,";SqlCmd.Parameters.Add("@ID0",SqlDbType.Int).Value=m_ID0;
					}
					else
					{
					  strSql+="[ID0] ,";strSqlValue+="null ,";
					}
					// Each column handled by the insert has its change flag cleared, so the next
					// update will not rewrite it.
					m_FieldFlag[0]=false;
				}
            	if(m_TOOLID!=null)
				{
					if(m_TOOLID.Length!=0)
					{
					  strSql+=" [TOOLID],";strSqlValue+="@TOOLID ,";SqlCmd.Parameters.Add("@TOOLID",SqlDbType.Int).Value=m_TOOLID;
					}
					else
					{
					  strSql+="[TOOLID] ,";strSqlValue+="null ,";
					}
					m_FieldFlag[1]=false;
				}
            	if(m_TOOLNAME!=null)
				{
					if(m_TOOLNAME.Length!=0)
					{
					  // The VarChar size of 500 repeats the limit applied by the TOOLNAME setter.
					  strSql+=" [TOOLNAME],";strSqlValue+="@TOOLNAME ,";SqlCmd.Parameters.Add("@TOOLNAME",SqlDbType.VarChar,500).Value=m_TOOLNAME;
					}
					else
					{
					  strSql+="[TOOLNAME] ,";strSqlValue+="null ,";
					}
					m_FieldFlag[2]=false;
				}
            	if(m_TOOLURL!=null)
				{
					if(m_TOOLURL.Length!=0)
					{
					  strSql+=" [TOOLURL],";strSqlValue+="@TOOLURL ,";SqlCmd.Parameters.Add("@TOOLURL",SqlDbType.VarChar,1024).Value=m_TOOLURL;
					}
					else
					{
					  strSql+="[TOOLURL] ,";strSqlValue+="null ,";
					}
					m_FieldFlag[3]=false;
				}
            	if(m_PARENTID!=null)
				{
					if(m_PARENTID.Length!=0)
					{
					  strSql+=" [PARENTID],";strSqlValue+="@PARENTID ,";SqlCmd.Parameters.Add("@PARENTID",SqlDbType.Int).Value=m_PARENTID;
					}
					else
					{
					  strSql+="[PARENTID] ,";strSqlValue+="null ,";
					}
					m_FieldFlag[4]=false;
				}
            	if(m_ORDERID!=null)
				{
					if(m_ORDERID.Length!=0)
					{
					  strSql+=" [ORDERID],";strSqlValue+="@ORDERID ,";SqlCmd.Parameters.Add("@ORDERID",SqlDbType.Int).Value=m_ORDERID;
					}
					else
					{
					  strSql+="[ORDERID] ,";strSqlValue+="null ,";
					}
					m_FieldFlag[5]=false;
				}
            	if(m_REMARK!=null)
				{
					if(m_REMARK.Length!=0)
					{
					  strSql+=" [REMARK],";strSqlValue+="@REMARK ,";SqlCmd.Parameters.Add("@REMARK",SqlDbType.VarChar,100).Value=m_REMARK;
					}
					else
					{
					  strSql+="[REMARK] ,";strSqlValue+="null ,";
					}
					m_FieldFlag[6]=false;
				}
            	if(m_RESERVE1!=null)
				{
					if(m_RESERVE1.Length!=0)
					{
					  strSql+=" [RESERVE1],";strSqlValue+="@RESERVE1 ,";SqlCmd.Parameters.Add("@RESERVE1",SqlDbType.VarChar,100).Value=m_RESERVE1;
					}
					else
					{
					  strSql+="[RESERVE1] ,";strSqlValue+="null ,";
					}
					m_FieldFlag[7]=false;
				}
            	if(m_RESERVE2!=null)
				{
					if(m_RESERVE2.Length!=0)
					{
					  strSql+=" [RESERVE2],";strSqlValue+="@RESERVE2 ,";SqlCmd.Parameters.Add("@RESERVE2",SqlDbType.VarChar,100).Value=m_RESERVE2;
					}
					else
					{
					  strSql+="[RESERVE2] ,";strSqlValue+="null ,";
					}
					m_FieldFlag[8]=false;
				}
				// No comma means no column was included, for example when every field is null.
				// Nothing is inserted and 0 is returned.
				if (strSql.IndexOf(",", 0) == -1)
					return 0 ;
				// Drops the trailing comma from each list and closes both parentheses. With only
				// TOOLNAME set, the text becomes: insert into SYSPAGETOOLS (
				// [TOOLNAME])Values(@TOOLNAME ).
				strSql=strSql.Substring(0,strSql.Length-1)+")";
				strSql=strSql+strSqlValue.Substring(0,strSqlValue.Length-1)+")";
				SqlCmd.CommandText = strSql;

				int a = 0;
				// With a key already known, the insert runs as a plain command. Otherwise
				// GetAotuAddColValue runs it, reports the affected rows through a, and its return
				// value becomes the new m_ID0.
				if (m_ID0 != null)
					a = BaseDataHelper.ExecuteNonQueryOfSql(SqlCmd, ConnectionString, SqlTra);
				else
				{
					m_ID0 = BaseDataHelper.GetAotuAddColValue(out a, ConnectionString, SqlTra, SqlCmd);
				}

				return a;
            }
            finally
            {
             	// The command is disposed whether execution succeeds or throws.
             	if (SqlCmd != null)
        			SqlCmd.Dispose();
            }
		}

		/// <summary>
		/// 将记录插入表(有事务)
		/// </summary>
		/// <param name="OraTra">事务</param>
		private int InsertOfOra(string ConnectionString, OracleTransaction OraTra)
		{
            // Oracle inserts need a key. Save fills m_ID0 from a sequence or the next integer
            // first, so reaching here with none returns 0 and Save reports false.
            if (m_ID0 == null || m_ID0.Length == 0)
                return 0;

            // Unlike the selects, the owner and table name are not quoted here, so Oracle resolves
            // them as upper-case names.
            string strSql = "insert into " +ConfigInfo.ORACLE_DBOWNER+".SYSPAGETOOLS (";
            
            string strSqlValue = "Values(";
            OracleCommand OraCmd = new OracleCommand();
			try
			{
            	if(m_ID0!=null)
				{
					if(m_ID0.Length!=0)
					{
					   // Oracle parameters carry a p prefix and are referenced with a colon, for
					   // example :pID0 for ID0.
					   strSql+=" \"ID0\",";strSqlValue+=":pID0 ,";OraCmd.Parameters.Add("pID0",OracleType.Number).Value=m_ID0;
					}
					else
					{
					   strSql+="\"ID0\" ,";strSqlValue+=" null ,";
					}
					m_FieldFlag[0]=false;
				}
            	if(m_TOOLID!=null)
				{
					if(m_TOOLID.Length!=0)
					{
					   strSql+=" \"TOOLID\",";strSqlValue+=":pTOOLID ,";OraCmd.Parameters.Add("pTOOLID",OracleType.Number).Value=m_TOOLID;
					}
					else
					{
					   strSql+="\"TOOLID\" ,";strSqlValue+=" null ,";
					}
					m_FieldFlag[1]=false;
				}
            	if(m_TOOLNAME!=null)
				{
					if(m_TOOLNAME.Length!=0)
					{
					   strSql+=" \"TOOLNAME\",";strSqlValue+=":pTOOLNAME ,";OraCmd.Parameters.Add("pTOOLNAME",OracleType.VarChar,500).Value=m_TOOLNAME;
					}
					else
					{
					   strSql+="\"TOOLNAME\" ,";strSqlValue+=" null ,";
					}
					m_FieldFlag[2]=false;
				}
            	if(m_TOOLURL!=null)
				{
					if(m_TOOLURL.Length!=0)
					{
					   strSql+=" \"TOOLURL\",";strSqlValue+=":pTOOLURL ,";OraCmd.Parameters.Add("pTOOLURL",OracleType.VarChar,1024).Value=m_TOOLURL;
					}
					else
					{
					   strSql+="\"TOOLURL\" ,";strSqlValue+=" null ,";
					}
					m_FieldFlag[3]=false;
				}
            	if(m_PARENTID!=null)
				{
					if(m_PARENTID.Length!=0)
					{
					   strSql+=" \"PARENTID\",";strSqlValue+=":pPARENTID ,";OraCmd.Parameters.Add("pPARENTID",OracleType.Number).Value=m_PARENTID;
					}
					else
					{
					   strSql+="\"PARENTID\" ,";strSqlValue+=" null ,";
					}
					m_FieldFlag[4]=false;
				}
            	if(m_ORDERID!=null)
				{
					if(m_ORDERID.Length!=0)
					{
					   strSql+=" \"ORDERID\",";strSqlValue+=":pORDERID ,";OraCmd.Parameters.Add("pORDERID",OracleType.Number).Value=m_ORDERID;
					}
					else
					{
					   strSql+="\"ORDERID\" ,";strSqlValue+=" null ,";
					}
					m_FieldFlag[5]=false;
				}
            	if(m_REMARK!=null)
				{
					if(m_REMARK.Length!=0)
					{
					   strSql+=" \"REMARK\",";strSqlValue+=":pREMARK ,";OraCmd.Parameters.Add("pREMARK",OracleType.VarChar,100).Value=m_REMARK;
					}
					else
					{
					   strSql+="\"REMARK\" ,";strSqlValue+=" null ,";
					}
					m_FieldFlag[6]=false;
				}
            	if(m_RESERVE1!=null)
				{
					if(m_RESERVE1.Length!=0)
					{
					   strSql+=" \"RESERVE1\",";strSqlValue+=":pRESERVE1 ,";OraCmd.Parameters.Add("pRESERVE1",OracleType.VarChar,100).Value=m_RESERVE1;
					}
					else
					{
					   strSql+="\"RESERVE1\" ,";strSqlValue+=" null ,";
					}
					m_FieldFlag[7]=false;
				}
            	if(m_RESERVE2!=null)
				{
					if(m_RESERVE2.Length!=0)
					{
					   strSql+=" \"RESERVE2\",";strSqlValue+=":pRESERVE2 ,";OraCmd.Parameters.Add("pRESERVE2",OracleType.VarChar,100).Value=m_RESERVE2;
					}
					else
					{
					   strSql+="\"RESERVE2\" ,";strSqlValue+=" null ,";
					}
					m_FieldFlag[8]=false;
				}
				// Follows the same empty-list rule as InsertSql: with no comma, 0 is returned
				// without running the command.
				if (strSql.IndexOf(",", 0) == -1)
					return 0 ;
				// Removes the trailing commas, in the same way as the SQL Server insert.
				strSql=strSql.Substring(0,strSql.Length-1)+")";
				strSql=strSql+strSqlValue.Substring(0,strSqlValue.Length-1)+")";
				OraCmd.CommandText = strSql;

				// Returns the row count reported by ExecuteNonQueryOfOra, which Save compares with
				// 1.
				return BaseDataHelper.ExecuteNonQueryOfOra(OraCmd, ConnectionString, OraTra);
			}
			finally
			{
             	if (OraCmd != null)
        			OraCmd.Dispose();
            }
        }

        /// <summary>
        /// 更新表记录(有事务)
        /// </summary>
		/// <param name="OraTra">事务</param>
        private int UpdateOfOra(string ConnectionString, OracleTransaction OraTra)
        {
            // The set list starts directly after Set. Each changed column adds one assignment
            // ending in a comma.
            string strSql = "update " + ConfigInfo.ORACLE_DBOWNER + ".SYSPAGETOOLS Set";

            OracleCommand OraCmd = new OracleCommand();
			try
			{
            	// A column is written only when its value is non-null and its flag is set. A field
            	// set to null is flagged but not written, while an empty string sets the column to
            	// null.
            	if(m_ID0!=null && m_FieldFlag[0])
				{
					if(m_ID0.Length!=0)
					{
					  strSql+=" \"ID0\" = :pID0,";OraCmd.Parameters.Add("pID0",OracleType.Number).Value=m_ID0;
					}
					else
					{
					  strSql+="\"ID0\" = null,";
					}
					m_FieldFlag[0]=false;
				}
            	if(m_TOOLID!=null && m_FieldFlag[1])
				{
					if(m_TOOLID.Length!=0)
					{
					  strSql+=" \"TOOLID\" = :pTOOLID,";OraCmd.Parameters.Add("pTOOLID",OracleType.Number).Value=m_TOOLID;
					}
					else
					{
					  strSql+="\"TOOLID\" = null,";
					}
					m_FieldFlag[1]=false;
				}
            	if(m_TOOLNAME!=null && m_FieldFlag[2])
				{
					if(m_TOOLNAME.Length!=0)
					{
					  strSql+=" \"TOOLNAME\" = :pTOOLNAME,";OraCmd.Parameters.Add("pTOOLNAME",OracleType.VarChar,500).Value=m_TOOLNAME;
					}
					else
					{
					  strSql+="\"TOOLNAME\" = null,";
					}
					m_FieldFlag[2]=false;
				}
            	if(m_TOOLURL!=null && m_FieldFlag[3])
				{
					if(m_TOOLURL.Length!=0)
					{
					  strSql+=" \"TOOLURL\" = :pTOOLURL,";OraCmd.Parameters.Add("pTOOLURL",OracleType.VarChar,1024).Value=m_TOOLURL;
					}
					else
					{
					  strSql+="\"TOOLURL\" = null,";
					}
					m_FieldFlag[3]=false;
				}
            	if(m_PARENTID!=null && m_FieldFlag[4])
				{
					if(m_PARENTID.Length!=0)
					{
					  strSql+=" \"PARENTID\" = :pPARENTID,";OraCmd.Parameters.Add("pPARENTID",OracleType.Number).Value=m_PARENTID;
					}
					else
					{
					  strSql+="\"PARENTID\" = null,";
					}
					m_FieldFlag[4]=false;
				}
            	if(m_ORDERID!=null && m_FieldFlag[5])
				{
					if(m_ORDERID.Length!=0)
					{
					  strSql+=" \"ORDERID\" = :pORDERID,";OraCmd.Parameters.Add("pORDERID",OracleType.Number).Value=m_ORDERID;
					}
					else
					{
					  strSql+="\"ORDERID\" = null,";
					}
					m_FieldFlag[5]=false;
				}
            	if(m_REMARK!=null && m_FieldFlag[6])
				{
					if(m_REMARK.Length!=0)
					{
					  strSql+=" \"REMARK\" = :pREMARK,";OraCmd.Parameters.Add("pREMARK",OracleType.VarChar,100).Value=m_REMARK;
					}
					else
					{
					  strSql+="\"REMARK\" = null,";
					}
					m_FieldFlag[6]=false;
				}
            	if(m_RESERVE1!=null && m_FieldFlag[7])
				{
					if(m_RESERVE1.Length!=0)
					{
					  strSql+=" \"RESERVE1\" = :pRESERVE1,";OraCmd.Parameters.Add("pRESERVE1",OracleType.VarChar,100).Value=m_RESERVE1;
					}
					else
					{
					  strSql+="\"RESERVE1\" = null,";
					}
					m_FieldFlag[7]=false;
				}
            	if(m_RESERVE2!=null && m_FieldFlag[8])
				{
					if(m_RESERVE2.Length!=0)
					{
					  strSql+=" \"RESERVE2\" = :pRESERVE2,";OraCmd.Parameters.Add("pRESERVE2",OracleType.VarChar,100).Value=m_RESERVE2;
					}
					else
					{
					  strSql+="\"RESERVE2\" = null,";
					}
					m_FieldFlag[8]=false;
				}
				// If no column qualified, the text contains no comma, nothing is sent and 0 is
				// returned, which Save reports as false.
				if (strSql.IndexOf(",", 0) == -1)
					return 0 ;
				strSql=strSql.Substring(0,strSql.Length-1);
				// The row is located by the current m_ID0 through a separate key parameter, so its
				// name stays distinct from the pID0 used in the set list.
				strSql=strSql+ " where \"ID0\" = :pPKID0";OraCmd.Parameters.AddWithValue(":pPKID0",m_ID0);


				OraCmd.CommandText = strSql;

				// Returns the affected row count; it is 0 when no row has the given ID0.
				return BaseDataHelper.ExecuteNonQueryOfOra(OraCmd, ConnectionString, OraTra);
			}
			finally
			{
				if(OraCmd != null)
				{
					OraCmd.Dispose();
				}
			}
        }

        /// <summary>
        /// 更新表记录(有事务)
        /// </summary>
		/// <param name="SqlTra">事务</param>
        private int UpdateOfSql(string ConnectionString, SqlTransaction SqlTra)
        {
			// Builds the SQL Server update in the same way as UpdateOfOra, using bracketed names
			// and @ parameters.
			string strSql = "update SYSPAGETOOLS Set";
			SqlCommand SqlCmd = new SqlCommand();
			try
			{
            	// Writes a column only when it is non-null and flagged; the empty-string case
            	// writes null.
            	if(m_ID0!=null && m_FieldFlag[0])
				{
					if(m_ID0.Length!=0)
					{
					  strSql+="  [ID0] = @ID0,";SqlCmd.Parameters.Add("@ID0",SqlDbType.Int).Value=m_ID0;
					}
					else
					{
					  strSql+="[ID0] = null,";
					}
					m_FieldFlag[0]=false;
				}
            	if(m_TOOLID!=null && m_FieldFlag[1])
				{
					if(m_TOOLID.Length!=0)
					{
					  strSql+="  [TOOLID] = @TOOLID,";SqlCmd.Parameters.Add("@TOOLID",SqlDbType.Int).Value=m_TOOLID;
					}
					else
					{
					  strSql+="[TOOLID] = null,";
					}
					m_FieldFlag[1]=false;
				}
            	if(m_TOOLNAME!=null && m_FieldFlag[2])
				{
					if(m_TOOLNAME.Length!=0)
					{
					  strSql+="  [TOOLNAME] = @TOOLNAME,";SqlCmd.Parameters.Add("@TOOLNAME",SqlDbType.VarChar,500).Value=m_TOOLNAME;
					}
					else
					{
					  strSql+="[TOOLNAME] = null,";
					}
					m_FieldFlag[2]=false;
				}
            	if(m_TOOLURL!=null && m_FieldFlag[3])
				{
					if(m_TOOLURL.Length!=0)
					{
					  strSql+="  [TOOLURL] = @TOOLURL,";SqlCmd.Parameters.Add("@TOOLURL",SqlDbType.VarChar,1024).Value=m_TOOLURL;
					}
					else
					{
					  strSql+="[TOOLURL] = null,";
					}
					m_FieldFlag[3]=false;
				}
            	if(m_PARENTID!=null && m_FieldFlag[4])
				{
					if(m_PARENTID.Length!=0)
					{
					  strSql+="  [PARENTID] = @PARENTID,";SqlCmd.Parameters.Add("@PARENTID",SqlDbType.Int).Value=m_PARENTID;
					}
					else
					{
					  strSql+="[PARENTID] = null,";
					}
					m_FieldFlag[4]=false;
				}
            	if(m_ORDERID!=null && m_FieldFlag[5])
				{
					if(m_ORDERID.Length!=0)
					{
					  strSql+="  [ORDERID] = @ORDERID,";SqlCmd.Parameters.Add("@ORDERID",SqlDbType.Int).Value=m_ORDERID;
					}
					else
					{
					  strSql+="[ORDERID] = null,";
					}
					m_FieldFlag[5]=false;
				}
            	if(m_REMARK!=null && m_FieldFlag[6])
				{
					if(m_REMARK.Length!=0)
					{
					  strSql+="  [REMARK] = @REMARK,";SqlCmd.Parameters.Add("@REMARK",SqlDbType.VarChar,100).Value=m_REMARK;
					}
					else
					{
					  strSql+="[REMARK] = null,";
					}
					m_FieldFlag[6]=false;
				}
            	if(m_RESERVE1!=null && m_FieldFlag[7])
				{
					if(m_RESERVE1.Length!=0)
					{
					  strSql+="  [RESERVE1] = @RESERVE1,";SqlCmd.Parameters.Add("@RESERVE1",SqlDbType.VarChar,100).Value=m_RESERVE1;
					}
					else
					{
					  strSql+="[RESERVE1] = null,";
					}
					m_FieldFlag[7]=false;
				}
            	if(m_RESERVE2!=null && m_FieldFlag[8])
				{
					if(m_RESERVE2.Length!=0)
					{
					  strSql+="  [RESERVE2] = @RESERVE2,";SqlCmd.Parameters.Add("@RESERVE2",SqlDbType.VarChar,100).Value=m_RESERVE2;
					}
					else
					{
					  strSql+="[RESERVE2] = null,";
					}
					m_FieldFlag[8]=false;
				}
				// No comma means no changed column, so 0 is returned without contacting the
				// database.
				if (strSql.IndexOf(",", 0) == -1)
					return 0 ;
				strSql=strSql.Substring(0,strSql.Length-1);
				// With only REMARK changed to "x", the command becomes: update SYSPAGETOOLS Set
				// [REMARK] = @REMARK where [ID0] = @pK_ID0.
				strSql=strSql+ " where [ID0] = @pK_ID0";SqlCmd.Parameters.AddWithValue("@pK_ID0",m_ID0);

				
				SqlCmd.CommandText = strSql;

             	// The count returned here decides Save's result: 1 is true, anything else false.
             	return BaseDataHelper.ExecuteNonQueryOfSql(SqlCmd, ConnectionString, SqlTra);
			}
			finally
			{
				if(SqlCmd != null)
				{
					SqlCmd.Dispose();
				}
			}
        }
        #endregion
	}
}
