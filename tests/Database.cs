/*
 * Shared fixture for the "Database" collection. It starts SqlServerStandIn.Server on a fresh
 * temporary file with the schema script, exposes the connection string, and stores that string and
 * the SQLSERVER server type in Settings. Dispose reverses these steps.
 */
using System;
using System.IO;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// 测试用的 SQL Server 替身: 在本进程中启动, 使用临时的 SQLite 数据库和 sql/schema.sql
    /// </summary>
    public class Database : IDisposable
    {
        public readonly string ConnectionString;
        private SqlServerStandIn.Server m_Server;
        private string m_File;

        public Database()
        {
            // A new GUID per fixture keeps separate runs from sharing a database file.
            m_File = Path.Combine(Path.GetTempPath(), "backend-test-" + Guid.NewGuid().ToString("N") + ".db");
            string schema = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../sql/schema.sql");
            // 0 is passed as the port, and the connection string uses the Port the server reports.
            m_Server = SqlServerStandIn.Server.Start(0, m_File, schema);
            ConnectionString = "Data Source=127.0.0.1," + m_Server.Port + ";User ID=sa;Password=sa;Initial Catalog=backend";
            Settings.Set("CONNECTION_STRING", ConnectionString);
            Settings.Set("DATASERVER_TYPE", "SQLSERVER");
        }

        public void Dispose()
        {
            // Pools are cleared before the server stops, so no pooled connection stays open. The
            // database file and its "-wal" and "-shm" side files are then deleted.
            System.Data.SqlClient.SqlConnection.ClearAllPools();
            m_Server.Dispose();
            foreach (string f in new string[] { m_File, m_File + "-wal", m_File + "-shm" })
                if (File.Exists(f)) File.Delete(f);
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<Database>
    {
    }
}
