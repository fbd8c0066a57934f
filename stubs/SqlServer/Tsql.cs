// Stand-in for SQL Server: reads T-SQL into tokens (parentheses as groups) and a batch into statements
// (IF/ELSE, WHILE, BEGIN..END, BEGIN TRY/CATCH), for the rewriter and the executor.
using System.Text;

namespace TimeWork.SqlServer
{
    public class Tok
    {
        public char kind;          // w word, q quoted name, s string, n number, v @variable, o operator, g (group), x raw text
        public string text;        // word / name / string value / operator
        public List<Tok> items;    // group contents
        public int pos, end;       // place in the source text
        public string up => text?.ToUpperInvariant();

        public Tok(char kind, string text, List<Tok> items = null) { this.kind = kind; this.text = text; this.items = items; }
        public static Tok W(string t) => new Tok('w', t);
        public static Tok O(string t) => new Tok('o', t);
        public static Tok G(List<Tok> items) => new Tok('g', null, items);
        public bool Is(string word) => (kind == 'w') && string.Equals(text, word, StringComparison.OrdinalIgnoreCase);
        public bool IsName => kind == 'w' || kind == 'q';
        public bool IsOp(string o) => kind == 'o' && text == o;
        public override string ToString() => Tsql.emit(new List<Tok> { this });
    }

    public class SqlError : Exception
    {
        public int number;
        public SqlError(int number, string message) : base(message) { this.number = number; }
    }

