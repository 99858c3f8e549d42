/*
 * Maps the column types of a Word table design to and from database types. Design type names and
 * OLE DB DBTYPE codes become a WordTableComunmType. That type then converts to a SqlDbType or
 * OracleType, together with a corrected length, and those give the SQL type keyword or the full
 * enum name. IsContainType decides whether an existing column type can hold a new one. A converter
 * with no mapping for its input throws ArgumentException naming the value, except the DBTYPE
 * converter, which falls back to string.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using TelraTix.DBBase;

namespace TelraTix.CreateCodeClass
{
    /// <summary>
    /// 表设计的字段类型与 SQL Server, Oracle, OLE DB(DBTYPE) 类型之间的转换
    /// </summary>
    public abstract class ADOTypeConvert
    {
        /// <summary>
        /// SQL Server varchar 的最大长度, 更长(或没有长度)的字符串用 text
        /// </summary>
        public const int MaxSqlVarCharLength = 8000;
        /// <summary>
        /// This is the Oracle counterpart of the limit above: strings longer than this, or without
        /// a positive length, become CLOB.
        /// </summary>
        public const int MaxOraVarCharLength = 4000;

        /// <summary>
        /// 已有类型 oldType 能否存放 newType 的值
        /// </summary>
        public static bool IsContainType(WordTableComunmType oldType, WordTableComunmType newType)
        {
            // Only widening is allowed: a string holds a char, a long holds an int, and a decimal
            // or double holds an int or a long. Every other pair of different types returns false,
            // including int holding long.
            if (oldType == newType) return true;
            switch (oldType)
            {
                case WordTableComunmType.wtctString:
                    return newType == WordTableComunmType.wtctChar;
                case WordTableComunmType.wtctLong:
                    return newType == WordTableComunmType.wtctInt;
                case WordTableComunmType.wtctDecimal:
                case WordTableComunmType.wtctDouble:
                    return newType == WordTableComunmType.wtctInt || newType == WordTableComunmType.wtctLong;
            }
            return false;
        }

        public static SqlDbType ConvertToSqlServerType(WordTableComunmType type, ref int len)
        {
            switch (type)
            {
                case WordTableComunmType.wtctString:
                    // len is passed in and out. A string of length 1 to 8000 stays varchar with
                    // its length. Length 0, a negative length or 9000 becomes text, and len comes
                    // back as 0.
                    if (len > 0 && len <= MaxSqlVarCharLength) return SqlDbType.VarChar;
                    len = 0;
                    return SqlDbType.Text;
                case WordTableComunmType.wtctChar:
                    return SqlDbType.Char;
            }
            // Char has already returned with len untouched. No type from here on takes a length,
            // so len is cleared first; even an unmapped type that throws leaves len at 0.
            len = 0;
            switch (type)
            {
                case WordTableComunmType.wtctInt: return SqlDbType.Int;
                case WordTableComunmType.wtctLong: return SqlDbType.BigInt;
                case WordTableComunmType.wtctDecimal: return SqlDbType.Decimal;
                case WordTableComunmType.wtctDouble: return SqlDbType.Float;
                case WordTableComunmType.wtctDate: return SqlDbType.DateTime;
                case WordTableComunmType.wtctVarBinary: return SqlDbType.Image;
            }
            throw new ArgumentException(type.ToString(), "type");
        }

        public static string GetSqlOfSqlDbType(SqlDbType type)
        {
            // The lowercased enum name serves as the SQL keyword, so SqlDbType.VarChar gives
            // varchar and SqlDbType.Float gives float.
            return type.ToString().ToLower();
        }

        public static OracleType ConvertToOracleType(WordTableComunmType type, ref int len)
        {
            switch (type)
            {
                case WordTableComunmType.wtctString:
                    // This follows the same shape with the 4000 limit: length 4000 stays VarChar,
                    // and 4001 becomes Clob with len set to 0.
                    if (len > 0 && len <= MaxOraVarCharLength) return OracleType.VarChar;
                    len = 0;
                    return OracleType.Clob;
                case WordTableComunmType.wtctChar:
                    return OracleType.Char;
            }
            len = 0;
            switch (type)
            {
                case WordTableComunmType.wtctInt: return OracleType.Int32;
                case WordTableComunmType.wtctLong:
                // Long and decimal both map to Number, so the Oracle type alone does not tell them
                // apart.
                case WordTableComunmType.wtctDecimal: return OracleType.Number;
                case WordTableComunmType.wtctDouble: return OracleType.Double;
                case WordTableComunmType.wtctDate: return OracleType.DateTime;
                case WordTableComunmType.wtctVarBinary: return OracleType.Blob;
            }
            throw new ArgumentException(type.ToString(), "type");
        }

        public static string GetSqlOfOracleType(OracleType type)
        {
            // The cases cover the eight types ConvertToOracleType can return; any other OracleType
            // throws.
            switch (type)
            {
                case OracleType.VarChar: return "VARCHAR2";
                case OracleType.Char: return "CHAR";
                case OracleType.Clob: return "CLOB";
                case OracleType.Int32: return "INTEGER";
                case OracleType.Number: return "NUMBER";
                case OracleType.Double: return "FLOAT";
                case OracleType.DateTime: return "DATE";
                case OracleType.Blob: return "BLOB";
            }
            throw new ArgumentException(type.ToString(), "type");
        }

        public static string GetFullNameOfEnumType(SqlDbType type)
        {
            // Builds the qualified member text, for example System.Data.SqlDbType.Int, for use as
            // source text.
            return "System.Data.SqlDbType." + type;
        }

        public static string GetFullNameOfEnumType(OracleType type)
        {
            return "System.Data.OracleClient.OracleType." + type;
        }

        /// <summary>
        /// OLE DB 的 DBTYPE 转换到字段类型
        /// </summary>
        public static WordTableComunmType ConvertToProgramType(int adoType, int len)
        {
            // The codes are grouped by the program type they map to. len is not consulted.
            switch (adoType)
            {
                case 2: case 3: case 11: case 16: case 17: case 18: case 19:
                    return WordTableComunmType.wtctInt;
                case 20: case 21:
                    return WordTableComunmType.wtctLong;
                case 6: case 14: case 131:
                    return WordTableComunmType.wtctDecimal;
                case 4: case 5:
                    return WordTableComunmType.wtctDouble;
                case 7: case 133: case 134: case 135:
                    return WordTableComunmType.wtctDate;
                case 128: case 204: case 205:
                    return WordTableComunmType.wtctVarBinary;
            }
            // Any code not listed falls back to string instead of throwing.
            return WordTableComunmType.wtctString;
        }

        /// <summary>
        /// Word 表设计中的类型名称(大写)转换到字段类型
        /// </summary>
        public static WordTableComunmType ConvertToProgramType(string typeName)
        {
            // Matching is exact and case-sensitive, so 'int' or 'Int' throws ArgumentException;
            // callers must pass upper case.
            switch (typeName)
            {
                case "INT": case "INTEGER": return WordTableComunmType.wtctInt;
                case "LONG": case "BIGINT": return WordTableComunmType.wtctLong;
                case "DECIMAL": case "NUMBER": case "NUMERIC": case "MONEY": return WordTableComunmType.wtctDecimal;
                case "DOUBLE": case "FLOAT": return WordTableComunmType.wtctDouble;
                case "DATETIME": case "DATE": return WordTableComunmType.wtctDate;
                case "CHAR": return WordTableComunmType.wtctChar;
                case "TEXT": case "VARCHAR": case "VARCHAR2": return WordTableComunmType.wtctString;
                case "FILE": case "IMAGE": case "BLOB": case "VARBINARY": return WordTableComunmType.wtctVarBinary;
            }
            throw new ArgumentException(typeName, "typeName");
        }
    }

    public abstract class ExecuteMulSql
    {
        /// <summary>
        /// 脚本中语句之间的分隔符
        /// </summary>
        public const string SqlSplitChars = "\nGO\n";
    }

    public abstract class Common
    {
        /// <summary>
        /// These are aliases for DataServerType.SqlServer and Oracle. Being const, their values are
        /// copied into callers at compile time.
        /// </summary>
        public const DataServerType DATA_TYPE_SQL = DataServerType.SqlServer;
        public const DataServerType DATA_TYPE_ORA = DataServerType.Oracle;
    }
}
