/// <summary>
/// 流程引擎中用到的结构
/// </summary>
namespace TelraTix.WorkFlowDotNet
{
    /// <summary>
    /// 交办历史结构体
    /// </summary>
    public struct HandOverInfoStru
    {
        /// <summary>
        /// A default-initialised instance has null strings and HandDirect 0, which is
        /// HandoverDirection.Local.
        /// </summary>
        public int ID0; ///交办历史表的字段--工单历史表中的流水号字段
        public int FlowID; ///流程号
        public string CaseNo; ///工单号
        public int ActiveID; ///接受的环节号
        public int UnderTakeMan; ///办理人
        public string CaseOption; ///处理意见
        public int CurrentManCode; ///派发人代码
        public string CurrentnManName; ///派发人
        public HandoverDirection HandDirect; ///交办类型
        public int preUndertakeManCode;///上一办理人的code
        public int preActiveID;///上一环节号
    }

    /// <summary>
    /// 下一环节中的用户列表结构体
    /// </summary>
    public struct UserNodeStru
    {
        public string NodeText;
        public int NodeGroupUserID;
        public int ActiveID;
        public string NodeDefaultUser;
        public int UndertakeManCode;
        public int preUndertakeManCode;///上一办理人的code
        /// <summary>
        /// This struct is held by value, so reading HandInfo gives a copy and any edits must be
        /// assigned back to the field.
        /// </summary>
        public HandOverInfoStru HandInfo;
    }
}
