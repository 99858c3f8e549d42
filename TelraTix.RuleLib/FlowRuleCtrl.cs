/*
 * Stores and reads flow rules in a FLOWRULE table for COM clients. Init must run first, because it
 * sets the database type and connection string that TblName, GetRule, GetAllRule and DeleteRule
 * read. Reads build a select over the owner-qualified table name, pick the reader helper for SQL
 * Server, Oracle or OleDb, and copy each row into a FlowRuleStru; GetAllRule gathers these into a
 * FlowRuleList. AddRule and UpdateRule instead fill a FLOWRULE record object and save it through
 * ConfigInfo.CONNECTION_STRING, not through the string passed to Init.
 */
using System;
using System.Runtime.InteropServices;
using TelraTix.DBBase;
using TelraTix.WebSysModule;

namespace TelraTix.RuleLib
{
    /// <summary>
    /// 流程规则Ctrl
    /// </summary>
    [Guid("52E65688-966B-4505-A728-113FA886BB4F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IFlowRuleCtrl_Events))]
    [ComVisible(true)]
    public class FlowRuleCtrl: IFlowRuleCtrl
    {

        /// <summary>
        /// 规则表名
        /// </summary>
        private const string m_TblName="FLOWRULE";

        /// <summary>
        /// 连接字符串包含数据库类型信息
        /// </summary>
        private string m_Connstr;

        /// <summary>
        /// 数据库类型
        /// </summary>
        private DataServerType m_DbType;

        public string TblName
        {
            get
            {
                string owner;

                // The owner is looked up on every access from the current database type and
                // connection string, so TblName only gives a usable name after Init has run.
                owner = BaseDBSchemaClass.GetDBOwner(m_DbType, m_Connstr);
                return BaseTblStruHelper.GetTableName(m_DbType, m_TblName, owner);
            }
        }


        /// <summary>
        /// 流程规则类默认的构造函数
        /// </summary>
        public FlowRuleCtrl()
        {
        }

        /// <summary>
        /// 初始化类
        /// </summary>
        /// <param name="strDbType"></param>
        /// <param name="ConnStr"></param>
        public void Init(string strDbType,string ConnStr)
        {
            // Converts the text database type once; GetRule and GetAllRule later throw
            // InvalidDbTypeException for any result other than SqlServer, Oracle or OleDb.
            m_DbType = DataServerConvert.GetDataServerType(strDbType);
            m_Connstr = ConnStr;
        }

        /// <summary>
        /// 增加一条规则到数据库
        /// </summary>
        /// <param name="newRule">新规则，(RuleID字段无用)</param>
        /// <returns>新的规则ID</returns>
        public int AddRule(FlowRuleStru newRule)
        {
            FLOWRULE.TblStru stru = new FLOWRULE.TblStru();
            stru.GuiZeID = newRule.ID.ToString();
            FLOWRULE fRule = new FLOWRULE(ConfigInfo.CONNECTION_STRING);
            fRule.CanShuLieBiao = newRule.Parameters;
            fRule.GuiZeBiaoDaShi = newRule.Content;
            fRule.GuiZeMingCheng = newRule.Name;
            fRule.MiaoShuXinXi = newRule.Describe;
            // RuleType is kept as text in the ISCOMPILE column, and GetRule and GetAllRule parse
            // it back with Convert.ToInt32.
            fRule.ISCOMPILE = newRule.RuleType.ToString();
            fRule.Save(ConfigInfo.CONNECTION_STRING);

            // The returned ID is read from the record's GuiZeID after Save and converted to int;
            // newRule.ID is never copied into fRule.
            return Convert.ToInt32(fRule.GuiZeID);
        }

        /// <summary>
        /// 在数据库中删除一条规则
        /// </summary>
        /// <param name="RuleID"></param>
        /// <returns></returns>
        public bool DeleteRule(int RuleID)
        {
            // The ID goes to FLOWRULE.Delete as text along with the Init connection string, and
            // its result is returned unchanged.
            return FLOWRULE.Delete(RuleID.ToString(),m_Connstr);
        }

        /// <summary>
        /// 修改一个指定ID的规则
        /// </summary>
        /// <param name="CurRule">规则</param>
        /// <returns></returns>
        public bool UpdateRule(FlowRuleStru CurRule)
        {
            FLOWRULE.TblStru stru = new FLOWRULE.TblStru();
            stru.GuiZeID = CurRule.ID.ToString();
            // Looks up records whose GuiZeID matches CurRule.ID, and only the first match is
            // changed.
            System.Collections.ArrayList list = FLOWRULE.GetArrayListBy(stru, ConfigInfo.CONNECTION_STRING);
            FLOWRULE fRule;
            // With no match, a fresh record gets the same fields and is saved, so a missing ID
            // leads to a save here rather than an error.
            if (list != null && list.Count > 0)
                fRule = (FLOWRULE)list[0];
            else
                fRule = new FLOWRULE(ConfigInfo.CONNECTION_STRING);
            fRule.CanShuLieBiao = CurRule.Parameters;
            fRule.GuiZeBiaoDaShi = CurRule.Content;
            fRule.GuiZeMingCheng = CurRule.Name;
            fRule.MiaoShuXinXi = CurRule.Describe;
            fRule.ISCOMPILE = CurRule.RuleType.ToString();

            return fRule.Save(ConfigInfo.CONNECTION_STRING);
        }

        /// <summary>
        /// 取得一个指定ID的规则
        /// </summary>
        /// <param name="RuleID">规则ID</param>
        /// <returns>返回指定的规则，如果找不到返回null</returns>
        public FlowRuleStru GetRule(int RuleID)
        {
            string sqlstr;
            System.Data.IDataReader dr=null;

            // The ID is appended as a number; for example, RuleID 42 ends the statement with where
            // 规则ID =42.
            sqlstr = "select 规则ID,规则名称,规则表达式,描述信息,参数列表,ISCOMPILE from " + TblName + " where 规则ID =" + RuleID;
            // Each database type needs its own reader helper, so an unconverted or unknown type
            // stops here before any query runs.
            if (m_DbType == DataServerType.SqlServer)
            {
                dr = BaseDataHelper.ExecuteReaderOfSql(sqlstr,m_Connstr);
            }
            else if (m_DbType == DataServerType.Oracle)
            {
                dr = BaseDataHelper.ExecuteReaderOfOra(sqlstr,m_Connstr);
            }
            else if (m_DbType == DataServerType.OleDb)
            {
                dr = BaseDataHelper.ExecuteReaderOfOle(sqlstr,m_Connstr);
            }
            else
                throw new InvalidDbTypeException(m_DbType);

            // The using block disposes the reader on every exit, including the early return and
            // any exception from the conversions below.
            using (dr)
            {
                // Only the first row is read, and when the query returns none, control falls
                // through to return null.
                if (dr.Read())
                {
                    FlowRuleStru stru = new FlowRuleStru();
                    stru.ID = Convert.ToInt32(dr["规则ID"], System.Globalization.NumberFormatInfo.CurrentInfo);
                    stru.Name = dr["规则名称"].ToString();
                    stru.Content = dr["规则表达式"].ToString();
                    stru.Describe = dr["描述信息"].ToString();
                    stru.Parameters = dr["参数列表"].ToString();
                    // A null ISCOMPILE leaves RuleType at whatever value a new FlowRuleStru holds.
                    if (dr["ISCOMPILE"] != DBNull.Value)
                        stru.RuleType = Convert.ToInt32(dr["ISCOMPILE"], System.Globalization.NumberFormatInfo.CurrentInfo);
                    dr.Close();
                    return stru;
                }
            }

            return null;
        }

        /// <summary>
        /// 取得所有规则
        /// </summary>
        /// <returns></returns>
        public FlowRuleList GetAllRule()
        {
            string sqlstr;
            System.Data.IDataReader dr = null;
            FlowRuleList lst;
            FlowRuleStru stru;

            // With no where clause, every row in the table becomes one list entry, in the order
            // the reader returns them.
            sqlstr = "select 规则ID,规则名称,规则表达式,描述信息,参数列表,ISCOMPILE from " + TblName;
            if (m_DbType == DataServerType.SqlServer)
            {
                dr = BaseDataHelper.ExecuteReaderOfSql(sqlstr,m_Connstr);
            }
            else if (m_DbType == DataServerType.Oracle)
            {
                dr = BaseDataHelper.ExecuteReaderOfOra(sqlstr,m_Connstr);
            }
            else if (m_DbType == DataServerType.OleDb)
            {
                dr = BaseDataHelper.ExecuteReaderOfOle(sqlstr, m_Connstr);
            }
            else
                throw new InvalidDbTypeException(m_DbType);

            using (dr)
            {
                // An empty table yields an empty list, not null.
                lst = new FlowRuleList();
                while (dr.Read())
                {
                    stru = new FlowRuleStru();
                    stru.ID = Convert.ToInt32(dr["规则ID"], System.Globalization.NumberFormatInfo.CurrentInfo);
                    stru.Name = dr["规则名称"].ToString();
                    stru.Content = dr["规则表达式"].ToString();
                    stru.Describe = dr["描述信息"].ToString();
                    stru.Parameters = dr["参数列表"].ToString();
                    if (dr["ISCOMPILE"] != DBNull.Value)
                        stru.RuleType = Convert.ToInt32(dr["ISCOMPILE"], System.Globalization.NumberFormatInfo.CurrentInfo);
                    lst.Add(stru);
                }
                dr.Close();
                return lst;
            }
        }
    }
}
