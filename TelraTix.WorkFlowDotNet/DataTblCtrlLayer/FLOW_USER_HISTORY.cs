/*
 * Maps one row of the FLOW_USER_HISTORY table onto 43 private backing fields and lets callers read
 * and write any column generically, either by column name or by zero-based position. One fixed
 * column order is shared by AllFieldNamesOfSql, AllFieldNamesOfOra, the int indexer's cases and
 * the slots of m_FieldFlag, and DbFieldCount must equal their length. Adding, removing or moving a
 * column therefore means changing all of them together. Both indexers read the backing fields
 * directly. For every column except ID0 they write through the matching property, converting
 * non-null input to text. Each constructor calls iniAllDBField before returning.
 */
namespace TelraTix.WorkFlowDotNet.DataTblCtrlLayer
{
    using TelraTix.WebSysModule;
    using TelraTix.DBBase;

    public partial class FLOW_USER_HISTORY : WebBaseTable, ITableControl
    {
        /// <summary>
        /// Raw table name. Outside code reads TableName, which passes this constant through
        /// TblStruHelper.GetTableName rather than exposing it as is.
        /// </summary>
        protected const string TblName = "FLOW_USER_HISTORY";

        /// <summary>
        /// The attribute marks ID0 as a non-null INT identity key, yet the value is held and
        /// returned as a string. There is no setter, so the key can only be changed through the
        /// indexers, by name "ID0" or position 0, and both assign m_ID0 directly.
        /// </summary>
        [TblFieldStruAttribute("REALNAME=ID0,CodeName=ID0,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=True,IsIdentity=True,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
        public string ID0
        {
            get{ return m_ID0; }
        }


        /// <summary>
        /// Static, so it can be read without an instance. The result is whatever GetTableName
        /// returns for TblName.
        /// </summary>
        public static string TableName { get { return TblStruHelper.GetTableName(TblName); } }

        /// <summary>
        /// Fixed at 43: the number of backing fields, of names in each column list and of
        /// m_FieldFlag slots. The int indexer uses it as its upper bound, so valid positions are 0
        /// to 42.
        /// </summary>
        public int DbFieldCount { get { return 43; } }

        /// <summary>
        /// Returns m_AllDBField, which nothing in the field declarations assigns. Every constructor
        /// calls iniAllDBField first so that this getter has that method's result to return.
        /// </summary>
        public string[] AllDBField
        {
            get { return m_AllDBField; }
        }

        /// <summary>
        /// Column list with each name bracketed as a SQL Server delimited identifier. It follows
        /// the int indexer's positions: ID0 is entry 0 and 廉政档案标志 is entry 42, so any reordering
        /// here must be repeated there.
        /// </summary>
        public const string AllFieldNamesOfSql = "[ID0],[用户ID],[工号],[名称],[变更时间],[变更类型],[部门],[岗位],[行政级别],[职能],[职称],[生日],[民族],[政治面貌],[身份证号],[性别],[籍贯],[学历],[毕业院校],[所学专业],[毕业时间],[外语水平],[家庭住址],[工作电话],[住宅电话],[移动电话],[电子邮件],[邮政编码],[工作状态],[记录状态],[备注],[相片],[工作时间],[职称评定时间],[文化程度],[入党年月],[职级],[任现职时间],[审核签字],[现任职务],[单位],[办公室房号],[廉政档案标志]";

        /// <summary>
        /// The same 43 names in the same order, wrapped in double quotes as Oracle identifiers.
        /// Quoted Oracle identifiers must match the table's column names exactly, so spellings here
        /// can't drift from the SQL list.
        /// </summary>
        public const string AllFieldNamesOfOra = "\"ID0\",\"用户ID\",\"工号\",\"名称\",\"变更时间\",\"变更类型\",\"部门\",\"岗位\",\"行政级别\",\"职能\",\"职称\",\"生日\",\"民族\",\"政治面貌\",\"身份证号\",\"性别\",\"籍贯\",\"学历\",\"毕业院校\",\"所学专业\",\"毕业时间\",\"外语水平\",\"家庭住址\",\"工作电话\",\"住宅电话\",\"移动电话\",\"电子邮件\",\"邮政编码\",\"工作状态\",\"记录状态\",\"备注\",\"相片\",\"工作时间\",\"职称评定时间\",\"文化程度\",\"入党年月\",\"职级\",\"任现职时间\",\"审核签字\",\"现任职务\",\"单位\",\"办公室房号\",\"廉政档案标志\"";

        /// <summary>
        /// Backing field for the key column, kept as text even though the attribute declares the
        /// column INT.
        /// </summary>
        private string m_ID0;
        /// <summary>
        /// From here to m_LianZhengDangAnBiaoZhi there is one field per column, in column-list
        /// order. Each is a string except m_XiangPian.
        /// </summary>
        private string m_YongHuID;
        private string m_GongHao;
        private string m_MingCheng;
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
        /// <summary>
        /// The only binary column. The indexers cast values for it to byte[] instead of calling
        /// ToString, so any other type passed in throws InvalidCastException.
        /// </summary>
        private byte[] m_XiangPian;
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
        private string m_LianZhengDangAnBiaoZhi;

        /// <summary>
        /// One slot per column position, 0 to 42. Its length must stay equal to DbFieldCount so
        /// that every valid position has a slot.
        /// </summary>
        private bool[] m_FieldFlag = new bool[43];

        /// <summary>
        /// 系统自身调用，不要删掉。
        /// </summary>
        protected FLOW_USER_HISTORY()
        {
            // No constructor chains to another, so each one repeats this call to set up what
            // AllDBField returns.
            iniAllDBField();
        }

        /// <summary>
        /// 提供这个参数主要目的是方便操作其他数据服务器。
        /// </summary>
        public FLOW_USER_HISTORY(string ConnectionString)
            : base(true, ConnectionString)
        {
            // Same set-up as the other constructors. The connection string goes to WebBaseTable
            // together with the true argument.
            iniAllDBField();
        }

        /// <summary>
        /// Like the previous constructor, but it also hands the DataServerType to the base class.
        /// </summary>
        public FLOW_USER_HISTORY(string connectionString, DataServerType DbType)
            : base(true, connectionString, DbType)
        {
            // Called after the base constructor has run, as in the other two constructors.
            iniAllDBField();
        }


        #region 集合

        /// <summary>
        /// Column access by name, matched against the exact names in the column lists.
        /// string.Compare is case-sensitive here, so "id0" matches nothing.
        /// </summary>
        public object this[string index]
        {
            // Reads return the backing fields themselves and skip the properties, so any logic in
            // a property getter is not applied.
            get
            {
                // A null or empty name is rejected before any matching.
                if (index == null || index.Length == 0) throw new System.ArgumentNullException("index");
                // Checks run in column order and return at the first match. The names are
                // distinct, so order only affects how many comparisons run.
                if (string.Compare(index, "ID0") == 0) return m_ID0;
                if (string.Compare(index, "用户ID") == 0) return m_YongHuID;
                if (string.Compare(index, "工号") == 0) return m_GongHao;
                if (string.Compare(index, "名称") == 0) return m_MingCheng;
                if (string.Compare(index, "变更时间") == 0) return m_BianGengShiJian;
                if (string.Compare(index, "变更类型") == 0) return m_BianGengLeiXing;
                if (string.Compare(index, "部门") == 0) return m_BuMen;
                if (string.Compare(index, "岗位") == 0) return m_GangWei;
                if (string.Compare(index, "行政级别") == 0) return m_XingZhengJiBie;
                if (string.Compare(index, "职能") == 0) return m_ZhiNeng;
                if (string.Compare(index, "职称") == 0) return m_ZhiCheng;
                if (string.Compare(index, "生日") == 0) return m_ShengRi;
                if (string.Compare(index, "民族") == 0) return m_MinZu;
                if (string.Compare(index, "政治面貌") == 0) return m_ZhengZhiMianMao;
                if (string.Compare(index, "身份证号") == 0) return m_ShenFenZhengHao;
                if (string.Compare(index, "性别") == 0) return m_XingBie;
                if (string.Compare(index, "籍贯") == 0) return m_JiGuan;
                if (string.Compare(index, "学历") == 0) return m_XueLi;
                if (string.Compare(index, "毕业院校") == 0) return m_BiYeYuanXiao;
                if (string.Compare(index, "所学专业") == 0) return m_SuoXueZhuanYe;
                if (string.Compare(index, "毕业时间") == 0) return m_BiYeShiJian;
                if (string.Compare(index, "外语水平") == 0) return m_WaiYuShuiPing;
                if (string.Compare(index, "家庭住址") == 0) return m_JiaTingZhuZhi;
                if (string.Compare(index, "工作电话") == 0) return m_GongZuoDianHua;
                if (string.Compare(index, "住宅电话") == 0) return m_ZhuZhaiDianHua;
                if (string.Compare(index, "移动电话") == 0) return m_YiDongDianHua;
                if (string.Compare(index, "电子邮件") == 0) return m_DianZiYouJian;
                if (string.Compare(index, "邮政编码") == 0) return m_YouZhengBianMa;
                if (string.Compare(index, "工作状态") == 0) return m_GongZuoZhuangTai;
                if (string.Compare(index, "记录状态") == 0) return m_JiLuZhuangTai;
                if (string.Compare(index, "备注") == 0) return m_BeiZhu;
                // Returns the stored array itself. A caller that changes its bytes changes this
                // row's photo data too.
                if (string.Compare(index, "相片") == 0) return m_XiangPian;
                if (string.Compare(index, "工作时间") == 0) return m_GongZuoShiJian;
                if (string.Compare(index, "职称评定时间") == 0) return m_ZhiChengPingDingShiJian;
                if (string.Compare(index, "文化程度") == 0) return m_WenHuaChengDu;
                if (string.Compare(index, "入党年月") == 0) return m_RuDangNianYue;
                if (string.Compare(index, "职级") == 0) return m_ZhiJi;
                if (string.Compare(index, "任现职时间") == 0) return m_RenXianZhiShiJian;
                if (string.Compare(index, "审核签字") == 0) return m_ShenHeQianZi;
                if (string.Compare(index, "现任职务") == 0) return m_XianRenZhiWu;
                if (string.Compare(index, "单位") == 0) return m_DanWei;
                if (string.Compare(index, "办公室房号") == 0) return m_BanGongShiFangHao;
                if (string.Compare(index, "廉政档案标志") == 0) return m_LianZhengDangAnBiaoZhi;
                // An unknown name reads as null, the same as a known column whose value is null,
                // so a null result can't tell the two apart.
                return null;
            }
            // Writes go through the properties, except ID0, so whatever those setters do also
            // happens on indexed writes.
            set
            {
                // The same null-or-empty rule as the getter.
                if (index == null || index.Length == 0) throw new System.ArgumentNullException("index");
                // ID0 has no setter, so the key goes straight into m_ID0. All other columns below
                // are assigned through their properties.
                if (string.Compare(index, "ID0") == 0) m_ID0 = value == null ? null : value.ToString();
                // Non-null values are stored as their ToString() text. For example, an int 7
                // becomes "7", and a DateTime becomes its current-culture ToString() text, which
                // later reads return as a string.
                if (string.Compare(index, "用户ID") == 0) YongHuID = value == null ? null : value.ToString();
                // Every branch is tested with no else, so a set always runs all 43 comparisons.
                // Because the names are distinct, at most one assignment happens, and an unknown
                // name changes nothing and raises no error.
                if (string.Compare(index, "工号") == 0) GongHao = value == null ? null : value.ToString();
                if (string.Compare(index, "名称") == 0) MingCheng = value == null ? null : value.ToString();
                if (string.Compare(index, "变更时间") == 0) BianGengShiJian = value == null ? null : value.ToString();
                if (string.Compare(index, "变更类型") == 0) BianGengLeiXing = value == null ? null : value.ToString();
                if (string.Compare(index, "部门") == 0) BuMen = value == null ? null : value.ToString();
                if (string.Compare(index, "岗位") == 0) GangWei = value == null ? null : value.ToString();
                if (string.Compare(index, "行政级别") == 0) XingZhengJiBie = value == null ? null : value.ToString();
                if (string.Compare(index, "职能") == 0) ZhiNeng = value == null ? null : value.ToString();
                if (string.Compare(index, "职称") == 0) ZhiCheng = value == null ? null : value.ToString();
                if (string.Compare(index, "生日") == 0) ShengRi = value == null ? null : value.ToString();
                if (string.Compare(index, "民族") == 0) MinZu = value == null ? null : value.ToString();
                if (string.Compare(index, "政治面貌") == 0) ZhengZhiMianMao = value == null ? null : value.ToString();
                if (string.Compare(index, "身份证号") == 0) ShenFenZhengHao = value == null ? null : value.ToString();
                if (string.Compare(index, "性别") == 0) XingBie = value == null ? null : value.ToString();
                if (string.Compare(index, "籍贯") == 0) JiGuan = value == null ? null : value.ToString();
                if (string.Compare(index, "学历") == 0) XueLi = value == null ? null : value.ToString();
                if (string.Compare(index, "毕业院校") == 0) BiYeYuanXiao = value == null ? null : value.ToString();
                if (string.Compare(index, "所学专业") == 0) SuoXueZhuanYe = value == null ? null : value.ToString();
                if (string.Compare(index, "毕业时间") == 0) BiYeShiJian = value == null ? null : value.ToString();
                if (string.Compare(index, "外语水平") == 0) WaiYuShuiPing = value == null ? null : value.ToString();
                if (string.Compare(index, "家庭住址") == 0) JiaTingZhuZhi = value == null ? null : value.ToString();
                if (string.Compare(index, "工作电话") == 0) GongZuoDianHua = value == null ? null : value.ToString();
                if (string.Compare(index, "住宅电话") == 0) ZhuZhaiDianHua = value == null ? null : value.ToString();
                if (string.Compare(index, "移动电话") == 0) YiDongDianHua = value == null ? null : value.ToString();
                if (string.Compare(index, "电子邮件") == 0) DianZiYouJian = value == null ? null : value.ToString();
                if (string.Compare(index, "邮政编码") == 0) YouZhengBianMa = value == null ? null : value.ToString();
                if (string.Compare(index, "工作状态") == 0) GongZuoZhuangTai = value == null ? null : value.ToString();
                if (string.Compare(index, "记录状态") == 0) JiLuZhuangTai = value == null ? null : value.ToString();
                if (string.Compare(index, "备注") == 0) BeiZhu = value == null ? null : value.ToString();
                // A null value clears the photo; any non-null value that isn't a byte[] throws
                // InvalidCastException.
                if (string.Compare(index, "相片") == 0) XiangPian = value == null ? null : (byte[])value;
                if (string.Compare(index, "工作时间") == 0) GongZuoShiJian = value == null ? null : value.ToString();
                if (string.Compare(index, "职称评定时间") == 0) ZhiChengPingDingShiJian = value == null ? null : value.ToString();
                if (string.Compare(index, "文化程度") == 0) WenHuaChengDu = value == null ? null : value.ToString();
                if (string.Compare(index, "入党年月") == 0) RuDangNianYue = value == null ? null : value.ToString();
                if (string.Compare(index, "职级") == 0) ZhiJi = value == null ? null : value.ToString();
                if (string.Compare(index, "任现职时间") == 0) RenXianZhiShiJian = value == null ? null : value.ToString();
                if (string.Compare(index, "审核签字") == 0) ShenHeQianZi = value == null ? null : value.ToString();
                if (string.Compare(index, "现任职务") == 0) XianRenZhiWu = value == null ? null : value.ToString();
                if (string.Compare(index, "单位") == 0) DanWei = value == null ? null : value.ToString();
                if (string.Compare(index, "办公室房号") == 0) BanGongShiFangHao = value == null ? null : value.ToString();
                // Last column in list order. A new column needs a branch here, one in the getter
                // above and one in each accessor of the int indexer.
                if (string.Compare(index, "廉政档案标志") == 0) LianZhengDangAnBiaoZhi = value == null ? null : value.ToString();
            }
        }

        /// <summary>
        /// Column access by zero-based position in column-list order. For example, 4 is 变更时间, the
        /// fifth name in AllFieldNamesOfSql, and 31 is the binary 相片 column.
        /// </summary>
        public object this[int index]
        {
            // Like the name indexer, reads return the raw backing fields and skip the properties.
            get
            {
                // Positions below 0, or equal to or above DbFieldCount, throw
                // ArgumentNullException. So index 43 fails here instead of falling through to the
                // cases below.
                if (index < 0 || index >= DbFieldCount) throw new System.ArgumentNullException("index");
                // Each position from 0 to 42 has exactly one case, matching the entry at the same
                // place in the column lists.
                if (index == 0) return m_ID0;
                if (index == 1) return m_YongHuID;
                if (index == 2) return m_GongHao;
                if (index == 3) return m_MingCheng;
                if (index == 4) return m_BianGengShiJian;
                if (index == 5) return m_BianGengLeiXing;
                if (index == 6) return m_BuMen;
                if (index == 7) return m_GangWei;
                if (index == 8) return m_XingZhengJiBie;
                if (index == 9) return m_ZhiNeng;
                if (index == 10) return m_ZhiCheng;
                if (index == 11) return m_ShengRi;
                if (index == 12) return m_MinZu;
                if (index == 13) return m_ZhengZhiMianMao;
                if (index == 14) return m_ShenFenZhengHao;
                if (index == 15) return m_XingBie;
                if (index == 16) return m_JiGuan;
                if (index == 17) return m_XueLi;
                if (index == 18) return m_BiYeYuanXiao;
                if (index == 19) return m_SuoXueZhuanYe;
                if (index == 20) return m_BiYeShiJian;
                if (index == 21) return m_WaiYuShuiPing;
                if (index == 22) return m_JiaTingZhuZhi;
                if (index == 23) return m_GongZuoDianHua;
                if (index == 24) return m_ZhuZhaiDianHua;
                if (index == 25) return m_YiDongDianHua;
                if (index == 26) return m_DianZiYouJian;
                if (index == 27) return m_YouZhengBianMa;
                if (index == 28) return m_GongZuoZhuangTai;
                if (index == 29) return m_JiLuZhuangTai;
                if (index == 30) return m_BeiZhu;
                // Returns the photo array by reference, as the name indexer does.
                if (index == 31) return m_XiangPian;
                if (index == 32) return m_GongZuoShiJian;
                if (index == 33) return m_ZhiChengPingDingShiJian;
                if (index == 34) return m_WenHuaChengDu;
                if (index == 35) return m_RuDangNianYue;
                if (index == 36) return m_ZhiJi;
                if (index == 37) return m_RenXianZhiShiJian;
                if (index == 38) return m_ShenHeQianZi;
                if (index == 39) return m_XianRenZhiWu;
                if (index == 40) return m_DanWei;
                if (index == 41) return m_BanGongShiFangHao;
                if (index == 42) return m_LianZhengDangAnBiaoZhi;
                return null;
            }
            // The same conversions as the name indexer's setter, keyed by position instead of
            // name.
            set
            {
                // The same bound as the getter, so every position that passes has one case below.
                if (index < 0 || index >= DbFieldCount) throw new System.ArgumentNullException("index");
                // Position 0 is the key and is written straight to m_ID0, since ID0 has no setter.
                if (index == 0) m_ID0 = value == null ? null : value.ToString();
                // The value is stored as text: setting position 1 to the int 12 stores "12", and
                // reading position 1 back returns the string "12".
                if (index == 1) YongHuID = value == null ? null : value.ToString();
                if (index == 2) GongHao = value == null ? null : value.ToString();
                if (index == 3) MingCheng = value == null ? null : value.ToString();
                if (index == 4) BianGengShiJian = value == null ? null : value.ToString();
                if (index == 5) BianGengLeiXing = value == null ? null : value.ToString();
                if (index == 6) BuMen = value == null ? null : value.ToString();
                if (index == 7) GangWei = value == null ? null : value.ToString();
                if (index == 8) XingZhengJiBie = value == null ? null : value.ToString();
                if (index == 9) ZhiNeng = value == null ? null : value.ToString();
                if (index == 10) ZhiCheng = value == null ? null : value.ToString();
                if (index == 11) ShengRi = value == null ? null : value.ToString();
                if (index == 12) MinZu = value == null ? null : value.ToString();
                if (index == 13) ZhengZhiMianMao = value == null ? null : value.ToString();
                if (index == 14) ShenFenZhengHao = value == null ? null : value.ToString();
                if (index == 15) XingBie = value == null ? null : value.ToString();
                if (index == 16) JiGuan = value == null ? null : value.ToString();
                if (index == 17) XueLi = value == null ? null : value.ToString();
                if (index == 18) BiYeYuanXiao = value == null ? null : value.ToString();
                if (index == 19) SuoXueZhuanYe = value == null ? null : value.ToString();
                if (index == 20) BiYeShiJian = value == null ? null : value.ToString();
                if (index == 21) WaiYuShuiPing = value == null ? null : value.ToString();
                if (index == 22) JiaTingZhuZhi = value == null ? null : value.ToString();
                if (index == 23) GongZuoDianHua = value == null ? null : value.ToString();
                if (index == 24) ZhuZhaiDianHua = value == null ? null : value.ToString();
                if (index == 25) YiDongDianHua = value == null ? null : value.ToString();
                if (index == 26) DianZiYouJian = value == null ? null : value.ToString();
                if (index == 27) YouZhengBianMa = value == null ? null : value.ToString();
                if (index == 28) GongZuoZhuangTai = value == null ? null : value.ToString();
                if (index == 29) JiLuZhuangTai = value == null ? null : value.ToString();
                if (index == 30) BeiZhu = value == null ? null : value.ToString();
                // A byte[] cast, so a string or any other non-array value at position 31 throws
                // InvalidCastException.
                if (index == 31) XiangPian = value == null ? null : (byte[])value;
                if (index == 32) GongZuoShiJian = value == null ? null : value.ToString();
                if (index == 33) ZhiChengPingDingShiJian = value == null ? null : value.ToString();
                if (index == 34) WenHuaChengDu = value == null ? null : value.ToString();
                if (index == 35) RuDangNianYue = value == null ? null : value.ToString();
                if (index == 36) ZhiJi = value == null ? null : value.ToString();
                if (index == 37) RenXianZhiShiJian = value == null ? null : value.ToString();
                if (index == 38) ShenHeQianZi = value == null ? null : value.ToString();
                if (index == 39) XianRenZhiWu = value == null ? null : value.ToString();
                if (index == 40) DanWei = value == null ? null : value.ToString();
                if (index == 41) BanGongShiFangHao = value == null ? null : value.ToString();
                // Last position, 42 = DbFieldCount − 1. It must stay aligned with the last name in
                // both column lists.
                if (index == 42) LianZhengDangAnBiaoZhi = value == null ? null : value.ToString();
            }
        }

        #endregion
    }
}
