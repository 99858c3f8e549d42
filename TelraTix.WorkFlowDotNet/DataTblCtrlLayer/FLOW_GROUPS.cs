/*
 * Maps the FLOW_GROUPS table's eleven columns to an object that can be loaded, saved and deleted
 * on SQL Server or Oracle. The dialect is chosen from ConfigInfo.DATASERVER_TYPE at each call, not
 * stored per query. Static query methods build a select over every column, or over a caller-given
 * list, and append the condition carried by a TblStru; FillArrayList then turns reader rows into
 * FLOW_GROUPS objects. Property setters validate or limit values and raise a per-column dirty flag
 * in m_FieldFlag. Save then inserts or updates, and an update writes only the flagged columns.
 * Positions 0 to 10 tie m_AllDBField, the integer indexer and m_FieldFlag together, so they must
 * stay in the same order.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Globalization;
using TelraTix.DBBase;
using TelraTix.WebSysModule;
using TelraTix.ComponentSys;

namespace TelraTix.WorkFlowDotNet.DataTblCtrlLayer
{
    /// <summary>
    /// 流程机构组表
    /// </summary>
    public class FLOW_GROUPS : WebBaseTable, TelraTix.WebSysModule.ITableControl
    {
        /// <summary>
        /// Raw table name used in every statement built here and passed to the key, sequence and
        /// delete helpers; only the public TableName property goes through TblStruHelper.
        /// </summary>
        protected const string TblName = "FLOW_GROUPS";
        
        /// <summary>
        /// Query-condition object for this table. Each property setter keeps its value and, on
        /// every assignment, appends the helper's fragment for that column to the inherited m_Sql.
        /// Fragments therefore accumulate in assignment order. The query methods below read this
        /// object's ParameterSQL and Parameters.
        /// </summary>
        public class TblStru : WebBaseTable.TblStru
        {
           
            /// <summary>
            /// Backing value for the 机构ID condition; every property in this nested class follows
            /// the same keep-then-append pattern.
            /// </summary>
            private string m_JiGouID;
            /// <summary>
            /// The attribute text mirrors the column metadata: 机构ID is the key and not nullable,
            /// yet its value is carried as a string like every other column.
            /// </summary>
            [TblFieldStru("REALNAME=机构ID,CodeName=JiGouID,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
            public string JiGouID
            {
                get{ return this.m_JiGouID;}
                set{
                    this.m_JiGouID = value;
                    // Passes the real column name rather than the property name, so the fragment
                    // refers to the database column; the helper also receives this object's
                    // m_DataServerType.
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,this.m_DataServerType,"机构ID", value);  
                }
            }
            private string m_MingCheng;
            [TblFieldStru("REALNAME=名称,CodeName=MingCheng,AdoCode=129,CodeType=STRING,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=64,DefauleValue=,Remark=")]
            public string MingCheng
            {
                get{ return this.m_MingCheng;}
                set{
                    this.m_MingCheng = value;
                    // Each call appends again, so setting 名称 to "A" and then "B" leaves the helper
                    // output from both calls in m_Sql, although the property itself returns only
                    // "B".
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,this.m_DataServerType,"名称", value);  
                }
            }
            private string m_LeiXing;
            [TblFieldStru("REALNAME=类型,CodeName=LeiXing,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
            public string LeiXing
            {
                get{ return this.m_LeiXing;}
                set{
                    this.m_LeiXing = value;
                    // The column is numeric, but the value goes to the string-field helper as
                    // text, with none of the Int32 checking done by the main class's LeiXing
                    // setter.
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,this.m_DataServerType,"类型", value);  
                }
            }
            private string m_BianMa;
            [TblFieldStru("REALNAME=编码,CodeName=BianMa,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=40,DefauleValue=,Remark=")]
            public string BianMa
            {
                get{ return this.m_BianMa;}
                set{
                    this.m_BianMa = value;
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,this.m_DataServerType,"编码", value);  
                }
            }
            private string m_JiBie;
            [TblFieldStru("REALNAME=级别,CodeName=JiBie,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
            public string JiBie
            {
                get{ return this.m_JiBie;}
                set{
                    this.m_JiBie = value;
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,this.m_DataServerType,"级别", value);  
                }
            }
            private string m_BeiZhu;
            [TblFieldStru("REALNAME=备注,CodeName=BeiZhu,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=128,DefauleValue=,Remark=")]
            public string BeiZhu
            {
                get{ return this.m_BeiZhu;}
                set{
                    this.m_BeiZhu = value;
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,this.m_DataServerType,"备注", value);  
                }
            }
            private string m_PASSWORD;
            [TblFieldStru("REALNAME=PASSWORD,CodeName=PASSWORD,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=128,DefauleValue=,Remark=")]
            public string PASSWORD
            {
                get{ return this.m_PASSWORD;}
                set{
                    this.m_PASSWORD = value;
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,this.m_DataServerType,"PASSWORD", value);  
                }
            }
            private string m_INDEXORDER;
            [TblFieldStru("REALNAME=INDEXORDER,CodeName=INDEXORDER,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=(0),Remark=")]
            public string INDEXORDER
            {
                get{ return this.m_INDEXORDER;}
                set{
                    this.m_INDEXORDER = value;
                    // Unlike the main class's INDEXORDER setter, this one accepts null or empty
                    // text and hands it to the helper like any other value.
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,this.m_DataServerType,"INDEXORDER", value);  
                }
            }
            private string m_XingZhengQuHua;
            [TblFieldStru("REALNAME=行政区划,CodeName=XingZhengQuHua,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=20,DefauleValue=,Remark=")]
            public string XingZhengQuHua
            {
                get{ return this.m_XingZhengQuHua;}
                set{
                    this.m_XingZhengQuHua = value;
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,this.m_DataServerType,"行政区划", value);  
                }
            }
            private string m_ZhuGuanRen;
            [TblFieldStru("REALNAME=主管人,CodeName=ZhuGuanRen,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
            public string ZhuGuanRen
            {
                get{ return this.m_ZhuGuanRen;}
                set{
                    this.m_ZhuGuanRen = value;
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,this.m_DataServerType,"主管人", value);  
                }
            }
            private string m_MiaoShu;
            [TblFieldStru("REALNAME=描述,CodeName=MiaoShu,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=")]
            public string MiaoShu
            {
                get{ return this.m_MiaoShu;}
                set{
                    this.m_MiaoShu = value;
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,this.m_DataServerType,"描述", value);  
                }
            }
            public TblStru(){}

            public TblStru(DataServerType dbType):base(dbType){}
        }

        /// <summary>
        /// Sql数据库和Oracle数据库的全部数据库查询字符列表字符串
        /// </summary>
        public const string AllFieldNamesOfSql = "[机构ID],[名称],[类型],[编码],[级别],[备注],[PASSWORD],[INDEXORDER],[行政区划],[主管人],[描述]";
        /// <summary>
        /// Short aliases for column names, for use in conditions; F_BIAN_MA and FLD_BIAN_MA hold
        /// the same name, so either one can be used.
        /// </summary>
        public const string F_JIGOU_ID = "机构ID";
        public const string F_MING_CHENG = "名称";
        public const string F_LEI_XING = "类型";
        public const string F_BIAN_MA = "编码";
        public const string F_JI_BIE = "级别";
        public const string FLD_BIAN_MA = "编码";
        public const string FLD_INDEXORDER = "INDEXORDER";
        /// <summary>
        /// Oracle counterpart of AllFieldNamesOfSql, using double quotes so that Oracle matches the
        /// names exactly; both lists keep the column order of m_AllDBField.
        /// </summary>
        public const string AllFieldNamesOfOra = "\"机构ID\",\"名称\",\"类型\",\"编码\",\"级别\",\"备注\",\"PASSWORD\",\"INDEXORDER\",\"行政区划\",\"主管人\",\"描述\"";
        
        #region 字段变量

        /// <summary>
        /// Row values, all kept as strings whatever the column type. Null means "not set" and is
        /// skipped by insert and update, while an empty string is written as a database NULL.
        /// </summary>
        private string m_JiGouID;
        private string m_MingCheng;
        private string m_LeiXing;
        private string m_BianMa;
        private string m_JiBie;
        private string m_BeiZhu;
        private string m_PASSWORD;
        private string m_INDEXORDER;
        private string m_XingZhengQuHua;
        private string m_ZhuGuanRen;
        private string m_MiaoShu;
      
		#endregion

        /// <summary>
        /// Dirty flags, one per column in m_AllDBField order (0 is 机构ID, 10 is 描述). Setters raise a
        /// flag when the value changes. The insert builders clear the flag of each non-null field
        /// they write. The update builders write only flagged non-null fields and clear those
        /// flags. The array length must stay equal to DbFieldCount.
        /// </summary>
        bool[] m_FieldFlag = new bool[11];
        
        /// <summary>
        /// Used by FillArrayList to create row objects with no connection arguments; like the
        /// public constructors, it builds m_AllDBField, which the AllDBField property returns.
        /// </summary>
        protected FLOW_GROUPS()
        {
            iniAllDBField();
        }
        
		/// <summary>
		/// 指定Web.Config中数据库连接字符串KEY的类初始化
		/// </summary>
		/// <param name="ConnectionString"></param>
		public FLOW_GROUPS (string ConnectionString):base(true,ConnectionString)
		{
            // Passes true and the connection string to WebBaseTable, then builds the column-name
            // array; m_FieldFlag is already sized by its field initializer.
            iniAllDBField();
		}
		/// <summary>
        /// 指定连接字符串和数据库类型的类初始化
   		/// </summary>
   		/// <param name="connectionString"></param>
   		public FLOW_GROUPS (string connectionString, DataServerType DbType):base(true,connectionString,DbType)
        {
            iniAllDBField();
        }
        
        #region 对象属性

		/// <summary>
		/// 主表表名常量
		/// </summary>
		public static string TableName
		{
			get
			{
				// Returns the name resolved by TblStruHelper from TblName; the SQL text built in
				// this class uses the raw TblName instead.
				return TblStruHelper.GetTableName(TblName);
			}
		}

        /// <summary>
        /// 获取数据表中列的数量
        /// </summary>
        public int DbFieldCount
        {
            get
            {
                // Fixed at 11. It must match the size of m_FieldFlag, the names set in
                // iniAllDBField and the highest position the integer indexer handles, which is 10.
                return 11;
            }
        }

        /// <summary>
        /// 全部列名称数组
        /// </summary>
        public string [] AllDBField
        {
            // Filled by iniAllDBField in every constructor, with names in column order.
            get { return m_AllDBField; }
        }

        /// <summary>
        /// 按列名称字符串取得/设置列的值 
        /// </summary>
        public object this[string index]
		{
            // Lookup is an exact string.Compare against the real column names, such as "名称", not
            // against the property names; an unknown name falls through and returns null rather
            // than throwing.
            get
            {
                if (index==null||index=="")
                    throw new ArgumentNullException ("index");

                if(string.Compare(index,"机构ID")==0)
				    return this.m_JiGouID;
                if(string.Compare(index,"名称")==0)
				    return this.m_MingCheng;
                if(string.Compare(index,"类型")==0)
				    return this.m_LeiXing;
                if(string.Compare(index,"编码")==0)
				    return this.m_BianMa;
                if(string.Compare(index,"级别")==0)
				    return this.m_JiBie;
                if(string.Compare(index,"备注")==0)
				    return this.m_BeiZhu;
                if(string.Compare(index,"PASSWORD")==0)
				    return this.m_PASSWORD;
                if(string.Compare(index,"INDEXORDER")==0)
				    return this.m_INDEXORDER;
                if(string.Compare(index,"行政区划")==0)
				    return this.m_XingZhengQuHua;
                if(string.Compare(index,"主管人")==0)
				    return this.m_ZhuGuanRen;
                if(string.Compare(index,"描述")==0)
				    return this.m_MiaoShu;
            
                return null;
            }
		    set
		    {
                if (index==null||index=="")
                    throw new ArgumentNullException ("index");

                // Null is stored as null and any other value through ToString, so an int 5 becomes
                // "5". Every column except 机构ID goes through its property setter, so validation
                // runs and the dirty flag rises. 机构ID is written straight to m_JiGouID without a
                // flag. Setting INDEXORDER to null throws from its setter, and an unknown name is
                // ignored silently.
                if(string.Compare(index,"机构ID")==0)
                     m_JiGouID=value==null?null:value.ToString();
                else if(string.Compare(index,"名称")==0)
                     MingCheng=value==null?null:value.ToString();
                else if(string.Compare(index,"类型")==0)
                     LeiXing=value==null?null:value.ToString();
                else if(string.Compare(index,"编码")==0)
                     BianMa=value==null?null:value.ToString();
                else if(string.Compare(index,"级别")==0)
                     JiBie=value==null?null:value.ToString();
                else if(string.Compare(index,"备注")==0)
                     BeiZhu=value==null?null:value.ToString();
                else if(string.Compare(index,"PASSWORD")==0)
                     PASSWORD=value==null?null:value.ToString();
                else if(string.Compare(index,"INDEXORDER")==0)
                     INDEXORDER=value==null?null:value.ToString();
                else if(string.Compare(index,"行政区划")==0)
                     XingZhengQuHua=value==null?null:value.ToString();
                else if(string.Compare(index,"主管人")==0)
                     ZhuGuanRen=value==null?null:value.ToString();
                else if(string.Compare(index,"描述")==0)
                     MiaoShu=value==null?null:value.ToString();
            
		    }
		}
        
        /// <summary>
        /// 按列顺序按整数取得列的值 
        /// </summary>
        public object this[int index]
        {
            get
            {
                // The valid range is 0 to DbFieldCount-1; anything outside it throws an
                // ArgumentNullException that names index. Positions follow m_AllDBField, so
                // this[1] returns the same value as this["名称"].
                if (index < 0 || index >= DbFieldCount)
                    throw new ArgumentNullException("index");

                if(index==0)
                    return m_JiGouID;
                if(index==1)
                    return m_MingCheng;
                if(index==2)
                    return m_LeiXing;
                if(index==3)
                    return m_BianMa;
                if(index==4)
                    return m_JiBie;
                if(index==5)
                    return m_BeiZhu;
                if(index==6)
                    return m_PASSWORD;
                if(index==7)
                    return m_INDEXORDER;
                if(index==8)
                    return m_XingZhengQuHua;
                if(index==9)
                    return m_ZhuGuanRen;
                if(index==10)
                    return m_MiaoShu;
            
                return null;
            }
            set
            {
                if (index < 0 || index >= DbFieldCount)
                    throw new ArgumentNullException("index");
                // Routes the same way as the string indexer: position 0 writes the key field
                // directly, and the other positions use the property setters. Setting position 7
                // to null or "" therefore throws from the INDEXORDER setter.
                if(index==0)
                    m_JiGouID=value==null?null:value.ToString();
                else if(index==1)
                    MingCheng=value==null?null:value.ToString();
                else if(index==2)
                    LeiXing=value==null?null:value.ToString();
                else if(index==3)
                    BianMa=value==null?null:value.ToString();
                else if(index==4)
                    JiBie=value==null?null:value.ToString();
                else if(index==5)
                    BeiZhu=value==null?null:value.ToString();
                else if(index==6)
                    PASSWORD=value==null?null:value.ToString();
                else if(index==7)
                    INDEXORDER=value==null?null:value.ToString();
                else if(index==8)
                    XingZhengQuHua=value==null?null:value.ToString();
                else if(index==9)
                    ZhuGuanRen=value==null?null:value.ToString();
                else if(index==10)
                    MiaoShu=value==null?null:value.ToString();
            }
        }

		#endregion

		#region 获取或设置 column value
        
        /// <summary>
        /// 指定或设置 机构ID 的值
        /// </summary>
        [TblFieldStru("REALNAME=机构ID,CodeName=JiGouID,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
        public string JiGouID
        {
            // The key has only a getter. It is set by Save from a key generator, by InsertSql from
            // a generated value, by FillArrayList, or through either indexer, and none of these
            // raises m_FieldFlag[0].
            get{ return this.m_JiGouID;}
	    }
        
        /// <summary>
        /// 指定或设置 名称 的值
        /// </summary>
        [TblFieldStru("REALNAME=名称,CodeName=MingCheng,AdoCode=129,CodeType=STRING,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=64,DefauleValue=,Remark=")]
        public string MingCheng
        {
            get{ return this.m_MingCheng;}
            set
            {
                // 名称 is required: null or empty throws before the comparison, so this setter can
                // never clear the field.
                if (value==null||value=="")
                    throw new ArgumentNullException("MingCheng");

                // The change test compares the raw value, before GetAbsSubstring is applied with
                // the column length 64; the flag rises only when the raw value differs from what
                // is stored.
                if(this.m_MingCheng!=value)
                {
                    this.m_MingCheng=StringAnalyse.GetAbsSubstring(value,64);
                    this.m_FieldFlag[1]=true;
                } 
            }
        }
        
        /// <summary>
        /// 指定或设置 类型 的值
        /// </summary>
        [TblFieldStru("REALNAME=类型,CodeName=LeiXing,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
        public string LeiXing
        {
            get{ return this.m_LeiXing;}
            set
            {
                // Null and empty pass through untouched, and empty later becomes a database NULL.
                // Any other text must parse as Int32 under the current culture. For example, "12"
                // is kept as given, while "abc" (FormatException) or "3000000000"
                // (OverflowException) is replaced by "0" before the change test.
                if(value!=null && value.Length>0)
                {
                    try{ 
                        // The parsed number is discarded, because the call only validates; the
                        // stored string is the caller's text, not a normalized number.
                        Convert.ToInt32(value, NumberFormatInfo.CurrentInfo); 
                    }
                    catch(FormatException)
                    { 
                        value="0" ; 
                    }
                    catch (OverflowException)
                    { 
                        value="0" ; 
                    }
                }
                
                // The flag rises only on a real change, so assigning the stored value again leaves
                // the column out of the next update.
                if(this.m_LeiXing!=value)
                {
                    this.m_LeiXing=value;
                    this.m_FieldFlag[2]=true;
                }
            }
        }
        
        /// <summary>
        /// 指定或设置 编码 的值
        /// </summary>
        [TblFieldStru("REALNAME=编码,CodeName=BianMa,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=40,DefauleValue=,Remark=")]
        public string BianMa
        {
            get{ return this.m_BianMa;}
            set
            {
                // This nullable text column has no validation. The raw value is compared first and
                // then limited through GetAbsSubstring to the column length of 40. Setting null
                // still raises flag 3, but the update builders skip null fields.
                if(this.m_BianMa!=value)
                {
                    this.m_BianMa=StringAnalyse.GetAbsSubstring(value,40);
                    this.m_FieldFlag[3]=true;
                } 
            }
        }
        
        /// <summary>
        /// 指定或设置 级别 的值
        /// </summary>
        [TblFieldStru("REALNAME=级别,CodeName=JiBie,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
        public string JiBie
        {
            get{ return this.m_JiBie;}
            set
            {
                // Uses the same Int32 check as LeiXing: non-numeric or out-of-range text is stored
                // as "0", and null or empty is kept.
                if(value!=null && value.Length>0)
                {
                    try{ 
                        Convert.ToInt32(value, NumberFormatInfo.CurrentInfo); 
                    }
                    catch(FormatException)
                    { 
                        value="0" ; 
                    }
                    catch (OverflowException)
                    { 
                        value="0" ; 
                    }
                }
                
                if(this.m_JiBie!=value)
                {
                    this.m_JiBie=value;
                    this.m_FieldFlag[4]=true;
                }
            }
        }
        
        /// <summary>
        /// 指定或设置 备注 的值
        /// </summary>
        [TblFieldStru("REALNAME=备注,CodeName=BeiZhu,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=128,DefauleValue=,Remark=")]
        public string BeiZhu
        {
            get{ return this.m_BeiZhu;}
            set
            {
                // Uses the same compare-then-limit pattern with length 128, matching the 备注 column
                // metadata.
                if(this.m_BeiZhu!=value)
                {
                    this.m_BeiZhu=StringAnalyse.GetAbsSubstring(value,128);
                    this.m_FieldFlag[5]=true;
                } 
            }
        }
        
        /// <summary>
        /// 指定或设置 PASSWORD 的值
        /// </summary>
        [TblFieldStru("REALNAME=PASSWORD,CodeName=PASSWORD,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=128,DefauleValue=,Remark=")]
        public string PASSWORD
        {
            get{ return this.m_PASSWORD;}
            set
            {
                // Handled exactly like 备注, with the same limit of 128 taken from the column
                // metadata.
                if(this.m_PASSWORD!=value)
                {
                    this.m_PASSWORD=StringAnalyse.GetAbsSubstring(value,128);
                    this.m_FieldFlag[6]=true;
                } 
            }
        }
        
        /// <summary>
        /// 指定或设置 INDEXORDER 的值
        /// </summary>
        [TblFieldStru("REALNAME=INDEXORDER,CodeName=INDEXORDER,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=(0),Remark=")]
        public string INDEXORDER
        {
            get{ return this.m_INDEXORDER;}
            set
            {
               // Unlike the other numeric columns, null or empty throws ArgumentNullException, in
               // line with the column's not-null metadata. Non-numeric text still becomes "0", so
               // "x" is stored as "0" and "7" as "7".
               if(value!=null && value.Length>0)
                {
                    try{ 
                        Convert.ToInt32(value, NumberFormatInfo.CurrentInfo); 
                    }
                    catch(FormatException)
                    { 
                        value="0" ; 
                    }
                    catch (OverflowException)
                    { 
                        value="0" ; 
                    }
                }
                else
                {
                    throw new ArgumentNullException("value");
                }
                
                if(this.m_INDEXORDER!=value)
                {
                    this.m_INDEXORDER=value;
                    this.m_FieldFlag[7]=true;
                }
            }
        }
        
        /// <summary>
        /// 指定或设置 行政区划 的值
        /// </summary>
        [TblFieldStru("REALNAME=行政区划,CodeName=XingZhengQuHua,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=20,DefauleValue=,Remark=")]
        public string XingZhengQuHua
        {
            get{ return this.m_XingZhengQuHua;}
            set
            {
                // Same compare-then-limit pattern with the 行政区划 column length of 20.
                if(this.m_XingZhengQuHua!=value)
                {
                    this.m_XingZhengQuHua=StringAnalyse.GetAbsSubstring(value,20);
                    this.m_FieldFlag[8]=true;
                } 
            }
        }
        
        /// <summary>
        /// 指定或设置 主管人 的值
        /// </summary>
        [TblFieldStru("REALNAME=主管人,CodeName=ZhuGuanRen,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
        public string ZhuGuanRen
        {
            get{ return this.m_ZhuGuanRen;}
            set
            {
                // Same Int32 check as LeiXing and JiBie, with the flag at index 9.
                if(value!=null && value.Length>0)
                {
                    try{ 
                        Convert.ToInt32(value, NumberFormatInfo.CurrentInfo); 
                    }
                    catch(FormatException)
                    { 
                        value="0" ; 
                    }
                    catch (OverflowException)
                    { 
                        value="0" ; 
                    }
                }
                
                if(this.m_ZhuGuanRen!=value)
                {
                    this.m_ZhuGuanRen=value;
                    this.m_FieldFlag[9]=true;
                }
            }
        }
        
        /// <summary>
        /// 指定或设置 描述 的值
        /// </summary>
        [TblFieldStru("REALNAME=描述,CodeName=MiaoShu,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=")]
        public string MiaoShu
        {
            get{ return this.m_MiaoShu;}
            set
            {
                // Limited to 50 for 描述; as in the other text setters, flag 10 rises even when the
                // new value is null.
                if(this.m_MiaoShu!=value)
                {
                    this.m_MiaoShu=StringAnalyse.GetAbsSubstring(value,50);
                    this.m_FieldFlag[10]=true;
                } 
            }
        }
        #endregion

        private void iniAllDBField()
        {
            // This order defines the column positions shared with m_FieldFlag and the integer
            // indexer. Adding a column means changing all three, along with DbFieldCount and the
            // SQL column lists.
            m_AllDBField = new string[this.DbFieldCount];
            m_AllDBField[0]="机构ID";
            m_AllDBField[1]="名称";
            m_AllDBField[2]="类型";
            m_AllDBField[3]="编码";
            m_AllDBField[4]="级别";
            m_AllDBField[5]="备注";
            m_AllDBField[6]="PASSWORD";
            m_AllDBField[7]="INDEXORDER";
            m_AllDBField[8]="行政区划";
            m_AllDBField[9]="主管人";
            m_AllDBField[10]="描述";
        }       

        #region 根据条件查询列表

        /// <summary>
        /// 根据Web.Config配置文件中数据库类型配置查询
        /// </summary>
        public static ArrayList GetArrayListBy(TblStru Stru,string ConnectionString)
        {
            // The dialect comes from the global configuration, not from the TblStru or any
            // instance. A server type other than SqlServer or Oracle returns null instead of
            // throwing.
            if(ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
                return GetArrayListSql(Stru,ConnectionString);
            if(ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
                return GetArrayListOra(Stru,ConnectionString);

            return null; 
        }

        /// <summary>
        /// 根据Web.Config配置文件中数据库类型配置查询
        /// </summary>
        public static DataSet GetDataSetBy(TblStru Stru,string ConnectionString)
        {
            // Uses the same dispatch as GetArrayListBy but returns a DataSet; any other server
            // type gives null.
            if(ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
                return GetDataSetSql(Stru,ConnectionString);
            if(ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
                return GetDataSetOra(Stru,ConnectionString);

            return null; 
        }

        /// <summary>
        /// 根据事务查询
        /// </summary>
        public static ArrayList GetArrayListBy(TblStru Stru,BaseTransaction Tra)
        {       
            // A null transaction returns null. Tra.Tra is cast to the provider type that matches
            // the configuration, so a transaction from the other provider fails with
            // InvalidCastException.
            if(Tra==null) return null;

            if(ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
                return GetArrayListSql(Stru,(SqlTransaction)Tra.Tra);
            if(ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
                return GetArrayListOra(Stru,(OracleTransaction)Tra.Tra);

            return null; 

        } 

        /// <summary>
        /// 根据事务和列名查询
        /// </summary>
        public static object GetOneFieldBy(string ReturnField,TblStru Stru,BaseTransaction Tra)
        {       
            if(Tra==null) return null;

            // Passes a null connection string, so the query runs on the transaction's own
            // connection.
            if(ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
                return GetOneFieldSql(ReturnField,Stru,null,(SqlTransaction)Tra.Tra);
            if(ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
                return GetOneFieldOra(ReturnField,Stru,null,(OracleTransaction)Tra.Tra);

            return null; 

        } 

        /// <summary>
        /// 根据Web.Config配置文件中数据库类型配置和连接字符串查询
        /// </summary>
        public static object GetOneFieldBy(string ReturnField,TblStru Stru,string ConnectionString)
        {
            // Uses the three-argument overloads, which run without a transaction and open the
            // connection from the string.
            if(ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
                return GetOneFieldSql(ReturnField,Stru,ConnectionString);
            if(ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
                return GetOneFieldOra(ReturnField,Stru,ConnectionString);

            return null; 
        }

        /// <summary>
        /// 根据事务查询，返回DataSet类型
        /// </summary>
        public static DataSet GetDataSetBy(TblStru Stru,BaseTransaction Tra)
        {       
            if(Tra==null) return null;

            if(ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
                return GetDataSetSql(Stru,(SqlTransaction)Tra.Tra);
            if(ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
                return GetDataSetOra(Stru,(OracleTransaction)Tra.Tra);

            return null; 

        }

        #region SQL数据库语句
        /// <summary>
        /// 根据可选条件及其它附属参数条件查询，参数为数据库连接字符串
        /// </summary>
        public static ArrayList GetArrayListSql(TblStru Stru,string ConnectionString)
        {
            // Without a condition the query returns every row. With one, ParameterSQL is appended
            // after "where" and its placeholders are bound from Stru.Parameters. A null Stru means
            // no condition and no parameters.
            string sqlExec = "select  [机构ID],[名称],[类型],[编码],[级别],[备注],[PASSWORD],[INDEXORDER],[行政区划],[主管人],[描述] from FLOW_GROUPS ";
            
            if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
            {
                 sqlExec+=" where " + Stru.ParameterSQL;
            }

            IDataParameter[] parameters=null;
            // Parameters are taken whenever Stru exists, even if ParameterSQL is empty, and are
            // then passed along with an unconditional select.
            if(Stru!=null)
            {
                parameters = Stru.Parameters;
            }
            
            // Rows are tagged as SqlServer; FillArrayList also closes the reader.
            return FillArrayList(BaseDataHelper.ExecuteReaderOfSql(CommandType.Text,sqlExec,ConnectionString,null,parameters),DataServerType.SqlServer);
        }

        /// <summary>
        /// 根据可选条件及其它附属参数查询,一个具体返回列
        /// </summary>
        /// <param name="ReturnField">返回列 格式:Username,UserID</param>
        /// <param name="ConnectionString">数据库连接字符串</param>
        public static object GetOneFieldSql(string ReturnField, TblStru Stru, string ConnectionString)
        {
            // ReturnField is placed into the select list exactly as given, so it may be one column
            // or a comma-separated list as the parameter note shows; the helper's scalar result is
            // returned unchanged.
            string sqlExec = "select " + ReturnField + " from FLOW_GROUPS ";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
            {
                sqlExec += " where " + Stru.ParameterSQL;
            }

            IDataParameter[] parameters = null;
            if (Stru != null)
            {
                parameters = Stru.Parameters;
            }

            // A null transaction is passed, so the connection string alone determines where the
            // query runs.
            return BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text, sqlExec, ConnectionString,null, parameters);
        }

        /// <summary>
        /// 根据可选条件及其它附属参数条件查询，参数为数据库连接字符串,返回DataSet类型
        /// </summary>
        public static DataSet GetDataSetSql(TblStru Stru,string ConnectionString)
        {
            // Same statement and condition handling as GetArrayListSql, but the result is a
            // DataSet and no FLOW_GROUPS objects are built.
            string sqlExec = @"select [机构ID],[名称],[类型],[编码],[级别],[备注],[PASSWORD],[INDEXORDER],[行政区划],[主管人],[描述] from FLOW_GROUPS ";
            
            if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
            {
                 sqlExec+=" where " + Stru.ParameterSQL;
            }

            IDataParameter[] parameters=null;
            if(Stru!=null)
            {
                parameters = Stru.Parameters;
            }

            DataSet dsReturn;            
            // The DataSet's table is named with TblName; the transactional variant passes null
            // instead.
            BaseDataHelper.ExecuteQueryOfSql(out dsReturn,CommandType.Text,sqlExec,ConnectionString,null,TblName,parameters);
            
            return dsReturn;
        }

       
        /// <summary>
        /// 根据可选条件及其它附属参数条件查询，参数为数据库连接事务
        /// </summary>
        public static ArrayList GetArrayListSql(TblStru Stru,SqlTransaction Tra)
        {
            // The with (updlock) hint makes SQL Server take update locks on the rows read and hold
            // them for the rest of the transaction, so other transactions cannot take update locks
            // on those rows first. Only this transactional list query uses the hint.
            string sqlExec = "select [机构ID],[名称],[类型],[编码],[级别],[备注],[PASSWORD],[INDEXORDER],[行政区划],[主管人],[描述] from FLOW_GROUPS with (updlock) ";
            
            if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
            {
                 sqlExec+=" where " + Stru.ParameterSQL;
            }

            IDataParameter[] parameters=null;
            if(Stru!=null)
            {
                parameters = Stru.Parameters;
            }
            
            // A null connection string is passed because the command runs on the transaction's
            // connection.
            ArrayList al = FillArrayList(BaseDataHelper.ExecuteReaderOfSql(CommandType.Text,sqlExec,null,Tra,parameters),DataServerType.SqlServer);
            
            return al;
        }
        
		/// <summary>
		/// 根据可选条件及其它附属参数查询,一个具体返回列
		/// </summary>
		/// <param name="ReturnField">返回列 格式:Username,UserID</param>
		/// <param name="ConnectionString">数据库连接字符串</param>
		public static object GetOneFieldSql(string ReturnField, TblStru Stru, string ConnectionString, SqlTransaction SqlTra)
		{
			// Both the connection string and the transaction are forwarded. GetOneFieldBy calls
			// this with a null string, and no lock hint is added here.
			string sqlExec = "select " + ReturnField + " from FLOW_GROUPS ";
			if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
			{
				sqlExec += " where " + Stru.ParameterSQL;
			}

			IDataParameter[] parameters = null;
			if (Stru != null)
			{
				parameters = Stru.Parameters;
			}

			return BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text, sqlExec, ConnectionString,SqlTra, parameters);
		}

		/// <summary>
		/// 根据可选条件及其它附属参数条件查询，参数为数据库连接字符串,返回DataSet类型
		/// </summary>
		public static DataSet GetDataSetSql(TblStru Stru,SqlTransaction SqlTra)
		{
			// Runs in the given transaction without the updlock hint used by GetArrayListSql.
			string sqlExec = @"select [机构ID],[名称],[类型],[编码],[级别],[备注],[PASSWORD],[INDEXORDER],[行政区划],[主管人],[描述] from FLOW_GROUPS ";
			
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
			{
				 sqlExec+=" where " + Stru.ParameterSQL;
			}

			IDataParameter[] parameters=null;
			if(Stru!=null)
			{
				parameters = Stru.Parameters;
			}

			DataSet dsReturn;            
			// No table name is given for the DataSet here, unlike the connection-string variant.
			BaseDataHelper.ExecuteQueryOfSql(out dsReturn,CommandType.Text,sqlExec,null,SqlTra,null,parameters);
			
			return dsReturn;
		}
        #endregion

        #region  Oracle数据库语句
        /// <summary>
        /// 根据可选条件及其它附属参数条件查询，参数为数据库连接字符串
        /// </summary>
        public static ArrayList GetArrayListOra(TblStru Stru,string ConnectionString)
        {
            // The owner schema from ConfigInfo.ORACLE_DBOWNER and the table name are both quoted,
            // so they must match the stored names exactly, including case.
            string sqlExec = "select  \"机构ID\",\"名称\",\"类型\",\"编码\",\"级别\",\"备注\",\"PASSWORD\",\"INDEXORDER\",\"行政区划\",\"主管人\",\"描述\" from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"FLOW_GROUPS\"";
            
            if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
            {
                 sqlExec+=" where " + Stru.ParameterSQL;
            }

            IDataParameter[] parameters=null;
            if(Stru!=null)
            {
                parameters = Stru.Parameters;
            }

            // Rows are tagged as Oracle, and the instance Delete overloads pass that tag on.
            return FillArrayList(BaseDataHelper.ExecuteReaderOfOra(CommandType.Text,sqlExec,ConnectionString,null,parameters),DataServerType.Oracle);
        }

        /// <summary>
        /// 根据可选条件及其它附属参数查询,一个具体返回列
        /// </summary>
        /// <param name="ReturnField">返回列 格式:Username,UserID</param>
        /// <param name="ConnectionString">数据库连接字符串</param>
        public static object GetOneFieldOra(string ReturnField, TblStru Stru, string ConnectionString)
        {
            // Names in ReturnField are inserted without quoting, while the owner and table are
            // quoted.
            string sqlExec = "select " + ReturnField + " from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"FLOW_GROUPS\"";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
            {
                sqlExec += " where " + Stru.ParameterSQL;
            }

            IDataParameter[] parameters = null;
            if (Stru != null)
            {
                parameters = Stru.Parameters;
            }

            return BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text, sqlExec, ConnectionString, null,parameters);
        }

        /// <summary>
        /// 根据可选条件及其它附属参数条件查询，参数为数据库连接字符串,返回DataSet类型
        /// </summary>
        public static DataSet GetDataSetOra(TblStru Stru,string ConnectionString)
        {
            string sqlExec = "select  \"机构ID\",\"名称\",\"类型\",\"编码\",\"级别\",\"备注\",\"PASSWORD\",\"INDEXORDER\",\"行政区划\",\"主管人\",\"描述\" from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"FLOW_GROUPS\"";
            
            if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
            {
                 sqlExec+=" where " + Stru.ParameterSQL;
            }

            IDataParameter[] parameters=null;
            if(Stru!=null)
            {
                parameters = Stru.Parameters;
            }

            DataSet dsReturn;
            
            // TblName names the DataSet table, as in the SQL Server connection-string variant.
            BaseDataHelper.ExecuteQueryOfOra(out dsReturn,CommandType.Text,sqlExec,ConnectionString,null,TblName,parameters);
            
            return dsReturn;
        }

       
        /// <summary>
        /// 根据可选条件及其它附属参数条件查询，参数为数据库连接事务
        /// </summary>
        public static ArrayList GetArrayListOra(TblStru Stru, OracleTransaction Tra)
        {
            string sqlExec = "select \"机构ID\",\"名称\",\"类型\",\"编码\",\"级别\",\"备注\",\"PASSWORD\",\"INDEXORDER\",\"行政区划\",\"主管人\",\"描述\" from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"FLOW_GROUPS\"";
            
            if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
            {
                 // FOR UPDATE is appended together with the condition. Rows are locked in the
                 // transaction only when ParameterSQL is non-empty; an unconditional read takes no
                 // row locks.
                 sqlExec+=" where " + Stru.ParameterSQL + "  FOR  UPDATE";
            }

            IDataParameter[] parameters=null;
            if(Stru!=null)
            {
                parameters = Stru.Parameters;
            }
            
            ArrayList al =FillArrayList(BaseDataHelper.ExecuteReaderOfOra(CommandType.Text,sqlExec,null,Tra,parameters),DataServerType.Oracle);

            return al;
        }

		/// <summary>
		/// 根据可选条件及其它附属参数查询,一个具体返回列
		/// </summary>
		/// <param name="ReturnField">返回列 格式:Username,UserID</param>
		/// <param name="ConnectionString">数据库连接字符串</param>
		public static object GetOneFieldOra(string ReturnField, TblStru Stru, string ConnectionString, OracleTransaction OraTra)
		{
			string sqlExec = "select " + ReturnField + " from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"FLOW_GROUPS\"";
			if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
			{
				sqlExec += " where " + Stru.ParameterSQL;
			}

			IDataParameter[] parameters = null;
			if (Stru != null)
			{
				parameters = Stru.Parameters;
			}

			// Both the transaction and the connection string are forwarded to the Oracle scalar
			// helper.
			return BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text, sqlExec, ConnectionString, OraTra,parameters);
		}

		/// <summary>
		/// 根据可选条件及其它附属参数条件查询，参数为数据库连接字符串,返回DataSet类型
		/// </summary>
		public static DataSet GetDataSetOra(TblStru Stru,OracleTransaction OraTra)
		{
			string sqlExec = "select  \"机构ID\",\"名称\",\"类型\",\"编码\",\"级别\",\"备注\",\"PASSWORD\",\"INDEXORDER\",\"行政区划\",\"主管人\",\"描述\" from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"FLOW_GROUPS\"";
			
			if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
			{
				 sqlExec+=" where " + Stru.ParameterSQL;
			}

			IDataParameter[] parameters=null;
			if(Stru!=null)
			{
				parameters = Stru.Parameters;
			}

			DataSet dsReturn;            
			// No DataSet table name is given, matching the SQL Server transactional variant.
			BaseDataHelper.ExecuteQueryOfOra(out dsReturn,CommandType.Text,sqlExec,null,OraTra,null,parameters);
			
			return dsReturn;
		}

        #endregion

        #endregion
        
        #region 查询的辅助方法

        /// <summary>
        /// Turns each reader row into a FLOW_GROUPS object tagged with dbType. Backing fields are
        /// written directly, so no setter runs, no validation or truncation happens and no dirty
        /// flag rises.
        /// </summary>
        private static ArrayList FillArrayList(IDataReader Reader, DataServerType dbType)
        {
            ArrayList al = new ArrayList();
            try
            {
                while (Reader.Read())
                {
                    // Built with the protected constructor, so m_AllDBField is ready on each row
                    // object.
                    FLOW_GROUPS tmpObj = new TelraTix.WorkFlowDotNet.DataTblCtrlLayer.FLOW_GROUPS();
                    tmpObj.m_DataServerType=dbType;
                    // Every column goes through ToString, so a database NULL (DBNull) loads as an
                    // empty string and a number loads as text such as "3". Such a value, if saved
                    // unchanged, is not rewritten, because no flag is raised.
                    tmpObj.m_JiGouID=Reader["机构ID"].ToString();
                    tmpObj.m_MingCheng=Reader["名称"].ToString();
                    tmpObj.m_LeiXing=Reader["类型"].ToString();
                    tmpObj.m_BianMa=Reader["编码"].ToString();
                    tmpObj.m_JiBie=Reader["级别"].ToString();
                    tmpObj.m_BeiZhu=Reader["备注"].ToString();
                    tmpObj.m_PASSWORD=Reader["PASSWORD"].ToString();
                    tmpObj.m_INDEXORDER=Reader["INDEXORDER"].ToString();
                    tmpObj.m_XingZhengQuHua=Reader["行政区划"].ToString();
                    tmpObj.m_ZhuGuanRen=Reader["主管人"].ToString();
                    tmpObj.m_MiaoShu=Reader["描述"].ToString();
                    al.Add(tmpObj);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // Closed in finally, so the reader is released after success and after a read
                // error alike; the catch block only rethrows.
                Reader.Close();
            }
            return al;
        }
        #endregion
        #region 更新、添加、删除对象的方法

        #region 保存数据

        /// <summary>
        /// 保存对象到数据的标记位
        /// @param ConnectionString	数据库连接字符串
        /// </summary>
        public bool Save(string ConnectionString)	
        {            
            // A save without a transaction; the null Tra selects the non-transactional insert and
            // update calls below.
            return Save(ConnectionString,null);
        }

        /// <summary>
        /// 保存对象到数据的标记位
        /// @param Tra	数据库事务对象
        /// </summary>
        public bool Save(WebTransaction Tra)	
        {            
            // A transaction-only save; ConnectionString is null, so every helper call has only Tra
            // to work with.
            return this.Save(null,Tra);
        }

        /// <summary>
        /// 保存对象到数据的标记位
        /// @param ConnectionString	数据库连接字符串
        /// </summary>
        public bool Save(string ConnectionString, WebTransaction Tra) 
        {
            // Chooses insert or update from isNewRecord and the configured server type. Returns
            // true only when exactly one row is affected, so 0 (nothing written) or any other
            // count gives false. An unsupported server type writes nothing and returns false.
            int returnValue = 0;
            if(ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
            {
                if(this.isNewRecord)
                {
                    // A key set by the caller is kept. When the key is null and 机构ID is not an
                    // identity column, the next integer key is fetched and stored as text. When it
                    // is an identity column, the key stays null and InsertSql reads the generated
                    // value back.
                    if(this.m_JiGouID==null) 
                    {
                        if(!BaseDataHelper.IsAotuAddColumSql(TblName,"机构ID",ConnectionString,Tra))
                        {
                            m_JiGouID=WebDataHelper.GetIntKeyNextValueSql(TblName,"机构ID",ConnectionString,Tra).ToString(NumberFormatInfo.CurrentInfo);
                        }
                    }

                    // Tra.Tra is cast to SqlTransaction; with no transaction, the helpers receive
                    // only the connection string.
                    if(Tra==null)
                        returnValue = InsertSql(ConnectionString,null);
                    else
                        returnValue = InsertSql(ConnectionString,(SqlTransaction)Tra.Tra);
                }
                else
                {
                    if(Tra==null)
                        returnValue = UpdateOfSql(ConnectionString,null);
                    else
                        returnValue = UpdateOfSql(ConnectionString,(SqlTransaction)Tra.Tra);
                }
            }
            else if(ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
            {
                if(this.isNewRecord)
                {
                    if(this.m_JiGouID==null) 
                    {
                        // Oracle has no identity path. A sequence for the table supplies the key
                        // if one exists; otherwise the next integer key is fetched, so InsertOfOra
                        // receives a key whenever none was set.
                        if(BaseDataHelper.IsHaveSequenceOra(TblName,ConnectionString,Tra))
                        {
                            m_JiGouID=BaseDataHelper.GetSEQColumNextValueOra(TblName,ConnectionString,Tra).ToString(NumberFormatInfo.CurrentInfo);
                        }
                        else if(this.m_JiGouID==null)
                        {
                            m_JiGouID=WebDataHelper.GetIntKeyNextValueOra(TblName,"机构ID",ConnectionString,Tra).ToString(NumberFormatInfo.CurrentInfo);
                        }
                    }

                    if(Tra==null)
                        returnValue = InsertOfOra(ConnectionString,null);
                    else
                        returnValue = InsertOfOra(ConnectionString,(OracleTransaction)Tra.Tra);
                }
                else
                {
                    if(Tra==null)
                        returnValue = UpdateOfOra(ConnectionString,null);
                    else
                        returnValue = UpdateOfOra(ConnectionString,(OracleTransaction)Tra.Tra);
                }
            }

            // Reset after every outcome, including zero rows written or an unsupported server
            // type, so the next Save on this object issues an update.
            m_isNewRecord = false;
            return returnValue==1;	
        }

        #endregion

        #region 删除对象的方法

        /// <summary>
        /// 根据提交的关键字删除该主表的记录，需在数据表中设置触发器删除子表记录
        /// @param ConnectionString	数据库连接字符串
        /// </summary>
        public bool Delete(string ConnectionString)
        {
            // A null or empty connection string throws. m_JiGouID must be set because ToString is
            // called on it. The row is deleted by 机构ID through WebDataHelper.DeleteBase, using
            // this object's m_DataServerType.
            if(ConnectionString!=null && ConnectionString.Length > 0)
                return WebDataHelper.DeleteBase(this.m_DataServerType,ConnectionString,TblName,"机构ID",this.m_JiGouID.ToString(),null);
            else
                throw new ArgumentNullException("ConnectionString");
        }

        /// <summary>
        /// 根据提交的关键字删除该主表的记录，需在数据表中设置触发器删除子表记录
        /// @param Tra	数据库事务对象
        /// </summary>
        public bool Delete(BaseTransaction Tra)
        {
            if(Tra==null)
                throw new ArgumentNullException("Tra");
            // Has the same key requirement as above; the row is removed inside the given
            // transaction, and no connection string is passed.
            return WebDataHelper.DeleteBase(this.m_DataServerType,null,TblName,"机构ID",this.m_JiGouID.ToString(),Tra);
        }


        /// <summary>
        /// 根据提交的关键字删除该主表的记录，需在数据表中设置触发器删除子表记录
        /// @param Tra	数据库事务对象
        /// </summary>
        public bool Delete(string ConnectionString, BaseTransaction Tra)
        {
            // Passes JiGouID as is, so a null key reaches DeleteBase instead of failing here;
            // either the connection string or the transaction may be null.
            return WebDataHelper.DeleteBase(this.m_DataServerType,ConnectionString,TblName,"机构ID",this.JiGouID,Tra);
        }


        /// <summary>
        /// 根据提交的关键字删除该主表的记录，需在数据表中设置触发器删除子表记录,静态方法
        /// @param Tra	数据库事务对象
        /// </summary>
        public static bool Delete(string JiGouIDValue, string ConnectionString,BaseTransaction Tra)
        {
            // Deletes by a key value that the caller supplies, with no instance needed; it calls
            // the DeleteBase overload that takes no server type.
            return WebDataHelper.DeleteBase(ConnectionString,TblName,"机构ID",JiGouIDValue,Tra);
        }


        /// <summary>
        /// 根据提交的关键字删除该主表的记录，需在数据表中设置触发器删除子表记录
        /// @param ConnectionString	数据库连接字符串
        /// </summary>
        public static bool Delete(string JiGouIDValue, string ConnectionString)
        {
            // Same as the static overload above but with no transaction, so the connection string
            // must identify the database.
            return WebDataHelper.DeleteBase(ConnectionString,TblName,"机构ID",JiGouIDValue,null);
        }
        #endregion
        #region 更新、添加的辅助方法
        
        /// <summary>
        /// @param SqlTra	数据库事务对象
        /// </summary>
        private int InsertSql(string ConnectionString, SqlTransaction SqlTra)
        {
            // Builds the column list and the Values list in parallel, one column at a time in
            // m_AllDBField order. A null field is left out of both lists, so the table's own
            // default applies (INDEXORDER declares (0)). An empty string is listed with a literal
            // null, and any other value gets a named parameter. Each listed column's dirty flag is
            // cleared as it is added.
            string sqlExec = string.Empty;  
            sqlExec = "insert into FLOW_GROUPS (";
            string strValue = "Values(";
            
            SqlCommand SqlCmd = new SqlCommand(); 
            
            try
            {
                int nReturnValue=0;

                if(this.m_JiGouID!=null)
                {
                    if(m_JiGouID.Length > 0)
                    {
                         sqlExec+=" [机构ID],";
                        strValue+="@JiGouID ,";
                        // The key string goes into an Int-typed parameter; conversion to an
                        // integer happens when the command runs, so non-numeric text fails only at
                        // execution.
                        SqlCmd.Parameters.Add("@JiGouID",SqlDbType.Int).Value=this.m_JiGouID;
                    }
                    else
                    {
                        sqlExec += "[机构ID] ,";
                        strValue += "null ,";
                    }
                    this.m_FieldFlag[0] = false;
                }

                if(this.m_MingCheng!=null)
                {
                    if(m_MingCheng.Length > 0)
                    {
                         sqlExec+=" [名称],";
                        strValue+="@MingCheng ,";
                        SqlCmd.Parameters.Add("@MingCheng",SqlDbType.VarChar,64).Value=this.m_MingCheng;
                    }
                    else
                    {
                        sqlExec += "[名称] ,";
                        strValue += "null ,";
                    }
                    this.m_FieldFlag[1] = false;
                }

                if(this.m_LeiXing!=null)
                {
                    if(m_LeiXing.Length > 0)
                    {
                         sqlExec+=" [类型],";
                        strValue+="@LeiXing ,";
                        SqlCmd.Parameters.Add("@LeiXing",SqlDbType.Int).Value=this.m_LeiXing;
                    }
                    else
                    {
                        sqlExec += "[类型] ,";
                        strValue += "null ,";
                    }
                    this.m_FieldFlag[2] = false;
                }

                if(this.m_BianMa!=null)
                {
                    if(m_BianMa.Length > 0)
                    {
                         sqlExec+=" [编码],";
                        strValue+="@BianMa ,";
                        SqlCmd.Parameters.Add("@BianMa",SqlDbType.VarChar,40).Value=this.m_BianMa;
                    }
                    else
                    {
                        sqlExec += "[编码] ,";
                        strValue += "null ,";
                    }
                    this.m_FieldFlag[3] = false;
                }

                if(this.m_JiBie!=null)
                {
                    if(m_JiBie.Length > 0)
                    {
                         sqlExec+=" [级别],";
                        strValue+="@JiBie ,";
                        SqlCmd.Parameters.Add("@JiBie",SqlDbType.Int).Value=this.m_JiBie;
                    }
                    else
                    {
                        sqlExec += "[级别] ,";
                        strValue += "null ,";
                    }
                    this.m_FieldFlag[4] = false;
                }

                if(this.m_BeiZhu!=null)
                {
                    if(m_BeiZhu.Length > 0)
                    {
                         sqlExec+=" [备注],";
                        strValue+="@BeiZhu ,";
                        SqlCmd.Parameters.Add("@BeiZhu",SqlDbType.VarChar,128).Value=this.m_BeiZhu;
                    }
                    else
                    {
                        sqlExec += "[备注] ,";
                        strValue += "null ,";
                    }
                    this.m_FieldFlag[5] = false;
                }

                if(this.m_PASSWORD!=null)
                {
                    if(m_PASSWORD.Length > 0)
                    {
                         sqlExec+=" [PASSWORD],";
                        strValue+="@PASSWORD ,";
                        SqlCmd.Parameters.Add("@PASSWORD",SqlDbType.VarChar,128).Value=this.m_PASSWORD;
                    }
                    else
                    {
                        sqlExec += "[PASSWORD] ,";
                        strValue += "null ,";
                    }
                    this.m_FieldFlag[6] = false;
                }

                if(this.m_INDEXORDER!=null)
                {
                    if(m_INDEXORDER.Length > 0)
                    {
                         sqlExec+=" [INDEXORDER],";
                        strValue+="@INDEXORDER ,";
                        SqlCmd.Parameters.Add("@INDEXORDER",SqlDbType.Int).Value=this.m_INDEXORDER;
                    }
                    else
                    {
                        sqlExec += "[INDEXORDER] ,";
                        strValue += "null ,";
                    }
                    this.m_FieldFlag[7] = false;
                }

                if(this.m_XingZhengQuHua!=null)
                {
                    if(m_XingZhengQuHua.Length > 0)
                    {
                         sqlExec+=" [行政区划],";
                        strValue+="@XingZhengQuHua ,";
                        SqlCmd.Parameters.Add("@XingZhengQuHua",SqlDbType.VarChar,20).Value=this.m_XingZhengQuHua;
                    }
                    else
                    {
                        sqlExec += "[行政区划] ,";
                        strValue += "null ,";
                    }
                    this.m_FieldFlag[8] = false;
                }

                if(this.m_ZhuGuanRen!=null)
                {
                    if(m_ZhuGuanRen.Length > 0)
                    {
                         sqlExec+=" [主管人],";
                        strValue+="@ZhuGuanRen ,";
                        SqlCmd.Parameters.Add("@ZhuGuanRen",SqlDbType.Int).Value=this.m_ZhuGuanRen;
                    }
                    else
                    {
                        sqlExec += "[主管人] ,";
                        strValue += "null ,";
                    }
                    this.m_FieldFlag[9] = false;
                }

                if(this.m_MiaoShu!=null)
                {
                    if(m_MiaoShu.Length > 0)
                    {
                         sqlExec+=" [描述],";
                        strValue+="@MiaoShu ,";
                        SqlCmd.Parameters.Add("@MiaoShu",SqlDbType.VarChar,50).Value=this.m_MiaoShu;
                    }
                    else
                    {
                        sqlExec += "[描述] ,";
                        strValue += "null ,";
                    }
                    this.m_FieldFlag[10] = false;
                }

                // Only column entries add commas and the prefix has none, so the absence of a
                // comma means every field was null; nothing is executed and 0 is returned.
                if(sqlExec.IndexOf(",",0)==-1)
                    return 0;

                // Both lists end with a trailing comma, which is cut off before closing. Example:
                // key "5", 名称 "A", 备注 "" and the rest null give insert into FLOW_GROUPS ( [机构ID],
                // [名称],[备注] )Values(@JiGouID ,@MingCheng ,null ).
                sqlExec = sqlExec.Substring(0,sqlExec.Length-1) + ")";
                sqlExec = sqlExec + strValue.Substring(0,strValue.Length-1) + ")";

                SqlCmd.CommandText= sqlExec;
                                
                nReturnValue=0;
                // With a key, a plain non-query runs and its row count is returned. Without one
                // (the identity case from Save), GetAotuAddColValue runs the command and returns
                // the generated key, which is stored in m_JiGouID, and it passes the row count out
                // through nReturnValue.
                if(this.m_JiGouID!=null)
                    nReturnValue=BaseDataHelper.ExecuteNonQueryOfSql(SqlCmd,ConnectionString, SqlTra);
                else
                {
                    this.m_JiGouID = BaseDataHelper.GetAotuAddColValue(out nReturnValue,ConnectionString, SqlTra, SqlCmd);
                }
                return nReturnValue;
            }
            finally
            {
                // The command is disposed whether building or execution succeeds or throws.
                if(SqlCmd!=null)
                    SqlCmd.Dispose();
            }
        }

        private int InsertOfOra(string ConnectionString, OracleTransaction OraTra)
        {
            // The Oracle insert needs a key: a null or empty 机构ID returns 0 at once, which Save
            // reports as false. Save fills the key from a sequence or the next integer before
            // calling this method.
            if (this.m_JiGouID == null || this.m_JiGouID.Length == 0) return 0;

            string sqlExec = string.Empty;  
            // Unlike the select statements, the owner and table name are not quoted here, while
            // the column names are.
            sqlExec = "insert into " + ConfigInfo.ORACLE_DBOWNER + @".FLOW_GROUPS (";
            string strValue = "Values(";
            
            OracleCommand OraCmd = new OracleCommand(); 
            
            try
            {
                if(this.m_JiGouID!=null)
                {
                    if(m_JiGouID.Length > 0)
                    {
                         sqlExec+=" \"机构ID\",";
                        strValue+=":pJiGouID ,";
                        // Parameters are added without the colon used in the SQL text (:pJiGouID);
                        // numeric columns use OracleType.Number with the string value.
                        OraCmd.Parameters.Add("pJiGouID",OracleType.Number).Value=this.m_JiGouID;
                    }
                    else
                    {
                        sqlExec += "\"机构ID\" ,";
                        strValue += " null ,";
                    }
                    this.m_FieldFlag[0] = false;
                }

                if(this.m_MingCheng!=null)
                {
                    if(m_MingCheng.Length > 0)
                    {
                         sqlExec+=" \"名称\",";
                        strValue+=":pMingCheng ,";
                        OraCmd.Parameters.Add("pMingCheng",OracleType.VarChar,64).Value=this.m_MingCheng;
                    }
                    else
                    {
                        sqlExec += "\"名称\" ,";
                        strValue += " null ,";
                    }
                    this.m_FieldFlag[1] = false;
                }

                if(this.m_LeiXing!=null)
                {
                    if(m_LeiXing.Length > 0)
                    {
                         sqlExec+=" \"类型\",";
                        strValue+=":pLeiXing ,";
                        OraCmd.Parameters.Add("pLeiXing",OracleType.Number).Value=this.m_LeiXing;
                    }
                    else
                    {
                        sqlExec += "\"类型\" ,";
                        strValue += " null ,";
                    }
                    this.m_FieldFlag[2] = false;
                }

                if(this.m_BianMa!=null)
                {
                    if(m_BianMa.Length > 0)
                    {
                         sqlExec+=" \"编码\",";
                        strValue+=":pBianMa ,";
                        OraCmd.Parameters.Add("pBianMa",OracleType.VarChar,40).Value=this.m_BianMa;
                    }
                    else
                    {
                        sqlExec += "\"编码\" ,";
                        strValue += " null ,";
                    }
                    this.m_FieldFlag[3] = false;
                }

                if(this.m_JiBie!=null)
                {
                    if(m_JiBie.Length > 0)
                    {
                         sqlExec+=" \"级别\",";
                        strValue+=":pJiBie ,";
                        OraCmd.Parameters.Add("pJiBie",OracleType.Number).Value=this.m_JiBie;
                    }
                    else
                    {
                        sqlExec += "\"级别\" ,";
                        strValue += " null ,";
                    }
                    this.m_FieldFlag[4] = false;
                }

                if(this.m_BeiZhu!=null)
                {
                    if(m_BeiZhu.Length > 0)
                    {
                         sqlExec+=" \"备注\",";
                        strValue+=":pBeiZhu ,";
                        OraCmd.Parameters.Add("pBeiZhu",OracleType.VarChar,128).Value=this.m_BeiZhu;
                    }
                    else
                    {
                        sqlExec += "\"备注\" ,";
                        strValue += " null ,";
                    }
                    this.m_FieldFlag[5] = false;
                }

                if(this.m_PASSWORD!=null)
                {
                    if(m_PASSWORD.Length > 0)
                    {
                         sqlExec+=" \"PASSWORD\",";
                        strValue+=":pPASSWORD ,";
                        OraCmd.Parameters.Add("pPASSWORD",OracleType.VarChar,128).Value=this.m_PASSWORD;
                    }
                    else
                    {
                        sqlExec += "\"PASSWORD\" ,";
                        strValue += " null ,";
                    }
                    this.m_FieldFlag[6] = false;
                }

                if(this.m_INDEXORDER!=null)
                {
                    if(m_INDEXORDER.Length > 0)
                    {
                         sqlExec+=" \"INDEXORDER\",";
                        strValue+=":pINDEXORDER ,";
                        OraCmd.Parameters.Add("pINDEXORDER",OracleType.Number).Value=this.m_INDEXORDER;
                    }
                    else
                    {
                        sqlExec += "\"INDEXORDER\" ,";
                        strValue += " null ,";
                    }
                    this.m_FieldFlag[7] = false;
                }

                if(this.m_XingZhengQuHua!=null)
                {
                    if(m_XingZhengQuHua.Length > 0)
                    {
                         sqlExec+=" \"行政区划\",";
                        strValue+=":pXingZhengQuHua ,";
                        OraCmd.Parameters.Add("pXingZhengQuHua",OracleType.VarChar,20).Value=this.m_XingZhengQuHua;
                    }
                    else
                    {
                        sqlExec += "\"行政区划\" ,";
                        strValue += " null ,";
                    }
                    this.m_FieldFlag[8] = false;
                }

                if(this.m_ZhuGuanRen!=null)
                {
                    if(m_ZhuGuanRen.Length > 0)
                    {
                         sqlExec+=" \"主管人\",";
                        strValue+=":pZhuGuanRen ,";
                        OraCmd.Parameters.Add("pZhuGuanRen",OracleType.Number).Value=this.m_ZhuGuanRen;
                    }
                    else
                    {
                        sqlExec += "\"主管人\" ,";
                        strValue += " null ,";
                    }
                    this.m_FieldFlag[9] = false;
                }

                if(this.m_MiaoShu!=null)
                {
                    if(m_MiaoShu.Length > 0)
                    {
                         sqlExec+=" \"描述\",";
                        strValue+=":pMiaoShu ,";
                        OraCmd.Parameters.Add("pMiaoShu",OracleType.VarChar,50).Value=this.m_MiaoShu;
                    }
                    else
                    {
                        sqlExec += "\"描述\" ,";
                        strValue += " null ,";
                    }
                    this.m_FieldFlag[10] = false;
                }

                if(sqlExec.IndexOf(",",0)==-1)
                    return 0;

                // Example: key "5", 名称 "A" and the rest null give insert into
                // ORACLE_DBOWNER.FLOW_GROUPS ( "机构ID", "名称")Values(:pJiGouID ,:pMingCheng ), with
                // the configured owner in place of ORACLE_DBOWNER.
                sqlExec = sqlExec.Substring(0,sqlExec.Length-1) + ")";
                sqlExec = sqlExec + strValue.Substring(0,strValue.Length-1) + ")";
                
                OraCmd.CommandText= sqlExec;
                
                // Returns the affected row count; unlike the SQL Server path, no generated key is
                // read back.
                return BaseDataHelper.ExecuteNonQueryOfOra(OraCmd,ConnectionString, OraTra);
            }
            finally
            {
                if(OraCmd!=null)
                    OraCmd.Dispose();
            }
        }

        /// <summary>
        /// Builds a SET list of only the columns whose flag is raised and whose value is non-null;
        /// an empty string sets the column to null. Flags are cleared as each column is added,
        /// before the statement runs.
        /// </summary>
        private int UpdateOfOra(string ConnectionString, OracleTransaction OraTra)
        {
            string sqlExec = "update " + ConfigInfo.ORACLE_DBOWNER + @".FLOW_GROUPS Set";
            OracleCommand OraCmd = new OracleCommand();

            try
            {
                // The key column enters the SET list only when flag 0 is raised, and no setter in
                // this class raises it; the row is matched by the separate :pPKJiGouID parameter.
                if(this.m_JiGouID!=null && this.m_FieldFlag[0])
                {
                    if(m_JiGouID.Length > 0)
                    {
                        sqlExec += " \"机构ID\" = :pJiGouID,";
                        OraCmd.Parameters.Add("pJiGouID",OracleType.Number).Value=this.m_JiGouID;
                    }
                    else
                    {
                        sqlExec += "\"机构ID\" = null,";
                    }
                    this.m_FieldFlag[0] = false;
                }

                if(this.m_MingCheng!=null && this.m_FieldFlag[1])
                {
                    if(m_MingCheng.Length > 0)
                    {
                        sqlExec += " \"名称\" = :pMingCheng,";
                        OraCmd.Parameters.Add("pMingCheng",OracleType.VarChar,64).Value=this.m_MingCheng;
                    }
                    else
                    {
                        sqlExec += "\"名称\" = null,";
                    }
                    this.m_FieldFlag[1] = false;
                }

                if(this.m_LeiXing!=null && this.m_FieldFlag[2])
                {
                    if(m_LeiXing.Length > 0)
                    {
                        sqlExec += " \"类型\" = :pLeiXing,";
                        OraCmd.Parameters.Add("pLeiXing",OracleType.Number).Value=this.m_LeiXing;
                    }
                    else
                    {
                        sqlExec += "\"类型\" = null,";
                    }
                    this.m_FieldFlag[2] = false;
                }

                if(this.m_BianMa!=null && this.m_FieldFlag[3])
                {
                    if(m_BianMa.Length > 0)
                    {
                        sqlExec += " \"编码\" = :pBianMa,";
                        OraCmd.Parameters.Add("pBianMa",OracleType.VarChar,40).Value=this.m_BianMa;
                    }
                    else
                    {
                        sqlExec += "\"编码\" = null,";
                    }
                    this.m_FieldFlag[3] = false;
                }

                if(this.m_JiBie!=null && this.m_FieldFlag[4])
                {
                    if(m_JiBie.Length > 0)
                    {
                        sqlExec += " \"级别\" = :pJiBie,";
                        OraCmd.Parameters.Add("pJiBie",OracleType.Number).Value=this.m_JiBie;
                    }
                    else
                    {
                        sqlExec += "\"级别\" = null,";
                    }
                    this.m_FieldFlag[4] = false;
                }

                if(this.m_BeiZhu!=null && this.m_FieldFlag[5])
                {
                    if(m_BeiZhu.Length > 0)
                    {
                        sqlExec += " \"备注\" = :pBeiZhu,";
                        OraCmd.Parameters.Add("pBeiZhu",OracleType.VarChar,128).Value=this.m_BeiZhu;
                    }
                    else
                    {
                        sqlExec += "\"备注\" = null,";
                    }
                    this.m_FieldFlag[5] = false;
                }

                if(this.m_PASSWORD!=null && this.m_FieldFlag[6])
                {
                    if(m_PASSWORD.Length > 0)
                    {
                        sqlExec += " \"PASSWORD\" = :pPASSWORD,";
                        OraCmd.Parameters.Add("pPASSWORD",OracleType.VarChar,128).Value=this.m_PASSWORD;
                    }
                    else
                    {
                        sqlExec += "\"PASSWORD\" = null,";
                    }
                    this.m_FieldFlag[6] = false;
                }

                if(this.m_INDEXORDER!=null && this.m_FieldFlag[7])
                {
                    if(m_INDEXORDER.Length > 0)
                    {
                        sqlExec += " \"INDEXORDER\" = :pINDEXORDER,";
                        OraCmd.Parameters.Add("pINDEXORDER",OracleType.Number).Value=this.m_INDEXORDER;
                    }
                    else
                    {
                        sqlExec += "\"INDEXORDER\" = null,";
                    }
                    this.m_FieldFlag[7] = false;
                }

                if(this.m_XingZhengQuHua!=null && this.m_FieldFlag[8])
                {
                    if(m_XingZhengQuHua.Length > 0)
                    {
                        sqlExec += " \"行政区划\" = :pXingZhengQuHua,";
                        OraCmd.Parameters.Add("pXingZhengQuHua",OracleType.VarChar,20).Value=this.m_XingZhengQuHua;
                    }
                    else
                    {
                        sqlExec += "\"行政区划\" = null,";
                    }
                    this.m_FieldFlag[8] = false;
                }

                if(this.m_ZhuGuanRen!=null && this.m_FieldFlag[9])
                {
                    if(m_ZhuGuanRen.Length > 0)
                    {
                        sqlExec += " \"主管人\" = :pZhuGuanRen,";
                        OraCmd.Parameters.Add("pZhuGuanRen",OracleType.Number).Value=this.m_ZhuGuanRen;
                    }
                    else
                    {
                        sqlExec += "\"主管人\" = null,";
                    }
                    this.m_FieldFlag[9] = false;
                }

                if(this.m_MiaoShu!=null && this.m_FieldFlag[10])
                {
                    if(m_MiaoShu.Length > 0)
                    {
                        sqlExec += " \"描述\" = :pMiaoShu,";
                        OraCmd.Parameters.Add("pMiaoShu",OracleType.VarChar,50).Value=this.m_MiaoShu;
                    }
                    else
                    {
                        sqlExec += "\"描述\" = null,";
                    }
                    this.m_FieldFlag[10] = false;
                }


                // The prefix ending in "Set" has no comma, so the absence of a comma means no
                // column qualified; nothing runs, 0 is returned, and Save then returns false.
                if(sqlExec.IndexOf(",",0)==-1)
                    return 0;

                // Example: 名称 changed to "B" and 编码 set to "" give update
                // ORACLE_DBOWNER.FLOW_GROUPS Set "名称" = :pMingCheng,"编码" = null where "机构ID" =
                // :pPKJiGouID, with the configured owner in place of ORACLE_DBOWNER.
                sqlExec = sqlExec.Substring(0,sqlExec.Length-1);
                sqlExec += " where \"机构ID\" = :pPKJiGouID";
                
                // The key parameter carries the current m_JiGouID string and is added by value, so
                // its type is inferred rather than set to Number.
                OraCmd.Parameters.AddWithValue(":pPKJiGouID",this.m_JiGouID);

                OraCmd.CommandText= sqlExec;
                
                // Returns the affected row count, which Save compares with 1; a key that matches
                // no row gives 0.
                return BaseDataHelper.ExecuteNonQueryOfOra(OraCmd,ConnectionString, OraTra);
            }
            finally
            {
                if(OraCmd!=null)
                {
                    OraCmd.Dispose();
                }
            }
        }

        /// <summary>
        /// The SQL Server version of UpdateOfOra, with the same flag rules and @-named parameters.
        /// A field set to null after loading is skipped, so only an empty string clears a column.
        /// </summary>
        private int UpdateOfSql(string ConnectionString, SqlTransaction SqlTra)
        {
            string sqlExec = "update FLOW_GROUPS Set";
            SqlCommand SqlCmd = new SqlCommand();

            try
            {
                // As on Oracle, 机构ID enters the SET list only when flag 0 is raised; the row is
                // matched through @pK_JiGouID.
                if(this.m_JiGouID!=null && this.m_FieldFlag[0])
                {
                    if(m_JiGouID.Length > 0)
                    {
                        sqlExec += "  [机构ID] = @JiGouID,";
                        SqlCmd.Parameters.Add("@JiGouID",SqlDbType.Int).Value=this.m_JiGouID;
                    }
                    else
                    {
                        sqlExec += "[机构ID] = null,";
                    }
                    this.m_FieldFlag[0] = false;
                }

                if(this.m_MingCheng!=null && this.m_FieldFlag[1])
                {
                    if(m_MingCheng.Length > 0)
                    {
                        sqlExec += "  [名称] = @MingCheng,";
                        SqlCmd.Parameters.Add("@MingCheng",SqlDbType.VarChar,64).Value=this.m_MingCheng;
                    }
                    else
                    {
                        sqlExec += "[名称] = null,";
                    }
                    this.m_FieldFlag[1] = false;
                }

                if(this.m_LeiXing!=null && this.m_FieldFlag[2])
                {
                    if(m_LeiXing.Length > 0)
                    {
                        sqlExec += "  [类型] = @LeiXing,";
                        SqlCmd.Parameters.Add("@LeiXing",SqlDbType.Int).Value=this.m_LeiXing;
                    }
                    else
                    {
                        sqlExec += "[类型] = null,";
                    }
                    this.m_FieldFlag[2] = false;
                }

                if(this.m_BianMa!=null && this.m_FieldFlag[3])
                {
                    if(m_BianMa.Length > 0)
                    {
                        sqlExec += "  [编码] = @BianMa,";
                        SqlCmd.Parameters.Add("@BianMa",SqlDbType.VarChar,40).Value=this.m_BianMa;
                    }
                    else
                    {
                        sqlExec += "[编码] = null,";
                    }
                    this.m_FieldFlag[3] = false;
                }

                if(this.m_JiBie!=null && this.m_FieldFlag[4])
                {
                    if(m_JiBie.Length > 0)
                    {
                        sqlExec += "  [级别] = @JiBie,";
                        SqlCmd.Parameters.Add("@JiBie",SqlDbType.Int).Value=this.m_JiBie;
                    }
                    else
                    {
                        sqlExec += "[级别] = null,";
                    }
                    this.m_FieldFlag[4] = false;
                }

                if(this.m_BeiZhu!=null && this.m_FieldFlag[5])
                {
                    if(m_BeiZhu.Length > 0)
                    {
                        sqlExec += "  [备注] = @BeiZhu,";
                        SqlCmd.Parameters.Add("@BeiZhu",SqlDbType.VarChar,128).Value=this.m_BeiZhu;
                    }
                    else
                    {
                        sqlExec += "[备注] = null,";
                    }
                    this.m_FieldFlag[5] = false;
                }

                if(this.m_PASSWORD!=null && this.m_FieldFlag[6])
                {
                    if(m_PASSWORD.Length > 0)
                    {
                        sqlExec += "  [PASSWORD] = @PASSWORD,";
                        SqlCmd.Parameters.Add("@PASSWORD",SqlDbType.VarChar,128).Value=this.m_PASSWORD;
                    }
                    else
                    {
                        sqlExec += "[PASSWORD] = null,";
                    }
                    this.m_FieldFlag[6] = false;
                }

                if(this.m_INDEXORDER!=null && this.m_FieldFlag[7])
                {
                    if(m_INDEXORDER.Length > 0)
                    {
                        sqlExec += "  [INDEXORDER] = @INDEXORDER,";
                        SqlCmd.Parameters.Add("@INDEXORDER",SqlDbType.Int).Value=this.m_INDEXORDER;
                    }
                    else
                    {
                        sqlExec += "[INDEXORDER] = null,";
                    }
                    this.m_FieldFlag[7] = false;
                }

                if(this.m_XingZhengQuHua!=null && this.m_FieldFlag[8])
                {
                    if(m_XingZhengQuHua.Length > 0)
                    {
                        sqlExec += "  [行政区划] = @XingZhengQuHua,";
                        SqlCmd.Parameters.Add("@XingZhengQuHua",SqlDbType.VarChar,20).Value=this.m_XingZhengQuHua;
                    }
                    else
                    {
                        sqlExec += "[行政区划] = null,";
                    }
                    this.m_FieldFlag[8] = false;
                }

                if(this.m_ZhuGuanRen!=null && this.m_FieldFlag[9])
                {
                    if(m_ZhuGuanRen.Length > 0)
                    {
                        sqlExec += "  [主管人] = @ZhuGuanRen,";
                        SqlCmd.Parameters.Add("@ZhuGuanRen",SqlDbType.Int).Value=this.m_ZhuGuanRen;
                    }
                    else
                    {
                        sqlExec += "[主管人] = null,";
                    }
                    this.m_FieldFlag[9] = false;
                }

                if(this.m_MiaoShu!=null && this.m_FieldFlag[10])
                {
                    if(m_MiaoShu.Length > 0)
                    {
                        sqlExec += "  [描述] = @MiaoShu,";
                        SqlCmd.Parameters.Add("@MiaoShu",SqlDbType.VarChar,50).Value=this.m_MiaoShu;
                    }
                    else
                    {
                        sqlExec += "[描述] = null,";
                    }
                    this.m_FieldFlag[10] = false;
                }

                if(sqlExec.IndexOf(",",0)==-1)
                    return 0;

                // The trailing comma is cut before the key condition is added. Example: only 级别
                // changed to "2" gives update FLOW_GROUPS Set  [级别] = @JiBie where [机构ID] =
                // @pK_JiGouID.
                sqlExec = sqlExec.Substring(0,sqlExec.Length-1);
                sqlExec += " where [机构ID] = @pK_JiGouID";
                
                // AddWithValue infers the parameter type from the key string, unlike the Int-typed
                // parameters in the SET list.
                SqlCmd.Parameters.AddWithValue("@pK_JiGouID",this.m_JiGouID);

                SqlCmd.CommandText= sqlExec;
                
                // Returns the affected row count; Save turns exactly 1 into true, and a key that
                // matches no row gives 0.
                return BaseDataHelper.ExecuteNonQueryOfSql(SqlCmd,ConnectionString,SqlTra);

            }
            finally
            {
                if(SqlCmd!=null)
                {
                    // The command is disposed even when building or executing throws.
                    SqlCmd.Dispose();
                }
            }
        }

        #endregion
        #endregion
    }

}
