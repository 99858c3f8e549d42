/*
 * Persists one operation-log row, choosing between SQL Server and Oracle from
 * ConfigInfo.DATASERVER_TYPE. Save decides between insert and update from isNewRecord. Before an
 * insert it fills a missing ID0 from an identity check, a sequence or a next-key query, then hands
 * off to a private builder that assembles a parameterised statement from the non-null fields. The
 * builders share m_FieldFlag with the property setters: inserts clear the flags of the columns
 * they write, and updates send only flagged columns and then clear them. The Delete overloads
 * delegate to WebDataHelper.DeleteBase keyed on ID0, and the nested TblStru collects query
 * conditions for the static readers.
 */
#region using
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;

using TelraTix.DBBase;
using TelraTix.WebSysModule;


#endregion
namespace TelraTix.Components.DataTblCtrlLayer
{
	/// <summary>
	/// 类名: SYSOPERATIONLOG
	/// 描述:系统操作日志表
	/// </summary>
	public partial class SYSOPERATIONLOG : WebBaseTable, ITableControl
	{
		/// <summary>
		/// 保存当前对象
		/// </summary>
		/// <param name="ConnectionString">连接字符串</param>
		/// <returns>成功:true,失败:false</returns>		
		public bool Save(string ConnectionString)
		{
		    // Delegates with no transaction, so the three-argument overload passes a null
		    // transaction to the builders.
		    return Save(ConnectionString, null);
		}

		/// <summary>
		/// 保存当前对象
		/// </summary>
		/// <param name="Tra">事务</param>
		/// <returns>成功:true,失败:false</returns>		
		public bool Save(WebTransaction Tra)
		{
		    // Passes a null connection string. Tra.Tra is later cast to SqlTransaction or
		    // OracleTransaction, so the wrapped transaction must match the configured server type
		    // or the cast throws InvalidCastException.
		    return Save(null, Tra);
		}
		/// <summary>
		/// 保存当前对象
		/// </summary>
		/// <param name="ConnectionString">连接字符串</param>
		/// <param name="Tra">事务</param>
		/// <returns>成功:true,失败:false</returns>		
		public bool Save(string ConnectionString, WebTransaction Tra)
		{
			// Stays 0 when DATASERVER_TYPE is neither SqlServer nor Oracle, so Save then returns
			// false without touching the database.
			int resInt=0;
			if(ConfigInfo.DATASERVER_TYPE==DataServerType.SqlServer)
			{
				if(base.isNewRecord)
				{
					//判断是不是自动增加字段
					if(m_ID0==null)
					{
						// When ID0 is not an identity column, the next key is fetched and stored
						// as text. When it is an identity column, m_ID0 stays null, so InsertSql
						// leaves the column out and reads the generated value back.
						if( !BaseDataHelper.IsAotuAddColumSql( TblName, "ID0",  ConnectionString, Tra ) )
						{						
							m_ID0=WebDataHelper.GetIntKeyNextValueSql(TblName,"ID0",ConnectionString,Tra).ToString(System.Globalization.NumberFormatInfo.CurrentInfo);					
						}
					}
					// A null Tra runs the insert on ConnectionString alone; otherwise the provider
					// transaction inside the wrapper is cast and passed down.
					if(Tra==null)
						resInt= InsertSql(ConnectionString,null);
					else
						resInt= InsertSql(ConnectionString,(SqlTransaction)Tra.Tra);
				}
				else
				{
					if(Tra==null)
						resInt= UpdateOfSql(ConnectionString,null);
					else
						resInt= UpdateOfSql(ConnectionString,(SqlTransaction)Tra.Tra);
				}
			}
			if(ConfigInfo.DATASERVER_TYPE==DataServerType.Oracle)
			{
			    if(base.isNewRecord)
				{
					//判断是否有OracleSequence序列
					if(m_ID0==null)
					{
						// Oracle keys come from a sequence for this table when one exists,
						// otherwise from the same kind of next-integer query used for SQL Server.
						// Unlike the SQL Server path, ID0 is filled here before the insert, and
						// InsertOfOra returns 0 if it is still null or empty.
						if(BaseDataHelper.IsHaveSequenceOra("SYSOPERATIONLOG",ConnectionString,Tra))
						{
							m_ID0=BaseDataHelper.GetSEQColumNextValueOra("SYSOPERATIONLOG",ConnectionString,Tra).ToString(System.Globalization.NumberFormatInfo.CurrentInfo);
						}
						else
						{
						    if(m_ID0==null)
							    m_ID0=WebDataHelper.GetIntKeyNextValueOra(TblName,"ID0",ConnectionString,Tra).ToString(System.Globalization.NumberFormatInfo.CurrentInfo);	
						}
					}
					if(Tra==null)
						resInt=InsertOfOra(ConnectionString,null);
					else
						resInt= InsertOfOra(ConnectionString,(OracleTransaction)Tra.Tra);
				}
				else
				{
					if(Tra==null)
						resInt= UpdateOfOra(ConnectionString,null);
					else
						resInt=UpdateOfOra(ConnectionString,(OracleTransaction)Tra.Tra);
				}
			}
		    // The new-record flag is cleared whatever the row count, so a second Save on this
		    // object goes down the update path.
		    m_isNewRecord=false;
            // Exactly one affected row counts as success. A result of 0 (nothing written, or no
            // row matched the key) gives false.
            return (resInt==1);
		}

