/*
 * Reads values from one INI file through the kernel32 private-profile functions, then turns sheet
 * settings stored there into row and column numbers. The file path is given once to the
 * constructor, and every read passes it to the Win32 call. ReadSheetInfo reads four keys from the
 * section named after a sheet. It converts column letters with ConvertExcelNumToInt, plain row
 * lists with GetRowsFromExpress, and row lists with bracketed attributes with
 * GetRowsAttFromExpress. GetAllSection and GetAllSectionNames copy a block of null-separated text
 * from unmanaged memory and split it into strings.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using TelraTix.DBBase;

namespace TelraTix.ExcelCtrl
{
    public class ReadWriteINI
    {
        public const string VariablesName = "Variables";
        public const string VarEvaluatorName = "VarEvaluator";
        public const string VarGetFromStatic = "VarGetFromStatic";
        public const string VarGetFromStaticDllList = "DllImport";
        public const string VarInitEnvir = "VarInitEnvir";
        #region DllImportAttribute
        /// <summary>
        ///根据Section和key从ini文件中取得一个Int类型的值
        /// </summary>
        /// <param name="lpAppName">Section名</param>
        /// <param name="lpKeyName">键名</param>
        /// <param name="nDefault">如果不存在对应section或Key时返回的默认值</param>
        /// <param name="lpFileName">ini文件的路径名</param>
        /// <returns>返回对应键的值</returns>
        [DllImport("kernel32.dll")]
        private static extern UInt32 GetPrivateProfileInt(string lpAppName, string lpKeyName, int nDefault, string lpFileName);

        /// <summary>
        /// 根据Sections名和键名从ini文件中取得一个String类型的值
        /// </summary>
        /// <param name="lpAppName">Section名</param>
        /// <param name="lpKeyName">键名</param>
        /// <param name="lpDefault">如果对应的section或key不存在时返回的默认值</param>
        /// <param name="lpReturnedString">char数组，用以接受取得的key对应的值的内容</param>
        /// <param name="nSize">接受键值的内容大小</param>
        /// <param name="lpFileName">ini文件路径名</param>
        /// <returns>返回读取的字节数量</returns>
        [DllImport("kernel32.dll")]
        private static extern UInt32 GetPrivateProfileString(string lpAppName, string lpKeyName,
            string lpDefault, System.Text.StringBuilder lpReturnedString, UInt32 nSize, string lpFileName);

        /// <summary>
        /// 根据Section名从ini文件中取得一个String类型的Byte数组
        /// </summary>
        /// <param name="lpAppName">section名</param>
        /// <param name="lpReturnedString">char类型的指针地址</param>
        /// <param name="nSize">char数组大小</param>
        /// <param name="lpFileName">ini文件路径名</param>
        /// <returns>读取的字节数量</returns>
        [DllImport("kernel32.dll")]
        private static extern UInt32 GetPrivateProfileSection(string lpAppName, IntPtr lpReturnedString, UInt32 nSize, string lpFileName);

        /// <summary>
        /// 取得所有section名
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern UInt32 GetPrivateProfileSectionNames(IntPtr lpszReturnBuffer, UInt32 nSize, string lpFileName);
        #endregion

        #region Properties
        /// <summary>
        /// Set only in the constructor and never changed afterwards, so each instance reads just
        /// one file.
        /// </summary>
        private string _path;

        public string path
        {
            get { return _path; }
        }
        #endregion

        public ReadWriteINI(string INIPath)
        {
            this._path = INIPath;
        }

        /// <summary>
        /// 根据Key值从当前ini文件是取得对应的Value值
        /// </summary>
        public string IniReadValue_string(string Section, string Key)
        {
            // The 255-character buffer caps the value, so a longer value comes back cut short; a
            // missing key gives the empty default passed below.
            StringBuilder value = new StringBuilder(255);
            GetPrivateProfileString(Section, Key, "", value, 255, this.path);
            return value.ToString();
        }
        /// <summary>
        /// 根据Key值从当前ini文件是取得对应的Value值
        /// </summary>
        public uint IniReadValue_int(string Section, string Key)
        {
            // The default -1 passes through a uint return, so a missing key or section comes back
            // as uint.MaxValue (4294967295), not as -1.
            return GetPrivateProfileInt(Section, Key, -1, this.path);
        }

        /// <summary>
        /// 为自定义类所使用需求而写
        /// 返回字符串数组，其中包含指定Section中的Key,和KeyValue
        /// 格式为Key=KeyVale
        /// </summary>
        public string[] GetAllSection(string Section)
        {
            // On Windows versions with major number 5 or higher the buffer grows twentyfold, from
            // 32767 to 655340 bytes.
            UInt32 MAX_BUFFER = (UInt32)Int16.MaxValue;
            if (WinSys.GetWindowVersion().Version.Major >= 5)
                MAX_BUFFER = MAX_BUFFER * 20;
            IntPtr pReturnedString = Marshal.AllocCoTaskMem((int)MAX_BUFFER);
            try
            {
                // The return value counts characters copied; the API returns the buffer size minus
                // two when the data did not fit.
                UInt32 ntn = GetPrivateProfileSection(Section, pReturnedString, MAX_BUFFER, this.path);

                // Both a truncated result and an empty section give an empty array, so a caller
                // cannot tell them apart.
                if (ntn == MAX_BUFFER - 2 | ntn == 0)
                    return new string[0];

                Byte[] bBuff = new byte[ntn];

                // Only ntn-1 bytes are copied, so the last byte of bBuff stays zero; the bytes are
                // decoded with the system ANSI code page, which matches the default ANSI
                // marshalling of the import.
                for (int i = 0; i < ntn - 1; i++)
                {
                    bBuff[i] = Marshal.ReadByte(pReturnedString, i);
                }

                string strVlaue = System.Text.Encoding.Default.GetString(bBuff);
                if (strVlaue != null)
                    return strVlaue.TrimEnd('\0').Split('\0');
                return new string[0];
            }
            catch { throw; }
            finally
            {
                // The unmanaged buffer is freed here whether the read succeeds, returns early or
                // throws.
                Marshal.FreeCoTaskMem(pReturnedString);
            }
        }

        public string[] GetAllSectionNames()
        {
            UInt32 MAX_BUFFER = 32767;
            IntPtr pReturnedString = Marshal.AllocCoTaskMem((int)MAX_BUFFER);
            // Uses the same truncation and empty checks as GetAllSection, with a fixed 32767-byte
            // buffer and no version check.
            UInt32 ntn = GetPrivateProfileSectionNames(pReturnedString, MAX_BUFFER, this.path);
            if (ntn == MAX_BUFFER - 2 | ntn == 0)
            {
                Marshal.FreeCoTaskMem(pReturnedString);
                return new string[0];
            }
            Byte[] bBuff = new byte[ntn];

            for (int i = 0; i < ntn - 1; i++)
            {
                bBuff[i] = Marshal.ReadByte(pReturnedString, i);
            }
            // The buffer is released once the bytes are copied and before decoding; the early
            // return above frees it on its own path.
            Marshal.FreeCoTaskMem(pReturnedString);
            string strVlaue = System.Text.Encoding.Default.GetString(bBuff);
            if (strVlaue != null)
                return strVlaue.TrimEnd('\0').Split('\0');
            else
                return new string[0];
            
        }

        public SheetInfo ReadSheetInfo(string SheetName)
        {

            SheetInfo info = new SheetInfo();
            info.SheetName = SheetName;
            // Column keys hold Excel letters, so "C" becomes 3; a missing key reads as "" and
            // becomes 0.
            info.LeftColumn = ConvertExcelNumToInt((string)IniReadValue_string(SheetName, "TempDataLeftColumn"));
            info.RightColumn = ConvertExcelNumToInt((string)IniReadValue_string(SheetName, "TempDataRightColumn"));
            string VarRow = IniReadValue_string(SheetName, "VariableRow");//变量稚控制符所在行
            string rowAtt = IniReadValue_string(SheetName, "LoopRow");//压栈行元素
            // Gets null when VariableRow is missing or empty, while loopRowAtt gets an empty array
            // in that case.
            info.VariableRow = GetRowsFromExpress(VarRow);			
            info.loopRowAtt = GetRowsAttFromExpress(rowAtt);


            return info;
        }


        /// <summary>
        /// Letters build a base-26 number with A as 1 and digits a base-10 one, in a single running
        /// total: "AB" gives 1*26+2 = 28 and "A1" gives 1*10+1 = 11. Any other character is
        /// skipped.
        /// </summary>
        public static int ConvertExcelNumToInt(string ExcelNum)
        {
            int result = 0;
            if (ExcelNum == null || ExcelNum.Length == 0)
                return 0;
            ExcelNum = ExcelNum.ToUpper();
            foreach (char c in ExcelNum)
            {
                if (char.IsUpper(c))
                {
                    result *= 26;
                    result += c - 'A' + 1;
                }
                else if (char.IsDigit(c))
                {
                    result *= 10;
                    result += c - '0';
                }
            }
            return result;
        }


        /// <summary>
        /// Turns a comma list into distinct row numbers in first-seen order. Each item is either a
        /// numeric range "a-b", expanded inclusively, or a single value read by
        /// ConvertExcelNumToInt. For "1-3,2,C[x]" the bracket is removed, 1-3 adds 1,2,3, and both
        /// 2 and C (3) are skipped as repeats, giving [1,2,3].
        /// </summary>
        public static int[] GetRowsFromExpress(string Express)
        {
            if (Express == null || Express.Length == 0)
            {
                return null;
            }
            #region 移掉其中的属性说明方括号
            // Each "[...]" group is cut out whole before splitting; an opening bracket with no
            // later "]" throws.
            int start = Express.IndexOf('[');
            while (start != -1)
            {
                int end = Express.IndexOf(']', start);
                if (end == -1)
                    throw new ArgumentException(Resource1.NoFindExpertEnd + Express);
                Express = Express.Remove(start, end - start + 1);
                start = Express.IndexOf('[');
            }
            #endregion
            // Built after the brackets are removed, so the error text shows the stripped
            // expression.
            string Msg = string.Format(Resource1.InvalidExpress, Express);
            string[] temp = Express.Split(new char[] { ',' });
            System.Collections.ArrayList al = new System.Collections.ArrayList();
            foreach (string s in temp)
            {
                if (s.Length == 0)
                    continue;
                if (s.IndexOf('-') != -1)
                {
                    string[] Strs = s.Split(new char[] { '-' });
                    if (Strs.Length != 2)
                    {
                        throw new ArgumentException(Msg);
                    }
                    try
                    {
                        int iStart = System.Convert.ToInt32(Strs[0]);
                        int iEnd = System.Convert.ToInt32(Strs[1]);
                        // A range whose start is greater than its end adds no rows and raises no
                        // error.
                        for (int i = iStart; i <= iEnd; i++)
                            if (al.IndexOf(i) == -1)
                                al.Add(i);
                    }
                    catch
                    {
                        // Any conversion failure in a range, such as the empty left part of "-3",
                        // is reported as ArgumentException with the message built above.
                        throw new ArgumentException(Msg);
                    }
                }
                else
                {
                    try
                    {
                        int iTemp = TelraTix.ExcelCtrl.ReadWriteINI.ConvertExcelNumToInt(s);
                        if (al.IndexOf(iTemp) == -1)
                            al.Add(iTemp);
                    }
                    catch
                    {
                        throw new ArgumentException(Msg);
                    }
                }
            }
            return (int[])al.ToArray(typeof(int));
        }
        /// <summary>
        /// 从表达式中解析出一组需加栈的行的信息
        /// </summary>
        /// <param name="Express">表达式</param>
        /// <returns>需加栈的一组行</returns>
        public static LoopRowAtt[] GetRowsAttFromExpress(string Express)
        {
            if (Express == null || Express.Length == 0)
                return new LoopRowAtt[0];
            System.Collections.ArrayList al=new System.Collections.ArrayList();

            // Each match is a run of digits, optionally followed by one bracketed attribute with
            // no nested brackets and an optional comma. Characters between matches are skipped, so
            // "3[a],5" yields (3, "[a]") and (5, ""), with the brackets kept in the attribute.
            System.Text.RegularExpressions.Regex r=new System.Text.RegularExpressions.Regex(@"(?<Rowid>\d{1,})((?<RowAtt>\[([^\[\]])+\])[,]?)?",System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            System.Text.RegularExpressions.Match m=r.Match(Express);
            while(m.Success)
            {
                int rowid=System.Convert.ToInt32(m.Groups["Rowid"].Value);
                string att=m.Groups["RowAtt"].Value;
                LoopRowAtt rowatt=new LoopRowAtt(rowid,att);
                al.Add(rowatt);
                m=m.NextMatch();
            }
            return (LoopRowAtt[])al.ToArray(typeof(LoopRowAtt));
        }
    }

    /// <summary>
    /// Holds a start and end value as a plain value type; no method in this class reads or writes
    /// it.
    /// </summary>
    public struct ExcelMerge
    {
        public int start;
        public int end;
    }
}
