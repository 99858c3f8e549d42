/*
 * Holds one record's column values for the user history table, each exposed as a property whose
 * attribute describes the column's type code, nullability, length and default. Every setter first
 * checks the incoming value against its column kind, then stores it in a private backing field.
 * Integer columns are parsed and fall back to "0", and date columns are parsed and rejected when
 * unreadable. Text columns go through StringAnalyse.GetAbsSubstring with the column length. A
 * changed value also sets that column's slot in m_FieldFlag, numbered 1 to 42 in declaration
 * order, so m_FieldFlag records which columns were assigned.
 */
using System;
using System.Data.OracleClient;
using System.Globalization;
using System.Web;
using TelraTix.DBBase;
using TelraTix.WebSysModule;


namespace TelraTix.WorkFlowDotNet.DataTblCtrlLayer
{
	/// <summary>
	/// 工作流-系统用户历史信息表数据可操作类
	/// </summary>
	public partial class FLOW_USER_HISTORY: WebBaseTable,ITableControl
	{
		#region 表结构属性成员

		/// <summary>
		/// 用户ID
		///  数字类型 代码: YongHuID
		/// </summary>
		[TblFieldStru("REALNAME=用户ID,CodeName=YongHuID,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
		public string YongHuID
		{
			get
			{
				return this.m_YongHuID;
			}
			// Required integer column (IsCanNull=False): a non-empty value is kept as text but
			// must parse as an Int32, while null or empty is refused outright.
			set
			{
				if( value != null && value.Length>0)
				{
					try
					{
						// The parse result is discarded; only success matters, so the original
						// string is what gets stored. Leading and trailing spaces and a sign are
						// accepted by the default integer style, so " 42 " is stored as " 42 "
						// with its spaces.
						Convert.ToInt32(value,NumberFormatInfo.CurrentInfo);  //try convert
					}
					catch ( System.FormatException )
					{
						// Unparseable text is replaced rather than rejected: "abc", "12.5" or
						// "1,000" (group separators are not allowed by this parse) all end up
						// stored as "0".
						value="0";
					}
					catch ( System.OverflowException )
					{
						// Out-of-range numbers are also coerced: "3000000000" exceeds
						// Int32.MaxValue (2147483647), overflows, and is stored as "0".
						value="0";
					}
				}
				else
				{
					// Thrown before any assignment, so the backing field and its change flag keep
					// their previous state when null or "" is passed.
					throw new ArgumentNullException("value");
				}
				// String inequality here is ordinal value comparison, so "7" and "07" count as
				// different and re-setting the same text leaves the flag alone.
				if(this.m_YongHuID != value)
				{ 
					this.m_YongHuID=value;
					// Slot 1 marks this column as assigned; the flag is never cleared by this
					// setter, only raised.
					this.m_FieldFlag[1]=true;
				}
			}
		}

		/// <summary>
		/// 工号
		///  字符类型 代码: GongHao
		/// </summary>
		[TblFieldStru("REALNAME=工号,CodeName=GongHao,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=40,DefauleValue=,Remark=")]
		public string GongHao
		{
			get
			{
				return this.m_GongHao;
			}
			// Optional text column: null passes straight through to the comparison, and no format
			// check is made.
			set
			{
				// The comparison uses the incoming value before it is passed to GetAbsSubstring,
				// so it compares raw input against what was stored.
				if(this.m_GongHao != value)
				{ 
					// The 40 passed here is the same figure as FieldLength in the column
					// attribute; changing one without the other desynchronises metadata and stored
					// values.
					this.m_GongHao=StringAnalyse.GetAbsSubstring(value,40);
					this.m_FieldFlag[2]=true;
				}
			}
		}

		/// <summary>
		/// 名称
		///  字符类型 代码: MingCheng
		/// </summary>
		[TblFieldStru("REALNAME=名称,CodeName=MingCheng,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=64,DefauleValue=,Remark=")]
		public string MingCheng
		{
			get
			{
				return this.m_MingCheng;
			}
			set
			{
				// Same pattern as the other text columns, with the column limit of 64 taken from
				// the attribute.
				if(this.m_MingCheng != value)
				{ 
					this.m_MingCheng=StringAnalyse.GetAbsSubstring(value,64);
					// Slot 3 corresponds to this column; each column's slot number is its position
					// in this list.
					this.m_FieldFlag[3]=true;
				}
			}
		}

		/// <summary>
		/// 变更时间
		///  日期类型 代码: BianGengShiJian
		/// </summary>
		[TblFieldStru("REALNAME=变更时间,CodeName=BianGengShiJian,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
		public string BianGengShiJian
		{
			get
			{
				return this.m_BianGengShiJian;
			}
			// Optional date column: null or "" is accepted and stored as is, and any other value
			// must be readable as a date in the current culture.
			set
			{
				if( value != null && value.Length>0)
				{
					try
					{
						// Parsing uses CultureInfo.CurrentCulture, so "03/04/2020" means March 4
						// under a month-first culture and April 3 under a day-first one. The text
						// itself is stored unchanged, not a normalised date.
						Convert.ToDateTime(value,CultureInfo.CurrentCulture);  //try convert
					}
					catch ( System.FormatException )
					{
						// Unlike the integer columns, a bad date is not coerced: the setter throws
						// with the shared TblStruHelper message before assignment, leaving the old
						// value and flag untouched.
						throw new FormatException(TblStruHelper.InvalidDateTimeExpress);
					}
				}
				// A null or empty value reaches this comparison without parsing, so assigning ""
				// to a column holding a date clears it and raises the flag.
				if(this.m_BianGengShiJian != value)
				{ 
					this.m_BianGengShiJian=value;
					this.m_FieldFlag[4]=true;
				}
			}
		}

		/// <summary>
		/// 变更类型
		///  字符类型 代码: BianGengLeiXing
		/// </summary>
		[TblFieldStru("REALNAME=变更类型,CodeName=BianGengLeiXing,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=20,DefauleValue=,Remark=")]
		public string BianGengLeiXing
		{
			get
			{
				return this.m_BianGengLeiXing;
			}
			set
			{
				// Column length 20 is applied through GetAbsSubstring, matching this column's
				// FieldLength.
				if(this.m_BianGengLeiXing != value)
				{ 
					this.m_BianGengLeiXing=StringAnalyse.GetAbsSubstring(value,20);
					this.m_FieldFlag[5]=true;
				}
			}
		}

		/// <summary>
		/// 部门
		///  字符类型 代码: BuMen
		/// </summary>
		[TblFieldStru("REALNAME=部门,CodeName=BuMen,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=")]
		public string BuMen
		{
			get
			{
				return this.m_BuMen;
			}
			set
			{
				// Text column with limit 100; the comparison and flag follow the same rules as the
				// other text setters.
				if(this.m_BuMen != value)
				{ 
					this.m_BuMen=StringAnalyse.GetAbsSubstring(value,100);
					this.m_FieldFlag[6]=true;
				}
			}
		}

		/// <summary>
		/// 岗位
		///  字符类型 代码: GangWei
		/// </summary>
		[TblFieldStru("REALNAME=岗位,CodeName=GangWei,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=")]
		public string GangWei
		{
			get
			{
				return this.m_GangWei;
			}
			set
			{
				if(this.m_GangWei != value)
				{ 
					this.m_GangWei=StringAnalyse.GetAbsSubstring(value,100);
					this.m_FieldFlag[7]=true;
				}
			}
		}

		/// <summary>
		/// 行政级别
		///  字符类型 代码: XingZhengJiBie
		/// </summary>
		[TblFieldStru("REALNAME=行政级别,CodeName=XingZhengJiBie,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=")]
		public string XingZhengJiBie
		{
			get
			{
				return this.m_XingZhengJiBie;
			}
			set
			{
				if(this.m_XingZhengJiBie != value)
				{ 
					// Limit 100 matches this column's FieldLength in its attribute.
					this.m_XingZhengJiBie=StringAnalyse.GetAbsSubstring(value,100);
					this.m_FieldFlag[8]=true;
				}
			}
		}

		/// <summary>
		/// 职能
		///  字符类型 代码: ZhiNeng
		/// </summary>
		[TblFieldStru("REALNAME=职能,CodeName=ZhiNeng,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=512,DefauleValue=,Remark=")]
		public string ZhiNeng
		{
			get
			{
				return this.m_ZhiNeng;
			}
			set
			{
				if(this.m_ZhiNeng != value)
				{ 
					// One of the 512-length text columns; the number passed must stay equal to the
					// attribute's FieldLength.
					this.m_ZhiNeng=StringAnalyse.GetAbsSubstring(value,512);
					this.m_FieldFlag[9]=true;
				}
			}
		}

		/// <summary>
		/// 职称
		///  字符类型 代码: ZhiCheng
		/// </summary>
		[TblFieldStru("REALNAME=职称,CodeName=ZhiCheng,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=20,DefauleValue=,Remark=")]
		public string ZhiCheng
		{
			get
			{
				return this.m_ZhiCheng;
			}
			set
			{
				if(this.m_ZhiCheng != value)
				{ 
					this.m_ZhiCheng=StringAnalyse.GetAbsSubstring(value,20);
					this.m_FieldFlag[10]=true;
				}
			}
		}

		/// <summary>
		/// 生日
		///  日期类型 代码: ShengRi
		/// </summary>
		[TblFieldStru("REALNAME=生日,CodeName=ShengRi,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
		public string ShengRi
		{
			get
			{
				return this.m_ShengRi;
			}
			set
			{
				// Same date rule as the other date columns: empty is allowed, unreadable text
				// throws.
				if( value != null && value.Length>0)
				{
					try
					{
						// Interpreted with the current culture; "1990-05-17" reads the same under
						// any culture, while slash forms depend on day or month order.
						Convert.ToDateTime(value,CultureInfo.CurrentCulture);  //try convert
					}
					catch ( System.FormatException )
					{
						throw new FormatException(TblStruHelper.InvalidDateTimeExpress);
					}
				}
				if(this.m_ShengRi != value)
				{ 
					this.m_ShengRi=value;
					// Slot 11 is raised only after the parse check passed or was skipped for empty
					// input.
					this.m_FieldFlag[11]=true;
				}
			}
		}

		/// <summary>
		/// 民族
		///  字符类型 代码: MinZu
		/// </summary>
		[TblFieldStru("REALNAME=民族,CodeName=MinZu,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=20,DefauleValue=,Remark=")]
		public string MinZu
		{
			get
			{
				return this.m_MinZu;
			}
			set
			{
				if(this.m_MinZu != value)
				{ 
					this.m_MinZu=StringAnalyse.GetAbsSubstring(value,20);
					this.m_FieldFlag[12]=true;
				}
			}
		}

		/// <summary>
		/// 政治面貌
		///  字符类型 代码: ZhengZhiMianMao
		/// </summary>
		[TblFieldStru("REALNAME=政治面貌,CodeName=ZhengZhiMianMao,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=20,DefauleValue=,Remark=")]
		public string ZhengZhiMianMao
		{
			get
			{
				return this.m_ZhengZhiMianMao;
			}
			set
			{
				if(this.m_ZhengZhiMianMao != value)
				{ 
					this.m_ZhengZhiMianMao=StringAnalyse.GetAbsSubstring(value,20);
					this.m_FieldFlag[13]=true;
				}
			}
		}

		/// <summary>
		/// 身份证号
		///  字符类型 代码: ShenFenZhengHao
		/// </summary>
		[TblFieldStru("REALNAME=身份证号,CodeName=ShenFenZhengHao,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=30,DefauleValue=,Remark=")]
		public string ShenFenZhengHao
		{
			get
			{
				return this.m_ShenFenZhengHao;
			}
			set
			{
				if(this.m_ShenFenZhengHao != value)
				{ 
					// Limit 30 for this text column, matching its FieldLength.
					this.m_ShenFenZhengHao=StringAnalyse.GetAbsSubstring(value,30);
					this.m_FieldFlag[14]=true;
				}
			}
		}

		/// <summary>
		/// 性别
		///  数字类型 代码: XingBie
		/// </summary>
		[TblFieldStru("REALNAME=性别,CodeName=XingBie,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=(0),Remark=")]
		public string XingBie
		{
			get
			{
				return this.m_XingBie;
			}
			// Required integer column with declared default (0); null or "" throws instead of
			// falling back to that default.
			set
			{
				if( value != null && value.Length>0)
				{
					try
					{
						Convert.ToInt32(value,NumberFormatInfo.CurrentInfo);  //try convert
					}
					catch ( System.FormatException )
					{
						// The coerced "0" here happens to equal the attribute's default, so
						// unreadable input ends up as the default value.
						value="0";
					}
					catch ( System.OverflowException )
					{
						value="0";
					}
				}
				else
				{
					// Reached for both null and the empty string, since the guard above requires
					// Length > 0.
					throw new ArgumentNullException("value");
				}
				if(this.m_XingBie != value)
				{ 
					this.m_XingBie=value;
					// Slot 15 follows the declaration order of the columns.
					this.m_FieldFlag[15]=true;
				}
			}
		}

		/// <summary>
		/// 籍贯
		///  字符类型 代码: JiGuan
		/// </summary>
		[TblFieldStru("REALNAME=籍贯,CodeName=JiGuan,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=20,DefauleValue=,Remark=")]
		public string JiGuan
		{
			get
			{
				return this.m_JiGuan;
			}
			set
			{
				if(this.m_JiGuan != value)
				{ 
					this.m_JiGuan=StringAnalyse.GetAbsSubstring(value,20);
					this.m_FieldFlag[16]=true;
				}
			}
		}

		/// <summary>
		/// 学历
		///  字符类型 代码: XueLi
		/// </summary>
		[TblFieldStru("REALNAME=学历,CodeName=XueLi,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=20,DefauleValue=,Remark=")]
		public string XueLi
		{
			get
			{
				return this.m_XueLi;
			}
			set
			{
				if(this.m_XueLi != value)
				{ 
					this.m_XueLi=StringAnalyse.GetAbsSubstring(value,20);
					this.m_FieldFlag[17]=true;
				}
			}
		}

		/// <summary>
		/// 毕业院校
		///  字符类型 代码: BiYeYuanXiao
		/// </summary>
		[TblFieldStru("REALNAME=毕业院校,CodeName=BiYeYuanXiao,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=40,DefauleValue=,Remark=")]
		public string BiYeYuanXiao
		{
			get
			{
				return this.m_BiYeYuanXiao;
			}
			set
			{
				if(this.m_BiYeYuanXiao != value)
				{ 
					this.m_BiYeYuanXiao=StringAnalyse.GetAbsSubstring(value,40);
					this.m_FieldFlag[18]=true;
				}
			}
		}

		/// <summary>
		/// 所学专业
		///  字符类型 代码: SuoXueZhuanYe
		/// </summary>
		[TblFieldStru("REALNAME=所学专业,CodeName=SuoXueZhuanYe,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=40,DefauleValue=,Remark=")]
		public string SuoXueZhuanYe
		{
			get
			{
				return this.m_SuoXueZhuanYe;
			}
			set
			{
				if(this.m_SuoXueZhuanYe != value)
				{ 
					this.m_SuoXueZhuanYe=StringAnalyse.GetAbsSubstring(value,40);
					this.m_FieldFlag[19]=true;
				}
			}
		}

		/// <summary>
		/// 毕业时间
		///  日期类型 代码: BiYeShiJian
		/// </summary>
		[TblFieldStru("REALNAME=毕业时间,CodeName=BiYeShiJian,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
		public string BiYeShiJian
		{
			get
			{
				return this.m_BiYeShiJian;
			}
			set
			{
				// Date column: accepted values are stored as the caller's text, so two spellings
				// of the same date count as a change.
				if( value != null && value.Length>0)
				{
					try
					{
						Convert.ToDateTime(value,CultureInfo.CurrentCulture);  //try convert
					}
					catch ( System.FormatException )
					{
						// The thrown FormatException carries only the shared message from
						// TblStruHelper; the rejected value is not included.
						throw new FormatException(TblStruHelper.InvalidDateTimeExpress);
					}
				}
				if(this.m_BiYeShiJian != value)
				{ 
					this.m_BiYeShiJian=value;
					this.m_FieldFlag[20]=true;
				}
			}
		}

		/// <summary>
		/// 外语水平
		///  字符类型 代码: WaiYuShuiPing
		/// </summary>
		[TblFieldStru("REALNAME=外语水平,CodeName=WaiYuShuiPing,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=20,DefauleValue=,Remark=")]
		public string WaiYuShuiPing
		{
			get
			{
				return this.m_WaiYuShuiPing;
			}
			set
			{
				if(this.m_WaiYuShuiPing != value)
				{ 
					this.m_WaiYuShuiPing=StringAnalyse.GetAbsSubstring(value,20);
					this.m_FieldFlag[21]=true;
				}
			}
		}

		/// <summary>
		/// 家庭住址
		///  字符类型 代码: JiaTingZhuZhi
		/// </summary>
		[TblFieldStru("REALNAME=家庭住址,CodeName=JiaTingZhuZhi,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=512,DefauleValue=,Remark=")]
		public string JiaTingZhuZhi
		{
			get
			{
				return this.m_JiaTingZhuZhi;
			}
			set
			{
				if(this.m_JiaTingZhuZhi != value)
				{ 
					this.m_JiaTingZhuZhi=StringAnalyse.GetAbsSubstring(value,512);
					this.m_FieldFlag[22]=true;
				}
			}
		}

		/// <summary>
		/// 工作电话
		///  字符类型 代码: GongZuoDianHua
		/// </summary>
		[TblFieldStru("REALNAME=工作电话,CodeName=GongZuoDianHua,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=")]
		public string GongZuoDianHua
		{
			get
			{
				return this.m_GongZuoDianHua;
			}
			set
			{
				if(this.m_GongZuoDianHua != value)
				{ 
					// Limit 50, shared by the three phone columns and the e-mail column that
					// follow.
					this.m_GongZuoDianHua=StringAnalyse.GetAbsSubstring(value,50);
					this.m_FieldFlag[23]=true;
				}
			}
		}

		/// <summary>
		/// 住宅电话
		///  字符类型 代码: ZhuZhaiDianHua
		/// </summary>
		[TblFieldStru("REALNAME=住宅电话,CodeName=ZhuZhaiDianHua,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=")]
		public string ZhuZhaiDianHua
		{
			get
			{
				return this.m_ZhuZhaiDianHua;
			}
			set
			{
				if(this.m_ZhuZhaiDianHua != value)
				{ 
					this.m_ZhuZhaiDianHua=StringAnalyse.GetAbsSubstring(value,50);
					this.m_FieldFlag[24]=true;
				}
			}
		}

		/// <summary>
		/// 移动电话
		///  字符类型 代码: YiDongDianHua
		/// </summary>
		[TblFieldStru("REALNAME=移动电话,CodeName=YiDongDianHua,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=")]
		public string YiDongDianHua
		{
			get
			{
				return this.m_YiDongDianHua;
			}
			set
			{
				if(this.m_YiDongDianHua != value)
				{ 
					this.m_YiDongDianHua=StringAnalyse.GetAbsSubstring(value,50);
					this.m_FieldFlag[25]=true;
				}
			}
		}

		/// <summary>
		/// 电子邮件
		///  字符类型 代码: DianZiYouJian
		/// </summary>
		[TblFieldStru("REALNAME=电子邮件,CodeName=DianZiYouJian,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=")]
		public string DianZiYouJian
		{
			get
			{
				return this.m_DianZiYouJian;
			}
			set
			{
				if(this.m_DianZiYouJian != value)
				{ 
					this.m_DianZiYouJian=StringAnalyse.GetAbsSubstring(value,50);
					this.m_FieldFlag[26]=true;
				}
			}
		}

		/// <summary>
		/// 邮政编码
		///  字符类型 代码: YouZhengBianMa
		/// </summary>
		[TblFieldStru("REALNAME=邮政编码,CodeName=YouZhengBianMa,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=20,DefauleValue=,Remark=")]
		public string YouZhengBianMa
		{
			get
			{
				return this.m_YouZhengBianMa;
			}
			set
			{
				if(this.m_YouZhengBianMa != value)
				{ 
					this.m_YouZhengBianMa=StringAnalyse.GetAbsSubstring(value,20);
					this.m_FieldFlag[27]=true;
				}
			}
		}

		/// <summary>
		/// 工作状态
		///  数字类型 代码: GongZuoZhuangTai
		/// </summary>
		[TblFieldStru("REALNAME=工作状态,CodeName=GongZuoZhuangTai,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=(0),Remark=")]
		public string GongZuoZhuangTai
		{
			get
			{
				return this.m_GongZuoZhuangTai;
			}
			set
			{
				// Required integer column: invalid or out-of-range text becomes "0", and null or
				// empty throws ArgumentNullException.
				if( value != null && value.Length>0)
				{
					try
					{
						Convert.ToInt32(value,NumberFormatInfo.CurrentInfo);  //try convert
					}
					catch ( System.FormatException )
					{
						value="0";
					}
					catch ( System.OverflowException )
					{
						value="0";
					}
				}
				else
				{
					// Nothing is stored when this throws, so a caller that catches it still sees
					// the previous status value.
					throw new ArgumentNullException("value");
				}
				if(this.m_GongZuoZhuangTai != value)
				{ 
					this.m_GongZuoZhuangTai=value;
					this.m_FieldFlag[28]=true;
				}
			}
		}

		/// <summary>
		/// 记录状态
		///  数字类型 代码: JiLuZhuangTai
		/// </summary>
		[TblFieldStru("REALNAME=记录状态,CodeName=JiLuZhuangTai,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=(1),Remark=")]
		public string JiLuZhuangTai
		{
			get
			{
				return this.m_JiLuZhuangTai;
			}
			set
			{
				// Required integer column whose attribute default is (1); the fallback used below
				// for unreadable input is still "0", not that default.
				if( value != null && value.Length>0)
				{
					try
					{
						Convert.ToInt32(value,NumberFormatInfo.CurrentInfo);  //try convert
					}
					catch ( System.FormatException )
					{
						// "abc" here becomes "0", which differs from the declared default of 1.
						value="0";
					}
					catch ( System.OverflowException )
					{
						value="0";
					}
				}
				else
				{
					throw new ArgumentNullException("value");
				}
				// Comparing as strings means "1" and "+1" both parse but are treated as different
				// values and both raise the flag.
				if(this.m_JiLuZhuangTai != value)
				{ 
					this.m_JiLuZhuangTai=value;
					this.m_FieldFlag[29]=true;
				}
			}
		}

		/// <summary>
		/// 备注
		///  字符类型 代码: BeiZhu
		/// </summary>
		[TblFieldStru("REALNAME=备注,CodeName=BeiZhu,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=512,DefauleValue=,Remark=")]
		public string BeiZhu
		{
			get
			{
				return this.m_BeiZhu;
			}
			set
			{
				if(this.m_BeiZhu != value)
				{ 
					// Limit 512 for this text column, matching its FieldLength.
					this.m_BeiZhu=StringAnalyse.GetAbsSubstring(value,512);
					this.m_FieldFlag[30]=true;
				}
			}
		}

		/// <summary>
		/// 相片
		///  文件类型 代码: XiangPian
		/// </summary>
		[TblFieldStru("REALNAME=相片,CodeName=XiangPian,AdoCode=128,CodeType=FILE,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=2147483647,DefauleValue=,Remark=")]
		public byte[] XiangPian
		{
			get
			{
				return this.m_XiangPian;
			}
			// Binary column (CodeType=FILE, FieldLength=2147483647): no validation or trimming is
			// applied, and null is accepted.
			set
			{
				// The != on byte[] compares references, not contents. A new array with identical
				// bytes raises the flag, and edits made in place to the stored array do not.
				if(this.m_XiangPian != value)
				{
					// The array reference itself is kept, so later changes the caller makes to
					// that same array are visible through the getter.
					this.m_XiangPian = value;
					this.m_FieldFlag[31]=true;
				}
			}
		}

		/// <summary>
		/// 工作时间
		///  日期类型 代码: GongZuoShiJian
		/// </summary>
		[TblFieldStru("REALNAME=工作时间,CodeName=GongZuoShiJian,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
		public string GongZuoShiJian
		{
			get
			{
				return this.m_GongZuoShiJian;
			}
			set
			{
				// Date column with the same behaviour as the others: empty passes, unreadable text
				// throws before anything changes.
				if( value != null && value.Length>0)
				{
					try
					{
						Convert.ToDateTime(value,CultureInfo.CurrentCulture);  //try convert
					}
					catch ( System.FormatException )
					{
						throw new FormatException(TblStruHelper.InvalidDateTimeExpress);
					}
				}
				if(this.m_GongZuoShiJian != value)
				{ 
					this.m_GongZuoShiJian=value;
					this.m_FieldFlag[32]=true;
				}
			}
		}

		/// <summary>
		/// 职称评定时间
		///  日期类型 代码: ZhiChengPingDingShiJian
		/// </summary>
		[TblFieldStru("REALNAME=职称评定时间,CodeName=ZhiChengPingDingShiJian,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
		public string ZhiChengPingDingShiJian
		{
			get
			{
				return this.m_ZhiChengPingDingShiJian;
			}
			set
			{
				// The parse is only a validity check; the DateTime it produces is thrown away.
				if( value != null && value.Length>0)
				{
					try
					{
						Convert.ToDateTime(value,CultureInfo.CurrentCulture);  //try convert
					}
					catch ( System.FormatException )
					{
						throw new FormatException(TblStruHelper.InvalidDateTimeExpress);
					}
				}
				if(this.m_ZhiChengPingDingShiJian != value)
				{ 
					this.m_ZhiChengPingDingShiJian=value;
					this.m_FieldFlag[33]=true;
				}
			}
		}

		/// <summary>
		/// 文化程度
		///  字符类型 代码: WenHuaChengDu
		/// </summary>
		[TblFieldStru("REALNAME=文化程度,CodeName=WenHuaChengDu,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=200,DefauleValue=,Remark=")]
		public string WenHuaChengDu
		{
			get
			{
				return this.m_WenHuaChengDu;
			}
			set
			{
				if(this.m_WenHuaChengDu != value)
				{ 
					// Limit 200, as declared in this column's attribute.
					this.m_WenHuaChengDu=StringAnalyse.GetAbsSubstring(value,200);
					this.m_FieldFlag[34]=true;
				}
			}
		}

		/// <summary>
		/// 入党年月
		///  日期类型 代码: RuDangNianYue
		/// </summary>
		[TblFieldStru("REALNAME=入党年月,CodeName=RuDangNianYue,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
		public string RuDangNianYue
		{
			get
			{
				return this.m_RuDangNianYue;
			}
			set
			{
				// Date column; a value such as "2001-07" may or may not parse depending on
				// culture, and a failure throws the shared invalid-date message.
				if( value != null && value.Length>0)
				{
					try
					{
						Convert.ToDateTime(value,CultureInfo.CurrentCulture);  //try convert
					}
					catch ( System.FormatException )
					{
						throw new FormatException(TblStruHelper.InvalidDateTimeExpress);
					}
				}
				if(this.m_RuDangNianYue != value)
				{ 
					this.m_RuDangNianYue=value;
					this.m_FieldFlag[35]=true;
				}
			}
		}

		/// <summary>
		/// 职级
		///  字符类型 代码: ZhiJi
		/// </summary>
		[TblFieldStru("REALNAME=职级,CodeName=ZhiJi,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=200,DefauleValue=,Remark=")]
		public string ZhiJi
		{
			get
			{
				return this.m_ZhiJi;
			}
			set
			{
				if(this.m_ZhiJi != value)
				{ 
					this.m_ZhiJi=StringAnalyse.GetAbsSubstring(value,200);
					this.m_FieldFlag[36]=true;
				}
			}
		}

		/// <summary>
		/// 任现职时间
		///  日期类型 代码: RenXianZhiShiJian
		/// </summary>
		[TblFieldStru("REALNAME=任现职时间,CodeName=RenXianZhiShiJian,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
		public string RenXianZhiShiJian
		{
			get
			{
				return this.m_RenXianZhiShiJian;
			}
			set
			{
				if( value != null && value.Length>0)
				{
					try
					{
						// Validated in the current culture, so the same text can pass on one
						// thread culture and fail on another.
						Convert.ToDateTime(value,CultureInfo.CurrentCulture);  //try convert
					}
					catch ( System.FormatException )
					{
						throw new FormatException(TblStruHelper.InvalidDateTimeExpress);
					}
				}
				if(this.m_RenXianZhiShiJian != value)
				{ 
					this.m_RenXianZhiShiJian=value;
					this.m_FieldFlag[37]=true;
				}
			}
		}

		/// <summary>
		/// 审核签字
		///  字符类型 代码: ShenHeQianZi
		/// </summary>
		[TblFieldStru("REALNAME=审核签字,CodeName=ShenHeQianZi,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=200,DefauleValue=,Remark=")]
		public string ShenHeQianZi
		{
			get
			{
				return this.m_ShenHeQianZi;
			}
			set
			{
				if(this.m_ShenHeQianZi != value)
				{ 
					// Limit 200 applies to this and the next three text columns, each matching its
					// attribute.
					this.m_ShenHeQianZi=StringAnalyse.GetAbsSubstring(value,200);
					this.m_FieldFlag[38]=true;
				}
			}
		}

		/// <summary>
		/// 现任职务
		///  字符类型 代码: XianRenZhiWu
		/// </summary>
		[TblFieldStru("REALNAME=现任职务,CodeName=XianRenZhiWu,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=200,DefauleValue=,Remark=")]
		public string XianRenZhiWu
		{
			get
			{
				return this.m_XianRenZhiWu;
			}
			set
			{
				if(this.m_XianRenZhiWu != value)
				{ 
					this.m_XianRenZhiWu=StringAnalyse.GetAbsSubstring(value,200);
					this.m_FieldFlag[39]=true;
				}
			}
		}

		/// <summary>
		/// 单位
		///  字符类型 代码: DanWei
		/// </summary>
		[TblFieldStru("REALNAME=单位,CodeName=DanWei,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=200,DefauleValue=,Remark=")]
		public string DanWei
		{
			get
			{
				return this.m_DanWei;
			}
			set
			{
				if(this.m_DanWei != value)
				{ 
					this.m_DanWei=StringAnalyse.GetAbsSubstring(value,200);
					this.m_FieldFlag[40]=true;
				}
			}
		}

		/// <summary>
		/// 办公室房号
		///  字符类型 代码: BanGongShiFangHao
		/// </summary>
		[TblFieldStru("REALNAME=办公室房号,CodeName=BanGongShiFangHao,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=200,DefauleValue=,Remark=")]
		public string BanGongShiFangHao
		{
			get
			{
				return this.m_BanGongShiFangHao;
			}
			set
			{
				if(this.m_BanGongShiFangHao != value)
				{ 
					// Slot 41 corresponds to this column, the last text column in the list.
					this.m_BanGongShiFangHao=StringAnalyse.GetAbsSubstring(value,200);
					this.m_FieldFlag[41]=true;
				}
			}
		}

		/// <summary>
		/// 廉政档案标志
		///  数字类型 代码: LianZhengDangAnBiaoZhi
		/// </summary>
		[TblFieldStru("REALNAME=廉政档案标志,CodeName=LianZhengDangAnBiaoZhi,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
		public string LianZhengDangAnBiaoZhi
		{
			get
			{
				return this.m_LianZhengDangAnBiaoZhi;
			}
			// Nullable integer column (IsCanNull=True): unlike the required integer columns there
			// is no else branch, so null and "" are accepted without an exception.
			set
			{
				if( value != null && value.Length>0)
				{
					try
					{
						Convert.ToInt32(value,NumberFormatInfo.CurrentInfo);  //try convert
					}
					catch ( System.FormatException )
					{
						// Non-empty unparseable text still becomes "0", the same fallback as the
						// required integer columns.
						value="0";
					}
					catch ( System.OverflowException )
					{
						value="0";
					}
				}
				// An empty or null value reaches this comparison unchanged, so it can clear a
				// stored number and raise the flag.
				if(this.m_LianZhengDangAnBiaoZhi != value)
				{ 
					this.m_LianZhengDangAnBiaoZhi=value;
					// Slot 42 is the highest index any setter here touches, so m_FieldFlag must
					// hold at least 43 entries.
					this.m_FieldFlag[42]=true;
				}
			}
		}


		#endregion //表结构属性成员


	}//end of class
}
