using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace TelraTix.RuleLib
{
    /// <summary>
    /// 流程规则列表
    /// </summary>
    [Guid("0FA68C46-3C76-4046-9A20-5311E85DD57A")]
    [ComVisible(true)]
    public interface IFlowRuleList: ICollection, IEnumerable
    {
        /// <summary>
        /// 规则索引器
        /// </summary>
        [DispId(1)]
        FlowRuleStru this[int index]{get;}

        /// <summary>
        /// 增加一个规则
        /// </summary>
        [DispId(3)]
        void Add(FlowRuleStru stru);

        /// <summary>
        /// 在指定索引的地方插入一个规则
        /// </summary>
        [DispId(4)]
        void AddAt(FlowRuleStru stru, int index);

        /// <summary>
        /// 删除指定的索引的规则
        /// </summary>
        [DispId(5)]
        void Remove(int index);
    }
}
