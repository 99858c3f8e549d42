/*
 * Maps the columns of the FLOW_USER_HISTORY table onto properties of a nested TblStru class, where
 * each property both holds a value and builds up query text. Every setter stores its value in a
 * backing field and then appends to m_Sql whatever BaseTblStruHelper returns for that column,
 * passing the column's database name and m_DataServerType. Getters only return the stored value
 * and leave m_Sql untouched. Because the text accumulates with each assignment, fragments appear
 * in m_Sql in the order properties are set, and setting the same property twice appends twice.
 * Each property carries a TblFieldStru attribute whose key=value text records the column's name,
 * type, nullability, length and default.
 */
using TelraTix.DBBase;
using TelraTix.WebSysModule;

namespace TelraTix.WorkFlowDotNet.DataTblCtrlLayer
{
    public partial class FLOW_USER_HISTORY : WebBaseTable, ITableControl
    {
        #region 字段结构体
        //////////////////////////////////////////////////////////////////////////
        //FLOW_USER_HISTORY 处理表结构体类
        //////////////////////////////////////////////////////////////////////////
        public new partial class TblStru : WebBaseTable.TblStru
        {
            /// <summary>
            /// The attribute holds one string of comma-separated key=value pairs: REALNAME is the
            /// database column name, CodeName the property name, CodeType together with AdoCode the
            /// column type, and FieldLength the declared size, here 100. REALNAME must match the
            /// literal passed to the helper in the setter below, so renaming a column means
            /// changing both places.
            /// </summary>
            [TblFieldStru("REALNAME=岗位,CodeName=GangWei,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=")]
            public string GangWei
            {
                // Assigning does more than store the value: m_DataServerType is read at this
                // moment, so it has to hold the right server type before any property is set. The
                // returned fragment is appended with +=, never replacing earlier text.
                set { m_GangWei = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "岗位", value); }
                // Returns only the most recent assignment; earlier values survive only as the text
                // they already added to m_Sql.
                get { return m_GangWei; }
            }
            /// <summary>
            /// Same layout as GangWei, with a declared size of 100; only the column name passed to
            /// the helper differs.
            /// </summary>
            [TblFieldStru("REALNAME=行政级别,CodeName=XingZhengJiBie,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=")]
            public string XingZhengJiBie
            {
                set { m_XingZhengJiBie = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "行政级别", value); }
                get { return m_XingZhengJiBie; }
            }
            /// <summary>
            /// FieldLength is 512 here against 100 and 20 for neighbouring columns. The setter does
            /// not check length, so the size exists only as attribute metadata in this class.
            /// </summary>
            [TblFieldStru("REALNAME=职能,CodeName=ZhiNeng,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=512,DefauleValue=,Remark=")]
            public string ZhiNeng
            {
                set { m_ZhiNeng = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "职能", value); }
                get { return m_ZhiNeng; }
            }
            /// <summary>
            /// Declared at 20 characters, the shortest text size in the table, and nullable like
            /// every STRING column here.
            /// </summary>
            [TblFieldStru("REALNAME=职称,CodeName=ZhiCheng,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=20,DefauleValue=,Remark=")]
            public string ZhiCheng
            {
                set { m_ZhiCheng = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "职称", value); }
                get { return m_ZhiCheng; }
            }
            /// <summary>
            /// First of six DATETIME columns (ShengRi, BiYeShiJian, GongZuoShiJian,
            /// ZhiChengPingDingShiJian, RuDangNianYue, RenXianZhiShiJian). The property is still
            /// typed string, but its setter calls GetQuerySqlOfDateTimeField rather than the string
            /// helper.
            /// </summary>
            [TblFieldStru("REALNAME=生日,CodeName=ShengRi,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
            public string ShengRi
            {
                // The date arrives as text and the property does no parsing, so whatever string
                // the caller assigns is kept as-is in m_ShengRi and passed to the date helper
                // unchanged.
                set { m_ShengRi = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfDateTimeField(this, m_DataServerType, "生日", value); }
                get { return m_ShengRi; }
            }
            /// <summary>
            /// Plain nullable text column of size 20, handled by the string helper like GangWei.
            /// </summary>
            [TblFieldStru("REALNAME=民族,CodeName=MinZu,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=20,DefauleValue=,Remark=")]
            public string MinZu
            {
                set { m_MinZu = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "民族", value); }
                get { return m_MinZu; }
            }
            [TblFieldStru("REALNAME=政治面貌,CodeName=ZhengZhiMianMao,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=20,DefauleValue=,Remark=")]
            public string ZhengZhiMianMao
            {
                set { m_ZhengZhiMianMao = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "政治面貌", value); }
                get { return m_ZhengZhiMianMao; }
            }
            /// <summary>
            /// Nullable text with a declared size of 30; that size appears only in this attribute.
            /// </summary>
            [TblFieldStru("REALNAME=身份证号,CodeName=ShenFenZhengHao,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=30,DefauleValue=,Remark=")]
            public string ShenFenZhengHao
            {
                set { m_ShenFenZhengHao = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "身份证号", value); }
                get { return m_ShenFenZhengHao; }
            }
            /// <summary>
            /// XingBie is the first of four INT columns (XingBie, GongZuoZhuangTai, JiLuZhuangTai,
            /// LianZhengDangAnBiaoZhi). It is declared not nullable with default (0), but the
            /// property is typed string and its setter uses the same string helper as the text
            /// columns.
            /// </summary>
            [TblFieldStru("REALNAME=性别,CodeName=XingBie,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=(0),Remark=")]
            public string XingBie
            {
                // A caller assigns the number as text, for example "1"; that string is stored in
                // m_XingBie and handed to GetQuerySqlOfStringField unchanged.
                set { m_XingBie = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "性别", value); }
                get { return m_XingBie; }
            }
            [TblFieldStru("REALNAME=籍贯,CodeName=JiGuan,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=20,DefauleValue=,Remark=")]
            public string JiGuan
            {
                set { m_JiGuan = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "籍贯", value); }
                get { return m_JiGuan; }
            }
            [TblFieldStru("REALNAME=学历,CodeName=XueLi,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=20,DefauleValue=,Remark=")]
            public string XueLi
            {
                set { m_XueLi = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "学历", value); }
                get { return m_XueLi; }
            }
            /// <summary>
            /// Nullable text of size 40, the same size as SuoXueZhuanYe below.
            /// </summary>
            [TblFieldStru("REALNAME=毕业院校,CodeName=BiYeYuanXiao,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=40,DefauleValue=,Remark=")]
            public string BiYeYuanXiao
            {
                set { m_BiYeYuanXiao = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "毕业院校", value); }
                get { return m_BiYeYuanXiao; }
            }
            [TblFieldStru("REALNAME=所学专业,CodeName=SuoXueZhuanYe,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=40,DefauleValue=,Remark=")]
            public string SuoXueZhuanYe
            {
                set { m_SuoXueZhuanYe = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "所学专业", value); }
                get { return m_SuoXueZhuanYe; }
            }
            /// <summary>
            /// Second DATETIME column; like ShengRi it goes through GetQuerySqlOfDateTimeField,
            /// while the text columns around it use the string helper.
            /// </summary>
            [TblFieldStru("REALNAME=毕业时间,CodeName=BiYeShiJian,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
            public string BiYeShiJian
            {
                set { m_BiYeShiJian = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfDateTimeField(this, m_DataServerType, "毕业时间", value); }
                get { return m_BiYeShiJian; }
            }
            [TblFieldStru("REALNAME=外语水平,CodeName=WaiYuShuiPing,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=20,DefauleValue=,Remark=")]
            public string WaiYuShuiPing
            {
                set { m_WaiYuShuiPing = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "外语水平", value); }
                get { return m_WaiYuShuiPing; }
            }
            /// <summary>
            /// Size 512, matching ZhiNeng and BeiZhu, the largest text sizes declared in this
            /// table.
            /// </summary>
            [TblFieldStru("REALNAME=家庭住址,CodeName=JiaTingZhuZhi,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=512,DefauleValue=,Remark=")]
            public string JiaTingZhuZhi
            {
                set { m_JiaTingZhuZhi = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "家庭住址", value); }
                get { return m_JiaTingZhuZhi; }
            }
            /// <summary>
            /// The three phone columns (GongZuoDianHua, ZhuZhaiDianHua, YiDongDianHua) and
            /// DianZiYouJian all share a nullable size of 50.
            /// </summary>
            [TblFieldStru("REALNAME=工作电话,CodeName=GongZuoDianHua,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=")]
            public string GongZuoDianHua
            {
                set { m_GongZuoDianHua = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "工作电话", value); }
                get { return m_GongZuoDianHua; }
            }
            [TblFieldStru("REALNAME=住宅电话,CodeName=ZhuZhaiDianHua,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=")]
            public string ZhuZhaiDianHua
            {
                set { m_ZhuZhaiDianHua = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "住宅电话", value); }
                get { return m_ZhuZhaiDianHua; }
            }
            [TblFieldStru("REALNAME=移动电话,CodeName=YiDongDianHua,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=")]
            public string YiDongDianHua
            {
                set { m_YiDongDianHua = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "移动电话", value); }
                get { return m_YiDongDianHua; }
            }
            [TblFieldStru("REALNAME=电子邮件,CodeName=DianZiYouJian,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=")]
            public string DianZiYouJian
            {
                set { m_DianZiYouJian = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "电子邮件", value); }
                get { return m_DianZiYouJian; }
            }
            [TblFieldStru("REALNAME=邮政编码,CodeName=YouZhengBianMa,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=20,DefauleValue=,Remark=")]
            public string YouZhengBianMa
            {
                set { m_YouZhengBianMa = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "邮政编码", value); }
                get { return m_YouZhengBianMa; }
            }
            /// <summary>
            /// INT column, not nullable, default (0), with the same string typing and string-helper
            /// call as XingBie.
            /// </summary>
            [TblFieldStru("REALNAME=工作状态,CodeName=GongZuoZhuangTai,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=(0),Remark=")]
            public string GongZuoZhuangTai
            {
                // As with XingBie, the numeric value is assigned as text and forwarded unchanged.
                set { m_GongZuoZhuangTai = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "工作状态", value); }
                get { return m_GongZuoZhuangTai; }
            }
            /// <summary>
            /// Differs from the other non-null INT columns only by its default, (1) instead of (0).
            /// </summary>
            [TblFieldStru("REALNAME=记录状态,CodeName=JiLuZhuangTai,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=(1),Remark=")]
            public string JiLuZhuangTai
            {
                // The default in the attribute is not applied by this setter; the value written to
                // m_Sql is exactly the string assigned.
                set { m_JiLuZhuangTai = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "记录状态", value); }
                get { return m_JiLuZhuangTai; }
            }
            /// <summary>
            /// Free-text column of size 512, nullable, with no default.
            /// </summary>
            [TblFieldStru("REALNAME=备注,CodeName=BeiZhu,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=512,DefauleValue=,Remark=")]
            public string BeiZhu
            {
                set { m_BeiZhu = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "备注", value); }
                get { return m_BeiZhu; }
            }
            /// <summary>
            /// DATETIME column; uses the date helper like ShengRi.
            /// </summary>
            [TblFieldStru("REALNAME=工作时间,CodeName=GongZuoShiJian,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
            public string GongZuoShiJian
            {
                set { m_GongZuoShiJian = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfDateTimeField(this, m_DataServerType, "工作时间", value); }
                get { return m_GongZuoShiJian; }
            }
            /// <summary>
            /// DATETIME column; the caller's string is stored and forwarded without conversion.
            /// </summary>
            [TblFieldStru("REALNAME=职称评定时间,CodeName=ZhiChengPingDingShiJian,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
            public string ZhiChengPingDingShiJian
            {
                set { m_ZhiChengPingDingShiJian = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfDateTimeField(this, m_DataServerType, "职称评定时间", value); }
                get { return m_ZhiChengPingDingShiJian; }
            }
            /// <summary>
            /// From here on, the text columns WenHuaChengDu, ZhiJi, ShenHeQianZi, XianRenZhiWu,
            /// DanWei and BanGongShiFangHao are each declared with size 200.
            /// </summary>
            [TblFieldStru("REALNAME=文化程度,CodeName=WenHuaChengDu,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=200,DefauleValue=,Remark=")]
            public string WenHuaChengDu
            {
                set { m_WenHuaChengDu = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "文化程度", value); }
                get { return m_WenHuaChengDu; }
            }
            /// <summary>
            /// DATETIME column; uses the date helper like ShengRi.
            /// </summary>
            [TblFieldStru("REALNAME=入党年月,CodeName=RuDangNianYue,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
            public string RuDangNianYue
            {
                set { m_RuDangNianYue = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfDateTimeField(this, m_DataServerType, "入党年月", value); }
                get { return m_RuDangNianYue; }
            }
            [TblFieldStru("REALNAME=职级,CodeName=ZhiJi,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=200,DefauleValue=,Remark=")]
            public string ZhiJi
            {
                set { m_ZhiJi = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "职级", value); }
                get { return m_ZhiJi; }
            }
            /// <summary>
            /// Last of the six DATETIME columns; uses the date helper like ShengRi.
            /// </summary>
            [TblFieldStru("REALNAME=任现职时间,CodeName=RenXianZhiShiJian,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
            public string RenXianZhiShiJian
            {
                set { m_RenXianZhiShiJian = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfDateTimeField(this, m_DataServerType, "任现职时间", value); }
                get { return m_RenXianZhiShiJian; }
            }
            [TblFieldStru("REALNAME=审核签字,CodeName=ShenHeQianZi,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=200,DefauleValue=,Remark=")]
            public string ShenHeQianZi
            {
                set { m_ShenHeQianZi = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "审核签字", value); }
                get { return m_ShenHeQianZi; }
            }
            [TblFieldStru("REALNAME=现任职务,CodeName=XianRenZhiWu,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=200,DefauleValue=,Remark=")]
            public string XianRenZhiWu
            {
                set { m_XianRenZhiWu = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "现任职务", value); }
                get { return m_XianRenZhiWu; }
            }
            /// <summary>
            /// Like every column in this class, DanWei is marked with IsDBKey, IsIdentity, IsUnique
            /// and IsIndex all False, so no property here is tagged as a key or index.
            /// </summary>
            [TblFieldStru("REALNAME=单位,CodeName=DanWei,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=200,DefauleValue=,Remark=")]
            public string DanWei
            {
                set { m_DanWei = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "单位", value); }
                get { return m_DanWei; }
            }
            [TblFieldStru("REALNAME=办公室房号,CodeName=BanGongShiFangHao,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=200,DefauleValue=,Remark=")]
            public string BanGongShiFangHao
            {
                set { m_BanGongShiFangHao = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "办公室房号", value); }
                get { return m_BanGongShiFangHao; }
            }
            /// <summary>
            /// The only INT column that allows null and has an empty default; the other three INT
            /// columns are non-null and have a default.
            /// </summary>
            [TblFieldStru("REALNAME=廉政档案标志,CodeName=LianZhengDangAnBiaoZhi,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
            public string LianZhengDangAnBiaoZhi
            {
                // The last property declared, so if callers set properties in declaration order,
                // its fragment is the last one appended to m_Sql.
                set { m_LianZhengDangAnBiaoZhi = value; m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "廉政档案标志", value); }
                get { return m_LianZhengDangAnBiaoZhi; }
            }
        }
        #endregion
    }
}
