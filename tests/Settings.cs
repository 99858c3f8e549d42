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
        public static Configuration Current
        {
            get
            {
                object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                return (Configuration)system.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system);
            }
        }

        public static void Set(string key, string value)
        {
            ConfigurationManager.AppSettings.Get(0);
            KeyValueConfigurationCollection app = Current.AppSettings.Settings;
            app.Remove(key);
            if (value != null) app.Add(key, value);
        }
    }
}
