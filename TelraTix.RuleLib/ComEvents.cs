/*
 * Declares five empty interfaces exposed to COM as dispatch-only. Late-bound clients can bind to
 * them as event sources even though they carry no members.
 */
using System;
using System.Runtime.InteropServices;

namespace TelraTix.RuleLib
{
    // COM 事件源接口(没有事件)
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IFlowRuleCtrl_Events
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IFlowRuleList_Events
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INameValuePair_Events
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IFlowRuleStru_Events
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IEvalExpress_Events
    {
    }
}
