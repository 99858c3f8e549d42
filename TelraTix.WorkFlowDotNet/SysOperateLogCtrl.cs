/*
 * Writes one operation-log record holding the current time, the operator code, the operator name
 * and the content. When no name is given, it first looks up the operator's name by group code.
 */
using System;

using TelraTix;

using TelraTix.DBBase;
using TelraTix.WebSysModule;


namespace TelraTix.WorkFlowDotNet
{
	public class SysOperateLogCtrl
	{
		public SysOperateLogCtrl()
		{
		}

		#region 静态方法
		//------------------------------

		/// <summary>
		/// 添加操作日志
		/// </summary>
		/// <param name="UserGroupCode"></param>操作员编号
		/// <param name="Username"></param>操作员姓名
		/// <param name="LogContent"></param>操作内容
		/// <param name="Tra"></param>事务
		public static void AddOptLog(int UserGroupCode,string Username,string LogContent
			    ,string connRtr,WebTransaction Tra)
		{
			//从组用户表读取用户姓名到入操作日志表
			if(Username==null ||Username.Length==0)
			{
				// A null or empty name is replaced by a lookup that uses the same connection and
				// transaction as the save below.
				Username = GroupUser.GetNameByGroupCode(UserGroupCode,connRtr,Tra);
			}
			

			TelraTix.Components.DataTblCtrlLayer.SYSOPERATIONLOG objOperationLog = new
				TelraTix.Components.DataTblCtrlLayer.SYSOPERATIONLOG(TelraTix.WebSysModule.ConfigInfo.CONNECTION_STRING);


			// Local time is stored as text in the current culture's default format.
			objOperationLog.OPTDATE = System.DateTime.Now.ToString();
			objOperationLog.OPTMANCODE = UserGroupCode.ToString();
			objOperationLog.OPTMANNAME = Username;
			objOperationLog.OPTDESCRIBE = LogContent;

			// Passing connRtr and Tra makes the write part of the caller's transaction.
			objOperationLog.Save(connRtr,Tra);

		}

		
		//------------------------------
		#endregion
	}

}
