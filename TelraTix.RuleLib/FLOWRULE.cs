/*
 * Maps rows of the FLOWRULE table to FLOWRULE objects and writes them back; the table has seven
 * columns: a key, a name, an expression text, a description, a parameter list, a one-character
 * compile flag and a binary assembly. Static query methods pick SQL Server or Oracle from
 * ConfigInfo.DATASERVER_TYPE. They add the WHERE text and parameters carried by a nested TblStru
 * filter, and FillArrayList turns the rows they read into objects. Property setters record changed
 * columns in m_FieldFlag. Save inserts or updates depending on the inherited isNewRecord state,
 * and the update builders write only flagged columns and then clear those flags. Keys for new rows
 * come from an identity column, an Oracle sequence or a next-integer lookup.
 */
using System;
using TelraTix.WebSysModule;
using TelraTix.DBBase;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
namespace TelraTix.RuleLib
{
    /// <summary>
    /// Each instance holds one row. The seven m_ fields share index order 0 to 6 with m_FieldFlag,
    /// the int indexer, iniAllDBField and the column lists, so a column change has to be made in
    /// all of them together.
    /// </summary>
    public class FLOWRULE : WebBaseTable, ITableControl
    {
        #region  字段

        /// <summary>
        /// Bare table name used in the SQL Server statements, key generation and deletes. TableName
        /// passes it through TblStruHelper.GetTableName instead of returning it directly.
        /// </summary>
        protected const string TblName = "FLOWRULE";
        /// <summary>
        /// Column list in SQL Server bracket quoting, in the same order as the field indexes. The
        /// query methods below spell the same list out again inline, so both must change together.
        /// </summary>
        public const string AllFieldNamesOfSql = "[规则ID],[规则名称],[规则表达式],[描述信息],[参数列表],[ISCOMPILE],[ASSEMBLY]";
        /// <summary>
        /// The same seven columns with Oracle double-quoted identifiers, in the same order.
        /// </summary>
        public const string AllFieldNamesOfOra = "\"规则ID\",\"规则名称\",\"规则表达式\",\"描述信息\",\"参数列表\",\"ISCOMPILE\",\"ASSEMBLY\"";

        private string m_GuiZeID;
        private string m_GuiZeMingCheng;
        private string m_GuiZeBiaoDaShi;
        private string m_MiaoShuXinXi;
        private string m_CanShuLieBiao;
        private string m_ISCOMPILE;
        /// <summary>
        /// Raw bytes, left null when the ASSEMBLY column is DBNull in FillArrayList or when nothing
        /// was assigned.
        /// </summary>
        private byte[] m_ASSEMBLY;
        /// <summary>
        /// One dirty flag per column, indexed like the int indexer. Setters raise a flag only when
        /// the value differs, and insert and update builders lower each flag they handle. Flag 0 is
        /// set true nowhere in this class, so updates never include the key column.
        /// </summary>
        private bool[] m_FieldFlag = new bool[7];

        #endregion

        #region  构造函数和析构函数

        /// <summary>
        /// 无参数构造函数
        /// </summary>
        protected FLOWRULE()
        {
            // Used by FillArrayList to build row objects; no connection is stored, and Save and
            // Delete take the connection or transaction as arguments.
            iniAllDBField();
        }

        /// <summary>
        /// 仅有数据库连接字符串的构造函数
        /// </summary>
        public FLOWRULE(string ConnectionString)
            : base(true, ConnectionString)
        {
            // Column names must be in place before the indexers or AllDBField are used, so every
            // constructor calls iniAllDBField.
            iniAllDBField();
        }

        /// <summary>
        /// 仅有数据库连接字符串的服务器类型
        /// </summary>
        public FLOWRULE(string connectionString, DataServerType DbType)
            : base(true, connectionString, DbType)
        {
            // The instance Delete overloads read m_DataServerType; FillArrayList assigns that
            // field directly on the objects it creates.
            iniAllDBField();
        }

        #endregion

        #region  属性

        /// <summary>
        /// 表名
        /// </summary>
        public static string TableName
        {
            get
            {
                // Resolved through TblStruHelper on every read, not cached in this class.
                return TblStruHelper.GetTableName(TblName);
            }
        }

        /// <summary>
        /// 表定义包含的字段个数（数据库中的字段）
        /// </summary>
        public int DbFieldCount
        {
            get
            {
                // Fixed count that bounds the int indexer and sizes m_AllDBField, so it must equal
                // the number of value fields and flags.
                return 7;
            }
        }

        /// <summary>
        /// 数据库表中包含的字段
        /// </summary>
        public string[] AllDBField
        {
            get
            {
                // Returns the array itself, so a caller writing into it changes the names this
                // object reports afterwards.
                return m_AllDBField;
            }
        }

        /// <summary>
        /// 定义索引器（按字段的名称索引）
        /// </summary>
        public object this[string index]
        {
            get
            {
                // Names are matched with string.Compare, which is case-sensitive and
                // culture-aware. An unknown name returns null without throwing, exactly as a known
                // column whose value is null does.
                if (index == null || index.Length == 0) throw new ArgumentNullException("index");
                //============
                if (string.Compare(index, "规则ID") == 0) return m_GuiZeID;
                else if (string.Compare(index, "规则名称") == 0) return m_GuiZeMingCheng;
                else if (string.Compare(index, "规则表达式") == 0) return m_GuiZeBiaoDaShi;
                else if (string.Compare(index, "描述信息") == 0) return m_MiaoShuXinXi;
                else if (string.Compare(index, "参数列表") == 0) return m_CanShuLieBiao;
                else if (string.Compare(index, "ISCOMPILE") == 0) return m_ISCOMPILE;
                else if (string.Compare(index, "ASSEMBLY") == 0) return m_ASSEMBLY;
                return null;
            }
            set
            {
                // The key name writes m_GuiZeID directly and bypasses m_FieldFlag, while the other
                // names go through the properties so their shortening and dirty marking apply.
                // Values are stored via ToString(), so an int 5 becomes "5". A non-null value for
                // ASSEMBLY must already be a byte[], or the cast throws InvalidCastException.
                if (index == null || index.Length == 0) throw new ArgumentNullException("index");
                //============
                if (string.Compare(index, "规则ID") == 0)
                    m_GuiZeID = value == null ? null : value.ToString();
                else if (string.Compare(index, "规则名称") == 0)
                    GuiZeMingCheng = value == null ? null : value.ToString();
                else if (string.Compare(index, "规则表达式") == 0)
                    GuiZeBiaoDaShi = value == null ? null : value.ToString();
                else if (string.Compare(index, "描述信息") == 0)
                    MiaoShuXinXi = value == null ? null : value.ToString();
                else if (string.Compare(index, "参数列表") == 0)
                    CanShuLieBiao = value == null ? null : value.ToString();
                else if (string.Compare(index, "ISCOMPILE") == 0)
                    ISCOMPILE = value == null ? null : value.ToString();
                else if (string.Compare(index, "ASSEMBLY") == 0)
                    ASSEMBLY = value == null ? null : (byte[])value;
            }
        }

