/*
 * Reads an optional table-prefix setting. The appSettings key SettingFileName names an XML file
 * under the application base directory. That file is loaded into a DataSet, and DJTblHead from the
 * first row of table FormCreateTblCtrlCodeSetting is returned. A missing file, table or row gives
 * null.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;
namespace TelraTix.CreateCodeClass
{
    /// <summary>
    /// 配置文件信息管理类
    /// </summary>
    public abstract class ConfigManage
    {

        /// <summary>
        /// 得到递交表前缀，如果没有配置该信息就返回空。
        /// </summary>
        /// <returns></returns>
        public static string GetDjTableHead()
        {
            string appvalue = System.Configuration.ConfigurationManager.AppSettings["SettingFileName"];
            string tablename = "FormCreateTblCtrlCodeSetting";
            string path = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, appvalue);
            if (File.Exists(path))
            {
                try
                {
                    
                    DataSet sdDs = new DataSet();
                    XmlReaderSettings settings = new XmlReaderSettings();
                    // DTDs are prohibited and external resolution is turned off while the file is
                    // read.
                    settings.DtdProcessing = DtdProcessing.Prohibit;
                    settings.XmlResolver = null;
                    using (XmlReader reader = XmlReader.Create(path, settings))
                    {
                        sdDs.ReadXml(reader);
                    }

                    if (sdDs.Tables.Count > 0 && sdDs.Tables.IndexOf(tablename) != -1)
                    {
                        if (sdDs.Tables[tablename].Rows.Count > 0)
                        {
                            DataRow dr = sdDs.Tables[tablename].Rows[0];
                            // A row without a DJTblHead column throws here rather than returning
                            // null.
                            return dr["DJTblHead"].ToString();
                        }
                    }
                }
                catch { throw; }
            }
            return null;
        }
    }
}
