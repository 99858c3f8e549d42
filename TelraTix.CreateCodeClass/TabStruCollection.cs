/*
 * Describes table layouts as serializable objects and compares a saved layout against a live SQL
 * Server or Oracle database to produce an upgrade script. TableStru holds one table's name,
 * description and fields, and GetTableInfoFromDB reads these from the database. TabStruCollection
 * keeps a list of TableStru that is saved to and loaded from XML. GetFixTableStuSqlByFile walks
 * that list and checks whether each table exists. It diffs each existing table's fields against
 * the database and emits ALTER statements for changed or added columns, followed by create scripts
 * for missing tables.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OracleClient;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using TelraTix.DBBase;

namespace TelraTix.CreateCodeClass
{
	
	[Serializable] 
	public class TableStru
	{
		public string TableName;
		public string TableDescription;
		
		[XmlArrayItem(typeof(TblFieldStru))]
		public TblFieldStru[] Fields=null;
		/// <summary>
		/// The description is filled only for Oracle and SQL Server; any other DataServerType
		/// leaves it null. The field list is the generator's AllField after InitPrivateNumber has
		/// loaded the named table.
		/// </summary>
		public static TableStru GetTableInfoFromDB(string connstr,DataServerType dbType,string tblName)
		{
			CreateTblCtrlCode ctrlCode = new CreateTblCtrlCode(connstr,dbType);
			ctrlCode.InitPrivateNumber(tblName, null, null, false,null);
			TableStru spts = new TableStru();
			spts.TableName=tblName;
			if(dbType== DataServerType.Oracle)
			{
				spts.TableDescription=BaseDataHelper.GetTableCommentOfOra(tblName,connstr,(OracleTransaction)null);
			}
			else if(dbType== DataServerType.SqlServer)
			{
				spts.TableDescription=BaseDataHelper.GetTableCommentOfSql(tblName, connstr,(SqlTransaction)null);
			}
			spts.Fields = ctrlCode.AllField;
			return spts;
		}
	}

	public class TabStruCollection
	{
		/// <summary>
		/// Declaring TableStru as the item type is what lets XmlSerializer write and read the
		/// untyped ArrayList.
		/// </summary>
		[XmlArrayItem(typeof(TableStru))]
		public System.Collections.ArrayList List;
		public TabStruCollection()
		{
			List=new ArrayList();
		}

		public void SaveAsXML(Stream s)
		{
			XmlSerializer ser = new XmlSerializer(this.GetType());	
			ser.Serialize(s,this);
		}

		public void SaveAsXML(TextWriter s)
		{
			XmlSerializer ser = new XmlSerializer(this.GetType());	
			ser.Serialize(s,this);
		}

		public static TabStruCollection LoadFromXML(Stream s)
		{
			Type thisType=typeof(TabStruCollection);		 
			// The extra types are registered so the serializer can rebuild TableStru and
			// TblFieldStru objects inside the untyped list.
			XmlSerializer ser = new XmlSerializer(thisType,new Type[] {typeof(TableStru), typeof(TblFieldStru)});
			return (TabStruCollection)ser.Deserialize(s);
		}

		/// <summary>
		/// NotExist and NotMatch count columns only, summed over tables that already exist; missing
		/// tables are not counted but get full create scripts at the end. Database columns absent
		/// from the file are left untouched, because only file fields are looked up.
		/// </summary>
		public string GetFixTableStuSqlByFile(DataServerType dbtype, string connstr,out int NotExist,out int NotMatch)
		{
			NotExist=0;
			NotMatch=0;
			StringBuilder sbSql = new StringBuilder();
			Hashtable hTable=new Hashtable();
			ArrayList tableList=new ArrayList();
			foreach(TableStru dt in this.List)
			{
				string sTableCountSql = null;
				// The table name is escaped for both the quoted string and the bracketed
				// identifier. The Oracle branch upper-cases it to match the stored name in
				// user_tables.
				if(dbtype==DataServerType.SqlServer)
					sTableCountSql="select count(*) from dbo.sysobjects where id = object_id(N'["+dt.TableName.Replace("'","''").Replace("]","]]")+"]') and OBJECTPROPERTY(id, N'IsUserTable') = 1";
				else if(dbtype==DataServerType.Oracle)
					sTableCountSql="	select count(*)  from user_tables where table_name='"+dt.TableName.ToUpper().Replace("'","''")+@"'";

				object tblS = BaseDataHelper.ExecuteScalarBase(dbtype,sTableCountSql,connstr,(BaseTransaction)null);
				// A null, DBNull or zero count marks the table as missing. Hashtable.Add throws if
				// two missing entries share a table name.
				if( tblS==null || tblS==DBNull.Value || Convert.ToInt32(tblS)==0)
				{
					hTable.Add(dt.TableName,dt);
					tableList.Add(dt.TableName);
					continue;
				}

				TableStru ts=TableStru.GetTableInfoFromDB(connstr,dbtype,dt.TableName);
				ArrayList notMatchList=new ArrayList();  //类型不匹配的字段
				ArrayList notExistList=new ArrayList();  //不存在的字段
				// Each file field is matched to a database column by case-insensitive RealName,
				// stopping at the first hit.
				for(int i=0;i<dt.Fields.Length;i++)
				{ 
					TblFieldStru nf=dt.Fields[i];
					int j=0;
					bool isFind=false;
					for(;j<ts.Fields.Length;j++)
					{
						if(String.Compare(nf.RealName,ts.Fields[j].RealName,true)==0)
						{
							isFind=true;
							// A matched column needs changing when its type differs or the file
							// length is larger. Within that, two strings always qualify, for
							// example file length 50 against database 20. Other pairs are emitted
							// only when IsContainType says the database type cannot hold the file
							// type.
							if( nf.CodeType!=ts.Fields[j].CodeType || nf.FieldLength>ts.Fields[j].FieldLength)
							{
								if(ts.Fields[j].CodeType==WordTableComunmType.wtctString &&  nf.CodeType==WordTableComunmType.wtctString)
								{
                                     notMatchList.Add(nf);
								}

								else if(!ADOTypeConvert.IsContainType(ts.Fields[j].CodeType,nf.CodeType)) notMatchList.Add(nf);
							}
							break;
						}
					}
					//如果新表中的字段未被找到
					if(!isFind)
					{
						notExistList.Add(nf);
					}
				}
				NotMatch+=notMatchList.Count;
				if(notMatchList.Count>0)
				{
					foreach(Object o in notMatchList)
					{
						TblFieldStru nf=(TblFieldStru)o;
						if(dbtype==DataServerType.SqlServer) 
						{   
							// num is passed by ref, so the converter may adjust the length before
							// it is appended to VarChar types; if 50 is left unchanged, the type
							// ends in (50).
							int num=nf.FieldLength;
							SqlDbType type = ADOTypeConvert.ConvertToSqlServerType(nf.CodeType,ref num);
							string sSql = ADOTypeConvert.GetSqlOfSqlDbType(type);
							if(type==SqlDbType.VarChar)
							{
								sSql=sSql+"("+num+")";
							}
							sbSql.Append("ALTER TABLE "+ dt.TableName + " alter column " + nf.RealName+ " " + sSql);

						}
						else if (dbtype==DataServerType.Oracle)
						{
							int num=nf.FieldLength;
							OracleType type =ADOTypeConvert.ConvertToOracleType(nf.CodeType,ref num);					
							string sSql = ADOTypeConvert.GetSqlOfOracleType(type);
							if(type==OracleType.VarChar)
							{
								sSql=sSql+"("+num+")";
							}
							sbSql.Append("ALTER TABLE " + dt.TableName + " MODIFY( " + nf.RealName + " " + sSql + ")");
						}
						// Every statement is followed by ExecuteMulSql.SqlSplitChars so the script
						// can be split into separate commands.
						sbSql.Append(ExecuteMulSql.SqlSplitChars);
					}
				}

				NotExist+=notExistList.Count;
				if( notExistList.Count>0 )
				{
					foreach(Object o in notExistList)
					{
						TblFieldStru nf=(TblFieldStru)o;
						if(dbtype==DataServerType.SqlServer) 
						{   
							int num=nf.FieldLength;
							SqlDbType type = ADOTypeConvert.ConvertToSqlServerType(nf.CodeType,ref num);
							string sSql = ADOTypeConvert.GetSqlOfSqlDbType(type);
							if(type==SqlDbType.VarChar)
							{
								sSql=sSql+"("+num+")";
							}
							// A default of (SYSDATE), matched case-insensitively, is rewritten to
							// (GETDATE()) for SQL Server; the Oracle branch rewrites the other
							// way.
							if ((nf.DefauleValue!=null)&&(nf.DefauleValue.Length>0))
							{
				              string defaultValue=nf.DefauleValue;
                               if(String.Compare(defaultValue,"(SYSDATE)",true)==0)
                                    defaultValue="(GETDATE())";
                             
							sSql=sSql+"  DEFAULT  "+defaultValue+"  ";
							}
							if (nf.IsCanNull)
								sSql+=" null ";
							else
								sSql+=" not null ";
							
							if (nf.IsUnique) 
							{
								sSql+="  UNIQUE  ";
							}

							sbSql.Append("ALTER TABLE "+ dt.TableName + " ADD "+ nf.RealName + " " + sSql );
						}
						else if (dbtype==DataServerType.Oracle)
						{
							int num=nf.FieldLength;
							OracleType type =ADOTypeConvert.ConvertToOracleType(nf.CodeType,ref num);					
							string sSql = ADOTypeConvert.GetSqlOfOracleType(type);
							if(type==OracleType.VarChar)
							{
								sSql=sSql+"("+num+")";
							}
						
							if ((nf.DefauleValue!=null)&&(nf.DefauleValue.Length>0))
							{
								string defaultValue=nf.DefauleValue;
								if(String.Compare(defaultValue,"(GETDATE())",true)==0)
                                    defaultValue="(SYSDATE)";
						
                                sSql=sSql+"  DEFAULT  "+defaultValue+"  ";
							}
							// Oracle places UNIQUE before the null clause, while the SQL Server
							// branch places it after.
							if (nf.IsUnique) 
							{
								sSql+="  UNIQUE  ";
							}
							if (nf.IsCanNull)
								sSql+=" null ";
							else
								sSql+=" not null ";
						
							sbSql.Append("ALTER TABLE " + dt.TableName + " ADD( " + nf.RealName + " " + sSql + ")");
						}
						sbSql.Append(ExecuteMulSql.SqlSplitChars);
					}
				}

			}

			// Missing tables are scripted last from their file definitions, in the order they were
			// met.
			if(hTable.Count>0)
			{
				if(dbtype==DataServerType.SqlServer) 
				{
					sbSql.Append(GetSQLFromWordClass.getSqlServerScript(hTable,tableList,false)); 
				}	
				else if(dbtype==DataServerType.Oracle)
				{
					sbSql.Append(GetSQLFromWordClass.getOracleScript(hTable,tableList,false));
				}	
			}

			return sbSql.ToString();

		}



	}
}