        /// <summary>
        /// 删除当前对象
        /// </summary>
		/// <param name="ConnectionString">连接数据库字符串</param>
        /// <returns></returns>
        public bool Delete(string ConnectionString) 
        {
            // A null or empty connection string is rejected up front. The key comes from
            // m_ID0.ToString(), which needs a non-null key.
            if ((ConnectionString != null) && ConnectionString.Length > 0)
                return WebDataHelper.DeleteBase(m_DataServerType,ConnectionString, TblName, "ID0", m_ID0.ToString(), null);
            else
            {
                throw new ArgumentNullException("ConnectionString");
            }
        }

        /// <summary>
        /// 删除当前对象
        /// </summary>
        /// <param name="Tra">事务</param>
        /// <returns></returns>
		public bool Delete(BaseTransaction Tra)
		{
            // Only the transaction is required; DeleteBase is called with a null connection
            // string.
            if( Tra==null)
             throw new ArgumentNullException("Tra");
			return WebDataHelper.DeleteBase(m_DataServerType,null, TblName, "ID0", m_ID0.ToString(),Tra);
		}

        /// <summary>
        /// 删除当前对象
        /// </summary>
		/// <param name="ConnectionString">连接数据库字符串</param>
        /// <param name="Tra">事务</param>
        /// <returns></returns>
        public bool Delete(string ConnectionString, BaseTransaction Tra)
        {
            // Passes both values straight through with no argument checks; DeleteBase decides
            // which of them to use.
            return WebDataHelper.DeleteBase(m_DataServerType,ConnectionString, TblName, "ID0", ID0, Tra);
        }

        /// <summary>
		/// 根据主键删除
		/// </summary>
		/// <param name="ConnectionString">连接数据库字符串</param>
		/// <param name="Tra">事务</param>
		public static bool Delete(string ID0Value, string ConnectionString, BaseTransaction Tra )
		{
			// Deletes by a key value without loading an object. Unlike the instance overloads, it
			// passes no server type to DeleteBase.
			return WebDataHelper.DeleteBase(ConnectionString, TblName, "ID0", ID0Value, Tra );
		}

        /// <summary>
        /// 根据主键删除
        /// </summary>
		/// <param name="ConnectionString">连接数据库字符串</param>
        public static bool Delete(string ID0Value, string ConnectionString)
		{
            return WebDataHelper.DeleteBase(ConnectionString, TblName, "ID0", ID0Value, null);
		}

