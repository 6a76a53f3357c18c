// Stand-in (server): a small T-SQL to PostgreSQL rewrite of the constructs the client's screens send; not a general translator.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace velveViaServer
{
    enum TokKind { Word, Quoted, Str, Num, Sym, Space, Var, Temp, Raw }

    class Tok
    {
        public TokKind Kind; public string Text;
        public Tok(TokKind k, string t) { Kind = k; Text = t; }
        public bool Is(params string[] w) => Kind == TokKind.Word && w.Any(x => string.Equals(Text, x, StringComparison.OrdinalIgnoreCase));
        public bool Sym(string s) => Kind == TokKind.Sym && Text == s;
        public override string ToString() => Text;
    }

    static class TSql
    {
        public static readonly Dictionary<string, string> Schemas = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        static bool IdChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '$';

        public static List<Tok> Lex(string s)
        {
            var r = new List<Tok>(); int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i]; int st = i;
                if (char.IsWhiteSpace(c)) { while (i < n && char.IsWhiteSpace(s[i])) i++; r.Add(new Tok(TokKind.Space, s.Substring(st, i - st))); }
                else if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; r.Add(new Tok(TokKind.Space, " ")); }
                else if (c == '/' && i + 1 < n && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? n : e + 2; r.Add(new Tok(TokKind.Space, " ")); }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\''))
                {
                    if (c != '\'') i++;
                    int b = i++;
                    while (i < n) { if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') i += 2; else break; } else i++; }
                    i = Math.Min(i + 1, n); r.Add(new Tok(TokKind.Str, s.Substring(b, i - b)));
                }
                else if (c == '[' || c == '"') { char e = c == '[' ? ']' : '"'; int j = s.IndexOf(e, i + 1); if (j < 0) j = n - 1; r.Add(new Tok(TokKind.Quoted, s.Substring(i + 1, j - i - 1))); i = j + 1; }
                else if (c == '@' || c == '#') { i++; while (i < n && (IdChar(s[i]) || s[i] == '@' || s[i] == '#')) i++; r.Add(new Tok(c == '@' ? TokKind.Var : TokKind.Temp, s.Substring(st, i - st))); }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1]) && (r.Count == 0 || r[r.Count - 1].Kind != TokKind.Word)))
                { while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++; r.Add(new Tok(TokKind.Num, s.Substring(st, i - st))); }
                else if (IdChar(c)) { while (i < n && IdChar(s[i])) i++; r.Add(new Tok(TokKind.Word, s.Substring(st, i - st))); }
                else
                {
                    string two = i + 1 < n ? s.Substring(i, 2) : "";
                    if (two == "!=" || two == "<>" || two == "<=" || two == ">=") { r.Add(new Tok(TokKind.Sym, two)); i += 2; }
                    else { r.Add(new Tok(TokKind.Sym, c.ToString())); i++; }
                }
            }
            return r;
        }

        static bool Plain(string s) => s.Length > 0 && (char.IsLetter(s[0]) || s[0] == '_') && s.All(IdChar);

        // Name-level rewrites: db.dbo.obj / db..obj / .dbo.obj / dbo.obj, [x], (NOLOCK), #temp, OPTION (...).
        public static List<Tok> Names(List<Tok> t)
        {
            var r = new List<Tok>();
            for (int i = 0; i < t.Count; i++)
            {
                Tok a = t[i];
                bool name = a.Kind == TokKind.Word || a.Kind == TokKind.Quoted;
                if (name && i + 1 < t.Count && t[i + 1].Sym(".") && Schemas.ContainsKey(a.Text) && (r.Count == 0 || !r[r.Count - 1].Sym(".")))
                {
                    int j = i + 2;
                    if (j + 1 < t.Count && (t[j].Kind == TokKind.Word || t[j].Kind == TokKind.Quoted) && t[j].Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && t[j + 1].Sym(".")) j += 2;
                    else if (j < t.Count && t[j].Sym(".")) j++;
                    else { r.Add(a); continue; }
                    r.Add(new Tok(TokKind.Raw, "\"" + Schemas[a.Text] + "\".")); i = j - 1; continue;
                }
                if (name && a.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 1 < t.Count && t[i + 1].Sym("."))
                {
                    if (r.Count > 0 && r[r.Count - 1].Sym(".")) r.RemoveAt(r.Count - 1);
                    r.Add(new Tok(TokKind.Space, " ")); i++; continue;
                }
                if (a.Sym("(") && i + 2 < t.Count && t[i + 1].Is("NOLOCK") && t[i + 2].Sym(")")) { r.Add(new Tok(TokKind.Space, " ")); i += 2; continue; }
                if (a.Is("OPTION") && Next(t, i) is int o && t[o].Sym("(")) { i = Match(t, o); continue; }
                if (a.Kind == TokKind.Quoted) { r.Add(Plain(a.Text) ? new Tok(TokKind.Word, a.Text) : new Tok(TokKind.Raw, "\"" + a.Text.Replace("\"", "\"\"") + "\"")); continue; }
                if (a.Kind == TokKind.Temp) { r.Add(new Tok(TokKind.Word, "tmp_" + a.Text.TrimStart('#'))); continue; }
                r.Add(a);
            }
            return r;
        }

        public static int? Next(List<Tok> t, int i) { for (int j = i + 1; j < t.Count; j++) if (t[j].Kind != TokKind.Space) return j; return null; }
        static int? Prev(List<Tok> t, int i) { for (int j = i - 1; j >= 0; j--) if (t[j].Kind != TokKind.Space) return j; return null; }
        public static int Match(List<Tok> t, int open)
        {
            int d = 0;
            for (int j = open; j < t.Count; j++) { if (t[j].Sym("(")) d++; else if (t[j].Sym(")") && --d == 0) return j; }
            throw new Exception("unbalanced parentheses");
        }

        static readonly string[] Starts = { "INSERT", "DELETE", "UPDATE", "CREATE", "DROP", "DECLARE", "EXEC", "EXECUTE", "IF", "USE", "WITH", "TRUNCATE", "SELECT", "SET" };

        // Splits a batch into statements at ';' and at statement keywords (batches may separate statements by newlines only).
        // BEGIN, END and ELSE of control flow come back as one-word statements.
        public static List<List<Tok>> Split(List<Tok> t)
        {
            var all = new List<List<Tok>>(); var cur = new List<Tok>();
            int depth = 0, cases = 0; string first = null; bool body = false;
            void Flush() { if (cur.Any(x => x.Kind != TokKind.Space)) all.Add(cur); cur = new List<Tok>(); first = null; body = false; cases = 0; }
            for (int i = 0; i < t.Count; i++)
            {
                Tok a = t[i];
                if (a.Sym("(")) depth++;
                else if (a.Sym(")")) depth--;
                else if (depth == 0 && a.Sym(";")) { Flush(); continue; }
                else if (depth == 0 && a.Kind == TokKind.Word)
                {
                    string w = a.Text.ToUpperInvariant();
                    if (w == "CASE") cases++;
                    else if (w == "END" && cases > 0) cases--;
                    else if ((w == "END" || w == "ELSE" || w == "BEGIN") && cases == 0) { Flush(); all.Add(new List<Tok> { a }); continue; }
                    else if (Starts.Contains(w) && first != null)
                    {
                        var p = Prev(t, i); string pw = p == null ? "" : t[p.Value].Text.ToUpperInvariant();
                        bool cont = w == "SELECT" && (pw == "UNION" || pw == "ALL" || pw == "EXCEPT" || pw == "INTERSECT" || ((first == "INSERT" || first == "WITH") && !body))
                                 || w == "SET" && first == "UPDATE";
                        if (!cont) Flush();
                    }
                    if (first == null) first = w;
                    else if ((first == "INSERT" && (w == "VALUES" || w == "SELECT")) || (first == "WITH" && w == "SELECT")) body = true;
                }
                cur.Add(a);
            }
            Flush();
            return all;
        }

        static string TypeName(List<Tok> ty)
        {
            string s = string.Concat(ty.Where(x => x.Kind != TokKind.Space).Select(x => x.Text)).ToUpperInvariant();
            // All "(MAX)" types become text. Nothing here limits their length as SQL Server does.
            if (s.EndsWith("(MAX)")) return "text";
            if (s.StartsWith("NVARCHAR") || s.StartsWith("NCHAR")) return "varchar" + s.Substring(s.IndexOf('(') < 0 ? s.Length : s.IndexOf('('));
            // DATETIME2 also becomes timestamp(3), which keeps milliseconds only. SQL Server's
            // datetime2 keeps up to seven fractional digits by default.
            if (s == "DATETIME" || s == "SMALLDATETIME" || s == "DATETIME2") return "timestamp(3)";
            if (s == "INT") return "integer";
            // BIT becomes integer here, which keeps any number stored. SQL Server's bit holds only
            // 0, 1 or null and turns any other number into 1.
            if (s == "BIT") return "integer";
            return s;
        }

        static List<List<Tok>> Args(List<Tok> t, int open, int close)
        {
            var r = new List<List<Tok>> { new List<Tok>() }; int d = 0;
            for (int j = open + 1; j < close; j++)
            {
                if (t[j].Sym("(")) d++; else if (t[j].Sym(")")) d--;
                if (d == 0 && t[j].Sym(",")) { r.Add(new List<Tok>()); continue; }
                r[r.Count - 1].Add(t[j]);
            }
            return r;
        }

        // Expression-level rewrite of tokens [a, b): CONVERT/CAST, TOP, APPLY, DATEADD/DATEDIFF, LIKE, variables.
        public static string Emit(List<Tok> t, int a, int b, Func<string, string> vars)
        {
            var sb = new StringBuilder(); string limit = null;
            for (int i = a; i < b; i++)
            {
                Tok x = t[i]; int? nx = Next(t, i); bool call = nx != null && nx < b && t[nx.Value].Sym("(");
                if (x.Sym("("))
                {
                    int c = Match(t, i); sb.Append("(").Append(Emit(t, i + 1, c, vars)).Append(")"); i = c; continue;
                }
                if (call && x.Is("CONVERT", "TRY_CONVERT"))
                {
                    int c = Match(t, nx.Value); var args = Args(t, nx.Value, c);
                    string ty = TypeName(args[0]), v = Emit(args[1], 0, args[1].Count, vars).Trim();
                    string style = args.Count > 2 ? string.Concat(args[2].Select(q => q.Text)).Trim() : "0";
                    bool tr = x.Is("TRY_CONVERT");
                    if (ty.StartsWith("timestamp")) sb.Append(tr ? "tsql_try_dt(" : "tsql_dt(").Append(v).Append(")");
                    else if (ty == "DATE") sb.Append(tr ? "tsql_try_dt(" : "tsql_dt(").Append(v).Append(")::date");
                    else if (ty == "integer" && tr) sb.Append("tsql_try_int(").Append(v).Append(")");
                    else if (ty.StartsWith("varchar") || ty.StartsWith("VARCHAR") || ty == "text")
                    {
                        string len = ty.Contains("(") ? ty.Substring(ty.IndexOf('(') + 1).TrimEnd(')') : null;
                        string s = "tsql_str(" + v + ", " + style + ")";
                        sb.Append(len == null ? s : "left(" + s + ", " + len + ")");
                    }
                    else sb.Append("CAST(").Append(v).Append(" AS ").Append(ty).Append(")");
                    i = c; continue;
                }
                if (call && x.Is("CAST", "TRY_CAST"))
                {
                    int c = Match(t, nx.Value), asAt = -1, d = 0;
                    for (int j = nx.Value + 1; j < c; j++) { if (t[j].Sym("(")) d++; else if (t[j].Sym(")")) d--; else if (d == 0 && t[j].Is("AS")) asAt = j; }
                    var tt = t.GetRange(asAt + 1, c - asAt - 1);
                    string v = Emit(t, nx.Value + 1, asAt, vars).Trim(), ty = TypeName(tt);
                    if (ty.StartsWith("timestamp")) sb.Append("tsql_dt(").Append(v).Append(")");
                    else if (string.Concat(tt.Select(q => q.Text)).Trim().Equals("BIT", StringComparison.OrdinalIgnoreCase)) sb.Append("(CAST(").Append(v).Append(" AS integer) <> 0)");
                    else if (ty.StartsWith("varchar") || ty.StartsWith("VARCHAR")) sb.Append("CAST(tsql_str(").Append(v).Append(", 0) AS ").Append(ty).Append(")");
                    else sb.Append("CAST(").Append(v).Append(" AS ").Append(ty).Append(")");
                    i = c; continue;
                }
                if (call && x.Is("DATEADD", "DATEDIFF"))
                {
                    int c = Match(t, nx.Value); var args = Args(t, nx.Value, c);
                    sb.Append(x.Text.ToLowerInvariant()).Append("('").Append(string.Concat(args[0].Select(q => q.Text)).Trim().ToLowerInvariant()).Append("'");
                    foreach (var g in args.Skip(1)) sb.Append(", ").Append(Emit(g, 0, g.Count, vars));
                    sb.Append(")"); i = c; continue;
                }
                // Only a plain number or a parenthesised expression after TOP is taken, as a LIMIT
                // added after the whole emitted range. The TOP n PERCENT and WITH TIES forms that
                // SQL Server accepts are not given their meaning here.
                if (x.Is("TOP") && Prev(t, i) is int pv && t[pv].Is("SELECT", "DISTINCT") && nx != null)
                {
                    int e = nx.Value;
                    if (t[e].Sym("(")) { int c = Match(t, e); limit = Emit(t, e + 1, c, vars); i = c; }
                    else { limit = t[e].Text; i = e; }
                    continue;
                }
                if ((x.Is("OUTER") || x.Is("CROSS")) && nx != null && t[nx.Value].Is("APPLY"))
                {
                    bool outer = x.Is("OUTER");
                    int o = Next(t, nx.Value).Value, c = Match(t, o);
                    sb.Append(outer ? "LEFT JOIN LATERAL (" : "CROSS JOIN LATERAL (").Append(Emit(t, o + 1, c, vars)).Append(")");
                    int al = Next(t, c).Value; if (t[al].Is("AS")) { sb.Append(" AS"); al = Next(t, al).Value; }
                    sb.Append(" ").Append(t[al].Text).Append(outer ? " ON TRUE " : " ");
                    i = al; continue;
                }
                // LIKE is always sent as ILIKE, so every match ignores case. In SQL Server, LIKE
                // follows the collation of the text compared and is case-sensitive under a
                // case-sensitive collation.
                if (x.Is("LIKE")) { sb.Append("ILIKE"); continue; }
                if (x.Is("NVARCHAR", "NCHAR", "DATETIME", "BIT") || (x.Is("INT") && !call))
                {
                    if (nx != null && t[nx.Value].Sym("(") && Next(t, nx.Value) is int m && t[m].Is("MAX")) { sb.Append("text"); i = Match(t, nx.Value); continue; }
                    sb.Append(TypeName(new List<Tok> { x })); continue;
                }
                if (x.Kind == TokKind.Var) { sb.Append(vars(x.Text)); continue; }
                sb.Append(x.Text);
            }
            if (limit != null) sb.Append(" LIMIT ").Append(limit).Append(" ");
            return sb.ToString();
        }
    }
}
