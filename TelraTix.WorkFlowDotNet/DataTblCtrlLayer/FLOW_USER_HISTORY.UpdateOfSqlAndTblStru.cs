/*
 * Saves changed columns of a FLOW_USER_HISTORY row and describes the table's columns for query
 * building. UpdateOfSql checks each column in a fixed order. It uses m_FieldFlag to pick only the
 * columns marked for writing, builds a parameterized UPDATE keyed on [ID0], clears each flag it
 * uses, and passes the command to BaseDataHelper with the caller's connection string and
 * transaction. The nested TblStru holds one string per column, tagged with TblFieldStru metadata.
 * Each of its property setters stores the value and also appends a fragment from BaseTblStruHelper
 * to the inherited m_Sql text. All column values are carried as strings, and on update an empty
 * string means SQL null.
 */
namespace TelraTix.WorkFlowDotNet.DataTblCtrlLayer
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Runtime.CompilerServices;
    using System.Web;
    using TelraTix.DBBase;
    using TelraTix.WebSysModule;

    public partial class FLOW_USER_HISTORY : WebBaseTable, ITableControl
    {
        /// <summary>
        /// Returns 0 without touching the database when no column is chosen. Otherwise it returns
        /// whatever BaseDataHelper.ExecuteNonQueryOfSql gives for the built command. SqlTra is
        /// passed straight through, so the update joins the caller's transaction when one is
        /// supplied. The m_ fields read here belong to FLOW_USER_HISTORY itself and are separate
        /// from the same-named fields of the nested TblStru.
        /// </summary>
        private int UpdateOfSql(string ConnectionString, SqlTransaction SqlTra)
        {
            // The starting text has no comma, so the comma test near the end can tell whether any
            // column clause was appended.
            string sql = "update FLOW_USER_HISTORY Set";
            // The command is disposed when this block ends, both on the early return and after
            // execution.
            using (SqlCommand command = new SqlCommand())
            {
                // Every column block follows the same rule. A column is written only if its value
                // is non-null and its m_FieldFlag entry is set. A null value leaves the flag as it
                // was, so that column stays pending for a later call.
                if ((m_ID0 != null) && m_FieldFlag[0])
                {
                    // A non-empty value becomes a typed parameter. An empty string is how a caller
                    // stores SQL null: a literal null clause is written and no parameter is added.
                    if (m_ID0.Length > 0)
                    {
                        sql = sql + "  [ID0] = @ID0,";
                        // The string is assigned to an Int parameter, so it must be text SqlClient
                        // can convert to an integer when the command runs. A conversion failure
                        // happens at execution, after the flags for this call are already cleared.
                        command.Parameters.Add("@ID0", SqlDbType.Int).Value = m_ID0;
                    }
                    else
                    {
                        // This clause has no leading spaces. If it is the first one appended, the
                        // text reads "Set[ID0] = null,", and the bracketed name still separates it
                        // from the keyword.
                        sql = sql + "[ID0] = null,";
                    }
                    // The flag is cleared here, before execution, so a second call with no new
                    // changes builds no clause for this column.
                    m_FieldFlag[0] = false;
                }
                if ((m_YongHuID != null) && m_FieldFlag[1])
                {
                    if (m_YongHuID.Length > 0)
                    {
                        // Each clause ends with a comma. Only the final trailing comma is removed,
                        // after every block has run.
                        sql = sql + "  [用户ID] = @YongHuID,";
                        command.Parameters.Add("@YongHuID", SqlDbType.Int).Value = m_YongHuID;
                    }
                    else
                    {
                        sql = sql + "[用户ID] = null,";
                    }
                    // Flags are indexed by column position, and this is the second column, so it
                    // uses index 1.
                    m_FieldFlag[1] = false;
                }
                if ((m_GongHao != null) && m_FieldFlag[2])
                {
                    if (m_GongHao.Length > 0)
                    {
                        sql = sql + "  [工号] = @GongHao,";
                        // Size 40 matches FieldLength=40 in the GongHao metadata on TblStru.
                        command.Parameters.Add("@GongHao", SqlDbType.VarChar, 40).Value = m_GongHao;
                    }
                    else
                    {
                        sql = sql + "[工号] = null,";
                    }
                    m_FieldFlag[2] = false;
                }
                if ((m_MingCheng != null) && m_FieldFlag[3])
                {
                    if (m_MingCheng.Length > 0)
                    {
                        sql = sql + "  [名称] = @MingCheng,";
                        // 0x40 is 64, the same as FieldLength=64 declared for MingCheng.
                        command.Parameters.Add("@MingCheng", SqlDbType.VarChar, 0x40).Value = m_MingCheng;
                    }
                    else
                    {
                        sql = sql + "[名称] = null,";
                    }
                    m_FieldFlag[3] = false;
                }
                if ((m_BianGengShiJian != null) && m_FieldFlag[4])
                {
                    if (m_BianGengShiJian.Length > 0)
                    {
                        sql = sql + "  [变更时间] = @BianGengShiJian,";
                        // The date is held as a string but sent in a DateTime parameter. SqlClient
                        // converts it when the command executes, so the text must parse as a date.
                        command.Parameters.Add("@BianGengShiJian", SqlDbType.DateTime).Value = m_BianGengShiJian;
                    }
                    else
                    {
                        sql = sql + "[变更时间] = null,";
                    }
                    m_FieldFlag[4] = false;
                }
                if ((m_BianGengLeiXing != null) && m_FieldFlag[5])
                {
                    if (m_BianGengLeiXing.Length > 0)
                    {
                        sql = sql + "  [变更类型] = @BianGengLeiXing,";
                        // Size 20 matches FieldLength=20 declared for BianGengLeiXing.
                        command.Parameters.Add("@BianGengLeiXing", SqlDbType.VarChar, 20).Value = m_BianGengLeiXing;
                    }
                    else
                    {
                        sql = sql + "[变更类型] = null,";
                    }
                    m_FieldFlag[5] = false;
                }
                if ((m_BuMen != null) && m_FieldFlag[6])
                {
                    if (m_BuMen.Length > 0)
                    {
                        sql = sql + "  [部门] = @BuMen,";
                        // Size 100 matches FieldLength=100 declared for BuMen.
                        command.Parameters.Add("@BuMen", SqlDbType.VarChar, 100).Value = m_BuMen;
                    }
                    else
                    {
                        sql = sql + "[部门] = null,";
                    }
                    m_FieldFlag[6] = false;
                }
                if ((m_GangWei != null) && m_FieldFlag[7])
                {
                    if (m_GangWei.Length > 0)
                    {
                        sql = sql + "  [岗位] = @GangWei,";
                        command.Parameters.Add("@GangWei", SqlDbType.VarChar, 100).Value = m_GangWei;
                    }
                    else
                    {
                        sql = sql + "[岗位] = null,";
                    }
                    m_FieldFlag[7] = false;
                }
                if ((m_XingZhengJiBie != null) && m_FieldFlag[8])
                {
                    if (m_XingZhengJiBie.Length > 0)
                    {
                        sql = sql + "  [行政级别] = @XingZhengJiBie,";
                        command.Parameters.Add("@XingZhengJiBie", SqlDbType.VarChar, 100).Value = m_XingZhengJiBie;
                    }
                    else
                    {
                        sql = sql + "[行政级别] = null,";
                    }
                    m_FieldFlag[8] = false;
                }
                if ((m_ZhiNeng != null) && m_FieldFlag[9])
                {
                    if (m_ZhiNeng.Length > 0)
                    {
                        sql = sql + "  [职能] = @ZhiNeng,";
                        // 0x200 is 512. The same size is used for [家庭住址] and [备注] further down.
                        command.Parameters.Add("@ZhiNeng", SqlDbType.VarChar, 0x200).Value = m_ZhiNeng;
                    }
                    else
                    {
                        sql = sql + "[职能] = null,";
                    }
                    m_FieldFlag[9] = false;
                }
                if ((m_ZhiCheng != null) && m_FieldFlag[10])
                {
                    if (m_ZhiCheng.Length > 0)
                    {
                        sql = sql + "  [职称] = @ZhiCheng,";
                        command.Parameters.Add("@ZhiCheng", SqlDbType.VarChar, 20).Value = m_ZhiCheng;
                    }
                    else
                    {
                        sql = sql + "[职称] = null,";
                    }
                    m_FieldFlag[10] = false;
                }
                if ((m_ShengRi != null) && m_FieldFlag[11])
                {
                    if (m_ShengRi.Length > 0)
                    {
                        sql = sql + "  [生日] = @ShengRi,";
                        // Same string-to-DateTime path as the other date columns: nothing is
                        // parsed here, and conversion waits for execution.
                        command.Parameters.Add("@ShengRi", SqlDbType.DateTime).Value = m_ShengRi;
                    }
                    else
                    {
                        sql = sql + "[生日] = null,";
                    }
                    m_FieldFlag[11] = false;
                }
                if ((m_MinZu != null) && m_FieldFlag[12])
                {
                    if (m_MinZu.Length > 0)
                    {
                        sql = sql + "  [民族] = @MinZu,";
                        command.Parameters.Add("@MinZu", SqlDbType.VarChar, 20).Value = m_MinZu;
                    }
                    else
                    {
                        sql = sql + "[民族] = null,";
                    }
                    m_FieldFlag[12] = false;
                }
                if ((m_ZhengZhiMianMao != null) && m_FieldFlag[13])
                {
                    if (m_ZhengZhiMianMao.Length > 0)
                    {
                        sql = sql + "  [政治面貌] = @ZhengZhiMianMao,";
                        command.Parameters.Add("@ZhengZhiMianMao", SqlDbType.VarChar, 20).Value = m_ZhengZhiMianMao;
                    }
                    else
                    {
                        sql = sql + "[政治面貌] = null,";
                    }
                    m_FieldFlag[13] = false;
                }
                if ((m_ShenFenZhengHao != null) && m_FieldFlag[14])
                {
                    if (m_ShenFenZhengHao.Length > 0)
                    {
                        sql = sql + "  [身份证号] = @ShenFenZhengHao,";
                        command.Parameters.Add("@ShenFenZhengHao", SqlDbType.VarChar, 30).Value = m_ShenFenZhengHao;
                    }
                    else
                    {
                        sql = sql + "[身份证号] = null,";
                    }
                    m_FieldFlag[14] = false;
                }
                if ((m_XingBie != null) && m_FieldFlag[15])
                {
                    if (m_XingBie.Length > 0)
                    {
                        sql = sql + "  [性别] = @XingBie,";
                        // Another INT column sent from a string value. An empty string writes null
                        // instead of 0.
                        command.Parameters.Add("@XingBie", SqlDbType.Int).Value = m_XingBie;
                    }
                    else
                    {
                        sql = sql + "[性别] = null,";
                    }
                    m_FieldFlag[15] = false;
                }
                // From here the flag indices switch to hex. 0x10 is 16, directly after 15, so the
                // sequence stays unbroken.
                if ((m_JiGuan != null) && m_FieldFlag[0x10])
                {
                    if (m_JiGuan.Length > 0)
                    {
                        sql = sql + "  [籍贯] = @JiGuan,";
                        command.Parameters.Add("@JiGuan", SqlDbType.VarChar, 20).Value = m_JiGuan;
                    }
                    else
                    {
                        sql = sql + "[籍贯] = null,";
                    }
                    m_FieldFlag[0x10] = false;
                }
                if ((m_XueLi != null) && m_FieldFlag[0x11])
                {
                    if (m_XueLi.Length > 0)
                    {
                        sql = sql + "  [学历] = @XueLi,";
                        command.Parameters.Add("@XueLi", SqlDbType.VarChar, 20).Value = m_XueLi;
                    }
                    else
                    {
                        sql = sql + "[学历] = null,";
                    }
                    m_FieldFlag[0x11] = false;
                }
                if ((m_BiYeYuanXiao != null) && m_FieldFlag[0x12])
                {
                    if (m_BiYeYuanXiao.Length > 0)
                    {
                        sql = sql + "  [毕业院校] = @BiYeYuanXiao,";
                        command.Parameters.Add("@BiYeYuanXiao", SqlDbType.VarChar, 40).Value = m_BiYeYuanXiao;
                    }
                    else
                    {
                        sql = sql + "[毕业院校] = null,";
                    }
                    m_FieldFlag[0x12] = false;
                }
                if ((m_SuoXueZhuanYe != null) && m_FieldFlag[0x13])
                {
                    if (m_SuoXueZhuanYe.Length > 0)
                    {
                        sql = sql + "  [所学专业] = @SuoXueZhuanYe,";
                        command.Parameters.Add("@SuoXueZhuanYe", SqlDbType.VarChar, 40).Value = m_SuoXueZhuanYe;
                    }
                    else
                    {
                        sql = sql + "[所学专业] = null,";
                    }
                    m_FieldFlag[0x13] = false;
                }
                // 20 is written in decimal but is the index right after 0x13 (19), so it still
                // follows the column order.
                if ((m_BiYeShiJian != null) && m_FieldFlag[20])
                {
                    if (m_BiYeShiJian.Length > 0)
                    {
                        sql = sql + "  [毕业时间] = @BiYeShiJian,";
                        command.Parameters.Add("@BiYeShiJian", SqlDbType.DateTime).Value = m_BiYeShiJian;
                    }
                    else
                    {
                        sql = sql + "[毕业时间] = null,";
                    }
                    m_FieldFlag[20] = false;
                }
                if ((m_WaiYuShuiPing != null) && m_FieldFlag[0x15])
                {
                    if (m_WaiYuShuiPing.Length > 0)
                    {
                        sql = sql + "  [外语水平] = @WaiYuShuiPing,";
                        command.Parameters.Add("@WaiYuShuiPing", SqlDbType.VarChar, 20).Value = m_WaiYuShuiPing;
                    }
                    else
                    {
                        sql = sql + "[外语水平] = null,";
                    }
                    m_FieldFlag[0x15] = false;
                }
                if ((m_JiaTingZhuZhi != null) && m_FieldFlag[0x16])
                {
                    if (m_JiaTingZhuZhi.Length > 0)
                    {
                        sql = sql + "  [家庭住址] = @JiaTingZhuZhi,";
                        command.Parameters.Add("@JiaTingZhuZhi", SqlDbType.VarChar, 0x200).Value = m_JiaTingZhuZhi;
                    }
                    else
                    {
                        sql = sql + "[家庭住址] = null,";
                    }
                    m_FieldFlag[0x16] = false;
                }
                if ((m_GongZuoDianHua != null) && m_FieldFlag[0x17])
                {
                    if (m_GongZuoDianHua.Length > 0)
                    {
                        sql = sql + "  [工作电话] = @GongZuoDianHua,";
                        command.Parameters.Add("@GongZuoDianHua", SqlDbType.VarChar, 50).Value = m_GongZuoDianHua;
                    }
                    else
                    {
                        sql = sql + "[工作电话] = null,";
                    }
                    m_FieldFlag[0x17] = false;
                }
                if ((m_ZhuZhaiDianHua != null) && m_FieldFlag[0x18])
                {
                    if (m_ZhuZhaiDianHua.Length > 0)
                    {
                        sql = sql + "  [住宅电话] = @ZhuZhaiDianHua,";
                        command.Parameters.Add("@ZhuZhaiDianHua", SqlDbType.VarChar, 50).Value = m_ZhuZhaiDianHua;
                    }
                    else
                    {
                        sql = sql + "[住宅电话] = null,";
                    }
                    m_FieldFlag[0x18] = false;
                }
                if ((m_YiDongDianHua != null) && m_FieldFlag[0x19])
                {
                    if (m_YiDongDianHua.Length > 0)
                    {
                        sql = sql + "  [移动电话] = @YiDongDianHua,";
                        command.Parameters.Add("@YiDongDianHua", SqlDbType.VarChar, 50).Value = m_YiDongDianHua;
                    }
                    else
                    {
                        sql = sql + "[移动电话] = null,";
                    }
                    m_FieldFlag[0x19] = false;
                }
                if ((m_DianZiYouJian != null) && m_FieldFlag[0x1a])
                {
                    if (m_DianZiYouJian.Length > 0)
                    {
                        sql = sql + "  [电子邮件] = @DianZiYouJian,";
                        command.Parameters.Add("@DianZiYouJian", SqlDbType.VarChar, 50).Value = m_DianZiYouJian;
                    }
                    else
                    {
                        sql = sql + "[电子邮件] = null,";
                    }
                    m_FieldFlag[0x1a] = false;
                }
                if ((m_YouZhengBianMa != null) && m_FieldFlag[0x1b])
                {
                    if (m_YouZhengBianMa.Length > 0)
                    {
                        sql = sql + "  [邮政编码] = @YouZhengBianMa,";
                        command.Parameters.Add("@YouZhengBianMa", SqlDbType.VarChar, 20).Value = m_YouZhengBianMa;
                    }
                    else
                    {
                        sql = sql + "[邮政编码] = null,";
                    }
                    m_FieldFlag[0x1b] = false;
                }
                if ((m_GongZuoZhuangTai != null) && m_FieldFlag[0x1c])
                {
                    if (m_GongZuoZhuangTai.Length > 0)
                    {
                        sql = sql + "  [工作状态] = @GongZuoZhuangTai,";
                        command.Parameters.Add("@GongZuoZhuangTai", SqlDbType.Int).Value = m_GongZuoZhuangTai;
                    }
                    else
                    {
                        sql = sql + "[工作状态] = null,";
                    }
                    m_FieldFlag[0x1c] = false;
                }
                if ((m_JiLuZhuangTai != null) && m_FieldFlag[0x1d])
                {
                    if (m_JiLuZhuangTai.Length > 0)
                    {
                        sql = sql + "  [记录状态] = @JiLuZhuangTai,";
                        command.Parameters.Add("@JiLuZhuangTai", SqlDbType.Int).Value = m_JiLuZhuangTai;
                    }
                    else
                    {
                        sql = sql + "[记录状态] = null,";
                    }
                    m_FieldFlag[0x1d] = false;
                }
                // 30 falls between 0x1d (29) and 0x1f (31), keeping the indices one per column.
                if ((m_BeiZhu != null) && m_FieldFlag[30])
                {
                    if (m_BeiZhu.Length > 0)
                    {
                        sql = sql + "  [备注] = @BeiZhu,";
                        command.Parameters.Add("@BeiZhu", SqlDbType.VarChar, 0x200).Value = m_BeiZhu;
                    }
                    else
                    {
                        sql = sql + "[备注] = null,";
                    }
                    m_FieldFlag[30] = false;
                }
                if ((m_XiangPian != null) && m_FieldFlag[0x1f])
                {
                    if (m_XiangPian.Length > 0)
                    {
                        sql = sql + "  [相片] = @XiangPian,";
                        // [相片] is sent as an Image parameter. Its value is tested by Length like
                        // the others, so a zero-length value writes null.
                        command.Parameters.Add("@XiangPian", SqlDbType.Image).Value = m_XiangPian;
                    }
                    else
                    {
                        sql = sql + "[相片] = null,";
                    }
                    m_FieldFlag[0x1f] = false;
                }
                if ((m_GongZuoShiJian != null) && m_FieldFlag[0x20])
                {
                    if (m_GongZuoShiJian.Length > 0)
                    {
                        sql = sql + "  [工作时间] = @GongZuoShiJian,";
                        command.Parameters.Add("@GongZuoShiJian", SqlDbType.DateTime).Value = m_GongZuoShiJian;
                    }
                    else
                    {
                        sql = sql + "[工作时间] = null,";
                    }
                    m_FieldFlag[0x20] = false;
                }
                if ((m_ZhiChengPingDingShiJian != null) && m_FieldFlag[0x21])
                {
                    if (m_ZhiChengPingDingShiJian.Length > 0)
                    {
                        sql = sql + "  [职称评定时间] = @ZhiChengPingDingShiJian,";
                        command.Parameters.Add("@ZhiChengPingDingShiJian", SqlDbType.DateTime).Value = m_ZhiChengPingDingShiJian;
                    }
                    else
                    {
                        sql = sql + "[职称评定时间] = null,";
                    }
                    m_FieldFlag[0x21] = false;
                }
                if ((m_WenHuaChengDu != null) && m_FieldFlag[0x22])
                {
                    if (m_WenHuaChengDu.Length > 0)
                    {
                        sql = sql + "  [文化程度] = @WenHuaChengDu,";
                        command.Parameters.Add("@WenHuaChengDu", SqlDbType.VarChar, 200).Value = m_WenHuaChengDu;
                    }
                    else
                    {
                        sql = sql + "[文化程度] = null,";
                    }
                    m_FieldFlag[0x22] = false;
                }
                if ((m_RuDangNianYue != null) && m_FieldFlag[0x23])
                {
                    if (m_RuDangNianYue.Length > 0)
                    {
                        sql = sql + "  [入党年月] = @RuDangNianYue,";
                        command.Parameters.Add("@RuDangNianYue", SqlDbType.DateTime).Value = m_RuDangNianYue;
                    }
                    else
                    {
                        sql = sql + "[入党年月] = null,";
                    }
                    m_FieldFlag[0x23] = false;
                }
                if ((m_ZhiJi != null) && m_FieldFlag[0x24])
                {
                    if (m_ZhiJi.Length > 0)
                    {
                        sql = sql + "  [职级] = @ZhiJi,";
                        command.Parameters.Add("@ZhiJi", SqlDbType.VarChar, 200).Value = m_ZhiJi;
                    }
                    else
                    {
                        sql = sql + "[职级] = null,";
                    }
                    m_FieldFlag[0x24] = false;
                }
                if ((m_RenXianZhiShiJian != null) && m_FieldFlag[0x25])
                {
                    if (m_RenXianZhiShiJian.Length > 0)
                    {
                        sql = sql + "  [任现职时间] = @RenXianZhiShiJian,";
                        command.Parameters.Add("@RenXianZhiShiJian", SqlDbType.DateTime).Value = m_RenXianZhiShiJian;
                    }
                    else
                    {
                        sql = sql + "[任现职时间] = null,";
                    }
                    m_FieldFlag[0x25] = false;
                }
                if ((m_ShenHeQianZi != null) && m_FieldFlag[0x26])
                {
                    if (m_ShenHeQianZi.Length > 0)
                    {
                        sql = sql + "  [审核签字] = @ShenHeQianZi,";
                        command.Parameters.Add("@ShenHeQianZi", SqlDbType.VarChar, 200).Value = m_ShenHeQianZi;
                    }
                    else
                    {
                        sql = sql + "[审核签字] = null,";
                    }
                    m_FieldFlag[0x26] = false;
                }
                if ((m_XianRenZhiWu != null) && m_FieldFlag[0x27])
                {
                    if (m_XianRenZhiWu.Length > 0)
                    {
                        sql = sql + "  [现任职务] = @XianRenZhiWu,";
                        command.Parameters.Add("@XianRenZhiWu", SqlDbType.VarChar, 200).Value = m_XianRenZhiWu;
                    }
                    else
                    {
                        sql = sql + "[现任职务] = null,";
                    }
                    m_FieldFlag[0x27] = false;
                }
                // 40 is the index between 0x27 (39) and 0x29 (41).
                if ((m_DanWei != null) && m_FieldFlag[40])
                {
                    if (m_DanWei.Length > 0)
                    {
                        sql = sql + "  [单位] = @DanWei,";
                        command.Parameters.Add("@DanWei", SqlDbType.VarChar, 200).Value = m_DanWei;
                    }
                    else
                    {
                        sql = sql + "[单位] = null,";
                    }
                    m_FieldFlag[40] = false;
                }
                if ((m_BanGongShiFangHao != null) && m_FieldFlag[0x29])
                {
                    if (m_BanGongShiFangHao.Length > 0)
                    {
                        sql = sql + "  [办公室房号] = @BanGongShiFangHao,";
                        command.Parameters.Add("@BanGongShiFangHao", SqlDbType.VarChar, 200).Value = m_BanGongShiFangHao;
                    }
                    else
                    {
                        sql = sql + "[办公室房号] = null,";
                    }
                    m_FieldFlag[0x29] = false;
                }
                // 0x2a is 42, the highest flag index checked. Indices 0 through 42 give 43 columns
                // in all, each visited once per call.
                if ((m_LianZhengDangAnBiaoZhi != null) && m_FieldFlag[0x2a])
                {
                    if (m_LianZhengDangAnBiaoZhi.Length > 0)
                    {
                        sql = sql + "  [廉政档案标志] = @LianZhengDangAnBiaoZhi,";
                        command.Parameters.Add("@LianZhengDangAnBiaoZhi", SqlDbType.Int).Value = m_LianZhengDangAnBiaoZhi;
                    }
                    else
                    {
                        sql = sql + "[廉政档案标志] = null,";
                    }
                    m_FieldFlag[0x2a] = false;
                }
                // The base text has no comma, so finding none means no block appended a clause.
                // The method then returns before any SQL is sent.
                if (sql.IndexOf(",", 0) == -1)
                {
                    return 0;
                }
                // Drops the trailing comma. Example: if only GongHao = "A01" and MingCheng = ""
                // are flagged, sql is "update FLOW_USER_HISTORY Set  [工号] = @GongHao,[名称] =
                // null,". After trimming it ends "[名称] = null", and the WHERE clause is appended
                // next.
                sql = sql.Substring(0, sql.Length - 1);
                // The row is found by [ID0] through a separate parameter name. If [ID0] itself is
                // flagged, @ID0 in the SET list and @pK_ID0 here do not clash.
                sql = sql + " where [ID0] = @pK_ID0";
                // Unlike the explicitly typed SET parameters, AddWithValue takes its type from the
                // value given. The key is read after all flag blocks, so it is the current m_ID0.
                command.Parameters.AddWithValue("@pK_ID0", m_ID0);
                command.CommandText = sql;
                // Only the command is built here. Opening the connection and running the command
                // under SqlTra are left to BaseDataHelper.
                return BaseDataHelper.ExecuteNonQueryOfSql(command, ConnectionString, SqlTra);
            }
        }

        public partial class TblStru : TelraTix.WebSysModule.WebBaseTable.TblStru
        {
            /// <summary>
            /// Each column is stored as a string whatever its database type, matching the string
            /// values the setters pass to BaseTblStruHelper.
            /// </summary>
            private string m_ID0;
            private string m_YongHuID;
            private string m_GongHao;
            private string m_MingCheng;
            /// <summary>
            /// A date column, also kept as text. Its setter uses the DateTime helper instead of the
            /// string one.
            /// </summary>
            private string m_BianGengShiJian;
            private string m_BianGengLeiXing;
            private string m_BuMen;
            private string m_GangWei;
            private string m_XingZhengJiBie;
            private string m_ZhiNeng;
            private string m_ZhiCheng;
            private string m_ShengRi;
            private string m_MinZu;
            private string m_ZhengZhiMianMao;
            private string m_ShenFenZhengHao;
            /// <summary>
            /// An INT column kept as a string, in the same way as ID0 and YongHuID.
            /// </summary>
            private string m_XingBie;
            private string m_JiGuan;
            private string m_XueLi;
            private string m_BiYeYuanXiao;
            private string m_SuoXueZhuanYe;
            private string m_BiYeShiJian;
            private string m_WaiYuShuiPing;
            private string m_JiaTingZhuZhi;
            private string m_GongZuoDianHua;
            private string m_ZhuZhaiDianHua;
            private string m_YiDongDianHua;
            private string m_DianZiYouJian;
            private string m_YouZhengBianMa;
            private string m_GongZuoZhuangTai;
            private string m_JiLuZhuangTai;
            private string m_BeiZhu;
            private string m_GongZuoShiJian;
            private string m_ZhiChengPingDingShiJian;
            private string m_WenHuaChengDu;
            private string m_RuDangNianYue;
            private string m_ZhiJi;
            private string m_RenXianZhiShiJian;
            private string m_ShenHeQianZi;
            private string m_XianRenZhiWu;
            private string m_DanWei;
            private string m_BanGongShiFangHao;
            /// <summary>
            /// Last backing field of TblStru. The order of the fields follows the column order used
            /// by the flag indices in UpdateOfSql.
            /// </summary>
            private string m_LianZhengDangAnBiaoZhi;

            /// <summary>
            /// Calls the base class's parameterless constructor, so m_DataServerType keeps whatever
            /// value the base class gives it.
            /// </summary>
            public TblStru()
            {
            }

            /// <summary>
            /// dbType goes to the base class. Each setter later passes base.m_DataServerType to
            /// BaseTblStruHelper, so the server type chosen here affects every fragment appended to
            /// m_Sql.
            /// </summary>
            public TblStru(DataServerType dbType) : base(dbType)
            {
            }

            /// <summary>
            /// Marks ID0 as the key and identity column, of type INT, not nullable. REALNAME holds
            /// the column name the setter passes to the helper, and CodeName holds the property
            /// name.
            /// </summary>
            [TblFieldStru("REALNAME=ID0,CodeName=ID0,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=True,IsIdentity=True,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
            public string ID0
            {
                get
                {
                    return this.m_ID0;
                }
                set
                {
                    // The value is stored before the fragment is appended, so the getter returns
                    // the latest assignment while m_Sql still holds every earlier fragment.
                    this.m_ID0 = value;
                    // Each assignment appends to m_Sql. Setting ID0 twice adds two fragments
                    // instead of replacing the first.
                    base.m_Sql = base.m_Sql + BaseTblStruHelper.GetQuerySqlOfStringField(this, base.m_DataServerType, "ID0", value);
                }
            }

            /// <summary>
            /// YongHuID is INT and not nullable. Its real column name differs from its property
            /// name, and the setter uses the real one.
            /// </summary>
            [TblFieldStru("REALNAME=用户ID,CodeName=YongHuID,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
            public string YongHuID
            {
                get
                {
                    return this.m_YongHuID;
                }
                set
                {
                    this.m_YongHuID = value;
                    // The column is INT, but the setter calls the string variant of the helper, as
                    // ID0's setter does.
                    base.m_Sql = base.m_Sql + BaseTblStruHelper.GetQuerySqlOfStringField(this, base.m_DataServerType, "用户ID", value);
                }
            }

            [TblFieldStru("REALNAME=工号,CodeName=GongHao,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=40,DefauleValue=,Remark=")]
            public string GongHao
            {
                get
                {
                    return this.m_GongHao;
                }
                set
                {
                    this.m_GongHao = value;
                    // The helper receives the table's column name, not the property name GongHao.
                    base.m_Sql = base.m_Sql + BaseTblStruHelper.GetQuerySqlOfStringField(this, base.m_DataServerType, "工号", value);
                }
            }

            [TblFieldStru("REALNAME=名称,CodeName=MingCheng,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=64,DefauleValue=,Remark=")]
            public string MingCheng
            {
                get
                {
                    return this.m_MingCheng;
                }
                set
                {
                    this.m_MingCheng = value;
                    base.m_Sql = base.m_Sql + BaseTblStruHelper.GetQuerySqlOfStringField(this, base.m_DataServerType, "名称", value);
                }
            }

            /// <summary>
            /// BianGengShiJian is the DATETIME column among these properties, but it is still held
            /// as a string.
            /// </summary>
            [TblFieldStru("REALNAME=变更时间,CodeName=BianGengShiJian,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
            public string BianGengShiJian
            {
                get
                {
                    return this.m_BianGengShiJian;
                }
                set
                {
                    this.m_BianGengShiJian = value;
                    // This is the only setter shown that calls GetQuerySqlOfDateTimeField. The
                    // string form of the date goes to the helper unchanged.
                    base.m_Sql = base.m_Sql + BaseTblStruHelper.GetQuerySqlOfDateTimeField(this, base.m_DataServerType, "变更时间", value);
                }
            }

            [TblFieldStru("REALNAME=变更类型,CodeName=BianGengLeiXing,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=20,DefauleValue=,Remark=")]
            public string BianGengLeiXing
            {
                get
                {
                    return this.m_BianGengLeiXing;
                }
                set
                {
                    this.m_BianGengLeiXing = value;
                    // Appends to m_Sql in the same way as the other string columns, using the
                    // column name from REALNAME.
                    base.m_Sql = base.m_Sql + BaseTblStruHelper.GetQuerySqlOfStringField(this, base.m_DataServerType, "变更类型", value);
                }
            }

            [TblFieldStru("REALNAME=部门,CodeName=BuMen,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=")]
            public string BuMen
            {
                get
                {
                    return this.m_BuMen;
                }
                set
                {
                    this.m_BuMen = value;
                    // Like every setter here, it only appends. Nothing in this class clears m_Sql.
                    base.m_Sql = base.m_Sql + BaseTblStruHelper.GetQuerySqlOfStringField(this, base.m_DataServerType, "部门", value);
                }
            }
        }
    }
}
