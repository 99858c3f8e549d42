/*
 * Reads one attribute from an XML configuration file. Each call reloads the file given to the
 * constructor, so edits to the file show up on the next call.
 */
using System;
using System.Xml;

namespace TelraTix.ComponentSys
{
    /// <summary>
    /// 读取 XML 配置文件(web.config 等)
    /// </summary>
    public class BaseConfigFileCtrl
    {
        private string m_ConfigFile;

        public BaseConfigFileCtrl(string configFile)
        {
            m_ConfigFile = configFile;
        }

        /// <summary>
        /// 按路径找到 keyAttribute 等于 keyName 的节点, 返回它的 valueAttribute, 没有时返回 null
        /// </summary>
        public string GetAttibuteFormXml(string[] xpath, string keyAttribute, string valueAttribute, string keyName)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(m_ConfigFile);
            // The path parts are joined under a leading //, so {appSettings, add} searches
            // //appSettings/add. The first node with a matching key decides the result, even when
            // it lacks the value attribute.
            foreach (XmlNode node in doc.SelectNodes("//" + string.Join("/", xpath)))
            {
                XmlAttribute key = node.Attributes[keyAttribute];
                if (key != null && key.Value == keyName)
                {
                    XmlAttribute val = node.Attributes[valueAttribute];
                    return val == null ? null : val.Value;
                }
            }
            return null;
        }
    }
}