        /// <summary>
        /// 定义索引器（按字段的序号索引）
        /// </summary>
        public object this[int index]
        {
            get
            {
                // Positions 0 to 6 follow the column order of iniAllDBField. Anything else, such
                // as 7 or -1, throws ArgumentNullException naming index.
                if (index < 0 || index >= DbFieldCount) throw new ArgumentNullException("index");
                //============
                if (index == 0) return m_GuiZeID;
                else if (index == 1) return m_GuiZeMingCheng;
                else if (index == 2) return m_GuiZeBiaoDaShi;
                else if (index == 3) return m_MiaoShuXinXi;
                else if (index == 4) return m_CanShuLieBiao;
                else if (index == 5) return m_ISCOMPILE;
                else if (index == 6) return m_ASSEMBLY;
                return null;
            }
            set
            {
                // Same position rules as the getter. Position 0 sets the key without raising a
                // flag, as the name indexer does for 规则ID.
                if (index < 0 || index >= DbFieldCount) throw new ArgumentNullException("index");
                //===============
                if (index == 0)
                    m_GuiZeID = value == null ? null : value.ToString();
                else if (index == 1)
                    GuiZeMingCheng = value == null ? null : value.ToString();
                else if (index == 2)
                    GuiZeBiaoDaShi = value == null ? null : value.ToString();
                else if (index == 3)
                    MiaoShuXinXi = value == null ? null : value.ToString();
                else if (index == 4)
                    CanShuLieBiao = value == null ? null : value.ToString();
                else if (index == 5)
                    ISCOMPILE = value == null ? null : value.ToString();
                else if (index == 6)
                    ASSEMBLY = value == null ? null : (byte[])value;
            }
        }

        /// <summary>
        /// 规则ID,Key
        /// </summary>
        [TblFieldStruAttribute("REALNAME=规则ID,CodeName=GuiZeID,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=规则ID(主键)")]
        public string GuiZeID
        {
            // Read-only property. The key is assigned through either indexer, by Save when a new
            // row has none, or by FillArrayList.
            get
            {
                return m_GuiZeID;
            }
        }

        /// <summary>
        /// 规则名称
        /// </summary>
        [TblFieldStruAttribute("REALNAME=规则名称,CodeName=GuiZeMingCheng,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=256,DefauleValue=,Remark=规则名称")]
        public string GuiZeMingCheng
        {
            get
            {
                return m_GuiZeMingCheng;
            }
            set
            {
                // Compares before shortening, then stores the result of
                // StringAnalyse.GetAbsSubstring with the column's FieldLength of 256 and raises
                // flag 1. Assigning an equal value leaves both the value and the flag as they
                // were.
                if (m_GuiZeMingCheng != value)
                {
                    m_GuiZeMingCheng = StringAnalyse.GetAbsSubstring(value, 256);
                    m_FieldFlag[1] = true;
                }
            }
        }

        /// <summary>
        /// 规则表达式
        /// </summary>
        [TblFieldStruAttribute("REALNAME=规则表达式,CodeName=GuiZeBiaoDaShi,AdoCode=129,CodeType=TEXT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=2147483647,DefauleValue=,Remark=规则表达式")]
        public string GuiZeBiaoDaShi
        {
            get
            {
                return m_GuiZeBiaoDaShi;
            }
            set
            {
                // Stored as given with no length limit, matching the Text and Clob parameter types
                // used when saving; flag 2 marks the change.
                if (m_GuiZeBiaoDaShi != value)
                {
                    m_GuiZeBiaoDaShi = value;
                    m_FieldFlag[2] = true;
                }
            }
        }

        /// <summary>
        /// 错误信息
        /// </summary>
        [TblFieldStruAttribute("REALNAME=描述信息,CodeName=MiaoShuXinXi,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=256,DefauleValue=,Remark=错误信息")]
        public string MiaoShuXinXi
        {
            get
            {
                return m_MiaoShuXinXi;
            }
            set
            {
                // Same pattern as the name: passed through GetAbsSubstring with 256, and flag 3 is
                // raised only for a different value.
                if (m_MiaoShuXinXi != value)
                {
                    m_MiaoShuXinXi = StringAnalyse.GetAbsSubstring(value, 256);
                    m_FieldFlag[3] = true;
                }
            }
        }

        /// <summary>
        /// 参数列表
        /// </summary>
        [TblFieldStruAttribute("REALNAME=参数列表,CodeName=CanShuLieBiao,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=256,DefauleValue=,Remark=")]
        public string CanShuLieBiao
        {
            get
            {
                return m_CanShuLieBiao;
            }
            set
            {
                // Passed through GetAbsSubstring with 256; flag 4 is raised only when the value
                // differs.
                if (m_CanShuLieBiao != value)
                {
                    m_CanShuLieBiao = StringAnalyse.GetAbsSubstring(value, 256);
                    m_FieldFlag[4] = true;
                }
            }
        }

        /// <summary>
        /// 是否编译
        /// </summary>
        [TblFieldStruAttribute("REALNAME=ISCOMPILE,CodeName=ISCOMPILE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=1,DefauleValue=,Remark=是否编译")]
        public string ISCOMPILE
        {
            get
            {
                return m_ISCOMPILE;
            }
            set
            {
                // Passed through GetAbsSubstring with 1, the same width as the VarChar(1)
                // parameter used on save; flag 5 marks the change.
                if (m_ISCOMPILE != value)
                {
                    m_ISCOMPILE = StringAnalyse.GetAbsSubstring(value, 1);
                    m_FieldFlag[5] = true;
                }
            }
        }

        /// <summary>
        /// 编译的程序集
        /// </summary>
        [TblFieldStruAttribute("REALNAME=ASSEMBLY,CodeName=ASSEMBLY,AdoCode=128,CodeType=FILE,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=2147483647,DefauleValue=,Remark=编译的程序集")]
        public byte[] ASSEMBLY
        {
            get
            {
                return m_ASSEMBLY;
            }
            set
            {
                // For arrays, != compares references. A new array with identical bytes therefore
                // still raises flag 6, while editing bytes inside the current array raises
                // nothing.
                if (m_ASSEMBLY != value)
                {
                    m_ASSEMBLY = value;
                    m_FieldFlag[6] = true;
                }
            }
        }

        #endregion

        #region  内部函数

        /// <summary>
        /// 初始化所有数据库中的字段信息
        /// </summary>
        private void iniAllDBField()
        {
            // Creates a fresh seven-slot array where index i holds the column name whose value the
            // int indexer returns at i; for example, 2 is 规则表达式.
            m_AllDBField = new string[DbFieldCount];
            m_AllDBField[0] = "规则ID";
            m_AllDBField[1] = "规则名称";
            m_AllDBField[2] = "规则表达式";
            m_AllDBField[3] = "描述信息";
            m_AllDBField[4] = "参数列表";
            m_AllDBField[5] = "ISCOMPILE";
            m_AllDBField[6] = "ASSEMBLY";
        }

        #endregion

        #region  类的转换函数

        /// <summary>
        /// 按数据表结构转换类对象函数的声明
        /// </summary>

        public static System.Collections.ArrayList GetArrayListBy(TblStru Stru, string ConnectionString)
        {
            // Only SqlServer and Oracle are handled. Any other DATASERVER_TYPE gives null rather
            // than an empty list, so callers must check for null.
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
                return GetArrayListSql(Stru, ConnectionString);
            else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                return GetArrayListOra(Stru, ConnectionString);
            return null;
        }

