// Stand-in for SQL Server, used because SQL Server can't be had on this machine.
// The TDS pieces it needs: packet framing, the response tokens, and reading RPC parameter values.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>
    /// Speaks just enough of SQL Server's TDS protocol for an in-process test server. TdsStream
    /// joins incoming packets into whole messages and cuts outgoing responses into packets.
    /// TokenWriter builds a response's token stream: login ack, env changes, errors, column
    /// metadata, rows and done tokens. PayloadReader decodes RPC parameter values into CLR values.
    /// </summary>
    public enum ColType { Int4, Int8, Bit, Money, Flt8, Flt4, DateTime, NVarChar, NVarCharMax, Binary }

    public class Column
    {
        public string Name;
        public ColType Type;
    }

    /// <summary>TDS packets on a stream: 8-byte header, messages end with status bit 0x01.</summary>
    class TdsStream
    {
        readonly Stream s;
        byte packetId;
        public int PacketSize = 4096;

        public TdsStream(Stream s) { this.s = s; }

        /// <summary>One whole message; false when the client has gone.</summary>
        public bool ReadMessage(out byte type, out byte status, out byte[] payload)
        {
            type = 0; status = 0; payload = null;
            var body = new MemoryStream();
            var h = new byte[8];
            bool first = true;
            while (true)
            {
                if (!ReadFully(h, 8)) return false;
                int len = (h[2] << 8) | h[3];
                if (len < 8) return false;
                var data = new byte[len - 8];
                if (!ReadFully(data, data.Length)) return false;
                body.Write(data, 0, data.Length);
                if (first) { type = h[0]; status = h[1]; first = false; }
                if ((h[1] & 0x01) != 0) break;
            }
            payload = body.ToArray();
            return true;
        }

        bool ReadFully(byte[] buf, int count)
        {
            int off = 0;
            while (off < count)
            {
                int n;
                try { n = s.Read(buf, off, count - off); } catch (IOException) { return false; } catch (ObjectDisposedException) { return false; }
                if (n <= 0) return false;
                off += n;
            }
            return true;
        }

        /// <summary>Sends a tabular-result message (type 4), cut into packets of the agreed size.</summary>
        public void WriteMessage(byte[] payload)
        {
            int max = PacketSize - 8, off = 0;
            do
            {
                int n = Math.Min(max, payload.Length - off);
                bool last = off + n >= payload.Length;
                var p = new byte[n + 8];
                p[0] = 0x04; p[1] = (byte)(last ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
                // Bytes 4–5, the SPID field, hold the same fixed value on every connection here.
                // SQL Server writes each session's own SPID there.
                p[4] = 0; p[5] = 0x33; p[6] = ++packetId; p[7] = 0;
                Buffer.BlockCopy(payload, off, p, 8, n);
                s.Write(p, 0, p.Length);
                off += n;
            } while (off < payload.Length);
            s.Flush();
        }
    }

    /// <summary>Builds the token stream of one response.</summary>
    class TokenWriter
    {
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // Latin1_General, LCID 0x0409
        public const byte DONE = 0xFD, DONEPROC = 0xFE, DONEINPROC = 0xFF;
        readonly MemoryStream ms = new MemoryStream();
        readonly BinaryWriter w;

        public TokenWriter() { w = new BinaryWriter(ms, Encoding.Unicode); }
        public byte[] ToArray() { w.Flush(); return ms.ToArray(); }
        public long Length { get { w.Flush(); return ms.Length; } }
        public void Raw(params byte[] b) { w.Write(b); }

        static byte[] BVarChar(string s)
        {
            if (s.Length > 255) s = s.Substring(0, 255);
            var b = new byte[1 + 2 * s.Length];
            b[0] = (byte)s.Length;
            Encoding.Unicode.GetBytes(s, 0, s.Length, b, 1);
            return b;
        }

        void Token(byte token, byte[] body) { w.Write(token); w.Write((ushort)body.Length); w.Write(body); }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            var b = new MemoryStream();
            b.WriteByte(type);
            var n = BVarChar(newValue); b.Write(n, 0, n.Length);
            var o = BVarChar(oldValue); b.Write(o, 0, o.Length);
            Token(0xE3, b.ToArray());
        }

        public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue)
        {
            var b = new MemoryStream();
            b.WriteByte(type);
            b.WriteByte((byte)newValue.Length); b.Write(newValue, 0, newValue.Length);
            b.WriteByte((byte)oldValue.Length); b.Write(oldValue, 0, oldValue.Length);
            Token(0xE3, b.ToArray());
        }

        public void LoginAck()
        {
            var b = new MemoryStream();
            b.WriteByte(1);                                   // SQL_TSQL
            b.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 }, 0, 4); // TDS 7.4
            var name = BVarChar("Microsoft SQL Server");
            b.Write(name, 0, name.Length);
            b.Write(new byte[] { 15, 0, 0x07, 0xD0 }, 0, 4);  // 15.0.2000
            Token(0xAD, b.ToArray());
        }

        public void Done(byte token, ushort status, ushort curCmd, long count)
        {
            w.Write(token); w.Write(status); w.Write(curCmd); w.Write(count);
        }

        public void Error(int number, string message)
        {
            var b = new MemoryStream();
            var bw = new BinaryWriter(b, Encoding.Unicode);
            // State and class are always 1 and 16, the server name is always STANDIN and the line
            // is always 1. SQL Server reports each error's own state, severity, server, procedure
            // and line.
            bw.Write(number); bw.Write((byte)1); bw.Write((byte)16);
            if (message.Length > 4000) message = message.Substring(0, 4000);
            bw.Write((ushort)message.Length); bw.Write(Encoding.Unicode.GetBytes(message));
            bw.Write(BVarChar("STANDIN")); bw.Write(BVarChar("")); bw.Write(1);
            bw.Flush();
            Token(0xAA, b.ToArray());
        }

        public void ReturnStatus(int value) { w.Write((byte)0x79); w.Write(value); }

        public void ColMetadata(List<Column> cols)
        {
            w.Write((byte)0x81); w.Write((ushort)cols.Count);
            foreach (var c in cols)
            {
                // Every column is sent as nullable with user type 0, and nvarchar columns always
                // claim a length of 8000. SQL Server sends each column's real nullability and
                // declared length.
                w.Write(0); w.Write((ushort)0x0001); // user type, flags: nullable
                switch (c.Type)
                {
                    case ColType.Int4: w.Write(new byte[] { 0x26, 4 }); break;
                    case ColType.Int8: w.Write(new byte[] { 0x26, 8 }); break;
                    case ColType.Bit: w.Write(new byte[] { 0x68, 1 }); break;
                    case ColType.Money: w.Write(new byte[] { 0x6E, 8 }); break;
                    case ColType.Flt8: w.Write(new byte[] { 0x6D, 8 }); break;
                    case ColType.Flt4: w.Write(new byte[] { 0x6D, 4 }); break;
                    case ColType.DateTime: w.Write(new byte[] { 0x6F, 8 }); break;
                    case ColType.NVarChar: w.Write((byte)0xE7); w.Write((ushort)8000); w.Write(Collation); break;
                    case ColType.NVarCharMax: w.Write((byte)0xE7); w.Write((ushort)0xFFFF); w.Write(Collation); break;
                    case ColType.Binary: w.Write((byte)0xA5); w.Write((ushort)0xFFFF); break;
                }
                w.Write(BVarChar(c.Name));
            }
        }

        /// <summary>A ROW token; values are already of the column's CLR type (long, bool, decimal,
        /// double, DateTime, string, byte[]) or null.</summary>
        public void Row(List<Column> cols, object[] values)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < cols.Count; i++)
            {
                object v = values[i];
                switch (cols[i].Type)
                {
                    case ColType.Int4: if (v == null) w.Write((byte)0); else { w.Write((byte)4); w.Write((int)(long)v); } break;
                    case ColType.Int8: if (v == null) w.Write((byte)0); else { w.Write((byte)8); w.Write((long)v); } break;
                    case ColType.Bit: if (v == null) w.Write((byte)0); else { w.Write((byte)1); w.Write((byte)((bool)v ? 1 : 0)); } break;
                    case ColType.Flt8: if (v == null) w.Write((byte)0); else { w.Write((byte)8); w.Write((double)v); } break;
                    case ColType.Flt4: if (v == null) w.Write((byte)0); else { w.Write((byte)4); w.Write((float)(double)v); } break;
                    case ColType.Money:
                        if (v == null) { w.Write((byte)0); break; }
                        long m = (long)Math.Round((decimal)v * 10000m);
                        w.Write((byte)8); w.Write((int)(m >> 32)); w.Write((uint)m);
                        break;
                    case ColType.DateTime:
                        if (v == null) { w.Write((byte)0); break; }
                        var dt = (DateTime)v;
                        int days = (int)Math.Floor((dt - new DateTime(1900, 1, 1)).TotalDays);
                        long ticks = (long)Math.Round(dt.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                        if (ticks >= 300L * 86400) { days++; ticks = 0; }
                        w.Write((byte)8); w.Write(days); w.Write((uint)ticks);
                        break;
                    case ColType.NVarChar:
                        if (v == null) { w.Write((ushort)0xFFFF); break; }
                        var sb = Encoding.Unicode.GetBytes((string)v);
                        w.Write((ushort)sb.Length); w.Write(sb);
                        break;
                    case ColType.NVarCharMax:
                    case ColType.Binary:
                        if (v == null) { w.Write(ulong.MaxValue); break; }
                        var pb = v as byte[] ?? Encoding.Unicode.GetBytes((string)v);
                        w.Write((ulong)pb.Length);
                        if (pb.Length > 0) { w.Write(pb.Length); w.Write(pb); }
                        w.Write(0);
                        break;
                }
            }
        }
    }

    /// <summary>Reads little-endian fields from a request payload.</summary>
    class PayloadReader
    {
        readonly byte[] b;
        public int Pos;
        public PayloadReader(byte[] b, int pos) { this.b = b; Pos = pos; }
        public bool AtEnd { get { return Pos >= b.Length; } }
        public byte Byte() { return b[Pos++]; }
        public byte Peek() { return b[Pos]; }
        public ushort UShort() { Pos += 2; return BitConverter.ToUInt16(b, Pos - 2); }
        public int Int() { Pos += 4; return BitConverter.ToInt32(b, Pos - 4); }
        public byte[] Bytes(int n) { var r = new byte[n]; Buffer.BlockCopy(b, Pos, r, 0, n); Pos += n; return r; }
        public string Unicode(int chars) { Pos += chars * 2; return Encoding.Unicode.GetString(b, Pos - chars * 2, chars * 2); }
        public string BVarChar() { return Unicode(Byte()); }

        /// <summary>Skips ALL_HEADERS (its first 4 bytes give its own total length).</summary>
        public static int AfterHeaders(byte[] b) { return b.Length >= 4 ? BitConverter.ToInt32(b, 0) : 0; }

        /// <summary>TYPE_INFO and value of one RPC parameter, as long, double, decimal, string,
        /// DateTime, byte[] or null.</summary>
        public object ParamValue()
        {
            byte t = Byte();
            switch (t)
            {
                case 0x30: return (long)Byte();                               // tinyint
                case 0x32: return (long)(Byte() != 0 ? 1 : 0);                // bit
                case 0x34: return (long)BitConverter.ToInt16(Bytes(2), 0);
                case 0x38: return (long)Int();
                case 0x7F: return BitConverter.ToInt64(Bytes(8), 0);
                case 0x3B: return (double)BitConverter.ToSingle(Bytes(4), 0);
                case 0x3E: return BitConverter.ToDouble(Bytes(8), 0);
                case 0x3C: return Fixed(0x6E, 8);
                case 0x7A: return Fixed(0x6E, 4);
                case 0x3D: return Fixed(0x6F, 8);
                case 0x3A: return Fixed(0x6F, 4);
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    {
                        Byte();
                        int n = Byte();
                        return n == 0 ? null : Fixed(t, n);
                    }
                case 0x6A: case 0x6C:
                    {
                        Byte(); Byte(); int scale = Byte();
                        int n = Byte();
                        if (n == 0) return null;
                        bool neg = Byte() == 0;
                        var mag = new byte[16];
                        Buffer.BlockCopy(Bytes(n - 1), 0, mag, 0, n - 1);
                        var d = new decimal(BitConverter.ToInt32(mag, 0), BitConverter.ToInt32(mag, 4), BitConverter.ToInt32(mag, 8), neg, (byte)scale);
                        return d;
                    }
                case 0x28:
                    {
                        int n = Byte();
                        return n == 0 ? (object)null : DateFromDays(Bytes(3));
                    }
                case 0x29: case 0x2A: case 0x2B:
                    {
                        int scale = Byte();
                        int n = Byte();
                        if (n == 0) return null;
                        int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                        var tb = new byte[8];
                        Buffer.BlockCopy(Bytes(tl), 0, tb, 0, tl);
                        long units = BitConverter.ToInt64(tb, 0);
                        for (int i = scale; i < 7; i++) units *= 10;
                        var time = new TimeSpan(units);
                        if (t == 0x29) return time.ToString();
                        DateTime dt = DateFromDays(Bytes(3)) + time;
                        if (t == 0x2B) dt = dt.AddMinutes(BitConverter.ToInt16(Bytes(2), 0));
                        return dt;
                    }
                case 0xE7: case 0xA7: case 0xAF: case 0xEF: case 0xA5: case 0xAD:
                    {
                        int max = UShort();
                        bool text = t != 0xA5 && t != 0xAD;
                        // The five collation bytes are skipped unread. Non-Unicode text is then
                        // decoded with code page 1252 (or UTF-8 if that is unavailable), whatever
                        // collation the client sent, whereas SQL Server decodes by the sent
                        // collation.
                        if (text) Bytes(5);
                        byte[] data;
                        if (max == 0xFFFF) data = Plp();
                        else { int n = UShort(); data = n == 0xFFFF ? null : Bytes(n); }
                        return data == null ? null : !text ? (object)data
                            : t == 0xE7 || t == 0xEF ? Encoding.Unicode.GetString(data) : Ansi(data);
                    }
                case 0x63: case 0x23: case 0x22:
                    {
                        Int();
                        if (t != 0x22) Bytes(5);
                        int n = Int();
                        if (n == -1) return null;
                        var data = Bytes(n);
                        return t == 0x22 ? (object)data : t == 0x63 ? Encoding.Unicode.GetString(data) : Ansi(data);
                    }
            }
            // Types not handled above, such as xml or sql_variant, throw here. SQL Server accepts
            // them as RPC parameters.
            throw new NotSupportedException("parameter type 0x" + t.ToString("X2") + " is not supported by the stand-in server");
        }

        static string Ansi(byte[] data)
        {
            try { return Encoding.GetEncoding(1252).GetString(data); } catch (Exception) { return Encoding.UTF8.GetString(data); }
        }

        static DateTime DateFromDays(byte[] b3) { return new DateTime(1, 1, 1).AddDays(b3[0] | (b3[1] << 8) | (b3[2] << 16)); }

        object Fixed(byte t, int n)
        {
            var d = Bytes(n);
            switch (t)
            {
                case 0x26: return n == 1 ? d[0] : n == 2 ? BitConverter.ToInt16(d, 0) : n == 4 ? BitConverter.ToInt32(d, 0) : BitConverter.ToInt64(d, 0);
                case 0x68: return (long)(d[0] != 0 ? 1 : 0);
                case 0x6D: return n == 4 ? BitConverter.ToSingle(d, 0) : BitConverter.ToDouble(d, 0);
                case 0x6E:
                    long m = n == 4 ? BitConverter.ToInt32(d, 0) : ((long)BitConverter.ToInt32(d, 0) << 32) | BitConverter.ToUInt32(d, 4);
                    return m / 10000m;
                case 0x6F:
                    if (n == 4) return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(d, 0)).AddMinutes(BitConverter.ToUInt16(d, 2));
                    return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(d, 0))
                        .AddTicks((long)Math.Round(BitConverter.ToUInt32(d, 4) * (double)TimeSpan.TicksPerSecond / 300));
                case 0x24: return new Guid(d).ToString();
            }
            return null;
        }

        byte[] Plp()
        {
            Pos += 8;
            if (BitConverter.ToUInt64(b, Pos - 8) == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            int n;
            while ((n = Int()) != 0) ms.Write(Bytes(n), 0, n);
            return ms.ToArray();
        }
    }
}
