/*
 * Generates the C# source text of a data class for one SQL Server or Oracle table. Column, key,
 * index, unique, identity, default-value and comment metadata are read through BaseDBSchemaClass
 * and BaseDataHelper into the shared TblFieldStru arrays m_AllField and m_DbKey. Those arrays are
 * filled either from a TableStru or by InitPrivateNumber, which calls InitMember;
 * InitPrivateNumber needs the connection string and server type already set by the constructor
 * that takes them. GetCode then validates the key and table name, calls each private generator
 * (each reads the same arrays and table-name fields) and joins their text into one class deriving
 * WebBaseTable. That class gets properties, indexers, a nested query structure, and select, save,
 * insert, update and delete code for both servers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using TelraTix.DBBase;
using TelraTix.WebSysModule;

namespace TelraTix.CreateCodeClass
{
    /// <summary>
    /// 此类用于产生对应表的数据类代码
    /// </summary>
    public class CreateTblCtrlCode
    {
        /// <summary>
        /// Written as the very first line of every text GetCode returns, ahead of the table comment
        /// and the generation time.
        /// </summary>
        public const string AutoCreateCodeHead = "//此代码是由工具自动产生";
        /// <summary>
        /// GetCode compares m_TblName against this, including any table head prefix; a 26-character
        /// name passes and a 27-character name throws.
        /// </summary>
        public const int TBLNAME_MAXLEN = 26;//表名最大长度
        public const long STRING_MAXLEN = 1048576;//最大字段长度为1M
        //*********
        //Begin定义成员
        /// <summary>
        /// 表名
        /// </summary>
        private string m_TblName;
        /// <summary>
        /// 表名对应的拼音,用于类名
        /// </summary>
        private string m_TblNameCode;
        /// <summary>
        /// 是否是带主题头的表名
        /// </summary>
        private bool m_IsDjTbl = false;
        /// <summary>
        /// 表名头的长度
        /// </summary>
        private int m_DjTblHeadLength;
        /// <summary>
        /// 查询时字符长度超过此长度时不包含在表数据类里以免造成ora_00604,ora_01882错误与性能下降
        /// </summary>
        private const int MAX_QUERY_FIELD_LENGTH = 1000;
        /// <summary>
        /// 数据服务类型
        /// </summary>
        private DataServerType m_DataSvrType;
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        private string m_ConnStr;
        /// <summary>
        /// 表主键
        /// </summary>
        private TblFieldStru[] m_DbKey;
        /// <summary>
        /// 表所有字段
        /// </summary>
        private TblFieldStru[] m_AllField;
        /// <summary>
        /// 命名空间
        /// </summary>
        private string m_strNameSpace;
        /// <summary>
        /// 命名空间
        /// </summary>
        private string m_BaseClassNameSpace = "";
        /// <summary>
        /// 系统用到的关键字，用于判断生成的变量名是否会和系统的一致
        /// </summary>
        private ArrayList SystemUsedNames;
        //End定义成员
        //*********
        /// <summary>
        /// 表主键
        /// </summary>
        public TblFieldStru[] DbKey
        {
            // Filled from the IsDBKey flags by the TableStru constructor, or by InitMember from
            // the key query, where each entry is then replaced by the full column entry it
            // matches. It is null when the key query returns no rows, and GetCode refuses to
            // generate in that case.
            get { return m_DbKey; }
        }
        /// <summary>
        /// 表的所有字段
        /// </summary>
        public TblFieldStru[] AllField
        {
            // Holds one entry per column in the order the schema query returned them. That
            // position is the index used by the generated m_FieldFlag array, the integer indexer
            // and m_AllDBField, so the three stay aligned.
            get { return m_AllField; }
        }
        //********
        //Begin类方法定义
        /// <summary>
        /// 构造函数
        /// </summary>
        public CreateTblCtrlCode(TableStru tbl,string NameSpace,string WebSystemNameSpace)
        {
            // Builds from an already loaded TableStru: its fields are taken as they are and those
            // flagged IsDBKey are collected into m_DbKey. The connection string and server type
            // are not set and InitMember is not called, so no metadata is read from the database
            // on this path.
            if (tbl == null)
                throw (new ArgumentNullException("tbl"));
            //初始化字段
            m_AllField = tbl.Fields;
            m_strNameSpace = NameSpace;
            m_BaseClassNameSpace = WebSystemNameSpace;
            m_TblName = tbl.TableName;
            // The class name comes from the raw table name through chs2py.Convert; unlike
            // InitPrivateNumber, no prefix handling, upper-casing or reserved-name list is applied
            // here.
            m_TblNameCode = chs2py.Convert(m_TblName);
            //初始化所有主键
            ArrayList tmpArray = new ArrayList();
            // Key entries keep their column order, so for a composite key the generated where
            // clauses and delete arrays list the key columns in table order.
            foreach (TblFieldStru stu in m_AllField)
            {
                if (stu.IsDBKey == true)
                    tmpArray.Add(stu);
            }
            // With no flagged column this yields an empty array rather than null; GetCode rejects
            // both.
            m_DbKey = (TblFieldStru[])tmpArray.ToArray(typeof(TblFieldStru));
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="ConnectionString">数据库连接字符串</param>
        /// <param name="DataSvrType">数据服务类型</param>
        public CreateTblCtrlCode(string ConnectionString,DataServerType DataSvrType)
        {
            //分析连接字符串
            System.Collections.Hashtable att = AnalyseConnectionString.GetConnctionStringAtt(ConnectionString);
            // The PROVIDER entry is kept only for Oracle and dropped for every other server type,
            // because SqlClient does not accept a Provider keyword in its connection strings.
            if (DataSvrType != DataServerType.Oracle)
            {
                if (att.ContainsKey("PROVIDER"))
                    att.Remove("PROVIDER");
            }

            m_DataSvrType = DataSvrType;
            // The cleaned attribute table is turned back into a string. m_ConnStr and
            // m_DataSvrType are what InitMember, AddCommentToSb and GetCode use for every later
            // metadata query, so this constructor must run before InitPrivateNumber.
            m_ConnStr = BaseDBSchemaClass.GetConnString(att);
        }

        /// <summary>
        /// 获得连接字符串中的指定值
        /// </summary>
        /// <param name="Connstring">连接字符串</param>
        /// <param name="para">要求的连接类型</param>
        /// <returns>返回要求的连接值</returns>
        public static string GetValueFromConnstr(string Connstring, string para)
        {
            // The connection string is parsed into a key/value table. The key is then looked up
            // exactly as passed, so the caller must use the spelling the parser stores. An absent
            // key returns null instead of throwing.
            System.Collections.Hashtable att = AnalyseConnectionString.GetConnctionStringAtt(Connstring);
            if (att.ContainsKey(para))
                return att[para].ToString();
            else
                return null;
        }
        /// <summary>
        /// 初始化部份成员
        /// </summary>
        public void InitPrivateNumber(string TblName,string strNameSpace,string SysNameSpace,
                                        bool IsDJTbl,string TblHead)
        {
            // Must run after the connection-string constructor and before GetCode. It fixes the
            // table and class names and then calls InitMember, which loads all column metadata. A
            // null or empty table name is rejected before any state changes.
            if (TblName == null || TblName.Length == 0)
                throw (new ArgumentNullException("TblName"));
            m_BaseClassNameSpace = SysNameSpace;
            // The table name is upper-cased with the current culture. Every later metadata query,
            // the length check in GetCode and the generated TblName constant use this form.
            m_TblName = TblName.ToUpper(System.Globalization.CultureInfo.CurrentCulture);
            if(IsDJTbl == true)
            {
                //表为带前缀的表,则处理此类表前缀
                if (TblHead == null || TblHead.Length == 0)
                    throw (new ArgumentNullException("TblHead"));
                // The head is trimmed and upper-cased the same way as the table name, so the
                // prefix test below compares like with like.
                TblHead = TblHead.Trim().ToUpper(System.Globalization.CultureInfo.CurrentCulture);
                // Trim never yields null, so this check catches a head made only of spaces. For
                // example, a head of two spaces becomes empty and raises ArgumentException instead
                // of ArgumentNullException.
                if (TblHead == null || TblHead.Length == 0)
                    throw (new ArgumentException("表前缀不能为空"));
                // Stored so GetCode can cut exactly this many characters off m_TblName and put
                // ConfigInfo.DJTBL_HEAD in front when the generated class runs.
                m_DjTblHeadLength = TblHead.Length;
                //需要判断是否此表带表头
                int index = m_TblName.ToUpper().IndexOf(TblHead);
                if (index == 0)
                {
                    m_TblNameCode = m_TblName.Substring(TblHead.Length);
                }
                else
                {
                    // The unprefixed name becomes the class name, and the stored table name gains
                    // the head, so queries and the length check use the full prefixed name.
                    m_TblNameCode = m_TblName;
                    m_TblName = TblHead + m_TblName;
                }
                m_IsDjTbl = true;
            }
            else
            {
                // Without a head, the upper-cased table name itself is the base of the class name.
                m_TblNameCode = m_TblName;
            }
            // Whichever base name was chosen goes through chs2py.Convert. The result is the
            // generated class name and, in InitMember, is also added to the reserved names.
            m_TblNameCode = chs2py.Convert(m_TblNameCode);

            // A null namespace is kept as null; any other value is trimmed before it is written
            // into the namespace line of the generated file.
            if (strNameSpace == null)
                m_strNameSpace = null;
            else
                m_strNameSpace = strNameSpace.Trim();
            // Loading comes last because InitMember needs m_TblName and m_TblNameCode set above,
            // as well as the connection data set by the constructor.
            InitMember();
        }

        /// <summary>
        /// 取得此表的结构信息
        /// </summary>
        /// <param name="TblName">表名</param>
        /// <param name="ConnectionString">数据库连接字符串</param>
        /// <param name="DataSvrType">数据库服务类型</param>
        /// <returns>包含字段基本信息的数据表</returns>
        public static DataTable GetTableFieldsSchem(string TblName, string ConnectionString, DataServerType DataSvrType)
        {
            //SQL 与Oracle 统一版本
            if (TblName == null || TblName.Length == 0)
                throw (new ArgumentNullException("TblName"));
            // Both arguments are checked for null or empty before any database call. The returned
            // table is read by InitMember, which takes COLUMN_NAME, DATA_TYPE, IS_NULLABLE and
            // CHARACTER_MAXIMUM_LENGTH from each row.
            if (ConnectionString == null || ConnectionString.Length == 0)
                throw (new ArgumentNullException("ConnectionString"));
            DataTable infoTable = BaseDBSchemaClass.GetAllTableFields(DataSvrType, ConnectionString, TblName);
            return infoTable;
        }

        /// <summary>
        /// 取得表的数键信息
        /// </summary>
        /// <param name="TblName">表名</param>
        /// <param name="ConnectionString">数据库连接字符串</param>
        /// <param name="DataSvrType">数据库服务类型</param>
        /// <returns>如果返回null则没有找到,否则返回主键信息的数组</returns>
        private static TblFieldStru[] GetDBKeyInfo(string TblName, string ConnectionString, DataServerType DataSvrType)
        {
            //SQL 与Oracle 统一版本
            if (TblName == null || TblName.Length == 0)
                throw (new ArgumentNullException("TblName"));
            // Same argument checks as GetTableFieldsSchem; the key query itself goes through
            // BaseDBSchemaClass.GetDbKeyInfo.
            if (ConnectionString == null || ConnectionString.Length == 0)
                throw (new ArgumentNullException("ConnectionString"));
            DataTable keyInfo = BaseDBSchemaClass.GetDbKeyInfo(DataSvrType, ConnectionString, TblName);
            TblFieldStru[] TmpRtn = null;
            try
            {
                // With no key rows the method returns null, not an empty array. InitMember
                // tolerates null, and GetCode then refuses to generate.
                if (keyInfo.Rows.Count > 0)
                {
                    TmpRtn = new TblFieldStru[keyInfo.Rows.Count];
                    for (int i = 0; i < keyInfo.Rows.Count; i++)
                    {
                        // Elements are written in place, so every member of a key entry except
                        // RealName keeps its default until InitMember overwrites the entry with
                        // the matching column's data. Names are upper-cased so the
                        // case-insensitive match in InitMember finds them.
                        TmpRtn[i].RealName = keyInfo.Rows[i]["COLUMN_NAME"].ToString().ToUpper();
                    }
                }
            }
            catch
            {
                throw;
            }
            return TmpRtn;
        }

        /// <summary>
        /// 初始化成员
        /// </summary>
        private void InitMember()
        {
            // The reserved-name list from SysUsedNames.txt is read first. A missing file gives
            // null, which is replaced by an empty list so the class name can still be added and
            // later lookups work.
            SystemUsedNames = GetSystemUsedName();
            if (SystemUsedNames == null)
                SystemUsedNames = new ArrayList();
            // The class name is reserved too, because C# forbids a member with the same name as
            // its enclosing type. A column whose code name equals the class name gets the _DB
            // suffix in the loop below.
            SystemUsedNames.Add(m_TblNameCode.ToUpper());

            //取主键
            m_DbKey = GetDBKeyInfo(m_TblName, m_ConnStr, m_DataSvrType);
            //取其他字段信息
            DataTable keyInfo = GetTableFieldsSchem(m_TblName, m_ConnStr, m_DataSvrType);
            // The index and unique lists are fetched only for SQL Server and Oracle. For any other
            // server type they stay null, and the matching checks in the loop are skipped.
            DataTable indexInfo = null;
            //取得索引字段
            if (m_DataSvrType == Common.DATA_TYPE_SQL)
                indexInfo = BaseDataHelper.GetTblColumnIndexsSql(m_TblName, m_ConnStr, null);
            if (m_DataSvrType == Common.DATA_TYPE_ORA)
                indexInfo = BaseDataHelper.GetTblColumnIndexsOra(null, m_TblName, m_ConnStr, null);
            //取得唯一列
            string[] uniqueInfo = null;
            if (m_DataSvrType == Common.DATA_TYPE_ORA)
            {
                uniqueInfo = BaseDataHelper.GetColumnUniqueOra(m_TblName, m_ConnStr, null);
            }
            else if (m_DataSvrType == Common.DATA_TYPE_SQL)
            {
                uniqueInfo = BaseDataHelper.GetColumnUniqueSql(m_TblName, m_ConnStr, null);
            }

            // One entry per row of the schema table, each filled in place by the loop below; the
            // array replaces anything set by the other constructor.
            m_AllField = new TblFieldStru[keyInfo.Rows.Count];
            {
                // Set once an identity column is found, after which no further COLUMNPROPERTY
                // query is sent for the remaining columns, since SQL Server allows at most one
                // identity column per table.
                bool hasAutoColumnFlag = false;
                for (int i = 0; i < keyInfo.Rows.Count; i++)
                {
                    //共用属性
                    m_AllField[i].RealName = keyInfo.Rows[i]["COLUMN_NAME"].ToString();
                    // Code names are derived in this order: convert with chs2py, strip characters
                    // that are not valid in an identifier, and upper-case both names if nothing
                    // changed. A _DB suffix is added last if the name clashes with a reserved
                    // name.
                    m_AllField[i].CodeName = chs2py.Convert(m_AllField[i].RealName);
                    //判断名称是否合法
                    m_AllField[i].CodeName = ConvertToValidCodeName(m_AllField, m_AllField[i].CodeName);

                    // Only a name that comes through conversion and stripping unchanged is
                    // upper-cased. RealName is overwritten too, so later default-value, comment,
                    // identity and key lookups, and the generated SQL, use the upper-case form.
                    if (m_AllField[i].CodeName == m_AllField[i].RealName)
                    {
                        m_AllField[i].CodeName = m_AllField[i].CodeName.ToUpper(System.Globalization.CultureInfo.CurrentCulture);
                        m_AllField[i].RealName = m_AllField[i].CodeName;
                    }
                    //判断名称是否和系统关键字一致
                    if (SystemUsedNames != null && SystemUsedNames.IndexOf(m_AllField[i].CodeName.ToUpper()) != -1)
                    {
                        m_AllField[i].CodeName = m_AllField[i].CodeName + "_DB";
                    }
                    // DATA_TYPE is kept as the ADO type code. Together with FieldLength it
                    // determines CodeType, which every generator in this class switches on.
                    m_AllField[i].AdoCode = Convert.ToInt32(keyInfo.Rows[i]["DATA_TYPE"]);
                    // A column counts as nullable when IS_NULLABLE reads "True" or "-1", ignoring
                    // case. Any other value, including "False" and "0", marks it not nullable,
                    // which makes the generated setters reject null and empty input.
                    m_AllField[i].IsCanNull = (string.Compare(keyInfo.Rows[i]["IS_NULLABLE"].ToString(), "True", true) == 0)
                                           || (string.Compare(keyInfo.Rows[i]["IS_NULLABLE"].ToString(), "-1", true) == 0);
                    //IS_NULLABLE：可为空时“True”,不可为空“False”;从0A开始改为"-1"，"0"
                    object tmpLen = keyInfo.Rows[i]["CHARACTER_MAXIMUM_LENGTH"];
                    // Length is copied only when the schema row carries one. Otherwise FieldLength
                    // keeps its default, and the SQL generators emit a size only when the
                    // converted length is above zero.
                    if (tmpLen != null && tmpLen != DBNull.Value)
                    {
                        m_AllField[i].FieldLength = Convert.ToInt32(tmpLen);
                    }
                    // CodeType is computed from the ADO code and the length just read, so the
                    // length must be set before this call.
                    m_AllField[i].CodeType = ADOTypeConvert.ConvertToProgramType((int)m_AllField[i].AdoCode,
                                                                                m_AllField[i].FieldLength);
                    //数据库特有属性
                    //SQL 与Oracle 使用不同的方式
                    //取默认值
                    if (m_DataSvrType == Common.DATA_TYPE_SQL)
                        m_AllField[i].DefauleValue = BaseDataHelper.GetTblColumnDefaultValueSql(m_TblName, m_AllField[i].RealName, m_ConnStr, null);
                    else if (m_DataSvrType == Common.DATA_TYPE_ORA)
                        m_AllField[i].DefauleValue = BaseDataHelper.GetTblColumnDefaultValueOra(m_TblName, m_AllField[i].RealName, m_ConnStr, null);
                    //取得索引:由于对数据库应也不存在自动识别功能的产生的代码无法删除此功能
                    //和主键的识别未在此处识别而是在此之前识别
                    //取备注
                    if (m_DataSvrType == Common.DATA_TYPE_SQL)
                        m_AllField[i].Remark = BaseDataHelper.GetColemnCommentOfSql(m_TblName, m_AllField[i].RealName, m_ConnStr, null);
                    else if (m_DataSvrType == Common.DATA_TYPE_ORA)
                        m_AllField[i].Remark = BaseDataHelper.GetColemnCommentOfOra(m_TblName, m_AllField[i].RealName, m_ConnStr, null);
                    //取携动列
                    //由于自动列是唯一的,当识别到一次后面就不必再进行了
                    //取得有自动列的SQL
                    string AotuColumSql = null;
                    // Identity detection runs only for SQL Server and only until one identity
                    // column is found. Single quotes in the table and column names are doubled so
                    // the names stay inside the SQL string literals; O'HARA becomes O''HARA.
                    if (m_DataSvrType == Common.DATA_TYPE_SQL && !hasAutoColumnFlag)
                    {
                        AotuColumSql = @"select COLUMNPROPERTY(object_id('" + m_TblName.Replace("'", "''") + "'),'"
                                                + m_AllField[i].RealName.Replace("'", "''") + @"','IsIdentity')";
                    }
                    if (AotuColumSql != null && AotuColumSql.Length > 0)
                    {
                        // COLUMNPROPERTY answers 1 for an identity column. Any other answer, or
                        // null, leaves IsIdentity unset and keeps the search going.
                        object scIdentityObj = BaseDataHelper.ExecuteScalarBase(m_DataSvrType, AotuColumSql, m_ConnStr, null);
                        if (scIdentityObj != null && scIdentityObj.ToString() == "1")
                        {
                            hasAutoColumnFlag = true;
                            m_AllField[i].IsIdentity = true;
                        }
                    }
                    //找主键且在m_DbKey填上信息
                    if (m_DbKey != null)
                    {
                        // Key entries are matched to columns by name, ignoring case, and then
                        // replaced by the full column entry. That gives m_DbKey the CodeName,
                        // CodeType and length that the save, update, insert and delete generators
                        // rely on. IsDBKey is set in both arrays.
                        for (int j = 0; j < m_DbKey.Length; j++)
                        {
                            if (string.Compare(m_DbKey[j].RealName, m_AllField[i].RealName, true) == 0)
                            {
                                m_DbKey[j] = m_AllField[i];
                                m_DbKey[j].IsDBKey = true;
                                m_AllField[i].IsDBKey = true;
                                break;
                            }
                        }
                    }
                    //取得索引列
                    //由于无主键表的时候自动主键取了任意第一个列
                    //所以要判断字段是否已经是主键
                    if (indexInfo != null)
                    {
                        // Key columns skip the index and unique checks. This continue ends the
                        // column's iteration, so when index data exists IsIndex and IsUnique both
                        // stay unset for keys.
                        if (m_AllField[i].IsDBKey == true)
                            continue;
                        foreach (DataRow dr in indexInfo.Rows)
                        {
                            // A column is marked indexed only when index_keys equals its name
                            // exactly, ignoring case. An index_keys value holding more than one
                            // name matches none of those columns.
                            if (string.Compare(dr["index_keys"].ToString(), m_AllField[i].RealName, true) == 0)
                            {
                                m_AllField[i].IsIndex = true;
                                break;
                            }
                        }
                    }
                    //取得唯一列
                    //由于无主键表的时候自动主键取了任意第一个列
                    //所以要判断字段是否已经是主键
                    if (uniqueInfo != null)
                    {
                        // This second key test matters when no index list was fetched, because the
                        // continue above was then never reached.
                        if (m_AllField[i].IsDBKey == true)
                            continue;
                        // Every unique name is compared without stopping early; a repeated name
                        // only sets the flag again.
                        foreach (string ColumName in uniqueInfo)
                        {
                            if (string.Compare(ColumName, m_AllField[i].RealName, true) == 0)
                            {
                                m_AllField[i].IsUnique = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 生成索引器代码;返回&out strIndexGet；strIndexSet，intIndexGet，intIndexSet
        /// </summary>
        private void GetClassIndex(out StringBuilder strIndexGet, out StringBuilder strIndexSet,
                                    out StringBuilder intIndexGet, out StringBuilder intIndexSet)
        {
            //返回值
            strIndexGet = new StringBuilder("\t\tif (index == null || index.Length == 0)\n\t\t\tthrow new ArgumentNullException(\"index\");\n");
            // Each of the four builders starts with an argument check in the generated code. The
            // string indexer rejects a null or empty name, and the integer indexer rejects
            // positions outside 0 to DbFieldCount minus one; both throw ArgumentNullException.
            strIndexSet = new StringBuilder("\tif ( index == null || index.Length == 0)\n\t\tthrow new ArgumentNullException(\"index\");\n");
            intIndexGet = new StringBuilder("\t\tif (index < 0 || index >= DbFieldCount)\n\t\t\tthrow new ArgumentNullException(\"index\");\n");
            intIndexSet = new StringBuilder("\tif (index < 0 || index >= DbFieldCount)\n\t\tthrow new ArgumentNullException(\"index\");\n");
            // One branch per column is appended to each of the four builders, forming if and
            // else-if chains in column order, so at most one branch runs for a given index.
            for (int i = 0; i < m_AllField.Length; i++)
            {
                // True only for the column that is the single integer or long key. For that column
                // the generated property has only a getter, so the generated indexer setters write
                // the m_ backing field directly instead of the property.
                bool IsSigleDbKey = ((m_DbKey.Length == 1) && (m_DbKey[0].RealName == m_AllField[i].RealName)
                    && ((m_DbKey[0].CodeType == WordTableComunmType.wtctInt)
                    || (m_DbKey[0].CodeType == WordTableComunmType.wtctLong)));
                // Every type except binary is stored as a string in the generated class. Getters
                // return the m_ field, and setters store value.ToString(), with null staying null.
                switch (m_AllField[i].CodeType)
                {
                    case WordTableComunmType.wtctChar:
                    case WordTableComunmType.wtctDate:
                    case WordTableComunmType.wtctDecimal:
                    case WordTableComunmType.wtctInt:
                    case WordTableComunmType.wtctLong:
                    case WordTableComunmType.wtctString:
                    case WordTableComunmType.wtctDouble:
                        // The first column opens the chain with if and later columns continue it
                        // with else if; the choice rests on i == 0 alone, whatever the column
                        // type.
                        if (i == 0)//第一
                        {
                            // The generated name test is String.Compare(index, name) == 0 with
                            // default rules, which is case-sensitive. this["QTY"] finds a column
                            // QTY, while this["qty"] falls through and the getter returns null.
                            strIndexGet.Append("if (String.Compare(index,\"");
                            strIndexGet.Append(m_AllField[i].RealName);
                            strIndexGet.Append("\") == 0) \treturn this.m_" + m_AllField[i].CodeName + ";\n");
                            strIndexSet.Append("if (String.Compare(index,\"");
                            strIndexSet.Append(m_AllField[i].RealName);
                            strIndexSet.Append("\") == 0) \tthis.");
                            // Writing to m_ bypasses the conversion checks and the change flag in
                            // the property setter, because that key has no setter to call.
                            if (IsSigleDbKey == true)
                            {
                                strIndexSet.Append("m_");
                            }
                            strIndexSet.Append(m_AllField[i].CodeName + " = value == null?null:value.ToString();\n");

                            // The integer indexer uses the column position i, so this[0] reaches
                            // the first column in schema order, the same slot as m_AllDBField[0]
                            // and m_FieldFlag[0].
                            intIndexGet.Append("if (index == " + i + ") \treturn this.m_" + m_AllField[i].CodeName + ";\n");
                            intIndexSet.Append("if (index == " + i + ") \tthis.");
                            if (IsSigleDbKey == true)
                            {
                                intIndexSet.Append("m_");
                            }

                            intIndexSet.Append(m_AllField[i].CodeName + " = value == null?null:value.ToString();\n");

                        }
                        else
                        {
                            strIndexGet.Append("else if (String.Compare(index,\"");
                            strIndexGet.Append(m_AllField[i].RealName);
                            strIndexGet.Append("\") == 0) \treturn this.m_" + m_AllField[i].CodeName + ";\n");
                            strIndexSet.Append("else if (String.Compare(index,\"");
                            strIndexSet.Append(m_AllField[i].RealName);
                            strIndexSet.Append("\") == 0) \tthis.");
                            if (IsSigleDbKey == true)
                            {
                                strIndexSet.Append("m_");
                            }
                            strIndexSet.Append(m_AllField[i].CodeName + " = value == null?null:value.ToString();\n");

                            intIndexGet.Append("else if (index == " + i + ") \treturn this.m_" + m_AllField[i].CodeName + ";\n");
                            intIndexSet.Append("else if (index == " + i + ") \tthis.");
                            if (IsSigleDbKey == true)
                            {
                                intIndexSet.Append("m_");
                            }
                            intIndexSet.Append(m_AllField[i].CodeName + " = value == null?null:value.ToString();\n");
                        }
                        break;
                    // Binary columns are cast to byte[] on set and always go through the property,
                    // because only an integer or long key gets a getter-only property.
                    case WordTableComunmType.wtctVarBinary://数组
                        if (i == 0)
                        {
                            strIndexGet.Append("if (String.Compare(index,\"");
                            strIndexGet.Append(m_AllField[i].RealName);
                            strIndexGet.Append("\") == 0) \treturn this.m_" + m_AllField[i].CodeName + ";\n");
                            strIndexSet.Append("if (String.Compare(index,\"");
                            strIndexSet.Append(m_AllField[i].RealName);
                            strIndexSet.Append("\") == 0) \tthis." + m_AllField[i].CodeName + " = value == null?null:(byte[])value;\n");
                            intIndexGet.Append("if (index == " + i + ") \treturn this.m_" + m_AllField[i].CodeName + ";\n");
                            intIndexSet.Append("if (index == " + i + ") \tthis." + m_AllField[i].CodeName + " = value == null?null:(byte[])value;\n");
                        }
                        else
                        {
                            strIndexGet.Append("else if (String.Compare(index,\"");
                            strIndexGet.Append(m_AllField[i].RealName);
                            strIndexGet.Append("\") == 0) \treturn this.m_" + m_AllField[i].CodeName + ";\n");
                            strIndexSet.Append("else if (String.Compare(index,\"");
                            strIndexSet.Append(m_AllField[i].RealName);
                            strIndexSet.Append("\") == 0) \tthis." + m_AllField[i].CodeName + " = value == null?null:(byte[])value;\n");
                            intIndexGet.Append("else if (index == " + i + ") \treturn this.m_" + m_AllField[i].CodeName + ";\n");
                            intIndexSet.Append("else if (index == " + i + ") \tthis." + m_AllField[i].CodeName + " = value == null?null:(byte[])value;\n");
                        }
                        break;
                    default:
                        // Any other CodeType stops generation; the table name is placed in the
                        // exception message.
                        throw (new ArgumentException("MyType", "未能预料的数据类型;表名[" + m_TblName + "]."));
                }
            }
            // When no branch matches, the getter returns null instead of throwing.
            strIndexGet.Append("return null;\n");
            // The set builders end with the brace that closes the set accessor, and GetCode adds
            // the brace that closes the indexer. Keep these strings in step with GetCode so the
            // braces stay balanced.
            strIndexSet.Append("\t}\n\t\t");

            intIndexGet.Append("return null;\n");
            intIndexSet.Append("\t}\n\t\t");
            return;
        }
        /// <summary>
        /// 生成增加成员变量的声明代码;
        /// </summary>
        /// <returns>生成的变量声明字符串</returns>
        private string GetClassDefine()
        {
            StringBuilder DefClass = new StringBuilder();
            // m_FieldFlag gets one flag per column in schema order. Generated setters raise a flag
            // when a value changes, and the generated update and insert methods clear it.
            DefClass.Append("private bool[] m_FieldFlag = new bool[" + m_AllField.Length.ToString() + "];\n");
            for (int i = 0; i < m_AllField.Length; i++)
            {
                // Backing fields are string for every scalar type, so numbers and dates are held
                // as text; binary columns use byte[].
                switch (m_AllField[i].CodeType)
                {
                    case WordTableComunmType.wtctChar:
                    case WordTableComunmType.wtctDate:
                    case WordTableComunmType.wtctDecimal:
                    case WordTableComunmType.wtctInt:
                    case WordTableComunmType.wtctLong:
                    case WordTableComunmType.wtctString:
                    case WordTableComunmType.wtctDouble:
                        DefClass.Append(" private string m_" + m_AllField[i].CodeName + ";\n");
                        break;
                    case WordTableComunmType.wtctVarBinary:
                        DefClass.Append(" private byte[] m_" + m_AllField[i].CodeName + ";\n");
                        break;
                    default:
                        // Same guard as in GetClassIndex: an unsupported type stops generation
                        // before any text is returned.
                        throw (new ArgumentException("MyType", "未能预料的数据类型;表名[" + m_TblName + "]."));
                }
            }
            //字段个数
            DefClass.Append("/// <summary>\n");
            DefClass.Append("/// 取与数据库相关字段个数\n");
            DefClass.Append("/// </summary>\n");
            DefClass.Append("public int DbFieldCount\n");
            DefClass.Append("{\n");
            // The column count is written into the generated code as a literal; a 12-column table
            // yields get{return 12;}. Regenerate after schema changes.
            DefClass.Append("\tget{return " + m_AllField.Length + ";}\n");
            DefClass.Append("}\n");
            //字段名
            DefClass.Append("/// <summary>\n");
            DefClass.Append("/// 所有数据库相关成员变量名\n");
            DefClass.Append("/// </summary>\n");
            DefClass.Append("public string[] AllDBField\n");
            DefClass.Append("{\n");
            DefClass.Append("\tget\n");
            DefClass.Append("\t{\n");
            // m_AllDBField is filled by the iniAllDBField method that SetAllDbFieldInfo generates,
            // and each generated constructor calls it.
            DefClass.Append("\t\treturn m_AllDBField;\n");
            DefClass.Append("\t}\n");
            DefClass.Append("}\n");
            return DefClass.ToString();
        }
        /// <summary>
        /// 生成增加成员变量对应存取代码;
        /// </summary>
        /// <returns>生成的变量控制字符串</returns>
        private string GetMenberReadWriteControl()
        {
            StringBuilder WRCtlStr = new StringBuilder();
            for (int i = 0; i < m_AllField.Length; i++)
            {
                string RealName = m_AllField[i].RealName;
                string CodeName = m_AllField[i].CodeName;
                bool IsNullAble = m_AllField[i].IsCanNull;
                WordTableComunmType MyType = m_AllField[i].CodeType;
                // This reads m_DbKey[0] before checking the key count; that is safe because
                // GetCode rejects an empty key before calling here. A single integer or long key
                // gets only a getter, so it is set through the indexers or by the generated Save
                // and insert code.
                if ((CodeName == m_DbKey[0].CodeName) && (m_DbKey.Length == 1)
                    && ((m_DbKey[0].CodeType == WordTableComunmType.wtctInt)
                    || (m_DbKey[0].CodeType == WordTableComunmType.wtctLong)))
                {
                    AddCommentToSb(m_AllField[i], ref WRCtlStr);
                    WRCtlStr.Append(" public string " + CodeName + " \n{ get{return m_" + CodeName + ";}\n}\n");
                    continue;
                }
                //操作表达式
                int MyLen;
                switch (MyType)
                {
                    // Integer setter: non-empty text is test-parsed with Convert.ToInt32 using the
                    // current number format. Text that fails or overflows is replaced by "0":
                    // "12a" and "99999999999" both store "0", while "42" is stored unchanged.
                    case WordTableComunmType.wtctInt:
                        AddCommentToSb(m_AllField[i], ref WRCtlStr);
                        WRCtlStr.Append(" public string " + CodeName + " \n{ get{return m_" + CodeName + ";}\n");
                        WRCtlStr.Append("set\n{if ( value!=null && value.Length > 0)\n");
                        WRCtlStr.Append("{try\n{Convert.ToInt32(value,NumberFormatInfo.CurrentInfo);}\n");
                        WRCtlStr.Append("catch(FormatException){value = \"0\";}\n");
                        WRCtlStr.Append("catch(OverflowException){value = \"0\";}\n");
                        WRCtlStr.Append("}\n");
                        // Null or empty values throw only for columns that are not nullable.
                        // Nullable columns store them as given, and the generated update turns an
                        // empty string into SQL null.
                        if (IsNullAble == false)
                            WRCtlStr.Append("else { throw new ArgumentNullException(\"value\"); }\n");
                        // The flag for column i is raised only when the new text differs from the
                        // stored text, so assigning the same value again leaves the column out of
                        // the next update.
                        WRCtlStr.Append("if (m_" + CodeName + "!=value)\n");
                        WRCtlStr.Append("{m_" + CodeName + "=value;\nm_FieldFlag[" + i + "] = true;\n}\n");
                        WRCtlStr.Append("}\n}\n");
                        break;
                    // Long setter with the same rules as the integer one, checked with
                    // Convert.ToInt64, so values up to the Int64 range pass unchanged.
                    case WordTableComunmType.wtctLong:
                        AddCommentToSb(m_AllField[i], ref WRCtlStr);
                        WRCtlStr.Append(" public string " + CodeName + " \n{ get{return m_" + CodeName + ";}\n");
                        WRCtlStr.Append("set{if( value!=null && value.Length > 0)\n");
                        WRCtlStr.Append("{try{Convert.ToInt64(value,NumberFormatInfo.CurrentInfo);}\n");
                        WRCtlStr.Append("catch(FormatException){value = \"0\";}\n");
                        WRCtlStr.Append("catch(OverflowException){value = \"0\";}\n");
                        WRCtlStr.Append("}\n");
                        if (IsNullAble == false)
                            WRCtlStr.Append("else { throw new ArgumentNullException(\"value\"); }\n");
                        WRCtlStr.Append("if (m_" + CodeName + "!=value)\n");
                        WRCtlStr.Append("{m_" + CodeName + "=value;\nm_FieldFlag[" + i + "] = true;\n}\n");
                        WRCtlStr.Append("}\n}\n");
                        break;
                    // Decimal and double columns share Convert.ToDecimal as the check, so text
                    // that decimal cannot parse, or that exceeds its range, is stored as "0";
                    // "abc" becomes "0".
                    case WordTableComunmType.wtctDecimal:
                    case WordTableComunmType.wtctDouble:
                        AddCommentToSb(m_AllField[i], ref WRCtlStr);
                        WRCtlStr.Append(" public string " + CodeName + " \n{ get{return m_" + CodeName + ";}\n");
                        WRCtlStr.Append("set{if( value!=null && value.Length > 0)\n");
                        WRCtlStr.Append("{try{Convert.ToDecimal(value,NumberFormatInfo.CurrentInfo);}\n ");
                        WRCtlStr.Append("catch(FormatException){value = \"0\";}\n");
                        WRCtlStr.Append("catch(OverflowException){value = \"0\";}\n");
                        WRCtlStr.Append("}\n");
                        if (IsNullAble == false)
                            WRCtlStr.Append("else { throw new ArgumentNullException(\"value\"); }\n");
                        WRCtlStr.Append("if (m_" + CodeName + "!=value)\n");
                        WRCtlStr.Append("{m_" + CodeName + "=value;\nm_FieldFlag[" + i + "] = true;\n}\n");
                        WRCtlStr.Append("}\n}\n");
                        break;
                    // Dates are not replaced on failure. Text that Convert.ToDateTime cannot read
                    // under the current culture raises FormatException, with
                    // TblStruHelper.InvalidDateTimeExpress as its message, and leaves the field
                    // and flag unchanged.
                    case WordTableComunmType.wtctDate:
                        AddCommentToSb(m_AllField[i], ref WRCtlStr);
                        WRCtlStr.Append(" public string " + CodeName + " \n{ get{return m_" + CodeName + ";}\n");
                        WRCtlStr.Append("set{if( value!=null && value.Length > 0)\n{\ntry\n");
                        WRCtlStr.Append("{Convert.ToDateTime(value,CultureInfo.CurrentCulture);}\n ");
                        WRCtlStr.Append("catch(FormatException){throw(new FormatException(TblStruHelper.InvalidDateTimeExpress));\n}\n");
                        WRCtlStr.Append("}\n");
                        if (IsNullAble == false)
                            WRCtlStr.Append("else { throw new ArgumentNullException(\"value\"); }\n");
                        WRCtlStr.Append("if (m_" + CodeName + "!=value)\n");
                        WRCtlStr.Append("{m_" + CodeName + "=value;\nm_FieldFlag[" + i + "] = true;\n}\n");
                        WRCtlStr.Append("}\n}\n");
                        break;
                    // Binary columns get no validation and no null check; only the change test and
                    // the flag are generated.
                    case WordTableComunmType.wtctVarBinary:
                        AddCommentToSb(m_AllField[i], ref WRCtlStr);
                        WRCtlStr.Append(" public byte[] " + CodeName + " \n{ get{return m_" + CodeName + ";}\n"
                                                + "set{if (m_" + CodeName + "!=value)" + "{m_" + CodeName + "=value;\nm_FieldFlag[" + i + "] = true;\n}\n}\n}\n");
                        break;
                    // Not-nullable char and string columns throw ArgumentNullException, named
                    // after the property, for null or empty input; nullable ones accept both.
                    case WordTableComunmType.wtctChar:
                    case WordTableComunmType.wtctString:
                        AddCommentToSb(m_AllField[i], ref WRCtlStr);
                        WRCtlStr.Append(" public string " + CodeName + " \n{ get{return m_" + CodeName + ";}");
                        MyLen = m_AllField[i].FieldLength;
                        if (IsNullAble == false)
                        {
                            WRCtlStr.Append("\nset{if( value==null || value.Length == 0)\n" +
                                    "throw(new ArgumentNullException(\"" + CodeName + "\")); \n");
                            // Truncation through StringAnalyse.GetAbsSubstring with the column
                            // length is emitted only for wtctChar columns of length 2000 or less.
                            // wtctString columns and longer char columns store the value as given.
                            // A char(10) column gets GetAbsSubstring(value,10).
                            if ((MyLen <= 2000) && (MyType != WordTableComunmType.wtctString))
                            {
                                // The change test compares the raw input with the stored value
                                // before truncation, so the flag can be raised even when the
                                // truncated text equals the stored one.
                                WRCtlStr.Append("if (m_" + CodeName + "!=value)\n{m_" + CodeName
                                        + "=StringAnalyse.GetAbsSubstring(value," + MyLen.ToString()
                                        + ");\nm_FieldFlag[" + i + "] = true;\n}\n}\n}\n");
                            }
                            else
                            {
                                WRCtlStr.Append("if (m_" + CodeName + "!=value)\n{m_" + CodeName
                                        + "=value;\nm_FieldFlag[" + i + "] = true;\n}\n}\n}\n");

                            }
                        }
                        else
                        {
                            // Nullable columns get the same length rule, without the empty-value
                            // check.
                            if ((MyLen <= 2000) && (MyType != WordTableComunmType.wtctString))
                            {
                                WRCtlStr.Append("\nset{if (m_" + CodeName + "!=value){m_" + CodeName
                                        + "=StringAnalyse.GetAbsSubstring(value," + MyLen.ToString()
                                        + ");\nm_FieldFlag[" + i + "] = true;\n}\n}\n}\n");
                            }
                            else//取消限制
                            {
                                WRCtlStr.Append("\nset{if (m_" + CodeName + "!=value){m_" + CodeName
                                        + "=value;\nm_FieldFlag[" + i + "] = true;\n}\n}\n}\n");
                            }
                        }
                        break;
                    default:
                        // Here the message names the unexpected type rather than the table.
                        throw (new ArgumentException("MyType", "未能预料的数据类型[" + MyType.ToString() + "]"));
                } //switch
            } //for
            // Properties come out in column order, each preceded by the XML comment and attribute
            // from AddCommentToSb.
            return WRCtlStr.ToString();
        }
        /// <summary>
        /// 产生SetAllDBField方法体
        /// </summary>
        private string SetAllDbFieldInfo()
        {
            StringBuilder WRCtlStr = new StringBuilder();
            // Generates iniAllDBField, which fills m_AllDBField with the real column names in
            // schema order. Columns ID and NAME yield m_AllDBField[0] = "ID" and m_AllDBField[1] =
            // "NAME".
            WRCtlStr.Append("private  void iniAllDBField()\n");
            WRCtlStr.Append("{\n");
            // The array is sized by the generated DbFieldCount property, which holds the same
            // count as this loop.
            WRCtlStr.Append("\tthis.m_AllDBField = new string[this.DbFieldCount];\n");
            for (int i = 0; i < m_AllField.Length; i++)
            {
                WRCtlStr.Append("\tthis.m_AllDBField[" + i + "] = \"" + m_AllField[i].RealName + "\";\n");
            }
            WRCtlStr.Append("}\n");
            return WRCtlStr.ToString();
        }

        /// <summary>
        /// 增加列的备注信息到字符串中
        /// </summary>
        /// <param name="fieldstu">列信息</param>
        /// <param name="WRCtlStr">目标字符串</param>
        private void AddCommentToSb(TblFieldStru fieldstu, ref StringBuilder WRCtlStr)
        {
            string CodeName = fieldstu.CodeName;
            string RealName = fieldstu.RealName;
            string Remark = "";
            // The column comment is queried from the database on every call. Each column's comment
            // is therefore fetched once for the property section and again for the TblStru
            // section, and more than that for columns reported as nullable or not by both. Other
            // server types leave the comment empty.
            if (m_DataSvrType == Common.DATA_TYPE_SQL)
            {
                Remark = BaseDataHelper.GetColemnCommentOfSql(m_TblName, RealName, m_ConnStr, null);
            }
            else if (m_DataSvrType == Common.DATA_TYPE_ORA)
            {
                Remark = BaseDataHelper.GetColemnCommentOfOra(m_TblName, RealName, m_ConnStr, null);
            }
            // When the code name differs from the column name, the real name is appended in
            // brackets. A comment "Price" on column UNIT PRICE, whose code name is UNITPRICE,
            // gives "Price[UNIT PRICE]".
            if (RealName != CodeName)
            {
                Remark = Remark + "[" + RealName + "]";
            }
            WRCtlStr.Append("/// <summary> \n");
            WRCtlStr.Append("/// " + Remark + "\n");
            WRCtlStr.Append("/// </summary>\n");
            //TblSelectFieldAttribute
            WRCtlStr.Append("[TelraTix.DBBase.TblFieldStru(\"" + fieldstu.ToString() + "\")]\n");
        }
        /// <summary>
        /// 表结构变量声明代码
        /// </summary>
        /// <returns>生成的表结构变量声明字符串</returns>
        private string GetTableStructureDefine()
        {
            StringBuilder WRCtlStr = new StringBuilder();
            WRCtlStr.Append("/// <summary>\n");
            WRCtlStr.Append("/// 可供查询表结构信息\n");
            WRCtlStr.Append("/// </summary>\n");
            // Opens a nested TblStru class that hides WebBaseTable.TblStru. Its closing brace is
            // written by GetTableStructureControl, so GetCode must append the two outputs back to
            // back.
            WRCtlStr.Append("public new class TblStru : WebBaseTable.TblStru \n{\n\n");
            for (int i = 0; i < m_AllField.Length; i++)
            {
                string CodeName = m_AllField[i].CodeName;
                WordTableComunmType MyType = m_AllField[i].CodeType;
                int MyLen = m_AllField[i].FieldLength;
                //操作表达式
                //为了避免 ora_01882(timezone only support 'GMT') ora_00604错误
                //避免表数据类长度超过1000
                //只有字符类型按长度限制
                bool IsBigLen = false;
                // Numeric columns always get a query field. Char and string columns get one only
                // below MAX_QUERY_FIELD_LENGTH: length 999 is kept and 1000 is left out. Every
                // other type counts as big.
                if (MyType == WordTableComunmType.wtctInt ||
                    MyType == WordTableComunmType.wtctDecimal ||
                    MyType == WordTableComunmType.wtctLong ||
                    MyType == WordTableComunmType.wtctDouble)
                {
                    IsBigLen = false;
                }
                else if (MyType == WordTableComunmType.wtctChar ||
                    MyType == WordTableComunmType.wtctString)
                {
                    IsBigLen = (MyLen >= MAX_QUERY_FIELD_LENGTH);
                }
                else
                {
                    IsBigLen = true;
                }
                if (IsBigLen == false)
                {
                    WRCtlStr.Append(" private string m_" + CodeName + ";\n");
                }
                else if (MyType == WordTableComunmType.wtctDate)
                {
                    WRCtlStr.Append(" private string m_" + CodeName + ";\n");
                }
            }
            WRCtlStr.Append("/// <summary>\n");
            WRCtlStr.Append("/// 按配置的数据库类型构造\n");
            WRCtlStr.Append("/// </summary>\n");
            // Two constructors pass straight to the base, one with no arguments and one with a
            // DataServerType.
            WRCtlStr.Append("public TblStru():base() {}\n");
            WRCtlStr.Append("/// <summary>\n");
            WRCtlStr.Append("/// 按数据库类型构造\n");
            WRCtlStr.Append("/// </summary>\n");
            WRCtlStr.Append("public TblStru(TelraTix.DBBase.DataServerType dbType):base(dbType) {}\n");
            return WRCtlStr.ToString();
        }
        /// <summary>
        /// 生成表结构控制字符串
        /// </summary>
        /// <returns>生成的表结构控制字符串</returns>
        private string GetTableStructureControl()
        {
            StringBuilder WRCtlStr = new StringBuilder();
            for (int i = 0; i < m_AllField.Length; i++)
            {
                string RealName = m_AllField[i].RealName;
                string CodeName = m_AllField[i].CodeName;
                WordTableComunmType MyType = m_AllField[i].CodeType;
                int MyLen = m_AllField[i].FieldLength;
                bool IsBigLen = false;
                // Uses the same size rule as GetTableStructureDefine. The two must change
                // together, or a property would refer to an undeclared field.
                if (MyType == WordTableComunmType.wtctInt ||
                    MyType == WordTableComunmType.wtctDecimal ||
                    MyType == WordTableComunmType.wtctLong ||
                    MyType == WordTableComunmType.wtctDouble)
                {
                    IsBigLen = false;
                }
                else if (MyType == WordTableComunmType.wtctChar ||
                    MyType == WordTableComunmType.wtctString)
                {
                    IsBigLen = (MyLen >= MAX_QUERY_FIELD_LENGTH);
                }
                else
                {
                    IsBigLen = true;
                }
                if (IsBigLen == false)
                {
                    AddCommentToSb(m_AllField[i], ref WRCtlStr);
                    WRCtlStr.Append("\npublic string  " + CodeName + "{\n\tget {return m_" + CodeName + ";}\n");
                    // Each assignment also appends a condition to m_Sql through
                    // TblStruHelper.GetQuerySqlOfStringField with the real column name. Setting
                    // two properties, or one property twice, adds two conditions.
                    WRCtlStr.Append("\tset{ m_" + CodeName + " = value;");
                    WRCtlStr.Append("\n        m_Sql +=  TblStruHelper.GetQuerySqlOfStringField(this,this.m_DataServerType,\"" + RealName + "\",value);\n");
                    WRCtlStr.Append("\t\n}\n}\n");
                }
                else if (MyType == WordTableComunmType.wtctDate)
                {
                    // Dates use GetQuerySqlOfDateTimeField instead, under the same append rule.
                    AddCommentToSb(m_AllField[i], ref WRCtlStr);
                    WRCtlStr.Append("\npublic string  " + CodeName + "{\n\tget {return m_" + CodeName + ";}\n");
                    WRCtlStr.Append("\tset{m_" + CodeName + " = value;");
                    WRCtlStr.Append("\n        m_Sql +=  TblStruHelper.GetQuerySqlOfDateTimeField(this,this.m_DataServerType,\"" + RealName + "\",value);\n");
                    WRCtlStr.Append("\t\t\n}\n}\n");
                }
            }
            // Closes the nested TblStru class opened by GetTableStructureDefine.
            WRCtlStr.Append("\n}\n");
            return WRCtlStr.ToString();
        }

        /// <summary>
        /// 取得FillArrayList代码
        /// </summary>

        private string GetFillArrayList()
        {
            //此函数通用于sql,oracle
            StringBuilder strFillArrayList = new StringBuilder();
            // Generates the shared row reader used by every list query. For each row it creates an
            // instance through the protected parameterless constructor, records the server type
            // and copies each column into its m_ field.
            strFillArrayList.Append("private static ArrayList FillArrayList(IDataReader Reader,TelraTix.DBBase.DataServerType dbType)");
            strFillArrayList.Append("\n{\nArrayList RsList = new ArrayList();");
            strFillArrayList.Append("\ntry\n{");
            strFillArrayList.Append("\nwhile (Reader.Read()) \n{");
            strFillArrayList.Append("\n" + m_TblNameCode + " Tmp = new " + m_TblNameCode + "();");
            strFillArrayList.Append("\n Tmp.m_DataServerType = dbType;");
            // Fields are written directly, not through properties, so m_FieldFlag stays clear; a
            // loaded object's next update sends only the columns changed after loading.
            for (int i = 0; i < m_AllField.Length; i++)
            {
                string RealName = m_AllField[i].RealName;
                string CodeName = m_AllField[i].CodeName;
                WordTableComunmType MyType = m_AllField[i].CodeType;
                if (MyType != WordTableComunmType.wtctVarBinary)
                {
                    // Non-binary values are copied with ToString, so a database null becomes an
                    // empty string, and numbers and dates arrive as the text the provider's values
                    // produce.
                    strFillArrayList.Append("\nTmp.m_" + CodeName + "= Reader[\"" + RealName + "\"].ToString();\n");
                }
                else
                {
                    // Binary values are cast only when not DBNull, so a null blob leaves the field
                    // null.
                    strFillArrayList.Append("\nif (Reader[\"" + RealName + "\"] != DBNull.Value) ");
                    strFillArrayList.Append("\nTmp.m_" + CodeName + "= (byte[])Reader[\"" + RealName + "\"];\n");
                }
            }//for
            strFillArrayList.Append("\n");

            strFillArrayList.Append("RsList.Add(Tmp);\n}\n");
            strFillArrayList.Append("}\n catch\n{throw;}\n");
            strFillArrayList.Append("finally \n{\n");
            // The reader is closed in finally, whether reading succeeds or throws.
            strFillArrayList.Append("Reader.Close();\n//必需关闭******\n}\n");
            strFillArrayList.Append("return RsList;\n}");
            return strFillArrayList.ToString();
        }
        /// <summary>
        /// 取得以用户输入的准备更新的数据代码
        /// 所使用的函数通用于Save函数和UpdateBy函数
        /// </summary>
        private string GetUpdateOfSql()
        {
            StringBuilder m_RtnValue = new StringBuilder();

            // Generates UpdateOfSql. It writes only columns whose flag is raised and whose field
            // is not null, then clears those flags.
            m_RtnValue.Append("private int UpdateOfSql(string ConnectionString,SqlTransaction SqlTra)\n{\n");
            //定义临时变量
            m_RtnValue.Append("\nstring Sql = \"update \" + TblName + \" Set\";\n");
            m_RtnValue.Append("using(SqlCommand cmd = new SqlCommand())\n{\n");
            for (int i = 0; i < m_AllField.Length; i++)
            {
                string RealName = m_AllField[i].RealName;
                string CodeName = m_AllField[i].CodeName;
                WordTableComunmType MyType = m_AllField[i].CodeType;
                int MyLen = m_AllField[i].FieldLength;
                // The type conversion can change MyLen through ref, and the adjusted value is the
                // one written as the parameter size.
                SqlDbType OraTypeCode = ADOTypeConvert.ConvertToSqlServerType(MyType, ref MyLen);

                // A flagged column with a non-empty value becomes [COL] = @Code with a typed
                // parameter; a flagged empty string becomes [COL] = null.
                m_RtnValue.Append(" if (this.m_" + CodeName + "!=null && m_FieldFlag[" + i + "])\t\n ");
                m_RtnValue.Append("{\nif (m_" + CodeName + ".Length != 0)\n");
                m_RtnValue.Append("{Sql += \"  [" + RealName + "] = @" + CodeName + ",\" ;cmd.Parameters.Add(\"@" + CodeName + "\", "
                                    + ADOTypeConvert.GetFullNameOfEnumType(OraTypeCode));
                // The size argument is emitted only for a positive length and never for Image or
                // Text. A varchar(50) column gives Add("@NAME", <type>,50), and an image column
                // gives Add("@PIC", <type>) with no size.
                if (MyLen > 0 && OraTypeCode != SqlDbType.Image && OraTypeCode != SqlDbType.Text)
                {
                    m_RtnValue.Append("," + MyLen.ToString());
                    m_RtnValue.Append(").Value = this.m_" + CodeName + ";}\n");
                }
                else
                {
                    m_RtnValue.Append(").Value = this.m_" + CodeName + " ;}\n");
                }
                m_RtnValue.Append("else \n {Sql += \"[" + RealName + "] = null,\";}\nm_FieldFlag[" + i + "] = false;\n}\n");

            }
            // If no column was added the text has no comma, and the method returns 0 without a
            // database call. After changing A to "x" and B to "", it builds update T Set  [A] =
            // @A,[B] = null, removes the trailing comma and adds the where clause.
            m_RtnValue.Append("if (Sql.IndexOf(\",\",0)==-1)\treturn 0;\n");
            //去掉最后一个逗号
            m_RtnValue.Append("Sql = Sql.Substring(0,Sql.Length-1);\n");
            m_RtnValue.Append("Sql = Sql + \" where ");
            int j;
            // Every key except the last is written with a trailing "and", then the last one is
            // added. This needs at least one key, which GetCode ensures. Keys K1 and K2 give [K1]
            // = @pK_K1 and [K2] = @pK_K2.
            for (j = 0; j < m_DbKey.Length - 1; j++)
            {
                m_RtnValue.Append("[" + m_DbKey[j].RealName + "] = @pK_" + m_DbKey[j].CodeName + " and ");
            }
            m_RtnValue.Append("[" + m_DbKey[j].RealName + "] = @pK_" + m_DbKey[j].CodeName + "\";\n");
            // Key parameters use the @pK_ prefix, which keeps them apart from the @Code parameter
            // of the same column in the SET list. Their values are the key fields' current
            // contents.
            for (j = 0; j < m_DbKey.Length - 1; j++)
            {
                m_RtnValue.Append("cmd.Parameters.AddWithValue(\"@pK_" + m_DbKey[j].CodeName + "\", this.m_" + m_DbKey[j].CodeName + ");");

            }
            m_RtnValue.Append("cmd.Parameters.AddWithValue(\"@pK_" + m_DbKey[j].CodeName + "\", this.m_" + m_DbKey[j].CodeName + ");");
            m_RtnValue.Append("cmd.CommandText = Sql;\n");
            // Returns the affected-row count from WebDataHelper, which the generated Save compares
            // with 1.
            m_RtnValue.Append("return WebDataHelper.ExecuteNonQueryOfSql(cmd,ConnectionString,SqlTra);\n}\n");
            m_RtnValue.Append("\n}");
            return m_RtnValue.ToString();
        }
        /// <summary>
        /// 取得以用户输入的准备更新的数据代码
        /// 所使用的函数通用于Save函数和UpdateBy函数
        /// </summary>
        private string GetUpdateOfOra()
        {

            StringBuilder m_RtnValue = new StringBuilder();

            // Oracle version of UpdateOfSql with the same flag and empty-string rules. The table
            // is qualified with ConfigInfo.ORACLE_DBOWNER, and column names are double-quoted,
            // which makes Oracle match them case-sensitively.
            m_RtnValue.Append("private int UpdateOfOra(string ConnectionString,OracleTransaction OraTra)\n{\n");
            //定义临时变量
            m_RtnValue.Append("\nstring Sql = \"update \" + ConfigInfo.ORACLE_DBOWNER + \".\" + TblName + \" Set\";\n");
            m_RtnValue.Append("using(OracleCommand cmd = new OracleCommand())\n{\n");
            for (int i = 0; i < m_AllField.Length; i++)
            {
                string RealName = m_AllField[i].RealName;
                string CodeName = m_AllField[i].CodeName;
                WordTableComunmType MyType = m_AllField[i].CodeType;
                int MyLen = m_AllField[i].FieldLength;
                OracleType OraTypeCode = ADOTypeConvert.ConvertToOracleType(MyType, ref MyLen);

                m_RtnValue.Append(" if (this.m_" + CodeName + "!=null && m_FieldFlag[" + i + "]) \n ");
                m_RtnValue.Append("{\nif ( this.m_" + CodeName + ".Length != 0)\n");
                // The SET text uses :p plus the code name as its placeholder, and the parameter is
                // added under p plus the code name.
                m_RtnValue.Append("{Sql += \" \\\"" + RealName + "\\\" = :p" + CodeName
                                + ",\" ;cmd.Parameters.Add(\"p" + CodeName + "\","
                                + ADOTypeConvert.GetFullNameOfEnumType(OraTypeCode));
                // Blob and Clob get no size argument, like Image and Text in the SQL Server
                // version.
                if (MyLen > 0 && OraTypeCode != OracleType.Blob && OraTypeCode != OracleType.Clob)
                {
                    m_RtnValue.Append("," + MyLen.ToString());
                    m_RtnValue.Append(").Value = this.m_" + CodeName + ";}\n");
                }
                else
                {
                    m_RtnValue.Append(").Value = this.m_" + CodeName + ";}\n");
                }
                m_RtnValue.Append("else \n {Sql += \"\\\"" + RealName + "\\\" = null,\";}\nm_FieldFlag[" + i + "] = false;\n}\n");
            }
            // As in the SQL Server version, nothing to write means the method returns 0 before
            // touching the database.
            m_RtnValue.Append("if (Sql.IndexOf(\",\",0)==-1)\treturn 0;\n");
            //去掉最后一个逗号
            m_RtnValue.Append("Sql = Sql.Substring(0,Sql.Length-1);\n");
            m_RtnValue.Append("Sql = Sql + \" where ");
            int j;
            // Key conditions are built the same way as in the SQL Server version, with :pPK
            // placeholders; a key ID gives "ID" = :pPKID.
            for (j = 0; j < m_DbKey.Length - 1; j++)
            {
                m_RtnValue.Append("\\\"" + m_DbKey[j].RealName + "\\\" = :pPK" + m_DbKey[j].CodeName + " and ");
            }
            m_RtnValue.Append("\\\"" + m_DbKey[j].RealName + "\\\" = :pPK" + m_DbKey[j].CodeName + "\";\n");
            for (j = 0; j < m_DbKey.Length - 1; j++)
            {
                m_RtnValue.Append("cmd.Parameters.Add(\":pPK" + m_DbKey[j].CodeName + "\", this.m_" + m_DbKey[j].CodeName + ");");

            }
            m_RtnValue.Append("cmd.Parameters.Add(\":pPK" + m_DbKey[j].CodeName + "\", this.m_" + m_DbKey[j].CodeName + ");");
            m_RtnValue.Append("cmd.CommandText = Sql;\n");
            m_RtnValue.Append("return WebDataHelper.ExecuteNonQueryOfOra(cmd,ConnectionString,OraTra);\n}\n");
            m_RtnValue.Append("\n}");
            return m_RtnValue.ToString();
        }
        /// <summary>
        /// 取得以用户输入的准备插入的数据代码
        /// 所使用的函数通用于Save函数和InsertBy函数
        /// </summary>
        /// <returns>生成的代码</returns>
        private string GetInsertOfSql()
        {
            StringBuilder RtnValue = new StringBuilder();
            // Generates InsertSql. Non-null fields become insert columns: a non-empty value is
            // passed as a parameter and an empty string as null. A null field is left out of the
            // statement entirely.
            RtnValue.Append("private int InsertSql(string ConnectionString,SqlTransaction SqlTra)\n{\n");
            //定义临时变量
            RtnValue.Append("string Sql = \"insert into \" + TblName + \" (\";\n");
            RtnValue.Append("string Values = \"Values(\";\n");
            RtnValue.Append("using(SqlCommand cmd = new SqlCommand())\n{\n");
            for (int i = 0; i < m_AllField.Length; i++)
            {
                string RealName = m_AllField[i].RealName;
                string CodeName = m_AllField[i].CodeName;
                WordTableComunmType MyType = m_AllField[i].CodeType;
                int MyLen = m_AllField[i].FieldLength;
                SqlDbType OraTypeCode = ADOTypeConvert.ConvertToSqlServerType(MyType, ref MyLen);

                RtnValue.Append("if (this.m_" + CodeName + " != null)");
                RtnValue.Append("{\nif (m_" + CodeName + ".Length != 0)\n");
                RtnValue.Append("{Sql += \" [" + RealName + "],\";\tValues += \"@" + CodeName + " ,\";"
                                + "cmd.Parameters.Add(\"@" + CodeName + "\",   "
                                + ADOTypeConvert.GetFullNameOfEnumType(OraTypeCode));
                if (MyLen > 0 && OraTypeCode != SqlDbType.Image && OraTypeCode != SqlDbType.Text)
                {
                    RtnValue.Append("," + MyLen.ToString());
                    RtnValue.Append(").Value = this.m_" + CodeName + ";}\n");
                }
                else
                {
                    RtnValue.Append(").Value = this.m_" + CodeName + " ;}\n");
                }
                // The flag is cleared for every included column, whether it carried a value or
                // null.
                RtnValue.Append("else \n {Sql += \"[" + RealName + "] ,\";Values += \"null ,\";}\nm_FieldFlag[" + i + "] = false;\n}\n");
            }
            // When every field is null there is no comma, and 0 is returned without a database
            // call.
            RtnValue.Append("if (Sql.IndexOf(\",\",0)==-1)\treturn 0;\n");
            // Both lists lose their trailing comma and get a closing parenthesis. Columns A and B
            // give insert into T ( [A], [B])Values(@A ,@B ).
            RtnValue.Append("Sql = Sql.Substring(0,Sql.Length-1) + \")\";\n");
            RtnValue.Append("Sql = Sql + Values.Substring(0,Values.Length-1) + \")\";\n");
            RtnValue.Append("cmd.CommandText = Sql;\n");
            RtnValue.Append("int rtn = 0;\n");
            // For a single integer or long key, a null key field switches to GetAotuAddColValue,
            // which runs the insert, stores the new key value in the field and puts the row count
            // into rtn. A filled key runs a plain insert.
            if (m_DbKey.Length == 1 && (m_DbKey[0].CodeType == WordTableComunmType.wtctInt
                || m_DbKey[0].CodeType == WordTableComunmType.wtctLong))
            {
                RtnValue.Append("if (this.m_" + m_DbKey[0].CodeName + " != null)\n");
                RtnValue.Append("\trtn = WebDataHelper.ExecuteNonQueryOfSql(cmd,ConnectionString,SqlTra);\n");
                RtnValue.Append("else//取得自动增长列的插入后的值\n");
                RtnValue.Append("{\n");
                RtnValue.Append("this.m_" + m_DbKey[0].CodeName + " = WebDataHelper.GetAotuAddColValue(out rtn,ConnectionString,SqlTra,cmd);\n");
                RtnValue.Append("}\n");
            }
            else
            {
                RtnValue.Append("\trtn = WebDataHelper.ExecuteNonQueryOfSql(cmd,ConnectionString,SqlTra);\n");
            }
            RtnValue.Append("return rtn; \n}\n");
            RtnValue.Append("\n}");
            return RtnValue.ToString();
        }
        /// <summary>
        /// 取得以用户输入的准备插入的数据代码
        /// 所使用的函数通用于Save函数和InsertBy函数
        /// </summary>
        private string GetInsertOfOra()
        {

            StringBuilder RtnValue = new StringBuilder();
            // Generates InsertOfOra, which follows the same column, empty-string and flag rules as
            // InsertSql.
            RtnValue.Append("private int InsertOfOra(string ConnectionString,OracleTransaction OraTra)\n{\n");
            //定义临时变量

            for (int k = 0; k < m_DbKey.Length; k++)
            {
                // The generated insert returns 0 at once when any key field is null or empty, so
                // Oracle inserts rely on Save filling an integer key beforehand.
                RtnValue.Append("if (this.m_" + m_DbKey[k].CodeName + " == null || this.m_" + m_DbKey[k].CodeName + ".Length == 0 )\n");
                RtnValue.Append("return 0;\n");
            }
            // The table is qualified with ConfigInfo.ORACLE_DBOWNER, and columns are double-quoted
            // as in UpdateOfOra.
            RtnValue.Append("string Sql = \"insert into \" + ConfigInfo.ORACLE_DBOWNER + \".\" + TblName + \" (\";\n");
            RtnValue.Append("string Values = \"Values(\";\n");
            RtnValue.Append("using (OracleCommand cmd = new OracleCommand())\n{\n");
            for (int i = 0; i < m_AllField.Length; i++)
            {
                string RealName = m_AllField[i].RealName;
                string CodeName = m_AllField[i].CodeName;
                WordTableComunmType MyType = m_AllField[i].CodeType;
                int MyLen = m_AllField[i].FieldLength;
                OracleType OraTypeCode = ADOTypeConvert.ConvertToOracleType(MyType, ref MyLen);

                RtnValue.Append(" if (this.m_" + CodeName + " != null) ");
                RtnValue.Append("{\nif (m_" + CodeName + ".Length != 0)\n");
                RtnValue.Append("{Sql += \" \\\"" + RealName + "\\\",\";\tValues += \":p" + CodeName
                                + " ,\";cmd.Parameters.Add(\"p" + CodeName + "\", "
                                + ADOTypeConvert.GetFullNameOfEnumType(OraTypeCode));
                if (MyLen > 0 && OraTypeCode != OracleType.Blob && OraTypeCode != OracleType.Clob)
                {
                    RtnValue.Append("," + MyLen.ToString());
                    RtnValue.Append(").Value = this.m_" + CodeName + ";}\n");
                }
                else
                {
                    RtnValue.Append(").Value = this.m_" + CodeName + ";}\n");
                }
                // Every included column's flag is cleared, as in InsertSql.
                RtnValue.Append("else \n {Sql += \"\\\"" + RealName + "\\\" ,\";Values +=\" null ,\";}\nm_FieldFlag[" + i + "] = false;\n}\n");
            }
            RtnValue.Append("if (Sql.IndexOf(\",\",0)==-1)\treturn 0;\n");
            RtnValue.Append("Sql = Sql.Substring(0,Sql.Length-1) + \")\";\n");
            RtnValue.Append("Sql = Sql + Values.Substring(0,Values.Length-1) + \")\";\n");
            RtnValue.Append("cmd.CommandText = Sql;\n");
            // Unlike InsertSql there is no identity path; the row count from ExecuteNonQueryOfOra
            // is returned.
            RtnValue.Append("return WebDataHelper.ExecuteNonQueryOfOra(cmd,ConnectionString,OraTra);\n}\n");
            RtnValue.Append("\n}");
            return RtnValue.ToString();
        }
        /// <summary>
        /// 取得类所有相关字段的字符串(sql)
        /// </summary>
        /// <returns>生成的所有与类相关的字段的字符串</returns>
        private string GetSelectAllOfSql()
        {
            StringBuilder StrStr = new StringBuilder();
            for (int i = 0; i < m_AllField.Length; i++)
            {
                // Each column becomes [NAME] followed by a comma.
                StrStr.Append("[" + m_AllField[i].RealName + "],");
                // After every fifth column, unless it is the last, the generated literal is closed
                // and continued with + on a new line. Six columns give "[A],[B],[C],[D],[E]," then
                // + "[F]" in the AllFieldNamesOfSql constant.
                if ((((i + 1) % 5) == 0) && (i != m_AllField.Length - 1))
                {
                    StrStr.Append("\" \n + \"");
                }
            }
            string TmpStr = StrStr.ToString();
            // The last comma is cut off. With no columns there is no comma, and an empty string is
            // returned.
            int LastPos = TmpStr.LastIndexOf(",");
            if (LastPos == -1) return "";
            return TmpStr.Substring(0, LastPos);
        }
        /// <summary>
        /// 取得类所有相关字段的字符串(Oracle)
        /// </summary>
        /// <returns>生成的所有与类相关的字段的字符串</returns>
        private string GetSelectAllOfOra()
        {
            StringBuilder StrStr = new StringBuilder();
            for (int i = 0; i < m_AllField.Length; i++)
            {
                // Names are wrapped in escaped double quotes, so the generated literal holds
                // "NAME" as an Oracle quoted identifier; line breaking and comma trimming follow
                // the SQL Server version.
                StrStr.Append("\\\"" + m_AllField[i].RealName + "\\\",");
                if ((((i + 1) % 5) == 0) && (i != m_AllField.Length - 1))
                {
                    StrStr.Append("\" \n + \"");
                }
            }
            string TmpStr = StrStr.ToString();
            int LastPos = TmpStr.LastIndexOf(",");
            if (LastPos == -1) return "";
            return TmpStr.Substring(0, LastPos);
        }
        /// <summary>
        /// 取得ArrayList的方法体所有代码
        /// </summary>
        /// <returns>生成的代码</returns>
        public string GetArrayList()
        {
            // Generates GetArrayListBy and GetDataSetBy for a connection string. They pick the SQL
            // Server or Oracle variant from ConfigInfo.DATASERVER_TYPE when the generated code
            // runs, and return null for any other server type.
            StringBuilder strStr = new StringBuilder();
            strStr.Append("/// <summary>\n");
            strStr.Append("/// 根据查询条件取得数据集\n");
            strStr.Append("/// </summary>\n");
            strStr.Append("/// <param name=\"Stru\">查询信息</param>\n");
            strStr.Append("/// <param name=\"ConnectionString\">数据库连接串</param>\n");
            strStr.Append("/// <returns>包含所有此对象的列表</returns>\n");
            strStr.Append("\npublic static ArrayList GetArrayListBy");
            strStr.Append("(TblStru Stru,string ConnectionString)\n");
            strStr.Append("{\n");
            strStr.Append("\tif (ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.SqlServer)\n");
            strStr.Append("\t\treturn \tGetArrayListSql(Stru,ConnectionString);\n");
            strStr.Append("\telse if (ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.Oracle)\n");
            strStr.Append("\t\treturn GetArrayListOra(Stru,ConnectionString);\n");
            strStr.Append("\telse\n");
            strStr.Append("\t\treturn null;\n");
            strStr.Append("}\n");
            strStr.Append("/// <summary>\n");
            strStr.Append("/// 根据查询条件取得数据集\n");
            strStr.Append("/// </summary>\n");
            strStr.Append("/// <param name=\"Stru\">查询条件</param>\n");
            strStr.Append("/// <param name=\"ConnectionString\">数据库连接串</param>\n");
            strStr.Append("/// <returns></returns>\n");
            strStr.Append("\npublic static DataSet GetDataSetBy");
            strStr.Append("(TblStru Stru,string ConnectionString)\n");
            strStr.Append("{\n");
            strStr.Append("\tif (ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.SqlServer)\n");
            strStr.Append("\t\treturn \tGetDataSetSql(Stru,ConnectionString);\n");
            strStr.Append("\telse if (ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.Oracle)\n");
            strStr.Append("\t\treturn GetDataSetOra(Stru,ConnectionString);\n");
            strStr.Append("\telse\n");
            strStr.Append("\t\treturn null;\n");
            strStr.Append("}\n");
            return strStr.ToString();
        }
        /// <summary>
        /// 取得ArrayList的方法体所有代码
        /// </summary>
        /// <returns>生成的代码</returns>
        public string GetArrayListTra()
        {
            // Transaction overloads. Each returns null for a null transaction, then casts Tra.Tra
            // to SqlTransaction or OracleTransaction according to ConfigInfo.DATASERVER_TYPE.
            StringBuilder strStr = new StringBuilder();
            strStr.Append("/// <summary>\n");
            strStr.Append("/// 根据查询条件取得数据集\n");
            strStr.Append("/// </summary>\n");
            strStr.Append("/// <param name=\"Stru\">查询信息</param>\n");
            strStr.Append("/// <param name=\"Tra\">事务对象</param>\n");
            strStr.Append("/// <returns>包含所有此对象的列表</returns>\n");
            strStr.Append("public static ArrayList GetArrayListBy(TblStru Stru,TelraTix.DBBase.BaseTransaction Tra)\n");
            strStr.Append("{\n");
            strStr.Append("\tif (Tra==null) return null;\n");
            strStr.Append("\tif (ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.SqlServer)\n");
            strStr.Append("\t\treturn \tGetArrayListSql(Stru,(SqlTransaction)Tra.Tra);\n");
            strStr.Append("\telse if (ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.Oracle)\n");
            strStr.Append("\t\treturn GetArrayListOra(Stru,(OracleTransaction)Tra.Tra);\n");
            strStr.Append("\telse\n");
            strStr.Append("\t\treturn null;\n");
            strStr.Append("}\n");
            strStr.Append("/// <summary>\n");
            strStr.Append("/// 根据查询条件取得第一条记录的第一个字段值\n");
            strStr.Append("/// </summary>\n");
            strStr.Append("/// <param name=\"ReturnField\">查询返回字段</param>\n");
            strStr.Append("/// <param name=\"Stru\">查询信息</param>\n");
            strStr.Append("/// <param name=\"Tra\">事务对象</param>\n");
            strStr.Append("/// <returns></returns>\n");
            strStr.Append("\npublic static object GetOneFieldBy(string ReturnField,TblStru Stru,TelraTix.DBBase.BaseTransaction Tra)\n");
            strStr.Append("{\n");
            strStr.Append("\tif (Tra==null)\n");
            strStr.Append("\t\treturn null;\n");
            strStr.Append("\tif (ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.SqlServer)\n");
            // The transaction form passes a null connection string to the four-argument
            // GetOneFieldSql generated by GetArrayListSqlTra.
            strStr.Append("\t\treturn \tGetOneFieldSql(ReturnField,Stru,null,(SqlTransaction)Tra.Tra);\n");
            strStr.Append("\telse if (ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.Oracle)\n");
            strStr.Append("\t\treturn GetOneFieldOra(ReturnField,Stru,null,(OracleTransaction)Tra.Tra);\n");
            strStr.Append("\telse\n");
            strStr.Append("\t\treturn null;\n");
            // No newline follows this brace, so the next doc comment shares its line in the
            // generated file.
            strStr.Append("}");

            strStr.Append("/// <summary>\n");
            strStr.Append("/// 根据查询条件取得第一条记录的第一个字段值\n");
            strStr.Append("/// </summary>\n");
            strStr.Append("/// <param name=\"ReturnField\">查询返回字段</param>\n");
            strStr.Append("/// <param name=\"Stru\">查询信息</param>\n");
            strStr.Append("/// <param name=\"ConnectionString\">数据库连接字符串</param>\n");
            strStr.Append("/// <returns></returns>\n");
            // Connection-string overload that dispatches to the three-argument scalar methods.
            strStr.Append("public static object GetOneFieldBy(string ReturnField, TblStru Stru, string ConnectionString)\n");
            strStr.Append("{\n");
            strStr.Append("    if (ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.SqlServer)\n");
            strStr.Append("        return GetOneFieldSql(ReturnField, Stru, ConnectionString);\n");
            strStr.Append("    else if (ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.Oracle)\n");
            strStr.Append("        return GetOneFieldOra(ReturnField, Stru, ConnectionString);\n");
            strStr.Append("    else\n");
            strStr.Append("        return null;\n");
            strStr.Append("}\n");

            strStr.Append("/// <summary>\n");
            strStr.Append("/// 根据查询条件取得数据集\n");
            strStr.Append("/// </summary>\n");
            strStr.Append("/// <param name=\"Stru\">查询信息</param>\n");
            strStr.Append("/// <param name=\"Tra\">事务对象</param>\n");
            strStr.Append("/// <returns></returns>\n");
            strStr.Append("\npublic static DataSet GetDataSetBy(TblStru Stru,TelraTix.DBBase.BaseTransaction Tra)\n");
            strStr.Append("{\n");
            strStr.Append("\tif (Tra==null)\n");
            strStr.Append("\t\treturn null;\n");
            strStr.Append("\tif (ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.SqlServer)\n");
            strStr.Append("\t\treturn \tGetDataSetSql(Stru,(SqlTransaction)Tra.Tra);\n");
            strStr.Append("\telse if (ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.Oracle)\n");
            strStr.Append("\t\treturn GetDataSetOra(Stru,(OracleTransaction)Tra.Tra);\n");
            strStr.Append("\telse\n");
            strStr.Append("\t\treturn null;\n");
            strStr.Append("}\n");

            return strStr.ToString();
        }
        /// <summary>
        /// 生成Sql版的GetArrayList的方法体
        /// </summary>
        /// <returns>生成的代码</returns>
        public string GetArrayListSql()
        {
            //生成部分代码
            StringBuilder strStr = new StringBuilder();
            //不使用连接池
            strStr.Append("/// <summary>\n");
            strStr.Append("/// 根据查询条件取得数据集（Sql Server 专用）\n");
            strStr.Append("/// </summary>\n");
            strStr.Append("/// <param name=\"Stru\">查询信息</param>\n");
            strStr.Append("/// <param name=\"ConnectionString\">数据库连接串</param>\n");
            strStr.Append("/// <returns>包含所有此对象的列表</returns>\n");
            // Generated select: all columns from AllFieldNamesOfSql on TblName. When Stru carries
            // ParameterSQL it is appended after where as raw text, and Stru.Parameters supplies
            // its values. A null Stru selects the whole table.
            strStr.Append("public  static ArrayList GetArrayListSql(TblStru Stru,string ConnectionString) \n{");

            strStr.Append("string selectsql;\n");
            strStr.Append("selectsql = \"select  \" + AllFieldNamesOfSql + \" from \" + TblName + \" \" ;\n"
                        + "if (Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length > 0)\n"
                        + "selectsql += \" where \"+Stru.ParameterSQL;\n");
            strStr.Append("IDataParameter[] paras = null;\nif (Stru != null)\n   paras = Stru.Parameters;\n");
            // The reader goes to FillArrayList, which closes it after building the list.
            strStr.Append("return FillArrayList(WebDataHelper.ExecuteReaderOfSql(CommandType.Text, selectsql, ConnectionString, null, paras),TelraTix.DBBase.DataServerType.SqlServer);\n}\n");
            //生成关于数据查询的传入参数为WebTransaction的方法体
            strStr.Append("/// <summary>\n");
            strStr.Append("/// 根据查询条件取得第一条记录的第一个字段值(Sql Server专用)\n");
            strStr.Append("/// </summary>\n");
            strStr.Append("/// <param name=\"ReturnField\">查询返回字段</param>\n");
            strStr.Append("/// <param name=\"Stru\">查询信息</param>\n");
            strStr.Append("/// <param name=\"ConnectionString\">数据库连接串</param>\n");
            strStr.Append("/// <returns></returns>\n");
            // ReturnField is placed into the select list as given, so the caller decides whether
            // it is a column name or an expression.
            strStr.Append("public static object GetOneFieldSql(string ReturnField,TblStru Stru,string ConnectionString) \n{");
            strStr.Append("string selectsql;\n");
            strStr.Append("selectsql = \"select \" + ReturnField +\" from \" + TblName + \" \" ;\n"
                        + "if (Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length > 0)\n"
                        + "selectsql += \" where \"+Stru.ParameterSQL;\n");
            strStr.Append("IDataParameter[] paras = null;\nif (Stru != null)\n   paras = Stru.Parameters;\n");
            strStr.Append("return WebDataHelper.ExecuteScalarBaseOfSql(CommandType.Text, selectsql, ConnectionString, null, paras);\n}\n");
            strStr.Append("/// <summary>\n");
            strStr.Append("/// 根据查询条件取得数据集(Sql Server 专用)\n");
            strStr.Append("/// </summary>\n");
            strStr.Append("/// <param name=\"Stru\">查询条件</param>\n");
            strStr.Append("/// <param name=\"ConnectionString\">数据库连接串</param>\n");
            strStr.Append("/// <returns></returns>\n");
            strStr.Append("public  static DataSet GetDataSetSql(TblStru Stru,string ConnectionString) \n{");
            strStr.Append("string selectsql;\n");
            strStr.Append("selectsql = \"select \" + AllFieldNamesOfSql + \" from \" + TblName + \" \" ;\n"
                + "if (Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length > 0)\n"
                + "selectsql += \" where \"+Stru.ParameterSQL;\n");
            strStr.Append("IDataParameter[] paras = null;\nif (Stru != null)\n    paras = Stru.Parameters;\nDataSet ds;\n");
            // The DataSet is filled through ExecuteQueryOfSql, with TblName passed as the table
            // name inside the set.
            strStr.Append("WebDataHelper.ExecuteQueryOfSql(out ds, CommandType.Text, selectsql, ConnectionString, null, TblName, paras);\n return ds;\n}\n");
            return strStr.ToString();
        }
        /// <summary>
        /// 生成Sql版的GetArrayList的方法体
        /// </summary>
        /// <returns>生成的代码</returns>
        public string GetArrayListSqlTra()
        {
            //生成部分代码
            StringBuilder strStr = new StringBuilder();
            strStr.Append("/// <summary>\n");
            strStr.Append("/// 根据查询条件取得数据集(Sql server 专用)\n");
            strStr.Append("/// </summary>\n");
            strStr.Append("/// <param name=\"Stru\">查询信息</param>\n");
            strStr.Append("/// <param name=\"Tra\">事务对象</param>\n");
            strStr.Append("/// <returns></returns>\n");
            // Transaction variant of the list query. The connection string argument is null and
            // the transaction supplies the connection.
            strStr.Append("public  static ArrayList GetArrayListSql(TblStru Stru,SqlTransaction Tra) \n{");
            strStr.Append("string selectsql;\n");
            // Only this list query adds the UPDLOCK hint, so the rows it reads keep update locks
            // until the transaction ends; the scalar and DataSet queries below take no such hint.
            strStr.Append("selectsql = \"select \" + AllFieldNamesOfSql + \" from \" + TblName + \" with (updlock) \" ;\n");
            strStr.Append("if (Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length > 0)\n");
            strStr.Append("selectsql += \" where \"+Stru.ParameterSQL;\n");
            strStr.Append("IDataParameter[] paras = null;\nif (Stru != null)\n    paras = Stru.Parameters;\n");
            strStr.Append("return FillArrayList(WebDataHelper.ExecuteReaderOfSql(CommandType.Text, selectsql, null, Tra, paras),TelraTix.DBBase.DataServerType.SqlServer);\n");
            strStr.Append("\n}\n");
            //生成关于数据查询的传入参数为WebTransaction的方法体
            strStr.Append("/// <summary>\n");
            strStr.Append("/// 根据查询条件取得第一条记录的第一个字段值\n");
            strStr.Append("/// </summary>\n");
            strStr.Append("/// <param name=\"ReturnField\">查询返回字段</param>\n");
            strStr.Append("/// <param name=\"Stru\">查询信息</param>\n");
            strStr.Append("/// <param name=\"ConnectionString\">数据库连接串</param>\n");
            strStr.Append("/// <param name=\"SqlTra\">数据库事务对象</param>\n");
            strStr.Append("/// <returns></returns>\n");
            strStr.Append("public static object GetOneFieldSql(string ReturnField,TblStru Stru,string ConnectionString,SqlTransaction SqlTra) \n{");
            strStr.Append("string selectsql;\n");
            strStr.Append("selectsql = \"select \" + ReturnField +\" from \" + TblName + \" \" ;\n"
                        + "if (Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length > 0)\n"
                        + "selectsql += \" where \"+Stru.ParameterSQL;\n");
            strStr.Append("IDataParameter[] paras = null;\nif (Stru != null)\n    paras = Stru.Parameters;\n");
            strStr.Append("return WebDataHelper.ExecuteScalarBaseOfSql(CommandType.Text, selectsql, ConnectionString, SqlTra, paras);\n}\n");

            strStr.Append("/// <summary>\n");
            strStr.Append("/// 根据查询条件取得数据集(Sql Server 专用)\n");
            strStr.Append("/// </summary>\n");
            strStr.Append("/// <param name=\"Stru\">查询条件</param>\n");
            strStr.Append("/// <param name=\"SqlTra\">数据库书屋对象</param>\n");
            strStr.Append("/// <returns></returns>\n");
            strStr.Append("public  static DataSet GetDataSetSql(TblStru Stru,SqlTransaction SqlTra) \n{");
            strStr.Append("string selectsql;\n");
            strStr.Append("selectsql = \"select \" + AllFieldNamesOfSql + \" from \" + TblName + \" \" ;\n"
                + "if (Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length > 0)\n"
                + "selectsql += \" where \"+Stru.ParameterSQL;\n");
            strStr.Append("IDataParameter[] paras = null;\nif (Stru != null)\n    paras = Stru.Parameters;\nDataSet ds;\n");
            // Here the DataSet table-name argument is null, unlike in the connection-string
            // version.
            strStr.Append("WebDataHelper.ExecuteQueryOfSql(out ds, CommandType.Text, selectsql, null, SqlTra, null, paras);\n" +
                            "return ds;\n}\n");
            return strStr.ToString();
        }
        /// <summary>
        /// 生成Oracle版的GetArrayList方法体
        /// </summary>
        /// <returns>生成的代码</returns>
        public string GetArrayListOra()
        {
            //生成部分代码
            StringBuilder strStr = new StringBuilder();
            strStr.Append("/// <summary>\n");
            strStr.Append("/// 根据查询条件取得数据集(Oracle 专用)\n");
            strStr.Append("/// </summary>\n");
            strStr.Append("/// <param name=\"Stru\">查询信息</param>\n");
            strStr.Append("/// <param name=\"ConnectionString\">数据库连接串</param>\n");
            strStr.Append("/// <returns></returns>\n");
            // Oracle list query: owner and table are both double-quoted, as in "OWNER"."T_ORDER",
            // so the upper-case names stored in TblName must match the dictionary exactly.
            strStr.Append("public  static ArrayList GetArrayListOra(TblStru Stru,string ConnectionString) \n{");
            strStr.Append("string selectsql;\n");
            strStr.Append("selectsql = \"select  \" + AllFieldNamesOfOra + \" from \\\"\" + ConfigInfo.ORACLE_DBOWNER + \"\\\".\\\"\" + TblName + \"\\\"\""
                        + ";\nif (Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length > 0)\n"
                        + "selectsql += \" where \"+Stru.ParameterSQL;\n");
            strStr.Append("IDataParameter[] paras = null;\nif (Stru != null)\n    paras = Stru.Parameters;\n");
            // FillArrayList is told the rows came from Oracle, and each new object records that as
            // its server type.
            strStr.Append("return FillArrayList(WebDataHelper.ExecuteReaderOfOra(CommandType.Text, selectsql, ConnectionString, null, paras),TelraTix.DBBase.DataServerType.Oracle);\n}\n");
            //生成关于数据查询的传入参数为WebTransaction的方法体

            strStr.Append("/// <summary>\n");
            strStr.Append("/// 根据查询条件取得第一条记录的第一个字段值（Oracle 专用）\n");
            strStr.Append("/// </summary>\n");
            strStr.Append("/// <param name=\"ReturnField\">查询返回字段</param>\n");
            strStr.Append("/// <param name=\"Stru\">查询信息</param>\n");
            strStr.Append("/// <param name=\"ConnectionString\">数据库连接串</param>\n");
            strStr.Append("/// <returns></returns>\n");
            strStr.Append("public static object GetOneFieldOra(string ReturnField,TblStru Stru,string ConnectionString) \n{");
            strStr.Append("string selectsql;\n");
            strStr.Append("selectsql = \"select \" + ReturnField + \" from \\\"\" + ConfigInfo.ORACLE_DBOWNER + \"\\\".\\\"\" + TblName + \"\\\"\" "
                        + ";\nif (Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length > 0)\n"
                        + "selectsql += \" where \"+Stru.ParameterSQL;\n");
            strStr.Append("IDataParameter[] paras = null;\nif (Stru != null)\n    paras = Stru.Parameters;\n");
            strStr.Append("return WebDataHelper.ExecuteScalarBaseOfOra(CommandType.Text,selectsql, ConnectionString, null,paras);\n}\n");
            strStr.Append("/// <summary>\n");
            strStr.Append("/// 根据查询条件取得数据集(Oracle 专用)\n");
            strStr.Append("/// </summary>\n");
            strStr.Append("/// <param name=\"Stru\">查询条件</param>\n");
            strStr.Append("/// <param name=\"ConnectionString\">数据库连接串</param>\n");
            strStr.Append("/// <returns></returns>\n");
            strStr.Append("public  static DataSet GetDataSetOra(TblStru Stru,string ConnectionString) \n{");
            strStr.Append("string selectsql;\n");
            strStr.Append("selectsql = \"select  \" + AllFieldNamesOfOra + \" from \\\"\" + ConfigInfo.ORACLE_DBOWNER + \"\\\".\\\"\" + TblName + \"\\\"\""
                        + ";\nif (Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length > 0)\n"
                        + "selectsql += \" where \"+Stru.ParameterSQL;\n");
            strStr.Append("IDataParameter[] paras = null;\nif (Stru != null)\n    paras = Stru.Parameters;\nDataSet ds;\n");
            // As in the SQL Server version, TblName names the table inside the returned DataSet.
            strStr.Append("WebDataHelper.ExecuteQueryOfOra(out ds, CommandType.Text,selectsql, ConnectionString, null,TblName,paras);\nreturn ds;\n}\n");
            return strStr.ToString();
        }
        /// <summary>
        /// 生成Oracle版的GetArrayList方法体
        /// </summary>
        /// <returns>生成的代码</returns>
        public string GetArrayListOraTra()
        {
            //生成部分代码
            StringBuilder strStr = new StringBuilder();
            //生成关于数据查询的传入参数为WebTransaction的方法体
            strStr.Append("/// <summary>\n");
            strStr.Append("/// 根据查询条件取得数据集(Oracle 专用)\n");
            strStr.Append("/// </summary>\n");
            strStr.Append("/// <param name=\"Stru\">查询信息</param>\n");
            strStr.Append("/// <param name=\"Tra\">事务对象</param>\n");
            strStr.Append("/// <returns></returns>\n");
            // Oracle transaction variant. The connection string argument is null and the
            // OracleTransaction supplies the connection.
            strStr.Append("public  static ArrayList GetArrayListOra(TblStru Stru,OracleTransaction Tra) \n{");
            strStr.Append("string selectsql;\n");
            strStr.Append("selectsql = \"select \" + AllFieldNamesOfOra + \" from \\\"\" + ConfigInfo.ORACLE_DBOWNER + \"\\\".\\\"\" + TblName + \"\\\"\";\n");
            strStr.Append("if (Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length > 0)\n");
            // FOR UPDATE is added only together with a where clause, so an unfiltered read inside
            // a transaction takes no row locks.
            strStr.Append("selectsql += \" where \"+Stru.ParameterSQL  + \"  FOR  UPDATE\";\n");
            strStr.Append("IDataParameter[] paras = null;\nif (Stru != null)\n    paras = Stru.Parameters;");
            strStr.Append("ArrayList RtnList = FillArrayList(WebDataHelper.ExecuteReaderOfOra(CommandType.Text, selectsql, null, Tra, paras),TelraTix.DBBase.DataServerType.Oracle);\n");
            strStr.Append("return RtnList;\n");
            strStr.Append("\n}\n");
            strStr.Append("/// <summary>\n");
            strStr.Append("/// 根据查询条件取得第一条记录的第一个字段值（Oracle 专用）\n");
            strStr.Append("/// </summary>\n");
            strStr.Append("/// <param name=\"ReturnField\">查询返回字段</param>\n");
            strStr.Append("/// <param name=\"Stru\">查询信息</param>\n");
            strStr.Append("/// <param name=\"ConnectionString\">数据库连接串</param>\n");
            strStr.Append("/// <param name=\"OraTra\">数据库事务对象</param>\n");
            strStr.Append("/// <returns></returns>\n");
            strStr.Append("public static object GetOneFieldOra(string ReturnField,TblStru Stru,string ConnectionString,OracleTransaction OraTra) \n{");
            strStr.Append("string selectsql;\n");
            strStr.Append("selectsql = \"select \" + ReturnField + \" from \\\"\" + ConfigInfo.ORACLE_DBOWNER + \"\\\".\\\"\" + TblName + \"\\\"\" "
                        + ";\nif (Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length > 0)\n"
                        + "selectsql += \" where \"+Stru.ParameterSQL;\n");
            strStr.Append("IDataParameter[] paras = null;\nif (Stru != null)\n    paras = Stru.Parameters;");
            // The scalar query passes both the connection string and the transaction on, without a
            // lock clause.
            strStr.Append("return WebDataHelper.ExecuteScalarBaseOfOra(CommandType.Text,selectsql, ConnectionString, OraTra,paras);\n}\n");

            strStr.Append("/// <summary>\n");
            strStr.Append("/// 根据查询条件取得数据集(Sql Server 专用)\n");
            strStr.Append("/// </summary>\n");
            strStr.Append("/// <param name=\"Stru\">查询条件</param>\n");
            strStr.Append("/// <param name=\"OraTra\">数据库书屋对象</param>\n");
            strStr.Append("/// <returns></returns>\n");
            strStr.Append("public  static DataSet GetDataSetOra(TblStru Stru,OracleTransaction OraTra) \n{");
            strStr.Append("string selectsql;\n");
            strStr.Append("selectsql = \"select  \" + AllFieldNamesOfOra + \" from \\\"\" + ConfigInfo.ORACLE_DBOWNER + \"\\\".\\\"\" + TblName + \"\\\"\""
                        + ";\nif (Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length > 0)\n"
                        + "selectsql += \" where \"+Stru.ParameterSQL;\n");
            strStr.Append("IDataParameter[] paras = null;\nif (Stru != null)\n    paras = Stru.Parameters;\nDataSet ds;\n");
            // The transaction DataSet query passes null for both the connection string and the
            // table name.
            strStr.Append("WebDataHelper.ExecuteQueryOfOra(out ds, CommandType.Text,selectsql,null,OraTra,null,paras);\nreturn ds;\n}\n");
            return strStr.ToString();
        }
        /// <summary>
        /// 保存数据的代码
        /// </summary>
        public string CodeSave()
        {
            // Generates three Save overloads. The two short ones forward to Save(ConnectionString,
            // Tra), passing null for the argument they lack.
            StringBuilder strRtn = new StringBuilder();
            strRtn.Append("/// <summary>\n");
            strRtn.Append("/// 保存信息到数据库\n");
            strRtn.Append("/// </summary>\n");
            strRtn.Append("/// <param name=\"ConnectionString\">数据库连接串</param>\n");
            strRtn.Append("/// <returns></returns>\n");
            strRtn.Append("public bool Save(string ConnectionString)\n");
            strRtn.Append("{\n");
            strRtn.Append("\treturn Save(ConnectionString,null);\n");
            strRtn.Append("}\n");
            strRtn.Append("/// <summary>\n");
            strRtn.Append("/// 保存信息到数据库\n");
            strRtn.Append("/// </summary>\n");
            strRtn.Append("/// <param name=\"Tra\">事务对象</param>\n");
            strRtn.Append("/// <returns></returns>\n");
            strRtn.Append("public bool Save(WebTransaction Tra)\n");
            strRtn.Append("{\n");
            strRtn.Append("\treturn Save(null,Tra);\n");
            strRtn.Append("}\n");
            strRtn.Append("/// <summary>\n");
            strRtn.Append("/// 保存信息到数据库\n");
            strRtn.Append("/// </summary>\n");
            strRtn.Append("/// <param name=\"ConnectionString\">数据库连接串</param>\n");
            strRtn.Append("/// <param name=\"Tra\">事务对象</param>\n");
            strRtn.Append("/// <returns></returns>\n");
            strRtn.Append("public bool Save(string ConnectionString,WebTransaction Tra)\n");
            strRtn.Append("{\n");
            strRtn.Append("\tint rtnFlag = 0;\n");
            strRtn.Append("\tif (ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.SqlServer)\n");
            strRtn.Append("\t{\n");
            strRtn.Append("\t\tif (this.isNewRecord )\n");
            strRtn.Append("\t\t//是新纪录，插入\n");
            strRtn.Append("\t\t{\n");
            // Key filling is emitted only for a single integer or long key. On SQL Server a null
            // key is filled from GetIntKeyNextValueSql unless the column is an identity column. An
            // identity key stays null, so InsertSql takes its identity path and reads the new
            // value back.
            if (m_DbKey.Length == 1 && (m_DbKey[0].CodeType == WordTableComunmType.wtctInt
                || m_DbKey[0].CodeType == WordTableComunmType.wtctLong))
            {
                strRtn.Append("//是整形主键\n");
                strRtn.Append("if(this.m_" + m_DbKey[0].CodeName + " == null) \n");
                strRtn.Append("{\n");
                strRtn.Append("\tif( !WebDataHelper.IsAotuAddColumSql(TblName,\"" + m_DbKey[0].RealName + "\",ConnectionString,Tra))\n");
                strRtn.Append("\t{//不是自增列，用自定义序列产生\n");
                strRtn.Append("\t\tthis.m_" + m_DbKey[0].CodeName + " = WebDataHelper.GetIntKeyNextValueSql(TblName,\""
                            + m_DbKey[0].RealName + "\",ConnectionString,Tra).ToString(NumberFormatInfo.CurrentInfo);\n");
                strRtn.Append("\t}\n");
                strRtn.Append("}\n");
            }
            // With no transaction the insert gets a null SqlTransaction; otherwise Tra.Tra is cast
            // to SqlTransaction.
            strRtn.Append("\t\t\tif (Tra==null) \n ");
            strRtn.Append("\t\t\t\trtnFlag = InsertSql(ConnectionString,null);\n");
            strRtn.Append("\t\t\telse\n");
            strRtn.Append("\t\t\t\trtnFlag = InsertSql(ConnectionString,(SqlTransaction)Tra.Tra);\n");
            strRtn.Append("\t\t}\n");
            strRtn.Append("\t\telse \n");
            strRtn.Append("\t\t//更新\n");
            strRtn.Append("\t\t{\n");
            // An existing record is updated through UpdateOfSql, which writes only the columns
            // flagged as changed.
            strRtn.Append("\t\t\tif (Tra==null)\n");
            strRtn.Append("\t\t\t\trtnFlag = UpdateOfSql(ConnectionString,null);\n");
            strRtn.Append("\t\t\telse\n");
            strRtn.Append("\t\t\t\trtnFlag = UpdateOfSql(ConnectionString,(SqlTransaction)Tra.Tra);\n");
            strRtn.Append("\t\t}\n");
            strRtn.Append("\t}\n");
            strRtn.Append("\telse if (ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.Oracle)\n");
            strRtn.Append("\t{\n");
            strRtn.Append("\t\tif (this.isNewRecord )//插入\n");
            strRtn.Append("\t\t{\n");
            // On Oracle a null key is filled from the table's sequence when IsHaveSequenceOra
            // finds one, and otherwise from GetIntKeyNextValueOra. InsertOfOra inserts nothing
            // while any key is empty.
            if (m_DbKey.Length == 1 && (m_DbKey[0].CodeType == WordTableComunmType.wtctInt
                || m_DbKey[0].CodeType == WordTableComunmType.wtctLong))
            {
                strRtn.Append("if(this.m_" + m_DbKey[0].CodeName + " == null) \n");
                strRtn.Append("{\n");
                strRtn.Append("\tif(WebDataHelper.IsHaveSequenceOra(TblName,ConnectionString,Tra))\n");
                strRtn.Append("\t{//找到序列\n");
                strRtn.Append("\t\tthis.m_" + m_DbKey[0].CodeName + " = WebDataHelper.GetSEQColumNextValueOra(TblName,ConnectionString,Tra).ToString(NumberFormatInfo.CurrentInfo);\n");
                strRtn.Append("\t}\n");
                strRtn.Append("\telse if(this.m_" + m_DbKey[0].CodeName + " == null) \n\n");
                strRtn.Append("\t{\n");
                strRtn.Append("\t//用自定义的序列产生\n");
                strRtn.Append("\t\tthis.m_" + m_DbKey[0].CodeName + " = WebDataHelper.GetIntKeyNextValueOra(TblName,\""
                                + m_DbKey[0].RealName + "\",ConnectionString,Tra).ToString(NumberFormatInfo.CurrentInfo);\n");
                strRtn.Append("\t}\n");
                strRtn.Append("}\n");
            }
            strRtn.Append("\t\t\tif (Tra==null)\n");
            strRtn.Append("\t\t\t\trtnFlag = InsertOfOra(ConnectionString,null);\n");
            strRtn.Append("\t\t\telse\n");
            strRtn.Append("\t\t\t\trtnFlag = InsertOfOra(ConnectionString,(OracleTransaction)Tra.Tra);\n");
            strRtn.Append("\t\t}\n");
            strRtn.Append("\t\telse //更新\n");
            strRtn.Append("\t\t{\n");
            strRtn.Append("\t\t\tif (Tra==null)\n");
            strRtn.Append("\t\t\t\trtnFlag = UpdateOfOra(ConnectionString,null);\n");
            strRtn.Append("\t\t\telse\n");
            strRtn.Append("\t\t\t\trtnFlag = UpdateOfOra(ConnectionString,(OracleTransaction)Tra.Tra);\n");
            strRtn.Append("\t\t}\n");
            strRtn.Append("\t}\n");
            // The new-record flag is cleared after every call that returns, so an insert that
            // affected no rows is followed by an update on the next Save. The result is true only
            // when exactly one row was affected.
            strRtn.Append("\tthis.m_isNewRecord = false;\n");
            strRtn.Append("\treturn rtnFlag == 1;\n");
            strRtn.Append("}\n");
            return strRtn.ToString();
        }
        /// <summary>
        /// 生成删除数据的代码
        /// </summary>
        /// <returns>生成的删除代码</returns>
        public string CodeDelete()
        {
            StringBuilder strRtn = new StringBuilder();
            strRtn.Append("/// <summary>\n");
            strRtn.Append("/// 删除此记录\n");
            strRtn.Append("/// </summary>\n");
            strRtn.Append("/// <returns></returns>\n");
            strRtn.Append("public bool Delete(string ConnectionString)\n");
            strRtn.Append("{\n");
            // A non-empty connection string is required; otherwise the generated method throws
            // ArgumentNullException.
            strRtn.Append("\tif (ConnectionString != null && ConnectionString.Length > 0)\n");
            // A single key is deleted by column name and value. Composite keys pass parallel
            // arrays of column names and values in m_DbKey order.
            if (m_DbKey.Length == 1)
            {
                strRtn.Append("\t\treturn WebDataHelper.DeleteBase(this.m_DataServerType,ConnectionString,TblName,\""
                        + m_DbKey[0].RealName + "\",this.m_" + m_DbKey[0].CodeName + ".ToString(),null);\n");
            }
            else
            {
                // The composite branch is wrapped in braces so its statements form a single body
                // for the if, keeping the else below attached to it.
                strRtn.Append("{\n");
                strRtn.Append("\tstring[] keyNames = new string[" + m_DbKey.Length + "]{");
                int i = 0;
                for (; i < m_DbKey.Length - 1; i++)
                {
                    strRtn.Append("\"" + m_DbKey[i].RealName + "\",");
                }
                strRtn.Append("\"" + m_DbKey[i].RealName + "\"};\n");
                strRtn.Append("string[] keyvalues = new string[" + m_DbKey.Length + "]{");
                for (i = 0; i < m_DbKey.Length - 1; i++)
                {
                    // Values come from the generated key properties; keys K1 and K2 give keyvalues
                    // = {this.K1,this.K2}.
                    strRtn.Append("this." + m_DbKey[i].CodeName + ",");
                }
                strRtn.Append("this." + m_DbKey[i].CodeName + "};\n");
                strRtn.Append("return WebDataHelper.DeleteBase(this.m_DataServerType,ConnectionString,TblName,keyNames,"
                                    + "keyvalues,null);\n");
                strRtn.Append("}\n");
            }
            strRtn.Append("\telse\n");
            strRtn.Append("\t{\n");
            strRtn.Append("\t\tthrow(new ArgumentNullException(\"ConnectionString\"));\n");
            strRtn.Append("\t}\n");
            strRtn.Append("}\n");
            strRtn.Append("/// <summary>\n");
            strRtn.Append("/// 删除此记录\n");
            strRtn.Append("/// </summary>\n");
            strRtn.Append("/// <param name=\"Tra\">事务对象</param>\n");
            strRtn.Append("/// <returns></returns>\n");
            // Throws for a null transaction, then deletes with a null connection string so the
            // transaction supplies the connection.
            strRtn.Append("public bool Delete(TelraTix.DBBase.BaseTransaction Tra)\n");
            strRtn.Append("{\n");
            strRtn.Append("\tif (Tra == null )\n");
            strRtn.Append("\t\tthrow(new ArgumentNullException(\"Tra\"));\n");
            if (m_DbKey.Length == 1)
            {
                strRtn.Append("\t\treturn WebDataHelper.DeleteBase(this.m_DataServerType,null,TblName,\""
                                + m_DbKey[0].RealName + "\",this.m_" + m_DbKey[0].CodeName + ".ToString(),Tra);\n");
            }
            else
            {
                strRtn.Append("\tstring[] keyNames = new string[" + m_DbKey.Length + "]{");
                int i = 0;
                for (; i < m_DbKey.Length - 1; i++)
                {
                    strRtn.Append("\"" + m_DbKey[i].RealName + "\",");
                }
                strRtn.Append("\"" + m_DbKey[i].RealName + "\"};\n");
                strRtn.Append("string[] keyvalues = new string[" + m_DbKey.Length + "]{");
                for (i = 0; i < m_DbKey.Length - 1; i++)
                {
                    strRtn.Append("this." + m_DbKey[i].CodeName + ",");
                }
                strRtn.Append("this." + m_DbKey[i].CodeName + "};\n");
                strRtn.Append("return WebDataHelper.DeleteBase(this.m_DataServerType,null,TblName,keyNames,"
                                    + "keyvalues,Tra);\n");
            }
            strRtn.Append("}\n");
            //重载静态函数
            strRtn.Append("/// <summary>\n");
            strRtn.Append("/// 删除主键值为此的纪录\n");
            strRtn.Append("/// </summary>\n");
            strRtn.Append("/// <param name=\"ConnectionString\">数据库连接串</param>\n");
            strRtn.Append("/// <param name=\"Tra\">事务对象</param>\n");
            strRtn.Append("/// <returns></returns>\n");
            strRtn.Append("public bool Delete(");

            // Overload that passes both the connection string and the transaction on; with a
            // single key, the value comes from the key property.
            strRtn.Append("string ConnectionString,TelraTix.DBBase.BaseTransaction Tra) \n");
            strRtn.Append("{ \n");
            if (m_DbKey.Length == 1)
            {
                strRtn.Append("\treturn WebDataHelper.DeleteBase(this.m_DataServerType,ConnectionString,TblName,\""
                                + m_DbKey[0].RealName + "\"," + m_DbKey[0].CodeName + ",Tra);\n");
            }
            else
            {
                strRtn.Append("\tstring[] keyNames = new string[" + m_DbKey.Length + "]{");
                int i = 0;
                for (; i < m_DbKey.Length - 1; i++)
                {
                    strRtn.Append("\"" + m_DbKey[i].RealName + "\",");
                }
                strRtn.Append("\"" + m_DbKey[i].RealName + "\"};\n");
                strRtn.Append("string[] keyvalues = new string[" + m_DbKey.Length + "]{");
                for (i = 0; i < m_DbKey.Length - 1; i++)
                {
                    strRtn.Append("this." + m_DbKey[i].CodeName + ",");
                }
                strRtn.Append("this." + m_DbKey[i].CodeName + "};\n");
                strRtn.Append("return WebDataHelper.DeleteBase(this.m_DataServerType,ConnectionString,TblName,keyNames,"
                                    + "keyvalues,Tra);\n");
            }
            strRtn.Append("}\n");
            // Static deletes by key value are generated only for a single key. The parameter is
            // named after the key's code name plus Value, as in IDValue, and no server type is
            // passed.
            if (m_DbKey.Length == 1)
            {
                strRtn.Append("/// <summary> \n");
                strRtn.Append("/// 删除记录为此主键值的记录\n");
                strRtn.Append("/// </summary>\n");
                strRtn.Append("/// <param name=\"" + m_DbKey[0].CodeName + "Value\">主键值</param>\n");
                strRtn.Append("/// <param name=\"ConnectionString\">数据库连接串</param>\n");
                strRtn.Append("/// <param name=\"Tra\">事务对象</param>\n");
                strRtn.Append("/// <returns></returns>\n");
                strRtn.Append("public static bool Delete(string " + m_DbKey[0].CodeName + "Value,string ConnectionString,TelraTix.DBBase.BaseTransaction Tra)\n");
                strRtn.Append("\t{\n");
                strRtn.Append("return WebDataHelper.DeleteBase(ConnectionString,TblName,\""
                                + m_DbKey[0].RealName + "\"," + m_DbKey[0].CodeName + "Value,Tra);\n");
                strRtn.Append("\t}\n");
                strRtn.Append("/// <summary> \n");
                strRtn.Append("/// 删除记录为此主键值的记录\n");
                strRtn.Append("/// </summary>\n");
                strRtn.Append("/// <param name=\"" + m_DbKey[0].CodeName + "Value\">主键值</param>\n");
                strRtn.Append("/// <param name=\"ConnectionString\">数据库连接串</param>\n");
                strRtn.Append("/// <returns></returns>\n");
                strRtn.Append("public static bool Delete(string " + m_DbKey[0].CodeName + "Value,string ConnectionString)\n");
                strRtn.Append("\t{\n");
                strRtn.Append("return WebDataHelper.DeleteBase(ConnectionString,TblName,\""
                                + m_DbKey[0].RealName + "\"," + m_DbKey[0].CodeName + "Value,null);\n");
                strRtn.Append("\t}\n");
            }
            return strRtn.ToString();
        }
        /// <summary>
        /// 取得整个表类的代码
        /// </summary>
        public string GetCode()
        {
            // Nothing is generated without a key, because the update, insert and delete generators
            // index m_DbKey[0] and the last key entry.
            if (m_DbKey == null || m_DbKey.Length == 0)
            {
                throw new ArgumentNullException("DBKeyField", "表(" + m_TblName + ")不存在或者没有指定主键！");
            }
            // The length check counts any table head prefix; with TBLNAME_MAXLEN at 26, a
            // 27-character name throws.
            if (m_TblName.Length > TBLNAME_MAXLEN)
            {
                throw new Exception("表名[" + m_TblName + "]长度过长!不能超过" + TBLNAME_MAXLEN + ". ");
            }
            string tmpTblName = " /// <summary> \n/// 数据库表名\n/// </summary>\n";
            // For a prefixed table, the generated TblName is ConfigInfo.DJTBL_HEAD plus the name
            // after its first m_DjTblHeadLength characters, so the prefix comes from configuration
            // when the class runs. T_ORDER with a head length of 2 gives DJTBL_HEAD + "ORDER".
            // Because that value is not a compile-time constant, the field is static readonly.
            if (m_IsDjTbl)
            {
                tmpTblName += "protected readonly static string TblName = ConfigInfo.DJTBL_HEAD + \"" + m_TblName.Substring(m_DjTblHeadLength) + "\";\n";
            }
            else
            {
                // Unprefixed tables get a compile-time constant holding the upper-case name.
                tmpTblName += "protected const string TblName =  \"" + m_TblName + "\";\n";
            }
            // Both column-list constants are always emitted, whichever server is configured, so
            // the generated class can query either one.
            tmpTblName += " /// <summary> \n/// 表所有字段字符串（SqlServer）\n/// </summary>\n"
                + "public const string AllFieldNamesOfSql = \"" + GetSelectAllOfSql() + "\";\n";
            tmpTblName += " /// <summary> \n/// 表所有字段字符串（Oracle）\n/// </summary>\n"
                + "public const string AllFieldNamesOfOra = \"" + GetSelectAllOfOra() + "\";\n";
            // Both branches emit the same TableName property, which passes TblName to
            // TblStruHelper.GetTableName.
            if (m_IsDjTbl)
            {
                tmpTblName += " /// <summary> \n/// 数据库表名\n/// </summary>\n" +
                                "public static string TableName\n{\n    get\n   {\n      return TblStruHelper.GetTableName(TblName);\n  }\n}\n";
            }
            else
            {
                tmpTblName += " /// <summary> \n/// 数据库表名\n/// </summary>\n" +
                                "public static string TableName\n{\n    get\n   {\n      return TblStruHelper.GetTableName(TblName);\n  }\n}\n";
            }
            //构造函数
            string IniDataArgus = "/// <summary>\n/// 构造函数\n/// </summary>\nprotected " + m_TblNameCode + "()"
                                + "\n\t{\n iniAllDBField();\n}\n"
                                + "/// <summary>\n/// 构造函数\n/// </summary>\npublic " + m_TblNameCode + "(string ConnectionString):base (true,ConnectionString){\n iniAllDBField();\n}\n"
                                + "\t/// <summary>\n/// 构造函数\n/// </summary>\n/// <param name=\"connectionString\"></param>\n/// <param name=\"DbType\"></param>\n"
                                + "public " + m_TblNameCode + "(string connectionString,TelraTix.DBBase.DataServerType DbType):base (true,connectionString,DbType){\n iniAllDBField();\n}\n\t";
            //类索引器相关
            StringBuilder ClassIndexGet;
            StringBuilder ClassIndexSet;
            StringBuilder IntIndexGet;
            StringBuilder IntIndexSet;
            // GetClassIndex returns four builders, which are spliced into two indexers, by name
            // and by position. The brace that closes each indexer is added here.
            GetClassIndex(out ClassIndexGet, out ClassIndexSet, out IntIndexGet, out IntIndexSet);
            StringBuilder IndexerFunc = new StringBuilder();
            IndexerFunc.Append("/// <summary> \n///\t取或设置与数据库字段对应的字段值\n/// </summary>\n" +
                                "public object this[string index]\n{\n\tget\n\t{\n");
            IndexerFunc.Append(ClassIndexGet.ToString());
            IndexerFunc.Append("}\nset\n{\n");
            IndexerFunc.Append(ClassIndexSet.ToString());
            IndexerFunc.Append("}\n");
            IndexerFunc.Append("/// <summary> \n///\t取或设置与数据库字段对应的字段值\n/// </summary>\n" +
                                "public object this[int index]\n{\n\tget\n\t{\n");
            IndexerFunc.Append(IntIndexGet.ToString());
            IndexerFunc.Append("}\nset\n{\n");
            IndexerFunc.Append(IntIndexSet.ToString());
            IndexerFunc.Append("}\n");
            // classDef collects the backing fields, the flag array, DbFieldCount, AllDBField and
            // the two indexers in one block.
            string classDef = GetClassDefine();
            classDef += IndexerFunc;
            string AllDbFieldInit = SetAllDbFieldInfo();
            string PublicMenberDef = GetMenberReadWriteControl();//公共成员的声明和控制
            string TableStructureDef = GetTableStructureDefine();//表结构定义
            string TableStructureCtrl = GetTableStructureControl();//表结构控制部份

            // Every piece is generated before assembly begins, so an unsupported column type
            // throws before any text is built.
            string strFillArrayList = GetFillArrayList();
            string strUpdateOra = GetUpdateOfOra();
            string strUpdateSql = GetUpdateOfSql();
            string strInsertOra = GetInsertOfOra();
            string strInsertSql = GetInsertOfSql();
            string strArrayList = GetArrayList();
            string strArrayListTra = GetArrayListTra();
            string strArrayListSql = GetArrayListSql();
            string strArrayListSqlTra = GetArrayListSqlTra();
            string strArrayListOra = GetArrayListOra();
            string strArrayListOraTra = GetArrayListOraTra();
            StringBuilder strRtnResutl = new StringBuilder();
            strRtnResutl.Append(AutoCreateCodeHead + "\n");
            string tmpTblRemark = null;
            // The table comment is read once and used in both the file header and the class
            // summary.
            if (m_DataSvrType == Common.DATA_TYPE_SQL)
                tmpTblRemark = BaseDataHelper.GetTableCommentOfSql(m_TblName, m_ConnStr, null);
            else if (m_DataSvrType == Common.DATA_TYPE_ORA)
                tmpTblRemark = BaseDataHelper.GetTableCommentOfOra(m_TblName, m_ConnStr, null);
            strRtnResutl.Append("//" + tmpTblRemark + "\n");
            // The header carries the generation time from DateTime.Now, so two runs for the same
            // table differ in this line.
            strRtnResutl.Append("//时间:" + System.DateTime.Now.ToString() + "\n");
            strRtnResutl.Append("//请不要修改,因为再次产生时将会丢失.\n");
            strRtnResutl.Append("using System;\n");
            strRtnResutl.Append("using System.Data;\n");
            strRtnResutl.Append("using System.Data.SqlClient;\n");
            strRtnResutl.Append("using System.Data.OracleClient;\n");
            strRtnResutl.Append("using System.Configuration;\n");
            strRtnResutl.Append("using System.Collections;\n");
            strRtnResutl.Append("using System.Globalization;\n");

            // The base-class namespace is written as a using line followed by a marker comment,
            // with IsDjTbl=true inserted for prefixed tables. The generated text asks that this
            // comment not be moved.
            strRtnResutl.Append("using " + m_BaseClassNameSpace + ";//WebSystemNameSpace,");
            if (m_IsDjTbl) strRtnResutl.Append("IsDjTbl=true");
            strRtnResutl.Append("Dont move this comment!\n");
            strRtnResutl.Append("namespace " + m_strNameSpace + " \n{\n");

            strRtnResutl.Append("/// <summary>\n");
            strRtnResutl.Append("/// " + tmpTblRemark + "\n");
            strRtnResutl.Append("/// </summary>\n");
            // The class name is the converted table name; the class derives from WebBaseTable and
            // implements ITableControl.
            strRtnResutl.Append("public class " + m_TblNameCode + " :WebBaseTable,ITableControl \n{\n");
            // Constructors come first: a protected one used by FillArrayList and two public ones
            // that pass true and the connection string to the base. All three call iniAllDBField.
            strRtnResutl.Append(IniDataArgus + "\n ");
            strRtnResutl.Append(tmpTblName + "\n ");
            strRtnResutl.Append("#region //表结构声明及存取控制 \n");
            // TableStructureDef and TableStructureCtrl must stay adjacent, since the first opens
            // the nested TblStru class and the second closes it.
            strRtnResutl.Append(TableStructureDef);
            strRtnResutl.Append(TableStructureCtrl + "\n");
            strRtnResutl.Append("#endregion \n");
            strRtnResutl.Append("\n#region //成员声明及存取控制\n");
            strRtnResutl.Append(classDef + "\n");
            strRtnResutl.Append("\n" + PublicMenberDef);
            strRtnResutl.Append("#endregion \n");

            // iniAllDBField is placed after the member region; C# allows this because member order
            // inside a class does not matter for the constructors that call it.
            strRtnResutl.Append(AllDbFieldInit + "\n");
            strRtnResutl.Append("// 函数功能：查询模块;\n");
            strRtnResutl.Append("//*********************************************************************\n");
            strRtnResutl.Append(strArrayList);
            strRtnResutl.Append(strArrayListTra);

            strRtnResutl.Append("//*********************************************************************\n");
            strRtnResutl.Append("// 函数功能：根据传入的参数从" + m_TblName + "取得对应记录(SqlServer 专用) \n");
            strRtnResutl.Append("//*********************************************************************\n");
            strRtnResutl.Append(strArrayListSql);
            strRtnResutl.Append(strArrayListSqlTra);

            strRtnResutl.Append("//*********************************************************************\n");
            strRtnResutl.Append("// 函数功能：根据根据传入的参数从从" + m_TblName + "取得对应记录(Oracle 专用) \n");
            strRtnResutl.Append("//*********************************************************************\n");
            strRtnResutl.Append(strArrayListOra);
            strRtnResutl.Append(strArrayListOraTra);

            strRtnResutl.Append("//*********************************************************************\n");
            strRtnResutl.Append("// 函数功能：填充ArrayList中\n");
            strRtnResutl.Append("//通用与SqlServer 和Oracle\n");
            strRtnResutl.Append("//*********************************************************************\n");
            strRtnResutl.Append("\t" + strFillArrayList + "\n");
            strRtnResutl.Append("//********************************************************************\n");
            strRtnResutl.Append("//\t功能：保存数据;如果数据库中有相同的记录，则更新\n");
            strRtnResutl.Append("//\t\t\t如果没有，则添加;\n");
            strRtnResutl.Append("//********************************************************************\n");
            strRtnResutl.Append(CodeSave());
            strRtnResutl.Append("//********************************************************************\n");
            strRtnResutl.Append("//功能：删除一条记录\n");
            strRtnResutl.Append("//********************************************************************\n");
            strRtnResutl.Append(CodeDelete());
            strRtnResutl.Append("//*********************************************************************\n");
            strRtnResutl.Append("// 函数功能：向表中插入新的数据，(SqlServer 专用)\n");
            strRtnResutl.Append("//*********************************************************************\n");
            strRtnResutl.Append(String.Empty + strInsertSql);
            strRtnResutl.Append("//*********************************************************************\n");
            strRtnResutl.Append("// 函数功能：向表中插入新的数据，(Oracle 专用)\n");
            strRtnResutl.Append("//*********************************************************************\n");
            strRtnResutl.Append(String.Empty + strInsertOra);
            strRtnResutl.Append("//*********************************************************************\n");
            strRtnResutl.Append("// 函数功能：更新表中的数据，(Oracle 专用)\n");
            strRtnResutl.Append("//*********************************************************************\n");
            strRtnResutl.Append(String.Empty + strUpdateOra);
            strRtnResutl.Append("//*********************************************************************\n");
            strRtnResutl.Append("// 函数功能：更新表中的数据，(Sqlserver 专用)\n");
            strRtnResutl.Append("//*********************************************************************\n");
            strRtnResutl.Append(String.Empty + strUpdateSql);
            // The two braces close the generated class and its namespace.
            strRtnResutl.Append("\n}\n}");
            return strRtnResutl.ToString();
        }

        /// <summary>
        /// 转换表头信息为可在数据类中命名的合法标识符
        /// </summary>
        /// <param name="fields">表的所有字段</param>
        /// <param name="VarName">表头信息</param>
        /// <returns>合法的标识符</returns>
        public static string ConvertToValidCodeName(TblFieldStru[] fields, string VarName)
        {
            // Null or empty input gives an empty string; the field array is not consulted.
            if (VarName == null || VarName.Length == 0)
                return "";
            // Removes every character that is not a letter, a digit or an underscore. The index
            // advances only when a character is kept, so runs of removed characters are handled:
            // "UNIT PRICE-1" becomes "UNITPRICE1". Letters of any script count as letters and
            // stay.
            for (int i = 0; i < VarName.Length; )
            {
                if (!Char.IsLetterOrDigit(VarName[i]) && VarName[i] != '_')
                    VarName = VarName.Remove(i, 1);
                else
                    i++;
            }

            return VarName;
        }

        /// <summary>
        /// 取得保存在系统可用名中的数据表名
        /// </summary>
        public static ArrayList GetSystemUsedName()
        {
            // The list is read from SysUsedNames.txt in the application base directory. A missing
            // file gives null, not an empty list, and InitMember replaces it.
            string SavePath = AppDomain.CurrentDomain.BaseDirectory + "SysUsedNames.txt";
            if (System.IO.File.Exists(SavePath) == false)
                return null;
            ArrayList lsUsedName = new ArrayList();
            // The file is read with Encoding.Default, so non-ASCII names match only when the file
            // uses that encoding.
            using (System.IO.StreamReader reader = new System.IO.StreamReader(SavePath, Encoding.Default))
            {
                string strLine;
                while ((strLine = reader.ReadLine()) != null)
                {
                    // Each line is trimmed and upper-cased with the current culture to match the
                    // upper-case lookup in InitMember; a blank line adds an empty entry.
                    lsUsedName.Add(strLine.Trim().ToUpper());
                }
                reader.Close();
            }
            return lsUsedName;
        }
    }
}
