// Stand-in for Microsoft SQL Server: the program.
//   mono SqlServerStandIn.exe PORT DBFILE [SCHEMA.sql]
// listens on 127.0.0.1:PORT, speaks TDS to System.Data.SqlClient and executes the statements on the
// SQLite database DBFILE (Mono.Data.Sqlite). SCHEMA.sql (SQL Server dialect) is run when DBFILE is new.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public class Server : IDisposable
    {
        private TcpListener m_Listener;
        private string m_DbFile;
        private volatile bool m_Stopping;
        private List<Session> m_Sessions = new List<Session>();

        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: SqlServerStandIn.exe PORT DBFILE [SCHEMA.sql]");
                return 2;
            }
            Server server = Start(int.Parse(args[0]), args[1], args.Length > 2 ? args[2] : null);
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + server.Port + ", database " + args[1]);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>
        /// Opens (or creates) the database, runs the schema on a new database and starts listening; port 0 takes a free port.
        /// </summary>
        public static Server Start(int port, string dbFile, string schemaFile)
        {
            Server server = new Server();
            server.m_DbFile = Path.GetFullPath(dbFile);
            bool isNew = !File.Exists(server.m_DbFile);
            using (SqliteConnection db = server.OpenDatabase())
            {
                Session.Execute(db, "PRAGMA journal_mode=WAL");
                foreach (string sql in Translator.MetaTables)
                    Session.Execute(db, sql);
                if (isNew && schemaFile != null)
                {
                    foreach (string statement in Translator.SplitStatements(File.ReadAllText(schemaFile)))
                        foreach (string sql in Translator.Translate(statement))
                            Session.Execute(db, sql);
                }
            }
            // Binds only to the loopback address, so only clients on the same machine can connect,
            // unlike SQL Server, which listens on its configured network addresses.
            server.m_Listener = new TcpListener(IPAddress.Loopback, port);
            server.m_Listener.Start();
            Thread accept = new Thread(server.Accept);
            accept.IsBackground = true;
            accept.Start();
            return server;
        }

        public int Port
        {
            get { return ((IPEndPoint)m_Listener.LocalEndpoint).Port; }
        }

        internal SqliteConnection OpenDatabase()
        {
            SqliteConnection db = new SqliteConnection("Data Source=" + m_DbFile + ";DateTimeFormat=ISO8601");
            db.Open();
            // A statement that cannot get a SQLite lock fails after 20 seconds in this stub,
            // unlike SQL Server, whose sessions wait for locks without limit by default.
            Session.Execute(db, "PRAGMA busy_timeout=20000");
            return db;
        }

        private void Accept()
        {
            while (!m_Stopping)
            {
                TcpClient client;
                try
                {
                    client = m_Listener.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                Session session = new Session(this, client);
                lock (m_Sessions) m_Sessions.Add(session);
                Thread thread = new Thread(session.Run);
                thread.IsBackground = true;
                thread.Start();
            }
        }

        internal void Ended(Session session)
        {
            lock (m_Sessions) m_Sessions.Remove(session);
        }

        public void Dispose()
        {
            m_Stopping = true;
            m_Listener.Stop();
            List<Session> open;
            lock (m_Sessions) open = new List<Session>(m_Sessions);
            foreach (Session session in open)
                session.Close();
        }
    }
}
