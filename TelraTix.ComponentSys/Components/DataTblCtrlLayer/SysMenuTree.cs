 /*
  * Maps one row of the SYSMENUTREE menu-tree table to an object whose sixteen columns are all held
  * as strings, and offers static readers that select rows as SYSMENUTREE lists, DataSets or a
  * single value for SQL Server or Oracle. The provider is chosen from the global
  * ConfigInfo.DATASERVER_TYPE. Loaded rows come from FillArrayList with every change flag false;
  * property setters validate input and raise a per-column flag in m_FieldFlag. Save then inserts a
  * new record, first obtaining an ID0 key if none is set, or issues an UPDATE of only the flagged
  * columns, clearing each flag as its column is written. The nested TblStru collects query
  * conditions that every Get* reader appends as its WHERE clause.
  */
 using System;
using System.Data.SqlClient; 
using System.Data;
using System.Globalization;
using TelraTix.DBBase;
using TelraTix.WebSysModule;
using System.Data.OracleClient;
using System.Collections;
namespace TelraTix.Components.DataTblCtrlLayer
{
    /// <summary>
    /// SYSMENUTREE数据表操作处理类
    /// 注意DataServerType 如果为Oracle时,Table Name 中 所有的小写字母必须用(\")括号括起来,大写的不需要
    /// 系统首页菜单定制
    /// </summary>
    public class SYSMENUTREE : WebBaseTable,ITableControl
    {
        /// <summary>
        /// Bare table name without an owner. SQL Server statements use it directly, and the key,
        /// sequence and delete helpers receive it. The connection-string DataSet loads also pass it
        /// as the DataSet table name. Oracle statements add ConfigInfo.ORACLE_DBOWNER themselves.
        /// </summary>
        protected const string TblName     = "SYSMENUTREE"; 		
        /// <summary>
        /// The sixteen columns in slot order, bracket-quoted for SQL Server. The order matches
        /// m_AllDBField, the int indexer and m_FieldFlag. The select statements below spell the
        /// list out inline instead of using this constant, so a column change has to be made in
        /// both places.
        /// </summary>
        public const string AllFieldNamesOfSql   = "[ID0],[NODEID],[NODENAME],[PARENTID],[PAGEURL],[OWNERGROUPCODE],[ISCANMANAGE],[ISHIDDEN],[EDITGROUPCODE],[TABLEID],[ORDERID],[DEFAULTIMGURL],[EXPANDIMGURL],[SELECTIMGURL],[RESERVE1],[RESERVE2]";
        /// <summary>
        /// The same sixteen columns in the same slot order, double-quoted for Oracle, where quoted
        /// identifiers are matched case-sensitively.
        /// </summary>
        public const string AllFieldNamesOfOra   = @"""ID0"",""NODEID"",""NODENAME"",""PARENTID"",""PAGEURL"",""OWNERGROUPCODE"",""ISCANMANAGE"",""ISHIDDEN"",""EDITGROUPCODE"",""TABLEID"",""ORDERID"",""DEFAULTIMGURL"",""EXPANDIMGURL"",""SELECTIMGURL"",""RESERVE1"",""RESERVE2""";


        #region 实体属性定义
        /// <summary>
        /// Every column, numeric ones included, is kept as a string. Null means the column was
        /// never given a value, so insert leaves it out and update skips it. An empty string means
        /// the column is written as SQL NULL. Rows read by FillArrayList hold empty strings for
        /// database NULLs, because DBNull.Value.ToString() returns an empty string.
        /// </summary>
        private string     m_ID0;
        private string     m_NODEID;
        private string     m_NODENAME;
        private string     m_PARENTID;
        private string     m_PAGEURL;
        private string     m_OWNERGROUPCODE;
        private string     m_ISCANMANAGE;
        private string     m_ISHIDDEN;
        private string     m_EDITGROUPCODE;
        private string     m_TABLEID;
        private string     m_ORDERID;
        private string     m_DEFAULTIMGURL;
        private string     m_EXPANDIMGURL;
        private string     m_SELECTIMGURL;
        private string     m_RESERVE1;
        private string     m_RESERVE2;
        /// <summary>
        /// One change flag per column, indexed by slot (0 = ID0 … 15 = RESERVE2). Property setters
        /// set a flag when the stored value differs. The insert builders clear the flag of every
        /// column they emit. The update builders emit only flagged columns and then clear those
        /// flags. The length of 16 has to agree with DbFieldCount and the slot numbers used
        /// throughout.
        /// </summary>
        private bool[]     m_FieldFlag = new bool[16];
        #endregion

        /// <summary>
        /// Used by FillArrayList to create one object per row. Like the public constructors, it
        /// fills m_AllDBField first, so AllDBField is populated on every instance.
        /// </summary>
        protected SYSMENUTREE():base()
        {
            iniAllDBField();
        }

        /// <summary>
        /// Passes true and the connection string on to WebBaseTable. The provider type is left to
        /// the base overload that takes no DataServerType.
        /// </summary>
        public SYSMENUTREE(string ConnectionString):base(true,ConnectionString)
        {
            iniAllDBField();
        }

        /// <summary>
        /// Same as the overload above, but hands the provider type to the base as well.
        /// Delete(string) and Delete(BaseTransaction) later read m_DataServerType rather than the
        /// global setting.
        /// </summary>
        public SYSMENUTREE(string connectionString,DataServerType DbType):base(true,connectionString,DbType)
        {
            iniAllDBField();
        }


        /// <summary>
        /// 返回表名，带用户名 如果是Oracle数据库中 带用户名的表名为（“用户名”.“表名”）.
        /// </summary>
        public static string TableName
        {
            get
            {
                // Delegates to TblStruHelper.GetTableName with the bare name, so any owner prefix
                // comes from that helper, not from this class.
                return  TblStruHelper.GetTableName(TblName);
            }
        }

        public int DbFieldCount
        {
            get 
            {
                // Fixed at 16. It sizes m_AllDBField and bounds the int indexer. It has to stay
                // equal to the m_FieldFlag length and the sixteen branches of each indexer.
                return 16;
            }
        }

        public string[] AllDBField
        {
            get
            {
                // Returns the array filled by iniAllDBField itself rather than a copy, so a caller
                // that writes into it changes the names this object reports.
                return m_AllDBField;
            }
        }
 
        #region 索引器
        /// <summary>
        /// 以字段名作为索引来获取或设置某一数据项的值 如dataLogin["UserName"]
        /// 字段名不区分大小写
        /// </summary>
        public object this[string index]
        {
            get
            {
                // A null or empty name is rejected before any matching. Any other unknown name is
                // not an error and falls through to a null result.
                if(index == null || index.Length == 0)
                {
                    throw new System.ArgumentNullException("index");
                }

                // Each branch returns the raw backing field, so reading through the indexer runs
                // no validation and touches no change flag.
                if(String.Compare(index,"ID0") == 0)
                {
                    return this.m_ID0;
                }
                else if(String.Compare(index,"NODEID") == 0)
                {
                    return this.m_NODEID;
                }
                else if(String.Compare(index,"NODENAME") == 0)
                {
                    return this.m_NODENAME;
                }
                else if(String.Compare(index,"PARENTID") == 0)
                {
                    return this.m_PARENTID;
                }
                else if(String.Compare(index,"PAGEURL") == 0)
                {
                    return this.m_PAGEURL;
                }
                else if(String.Compare(index,"OWNERGROUPCODE") == 0)
                {
                    return this.m_OWNERGROUPCODE;
                }
                else if(String.Compare(index,"ISCANMANAGE") == 0)
                {
                    return this.m_ISCANMANAGE;
                }
                else if(String.Compare(index,"ISHIDDEN") == 0)
                {
                    return this.m_ISHIDDEN;
                }
                else if(String.Compare(index,"EDITGROUPCODE") == 0)
                {
                    return this.m_EDITGROUPCODE;
                }
                else if(String.Compare(index,"TABLEID") == 0)
                {
                    return this.m_TABLEID;
                }
                else if(String.Compare(index,"ORDERID") == 0)
                {
                    return this.m_ORDERID;
                }
                else if(String.Compare(index,"DEFAULTIMGURL") == 0)
                {
                    return this.m_DEFAULTIMGURL;
                }
                else if(String.Compare(index,"EXPANDIMGURL") == 0)
                {
                    return this.m_EXPANDIMGURL;
                }
                else if(String.Compare(index,"SELECTIMGURL") == 0)
                {
                    return this.m_SELECTIMGURL;
                }
                else if(String.Compare(index,"RESERVE1") == 0)
                {
                    return this.m_RESERVE1;
                }
                else if(String.Compare(index,"RESERVE2") == 0)
                {
                    return this.m_RESERVE2;
                }
                else
                {
                    // Unknown names return null, which a caller cannot tell apart from a known
                    // column whose value is null.
                    return null;
                }
            }
            set
            {
                // The setter applies the same empty-name rejection as the getter, before any
                // column is touched.
                if(index == null || index.Length == 0)
                {
                    throw new System.ArgumentNullException("index");
                }

                if(String.Compare(index,"ID0") == 0)
                {
                    // ID0 has no public setter, so this branch writes the field directly: no
                    // integer check and no change flag. For example, this["ID0"] = 12 stores "12",
                    // and Save then uses that as the key instead of generating one.
                    this.m_ID0 = (value==null)?null:value.ToString();
                }
                else if(String.Compare(index,"NODEID") == 0)
                {
                    // From NODEID onward the indexer assigns through the public properties, so the
                    // integer check, length limit and change flag all apply. For example,
                    // this["NODEID"] = 5 stores "5" and flags slot 1, while this["NODEID"] = "x5"
                    // stores "0".
                    this.NODEID = (value==null)?null:value.ToString();
                }
                else if(String.Compare(index,"NODENAME") == 0)
                {
                    this.NODENAME = (value==null)?null:value.ToString();
                }
                else if(String.Compare(index,"PARENTID") == 0)
                {
                    this.PARENTID = (value==null)?null:value.ToString();
                }
                else if(String.Compare(index,"PAGEURL") == 0)
                {
                    this.PAGEURL = (value==null)?null:value.ToString();
                }
                else if(String.Compare(index,"OWNERGROUPCODE") == 0)
                {
                    this.OWNERGROUPCODE = (value==null)?null:value.ToString();
                }
                else if(String.Compare(index,"ISCANMANAGE") == 0)
                {
                    this.ISCANMANAGE = (value==null)?null:value.ToString();
                }
                else if(String.Compare(index,"ISHIDDEN") == 0)
                {
                    this.ISHIDDEN = (value==null)?null:value.ToString();
                }
                else if(String.Compare(index,"EDITGROUPCODE") == 0)
                {
                    this.EDITGROUPCODE = (value==null)?null:value.ToString();
                }
                else if(String.Compare(index,"TABLEID") == 0)
                {
                    this.TABLEID = (value==null)?null:value.ToString();
                }
                else if(String.Compare(index,"ORDERID") == 0)
                {
                    this.ORDERID = (value==null)?null:value.ToString();
                }
                else if(String.Compare(index,"DEFAULTIMGURL") == 0)
                {
                    this.DEFAULTIMGURL = (value==null)?null:value.ToString();
                }
                else if(String.Compare(index,"EXPANDIMGURL") == 0)
                {
                    this.EXPANDIMGURL = (value==null)?null:value.ToString();
                }
                else if(String.Compare(index,"SELECTIMGURL") == 0)
                {
                    this.SELECTIMGURL = (value==null)?null:value.ToString();
                }
                else if(String.Compare(index,"RESERVE1") == 0)
                {
                    this.RESERVE1 = (value==null)?null:value.ToString();
                }
                else if(String.Compare(index,"RESERVE2") == 0)
                {
                    // A name that matches none of the sixteen columns is ignored silently on set,
                    // so a misspelt column name leaves the object unchanged.
                    this.RESERVE2 = (value==null)?null:value.ToString();
                }
            }
        }