        /// <summary>
        /// Same dispatch for a DataSet. The global ConfigInfo setting decides the provider, not any
        /// per-object server type.
        /// </summary>
        public static DataSet GetDataSetBy(TblStru Stru, string ConnectionString)
        {
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
                return GetDataSetSql(Stru, ConnectionString);
            else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                return GetDataSetOra(Stru, ConnectionString);
            return null;
        }

        public static System.Collections.ArrayList GetArrayListBy(TblStru Stru, BaseTransaction Tra)
        {
            // A null transaction gives null at once. Otherwise Tra.Tra is cast to the provider's
            // transaction type, so a transaction from the other provider throws
            // InvalidCastException.
            if (Tra == null) return null;
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
                return GetArrayListSql(Stru, (SqlTransaction)Tra.Tra);
            else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                return GetArrayListOra(Stru, (OracleTransaction)Tra.Tra);
            return null;
        }

        public static object GetOneFieldBy(string ReturnField, TblStru Stru, BaseTransaction Tra)
        {
            // Passes a null connection string together with the cast transaction, so the scalar
            // helper receives only the transaction.
            if (Tra == null) return null;
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
                return GetOneFieldSql(ReturnField, Stru, null, (SqlTransaction)Tra.Tra);
            else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                return GetOneFieldOra(ReturnField, Stru, null, (OracleTransaction)Tra.Tra);
            return null;
        }

        public static object GetOneFieldBy(string ReturnField, TblStru Stru, string ConnectionString)
        {
            // ReturnField is pasted into the select list as given, so it must use the active
            // server's quoting, e.g. [规则名称] for SQL Server or "规则名称" for Oracle.
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
                return GetOneFieldSql(ReturnField, Stru, ConnectionString);
            else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                return GetOneFieldOra(ReturnField, Stru, ConnectionString);
            return null;
        }

        public static DataSet GetDataSetBy(TblStru Stru, BaseTransaction Tra)
        {
            // A null transaction yields null. The Oracle branch here reads without FOR UPDATE,
            // unlike the transaction overload of GetArrayListOra.
            if (Tra == null) return null;
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
                return GetDataSetSql(Stru, (SqlTransaction)Tra.Tra);
            else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                return GetDataSetOra(Stru, (OracleTransaction)Tra.Tra);
            return null;
        }

        #region  SQL_SERVER

        /// <summary>
        /// 按数据表结构转换类对象函数的实现(SQLSERVER)
        /// </summary>
        public static System.Collections.ArrayList GetArrayListSql(TblStru Stru, string ConnectionString)
        {
            // Stru supplies both halves of the filter: ParameterSQL is appended after where, and
            // Parameters carries the values it refers to. A null Stru or empty ParameterSQL
            // selects every row.
            string sqlStr = "select  [规则ID],[规则名称],[规则表达式],[描述信息],[参数列表],[ISCOMPILE],[ASSEMBLY] from FLOWRULE ";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                sqlStr += " where " + Stru.ParameterSQL;
            IDataParameter[] cmdParms = null;
            if (Stru != null) cmdParms = Stru.Parameters;
            // FillArrayList closes the reader whether reading succeeds or fails.
            return FillArrayList(BaseDataHelper.ExecuteReaderOfSql(CommandType.Text, sqlStr, ConnectionString, null, cmdParms), DataServerType.SqlServer);
        }

        public static object GetOneFieldSql(string ReturnField, TblStru Stru, string ConnectionString)
        {
            // Same where and parameter handling as the list query; only the select list changes to
            // ReturnField.
            string sqlStr = "select " + ReturnField + " from FLOWRULE ";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                sqlStr += " where " + Stru.ParameterSQL;
            IDataParameter[] cmdParms = null;
            if (Stru != null) cmdParms = Stru.Parameters;
            return BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text, sqlStr, ConnectionString, null, cmdParms);
        }

        public static DataSet GetDataSetSql(TblStru Stru, string ConnectionString)
        {
            string sqlStr = "select [规则ID],[规则名称],[规则表达式],[描述信息],[参数列表],[ISCOMPILE],[ASSEMBLY] from FLOWRULE ";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                sqlStr += " where " + Stru.ParameterSQL;
            IDataParameter[] cmdParms = null;
            if (Stru != null) cmdParms = Stru.Parameters;
            DataSet ds;
            // TblName is passed to the query helper here, while the transaction overload passes
            // null in that position.
            BaseDataHelper.ExecuteQueryOfSql(out ds, CommandType.Text, sqlStr, ConnectionString, null, TblName, cmdParms);
            return ds;
        }

        public static System.Collections.ArrayList GetArrayListSql(TblStru Stru, SqlTransaction Tra)
        {
            // WITH (UPDLOCK) takes update locks on the rows read and holds them until the
            // transaction ends. Two transactions reading the same rule this way therefore wait on
            // each other rather than both proceeding to change it.
            string sqlStr = "select [规则ID],[规则名称],[规则表达式],[描述信息],[参数列表],[ISCOMPILE],[ASSEMBLY] from FLOWRULE with (updlock) ";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                sqlStr += " where " + Stru.ParameterSQL;
            IDataParameter[] cmdParms = null;
            if (Stru != null) cmdParms = Stru.Parameters;
            return FillArrayList(BaseDataHelper.ExecuteReaderOfSql(CommandType.Text, sqlStr, null, Tra, cmdParms), DataServerType.SqlServer);
        }

