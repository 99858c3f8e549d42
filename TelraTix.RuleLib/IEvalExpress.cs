using System;

namespace TelraTix.RuleLib
{
	/// <summary>
	/// 元件描述接口
	/// </summary>
    [System.Runtime.InteropServices.Guid("9A41D378-0932-4d7f-A582-4F1BC0E605AF")]
    [System.Runtime.InteropServices.ComVisible(true)]
	public interface IEvalExpress
	{
		/// <summary>
		/// 计算规则，并返回计算结果 ，失败时返回null
		/// </summary>
        /// <param name="paraNameValuelst">参数名值对</param>
		/// <param name="RuleID">规则ID</param>
		/// <returns>返回NULL，表示失败</returns>
        [System.Runtime.InteropServices.DispId(1)]
        object Eval(NameValuePair paraNameValuelst, int RuleID);

		/// <summary>
		/// 取得最后一次运行是否有错误
		/// </summary>
        [System.Runtime.InteropServices.DispId(3)]
		bool HaveError{get;}

		/// <summary>
		/// 取得最后一次运行的错误信息
		/// </summary>
        [System.Runtime.InteropServices.DispId(4)]
		string ErrorMessage{get;}

        /// <summary>
        /// 编译一个脚本，它的格式必须是：[变量定义]；主函数 main()
        /// </summary>
        /// <param name="code">要编译的代码</param>
        /// <returns>编译错误信息，如果无错误返回则String.Empty</returns>
        [System.Runtime.InteropServices.DispId(5)]
        string Compile(string code);
	}
}
