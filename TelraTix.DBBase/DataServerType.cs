/*
 * Holds enumerations shared by the database layer: the server kind, the OLE DB schema table kinds,
 * and the column types of a Word table design, which ADOTypeConvert maps to SQL types.
 */
using System;

namespace TelraTix.DBBase
{
    /// <summary>
    /// 数据库服务器类型
    /// </summary>
    public enum DataServerType
    {
        /// <summary>
        /// Unknown is zero, so an unset field of this type reads as Unknown.
        /// </summary>
        Unknown = 0,
        SqlServer = 1,
        Oracle = 2,
        OleDb = 3
    }

    /// <summary>
    /// OLEDB 架构表的表类型
    /// </summary>
    public enum TABLE_TYPE
    {
        ALIAS,
        TABLE,
        SYNONYM,
        SYSTEM_TABLE,
        VIEW,
        GLOBAL_TEMPORARY,
        LOCAL_TEMPORARY,
        SYSTEM_VIEW
    }

    /// <summary>
    /// 表设计(Word 文档)中字段的程序类型
    /// </summary>
    public enum WordTableComunmType
    {
        wtctString,
        wtctChar,
        wtctInt,
        wtctLong,
        wtctDecimal,
        wtctDouble,
        wtctDate,
        wtctVarBinary
    }
}
