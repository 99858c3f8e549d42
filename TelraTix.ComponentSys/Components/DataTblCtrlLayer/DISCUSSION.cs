/*
 * Maps rows of the DISCUSSION table to objects and back, for SQL Server or Oracle as chosen by the
 * global ConfigInfo.DATASERVER_TYPE. Each instance holds one row as strings, with a byte array for
 * the picture. Its property setters check or shorten input and mark the column as changed in
 * m_FieldFlag. Static select methods build a select text with an optional where clause taken from
 * a nested TblStru condition object, and turn the reader into DISCUSSION objects through
 * FillArrayList. Save picks insert or update from the base class's new-record state, generating
 * ID0 first when needed; update sends only flagged columns and clears their flags, while Delete
 * removes rows by ID0 through WebDataHelper.
 */
using System;
using System.Data;
using System.Data.SqlClient;//提供对简单与动态用户定义的 SQL Server 参数的支持。
using System.Data.OracleClient;
using System.Collections;//提供用来定义和管理集合的接口和类，其中有用于数据队列、列表、哈希表和字典的类，以及创建您自己的集合的基类。
using System.Globalization;//定义区域性信息，包括文化列县的名称、书写系统以及该区域性使用的日历。

using TelraTix.DBBase;
using TelraTix.WebSysModule;

namespace TelraTix.Components.DataTblCtrlLayer
{
    /// <summary>
    /// 本代码工具生成的数据表访问
    /// </summary>
    public class DISCUSSION : WebBaseTable, ITableControl
    {
        #region 字段名定义
        /// <summary>
        /// Raw table name used in this class's own SQL texts and in the key-generation and delete
        /// helpers. The public TableName property runs it through TblStruHelper.GetTableName
        /// instead of returning it directly. The connection-string DataSet selects also pass it to
        /// the fill helper as the table name.
        /// </summary>
        protected const string TblName = "DISCUSSION";
        /// <summary>
        /// All 17 columns in bracket-quoted SQL Server form, in the same order as m_AllDBField, the
        /// integer indexer and m_FieldFlag. The select texts below spell the list out again rather
        /// than using this constant.
        /// </summary>
        public const string AllFieldNamesOfSql = "[ID0],[BBSID],[SUBJECTID],[LOGINNAME],[NAME],[ACCESSTIME],[WRITEBACKTIME],[SUBJECT],[CONTENT],[ACTPICTURE],[ACCESSNO],[REPLYNO],[BBSTYPE],[IP],[PICTYPE],[PICTURE],[PICNAME]";
        /// <summary>
        /// The same column list double-quoted for Oracle, where quoted identifiers are matched
        /// exactly, including their upper case.
        /// </summary>
        public const string AllFieldNamesOfOra = "\"ID0\",\"BBSID\",\"SUBJECTID\",\"LOGINNAME\",\"NAME\",\"ACCESSTIME\",\"WRITEBACKTIME\",\"SUBJECT\",\"CONTENT\",\"ACTPICTURE\",\"ACCESSNO\",\"REPLYNO\",\"BBSTYPE\",\"IP\",\"PICTYPE\",\"PICTURE\",\"PICNAME\"";

        /// <summary>
        /// Every column value is kept as a string, whatever the column type. In insert and update,
        /// null means the column is left out, while an empty string makes the statement write SQL
        /// null.
        /// </summary>
        private string m_ID0;
        private string m_BBSID;
        private string m_SUBJECTID;
        private string m_LOGINNAME;
        private string m_NAME;
        private string m_ACCESSTIME;
        private string m_WRITEBACKTIME;
        private string m_SUBJECT;
        private string m_CONTENT;
        private string m_ACTPICTURE;
        private string m_ACCESSNO;
        private string m_REPLYNO;
        private string m_BBSTYPE;
        private string m_IP;
        private string m_PICTYPE;
        /// <summary>
        /// The only column value that is not a string. FillArrayList leaves it null when the column
        /// holds DBNull.
        /// </summary>
        private Byte[] m_PICTURE;
        private string m_PICNAME;
        /// <summary>
        /// One changed-flag per column, indexed like m_AllDBField (0 is ID0, 16 is PICNAME). A
        /// setter sets the flag when the value differs. InsertSql, InsertOfOra and the two update
        /// methods clear the flags of the columns they write. Only the updates read the flags, so
        /// an update sends just the columns changed since the object was loaded or last written.
        /// </summary>
        private bool[] m_FieldFlag = new bool[17];

        /// <summary>
        /// Parameterless constructor used by FillArrayList, which then fills each row object's
        /// fields directly. Like the public constructors, it builds the column-name array.
        /// </summary>
        protected DISCUSSION()
            : base()
        {
            iniAllDBField();
        }


        /// <summary>
        /// Builds a row object bound to a connection string. The base constructor receives true
        /// together with the string, and the column-name array is built afterwards.
        /// </summary>
        public DISCUSSION(string ConnectionString)
            : base(true, ConnectionString)
        {
            iniAllDBField();
        }

        /// <summary>
        /// Same as the connection-string constructor, but also hands the base class the server type
        /// given in DbType.
        /// </summary>
        public DISCUSSION(string connectionString, DataServerType DbType)
            : base(true, connectionString, DbType)
        {
            iniAllDBField();
        }
        #endregion

        /// <summary>
        /// Static, so callers can use it without an instance. It returns whatever
        /// TblStruHelper.GetTableName gives for TblName, while the SQL built in this class uses
        /// TblName itself.
        /// </summary>
        public static string TableName
        {
            get
            {
                return TblStruHelper.GetTableName(TblName);
            }
        }

        /// <summary>
        /// Fixed at 17, the number of columns. It sizes m_AllDBField and bounds the integer
        /// indexer. m_FieldFlag is sized by its own literal 17, so the two counts must move
        /// together.
        /// </summary>
        public int DbFieldCount
        {
            get
            {
                return (17);
            }
        }

        /// <summary>
        /// Returns the array that iniAllDBField filled, not a copy. A caller that writes into it
        /// changes the names every later reader of this instance sees.
        /// </summary>
        public string[] AllDBField
        {
            get
            {
                return m_AllDBField;
            }
        }

        //数据字段的属性
        public object this[string index]
        {
            // Reads a column by name. The match uses String.Compare without options, which is
            // case-sensitive, so "id0" matches nothing and yields null just like an unknown name.
            // The result is the stored string, or the byte array for PICTURE.
            get
            {
                // Null and empty names are both rejected with ArgumentNullException before any
                // comparison is made.
                if ((object)index == null || index.Length <= 0)
                    throw new ArgumentNullException("index");

                if (String.Compare(index, "ID0") == 0)
                    return m_ID0;

                if (String.Compare(index, "BBSID") == 0)
                    return m_BBSID;

                if (String.Compare(index, "SUBJECTID") == 0)
                    return m_SUBJECTID;

                if (String.Compare(index, "LOGINNAME") == 0)
                    return m_LOGINNAME;

                if (String.Compare(index, "NAME") == 0)
                    return m_NAME;

                if (String.Compare(index, "ACCESSTIME") == 0)
                    return m_ACCESSTIME;

                if (String.Compare(index, "WRITEBACKTIME") == 0)
                    return m_WRITEBACKTIME;

                if (String.Compare(index, "SUBJECT") == 0)
                    return m_SUBJECT;

                if (String.Compare(index, "CONTENT") == 0)
                    return m_CONTENT;

                if (String.Compare(index, "ACTPICTURE") == 0)
                    return m_ACTPICTURE;

                if (String.Compare(index, "ACCESSNO") == 0)
                    return m_ACCESSNO;

                if (String.Compare(index, "REPLYNO") == 0)
                    return m_REPLYNO;

                if (String.Compare(index, "BBSTYPE") == 0)
                    return m_BBSTYPE;

                if (String.Compare(index, "IP") == 0)
                    return m_IP;

                if (String.Compare(index, "PICTYPE") == 0)
                    return m_PICTYPE;

                if (String.Compare(index, "PICTURE") == 0)
                    return m_PICTURE;

                if (String.Compare(index, "PICNAME") == 0)
                    return m_PICNAME;

                // Reached for any name that is not one of the 17 column names; no exception is
                // raised.
                return null;
            }
            // Writes a column by name. Non-null values are turned into text with ToString; PICTURE
            // instead needs a byte array. Every column except ID0 goes through its property
            // setter, so the numeric fallback, the date check, the length handling and the
            // changed-flag all apply. An unknown or differently cased name is ignored without
            // error.
            set
            {
                if ((object)index == null || index.Length <= 0)
                    throw new ArgumentNullException("index");

                // ID0 has no public setter, so the field is written directly. No numeric check is
                // made, and m_FieldFlag[0] stays as it was. An ID0 set here is used by Save as the
                // insert key instead of a generated one, or as the key in the update's where
                // clause.
                if (String.Compare(index, "ID0") == 0)
                    m_ID0 = value == null ? null : value.ToString();
                else if (String.Compare(index, "BBSID") == 0)
                    BBSID = (value == null ? null : value.ToString());
                else if (String.Compare(index, "SUBJECTID") == 0)
                    SUBJECTID = (value == null ? null : value.ToString());
                else if (String.Compare(index, "LOGINNAME") == 0)
                    LOGINNAME = (value == null ? null : value.ToString());
                else if (String.Compare(index, "NAME") == 0)
                    NAME = (value == null ? null : value.ToString());
                else if (String.Compare(index, "ACCESSTIME") == 0)
                    ACCESSTIME = (value == null ? null : value.ToString());
                else if (String.Compare(index, "WRITEBACKTIME") == 0)
                    WRITEBACKTIME = (value == null ? null : value.ToString());
                else if (String.Compare(index, "SUBJECT") == 0)
                    SUBJECT = (value == null ? null : value.ToString());
                else if (String.Compare(index, "CONTENT") == 0)
                    CONTENT = (value == null ? null : value.ToString());
                else if (String.Compare(index, "ACTPICTURE") == 0)
                    ACTPICTURE = (value == null ? null : value.ToString());
                else if (String.Compare(index, "ACCESSNO") == 0)
                    ACCESSNO = (value == null ? null : value.ToString());
                else if (String.Compare(index, "REPLYNO") == 0)
                    REPLYNO = (value == null ? null : value.ToString());
                else if (String.Compare(index, "BBSTYPE") == 0)
                    BBSTYPE = (value == null ? null : value.ToString());
                else if (String.Compare(index, "IP") == 0)
                    IP = (value == null ? null : value.ToString());
                else if (String.Compare(index, "PICTYPE") == 0)
                    PICTYPE = (value == null ? null : value.ToString());
                else if (String.Compare(index, "PICTURE") == 0)
                    PICTURE = (value == null ? null : (Byte[])value);
                else if (String.Compare(index, "PICNAME") == 0)
                    PICNAME = (value == null ? null : value.ToString());
            }
        }

        /// <summary>
        /// Positional access in the order of m_AllDBField: 0 is ID0, 15 is PICTURE and 16 is
        /// PICNAME. For example, this[7] returns the same value as this["SUBJECT"].
        /// </summary>
        public object this[int index]
        {
            get
            {
                // Any index below 0, or at DbFieldCount (17) or above, throws
                // ArgumentNullException, the same exception type the name indexer uses for a
                // missing name.
                if (index < 0 || index >= DbFieldCount)
                    throw new ArgumentNullException("index");

                if (index == 0)
                    return m_ID0;

                if (index == 1)
                    return m_BBSID;

                if (index == 2)
                    return m_SUBJECTID;

                if (index == 3)
                    return m_LOGINNAME;

                if (index == 4)
                    return m_NAME;

                if (index == 5)
                    return m_ACCESSTIME;

                if (index == 6)
                    return m_WRITEBACKTIME;

                if (index == 7)
                    return m_SUBJECT;

                if (index == 8)
                    return m_CONTENT;

                if (index == 9)
                    return m_ACTPICTURE;

                if (index == 10)
                    return m_ACCESSNO;

                if (index == 11)
                    return m_REPLYNO;

                if (index == 12)
                    return m_BBSTYPE;

                if (index == 13)
                    return m_IP;

                if (index == 14)
                    return m_PICTYPE;

                // The only position that holds a byte array rather than a string, so callers must
                // cast the returned object to match.
                if (index == 15)
                    return m_PICTURE;

                if (index == 16)
                    return m_PICNAME;

                return null;
            }
            // Positional write with the same range check and conversions as the name-based setter.
            // Index 0 bypasses validation and the changed-flag, because ID0 is read-only as a
            // property. A non-null value for index 15 must be a byte array, since the (Byte[])
            // cast throws InvalidCastException for anything else.
            set
            {
                if (index < 0 || index >= DbFieldCount)
                    throw new ArgumentNullException("index");

                if (index == 0)
                    m_ID0 = (value == null ? null : value.ToString());
                else if (index == 1)
                    BBSID = (value == null ? null : value.ToString());
                else if (index == 2)
                    SUBJECTID = (value == null ? null : value.ToString());
                else if (index == 3)
                    LOGINNAME = (value == null ? null : value.ToString());
                else if (index == 4)
                    NAME = (value == null ? null : value.ToString());
                else if (index == 5)
                    ACCESSTIME = (value == null ? null : value.ToString());
                else if (index == 6)
                    WRITEBACKTIME = (value == null ? null : value.ToString());
                else if (index == 7)
                    SUBJECT = (value == null ? null : value.ToString());
                else if (index == 8)
                    CONTENT = (value == null ? null : value.ToString());
                else if (index == 9)
                    ACTPICTURE = (value == null ? null : value.ToString());
                else if (index == 10)
                    ACCESSNO = (value == null ? null : value.ToString());
                else if (index == 11)
                    REPLYNO = (value == null ? null : value.ToString());
                else if (index == 12)
                    BBSTYPE = (value == null ? null : value.ToString());
                else if (index == 13)
                    IP = (value == null ? null : value.ToString());
                else if (index == 14)
                    PICTYPE = (value == null ? null : value.ToString());
                else if (index == 15)
                    PICTURE = (value == null ? null : (Byte[])value);
                else if (index == 16)
                    PICNAME = (value == null ? null : value.ToString());
            }
        }