		#region 私有操作方法
		private int InsertSql(string ConnectionString, SqlTransaction SqlTra)
		{
			string resSql= "insert into SYSOPERATIONLOG (" ;
			string tmpSql ="Values(" ;
			SqlCommand oSqlCommand= new SqlCommand();
			try
			{
				if(m_ID0 !=null)
				{
					if(m_ID0.Length!=0)
					{
						resSql+=" [ID0],";
						tmpSql+="@ID0 ,";
						// ID0 is held as a string but bound to an Int parameter; the provider
						// converts it when the command executes.
						oSqlCommand.Parameters.Add("@ID0",SqlDbType.Int).Value =m_ID0 ; 
					}
					else
					{
						resSql+="[ID0] ,";
					    tmpSql+="null ,";
					}
					// Clearing the change flag here means an update right after this insert does
					// not resend the column.
					m_FieldFlag[0]=false;
				}
				if(m_OPTDATE !=null)
				{
					if(m_OPTDATE.Length!=0)
					{
						resSql+=" [OPTDATE],";
						tmpSql+="@OPTDATE ,";
						oSqlCommand.Parameters.Add("@OPTDATE",SqlDbType.DateTime).Value =m_OPTDATE ; 
					}
					else
					{
						resSql+="[OPTDATE] ,";
					    tmpSql+="null ,";
					}
					m_FieldFlag[1]=false;
				}
				if(m_OPTMANNAME !=null)
				{
					if(m_OPTMANNAME.Length!=0)
					{
						resSql+=" [OPTMANNAME],";
						tmpSql+="@OPTMANNAME ,";
						oSqlCommand.Parameters.Add("@OPTMANNAME",SqlDbType.VarChar,50).Value =m_OPTMANNAME ; 
					}
					else
					{
						resSql+="[OPTMANNAME] ,";
					    tmpSql+="null ,";
					}
					m_FieldFlag[2]=false;
				}
				if(m_OPTMANCODE !=null)
				{
					if(m_OPTMANCODE.Length!=0)
					{
						resSql+=" [OPTMANCODE],";
						tmpSql+="@OPTMANCODE ,";
						oSqlCommand.Parameters.Add("@OPTMANCODE",SqlDbType.VarChar,50).Value =m_OPTMANCODE ; 
					}
					else
					{
						resSql+="[OPTMANCODE] ,";
					    tmpSql+="null ,";
					}
					m_FieldFlag[3]=false;
				}
				if(m_OPTDESCRIBE !=null)
				{
					if(m_OPTDESCRIBE.Length!=0)
					{
						resSql+=" [OPTDESCRIBE],";
						tmpSql+="@OPTDESCRIBE ,";
						oSqlCommand.Parameters.Add("@OPTDESCRIBE",SqlDbType.VarChar,2000).Value =m_OPTDESCRIBE ; 
					}
					else
					{
						resSql+="[OPTDESCRIBE] ,";
					    tmpSql+="null ,";
					}
					m_FieldFlag[4]=false;
				}
				if(m_RESERVE1 !=null)
				{
					if(m_RESERVE1.Length!=0)
					{
						resSql+=" [RESERVE1],";
						tmpSql+="@RESERVE1 ,";
						oSqlCommand.Parameters.Add("@RESERVE1",SqlDbType.VarChar,100).Value =m_RESERVE1 ; 
					}
					else
					{
						resSql+="[RESERVE1] ,";
					    tmpSql+="null ,";
					}
					m_FieldFlag[5]=false;
				}
				if(m_RESERVE2 !=null)
				{
					if(m_RESERVE2.Length!=0)
					{
						resSql+=" [RESERVE2],";
						tmpSql+="@RESERVE2 ,";
						oSqlCommand.Parameters.Add("@RESERVE2",SqlDbType.VarChar,100).Value =m_RESERVE2 ; 
					}
					else
					{
						resSql+="[RESERVE2] ,";
					    tmpSql+="null ,";
					}
					m_FieldFlag[6]=false;
				}
				// Each written column adds a comma, so no comma means no field was set. Nothing is
				// executed and the 0 makes Save return false.
				if(resSql.IndexOf(",",0)==-1) return 0;
				// Both lists end in a trailing comma, which is cut off before the closing
				// parentheses are added.
				resSql=resSql.Substring(0,resSql.Length-1)+")";
				resSql+=tmpSql.Substring(0,tmpSql.Length-1)+")";
				oSqlCommand.CommandText=resSql;
				int resInt=0;
				// A null m_ID0 here means Save chose the identity path. GetAotuAddColValue runs
				// the command, its return value becomes m_ID0, and the affected-row count comes
				// back through resInt.
				if(m_ID0 !=null)
					resInt= BaseDataHelper.ExecuteNonQueryOfSql(oSqlCommand,ConnectionString,SqlTra);
				else
				{
					m_ID0=BaseDataHelper.GetAotuAddColValue(out resInt,ConnectionString,SqlTra,oSqlCommand);
				}
				return resInt;
			}
			finally
			{
				if(oSqlCommand != null) oSqlCommand.Dispose();
			}
		}