        public object this[int index]
        {
            get
            {
                // Valid slots are 0 through DbFieldCount-1, that is 0..15; anything outside
                // throws. Slots follow m_AllDBField, so this[2] and this["NODENAME"] read the same
                // field.
                if(index < 0 || index >= DbFieldCount)
                {
                    throw new System.ArgumentNullException("index");
                }

                // Slot lookup is a straight chain, for example index 10 returns m_ORDERID and
                // index 15 returns m_RESERVE2, matching the order of AllFieldNamesOfSql.
                if(index == 0) 
                {
                    return this.m_ID0;
                }
                else if(index == 1) 
                {
                    return this.m_NODEID;
                }
                else if(index == 2) 
                {
                    return this.m_NODENAME;
                }
                else if(index == 3) 
                {
                    return this.m_PARENTID;
                }
                else if(index == 4) 
                {
                    return this.m_PAGEURL;
                }
                else if(index == 5) 
                {
                    return this.m_OWNERGROUPCODE;
                }
                else if(index == 6) 
                {
                    return this.m_ISCANMANAGE;
                }
                else if(index == 7) 
                {
                    return this.m_ISHIDDEN;
                }
                else if(index == 8) 
                {
                    return this.m_EDITGROUPCODE;
                }
                else if(index == 9) 
                {
                    return this.m_TABLEID;
                }
                else if(index == 10) 
                {
                    return this.m_ORDERID;
                }
                else if(index == 11) 
                {
                    return this.m_DEFAULTIMGURL;
                }
                else if(index == 12) 
                {
                    return this.m_EXPANDIMGURL;
                }
                else if(index == 13) 
                {
                    return this.m_SELECTIMGURL;
                }
                else if(index == 14) 
                {
                    return this.m_RESERVE1;
                }
                else if(index == 15) 
                {
                    return this.m_RESERVE2;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // The same 0..15 bound applies on write, before any branch is taken.
                if(index < 0 || index >= DbFieldCount)
                {
                    throw new System.ArgumentNullException("index");
                }

                if(index == 0) 
                {
                    // Slot 0 bypasses validation and flags exactly as the string indexer does for
                    // ID0. Null stays null, and any other value is stored via ToString.
                    this.m_ID0 = (value==null)?null:value.ToString();
                }
                else if(index == 1) 
                {
                    // Slots 1 to 15 assign through the properties. For example, this[10] = 3
                    // becomes "3", passes the integer check and raises flag 10.
                    this.NODEID = (value==null)?null:value.ToString();
                }
                else if(index == 2) 
                {
                    this.NODENAME = (value==null)?null:value.ToString();
                }
                else if(index == 3) 
                {
                    this.PARENTID = (value==null)?null:value.ToString();
                }
                else if(index == 4) 
                {
                    this.PAGEURL = (value==null)?null:value.ToString();
                }
                else if(index == 5) 
                {
                    this.OWNERGROUPCODE = (value==null)?null:value.ToString();
                }
                else if(index == 6) 
                {
                    this.ISCANMANAGE = (value==null)?null:value.ToString();
                }
                else if(index == 7) 
                {
                    this.ISHIDDEN = (value==null)?null:value.ToString();
                }
                else if(index == 8) 
                {
                    this.EDITGROUPCODE = (value==null)?null:value.ToString();
                }
                else if(index == 9) 
                {
                    this.TABLEID = (value==null)?null:value.ToString();
                }
                else if(index == 10) 
                {
                    this.ORDERID = (value==null)?null:value.ToString();
                }
                else if(index == 11) 
                {
                    this.DEFAULTIMGURL = (value==null)?null:value.ToString();
                }
                else if(index == 12) 
                {
                    this.EXPANDIMGURL = (value==null)?null:value.ToString();
                }
                else if(index == 13) 
                {
                    this.SELECTIMGURL = (value==null)?null:value.ToString();
                }
                else if(index == 14) 
                {
                    this.RESERVE1 = (value==null)?null:value.ToString();
                }
                else if(index == 15) 
                {
                    this.RESERVE2 = (value==null)?null:value.ToString();
                }
            }
        }
        #endregion

        #region 公共属性
        /// <summary>
        ///编号(主键)
        /// </summary>
        [TblFieldStru("REALNAME=ID0,CodeName=ID0,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=编号(主键)")]
        public string ID0
        {
            get
            {
                // Read-only from outside. The key arrives through FillArrayList, the indexers, or
                // key generation inside Save.
                return m_ID0;
            }
        }

        /// <summary>
        ///本节点ID(唯一)
        /// </summary>
        [TblFieldStru("REALNAME=NODEID,CodeName=NODEID,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=本节点ID(唯一)")]
        public string NODEID
        {
            get
            {
                return m_NODEID;
            }
            set
            {
                // Null and empty skip the integer check. An empty string is kept and later written
                // as SQL NULL by insert or update.
                if( value != null && value.Length > 0 )
                {
                   try
                   {
                       // The parse is only a test and its result is discarded, so the original
                       // text is stored unchanged. "42" is kept as "42". "4.5" raises
                       // FormatException and becomes "0". "2147483648" exceeds Int32 and also
                       // becomes "0".
                       System.Convert.ToInt32(value,System.Globalization.NumberFormatInfo.CurrentInfo);
                   }
                   catch(System.FormatException)
                   {
                        value = "0";
                   }
                   catch(System.OverflowException)
                   {
                        value = "0";
                   }
                }

                // The comparison runs after any substitution. If the field already holds "0", then
                // assigning "abc" (turned into "0") is not treated as a change and raises no flag.
                if (m_NODEID != value)
                {
                    this.m_NODEID = value;
                    // Slot 1 tells the next UpdateOfSql or UpdateOfOra to include NODEID in its
                    // SET list.
                    this.m_FieldFlag[1] =true;
                }				    
            }     
        }

        /// <summary>
        ///节点名称
        /// </summary>
        [TblFieldStru("REALNAME=NODENAME,CodeName=NODENAME,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=节点名称")]
        public string NODENAME
        {
            get
            {
                return m_NODENAME;
            }
            set
            {
                // The incoming value is compared before length limiting. An over-long value that
                // differs from the stored, already-limited value therefore counts as a change
                // again on every assignment.
                if (m_NODENAME != value)
                {
                    // The limit of 100 matches FieldLength=100 in the attribute and the VarChar
                    // size 100 of the NODENAME parameter in both insert and update builders.
                    this.m_NODENAME =StringAnalyse.GetAbsSubstring(value,100);
                    this.m_FieldFlag[2] =true;
                }				    
            }     
        }

        /// <summary>
        ///父节点ID
        /// </summary>
        [TblFieldStru("REALNAME=PARENTID,CodeName=PARENTID,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=父节点ID")]
        public string PARENTID
        {
            get
            {
                return m_PARENTID;
            }
            set
            {
                // PARENTID follows the same integer rule as NODEID. "-1" parses and is kept, while
                // a non-numeric value such as "root" is stored as "0".
                if( value != null && value.Length > 0 )
                {
                   try
                   {
                       System.Convert.ToInt32(value,System.Globalization.NumberFormatInfo.CurrentInfo);
                   }
                   catch(System.FormatException)
                   {
                        value = "0";
                   }
                   catch(System.OverflowException)
                   {
                        value = "0";
                   }
                }

                if (m_PARENTID != value)
                {
                    this.m_PARENTID = value;
                    // Slot 3 raises PARENTID for the next update. Only a real change sets it.
                    this.m_FieldFlag[3] =true;
                }				    
            }     
        }

        /// <summary>
        ///此节点链接到的路径
        /// </summary>
        [TblFieldStru("REALNAME=PAGEURL,CodeName=PAGEURL,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=1024,DefauleValue=,Remark=此节点链接到的路径")]
        public string PAGEURL
        {
            get
            {
                return m_PAGEURL;
            }
            set
            {
                // Compared unlimited, stored limited, as with NODENAME.
                if (m_PAGEURL != value)
                {
                    // The limit of 1024 matches the PAGEURL attribute length and the VarChar 1024
                    // parameters of both providers.
                    this.m_PAGEURL =StringAnalyse.GetAbsSubstring(value,1024);
                    this.m_FieldFlag[4] =true;
                }				    
            }     
        }

        /// <summary>
        ///拥有此节点的机构编码，包括角色和人，用分号；隔开
        /// </summary>
        [TblFieldStru("REALNAME=OWNERGROUPCODE,CodeName=OWNERGROUPCODE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=2048,DefauleValue=,Remark=拥有此节点的机构编码，包括角色和人，用分号；隔开")]
        public string OWNERGROUPCODE
        {
            get
            {
                return m_OWNERGROUPCODE;
            }
            set
            {
                // OWNERGROUPCODE is stored as given, without the StringAnalyse length helper used
                // for the other text columns. Its parameters are declared with size 2048, matching
                // the attribute.
                if (m_OWNERGROUPCODE != value)
                {
                    this.m_OWNERGROUPCODE = value;
                    this.m_FieldFlag[5] =true;
                }				    
            }     
        }

        /// <summary>
        ///此功能是否有管理功能：1有，非1，没有
        /// </summary>
        [TblFieldStru("REALNAME=ISCANMANAGE,CodeName=ISCANMANAGE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=1,DefauleValue=,Remark=此功能是否有管理功能：1有，非1，没有")]
        public string ISCANMANAGE
        {
            get
            {
                return m_ISCANMANAGE;
            }
            set
            {
                if (m_ISCANMANAGE != value)
                {
                    // A limit of 1 matches the one-character column. The existing comment treats
                    // "1" as meaning a manage function exists and any other value as meaning none.
                    this.m_ISCANMANAGE =StringAnalyse.GetAbsSubstring(value,1);
                    this.m_FieldFlag[6] =true;
                }				    
            }     
        }

        /// <summary>
        ///是否可见，逻辑功能不可见
        /// </summary>
        [TblFieldStru("REALNAME=ISHIDDEN,CodeName=ISHIDDEN,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=1,DefauleValue=,Remark=是否可见，逻辑功能不可见")]
        public string ISHIDDEN
        {
            get
            {
                return m_ISHIDDEN;
            }
            set
            {
                if (m_ISHIDDEN != value)
                {
                    // ISHIDDEN is also limited to one character, matching FieldLength=1 and the
                    // VarChar 1 parameters.
                    this.m_ISHIDDEN =StringAnalyse.GetAbsSubstring(value,1);
                    this.m_FieldFlag[7] =true;
                }				    
            }     
        }

        /// <summary>
        ///可以管理或者编辑此功能的代码，如果此功能有管理选项的话
        /// </summary>
        [TblFieldStru("REALNAME=EDITGROUPCODE,CodeName=EDITGROUPCODE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=2048,DefauleValue=,Remark=可以管理或者编辑此功能的代码，如果此功能有管理选项的话")]
        public string EDITGROUPCODE
        {
            get
            {
                return m_EDITGROUPCODE;
            }
            set
            {
                // Like OWNERGROUPCODE, EDITGROUPCODE is stored without the length helper. The
                // insert and update parameters are sized 2048.
                if (m_EDITGROUPCODE != value)
                {
                    this.m_EDITGROUPCODE = value;
                    this.m_FieldFlag[8] =true;
                }				    
            }     
        }

        /// <summary>
        ///此节点所属的大项ID
        /// </summary>
        [TblFieldStru("REALNAME=TABLEID,CodeName=TABLEID,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=此节点所属的大项ID")]
        public string TABLEID
        {
            get
            {
                return m_TABLEID;
            }
            set
            {
                // TABLEID uses the same integer test. An empty string clears the column to NULL on
                // save, and unparseable text becomes "0".
                if( value != null && value.Length > 0 )
                {
                   try
                   {
                       System.Convert.ToInt32(value,System.Globalization.NumberFormatInfo.CurrentInfo);
                   }
                   catch(System.FormatException)
                   {
                        value = "0";
                   }
                   catch(System.OverflowException)
                   {
                        value = "0";
                   }
                }

                if (m_TABLEID != value)
                {
                    this.m_TABLEID = value;
                    this.m_FieldFlag[9] =true;
                }				    
            }     
        }

        /// <summary>
        ///同一级树种的显示顺序
        /// </summary>
        [TblFieldStru("REALNAME=ORDERID,CodeName=ORDERID,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=同一级树种的显示顺序")]
        public string ORDERID
        {
            get
            {
                return m_ORDERID;
            }
            set
            {
                // The integer test does not normalise the text. "0010" parses, so it is stored as
                // "0010", and a later assignment of "10" counts as a change.
                if( value != null && value.Length > 0 )
                {
                   try
                   {
                       System.Convert.ToInt32(value,System.Globalization.NumberFormatInfo.CurrentInfo);
                   }
                   catch(System.FormatException)
                   {
                        value = "0";
                   }
                   catch(System.OverflowException)
                   {
                        value = "0";
                   }
                }

                if (m_ORDERID != value)
                {
                    this.m_ORDERID = value;
                    // Slot 10 marks ORDERID for the next UpdateOfSql/UpdateOfOra call.
                    this.m_FieldFlag[10] =true;
                }				    
            }     
        }

        /// <summary>
        ///默认图像路径
        /// </summary>
        [TblFieldStru("REALNAME=DEFAULTIMGURL,CodeName=DEFAULTIMGURL,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=默认图像路径")]
        public string DEFAULTIMGURL
        {
            get
            {
                return m_DEFAULTIMGURL;
            }
            set
            {
                if (m_DEFAULTIMGURL != value)
                {
                    // DEFAULTIMGURL, EXPANDIMGURL and SELECTIMGURL share the limit of 100 used by
                    // their attributes and VarChar 100 parameters.
                    this.m_DEFAULTIMGURL =StringAnalyse.GetAbsSubstring(value,100);
                    this.m_FieldFlag[11] =true;
                }				    
            }     
        }

        /// <summary>
        ///展开图像路径
        /// </summary>
        [TblFieldStru("REALNAME=EXPANDIMGURL,CodeName=EXPANDIMGURL,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=展开图像路径")]
        public string EXPANDIMGURL
        {
            get
            {
                return m_EXPANDIMGURL;
            }
            set
            {
                if (m_EXPANDIMGURL != value)
                {
                    // The expand-image path follows the same compare-then-limit rule as
                    // DEFAULTIMGURL, with slot 12 as its flag.
                    this.m_EXPANDIMGURL =StringAnalyse.GetAbsSubstring(value,100);
                    this.m_FieldFlag[12] =true;
                }				    
            }     
        }

        /// <summary>
        ///选中图像路径
        /// </summary>
        [TblFieldStru("REALNAME=SELECTIMGURL,CodeName=SELECTIMGURL,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=选中图像路径")]
        public string SELECTIMGURL
        {
            get
            {
                return m_SELECTIMGURL;
            }
            set
            {
                if (m_SELECTIMGURL != value)
                {
                    // The select-image path uses slot 13 and the same 100-character limit.
                    this.m_SELECTIMGURL =StringAnalyse.GetAbsSubstring(value,100);
                    this.m_FieldFlag[13] =true;
                }				    
            }     
        }