        #region 内码 ID0
        /// <summary>
        /// ID0 is the key (IsDBKey=True in the attribute) and is read-only here. It is filled by
        /// FillArrayList, by the indexers, or by Save, which generates it for a new record when it
        /// is still null.
        /// </summary>
        [TblFieldStruAttribute("REALNAME=ID0,CodeName=ID0,AdoCode=20,CodeType=LONG,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=主键(主键)")]
        public string ID0
        {
            get
            {
                return m_ID0;
            }
        }
        #endregion
        #region 论坛ID BBSID
        /// <summary>
        /// Integer column kept as text. The setter keeps null and empty values as they are. Any
        /// other text must parse as a 64-bit integer in the current culture, or it is replaced by
        /// "0". For example, "42" is kept, while "abc" (FormatException) and "99999999999999999999"
        /// (OverflowException, above Int64.MaxValue) both become "0".
        /// </summary>
        [TblFieldStruAttribute("REALNAME=BBSID,CodeName=BBSID,AdoCode=20,CodeType=LONG,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=ID")]
        public string BBSID
        {
            get
            {
                return m_BBSID;
            }
            set
            {
                // Null and empty values skip the parse. Null leaves the column out of later
                // inserts and updates, and an empty string makes them write SQL null.
                if (value != null && value.Length > 0)
                {
                    try
                    {
                        // The parse only validates; its result is discarded. The text itself is
                        // stored, not a normalized number, so input such as "+42" is kept as
                        // typed.
                        Convert.ToInt64(value, NumberFormatInfo.CurrentInfo);
                    }
                    catch (FormatException)
                    {
                        // Invalid text is replaced without any error, unlike the date setters,
                        // which throw.
                        value = "0";
                    }
                    catch (OverflowException)
                    {
                        value = "0";
                    }
                }
                // The flag is set only when the stored text changes. Assigning "abc" to a field
                // that already holds "0" compares "0" with "0" after the fallback and marks
                // nothing.
                if (m_BBSID != value)
                {
                    m_BBSID = value;
                    m_FieldFlag[1] = true;
                }
            }
        }
        #endregion
        #region 主题ID SUBJECTID
        /// <summary>
        /// Same integer check and "0" fallback as BBSID, recorded in m_FieldFlag[2].
        /// </summary>
        [TblFieldStruAttribute("REALNAME=SUBJECTID,CodeName=SUBJECTID,AdoCode=20,CodeType=LONG,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=主题ID")]
        public string SUBJECTID
        {
            get
            {
                return m_SUBJECTID;
            }
            set
            {
                if (value != null && value.Length > 0)
                {
                    try
                    {
                        Convert.ToInt64(value, NumberFormatInfo.CurrentInfo);
                    }
                    catch (FormatException)
                    {
                        value = "0";
                    }
                    catch (OverflowException)
                    {
                        value = "0";
                    }
                }
                if (m_SUBJECTID != value)
                {
                    m_SUBJECTID = value;
                    m_FieldFlag[2] = true;
                }
            }
        }
        #endregion
        #region 用户名 LOGINNAME
        /// <summary>
        /// String column of length 120. The setter compares the incoming value with the stored one
        /// before passing it through StringAnalyse.GetAbsSubstring with that length. The comparison
        /// therefore uses the raw input, not the stored form.
        /// </summary>
        [TblFieldStruAttribute("REALNAME=LOGINNAME,CodeName=LOGINNAME,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=120,DefauleValue=,Remark=用户名")]
        public string LOGINNAME
        {
            get
            {
                return m_LOGINNAME;
            }
            set
            {
                if (m_LOGINNAME != value)
                {
                    // The length 120 given to GetAbsSubstring is the same size used for the
                    // VarChar parameter in the insert and update commands.
                    m_LOGINNAME = StringAnalyse.GetAbsSubstring(value, 120);
                    m_FieldFlag[3] = true;
                }
            }
        }
        #endregion
        #region 用户真实姓名 NAME
        /// <summary>
        /// Handled like LOGINNAME: length 120, flag index 4.
        /// </summary>
        [TblFieldStruAttribute("REALNAME=NAME,CodeName=NAME,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=120,DefauleValue=,Remark=用户真实姓名")]
        public string NAME
        {
            get
            {
                return m_NAME;
            }
            set
            {
                if (m_NAME != value)
                {
                    m_NAME = StringAnalyse.GetAbsSubstring(value, 120);
                    m_FieldFlag[4] = true;
                }
            }
        }
        #endregion
        #region 发贴时间 ACCESSTIME
        /// <summary>
        /// Date column kept as text. Non-empty input must convert with Convert.ToDateTime in the
        /// current culture. On failure, a FormatException carrying
        /// TblStruHelper.InvalidDateTimeExpress is thrown before anything is stored, so the old
        /// value and its flag stay as they were.
        /// </summary>
        [TblFieldStruAttribute("REALNAME=ACCESSTIME,CodeName=ACCESSTIME,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=发贴时间")]
        public string ACCESSTIME
        {
            get
            {
                return m_ACCESSTIME;
            }
            set
            {
                if (value != null && value.Length > 0)
                {
                    try
                    {
                        // Only FormatException is translated. The converted value is discarded,
                        // and the text is stored exactly as given; the insert and update later
                        // bind it to a DateTime parameter.
                        Convert.ToDateTime(value, CultureInfo.CurrentCulture);
                    }
                    catch (FormatException)
                    {
                        throw new FormatException(TblStruHelper.InvalidDateTimeExpress);
                    }
                }

                // A date held by a row from FillArrayList is the reader value's ToString text, so
                // reassigning that same text here marks nothing.
                if (m_ACCESSTIME != value)
                {
                    m_ACCESSTIME = value;
                    m_FieldFlag[5] = true;
                }
            }
        }
        #endregion
        #region WRITEBACKTIME
        /// <summary>
        /// Same date check as ACCESSTIME, recorded in flag index 6.
        /// </summary>
        [TblFieldStruAttribute("REALNAME=WRITEBACKTIME,CodeName=WRITEBACKTIME,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
        public string WRITEBACKTIME
        {
            get
            {
                return m_WRITEBACKTIME;
            }
            set
            {
                if (value != null && value.Length > 0)
                {
                    try
                    {
                        Convert.ToDateTime(value, CultureInfo.CurrentCulture);
                    }
                    catch (FormatException)
                    {
                        throw new FormatException(TblStruHelper.InvalidDateTimeExpress);
                    }
                }

                if (m_WRITEBACKTIME != value)
                {
                    m_WRITEBACKTIME = value;
                    m_FieldFlag[6] = true;
                }
            }
        }
        #endregion
        #region 主题 SUBJECT
        /// <summary>
        /// String column of length 400. It is stored through GetAbsSubstring and bound as
        /// VarChar(400).
        /// </summary>
        [TblFieldStruAttribute("REALNAME=SUBJECT,CodeName=SUBJECT,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=400,DefauleValue=,Remark=主题")]
        public string SUBJECT
        {
            get
            {
                return m_SUBJECT;
            }
            set
            {
                if (m_SUBJECT != value)
                {
                    m_SUBJECT = StringAnalyse.GetAbsSubstring(value, 400);
                    m_FieldFlag[7] = true;
                }
            }
        }
        #endregion
        #region 内容 CONTENT
        /// <summary>
        /// Text column (FieldLength 2147483647) with no length handling in the setter. The value is
        /// stored as given and bound as Text on SQL Server and as Clob on Oracle. Besides PICTURE,
        /// it is the only column with no TblStru condition property.
        /// </summary>
        [TblFieldStruAttribute("REALNAME=CONTENT,CodeName=CONTENT,AdoCode=129,CodeType=TEXT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=2147483647,DefauleValue=,Remark=内容")]
        public string CONTENT
        {
            get
            {
                return m_CONTENT;
            }
            set
            {
                if (m_CONTENT != value)
                {
                    m_CONTENT = value;
                    m_FieldFlag[8] = true;
                }
            }
        }
        #endregion
        #region 动作图片 ACTPICTURE
        /// <summary>
        /// String column of length 120, recorded in flag index 9.
        /// </summary>
        [TblFieldStruAttribute("REALNAME=ACTPICTURE,CodeName=ACTPICTURE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=120,DefauleValue=,Remark=动作图片")]
        public string ACTPICTURE
        {
            get
            {
                return m_ACTPICTURE;
            }
            set
            {
                if (m_ACTPICTURE != value)
                {
                    m_ACTPICTURE = StringAnalyse.GetAbsSubstring(value, 120);
                    m_FieldFlag[9] = true;
                }
            }
        }
        #endregion
        #region 点击次数 ACCESSNO
        /// <summary>
        /// Integer column with the BBSID rule: invalid or out-of-range text becomes "0". Recorded
        /// in flag index 10.
        /// </summary>
        [TblFieldStruAttribute("REALNAME=ACCESSNO,CodeName=ACCESSNO,AdoCode=20,CodeType=LONG,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=点击次数")]
        public string ACCESSNO
        {
            get
            {
                return m_ACCESSNO;
            }
            set
            {
                if (value != null && value.Length > 0)
                {
                    try
                    {
                        Convert.ToInt64(value, NumberFormatInfo.CurrentInfo);
                    }
                    catch (FormatException)
                    {
                        value = "0";
                    }
                    catch (OverflowException)
                    {
                        value = "0";
                    }
                }
                if (m_ACCESSNO != value)
                {
                    m_ACCESSNO = value;
                    m_FieldFlag[10] = true;
                }
            }
        }
        #endregion
        #region 回帖数 REPLYNO
        /// <summary>
        /// Same integer rule as ACCESSNO, recorded in flag index 11.
        /// </summary>
        [TblFieldStruAttribute("REALNAME=REPLYNO,CodeName=REPLYNO,AdoCode=20,CodeType=LONG,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=回帖数")]
        public string REPLYNO
        {
            get
            {
                return m_REPLYNO;
            }
            set
            {
                if (value != null && value.Length > 0)
                {
                    try
                    {
                        Convert.ToInt64(value, NumberFormatInfo.CurrentInfo);
                    }
                    catch (FormatException)
                    {
                        value = "0";
                    }
                    catch (OverflowException)
                    {
                        value = "0";
                    }
                }
                if (m_REPLYNO != value)
                {
                    m_REPLYNO = value;
                    m_FieldFlag[11] = true;
                }
            }
        }
        #endregion
        #region 论坛类别 BBSTYPE
        /// <summary>
        /// String column of length 80, recorded in flag index 12.
        /// </summary>
        [TblFieldStruAttribute("REALNAME=BBSTYPE,CodeName=BBSTYPE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=80,DefauleValue=,Remark=论坛类别")]
        public string BBSTYPE
        {
            get
            {
                return m_BBSTYPE;
            }
            set
            {
                if (m_BBSTYPE != value)
                {
                    m_BBSTYPE = StringAnalyse.GetAbsSubstring(value, 80);
                    m_FieldFlag[12] = true;
                }
            }
        }
        #endregion
        #region IP IP
        /// <summary>
        /// String column of length 120, recorded in flag index 13.
        /// </summary>
        [TblFieldStruAttribute("REALNAME=IP,CodeName=IP,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=120,DefauleValue=,Remark=IP")]
        public string IP
        {
            get
            {
                return m_IP;
            }
            set
            {
                if (m_IP != value)
                {
                    m_IP = StringAnalyse.GetAbsSubstring(value, 120);
                    m_FieldFlag[13] = true;
                }
            }
        }
        #endregion
        #region 图片类型 PICTYPE
        /// <summary>
        /// String column of length 80, recorded in flag index 14.
        /// </summary>
        [TblFieldStruAttribute("REALNAME=PICTYPE,CodeName=PICTYPE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=80,DefauleValue=,Remark=图片类型")]
        public string PICTYPE
        {
            get
            {
                return m_PICTYPE;
            }
            set
            {
                if (m_PICTYPE != value)
                {
                    m_PICTYPE = StringAnalyse.GetAbsSubstring(value, 80);
                    m_FieldFlag[14] = true;
                }
            }
        }
        #endregion
        #region 图片 PICTURE
        /// <summary>
        /// Binary column, bound as Image on SQL Server and as Blob on Oracle. The setter checks
        /// neither size nor content.
        /// </summary>
        [TblFieldStruAttribute("REALNAME=PICTURE,CodeName=PICTURE,AdoCode=128,CodeType=FILE,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=2147483647,DefauleValue=,Remark=图片")]
        public Byte[] PICTURE
        {
            get
            {
                return m_PICTURE;
            }
            set
            {
                // Arrays are compared by reference, so changing bytes inside the array already
                // held does not set m_FieldFlag[15]; only assigning a different array or null
                // does. An empty array later writes SQL null, because the insert and update test
                // its Length.
                if (m_PICTURE != value)
                {
                    m_PICTURE = value;
                    m_FieldFlag[15] = true;
                }
            }
        }
        #endregion
        #region 文件名称 PICNAME
        /// <summary>
        /// String column of length 512, recorded in flag index 16.
        /// </summary>
        [TblFieldStruAttribute("REALNAME=PICNAME,CodeName=PICNAME,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=512,DefauleValue=,Remark=文件名称")]
        public string PICNAME
        {
            get
            {
                return m_PICNAME;
            }
            set
            {
                if (m_PICNAME != value)
                {
                    m_PICNAME = StringAnalyse.GetAbsSubstring(value, 512);
                    m_FieldFlag[16] = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Fills m_AllDBField with the 17 column names, in the order shared by the indexers,
        /// m_FieldFlag and the select lists. Every constructor calls it, so AllDBField is set once
        /// construction ends.
        /// </summary>
        private void iniAllDBField()
        {
            // The array is sized from DbFieldCount, so the 17 assignments below must stay within
            // that count.
            m_AllDBField = new string[DbFieldCount];
            m_AllDBField[0] = "ID0";
            m_AllDBField[1] = "BBSID";
            m_AllDBField[2] = "SUBJECTID";
            m_AllDBField[3] = "LOGINNAME";
            m_AllDBField[4] = "NAME";
            m_AllDBField[5] = "ACCESSTIME";
            m_AllDBField[6] = "WRITEBACKTIME";
            m_AllDBField[7] = "SUBJECT";
            m_AllDBField[8] = "CONTENT";
            m_AllDBField[9] = "ACTPICTURE";
            m_AllDBField[10] = "ACCESSNO";
            m_AllDBField[11] = "REPLYNO";
            m_AllDBField[12] = "BBSTYPE";
            m_AllDBField[13] = "IP";
            m_AllDBField[14] = "PICTYPE";
            m_AllDBField[15] = "PICTURE";
            m_AllDBField[16] = "PICNAME";
        }
        /************************************************************ 
         * 自动 CURD
         * 数据CURD通过应用程序进行控制，这样便于用户对CURD的完整控制。
         *   SELECT
         *   INSERT，其需要对特定属性进行赋值操作
         *   UPDATE, 其需要对特性属性进行赋值操作
         *   DELETE
         ***********/
        #region SELECT
        #region 按候选项数组进行的查询
        #region 选择返回一个行的集合
        public static ArrayList GetArrayListBy(TblStru Stru, string ConnectionString)
        {
            // Chooses the dialect from the global ConfigInfo.DATASERVER_TYPE, not from the
            // condition object. For any other server type it returns null rather than an empty
            // list.
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
                return GetArrayListSql(Stru, ConnectionString);
            else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                return GetArrayListOra(Stru, ConnectionString);
            return null;
        }
        #endregion
        #region 选择返回一个DataSet
        public static DataSet GetDataSetBy(TblStru Stru, string ConnectionString)
        {
            // DataSet counterpart of the selector above, with the same null result for an
            // unsupported server type.
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
                return GetDataSetSql(Stru, ConnectionString);
            else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                return GetDataSetOra(Stru, ConnectionString);
            return null;
        }
        #endregion
        #region 选择返回一个行的集合
        public static ArrayList GetArrayListBy(TblStru Stru, BaseTransaction Tra)
        {
            // Without a transaction nothing is queried and null is returned. Tra.Tra is cast to
            // the configured provider's transaction type, so a transaction from the other provider
            // makes the cast throw InvalidCastException.
            if (Tra == null)
                return null;
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
                return GetArrayListSql(Stru, (SqlTransaction)Tra.Tra);
            else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                return GetArrayListOra(Stru, (OracleTransaction)Tra.Tra);
            return null;
        }
        #endregion
        #region 返回一个DataValue
        public static object GetOneFieldBy(String ReturnField, TblStru Stru, BaseTransaction Tra)
        {
            if (Tra == null)
                return null;
            // Runs the scalar select inside the transaction, passing a null connection string
            // together with it.
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
                return GetOneFieldSql(ReturnField, Stru, (string)null, (SqlTransaction)Tra.Tra);
            else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                return GetOneFieldOra(ReturnField, Stru, (string)null, (OracleTransaction)Tra.Tra);
            return null;
        }
        public static object GetOneFieldBy(String ReturnField, TblStru Stru, String ConnectionString)
        {
            // Scalar select over a connection string. ReturnField is placed between select and
            // from as given, and the result is whatever ExecuteScalarBaseOfSql or
            // ExecuteScalarBaseOfOra returns.
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
                return GetOneFieldSql(ReturnField, Stru, ConnectionString);
            else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                return GetOneFieldOra(ReturnField, Stru, ConnectionString);
            return null;
        }
        #endregion
        #region 选择返回一个DataSet
        public static DataSet GetDataSetBy(TblStru Stru, BaseTransaction Tra)
        {
            if (Tra == null)
                return null;
            // DataSet select inside a transaction. Unlike the connection-string variants, the
            // transactional DataSet methods pass a null table name to the fill helper.
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
                return GetDataSetSql(Stru, (SqlTransaction)Tra.Tra);
            else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                return GetDataSetOra(Stru, (OracleTransaction)Tra.Tra);
            return null;
        }
        #endregion
        #endregion
        #region SQL SERVER
        #region 选择返回一个行的集合
        public static ArrayList GetArrayListSql(TblStru Stru, String ConnectionString)
        {
            // Full-column select with no row lock. The where clause is appended only when the
            // condition object carries a non-empty ParameterSQL; otherwise every row of the table
            // is read.
            String Sql = "select  [ID0],[BBSID],[SUBJECTID],[LOGINNAME],[NAME],[ACCESSTIME],[WRITEBACKTIME],[SUBJECT],[CONTENT],[ACTPICTURE],[ACCESSNO],[REPLYNO],[BBSTYPE],[IP],[PICTYPE],[PICTURE],[PICNAME] from DISCUSSION ";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                Sql += " where " + Stru.ParameterSQL;
            // Parameters are taken from the condition object even when its ParameterSQL is empty,
            // and stay null only when Stru itself is null.
            IDataParameter[] Parameters = null;
            if ((object)Stru != null)
                Parameters = Stru.Parameters;
            // A null SqlTransaction is passed with the connection string. FillArrayList closes the
            // reader it receives, including when reading fails.
            return FillArrayList(BaseDataHelper.ExecuteReaderOfSql(CommandType.Text, Sql, ConnectionString, (SqlTransaction)null, Parameters), DataServerType.SqlServer);
        }
        #endregion
        #region 选择返回一个DataValue
        public static object GetOneFieldSql(String ReturnField, TblStru Stru, String ConnectionString)
        {
            // For example, ReturnField "count(*)" with a ParameterSQL of "[BBSID] = @BBSID" yields
            // "select count(*) from DISCUSSION  where [BBSID] = @BBSID", with two spaces before
            // where.
            String Sql = "select " + ReturnField + " from DISCUSSION ";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                Sql += " where " + Stru.ParameterSQL;
            IDataParameter[] Parameters = null;
            if ((object)Stru != null)
                Parameters = Stru.Parameters;
            return BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text, Sql, ConnectionString, (SqlTransaction)null, Parameters);
        }
        #endregion
        #region 选择返回一个DataSet
        public static DataSet GetDataSetSql(TblStru Stru, String ConnectionString)
        {
            String Sql = "select [ID0],[BBSID],[SUBJECTID],[LOGINNAME],[NAME],[ACCESSTIME],[WRITEBACKTIME],[SUBJECT],[CONTENT],[ACTPICTURE],[ACCESSNO],[REPLYNO],[BBSTYPE],[IP],[PICTYPE],[PICTURE],[PICNAME] from DISCUSSION ";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                Sql += " where " + Stru.ParameterSQL;
            IDataParameter[] Parameters = null;
            if ((object)Stru != null)
                Parameters = Stru.Parameters;
            DataSet RetDs = null;
            // The helper returns the DataSet through the out parameter and receives TblName as the
            // name of the filled table.
            BaseDataHelper.ExecuteQueryOfSql(out RetDs, CommandType.Text, Sql, ConnectionString, (SqlTransaction)null, TblName, Parameters);
            return RetDs;
        }
        #endregion
        #region 选择返回一个行的集合
        public static ArrayList GetArrayListSql(TblStru Stru, SqlTransaction Tra)
        {
            // Transactional variant. The with (updlock) hint makes SQL Server take update locks on
            // the rows read, which blocks other transactions from taking update or exclusive locks
            // on them. GetArrayListBy with a BaseTransaction comes here on SQL Server.
            String Sql = "select [ID0],[BBSID],[SUBJECTID],[LOGINNAME],[NAME],[ACCESSTIME],[WRITEBACKTIME],[SUBJECT],[CONTENT],[ACTPICTURE],[ACCESSNO],[REPLYNO],[BBSTYPE],[IP],[PICTYPE],[PICTURE],[PICNAME] from DISCUSSION with (updlock) ";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                Sql += " where " + Stru.ParameterSQL;
            IDataParameter[] Parameters = null;
            if ((object)Stru != null)
                Parameters = Stru.Parameters;
            // Passes a null connection string and the caller's transaction. The update locks last
            // until that transaction ends.
            return FillArrayList(BaseDataHelper.ExecuteReaderOfSql(CommandType.Text, Sql, (string)null, Tra, Parameters), DataServerType.SqlServer);
        }
        #endregion
        #region 返回一个DataValue
        public static object GetOneFieldSql(String ReturnField, TblStru Stru, String ConnectionString, SqlTransaction SqlTra)
        {
            // Same scalar text as the three-argument overload, but hands on both a connection
            // string and a transaction. GetOneFieldBy with a transaction supplies null for the
            // string.
            String Sql = "select " + ReturnField + " from DISCUSSION ";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                Sql += " where " + Stru.ParameterSQL;
            IDataParameter[] Parameters = null;
            if ((object)Stru != null)
                Parameters = Stru.Parameters;
            return BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text, Sql, ConnectionString, SqlTra, Parameters);
        }
        #endregion
        #region 选择返回一个DataSet
        #region 选择返回一个DataSet
        public static DataSet GetDataSetSql(TblStru Stru, SqlTransaction SqlTra)
        {
            // Unlike the transactional reader select, this text has no updlock hint, so rows are
            // read without update locks.
            String Sql = "select [ID0],[BBSID],[SUBJECTID],[LOGINNAME],[NAME],[ACCESSTIME],[WRITEBACKTIME],[SUBJECT],[CONTENT],[ACTPICTURE],[ACCESSNO],[REPLYNO],[BBSTYPE],[IP],[PICTYPE],[PICTURE],[PICNAME] from DISCUSSION ";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                Sql += " where " + Stru.ParameterSQL;
            IDataParameter[] Parameters = null;
            if ((object)Stru != null)
                Parameters = Stru.Parameters;
            DataSet RetDs = null;
            // Passes a null table name to the fill helper, unlike the connection-string variant,
            // which passes TblName.
            BaseDataHelper.ExecuteQueryOfSql(out RetDs, CommandType.Text, Sql, (string)null, SqlTra, (string)null, Parameters);
            return RetDs;
        }
        #endregion
        #endregion
        #endregion SQL SERVER
        #region ORACLE
        #region 选择返回一个行的集合
        public static ArrayList GetArrayListOra(TblStru Stru, String ConnectionString)
        {
            // Oracle select. The table is qualified with ConfigInfo.ORACLE_DBOWNER, and both owner
            // and table are double-quoted, so they are matched exactly. FillArrayList receives
            // DataServerType.Oracle, so each row object records that dialect for its instance
            // Delete calls.
            String Sql = "select  \"ID0\",\"BBSID\",\"SUBJECTID\",\"LOGINNAME\",\"NAME\",\"ACCESSTIME\",\"WRITEBACKTIME\",\"SUBJECT\",\"CONTENT\",\"ACTPICTURE\",\"ACCESSNO\",\"REPLYNO\",\"BBSTYPE\",\"IP\",\"PICTYPE\",\"PICTURE\",\"PICNAME\" from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"DISCUSSION\"";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                Sql += " where " + Stru.ParameterSQL;
            IDataParameter[] Parameters = null;
            if ((object)Stru != null)
                Parameters = Stru.Parameters;
            return FillArrayList(BaseDataHelper.ExecuteReaderOfOra(CommandType.Text, Sql, ConnectionString, (OracleTransaction)null, Parameters), DataServerType.Oracle);
        }
        #endregion
        #region 选择返回一个DataValue
        public static object GetOneFieldOra(String ReturnField, TblStru Stru, String ConnectionString)
        {
            // Scalar Oracle select. ReturnField is placed as given, so any quoting it needs must
            // already be in the string.
            String Sql = "select " + ReturnField + " from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"DISCUSSION\"";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                Sql += " where " + Stru.ParameterSQL;
            IDataParameter[] Parameters = null;
            if ((object)Stru != null)
                Parameters = Stru.Parameters;
            return BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text, Sql, ConnectionString, (OracleTransaction)null, Parameters);
        }
        #endregion
        #region 选择返回一个DataSet
        public static DataSet GetDataSetOra(TblStru Stru, String ConnectionString)
        {
            String Sql = "select  \"ID0\",\"BBSID\",\"SUBJECTID\",\"LOGINNAME\",\"NAME\",\"ACCESSTIME\",\"WRITEBACKTIME\",\"SUBJECT\",\"CONTENT\",\"ACTPICTURE\",\"ACCESSNO\",\"REPLYNO\",\"BBSTYPE\",\"IP\",\"PICTYPE\",\"PICTURE\",\"PICNAME\" from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"DISCUSSION\"";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                Sql += " where " + Stru.ParameterSQL;
            IDataParameter[] Parameters = null;
            if ((object)Stru != null)
                Parameters = Stru.Parameters;
            DataSet RetDs = null;
            // Fills with TblName as the table name, mirroring the SQL Server connection-string
            // variant.
            BaseDataHelper.ExecuteQueryOfOra(out RetDs, CommandType.Text, Sql, ConnectionString, (OracleTransaction)null, TblName, Parameters);
            return RetDs;
        }
        #endregion
        #region 选择返回一个行的集合
        public static ArrayList GetArrayListOra(TblStru Stru, OracleTransaction Tra)
        {
            String Sql = "select \"ID0\",\"BBSID\",\"SUBJECTID\",\"LOGINNAME\",\"NAME\",\"ACCESSTIME\",\"WRITEBACKTIME\",\"SUBJECT\",\"CONTENT\",\"ACTPICTURE\",\"ACCESSNO\",\"REPLYNO\",\"BBSTYPE\",\"IP\",\"PICTYPE\",\"PICTURE\",\"PICNAME\" from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"DISCUSSION\"";
            // FOR UPDATE is appended only together with a where clause. A transactional select
            // with no conditions therefore reads every row without locking them. With a condition,
            // the selected rows stay locked until the transaction ends.
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                Sql += " where " + Stru.ParameterSQL + "  FOR  UPDATE";
            IDataParameter[] Parameters = null;
            if ((object)Stru != null)
                Parameters = Stru.Parameters;
            ArrayList RetArrayList = FillArrayList(BaseDataHelper.ExecuteReaderOfOra(CommandType.Text, Sql, (string)null, Tra, Parameters), DataServerType.Oracle);
            return RetArrayList;
        }
        #endregion
        #region 返回一个DataValue
        public static object GetOneFieldOra(String ReturnField, TblStru Stru, String ConnectionString, OracleTransaction OraTra)
        {
            // Scalar select that hands on both a connection string and a transaction.
            // GetOneFieldBy with a transaction passes null for the string.
            String Sql = "select " + ReturnField + " from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"DISCUSSION\"";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                Sql += " where " + Stru.ParameterSQL;
            IDataParameter[] Parameters = null;
            if ((object)Stru != null)
                Parameters = Stru.Parameters;
            return BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text, Sql, ConnectionString, OraTra, Parameters);
        }
        #endregion
        #region 选择返回一个DataSet
        public static DataSet GetDataSetOra(TblStru Stru, OracleTransaction OraTra)
        {
            // No FOR UPDATE here even inside a transaction, and the DataSet is filled with a null
            // table name.
            String Sql = "select  \"ID0\",\"BBSID\",\"SUBJECTID\",\"LOGINNAME\",\"NAME\",\"ACCESSTIME\",\"WRITEBACKTIME\",\"SUBJECT\",\"CONTENT\",\"ACTPICTURE\",\"ACCESSNO\",\"REPLYNO\",\"BBSTYPE\",\"IP\",\"PICTYPE\",\"PICTURE\",\"PICNAME\" from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"DISCUSSION\"";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                Sql += " where " + Stru.ParameterSQL;
            IDataParameter[] Parameters = null;
            if ((object)Stru != null)
                Parameters = Stru.Parameters;
            DataSet RetDs = null;
            BaseDataHelper.ExecuteQueryOfOra(out RetDs, CommandType.Text, Sql, (string)null, OraTra, (string)null, Parameters);
            return RetDs;
        }
        #endregion
        #endregion ORACLE
        #endregion
        #region 填充ArrayList
        /// <summary>
        /// Turns every row left in the reader into a DISCUSSION object. Fields are assigned
        /// directly rather than through the setters, so no validation runs and every m_FieldFlag
        /// entry stays false. A later update on such an object sends only the columns changed after
        /// loading.
        /// </summary>
        private static ArrayList FillArrayList(IDataReader Reader, DataServerType dbType)
        {
            ArrayList RetArrayList = new ArrayList();
            try
            {
                // Columns are read by name, so the reader must expose all 17 names; a select that
                // lacks one fails inside the reader's indexer.
                while (Reader.Read())
                {
                    // Creates a new object for each row with the protected constructor, tagged
                    // with dbType so that instance Delete targets the dialect the row was read
                    // from.
                    DISCUSSION Rv = new DISCUSSION();
                    Rv.m_DataServerType = dbType;
                    // ToString turns DBNull into an empty string, so a null column comes back as
                    // "". A later insert would then write it as SQL null instead of leaving the
                    // column out.
                    Rv.m_ID0 = Reader["ID0"].ToString();
                    Rv.m_BBSID = Reader["BBSID"].ToString();
                    Rv.m_SUBJECTID = Reader["SUBJECTID"].ToString();
                    Rv.m_LOGINNAME = Reader["LOGINNAME"].ToString();
                    Rv.m_NAME = Reader["NAME"].ToString();
                    Rv.m_ACCESSTIME = Reader["ACCESSTIME"].ToString();
                    Rv.m_WRITEBACKTIME = Reader["WRITEBACKTIME"].ToString();
                    Rv.m_SUBJECT = Reader["SUBJECT"].ToString();
                    Rv.m_CONTENT = Reader["CONTENT"].ToString();
                    Rv.m_ACTPICTURE = Reader["ACTPICTURE"].ToString();
                    Rv.m_ACCESSNO = Reader["ACCESSNO"].ToString();
                    Rv.m_REPLYNO = Reader["REPLYNO"].ToString();
                    Rv.m_BBSTYPE = Reader["BBSTYPE"].ToString();
                    Rv.m_IP = Reader["IP"].ToString();
                    Rv.m_PICTYPE = Reader["PICTYPE"].ToString();
                    // The picture is the only column checked for DBNull, because casting DBNull to
                    // byte[] would throw. A null picture therefore leaves m_PICTURE null, not an
                    // empty array.
                    if (Reader["PICTURE"] != System.DBNull.Value)
                        Rv.m_PICTURE = (byte[])Reader["PICTURE"];
                    Rv.m_PICNAME = Reader["PICNAME"].ToString();
                    RetArrayList.Add(Rv);
                }
            }
            catch
            {
                // Rethrows unchanged, keeping the original stack trace; the finally block still
                // closes the reader.
                throw;
            }
            finally
            {
                // The reader is closed whether the loop ends normally or throws. On an exception,
                // the partly filled list is never returned.
                Reader.Close();
            }
            return RetArrayList;
        }
        #endregion
        #region INSERT UPDATE DELETE
        #region 更新数据库
        /// <summary>更新数据库对应字段</summary>
        /// <param name="ConnectionString">数据库连接字符串</param>
        /// <returns>执行是否成功</returns>
        public bool Save(String ConnectionString)
        {
            // Saves without a transaction by delegating to the three-argument Save.
            return Save(ConnectionString, (WebTransaction)null);
        }
        /// <summary>更新数据库对应字段</summary>
        /// <param name="Tra">数据库执行事务</param>
        /// <returns>执行是否成功</returns>
        public bool Save(WebTransaction Tra)
        {
            // Saves inside Tra with a null connection string; the insert or update then uses the
            // provider transaction held in Tra.Tra.
            return Save(null, Tra);
        }
        /// <summary>更新数据库对应字段</summary>
        /// <param name="ConnectionString">数据库连接字符串</param>
        /// <param name="Tra">数据库执行事务</param>
        /// <returns>执行是否成功</returns>
        public bool Save(String ConnectionString, WebTransaction Tra)
        {
            // RetId holds the affected-row count. It stays 0 when ConfigInfo names neither SQL
            // Server nor Oracle; then nothing is written and Save returns false.
            int RetId = 0;
            // The dialect comes from the global ConfigInfo, not from the instance's
            // m_DataServerType.
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
            {
                // base.isNewRecord picks insert or update. Save sets m_isNewRecord to false at the
                // end, so a second Save on the same object performs an update.
                if (base.isNewRecord)
                {
                    // A key that is already set, for example through an indexer, is kept; only a
                    // null key is generated. An empty string is not null, so it skips generation,
                    // and InsertSql then writes null into ID0.
                    if (m_ID0 == null)
                    {
                        // If ID0 is an identity column, m_ID0 stays null so InsertSql leaves it
                        // out and takes the generated value back. Otherwise the next value comes
                        // from WebDataHelper.GetIntKeyNextValueSql and is stored as text in the
                        // current culture's number format.
                        if (!BaseDataHelper.IsAotuAddColumSql(TblName, "ID0", ConnectionString, Tra))
                        {
                            m_ID0 = WebDataHelper.GetIntKeyNextValueSql(TblName, "ID0", ConnectionString, Tra).ToString(NumberFormatInfo.CurrentInfo);
                        }
                        //IDENTITY
                    }
                    // A null Tra makes InsertSql run with a null SqlTransaction; otherwise Tra.Tra
                    // must hold a SqlTransaction.
                    if (Tra == null)
                        RetId = InsertSql(ConnectionString, null);
                    else
                        RetId = InsertSql(ConnectionString, (SqlTransaction)Tra.Tra);
                }
                else
                {
                    // For an existing record, UpdateOfSql writes only flagged columns. If none
                    // changed it returns 0, and Save reports false even though nothing failed.
                    if (Tra == null)
                        RetId = UpdateOfSql(ConnectionString, null);
                    else
                        RetId = UpdateOfSql(ConnectionString, (SqlTransaction)Tra.Tra);
                }
            }
            else if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
            {
                // On Oracle, ID0 cannot be left to the database, because InsertOfOra returns 0
                // without writing anything when the key is null or empty.
                if (base.isNewRecord)
                {
                    if (m_ID0 == null)
                    {
                        // If a sequence exists for the table it supplies the key; otherwise the
                        // value comes from WebDataHelper.GetIntKeyNextValueOra for the ID0 column.
                        if (BaseDataHelper.IsHaveSequenceOra(TblName, ConnectionString, Tra))
                        {
                            // The sequence value is stored as text in the current culture's number
                            // format before InsertOfOra binds it.
                            m_ID0 = BaseDataHelper.GetSEQColumNextValueOra(TblName, ConnectionString, Tra).ToString(NumberFormatInfo.CurrentInfo);
                        }
                        else
                        {
                            if (m_ID0 == null)
                                m_ID0 = WebDataHelper.GetIntKeyNextValueOra(TblName, "ID0", ConnectionString, Tra).ToString(NumberFormatInfo.CurrentInfo);
                        }
                    }
                    // On this path Tra.Tra must hold an OracleTransaction.
                    if (Tra == null)
                        RetId = InsertOfOra(ConnectionString, null);
                    else
                        RetId = InsertOfOra(ConnectionString, (OracleTransaction)Tra.Tra);
                }
                else
                {
                    if (Tra == null)
                        RetId = UpdateOfOra(ConnectionString, null);
                    else
                        RetId = UpdateOfOra(ConnectionString, (OracleTransaction)Tra.Tra);
                }
            }
            //设定保存状态
            m_isNewRecord = false;
            // True only when exactly one row was affected. An insert returning 1 and an update of
            // the one row with this ID0 both count as success, while 0 (no changed column, or no
            // row with this ID0) gives false. The record is marked as not new either way.
            return (RetId == 1);
        }
        #endregion
        #region 删除数据库
        /// <summary>删除数据库对应字段</summary>
        /// <returns>删除数据是否成功</returns>
        public bool Delete(String ConnectionString)
        {
            // Deletes by the instance's ID0. A non-empty connection string is required, and m_ID0
            // must be non-null because ToString is called on it. The dialect comes from
            // m_DataServerType, which FillArrayList sets on loaded rows.
            if (ConnectionString != null && ConnectionString.Length > 0)
                return WebDataHelper.DeleteBase(m_DataServerType, ConnectionString, TblName, "ID0", m_ID0.ToString(), null);
            else
            {
                throw new System.ArgumentNullException("ConnectionString");
            }
        }

        /// <summary>删除数据库对应字段</summary>
        /// <returns>删除数据是否成功</returns>
        public bool Delete(BaseTransaction Tra)
        {
            if (Tra == null)
                throw new System.ArgumentNullException("Tra");
            // A transaction is required here, and the connection string is passed as null.
            return WebDataHelper.DeleteBase(m_DataServerType, null, TblName, "ID0", m_ID0.ToString(), Tra);
        }
        /// <summary>删除数据库对应字段</summary>
        /// <returns>删除数据是否成功</returns>
        public bool Delete(String ConnectionString, BaseTransaction Tra)
        {
            // Passes the ID0 property as it is, with no checks on the connection string or the
            // transaction; the helper receives both as given.
            return WebDataHelper.DeleteBase(m_DataServerType, ConnectionString, TblName, "ID0", ID0, Tra);
        }

        public static bool Delete(String ID0Value, String ConnectionString, BaseTransaction Tra)
        {
            // Static delete by key value, with no instance needed. This WebDataHelper.DeleteBase
            // overload takes no server type.
            return WebDataHelper.DeleteBase(ConnectionString, TblName, "ID0", ID0Value, Tra);
        }
        public static bool Delete(String ID0Value, String ConnectionString)
        {
            // Same as the overload above, with a null transaction.
            return WebDataHelper.DeleteBase(ConnectionString, TblName, "ID0", ID0Value, null);
        }
        #endregion
        #region SQL
        #region Instert
        #region InsertSql
        /// <summary>
        /// Builds an insert of every non-null column, whether or not its flag is set. Each
        /// non-empty value is bound as a typed parameter, and an empty string puts a literal null
        /// into the values list. Both lists end with a comma that is stripped after the last
        /// column.
        /// </summary>
        private int InsertSql(String ConnectionString, SqlTransaction SqlTra)
        {
            // The column list and the values list grow in step, so the n-th column in Sql_Field
            // pairs with the n-th entry in Sql_Value.
            String Sql_Field = "insert into DISCUSSION (";
            String Sql_Value = "Values(";
            // The command is disposed in the finally block, also when building or running the
            // statement throws.
            SqlCommand SqlCmd = new SqlCommand();
            try
            {
                int RetInt;
                // When m_ID0 is null (the identity case), ID0 is left out entirely and the
                // database assigns it; the branch at the end reads it back.
                if (m_ID0 != null)
                {
                    if (m_ID0.Length != 0)
                    {
                        Sql_Field += " [ID0],";
                        Sql_Value += "@ID0 ,";
                        // The key text goes into a BigInt parameter, and the string is converted
                        // to that type when the command runs.
                        SqlCmd.Parameters.Add("@ID0", SqlDbType.BigInt).Value = m_ID0;
                    }
                    else
                    {
                        // An empty key adds "[ID0] ," and "null ," to the lists, inserting SQL
                        // null.
                        Sql_Field += "[ID0] ,";
                        Sql_Value += "null ,";
                    }
                    // Flags are cleared for each column written, so a later update sends only the
                    // columns changed after this insert.
                    m_FieldFlag[0] = false;
                }
                if (m_BBSID != null)
                {
                    if (m_BBSID.Length != 0)
                    {
                        Sql_Field += " [BBSID],";
                        Sql_Value += "@BBSID ,";
                        SqlCmd.Parameters.Add("@BBSID", SqlDbType.BigInt).Value = m_BBSID;
                    }
                    else
                    {
                        Sql_Field += "[BBSID] ,";
                        Sql_Value += "null ,";
                    }
                    m_FieldFlag[1] = false;
                }
                if (m_SUBJECTID != null)
                {
                    if (m_SUBJECTID.Length != 0)
                    {
                        Sql_Field += " [SUBJECTID],";
                        Sql_Value += "@SUBJECTID ,";
                        SqlCmd.Parameters.Add("@SUBJECTID", SqlDbType.BigInt).Value = m_SUBJECTID;
                    }
                    else
                    {
                        Sql_Field += "[SUBJECTID] ,";
                        Sql_Value += "null ,";
                    }
                    m_FieldFlag[2] = false;
                }
                if (m_LOGINNAME != null)
                {
                    if (m_LOGINNAME.Length != 0)
                    {
                        Sql_Field += " [LOGINNAME],";
                        Sql_Value += "@LOGINNAME ,";
                        SqlCmd.Parameters.Add("@LOGINNAME", SqlDbType.VarChar, 120).Value = m_LOGINNAME;
                    }
                    else
                    {
                        Sql_Field += "[LOGINNAME] ,";
                        Sql_Value += "null ,";
                    }
                    m_FieldFlag[3] = false;
                }
                if (m_NAME != null)
                {
                    if (m_NAME.Length != 0)
                    {
                        Sql_Field += " [NAME],";
                        Sql_Value += "@NAME ,";
                        SqlCmd.Parameters.Add("@NAME", SqlDbType.VarChar, 120).Value = m_NAME;
                    }
                    else
                    {
                        Sql_Field += "[NAME] ,";
                        Sql_Value += "null ,";
                    }
                    m_FieldFlag[4] = false;
                }
                if (m_ACCESSTIME != null)
                {
                    if (m_ACCESSTIME.Length != 0)
                    {
                        Sql_Field += " [ACCESSTIME],";
                        Sql_Value += "@ACCESSTIME ,";
                        // The date text checked by the setter is bound to a DateTime parameter.
                        SqlCmd.Parameters.Add("@ACCESSTIME", SqlDbType.DateTime).Value = m_ACCESSTIME;
                    }
                    else
                    {
                        Sql_Field += "[ACCESSTIME] ,";
                        Sql_Value += "null ,";
                    }
                    m_FieldFlag[5] = false;
                }
                if (m_WRITEBACKTIME != null)
                {
                    if (m_WRITEBACKTIME.Length != 0)
                    {
                        Sql_Field += " [WRITEBACKTIME],";
                        Sql_Value += "@WRITEBACKTIME ,";
                        SqlCmd.Parameters.Add("@WRITEBACKTIME", SqlDbType.DateTime).Value = m_WRITEBACKTIME;
                    }
                    else
                    {
                        Sql_Field += "[WRITEBACKTIME] ,";
                        Sql_Value += "null ,";
                    }
                    m_FieldFlag[6] = false;
                }
                if (m_SUBJECT != null)
                {
                    if (m_SUBJECT.Length != 0)
                    {
                        Sql_Field += " [SUBJECT],";
                        Sql_Value += "@SUBJECT ,";
                        SqlCmd.Parameters.Add("@SUBJECT", SqlDbType.VarChar, 400).Value = m_SUBJECT;
                    }
                    else
                    {
                        Sql_Field += "[SUBJECT] ,";
                        Sql_Value += "null ,";
                    }
                    m_FieldFlag[7] = false;
                }
                if (m_CONTENT != null)
                {
                    if (m_CONTENT.Length != 0)
                    {
                        Sql_Field += " [CONTENT],";
                        Sql_Value += "@CONTENT ,";
                        // CONTENT is bound as Text with no size, matching its unbounded
                        // FieldLength.
                        SqlCmd.Parameters.Add("@CONTENT", SqlDbType.Text).Value = m_CONTENT;
                    }
                    else
                    {
                        Sql_Field += "[CONTENT] ,";
                        Sql_Value += "null ,";
                    }
                    m_FieldFlag[8] = false;
                }
                if (m_ACTPICTURE != null)
                {
                    if (m_ACTPICTURE.Length != 0)
                    {
                        Sql_Field += " [ACTPICTURE],";
                        Sql_Value += "@ACTPICTURE ,";
                        SqlCmd.Parameters.Add("@ACTPICTURE", SqlDbType.VarChar, 120).Value = m_ACTPICTURE;
                    }
                    else
                    {
                        Sql_Field += "[ACTPICTURE] ,";
                        Sql_Value += "null ,";
                    }
                    m_FieldFlag[9] = false;
                }
                if (m_ACCESSNO != null)
                {
                    if (m_ACCESSNO.Length != 0)
                    {
                        Sql_Field += " [ACCESSNO],";
                        Sql_Value += "@ACCESSNO ,";
                        SqlCmd.Parameters.Add("@ACCESSNO", SqlDbType.BigInt).Value = m_ACCESSNO;
                    }
                    else
                    {
                        Sql_Field += "[ACCESSNO] ,";
                        Sql_Value += "null ,";
                    }
                    m_FieldFlag[10] = false;
                }
                if (m_REPLYNO != null)
                {
                    if (m_REPLYNO.Length != 0)
                    {
                        Sql_Field += " [REPLYNO],";
                        Sql_Value += "@REPLYNO ,";
                        SqlCmd.Parameters.Add("@REPLYNO", SqlDbType.BigInt).Value = m_REPLYNO;
                    }
                    else
                    {
                        Sql_Field += "[REPLYNO] ,";
                        Sql_Value += "null ,";
                    }
                    m_FieldFlag[11] = false;
                }
                if (m_BBSTYPE != null)
                {
                    if (m_BBSTYPE.Length != 0)
                    {
                        Sql_Field += " [BBSTYPE],";
                        Sql_Value += "@BBSTYPE ,";
                        SqlCmd.Parameters.Add("@BBSTYPE", SqlDbType.VarChar, 80).Value = m_BBSTYPE;
                    }
                    else
                    {
                        Sql_Field += "[BBSTYPE] ,";
                        Sql_Value += "null ,";
                    }
                    m_FieldFlag[12] = false;
                }
                if (m_IP != null)
                {
                    if (m_IP.Length != 0)
                    {
                        Sql_Field += " [IP],";
                        Sql_Value += "@IP ,";
                        SqlCmd.Parameters.Add("@IP", SqlDbType.VarChar, 120).Value = m_IP;
                    }
                    else
                    {
                        Sql_Field += "[IP] ,";
                        Sql_Value += "null ,";
                    }
                    m_FieldFlag[13] = false;
                }
                if (m_PICTYPE != null)
                {
                    if (m_PICTYPE.Length != 0)
                    {
                        Sql_Field += " [PICTYPE],";
                        Sql_Value += "@PICTYPE ,";
                        SqlCmd.Parameters.Add("@PICTYPE", SqlDbType.VarChar, 80).Value = m_PICTYPE;
                    }
                    else
                    {
                        Sql_Field += "[PICTYPE] ,";
                        Sql_Value += "null ,";
                    }
                    m_FieldFlag[14] = false;
                }
                if (m_PICTURE != null)
                {
                    if (m_PICTURE.Length != 0)
                    {
                        Sql_Field += " [PICTURE],";
                        Sql_Value += "@PICTURE ,";
                        // Bound as Image with no size. An empty array takes the null branch
                        // instead.
                        SqlCmd.Parameters.Add("@PICTURE", SqlDbType.Image).Value = m_PICTURE;
                    }
                    else
                    {
                        Sql_Field += "[PICTURE] ,";
                        Sql_Value += "null ,";
                    }
                    m_FieldFlag[15] = false;
                }
                if (m_PICNAME != null)
                {
                    if (m_PICNAME.Length != 0)
                    {
                        Sql_Field += " [PICNAME],";
                        Sql_Value += "@PICNAME ,";
                        SqlCmd.Parameters.Add("@PICNAME", SqlDbType.VarChar, 512).Value = m_PICNAME;
                    }
                    else
                    {
                        Sql_Field += "[PICNAME] ,";
                        Sql_Value += "null ,";
                    }
                    m_FieldFlag[16] = false;
                }
                // No comma means no column was added, i.e. every field including ID0 was null.
                // Nothing is executed and 0 is returned.
                if (Sql_Field.IndexOf(",", 0) == -1)
                    return 0;

                // Drops the trailing comma and closes the column list. Example: with ID0 "7" and
                // SUBJECT "Hi", Sql_Field "insert into DISCUSSION ( [ID0], [SUBJECT]," becomes
                // "insert into DISCUSSION ( [ID0], [SUBJECT])".
                Sql_Field = Sql_Field.Substring(0, Sql_Field.Length - 1) + ")";
                // Continuing the example, "Values(@ID0 ,@SUBJECT ," loses its last character and
                // gains ")", giving "insert into DISCUSSION ( [ID0], [SUBJECT])Values(@ID0
                // ,@SUBJECT )".
                Sql_Field += Sql_Value.Substring(0, Sql_Value.Length - 1) + ")";

                SqlCmd.CommandText = Sql_Field;
                RetInt = 0;
                // When a key is already known, the insert runs as a plain non-query, and RetInt is
                // its affected-row count.
                if (m_ID0 != null)
                    RetInt = BaseDataHelper.ExecuteNonQueryOfSql(SqlCmd, ConnectionString, SqlTra);
                else
                {
                    // Identity case: GetAotuAddColValue receives the command, returns the
                    // generated key as the new m_ID0, and reports the affected-row count through
                    // RetInt.
                    m_ID0 = BaseDataHelper.GetAotuAddColValue(out RetInt, ConnectionString, SqlTra, SqlCmd);
                }
                return RetInt;
            }
            finally
            {
                if (SqlCmd != null) SqlCmd.Dispose();
            }
        }
        #endregion
        #endregion
        #region UPDATE
        #region 插入数据库 InsertOfOra
        /// <summary>
        /// Oracle insert, built the same way as InsertSql but with colon-prefixed placeholders and
        /// OracleType types. It needs a key, which Save fills in first when m_ID0 is null.
        /// </summary>
        private int InsertOfOra(String ConnectionString, OracleTransaction OraTra)
        {
            // With a null or empty key nothing is written and 0 is returned, which Save reports as
            // false.
            if ((m_ID0 == null) || m_ID0.Length == 0)
                return 0;
            // Owner and table are not quoted here, unlike in the select texts, so Oracle folds
            // them to upper case.
            String Sql_Field = "insert into " + ConfigInfo.ORACLE_DBOWNER + ".DISCUSSION (";
            String Sql_Value = "Values(";
            OracleCommand OraCmd = new OracleCommand();
            try
            {
                if (m_ID0 != null)
                {
                    if (m_ID0.Length != 0)
                    {
                        Sql_Field += " \"ID0\",";
                        Sql_Value += ":pID0 ,";
                        // Number parameter that receives the key text. The parameter names drop
                        // the colon that the statement text uses.
                        OraCmd.Parameters.Add("pID0", OracleType.Number).Value = m_ID0;
                    }
                    else
                    {
                        Sql_Field += "\"ID0\" ,";
                        Sql_Value += " null ,";
                    }
                    m_FieldFlag[0] = false;
                }
                if (m_BBSID != null)
                {
                    if (m_BBSID.Length != 0)
                    {
                        Sql_Field += " \"BBSID\",";
                        Sql_Value += ":pBBSID ,";
                        OraCmd.Parameters.Add("pBBSID", OracleType.Number).Value = m_BBSID;
                    }
                    else
                    {
                        Sql_Field += "\"BBSID\" ,";
                        Sql_Value += " null ,";
                    }
                    m_FieldFlag[1] = false;
                }
                if (m_SUBJECTID != null)
                {
                    if (m_SUBJECTID.Length != 0)
                    {
                        Sql_Field += " \"SUBJECTID\",";
                        Sql_Value += ":pSUBJECTID ,";
                        OraCmd.Parameters.Add("pSUBJECTID", OracleType.Number).Value = m_SUBJECTID;
                    }
                    else
                    {
                        Sql_Field += "\"SUBJECTID\" ,";
                        Sql_Value += " null ,";
                    }
                    m_FieldFlag[2] = false;
                }
                if (m_LOGINNAME != null)
                {
                    if (m_LOGINNAME.Length != 0)
                    {
                        Sql_Field += " \"LOGINNAME\",";
                        Sql_Value += ":pLOGINNAME ,";
                        OraCmd.Parameters.Add("pLOGINNAME", OracleType.VarChar, 120).Value = m_LOGINNAME;
                    }
                    else
                    {
                        Sql_Field += "\"LOGINNAME\" ,";
                        Sql_Value += " null ,";
                    }
                    m_FieldFlag[3] = false;
                }
                if (m_NAME != null)
                {
                    if (m_NAME.Length != 0)
                    {
                        Sql_Field += " \"NAME\",";
                        Sql_Value += ":pNAME ,";
                        OraCmd.Parameters.Add("pNAME", OracleType.VarChar, 120).Value = m_NAME;
                    }
                    else
                    {
                        Sql_Field += "\"NAME\" ,";
                        Sql_Value += " null ,";
                    }
                    m_FieldFlag[4] = false;
                }
                if (m_ACCESSTIME != null)
                {
                    if (m_ACCESSTIME.Length != 0)
                    {
                        Sql_Field += " \"ACCESSTIME\",";
                        Sql_Value += ":pACCESSTIME ,";
                        OraCmd.Parameters.Add("pACCESSTIME", OracleType.DateTime).Value = m_ACCESSTIME;
                    }
                    else
                    {
                        Sql_Field += "\"ACCESSTIME\" ,";
                        Sql_Value += " null ,";
                    }
                    m_FieldFlag[5] = false;
                }
                if (m_WRITEBACKTIME != null)
                {
                    if (m_WRITEBACKTIME.Length != 0)
                    {
                        Sql_Field += " \"WRITEBACKTIME\",";
                        Sql_Value += ":pWRITEBACKTIME ,";
                        OraCmd.Parameters.Add("pWRITEBACKTIME", OracleType.DateTime).Value = m_WRITEBACKTIME;
                    }
                    else
                    {
                        Sql_Field += "\"WRITEBACKTIME\" ,";
                        Sql_Value += " null ,";
                    }
                    m_FieldFlag[6] = false;
                }
                if (m_SUBJECT != null)
                {
                    if (m_SUBJECT.Length != 0)
                    {
                        Sql_Field += " \"SUBJECT\",";
                        Sql_Value += ":pSUBJECT ,";
                        OraCmd.Parameters.Add("pSUBJECT", OracleType.VarChar, 400).Value = m_SUBJECT;
                    }
                    else
                    {
                        Sql_Field += "\"SUBJECT\" ,";
                        Sql_Value += " null ,";
                    }
                    m_FieldFlag[7] = false;
                }
                if (m_CONTENT != null)
                {
                    if (m_CONTENT.Length != 0)
                    {
                        Sql_Field += " \"CONTENT\",";
                        Sql_Value += ":pCONTENT ,";
                        // CONTENT is bound as Clob with no size, matching its TEXT code type.
                        OraCmd.Parameters.Add("pCONTENT", OracleType.Clob).Value = m_CONTENT;
                    }
                    else
                    {
                        Sql_Field += "\"CONTENT\" ,";
                        Sql_Value += " null ,";
                    }
                    m_FieldFlag[8] = false;
                }
                if (m_ACTPICTURE != null)
                {
                    if (m_ACTPICTURE.Length != 0)
                    {
                        Sql_Field += " \"ACTPICTURE\",";
                        Sql_Value += ":pACTPICTURE ,";
                        OraCmd.Parameters.Add("pACTPICTURE", OracleType.VarChar, 120).Value = m_ACTPICTURE;
                    }
                    else
                    {
                        Sql_Field += "\"ACTPICTURE\" ,";
                        Sql_Value += " null ,";
                    }
                    m_FieldFlag[9] = false;
                }
                if (m_ACCESSNO != null)
                {
                    if (m_ACCESSNO.Length != 0)
                    {
                        Sql_Field += " \"ACCESSNO\",";
                        Sql_Value += ":pACCESSNO ,";
                        OraCmd.Parameters.Add("pACCESSNO", OracleType.Number).Value = m_ACCESSNO;
                    }
                    else
                    {
                        Sql_Field += "\"ACCESSNO\" ,";
                        Sql_Value += " null ,";
                    }
                    m_FieldFlag[10] = false;
                }
                if (m_REPLYNO != null)
                {
                    if (m_REPLYNO.Length != 0)
                    {
                        Sql_Field += " \"REPLYNO\",";
                        Sql_Value += ":pREPLYNO ,";
                        OraCmd.Parameters.Add("pREPLYNO", OracleType.Number).Value = m_REPLYNO;
                    }
                    else
                    {
                        Sql_Field += "\"REPLYNO\" ,";
                        Sql_Value += " null ,";
                    }
                    m_FieldFlag[11] = false;
                }
                if (m_BBSTYPE != null)
                {
                    if (m_BBSTYPE.Length != 0)
                    {
                        Sql_Field += " \"BBSTYPE\",";
                        Sql_Value += ":pBBSTYPE ,";
                        OraCmd.Parameters.Add("pBBSTYPE", OracleType.VarChar, 80).Value = m_BBSTYPE;
                    }
                    else
                    {
                        Sql_Field += "\"BBSTYPE\" ,";
                        Sql_Value += " null ,";
                    }
                    m_FieldFlag[12] = false;
                }
                if (m_IP != null)
                {
                    if (m_IP.Length != 0)
                    {
                        Sql_Field += " \"IP\",";
                        Sql_Value += ":pIP ,";
                        OraCmd.Parameters.Add("pIP", OracleType.VarChar, 120).Value = m_IP;
                    }
                    else
                    {
                        Sql_Field += "\"IP\" ,";
                        Sql_Value += " null ,";
                    }
                    m_FieldFlag[13] = false;
                }
                if (m_PICTYPE != null)
                {
                    if (m_PICTYPE.Length != 0)
                    {
                        Sql_Field += " \"PICTYPE\",";
                        Sql_Value += ":pPICTYPE ,";
                        OraCmd.Parameters.Add("pPICTYPE", OracleType.VarChar, 80).Value = m_PICTYPE;
                    }
                    else
                    {
                        Sql_Field += "\"PICTYPE\" ,";
                        Sql_Value += " null ,";
                    }
                    m_FieldFlag[14] = false;
                }
                if (m_PICTURE != null)
                {
                    if (m_PICTURE.Length != 0)
                    {
                        Sql_Field += " \"PICTURE\",";
                        Sql_Value += ":pPICTURE ,";
                        // Picture bytes are bound as Blob.
                        OraCmd.Parameters.Add("pPICTURE", OracleType.Blob).Value = m_PICTURE;
                    }
                    else
                    {
                        Sql_Field += "\"PICTURE\" ,";
                        Sql_Value += " null ,";
                    }
                    m_FieldFlag[15] = false;
                }
                if (m_PICNAME != null)
                {
                    if (m_PICNAME.Length != 0)
                    {
                        Sql_Field += " \"PICNAME\",";
                        Sql_Value += ":pPICNAME ,";
                        OraCmd.Parameters.Add("pPICNAME", OracleType.VarChar, 512).Value = m_PICNAME;
                    }
                    else
                    {
                        Sql_Field += "\"PICNAME\" ,";
                        Sql_Value += " null ,";
                    }
                    m_FieldFlag[16] = false;
                }
                // As in InsertSql, a text without commas means no column was added. The early
                // return ensures ID0 always adds one here.
                if (Sql_Field.IndexOf(",", 0) == -1)
                    return 0;

                // Trims the trailing commas. With only ID0 "7" set, the text becomes the
                // owner-qualified insert ending in ( "ID0")Values(:pID0 ).
                Sql_Field = Sql_Field.Substring(0, Sql_Field.Length - 1) + ")";
                Sql_Field += Sql_Value.Substring(0, Sql_Value.Length - 1) + ")";

                OraCmd.CommandText = Sql_Field;
                // Returns the affected-row count directly; no key is read back because the key was
                // supplied.
                return BaseDataHelper.ExecuteNonQueryOfOra(OraCmd, ConnectionString, OraTra);
            }
            finally
            {
                if (OraCmd != null) OraCmd.Dispose();
            }
        }
        #endregion
        #region 更新数据库 UpdateOfOra
        /// <summary>
        /// Oracle update of the flagged non-null columns, keyed by ID0. Each written column's flag
        /// is cleared as the column is added, so if the statement then fails, those changes are no
        /// longer marked.
        /// </summary>
        private int UpdateOfOra(String ConnectionString, OracleTransaction OraTra)
        {
            // Each column that qualifies adds "COL" = :pCOL and a comma, or "COL" = null for an
            // empty value.
            String Sql_Field = "update " + ConfigInfo.ORACLE_DBOWNER + ".DISCUSSION Set";
            OracleCommand OraCmd = new OracleCommand();
            try
            {
                // No code in this class sets m_FieldFlag[0] to true, so ID0 never enters the Set
                // list and the key appears only in the where clause.
                if (m_ID0 != null && m_FieldFlag[0])
                {
                    if (m_ID0.Length != 0)
                    {
                        Sql_Field += " \"ID0\" = :pID0,";
                        OraCmd.Parameters.Add("pID0", OracleType.Number).Value = m_ID0;
                    }
                    else
                    {
                        Sql_Field += "\"ID0\" = null,";
                    }
                    m_FieldFlag[0] = false;
                }
                // A null field is skipped even when flagged, so assigning null through a setter
                // cannot clear a column; assigning an empty string writes null.
                if (m_BBSID != null && m_FieldFlag[1])
                {
                    if (m_BBSID.Length != 0)
                    {
                        Sql_Field += " \"BBSID\" = :pBBSID,";
                        OraCmd.Parameters.Add("pBBSID", OracleType.Number).Value = m_BBSID;
                    }
                    else
                    {
                        Sql_Field += "\"BBSID\" = null,";
                    }
                    m_FieldFlag[1] = false;
                }
                if (m_SUBJECTID != null && m_FieldFlag[2])
                {
                    if (m_SUBJECTID.Length != 0)
                    {
                        Sql_Field += " \"SUBJECTID\" = :pSUBJECTID,";
                        OraCmd.Parameters.Add("pSUBJECTID", OracleType.Number).Value = m_SUBJECTID;
                    }
                    else
                    {
                        Sql_Field += "\"SUBJECTID\" = null,";
                    }
                    m_FieldFlag[2] = false;
                }
                if (m_LOGINNAME != null && m_FieldFlag[3])
                {
                    if (m_LOGINNAME.Length != 0)
                    {
                        Sql_Field += " \"LOGINNAME\" = :pLOGINNAME,";
                        OraCmd.Parameters.Add("pLOGINNAME", OracleType.VarChar, 120).Value = m_LOGINNAME;
                    }
                    else
                    {
                        Sql_Field += "\"LOGINNAME\" = null,";
                    }
                    m_FieldFlag[3] = false;
                }
                if (m_NAME != null && m_FieldFlag[4])
                {
                    if (m_NAME.Length != 0)
                    {
                        Sql_Field += " \"NAME\" = :pNAME,";
                        OraCmd.Parameters.Add("pNAME", OracleType.VarChar, 120).Value = m_NAME;
                    }
                    else
                    {
                        Sql_Field += "\"NAME\" = null,";
                    }
                    m_FieldFlag[4] = false;
                }
                if (m_ACCESSTIME != null && m_FieldFlag[5])
                {
                    if (m_ACCESSTIME.Length != 0)
                    {
                        Sql_Field += " \"ACCESSTIME\" = :pACCESSTIME,";
                        OraCmd.Parameters.Add("pACCESSTIME", OracleType.DateTime).Value = m_ACCESSTIME;
                    }
                    else
                    {
                        Sql_Field += "\"ACCESSTIME\" = null,";
                    }
                    m_FieldFlag[5] = false;
                }
                if (m_WRITEBACKTIME != null && m_FieldFlag[6])
                {
                    if (m_WRITEBACKTIME.Length != 0)
                    {
                        Sql_Field += " \"WRITEBACKTIME\" = :pWRITEBACKTIME,";
                        OraCmd.Parameters.Add("pWRITEBACKTIME", OracleType.DateTime).Value = m_WRITEBACKTIME;
                    }
                    else
                    {
                        Sql_Field += "\"WRITEBACKTIME\" = null,";
                    }
                    m_FieldFlag[6] = false;
                }
                if (m_SUBJECT != null && m_FieldFlag[7])
                {
                    if (m_SUBJECT.Length != 0)
                    {
                        Sql_Field += " \"SUBJECT\" = :pSUBJECT,";
                        OraCmd.Parameters.Add("pSUBJECT", OracleType.VarChar, 400).Value = m_SUBJECT;
                    }
                    else
                    {
                        Sql_Field += "\"SUBJECT\" = null,";
                    }
                    m_FieldFlag[7] = false;
                }
                if (m_CONTENT != null && m_FieldFlag[8])
                {
                    if (m_CONTENT.Length != 0)
                    {
                        Sql_Field += " \"CONTENT\" = :pCONTENT,";
                        // Changed CONTENT is bound as a Clob, as in the insert.
                        OraCmd.Parameters.Add("pCONTENT", OracleType.Clob).Value = m_CONTENT;
                    }
                    else
                    {
                        Sql_Field += "\"CONTENT\" = null,";
                    }
                    m_FieldFlag[8] = false;
                }
                if (m_ACTPICTURE != null && m_FieldFlag[9])
                {
                    if (m_ACTPICTURE.Length != 0)
                    {
                        Sql_Field += " \"ACTPICTURE\" = :pACTPICTURE,";
                        OraCmd.Parameters.Add("pACTPICTURE", OracleType.VarChar, 120).Value = m_ACTPICTURE;
                    }
                    else
                    {
                        Sql_Field += "\"ACTPICTURE\" = null,";
                    }
                    m_FieldFlag[9] = false;
                }
                if (m_ACCESSNO != null && m_FieldFlag[10])
                {
                    if (m_ACCESSNO.Length != 0)
                    {
                        Sql_Field += " \"ACCESSNO\" = :pACCESSNO,";
                        OraCmd.Parameters.Add("pACCESSNO", OracleType.Number).Value = m_ACCESSNO;
                    }
                    else
                    {
                        Sql_Field += "\"ACCESSNO\" = null,";
                    }
                    m_FieldFlag[10] = false;
                }
                if (m_REPLYNO != null && m_FieldFlag[11])
                {
                    if (m_REPLYNO.Length != 0)
                    {
                        Sql_Field += " \"REPLYNO\" = :pREPLYNO,";
                        OraCmd.Parameters.Add("pREPLYNO", OracleType.Number).Value = m_REPLYNO;
                    }
                    else
                    {
                        Sql_Field += "\"REPLYNO\" = null,";
                    }
                    m_FieldFlag[11] = false;
                }
                if (m_BBSTYPE != null && m_FieldFlag[12])
                {
                    if (m_BBSTYPE.Length != 0)
                    {
                        Sql_Field += " \"BBSTYPE\" = :pBBSTYPE,";
                        OraCmd.Parameters.Add("pBBSTYPE", OracleType.VarChar, 80).Value = m_BBSTYPE;
                    }
                    else
                    {
                        Sql_Field += "\"BBSTYPE\" = null,";
                    }
                    m_FieldFlag[12] = false;
                }
                if (m_IP != null && m_FieldFlag[13])
                {
                    if (m_IP.Length != 0)
                    {
                        Sql_Field += " \"IP\" = :pIP,";
                        OraCmd.Parameters.Add("pIP", OracleType.VarChar, 120).Value = m_IP;
                    }
                    else
                    {
                        Sql_Field += "\"IP\" = null,";
                    }
                    m_FieldFlag[13] = false;
                }
                if (m_PICTYPE != null && m_FieldFlag[14])
                {
                    if (m_PICTYPE.Length != 0)
                    {
                        Sql_Field += " \"PICTYPE\" = :pPICTYPE,";
                        OraCmd.Parameters.Add("pPICTYPE", OracleType.VarChar, 80).Value = m_PICTYPE;
                    }
                    else
                    {
                        Sql_Field += "\"PICTYPE\" = null,";
                    }
                    m_FieldFlag[14] = false;
                }
                if (m_PICTURE != null && m_FieldFlag[15])
                {
                    if (m_PICTURE.Length != 0)
                    {
                        Sql_Field += " \"PICTURE\" = :pPICTURE,";
                        OraCmd.Parameters.Add("pPICTURE", OracleType.Blob).Value = m_PICTURE;
                    }
                    else
                    {
                        Sql_Field += "\"PICTURE\" = null,";
                    }
                    m_FieldFlag[15] = false;
                }
                if (m_PICNAME != null && m_FieldFlag[16])
                {
                    if (m_PICNAME.Length != 0)
                    {
                        Sql_Field += " \"PICNAME\" = :pPICNAME,";
                        OraCmd.Parameters.Add("pPICNAME", OracleType.VarChar, 512).Value = m_PICNAME;
                    }
                    else
                    {
                        Sql_Field += "\"PICNAME\" = null,";
                    }
                    m_FieldFlag[16] = false;
                }
                // With no changed non-null column there is nothing to set, and 0 is returned
                // without touching the database.
                if (Sql_Field.IndexOf(",", 0) == -1)
                    return 0;

                // Removes the trailing comma. Example: if only REPLYNO changed to "3", the text
                // ends in Set "REPLYNO" = :pREPLYNO before the where clause is added.
                Sql_Field = Sql_Field.Substring(0, Sql_Field.Length - 1);
                // The key is matched through its own parameter, separate from any pID0 in the Set
                // list, so the where clause uses the current m_ID0.
                Sql_Field += " where \"ID0\" = :pPKID0";
                OraCmd.Parameters.AddWithValue(":pPKID0", m_ID0);
                OraCmd.CommandText = Sql_Field;
                // Returns the number of rows whose ID0 matched, which is 0 when none did.
                int RetInt = BaseDataHelper.ExecuteNonQueryOfOra(OraCmd, ConnectionString, OraTra);
                return RetInt;
            }
            finally
            {
                if (OraCmd != null)
                {
                    OraCmd.Dispose();
                }
            }
        }
        #endregion
        #region 更新数据库 UpdateOfSql
        /// <summary>
        /// SQL Server counterpart of UpdateOfOra, with bracket-quoted columns, @-prefixed
        /// parameters, SqlDbType types and the same flag rules.
        /// </summary>
        private int UpdateOfSql(String ConnectionString, SqlTransaction SqlTra)
        {
            // The table name is unqualified, so SQL Server resolves it against the connection's
            // default schema.
            String Sql_Field = "update DISCUSSION Set";
            SqlCommand SqlCmd = new SqlCommand();
            try
            {
                // As on Oracle, nothing here sets m_FieldFlag[0], so this block is skipped and ID0
                // appears only in the where clause.
                if (m_ID0 != null && m_FieldFlag[0])
                {
                    if (m_ID0.Length != 0)
                    {
                        Sql_Field += "  [ID0] = @ID0,";
                        SqlCmd.Parameters.Add("@ID0", SqlDbType.BigInt).Value = m_ID0;
                    }
                    else
                    {
                        Sql_Field += "[ID0] = null,";
                    }
                    m_FieldFlag[0] = false;
                }
                // A column enters the Set list only when it is both non-null and flagged. For
                // example, a loaded row whose BBSID setter then received "5" over "4" adds [BBSID]
                // = @BBSID with the value "5".
                if (m_BBSID != null && m_FieldFlag[1])
                {
                    if (m_BBSID.Length != 0)
                    {
                        Sql_Field += "  [BBSID] = @BBSID,";
                        SqlCmd.Parameters.Add("@BBSID", SqlDbType.BigInt).Value = m_BBSID;
                    }
                    else
                    {
                        // An empty value adds [BBSID] = null, with no leading space, directly
                        // after Set or after the previous comma.
                        Sql_Field += "[BBSID] = null,";
                    }
                    m_FieldFlag[1] = false;
                }
                if (m_SUBJECTID != null && m_FieldFlag[2])
                {
                    if (m_SUBJECTID.Length != 0)
                    {
                        Sql_Field += "  [SUBJECTID] = @SUBJECTID,";
                        SqlCmd.Parameters.Add("@SUBJECTID", SqlDbType.BigInt).Value = m_SUBJECTID;
                    }
                    else
                    {
                        Sql_Field += "[SUBJECTID] = null,";
                    }
                    m_FieldFlag[2] = false;
                }
                if (m_LOGINNAME != null && m_FieldFlag[3])
                {
                    if (m_LOGINNAME.Length != 0)
                    {
                        Sql_Field += "  [LOGINNAME] = @LOGINNAME,";
                        SqlCmd.Parameters.Add("@LOGINNAME", SqlDbType.VarChar, 120).Value = m_LOGINNAME;
                    }
                    else
                    {
                        Sql_Field += "[LOGINNAME] = null,";
                    }
                    m_FieldFlag[3] = false;
                }
                if (m_NAME != null && m_FieldFlag[4])
                {
                    if (m_NAME.Length != 0)
                    {
                        Sql_Field += "  [NAME] = @NAME,";
                        SqlCmd.Parameters.Add("@NAME", SqlDbType.VarChar, 120).Value = m_NAME;
                    }
                    else
                    {
                        Sql_Field += "[NAME] = null,";
                    }
                    m_FieldFlag[4] = false;
                }
                if (m_ACCESSTIME != null && m_FieldFlag[5])
                {
                    if (m_ACCESSTIME.Length != 0)
                    {
                        Sql_Field += "  [ACCESSTIME] = @ACCESSTIME,";
                        SqlCmd.Parameters.Add("@ACCESSTIME", SqlDbType.DateTime).Value = m_ACCESSTIME;
                    }
                    else
                    {
                        Sql_Field += "[ACCESSTIME] = null,";
                    }
                    m_FieldFlag[5] = false;
                }
                if (m_WRITEBACKTIME != null && m_FieldFlag[6])
                {
                    if (m_WRITEBACKTIME.Length != 0)
                    {
                        Sql_Field += "  [WRITEBACKTIME] = @WRITEBACKTIME,";
                        SqlCmd.Parameters.Add("@WRITEBACKTIME", SqlDbType.DateTime).Value = m_WRITEBACKTIME;
                    }
                    else
                    {
                        Sql_Field += "[WRITEBACKTIME] = null,";
                    }
                    m_FieldFlag[6] = false;
                }
                if (m_SUBJECT != null && m_FieldFlag[7])
                {
                    if (m_SUBJECT.Length != 0)
                    {
                        Sql_Field += "  [SUBJECT] = @SUBJECT,";
                        SqlCmd.Parameters.Add("@SUBJECT", SqlDbType.VarChar, 400).Value = m_SUBJECT;
                    }
                    else
                    {
                        Sql_Field += "[SUBJECT] = null,";
                    }
                    m_FieldFlag[7] = false;
                }
                if (m_CONTENT != null && m_FieldFlag[8])
                {
                    if (m_CONTENT.Length != 0)
                    {
                        Sql_Field += "  [CONTENT] = @CONTENT,";
                        SqlCmd.Parameters.Add("@CONTENT", SqlDbType.Text).Value = m_CONTENT;
                    }
                    else
                    {
                        Sql_Field += "[CONTENT] = null,";
                    }
                    m_FieldFlag[8] = false;
                }
                if (m_ACTPICTURE != null && m_FieldFlag[9])
                {
                    if (m_ACTPICTURE.Length != 0)
                    {
                        Sql_Field += "  [ACTPICTURE] = @ACTPICTURE,";
                        SqlCmd.Parameters.Add("@ACTPICTURE", SqlDbType.VarChar, 120).Value = m_ACTPICTURE;
                    }
                    else
                    {
                        Sql_Field += "[ACTPICTURE] = null,";
                    }
                    m_FieldFlag[9] = false;
                }
                if (m_ACCESSNO != null && m_FieldFlag[10])
                {
                    if (m_ACCESSNO.Length != 0)
                    {
                        Sql_Field += "  [ACCESSNO] = @ACCESSNO,";
                        SqlCmd.Parameters.Add("@ACCESSNO", SqlDbType.BigInt).Value = m_ACCESSNO;
                    }
                    else
                    {
                        Sql_Field += "[ACCESSNO] = null,";
                    }
                    m_FieldFlag[10] = false;
                }
                if (m_REPLYNO != null && m_FieldFlag[11])
                {
                    if (m_REPLYNO.Length != 0)
                    {
                        Sql_Field += "  [REPLYNO] = @REPLYNO,";
                        SqlCmd.Parameters.Add("@REPLYNO", SqlDbType.BigInt).Value = m_REPLYNO;
                    }
                    else
                    {
                        Sql_Field += "[REPLYNO] = null,";
                    }
                    m_FieldFlag[11] = false;
                }
                if (m_BBSTYPE != null && m_FieldFlag[12])
                {
                    if (m_BBSTYPE.Length != 0)
                    {
                        Sql_Field += "  [BBSTYPE] = @BBSTYPE,";
                        SqlCmd.Parameters.Add("@BBSTYPE", SqlDbType.VarChar, 80).Value = m_BBSTYPE;
                    }
                    else
                    {
                        Sql_Field += "[BBSTYPE] = null,";
                    }
                    m_FieldFlag[12] = false;
                }
                if (m_IP != null && m_FieldFlag[13])
                {
                    if (m_IP.Length != 0)
                    {
                        Sql_Field += "  [IP] = @IP,";
                        SqlCmd.Parameters.Add("@IP", SqlDbType.VarChar, 120).Value = m_IP;
                    }
                    else
                    {
                        Sql_Field += "[IP] = null,";
                    }
                    m_FieldFlag[13] = false;
                }
                if (m_PICTYPE != null && m_FieldFlag[14])
                {
                    if (m_PICTYPE.Length != 0)
                    {
                        Sql_Field += "  [PICTYPE] = @PICTYPE,";
                        SqlCmd.Parameters.Add("@PICTYPE", SqlDbType.VarChar, 80).Value = m_PICTYPE;
                    }
                    else
                    {
                        Sql_Field += "[PICTYPE] = null,";
                    }
                    m_FieldFlag[14] = false;
                }
                if (m_PICTURE != null && m_FieldFlag[15])
                {
                    if (m_PICTURE.Length != 0)
                    {
                        Sql_Field += "  [PICTURE] = @PICTURE,";
                        // Changed picture bytes are bound as Image, with no size.
                        SqlCmd.Parameters.Add("@PICTURE", SqlDbType.Image).Value = m_PICTURE;
                    }
                    else
                    {
                        Sql_Field += "[PICTURE] = null,";
                    }
                    m_FieldFlag[15] = false;
                }
                if (m_PICNAME != null && m_FieldFlag[16])
                {
                    if (m_PICNAME.Length != 0)
                    {
                        Sql_Field += "  [PICNAME] = @PICNAME,";
                        SqlCmd.Parameters.Add("@PICNAME", SqlDbType.VarChar, 512).Value = m_PICNAME;
                    }
                    else
                    {
                        Sql_Field += "[PICNAME] = null,";
                    }
                    m_FieldFlag[16] = false;
                }
                // Returns 0 when nothing was flagged, which Save then reports as false.
                if (Sql_Field.IndexOf(",", 0) == -1)
                    return 0;

                // Strips the final comma. Example: if only SUBJECT changed to "Hi", "update
                // DISCUSSION Set  [SUBJECT] = @SUBJECT," becomes "update DISCUSSION Set  [SUBJECT]
                // = @SUBJECT".
                Sql_Field = Sql_Field.Substring(0, Sql_Field.Length - 1);
                // The full text of the example is then "update DISCUSSION Set  [SUBJECT] =
                // @SUBJECT where [ID0] = @pK_ID0".
                Sql_Field += " where [ID0] = @pK_ID0";
                // AddWithValue takes its type from the value, a string here, unlike the typed
                // parameters in the Set list.
                SqlCmd.Parameters.AddWithValue("@pK_ID0", m_ID0);
                SqlCmd.CommandText = Sql_Field;
                // The count returned here is what Save compares with 1.
                int RetInt = BaseDataHelper.ExecuteNonQueryOfSql(SqlCmd, ConnectionString, SqlTra);
                return RetInt;
            }
            finally
            {
                // Disposes the command on every exit path, including the early return when nothing
                // changed.
                if (SqlCmd != null)
                {
                    SqlCmd.Dispose();
                }
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion INSERT UPDATE DELETE

        #region 查询条件结构 TblStru
        /// <summary>
        /// Query-condition object for the select methods, which read its inherited ParameterSQL and
        /// Parameters. Each property setter stores the value and appends a condition fragment for
        /// that column to the inherited m_Sql through BaseTblStruHelper. Conditions therefore
        /// accumulate in assignment order, and setting a property twice adds two fragments. Integer
        /// columns use the string-field helper and dates use the date-time helper; CONTENT and
        /// PICTURE have no property.
        /// </summary>
        public class TblStru : WebBaseTable.TblStru
        {
            /// <summary>
            /// Stored only so the getters can return what was assigned; the query text itself
            /// builds up in the inherited m_Sql.
            /// </summary>
            private string m_ID0;
            private string m_BBSID;
            private string m_SUBJECTID;
            private string m_LOGINNAME;
            private string m_NAME;
            private string m_ACCESSTIME;
            private string m_WRITEBACKTIME;
            private string m_SUBJECT;
            private string m_ACTPICTURE;
            private string m_ACCESSNO;
            private string m_REPLYNO;
            private string m_BBSTYPE;
            private string m_IP;
            private string m_PICTYPE;
            private string m_PICNAME;

            /// <summary>
            /// Leaves the server type to the base class. The setters pass the inherited
            /// m_DataServerType to the helpers, so that choice reaches every fragment.
            /// </summary>
            public TblStru()
            {
            }

            /// <summary>
            /// Hands dbType to the base class constructor; the setters then pass the inherited
            /// m_DataServerType on to BaseTblStruHelper.
            /// </summary>
            public TblStru(DataServerType dbType)
                : base(dbType)
            {
            }

            /// <summary>
            /// Assigning a key value appends a condition on ID0. This object is passed to the
            /// helper along with the server type, the column name and the value.
            /// </summary>
            [TblFieldStruAttribute("REALNAME=ID0,CodeName=ID0,AdoCode=20,CodeType=LONG,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=主键(主键)")]
            public string ID0
            {
                get
                {
                    return m_ID0;
                }
                set
                {
                    m_ID0 = value;
                    // The fragment is appended, never replaced, so each assignment adds to the
                    // conditions already built.
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "ID0", value);
                }
            }

            [TblFieldStruAttribute("REALNAME=BBSID,CodeName=BBSID,AdoCode=20,CodeType=LONG,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=ID")]
            public string BBSID
            {
                get
                {
                    return m_BBSID;
                }
                set
                {
                    m_BBSID = value;
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "BBSID", value);
                }
            }

            [TblFieldStruAttribute("REALNAME=SUBJECTID,CodeName=SUBJECTID,AdoCode=20,CodeType=LONG,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=主题ID")]
            public string SUBJECTID
            {
                get
                {
                    return m_SUBJECTID;
                }
                set
                {
                    m_SUBJECTID = value;
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "SUBJECTID", value);
                }
            }

            [TblFieldStruAttribute("REALNAME=LOGINNAME,CodeName=LOGINNAME,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=120,DefauleValue=,Remark=用户名")]
            public string LOGINNAME
            {
                get
                {
                    return m_LOGINNAME;
                }
                set
                {
                    m_LOGINNAME = value;
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "LOGINNAME", value);
                }
            }

