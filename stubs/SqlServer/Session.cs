// Stand-in for Microsoft SQL Server: one client connection speaking TDS 7.4 (MS-TDS) without encryption.
// PRELOGIN, LOGIN7, SQL batches, RPC sp_executesql and transaction manager requests are answered;
// statements run on the session's own SQLite connection.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    internal class Session
    {
        private const int PacketSize = 4096;
        // Chinese_PRC_CI_AS: LCID 0x0804, ignore case, kana type and width
        internal static readonly byte[] Collation = new byte[] { 0x04, 0x08, 0xD0, 0x00, 0x00 };
        internal static readonly Encoding Ansi = Encoding.GetEncoding(936);

        private Server m_Server;
        private TcpClient m_Client;
        private NetworkStream m_Stream;
        private SqliteConnection m_Db;
        private long m_TranId;

        public Session(Server server, TcpClient client)
        {
            m_Server = server;
            m_Client = client;
            m_Stream = client.GetStream();
        }

        public void Close()
        {
            m_Client.Close();
        }

        public void Run()
        {
            try
            {
                m_Db = m_Server.OpenDatabase();
                byte type;
                byte status;
                byte[] payload;
                while (ReadMessage(out type, out status, out payload))
                {
                    // A reset-connection request only rolls back an open transaction in this stub,
                    // whereas SQL Server also clears session state such as temporary tables and
                    // SET options.
                    if ((status & 0x08) != 0 && m_TranId != 0) EndTransaction(false);
                    TokenWriter w = new TokenWriter();
                    switch (type)
                    {
                        case 0x12: PreLogin(w); break;
                        case 0x10: Login(w); break;
                        case 0x01: Batch(w, payload); break;
                        case 0x03: Rpc(w, payload); break;
                        case 0x0E: TransactionRequest(w, payload); break;
                        // An attention message only gets its acknowledging DONE here, since the
                        // request before it has already run to the end, whereas SQL Server stops a
                        // request that is still running.
                        case 0x06: w.Done(0xFD, 0x20, 0, 0); break;
                        default: throw new InvalidDataException("TDS packet type " + type);
                    }
                    Send(0x04, w.ToArray());
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            catch (SocketException)
            {
            }
            finally
            {
                if (m_Db != null) m_Db.Close();
                m_Client.Close();
                m_Server.Ended(this);
            }
        }

        private bool ReadMessage(out byte type, out byte status, out byte[] payload)
        {
            MemoryStream body = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            status = 0;
            payload = null;
            byte first = 0;
            do
            {
                if (!ReadFully(header, 8)) return false;
                if (body.Length == 0) first = header[1];
                type = header[0];
                status = header[1];
                int length = (header[2] << 8) | header[3];
                byte[] data = new byte[length - 8];
                if (!ReadFully(data, data.Length)) return false;
                body.Write(data, 0, data.Length);
            }
            while ((status & 0x01) == 0);
            status = first;
            payload = body.ToArray();
            return true;
        }

        private bool ReadFully(byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = m_Stream.Read(buffer, read, count - read);
                if (n <= 0) return false;
                read += n;
            }
            return true;
        }

        private void Send(byte type, byte[] data)
        {
            int offset = 0;
            byte packetId = 1;
            do
            {
                int size = Math.Min(PacketSize - 8, data.Length - offset);
                bool last = offset + size >= data.Length;
                byte[] packet = new byte[size + 8];
                packet[0] = type;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((size + 8) >> 8);
                packet[3] = (byte)(size + 8);
                packet[6] = packetId++;
                Buffer.BlockCopy(data, offset, packet, 8, size);
                m_Stream.Write(packet, 0, packet.Length);
                offset += size;
            }
            while (offset < data.Length);
        }

        private void PreLogin(TokenWriter w)
        {
            // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS
            byte[][] options = new byte[][] {
                new byte[] { 11, 0, 0x0C, 0x38, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[] { 0, 0, 0, 0 }, new byte[] { 0 } };
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                w.Byte((byte)i);
                w.Byte((byte)(offset >> 8));
                w.Byte((byte)offset);
                w.Byte(0);
                w.Byte((byte)options[i].Length);
                offset += options[i].Length;
            }
            w.Byte(0xFF);
            foreach (byte[] option in options)
                w.Bytes(option);
        }

        /// <summary>
        /// Any login is accepted without checking the user or password, unlike SQL Server, which
        /// rejects bad credentials.
        /// </summary>
        private void Login(TokenWriter w)
        {
            // The database is always reported as master, whatever database the client named,
            // unlike SQL Server, which switches to the requested one.
            w.EnvChange(1, "master", "master");
            w.EnvChange(2, "us_english", string.Empty);
            w.EnvChangeBytes(7, Collation, new byte[0]);
            // The packet size is fixed at 4096, ignoring the size the client asked for in LOGIN7,
            // unlike SQL Server, which accepts the requested size.
            w.EnvChange(4, PacketSize.ToString(), PacketSize.ToString());
            TokenWriter ack = new TokenWriter();
            ack.Byte(1);
            ack.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            ack.BVarChar("Microsoft SQL Server");
            ack.Bytes(new byte[] { 11, 0, 0x0C, 0x38 });
            byte[] body = ack.ToArray();
            w.Byte(0xAD);
            w.UShort(body.Length);
            w.Bytes(body);
            w.Done(0xFD, 0, 0, 0);
        }

        private static int SkipAllHeaders(byte[] payload)
        {
            return BitConverter.ToInt32(payload, 0);
        }

        private void Batch(TokenWriter w, byte[] payload)
        {
            int start = SkipAllHeaders(payload);
            string text = Encoding.Unicode.GetString(payload, start, payload.Length - start);
            Execute(w, text, new Dictionary<string, object>(), 0xFD);
        }

        private void Rpc(TokenWriter w, byte[] payload)
        {
            // The procedure name or id is read and dropped, and every RPC is run as sp_executesql,
            // unlike SQL Server, which calls the named procedure.
            TdsReader r = new TdsReader(payload, SkipAllHeaders(payload));
            int nameLength = r.UShort();
            if (nameLength == 0xFFFF) r.UShort();
            else r.Chars(nameLength);
            r.UShort();
            List<string> names = new List<string>();
            List<object> values = new List<object>();
            while (!r.AtEnd)
            {
                names.Add(r.Chars(r.Byte()));
                r.Byte();
                values.Add(r.Value());
            }
            Dictionary<string, object> parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            for (int i = 2; i < names.Count; i++)
                parameters[names[i]] = values[i];
            Execute(w, (string)values[0], parameters, 0xFF);
            w.Byte(0x79);
            w.Int(0);
            w.Done(0xFE, 0, 0xE0, 0);
        }

        private void TransactionRequest(TokenWriter w, byte[] payload)
        {
            TdsReader r = new TdsReader(payload, SkipAllHeaders(payload));
            int request = r.UShort();
            if (request == 5)
            {
                if (m_TranId == 0)
                {
                    Execute(m_Db, "BEGIN IMMEDIATE");
                    m_TranId = DateTime.Now.Ticks;
                }
                w.EnvChangeBytes(8, BitConverter.GetBytes(m_TranId), new byte[0]);
            }
            else if (request == 7 || request == 8)
            {
                byte[] old = BitConverter.GetBytes(m_TranId);
                EndTransaction(request == 7);
                w.EnvChangeBytes(request == 7 ? (byte)9 : (byte)10, new byte[0], old);
            }
            w.Done(0xFD, 0, 0, 0);
        }

        private void EndTransaction(bool commit)
        {
            if (m_TranId == 0) return;
            m_TranId = 0;
            Execute(m_Db, commit ? "COMMIT" : "ROLLBACK");
        }

        internal static void Execute(SqliteConnection db, string sql)
        {
            using (SqliteCommand cmd = new SqliteCommand(sql, db))
                cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Runs each statement of the text; results and counts go out as tokens, a failure as an ERROR token.
        /// </summary>
        private void Execute(TokenWriter w, string text, Dictionary<string, object> parameters, byte doneToken)
        {
            try
            {
                List<string> statements = Translator.SplitStatements(text);
                for (int s = 0; s < statements.Count; s++)
                {
                    List<string> translated = Translator.Translate(statements[s]);
                    for (int t = 0; t < translated.Count; t++)
                    {
                        bool more = s < statements.Count - 1 || t < translated.Count - 1 || doneToken == 0xFF;
                        Run(w, translated[t], parameters, more ? 0x01 : 0x00, doneToken);
                    }
                }
                if (statements.Count == 0) w.Done(doneToken, doneToken == 0xFF ? 0x01 : 0x00, 0, 0);
            }
            catch (Exception e)
            {
                w.Error(e.Message);
                w.Done(doneToken, 0x02 | (doneToken == 0xFF ? 0x01 : 0x00), 0, 0);
            }
        }

        private void Run(TokenWriter w, string sql, Dictionary<string, object> parameters, int more, byte doneToken)
        {
            if (sql.Length == 0)
            {
                w.Done(doneToken, more, 0, 0);
                return;
            }
            using (SqliteCommand cmd = new SqliteCommand(sql, m_Db))
            {
                foreach (KeyValuePair<string, object> p in parameters)
                    if (sql.IndexOf(p.Key, StringComparison.OrdinalIgnoreCase) != -1)
                        cmd.Parameters.Add(new SqliteParameter(p.Key, p.Value));
                using (SqliteDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.FieldCount == 0)
                    {
                        int count = reader.RecordsAffected;
                        w.Done(doneToken, more | (count >= 0 ? 0x10 : 0), Translator.CommandCode(sql), Math.Max(count, 0));
                        return;
                    }
                    ResultSet result = new ResultSet(reader);
                    result.Write(w);
                    w.Done(doneToken, more | 0x10, 0xC1, result.Rows.Count);
                }
            }
        }
    }
}
