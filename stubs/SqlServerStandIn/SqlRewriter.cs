// Stand-in for SQL Server, used because SQL Server can't be had on this machine.
// Rewrites the T-SQL forms the program sends that SQLite lacks or reads otherwise.
// String literals are taken out first (so no rule touches their text), the rules run over
// the remaining code, then the literals go back; date-like literals come back as sortable
// ISO text 'yyyy-MM-dd HH:mm:ss', the form every datetime value is stored in.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public static class SqlRewriter
    {
        const RegexOptions IC = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;

        /// <summary>Splits a T-SQL batch into SQLite statements.</summary>
        public static List<string> Rewrite(string tsql)
        {
            var literals = new List<string>();
            string code = ExtractLiterals(tsql, literals);
            var result = new List<string>();
            foreach (string part in code.Split(';'))
            {
                if (part.Trim().Length == 0) continue;
                string s = RewriteStatement(part.Trim());
                s = Regex.Replace(s, "\u0001(\\d+)\u0002", m => literals[int.Parse(m.Groups[1].Value)]);
                result.Add(s);
            }
            return result;
        }

        // Replaces each 'literal' by a placeholder; N'..' loses its N. Comments are kept as code.
        static string ExtractLiterals(string sql, List<string> literals)
        {
            var sb = new StringBuilder();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    int e = sql.IndexOf('\n', i);
                    if (e < 0) e = sql.Length;
                    sb.Append(' ');
                    i = e;
                }
                else if (c == '[')
                {
                    int e = sql.IndexOf(']', i);
                    if (e < 0) e = sql.Length - 1;
                    sb.Append(sql, i, e - i + 1);
                    i = e + 1;
                }
                else if (c == '\'')
                {
                    var lit = new StringBuilder();
                    i++;
                    while (i < sql.Length)
                    {
                        if (sql[i] == '\'')
                        {
                            if (i + 1 < sql.Length && sql[i + 1] == '\'') { lit.Append('\''); i += 2; continue; }
                            break;
                        }
                        lit.Append(sql[i++]);
                    }
                    i++;
                    int n = sb.Length;
                    if (n > 0 && (sb[n - 1] == 'N' || sb[n - 1] == 'n') && (n == 1 || !IsIdent(sb[n - 2])))
                        sb.Length = n - 1;
                    // A string literal that only looks like a date is stored as ISO text too, so
                    // '2020/1/5' becomes '2020-01-05 00:00:00' even when it is meant for a text
                    // column, where SQL Server keeps the text as written.
                    string text = NormalizeDate(lit.ToString()) ?? lit.ToString();
                    literals.Add("'" + text.Replace("'", "''") + "'");
                    sb.Append('\u0001').Append(literals.Count - 1).Append('\u0002');
                }
                else { sb.Append(c); i++; }
            }
            return sb.ToString();
        }

        static bool IsIdent(char c) { return char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$'; }

        const string Types = "int|bigint|smallint|tinyint|bit|money|smallmoney|float|real|decimal|numeric|datetime|smalldatetime|datetime2|date|nvarchar|varchar|nchar|char|ntext|text|image|varbinary|binary|uniqueidentifier";

        static string RewriteStatement(string s)
        {
            // SET options SqlClient may send (SET NOCOUNT ON, SET FMTONLY OFF ...): nothing to do.
            if (Regex.IsMatch(s, @"^set\s+\w+(\s*,\s*\w+)*\s+(on|off)$", IC)) return "select 1 where 0";
            s = Regex.Replace(s, @"(\[dbo\]|\bdbo)\s*\.\s*", "", IC);
            if (Regex.IsMatch(s, @"^create\s+table\b", IC))
            {
                s = Regex.Replace(s, @"\bTEXTIMAGE_ON\s+\[?PRIMARY\]?", "", IC);
                s = Regex.Replace(s, @"\bON\s+\[?PRIMARY\]?", "", IC);
                // [col] [type] (n) -> [col] type(n); money gets REAL affinity so that arithmetic on it is not integer arithmetic
                s = Regex.Replace(s, @"(\[[^\]]+\]|""[^""]+""|\w+)\s+\[?(" + Types + @")\]?(?=[\s(,)]|$)", m =>
                {
                    string t = m.Groups[2].Value.ToLowerInvariant();
                    if (t == "money" || t == "smallmoney") t += " real";
                    return m.Groups[1].Value + " " + t;
                }, IC);
                // The seed and increment in IDENTITY(seed, step) are dropped, so ids start at 1
                // and rise by 1 here, while SQL Server starts at the seed and steps by the
                // increment.
                s = Regex.Replace(s, @"\bint\s+IDENTITY\s*(\(\s*\d+\s*,\s*\d+\s*\))?(\s+NOT\s+NULL)?", "integer PRIMARY KEY AUTOINCREMENT NOT NULL", IC);
                // Whatever collation is named, the column becomes NOCASE, which in SQLite folds
                // only ASCII letters; SQL Server applies the named collation.
                s = Regex.Replace(s, @"\bCOLLATE\s+\w+", "COLLATE NOCASE", IC);
            }
            else
            {
                s = Regex.Replace(s, @"\bCOLLATE\s+\w+", "", IC);
            }
            s = Regex.Replace(s, @"@@identity\b|\bscope_identity\s*\(\s*\)", "last_insert_rowid()", IC);
            s = RewriteTop(s);
            s = RewriteCalls(s);
            return s;
        }

        // select [distinct] top N ... -> select [distinct] ... LIMIT N, at the end of the select's own scope.
        static string RewriteTop(string s)
        {
            var re = new Regex(@"\bselect(\s+distinct)?\s+top\s*\(?\s*(\d+)\s*\)?(\s+percent)?", IC);
            Match m;
            while ((m = re.Match(s)).Success)
            {
                int depth = 0, end = m.Index + m.Length;
                while (end < s.Length)
                {
                    if (s[end] == '(') depth++;
                    else if (s[end] == ')') { if (depth == 0) break; depth--; }
                    end++;
                }
                // A PERCENT after TOP is matched but dropped, so TOP 10 PERCENT gives at most 10
                // rows, not ten percent of them as in SQL Server.
                string head = "select" + m.Groups[1].Value + " ";
                s = s.Substring(0, m.Index) + head + s.Substring(m.Index + m.Length, end - m.Index - m.Length).TrimEnd()
                    + " LIMIT " + m.Groups[2].Value + s.Substring(end);
            }
            return s;
        }

        // T-SQL functions -> SQLite expressions. The last call in the text is done first, so calls
        // nested in arguments are already rewritten when their caller is.
        static string RewriteCalls(string s)
        {
            var re = new Regex(@"\b(isnull|datediff|convert|getdate|year|month|day|len)\s*\(", IC | RegexOptions.RightToLeft);
            int from = s.Length;
            while (true)
            {
                Match m = re.Match(s, from);
                if (!m.Success) return s;
                int open = m.Index + m.Length - 1, depth = 0, close = open;
                var args = new List<string>();
                int argStart = open + 1;
                for (close = open; close < s.Length; close++)
                {
                    char c = s[close];
                    if (c == '(') depth++;
                    else if (c == ')') { if (--depth == 0) break; }
                    else if (c == ',' && depth == 1) { args.Add(s.Substring(argStart, close - argStart).Trim()); argStart = close + 1; }
                }
                if (close >= s.Length) return s; // unbalanced: leave it to SQLite to complain
                string last = s.Substring(argStart, close - argStart).Trim();
                if (last.Length > 0 || args.Count > 0) args.Add(last);
                string rep = Call(m.Groups[1].Value.ToLowerInvariant(), args);
                if (rep != null) s = s.Substring(0, m.Index) + rep + s.Substring(close + 1);
                from = m.Index;
                if (from == 0) return s;
            }
        }

        static string Call(string name, List<string> a)
        {
            switch (name)
            {
                case "isnull": return "ifnull(" + string.Join(", ", a) + ")";
                // SQLite's datetime() gives whole seconds, so unlike GETDATE in SQL Server the
                // value carries no milliseconds.
                case "getdate": return a.Count == 0 ? "datetime('now','localtime')" : null;
                case "year": return a.Count == 1 ? "CAST(strftime('%Y'," + a[0] + ") AS INTEGER)" : null;
                case "month": return a.Count == 1 ? "CAST(strftime('%m'," + a[0] + ") AS INTEGER)" : null;
                case "day": return a.Count == 1 ? "CAST(strftime('%d'," + a[0] + ") AS INTEGER)" : null;
                case "len": return a.Count == 1 ? "length(rtrim(" + a[0] + "))" : null;
                case "datediff":
                    if (a.Count != 3) return null;
                    string unit = a[0].ToLowerInvariant(), x = a[1], y = a[2];
                    if (unit == "day" || unit == "dd" || unit == "d")
                        return "CAST(julianday(date(" + y + ")) - julianday(date(" + x + ")) AS INTEGER)";
                    string yr = "(CAST(strftime('%Y'," + y + ") AS INTEGER) - CAST(strftime('%Y'," + x + ") AS INTEGER))";
                    if (unit == "year" || unit == "yy" || unit == "yyyy") return yr;
                    if (unit == "month" || unit == "mm" || unit == "m")
                        return "(" + yr + "*12 + CAST(strftime('%m'," + y + ") AS INTEGER) - CAST(strftime('%m'," + x + ") AS INTEGER))";
                    // Other DATEDIFF units, such as hour or minute, stay unrewritten, and SQLite
                    // has no datediff function, so such a query fails here though SQL Server
                    // accepts it.
                    return null;
                case "convert":
                    if (a.Count < 2) return null;
                    var t = Regex.Match(a[0], @"^(\w+)\s*(?:\(\s*(\d+|max)\s*(?:,\s*\d+\s*)?\))?$", IC);
                    if (!t.Success) return null;
                    string type = t.Groups[1].Value.ToLowerInvariant();
                    int len;
                    bool hasLen = int.TryParse(t.Groups[2].Value, out len);
                    if (type.Contains("char") || type.Contains("text"))
                    {
                        string style = a.Count > 2 ? a[2].Trim() : "";
                        string fmt = style == "120" || style == "20" ? "%Y-%m-%d %H:%M:%S"
                            : style == "121" || style == "21" ? "%Y-%m-%d %H:%M:%f"
                            : style == "23" ? "%Y-%m-%d" : style == "108" ? "%H:%M:%S" : null;
                        // Styles other than 120, 121, 20, 21, 23 and 108 (101 or 103, for example)
                        // are ignored and give the stored text, whereas SQL Server formats the
                        // value by the style.
                        string v = fmt != null ? "strftime('" + fmt + "'," + a[1] + ")" : "CAST(" + a[1] + " AS TEXT)";
                        return hasLen ? "substr(" + v + ",1," + len + ")" : v;
                    }
                    if (type.Contains("int") || type == "bit") return "CAST(" + a[1] + " AS INTEGER)";
                    if (type == "float" || type == "real" || type.Contains("money") || type == "decimal" || type == "numeric")
                        return "CAST(" + a[1] + " AS REAL)";
                    if (type == "date") return "date(" + a[1] + ")";
                    // CONVERT to datetime leaves the value as it is, with no parsing or check,
                    // unlike SQL Server, which converts it or raises an error.
                    if (type.StartsWith("datetime") || type == "smalldatetime") return a[1];
                    return null;
            }
            return null;
        }

        static readonly Regex YmdRe = new Regex(@"^\s*(\d{4})[-/.](\d{1,2})[-/.](\d{1,2})(?:[ T]+(.+?))?\s*$", IC);
        static readonly Regex DmyRe = new Regex(@"^\s*(\d{1,2})[-/.](\d{1,2})[-/.](\d{4})(?:\s+(.+?))?\s*$", IC);
        static readonly Regex TimeRe = new Regex(@"^(上午|下午|AM|PM)?\s*(\d{1,2}):(\d{2})(?::(\d{2})(?:\.(\d{1,7}))?)?\s*(AM|PM|上午|下午)?$", IC);

        /// <summary>A date-like text (as DateTime.ToString writes it in any usual culture) as
        /// 'yyyy-MM-dd HH:mm:ss[.fff]'; null if the text is not a date.</summary>
        public static string NormalizeDate(string text)
        {
            string tt = text.Trim();
            if (tt.Length < 8 || tt.Length > 40 || !char.IsDigit(tt[0])) return null;
            int y, mo, d;
            string time;
            Match m = YmdRe.Match(text);
            if (m.Success)
            {
                y = int.Parse(m.Groups[1].Value); mo = int.Parse(m.Groups[2].Value); d = int.Parse(m.Groups[3].Value);
            }
            else
            {
                m = DmyRe.Match(text);
                if (!m.Success) return null;
                int p = int.Parse(m.Groups[1].Value), q = int.Parse(m.Groups[2].Value);
                y = int.Parse(m.Groups[3].Value);
                bool dayFirst = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.TrimStart().StartsWith("d");
                if (p > 12) dayFirst = true; else if (q > 12) dayFirst = false;
                mo = dayFirst ? q : p; d = dayFirst ? p : q;
            }
            time = m.Groups[4].Value;
            if (y < 1000 || mo < 1 || mo > 12 || d < 1 || d > DateTime.DaysInMonth(y, mo)) return null;
            var dt = new DateTime(y, mo, d);
            if (time.Length > 0)
            {
                Match t = TimeRe.Match(time);
                if (!t.Success) return null;
                int h = int.Parse(t.Groups[2].Value), mi = int.Parse(t.Groups[3].Value);
                int sec = t.Groups[4].Success ? int.Parse(t.Groups[4].Value) : 0;
                string ampm = (t.Groups[1].Value + t.Groups[6].Value).ToUpperInvariant();
                if (ampm.Length > 0 && h == 12) h = 0;
                if (ampm == "PM" || ampm == "下午") h += 12;
                if (h > 23 || mi > 59 || sec > 59) return null;
                dt = dt.AddHours(h).AddMinutes(mi).AddSeconds(sec);
                if (t.Groups[5].Success) dt = dt.AddTicks(long.Parse(t.Groups[5].Value.PadRight(7, '0')));
            }
            return FormatDate(dt);
        }

        public static string FormatDate(DateTime dt)
        {
            return dt.ToString(dt.Millisecond != 0 ? "yyyy-MM-dd HH:mm:ss.fff" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }
    }
}