		/// <summary>
		/// Oracle counterpart of InsertSql, using :p-prefixed parameters and qualifying the table
		/// with ConfigInfo.ORACLE_DBOWNER. It returns 0 without executing when ID0 is null or
		/// empty, so Save must have produced a key first.
		/// </summary>
		private int InsertOfOra(string ConnectionString, OracleTransaction OraTra)
		{            
		    if(m_ID0==null || m_ID0.Length==0) return 0;
			string resSql="insert into " + ConfigInfo.ORACLE_DBOWNER + ".SYSOPERATIONLOG (";
			string tmpSql ="Values(" ;
			OracleCommand oOracleCommand= new OracleCommand();
			try
			{
				if(m_ID0 !=null)
				{
					if(m_ID0.Length!=0)
					{
						resSql+=" \"ID0\",";
						tmpSql+=":pID0 ,";
						oOracleCommand.Parameters.Add("pID0",OracleType.Number).Value =m_ID0 ; 
					}
					else
					{
						resSql+="\"ID0\" ,";
					    tmpSql+=" null ,";
					}
					m_FieldFlag[0]=false;
				}
				if(m_OPTDATE !=null)
				{
					if(m_OPTDATE.Length!=0)
					{
						resSql+=" \"OPTDATE\",";
						tmpSql+=":pOPTDATE ,";
						oOracleCommand.Parameters.Add("pOPTDATE",OracleType.DateTime).Value =m_OPTDATE ; 
					}
					else
					{
						resSql+="\"OPTDATE\" ,";
					    tmpSql+=" null ,";
					}
					m_FieldFlag[1]=false;
				}
				if(m_OPTMANNAME !=null)
				{
					if(m_OPTMANNAME.Length!=0)
					{
						resSql+=" \"OPTMANNAME\",";
						tmpSql+=":pOPTMANNAME ,";
						oOracleCommand.Parameters.Add("pOPTMANNAME",OracleType.VarChar,50).Value =m_OPTMANNAME ; 
					}
					else
					{
						resSql+="\"OPTMANNAME\" ,";
					    tmpSql+=" null ,";
					}
					m_FieldFlag[2]=false;
				}
				if(m_OPTMANCODE !=null)
				{
					if(m_OPTMANCODE.Length!=0)
					{
						resSql+=" \"OPTMANCODE\",";
						tmpSql+=":pOPTMANCODE ,";
						oOracleCommand.Parameters.Add("pOPTMANCODE",OracleType.VarChar,50).Value =m_OPTMANCODE ; 
					}
					else
					{
						resSql+="\"OPTMANCODE\" ,";
					    tmpSql+=" null ,";
					}
					m_FieldFlag[3]=false;
				}
				if(m_OPTDESCRIBE !=null)
				{
					if(m_OPTDESCRIBE.Length!=0)
					{
						resSql+=" \"OPTDESCRIBE\",";
						tmpSql+=":pOPTDESCRIBE ,";
						oOracleCommand.Parameters.Add("pOPTDESCRIBE",OracleType.VarChar,2000).Value =m_OPTDESCRIBE ; 
					}
					else
					{
						resSql+="\"OPTDESCRIBE\" ,";
					    tmpSql+=" null ,";
					}
					m_FieldFlag[4]=false;
				}
				if(m_RESERVE1 !=null)
				{
					if(m_RESERVE1.Length!=0)
					{
						resSql+=" \"RESERVE1\",";
						tmpSql+=":pRESERVE1 ,";
						oOracleCommand.Parameters.Add("pRESERVE1",OracleType.VarChar,100).Value =m_RESERVE1 ; 
					}
					else
					{
						resSql+="\"RESERVE1\" ,";
					    tmpSql+=" null ,";
					}
					m_FieldFlag[5]=false;
				}
				if(m_RESERVE2 !=null)
				{
					if(m_RESERVE2.Length!=0)
					{
						resSql+=" \"RESERVE2\",";
						tmpSql+=":pRESERVE2 ,";
						oOracleCommand.Parameters.Add("pRESERVE2",OracleType.VarChar,100).Value =m_RESERVE2 ; 
					}
					else
					{
						resSql+="\"RESERVE2\" ,";
					    tmpSql+=" null ,";
					}
					m_FieldFlag[6]=false;
				}
				// Same comma test and trimming as InsertSql; the row count comes straight from
				// ExecuteNonQueryOfOra.
				if(resSql.IndexOf(",",0)==-1) return 0;
				resSql=resSql.Substring(0,resSql.Length-1)+")";
				resSql+=tmpSql.Substring(0,tmpSql.Length-1)+")";
				oOracleCommand.CommandText=resSql;
				return BaseDataHelper.ExecuteNonQueryOfOra(oOracleCommand,ConnectionString,OraTra);
			}
			finally
			{
				if(oOracleCommand != null) oOracleCommand.Dispose();
			}
		}
         

		
		/// <summary>
		/// Writes only the columns whose flag a property setter raised since the last save, and
		/// clears each flag it uses. A null field is skipped even when flagged, and an empty string
		/// sets the column to null. The row is matched on the current m_ID0 through the separate
		/// pPKID0 parameter.
		/// </summary>
		private int UpdateOfOra(string ConnectionString, OracleTransaction OraTra)
		{
			string resSql= "update " + ConfigInfo.ORACLE_DBOWNER + ".SYSOPERATIONLOG Set" ;
			OracleCommand oOracleCommand= new OracleCommand();
			try
			{			
				if(m_ID0 !=null && m_FieldFlag[0]==true)
				{
					if(m_ID0.Length!=0)
					{
			            resSql += " \"ID0\" = :pID0,";
			            oOracleCommand.Parameters.Add("pID0",OracleType.Number).Value =m_ID0 ; 
					}
					else
				        resSql+= "\"ID0\" = null,";
					m_FieldFlag[0]=false;
				}
				if(m_OPTDATE !=null && m_FieldFlag[1]==true)
				{
					if(m_OPTDATE.Length!=0)
					{
			            resSql += " \"OPTDATE\" = :pOPTDATE,";
			            oOracleCommand.Parameters.Add("pOPTDATE",OracleType.DateTime).Value =m_OPTDATE ; 
					}
					else
				        resSql+= "\"OPTDATE\" = null,";
					m_FieldFlag[1]=false;
				}
				if(m_OPTMANNAME !=null && m_FieldFlag[2]==true)
				{
					if(m_OPTMANNAME.Length!=0)
					{
			            resSql += " \"OPTMANNAME\" = :pOPTMANNAME,";
			            oOracleCommand.Parameters.Add("pOPTMANNAME",OracleType.VarChar,50).Value =m_OPTMANNAME ; 
					}
					else
				        resSql+= "\"OPTMANNAME\" = null,";
					m_FieldFlag[2]=false;
				}
				if(m_OPTMANCODE !=null && m_FieldFlag[3]==true)
				{
					if(m_OPTMANCODE.Length!=0)
					{
			            resSql += " \"OPTMANCODE\" = :pOPTMANCODE,";
			            oOracleCommand.Parameters.Add("pOPTMANCODE",OracleType.VarChar,50).Value =m_OPTMANCODE ; 
					}
					else
				        resSql+= "\"OPTMANCODE\" = null,";
					m_FieldFlag[3]=false;
				}
				if(m_OPTDESCRIBE !=null && m_FieldFlag[4]==true)
				{
					if(m_OPTDESCRIBE.Length!=0)
					{
			            resSql += " \"OPTDESCRIBE\" = :pOPTDESCRIBE,";
			            oOracleCommand.Parameters.Add("pOPTDESCRIBE",OracleType.VarChar,2000).Value =m_OPTDESCRIBE ; 
					}
					else
				        resSql+= "\"OPTDESCRIBE\" = null,";
					m_FieldFlag[4]=false;
				}
				if(m_RESERVE1 !=null && m_FieldFlag[5]==true)
				{
					if(m_RESERVE1.Length!=0)
					{
			            resSql += " \"RESERVE1\" = :pRESERVE1,";
			            oOracleCommand.Parameters.Add("pRESERVE1",OracleType.VarChar,100).Value =m_RESERVE1 ; 
					}
					else
				        resSql+= "\"RESERVE1\" = null,";
					m_FieldFlag[5]=false;
				}
				if(m_RESERVE2 !=null && m_FieldFlag[6]==true)
				{
					if(m_RESERVE2.Length!=0)
					{
			            resSql += " \"RESERVE2\" = :pRESERVE2,";
			            oOracleCommand.Parameters.Add("pRESERVE2",OracleType.VarChar,100).Value =m_RESERVE2 ; 
					}
					else
				        resSql+= "\"RESERVE2\" = null,";
					m_FieldFlag[6]=false;
				}
				// With no flagged columns the text still ends at Set with no comma, so nothing
				// runs and 0 is returned. A Save with no changes therefore reports false.
				if(resSql.IndexOf(",",0)==-1) return 0;
				resSql=resSql.Substring(0,resSql.Length-1);
				resSql+= " where \"ID0\" = :pPKID0";
			    oOracleCommand.Parameters.AddWithValue(":pPKID0",m_ID0);
				oOracleCommand.CommandText=resSql;
				return BaseDataHelper.ExecuteNonQueryOfOra(oOracleCommand,ConnectionString,OraTra);
			}
			finally
			{
				if(oOracleCommand != null) oOracleCommand.Dispose();
			}
		}		

