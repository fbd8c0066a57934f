// Stand-in for SQL Server: rewrites the T-SQL that MariaDB (sql_mode=MSSQL) does not take, one rule at a time.
// Statements in MySQL's dialect pass through unchanged; what cannot be translated raises an SqlError.
using System.Globalization;
using System.Text.RegularExpressions;

namespace TimeWork.SqlServer
{
    /// <summary>What the executor does for one statement.</summary>
    public class Step
    {
        public string sql;        // MariaDB statement; null = nothing to run
        public bool silent;       // SELECT @v = ...: runs, sends no result set
        public string dynamic;    // EXEC(expr): MariaDB expression whose value is a batch to run
        public string use;        // USE db
        public bool ret, ddl;
    }

    public class Rewriter
    {
        public Dictionary<string, object> prms = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, bool> vars = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase); // @var -> holds text
        public Func<List<string>, HashSet<string>> text_columns = _ => new HashSet<string>();
        public Func<string, List<string>> proc_params = _ => new List<string>();   // a procedure's parameter names, in order
        public List<string> calls = new List<string>();   // the procedures of FROM f(args) the last statement reads
        List<string> tvfs = new List<string>();
        HashSet<string> textcols;
        List<Tok> stmt;

        static Tok W(string s) => Tok.W(s);
        static Tok S(string s) => new Tok('s', s);
        static Tok G(params Tok[] t) => Tok.G(t.ToList());
        static List<Tok> L(params Tok[] t) => t.ToList();
        static Exception Bad(string near) => new SqlError(102, "Incorrect syntax near '" + near + "'.");
        static readonly HashSet<string> Hints = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "NOLOCK", "ROWLOCK", "UPDLOCK", "READPAST", "HOLDLOCK", "READUNCOMMITTED", "TABLOCK", "TABLOCKX", "PAGLOCK", "XLOCK", "NOWAIT", "INDEX" };
        static readonly HashSet<string> NoOpSet = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "NOCOUNT", "ANSI_NULLS", "QUOTED_IDENTIFIER", "ANSI_PADDING", "ANSI_WARNINGS", "ARITHABORT", "XACT_ABORT", "DATEFORMAT", "DATEFIRST", "LANGUAGE", "CONCAT_NULL_YIELDS_NULL", "NUMERIC_ROUNDABORT", "IDENTITY_INSERT", "LOCK_TIMEOUT", "DEADLOCK_PRIORITY", "ANSI_NULL_DFLT_ON", "IMPLICIT_TRANSACTIONS", "STATISTICS", "FMTONLY", "ROWCOUNT" };

        // ---------------- statements ----------------

        public Step statement(List<Tok> toks, string raw)
        {
            stmt = toks; textcols = null; calls.Clear(); tvfs.Clear();
            if (raw.Contains('`')) return new Step { sql = raw, ddl = true };   // MySQL's dialect passes as it is
            var a = toks[0];
            string k = a.kind == 'w' ? a.up : "";
            string k2 = toks.Count > 1 && toks[1].kind == 'w' ? toks[1].up : "";
            switch (k)
            {
                case "SELECT": return select(toks);
                case "INSERT": return new Step { sql = Tsql.emit(insert(rw(toks))) };
                case "UPDATE": return new Step { sql = Tsql.emit(update(rw(toks))) };
                case "DELETE":
                    {
                        var t = rw(toks);
                        if (t.Count > 1 && !t[1].Is("FROM") && !(t.Count > 2 && t.Skip(2).Any(x => x.Is("FROM")))) t.Insert(1, W("FROM"));
                        return new Step { sql = Tsql.emit(t) };
                    }
                case "DECLARE": return declare(toks);
                case "SET": return set(toks);
                case "EXEC": case "EXECUTE": return exec(toks);
                case "PRINT": case "BREAK": case "CONTINUE": return new Step();
                case "RETURN": return new Step { ret = true };
                case "USE": return new Step { use = toks[1].text };
                case "RAISERROR":
                    {
                        var args = Tsql.split(rw(toks[1].items));
                        throw new SqlError(50000, args[0].Count == 1 && args[0][0].kind == 's' ? args[0][0].text : Tsql.emit(args[0]));
                    }
                case "BEGIN": return new Step { sql = "START TRANSACTION" };
                case "COMMIT": return new Step { sql = "COMMIT" };
                case "ROLLBACK": return new Step { sql = "ROLLBACK" };
                case "CREATE": case "ALTER":
                    {
                        int j = k2 == "OR" ? 3 : 1;
                        string what = toks.Count > j ? toks[j].up : "";
                        if (what == "PROCEDURE" || what == "PROC" || what == "FUNCTION" || what == "TRIGGER")
                            return new Step { sql = Regex.Replace(raw, @"(\[dbo\]|\bdbo)\s*\.\s*", "", RegexOptions.IgnoreCase), ddl = true };
                        if (k == "CREATE" && what == "SCHEMA") return new Step();   // a schema is a prefix of its tables' names (schema_table)
                        if (k == "CREATE" && what == "TABLE") return new Step { sql = Tsql.emit(create_table(toks)), ddl = true };
                        if (k == "ALTER" && what == "TABLE") return alter_table(toks);
                        if (k == "CREATE" && (what == "INDEX" || what == "UNIQUE" || what == "CLUSTERED" || what == "NONCLUSTERED")) return new Step { sql = Tsql.emit(index(rw(toks))), ddl = true };
                        return new Step { sql = Tsql.emit(rw(toks)), ddl = true };
                    }
                case "DROP": case "TRUNCATE": return new Step { sql = Tsql.emit(rw(toks)), ddl = true };
            }
            // A statement that is only a procedure's name runs it, as EXEC would; so does a procedure's name and its
            // text arguments, and a schema's procedure (dbo.p) and its arguments (a literal or a variable first), as
            // the first statement of a batch may be.
            int n = toks.Count >= 3 && toks[1].IsOp(".") && toks[2].IsName ? 3 : 1;
            if (a.IsName && !Keywords.Contains(a.text) && (toks.Count == n || toks.Count > n && (n == 3 ? "snvx" : "s").IndexOf(toks[n].kind) >= 0))
                return exec(L(W("EXEC")).Concat(toks).ToList());
            return new Step { sql = Tsql.emit(rw(toks)) };
        }

        /// <summary>An IF/WHILE condition as a MariaDB expression.</summary>
        public string condition(List<Tok> toks) { stmt = toks; textcols = null; calls.Clear(); tvfs.Clear(); return Tsql.emit(rw(toks)); }

        Step select(List<Tok> toks)
        {
            var t = rw(toks);
            // SELECT @v = expr, ... assigns and returns no rows
            int s = 1;
            while (s < t.Count && (t[s].Is("DISTINCT") || t[s].Is("ALL"))) s++;
            int e = s;
            while (e < t.Count && !(t[e].Is("FROM") || t[e].Is("INTO") || t[e].Is("WHERE") || t[e].Is("GROUP") || t[e].Is("ORDER") || t[e].Is("UNION") || t[e].Is("LIMIT") || t[e].Is("HAVING"))) e++;
            var items = Tsql.split(t.GetRange(s, e - s));
            if (items.All(i => i.Count > 2 && i[0].kind == 'v' && i[1].IsOp("=")))
            {
                foreach (var i in items) { i[1] = Tok.O(":="); }
                var r = t.GetRange(0, s); r.AddRange(Tsql.join(items)); r.AddRange(t.Skip(e));
                return new Step { sql = Tsql.emit(r), silent = true };
            }
            // SELECT ... INTO new_table FROM ...
            if (e < t.Count && t[e].Is("INTO"))
            {
                var name = t[e + 1];
                var r = L(W("CREATE"));
                if (name.text.StartsWith("#")) r.Add(W("TEMPORARY"));
                r.Add(W("TABLE")); r.Add(name); r.Add(W("AS"));
                r.AddRange(t.GetRange(0, e)); r.AddRange(t.Skip(e + 2));
                return new Step { sql = Tsql.emit(r), ddl = true };
            }
            return new Step { sql = Tsql.emit(t) };
        }

        List<Tok> insert(List<Tok> t)
        {
            int o = t.FindIndex(x => x.Is("OUTPUT"));
            if (o > 0)
            {
                int e = t.FindIndex(o, x => x.Is("VALUES") || x.Is("SELECT") || x.Is("DEFAULT"));
                var ret = t.GetRange(o + 1, e - o - 1);
                t.RemoveRange(o, e - o);
                var cols = new List<Tok>();
                for (int i = 0; i < ret.Count; i++)
                {
                    if (ret[i].Is("INSERTED") && i + 1 < ret.Count && ret[i + 1].IsOp(".")) { i++; continue; }
                    if (ret[i].Is("INTO")) throw Bad("INTO");
                    cols.Add(ret[i]);
                }
                t.Add(W("RETURNING")); t.AddRange(cols);
            }
            int d = t.FindIndex(x => x.Is("DEFAULT"));
            if (d > 0 && d + 1 < t.Count && t[d + 1].Is("VALUES")) { t.RemoveRange(d, 2); t.InsertRange(d, L(G(), W("VALUES"), G())); }
            return t;
        }

        /// <summary>UPDATE x SET .. FROM a JOIN b .. WHERE .. becomes UPDATE a JOIN b .. SET x.col = .. WHERE ..</summary>
        List<Tok> update(List<Tok> t)
        {
            int set = t.FindIndex(x => x.Is("SET")), from = t.FindIndex(x => x.Is("FROM"));
            if (set < 0 || from < set) return t;
            int where = t.FindIndex(from, x => x.Is("WHERE"));
            if (where < 0) where = t.Count;
            var target = t.GetRange(1, set - 1);
            var items = Tsql.split(t.GetRange(set + 1, from - set - 1));
            foreach (var i in items)
                if (i.Count > 1 && i[0].IsName && i[1].IsOp("=")) i.InsertRange(0, target.Concat(L(Tok.O("."))));
            var r = L(W("UPDATE"));
            r.AddRange(t.GetRange(from + 1, where - from - 1));
            r.Add(W("SET")); r.AddRange(Tsql.join(items));
            r.AddRange(t.Skip(where));
            return r;
        }

        Step declare(List<Tok> toks)
        {
            var r = L(W("SET"));
            foreach (var d in Tsql.split(toks.Skip(1).ToList()))
            {
                if (d.Count < 2 || d[0].kind != 'v') throw Bad(d.Count > 0 ? d[0].ToString() : "DECLARE");
                if (d[1].Is("AS")) d.RemoveAt(1);
                if (d[1].Is("TABLE") || d[1].Is("CURSOR")) throw new SqlError(102, "Incorrect syntax near '" + d[1].text + "': table variables and cursors are not supported by the stand-in.");
                bool text;
                map_type(d, 1, true, out text);
                vars[d[0].text] = text;
                if (r.Count > 1) r.Add(Tok.O(","));
                r.Add(d[0]); r.Add(Tok.O("="));
                int eq = d.FindIndex(x => x.IsOp("="));
                if (eq > 0) r.AddRange(rw(d.Skip(eq + 1).ToList())); else r.Add(W("NULL"));
            }
            return new Step { sql = Tsql.emit(r) };
        }

        Step set(List<Tok> toks)
        {
            if (toks.Count > 1 && toks[1].kind == 'v')
            {
                var t = rw(toks);
                if (t.Count > 2 && (t[2].IsOp("+=") || t[2].IsOp("-=")))
                {
                    var op = t[2].text.Substring(0, 1);
                    t[2] = Tok.O("=");
                    var rhs = t.Skip(3).ToList();
                    t = t.Take(3).ToList();
                    t.AddRange(concat(L(toks[1], Tok.O(op), G(rhs.ToArray()))));
                }
                return new Step { sql = Tsql.emit(t) };
            }
            if (toks.Count > 1 && NoOpSet.Contains(toks[1].text ?? "")) return new Step();
            return new Step { sql = Tsql.emit(rw(toks)) };
        }

        Step exec(List<Tok> toks)
        {
            var t = rw(toks.Skip(1).ToList());
            if (t.Count == 0) throw Bad("EXEC");
            if (t[0].kind == 'g') return new Step { dynamic = Tsql.emit(t[0].items) };
            if (t[0].kind == 'v' && t.Count > 1 && t[1].IsOp("=")) t.RemoveRange(0, 2);
            if (t[0].kind == 's') t[0] = new Tok('q', object_name(t[0].text));   // EXEC 'name' args: the name written as a string
            string proc = t[0].text.ToLowerInvariant();
            var args = Tsql.split(t.Skip(1).ToList()).Where(x => x.Count > 0).Select(x => x.Count > 2 && x[0].kind == 'v' && x[1].IsOp("=") ? x.Skip(2).ToList() : x).ToList();
            string lit(int i) => i < args.Count && args[i].Count == 1 && (args[i][0].kind == 's' || args[i][0].IsName) ? args[i][0].text : null;
            switch (proc)
            {
                case "sp_executesql": return new Step { dynamic = Tsql.emit(args[0]) };
                case "sp_rename":
                    {
                        var from = clean(lit(0) ?? throw Bad("sp_rename")).Split('.');
                        var to = clean(lit(1) ?? throw Bad("sp_rename"));
                        if ((lit(2) ?? "").Equals("COLUMN", StringComparison.OrdinalIgnoreCase) || from.Length == 2)
                            return new Step { sql = $"ALTER TABLE `{from[0]}` RENAME COLUMN `{from[1]}` TO `{to}`", ddl = true };
                        return new Step { sql = $"RENAME TABLE `{from[0]}` TO `{to}`", ddl = true };
                    }
                case "sp_columns":
                    {
                        var name = clean(lit(0) ?? throw Bad("sp_columns"));
                        return new Step { sql = "SELECT DATABASE() AS TABLE_QUALIFIER, 'dbo' AS TABLE_OWNER, TABLE_NAME, COLUMN_NAME, 0 AS DATA_TYPE, " +
                            "DATA_TYPE AS TYPE_NAME, COALESCE(NUMERIC_PRECISION, CHARACTER_MAXIMUM_LENGTH) AS `PRECISION`, COALESCE(CHARACTER_OCTET_LENGTH, NUMERIC_PRECISION) AS LENGTH, " +
                            "NUMERIC_SCALE AS SCALE, 10 AS RADIX, IF(IS_NULLABLE = 'YES', 1, 0) AS NULLABLE, NULL AS REMARKS, NULLIF(COLUMN_DEFAULT, 'NULL') AS COLUMN_DEF, " +
                            "0 AS SQL_DATA_TYPE, NULL AS SQL_DATETIME_SUB, CHARACTER_OCTET_LENGTH AS CHAR_OCTET_LENGTH, ORDINAL_POSITION, IS_NULLABLE, 0 AS SS_DATA_TYPE " +
                            "FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = " + Tsql.emit(L(S(name))) + " ORDER BY ORDINAL_POSITION" };
                    }
            }
            // Named parameters (@name, as an RPC call sends them) go to the procedure's parameters of that name
            // (p_name or name), in its order; one it declares and the call leaves out is NULL (T-SQL's "= NULL" default).
            var named = Tsql.split(toks.Skip(2).ToList()).Where(x => x.Count > 0).ToList();
            var declared = named.Count == args.Count && named.All(a => a.Count == 1 && a[0].kind == 'v' && prms.ContainsKey(a[0].text)) ? proc_params(object_name(t[0].text)) : new List<string>();
            // where each declared parameter stands among the call's (-1: left out); mapped only when every one the call names is declared
            var at = declared.Select(d => named.FindIndex(a => a[0].text.TrimStart('@').Equals(Regex.Replace(d, "^p_", ""), StringComparison.OrdinalIgnoreCase))).ToList();
            if (declared.Count > 0 && Enumerable.Range(0, named.Count).All(at.Contains))
                args = at.Select(i => i >= 0 ? args[i] : L(W("NULL"))).ToList();
            var call = L(W("CALL"), t[0], Tok.G(Tsql.join(args)));
            return new Step { sql = Tsql.emit(call) };
        }

        static string clean(string name) => Regex.Replace(name, @"^\s*(\[?dbo\]?\.)", "", RegexOptions.IgnoreCase).Replace("[", "").Replace("]", "").Trim();
        static string object_name(string name) => clean(name).Replace('.', '_');   // schema.table: the table schema_table

        // ---------------- DDL ----------------

        List<Tok> create_table(List<Tok> toks)
        {
            int g = toks.FindIndex(x => x.kind == 'g');
            if (g < 0) return rw(toks);
            var head = rw(toks.GetRange(0, g));
            if (head.Count > 2 && head[2].text != null && head[2].text.StartsWith("#")) head.Insert(1, W("TEMPORARY"));
            var defs = Tsql.split(toks[g].items);
            string identity = null;
            var outp = new List<List<Tok>>();
            foreach (var d0 in defs)
            {
                if (d0.Count == 0) continue;
                var d = d0;
                if (d[0].Is("CONSTRAINT") || d[0].Is("PRIMARY") || d[0].Is("UNIQUE") || d[0].Is("FOREIGN") || d[0].Is("CHECK") || d[0].Is("INDEX"))
                    outp.Add(constraint(rw(d)));
                else
                {
                    var c = column(d, out bool ident);
                    if (ident) identity = d[0].text;
                    outp.Add(c);
                }
            }
            if (identity != null)
            {
                var pk = outp.FirstOrDefault(d => d.Any(x => x.Is("PRIMARY")));
                var pkcols = pk?.FirstOrDefault(x => x.kind == 'g');
                bool keyed = pk != null && (pkcols == null || pkcols.items.Count > 0 && string.Equals(pkcols.items[0].text, identity, StringComparison.OrdinalIgnoreCase));
                if (!keyed) outp.Add(L(W(pk == null ? "PRIMARY KEY" : "KEY"), G(new Tok('q', identity))));
            }
            var r = head; r.Add(Tok.G(Tsql.join(outp)));
            return r;
        }

        /// <summary>A column definition: name, type and options, IDENTITY as AUTO_INCREMENT.</summary>
        List<Tok> column(List<Tok> d, out bool identity)
        {
            identity = false;
            d = new List<Tok>(d);
            map_type(d, 1, false, out _);
            var r = L(d[0].kind == 'w' && Reserved.Contains(d[0].text) ? new Tok('q', d[0].text) : d[0]);
            for (int i = 1; i < d.Count; i++)
            {
                var x = d[i];
                if (x.Is("IDENTITY")) { identity = true; r.Add(W("AUTO_INCREMENT")); if (i + 1 < d.Count && d[i + 1].kind == 'g') i++; continue; }
                if (x.Is("CONSTRAINT")) { i++; continue; }
                if (x.Is("CLUSTERED") || x.Is("NONCLUSTERED") || x.Is("ROWGUIDCOL") || x.Is("SPARSE")) continue;
                if (x.Is("COLLATE")) { i++; continue; }
                if (x.Is("KEY") && i + 1 < d.Count && d[i + 1].kind == 'g') { r.Add(x); i++; continue; }   // column-level PRIMARY KEY (col)
                if (i == 1 || x.kind != 'w') { r.Add(x); continue; }
                r.AddRange(rw(L(x)));
                if (x.Is("DEFAULT") && i + 1 < d.Count) { r.AddRange(rw(L(d[++i]))); }
            }
            return r;
        }

        List<Tok> constraint(List<Tok> d)
        {
            var r = new List<Tok>();
            for (int i = 0; i < d.Count; i++)
            {
                var x = d[i];
                if (x.Is("CLUSTERED") || x.Is("NONCLUSTERED")) continue;
                if (x.Is("WITH") && i + 1 < d.Count && d[i + 1].kind == 'g') { i++; continue; }
                if (x.Is("WITH") && i + 1 < d.Count && (d[i + 1].Is("CHECK") || d[i + 1].Is("NOCHECK"))) { i++; continue; }
                if (x.Is("ON") && i + 1 < d.Count && !(d[i + 1].Is("DELETE") || d[i + 1].Is("UPDATE"))) { i++; continue; }
                if (x.Is("NOT") && i + 2 < d.Count && d[i + 1].Is("FOR") && d[i + 2].Is("REPLICATION")) { i += 2; continue; }
                r.Add(x);
            }
            return r;
        }

        List<Tok> index(List<Tok> t)
        {
            var r = new List<Tok>();
            for (int i = 0; i < t.Count; i++)
            {
                var x = t[i];
                if (x.Is("CLUSTERED") || x.Is("NONCLUSTERED")) continue;
                if ((x.Is("INCLUDE") || x.Is("WITH")) && i + 1 < t.Count && t[i + 1].kind == 'g') { i++; continue; }
                if (x.Is("ON") && r.Any(y => y.kind == 'g')) { i++; continue; }
                if (x.Is("WHERE")) break;
                r.Add(x);
            }
            return r;
        }

        Step alter_table(List<Tok> toks)
        {
            // ALTER TABLE name <action> ...
            int n = 3;
            while (n < toks.Count && toks[n].IsOp(".")) n += 2;
            var head = rw(toks.GetRange(0, n));
            var rest = toks.Skip(n).ToList();
            if (rest.Count > 1 && rest[0].Is("WITH") && (rest[1].Is("CHECK") || rest[1].Is("NOCHECK"))) rest.RemoveRange(0, 2);
            if (rest.Count == 0) throw Bad("ALTER TABLE");
            string act = rest[0].up;
            var items = new List<List<Tok>>();
            if ((act == "CHECK" || act == "NOCHECK") && rest.Count > 1 && rest[1].Is("CONSTRAINT")) return new Step();
            if (act == "ADD")
            {
                foreach (var d in Tsql.split(rest.Skip(1).ToList()))
                {
                    if (d.Count == 0) continue;
                    var c = d;
                    if (c[0].Is("CONSTRAINT") && c.Count > 2 && c[2].Is("DEFAULT")) c = c.Skip(2).ToList();
                    if (c[0].Is("DEFAULT"))
                    {
                        int f = c.FindIndex(x => x.Is("FOR"));
                        if (f < 0) throw Bad("DEFAULT");
                        var r = L(W("ALTER COLUMN"), c[f + 1], W("SET DEFAULT"));
                        r.AddRange(rw(c.GetRange(1, f - 1)));
                        items.Add(r);
                    }
                    else if (c[0].Is("CONSTRAINT") || c[0].Is("PRIMARY") || c[0].Is("UNIQUE") || c[0].Is("FOREIGN") || c[0].Is("CHECK"))
                        items.Add(L(W("ADD")).Concat(constraint(rw(c))).ToList());
                    else
                    {
                        var col = column(c[0].Is("COLUMN") ? c.Skip(1).ToList() : c, out bool ident);
                        items.Add(L(W("ADD COLUMN")).Concat(col).ToList());
                        if (ident) items.Add(L(W("ADD KEY"), G(col[0])));
                    }
                }
            }
            else if (act == "ALTER" && rest.Count > 2 && rest[1].Is("COLUMN"))
                items.Add(L(W("MODIFY COLUMN")).Concat(column(rest.Skip(2).ToList(), out _)).ToList());
            else if (act == "DROP" && rest.Count > 1 && rest[1].Is("COLUMN"))
            {
                foreach (var d in Tsql.split(rest.Skip(2).ToList())) items.Add(L(W("DROP COLUMN")).Concat(rw(d)).ToList());
            }
            else items.Add(rw(rest));
            head.AddRange(Tsql.join(items));
            return new Step { sql = Tsql.emit(head), ddl = true };
        }

        /// <summary>Rewrites the type at d[i] (name and its size group) in place; tells whether it holds text.</summary>
        static void map_type(List<Tok> d, int i, bool cast, out bool text)
        {
            text = false;
            if (i >= d.Count || !d[i].IsName) return;
            string name = d[i].text.ToLowerInvariant();
            var size = i + 1 < d.Count && d[i + 1].kind == 'g' ? d[i + 1].items : null;
            string sz = size == null ? null : Tsql.emit(size).ToLowerInvariant();
            int n = sz != null && int.TryParse(sz, out var nn) ? nn : -1;
            string m;
            switch (name)
            {
                case "nvarchar": case "varchar": case "sysname":
                    text = true;
                    m = sz == "max" ? "LONGTEXT" : n > 255 ? "TEXT" : name == "sysname" ? "VARCHAR(128)" : $"VARCHAR({(n > 0 ? n : cast ? 30 : 1)})"; break;
                case "nchar": case "char": text = true; m = $"CHAR({(n > 0 ? Math.Min(n, 255) : 1)})"; break;
                case "ntext": case "text": case "xml": text = true; m = "LONGTEXT"; break;
                case "sql_variant": text = true; m = "TEXT"; break;
                case "image": m = "LONGBLOB"; break;
                case "varbinary": m = sz == "max" || n > 8000 ? "LONGBLOB" : $"VARBINARY({(n > 0 ? n : 1)})"; break;
                case "binary": m = $"BINARY({(n > 0 ? n : 1)})"; break;
                case "bit": m = "TINYINT(1)"; break;
                case "tinyint": m = "TINYINT UNSIGNED"; break;
                case "datetime": m = "DATETIME(3)"; break;
                case "smalldatetime": m = "DATETIME"; break;
                case "datetime2": case "datetimeoffset": m = "DATETIME(6)"; break;
                case "money": m = "DECIMAL(19,4)"; break;
                case "smallmoney": m = "DECIMAL(10,4)"; break;
                case "float": m = "DOUBLE"; break;
                case "real": m = "FLOAT"; break;
                case "uniqueidentifier": m = "CHAR(36)"; break;
                case "timestamp": case "rowversion": m = "BIGINT"; break;
                default:
                    if (d[i].kind == 'q') d[i] = W(d[i].text);   // [int] -> int
                    return;
            }
            d[i] = W(m);
            if (size != null) d.RemoveAt(i + 1);
        }

        /// <summary>A CAST/CONVERT target type in MariaDB's CAST vocabulary.</summary>
        static string cast_type(List<Tok> type)
        {
            string name = type[0].text.ToLowerInvariant();
            var size = type.Count > 1 && type[1].kind == 'g' ? Tsql.emit(type[1].items) : null;
            switch (name)
            {
                case "nvarchar": case "varchar": case "nchar": case "char": case "ntext": case "text": case "sysname": case "xml":
                    return size == null || size.Equals("max", StringComparison.OrdinalIgnoreCase) ? "CHAR" : $"CHAR({size})";
                case "int": case "smallint": case "bigint": case "integer": case "bit": return "SIGNED";
                case "tinyint": return "UNSIGNED";
                case "float": case "real": return "DOUBLE";
                case "decimal": case "numeric": return size == null ? "DECIMAL(18,0)" : $"DECIMAL({size})";
                case "money": case "smallmoney": return "DECIMAL(19,4)";
                case "datetime": case "datetime2": case "smalldatetime": case "datetimeoffset": return "DATETIME(3)";
                case "date": return "DATE";
                case "time": return "TIME";
                case "uniqueidentifier": return "CHAR(36)";
                case "varbinary": case "binary": case "image": return "BINARY";
            }
            throw new SqlError(243, $"Type {type[0].text} is not a defined system type.");
        }

        // ---------------- expressions ----------------

        static readonly Dictionary<string, string> Units = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) {
            {"year","YEAR"},{"yy","YEAR"},{"yyyy","YEAR"},{"quarter","QUARTER"},{"qq","QUARTER"},{"q","QUARTER"},{"month","MONTH"},{"mm","MONTH"},{"m","MONTH"},
            {"dayofyear","DAY"},{"dy","DAY"},{"y","DAY"},{"day","DAY"},{"dd","DAY"},{"d","DAY"},{"week","WEEK"},{"wk","WEEK"},{"ww","WEEK"},{"weekday","DAY"},{"dw","DAY"},
            {"hour","HOUR"},{"hh","HOUR"},{"minute","MINUTE"},{"mi","MINUTE"},{"n","MINUTE"},{"second","SECOND"},{"ss","SECOND"},{"s","SECOND"},
            {"millisecond","MICROSECOND"},{"ms","MICROSECOND"} };

        static readonly Dictionary<int, string> Styles = new Dictionary<int, string> {
            {1,"%m/%d/%y"},{101,"%m/%d/%Y"},{3,"%d/%m/%y"},{103,"%d/%m/%Y"},{104,"%d.%m.%Y"},{105,"%d-%m-%Y"},{108,"%H:%i:%s"},{8,"%H:%i:%s"},
            {11,"%y/%m/%d"},{111,"%Y/%m/%d"},{12,"%y%m%d"},{112,"%Y%m%d"},{20,"%Y-%m-%d %H:%i:%s"},{120,"%Y-%m-%d %H:%i:%s"},{21,"%Y-%m-%d %H:%i:%s.%f"},
            {121,"%Y-%m-%d %H:%i:%s.%f"},{23,"%Y-%m-%d"},{114,"%H:%i:%s:%f"},{126,"%Y-%m-%dT%H:%i:%s.%f"},{24,"%H:%i:%s"} };

        string unit(Tok t) => Units.TryGetValue(t.text ?? "", out var u) ? u : throw new SqlError(155, $"'{t.text}' is not a recognized datepart option.");

        /// <summary>The rewriting pass over one level of tokens (and, through it, every group inside).</summary>
        public List<Tok> rw(List<Tok> l)
        {
            var o = new List<Tok>();
            for (int i = 0; i < l.Count; i++)
            {
                var t = l[i];
                Tok next = i + 1 < l.Count ? l[i + 1] : null, next2 = i + 2 < l.Count ? l[i + 2] : null;
                if (t.kind == 'v')
                {
                    string v = t.text.ToLowerInvariant();
                    if (v == "@@identity") { o.Add(W("LAST_INSERT_ID()")); continue; }
                    if (v == "@@rowcount") { o.Add(W("ROW_COUNT()")); continue; }
                    if (v == "@@error") { o.Add(W("0")); continue; }
                    if (v == "@@version") { o.Add(W("VERSION()")); continue; }
                    if (v == "@@trancount") { o.Add(W("0")); continue; }
                    if (prms.TryGetValue(t.text, out var pv)) { o.Add(literal(pv)); continue; }
                    o.Add(t); continue;
                }
                if (t.IsName && next != null && next.IsOp(".") && next2 != null && next2.IsName && next2.text.Equals("dbo", StringComparison.OrdinalIgnoreCase)
                    && i + 3 < l.Count && l[i + 3].IsOp(".")) { i++; continue; }  // db.dbo.table: the database's name goes, like db..table
                if (t.IsName && t.text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && next != null && next.IsOp(".")) { i++; continue; }
                if (t.IsName && next != null && next.IsOp(".") && next2 != null && next2.IsOp(".")) { i += 2; continue; }  // db..table
                if (t.kind == 'w' && t.text.StartsWith("#")) { o.Add(new Tok('q', t.text)); continue; }
                if (t.IsName && t.text.Equals("sys", StringComparison.OrdinalIgnoreCase) && next != null && next.IsOp(".") && next2 != null
                    && next2.text.Equals("databases", StringComparison.OrdinalIgnoreCase))
                {   // sys.databases: the server's databases, read with or without a database open (ids 1..4 are the system ones)
                    o.Add(G(Tsql.tokenize("SELECT SCHEMA_NAME AS name, IF(FIELD(SCHEMA_NAME, 'mysql', 'information_schema', 'performance_schema', 'sys') > 0, "
                        + "FIELD(SCHEMA_NAME, 'mysql', 'information_schema', 'performance_schema', 'sys'), 4 + ROW_NUMBER() OVER (ORDER BY SCHEMA_NAME)) AS database_id, "
                        + "NULL AS source_database_id FROM information_schema.SCHEMATA").ToArray()));
                    i += 2;
                    var after = i + 1 < l.Count ? l[i + 1] : null;
                    if (after == null || !(after.Is("AS") || after.kind == 'q' || after.kind == 'w' && !Keywords.Contains(after.text))) { o.Add(W("AS")); o.Add(new Tok('q', "databases")); }
                    continue;
                }
                if (t.IsName && t.text.Equals("sys", StringComparison.OrdinalIgnoreCase) && next != null && next.IsOp(".") && next2 != null && next2.IsName)
                { o.Add(new Tok('q', "tw_sys_" + next2.text.ToLowerInvariant())); i += 2; continue; }   // sys.X: the catalog view tw_sys_X
                if (t.IsName && t.text.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase) && next != null && next.IsOp(".") && next2 != null)
                {
                    var view = next2.text.ToUpperInvariant();
                    o.Add(G(Tsql.tokenize($"SELECT * FROM information_schema.{view} WHERE TABLE_SCHEMA = DATABASE()").ToArray()));
                    i += 2;
                    var after = i + 1 < l.Count ? l[i + 1] : null;
                    if (after == null || !(after.Is("AS") || after.kind == 'q' || after.kind == 'w' && !Keywords.Contains(after.text))) { o.Add(W("AS")); o.Add(new Tok('q', view)); }
                    continue;
                }
                if (t.IsName && next != null && next.IsOp(".") && next2 != null && next2.IsName && !(i + 3 < l.Count && l[i + 3].IsOp(".")) && table_place(o)
                    && !t.text.Equals("information_schema", StringComparison.OrdinalIgnoreCase))
                { o.Add(new Tok('q', t.text + "_" + next2.text)); i += 2; continue; }  // schema.table (other than dbo): the table schema_table
                if (t.Is("COLLATE") && next != null && next.kind == 'w' && (next.text.StartsWith("SQL_", StringComparison.OrdinalIgnoreCase)
                    || System.Text.RegularExpressions.Regex.IsMatch(next.text, "_C[IS]_A[IS]", System.Text.RegularExpressions.RegexOptions.IgnoreCase)))
                { i++; continue; }  // COLLATE of a SQL Server collation: MariaDB's own (case-insensitive) applies
                if (t.IsName && next != null && next.IsOp(".") && next2 != null && next2.IsName && i + 3 < l.Count && l[i + 3].kind == 'g' && !table_place(o)
                    && !t.text.Equals("information_schema", StringComparison.OrdinalIgnoreCase))
                { o.Add(new Tok('q', t.text + "_" + next2.text)); i += 2; continue; }  // schema.f(...) (other than dbo): the function schema_f
                if (t.Is("WITH") && next != null && next.kind == 'g' && next.items.Count > 0 && next.items.All(x => x.IsOp(",") || x.kind == 'w' && Hints.Contains(x.text) || x.kind == 'g')) { i++; continue; }
                if (t.kind == 'g' && t.items.Count == 1 && t.items[0].kind == 'w' && Hints.Contains(t.items[0].text) && o.Count > 0 && o[o.Count - 1].IsName) continue;
                if (t.IsName && next != null && next.kind == 'g' && next.items.Count == 0 && o.Count > 0 && (o[o.Count - 1].Is("FROM") || o[o.Count - 1].Is("JOIN")))
                { o.Add(t); i++; continue; }  // FROM f(): a table-valued function without arguments is read as the view f
                // FROM f(args): a table-valued function with arguments is a procedure f(args) that fills the temporary
                // table tvf_f; the executor CALLs it before the statement and copies tvf_f to tvf_f_n (the statement's
                // n-th read of f: a copy, as renaming would commit an open transaction), read in its place.
                if (t.IsName && next != null && next.kind == 'g' && next.items.Count > 0 && !next.items.All(x => x.IsOp(",") || x.kind == 'w' && Hints.Contains(x.text))
                    && o.Count > 0 && (o[o.Count - 1].Is("FROM") || o[o.Count - 1].Is("JOIN") || o[o.Count - 1].IsOp(",") && table_place(o)))
                {
                    string table = "tvf_" + t.text.ToLowerInvariant();
                    tvfs.Add(table);
                    string read = table + "_" + tvfs.Count(x => x == table);
                    string call = Tsql.emit(L(W("CALL"), t, Tok.G(rw(next.items)))) + $"; DROP TEMPORARY TABLE IF EXISTS `{read}`; CREATE TEMPORARY TABLE `{read}` AS SELECT * FROM `{table}`";
                    calls.Add(call); o.Add(new Tok('q', read)); i++; continue;
                }
                if (t.kind == 'w' && Reserved.Contains(t.text) && (table_place(o) || next == null || next.kind != 'g') && !syntax(l, i))
                { o.Add(new Tok('q', t.text)); continue; }  // a name MariaDB reserves and SQL Server does not (a table CONDITION, a column rows)
                if (t.kind == 'w' && next != null && next.kind == 'g' && !Keywords.Contains(t.text)) { o.AddRange(function(t, next.items)); i++; continue; }
                if (t.kind == 'g')
                {
                    var g = rw(t.items);
                    if (o.Count > 0 && o[o.Count - 1].Is("IN") && g.Any(x => x.Is("LIMIT")))   // MariaDB: no LIMIT in IN (subquery)
                        g = L(W("SELECT"), W("*"), W("FROM"), Tok.G(g), W("AS"), W("t_in"));
                    o.Add(Tok.G(g)); continue;
                }
                if (rows_name(o, t, next)) { o.Add(new Tok('q', t.text)); continue; }
                o.Add(t);
            }
            o = top(o);
            o = aliases(o);
            o = concat(o);
            return o;
        }

        /// <summary>SELECT name = expr, ... (T-SQL's column alias) becomes SELECT expr AS name, ...</summary>
        static List<Tok> aliases(List<Tok> o)
        {
            for (int i = 0; i < o.Count; i++)
            {
                if (!o[i].Is("SELECT")) continue;
                int e = i + 1;
                while (e < o.Count && !(o[e].Is("FROM") || o[e].Is("INTO") || o[e].Is("WHERE") || o[e].Is("GROUP") || o[e].Is("ORDER") || o[e].Is("HAVING")
                    || o[e].Is("UNION") || o[e].Is("EXCEPT") || o[e].Is("INTERSECT") || o[e].Is("LIMIT") || o[e].Is("FOR"))) e++;
                var items = Tsql.split(o.GetRange(i + 1, e - i - 1));
                if (!items.Any(x => x.Count > 2 && x[0].IsName && !Keywords.Contains(x[0].text) && x[1].IsOp("="))) continue;
                var list = items.Select(x => x.Count > 2 && x[0].IsName && !Keywords.Contains(x[0].text) && x[1].IsOp("=")
                    ? x.Skip(2).Concat(L(W("AS"), new Tok('q', x[0].text))).ToList() : x).ToList();
                var joined = Tsql.join(list);
                o.RemoveRange(i + 1, e - i - 1); o.InsertRange(i + 1, joined);
                i += joined.Count;
            }
            return o;
        }

        /// <summary>Whether a name written next stands where a table is named: after FROM, JOIN, UPDATE, INTO, TABLE,
        /// or after a comma in a FROM list.</summary>
        static bool table_place(List<Tok> o)
        {
            for (int j = o.Count - 1; j >= 0; j--)
            {
                var p = o[j];
                if (p.Is("FROM") || p.Is("JOIN") || p.Is("UPDATE") || p.Is("INTO") || p.Is("TABLE")) return j == o.Count - 1 || o[o.Count - 1].IsOp(",") && p.Is("FROM");
                if (j == o.Count - 1 ? !p.IsOp(",") : p.kind == 'w' && Keywords.Contains(p.text) && !p.Is("AS")) return false;
            }
            return false;
        }

        static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "IN", "EXISTS", "ON", "JOIN", "AS", "VALUES", "INTO", "TABLE", "SET", "WHEN", "THEN",
            "ELSE", "END", "CASE", "IS", "NULL", "LIKE", "BETWEEN", "UNION", "ALL", "ORDER", "GROUP", "BY", "HAVING", "LEFT", "RIGHT", "INNER",
            "OUTER", "CROSS", "FULL", "TOP", "DISTINCT", "KEY", "PRIMARY", "REFERENCES", "UNIQUE", "INDEX", "CHECK", "DEFAULT", "OVER",
            "INSERT", "UPDATE", "DELETE", "RETURNING", "OUTPUT", "WITH", "IF", "ANY", "SOME", "LIMIT", "ASC", "DESC", "USING", "APPLY",
            "FOREIGN", "CONSTRAINT", "PARTITION", "INCLUDE", "VIEW", "PROCEDURE", "EXEC", "EXECUTE", "COLUMN", "ADD", "MODIFY", "WHILE" };

        /// <summary>Words MariaDB reserves that SQL Server does not, and that T-SQL code may use as plain names
        /// (MariaDB's own syntax words that a statement in its dialect could hold are left out).</summary>
        static readonly HashSet<string> Reserved = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "ACCESSIBLE", "ANALYZE", "ASENSITIVE", "BEFORE", "BOTH", "CHANGE", "CONDITION", "CURRENT_ROLE", "DATABASES", "DAY_HOUR",
            "DAY_MICROSECOND", "DAY_MINUTE", "DAY_SECOND", "DETERMINISTIC", "DISTINCTROW", "EACH", "ELSEIF", "ENCLOSED", "ESCAPED",
            "FULLTEXT", "HOUR_MICROSECOND", "HOUR_MINUTE", "HOUR_SECOND", "INFILE", "INOUT", "INSENSITIVE", "ITERATE", "KEYS", "LEADING",
            "LEAVE", "LINEAR", "LINES", "LOCALTIME", "LOCALTIMESTAMP", "LOCK", "LONG", "LOOP", "MATCH", "MAXVALUE", "MIDDLEINT",
            "MINUTE_MICROSECOND", "MINUTE_SECOND", "MODIFIES", "OFFSET", "OPTIMIZE", "OPTIONALLY", "OUTFILE", "PORTION", "PURGE", "RANGE",
            "READS", "READ_WRITE", "RECURSIVE", "RELEASE", "RENAME", "REQUIRE", "RESIGNAL", "ROWS", "SCHEMAS", "SECOND_MICROSECOND",
            "SENSITIVE", "SHOW", "SIGNAL", "SPATIAL", "SPECIFIC", "SQL", "SQLEXCEPTION", "SQLSTATE", "SQLWARNING", "SSL", "STARTING",
            "TERMINATED", "TRAILING", "UNDO", "USAGE", "UTC_DATE", "UTC_TIME", "VARCHARACTER", "WRITE", "YEAR_MONTH", "ZEROFILL" };

        /// <summary>Whether l[i] (ROWS, RANGE, OFFSET) is T-SQL's syntax here: OFFSET n ROWS, FETCH NEXT n ROWS ONLY, a window's
        /// ROWS/RANGE BETWEEN ...</summary>
        static bool syntax(List<Tok> l, int i)
        {
            Tok at(int k) => k >= 0 && k < l.Count ? l[k] : null;
            bool frame = at(i + 1) is Tok f && (f.Is("BETWEEN") || f.Is("UNBOUNDED") || f.Is("CURRENT"));
            switch (l[i].up)
            {
                case "ROWS": return frame || at(i + 1) is Tok n && (n.Is("ONLY") || n.Is("FETCH")) || at(i - 2) is Tok p && (p.Is("OFFSET") || p.Is("NEXT") || p.Is("FIRST"));
                case "RANGE": return frame;
                case "OFFSET": return at(i + 2) is Tok r && (r.Is("ROWS") || r.Is("ROW"));
            }
            return false;
        }

        Tok literal(object v)
        {
            switch (v)
            {
                case null: case DBNull _: return W("NULL");
                case string s: return S(s);
                case bool b: return W(b ? "1" : "0");
                case DateTime d: return S(d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture));
                case TimeSpan ts: return S(ts.ToString());
                case Guid g: return S(g.ToString());
                case byte[] bytes: return new Tok('x', bytes.Length == 0 ? "''" : "X'" + Convert.ToHexString(bytes) + "'");
                case IFormattable f: return new Tok('n', f.ToString(null, CultureInfo.InvariantCulture));
            }
            return S(v.ToString());
        }

        List<Tok> function(Tok name, List<Tok> items)
        {
            string f = name.up;
            if (f == "CAST" || f == "TRY_CAST")
            {
                int a = items.FindLastIndex(x => x.Is("AS"));
                if (a < 0) throw Bad("CAST");
                var r = rw(items.GetRange(0, a));
                r.Add(W("AS")); r.Add(W(cast_type(items.Skip(a + 1).ToList())));
                return L(W("CAST"), Tok.G(r));
            }
            if (f == "CONVERT" || f == "TRY_CONVERT")
            {
                var parts = Tsql.split(items);
                if (parts.Count < 2) throw Bad("CONVERT");
                var ct = cast_type(parts[0]);
                var x = rw(parts[1]);
                int style = parts.Count > 2 && int.TryParse(Tsql.emit(parts[2]), out var st) ? st : -1;
                if (ct.StartsWith("CHAR") && Styles.TryGetValue(style, out var fmt))
                    return L(W("DATE_FORMAT"), G(Tok.G(x), Tok.O(","), S(fmt)));
                if (ct.StartsWith("DATE") && (style == 103 || style == 101 || style == 104 || style == 105))
                    return L(W("STR_TO_DATE"), G(Tok.G(x), Tok.O(","), S(Styles[style])));
                x.Add(W("AS")); x.Add(W(ct));
                return L(W("CAST"), Tok.G(x));
            }
            if (f == "DATEADD")
            {
                var p = Tsql.split(items);
                return L(W("DATE_ADD"), G(Tok.G(rw(p[2])), Tok.O(","), W("INTERVAL"), Tok.G(rw(p[1])), W(unit(p[0][0]))));
            }
            if (f == "DATEDIFF")
            {
                var p = Tsql.split(items);
                var a = Tok.G(rw(p[1])); var b = Tok.G(rw(p[2]));
                switch (unit(p[0][0]))
                {
                    case "DAY": return L(W("DATEDIFF"), G(b, Tok.O(","), a));
                    case "MONTH": return L(G(G(W("YEAR"), b, Tok.O("-"), W("YEAR"), a), Tok.O("*"), W("12"), Tok.O("+"), W("MONTH"), b, Tok.O("-"), W("MONTH"), a));
                    case "YEAR": return L(G(W("YEAR"), b, Tok.O("-"), W("YEAR"), a));
                    default: return L(W("TIMESTAMPDIFF"), G(W(unit(p[0][0])), Tok.O(","), a, Tok.O(","), b));
                }
            }
            if (f == "DATEPART" || f == "DATENAME")
            {
                var p = Tsql.split(items);
                var d = Tok.G(rw(p[1]));
                string u = p[0][0].text.ToLowerInvariant();
                if (u == "weekday" || u == "dw") return L(W("DAYOFWEEK"), G(d));
                if (u == "dayofyear" || u == "dy" || u == "y") return L(W("DAYOFYEAR"), G(d));
                return L(W("EXTRACT"), G(W(unit(p[0][0])), W("FROM"), d));
            }
            if (f == "OBJECT_ID")
            {
                var p = Tsql.split(rw(items));
                var n = p[0].Count == 1 && p[0][0].kind == 's' ? L(S(object_name(p[0][0].text))) : p[0];
                var q = L(W("SELECT"), W("id"), W("FROM"), W("sysobjects"), W("WHERE"), W("name"), Tok.O("="));
                q.AddRange(n); q.AddRange(L(W("LIMIT"), W("1")));
                return L(Tok.G(q));
            }
            if (f == "COL_LENGTH")
            {
                var p = Tsql.split(rw(items));
                var q = Tsql.tokenize("SELECT COALESCE(CHARACTER_OCTET_LENGTH, 4) FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME =");
                q.Add(p[0].Count == 1 && p[0][0].kind == 's' ? S(object_name(p[0][0].text)) : Tok.G(p[0]));
                q.Add(W("AND")); q.Add(W("COLUMN_NAME")); q.Add(Tok.O("=")); q.AddRange(p[1]);
                return L(Tok.G(q));
            }
            if (f == "IDENT_CURRENT")
            {
                var p = rw(items);
                var q = Tsql.tokenize("SELECT AUTO_INCREMENT - 1 FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME =");
                q.Add(p.Count == 1 && p[0].kind == 's' ? S(object_name(p[0].text)) : Tok.G(p));
                return L(Tok.G(q));
            }
            var args = rw(items);
            switch (f)
            {
                case "ISNULL": return L(W("IFNULL"), Tok.G(args));
                case "GETDATE": case "SYSDATETIME": case "CURRENT_TIMESTAMP": return L(W("NOW"), G(W("3")));
                case "GETUTCDATE": case "SYSUTCDATETIME": return L(W("UTC_TIMESTAMP"), G(W("3")));
                case "LEN": return L(W("CHAR_LENGTH"), G(W("RTRIM"), Tok.G(args)));
                case "DATALENGTH": return L(W("LENGTH"), Tok.G(args));
                case "CHARINDEX": return L(W("LOCATE"), Tok.G(args));
                case "SCOPE_IDENTITY": return L(W("LAST_INSERT_ID"), G());
                case "NEWID": return L(W("UUID"), G());
                case "IIF": return L(W("IF"), Tok.G(args));
                case "REPLICATE": return L(W("REPEAT"), Tok.G(args));
                case "STUFF": return L(W("INSERT"), Tok.G(args));
                case "SQUARE": return L(W("POW"), G(Tok.G(args), Tok.O(","), W("2")));
                case "COUNT_BIG": return L(W("COUNT"), Tok.G(args));
                case "DB_NAME": return L(W("DATABASE"), G());
                case "SUSER_SNAME": case "USER_NAME": case "SUSER_NAME": return L(W("CURRENT_USER"), G());
                case "EOMONTH": return L(W("LAST_DAY"), Tok.G(args));
                case "STR": return L(W("CAST"), G(Tok.G(Tsql.split(args)[0]), W("AS"), W("CHAR")));
                case "CHAR": case "NCHAR": return L(W("CHAR"), Tok.G(args.Concat(L(W("USING"), W("utf8mb4"))).ToList()));
                case "UNICODE": return L(W("ORD"), Tok.G(args));
                case "ISNUMERIC": return L(G(Tok.G(args), W("REGEXP"), S("^[-+]?[0-9]*[.]?[0-9]+$")));
            }
            return L(name, Tok.G(args));
        }

        /// <summary>SELECT/UPDATE/DELETE TOP n ... becomes ... LIMIT n (a limited IN-subquery gets a derived table); in a UNION,
        /// EXCEPT or INTERSECT each part with a TOP keeps its own LIMIT inside parentheses (an ORDER BY after the last orders them all).</summary>
        List<Tok> top(List<Tok> o)
        {
            var parts = new List<List<Tok>> { new List<Tok>() };
            var seps = new List<List<Tok>>();
            for (int i = 0; i < o.Count; i++)
            {
                if (o[i].Is("UNION") || o[i].Is("EXCEPT") || o[i].Is("INTERSECT"))
                {
                    var sep = L(o[i]);
                    if (i + 1 < o.Count && (o[i + 1].Is("ALL") || o[i + 1].Is("DISTINCT"))) sep.Add(o[++i]);
                    seps.Add(sep); parts.Add(new List<Tok>()); continue;
                }
                parts[parts.Count - 1].Add(o[i]);
            }
            if (parts.Count == 1 || !parts.Any(p => p.Any(x => x.Is("TOP")))) return top_part(o);
            var last = parts[parts.Count - 1];
            int ob = last.FindIndex(x => x.Is("ORDER"));
            var order = ob >= 0 ? last.Skip(ob).ToList() : new List<Tok>();
            if (ob >= 0) last.RemoveRange(ob, last.Count - ob);
            var r = new List<Tok>();
            for (int p = 0; p < parts.Count; p++)
            {
                if (p > 0) r.AddRange(seps[p - 1]);
                int s = parts[p].FindIndex(x => x.Is("SELECT"));
                if (s < 0 || !parts[p].Any(x => x.Is("TOP"))) { r.AddRange(parts[p]); continue; }
                r.AddRange(parts[p].Take(s));   // INSERT INTO t (..) before the first part
                r.Add(Tok.G(top_part(parts[p].Skip(s).ToList())));
            }
            r.AddRange(order);
            return r;
        }

        List<Tok> top_part(List<Tok> o)
        {
            for (int i = 0; i < o.Count; i++)
            {
                if (!(o[i].Is("SELECT") || o[i].Is("UPDATE") || o[i].Is("DELETE"))) continue;
                int j = i + 1;
                while (j < o.Count && (o[j].Is("DISTINCT") || o[j].Is("ALL"))) j++;
                if (j + 1 >= o.Count || !o[j].Is("TOP")) continue;
                var n = o[j + 1];
                int len = 2;
                bool percent = j + 2 < o.Count && o[j + 2].Is("PERCENT");
                if (percent) len++;
                if (j + len < o.Count && o[j + len].Is("WITH") && j + len + 1 < o.Count && o[j + len + 1].Is("TIES")) len += 2;
                o.RemoveRange(j, len);
                if (percent) continue;
                o.Add(W("LIMIT")); o.AddRange(n.kind == 'g' ? n.items : L(n));
            }
            return o;
        }

        static readonly HashSet<string> StringFns = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "CONCAT", "LTRIM", "RTRIM", "TRIM", "SUBSTRING", "LEFT", "RIGHT", "REPLACE", "UPPER", "LOWER", "SPACE", "REPEAT", "DATE_FORMAT",
            "REVERSE", "INSERT", "CHAR", "FORMAT", "QUOTENAME", "CONCAT_WS", "UUID", "LPAD", "RPAD" };

        /// <summary>a + b + c where any operand is text becomes CONCAT(a, b, c).</summary>
        List<Tok> concat(List<Tok> o)
        {
            if (!o.Any(x => x.IsOp("+"))) return o;
            var r = new List<Tok>();
            int i = 0;
            while (i < o.Count)
            {
                int e = operand(o, i);
                if (e == i) { r.Add(o[i++]); continue; }
                if (e >= o.Count || !o[e].IsOp("+"))
                {
                    if (o[i].Is("CASE")) { r.Add(o[i++]); continue; }
                    r.AddRange(o.GetRange(i, e - i)); i = e; continue;
                }
                var ops = new List<List<Tok>> { o.GetRange(i, e - i) };
                int k = e;
                while (k < o.Count && o[k].IsOp("+"))
                {
                    int e2 = operand(o, k + 1);
                    if (e2 == k + 1) break;
                    ops.Add(o.GetRange(k + 1, e2 - k - 1));
                    k = e2;
                }
                if (ops.Count > 1 && ops.Any(stringy))
                {
                    r.Add(W("CONCAT")); r.Add(Tok.G(Tsql.join(ops)));
                }
                else r.AddRange(o.GetRange(i, k - i));
                i = k;
            }
            return r;
        }

        /// <summary>
        /// The word rows as a column's name (where rows = 1, TOP 1 rows): SQL Server takes it as a name, MariaDB as its
        /// word, so it is quoted; not after a count (OFFSET 5 ROWS) nor before ONLY, BETWEEN or a frame's bound.
        /// </summary>
        static bool rows_name(List<Tok> o, Tok t, Tok next)
        {
            if (t.kind != 'w' || !t.text.Equals("rows", StringComparison.OrdinalIgnoreCase)) return false;
            Tok prev = o.Count > 0 ? o[o.Count - 1] : null;
            bool counted = prev != null && (prev.kind == 'n' || prev.kind == 'v' || prev.kind == 'g') && !(o.Count > 1 && o[o.Count - 2].Is("TOP"));
            bool frame = next != null && (next.Is("ONLY") || next.Is("BETWEEN") || next.Is("UNBOUNDED") || next.Is("CURRENT") || next.kind == 'n');
            return !counted && !frame;
        }

        /// <summary>End of the operand starting at i: a name, literal, variable, call, group or CASE..END, with * / % factors.</summary>
        static int operand(List<Tok> o, int i)
        {
            int j = i;
            while (true)
            {
                if (j >= o.Count) return i;
                var t = o[j];
                if (t.Is("CASE"))
                {
                    int depth = 0;
                    for (; j < o.Count; j++) { if (o[j].Is("CASE")) depth++; if (o[j].Is("END") && --depth == 0) break; }
                    if (j >= o.Count) return i;
                    j++;
                }
                else if (t.kind == 's' || t.kind == 'n' || t.kind == 'v' || t.kind == 'x' || t.kind == 'g' || t.Is("NULL")) j++;
                else if (t.IsName && !Keywords.Contains(t.text))
                {
                    j++;
                    while (j + 1 < o.Count && o[j].IsOp(".") && o[j + 1].IsName) j += 2;
                    if (j < o.Count && o[j].kind == 'g') j++;
                }
                else return i;
                if (j < o.Count && (o[j].IsOp("*") || o[j].IsOp("/") || o[j].IsOp("%"))) { j++; continue; }
                return j;
            }
        }

        bool stringy(List<Tok> op)
        {
            if (op.Count == 1)
            {
                var t = op[0];
                if (t.kind == 's') return true;
                if (t.kind == 'v') return vars.TryGetValue(t.text, out var tx) && tx;
                if (t.kind == 'g') return t.items.Count > 0 && stringy(t.items);
                if (t.IsName) return column_text(t.text);
                return false;
            }
            if (op[0].Is("CASE")) return op.Any(x => x.kind == 's');
            if (op.Count == 2 && op[0].IsName && op[1].kind == 'g')
            {
                string f = op[0].up;
                if (StringFns.Contains(f)) return true;
                if (f == "CAST") return op[1].items.Count > 0 && op[1].items[op[1].items.Count - 1].text.StartsWith("CHAR");
                if (f == "IFNULL" || f == "COALESCE" || f == "IF" || f == "NULLIF") return Tsql.split(op[1].items).Any(stringy);
                return false;
            }
            if (op.Count >= 3 && op[op.Count - 2].IsOp(".") && op[op.Count - 1].IsName) return column_text(op[op.Count - 1].text);
            return false;
        }

        bool column_text(string col)
        {
            if (textcols == null)
            {
                var tables = new List<string>();
                void scan(List<Tok> l)
                {
                    for (int i = 0; i < l.Count; i++)
                    {
                        if (l[i].kind == 'g') scan(l[i].items);
                        else if ((l[i].Is("FROM") || l[i].Is("JOIN") || l[i].Is("UPDATE") || l[i].Is("INTO") || l[i].Is("TABLE")) && i + 1 < l.Count)
                        {
                            int j = i + 1;
                            while (j + 2 < l.Count && l[j + 1].IsOp(".") && l[j + 2].IsName) j += 2;
                            if (l[j].IsName) tables.Add(l[j].text);
                        }
                    }
                }
                scan(stmt);
                textcols = text_columns(tables);
            }
            return textcols.Contains(col);
        }
    }
}
