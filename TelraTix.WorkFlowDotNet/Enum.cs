using System;

/// <summary>
/// 流程引擎中用到的枚举
/// </summary>
namespace TelraTix.WorkFlowDotNet
{
    /// <summary>
    /// 历史案件类型
    /// </summary>
    public enum CaseHistoryFlag ///案件数据历史标志,跟流程设置界面中选择的归档选项有关
    {
        /// <summary>
        /// Values are 0, 1, 4 and 16, and the enum has no [Flags] attribute. Current is 0, so it is
        /// what a default-initialised field holds.
        /// </summary>
        Current = 0,		            //current - 当前案件
        Archive = 1,		            //archive - 归档案件
        Delete = 4,                     //logic delete-逻辑删除案件
        deposit = 16                    //案件整合后存人数据中的标志
    }

    /// <summary>
    /// 当前案件的办理状态
    /// </summary>
    public enum CaseCurentFlag ///案件整体办理状态
    {
        /// <summary>
        /// 办理完毕
        /// </summary>
        Done = 0,
        /// <summary>
        /// 办理中
        /// </summary>
        Doing = 1
    }


    /// <summary>
    /// 消息发送类型，用位来表示
    /// </summary>
    [Flags]
    public enum SendMsgType
    {
        /// <summary>
        /// 不发送
        /// </summary>
        None = 0,
        /// <summary>
        /// 发送站内信
        /// </summary>
        OnlyWebMsg = 1,
        /// <summary>
        /// 发送短信
        /// </summary>
        OnlySMS = 2,
        /// <summary>
        /// 发送站内信和短信
        /// </summary>
        WebMsgSms = 3
    }

    /// <summary>
    /// 交办方向
    /// </summary>
    public enum HandoverDirection
    {
        /// <summary>
        /// Each move and its reverse share a magnitude with opposite signs: Forward 1 and Back -1,
        /// Allocate 2 and BackToAllocate -2, WinToReturn 4 and ReturnToWin -4, InToSubFlow 5 and
        /// OutFromSubFlow -5. DrawBack -3 has no positive partner, and Local is 0.
        /// </summary>
        Forward = 1,		//Forward - 正向移动
        Local = 0,
        Back = -1,		//Back - 反向移动（回到上一步骤环节）
        ReturnToWin = -4,   //退件到窗口，窗口首次没有入口，通过退件到窗口流入
        WinToReturn = 4,    //从窗口到退件，只有在窗口首次退回上一环节时使用
        Allocate = 2,      //Allocate - 当前案件有新需求，需要新的分配
        BackToAllocate = -2, //Allocate - 当前案件，但是存在分配信息，需要按照新的需求重新进行分配
        DrawBack = -3,			   //DrawBack - 节点收回
        InToSubFlow = 5, //从主流程交办到子流程
        OutFromSubFlow = -5 //从子流程回退到主流程
    }

    /// <summary>
    /// 向子流程出入
    /// </summary>
    public enum InOutFlag
    {
        In = 0,
        Out = 1
    }

    /// <summary>
    /// 节点类型
    /// </summary>
    public enum FlowNodeType
    {
        /// <summary>
        /// 所有（用来标示查找）
        /// </summary>
        AllNode = -1,
        /// <summary>
        /// 普通节点
        /// </summary>
        NormalNode = 0,
        /// <summary>
        /// 开始节点
        /// </summary>
        StartNode = 1,
        /// <summary>
        /// 结束节点
        /// </summary>
        EndNode = 2,
        /// <summary>
        /// 子流程节点
        /// </summary>
        SubFlowNode = 3
    }

    /// <summary>
    /// 节点分派组的类型
    /// </summary>
    public enum GROUPUSER_TYPE///角色类型
    {
        Node = 0, //节点类型
        WKP_GROUPUSER_TYPE_DEPT = 1, //部门类型
        WKP_GROUPUSER_TYPE_DUTY = 2, //岗位类型
        WKP_GROUPUSER_TYPE_FUNC = 3 //用户角色
    }

    /// <summary>
    /// 节点分派类型 ， 协办或者会办
    /// </summary>
    public enum NodeCooperateFlag
    {
        /// <summary>
        /// Cooperate is 0, so an unset NodeCooperateFlag reads as Cooperate rather than Single.
        /// </summary>
        Cooperate = 0, //会办
        Assist = 1, //协办
        Single=2 //单人办理
    }

    /// <summary>
    /// 事件的多人办理方式（调单用）
    /// </summary>
    public enum NodeEventCooperateFlag
    {
        /// <summary>
        /// FinishOne is 0, so an unset value completes the event as soon as any one handler
        /// finishes.
        /// </summary>
        FinishOne=0, //处理员中的任意一个人办理完毕事件完成
        FinishAll=1 //处理员中的所有人员办理完毕事件才完成
    }

    /// <summary>
    /// 消息的类型
    /// </summary>
    public enum MessageType///消息类型
    {
        COMMON = 0,		//common message - 公共消息
        PRIVATE = 1,		//private message - 私人消息
        NEWCASE = 2 		//new case notifying message - 新工单消息
    }

}