		/// <summary>
		/// SQL Server form of UpdateOfOra, with bracketed names and @ parameters. Flags are cleared
		/// while the columns are added, before the statement runs, so a failed execution still
		/// leaves them cleared.
		/// </summary>
		private int UpdateOfSql(string ConnectionString, SqlTransaction SqlTra)
		{
			string resSql= "update SYSOPERATIONLOG Set" ;
			SqlCommand oSqlCommand= new SqlCommand();
			try
			{			
				if(m_ID0 !=null && m_FieldFlag[0]==true)
				{
					if(m_ID0.Length!=0)
					{
			            resSql += "  [ID0] = @ID0,";
			           
			            oSqlCommand.Parameters.Add("@ID0",SqlDbType.Int).Value =m_ID0 ; 
					}
					else
				        resSql+= "[ID0] = null,";
					m_FieldFlag[0]=false;
				}
				if(m_OPTDATE !=null && m_FieldFlag[1]==true)
				{
					if(m_OPTDATE.Length!=0)
					{
			            resSql += "  [OPTDATE] = @OPTDATE,";
			           
			            oSqlCommand.Parameters.Add("@OPTDATE",SqlDbType.DateTime).Value =m_OPTDATE ; 
					}
					else
				        resSql+= "[OPTDATE] = null,";
					m_FieldFlag[1]=false;
				}
				if(m_OPTMANNAME !=null && m_FieldFlag[2]==true)
				{
					if(m_OPTMANNAME.Length!=0)
					{
			            resSql += "  [OPTMANNAME] = @OPTMANNAME,";
			           
			            oSqlCommand.Parameters.Add("@OPTMANNAME",SqlDbType.VarChar,50).Value =m_OPTMANNAME ; 
					}
					else
				        resSql+= "[OPTMANNAME] = null,";
					m_FieldFlag[2]=false;
				}
				if(m_OPTMANCODE !=null && m_FieldFlag[3]==true)
				{
					if(m_OPTMANCODE.Length!=0)
					{
			            resSql += "  [OPTMANCODE] = @OPTMANCODE,";
			           
			            oSqlCommand.Parameters.Add("@OPTMANCODE",SqlDbType.VarChar,50).Value =m_OPTMANCODE ; 
					}
					else
				        resSql+= "[OPTMANCODE] = null,";
					m_FieldFlag[3]=false;
				}
				if(m_OPTDESCRIBE !=null && m_FieldFlag[4]==true)
				{
					if(m_OPTDESCRIBE.Length!=0)
					{
			            resSql += "  [OPTDESCRIBE] = @OPTDESCRIBE,";
			           
			            oSqlCommand.Parameters.Add("@OPTDESCRIBE",SqlDbType.VarChar,2000).Value =m_OPTDESCRIBE ; 
					}
					else
				        resSql+= "[OPTDESCRIBE] = null,";
					m_FieldFlag[4]=false;
				}
				if(m_RESERVE1 !=null && m_FieldFlag[5]==true)
				{
					if(m_RESERVE1.Length!=0)
					{
			            resSql += "  [RESERVE1] = @RESERVE1,";
			           
			            oSqlCommand.Parameters.Add("@RESERVE1",SqlDbType.VarChar,100).Value =m_RESERVE1 ; 
					}
					else
				        resSql+= "[RESERVE1] = null,";
					m_FieldFlag[5]=false;
				}
				if(m_RESERVE2 !=null && m_FieldFlag[6]==true)
				{
					if(m_RESERVE2.Length!=0)
					{
			            resSql += "  [RESERVE2] = @RESERVE2,";
			           
			            oSqlCommand.Parameters.Add("@RESERVE2",SqlDbType.VarChar,100).Value =m_RESERVE2 ; 
					}
					else
				        resSql+= "[RESERVE2] = null,";
					m_FieldFlag[6]=false;
				}
				if(resSql.IndexOf(",",0)==-1) return 0;
				resSql=resSql.Substring(0,resSql.Length-1);
				// For example, after only RESERVE1 changes, the text is update SYSOPERATIONLOG Set
				// [RESERVE1] = @RESERVE1 where [ID0] = @pK_ID0.
				resSql+= " where [ID0] = @pK_ID0";
			    // The key has its own parameter, separate from @ID0, so the where clause matches
			    // on m_ID0 even when ID0 is also in the Set list.
			    oSqlCommand.Parameters.AddWithValue("@pK_ID0",m_ID0);
				oSqlCommand.CommandText=resSql;
				return BaseDataHelper.ExecuteNonQueryOfSql(oSqlCommand,ConnectionString,SqlTra);
			}
			finally
			{
				if(oSqlCommand != null) oSqlCommand.Dispose();
			}
		}

