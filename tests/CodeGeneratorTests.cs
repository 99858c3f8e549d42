using System;
using System.Data;
using System.Data.OracleClient;
using TelraTix.CreateCodeClass;
using TelraTix.DBBase;
using Xunit;

namespace Backend.Tests
{
    public class CodeGeneratorTests
    {
        [Fact]
        public void DesignTypesMapBothWays()
        {
            // 设计中的类型名称, OLE DB 的 DBTYPE, SQL Server 和 Oracle 的类型
            object[][] cases = new object[][] {
                new object[] { "INT", 3, WordTableComunmType.wtctInt, "int", "INTEGER" },
                new object[] { "LONG", 20, WordTableComunmType.wtctLong, "bigint", "NUMBER" },
                new object[] { "DATETIME", 135, WordTableComunmType.wtctDate, "datetime", "DATE" },
                new object[] { "FILE", 128, WordTableComunmType.wtctVarBinary, "image", "BLOB" },
                new object[] { "DECIMAL", 131, WordTableComunmType.wtctDecimal, "decimal", "NUMBER" },
                new object[] { "DOUBLE", 5, WordTableComunmType.wtctDouble, "float", "FLOAT" },
                new object[] { "TEXT", 129, WordTableComunmType.wtctString, "text", "CLOB" },
            };
            foreach (object[] c in cases)
            {
                WordTableComunmType t = (WordTableComunmType)c[2];
                Assert.Equal(t, ADOTypeConvert.ConvertToProgramType((string)c[0]));
                Assert.Equal(t, ADOTypeConvert.ConvertToProgramType((int)c[1], 0));
                int len = 0;
                Assert.Equal(c[3], ADOTypeConvert.GetSqlOfSqlDbType(ADOTypeConvert.ConvertToSqlServerType(t, ref len)));
                Assert.Equal(c[4], ADOTypeConvert.GetSqlOfOracleType(ADOTypeConvert.ConvertToOracleType(t, ref len)));
                Assert.Equal(0, len);
            }
            int n = 50;
            Assert.Equal(SqlDbType.VarChar, ADOTypeConvert.ConvertToSqlServerType(WordTableComunmType.wtctString, ref n));
            Assert.Equal(50, n);
            Assert.Equal(OracleType.VarChar, ADOTypeConvert.ConvertToOracleType(WordTableComunmType.wtctString, ref n));
            Assert.Equal("System.Data.SqlDbType.VarChar", ADOTypeConvert.GetFullNameOfEnumType(SqlDbType.VarChar));
            Assert.True(ADOTypeConvert.IsContainType(WordTableComunmType.wtctLong, WordTableComunmType.wtctInt));
            Assert.False(ADOTypeConvert.IsContainType(WordTableComunmType.wtctInt, WordTableComunmType.wtctLong));
        }

        [Fact]
        public void ChineseNamesBecomePinyin()
        {
            Assert.Equal("YongHuID", chs2py.Convert("用户ID"));
            Assert.Equal("MingCheng", chs2py.Convert("名称"));
            Assert.Equal("LianZhengDangAnBiaoZhi", chs2py.Convert("廉政档案标志"));
            Assert.Equal("ZhengZhiMianMao2_x", chs2py.Convert("政治面貌2_x"));
            Assert.Equal("NuanQiLvXiao", chs2py.Convert("暖气律效"));
        }
    }
}
