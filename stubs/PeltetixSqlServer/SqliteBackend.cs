// Stand-in for Microsoft SQL Server (for the NORVEZA library's tests and examples): speaks the part of TDS 7.4 that
// System.Data.SqlClient uses and runs the statements on SQLite.
//
// This file: the database side. Loads the T-SQL schema file (tables and procedures), turns the few T-SQL forms the
// library uses into SQLite, runs them on one in-memory SQLite database and hands back rows and counts.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace PeltetixSqlServer
{
    internal enum ColumnKind
    {
        Int,
        DateTime2,
        NVarChar
    }

    internal sealed class ResultColumn
    {
        public string Name;
        public ColumnKind Kind;
        public bool Plp;
    }

    /// <summary>What one statement gave: rows (Columns not null), a row count (Count >= 0), or an error.</summary>
    internal sealed class StatementResult
    {
        public List<ResultColumn> Columns;
        public List<object[]> Rows;
        public long Count = -1;
        public ushort CurCmd;
        public int ErrorNumber;
        public string ErrorMessage;

        public static StatementResult Error(int number, string message)
        {
            return new StatementResult { ErrorNumber = number, ErrorMessage = message };
        }
    }

    internal sealed class ProcParameter
    {
        public string Name;
        public string Type;
    }

    internal sealed class Procedure
    {
        public string Name;
        public List<ProcParameter> Parameters = new List<ProcParameter>();
        public string Body;
    }

    /// <summary>SQL text with comments removed and each string literal replaced by \u0001index\u0001.</summary>
    internal sealed class Masked
    {
        public readonly string Text;
        public readonly List<string> Literals = new List<string>();

        public Masked(string sql)
        {
            var sb = new StringBuilder();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                char next = i + 1 < sql.Length ? sql[i + 1] : '\0';
                if (c == '\'' || c == '[' || c == '"')
                {
                    // a literal, or a quoted name kept as it is; a doubled closing character stands for itself
                    char close = c == '[' ? ']' : c;
                    var inner = new StringBuilder();
                    int start = i++;
                    while (i < sql.Length && !(sql[i] == close && (i + 1 >= sql.Length || sql[i + 1] != close)))
                    {
                        inner.Append(sql[i]);
                        i += sql[i] == close ? 2 : 1;
                    }
                    i = Math.Min(i + 1, sql.Length);
                    if (c == '\'')
                    {
                        sb.Append('\u0001').Append(Literals.Count).Append('\u0001');
                        Literals.Add(inner.ToString());
                    }
                    else
                    {
                        sb.Append(sql, start, i - start);
                    }
                }
                else if (c == '-' && next == '-')
                {
                    while (i < sql.Length && sql[i] != '\n')
                    {
                        i++;
                    }
                }
                else if (c == '/' && next == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? sql.Length : end + 2;
                    sb.Append(' ');
                }
                else
                {
                    sb.Append(c);
                    i++;
                }
            }
            Text = sb.ToString();
        }

        public string Literal(string placeholder)
        {
            return Literals[int.Parse(placeholder.Trim('\u0001'), CultureInfo.InvariantCulture)];
        }

        /// <summary>Puts the literals back; with canonDates, date-like literals become the stored datetime text.</summary>
        public string Unmask(string s, bool canonDates)
        {
            return Regex.Replace(s, "\u0001\\d+\u0001", m =>
            {
                string lit = Literal(m.Value);
                lit = canonDates ? DateText.TryCanon(lit) ?? lit : lit;
                return "'" + lit.Replace("'", "''") + "'";
            });
        }
    }

    /// <summary>datetime2 values are kept in SQLite as text "yyyy-MM-dd HH:mm:ss.fffffff".</summary>
    internal static class DateText
    {
        public const string Format = "yyyy-MM-dd HH:mm:ss.fffffff";

        private static readonly Regex Loose = new Regex(
            @"^(\d{4})-(\d{1,2})-(\d{1,2})(?:[ T](\d{1,2}):(\d{2})(?::(\d{2})(?:([:.])(\d{1,7}))?)?)?$");

        public static string Canon(DateTime d)
        {
            return d.ToString(Format, CultureInfo.InvariantCulture);
        }

        /// <summary>The stored text for a date written as T-SQL accepts it ('1960-3-7', '2024-03-07 10:05:00:000'), or null.</summary>
        public static string TryCanon(string s)
        {
            Match m = Loose.Match(s.Trim());
            if (!m.Success)
            {
                return null;
            }
            int N(int g) => m.Groups[g].Success ? int.Parse(m.Groups[g].Value, CultureInfo.InvariantCulture) : 0;
            if (N(4) > 23 || N(5) > 59 || N(6) > 59)
            {
                return null;
            }
            try
            {
                var d = new DateTime(N(1), N(2), N(3), N(4), N(5), N(6));
                if (m.Groups[8].Success)
                {
                    // after ':' the digits are milliseconds, after '.' a fraction of a second
                    string f = m.Groups[7].Value == ":" ? m.Groups[8].Value.PadLeft(3, '0') : m.Groups[8].Value;
                    d = d.AddTicks(long.Parse(f.PadRight(7, '0').Substring(0, 7), CultureInfo.InvariantCulture));
                }
                return Canon(d);
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        public static bool TryParse(string s, out DateTime d)
        {
            if (DateTime.TryParseExact(s, Format, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
            {
                return true;
            }
            string canon = TryCanon(s);
            if (canon != null)
            {
                return DateTime.TryParseExact(canon, Format, CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
            }
            return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
        }
    }

    internal sealed class SqliteBackend : IDisposable
    {
        private const ushort CmdSelect = 0xC1;
        private const ushort CmdInsert = 0xC3;
        private const ushort CmdDelete = 0xC4;
        private const ushort CmdUpdate = 0xC5;
        private const RegexOptions CI = RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant;

        private readonly object sync = new object();
        private readonly SqliteConnection db;
        private readonly Dictionary<string, Procedure> procedures = new Dictionary<string, Procedure>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> logins;
        private readonly Dictionary<string, Regex> likeCache = new Dictionary<string, Regex>();

        public SqliteBackend(string schemaFile, IDictionary<string, string> logins)
        {
            this.logins = new Dictionary<string, string>(logins ?? new Dictionary<string, string>(), StringComparer.OrdinalIgnoreCase);
            // All connections share one in-memory SQLite database, so every change is lost when
            // the process ends and USE has nothing to switch to. SQL Server keeps its databases on
            // disk.
            db = new SqliteConnection("Data Source=:memory:");
            db.Open();
            // T-SQL LIKE: [_], [%], [[], [a-z], [^a]; case-insensitive like the server's default collation
            db.CreateFunction<object, object, object>("like", Like, true);
            if (!string.IsNullOrEmpty(schemaFile))
            {
                LoadSchema(File.ReadAllText(schemaFile));
            }
        }

        public void Dispose()
        {
            lock (sync)
            {
                db.Dispose();
            }
        }

        public bool CheckLogin(string user, string password)
        {
            lock (sync)
            {
                return logins.TryGetValue(user ?? "", out string expected) && expected == password;
            }
        }

        public List<StatementResult> RunBatch(string text)
        {
            lock (sync)
            {
                return RunText(text, new Dictionary<string, object>());
            }
        }

        /// <summary>An RPC: a procedure from the schema file, or sp_executesql (statement, declarations, values).</summary>
        public List<StatementResult> RunProcedure(string name, List<KeyValuePair<string, object>> args)
        {
            lock (sync)
            {
                string key = ProcKey(name);
                var values = new Dictionary<string, object>();
                if (key.EndsWith(".sp_executesql", StringComparison.Ordinal))
                {
                    string text = args.Count > 0 ? args[0].Value as string : null;
                    if (text == null)
                    {
                        return One(StatementResult.Error(50000, "sp_executesql needs the statement as its first parameter."));
                    }
                    var types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    if (args.Count > 1 && args[1].Value is string declarations)
                    {
                        foreach (string item in SplitTopLevel(new Masked(declarations).Text, ','))
                        {
                            Match d = Regex.Match(item.Trim(), @"^(@\w+)\s+(.+)$", CI);
                            if (d.Success)
                            {
                                types[d.Groups[1].Value] = d.Groups[2].Value.ToLowerInvariant();
                                values[d.Groups[1].Value.ToLowerInvariant()] = null;
                            }
                        }
                    }
                    for (int i = 2; i < args.Count; i++)
                    {
                        types.TryGetValue(args[i].Key, out string type);
                        values[args[i].Key.ToLowerInvariant()] = ToSqlite(args[i].Value, type);
                    }
                    return RunText(text, values);
                }
                if (!procedures.TryGetValue(key, out Procedure proc))
                {
                    return One(StatementResult.Error(2812, $"Could not find stored procedure '{name}'."));
                }
                // Parameters that are left out become NULL, and any default in the procedure
                // header is ignored. SQL Server uses the declared default or fails with error 201
                // when there is none.
                foreach (ProcParameter p in proc.Parameters)
                {
                    values[p.Name.ToLowerInvariant()] = null;
                }
                foreach (KeyValuePair<string, object> arg in args)
                {
                    ProcParameter p = proc.Parameters.FirstOrDefault(x => string.Equals(x.Name, arg.Key, StringComparison.OrdinalIgnoreCase));
                    if (p == null)
                    {
                        return One(StatementResult.Error(8145, $"{arg.Key} is not a parameter for procedure {name}."));
                    }
                    values[p.Name.ToLowerInvariant()] = ToSqlite(arg.Value, p.Type);
                }
                return RunText(proc.Body, values);
            }
        }

        private static List<StatementResult> One(StatementResult r)
        {
            return new List<StatementResult> { r };
        }

        // ---- schema file ----

        private void LoadSchema(string text)
        {
            foreach (string batch in Regex.Split(text, @"^[ \t]*GO[ \t]*;?[ \t]*\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                var m = new Masked(batch);
                string t = m.Text.Trim();
                if (Regex.IsMatch(t, @"^CREATE\s+PROC(EDURE)?\b", CI))
                {
                    AddProcedure(t, m);
                    continue;
                }
                foreach (string part in SplitTopLevel(t, ';'))
                {
                    string s = part.Trim();
                    // Grants, users and schemas are not enforced, so every login can read and
                    // change every table, unlike SQL Server.
                    if (!Regex.IsMatch(s, @"^CREATE\s+TABLE\b", CI))
                    {
                        // CREATE DATABASE/LOGIN/USER/SCHEMA, USE and GRANT: nothing to do on SQLite
                        continue;
                    }
                    string sql = CreateTable(s);
                    using (SqliteCommand cmd = db.CreateCommand())
                    {
                        cmd.CommandText = sql;
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (SqliteException e)
                        {
                            throw new InvalidOperationException("schema statement failed: " + e.Message + "\n" + sql, e);
                        }
                    }
                }
            }
        }

        /// <summary>CREATE TABLE in T-SQL to SQLite: the declared T-SQL type names stay (they pick the TDS types).</summary>
        private static string CreateTable(string s)
        {
            Match h = Regex.Match(s, @"^CREATE\s+TABLE\s+(?<name>[^\s(]+)\s*\(", CI);
            int open = h.Length - 1;
            int close = s.LastIndexOf(')');
            var columns = new List<string>();
            foreach (string raw in SplitTopLevel(s.Substring(open + 1, close - open - 1), ','))
            {
                Match c = Regex.Match(raw.Trim(), @"^(?<name>\w+)\s+(?<type>\w+)\s*(?<args>\([^)]*\))?(?<rest>.*)$", CI);
                string type = c.Groups["type"].Value.ToLowerInvariant();
                string rest = c.Groups["rest"].Value;
                var col = new StringBuilder(c.Groups["name"].Value + " " + type + c.Groups["args"].Value);
                // Of the column options only IDENTITY and NOT NULL are kept. Seed and increment,
                // PRIMARY KEY, UNIQUE, DEFAULT, CHECK and REFERENCES are dropped, so none of them
                // is enforced. SQLite also ignores lengths such as nvarchar(50) and stores longer
                // values where SQL Server would fail.
                if (Regex.IsMatch(rest, @"\bIDENTITY\b", CI))
                {
                    col = new StringBuilder(c.Groups["name"].Value + " INTEGER PRIMARY KEY AUTOINCREMENT");
                }
                else if (Regex.IsMatch(rest, @"\bNOT\s+NULL\b", CI))
                {
                    col.Append(" NOT NULL");
                }
                if (Regex.IsMatch(type, "char|text"))
                {
                    // the server's default collation compares text case-insensitively
                    col.Append(" COLLATE NOCASE");
                }
                columns.Add(col.ToString());
            }
            return $"CREATE TABLE [{LastPart(h.Groups["name"].Value)}] (\n    " + string.Join(",\n    ", columns) + "\n)";
        }

        private void AddProcedure(string t, Masked m)
        {
            Match h = Regex.Match(t, @"^CREATE\s+PROC(?:EDURE)?\s+(?<name>(?:\[[^\]]+\]|\w+)(?:\s*\.\s*(?:\[[^\]]+\]|\w+))*)", CI);
            string rest = t.Substring(h.Length);
            int asAt = -1;
            foreach (Match a in Regex.Matches(rest, @"\bAS\b", CI))
            {
                string before = rest.Substring(0, a.Index);
                if (before.Count(ch => ch == '(') == before.Count(ch => ch == ')'))
                {
                    asAt = a.Index;
                    break;
                }
            }
            if (asAt < 0)
            {
                throw new InvalidOperationException("procedure without AS: " + h.Groups["name"].Value);
            }
            var proc = new Procedure { Name = ProcKey(h.Groups["name"].Value) };
            string list = rest.Substring(0, asAt).Trim();
            if (list.StartsWith("(", StringComparison.Ordinal) && list.EndsWith(")", StringComparison.Ordinal))
            {
                list = list.Substring(1, list.Length - 2);
            }
            foreach (string raw in SplitTopLevel(list, ','))
            {
                Match p = Regex.Match(raw.Trim(), @"^(?<n>@\w+)\s+(?<t>\w+)", CI);
                if (p.Success)
                {
                    proc.Parameters.Add(new ProcParameter { Name = p.Groups["n"].Value, Type = p.Groups["t"].Value.ToLowerInvariant() });
                }
            }
            proc.Body = m.Unmask(rest.Substring(asAt + 2), false).Trim();
            procedures[proc.Name] = proc;
        }

        // ---- statements ----

        private List<StatementResult> RunText(string text, Dictionary<string, object> values)
        {
            var results = new List<StatementResult>();
            var m = new Masked(text);
            foreach (string part in SplitTopLevel(m.Text, ';'))
            {
                // SET options are removed and have no effect, whereas SQL Server applies them to
                // the session.
                string s = Regex.Replace(part, @"^\s*(SET\s+\w+(\s*,\s*\w+)*\s+(ON|OFF)\b\s*)+", "", CI).Trim();
                if (s.Length == 0 || Regex.IsMatch(s, @"^USE\s", CI))
                {
                    continue;
                }
                Match alter = Regex.Match(s, @"^ALTER\s+LOGIN\s+(?<n>\[(?:[^\]]|\]\])*\]|\S+)\s+WITH\s+PASSWORD\s*=\s*N?(?<p>\u0001\d+\u0001)", CI);
                StatementResult r = alter.Success
                    ? AlterLogin(Unbracket(alter.Groups["n"].Value), m.Literal(alter.Groups["p"].Value))
                    : Execute(Translate(s, m), values);
                results.Add(r);
                if (r.ErrorNumber != 0)
                {
                    break;
                }
            }
            return results;
        }

        private StatementResult AlterLogin(string name, string password)
        {
            // Any session may change the password of any existing login, with no permission or
            // old-password check. SQL Server requires ALTER ANY LOGIN, or the old password when
            // changing one's own login.
            if (!logins.ContainsKey(name))
            {
                return StatementResult.Error(15151, $"Cannot alter the login '{name}', because it does not exist or you do not have permission.");
            }
            logins[name] = password;
            return new StatementResult();
        }

        /// <summary>The T-SQL forms the library uses, in SQLite (s is one masked statement).</summary>
        private static string Translate(string s, Masked m)
        {
            s = Regex.Replace(s, @"@\w+", x => x.Value.ToLowerInvariant());
            s = Regex.Replace(s, @"(?:\[dbo\]|\bdbo)\s*\.\s*", "", CI);
            s = Regex.Replace(s, "(?<![\\w@])N(?=\u0001)", "");
            s = Regex.Replace(s, @"\bCONVERT\s*\(\s*n?(?:var)?char\s*(?:\(\s*\w+\s*\))?\s*,\s*(\u0001\d+\u0001)\s*(?:,\s*\d+\s*)?\)", "$1", CI);
            // Any collation becomes BINARY when its name contains _CS or _BIN, and NOCASE
            // otherwise. NOCASE folds only ASCII letters, so accent and non-ASCII case rules of
            // SQL Server collations are not applied.
            s = Regex.Replace(s, @"\bCOLLATE\s+(\w+)", x => Regex.IsMatch(x.Groups[1].Value, "_CS|_BIN", CI) ? "COLLATE BINARY" : "COLLATE NOCASE", CI);
            s = Regex.Replace(s, @"^DELETE\s+(\S+)\s+FROM\s+(?=\1(?:\s|$))", "DELETE FROM ", CI);
            s = Regex.Replace(s, @"\bISNULL\s*\(", "IFNULL(", CI);
            string limit = null;
            // Only the first TOP is kept, and it becomes a LIMIT on the whole statement. A TOP
            // inside a subquery therefore limits the outer result, unlike in SQL Server.
            s = Regex.Replace(s, @"\bTOP\s*(?:\(\s*(?<n>[^()]+?)\s*\)|(?<n>\d+))\s*", x =>
            {
                limit = limit ?? x.Groups["n"].Value;
                return "";
            }, CI);
            if (limit != null)
            {
                s = s.TrimEnd() + " LIMIT " + limit;
            }
            return m.Unmask(s, true);
        }

        private StatementResult Execute(string sql, Dictionary<string, object> values)
        {
            try
            {
                using (SqliteCommand cmd = db.CreateCommand())
                {
                    cmd.CommandText = sql;
                    foreach (KeyValuePair<string, object> v in values)
                    {
                        cmd.Parameters.AddWithValue(v.Key, v.Value ?? DBNull.Value);
                    }
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.FieldCount == 0)
                        {
                            while (reader.Read())
                            {
                            }
                            string verb = Regex.Match(sql, @"^\s*(\w+)").Groups[1].Value.ToUpperInvariant();
                            ushort code = verb == "INSERT" ? CmdInsert : verb == "UPDATE" ? CmdUpdate : verb == "DELETE" ? CmdDelete : (ushort)0;
                            return new StatementResult { CurCmd = code, Count = code != 0 ? reader.RecordsAffected : -1 };
                        }
                        var declared = new string[reader.FieldCount];
                        for (int i = 0; i < declared.Length; i++)
                        {
                            try
                            {
                                declared[i] = reader.GetDataTypeName(i);
                            }
                            catch (Exception)
                            {
                                declared[i] = "BLOB";
                            }
                        }
                        var rows = new List<object[]>();
                        while (reader.Read())
                        {
                            var row = new object[reader.FieldCount];
                            for (int i = 0; i < row.Length; i++)
                            {
                                row[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                            }
                            rows.Add(row);
                        }
                        var columns = new List<ResultColumn>();
                        for (int i = 0; i < declared.Length; i++)
                        {
                            columns.Add(Describe(reader.GetName(i), declared[i], rows, i));
                        }
                        return new StatementResult { Columns = columns, Rows = rows, Count = rows.Count, CurCmd = CmdSelect };
                    }
                }
            }
            catch (SqliteException e)
            {
                // Microsoft.Data.Sqlite says "SQLite Error 1: 'no such table: X'."
                Match q = Regex.Match(e.Message, @"^SQLite Error \d+: '(.*)'\.?$", RegexOptions.Singleline);
                string msg = q.Success ? q.Groups[1].Value : e.Message;
                Match table = Regex.Match(msg, @"no such table: (?:\w+\.)?(\S+)");
                Match column = Regex.Match(msg, @"no such column: (\S+)");
                // Only missing tables and columns get SQL Server's numbers, 208 and 207. Every
                // other SQLite error, such as a constraint violation, becomes error 50000 with
                // SQLite's text, where SQL Server has its own numbers and messages.
                return table.Success ? StatementResult.Error(208, $"Invalid object name '{table.Groups[1].Value}'.")
                    : column.Success ? StatementResult.Error(207, $"Invalid column name '{column.Groups[1].Value}'.")
                    : StatementResult.Error(50000, msg);
            }
            catch (InvalidOperationException e)
            {
                return StatementResult.Error(50000, e.Message);
            }
        }

        /// <summary>The TDS type of a result column: from the declared T-SQL type of a table column, else from the values.</summary>
        private static ResultColumn Describe(string name, string declared, List<object[]> rows, int i)
        {
            // Microsoft.Data.Sqlite reports INTEGER/REAL/TEXT/BLOB (upper case) for expressions; the schema's types are lower case
            string t = Regex.Replace(declared, @"\(.*$", "").Trim();
            // Declared types other than int and datetime2, such as bigint, bit, decimal or
            // datetime, come back as nvarchar text of the stored value. A column whose values are
            // all NULL is typed int. SQL Server would report the real type.
            ColumnKind kind = t == "int" || t == "INTEGER" ? ColumnKind.Int
                : t == "datetime2" ? ColumnKind.DateTime2
                : t == "TEXT" || rows.Any(r => r[i] != null) ? ColumnKind.NVarChar
                : ColumnKind.Int;
            bool plp = kind == ColumnKind.NVarChar && rows.Any(r => r[i] is string s && s.Length > 4000);
            return new ResultColumn { Name = name, Kind = kind, Plp = plp };
        }

        private object Like(object pattern, object value)
        {
            if (pattern == null || pattern is DBNull || value == null || value is DBNull)
            {
                return null;
            }
            string p = Convert.ToString(pattern, CultureInfo.InvariantCulture);
            if (!likeCache.TryGetValue(p, out Regex regex))
            {
                var sb = new StringBuilder("^");
                for (int i = 0; i < p.Length; i++)
                {
                    char c = p[i];
                    int end = c == '[' && i + 2 <= p.Length ? p.IndexOf(']', i + 2) : -1;
                    if (c == '%')
                    {
                        sb.Append(".*");
                    }
                    else if (c == '_')
                    {
                        sb.Append('.');
                    }
                    else if (end > 0)
                    {
                        string set = p.Substring(i + 1, end - i - 1);
                        bool negate = set.Length > 1 && set[0] == '^';
                        sb.Append(negate ? "[^" : "[");
                        foreach (char ch in negate ? set.Substring(1) : set)
                        {
                            sb.Append(ch == '\\' || ch == '[' || ch == ']' || ch == '^' ? "\\" + ch : ch.ToString());
                        }
                        sb.Append(']');
                        i = end;
                    }
                    else
                    {
                        sb.Append(Regex.Escape(c.ToString()));
                    }
                }
                regex = new Regex(sb.Append('$').ToString(), CI);
                likeCache[p] = regex;
            }
            // LIKE always compares without regard to case, even where the column or a COLLATE
            // clause is case-sensitive, unlike SQL Server.
            return regex.IsMatch(Convert.ToString(value, CultureInfo.InvariantCulture)) ? 1L : 0L;
        }

        // ---- small helpers ----

        /// <summary>A value from the client as SQLite stores it (dates as text).</summary>
        private static object ToSqlite(object v, string declaredType)
        {
            switch (v)
            {
                case null:
                case DBNull _:
                    return null;
                case DateTime d:
                    return DateText.Canon(d);
                case string s:
                    return declaredType != null && declaredType.Contains("date") ? DateText.TryCanon(s) ?? s : s;
                case int i:
                    return (long)i;
                default:
                    return v;
            }
        }

        private static List<string> SplitTopLevel(string s, char separator)
        {
            var parts = new List<string>();
            int depth = 0;
            int start = 0;
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '(')
                {
                    depth++;
                }
                else if (s[i] == ')')
                {
                    depth--;
                }
                else if (s[i] == separator && depth == 0)
                {
                    parts.Add(s.Substring(start, i - start));
                    start = i + 1;
                }
            }
            parts.Add(s.Substring(start));
            return parts;
        }

        private static string Unbracket(string name)
        {
            name = name.Trim();
            if (name.Length >= 2 && name[0] == '[' && name[name.Length - 1] == ']')
            {
                return name.Substring(1, name.Length - 2).Replace("]]", "]");
            }
            return name.Trim('"');
        }

        private static string LastPart(string name)
        {
            return Unbracket(name.Split('.').Last());
        }

        /// <summary>"schema.name" in lower case; a name without schema is in dbo.</summary>
        private static string ProcKey(string name)
        {
            List<string> parts = name.Split('.').Select(Unbracket).Where(x => x.Length > 0).ToList();
            if (parts.Count == 0)
            {
                return "";
            }
            if (parts.Count == 1)
            {
                parts.Insert(0, "dbo");
            }
            // A three- or four-part name keeps only its last two parts. A database or server
            // prefix is therefore ignored, not resolved as in SQL Server.
            return (parts[parts.Count - 2] + "." + parts[parts.Count - 1]).ToLowerInvariant();
        }
    }
}
