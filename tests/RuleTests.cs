/*
 * Exercises the rule store and evaluator against the test database. Rules are added, read,
 * renamed, listed and deleted through FlowRuleCtrl, then run through EvalExpress in four ways: as
 * stored scripts, stored expressions, inline expressions and inline scripts. Each test gets a
 * controller initialised with the fixture's connection string. The Add and Pair helpers both use
 * the input names a and b.
 */
using System;
using System.IO;
using TelraTix.RuleLib;
using Xunit;

namespace Backend.Tests
{
    [Collection("Database")]
    public class RuleTests
    {
        /// <summary>
        /// The script parses the inputs named a and b as integers and returns their product, so
        /// inputs 6 and 7 give 42.
        /// </summary>
        private const string Script = "object result;\npublic object main(TelraTix.RuleLib.NameValuePair p) { result = int.Parse(p[\"a\"]) * int.Parse(p[\"b\"]); return result; }";
        private FlowRuleCtrl m_Ctrl = new FlowRuleCtrl();

        public RuleTests(Database db)
        {
            // Init must run before any other controller call; it gets the server type and the
            // connection string of the shared Database fixture.
            m_Ctrl.Init("SQLSERVER", db.ConnectionString);
        }

        private int Add(string name, string content, int type)
        {
            FlowRuleStru rule = new FlowRuleStru();
            rule.Name = name;
            rule.Content = content;
            rule.Describe = "测试规则";
            rule.Parameters = "a,b";
            rule.RuleType = type;
            return m_Ctrl.AddRule(rule);
        }

        private static NameValuePair Pair(string a, string b)
        {
            NameValuePair p = new NameValuePair();
            p.Add("a", a);
            p["b"] = b;
            return p;
        }

        [Fact]
        public void RulesAreStoredListedUpdatedAndDeleted()
        {
            // The table may already hold rules, so the count is checked relative to this value
            // rather than absolutely.
            int before = m_Ctrl.GetAllRule().Count;
            int id = Add("乘法", Script, 0);
            FlowRuleStru rule = m_Ctrl.GetRule(id);
            Assert.Equal("乘法", rule.Name);
            Assert.Equal(Script, rule.Content);
            Assert.Equal("a,b", rule.Parameters);
            rule.Name = "乘积";
            Assert.True(m_Ctrl.UpdateRule(rule));
            FlowRuleList all = m_Ctrl.GetAllRule();
            Assert.Equal(before + 1, all.Count);
            bool found = false;
            foreach (FlowRuleStru r in all)
                found |= r.ID == id && r.Name == "乘积";
            Assert.True(found);
            Assert.True(m_Ctrl.DeleteRule(id));
            Assert.Null(m_Ctrl.GetRule(id));
            // A second delete of the same ID returns false because the row is already gone.
            Assert.False(m_Ctrl.DeleteRule(id));
        }

        [Fact]
        public void EvaluatesEachMode()
        {
            EvalExpress eval = new EvalExpress();
            int compiled = Add("脚本", Script, 0);
            // The first Eval of a stored script compiles it; the two lookups below check that the
            // row was then marked compiled and its assembly stored as bytes.
            Assert.Equal(42, eval.Eval(Pair("6", "7"), compiled));
            FLOWRULE.TblStru where = new FLOWRULE.TblStru();
            where.GuiZeID = compiled.ToString();
            // This lookup uses the configured connection string, not the fixture's, so both must
            // reach the same database.
            Assert.Equal("1", FLOWRULE.GetOneFieldBy("ISCOMPILE", where, m_ConnOf()).ToString());
            Assert.IsType<byte[]>(FLOWRULE.GetOneFieldBy("ASSEMBLY", where, m_ConnOf()));
            // 第二次运行保存的程序集
            Assert.Equal(20, eval.Eval(Pair("4", "5"), compiled));

            int expression = Add("表达式", "$a * 2 + $b", 2);
            // 读出、修改再保存的规则保持其类型
            FlowRuleStru edited = m_Ctrl.GetRule(expression);
            edited.Describe = "修改过的规则";
            Assert.True(m_Ctrl.UpdateRule(edited));
            // Expression rules put the inputs in place of $a and $b: 6 * 2 + 5 = 17.
            Assert.Equal(17, Convert.ToInt32(eval.Eval(Pair("6", "5"), expression)));
            Assert.Equal(true, eval.Eval2(Pair("3", "1"), "$a > $b"));
            Assert.Equal("财务部-张三", eval.Eval2(Pair("财务部", "张三"), "$a + '-' + $b"));
            // Eval1 compiles and runs script text directly without storing it: 2 * 3 = 6.
            Assert.Equal(6, eval.Eval1(Pair("2", "3"), Script));
            Assert.True(File.Exists(eval.Compile(Script)));
            Assert.False(eval.HaveError);
            // An ID with no stored rule yields null and leaves HaveError false.
            Assert.Null(eval.Eval(Pair("1", "1"), 99999));
            Assert.False(eval.HaveError);
        }

        private static string m_ConnOf()
        {
            return TelraTix.WebSysModule.ConfigInfo.CONNECTION_STRING;
        }

        [Fact]
        public void CompileErrorIsReported()
        {
            EvalExpress eval = new EvalExpress();
            // A compile failure does not throw; Eval1 returns null and keeps the compiler message,
            // which names the unknown identifier, in ErrorMessage.
            Assert.Null(eval.Eval1(Pair("1", "2"), "public object main(TelraTix.RuleLib.NameValuePair p) { return undefinedName; }"));
            Assert.True(eval.HaveError);
            Assert.Contains("undefinedName", eval.ErrorMessage);
            Assert.Null(new EvalExpress().Compile("public object main( {"));
        }

        [Fact]
        public void ListIndexOutOfRange()
        {
            FlowRuleList list = new FlowRuleList();
            list.Add(new FlowRuleStru());
            ArgumentOutOfRangeException e = Assert.Throws<ArgumentOutOfRangeException>(delegate { object o = list[1]; });
            // With one item only index 0 is valid, and the message starts with that range [0,0].
            Assert.StartsWith("序号[0,0]超出范围", e.Message);
            Assert.Throws<ArgumentOutOfRangeException>(delegate { list.Remove(-1); });
        }
    }
}
