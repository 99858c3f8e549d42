/*
 * Helpers for strings: trimming text to a byte length in code page 936, a null-or-empty test, and
 * an uppercase hex SHA1 digest.
 */
using System;
using System.Text;

namespace TelraTix.WebSysModule
{
    /// <summary>
    /// 字符串处理
    /// </summary>
    public abstract class StringAnalyse
    {
        /// <summary>
        /// 数据库字符集(简体中文 GB2312/GBK), varchar 的长度按它的字节计算
        /// </summary>
        private static readonly Encoding DBEncoding = Encoding.GetEncoding(936);

        /// <summary>
        /// 按字节截取字符串, 不超过字段长度, 也不截断一个汉字
        /// </summary>
        public static string GetAbsSubstring(string s, int maxLength)
        {
            if (s == null || DBEncoding.GetByteCount(s) <= maxLength) return s;
            // Bytes are counted character by character, stopping at the first character that
            // overflows. With maxLength 5, 'ab汉字c' counts 2, 4 and then 6, so i stops at 3 and
            // 'ab汉' (4 bytes) is returned. A maxLength of 0 or less gives an empty string.
            int bytes = 0;
            int i = 0;
            for (; i < s.Length; i++)
            {
                bytes += DBEncoding.GetByteCount(s.Substring(i, 1));
                if (bytes > maxLength) break;
            }
            return s.Substring(0, i);
        }
    }

    public abstract class MyFunctionLib
    {
        public static bool IsNullOrEmpry(string s)
        {
            return string.IsNullOrEmpty(s);
        }
    }

    public abstract class HashEncrypt
    {
        /// <summary>
        /// SHA1 摘要(UTF-8), 大写十六进制
        /// </summary>
        public static string EncryptSha1(string s)
        {
            // null is hashed as the empty string. The dashes BitConverter puts between bytes are
            // removed, leaving 40 hex digits.
            byte[] hash = System.Security.Cryptography.SHA1.Create().ComputeHash(Encoding.UTF8.GetBytes(s == null ? string.Empty : s));
            return BitConverter.ToString(hash).Replace("-", string.Empty);
        }
    }
}
