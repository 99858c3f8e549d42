/*
 * Base for table classes. It holds the server type, a new-record flag and the list of database
 * field names, and it lets fields be read or written by name or by position. The positional
 * indexer goes through m_AllDBField to the name indexer, which throws NotSupportedException here.
 * A subclass must therefore override the name indexer and fill m_AllDBField. The nested TblStru
 * builds parameterized query conditions on top of the base TblStru.
 */
using System;
using TelraTix.DBBase;

namespace TelraTix.WebSysModule
{
    /// <summary>
    /// 数据表控制类的基类
    /// </summary>
    public abstract class WebBaseTable : BaseTableClass
    {
        protected string[] m_AllDBField;
        protected DataServerType m_DataServerType;
        protected bool m_isNewRecord;

        /// <summary>
        /// 从数据库读出的记录
        /// </summary>
        protected WebBaseTable()
        {
            // m_isNewRecord stays false, and the server type comes from the application settings.
            m_DataServerType = ConfigInfo.DATASERVER_TYPE;
        }

        public WebBaseTable(bool isNewRecord, string connectionString)
            : this(isNewRecord, connectionString, ConfigInfo.DATASERVER_TYPE)
        {
        }

        public WebBaseTable(bool isNewRecord, string connectionString, DataServerType dbType)
        {
            m_isNewRecord = isNewRecord;
            m_DataServerType = dbType;
        }

        /// <summary>
        /// 是否新记录(保存时插入)
        /// </summary>
        protected bool isNewRecord
        {
            get { return m_isNewRecord; }
        }

        public virtual int DbFieldCount
        {
            get { return m_AllDBField == null ? 0 : m_AllDBField.Length; }
        }

        public virtual string[] AllDBField
        {
            get { return m_AllDBField; }
        }

        public virtual object this[string index]
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public virtual object this[int index]
        {
            // The position is looked up in m_AllDBField. This throws NullReferenceException while
            // no list is set and IndexOutOfRangeException for a position outside the list, even
            // though DbFieldCount reports 0 in the first case.
            get { return this[m_AllDBField[index]]; }
            set { this[m_AllDBField[index]] = value; }
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        public new class TblStru : BaseTableClass.TblStru
        {
            protected string m_Sql;

            public TblStru()
                : base(ConfigInfo.DATASERVER_TYPE)
            {
            }

            public TblStru(DataServerType dbType)
                : base(dbType)
            {
            }

            /// <summary>
            /// 参数化的查询条件(不含最后的 AND)
            /// </summary>
            public string ParameterSQL
            {
                get
                {
                    if (m_ParaSql == null) return null;
                    // Reading trims trailing white space and one trailing AND, compared without
                    // regard to case. Setting 'A = @a' therefore reads back as 'A = @a', and any
                    // trailing spaces in the value that was set are lost.
                    string sql = m_ParaSql.TrimEnd();
                    if (sql.EndsWith(BaseTblStruHelper.ANDConstString.TrimEnd(), StringComparison.OrdinalIgnoreCase))
                        sql = sql.Substring(0, sql.Length - BaseTblStruHelper.ANDConstString.TrimEnd().Length);
                    return sql;
                }
                set
                {
                    // A non-empty value is stored with the AND constant appended; null and empty
                    // values are stored as given.
                    m_ParaSql = (value == null || value.Length == 0) ? value : value + BaseTblStruHelper.ANDConstString;
                }
            }

            public void AddQueryParameterValue(string paraName, int val)
            {
                AddParameter(paraName, val, System.Data.DbType.Int32);
            }

            /// <summary>
            /// 清除全部查询条件
            /// </summary>
            public void Clear()
            {
                m_Sql = null;
                ClearParameter();
            }
        }
    }

    /// <summary>
    /// 数据表控制类实现的接口
    /// </summary>
    public interface ITableControl
    {
    }
}
