/*
 * Maps rows of the SYSTABLERELASTION table onto objects and reads and writes them on SQL Server or
 * Oracle. Each row holds a key, a table name, an index field, a parent table name and parent
 * index, an optional parent filter column and value, and two reserve columns. The static query
 * methods build a select from a fixed column list plus the where text and parameters of a nested
 * TblStru, then fill a DataSet, read one scalar, or turn each reader row into an instance through
 * FillArrayList. Each instance keeps one changed flag per column: property setters raise them and
 * the insert and update builders clear them, so an update sends only changed columns. Save chooses
 * insert or update from isNewRecord and the provider from ConfigInfo.DATASERVER_TYPE, and on
 * insert fills ID0 first when it is null.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OracleClient;
using TelraTix.DBBase;
using TelraTix.WebSysModule;
namespace TelraTix.Components.DataTblCtrlLayer
{
    ///<summary>
    ///表SYSTABLERELASTION数据交互的类。
    ///</summary>	
    public class SYSTABLERELASTION :WebBaseTable,ITableControl
    {
        /// <summary>
        /// Raw table name used in the SQL Server insert and update text, in every Delete call and
        /// as the DataSet table name. The public TableName property goes through TblStruHelper
        /// instead, and the SQL builders do not use it.
        /// </summary>
        protected const string TblName = "SYSTABLERELASTION";
		
		/// <summary>
		/// Lists the same nine columns, in the same order, as m_AllDBField and the integer indexer.
		/// The select methods below write out identical lists inline rather than using these
		/// constants, so a column change has to be made in each of them as well.
		/// </summary>
		public const string AllFieldNamesOfSql="[ID0],[TABLENAME],[INDEXFIELD],[PARENTTBLNAME],[PRTTBLINDEXNAME],[PRTTBLFILTER],[PRTTBLFLTVALUE],[RESERVE1],[RESERVE2]"; 
		/// <summary>
		/// The Oracle form wraps each name in double quotes instead of brackets, which makes Oracle
		/// match the names with their exact case.
		/// </summary>
		public const string AllFieldNamesOfOra="\"ID0\",\"TABLENAME\",\"INDEXFIELD\",\"PARENTTBLNAME\",\"PRTTBLINDEXNAME\",\"PRTTBLFILTER\",\"PRTTBLFLTVALUE\",\"RESERVE1\",\"RESERVE2\""; 
			
        ///<summary>
        ///构造函数
        ///</summary>
        protected SYSTABLERELASTION()
        {
           // FillArrayList uses this constructor for rows read from the database. It runs the
           // base's parameterless constructor, so only the field name array is set up here, and
           // FillArrayList assigns the server type afterwards.
           iniAllDBField();
        }
        ///<summary>
        ///构造函数
        ///</summary>
        ///<param name="ConnectionString">按照配置文件存储格式的数据库连接字符串</param>
        public SYSTABLERELASTION(string ConnectionString):base(true, ConnectionString)
        {
            // The base receives true and the connection string. Every constructor must call
            // iniAllDBField, because AllDBField returns the array it fills and would otherwise
            // return whatever the base left there.
            iniAllDBField();
        }
		
		///<summary>
        ///构造函数
        ///</summary>
        ///<param name="connectionString">按照配置文件存储格式的数据库连接字符串</param>
		///<param name="DbType">设置数据库类型</param>
        public SYSTABLERELASTION(string connectionString,DataServerType DbType):base(true, connectionString,DbType)
        {
            // The base receives the explicit DbType. Save still chooses its provider from
            // ConfigInfo.DATASERVER_TYPE rather than from this value, while the instance Delete
            // overloads read the instance's m_DataServerType.
            iniAllDBField();
        }
        ///<summary>
        ///得到表在数据库中的名字。
        ///</summary>
        public static string TableName
        {
            // Resolved through TblStruHelper on every read. The query and insert builders below do
            // not call it and use the literal name instead.
            get { return TblStruHelper.GetTableName(SYSTABLERELASTION.TblName); }
        }
        ///<summary>
        ///数据库表中字段的个数。
        ///</summary>
        public int DbFieldCount
        {
            // Nine is also the length of m_FieldFlag and m_AllDBField and the upper bound of the
            // integer indexer, so adding a column means changing all four together.
            get { return 9; }
        }
        ///<summary>
        ///得到所有与数据库对应的字段名。
        ///</summary>
        public string[] AllDBField
        {
            // Returns the array reference itself, not a copy, so a caller that writes into it
            // changes the names this instance reports.
            get { return m_AllDBField; }
        }
        ///<summary>
        ///按字段名访问字段值的索引器。
        ///</summary>
        public object this[string index]
        {
            set
            {
                // A null or empty name throws. Any other name that matches no column is ignored by
                // the setter and reads as null from the getter. string.Compare is case-sensitive,
                // so "id0" matches nothing.
                if (index == null || index.Length == 0)
                {
                    throw new ArgumentNullException("index");
                }
                // ID0 is written straight to its backing field, so unlike the other columns it
                // raises no changed flag. The rest go through their property setters, so a null or
                // empty value for TABLENAME, INDEXFIELD, PARENTTBLNAME or PRTTBLINDEXNAME throws
                // there.
                if (string.Compare(index, "ID0") == 0)
                {
                    m_ID0 = value == null ? null : value.ToString();
                }
                else if (string.Compare(index, "TABLENAME") == 0)
                {
                    // The column name TABLENAME maps to the TABLENAME_DB property. A non-null
                    // value is stored through ToString, so an int 7 is kept as "7".
                    this.TABLENAME_DB = value == null ? null : value.ToString();
                }
                else if (string.Compare(index, "INDEXFIELD") == 0)
                {
                    this.INDEXFIELD = value == null ? null : value.ToString();
                }
                else if (string.Compare(index, "PARENTTBLNAME") == 0)
                {
                    this.PARENTTBLNAME = value == null ? null : value.ToString();
                }
                else if (string.Compare(index, "PRTTBLINDEXNAME") == 0)
                {
                    this.PRTTBLINDEXNAME = value == null ? null : value.ToString();
                }
                else if (string.Compare(index, "PRTTBLFILTER") == 0)
                {
                    this.PRTTBLFILTER = value == null ? null : value.ToString();
                }
                else if (string.Compare(index, "PRTTBLFLTVALUE") == 0)
                {
                    this.PRTTBLFLTVALUE = value == null ? null : value.ToString();
                }
                else if (string.Compare(index, "RESERVE1") == 0)
                {
                    this.RESERVE1 = value == null ? null : value.ToString();
                }
                else if (string.Compare(index, "RESERVE2") == 0)
                {
                    this.RESERVE2 = value == null ? null : value.ToString();
                }
            }
            get
            {
                // The getter returns the backing fields as stored. For a row filled by
                // FillArrayList, a database NULL reads as an empty string rather than null.
                if (index == null || index.Length == 0)
                {
                    throw new ArgumentNullException("index");
                }
                if (string.Compare(index, "ID0") == 0)
                {
                    return m_ID0;
                }
                else if (string.Compare(index, "TABLENAME") == 0)
                {
                    return m_TABLENAME_DB;
                }
                else if (string.Compare(index, "INDEXFIELD") == 0)
                {
                    return m_INDEXFIELD;
                }
                else if (string.Compare(index, "PARENTTBLNAME") == 0)
                {
                    return m_PARENTTBLNAME;
                }
                else if (string.Compare(index, "PRTTBLINDEXNAME") == 0)
                {
                    return m_PRTTBLINDEXNAME;
                }
                else if (string.Compare(index, "PRTTBLFILTER") == 0)
                {
                    return m_PRTTBLFILTER;
                }
                else if (string.Compare(index, "PRTTBLFLTVALUE") == 0)
                {
                    return m_PRTTBLFLTVALUE;
                }
                else if (string.Compare(index, "RESERVE1") == 0)
                {
                    return m_RESERVE1;
                }
                else if (string.Compare(index, "RESERVE2") == 0)
                {
                    return m_RESERVE2;
                }
                // Reached for any unknown name, so a misspelt column reads as null instead of
                // failing.
                return null;
            }
        }
        ///<summary>
        ///按字段序号访问字段值的索引器。
        ///</summary>
        public object this[int index]
        {
            set
            {
                // Valid positions are 0 to 8, in m_AllDBField order. Anything outside that range
                // throws ArgumentNullException, not ArgumentOutOfRangeException, which matters to
                // a caller's catch blocks.
                if (index < 0 || index >= DbFieldCount)
                {
                    throw new ArgumentNullException("index");
                }
                // Dispatches by position the same way the string indexer does by name: 0 writes
                // m_ID0 without a flag, and 1 to 8 go through the validating property setters.
                if (index == 0)
                {
                    m_ID0 = value == null ? null : value.ToString();
                }
                else if (index == 1)
                {
                    this.TABLENAME_DB = value == null ? null : value.ToString();
                }
                else if (index == 2)
                {
                    this.INDEXFIELD = value == null ? null : value.ToString();
                }
                else if (index == 3)
                {
                    this.PARENTTBLNAME = value == null ? null : value.ToString();
                }
                else if (index == 4)
                {
                    this.PRTTBLINDEXNAME = value == null ? null : value.ToString();
                }
                else if (index == 5)
                {
                    this.PRTTBLFILTER = value == null ? null : value.ToString();
                }
                else if (index == 6)
                {
                    this.PRTTBLFLTVALUE = value == null ? null : value.ToString();
                }
                else if (index == 7)
                {
                    this.RESERVE1 = value == null ? null : value.ToString();
                }
                else if (index == 8)
                {
                    this.RESERVE2 = value == null ? null : value.ToString();
                }
            }
            get
            {
                // Same bound check as the setter, so the getter never reaches the trailing return
                // null for an int index.
                if (index < 0 || index >= DbFieldCount)
                {
                    throw new ArgumentNullException("index");
                }
                if (index == 0)
                {
                    return m_ID0;
                }
                else if (index == 1)
                {
                    return m_TABLENAME_DB;
                }
                else if (index == 2)
                {
                    return m_INDEXFIELD;
                }
                else if (index == 3)
                {
                    return m_PARENTTBLNAME;
                }
                else if (index == 4)
                {
                    return m_PRTTBLINDEXNAME;
                }
                else if (index == 5)
                {
                    return m_PRTTBLFILTER;
                }
                else if (index == 6)
                {
                    return m_PRTTBLFLTVALUE;
                }
                else if (index == 7)
                {
                    return m_RESERVE1;
                }
                else if (index == 8)
                {
                    return m_RESERVE2;
                }
                return null;
            }
        }
        /// <summary>
        /// The key is held as text. Save fills it on insert when it is null, and UpdateOfSql,
        /// UpdateOfOra and the instance Delete overloads use it to locate the row.
        /// </summary>
        private string m_ID0;

        ///<summary>
        ///属性ID0是表SYSTABLERELASTION在数据库中的字段ID0的映射:
        ///REALNAME=ID0,CodeName=ID0,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=编号(主键)
        ///</summary>
        [TblFieldStru("REALNAME=ID0,CodeName=ID0,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=编号(主键)")]
        public string ID0
        {
            // Callers can only read it. It changes only through the indexers, Save, InsertSql and
            // FillArrayList.
            get { return m_ID0; }
        }
        private string m_TABLENAME_DB;

        ///<summary>
        ///属性TABLENAME_DB是表SYSTABLERELASTION在数据库中的字段TABLENAME的映射:
        ///REALNAME=TABLENAME,CodeName=TABLENAME_DB,AdoCode=129,CodeType=STRING,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=128,DefauleValue=,Remark=表名(非空)
        ///</summary>
        [TblFieldStru("REALNAME=TABLENAME,CodeName=TABLENAME_DB,AdoCode=129,CodeType=STRING,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=128,DefauleValue=,Remark=表名(非空)")]
        public string TABLENAME_DB
        {
            get { return m_TABLENAME_DB; }
            set
            {
                // Required column: null or empty throws before anything changes, so the previous
                // value and its flag are kept.
                if (value == null || value.Length == 0)
				{
					   throw new ArgumentNullException("TABLENAME_DB");
				}

                // The comparison is against the raw value, before GetAbsSubstring runs, so
                // assigning the same text again raises no flag. What is stored is
                // GetAbsSubstring's result for the limit 128, which is the attribute's
                // FieldLength.
                if (m_TABLENAME_DB != value)
                {
                    m_TABLENAME_DB = StringAnalyse.GetAbsSubstring(value, 128);
                    // Marks TABLENAME for the next UpdateOfSql or UpdateOfOra. Index 1 is the
                    // column's position in m_AllDBField.
                    m_FieldFlag[1] = true;
                }
            }
        }
        private string m_INDEXFIELD;

        ///<summary>
        ///属性INDEXFIELD是表SYSTABLERELASTION在数据库中的字段INDEXFIELD的映射:
        ///REALNAME=INDEXFIELD,CodeName=INDEXFIELD,AdoCode=129,CodeType=STRING,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=128,DefauleValue=,Remark=索引字段(非空)
        ///</summary>
        [TblFieldStru("REALNAME=INDEXFIELD,CodeName=INDEXFIELD,AdoCode=129,CodeType=STRING,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=128,DefauleValue=,Remark=索引字段(非空)")]
        public string INDEXFIELD
        {
            get { return m_INDEXFIELD; }
            set
            {
                // Required like TABLENAME: a null or empty value throws and leaves the field and
                // flag 2 untouched.
                if (value == null || value.Length == 0)
				{
					   throw new ArgumentNullException("INDEXFIELD");
				}

                if (m_INDEXFIELD != value)
                {
                    // Stored through GetAbsSubstring with the 128 limit of the attribute's
                    // FieldLength.
                    m_INDEXFIELD = StringAnalyse.GetAbsSubstring(value, 128);
                    m_FieldFlag[2] = true;
                }
            }
        }
        private string m_PARENTTBLNAME;

        ///<summary>
        ///属性PARENTTBLNAME是表SYSTABLERELASTION在数据库中的字段PARENTTBLNAME的映射:
        ///REALNAME=PARENTTBLNAME,CodeName=PARENTTBLNAME,AdoCode=129,CodeType=STRING,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=128,DefauleValue=,Remark=父表表名(非空)
        ///</summary>
        [TblFieldStru("REALNAME=PARENTTBLNAME,CodeName=PARENTTBLNAME,AdoCode=129,CodeType=STRING,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=128,DefauleValue=,Remark=父表表名(非空)")]
        public string PARENTTBLNAME
        {
            get { return m_PARENTTBLNAME; }
            set
            {
                // Required column: null or empty throws, and flag 3 only changes when the value
                // differs.
                if (value == null || value.Length == 0)
				{
					   throw new ArgumentNullException("PARENTTBLNAME");
				}

                if (m_PARENTTBLNAME != value)
                {
                    m_PARENTTBLNAME = StringAnalyse.GetAbsSubstring(value, 128);
                    m_FieldFlag[3] = true;
                }
            }
        }
        private string m_PRTTBLINDEXNAME;

        ///<summary>
        ///属性PRTTBLINDEXNAME是表SYSTABLERELASTION在数据库中的字段PRTTBLINDEXNAME的映射:
        ///REALNAME=PRTTBLINDEXNAME,CodeName=PRTTBLINDEXNAME,AdoCode=129,CodeType=STRING,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=128,DefauleValue=,Remark=父表索引字段(非空)
        ///</summary>
        [TblFieldStru("REALNAME=PRTTBLINDEXNAME,CodeName=PRTTBLINDEXNAME,AdoCode=129,CodeType=STRING,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=128,DefauleValue=,Remark=父表索引字段(非空)")]
        public string PRTTBLINDEXNAME
        {
            get { return m_PRTTBLINDEXNAME; }
            set
            {
                // Required column: null or empty throws, and flag 4 marks it for the next update.
                if (value == null || value.Length == 0)
				{
					   throw new ArgumentNullException("PRTTBLINDEXNAME");
				}

                if (m_PRTTBLINDEXNAME != value)
                {
                    m_PRTTBLINDEXNAME = StringAnalyse.GetAbsSubstring(value, 128);
                    m_FieldFlag[4] = true;
                }
            }
        }
        private string m_PRTTBLFILTER;

        ///<summary>
        ///属性PRTTBLFILTER是表SYSTABLERELASTION在数据库中的字段PRTTBLFILTER的映射:
        ///REALNAME=PRTTBLFILTER,CodeName=PRTTBLFILTER,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=128,DefauleValue=,Remark=父表过滤字段
        ///</summary>
        [TblFieldStru("REALNAME=PRTTBLFILTER,CodeName=PRTTBLFILTER,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=128,DefauleValue=,Remark=父表过滤字段")]
        public string PRTTBLFILTER
        {
            get { return m_PRTTBLFILTER; }
            set
            {
                // Optional column with no null check, so both null and an empty string are
                // accepted. An empty string later becomes an SQL null in insert and update, while
                // a null field is left out of both statements.
                if (m_PRTTBLFILTER != value)
                {
                    m_PRTTBLFILTER = StringAnalyse.GetAbsSubstring(value, 128);
                    m_FieldFlag[5] = true;
                }
            }
        }
        private string m_PRTTBLFLTVALUE;

        ///<summary>
        ///属性PRTTBLFLTVALUE是表SYSTABLERELASTION在数据库中的字段PRTTBLFLTVALUE的映射:
        ///REALNAME=PRTTBLFLTVALUE,CodeName=PRTTBLFLTVALUE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=128,DefauleValue=,Remark=父表过滤字段值
        ///</summary>
        [TblFieldStru("REALNAME=PRTTBLFLTVALUE,CodeName=PRTTBLFLTVALUE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=128,DefauleValue=,Remark=父表过滤字段值")]
        public string PRTTBLFLTVALUE
        {
            get { return m_PRTTBLFLTVALUE; }
            set
            {
                // Optional like PRTTBLFILTER, with the same empty-versus-null handling on save. It
                // uses flag 6.
                if (m_PRTTBLFLTVALUE != value)
                {
                    m_PRTTBLFLTVALUE = StringAnalyse.GetAbsSubstring(value, 128);
                    m_FieldFlag[6] = true;
                }
            }
        }
        private string m_RESERVE1;

        ///<summary>
        ///属性RESERVE1是表SYSTABLERELASTION在数据库中的字段RESERVE1的映射:
        ///REALNAME=RESERVE1,CodeName=RESERVE1,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=备用1
        ///</summary>
        [TblFieldStru("REALNAME=RESERVE1,CodeName=RESERVE1,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=备用1")]
        public string RESERVE1
        {
            get { return m_RESERVE1; }
            set
            {
                if (m_RESERVE1 != value)
                {
                    // The reserve columns pass 100, their attribute's FieldLength, to
                    // GetAbsSubstring instead of 128.
                    m_RESERVE1 = StringAnalyse.GetAbsSubstring(value, 100);
                    m_FieldFlag[7] = true;
                }
            }
        }
        private string m_RESERVE2;

        ///<summary>
        ///属性RESERVE2是表SYSTABLERELASTION在数据库中的字段RESERVE2的映射:
        ///REALNAME=RESERVE2,CodeName=RESERVE2,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=备用2
        ///</summary>
        [TblFieldStru("REALNAME=RESERVE2,CodeName=RESERVE2,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=备用2")]
        public string RESERVE2
        {
            get { return m_RESERVE2; }
            set
            {
                // Optional reserve column using flag 8, the last slot of m_FieldFlag.
                if (m_RESERVE2 != value)
                {
                    m_RESERVE2 = StringAnalyse.GetAbsSubstring(value, 100);
                    m_FieldFlag[8] = true;
                }
            }
        }
        /// <summary>
        /// One changed flag per column, in m_AllDBField order. Property setters set them, InsertSql
        /// and InsertOfOra clear the flag of every non-null field, and the update builders clear
        /// only the flags of the fields they write. FillArrayList assigns fields directly, so rows
        /// read from the database start with every flag false.
        /// </summary>
        bool[] m_FieldFlag = new bool[9];
        /// <summary>
        /// Fills the base's m_AllDBField with database column names, not property names, so index 1
        /// holds TABLENAME even though the property is TABLENAME_DB.
        /// </summary>
        void iniAllDBField()
        {
            this.m_AllDBField = new string[9];
            
            this.m_AllDBField[0]="ID0";
            this.m_AllDBField[1]="TABLENAME";
            this.m_AllDBField[2]="INDEXFIELD";
            this.m_AllDBField[3]="PARENTTBLNAME";
            this.m_AllDBField[4]="PRTTBLINDEXNAME";
            this.m_AllDBField[5]="PRTTBLFILTER";
            this.m_AllDBField[6]="PRTTBLFLTVALUE";
            this.m_AllDBField[7]="RESERVE1";
            this.m_AllDBField[8]="RESERVE2";
        }
		
		#region 以下为静态方法.
	    
	    #region GetArrayListBy
		/// <summary>
		/// Provider dispatch over the connection-string overloads. It runs one select on a fresh
		/// connection and returns instances built by FillArrayList.
		/// </summary>
		public static ArrayList GetArrayListBy(TblStru Stru,string ConnectionString)
        {
        	// The provider comes from the global ConfigInfo.DATASERVER_TYPE, not from any
        	// instance. For any other server type the result is null rather than an empty list.
        	if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
				return SYSTABLERELASTION.GetArrayListSql(Stru,ConnectionString);
			else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                return SYSTABLERELASTION.GetArrayListOra(Stru,ConnectionString);
        	return null;
        }
        #endregion
        
        #region GetDataSetBy
		/// <summary>
		/// Same dispatch, returning a DataSet. Again null is returned when the configured type is
		/// neither SqlServer nor Oracle.
		/// </summary>
		public static DataSet GetDataSetBy(TblStru Stru,string ConnectionString)
        {
        	if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
				return SYSTABLERELASTION.GetDataSetSql(Stru,ConnectionString);
			else if(ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                return SYSTABLERELASTION.GetDataSetOra(Stru,ConnectionString);
        	return null;
        }
		#endregion

        #region GetArrayListBy
        /// <summary>
        /// Transaction overloads route to the locking selects: updlock on SQL Server, and FOR
        /// UPDATE on Oracle when a filter is present.
        /// </summary>
        public static ArrayList GetArrayListBy(TblStru Stru,BaseTransaction Tra)
        {
        	// A null wrapper returns null instead of throwing. Tra.Tra is then cast to the
        	// provider's transaction type, so a wrapper holding the other provider's transaction
        	// throws InvalidCastException.
        	if (Tra == null) return null;
			
        	if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
				return SYSTABLERELASTION.GetArrayListSql(Stru,(SqlTransaction)Tra.Tra);
			else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                return SYSTABLERELASTION.GetArrayListOra(Stru,(OracleTransaction)Tra.Tra);
        	return null;
        }
        #endregion
        
        #region GetOneFieldBy
        public static Object GetOneFieldBy(string ReturnField,TblStru Stru,BaseTransaction Tra)
        {
        	if (Tra == null) return null;
			
			
        	// The connection string handed on is null, so the scalar query can only run on the
        	// transaction's connection.
        	if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
				return SYSTABLERELASTION.GetOneFieldSql(ReturnField,Stru,null,(SqlTransaction)Tra.Tra);
			else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                return SYSTABLERELASTION.GetOneFieldOra(ReturnField,Stru,null,(OracleTransaction)Tra.Tra);
        	return null;
        }
       #endregion
       
       #region GetOneFieldBy
		/// <summary>
		/// Connection-string form of GetOneFieldBy. ReturnField is passed through unchanged to
		/// become the selected expression.
		/// </summary>
		public static Object GetOneFieldBy(string ReturnField,TblStru Stru,string ConnectionString)
        {
        	if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
				return SYSTABLERELASTION.GetOneFieldSql(ReturnField,Stru,ConnectionString);
			else if(ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                return SYSTABLERELASTION.GetOneFieldOra(ReturnField,Stru,ConnectionString);
        	return null;
        }
        #endregion
		
		#region GetDataSetBy
        public static DataSet GetDataSetBy(TblStru Stru,BaseTransaction Tra)
        {
        	// A null wrapper returns null here as well. The DataSet overloads reached from here
        	// take no lock, unlike the ArrayList ones.
        	if (Tra == null) return null;
			
        	if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
				return SYSTABLERELASTION.GetDataSetSql(Stru,(SqlTransaction)Tra.Tra);
			else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                return SYSTABLERELASTION.GetDataSetOra(Stru,(OracleTransaction)Tra.Tra);
        	return null;
        }
        #endregion
		
		#region GetArrayListSql
		/// <summary>
		/// With a null Stru or an empty ParameterSQL the select reads every row. Otherwise
		/// ParameterSQL is appended after " where " verbatim and Stru.Parameters are bound, so the
		/// parameter names in the text and in the array must match.
		/// </summary>
		public static ArrayList GetArrayListSql(TblStru Stru,string ConnectionString)
		{
		    string SqlStr="select "+" [ID0],[TABLENAME],[INDEXFIELD],[PARENTTBLNAME],[PRTTBLINDEXNAME],[PRTTBLFILTER],[PRTTBLFLTVALUE],[RESERVE1],[RESERVE2] from SYSTABLERELASTION ";
			if ((Stru != null) && (Stru.ParameterSQL != null) && (Stru.ParameterSQL.Length>0))
			    SqlStr += " where " + Stru.ParameterSQL;
			IDataParameter[] PImsInfo=null;
			if(Stru!=null) PImsInfo=Stru.Parameters;
		    // FillArrayList closes the reader it is given. The rows are tagged as SqlServer, so a
		    // later instance Delete on them uses that provider.
		    return FillArrayList(BaseDataHelper.ExecuteReaderOfSql(CommandType.Text, SqlStr, ConnectionString,null,PImsInfo),DataServerType.SqlServer);
		}
		#endregion

		#region GetOneFieldSql
		/// <summary>
		/// ReturnField is placed verbatim between select and from, so it can be a column name or an
		/// expression such as count(*). ExecuteScalarBaseOfSql's result is returned as it comes.
		/// </summary>
		public static Object GetOneFieldSql(string ReturnField,TblStru Stru,string ConnectionString)
		{
		    string SqlStr="select "+ReturnField+" from SYSTABLERELASTION ";
			if ((Stru != null) && (Stru.ParameterSQL != null) && (Stru.ParameterSQL.Length>0))SqlStr=SqlStr+" where "+Stru.ParameterSQL;
			IDataParameter[] PImsInfo=null;
			if(Stru!=null) PImsInfo=Stru.Parameters;
		    return BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text,SqlStr,ConnectionString,null,PImsInfo);
		}
		#endregion
		
		#region GetDataSetSql
        /// <summary>
        /// Unlike GetArrayListSql, this select brackets the table name. TblName is passed as the
        /// DataSet table name, and the DataSet arrives through the out parameter.
        /// </summary>
        public static DataSet GetDataSetSql(TblStru Stru,string ConnectionString)
        {
		    string SqlStr="select "+" [ID0],[TABLENAME],[INDEXFIELD],[PARENTTBLNAME],[PRTTBLINDEXNAME],[PRTTBLFILTER],[PRTTBLFLTVALUE],[RESERVE1],[RESERVE2] from [SYSTABLERELASTION] ";
			if ((Stru != null) && (Stru.ParameterSQL != null) && (Stru.ParameterSQL.Length>0))
				SqlStr += " where " + Stru.ParameterSQL;
			
			IDataParameter[] PImsInfo=null;
			if(Stru!=null) PImsInfo=Stru.Parameters;
			DataSet DSTemp;
		    BaseDataHelper.ExecuteQueryOfSql(out DSTemp,CommandType.Text, SqlStr, ConnectionString, null, TblName,PImsInfo);
        	return DSTemp;
        }
        #endregion
		
		#region GetArrayListSql
		public static ArrayList GetArrayListSql(TblStru Stru,SqlTransaction Tra)
		{
		    // The updlock hint makes SQL Server take update locks on the rows read and hold them
		    // until Tra commits or rolls back. Another transaction trying the same locked read
		    // waits.
		    string SqlStr="select "+"[ID0],[TABLENAME],[INDEXFIELD],[PARENTTBLNAME],[PRTTBLINDEXNAME],[PRTTBLFILTER],[PRTTBLFLTVALUE],[RESERVE1],[RESERVE2] from SYSTABLERELASTION with (updlock) ";
			if ((Stru != null) && (Stru.ParameterSQL != null) && (Stru.ParameterSQL.Length>0))
			    SqlStr += " where " + Stru.ParameterSQL;
			IDataParameter[] PImsInfo=null;
			if(Stru!=null) PImsInfo=Stru.Parameters;
		    // The connection string is null here, so the reader runs on the transaction's
		    // connection and FillArrayList closes it when done.
		    return FillArrayList(BaseDataHelper.ExecuteReaderOfSql(CommandType.Text, SqlStr, null, Tra,PImsInfo),DataServerType.SqlServer);
		}
		#endregion
		
		#region GetOneFieldSql
		/// <summary>
		/// Both a connection string and a transaction are passed, and ExecuteScalarBaseOfSql
		/// receives both. GetOneFieldBy always calls this form with a null connection string.
		/// </summary>
		public static Object GetOneFieldSql(string ReturnField,TblStru Stru,string ConnectionString, SqlTransaction SqlTra)
		{
		    string SqlStr="select "+ReturnField+" from SYSTABLERELASTION ";
			if ((Stru != null) && (Stru.ParameterSQL != null) && (Stru.ParameterSQL.Length>0))
			    SqlStr += " where " + Stru.ParameterSQL;
			
			IDataParameter[] PImsInfo=null;
			if(Stru!=null) PImsInfo=Stru.Parameters;
		    return BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text, SqlStr, ConnectionString,SqlTra,PImsInfo);
		}
		#endregion
		
		#region GetDataSetSql
        /// <summary>
        /// Transaction variant of GetDataSetSql. It has no locking hint, so rows read here are not
        /// held against other writers.
        /// </summary>
        public static DataSet GetDataSetSql(TblStru Stru, SqlTransaction SqlTra)
        {
		    string SqlStr="select "+" [ID0],[TABLENAME],[INDEXFIELD],[PARENTTBLNAME],[PRTTBLINDEXNAME],[PRTTBLFILTER],[PRTTBLFLTVALUE],[RESERVE1],[RESERVE2] from [SYSTABLERELASTION] ";
			if ((Stru != null) && (Stru.ParameterSQL != null) && (Stru.ParameterSQL.Length>0))
				SqlStr += " where " + Stru.ParameterSQL;
			
			IDataParameter[] PImsInfo=null;
			if(Stru!=null) PImsInfo=Stru.Parameters;
			DataSet DSTemp;
		    // Both the connection string and the DataSet table name are null here, so the returned
		    // table's name is whatever ExecuteQueryOfSql assigns when none is given.
		    BaseDataHelper.ExecuteQueryOfSql(out DSTemp,CommandType.Text, SqlStr, null, SqlTra, null,PImsInfo);
        	return DSTemp;
        }
        #endregion
		
		#region GetArrayListOra
		public static ArrayList GetArrayListOra(TblStru Stru,string ConnectionString)
		{
		    // The table is qualified with ConfigInfo.ORACLE_DBOWNER, and both parts are
		    // double-quoted, so Oracle matches owner and table with their exact case.
		    string SqlStr="select "+" \"ID0\",\"TABLENAME\",\"INDEXFIELD\",\"PARENTTBLNAME\",\"PRTTBLINDEXNAME\",\"PRTTBLFILTER\",\"PRTTBLFLTVALUE\",\"RESERVE1\",\"RESERVE2\" from \""+ConfigInfo.ORACLE_DBOWNER+"\".\""+"SYSTABLERELASTION"+"\"";
			if ((Stru != null) && (Stru.ParameterSQL != null) && (Stru.ParameterSQL.Length>0))
			    SqlStr += " where " + Stru.ParameterSQL;
			IDataParameter[] PImsInfo=null;
			if(Stru!=null) PImsInfo=Stru.Parameters;
			// The rows are tagged as Oracle, which the instance Delete overloads later pass to
			// DeleteBase.
			return FillArrayList(BaseDataHelper.ExecuteReaderOfOra(CommandType.Text, SqlStr, ConnectionString, null,PImsInfo),DataServerType.Oracle);
		}
		#endregion

		#region GetOneFieldOra
		public static Object GetOneFieldOra(string ReturnField,TblStru Stru,string ConnectionString)
		{
		    // As in the SQL Server scalar form, ReturnField is inserted verbatim and can be any
		    // select expression Oracle accepts.
		    string SqlStr="select "+ReturnField+" from \""+ConfigInfo.ORACLE_DBOWNER+"\".\""+"SYSTABLERELASTION"+"\"";
			if ((Stru != null) && (Stru.ParameterSQL != null) && (Stru.ParameterSQL.Length>0))SqlStr=SqlStr+" where "+Stru.ParameterSQL;
			IDataParameter[] PImsInfo=null;
			if(Stru!=null) PImsInfo=Stru.Parameters;
		    return BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text,SqlStr,ConnectionString,null,PImsInfo);
		}
		#endregion
		
		#region GetDataSetOra
        public static DataSet GetDataSetOra(TblStru Stru,string ConnectionString)
        {
		    string SqlStr="select "+" \"ID0\",\"TABLENAME\",\"INDEXFIELD\",\"PARENTTBLNAME\",\"PRTTBLINDEXNAME\",\"PRTTBLFILTER\",\"PRTTBLFLTVALUE\",\"RESERVE1\",\"RESERVE2\" from \""+ConfigInfo.ORACLE_DBOWNER+"\".\""+"SYSTABLERELASTION"+"\"";
			if ((Stru != null) && (Stru.ParameterSQL != null) && (Stru.ParameterSQL.Length>0))
				SqlStr += " where " + Stru.ParameterSQL;
			
			IDataParameter[] PImsInfo=null;
			if(Stru!=null) PImsInfo=Stru.Parameters;
			DataSet DSTemp;
		    // TblName names the table inside the returned DataSet, which matches the SQL Server
		    // connection-string variant.
		    BaseDataHelper.ExecuteQueryOfOra(out DSTemp,CommandType.Text, SqlStr, ConnectionString, null, TblName,PImsInfo);
        	return DSTemp;
        }
        #endregion
		
		#region GetArrayListOra
		public static ArrayList GetArrayListOra(TblStru Stru,OracleTransaction Tra)
		{
		    // FOR UPDATE is appended only together with a where clause. With no filter, the rows
		    // are read without a lock.
		    string SqlStr="select "+"\"ID0\",\"TABLENAME\",\"INDEXFIELD\",\"PARENTTBLNAME\",\"PRTTBLINDEXNAME\",\"PRTTBLFILTER\",\"PRTTBLFLTVALUE\",\"RESERVE1\",\"RESERVE2\" from \""+ConfigInfo.ORACLE_DBOWNER+"\".\""+"SYSTABLERELASTION"+"\"";
			if ((Stru != null) && (Stru.ParameterSQL != null) && (Stru.ParameterSQL.Length>0))
			    SqlStr += " where " + Stru.ParameterSQL +"  FOR  UPDATE";
			IDataParameter[] PImsInfo=null;
			if(Stru!=null) PImsInfo=Stru.Parameters;
		    // Reads on the transaction's connection, because the connection string is null. Rows
		    // are filled and the reader closed before the list is returned.
		    ArrayList Info=FillArrayList(BaseDataHelper.ExecuteReaderOfOra(CommandType.Text, SqlStr, null, Tra,PImsInfo),DataServerType.Oracle);
		    return Info;
		}
		#endregion
		
		#region GetOneFieldOra
		public static Object GetOneFieldOra(string ReturnField,TblStru Stru,string ConnectionString,OracleTransaction OraTra)
		{
		    // Transaction-aware scalar read. It takes no row lock, even inside a transaction.
		    string SqlStr="select "+ReturnField+" from \""+ConfigInfo.ORACLE_DBOWNER+"\".\""+"SYSTABLERELASTION"+"\"";
			if ((Stru != null) && (Stru.ParameterSQL != null) && (Stru.ParameterSQL.Length>0))
			    SqlStr += " where " + Stru.ParameterSQL;
			IDataParameter[] PImsInfo=null;
			if(Stru!=null) PImsInfo=Stru.Parameters;
		    return BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text, SqlStr, ConnectionString,OraTra,PImsInfo);
		}
		#endregion
		
		#region GetDataSetOra
        public static DataSet GetDataSetOra(TblStru Stru, OracleTransaction OraTra)
        {
		    string SqlStr="select "+" \"ID0\",\"TABLENAME\",\"INDEXFIELD\",\"PARENTTBLNAME\",\"PRTTBLINDEXNAME\",\"PRTTBLFILTER\",\"PRTTBLFLTVALUE\",\"RESERVE1\",\"RESERVE2\" from \""+ConfigInfo.ORACLE_DBOWNER+"\".\""+"SYSTABLERELASTION"+"\"";
			if ((Stru != null) && (Stru.ParameterSQL != null) && (Stru.ParameterSQL.Length>0))
				SqlStr += " where " + Stru.ParameterSQL;
			
			IDataParameter[] PImsInfo=null;
			if(Stru!=null) PImsInfo=Stru.Parameters;
			DataSet DSTemp;
		    // With a null DataSet table name, the name of the returned table is left to
		    // ExecuteQueryOfOra.
		    BaseDataHelper.ExecuteQueryOfOra(out DSTemp,CommandType.Text, SqlStr, null, OraTra, null,PImsInfo);
        	return DSTemp;
        }
        #endregion
		
		/// <summary>
		/// Each row becomes an instance made with the protected constructor and tagged with dbType.
		/// Fields are assigned directly, bypassing the setters, so no validation runs and no flags
		/// are set. A database NULL arrives as an empty string because DBNull's ToString returns
		/// "".
		/// </summary>
		static ArrayList FillArrayList(IDataReader Reader,DataServerType dbType)
        {
            ArrayList ArrayListTemp = new ArrayList();
            try
            {
                // Reads until the reader is exhausted. An empty result gives an empty list, not
                // null.
                while (Reader.Read())
                {
                	SYSTABLERELASTION ClassTemp = new SYSTABLERELASTION();
					ClassTemp.m_DataServerType = dbType;
        			// The key is read as text whatever its numeric type, so an INT key of 42
        			// becomes "42".
        			ClassTemp.m_ID0= Reader["ID0"].ToString();
					ClassTemp.m_TABLENAME_DB= Reader["TABLENAME"].ToString();
					ClassTemp.m_INDEXFIELD= Reader["INDEXFIELD"].ToString();
					ClassTemp.m_PARENTTBLNAME= Reader["PARENTTBLNAME"].ToString();
					ClassTemp.m_PRTTBLINDEXNAME= Reader["PRTTBLINDEXNAME"].ToString();
					ClassTemp.m_PRTTBLFILTER= Reader["PRTTBLFILTER"].ToString();
					ClassTemp.m_PRTTBLFLTVALUE= Reader["PRTTBLFLTVALUE"].ToString();
					ClassTemp.m_RESERVE1= Reader["RESERVE1"].ToString();
					ClassTemp.m_RESERVE2= Reader["RESERVE2"].ToString();
					ArrayListTemp.Add(ClassTemp);
                }
            }
            catch
            {
                // The catch only rethrows, so any reading error reaches the caller unchanged after
                // the finally runs.
                throw;
            }
            finally
            {
                // The reader is closed whether the loop ends normally or throws, so callers must
                // not use it after passing it in.
                Reader.Close();
            }
            return ArrayListTemp;
        }
		#endregion

		#region 以下为动态方法
        ///<summary>
        ///根据该类的TableName保存.
        ///</summary>
        public bool Save(string ConnectionString)
        {
            // A null transaction means each statement runs on a connection opened from
            // ConnectionString.
            return Save(ConnectionString, null);
		}
		public bool Save(WebTransaction Tra)
		{
            // With a null connection string, every helper that Save calls receives only the
            // transaction.
            return Save(null, Tra);
		}
        public bool Save(string ConnectionString, WebTransaction Tra)
        {

			int Count = 0;
			// The provider is chosen from ConfigInfo.DATASERVER_TYPE, not from m_DataServerType.
			// With any other value nothing is written and Count stays 0.
			if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
			{
				if (isNewRecord)
				{  
                    // A new record with no key gets one first. If the ID0 column is not
                    // auto-incrementing, the next integer key is fetched. If it is, m_ID0 stays
                    // null, so InsertSql leaves the column out and stores the value
                    // GetAotuAddColValue returns.
                    if (m_ID0==null)
                    {
				       if (!BaseDataHelper.IsAotuAddColumSql(TblName,"ID0", ConnectionString, Tra))
                       {
				          // The number is formatted with the current culture's NumberFormatInfo,
				          // so a next key of 12 is stored as the text "12".
				          m_ID0=WebDataHelper.GetIntKeyNextValueSql(TblName,"ID0", ConnectionString, Tra).ToString(System.Globalization.NumberFormatInfo.CurrentInfo);
                       }
                    }
                    

				    // Tra.Tra is cast to SqlTransaction, so under SqlServer the wrapper must hold
				    // a SQL Server transaction.
				    if (Tra == null)
						Count = InsertSql(ConnectionString, null);
					else
						Count = InsertSql(ConnectionString, (SqlTransaction)Tra.Tra);
						
				}
				else
				{
					// Existing record: UpdateOfSql sends only the flagged columns. If none are
					// flagged it returns 0, so Save returns false.
					if (Tra == null)
						Count = UpdateOfSql(ConnectionString, null);
					else
						Count = UpdateOfSql(ConnectionString, (SqlTransaction)Tra.Tra);
				}
			}
			else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
			{
				if (isNewRecord)
				{
                    if (m_ID0==null)
                    {
				       // On Oracle, a sequence for the table is used when one exists. Otherwise
				       // the next integer key comes from GetIntKeyNextValueOra. Either way the
				       // number becomes text through the current culture's NumberFormatInfo.
				       if (BaseDataHelper.IsHaveSequenceOra(TblName, ConnectionString,Tra))
                       {
                            m_ID0 = BaseDataHelper.GetSEQColumNextValueOra (TblName, ConnectionString,Tra).ToString(System.Globalization.NumberFormatInfo.CurrentInfo);
                       
					   }else
					   {
					   if (m_ID0 == null)
                       {
				          m_ID0=WebDataHelper.GetIntKeyNextValueOra(TblName,"ID0", ConnectionString, Tra).ToString(System.Globalization.NumberFormatInfo.CurrentInfo);
                       }
					   }
				   }

				    // InsertOfOra writes nothing and returns 0 when m_ID0 is still null or empty,
				    // so the key step above must produce a value for the insert to happen.
				    if (Tra == null)
						Count = InsertOfOra(ConnectionString, null);
					else
						Count = InsertOfOra(ConnectionString, (OracleTransaction)Tra.Tra);
						
				}
				else
				{
					// Update path on Oracle. It is keyed on the current m_ID0 and sends only
					// flagged columns.
					if (Tra == null)
						Count = UpdateOfOra(ConnectionString, null);
					else
						Count = UpdateOfOra(ConnectionString, (OracleTransaction)Tra.Tra);
				}
				
			}
			// The new-record state is cleared whatever Count is, so after an insert that returned
			// 0 the next Save issues an update instead. The result is true only when exactly one
			// row was affected: an update that matches no ID0 returns 0 and gives false.
			m_isNewRecord = false;
		    return (Count == 1);
        }
		#endregion
		
        #region 以下为删除数据的方法.
        ///<summary>
        ///根据该类的DeleteCommandTableName执行删除命令
        ///</summary>
        public bool Delete(string ConnectionString)
        {
        		// Requires a non-empty connection string and a non-null m_ID0, because ToString is
        		// called on it. The provider comes from m_DataServerType, which FillArrayList sets
        		// on rows it reads.
        		if (!(ConnectionString == null || ConnectionString.Length <= 0))
           			return WebDataHelper.DeleteBase(m_DataServerType,ConnectionString, TblName, "ID0", m_ID0.ToString(), null);
        		else
        			throw new ArgumentNullException("ConnectionString");
	    }

		///<summary>
        ///根据该类的DeleteCommand执行删除命令
        ///</summary>
        public bool Delete(BaseTransaction Tra)
        {
        	// A null transaction throws here, unlike the query overloads, which return null.
        	if (Tra == null)
                throw new ArgumentNullException("Tra");
            return WebDataHelper.DeleteBase(m_DataServerType,null,TblName, "ID0", m_ID0.ToString(), Tra);
        }
        ///<summary>
        ///根据该类的DeleteCommandTableName执行删除命令
        ///</summary>
        public bool Delete(string ConnectionString, BaseTransaction Tra)
        {
        	// Passes ID0 without calling ToString and checks neither argument, so either the
        	// connection string or the transaction may be null, and DeleteBase decides which to
        	// use.
        	return WebDataHelper.DeleteBase(m_DataServerType,ConnectionString, TblName, "ID0", ID0, Tra);
        }
        ///<summary>
        ///根据该类的DeleteCommandTableName执行删除命令
        ///</summary>
        public static bool Delete(string ID0Value,string ConnectionString, BaseTransaction Tra)
        {
            // Static delete by key value. It calls a DeleteBase overload that takes no server
            // type, so the provider is decided inside that helper rather than from an instance.
            return WebDataHelper.DeleteBase(ConnectionString, TblName, "ID0", ID0Value, Tra);
        }
        ///<summary>
        ///根据该类的DeleteCommandTableName执行删除命令
        ///</summary>
        public static bool Delete(string ID0Value,string ConnectionString)
        {
            // Same as the overload above with no transaction: the row whose ID0 equals ID0Value is
            // deleted on a connection from ConnectionString.
            return WebDataHelper.DeleteBase(ConnectionString,TblName, "ID0", ID0Value,null);
		} 
		#endregion
		
		#region 以下为内部使用的方法
		int InsertSql(string ConnectionString, SqlTransaction SqlTra)
		{
			string SqlStr = "insert into "+TblName + " (";
			string Values = "Values(";
			SqlCommand CommandTemp = new SqlCommand();
			
		try
		{	
		   if (m_ID0 != null)
			{
			   if (m_ID0.Length > 0)
				{
					SqlStr += " [ID0],";
					Values +="@ID0 ,";
					// Declared as Int although m_ID0 is a string. The string is set as the
					// parameter value, and ADO.NET converts it when the command executes, so
					// non-numeric text fails at that point.
					CommandTemp.Parameters.Add("@ID0", SqlDbType.Int).Value= m_ID0;
				}
				else
				{
					SqlStr += "[ID0] ,";
					Values +="null ,";
				}
				// The flag is cleared for every field written, whether as a value or as null, so
				// an update right after the insert does not resend it.
				m_FieldFlag[0]=false;
			}
		   if (m_TABLENAME_DB != null)
			{
			   if (m_TABLENAME_DB.Length > 0)
				{
					SqlStr += " [TABLENAME],";
					Values +="@TABLENAME_DB ,";
					// VarChar with size 128, matching the attribute's FieldLength for this column.
					CommandTemp.Parameters.Add("@TABLENAME_DB", SqlDbType.VarChar,128).Value= m_TABLENAME_DB;
				}
				else
				{
					SqlStr += "[TABLENAME] ,";
					Values +="null ,";
				}
				m_FieldFlag[1]=false;
			}
		   if (m_INDEXFIELD != null)
			{
			   if (m_INDEXFIELD.Length > 0)
				{
					SqlStr += " [INDEXFIELD],";
					Values +="@INDEXFIELD ,";
					CommandTemp.Parameters.Add("@INDEXFIELD", SqlDbType.VarChar,128).Value= m_INDEXFIELD;
				}
				else
				{
					SqlStr += "[INDEXFIELD] ,";
					Values +="null ,";
				}
				m_FieldFlag[2]=false;
			}
		   if (m_PARENTTBLNAME != null)
			{
			   if (m_PARENTTBLNAME.Length > 0)
				{
					SqlStr += " [PARENTTBLNAME],";
					Values +="@PARENTTBLNAME ,";
					CommandTemp.Parameters.Add("@PARENTTBLNAME", SqlDbType.VarChar,128).Value= m_PARENTTBLNAME;
				}
				else
				{
					SqlStr += "[PARENTTBLNAME] ,";
					Values +="null ,";
				}
				m_FieldFlag[3]=false;
			}
		   if (m_PRTTBLINDEXNAME != null)
			{
			   if (m_PRTTBLINDEXNAME.Length > 0)
				{
					SqlStr += " [PRTTBLINDEXNAME],";
					Values +="@PRTTBLINDEXNAME ,";
					CommandTemp.Parameters.Add("@PRTTBLINDEXNAME", SqlDbType.VarChar,128).Value= m_PRTTBLINDEXNAME;
				}
				else
				{
					SqlStr += "[PRTTBLINDEXNAME] ,";
					Values +="null ,";
				}
				m_FieldFlag[4]=false;
			}
		   if (m_PRTTBLFILTER != null)
			{
			   if (m_PRTTBLFILTER.Length > 0)
				{
					SqlStr += " [PRTTBLFILTER],";
					Values +="@PRTTBLFILTER ,";
					CommandTemp.Parameters.Add("@PRTTBLFILTER", SqlDbType.VarChar,128).Value= m_PRTTBLFILTER;
				}
				else
				{
					SqlStr += "[PRTTBLFILTER] ,";
					Values +="null ,";
				}
				m_FieldFlag[5]=false;
			}
		   if (m_PRTTBLFLTVALUE != null)
			{
			   if (m_PRTTBLFLTVALUE.Length > 0)
				{
					SqlStr += " [PRTTBLFLTVALUE],";
					Values +="@PRTTBLFLTVALUE ,";
					CommandTemp.Parameters.Add("@PRTTBLFLTVALUE", SqlDbType.VarChar,128).Value= m_PRTTBLFLTVALUE;
				}
				else
				{
					SqlStr += "[PRTTBLFLTVALUE] ,";
					Values +="null ,";
				}
				m_FieldFlag[6]=false;
			}
		   if (m_RESERVE1 != null)
			{
			   if (m_RESERVE1.Length > 0)
				{
					SqlStr += " [RESERVE1],";
					Values +="@RESERVE1 ,";
					// The reserve columns are declared with size 100, matching their attribute.
					CommandTemp.Parameters.Add("@RESERVE1", SqlDbType.VarChar,100).Value= m_RESERVE1;
				}
				else
				{
					SqlStr += "[RESERVE1] ,";
					Values +="null ,";
				}
				m_FieldFlag[7]=false;
			}
		   if (m_RESERVE2 != null)
			{
			   if (m_RESERVE2.Length > 0)
				{
					SqlStr += " [RESERVE2],";
					Values +="@RESERVE2 ,";
					CommandTemp.Parameters.Add("@RESERVE2", SqlDbType.VarChar,100).Value= m_RESERVE2;
				}
				else
				{
					SqlStr += "[RESERVE2] ,";
					Values +="null ,";
				}
				m_FieldFlag[8]=false;
			}
			// If no field was non-null, the text has no comma; nothing runs and 0 is returned.
			// Otherwise the last character of each list, a trailing comma, is cut and a closing
			// parenthesis added.
			if (SqlStr.IndexOf(",", 0) == -1) return 0;
			SqlStr = SqlStr.Substring(0, SqlStr.Length - 1)+")";
			SqlStr += Values.Substring(0, Values.Length - 1)+")";
		
			CommandTemp.CommandText =SqlStr;
			int Count =0;
			// When m_ID0 is set, the insert runs as a plain non-query. When it is still null,
			// which Save allows for an auto-increment column, GetAotuAddColValue runs the command,
			// reports the affected rows through Count and returns the value stored into m_ID0.
			if (m_ID0 != null)
				Count =BaseDataHelper.ExecuteNonQueryOfSql(CommandTemp, ConnectionString, SqlTra);
			else
			{
                 m_ID0=BaseDataHelper.GetAotuAddColValue(out Count, ConnectionString, SqlTra,CommandTemp);
			}

			return Count;
		}
		finally
	    {
			// The command is disposed on every exit, including the early return and exceptions. It
			// is created before the try, so it is never null at this point.
			if (CommandTemp != null)
				CommandTemp.Dispose();
	    }
		}
		
		int InsertOfOra(string ConnectionString, OracleTransaction OraTra)
		{
		// Oracle needs the key before inserting, so a null or empty m_ID0 returns 0 at once and no
		// flag is cleared. Inside the try, the ID0 branch therefore always takes the parameter
		// path.
		if (m_ID0 == null || m_ID0.Length == 0)  return 0;
			// The owner is concatenated without quotes here, unlike the quoted owner and table in
			// the Oracle selects, so Oracle reads it in upper case.
			string SqlStr = "insert into "+ConfigInfo.ORACLE_DBOWNER+".SYSTABLERELASTION (";
			string Values = "Values(";
			OracleCommand CommandTemp = new OracleCommand();

		try
		{
		 if (m_ID0 != null)
			{
			   if (m_ID0.Length > 0)
				{
					SqlStr += " \"ID0\",";
					Values += ":pID0 ,";
					// Oracle parameters are added without the colon that the command text uses:
					// pID0 binds :pID0.
					CommandTemp.Parameters.Add("pID0", OracleType.Number).Value= m_ID0;
				}
				else
				{
					SqlStr += "\"ID0\" ,";
					Values += " null ,";
				}
				m_FieldFlag[0]=false;
			}
		 if (m_TABLENAME_DB != null)
			{
			   if (m_TABLENAME_DB.Length > 0)
				{
					SqlStr += " \"TABLENAME\",";
					Values += ":pTABLENAME_DB ,";
					CommandTemp.Parameters.Add("pTABLENAME_DB", OracleType.VarChar,128).Value= m_TABLENAME_DB;
				}
				else
				{
					SqlStr += "\"TABLENAME\" ,";
					Values += " null ,";
				}
				m_FieldFlag[1]=false;
			}
		 if (m_INDEXFIELD != null)
			{
			   if (m_INDEXFIELD.Length > 0)
				{
					SqlStr += " \"INDEXFIELD\",";
					Values += ":pINDEXFIELD ,";
					CommandTemp.Parameters.Add("pINDEXFIELD", OracleType.VarChar,128).Value= m_INDEXFIELD;
				}
				else
				{
					SqlStr += "\"INDEXFIELD\" ,";
					Values += " null ,";
				}
				m_FieldFlag[2]=false;
			}
		 if (m_PARENTTBLNAME != null)
			{
			   if (m_PARENTTBLNAME.Length > 0)
				{
					SqlStr += " \"PARENTTBLNAME\",";
					Values += ":pPARENTTBLNAME ,";
					CommandTemp.Parameters.Add("pPARENTTBLNAME", OracleType.VarChar,128).Value= m_PARENTTBLNAME;
				}
				else
				{
					SqlStr += "\"PARENTTBLNAME\" ,";
					Values += " null ,";
				}
				m_FieldFlag[3]=false;
			}
		 if (m_PRTTBLINDEXNAME != null)
			{
			   if (m_PRTTBLINDEXNAME.Length > 0)
				{
					SqlStr += " \"PRTTBLINDEXNAME\",";
					Values += ":pPRTTBLINDEXNAME ,";
					CommandTemp.Parameters.Add("pPRTTBLINDEXNAME", OracleType.VarChar,128).Value= m_PRTTBLINDEXNAME;
				}
				else
				{
					SqlStr += "\"PRTTBLINDEXNAME\" ,";
					Values += " null ,";
				}
				m_FieldFlag[4]=false;
			}
		 if (m_PRTTBLFILTER != null)
			{
			   if (m_PRTTBLFILTER.Length > 0)
				{
					SqlStr += " \"PRTTBLFILTER\",";
					Values += ":pPRTTBLFILTER ,";
					CommandTemp.Parameters.Add("pPRTTBLFILTER", OracleType.VarChar,128).Value= m_PRTTBLFILTER;
				}
				else
				{
					SqlStr += "\"PRTTBLFILTER\" ,";
					Values += " null ,";
				}
				m_FieldFlag[5]=false;
			}
		 if (m_PRTTBLFLTVALUE != null)
			{
			   if (m_PRTTBLFLTVALUE.Length > 0)
				{
					SqlStr += " \"PRTTBLFLTVALUE\",";
					Values += ":pPRTTBLFLTVALUE ,";
					CommandTemp.Parameters.Add("pPRTTBLFLTVALUE", OracleType.VarChar,128).Value= m_PRTTBLFLTVALUE;
				}
				else
				{
					SqlStr += "\"PRTTBLFLTVALUE\" ,";
					Values += " null ,";
				}
				m_FieldFlag[6]=false;
			}
		 if (m_RESERVE1 != null)
			{
			   if (m_RESERVE1.Length > 0)
				{
					SqlStr += " \"RESERVE1\",";
					Values += ":pRESERVE1 ,";
					CommandTemp.Parameters.Add("pRESERVE1", OracleType.VarChar,100).Value= m_RESERVE1;
				}
				else
				{
					SqlStr += "\"RESERVE1\" ,";
					Values += " null ,";
				}
				m_FieldFlag[7]=false;
			}
		 if (m_RESERVE2 != null)
			{
			   if (m_RESERVE2.Length > 0)
				{
					SqlStr += " \"RESERVE2\",";
					Values += ":pRESERVE2 ,";
					CommandTemp.Parameters.Add("pRESERVE2", OracleType.VarChar,100).Value= m_RESERVE2;
				}
				else
				{
					SqlStr += "\"RESERVE2\" ,";
					Values += " null ,";
				}
				m_FieldFlag[8]=false;
			}
			// Same trimming as InsertSql. Because ID0 is always present by this point, the column
			// list always contains a comma here.
			if (SqlStr.IndexOf(",", 0) == -1) return 0;
			SqlStr = SqlStr.Substring(0, SqlStr.Length - 1) + ")";
			SqlStr += Values.Substring(0, Values.Length - 1) + ")";
			CommandTemp.CommandText =SqlStr;
			// Returns the provider's affected-row count. Save compares it with 1.
			return BaseDataHelper.ExecuteNonQueryOfOra(CommandTemp, ConnectionString, OraTra);
		}
		finally
	    {
			if (CommandTemp != null)
				CommandTemp.Dispose();
	    }
		}
		
		/// <summary>
		/// Builds a set list from the fields that are both non-null and flagged, then limits it to
		/// the row with the current m_ID0. A null field is never written, so a column can only be
		/// set to SQL null through an empty string in one of the optional columns.
		/// </summary>
		int UpdateOfOra(string ConnectionString, OracleTransaction OraTra)
		{
			string SqlStr = "update "+ConfigInfo.ORACLE_DBOWNER+".SYSTABLERELASTION Set";
			OracleCommand CommandTemp = new OracleCommand();
		try
		{
		   // ID0 is included only when its flag is set. The indexers write m_ID0 without raising
		   // that flag.
		   if ((m_ID0 != null) &&  m_FieldFlag[0])
			{
			   if (m_ID0.Length > 0)
				{
                	SqlStr += " \"ID0\" = :pID0,";
					CommandTemp.Parameters.Add("pID0", OracleType.Number).Value= m_ID0;
				}
				else
				{
					SqlStr += "\"ID0\" = null,";
				}
				m_FieldFlag[0]=false;
			}
		   if ((m_TABLENAME_DB != null) &&  m_FieldFlag[1])
			{
			   if (m_TABLENAME_DB.Length > 0)
				{
                	SqlStr += " \"TABLENAME\" = :pTABLENAME_DB,";
					CommandTemp.Parameters.Add("pTABLENAME_DB", OracleType.VarChar,128).Value= m_TABLENAME_DB;
				}
				else
				{
					SqlStr += "\"TABLENAME\" = null,";
				}
				m_FieldFlag[1]=false;
			}
		   if ((m_INDEXFIELD != null) &&  m_FieldFlag[2])
			{
			   if (m_INDEXFIELD.Length > 0)
				{
                	SqlStr += " \"INDEXFIELD\" = :pINDEXFIELD,";
					CommandTemp.Parameters.Add("pINDEXFIELD", OracleType.VarChar,128).Value= m_INDEXFIELD;
				}
				else
				{
					SqlStr += "\"INDEXFIELD\" = null,";
				}
				m_FieldFlag[2]=false;
			}
		   if ((m_PARENTTBLNAME != null) &&  m_FieldFlag[3])
			{
			   if (m_PARENTTBLNAME.Length > 0)
				{
                	SqlStr += " \"PARENTTBLNAME\" = :pPARENTTBLNAME,";
					CommandTemp.Parameters.Add("pPARENTTBLNAME", OracleType.VarChar,128).Value= m_PARENTTBLNAME;
				}
				else
				{
					SqlStr += "\"PARENTTBLNAME\" = null,";
				}
				m_FieldFlag[3]=false;
			}
		   if ((m_PRTTBLINDEXNAME != null) &&  m_FieldFlag[4])
			{
			   if (m_PRTTBLINDEXNAME.Length > 0)
				{
                	SqlStr += " \"PRTTBLINDEXNAME\" = :pPRTTBLINDEXNAME,";
					CommandTemp.Parameters.Add("pPRTTBLINDEXNAME", OracleType.VarChar,128).Value= m_PRTTBLINDEXNAME;
				}
				else
				{
					SqlStr += "\"PRTTBLINDEXNAME\" = null,";
				}
				m_FieldFlag[4]=false;
			}
		   if ((m_PRTTBLFILTER != null) &&  m_FieldFlag[5])
			{
			   if (m_PRTTBLFILTER.Length > 0)
				{
                	SqlStr += " \"PRTTBLFILTER\" = :pPRTTBLFILTER,";
					CommandTemp.Parameters.Add("pPRTTBLFILTER", OracleType.VarChar,128).Value= m_PRTTBLFILTER;
				}
				else
				{
					SqlStr += "\"PRTTBLFILTER\" = null,";
				}
				m_FieldFlag[5]=false;
			}
		   if ((m_PRTTBLFLTVALUE != null) &&  m_FieldFlag[6])
			{
			   if (m_PRTTBLFLTVALUE.Length > 0)
				{
                	SqlStr += " \"PRTTBLFLTVALUE\" = :pPRTTBLFLTVALUE,";
					CommandTemp.Parameters.Add("pPRTTBLFLTVALUE", OracleType.VarChar,128).Value= m_PRTTBLFLTVALUE;
				}
				else
				{
					SqlStr += "\"PRTTBLFLTVALUE\" = null,";
				}
				m_FieldFlag[6]=false;
			}
		   if ((m_RESERVE1 != null) &&  m_FieldFlag[7])
			{
			   if (m_RESERVE1.Length > 0)
				{
                	SqlStr += " \"RESERVE1\" = :pRESERVE1,";
					CommandTemp.Parameters.Add("pRESERVE1", OracleType.VarChar,100).Value= m_RESERVE1;
				}
				else
				{
					SqlStr += "\"RESERVE1\" = null,";
				}
				m_FieldFlag[7]=false;
			}
		   if ((m_RESERVE2 != null) &&  m_FieldFlag[8])
			{
			   if (m_RESERVE2.Length > 0)
				{
                	SqlStr += " \"RESERVE2\" = :pRESERVE2,";
					CommandTemp.Parameters.Add("pRESERVE2", OracleType.VarChar,100).Value= m_RESERVE2;
				}
				else
				{
					SqlStr += "\"RESERVE2\" = null,";
				}
				m_FieldFlag[8]=false;
			}
			// When nothing is flagged, the text "update ... Set" has no comma, so no statement
			// runs and 0 is returned, which Save turns into false.
			if (SqlStr.IndexOf(",", 0) == -1) return 0;
			SqlStr = SqlStr.Substring(0, SqlStr.Length - 1);
			// The where clause binds the current m_ID0 separately from any pID0 value in the set
			// list.
			SqlStr +=" where \"ID0\" = :pPKID0";
			CommandTemp.Parameters.AddWithValue(":pPKID0",m_ID0);
			CommandTemp.CommandText = SqlStr;
			return BaseDataHelper.ExecuteNonQueryOfOra(CommandTemp, ConnectionString, OraTra);
		}
		finally
	    {
		  if (CommandTemp != null)
		  {
			CommandTemp.Dispose();
		   }
	    }
		
		}
		int UpdateOfSql(string ConnectionString, SqlTransaction SqlTra)
		{
			string SqlStr = "update "+ TblName + " Set";
			SqlCommand CommandTemp = new SqlCommand();
		try
		{
		   if ((m_ID0 != null) &&  m_FieldFlag[0])
			{
			   if (m_ID0.Length > 0)
				{
                	SqlStr += "  [ID0] = @ID0,";
					CommandTemp.Parameters.Add("@ID0", SqlDbType.Int).Value= m_ID0;
				}
				else
				{
					SqlStr += "[ID0] = null,";
				}
				m_FieldFlag[0]=false;
			}
		   if ((m_TABLENAME_DB != null) &&  m_FieldFlag[1])
			{
			   if (m_TABLENAME_DB.Length > 0)
				{
                	SqlStr += "  [TABLENAME] = @TABLENAME_DB,";
					CommandTemp.Parameters.Add("@TABLENAME_DB", SqlDbType.VarChar,128).Value= m_TABLENAME_DB;
				}
				else
				{
					SqlStr += "[TABLENAME] = null,";
				}
				m_FieldFlag[1]=false;
			}
		   if ((m_INDEXFIELD != null) &&  m_FieldFlag[2])
			{
			   if (m_INDEXFIELD.Length > 0)
				{
                	SqlStr += "  [INDEXFIELD] = @INDEXFIELD,";
					CommandTemp.Parameters.Add("@INDEXFIELD", SqlDbType.VarChar,128).Value= m_INDEXFIELD;
				}
				else
				{
					SqlStr += "[INDEXFIELD] = null,";
				}
				m_FieldFlag[2]=false;
			}
		   if ((m_PARENTTBLNAME != null) &&  m_FieldFlag[3])
			{
			   if (m_PARENTTBLNAME.Length > 0)
				{
                	SqlStr += "  [PARENTTBLNAME] = @PARENTTBLNAME,";
					CommandTemp.Parameters.Add("@PARENTTBLNAME", SqlDbType.VarChar,128).Value= m_PARENTTBLNAME;
				}
				else
				{
					SqlStr += "[PARENTTBLNAME] = null,";
				}
				m_FieldFlag[3]=false;
			}
		   if ((m_PRTTBLINDEXNAME != null) &&  m_FieldFlag[4])
			{
			   if (m_PRTTBLINDEXNAME.Length > 0)
				{
                	SqlStr += "  [PRTTBLINDEXNAME] = @PRTTBLINDEXNAME,";
					CommandTemp.Parameters.Add("@PRTTBLINDEXNAME", SqlDbType.VarChar,128).Value= m_PRTTBLINDEXNAME;
				}
				else
				{
					SqlStr += "[PRTTBLINDEXNAME] = null,";
				}
				m_FieldFlag[4]=false;
			}
		   if ((m_PRTTBLFILTER != null) &&  m_FieldFlag[5])
			{
			   if (m_PRTTBLFILTER.Length > 0)
				{
                	SqlStr += "  [PRTTBLFILTER] = @PRTTBLFILTER,";
					CommandTemp.Parameters.Add("@PRTTBLFILTER", SqlDbType.VarChar,128).Value= m_PRTTBLFILTER;
				}
				else
				{
					SqlStr += "[PRTTBLFILTER] = null,";
				}
				m_FieldFlag[5]=false;
			}
		   if ((m_PRTTBLFLTVALUE != null) &&  m_FieldFlag[6])
			{
			   if (m_PRTTBLFLTVALUE.Length > 0)
				{
                	SqlStr += "  [PRTTBLFLTVALUE] = @PRTTBLFLTVALUE,";
					CommandTemp.Parameters.Add("@PRTTBLFLTVALUE", SqlDbType.VarChar,128).Value= m_PRTTBLFLTVALUE;
				}
				else
				{
					SqlStr += "[PRTTBLFLTVALUE] = null,";
				}
				m_FieldFlag[6]=false;
			}
		   if ((m_RESERVE1 != null) &&  m_FieldFlag[7])
			{
			   if (m_RESERVE1.Length > 0)
				{
                	SqlStr += "  [RESERVE1] = @RESERVE1,";
					CommandTemp.Parameters.Add("@RESERVE1", SqlDbType.VarChar,100).Value= m_RESERVE1;
				}
				else
				{
					SqlStr += "[RESERVE1] = null,";
				}
				m_FieldFlag[7]=false;
			}
		   if ((m_RESERVE2 != null) &&  m_FieldFlag[8])
			{
			   if (m_RESERVE2.Length > 0)
				{
                	SqlStr += "  [RESERVE2] = @RESERVE2,";
					CommandTemp.Parameters.Add("@RESERVE2", SqlDbType.VarChar,100).Value= m_RESERVE2;
				}
				else
				{
					SqlStr += "[RESERVE2] = null,";
				}
				m_FieldFlag[8]=false;
			}
			// An update with no flagged, non-null column is skipped and counts as 0 rows.
			if (SqlStr.IndexOf(",", 0) == -1) return 0;
			SqlStr = SqlStr.Substring(0, SqlStr.Length - 1);
			// The key comes from m_ID0 as it is now. After a successful Save that inserted and
			// then changed fields, this is the key the insert used or fetched.
			SqlStr +=" where [ID0] = @pK_ID0";
			CommandTemp.Parameters.AddWithValue("@pK_ID0",m_ID0);
			CommandTemp.CommandText = SqlStr;
			return BaseDataHelper.ExecuteNonQueryOfSql(CommandTemp, ConnectionString, SqlTra);
		}
		finally
	    {
		  if (CommandTemp != null)
		  {
			CommandTemp.Dispose();
		   }
	    }
		
		}
		#endregion
		/// <summary>
		/// Query builder for this table. Each setter stores the value and appends a condition
		/// fragment from BaseTblStruHelper.GetQuerySqlOfStringField to the inherited m_Sql. Setting
		/// two properties therefore adds two fragments, and setting the same property twice adds it
		/// twice, because no setter removes an earlier fragment.
		/// </summary>
		public class TblStru : WebBaseTable.TblStru
		{
                public TblStru()
                {
                }
                /// <summary>
                /// dbType goes to the base, and each setter later passes the inherited
                /// m_DataServerType to GetQuerySqlOfStringField.
                /// </summary>
                public TblStru(DataServerType dbType):base(dbType)
                {
                }
				private string m_ID0;
				[TblFieldStru("REALNAME=ID0,CodeName=ID0,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=编号(主键)")]
				public string ID0
				{
				    get { return m_ID0; }
					// ID0 is built as a string-field condition even though the column is declared
					// INT in its attribute.
					set { m_ID0=value;m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType , "ID0", value);}
				}

				private string m_TABLENAME_DB;
				[TblFieldStru("REALNAME=TABLENAME,CodeName=TABLENAME_DB,AdoCode=129,CodeType=STRING,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=128,DefauleValue=,Remark=表名(非空)")]
				public string TABLENAME_DB
				{
				    get { return m_TABLENAME_DB; }
					// The fragment names the database column TABLENAME, not the property name
					// TABLENAME_DB.
					set { m_TABLENAME_DB=value;m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType , "TABLENAME", value);}
				}

				private string m_INDEXFIELD;
				[TblFieldStru("REALNAME=INDEXFIELD,CodeName=INDEXFIELD,AdoCode=129,CodeType=STRING,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=128,DefauleValue=,Remark=索引字段(非空)")]
				public string INDEXFIELD
				{
				    get { return m_INDEXFIELD; }
					set { m_INDEXFIELD=value;m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType , "INDEXFIELD", value);}
				}

				private string m_PARENTTBLNAME;
				[TblFieldStru("REALNAME=PARENTTBLNAME,CodeName=PARENTTBLNAME,AdoCode=129,CodeType=STRING,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=128,DefauleValue=,Remark=父表表名(非空)")]
				public string PARENTTBLNAME
				{
				    get { return m_PARENTTBLNAME; }
					set { m_PARENTTBLNAME=value;m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType , "PARENTTBLNAME", value);}
				}

				private string m_PRTTBLINDEXNAME;
				[TblFieldStru("REALNAME=PRTTBLINDEXNAME,CodeName=PRTTBLINDEXNAME,AdoCode=129,CodeType=STRING,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=128,DefauleValue=,Remark=父表索引字段(非空)")]
				public string PRTTBLINDEXNAME
				{
				    get { return m_PRTTBLINDEXNAME; }
					set { m_PRTTBLINDEXNAME=value;m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType , "PRTTBLINDEXNAME", value);}
				}

				private string m_PRTTBLFILTER;
				[TblFieldStru("REALNAME=PRTTBLFILTER,CodeName=PRTTBLFILTER,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=128,DefauleValue=,Remark=父表过滤字段")]
				public string PRTTBLFILTER
				{
				    get { return m_PRTTBLFILTER; }
					set { m_PRTTBLFILTER=value;m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType , "PRTTBLFILTER", value);}
				}

				private string m_PRTTBLFLTVALUE;
				[TblFieldStru("REALNAME=PRTTBLFLTVALUE,CodeName=PRTTBLFLTVALUE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=128,DefauleValue=,Remark=父表过滤字段值")]
				public string PRTTBLFLTVALUE
				{
				    get { return m_PRTTBLFLTVALUE; }
					set { m_PRTTBLFLTVALUE=value;m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType , "PRTTBLFLTVALUE", value);}
				}

				private string m_RESERVE1;
				[TblFieldStru("REALNAME=RESERVE1,CodeName=RESERVE1,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=备用1")]
				public string RESERVE1
				{
				    get { return m_RESERVE1; }
					set { m_RESERVE1=value;m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType , "RESERVE1", value);}
				}

				private string m_RESERVE2;
				[TblFieldStru("REALNAME=RESERVE2,CodeName=RESERVE2,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=备用2")]
				public string RESERVE2
				{
				    get { return m_RESERVE2; }
					set { m_RESERVE2=value;m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType , "RESERVE2", value);}
				}

		}

	}
}
