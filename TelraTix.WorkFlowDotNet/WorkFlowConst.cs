/*
 * Reads workflow settings from the TelraTix.WorkFlow configuration section and maps pairs of
 * case-state flags to display labels. GetConfigValue looks a key up in the section loaded when the
 * type initialises, and falls back to reading the configuration file's add elements only when that
 * section is absent. The typed properties call GetConfigValue on every access, and the integer
 * ones throw when the key is missing or empty.
 */
using System;
using System.IO;
using TelraTix.ComponentSys;
using System.Configuration;
using TelraTix.WebSysModule;
using System.Collections.Specialized;
using TelraTix.DBBase;

namespace TelraTix.WorkFlowDotNet
{
	public abstract class WorkFlowConst
	{
      #region Properties
      public const string WorkFlowSectionName = "TelraTix.WorkFlow";

      public const string DepositCaseState_xz = "1";
      public const string DepositCaseState_ls = "16";
      public const string DepositCaseState_ls_Forever = "17";
      public const string NowDoingCaseState_xz = "1";
      public const string NowDoingCaseState_ls = "";
      public const string BatchDealCaseFlagName = "BatchDealCaseFlag";
      /// <summary>
      /// Loaded once at type initialisation; null when the section is not registered, which sends
      /// every lookup to the file-reading fallback.
      /// </summary>
      private static readonly NameValueCollection MapgisEgovConfig = (NameValueCollection)ConfigurationManager.GetSection(WorkFlowConst.WorkFlowSectionName);

      private static string GetConfigValueByReadFile(string keyName)
      {
         string configfile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
         // If the domain's configuration file does not exist, web.config under the application
         // base is tried instead; when neither exists the lookup returns null.
         if (!File.Exists(configfile))
         {
            configfile = Path.GetFullPath(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "/web.config");
         }
         if (File.Exists(configfile))
         {
            BaseConfigFileCtrl appCfg = new BaseConfigFileCtrl(configfile);
            string[] XPath = new string[] { WorkFlowConst.WorkFlowSectionName, "add" };
            return appCfg.GetAttibuteFormXml(XPath, "key", "value", keyName);
         }
         return null;
      }

		public static string GetConfigValue(string KeyName)
		{
			// Null or empty keys are rejected before either lookup path runs.
			if(KeyName==null || KeyName.Length == 0)
				throw new ArgumentNullException("KeyName");

			if (MapgisEgovConfig == null)
			{
				return GetConfigValueByReadFile(KeyName);
			}
			else
			{
				return MapgisEgovConfig[KeyName];
			}
		}
		public static int DepartmentDeep
		{
			get 
			{
				string key = GetConfigValue("DepartmentDeep");
				if (key == null || key.Length == 0)
				{
					throw new System.Configuration.ConfigurationErrorsException(Resource.NoFindInConfigFile + "WorkFlowSectionName DepartmentDeep");
				}
				// A value that is not an integer makes Convert.ToInt32 throw FormatException, and
				// parsing follows the current culture.
				return Convert.ToInt32(key,System.Globalization.CultureInfo.CurrentCulture);
			}
		}


		public static int CaseNoTailMinLength
		{
			get 
			{
				string key = WorkFlowConst.GetConfigValue("CaseNoTailMinLength");

				if (key == null || key.Length == 0)
				{
					throw new System.Configuration.ConfigurationErrorsException(Resource.NoFindInConfigFile + "WorkFlowSectionName CaseNoTailMinLength");
				}
				return Convert.ToInt32(key,System.Globalization.CultureInfo.CurrentCulture);
			}
		}

      public static string DefaultCaseState
      {
          get
          {
              return WorkFlowConst.GetConfigValue("DefaultCaseState");
          }
      }

      public static string SextionchiefGroupCode
      {
          get { return WorkFlowConst.GetConfigValue("SextionchiefGroupCode"); }
      }

      #endregion

      #region 全局方法
      /// <summary>
      /// 获取案件当前状态
      /// </summary>
      /// <param name="NowFlag">案件的当前状况</param>
      /// <param name="HistoryFlag">案件的历史状况</param>
      public static string GetCaseState(string NowFlag, string HistoryFlag)
      {
          // Branches are tested in order and the first match wins; for example HistoryFlag "16"
          // with NowFlag "1" gives the first label, while HistoryFlag "1" gives the fifth label
          // whatever NowFlag is.
          if (HistoryFlag == DepositCaseState_ls && NowFlag == NowDoingCaseState_xz)
          {
              return "沉淀";
          }
          else if (HistoryFlag == DepositCaseState_ls_Forever && NowFlag == "2")
          {
              return "停办";
          }
          else if (HistoryFlag == "0" && NowFlag == NowDoingCaseState_xz)
          {
              return "在办";
          }
          else if (HistoryFlag == "0" && NowFlag == "0")
          {
              return "办过";
          }
          else if (HistoryFlag == NowDoingCaseState_xz)
          {
              return "办结";
          }
          else
          {
              // Any other combination, including null flags, falls through to this last label.
              return "未知";
          }
      }
      #endregion
   }
}