    public static class Tsql
    {
        public static List<Tok> tokenize(string s)
        {
            var stack = new Stack<List<Tok>>();
            var cur = new List<Tok>();
            var opens = new Stack<int>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                int start = i;
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && at(s, i + 1) == '-') { while (i < s.Length && s[i] != '\n') i++; continue; }
                if (c == '/' && at(s, i + 1) == '*')
                {
                    int depth = 0;
                    do
                    {
                        if (s.Substring(i).StartsWith("/*")) { depth++; i += 2; }
                        else if (s.Substring(i).StartsWith("*/")) { depth--; i += 2; }
                        else i++;
                    } while (depth > 0 && i < s.Length);
                    continue;
                }
                Tok t;
                if (c == '(') { stack.Push(cur); opens.Push(i); cur = new List<Tok>(); i++; continue; }
                if (c == ')')
                {
                    if (stack.Count == 0) throw new SqlError(102, "Incorrect syntax near ')'.");
                    var g = Tok.G(cur); g.pos = opens.Pop(); g.end = i + 1;
                    cur = stack.Pop(); cur.Add(g); i++; continue;
                }
                if ((c == 'N' || c == 'n') && at(s, i + 1) == '\'') { i++; c = '\''; }
                if (c == '\'' || c == '[' || c == '"' || c == '`')
                {
                    char close = c == '[' ? ']' : c;
                    var sb = new StringBuilder();
                    i++;
                    while (true)
                    {
                        if (i >= s.Length) throw new SqlError(105, "Unclosed quotation mark after the character string '" + sb + "'.");
                        if (s[i] == close)
                        {
                            if (at(s, i + 1) == close) { sb.Append(close); i += 2; continue; }
                            i++; break;
                        }
                        sb.Append(s[i++]);
                    }
                    t = new Tok(c == '\'' ? 's' : 'q', sb.ToString());
                }
                else if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
                {
                    i++;
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$' || s[i] == '@')) i++;
                    t = new Tok(c == '@' ? 'v' : 'w', s.Substring(start, i - start));
                }
                else if (char.IsDigit(c) || (c == '.' && char.IsDigit(at(s, i + 1))))
                {
                    if (c == '0' && (at(s, i + 1) == 'x' || at(s, i + 1) == 'X'))
                    {
                        i += 2;
                        while (i < s.Length && Uri.IsHexDigit(s[i])) i++;
                        t = new Tok('x', "X'" + s.Substring(start + 2, i - start - 2) + "'");
                    }
                    else
                    {
                        while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                        if (i < s.Length && (s[i] == 'e' || s[i] == 'E') && (char.IsDigit(at(s, i + 1)) || at(s, i + 1) == '-' || at(s, i + 1) == '+'))
                        {
                            i += 2;
                            while (i < s.Length && char.IsDigit(s[i])) i++;
                        }
                        t = new Tok('n', s.Substring(start, i - start));
                    }
                }
                else
                {
                    string two = i + 1 < s.Length ? s.Substring(i, 2) : "";
                    if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "!<" || two == "!>" || two == ":=" || two == "||" || two == "+=" || two == "-=") i += 2;
                    else i++;
                    t = Tok.O(s.Substring(start, i - start));
                }
                t.pos = start; t.end = i;
                cur.Add(t);
            }
            if (stack.Count > 0) throw new SqlError(102, "Incorrect syntax near '('.");
            return cur;
        }

        static char at(string s, int i) => i < s.Length ? s[i] : '\0';

        static bool tight(Tok a, Tok b) =>
            a.IsOp(".") || b.IsOp(".") || b.IsOp(",") || b.IsOp(";") || (b.kind == 'g' && (a.kind == 'w' || a.kind == 'q'));

        /// <summary>MariaDB text of tokens: strings in single quotes, names in backticks.</summary>
        public static string emit(List<Tok> toks)
        {
            var sb = new StringBuilder();
            Tok prev = null;
            foreach (var t in toks)
            {
                if (prev != null && !tight(prev, t)) sb.Append(' ');
                switch (t.kind)
                {
                    case 's': sb.Append('\'').Append(t.text.Replace("\\", "\\\\").Replace("'", "''")).Append('\''); break;
                    case 'q': sb.Append('`').Append(t.text.Replace("`", "``")).Append('`'); break;
                    case 'g': sb.Append('(').Append(emit(t.items)).Append(')'); break;
                    default: sb.Append(t.text); break;
                }
                prev = t;
            }
            return sb.ToString();
        }

        /// <summary>Splits a list at top-level commas.</summary>
        public static List<List<Tok>> split(List<Tok> l, string sep = ",")
        {
            var r = new List<List<Tok>> { new List<Tok>() };
            foreach (var t in l)
                if (t.IsOp(sep)) r.Add(new List<Tok>()); else r[r.Count - 1].Add(t);
            return r;
        }

        public static List<Tok> join(List<List<Tok>> parts, string sep = ",")
        {
            var r = new List<Tok>();
            for (int i = 0; i < parts.Count; i++) { if (i > 0) r.Add(Tok.O(sep)); r.AddRange(parts[i]); }
            return r;
        }
    }

    // ---- statements ----
    public class Stmt { }
    public class SqlStmt : Stmt { public List<Tok> toks; public string raw; }
    public class IfStmt : Stmt { public List<Tok> cond; public List<Stmt> then = new List<Stmt>(), els = new List<Stmt>(); public bool loop; }
    public class TryStmt : Stmt { public List<Stmt> body = new List<Stmt>(), handler = new List<Stmt>(); }
    public class BlockStmt : Stmt { public List<Stmt> body = new List<Stmt>(); }

    /// <summary>Cuts a batch's top-level tokens into statements; T-SQL needs no semicolons between them.</summary>
    public class Parser
    {
        static readonly HashSet<string> Starts = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "ALTER", "DROP", "IF", "ELSE", "DECLARE", "SET", "EXEC",
            "EXECUTE", "BEGIN", "END", "PRINT", "TRUNCATE", "WHILE", "RETURN", "USE", "COMMIT", "ROLLBACK", "RAISERROR",
            "BREAK", "CONTINUE", "GRANT", "MERGE", "CALL" };
        readonly List<Tok> t;
        readonly string src;
        int i;

        public Parser(string src) { this.src = src; t = Tsql.tokenize(src); }

        public List<Stmt> parse()
        {
            var r = new List<Stmt>();
            while (i < t.Count) { var s = statement(); if (s != null) r.Add(s); }
            return r;
        }

        Tok peek(int k = 0) => i + k < t.Count ? t[i + k] : null;

        Stmt statement()
        {
            var a = peek();
            if (a.IsOp(";")) { i++; return null; }
            if (a.Is("IF") || a.Is("WHILE"))
            {
                i++;
                var s = new IfStmt { loop = a.Is("WHILE"), cond = run(true) };
                s.then.Add(statement());
                if (!s.loop && peek() != null && peek().Is("ELSE")) { i++; s.els.Add(statement()); }
                return s;
            }
            if (a.Is("BEGIN") && peek(1) != null && peek(1).Is("TRY"))
            {
                i += 2;
                var s = new TryStmt();
                block(s.body, "TRY");
                if (peek() == null || !peek().Is("BEGIN") || !peek(1).Is("CATCH")) throw new SqlError(102, "Incorrect syntax near 'END TRY'.");
                i += 2;
                block(s.handler, "CATCH");
                return s;
            }
            if (a.Is("BEGIN") && !(peek(1) != null && (peek(1).Is("TRAN") || peek(1).Is("TRANSACTION") || peek(1).Is("DISTRIBUTED"))))
            {
                i++;
                var s = new BlockStmt();
                block(s.body, null);
                return s;
            }
            var toks = run(false);
            if (toks.Count == 0) throw new SqlError(156, "Incorrect syntax near the keyword '" + a.text + "'.");
            return new SqlStmt { toks = toks, raw = src.Substring(toks[0].pos, toks[toks.Count - 1].end - toks[0].pos) };
        }

        void block(List<Stmt> body, string kind)
        {
            while (true)
            {
                var p = peek();
                if (p == null) throw new SqlError(102, "Incorrect syntax near 'BEGIN'.");
                if (p.Is("END")) { i++; if (kind != null && peek() != null && peek().Is(kind)) i++; return; }
                var s = statement();
                if (s != null) body.Add(s);
            }
        }

        /// <summary>Tokens up to the next statement start (or, for a condition, up to its statement).</summary>
        List<Tok> run(bool cond)
        {
            var r = new List<Tok>();
            int cases = 0;
            string first = cond ? "IF" : peek()?.up;
            bool sawSet = false, sawBody = false, routine = false;
            while (i < t.Count)
            {
                var x = t[i];
                if (routine) { r.Add(x); i++; continue; }
                if (x.IsOp(";")) { if (!cond) i++; break; }
                if (x.Is("CASE")) cases++;
                if (r.Count > 0 && x.kind == 'w' && cases == 0 && Starts.Contains(x.text) && !continues(r, x, first, sawSet, sawBody)) break;
                if (x.Is("END") && cases > 0) cases--;
                if (x.Is("SET")) sawSet = true;
                if (x.Is("SELECT") || x.Is("VALUES") || x.Is("EXEC") || x.Is("EXECUTE")) sawBody = true;
                if (r.Count == 1 && (first == "CREATE" || first == "ALTER") && (x.Is("PROCEDURE") || x.Is("PROC") || x.Is("FUNCTION") || x.Is("TRIGGER")) || r.Count == 3 && r[1].Is("OR") && (x.Is("PROCEDURE") || x.Is("FUNCTION") || x.Is("TRIGGER")))
                    routine = true;
                r.Add(x); i++;
            }
            return r;
        }

        static bool continues(List<Tok> r, Tok x, string first, bool sawSet, bool sawBody)
        {
            var prev = r[r.Count - 1];
            string p = prev.kind == 'w' ? prev.up : "";
            if (x.Is("SELECT") && (p == "UNION" || p == "ALL" || p == "EXCEPT" || p == "INTERSECT" || p == "AS")) return true;
            if (x.Is("SELECT") && first == "INSERT" && !sawBody) return true;
            if (x.Is("EXEC") || x.Is("EXECUTE")) return first == "INSERT" && !sawBody;
            if (x.Is("SET") && (first == "UPDATE" && !sawSet || first == "ALTER" || p == "DELETE" || p == "UPDATE")) return true;
            if ((x.Is("DELETE") || x.Is("UPDATE")) && (p == "ON" || p == "FOR" || p == "AFTER" || p == "OF" || prev.IsOp(","))) return true;
            if (x.Is("IF") && (p == "TABLE" || p == "VIEW" || p == "DATABASE" || p == "INDEX" || p == "PROCEDURE" || p == "FUNCTION" || p == "TRIGGER" || p == "COLUMN" || p == "USER")) return true;
            if ((x.Is("DROP") || x.Is("ALTER") || x.Is("SET")) && first == "ALTER") return true;
            if (x.Is("CREATE") && first == "GRANT") return true;
            return false;
        }
    }
}