            [TblFieldStruAttribute("REALNAME=NAME,CodeName=NAME,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=120,DefauleValue=,Remark=用户真实姓名")]
            public string NAME
            {
                get
                {
                    return m_NAME;
                }
                set
                {
                    m_NAME = value;
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "NAME", value);
                }
            }

            [TblFieldStruAttribute("REALNAME=ACCESSTIME,CodeName=ACCESSTIME,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=发贴时间")]
            public string ACCESSTIME
            {
                get
                {
                    return m_ACCESSTIME;
                }
                set
                {
                    m_ACCESSTIME = value;
                    // Date columns use the date-time helper rather than the string helper used for
                    // the integer and text columns.
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfDateTimeField(this, m_DataServerType, "ACCESSTIME", value);
                }
            }

            [TblFieldStruAttribute("REALNAME=WRITEBACKTIME,CodeName=WRITEBACKTIME,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
            public string WRITEBACKTIME
            {
                get
                {
                    return m_WRITEBACKTIME;
                }
                set
                {
                    m_WRITEBACKTIME = value;
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfDateTimeField(this, m_DataServerType, "WRITEBACKTIME", value);
                }
            }

            [TblFieldStruAttribute("REALNAME=SUBJECT,CodeName=SUBJECT,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=400,DefauleValue=,Remark=主题")]
            public string SUBJECT
            {
                get
                {
                    return m_SUBJECT;
                }
                set
                {
                    m_SUBJECT = value;
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "SUBJECT", value);
                }
            }

            [TblFieldStruAttribute("REALNAME=ACTPICTURE,CodeName=ACTPICTURE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=120,DefauleValue=,Remark=动作图片")]
            public string ACTPICTURE
            {
                get
                {
                    return m_ACTPICTURE;
                }
                set
                {
                    m_ACTPICTURE = value;
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "ACTPICTURE", value);
                }
            }

