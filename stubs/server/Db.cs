// Stand-in (server): runs one client T-SQL batch on PostgreSQL in one transaction (control flow, variables, result shaping).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using Npgsql;

namespace velveViaServer
{
    class Batch
    {
        class Node { public List<Tok> S; public Node Then, Else; public List<Node> Block; }

        public static string ConnectionString => ConfigurationManager.AppSettings["CONNECTION_STRING"];
        readonly NpgsqlConnection c; readonly NpgsqlTransaction tx;
        readonly Dictionary<string, object> vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, string> names = new Dictionary<string, string>();
        public DataTable Last; public int Affected; public readonly StringBuilder Pg = new StringBuilder();

        Batch(NpgsqlConnection c, NpgsqlTransaction tx) { this.c = c; this.tx = tx; }

        /// <summary>
        /// All statements of a batch share this one transaction, committed only after the last
        /// succeeds, so a failure rolls back everything already run, unlike SQL Server, where
        /// statements outside an explicit transaction commit one by one.
        /// </summary>
        public static T Tran<T>(Func<NpgsqlConnection, NpgsqlTransaction, T> work)
        {
            using (var c = new NpgsqlConnection(ConnectionString))
            {
                c.Open();
                using (var tx = c.BeginTransaction())
                {
                    T r = work(c, tx); tx.Commit(); return r;
                }
            }
        }

        public static Batch Run(string sql, StringBuilder pg = null)
        {
            Batch b = null;
            try
            {
                return Tran((c, tx) => { b = new Batch(c, tx); b.Exec(sql); return b; });
            }
            finally { if (pg != null && b != null) pg.Append(b.Pg); }
        }

        void Exec(string sql)
        {
            var toks = TSql.Lex(sql);
            foreach (var t in toks.Where(x => x.Kind == TokKind.Word || x.Kind == TokKind.Quoted))
            {
                string k = t.Text.ToLowerInvariant();
                if (!names.ContainsKey(k) || t.Text.ToUpperInvariant() == t.Text) names[k] = t.Text;
            }
            var st = TSql.Split(TSql.Names(toks));
            for (int i = 0; i < st.Count;) Do(Parse(st, ref i));
        }

        static string W(List<Tok> s, int n = 0) => s.Where(x => x.Kind != TokKind.Space).Skip(n).FirstOrDefault()?.Text.ToUpperInvariant() ?? "";

        Node Parse(List<List<Tok>> st, ref int i)
        {
            if (i >= st.Count) throw new Exception("incomplete IF / ELSE / BEGIN block");
            var s = st[i++]; string w = W(s);
            if (w == "IF")
            {
                var n = new Node { S = s.SkipWhile(x => !x.Is("IF")).Skip(1).ToList() };
                n.Then = Parse(st, ref i);
                if (i < st.Count && W(st[i]) == "ELSE") { i++; n.Else = Parse(st, ref i); }
                return new Node { Block = new List<Node>(), Then = n };
            }
            if (w == "BEGIN")
            {
                var n = new Node { Block = new List<Node>() };
                while (i < st.Count && W(st[i]) != "END") n.Block.Add(Parse(st, ref i));
                i++; return n;
            }
            return new Node { S = s };
        }

        void Do(Node n)
        {
            if (n.Block != null)
            {
                if (n.Then != null) { var f = n.Then; if (Truth(Scalar("SELECT " + E(f.S)))) Do(f.Then); else if (f.Else != null) Do(f.Else); }
                foreach (var x in n.Block) Do(x);
                return;
            }
            Simple(n.S);
        }

        static bool Truth(object o) => o is bool b ? b : o != null && o != DBNull.Value && Convert.ToInt64(o) != 0;

        string Lit(string v)
        {
            if (!vars.TryGetValue(v, out var o) || o == null || o == DBNull.Value) return "NULL";
            if (o is string s) return "'" + s.Replace("'", "''") + "'";
            if (o is DateTime d) return "'" + d.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'::timestamp";
            if (o is bool bo) return bo ? "TRUE" : "FALSE";
            return Convert.ToString(o, CultureInfo.InvariantCulture);
        }

        string E(List<Tok> s) => TSql.Emit(s, 0, s.Count, Lit);

        List<Tok> Sig(List<Tok> s) => s.Where(x => x.Kind != TokKind.Space).ToList();

