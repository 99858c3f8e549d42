/*
 * Provides the query-criteria structure nested in SYSPAGETOOLS. Each string property stores a
 * value and, when assigned, appends a condition fragment for its column to the inherited m_Sql.
 * BaseTblStruHelper.GetQuerySqlOfStringField builds that fragment from this object,
 * m_DataServerType and the column name. The static query methods of SYSPAGETOOLS take an instance
 * of this structure and read its ParameterSQL and Parameters to build their where clause and
 * parameter list.
 */
using System.Data.SqlClient;
using System.Data.OracleClient;
using TelraTix.DBBase;
using TelraTix.WebSysModule;

namespace TelraTix.Components.DataTblCtrlLayer
{
	/// <summary>
	/// SYSPAGETOOLS表结构类。
	/// </summary>
	public partial class SYSPAGETOOLS:WebBaseTable
	{
		public partial class TblStru:WebBaseTable.TblStru
		{
            #region  构造函数
            public TblStru()
            { }
            /// <summary>
            /// Hands the database type to the base structure. The setters below read
            /// m_DataServerType so that each fragment is written for the matching provider.
            /// </summary>
            public TblStru(DataServerType dbType)
                : base(dbType)
            { }

			#endregion

            #region  属性

            /// <summary>
            /// These fields keep only the last value assigned to each property. The accumulated
            /// condition text lives in m_Sql, not here.
            /// </summary>
            private string m_ID0;
			private string m_TOOLID;
			private string m_TOOLNAME;
			private string m_PARENTID;
			private string m_ORDERID;
			private string m_REMARK;
			private string m_RESERVE1;
			private string m_RESERVE2;
			/// <summary>
			/// 编号(主键)
			/// </summary>
			[TblFieldStru("REALNAME=ID0,CodeName=ID0,AdoCode=3,CodeType=INT,IsCanNull=False,IsDBKey=True,IsIdentity=True,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=编号(主键)")]
			public string ID0
			{
				get { return m_ID0; }
				set
				{
					m_ID0 = value;
                    // The append uses +=, so assigning the same property twice adds two fragments
                    // while the field keeps only the latest value. The fragments follow the order
                    // in which the properties are assigned.
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "ID0", value);
				}
            }
			/// <summary>
			/// 工具ID(唯一)
			/// </summary>
			[TblFieldStru("REALNAME=TOOLID,CodeName=TOOLID,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=工具ID(唯一)")]
			public string TOOLID
			{
				get { return m_TOOLID; }
				set
				{
					m_TOOLID = value;
                    // The value reaches the helper unparsed, as a string, even though the
                    // attribute marks TOOLID as INT.
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "TOOLID", value);
				}
            }
			/// <summary>
			/// 工具名称
			/// </summary>
			[TblFieldStru("REALNAME=TOOLNAME,CodeName=TOOLNAME,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=500,DefauleValue=,Remark=工具名称")]
			public string TOOLNAME
			{
				get { return m_TOOLNAME; }
				set
				{
					m_TOOLNAME = value;
                    // No length limit is applied here. The 500 in the attribute is enforced only
                    // by the TOOLNAME setter of the mapping class, through GetAbsSubstring.
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "TOOLNAME", value);
				}
            }
			/// <summary>
			/// 父节点ID
			/// </summary>
			[TblFieldStru("REALNAME=PARENTID,CodeName=PARENTID,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=父节点ID")]
			public string PARENTID
			{
				get { return m_PARENTID; }
				set
				{
					m_PARENTID = value;
                    // Like the other setters, it appends on every assignment, including when the
                    // value is null.
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "PARENTID", value);
				}
            }
			/// <summary>
			/// 同一级树种的显示顺序
			/// </summary>
			[TblFieldStru("REALNAME=ORDERID,CodeName=ORDERID,AdoCode=3,CodeType=INT,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=0,DefauleValue=,Remark=同一级树种的显示顺序")]
			public string ORDERID
			{
				get { return m_ORDERID; }
				set
				{
					m_ORDERID = value;
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "ORDERID", value);
				}
            }
			/// <summary>
			/// 描述信息
			/// </summary>
			[TblFieldStru("REALNAME=REMARK,CodeName=REMARK,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=描述信息")]
			public string REMARK
			{
				get { return m_REMARK; }
				set
				{
					m_REMARK = value;
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "REMARK", value);
				}
            }
			/// <summary>
			/// 备用1
			/// </summary>
			[TblFieldStru("REALNAME=RESERVE1,CodeName=RESERVE1,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=备用1")]
			public string RESERVE1
			{
				get { return m_RESERVE1; }
				set
				{
					m_RESERVE1 = value;
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "RESERVE1", value);
				}
            }
			/// <summary>
			/// 备用2
			/// </summary>
			[TblFieldStru("REALNAME=RESERVE2,CodeName=RESERVE2,AdoCode=129,CodeType=STRING,IsCanNull=True,IsDBKey=False,IsIdentity=False,IsUnique=False,IsIndex=False,FieldLength=100,DefauleValue=,Remark=备用2")]
			public string RESERVE2
			{
				get { return m_RESERVE2; }
				set
				{
					m_RESERVE2 = value;
                    // Same pattern as the other setters: store the value, then add this column's
                    // condition to m_Sql.
                    m_Sql += BaseTblStruHelper.GetQuerySqlOfStringField(this, m_DataServerType, "RESERVE2", value);
				}
            }
			#endregion
		}
	}
}
