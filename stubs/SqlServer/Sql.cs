/*
 * Splits a T-SQL batch into statements and rewrites each one for MariaDB. Lex turns the text into
 * tokens, and Tree nests the parenthesized runs into groups. Split then cuts the batch into
 * statements. Translate calls Xf on each group level, and Xf calls Func, Top and Concat to rewrite
 * one level. While it does this, Translate records in the caller's hints dictionary which result
 * columns or aliases T-SQL types as int ('i'), bigint ('l') or bit ('b'). It also passes those
 * kinds from a qualified column on to its alias. Exec only reads the procedure name and its
 * arguments out of an EXEC statement.
 */
using System.Text;

// Rewrites the T-SQL of the application and of EF4 into MariaDB statements, only where MariaDB differs:
// [names], TOP, dbo., @@ROWCOUNT, scope_identity(), CAST/CONVERT types, T-SQL functions, '+' on strings,
// statements without ';' between them, EXEC. Hints tell which result columns T-SQL types as int, bigint or bit.
static class Sql
{
    public sealed class N
    {
        public string T;
        public List<N> G; // a parenthesized group
        public bool Sp;
        public bool Is(string s) => G == null && string.Equals(T, s, StringComparison.OrdinalIgnoreCase);
        public bool Str => G == null && (T[0] == '\'' || T.Length > 1 && T[1] == '\'');
        public bool Word => G == null && (char.IsLetter(T[0]) || T[0] == '_') && !Str;
        public bool Name => Word || G == null && T[0] == '`';
    }

    static readonly string[] Starts = { "SELECT", "INSERT", "UPDATE", "DELETE", "EXEC", "EXECUTE", "DECLARE", "SET", "BEGIN", "COMMIT", "ROLLBACK", "PRINT" };
    static readonly string[] Resets = { ",", "SELECT", "DISTINCT", "FROM", "WHERE", "ON", "AND", "OR", "BY", "HAVING", "JOIN", "UNION" };
    static readonly Dictionary<string, string> Styles = new()
    {
        ["101"] = "%m/%d/%Y", ["103"] = "%d/%m/%Y", ["105"] = "%d-%m-%Y", ["106"] = "%d %b %Y", ["108"] = "%H:%i:%s",
        ["112"] = "%Y%m%d", ["120"] = "%Y-%m-%d %H:%i:%s", ["121"] = "%Y-%m-%d %H:%i:%s.%f", ["23"] = "%Y-%m-%d"
    };

