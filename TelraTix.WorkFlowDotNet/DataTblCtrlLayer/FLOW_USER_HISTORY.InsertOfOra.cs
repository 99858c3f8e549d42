/*
 * Builds and runs a single Oracle INSERT into FLOW_USER_HISTORY from the record's member fields.
 * Each of 43 fields is checked in a fixed order. A null field is left out of the statement. An
 * empty field is written as a literal SQL null. Any other field is bound as a typed parameter. The
 * column list and the VALUES list are grown side by side, so the nth column always pairs with the
 * nth value. The finished text and parameters go to BaseDataHelper.ExecuteNonQueryOfOra with the
 * caller's connection string and transaction. Each field placed in the statement has its
 * m_FieldFlag entry cleared.
 */
using System;
using System.Data.OracleClient;
using System.Data.OleDb;
using System.Web;
using TelraTix.WebSysModule;
using TelraTix.DBBase;

namespace TelraTix.WorkFlowDotNet.DataTblCtrlLayer
{
	public partial class FLOW_USER_HISTORY:WebBaseTable,ITableControl
	{
        /// <summary>
        /// Returns 0 without touching the database when m_ID0 is null or empty, or when no column
        /// was added. Otherwise it returns whatever BaseDataHelper.ExecuteNonQueryOfOra returns for
        /// the built command. OraTra is passed straight through, so the insert runs inside the
        /// caller's transaction when one is given. The method never commits or rolls back. The
        /// m_FieldFlag entries of included fields are cleared while the statement is built, before
        /// it runs, so they stay cleared even if execution throws.
        /// </summary>
        private int InsertOfOra(String ConnectionString, OracleTransaction OraTra)
        {
            // Holds "insert into owner.FLOW_USER_HISTORY (" followed by one quoted column name and
            // a trailing comma per included field.
            string SQLString;
            // Holds "Values(" followed by one placeholder or literal null and a trailing comma per
            // included field, in the same order as SQLString.
            string SQLValues;

            // ID0 is required: without it nothing is built, nothing is executed, no flag is
            // cleared, and the caller gets 0. Past this point m_ID0 is known to be non-null and
            // non-empty, so ID0 always takes the bound-parameter branch below.
            if (null == m_ID0 || 0 == m_ID0.Length)
            {
                return 0;
            }

            // Starts the values half of the statement. It is joined to the column half only at the
            // end, after both trailing commas are removed.
            SQLValues = "Values(";
            // Created before the try so the finally block can dispose it on every exit, including
            // the early return and any exception from execution.
            OracleCommand InsertOraCommand = new OracleCommand();
            try
            {
                // The schema owner comes from ConfigInfo.ORACLE_DBOWNER and is concatenated into
                // the text. Only the field values are sent as parameters.
                SQLString = "insert into " + ConfigInfo.ORACLE_DBOWNER + ".FLOW_USER_HISTORY (";
                // Each field follows the same three-way rule. Null leaves the column out entirely,
                // so the table's handling of an omitted column applies. Empty writes an explicit
                // SQL null. Otherwise a placeholder is appended and a parameter of the column's
                // type is added.
                if(null != m_ID0)
                {
                    if(0 != m_ID0.Length)
                    {
                        // Double-quoted identifiers make Oracle match the column name exactly as
                        // written, including case and non-ASCII characters, so these names must
                        // stay quoted.
                        SQLString = SQLString + " \"ID0\",";
                        SQLValues = SQLValues + ":pID0 ,";
                        // The parameter is added under the name used in the ":pID0" placeholder
                        // and typed as OracleType.Number. The placeholder and the parameter must
                        // always be added together, or the statement and its parameter collection
                        // fall out of step.
                        InsertOraCommand.Parameters.Add("pID0", OracleType.Number).Value = m_ID0 ;
                    }
                    else
                    {
                        // An empty value is sent as a literal null in the SQL text rather than as
                        // a parameter. For example, an empty m_GongHao gives the column fragment
                        // "\"工号\" ," and the value fragment " null ,", with no parameter added.
                        SQLString = SQLString + "\"ID0\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    // Index 0 pairs with ID0. Indices run 0 to 42 in the same order as the blocks
                    // below, and a flag is cleared only for a field that made it into the
                    // statement. A null field leaves its flag as it was.
                    m_FieldFlag[0] = false;
				}
                // YongHuID is bound as OracleType.Number, like ID0, XingBie, GongZuoZhuangTai,
                // JiLuZhuangTai and LianZhengDangAnBiaoZhi.
                if(null != m_YongHuID)
                {
                    if(0 != m_YongHuID.Length)
                    {
                        SQLString = SQLString + " \"用户ID\",";
                        SQLValues = SQLValues + ":pYongHuID ,";
                        InsertOraCommand.Parameters.Add("pYongHuID", OracleType.Number).Value = m_YongHuID ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"用户ID\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[1] = false;
				}
                // String columns are bound as OracleType.VarChar with a size argument. Here it is
                // 40. Sizes differ per column, for example 64 for MingCheng and 512 for ZhiNeng.
                if(null != m_GongHao)
                {
                    if(0 != m_GongHao.Length)
                    {
                        SQLString = SQLString + " \"工号\",";
                        SQLValues = SQLValues + ":pGongHao ,";
                        // The size given to Parameters.Add is the parameter's declared length.
                        // Changing a column's width in the table means changing this number to
                        // match.
                        InsertOraCommand.Parameters.Add("pGongHao", OracleType.VarChar, 40).Value = m_GongHao ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"工号\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[2] = false;
				}
                // Same pattern as above, bound as VarChar with size 64.
                if(null != m_MingCheng)
                {
                    if(0 != m_MingCheng.Length)
                    {
                        SQLString = SQLString + " \"名称\",";
                        SQLValues = SQLValues + ":pMingCheng ,";
                        InsertOraCommand.Parameters.Add("pMingCheng", OracleType.VarChar, 64).Value = m_MingCheng ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"名称\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[3] = false;
				}
                // BianGengShiJian is the first of the OracleType.DateTime columns. ShengRi,
                // BiYeShiJian, GongZuoShiJian, ZhiChengPingDingShiJian, RuDangNianYue and
                // RenXianZhiShiJian are bound the same way.
                if(null != m_BianGengShiJian)
                {
                    if(0 != m_BianGengShiJian.Length)
                    {
                        SQLString = SQLString + " \"变更时间\",";
                        SQLValues = SQLValues + ":pBianGengShiJian ,";
                        // The member value is assigned directly to a DateTime-typed parameter. Any
                        // conversion happens inside the provider when the command runs, so a value
                        // it cannot convert fails at execution, after the flags have already been
                        // cleared.
                        InsertOraCommand.Parameters.Add("pBianGengShiJian", OracleType.DateTime).Value = m_BianGengShiJian ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"变更时间\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    // Index 4 pairs with BianGengShiJian. Reordering blocks without renumbering
                    // these indices would clear the wrong flags.
                    m_FieldFlag[4] = false;
				}
                if(null != m_BianGengLeiXing)
                {
                    if(0 != m_BianGengLeiXing.Length)
                    {
                        SQLString = SQLString + " \"变更类型\",";
                        SQLValues = SQLValues + ":pBianGengLeiXing ,";
                        InsertOraCommand.Parameters.Add("pBianGengLeiXing", OracleType.VarChar, 20).Value = m_BianGengLeiXing ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"变更类型\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[5] = false;
				}
                // BuMen, GangWei and XingZhengJiBie are all bound as VarChar with size 100.
                if(null != m_BuMen)
                {
                    if(0 != m_BuMen.Length)
                    {
                        SQLString = SQLString + " \"部门\",";
                        SQLValues = SQLValues + ":pBuMen ,";
                        InsertOraCommand.Parameters.Add("pBuMen", OracleType.VarChar, 100).Value = m_BuMen ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"部门\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[6] = false;
				}
                if(null != m_GangWei)
                {
                    if(0 != m_GangWei.Length)
                    {
                        SQLString = SQLString + " \"岗位\",";
                        SQLValues = SQLValues + ":pGangWei ,";
                        InsertOraCommand.Parameters.Add("pGangWei", OracleType.VarChar, 100).Value = m_GangWei ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"岗位\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[7] = false;
				}
                if(null != m_XingZhengJiBie)
                {
                    if(0 != m_XingZhengJiBie.Length)
                    {
                        SQLString = SQLString + " \"行政级别\",";
                        SQLValues = SQLValues + ":pXingZhengJiBie ,";
                        InsertOraCommand.Parameters.Add("pXingZhengJiBie", OracleType.VarChar, 100).Value = m_XingZhengJiBie ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"行政级别\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[8] = false;
				}
                // ZhiNeng uses the larger VarChar size of 512, as do JiaTingZhuZhi and BeiZhu.
                if(null != m_ZhiNeng)
                {
                    if(0 != m_ZhiNeng.Length)
                    {
                        SQLString = SQLString + " \"职能\",";
                        SQLValues = SQLValues + ":pZhiNeng ,";
                        InsertOraCommand.Parameters.Add("pZhiNeng", OracleType.VarChar, 512).Value = m_ZhiNeng ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"职能\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[9] = false;
				}
                if(null != m_ZhiCheng)
                {
                    if(0 != m_ZhiCheng.Length)
                    {
                        SQLString = SQLString + " \"职称\",";
                        SQLValues = SQLValues + ":pZhiCheng ,";
                        InsertOraCommand.Parameters.Add("pZhiCheng", OracleType.VarChar, 20).Value = m_ZhiCheng ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"职称\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[10] = false;
				}
                // DateTime column at flag index 11.
                if(null != m_ShengRi)
                {
                    if(0 != m_ShengRi.Length)
                    {
                        SQLString = SQLString + " \"生日\",";
                        SQLValues = SQLValues + ":pShengRi ,";
                        InsertOraCommand.Parameters.Add("pShengRi", OracleType.DateTime).Value = m_ShengRi ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"生日\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[11] = false;
				}
                if(null != m_MinZu)
                {
                    if(0 != m_MinZu.Length)
                    {
                        SQLString = SQLString + " \"民族\",";
                        SQLValues = SQLValues + ":pMinZu ,";
                        InsertOraCommand.Parameters.Add("pMinZu", OracleType.VarChar, 20).Value = m_MinZu ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"民族\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[12] = false;
				}
                if(null != m_ZhengZhiMianMao)
                {
                    if(0 != m_ZhengZhiMianMao.Length)
                    {
                        SQLString = SQLString + " \"政治面貌\",";
                        SQLValues = SQLValues + ":pZhengZhiMianMao ,";
                        InsertOraCommand.Parameters.Add("pZhengZhiMianMao", OracleType.VarChar, 20).Value = m_ZhengZhiMianMao ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"政治面貌\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[13] = false;
				}
                // VarChar size 30, the only column in this statement with that size.
                if(null != m_ShenFenZhengHao)
                {
                    if(0 != m_ShenFenZhengHao.Length)
                    {
                        SQLString = SQLString + " \"身份证号\",";
                        SQLValues = SQLValues + ":pShenFenZhengHao ,";
                        InsertOraCommand.Parameters.Add("pShenFenZhengHao", OracleType.VarChar, 30).Value = m_ShenFenZhengHao ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"身份证号\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[14] = false;
				}
                // XingBie is bound as OracleType.Number, not as a string type.
                if(null != m_XingBie)
                {
                    if(0 != m_XingBie.Length)
                    {
                        SQLString = SQLString + " \"性别\",";
                        SQLValues = SQLValues + ":pXingBie ,";
                        InsertOraCommand.Parameters.Add("pXingBie", OracleType.Number).Value = m_XingBie ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"性别\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[15] = false;
				}
                if(null != m_JiGuan)
                {
                    if(0 != m_JiGuan.Length)
                    {
                        SQLString = SQLString + " \"籍贯\",";
                        SQLValues = SQLValues + ":pJiGuan ,";
                        InsertOraCommand.Parameters.Add("pJiGuan", OracleType.VarChar, 20).Value = m_JiGuan ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"籍贯\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[16] = false;
				}
                if(null != m_XueLi)
                {
                    if(0 != m_XueLi.Length)
                    {
                        SQLString = SQLString + " \"学历\",";
                        SQLValues = SQLValues + ":pXueLi ,";
                        InsertOraCommand.Parameters.Add("pXueLi", OracleType.VarChar, 20).Value = m_XueLi ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"学历\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[17] = false;
				}
                if(null != m_BiYeYuanXiao)
                {
                    if(0 != m_BiYeYuanXiao.Length)
                    {
                        SQLString = SQLString + " \"毕业院校\",";
                        SQLValues = SQLValues + ":pBiYeYuanXiao ,";
                        InsertOraCommand.Parameters.Add("pBiYeYuanXiao", OracleType.VarChar, 40).Value = m_BiYeYuanXiao ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"毕业院校\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[18] = false;
				}
                if(null != m_SuoXueZhuanYe)
                {
                    if(0 != m_SuoXueZhuanYe.Length)
                    {
                        SQLString = SQLString + " \"所学专业\",";
                        SQLValues = SQLValues + ":pSuoXueZhuanYe ,";
                        InsertOraCommand.Parameters.Add("pSuoXueZhuanYe", OracleType.VarChar, 40).Value = m_SuoXueZhuanYe ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"所学专业\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[19] = false;
				}
                if(null != m_BiYeShiJian)
                {
                    if(0 != m_BiYeShiJian.Length)
                    {
                        SQLString = SQLString + " \"毕业时间\",";
                        SQLValues = SQLValues + ":pBiYeShiJian ,";
                        InsertOraCommand.Parameters.Add("pBiYeShiJian", OracleType.DateTime).Value = m_BiYeShiJian ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"毕业时间\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[20] = false;
				}
                if(null != m_WaiYuShuiPing)
                {
                    if(0 != m_WaiYuShuiPing.Length)
                    {
                        SQLString = SQLString + " \"外语水平\",";
                        SQLValues = SQLValues + ":pWaiYuShuiPing ,";
                        InsertOraCommand.Parameters.Add("pWaiYuShuiPing", OracleType.VarChar, 20).Value = m_WaiYuShuiPing ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"外语水平\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[21] = false;
				}
                if(null != m_JiaTingZhuZhi)
                {
                    if(0 != m_JiaTingZhuZhi.Length)
                    {
                        SQLString = SQLString + " \"家庭住址\",";
                        SQLValues = SQLValues + ":pJiaTingZhuZhi ,";
                        InsertOraCommand.Parameters.Add("pJiaTingZhuZhi", OracleType.VarChar, 512).Value = m_JiaTingZhuZhi ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"家庭住址\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[22] = false;
				}
                // The three phone columns and DianZiYouJian all use VarChar size 50.
                if(null != m_GongZuoDianHua)
                {
                    if(0 != m_GongZuoDianHua.Length)
                    {
                        SQLString = SQLString + " \"工作电话\",";
                        SQLValues = SQLValues + ":pGongZuoDianHua ,";
                        InsertOraCommand.Parameters.Add("pGongZuoDianHua", OracleType.VarChar, 50).Value = m_GongZuoDianHua ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"工作电话\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[23] = false;
				}
                if(null != m_ZhuZhaiDianHua)
                {
                    if(0 != m_ZhuZhaiDianHua.Length)
                    {
                        SQLString = SQLString + " \"住宅电话\",";
                        SQLValues = SQLValues + ":pZhuZhaiDianHua ,";
                        InsertOraCommand.Parameters.Add("pZhuZhaiDianHua", OracleType.VarChar, 50).Value = m_ZhuZhaiDianHua ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"住宅电话\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[24] = false;
				}
                if(null != m_YiDongDianHua)
                {
                    if(0 != m_YiDongDianHua.Length)
                    {
                        SQLString = SQLString + " \"移动电话\",";
                        SQLValues = SQLValues + ":pYiDongDianHua ,";
                        InsertOraCommand.Parameters.Add("pYiDongDianHua", OracleType.VarChar, 50).Value = m_YiDongDianHua ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"移动电话\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[25] = false;
				}
                if(null != m_DianZiYouJian)
                {
                    if(0 != m_DianZiYouJian.Length)
                    {
                        SQLString = SQLString + " \"电子邮件\",";
                        SQLValues = SQLValues + ":pDianZiYouJian ,";
                        InsertOraCommand.Parameters.Add("pDianZiYouJian", OracleType.VarChar, 50).Value = m_DianZiYouJian ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"电子邮件\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[26] = false;
				}
                if(null != m_YouZhengBianMa)
                {
                    if(0 != m_YouZhengBianMa.Length)
                    {
                        SQLString = SQLString + " \"邮政编码\",";
                        SQLValues = SQLValues + ":pYouZhengBianMa ,";
                        InsertOraCommand.Parameters.Add("pYouZhengBianMa", OracleType.VarChar, 20).Value = m_YouZhengBianMa ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"邮政编码\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[27] = false;
				}
                // GongZuoZhuangTai and JiLuZhuangTai are both bound as OracleType.Number.
                if(null != m_GongZuoZhuangTai)
                {
                    if(0 != m_GongZuoZhuangTai.Length)
                    {
                        SQLString = SQLString + " \"工作状态\",";
                        SQLValues = SQLValues + ":pGongZuoZhuangTai ,";
                        InsertOraCommand.Parameters.Add("pGongZuoZhuangTai", OracleType.Number).Value = m_GongZuoZhuangTai ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"工作状态\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[28] = false;
				}
                if(null != m_JiLuZhuangTai)
                {
                    if(0 != m_JiLuZhuangTai.Length)
                    {
                        SQLString = SQLString + " \"记录状态\",";
                        SQLValues = SQLValues + ":pJiLuZhuangTai ,";
                        InsertOraCommand.Parameters.Add("pJiLuZhuangTai", OracleType.Number).Value = m_JiLuZhuangTai ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"记录状态\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[29] = false;
				}
                if(null != m_BeiZhu)
                {
                    if(0 != m_BeiZhu.Length)
                    {
                        SQLString = SQLString + " \"备注\",";
                        SQLValues = SQLValues + ":pBeiZhu ,";
                        InsertOraCommand.Parameters.Add("pBeiZhu", OracleType.VarChar, 512).Value = m_BeiZhu ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"备注\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[30] = false;
				}
                // XiangPian is the only column bound as OracleType.Blob. Its emptiness test uses
                // the same Length check as the other fields, so a zero-length value becomes a
                // literal null instead of an empty blob.
                if(null != m_XiangPian)
                {
                    if(0 != m_XiangPian.Length)
                    {
                        SQLString = SQLString + " \"相片\",";
                        SQLValues = SQLValues + ":pXiangPian ,";
                        // The value is assigned directly to the Blob parameter. How it is turned
                        // into blob data is left to the provider.
                        InsertOraCommand.Parameters.Add("pXiangPian", OracleType.Blob).Value = m_XiangPian ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"相片\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[31] = false;
				}
                if(null != m_GongZuoShiJian)
                {
                    if(0 != m_GongZuoShiJian.Length)
                    {
                        SQLString = SQLString + " \"工作时间\",";
                        SQLValues = SQLValues + ":pGongZuoShiJian ,";
                        InsertOraCommand.Parameters.Add("pGongZuoShiJian", OracleType.DateTime).Value = m_GongZuoShiJian ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"工作时间\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[32] = false;
				}
                if(null != m_ZhiChengPingDingShiJian)
                {
                    if(0 != m_ZhiChengPingDingShiJian.Length)
                    {
                        SQLString = SQLString + " \"职称评定时间\",";
                        SQLValues = SQLValues + ":pZhiChengPingDingShiJian ,";
                        InsertOraCommand.Parameters.Add("pZhiChengPingDingShiJian", OracleType.DateTime).Value = m_ZhiChengPingDingShiJian ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"职称评定时间\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[33] = false;
				}
                // WenHuaChengDu, ZhiJi, ShenHeQianZi, XianRenZhiWu, DanWei and BanGongShiFangHao
                // all use VarChar size 200.
                if(null != m_WenHuaChengDu)
                {
                    if(0 != m_WenHuaChengDu.Length)
                    {
                        SQLString = SQLString + " \"文化程度\",";
                        SQLValues = SQLValues + ":pWenHuaChengDu ,";
                        InsertOraCommand.Parameters.Add("pWenHuaChengDu", OracleType.VarChar, 200).Value = m_WenHuaChengDu ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"文化程度\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[34] = false;
				}
                if(null != m_RuDangNianYue)
                {
                    if(0 != m_RuDangNianYue.Length)
                    {
                        SQLString = SQLString + " \"入党年月\",";
                        SQLValues = SQLValues + ":pRuDangNianYue ,";
                        InsertOraCommand.Parameters.Add("pRuDangNianYue", OracleType.DateTime).Value = m_RuDangNianYue ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"入党年月\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[35] = false;
				}
                if(null != m_ZhiJi)
                {
                    if(0 != m_ZhiJi.Length)
                    {
                        SQLString = SQLString + " \"职级\",";
                        SQLValues = SQLValues + ":pZhiJi ,";
                        InsertOraCommand.Parameters.Add("pZhiJi", OracleType.VarChar, 200).Value = m_ZhiJi ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"职级\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[36] = false;
				}
                if(null != m_RenXianZhiShiJian)
                {
                    if(0 != m_RenXianZhiShiJian.Length)
                    {
                        SQLString = SQLString + " \"任现职时间\",";
                        SQLValues = SQLValues + ":pRenXianZhiShiJian ,";
                        InsertOraCommand.Parameters.Add("pRenXianZhiShiJian", OracleType.DateTime).Value = m_RenXianZhiShiJian ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"任现职时间\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[37] = false;
				}
                if(null != m_ShenHeQianZi)
                {
                    if(0 != m_ShenHeQianZi.Length)
                    {
                        SQLString = SQLString + " \"审核签字\",";
                        SQLValues = SQLValues + ":pShenHeQianZi ,";
                        InsertOraCommand.Parameters.Add("pShenHeQianZi", OracleType.VarChar, 200).Value = m_ShenHeQianZi ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"审核签字\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[38] = false;
				}
                if(null != m_XianRenZhiWu)
                {
                    if(0 != m_XianRenZhiWu.Length)
                    {
                        SQLString = SQLString + " \"现任职务\",";
                        SQLValues = SQLValues + ":pXianRenZhiWu ,";
                        InsertOraCommand.Parameters.Add("pXianRenZhiWu", OracleType.VarChar, 200).Value = m_XianRenZhiWu ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"现任职务\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[39] = false;
				}
                if(null != m_DanWei)
                {
                    if(0 != m_DanWei.Length)
                    {
                        SQLString = SQLString + " \"单位\",";
                        SQLValues = SQLValues + ":pDanWei ,";
                        InsertOraCommand.Parameters.Add("pDanWei", OracleType.VarChar, 200).Value = m_DanWei ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"单位\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[40] = false;
				}
                if(null != m_BanGongShiFangHao)
                {
                    if(0 != m_BanGongShiFangHao.Length)
                    {
                        SQLString = SQLString + " \"办公室房号\",";
                        SQLValues = SQLValues + ":pBanGongShiFangHao ,";
                        InsertOraCommand.Parameters.Add("pBanGongShiFangHao", OracleType.VarChar, 200).Value = m_BanGongShiFangHao ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"办公室房号\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[41] = false;
				}
                // This is the last field, at flag index 42, bound as OracleType.Number. A new
                // column must be added with a block like this one, appending to both strings and
                // the parameter collection, and given the next flag index.
                if(null != m_LianZhengDangAnBiaoZhi)
                {
                    if(0 != m_LianZhengDangAnBiaoZhi.Length)
                    {
                        SQLString = SQLString + " \"廉政档案标志\",";
                        SQLValues = SQLValues + ":pLianZhengDangAnBiaoZhi ,";
                        InsertOraCommand.Parameters.Add("pLianZhengDangAnBiaoZhi", OracleType.Number).Value = m_LianZhengDangAnBiaoZhi ;
                    }
                    else
                    {
                        SQLString = SQLString + "\"廉政档案标志\" ,";
                        SQLValues = SQLValues +  " null ,";
					}					
                    m_FieldFlag[42] = false;
				}
                // Returns 0 when no fragment with a comma has been appended. The trimming step
                // below removes exactly one trailing character, so it relies on at least one
                // column having been added.
                if (-1 == SQLString.IndexOf(",", 0))
                {
                    return 0;
                }
                // Each column fragment ends in a comma, so removing the last character and
                // appending ")" closes the list. For example, with only ID0 and GongHao set,
                // "...FLOW_USER_HISTORY ( \"ID0\", \"工号\"," becomes "...FLOW_USER_HISTORY (
                // \"ID0\", \"工号\")".
                SQLString = SQLString.Substring(0, SQLString.Length - 1) + ")";
                // The same trim applies to the values half. "Values(:pID0 ,:pGongHao ," becomes
                // "Values(:pID0 ,:pGongHao )", and it is appended straight after the column list's
                // closing parenthesis.
                SQLString = SQLString + SQLValues.Substring(0, SQLValues.Length - 1) + ")";
                // Only the text is set here. The parameters were attached while each field was
                // processed, so their count already equals the number of placeholders in
                // SQLString.
                InsertOraCommand.CommandText = SQLString;	
                // The connection string and transaction are handed through unchanged. Opening,
                // using and closing the connection are up to BaseDataHelper.ExecuteNonQueryOfOra,
                // and its return value becomes this method's result.
                return BaseDataHelper.ExecuteNonQueryOfOra(InsertOraCommand, ConnectionString, OraTra); 
            }
            finally
            {
                // Disposes the command on every path out of the try: both early returns, normal
                // completion, and an exception thrown while building or executing.
                if (null != InsertOraCommand)
                    InsertOraCommand.Dispose();
            }
        }
	}
}
