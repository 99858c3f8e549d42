/*
 * Reads rows of the FLOW_USER_HISTORY table from either SQL Server or Oracle and returns them as a
 * list of FLOW_USER_HISTORY objects, a DataSet, or a single scalar value. The public "By" methods
 * check ConfigInfo.DATASERVER_TYPE and forward to a matching Sql or Ora method, or return null for
 * any other server type. Each of those methods builds a select statement, appends
 * TblStru.ParameterSQL as a where clause, binds TblStru.Parameters, and runs the command through
 * BaseDataHelper, either on a connection string or inside an existing transaction. Reader results
 * pass through FillArrayList, which turns each row into one object and closes the reader. The two
 * Save overloads forward to a two-argument Save with one of its arguments null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using TelraTix.WebSysModule;
using TelraTix.DBBase;

namespace TelraTix.WorkFlowDotNet.DataTblCtrlLayer
{
    /// <summary>
    /// FLOW_USER_HISTORY
    /// </summary>
    public partial class FLOW_USER_HISTORY : WebBaseTable, ITableControl
    {
    #region NEW GET Methods

        /// <summary>
        /// Fills m_AllDBField with the 43 column names in the same order as the select lists below.
        /// DbFieldCount must be at least 43, or the assignment to index 42 throws
        /// IndexOutOfRangeException.
        /// </summary>
        private void iniAllDBField()
        {
            this.m_AllDBField = new string[this.DbFieldCount];
            this.m_AllDBField[ 0]="ID0";
            this.m_AllDBField[ 1]="用户ID";
            this.m_AllDBField[ 2]="工号";
            this.m_AllDBField[ 3]="名称";
            this.m_AllDBField[ 4]="变更时间";
            this.m_AllDBField[ 5]="变更类型";
            this.m_AllDBField[ 6]="部门";
            this.m_AllDBField[ 7]="岗位";
            this.m_AllDBField[ 8]="行政级别";
            this.m_AllDBField[ 9]="职能";
            this.m_AllDBField[ 10]="职称";
            this.m_AllDBField[ 11]="生日";
            this.m_AllDBField[ 12]="民族";
            this.m_AllDBField[ 13]="政治面貌";
            this.m_AllDBField[ 14]="身份证号";
            this.m_AllDBField[ 15]="性别";
            this.m_AllDBField[ 16]="籍贯";
            this.m_AllDBField[ 17]="学历";
            this.m_AllDBField[ 18]="毕业院校";
            this.m_AllDBField[ 19]="所学专业";
            this.m_AllDBField[ 20]="毕业时间";
            this.m_AllDBField[ 21]="外语水平";
            this.m_AllDBField[ 22]="家庭住址";
            this.m_AllDBField[ 23]="工作电话";
            this.m_AllDBField[ 24]="住宅电话";
            this.m_AllDBField[ 25]="移动电话";
            this.m_AllDBField[ 26]="电子邮件";
            this.m_AllDBField[ 27]="邮政编码";
            this.m_AllDBField[ 28]="工作状态";
            this.m_AllDBField[ 29]="记录状态";
            this.m_AllDBField[ 30]="备注";
            this.m_AllDBField[ 31]="相片";
            this.m_AllDBField[ 32]="工作时间";
            this.m_AllDBField[ 33]="职称评定时间";
            this.m_AllDBField[ 34]="文化程度";
            this.m_AllDBField[ 35]="入党年月";
            this.m_AllDBField[ 36]="职级";
            this.m_AllDBField[ 37]="任现职时间";
            this.m_AllDBField[ 38]="审核签字";
            this.m_AllDBField[ 39]="现任职务";
            this.m_AllDBField[ 40]="单位";
            this.m_AllDBField[ 41]="办公室房号";
            this.m_AllDBField[ 42]="廉政档案标志";
        }


        /// <summary>
        /// Picks the back end from ConfigInfo.DATASERVER_TYPE on every call. For any type other
        /// than SqlServer or Oracle it returns null rather than an empty list, so callers must
        /// handle both outcomes.
        /// </summary>
        public static System.Collections.ArrayList GetArrayListBy(TblStru Stru, string ConnectionString)
        {
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
                return GetArrayListSql(Stru, ConnectionString);
            else
            {
                 if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                    return GetArrayListOra(Stru, ConnectionString);
                 else
                     return null;
            }       
        }


        /// <summary>
        /// Uses the same dispatch as GetArrayListBy, and returns null when the configured server
        /// type is neither SqlServer nor Oracle.
        /// </summary>
        public static DataSet GetDataSetBy(TblStru Stru, string ConnectionString)
        {
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
                return GetDataSetSql(Stru, ConnectionString);
            else
            {
                 if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                   return GetDataSetOra(Stru, ConnectionString);
                 else
                     return null;
           }         
        }

        /// <summary>
        /// Returns null when Tra is null, before any dispatch happens. Tra.Tra is cast to the
        /// transaction type of the configured server, so if the wrapped object belongs to the other
        /// provider the cast throws InvalidCastException.
        /// </summary>
        public static System.Collections.ArrayList GetArrayListBy(TblStru Stru, BaseTransaction Tra)
        {
            if (Tra == null)
                return null;

            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
                return GetArrayListSql(Stru, (SqlTransaction)Tra.Tra);
            else
            {
                if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                    return GetArrayListOra(Stru, (OracleTransaction)Tra.Tra);
                else
                    return null;
            }          
        }

        /// <summary>
        /// Passes null as the connection string and supplies only the transaction. ReturnField is
        /// placed unquoted into the select text, so it may name a column or hold any expression
        /// valid for the configured database.
        /// </summary>
        public static Object GetOneFieldBy(String ReturnField,TblStru Stru, BaseTransaction Tra)
        {
            if(Tra==null)
            return null;

            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
                return GetOneFieldSql(ReturnField,Stru, null, (SqlTransaction)Tra.Tra);
            else
            {
                 if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                    return GetOneFieldOra(ReturnField,Stru, null, (OracleTransaction)Tra.Tra);
                 else
                     return null;
            }       
        }

        /// <summary>
        /// Connection-string form of GetOneFieldBy. It returns whatever the scalar helper yields
        /// for the built select, or null for an unsupported server type.
        /// </summary>
        public static Object GetOneFieldBy(String ReturnField,TblStru Stru, string ConnectionString)
        {
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
                return GetOneFieldSql(ReturnField,Stru, ConnectionString);
            else
            {
                 if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                    return GetOneFieldOra(ReturnField,Stru, ConnectionString);
                 else
                     return null;
            }       
        }

        /// <summary>
        /// Transactional DataSet read. Like the other transactional entry points, it returns null
        /// for a null Tra and casts Tra.Tra to the configured provider's transaction type.
        /// </summary>
        public static System.Data.DataSet GetDataSetBy(TblStru Stru, BaseTransaction Tra)
        {
            if(Tra==null)
            return null;
            if (ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
                return GetDataSetSql(Stru, (SqlTransaction)Tra.Tra);
            else
            {
                 if (ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
                     return GetDataSetOra(Stru, (OracleTransaction)Tra.Tra);
                 else
                     return null;
            } 
        }
        #region SQL
        /// <summary>
        /// Reads matching rows on SQL Server without a transaction and without any lock hint.
        /// </summary>
        public static System.Collections.ArrayList GetArrayListSql(TblStru Stru, string ConnectionString)
        {
            #region Command
            // Column names are bracketed so that SQL Server accepts the non-ASCII identifiers. The
            // order matches m_AllDBField, although FillArrayList reads by name, not by position.
            string m_CommandText = "select  " + 
            "[ID0],[用户ID],[工号],[名称],[变更时间],[变更类型],[部门],[岗位],[行政级别],[职能],[职称],[生日],[民族],[政治面貌],[身份证号],[性别],[籍贯],[学历],[毕业院校],[所学专业],[毕业时间],[外语水平],[家庭住址],[工作电话],[住宅电话],[移动电话],[电子邮件],[邮政编码],[工作状态],[记录状态],[备注],[相片],[工作时间],[职称评定时间],[文化程度],[入党年月],[职级],[任现职时间],[审核签字],[现任职务],[单位],[办公室房号],[廉政档案标志] from FLOW_USER_HISTORY ";
            // ParameterSQL is appended verbatim after " where ", so it must not contain the where
            // keyword itself. For example, ParameterSQL "[工号]=@p0" yields "... from
            // FLOW_USER_HISTORY  where [工号]=@p0", and the value for @p0 must appear in
            // Stru.Parameters.
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                 m_CommandText += " where " + Stru.ParameterSQL;
            // A null Stru, or an empty ParameterSQL, gives no filter, so the whole table is read.
            // Parameters are still taken from Stru whenever Stru is not null.
            IDataParameter[] m_Parameters = null;   
            if (Stru != null)
    	        m_Parameters = Stru.Parameters;  
            #endregion
            // The reader is handed to FillArrayList, which closes it after reading every row or
            // after a failure.
            IDataReader m_Reader=BaseDataHelper.ExecuteReaderOfSql(CommandType.Text, m_CommandText, ConnectionString,null,m_Parameters);
            return FillArrayList(m_Reader,DataServerType.SqlServer);
         

        }
        public static Object GetOneFieldSql(String ReturnField,TblStru Stru, string ConnectionString)
        {
            #region Command
            // Only the named field or expression is selected. The filter is built the same way as
            // in the full-row reads.
            string m_CommandText = "select " + ReturnField + " from FLOW_USER_HISTORY ";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                 m_CommandText += " where " + Stru.ParameterSQL;
            IDataParameter[] m_Parameters = null;   
            if (Stru != null)
    	        m_Parameters = Stru.Parameters;  
            #endregion
            return BaseDataHelper.ExecuteScalarBaseOfSql (CommandType.Text, m_CommandText, ConnectionString,null,m_Parameters);

        }

        public static DataSet GetDataSetSql(TblStru Stru, string ConnectionString)
        {
            #region Command
            string m_CommandText = "select " + 
            "[ID0],[用户ID],[工号],[名称],[变更时间],[变更类型],[部门],[岗位],[行政级别],[职能],[职称],[生日],[民族],[政治面貌],[身份证号],[性别],[籍贯],[学历],[毕业院校],[所学专业],[毕业时间],[外语水平],[家庭住址],[工作电话],[住宅电话],[移动电话],[电子邮件],[邮政编码],[工作状态],[记录状态],[备注],[相片],[工作时间],[职称评定时间],[文化程度],[入党年月],[职级],[任现职时间],[审核签字],[现任职务],[单位],[办公室房号],[廉政档案标志] from FLOW_USER_HISTORY ";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                m_CommandText += " where " + Stru.ParameterSQL;
            IDataParameter[] m_Parameters = null;   
            if (Stru != null)
    	        m_Parameters = Stru.Parameters;  
            #endregion
            DataSet ds;
            // FLOW_USER_HISTORY.TblName is passed as the table-name argument for the filled
            // DataSet.
            BaseDataHelper.ExecuteQueryOfSql(out ds,CommandType.Text, m_CommandText,  ConnectionString,null,FLOW_USER_HISTORY.TblName,m_Parameters);
            return ds;
        }

        /// <summary>
        /// Transactional list read on SQL Server. It is the only SQL Server variant here that adds
        /// a lock hint.
        /// </summary>
        public static System.Collections.ArrayList GetArrayListSql(TblStru Stru, SqlTransaction Tra)
        {
            #region Command
            // "with (updlock)" takes update locks on the rows it reads and holds them until the
            // transaction ends. Other transactions that ask for update locks on the same rows then
            // wait, which lets the caller read rows and change them without those rows being
            // changed in between.
            string m_CommandText = "select " + 
            "[ID0],[用户ID],[工号],[名称],[变更时间],[变更类型],[部门],[岗位],[行政级别],[职能],[职称],[生日],[民族],[政治面貌],[身份证号],[性别],[籍贯],[学历],[毕业院校],[所学专业],[毕业时间],[外语水平],[家庭住址],[工作电话],[住宅电话],[移动电话],[电子邮件],[邮政编码],[工作状态],[记录状态],[备注],[相片],[工作时间],[职称评定时间],[文化程度],[入党年月],[职级],[任现职时间],[审核签字],[现任职务],[单位],[办公室房号],[廉政档案标志] from FLOW_USER_HISTORY with (updlock) ";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                 m_CommandText += " where " + Stru.ParameterSQL;
            IDataParameter[] m_Parameters = null;   
            if (Stru != null)
    	        m_Parameters = Stru.Parameters;  
            #endregion
            // Passes null for the connection string so that the command runs under Tra.
            IDataReader m_Reader=BaseDataHelper.ExecuteReaderOfSql(CommandType.Text, m_CommandText,  null, Tra,m_Parameters);
            return FillArrayList(m_Reader,DataServerType.SqlServer);
        }
        /// <summary>
        /// Accepts both a connection string and a transaction. GetOneFieldBy passes null for the
        /// connection string when it calls this overload. No lock hint is added here.
        /// </summary>
        public static Object GetOneFieldSql(String ReturnField,TblStru Stru, string ConnectionString, SqlTransaction SqlTra)
        {
            #region Command
             string m_CommandText = "select " + ReturnField + " from FLOW_USER_HISTORY ";
             if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                   m_CommandText += " where " + Stru.ParameterSQL;
             IDataParameter[] m_Parameters = null;   
             if (Stru != null)
      	        m_Parameters = Stru.Parameters;  
             #endregion
            return BaseDataHelper.ExecuteScalarBaseOfSql (CommandType.Text, m_CommandText, ConnectionString,SqlTra,m_Parameters);

        }
        public static DataSet GetDataSetSql(TblStru Stru, SqlTransaction SqlTra)
        {
            #region Command
            string m_CommandText = "select " + 
            "[ID0],[用户ID],[工号],[名称],[变更时间],[变更类型],[部门],[岗位],[行政级别],[职能],[职称],[生日],[民族],[政治面貌],[身份证号],[性别],[籍贯],[学历],[毕业院校],[所学专业],[毕业时间],[外语水平],[家庭住址],[工作电话],[住宅电话],[移动电话],[电子邮件],[邮政编码],[工作状态],[记录状态],[备注],[相片],[工作时间],[职称评定时间],[文化程度],[入党年月],[职级],[任现职时间],[审核签字],[现任职务],[单位],[办公室房号],[廉政档案标志] from FLOW_USER_HISTORY ";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                m_CommandText += " where " + Stru.ParameterSQL;
            IDataParameter[] m_Parameters = null;   
            if (Stru != null)
    	        m_Parameters = Stru.Parameters;  
            #endregion            
            DataSet ds;
            // Unlike the connection-string overload, this one passes null for the table-name
            // argument, and it applies no lock hint.
            BaseDataHelper.ExecuteQueryOfSql(out ds, CommandType.Text, m_CommandText,  null, SqlTra,null,m_Parameters);
            return ds;
        }
        #endregion

        #region Oracle
        /// <summary>
        /// Oracle counterpart of GetArrayListSql, run without a transaction and without a row lock.
        /// </summary>
        public static System.Collections.ArrayList GetArrayListOra(TblStru Stru, string ConnectionString)
        {
            #region Command
            // Identifiers are double-quoted, which makes Oracle match them exactly as written,
            // including the non-ASCII column names. The table is qualified with the
            // ConfigInfo.ORACLE_DBOWNER schema; with an owner of APP, for example, the statement
            // reads ... from "APP"."FLOW_USER_HISTORY".
            string m_CommandText = "select  " +
                "\"ID0\",\"用户ID\",\"工号\",\"名称\",\"变更时间\",\"变更类型\",\"部门\",\"岗位\",\"行政级别\",\"职能\",\"职称\",\"生日\",\"民族\",\"政治面貌\",\"身份证号\",\"性别\",\"籍贯\",\"学历\",\"毕业院校\",\"所学专业\",\"毕业时间\",\"外语水平\",\"家庭住址\",\"工作电话\",\"住宅电话\",\"移动电话\",\"电子邮件\",\"邮政编码\",\"工作状态\",\"记录状态\",\"备注\",\"相片\",\"工作时间\",\"职称评定时间\",\"文化程度\",\"入党年月\",\"职级\",\"任现职时间\",\"审核签字\",\"现任职务\",\"单位\",\"办公室房号\",\"廉政档案标志\" from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"FLOW_USER_HISTORY\"";
            // The table name here ends with a quote rather than a space, so the leading space in "
            // where " is what separates the two. ParameterSQL must use Oracle syntax and
            // placeholders that match Stru.Parameters.
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                 m_CommandText += " where " + Stru.ParameterSQL;
            IDataParameter[] m_Parameters = null;  
            if (Stru != null)
    	        m_Parameters = Stru.Parameters;  
            #endregion

            // The reader comes from the Oracle helper. FillArrayList tags each row object as
            // Oracle.
            IDataReader m_Reader = BaseDataHelper.ExecuteReaderOfOra(CommandType.Text, m_CommandText,  ConnectionString,null,m_Parameters);
            return FillArrayList(m_Reader, DataServerType.Oracle);


        }
	    public static Object GetOneFieldOra(String ReturnField,TblStru Stru, string ConnectionString )
        {
            #region Command
            // The table name is schema-qualified in the same way as in the full-row Oracle reads,
            // and ReturnField is inserted unquoted.
            string m_CommandText = "select " + ReturnField + " from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"FLOW_USER_HISTORY\"";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                 m_CommandText += " where " + Stru.ParameterSQL;
            IDataParameter[] m_Parameters = null;   
            if (Stru != null)
    	        m_Parameters = Stru.Parameters;  
            #endregion
            return BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text, m_CommandText, ConnectionString,null,m_Parameters);
        
        }
        public static DataSet GetDataSetOra(TblStru Stru, string ConnectionString )
        {
            #region Command
            string m_CommandText = "select  " +
            "\"ID0\",\"用户ID\",\"工号\",\"名称\",\"变更时间\",\"变更类型\",\"部门\",\"岗位\",\"行政级别\",\"职能\",\"职称\",\"生日\",\"民族\",\"政治面貌\",\"身份证号\",\"性别\",\"籍贯\",\"学历\",\"毕业院校\",\"所学专业\",\"毕业时间\",\"外语水平\",\"家庭住址\",\"工作电话\",\"住宅电话\",\"移动电话\",\"电子邮件\",\"邮政编码\",\"工作状态\",\"记录状态\",\"备注\",\"相片\",\"工作时间\",\"职称评定时间\",\"文化程度\",\"入党年月\",\"职级\",\"任现职时间\",\"审核签字\",\"现任职务\",\"单位\",\"办公室房号\",\"廉政档案标志\" from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"FLOW_USER_HISTORY\"";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                 m_CommandText += " where " + Stru.ParameterSQL;
            IDataParameter[] m_Parameters = null;   
            if (Stru != null)
    	        m_Parameters = Stru.Parameters;  
            #endregion                        
            DataSet ds;
            // As on SQL Server, TblName names the table in the returned DataSet.
            BaseDataHelper.ExecuteQueryOfOra(out ds,CommandType.Text, m_CommandText,  ConnectionString,null,FLOW_USER_HISTORY.TblName,m_Parameters);
            return ds;
        }
	    /// <summary>
	    /// Transactional Oracle list read, meant to lock the rows it selects.
	    /// </summary>
	    public static System.Collections.ArrayList GetArrayListOra(TblStru Stru, OracleTransaction Tra )
        {
            #region Command
            string m_CommandText = "select " +
            "\"ID0\",\"用户ID\",\"工号\",\"名称\",\"变更时间\",\"变更类型\",\"部门\",\"岗位\",\"行政级别\",\"职能\",\"职称\",\"生日\",\"民族\",\"政治面貌\",\"身份证号\",\"性别\",\"籍贯\",\"学历\",\"毕业院校\",\"所学专业\",\"毕业时间\",\"外语水平\",\"家庭住址\",\"工作电话\",\"住宅电话\",\"移动电话\",\"电子邮件\",\"邮政编码\",\"工作状态\",\"记录状态\",\"备注\",\"相片\",\"工作时间\",\"职称评定时间\",\"文化程度\",\"入党年月\",\"职级\",\"任现职时间\",\"审核签字\",\"现任职务\",\"单位\",\"办公室房号\",\"廉政档案标志\" from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"FLOW_USER_HISTORY\"";
            // "FOR  UPDATE" is appended only inside this branch, so a row lock is requested only
            // when a filter is given. For example, ParameterSQL "\"工号\"=:p0" gives ... where
            // "工号"=:p0  FOR  UPDATE, while a null or empty ParameterSQL runs a plain select with
            // no lock.
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                 m_CommandText += " where " + Stru.ParameterSQL + "  FOR  UPDATE";
            IDataParameter[] m_Parameters = null;   
            if (Stru != null)
    	        m_Parameters = Stru.Parameters;  
            #endregion   

            // The connection string is null, so the command depends on Tra alone.
            IDataReader m_Reader = BaseDataHelper.ExecuteReaderOfOra(CommandType.Text, m_CommandText, null, Tra, m_Parameters);
            System.Collections.ArrayList Return_Array = FillArrayList(m_Reader, DataServerType.Oracle);
            return Return_Array;
        }
        /// <summary>
        /// Mirrors the SQL Server GetOneFieldSql: both a connection string and a transaction go to
        /// the helper, and no row lock is added.
        /// </summary>
        public static Object GetOneFieldOra(String ReturnField,TblStru Stru, string ConnectionString,OracleTransaction OraTra)
        {
            #region Command
            string m_CommandText = "select " + ReturnField + " from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"FLOW_USER_HISTORY\"";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                 m_CommandText += " where " + Stru.ParameterSQL;
            IDataParameter[] m_Parameters = null;   
            if (Stru != null)
    	        m_Parameters = Stru.Parameters;  
            #endregion
            return BaseDataHelper.ExecuteScalarBaseOfOra(CommandType.Text, m_CommandText, ConnectionString, OraTra, m_Parameters);
        }
        public static DataSet GetDataSetOra(TblStru Stru, OracleTransaction OraTra)
        {
            #region Command
            string m_CommandText = "select  " +
            "\"ID0\",\"用户ID\",\"工号\",\"名称\",\"变更时间\",\"变更类型\",\"部门\",\"岗位\",\"行政级别\",\"职能\",\"职称\",\"生日\",\"民族\",\"政治面貌\",\"身份证号\",\"性别\",\"籍贯\",\"学历\",\"毕业院校\",\"所学专业\",\"毕业时间\",\"外语水平\",\"家庭住址\",\"工作电话\",\"住宅电话\",\"移动电话\",\"电子邮件\",\"邮政编码\",\"工作状态\",\"记录状态\",\"备注\",\"相片\",\"工作时间\",\"职称评定时间\",\"文化程度\",\"入党年月\",\"职级\",\"任现职时间\",\"审核签字\",\"现任职务\",\"单位\",\"办公室房号\",\"廉政档案标志\" from \"" + ConfigInfo.ORACLE_DBOWNER + "\".\"FLOW_USER_HISTORY\"";
            if (Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0)
                 m_CommandText += " where " + Stru.ParameterSQL;
            IDataParameter[] m_Parameters = null;   
            if (Stru != null)
    	        m_Parameters = Stru.Parameters;
            #endregion
            DataSet ds;            
            // Passes null for the table-name argument and runs under OraTra without FOR UPDATE.
            BaseDataHelper.ExecuteQueryOfOra(out ds, CommandType.Text, m_CommandText,  null, OraTra, null, m_Parameters);
            return ds;
        }
        #endregion

        /// <summary>
        /// Builds one FLOW_USER_HISTORY object per row by reading each column by name. The reader
        /// must therefore expose all 43 names, because asking a data reader for a column it lacks
        /// throws IndexOutOfRangeException.
        /// </summary>
        static private System.Collections.ArrayList FillArrayList(IDataReader Reader, DataServerType dbType)
        {
            // The list is created before reading, so a query that matches no rows returns an empty
            // list, not null.
            System.Collections.ArrayList Return_Array = new System.Collections.ArrayList();
                 
                try
                {
                        while (Reader.Read())
                        {
                            FLOW_USER_HISTORY  item = new FLOW_USER_HISTORY();
				            // Each object records which back end it was loaded from.
				            item.m_DataServerType = dbType;
                            // Every column except 相片 is stored as text through ToString(). A
                            // DBNull value becomes an empty string, and dates and numbers become
                            // text formatted by the current culture.
                            item.m_ID0=Reader["ID0"].ToString();
                            item.m_YongHuID=Reader["用户ID"].ToString();
                            item.m_GongHao=Reader["工号"].ToString();
                            item.m_MingCheng=Reader["名称"].ToString();
                            item.m_BianGengShiJian=Reader["变更时间"].ToString();
                            item.m_BianGengLeiXing=Reader["变更类型"].ToString();
                            item.m_BuMen=Reader["部门"].ToString();
                            item.m_GangWei=Reader["岗位"].ToString();
                            item.m_XingZhengJiBie=Reader["行政级别"].ToString();
                            item.m_ZhiNeng=Reader["职能"].ToString();
                            item.m_ZhiCheng=Reader["职称"].ToString();
                            item.m_ShengRi=Reader["生日"].ToString();
                            item.m_MinZu=Reader["民族"].ToString();
                            item.m_ZhengZhiMianMao=Reader["政治面貌"].ToString();
                            item.m_ShenFenZhengHao=Reader["身份证号"].ToString();
                            item.m_XingBie=Reader["性别"].ToString();
                            item.m_JiGuan=Reader["籍贯"].ToString();
                            item.m_XueLi=Reader["学历"].ToString();
                            item.m_BiYeYuanXiao=Reader["毕业院校"].ToString();
                            item.m_SuoXueZhuanYe=Reader["所学专业"].ToString();
                            item.m_BiYeShiJian=Reader["毕业时间"].ToString();
                            item.m_WaiYuShuiPing=Reader["外语水平"].ToString();
                            item.m_JiaTingZhuZhi=Reader["家庭住址"].ToString();
                            item.m_GongZuoDianHua=Reader["工作电话"].ToString();
                            item.m_ZhuZhaiDianHua=Reader["住宅电话"].ToString();
                            item.m_YiDongDianHua=Reader["移动电话"].ToString();
                            item.m_DianZiYouJian=Reader["电子邮件"].ToString();
                            item.m_YouZhengBianMa=Reader["邮政编码"].ToString();
                            item.m_GongZuoZhuangTai=Reader["工作状态"].ToString();
                            item.m_JiLuZhuangTai=Reader["记录状态"].ToString();
                            item.m_BeiZhu=Reader["备注"].ToString();
                            // 相片 is the only column kept as raw binary. It is checked for DBNull
                            // first because casting DBNull to byte[] would throw. When the value
                            // is null, m_XiangPian keeps whatever value the new object gave it.
                            if (Reader["相片"]!= DBNull.Value)
                                item.m_XiangPian=(System.Byte[])(Reader["相片"]);
                            item.m_GongZuoShiJian=Reader["工作时间"].ToString();
                            item.m_ZhiChengPingDingShiJian=Reader["职称评定时间"].ToString();
                            item.m_WenHuaChengDu=Reader["文化程度"].ToString();
                            item.m_RuDangNianYue=Reader["入党年月"].ToString();
                            item.m_ZhiJi=Reader["职级"].ToString();
                            item.m_RenXianZhiShiJian=Reader["任现职时间"].ToString();
                            item.m_ShenHeQianZi=Reader["审核签字"].ToString();
                            item.m_XianRenZhiWu=Reader["现任职务"].ToString();
                            item.m_DanWei=Reader["单位"].ToString();
                            item.m_BanGongShiFangHao=Reader["办公室房号"].ToString();
                            item.m_LianZhengDangAnBiaoZhi=Reader["廉政档案标志"].ToString();
                            Return_Array.Add(item);
                        }
                }
                catch
                {
                    // A bare throw rethrows with the original stack trace. Rows read before the
                    // failure are lost, because no list is returned when an exception occurs.
                    throw;
                }
                finally	   
                {
                        // Closing in finally runs on both success and failure, so none of the
                        // callers above close the reader themselves.
                        Reader.Close();
                }   
            
             return Return_Array;
        }

        #region System Method Overriding

        /// <summary>
        /// Forwards to Save(string, WebTransaction) with a null transaction.
        /// </summary>
        public bool Save(string ConnectionString)
        {
            return Save(ConnectionString, null);
        }
        /// <summary>
        /// Forwards to the same two-argument Save with a null connection string and the given
        /// transaction.
        /// </summary>
        public bool Save(WebTransaction Tra)
        {
            return Save(null, Tra);
        }
        #endregion

    #endregion
    }
}
