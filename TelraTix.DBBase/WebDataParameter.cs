using System;

namespace TelraTix.DBBase
{
    /// <summary>
    /// 按服务器类型给出参数的写法
    /// </summary>
    public abstract class WebDataParameter
    {
        /// <summary>
        /// SQL 语句中的参数写法: SQL Server @name, Oracle :name, OleDb ?
        /// </summary>
        public static string GetAdaptParameter(string fieldName, DataServerType dbType)
        {
            // Only SqlServer, Oracle and OleDb map to a placeholder. For example, "ASSEMBLY"
            // becomes "@ASSEMBLY", ":ASSEMBLY" or "?". Unknown or any other value throws.
            if (dbType == DataServerType.SqlServer) return "@" + fieldName;
            if (dbType == DataServerType.Oracle) return ":" + fieldName;
            if (dbType == DataServerType.OleDb) return "?";
            throw new InvalidDbTypeException(dbType);
        }

        /// <summary>
        /// 参数对象的名称: SQL Server @name, Oracle 与 OleDb 为 name
        /// </summary>
        public static string GetAdaptParaForParameter(string fieldName, DataServerType dbType)
        {
            // A leading @ or : is stripped first, so "@ASSEMBLY" and "ASSEMBLY" give the same
            // result: "@ASSEMBLY" on SQL Server, "ASSEMBLY" on Oracle and OleDb.
            string name = fieldName.TrimStart('@', ':');
            if (dbType == DataServerType.SqlServer) return "@" + name;
            if (dbType == DataServerType.Oracle || dbType == DataServerType.OleDb) return name;
            throw new InvalidDbTypeException(dbType);
        }
    }
}
