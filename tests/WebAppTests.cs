/*
 * Checks that the web application under web/ can query the test database through a generated table
 * class. It inserts a ZS01NFPOST row, then copies the site to a temporary folder together with the
 * test assembly and a rewritten connection string. It then hosts ASP.NET there and requests
 * Default.aspx filtered by province. The row and the folder are removed whether or not the
 * assertions pass.
 */
using System;
using System.IO;
using System.Web;
using System.Web.Hosting;
using TelraTix.Components.DataTblCtrlLayer;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// web/ 应用: ASP.NET 的编译系统用 TblStruBuildProvider 把 App_Code 中的表设计编译成表类, 页面用它查询替身数据库
    /// </summary>
    [Collection("Database")]
    public class WebAppTests
    {
        private string m_Conn;

        public WebAppTests(Database db)
        {
            m_Conn = db.ConnectionString;
        }

        [Fact]
        public void PageUsesGeneratedTableClass()
        {
            ZS01NFPOST rec = new ZS01NFPOST(m_Conn);
            rec.PROVINCENAME = "湖北";
            rec.CITYNAME = "宜昌";
            rec.POSTCODE = "443000";
            rec.Save(m_Conn);

            // The site folder is found three levels above the test output directory.
            string web = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../web");
            string app = Path.Combine(Path.GetTempPath(), "webapp-" + Guid.NewGuid().ToString("N"));
            Copy(web, app);
            // The test assembly goes into bin so the ASP.NET domain can load PageHost.
            File.Copy(typeof(WebAppTests).Assembly.Location, Path.Combine(app, "bin/Backend.Tests.dll"));
            string config = Path.Combine(app, "Web.config");
            // Replaces the fixed data source in Web.config with the fixture's connection string;
            // if that text is absent, the file is left unchanged.
            File.WriteAllText(config, File.ReadAllText(config).Replace("Data Source=127.0.0.1,14330;User ID=sa;Password=sa", m_Conn));
            try
            {
                PageHost host = (PageHost)ApplicationHost.CreateApplicationHost(typeof(PageHost), "/", app);
                string page = host.Get("Default.aspx", "province=" + HttpUtility.UrlEncode("湖北"));
                Assert.Contains("<h1>[ZS01NFPOST]</h1>", page);
                Assert.Contains("宜昌", page);
                Assert.Contains("443000", page);
            }
            finally
            {
                rec.Delete(m_Conn);
                Directory.Delete(app, true);
            }
        }

        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
                if (!file.EndsWith("proj")) File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (string dir in Directory.GetDirectories(from))
                if (Path.GetFileName(dir) != "obj") Copy(dir, Path.Combine(to, Path.GetFileName(dir)));
        }
    }

    /// <summary>
    /// 在 ASP.NET 应用程序域中处理一个请求
    /// </summary>
    public class PageHost : MarshalByRefObject
    {
        /// <summary>
        /// Runs inside the ASP.NET application domain; because PageHost is a MarshalByRefObject,
        /// calls from the test are forwarded there, and the response written to the StringWriter
        /// comes back as a string.
        /// </summary>
        public string Get(string page, string query)
        {
            StringWriter output = new StringWriter();
            HttpRuntime.ProcessRequest(new SimpleWorkerRequest(page, query, output));
            return output.ToString();
        }
    }
}