        /// <summary>
        ///备用1
        /// </summary>
        [TblFieldStru("REALNAME=RESERVE1,CodeName=RESERVE1,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=1000,DefauleValue=,Remark=备用1")]
        public string RESERVE1
        {
            get
            {
                return m_RESERVE1;
            }
            set
            {
                if (m_RESERVE1 != value)
                {
                    // The reserve columns are limited to 1000, which matches their attributes and
                    // the VarChar 1000 parameters.
                    this.m_RESERVE1 =StringAnalyse.GetAbsSubstring(value,1000);
                    this.m_FieldFlag[14] =true;
                }				    
            }     
        }

        /// <summary>
        ///备用2
        /// </summary>
        [TblFieldStru("REALNAME=RESERVE2,CodeName=RESERVE2,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=1000,DefauleValue=,Remark=备用2")]
        public string RESERVE2
        {
            get
            {
                return m_RESERVE2;
            }
            set
            {
                if (m_RESERVE2 != value)
                {
                    // RESERVE2 mirrors RESERVE1 and uses the last slot, 15.
                    this.m_RESERVE2 =StringAnalyse.GetAbsSubstring(value,1000);
                    this.m_FieldFlag[15] =true;
                }				    
            }     
        }
        #endregion

        #region 实现接口的成员

        #region 属性初始化
        private void iniAllDBField()
        {
            // The array is sized from DbFieldCount. Each position fixes a column's slot number,
            // and the indexers and m_FieldFlag rely on the same order.
            this.m_AllDBField               = new string[DbFieldCount] ;
            this.m_AllDBField[0]            = "ID0";
            this.m_AllDBField[1]            = "NODEID";
            this.m_AllDBField[2]            = "NODENAME";
            this.m_AllDBField[3]            = "PARENTID";
            this.m_AllDBField[4]            = "PAGEURL";
            this.m_AllDBField[5]            = "OWNERGROUPCODE";
            this.m_AllDBField[6]            = "ISCANMANAGE";
            this.m_AllDBField[7]            = "ISHIDDEN";
            this.m_AllDBField[8]            = "EDITGROUPCODE";
            this.m_AllDBField[9]            = "TABLEID";
            this.m_AllDBField[10]            = "ORDERID";
            this.m_AllDBField[11]            = "DEFAULTIMGURL";
            this.m_AllDBField[12]            = "EXPANDIMGURL";
            this.m_AllDBField[13]            = "SELECTIMGURL";
            this.m_AllDBField[14]            = "RESERVE1";
            this.m_AllDBField[15]            = "RESERVE2";
        }
        #endregion


