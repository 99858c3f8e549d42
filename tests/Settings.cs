/*
 * Rewrites appSettings in memory during tests by reaching through reflection into
 * ConfigurationManager's private configuration system and editing its Configuration object, so
 * later reads of AppSettings see the change; the static constructor first fixes which system
 * object is in place.
 */
using System.Configuration;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Backend.Tests
{
    /// <summary>
    /// 测试时改写 appSettings: Mono 每次读取都由程序的 Configuration 对象生成 AppSettings, 这里改写那个对象
    /// </summary>
    public static class Settings
    {
        /// <summary>
        /// Null if the runtime has no such field, in which case every member below fails.
        /// </summary>
        private static readonly FieldInfo ConfigSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);

        /// <summary>
        /// Mono 的 System.Web 第一次使用时(HttpUtility)换掉程序的配置系统, 并重新读取配置文件;
        /// 先让它换掉, 再换回程序原来的配置系统, 测试的设置才不会丢失
        /// </summary>
        static Settings()
        {
            ConfigurationManager.AppSettings.Get(0);
            object client = ConfigSystem.GetValue(null);
            System.Web.HttpUtility.HtmlAttributeEncode(string.Empty);
            // Restoring the saved object undoes the swap that the HttpUtility call triggers.
            ConfigSystem.SetValue(null, client);
        }

        public static Configuration Current
        {
            get
            {
                object system = ConfigSystem.GetValue(null);
                return (Configuration)system.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system);
            }
        }

        public static void Set(string key, string value)
        {
            KeyValueConfigurationCollection app = Current.AppSettings.Settings;
            app.Remove(key);
            // Removing first replaces an existing key; a null value only removes it.
            if (value != null) app.Add(key, value);
        }
    }
}