        public static object GetOneFieldSql(string ReturnField, TblStru Stru, string ConnectionString, SqlTransaction SqlTra)
        {
            string sqlStr = "select " + ReturnField + " from FLOWRULE ";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                sqlStr += " where " + Stru.ParameterSQL;
            IDataParameter[] cmdParms = null;
            if (Stru != null) cmdParms = Stru.Parameters;
            // Forwards both the connection string and the transaction; GetOneFieldBy calls this
            // with a null connection string.
            return BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text, sqlStr, ConnectionString, SqlTra, cmdParms);
        }

        public static DataSet GetDataSetSql(TblStru Stru, SqlTransaction SqlTra)
        {
            string sqlStr = "select [规则ID],[规则名称],[规则表达式],[描述信息],[参数列表],[ISCOMPILE],[ASSEMBLY] from FLOWRULE ";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                sqlStr += " where " + Stru.ParameterSQL;
            IDataParameter[] cmdParms = null;
            if (Stru != null) cmdParms = Stru.Parameters;
            DataSet ds;
            // Null goes where the connection overload passes TblName.
            BaseDataHelper.ExecuteQueryOfSql(out ds, CommandType.Text, sqlStr, null, SqlTra, null, cmdParms);
            return ds;
        }

        #endregion

        #region ORACLE

        /// <summary>
        /// 按数据表结构转换类对象函数的实现(ORACLE)
        /// </summary>
        public static System.Collections.ArrayList GetArrayListOra(TblStru Stru, string ConnectionString)
        {
            // The owner from ConfigInfo.ORACLE_DBOWNER and the table are double-quoted. Quoted
            // Oracle identifiers match case exactly, so the configured owner must be written in
            // its stored case.
            string sqlStr = "select  \"规则ID\",\"规则名称\",\"规则表达式\",\"描述信息\",\"参数列表\",\"ISCOMPILE\",\"ASSEMBLY\" from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"FLOWRULE\"";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                sqlStr += " where " + Stru.ParameterSQL;
            IDataParameter[] cmdParms = null;
            if (Stru != null) cmdParms = Stru.Parameters;
            return FillArrayList(BaseDataHelper.ExecuteReaderOfOra(CommandType.Text, sqlStr, ConnectionString, null, cmdParms), DataServerType.Oracle);
        }

        /// <summary>
        /// Same owner-qualified table as the list query, with ReturnField placed verbatim in the
        /// select list.
        /// </summary>
        public static object GetOneFieldOra(string ReturnField, TblStru Stru, string ConnectionString)
        {
            string sqlStr = "select " + ReturnField + " from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"FLOWRULE\"";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                sqlStr += " where " + Stru.ParameterSQL;
            IDataParameter[] cmdParms = null;
            if (Stru != null) cmdParms = Stru.Parameters;
            return BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text, sqlStr, ConnectionString, null, cmdParms);
        }

        public static DataSet GetDataSetOra(TblStru Stru, string ConnectionString)
        {
            // Identical statement to GetArrayListOra's; only the result is a DataSet built by the
            // Oracle query helper.
            string sqlStr = "select  \"规则ID\",\"规则名称\",\"规则表达式\",\"描述信息\",\"参数列表\",\"ISCOMPILE\",\"ASSEMBLY\" from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"FLOWRULE\"";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                sqlStr += " where " + Stru.ParameterSQL;
            IDataParameter[] cmdParms = null;
            if (Stru != null) cmdParms = Stru.Parameters;
            DataSet ds;
            BaseDataHelper.ExecuteQueryOfOra(out ds, CommandType.Text, sqlStr, ConnectionString, null, TblName, cmdParms);
            return ds;
        }

        public static System.Collections.ArrayList GetArrayListOra(TblStru Stru, OracleTransaction Tra)
        {
            string sqlStr = "select \"规则ID\",\"规则名称\",\"规则表达式\",\"描述信息\",\"参数列表\",\"ISCOMPILE\",\"ASSEMBLY\" from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"FLOWRULE\"";
            // FOR UPDATE is appended only inside the where branch. A filtered read therefore locks
            // the matched rows until the transaction ends, while a read with no filter takes no
            // row locks.
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                sqlStr += " where " + Stru.ParameterSQL + "  FOR  UPDATE";
            IDataParameter[] cmdParms = null;
            if (Stru != null) cmdParms = Stru.Parameters;
            System.Collections.ArrayList rs;
            rs = FillArrayList(BaseDataHelper.ExecuteReaderOfOra(CommandType.Text, sqlStr, null, Tra, cmdParms), DataServerType.Oracle);
            return rs;
        }

        public static object GetOneFieldOra(string ReturnField, TblStru Stru, string ConnectionString, OracleTransaction OraTra)
        {
            string sqlStr = "select " + ReturnField + " from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"FLOWRULE\"";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                sqlStr += " where " + Stru.ParameterSQL;
            IDataParameter[] cmdParms = null;
            if (Stru != null) cmdParms = Stru.Parameters;
            // Same as the connection overload, but the helper also receives the Oracle
            // transaction.
            return BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text, sqlStr, ConnectionString, OraTra, cmdParms);
        }

        public static DataSet GetDataSetOra(TblStru Stru, OracleTransaction OraTra)
        {
            string sqlStr = "select  \"规则ID\",\"规则名称\",\"规则表达式\",\"描述信息\",\"参数列表\",\"ISCOMPILE\",\"ASSEMBLY\" from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"FLOWRULE\"";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                sqlStr += " where " + Stru.ParameterSQL;
            IDataParameter[] cmdParms = null;
            if (Stru != null) cmdParms = Stru.Parameters;
            DataSet ds;
            // Null is passed where the connection overload passes TblName, as in the SQL Server
            // transaction overload.
            BaseDataHelper.ExecuteQueryOfOra(out ds, CommandType.Text, sqlStr, null, OraTra, null, cmdParms);
            return ds;
        }

        #endregion

        /// <summary>
        /// 将读取器中读出的数据填入列表中
        /// </summary>
        private static System.Collections.ArrayList FillArrayList(IDataReader Reader, DataServerType dbType)
        {
            // The list starts empty, so a query with no matching rows returns an empty list, not
            // null.
            System.Collections.ArrayList rs = new System.Collections.ArrayList();
            try
            {
                while (Reader.Read())
                {
                    // Objects come from the protected constructor and their fields are written
                    // directly, bypassing the setters. m_FieldFlag stays all false, so a later
                    // update writes only what the caller changes afterwards.
                    FLOWRULE rc = new FLOWRULE();
                    rc.m_DataServerType = dbType;
                    // ToString on DBNull gives "", so a NULL column arrives as "" rather than
                    // null. The builders turn "" into a SQL NULL, so such a value is written back
                    // as NULL if it is saved. An int key such as 12 becomes "12".
                    rc.m_GuiZeID = Reader["规则ID"].ToString();
                    rc.m_GuiZeMingCheng = Reader["规则名称"].ToString();
                    rc.m_GuiZeBiaoDaShi = Reader["规则表达式"].ToString();
                    rc.m_MiaoShuXinXi = Reader["描述信息"].ToString();
                    rc.m_CanShuLieBiao = Reader["参数列表"].ToString();
                    rc.m_ISCOMPILE = Reader["ISCOMPILE"].ToString();
                    // ASSEMBLY is the only column checked for DBNull, because casting DBNull to
                    // byte[] throws InvalidCastException; a NULL leaves m_ASSEMBLY null.
                    if (Reader["ASSEMBLY"] != DBNull.Value) rc.m_ASSEMBLY = (byte[])Reader["ASSEMBLY"];
                    rs.Add(rc);
                }
            }
            catch
            {
                // Rethrows the original exception unchanged, and the finally block still runs.
                throw;
            }
            finally
            {
                // Runs on success and on failure, so the reader is closed before the method
                // returns or the exception leaves it.
                Reader.Close();
            }
            return rs;
        }

        #endregion

        #region 增加，修改 数据库数据

        /// <summary>
        /// 添加数据库 或 修改数据库信息
        /// </summary>
        public bool Save(string ConnectionString)
        {
            // Saves without a transaction; the connection string goes to every helper.
            return Save(ConnectionString, null);
        }

        /// <summary>
        /// 添加数据库 或 修改数据库信息
        /// </summary>
        public bool Save(WebTransaction Tra)
        {
            // Passes only the transaction. The WebTransaction is later cast to BaseTransaction to
            // reach the provider transaction.
            return Save(null, Tra);
        }

        /// <summary>
        /// 添加数据库 或 修改数据库信息
        /// </summary>
        public bool Save(string ConnectionString, WebTransaction Tra)
        {
            // Stays 0 for a server type other than SqlServer or Oracle, so Save then returns false
            // without touching the database.
            int iRowEffect = 0;
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
            {
                // isNewRecord, from the base class, chooses an insert over an update.
                if (isNewRecord == true)
                {
                    if (m_GuiZeID == null)
                    {
                        // A key is fetched only when none was set and 规则ID is not an
                        // auto-increment column. For an identity column, m_GuiZeID stays null and
                        // InsertSql reads the generated value back.
                        if (BaseDataHelper.IsAotuAddColumSql(TblName, "规则ID", ConnectionString, Tra) == false)
                        {
                            // Next integer key for the column from WebDataHelper, stored as a
                            // string; 42 becomes "42".
                            m_GuiZeID = WebDataHelper.GetIntKeyNextValueSql(TblName, "规则ID", ConnectionString, Tra).ToString();
                        }
                    }
                    // The WebTransaction is cast through BaseTransaction and its Tra to
                    // SqlTransaction; a transaction from the other provider throws
                    // InvalidCastException.
                    if (Tra == null) iRowEffect = InsertSql(ConnectionString, null);
                    else iRowEffect = InsertSql(ConnectionString, (SqlTransaction)((BaseTransaction)Tra).Tra);
                }
                else
                {
                    if (Tra == null) iRowEffect = UpdateOfSql(ConnectionString, null);
                    else iRowEffect = UpdateOfSql(ConnectionString, (SqlTransaction)((BaseTransaction)Tra).Tra);
                }
            }
            else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
            {
                if (isNewRecord == true)
                {
                    if (m_GuiZeID == null)
                    {
                        // The key comes from the table's sequence when one exists, and from the
                        // next-integer lookup otherwise. InsertOfOra returns 0 without a key, so
                        // this step must come before it.
                        if (BaseDataHelper.IsHaveSequenceOra(TblName, ConnectionString, Tra) == true)
                        {
                            m_GuiZeID = BaseDataHelper.GetSEQColumNextValueOra(TblName, ConnectionString, Tra).ToString();
                        }
                        else
                        {
                            if (m_GuiZeID == null)
                                m_GuiZeID = WebDataHelper.GetIntKeyNextValueOra(TblName, "规则ID", ConnectionString, Tra).ToString();
                        }
                    }
                    if (Tra == null) iRowEffect = InsertOfOra(ConnectionString, null);
                    else iRowEffect = InsertOfOra(ConnectionString, (OracleTransaction)((BaseTransaction)Tra).Tra);
                }
                else
                {
                    if (Tra == null) iRowEffect = UpdateOfOra(ConnectionString, null);
                    else iRowEffect = UpdateOfOra(ConnectionString, (OracleTransaction)((BaseTransaction)Tra).Tra);
                }
            }
            // Cleared after every branch, including a zero-row result, so the next Save on this
            // object issues an update.
            m_isNewRecord = false;
            // True only when exactly one row changed. An update with no dirty columns returns 0,
            // so Save reports false.
            return (iRowEffect == 1);
        }

        #endregion

        #region 删除数据库数据

        /// <summary>
        /// 删除数据库中的记录（以当前对象中键值）
        /// </summary>
        public bool Delete(string ConnectionString)
        {
            // Uses this object's m_GuiZeID and m_DataServerType. A null or empty connection string
            // throws ArgumentNullException, and a null key makes m_GuiZeID.ToString() throw
            // NullReferenceException before any delete.
            if (ConnectionString != null && ConnectionString.Length > 0)
                return WebDataHelper.DeleteBase(m_DataServerType, ConnectionString, TblName, "规则ID", m_GuiZeID.ToString(), null);
            else
            {
                throw new ArgumentNullException("ConnectionString");
            }
        }

        /// <summary>
        /// 删除数据库中的记录（以当前对象中键值）
        /// </summary>
        public bool Delete(BaseTransaction Tra)
        {
            // A null transaction is rejected up front; the connection string passed on is null, so
            // only the transaction is used.
            if (Tra == null) throw new ArgumentNullException("Tra");
            return WebDataHelper.DeleteBase(m_DataServerType, null, TblName, "规则ID", m_GuiZeID.ToString(), Tra);
        }

        /// <summary>
        /// 删除数据库中的记录（以当前对象中键值）
        /// </summary>
        public bool Delete(string ConnectionString, BaseTransaction Tra)
        {
            // No argument checks here; the key and both connection arguments go to DeleteBase
            // exactly as given.
            return WebDataHelper.DeleteBase(m_DataServerType, ConnectionString, TblName, "规则ID", GuiZeID, Tra);
        }

        /// <summary>
        /// 删除数据库中的记录（以键值为主条件）
        /// </summary>
        public static bool Delete(string GuiZeIDValue, string ConnectionString, BaseTransaction Tra)
        {
            // The static overloads delete by a key value supplied by the caller and call the
            // DeleteBase overload that takes no server type.
            return WebDataHelper.DeleteBase(ConnectionString, TblName, "规则ID", GuiZeIDValue, Tra);
        }

        /// <summary>
        /// 删除数据库中的记录（以键值为主条件）
        /// </summary>
        public static bool Delete(string GuiZeIDValue, string ConnectionString)
        {
            return WebDataHelper.DeleteBase(ConnectionString, TblName, "规则ID", GuiZeIDValue, null);
        }

        #endregion

        #region 定义SQL命令,并执行SQLSERVER数据操作

        /// <summary>
        /// 插入记录(SQLSERVER)
        /// </summary>
        private int InsertSql(string ConnectionString, SqlTransaction SqlTra)
        {
            // Builds the column list and the VALUES list side by side. Each non-null field adds
            // its column, with a non-empty value bound as a parameter and an empty one written as
            // the literal null. A null field is left out entirely, so that column gets its
            // database default or NULL.
            string sqlStr = "insert into FLOWRULE (";
            string valueStr = "Values(";
            using (SqlCommand cmd = new SqlCommand())
            {
                if (m_GuiZeID != null)
                {
                    if (m_GuiZeID.Length > 0)
                    {
                        sqlStr += " [规则ID],";
                        valueStr += "@GuiZeID ,";
                        // The key is a string bound to an Int parameter, so it has to convert to
                        // an integer when the command runs.
                        cmd.Parameters.Add("@GuiZeID", SqlDbType.Int).Value = m_GuiZeID;
                    }
                    else
                    {
                        sqlStr += "[规则ID] ,";
                        valueStr += "null ,";
                    }
                    // Each handled field clears its dirty flag while the statement is being built,
                    // before the command runs.
                    m_FieldFlag[0] = false;
                }
                if (m_GuiZeMingCheng != null)
                {
                    if (m_GuiZeMingCheng.Length > 0)
                    {
                        sqlStr += " [规则名称],";
                        valueStr += "@GuiZeMingCheng ,";
                        cmd.Parameters.Add("@GuiZeMingCheng", SqlDbType.VarChar, 256).Value = m_GuiZeMingCheng;
                    }
                    else
                    {
                        sqlStr += "[规则名称] ,";
                        valueStr += "null ,";
                    }
                    m_FieldFlag[1] = false;
                }
                if (m_GuiZeBiaoDaShi != null)
                {
                    if (m_GuiZeBiaoDaShi.Length > 0)
                    {
                        sqlStr += " [规则表达式],";
                        valueStr += "@GuiZeBiaoDaShi ,";
                        cmd.Parameters.Add("@GuiZeBiaoDaShi", SqlDbType.Text).Value = m_GuiZeBiaoDaShi;
                    }
                    else
                    {
                        sqlStr += "[规则表达式] ,";
                        valueStr += "null ,";
                    }
                    m_FieldFlag[2] = false;
                }
                if (m_MiaoShuXinXi != null)
                {
                    if (m_MiaoShuXinXi.Length > 0)
                    {
                        sqlStr += " [描述信息],";
                        valueStr += "@MiaoShuXinXi ,";
                        cmd.Parameters.Add("@MiaoShuXinXi", SqlDbType.VarChar, 256).Value = m_MiaoShuXinXi;
                    }
                    else
                    {
                        sqlStr += "[描述信息] ,";
                        valueStr += "null ,";
                    }
                    m_FieldFlag[3] = false;
                }
                if (m_CanShuLieBiao != null)
                {
                    if (m_CanShuLieBiao.Length > 0)
                    {
                        sqlStr += " [参数列表],";
                        valueStr += "@CanShuLieBiao ,";
                        cmd.Parameters.Add("@CanShuLieBiao", SqlDbType.VarChar, 256).Value = m_CanShuLieBiao;
                    }
                    else
                    {
                        sqlStr += "[参数列表] ,";
                        valueStr += "null ,";
                    }
                    m_FieldFlag[4] = false;
                }
                if (m_ISCOMPILE != null)
                {
                    if (m_ISCOMPILE.Length > 0)
                    {
                        sqlStr += " [ISCOMPILE],";
                        valueStr += "@ISCOMPILE ,";
                        cmd.Parameters.Add("@ISCOMPILE", SqlDbType.VarChar, 1).Value = m_ISCOMPILE;
                    }
                    else
                    {
                        sqlStr += "[ISCOMPILE] ,";
                        valueStr += "null ,";
                    }
                    m_FieldFlag[5] = false;
                }
                if (m_ASSEMBLY != null)
                {
                    if (m_ASSEMBLY.Length > 0)
                    {
                        sqlStr += " [ASSEMBLY],";
                        valueStr += "@ASSEMBLY ,";
                        cmd.Parameters.Add("@ASSEMBLY", SqlDbType.Image).Value = m_ASSEMBLY;
                    }
                    else
                    {
                        sqlStr += "[ASSEMBLY] ,";
                        valueStr += "null ,";
                    }
                    m_FieldFlag[6] = false;
                }
                // No comma means no column was added, for example when every field is null; the
                // method then returns 0 without calling the database.
                if (sqlStr.IndexOf(",", 0) == -1) return 0;
                // Both strings end in a comma, and dropping the last character closes the lists.
                // With key "5" and name "A" the text becomes insert into FLOWRULE ( [规则ID],
                // [规则名称])Values(@GuiZeID ,@GuiZeMingCheng ).
                sqlStr = sqlStr.Substring(0, sqlStr.Length - 1) + ")";
                sqlStr += valueStr.Substring(0, valueStr.Length - 1) + ")";
                cmd.CommandText = sqlStr;
                int iRowEffect = 0;
                // With a key, the insert simply runs. With a null key (the identity case from
                // Save), GetAotuAddColValue runs the command, reports the row count through its
                // out argument, and returns the value stored as the new m_GuiZeID.
                if (m_GuiZeID != null)
                    iRowEffect = BaseDataHelper.ExecuteNonQueryOfSql(cmd, ConnectionString, SqlTra);
                else
                    m_GuiZeID = BaseDataHelper.GetAotuAddColValue(out iRowEffect, ConnectionString, SqlTra, cmd);
                return iRowEffect;
            }
        }

        /// <summary>
        /// 插入记录(ORACLE)
        /// </summary>
        private int InsertOfOra(string ConnectionString, OracleTransaction OraTra)
        {
            // Oracle inserts need a key already assigned. Save supplies one from the sequence or
            // the next-integer lookup; without it the method returns 0.
            if (m_GuiZeID == null || m_GuiZeID.Length == 0) return 0;
            // Owner and table are unquoted here, while the column names are double-quoted.
            string sqlStr = "insert into " + ConfigInfo.ORACLE_DBOWNER + ".FLOWRULE (";
            string valueStr = "Values(";
            using (OracleCommand cmd = new OracleCommand())
            {
                if (m_GuiZeID != null)
                {
                    if (m_GuiZeID.Length > 0)
                    {
                        sqlStr += " \"规则ID\",";
                        valueStr += ":pGuiZeID ,";
                        // The SQL text uses a colon prefix and the parameter name has none. The
                        // expression and the assembly bind as Clob and Blob further down.
                        cmd.Parameters.Add("pGuiZeID", OracleType.Number).Value = m_GuiZeID;
                    }
                    else
                    {
                        sqlStr += "\"规则ID\" ,";
                        valueStr += " null ,";
                    }
                    m_FieldFlag[0] = false;
                }
                if (m_GuiZeMingCheng != null)
                {
                    if (m_GuiZeMingCheng.Length > 0)
                    {
                        sqlStr += " \"规则名称\",";
                        valueStr += ":pGuiZeMingCheng ,";
                        cmd.Parameters.Add("pGuiZeMingCheng", OracleType.VarChar, 256).Value = m_GuiZeMingCheng;
                    }
                    else
                    {
                        sqlStr += "\"规则名称\" ,";
                        valueStr += " null ,";
                    }
                    m_FieldFlag[1] = false;
                }
                if (m_GuiZeBiaoDaShi != null)
                {
                    if (m_GuiZeBiaoDaShi.Length > 0)
                    {
                        sqlStr += " \"规则表达式\",";
                        valueStr += ":pGuiZeBiaoDaShi ,";
                        cmd.Parameters.Add("pGuiZeBiaoDaShi", OracleType.Clob).Value = m_GuiZeBiaoDaShi;
                    }
                    else
                    {
                        sqlStr += "\"规则表达式\" ,";
                        valueStr += " null ,";
                    }
                    m_FieldFlag[2] = false;
                }
                if (m_MiaoShuXinXi != null)
                {
                    if (m_MiaoShuXinXi.Length > 0)
                    {
                        sqlStr += " \"描述信息\",";
                        valueStr += ":pMiaoShuXinXi ,";
                        cmd.Parameters.Add("pMiaoShuXinXi", OracleType.VarChar, 256).Value = m_MiaoShuXinXi;
                    }
                    else
                    {
                        sqlStr += "\"描述信息\" ,";
                        valueStr += " null ,";
                    }
                    m_FieldFlag[3] = false;
                }
                if (m_CanShuLieBiao != null)
                {
                    if (m_CanShuLieBiao.Length > 0)
                    {
                        sqlStr += " \"参数列表\",";
                        valueStr += ":pCanShuLieBiao ,";
                        cmd.Parameters.Add("pCanShuLieBiao", OracleType.VarChar, 256).Value = m_CanShuLieBiao;
                    }
                    else
                    {
                        sqlStr += "\"参数列表\" ,";
                        valueStr += " null ,";
                    }
                    m_FieldFlag[4] = false;
                }
                if (m_ISCOMPILE != null)
                {
                    if (m_ISCOMPILE.Length > 0)
                    {
                        sqlStr += " \"ISCOMPILE\",";
                        valueStr += ":pISCOMPILE ,";
                        cmd.Parameters.Add("pISCOMPILE", OracleType.VarChar, 1).Value = m_ISCOMPILE;
                    }
                    else
                    {
                        sqlStr += "\"ISCOMPILE\" ,";
                        valueStr += " null ,";
                    }
                    m_FieldFlag[5] = false;
                }
                if (m_ASSEMBLY != null)
                {
                    if (m_ASSEMBLY.Length > 0)
                    {
                        sqlStr += " \"ASSEMBLY\",";
                        valueStr += ":pASSEMBLY ,";
                        cmd.Parameters.Add("pASSEMBLY", OracleType.Blob).Value = m_ASSEMBLY;
                    }
                    else
                    {
                        sqlStr += "\"ASSEMBLY\" ,";
                        valueStr += " null ,";
                    }
                    m_FieldFlag[6] = false;
                }
                // After the key check at the top, at least the key column has been added, so this
                // comma test passes whenever the method gets this far.
                if (sqlStr.IndexOf(",", 0) == -1) return 0;
                sqlStr = sqlStr.Substring(0, sqlStr.Length - 1) + ")";
                sqlStr += valueStr.Substring(0, valueStr.Length - 1) + ")";
                cmd.CommandText = sqlStr;
                // Returns the helper's affected-row count, which Save compares with 1.
                return BaseDataHelper.ExecuteNonQueryOfOra(cmd, ConnectionString, OraTra);
            }
        }

        /// <summary>
        /// 修改记录(ORACLE)
        /// </summary>
        private int UpdateOfOra(string ConnectionString, OracleTransaction OraTra)
        {
            // SET clauses are added only for columns that are both non-null and flagged, so a null
            // field is never written. To clear a column, the caller sets it to "", which becomes =
            // null.
            string sqlStr = "update " + ConfigInfo.ORACLE_DBOWNER + ".FLOWRULE Set";
            using (OracleCommand cmd = new OracleCommand())
            {
                // Flag 0 is set true nowhere in this class, so this branch adds no clause and the
                // key is not rewritten.
                if (m_GuiZeID != null && m_FieldFlag[0])
                {
                    if (m_GuiZeID.Length > 0)
                    {
                        sqlStr += " \"规则ID\" = :pGuiZeID,";
                        cmd.Parameters.Add("pGuiZeID", OracleType.Number).Value = m_GuiZeID;
                    }
                    else
                        sqlStr += "\"规则ID\" = null,";
                    m_FieldFlag[0] = false;
                }
                if (m_GuiZeMingCheng != null && m_FieldFlag[1])
                {
                    if (m_GuiZeMingCheng.Length > 0)
                    {
                        sqlStr += " \"规则名称\" = :pGuiZeMingCheng,";
                        cmd.Parameters.Add("pGuiZeMingCheng", OracleType.VarChar, 256).Value = m_GuiZeMingCheng;
                    }
                    else
                        sqlStr += "\"规则名称\" = null,";
                    m_FieldFlag[1] = false;
                }
                if (m_GuiZeBiaoDaShi != null && m_FieldFlag[2])
                {
                    if (m_GuiZeBiaoDaShi.Length > 0)
                    {
                        sqlStr += " \"规则表达式\" = :pGuiZeBiaoDaShi,";
                        cmd.Parameters.Add("pGuiZeBiaoDaShi", OracleType.Clob).Value = m_GuiZeBiaoDaShi;
                    }
                    else
                        sqlStr += "\"规则表达式\" = null,";
                    m_FieldFlag[2] = false;
                }
                if (m_MiaoShuXinXi != null && m_FieldFlag[3])
                {
                    if (m_MiaoShuXinXi.Length > 0)
                    {
                        sqlStr += " \"描述信息\" = :pMiaoShuXinXi,";
                        cmd.Parameters.Add("pMiaoShuXinXi", OracleType.VarChar, 256).Value = m_MiaoShuXinXi;
                    }
                    else
                        sqlStr += "\"描述信息\" = null,";
                    m_FieldFlag[3] = false;
                }
                if (m_CanShuLieBiao != null && m_FieldFlag[4])
                {
                    if (m_CanShuLieBiao.Length > 0)
                    {
                        sqlStr += " \"参数列表\" = :pCanShuLieBiao,";
                        cmd.Parameters.Add("pCanShuLieBiao", OracleType.VarChar, 256).Value = m_CanShuLieBiao;
                    }
                    else
                        sqlStr += "\"参数列表\" = null,";
                    m_FieldFlag[4] = false;
                }
                if (m_ISCOMPILE != null && m_FieldFlag[5])
                {
                    if (m_ISCOMPILE.Length > 0)
                    {
                        sqlStr += " \"ISCOMPILE\" = :pISCOMPILE,";
                        cmd.Parameters.Add("pISCOMPILE", OracleType.VarChar, 1).Value = m_ISCOMPILE;
                    }
                    else
                        sqlStr += "\"ISCOMPILE\" = null,";
                    m_FieldFlag[5] = false;
                }
                if (m_ASSEMBLY != null && m_FieldFlag[6])
                {
                    if (m_ASSEMBLY.Length > 0)
                    {
                        sqlStr += " \"ASSEMBLY\" = :pASSEMBLY,";
                        cmd.Parameters.Add("pASSEMBLY", OracleType.Blob).Value = m_ASSEMBLY;
                    }
                    else
                        sqlStr += "\"ASSEMBLY\" = null,";
                    m_FieldFlag[6] = false;
                }
                // No comma means nothing was dirty, as with a freshly loaded object. The method
                // returns 0 and Save reports false.
                if (sqlStr.IndexOf(",", 0) == -1) return 0;
                // For a loaded record whose description was set to "", the text becomes update
                // OWNER.FLOWRULE Set"描述信息" = null where "规则ID" = :pPKGuiZeID, with OWNER taken
                // from ConfigInfo.
                sqlStr = sqlStr.Substring(0, sqlStr.Length - 1);
                sqlStr += " where \"规则ID\" = :pPKGuiZeID";
                // The key is added through AddWithValue with no explicit type, unlike the Number
                // parameter used for inserts.
                cmd.Parameters.AddWithValue(":pPKGuiZeID", m_GuiZeID);
                cmd.CommandText = sqlStr;
                return BaseDataHelper.ExecuteNonQueryOfOra(cmd, ConnectionString, OraTra);
            }
        }

        /// <summary>
        /// 修改记录(SQLSERVER)
        /// </summary>
        private int UpdateOfSql(string ConnectionString, SqlTransaction SqlTra)
        {
            // Same rules as UpdateOfOra, using brackets and @ parameters. Changing only the name
            // gives update FLOWRULE Set  [规则名称] = @GuiZeMingCheng where [规则ID] = @pK_GuiZeID.
            string sqlStr = "update FLOWRULE Set";
            using (SqlCommand cmd = new SqlCommand())
            {
                if (m_GuiZeID != null && m_FieldFlag[0])
                {
                    if (m_GuiZeID.Length > 0)
                    {
                        sqlStr += "  [规则ID] = @GuiZeID,";
                        cmd.Parameters.Add("@GuiZeID", SqlDbType.Int).Value = m_GuiZeID;
                    }
                    else
                        sqlStr += "[规则ID] = null,";
                    // Flags are cleared during building, before the command runs, so a later Save
                    // sends only columns changed after this call, whether or not this one
                    // succeeded.
                    m_FieldFlag[0] = false;
                }
                if (m_GuiZeMingCheng != null && m_FieldFlag[1])
                {
                    if (m_GuiZeMingCheng.Length > 0)
                    {
                        sqlStr += "  [规则名称] = @GuiZeMingCheng,";
                        cmd.Parameters.Add("@GuiZeMingCheng", SqlDbType.VarChar, 256).Value = m_GuiZeMingCheng;
                    }
                    else
                        sqlStr += "[规则名称] = null,";
                    m_FieldFlag[1] = false;
                }
                if (m_GuiZeBiaoDaShi != null && m_FieldFlag[2])
                {
                    if (m_GuiZeBiaoDaShi.Length > 0)
                    {
                        sqlStr += "  [规则表达式] = @GuiZeBiaoDaShi,";
                        cmd.Parameters.Add("@GuiZeBiaoDaShi", SqlDbType.Text).Value = m_GuiZeBiaoDaShi;
                    }
                    else
                        sqlStr += "[规则表达式] = null,";
                    m_FieldFlag[2] = false;
                }
                if (m_MiaoShuXinXi != null && m_FieldFlag[3])
                {
                    if (m_MiaoShuXinXi.Length > 0)
                    {
                        sqlStr += "  [描述信息] = @MiaoShuXinXi,";
                        cmd.Parameters.Add("@MiaoShuXinXi", SqlDbType.VarChar, 256).Value = m_MiaoShuXinXi;
                    }
                    else
                        sqlStr += "[描述信息] = null,";
                    m_FieldFlag[3] = false;
                }
                if (m_CanShuLieBiao != null && m_FieldFlag[4])
                {
                    if (m_CanShuLieBiao.Length > 0)
                    {
                        sqlStr += "  [参数列表] = @CanShuLieBiao,";
                        cmd.Parameters.Add("@CanShuLieBiao", SqlDbType.VarChar, 256).Value = m_CanShuLieBiao;
                    }
                    else
                        sqlStr += "[参数列表] = null,";
                    m_FieldFlag[4] = false;
                }
                if (m_ISCOMPILE != null && m_FieldFlag[5])
                {
                    if (m_ISCOMPILE.Length > 0)
                    {
                        sqlStr += "  [ISCOMPILE] = @ISCOMPILE,";
                        cmd.Parameters.Add("@ISCOMPILE", SqlDbType.VarChar, 1).Value = m_ISCOMPILE;
                    }
                    else
                        sqlStr += "[ISCOMPILE] = null,";
                    m_FieldFlag[5] = false;
                }
                if (m_ASSEMBLY != null && m_FieldFlag[6])
                {
                    if (m_ASSEMBLY.Length > 0)
                    {
                        sqlStr += "  [ASSEMBLY] = @ASSEMBLY,";
                        // The Image type carries the assembly bytes whatever their length.
                        cmd.Parameters.Add("@ASSEMBLY", SqlDbType.Image).Value = m_ASSEMBLY;
                    }
                    else
                        sqlStr += "[ASSEMBLY] = null,";
                    m_FieldFlag[6] = false;
                }
                if (sqlStr.IndexOf(",", 0) == -1) return 0;
                sqlStr = sqlStr.Substring(0, sqlStr.Length - 1);
                sqlStr += " where [规则ID] = @pK_GuiZeID";
                // The row is chosen by the current m_GuiZeID; AddWithValue infers the parameter
                // type from the string key.
                cmd.Parameters.AddWithValue("@pK_GuiZeID", m_GuiZeID);
                cmd.CommandText = sqlStr;
                // Returns the affected-row count, which is 1 when the key matched exactly one row.
                return BaseDataHelper.ExecuteNonQueryOfSql(cmd, ConnectionString, SqlTra);
            }
        }

        /// <summary>
        /// Filter object passed to the query methods. Each setter stores its value and appends a
        /// condition for its column to m_Sql through BaseTblStruHelper. Setting several properties
        /// therefore combines conditions in the order they were set. The settable columns are the
        /// key, name, description, parameter list and ISCOMPILE, all going through the string-field
        /// helper.
        /// </summary>
        public class TblStru : WebBaseTable.TblStru
        {
            /// <summary>
            /// 构造函数
            /// </summary>
            public TblStru()
            {
            }

            /// <summary>
            /// 构造函数
            /// </summary>
            public TblStru(DataServerType dbType)
                : base(dbType)
            {
            }

            /// <summary>
            /// 规则ID
            /// </summary>
            private string m_GuiZeID;
            /// <summary>
            /// 规则ID,Key
            /// </summary>
            [TblFieldStruAttribute("REALNAME=规则ID,CodeName=GuiZeID,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=规则ID(主键)")]
            public string GuiZeID
            {
                set
                {
                    m_GuiZeID = value;
                    // Appends rather than replaces, so assigning twice leaves both conditions in
                    // m_Sql.
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "规则ID", value);
                }
                get
                {
                    return m_GuiZeID;
                }
            }
            /// <summary>
            /// 规则名称
            /// </summary>
            private string m_GuiZeMingCheng;
            /// <summary>
            /// 规则名称
            /// </summary>
            [TblFieldStruAttribute("REALNAME=规则名称,CodeName=GuiZeMingCheng,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=256,DefauleValue=,Remark=规则名称")]
            public string GuiZeMingCheng
            {
                set
                {
                    m_GuiZeMingCheng = value;
                    // Same append behaviour as the key; the condition names the 规则名称 column and
                    // uses m_DataServerType to build it.
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "规则名称", value);
                }
                get
                {
                    return m_GuiZeMingCheng;
                }
            }
            /// <summary>
            /// 错误信息
            /// </summary>
            private string m_MiaoShuXinXi;
            /// <summary>
            /// 错误信息
            /// </summary>
            [TblFieldStruAttribute("REALNAME=描述信息,CodeName=MiaoShuXinXi,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=256,DefauleValue=,Remark=错误信息")]
            public string MiaoShuXinXi
            {
                set
                {
                    m_MiaoShuXinXi = value;
                    // Appends a 描述信息 condition; the stored value is kept only for the getter.
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "描述信息", value);
                }
                get
                {
                    return m_MiaoShuXinXi;
                }
            }
            /// <summary>
            /// 参数列表
            /// </summary>
            private string m_CanShuLieBiao;
            /// <summary>
            /// 参数列表
            /// </summary>
            [TblFieldStruAttribute("REALNAME=参数列表,CodeName=CanShuLieBiao,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=256,DefauleValue=,Remark=")]
            public string CanShuLieBiao
            {
                set
                {
                    m_CanShuLieBiao = value;
                    // Appends a 参数列表 condition in the same way as the other filter properties.
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "参数列表", value);
                }
                get
                {
                    return m_CanShuLieBiao;
                }
            }
            /// <summary>
            /// 是否编译
            /// </summary>
            private string m_ISCOMPILE;
            /// <summary>
            /// 是否编译
            /// </summary>
            [TblFieldStruAttribute("REALNAME=ISCOMPILE,CodeName=ISCOMPILE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=1,DefauleValue=,Remark=是否编译")]
            public string ISCOMPILE
            {
                set
                {
                    m_ISCOMPILE = value;
                    // Appends an ISCOMPILE condition, so combined with a name filter both
                    // conditions end up in m_Sql in assignment order.
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "ISCOMPILE", value);
                }
                get
                {
                    return m_ISCOMPILE;
                }
            }
        }
        #endregion
    }
}
