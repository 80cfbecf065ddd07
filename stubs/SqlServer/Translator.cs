// Part of the SQL Server stand-in (see Program.cs): turns the T-SQL forms DalveRex sends into
// PostgreSQL. Only these are handled, everything else goes to PostgreSQL unchanged:
//  - [name] and "name" quoting; names are matched to the database's tables, columns, schemas and
//    routines without regard to case (as SQL Server's usual collation does) and sent in the case
//    they were created with, so result column names keep their case;
//  - exec/execute [schema.]proc arg, @name = arg, ...  ->  CALL proc(...) for a PostgreSQL procedure,
//    SELECT * FROM func(...) for a function (a scalar function gives a one-row, one-column result);
//  - alias = expression in a select list  ->  expression AS "alias";  ... AS Alias keeps its case;
//  - N'text' -> 'text';  LIKE -> ILIKE (SQL Server's usual collation compares without case).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Npgsql;

namespace SqlServerStandIn
{
    /// <summary>Names in schemas dbo and public of one database, looked up without regard to case.</summary>
    sealed class Catalog
    {
        static readonly ConcurrentDictionary<string, Catalog> cache = new ConcurrentDictionary<string, Catalog>();

        public Dictionary<string, List<string>> Names = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
        Dictionary<string, HashSet<string>> owners = new Dictionary<string, HashSet<string>>();   // column spelling -> its tables
        HashSet<string> scope;                                                                    // tables the statement names
        readonly HashSet<string> relations = new HashSet<string>();                               // table and view spellings
        public bool IsTable(string spelling) => relations.Contains(spelling);
        public Dictionary<string, (string name, char kind, bool returnsVoid)> Routines = new Dictionary<string, (string, char, bool)>(StringComparer.OrdinalIgnoreCase);
        public readonly HashSet<string> Reserved = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        static string Key(NpgsqlConnection c) => c.Host + ":" + c.Port + "/" + c.Database;

        /// <summary>
        /// The catalog is read once for each host, port and database and kept until Invalidate is
        /// called. Tables, columns or routines created after that are not matched by case, and
        /// their names pass through as written. SQL Server, by contrast, resolves names against its
        /// current schema on every statement.
        /// </summary>
        public static Catalog For(NpgsqlConnection c) => cache.GetOrAdd(Key(c), _ => Load(c));
        public static void Invalidate(NpgsqlConnection c) => cache.TryRemove(Key(c), out _);

        static Catalog Load(NpgsqlConnection c)
        {
            var cat = new Catalog();
            const string sql = @"
select 'n', nspname::text, ' ', false from pg_namespace where nspname in ('dbo','public')
union all
select 't', c.relname::text, ' ', false from pg_class c join pg_namespace n on n.oid = c.relnamespace
 where n.nspname in ('dbo','public') and c.relkind in ('r','v','m','p','f')
union all
select 'c', a.attname::text, c.relname::text, false from pg_attribute a join pg_class c on c.oid = a.attrelid join pg_namespace n on n.oid = c.relnamespace
 where n.nspname in ('dbo','public') and c.relkind in ('r','v','m','p','f') and a.attnum > 0 and not a.attisdropped
union all
select 'r', p.proname::text, p.prokind::text, p.prorettype = 'void'::regtype from pg_proc p join pg_namespace n on n.oid = p.pronamespace
 where n.nspname in ('dbo','public')
union all
select 'k', word::text, catcode::text, false from pg_get_keywords()";
            using (var cmd = new NpgsqlCommand(sql, c))
            using (var r = cmd.ExecuteReader())
                while (r.Read())
                {
                    string what = r.GetString(0), name = r.GetString(1), kind = r.GetString(2);
                    if (what == "k") { cat.Keywords.Add(name); if (kind == "R") cat.Reserved.Add(name); continue; }
                    if (what == "t") cat.relations.Add(name);
                    if (what == "r") cat.Routines[name] = (name, kind[0], r.GetBoolean(3));
                    if (what == "c")
                    {
                        if (!cat.owners.TryGetValue(name, out var owner)) cat.owners[name] = owner = new HashSet<string>();
                        owner.Add(kind);
                    }
                    if (!cat.Names.TryGetValue(name, out var list)) cat.Names[name] = list = new List<string>();
                    if (!list.Contains(name)) list.Add(name);
                }
            return cat;
        }

