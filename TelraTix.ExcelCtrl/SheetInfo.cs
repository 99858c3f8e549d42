/*
 * Plain data holders for an Excel template. SheetInfo gives one sheet's column span and its
 * variable and loop rows, and LoopRowAtt pairs a loop row with its attribute text. WinSys returns
 * Environment.OSVersion.
 */
using System;

namespace TelraTix.ExcelCtrl
{
    /// <summary>
    /// Excel 模板中一个工作表的描述
    /// </summary>
    public class SheetInfo
    {
        public string SheetName;
        public int LeftColumn;
        public int RightColumn;
        /// <summary>
        /// 变量控制符所在的行
        /// </summary>
        public int[] VariableRow;
        /// <summary>
        /// 需要压栈(循环)的行
        /// </summary>
        public LoopRowAtt[] loopRowAtt;
    }

    /// <summary>
    /// 循环行和它的属性说明
    /// </summary>
    public struct LoopRowAtt
    {
        public int RowId;
        public string Att;

        public LoopRowAtt(int rowId, string att)
        {
            RowId = rowId;
            Att = att;
        }
    }

    public abstract class WinSys
    {
        public static OperatingSystem GetWindowVersion()
        {
            return Environment.OSVersion;
        }
    }
}
