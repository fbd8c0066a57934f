// Stand-in for SQL Server: a TDS 7.4 server on 127.0.0.1 for Mono's System.Data.SqlClient (SQL login, no
// encryption) that hands each statement to MariaDB; and the loader of 001_TimeWork/db/*.sql (GO-separated batches).
//   dotnet SqlServer.dll serve <port> <mariadb-socket>
//   dotnet SqlServer.dll load <mariadb-socket> <database> <user> <password> <file.sql>...
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace TimeWork.SqlServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length >= 3 && args[0] == "serve")
            {
                var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[1]));
                listener.Start();
                Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + args[1]);
                while (true)
                {
                    var client = listener.AcceptTcpClient();
                    new Thread(() => new Session(client, args[2]).run()) { IsBackground = true }.Start();
                }
            }
            if (args.Length >= 5 && args[0] == "load") return load(args[1], args[2], args[3], args[4], args.Skip(5));
            Console.Error.WriteLine("usage: serve <port> <mariadb-socket> | load <mariadb-socket> <db> <user> <password> <files>");
            return 2;
        }

        class Discard : ISink
        {
            public void rows(MySqlDataReader r) { while (r.Read()) { } }
            public void done(bool select, long count) { }
            public void use(string db) { }
        }

        /// <summary>Recreates the database and runs each file's GO-separated batches through the stand-in's executor.</summary>
        static int load(string socket, string database, string user, string password, IEnumerable<string> files)
        {
            using (var db = new MySqlConnection(Executor.connection_string(socket, user, password, null)))
            {
                db.Open();
                new MySqlCommand($"DROP DATABASE IF EXISTS `{database}`; CREATE DATABASE `{database}` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci", db).ExecuteNonQuery();
                db.ChangeDatabase(database);
                var ex = new Executor(db);
                ex.catalog();
                foreach (var f in files)
                {
                    int n = 0;
                    foreach (var b in Regex.Split(File.ReadAllText(f), @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                    {
                        n++;
                        if (b.Trim().Length == 0) continue;
                        try { ex.batch(b, new Discard()); }
                        catch (Exception e) when (e is SqlError || e is MySqlException)
                        {
                            var err = e as SqlError ?? Executor.translate((MySqlException)e);
                            Console.Error.WriteLine($"{f}: batch {n}: error {err.number}: {err.Message}");
                            return 1;
                        }
                    }
                }
            }
            return 0;
        }
    }

    /// <summary>One client connection: PRELOGIN, LOGIN7, then SQL batches and RPC calls until it closes.</summary>
    public class Session : ISink
    {
        const string ServerName = "TWSQL";
        readonly TcpClient client;
        readonly string socket;
        TdsStream io;
        TdsWriter w;
        Executor ex;
        bool rpc;

        public Session(TcpClient client, string socket) { this.client = client; this.socket = socket; }

        public void run()
        {
            try
            {
                using (client)
                {
                    io = new TdsStream(client.GetStream());
                    byte type;
                    var msg = io.read(out type);
                    if (msg == null) return;
                    if (type == 0x12) { prelogin(); msg = io.read(out type); }
                    if (msg == null || type != 0x10) return;
                    if (!login(msg)) return;
                    while ((msg = io.read(out type)) != null)
                    {
                        if (io.reset) { new MySqlCommand("ROLLBACK", ex.db).ExecuteNonQuery(); ex.rewriter.vars.Clear(); }
                        if (type == 0x01) { var r = new TdsReader(msg); r.skip_headers(); execute(r.ucs2((msg.Length - r.pos) / 2), false); }
                        else if (type == 0x03) call(msg);
                        else if (type == 0x06) { w = new TdsWriter(); w.done(0xFD, TdsWriter.DONE_ATTN, 0, 0); io.write(0x04, w.ToArray()); }
                        else if (type == 0x0E) transaction(msg);
                    }
                }
            }
            catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException) { }
            finally { ex?.db.Dispose(); }
        }

        void prelogin()
        {
            // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS
            var opts = new (byte token, byte[] data)[] {
                (0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[0]), (4, new byte[] { 0 }) };
            var t = new TdsWriter();
            int off = opts.Length * 5 + 1;
            foreach (var o in opts)
            {
                t.b(o.token); t.b((byte)(off >> 8)); t.b((byte)off); t.b((byte)(o.data.Length >> 8)); t.b((byte)o.data.Length);
                off += o.data.Length;
            }
            t.b(0xFF);
            foreach (var o in opts) t.raw(o.data);
            io.write(0x04, t.ToArray());
        }

        bool login(byte[] m)
        {
            string field(int at, bool password = false)
            {
                int off = BitConverter.ToUInt16(m, at), len = BitConverter.ToUInt16(m, at + 2);
                var b = new byte[len * 2];
                Buffer.BlockCopy(m, off, b, 0, b.Length);
                if (password) for (int i = 0; i < b.Length; i++) { int x = b[i] ^ 0xA5; b[i] = (byte)(((x & 0x0F) << 4) | (x >> 4)); }
                return Encoding.Unicode.GetString(b);
            }
            int size = BitConverter.ToInt32(m, 8);
            string user = field(40), password = field(44, true), database = field(68);
            w = new TdsWriter();
            try
            {
                var db = new MySqlConnection(Executor.connection_string(socket, user, password, database.Length > 0 ? database : null));
                db.Open();
                ex = new Executor(db);
                ex.catalog();
            }
            catch (MySqlException e)
            {
                var err = Executor.translate(e);
                w.message(true, err.number == 4060 ? 4060 : 18456, 1, 14, err.number == 4060 ? err.Message : $"Login failed for user '{user}'.", ServerName);
                w.done(0xFD, TdsWriter.DONE_ERROR, 0, 0);
                io.write(0x04, w.ToArray());
                return false;
            }
            if (size >= 512 && size <= 32767) io.PacketSize = size;
            w.loginack();
            w.envchange(1, database, "master");
            w.collation_env();
            w.envchange(4, io.PacketSize.ToString(), "4096");
            w.done(0xFD, 0, 0, 0);
            io.write(0x04, w.ToArray());
            return true;
        }

        /// <summary>RPC: sp_executesql (statement, declarations, values); other procedures run as EXEC.</summary>
        void call(byte[] msg)
        {
            var r = new TdsReader(msg);
            r.skip_headers();
            int n = r.u16();
            string proc = n == 0xFFFF ? (r.u16() == 10 ? "sp_executesql" : "?") : r.ucs2(n);
            r.u16();
            var values = new List<(string name, object value)>();
            while (!r.eof)
            {
                if (msg[r.pos] == 0x80 || msg[r.pos] == 0xFF) break;
                string name = r.ucs2(r.u8());
                r.u8();
                values.Add((name, r.typed_value(out _)));
            }
            ex.rewriter.prms.Clear();
            if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                foreach (var v in values.Skip(2)) ex.rewriter.prms[v.name] = v.value;
                execute(values[0].value as string ?? "", true);
            }
            else
            {
                foreach (var v in values) ex.rewriter.prms[v.name] = v.value;
                execute("EXEC " + proc + " " + string.Join(", ", values.Where(v => v.name != "").Select(v => v.name)), true);
            }
            ex.rewriter.prms.Clear();
        }

        void execute(string sql, bool rpc)
        {
            this.rpc = rpc;
            w = new TdsWriter();
            bool failed = false;
            try { ex.batch(sql, this); }
            catch (Exception e) when (e is SqlError || e is MySqlException || e is InvalidCastException || e is FormatException || e is OverflowException || e is NotSupportedException)
            {
                var err = e as SqlError ?? (e is MySqlException me ? Executor.translate(me) : new SqlError(50000, e.Message));
                Console.Error.WriteLine($"error {err.number}: {err.Message}\n  in: {sql}");
                w.message(true, err.number, 1, 16, err.Message, ServerName);
                failed = true;
            }
            if (rpc) { w.b(0x79); w.i32(0); w.done(0xFE, failed ? TdsWriter.DONE_ERROR : 0, 0, 0); }
            else w.done(0xFD, failed ? TdsWriter.DONE_ERROR : 0, 0, 0);
            io.write(0x04, w.ToArray());
        }

        void transaction(byte[] msg)
        {
            var r = new TdsReader(msg);
            r.skip_headers();
            int kind = r.u16();
            w = new TdsWriter();
            var descriptor = new byte[] { 8, 1, 0, 0, 0, 0, 0, 0, 0 };
            if (kind == 5) { new MySqlCommand("START TRANSACTION", ex.db).ExecuteNonQuery(); env(8, descriptor, new byte[] { 0 }); }
            else if (kind == 7 || kind == 8)
            {
                new MySqlCommand(kind == 7 ? "COMMIT" : "ROLLBACK", ex.db).ExecuteNonQuery();
                env((byte)(kind == 7 ? 9 : 10), new byte[] { 0 }, descriptor);
            }
            w.done(0xFD, 0, 0, 0);
            io.write(0x04, w.ToArray());
        }

        void env(byte type, byte[] nv, byte[] old)
        {
            w.b(0xE3); w.u16(1 + nv.Length + old.Length); w.b(type); w.raw(nv); w.raw(old);
        }

        // ---- ISink: result sets and counts as TDS tokens ----

        public void use(string db) => w.envchange(1, db, "");

        public void done(bool select, long count) =>
            w.done(rpc ? (byte)0xFF : (byte)0xFD, TdsWriter.DONE_MORE | TdsWriter.DONE_COUNT, select ? 0xC1 : 0xC3, count);

        public void rows(MySqlDataReader r)
        {
            var rows = new List<object[]>();
            while (r.Read()) { var v = new object[r.FieldCount]; r.GetValues(v); rows.Add(v); }
            var schema = r.GetColumnSchema();
            var cols = new List<TdsColumn>();
            for (int i = 0; i < r.FieldCount; i++)
            {
                var s = schema[i];
                var t = r.GetFieldType(i);
                bool expression = string.IsNullOrEmpty(s.BaseTableName);
                var c = new TdsColumn { name = expression && (r.GetName(i).Contains('(') || r.GetName(i).All(char.IsDigit) || r.GetName(i).StartsWith("@")) ? "" : r.GetName(i) };   // SQL Server leaves unnamed expressions unnamed
                bool fits_int = rows.All(x => x[i] is DBNull || (x[i] is IConvertible && decimal.TryParse(Convert.ToString(x[i], System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var d) && d == decimal.Truncate(d) && d >= int.MinValue && d <= int.MaxValue));
                if (t == typeof(bool)) { c.type = TdsWriter.BITN; c.size = 1; }
                else if (t == typeof(byte)) { c.type = TdsWriter.INTN; c.size = 1; }
                else if (t == typeof(sbyte) || t == typeof(short)) { c.type = TdsWriter.INTN; c.size = 2; }
                else if (t == typeof(ushort) || t == typeof(int)) { c.type = TdsWriter.INTN; c.size = 4; }
                else if (t == typeof(uint) || t == typeof(long) || t == typeof(ulong)) { c.type = TdsWriter.INTN; c.size = expression && fits_int ? 4 : 8; }
                else if (t == typeof(decimal))
                {
                    // SUM/COUNT-like expressions over integers come back from SQL Server as int
                    if (expression && (s.NumericScale ?? 0) == 0 && fits_int) { c.type = TdsWriter.INTN; c.size = 4; }
                    else { c.type = TdsWriter.DECIMALN; c.size = 17; c.precision = 38; c.scale = (byte)Math.Min(38, Math.Max(0, s.NumericScale ?? 0)); }
                }
                else if (t == typeof(double) || t == typeof(float)) { c.type = TdsWriter.FLTN; c.size = 8; }
                else if (t == typeof(DateTime)) { c.type = TdsWriter.DATETIMN; c.size = 8; }
                else if (t == typeof(TimeSpan)) { c.type = TdsWriter.TIMEN; c.scale = 7; }
                else if (t == typeof(Guid)) { c.type = TdsWriter.GUID; c.size = 16; }
                else if (t == typeof(byte[])) { c.type = TdsWriter.BIGVARBIN; c.size = (s.ColumnSize ?? int.MaxValue) <= 8000 ? 8000 : 0xFFFF; }
                else { c.type = TdsWriter.NVARCHAR; c.size = (s.ColumnSize ?? int.MaxValue) <= 4000 && rows.All(x => !(x[i] is string v) || v.Length <= 4000) ? 8000 : 0xFFFF; }
                cols.Add(c);
            }
            w.colmetadata(cols);
            foreach (var row in rows)
            {
                w.b(0xD1);
                for (int i = 0; i < cols.Count; i++) w.value(cols[i], row[i]);
            }
            done(true, rows.Count);
        }
    }
}
