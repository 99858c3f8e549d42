/*
 * Substitutes variable values into an expression text, and separately evaluates constant
 * expressions with DataTable.Compute. The variables table is kept by reference, so later changes
 * to it affect later Evaluate calls.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;

namespace TelraTix.WebSysModule
{
    /// <summary>
    /// 表达式求值: Evaluate 把表达式中的 $变量 换成它的值, EvaluateConstString 再由 DataTable.Compute 计算
    /// </summary>
    public class EvaluateExpress
    {
        private Hashtable m_Variables;

        public EvaluateExpress(Hashtable variables)
        {
            m_Variables = variables == null ? new Hashtable() : variables;
        }

        /// <summary>
        /// 返回换入变量值后的表达式 (文本值加引号), 不计算
        /// </summary>
        public object Evaluate(string express)
        {
            // 长的变量名先替换, 免得 $a 替换了 $ab 的一部分
            ArrayList names = new ArrayList(m_Variables.Keys);
            // Keys are cast to string, so the table must hold only string keys. With {$a: 2, $ab:
            // x}, the text $ab+$a becomes 'x'+2.
            names.Sort(new LengthDescComparer());
            foreach (string name in names)
                express = express.Replace(name, GetConstString(m_Variables[name]));
            return express;
        }

        /// <summary>
        /// 计算常量表达式
        /// </summary>
        public static object EvaluateConstString(string express)
        {
            return new DataTable().Compute(express, null);
        }

        private static string GetConstString(object val)
        {
            // null and DBNull become null, and a bool becomes true or false. Text that parses as a
            // number stays bare, so the string "12" is treated as 12. Everything else is quoted
            // with its single quotes doubled, so O'Neil gives 'O''Neil'.
            if (val == null || val == DBNull.Value) return "null";
            if (val is bool) return val.ToString().ToLower();
            double number;
            string text = Convert.ToString(val, CultureInfo.InvariantCulture);
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number)) return text;
            return "'" + text.Replace("'", "''") + "'";
        }

        private class LengthDescComparer : IComparer
        {
            public int Compare(object x, object y)
            {
                return ((string)y).Length - ((string)x).Length;
            }
        }
    }
}
