// Stand-in for Microsoft SQL Server: rewrites the T-SQL this project sends into SQLite statements.
// Catalog look-ups (identity, defaults, comments, indexes, unique columns, table existence) are answered
// from SQLite's own catalog (pragma functions) and two tables the stand-in keeps: __columns and __extprop.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    /// <summary>
    /// Statements are tried against the known T-SQL forms in a fixed order: SET, DROP TABLE, the
    /// extended-property procedures, sp_helpindex and CREATE TABLE. Anything else goes through
    /// Rewrite, which patches functions and catalog queries in place.
    /// </summary>
    internal static class Translator
    {
        public static readonly string[] MetaTables = new string[] {
            "CREATE TABLE IF NOT EXISTS __columns (tbl TEXT COLLATE NOCASE, col TEXT COLLATE NOCASE, dflt TEXT, isidentity INTEGER)",
            "CREATE TABLE IF NOT EXISTS __extprop (tbl TEXT COLLATE NOCASE, col TEXT COLLATE NOCASE, value TEXT)" };

        private const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        private const string Name = @"(?:\[[^\]]+\]|""[^""]+""|[^\s,()\[\]""';]+)";
        private const string Literal = @"(?:N?'(?:[^']|'')*'|null|@\w+)";

        /// <summary>
        /// Splits a batch at the semicolons outside strings, names and parentheses.
        /// </summary>
        public static List<string> SplitStatements(string text)
        {
            List<string> list = new List<string>();
            foreach (string statement in Split(text, ';'))
                if (statement.Length > 0) list.Add(statement);
            return list;
        }

        /// <summary>
        /// The SQLite statements that do what the T-SQL statement does.
        /// </summary>
        public static List<string> Translate(string sql)
        {
            List<string> result = new List<string>();
            Match m;
            sql = Regex.Replace(sql, @"(\[dbo\]|\bdbo)\.", string.Empty, I);
            sql = Regex.Replace(sql, @"::\s*fn_listextendedproperty", "fn_listextendedproperty", I);
            // Every SET statement becomes an empty statement, so options such as SET NOCOUNT have
            // no effect here, unlike SQL Server, which applies them.
            if (Regex.IsMatch(sql, @"^set\s", I))
            {
                result.Add(string.Empty);
                return result;
            }
            sql = Regex.Replace(sql, @"^exec(ute)?\s+", string.Empty, I);
            // if exists (select * from sysobjects where id = object_id(N'[T]') and ...) drop table [T]
            m = Regex.Match(sql, @"^if\s+exists\s*\(.*\)\s*drop\s+table\s+(" + Name + @")\s*$", I);
            if (m.Success)
                return DropTable(Unquote(m.Groups[1].Value));
            m = Regex.Match(sql, @"^drop\s+table\s+(" + Name + @")\s*$", I);
            if (m.Success)
                return DropTable(Unquote(m.Groups[1].Value));
            // if exists (select * from fn_listextendedproperty (...)) sp_dropextendedproperty ...
            m = Regex.Match(sql, @"^if\s+exists\s*\(.*\)\s*exec(?:ute)?\s+(sp_dropextendedproperty.*)$", I);
            if (m.Success) sql = m.Groups[1].Value;
            m = Regex.Match(sql, @"^sp_(add|update|drop)extendedproperty\s+(.*)$", I);
            if (m.Success)
            {
                List<string> args = Arguments(m.Groups[2].Value);
                bool drop = m.Groups[1].Value.ToLowerInvariant() == "drop";
                int first = drop ? 1 : 2;
                string tbl = Arg(args, first + 3);
                string col = Arg(args, first + 5);
                // Properties are keyed only by table and column name, with the property name and
                // level types ignored. An add also replaces an existing value, whereas SQL Server
                // raises an error when the property already exists.
                result.Add("DELETE FROM __extprop WHERE tbl = " + tbl + " AND col IS " + col);
                if (!drop) result.Add("INSERT INTO __extprop (tbl, col, value) VALUES (" + tbl + ", " + col + ", " + Arg(args, 1) + ")");
                return result;
            }
            m = Regex.Match(sql, @"^sp_helpindex\s+(" + Name + @")\s*$", I);
            if (m.Success)
            {
                string tbl = "'" + Unquote(m.Groups[1].Value).Replace("'", "''") + "'";
                // These index descriptions lack the filegroup text that SQL Server appends (such
                // as located on PRIMARY), and a unique index is described only as unique.
                result.Add("SELECT il.name AS index_name, CASE il.\"unique\" WHEN 1 THEN 'unique' ELSE 'nonclustered' END || CASE il.origin WHEN 'pk' THEN ', primary key' ELSE '' END AS index_description, " +
                    "(SELECT group_concat(ii.name, ', ') FROM pragma_index_info(il.name) ii) AS index_keys FROM pragma_index_list(" + tbl + ") il " +
                    "UNION ALL SELECT 'PK_' || " + tbl + ", 'clustered, unique, primary key', name FROM pragma_table_info(" + tbl + ") WHERE pk = 1 AND lower(type) = 'integer'");
                return result;
            }
            if (Regex.IsMatch(sql, @"^create\s+table\s", I))
                return CreateTable(sql);
            sql = Rewrite(sql);
            result.Add(sql);
            return result;
        }

        private static string Rewrite(string sql)
        {
            // unique columns: SELECT ColName = C.name FROM sysindexes IX, ... AND O.Name =@tblName
            Match m = Regex.Match(sql, @"^select\s+ColName\s*=\s*C\.name\s+from\s+sysindexes\b.*\bO\.Name\s*=\s*(" + Literal + @")\s*$", I);
            if (m.Success)
                return "SELECT ii.name AS ColName FROM pragma_index_list(" + m.Groups[1].Value + ") il, pragma_index_info(il.name) ii WHERE il.origin = 'u'";
            // column default: SELECT [Default] = d.text FROM syscolumns C ... where o.name = 'T' and c.name = 'C'
            m = Regex.Match(sql, @"^select\s+\[Default\]\s*=\s*d\.text\s+from\s+syscolumns\b.*\bo\.name\s*=\s*(" + Literal + @")\s+and\s+c\.name\s*=\s*(" + Literal + @")\s*$", I);
            if (m.Success)
                return "SELECT dflt AS [Default] FROM __columns WHERE tbl = " + m.Groups[1].Value + " AND col = " + m.Groups[2].Value;
            // comments: fn_listextendedproperty ('MS_DESCRIPTION', 'user', 'dbo', 'table', 'T', N'column', N'C')
            sql = Regex.Replace(sql, @"\bfn_listextendedproperty\s*\(([^)]*)\)", new MatchEvaluator(ExtendedProperty), I);
            // table exists: from sysobjects where id = object_id(N'[T]') and OBJECTPROPERTY(id, N'IsUserTable') = 1
            sql = Regex.Replace(sql, @"\bfrom\s+sysobjects\s+where\s+id\s*=\s*object_id\s*\(\s*N?'([^']*)'\s*\)\s+and\s+OBJECTPROPERTY\s*\(\s*id\s*,\s*N?'IsUserTable'\s*\)\s*=\s*1",
                new MatchEvaluator(TableExists), I);
            // COLUMNPROPERTY(object_id(T), C, 'IsIdentity')
            sql = Regex.Replace(sql, @"\bCOLUMNPROPERTY\s*\(\s*object_id\s*\(\s*(" + Literal + @")\s*\)\s*,\s*(" + Literal + @")\s*,\s*'IsIdentity'\s*\)",
                "(SELECT isidentity FROM __columns WHERE tbl = $1 AND col = $2)", I);
            sql = Regex.Replace(sql, @"\bSCOPE_IDENTITY\s*\(\s*\)", "last_insert_rowid()", I);
            sql = Regex.Replace(sql, @"@@ROWCOUNT", "changes()", I);
            // The UPDLOCK hint is dropped, so no update lock is taken, unlike in SQL Server.
            sql = Regex.Replace(sql, @"\bwith\s*\(\s*updlock\s*\)", string.Empty, I);
            sql = Regex.Replace(sql, @"\bN'", "'", I);
            sql = Regex.Replace(sql, @"'\s*\+|\+\s*'", new MatchEvaluator(Concat), I);
            sql = Charindex(sql);
            return sql;
        }

        private static string Concat(Match m)
        {
            return m.Value.Replace("+", "||");
        }

        /// <summary>
        /// CHARINDEX(a, b) is instr(b, a)
        /// </summary>
        private static string Charindex(string sql)
        {
            Match m;
            while ((m = Regex.Match(sql, @"\bCHARINDEX\s*\(", I)).Success)
            {
                int open = m.Index + m.Length - 1;
                int close = Closing(sql, open);
                List<string> args = Arguments(sql.Substring(open + 1, close - open - 1));
                // Only the first two arguments are used, so an optional third CHARINDEX argument,
                // which is the start position in SQL Server, is ignored.
                sql = sql.Substring(0, m.Index) + "instr(" + args[1] + ", " + args[0] + ")" + sql.Substring(close + 1);
            }
            return sql;
        }

        private static string ExtendedProperty(Match m)
        {
            List<string> args = Arguments(m.Groups[1].Value);
            return "(SELECT value FROM __extprop WHERE tbl = " + Arg(args, 4) + " AND col IS " + Arg(args, 6) + ")";
        }

        private static string TableExists(Match m)
        {
            return "FROM sqlite_master WHERE type = 'table' AND name = '" + Unquote(m.Groups[1].Value) + "' COLLATE NOCASE";
        }

        private static string Arg(List<string> args, int i)
        {
            if (i >= args.Count) return "NULL";
            string a = args[i].Trim();
            return Regex.Replace(a, @"^N'", "'", I);
        }

        private static List<string> DropTable(string tbl)
        {
            List<string> result = new List<string>();
            result.Add("DROP TABLE IF EXISTS [" + tbl + "]");
            result.Add("DELETE FROM __columns WHERE tbl = '" + tbl.Replace("'", "''") + "'");
            result.Add("DELETE FROM __extprop WHERE tbl = '" + tbl.Replace("'", "''") + "'");
            return result;
        }

        /// <summary>
        /// CREATE TABLE: IDENTITY(1,1) becomes INTEGER PRIMARY KEY AUTOINCREMENT; defaults and identity are kept in __columns.
        /// </summary>
        private static List<string> CreateTable(string sql)
        {
            int open = sql.IndexOf('(');
            int close = Closing(sql, open);
            string tbl = Unquote(Regex.Match(sql.Substring(0, open), @"^create\s+table\s+(" + Name + @")", I).Groups[1].Value);
            string q = tbl.Replace("'", "''");
            List<string> defs = Arguments(sql.Substring(open + 1, close - open - 1));
            List<string> meta = new List<string>();
            string identity = null;
            StringBuilder create = new StringBuilder("CREATE TABLE [" + tbl + "] (");
            List<string> columns = new List<string>();
            foreach (string d in defs)
            {
                string def = Regex.Replace(d.Trim(), @"\b(NON)?CLUSTERED\b", string.Empty, I);
                if (Regex.IsMatch(def, @"^(primary\s+key|unique|constraint|foreign\s+key|check)\b", I))
                {
                    columns.Add(def);
                    continue;
                }
                string col = Unquote(Regex.Match(def, "^" + Name).Value);
                string rest = def.Substring(Regex.Match(def, "^" + Name).Length);
                string dflt = null;
                Match dm = Regex.Match(rest, @"\bdefault\s+", I);
                if (dm.Success)
                {
                    int s = dm.Index + dm.Length;
                    int e = rest[s] == '(' ? Closing(rest, s) + 1 : (rest[s] == '\'' ? rest.IndexOf('\'', s + 1) + 1 : Regex.Match(rest.Substring(s), @"^\S+").Length + s);
                    dflt = rest.Substring(s, e - s);
                    // A getdate() default becomes a local-time text string, while SQL Server
                    // stores a datetime value.
                    string lite = Regex.Replace(dflt, @"getdate\s*\(\s*\)", "strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')", I);
                    rest = rest.Substring(0, dm.Index) + " DEFAULT " + (lite.StartsWith("(") || lite.StartsWith("'") ? lite : "(" + lite + ")") + rest.Substring(e);
                }
                bool isIdentity = Regex.IsMatch(rest, @"\bidentity\s*\(\s*\d+\s*,\s*\d+\s*\)", I);
                if (isIdentity)
                {
                    identity = col;
                    // The seed and increment are discarded: SQLite autoincrement starts at 1 and
                    // steps by 1, whereas SQL Server honours the values given in IDENTITY.
                    rest = Regex.Replace(rest, @"\bidentity\s*\(\s*\d+\s*,\s*\d+\s*\)|\bprimary\s+key\b", string.Empty, I);
                    rest = "INTEGER PRIMARY KEY AUTOINCREMENT" + Regex.Replace(rest, @"^\s*\w+(\s*\([^)]*\))?", string.Empty);
                }
                columns.Add("[" + col + "] " + rest.Trim());
                meta.Add("INSERT INTO __columns (tbl, col, dflt, isidentity) VALUES ('" + q + "', '" + col.Replace("'", "''") + "', " +
                    (dflt == null ? "NULL" : "'" + dflt.Replace("'", "''") + "'") + ", " + (isIdentity ? 1 : 0) + ")");
            }
            if (identity != null)
                columns.RemoveAll(new Predicate<string>(new PrimaryKeyOf(identity).Matches));
            create.Append(string.Join(", ", columns.ToArray())).Append(")");
            List<string> result = new List<string>();
            result.Add(create.ToString());
            result.Add("DELETE FROM __columns WHERE tbl = '" + q + "'");
            result.AddRange(meta);
            return result;
        }

        private class PrimaryKeyOf
        {
            private string m_Column;

            public PrimaryKeyOf(string column)
            {
                m_Column = column;
            }

            public bool Matches(string def)
            {
                Match pk = Regex.Match(def, @"^primary\s+key\s*\(\s*(" + Name + @")\s*\)\s*$", I);
                return pk.Success && string.Compare(Unquote(pk.Groups[1].Value), m_Column, true) == 0;
            }
        }

        private static int Closing(string s, int open)
        {
            int depth = 0;
            for (int i = open; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\'')
                {
                    i = s.IndexOf('\'', i + 1);
                    if (i == -1) break;
                }
                else if (c == '(') depth++;
                else if (c == ')' && --depth == 0) return i;
            }
            throw new FormatException("unbalanced parentheses: " + s);
        }

        /// <summary>
        /// Splits a list at the commas outside strings, names and parentheses.
        /// </summary>
        private static List<string> Arguments(string s)
        {
            return Split(s, ',');
        }

        private static List<string> Split(string s, char separator)
        {
            List<string> list = new List<string>();
            int depth = 0;
            int start = 0;
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\'' || c == '"' || c == '[')
                {
                    i = s.IndexOf(c == '[' ? ']' : c, i + 1);
                    if (i == -1) break;
                }
                else if (c == '(') depth++;
                else if (c == ')') depth--;
                else if (c == separator && depth == 0)
                {
                    list.Add(s.Substring(start, i - start).Trim());
                    start = i + 1;
                }
            }
            list.Add(s.Substring(start).Trim());
            return list;
        }

        private static string Unquote(string name)
        {
            name = name.Trim();
            int dot = name.LastIndexOf("].[");
            if (dot != -1) name = name.Substring(dot + 2);
            return name.Trim('[', ']', '"');
        }

        /// <summary>
        /// The TDS command code of a statement (for DONE): INSERT, DELETE, UPDATE or other.
        /// </summary>
        public static int CommandCode(string sql)
        {
            string first = Regex.Match(sql, @"^\s*(\w+)").Groups[1].Value.ToLowerInvariant();
            if (first == "insert") return 0xC3;
            if (first == "delete") return 0xC4;
            if (first == "update") return 0xC5;
            return 0xE0;
        }
    }
}
