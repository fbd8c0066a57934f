// Stand-in for SQL Server: runs a T-SQL batch on MariaDB statement by statement (IF/WHILE/TRY and variables
// handled here, the rest rewritten and sent), and turns MariaDB's errors into SQL Server's numbers and messages.
using System.Text.RegularExpressions;
using MySqlConnector;

namespace TimeWork.SqlServer
{
    /// <summary>Receives what a batch produces.</summary>
    public interface ISink
    {
        void rows(MySqlDataReader r);
        void done(bool select, long count);
        void use(string db);
    }

    public class Executor
    {
        public readonly MySqlConnection db;
        public readonly Rewriter rewriter = new Rewriter();
        static readonly HashSet<string> Ready = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        Dictionary<string, HashSet<string>> textcols = new Dictionary<string, HashSet<string>>(StringComparer.OrdinalIgnoreCase);
        class Return : Exception { }

        public Executor(MySqlConnection db)
        {
            this.db = db;
            rewriter.text_columns = text_columns;
            rewriter.proc_params = name =>
            {
                var cmd = command("SELECT PARAMETER_NAME FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = DATABASE() AND SPECIFIC_NAME = @p AND ROUTINE_TYPE = 'PROCEDURE' ORDER BY ORDINAL_POSITION");
                cmd.Parameters.AddWithValue("@p", name);
                var names = new List<string>();
                using (var r = cmd.ExecuteReader()) while (r.Read()) names.Add(r.GetString(0));
                return names;
            };
        }

        public static string connection_string(string socket, string user, string password, string database) =>
            new MySqlConnectionStringBuilder
            {
                Server = socket, ConnectionProtocol = MySqlConnectionProtocol.UnixSocket, UserID = user, Password = password,
                Database = database ?? "", AllowUserVariables = true, ConvertZeroDateTime = true, CharacterSet = "utf8mb4",
                Pooling = false, DefaultCommandTimeout = 0,
            }.ConnectionString;