        void Simple(List<Tok> s)
        {
            var g = Sig(s); string w = W(s);
            // USE and SET options such as NOCOUNT are skipped, where SQL Server would apply them.
            if (w == "USE" || (w == "SET" && g.Count > 1 && g[1].Kind != TokKind.Var)) return;
            if (w == "DECLARE")
            {
                int eq = g.FindIndex(x => x.Sym("="));
                vars[g[1].Text] = eq < 0 ? null : Scalar("SELECT " + E(s.Skip(s.IndexOf(g[eq]) + 1).ToList()));
                return;
            }
            if ((w == "SET" || w == "SELECT") && g.Count > 2 && g[1].Kind == TokKind.Var && g[2].Sym("="))
            {
                vars[g[1].Text] = Scalar("SELECT " + E(s.Skip(s.IndexOf(g[2]) + 1).ToList()));
                return;
            }
            if (w == "EXEC" || w == "EXECUTE")
            {
                int p = 1; var name = new StringBuilder();
                while (p < g.Count && (g[p].Kind == TokKind.Word || g[p].Kind == TokKind.Raw || g[p].Sym("."))) name.Append(g[p++].Text);
                string nm = name.ToString();
                if (nm.EndsWith("sp_executesql", StringComparison.OrdinalIgnoreCase)) { Exec(vars.TryGetValue(g[p].Text, out var v) ? Convert.ToString(v) : ""); return; }
                var rest = s.Skip(s.IndexOf(g[p - 1]) + 1).ToList();
                // A procedure call is run as a PostgreSQL function inside a SELECT, and any rows
                // it returns are read and dropped, whereas SQL Server would hand the procedure's
                // result sets to the client.
                Query("SELECT " + nm + "(" + E(rest) + ")", false);
                return;
            }
            if (w == "UPDATE") s = Update(s);
            string sql = E(s);
            if (w == "WITH") sql = "WITH RECURSIVE " + sql.Substring(sql.IndexOf("WITH", StringComparison.OrdinalIgnoreCase) + 4);
            if (w == "CREATE" && g.Count > 2 && g[2].Text.StartsWith("tmp_"))
                sql = "CREATE TEMP TABLE" + sql.Substring(sql.IndexOf("TABLE", StringComparison.OrdinalIgnoreCase) + 5) + " ON COMMIT DROP";
            Query(sql, true);
        }

        // UPDATE A SET A.x = .. FROM t A [INNER] JOIN src ON cond [WHERE w]  ->  UPDATE t A SET x = .. FROM src WHERE cond AND w
        List<Tok> Update(List<Tok> t)
        {
            int Find(int from, Func<Tok, bool> f) { int d = 0; for (int j = from; j < t.Count; j++) { if (t[j].Sym("(")) d++; else if (t[j].Sym(")")) d--; else if (d == 0 && f(t[j])) return j; } return -1; }
            var r = new List<Tok>();
            if (Find(0, x => x.Is("SET")) < 0) return t;
            int set = Find(0, x => x.Is("SET")), from = Find(Math.Max(set, 0), x => x.Is("FROM"));
            var sets = t.GetRange(set + 1, (from < 0 ? t.Count : from) - set - 1);
            var clean = new List<Tok>(); int dd = 0; bool start = true;
            for (int j = 0; j < sets.Count; j++)
            {
                var x = sets[j]; if (x.Kind == TokKind.Space) { clean.Add(x); continue; }
                if (x.Sym("(")) dd++; else if (x.Sym(")")) dd--;
                if (start && x.Kind == TokKind.Word && j + 2 < sets.Count && sets[j + 1].Sym(".") && sets[j + 2].Kind == TokKind.Word) { j++; start = false; continue; }
                start = dd == 0 && x.Sym(",");
                clean.Add(x);
            }
            var head = t.GetRange(0, set);
            if (from < 0) { r.AddRange(head); r.Add(new Tok(TokKind.Raw, " SET ")); r.AddRange(clean); return r; }
            var alias = Sig(head)[1];
            int where = Find(from, x => x.Is("WHERE")), end = where < 0 ? t.Count : where;
            int ai = Find(from + 1, x => x.Kind == TokKind.Word && x.Text.Equals(alias.Text, StringComparison.OrdinalIgnoreCase));
            if (ai < 0 || ai > end) { r.AddRange(t); return r; }
            int join = Find(ai, x => x.Is("JOIN")), on = join < 0 ? -1 : Find(join, x => x.Is("ON"));
            r.Add(new Tok(TokKind.Raw, "UPDATE ")); r.AddRange(t.GetRange(from + 1, ai - from)); r.Add(new Tok(TokKind.Raw, " SET ")); r.AddRange(clean);
            var cond = new List<Tok>();
            if (join >= 0 && join < end && on > 0)
            {
                r.Add(new Tok(TokKind.Raw, " FROM ")); r.AddRange(t.GetRange(join + 1, on - join - 1));
                cond.Add(new Tok(TokKind.Raw, "(")); cond.AddRange(t.GetRange(on + 1, end - on - 1)); cond.Add(new Tok(TokKind.Raw, ")"));
            }
            if (where >= 0) { if (cond.Count > 0) cond.Add(new Tok(TokKind.Raw, " AND ")); cond.Add(new Tok(TokKind.Raw, "(")); cond.AddRange(t.GetRange(where + 1, t.Count - where - 1)); cond.Add(new Tok(TokKind.Raw, ")")); }
            if (cond.Count > 0) { r.Add(new Tok(TokKind.Raw, " WHERE ")); r.AddRange(cond); }
            return r;
        }