    static List<N> Lex(string s)
    {
        var r = new List<N>();
        bool sp = false;
        for (int i = 0; i < s.Length;)
        {
            char c = s[i], d = i + 1 < s.Length ? s[i + 1] : '\0';
            int j = i + 1;
            string t;
            if (char.IsWhiteSpace(c)) { sp = true; i++; continue; }
            if (c == '-' && d == '-' || c == '/' && d == '*')
            {
                int k = c == '-' ? s.IndexOf('\n', i) : s.IndexOf("*/", i + 2);
                i = k < 0 ? s.Length : k + (c == '-' ? 1 : 2);
                sp = true;
                continue;
            }
            if (c == '\'' || c is 'N' or 'n' && d == '\'')
            {
                j = c == '\'' ? i + 1 : i + 2;
                while (j < s.Length && (s[j] != '\'' || j + 1 < s.Length && s[j + 1] == '\'')) j += s[j] == '\'' ? 2 : 1;
                t = s[i..Math.Min(j + 1, s.Length)].Replace("\\", "\\\\");
                j++;
            }
            else if (c is '[' or '"')
            {
                char e = c == '[' ? ']' : '"';
                var sb = new StringBuilder("`");
                for (; j < s.Length && (s[j] != e || j + 1 < s.Length && s[j + 1] == e); j++)
                {
                    if (s[j] == e) j++;
                    sb.Append(s[j] == '`' ? "``" : s[j]);
                }
                t = sb.Append('`').ToString();
                j++;
            }
            else if (char.IsLetterOrDigit(c) || c is '_' or '@' or '#' or '$')
            {
                while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] is '_' or '@' or '#' or '$' || s[j] == '.' && char.IsDigit(c))) j++;
                t = s[i..j];
            }
            else
            {
                if (c is '<' or '>' or '!' && d is '=' or '>') j++;
                t = s[i..j];
            }
            r.Add(new N { T = t, Sp = sp });
            sp = false;
            i = j;
        }
        return r;
    }

    static List<N> Tree(List<N> f, ref int i)
    {
        var r = new List<N>();
        for (; i < f.Count; i++)
        {
            if (f[i].Is(")")) return r;
            if (!f[i].Is("(")) { r.Add(f[i]); continue; }
            var g = new N { Sp = f[i].Sp };
            i++;
            g.G = Tree(f, ref i);
            r.Add(g);
        }
        return r;
    }

    // Splits a batch into statements: at ';' and where a new statement starts without one.
    public static List<List<N>> Split(string sql)
    {
        int i = 0;
        var res = new List<List<N>>();
        var cur = new List<N>();
        foreach (var x in Tree(Lex(sql), ref i))
        {
            if (cur.Count > 0 && (x.Is(";") || NewStatement(cur, x))) { res.Add(cur); cur = new(); }
            if (!x.Is(";")) cur.Add(x);
        }
        if (cur.Count > 0) res.Add(cur);
        return res;
    }

    static bool NewStatement(List<N> cur, N x)
    {
        if (!x.Word || !Starts.Any(x.Is)) return false;
        string first = cur[0].T.ToUpperInvariant();
        if (first == "WITH" && !cur.Any(n => n.Is("SELECT") || n.Is("INSERT") || n.Is("UPDATE") || n.Is("DELETE"))) return false;
        if (x.Is("SET")) return first != "UPDATE";
        if (!x.Is("SELECT")) return true;
        return !(cur[^1].Is("UNION") || cur[^1].Is("ALL") || cur[^1].Is("EXCEPT") || cur[^1].Is("INTERSECT")
            || first == "INSERT" && !cur.Any(n => n.Is("VALUES")));
    }

    static List<List<N>> Commas(List<N> xs)
    {
        var r = new List<List<N>> { new() };
        foreach (var x in xs)
            if (x.Is(",")) r.Add(new());
            else r[^1].Add(x);
        return xs.Count == 0 ? new() : r;
    }

    static string Flat(List<N> xs)
    {
        var sb = new StringBuilder();
        foreach (var x in xs)
        {
            if (x.Sp && sb.Length > 0) sb.Append(' ');
            if (x.G != null) sb.Append('(').Append(Flat(x.G)).Append(')');
            else sb.Append(x.T);
        }
        return sb.ToString();
    }

    // "EXEC name @a = v, ..." or "EXEC name v, ...": the procedure and its arguments (name or null, value text).
    public static (string Name, List<(string Name, string Value)> Args)? Exec(List<N> st)
    {
        if (!st[0].Is("EXEC") && !st[0].Is("EXECUTE")) return null;
        int i = 1;
        var name = new StringBuilder();
        for (; i < st.Count && (i == 1 || st[i].Is(".") || st[i - 1].Is(".")); i++) name.Append(st[i].T);
        var args = new List<(string, string)>();
        foreach (var a in Commas(st.GetRange(i, st.Count - i)))
        {
            var t = a.Where(n => !n.Is("OUTPUT") && !n.Is("OUT")).ToList();
            if (t.Count > 2 && t[0].T.StartsWith('@') && t[1].Is("=")) args.Add((t[0].T, Flat(t.GetRange(2, t.Count - 2)).Trim()));
            else args.Add((null, Flat(t).Trim()));
        }
        return (name.ToString(), args);
    }

    // MariaDB text of one statement (null: nothing to run) and its TDS command code.
    public static (string Sql, ushort Cmd) Translate(List<N> st, Dictionary<string, char> hints)
    {
        string f = st[0].T.ToUpperInvariant();
        // SET options other than variable assignments and SET TRANSACTION, and every DECLARE and
        // PRINT, give no statement at all. SQL Server would apply the option, declare the variable
        // or send the message.
        if (f == "SET" && st.Count > 1 && !st[1].T.StartsWith('@') && !st[1].Is("TRANSACTION") || f is "DECLARE" or "PRINT") return (null, 0);
        if (f == "BEGIN") return ("START TRANSACTION", 0);
        if (f is "COMMIT" or "ROLLBACK") return (f, 0);
        if (f == "DELETE" && st.Count > 1 && !st[1].Is("FROM")) st.Insert(1, new N { T = "FROM", Sp = true });
        var props = new List<(string From, string To)>();
        var sql = Flat(Xf(st, hints, props));
        for (bool more = true; more;)
        {
            more = false;
            foreach (var (from, to) in props)
                if (hints.TryGetValue(from, out var k) && hints.TryAdd(to, k)) more = true;
        }
        return (sql, f switch { "SELECT" or "WITH" => 0xC1, "INSERT" => 0xC3, "DELETE" => 0xC4, "UPDATE" => 0xC5, _ => 0 });
    }

    // Rewrites one parenthesis level (and, through it, the groups inside).
    static List<N> Xf(List<N> xs, Dictionary<string, char> h, List<(string, string)> props)
    {
        var o = new List<N>();
        char kind = '\0';
        int item = 0;
        for (int i = 0; i < xs.Count; i++)
        {
            var x = xs[i];
            var nx = i + 1 < xs.Count ? xs[i + 1] : null;
            if (x.G != null) { o.Add(new N { G = Xf(x.G, h, props), Sp = x.Sp }); continue; }
            string u = x.T.ToUpperInvariant();
            if ((u is "DBO" or "`DBO`") && nx != null && nx.Is("."))
            {
                if (i + 2 < xs.Count) xs[i + 2].Sp |= x.Sp;
                i++;
                continue;
            }
            if (u == "WITH" && nx?.G != null && nx.G.All(n => n.Word || n.Is(","))) { i++; continue; } // table hints
            if (x.Word && nx?.G != null)
            {
                var inner = Xf(nx.G, h, props);
                var f = Func(u, inner, out char fk);
                if (fk != '\0') h.TryAdd(f, kind = fk); // an unnamed column is named by its text
                o.Add(f != null ? new N { T = f, Sp = x.Sp } : x);
                if (f == null) o.Add(new N { G = inner, Sp = nx.Sp });
                i++;
                continue;
            }
            if (u == "@@ROWCOUNT") x = new N { T = "ROW_COUNT()", Sp = x.Sp };
            else if (u == "@@IDENTITY") x = new N { T = "LAST_INSERT_ID()", Sp = x.Sp };
            else if (u == "AS" && nx != null && nx.Name && (i + 2 >= xs.Count || xs[i + 2].G == null))
            {
                string alias = nx.T.Trim('`');
                if (kind != '\0') h[alias] = kind;
                else if (o.Count - item == 3 && o[item + 1].Is(".")) props.Add((o[item + 2].T.Trim('`'), alias));
            }
            else if (Resets.Contains(u)) { kind = '\0'; item = o.Count + 1; }
            o.Add(x);
        }
        Top(o);
        Concat(o);
        return o;
    }

    // SELECT [DISTINCT] TOP (n) ... -> SELECT [DISTINCT] ... LIMIT n
    static void Top(List<N> o)
    {
        for (int i = 0; i < o.Count; i++)
        {
            if (!o[i].Is("SELECT")) continue;
            int j = i + 1 < o.Count && (o[i + 1].Is("DISTINCT") || o[i + 1].Is("ALL")) ? i + 2 : i + 1;
            if (j + 1 >= o.Count || !o[j].Is("TOP")) continue;
            string n = o[j + 1].G != null ? Flat(o[j + 1].G) : o[j + 1].T;
            o.RemoveRange(j, 2);
            int e = j;
            while (e < o.Count && !(o[e].Is("UNION") || o[e].Is("EXCEPT") || o[e].Is("INTERSECT"))) e++;
            o.Insert(e, new N { T = "LIMIT " + n, Sp = true });
        }
    }

    // a + 'x' + b (a string literal next to '+') -> CONCAT(a, 'x', b)
    static void Concat(List<N> o)
    {
        for (int i = 1; i + 1 < o.Count; i++)
        {
            if (!o[i].Is("+") || !(o[i - 1].Str || o[i + 1].Str)) continue;
            int s = i - 1;
            while (s > 0 && (o[s - 1].Is(".") || o[s].Is(".") || o[s].G != null && o[s - 1].Word)) s--;
            var terms = new List<string> { Flat(o.GetRange(s, i - s)) };
            int e = i;
            while (e + 1 < o.Count && o[e].Is("+"))
            {
                int k = e + 2;
                while (k < o.Count && (o[k].Is(".") || o[k - 1].Is(".") || o[k].G != null && o[k - 1].Word)) k++;
                terms.Add(Flat(o.GetRange(e + 1, k - e - 1)));
                e = k;
            }
            o.RemoveRange(s, e - s);
            o.Insert(s, new N { T = $"CONCAT({string.Join(", ", terms.Select(t => t.Trim()))})", Sp = true });
            i = s;
        }
    }

    static string Unit(string u) => u.Trim().ToLowerInvariant() switch
    {
        "yy" or "yyyy" => "YEAR", "qq" or "q" => "QUARTER", "mm" or "m" => "MONTH", "dy" or "y" => "DAYOFYEAR",
        "dd" or "d" => "DAY", "wk" or "ww" => "WEEK", "dw" or "w" => "WEEKDAY", "hh" => "HOUR", "mi" or "n" => "MINUTE",
        "ss" or "s" => "SECOND", "ms" => "MILLISECOND", var x => x.ToUpperInvariant()
    };

    static string Cast(string e, string t, string len, ref char kind)
    {
        switch (t)
        {
            case "bit": kind = 'b'; return $"({e} <> 0)";
            case "int" or "smallint" or "tinyint": kind = 'i'; return $"CAST({e} AS SIGNED)";
            case "bigint": kind = 'l'; return $"CAST({e} AS SIGNED)";
        }
        // A character type with no length becomes CHAR with no limit. SQL Server's CAST and
        // CONVERT give such a type a length of 30 and cut off longer text.
        string m = t switch
        {
            "nvarchar" or "varchar" or "nchar" or "char" or "ntext" or "text" or "sysname" => len is null or "max" ? "CHAR" : $"CHAR({len})",
            "datetime" or "datetime2" or "smalldatetime" or "datetimeoffset" => "DATETIME(3)",
            "decimal" or "numeric" => $"DECIMAL({len ?? "18, 0"})",
            "money" or "smallmoney" => "DECIMAL(19, 4)",
            "float" or "real" => "DOUBLE",
            "uniqueidentifier" => "CHAR(36)",
            "varbinary" or "binary" or "image" => "BINARY",
            _ => t.ToUpperInvariant()
        };
        return $"CAST({e} AS {m})";
    }

    // A T-SQL function call as MariaDB text, or null when MariaDB takes it as it is.
    static string Func(string u, List<N> inner, out char kind)
    {
        kind = '\0';
        if (u == "CAST")
        {
            int k = inner.FindLastIndex(n => n.Is("AS"));
            if (k < 0 || k + 1 >= inner.Count) return null;
            string len = k + 2 < inner.Count && inner[k + 2].G != null ? Flat(inner[k + 2].G).Trim() : null;
            return Cast(Flat(inner.GetRange(0, k)), inner[k + 1].T.Trim('`').ToLowerInvariant(), len, ref kind);
        }
        var p = Commas(inner);
        if (u == "CONVERT" && p.Count >= 2 && p[0].Count > 0)
        {
            string t = p[0][0].T.Trim('`').ToLowerInvariant(), len = p[0].Count > 1 && p[0][1].G != null ? Flat(p[0][1].G).Trim() : null;
            if (p.Count > 2 && t.Contains("char") && Styles.TryGetValue(Flat(p[2]).Trim(), out var fmt)) return $"DATE_FORMAT({Flat(p[1])}, '{fmt}')";
            return Cast(Flat(p[1]), t, len, ref kind);
        }
        var a = p.Select(Flat).ToList();
        string all = string.Join(", ", a);
        string unit = a.Count > 0 ? Unit(a[0]) : "";
        switch (u)
        {
            case "GETDATE" or "SYSDATETIME": return "NOW(3)";
            case "GETUTCDATE" or "SYSUTCDATETIME": return "UTC_TIMESTAMP(3)";
            case "SCOPE_IDENTITY" or "IDENT_CURRENT": return "LAST_INSERT_ID()";
            case "NEWID": return "UUID()";
            case "ISNULL": return $"IFNULL({all})";
            case "CHARINDEX": return $"LOCATE({all})";
            case "LEN": return $"CHAR_LENGTH(RTRIM({all}))";
            case "DATALENGTH": return $"LENGTH({all})";
            case "REPLICATE": return $"REPEAT({all})";
            case "STUFF": return $"INSERT({all})";
            case "SQUARE": return $"POWER({all}, 2)";
            case "IIF": return $"IF({all})";
            case "COUNT" or "SUM": kind = 'i'; return $"{u}({all})";
            case "COUNT_BIG": kind = 'l'; return $"COUNT({all})";
            case "DATEPART" when a.Count == 2:
                kind = 'i';
                return unit switch
                {
                    "DAYOFYEAR" => $"DAYOFYEAR({a[1]})", "WEEKDAY" => $"DAYOFWEEK({a[1]})",
                    "MILLISECOND" => $"FLOOR(MICROSECOND({a[1]}) / 1000)", _ => $"EXTRACT({unit} FROM {a[1]})"
                };
            case "DATEADD" when a.Count == 3:
                return unit == "MILLISECOND" ? $"TIMESTAMPADD(MICROSECOND, ({a[1]}) * 1000, {a[2]})"
                    : $"TIMESTAMPADD({(unit is "DAYOFYEAR" or "WEEKDAY" ? "DAY" : unit)}, {a[1]}, {a[2]})";
            case "DATEDIFF" when a.Count == 3:
                kind = 'i';
                return unit switch
                {
                    "DAY" or "DAYOFYEAR" or "WEEKDAY" => $"DATEDIFF({a[2]}, {a[1]})",
                    "YEAR" => $"(YEAR({a[2]}) - YEAR({a[1]}))",
                    "MONTH" => $"PERIOD_DIFF(DATE_FORMAT({a[2]}, '%Y%m'), DATE_FORMAT({a[1]}, '%Y%m'))",
                    "MILLISECOND" => $"FLOOR(TIMESTAMPDIFF(MICROSECOND, {a[1]}, {a[2]}) / 1000)",
                    _ => $"TIMESTAMPDIFF({unit}, {a[1]}, {a[2]})"
                };
        }
        return null;
    }
}
