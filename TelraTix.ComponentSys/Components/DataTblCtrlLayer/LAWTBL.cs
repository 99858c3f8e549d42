/*
 * Maps rows of the LAWTBL table to objects and back, on SQL Server or Oracle as chosen by
 * ConfigInfo.DATASERVER_TYPE. Static Get* methods build a SELECT over all twelve columns, or over
 * one requested expression, and add the condition text and parameters carried by the nested
 * TblStru. They then either turn a reader into LAWTBL objects through FillArrayList or return a
 * DataSet or a scalar. Property setters store string values, limit or validate them, and raise a
 * per-column flag in m_FieldFlag when the value changes. Save sends a new record to an insert of
 * every non-null column and an existing one to an update of only the flagged columns; both clear
 * the flags they use. Delete removes a row by its LAWID key.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Text;
using TelraTix.WebSysModule;
using TelraTix.DBBase;

namespace TelraTix.Components.DataTblCtrlLayer
{
  /// <summary>
  /// LAWTBL 的摘要描述
  /// </summary>
  public class LAWTBL : TelraTix.WebSysModule.WebBaseTable, TelraTix.WebSysModule.ITableControl
  {    
    #region //所有数据库表及DataSetTable,所有TblStru继承自 BaseTableClass的数据库对应类静态成员

    /// <summary>
    /// Bare table name, used as is in every SQL Server statement and after ORACLE_DBOWNER in every
    /// Oracle one; only the TableName property passes it through TblStruHelper.GetTableName.
    /// </summary>
    protected const string TblName = "LAWTBL";
    // 所有数据库字段，逗号分隔

    # region //所有数据库字段名生成器

    // 所有数据库字段名静态字符串
    public const string AllFieldNamesOfSql = "[LAWID],[LAWTITLE],[LAWTYPE],[KEYWORDS],[FLOWINFO],[CLICKCOUNT],[LAWPOSTER]," +
      "[LAWPOSTTIME],[LAWCONTENT],[UNUSED1],[UNUSED2],[UNUSED3]";
    // 所有数据库字段名静态字符串,加上“”，以兼容ORACLE
    public const string AllFieldNamesOfOra = "\"LAWID\",\"LAWTITLE\",\"LAWTYPE\",\"KEYWORDS\",\"FLOWINFO\",\"CLICKCOUNT\",\"LAWPOSTER\"," +
      "\"LAWPOSTTIME\",\"LAWCONTENT\",\"UNUSED1\",\"UNUSED2\",\"UNUSED3\"";

    #endregion
    #endregion

    #region //所有数据库字段实际值,默认为null，只有new出来的对像才有实际值
    // 所有数据库字段实际值
    private string m_LAWID;
    /// <summary>
    /// Every column is held as a string whatever its database type. Null means never assigned and
    /// is left out by insert and update, while an empty string is written as SQL NULL.
    /// FillArrayList writes these fields directly, so a loaded object starts with every m_FieldFlag
    /// entry false.
    /// </summary>
    private string m_LAWTITLE;
    private string m_LAWTYPE;
    private string m_KEYWORDS;
    private string m_FLOWINFO;
    private string m_CLICKCOUNT;
    private string m_LAWPOSTER;
    private string m_LAWPOSTTIME;
    private string m_LAWCONTENT;
    private string m_UNUSED1;
    private string m_UNUSED2;
    private string m_UNUSED3;

    //字段实际值标记
    private bool[] m_FieldFlag = new bool[12];

    #endregion

    #region //构造函数
    // 创建一个新对象,可以当作无参构造函数使用,但此为保护成员函数处不能单独使用.
    protected LAWTBL()
    {
      // Only FillArrayList uses this constructor, and it sets m_DataServerType itself because no
      // connection details reach the base here. The column-name list must still be filled so that
      // AllDBField works on loaded items.
      iniAllDBField();
    }

    // 创建一个新对象 ADoOrAdoDotNet = true 参数，只有ADO.NET对象才允许此操作
    public LAWTBL(string ConnectionString)
      : base(true, ConnectionString)
    {
      // Each public constructor fills the column-name list, so AllDBField can be read right after
      // construction; the connection string goes to the base class.
      iniAllDBField();

    }

    // 创建一个新对象ADoOrAdoDotNet = true 参数，支持ADO.NET及ADO,具体由DbType决定
    public LAWTBL(string connectionString, DataServerType DbType)
      : base(true, connectionString, DbType)
    {
      // DbType is handed to the base, but the static Get* methods and Save choose their provider
      // from ConfigInfo.DATASERVER_TYPE and not from this value.
      iniAllDBField();

    }
    #endregion

    #region //所有公有属性
    /// <summary>
    /// 对应数据库表名
    /// </summary>
    public static string TableName
    {
      get
      {
        // The SQL built in this class never uses this property; it always writes TblName directly.
        return TblStruHelper.GetTableName(TblName);
      }
    }

    // 实际字段总数
    public int DbFieldCount
    {
      get
      {
        // This count must match the length of m_FieldFlag, the number of entries in m_AllDBField
        // and the valid range 0 to 11 of the integer indexer.
        return 12;
      }
    }

    // 所有实际字段名
    public string[] AllDBField
    {
      get
      {
        // The array is built by iniAllDBField in every constructor, and its order is the same as
        // the integer indexer and the m_FieldFlag slots.
        return m_AllDBField;
      }
    }

    // 用字段名访问属性
    public object this[string index]
    {
      get
      {
        // A null or empty name throws. The match below uses string.Compare, so it is
        // case-sensitive, and "lawid" falls through to the null result like any unknown name.
        if (index == null || index.Length == 0)
          throw new ArgumentNullException("index");
        // The stored string is returned directly, so a column that was NULL when loaded comes back
        // as an empty string and not as null.
        if (string.Compare(index, "LAWID") == 0)
          return m_LAWID;
        if (string.Compare(index, "LAWTITLE") == 0)
          return m_LAWTITLE;
        if (string.Compare(index, "LAWTYPE") == 0)
          return m_LAWTYPE;
        if (string.Compare(index, "KEYWORDS") == 0)
          return m_KEYWORDS;
        if (string.Compare(index, "FLOWINFO") == 0)
          return m_FLOWINFO;
        if (string.Compare(index, "CLICKCOUNT") == 0)
          return m_CLICKCOUNT;
        if (string.Compare(index, "LAWPOSTER") == 0)
          return m_LAWPOSTER;
        if (string.Compare(index, "LAWPOSTTIME") == 0)
          return m_LAWPOSTTIME;
        if (string.Compare(index, "LAWCONTENT") == 0)
          return m_LAWCONTENT;
        if (string.Compare(index, "UNUSED1") == 0)
          return m_UNUSED1;
        if (string.Compare(index, "UNUSED2") == 0)
          return m_UNUSED2;
        if (string.Compare(index, "UNUSED3") == 0)
          return m_UNUSED3;
        // Reached for any name that matches no column, so callers cannot tell an unknown name from
        // an unassigned column.
        return null;
      }
      set
      {
        // Any non-null value is converted with ToString before it is stored, so an int 5 becomes
        // "5" and a DateTime becomes culture-formatted text.
        if (index == null || index.Length == 0)
          throw new ArgumentNullException("index");
        // LAWID has no public setter, so this branch writes the field directly and does not raise
        // m_FieldFlag[0]. Every other name goes through its property and gets that property's
        // length limit, validation and change flag. An unknown name is silently ignored.
        if (string.Compare(index, "LAWID") == 0)
          m_LAWID = (value == null) ? null : value.ToString();
        else
          if (string.Compare(index, "LAWTITLE") == 0)
            this.LAWTITLE = (value == null) ? null : value.ToString();
        else
          if (string.Compare(index, "LAWTYPE") == 0)
            this.LAWTYPE = (value == null) ? null : value.ToString();
        else
          if (string.Compare(index, "KEYWORDS") == 0)
            this.KEYWORDS = (value == null) ? null : value.ToString();
        else
          if (string.Compare(index, "FLOWINFO") == 0)
            this.FLOWINFO = (value == null) ? null : value.ToString();
        else
          if (string.Compare(index, "CLICKCOUNT") == 0)
            this.CLICKCOUNT = (value == null) ? null : value.ToString();
        else
          if (string.Compare(index, "LAWPOSTER") == 0)
            this.LAWPOSTER = (value == null) ? null : value.ToString();
        else
          if (string.Compare(index, "LAWPOSTTIME") == 0)
            this.LAWPOSTTIME = (value == null) ? null : value.ToString();
        else
          if (string.Compare(index, "LAWCONTENT") == 0)
            this.LAWCONTENT = (value == null) ? null : value.ToString();
        else
          if (string.Compare(index, "UNUSED1") == 0)
            this.UNUSED1 = (value == null) ? null : value.ToString();
        else
          if (string.Compare(index, "UNUSED2") == 0)
            this.UNUSED2 = (value == null) ? null : value.ToString();
        else
          if (string.Compare(index, "UNUSED3") == 0)
            this.UNUSED3 = (value == null) ? null : value.ToString();
      }
    }

    // 用索引访问属性
    public object this[int index]
    {
      get
      {
        // Valid positions are 0 to 11, in AllDBField order; any other position throws
        // ArgumentNullException with the parameter name index.
        if (index < 0 || index >= this.DbFieldCount)
          throw new ArgumentNullException("index");
        // Position 0 is LAWID, 5 is CLICKCOUNT and 7 is LAWPOSTTIME, the same numbering used by
        // m_AllDBField and by the flag slot each setter raises.
        if (index == 0)
          return m_LAWID;
        if (index == 1)
          return m_LAWTITLE;
        if (index == 2)
          return m_LAWTYPE;
        if (index == 3)
          return m_KEYWORDS;
        if (index == 4)
          return m_FLOWINFO;
        if (index == 5)
          return m_CLICKCOUNT;
        if (index == 6)
          return m_LAWPOSTER;
        if (index == 7)
          return m_LAWPOSTTIME;
        if (index == 8)
          return m_LAWCONTENT;
        if (index == 9)
          return m_UNUSED1;
        if (index == 10)
          return m_UNUSED2;
        if (index == 11)
          return m_UNUSED3;
        // Unreachable for in-range positions, because each of 0 to 11 returns above.
        return null;
      }
      set
      {
        // Same bounds check as the getter, so an out-of-range write throws before anything is
        // stored.
        if (index < 0 || index >= this.DbFieldCount)
          throw new ArgumentNullException("index");
        // As in the name indexer, position 0 writes LAWID without a flag and positions 1 to 11 go
        // through the properties. For example, this[5] = "abc" ends up storing "0" through the
        // CLICKCOUNT setter.
        if (index == 0)
          m_LAWID = (value == null) ? null : value.ToString();
        else
          if (index == 1)
            this.LAWTITLE = (value == null) ? null : value.ToString();
        else
          if (index == 2)
            this.LAWTYPE = (value == null) ? null : value.ToString();
        else
          if (index == 3)
            this.KEYWORDS = (value == null) ? null : value.ToString();
        else
          if (index == 4)
            this.FLOWINFO = (value == null) ? null : value.ToString();
        else
          if (index == 5)
            this.CLICKCOUNT = (value == null) ? null : value.ToString();
        else
          if (index == 6)
            this.LAWPOSTER = (value == null) ? null : value.ToString();
        else
          if (index == 7)
            this.LAWPOSTTIME = (value == null) ? null : value.ToString();
        else
          if (index == 8)
            this.LAWCONTENT = (value == null) ? null : value.ToString();
        else
          if (index == 9)
            this.UNUSED1 = (value == null) ? null : value.ToString();
        else
          if (index == 10)
            this.UNUSED2 = (value == null) ? null : value.ToString();
        else
          if (index == 11)
            this.UNUSED3 = (value == null) ? null : value.ToString();
      }
    }

    #endregion

    #region //所有属性属性

    //字段LAWID:法律法规文件编号(主键)

    [TblFieldStruAttribute("REALNAME=LAWID,CodeName=LAWID,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=法律法规文件编号(主键)")]
    public string LAWID
    {
      get
      {
        // Read-only to callers. It is filled by FillArrayList, by the indexers, or by Save when a
        // new record needs a key.
        return m_LAWID;
      }
    }

    //字段LAWTITLE:法律文件标题

    [TblFieldStruAttribute("REALNAME=LAWTITLE,CodeName=LAWTITLE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=300,DefauleValue=,Remark=法律文件标题")]
    public string LAWTITLE
    {
      get
      {
        return m_LAWTITLE;
      }
      set
      {
        // The change test compares against the raw incoming value. What is stored is the result of
        // GetAbsSubstring with the column length 300 from the attribute.
        if (m_LAWTITLE != value)
        {
          m_LAWTITLE = WebSysModule.StringAnalyse.GetAbsSubstring(value, 300);
          // Slot 1 marks LAWTITLE as changed, so the next UpdateOfSql or UpdateOfOra writes it.
          m_FieldFlag[1] = true;
        }
      }
    }

    //字段LAWTYPE:法律法规所属类别

    [TblFieldStruAttribute("REALNAME=LAWTYPE,CodeName=LAWTYPE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=法律法规所属类别")]
    public string LAWTYPE
    {
      get
      {
        return m_LAWTYPE;
      }
      set
      {
        if (m_LAWTYPE != value)
        {
          // Same pattern with the declared length 50; slot 2 marks the change.
          m_LAWTYPE = WebSysModule.StringAnalyse.GetAbsSubstring(value, 50);
          m_FieldFlag[2] = true;
        }
      }
    }

    //字段KEYWORDS:关键字

    [TblFieldStruAttribute("REALNAME=KEYWORDS,CodeName=KEYWORDS,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=500,DefauleValue=,Remark=关键字")]
    public string KEYWORDS
    {
      get
      {
        return m_KEYWORDS;
      }
      set
      {
        if (m_KEYWORDS != value)
        {
          // Declared length 500; slot 3 marks the change. Assigning the same value again leaves
          // the flag as it was, so an unchanged column is not rewritten.
          m_KEYWORDS = WebSysModule.StringAnalyse.GetAbsSubstring(value, 500);
          m_FieldFlag[3] = true;
        }
      }
    }

    //字段FLOWINFO:与流程相关的信息

    [TblFieldStruAttribute("REALNAME=FLOWINFO,CodeName=FLOWINFO,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=1000,DefauleValue=,Remark=与流程相关的信息")]
    public string FLOWINFO
    {
      get
      {
        return m_FLOWINFO;
      }
      set
      {
        if (m_FLOWINFO != value)
        {
          // FLOWINFO uses the declared length 1000 and flag slot 4, and is saved as VarChar 1000
          // on both servers.
          m_FLOWINFO = WebSysModule.StringAnalyse.GetAbsSubstring(value, 1000);
          m_FieldFlag[4] = true;
        }
      }
    }

    //字段CLICKCOUNT:点击率

    [TblFieldStruAttribute("REALNAME=CLICKCOUNT,CodeName=CLICKCOUNT,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=点击率")]
    public string CLICKCOUNT
    {
      get
      {
        return m_CLICKCOUNT;
      }
      set
      {
        // Only non-empty text is checked. Null and empty strings pass through unchanged; on save
        // an empty string becomes SQL NULL and null leaves the column out.
        if (value != null && value.Length > 0)
        {
          try
          {
            // The parsed number is discarded; the call only tests that the text fits an Int32
            // under the current culture. "12" is kept, while "abc" (FormatException) and
            // "3000000000" (OverflowException) are both replaced by "0" before the change check.
            Convert.ToInt32(value, System.Globalization.NumberFormatInfo.CurrentInfo);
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
        // No length limit applies here. The stored text is either the checked value or "0", and it
        // is bound as an integer parameter at save time.
        if (m_CLICKCOUNT != value)
        {
          m_CLICKCOUNT = value;
          // Slot 5 marks CLICKCOUNT as changed for the next update.
          m_FieldFlag[5] = true;
        }
      }
    }

    //字段LAWPOSTER:发表人

    [TblFieldStruAttribute("REALNAME=LAWPOSTER,CodeName=LAWPOSTER,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=发表人")]
    public string LAWPOSTER
    {
      get
      {
        return m_LAWPOSTER;
      }
      set
      {
        if (m_LAWPOSTER != value)
        {
          // LAWPOSTER uses the declared length 50 and flag slot 6.
          m_LAWPOSTER = WebSysModule.StringAnalyse.GetAbsSubstring(value, 50);
          m_FieldFlag[6] = true;
        }
      }
    }

    //字段LAWPOSTTIME:发表时间

    [TblFieldStruAttribute("REALNAME=LAWPOSTTIME,CodeName=LAWPOSTTIME,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=发表时间")]
    public string LAWPOSTTIME
    {
      get
      {
        return m_LAWPOSTTIME;
      }
      set
      {
        // A null or empty time skips validation and is stored as given.
        if (value != null && value.Length > 0)
        {
          try
          {
            // This only checks that the text parses as a date in the current culture. The original
            // text, not the parsed DateTime, is stored and later bound to a DateTime parameter.
            Convert.ToDateTime(value, System.Globalization.CultureInfo.CurrentCulture);
          }
          catch (FormatException)
          {
            // Text that does not parse throws a new FormatException with the message
            // TblStruHelper.InvalidDateTimeExpress. The stored value and flag slot 7 stay
            // unchanged, and other exception types from Convert are not caught here.
            throw new FormatException(WebSysModule.TblStruHelper.InvalidDateTimeExpress);
          }
        }
        if (m_LAWPOSTTIME != value)
        {
          m_LAWPOSTTIME = value;
          m_FieldFlag[7] = true;
        }
      }
    }

    //字段LAWCONTENT:法律内容

    [TblFieldStruAttribute("REALNAME=LAWCONTENT,CodeName=LAWCONTENT,AdoCode=129,CodeType=TEXT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=2147483647,DefauleValue=,Remark=法律内容")]
    public string LAWCONTENT
    {
      get
      {
        return m_LAWCONTENT;
      }
      set
      {
        // LAWCONTENT is stored without any length limit, in line with the declared FieldLength of
        // 2147483647. It is bound as Text on SQL Server and as Clob on Oracle.
        if (m_LAWCONTENT != value)
        {
          m_LAWCONTENT = value;
          m_FieldFlag[8] = true;
        }
      }
    }

    //字段UNUSED1:备用一

    [TblFieldStruAttribute("REALNAME=UNUSED1,CodeName=UNUSED1,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=200,DefauleValue=,Remark=备用一")]
    public string UNUSED1
    {
      get
      {
        return m_UNUSED1;
      }
      set
      {
        if (m_UNUSED1 != value)
        {
          // The three UNUSED columns share the declared length 200 and use flag slots 9, 10 and
          // 11.
          m_UNUSED1 = WebSysModule.StringAnalyse.GetAbsSubstring(value, 200);
          m_FieldFlag[9] = true;
        }
      }
    }

    //字段UNUSED2:备用二

    [TblFieldStruAttribute("REALNAME=UNUSED2,CodeName=UNUSED2,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=200,DefauleValue=,Remark=备用二")]
    public string UNUSED2
    {
      get
      {
        return m_UNUSED2;
      }
      set
      {
        if (m_UNUSED2 != value)
        {
          m_UNUSED2 = WebSysModule.StringAnalyse.GetAbsSubstring(value, 200);
          m_FieldFlag[10] = true;
        }
      }
    }

    //字段UNUSED3:备用三

    [TblFieldStruAttribute("REALNAME=UNUSED3,CodeName=UNUSED3,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=200,DefauleValue=,Remark=备用三")]
    public string UNUSED3
    {
      get
      {
        return m_UNUSED3;
      }
      set
      {
        if (m_UNUSED3 != value)
        {
          m_UNUSED3 = WebSysModule.StringAnalyse.GetAbsSubstring(value, 200);
          m_FieldFlag[11] = true;
        }
      }
    }

    #endregion

    #region //公有方法
    // 初始化数据库所有字段名
    private void iniAllDBField()
    {
      // The array size comes from DbFieldCount, so the two stay in step. The names must keep the
      // same order as the integer indexer and the flag slots.
      m_AllDBField = new string[DbFieldCount];
      m_AllDBField[0] = "LAWID";
      m_AllDBField[1] = "LAWTITLE";
      m_AllDBField[2] = "LAWTYPE";
      m_AllDBField[3] = "KEYWORDS";
      m_AllDBField[4] = "FLOWINFO";
      m_AllDBField[5] = "CLICKCOUNT";
      m_AllDBField[6] = "LAWPOSTER";
      m_AllDBField[7] = "LAWPOSTTIME";
      m_AllDBField[8] = "LAWCONTENT";
      m_AllDBField[9] = "UNUSED1";
      m_AllDBField[10] = "UNUSED2";
      m_AllDBField[11] = "UNUSED3";
    }


    #region //带条件的静态获取ArrayList方法

    // 带条件的静态获取ArrayList及Dataset方法*************************************************************************

    // 根据 TblStru 对象来取得所需记录的ArrayList
    public static ArrayList GetArrayListBy(LAWTBL.TblStru Stru, string ConnectionString)
    {
      // The provider comes from the global ConfigInfo.DATASERVER_TYPE. Any other server type
      // returns null instead of throwing.
      if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
        return LAWTBL.GetArrayListSql(Stru, ConnectionString);
      if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
        return LAWTBL.GetArrayListOra(Stru, ConnectionString);
      // Callers must be ready for null here, as distinct from an empty list for no matching rows.
      return null;
    }

    // 带条件的静态获取Dataset方法,适用于ORACLE和SQLSERVER
    public static DataSet GetDataSetBy(LAWTBL.TblStru Stru, string ConnectionString)
    {
      // Same dispatch, returning a DataSet. A null Stru reads every row, because the provider
      // methods then add no where clause and no parameters.
      if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
        return LAWTBL.GetDataSetSql(Stru, ConnectionString);
      if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
        return LAWTBL.GetDataSetOra(Stru, ConnectionString);
      return null;
    }
    public static ArrayList GetArrayListBy(LAWTBL.TblStru Stru, BaseTransaction Tra)
    {
      // A null transaction returns null before the provider check. Otherwise Tra.Tra is cast to
      // the provider's transaction type, so it must hold the kind matching DATASERVER_TYPE or the
      // cast throws.
      if (Tra == null)
        return null;
      if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
        return LAWTBL.GetArrayListSql(Stru, (SqlTransaction)Tra.Tra);
      if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
        return LAWTBL.GetArrayListOra(Stru, (OracleTransaction)Tra.Tra);
      return null;
    }
    // 带条件的静态获取Object方法,适用于ORACLE和SQLSERVER
    public static object GetOneFieldBy(string ReturnField, LAWTBL.TblStru Stru, BaseTransaction Tra)
    {
      // ReturnField is placed in the SELECT list exactly as written, so it may be a column name or
      // an expression. The connection string is passed as null and the transaction is used
      // instead.
      if (Tra == null)
        return null;
      if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
        return LAWTBL.GetOneFieldSql(ReturnField, Stru, null, (SqlTransaction)Tra.Tra);
      if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
        return LAWTBL.GetOneFieldOra(ReturnField, Stru, null, (OracleTransaction)Tra.Tra);
      return null;
    }
    // 带条件的静态获取Object方法,适用于ORACLE和SQLSERVER
    public static object GetOneFieldBy(string ReturnField, LAWTBL.TblStru Stru, string ConnectionString)
    {
      // Without a transaction, the scalar is read with only the connection string.
      if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
        return LAWTBL.GetOneFieldSql(ReturnField, Stru, ConnectionString);
      if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
        return LAWTBL.GetOneFieldOra(ReturnField, Stru, ConnectionString);
      return null;
    }


    // 带条件的静态获取Dataset方法
    public static DataSet GetDataSetBy(LAWTBL.TblStru Stru, BaseTransaction Tra)
    {
      // Transactional form of GetDataSetBy, with the same null check and casts.
      if (Tra == null)
        return null;
      if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
        return LAWTBL.GetDataSetSql(Stru, (SqlTransaction)Tra.Tra);
      if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
        return LAWTBL.GetDataSetOra(Stru, (OracleTransaction)Tra.Tra);
      return null;
    }

    #endregion

    #region //支持SQLSERVER的ADO静态获取ArrayList方法
    // 支持SqlServer的ADO静态获取ArrayList方法***********************************************************
    public static ArrayList GetArrayListSql(LAWTBL.TblStru Stru, string ConnectionString)
    {
      // Builds "select <all columns> from LAWTBL " and appends " where " plus Stru.ParameterSQL
      // only when that text is non-empty. The condition text is inserted as is, and its values
      // travel separately in Stru.Parameters.
      StringBuilder strSql = new StringBuilder("select " + AllFieldNamesOfSql + " from " + TblName + " ");
      if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
        strSql.Append(" where " + Stru.ParameterSQL);
      IDataParameter[] cmdParms = null;
      if (Stru != null)
        cmdParms = Stru.Parameters;
      // The reader is handed to FillArrayList, which consumes and closes it and stamps each item
      // as SqlServer.
      return FillArrayList(BaseDataHelper.ExecuteReaderOfSql(CommandType.Text, strSql.ToString(), ConnectionString, null, cmdParms),
        DataServerType.SqlServer);
    }
    /// <summary>
    /// Selects only ReturnField. For example, ReturnField "max(CLICKCOUNT)" with a null Stru gives
    /// "select max(CLICKCOUNT) from LAWTBL ", and the helper's result is returned without
    /// conversion.
    /// </summary>
    public static object GetOneFieldSql(string ReturnField, LAWTBL.TblStru Stru, string ConnectionString)
    {
      StringBuilder strSql = new StringBuilder("select " + ReturnField + " from " + TblName + " ");
      if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
        strSql.Append(" where " + Stru.ParameterSQL);
      IDataParameter[] cmdParms = null;
      if (Stru != null)
        cmdParms = Stru.Parameters;
      return BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text, strSql.ToString(), ConnectionString, null, cmdParms);
    }
    /// <summary>
    /// Fills a DataSet instead of objects. This variant passes TblName as the DataSet table name,
    /// while the transaction variant passes null.
    /// </summary>
    public static DataSet GetDataSetSql(LAWTBL.TblStru Stru, string ConnectionString)
    {
      StringBuilder strSql = new StringBuilder("select " + AllFieldNamesOfSql + " from " + TblName + " ");
      if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
        strSql.Append(" where " + Stru.ParameterSQL);
      DataSet rtnObj;
      IDataParameter[] cmdParms = null;
      if (Stru != null)
        cmdParms = Stru.Parameters;
      BaseDataHelper.ExecuteQueryOfSql(out rtnObj, CommandType.Text, strSql.ToString(), ConnectionString, null, TblName, cmdParms);
      return rtnObj;
    }

    #endregion

    #region //支持SQLSERVER的ADO静态获取带事务ArrayList方法
    // 支持SqlServer的ADO静态获取带事务ArrayList方法***********************************************************
    public static ArrayList GetArrayListSql(LAWTBL.TblStru Stru, SqlTransaction Tra)
    {
      // Inside a transaction, the list query adds the SQL Server hint with (updlock), so the rows
      // read keep update locks until the transaction ends. The transactional scalar and DataSet
      // reads add no hint.
      StringBuilder strSql = new StringBuilder("select " + AllFieldNamesOfSql + " from " + TblName + " with (updlock) ");
      if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
        strSql.Append(" where " + Stru.ParameterSQL);
      IDataParameter[] cmdParms = null;
      if (Stru != null)
        cmdParms = Stru.Parameters;
      return FillArrayList(BaseDataHelper.ExecuteReaderOfSql(CommandType.Text, strSql.ToString(), null, Tra, cmdParms),
        DataServerType.SqlServer);
    }
    /// <summary>
    /// Both a connection string and a transaction are handed to the helper. GetOneFieldBy supplies
    /// null for the connection string.
    /// </summary>
    public static object GetOneFieldSql(string ReturnField, LAWTBL.TblStru Stru,
      string ConnectionString, SqlTransaction SqlTra)
    {
      StringBuilder strSql = new StringBuilder("select " + ReturnField + " from " + TblName + " ");
      if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
        strSql.Append(" where " + Stru.ParameterSQL);
      IDataParameter[] cmdParms = null;
      if (Stru != null)
        cmdParms = Stru.Parameters;
      return BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text, strSql.ToString(), ConnectionString, SqlTra, cmdParms);
    }
    /// <summary>
    /// Transactional DataSet read: it adds no lock hint and passes null for both the connection
    /// string and the table name.
    /// </summary>
    public static DataSet GetDataSetSql(LAWTBL.TblStru Stru, SqlTransaction SqlTra)
    {
      StringBuilder strSql = new StringBuilder("select " + AllFieldNamesOfSql + " from " + TblName + " ");
      if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
        strSql.Append(" where " + Stru.ParameterSQL);
      DataSet rtnObj;
      IDataParameter[] cmdParms = null;
      if (Stru != null)
        cmdParms = Stru.Parameters;
      BaseDataHelper.ExecuteQueryOfSql(out rtnObj, CommandType.Text, strSql.ToString(), null, SqlTra, null, cmdParms);
      return rtnObj;
    }

    #endregion

    #region //支持ORACLE的ADO静态获取ArrayList方法
    // 支持Oracle的ADO静态获取ArrayList方法，由SQLSERVER版自动生成***********************************************************

    public static ArrayList GetArrayListOra(LAWTBL.TblStru Stru, string ConnectionString)
    {
      // Oracle reads put double quotes around the owner from ORACLE_DBOWNER and the table name.
      // Quoted identifiers are case-sensitive in Oracle, so both must match the stored names
      // exactly.
      StringBuilder strSql = new StringBuilder("select " + AllFieldNamesOfOra + " from \"" +
        TelraTix.WebSysModule.ConfigInfo.ORACLE_DBOWNER + "\".\"" + TblName + "\"");
      if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
        strSql.Append(" where " + Stru.ParameterSQL);
      IDataParameter[] cmdParms = null;
      if (Stru != null)
        cmdParms = Stru.Parameters;
      // Items are stamped as Oracle, which the instance Delete overloads later pass on to
      // DeleteBase.
      return FillArrayList(BaseDataHelper.ExecuteReaderOfOra(CommandType.Text, strSql.ToString(), ConnectionString, null, cmdParms),
        DataServerType.Oracle);
    }

    /// <summary>
    /// Oracle form of GetOneFieldSql. ReturnField is again inserted unquoted and as written.
    /// </summary>
    public static object GetOneFieldOra(string ReturnField, LAWTBL.TblStru Stru, string ConnectionString)
    {
      StringBuilder strSql = new StringBuilder("select " + ReturnField + " from \"" +
        TelraTix.WebSysModule.ConfigInfo.ORACLE_DBOWNER + "\".\"" + TblName + "\"");
      if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
        strSql.Append(" where " + Stru.ParameterSQL);
      IDataParameter[] cmdParms = null;
      if (Stru != null)
        cmdParms = Stru.Parameters;
      return BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text, strSql.ToString(), ConnectionString, null, cmdParms);
    }

    /// <summary>
    /// Oracle DataSet read without a transaction. Like the SQL Server version, it names the DataSet
    /// table after TblName.
    /// </summary>
    public static DataSet GetDataSetOra(LAWTBL.TblStru Stru, string ConnectionString)
    {
      StringBuilder strSql = new StringBuilder("select " + AllFieldNamesOfOra + " from \"" +
        TelraTix.WebSysModule.ConfigInfo.ORACLE_DBOWNER + "\".\"" + TblName + "\"");
      if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
        strSql.Append(" where " + Stru.ParameterSQL);
      DataSet rtnObj;
      IDataParameter[] cmdParms = null;
      if (Stru != null)
        cmdParms = Stru.Parameters;
      BaseDataHelper.ExecuteQueryOfOra(out rtnObj, CommandType.Text, strSql.ToString(), ConnectionString, null, TblName, cmdParms);
      return rtnObj;
    }
    #endregion

    #region //支持ORACLE的ADO静态获取带事务ArrayList方法
    // 支持Oracle的ADO静态获取带事务ArrayList方法******由SQLSERVER版本自动生成*****************************************************
    public static ArrayList GetArrayListOra(LAWTBL.TblStru Stru, OracleTransaction Tra)
    {
      // The Oracle list query inside a transaction adds FOR UPDATE only together with a where
      // clause. With a null Stru or an empty ParameterSQL, all rows are read without it.
      StringBuilder strSql = new StringBuilder("select " + AllFieldNamesOfOra + " from \"" +
        TelraTix.WebSysModule.ConfigInfo.ORACLE_DBOWNER + "\".\"" + TblName + "\"");
      if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
        strSql.Append(" where " + Stru.ParameterSQL + "  FOR  UPDATE");
      IDataParameter[] cmdParms = null;
      if (Stru != null)
        cmdParms = Stru.Parameters;
      ArrayList rtnArray = FillArrayList(BaseDataHelper.ExecuteReaderOfOra(CommandType.Text, strSql.ToString(), null, Tra, cmdParms),
        DataServerType.Oracle);
      return rtnArray;
    }
    /// <summary>
    /// Transactional Oracle scalar read. It adds no FOR UPDATE and passes both connection string
    /// and transaction on.
    /// </summary>
    public static object GetOneFieldOra(string ReturnField, LAWTBL.TblStru Stru,
      string ConnectionString, OracleTransaction OraTra)
    {
      StringBuilder strSql = new StringBuilder("select " + ReturnField + " from \"" +
        TelraTix.WebSysModule.ConfigInfo.ORACLE_DBOWNER + "\".\"" + TblName + "\"");
      if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
        strSql.Append(" where " + Stru.ParameterSQL);
      IDataParameter[] cmdParms = null;
      if (Stru != null)
        cmdParms = Stru.Parameters;
      return BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text, strSql.ToString(), ConnectionString, OraTra, cmdParms);
    }
    /// <summary>
    /// Transactional Oracle DataSet read. Like the SQL Server variant, it passes null for the
    /// connection string and the table name.
    /// </summary>
    public static DataSet GetDataSetOra(LAWTBL.TblStru Stru, OracleTransaction OraTra)
    {
      StringBuilder strSql = new StringBuilder("select " + AllFieldNamesOfOra + " from \"" +
        TelraTix.WebSysModule.ConfigInfo.ORACLE_DBOWNER + "\".\"" + TblName + "\"");
      if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
        strSql.Append(" where " + Stru.ParameterSQL);
      DataSet rtnObj;
      IDataParameter[] cmdParms = null;
      if (Stru != null)
        cmdParms = Stru.Parameters;
      BaseDataHelper.ExecuteQueryOfOra(out rtnObj, CommandType.Text, strSql.ToString(), null, OraTra, null, cmdParms);
      return rtnObj;
    }
    #endregion

    #region //根据IDataReader获取ArrayList
    // 根据IDataReader获取ArrayList *******************************************************
    private static ArrayList FillArrayList(IDataReader Reader, DataServerType dbType)
    {
      ArrayList rtnArray = new ArrayList();
      try
      {
        // Each row becomes a new object made by the protected constructor. Values go straight into
        // the private fields, so no setter length limit, validation or change flag applies.
        while (Reader.Read())
        {
          LAWTBL dataItem = new LAWTBL();
          dataItem.m_DataServerType = dbType;
          // ToString on a database NULL (DBNull) gives an empty string, and numbers and dates
          // become text in the current culture. If the object is later inserted, those empty
          // strings are written back as NULL.
          dataItem.m_LAWID = Reader["LAWID"].ToString();
          dataItem.m_LAWTITLE = Reader["LAWTITLE"].ToString();
          dataItem.m_LAWTYPE = Reader["LAWTYPE"].ToString();
          dataItem.m_KEYWORDS = Reader["KEYWORDS"].ToString();
          dataItem.m_FLOWINFO = Reader["FLOWINFO"].ToString();
          dataItem.m_CLICKCOUNT = Reader["CLICKCOUNT"].ToString();
          dataItem.m_LAWPOSTER = Reader["LAWPOSTER"].ToString();
          dataItem.m_LAWPOSTTIME = Reader["LAWPOSTTIME"].ToString();
          dataItem.m_LAWCONTENT = Reader["LAWCONTENT"].ToString();
          dataItem.m_UNUSED1 = Reader["UNUSED1"].ToString();
          dataItem.m_UNUSED2 = Reader["UNUSED2"].ToString();
          dataItem.m_UNUSED3 = Reader["UNUSED3"].ToString();
          rtnArray.Add(dataItem);
        }
      }
      catch
      {
        throw;
      }
      finally
      {
        // The reader is closed here whether reading succeeds or throws; the bare throw above
        // rethrows with the original stack trace.
        Reader.Close();
      }
      // An empty list, not null, means no row matched.
      return rtnArray;
    }
    #endregion

    #endregion

    #region //存储更新/删除函数

    public bool Save(string ConnectionString)
    {
      // Saves without a transaction.
      return Save(ConnectionString, null);
    }
    public bool Save(WebTransaction Tra)
    {
      // Saves inside the given transaction. The connection string is null, so every helper Save
      // calls must work through the transaction.
      return Save(null, Tra);
    }
    public bool Save(string ConnectionString, WebTransaction Tra)
    {
      int returnVal = 0;
      // On SQL Server, a new record without LAWID gets a key from GetIntKeyNextValueSql unless
      // IsAotuAddColumSql reports LAWID as an auto-add column. In that case m_LAWID stays null and
      // InsertSql takes the key back from GetAotuAddColValue.
      if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
      {
        // isNewRecord comes from the base class and decides between insert and update.
        if (isNewRecord)
        {
          if (this.m_LAWID == null)
          {
            if (!BaseDataHelper.IsAotuAddColumSql(TblName, "LAWID", ConnectionString, Tra))
            {
              // The new key is formatted with the current culture's number format before it is
              // stored as a string.
              this.m_LAWID = WebDataHelper.GetIntKeyNextValueSql(TblName, "LAWID", ConnectionString, Tra).ToString(System.Globalization.NumberFormatInfo.CurrentInfo);
            }
          }
          // WebTransaction.Tra must hold a SqlTransaction here, or the cast throws.
          if (Tra == null)
            returnVal = this.InsertSql(ConnectionString, null);
          else
            returnVal = this.InsertSql(ConnectionString, (SqlTransaction)Tra.Tra);
        }
        else
        {
          // An existing record writes only its flagged, non-null columns, keyed by the current
          // m_LAWID.
          if (Tra == null)
            returnVal = this.UpdateOfSql(ConnectionString, null);
          else
            returnVal = this.UpdateOfSql(ConnectionString, (SqlTransaction)Tra.Tra);
        }
      }
      // On Oracle, a new record without LAWID gets a key before the insert: from the table's
      // sequence when IsHaveSequenceOra finds one, otherwise from GetIntKeyNextValueOra.
      // InsertOfOra returns 0 without inserting when LAWID is null or empty.
      if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
      {

        if (isNewRecord)
        {
          if (this.m_LAWID == null)
          {
            if (BaseDataHelper.IsHaveSequenceOra(TblName, ConnectionString, Tra))
            {
              this.m_LAWID = BaseDataHelper.GetSEQColumNextValueOra(TblName, ConnectionString, Tra).ToString(System.Globalization.NumberFormatInfo.CurrentInfo);
            }
            else
            {
              if (this.m_LAWID == null)
              {
                this.m_LAWID = WebDataHelper.GetIntKeyNextValueOra(TblName, "LAWID", ConnectionString, Tra).ToString(System.Globalization.NumberFormatInfo.CurrentInfo);
              }
            }
          }
          // Tra.Tra must hold an OracleTransaction here, or the cast throws.
          if (Tra == null)
            returnVal = this.InsertOfOra(ConnectionString, null);
          else
            returnVal = this.InsertOfOra(ConnectionString, (OracleTransaction)Tra.Tra);
        }
        else
        {
          if (Tra == null)
            returnVal = this.UpdateOfOra(ConnectionString, null);
          else
            returnVal = this.UpdateOfOra(ConnectionString, (OracleTransaction)Tra.Tra);
        }
      }
      // The record is marked as no longer new even when no row was affected, so the next Save
      // takes the update path.
      m_isNewRecord = false;
      // Success means exactly one affected row. An empty change set, or a server type other than
      // SqlServer and Oracle, leaves returnVal at 0 and gives false.
      return returnVal == 1;
    }

    // 根据表的主键删除一条记录
    public bool Delete(string ConnectionString)
    {
      // Needs a non-empty connection string and a non-null LAWID. The key and the instance's
      // m_DataServerType are passed to DeleteBase.
      if (ConnectionString != null && ConnectionString.Length > 0)
        return WebDataHelper.DeleteBase(this.m_DataServerType, ConnectionString, TblName, "LAWID", this.m_LAWID.ToString(), null);
      else
        throw new ArgumentNullException("ConnectionString");
    }
    // 根据表的主键删除一条记录，带事务处理
    public bool Delete(BaseTransaction Tra)
    {
      // A null transaction throws. The connection string is passed as null, so DeleteBase works
      // only through the transaction.
      if (Tra == null)
        throw new ArgumentNullException("Tra");
      return WebDataHelper.DeleteBase(this.m_DataServerType, null, TblName, "LAWID", this.m_LAWID.ToString(), Tra);
    }
    // 带事务处理根据表的主键删除一条记录，
    public bool Delete(string ConnectionString, BaseTransaction Tra)
    {
      // Passes the LAWID property and both arguments as given, without null checks.
      return WebDataHelper.DeleteBase(this.m_DataServerType, ConnectionString, TblName, "LAWID", this.LAWID, Tra);
    }
    // 静态方式根据表的主键删除一条记录，带事务处理
    public static bool Delete(string LAWIDValue, string ConnectionString, BaseTransaction Tra)
    {
      // Static delete by key value. Unlike the instance overloads, it passes no DataServerType to
      // DeleteBase.
      return WebDataHelper.DeleteBase(ConnectionString, TblName, "LAWID", LAWIDValue, Tra);
    }
    //静态方式根据表的主键删除一条记录
    public static bool Delete(string LAWIDValue, string ConnectionString)
    {
      // Same as the static overload above, without a transaction.
      return WebDataHelper.DeleteBase(ConnectionString, TblName, "LAWID", LAWIDValue, null);
    }
    //******SqlServer方式*******

    // 实现数据存储的Insert方法
    private int InsertSql(string ConnectionString, SqlTransaction SqlTra)
    {
      // Every non-null column is included whatever its change flag; an empty string adds a literal
      // null. A new object with only LAWTITLE = "A" builds "insert into LAWTBL ( [LAWTITLE]," and
      // "Values(@LAWTITLE ,". Trimming below turns these into "insert into LAWTBL (
      // [LAWTITLE])Values(@LAWTITLE )".
      string strSql = "insert into " + TblName + " (";
      string ValSql = "Values(";

      SqlCommand cmd = new SqlCommand();
      try
      {
        if (m_LAWID != null)
        {
          if (this.m_LAWID.Length != 0)
          {
            strSql += " [LAWID],";
            ValSql += "@LAWID ,";
            // Integer and date columns are bound from their string values with typed parameters
            // (Int, DateTime), so the text is converted when the command runs, not when it is
            // assigned.
            cmd.Parameters.Add("@LAWID", SqlDbType.Int).Value = this.m_LAWID;
          }
          else
          {
            strSql += "[LAWID] ,";
            ValSql += "null ,";
          }
          // Each flag is cleared as its column is added to the statement, before the command runs.
          m_FieldFlag[0] = false;
        }
        if (m_LAWTITLE != null)
        {
          if (this.m_LAWTITLE.Length != 0)
          {
            strSql += " [LAWTITLE],";
            ValSql += "@LAWTITLE ,";
            cmd.Parameters.Add("@LAWTITLE", SqlDbType.VarChar, 300).Value = this.m_LAWTITLE;
          }
          else
          {
            strSql += "[LAWTITLE] ,";
            ValSql += "null ,";
          }
          m_FieldFlag[1] = false;
        }
        if (m_LAWTYPE != null)
        {
          if (this.m_LAWTYPE.Length != 0)
          {
            strSql += " [LAWTYPE],";
            ValSql += "@LAWTYPE ,";
            cmd.Parameters.Add("@LAWTYPE", SqlDbType.VarChar, 50).Value = this.m_LAWTYPE;
          }
          else
          {
            strSql += "[LAWTYPE] ,";
            ValSql += "null ,";
          }
          m_FieldFlag[2] = false;
        }
        if (m_KEYWORDS != null)
        {
          if (this.m_KEYWORDS.Length != 0)
          {
            strSql += " [KEYWORDS],";
            ValSql += "@KEYWORDS ,";
            cmd.Parameters.Add("@KEYWORDS", SqlDbType.VarChar, 500).Value = this.m_KEYWORDS;
          }
          else
          {
            strSql += "[KEYWORDS] ,";
            ValSql += "null ,";
          }
          m_FieldFlag[3] = false;
        }
        if (m_FLOWINFO != null)
        {
          if (this.m_FLOWINFO.Length != 0)
          {
            strSql += " [FLOWINFO],";
            ValSql += "@FLOWINFO ,";
            cmd.Parameters.Add("@FLOWINFO", SqlDbType.VarChar, 1000).Value = this.m_FLOWINFO;
          }
          else
          {
            strSql += "[FLOWINFO] ,";
            ValSql += "null ,";
          }
          m_FieldFlag[4] = false;
        }
        if (m_CLICKCOUNT != null)
        {
          if (this.m_CLICKCOUNT.Length != 0)
          {
            strSql += " [CLICKCOUNT],";
            ValSql += "@CLICKCOUNT ,";
            cmd.Parameters.Add("@CLICKCOUNT", SqlDbType.Int).Value = this.m_CLICKCOUNT;
          }
          else
          {
            strSql += "[CLICKCOUNT] ,";
            ValSql += "null ,";
          }
          m_FieldFlag[5] = false;
        }
        if (m_LAWPOSTER != null)
        {
          if (this.m_LAWPOSTER.Length != 0)
          {
            strSql += " [LAWPOSTER],";
            ValSql += "@LAWPOSTER ,";
            cmd.Parameters.Add("@LAWPOSTER", SqlDbType.VarChar, 50).Value = this.m_LAWPOSTER;
          }
          else
          {
            strSql += "[LAWPOSTER] ,";
            ValSql += "null ,";
          }
          m_FieldFlag[6] = false;
        }
        if (m_LAWPOSTTIME != null)
        {
          if (this.m_LAWPOSTTIME.Length != 0)
          {
            strSql += " [LAWPOSTTIME],";
            ValSql += "@LAWPOSTTIME ,";
            cmd.Parameters.Add("@LAWPOSTTIME", SqlDbType.DateTime).Value = this.m_LAWPOSTTIME;
          }
          else
          {
            strSql += "[LAWPOSTTIME] ,";
            ValSql += "null ,";
          }
          m_FieldFlag[7] = false;
        }
        if (m_LAWCONTENT != null)
        {
          if (this.m_LAWCONTENT.Length != 0)
          {
            strSql += " [LAWCONTENT],";
            ValSql += "@LAWCONTENT ,";
            // LAWCONTENT is bound as SqlDbType.Text without a size, so its length is not limited
            // here.
            cmd.Parameters.Add("@LAWCONTENT", SqlDbType.Text).Value = this.m_LAWCONTENT;
          }
          else
          {
            strSql += "[LAWCONTENT] ,";
            ValSql += "null ,";
          }
          m_FieldFlag[8] = false;
        }
        if (m_UNUSED1 != null)
        {
          if (this.m_UNUSED1.Length != 0)
          {
            strSql += " [UNUSED1],";
            ValSql += "@UNUSED1 ,";
            cmd.Parameters.Add("@UNUSED1", SqlDbType.VarChar, 200).Value = this.m_UNUSED1;
          }
          else
          {
            strSql += "[UNUSED1] ,";
            ValSql += "null ,";
          }
          m_FieldFlag[9] = false;
        }
        if (m_UNUSED2 != null)
        {
          if (this.m_UNUSED2.Length != 0)
          {
            strSql += " [UNUSED2],";
            ValSql += "@UNUSED2 ,";
            cmd.Parameters.Add("@UNUSED2", SqlDbType.VarChar, 200).Value = this.m_UNUSED2;
          }
          else
          {
            strSql += "[UNUSED2] ,";
            ValSql += "null ,";
          }
          m_FieldFlag[10] = false;
        }
        if (m_UNUSED3 != null)
        {
          if (this.m_UNUSED3.Length != 0)
          {
            strSql += " [UNUSED3],";
            ValSql += "@UNUSED3 ,";
            cmd.Parameters.Add("@UNUSED3", SqlDbType.VarChar, 200).Value = this.m_UNUSED3;
          }
          else
          {
            strSql += "[UNUSED3] ,";
            ValSql += "null ,";
          }
          m_FieldFlag[11] = false;
        }
        // No comma means no column was added because all twelve values were null, so nothing is
        // inserted and 0 is returned. The text before the first column contains no comma, which
        // keeps this test valid.
        if (strSql.IndexOf(",", 0) == -1)
          return 0;
        // Drops the trailing comma from each list and closes both parentheses.
        strSql = strSql.Substring(0, strSql.Length - 1) + ")";
        strSql = strSql + ValSql.Substring(0, ValSql.Length - 1) + ")";
        cmd.CommandText = strSql;

        int rtnVal = 0;
        // With a key present, the insert runs as a plain non-query. Without one, cmd is handed to
        // GetAotuAddColValue: its return value becomes m_LAWID, and its out value rtnVal is what
        // this method returns.
        if (this.m_LAWID != null)
          rtnVal = BaseDataHelper.ExecuteNonQueryOfSql(cmd, ConnectionString, SqlTra);
        else
        {
          m_LAWID = BaseDataHelper.GetAotuAddColValue(out rtnVal, ConnectionString, SqlTra, cmd);
        }
        return rtnVal;
      }
      finally
      {
        // The command is disposed on every way out of the try block, including the early return of
        // 0.
        if (cmd != null)
          (cmd).Dispose();
      }
    }

    private int InsertOfOra(string ConnectionString, OracleTransaction OraTra)
    {
      // Oracle inserts need a LAWID, which Save fills beforehand; with it null or empty, nothing
      // is inserted and 0 is returned.
      if (this.m_LAWID == null || this.m_LAWID.Length == 0)
        return 0;
      // The insert target is owner.table without quotes, while column names are double-quoted.
      // Parameters carry a p prefix and are referenced with a colon, as in :pLAWTITLE.
      string strSql = "insert into " + TelraTix.WebSysModule.ConfigInfo.ORACLE_DBOWNER + "." + TblName + " (";
      string ValSql = "Values(";

      OracleCommand cmd = new OracleCommand();
      try
      {
        if (m_LAWID != null)
        {
          if (this.m_LAWID.Length != 0)
          {
            strSql += " \"LAWID\",";
            ValSql += ":pLAWID ,";
            // OracleType.Number for the integer columns, DateTime for LAWPOSTTIME and Clob for
            // LAWCONTENT match the Int, DateTime and Text types used on SQL Server.
            cmd.Parameters.Add("pLAWID", OracleType.Number).Value = this.m_LAWID;
          }
          else
          {
            strSql += "\"LAWID\" ,";
            ValSql += " null ,";
          }
          m_FieldFlag[0] = false;
        }
        if (m_LAWTITLE != null)
        {
          if (this.m_LAWTITLE.Length != 0)
          {
            strSql += " \"LAWTITLE\",";
            ValSql += ":pLAWTITLE ,";
            cmd.Parameters.Add("pLAWTITLE", OracleType.VarChar, 300).Value = this.m_LAWTITLE;
          }
          else
          {
            strSql += "\"LAWTITLE\" ,";
            ValSql += " null ,";
          }
          m_FieldFlag[1] = false;
        }
        if (m_LAWTYPE != null)
        {
          if (this.m_LAWTYPE.Length != 0)
          {
            strSql += " \"LAWTYPE\",";
            ValSql += ":pLAWTYPE ,";
            cmd.Parameters.Add("pLAWTYPE", OracleType.VarChar, 50).Value = this.m_LAWTYPE;
          }
          else
          {
            strSql += "\"LAWTYPE\" ,";
            ValSql += " null ,";
          }
          m_FieldFlag[2] = false;
        }
        if (m_KEYWORDS != null)
        {
          if (this.m_KEYWORDS.Length != 0)
          {
            strSql += " \"KEYWORDS\",";
            ValSql += ":pKEYWORDS ,";
            cmd.Parameters.Add("pKEYWORDS", OracleType.VarChar, 500).Value = this.m_KEYWORDS;
          }
          else
          {
            strSql += "\"KEYWORDS\" ,";
            ValSql += " null ,";
          }
          m_FieldFlag[3] = false;
        }
        if (m_FLOWINFO != null)
        {
          if (this.m_FLOWINFO.Length != 0)
          {
            strSql += " \"FLOWINFO\",";
            ValSql += ":pFLOWINFO ,";
            cmd.Parameters.Add("pFLOWINFO", OracleType.VarChar, 1000).Value = this.m_FLOWINFO;
          }
          else
          {
            strSql += "\"FLOWINFO\" ,";
            ValSql += " null ,";
          }
          m_FieldFlag[4] = false;
        }
        if (m_CLICKCOUNT != null)
        {
          if (this.m_CLICKCOUNT.Length != 0)
          {
            strSql += " \"CLICKCOUNT\",";
            ValSql += ":pCLICKCOUNT ,";
            cmd.Parameters.Add("pCLICKCOUNT", OracleType.Number).Value = this.m_CLICKCOUNT;
          }
          else
          {
            strSql += "\"CLICKCOUNT\" ,";
            ValSql += " null ,";
          }
          m_FieldFlag[5] = false;
        }
        if (m_LAWPOSTER != null)
        {
          if (this.m_LAWPOSTER.Length != 0)
          {
            strSql += " \"LAWPOSTER\",";
            ValSql += ":pLAWPOSTER ,";
            cmd.Parameters.Add("pLAWPOSTER", OracleType.VarChar, 50).Value = this.m_LAWPOSTER;
          }
          else
          {
            strSql += "\"LAWPOSTER\" ,";
            ValSql += " null ,";
          }
          m_FieldFlag[6] = false;
        }
        if (m_LAWPOSTTIME != null)
        {
          if (this.m_LAWPOSTTIME.Length != 0)
          {
            strSql += " \"LAWPOSTTIME\",";
            ValSql += ":pLAWPOSTTIME ,";
            cmd.Parameters.Add("pLAWPOSTTIME", OracleType.DateTime).Value = this.m_LAWPOSTTIME;
          }
          else
          {
            strSql += "\"LAWPOSTTIME\" ,";
            ValSql += " null ,";
          }
          m_FieldFlag[7] = false;
        }
        if (m_LAWCONTENT != null)
        {
          if (this.m_LAWCONTENT.Length != 0)
          {
            strSql += " \"LAWCONTENT\",";
            ValSql += ":pLAWCONTENT ,";
            // Clob is used for LAWCONTENT, so text longer than a VarChar parameter allows can
            // still be bound.
            cmd.Parameters.Add("pLAWCONTENT", OracleType.Clob).Value = this.m_LAWCONTENT;
          }
          else
          {
            strSql += "\"LAWCONTENT\" ,";
            ValSql += " null ,";
          }
          m_FieldFlag[8] = false;
        }
        if (m_UNUSED1 != null)
        {
          if (this.m_UNUSED1.Length != 0)
          {
            strSql += " \"UNUSED1\",";
            ValSql += ":pUNUSED1 ,";
            cmd.Parameters.Add("pUNUSED1", OracleType.VarChar, 200).Value = this.m_UNUSED1;
          }
          else
          {
            strSql += "\"UNUSED1\" ,";
            ValSql += " null ,";
          }
          m_FieldFlag[9] = false;
        }
        if (m_UNUSED2 != null)
        {
          if (this.m_UNUSED2.Length != 0)
          {
            strSql += " \"UNUSED2\",";
            ValSql += ":pUNUSED2 ,";
            cmd.Parameters.Add("pUNUSED2", OracleType.VarChar, 200).Value = this.m_UNUSED2;
          }
          else
          {
            strSql += "\"UNUSED2\" ,";
            ValSql += " null ,";
          }
          m_FieldFlag[10] = false;
        }
        if (m_UNUSED3 != null)
        {
          if (this.m_UNUSED3.Length != 0)
          {
            strSql += " \"UNUSED3\",";
            ValSql += ":pUNUSED3 ,";
            cmd.Parameters.Add("pUNUSED3", OracleType.VarChar, 200).Value = this.m_UNUSED3;
          }
          else
          {
            strSql += "\"UNUSED3\" ,";
            ValSql += " null ,";
          }
          m_FieldFlag[11] = false;
        }
        if (strSql.IndexOf(",", 0) == -1)
          return 0;
        // Same trimming as InsertSql: the last comma of each list is dropped and both parentheses
        // are closed.
        strSql = strSql.Substring(0, strSql.Length - 1) + ")";
        strSql = strSql + ValSql.Substring(0, ValSql.Length - 1) + ")";
        cmd.CommandText = strSql;

        // Returns the affected-row count from the helper; Save treats 1 as success.
        return BaseDataHelper.ExecuteNonQueryOfOra(cmd, ConnectionString, OraTra);

      }
      finally
      {
        // The command is disposed on every way out, including the early return.
        if (cmd != null)
          (cmd).Dispose();
      }

    }

    /// <summary>
    /// Only columns that are non-null and flagged as changed are written, and each written column's
    /// flag is reset. Assigning null through a setter therefore never clears a column in the
    /// database, while assigning an empty string writes null.
    /// </summary>
    private int UpdateOfOra(string ConnectionString, OracleTransaction OraTra)
    {
      string strSql = "update " + TelraTix.WebSysModule.ConfigInfo.ORACLE_DBOWNER + "." + TblName + " Set";
      OracleCommand cmd = new OracleCommand();
      try
      {
        if (m_LAWID != null && m_FieldFlag[0])
        {
          if (this.m_LAWID.Length != 0)
          {
            strSql += " \"LAWID\" = :pLAWID,";
            cmd.Parameters.Add("pLAWID", OracleType.Number).Value = this.m_LAWID;
          }
          else
          {
            strSql += "\"LAWID\" = null,";
          }
          m_FieldFlag[0] = false;
        }
        if (m_LAWTITLE != null && m_FieldFlag[1])
        {
          if (this.m_LAWTITLE.Length != 0)
          {
            strSql += " \"LAWTITLE\" = :pLAWTITLE,";
            cmd.Parameters.Add("pLAWTITLE", OracleType.VarChar, 300).Value = this.m_LAWTITLE;
          }
          else
          {
            strSql += "\"LAWTITLE\" = null,";
          }
          m_FieldFlag[1] = false;
        }
        if (m_LAWTYPE != null && m_FieldFlag[2])
        {
          if (this.m_LAWTYPE.Length != 0)
          {
            strSql += " \"LAWTYPE\" = :pLAWTYPE,";
            cmd.Parameters.Add("pLAWTYPE", OracleType.VarChar, 50).Value = this.m_LAWTYPE;
          }
          else
          {
            strSql += "\"LAWTYPE\" = null,";
          }
          m_FieldFlag[2] = false;
        }
        if (m_KEYWORDS != null && m_FieldFlag[3])
        {
          if (this.m_KEYWORDS.Length != 0)
          {
            strSql += " \"KEYWORDS\" = :pKEYWORDS,";
            cmd.Parameters.Add("pKEYWORDS", OracleType.VarChar, 500).Value = this.m_KEYWORDS;
          }
          else
          {
            strSql += "\"KEYWORDS\" = null,";
          }
          m_FieldFlag[3] = false;
        }
        if (m_FLOWINFO != null && m_FieldFlag[4])
        {
          if (this.m_FLOWINFO.Length != 0)
          {
            strSql += " \"FLOWINFO\" = :pFLOWINFO,";
            cmd.Parameters.Add("pFLOWINFO", OracleType.VarChar, 1000).Value = this.m_FLOWINFO;
          }
          else
          {
            strSql += "\"FLOWINFO\" = null,";
          }
          m_FieldFlag[4] = false;
        }
        if (m_CLICKCOUNT != null && m_FieldFlag[5])
        {
          if (this.m_CLICKCOUNT.Length != 0)
          {
            strSql += " \"CLICKCOUNT\" = :pCLICKCOUNT,";
            cmd.Parameters.Add("pCLICKCOUNT", OracleType.Number).Value = this.m_CLICKCOUNT;
          }
          else
          {
            strSql += "\"CLICKCOUNT\" = null,";
          }
          m_FieldFlag[5] = false;
        }
        if (m_LAWPOSTER != null && m_FieldFlag[6])
        {
          if (this.m_LAWPOSTER.Length != 0)
          {
            strSql += " \"LAWPOSTER\" = :pLAWPOSTER,";
            cmd.Parameters.Add("pLAWPOSTER", OracleType.VarChar, 50).Value = this.m_LAWPOSTER;
          }
          else
          {
            strSql += "\"LAWPOSTER\" = null,";
          }
          m_FieldFlag[6] = false;
        }
        if (m_LAWPOSTTIME != null && m_FieldFlag[7])
        {
          if (this.m_LAWPOSTTIME.Length != 0)
          {
            strSql += " \"LAWPOSTTIME\" = :pLAWPOSTTIME,";
            cmd.Parameters.Add("pLAWPOSTTIME", OracleType.DateTime).Value = this.m_LAWPOSTTIME;
          }
          else
          {
            strSql += "\"LAWPOSTTIME\" = null,";
          }
          m_FieldFlag[7] = false;
        }
        if (m_LAWCONTENT != null && m_FieldFlag[8])
        {
          if (this.m_LAWCONTENT.Length != 0)
          {
            strSql += " \"LAWCONTENT\" = :pLAWCONTENT,";
            cmd.Parameters.Add("pLAWCONTENT", OracleType.Clob).Value = this.m_LAWCONTENT;
          }
          else
          {
            strSql += "\"LAWCONTENT\" = null,";
          }
          m_FieldFlag[8] = false;
        }
        if (m_UNUSED1 != null && m_FieldFlag[9])
        {
          if (this.m_UNUSED1.Length != 0)
          {
            strSql += " \"UNUSED1\" = :pUNUSED1,";
            cmd.Parameters.Add("pUNUSED1", OracleType.VarChar, 200).Value = this.m_UNUSED1;
          }
          else
          {
            strSql += "\"UNUSED1\" = null,";
          }
          m_FieldFlag[9] = false;
        }
        if (m_UNUSED2 != null && m_FieldFlag[10])
        {
          if (this.m_UNUSED2.Length != 0)
          {
            strSql += " \"UNUSED2\" = :pUNUSED2,";
            cmd.Parameters.Add("pUNUSED2", OracleType.VarChar, 200).Value = this.m_UNUSED2;
          }
          else
          {
            strSql += "\"UNUSED2\" = null,";
          }
          m_FieldFlag[10] = false;
        }
        if (m_UNUSED3 != null && m_FieldFlag[11])
        {
          if (this.m_UNUSED3.Length != 0)
          {
            strSql += " \"UNUSED3\" = :pUNUSED3,";
            cmd.Parameters.Add("pUNUSED3", OracleType.VarChar, 200).Value = this.m_UNUSED3;
          }
          else
          {
            strSql += "\"UNUSED3\" = null,";
          }
          m_FieldFlag[11] = false;
        }
        // If no column was flagged and non-null, the text still ends in "Set" with no comma, so
        // nothing is sent and 0 is returned, which Save reports as false.
        if (strSql.IndexOf(",", 0) == -1)
          return 0;
        strSql = strSql.Substring(0, strSql.Length - 1);
        // The row is found by the current m_LAWID, bound under its own parameter name so it does
        // not clash with :pLAWID in the set list.
        strSql = strSql + " where \"LAWID\" = :pPKLAWID";
        cmd.Parameters.AddWithValue(":pPKLAWID", this.m_LAWID);
        cmd.CommandText = strSql;

        return BaseDataHelper.ExecuteNonQueryOfOra(cmd, ConnectionString, OraTra);
      }
      finally
      {
        if (cmd != null)
        {
          ((IDisposable)cmd).Dispose();
        }
      }

    }

    private int UpdateOfSql(string ConnectionString, SqlTransaction SqlTra)
    {
      string strSql = "update " + TblName + " Set";
      SqlCommand cmd = new SqlCommand();
      try
      {
        if (m_LAWID != null && m_FieldFlag[0])
        {
          if (this.m_LAWID.Length != 0)
          {
            strSql += "  [LAWID] = @LAWID,";
            cmd.Parameters.Add("@LAWID", SqlDbType.Int).Value = this.m_LAWID;
          }
          else
          {
            strSql += "[LAWID] = null,";
          }
          m_FieldFlag[0] = false;
        }
        if (m_LAWTITLE != null && m_FieldFlag[1])
        {
          if (this.m_LAWTITLE.Length != 0)
          {
            strSql += "  [LAWTITLE] = @LAWTITLE,";
            cmd.Parameters.Add("@LAWTITLE", SqlDbType.VarChar, 300).Value = this.m_LAWTITLE;
          }
          else
          {
            strSql += "[LAWTITLE] = null,";
          }
          m_FieldFlag[1] = false;
        }
        if (m_LAWTYPE != null && m_FieldFlag[2])
        {
          if (this.m_LAWTYPE.Length != 0)
          {
            strSql += "  [LAWTYPE] = @LAWTYPE,";
            cmd.Parameters.Add("@LAWTYPE", SqlDbType.VarChar, 50).Value = this.m_LAWTYPE;
          }
          else
          {
            strSql += "[LAWTYPE] = null,";
          }
          m_FieldFlag[2] = false;
        }
        if (m_KEYWORDS != null && m_FieldFlag[3])
        {
          if (this.m_KEYWORDS.Length != 0)
          {
            strSql += "  [KEYWORDS] = @KEYWORDS,";
            cmd.Parameters.Add("@KEYWORDS", SqlDbType.VarChar, 500).Value = this.m_KEYWORDS;
          }
          else
          {
            strSql += "[KEYWORDS] = null,";
          }
          m_FieldFlag[3] = false;
        }
        if (m_FLOWINFO != null && m_FieldFlag[4])
        {
          if (this.m_FLOWINFO.Length != 0)
          {
            strSql += "  [FLOWINFO] = @FLOWINFO,";
            cmd.Parameters.Add("@FLOWINFO", SqlDbType.VarChar, 1000).Value = this.m_FLOWINFO;
          }
          else
          {
            strSql += "[FLOWINFO] = null,";
          }
          m_FieldFlag[4] = false;
        }
        if (m_CLICKCOUNT != null && m_FieldFlag[5])
        {
          if (this.m_CLICKCOUNT.Length != 0)
          {
            strSql += "  [CLICKCOUNT] = @CLICKCOUNT,";
            // CLICKCOUNT text, already checked or replaced with "0" by its setter, is bound to an
            // Int parameter.
            cmd.Parameters.Add("@CLICKCOUNT", SqlDbType.Int).Value = this.m_CLICKCOUNT;
          }
          else
          {
            strSql += "[CLICKCOUNT] = null,";
          }
          m_FieldFlag[5] = false;
        }
        if (m_LAWPOSTER != null && m_FieldFlag[6])
        {
          if (this.m_LAWPOSTER.Length != 0)
          {
            strSql += "  [LAWPOSTER] = @LAWPOSTER,";
            cmd.Parameters.Add("@LAWPOSTER", SqlDbType.VarChar, 50).Value = this.m_LAWPOSTER;
          }
          else
          {
            strSql += "[LAWPOSTER] = null,";
          }
          m_FieldFlag[6] = false;
        }
        if (m_LAWPOSTTIME != null && m_FieldFlag[7])
        {
          if (this.m_LAWPOSTTIME.Length != 0)
          {
            strSql += "  [LAWPOSTTIME] = @LAWPOSTTIME,";
            // The date text stored by the setter is bound to a DateTime parameter, so it is
            // converted when the command runs.
            cmd.Parameters.Add("@LAWPOSTTIME", SqlDbType.DateTime).Value = this.m_LAWPOSTTIME;
          }
          else
          {
            strSql += "[LAWPOSTTIME] = null,";
          }
          m_FieldFlag[7] = false;
        }
        if (m_LAWCONTENT != null && m_FieldFlag[8])
        {
          if (this.m_LAWCONTENT.Length != 0)
          {
            strSql += "  [LAWCONTENT] = @LAWCONTENT,";
            cmd.Parameters.Add("@LAWCONTENT", SqlDbType.Text).Value = this.m_LAWCONTENT;
          }
          else
          {
            strSql += "[LAWCONTENT] = null,";
          }
          m_FieldFlag[8] = false;
        }
        if (m_UNUSED1 != null && m_FieldFlag[9])
        {
          if (this.m_UNUSED1.Length != 0)
          {
            strSql += "  [UNUSED1] = @UNUSED1,";
            cmd.Parameters.Add("@UNUSED1", SqlDbType.VarChar, 200).Value = this.m_UNUSED1;
          }
          else
          {
            strSql += "[UNUSED1] = null,";
          }
          m_FieldFlag[9] = false;
        }
        if (m_UNUSED2 != null && m_FieldFlag[10])
        {
          if (this.m_UNUSED2.Length != 0)
          {
            strSql += "  [UNUSED2] = @UNUSED2,";
            cmd.Parameters.Add("@UNUSED2", SqlDbType.VarChar, 200).Value = this.m_UNUSED2;
          }
          else
          {
            strSql += "[UNUSED2] = null,";
          }
          m_FieldFlag[10] = false;
        }
        if (m_UNUSED3 != null && m_FieldFlag[11])
        {
          if (this.m_UNUSED3.Length != 0)
          {
            strSql += "  [UNUSED3] = @UNUSED3,";
            cmd.Parameters.Add("@UNUSED3", SqlDbType.VarChar, 200).Value = this.m_UNUSED3;
          }
          else
          {
            strSql += "[UNUSED3] = null,";
          }
          m_FieldFlag[11] = false;
        }
        // Returns 0 without touching the database when nothing is both flagged and non-null.
        if (strSql.IndexOf(",", 0) == -1)
          return 0;
        // Only the trailing comma of the set list is removed before the key condition is added.
        strSql = strSql.Substring(0, strSql.Length - 1);
        strSql = strSql + " where [LAWID] = @pK_LAWID";
        cmd.Parameters.AddWithValue("@pK_LAWID", this.m_LAWID);
        cmd.CommandText = strSql;

        // Returns the helper's affected-row count, which Save compares with 1.
        return BaseDataHelper.ExecuteNonQueryOfSql(cmd, ConnectionString, SqlTra);
      }
      finally
      {
        if (cmd != null)
        {
          ((IDisposable)cmd).Dispose();
        }
      }

    }


    #endregion


    //////////////////////////TblStru 类型表结构对应类///////////////////////////

    public class TblStru : TelraTix.WebSysModule.WebBaseTable.TblStru
    {
      //全默认构造函数
      public TblStru()
      {

      }
      //DataServerType型构造函数
      public TblStru(DataServerType dbType)
        : base(dbType)
      {
      }

      //以下为实际字段查询条件变量属性，影射为 ParameterSQL，可直接通过ADO.NET类调用

      // 字段LAWID：法律法规文件编号(主键)

      private string m_LAWID;
      /// <summary>
      /// The condition builder is passed to the static Get* methods. Each setter stores the value
      /// and appends a fragment from BaseTblStruHelper to the inherited m_Sql, using the inherited
      /// m_DataServerType. Conditions exist for ten of the twelve columns; FLOWINFO and LAWCONTENT
      /// have none.
      /// </summary>
      [TblFieldStruAttribute("REALNAME=LAWID,CodeName=LAWID,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=法律法规文件编号(主键)")]
      public string LAWID
      {
        get
        {
          // Returns only the last value assigned, even though each assignment has added its own
          // fragment to m_Sql.
          return m_LAWID;
        }
        set
        {
          m_LAWID = value;
          // The fragment is appended, not replaced, so assigning LAWID twice adds two conditions.
          // What a fragment holds, including for a null value, is decided by
          // GetQuerySqlOfStringField.
          m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "LAWID", value);
        }
      }

      // 字段LAWTITLE：法律文件标题

      private string m_LAWTITLE;
      [TblFieldStruAttribute("REALNAME=LAWTITLE,CodeName=LAWTITLE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=300,DefauleValue=,Remark=法律文件标题")]
      public string LAWTITLE
      {
        get
        {
          return m_LAWTITLE;
        }
        set
        {
          m_LAWTITLE = value;
          // Same append pattern for LAWTITLE. The server type comes from the constructor used, so
          // the TblStru(DataServerType) form should be built for the server the query will run on.
          m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "LAWTITLE", value);
        }
      }

      // 字段LAWTYPE：法律法规所属类别

      private string m_LAWTYPE;
      [TblFieldStruAttribute("REALNAME=LAWTYPE,CodeName=LAWTYPE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=法律法规所属类别")]
      public string LAWTYPE
      {
        get
        {
          return m_LAWTYPE;
        }
        set
        {
          m_LAWTYPE = value;
          m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "LAWTYPE", value);
        }
      }

      // 字段KEYWORDS：关键字

      private string m_KEYWORDS;
      [TblFieldStruAttribute("REALNAME=KEYWORDS,CodeName=KEYWORDS,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=500,DefauleValue=,Remark=关键字")]
      public string KEYWORDS
      {
        get
        {
          return m_KEYWORDS;
        }
        set
        {
          m_KEYWORDS = value;
          m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "KEYWORDS", value);
        }
      }

      // 字段CLICKCOUNT：点击率

      private string m_CLICKCOUNT;
      [TblFieldStruAttribute("REALNAME=CLICKCOUNT,CodeName=CLICKCOUNT,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=点击率")]
      public string CLICKCOUNT
      {
        get
        {
          return m_CLICKCOUNT;
        }
        set
        {
          m_CLICKCOUNT = value;
          // CLICKCOUNT is an INT column, but its condition is built with the string-field helper,
          // as LAWID's is.
          m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "CLICKCOUNT", value);
        }
      }

      // 字段LAWPOSTER：发表人

      private string m_LAWPOSTER;
      [TblFieldStruAttribute("REALNAME=LAWPOSTER,CodeName=LAWPOSTER,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=发表人")]
      public string LAWPOSTER
      {
        get
        {
          return m_LAWPOSTER;
        }
        set
        {
          m_LAWPOSTER = value;
          m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "LAWPOSTER", value);
        }
      }

      // 字段LAWPOSTTIME：发表时间

      private string m_LAWPOSTTIME;
      [TblFieldStruAttribute("REALNAME=LAWPOSTTIME,CodeName=LAWPOSTTIME,AdoCode=135,CodeType=DATETIME,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=发表时间")]
      public string LAWPOSTTIME
      {
        get
        {
          return m_LAWPOSTTIME;
        }
        set
        {
          m_LAWPOSTTIME = value;
          // LAWPOSTTIME is the only condition built with GetQuerySqlOfDateTimeField, so its value
          // is handled as a date rather than as text.
          m_Sql += BaseTblStruHelper.GetQuerySqlOfDateTimeField(this, m_DataServerType, "LAWPOSTTIME", value);
        }
      }

      // 字段UNUSED1：备用一

      private string m_UNUSED1;
      [TblFieldStruAttribute("REALNAME=UNUSED1,CodeName=UNUSED1,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=200,DefauleValue=,Remark=备用一")]
      public string UNUSED1
      {
        get
        {
          return m_UNUSED1;
        }
        set
        {
          m_UNUSED1 = value;
          m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "UNUSED1", value);
        }
      }

      // 字段UNUSED2：备用二

      private string m_UNUSED2;
      [TblFieldStruAttribute("REALNAME=UNUSED2,CodeName=UNUSED2,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=200,DefauleValue=,Remark=备用二")]
      public string UNUSED2
      {
        get
        {
          return m_UNUSED2;
        }
        set
        {
          m_UNUSED2 = value;
          m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "UNUSED2", value);
        }
      }

      // 字段UNUSED3：备用三

      private string m_UNUSED3;
      [TblFieldStruAttribute("REALNAME=UNUSED3,CodeName=UNUSED3,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=200,DefauleValue=,Remark=备用三")]
      public string UNUSED3
      {
        get
        {
          return m_UNUSED3;
        }
        set
        {
          m_UNUSED3 = value;
          // The three UNUSED conditions follow the same append pattern, each under its own column
          // name.
          m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "UNUSED3", value);
        }
      }
    }
  }
}
