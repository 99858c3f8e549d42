/*
 * Runs flow rules stored in a database table by rule ID, in one of three modes picked by the
 * ISCOMPILE field: compile the stored script and save the built assembly bytes back to the table,
 * load those saved bytes and run them, or interpret the stored text as an expression with
 * "$"-prefixed parameters. DynamicCompile runs the compiled code and passes a NameValuePair as the
 * entry call's only argument. EvalExpress catches failures and reports them through HaveError and
 * ErrorMessage instead of throwing. FlowRuleStru is a plain COM-visible holder for one rule's
 * fields.
 */
using System;
using System.Collections;

using System.Data;
using System.Data.OleDb;
using System.Data.OracleClient;
using System.Data.SqlClient;

using OWS = TelraTix.WebSysModule;
using WDP = TelraTix.DBBase.WebDataParameter;
using BDH = TelraTix.DBBase.BaseDataHelper ;


using System.IO;
using System.Resources;

namespace TelraTix.RuleLib
{
	/// <summary>
	/// COM-visible carrier of one rule's fields; each property reads or writes its backing field
	/// with no checks.
	/// </summary>
	[System.Runtime.InteropServices.ComSourceInterfaces(typeof(IFlowRuleStru_Events))]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComVisibleAttribute(true)]
	[System.Runtime.InteropServices.GuidAttribute("008DA291-AEDD-47e7-B02E-F74EC6F7CAAC")]
	public class FlowRuleStru : IFlowRuleStru
	{
		private int m_ID;
		private string m_Name;
		private string m_Content;
		private string m_Describe;
		private string m_Parameters;
		private int m_RuleType;
		public FlowRuleStru()
		{
		}
		#region IFlowRuleStru Members

		public int ID
		{
			get
			{
				return m_ID;
			}
			set
			{
				m_ID = value;
			}
		}

		public string Name
		{
			get
			{
				return m_Name;
			}
			set
			{
				m_Name = value;
			}
		}

		public string Content
		{
			get
			{
				return m_Content;
			}
			set
			{
				m_Content = value;
			}
		}

		public string Describe
		{
			get
			{
				return m_Describe;
			}
			set
			{
				m_Describe = value;
			}
		}

		public string Parameters
		{
			get
			{
				return m_Parameters;
			}
			set
			{
				m_Parameters = value;
			}
		}

		public int RuleType
		{
			get
			{
				return m_RuleType;
			}
			set
			{
				m_RuleType = value;
			}
		}

		#endregion
	}


	/// <summary>
	/// Callers should read HaveError after a null result, because null is also returned when a
	/// field is empty or the flag matches no mode.
	/// </summary>
	[System.Runtime.InteropServices.ComVisibleAttribute(true)]
	[System.Runtime.InteropServices.GuidAttribute("367C8EB3-00D0-4349-8DC7-FAA11D8D146A")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComSourceInterfaces(typeof(IEvalExpress_Events))]
	public class EvalExpress : IEvalExpress
	{
		/// <summary>
		/// Only the catch blocks assign this, and they only set it to true, so it stays true for
		/// the rest of this instance's life.
		/// </summary>
		private bool m_HaveError;
		private string m_ErrorMessage;

		#region IEvalExpress 成员

		public bool HaveError
		{
			get
			{
				return m_HaveError;
			}
		}

		public string ErrorMessage
		{
			get
			{
				return m_ErrorMessage;
			}
		}

        /// <summary>
        /// Reads ISCOMPILE for the rule; for example, a rule flagged "0" is compiled and run, then
        /// saved with flag 1, so the next call takes the stored-assembly branch instead of
        /// compiling again.
        /// </summary>
        public object Eval(NameValuePair paraNameValuelst, int ruleID)
		{
			try
			{
				// 判断是否编译
				FLOWRULE.TblStru tblStru = new FLOWRULE.TblStru();
				tblStru.GuiZeID = ruleID.ToString();
				object isCompile = FLOWRULE.GetOneFieldBy("ISCOMPILE", tblStru, OWS.ConfigInfo.CONNECTION_STRING);
				// A null or DBNull flag counts as "0", so the later ToString calls only run on a
				// non-null value.
				if (isCompile == null || isCompile == System.DBNull.Value || isCompile.ToString() == "0")
				{
					// 从表中取得执行脚本
					object commandText = FLOWRULE.GetOneFieldBy("规则表达式", tblStru, OWS.ConfigInfo.CONNECTION_STRING);

					if (commandText != null && commandText != System.DBNull.Value)
					{
						string strCommandText = commandText.ToString();
						using (DynamicCompile dynamicCompile = new DynamicCompile(strCommandText))
						{
							//调用return返回
							object result = dynamicCompile.InvokeMain(paraNameValuelst);
							// Saving comes after the run, so the assembly is stored only if the
							// run succeeds; if saving throws, the catch below returns null and the
							// computed result is lost.
							SaveAssemblyToTable(ruleID, dynamicCompile.BuildAssemblyPath);
							return result;
						}
					}
				}
				//取Assembly字段
				else if (isCompile.ToString() == "1")
				{
					object assemblyCon = FLOWRULE.GetOneFieldBy("ASSEMBLY", tblStru, OWS.ConfigInfo.CONNECTION_STRING);

					if (assemblyCon != null && assemblyCon != System.DBNull.Value)
					{
						// The ASSEMBLY field is cast to byte[]; any other stored type throws, and
						// the catch below records the error.
						using (DynamicCompile dynamicCompile = new DynamicCompile((byte[])assemblyCon))
						{
							//调用return返回
							object result = dynamicCompile.InvokeMain(paraNameValuelst);
							return result;
						}
					}
				}
				else if (isCompile.ToString() == "2")
				{
					// 从表中取得执行脚本
					object commandText = FLOWRULE.GetOneFieldBy("规则表达式", tblStru, OWS.ConfigInfo.CONNECTION_STRING);

					if (commandText != null && commandText != System.DBNull.Value)
					{
						string strCommandText = commandText.ToString();
                        Hashtable dic = new Hashtable();
						// Each parameter becomes a "$"-prefixed key; for example, name Qty with
						// value 5 becomes "$Qty" → 5.
						foreach (string key in paraNameValuelst.NameValue.Keys)
							dic.Add("$" + key, paraNameValuelst.NameValue[key]);
						OWS.EvaluateExpress evaluate = new OWS.EvaluateExpress(dic);
						object result = evaluate.Evaluate(strCommandText);
						if (result != null)
						{
							// The result is turned into text and passed through
							// EvaluateConstString, so the caller gets what that method makes of
							// the text form.
							result = OWS.EvaluateExpress.EvaluateConstString(result.ToString());

							return result;
						}
					}
				}
				return null;
			}
			catch (Exception ex)
			{
				m_HaveError = true;
				m_ErrorMessage = GetAllErrMsg(ex);
				return null;
			}
		}

		/// <summary>
		/// Returns false if the file is missing or the server type is neither Oracle nor SqlServer;
		/// otherwise it writes the file bytes and sets ISCOMPILE to 1, and returns true without
		/// checking how many rows changed.
		/// </summary>
		public static bool SaveAssemblyToTable(int ruleID, string assemblyPath)
		{
			if (!File.Exists(assemblyPath))
				return false;

			IDbDataParameter p_assemblyPath = null;
			if (OWS.ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.Oracle)
			{
				OracleParameter ora_p_assemblyPath = new OracleParameter();
				ora_p_assemblyPath.OracleType = OracleType.Blob;
				p_assemblyPath = ora_p_assemblyPath;
			}
			else if (OWS.ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.SqlServer)
			{
				SqlParameter qry_p_assemblyPath = new SqlParameter();
				qry_p_assemblyPath.SqlDbType = SqlDbType.Image;  //先 Image
				p_assemblyPath = qry_p_assemblyPath;
			}
			if (p_assemblyPath == null)
				return false;
			// The name comes from the same helper family as the placeholder put in the SQL text
			// below, so the parameter and the placeholder match for the configured server.
			p_assemblyPath.ParameterName = WDP.GetAdaptParaForParameter("ASSEMBLY", OWS.ConfigInfo.DATASERVER_TYPE);
			FileStream fs = System.IO.File.OpenRead(assemblyPath);
			byte[] assemblyCon = new byte[fs.Length];
			// The whole file is loaded into memory; Convert.ToInt32 throws OverflowException for a
			// length above int.MaxValue.
			fs.Read(assemblyCon, 0, System.Convert.ToInt32(fs.Length));
			fs.Close();
			p_assemblyPath.Value = assemblyCon;

			// 更新编译状态
			string commandText = "update " + FLOWRULE.TableName + " set ASSEMBLY=" + WDP.GetAdaptParameter("ASSEMBLY", OWS.ConfigInfo.DATASERVER_TYPE) + " , ISCOMPILE = 1 where 规则ID = " + ruleID;
			if (OWS.ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.Oracle)
			{
				BDH.ExecuteNonQueryOfOra(CommandType.Text, commandText, OWS.ConfigInfo.CONNECTION_STRING, null, (OracleParameter)p_assemblyPath);
			}
			else if (OWS.ConfigInfo.DATASERVER_TYPE == TelraTix.DBBase.DataServerType.SqlServer)
			{
				BDH.ExecuteNonQueryOfSql(CommandType.Text, commandText, OWS.ConfigInfo.CONNECTION_STRING, null, (SqlParameter)p_assemblyPath);
			}
			return true;
		}

        /// <summary>
        /// Compiles the given source on every call and never touches the table.
        /// </summary>
        public object Eval1(NameValuePair paraNameValuelst, string scriptCode)
		{
			try
			{
                using (DynamicCompile dynamicCompile = new DynamicCompile(scriptCode))
				{
					//调用return返回
					object result = dynamicCompile.InvokeMain(paraNameValuelst);
					return result;
				}
			}
			catch (System.Reflection.TargetException ex)
			{
				m_HaveError = true;
				string strException = "obj 参数为空引用（Visual Basic 中为 Nothing）并且此方法不是静态的。 \n- 或 -\nobj 的类既不声明也不继承此方法。\n";
				strException += GetAllErrMsg(ex);
				m_ErrorMessage = strException;
				return null;
			}
			catch (Exception ex)
			{
				m_HaveError = true;
				m_ErrorMessage = GetAllErrMsg(ex);
				return null;
			}
		}

        /// <summary>
        /// Works like the mode-2 branch of Eval, but on the caller's expression and without a
        /// try/catch, so exceptions reach the caller and HaveError is not set.
        /// </summary>
        public object Eval2(NameValuePair paraNameValuelst, string strExpress)
		{
			string strRealExpress = strExpress;
			Hashtable dic = new Hashtable();
            foreach (string key in paraNameValuelst.NameValue.Keys)
                dic.Add("$" + key, paraNameValuelst.NameValue[key]);

            OWS.EvaluateExpress evaluate = new OWS.EvaluateExpress(dic);

            object result = evaluate.Evaluate(strRealExpress);
            if (result != null)
            {
                result = OWS.EvaluateExpress.EvaluateConstString(result.ToString());

                return result;
            }
            return null;
		}

		/// <summary>
		/// The build path is read inside the using block, before the compiler object is disposed.
		/// </summary>
		public string Compile(string code)
		{
			try
			{
				using (OWS.BaseDynamicCompile dynamicCompile = new OWS.BaseDynamicCompile())
				{
					dynamicCompile.Compile(code);
					return dynamicCompile.BuildAssemblyPath;
				}
			}
			catch (Exception ex)
			{
				m_HaveError = true;
				m_ErrorMessage = GetAllErrMsg(ex);
				return null;
			}
		}

		#endregion

		/// <summary>
		/// Joins message, source, stack trace and target site, then appends each inner exception by
		/// recursion, outermost first; a null exception gives an empty string.
		/// </summary>
		private static string GetAllErrMsg(Exception Err)
		{
			if (Err == null)
				return "";

			string msg = "\n Err.Message:\n" + Err.Message + "\n Err.Source:\n" + Err.Source + "\n Err.StackTrace:\n"
				+ Err.StackTrace + "\n Err.TargetSite:\n" + Err.TargetSite;
			if (Err.InnerException != null)
				msg += "\n Err.InnerException :\n" + GetAllErrMsg(Err.InnerException);
			return msg;
		}
	}


	public class DynamicCompile : OWS.BaseDynamicCompile
	{
		public DynamicCompile(string code)
			: base(code)
		{
			// The instance is created right after compiling or loading, so InvokeMain can be
			// called as soon as construction finishes.
			CreateInstance(null);
		}

		public DynamicCompile(byte[] assemblyCon)
			: base(assemblyCon)
		{
			CreateInstance(null);
		}

		/// <summary>
		/// Hides the base InvokeMain with "new" and wraps the pair in a one-element array, so the
		/// script's entry method receives the pair as its only argument.
		/// </summary>
		public new object InvokeMain(NameValuePair paraNameValuelst)
		{
			// 把要传到脚本函数的参数打包
			object[] getParas = new object[1] { paraNameValuelst };

			return base.InvokeMain(getParas);
		}
	}
}
