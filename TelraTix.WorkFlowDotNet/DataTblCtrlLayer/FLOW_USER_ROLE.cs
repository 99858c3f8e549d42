/*
 * Maps rows of the FLOW_USER_ROLE table, keyed by the pair 用户ID and 机构ID, to objects and back, on
 * SQL Server or Oracle as chosen by ConfigInfo.DATASERVER_TYPE. Static Get methods build a select
 * text and append the where clause and parameters carried by a nested TblStru. They return results
 * as a list of objects built by FillArrayList, as a DataSet, or as a single value. Each instance
 * tracks changed columns in m_FieldFlag and keeps the key as last read or saved in m_PKYongHuID
 * and m_PKJiGouID. Save uses these to choose between an insert and an update of only the changed
 * columns, then refreshes the saved key, while Delete matches on the current key values.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Globalization;
using TelraTix.DBBase;
using TelraTix.WebSysModule;

namespace TelraTix.WorkFlowDotNet.DataTblCtrlLayer
{
	///<summary>
	/// Entity Class.
	///</summary>
	public class FLOW_USER_ROLE : WebBaseTable, ITableControl
	{
		#region Private Members

		/// <summary>
		/// Raw table name; TableName resolves it through TblStruHelper, while the SQL texts below
		/// spell the table name out directly.
		/// </summary>
		protected const string TblName = "FLOW_USER_ROLE";
	    /// <summary>
	    /// The same two columns quoted with brackets for SQL Server; AllFieldNamesOfOra lists them
	    /// in double quotes for Oracle.
	    /// </summary>
	    public const string  AllFieldNamesOfSql = "[用户ID],[机构ID]";
	    public const string F_YONGHU_ID = "用户ID";
	    public const string F_JIGOU_ID = "机构ID";
	    public const string FLD_YONGHU_ID = "用户ID";
		public const string  AllFieldNamesOfOra = "\"用户ID\",\"机构ID\"";
		/// <summary>
		/// Column values are held as strings even though both columns are INT; the property setters
		/// only check that the text parses as Int32.
		/// </summary>
		private string m_YongHuID;
		private string m_JiGouID;
		/// <summary>
		/// Key values as last read from the database or last saved; the update where clause uses
		/// them so the row can still be found after its key columns are changed.
		/// </summary>
		private string m_PKYongHuID;
		private string m_PKJiGouID;

		/// <summary>
		/// One changed flag per column, in the same order as the int indexer (0 for 用户ID, 1 for
		/// 机构ID); setters raise them, and insert and update clear them.
		/// </summary>
		private bool[] m_FieldFlag = new bool[ 2 ];

		#endregion

		#region Constructors

		/// <summary>
		/// Used by FillArrayList to build instances from reader rows, so no connection string
		/// reaches the base class here.
		/// </summary>
		protected FLOW_USER_ROLE()
		{
			iniAllDBField();
		}


		public FLOW_USER_ROLE( string ConnectionString ) : base( true, ConnectionString )
		{
			iniAllDBField();
		}


		public FLOW_USER_ROLE( string connectionString, DataServerType DbType ) : base( true, connectionString, DbType )
		{
			iniAllDBField();
		}

		#endregion

		#region Public Properties

        public static string TableName
        {
            get
            {
                return TblStruHelper.GetTableName(TblName);
            }
        }


		/// <summary>
		/// Fixed at 2; it bounds the int indexer and sizes the AllDBField array.
		/// </summary>
		public int DbFieldCount
		{
			get
			{
				return 2;
			}
		}


		public string[] AllDBField
		{
			get
			{
				return m_AllDBField;
			}
		}

		#endregion

		#region Override Properties

		/// <summary>
		/// Looks up by exact column name; a name other than 用户ID or 机构ID gives null on get and is
		/// ignored on set, while a null or empty name throws.
		/// </summary>
		public override object this[ string index ]
		{
			get
			{
				if ( index == null || index.Length == 0 )
					throw( new ArgumentNullException( "index" ) );

				if ( string.Compare( index, "用户ID" ) == 0 )
					return m_YongHuID;
				if ( string.Compare( index, "机构ID" ) == 0 )
					return m_JiGouID;

				return null;
			}
			set
			{
				if ( index == null || index.Length == 0 )
					throw( new ArgumentNullException( "index" ) );

				// Assignments go through the properties, so the Int32 check and the changed flag
				// apply; a null value reaches the setter as null and makes it throw.
				if ( string.Compare( index, "用户ID" ) == 0 )
					YongHuID = value == null ? null : value.ToString();
				if ( string.Compare( index, "机构ID" ) == 0 )
					JiGouID = value == null ? null : value.ToString();
			}
		}

		/// <summary>
		/// Position 0 is 用户ID and 1 is 机构ID; anything outside 0 to DbFieldCount - 1 throws before
		/// any lookup.
		/// </summary>
		public override object this[ int index ]
		{
			get
			{
				if ( index < 0 || index >= DbFieldCount )
					throw( new ArgumentNullException( "index" ) );

				if ( index == 0 )
					return m_YongHuID;
				if ( index == 1 )
					return m_JiGouID;

				return null;
			}
			set
			{
				if ( index < 0 || index >= DbFieldCount )
					throw( new ArgumentNullException( "index" ) );

				if ( index == 0 )
					YongHuID = value == null ? null : value.ToString();
				if ( index == 1 )
					JiGouID = value == null ? null : value.ToString();
			}
		}

		#endregion

		#region DB Fields
		[TblFieldStru("REALNAME=用户ID,CodeName=YongHuID,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
		public string YongHuID
		{
			get
			{
				return m_YongHuID;
			}
			// Null or empty text throws. Text that Convert.ToInt32 cannot read with the current
			// culture's number format is replaced by "0" rather than rejected: "12" stays "12",
			// while "abc" and "99999999999" (beyond Int32) both become "0". The value is kept as a
			// string.
			set
			{
				if( value != null && value.Length > 0 )
				{
					try
					{
						
							Convert.ToInt32( value, NumberFormatInfo.CurrentInfo );
						
					}
					catch( FormatException )
					{
						value = "0";
					}
					catch( OverflowException )
					{
						value = "0";
					}
				}
				else
				{
					throw( new ArgumentNullException( "value" ) );
				}

				// The flag is raised only when the text differs, so assigning the same value again
				// keeps the column out of the next update.
				if ( m_YongHuID != value )
				{
					m_YongHuID = value;
					m_FieldFlag[0] = true;
				}
			}
		}
		[TblFieldStru("REALNAME=机构ID,CodeName=JiGouID,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
		public string JiGouID
		{
			get
			{
				return m_JiGouID;
			}
			// Same rules as YongHuID: null or empty throws, unreadable or out-of-range text
			// becomes "0", and a real change raises flag 1.
			set
			{
				if( value != null && value.Length > 0 )
				{
					try
					{
						
							Convert.ToInt32( value, NumberFormatInfo.CurrentInfo );
						
					}
					catch( FormatException )
					{
						value = "0";
					}
					catch( OverflowException )
					{
						value = "0";
					}
				}
				else
				{
					throw( new ArgumentNullException( "value" ) );
				}

				if ( m_JiGouID != value )
				{
					m_JiGouID = value;
					m_FieldFlag[1] = true;
				}
			}
		}

		#endregion

		#region Private & Protected Methods

		/// <summary>
		/// Fills the names in indexer order; every constructor calls it.
		/// </summary>
		private void iniAllDBField()
		{			
			m_AllDBField = new string[ DbFieldCount ];
			
			m_AllDBField[0] = "用户ID";
			m_AllDBField[1] = "机构ID";
		}

		#endregion

		#region Static Methods

		#region Static for DataSet and ArrayList

		/// <summary>
		/// Dispatches on ConfigInfo.DATASERVER_TYPE rather than on any instance setting; any server
		/// type other than SqlServer or Oracle yields null.
		/// </summary>
		public static ArrayList GetArrayListBy( TblStru Stru, string ConnectionString )
		{
			if( ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
				return GetArrayListSql( Stru, ConnectionString );
			if( ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
				return GetArrayListOra( Stru, ConnectionString );

			return null;
		}

		public static DataSet GetDataSetBy( TblStru Stru, string ConnectionString )
		{
			if( ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
				return GetDataSetSql( Stru, ConnectionString );
			if( ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
				return GetDataSetOra( Stru, ConnectionString );

			return null;
		}


		/// <summary>
		/// A null transaction yields null instead of throwing. Tra.Tra is cast to the provider's
		/// transaction type, so it must match the configured server type or the cast throws
		/// InvalidCastException.
		/// </summary>
		public static ArrayList GetArrayListBy( TblStru Stru, BaseTransaction Tra )
		{
			if( Tra == null )
				return null;

			if( ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
				return GetArrayListSql( Stru, (SqlTransaction)Tra.Tra );
			if( ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
				return GetArrayListOra( Stru, (OracleTransaction)Tra.Tra );

			return null;
		}


		/// <summary>
		/// Passes no connection string, so the query runs only on the transaction's connection.
		/// </summary>
		public static object GetOneFieldBy( string ReturnField, TblStru Stru, BaseTransaction Tra )
		{
			if( Tra == null )
				return null;

			if( ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
				return GetOneFieldSql( ReturnField, Stru, null, (SqlTransaction)Tra.Tra );
			if( ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
				return GetOneFieldOra( ReturnField, Stru, null, (OracleTransaction)Tra.Tra );

			return null;
		}

		public static object GetOneFieldBy( string ReturnField, TblStru Stru, string ConnectionString )
		{
			if( ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
				return GetOneFieldSql( ReturnField, Stru, ConnectionString );
			if( ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
				return GetOneFieldOra( ReturnField, Stru, ConnectionString );

			return null;
		}


		public static DataSet GetDataSetBy( TblStru Stru, BaseTransaction Tra )
		{
			if( Tra == null )
				return null;

			if( ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer)
				return GetDataSetSql( Stru, (SqlTransaction)Tra.Tra );
			if( ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle)
				return GetDataSetOra( Stru, (OracleTransaction)Tra.Tra );

			return null;
		}


		/// <summary>
		/// Stru is optional: when it is null or its ParameterSQL is empty, no where clause is added
		/// and every row is returned. The where text is spliced in as given, and its values come
		/// from Stru.Parameters.
		/// </summary>
		public static ArrayList GetArrayListSql( TblStru Stru, string ConnectionString )
		{
			string sqlstr = @"select  [用户ID],[机构ID] from FLOW_USER_ROLE ";
			if ( Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0 )
				sqlstr = sqlstr + " where " + Stru.ParameterSQL;

			IDataParameter[] iDps = null;
			if ( Stru != null )
				iDps = Stru.Parameters;

			return FillArrayList( BaseDataHelper.ExecuteReaderOfSql( System.Data.CommandType.Text, sqlstr, ConnectionString, null, iDps ), DataServerType.SqlServer );
		}


		/// <summary>
		/// ReturnField is placed between select and from exactly as written, so it may be a column
		/// name or an expression; the result is whatever BaseDataHelper's scalar call returns.
		/// </summary>
		public static object GetOneFieldSql( string ReturnField, TblStru Stru, string ConnectionString )
		{
			string sqlstr = "select " + ReturnField + " from FLOW_USER_ROLE ";
			if ( Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0 )
				sqlstr = sqlstr + " where " + Stru.ParameterSQL;

			IDataParameter[] iDps = null;
			if ( Stru != null )
				iDps = Stru.Parameters;

			return BaseDataHelper.ExecuteScalarBaseOfSql( CommandType.Text, sqlstr, ConnectionString, null, iDps );
		}


		/// <summary>
		/// The returned DataSet's table is named after TblName.
		/// </summary>
		public static DataSet GetDataSetSql( TblStru Stru, string ConnectionString )
		{
			string sqlstr = @"select [用户ID],[机构ID] from FLOW_USER_ROLE ";
			if ( Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0 )
				sqlstr = sqlstr + " where " + Stru.ParameterSQL;

			IDataParameter[] iDps = null;
			if ( Stru != null )
				iDps = Stru.Parameters;

			DataSet rds = null;
			BaseDataHelper.ExecuteQueryOfSql( out rds, CommandType.Text, sqlstr, ConnectionString, null, TblName, iDps );
			return rds;
		}


		/// <summary>
		/// The with (updlock) hint makes SQL Server take update locks on the rows read and hold
		/// them until the transaction ends, so other transactions cannot lock them for update in
		/// the meantime.
		/// </summary>
		public static ArrayList GetArrayListSql( TblStru Stru, SqlTransaction Tra )
		{
			string sqlstr = @"select [用户ID],[机构ID] from FLOW_USER_ROLE with (updlock) ";
			if ( Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0 )
				sqlstr = sqlstr + " where " + Stru.ParameterSQL;

			IDataParameter[] iDps = null;
			if ( Stru != null )
				iDps = Stru.Parameters;

			return FillArrayList( BaseDataHelper.ExecuteReaderOfSql( System.Data.CommandType.Text, sqlstr, null, Tra, iDps ), DataServerType.SqlServer );
		}


		public static object GetOneFieldSql( string ReturnField, TblStru Stru, string ConnectionString, SqlTransaction SqlTra )
		{
			string sqlstr = "select " + ReturnField + " from FLOW_USER_ROLE ";
			if ( Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0 )
				sqlstr = sqlstr + " where " + Stru.ParameterSQL;

			IDataParameter[] iDps = null;
			if ( Stru != null )
				iDps = Stru.Parameters;

			return BaseDataHelper.ExecuteScalarBaseOfSql( CommandType.Text, sqlstr, ConnectionString, SqlTra, iDps );
		}


		/// <summary>
		/// Reads without a lock hint and passes null as the DataSet table name.
		/// </summary>
		public static DataSet GetDataSetSql( TblStru Stru, SqlTransaction SqlTra )
		{
			string sqlstr = @"select [用户ID],[机构ID] from FLOW_USER_ROLE ";
			if ( Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0 )
				sqlstr = sqlstr + " where " + Stru.ParameterSQL;

			IDataParameter[] iDps = null;
			if ( Stru != null )
				iDps = Stru.Parameters;

			DataSet rds = null;
			BaseDataHelper.ExecuteQueryOfSql( out rds, CommandType.Text, sqlstr, null, SqlTra, null, iDps );
			return rds;
		}


		/// <summary>
		/// Oracle names are double-quoted so they match exactly as written, and the table is
		/// qualified by ConfigInfo.ORACLE_DBOWNER.
		/// </summary>
		public static ArrayList GetArrayListOra( TblStru Stru, string ConnectionString )
		{
			string sqlstr = @"select  ""用户ID"",""机构ID"" from """ + ConfigInfo.ORACLE_DBOWNER + @""".""FLOW_USER_ROLE""";
			if ( Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0 )
				sqlstr = sqlstr + " where " + Stru.ParameterSQL;

			IDataParameter[] iDps = null;
			if ( Stru != null )
				iDps = Stru.Parameters;

			return FillArrayList( BaseDataHelper.ExecuteReaderOfOra( System.Data.CommandType.Text, sqlstr, ConnectionString, null, iDps ), DataServerType.Oracle );
		}


		public static object GetOneFieldOra( string ReturnField, TblStru Stru, string ConnectionString )
		{
			string sqlstr = @"select " + ReturnField + @" from """ + ConfigInfo.ORACLE_DBOWNER + @""".""FLOW_USER_ROLE""";
			if ( Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0 )
				sqlstr = sqlstr + " where " + Stru.ParameterSQL;

			IDataParameter[] iDps = null;
			if ( Stru != null )
				iDps = Stru.Parameters;

			return BaseDataHelper.ExecuteScalarBaseOfOra( CommandType.Text, sqlstr, ConnectionString, null, iDps );
		}


		public static DataSet GetDataSetOra( TblStru Stru, string ConnectionString )
		{
			string sqlstr = @"select  ""用户ID"",""机构ID"" from """ + ConfigInfo.ORACLE_DBOWNER + @""".""FLOW_USER_ROLE""";
			if ( Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0 )
				sqlstr = sqlstr + " where " + Stru.ParameterSQL;

			IDataParameter[] iDps = null;
			if ( Stru != null )
				iDps = Stru.Parameters;

			DataSet rds = null;
			BaseDataHelper.ExecuteQueryOfOra( out rds, CommandType.Text, sqlstr, ConnectionString, null, TblName, iDps );
			return rds;
		}


		/// <summary>
		/// FOR UPDATE is appended only inside the where branch, so rows are locked in the
		/// transaction only when Stru supplies a condition; without one, the select is plain.
		/// </summary>
		public static ArrayList GetArrayListOra( TblStru Stru, OracleTransaction Tra )
		{
			string sqlstr = @"select ""用户ID"",""机构ID"" from """ + ConfigInfo.ORACLE_DBOWNER + @""".""FLOW_USER_ROLE""";
			if ( Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0 )
				sqlstr = sqlstr + " where " + Stru.ParameterSQL + "  FOR  UPDATE";

			IDataParameter[] iDps = null;
			if ( Stru != null )
				iDps = Stru.Parameters;

			ArrayList AList = FillArrayList( BaseDataHelper.ExecuteReaderOfOra( System.Data.CommandType.Text, sqlstr, null, Tra, iDps ), DataServerType.Oracle );
			return AList;
		}


		/// <summary>
		/// Oracle counterpart of the SQL Server scalar read; the connection string and the
		/// transaction are both handed to the helper.
		/// </summary>
		public static object GetOneFieldOra( string ReturnField, TblStru Stru, string ConnectionString, OracleTransaction OraTra )
		{
			string sqlstr = @"select " + ReturnField + @" from """ + ConfigInfo.ORACLE_DBOWNER + @""".""FLOW_USER_ROLE""";
			if ( Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0 )
				sqlstr = sqlstr + " where " + Stru.ParameterSQL;

			IDataParameter[] iDps = null;
			if ( Stru != null )
				iDps = Stru.Parameters;

			return BaseDataHelper.ExecuteScalarBaseOfOra( CommandType.Text, sqlstr, ConnectionString, OraTra, iDps );
		}


		public static DataSet GetDataSetOra( TblStru Stru, OracleTransaction OraTra )
		{
			string sqlstr = @"select  ""用户ID"",""机构ID"" from """ + ConfigInfo.ORACLE_DBOWNER + @""".""FLOW_USER_ROLE""";
			if ( Stru != null && Stru.ParameterSQL != null && Stru.ParameterSQL.Length > 0 )
				sqlstr = sqlstr + " where " + Stru.ParameterSQL;

			IDataParameter[] iDps = null;
			if ( Stru != null )
				iDps = Stru.Parameters;

			DataSet rds = null;
			BaseDataHelper.ExecuteQueryOfOra( out rds, CommandType.Text, sqlstr, null, OraTra, null, iDps );
			return rds;
		}

		/// <summary>
		/// Builds one object per row. The reader is closed in finally on success and on exception
		/// alike, and the catch only rethrows.
		/// </summary>
		private static ArrayList FillArrayList( IDataReader Reader, DataServerType dbType )
		{
			ArrayList list = new ArrayList();
			try
			{
				while( Reader.Read() )
				{
					FLOW_USER_ROLE aFLOW_USER_ROLE = new FLOW_USER_ROLE();
					aFLOW_USER_ROLE.m_DataServerType = dbType;

					
					
					// Values are written straight to the fields, bypassing the setter checks and
					// leaving the changed flags false; an unedited loaded object therefore has
					// nothing to update.
					aFLOW_USER_ROLE.m_YongHuID = Reader["用户ID"].ToString();
					
					aFLOW_USER_ROLE.m_JiGouID = Reader["机构ID"].ToString();
					// The key copies are taken here so that a later Save updates this row by the
					// key it was loaded with.
					aFLOW_USER_ROLE.m_PKYongHuID = aFLOW_USER_ROLE.m_YongHuID;
					aFLOW_USER_ROLE.m_PKJiGouID = aFLOW_USER_ROLE.m_JiGouID;
					

					list.Add( aFLOW_USER_ROLE );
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

			return list;
		}

		#endregion

		#endregion

		#region Public Methods

		/// <summary>
		/// This overload and the next pass null for the other argument of the combined Save.
		/// </summary>
		public bool Save( string ConnectionString )
		{
			return Save( ConnectionString, null );
		}


		public bool Save( WebTransaction Tra )
		{
			return Save( null, Tra );
		}

		/// <summary>
		/// Insert or update is chosen by isNewRecord, and the provider by
		/// ConfigInfo.DATASERVER_TYPE. With a transaction, Tra.Tra is cast to the provider type and
		/// the connection string is still passed along.
		/// </summary>
		public bool Save( string ConnectionString, WebTransaction Tra )
		{
			int eff = 0;

			if( ConfigInfo.DATASERVER_TYPE == DataServerType.SqlServer )
			{
				if ( isNewRecord )
				{
					if( Tra == null )
						eff = InsertSql( ConnectionString, null );
					else
						eff = InsertSql( ConnectionString, (SqlTransaction)Tra.Tra );
				}
				else
				{
					if( Tra == null )
						eff = UpdateOfSql( ConnectionString, null );
					else
						eff = UpdateOfSql( ConnectionString, (SqlTransaction)Tra.Tra );
				}
			}

			if( ConfigInfo.DATASERVER_TYPE == DataServerType.Oracle )
			{
				if ( isNewRecord )
				{
					if( Tra == null )
						eff = InsertOfOra( ConnectionString, null );
					else
						eff = InsertOfOra( ConnectionString, (OracleTransaction)Tra.Tra );
				}
				else
				{
					if( Tra == null )
						eff = UpdateOfOra( ConnectionString, null );
					else
						eff = UpdateOfOra( ConnectionString, (OracleTransaction)Tra.Tra );
				}
			}
				
			// The new-record flag is cleared whatever the outcome, so the next Save on this object
			// takes the update path.
			m_isNewRecord = false;

			// Only exactly one affected row counts as success; the key copies then take the
			// current values. For example, a row loaded with 用户ID "5" and YongHuID set to "7" is
			// updated where 用户ID = 5, and afterwards m_PKYongHuID is "7" so the next update finds
			// it.
			if ( eff == 1 )
			{
				m_PKYongHuID = m_YongHuID;
				m_PKJiGouID = m_JiGouID;
			}

			return eff == 1;
		}


		/// <summary>
		/// Matches the row by the current YongHuID and JiGouID, not by the key copies, and uses the
		/// instance's m_DataServerType rather than ConfigInfo. A null or empty connection string
		/// throws.
		/// </summary>
		public bool Delete( string ConnectionString )
		{
			if( ConnectionString != null && ConnectionString.Length > 0 )
			{
				string[] whereFields =
						new string[]
						{
							"用户ID",
							"机构ID"};
			    string[] whereValues =
						new string[]
						{
							YongHuID,
							JiGouID};
				return WebDataHelper.DeleteBase( m_DataServerType, ConnectionString, TblName, whereFields, whereValues, null );
			}
			else
			{
				throw( new ArgumentNullException( "ConnectionString" ) );
			}
		}


		/// <summary>
		/// A null transaction throws; no connection string is passed, so the delete runs on the
		/// transaction.
		/// </summary>
		public bool Delete( BaseTransaction Tra )
		{
			if( Tra == null )
				throw( new ArgumentNullException( "Tra" ) );

			string[] whereFields =
					new string[]{
						"用户ID",
						"机构ID"};
			string[] whereValues =
					new string[]{
						YongHuID,
						JiGouID};
			return WebDataHelper.DeleteBase( m_DataServerType, null, TblName, whereFields, whereValues, Tra );
		}


		/// <summary>
		/// Neither argument is checked here; both are handed to WebDataHelper.DeleteBase as given.
		/// </summary>
		public bool Delete( string ConnectionString, BaseTransaction Tra )
		{
			string[] whereFields =
					new string[]{
						"用户ID",
						"机构ID"};
			string[] whereValues =
					new string[]{
						YongHuID,
						JiGouID};
			return WebDataHelper.DeleteBase( m_DataServerType, ConnectionString, TblName, whereFields, whereValues, Tra );
		}

		#endregion

		#region Sql
		/// <summary>
		/// Builds the column list and the value list side by side. A null field is left out, an
		/// empty one is written as null, and otherwise a parameter typed SqlDbType.Int carries the
		/// string. Each included column has its changed flag cleared.
		/// </summary>
		private int InsertSql( string ConnectionString, SqlTransaction SqlTra )
		{
			string sqlstr = "insert into FLOW_USER_ROLE (";
			string valuestr = "Values(";
			SqlCommand sCmd = new SqlCommand();
			try
			{
				if	( m_YongHuID != null )
				{
					if( m_YongHuID.Length > 0 )
					{
						sqlstr = sqlstr + " [用户ID],";
						valuestr = valuestr + "@YongHuID ,";					
						sCmd.Parameters.Add( "@YongHuID", SqlDbType.Int ).Value = m_YongHuID;
					}
					else
					{
						sqlstr = sqlstr + "[用户ID] ,";
						valuestr = valuestr + "null ,";
					}

					m_FieldFlag[0] = false;
				}
				if	( m_JiGouID != null )
				{
					if( m_JiGouID.Length > 0 )
					{
						sqlstr = sqlstr + " [机构ID],";
						valuestr = valuestr + "@JiGouID ,";					
						sCmd.Parameters.Add( "@JiGouID", SqlDbType.Int ).Value = m_JiGouID;
					}
					else
					{
						sqlstr = sqlstr + "[机构ID] ,";
						valuestr = valuestr + "null ,";
					}

					m_FieldFlag[1] = false;
				}
			
				// The header text has no comma, so finding none means no column was added; nothing
				// runs and 0 is returned, which makes Save report false.
				if ( sqlstr.IndexOf( "," , 0 ) == -1 )
					return 0;

				// Drops the trailing comma from each list. With both fields set, the text becomes:
				// insert into FLOW_USER_ROLE ( [用户ID], [机构ID]) Values(@YongHuID ,@JiGouID ).
				sqlstr = sqlstr.Substring( 0, sqlstr.Length - 1 ) + ")";
				sqlstr = sqlstr + valuestr.Substring( 0, valuestr.Length - 1 ) + ")";
			
				sCmd.CommandText = sqlstr;

				int affectedCount = 0;

				affectedCount = BaseDataHelper.ExecuteNonQueryOfSql( sCmd, ConnectionString, SqlTra );
					
				return affectedCount;
			}
			finally
			{
				if( sCmd != null )
					sCmd.Dispose();
			}
		}
		#endregion
		#region Ora
		/// <summary>
		/// Unlike InsertSql, this returns 0 before building anything when either key field is null
		/// or empty, so an Oracle insert always carries both keys.
		/// </summary>
		private int InsertOfOra( string ConnectionString, OracleTransaction OraTra )
		{
			if	( m_YongHuID == null || m_YongHuID.Length == 0 )
				return 0;
			if	( m_JiGouID == null || m_JiGouID.Length == 0 )
				return 0;
			string sqlstr = @"insert into " + ConfigInfo.ORACLE_DBOWNER + @".FLOW_USER_ROLE (";
			string valuestr = "Values(";
			OracleCommand sCmd = new OracleCommand();
			try
			{
				if	( m_YongHuID != null )
				{
					if( m_YongHuID.Length > 0 )
					{
						sqlstr = sqlstr + @" ""用户ID"",";
						valuestr = valuestr + ":pYongHuID ,";					
						sCmd.Parameters.Add( "pYongHuID", OracleType.Number ).Value = m_YongHuID;
					}
					else
					{
						sqlstr = sqlstr + @"""用户ID"" ,";
						valuestr = valuestr + " null ,";
					}

					m_FieldFlag[0] = false;
				}
				if	( m_JiGouID != null )
				{
					if( m_JiGouID.Length > 0 )
					{
						sqlstr = sqlstr + @" ""机构ID"",";
						valuestr = valuestr + ":pJiGouID ,";					
						sCmd.Parameters.Add( "pJiGouID", OracleType.Number ).Value = m_JiGouID;
					}
					else
					{
						sqlstr = sqlstr + @"""机构ID"" ,";
						valuestr = valuestr + " null ,";
					}

					m_FieldFlag[1] = false;
				}
			
				if ( sqlstr.IndexOf( "," , 0 ) == -1 )
					return 0;

				sqlstr = sqlstr.Substring( 0, sqlstr.Length - 1 ) + ")";
				sqlstr = sqlstr + valuestr.Substring( 0, valuestr.Length - 1 ) + ")";
			
				sCmd.CommandText = sqlstr;

				return BaseDataHelper.ExecuteNonQueryOfOra( sCmd, ConnectionString, OraTra );
			}
			finally
			{
				if( sCmd != null )
					sCmd.Dispose();
			}
		}
		#endregion
		#region Ora
		/// <summary>
		/// Sets only columns that are not null and whose changed flag is raised, clearing each flag
		/// as it goes. The where clause matches the key copies, falling back to the current values
		/// when a copy is null, as on an object that was never read or saved.
		/// </summary>
		private int UpdateOfOra( string ConnectionString, OracleTransaction OraTra )
		{
			string sqlstr = @"update " + ConfigInfo.ORACLE_DBOWNER + @".FLOW_USER_ROLE Set";
			OracleCommand sCmd = new OracleCommand();

			try
			{ 
				if	( m_YongHuID != null && m_FieldFlag[ 0 ] == true )
				{
					if( m_YongHuID.Length > 0 )
					{
						sqlstr = sqlstr + @" ""用户ID"" = :pYongHuID,"; 
						sCmd.Parameters.Add( "pYongHuID", OracleType.Number ).Value = m_YongHuID;
					}
					else
					{
						sqlstr = sqlstr + @"""用户ID"" = null,";
					}
					m_FieldFlag[ 0 ] = false;
				}
				if	( m_JiGouID != null && m_FieldFlag[ 1 ] == true )
				{
					if( m_JiGouID.Length > 0 )
					{
						sqlstr = sqlstr + @" ""机构ID"" = :pJiGouID,"; 
						sCmd.Parameters.Add( "pJiGouID", OracleType.Number ).Value = m_JiGouID;
					}
					else
					{
						sqlstr = sqlstr + @"""机构ID"" = null,";
					}
					m_FieldFlag[ 1 ] = false;
				}

				if ( sqlstr.IndexOf( "," , 0 ) == -1 )
					return 0;

				// Removes the comma after the last set item before the where clause is added. If
				// only JiGouID changed, the text reads update OWNER.FLOW_USER_ROLE Set "机构ID" =
				// :pJiGouID followed by the where clause.
				sqlstr = sqlstr.Substring( 0, sqlstr.Length - 1 );

				sqlstr = sqlstr + @" where ""用户ID"" = :pPKYongHuID and ""机构ID"" = :pPKJiGouID";
				sCmd.Parameters.AddWithValue( ":pPKYongHuID", m_PKYongHuID ?? m_YongHuID );
				sCmd.Parameters.AddWithValue( ":pPKJiGouID", m_PKJiGouID ?? m_JiGouID );
				sCmd.CommandText = sqlstr;

				return BaseDataHelper.ExecuteNonQueryOfOra( sCmd, ConnectionString, OraTra );
			}
			finally
			{
				if( sCmd != null )
				{
					sCmd.Dispose();
				}
			}
		}
		#endregion
		#region Sql
		/// <summary>
		/// SQL Server counterpart of UpdateOfOra with the same flag and key rules. Set values are
		/// typed SqlDbType.Int, and the where values are added through AddWithValue.
		/// </summary>
		private int UpdateOfSql( string ConnectionString, SqlTransaction SqlTra )
		{
			string sqlstr = "update FLOW_USER_ROLE Set";
			SqlCommand sCmd = new SqlCommand();

			try
			{ 
				if	( m_YongHuID != null && m_FieldFlag[ 0 ] == true )
				{
					if( m_YongHuID.Length > 0 )
					{
						sqlstr = sqlstr + @"  [用户ID] = @YongHuID,"; 
						sCmd.Parameters.Add( "@YongHuID", SqlDbType.Int ).Value = m_YongHuID;
					}
					else
					{
						sqlstr = sqlstr + @"[用户ID] = null,";
					}
					m_FieldFlag[ 0 ] = false;
				}
				if	( m_JiGouID != null && m_FieldFlag[ 1 ] == true )
				{
					if( m_JiGouID.Length > 0 )
					{
						sqlstr = sqlstr + @"  [机构ID] = @JiGouID,"; 
						sCmd.Parameters.Add( "@JiGouID", SqlDbType.Int ).Value = m_JiGouID;
					}
					else
					{
						sqlstr = sqlstr + @"[机构ID] = null,";
					}
					m_FieldFlag[ 1 ] = false;
				}

				// No comma means no column was flagged as changed, so no statement is sent and
				// Save will report false.
				if ( sqlstr.IndexOf( "," , 0 ) == -1 )
					return 0;

				sqlstr = sqlstr.Substring( 0, sqlstr.Length - 1 );

				// For example, with a row loaded with 5 and 2 and YongHuID set to "7", the text
				// becomes update FLOW_USER_ROLE Set  [用户ID] = @YongHuID where [用户ID] =
				// @pK_YongHuID and [机构ID] = @pK_JiGouID, bound to 7, 5 and 2.
				sqlstr = sqlstr + " where [用户ID] = @pK_YongHuID and [机构ID] = @pK_JiGouID";
				sCmd.Parameters.AddWithValue( "@pK_YongHuID", m_PKYongHuID ?? m_YongHuID );
				sCmd.Parameters.AddWithValue( "@pK_JiGouID", m_PKJiGouID ?? m_JiGouID );
				sCmd.CommandText = sqlstr;

				return BaseDataHelper.ExecuteNonQueryOfSql( sCmd, ConnectionString, SqlTra );
			}
			finally
			{
				if( sCmd != null )
				{
					sCmd.Dispose();
				}
			}
		}
		#endregion

		#region FLOW_USER_ROLE.TblStru digital class : For Stru

		/// <summary>
		/// Query description passed to the static Get methods; it hides the base TblStru and adds
		/// one typed property per column.
		/// </summary>
		public new class TblStru : WebBaseTable.TblStru
		{
			#region Constructors
			public TblStru()
			{
			}


			public TblStru( DataServerType dbType ) : base( dbType )
			{
			}
			#endregion

			#region DB Fields
			private string m_YongHuID;
			[TblFieldStru("REALNAME=用户ID,CodeName=YongHuID,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
			public string YongHuID
			{
				// Stores the value and appends to m_Sql the fragment that BaseTblStruHelper builds
				// for 用户ID and this value. Each assignment appends again, so assigning twice adds
				// two fragments.
				set
				{
					m_YongHuID = value;
					m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField( this, m_DataServerType, "用户ID" , value );
				}
				get
				{
					return m_YongHuID;
				}
			}
			private string m_JiGouID;
			[TblFieldStru("REALNAME=机构ID,CodeName=JiGouID,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=True,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=")]
			public string JiGouID
			{
				// Same as YongHuID, but appends a fragment for 机构ID.
				set
				{
					m_JiGouID = value;
					m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField( this, m_DataServerType, "机构ID" , value );
				}
				get
				{
					return m_JiGouID;
				}
			}
			#endregion
		}
		
		#endregion
	}
}
