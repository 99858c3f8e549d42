using System;
using System.Runtime.InteropServices;

namespace TelraTix.RuleLib
{
	/// <summary>
	/// 流程规则控制类
	/// </summary>
    [Guid("8E68A281-1A58-423b-A653-01EA0A9629D0")]
    [ComVisible(true)]
    public interface IFlowRuleCtrl
	{
        /// <summary>
        /// 增加一条规则到数据库，返回新的规则ID
        /// </summary>
        /// <param name="newRule">新规则，(RuleID字段无用)</param>
        /// <returns>新的规则ID</returns>
        [DispId(1)]
        int AddRule(FlowRuleStru newRule);

		/// <summary>
		/// 在数据库中删除一条规则
		/// </summary>
		/// <param name="RuleID">规则ID</param>
		/// <returns>true表示成功</returns>
        [DispId(2)]
        bool DeleteRule(int RuleID);
		
		/// <summary>
		/// 修改一个指定ID的规则，如果该规则不存在则插入
		/// </summary>
		/// <param name="CurRule"></param>
		/// <returns></returns>
        [DispId(3)]
        bool UpdateRule(FlowRuleStru CurRule);

		/// <summary>
		/// 取得一个指定ID的规则
		/// </summary>
        /// <param name="RuleID">规则ID</param>
		/// <returns>返回指定的IRule元件，如果找不到返回null</returns>
        [DispId(4)]
        FlowRuleStru GetRule(int RuleID);

        /// <summary>
        /// 取得所有规则
        /// </summary>
        /// <returns></returns>
        [DispId(5)]
        FlowRuleList GetAllRule();

        /// <summary>
        /// 初始化类
        /// </summary>
        /// <param name="strDbType"></param>
        /// <param name="ConnStr"></param>
        [DispId(6)]
        void Init(string strDbType, string ConnStr);
	}
}
