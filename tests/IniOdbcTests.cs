/*
 * Writes a temporary INI template for each test, since xUnit builds a new instance per test and
 * runs Dispose after it. The tests check that ReadWriteINI reads values, sections and sheet layout
 * and parses row expressions, including their errors. They also check that
 * ODBCManage.GetDriverConnect completes a connection string for a known driver and fails for an
 * unknown one.
 */
using System;
using System.IO;
using TelraTix.CreateCodeClass;
using TelraTix.ExcelCtrl;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// Excel 模板的 INI 描述(kernel32 替身), 以及经 unixODBC 补全的连接字符串
    /// </summary>
    public class IniOdbcTests : IDisposable
    {
        /// <summary>
        /// The GUID gives every test instance its own file.
        /// </summary>
        private string m_File = Path.Combine(Path.GetTempPath(), "template-" + Guid.NewGuid().ToString("N") + ".ini");

        public IniOdbcTests()
        {
            // The content covers the cases under test: a comment line, spaces around "=", a blank
            // line, column letters, row expressions with ranges and bracketed text, and one
            // invalid expression.
            File.WriteAllText(m_File, "; 模板说明\n[Variables]\nname = 月报\ncount=12\n\n[Sheet1]\nTempDataLeftColumn=B\nTempDataRightColumn=AA\nVariableRow=1,3-5,[说明]7\nLoopRow=8[sum],9[avg],10\nBadRow=2-x\n");
        }

        public void Dispose()
        {
            File.Delete(m_File);
        }

        [Fact]
        public void TemplateDescription()
        {
            ReadWriteINI ini = new ReadWriteINI(m_File);
            // Section and key names match regardless of case.
            Assert.Equal("月报", ini.IniReadValue_string("variables", "NAME"));
            Assert.Equal(12u, ini.IniReadValue_int("Variables", "count"));
            Assert.Equal(string.Empty, ini.IniReadValue_string("Variables", "missing"));
            // A missing key gives an empty string, or uint.MaxValue when read as an integer.
            Assert.Equal(uint.MaxValue, ini.IniReadValue_int("Variables", "missing"));
            // Entries come back as key=value without the spaces around "=" and without the comment
            // line; section names keep their file order.
            Assert.Equal(new string[] { "name=月报", "count=12" }, ini.GetAllSection("Variables"));
            Assert.Empty(ini.GetAllSection("NoSection"));
            Assert.Equal(new string[] { "Variables", "Sheet1" }, ini.GetAllSectionNames());

            SheetInfo sheet = ini.ReadSheetInfo("Sheet1");
            Assert.Equal("Sheet1", sheet.SheetName);
            // Column letters become 1-based numbers: B is 2, and AA is 26 + 1 = 27.
            Assert.Equal(2, sheet.LeftColumn);
            Assert.Equal(27, sheet.RightColumn);
            // "1,3-5,[说明]7" expands 3-5 to 3, 4, 5 and drops the bracketed text before 7, giving
            // 1, 3, 4, 5, 7.
            Assert.Equal(new int[] { 1, 3, 4, 5, 7 }, sheet.VariableRow);
            Assert.Equal(3, sheet.loopRowAtt.Length);
            Assert.Equal(8, sheet.loopRowAtt[0].RowId);
            // Bracketed text after a loop row number is kept with its brackets as Att; row 10,
            // which has none, gets an empty string.
            Assert.Equal("[sum]", sheet.loopRowAtt[0].Att);
            Assert.Equal(string.Empty, sheet.loopRowAtt[2].Att);

            // A range with a non-numeric end throws ArgumentException, and the message quotes the
            // whole expression.
            ArgumentException bad = Assert.Throws<ArgumentException>(delegate { ReadWriteINI.GetRowsFromExpress(ini.IniReadValue_string("Sheet1", "BadRow")); });
            Assert.Equal("无效的行表达式: 2-x", bad.Message);
            Assert.StartsWith("表达式中找不到与 [ 对应的 ]", Assert.Throws<ArgumentException>(delegate { ReadWriteINI.GetRowsFromExpress("1,[x"); }).Message);
            // An empty expression returns null rather than an empty array.
            Assert.Null(ReadWriteINI.GetRowsFromExpress(""));
        }

        [Fact]
        public void OdbcConnectionStringCompleted()
        {
            string db = Path.ChangeExtension(m_File, ".db");
            try
            {
                string completed;
                // SQL_DRIVER_NOPROMPT with a zero window handle completes the string without any
                // dialog, and the result keeps the Database attribute.
                Assert.True(ODBCManage.GetDriverConnect("Driver=SQLite3;Database=" + db, ODBCManage.SQL_DRIVER_NOPROMPT, IntPtr.Zero, out completed));
                Assert.Contains("Database=" + db, completed);
                // An unknown driver returns false and sets the completed string to empty.
                Assert.False(ODBCManage.GetDriverConnect("Driver=NoSuchDriver;Database=" + db, ODBCManage.SQL_DRIVER_NOPROMPT, IntPtr.Zero, out completed));
                Assert.Equal(string.Empty, completed);
            }
            finally
            {
                // Deletes the database file in finally, so it is removed even when an assertion
                // fails.
                File.Delete(db);
            }
        }
    }
}
