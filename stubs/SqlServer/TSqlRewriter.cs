// Part of the stand-in for Microsoft SQL Server: turns a T-SQL batch, as the program sends it,
// into MariaDB 10.11 SQL (sql_mode=MSSQL plus NO_BACKSLASH_ESCAPES, lower_case_table_names=1).
// It works on tokens, so string literals are never changed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServer
{
    public static class TSqlRewriter
    {
        #region Tokens
        enum K { Word, Name, Str, Num, Var, Op, Group, Case, Raw }

        sealed class N
        {
            public K Kind;
            public string S;                        // Word/Num/Var/Op/Raw text; Str: body as written
            public List<string> Parts;              // Name: dotted parts ("" for "..", "*")
            public List<bool> Quoted;               // Name: part was [bracketed] or "quoted"
            public List<N> Kids;                    // Group, Case
            public N(K k, string s = null) { Kind = k; S = s; }
            public bool Is(string w) => (Kind == K.Word || Kind == K.Op) && string.Equals(S, w, StringComparison.OrdinalIgnoreCase);
            public string U => (S ?? "").ToUpperInvariant();
            public string Last => Kind == K.Name ? Parts[Parts.Count - 1] : Kind == K.Word ? S : null;
        }

        // MariaDB reserved words the program uses as names (a table Character, a column Show, an alias DIV).
        static readonly HashSet<string> ReservedNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "CHARACTER", "SHOW", "DIV", "RANGE", "CONDITION", "USAGE", "RELEASE" };

        static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "AS", "ON", "IN", "IS", "LIKE", "BETWEEN", "JOIN", "INNER",
            "LEFT", "RIGHT", "OUTER", "CROSS", "FULL", "GROUP", "ORDER", "BY", "HAVING", "UNION", "ALL", "DISTINCT",
            "TOP", "INTO", "VALUES", "SET", "UPDATE", "DELETE", "INSERT", "WHEN", "THEN", "ELSE", "END", "EXISTS",
            "ASC", "DESC", "WITH", "OVER", "PARTITION", "LIMIT", "ESCAPE", "EXCEPT", "INTERSECT", "USING", "BEGIN",
            "IF", "WHILE", "DECLARE", "EXEC", "EXECUTE", "USE", "CREATE", "DROP", "ALTER", "TABLE", "ADD", "COLUMN",
            "DEFAULT", "FOR", "BREAK"
        };

        static readonly HashSet<string> Starts = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT", "INSERT", "UPDATE", "DELETE", "USE", "SET", "DECLARE", "IF", "WHILE", "BEGIN", "END", "ELSE",
            "BREAK", "CONTINUE", "EXEC", "EXECUTE", "CREATE", "DROP", "ALTER", "DBCC", "WITH", "TRUNCATE", "PRINT", "RETURN"
        };

        static char At(string s, int i) => i < s.Length ? s[i] : '\0';

        static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '$' || c == '#' || c == '@';

        static List<N> Lex(string s)
        {
            var r = new List<N>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && At(s, i + 1) == '-') { while (i < s.Length && s[i] != '\n') i++; continue; }
                if (c == '/' && At(s, i + 1) == '*') { int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal); i = e < 0 ? s.Length : e + 2; continue; }
                if ((c == 'N' || c == 'n') && At(s, i + 1) == '\'') { i++; c = '\''; }
                if (c == '\'' || c == '[' || c == '"' || c == '`')
                {
                    char close = c == '[' ? ']' : c;
                    var sb = new StringBuilder();
                    i++;
                    while (i < s.Length)
                    {
                        if (s[i] == close) { if (At(s, i + 1) == close) { sb.Append(close); if (c == '\'') sb.Append(close); i += 2; continue; } break; }
                        sb.Append(s[i++]);
                    }
                    i++;
                    r.Add(c == '\'' ? new N(K.Str, sb.ToString()) : Name(sb.ToString(), true));
                    continue;
                }
                int st = i;
                if (char.IsDigit(c) || (c == '.' && char.IsDigit(At(s, i + 1))))
                {
                    if (c == '0' && (At(s, i + 1) == 'x' || At(s, i + 1) == 'X')) { i += 2; while (Uri.IsHexDigit(At(s, i))) i++; }
                    else
                    {
                        while (char.IsDigit(At(s, i)) || At(s, i) == '.') i++;
                        if ((At(s, i) == 'e' || At(s, i) == 'E') && (char.IsDigit(At(s, i + 1)) || ((At(s, i + 1) == '-' || At(s, i + 1) == '+') && char.IsDigit(At(s, i + 2))))) { i += 2; while (char.IsDigit(At(s, i))) i++; }
                    }
                    r.Add(new N(K.Num, s.Substring(st, i - st)));
                    continue;
                }
                if (char.IsLetter(c) || c == '_' || c == '@' || c == '#' || c == '$')
                {
                    i++;
                    while (i < s.Length && IsWordChar(s[i])) i++;
                    string w = s.Substring(st, i - st);
                    r.Add(c == '@' ? new N(K.Var, w) : c == '#' ? Name(w, true) : new N(K.Word, w));
                    continue;
                }
                string two = i + 1 < s.Length ? s.Substring(i, 2) : "";
                if (two == "<>" || two == "!=" || two == "<=" || two == ">=" || two == "!<" || two == "!>") { r.Add(new N(K.Op, two)); i += 2; continue; }
                r.Add(new N(K.Op, c.ToString()));
                i++;
            }
            return r;
        }

        static N Name(string part, bool quoted) => new N(K.Name) { Parts = new List<string> { part }, Quoted = new List<bool> { quoted } };

        // Groups (parentheses), CASE ... END and dotted names become single nodes.
        static List<N> Build(List<N> t, ref int i, string closer)
        {
            var r = new List<N>();
            while (i < t.Count)
            {
                var n = t[i++];
                if (closer != null && n.Is(closer)) return r;
                if (n.Is("(")) { r.Add(new N(K.Group) { Kids = Build(t, ref i, ")") }); continue; }
                if (n.Kind == K.Word && n.Is("CASE")) { r.Add(new N(K.Case) { Kids = Build(t, ref i, "END") }); continue; }
                if ((n.Kind == K.Word || n.Kind == K.Name) && i < t.Count && t[i].Is("."))
                {
                    var nm = n.Kind == K.Name ? n : Name(n.S, false);
                    while (i < t.Count && t[i].Is("."))
                    {
                        i++;
                        if (i < t.Count && t[i].Is(".")) { nm.Parts.Add(""); nm.Quoted.Add(false); continue; }
                        if (i < t.Count && (t[i].Kind == K.Word || t[i].Kind == K.Name || t[i].Is("*")))
                        {
                            nm.Parts.Add(t[i].Kind == K.Name ? t[i].Parts[0] : t[i].S);
                            nm.Quoted.Add(t[i].Kind == K.Name);
                            i++;
                        }
                    }
                    n = nm;
                }
                r.Add(n);
            }
            return r;
        }

        static List<N> Parse(string s) { int i = 0; return Build(Lex(s), ref i, null); }

        // Builds nodes from a MariaDB template in which $0, $1 ... stand for the given argument lists.
        static List<N> Tpl(string tpl, params List<N>[] args) => Subst(Parse(tpl), args);

        static List<N> Subst(List<N> l, List<N>[] args)
        {
            var r = new List<N>();
            foreach (var n in l)
            {
                if (n.Kind == K.Word && n.S.StartsWith("$") && n.S.Length > 1) r.AddRange(args[n.S[1] - '0']);
                else { if (n.Kind == K.Group || n.Kind == K.Case) n.Kids = Subst(n.Kids, args); r.Add(n); }
            }
            return r;
        }

        static N Group(List<N> kids) => new N(K.Group) { Kids = kids };

        static List<List<N>> SplitArgs(List<N> l)
        {
            var r = new List<List<N>> { new List<N>() };
            foreach (var n in l) { if (n.Is(",")) r.Add(new List<N>()); else r[r.Count - 1].Add(n); }
            return r;
        }

        static int Find(List<N> l, string w, int from = 0)
        {
            for (int i = from; i < l.Count; i++) if (l[i].Kind == K.Word && l[i].Is(w)) return i;
            return -1;
        }
        #endregion

        #region Rendering
        static string Ident(string p, bool quoted) =>
            p == "*" || p == "" || (!quoted && !ReservedNames.Contains(p) && p.All(ch => char.IsLetterOrDigit(ch) || ch == '_'))
                ? p : "`" + p.Replace("`", "``") + "`";

        static string Render(List<N> l)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < l.Count; i++)
            {
                var n = l[i];
                if (sb.Length > 0 && !(n.Kind == K.Group && i > 0 && (l[i - 1].Kind == K.Word || l[i - 1].Kind == K.Name))) sb.Append(' ');
                switch (n.Kind)
                {
                    case K.Str: sb.Append('\'').Append(n.S).Append('\''); break;
                    case K.Name: sb.Append(string.Join(".", n.Parts.Select((p, j) => Ident(p, n.Quoted[j])))); break;
                    case K.Word: sb.Append(Ident(n.S, false)); break;               // a # would start a MariaDB comment
                    case K.Op: sb.Append(n.S == "!<" ? ">=" : n.S == "!>" ? "<=" : n.S); break;
                    // @@TRANCOUNT becomes @@in_transaction, which is only 0 or 1, while SQL Server
                    // counts nested BEGIN TRANSACTIONs.
                    case K.Var: sb.Append(n.U == "@@ROWCOUNT" ? "ROW_COUNT()" : n.U == "@@TRANCOUNT" ? "@@in_transaction" : n.U == "@@IDENTITY" ? "LAST_INSERT_ID()" : n.S); break;
                    case K.Group: sb.Append('(').Append(Render(n.Kids)).Append(')'); break;
                    case K.Case: sb.Append("CASE ").Append(Render(n.Kids)).Append(" END"); break;
                    default: sb.Append(n.S); break;
                }
            }
            return sb.ToString();
        }
        #endregion

        #region Batch
        // The database's bit columns (names typed tinyint(1) in every table that has them), which the session
        // learns, and the result columns of the last batch rewritten on this thread that are ISNULL over one:
        // SQL Server answers those as a bit, MariaDB as a number.
        public static readonly HashSet<string> BitColumns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        [ThreadStatic] public static HashSet<string> BitResults;

        public static string Rewrite(string tsql)
        {
            BitResults = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var top = Parse(tsql ?? "");
            var stmts = new List<List<N>>();
            List<N> cur = null;
            for (int i = 0; i < top.Count; i++)
            {
                var n = top[i];
                if (n.Is(";")) { cur = null; continue; }
                if (cur == null || (n.Kind == K.Word && Starts.Contains(n.S) && !Continues(cur, n, i > 0 ? top[i - 1] : null, i + 1 < top.Count ? top[i + 1] : null)))
                {
                    cur = new List<N>();
                    stmts.Add(cur);
                }
                cur.Add(n);
                if (n.Kind == K.Word && (n.Is("BEGIN") || n.Is("END") || n.Is("ELSE") || n.Is("BREAK")) && cur.Count == 1) cur = null;
            }
            var b = new BatchWriter { S = stmts };
            var units = new List<string>();
            while (b.Pos < stmts.Count) { string u = b.Unit(); if (u.Length > 0) units.Add(u); }
            string body = string.Join("; ", units);
            return b.Compound ? "BEGIN NOT ATOMIC " + body + "; END" : body;
        }

        static bool Continues(List<N> cur, N n, N prev, N next)
        {
            string first = cur[0].U;
            if (n.Is("SELECT") && prev != null && (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT"))) return true;
            if (first == "INSERT" && n.Is("SELECT")) return Find(cur, "VALUES") < 0 && Find(cur, "SELECT") < 0;
            if (first == "UPDATE" && n.Is("SET")) return Find(cur, "SET") < 0;
            if (first == "ALTER" && (n.Is("DROP") || n.Is("SET") || n.Is("ALTER"))) return next == null || !next.Is("TABLE");
            if (first == "WITH" && (n.Is("SELECT") || n.Is("DELETE") || n.Is("UPDATE") || n.Is("INSERT")))
                return Find(cur, "SELECT") < 0 && Find(cur, "DELETE") < 0 && Find(cur, "UPDATE") < 0 && Find(cur, "INSERT") < 0;
            return false;
        }

        sealed class BatchWriter
        {
            public List<List<N>> S;
            public int Pos;
            public bool Compound, FmtOnly;
            readonly Stack<string> loops = new Stack<string>();
            int labels;

            public string Unit()
            {
                var st = S[Pos++];
                string f = st[0].Kind == K.Word ? st[0].U : "";
                switch (f)
                {
                    case "BEGIN":
                        var parts = new List<string>();
                        while (Pos < S.Count && !S[Pos][0].Is("END")) { string u = Unit(); if (u.Length > 0) parts.Add(u); }
                        Pos++;
                        return string.Join("; ", parts);
                    case "END":
                    case "ELSE":
                        return "";
                    case "IF":
                    case "WHILE":
                        Compound = true;
                        string cond = Render(Fix(st.Skip(1).ToList()));
                        if (Pos >= S.Count) return "";
                        if (f == "IF")
                        {
                            string then = Body();
                            string els = "";
                            if (Pos < S.Count && S[Pos][0].Is("ELSE")) { Pos++; els = " ELSE " + Body() + ";"; }
                            return "IF " + cond + " THEN " + then + ";" + els + " END IF";
                        }
                        string lbl = "w" + (++labels);
                        loops.Push(lbl);
                        string body = Body();
                        loops.Pop();
                        return lbl + ": WHILE " + cond + " DO " + body + "; END WHILE " + lbl;
                    case "BREAK":
                        return loops.Count > 0 ? "LEAVE " + loops.Peek() : "";
                    default:
                        return Statement(st, this);
                }
            }

            string Body() { string u = Unit(); return u.Length > 0 ? u : "DO 0"; }
        }
        #endregion

        #region Statements
        static string Statement(List<N> l, BatchWriter b)
        {
            string f = l[0].Kind == K.Word ? l[0].U : "";
            switch (f)
            {
                case "SET":
                    if (l.Count > 2 && l[1].Is("FMTONLY")) { b.FmtOnly = l[2].Is("ON"); return ""; }
                    if (l.Count > 1 && l[1].Kind == K.Var) return Render(Fix(l));
                    // These options are dropped: SET NOCOUNT ON no longer stops the row counts
                    // that SQL Server would leave out, and the other session options take no
                    // effect.
                    return "";                                     // IDENTITY_INSERT, NOCOUNT and other session options
                case "DECLARE":
                    {
                        var sets = new List<string>();
                        foreach (var d in SplitArgs(l.Skip(1).ToList()))
                        {
                            if (d.Count == 0 || d[0].Kind != K.Var) continue;
                            int eq = d.FindIndex(n => n.Is("="));
                            // Declared variables become MariaDB user variables, so their declared
                            // type is dropped and they live on for the rest of the connection,
                            // whereas SQL Server's are typed and end with the batch.
                            sets.Add(d[0].S + " = " + (eq < 0 ? "NULL" : Render(Fix(d.Skip(eq + 1).ToList()))));
                        }
                        return sets.Count == 0 ? "" : "SET " + string.Join(", ", sets);
                    }
                case "EXEC":
                case "EXECUTE":
                    if (l.Count > 1 && l[1].Kind == K.Group)
                    {
                        // EXEC of NULL does nothing on SQL Server
                        return "SET @_tsql_exec = IFNULL(" + Render(Fix(l[1].Kids)) + ", 'DO 0'); PREPARE _tsql_stmt FROM @_tsql_exec; "
                            + "EXECUTE _tsql_stmt; DEALLOCATE PREPARE _tsql_stmt";
                    }
                    int k = 1;
                    while (k < l.Count && l[k].Is(".")) k++;                 // exec ..name
                    if (k < l.Count)
                    {
                        // Named arguments lose their names and go in the order written, whereas
                        // SQL Server matches @name = value to the procedure's parameters by name.
                        var args = SplitArgs(Fix(l.Skip(k + 1).ToList())).Where(a => a.Count > 0)
                            .Select(a => a.Count > 2 && a[0].Kind == K.Var && a[1].Is("=") ? a.Skip(2).ToList() : a);
                        return "CALL " + Render(Fix(new List<N> { l[k] })) + "(" + string.Join(", ", args.Select(Render)) + ")";
                    }
                    return "";
                case "USE":
                    return l.Count > 1 && l[1].Last != null ? "USE " + Ident(l[1].Last, true) : "";
                case "DBCC":
                    var a = l.Count > 2 && l[1].Is("CHECKIDENT") && l[2].Kind == K.Group ? SplitArgs(l[2].Kids) : null;
                    if (a != null && a[0].Count > 0 && (a[0][0].Kind == K.Str || a[0][0].Last != null))
                    {
                        string table = a[0][0].Kind == K.Str ? a[0][0].S.Replace("[", "").Replace("]", "") : a[0][0].Last;
                        long seed = a.Count > 2 && a[2].Count > 0 && long.TryParse(Render(a[2]).Replace(" ", ""), out long v) ? v : 0;
                        return "ALTER TABLE " + string.Join(".", table.Split('.').Where(p => !p.Equals("dbo", StringComparison.OrdinalIgnoreCase)).Select(p => Ident(p, true))) + " AUTO_INCREMENT = " + (seed + 1);
                    }
                    return "";
                case "PRINT":
                    // PRINT produces nothing here, while SQL Server sends its text to the client
                    // as an informational message.
                    return "";
            }
            l = Fix(l);
            switch (f)
            {
                case "SELECT":
                    if (l.Count > 2 && l[1].Kind == K.Var && l[2].Is("=")) return SelectAssign(l);
                    if (b.FmtOnly) l.Add(new N(K.Raw, "LIMIT 0"));
                    break;
                case "DELETE":
                    if (l.Count > 1 && l[1].Kind == K.Name && l[1].Last == "*")
                        return "SIGNAL SQLSTATE '42000' SET MYSQL_ERRNO = 1064, MESSAGE_TEXT = 'Incorrect syntax near ''*''.'";
                    if (l.Count > 2 && l[1].Is("TOP") && l[2].Kind == K.Group)
                    {
                        var lim = l[2];
                        l.RemoveRange(1, 2);
                        l.Add(new N(K.Raw, "LIMIT"));
                        l.AddRange(lim.Kids);
                    }
                    int from = Find(l, "FROM");
                    if (l.Count > 1 && !l[1].Is("FROM") && from < 0) l.Insert(1, new N(K.Word, "FROM"));
                    // DELETE t FROM t WHERE ...: the one-table form also lets the WHERE read t again
                    else if (from == 2 && l.Count > 3 && l[3].Last != null && string.Equals(l[1].Last, l[3].Last, StringComparison.OrdinalIgnoreCase)
                        && (l.Count == 4 || l[4].Is("WHERE")))
                        l.RemoveAt(1);
                    break;
                case "UPDATE":
                    l = UpdateFrom(l);
                    break;
                case "CREATE":
                case "DROP":
                    if (l.Count > 2 && l[1].Is("TABLE") && l[2].Kind == K.Name && l[2].Parts[0].StartsWith("#"))
                        l.Insert(1, new N(K.Raw, "TEMPORARY"));
                    DdlTypes(l);
                    break;
                case "ALTER":
                    for (int i = 2; i + 1 < l.Count; i++)
                        if (l[i].Is("ALTER") && l[i + 1].Is("COLUMN")) l[i] = new N(K.Raw, "MODIFY");
                    DdlTypes(l);
                    break;
                case "WITH":
                    return CteDelete(l) ?? Render(l);
            }
            return Render(l);
        }

        static void DdlTypes(List<N> l)
        {
            for (int i = 0; i < l.Count; i++)
            {
                if (l[i].Kind == K.Group) { DdlTypes(l[i].Kids); continue; }
                if (i + 1 < l.Count && l[i].Kind == K.Word && l[i + 1].Kind == K.Group && l[i + 1].Kids.Count == 1 && l[i + 1].Kids[0].Is("MAX"))
                {
                    l[i] = new N(K.Raw, l[i].U.Contains("BINARY") ? "LONGBLOB" : "LONGTEXT");
                    l.RemoveAt(i + 1);
                }
            }
        }

        // SELECT @v = COALESCE(@v + 'sep', '') + x FROM ... ORDER BY o  ->  GROUP_CONCAT; SELECT @v = x FROM -> SELECT x INTO @v FROM.
        static string SelectAssign(List<N> l)
        {
            int from = Find(l, "FROM");
            var head = from < 0 ? l.Skip(1).ToList() : l.GetRange(1, from - 1);
            var rest = from < 0 ? new List<N>() : l.Skip(from).ToList();
            var vars = new List<string>();
            var exprs = new List<string>();
            foreach (var a in SplitArgs(head))
            {
                if (a.Count < 3 || a[0].Kind != K.Var || !a[1].Is("=")) return Render(l);
                vars.Add(a[0].S);
                var e = a.Skip(2).ToList();
                // the accumulation idiom, already turned into CONCAT(COALESCE(CONCAT(@v, 'sep'), ''), x)
                if (e.Count == 2 && e[0].Is("CONCAT") && e[1].Kind == K.Group)
                {
                    var ca = SplitArgs(e[1].Kids);
                    if (ca.Count == 2 && ca[0].Count == 2 && ca[0][0].Is("COALESCE") && ca[0][1].Kind == K.Group)
                    {
                        var co = SplitArgs(ca[0][1].Kids);
                        if (co.Count == 2 && co[0].Count == 2 && co[0][0].Is("CONCAT") && co[0][1].Kind == K.Group)
                        {
                            var inner = SplitArgs(co[0][1].Kids);
                            if (inner.Count == 2 && inner[0].Count == 1 && inner[0][0].S == a[0].S && inner[1].Count == 1 && inner[1][0].Kind == K.Str)
                            {
                                int ord = Find(rest, "ORDER");
                                string order = ord < 0 ? "" : " " + Render(rest.Skip(ord).ToList());
                                if (ord >= 0) rest = rest.Take(ord).ToList();
                                exprs.Add("GROUP_CONCAT(" + Render(ca[1]) + order + " SEPARATOR " + Render(inner[1]) + ")");
                                continue;
                            }
                        }
                    }
                }
                exprs.Add(Render(e));
            }
            return (exprs.Any(x => x.StartsWith("GROUP_CONCAT(")) ? "SET SESSION group_concat_max_len = 1048576; " : "")
                + "SELECT " + string.Join(", ", exprs) + " INTO " + string.Join(", ", vars) + (rest.Count > 0 ? " " + Render(rest) : "");
        }

        // UPDATE a SET ... FROM t a JOIN ... WHERE ...  ->  UPDATE t a JOIN ... SET a.x = ... WHERE ...
        static List<N> UpdateFrom(List<N> l)
        {
            int set = Find(l, "SET");
            int from = set < 0 ? -1 : Find(l, "FROM", set);
            if (from < 0 || set != 2 || l[1].Last == null) return l;
            int where = Find(l, "WHERE", from);
            if (where < 0) where = l.Count;
            var target = l[1];
            string tn = target.Last;
            var src = l.GetRange(from + 1, where - from - 1);
            var sets = SplitArgs(l.GetRange(set + 1, from - set - 1));
            var r = new List<N> { l[0] };
            if (!src.Any(n => (n.Kind == K.Word || n.Kind == K.Name) && string.Equals(n.Last, tn, StringComparison.OrdinalIgnoreCase)))
                r.AddRange(new[] { target, new N(K.Op, ",") });
            r.AddRange(src);
            r.Add(l[set]);
            for (int i = 0; i < sets.Count; i++)
            {
                if (i > 0) r.Add(new N(K.Op, ","));
                var a = sets[i];
                if (a.Count > 0 && a[0].Kind == K.Word)
                    a[0] = new N(K.Name) { Parts = new List<string> { tn, a[0].S }, Quoted = new List<bool> { target.Kind == K.Name && target.Quoted.Last(), false } };
                r.AddRange(a);
            }
            r.AddRange(l.Skip(where));
            return r;
        }

        // WITH c (cols) AS (SELECT ..., ROW_NUMBER() OVER (PARTITION BY p ...) AS d FROM t) DELETE FROM c WHERE d > 1
        // -> delete one row of a duplicated group at a time until no group of p has two rows.
        static string CteDelete(List<N> l)
        {
            // The outer WHERE on the row number and the window's ORDER BY play no part: rows of a
            // duplicated group are deleted one at a time until one is left, so the row that stays
            // need not be the one SQL Server would keep as number 1.
            int asAt = Find(l, "AS");
            int del = Find(l, "DELETE");
            if (asAt < 0 || del < 0 || asAt + 1 >= l.Count || l[asAt + 1].Kind != K.Group || Find(l, "WHERE", del) < 0) return null;
            var q = l[asAt + 1].Kids;
            int from = Find(q, "FROM");
            int over = Find(q, "OVER");
            if (from < 0 || over < 0 || q[over + 1].Kind != K.Group) return null;
            var w = q[over + 1].Kids;
            int p = Find(w, "PARTITION"), o = Find(w, "ORDER");
            if (p < 0 || p + 2 > w.Count) return null;
            string part = Render(w.Skip(p + 2).Take((o < 0 ? w.Count : o) - p - 2).ToList());
            int qw = Find(q, "WHERE", from);
            string src = Render(q.Skip(from + 1).Take((qw < 0 ? q.Count : qw) - from - 1).ToList());
            string cond = qw < 0 ? "" : " WHERE " + Render(q.Skip(qw + 1).ToList());
            string dup = "SELECT " + part + " FROM " + src + cond + " GROUP BY " + part + " HAVING COUNT(*) > 1";
            return "BEGIN NOT ATOMIC WHILE EXISTS (" + dup + ") DO DELETE FROM " + src + " WHERE (" + part + ") IN (SELECT * FROM (" + dup
                + ") _d)" + (qw < 0 ? "" : " AND " + Render(q.Skip(qw + 1).ToList())) + " LIMIT 1; END WHILE; END";
        }
        #endregion

        #region Expressions
        // Rewrites one level of nodes (and, first, every level below it).
        static List<N> Fix(List<N> l)
        {
            foreach (var n in l) if (n.Kind == K.Group || n.Kind == K.Case) n.Kids = Fix(n.Kids);
            for (int i = 0; i < l.Count; i++)
            {
                if (l[i].Kind == K.Name || (l[i].Kind == K.Word && !Keywords.Contains(l[i].S))) FixName(l, i);
                if ((l[i].Kind == K.Word || l[i].Kind == K.Name) && i + 1 < l.Count && l[i + 1].Kind == K.Group) FixCall(l, i);
                // SQL Server's LIKE has no escape character; MariaDB's is \ even with NO_BACKSLASH_ESCAPES
                if (l[i].Is("LIKE") && i + 1 < l.Count && l[i + 1].Kind == K.Str && !(i + 2 < l.Count && l[i + 2].Is("ESCAPE")))
                    l[i + 1] = new N(K.Str, l[i + 1].S.Replace("\\", "\\\\"));
                // A compared 'True' or 'False' is the bit SQL Server converts it to (MariaDB reads either as 0).
                if (l[i].Kind == K.Str && (Compared(l, i - 1) || Compared(l, i + 1)))
                    l[i] = "true false".Split(' ').Contains(l[i].S.ToLowerInvariant()) ? new N(K.Num, l[i].S.ToLowerInvariant() == "true" ? "1" : "0") : new N(K.Str, DateText(l[i].S));
                // So is one that ISNULL hands to a set or compared value (set choice = isnull('True', 0)).
                if (l[i].Is("IFNULL") && Compared(l, i - 1) && i + 1 < l.Count && l[i + 1].Kind == K.Group && l[i + 1].Kids.Count > 0 && l[i + 1].Kids[0].Kind == K.Str && "true false".Split(' ').Contains(l[i + 1].Kids[0].S.ToLowerInvariant()))
                    l[i + 1].Kids[0] = new N(K.Num, l[i + 1].Kids[0].S.ToLowerInvariant() == "true" ? "1" : "0");
            }
            Top(l);
            Concat(l);
            int union = l.FindLastIndex(n => n.Is("UNION"));
            int order = union < 0 ? -1 : Find(l, "ORDER", union);
            for (int i = order + 1; order > 0 && i < l.Count; i++)           // ORDER BY of a UNION names result columns
                if (l[i].Kind == K.Name && l[i].Parts.Count > 1) l[i] = Name(l[i].Last, l[i].Quoted.Last());
            return SelectAliases(l);
        }

        static bool Compared(List<N> l, int i) => i >= 0 && i < l.Count && (l[i].Kind == K.Op && "= <> != < > <= >=".Split(' ').Contains(l[i].S)
            || l[i].Is("BETWEEN") || (l[i].Is("AND") && i >= 2 && l[i - 2].Is("BETWEEN")));

        // A date compared as SQL Server reads 'yyyy-Mon-dd[ hh:mm[:ss][ AM|PM]]' or (month first) 'mm-dd-yyyy', which
        // MariaDB takes for no date, as 'yyyy-mm-dd[ hh:mm:ss]'; any other text as it is.
        static string DateText(string s)
        {
            var mdy = System.Text.RegularExpressions.Regex.Match(s, @"^(\d{1,2})-(\d{1,2})-(\d{4})$");
            if (mdy.Success) return mdy.Groups[3].Value + "-" + mdy.Groups[1].Value.PadLeft(2, '0') + "-" + mdy.Groups[2].Value.PadLeft(2, '0');
            var m = System.Text.RegularExpressions.Regex.Match(s, @"^(\d{4})-([A-Za-z]{3,9})-(\d{1,2})(?: +(\d{1,2}):(\d{2})(?::(\d{2}))? *([AaPp][Mm])?)?$");
            int month = m.Success ? "janfebmaraprmayjunjulaugsepoctnovdec".IndexOf(m.Groups[2].Value.Substring(0, 3).ToLowerInvariant(), StringComparison.Ordinal) : -1;
            if (month < 0 || month % 3 != 0) return s;
            int hour = m.Groups[4].Success ? int.Parse(m.Groups[4].Value) : 0;
            if (m.Groups[7].Success) hour = hour % 12 + (char.ToUpperInvariant(m.Groups[7].Value[0]) == 'P' ? 12 : 0);
            return m.Groups[1].Value + "-" + (month / 3 + 1).ToString("00") + "-" + int.Parse(m.Groups[3].Value).ToString("00") + " " + hour.ToString("00") + ":"
                + (m.Groups[5].Success ? m.Groups[5].Value : "00") + ":" + (m.Groups[6].Success ? m.Groups[6].Value : "00");
        }

        // The names (alias, else table) of the tables a FROM clause at l[from] lists.
        static List<string> FromTables(List<N> l, int from)
        {
            var r = new List<string>();
            for (int i = from + 1; i < l.Count; i++)
            {
                var n = l[i];
                if (n.Kind == K.Word && (n.Is("WHERE") || n.Is("GROUP") || n.Is("ORDER") || n.Is("UNION") || n.Is("HAVING"))) break;
                if (!(l[i - 1].Is("FROM") || l[i - 1].Is(",") || l[i - 1].Is("JOIN"))) continue;
                int a = i + 1 < l.Count && l[i + 1].Is("AS") ? i + 2 : i + 1;
                bool alias = a < l.Count && (l[a].Kind == K.Name || (l[a].Kind == K.Word && !Keywords.Contains(l[a].S)));
                if (alias) r.Add(l[a].Last);
                else if (n.Kind == K.Name || n.Kind == K.Word) r.Add(n.Last);
            }
            return r;
        }

        // SELECT alias = expr, ...  ->  SELECT expr AS alias, ...
        static List<N> SelectAliases(List<N> l)
        {
            int sel = Find(l, "SELECT");
            if (sel < 0) return l;
            var r = l.Take(sel + 1).ToList();
            var item = new List<N>();
            int i = sel + 1;
            for (; i <= l.Count; i++)
            {
                bool stop = i == l.Count || (l[i].Kind == K.Word && (l[i].Is("FROM") || l[i].Is("INTO") || l[i].Is("WHERE") || l[i].Is("UNION") || l[i].Is("ORDER") || l[i].Is("GROUP")));
                if (stop || l[i].Is(","))
                {
                    // a bare * after other columns: MariaDB wants it qualified, one t.* per table
                    int from = item.Count == 1 && item[0].Is("*") && r.Count > sel + 1 ? l.FindIndex(i, n => n.Kind == K.Word && n.Is("FROM")) : -1;
                    var all = from >= 0 ? FromTables(l, from) : null;
                    if (all != null && all.Count > 0) item = new List<N> { new N(K.Raw, string.Join(", ", all.Select(t => Ident(t, true) + ".*"))) };
                    if (item.Count > 2 && item[1].Is("=") && ((item[0].Kind == K.Word && !Keywords.Contains(item[0].S)) || (item[0].Kind == K.Name && item[0].Parts.Count == 1)))
                        item = item.Skip(2).Concat(new[] { new N(K.Word, "AS"), item[0] }).ToList();
                    if (item.Count > 2 && item[0].Is("IFNULL") && item[1].Kind == K.Group && item[1].Kids.Count > 1 && item[1].Kids[1].Is(",")
                        && BitColumns.Contains(item[1].Kids[0].Last ?? "")) BitResults?.Add(item[item.Count - 1].Last ?? "");
                    r.AddRange(item);
                    item.Clear();
                    if (stop) break;
                    r.Add(l[i]);
                    continue;
                }
                item.Add(l[i]);
            }
            if (i < l.Count) r.AddRange(SelectAliases(l.Skip(i).ToList()));
            return r;
        }

        static void FixName(List<N> l, int i)
        {
            var n = l[i];
            if (n.Kind == K.Name)
            {
                var p = n.Parts;
                for (int k = p.Count - 2; k >= 0; k--)                       // db.dbo.t, db..t, dbo.f
                    if (p[k] == "" || p[k].Equals("dbo", StringComparison.OrdinalIgnoreCase)) { p.RemoveAt(k); n.Quoted.RemoveAt(k); }
                if (p.Count == 1 && !n.Quoted[0] && !p[0].StartsWith("#")) l[i] = n = new N(K.Word, p[0]);
            }
            string last = n.Last?.ToLowerInvariant(), owner = n.Kind == K.Name && n.Parts.Count > 1 ? n.Parts[n.Parts.Count - 2].ToLowerInvariant() : "";
            // In these substitutes dbid and database_id are row numbers of the schema names in
            // alphabetical order, and object_id or id hold the object's name (matching
            // sys.columns), not the integers SQL Server assigns; type is only P, FN, V or U.
            string sub = null;
            // lower_case_table_names keeps database names in lower case; the year databases are named Vidyalaya<year>
            if (last == "sysdatabases" || (last == "databases" && owner == "sys"))
                sub = "SELECT IF(name LIKE 'vidyalaya%', CONCAT('Vidyalaya', SUBSTRING(name, 10)), name) AS name, n AS dbid, n AS database_id "
                    + "FROM (SELECT SCHEMA_NAME AS name, ROW_NUMBER() OVER (ORDER BY SCHEMA_NAME) AS n FROM information_schema.SCHEMATA) _s";
            else if (last == "sysobjects" || (last == "objects" && owner == "sys"))
                sub = "SELECT ROUTINE_NAME AS name, ROUTINE_NAME AS object_id, ROUTINE_NAME AS id, IF(ROUTINE_TYPE = 'PROCEDURE', 'P', 'FN') AS type, IF(ROUTINE_TYPE = 'PROCEDURE', 'P', 'FN') AS xtype "
                    + "FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE() UNION ALL SELECT TABLE_NAME, TABLE_NAME, TABLE_NAME, IF(TABLE_TYPE = 'VIEW', 'V', 'U'), IF(TABLE_TYPE = 'VIEW', 'V', 'U') "
                    + "FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE()";
            else if (last == "columns" && owner == "sys")
                sub = "SELECT COLUMN_NAME AS name, TABLE_NAME AS object_id, ORDINAL_POSITION AS column_id FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE()";
            else if (last == "columns" && owner == "information_schema")
                sub = "SELECT TABLE_SCHEMA AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, TABLE_NAME, COLUMN_NAME, ORDINAL_POSITION, COLUMN_DEFAULT, IS_NULLABLE, DATA_TYPE, "
                    + "CHARACTER_MAXIMUM_LENGTH, NUMERIC_PRECISION, NUMERIC_SCALE FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE()";
            else if (last == "tables" && owner == "information_schema")
                sub = "SELECT TABLE_SCHEMA AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, TABLE_NAME, IF(TABLE_TYPE = 'VIEW', 'VIEW', 'BASE TABLE') AS TABLE_TYPE "
                    + "FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE()";
            if (sub == null) return;
            var next = i + 1 < l.Count ? l[i + 1] : null;
            bool aliased = next != null && (next.Kind == K.Name || (next.Kind == K.Word && !Keywords.Contains(next.S)) || next.Is("AS"));
            l[i] = new N(K.Raw, "(" + sub + ")" + (aliased ? "" : " AS " + Ident(n.Last, true)));
        }

        static readonly Dictionary<int, string> Styles = new Dictionary<int, string>
        {
            { 101, "%m/%d/%Y" }, { 102, "%Y.%m.%d" }, { 103, "%d/%m/%Y" }, { 104, "%d.%m.%Y" }, { 105, "%d-%m-%Y" },
            { 111, "%Y/%m/%d" }, { 112, "%Y%m%d" }, { 120, "%Y-%m-%d %H:%i:%s" }, { 23, "%Y-%m-%d" }
        };

        static readonly Dictionary<string, string> DateParts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "YEAR", "YEAR" }, { "YY", "YEAR" }, { "YYYY", "YEAR" }, { "MONTH", "MONTH" }, { "MM", "MONTH" }, { "M", "MONTH" },
            { "DAY", "DAY" }, { "DD", "DAY" }, { "D", "DAY" }, { "WEEK", "WEEK" }, { "WK", "WEEK" }, { "HOUR", "HOUR" },
            { "HH", "HOUR" }, { "MINUTE", "MINUTE" }, { "MI", "MINUTE" }, { "SECOND", "SECOND" }, { "SS", "SECOND" }
        };

        static void FixCall(List<N> l, int i)
        {
            var fn = l[i];
            var g = l[i + 1];
            var a = SplitArgs(g.Kids);
            List<N> rep = null;
            switch (fn.Kind == K.Word ? fn.U : "")
            {
                // IFNULL's result is not cut to the first argument's type, as SQL Server's ISNULL
                // result is.
                case "ISNULL": fn.S = "IFNULL"; return;
                // NOW() gives whole seconds, where GETDATE carries fractions of a second.
                case "GETDATE": fn.S = "NOW"; return;
                case "CHARINDEX": fn.S = "LOCATE"; return;
                case "REPLICATE": fn.S = "REPEAT"; return;
                case "LEN": rep = Tpl("CHAR_LENGTH(RTRIM($0))", g.Kids); break;
                // OBJECT_ID is dropped, leaving the name itself, so the value is never the integer
                // SQL Server returns and a test like OBJECT_ID(N'T') IS NULL on a literal is
                // always false.
                case "OBJECT_ID": l.RemoveAt(i); return;
                case "ISNUMERIC":
                    rep = Tpl("IFNULL(($0) REGEXP '^[[:space:]]*[-+$]?([0-9]+[.]?[0-9]*|[.][0-9]+)([eEdD][-+]?[0-9]+)?[[:space:]]*$', 0)", g.Kids);
                    break;
                case "STR":
                    var len = a.Count > 1 ? a[1] : Parse("10");
                    // LPAD cuts a number too long for the length, where SQL Server's STR gives
                    // asterisks instead.
                    rep = a.Count > 2 && Render(a[2]) != "0" ? Tpl("LPAD(CAST(ROUND($0, $2) AS DECIMAL(38, $2)), $1, ' ')", a[0], len, a[2])
                        : Tpl("LPAD(ROUND($0), $1, ' ')", a[0], len);
                    break;
                case "DATEADD":
                    if (a.Count == 3 && a[0].Count == 1 && DateParts.TryGetValue(a[0][0].S ?? "", out string part))
                        rep = Tpl("DATE_ADD($0, INTERVAL ($1) " + part + ")", a[2], a[1]);
                    break;
                case "REPLACE":
                    // SQL Server's REPLACE follows the case-insensitive collation.
                    if (a.Count == 3 && a[1].Count == 1 && a[1][0].Kind == K.Str && a[1][0].S.Any(char.IsLetter) && a[2].Count == 1 && a[2][0].Kind == K.Str)
                    {
                        string pat = "(?i)" + string.Concat(a[1][0].S.Replace("''", "'").Select(ch => "\\.^$|?*+()[]{}".IndexOf(ch) >= 0 ? "\\" + ch : ch.ToString()));
                        rep = Tpl("REGEXP_REPLACE($0, $1, $2)", a[0], new List<N> { new N(K.Str, pat.Replace("'", "''")) }, new List<N> { new N(K.Str, a[2][0].S.Replace("\\", "\\\\")) });
                    }
                    break;
                case "CONVERT":
                    if (a.Count >= 2)
                    {
                        string t = CastType(a[0], out bool text);
                        int style = a.Count > 2 && int.TryParse(Render(a[2]), out int s) ? s : 0;
                        // A style outside the Styles table is ignored and the value is simply
                        // cast, whereas SQL Server formats by every style it defines.
                        string fmt = Styles.TryGetValue(style, out string f) ? "'" + f + "'" : null;
                        // the style formats a date; text (a date kept as dd/MM/yyyy text) is cast as it is
                        if (fmt != null && text && !(a[1].Count == 1 && a[1][0].Kind == K.Num))
                            rep = Tpl("CAST(IF(CAST($0 AS CHAR) REGEXP '^[0-9]{4}-[0-9]{2}-[0-9]{2}', DATE_FORMAT($0, " + fmt + "), $0) AS " + t + ")", a[1]);
                        else if (fmt != null && (t == "DATE" || t == "DATETIME"))
                            rep = Tpl("STR_TO_DATE($0, " + fmt + ")", a[1]);
                        else rep = Tpl("CAST($0 AS " + t + ")", a[1]);
                    }
                    break;
                case "CAST":
                    int asAt = -1;
                    for (int j = 0; j < g.Kids.Count; j++) if (g.Kids[j].Is("AS")) asAt = j;
                    if (asAt > 0)
                    {
                        string t = CastType(g.Kids.Skip(asAt + 1).ToList(), out _);
                        g.Kids = g.Kids.Take(asAt + 1).ToList();
                        g.Kids.Add(new N(K.Raw, t));
                    }
                    return;
            }
            if (rep == null) return;
            l.RemoveRange(i, 2);
            l.InsertRange(i, rep);
        }

        static string CastType(List<N> t, out bool text)
        {
            string name = t.Count > 0 ? t[0].U : "";
            var args = t.Count > 1 && t[1].Kind == K.Group ? t[1].Kids : null;
            string len = args == null ? null : Render(args);
            text = false;
            switch (name)
            {
                case "NVARCHAR": case "VARCHAR": case "NCHAR": case "CHAR": case "NTEXT": case "TEXT": case "SYSNAME":
                    text = true;
                    return len == null ? "CHAR(30)" : len.Equals("MAX", StringComparison.OrdinalIgnoreCase) ? "CHAR" : "CHAR(" + len + ")";
                case "INT": case "INTEGER": case "SMALLINT": case "TINYINT": case "BIGINT": case "BIT":
                    // A cast to BIT becomes SIGNED, so any nonzero value stays as it is, while SQL
                    // Server turns it into 1.
                    return "SIGNED";
                case "DECIMAL": case "NUMERIC":
                    return "DECIMAL(" + (len ?? "18, 0") + ")";
                case "MONEY": case "SMALLMONEY":
                    return "DECIMAL(19, 4)";
                case "FLOAT": case "REAL":
                    // REAL, single precision in SQL Server, is cast to DOUBLE here.
                    return "DOUBLE";
                case "DATETIME": case "DATETIME2": case "SMALLDATETIME":
                    return "DATETIME";
                default:
                    return Render(t);
            }
        }

        // SELECT TOP n ... -> SELECT ... LIMIT n (at this level: a statement or a subquery).
        static void Top(List<N> l)
        {
            for (int i = 0; i + 2 < l.Count; i++)
            {
                if (!l[i].Is("SELECT")) continue;
                int t = i + 1;
                if (l[t].Is("DISTINCT") || l[t].Is("ALL")) t++;
                if (t + 1 >= l.Count || !l[t].Is("TOP")) continue;
                var count = l[t + 1];
                l.RemoveRange(t, 2);
                // PERCENT is dropped, so TOP 10 PERCENT returns 10 rows rather than a tenth of
                // them.
                if (t < l.Count && l[t].Is("PERCENT")) l.RemoveAt(t);
                l.Add(new N(K.Raw, "LIMIT"));
                if (count.Kind == K.Group) l.AddRange(count.Kids); else l.Add(count);
            }
        }

        static readonly HashSet<string> TextFuncs = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "CONCAT", "LEFT", "RIGHT", "SUBSTRING", "SUBSTR", "LTRIM", "RTRIM", "TRIM", "REPLACE", "REGEXP_REPLACE", "UPPER",
            "LOWER", "REPEAT", "SPACE", "LPAD", "RPAD", "REVERSE", "DATE_FORMAT", "FGETDATEFROMNUMBER", "CHAR", "NCHAR"
        };

        // Where one operand of a chain of + is text, the chain is a string concatenation: CONCAT(...).
        static void Concat(List<N> l)
        {
            int i = 0;
            while (i < l.Count)
            {
                var terms = new List<(int Start, int End)>();
                int j = i;
                bool plusOnly = true;
                while (true)
                {
                    int e = Term(l, j);
                    if (e < 0) break;
                    terms.Add((j, e));
                    if (e < l.Count && (l[e].Is("+") || l[e].Is("-")))
                    {
                        if (l[e].Is("-")) plusOnly = false;
                        j = e + 1;
                        continue;
                    }
                    break;
                }
                if (terms.Count < 2) { i = terms.Count == 1 ? terms[0].End : i + 1; continue; }
                int end = terms[terms.Count - 1].End;
                // a number among the terms makes SQL Server add, not concatenate
                if (!plusOnly || terms.Any(t => l[t.End - 1].Kind == K.Num && t.End - t.Start <= 2)
                    || !terms.Any(t => IsText(l.GetRange(t.Start, t.End - t.Start)))) { i = end; continue; }
                var kids = new List<N>();
                foreach (var t in terms)
                {
                    if (kids.Count > 0) kids.Add(new N(K.Op, ","));
                    kids.AddRange(l.GetRange(t.Start, t.End - t.Start));
                }
                l.RemoveRange(i, end - i);
                l.Insert(i, new N(K.Word, "CONCAT"));
                l.Insert(i + 1, Group(kids));
                i += 2;
            }
        }

        // End of the term (primaries joined by * / %) starting at i, or -1.
        static int Term(List<N> l, int i)
        {
            while (true)
            {
                if (i < l.Count && (l[i].Is("-") || l[i].Is("+"))) i++;
                if (i >= l.Count) return -1;
                var n = l[i];
                bool call = i + 1 < l.Count && l[i + 1].Kind == K.Group && (n.Is("LEFT") || n.Is("RIGHT"));
                if (n.Kind == K.Op || n.Kind == K.Raw || (n.Kind == K.Word && Keywords.Contains(n.S) && !call)) return -1;
                i++;
                if ((n.Kind == K.Word || n.Kind == K.Name) && i < l.Count && l[i].Kind == K.Group) i++;
                if (i < l.Count && (l[i].Is("*") || l[i].Is("/") || l[i].Is("%"))) { i++; continue; }
                return i;
            }
        }

        static bool IsText(List<N> t)
        {
            if (t.Count == 1)
            {
                var n = t[0];
                if (n.Kind == K.Str) return true;
                if (n.Kind == K.Group) return n.Kids.Count > 0 && !n.Kids[0].Is("SELECT") && IsText(n.Kids);
                if (n.Kind == K.Case)
                {
                    for (int k = 0; k + 1 < n.Kids.Count; k++)
                        if ((n.Kids[k].Is("THEN") || n.Kids[k].Is("ELSE")) && IsText(n.Kids.Skip(k + 1).TakeWhile(x => !x.Is("WHEN") && !x.Is("ELSE")).ToList()))
                            return true;
                    return false;
                }
                return false;
            }
            if (t.Count == 2 && (t[0].Kind == K.Word || t[0].Kind == K.Name) && t[1].Kind == K.Group)
            {
                string f = t[0].Last;
                if (TextFuncs.Contains(f)) return true;
                if (f.Equals("CAST", StringComparison.OrdinalIgnoreCase))
                {
                    int a = t[1].Kids.FindLastIndex(x => x.Is("AS"));
                    return a >= 0 && a + 1 < t[1].Kids.Count && t[1].Kids[a + 1].U.StartsWith("CHAR");
                }
                if (f.Equals("IFNULL", StringComparison.OrdinalIgnoreCase) || f.Equals("COALESCE", StringComparison.OrdinalIgnoreCase) || f.Equals("NULLIF", StringComparison.OrdinalIgnoreCase))
                    return SplitArgs(t[1].Kids).Any(IsText);
            }
            // a chain already turned into CONCAT keeps being text; any other mix stays numeric
            return false;
        }
        #endregion
    }
}
