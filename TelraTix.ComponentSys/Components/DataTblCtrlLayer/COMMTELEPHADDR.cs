/*
 * Maps one row of the COMMTELEPHADDR table to an object whose sixteen columns are all held as
 * strings, and moves it to and from either SQL Server or Oracle, picking the dialect from
 * ConfigInfo.DATASERVER_TYPE. Static query methods select every column, add the where fragment and
 * parameters carried by a nested TblStru condition object, and turn each reader row into an
 * instance through FillArrayList. Property setters record each change in a per-column flag array.
 * Save then inserts a new record, obtaining an ID first when none is set, or updates only the
 * flagged columns; both paths clear the flags as they add columns. The Delete methods pass the ID
 * column and a key value to WebDataHelper.DeleteBase.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Globalization;
using TelraTix.DBBase;
using TelraTix.WebSysModule;

namespace TelraTix.Components.DataTblCtrlLayer
{
    /// <summary>
    /// 实现COMMTELEPHADDR类,表结构:
    ///    通信录:COMMTELEPHADDR.
    ///    主键:(ID).
    ///    外键:().
    ///    ID:ID(NUMBER(19,0)).
    ///    NAME:姓名(NVARCHAR2(50,0)).
    ///    DEPARTMENT:部门(NVARCHAR2(50,0)).
    ///    COMPANY:单位(NVARCHAR2(50,0)).
    ///    DUTY:职务(NVARCHAR2(20,0)).
    ///    OFFICEPHONE:办公电话(NVARCHAR2(50,0)).
    ///    HOMEPHONE:住宅电话(NVARCHAR2(50,0)).
    ///    MOBILE:移动电话(NVARCHAR2(20,0)).
    ///    QQ:QQ号(NVARCHAR2(50,0)).
    ///    MSN:MSN号(NVARCHAR2(50,0)).
    ///    POPO:PoPo号(NVARCHAR2(50,0)).
    ///    MYPAGE:个人主页(NVARCHAR2(50,0)).
    ///    FAX:传真(NVARCHAR2(20,0)).
    ///    EMAIL:电子邮箱(NVARCHAR2(40,0)).
    ///    ADDRESS:住址(NVARCHAR2(200,0)).
    ///    RECTYPE:记录类型:1员工，2客户(NUMBER(10,0)).
    /// </summary>
    public class COMMTELEPHADDR : WebBaseTable, ITableControl
    {
        /// <summary>
        /// Bare table name used in every statement built here. SQL Server statements use it
        /// unqualified, and Oracle statements prefix it with ConfigInfo.ORACLE_DBOWNER. It is also
        /// the name handed to the key-generation helpers, the sequence check and the delete helper,
        /// so the same string has to identify the table for all of them.
        /// </summary>
        protected const string TblName = "COMMTELEPHADDR";

        /// <summary>
        /// 表中所有字段.
        /// </summary>
        public const string AllFieldNamesOfSql = "[ID],[NAME],[DEPARTMENT],[COMPANY],[DUTY],[OFFICEPHONE],[HOMEPHONE],[MOBILE],[QQ],[MSN],[POPO],[MYPAGE],[FAX],[EMAIL],[ADDRESS],[RECTYPE]";

        /// <summary>
        /// 表中所有字段.
        /// </summary>
        public const string AllFieldNamesOfOra = "\"ID\",\"NAME\",\"DEPARTMENT\",\"COMPANY\",\"DUTY\",\"OFFICEPHONE\",\"HOMEPHONE\",\"MOBILE\",\"QQ\",\"MSN\",\"POPO\",\"MYPAGE\",\"FAX\",\"EMAIL\",\"ADDRESS\",\"RECTYPE\"";

        /// <summary>
        /// Column values are kept as strings, in the column order of AllDBField. Null means the
        /// field was never given a value, while rows read by FillArrayList hold "" for database
        /// nulls. The insert and update builders treat the two states differently: a null field is
        /// left out of the statement, and an empty one is written as SQL null.
        /// </summary>
        private string m_ID;
        private string m_NAME;
        private string m_DEPARTMENT;
        private string m_COMPANY;
        private string m_DUTY;
        private string m_OFFICEPHONE;
        private string m_HOMEPHONE;
        private string m_MOBILE;
        private string m_QQ;
        private string m_MSN;
        private string m_POPO;
        private string m_MYPAGE;
        private string m_FAX;
        private string m_EMAIL;
        private string m_ADDRESS;
        /// <summary>
        /// Integer column held as text. Its property lets through only text that Convert.ToInt32
        /// accepts, or null or empty; anything else is replaced with "0". FillArrayList and the
        /// indexers' ID path bypass that check because they write fields directly.
        /// </summary>
        private string m_RECTYPE;

        /// <summary>
        /// Change flags, one per column, indexed like AllDBField: 0 is ID and 15 is RECTYPE. A
        /// property setter sets its flag when the new value differs from the stored one. All four
        /// insert and update builders clear a flag when they add that column, but only the update
        /// builders read the flags to choose the SET list. The array is private and nothing in this
        /// class sets entry 0 to true, so ID never appears in an update's SET list.
        /// </summary>
        private bool[] m_FieldFlag = new bool[16];

        ///<summary>
        /// 业务逻辑层实例不建议使用无参数的构造函数，不用初始化连接即可实例化业务逻辑层
        ///</summary>
        protected COMMTELEPHADDR()
        {
            // Used by FillArrayList to create one object per row read. No connection details reach
            // the base here, and FillArrayList assigns m_DataServerType itself right after this
            // constructor returns.
            iniAllDBField();
        }

        /// <summary>
        /// 业务逻辑层初有参数的构造函数，主要完成连接的初始化工作
        /// </summary>
        /// <param name="ConnectionString">连接数据库连接符</param>
        public COMMTELEPHADDR(string ConnectionString)
            : base(true, ConnectionString)
        {
            // Every constructor fills the column-name array, so AllDBField lists the columns in
            // the same order that the integer indexer and m_FieldFlag use.
            iniAllDBField();
        }

        /// <summary>
        /// Passes an explicit server type to the base. The static query methods and Save branch on
        /// the global ConfigInfo.DATASERVER_TYPE rather than on any per-instance type, while the
        /// instance Delete overloads hand m_DataServerType to WebDataHelper.DeleteBase.
        /// </summary>
        public COMMTELEPHADDR(string connectionString, DataServerType DbType)
            : base(true, connectionString, DbType)
        {
            iniAllDBField();
        }

        /// <summary>
        /// 得到实际的数据表名称
        /// </summary>
        public static string  TableName
        {
            // Resolves the table name through TblStruHelper.GetTableName. The SQL built in this
            // class uses the TblName constant directly instead, so changing what this property
            // returns does not change any statement below.
            get{ return TelraTix.WebSysModule.TblStruHelper.GetTableName(COMMTELEPHADDR.TblName);}
        }
		
		/// <summary>
        /// 该数据表的数据库字段个数
        /// </summary>
        public int DbFieldCount
        {
            // Fixed at 16, the number of columns. It sizes the column-name array and bounds the
            // integer indexer. Adding a column means changing it together with the length of
            // m_FieldFlag, iniAllDBField, both indexers, every select list and FillArrayList.
            get { return 16;}
        }
        
        /// <summary>
        /// 该数据表的所有数据库字段
        /// </summary>
        public string[] AllDBField
        {
            // Returns the array that iniAllDBField built, not a copy. A caller that writes into it
            // changes the names that later callers of this property see.
            get { return m_AllDBField;}
        }

        /// <summary>
        /// 索引器
        /// </summary>
        /// <param name="index">字段名称：忽略大小写</param>
        /// <returns>当前指定字段的值，不包括被忽略的字段</returns>
        public object this[string index]
        {
            get
            {
                // A null or empty name throws ArgumentNullException. Any other name that matches
                // no column falls through to the final return of null rather than throwing.
                if (index == null || index.Length == 0)
                {
                    throw new ArgumentNullException("index");
                }
                
                // Names are compared with the default String.Compare, which is culture-sensitive
                // and distinguishes case. So "NAME" matches here, while "name" matches nothing and
                // the getter returns null.
                if (String.Compare(index,"ID") == 0)
                {
                    // Getters return the backing fields unchanged. The value read is whatever a
                    // setter, FillArrayList or Save last stored there, including an ID that Save
                    // or InsertSql produced during an insert.
                    return m_ID;
                }

                if (String.Compare(index,"NAME") == 0)
                {
                    return m_NAME;
                }

                if (String.Compare(index,"DEPARTMENT") == 0)
                {
                    return m_DEPARTMENT;
                }

                if (String.Compare(index,"COMPANY") == 0)
                {
                    return m_COMPANY;
                }

                if (String.Compare(index,"DUTY") == 0)
                {
                    return m_DUTY;
                }

                if (String.Compare(index,"OFFICEPHONE") == 0)
                {
                    return m_OFFICEPHONE;
                }

                if (String.Compare(index,"HOMEPHONE") == 0)
                {
                    return m_HOMEPHONE;
                }

                if (String.Compare(index,"MOBILE") == 0)
                {
                    return m_MOBILE;
                }

                if (String.Compare(index,"QQ") == 0)
                {
                    return m_QQ;
                }

                if (String.Compare(index,"MSN") == 0)
                {
                    return m_MSN;
                }

                if (String.Compare(index,"POPO") == 0)
                {
                    return m_POPO;
                }

                if (String.Compare(index,"MYPAGE") == 0)
                {
                    return m_MYPAGE;
                }

                if (String.Compare(index,"FAX") == 0)
                {
                    return m_FAX;
                }

                if (String.Compare(index,"EMAIL") == 0)
                {
                    return m_EMAIL;
                }

                if (String.Compare(index,"ADDRESS") == 0)
                {
                    return m_ADDRESS;
                }

                if (String.Compare(index,"RECTYPE") == 0)
                {
                    return m_RECTYPE;
                }

				return null;
            }

            set
            {
                // Same empty-name check as the getter. After it, the value is converted with
                // ToString before it is stored, so assigning the integer 7 stores "7", and a null
                // value stays null.
                if (index == null || index.Length == 0)
                {
                    throw new ArgumentNullException("index");
                }
                
                if (String.Compare(index,"ID") == 0)
                {
                    // ID has no public setter, so this branch writes the field directly. It leaves
                    // m_FieldFlag[0] untouched, and unlike the other columns the value is not
                    // shortened to any length.
                    m_ID = value==null?null:value.ToString();
                    return;
                }

                if (String.Compare(index,"NAME") == 0)
                {
                    // Every other column goes through its property, so the length limit and the
                    // change flag apply. Assigning text equal to the current value leaves the flag
                    // as it was.
                    NAME = value==null?null:value.ToString();
                    return;
                } 

                if (String.Compare(index,"DEPARTMENT") == 0)
                {
                    DEPARTMENT = value==null?null:value.ToString();
                    return;
                }

                if (String.Compare(index,"COMPANY") == 0)
                {
                    COMPANY = value==null?null:value.ToString();
                    return;
                } 

                if (String.Compare(index,"DUTY") == 0)
                {
                    DUTY = value==null?null:value.ToString();
                    return;
                }

                if (String.Compare(index,"OFFICEPHONE") == 0)
                {
                    OFFICEPHONE = value==null?null:value.ToString();
                    return;
                } 

                if (String.Compare(index,"HOMEPHONE") == 0)
                {
                    HOMEPHONE = value==null?null:value.ToString();
                    return;
                }

                if (String.Compare(index,"MOBILE") == 0)
                {
                    MOBILE = value==null?null:value.ToString();
                    return;
                } 

                if (String.Compare(index,"QQ") == 0)
                {
                    QQ = value==null?null:value.ToString();
                    return;
                }

                if (String.Compare(index,"MSN") == 0)
                {
                    MSN = value==null?null:value.ToString();
                    return;
                } 

                if (String.Compare(index,"POPO") == 0)
                {
                    POPO = value==null?null:value.ToString();
                    return;
                }

                if (String.Compare(index,"MYPAGE") == 0)
                {
                    MYPAGE = value==null?null:value.ToString();
                    return;
                } 

                if (String.Compare(index,"FAX") == 0)
                {
                    FAX = value==null?null:value.ToString();
                    return;
                }

                if (String.Compare(index,"EMAIL") == 0)
                {
                    EMAIL = value==null?null:value.ToString();
                    return;
                } 

                if (String.Compare(index,"ADDRESS") == 0)
                {
                    ADDRESS = value==null?null:value.ToString();
                    return;
                }

                if (String.Compare(index,"RECTYPE") == 0)
                {
                    // RECTYPE goes through its property, which checks that the text parses as an
                    // integer. A name that matches no branch falls out of the setter with the
                    // object unchanged and no error raised.
                    RECTYPE = value==null?null:value.ToString();
                    return;
                }

            }
        }

        /// <summary>
        /// 索引器
        /// </summary>
        /// <param name="index">字段索引：从0开始</param>
        /// <returns>当前指定字段的值，不包括被忽略的字段</returns>
        public object this[int index]
        {
            get
            {
                // Valid indexes are 0 to DbFieldCount - 1, that is 0 to 15. An index outside that
                // range throws ArgumentNullException rather than an out-of-range exception, so
                // callers that catch by exception type must expect this one.
                if (index < 0 || index >= DbFieldCount)
                {
                    throw new ArgumentNullException("index");
                }

                // Index order follows iniAllDBField, from 0 for ID up to 15 for RECTYPE. For
                // example this[7] returns the same value as this["MOBILE"], and this[14] the same
                // as this["ADDRESS"].
                if (index == 0)
                {
                    return m_ID;
                }

                if (index == 1)
                {
                    return m_NAME;
                }

                if (index == 2)
                {
                    return m_DEPARTMENT;
                }

                if (index == 3)
                {
                    return m_COMPANY;
                }

                if (index == 4)
                {
                    return m_DUTY;
                }

                if (index == 5)
                {
                    return m_OFFICEPHONE;
                }

                if (index == 6)
                {
                    return m_HOMEPHONE;
                }

                if (index == 7)
                {
                    return m_MOBILE;
                }

                if (index == 8)
                {
                    return m_QQ;
                }

                if (index == 9)
                {
                    return m_MSN;
                }

                if (index == 10)
                {
                    return m_POPO;
                }

                if (index == 11)
                {
                    return m_MYPAGE;
                }

                if (index == 12)
                {
                    return m_FAX;
                }

                if (index == 13)
                {
                    return m_EMAIL;
                }

                if (index == 14)
                {
                    return m_ADDRESS;
                }

                if (index == 15)
                {
                    return m_RECTYPE;
                }

				return null;
            }

            set
            {
                // Same bounds rule as the getter. An index outside 0 to 15 throws before anything
                // is stored.
                if (index < 0 || index >= DbFieldCount)
                {
                    throw new ArgumentNullException("index");
                }

                if (index == 0)
                {
                    // As in the string indexer, ID is written straight to its field, with no
                    // change flag and no length limit.
                    m_ID = value==null?null:value.ToString();
                    return;
                }

                if (index == 1)
                {
                    // Each index from 1 upward routes through its property. For example this[1] =
                    // 42 stores "42" in NAME and sets m_FieldFlag[1], provided NAME held something
                    // other than "42".
                    NAME = value==null?null:value.ToString();
                    return;
                }

                if (index == 2)
                {
                    DEPARTMENT = value==null?null:value.ToString();
                    return;
                }

                if (index == 3)
                {
                    COMPANY = value==null?null:value.ToString();
                    return;
                }

                if (index == 4)
                {
                    DUTY = value==null?null:value.ToString();
                    return;
                }

                if (index == 5)
                {
                    OFFICEPHONE = value==null?null:value.ToString();
                    return;
                }

                if (index == 6)
                {
                    HOMEPHONE = value==null?null:value.ToString();
                    return;
                }

                if (index == 7)
                {
                    MOBILE = value==null?null:value.ToString();
                    return;
                }

                if (index == 8)
                {
                    QQ = value==null?null:value.ToString();
                    return;
                }

                if (index == 9)
                {
                    MSN = value==null?null:value.ToString();
                    return;
                }

                if (index == 10)
                {
                    POPO = value==null?null:value.ToString();
                    return;
                }

                if (index == 11)
                {
                    MYPAGE = value==null?null:value.ToString();
                    return;
                }

                if (index == 12)
                {
                    FAX = value==null?null:value.ToString();
                    return;
                }

                if (index == 13)
                {
                    EMAIL = value==null?null:value.ToString();
                    return;
                }

                if (index == 14)
                {
                    ADDRESS = value==null?null:value.ToString();
                    return;
                }

                if (index == 15)
                {
                    RECTYPE = value==null?null:value.ToString();
                    return;
                }

            }
        }

        /// <summary>
        /// ID
        /// </summary>
        [TblFieldStruAttribute("REALNAME=ID,CodeName=ID,AdoCode=20,CodeType=LONG,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=记录编号(主键)")]
        public string ID
        {
            get
            {
                // Read-only from outside. The ID is assigned by FillArrayList, by the two
                // indexers, by Save before an insert, or by InsertSql when the table generates the
                // key.
                return m_ID;
            }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        [TblFieldStruAttribute("REALNAME=NAME,CodeName=NAME,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=姓名")]
        public string NAME
        {
            get
            {
                return m_NAME;
            }
            set
            {
                // The comparison uses the incoming value, before StringAnalyse.GetAbsSubstring
                // runs. If that call shortens the text, assigning the same long text again still
                // counts as a change and sets the flag again. Assigning null over a non-null value
                // also sets the flag, but the update builders skip null fields, so the database
                // column keeps its old value.
                if (m_NAME != value)
                {
                    // The limit 50 matches the FieldLength in the attribute and the size given to
                    // the @NAME and pNAME parameters in the insert and update builders. Keep all
                    // three in step when a column's size changes.
                    m_NAME = StringAnalyse.GetAbsSubstring(value, 50);
                    m_FieldFlag[1] = true;
                }
            }
        }
        /// <summary>
        /// 部门
        /// </summary>
        [TblFieldStruAttribute("REALNAME=DEPARTMENT,CodeName=DEPARTMENT,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=部门")]
        public string DEPARTMENT
        {
            get
            {
                return m_DEPARTMENT;
            }
            set
            {
                if (m_DEPARTMENT != value)
                {
                    // DEPARTMENT, COMPANY, OFFICEPHONE, HOMEPHONE, QQ, MSN, POPO and MYPAGE all
                    // use the same limit of 50 and follow the same compare-then-flag pattern as
                    // NAME.
                    m_DEPARTMENT = StringAnalyse.GetAbsSubstring(value, 50);
                    m_FieldFlag[2] = true;
                }
            }
        }
        /// <summary>
        /// 单位
        /// </summary>
        [TblFieldStruAttribute("REALNAME=COMPANY,CodeName=COMPANY,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=单位")]
        public string COMPANY
        {
            get
            {
                return m_COMPANY;
            }
            set
            {
                if (m_COMPANY != value)
                {
                    m_COMPANY = StringAnalyse.GetAbsSubstring(value, 50);
                    m_FieldFlag[3] = true;
                }
            }
        }
        /// <summary>
        /// 职务
        /// </summary>
        [TblFieldStruAttribute("REALNAME=DUTY,CodeName=DUTY,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=20,DefauleValue=,Remark=职务")]
        public string DUTY
        {
            get
            {
                return m_DUTY;
            }
            set
            {
                if (m_DUTY != value)
                {
                    // DUTY, MOBILE and FAX use a limit of 20, EMAIL 40 and ADDRESS 200. Each limit
                    // equals the parameter size bound for that column in InsertSql, InsertOfOra,
                    // UpdateOfSql and UpdateOfOra.
                    m_DUTY = StringAnalyse.GetAbsSubstring(value, 20);
                    m_FieldFlag[4] = true;
                }
            }
        }
        /// <summary>
        /// 办公电话
        /// </summary>
        [TblFieldStruAttribute("REALNAME=OFFICEPHONE,CodeName=OFFICEPHONE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=办公电话")]
        public string OFFICEPHONE
        {
            get
            {
                return m_OFFICEPHONE;
            }
            set
            {
                if (m_OFFICEPHONE != value)
                {
                    m_OFFICEPHONE = StringAnalyse.GetAbsSubstring(value, 50);
                    m_FieldFlag[5] = true;
                }
            }
        }
        /// <summary>
        /// 住宅电话
        /// </summary>
        [TblFieldStruAttribute("REALNAME=HOMEPHONE,CodeName=HOMEPHONE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=住宅电话")]
        public string HOMEPHONE
        {
            get
            {
                return m_HOMEPHONE;
            }
            set
            {
                if (m_HOMEPHONE != value)
                {
                    m_HOMEPHONE = StringAnalyse.GetAbsSubstring(value, 50);
                    m_FieldFlag[6] = true;
                }
            }
        }
        /// <summary>
        /// 移动电话
        /// </summary>
        [TblFieldStruAttribute("REALNAME=MOBILE,CodeName=MOBILE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=20,DefauleValue=,Remark=移动电话")]
        public string MOBILE
        {
            get
            {
                return m_MOBILE;
            }
            set
            {
                if (m_MOBILE != value)
                {
                    m_MOBILE = StringAnalyse.GetAbsSubstring(value, 20);
                    m_FieldFlag[7] = true;
                }
            }
        }
        /// <summary>
        /// QQ号
        /// </summary>
        [TblFieldStruAttribute("REALNAME=QQ,CodeName=QQ,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=QQ号")]
        public string QQ
        {
            get
            {
                return m_QQ;
            }
            set
            {
                if (m_QQ != value)
                {
                    m_QQ = StringAnalyse.GetAbsSubstring(value, 50);
                    m_FieldFlag[8] = true;
                }
            }
        }
        /// <summary>
        /// MSN号
        /// </summary>
        [TblFieldStruAttribute("REALNAME=MSN,CodeName=MSN,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=MSN号")]
        public string MSN
        {
            get
            {
                return m_MSN;
            }
            set
            {
                if (m_MSN != value)
                {
                    m_MSN = StringAnalyse.GetAbsSubstring(value, 50);
                    m_FieldFlag[9] = true;
                }
            }
        }
        /// <summary>
        /// PoPo号
        /// </summary>
        [TblFieldStruAttribute("REALNAME=POPO,CodeName=POPO,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=PoPo号")]
        public string POPO
        {
            get
            {
                return m_POPO;
            }
            set
            {
                if (m_POPO != value)
                {
                    m_POPO = StringAnalyse.GetAbsSubstring(value, 50);
                    m_FieldFlag[10] = true;
                }
            }
        }
        /// <summary>
        /// 个人主页
        /// </summary>
        [TblFieldStruAttribute("REALNAME=MYPAGE,CodeName=MYPAGE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=个人主页")]
        public string MYPAGE
        {
            get
            {
                return m_MYPAGE;
            }
            set
            {
                if (m_MYPAGE != value)
                {
                    m_MYPAGE = StringAnalyse.GetAbsSubstring(value, 50);
                    m_FieldFlag[11] = true;
                }
            }
        }
        /// <summary>
        /// 传真
        /// </summary>
        [TblFieldStruAttribute("REALNAME=FAX,CodeName=FAX,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=20,DefauleValue=,Remark=传真")]
        public string FAX
        {
            get
            {
                return m_FAX;
            }
            set
            {
                if (m_FAX != value)
                {
                    m_FAX = StringAnalyse.GetAbsSubstring(value, 20);
                    m_FieldFlag[12] = true;
                }
            }
        }
        /// <summary>
        /// 电子邮箱
        /// </summary>
        [TblFieldStruAttribute("REALNAME=EMAIL,CodeName=EMAIL,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=40,DefauleValue=,Remark=电子邮箱")]
        public string EMAIL
        {
            get
            {
                return m_EMAIL;
            }
            set
            {
                if (m_EMAIL != value)
                {
                    m_EMAIL = StringAnalyse.GetAbsSubstring(value, 40);
                    m_FieldFlag[13] = true;
                }
            }
        }
        /// <summary>
        /// 住址
        /// </summary>
        [TblFieldStruAttribute("REALNAME=ADDRESS,CodeName=ADDRESS,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=200,DefauleValue=,Remark=住址")]
        public string ADDRESS
        {
            get
            {
                return m_ADDRESS;
            }
            set
            {
                if (m_ADDRESS != value)
                {
                    // ADDRESS has the largest limit, 200; its flag sits at index 14, matching its
                    // position in AllDBField.
                    m_ADDRESS = StringAnalyse.GetAbsSubstring(value, 200);
                    m_FieldFlag[14] = true;
                }
            }
        }
        /// <summary>
        /// 记录类型:1员工，2客户
        /// </summary>
        [TblFieldStruAttribute("REALNAME=RECTYPE,CodeName=RECTYPE,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=记录类型:1员工，2客户")]
        public string RECTYPE
        {
            get
            {
                return m_RECTYPE;
            }
            set
            {
                // Only non-empty text is checked. Null or "" is stored as given; the insert
                // builders then leave a null field out and write SQL null for an empty one, and
                // the update builders do the same for a flagged field.
                if (value != null && value.Length > 0)
                {
                    try
                    {
                        // The parsed number is discarded, because this call only tests the text
                        // using the current culture's number format. "2" is kept as "2", while
                        // "abc" raises FormatException and "3000000000" raises OverflowException.
                        // Either exception replaces the value with "0" before it is compared and
                        // stored.
                        Convert.ToInt32(value, NumberFormatInfo.CurrentInfo);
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
                // Unlike the string columns, the value is neither shortened nor compared before
                // validation. So assigning "abc" when the field already holds "0" turns into "0"
                // and does not set the flag.
                if (m_RECTYPE != value)
                {
                    m_RECTYPE = value;
                    m_FieldFlag[15] = true;
                }
            }
        }
        private void iniAllDBField()
        {
            // Column names in the order used by both indexers, the select lists, FillArrayList and
            // m_FieldFlag. The array length comes from DbFieldCount, so an added name needs a
            // larger count too.
            m_AllDBField = new string[DbFieldCount];
            m_AllDBField[0] = "ID";
            m_AllDBField[1] = "NAME";
            m_AllDBField[2] = "DEPARTMENT";
            m_AllDBField[3] = "COMPANY";
            m_AllDBField[4] = "DUTY";
            m_AllDBField[5] = "OFFICEPHONE";
            m_AllDBField[6] = "HOMEPHONE";
            m_AllDBField[7] = "MOBILE";
            m_AllDBField[8] = "QQ";
            m_AllDBField[9] = "MSN";
            m_AllDBField[10] = "POPO";
            m_AllDBField[11] = "MYPAGE";
            m_AllDBField[12] = "FAX";
            m_AllDBField[13] = "EMAIL";
            m_AllDBField[14] = "ADDRESS";
            m_AllDBField[15] = "RECTYPE";
        }

        #region 通用的查询方法
        
        public static ArrayList GetArrayListBy(COMMTELEPHADDR.TblStru Stru,string ConnectionString)
        {
            // Dispatches on the global ConfigInfo.DATASERVER_TYPE, not on any per-instance
            // setting. For any value other than SqlServer or Oracle it returns null without
            // querying, so callers must handle null as well as an empty list.
            if(WebSysModule.ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
				return GetArrayListSql(Stru,ConnectionString);
			if(WebSysModule.ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
				return GetArrayListOra(Stru,ConnectionString);
			return null;
        }

        public static DataSet GetDataSetBy(COMMTELEPHADDR.TblStru Stru,string ConnectionString)
        {
            // Same dispatch as the list variant. The DataSet comes back null when the configured
            // server type is neither SqlServer nor Oracle.
            if(WebSysModule.ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
				return GetDataSetSql(Stru,ConnectionString);
			if(WebSysModule.ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
				return GetDataSetOra(Stru,ConnectionString);
			return null;
        }

        public static ArrayList GetArrayListBy(COMMTELEPHADDR.TblStru Stru,BaseTransaction Tra)
        {
            // A null transaction returns null rather than throwing. Tra.Tra is then cast to the
            // provider's transaction type, so a transaction opened for the other server type
            // raises InvalidCastException.
            if(Tra == null)
				return null;
			if(WebSysModule.ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
            	return GetArrayListSql(Stru,(SqlTransaction)Tra.Tra);
            if(WebSysModule.ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
            	return GetArrayListOra(Stru,(OracleTransaction)Tra.Tra);
            return null;
        }

        public static object GetOneFieldBy(string ReturnField,COMMTELEPHADDR.TblStru Stru,BaseTransaction Tra)
        {
            if(Tra == null)
				return null;
			// Passes null as the connection string, so the scalar query runs on the transaction's
			// connection. The value returned is whatever the scalar helper yields for the first
			// row and column.
			if(WebSysModule.ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
            	return GetOneFieldSql(ReturnField,Stru,null,(SqlTransaction)Tra.Tra);
            if(WebSysModule.ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
            	return GetOneFieldOra(ReturnField,Stru,null,(OracleTransaction)Tra.Tra);
            return null;
        }
        
        public static object GetOneFieldBy(string ReturnField,COMMTELEPHADDR.TblStru Stru,string ConnectionString)
        {
            // Connection-string variant of the scalar lookup. ReturnField is placed verbatim into
            // the select list, so it may be a column name or any SQL expression the server accepts
            // there.
            if(WebSysModule.ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
            	return GetOneFieldSql(ReturnField,Stru,ConnectionString);
            if(WebSysModule.ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
            	return GetOneFieldOra(ReturnField,Stru,ConnectionString);
            return null;
        }

        public static DataSet GetDataSetBy(COMMTELEPHADDR.TblStru Stru,BaseTransaction Tra)
        {
            if(Tra == null)
				return null;
			// Transactional DataSet query. Unlike GetArrayListBy with a transaction, the SQL
			// Server path it reaches adds no locking hint to its select.
			if(WebSysModule.ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
            	return GetDataSetSql(Stru,(SqlTransaction)Tra.Tra);
            if(WebSysModule.ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
            	return GetDataSetOra(Stru,(OracleTransaction)Tra.Tra);
            return null;
        }

		#endregion

		#region SQL Server 数据库访问类(专用)

        /// <summary>
        /// 静态方法(method),通过条件获取COMMTELEPHADDR对象集合(SQL Server).
        /// </summary>
		/// <param name="Stru">查询条件对象</param>
        /// <param name="ConnectionString">如果为null或者值为空将使用配置文件中数据库连接符</param>
        /// <returns>返回COMMTELEPHADDR对象集合</returns>
        public static ArrayList GetArrayListSql(COMMTELEPHADDR.TblStru Stru,string ConnectionString)
        {
            // The column list repeats AllFieldNamesOfSql inline. FillArrayList reads columns by
            // these exact names, so a column added to the table must appear in every select list
            // here as well as in the constants.
            string strSql = "select  [ID],[NAME],[DEPARTMENT],[COMPANY],[DUTY],[OFFICEPHONE],[HOMEPHONE],[MOBILE],[QQ],[MSN],[POPO],[MYPAGE],[FAX],[EMAIL],[ADDRESS],[RECTYPE] from " + TblName + " ";

	    	//产生条件区
            if(Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
			    strSql += " where " + Stru.ParameterSQL;
            // The condition and its parameters both come from Stru. ParameterSQL is appended after
            // " where " only when it is non-empty, and Parameters is passed along whether or not
            // it is. With Stru null the query returns every row of the table.
            IDataParameter[] Parameters = null;
            if(Stru != null)
            	Parameters = Stru.Parameters;
            // A null SqlTransaction makes the helper run on ConnectionString. FillArrayList
            // consumes the reader and closes it whether reading succeeds or throws.
            return FillArrayList(BaseDataHelper.ExecuteReaderOfSql(CommandType.Text, strSql,ConnectionString,(SqlTransaction)null,Parameters),DataServerType.SqlServer);
        }

        public static object GetOneFieldSql(string ReturnField,COMMTELEPHADDR.TblStru Stru,string ConnectionString)
        {
            // ReturnField is concatenated unchanged. For example ReturnField "max(ID)" with no
            // condition gives "select max(ID) from COMMTELEPHADDR ", and the scalar result is
            // whatever that expression returns.
            string strSql = "select " + ReturnField + " from " + TblName + " ";

	    	//产生条件区
            if(Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
			    strSql += " where " + Stru.ParameterSQL;
            IDataParameter[] Parameters = null;
            if(Stru != null)
            	Parameters = Stru.Parameters;
            return BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text, strSql,ConnectionString,(SqlTransaction)null,Parameters);
        }
        
        /// <summary>
        /// 静态方法(method),通过条件获取COMMTELEPHADDR对象集合(SQL Server).
        /// </summary>
		/// <param name="Stru">查询条件对象</param>
        /// <param name="ConnectionString">如果为null或者值为空将使用配置文件中数据库连接符</param>
        /// <returns>返回DataSet对象</returns>
        public static DataSet GetDataSetSql(COMMTELEPHADDR.TblStru Stru,string ConnectionString)
        {
            // Same select list and condition handling as GetArrayListSql, but the result is filled
            // into a DataSet instead of COMMTELEPHADDR objects.
            string strSql = "select [ID],[NAME],[DEPARTMENT],[COMPANY],[DUTY],[OFFICEPHONE],[HOMEPHONE],[MOBILE],[QQ],[MSN],[POPO],[MYPAGE],[FAX],[EMAIL],[ADDRESS],[RECTYPE] from " + TblName + " ";

	    	//产生条件区
            if(Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
			    strSql += " where " + Stru.ParameterSQL;
            IDataParameter[] Parameters = null;
            if(Stru != null)
            	Parameters = Stru.Parameters;
            DataSet ds = new DataSet();
            // This connection-string overload names the filled table after TblName, whereas the
            // transactional overload below passes null for that argument.
            BaseDataHelper.ExecuteQueryOfSql(out ds,CommandType.Text, strSql,ConnectionString,(SqlTransaction)null,COMMTELEPHADDR.TblName,Parameters);
            return ds;
        }

        /// <summary>
        /// 静态方法(method),通过条件获取COMMTELEPHADDR对象集合(SQL Server).
        /// </summary>
		/// <param name="Stru">查询条件对象</param>
        /// <param name="Tra">如果为null或者值为空将报错</param>
        /// <returns>返回COMMTELEPHADDR对象集合</returns>
        public static ArrayList GetArrayListSql(COMMTELEPHADDR.TblStru Stru,SqlTransaction Tra)
        {
            // The transactional list query adds SQL Server's updlock table hint. Rows it reads
            // keep update locks until the supplied transaction ends, so other transactions cannot
            // take update or exclusive locks on them in the meantime, which keeps a read-then-Save
            // sequence inside one transaction consistent.
            string strSql = "select [ID],[NAME],[DEPARTMENT],[COMPANY],[DUTY],[OFFICEPHONE],[HOMEPHONE],[MOBILE],[QQ],[MSN],[POPO],[MYPAGE],[FAX],[EMAIL],[ADDRESS],[RECTYPE] from " + TblName +" with (updlock) ";

	    	//产生条件区
            if(Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
			    strSql += " where " + Stru.ParameterSQL;
            IDataParameter[] Parameters = null;
            if(Stru != null)
            	Parameters = Stru.Parameters;
            // The connection string is null because the command runs on Tra's connection. The
            // transaction must therefore stay open until FillArrayList has read all rows.
            return FillArrayList(BaseDataHelper.ExecuteReaderOfSql(CommandType.Text, strSql,null,Tra,Parameters),DataServerType.SqlServer);
        }

        public static object GetOneFieldSql(string ReturnField,COMMTELEPHADDR.TblStru Stru,string ConnectionString,SqlTransaction SqlTra)
        {
            string strSql = "select " + ReturnField + " from " + TblName + " ";

	    	//产生条件区
            if(Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
			    strSql += " where " + Stru.ParameterSQL;
            IDataParameter[] Parameters = null;
            if(Stru != null)
            	Parameters = Stru.Parameters;
            // Forwards both a connection string and a transaction. GetOneFieldBy passes null for
            // the connection string whenever it supplies a transaction.
            return BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text, strSql, ConnectionString, SqlTra, Parameters);
        }
        
        /// <summary>
        /// 静态方法(method),通过条件获取COMMTELEPHADDR对象集合(SQL Server).
        /// </summary>
		/// <param name="Stru">查询条件对象</param>
        /// <param name="Tra">如果为null或者值为空将报错</param>
        /// <returns>返回DataSet对象</returns>
        public static DataSet GetDataSetSql(COMMTELEPHADDR.TblStru Stru,SqlTransaction SqlTra)
        {
            // Unlike GetArrayListSql with a transaction, this select carries no locking hint, so
            // reading into a DataSet does not lock the rows.
            string strSql = "select [ID],[NAME],[DEPARTMENT],[COMPANY],[DUTY],[OFFICEPHONE],[HOMEPHONE],[MOBILE],[QQ],[MSN],[POPO],[MYPAGE],[FAX],[EMAIL],[ADDRESS],[RECTYPE] from " + TblName +" ";

	    	//产生条件区
            if(Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
			    strSql += " where " + Stru.ParameterSQL;
            IDataParameter[] Parameters = null;
            if(Stru != null)
            	Parameters = Stru.Parameters;
            DataSet ds = new DataSet();
            BaseDataHelper.ExecuteQueryOfSql(out ds,CommandType.Text, strSql,null,SqlTra,null,Parameters);
            return ds;
        }

        #endregion
        
        #region ORACLE获取记录方法

        /// <summary>
        /// 静态方法(method),通过条件获取COMMTELEPHADDR对象集合(Oracle).
        /// </summary>
		/// <param name="Stru">查询条件对象</param>
        /// <param name="ConnectionString">如果为null或者值为空将使用配置文件中数据库连接符</param>
        /// <returns>返回COMMTELEPHADDR对象集合</returns>
        public static ArrayList GetArrayListOra(COMMTELEPHADDR.TblStru Stru,string ConnectionString)
        {
            // Owner and table name are each wrapped in double quotes, so Oracle matches them
            // exactly as written, case included. The Oracle insert and update statements below
            // leave both names unquoted.
            string strSql = "select  \"ID\",\"NAME\",\"DEPARTMENT\",\"COMPANY\",\"DUTY\",\"OFFICEPHONE\",\"HOMEPHONE\",\"MOBILE\",\"QQ\",\"MSN\",\"POPO\",\"MYPAGE\",\"FAX\",\"EMAIL\",\"ADDRESS\",\"RECTYPE\" from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"" + TblName + "\""; 
	    	//产生条件区
            if(Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
			    strSql += " where " + Stru.ParameterSQL;
            IDataParameter[] Parameters = null;
            if(Stru != null)
            	Parameters = Stru.Parameters;
            // Same flow as the SQL Server list query. Rows are tagged with DataServerType.Oracle,
            // which the instance Delete methods later pass on.
            return FillArrayList(BaseDataHelper.ExecuteReaderOfOra(CommandType.Text, strSql,ConnectionString,(OracleTransaction)null,Parameters),DataServerType.Oracle);
        }

        public static object GetOneFieldOra(string ReturnField,COMMTELEPHADDR.TblStru Stru,string ConnectionString)
        {
            // Oracle scalar lookup. ReturnField is placed verbatim between select and from, and
            // the table is quoted and qualified with the configured owner.
            string strSql = "select " + ReturnField + " from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"" + TblName + "\"";

	    	//产生条件区
            if(Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
			    strSql += " where " + Stru.ParameterSQL;
            IDataParameter[] Parameters = null;
            if(Stru != null)
            	Parameters = Stru.Parameters;
            return BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text, strSql,ConnectionString,(OracleTransaction)null,Parameters);
        }
        
        /// <summary>
        /// 静态方法(method),通过条件获取COMMTELEPHADDR对象集合(Oracle).
        /// </summary>
		/// <param name="Stru">查询条件对象</param>
        /// <param name="ConnectionString">如果为null或者值为空将使用配置文件中数据库连接符</param>
        /// <returns>返回DataSet对象</returns>
        public static DataSet GetDataSetOra(COMMTELEPHADDR.TblStru Stru,string ConnectionString)
        {
            string strSql = "select  \"ID\",\"NAME\",\"DEPARTMENT\",\"COMPANY\",\"DUTY\",\"OFFICEPHONE\",\"HOMEPHONE\",\"MOBILE\",\"QQ\",\"MSN\",\"POPO\",\"MYPAGE\",\"FAX\",\"EMAIL\",\"ADDRESS\",\"RECTYPE\" from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"" + TblName + "\"";

	    	//产生条件区
            if(Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
			    strSql += " where " + Stru.ParameterSQL;
            IDataParameter[] Parameters = null;
            if(Stru != null)
            	Parameters = Stru.Parameters;
            DataSet ds = new DataSet();
            // Fills a DataSet whose table is named after TblName. The transactional Oracle
            // overload below passes null for that name, as the SQL Server one does.
            BaseDataHelper.ExecuteQueryOfOra(out ds, CommandType.Text,strSql,ConnectionString,(OracleTransaction)null,COMMTELEPHADDR.TblName,Parameters);
            return ds;
        }

        /// <summary>
        /// 静态方法(method),通过条件获取COMMTELEPHADDR对象集合(Oracle).
        /// </summary>
		/// <param name="Stru">查询条件对象</param>
        /// <param name="Tra">如果为null或者值为空将报错</param>
        /// <returns>返回COMMTELEPHADDR对象集合</returns>
        public static ArrayList GetArrayListOra(COMMTELEPHADDR.TblStru Stru,OracleTransaction Tra)
        {
            // In the transactional Oracle list query, FOR UPDATE is appended inside the where
            // branch. It therefore locks the selected rows until Tra ends only when Stru supplies
            // a condition; with no condition the select runs without FOR UPDATE.
            string strSql = "select \"ID\",\"NAME\",\"DEPARTMENT\",\"COMPANY\",\"DUTY\",\"OFFICEPHONE\",\"HOMEPHONE\",\"MOBILE\",\"QQ\",\"MSN\",\"POPO\",\"MYPAGE\",\"FAX\",\"EMAIL\",\"ADDRESS\",\"RECTYPE\" from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"" + TblName + "\"";

	    	//产生条件区
            if(Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
			    strSql += " where " + Stru.ParameterSQL + "  FOR  UPDATE";
            IDataParameter[] Parameters = null;
            if(Stru != null)
            	Parameters = Stru.Parameters;
            // A null connection string is passed so that the reader runs on the transaction's
            // connection.
            ArrayList arr = FillArrayList(BaseDataHelper.ExecuteReaderOfOra(CommandType.Text, strSql,null,Tra,Parameters),DataServerType.Oracle);
            return arr;
        }

        public static object GetOneFieldOra(string ReturnField,COMMTELEPHADDR.TblStru Stru,string ConnectionString,OracleTransaction OraTra)
        {
            // Transactional Oracle scalar lookup. It forwards both ConnectionString and OraTra to
            // the helper, mirroring the SQL Server variant.
            string strSql = "select " + ReturnField + " from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"" + TblName + "\"";

	    	//产生条件区
            if(Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
			    strSql += " where " + Stru.ParameterSQL;
            IDataParameter[] Parameters = null;
            if(Stru != null)
            	Parameters = Stru.Parameters;
            return BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text, strSql,ConnectionString,OraTra,Parameters);
        }
        
        /// <summary>
        /// 静态方法(method),通过条件获取COMMTELEPHADDR对象集合(Oracle).
        /// </summary>
		/// <param name="Stru">查询条件对象</param>
        /// <param name="Tra">如果为null或者值为空将报错</param>
        /// <returns>返回DataSet对象</returns>
        public static DataSet GetDataSetOra(COMMTELEPHADDR.TblStru Stru,OracleTransaction OraTra)
        {
            string strSql = "select  \"ID\",\"NAME\",\"DEPARTMENT\",\"COMPANY\",\"DUTY\",\"OFFICEPHONE\",\"HOMEPHONE\",\"MOBILE\",\"QQ\",\"MSN\",\"POPO\",\"MYPAGE\",\"FAX\",\"EMAIL\",\"ADDRESS\",\"RECTYPE\" from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"" + TblName + "\"";

	    	//产生条件区
            if(Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
			    strSql += " where " + Stru.ParameterSQL;
            IDataParameter[] Parameters = null;
            if(Stru != null)
            	Parameters = Stru.Parameters;
            DataSet ds = new DataSet();
            // The command runs inside OraTra with no connection string, and the filled table is
            // left unnamed.
            BaseDataHelper.ExecuteQueryOfOra(out ds, CommandType.Text,strSql,null,OraTra,null,Parameters);
            return ds;
        }
        #endregion

        #region  Fill方法(static)
        /// <summary>
        /// 静态方法(method),通过DataReader获取COMMTELEPHADDR对象集合.
        /// </summary>
        /// <param name="Reader">IDataReader对象</param>
        /// <param name="dbType">数据库类型</param>
        /// <returns>返回COMMTELEPHADDR对象集合</returns>
        private static ArrayList FillArrayList(IDataReader Reader,DataServerType dbType)
        {
            // Builds one COMMTELEPHADDR per row through the protected constructor. It copies every
            // column by name into the backing fields directly, so no change flags are set and
            // neither the length limits nor the integer check on RECTYPE run.
            ArrayList RetArr = new ArrayList();
            try
            {
                while (Reader.Read())
                {
                    COMMTELEPHADDR retObj = new COMMTELEPHADDR();
		            // Each row object records the server type passed in by the calling query
		            // method. The instance Delete methods later hand that type to
		            // WebDataHelper.DeleteBase.
		            retObj.m_DataServerType = dbType;

		            // ToString turns DBNull into "" and numbers into text, so a null column
		            // arrives as "" and an ID of 12 arrives as "12". Because no flags are set,
		            // saving such an object through the update path writes no columns until a
		            // property is changed.
		            retObj.m_ID = Reader["ID"].ToString();
		            retObj.m_NAME = Reader["NAME"].ToString();
		            retObj.m_DEPARTMENT = Reader["DEPARTMENT"].ToString();
		            retObj.m_COMPANY = Reader["COMPANY"].ToString();
		            retObj.m_DUTY = Reader["DUTY"].ToString();
		            retObj.m_OFFICEPHONE = Reader["OFFICEPHONE"].ToString();
		            retObj.m_HOMEPHONE = Reader["HOMEPHONE"].ToString();
		            retObj.m_MOBILE = Reader["MOBILE"].ToString();
		            retObj.m_QQ = Reader["QQ"].ToString();
		            retObj.m_MSN = Reader["MSN"].ToString();
		            retObj.m_POPO = Reader["POPO"].ToString();
		            retObj.m_MYPAGE = Reader["MYPAGE"].ToString();
		            retObj.m_FAX = Reader["FAX"].ToString();
		            retObj.m_EMAIL = Reader["EMAIL"].ToString();
		            retObj.m_ADDRESS = Reader["ADDRESS"].ToString();
		            retObj.m_RECTYPE = Reader["RECTYPE"].ToString();
                    // Rows are added in the order the reader returns them; with no order by clause
                    // in the selects, that order is up to the database.
                    RetArr.Add(retObj);
                }
            }
            catch
            {
                // The catch only rethrows, keeping the original exception and stack. The finally
                // block then closes the reader on both the success and the failure path.
                throw;
            }
            finally
            {
                Reader.Close();
            }
            return RetArr;
        }
        #endregion

        #region ITableControl 成员实现
        /// <summary>
        /// 保存COMMTELEPHADDR实例(如果存在于数据库中则进行更新，否则插入新的记录)。
        /// </summary>
		/// <param name="ConnectionString">如果为null或者值为空将使用配置文件中数据库连接符.</param>
        /// <returns>True:保存成功 False:保存失败</returns>
        public bool Save(string ConnectionString)
        {
            // Delegates with a null transaction, so the statements run on ConnectionString.
            return Save(ConnectionString,null);
        }

        /// <summary>
        /// 保存COMMTELEPHADDR实例(如果存在于数据库中则进行更新，否则插入新的记录)。
        /// </summary>
        /// <param name="Tra">BaseTransaction对象，如果为空将报错.</param>
        /// <returns>True:保存成功 False:保存失败</returns>
        public bool Save(WebTransaction Tra)
        {
            // Delegates with a null connection string, so the statements run on the transaction's
            // connection.
            return Save(null,Tra);
        }
        
        /// <summary>
        /// 保存COMMTELEPHADDR实例(如果存在于数据库中则进行更新，否则插入新的记录)。
        /// </summary>
		/// <param name="ConnectionString">如果为null或者值为空将使用配置文件中数据库连接符.</param>
        /// <param name="Tra">BaseTransaction对象，如果为空将报错.</param>
        /// <returns>True:保存成功 False:保存失败</returns>
        public bool Save(string ConnectionString,WebTransaction Tra)
        {
            // iRet stays 0 when DATASERVER_TYPE is neither SqlServer nor Oracle. In that case
            // nothing is written, yet the record is still marked as not new and Save returns
            // false.
            int iRet = 0;
            if(ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
            {
            	// isNewRecord chooses insert or update. Since m_isNewRecord is set to false at the
            	// end of every Save that does not throw, a second Save on the same object takes
            	// the update path.
            	if (isNewRecord)
				{
		            // A caller-supplied ID is kept as it is. Without one,
		            // BaseDataHelper.IsAotuAddColumSql is asked about the ID column. When it
		            // returns false the next value comes from WebDataHelper.GetIntKeyNextValueSql;
		            // when it returns true m_ID stays null, and InsertSql fills it from
		            // GetAotuAddColValue as part of the insert.
		            if (m_ID == null)
		            {
		                if(!BaseDataHelper.IsAotuAddColumSql(TblName,"ID",ConnectionString,Tra))
		                {

                            m_ID = WebDataHelper.GetIntKeyNextValueSql(TblName, "ID", ConnectionString, Tra).ToString(NumberFormatInfo.CurrentInfo);
		                }
		            }

		            // The WebTransaction's inner transaction is cast to SqlTransaction. Without a
		            // transaction, InsertSql runs on ConnectionString alone.
		            if(Tra == null)
		            	iRet = InsertSql(ConnectionString,null);
		            else
						iRet = InsertSql(ConnectionString,(SqlTransaction)Tra.Tra);
            	}
            	else
            	{
            		// The update sends only flagged, non-null columns and identifies the row by
            		// the current m_ID.
            		if(Tra == null)
            			iRet = UpdateOfSql(ConnectionString,null);
		            else
						iRet = UpdateOfSql(ConnectionString,(SqlTransaction)Tra.Tra);
            	}
            }
            if(ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
            {
                if (isNewRecord)
                {
                    // On Oracle an ID must exist before inserting, because InsertOfOra returns 0
                    // without executing when m_ID is null or empty. A sequence that
                    // IsHaveSequenceOra finds for the table supplies the next value; otherwise
                    // GetIntKeyNextValueOra computes one for the ID column.
                    if (m_ID == null)
                    {
                        if (BaseDataHelper.IsHaveSequenceOra(COMMTELEPHADDR.TblName, ConnectionString, Tra))
                        {
                            m_ID = BaseDataHelper.GetSEQColumNextValueOra(COMMTELEPHADDR.TblName, ConnectionString, Tra).ToString(NumberFormatInfo.CurrentInfo);
                        }
                        else
                        {
                            if (m_ID == null)
                			{
                				m_ID = WebDataHelper.GetIntKeyNextValueOra(COMMTELEPHADDR.TblName,"ID",ConnectionString,Tra).ToString(NumberFormatInfo.CurrentInfo);
                			}
                        }
                    }

                    // The inner transaction is cast to OracleTransaction. Without a transaction,
                    // InsertOfOra runs on ConnectionString alone.
                    if (Tra == null)
                    	iRet = InsertOfOra(ConnectionString,null);
                    else
						iRet = InsertOfOra(ConnectionString,(OracleTransaction)Tra.Tra);
                }
                else
                {
                	if(Tra == null)
                    	iRet = UpdateOfOra(ConnectionString,null);
                    else
						iRet = UpdateOfOra(ConnectionString,(OracleTransaction)Tra.Tra);
                }
            }
            // Reached only when no exception was thrown. It runs even when iRet is 0, so an insert
            // that wrote nothing still moves this object to the update path for its next Save.
            m_isNewRecord = false;
            // Success means exactly one affected row. A result of 0, meaning nothing to write or
            // no row matched, and any other count both give false.
            return (iRet == 1);
		}

		/// <summary>
		/// 删除当前实例(在数据库中)
		/// </summary>
		/// <param name="ConnectionString">不能为null或者空.</param>
		/// <returns>True:删除成功 False:删除失败</returns>
		public bool Delete(string ConnectionString)
		{
			// A non-empty connection string is required here, and m_ID must be set, because
			// calling m_ID.ToString() on a null field throws NullReferenceException.
			if(ConnectionString != null && ConnectionString.Length > 0)
				return WebDataHelper.DeleteBase(m_DataServerType,ConnectionString,TblName,"ID",m_ID.ToString(),null);
			else
			{
				throw new System.ArgumentNullException("ConnectionString");
			}
		}

		/// <summary>
		/// 删除当前实例(在数据库中)
		/// </summary>
		/// <param name="Tra">BaseTransaction对象，不能为空.</param>
		/// <returns>True:删除成功 False:删除失败</returns>
		public bool Delete(BaseTransaction Tra)
		{
			// A null Tra throws ArgumentNullException before anything else runs. The same need for
			// a non-null m_ID applies as in the connection-string overload.
			if(Tra == null)
				throw new System.ArgumentNullException("Tra");
			return WebDataHelper.DeleteBase(m_DataServerType,null,TblName,"ID",m_ID.ToString(),Tra);
		}

		/// <summary>
		/// 删除当前实例(在数据库中)
		/// </summary>
		/// <param name="ConnectionString">如果为null或者值为空将使用配置文件中数据库连接符.</param>
		/// <param name="Tra">BaseTransaction对象，不能为空.</param>
		/// <returns>True:删除成功 False:删除失败</returns>
		public bool Delete(string ConnectionString,BaseTransaction Tra)
		{
			// Passes the ID property as it is and checks neither argument, leaving null handling
			// to DeleteBase.
			return WebDataHelper.DeleteBase(m_DataServerType,ConnectionString,TblName,"ID",ID,Tra);
		}
		
		/// <summary>
		/// 删除记录(在数据库中)
        /// </summary>
        /// <param name="IDValue">记录主键值.</param>
		/// <param name="ConnectionString">如果为null或者值为空将使用配置文件中数据库连接符.</param>
		/// <param name="Tra">BaseTransaction对象，不能为空.</param>
		/// <returns>True:删除成功 False:删除失败</returns>
		public static bool Delete(string IDValue,string ConnectionString,BaseTransaction Tra)
		{
			// The static overloads delete by a supplied key value and pass no server type, so they
			// call a different DeleteBase overload from the instance methods.
			return WebDataHelper.DeleteBase(ConnectionString,TblName,"ID",IDValue,Tra);
		}
		
		/// <summary>
		/// 删除记录(在数据库中)
        /// </summary>
        /// <param name="IDValue">记录主键值.</param>
		/// <param name="ConnectionString">如果为null或者值为空将使用配置文件中数据库连接符.</param>
		/// <returns>True:删除成功 False:删除失败</returns>
		public static bool Delete(string IDValue,string ConnectionString)
		{
			// Connection-only form of the static delete, with a null transaction.
			return WebDataHelper.DeleteBase(ConnectionString,TblName,"ID",IDValue,null);
		}
		#endregion
		
        #region Insert
        /// <summary>
        /// insert into COMMTELEPHADDR Sql数据库
        /// </summary>
		/// <param name="ConnectionString">如果为null或者值为空将使用配置文件中数据库连接符.</param>
        /// <param name="SqlTra">SqlTransaction对象，可以为null.</param>
        private int InsertSql(string ConnectionString,SqlTransaction SqlTra)
        {
            // Builds the column list and the value list in parallel. Each non-null field adds its
            // column; a non-empty value adds a typed parameter, and an empty value adds the
            // literal null. A null field is left out entirely, so the database supplies that
            // column's default. Every column that is added has its flag cleared.
            string strSql = "insert into " + TblName + " (";
	        string strVal = "Values(";

			// The command is created before the try block, so the finally block can dispose it on
			// every path, including the early return of 0.
			SqlCommand Command = new SqlCommand();
			try
			{
		        if (m_ID != null)
		        {
		            if(m_ID.Length > 0)
		            {
			          	strSql += " [ID],";
			          	strVal += "@ID ,";
						// The ID text is bound as BigInt. ADO.NET converts the string when the
						// command runs, so ID text that is not a number fails at execution rather
						// than here.
						Command.Parameters.Add("@ID",SqlDbType.BigInt).Value = m_ID;
		            }
		            else
		            {
		                strSql += "[ID] ,";
		                strVal += "null ,";
		            }
		            m_FieldFlag[0] = false;
		        }

		        if (m_NAME != null)
		        {
		            if(m_NAME.Length > 0)
		            {
			          	strSql += " [NAME],";
			          	strVal += "@NAME ,";
						Command.Parameters.Add("@NAME",SqlDbType.VarChar,50).Value = m_NAME;
		            }
		            else
		            {
		                strSql += "[NAME] ,";
		                strVal += "null ,";
		            }
		            m_FieldFlag[1] = false;
		        }

		        if (m_DEPARTMENT != null)
		        {
		            if(m_DEPARTMENT.Length > 0)
		            {
			          	strSql += " [DEPARTMENT],";
			          	strVal += "@DEPARTMENT ,";
						Command.Parameters.Add("@DEPARTMENT",SqlDbType.VarChar,50).Value = m_DEPARTMENT;
		            }
		            else
		            {
		                strSql += "[DEPARTMENT] ,";
		                strVal += "null ,";
		            }
		            m_FieldFlag[2] = false;
		        }

		        if (m_COMPANY != null)
		        {
		            if(m_COMPANY.Length > 0)
		            {
			          	strSql += " [COMPANY],";
			          	strVal += "@COMPANY ,";
						Command.Parameters.Add("@COMPANY",SqlDbType.VarChar,50).Value = m_COMPANY;
		            }
		            else
		            {
		                strSql += "[COMPANY] ,";
		                strVal += "null ,";
		            }
		            m_FieldFlag[3] = false;
		        }

		        if (m_DUTY != null)
		        {
		            if(m_DUTY.Length > 0)
		            {
			          	strSql += " [DUTY],";
			          	strVal += "@DUTY ,";
						Command.Parameters.Add("@DUTY",SqlDbType.VarChar,20).Value = m_DUTY;
		            }
		            else
		            {
		                strSql += "[DUTY] ,";
		                strVal += "null ,";
		            }
		            m_FieldFlag[4] = false;
		        }

		        if (m_OFFICEPHONE != null)
		        {
		            if(m_OFFICEPHONE.Length > 0)
		            {
			          	strSql += " [OFFICEPHONE],";
			          	strVal += "@OFFICEPHONE ,";
						Command.Parameters.Add("@OFFICEPHONE",SqlDbType.VarChar,50).Value = m_OFFICEPHONE;
		            }
		            else
		            {
		                strSql += "[OFFICEPHONE] ,";
		                strVal += "null ,";
		            }
		            m_FieldFlag[5] = false;
		        }

		        if (m_HOMEPHONE != null)
		        {
		            if(m_HOMEPHONE.Length > 0)
		            {
			          	strSql += " [HOMEPHONE],";
			          	strVal += "@HOMEPHONE ,";
						Command.Parameters.Add("@HOMEPHONE",SqlDbType.VarChar,50).Value = m_HOMEPHONE;
		            }
		            else
		            {
		                strSql += "[HOMEPHONE] ,";
		                strVal += "null ,";
		            }
		            m_FieldFlag[6] = false;
		        }

		        if (m_MOBILE != null)
		        {
		            if(m_MOBILE.Length > 0)
		            {
			          	strSql += " [MOBILE],";
			          	strVal += "@MOBILE ,";
						Command.Parameters.Add("@MOBILE",SqlDbType.VarChar,20).Value = m_MOBILE;
		            }
		            else
		            {
		                strSql += "[MOBILE] ,";
		                strVal += "null ,";
		            }
		            m_FieldFlag[7] = false;
		        }

		        if (m_QQ != null)
		        {
		            if(m_QQ.Length > 0)
		            {
			          	strSql += " [QQ],";
			          	strVal += "@QQ ,";
						Command.Parameters.Add("@QQ",SqlDbType.VarChar,50).Value = m_QQ;
		            }
		            else
		            {
		                strSql += "[QQ] ,";
		                strVal += "null ,";
		            }
		            m_FieldFlag[8] = false;
		        }

		        if (m_MSN != null)
		        {
		            if(m_MSN.Length > 0)
		            {
			          	strSql += " [MSN],";
			          	strVal += "@MSN ,";
						Command.Parameters.Add("@MSN",SqlDbType.VarChar,50).Value = m_MSN;
		            }
		            else
		            {
		                strSql += "[MSN] ,";
		                strVal += "null ,";
		            }
		            m_FieldFlag[9] = false;
		        }

		        if (m_POPO != null)
		        {
		            if(m_POPO.Length > 0)
		            {
			          	strSql += " [POPO],";
			          	strVal += "@POPO ,";
						Command.Parameters.Add("@POPO",SqlDbType.VarChar,50).Value = m_POPO;
		            }
		            else
		            {
		                strSql += "[POPO] ,";
		                strVal += "null ,";
		            }
		            m_FieldFlag[10] = false;
		        }

		        if (m_MYPAGE != null)
		        {
		            if(m_MYPAGE.Length > 0)
		            {
			          	strSql += " [MYPAGE],";
			          	strVal += "@MYPAGE ,";
						Command.Parameters.Add("@MYPAGE",SqlDbType.VarChar,50).Value = m_MYPAGE;
		            }
		            else
		            {
		                strSql += "[MYPAGE] ,";
		                strVal += "null ,";
		            }
		            m_FieldFlag[11] = false;
		        }

		        if (m_FAX != null)
		        {
		            if(m_FAX.Length > 0)
		            {
			          	strSql += " [FAX],";
			          	strVal += "@FAX ,";
						Command.Parameters.Add("@FAX",SqlDbType.VarChar,20).Value = m_FAX;
		            }
		            else
		            {
		                strSql += "[FAX] ,";
		                strVal += "null ,";
		            }
		            m_FieldFlag[12] = false;
		        }

		        if (m_EMAIL != null)
		        {
		            if(m_EMAIL.Length > 0)
		            {
			          	strSql += " [EMAIL],";
			          	strVal += "@EMAIL ,";
						Command.Parameters.Add("@EMAIL",SqlDbType.VarChar,40).Value = m_EMAIL;
		            }
		            else
		            {
		                strSql += "[EMAIL] ,";
		                strVal += "null ,";
		            }
		            m_FieldFlag[13] = false;
		        }

		        if (m_ADDRESS != null)
		        {
		            if(m_ADDRESS.Length > 0)
		            {
			          	strSql += " [ADDRESS],";
			          	strVal += "@ADDRESS ,";
						Command.Parameters.Add("@ADDRESS",SqlDbType.VarChar,200).Value = m_ADDRESS;
		            }
		            else
		            {
		                strSql += "[ADDRESS] ,";
		                strVal += "null ,";
		            }
		            m_FieldFlag[14] = false;
		        }

		        if (m_RECTYPE != null)
		        {
		            if(m_RECTYPE.Length > 0)
		            {
			          	strSql += " [RECTYPE],";
			          	strVal += "@RECTYPE ,";
						// RECTYPE text is bound as Int; its property has already replaced
						// unparseable text with "0", but values written through FillArrayList
						// bypass that check.
						Command.Parameters.Add("@RECTYPE",SqlDbType.Int).Value = m_RECTYPE;
		            }
		            else
		            {
		                strSql += "[RECTYPE] ,";
		                strVal += "null ,";
		            }
		            m_FieldFlag[15] = false;
		        }
		        
			    // The prefix text contains no comma, so a comma appears only once at least one
			    // column has been added. With every field null, no statement is sent and 0 is
			    // returned.
			    if (strSql.IndexOf(",", 0) != -1)
			    {
			        // Cuts the trailing comma from each list and closes both. Example: ID "5",
			        // NAME "Li", DEPARTMENT "" and the rest null give "insert into COMMTELEPHADDR
			        // ( [ID], [NAME],[DEPARTMENT] )Values(@ID ,@NAME ,null )".
			        strSql = strSql.Substring(0, (strSql.Length - 1)) + ")";

			        strSql = strSql + strVal.Substring(0, (strVal.Length - 1)) + ")";
			        Command.CommandText = strSql;

		            int iRet = 0;
		            // A null m_ID here means Save found the ID column to be generated by the
		            // table. GetAotuAddColValue runs the insert, reports the affected-row count
		            // through iRet and returns the new key, which becomes m_ID.
		            if (m_ID == null)
		            {
		                m_ID =  BaseDataHelper.GetAotuAddColValue(out iRet,ConnectionString,SqlTra,Command);
		            }
		            else
		            {
		            	// With an ID already present, the insert runs as a plain non-query and its
		            	// affected-row count is returned to Save.
		            	iRet = BaseDataHelper.ExecuteNonQueryOfSql(Command,ConnectionString,SqlTra);
		            }
		            return iRet;
			    }
			    else
			        return 0;
		    }
		    finally
		    {
		    	if(Command != null)
					Command.Dispose();
		    }
        }
        
        /// <summary>
        /// insert into COMMTELEPHADDR Oracle数据库
        /// </summary>
		/// <param name="ConnectionString">如果为null或者值为空将使用配置文件中数据库连接符.</param>
        /// <param name="OraTra">OracleTransaction对象，可以为null.</param>
        private int InsertOfOra(string ConnectionString,OracleTransaction OraTra)
        {
            // Returns 0 without building anything when there is no ID, so on Oracle the key must
            // be assigned first, as Save does. Past this check the ID block always binds pID, and
            // its literal-null branch is never taken.
            if(m_ID == null || m_ID.Length == 0)
                return 0;

            // Owner and table are joined without quotes here, unlike the quoted names in the
            // Oracle select statements.
            string strSql = "insert into " + ConfigInfo.ORACLE_DBOWNER + "." + COMMTELEPHADDR.TblName + " (";
	        string strVal = "Values(";

			OracleCommand Command = new OracleCommand();
			try
			{
		        if (m_ID != null)
		        {
		            if(m_ID.Length > 0)
		            {
			          	strSql += " \"ID\",";
			          	strVal += ":pID ,";
						// OracleClient parameters are added under names without the colon, such as
						// "pID", and referred to as ":pID" in the statement text.
						Command.Parameters.Add("pID",OracleType.Number).Value = m_ID;
		            }
		            else
		            {
		                strSql += "\"ID\" ,";
		                strVal += " null ,";
		            }
		            m_FieldFlag[0] = false;
		        }

		        if (m_NAME != null)
		        {
		            if(m_NAME.Length > 0)
		            {
			          	strSql += " \"NAME\",";
			          	strVal += ":pNAME ,";
						Command.Parameters.Add("pNAME",OracleType.VarChar,50).Value = m_NAME;
		            }
		            else
		            {
		                strSql += "\"NAME\" ,";
		                strVal += " null ,";
		            }
		            m_FieldFlag[1] = false;
		        }

		        if (m_DEPARTMENT != null)
		        {
		            if(m_DEPARTMENT.Length > 0)
		            {
			          	strSql += " \"DEPARTMENT\",";
			          	strVal += ":pDEPARTMENT ,";
						Command.Parameters.Add("pDEPARTMENT",OracleType.VarChar,50).Value = m_DEPARTMENT;
		            }
		            else
		            {
		                strSql += "\"DEPARTMENT\" ,";
		                strVal += " null ,";
		            }
		            m_FieldFlag[2] = false;
		        }

		        if (m_COMPANY != null)
		        {
		            if(m_COMPANY.Length > 0)
		            {
			          	strSql += " \"COMPANY\",";
			          	strVal += ":pCOMPANY ,";
						Command.Parameters.Add("pCOMPANY",OracleType.VarChar,50).Value = m_COMPANY;
		            }
		            else
		            {
		                strSql += "\"COMPANY\" ,";
		                strVal += " null ,";
		            }
		            m_FieldFlag[3] = false;
		        }

		        if (m_DUTY != null)
		        {
		            if(m_DUTY.Length > 0)
		            {
			          	strSql += " \"DUTY\",";
			          	strVal += ":pDUTY ,";
						Command.Parameters.Add("pDUTY",OracleType.VarChar,20).Value = m_DUTY;
		            }
		            else
		            {
		                strSql += "\"DUTY\" ,";
		                strVal += " null ,";
		            }
		            m_FieldFlag[4] = false;
		        }

		        if (m_OFFICEPHONE != null)
		        {
		            if(m_OFFICEPHONE.Length > 0)
		            {
			          	strSql += " \"OFFICEPHONE\",";
			          	strVal += ":pOFFICEPHONE ,";
						Command.Parameters.Add("pOFFICEPHONE",OracleType.VarChar,50).Value = m_OFFICEPHONE;
		            }
		            else
		            {
		                strSql += "\"OFFICEPHONE\" ,";
		                strVal += " null ,";
		            }
		            m_FieldFlag[5] = false;
		        }

		        if (m_HOMEPHONE != null)
		        {
		            if(m_HOMEPHONE.Length > 0)
		            {
			          	strSql += " \"HOMEPHONE\",";
			          	strVal += ":pHOMEPHONE ,";
						Command.Parameters.Add("pHOMEPHONE",OracleType.VarChar,50).Value = m_HOMEPHONE;
		            }
		            else
		            {
		                strSql += "\"HOMEPHONE\" ,";
		                strVal += " null ,";
		            }
		            m_FieldFlag[6] = false;
		        }

		        if (m_MOBILE != null)
		        {
		            if(m_MOBILE.Length > 0)
		            {
			          	strSql += " \"MOBILE\",";
			          	strVal += ":pMOBILE ,";
						Command.Parameters.Add("pMOBILE",OracleType.VarChar,20).Value = m_MOBILE;
		            }
		            else
		            {
		                strSql += "\"MOBILE\" ,";
		                strVal += " null ,";
		            }
		            m_FieldFlag[7] = false;
		        }

		        if (m_QQ != null)
		        {
		            if(m_QQ.Length > 0)
		            {
			          	strSql += " \"QQ\",";
			          	strVal += ":pQQ ,";
						Command.Parameters.Add("pQQ",OracleType.VarChar,50).Value = m_QQ;
		            }
		            else
		            {
		                strSql += "\"QQ\" ,";
		                strVal += " null ,";
		            }
		            m_FieldFlag[8] = false;
		        }

		        if (m_MSN != null)
		        {
		            if(m_MSN.Length > 0)
		            {
			          	strSql += " \"MSN\",";
			          	strVal += ":pMSN ,";
						Command.Parameters.Add("pMSN",OracleType.VarChar,50).Value = m_MSN;
		            }
		            else
		            {
		                strSql += "\"MSN\" ,";
		                strVal += " null ,";
		            }
		            m_FieldFlag[9] = false;
		        }

		        if (m_POPO != null)
		        {
		            if(m_POPO.Length > 0)
		            {
			          	strSql += " \"POPO\",";
			          	strVal += ":pPOPO ,";
						Command.Parameters.Add("pPOPO",OracleType.VarChar,50).Value = m_POPO;
		            }
		            else
		            {
		                strSql += "\"POPO\" ,";
		                strVal += " null ,";
		            }
		            m_FieldFlag[10] = false;
		        }

		        if (m_MYPAGE != null)
		        {
		            if(m_MYPAGE.Length > 0)
		            {
			          	strSql += " \"MYPAGE\",";
			          	strVal += ":pMYPAGE ,";
						Command.Parameters.Add("pMYPAGE",OracleType.VarChar,50).Value = m_MYPAGE;
		            }
		            else
		            {
		                strSql += "\"MYPAGE\" ,";
		                strVal += " null ,";
		            }
		            m_FieldFlag[11] = false;
		        }

		        if (m_FAX != null)
		        {
		            if(m_FAX.Length > 0)
		            {
			          	strSql += " \"FAX\",";
			          	strVal += ":pFAX ,";
						Command.Parameters.Add("pFAX",OracleType.VarChar,20).Value = m_FAX;
		            }
		            else
		            {
		                strSql += "\"FAX\" ,";
		                strVal += " null ,";
		            }
		            m_FieldFlag[12] = false;
		        }

		        if (m_EMAIL != null)
		        {
		            if(m_EMAIL.Length > 0)
		            {
			          	strSql += " \"EMAIL\",";
			          	strVal += ":pEMAIL ,";
						Command.Parameters.Add("pEMAIL",OracleType.VarChar,40).Value = m_EMAIL;
		            }
		            else
		            {
		                strSql += "\"EMAIL\" ,";
		                strVal += " null ,";
		            }
		            m_FieldFlag[13] = false;
		        }

		        if (m_ADDRESS != null)
		        {
		            if(m_ADDRESS.Length > 0)
		            {
			          	strSql += " \"ADDRESS\",";
			          	strVal += ":pADDRESS ,";
						Command.Parameters.Add("pADDRESS",OracleType.VarChar,200).Value = m_ADDRESS;
		            }
		            else
		            {
		                strSql += "\"ADDRESS\" ,";
		                strVal += " null ,";
		            }
		            m_FieldFlag[14] = false;
		        }

		        if (m_RECTYPE != null)
		        {
		            if(m_RECTYPE.Length > 0)
		            {
			          	strSql += " \"RECTYPE\",";
			          	strVal += ":pRECTYPE ,";
						// RECTYPE is bound as an Oracle Number from its text, the same way the ID
						// is bound.
						Command.Parameters.Add("pRECTYPE",OracleType.Number).Value = m_RECTYPE;
		            }
		            else
		            {
		                strSql += "\"RECTYPE\" ,";
		                strVal += " null ,";
		            }
		            m_FieldFlag[15] = false;
		        }
		        
			    // Same comma test and trimming as InsertSql. All columns null except the ID gives
			    // "insert into <owner>.COMMTELEPHADDR ( \"ID\")Values(:pID )".
			    if (strSql.IndexOf(",", 0) != -1)
			    {
			        strSql = strSql.Substring(0, (strSql.Length - 1)) + ")";

			        strSql = strSql + strVal.Substring(0, (strVal.Length - 1)) + ")";
			        Command.CommandText = strSql;

		            int iRet = BaseDataHelper.ExecuteNonQueryOfOra(Command,ConnectionString,OraTra);
		            return iRet;
			    }
			    else
			        return 0;
		    }
		    finally
		    {
		    	if(Command != null)
					Command.Dispose();
		    }
        }

        #endregion

        #region Update
        /// <summary>
        /// update COMMTELEPHADDR Oracle数据库
        /// </summary>
        /// <param name="ConnectionString">如果为null或者值为空将使用配置文件中数据库连接符.</param>
		/// <param name="OraTra">OracleTransaction对象，可以为null.</param>
        private int UpdateOfOra(string ConnectionString,OracleTransaction OraTra)
        {
            // Builds a SET list from fields that are both non-null and flagged. A flagged empty
            // value is written as null, while a flagged null value is skipped and its flag stays
            // set. Each included column's flag is cleared while the text is built, before the
            // statement runs, so the flags are cleared even if execution throws.
            string strSql = "update " + ConfigInfo.ORACLE_DBOWNER + "." + COMMTELEPHADDR.TblName + " Set";
			OracleCommand Command = new OracleCommand();
			try
			{
		        // ID's flag is never set to true by this class, so this block is skipped and the
		        // key column is not rewritten by an update.
		        if (m_ID != null && m_FieldFlag[0])
		        {
		            if(m_ID.Length > 0)
		            {
		                strSql += " \"ID\" = :pID,";
						Command.Parameters.Add("pID",OracleType.Number).Value = m_ID;
		            }
		            else
		            {
		                strSql += "\"ID\" = null,";
		            }
		            m_FieldFlag[0] = false;
		        }

		        if (m_NAME != null && m_FieldFlag[1])
		        {
		            if(m_NAME.Length > 0)
		            {
		                strSql += " \"NAME\" = :pNAME,";
						Command.Parameters.Add("pNAME",OracleType.VarChar,50).Value = m_NAME;
		            }
		            else
		            {
		                // An empty string in a flagged field becomes an explicit SET to null,
		                // which is how a caller clears a column on update; assigning null does not
		                // clear it.
		                strSql += "\"NAME\" = null,";
		            }
		            m_FieldFlag[1] = false;
		        }

		        if (m_DEPARTMENT != null && m_FieldFlag[2])
		        {
		            if(m_DEPARTMENT.Length > 0)
		            {
		                strSql += " \"DEPARTMENT\" = :pDEPARTMENT,";
						Command.Parameters.Add("pDEPARTMENT",OracleType.VarChar,50).Value = m_DEPARTMENT;
		            }
		            else
		            {
		                strSql += "\"DEPARTMENT\" = null,";
		            }
		            m_FieldFlag[2] = false;
		        }

		        if (m_COMPANY != null && m_FieldFlag[3])
		        {
		            if(m_COMPANY.Length > 0)
		            {
		                strSql += " \"COMPANY\" = :pCOMPANY,";
						Command.Parameters.Add("pCOMPANY",OracleType.VarChar,50).Value = m_COMPANY;
		            }
		            else
		            {
		                strSql += "\"COMPANY\" = null,";
		            }
		            m_FieldFlag[3] = false;
		        }

		        if (m_DUTY != null && m_FieldFlag[4])
		        {
		            if(m_DUTY.Length > 0)
		            {
		                strSql += " \"DUTY\" = :pDUTY,";
						Command.Parameters.Add("pDUTY",OracleType.VarChar,20).Value = m_DUTY;
		            }
		            else
		            {
		                strSql += "\"DUTY\" = null,";
		            }
		            m_FieldFlag[4] = false;
		        }

		        if (m_OFFICEPHONE != null && m_FieldFlag[5])
		        {
		            if(m_OFFICEPHONE.Length > 0)
		            {
		                strSql += " \"OFFICEPHONE\" = :pOFFICEPHONE,";
						Command.Parameters.Add("pOFFICEPHONE",OracleType.VarChar,50).Value = m_OFFICEPHONE;
		            }
		            else
		            {
		                strSql += "\"OFFICEPHONE\" = null,";
		            }
		            m_FieldFlag[5] = false;
		        }

		        if (m_HOMEPHONE != null && m_FieldFlag[6])
		        {
		            if(m_HOMEPHONE.Length > 0)
		            {
		                strSql += " \"HOMEPHONE\" = :pHOMEPHONE,";
						Command.Parameters.Add("pHOMEPHONE",OracleType.VarChar,50).Value = m_HOMEPHONE;
		            }
		            else
		            {
		                strSql += "\"HOMEPHONE\" = null,";
		            }
		            m_FieldFlag[6] = false;
		        }

		        if (m_MOBILE != null && m_FieldFlag[7])
		        {
		            if(m_MOBILE.Length > 0)
		            {
		                strSql += " \"MOBILE\" = :pMOBILE,";
						Command.Parameters.Add("pMOBILE",OracleType.VarChar,20).Value = m_MOBILE;
		            }
		            else
		            {
		                strSql += "\"MOBILE\" = null,";
		            }
		            m_FieldFlag[7] = false;
		        }

		        if (m_QQ != null && m_FieldFlag[8])
		        {
		            if(m_QQ.Length > 0)
		            {
		                strSql += " \"QQ\" = :pQQ,";
						Command.Parameters.Add("pQQ",OracleType.VarChar,50).Value = m_QQ;
		            }
		            else
		            {
		                strSql += "\"QQ\" = null,";
		            }
		            m_FieldFlag[8] = false;
		        }

		        if (m_MSN != null && m_FieldFlag[9])
		        {
		            if(m_MSN.Length > 0)
		            {
		                strSql += " \"MSN\" = :pMSN,";
						Command.Parameters.Add("pMSN",OracleType.VarChar,50).Value = m_MSN;
		            }
		            else
		            {
		                strSql += "\"MSN\" = null,";
		            }
		            m_FieldFlag[9] = false;
		        }

		        if (m_POPO != null && m_FieldFlag[10])
		        {
		            if(m_POPO.Length > 0)
		            {
		                strSql += " \"POPO\" = :pPOPO,";
						Command.Parameters.Add("pPOPO",OracleType.VarChar,50).Value = m_POPO;
		            }
		            else
		            {
		                strSql += "\"POPO\" = null,";
		            }
		            m_FieldFlag[10] = false;
		        }

		        if (m_MYPAGE != null && m_FieldFlag[11])
		        {
		            if(m_MYPAGE.Length > 0)
		            {
		                strSql += " \"MYPAGE\" = :pMYPAGE,";
						Command.Parameters.Add("pMYPAGE",OracleType.VarChar,50).Value = m_MYPAGE;
		            }
		            else
		            {
		                strSql += "\"MYPAGE\" = null,";
		            }
		            m_FieldFlag[11] = false;
		        }

		        if (m_FAX != null && m_FieldFlag[12])
		        {
		            if(m_FAX.Length > 0)
		            {
		                strSql += " \"FAX\" = :pFAX,";
						Command.Parameters.Add("pFAX",OracleType.VarChar,20).Value = m_FAX;
		            }
		            else
		            {
		                strSql += "\"FAX\" = null,";
		            }
		            m_FieldFlag[12] = false;
		        }

		        if (m_EMAIL != null && m_FieldFlag[13])
		        {
		            if(m_EMAIL.Length > 0)
		            {
		                strSql += " \"EMAIL\" = :pEMAIL,";
						Command.Parameters.Add("pEMAIL",OracleType.VarChar,40).Value = m_EMAIL;
		            }
		            else
		            {
		                strSql += "\"EMAIL\" = null,";
		            }
		            m_FieldFlag[13] = false;
		        }

		        if (m_ADDRESS != null && m_FieldFlag[14])
		        {
		            if(m_ADDRESS.Length > 0)
		            {
		                strSql += " \"ADDRESS\" = :pADDRESS,";
						Command.Parameters.Add("pADDRESS",OracleType.VarChar,200).Value = m_ADDRESS;
		            }
		            else
		            {
		                strSql += "\"ADDRESS\" = null,";
		            }
		            m_FieldFlag[14] = false;
		        }

		        if (m_RECTYPE != null && m_FieldFlag[15])
		        {
		            if(m_RECTYPE.Length > 0)
		            {
		                strSql += " \"RECTYPE\" = :pRECTYPE,";
						Command.Parameters.Add("pRECTYPE",OracleType.Number).Value = m_RECTYPE;
		            }
		            else
		            {
		                strSql += "\"RECTYPE\" = null,";
		            }
		            m_FieldFlag[15] = false;
		        }

		        // With nothing flagged, no comma exists, so 0 is returned and no statement is
		        // sent; Save then returns false.
		        if (strSql.IndexOf(",", 0) == -1)
		        {
		            return 0;
		        }
		        // Cuts the trailing comma. Example: with only EMAIL flagged and non-empty, the
		        // text becomes "update <owner>.COMMTELEPHADDR Set \"EMAIL\" = :pEMAIL where \"ID\"
		        // = :pPKID".
		        strSql = strSql.Substring(0, (strSql.Length - 1));

		        strSql = strSql + " where " + "\"ID\" = :pPKID";
	            // The row is matched on the current m_ID, bound with AddWithValue, so the
	            // parameter's type comes from the string value rather than from an explicit Oracle
	            // type.
	            Command.Parameters.AddWithValue(":pPKID",m_ID);
		        Command.CommandText = strSql;

		        // Returns the affected-row count, which Save compares with 1.
		        return BaseDataHelper.ExecuteNonQueryOfOra(Command,ConnectionString,OraTra);
		    }
		    finally
		    {
		    	if(Command != null)
		    	{
					Command.Dispose();
		    	}
		    }
        }
        
        /// <summary>
        /// update COMMTELEPHADDR Sql数据库
        /// </summary>
        /// <param name="ConnectionString">如果为null或者值为空将使用配置文件中数据库连接符.</param>
		/// <param name="SqlTra">SqlTransaction对象，可以为null.</param>
        private int UpdateOfSql(string ConnectionString,SqlTransaction SqlTra)
        {
            // Same rules as UpdateOfOra, in SQL Server syntax: bracketed column names, parameters
            // prefixed with @, and the key bound as @pK_ID.
            string strSql = "update " + TblName + " Set";
			SqlCommand Command = new SqlCommand();
			try
			{
		        // As on Oracle, ID's flag is never set here, so the key column is not updated.
		        if (m_ID != null && m_FieldFlag[0])
		        {
		            if(m_ID.Length > 0)
		            {
		                strSql += "  [ID] = @ID,";
						Command.Parameters.Add("@ID",SqlDbType.BigInt).Value = m_ID;
		            }
		            else
		            {
		                strSql += "[ID] = null,";
		            }
		            m_FieldFlag[0] = false;
		        }

		        if (m_NAME != null && m_FieldFlag[1])
		        {
		            if(m_NAME.Length > 0)
		            {
		                strSql += "  [NAME] = @NAME,";
						Command.Parameters.Add("@NAME",SqlDbType.VarChar,50).Value = m_NAME;
		            }
		            else
		            {
		                strSql += "[NAME] = null,";
		            }
		            m_FieldFlag[1] = false;
		        }

		        if (m_DEPARTMENT != null && m_FieldFlag[2])
		        {
		            if(m_DEPARTMENT.Length > 0)
		            {
		                strSql += "  [DEPARTMENT] = @DEPARTMENT,";
						Command.Parameters.Add("@DEPARTMENT",SqlDbType.VarChar,50).Value = m_DEPARTMENT;
		            }
		            else
		            {
		                strSql += "[DEPARTMENT] = null,";
		            }
		            m_FieldFlag[2] = false;
		        }

		        if (m_COMPANY != null && m_FieldFlag[3])
		        {
		            if(m_COMPANY.Length > 0)
		            {
		                strSql += "  [COMPANY] = @COMPANY,";
						Command.Parameters.Add("@COMPANY",SqlDbType.VarChar,50).Value = m_COMPANY;
		            }
		            else
		            {
		                strSql += "[COMPANY] = null,";
		            }
		            m_FieldFlag[3] = false;
		        }

		        if (m_DUTY != null && m_FieldFlag[4])
		        {
		            if(m_DUTY.Length > 0)
		            {
		                strSql += "  [DUTY] = @DUTY,";
						Command.Parameters.Add("@DUTY",SqlDbType.VarChar,20).Value = m_DUTY;
		            }
		            else
		            {
		                strSql += "[DUTY] = null,";
		            }
		            m_FieldFlag[4] = false;
		        }

		        if (m_OFFICEPHONE != null && m_FieldFlag[5])
		        {
		            if(m_OFFICEPHONE.Length > 0)
		            {
		                strSql += "  [OFFICEPHONE] = @OFFICEPHONE,";
						Command.Parameters.Add("@OFFICEPHONE",SqlDbType.VarChar,50).Value = m_OFFICEPHONE;
		            }
		            else
		            {
		                strSql += "[OFFICEPHONE] = null,";
		            }
		            m_FieldFlag[5] = false;
		        }

		        if (m_HOMEPHONE != null && m_FieldFlag[6])
		        {
		            if(m_HOMEPHONE.Length > 0)
		            {
		                strSql += "  [HOMEPHONE] = @HOMEPHONE,";
						Command.Parameters.Add("@HOMEPHONE",SqlDbType.VarChar,50).Value = m_HOMEPHONE;
		            }
		            else
		            {
		                strSql += "[HOMEPHONE] = null,";
		            }
		            m_FieldFlag[6] = false;
		        }

		        if (m_MOBILE != null && m_FieldFlag[7])
		        {
		            if(m_MOBILE.Length > 0)
		            {
		                strSql += "  [MOBILE] = @MOBILE,";
						Command.Parameters.Add("@MOBILE",SqlDbType.VarChar,20).Value = m_MOBILE;
		            }
		            else
		            {
		                strSql += "[MOBILE] = null,";
		            }
		            m_FieldFlag[7] = false;
		        }

		        if (m_QQ != null && m_FieldFlag[8])
		        {
		            if(m_QQ.Length > 0)
		            {
		                strSql += "  [QQ] = @QQ,";
						Command.Parameters.Add("@QQ",SqlDbType.VarChar,50).Value = m_QQ;
		            }
		            else
		            {
		                strSql += "[QQ] = null,";
		            }
		            m_FieldFlag[8] = false;
		        }

		        if (m_MSN != null && m_FieldFlag[9])
		        {
		            if(m_MSN.Length > 0)
		            {
		                strSql += "  [MSN] = @MSN,";
						Command.Parameters.Add("@MSN",SqlDbType.VarChar,50).Value = m_MSN;
		            }
		            else
		            {
		                strSql += "[MSN] = null,";
		            }
		            m_FieldFlag[9] = false;
		        }

		        if (m_POPO != null && m_FieldFlag[10])
		        {
		            if(m_POPO.Length > 0)
		            {
		                strSql += "  [POPO] = @POPO,";
						Command.Parameters.Add("@POPO",SqlDbType.VarChar,50).Value = m_POPO;
		            }
		            else
		            {
		                strSql += "[POPO] = null,";
		            }
		            m_FieldFlag[10] = false;
		        }

		        if (m_MYPAGE != null && m_FieldFlag[11])
		        {
		            if(m_MYPAGE.Length > 0)
		            {
		                strSql += "  [MYPAGE] = @MYPAGE,";
						Command.Parameters.Add("@MYPAGE",SqlDbType.VarChar,50).Value = m_MYPAGE;
		            }
		            else
		            {
		                strSql += "[MYPAGE] = null,";
		            }
		            m_FieldFlag[11] = false;
		        }

		        if (m_FAX != null && m_FieldFlag[12])
		        {
		            if(m_FAX.Length > 0)
		            {
		                strSql += "  [FAX] = @FAX,";
						Command.Parameters.Add("@FAX",SqlDbType.VarChar,20).Value = m_FAX;
		            }
		            else
		            {
		                strSql += "[FAX] = null,";
		            }
		            m_FieldFlag[12] = false;
		        }

		        if (m_EMAIL != null && m_FieldFlag[13])
		        {
		            if(m_EMAIL.Length > 0)
		            {
		                strSql += "  [EMAIL] = @EMAIL,";
						Command.Parameters.Add("@EMAIL",SqlDbType.VarChar,40).Value = m_EMAIL;
		            }
		            else
		            {
		                strSql += "[EMAIL] = null,";
		            }
		            m_FieldFlag[13] = false;
		        }

		        if (m_ADDRESS != null && m_FieldFlag[14])
		        {
		            if(m_ADDRESS.Length > 0)
		            {
		                strSql += "  [ADDRESS] = @ADDRESS,";
						Command.Parameters.Add("@ADDRESS",SqlDbType.VarChar,200).Value = m_ADDRESS;
		            }
		            else
		            {
		                strSql += "[ADDRESS] = null,";
		            }
		            m_FieldFlag[14] = false;
		        }

		        if (m_RECTYPE != null && m_FieldFlag[15])
		        {
		            if(m_RECTYPE.Length > 0)
		            {
		                strSql += "  [RECTYPE] = @RECTYPE,";
						// RECTYPE is bound as Int from its text, the same as in InsertSql.
						Command.Parameters.Add("@RECTYPE",SqlDbType.Int).Value = m_RECTYPE;
		            }
		            else
		            {
		                strSql += "[RECTYPE] = null,";
		            }
		            m_FieldFlag[15] = false;
		        }

		        // No flagged, non-null field means no comma, so 0 is returned without contacting
		        // the database.
		        if (strSql.IndexOf(",", 0) == -1)
		        {
		            return 0;
		        }
		        strSql = strSql.Substring(0, (strSql.Length - 1));

		        // Example: NAME and FAX flagged with non-empty values give "update COMMTELEPHADDR
		        // Set  [NAME] = @NAME,  [FAX] = @FAX where [ID] = @pK_ID" once the final comma is
		        // cut.
		        strSql = strSql + " where " + "[ID] = @pK_ID";
	            // The key value comes from m_ID, so the object must hold the ID of an existing row
	            // for the update to affect it.
	            Command.Parameters.AddWithValue("@pK_ID",m_ID);
		        Command.CommandText = strSql;

		        return BaseDataHelper.ExecuteNonQueryOfSql(Command,ConnectionString,SqlTra);
		    }
		    finally
		    {
		    	// The command is disposed on every path, including the early return of 0.
		    	if(Command != null)
		    	{
					Command.Dispose();
		    	}
		    }
        }
        #endregion

	#region 字段结构体(TblStru)
    /// <summary>
    /// Condition object passed to the static query methods. Each property setter stores the value
    /// and appends to the inherited m_Sql whatever BaseTblStruHelper.GetQuerySqlOfStringField
    /// returns for that column. Conditions therefore accumulate in the order properties are set,
    /// and setting the same property twice appends twice. The query methods read the condition
    /// through ParameterSQL and Parameters.
    /// </summary>
    public class TblStru : WebBaseTable.TblStru
    {
        #region 变量定义

        private string m_ID;
        /// <summary>
        /// ID
        /// </summary>
        [TblFieldStruAttribute("REALNAME=ID,CodeName=ID,AdoCode=20,CodeType=LONG,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=记录编号(主键)")]
        public string ID
        {
            get { return m_ID; }
            set
            {
                m_ID = value;
                // Every column, ID and the integer RECTYPE included, goes through the string-field
                // helper, which receives this object, m_DataServerType, the column name and the
                // value.
                m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"ID",value);
            }
        }

        private string m_NAME;
        /// <summary>
        /// 姓名
        /// </summary>
        [TblFieldStruAttribute("REALNAME=NAME,CodeName=NAME,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=姓名")]
        public string NAME
        {
            get { return m_NAME; }
            set
            {
                m_NAME = value;
                // Same pattern as ID: the value is kept in the field and the helper's fragment is
                // appended to m_Sql.
                m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"NAME",value);
            }
        }

        private string m_DEPARTMENT;
        /// <summary>
        /// 部门
        /// </summary>
        [TblFieldStruAttribute("REALNAME=DEPARTMENT,CodeName=DEPARTMENT,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=部门")]
        public string DEPARTMENT
        {
            get { return m_DEPARTMENT; }
            set
            {
                m_DEPARTMENT = value;
                m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"DEPARTMENT",value);
            }
        }

        private string m_COMPANY;
        /// <summary>
        /// 单位
        /// </summary>
        [TblFieldStruAttribute("REALNAME=COMPANY,CodeName=COMPANY,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=单位")]
        public string COMPANY
        {
            get { return m_COMPANY; }
            set
            {
                m_COMPANY = value;
                m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"COMPANY",value);
            }
        }

        private string m_DUTY;
        /// <summary>
        /// 职务
        /// </summary>
        [TblFieldStruAttribute("REALNAME=DUTY,CodeName=DUTY,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=20,DefauleValue=,Remark=职务")]
        public string DUTY
        {
            get { return m_DUTY; }
            set
            {
                m_DUTY = value;
                m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"DUTY",value);
            }
        }

        private string m_OFFICEPHONE;
        /// <summary>
        /// 办公电话
        /// </summary>
        [TblFieldStruAttribute("REALNAME=OFFICEPHONE,CodeName=OFFICEPHONE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=办公电话")]
        public string OFFICEPHONE
        {
            get { return m_OFFICEPHONE; }
            set
            {
                m_OFFICEPHONE = value;
                m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"OFFICEPHONE",value);
            }
        }

        private string m_HOMEPHONE;
        /// <summary>
        /// 住宅电话
        /// </summary>
        [TblFieldStruAttribute("REALNAME=HOMEPHONE,CodeName=HOMEPHONE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=住宅电话")]
        public string HOMEPHONE
        {
            get { return m_HOMEPHONE; }
            set
            {
                m_HOMEPHONE = value;
                m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"HOMEPHONE",value);
            }
        }

        private string m_MOBILE;
        /// <summary>
        /// 移动电话
        /// </summary>
        [TblFieldStruAttribute("REALNAME=MOBILE,CodeName=MOBILE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=20,DefauleValue=,Remark=移动电话")]
        public string MOBILE
        {
            get { return m_MOBILE; }
            set
            {
                m_MOBILE = value;
                m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"MOBILE",value);
            }
        }

        private string m_QQ;
        /// <summary>
        /// QQ号
        /// </summary>
        [TblFieldStruAttribute("REALNAME=QQ,CodeName=QQ,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=QQ号")]
        public string QQ
        {
            get { return m_QQ; }
            set
            {
                m_QQ = value;
                m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"QQ",value);
            }
        }

        private string m_MSN;
        /// <summary>
        /// MSN号
        /// </summary>
        [TblFieldStruAttribute("REALNAME=MSN,CodeName=MSN,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=MSN号")]
        public string MSN
        {
            get { return m_MSN; }
            set
            {
                m_MSN = value;
                m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"MSN",value);
            }
        }

        private string m_POPO;
        /// <summary>
        /// PoPo号
        /// </summary>
        [TblFieldStruAttribute("REALNAME=POPO,CodeName=POPO,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=PoPo号")]
        public string POPO
        {
            get { return m_POPO; }
            set
            {
                m_POPO = value;
                m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"POPO",value);
            }
        }

        private string m_MYPAGE;
        /// <summary>
        /// 个人主页
        /// </summary>
        [TblFieldStruAttribute("REALNAME=MYPAGE,CodeName=MYPAGE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=个人主页")]
        public string MYPAGE
        {
            get { return m_MYPAGE; }
            set
            {
                m_MYPAGE = value;
                m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"MYPAGE",value);
            }
        }

        private string m_FAX;
        /// <summary>
        /// 传真
        /// </summary>
        [TblFieldStruAttribute("REALNAME=FAX,CodeName=FAX,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=20,DefauleValue=,Remark=传真")]
        public string FAX
        {
            get { return m_FAX; }
            set
            {
                m_FAX = value;
                m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"FAX",value);
            }
        }

        private string m_EMAIL;
        /// <summary>
        /// 电子邮箱
        /// </summary>
        [TblFieldStruAttribute("REALNAME=EMAIL,CodeName=EMAIL,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=40,DefauleValue=,Remark=电子邮箱")]
        public string EMAIL
        {
            get { return m_EMAIL; }
            set
            {
                m_EMAIL = value;
                m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"EMAIL",value);
            }
        }

        private string m_ADDRESS;
        /// <summary>
        /// 住址
        /// </summary>
        [TblFieldStruAttribute("REALNAME=ADDRESS,CodeName=ADDRESS,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=200,DefauleValue=,Remark=住址")]
        public string ADDRESS
        {
            get { return m_ADDRESS; }
            set
            {
                m_ADDRESS = value;
                m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"ADDRESS",value);
            }
        }

        private string m_RECTYPE;
        /// <summary>
        /// 记录类型:1员工，2客户
        /// </summary>
        [TblFieldStruAttribute("REALNAME=RECTYPE,CodeName=RECTYPE,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=记录类型:1员工，2客户")]
        public string RECTYPE
        {
            get { return m_RECTYPE; }
            set
            {
                m_RECTYPE = value;
                // Even though RECTYPE is an integer column, its condition is built by the
                // string-field helper, like every other column here.
                m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"RECTYPE",value);
            }
        }

        #endregion
        
        /// <summary>
        /// 构造函数，主要是设置所使用的数据库类型
        /// </summary>
        public TblStru() {}
        /// <summary>
        /// The server type given here reaches the base constructor, while the parameterless
        /// constructor leaves the base's default. The setters pass m_DataServerType to the helper,
        /// so choose the constructor before setting any condition.
        /// </summary>
        public TblStru(DataServerType dbType) : base(dbType){}
    }
    #endregion 字段结构体(TblStru)
}
}
