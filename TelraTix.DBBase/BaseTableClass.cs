/*
 * Holds a reusable query condition: a parameterised SQL fragment plus three parallel lists of
 * parameter names, values and DbTypes. AddQueryParameterValue stores each entry, passing the name
 * through WebDataParameter.GetAdaptParaForParameter for the server type fixed at construction.
 * Parameters builds fresh provider-specific parameter objects from those lists on every read.
 * ClearParameter resets the fragment and all three lists together, so the lists stay the same
 * length.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Data.OleDb;

namespace TelraTix.DBBase
{
    /// <summary>
    /// 数据表类的基础部分
    /// </summary>
    public class BaseTableClass
    {
        /// <summary>
        /// 查询条件: 条件 SQL 片段和对应的参数
        /// </summary>
        public class TblStru
        {
            /// <summary>
            /// Fixed at construction, it chooses both the name adaptation in AddParameter and the
            /// parameter class created in Parameters.
            /// </summary>
            protected DataServerType m_DataServerType;
            /// <summary>
            /// 参数化的条件 SQL 片段(由 BaseTblStruHelper 填写)
            /// </summary>
            public string m_ParaSql;
            // 每个参数: 名称, 值, 类型; 取 Parameters 时才生成参数对象, 同一条件可以用于多次查询
            private ArrayList m_ParaNames = new ArrayList();
            private ArrayList m_ParaValues = new ArrayList();
            private ArrayList m_ParaTypes = new ArrayList();

            public TblStru(DataServerType dbType)
            {
                m_DataServerType = dbType;
            }

            public IDataParameter[] Parameters
            {
                get
                {
                    // A new array and new parameter objects are built on every read, so one
                    // condition can be attached to several commands. An unsupported server type
                    // throws on the first entry, while an empty list returns an empty array
                    // without checking the type.
                    IDataParameter[] paras = new IDataParameter[m_ParaNames.Count];
                    for (int i = 0; i < paras.Length; i++)
                    {
                        if (m_DataServerType == DataServerType.SqlServer) paras[i] = new SqlParameter();
                        else if (m_DataServerType == DataServerType.Oracle) paras[i] = new OracleParameter();
                        else if (m_DataServerType == DataServerType.OleDb) paras[i] = new OleDbParameter();
                        else throw new InvalidDbTypeException(m_DataServerType);
                        paras[i].ParameterName = (string)m_ParaNames[i];
                        paras[i].DbType = (DbType)m_ParaTypes[i];
                        // A null value is sent as DBNull.Value so the provider receives a database
                        // null.
                        paras[i].Value = m_ParaValues[i] == null ? DBNull.Value : m_ParaValues[i];
                    }
                    return paras;
                }
            }

            public void AddQueryParameterValue(string paraName, string val)
            {
                AddQueryParameterValue(paraName, val, DbType.String);
            }

            public void AddQueryParameterValue(string paraName, string val, DbType dataType)
            {
                AddParameter(paraName, val, dataType);
            }

            protected void AddParameter(string paraName, object val, DbType dataType)
            {
                // An empty name is rejected as well as null, both with ArgumentNullException.
                if (paraName == null || paraName.Length == 0) throw new ArgumentNullException("paraName");
                m_ParaNames.Add(WebDataParameter.GetAdaptParaForParameter(paraName, m_DataServerType));
                m_ParaValues.Add(val);
                m_ParaTypes.Add(dataType);
            }

            /// <summary>
            /// 清除条件和参数
            /// </summary>
            protected void ClearParameter()
            {
                m_ParaSql = null;
                m_ParaNames.Clear();
                m_ParaValues.Clear();
                m_ParaTypes.Clear();
            }
        }
    }
}
