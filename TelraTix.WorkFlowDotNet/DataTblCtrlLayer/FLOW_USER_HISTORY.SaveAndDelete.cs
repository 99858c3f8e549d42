/*
 * Persists one FLOW_USER_HISTORY row held in this partial class's m_ fields. Save picks SQL Server
 * or Oracle from ConfigInfo.DATASERVER_TYPE and fills in a missing ID0 key. It then runs an insert
 * for a new record or an update otherwise, while the Delete overloads remove rows by ID0 through
 * WebDataHelper.DeleteBase. On SQL Server, InsertSql builds the insert: each field that is not
 * null adds a column and either a typed parameter or a literal null, and clears that field's
 * m_FieldFlag entry. When BaseDataHelper.IsAotuAddColumSql reports true, Save leaves m_ID0 null
 * and InsertSql reads the key back into m_ID0 after executing. Save clears m_isNewRecord after any
 * attempt, so the next Save on the same object takes the update path.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Globalization;
using System.Web.UI;
using TelraTix.DBBase;
using TelraTix.WebSysModule;

namespace TelraTix.WorkFlowDotNet.DataTblCtrlLayer
{
    public partial class FLOW_USER_HISTORY : WebBaseTable, TelraTix.WebSysModule.ITableControl
    {
        /// <summary>
        /// Writes the record and reports success only when the insert or update affected exactly
        /// one row. Tra may be null, and then each helper gets a null transaction. Otherwise
        /// Tra.Tra is cast to the provider's transaction type, so it must hold a SqlTransaction on
        /// SQL Server and an OracleTransaction on Oracle, or the cast throws InvalidCastException.
        /// A DATASERVER_TYPE that is neither SqlServer nor Oracle runs no statement, leaves ret at
        /// 0 and returns false.
        /// </summary>
        public bool Save(string ConnectionString, WebTransaction Tra)
        {
            // Stays 0 unless one of the provider branches below runs a statement, and 0 makes the
            // method return false.
            int ret = 0;
            // The provider is read from the global ConfigInfo on every call, while the instance
            // Delete overloads use this object's m_DataServerType instead.
            if(ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
            {
                // isNewRecord decides between insert and update, and Save clears the underlying
                // flag itself at the end.
                if (isNewRecord)
                {
                    // A caller-assigned ID0 is kept and only a null key is generated here. An
                    // empty string is not null, so it passes through unchanged and InsertSql then
                    // writes a literal null into the ID0 column.
                    if (m_ID0 == null)
                    {
                        // When IsAotuAddColumSql returns false, the next integer key comes from
                        // WebDataHelper and is stored as text formatted with the current culture.
                        // When it returns true, m_ID0 stays null on purpose: InsertSql then leaves
                        // ID0 out of the column list and fills m_ID0 from GetAotuAddColValue after
                        // the insert.
                        if (BaseDataHelper.IsAotuAddColumSql(TblName, "ID0", ConnectionString, Tra) == false)
                            m_ID0 = WebDataHelper.GetIntKeyNextValueSql(TblName, "ID0", ConnectionString, Tra).ToString(NumberFormatInfo.CurrentInfo);
                    }
                    // The null test chooses between running without a transaction and running
                    // inside the wrapped SqlTransaction; the connection string is passed in both
                    // cases.
                    if (Tra == null)
                        ret = InsertSql(ConnectionString, null);
                    else
                        ret = InsertSql(ConnectionString, (SqlTransaction)Tra.Tra);

                }
                else
                {
                    // Existing records go through UpdateOfSql with the same transaction choice as
                    // the insert, and no key is generated on this path.
                    if (Tra == null)
                        ret = UpdateOfSql(ConnectionString, null);
                    else
                        ret = UpdateOfSql(ConnectionString, (SqlTransaction)Tra.Tra);
                }
            }
            else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
            {
                // The Oracle branch has the same shape as the SQL Server one but obtains keys
                // differently and calls InsertOfOra and UpdateOfOra.
                if (isNewRecord)
                {
                    if (m_ID0 == null)
                    {
                        // If BaseDataHelper finds a sequence for the table, that sequence supplies
                        // the next ID0; otherwise WebDataHelper's integer-key helper does. Both
                        // paths assign m_ID0 before the insert, so there is no read-back of a
                        // generated key as on SQL Server.
                        if (BaseDataHelper.IsHaveSequenceOra(TblName, ConnectionString, Tra))
                            m_ID0 = BaseDataHelper.GetSEQColumNextValueOra(TblName, ConnectionString, Tra).ToString(NumberFormatInfo.CurrentInfo);
                        else if (m_ID0 == null)
                            m_ID0 = WebDataHelper.GetIntKeyNextValueOra(TblName, "ID0", ConnectionString, Tra).ToString(NumberFormatInfo.CurrentInfo);
                    }
                    // As on SQL Server, a null Tra means no transaction; otherwise Tra.Tra is cast
                    // to OracleTransaction.
                    if (Tra == null)
                        ret = InsertOfOra(ConnectionString, null);
                    else
                        ret = InsertOfOra(ConnectionString, (OracleTransaction)Tra.Tra);
                }
                else
                {
                    if (Tra == null)
                        ret = UpdateOfOra(ConnectionString, null);
                    else
                        ret = UpdateOfOra(ConnectionString, (OracleTransaction)Tra.Tra);
                }
            }
            // Cleared whatever ret is, including 0 from a failed insert or from InsertSql finding
            // nothing to write. A second Save on this object therefore runs an update rather than
            // a new insert.
            m_isNewRecord = false;
            // Only exactly one affected row counts as success; 0 rows, or any other count, yields
            // false.
            return ret == 1;
        }
        /// <summary>
        /// Deletes the row whose ID0 equals this object's m_ID0, outside any transaction, passing
        /// the instance's m_DataServerType to select the provider.
        /// </summary>
        public bool Delete(string ConnectionString)
        {
            // Null and empty connection strings are rejected with the same ArgumentNullException,
            // since this overload passes no transaction to DeleteBase.
            if(ConnectionString!=null && ConnectionString.Length >0)
                return WebDataHelper.DeleteBase(m_DataServerType, ConnectionString, TblName, "ID0", m_ID0.ToString(), null);
            else
            {
                throw new ArgumentNullException("ConnectionString");
            }
        }

        /// <summary>
        /// Deletes by m_ID0 inside the given transaction. The connection string is passed as null,
        /// so DeleteBase gets its connection context only from Tra, which is therefore required.
        /// </summary>
        public bool Delete(BaseTransaction Tra)
        {
            if(Tra == null)
                throw new ArgumentNullException("Tra");
            return WebDataHelper.DeleteBase(m_DataServerType, null, TblName, "ID0", m_ID0.ToString(), Tra);
        }
        /// <summary>
        /// Passes both arguments through without any checks and reads the key through the ID0
        /// property rather than directly from the m_ID0 field.
        /// </summary>
        public bool Delete(string ConnectionString, BaseTransaction Tra)
        {
            return WebDataHelper.DeleteBase(m_DataServerType, ConnectionString, TblName, "ID0", ID0, Tra);
        }
        /// <summary>
        /// Static overloads delete by an explicit key value without loading an object. They call
        /// the DeleteBase overload that takes no data server type, and they require TblName to be a
        /// static or constant member because static methods use it.
        /// </summary>
        public static bool Delete(string ID0Value, string ConnectionString, BaseTransaction Tra)
        {
            return WebDataHelper.DeleteBase(ConnectionString, TblName, "ID0", ID0Value, Tra);
        }
        /// <summary>
        /// Same as the static overload above, but with no transaction.
        /// </summary>
        public static bool Delete(string ID0Value, string ConnectionString)
        {
            return WebDataHelper.DeleteBase(ConnectionString, TblName, "ID0", ID0Value, null);
        }
        /// <summary>
        /// Builds and runs a parameterized INSERT for SQL Server and returns the affected-row
        /// count, or 0 when no field is set. Each field follows one rule: null leaves the column
        /// out, an empty value names the column with a literal null, and any other value adds the
        /// column and a typed parameter. Every included field sets its m_FieldFlag entry to false,
        /// using indexes 0 through 42 in the order of the blocks below.
        /// </summary>
        private int InsertSql(string ConnectionString, SqlTransaction SqlTra)
        {
            // sql1 collects the column list and sql2 the values list. Each fragment appended to
            // either list ends in a comma, which is trimmed once at the end.
            string sql1 = "insert into FLOW_USER_HISTORY (";
            string sql2 = "Values(";
            // One command carries every parameter, and the finally block disposes it on each exit,
            // including the early return and exceptions.
            SqlCommand command = new SqlCommand();

            try
            {
                // When Save leaves m_ID0 null, this block is skipped, so the ID0 column is omitted
                // and the key is read back after execution.
                if (m_ID0 != null)
                {
                    if (m_ID0.Length > 0)
                    {
                        // Column names sit in square brackets, the T-SQL delimiter, so the
                        // non-ASCII names are quoted identifiers. The trailing comma keeps the
                        // list joinable until the final trim.
                        sql1 += " [ID0],";
                        sql2 += "@ID0 ,";
                        // The key is held as a string but declared SqlDbType.Int. ADO.NET converts
                        // it when the command runs, so a non-numeric string makes execution throw.
                        command.Parameters.Add("@ID0", SqlDbType.Int).Value = m_ID0;
                    }
                    else
                    {
                        // An empty key still names the column but inserts null. Because m_ID0
                        // stays non-null, the plain non-query path runs at the end instead of the
                        // read-back.
                        sql1 += "[ID0] ,";
                        sql2 += "null ,";
                    }
                    // The index in each block is what ties that block to its field in m_FieldFlag,
                    // so a moved or copied block must keep its own index.
                    m_FieldFlag[0] = false;
                }
                // The remaining blocks repeat the ID0 pattern, each with its own column, parameter
                // name, declared type and flag index.
                if (m_YongHuID != null)
                {
                    if (m_YongHuID.Length > 0)
                    {
                        sql1 += " [用户ID],";
                        sql2 += "@YongHuID ,";
                        command.Parameters.Add("@YongHuID", SqlDbType.Int).Value = m_YongHuID;
                    }
                    else
                    {
                        sql1 += "[用户ID] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[1] = false;
                }
                if (m_GongHao != null)
                {
                    if (m_GongHao.Length > 0)
                    {
                        sql1 += " [工号],";
                        sql2 += "@GongHao ,";
                        // Each VarChar parameter carries an explicit size for its column, 40 here;
                        // across the text columns the sizes range from 20 to 512.
                        command.Parameters.Add("@GongHao", SqlDbType.VarChar, 40).Value = m_GongHao;
                    }
                    else
                    {
                        sql1 += "[工号] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[2] = false;
                }
                if (m_MingCheng != null)
                {
                    if (m_MingCheng.Length > 0)
                    {
                        sql1 += " [名称],";
                        sql2 += "@MingCheng ,";
                        command.Parameters.Add("@MingCheng", SqlDbType.VarChar, 64).Value = m_MingCheng;
                    }
                    else
                    {
                        sql1 += "[名称] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[3] = false;
                }
                // Date columns like this one also receive the stored string, declared as
                // SqlDbType.DateTime, so the text must convert to a date when the command runs.
                if (m_BianGengShiJian != null)
                {
                    if (m_BianGengShiJian.Length > 0)
                    {
                        sql1 += " [变更时间],";
                        sql2 += "@BianGengShiJian ,";
                        command.Parameters.Add("@BianGengShiJian", SqlDbType.DateTime).Value = m_BianGengShiJian;
                    }
                    else
                    {
                        sql1 += "[变更时间] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[4] = false;
                }
                if (m_BianGengLeiXing != null)
                {
                    if (m_BianGengLeiXing.Length > 0)
                    {
                        sql1 += " [变更类型],";
                        sql2 += "@BianGengLeiXing ,";
                        command.Parameters.Add("@BianGengLeiXing", SqlDbType.VarChar, 20).Value = m_BianGengLeiXing;
                    }
                    else
                    {
                        sql1 += "[变更类型] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[5] = false;
                }
                if (m_BuMen != null)
                {
                    if (m_BuMen.Length > 0)
                    {
                        sql1 += " [部门],";
                        sql2 += "@BuMen ,";
                        command.Parameters.Add("@BuMen", SqlDbType.VarChar, 100).Value = m_BuMen;
                    }
                    else
                    {
                        sql1 += "[部门] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[6] = false;
                }
                if (m_GangWei != null)
                {
                    if (m_GangWei.Length > 0)
                    {
                        sql1 += " [岗位],";
                        sql2 += "@GangWei ,";
                        command.Parameters.Add("@GangWei", SqlDbType.VarChar, 100).Value = m_GangWei;
                    }
                    else
                    {
                        sql1 += "[岗位] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[7] = false;
                }
                if (m_XingZhengJiBie != null)
                {
                    if (m_XingZhengJiBie.Length > 0)
                    {
                        sql1 += " [行政级别],";
                        sql2 += "@XingZhengJiBie ,";
                        command.Parameters.Add("@XingZhengJiBie", SqlDbType.VarChar, 100).Value = m_XingZhengJiBie;
                    }
                    else
                    {
                        sql1 += "[行政级别] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[8] = false;
                }
                if (m_ZhiNeng != null)
                {
                    if (m_ZhiNeng.Length > 0)
                    {
                        sql1 += " [职能],";
                        sql2 += "@ZhiNeng ,";
                        command.Parameters.Add("@ZhiNeng", SqlDbType.VarChar, 512).Value = m_ZhiNeng;
                    }
                    else
                    {
                        sql1 += "[职能] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[9] = false;
                }
                if (m_ZhiCheng != null)
                {
                    if (m_ZhiCheng.Length > 0)
                    {
                        sql1 += " [职称],";
                        sql2 += "@ZhiCheng ,";
                        command.Parameters.Add("@ZhiCheng", SqlDbType.VarChar, 20).Value = m_ZhiCheng;
                    }
                    else
                    {
                        sql1 += "[职称] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[10] = false;
                }
                if (m_ShengRi != null)
                {
                    if (m_ShengRi.Length > 0)
                    {
                        sql1 += " [生日],";
                        sql2 += "@ShengRi ,";
                        command.Parameters.Add("@ShengRi", SqlDbType.DateTime).Value = m_ShengRi;
                    }
                    else
                    {
                        sql1 += "[生日] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[11] = false;
                }
                if (m_MinZu != null)
                {
                    if (m_MinZu.Length > 0)
                    {
                        sql1 += " [民族],";
                        sql2 += "@MinZu ,";
                        command.Parameters.Add("@MinZu", SqlDbType.VarChar, 20).Value = m_MinZu;
                    }
                    else
                    {
                        sql1 += "[民族] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[12] = false;
                }
                if (m_ZhengZhiMianMao != null)
                {
                    if (m_ZhengZhiMianMao.Length > 0)
                    {
                        sql1 += " [政治面貌],";
                        sql2 += "@ZhengZhiMianMao ,";
                        command.Parameters.Add("@ZhengZhiMianMao", SqlDbType.VarChar, 20).Value = m_ZhengZhiMianMao;
                    }
                    else
                    {
                        sql1 += "[政治面貌] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[13] = false;
                }
                if (m_ShenFenZhengHao != null)
                {
                    if (m_ShenFenZhengHao.Length > 0)
                    {
                        sql1 += " [身份证号],";
                        sql2 += "@ShenFenZhengHao ,";
                        command.Parameters.Add("@ShenFenZhengHao", SqlDbType.VarChar, 30).Value = m_ShenFenZhengHao;
                    }
                    else
                    {
                        sql1 += "[身份证号] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[14] = false;
                }
                // This field is text in the object but an Int parameter here, like m_ID0,
                // m_YongHuID, m_GongZuoZhuangTai, m_JiLuZhuangTai and m_LianZhengDangAnBiaoZhi.
                if (m_XingBie != null)
                {
                    if (m_XingBie.Length > 0)
                    {
                        sql1 += " [性别],";
                        sql2 += "@XingBie ,";
                        command.Parameters.Add("@XingBie", SqlDbType.Int).Value = m_XingBie;
                    }
                    else
                    {
                        sql1 += "[性别] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[15] = false;
                }
                if (m_JiGuan != null)
                {
                    if (m_JiGuan.Length > 0)
                    {
                        sql1 += " [籍贯],";
                        sql2 += "@JiGuan ,";
                        command.Parameters.Add("@JiGuan", SqlDbType.VarChar, 20).Value = m_JiGuan;
                    }
                    else
                    {
                        sql1 += "[籍贯] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[16] = false;
                }
                if (m_XueLi != null)
                {
                    if (m_XueLi.Length > 0)
                    {
                        sql1 += " [学历],";
                        sql2 += "@XueLi ,";
                        command.Parameters.Add("@XueLi", SqlDbType.VarChar, 20).Value = m_XueLi;
                    }
                    else
                    {
                        sql1 += "[学历] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[17] = false;
                }
                if (m_BiYeYuanXiao != null)
                {
                    if (m_BiYeYuanXiao.Length > 0)
                    {
                        sql1 += " [毕业院校],";
                        sql2 += "@BiYeYuanXiao ,";
                        command.Parameters.Add("@BiYeYuanXiao", SqlDbType.VarChar, 40).Value = m_BiYeYuanXiao;
                    }
                    else
                    {
                        sql1 += "[毕业院校] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[18] = false;
                }
                if (m_SuoXueZhuanYe != null)
                {
                    if (m_SuoXueZhuanYe.Length > 0)
                    {
                        sql1 += " [所学专业],";
                        sql2 += "@SuoXueZhuanYe ,";
                        command.Parameters.Add("@SuoXueZhuanYe", SqlDbType.VarChar, 40).Value = m_SuoXueZhuanYe;
                    }
                    else
                    {
                        sql1 += "[所学专业] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[19] = false;
                }
                if (m_BiYeShiJian != null)
                {
                    if (m_BiYeShiJian.Length > 0)
                    {
                        sql1 += " [毕业时间],";
                        sql2 += "@BiYeShiJian ,";
                        command.Parameters.Add("@BiYeShiJian", SqlDbType.DateTime).Value = m_BiYeShiJian;
                    }
                    else
                    {
                        sql1 += "[毕业时间] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[20] = false;
                }
                if (m_WaiYuShuiPing != null)
                {
                    if (m_WaiYuShuiPing.Length > 0)
                    {
                        sql1 += " [外语水平],";
                        sql2 += "@WaiYuShuiPing ,";
                        command.Parameters.Add("@WaiYuShuiPing", SqlDbType.VarChar, 20).Value = m_WaiYuShuiPing;
                    }
                    else
                    {
                        sql1 += "[外语水平] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[21] = false;
                }
                if (m_JiaTingZhuZhi != null)
                {
                    if (m_JiaTingZhuZhi.Length > 0)
                    {
                        sql1 += " [家庭住址],";
                        sql2 += "@JiaTingZhuZhi ,";
                        command.Parameters.Add("@JiaTingZhuZhi", SqlDbType.VarChar, 512).Value = m_JiaTingZhuZhi;
                    }
                    else
                    {
                        sql1 += "[家庭住址] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[22] = false;
                }
                if (m_GongZuoDianHua != null)
                {
                    if (m_GongZuoDianHua.Length > 0)
                    {
                        sql1 += " [工作电话],";
                        sql2 += "@GongZuoDianHua ,";
                        command.Parameters.Add("@GongZuoDianHua", SqlDbType.VarChar, 50).Value = m_GongZuoDianHua;
                    }
                    else
                    {
                        sql1 += "[工作电话] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[23] = false;
                }
                if (m_ZhuZhaiDianHua != null)
                {
                    if (m_ZhuZhaiDianHua.Length > 0)
                    {
                        sql1 += " [住宅电话],";
                        sql2 += "@ZhuZhaiDianHua ,";
                        command.Parameters.Add("@ZhuZhaiDianHua", SqlDbType.VarChar, 50).Value = m_ZhuZhaiDianHua;
                    }
                    else
                    {
                        sql1 += "[住宅电话] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[24] = false;
                }
                if (m_YiDongDianHua != null)
                {
                    if (m_YiDongDianHua.Length > 0)
                    {
                        sql1 += " [移动电话],";
                        sql2 += "@YiDongDianHua ,";
                        command.Parameters.Add("@YiDongDianHua", SqlDbType.VarChar, 50).Value = m_YiDongDianHua;
                    }
                    else
                    {
                        sql1 += "[移动电话] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[25] = false;
                }
                if (m_DianZiYouJian != null)
                {
                    if (m_DianZiYouJian.Length > 0)
                    {
                        sql1 += " [电子邮件],";
                        sql2 += "@DianZiYouJian ,";
                        command.Parameters.Add("@DianZiYouJian", SqlDbType.VarChar, 50).Value = m_DianZiYouJian;
                    }
                    else
                    {
                        sql1 += "[电子邮件] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[26] = false;
                }
                if (m_YouZhengBianMa != null)
                {
                    if (m_YouZhengBianMa.Length > 0)
                    {
                        sql1 += " [邮政编码],";
                        sql2 += "@YouZhengBianMa ,";
                        command.Parameters.Add("@YouZhengBianMa", SqlDbType.VarChar, 20).Value = m_YouZhengBianMa;
                    }
                    else
                    {
                        sql1 += "[邮政编码] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[27] = false;
                }
                if (m_GongZuoZhuangTai != null)
                {
                    if (m_GongZuoZhuangTai.Length > 0)
                    {
                        sql1 += " [工作状态],";
                        sql2 += "@GongZuoZhuangTai ,";
                        command.Parameters.Add("@GongZuoZhuangTai", SqlDbType.Int).Value = m_GongZuoZhuangTai;
                    }
                    else
                    {
                        sql1 += "[工作状态] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[28] = false;
                }
                if (m_JiLuZhuangTai != null)
                {
                    if (m_JiLuZhuangTai.Length > 0)
                    {
                        sql1 += " [记录状态],";
                        sql2 += "@JiLuZhuangTai ,";
                        command.Parameters.Add("@JiLuZhuangTai", SqlDbType.Int).Value = m_JiLuZhuangTai;
                    }
                    else
                    {
                        sql1 += "[记录状态] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[29] = false;
                }
                if (m_BeiZhu != null)
                {
                    if (m_BeiZhu.Length > 0)
                    {
                        sql1 += " [备注],";
                        sql2 += "@BeiZhu ,";
                        command.Parameters.Add("@BeiZhu", SqlDbType.VarChar, 512).Value = m_BeiZhu;
                    }
                    else
                    {
                        sql1 += "[备注] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[30] = false;
                }
                // This is the only SqlDbType.Image parameter. As with the strings, a value whose
                // Length is 0 is written as a literal null rather than as an empty value.
                if (m_XiangPian != null)
                {
                    if (m_XiangPian.Length > 0)
                    {
                        sql1 += " [相片],";
                        sql2 += "@XiangPian ,";
                        command.Parameters.Add("@XiangPian", SqlDbType.Image).Value = m_XiangPian;
                    }
                    else
                    {
                        sql1 += "[相片] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[31] = false;
                }
                if (m_GongZuoShiJian != null)
                {
                    if (m_GongZuoShiJian.Length > 0)
                    {
                        sql1 += " [工作时间],";
                        sql2 += "@GongZuoShiJian ,";
                        command.Parameters.Add("@GongZuoShiJian", SqlDbType.DateTime).Value = m_GongZuoShiJian;
                    }
                    else
                    {
                        sql1 += "[工作时间] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[32] = false;
                }
                if (m_ZhiChengPingDingShiJian != null)
                {
                    if (m_ZhiChengPingDingShiJian.Length > 0)
                    {
                        sql1 += " [职称评定时间],";
                        sql2 += "@ZhiChengPingDingShiJian ,";
                        command.Parameters.Add("@ZhiChengPingDingShiJian", SqlDbType.DateTime).Value = m_ZhiChengPingDingShiJian;
                    }
                    else
                    {
                        sql1 += "[职称评定时间] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[33] = false;
                }
                if (m_WenHuaChengDu != null)
                {
                    if (m_WenHuaChengDu.Length > 0)
                    {
                        sql1 += " [文化程度],";
                        sql2 += "@WenHuaChengDu ,";
                        command.Parameters.Add("@WenHuaChengDu", SqlDbType.VarChar, 200).Value = m_WenHuaChengDu;
                    }
                    else
                    {
                        sql1 += "[文化程度] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[34] = false;
                }
                if (m_RuDangNianYue != null)
                {
                    if (m_RuDangNianYue.Length > 0)
                    {
                        sql1 += " [入党年月],";
                        sql2 += "@RuDangNianYue ,";
                        command.Parameters.Add("@RuDangNianYue", SqlDbType.DateTime).Value = m_RuDangNianYue;
                    }
                    else
                    {
                        sql1 += "[入党年月] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[35] = false;
                }
                if (m_ZhiJi != null)
                {
                    if (m_ZhiJi.Length > 0)
                    {
                        sql1 += " [职级],";
                        sql2 += "@ZhiJi ,";
                        command.Parameters.Add("@ZhiJi", SqlDbType.VarChar, 200).Value = m_ZhiJi;
                    }
                    else
                    {
                        sql1 += "[职级] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[36] = false;
                }
                if (m_RenXianZhiShiJian != null)
                {
                    if (m_RenXianZhiShiJian.Length > 0)
                    {
                        sql1 += " [任现职时间],";
                        sql2 += "@RenXianZhiShiJian ,";
                        command.Parameters.Add("@RenXianZhiShiJian", SqlDbType.DateTime).Value = m_RenXianZhiShiJian;
                    }
                    else
                    {
                        sql1 += "[任现职时间] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[37] = false;
                }
                if (m_ShenHeQianZi != null)
                {
                    if (m_ShenHeQianZi.Length > 0)
                    {
                        sql1 += " [审核签字],";
                        sql2 += "@ShenHeQianZi ,";
                        command.Parameters.Add("@ShenHeQianZi", SqlDbType.VarChar, 200).Value = m_ShenHeQianZi;
                    }
                    else
                    {
                        sql1 += "[审核签字] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[38] = false;
                }
                if (m_XianRenZhiWu != null)
                {
                    if (m_XianRenZhiWu.Length > 0)
                    {
                        sql1 += " [现任职务],";
                        sql2 += "@XianRenZhiWu ,";
                        command.Parameters.Add("@XianRenZhiWu", SqlDbType.VarChar, 200).Value = m_XianRenZhiWu;
                    }
                    else
                    {
                        sql1 += "[现任职务] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[39] = false;
                }
                if (m_DanWei != null)
                {
                    if (m_DanWei.Length > 0)
                    {
                        sql1 += " [单位],";
                        sql2 += "@DanWei ,";
                        command.Parameters.Add("@DanWei", SqlDbType.VarChar, 200).Value = m_DanWei;
                    }
                    else
                    {
                        sql1 += "[单位] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[40] = false;
                }
                if (m_BanGongShiFangHao != null)
                {
                    if (m_BanGongShiFangHao.Length > 0)
                    {
                        sql1 += " [办公室房号],";
                        sql2 += "@BanGongShiFangHao ,";
                        command.Parameters.Add("@BanGongShiFangHao", SqlDbType.VarChar, 200).Value = m_BanGongShiFangHao;
                    }
                    else
                    {
                        sql1 += "[办公室房号] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[41] = false;
                }
                // The last block clears index 42, so all 43 entries from 0 to 42 are cleared when
                // every field is set.
                if (m_LianZhengDangAnBiaoZhi != null)
                {
                    if (m_LianZhengDangAnBiaoZhi.Length > 0)
                    {
                        sql1 += " [廉政档案标志],";
                        sql2 += "@LianZhengDangAnBiaoZhi ,";
                        command.Parameters.Add("@LianZhengDangAnBiaoZhi", SqlDbType.Int).Value = m_LianZhengDangAnBiaoZhi;
                    }
                    else
                    {
                        sql1 += "[廉政档案标志] ,";
                        sql2 += "null ,";
                    }
                    m_FieldFlag[42] = false;
                }
                // sql1 contains a comma only after at least one field was appended. With every
                // field null, nothing is executed and 0 is returned, which Save turns into false.
                if (sql1.IndexOf(",", 0) == -1)
                    return 0;

                // Dropping the last character removes the trailing comma of the column list.
                // Example with only m_GongHao set: "insert into FLOW_USER_HISTORY ( [工号]," becomes
                // "insert into FLOW_USER_HISTORY ( [工号])".
                sql1 = sql1.Substring(0, sql1.Length - 1) + ")";
                // The values list is trimmed the same way and appended directly. Continuing the
                // example, "Values(@GongHao ," becomes "Values(@GongHao )", giving "insert into
                // FLOW_USER_HISTORY ( [工号])Values(@GongHao )".
                sql1 = sql1 + sql2.Substring(0, sql2.Length - 1) + ")";
                command.CommandText = sql1;
                int ret = 0;
                // A non-null m_ID0, including an empty one, means the key was already supplied, so
                // a plain non-query returns the row count.
                if (m_ID0 != null)
                    ret = BaseDataHelper.ExecuteNonQueryOfSql(command, ConnectionString, SqlTra);
                else
                {
                    // With no key in the statement, GetAotuAddColValue is handed the command and
                    // returns the key value into m_ID0, with the row count coming back through
                    // ret.
                    m_ID0 = BaseDataHelper.GetAotuAddColValue(out ret, ConnectionString, SqlTra, command);
                }
                // Save compares this count with 1 to decide success.
                return ret;
            }
            finally
            {
                if (command != null)
                    command.Dispose();
            }
        }
    }
}
