using System;
using System.Runtime.InteropServices;

namespace TelraTix.RuleLib
{
    /// <summary>
    /// 一条规则的
    /// </summary>
    [Guid("54D6F976-AD7E-452b-B793-847D0C32D601")]
    [ComVisible(true)]
    public interface IFlowRuleStru
    {
        /// <summary>
        /// 规则的ID
        /// </summary>
        [DispId(1)]
        int ID { get; set; }

        /// <summary>
        /// 规则的名称
        /// </summary>
        [DispId(2)]
        string Name { get; set; }

        /// <summary>
        /// 规则的内容
        /// </summary>
        [DispId(3)]
        string Content { get; set; }

        /// <summary>
        /// 规则的描述信息
        /// </summary>
        [DispId(4)]
        string Describe { get; set; }

        /// <summary>
        /// 规则的原型参数
        /// </summary>
        [DispId(5)]
        string Parameters { get; set; }

    }
}
