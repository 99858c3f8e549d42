/*
 * Maps the COMMONUPFILES table to an object with eight string-typed columns. Callers read rows
 * through static query methods, change them through the properties or the two indexers, and write
 * them back with Save or Delete. Each query method builds a SELECT with an optional where clause
 * and parameters from a TblStru condition object. The static dispatchers choose the SQL Server or
 * Oracle variant from the global ConfigInfo.DATASERVER_TYPE. Rows read from the database come back
 * as COMMONUPFILES instances whose change flags are all false. Save then inserts or updates
 * depending on isNewRecord, and an update writes only the columns whose flags the setters turned
 * on.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Globalization;
using System.Data.OracleClient;

namespace TelraTix.Components.DataTblCtrlLayer
{
	/// <summary>
	/// 这是一个自动生成的标准数据表控制类.
	/// 这个类是用于对数据表COMMONUPFILES的常用数据库操作。
	/// </summary>
	public class COMMONUPFILES : TelraTix.WebSysModule.WebBaseTable, TelraTix.WebSysModule.ITableControl
	{
		//数据表名称
		protected const string TblName = "COMMONUPFILES";
		//所有字段名称(用于SqlServer)
		public const string AllFieldNamesOfSql = "[ID],[UPFILEMANCODE],[UPFILEMANNAME],[FILETITILE],[FILETYPE],[FILENAME],[FILELENGTH],[INTRODUCE]";
		//所有字段名称(用于Oracle)
		public const string AllFieldNamesOfOra = "\"ID\",\"UPFILEMANCODE\",\"UPFILEMANNAME\",\"FILETITILE\",\"FILETYPE\",\"FILENAME\",\"FILELENGTH\",\"INTRODUCE\"";

		/// <summary>
		/// 构造函数
		/// </summary>
        protected COMMONUPFILES()
        {
            // Used by FillArrayList to build one object per row read; it skips the base
            // constructors, and the column-name array is still filled so AllDBField works on
            // loaded rows.
            iniAllDBField();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="ConnectionString">数据库的链接字符串。</param>
        public COMMONUPFILES(string ConnectionString)
            : base(true, ConnectionString)
        {
            // Records the connection string in the base class; the column-name array is filled the
            // same way as in the other constructors.
            iniAllDBField();
        }

        /// <summary>
        /// Same as the connection-string constructor, but also passes an explicit server type on to
        /// the base class.
        /// </summary>
        public COMMONUPFILES(string connectionString, TelraTix.DBBase.DataServerType DbType)
            : base(true, connectionString, DbType)
        {
            iniAllDBField();
        }
		//设置数据表名称的访问器
		/// <summary>
		/// 数据表的名称。
		/// </summary>
		/// <param name="value">数据表的名称。</param>
		public static string TableName
		{
			get 
			{
                // Passes the constant table name through TblStruHelper.GetTableName and returns
                // its result, while the SQL built in this class concatenates TblName directly.
                return WebSysModule.TblStruHelper.GetTableName(TblName);
			}
		}
		
		//返回所有的数据列的数量
		/// <summary>
		/// 数据表中所有列的数量
		/// </summary>
		public int DbFieldCount
		{
			get
			{
				// Fixed at eight, which has to match the length of m_FieldFlag, the size of
				// m_AllDBField and the 0–7 positions used by the integer indexer.
				return 8;
			}
		}

        public string[] AllDBField
        {
            get
            {
                // Returns the array filled by iniAllDBField, whose order is the same as the
                // integer indexer positions and the column order of AllFieldNamesOfSql.
                return m_AllDBField;
            }
        }

		/// <summary>
		/// 索引器,以字符串为索引。
		/// </summary>
		/// <param name="index">属性字段名。</param>
		/// <returns>返回属性值。</returns>
		public object this[string index]
		{
			get
			{
				// A null or empty column name throws ArgumentNullException; any other unknown name
				// falls through to the final null return.
				if(index==null || index.Length == 0)
					throw new ArgumentNullException("index");

				// string.Compare is case-sensitive here, so "id" or "Id" match nothing and the
				// getter returns null instead of a value.
				if(string.Compare(index,"ID")==0)
					return m_ID;
				if(string.Compare(index,"UPFILEMANCODE")==0)
					return m_UPFILEMANCODE;
				if(string.Compare(index,"UPFILEMANNAME")==0)
					return m_UPFILEMANNAME;
				if(string.Compare(index,"FILETITILE")==0)
					return m_FILETITILE;
				if(string.Compare(index,"FILETYPE")==0)
					return m_FILETYPE;
				if(string.Compare(index,"FILENAME")==0)
					return m_FILENAME;
				if(string.Compare(index,"FILELENGTH")==0)
					return m_FILELENGTH;
				if(string.Compare(index,"INTRODUCE")==0)
					return m_INTRODUCE;
				// Reached for a name that matches none of the eight columns; this is also what a
				// caller gets for a known column that holds null, so null alone does not tell the
				// two cases apart.
				return null;
			}
			set
			{
				// Same guard as the getter: null or empty names throw before any assignment.
				if(index==null || index.Length == 0)
					throw new ArgumentNullException("index");
					
				// ID is stored straight into m_ID with no length limit and no change flag, while
				// the other seven columns go through their property setters, which apply the
				// length limit and mark the flag. A name that matches no branch is silently
				// ignored, and any non-null value is stored as its ToString text.
				if(string.Compare(index,"ID")==0)
					m_ID = (value == null ) ? null : value.ToString();
				else
				if(string.Compare(index,"UPFILEMANCODE")==0)
					UPFILEMANCODE = (value == null ) ? null : value.ToString();
				else
				if(string.Compare(index,"UPFILEMANNAME")==0)
					UPFILEMANNAME = (value == null ) ? null : value.ToString();
				else
				if(string.Compare(index,"FILETITILE")==0)
					FILETITILE = (value == null ) ? null : value.ToString();
				else
				if(string.Compare(index,"FILETYPE")==0)
					FILETYPE = (value == null ) ? null : value.ToString();
				else
				if(string.Compare(index,"FILENAME")==0)
					FILENAME = (value == null ) ? null : value.ToString();
				else
				if(string.Compare(index,"FILELENGTH")==0)
					FILELENGTH = (value == null ) ? null : value.ToString();
				else
				if(string.Compare(index,"INTRODUCE")==0)
					INTRODUCE = (value == null ) ? null : value.ToString();
			}
		}  

		/// <summary>
		/// 索引器,以字段索引位置为索引。
		/// </summary>
		/// <param name="index">数据列的索引。</param>
		public object this[int index]
		{
			get
			{
				// Positions outside 0–7 throw ArgumentNullException, so callers catching
				// exceptions for a bad position must expect that type.
				if(index<0 || index>=DbFieldCount)
					throw new ArgumentNullException("index");

				// Positions follow the order in iniAllDBField: 0 is ID, 1 UPFILEMANCODE, and so on
				// up to 7 for INTRODUCE.
				if(index==0)
					return m_ID;
				if(index==1)
					return m_UPFILEMANCODE;
				if(index==2)
					return m_UPFILEMANNAME;
				if(index==3)
					return m_FILETITILE;
				if(index==4)
					return m_FILETYPE;
				if(index==5)
					return m_FILENAME;
				if(index==6)
					return m_FILELENGTH;
				if(index==7)
					return m_INTRODUCE;

				return null;
			}
			set
			{
				// Uses the same 0–7 range check as the getter, so an out-of-range set throws
				// before anything changes.
				if(index<0 || index>=DbFieldCount)
					throw new ArgumentNullException("index");
					
				// As in the string indexer, position 0 writes m_ID directly and leaves
				// m_FieldFlag[0] untouched, while positions 1–7 go through the property setters.
				if(index==0)
					m_ID = (value == null ) ? null : value.ToString();
				else
				if(index==1)
					UPFILEMANCODE = (value == null ) ? null : value.ToString();
				else
				if(index==2)
					UPFILEMANNAME = (value == null ) ? null : value.ToString();
				else
				if(index==3)
					FILETITILE = (value == null ) ? null : value.ToString();
				else
				if(index==4)
					FILETYPE = (value == null ) ? null : value.ToString();
				else
				if(index==5)
					FILENAME = (value == null ) ? null : value.ToString();
				else
				if(index==6)
					FILELENGTH = (value == null ) ? null : value.ToString();
				else
				if(index==7)
					INTRODUCE = (value == null ) ? null : value.ToString();
			}
		}  

		// -----------------------------
		private string m_ID;
        /// <summary>
        /// 记录编号
        /// </summary>
        /// <remarks>
        /// 自增类型,数据库关键字
        /// </remarks>
		[TelraTix.DBBase.TblFieldStruAttribute("REALNAME=ID,CodeName=ID,AdoCode=20,CodeType=LONG,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=记录编号(主键)")]
		public string ID
		{
			// Has no setter: m_ID is filled by FillArrayList, the indexers, Save's key generation
			// or InsertSql's identity lookup.
			get
			{
				return m_ID;
			}
			
		}  
		
		// -----------------------------
		private string m_UPFILEMANCODE;
        /// <summary>
        /// 上传人代码
        /// </summary>
        /// <remarks>
        /// 字符类型,可以为NULL,字段最大长度为50
        /// </remarks>
		[TelraTix.DBBase.TblFieldStruAttribute("REALNAME=UPFILEMANCODE,CodeName=UPFILEMANCODE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=上传人代码")]
        public string UPFILEMANCODE
		{
			get
			{
				return m_UPFILEMANCODE;
			}
			set
			{
                // Only a value different from the current one is stored and flagged, so assigning
                // the same text again leaves flag 1 as it was. Assigning null does set the flag,
                // but UpdateOfSql and UpdateOfOra skip null fields, so the column is left
                // unchanged; an empty string is what writes NULL.
                if (m_UPFILEMANCODE != value)
                {
                    // The value goes through StringAnalyse.GetAbsSubstring with the column limit
                    // of 50 before it is stored, and flag 1 marks the column for the next update.
                    m_UPFILEMANCODE = WebSysModule.StringAnalyse.GetAbsSubstring(value, 50); m_FieldFlag[1] = true;
                }
			}
		}  
		
		// -----------------------------
		private string m_UPFILEMANNAME;
        /// <summary>
        /// 上传人姓名
        /// </summary>
        /// <remarks>
        /// 字符类型,可以为NULL,字段最大长度为50
        /// </remarks>
		[TelraTix.DBBase.TblFieldStruAttribute("REALNAME=UPFILEMANNAME,CodeName=UPFILEMANNAME,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=上传人姓名")]
        public string UPFILEMANNAME
		{
			get
			{
				return m_UPFILEMANNAME;
			}
			set
			{
                // Same change test as UPFILEMANCODE; a differing value is passed through
                // GetAbsSubstring with limit 50 and marks flag 2.
                if (m_UPFILEMANNAME != value)
                {
                    m_UPFILEMANNAME = WebSysModule.StringAnalyse.GetAbsSubstring(value, 50); m_FieldFlag[2] = true;
                }
			}
		}  
		
		// -----------------------------
		private string m_FILETITILE;
        /// <summary>
        /// 文件标题
        /// </summary>
        /// <remarks>
        /// 字符类型,可以为NULL,字段最大长度为500
        /// </remarks>
		[TelraTix.DBBase.TblFieldStruAttribute("REALNAME=FILETITILE,CodeName=FILETITILE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=500,DefauleValue=,Remark=文件标题")]
        public string FILETITILE
		{
			get
			{
				return m_FILETITILE;
			}
			set
			{
                // A differing value is passed through GetAbsSubstring with limit 500 and marks
                // flag 3 for the next update.
                if (m_FILETITILE != value)
                {
                    m_FILETITILE = WebSysModule.StringAnalyse.GetAbsSubstring(value, 500); m_FieldFlag[3] = true;
                }
			}
		}  
		
		// -----------------------------
		private string m_FILETYPE;
        /// <summary>
        /// 文件类型
        /// </summary>
        /// <remarks>
        /// 字符类型,可以为NULL,字段最大长度为500
        /// </remarks>
		[TelraTix.DBBase.TblFieldStruAttribute("REALNAME=FILETYPE,CodeName=FILETYPE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=500,DefauleValue=,Remark=文件类型")]
        public string FILETYPE
		{
			get
			{
				return m_FILETYPE;
			}
			set
			{
                // A differing value is passed through GetAbsSubstring with limit 500 and marks
                // flag 4.
                if (m_FILETYPE != value)
                {
                    m_FILETYPE = WebSysModule.StringAnalyse.GetAbsSubstring(value, 500); m_FieldFlag[4] = true;
                }
			}
		}  
		
		// -----------------------------
		private string m_FILENAME;
        /// <summary>
        /// 文件名
        /// </summary>
        /// <remarks>
        /// 字符类型,可以为NULL,字段最大长度为500
        /// </remarks>
		[TelraTix.DBBase.TblFieldStruAttribute("REALNAME=FILENAME,CodeName=FILENAME,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=500,DefauleValue=,Remark=文件名")]
        public string FILENAME
		{
			get
			{
				return m_FILENAME;
			}
			set
			{
                // A differing value is passed through GetAbsSubstring with limit 500 and marks
                // flag 5.
                if (m_FILENAME != value)
                {
                    m_FILENAME = WebSysModule.StringAnalyse.GetAbsSubstring(value, 500); m_FieldFlag[5] = true;
                }
			}
		}  
		
		// -----------------------------
		private string m_FILELENGTH;
        /// <summary>
        /// 文件长度
        /// </summary>
        /// <remarks>
        /// 字符类型,可以为NULL,字段最大长度为40
        /// </remarks>
		[TelraTix.DBBase.TblFieldStruAttribute("REALNAME=FILELENGTH,CodeName=FILELENGTH,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=40,DefauleValue=,Remark=文件长度")]
        public string FILELENGTH
		{
			get
			{
				return m_FILELENGTH;
			}
			set
			{
                // The file length is kept as text; a differing value is passed through
                // GetAbsSubstring with limit 40 and marks flag 6.
                if (m_FILELENGTH != value)
                {
                    m_FILELENGTH = WebSysModule.StringAnalyse.GetAbsSubstring(value, 40); m_FieldFlag[6] = true;
                }
			}
		}  
		
		// -----------------------------
		private string m_INTRODUCE;
        /// <summary>
        /// 文件介绍
        /// </summary>
        /// <remarks>
        /// 字符类型,可以为NULL,字段最大长度为2000
        /// </remarks>
		[TelraTix.DBBase.TblFieldStruAttribute("REALNAME=INTRODUCE,CodeName=INTRODUCE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=2000,DefauleValue=,Remark=文件介绍")]
        public string INTRODUCE
		{
			get
			{
				return m_INTRODUCE;
			}
			set
			{
                // A differing value is passed through GetAbsSubstring with limit 2000 and marks
                // flag 7, the last slot of m_FieldFlag.
                if (m_INTRODUCE != value)
                {
                    m_INTRODUCE = WebSysModule.StringAnalyse.GetAbsSubstring(value, 2000); m_FieldFlag[7] = true;
                }
			}
		}  
		
		// ----------------------------- //
		private bool[]	m_FieldFlag = new bool[8];
		// -----------------------------

		private void iniAllDBField()
		{
			// The array is sized by DbFieldCount, so the eight assignments below must stay in step
			// with that count and with the indexer positions.
			m_AllDBField = new string[DbFieldCount];
			//初始化各个列。
			m_AllDBField[0] = "ID";
			m_AllDBField[1] = "UPFILEMANCODE";
			m_AllDBField[2] = "UPFILEMANNAME";
			m_AllDBField[3] = "FILETITILE";
			m_AllDBField[4] = "FILETYPE";
			m_AllDBField[5] = "FILENAME";
			m_AllDBField[6] = "FILELENGTH";
			m_AllDBField[7] = "INTRODUCE";
		}


		#region 静态的数据库操作方法。
		/// <summary>
		/// 以ArrayList返回表的数据信息
		/// </summary>

		public static ArrayList GetArrayListBy(TblStru Stru,string ConnectionString)
		{
            // The branch is chosen from the global ConfigInfo.DATASERVER_TYPE, not from any
            // instance's m_DataServerType, so every static query follows the application-wide
            // setting.
            if (TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.SqlServer)
				return GetArrayListSql(Stru,ConnectionString);
            if (TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.Oracle)
				return GetArrayListOra(Stru,ConnectionString);
			// Any server type other than SqlServer or Oracle gives null instead of an empty list,
			// so callers must check for null.
			return null;
		}
		
		/// <summary>
		/// 以DataSet返回表的数据信息
		/// </summary>
		public static DataSet GetDataSetBy(TblStru Stru,string ConnectionString)
		{
            // Dispatches the same way as GetArrayListBy; the DataSet variants return null for an
            // unsupported server type.
            if (TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.SqlServer)
				return GetDataSetSql(Stru,ConnectionString);
            if (TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.Oracle)
				return GetDataSetOra(Stru,ConnectionString);
			return null;
		}
		
		/// <summary>
		/// 以ArrayList返回表的数据信息(用于有数据库事务处理的情况)
		/// </summary>
		public static ArrayList GetArrayListBy(TblStru Stru,TelraTix.DBBase.BaseTransaction Tra)
		{
			// A null transaction returns null without querying, so this overload never falls back
			// to a connection string.
			if(Tra == null)
				return null;

            // Tra.Tra is cast to the provider type of the configured server; if the wrapped
            // transaction belongs to the other provider, the cast throws InvalidCastException.
            if (TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.SqlServer)
				return GetArrayListSql(Stru,(System.Data.SqlClient.SqlTransaction)Tra.Tra);
            if (TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.Oracle)
				return GetArrayListOra(Stru,(System.Data.OracleClient.OracleTransaction)Tra.Tra);

			return null;
		}
		/// <summary>
		/// 获取一个表的一个字段值。
		/// </summary>
		/// <param name="ReturnField">返回结果的查询SQL字符串。</param>
		/// <param name="Stru">查询条件机构。</param>
		/// <param name="Tra">事务处理的DbTransaction参数。</param>
		/// <returns></returns>
		public static object GetOneFieldBy(string ReturnField, TblStru Stru, TelraTix.DBBase.BaseTransaction Tra)
		{
			// A null transaction returns null instead of running the query.
			if(Tra == null)
				return null;

            // The connection string is passed as null, so the scalar query runs only on the
            // transaction's connection.
            if (TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.SqlServer)
				return GetOneFieldSql(ReturnField,Stru,null,(SqlTransaction)Tra.Tra);
            if (TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.Oracle)
				return GetOneFieldOra(ReturnField,Stru,null,(OracleTransaction)Tra.Tra);
			return null;
		}
		/// <summary>
		/// 获取一个表的一个字段值。
		/// </summary>
		/// <param name="ReturnField">返回结果的查询SQL字符串。</param>
		/// <param name="Stru">查询条件机构。</param>
		/// <param name="ConnectionString">数据库的链接字符串。</param>
		/// <returns></returns>
		public static object GetOneFieldBy(string ReturnField, TblStru Stru, string ConnectionString)
		{
            // Runs without a transaction; ReturnField is placed into the SELECT list as given, so
            // it can be a column name or an expression.
            if (TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.SqlServer)
				return GetOneFieldSql(ReturnField,Stru,ConnectionString);
            if (TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.Oracle)
				return GetOneFieldOra(ReturnField,Stru,ConnectionString);
			return null;
		}
		/// <summary>
		/// 以DataSet返回表的数据信息(用于有数据库事务处理的情况)
		/// </summary>

		public static DataSet GetDataSetBy(TblStru Stru,TelraTix.DBBase.BaseTransaction Tra)
		{
			// A null transaction returns null here as in the other transactional dispatchers.
			if(Tra == null)
				return null;

            // Casts the wrapped transaction to the configured provider's type, which throws
            // InvalidCastException on a mismatch.
            if (TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.SqlServer)
				return GetDataSetSql(Stru,(System.Data.SqlClient.SqlTransaction)Tra.Tra);
            if (TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.Oracle)
				return GetDataSetOra(Stru,(OracleTransaction)Tra.Tra);
			return null;
		}
		#endregion
		#region 静态的Sql数据库操作方法。

       /// <summary>
        /// 以ArrayList返回表的数据信息(用于SqlServer)
        /// </summary>
        public static ArrayList GetArrayListSql(TblStru Stru, string ConnectionString)
        {

            // The select list comes from AllFieldNamesOfSql and the table from TblName; with no
            // condition this reads every row of the table.
            string sqlstr = "select  " + COMMONUPFILES.AllFieldNamesOfSql + " from " + TblName + " ";

            // Stru.ParameterSQL is inserted after "where" exactly as given. When it is null or
            // empty no where clause is added, but any Parameters on a non-null Stru are still
            // handed to the helper.
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                sqlstr = sqlstr + " where " + Stru.ParameterSQL;

            // Stays null when no condition object is given, so the query runs without parameters.
            System.Data.IDataParameter[] oParams = null;
            if (Stru != null)
                oParams = Stru.Parameters;
            


            // The reader is handed straight to FillArrayList, which closes it in its finally block
            // even if reading a row throws.
            System.Data.IDataReader Reader = DBBase.BaseDataHelper.ExecuteReaderOfSql(CommandType.Text, sqlstr, ConnectionString, null, oParams);
            return FillArrayList(Reader, DBBase.DataServerType.SqlServer);

        }

        public static object GetOneFieldSql(string ReturnField, TblStru Stru, string ConnectionString)
        {
            string sqlstr = "select " + ReturnField + " from " + TblName + " ";

            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                sqlstr = sqlstr + " where " + Stru.ParameterSQL;
            

            System.Data.IDataParameter[] oParams = null;
            if (Stru != null)
                oParams = Stru.Parameters;

            // Returns the helper's scalar result unchanged, so the caller gets whatever object the
            // first column of the first row holds.
            return DBBase.BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text, sqlstr, ConnectionString, null, oParams);
        }

        /// <summary>
        /// 以DataSet返回表的数据信息(用于SqlServer)
        /// </summary>
        public static DataSet GetDataSetSql(TblStru Stru, string ConnectionString)
        {
            // Builds the same SELECT as GetArrayListSql, but the result is loaded into a DataSet
            // instead of COMMONUPFILES objects.
            string sqlstr = "select " + COMMONUPFILES.AllFieldNamesOfSql + " from " + TblName + " ";

            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                sqlstr = sqlstr + " where " + Stru.ParameterSQL;
            

            System.Data.IDataParameter[] oParams = null;
            if (Stru != null)
                oParams = Stru.Parameters;


            DataSet oDataSet = null;
            // TblName is passed as the name for the filled table, and the DataSet comes back
            // through the out parameter.
            DBBase.BaseDataHelper.ExecuteQueryOfSql(out oDataSet, CommandType.Text, sqlstr, ConnectionString, null, TblName, oParams);
            return oDataSet;
        }

		/// <summary>
		/// 以ArrayList返回表的数据信息(用于SqlServer)(用于有事务处理的情况)
		/// </summary>
		public static ArrayList GetArrayListSql(TblStru Stru,SqlTransaction Tra)
		{
            // The updlock hint takes update locks on the rows read, and SQL Server holds them
            // until the transaction ends, so other writers to those rows wait until then.
            string sqlstr = "select " + COMMONUPFILES.AllFieldNamesOfSql + " from " + TblName + " with (updlock) ";

			if(Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				sqlstr = sqlstr + " where " + Stru.ParameterSQL;
			

			System.Data.IDataParameter[] oParams = null;
			if(Stru != null)
				oParams = Stru.Parameters;

            // The connection string is null, so the reader runs on the transaction's connection
            // and sees its uncommitted changes.
            System.Data.IDataReader Reader = DBBase.BaseDataHelper.ExecuteReaderOfSql(CommandType.Text, sqlstr, null, Tra, oParams);
            return FillArrayList(Reader, DBBase.DataServerType.SqlServer);
		}

		/// <summary>
		/// Passes both the connection string and the transaction through to ExecuteScalarBaseOfSql;
		/// the transactional dispatcher calls it with a null connection string.
		/// </summary>
		public static object GetOneFieldSql(string ReturnField, TblStru Stru, string ConnectionString,SqlTransaction SqlTra)
		{
			string sqlstr = "select " + ReturnField + " from " + TblName + " ";

			if(Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				sqlstr = sqlstr + " where " + Stru.ParameterSQL;
			

			System.Data.IDataParameter[] oParams = null;
			if(Stru != null)
				oParams = Stru.Parameters;

            // Scalar result of the first column of the first row, as returned by the helper.
            return DBBase.BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text, sqlstr, ConnectionString, SqlTra, oParams);
		}
		/// <summary>
		/// 以DataSet返回表的数据信息(用于SqlServer)(用于有事务处理的情况)
		/// </summary>
		public static DataSet GetDataSetSql(TblStru Stru,SqlTransaction SqlTra)
		{
            // Unlike the transactional GetArrayListSql, this SELECT has no updlock hint, so rows
            // loaded into the DataSet are not locked by it.
            string sqlstr = "select " + COMMONUPFILES.AllFieldNamesOfSql + " from " + TblName + " ";

			if(Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				sqlstr = sqlstr + " where " + Stru.ParameterSQL;
			

			System.Data.IDataParameter[] oParams = null;
			if(Stru != null)
				oParams = Stru.Parameters;


			DataSet oDataSet = null;
            // Here null is passed as the table name, unlike the non-transaction version, which
            // names the filled table after TblName.
            DBBase.BaseDataHelper.ExecuteQueryOfSql(out oDataSet, CommandType.Text, sqlstr, null, SqlTra, null, oParams);
			return oDataSet;
		}
		#endregion
		
		#region 静态的Ora数据库操作方法。

        /// <summary>
        /// 以ArrayList返回表的数据信息(用于Oracle)
        /// </summary>
        public static ArrayList GetArrayListOra(TblStru Stru, string ConnectionString)
        {

            // Owner and table are both double-quoted, e.g. "OWNER"."COMMONUPFILES", so Oracle
            // matches them case-sensitively and the configured owner must match the stored case.
            string sqlstr = "select  " + COMMONUPFILES.AllFieldNamesOfOra + " from \"" + WebSysModule.ConfigInfo.ORACLE_DBOWNER + "\"." + "\"" + TblName + "\"";

            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                sqlstr = sqlstr + " where " + Stru.ParameterSQL;

            System.Data.IDataParameter[] oParams = null;
            if (Stru != null)
                oParams = Stru.Parameters;
            

            // Rows are read through the Oracle helper and mapped by FillArrayList with the server
            // type recorded as Oracle on each object.
            System.Data.IDataReader Reader = DBBase.BaseDataHelper.ExecuteReaderOfOra(CommandType.Text, sqlstr, ConnectionString, null, oParams);
            return FillArrayList(Reader, DBBase.DataServerType.Oracle);
        }

        /// <summary>
        /// Same form as GetOneFieldSql but with the quoted owner.table name; the where text must
        /// use Oracle syntax, such as colon-prefixed parameters.
        /// </summary>
        public static object GetOneFieldOra(string ReturnField, TblStru Stru, string ConnectionString)
        {
            string sqlstr = "select " + ReturnField + " from \"" + WebSysModule.ConfigInfo.ORACLE_DBOWNER + "\"." + "\"" + TblName + "\"";

            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                sqlstr = sqlstr + " where " + Stru.ParameterSQL;
            

            System.Data.IDataParameter[] oParams = null;
            if (Stru != null)
                oParams = Stru.Parameters;

            // Returns the helper's scalar object unchanged.
            return DBBase.BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text, sqlstr, ConnectionString, null, oParams);
        }

        /// <summary>
        /// 以DataSet返回表的数据信息(用于Oracle)
        /// </summary>
        public static DataSet GetDataSetOra(TblStru Stru, string ConnectionString)
        {
            // Builds the same SELECT as GetArrayListOra and loads it into a DataSet whose table is
            // named after TblName.
            string sqlstr = "select  " + COMMONUPFILES.AllFieldNamesOfOra + " from \"" + WebSysModule.ConfigInfo.ORACLE_DBOWNER + "\"." + "\"" + TblName + "\"";

            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                sqlstr = sqlstr + " where " + Stru.ParameterSQL;
            

            System.Data.IDataParameter[] oParams = null;
            if (Stru != null)
                oParams = Stru.Parameters;

  
            DataSet oDataSet = null;
            // The DataSet is returned through the out parameter; a null connection string is not
            // checked here.
            DBBase.BaseDataHelper.ExecuteQueryOfOra(out oDataSet,  CommandType.Text, sqlstr, ConnectionString, null, TblName, oParams);
            return oDataSet;
        }

        /// <summary>
        /// 以ArrayList返回表的数据信息(用于Oracle)(用于有事务处理的情况)
        /// </summary>
        public static ArrayList GetArrayListOra(TblStru Stru, OracleTransaction Tra)
        {
            // The transactional Oracle list query; locking is added only when a where clause is
            // present.
            string sqlstr = "select " + COMMONUPFILES.AllFieldNamesOfOra + " from \"" + WebSysModule.ConfigInfo.ORACLE_DBOWNER + "\"." + "\"" + TblName + "\"";

            // "FOR UPDATE" is added only together with a where clause, so an unfiltered read
            // inside a transaction takes no row locks.
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                sqlstr = sqlstr + " where " + Stru.ParameterSQL + "  FOR " + " UPDATE";

            System.Data.IDataParameter[] oParams = null;
            if (Stru != null)
                oParams = Stru.Parameters;

            // Runs on the transaction's connection with a null connection string, so locks taken
            // by FOR UPDATE last until that transaction commits or rolls back.
            System.Data.IDataReader Reader = DBBase.BaseDataHelper.ExecuteReaderOfOra(CommandType.Text, sqlstr, null, Tra, oParams);
            ArrayList myList = FillArrayList(Reader, DBBase.DataServerType.Oracle);
            return myList;
        }
		/// <summary>
		/// Transactional scalar variant for Oracle; the dispatcher passes a null connection string
		/// with the transaction.
		/// </summary>
		public static object GetOneFieldOra(string ReturnField, TblStru Stru, string ConnectionString,OracleTransaction OraTra)
		{
			string sqlstr = "select " + ReturnField + " from \"" + WebSysModule.ConfigInfo.ORACLE_DBOWNER+"\"."+"\""+TblName + "\"";

			if(Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				sqlstr = sqlstr + " where " + Stru.ParameterSQL;
			

			System.Data.IDataParameter[] oParams = null;
			if(Stru != null)
				oParams = Stru.Parameters;

            // Returns the first column of the first row as the helper gives it.
            return DBBase.BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text, sqlstr, ConnectionString, OraTra, oParams);
		}
		/// <summary>
		/// 以DataSet返回表的数据信息(用于Oracle)(用于有事务处理的情况)
		/// </summary>
		public static DataSet GetDataSetOra(TblStru Stru,OracleTransaction OraTra)
		{
			// Unlike GetArrayListOra with a transaction, no FOR UPDATE is added, so this read
			// takes no row locks.
			string sqlstr = "select  " + COMMONUPFILES.AllFieldNamesOfOra + " from \"" + WebSysModule.ConfigInfo.ORACLE_DBOWNER+"\"."+"\""+TblName + "\"";

			if(Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
				sqlstr = sqlstr + " where " + Stru.ParameterSQL;
			

			System.Data.IDataParameter[] oParams = null;
			if(Stru != null)
				oParams = Stru.Parameters;


			DataSet oDataSet = null;
            // The table name is passed as null, and the filled DataSet comes back through the out
            // parameter.
            DBBase.BaseDataHelper.ExecuteQueryOfOra(out oDataSet, CommandType.Text, sqlstr, null, OraTra, null, oParams);
			return oDataSet;
		}
		#endregion
        #region 私有静态方法

        /// <summary>
        /// Turns each reader row into a COMMONUPFILES object, in reader order; an empty result
        /// gives an empty list, not null.
        /// </summary>
        private static ArrayList FillArrayList(System.Data.IDataReader Reader, DBBase.DataServerType dbType)
        {
            ArrayList oList = new ArrayList();
            try
            {
                while (Reader.Read())
                {
                    // Built with the protected constructor, so AllDBField is filled but no
                    // connection string is kept on the object.
                    COMMONUPFILES ss = new COMMONUPFILES();
                    // Recorded so the instance Delete overloads later send the right server type
                    // to DeleteBase.
                    ss.m_DataServerType = dbType;
                    // Fields are set directly, bypassing the setters, so every change flag stays
                    // false and a later update writes only what the caller changes.
                    // DBNull.ToString() gives an empty string, so NULL columns load as "".
                    ss.m_ID = Reader["ID"].ToString();
                    ss.m_UPFILEMANCODE = Reader["UPFILEMANCODE"].ToString();
                    ss.m_UPFILEMANNAME = Reader["UPFILEMANNAME"].ToString();
                    ss.m_FILETITILE = Reader["FILETITILE"].ToString();
                    ss.m_FILETYPE = Reader["FILETYPE"].ToString();
                    ss.m_FILENAME = Reader["FILENAME"].ToString();
                    ss.m_FILELENGTH = Reader["FILELENGTH"].ToString();
                    ss.m_INTRODUCE = Reader["INTRODUCE"].ToString();
                    oList.Add(ss);
                }
            }
            catch { throw; }
            finally { Reader.Close(); }
            // Returned only after the finally block has closed the reader; an exception during
            // reading is rethrown after the close.
            return oList;
        }
        #endregion

		#region 公开的数据库操作方法。

		/// <summary>
		/// 保存一条数据库记录。
		/// </summary>
		/// <returns>true:操作成功。false:操作失败。</returns>
        public bool Save(string ConnectionString)
        {
            // Saves without a transaction; all the logic is in the three-argument overload.
            return Save(ConnectionString, null);
        }


        public bool Save(TelraTix.WebSysModule.WebTransaction Tra)
        {
            // Saves inside the given transaction with a null connection string, so key lookups and
            // writes run on the transaction.
            return Save(null, Tra);
        }

        /// <summary>
        /// Chooses insert or update from isNewRecord, generating an ID first for new records that
        /// lack one. The target database is taken from the global ConfigInfo setting, not from
        /// m_DataServerType.
        /// </summary>
        public bool Save(string ConnectionString,TelraTix.WebSysModule.WebTransaction Tra)
        {
            int iRet = 0;
            // With a server type other than SqlServer or Oracle neither branch runs, iRet stays 0
            // and Save returns false.
            if (TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.SqlServer)
            {
                // isNewRecord comes from the base class and is cleared at the end of every Save.
                if (isNewRecord == true)
                {
                    // A caller-supplied ID is kept as is; a key is generated only when m_ID is
                    // still null.
                    if (m_ID == null)
                    {
                        // When ID is not an auto-increment column, the next integer key is fetched
                        // now. When it is, m_ID stays null and InsertSql reads the generated value
                        // back after the insert.
                        if (TelraTix.DBBase.BaseDataHelper.IsAotuAddColumSql(TblName, "ID", ConnectionString, Tra) == false)
                        {
                            // The numeric key is turned into text with the current culture's
                            // number format and stored in m_ID, which InsertSql then sends as a
                            // BigInt parameter.
                            m_ID = TelraTix.WebSysModule.WebDataHelper.GetIntKeyNextValueSql(TblName, "ID", ConnectionString, Tra).ToString(NumberFormatInfo.CurrentInfo);
                        }

                    }
                    // The WebTransaction's inner Tra is cast to SqlTransaction; without a
                    // transaction the insert opens its own connection from the connection string.
                    if (Tra == null)
                        iRet = InsertSql(ConnectionString, null);//Save to Database.
                    else
                        iRet = InsertSql(ConnectionString, (SqlTransaction)Tra.Tra);//Save to Database.
                }
                else
                {
                    // Existing records are updated; only flagged, non-null columns are written, so
                    // an object with no changes updates nothing and yields 0.
                    if (Tra == null)
                        iRet = UpdateOfSql(ConnectionString, null);//Save to Database.
                    else
                        iRet = UpdateOfSql(ConnectionString, (SqlTransaction)Tra.Tra);//Save to Database.
                }
            }

            // Checked separately after the SQL Server branch; the two server types are exclusive,
            // so at most one branch runs.
            if (TelraTix.WebSysModule.ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.Oracle)
            {
                if (isNewRecord == true)
                {
                    if (m_ID == null)
                    {
                        // A table sequence is used first if one exists; otherwise the next key
                        // comes from GetIntKeyNextValueOra.
                        if (TelraTix.DBBase.BaseDataHelper.IsHaveSequenceOra(TblName, ConnectionString, Tra) == true)
                        {
                            m_ID = TelraTix.DBBase.BaseDataHelper.GetSEQColumNextValueOra(TblName, ConnectionString, Tra).ToString(NumberFormatInfo.CurrentInfo);
                        }
                        else
                        {
                            if (m_ID == null)
                            {
                                // Fallback key source when no sequence exists; after this m_ID is
                                // non-null, as InsertOfOra requires.
                                m_ID = TelraTix.WebSysModule.WebDataHelper.GetIntKeyNextValueOra(TblName, "ID", ConnectionString, Tra).ToString((IFormatProvider)System.Globalization.NumberFormatInfo.CurrentInfo);

                            }
                        }
                    }
                    // Inserts through the Oracle path, which returns 0 without writing if m_ID is
                    // still null or empty.
                    if (Tra == null)
                        iRet = InsertOfOra(ConnectionString, null);//Save to Database.
                    else
                        iRet = InsertOfOra(ConnectionString, (OracleTransaction)Tra.Tra);//Save to Database.
                }
                else
                {
                    if (Tra == null)
                        iRet = UpdateOfOra(ConnectionString, null);//Save to Database.
                    else
                        iRet = UpdateOfOra(ConnectionString, (OracleTransaction)Tra.Tra);//Save to Database.
                }
            }
			// Cleared even when the insert or update affected no rows, so a following Save goes
			// down the update path.
			m_isNewRecord = false;
			// Success means exactly one affected row; an update with no changed columns returns 0
			// and so reports false.
			return iRet == 1;
		}

		/// <summary>
		/// 删除一个表的记录
		/// </summary>
		/// <param name="ConnectionString">数据库的链接字符串。</param>
		public bool Delete(string ConnectionString)
		{
            // A null or empty connection string throws ArgumentNullException; m_ID must also be
            // set, because m_ID.ToString() throws on null.
            if (ConnectionString != null && ConnectionString.Length > 0)
                return WebSysModule.WebDataHelper.DeleteBase(m_DataServerType, ConnectionString, TblName, "ID", m_ID.ToString(), null);
            else
                throw new ArgumentNullException("ConnectionString");

		}

		/// <summary>
		/// 删除一个表的记录(用于事务处理)。
		/// </summary>
		/// <param name="Tra">事务处理的BaseTransaction参数。</param>
		public bool Delete(TelraTix.DBBase.BaseTransaction Tra)
		{
			// A null transaction throws ArgumentNullException instead of running a delete.
			if(Tra == null)
				throw new ArgumentNullException("Tra");
            // Deletes by the current ID inside the transaction, with the server type recorded on
            // this object.
            return WebSysModule.WebDataHelper.DeleteBase(m_DataServerType, null, TblName, "ID", m_ID.ToString(), Tra);
		}

        public bool Delete(string ConnectionString, TelraTix.DBBase.BaseTransaction Tra)
        {
            // Passes the connection string and the transaction through unchecked; DeleteBase gets
            // the ID property value, which may be null.
            return WebSysModule.WebDataHelper.DeleteBase(m_DataServerType, ConnectionString, TblName, "ID", ID, Tra);
		}

        public static bool Delete(string IDValue, string ConnectionString, TelraTix.DBBase.BaseTransaction Tra)
        {
            // Static delete by key value; this DeleteBase overload receives no server type, unlike
            // the instance versions.
            return WebSysModule.WebDataHelper.DeleteBase(ConnectionString, TblName, "ID", IDValue, Tra);
        }

        public static bool Delete(string IDValue, string ConnectionString)
        {
            // Static delete without a transaction, by ID value on the given connection string.
            return WebSysModule.WebDataHelper.DeleteBase(ConnectionString, TblName, "ID", IDValue, null);
        }
		#endregion

		#region 私有Sql数据库操作方法。

		/// <summary>
		/// 插入一条数据库记录。
		/// </summary>
		private int InsertSql(string ConnectionString, SqlTransaction SqlTra)
		{
            // Builds the column list and the VALUES list side by side, so the column and value
            // positions must stay aligned.
            string sqlstr = "insert into " + TblName + " (";
            string val = "Values(";
			SqlCommand cmd = new SqlCommand();
			try
			{
			// A null field is left out of the INSERT entirely, so the database default applies; an
			// empty string writes an explicit NULL.
			if(m_ID != null)
			{
				if(m_ID.Length > 0)
				{
				sqlstr += " [ID],";
				val += "@ID ,";
				// The ID text goes into a BigInt parameter, so a non-numeric ID fails when the
				// command runs.
				cmd.Parameters.Add("@ID",SqlDbType.BigInt).Value = m_ID;
				}
				else
				{
					sqlstr += "[ID] ,";
					val += "null ,";
				}
				// Each included column clears its change flag, so a later update of this object
				// starts with no pending changes.
				m_FieldFlag[0] = false ;
			}
			if(m_UPFILEMANCODE != null)
			{
				if(m_UPFILEMANCODE.Length > 0)
				{
				sqlstr += " [UPFILEMANCODE],";
				val += "@UPFILEMANCODE ,";
				// VarChar parameters use the same lengths as the property setters: 50, 500, 40 or
				// 2000.
				cmd.Parameters.Add("@UPFILEMANCODE",SqlDbType.VarChar,50).Value = m_UPFILEMANCODE;
				}
				else
				{
					sqlstr += "[UPFILEMANCODE] ,";
					val += "null ,";
				}
				m_FieldFlag[1] = false ;
			}
			if(m_UPFILEMANNAME != null)
			{
				if(m_UPFILEMANNAME.Length > 0)
				{
				sqlstr += " [UPFILEMANNAME],";
				val += "@UPFILEMANNAME ,";
				cmd.Parameters.Add("@UPFILEMANNAME",SqlDbType.VarChar,50).Value = m_UPFILEMANNAME;
				}
				else
				{
					sqlstr += "[UPFILEMANNAME] ,";
					val += "null ,";
				}
				m_FieldFlag[2] = false ;
			}
			if(m_FILETITILE != null)
			{
				if(m_FILETITILE.Length > 0)
				{
				sqlstr += " [FILETITILE],";
				val += "@FILETITILE ,";
				cmd.Parameters.Add("@FILETITILE",SqlDbType.VarChar,500).Value = m_FILETITILE;
				}
				else
				{
					sqlstr += "[FILETITILE] ,";
					val += "null ,";
				}
				m_FieldFlag[3] = false ;
			}
			if(m_FILETYPE != null)
			{
				if(m_FILETYPE.Length > 0)
				{
				sqlstr += " [FILETYPE],";
				val += "@FILETYPE ,";
				cmd.Parameters.Add("@FILETYPE",SqlDbType.VarChar,500).Value = m_FILETYPE;
				}
				else
				{
					sqlstr += "[FILETYPE] ,";
					val += "null ,";
				}
				m_FieldFlag[4] = false ;
			}
			if(m_FILENAME != null)
			{
				if(m_FILENAME.Length > 0)
				{
				sqlstr += " [FILENAME],";
				val += "@FILENAME ,";
				cmd.Parameters.Add("@FILENAME",SqlDbType.VarChar,500).Value = m_FILENAME;
				}
				else
				{
					sqlstr += "[FILENAME] ,";
					val += "null ,";
				}
				m_FieldFlag[5] = false ;
			}
			if(m_FILELENGTH != null)
			{
				if(m_FILELENGTH.Length > 0)
				{
				sqlstr += " [FILELENGTH],";
				val += "@FILELENGTH ,";
				cmd.Parameters.Add("@FILELENGTH",SqlDbType.VarChar,40).Value = m_FILELENGTH;
				}
				else
				{
					sqlstr += "[FILELENGTH] ,";
					val += "null ,";
				}
				m_FieldFlag[6] = false ;
			}
			if(m_INTRODUCE != null)
			{
				if(m_INTRODUCE.Length > 0)
				{
				sqlstr += " [INTRODUCE],";
				val += "@INTRODUCE ,";
				cmd.Parameters.Add("@INTRODUCE",SqlDbType.VarChar,2000).Value = m_INTRODUCE;
				}
				else
				{
					sqlstr += "[INTRODUCE] ,";
					val += "null ,";
				}
				m_FieldFlag[7] = false ;
			}

				// The table name has no comma, so a missing comma means no column was added and
				// there is nothing to insert.
				if(sqlstr.IndexOf(",",0) == -1)
					return 0;

				// Drops the trailing comma from each list. For example, with ID "5" and FILENAME
				// "a.txt" set, this gives "insert into COMMONUPFILES ( [ID], [FILENAME])Values(@ID
				// ,@FILENAME )".
				sqlstr = sqlstr.Substring(0,sqlstr.Length - 1) + ")";
				sqlstr = sqlstr + val.Substring(0,val.Length - 1) + ")";
				
				cmd.CommandText = sqlstr;
				int val1 = 0;

				// With a known ID the insert simply runs. With a null ID, GetAotuAddColValue runs
				// the command, returns the row count through val1 and gives the key stored in
				// m_ID.
				if( m_ID != null )
                    val1 = DBBase.BaseDataHelper.ExecuteNonQueryOfSql(cmd, ConnectionString, SqlTra);
				else
					m_ID = DBBase.BaseDataHelper.GetAotuAddColValue(out val1, ConnectionString, SqlTra, cmd);
				// The affected-row count, which Save compares with 1.
				return val1;
			}
			finally
			{
				// The command is disposed on every path, including the early return when there are
				// no columns.
				if(cmd != null)
					cmd.Dispose();
			}
		}


		#endregion
		#region 私有Ora数据库操作

		/// <summary>
		/// 插入一条数据库记录(用于Oracle)
		/// </summary>
		private int InsertOfOra(string ConnectionString,OracleTransaction OraTra)
		{
			// Oracle inserts need an explicit ID, since Save fills it from a sequence or the
			// next-key helper; without one nothing is written and 0 is returned.
			if(m_ID == null || m_ID.Length == 0)return 0;
			// Unlike the quoted SELECTs, owner and table are unquoted here, so Oracle reads them
			// in uppercase.
			string sqlstr = "insert into " + WebSysModule.ConfigInfo.ORACLE_DBOWNER + "." + TblName + " (";
			string val = "Values(";
			OracleCommand cmd = new OracleCommand();
			try
			{
				if(m_ID != null)
				{
					if(m_ID.Length > 0)
				{
					sqlstr += " \"ID\",";
					// Oracle binds use a colon plus a "p"-prefixed name; the parameter is added
					// without the colon.
					val += ":pID ,";
					// The ID text is bound as OracleType.Number, so it must be numeric text.
					cmd.Parameters.Add("pID",OracleType.Number).Value = m_ID;
				}
					else
				{
					sqlstr += "\"ID\" ,";
					val += " null ,";
				}
					m_FieldFlag[0] = false ;
				}
				if(m_UPFILEMANCODE != null)
				{
					if(m_UPFILEMANCODE.Length > 0)
				{
					sqlstr += " \"UPFILEMANCODE\",";
					val += ":pUPFILEMANCODE ,";
					cmd.Parameters.Add("pUPFILEMANCODE",OracleType.VarChar,50).Value = m_UPFILEMANCODE;
				}
					else
				{
					sqlstr += "\"UPFILEMANCODE\" ,";
					val += " null ,";
				}
					m_FieldFlag[1] = false ;
				}
				if(m_UPFILEMANNAME != null)
				{
					if(m_UPFILEMANNAME.Length > 0)
				{
					sqlstr += " \"UPFILEMANNAME\",";
					val += ":pUPFILEMANNAME ,";
					cmd.Parameters.Add("pUPFILEMANNAME",OracleType.VarChar,50).Value = m_UPFILEMANNAME;
				}
					else
				{
					sqlstr += "\"UPFILEMANNAME\" ,";
					val += " null ,";
				}
					m_FieldFlag[2] = false ;
				}
				if(m_FILETITILE != null)
				{
					if(m_FILETITILE.Length > 0)
				{
					sqlstr += " \"FILETITILE\",";
					val += ":pFILETITILE ,";
					cmd.Parameters.Add("pFILETITILE",OracleType.VarChar,500).Value = m_FILETITILE;
				}
					else
				{
					sqlstr += "\"FILETITILE\" ,";
					val += " null ,";
				}
					m_FieldFlag[3] = false ;
				}
				if(m_FILETYPE != null)
				{
					if(m_FILETYPE.Length > 0)
				{
					sqlstr += " \"FILETYPE\",";
					val += ":pFILETYPE ,";
					cmd.Parameters.Add("pFILETYPE",OracleType.VarChar,500).Value = m_FILETYPE;
				}
					else
				{
					sqlstr += "\"FILETYPE\" ,";
					val += " null ,";
				}
					m_FieldFlag[4] = false ;
				}
				if(m_FILENAME != null)
				{
					if(m_FILENAME.Length > 0)
				{
					sqlstr += " \"FILENAME\",";
					val += ":pFILENAME ,";
					cmd.Parameters.Add("pFILENAME",OracleType.VarChar,500).Value = m_FILENAME;
				}
					else
				{
					sqlstr += "\"FILENAME\" ,";
					val += " null ,";
				}
					m_FieldFlag[5] = false ;
				}
				if(m_FILELENGTH != null)
				{
					if(m_FILELENGTH.Length > 0)
				{
					sqlstr += " \"FILELENGTH\",";
					val += ":pFILELENGTH ,";
					cmd.Parameters.Add("pFILELENGTH",OracleType.VarChar,40).Value = m_FILELENGTH;
				}
					else
				{
					sqlstr += "\"FILELENGTH\" ,";
					val += " null ,";
				}
					m_FieldFlag[6] = false ;
				}
				if(m_INTRODUCE != null)
				{
					if(m_INTRODUCE.Length > 0)
				{
					sqlstr += " \"INTRODUCE\",";
					val += ":pINTRODUCE ,";
					cmd.Parameters.Add("pINTRODUCE",OracleType.VarChar,2000).Value = m_INTRODUCE;
				}
					else
				{
					sqlstr += "\"INTRODUCE\" ,";
					val += " null ,";
				}
					m_FieldFlag[7] = false ;
				}
				// Same guard as InsertSql: no comma means no column was added, and 0 is returned
				// without running anything.
				if(sqlstr.IndexOf(",",0) == -1)
					return 0;

				// Trims the trailing comma from each list, then closes both brackets to form the
				// complete INSERT.
				sqlstr = sqlstr.Substring(0,sqlstr.Length - 1) + ")";
				sqlstr = sqlstr + val.Substring(0,val.Length - 1) + ")";
				
				cmd.CommandText = sqlstr;

                // Returns the affected-row count; the command is disposed in the finally block.
                return DBBase.BaseDataHelper.ExecuteNonQueryOfOra(cmd, ConnectionString, OraTra);
			}
			finally
			{
				if(cmd != null)
					cmd.Dispose();
			}
		}
		/// <summary>
		/// 更新一条数据库记录。(用于Oracle)
		/// </summary>
		private int UpdateOfOra(string ConnectionString,OracleTransaction OraTra)
		{
			// Builds "update OWNER.COMMONUPFILES Set" followed by one assignment for each changed,
			// non-null column.
			string sqlstr = "update " + WebSysModule.ConfigInfo.ORACLE_DBOWNER + "." + TblName  + " Set";
			OracleCommand cmd = new OracleCommand();
			try
			{
                // A column is written only when its flag is set and its value is non-null, and its
                // flag is cleared once the assignment is added.
                if (m_ID != null && m_FieldFlag[0] == true)
                {
                    // An empty string sets the column to NULL, while a null field is skipped
                    // entirely.
                    if (m_ID.Length > 0)
                    {
                        sqlstr = sqlstr + " \"ID\" = :pID,";
                        cmd.Parameters.Add("pID", OracleType.Number).Value = m_ID;
                    }
                    else
                    {
                        sqlstr = sqlstr + "\"ID\" = null,";
                    }
                    m_FieldFlag[0] = false;
                }
                if (m_UPFILEMANCODE != null && m_FieldFlag[1] == true)
                {
                    if (m_UPFILEMANCODE.Length > 0)
                    {
                        sqlstr = sqlstr + " \"UPFILEMANCODE\" = :pUPFILEMANCODE,";
                        cmd.Parameters.Add("pUPFILEMANCODE", OracleType.VarChar, 50).Value = m_UPFILEMANCODE;
                    }
                    else
                    {
                        sqlstr = sqlstr + "\"UPFILEMANCODE\" = null,";
                    }
                    m_FieldFlag[1] = false;
                }
                if (m_UPFILEMANNAME != null && m_FieldFlag[2] == true)
                {
                    if (m_UPFILEMANNAME.Length > 0)
                    {
                        sqlstr = sqlstr + " \"UPFILEMANNAME\" = :pUPFILEMANNAME,";
                        cmd.Parameters.Add("pUPFILEMANNAME", OracleType.VarChar, 50).Value = m_UPFILEMANNAME;
                    }
                    else
                    {
                        sqlstr = sqlstr + "\"UPFILEMANNAME\" = null,";
                    }
                    m_FieldFlag[2] = false;
                }
                if (m_FILETITILE != null && m_FieldFlag[3] == true)
                {
                    if (m_FILETITILE.Length > 0)
                    {
                        sqlstr = sqlstr + " \"FILETITILE\" = :pFILETITILE,";
                        cmd.Parameters.Add("pFILETITILE", OracleType.VarChar, 500).Value = m_FILETITILE;
                    }
                    else
                    {
                        sqlstr = sqlstr + "\"FILETITILE\" = null,";
                    }
                    m_FieldFlag[3] = false;
                }
                if (m_FILETYPE != null && m_FieldFlag[4] == true)
                {
                    if (m_FILETYPE.Length > 0)
                    {
                        sqlstr = sqlstr + " \"FILETYPE\" = :pFILETYPE,";
                        cmd.Parameters.Add("pFILETYPE", OracleType.VarChar, 500).Value = m_FILETYPE;
                    }
                    else
                    {
                        sqlstr = sqlstr + "\"FILETYPE\" = null,";
                    }
                    m_FieldFlag[4] = false;
                }
                if (m_FILENAME != null && m_FieldFlag[5] == true)
                {
                    if (m_FILENAME.Length > 0)
                    {
                        sqlstr = sqlstr + " \"FILENAME\" = :pFILENAME,";
                        cmd.Parameters.Add("pFILENAME", OracleType.VarChar, 500).Value = m_FILENAME;
                    }
                    else
                    {
                        sqlstr = sqlstr + "\"FILENAME\" = null,";
                    }
                    m_FieldFlag[5] = false;
                }
                if (m_FILELENGTH != null && m_FieldFlag[6] == true)
                {
                    if (m_FILELENGTH.Length > 0)
                    {
                        sqlstr = sqlstr + " \"FILELENGTH\" = :pFILELENGTH,";
                        cmd.Parameters.Add("pFILELENGTH", OracleType.VarChar, 40).Value = m_FILELENGTH;
                    }
                    else
                    {
                        sqlstr = sqlstr + "\"FILELENGTH\" = null,";
                    }
                    m_FieldFlag[6] = false;
                }
                if (m_INTRODUCE != null && m_FieldFlag[7] == true)
                {
                    if (m_INTRODUCE.Length > 0)
                    {
                        sqlstr = sqlstr + " \"INTRODUCE\" = :pINTRODUCE,";
                        cmd.Parameters.Add("pINTRODUCE", OracleType.VarChar, 2000).Value = m_INTRODUCE;
                    }
                    else
                    {
                        sqlstr = sqlstr + "\"INTRODUCE\" = null,";
                    }
                    m_FieldFlag[7] = false;
                }

				// "Set" contains no comma, so no comma means no column changed; 0 is returned and
				// no statement runs.
				if(sqlstr.IndexOf(",") == -1)
					return 0;
				
				// Removes the trailing comma of the last assignment.
				sqlstr = sqlstr.Substring(0,sqlstr.Length - 1);
			// The row is found by the current m_ID; when no flag is set for ID, the key itself is
			// not changed.
			sqlstr = sqlstr + " where \"ID\" = :pPKID";
				// The key value is added with AddWithValue, so its provider type is inferred from
				// the string.
				cmd.Parameters.AddWithValue(":pPKID",m_ID);
			cmd.CommandText = sqlstr;
                // Returns the number of rows updated; 1 is expected for a single key.
                return DBBase.BaseDataHelper.ExecuteNonQueryOfOra(cmd, ConnectionString, OraTra);
			}
			finally
			{
				if(cmd != null)
				{
					cmd.Dispose();
				}
			}
		}
		#endregion

		#region 私有Sql数据库操作

		/// <summary>
		/// 更新一条数据库记录。
		/// </summary>
		private int UpdateOfSql(string ConnectionString, SqlTransaction SqlTra)
		{
            // SQL Server counterpart of UpdateOfOra, with bracketed column names and @-parameters.
            string sqlstr = "update " + TblName + " Set";
			SqlCommand cmd = new SqlCommand();
			try
			{
                // Only flagged, non-null columns are included; each one clears its flag once
                // added.
                if (m_ID != null && m_FieldFlag[0] == true)
                {
                    if (m_ID.Length > 0)
                    {
                        // As in InsertSql, ID is bound as BigInt.
                        sqlstr = sqlstr + "  [ID] = @ID,";
                        cmd.Parameters.Add("@ID", SqlDbType.BigInt).Value = m_ID;
                    }
                    else
                    {
                        sqlstr = sqlstr + "[ID] = null,";
                    }
                    m_FieldFlag[0] = false;
                }
                // Example: after setting FILENAME to "b.txt" on a loaded row, only flag 5 is set,
                // so only [FILENAME] appears in the SET list.
                if (m_UPFILEMANCODE != null && m_FieldFlag[1] == true)
                {
                    if (m_UPFILEMANCODE.Length > 0)
                    {
                        sqlstr = sqlstr + "  [UPFILEMANCODE] = @UPFILEMANCODE,";
                        cmd.Parameters.Add("@UPFILEMANCODE", SqlDbType.VarChar, 50).Value = m_UPFILEMANCODE;
                    }
                    else
                    {
                        sqlstr = sqlstr + "[UPFILEMANCODE] = null,";
                    }
                    m_FieldFlag[1] = false;
                }
                if (m_UPFILEMANNAME != null && m_FieldFlag[2] == true)
                {
                    if (m_UPFILEMANNAME.Length > 0)
                    {
                        sqlstr = sqlstr + "  [UPFILEMANNAME] = @UPFILEMANNAME,";
                        cmd.Parameters.Add("@UPFILEMANNAME", SqlDbType.VarChar, 50).Value = m_UPFILEMANNAME;
                    }
                    else
                    {
                        sqlstr = sqlstr + "[UPFILEMANNAME] = null,";
                    }
                    m_FieldFlag[2] = false;
                }
                if (m_FILETITILE != null && m_FieldFlag[3] == true)
                {
                    if (m_FILETITILE.Length > 0)
                    {
                        sqlstr = sqlstr + "  [FILETITILE] = @FILETITILE,";
                        cmd.Parameters.Add("@FILETITILE", SqlDbType.VarChar, 500).Value = m_FILETITILE;
                    }
                    else
                    {
                        sqlstr = sqlstr + "[FILETITILE] = null,";
                    }
                    m_FieldFlag[3] = false;
                }
                if (m_FILETYPE != null && m_FieldFlag[4] == true)
                {
                    if (m_FILETYPE.Length > 0)
                    {
                        sqlstr = sqlstr + "  [FILETYPE] = @FILETYPE,";
                        cmd.Parameters.Add("@FILETYPE", SqlDbType.VarChar, 500).Value = m_FILETYPE;
                    }
                    else
                    {
                        sqlstr = sqlstr + "[FILETYPE] = null,";
                    }
                    m_FieldFlag[4] = false;
                }
                if (m_FILENAME != null && m_FieldFlag[5] == true)
                {
                    if (m_FILENAME.Length > 0)
                    {
                        sqlstr = sqlstr + "  [FILENAME] = @FILENAME,";
                        cmd.Parameters.Add("@FILENAME", SqlDbType.VarChar, 500).Value = m_FILENAME;
                    }
                    else
                    {
                        sqlstr = sqlstr + "[FILENAME] = null,";
                    }
                    m_FieldFlag[5] = false;
                }
                if (m_FILELENGTH != null && m_FieldFlag[6] == true)
                {
                    if (m_FILELENGTH.Length > 0)
                    {
                        sqlstr = sqlstr + "  [FILELENGTH] = @FILELENGTH,";
                        cmd.Parameters.Add("@FILELENGTH", SqlDbType.VarChar, 40).Value = m_FILELENGTH;
                    }
                    else
                    {
                        sqlstr = sqlstr + "[FILELENGTH] = null,";
                    }
                    m_FieldFlag[6] = false;
                }
                if (m_INTRODUCE != null && m_FieldFlag[7] == true)
                {
                    if (m_INTRODUCE.Length > 0)
                    {
                        sqlstr = sqlstr + "  [INTRODUCE] = @INTRODUCE,";
                        cmd.Parameters.Add("@INTRODUCE", SqlDbType.VarChar, 2000).Value = m_INTRODUCE;
                    }
                    else
                    {
                        sqlstr = sqlstr + "[INTRODUCE] = null,";
                    }
                    m_FieldFlag[7] = false;
                }

				// No comma after "Set" means nothing changed, so no statement is sent and 0 is
				// returned.
				if(sqlstr.IndexOf(",",0) == -1)
					return 0;
				
				// Continuing the FILENAME example: "update COMMONUPFILES Set  [FILENAME] =
				// @FILENAME" followed by " where [ID] = @pK_ID".
				sqlstr = sqlstr.Substring(0,sqlstr.Length - 1);
                sqlstr = sqlstr + " where [ID] = @pK_ID";
				// The key parameter's type is inferred from the string value; m_ID must be set for
				// the where clause to match a row.
				cmd.Parameters.AddWithValue("@pK_ID",m_ID);
				cmd.CommandText = sqlstr;
                // Runs on the transaction when one is given, otherwise on the connection string,
                // and returns the affected-row count.
                return DBBase.BaseDataHelper.ExecuteNonQueryOfSql(cmd, ConnectionString, SqlTra);
			}
			finally
			{
				// Disposal happens whether the update ran, returned early or threw.
				if(cmd != null)
				{
					cmd.Dispose();
				}
			}
		}
		#endregion

		#region 数据表的结构体定义。
		/// <summary>
		/// 这是一个自动生成的用于查询条件的结构体。
		/// 这个类是用于对数据表COMMONUPFILES的查询操作。
		/// </summary>
		public class TblStru : TelraTix.WebSysModule.WebBaseTable.TblStru
		{
            /// <summary>
            /// The server type is left to the base class default; the setters pass m_DataServerType
            /// to the query helper.
            /// </summary>
            public TblStru() { }
            /// <summary>
            /// Passes the server type to the base class so the condition fragments match the target
            /// database.
            /// </summary>
            public TblStru(TelraTix.DBBase.DataServerType dbType) : base(dbType) { }


			/// <summary>
			/// Keeps the last ID assigned; the condition text itself is built in m_Sql.
			/// </summary>
			private string m_ID;
            /// <summary>
            /// 记录编号
            /// </summary>
            /// <remarks>
            /// 自增类型,数据库关键字
            /// </remarks>
            [TelraTix.DBBase.TblFieldStruAttribute("REALNAME=ID,CodeName=ID,AdoCode=20,CodeType=LONG,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=记录编号(主键)")] 
			public string ID 
			{
				// Returns only the last assigned value, even though every assignment has added a
				// condition.
				get
				{
					return m_ID;
				}
				set
				{
					// Each assignment stores the value and then appends another condition fragment
					// to m_Sql.
					m_ID = value;
					// Fragments build up in assignment order, so setting ID twice adds two
					// conditions instead of replacing the first.
					m_Sql += TelraTix.DBBase.BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "ID", value); 
				}
			}  
			// -----------------------------
			private string m_UPFILEMANCODE;
            /// <summary>
            /// 上传人代码
            /// </summary>
            /// <remarks>
            /// 字符类型,可以为NULL,字段最大长度为50
            /// </remarks>
            [TelraTix.DBBase.TblFieldStruAttribute("REALNAME=UPFILEMANCODE,CodeName=UPFILEMANCODE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=上传人代码")] 
            public string UPFILEMANCODE 
			{
				get
				{
					return m_UPFILEMANCODE;
				}
				set
				{
					m_UPFILEMANCODE = value;
					// Appends an UPFILEMANCODE condition built by GetQuerySqlOfStringField for the
					// current server type.
					m_Sql += TelraTix.DBBase.BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "UPFILEMANCODE", value); 
				}
			}  
			// -----------------------------
			private string m_UPFILEMANNAME;
            /// <summary>
            /// 上传人姓名
            /// </summary>
            /// <remarks>
            /// 字符类型,可以为NULL,字段最大长度为50
            /// </remarks>
            [TelraTix.DBBase.TblFieldStruAttribute("REALNAME=UPFILEMANNAME,CodeName=UPFILEMANNAME,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=上传人姓名")] 
            public string UPFILEMANNAME 
			{
				get
				{
					return m_UPFILEMANNAME;
				}
				set
				{
					m_UPFILEMANNAME = value;
					// Appends an UPFILEMANNAME condition on each assignment, after any earlier
					// fragments.
					m_Sql += TelraTix.DBBase.BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "UPFILEMANNAME", value); 
				}
			}  
			// -----------------------------
			private string m_FILETITILE;
            /// <summary>
            /// 文件标题
            /// </summary>
            /// <remarks>
            /// 字符类型,可以为NULL,字段最大长度为500
            /// </remarks>
            [TelraTix.DBBase.TblFieldStruAttribute("REALNAME=FILETITILE,CodeName=FILETITILE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=500,DefauleValue=,Remark=文件标题")] 
            public string FILETITILE 
			{
				get
				{
					return m_FILETITILE;
				}
				set
				{
					m_FILETITILE = value;
					// Appends a FILETITILE condition; the fragment's form depends on
					// m_DataServerType, so the server type must be set before the first
					// assignment.
					m_Sql += TelraTix.DBBase.BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "FILETITILE", value); 
				}
			}  
			// -----------------------------
			private string m_FILETYPE;
            /// <summary>
            /// 文件类型
            /// </summary>
            /// <remarks>
            /// 字符类型,可以为NULL,字段最大长度为500
            /// </remarks>
            [TelraTix.DBBase.TblFieldStruAttribute("REALNAME=FILETYPE,CodeName=FILETYPE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=500,DefauleValue=,Remark=文件类型")] 
            public string FILETYPE 
			{
				get
				{
					return m_FILETYPE;
				}
				set
				{
					m_FILETYPE = value;
					// Appends a FILETYPE condition to m_Sql each time it is set.
					m_Sql += TelraTix.DBBase.BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "FILETYPE", value); 
				}
			}  
			// -----------------------------
			private string m_FILENAME;
            /// <summary>
            /// 文件名
            /// </summary>
            /// <remarks>
            /// 字符类型,可以为NULL,字段最大长度为500
            /// </remarks>
            [TelraTix.DBBase.TblFieldStruAttribute("REALNAME=FILENAME,CodeName=FILENAME,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=500,DefauleValue=,Remark=文件名")] 
            public string FILENAME 
			{
				get
				{
					return m_FILENAME;
				}
				set
				{
					m_FILENAME = value;
					// Appends a FILENAME condition to m_Sql each time it is set.
					m_Sql += TelraTix.DBBase.BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "FILENAME", value); 
				}
			}  
			// -----------------------------
			private string m_FILELENGTH;
            /// <summary>
            /// 文件长度
            /// </summary>
            /// <remarks>
            /// 字符类型,可以为NULL,字段最大长度为40
            /// </remarks>
            [TelraTix.DBBase.TblFieldStruAttribute("REALNAME=FILELENGTH,CodeName=FILELENGTH,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=40,DefauleValue=,Remark=文件长度")] 
            public string FILELENGTH 
			{
				get
				{
					return m_FILELENGTH;
				}
				set
				{
					m_FILELENGTH = value;
					// Appends a FILELENGTH condition; the length is compared as a string field, as
					// the helper's name indicates.
					m_Sql += TelraTix.DBBase.BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "FILELENGTH", value); 
				}
			}
		}
		#endregion
	}
}
