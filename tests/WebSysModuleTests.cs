/*
 * Covers helpers that need no database: table-name quoting by configured server type, substring by
 * byte count, variable substitution and evaluation of expressions, and compiling a script to an
 * assembly and reloading it from bytes. Settings changes are undone in finally.
 */
using System;
using System.Collections;
using System.IO;
using TelraTix.DBBase;
using TelraTix.WebSysModule;
using Xunit;

namespace Backend.Tests
{
    public class WebSysModuleTests
    {
        [Fact]
        public void TableNameFollowsConfiguredServerType()
        {
            try
            {
                Assert.Equal(DataServerType.SqlServer, ConfigInfo.DATASERVER_TYPE);
                Assert.Equal("[FLOWRULE]", TblStruHelper.GetTableName("FLOWRULE"));
                Settings.Set("DATASERVER_TYPE", "ORACLE");
                // For Oracle the name is quoted and qualified with OA, as the assertion shows.
                Assert.Equal("\"OA\".\"FLOWRULE\"", TblStruHelper.GetTableName("FLOWRULE"));
                Settings.Set("DATASERVER_TYPE", "Access");
                Assert.Equal("FLOWRULE", TblStruHelper.GetTableName("FLOWRULE"));
            }
            finally
            {
                // Restoring the setting in finally keeps the SQL Server default for later tests
                // even when an assertion fails.
                Settings.Set("DATASERVER_TYPE", "SQLSERVER");
            }
        }

        [Fact]
        public void SubstringCountsDatabaseBytes()
        {
            // Each of these characters counts two bytes: three take 6 of the 7 bytes, and a fourth
            // would need 8.
            Assert.Equal("用户名", StringAnalyse.GetAbsSubstring("用户名称", 7));
            // a and b take 2 bytes and the first character brings the total to 4; the second would
            // need 6, over the limit of 5.
            Assert.Equal("ab用", StringAnalyse.GetAbsSubstring("ab用户", 5));
            Assert.Equal("ab用户", StringAnalyse.GetAbsSubstring("ab用户", 6));
            Assert.Null(StringAnalyse.GetAbsSubstring(null, 6));
        }

        [Fact]
        public void ExpressionWithVariables()
        {
            Hashtable vars = new Hashtable();
            vars.Add("$a", "3");
            vars.Add("$ab", 10);
            vars.Add("$name", "张三");
            EvaluateExpress eval = new EvaluateExpress(vars);
            // Evaluate 只换入变量值 (长名先换, 文本加引号), EvaluateConstString 计算
            Assert.Equal("3 + 10", eval.Evaluate("$a + $ab"));
            Assert.Equal(13, Convert.ToInt32(EvaluateExpress.EvaluateConstString("3 + 10")));
            string condition = (string)eval.Evaluate("$name = '张三' and $ab > $a");
            // Text values gain single quotes; numbers do not.
            Assert.Equal("'张三' = '张三' and 10 > 3", condition);
            Assert.Equal(true, EvaluateExpress.EvaluateConstString(condition));
            // Substitution leaves "3 + * )", which evaluation rejects with an exception.
            Assert.ThrowsAny<Exception>(delegate { EvaluateExpress.EvaluateConstString((string)eval.Evaluate("$a + * )")); });
        }

        [Fact]
        public void ScriptCompilesRunsAndReloads()
        {
            string script = "object result; public object main(Hashtable p) { result = (int)p[\"x\"] * 2; return result; }";
            Hashtable p = new Hashtable();
            p["x"] = 21;
            byte[] image;
            using (DynamicScript compiled = new DynamicScript(script))
            {
                Assert.Equal(42, compiled.InvokeMain(new object[] { p }));
                // The assembly file is read before the object is disposed.
                image = File.ReadAllBytes(compiled.BuildAssemblyPath);
            }
            using (DynamicScript loaded = new DynamicScript(image))
            {
                // Built from the saved image without recompiling, the script gives the same 42.
                Assert.Equal(42, loaded.InvokeMain(new object[] { p }));
            }
            using (BaseDynamicCompile bad = new BaseDynamicCompile())
            {
                // A syntax error throws InvalidOperationException and leaves BuildAssemblyPath
                // null.
                InvalidOperationException err = Assert.Throws<InvalidOperationException>(delegate { bad.Compile("public object main( { }"); });
                Assert.NotEmpty(err.Message);
                Assert.Null(bad.BuildAssemblyPath);
            }
        }

        private class DynamicScript : BaseDynamicCompile
        {
            /// <summary>
            /// Each constructor calls CreateInstance right after the base constructor, so
            /// InvokeMain can be used at once.
            /// </summary>
            public DynamicScript(string code) : base(code) { CreateInstance(null); }
            public DynamicScript(byte[] image) : base(image) { CreateInstance(null); }
        }
    }
}