		#endregion
        #region TblStru类
        /// <summary>
        /// 逻辑结构体
        /// </summary>
        public class TblStru : WebBaseTable.TblStru
        {            
            /// <summary>
            /// Backing values only; the condition text accumulates in m_Sql, which comes from the
            /// base TblStru.
            /// </summary>
            private string m_ID0;//编号(主键)
            private string m_OPTDATE;//操作时间(非空)
            private string m_OPTMANNAME;//操作人姓名(非空)
            private string m_OPTMANCODE;//操作人机构代码(非空)
            private string m_RESERVE1;//备用1
            private string m_RESERVE2;//备用2

            public TblStru()
            {
            }
            /// <summary>
            /// The server type goes to the base, and the setters forward it as m_DataServerType to
            /// BaseTblStruHelper.
            /// </summary>
            public TblStru(DataServerType dbType):base(dbType)
            {
            }            
            
            /// <summary>
            /// ID0
            /// </summary>
            [TblFieldStruAttribute("REALNAME=ID0,CodeName=ID0,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=编号(主键)")]
			public string ID0
			{
				get{ return m_ID0; }
				// Each assignment appends the fragment returned by the helper to m_Sql rather than
				// replacing it, so setting ID0 twice appends two fragments. ID0 goes through the
				// string-field helper even though its attribute says INT.
				set{ m_ID0=value;m_Sql+=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"ID0",value); }
			}
            /// <summary>
            /// OPTDATE
            /// </summary>
            [TblFieldStruAttribute("REALNAME=OPTDATE,CodeName=OPTDATE,AdoCode=135,CodeType=DATETIME,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=操作时间(非空)")]
			public string OPTDATE
			{
				get{ return m_OPTDATE; }
				// OPTDATE uses the date-time helper, and the value is passed through as given,
				// with no parsing in this class.
				set{ m_OPTDATE=value;m_Sql+=BaseTblStruHelper.GetQuerySqlOfDateTimeField(this,m_DataServerType,"OPTDATE",value); }
			}
            /// <summary>
            /// OPTMANNAME
            /// </summary>
            [TblFieldStruAttribute("REALNAME=OPTMANNAME,CodeName=OPTMANNAME,AdoCode=129,CodeType=STRING,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=操作人姓名(非空)")]
			public string OPTMANNAME
			{
				get{ return m_OPTMANNAME; }
				set{ m_OPTMANNAME=value;m_Sql+=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"OPTMANNAME",value); }
			}
            /// <summary>
            /// OPTMANCODE
            /// </summary>
            [TblFieldStruAttribute("REALNAME=OPTMANCODE,CodeName=OPTMANCODE,AdoCode=129,CodeType=STRING,IsCanNull=False,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=50,DefauleValue=,Remark=操作人机构代码(非空)")]
			public string OPTMANCODE
			{
				get{ return m_OPTMANCODE; }
				set{ m_OPTMANCODE=value;m_Sql+=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"OPTMANCODE",value); }
			}
            /// <summary>
            /// RESERVE1
            /// </summary>
            [TblFieldStruAttribute("REALNAME=RESERVE1,CodeName=RESERVE1,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=备用1")]
			public string RESERVE1
			{
				get{ return m_RESERVE1; }
				set{ m_RESERVE1=value;m_Sql+=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"RESERVE1",value); }
			}
            /// <summary>
            /// RESERVE2
            /// </summary>
            [TblFieldStruAttribute("REALNAME=RESERVE2,CodeName=RESERVE2,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=备用2")]
			public string RESERVE2
			{
				get{ return m_RESERVE2; }
				set{ m_RESERVE2=value;m_Sql+=BaseTblStruHelper.GetQuerySqlOfStringField(this,m_DataServerType,"RESERVE2",value); }
			}            	    
			
        }
        #endregion
	}
}