        /// <summary>The same keywords but no names: CREATE/ALTER statements keep their names as written.</summary>
        public Catalog WithoutNames()
        {
            var c = (Catalog)MemberwiseClone();
            c.Names = new Dictionary<string, List<string>>();
            c.Routines = new Dictionary<string, (string, char, bool)>();
            return c;
        }

        /// <summary>The same catalog, preferring the columns of the tables a statement names.</summary>
        public Catalog Scoped(IEnumerable<string> tables)
        {
            var c = (Catalog)MemberwiseClone();
            c.scope = new HashSet<string>(tables);
            return c;
        }

        /// <summary>The catalog spelling of a name. When several differ only in case: a column of a table
        /// the statement names (the exact spelling first), else the exact spelling, else the first.</summary>
        public string Find(string name)
        {
            if (!Names.TryGetValue(name, out var list)) return null;
            if (list.Count == 1) return list[0];
            string inScope = null;
            if (scope != null)
                foreach (var spelling in list)
                    if (owners.TryGetValue(spelling, out var owner) && owner.Overlaps(scope) && (inScope == null || spelling == name)) inScope = spelling;
            return inScope ?? (list.Contains(name) ? name : list[0]);
        }
    }

    static class Translator
    {
        enum TK { Space, Comment, Str, Ident, Quoted, Num, Var, Op }

        sealed class Tok
        {
            public TK Kind;
            public string Text;     // source text (Str: PostgreSQL literal; Quoted: the bare name)
            public Tok(TK k, string t) { Kind = k; Text = t; }
            public bool Is(string word) => Kind == TK.Ident && Text.Equals(word, StringComparison.OrdinalIgnoreCase);
            public bool IsOp(string op) => Kind == TK.Op && Text == op;
            public bool Significant => Kind != TK.Space && Kind != TK.Comment;
        }

        public static string Translate(string tsql, Catalog cat, out bool ddl)
        {
            var toks = Tokenize(tsql);
            ddl = toks.Any(t => t.Is("create") || t.Is("alter") || t.Is("drop"));
            var sb = new StringBuilder();
            // Statements split at ';' outside parentheses; exec is a statement form of its own.
            int start = 0, depth = 0;
            for (int i = 0; i <= toks.Count; i++)
            {
                if (i < toks.Count)
                {
                    if (toks[i].IsOp("(")) depth++;
                    else if (toks[i].IsOp(")")) depth--;
                    if (!(depth == 0 && toks[i].IsOp(";"))) continue;
                }
                var stmt = toks.GetRange(start, i - start);
                var tables = new List<string>();
                foreach (var t in stmt)
                    if ((t.Kind == TK.Ident || t.Kind == TK.Quoted) && cat.Find(t.Text) is string rel && cat.IsTable(rel)) tables.Add(rel);
                var scoped = cat.Scoped(tables);
                int first = stmt.FindIndex(t => t.Significant);
                if (first >= 0 && (stmt[first].Is("exec") || stmt[first].Is("execute")))
                    Exec(stmt, first, scoped, sb);
                else if (first >= 0 && (stmt[first].Is("create") || stmt[first].Is("alter")))
                    Render(stmt, 0, stmt.Count, cat.WithoutNames(), sb);
                else
                    Render(stmt, 0, stmt.Count, scoped, sb);
                if (i < toks.Count) sb.Append(';');
                start = i + 1;
            }
            return sb.ToString();
        }

