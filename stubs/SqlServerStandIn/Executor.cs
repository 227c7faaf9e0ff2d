// Stand-in for SQL Server, used because SQL Server can't be had on this machine.
// Runs rewritten statements on the session's SQLite connection and turns what SQLite returns
// into TDS results: column types follow the declared types of the CREATE TABLE statements,
// columns without one (expressions) are typed by their values.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    class Executor
    {
        readonly SqliteConnection db;
        readonly object dbLock;
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public Executor(SqliteConnection db, object dbLock) { this.db = db; this.dbLock = dbLock; }

        /// <summary>Runs a batch (or the @stmt of sp_executesql when inProc) and writes its results;
        /// false when a statement failed (the rest of the batch is not run).</summary>
        public bool Run(string tsql, Dictionary<string, object> prms, TokenWriter tw, bool inProc)
        {
            byte done = inProc ? TokenWriter.DONEINPROC : TokenWriter.DONE;
            List<string> stmts;
            try { stmts = SqlRewriter.Rewrite(tsql); }
            catch (Exception e) { return Fail(tw, done, 102, e.Message); }
            for (int n = 0; n < stmts.Count; n++)
            {
                bool last = n == stmts.Count - 1 && !inProc;
                // The first failing statement ends the whole batch here. SQL Server continues
                // after statement-level errors such as a key violation (2627) unless XACT_ABORT is
                // on.
                try { RunOne(stmts[n], prms, tw, done, last); }
                catch (SqliteException e) { return Fail(tw, done, ErrorNumber(e.Message), CleanMessage(e.Message)); }
                catch (Exception e) { return Fail(tw, done, 50000, e.Message); }
            }
            if (stmts.Count == 0 && !inProc) tw.Done(done, 0, 0, 0);
            return true;
        }

        static bool Fail(TokenWriter tw, byte done, int number, string msg)
        {
            tw.Error(number, msg);
            tw.Done(done, 0x02, 0, 0);
            return false;
        }

        static string CleanMessage(string m)
        {
            m = m.Replace("\r", "");
            int nl = m.IndexOf('\n');
            return nl >= 0 && m.StartsWith("SQLite error") ? m.Substring(nl + 1).Trim() : m.Trim();
        }

        /// <summary>
        /// The error numbers follow SQL Server's, but the message text stays SQLite's own and does
        /// not match SQL Server's wording.
        /// </summary>
        static int ErrorNumber(string m)
        {
            if (m.Contains("no such table")) return 208;
            if (m.Contains("no such column") || m.Contains("has no column")) return 207;
            if (m.Contains("syntax error")) return 102;
            if (m.Contains("UNIQUE constraint")) return 2627;
            if (m.Contains("NOT NULL constraint")) return 515;
            if (m.Contains("already exists")) return 2714;
            return 50000;
        }

        void RunOne(string sql, Dictionary<string, object> prms, TokenWriter tw, byte done, bool last)
        {
            string kw = Regex.Match(sql, @"^\W*(\w+)").Groups[1].Value.ToLowerInvariant();
            ushort cmd = (ushort)(kw == "select" ? 0xC1 : kw == "insert" ? 0xC3 : kw == "delete" ? 0xC4 : kw == "update" ? 0xC5 : 0);
            ushort more = (ushort)(last ? 0 : 0x01);
            lock (dbLock)
            {
                using (var c = db.CreateCommand())
                {
                    c.CommandText = sql;
                    if (prms != null)
                        foreach (Match m in Regex.Matches(sql, @"@[\w@#$]+"))
                        {
                            object v;
                            if (prms.TryGetValue(m.Value, out v) && !c.Parameters.Contains(m.Value))
                                c.Parameters.Add(new SqliteParameter(m.Value, ToSqlite(v)));
                        }
                    using (var r = c.ExecuteReader())
                    {
                        if (r.FieldCount == 0)
                        {
                            bool counted = cmd >= 0xC3;
                            tw.Done(done, (ushort)(more | (counted ? 0x10 : 0)), cmd, counted ? Math.Max(0, r.RecordsAffected) : 0);
                            return;
                        }
                        var cols = new List<Column>();
                        var decl = new ColType?[r.FieldCount];
                        for (int i = 0; i < r.FieldCount; i++)
                        {
                            decl[i] = DeclType(r.GetDataTypeName(i));
                            string name = r.GetName(i);
                            if (decl[i] == null && name.Contains("(")) name = ""; // unnamed expression, as SQL Server
                            cols.Add(new Column { Name = name, Type = decl[i] ?? ColType.NVarChar });
                        }
                        var rows = new List<object[]>();
                        while (r.Read())
                        {
                            var raw = new object[cols.Count];
                            for (int i = 0; i < raw.Length; i++) raw[i] = ReadRaw(r, i, decl[i]);
                            rows.Add(raw);
                        }
                        for (int i = 0; i < cols.Count; i++)
                        {
                            if (decl[i] == null) cols[i].Type = TypeByValues(rows, i);
                            ColType t = cols[i].Type;
                            foreach (var row in rows) row[i] = ToColumn(row[i], t);
                            if (t == ColType.NVarChar)
                                foreach (var row in rows)
                                    if (row[i] != null && ((string)row[i]).Length > 4000) { cols[i].Type = ColType.NVarCharMax; break; }
                        }
                        tw.ColMetadata(cols);
                        foreach (var row in rows) tw.Row(cols, row);
                        tw.Done(done, (ushort)(more | 0x10), 0xC1, rows.Count);
                    }
                }
            }
        }

        static ColType? DeclType(string decl)
        {
            string d = (decl ?? "").Trim().ToLowerInvariant();
            if (d.Length == 0) return null;
            // uniqueidentifier columns come back here as nvarchar text, where SQL Server returns
            // its GUID type.
            if (d.Contains("char") || d.Contains("text") || d.Contains("clob") || d.StartsWith("uniqueidentifier")) return ColType.NVarChar;
            if (d.StartsWith("bigint")) return ColType.Int8;
            if (d.Contains("int")) return ColType.Int4;
            if (d.StartsWith("bit")) return ColType.Bit;
            if (d.Contains("money")) return ColType.Money;
            // date, datetime2 and datetimeoffset columns all go out as datetime here, where SQL
            // Server returns each as its own type.
            if (d.StartsWith("date") || d.StartsWith("smalldatetime")) return ColType.DateTime;
            if (d.StartsWith("real")) return ColType.Flt4;
            // decimal and numeric columns are sent as float here, so clients read double values,
            // where SQL Server returns decimal with the declared precision and scale.
            if (d.StartsWith("float") || d.StartsWith("double") || d.StartsWith("decimal") || d.StartsWith("numeric")) return ColType.Flt8;
            if (d.Contains("image") || d.Contains("binary") || d.Contains("blob")) return ColType.Binary;
            return null;
        }

        static object ReadRaw(SqliteDataReader r, int i, ColType? decl)
        {
            if (r.IsDBNull(i)) return null;
            // Mono.Data.Sqlite converts by declared type and throws on a datetime it can't parse; take the stored text.
            if (decl == ColType.DateTime) { try { return r.GetString(i); } catch (InvalidCastException) { } }
            try { return r.GetValue(i); }
            catch (Exception) { try { return r.GetString(i); } catch (Exception) { return null; } }
        }

        static ColType TypeByValues(List<object[]> rows, int i)
        {
            bool str = false, dbl = false, lng = false, blob = false, big = false;
            foreach (var row in rows)
            {
                object v = row[i];
                if (v == null) continue;
                if (v is string || v is DateTime) str = true;
                else if (v is double || v is float || v is decimal) dbl = true;
                else if (v is byte[]) blob = true;
                else { lng = true; long l = Convert.ToInt64(v); if (l > int.MaxValue || l < int.MinValue) big = true; }
            }
            if (str) return ColType.NVarChar;
            if (blob) return ColType.Binary;
            if (dbl) return ColType.Flt8;
            if (lng) return big ? ColType.Int8 : ColType.Int4;
            return ColType.NVarChar;
        }

        /// <summary>A raw SQLite value as the CLR type TokenWriter.Row wants for the column type
        /// (null where SQL Server's conversion would give nothing sensible).</summary>
        static object ToColumn(object v, ColType t)
        {
            if (v == null || v is DBNull) return null;
            switch (t)
            {
                case ColType.Int4:
                case ColType.Int8:
                    {
                        long l;
                        if (v is long || v is int || v is short || v is byte) l = Convert.ToInt64(v);
                        else
                        {
                            double? d = ToDouble(v, true);
                            if (d == null || Math.Abs(d.Value) > 9.2e18) return null;
                            l = (long)d.Value;
                        }
                        return t == ColType.Int4 && (l > int.MaxValue || l < int.MinValue) ? (object)null : l;
                    }
                case ColType.Bit:
                    {
                        var s = v as string;
                        if (s != null)
                        {
                            s = s.Trim().ToLowerInvariant();
                            if (s == "true") return true;
                            if (s == "false" || s == "") return false;
                        }
                        double? d = ToDouble(v, false);
                        return d == null ? (object)null : d.Value != 0;
                    }
                case ColType.Money:
                    {
                        double? d = ToDouble(v, false);
                        if (d == null || Math.Abs(d.Value) > 9e14) return null;
                        return Math.Round(Convert.ToDecimal(d.Value), 4);
                    }
                case ColType.Flt8:
                case ColType.Flt4:
                    {
                        double? d = ToDouble(v, false);
                        return d == null ? (object)null : d.Value;
                    }
                case ColType.DateTime: return ToDateTime(v);
                case ColType.Binary:
                    return v as byte[] ?? System.Text.Encoding.UTF8.GetBytes(ToText(v));
                default: return ToText(v);
            }
        }

        static double? ToDouble(object v, bool emptyIsZero)
        {
            if (v is bool) return (bool)v ? 1 : 0;
            if (v is DateTime || v is byte[]) return null;
            var s = v as string;
            if (s == null) return Convert.ToDouble(v, Inv);
            s = s.Trim();
            if (s.Length == 0) return emptyIsZero ? 0 : (double?)null;
            double d;
            return double.TryParse(s, NumberStyles.Float, Inv, out d) ? d : (double?)null;
        }

        static readonly string[] IsoFormats = { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm" };

        static object ToDateTime(object v)
        {
            if (v is DateTime) return v;
            var s = v as string;
            if (s == null)
            {
                double? d = ToDouble(v, false); // a number is days since 1900-01-01, as SQL Server reads it
                return d == null ? (object)null : new DateTime(1900, 1, 1).AddDays(d.Value);
            }
            s = s.Trim();
            if (s.Length == 0) return new DateTime(1900, 1, 1);
            DateTime dt;
            if (DateTime.TryParseExact(s, IsoFormats, Inv, DateTimeStyles.None, out dt)) return dt;
            string iso = SqlRewriter.NormalizeDate(s);
            if (iso != null && DateTime.TryParseExact(iso, IsoFormats, Inv, DateTimeStyles.None, out dt)) return dt;
            return null;
        }

        static string ToText(object v)
        {
            if (v is string) return (string)v;
            if (v is bool) return (bool)v ? "1" : "0";
            if (v is DateTime) return SqlRewriter.FormatDate((DateTime)v);
            if (v is double) return ((double)v).ToString("R", Inv);
            if (v is float) return ((float)v).ToString("R", Inv);
            if (v is byte[]) return "0x" + BitConverter.ToString((byte[])v).Replace("-", "");
            return Convert.ToString(v, Inv);
        }

        /// <summary>An RPC parameter value as SQLite should store it.</summary>
        static object ToSqlite(object v)
        {
            if (v == null) return DBNull.Value;
            if (v is DateTime) return SqlRewriter.FormatDate((DateTime)v);
            if (v is decimal) return (double)(decimal)v;
            if (v is float) return (double)(float)v;
            if (v is bool) return (bool)v ? 1L : 0L;
            var s = v as string;
            if (s != null) return SqlRewriter.NormalizeDate(s) ?? s;
            if (v is byte[]) return v;
            return Convert.ToInt64(v);
        }
    }
}