        object Scalar(string sql)
        {
            Pg.AppendLine(sql + ";");
            using (var cmd = new NpgsqlCommand(sql, c, tx)) { var o = cmd.ExecuteScalar(); return o == DBNull.Value ? null : o; }
        }

        void Query(string sql, bool keep)
        {
            Pg.AppendLine(sql + ";");
            using (var cmd = new NpgsqlCommand(sql, c, tx))
            using (var rd = cmd.ExecuteReader())
            {
                if (rd.FieldCount == 0) { Affected += Math.Max(rd.RecordsAffected, 0); return; }
                if (!keep) { while (rd.Read()) { } return; }
                var schema = rd.GetColumnSchema();
                var dt = new DataTable("Table"); var conv = new Func<object, object>[rd.FieldCount];
                for (int i = 0; i < rd.FieldCount; i++)
                {
                    string n = rd.GetName(i);
                    // PostgreSQL folds unquoted names to lower case, so the spelling seen in the
                    // batch text is restored from names, else upper case is used; an unnamed
                    // column becomes Column1, Column2 and so on, as ADO.NET names them.
                    n = n == "?column?" || n == "" ? "Column" + (i + 1) : names.TryGetValue(n, out var o) ? o : n == n.ToLowerInvariant() ? n.ToUpperInvariant() : n;
                    string un = n; for (int k = 1; dt.Columns.Contains(un); k++) un = n + k;
                    Type ty = rd.GetFieldType(i); conv[i] = v => v;
                    // PostgreSQL gives bigint for computed values such as count(*), where SQL
                    // Server's COUNT gives int, so a bigint column not taken from a table
                    // (TableOID 0) becomes int unless its name starts with IDID.
                    if (ty == typeof(long) && schema[i].TableOID == 0 && !un.StartsWith("IDID", StringComparison.OrdinalIgnoreCase)) { ty = typeof(int); conv[i] = v => Convert.ToInt32(v); }
                    else if (ty == typeof(short)) { ty = typeof(int); conv[i] = v => Convert.ToInt32(v); }
                    else if (ty == typeof(float)) { ty = typeof(double); conv[i] = v => Convert.ToDouble(v); }
                    else if (ty != typeof(int) && ty != typeof(long) && ty != typeof(decimal) && ty != typeof(string) && ty != typeof(DateTime) && ty != typeof(bool) && ty != typeof(double) && ty != typeof(byte[]))
                    { ty = typeof(string); conv[i] = v => Convert.ToString(v, CultureInfo.InvariantCulture); }
                    dt.Columns.Add(un, ty);
                }
                var vals = new object[rd.FieldCount];
                while (rd.Read())
                {
                    for (int i = 0; i < vals.Length; i++) { var v = rd.IsDBNull(i) ? DBNull.Value : rd.GetValue(i); vals[i] = v == DBNull.Value ? v : conv[i](v); }
                    dt.Rows.Add(vals);
                }
                // Only the first result set of the batch is kept, while SQL Server returns every
                // one.
                dt.AcceptChanges(); Last = Last ?? dt;
            }
        }
    }
}
