/*
 * Builds and runs a partial Oracle UPDATE for one FLOW_USER_HISTORY row, writing only the columns
 * whose change flag in m_FieldFlag is set. UpdateOfOra checks 43 column slots in a fixed order.
 * For each slot whose value is non-null and flagged, it appends either a bound parameter or a
 * literal null to the SET list, then clears that flag. If no column was appended, it returns 0
 * without contacting the database. Otherwise it drops the trailing comma, limits the statement to
 * the row whose ID0 equals m_ID0, and passes the command, connection string and transaction to
 * BaseDataHelper.ExecuteNonQueryOfOra, returning its result.
 */
using System;
using TelraTix.DBBase;
using TelraTix.WebSysModule;
using System.Data.OracleClient;

namespace TelraTix.WorkFlowDotNet.DataTblCtrlLayer
{
    public partial class FLOW_USER_HISTORY : WebBaseTable, ITableControl
    {
        /// <summary>
        /// Returns 0 when no slot qualified, otherwise whatever BaseDataHelper.ExecuteNonQueryOfOra
        /// returns for the built command. A column whose flag is false is left out of the statement
        /// entirely, so its stored value is untouched, not overwritten.
        /// </summary>
        private int UpdateOfOra(string ConnectionString, OracleTransaction OraTra)
        {
            // The schema owner from ConfigInfo.ORACLE_DBOWNER is concatenated into the text
            // because Oracle cannot bind object names as parameters. The string ends at "Set" with
            // no trailing separator, so each appended assignment fragment carries its own leading
            // characters.
            string sql = "update " + ConfigInfo.ORACLE_DBOWNER + ".FLOW_USER_HISTORY Set";
            // The using block disposes the command on every exit path: the early break, the normal
            // return, and an exception thrown by the helper.
            using (OracleCommand objCommand = new OracleCommand())
            {
                // retint is assigned on both exits of the loop body: 0 on the nothing-to-update
                // path, or the helper's result after execution.
                int retint;
                // The do ... while(false) body runs exactly once. It exists so that the break at
                // the empty-SET check can jump straight to the return without running the where
                // clause and execution steps.
                do
                {
                    // Each of the 43 slots follows this pattern, and the flag index is the slot's
                    // position, 0 for ID0 through 42 at the end. A slot is used only when its
                    // value is non-null and its flag is set. A null value with a set flag is
                    // skipped, and that flag stays true, so it is checked again on the next call.
                    if (m_ID0 != null && m_FieldFlag[0])
                    {
                        // A value of Length zero means the column should become SQL NULL. It is
                        // written as a literal null, so no parameter is added for it and the
                        // parameter count matches only the non-empty slots.
                        if (m_ID0.Length != 0)
                        {
                            // Every appended assignment ends with a comma, whether bound or null.
                            // Only the comma after the last one is removed, once all 43 slots have
                            // been checked.
                            sql += " \"ID0\" = :pID0,";
                            // Slot 0 is bound as OracleType.Number with no size. This pID0
                            // parameter exists only when ID0 itself is flagged, unlike the key
                            // parameter added for the where clause.
                            objCommand.Parameters.Add("pID0", OracleType.Number).Value = m_ID0;
                        }
                        else
                        {
                            sql += "\"ID0\" = null,";
                        }
                        // The flag is cleared here, while the statement is still being built, so
                        // it is already false before execution. If the helper later throws, the
                        // flags of every column in the statement stay cleared.
                        m_FieldFlag[0] = false;
                    }
                    if (m_YongHuID != null && m_FieldFlag[1])
                    {
                        if (m_YongHuID.Length != 0)
                        {
                            sql += " \"用户ID\" = :pYongHuID,";
                            // Slot 1 is bound as Number, like slot 0. The six Number slots in this
                            // method are 0, 1, 15, 28, 29 and 42.
                            objCommand.Parameters.Add("pYongHuID", OracleType.Number).Value = m_YongHuID;
                        }
                        else
                        {
                            sql += "\"用户ID\" = null,";
                        }
                        m_FieldFlag[1] = false;
                    }
                    if (m_GongHao != null && m_FieldFlag[2])
                    {
                        if (m_GongHao.Length != 0)
                        {
                            sql += " \"工号\" = :pGongHao,";
                            // VarChar parameters are declared with an explicit size, here 40.
                            // Sizes differ per column, from 20 up to 512, and each one is fixed in
                            // its own Add call.
                            objCommand.Parameters.Add("pGongHao", OracleType.VarChar, 40).Value = m_GongHao;
                        }
                        else
                        {
                            sql += "\"工号\" = null,";
                        }
                        m_FieldFlag[2] = false;
                    }
                    if (m_MingCheng != null && m_FieldFlag[3])
                    {
                        if (m_MingCheng.Length != 0)
                        {
                            // Slot 3 is the only VarChar declared with size 64.
                            sql += " \"名称\" = :pMingCheng,";
                            objCommand.Parameters.Add("pMingCheng", OracleType.VarChar, 64).Value = m_MingCheng;
                        }
                        else
                        {
                            sql += "\"名称\" = null,";
                        }
                        m_FieldFlag[3] = false;
                    }
                    if (m_BianGengShiJian != null && m_FieldFlag[4])
                    {
                        if (m_BianGengShiJian.Length != 0)
                        {
                            sql += " \"变更时间\" = :pBianGengShiJian,";
                            // DateTime slots are bound as OracleType.DateTime with no size. The
                            // seven DateTime slots are 4, 11, 20, 32, 33, 35 and 37, and all use
                            // this same form.
                            objCommand.Parameters.Add("pBianGengShiJian", OracleType.DateTime).Value = m_BianGengShiJian;
                        }
                        else
                        {
                            sql += "\"变更时间\" = null,";
                        }
                        m_FieldFlag[4] = false;
                    }
                    if (m_BianGengLeiXing != null && m_FieldFlag[5])
                    {
                        if (m_BianGengLeiXing.Length != 0)
                        {
                            sql += " \"变更类型\" = :pBianGengLeiXing,";
                            // Slot 5 is one of the many VarChar slots of size 20. Of the 29
                            // VarChar slots, this is the most common size.
                            objCommand.Parameters.Add("pBianGengLeiXing", OracleType.VarChar, 20).Value = m_BianGengLeiXing;
                        }
                        else
                        {
                            sql += "\"变更类型\" = null,";
                        }
                        m_FieldFlag[5] = false;
                    }
                    if (m_BuMen != null && m_FieldFlag[6])
                    {
                        if (m_BuMen.Length != 0)
                        {
                            sql += " \"部门\" = :pBuMen,";
                            // Slots 6, 7 and 8 are consecutive VarChar columns of size 100.
                            objCommand.Parameters.Add("pBuMen", OracleType.VarChar, 100).Value = m_BuMen;
                        }
                        else
                        {
                            sql += "\"部门\" = null,";
                        }
                        m_FieldFlag[6] = false;
                    }
                    if (m_GangWei != null && m_FieldFlag[7])
                    {
                        if (m_GangWei.Length != 0)
                        {
                            sql += " \"岗位\" = :pGangWei,";
                            objCommand.Parameters.Add("pGangWei", OracleType.VarChar, 100).Value = m_GangWei;
                        }
                        else
                        {
                            sql += "\"岗位\" = null,";
                        }
                        m_FieldFlag[7] = false;
                    }
                    if (m_XingZhengJiBie != null && m_FieldFlag[8])
                    {
                        if (m_XingZhengJiBie.Length != 0)
                        {
                            sql += " \"行政级别\" = :pXingZhengJiBie,";
                            objCommand.Parameters.Add("pXingZhengJiBie", OracleType.VarChar, 100).Value = m_XingZhengJiBie;
                        }
                        else
                        {
                            sql += "\"行政级别\" = null,";
                        }
                        m_FieldFlag[8] = false;
                    }
                    if (m_ZhiNeng != null && m_FieldFlag[9])
                    {
                        if (m_ZhiNeng.Length != 0)
                        {
                            sql += " \"职能\" = :pZhiNeng,";
                            // Slot 9 is one of three VarChar slots of size 512, with 22 and 30.
                            // 512 is the largest VarChar size declared in this method.
                            objCommand.Parameters.Add("pZhiNeng", OracleType.VarChar, 512).Value = m_ZhiNeng;
                        }
                        else
                        {
                            sql += "\"职能\" = null,";
                        }
                        m_FieldFlag[9] = false;
                    }
                    if (m_ZhiCheng != null && m_FieldFlag[10])
                    {
                        if (m_ZhiCheng.Length != 0)
                        {
                            sql += " \"职称\" = :pZhiCheng,";
                            objCommand.Parameters.Add("pZhiCheng", OracleType.VarChar, 20).Value = m_ZhiCheng;
                        }
                        else
                        {
                            sql += "\"职称\" = null,";
                        }
                        m_FieldFlag[10] = false;
                    }
                    if (m_ShengRi != null && m_FieldFlag[11])
                    {
                        if (m_ShengRi.Length != 0)
                        {
                            sql += " \"生日\" = :pShengRi,";
                            // Slot 11 is a DateTime column. Its empty case writes null the same
                            // way as the text columns, since the test is on Length, not on the
                            // parsed value.
                            objCommand.Parameters.Add("pShengRi", OracleType.DateTime).Value = m_ShengRi;
                        }
                        else
                        {
                            sql += "\"生日\" = null,";
                        }
                        m_FieldFlag[11] = false;
                    }
                    if (m_MinZu != null && m_FieldFlag[12])
                    {
                        if (m_MinZu.Length != 0)
                        {
                            sql += " \"民族\" = :pMinZu,";
                            objCommand.Parameters.Add("pMinZu", OracleType.VarChar, 20).Value = m_MinZu;
                        }
                        else
                        {
                            sql += "\"民族\" = null,";
                        }
                        m_FieldFlag[12] = false;
                    }
                    if (m_ZhengZhiMianMao != null && m_FieldFlag[13])
                    {
                        if (m_ZhengZhiMianMao.Length != 0)
                        {
                            sql += " \"政治面貌\" = :pZhengZhiMianMao,";
                            objCommand.Parameters.Add("pZhengZhiMianMao", OracleType.VarChar, 20).Value = m_ZhengZhiMianMao;
                        }
                        else
                        {
                            sql += "\"政治面貌\" = null,";
                        }
                        m_FieldFlag[13] = false;
                    }
                    if (m_ShenFenZhengHao != null && m_FieldFlag[14])
                    {
                        if (m_ShenFenZhengHao.Length != 0)
                        {
                            sql += " \"身份证号\" = :pShenFenZhengHao,";
                            // Slot 14 is the only VarChar declared with size 30.
                            objCommand.Parameters.Add("pShenFenZhengHao", OracleType.VarChar, 30).Value = m_ShenFenZhengHao;
                        }
                        else
                        {
                            sql += "\"身份证号\" = null,";
                        }
                        m_FieldFlag[14] = false;
                    }
                    if (m_XingBie != null && m_FieldFlag[15])
                    {
                        if (m_XingBie.Length != 0)
                        {
                            sql += " \"性别\" = :pXingBie,";
                            // Slot 15 is a Number column set among VarChar neighbours. Its
                            // non-empty value is bound as Number, not as text.
                            objCommand.Parameters.Add("pXingBie", OracleType.Number).Value = m_XingBie;
                        }
                        else
                        {
                            sql += "\"性别\" = null,";
                        }
                        m_FieldFlag[15] = false;
                    }
                    if (m_JiGuan != null && m_FieldFlag[16])
                    {
                        if (m_JiGuan.Length != 0)
                        {
                            sql += " \"籍贯\" = :pJiGuan,";
                            objCommand.Parameters.Add("pJiGuan", OracleType.VarChar, 20).Value = m_JiGuan;
                        }
                        else
                        {
                            sql += "\"籍贯\" = null,";
                        }
                        m_FieldFlag[16] = false;
                    }
                    if (m_XueLi != null && m_FieldFlag[17])
                    {
                        if (m_XueLi.Length != 0)
                        {
                            sql += " \"学历\" = :pXueLi,";
                            objCommand.Parameters.Add("pXueLi", OracleType.VarChar, 20).Value = m_XueLi;
                        }
                        else
                        {
                            sql += "\"学历\" = null,";
                        }
                        m_FieldFlag[17] = false;
                    }
                    if (m_BiYeYuanXiao != null && m_FieldFlag[18])
                    {
                        if (m_BiYeYuanXiao.Length != 0)
                        {
                            sql += " \"毕业院校\" = :pBiYeYuanXiao,";
                            // Slots 18 and 19 are both VarChar 40, the same size as slot 2.
                            objCommand.Parameters.Add("pBiYeYuanXiao", OracleType.VarChar, 40).Value = m_BiYeYuanXiao;
                        }
                        else
                        {
                            sql += "\"毕业院校\" = null,";
                        }
                        m_FieldFlag[18] = false;
                    }
                    if (m_SuoXueZhuanYe != null && m_FieldFlag[19])
                    {
                        if (m_SuoXueZhuanYe.Length != 0)
                        {
                            sql += " \"所学专业\" = :pSuoXueZhuanYe,";
                            objCommand.Parameters.Add("pSuoXueZhuanYe", OracleType.VarChar, 40).Value = m_SuoXueZhuanYe;
                        }
                        else
                        {
                            sql += "\"所学专业\" = null,";
                        }
                        m_FieldFlag[19] = false;
                    }
                    if (m_BiYeShiJian != null && m_FieldFlag[20])
                    {
                        if (m_BiYeShiJian.Length != 0)
                        {
                            sql += " \"毕业时间\" = :pBiYeShiJian,";
                            // Slot 20 is a DateTime column, bound the same way as slot 4.
                            objCommand.Parameters.Add("pBiYeShiJian", OracleType.DateTime).Value = m_BiYeShiJian;
                        }
                        else
                        {
                            sql += "\"毕业时间\" = null,";
                        }
                        m_FieldFlag[20] = false;
                    }
                    if (m_WaiYuShuiPing != null && m_FieldFlag[21])
                    {
                        if (m_WaiYuShuiPing.Length != 0)
                        {
                            sql += " \"外语水平\" = :pWaiYuShuiPing,";
                            objCommand.Parameters.Add("pWaiYuShuiPing", OracleType.VarChar, 20).Value = m_WaiYuShuiPing;
                        }
                        else
                        {
                            sql += "\"外语水平\" = null,";
                        }
                        m_FieldFlag[21] = false;
                    }
                    if (m_JiaTingZhuZhi != null && m_FieldFlag[22])
                    {
                        if (m_JiaTingZhuZhi.Length != 0)
                        {
                            sql += " \"家庭住址\" = :pJiaTingZhuZhi,";
                            // Slot 22 is the second of the three VarChar 512 slots.
                            objCommand.Parameters.Add("pJiaTingZhuZhi", OracleType.VarChar, 512).Value = m_JiaTingZhuZhi;
                        }
                        else
                        {
                            sql += "\"家庭住址\" = null,";
                        }
                        m_FieldFlag[22] = false;
                    }
                    if (m_GongZuoDianHua != null && m_FieldFlag[23])
                    {
                        if (m_GongZuoDianHua.Length != 0)
                        {
                            sql += " \"工作电话\" = :pGongZuoDianHua,";
                            // Slots 23 through 26 form a run of four VarChar columns of size 50.
                            objCommand.Parameters.Add("pGongZuoDianHua", OracleType.VarChar, 50).Value = m_GongZuoDianHua;
                        }
                        else
                        {
                            sql += "\"工作电话\" = null,";
                        }
                        m_FieldFlag[23] = false;
                    }
                    if (m_ZhuZhaiDianHua != null && m_FieldFlag[24])
                    {
                        if (m_ZhuZhaiDianHua.Length != 0)
                        {
                            sql += " \"住宅电话\" = :pZhuZhaiDianHua,";
                            objCommand.Parameters.Add("pZhuZhaiDianHua", OracleType.VarChar, 50).Value = m_ZhuZhaiDianHua;
                        }
                        else
                        {
                            sql += "\"住宅电话\" = null,";
                        }
                        m_FieldFlag[24] = false;
                    }
                    if (m_YiDongDianHua != null && m_FieldFlag[25])
                    {
                        if (m_YiDongDianHua.Length != 0)
                        {
                            sql += " \"移动电话\" = :pYiDongDianHua,";
                            objCommand.Parameters.Add("pYiDongDianHua", OracleType.VarChar, 50).Value = m_YiDongDianHua;
                        }
                        else
                        {
                            sql += "\"移动电话\" = null,";
                        }
                        m_FieldFlag[25] = false;
                    }
                    if (m_DianZiYouJian != null && m_FieldFlag[26])
                    {
                        if (m_DianZiYouJian.Length != 0)
                        {
                            sql += " \"电子邮件\" = :pDianZiYouJian,";
                            objCommand.Parameters.Add("pDianZiYouJian", OracleType.VarChar, 50).Value = m_DianZiYouJian;
                        }
                        else
                        {
                            sql += "\"电子邮件\" = null,";
                        }
                        m_FieldFlag[26] = false;
                    }
                    if (m_YouZhengBianMa != null && m_FieldFlag[27])
                    {
                        if (m_YouZhengBianMa.Length != 0)
                        {
                            sql += " \"邮政编码\" = :pYouZhengBianMa,";
                            objCommand.Parameters.Add("pYouZhengBianMa", OracleType.VarChar, 20).Value = m_YouZhengBianMa;
                        }
                        else
                        {
                            sql += "\"邮政编码\" = null,";
                        }
                        m_FieldFlag[27] = false;
                    }
                    if (m_GongZuoZhuangTai != null && m_FieldFlag[28])
                    {
                        if (m_GongZuoZhuangTai.Length != 0)
                        {
                            sql += " \"工作状态\" = :pGongZuoZhuangTai,";
                            // Slots 28 and 29 are consecutive Number columns, bound with no size
                            // like slots 0, 1 and 15.
                            objCommand.Parameters.Add("pGongZuoZhuangTai", OracleType.Number).Value = m_GongZuoZhuangTai;
                        }
                        else
                        {
                            sql += "\"工作状态\" = null,";
                        }
                        m_FieldFlag[28] = false;
                    }
                    if (m_JiLuZhuangTai != null && m_FieldFlag[29])
                    {
                        if (m_JiLuZhuangTai.Length != 0)
                        {
                            sql += " \"记录状态\" = :pJiLuZhuangTai,";
                            objCommand.Parameters.Add("pJiLuZhuangTai", OracleType.Number).Value = m_JiLuZhuangTai;
                        }
                        else
                        {
                            sql += "\"记录状态\" = null,";
                        }
                        m_FieldFlag[29] = false;
                    }
                    if (m_BeiZhu != null && m_FieldFlag[30])
                    {
                        if (m_BeiZhu.Length != 0)
                        {
                            sql += " \"备注\" = :pBeiZhu,";
                            // Slot 30 is the last of the three VarChar 512 slots.
                            objCommand.Parameters.Add("pBeiZhu", OracleType.VarChar, 512).Value = m_BeiZhu;
                        }
                        else
                        {
                            sql += "\"备注\" = null,";
                        }
                        m_FieldFlag[30] = false;
                    }
                    if (m_XiangPian != null && m_FieldFlag[31])
                    {
                        if (m_XiangPian.Length != 0)
                        {
                            sql += " \"相片\" = :pXiangPian,";
                            // Slot 31 is the only Blob column. The same Length test applies, so a
                            // value of Length zero writes null to 相片 rather than binding an empty
                            // Blob.
                            objCommand.Parameters.Add("pXiangPian", OracleType.Blob).Value = m_XiangPian;
                        }
                        else
                        {
                            sql += "\"相片\" = null,";
                        }
                        m_FieldFlag[31] = false;
                    }
                    if (m_GongZuoShiJian != null && m_FieldFlag[32])
                    {
                        if (m_GongZuoShiJian.Length != 0)
                        {
                            sql += " \"工作时间\" = :pGongZuoShiJian,";
                            objCommand.Parameters.Add("pGongZuoShiJian", OracleType.DateTime).Value = m_GongZuoShiJian;
                        }
                        else
                        {
                            sql += "\"工作时间\" = null,";
                        }
                        m_FieldFlag[32] = false;
                    }
                    if (m_ZhiChengPingDingShiJian != null && m_FieldFlag[33])
                    {
                        if (m_ZhiChengPingDingShiJian.Length != 0)
                        {
                            sql += " \"职称评定时间\" = :pZhiChengPingDingShiJian,";
                            // Slots 32 and 33 are consecutive DateTime columns.
                            objCommand.Parameters.Add("pZhiChengPingDingShiJian", OracleType.DateTime).Value = m_ZhiChengPingDingShiJian;
                        }
                        else
                        {
                            sql += "\"职称评定时间\" = null,";
                        }
                        m_FieldFlag[33] = false;
                    }
                    if (m_WenHuaChengDu != null && m_FieldFlag[34])
                    {
                        if (m_WenHuaChengDu.Length != 0)
                        {
                            sql += " \"文化程度\" = :pWenHuaChengDu,";
                            // Slots 34, 36 and 38 through 41 are all VarChar 200. DateTime slots
                            // 35 and 37 fall between them.
                            objCommand.Parameters.Add("pWenHuaChengDu", OracleType.VarChar, 200).Value = m_WenHuaChengDu;
                        }
                        else
                        {
                            sql += "\"文化程度\" = null,";
                        }
                        m_FieldFlag[34] = false;
                    }
                    if (m_RuDangNianYue != null && m_FieldFlag[35])
                    {
                        if (m_RuDangNianYue.Length != 0)
                        {
                            sql += " \"入党年月\" = :pRuDangNianYue,";
                            objCommand.Parameters.Add("pRuDangNianYue", OracleType.DateTime).Value = m_RuDangNianYue;
                        }
                        else
                        {
                            sql += "\"入党年月\" = null,";
                        }
                        m_FieldFlag[35] = false;
                    }
                    if (m_ZhiJi != null && m_FieldFlag[36])
                    {
                        if (m_ZhiJi.Length != 0)
                        {
                            sql += " \"职级\" = :pZhiJi,";
                            objCommand.Parameters.Add("pZhiJi", OracleType.VarChar, 200).Value = m_ZhiJi;
                        }
                        else
                        {
                            sql += "\"职级\" = null,";
                        }
                        m_FieldFlag[36] = false;
                    }
                    if (m_RenXianZhiShiJian != null && m_FieldFlag[37])
                    {
                        if (m_RenXianZhiShiJian.Length != 0)
                        {
                            sql += " \"任现职时间\" = :pRenXianZhiShiJian,";
                            // Slot 37 is the last DateTime slot.
                            objCommand.Parameters.Add("pRenXianZhiShiJian", OracleType.DateTime).Value = m_RenXianZhiShiJian;
                        }
                        else
                        {
                            sql += "\"任现职时间\" = null,";
                        }
                        m_FieldFlag[37] = false;
                    }
                    if (m_ShenHeQianZi != null && m_FieldFlag[38])
                    {
                        if (m_ShenHeQianZi.Length != 0)
                        {
                            sql += " \"审核签字\" = :pShenHeQianZi,";
                            objCommand.Parameters.Add("pShenHeQianZi", OracleType.VarChar, 200).Value = m_ShenHeQianZi;
                        }
                        else
                        {
                            sql += "\"审核签字\" = null,";
                        }
                        m_FieldFlag[38] = false;
                    }
                    if (m_XianRenZhiWu != null && m_FieldFlag[39])
                    {
                        if (m_XianRenZhiWu.Length != 0)
                        {
                            sql += " \"现任职务\" = :pXianRenZhiWu,";
                            objCommand.Parameters.Add("pXianRenZhiWu", OracleType.VarChar, 200).Value = m_XianRenZhiWu;
                        }
                        else
                        {
                            sql += "\"现任职务\" = null,";
                        }
                        m_FieldFlag[39] = false;
                    }
                    if (m_DanWei != null && m_FieldFlag[40])
                    {
                        if (m_DanWei.Length != 0)
                        {
                            sql += " \"单位\" = :pDanWei,";
                            objCommand.Parameters.Add("pDanWei", OracleType.VarChar, 200).Value = m_DanWei;
                        }
                        else
                        {
                            sql += "\"单位\" = null,";
                        }
                        m_FieldFlag[40] = false;
                    }
                    if (m_BanGongShiFangHao != null && m_FieldFlag[41])
                    {
                        if (m_BanGongShiFangHao.Length != 0)
                        {
                            sql += " \"办公室房号\" = :pBanGongShiFangHao,";
                            objCommand.Parameters.Add("pBanGongShiFangHao", OracleType.VarChar, 200).Value = m_BanGongShiFangHao;
                        }
                        else
                        {
                            sql += "\"办公室房号\" = null,";
                        }
                        m_FieldFlag[41] = false;
                    }
                    if (m_LianZhengDangAnBiaoZhi != null && m_FieldFlag[42])
                    {
                        if (m_LianZhengDangAnBiaoZhi.Length != 0)
                        {
                            sql += " \"廉政档案标志\" = :pLianZhengDangAnBiaoZhi,";
                            // Slot 42 is the last slot checked and the last Number column. After
                            // this block the SET list holds every qualifying column in slot order.
                            objCommand.Parameters.Add("pLianZhengDangAnBiaoZhi", OracleType.Number).Value = m_LianZhengDangAnBiaoZhi;
                        }
                        else
                        {
                            sql += "\"廉政档案标志\" = null,";
                        }
                        m_FieldFlag[42] = false;
                    }
                    // The only commas in sql come from appended assignments, so the absence of a
                    // comma means no slot qualified, and the method returns 0 without sending a
                    // command. Example: with every flag false, sql is still "update" plus the
                    // owner, ".FLOW_USER_HISTORY Set". IndexOf then returns -1, retint becomes 0,
                    // and the break skips execution.
                    if (sql.IndexOf(",", 0) == -1)
                    {
                        retint = 0;
                        break;
                    }
                    // Removes the comma after the last assignment. Example: if only slots 2 and 3
                    // are flagged, with m_GongHao holding "A7" and m_MingCheng empty, sql ends
                    // with "Set \"工号\" = :pGongHao,\"名称\" = null,". After this line it ends with
                    // "= null", ready for the where clause.
                    sql = sql.Substring(0, sql.Length - 1);
                    // The row is matched on ID0 through a separate parameter, pPKID0. This keeps
                    // it apart from pID0, which exists only when slot 0 is flagged.
                    sql += " where \"ID0\" = :pPKID0";
                    // pPKID0 takes the current m_ID0, which is the same value pID0 receives when
                    // slot 0 is flagged. So setting ID0 through this method writes the value the
                    // row is matched on. AddWithValue infers the Oracle type from the value
                    // instead of declaring it, unlike every Add call above.
                    objCommand.Parameters.AddWithValue(":pPKID0", m_ID0);
                    // The text is assigned only now, because it is complete only once the trailing
                    // comma is gone and the where clause is appended.
                    objCommand.CommandText = sql;
                    // The connection string and transaction are passed through unchanged. How they
                    // are used, and what number comes back, is decided by
                    // BaseDataHelper.ExecuteNonQueryOfOra. An exception from it leaves this method
                    // after the using block disposes the command, with the flags already cleared.
                    retint = BaseDataHelper.ExecuteNonQueryOfOra(objCommand, ConnectionString, OraTra);
                }
                while (false);
                // Returns 0 for the nothing-to-update case, otherwise the value the helper
                // produced.
                return retint;
            }
        }
    }
}
