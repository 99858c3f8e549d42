// Stand-in for Microsoft SQL Server: TDS token encoding (results, DONE, ERROR, ENVCHANGE)
// and decoding of RPC parameter values.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    internal class TokenWriter
    {
        private MemoryStream m_Data = new MemoryStream();

        public byte[] ToArray()
        {
            return m_Data.ToArray();
        }

        public void Byte(byte b)
        {
            m_Data.WriteByte(b);
        }

        public void Bytes(byte[] data)
        {
            m_Data.Write(data, 0, data.Length);
        }

        public void UShort(int v)
        {
            Bytes(BitConverter.GetBytes((ushort)v));
        }

        public void Int(int v)
        {
            Bytes(BitConverter.GetBytes(v));
        }

        public void Long(long v)
        {
            Bytes(BitConverter.GetBytes(v));
        }

        public void BVarChar(string s)
        {
            Byte((byte)s.Length);
            Bytes(Encoding.Unicode.GetBytes(s));
        }

        public void UsVarChar(string s)
        {
            UShort(s.Length);
            Bytes(Encoding.Unicode.GetBytes(s));
        }

        public void Done(byte token, int status, int command, long count)
        {
            Byte(token);
            UShort(status);
            UShort(command);
            Long(count);
        }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            Byte(0xE3);
            UShort(3 + 2 * (newValue.Length + oldValue.Length));
            Byte(type);
            BVarChar(newValue);
            BVarChar(oldValue);
        }

        public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue)
        {
            Byte(0xE3);
            UShort(3 + newValue.Length + oldValue.Length);
            Byte(type);
            Byte((byte)newValue.Length);
            Bytes(newValue);
            Byte((byte)oldValue.Length);
            Bytes(oldValue);
        }

        public void Error(string message)
        {
            if (message.Length > 4000) message = message.Substring(0, 4000);
            string server = "SqlServerStandIn";
            Byte(0xAA);
            UShort(4 + 1 + 1 + 2 + 2 * message.Length + 1 + 2 * server.Length + 1 + 4);
            Int(50000);
            Byte(1);
            Byte(16);
            UsVarChar(message);
            BVarChar(server);
            BVarChar(string.Empty);
            Int(1);
        }
    }

    /// <summary>
    /// A result set read whole from SQLite; the column types follow the declared column types,
    /// or the values where a column has no declared type.
    /// </summary>
    internal class ResultSet
    {
        private const byte INTN = 0x26, BITN = 0x68, FLTN = 0x6D, DATETIMN = 0x6F, BIGVARCHR = 0xA7, NVARCHAR = 0xE7,
            BIGVARBIN = 0xA5, TEXT = 0x23, NTEXT = 0x63, IMAGE = 0x22;
        private static readonly DateTime BaseDate = new DateTime(1900, 1, 1);

        private string[] m_Names;
        private byte[] m_Types;
        private int[] m_Lengths;
        public List<object[]> Rows = new List<object[]>();

        public ResultSet(SqliteDataReader reader)
        {
            int n = reader.FieldCount;
            m_Names = new string[n];
            m_Types = new byte[n];
            m_Lengths = new int[n];
            string[] declared = new string[n];
            for (int i = 0; i < n; i++)
            {
                m_Names[i] = reader.GetName(i);
                declared[i] = reader.GetDataTypeName(i);
            }
            while (reader.Read())
            {
                object[] row = new object[n];
                for (int i = 0; i < n; i++)
                    row[i] = reader.GetValue(i);
                Rows.Add(row);
            }
            for (int i = 0; i < n; i++)
                ChooseType(i, declared[i]);
        }

        private void ChooseType(int i, string declared)
        {
            string type = declared == null ? string.Empty : declared.ToLowerInvariant();
            int length = 0;
            int paren = type.IndexOf('(');
            if (paren != -1)
            {
                string size = type.Substring(paren + 1).TrimEnd(')', ' ');
                if (size.IndexOf(',') != -1) size = size.Substring(0, size.IndexOf(','));
                length = size.Trim() == "max" ? int.MaxValue : int.Parse(size.Trim(), CultureInfo.InvariantCulture);
                type = type.Substring(0, paren).Trim();
            }
            switch (type)
            {
                case "int": case "integer": case "smallint": case "tinyint": Set(i, INTN, 4); return;
                case "bigint": Set(i, INTN, 8); return;
                case "bit": Set(i, BITN, 1); return;
                // Decimal, numeric and money columns go out as 8-byte floats, so exact values can
                // lose digits, unlike SQL Server, which sends them in exact decimal or money
                // types.
                case "float": case "real": case "double": case "decimal": case "numeric": case "money": Set(i, FLTN, 8); return;
                // Date, smalldatetime and datetime2 columns go out as datetime with its
                // 1/300-second steps, unlike SQL Server, which sends each in its own type.
                case "datetime": case "date": case "smalldatetime": case "datetime2": Set(i, DATETIMN, 8); return;
                // A varchar or char column without a length of 1 to 8000, or an nvarchar or nchar
                // without 1 to 4000, max types included, goes out as text or ntext, unlike SQL
                // Server, which sends max types as partly length-prefixed streams.
                case "varchar": case "char":
                    if (length > 0 && length <= 8000) Set(i, BIGVARCHR, length);
                    else Set(i, TEXT, int.MaxValue);
                    return;
                case "nvarchar": case "nchar":
                    if (length > 0 && length <= 4000) Set(i, NVARCHAR, length * 2);
                    else Set(i, NTEXT, int.MaxValue);
                    return;
                case "text": Set(i, TEXT, int.MaxValue); return;
                case "ntext": Set(i, NTEXT, int.MaxValue); return;
                case "image": case "blob": Set(i, IMAGE, int.MaxValue); return;
                case "varbinary": case "binary":
                    if (length > 0 && length <= 8000) Set(i, BIGVARBIN, length);
                    else Set(i, IMAGE, int.MaxValue);
                    return;
            }
            // no declared type (an expression): from the values
            Set(i, NVARCHAR, 8000);
            foreach (object[] row in Rows)
            {
                object v = row[i];
                if (v is long || v is int)
                {
                    long l = Convert.ToInt64(v);
                    if (m_Types[i] != INTN || m_Lengths[i] == 4) Set(i, INTN, l >= int.MinValue && l <= int.MaxValue ? 4 : 8);
                }
                else if (v is double || v is decimal) Set(i, FLTN, 8);
                else if (v is DateTime) Set(i, DATETIMN, 8);
                else if (v is byte[]) Set(i, IMAGE, int.MaxValue);
                else if (v is string && ((string)v).Length > 4000) Set(i, NTEXT, int.MaxValue);
            }
        }

        private void Set(int i, byte type, int length)
        {
            m_Types[i] = type;
            m_Lengths[i] = length;
        }

        public void Write(TokenWriter w)
        {
            w.Byte(0x81);
            w.UShort(m_Names.Length);
            for (int i = 0; i < m_Names.Length; i++)
            {
                w.Int(0);
                // Flags 0x0009 mark every column nullable, whatever the table declares; SQL Server
                // reports each column's real nullability.
                w.UShort(0x0009);
                w.Byte(m_Types[i]);
                switch (m_Types[i])
                {
                    case INTN: case BITN: case FLTN: case DATETIMN:
                        w.Byte((byte)m_Lengths[i]);
                        break;
                    case BIGVARCHR: case NVARCHAR:
                        w.UShort(m_Lengths[i]);
                        w.Bytes(Session.Collation);
                        break;
                    case BIGVARBIN:
                        w.UShort(m_Lengths[i]);
                        break;
                    default:
                        w.Int(int.MaxValue);
                        if (m_Types[i] != IMAGE) w.Bytes(Session.Collation);
                        w.Byte(1);
                        // Text, ntext and image columns name the fixed table T, unlike SQL Server,
                        // which gives the column's real table.
                        w.UsVarChar("T");
                        break;
                }
                w.BVarChar(m_Names[i]);
            }
            foreach (object[] row in Rows)
            {
                w.Byte(0xD1);
                for (int i = 0; i < row.Length; i++)
                    WriteValue(w, m_Types[i], m_Lengths[i], row[i]);
            }
        }

        private static void WriteValue(TokenWriter w, byte type, int length, object v)
        {
            bool isNull = v == null || v == DBNull.Value;
            switch (type)
            {
                case INTN:
                    if (isNull) { w.Byte(0); return; }
                    w.Byte((byte)length);
                    if (length == 4) w.Int(Convert.ToInt32(v, CultureInfo.InvariantCulture));
                    else w.Long(Convert.ToInt64(v, CultureInfo.InvariantCulture));
                    return;
                case BITN:
                    if (isNull) { w.Byte(0); return; }
                    w.Byte(1);
                    w.Byte(Convert.ToBoolean(v, CultureInfo.InvariantCulture) ? (byte)1 : (byte)0);
                    return;
                case FLTN:
                    if (isNull) { w.Byte(0); return; }
                    w.Byte(8);
                    w.Bytes(BitConverter.GetBytes(Convert.ToDouble(v, CultureInfo.InvariantCulture)));
                    return;
                case DATETIMN:
                    if (isNull) { w.Byte(0); return; }
                    DateTime d = v is DateTime ? (DateTime)v : DateTime.Parse(v.ToString(), CultureInfo.InvariantCulture);
                    w.Byte(8);
                    w.Int((d.Date - BaseDate).Days);
                    w.Int((int)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3));
                    return;
            }
            byte[] data = isNull ? null : Encode(type, v);
            if (type == BIGVARCHR || type == NVARCHAR || type == BIGVARBIN)
            {
                if (data == null) { w.UShort(0xFFFF); return; }
                w.UShort(data.Length);
                w.Bytes(data);
                return;
            }
            if (data == null) { w.Byte(0); return; }
            // The text pointer and timestamp are all zero bytes in this stub, whereas SQL Server
            // sends real ones.
            w.Byte(16);
            w.Bytes(new byte[16]);
            w.Bytes(new byte[8]);
            w.Int(data.Length);
            w.Bytes(data);
        }

        private static byte[] Encode(byte type, object v)
        {
            if (v is byte[]) return (byte[])v;
            string s = v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture);
            if (type == NVARCHAR || type == NTEXT) return Encoding.Unicode.GetBytes(s);
            return Session.Ansi.GetBytes(s);
        }
    }

    /// <summary>
    /// Reads RPC parameters: TYPE_INFO and the value, as the .NET value SQLite is given.
    /// </summary>
    internal class TdsReader
    {
        private byte[] m_Data;
        private int m_Pos;

        public TdsReader(byte[] data, int pos)
        {
            m_Data = data;
            m_Pos = pos;
        }

        public bool AtEnd
        {
            get { return m_Pos >= m_Data.Length; }
        }

        public byte Byte()
        {
            return m_Data[m_Pos++];
        }

        public int UShort()
        {
            int v = BitConverter.ToUInt16(m_Data, m_Pos);
            m_Pos += 2;
            return v;
        }

        public int Int()
        {
            int v = BitConverter.ToInt32(m_Data, m_Pos);
            m_Pos += 4;
            return v;
        }

        public byte[] Take(int count)
        {
            byte[] b = new byte[count];
            Buffer.BlockCopy(m_Data, m_Pos, b, 0, count);
            m_Pos += count;
            return b;
        }

        public string Chars(int count)
        {
            return Encoding.Unicode.GetString(Take(count * 2));
        }

        public object Value()
        {
            byte type = Byte();
            switch (type)
            {
                case 0x1F: return DBNull.Value;
                case 0x30: return (long)Byte();
                case 0x32: return (long)Byte();
                case 0x34: return (long)BitConverter.ToInt16(Take(2), 0);
                case 0x38: return (long)Int();
                case 0x7F: return BitConverter.ToInt64(Take(8), 0);
                case 0x3E: return BitConverter.ToDouble(Take(8), 0);
                case 0x3B: return (double)BitConverter.ToSingle(Take(4), 0);
                case 0x3D: return DateTimeText(Take(8));
                case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x24: case 0x6E:
                    {
                        Byte();
                        int len = Byte();
                        if (len == 0) return DBNull.Value;
                        byte[] b = Take(len);
                        if (type == 0x26 || type == 0x68) return len == 1 ? (long)b[0] : len == 2 ? (long)BitConverter.ToInt16(b, 0) : len == 4 ? (long)BitConverter.ToInt32(b, 0) : BitConverter.ToInt64(b, 0);
                        if (type == 0x6D) return len == 4 ? (double)BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                        if (type == 0x6F) return DateTimeText(b);
                        if (type == 0x24) return new Guid(b).ToString();
                        return (len == 4 ? BitConverter.ToInt32(b, 0) : ((long)BitConverter.ToInt32(b, 0) << 32 | BitConverter.ToUInt32(b, 4))) / 10000.0;
                    }
                case 0x6A: case 0x6C:
                    {
                        Byte();
                        Byte();
                        int scale = Byte();
                        int len = Byte();
                        if (len == 0) return DBNull.Value;
                        bool positive = Byte() == 1;
                        byte[] b = Take(len - 1);
                        decimal d = 0;
                        for (int i = b.Length - 1; i >= 0; i--) d = d * 256 + b[i];
                        for (int i = 0; i < scale; i++) d /= 10;
                        // Decimal and numeric parameters reach SQLite as doubles, so exact values
                        // beyond double precision lose digits; SQL Server keeps them exact.
                        return (double)(positive ? d : -d);
                    }
                case 0x28:
                    {
                        int len = Byte();
                        if (len == 0) return DBNull.Value;
                        byte[] b = Take(3);
                        return new DateTime(1, 1, 1).AddDays(b[0] | b[1] << 8 | b[2] << 16).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                    }
                case 0x2A:
                    {
                        int scale = Byte();
                        int len = Byte();
                        if (len == 0) return DBNull.Value;
                        byte[] b = Take(len);
                        long time = 0;
                        for (int i = len - 4; i >= 0; i--) time = time * 256 + b[i];
                        for (int i = scale; i < 7; i++) time *= 10;
                        int days = b[len - 3] | b[len - 2] << 8 | b[len - 1] << 16;
                        return new DateTime(1, 1, 1).AddDays(days).AddTicks(time).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                    }
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
                    {
                        int max = UShort();
                        if (type != 0xA5 && type != 0xAD) Take(5);
                        byte[] b = max == 0xFFFF ? Plp() : VarBytes(UShort(), 0xFFFF);
                        return Decode(type, b);
                    }
                case 0x23: case 0x63: case 0x22:
                    {
                        Int();
                        if (type != 0x22) Take(5);
                        return Decode(type, VarBytes(Int(), -1));
                    }
            }
            // Parameter types with no case above, such as time, datetimeoffset or xml, are refused
            // here, while SQL Server accepts them.
            throw new NotSupportedException("TDS parameter type 0x" + type.ToString("X2"));
        }

        private byte[] VarBytes(int len, int nullLength)
        {
            return len == nullLength ? null : Take(len);
        }

        private byte[] Plp()
        {
            long total = BitConverter.ToInt64(Take(8), 0);
            if (total == -1) return null;
            MemoryStream data = new MemoryStream();
            int chunk;
            while ((chunk = Int()) != 0)
                data.Write(Take(chunk), 0, chunk);
            return data.ToArray();
        }

        private static object Decode(byte type, byte[] b)
        {
            if (b == null) return DBNull.Value;
            if (type == 0xA5 || type == 0xAD || type == 0x22) return b;
            if (type == 0xE7 || type == 0xEF || type == 0x63) return Encoding.Unicode.GetString(b);
            return Session.Ansi.GetString(b);
        }

        private static string DateTimeText(byte[] b)
        {
            int days = BitConverter.ToInt32(b, 0);
            uint ticks = BitConverter.ToUInt32(b, 4);
            DateTime d = new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks / 0.3));
            return d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
        }
    }
}
