/*
 * Maps rows of the TIANCHONGCITBL table to objects and writes them back, on either SQL Server or
 * Oracle as chosen by ConfigInfo.DATASERVER_TYPE. Static query methods select all eight columns
 * and add the WHERE text and parameters taken from a nested TblStru filter. They return the rows
 * as instances built by FillArrayList, or as a DataSet or a scalar. Each instance holds one string
 * per column and one changed flag per column; the property setters raise the flags and the insert
 * and update builders lower them. Save chooses insert or update from the base class's new-record
 * state, generating the ID0 key first when it is null, and Delete removes rows by ID0.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Collections;
using TelraTix.DBBase;
using TelraTix.WebSysModule;

namespace TelraTix.Components.DataTblCtrlLayer
{
  /// <summary>
  /// A strongly-typed class for controlling a database table named 'TIANCHONGCITBL'.
  /// </summary>
  public class TIANCHONGCITBL : TelraTix.WebSysModule.WebBaseTable, TelraTix.WebSysModule.ITableControl
  {
    /// <summary>
    /// the name of this table for sql.
    /// </summary>
    protected const string TblName = "TIANCHONGCITBL";
    /// <summary>
    /// AllFieldNamesOfSql 欄位名稱字串
    /// </summary>
    public const string AllFieldNamesOfSql = "[ID0],[CASETYPE],[TCTYPE],[SPCONTENT],[USERID],[OWNERTYPE],[UNUSED1],[UNUSED2]";
    /// <summary>
    /// AllFieldNamesOfOra 欄位名稱字串
    /// </summary>
    public const string AllFieldNamesOfOra = "\"ID0\",\"CASETYPE\",\"TCTYPE\",\"SPCONTENT\",\"USERID\",\"OWNERTYPE\",\"UNUSED1\",\"UNUSED2\"";
    
    /// <summary>
    /// Every column value is held as a string, including ID0, which the insert and update builders
    /// bind as a BigInt or Number parameter. A null value leaves the column out of an insert, while
    /// an empty string is written as SQL null.
    /// </summary>
    private string m_ID0;
    private string m_CASETYPE;
    private string m_TCTYPE;
    private string m_SPCONTENT;
    private string m_USERID;
    private string m_OWNERTYPE;
    private string m_UNUSED1;
    private string m_UNUSED2;
    /// <summary>
    /// One changed flag per column, in AllDBField order, so index 1 is CASETYPE and index 7 is
    /// UNUSED2. Setters raise a flag only when the new value differs from the old one. Insert and
    /// update lower the flags of the columns they write, and the update builders put into their SET
    /// list only columns whose flag is raised. The array length must stay equal to DbFieldCount.
    /// </summary>
    private bool[] m_FieldFlag=new bool[8];

    /// <summary>
    /// Used by FillArrayList to build one object per row without a connection string; FillArrayList
    /// sets the object's data server type right after construction.
    /// </summary>
    protected TIANCHONGCITBL()
    {
      // Every constructor fills the name list, so the indexers, AllDBField and the flag positions
      // agree on column order.
      iniAllDBField();
    }

    /// <summary>
    /// 建構子實體化時必須指定數據庫連接字符串
    /// </summary>
    /// <param name="ConnectionString">ConnectionString 必須指定數據連線字符串</param>
    public TIANCHONGCITBL(string ConnectionString):base(true,ConnectionString)
    {
      iniAllDBField();
    }

    /// <summary>
    /// 建構子實體化時必須指定數據庫連接字符串
    /// </summary>
    /// <param name="connectionString">ConnectionString 必須指定數據連線字符串</param>
    /// <param name="DbType">數據庫類型</param>
    public TIANCHONGCITBL(string connectionString, DataServerType DbType) : base(true, connectionString, DbType)
    {
      iniAllDBField();
    }

    #region Properties

    /// <summary>
    /// Table Name
    /// </summary>
    public static string TableName
    {
      // Returns the name as mapped by TblStruHelper.GetTableName, while the SQL built in this
      // class uses TblName directly.
      get{ return TblStruHelper.GetTableName(TblName);}
    }

    /// <summary>
    /// DbFieldCount
    /// </summary>
    public int DbFieldCount
    {
      // Fixed column count. It bounds the int indexer and sizes the AllDBField array, so it has to
      // change together with the field list, the flag array and both AllFieldNames constants.
      get{ return 8;}
    }

    /// <summary>
    /// AllDBField
    /// </summary>
    public string[] AllDBField
    {
      // Returns the array itself, so a caller that writes into it changes the names every later
      // reader sees.
      get{ return m_AllDBField;}
    }
    #endregion

    /// <summary>
    /// this[string index]
    /// </summary>
    public object this[string index]
    {
      get
      {
        // Names are matched with an exact, case-sensitive string.Compare. For example "casetype"
        // matches nothing. For an unknown name the getter returns null and the setter does
        // nothing.
        if(index==null || index.Length==0) throw new ArgumentNullException("index");
        if(string.Compare(index, "ID0")==0)
        {
          return m_ID0;
        }
        else if(string.Compare(index, "CASETYPE")==0)
        {
          return m_CASETYPE;
        }
        else if(string.Compare(index, "TCTYPE")==0)
        {
          return m_TCTYPE;
        }
        else if(string.Compare(index, "SPCONTENT")==0)
        {
          return m_SPCONTENT;
        }
        else if(string.Compare(index, "USERID")==0)
        {
          return m_USERID;
        }
        else if(string.Compare(index, "OWNERTYPE")==0)
        {
          return m_OWNERTYPE;
        }
        else if(string.Compare(index, "UNUSED1")==0)
        {
          return m_UNUSED1;
        }
        else if(string.Compare(index, "UNUSED2")==0)
        {
          return m_UNUSED2;
        }
        else
        {
          return null;
        }
      }
      set
      {
        if(index==null || index.Length==0) throw new ArgumentNullException("index");
        if(string.Compare(index, "ID0")==0)
        {
          // ID0 is written to the field directly, so unlike the other columns it raises no changed
          // flag and gets no length handling.
          m_ID0 = value==null?(string)value:value.ToString();
        }
        else if(string.Compare(index, "CASETYPE")==0)
        {
          // The other columns go through their properties, so a write here raises the column's
          // changed flag and applies the same length call as a direct property set. A non-string
          // value is stored as its ToString text, and null stays null.
          CASETYPE = value==null?(string)value:value.ToString();
        }
        else if(string.Compare(index, "TCTYPE")==0)
        {
          TCTYPE = value==null?(string)value:value.ToString();
        }
        else if(string.Compare(index, "SPCONTENT")==0)
        {
          SPCONTENT = value==null?(string)value:value.ToString();
        }
        else if(string.Compare(index, "USERID")==0)
        {
          USERID = value==null?(string)value:value.ToString();
        }
        else if(string.Compare(index, "OWNERTYPE")==0)
        {
          OWNERTYPE = value==null?(string)value:value.ToString();
        }
        else if(string.Compare(index, "UNUSED1")==0)
        {
          UNUSED1 = value==null?(string)value:value.ToString();
        }
        else if(string.Compare(index, "UNUSED2")==0)
        {
          UNUSED2 = value==null?(string)value:value.ToString();
        }
      }
    }

    /// <summary>
    /// this[int index]
    /// </summary>
    public object this[int index]
    {
      get
      {
        // Positions follow AllDBField, from 0 for ID0 to 7 for UNUSED2; any index outside 0 to 7
        // throws before the branch chain is reached.
        if(index < 0 || index >= DbFieldCount) throw new ArgumentNullException("index");
        if(index==0)
        {
          return m_ID0;
        }
        else if(index==1)
        {
          return m_CASETYPE;
        }
        else if(index==2)
        {
          return m_TCTYPE;
        }
        else if(index==3)
        {
          return m_SPCONTENT;
        }
        else if(index==4)
        {
          return m_USERID;
        }
        else if(index==5)
        {
          return m_OWNERTYPE;
        }
        else if(index==6)
        {
          return m_UNUSED1;
        }
        else if(index==7)
        {
          return m_UNUSED2;
        }
        else
        {
          return null;
        }
      }
      set
      {
        if(index < 0 || index >= DbFieldCount) throw new ArgumentNullException("index");
        if(index==0)
        {
          // As in the name-based setter, position 0 writes the key field without a flag, while
          // positions 1 to 7 go through the properties.
          m_ID0 = value==null?(string)value:value.ToString();
        }
        else if(index==1)
        {
          CASETYPE = value==null?(string)value:value.ToString();
        }
        else if(index==2)
        {
          TCTYPE = value==null?(string)value:value.ToString();
        }
        else if(index==3)
        {
          SPCONTENT = value==null?(string)value:value.ToString();
        }
        else if(index==4)
        {
          USERID = value==null?(string)value:value.ToString();
        }
        else if(index==5)
        {
          OWNERTYPE = value==null?(string)value:value.ToString();
        }
        else if(index==6)
        {
          UNUSED1 = value==null?(string)value:value.ToString();
        }
        else if(index==7)
        {
          UNUSED2 = value==null?(string)value:value.ToString();
        }
      }
    }
    /// <summary>
    /// 主键 Remark=主键
    /// </summary>
    [TblFieldStruAttribute("REALNAME=ID0,CodeName=ID0,AdoCode=20,CodeType=LONG,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=主键(主键)")]
    public string ID0
    {
      // ID0 has no property setter. It is filled from a reader, by either indexer, or by Save when
      // a new key is generated.
      get{return m_ID0;}
    }
    /// <summary>
    /// 案卷类型 Remark=案卷类型
    /// </summary>
    [TblFieldStruAttribute("REALNAME=CASETYPE,CodeName=CASETYPE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=200,DefauleValue=,Remark=案卷类型")]
    public string CASETYPE
    {
      get 
      {
        return m_CASETYPE;
      }
      set
      {
        // The comparison uses the raw value before GetAbsSubstring runs. Assigning the current
        // value again therefore leaves the flag as it was, and an unchanged column is not added to
        // the next update.
        if(m_CASETYPE!=value)
        {
          // Stored through StringAnalyse.GetAbsSubstring with 200, the width that the insert and
          // update parameters declare for this column.
          m_CASETYPE = StringAnalyse.GetAbsSubstring(value, 200);
          m_FieldFlag[1] = true;
        }
      }
    }
    /// <summary>
    /// 填充词类型 Remark=填充词类型
    /// </summary>
    [TblFieldStruAttribute("REALNAME=TCTYPE,CodeName=TCTYPE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=填充词类型")]
    public string TCTYPE
    {
      get 
      {
        return m_TCTYPE;
      }
      set
      {
        if(m_TCTYPE!=value)
        {
          // Same pattern as CASETYPE, with 100 to match the VarChar 100 parameter used for TCTYPE.
          m_TCTYPE = StringAnalyse.GetAbsSubstring(value, 100);
          m_FieldFlag[2] = true;
        }
      }
    }
    /// <summary>
    /// 审批语内容 Remark=审批语内容
    /// </summary>
    [TblFieldStruAttribute("REALNAME=SPCONTENT,CodeName=SPCONTENT,AdoCode=129,CodeType=TEXT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=2147483647,DefauleValue=,Remark=审批语内容")]
    public string SPCONTENT
    {
      get 
      {
        return m_SPCONTENT;
      }
      set
      {
        if(m_SPCONTENT!=value)
        {
          // Unlike the other string columns, SPCONTENT is stored as given with no length call. Its
          // attribute gives int.MaxValue as the length, and it is bound as Text on SQL Server and
          // as Clob on Oracle.
          m_SPCONTENT = value;
          m_FieldFlag[3] = true;
        }
      }
    }
    /// <summary>
    /// 用户序号 Remark=用户序号
    /// </summary>
    [TblFieldStruAttribute("REALNAME=USERID,CodeName=USERID,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=80,DefauleValue=,Remark=用户序号")]
    public string USERID
    {
      get 
      {
        return m_USERID;
      }
      set
      {
        if(m_USERID!=value)
        {
          // The limit of 80 matches the VarChar 80 parameter used for USERID.
          m_USERID = StringAnalyse.GetAbsSubstring(value, 80);
          m_FieldFlag[4] = true;
        }
      }
    }
    /// <summary>
    /// 拥有者类型，Common公共 Remark=拥有者类型，Common公共
    /// </summary>
    [TblFieldStruAttribute("REALNAME=OWNERTYPE,CodeName=OWNERTYPE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=拥有者类型，Common公共")]
    public string OWNERTYPE
    {
      get 
      {
        return m_OWNERTYPE;
      }
      set
      {
        if(m_OWNERTYPE!=value)
        {
          // The limit of 50 matches the VarChar 50 parameter used for OWNERTYPE.
          m_OWNERTYPE = StringAnalyse.GetAbsSubstring(value, 50);
          m_FieldFlag[5] = true;
        }
      }
    }
    /// <summary>
    /// 备用 Remark=备用
    /// </summary>
    [TblFieldStruAttribute("REALNAME=UNUSED1,CodeName=UNUSED1,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=200,DefauleValue=,Remark=备用")]
    public string UNUSED1
    {
      get 
      {
        return m_UNUSED1;
      }
      set
      {
        if(m_UNUSED1!=value)
        {
          // The limit of 200 matches the VarChar 200 parameter used for this column.
          m_UNUSED1 = StringAnalyse.GetAbsSubstring(value, 200);
          m_FieldFlag[6] = true;
        }
      }
    }
    /// <summary>
    /// 备用 Remark=备用
    /// </summary>
    [TblFieldStruAttribute("REALNAME=UNUSED2,CodeName=UNUSED2,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=200,DefauleValue=,Remark=备用")]
    public string UNUSED2
    {
      get 
      {
        return m_UNUSED2;
      }
      set
      {
        if(m_UNUSED2!=value)
        {
          // The same limit of 200 and the same flag rule as UNUSED1, at flag index 7.
          m_UNUSED2 = StringAnalyse.GetAbsSubstring(value, 200);
          m_FieldFlag[7] = true;
        }
      }
    }

    private void iniAllDBField()
    {
      // The order written here is the column order used by the int indexer, by m_FieldFlag and by
      // both AllFieldNames constants.
      m_AllDBField = new string[DbFieldCount];
      m_AllDBField[0] = "ID0";
      m_AllDBField[1] = "CASETYPE";
      m_AllDBField[2] = "TCTYPE";
      m_AllDBField[3] = "SPCONTENT";
      m_AllDBField[4] = "USERID";
      m_AllDBField[5] = "OWNERTYPE";
      m_AllDBField[6] = "UNUSED1";
      m_AllDBField[7] = "UNUSED2";
    }

    #region based on DataBase
    /// <summary>
    /// GetArrayListBy
    /// </summary>
    public static ArrayList GetArrayListBy( TblStru Stru, string ConnectionString)
    {
      // The SQL Server or Oracle query is chosen from the global ConfigInfo.DATASERVER_TYPE, not
      // from any instance; for any other server type the result is null.
      if( ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
      {
        return GetArrayListSql(Stru, ConnectionString);
      }
      else if( ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
      {
        return GetArrayListOra(Stru, ConnectionString);
      }
      return null;
    }

    /// <summary>
    /// GetDataSetBy
    /// </summary>
    public static DataSet GetDataSetBy( TblStru Stru, string ConnectionString)
    {
      // Routes the query the same way as GetArrayListBy, returning null for an unrecognised server
      // type.
      if( ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
      {
        return GetDataSetSql(Stru, ConnectionString);
      }
      else if( ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
      {
        return GetDataSetOra(Stru, ConnectionString);
      }
      return null;
    }

    /// <summary>
    /// GetArrayListBy
    /// </summary>
    public static ArrayList GetArrayListBy( TblStru Stru, BaseTransaction Tra)
    {
      // A null transaction gives null instead of an exception. Tra.Tra is cast to SqlTransaction
      // or OracleTransaction to match the configured server, so the wrapped object must be of that
      // type or the cast throws InvalidCastException.
      if(Tra==null) return null;
      if( ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
      {
        return GetArrayListSql(Stru, (SqlTransaction)Tra.Tra);
      }
      else if( ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
      {
        return GetArrayListOra(Stru, (OracleTransaction)Tra.Tra);
      }
      return null;
    }
      
    /// <summary>
    /// GetOneFieldBy
    /// </summary>
    public static object GetOneFieldBy( string ReturnField, TblStru Stru, BaseTransaction Tra)
    {
      if(Tra==null) return null;
      if( ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
      {
        // The connection string is passed as null, so the transaction supplies the connection.
        return GetOneFieldSql(ReturnField, Stru, null, (SqlTransaction)Tra.Tra);
      }
      else if( ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
      {
        return GetOneFieldOra(ReturnField, Stru, null, (OracleTransaction)Tra.Tra);
      }
      return null;
    }
      
    /// <summary>
    /// GetOneFieldBy
    /// </summary>
    public static object GetOneFieldBy( string ReturnField, TblStru Stru, string ConnectionString)
    {
      // Without a transaction, the scalar query runs on the connection string alone.
      if( ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
      {
        return GetOneFieldSql(ReturnField, Stru, ConnectionString);
      }
      else if( ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
      {
        return GetOneFieldOra(ReturnField, Stru, ConnectionString);
      }
      return null;
    }
      
    /// <summary>
    /// GetDataSetBy
    /// </summary>
    public static DataSet GetDataSetBy( TblStru Stru, BaseTransaction Tra)
    {
      if(Tra==null) return null;
      if( ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
      {
        // Same routing and null handling as the transaction overload of GetArrayListBy, but the
        // result is a DataSet.
        return GetDataSetSql(Stru, (SqlTransaction)Tra.Tra);
      }
      else if( ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
      {
        return GetDataSetOra(Stru, (OracleTransaction)Tra.Tra);
      }
      return null;
    }
    #endregion
    #region SqlServer
    #region without transaction
    /// <summary>
    /// GetArrayListSql
    /// </summary>
    public static ArrayList GetArrayListSql( TblStru Stru, string ConnectionString)
    {
      // Selects all eight columns from the bare table name. A WHERE clause is added only when the
      // filter's ParameterSQL is non-empty, and the filter's Parameters are bound as given, so a
      // null Stru reads the whole table. For example, ParameterSQL "X" gives "select
      // [ID0],...,[UNUSED2] from TIANCHONGCITBL  where X".
      string strSql = "select  "+AllFieldNamesOfSql+" from " + TblName + " ";
      if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
        strSql += " where " + Stru.ParameterSQL;
      IDataParameter[] Parameters=null;
      if(Stru!=null) Parameters = Stru.Parameters;
      // The reader is handed to FillArrayList, which closes it after all rows are read.
      return FillArrayList(BaseDataHelper.ExecuteReaderOfSql(CommandType.Text, strSql, ConnectionString, null, Parameters), DataServerType.SqlServer);
    }

    /// <summary>
    /// GetOneFieldSql
    /// </summary>
    public static object GetOneFieldSql( string ReturnField, TblStru Stru, string ConnectionString)
    {
      // ReturnField is placed verbatim in the select list, so it can be a column name or an
      // expression. The result is whatever ExecuteScalarBaseOfSql returns for the query.
      string strSql = "select " + ReturnField + " from " + TblName + " ";
      if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
        strSql += " where " + Stru.ParameterSQL;
      IDataParameter[] Parameters=null;
      if(Stru!=null) Parameters = Stru.Parameters;
      return BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text, strSql, ConnectionString, null, Parameters);
    }
    
    /// <summary>
    /// GetDataSetSql
    /// </summary>
    public static DataSet GetDataSetSql( TblStru Stru, string ConnectionString)
    {
      string strSql = "select "+AllFieldNamesOfSql+" from " + TblName + " ";
      if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
        strSql += " where " + Stru.ParameterSQL;
      IDataParameter[] Parameters=null;
      if(Stru!=null) Parameters = Stru.Parameters;
      
      // This new DataSet is passed as an out argument, so the one returned is the one
      // ExecuteQueryOfSql assigns; here the table name argument is TblName.
      DataSet mbrDataSet = new DataSet();
      BaseDataHelper.ExecuteQueryOfSql(out mbrDataSet, CommandType.Text, strSql, ConnectionString, null, TblName, Parameters);
      return mbrDataSet;
    }
    #endregion 
    #region use sql transaction
    /// <summary>
    /// GetArrayListSql
    /// </summary>
    public static ArrayList GetArrayListSql( TblStru Stru, SqlTransaction Tra)
    {
      // Inside a transaction, the list query adds the SQL Server updlock hint. The rows it reads
      // stay update-locked until the transaction ends, and other writers to those rows wait. The
      // scalar and DataSet transaction queries do not add this hint.
      string strSql = "select "+AllFieldNamesOfSql+" from " + TblName + " with (updlock) ";
      if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
        strSql += " where " + Stru.ParameterSQL;
      IDataParameter[] Parameters=null;
      if(Stru!=null) Parameters = Stru.Parameters;
      return FillArrayList(BaseDataHelper.ExecuteReaderOfSql(CommandType.Text, strSql, null, Tra, Parameters), DataServerType.SqlServer);
    }

    /// <summary>
    /// GetOneFieldSql
    /// </summary>
    public static object GetOneFieldSql( string ReturnField, TblStru Stru, string ConnectionString, SqlTransaction SqlTra)
    {
      // Both ConnectionString and SqlTra are forwarded, so a caller can pass either one.
      string strSql = "select " + ReturnField + " from " + TblName + " ";
      if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
        strSql += " where " + Stru.ParameterSQL;
      IDataParameter[] Parameters=null;
      if(Stru!=null) Parameters = Stru.Parameters;
      return BaseDataHelper.ExecuteScalarBaseOfSql(CommandType.Text, strSql, ConnectionString, SqlTra, Parameters);
    }
    
    /// <summary>
    /// GetDataSetSql
    /// </summary>
    public static DataSet GetDataSetSql( TblStru Stru, SqlTransaction SqlTra)
    {
      string strSql = "select "+AllFieldNamesOfSql+" from " + TblName + " ";
      if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
        strSql += " where " + Stru.ParameterSQL;
      IDataParameter[] Parameters=null;
      if(Stru!=null) Parameters = Stru.Parameters;
      
      DataSet mbrDataSet = new DataSet();
      // Unlike the overload without a transaction, this one passes a null table name.
      BaseDataHelper.ExecuteQueryOfSql(out mbrDataSet, CommandType.Text, strSql, null, SqlTra, null, Parameters);
      return mbrDataSet;
    }
    #endregion
    #endregion
    #region ora
    #region without transaction
    /// <summary>
    /// GetArrayListOra
    /// </summary>
    public static ArrayList GetArrayListOra( TblStru Stru, string ConnectionString)
    {
      // Oracle selects quote both the owner taken from ConfigInfo.ORACLE_DBOWNER and the table
      // name, as in "owner"."TIANCHONGCITBL". Oracle compares quoted names case-sensitively, so
      // the owner value must match the case in which it is stored.
      string strSql = "select  "+AllFieldNamesOfOra+" from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"" + TblName + "\"";
      if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
        strSql += " where " + Stru.ParameterSQL;
      IDataParameter[] Parameters=null;
      if(Stru!=null) Parameters = Stru.Parameters;
      return FillArrayList(BaseDataHelper.ExecuteReaderOfOra(CommandType.Text, strSql, ConnectionString, null, Parameters), DataServerType.Oracle);
    }

    /// <summary>
    /// GetOneFieldOra
    /// </summary>
    public static object GetOneFieldOra( string ReturnField, TblStru Stru, string ConnectionString)
    {
      // The returned column is placed verbatim, as in GetOneFieldSql, and the table is qualified
      // with the quoted owner.
      string strSql = "select " + ReturnField + " from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"" + TblName + "\"";
      if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
        strSql += " where " + Stru.ParameterSQL;
      IDataParameter[] Parameters=null;
      if(Stru!=null) Parameters = Stru.Parameters;
      return BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text, strSql, ConnectionString, null, Parameters);
    }
    
    /// <summary>
    /// GetDataSetOra
    /// </summary>
    public static DataSet GetDataSetOra( TblStru Stru, string ConnectionString)
    {
      string strSql = "select  "+AllFieldNamesOfOra+" from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"" + TblName +"\"" ;
      if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
        strSql += " where " + Stru.ParameterSQL;
      IDataParameter[] Parameters=null;
      if(Stru!=null) Parameters = Stru.Parameters;
      
      DataSet mbrDataSet = new DataSet();
      // The DataSet is assigned through the out argument, and its table is named by TblName.
      BaseDataHelper.ExecuteQueryOfOra(out mbrDataSet, CommandType.Text, strSql, ConnectionString, null, TblName, Parameters);
      return mbrDataSet;
    }
    #endregion 
    #region use transaction
    /// <summary>
    /// GetArrayListOra
    /// </summary>
    public static ArrayList GetArrayListOra( TblStru Stru, OracleTransaction Tra)
    {
      // FOR UPDATE is appended only together with a WHERE clause. With a null or empty filter, the
      // rows are read without row locks. With a filter, the matched rows stay locked for the rest
      // of the transaction.
      string strSql = "select "+AllFieldNamesOfOra+" from \"" + ConfigInfo.ORACLE_DBOWNER +  "\".\"" + TblName + "\"" ;
      if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
        strSql += " where " + Stru.ParameterSQL + "  FOR  UPDATE";
      IDataParameter[] Parameters=null;
      if(Stru!=null) Parameters = Stru.Parameters;
      ArrayList resultStuArray  = FillArrayList(BaseDataHelper.ExecuteReaderOfOra(CommandType.Text, strSql, null, Tra, Parameters), DataServerType.Oracle);
      return resultStuArray;
    }

    /// <summary>
    /// GetOneFieldOra
    /// </summary>
    public static object GetOneFieldOra( string ReturnField, TblStru Stru, string ConnectionString, OracleTransaction OraTra)
    {
      // Both ConnectionString and OraTra are forwarded to ExecuteScalarBaseOfOra.
      string strSql = "select " + ReturnField + " from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"" + TblName + "\"";
      if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
        strSql += " where " + Stru.ParameterSQL;
      IDataParameter[] Parameters=null;
      if(Stru!=null) Parameters = Stru.Parameters;
      return BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text, strSql, ConnectionString, OraTra, Parameters);
    }
    
    /// <summary>
    /// GetDataSetOra
    /// </summary>
    public static DataSet GetDataSetOra( TblStru Stru, OracleTransaction OraTra)
    {
      string strSql = "select  "+AllFieldNamesOfOra+" from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"" + TblName + "\"";
      if(Stru!=null && Stru.ParameterSQL!=null && Stru.ParameterSQL.Length>0)
        strSql += " where " + Stru.ParameterSQL;
      IDataParameter[] Parameters=null;
      if(Stru!=null) Parameters = Stru.Parameters;
      
      DataSet mbrDataSet = new DataSet();
      // As in the SQL Server transaction overload, the table name argument is null.
      BaseDataHelper.ExecuteQueryOfOra(out mbrDataSet, CommandType.Text, strSql, null, OraTra, null, Parameters);
      return mbrDataSet;
    }
    #endregion
    #endregion

    /// <summary>
    /// Reads every remaining row into a new instance and converts each column with ToString, so
    /// database nulls come back as empty strings rather than null; an insert, or an update that
    /// includes the column, writes them back as SQL null. Fields are set directly, so the changed
    /// flags stay lowered and a later update writes only the columns set afterwards. The reader is
    /// closed in finally whether reading succeeds or throws.
    /// </summary>
    private static ArrayList FillArrayList(IDataReader Reader, DataServerType dbType)
    {
      ArrayList aryValue = new ArrayList();
      try
      {
        while(Reader.Read())
        {
          TIANCHONGCITBL TIANCHONGCI = new TIANCHONGCITBL();
          // The server type recorded here is the one the instance Delete overloads pass on.
          TIANCHONGCI.m_DataServerType = dbType;          
          TIANCHONGCI.m_ID0 = Reader["ID0"].ToString();
          TIANCHONGCI.m_CASETYPE = Reader["CASETYPE"].ToString();
          TIANCHONGCI.m_TCTYPE = Reader["TCTYPE"].ToString();
          TIANCHONGCI.m_SPCONTENT = Reader["SPCONTENT"].ToString();
          TIANCHONGCI.m_USERID = Reader["USERID"].ToString();
          TIANCHONGCI.m_OWNERTYPE = Reader["OWNERTYPE"].ToString();
          TIANCHONGCI.m_UNUSED1 = Reader["UNUSED1"].ToString();
          TIANCHONGCI.m_UNUSED2 = Reader["UNUSED2"].ToString();
          aryValue.Add(TIANCHONGCI);
        }
      }
      catch
      {
        throw;
      }
      finally
      {
        Reader.Close();
      }

      return aryValue;
    }

    #region ITableControl 成员
    /// <summary>
    ///  保存数据<BR/>
    ///  ConnectionString = null 从配置文件中读取连接字符串<BR/>
    /// </summary>
    public bool Save(string ConnectionString)
    {
      // Forwards with a null transaction, so the insert or update runs on ConnectionString alone.
      return Save(ConnectionString, null);
    }

    /// <summary>
    /// Save(WebTransaction Tra)<BR/>
    /// </summary>
    public bool Save(WebTransaction Tra)
    {
      return Save(null, Tra);
    }

    /// <summary>
    /// Save(string ConnectionString, WebTransaction Tra)<BR/>
    /// ConnectionString = null 从配置文件中读取连接字符串<BR/>
    /// Tra = null 必须提供事务对象或数据库连接字符串<BR/>
    /// </summary>
    public bool Save(string ConnectionString, WebTransaction Tra)
    {
      // Holds the affected-row count from the insert or update. It stays 0 when the server type is
      // neither SQL Server nor Oracle, and Save then returns false.
      int oldResultValue = 0;
      if(ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
      {
        // isNewRecord comes from the base class and decides between insert and update.
        if(isNewRecord)
        {
          //对主键赋值
          if(m_ID0==null)
          {
            // On SQL Server a null key is filled from GetIntKeyNextValueSql only when
            // IsAotuAddColumSql reports false for ID0. Otherwise m_ID0 stays null, and InsertSql
            // reads the key back through GetAotuAddColValue. A key the caller has already set is
            // kept.
            if(!BaseDataHelper.IsAotuAddColumSql(TblName, "ID0", ConnectionString, Tra))
            {
              m_ID0 = WebDataHelper.GetIntKeyNextValueSql(TblName, "ID0", ConnectionString, Tra).ToString(System.Globalization.NumberFormatInfo.CurrentInfo);
            }
          }
          // Tra.Tra is cast to SqlTransaction; a null Tra means the statement runs on the
          // connection string alone.
          if(Tra==null) oldResultValue = InsertSql(ConnectionString, null);
          else oldResultValue = InsertSql(ConnectionString, (SqlTransaction)Tra.Tra);
        }
        else
        {
          if(Tra==null) oldResultValue = UpdateOfSql(ConnectionString, null);
          else oldResultValue = UpdateOfSql(ConnectionString, (SqlTransaction)Tra.Tra);
        }
      }
      else if(ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
      {
        if(isNewRecord)
        {
          //对主键赋值
          if(m_ID0==null)
          {
            // On Oracle a null key comes from the table's sequence when IsHaveSequenceOra finds
            // one, and otherwise from GetIntKeyNextValueOra. The key has to be set at this point
            // because InsertOfOra inserts nothing without it.
            if(BaseDataHelper.IsHaveSequenceOra(TblName, ConnectionString, Tra))
            {
              m_ID0 = BaseDataHelper.GetSEQColumNextValueOra(TblName, ConnectionString, Tra).ToString(System.Globalization.NumberFormatInfo.CurrentInfo);
            }
            else
            {
              if(m_ID0==null)
              {
                m_ID0 = WebDataHelper.GetIntKeyNextValueOra(TblName, "ID0", ConnectionString, Tra).ToString(System.Globalization.NumberFormatInfo.CurrentInfo);
              }
            }
          }
          // Tra.Tra is cast to OracleTransaction in the same way as on the SQL Server path.
          if(Tra==null) oldResultValue = InsertOfOra(ConnectionString, null);
          else oldResultValue = InsertOfOra(ConnectionString, (OracleTransaction)Tra.Tra);
        }
        else
        {
          if(Tra==null) oldResultValue = UpdateOfOra(ConnectionString, null);
          else oldResultValue = UpdateOfOra(ConnectionString, (OracleTransaction)Tra.Tra);
        }
      }
      // After either branch the object counts as an existing row, so the next Save issues an
      // update matched on ID0.
      m_isNewRecord = false;
      // Returns true only when exactly one row was affected. For example, an update with no
      // changed column yields 0, so Save returns false.
      return oldResultValue==1;
    }

    public bool Delete(string ConnectionString)
    {
      // Rejects a null or empty connection string, then deletes the row whose ID0 matches this
      // object's key, using the server type recorded on the instance.
      if(ConnectionString!=null && ConnectionString.Length>0)
        return WebDataHelper.DeleteBase(m_DataServerType, ConnectionString, TblName, "ID0", m_ID0.ToString(), null);
      else
      {
        throw new System.ArgumentNullException("ConnectionString");
      }
    }

    public bool Delete(BaseTransaction Tra)
    {
      // The transaction form requires a transaction and passes no connection string.
      if(Tra==null) throw new System.ArgumentNullException("Tra");
      return WebDataHelper.DeleteBase(m_DataServerType, null, TblName, "ID0", m_ID0.ToString(), Tra);
    }

    public bool Delete(string ConnectionString, BaseTransaction Tra)
    {
      // Passes the ID0 property and checks neither argument here.
      return WebDataHelper.DeleteBase(m_DataServerType, ConnectionString, TblName, "ID0", ID0, Tra);
    }

    public static bool Delete(string ID0Value, string ConnectionString, BaseTransaction Tra)
    {
      // This static form deletes by a key value the caller supplies, without an instance, and uses
      // the DeleteBase overload that takes no server type.
      return WebDataHelper.DeleteBase(ConnectionString, TblName, "ID0", ID0Value, Tra);
    }

    public static bool Delete(string ID0Value, string ConnectionString)
    {
      return WebDataHelper.DeleteBase(ConnectionString, TblName, "ID0", ID0Value, null);
    }
    #endregion

    #region Insert,Update
    #region Insert,Update for SqlServer
    private int InsertSql(string ConnectionString, SqlTransaction SqlTra)
    {
      // Builds the column list and the values list side by side. For each non-null field, a
      // non-empty value adds a parameter and an empty value adds a literal null; a null field is
      // left out of both lists. Every entry ends in a comma, and the last comma is trimmed at the
      // end.
      string oldInsertCMDString = "insert into " + TblName + " (";
      string oldValueCMDString = "Values(";
      
      SqlCommand cmd = new SqlCommand();
      try
      {
        if(m_ID0!=null)
        {
          if(m_ID0.Length>0)
          {
            oldInsertCMDString += " [ID0],";
            oldValueCMDString += "@ID0 ,";
            cmd.Parameters.Add("@ID0",SqlDbType.BigInt).Value = m_ID0;
          }
          else
          {
            oldInsertCMDString += "[ID0] ,";
            oldValueCMDString +=  "null ,";
          }
          m_FieldFlag[0] = false;
        }
        if(m_CASETYPE!=null)
        {
          if(m_CASETYPE.Length>0)
          {
            oldInsertCMDString += " [CASETYPE],";
            oldValueCMDString += "@CASETYPE ,";
            cmd.Parameters.Add("@CASETYPE",SqlDbType.VarChar, 200).Value = m_CASETYPE;
          }
          else
          {
            oldInsertCMDString += "[CASETYPE] ,";
            oldValueCMDString +=  "null ,";
          }
          m_FieldFlag[1] = false;
        }
        if(m_TCTYPE!=null)
        {
          if(m_TCTYPE.Length>0)
          {
            oldInsertCMDString += " [TCTYPE],";
            oldValueCMDString += "@TCTYPE ,";
            cmd.Parameters.Add("@TCTYPE",SqlDbType.VarChar, 100).Value = m_TCTYPE;
          }
          else
          {
            oldInsertCMDString += "[TCTYPE] ,";
            oldValueCMDString +=  "null ,";
          }
          m_FieldFlag[2] = false;
        }
        if(m_SPCONTENT!=null)
        {
          if(m_SPCONTENT.Length>0)
          {
            oldInsertCMDString += " [SPCONTENT],";
            oldValueCMDString += "@SPCONTENT ,";
            cmd.Parameters.Add("@SPCONTENT",SqlDbType.Text).Value = m_SPCONTENT;
          }
          else
          {
            oldInsertCMDString += "[SPCONTENT] ,";
            oldValueCMDString +=  "null ,";
          }
          m_FieldFlag[3] = false;
        }
        if(m_USERID!=null)
        {
          if(m_USERID.Length>0)
          {
            oldInsertCMDString += " [USERID],";
            oldValueCMDString += "@USERID ,";
            cmd.Parameters.Add("@USERID",SqlDbType.VarChar, 80).Value = m_USERID;
          }
          else
          {
            oldInsertCMDString += "[USERID] ,";
            oldValueCMDString +=  "null ,";
          }
          m_FieldFlag[4] = false;
        }
        if(m_OWNERTYPE!=null)
        {
          if(m_OWNERTYPE.Length>0)
          {
            oldInsertCMDString += " [OWNERTYPE],";
            oldValueCMDString += "@OWNERTYPE ,";
            cmd.Parameters.Add("@OWNERTYPE",SqlDbType.VarChar, 50).Value = m_OWNERTYPE;
          }
          else
          {
            oldInsertCMDString += "[OWNERTYPE] ,";
            oldValueCMDString +=  "null ,";
          }
          m_FieldFlag[5] = false;
        }
        if(m_UNUSED1!=null)
        {
          if(m_UNUSED1.Length>0)
          {
            oldInsertCMDString += " [UNUSED1],";
            oldValueCMDString += "@UNUSED1 ,";
            cmd.Parameters.Add("@UNUSED1",SqlDbType.VarChar, 200).Value = m_UNUSED1;
          }
          else
          {
            oldInsertCMDString += "[UNUSED1] ,";
            oldValueCMDString +=  "null ,";
          }
          m_FieldFlag[6] = false;
        }
        if(m_UNUSED2!=null)
        {
          if(m_UNUSED2.Length>0)
          {
            oldInsertCMDString += " [UNUSED2],";
            oldValueCMDString += "@UNUSED2 ,";
            cmd.Parameters.Add("@UNUSED2",SqlDbType.VarChar, 200).Value = m_UNUSED2;
          }
          else
          {
            oldInsertCMDString += "[UNUSED2] ,";
            oldValueCMDString +=  "null ,";
          }
          m_FieldFlag[7] = false;
        }
        // No comma means no column was added, because every field is null, so the insert is
        // skipped and 0 is returned.
        if(oldInsertCMDString.IndexOf(",",0)==-1) return 0;
        // Drops the trailing comma from each list and closes both. With ID0 "5", CASETYPE "A" and
        // the rest null, the text becomes "insert into TIANCHONGCITBL ( [ID0],
        // [CASETYPE])Values(@ID0 ,@CASETYPE )".
        oldInsertCMDString = oldInsertCMDString.Substring(0, oldInsertCMDString.Length-1) + ")";
        oldInsertCMDString += oldValueCMDString.Substring(0, oldValueCMDString.Length-1) + ")";
        cmd.CommandText = oldInsertCMDString;
        int oldResultValue = 0;
        // A null key means Save left key creation to the database. GetAotuAddColValue runs the
        // insert, puts the row count in oldResultValue and returns the new key, which becomes
        // m_ID0.
        if(m_ID0!=null)
          oldResultValue = BaseDataHelper.ExecuteNonQueryOfSql(cmd, ConnectionString, SqlTra);
        else
        {
          m_ID0 = BaseDataHelper.GetAotuAddColValue(out oldResultValue, ConnectionString, SqlTra, cmd);
        }
        return oldResultValue;
      }
      finally
      {
        // The command is disposed on every path, including the early return of 0.
        if(cmd!= null) cmd.Dispose();
      }
    }

    private int UpdateOfSql(string ConnectionString, SqlTransaction SqlTra)
    {
      // Starts the SET list. Each column whose value is non-null and whose changed flag is raised
      // adds one assignment: a parameter for a non-empty value, or a literal null for an empty
      // one.
      string oldUpdateCMDString = "update " + TblName + " Set";
      SqlCommand cmd = new SqlCommand();
      try
      {
        if(m_ID0!=null && m_FieldFlag[0])
        {
          if(m_ID0.Length>0)
          {
            oldUpdateCMDString += "  [ID0] = @ID0,";
            cmd.Parameters.Add("@ID0",SqlDbType.BigInt).Value = m_ID0;
          }
          else
          {
            oldUpdateCMDString += "[ID0] = null,";
          }
          m_FieldFlag[0] = false;
        }
        if(m_CASETYPE!=null && m_FieldFlag[1])
        {
          if(m_CASETYPE.Length>0)
          {
            oldUpdateCMDString += "  [CASETYPE] = @CASETYPE,";
            cmd.Parameters.Add("@CASETYPE",SqlDbType.VarChar, 200).Value = m_CASETYPE;
          }
          else
          {
            oldUpdateCMDString += "[CASETYPE] = null,";
          }
          m_FieldFlag[1] = false;
        }
        if(m_TCTYPE!=null && m_FieldFlag[2])
        {
          if(m_TCTYPE.Length>0)
          {
            oldUpdateCMDString += "  [TCTYPE] = @TCTYPE,";
            cmd.Parameters.Add("@TCTYPE",SqlDbType.VarChar, 100).Value = m_TCTYPE;
          }
          else
          {
            oldUpdateCMDString += "[TCTYPE] = null,";
          }
          m_FieldFlag[2] = false;
        }
        if(m_SPCONTENT!=null && m_FieldFlag[3])
        {
          if(m_SPCONTENT.Length>0)
          {
            oldUpdateCMDString += "  [SPCONTENT] = @SPCONTENT,";
            cmd.Parameters.Add("@SPCONTENT",SqlDbType.Text).Value = m_SPCONTENT;
          }
          else
          {
            oldUpdateCMDString += "[SPCONTENT] = null,";
          }
          m_FieldFlag[3] = false;
        }
        if(m_USERID!=null && m_FieldFlag[4])
        {
          if(m_USERID.Length>0)
          {
            oldUpdateCMDString += "  [USERID] = @USERID,";
            cmd.Parameters.Add("@USERID",SqlDbType.VarChar, 80).Value = m_USERID;
          }
          else
          {
            oldUpdateCMDString += "[USERID] = null,";
          }
          m_FieldFlag[4] = false;
        }
        if(m_OWNERTYPE!=null && m_FieldFlag[5])
        {
          if(m_OWNERTYPE.Length>0)
          {
            oldUpdateCMDString += "  [OWNERTYPE] = @OWNERTYPE,";
            cmd.Parameters.Add("@OWNERTYPE",SqlDbType.VarChar, 50).Value = m_OWNERTYPE;
          }
          else
          {
            oldUpdateCMDString += "[OWNERTYPE] = null,";
          }
          m_FieldFlag[5] = false;
        }
        if(m_UNUSED1!=null && m_FieldFlag[6])
        {
          if(m_UNUSED1.Length>0)
          {
            oldUpdateCMDString += "  [UNUSED1] = @UNUSED1,";
            cmd.Parameters.Add("@UNUSED1",SqlDbType.VarChar, 200).Value = m_UNUSED1;
          }
          else
          {
            oldUpdateCMDString += "[UNUSED1] = null,";
          }
          m_FieldFlag[6] = false;
        }
        if(m_UNUSED2!=null && m_FieldFlag[7])
        {
          if(m_UNUSED2.Length>0)
          {
            oldUpdateCMDString += "  [UNUSED2] = @UNUSED2,";
            cmd.Parameters.Add("@UNUSED2",SqlDbType.VarChar, 200).Value = m_UNUSED2;
          }
          else
          {
            oldUpdateCMDString += "[UNUSED2] = null,";
          }
          m_FieldFlag[7] = false;
        }
        // No comma means no column qualified, so nothing is sent and 0 is returned. The flags of
        // any columns that were added are already lowered by this point.
        if(oldUpdateCMDString.IndexOf(",",0)==-1) return 0;
        oldUpdateCMDString = oldUpdateCMDString.Substring(0, oldUpdateCMDString.Length-1);
        // The row is matched on the current m_ID0, bound under its own name @pK_ID0 so it is kept
        // apart from @ID0 in the SET list. Example: after only TCTYPE is set to "B" on a loaded
        // row, the text is "update TIANCHONGCITBL Set  [TCTYPE] = @TCTYPE where [ID0] = @pK_ID0".
        oldUpdateCMDString += " where [ID0] = @pK_ID0";
        cmd.Parameters.AddWithValue("@pK_ID0", m_ID0);
        cmd.CommandText = oldUpdateCMDString;
        return BaseDataHelper.ExecuteNonQueryOfSql(cmd, ConnectionString, SqlTra);
      }
      finally
      {
        if(cmd!=null)
        {
          cmd.Dispose();
        }
      }
    }
    #endregion
    #region Insert,Update for OraServer
    private int InsertOfOra(string ConnectionString, OracleTransaction OraTra)
    {
      // Without a key the Oracle insert returns 0 at once, so Save's key generation has to run
      // before this method.
      if(m_ID0==null || m_ID0.Length==0) return 0;
      // Here the owner prefix is unquoted, unlike the quoted owner and table in the Oracle select
      // methods, while the column names are quoted.
      string oldInsertCMDString = "insert into " + ConfigInfo.ORACLE_DBOWNER + "." + TblName + " (";
      string oldValueCMDString = "Values(";
      
      OracleCommand cmd = new OracleCommand();
      try
      {
        if(m_ID0!=null)
        {
          if(m_ID0.Length>0)
          {
            oldInsertCMDString += " \"ID0\",";
            // Oracle parameters use a colon prefix in the command text and a plain name in the
            // parameter collection, for example :pID0 in the text and pID0 in the collection.
            oldValueCMDString += ":pID0 ,";
            cmd.Parameters.Add("pID0",OracleType.Number).Value=m_ID0;
          }
          else
          {
            oldInsertCMDString += "\"ID0\" ,";
            oldValueCMDString +=  " null ,";
          }
          m_FieldFlag[0] = false;
        }
        if(m_CASETYPE!=null)
        {
          if(m_CASETYPE.Length>0)
          {
            oldInsertCMDString += " \"CASETYPE\",";
            oldValueCMDString += ":pCASETYPE ,";
            cmd.Parameters.Add("pCASETYPE",OracleType.VarChar, 200).Value=m_CASETYPE;
          }
          else
          {
            oldInsertCMDString += "\"CASETYPE\" ,";
            oldValueCMDString +=  " null ,";
          }
          m_FieldFlag[1] = false;
        }
        if(m_TCTYPE!=null)
        {
          if(m_TCTYPE.Length>0)
          {
            oldInsertCMDString += " \"TCTYPE\",";
            oldValueCMDString += ":pTCTYPE ,";
            cmd.Parameters.Add("pTCTYPE",OracleType.VarChar, 100).Value=m_TCTYPE;
          }
          else
          {
            oldInsertCMDString += "\"TCTYPE\" ,";
            oldValueCMDString +=  " null ,";
          }
          m_FieldFlag[2] = false;
        }
        if(m_SPCONTENT!=null)
        {
          if(m_SPCONTENT.Length>0)
          {
            oldInsertCMDString += " \"SPCONTENT\",";
            oldValueCMDString += ":pSPCONTENT ,";
            // SPCONTENT is bound as a Clob; the other text columns are bound as VarChar with their
            // column widths.
            cmd.Parameters.Add("pSPCONTENT",OracleType.Clob).Value=m_SPCONTENT;
          }
          else
          {
            oldInsertCMDString += "\"SPCONTENT\" ,";
            oldValueCMDString +=  " null ,";
          }
          m_FieldFlag[3] = false;
        }
        if(m_USERID!=null)
        {
          if(m_USERID.Length>0)
          {
            oldInsertCMDString += " \"USERID\",";
            oldValueCMDString += ":pUSERID ,";
            cmd.Parameters.Add("pUSERID",OracleType.VarChar, 80).Value=m_USERID;
          }
          else
          {
            oldInsertCMDString += "\"USERID\" ,";
            oldValueCMDString +=  " null ,";
          }
          m_FieldFlag[4] = false;
        }
        if(m_OWNERTYPE!=null)
        {
          if(m_OWNERTYPE.Length>0)
          {
            oldInsertCMDString += " \"OWNERTYPE\",";
            oldValueCMDString += ":pOWNERTYPE ,";
            cmd.Parameters.Add("pOWNERTYPE",OracleType.VarChar, 50).Value=m_OWNERTYPE;
          }
          else
          {
            oldInsertCMDString += "\"OWNERTYPE\" ,";
            oldValueCMDString +=  " null ,";
          }
          m_FieldFlag[5] = false;
        }
        if(m_UNUSED1!=null)
        {
          if(m_UNUSED1.Length>0)
          {
            oldInsertCMDString += " \"UNUSED1\",";
            oldValueCMDString += ":pUNUSED1 ,";
            cmd.Parameters.Add("pUNUSED1",OracleType.VarChar, 200).Value=m_UNUSED1;
          }
          else
          {
            oldInsertCMDString += "\"UNUSED1\" ,";
            oldValueCMDString +=  " null ,";
          }
          m_FieldFlag[6] = false;
        }
        if(m_UNUSED2!=null)
        {
          if(m_UNUSED2.Length>0)
          {
            oldInsertCMDString += " \"UNUSED2\",";
            oldValueCMDString += ":pUNUSED2 ,";
            cmd.Parameters.Add("pUNUSED2",OracleType.VarChar, 200).Value=m_UNUSED2;
          }
          else
          {
            oldInsertCMDString += "\"UNUSED2\" ,";
            oldValueCMDString +=  " null ,";
          }
          m_FieldFlag[7] = false;
        }
        if(oldInsertCMDString.IndexOf(",",0)==-1) return 0;
        oldInsertCMDString = oldInsertCMDString.Substring(0, oldInsertCMDString.Length-1) + ")";
        oldInsertCMDString += oldValueCMDString.Substring(0, oldValueCMDString.Length-1) + ")";
        cmd.CommandText = oldInsertCMDString;
        // Unlike InsertSql, no generated key is read back, because ID0 is always set before this
        // point.
        return BaseDataHelper.ExecuteNonQueryOfOra(cmd, ConnectionString, OraTra);
      }
      finally
      {
        if(cmd!= null) cmd.Dispose();
      }
    }

    private int UpdateOfOra(string ConnectionString, OracleTransaction OraTra)
    {
      // Uses the same SET-list rules as UpdateOfSql, with the table prefixed by the unquoted owner
      // from ConfigInfo.ORACLE_DBOWNER.
      string oldUpdateCMDString = "update " + ConfigInfo.ORACLE_DBOWNER + "." + TblName + " Set";
      OracleCommand cmd = new OracleCommand();
      try
      {
        if(m_ID0!=null && m_FieldFlag[0])
        {
          if(m_ID0.Length>0)
          {
            oldUpdateCMDString += " \"ID0\" = :pID0,";
            cmd.Parameters.Add("pID0", OracleType.Number).Value=m_ID0;
          }
          else
          {
            oldUpdateCMDString += "\"ID0\" = null,";
          }
          m_FieldFlag[0] = false;
        }
        if(m_CASETYPE!=null && m_FieldFlag[1])
        {
          if(m_CASETYPE.Length>0)
          {
            oldUpdateCMDString += " \"CASETYPE\" = :pCASETYPE,";
            cmd.Parameters.Add("pCASETYPE", OracleType.VarChar, 200).Value=m_CASETYPE;
          }
          else
          {
            oldUpdateCMDString += "\"CASETYPE\" = null,";
          }
          m_FieldFlag[1] = false;
        }
        if(m_TCTYPE!=null && m_FieldFlag[2])
        {
          if(m_TCTYPE.Length>0)
          {
            oldUpdateCMDString += " \"TCTYPE\" = :pTCTYPE,";
            cmd.Parameters.Add("pTCTYPE", OracleType.VarChar, 100).Value=m_TCTYPE;
          }
          else
          {
            oldUpdateCMDString += "\"TCTYPE\" = null,";
          }
          m_FieldFlag[2] = false;
        }
        if(m_SPCONTENT!=null && m_FieldFlag[3])
        {
          if(m_SPCONTENT.Length>0)
          {
            oldUpdateCMDString += " \"SPCONTENT\" = :pSPCONTENT,";
            cmd.Parameters.Add("pSPCONTENT", OracleType.Clob).Value=m_SPCONTENT;
          }
          else
          {
            oldUpdateCMDString += "\"SPCONTENT\" = null,";
          }
          m_FieldFlag[3] = false;
        }
        if(m_USERID!=null && m_FieldFlag[4])
        {
          if(m_USERID.Length>0)
          {
            oldUpdateCMDString += " \"USERID\" = :pUSERID,";
            cmd.Parameters.Add("pUSERID", OracleType.VarChar, 80).Value=m_USERID;
          }
          else
          {
            oldUpdateCMDString += "\"USERID\" = null,";
          }
          m_FieldFlag[4] = false;
        }
        if(m_OWNERTYPE!=null && m_FieldFlag[5])
        {
          if(m_OWNERTYPE.Length>0)
          {
            oldUpdateCMDString += " \"OWNERTYPE\" = :pOWNERTYPE,";
            cmd.Parameters.Add("pOWNERTYPE", OracleType.VarChar, 50).Value=m_OWNERTYPE;
          }
          else
          {
            oldUpdateCMDString += "\"OWNERTYPE\" = null,";
          }
          m_FieldFlag[5] = false;
        }
        if(m_UNUSED1!=null && m_FieldFlag[6])
        {
          if(m_UNUSED1.Length>0)
          {
            oldUpdateCMDString += " \"UNUSED1\" = :pUNUSED1,";
            cmd.Parameters.Add("pUNUSED1", OracleType.VarChar, 200).Value=m_UNUSED1;
          }
          else
          {
            oldUpdateCMDString += "\"UNUSED1\" = null,";
          }
          m_FieldFlag[6] = false;
        }
        if(m_UNUSED2!=null && m_FieldFlag[7])
        {
          if(m_UNUSED2.Length>0)
          {
            oldUpdateCMDString += " \"UNUSED2\" = :pUNUSED2,";
            cmd.Parameters.Add("pUNUSED2", OracleType.VarChar, 200).Value=m_UNUSED2;
          }
          else
          {
            oldUpdateCMDString += "\"UNUSED2\" = null,";
          }
          m_FieldFlag[7] = false;
        }
        if(oldUpdateCMDString.IndexOf(",",0)==-1) return 0;
        oldUpdateCMDString = oldUpdateCMDString.Substring(0, oldUpdateCMDString.Length-1);
        // The key condition uses pPKID0, which is kept apart from pID0 in the SET list, and it
        // matches on the current m_ID0.
        oldUpdateCMDString += " where \"ID0\" = :pPKID0";
        cmd.Parameters.AddWithValue(":pPKID0", m_ID0);
        cmd.CommandText = oldUpdateCMDString;
        return BaseDataHelper.ExecuteNonQueryOfOra(cmd, ConnectionString, OraTra);
      }
      finally
      {
        if(cmd!=null)
        {
          cmd.Dispose();
        }
      }
    }
    #endregion
    #endregion

    #region 嵌套類 TblStru
    /// <summary>
    /// Query filter for this table. Each property setter stores its value and appends a condition
    /// fragment from BaseTblStruHelper.GetQuerySqlOfStringField to m_Sql, so conditions build up in
    /// assignment order, and setting a property twice appends two fragments. An instance is passed
    /// as Stru to the query methods above, which read its ParameterSQL and Parameters.
    /// </summary>
    public class TblStru : WebBaseTable.TblStru
    {
      private string m_ID0;
      private string m_CASETYPE;
      private string m_TCTYPE;
      private string m_USERID;
      private string m_OWNERTYPE;
      private string m_UNUSED1;
      /// <summary>
      /// There is no SPCONTENT member, so that column cannot be filtered through this class.
      /// </summary>
      private string m_UNUSED2;
      public TblStru()
      {
      }

      /// <summary>
      /// The server type given here is the one passed to GetQuerySqlOfStringField, so the filter
      /// should be built for the same server that the query methods will use.
      /// </summary>
      public TblStru(DataServerType dbType):base(dbType)
      {
      }

      /// <summary>
      /// 主键 Remark=主键
      /// </summary>
      [TblFieldStruAttribute("REALNAME=ID0,CodeName=ID0,AdoCode=20,CodeType=LONG,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=主键(主键)")]
      public string ID0
      {
        get{return m_ID0;}
        set
        {
          m_ID0 = value;
          // The numeric key is also filtered through the string-field helper. Setting the property
          // again replaces the stored value but does not remove the condition already appended to
          // m_Sql.
          m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "ID0", value);
        }
      }
      /// <summary>
      /// 案卷类型 Remark=案卷类型
      /// </summary>
      [TblFieldStruAttribute("REALNAME=CASETYPE,CodeName=CASETYPE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=200,DefauleValue=,Remark=案卷类型")]
      public string CASETYPE
      {
        get 
        {
          return m_CASETYPE;
        }
        set
        {
          m_CASETYPE = value;
          // Appends a CASETYPE condition after whatever earlier setters have added.
          m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "CASETYPE", value);
        }
      }
      /// <summary>
      /// 填充词类型 Remark=填充词类型
      /// </summary>
      [TblFieldStruAttribute("REALNAME=TCTYPE,CodeName=TCTYPE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=填充词类型")]
      public string TCTYPE
      {
        get 
        {
          return m_TCTYPE;
        }
        set
        {
          m_TCTYPE = value;
          m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "TCTYPE", value);
        }
      }
      /// <summary>
      /// 用户序号 Remark=用户序号
      /// </summary>
      [TblFieldStruAttribute("REALNAME=USERID,CodeName=USERID,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=80,DefauleValue=,Remark=用户序号")]
      public string USERID
      {
        get 
        {
          return m_USERID;
        }
        set
        {
          m_USERID = value;
          // USERID conditions build up in the same way; each assignment adds one more fragment.
          m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "USERID", value);
        }
      }
      /// <summary>
      /// 拥有者类型，Common公共 Remark=拥有者类型，Common公共
      /// </summary>
      [TblFieldStruAttribute("REALNAME=OWNERTYPE,CodeName=OWNERTYPE,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=拥有者类型，Common公共")]
      public string OWNERTYPE
      {
        get 
        {
          return m_OWNERTYPE;
        }
        set
        {
          m_OWNERTYPE = value;
          m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "OWNERTYPE", value);
        }
      }
      /// <summary>
      /// 备用 Remark=备用
      /// </summary>
      [TblFieldStruAttribute("REALNAME=UNUSED1,CodeName=UNUSED1,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=200,DefauleValue=,Remark=备用")]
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
      /// <summary>
      /// 备用 Remark=备用
      /// </summary>
      [TblFieldStruAttribute("REALNAME=UNUSED2,CodeName=UNUSED2,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=200,DefauleValue=,Remark=备用")]
      public string UNUSED2
      {
        get 
        {
          return m_UNUSED2;
        }
        set
        {
          m_UNUSED2 = value;
          // The last filter column, using the same append rule as the other setters.
          m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "UNUSED2", value);
        }
      }
    }
    #endregion
  }
}