        #region BaseDataHelper.ExecuteReaderByOfSql/Ora A8/A9 Control
        /// <summary>
        /// 返回此数据表的所有字段 ，结果集集合形式(ArrayList) 根据数据库类型 A8/A9 环境自动使用 ExecuteReaderByOfSql or ExecuteReaderByOfOra方法
        /// </summary>
        /// <param name="Stru">查询条件实体类---如果为 null 则 返回所有记录</param>
        /// <param name="ConnectionString">连接字符串</param> 
        /// <returns>结果集集合形式(ArrayList)</returns>
        public static ArrayList GetArrayListBy(TblStru Stru,string ConnectionString) 
        {
            // The provider comes from the global ConfigInfo.DATASERVER_TYPE, not from any instance
            // setting. A configured type other than SqlServer or Oracle returns null rather than
            // throwing.
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
            {
                return GetArrayListSql(Stru,ConnectionString);  
            }
            else if(ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
            {
                return GetArrayListOra(Stru,ConnectionString);  
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 返回此数据表的所有字段 ，数据集DataSet形式 根据数据库类型 A8/A9 环境自动使用 ExecuteReaderByOfSql or ExecuteReaderByOfOra方法
        /// </summary>
        /// <param name="Stru">查询条件实体类---如果为 null 则 返回所有记录</param>
        /// <param name="ConnectionString">连接字符串</param> 
        /// <returns>数据集DataSet形式</returns>
        public static DataSet GetDataSetBy(TblStru Stru,string ConnectionString)  
        {
            // DataSet variant of the same dispatch. It is null for an unsupported provider, so
            // callers must check before using the result.
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
            {
                return GetDataSetSql(Stru,ConnectionString);
            }
            else if(ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
            {
                return GetDataSetOra(Stru,ConnectionString);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 返回此数据表的所有字段 ，结果集集合形式(ArrayList) 根据数据库类型 A8/A9 环境自动使用 ExecuteReaderByOfSql or ExecuteReaderByOfOra方法
        /// </summary>
        /// <param name="Stru">查询条件实体类---如果为 null 则 返回所有记录</param>
        /// <param name="Tra">事物</param> 
        /// <returns>结果集集合形式(ArrayList)</returns>
        public static ArrayList GetArrayListBy(TblStru Stru,BaseTransaction Tra)
        {
            // A null transaction wrapper returns null instead of throwing, the same result as an
            // unsupported provider.
            if(Tra == null ) return null; 
            
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
            {
                // Tra.Tra is cast to the provider's transaction type. If the wrapper holds a
                // transaction of the other provider, the cast throws InvalidCastException.
                return GetArrayListSql(Stru,(SqlTransaction)Tra.Tra);
            }
            else if(ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
            {
                return GetArrayListOra(Stru,(OracleTransaction)Tra.Tra); 
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 返回此数据表的 Stru 指定字段 ，object形式
        /// </summary>
        /// <param name="ReturnField">返回的字段名称</param> 
        /// <param name="Stru">查询条件实体类---如果为 null 则 返回所有</param>
        /// <param name="Tra">事物</param> 
        /// <returns>Object形式指定值</returns>
        public static object GetOneFieldBy(string ReturnField ,TblStru Stru,BaseTransaction Tra)
        {
            // As with the list reader, a missing transaction yields null.
            if(Tra == null ) return null; 

            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
            {
                // Passes null for the connection string, so only the transaction is handed to the
                // scalar call.
                return GetOneFieldSql(ReturnField, Stru, null,(SqlTransaction)Tra.Tra);
            }
            else if(ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
            {
                return GetOneFieldOra(ReturnField,Stru, null,(OracleTransaction)Tra.Tra); 
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 返回此数据表的 Stru 指定字段    ，object形式
        /// </summary>
        /// <param name="ReturnField">返回的字段名称</param> 
        /// <param name="Stru">查询条件实体类---如果为 null 则 返回所有</param>
        /// <param name="ConnectionString">连接字符串</param> 
        /// <returns>Object形式指定值</returns>
        public static object GetOneFieldBy(string ReturnField, TblStru Stru, string ConnectionString)
        {
            // No null check here. The connection string goes to the provider-specific reader as
            // given.
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
            {
                return GetOneFieldSql(ReturnField, Stru, ConnectionString);
            }
            else if(ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
            {
                return GetOneFieldOra(ReturnField, Stru, ConnectionString);
            }
            else
            {
                return null; 
            }
        }

        /// <summary>
        /// 返回此数据表的所有字段 ，数据集DataSet形式
        /// </summary>
        /// <param name="Stru">查询条件实体类---如果为 null 则 返回所有记录</param>
        /// <param name="Tra">事物</param> 
        /// <returns>数据集DataSet形式</returns>
        public static DataSet GetDataSetBy(TblStru Stru,BaseTransaction Tra) 
        {
            // A null transaction wrapper again produces null rather than an empty DataSet.
            if(Tra == null ) return null; 

            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
            {
                // This cast has the same provider-matching requirement as the list reader.
                return GetDataSetSql(Stru,(SqlTransaction)Tra.Tra);
            }
            else if(ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
            {
                return GetDataSetOra(Stru,(OracleTransaction)Tra.Tra);
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region  SQLServer Sql命令的方式操作数据库 InsertSql UpdateSql DeleteSql

        /// <summary>
        /// 返回此数据表的所有字段 ，结果集集合形式(ArrayList) 根据数据库类型 A8/A9 环境自动使用 ExecuteReaderByOfSql or ExecuteReaderByOfOra方法
        /// </summary>
        /// <param name="Stru">查询条件实体类---如果为 null 则 返回所有记录</param>
        /// <param name="ConnectionString">连接字符串</param> 
        /// <returns>结果集集合形式(ArrayList)</returns>
        public static ArrayList GetArrayListSql(TblStru Stru,string ConnectionString)
        {
            // All sixteen columns are selected. The WHERE clause is added only when
            // Stru.ParameterSQL has text, so a null Stru or a blank condition returns every row.
            // For example, a ParameterSQL of "PARENTID = 3" makes the statement end in " where
            // PARENTID = 3".
            string strSQL = "select  [ID0],[NODEID],[NODENAME],[PARENTID],[PAGEURL],[OWNERGROUPCODE],[ISCANMANAGE],[ISHIDDEN],[EDITGROUPCODE],[TABLEID],[ORDERID],[DEFAULTIMGURL],[EXPANDIMGURL],[SELECTIMGURL],[RESERVE1],[RESERVE2] from SYSMENUTREE ";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
            {
                // ParameterSQL is spliced in verbatim, so it must already be valid SQL Server
                // syntax, with placeholders named as in Stru.Parameters.
                strSQL+=" where " + Stru.ParameterSQL;   
            }
            IDataParameter[] Parameters = null;
            // The parameter array comes from the same Stru that produced the condition text, which
            // keeps placeholders and values paired. With no Stru, no parameters are sent.
            if (Stru != null) Parameters  =  Stru.Parameters;

            // The reader goes straight into FillArrayList, which closes it.
            return FillArrayList(BaseDataHelper.ExecuteReaderOfSql(CommandType.Text,strSQL,ConnectionString,null,Parameters),DataServerType.SqlServer); 
        }      
        
        /// <summary>
        /// 返回此数据表的 Stru 指定字段 
        /// </summary>
        /// <param name="Stru">查询条件实体类---如果为 null 则 返回所有</param>
        /// <param name="ReturnField">返回的字段名称</param> 
        /// <param name="ConnectionString">连接字符串</param> 
        /// <returns>Object形式指定值</returns>
        public static object GetOneFieldSql(string ReturnField,TblStru Stru, string ConnectionString)
        {
            // ReturnField is placed into the select list as written. It may be a column or an
            // expression such as max([ORDERID]), and the method returns whatever
            // ExecuteScalarBaseOfSql yields for that statement.
            string strSQL = "select " + ReturnField + " from SYSMENUTREE ";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
            {
                strSQL+=" where " + Stru.ParameterSQL;   
            }
            IDataParameter[] Parameters = null;
            if (Stru != null) Parameters  =  Stru.Parameters;

            // The explicit (SqlTransaction)null cast picks the overload of ExecuteScalarBaseOfSql
            // that takes a SqlTransaction.
            return BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text,strSQL,ConnectionString,(SqlTransaction)null,Parameters);
        }

        /// <summary>
        /// 返回此数据表的所有字段 ，数据集DataSet形式
        /// </summary>
        /// <param name="Stru">查询条件实体类---如果为 null 则 返回所有记录</param>
        /// <param name="ConnectionString">连接字符串</param> 
        /// <returns>数据集DataSet形式</returns>
        public static DataSet GetDataSetSql(TblStru Stru,string ConnectionString)
        {
            string strSQL = "select [ID0],[NODEID],[NODENAME],[PARENTID],[PAGEURL],[OWNERGROUPCODE],[ISCANMANAGE],[ISHIDDEN],[EDITGROUPCODE],[TABLEID],[ORDERID],[DEFAULTIMGURL],[EXPANDIMGURL],[SELECTIMGURL],[RESERVE1],[RESERVE2] from SYSMENUTREE ";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
            {
                strSQL+=" where " + Stru.ParameterSQL;   
            }
            IDataParameter[] Parameters = null;
            if (Stru != null) Parameters  =  Stru.Parameters;

            // A placeholder DataSet. The out parameter of ExecuteQueryOfSql replaces it with the
            // one actually returned.
            DataSet dsTempate = new DataSet();	
            // TblName goes in the table-name slot. The transaction overload below passes null
            // there.
            BaseDataHelper.ExecuteQueryOfSql(out dsTempate,CommandType.Text ,strSQL,ConnectionString ,null,TblName,Parameters);
            return dsTempate;
        }      
        
        /// <summary>
        /// 返回此数据表的所有字段 ，结果集集合形式(ArrayList) 根据数据库类型 A8/A9 环境自动使用 ExecuteReaderByOfSql or ExecuteReaderByOfOra方法
        /// </summary>
        /// <param name="Stru">查询条件实体类---如果为 null 则 返回所有记录</param>
        /// <param name="Tra">事物</param> 
        /// <returns>结果集集合形式(ArrayList)</returns>
        public static ArrayList GetArrayListSql(TblStru Stru,SqlTransaction Tra)
        {
            // Inside a transaction, WITH (UPDLOCK) makes SQL Server take update locks on the rows
            // read and hold them until the transaction ends. Another session then cannot take
            // update locks on the same rows before this one commits or rolls back.
            string strSQL = "select [ID0],[NODEID],[NODENAME],[PARENTID],[PAGEURL],[OWNERGROUPCODE],[ISCANMANAGE],[ISHIDDEN],[EDITGROUPCODE],[TABLEID],[ORDERID],[DEFAULTIMGURL],[EXPANDIMGURL],[SELECTIMGURL],[RESERVE1],[RESERVE2] from SYSMENUTREE with (updlock) ";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
            {
                strSQL+=" where " + Stru.ParameterSQL;   
            }
            IDataParameter[] Parameters = null;
            if (Stru != null) Parameters  =  Stru.Parameters;

            // The connection string is null, so the command runs only through the supplied
            // transaction.
            return FillArrayList(BaseDataHelper.ExecuteReaderOfSql(CommandType.Text,strSQL,null,Tra,Parameters),DataServerType.SqlServer); 
        }      
        
        /// <summary>
        /// 返回此数据表的 Stru 指定字段 
        /// </summary>
        /// <param name="Stru">查询条件实体类---如果为 null 则 返回所有</param>
        /// <param name="ReturnField">返回的字段名称</param> 
        /// <param name="ConnectionString">连接字符串</param> 
        /// <returns>Object形式指定值</returns>
        public static object GetOneFieldSql(string ReturnField, TblStru Stru, string ConnectionString, SqlTransaction SqlTra)
        {
            string strSQL = "select " + ReturnField + " from SYSMENUTREE ";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
            {
                strSQL+=" where " + Stru.ParameterSQL;   
            }
            IDataParameter[] Parameters = null;
            if (Stru != null) Parameters  =  Stru.Parameters;

            // Both connection string and transaction are forwarded. GetOneFieldBy with a
            // transaction calls this with a null connection string.
            return BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text,strSQL,ConnectionString,SqlTra,Parameters);
        }

        /// <summary>
        /// 返回此数据表的所有字段 ，数据集DataSet形式
        /// </summary>
        /// <param name="Stru">查询条件实体类---如果为 null 则 返回所有记录</param>
        /// <param name="Tra">事物</param> 
        /// <returns>数据集DataSet形式</returns>
        public static DataSet GetDataSetSql(TblStru Stru,SqlTransaction SqlTra)
        {
            string strSQL = "select [ID0],[NODEID],[NODENAME],[PARENTID],[PAGEURL],[OWNERGROUPCODE],[ISCANMANAGE],[ISHIDDEN],[EDITGROUPCODE],[TABLEID],[ORDERID],[DEFAULTIMGURL],[EXPANDIMGURL],[SELECTIMGURL],[RESERVE1],[RESERVE2] from SYSMENUTREE ";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
            {
                strSQL+=" where " + Stru.ParameterSQL;   
            }
            IDataParameter[] Parameters = null;
            if (Stru != null) Parameters  =  Stru.Parameters;
            else  Parameters = null;

            DataSet dsTempate = new DataSet();	
            // The table-name slot is null here, unlike the connection-string overload, which
            // passes TblName.
            BaseDataHelper.ExecuteQueryOfSql(out dsTempate,CommandType.Text ,strSQL,null,SqlTra ,null,Parameters);
            return dsTempate;
        }      
        #endregion

        #region  Oracle Sql命令的方式操作数据库 InsertOracle UpdateOracle DeleteOracle
        /// <summary>
        /// 返回此数据表的所有字段 ，结果集集合形式(ArrayList) 根据数据库类型 A8/A9 环境自动使用 ExecuteReaderByOfSql or ExecuteReaderByOfOra方法
        /// </summary>
        /// <param name="Stru">查询条件实体类---如果为 null 则 返回所有记录</param>
        /// <param name="ConnectionString">连接字符串</param> 
        /// <returns>结果集集合形式(ArrayList)</returns>
        public static ArrayList GetArrayListOra(TblStru Stru,string ConnectionString)
        {
            // The owner from ConfigInfo.ORACLE_DBOWNER and the table name are both double-quoted.
            // Oracle then matches them case-sensitively, so the owner must be configured in the
            // exact case stored in the database.
            string strSQL = @"select  ""ID0"",""NODEID"",""NODENAME"",""PARENTID"",""PAGEURL"",""OWNERGROUPCODE"",""ISCANMANAGE"",""ISHIDDEN"",""EDITGROUPCODE"",""TABLEID"",""ORDERID"",""DEFAULTIMGURL"",""EXPANDIMGURL"",""SELECTIMGURL"",""RESERVE1"",""RESERVE2"" from """+ ConfigInfo.ORACLE_DBOWNER + @""".""SYSMENUTREE""";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
            {
                // The condition text must be valid Oracle syntax with Oracle-style placeholders,
                // because it is appended unchanged.
                strSQL+=" where " + Stru.ParameterSQL;   
            }
            IDataParameter[] Parameters = null;
            if (Stru != null) Parameters  =  Stru.Parameters;

            // Rows are marked as Oracle-sourced, which sets m_DataServerType on each object for
            // the instance Delete methods.
            return FillArrayList(BaseDataHelper.ExecuteReaderOfOra(CommandType.Text,strSQL,ConnectionString,null,Parameters),DataServerType.Oracle); 
        }      
        
        /// <summary>
        /// 返回此数据表的 Stru 指定字段 
        /// </summary>
        /// <param name="Stru">查询条件实体类---如果为 null 则 返回所有</param>
        /// <param name="ReturnField">返回的字段名称</param> 
        /// <param name="ConnectionString">连接字符串</param> 
        /// <returns>Object形式指定值</returns>
        public static object GetOneFieldOra(string ReturnField, TblStru Stru, string ConnectionString)
        {
            // This is the same verbatim ReturnField rule as on SQL Server, but the FROM clause
            // carries the quoted owner, for example "APP"."SYSMENUTREE" when the owner is APP.
            string strSQL = "select " + ReturnField + " from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"SYSMENUTREE\"";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
            {
                strSQL+=" where " + Stru.ParameterSQL;   
            }
            IDataParameter[] Parameters = null;
            if (Stru != null) Parameters  =  Stru.Parameters;

            // A null OracleTransaction is cast explicitly so the Oracle scalar overload is
            // selected.
            return BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text,strSQL,ConnectionString,(OracleTransaction)null,Parameters);
        }

        /// <summary>
        /// 返回此数据表的所有字段 ，数据集DataSet形式
        /// </summary>
        /// <param name="Stru">查询条件实体类---如果为 null 则 返回所有记录</param>
        /// <param name="ConnectionString">连接字符串</param> 
        /// <returns>数据集DataSet形式</returns>
        public static DataSet GetDataSetOra(TblStru Stru,string ConnectionString)
        {
            string strSQL = @"select  ""ID0"",""NODEID"",""NODENAME"",""PARENTID"",""PAGEURL"",""OWNERGROUPCODE"",""ISCANMANAGE"",""ISHIDDEN"",""EDITGROUPCODE"",""TABLEID"",""ORDERID"",""DEFAULTIMGURL"",""EXPANDIMGURL"",""SELECTIMGURL"",""RESERVE1"",""RESERVE2"" from """+ ConfigInfo.ORACLE_DBOWNER + @""".""SYSMENUTREE""";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
            {
                strSQL+=" where " + Stru.ParameterSQL;   
            }
            IDataParameter[] Parameters = null;
            if (Stru != null) Parameters  =  Stru.Parameters;

            DataSet dsTempate = new DataSet();	
            // As in the SQL Server version, TblName names the DataSet table in the
            // connection-string variant.
            BaseDataHelper.ExecuteQueryOfOra(out dsTempate,CommandType.Text ,strSQL,ConnectionString ,null,TblName,Parameters);
            return dsTempate;
        }      
        
        /// <summary>
        /// 返回此数据表的所有字段 ，结果集集合形式(ArrayList) 根据数据库类型 A8/A9 环境自动使用 ExecuteReaderByOfSql or ExecuteReaderByOfOra方法
        /// </summary>
        /// <param name="Stru">查询条件实体类---如果为 null 则 返回所有记录</param>
        /// <param name="Tra">事物</param> 
        /// <returns>结果集集合形式(ArrayList)</returns>
        public static ArrayList GetArrayListOra(TblStru Stru,OracleTransaction Tra)
        {
            // This Oracle transactional reader adds a row lock only when there is a condition; see
            // the next step.
            string strSQL = @"select ""ID0"",""NODEID"",""NODENAME"",""PARENTID"",""PAGEURL"",""OWNERGROUPCODE"",""ISCANMANAGE"",""ISHIDDEN"",""EDITGROUPCODE"",""TABLEID"",""ORDERID"",""DEFAULTIMGURL"",""EXPANDIMGURL"",""SELECTIMGURL"",""RESERVE1"",""RESERVE2"" from """+ ConfigInfo.ORACLE_DBOWNER + @""".""SYSMENUTREE""";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
            {
                // FOR UPDATE is appended only inside the condition branch. A call with no
                // condition reads all rows without locking them. With a condition, Oracle locks
                // the selected rows until the transaction commits or rolls back.
                strSQL+=" where " + Stru.ParameterSQL   + "  FOR  UPDATE";   
            }
            IDataParameter[] Parameters = null;
            if (Stru != null) Parameters  =  Stru.Parameters;

            // The reader runs on the transaction's connection, since the connection string is
            // null.
            ArrayList TempTable = FillArrayList(BaseDataHelper.ExecuteReaderOfOra(CommandType.Text,strSQL,null,Tra,Parameters),DataServerType.Oracle); 
            return TempTable;
        }      

        /// <summary>
        /// 返回此数据表的 Stru 指定字段 
        /// </summary>
        /// <param name="Stru">查询条件实体类---如果为 null 则 返回所有</param>
        /// <param name="ReturnField">返回的字段名称</param> 
        /// <param name="ConnectionString">连接字符串</param> 
        /// <returns>Object形式指定值</returns>
        public static object GetOneFieldOra(string ReturnField, TblStru Stru, string ConnectionString, OracleTransaction OraTra)
        {
            string strSQL = "select " + ReturnField + " from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"SYSMENUTREE\"";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
            {
                strSQL+=" where " + Stru.ParameterSQL;   
            }
            IDataParameter[] Parameters = null;
            if (Stru != null) Parameters  =  Stru.Parameters;

            // Both values are forwarded, and GetOneFieldBy with a transaction supplies null for
            // the connection string.
            return BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text,strSQL,ConnectionString,OraTra,Parameters);
        }

        /// <summary>
        /// 返回此数据表的所有字段 ，数据集DataSet形式
        /// </summary>
        /// <param name="Stru">查询条件实体类---如果为 null 则 返回所有记录</param>
        /// <param name="Tra">事物</param> 
        /// <returns>数据集DataSet形式</returns>
        public static DataSet GetDataSetOra( TblStru Stru, OracleTransaction OraTra )
        {
            string strSQL = @"select  ""ID0"",""NODEID"",""NODENAME"",""PARENTID"",""PAGEURL"",""OWNERGROUPCODE"",""ISCANMANAGE"",""ISHIDDEN"",""EDITGROUPCODE"",""TABLEID"",""ORDERID"",""DEFAULTIMGURL"",""EXPANDIMGURL"",""SELECTIMGURL"",""RESERVE1"",""RESERVE2"" from """+ ConfigInfo.ORACLE_DBOWNER + @""".""SYSMENUTREE""";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
            {
                strSQL+=" where " + Stru.ParameterSQL;   
            }
            IDataParameter[] Parameters = null;
            if (Stru != null) Parameters  =  Stru.Parameters;

            DataSet dsTempate = new DataSet();	
            // Null is passed for the connection string and for the table name, as in the SQL
            // Server transaction variant.
            BaseDataHelper.ExecuteQueryOfOra(out dsTempate,CommandType.Text ,strSQL,null,OraTra,null,Parameters);
            return dsTempate;
        }      
        #endregion

        /// <summary>
        /// 把datareader中的数据填充到ArrayList中
        /// </summary>
        /// <param name="datareader">DataReader</param>
        private static ArrayList FillArrayList(IDataReader Reader ,DataServerType dbType)
        {
            // An empty result yields an empty list, not null, so callers can iterate without a
            // check.
            ArrayList list = new ArrayList();

            try 
            {
                while(Reader.Read())
                {
                    // Each row gets a fresh object from the protected constructor, which has no
                    // connection string of its own.
                    SYSMENUTREE objTmp = new SYSMENUTREE();

                    // Records the provider that produced the row. Delete(string) and
                    // Delete(BaseTransaction) pass this value on instead of the global setting.
                    objTmp.m_DataServerType   = dbType;
                    // Values are read by column name and written straight to the backing fields.
                    // Setters and their flags are bypassed, so a freshly loaded row has nothing to
                    // update until a property changes. A NULL ORDERID, for example, arrives as "".
                    objTmp.m_ID0                 = Reader["ID0"].ToString();
                    objTmp.m_NODEID              = Reader["NODEID"].ToString();
                    objTmp.m_NODENAME     = Reader["NODENAME"].ToString();
                    objTmp.m_PARENTID     = Reader["PARENTID"].ToString();
                    objTmp.m_PAGEURL            = Reader["PAGEURL"].ToString();
                    objTmp.m_OWNERGROUPCODE      = Reader["OWNERGROUPCODE"].ToString();
                    objTmp.m_ISCANMANAGE          = Reader["ISCANMANAGE"].ToString();
                    objTmp.m_ISHIDDEN          = Reader["ISHIDDEN"].ToString();
                    objTmp.m_EDITGROUPCODE          = Reader["EDITGROUPCODE"].ToString();
                    objTmp.m_TABLEID               = Reader["TABLEID"].ToString();
                    objTmp.m_ORDERID           = Reader["ORDERID"].ToString();
                    objTmp.m_DEFAULTIMGURL       = Reader["DEFAULTIMGURL"].ToString();
                    objTmp.m_EXPANDIMGURL       = Reader["EXPANDIMGURL"].ToString();
                    objTmp.m_SELECTIMGURL       = Reader["SELECTIMGURL"].ToString();
                    objTmp.m_RESERVE1           = Reader["RESERVE1"].ToString();
                    objTmp.m_RESERVE2           = Reader["RESERVE2"].ToString();
                    list.Add(objTmp);
                }
            }
            catch
            {
                // throw; rethrows the original exception with its stack trace intact. The finally
                // block still runs.
                throw ;
            }
            finally
            {
                // The reader is closed on both success and failure, so it cannot be reused after
                // this method returns.
                Reader.Close();
            }
            return list;
        }  
        
        #region 公共方法
        /// <summary>
        /// 保存数据 (智能更新)
        /// </summary>
        /// <param name="ConnectionString">连接字符串</param>
        public bool Save(string ConnectionString)
        {
            // A connection-string save uses no transaction, and each statement runs on its own.
            return Save(ConnectionString,null);
        }


        /// <summary>
        /// 保存数据 (智能更新)
        /// </summary>
        /// <param name="Tra">事物</param>
        public bool Save(WebTransaction Tra)
        {
            // A transactional save passes a null connection string, so every helper call below
            // receives only the transaction.
            return Save(null,Tra);
        }

        /// <summary>
        /// 保存数据 (智能更新)
        /// </summary>
        /// <param name="ConnectionString">连接字符串</param>
        /// <param name="Tra">事物</param>
        public bool Save(string ConnectionString  ,WebTransaction Tra)
        {
            // Result stays 0 when the global provider is neither SqlServer nor Oracle, and Save
            // then returns false.
            int Result = 0 ;

            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
            {
                // isNewRecord on the base decides between INSERT and UPDATE. Objects built by
                // FillArrayList do not set it themselves.
                if (this.isNewRecord)
	            {
                    // A key is produced only when ID0 is null. A key assigned through the indexer
                    // is inserted as given.
                    if (m_ID0 == null)
                    {
			            // If ID0 is not an auto-increment column, the next value comes from
			            // GetIntKeyNextValueSql. If it is, ID0 stays null, and InsertSql leaves it
			            // out and reads back the generated value.
			            if (!BaseDataHelper.IsAotuAddColumSql(TblName,"ID0",ConnectionString,Tra))
			            {
			                // The new key is formatted with the current culture before being
			                // stored as the string key.
			                m_ID0 = WebDataHelper.GetIntKeyNextValueSql(TblName,"ID0",ConnectionString,Tra).ToString(NumberFormatInfo.CurrentInfo);
			            }
                    }//end if

                    // Without a transaction the insert opens its own connection. Otherwise the
                    // wrapper's inner transaction is cast to SqlTransaction.
                    if (Tra == null )
                        Result = InsertSql(ConnectionString ,null );
                    else
                        Result = InsertSql(ConnectionString ,(SqlTransaction)Tra.Tra );
	            }
	            else
	            {
                    // An UPDATE writes only columns flagged since the last insert or update, keyed
                    // on the current ID0.
                    if (Tra == null )
                        Result = UpdateOfSql(ConnectionString ,null);
                    else
			            Result = UpdateOfSql(ConnectionString ,(SqlTransaction)Tra.Tra);
                }//end if 
            }
            else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
            {
                if (this.isNewRecord)
	            {
                    if (m_ID0 == null)
                    {
                        // An Oracle sequence for the table is preferred when one exists. Otherwise
                        // GetIntKeyNextValueOra supplies the next key.
                        if (BaseDataHelper.IsHaveSequenceOra(TblName,ConnectionString,Tra) )
                        {
                            m_ID0 = BaseDataHelper.GetSEQColumNextValueOra(TblName,ConnectionString,Tra).ToString(NumberFormatInfo.CurrentInfo);
                        }
                        else if (m_ID0 == null)
			            {
			                // This is the fallback key source. InsertOfOra refuses to run without
			                // a key, so ID0 has to be set by this point.
			                m_ID0 = WebDataHelper.GetIntKeyNextValueOra(TblName,"ID0",ConnectionString,Tra).ToString(NumberFormatInfo.CurrentInfo);
			            }
                    }//end if

                    // The Oracle insert follows the same transaction choice as the SQL Server
                    // path.
                    if (Tra == null )
                        Result = InsertOfOra(ConnectionString ,null );
                    else
                        Result = InsertOfOra(ConnectionString ,(OracleTransaction)Tra.Tra );
	            }
	            else
	            {
                    // An Oracle update also sends only the flagged columns.
                    if (Tra == null )
                        Result = UpdateOfOra(ConnectionString ,null);
                    else
			            Result = UpdateOfOra(ConnectionString ,(OracleTransaction)Tra.Tra);
                }//end if
            }//end if
            
            // The record is marked as existing after either branch, even when no row was affected
            // or the provider is unsupported, so the next Save issues an UPDATE. An exception
            // thrown by the insert skips this line.
            this.m_isNewRecord = false ;
            // Success means exactly one affected row. An update with no flagged columns returns 0,
            // so saving an unchanged record returns false.
            return Result == 1;
        }

        /// <summary>
        /// 删除 根据此对象当前的主键值，删除一条记录 
        /// </summary>
        /// <param name="ConnectionString">连接字符串</param>
        public bool Delete(string ConnectionString)
        {
            // A non-empty connection string is required. ID0 must also be non-null, because
            // ToString is called on it.
            if (ConnectionString != null && ConnectionString.Length > 0)
            {
                // Uses this object's m_DataServerType, which FillArrayList sets from the reader,
                // rather than the global setting used by Save.
                return WebDataHelper.DeleteBase(m_DataServerType,ConnectionString,TblName,"ID0" ,m_ID0.ToString(),null);
            }
            else
            {
                throw new System.ArgumentNullException("ConnectionString");
            }
        }

        /// <summary>
        /// 删除 根据此对象当前的主键值，删除一条记录 
        /// </summary>
        /// <param name="Tra">事物</param>
        public bool Delete(BaseTransaction Tra)
        {
            // The transactional delete insists on a transaction wrapper and likewise needs a
            // non-null ID0.
            if (Tra == null )
	        {
		        throw new System.ArgumentNullException("Tra");
            }
            return WebDataHelper.DeleteBase(m_DataServerType ,null,TblName,"ID0",m_ID0.ToString(),Tra);
        }

        /// <summary>
        /// 删除 根据此对象当前的主键值，删除一条记录 
        /// </summary>
        /// <param name="ConnectionString">连接字符串</param>
        /// <param name="Tra">事物</param>
        public bool Delete(string ConnectionString ,BaseTransaction Tra)
        {
            // No argument checks. The ID0 property value goes to DeleteBase as it is, null
            // included.
            return WebDataHelper.DeleteBase(m_DataServerType,ConnectionString,TblName ,"ID0",ID0,Tra );
        }

        /// <summary>
        /// 删除 根据 id0,删除一条记录（静态方法）
        /// </summary>
        /// <param name="ConnectionString">连接字符串</param>
        /// <param name="Tra">事物</param>
        public static bool Delete(string ID0Value,string ConnectionString ,BaseTransaction Tra)
        {
            // This static delete needs no loaded object and calls a DeleteBase overload that takes
            // no provider type.
            return WebDataHelper.DeleteBase(ConnectionString,TblName ,"ID0",ID0Value,Tra);
        }

        /// <summary>
        /// 删除 根据 id0 ,删除一条记录（静态方法）
        /// </summary>
        /// <param name="ConnectionString">连接字符串</param>
        public static bool Delete(string ID0Value,string ConnectionString  )
        {
            // The static form without a transaction passes null for it.
            return WebDataHelper.DeleteBase(ConnectionString,TblName ,"ID0",ID0Value,null);
        }
        #endregion

        /// <summary>
        /// 增加记录
        /// </summary>
        /// <param name="ConnectionString">连接字符串</param> 
        /// <param name="SqlTra">事物</param> 
        private int InsertSql(string ConnectionString ,SqlTransaction SqlTra )
        {
            // The column list and the VALUES list are built in parallel, one entry each per
            // included column, so their positions always line up.
            string strSQL1 = @"insert into SYSMENUTREE (";
            string strSQL2 = @"Values(" ;
            
            // using disposes the command when the insert finishes, whether it succeeds or throws.
            using (SqlCommand cmd = new SqlCommand())
            {
                // A null field leaves the column out entirely. An empty string writes a literal
                // null. Any other value is bound as a typed parameter. The same three-way rule
                // repeats for every column below.
                if (m_ID0 != null)
                {
                    if (m_ID0.Length != 0)
                    {
                        strSQL1 += @" [ID0],";
                        strSQL2 += @"@ID0 ,";
						// ID0 appears here when it was preset or generated in Save. For an
						// auto-increment column it is null and omitted.
						cmd.Parameters.Add("@ID0",System.Data.SqlDbType.Int).Value = m_ID0;
                    }
                    else 
                    {
                        strSQL1 += @"[ID0] ,";
                        strSQL2 += @"null ,";
                    }	
                    // The flag is cleared even though inserts do not consult flags, so an UPDATE
                    // straight after the insert does not resend this column.
                    m_FieldFlag[0]=false;								
                }
                if (m_NODEID != null)
                {
                    if (m_NODEID.Length != 0)
                    {
                        strSQL1 += @" [NODEID],";
                        strSQL2 += @"@NODEID ,";
						// The string is bound to an Int parameter. The setter's Convert.ToInt32
						// check keeps it numeric unless the indexer wrote ID0 directly.
						cmd.Parameters.Add("@NODEID",System.Data.SqlDbType.Int).Value = m_NODEID;
                    }
                    else 
                    {
                        strSQL1 += @"[NODEID] ,";
                        strSQL2 += @"null ,";
                    }	
                    m_FieldFlag[1]=false;								
                }
                if (m_NODENAME != null)
                {
                    if (m_NODENAME.Length != 0)
                    {
                        strSQL1 += @" [NODENAME],";
                        strSQL2 += @"@NODENAME ,";
						// The size 100 matches the limit the NODENAME setter applies.
						cmd.Parameters.Add("@NODENAME",System.Data.SqlDbType.VarChar,100).Value = m_NODENAME;
                    }
                    else 
                    {
                        strSQL1 += @"[NODENAME] ,";
                        strSQL2 += @"null ,";
                    }	
                    m_FieldFlag[2]=false;								
                }
                if (m_PARENTID != null)
                {
                    if (m_PARENTID.Length != 0)
                    {
                        strSQL1 += @" [PARENTID],";
                        strSQL2 += @"@PARENTID ,";
						// PARENTID is bound as Int in the same way as NODEID.
						cmd.Parameters.Add("@PARENTID",System.Data.SqlDbType.Int).Value = m_PARENTID;
                    }
                    else 
                    {
                        strSQL1 += @"[PARENTID] ,";
                        strSQL2 += @"null ,";
                    }	
                    m_FieldFlag[3]=false;								
                }
                if (m_PAGEURL != null)
                {
                    if (m_PAGEURL.Length != 0)
                    {
                        strSQL1 += @" [PAGEURL],";
                        strSQL2 += @"@PAGEURL ,";
						// PAGEURL uses VarChar 1024, the same limit as its setter.
						cmd.Parameters.Add("@PAGEURL",System.Data.SqlDbType.VarChar,1024).Value = m_PAGEURL;
                    }
                    else 
                    {
                        strSQL1 += @"[PAGEURL] ,";
                        strSQL2 += @"null ,";
                    }	
                    m_FieldFlag[4]=false;								
                }
                if (m_OWNERGROUPCODE != null)
                {
                    if (m_OWNERGROUPCODE.Length != 0)
                    {
                        strSQL1 += @" [OWNERGROUPCODE],";
                        strSQL2 += @"@OWNERGROUPCODE ,";
						// The group-code columns use VarChar 2048.
						cmd.Parameters.Add("@OWNERGROUPCODE",System.Data.SqlDbType.VarChar,2048).Value = m_OWNERGROUPCODE;
                    }
                    else 
                    {
                        strSQL1 += @"[OWNERGROUPCODE] ,";
                        strSQL2 += @"null ,";
                    }	
                    m_FieldFlag[5]=false;								
                }
                if (m_ISCANMANAGE != null)
                {
                    if (m_ISCANMANAGE.Length != 0)
                    {
                        strSQL1 += @" [ISCANMANAGE],";
                        strSQL2 += @"@ISCANMANAGE ,";
						// The one-character flag columns use VarChar 1.
						cmd.Parameters.Add("@ISCANMANAGE",System.Data.SqlDbType.VarChar,1).Value = m_ISCANMANAGE;
                    }
                    else 
                    {
                        strSQL1 += @"[ISCANMANAGE] ,";
                        strSQL2 += @"null ,";
                    }	
                    m_FieldFlag[6]=false;								
                }
                if (m_ISHIDDEN != null)
                {
                    if (m_ISHIDDEN.Length != 0)
                    {
                        strSQL1 += @" [ISHIDDEN],";
                        strSQL2 += @"@ISHIDDEN ,";
						cmd.Parameters.Add("@ISHIDDEN",System.Data.SqlDbType.VarChar,1).Value = m_ISHIDDEN;
                    }
                    else 
                    {
                        strSQL1 += @"[ISHIDDEN] ,";
                        strSQL2 += @"null ,";
                    }	
                    m_FieldFlag[7]=false;								
                }
                if (m_EDITGROUPCODE != null)
                {
                    if (m_EDITGROUPCODE.Length != 0)
                    {
                        strSQL1 += @" [EDITGROUPCODE],";
                        strSQL2 += @"@EDITGROUPCODE ,";
						cmd.Parameters.Add("@EDITGROUPCODE",System.Data.SqlDbType.VarChar,2048).Value = m_EDITGROUPCODE;
                    }
                    else 
                    {
                        strSQL1 += @"[EDITGROUPCODE] ,";
                        strSQL2 += @"null ,";
                    }	
                    m_FieldFlag[8]=false;								
                }
                if (m_TABLEID != null)
                {
                    if (m_TABLEID.Length != 0)
                    {
                        strSQL1 += @" [TABLEID],";
                        strSQL2 += @"@TABLEID ,";
						// TABLEID and ORDERID are bound as Int.
						cmd.Parameters.Add("@TABLEID",System.Data.SqlDbType.Int).Value = m_TABLEID;
                    }
                    else 
                    {
                        strSQL1 += @"[TABLEID] ,";
                        strSQL2 += @"null ,";
                    }	
                    m_FieldFlag[9]=false;								
                }
                if (m_ORDERID != null)
                {
                    if (m_ORDERID.Length != 0)
                    {
                        strSQL1 += @" [ORDERID],";
                        strSQL2 += @"@ORDERID ,";
						cmd.Parameters.Add("@ORDERID",System.Data.SqlDbType.Int).Value = m_ORDERID;
                    }
                    else 
                    {
                        strSQL1 += @"[ORDERID] ,";
                        strSQL2 += @"null ,";
                    }	
                    m_FieldFlag[10]=false;								
                }
                if (m_DEFAULTIMGURL != null)
                {
                    if (m_DEFAULTIMGURL.Length != 0)
                    {
                        strSQL1 += @" [DEFAULTIMGURL],";
                        strSQL2 += @"@DEFAULTIMGURL ,";
						// Image-path columns use VarChar 100 and reserve columns use VarChar 1000,
						// each matching its setter.
						cmd.Parameters.Add("@DEFAULTIMGURL",System.Data.SqlDbType.VarChar,100).Value = m_DEFAULTIMGURL;
                    }
                    else 
                    {
                        strSQL1 += @"[DEFAULTIMGURL] ,";
                        strSQL2 += @"null ,";
                    }	
                    m_FieldFlag[11]=false;								
                }
                if (m_EXPANDIMGURL != null)
                {
                    if (m_EXPANDIMGURL.Length != 0)
                    {
                        strSQL1 += @" [EXPANDIMGURL],";
                        strSQL2 += @"@EXPANDIMGURL ,";
						cmd.Parameters.Add("@EXPANDIMGURL",System.Data.SqlDbType.VarChar,100).Value = m_EXPANDIMGURL;
                    }
                    else 
                    {
                        strSQL1 += @"[EXPANDIMGURL] ,";
                        strSQL2 += @"null ,";
                    }	
                    m_FieldFlag[12]=false;								
                }
                if (m_SELECTIMGURL != null)
                {
                    if (m_SELECTIMGURL.Length != 0)
                    {
                        strSQL1 += @" [SELECTIMGURL],";
                        strSQL2 += @"@SELECTIMGURL ,";
						cmd.Parameters.Add("@SELECTIMGURL",System.Data.SqlDbType.VarChar,100).Value = m_SELECTIMGURL;
                    }
                    else 
                    {
                        strSQL1 += @"[SELECTIMGURL] ,";
                        strSQL2 += @"null ,";
                    }	
                    m_FieldFlag[13]=false;								
                }
                if (m_RESERVE1 != null)
                {
                    if (m_RESERVE1.Length != 0)
                    {
                        strSQL1 += @" [RESERVE1],";
                        strSQL2 += @"@RESERVE1 ,";
						cmd.Parameters.Add("@RESERVE1",System.Data.SqlDbType.VarChar,1000).Value = m_RESERVE1;
                    }
                    else 
                    {
                        strSQL1 += @"[RESERVE1] ,";
                        strSQL2 += @"null ,";
                    }	
                    m_FieldFlag[14]=false;								
                }
                if (m_RESERVE2 != null)
                {
                    if (m_RESERVE2.Length != 0)
                    {
                        strSQL1 += @" [RESERVE2],";
                        strSQL2 += @"@RESERVE2 ,";
						cmd.Parameters.Add("@RESERVE2",System.Data.SqlDbType.VarChar,1000).Value = m_RESERVE2;
                    }
                    else 
                    {
                        strSQL1 += @"[RESERVE2] ,";
                        strSQL2 += @"null ,";
                    }	
                    m_FieldFlag[15]=false;								
                }
                // No comma means no column was added, that is, every field is null. The method
                // returns 0 without touching the database, and Save reports false.
                if (strSQL1.IndexOf(",",0) == -1)  return 0;
                // This drops the trailing comma and closes both lists. With ID0 "7" and NODENAME
                // "Home" only, the result is "insert into SYSMENUTREE ( [ID0],
                // [NODENAME])Values(@ID0 ,@NODENAME )".
                strSQL1 = strSQL1.Substring(0,strSQL1.Length-1) + ")";	
                strSQL1 = strSQL1 + strSQL2.Substring(0,strSQL2.Length-1) + ")";

                cmd.CommandText = strSQL1 ;
                int case2 = 0;
                // With a key in hand, the affected-row count is returned. With ID0 null,
                // GetAotuAddColValue returns the generated key into m_ID0 and supplies the row
                // count through case2.
                if (m_ID0 != null) case2 = BaseDataHelper.ExecuteNonQueryOfSql(cmd,ConnectionString,SqlTra) ;
                else{ m_ID0 = BaseDataHelper.GetAotuAddColValue(out case2, ConnectionString, SqlTra, cmd); }
                return case2;
            }
        }

        /// <summary>
        /// 增加记录
        /// </summary>
        /// <param name="ConnectionString">连接字符串</param> 
        /// <param name="OraTra">事物</param> 
        private int InsertOfOra(string ConnectionString  ,OracleTransaction OraTra ) 
        {
            // Here the owner and table name are unquoted, so Oracle folds them to uppercase,
            // unlike the quoted names in the select statements.
            string strSQL1 = @"insert into " + ConfigInfo.ORACLE_DBOWNER + @".SYSMENUTREE (";
            string strSQL2 = @"Values(" ; 

			// A key is required. Without one the method returns 0 before any SQL is built, and all
			// change flags stay as they were.
			if (m_ID0 == null || m_ID0.Length == 0)  return 0;
            
            using (OracleCommand cmd = new OracleCommand())
            {
                if (m_ID0 != null)
                {
                    if (m_ID0.Length != 0)
                    {
                        strSQL1 += @" ""ID0"",";
                        strSQL2 += @":pID0 ,";
						// The placeholder in the text is :pID0, and the parameter is registered by
						// name without the colon.
						cmd.Parameters.Add("pID0",OracleType.Number).Value = m_ID0;
                    }
                    else 
                    {
                        strSQL1 += @"""ID0"" ,";
                        strSQL2 += @" null ,";
                    }	
                    m_FieldFlag[0]=false;								
                }
                if (m_NODEID != null)
                {
                    if (m_NODEID.Length != 0)
                    {
                        strSQL1 += @" ""NODEID"",";
                        strSQL2 += @":pNODEID ,";
						// Numeric columns are bound as OracleType.Number, with the setter-checked
						// string as the value.
						cmd.Parameters.Add("pNODEID",OracleType.Number).Value = m_NODEID;
                    }
                    else 
                    {
                        strSQL1 += @"""NODEID"" ,";
                        strSQL2 += @" null ,";
                    }	
                    m_FieldFlag[1]=false;								
                }
                if (m_NODENAME != null)
                {
                    if (m_NODENAME.Length != 0)
                    {
                        strSQL1 += @" ""NODENAME"",";
                        strSQL2 += @":pNODENAME ,";
						// Text columns use OracleType.VarChar with the same sizes as on SQL
						// Server.
						cmd.Parameters.Add("pNODENAME",OracleType.VarChar,100).Value = m_NODENAME;
                    }
                    else 
                    {
                        strSQL1 += @"""NODENAME"" ,";
                        strSQL2 += @" null ,";
                    }	
                    m_FieldFlag[2]=false;								
                }
                if (m_PARENTID != null)
                {
                    if (m_PARENTID.Length != 0)
                    {
                        strSQL1 += @" ""PARENTID"",";
                        strSQL2 += @":pPARENTID ,";
						cmd.Parameters.Add("pPARENTID",OracleType.Number).Value = m_PARENTID;
                    }
                    else 
                    {
                        strSQL1 += @"""PARENTID"" ,";
                        strSQL2 += @" null ,";
                    }	
                    m_FieldFlag[3]=false;								
                }
                if (m_PAGEURL != null)
                {
                    if (m_PAGEURL.Length != 0)
                    {
                        strSQL1 += @" ""PAGEURL"",";
                        strSQL2 += @":pPAGEURL ,";
						cmd.Parameters.Add("pPAGEURL",OracleType.VarChar,1024).Value = m_PAGEURL;
                    }
                    else 
                    {
                        strSQL1 += @"""PAGEURL"" ,";
                        strSQL2 += @" null ,";
                    }	
                    m_FieldFlag[4]=false;								
                }
                if (m_OWNERGROUPCODE != null)
                {
                    if (m_OWNERGROUPCODE.Length != 0)
                    {
                        strSQL1 += @" ""OWNERGROUPCODE"",";
                        strSQL2 += @":pOWNERGROUPCODE ,";
						cmd.Parameters.Add("pOWNERGROUPCODE",OracleType.VarChar,2048).Value = m_OWNERGROUPCODE;
                    }
                    else 
                    {
                        strSQL1 += @"""OWNERGROUPCODE"" ,";
                        strSQL2 += @" null ,";
                    }	
                    m_FieldFlag[5]=false;								
                }
                if (m_ISCANMANAGE != null)
                {
                    if (m_ISCANMANAGE.Length != 0)
                    {
                        strSQL1 += @" ""ISCANMANAGE"",";
                        strSQL2 += @":pISCANMANAGE ,";
						cmd.Parameters.Add("pISCANMANAGE",OracleType.VarChar,1).Value = m_ISCANMANAGE;
                    }
                    else 
                    {
                        strSQL1 += @"""ISCANMANAGE"" ,";
                        strSQL2 += @" null ,";
                    }	
                    m_FieldFlag[6]=false;								
                }
                if (m_ISHIDDEN != null)
                {
                    if (m_ISHIDDEN.Length != 0)
                    {
                        strSQL1 += @" ""ISHIDDEN"",";
                        strSQL2 += @":pISHIDDEN ,";
						cmd.Parameters.Add("pISHIDDEN",OracleType.VarChar,1).Value = m_ISHIDDEN;
                    }
                    else 
                    {
                        strSQL1 += @"""ISHIDDEN"" ,";
                        strSQL2 += @" null ,";
                    }	
                    m_FieldFlag[7]=false;								
                }
                if (m_EDITGROUPCODE != null)
                {
                    if (m_EDITGROUPCODE.Length != 0)
                    {
                        strSQL1 += @" ""EDITGROUPCODE"",";
                        strSQL2 += @":pEDITGROUPCODE ,";
						cmd.Parameters.Add("pEDITGROUPCODE",OracleType.VarChar,2048).Value = m_EDITGROUPCODE;
                    }
                    else 
                    {
                        strSQL1 += @"""EDITGROUPCODE"" ,";
                        strSQL2 += @" null ,";
                    }	
                    m_FieldFlag[8]=false;								
                }
                if (m_TABLEID != null)
                {
                    if (m_TABLEID.Length != 0)
                    {
                        strSQL1 += @" ""TABLEID"",";
                        strSQL2 += @":pTABLEID ,";
						cmd.Parameters.Add("pTABLEID",OracleType.Number).Value = m_TABLEID;
                    }
                    else 
                    {
                        strSQL1 += @"""TABLEID"" ,";
                        strSQL2 += @" null ,";
                    }	
                    m_FieldFlag[9]=false;								
                }
                if (m_ORDERID != null)
                {
                    if (m_ORDERID.Length != 0)
                    {
                        strSQL1 += @" ""ORDERID"",";
                        strSQL2 += @":pORDERID ,";
						cmd.Parameters.Add("pORDERID",OracleType.Number).Value = m_ORDERID;
                    }
                    else 
                    {
                        strSQL1 += @"""ORDERID"" ,";
                        strSQL2 += @" null ,";
                    }	
                    m_FieldFlag[10]=false;								
                }
                if (m_DEFAULTIMGURL != null)
                {
                    if (m_DEFAULTIMGURL.Length != 0)
                    {
                        strSQL1 += @" ""DEFAULTIMGURL"",";
                        strSQL2 += @":pDEFAULTIMGURL ,";
						cmd.Parameters.Add("pDEFAULTIMGURL",OracleType.VarChar,100).Value = m_DEFAULTIMGURL;
                    }
                    else 
                    {
                        strSQL1 += @"""DEFAULTIMGURL"" ,";
                        strSQL2 += @" null ,";
                    }	
                    m_FieldFlag[11]=false;								
                }
                if (m_EXPANDIMGURL != null)
                {
                    if (m_EXPANDIMGURL.Length != 0)
                    {
                        strSQL1 += @" ""EXPANDIMGURL"",";
                        strSQL2 += @":pEXPANDIMGURL ,";
						cmd.Parameters.Add("pEXPANDIMGURL",OracleType.VarChar,100).Value = m_EXPANDIMGURL;
                    }
                    else 
                    {
                        strSQL1 += @"""EXPANDIMGURL"" ,";
                        strSQL2 += @" null ,";
                    }	
                    m_FieldFlag[12]=false;								
                }
                if (m_SELECTIMGURL != null)
                {
                    if (m_SELECTIMGURL.Length != 0)
                    {
                        strSQL1 += @" ""SELECTIMGURL"",";
                        strSQL2 += @":pSELECTIMGURL ,";
						cmd.Parameters.Add("pSELECTIMGURL",OracleType.VarChar,100).Value = m_SELECTIMGURL;
                    }
                    else
                    {
                        strSQL1 += @"""SELECTIMGURL"" ,";
                        strSQL2 += @" null ,";
                    }
                    m_FieldFlag[13]=false;
                }
                if (m_RESERVE1 != null)
                {
                    if (m_RESERVE1.Length != 0)
                    {
                        strSQL1 += @" ""RESERVE1"",";
                        strSQL2 += @":pRESERVE1 ,";
						cmd.Parameters.Add("pRESERVE1",OracleType.VarChar,1000).Value = m_RESERVE1;
                    }
                    else 
                    {
                        strSQL1 += @"""RESERVE1"" ,";
                        strSQL2 += @" null ,";
                    }	
                    m_FieldFlag[14]=false;								
                }
                if (m_RESERVE2 != null)
                {
                    if (m_RESERVE2.Length != 0)
                    {
                        strSQL1 += @" ""RESERVE2"",";
                        strSQL2 += @":pRESERVE2 ,";
						cmd.Parameters.Add("pRESERVE2",OracleType.VarChar,1000).Value = m_RESERVE2;
                    }
                    else 
                    {
                        strSQL1 += @"""RESERVE2"" ,";
                        strSQL2 += @" null ,";
                    }	
                    m_FieldFlag[15]=false;								
                }
                // With the key required above, ID0 is always added, so this check does not stop an
                // insert that reaches this point.
                if (strSQL1.IndexOf(",",0) == -1) return 0;
                strSQL1 = strSQL1.Substring(0,strSQL1.Length-1) + ")";	
                // This joins the two lists. With only ID0 and NODENAME the statement ends in (
                // "ID0", "NODENAME")Values(:pID0 ,:pNODENAME ).
                strSQL1 = strSQL1 + strSQL2.Substring(0,strSQL2.Length-1) + ")";

                cmd.CommandText = strSQL1;
                // The count returned here is what Save compares to 1.
                return BaseDataHelper.ExecuteNonQueryOfOra(cmd,ConnectionString,OraTra);	
            }
        }

        /// <summary>
        /// 修改记录
        /// </summary>
        /// <param name="ConnectionString">连接字符串</param> 
        /// <param name="OraTra">事物</param> 
        private int UpdateOfOra(string ConnectionString  ,OracleTransaction OraTra ) 
        {
            // The owner is unquoted, as in the Oracle insert.
            string strSQL = "update " + ConfigInfo.ORACLE_DBOWNER + ".SYSMENUTREE Set";

            using (OracleCommand cmd = new OracleCommand())
            {
                // A column enters the SET list only if it is non-null and flagged. A null value is
                // skipped even when flagged, so to clear a column to NULL assign an empty string
                // instead.
                if (m_ID0 != null && m_FieldFlag[0] == true)
                {
                    if (m_ID0.Length != 0)
                    {
                        strSQL += @" ""ID0"" = :pID0,";
                        cmd.Parameters.Add("pID0",OracleType.Number).Value = m_ID0;
                    }
                    else
                    {
                        strSQL += @"""ID0"" = null,";
                    }
                    // Flags are cleared while the statement is built, before it runs, so a failed
                    // execution leaves them false.
                    m_FieldFlag[0]=false;
                }
                if (m_NODEID != null && m_FieldFlag[1] == true)
                {
                    if (m_NODEID.Length != 0)
                    {
                        strSQL += @" ""NODEID"" = :pNODEID,";
                        cmd.Parameters.Add("pNODEID",OracleType.Number).Value = m_NODEID;
                    }
                    else
                    {
                        strSQL += @"""NODEID"" = null,";
                    }
                    m_FieldFlag[1]=false;
                }
                if (m_NODENAME != null && m_FieldFlag[2] == true)
                {
                    if (m_NODENAME.Length != 0)
                    {
                        strSQL += @" ""NODENAME"" = :pNODENAME,";
                        // NODENAME is bound with the same VarChar 100 used by the insert.
                        cmd.Parameters.Add("pNODENAME",OracleType.VarChar,100).Value = m_NODENAME;
                    }
                    else
                    {
                        strSQL += @"""NODENAME"" = null,";
                    }
                    m_FieldFlag[2]=false;
                }
                if (m_PARENTID != null && m_FieldFlag[3] == true)
                {
                    if (m_PARENTID.Length != 0)
                    {
                        strSQL += @" ""PARENTID"" = :pPARENTID,";
                        cmd.Parameters.Add("pPARENTID",OracleType.Number).Value = m_PARENTID;
                    }
                    else
                    {
                        strSQL += @"""PARENTID"" = null,";
                    }
                    m_FieldFlag[3]=false;
                }
                if (m_PAGEURL != null && m_FieldFlag[4] == true)
                {
                    if (m_PAGEURL.Length != 0)
                    {
                        strSQL += @" ""PAGEURL"" = :pPAGEURL,";
                        cmd.Parameters.Add("pPAGEURL",OracleType.VarChar,1024).Value = m_PAGEURL;
                    }
                    else
                    {
                        strSQL += @"""PAGEURL"" = null,";
                    }
                    m_FieldFlag[4]=false;
                }
                if (m_OWNERGROUPCODE != null && m_FieldFlag[5] == true)
                {
                    if (m_OWNERGROUPCODE.Length != 0)
                    {
                        strSQL += @" ""OWNERGROUPCODE"" = :pOWNERGROUPCODE,";
                        cmd.Parameters.Add("pOWNERGROUPCODE",OracleType.VarChar,2048).Value = m_OWNERGROUPCODE;
                    }
                    else
                    {
                        strSQL += @"""OWNERGROUPCODE"" = null,";
                    }
                    m_FieldFlag[5]=false;
                }
                if (m_ISCANMANAGE != null && m_FieldFlag[6] == true)
                {
                    if (m_ISCANMANAGE.Length != 0)
                    {
                        strSQL += @" ""ISCANMANAGE"" = :pISCANMANAGE,";
                        cmd.Parameters.Add("pISCANMANAGE",OracleType.VarChar,1).Value = m_ISCANMANAGE;
                    }
                    else
                    {
                        strSQL += @"""ISCANMANAGE"" = null,";
                    }
                    m_FieldFlag[6]=false;
                }
                if (m_ISHIDDEN != null && m_FieldFlag[7] == true)
                {
                    if (m_ISHIDDEN.Length != 0)
                    {
                        strSQL += @" ""ISHIDDEN"" = :pISHIDDEN,";
                        cmd.Parameters.Add("pISHIDDEN",OracleType.VarChar,1).Value = m_ISHIDDEN;
                    }
                    else
                    {
                        strSQL += @"""ISHIDDEN"" = null,";
                    }
                    m_FieldFlag[7]=false;
                }
                if (m_EDITGROUPCODE != null && m_FieldFlag[8] == true)
                {
                    if (m_EDITGROUPCODE.Length != 0)
                    {
                        strSQL += @" ""EDITGROUPCODE"" = :pEDITGROUPCODE,";
                        cmd.Parameters.Add("pEDITGROUPCODE",OracleType.VarChar,2048).Value = m_EDITGROUPCODE;
                    }
                    else
                    {
                        strSQL += @"""EDITGROUPCODE"" = null,";
                    }
                    m_FieldFlag[8]=false;
                }
                if (m_TABLEID != null && m_FieldFlag[9] == true)
                {
                    if (m_TABLEID.Length != 0)
                    {
                        strSQL += @" ""TABLEID"" = :pTABLEID,";
                        cmd.Parameters.Add("pTABLEID",OracleType.Number).Value = m_TABLEID;
                    }
                    else
                    {
                        strSQL += @"""TABLEID"" = null,";
                    }
                    m_FieldFlag[9]=false;
                }
                if (m_ORDERID != null && m_FieldFlag[10] == true)
                {
                    if (m_ORDERID.Length != 0)
                    {
                        strSQL += @" ""ORDERID"" = :pORDERID,";
                        cmd.Parameters.Add("pORDERID",OracleType.Number).Value = m_ORDERID;
                    }
                    else
                    {
                        strSQL += @"""ORDERID"" = null,";
                    }
                    m_FieldFlag[10]=false;
                }
                if (m_DEFAULTIMGURL != null && m_FieldFlag[11] == true)
                {
                    if (m_DEFAULTIMGURL.Length != 0)
                    {
                        strSQL += @" ""DEFAULTIMGURL"" = :pDEFAULTIMGURL,";
                        cmd.Parameters.Add("pDEFAULTIMGURL",OracleType.VarChar,100).Value = m_DEFAULTIMGURL;
                    }
                    else
                    {
                        strSQL += @"""DEFAULTIMGURL"" = null,";
                    }
                    m_FieldFlag[11]=false;
                }
                if (m_EXPANDIMGURL != null && m_FieldFlag[12] == true)
                {
                    if (m_EXPANDIMGURL.Length != 0)
                    {
                        strSQL += @" ""EXPANDIMGURL"" = :pEXPANDIMGURL,";
                        cmd.Parameters.Add("pEXPANDIMGURL",OracleType.VarChar,100).Value = m_EXPANDIMGURL;
                    }
                    else
                    {
                        strSQL += @"""EXPANDIMGURL"" = null,";
                    }
                    m_FieldFlag[12]=false;
                }
                if (m_SELECTIMGURL != null && m_FieldFlag[13] == true)
                {
                    if (m_SELECTIMGURL.Length != 0)
                    {
                        strSQL += @" ""SELECTIMGURL"" = :pSELECTIMGURL,";
                        cmd.Parameters.Add("pSELECTIMGURL",OracleType.VarChar,100).Value = m_SELECTIMGURL;
                    }
                    else
                    {
                        strSQL += @"""SELECTIMGURL"" = null,";
                    }
                    m_FieldFlag[13]=false;
                }
                if (m_RESERVE1 != null && m_FieldFlag[14] == true)
                {
                    if (m_RESERVE1.Length != 0)
                    {
                        strSQL += @" ""RESERVE1"" = :pRESERVE1,";
                        cmd.Parameters.Add("pRESERVE1",OracleType.VarChar,1000).Value = m_RESERVE1;
                    }
                    else
                    {
                        strSQL += @"""RESERVE1"" = null,";
                    }
                    m_FieldFlag[14]=false;
                }
                if (m_RESERVE2 != null && m_FieldFlag[15] == true)
                {
                    if (m_RESERVE2.Length != 0)
                    {
                        strSQL += @" ""RESERVE2"" = :pRESERVE2,";
                        cmd.Parameters.Add("pRESERVE2",OracleType.VarChar,1000).Value = m_RESERVE2;
                    }
                    else
                    {
                        strSQL += @"""RESERVE2"" = null,";
                    }
                    m_FieldFlag[15]=false;
                }
                // No comma means no column was flagged. The method returns 0 and Save reports
                // false.
                if (strSQL.IndexOf(",",0) == -1) return 0;
                // This trims the final comma and keys the update on the current ID0.
                strSQL = strSQL.Substring(0,strSQL.Length-1);
                strSQL += " where \"ID0\" = :pPKID0";
                // The key value is taken when the statement is built, and the parameter type is
                // inferred from the string.
                cmd.Parameters.AddWithValue(":pPKID0",m_ID0);
                cmd.CommandText = strSQL;

                return BaseDataHelper.ExecuteNonQueryOfOra(cmd,ConnectionString,OraTra);
            }
        }

        /// <summary>
        /// 修改记录
        /// </summary>
        /// <param name="ConnectionString">连接字符串</param> 
        /// <param name="SqlTra">事物</param> 
        private int UpdateOfSql(string ConnectionString  ,SqlTransaction SqlTra ) 
        {
            // After loading a row, setting NODENAME to "Reports" and ORDERID to "", the result is
            // "update SYSMENUTREE Set  [NODENAME] = @NODENAME,[ORDERID] = null where [ID0] =
            // @pK_ID0".
            string strSQL = "update SYSMENUTREE Set";
            
            using (SqlCommand cmd = new SqlCommand()) 
            {
                // This is the same selection rule as the Oracle update: a column must be both
                // non-null and flagged.
                if (m_ID0 != null && m_FieldFlag[0] == true)
                {
                    if (m_ID0.Length != 0)
                    {
                        strSQL += @"  [ID0] = @ID0,";
                        cmd.Parameters.Add("@ID0",System.Data.SqlDbType.Int).Value = m_ID0;
                    }
                    else 
                    {
                        strSQL += @"[ID0] = null,";
                    }						
                    // The flag is reset as soon as the column is added, before execution.
                    m_FieldFlag[0]=false;
                }
                if (m_NODEID != null && m_FieldFlag[1] == true)
                {
                    if (m_NODEID.Length != 0)
                    {
                        strSQL += @"  [NODEID] = @NODEID,";
                        // Numeric columns are bound as SqlDbType.Int, as in InsertSql.
                        cmd.Parameters.Add("@NODEID",System.Data.SqlDbType.Int).Value = m_NODEID;
                    }
                    else 
                    {
                        strSQL += @"[NODEID] = null,";
                    }						
                    m_FieldFlag[1]=false;
                }
                if (m_NODENAME != null && m_FieldFlag[2] == true)
                {
                    if (m_NODENAME.Length != 0)
                    {
                        strSQL += @"  [NODENAME] = @NODENAME,";
                        cmd.Parameters.Add("@NODENAME",System.Data.SqlDbType.VarChar,100).Value = m_NODENAME;
                    }
                    else 
                    {
                        strSQL += @"[NODENAME] = null,";
                    }						
                    m_FieldFlag[2]=false;
                }
                if (m_PARENTID != null && m_FieldFlag[3] == true)
                {
                    if (m_PARENTID.Length != 0)
                    {
                        strSQL += @"  [PARENTID] = @PARENTID,";
                        cmd.Parameters.Add("@PARENTID",System.Data.SqlDbType.Int).Value = m_PARENTID;
                    }
                    else 
                    {
                        strSQL += @"[PARENTID] = null,";
                    }						
                    m_FieldFlag[3]=false;
                }
                if (m_PAGEURL != null && m_FieldFlag[4] == true)
                {
                    if (m_PAGEURL.Length != 0)
                    {
                        strSQL += @"  [PAGEURL] = @PAGEURL,";
                        cmd.Parameters.Add("@PAGEURL",System.Data.SqlDbType.VarChar,1024).Value = m_PAGEURL;
                    }
                    else 
                    {
                        strSQL += @"[PAGEURL] = null,";
                    }						
                    m_FieldFlag[4]=false;
                }
                if (m_OWNERGROUPCODE != null && m_FieldFlag[5] == true)
                {
                    if (m_OWNERGROUPCODE.Length != 0)
                    {
                        strSQL += @"  [OWNERGROUPCODE] = @OWNERGROUPCODE,";
                        cmd.Parameters.Add("@OWNERGROUPCODE",System.Data.SqlDbType.VarChar,2048).Value = m_OWNERGROUPCODE;
                    }
                    else 
                    {
                        strSQL += @"[OWNERGROUPCODE] = null,";
                    }						
                    m_FieldFlag[5]=false;
                }
                if (m_ISCANMANAGE != null && m_FieldFlag[6] == true)
                {
                    if (m_ISCANMANAGE.Length != 0)
                    {
                        strSQL += @"  [ISCANMANAGE] = @ISCANMANAGE,";
                        cmd.Parameters.Add("@ISCANMANAGE",System.Data.SqlDbType.VarChar,1).Value = m_ISCANMANAGE;
                    }
                    else 
                    {
                        strSQL += @"[ISCANMANAGE] = null,";
                    }						
                    m_FieldFlag[6]=false;
                }
                if (m_ISHIDDEN != null && m_FieldFlag[7] == true)
                {
                    if (m_ISHIDDEN.Length != 0)
                    {
                        strSQL += @"  [ISHIDDEN] = @ISHIDDEN,";
                        cmd.Parameters.Add("@ISHIDDEN",System.Data.SqlDbType.VarChar,1).Value = m_ISHIDDEN;
                    }
                    else 
                    {
                        strSQL += @"[ISHIDDEN] = null,";
                    }						
                    m_FieldFlag[7]=false;
                }
                if (m_EDITGROUPCODE != null && m_FieldFlag[8] == true)
                {
                    if (m_EDITGROUPCODE.Length != 0)
                    {
                        strSQL += @"  [EDITGROUPCODE] = @EDITGROUPCODE,";
                        cmd.Parameters.Add("@EDITGROUPCODE",System.Data.SqlDbType.VarChar,2048).Value = m_EDITGROUPCODE;
                    }
                    else 
                    {
                        strSQL += @"[EDITGROUPCODE] = null,";
                    }						
                    m_FieldFlag[8]=false;
                }
                if (m_TABLEID != null && m_FieldFlag[9] == true)
                {
                    if (m_TABLEID.Length != 0)
                    {
                        strSQL += @"  [TABLEID] = @TABLEID,";
                        cmd.Parameters.Add("@TABLEID",System.Data.SqlDbType.Int).Value = m_TABLEID;
                    }
                    else 
                    {
                        strSQL += @"[TABLEID] = null,";
                    }						
                    m_FieldFlag[9]=false;
                }
                if (m_ORDERID != null && m_FieldFlag[10] == true)
                {
                    if (m_ORDERID.Length != 0)
                    {
                        strSQL += @"  [ORDERID] = @ORDERID,";
                        cmd.Parameters.Add("@ORDERID",System.Data.SqlDbType.Int).Value = m_ORDERID;
                    }
                    else 
                    {
                        strSQL += @"[ORDERID] = null,";
                    }						
                    m_FieldFlag[10]=false;
                }
                if (m_DEFAULTIMGURL != null && m_FieldFlag[11] == true)
                {
                    if (m_DEFAULTIMGURL.Length != 0)
                    {
                        strSQL += @"  [DEFAULTIMGURL] = @DEFAULTIMGURL,";
                        cmd.Parameters.Add("@DEFAULTIMGURL",System.Data.SqlDbType.VarChar,100).Value = m_DEFAULTIMGURL;
                    }
                    else 
                    {
                        strSQL += @"[DEFAULTIMGURL] = null,";
                    }						
                    m_FieldFlag[11]=false;
                }
                if (m_EXPANDIMGURL != null && m_FieldFlag[12] == true)
                {
                    if (m_EXPANDIMGURL.Length != 0)
                    {
                        strSQL += @"  [EXPANDIMGURL] = @EXPANDIMGURL,";
                        cmd.Parameters.Add("@EXPANDIMGURL",System.Data.SqlDbType.VarChar,100).Value = m_EXPANDIMGURL;
                    }
                    else 
                    {
                        strSQL += @"[EXPANDIMGURL] = null,";
                    }						
                    m_FieldFlag[12]=false;
                }
                if (m_SELECTIMGURL != null && m_FieldFlag[13] == true)
                {
                    if (m_SELECTIMGURL.Length != 0)
                    {
                        strSQL += @"  [SELECTIMGURL] = @SELECTIMGURL,";
                        cmd.Parameters.Add("@SELECTIMGURL",System.Data.SqlDbType.VarChar,100).Value = m_SELECTIMGURL;
                    }
                    else 
                    {
                        strSQL += @"[SELECTIMGURL] = null,";
                    }						
                    m_FieldFlag[13]=false;
                }
                if (m_RESERVE1 != null && m_FieldFlag[14] == true)
                {
                    if (m_RESERVE1.Length != 0)
                    {
                        strSQL += @"  [RESERVE1] = @RESERVE1,";
                        cmd.Parameters.Add("@RESERVE1",System.Data.SqlDbType.VarChar,1000).Value = m_RESERVE1;
                    }
                    else 
                    {
                        strSQL += @"[RESERVE1] = null,";
                    }						
                    m_FieldFlag[14]=false;
                }
                if (m_RESERVE2 != null && m_FieldFlag[15] == true)
                {
                    if (m_RESERVE2.Length != 0)
                    {
                        strSQL += @"  [RESERVE2] = @RESERVE2,";
                        cmd.Parameters.Add("@RESERVE2",System.Data.SqlDbType.VarChar,1000).Value = m_RESERVE2;
                    }
                    else 
                    {
                        strSQL += @"[RESERVE2] = null,";
                    }						
                    m_FieldFlag[15]=false;
                }
                // Nothing flagged means no statement is sent and the method returns 0.
                if (strSQL.IndexOf(",",0) == -1) return 0;
                // Removing the last character drops the trailing comma left by the final SET
                // entry.
                strSQL = strSQL.Substring(0,strSQL.Length-1);
                strSQL += " where [ID0] = @pK_ID0";
                // @pK_ID0 carries the current key. Its name differs from @ID0, so it cannot
                // collide with a SET parameter.
                cmd.Parameters.AddWithValue("@pK_ID0",m_ID0);
                cmd.CommandText = strSQL;

                // The affected-row count goes back to Save, which treats exactly 1 as success.
                return BaseDataHelper.ExecuteNonQueryOfSql(cmd,ConnectionString,SqlTra);
            }
        }
        #endregion

        #region TblStru类定义
        /// <summary>
        /// A condition builder passed as Stru to the Get* readers. Each assignment appends a
        /// fragment to the inherited m_Sql. It exposes eleven columns; PAGEURL, OWNERGROUPCODE,
        /// EDITGROUPCODE, RESERVE1 and RESERVE2 have no condition property.
        /// </summary>
        public class TblStru : WebBaseTable.TblStru
        {
            #region 实体属性定义
            private string     m_ID0;
            private string     m_NODEID;
            private string     m_NODENAME;
            private string     m_PARENTID;
            private string     m_ISCANMANAGE;
            private string     m_ISHIDDEN;
            private string     m_TABLEID;
            private string     m_ORDERID;
            private string     m_DEFAULTIMGURL;
            private string     m_EXPANDIMGURL;
            private string     m_SELECTIMGURL;
            #endregion
        
            #region 构造函数
            public TblStru() 
            {          
            }
        
            /// <summary>
            /// Hands the provider type to the base. Every setter reads m_DataServerType when it
            /// builds its fragment, so the dialect of each condition is fixed at the moment the
            /// property is assigned.
            /// </summary>
            public TblStru(DataServerType dbType) : base(dbType)    
            {  
            }
            #endregion

            #region 属性定义
            /// <summary>
            ///编号(主键)
            /// </summary>
            [TblFieldStru("REALNAME=ID0,CodeName=ID0,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=编号(主键)")]
            public string ID0
            {
                set								
                {
                    // The last value is stored for the getter, and a fragment from
                    // BaseTblStruHelper.GetQuerySqlOfStringField is appended to m_Sql.
                    m_ID0 = value;
                    // Fragments accumulate: assigning ID0 twice appends two conditions, while the
                    // getter reports only the second value.
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"ID0", value);
                }
                get								
                {
                    return m_ID0;
                }
            }

            /// <summary>
            ///本节点ID(唯一)
            /// </summary>
            [TblFieldStru("REALNAME=NODEID,CodeName=NODEID,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=本节点ID(唯一)")]
            public string NODEID
            {
                set								
                {
                    // NODEID and the other numeric columns go through the same string-field helper
                    // as text columns.
                    m_NODEID = value;
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"NODEID", value);
                }
                get								
                {
                    return m_NODEID;
                }
            }

            /// <summary>
            ///节点名称
            /// </summary>
            [TblFieldStru("REALNAME=NODENAME,CodeName=NODENAME,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=节点名称")]
            public string NODENAME
            {
                set								
                {
                    m_NODENAME = value;
                    // A NODENAME condition is built from the value as given, without the
                    // 100-character limit the row setter applies.
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"NODENAME", value);
                }
                get								
                {
                    return m_NODENAME;
                }
            }

            /// <summary>
            ///父节点ID
            /// </summary>
            [TblFieldStru("REALNAME=PARENTID,CodeName=PARENTID,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=父节点ID")]
            public string PARENTID
            {
                set								
                {
                    m_PARENTID = value;
                    // The PARENTID condition is appended in assignment order after any earlier
                    // fragments.
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"PARENTID", value);
                }
                get								
                {
                    return m_PARENTID;
                }
            }

            /// <summary>
            ///此功能是否有管理功能：1有，非1，没有
            /// </summary>
            [TblFieldStru("REALNAME=ISCANMANAGE,CodeName=ISCANMANAGE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=1,DefauleValue=,Remark=此功能是否有管理功能：1有，非1，没有")]
            public string ISCANMANAGE
            {
                set								
                {
                    m_ISCANMANAGE = value;
                    // One-character flag columns also use the same helper for their conditions.
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"ISCANMANAGE", value);
                }
                get								
                {
                    return m_ISCANMANAGE;
                }
            }

            /// <summary>
            ///是否可见，逻辑功能不可见
            /// </summary>
            [TblFieldStru("REALNAME=ISHIDDEN,CodeName=ISHIDDEN,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=1,DefauleValue=,Remark=是否可见，逻辑功能不可见")]
            public string ISHIDDEN
            {
                set								
                {
                    m_ISHIDDEN = value;
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"ISHIDDEN", value);
                }
                get								
                {
                    return m_ISHIDDEN;
                }
            }

            /// <summary>
            ///此节点所属的大项ID
            /// </summary>
            [TblFieldStru("REALNAME=TABLEID,CodeName=TABLEID,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=此节点所属的大项ID")]
            public string TABLEID
            {
                set								
                {
                    m_TABLEID = value;
                    // A TABLEID condition can be combined with PARENTID by assigning both before
                    // the reader runs.
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"TABLEID", value);
                }
                get								
                {
                    return m_TABLEID;
                }
            }

            /// <summary>
            ///同一级树种的显示顺序
            /// </summary>
            [TblFieldStru("REALNAME=ORDERID,CodeName=ORDERID,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=同一级树种的显示顺序")]
            public string ORDERID
            {
                set								
                {
                    m_ORDERID = value;
                    // Assigning ORDERID adds a condition; it does not set any sort order.
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"ORDERID", value);
                }
                get								
                {
                    return m_ORDERID;
                }
            }

            /// <summary>
            ///默认图像路径
            /// </summary>
            [TblFieldStru("REALNAME=DEFAULTIMGURL,CodeName=DEFAULTIMGURL,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=默认图像路径")]
            public string DEFAULTIMGURL
            {
                set								
                {
                    m_DEFAULTIMGURL = value;
                    // The image-path conditions use the same append rule as every other column.
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"DEFAULTIMGURL", value);
                }
                get								
                {
                    return m_DEFAULTIMGURL;
                }
            }

            /// <summary>
            ///展开图像路径
            /// </summary>
            [TblFieldStru("REALNAME=EXPANDIMGURL,CodeName=EXPANDIMGURL,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=展开图像路径")]
            public string EXPANDIMGURL
            {
                set								
                {
                    m_EXPANDIMGURL = value;
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"EXPANDIMGURL", value);
                }
                get								
                {
                    return m_EXPANDIMGURL;
                }
            }

            /// <summary>
            ///选中图像路径
            /// </summary>
            [TblFieldStru("REALNAME=SELECTIMGURL,CodeName=SELECTIMGURL,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=选中图像路径")]
            public string SELECTIMGURL
            {
                set								
                {
                    m_SELECTIMGURL = value;
                    // SELECTIMGURL is the last condition property; all eleven append to m_Sql in
                    // the order they are assigned.
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"SELECTIMGURL", value);
                }
                get								
                {
                    return m_SELECTIMGURL;
                }
            }

            #endregion
        }
        #endregion

    }
}