            [TblFieldStruAttribute("REALNAME=ACCESSNO,CodeName=ACCESSNO,AdoCode=20,CodeType=LONG,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=点击次数")]
            public string ACCESSNO
            {
                get
                {
                    return m_ACCESSNO;
                }
                set
                {
                    m_ACCESSNO = value;
                    // ACCESSNO is an integer column in the table but, like the other integer
                    // columns, goes through the string-field helper.
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "ACCESSNO", value);
                }
            }

            [TblFieldStruAttribute("REALNAME=REPLYNO,CodeName=REPLYNO,AdoCode=20,CodeType=LONG,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=回帖数")]
            public string REPLYNO
            {
                get
                {
                    return m_REPLYNO;
                }
                set
                {
                    m_REPLYNO = value;
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "REPLYNO", value);
                }
            }

            [TblFieldStruAttribute("REALNAME=BBSTYPE,CodeName=BBSTYPE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=80,DefauleValue=,Remark=论坛类别")]
            public string BBSTYPE
            {
                get
                {
                    return m_BBSTYPE;
                }
                set
                {
                    m_BBSTYPE = value;
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "BBSTYPE", value);
                }
            }

            [TblFieldStruAttribute("REALNAME=IP,CodeName=IP,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=120,DefauleValue=,Remark=IP")]
            public string IP
            {
                get
                {
                    return m_IP;
                }
                set
                {
                    m_IP = value;
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "IP", value);
                }
            }

            [TblFieldStruAttribute("REALNAME=PICTYPE,CodeName=PICTYPE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=80,DefauleValue=,Remark=图片类型")]
            public string PICTYPE
            {
                get
                {
                    return m_PICTYPE;
                }
                set
                {
                    m_PICTYPE = value;
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "PICTYPE", value);
                }
            }

            [TblFieldStruAttribute("REALNAME=PICNAME,CodeName=PICNAME,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=512,DefauleValue=,Remark=文件名称")]
            public string PICNAME
            {
                get
                {
                    return m_PICNAME;
                }
                set
                {
                    m_PICNAME = value;
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "PICNAME", value);
                }
            }
        }
        #endregion

    }

}
