/*
 * An attribute allowed only on properties, holding the field description string given to its
 * constructor.
 */
using System;

namespace TelraTix.DBBase
{
    /// <summary>
    /// 字段描述(TblFieldStru.ToString 的格式)标注在表类的属性上
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class TblFieldStruAttribute : Attribute
    {
        private string m_StuExpress;

        public TblFieldStruAttribute(string stuExpress)
        {
            m_StuExpress = stuExpress;
        }
    }
}
