/*
 * Builds WHERE-clause pieces for equality filters, quoting identifiers per server type and ending
 * each piece with " AND ". GetQuerySqlOfField returns a parameterised comparison and records the
 * value on the TblStru. The string and date variants first append that parameterised piece to
 * stu.m_ParaSql, then return a second, literal form with the value embedded and single quotes
 * doubled. A null value adds nothing, while an empty value becomes an IS NULL test. TblFieldStru
 * describes a field; ToString writes it as comma-separated NAME=value pairs, and PaseTo reads
 * those pairs back.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Security.Permissions;


namespace TelraTix.DBBase
{
    /// <summary>
    /// 数据库表结构描述部分
    /// </summary>
    public abstract class BaseTblStruHelper
    {
        /// <summary>
        /// Every piece ends with this separator, so joined pieces leave one trailing separator, as
        /// in a = x AND b is null AND.
        /// </summary>
        public const string ANDConstString = " AND ";

        public static string GetTableName( TelraTix.DBBase.DataServerType DbType ,string TblName ,string OraDbOwner)
		{
			// Oracle: when an owner is given and the name has no '.', both are double-quoted, so
			// owner SCOTT and table EMP give "SCOTT"."EMP". SQL Server: unless the name starts
			// with '[' or ends with ']', each dot becomes a bracket boundary, so dbo.Users gives
			// [dbo].[Users]. Every other case returns the name unchanged.
			if( TblName == null || TblName.Length == 0 ) throw new ArgumentNullException("TblName" );
			if( (DbType == DataServerType.Oracle) && OraDbOwner!=null && OraDbOwner.Length >0 )
			{
				if( TblName.IndexOf('.') == -1 )
					return "\"" +  OraDbOwner + "\".\"" + TblName +"\"";
			}
			else if ((DbType == DataServerType.SqlServer) )
			{
				// 处理 SQL Server 的情况
				if (!TblName.StartsWith("[") && !TblName.EndsWith("]"))
					return "[" + TblName.Replace(".", "].[") + "]";
			}
			return TblName;
		}

        /// <summary>
        /// 这个函数用来做字段内容进行过滤的 
        /// 这里的处理缺少了字符型内容的单引号处理
        /// 如果值为空 则没有必要添加字段
        /// 最终处理为  ...  AND ..... AND ....
        /// 当只有一个字段内容非空的时候 不需要
        /// </summary>
        public static string GetQuerySqlOfField(BaseTableClass.TblStru stu, DataServerType DbType, string fieldName, string val,System.Data.DbType dataType)
        {
            if ((fieldName == null) || (fieldName.Length == 0)) throw new ArgumentNullException("fieldName");
            // A null value means no filter: it returns null and adds nothing to stu. An empty
            // string means the field must be NULL, and it also adds no parameter.
            if (val == null) return null;
            // paraname is the name stored in stu and paramter is the placeholder text written into
            // the SQL. Both are adapted by WebDataParameter for the server type.
            string paraname = WebDataParameter.GetAdaptParaForParameter(fieldName, DbType);
            string paramter = WebDataParameter.GetAdaptParameter(fieldName, DbType);

            if (DbType == DataServerType.SqlServer)
            {

                if (val.Length == 0) return " [" + fieldName + "] is null " + ANDConstString;
                stu.AddQueryParameterValue(paraname, val, dataType);
                // For example, field Name with value abc yields [Name] = followed by the
                // placeholder and AND, plus one parameter holding abc with the given DbType.
                return " [" + fieldName + "] =" + paramter + " " + ANDConstString;
            }
            else if (DbType == DataServerType.Oracle)
            {
                if (val.Length == 0) return " \"" + fieldName + "\" is null " + ANDConstString;
                stu.AddQueryParameterValue(paraname, val, dataType);
                return " \"" + fieldName + "\" =" + paramter + " " + ANDConstString;
            }
            else if (DbType == DataServerType.OleDb)
            {
                // Under OleDb the field name is written without any quoting.
                if (val.Length == 0) return " " + fieldName + " is null " + ANDConstString;
                stu.AddQueryParameterValue(paraname, val, dataType);
                return " " + fieldName + " =" + paramter + " " + ANDConstString;
            }
            else
            {
                throw new InvalidDbTypeException(DbType);
            }
        }

        /// <summary>
        /// 替换字符串内容内容里的字符串内容的单引号充当转移符 这样处理不会有SQL注入的问题 因为SQL注入往往需要单双引号成对
        /// 但是这种处理须记得在FixReplacefieldName替换内容把单引号替换成两个单引号
        /// </summary>
        /// <param name="fieldName">字段名内容</param>
        /// <param name="val">要检查的对应的查询值，主要用来提取值检查是否需要添加字段的 仅仅检查是否为空</param>
        public static string GetQuerySqlOfStringField(BaseTableClass.TblStru stu, DataServerType DbType, string fieldName, string val)
        {
            if ((fieldName == null) || (fieldName.Length == 0)) throw new ArgumentNullException("fieldName");
            if (val == null) return null;
            // Side effect: the parameterised piece and its parameter are appended to stu, which
            // grows on every call. A null m_ParaSql concatenates as empty text. The returned
            // string is a separate, literal form of the same condition.
            stu.m_ParaSql += GetQuerySqlOfField(stu, DbType, fieldName, val,System.Data.DbType.String);

            if (DbType == DataServerType.SqlServer)
            {
                // This writes the AND text directly instead of using ANDConstString, with the same
                // result.
                if (val.Length == 0) return " [" + fieldName + "] is null AND ";
                // Doubling single quotes keeps the value one string literal, so O'Brien becomes
                // 'O''Brien'.
                return " [" + fieldName + "] ='" + val.Replace("'", "''") + "' " + ANDConstString;
            }
            else if (DbType == DataServerType.Oracle)
            {
                if (val.Length == 0) return " \"" + fieldName + "\" is null " + ANDConstString;
                return " \"" + fieldName + "\" ='" + val.Replace("'", "''") + "'" + ANDConstString;
            }
            else if (DbType == DataServerType.OleDb)
            {
                if (val.Length == 0) return " " + fieldName + " is null " + ANDConstString;
                return " " + fieldName + " ='" + val.Replace("'", "''") + "' " + ANDConstString;
            }
            else
            {
                throw new InvalidDbTypeException(DbType);
            }
        }

        public static string GetQuerySqlOfDateTimeField(BaseTableClass.TblStru stu, DataServerType DbType, string fieldName, string val)
        {
            if ((fieldName == null) || (fieldName.Length == 0)) throw new ArgumentNullException("fieldName");
            if (val == null) return null;

            // The parameterised form registers the value as DbType.DateTime, while the literal
            // form below keeps the text as given.
            stu.m_ParaSql += GetQuerySqlOfField(stu, DbType, fieldName, val,System.Data.DbType.DateTime);

            if (DbType == DataServerType.SqlServer)
            {
                if (val.Length == 0) return " [" + fieldName + "] is null AND ";
                return " [" + fieldName + "] ='" + val.Replace("'", "''") + "' " + ANDConstString;
            }
            else if (DbType == DataServerType.Oracle)
            {
                if (val.Length == 0) return " \"" + fieldName + "\" is null " + ANDConstString;
                // Oracle compares through to_date with a year-month-day, 24-hour mask, so val must
                // match that layout or the conversion fails when the SQL runs.
                return " \"" + fieldName + "\" =to_date('" + val.Replace("'", "''") + "','yyyy-mm-dd hh24:mi:ss' ) " + ANDConstString;
            }
            else if (DbType == DataServerType.OleDb)
            {
                if (val.Length == 0) return " " + fieldName + " is null " + ANDConstString;
                return " " + fieldName + " ='" + val.Replace("'", "''") + "' " + ANDConstString;
            }
            else
            {
                throw new InvalidDbTypeException(DbType);
            }
        }


        /// <summary>
        /// 保证SQL语句里面的字符串替换
        /// </summary>
        public static string FixFieldNameInSql(DataServerType dbtype, string fieldName, string connstr)
        {
            // SQL Server names are bracketed unless they already contain '[' anywhere, and Oracle
            // names are double-quoted unless they contain '"'. For OleDb, the Provider attribute
            // of connstr picks a rule by recursing with a concrete server type. Any other provider
            // or server type returns the name unchanged.
            if ((fieldName == null) || (fieldName.Length == 0)) throw new ArgumentNullException("fieldName");
            if (dbtype == DataServerType.SqlServer)
            {
                if (fieldName.IndexOf('[') == -1)
                    return "[" + fieldName + "]";
                return fieldName;
            }
            else if (dbtype == DataServerType.Oracle)
            {
                if (fieldName.IndexOf('"') == -1)
                    return "\"" + fieldName + "\"";
                return fieldName;
            }
            else if (dbtype == DataServerType.OleDb)
            {
                Hashtable att = AnalyseConnectionString.GetConnctionStringAtt(connstr);
                if (att.ContainsKey("Provider"))
                {
                    string providorname = att["Provider"].ToString().ToUpper();
                    if (providorname.StartsWith("ORAOLEDB") || providorname.StartsWith("MSDAORA"))
                    {
                        return FixFieldNameInSql(DataServerType.Oracle, fieldName, connstr);
                    }
                    if (providorname.StartsWith("SQLOLEDB"))
                    {
                        return FixFieldNameInSql(DataServerType.SqlServer, fieldName, connstr);
                    }
                    // The Jet provider uses the same bracket quoting as SQL Server.
                    if (providorname.StartsWith("MICROSOFT.JET.OLEDB"))
                    {
                        return FixFieldNameInSql(DataServerType.SqlServer, fieldName, connstr);
                    }
                }
            }
            return fieldName;
        }

    }

    /// <summary>
    /// 表描述结构体信息
    /// </summary>
    public struct TblFieldStru
    {
        /// <summary>
        /// 这个是用来存储数据库里面的实际名称
        /// </summary>
        public string RealName;
        /// <summary>
        /// 这个用来存储在业务上使用的名称
        /// </summary>
        public string CodeName;
        /// <summary>
        /// 这个是ADO。NET写表操作时候的SchemaTable的表存储内容
        /// </summary>
        public int AdoCode;
        /// <summary>
        /// 这个属性存储内容很多情况下是类型名称
        /// </summary>
        public WordTableComunmType CodeType;
        /// <summary>
        /// 这个存储是否为空
        /// </summary>
        public bool IsCanNull;
        /// <summary>
        /// 存储是否为主键
        /// </summary>
        public bool IsDBKey;
        /// <summary>
        /// 存储是否标示存储
        /// </summary>
        public bool IsIdentity;
        /// <summary>
        /// 存储是否唯一
        /// </summary>
        public bool IsUnique;
        /// <summary>
        /// 存储是否建索引
        /// </summary>
        public bool IsIndex;
        /// <summary>
        /// 存储字段长度
        /// </summary>
        public int FieldLength;
        /// <summary>
        /// 存储字段默认值
        /// </summary>
        public string DefauleValue;
        /// <summary>
        /// 备注信息
        /// </summary>
        public string Remark;

        /// <summary>
        /// 这里是将来处理创建表或者修改表结构使用的部分
        /// </summary>
        public override string ToString()
        {
            // [REALNAME="xxx",CodeName="xxx",AdoCode=0,CodeType=VarChar,IsCanNull=False,IsDBKey=false,IsIdentity=false,IsUnique=false,IsIndex=false,FieldLength=0,DefauleValue="xx",Remark="xxxxx"]
            StringBuilder sb = new StringBuilder();

            // Keys are written in mixed case, but PaseTo upper-cases them before matching. Text
            // fields go through FormatString, while enum and bool fields use their default
            // ToString (for example IsCanNull=False), which PaseTo's parsers accept.
            sb.Append("REALNAME=" + FormatString(this.RealName) + ",");
            sb.Append("CodeName=" + FormatString(this.CodeName) + ",");

            sb.Append("AdoCode=" + this.AdoCode + ",");
            sb.Append("CodeType=" + this.CodeType + ",");
            sb.Append("IsCanNull=" + this.IsCanNull + ",");
            sb.Append("IsDBKey=" + this.IsDBKey + ",");
            sb.Append("IsIdentity=" + this.IsIdentity + ",");
            sb.Append("IsUnique=" + this.IsUnique + ",");
            sb.Append("IsIndex=" + this.IsIndex + ",");
            sb.Append("FieldLength=" + this.FieldLength + ",");
            sb.Append("DefauleValue=" + FormatString(this.DefauleValue) + ",");
            sb.Append("Remark=" + FormatString(this.Remark));

            return sb.ToString();
        }

        public static TblFieldStru PaseTo(string stuExpress)
        {
            // Null or empty input returns an all-default struct. Keys that are unknown or missing
            // leave their fields at default values.
            TblFieldStru stru = new TblFieldStru();
            if ((stuExpress == null) || (stuExpress.Length == 0)) return stru;
            // [REALNAME="xxx",CodeName="xxx",AdoCode=0,CodeType=VarChar,IsCanNull=False,IsDBKey=false,IsIdentity=false,IsUnique=false,IsIndex=false,FieldLength=0,DefauleValue="xx",Remark="xxxxx"]
            string[] partString = stuExpress.Split(',');
            if ((partString == null) || (partString.Length == 0)) return stru;

            foreach (string m in partString)
            {
                if (m.Length == 0) continue; //空记录
                string[] curll = m.Split('=');
                // A pair must split into exactly two parts on '=', so a value containing '=' is
                // dropped; for example, DefauleValue=a=b is ignored.
                if ((curll == null) || (curll.Length != 2)) continue; //荒谬的数据误差
                string valname = curll[0].Trim().ToUpper();
                string val = curll[1].Trim();
                switch (valname)
                {
                    case "REALNAME":
                        {
                            stru.RealName = val;
                        }
                        break;
                    case "CODENAME":
                        {
                            stru.CodeName = val;
                        }
                        break;
                    case "ADOCODE":
                        {
                            // On bad text, TryParse sets 0 (or false for the bool fields) instead
                            // of throwing.
                            int.TryParse(val, out stru.AdoCode);
                        }
                        break;
                    case "CODETYPE":
                        {
                            // Parsing ignores case, but unlike the TryParse cases it throws on an
                            // unknown type name, which ends the whole parse.
                            stru.CodeType = (WordTableComunmType)System.Enum.Parse(typeof(WordTableComunmType), val, true);
                        }
                        break;
                    case "ISCANNULL":
                        {
                            bool.TryParse(val, out stru.IsCanNull);
                        }
                        break;
                    case "ISDBKEY":
                        {
                            bool.TryParse(val, out stru.IsDBKey);
                        }
                        break;
                    case "ISIDENTITY":
                        {
                            bool.TryParse(val, out stru.IsIdentity);
                        }
                        break;
                    case "ISUNIQUE":
                        {
                            bool.TryParse(val, out stru.IsUnique);
                        }
                        break;
                    case "ISINDEX":
                        {
                            bool.TryParse(val, out stru.IsIndex);
                        }
                        break;
                    case "FIELDLENGTH":
                        {
                            int.TryParse(val, out stru.FieldLength);
                        }
                        break;
                    case "DEFAULEVALUE":
                        {
                            stru.DefauleValue = val;
                        }
                        break;
                    case "REMARK":
                        {
                            stru.Remark = val;
                        }
                        break;
                }

            } //大循环

            return stru;
        }

        private static string FormatString(string valStr)
        {
            // Null and empty both become empty text, and PaseTo reads either back as an empty
            // string.
            if ((valStr == null) || (valStr.Length == 0)) return string.Empty;

            // Turning ',' into a full-width comma keeps each value inside one pair when PaseTo
            // splits on ','; for example, a,b is written as a，b.
            return valStr.Replace("\"", "\\\"").Replace("\n", "\\\n").Replace(',', '，');
        }
    }

}