        /// <summary>Creates the catalog views in the current database once per process.</summary>
        public void catalog()
        {
            if (string.IsNullOrEmpty(db.Database)) return;
            lock (Ready) if (Ready.Contains(db.Database)) return;
            var sql = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "catalog.sql"));
            new MySqlCommand(sql, db).ExecuteNonQuery();
            lock (Ready) Ready.Add(db.Database);
        }

        public void batch(string sql, ISink sink)
        {
            try { run(new Parser(sql).parse(), sink); }
            catch (Return) { }
        }

        void run(List<Stmt> stmts, ISink sink)
        {
            foreach (var s in stmts)
            {
                switch (s)
                {
                    case IfStmt i:
                        if (!i.loop) { run(test(i.cond) ? i.then : i.els, sink); break; }
                        for (int n = 0; test(i.cond); n++)
                        {
                            if (n > 1000000) throw new SqlError(50000, "WHILE loop ran more than a million times.");
                            run(i.then, sink);
                        }
                        break;
                    case BlockStmt b: run(b.body, sink); break;
                    case TryStmt t:
                        try { run(t.body, sink); }
                        catch (Exception e) when (e is SqlError || e is MySqlException) { run(t.handler, sink); }
                        break;
                    case SqlStmt q: { var st = rewriter.statement(q.toks, q.raw); called(); step(st, sink); break; }
                }
            }
        }

        bool test(List<Tok> cond)
        {
            var sql = "SELECT CASE WHEN " + rewriter.condition(cond) + " THEN 1 ELSE 0 END";
            called();
            return Convert.ToInt32(command(sql).ExecuteScalar()) == 1;
        }

        MySqlCommand command(string sql) => new MySqlCommand(sql, db);

        /// <summary>Runs the procedures that fill the temporary tables of the statement's table-valued functions.</summary>
        void called() { foreach (var c in rewriter.calls) command(c).ExecuteNonQuery(); }

        void step(Step s, ISink sink)
        {
            if (s.ret) throw new Return();
            if (s.use != null) { db.ChangeDatabase(s.use); catalog(); sink.use(db.Database); return; }
            if (s.dynamic != null)
            {
                var text = Convert.ToString(command("SELECT " + s.dynamic).ExecuteScalar());
                var saved = new Dictionary<string, object>(rewriter.prms, StringComparer.OrdinalIgnoreCase);
                rewriter.prms.Clear();
                try { run(new Parser(text).parse(), sink); } finally { foreach (var p in saved) rewriter.prms[p.Key] = p.Value; }
                return;
            }
            if (s.sql == null) return;
            if (s.ddl) textcols.Clear();
            // MariaDB takes no variable as a row count or offset (TOP (@n), OFFSET @n ROWS FETCH NEXT @m ROWS): put in its value.
            s.sql = Regex.Replace(s.sql, @"\b(LIMIT|OFFSET|NEXT|FIRST)(\s+)@(\w+)", m =>
                m.Groups[1].Value + m.Groups[2].Value + Convert.ToInt64(command("SELECT @" + m.Groups[3].Value).ExecuteScalar() is var v && v is DBNull ? 0 : v), RegexOptions.IgnoreCase);
            try { read(s, sink); }
            catch (MySqlException e) when (e.Number == 1136 && identity_skipped(s)) { read(s, sink); }
        }

        /// <summary>SQL Server's INSERT INTO t VALUES (..) leaves out t's identity and computed columns: name the others.</summary>
        bool identity_skipped(Step s)
        {
            var m = Regex.Match(s.sql, @"^\s*INSERT\s+(?:INTO\s+)?([`""\w.]+)\s+VALUES\b", RegexOptions.IgnoreCase);
            if (!m.Success) return false;
            var cmd = command("SELECT GROUP_CONCAT(CONCAT('`', COLUMN_NAME, '`') ORDER BY ORDINAL_POSITION) FROM information_schema.COLUMNS " +
                "WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @t AND EXTRA NOT LIKE '%auto_increment%' AND IS_GENERATED = 'NEVER'");
            cmd.Parameters.AddWithValue("@t", m.Groups[1].Value.Split('.').Last().Trim('`', '"'));
            var cols = cmd.ExecuteScalar() as string;
            if (string.IsNullOrEmpty(cols)) return false;
            s.sql = s.sql.Substring(0, m.Groups[1].Index + m.Groups[1].Length) + " (" + cols + ")" + s.sql.Substring(m.Groups[1].Index + m.Groups[1].Length);
            return true;
        }

        void read(Step s, ISink sink)
        {
            using (var cmd = command(s.sql))
            using (var r = cmd.ExecuteReader())
            {
                bool any = false;
                do
                {
                    if (r.FieldCount == 0) continue;
                    any = true;
                    if (s.silent) { while (r.Read()) { } continue; }
                    sink.rows(r);
                }
                while (r.NextResult());
                if (!s.silent && !any) sink.done(false, Math.Max(0, r.RecordsAffected));
            }
        }

        /// <summary>Names of the text columns of the given tables (for T-SQL's + on text).</summary>
        HashSet<string> text_columns(List<string> tables)
        {
            var r = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var t in tables.Distinct(StringComparer.OrdinalIgnoreCase))
            {
                if (!textcols.TryGetValue(t, out var cols))
                {
                    cols = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                    var cmd = command("SELECT COLUMN_NAME FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @t " +
                        "AND DATA_TYPE IN ('varchar', 'char', 'text', 'longtext', 'mediumtext', 'tinytext')");
                    cmd.Parameters.AddWithValue("@t", t.TrimStart('#'));
                    using (var rd = cmd.ExecuteReader()) while (rd.Read()) cols.Add(rd.GetString(0));
                    textcols[t] = cols;
                }
                r.UnionWith(cols);
            }
            return r;
        }

        // ---------------- errors ----------------

        static string q(string m, int i = 1)
        {
            var all = Regex.Matches(m, "'([^']*)'");
            if (all.Count < i) return "";
            var v = all[i - 1].Groups[1].Value;
            int dot = v.LastIndexOf('.');
            return dot >= 0 && i == 1 ? v.Substring(dot + 1) : v;
        }

        /// <summary>SQL Server's number and message for a MariaDB error.</summary>
        public static SqlError translate(MySqlException e)
        {
            string m = e.Message;
            switch (e.Number)
            {
                case 1050: return new SqlError(2714, $"There is already an object named '{q(m)}' in the database.");
                case 1060: return new SqlError(2705, $"Column names in each table must be unique. Column name '{q(m)}' in table is specified more than once.");
                case 1146: return new SqlError(208, $"Invalid object name '{q(m)}'.");
                case 1054: return new SqlError(207, $"Invalid column name '{q(m)}'.");
                case 1052: return new SqlError(209, $"Ambiguous column name '{q(m)}'.");
                case 1064: case 1149: return new SqlError(102, $"Incorrect syntax near '{Regex.Match(m, "near '(.{0,40})").Groups[1].Value}'. ({m})");
                case 1062: return new SqlError(2627, $"Violation of PRIMARY KEY constraint '{q(m, 2)}'. Cannot insert duplicate key. The duplicate key value is ({q(m)}).");
                case 1048: case 1364: return new SqlError(515, $"Cannot insert the value NULL into column '{q(m)}'; column does not allow nulls. INSERT fails.");
                case 1406: return new SqlError(8152, "String or binary data would be truncated.");
                case 1365: return new SqlError(8134, "Divide by zero error encountered.");
                case 1051: return new SqlError(3701, $"Cannot drop the table '{q(m)}', because it does not exist or you do not have permission.");
                case 1091: return new SqlError(4924, $"ALTER TABLE DROP COLUMN failed because column '{q(m)}' does not exist in table.");
                case 1049: return new SqlError(4060, $"Cannot open database \"{q(m)}\" requested by the login. The login failed.");
                case 1045: return new SqlError(18456, $"Login failed for user '{q(m)}'.");
                case 1305: return new SqlError(m.StartsWith("PROCEDURE") ? 2812 : 195, m.StartsWith("PROCEDURE")
                    ? $"Could not find stored procedure '{Regex.Match(m, @"PROCEDURE \S*?(\w+) does").Groups[1].Value}'."
                    : $"'{Regex.Match(m, @"FUNCTION \S*?(\w+) does").Groups[1].Value}' is not a recognized built-in function name.");
                case 1292: case 1366: return new SqlError(245, $"Conversion failed when converting the value '{q(m)}'.");
                case 1451: case 1452: return new SqlError(547, "The statement conflicted with the FOREIGN KEY constraint. " + m);
                case 1136: return new SqlError(213, "Column name or number of supplied values does not match table definition.");
                case 1068: return new SqlError(1779, "Table already has a primary key defined on it.");
                case 1061: return new SqlError(1913, $"The operation failed because an index or statistics with name '{q(m)}' already exists on the table.");
                case 1176: case 1072: return new SqlError(1911, m);
            }
            return new SqlError(50000, m);
        }
    }
}