        // ------------------------------------------------------------------ tokens
        static bool IdentStart(char c) => char.IsLetter(c) || c == '_' || c == '#';
        static bool IdentPart(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$' || c == '@';

        static List<Tok> Tokenize(string s)
        {
            var list = new List<Tok>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                int st = i;
                if (char.IsWhiteSpace(c)) { while (i < s.Length && char.IsWhiteSpace(s[i])) i++; list.Add(new Tok(TK.Space, s.Substring(st, i - st))); }
                else if (c == '-' && i + 1 < s.Length && s[i + 1] == '-') { while (i < s.Length && s[i] != '\n') i++; list.Add(new Tok(TK.Comment, s.Substring(st, i - st))); }
                else if (c == '/' && i + 1 < s.Length && s[i + 1] == '*')
                {
                    int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = e < 0 ? s.Length : e + 2;
                    list.Add(new Tok(TK.Comment, s.Substring(st, i - st)));
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < s.Length && s[i + 1] == '\''))
                {
                    if (c != '\'') { i++; st = i; }
                    i++;
                    while (true)
                    {
                        if (i >= s.Length) throw new FormatException("unclosed quotation mark");
                        if (s[i] == '\'') { if (i + 1 < s.Length && s[i + 1] == '\'') { i += 2; continue; } i++; break; }
                        i++;
                    }
                    list.Add(new Tok(TK.Str, s.Substring(st, i - st)));
                }
                else if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    var name = new StringBuilder();
                    i++;
                    while (true)
                    {
                        if (i >= s.Length) throw new FormatException("unclosed quoted name");
                        if (s[i] == close) { if (i + 1 < s.Length && s[i + 1] == close) { name.Append(close); i += 2; continue; } i++; break; }
                        name.Append(s[i++]);
                    }
                    list.Add(new Tok(TK.Quoted, name.ToString()));
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1])))
                {
                    if (c == '0' && i + 1 < s.Length && (s[i + 1] == 'x' || s[i + 1] == 'X')) { i += 2; while (i < s.Length && Uri.IsHexDigit(s[i])) i++; }
                    else
                    {
                        while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                        if (i < s.Length && (s[i] == 'e' || s[i] == 'E'))
                        {
                            int j = i + 1;
                            if (j < s.Length && (s[j] == '+' || s[j] == '-')) j++;
                            if (j < s.Length && char.IsDigit(s[j])) { i = j; while (i < s.Length && char.IsDigit(s[i])) i++; }
                        }
                    }
                    list.Add(new Tok(TK.Num, s.Substring(st, i - st)));
                }
                else if (c == '@' && i + 1 < s.Length && (IdentPart(s[i + 1])))
                {
                    i++; while (i < s.Length && IdentPart(s[i])) i++;
                    list.Add(new Tok(TK.Var, s.Substring(st, i - st)));
                }
                else if (IdentStart(c)) { while (i < s.Length && IdentPart(s[i])) i++; list.Add(new Tok(TK.Ident, s.Substring(st, i - st))); }
                else
                {
                    string two = i + 1 < s.Length ? s.Substring(i, 2) : null;
                    if (two == "<>" || two == "!=" || two == "<=" || two == ">=" || two == "::" || two == "||" || two == "!<" || two == "!>") i += 2; else i++;
                    string op = s.Substring(st, i - st);
                    list.Add(new Tok(TK.Op, op == "!<" ? ">=" : op == "!>" ? "<=" : op));
                }
            }
            return list;
        }

        static int Next(List<Tok> t, int i, int end) { for (i++; i < end; i++) if (t[i].Significant) return i; return -1; }
        static int Prev(List<Tok> t, int i, int start) { for (i--; i >= start; i--) if (t[i].Significant) return i; return -1; }
        static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

        // ------------------------------------------------------------------ exec
        /// <summary>exec [schema.]proc args  ->  CALL proc(args) / SELECT * FROM func(args).</summary>
        static void Exec(List<Tok> t, int first, Catalog cat, StringBuilder sb)
        {
            int end = t.Count;
            int i = Next(t, first, end);
            if (i < 0) throw new FormatException("exec without a procedure name");
            // SQL Server accepts exec @var = proc and stores the procedure's return status in the
            // variable. Here that form throws before any of this statement is written.
            if (t[i].Kind == TK.Var && Next(t, i, end) is int eq && eq >= 0 && t[eq].IsOp("="))
                throw new FormatException("exec @return = proc is not supported by the stand-in");
            // The name: parts joined by dots.
            var parts = new List<Tok>();
            while (true)
            {
                if (t[i].Kind != TK.Ident && t[i].Kind != TK.Quoted) throw new FormatException("bad procedure name after exec");
                parts.Add(t[i]);
                int n = i + 1;
                if (n < end && t[n].IsOp(".") && n + 1 < end) { i = n + 1; continue; }
                i = n;
                break;
            }
            var last = parts[parts.Count - 1].Text;
            cat.Routines.TryGetValue(last, out var routine);
            var name = new StringBuilder();
            for (int p = 0; p < parts.Count; p++)
            {
                if (p > 0) name.Append('.');
                string found = p == parts.Count - 1 ? routine.name : cat.Find(parts[p].Text);
                name.Append(found != null ? Quote(found) : parts[p].Kind == TK.Quoted ? Quote(parts[p].Text) : parts[p].Text);
            }
            sb.Append(routine.name == null || routine.kind == 'p' ? "CALL " : routine.returnsVoid ? "SELECT FROM " : "SELECT * FROM ");
            sb.Append(name).Append('(');
            // Arguments: split at commas outside parentheses; @name = value becomes name => value.
            int depth = 0, argStart = i;
            bool firstArg = true;
            for (int k = i; k <= end; k++)
            {
                if (k < end)
                {
                    if (t[k].IsOp("(")) depth++;
                    else if (t[k].IsOp(")")) depth--;
                    if (!(depth == 0 && t[k].IsOp(","))) continue;
                }
                int a = Next(t, argStart - 1, k);
                if (a >= 0)
                {
                    if (!firstArg) sb.Append(", ");
                    firstArg = false;
                    int b = Next(t, a, k);
                    if (t[a].Kind == TK.Var && b >= 0 && t[b].IsOp("="))
                    {
                        sb.Append(t[a].Text.Substring(1).ToLowerInvariant()).Append(" => ");
                        a = b + 1;
                    }
                    Render(t, a, k, cat, sb);
                }
                argStart = k + 1;
            }
            sb.Append(')');
        }

        // ------------------------------------------------------------------ everything else
        static readonly HashSet<string> SelectListEnd = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "from", "where", "group", "order", "having", "union", "except", "intersect", "into", "limit", "offset", "for", "window" };

        static void Render(List<Tok> t, int start, int end, Catalog cat, StringBuilder sb)
        {
            for (int i = start; i < end; i++)
            {
                var tok = t[i];
                if (tok.Is("select"))
                {
                    sb.Append(tok.Text);
                    i = SelectList(t, i + 1, end, cat, sb) - 1;
                    continue;
                }
                Emit(t, i, start, end, cat, sb);
            }
        }

        /// <summary>Renders the select list that starts at i; returns where it ends.</summary>
        static int SelectList(List<Tok> t, int i, int end, Catalog cat, StringBuilder sb)
        {
            int depth = 0, stop = i;
            for (; stop < end; stop++)
            {
                if (t[stop].IsOp("(")) depth++;
                else if (t[stop].IsOp(")")) { if (depth == 0) break; depth--; }
                else if (depth == 0 && t[stop].Kind == TK.Ident && SelectListEnd.Contains(t[stop].Text)) break;
            }
            int itemStart = i;
            depth = 0;
            for (int k = i; k <= stop; k++)
            {
                if (k < stop)
                {
                    if (t[k].IsOp("(")) depth++;
                    else if (t[k].IsOp(")")) depth--;
                    if (!(depth == 0 && t[k].IsOp(","))) continue;
                }
                Item(t, itemStart, k, cat, sb);
                if (k < stop) sb.Append(',');
                itemStart = k + 1;
            }
            return stop;
        }

        /// <summary>One select-list item: T-SQL "alias = expression" becomes "expression AS alias".</summary>
        static void Item(List<Tok> t, int start, int end, Catalog cat, StringBuilder sb)
        {
            int a = Next(t, start - 1, end);
            if (a >= 0 && (t[a].Is("distinct") || t[a].Is("all")))
            {
                Render(t, start, a + 1, cat, sb);
                start = a + 1;
                a = Next(t, a, end);
            }
            int b = a >= 0 ? Next(t, a, end) : -1;
            if (b >= 0 && t[b].IsOp("=") && (t[a].Kind == TK.Ident || t[a].Kind == TK.Quoted || t[a].Kind == TK.Str)
                && !(t[a].Kind == TK.Ident && cat.Reserved.Contains(t[a].Text)))
            {
                string alias = t[a].Kind == TK.Str ? t[a].Text.Substring(1, t[a].Text.Length - 2).Replace("''", "'") : t[a].Text;
                Render(t, start, a, cat, sb);                             // leading white space
                Render(t, b + 1, end, cat, sb);
                sb.Append(" AS ").Append(Quote(alias));
                return;
            }
            Render(t, start, end, cat, sb);
        }

        static void Emit(List<Tok> t, int i, int start, int end, Catalog cat, StringBuilder sb)
        {
            var tok = t[i];
            switch (tok.Kind)
            {
                case TK.Ident:
                case TK.Quoted:
                    sb.Append(Name(t, i, start, end, cat));
                    return;
                default:
                    sb.Append(tok.Text);
                    return;
            }
        }

        static string Name(List<Tok> t, int i, int start, int end, Catalog cat)
        {
            var tok = t[i];
            int prev = Prev(t, i, 0), next = Next(t, i, t.Count);
            bool afterAs = prev >= 0 && t[prev].Is("as");
            bool afterCast = prev >= 0 && t[prev].IsOp("::");
            bool inCast = afterAs && InCastParens(t, prev);
            bool call = next >= 0 && t[next].IsOp("(");
            if (tok.Kind == TK.Quoted)
                return Quote(inCast || afterAs ? tok.Text : cat.Find(tok.Text) ?? tok.Text);
            if (tok.Is("like")) return "ILIKE";
            if (inCast || afterCast || cat.Reserved.Contains(tok.Text)) return tok.Text;
            if (call)
            {
                if (cat.Routines.TryGetValue(tok.Text, out var r)) return Quote(r.name);
                bool tableAfterInto = prev >= 0 && (t[prev].Is("into") || t[prev].Is("table") || t[prev].IsOp("."));
                string tbl = tableAfterInto ? cat.Find(tok.Text) : null;
                return tbl != null ? Quote(tbl) : tok.Text;
            }
            if (afterAs)                                                   // a column alias keeps its case
                return next >= 0 && (t[next].Is("select") || t[next].Is("with")) || cat.Keywords.Contains(tok.Text) ? tok.Text : Quote(tok.Text);
            string found = cat.Find(tok.Text);
            return found != null ? Quote(found) : tok.Text;
        }

        /// <summary>True when the AS at asIndex is the one of CAST(x AS type) or CONVERT-like calls.</summary>
        static bool InCastParens(List<Tok> t, int asIndex)
        {
            int depth = 0;
            for (int k = asIndex - 1; k >= 0; k--)
            {
                if (t[k].IsOp(")")) depth++;
                else if (t[k].IsOp("("))
                {
                    if (depth == 0)
                    {
                        int p = Prev(t, k, 0);
                        return p >= 0 && (t[p].Is("cast") || t[p].Is("try_cast"));
                    }
                    depth--;
                }
            }
            return false;
        }
    }
}
