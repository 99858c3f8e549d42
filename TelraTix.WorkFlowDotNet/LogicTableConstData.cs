/*
 * Holds the parameter names used by logic-table queries as string constants; each value is
 * identical to the name of its own constant.
 */
using System;

namespace TelraTix.WorkFlowDotNet
{
    /// <summary>
    /// 逻辑表查询用的参数名称
    /// </summary>
    public abstract class LogicTableConstData
    {
        public const string USER_ID = "USER_ID";
        public const string GROUP_ID = "GROUP_ID";
        public const string TYPE = "TYPE";
        public const string GROUPCODE = "GROUPCODE";
        public const string CODE = "CODE";
        public const string DEEP = "DEEP";
    }
}
