// Stand-in for SQL Server: TDS 7.4 framing, the tokens the stand-in answers with, and the typed values
// (RPC parameters) that Mono's System.Data.SqlClient sends. Written from the TDS protocol documentation.
using System.Net.Sockets;
using System.Text;

namespace TimeWork.SqlServer
{
    /// <summary>Reads whole TDS messages (one or more packets up to EOM) and writes replies in packets.</summary>
    public class TdsStream
    {
        readonly NetworkStream net;
        public int PacketSize = 4096;

        public TdsStream(NetworkStream net) { this.net = net; }

        void fill(byte[] b, int n)
        {
            for (int got = 0; got < n;)
            {
                int r = net.Read(b, got, n - got);
                if (r <= 0) throw new EndOfStreamException();
                got += r;
            }
        }

        /// <summary>The next message: its packet type and payload; null at end of stream.</summary>
        public byte[] read(out byte type)
        {
            var ms = new MemoryStream();
            var h = new byte[8];
            type = 0;
            while (true)
            {
                try { fill(h, 8); } catch (EndOfStreamException) { return null; }
                type = h[0];
                int len = (h[2] << 8) | h[3];
                var body = new byte[len - 8];
                fill(body, body.Length);
                ms.Write(body, 0, body.Length);
                if ((h[1] & 1) != 0) return ms.ToArray();
            }
        }

        public void write(byte type, byte[] data)
        {
            int max = PacketSize - 8, off = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(max, data.Length - off);
                var p = new byte[n + 8];
                p[0] = type;
                p[1] = (byte)(off + n >= data.Length ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
                p[6] = id++;
                Buffer.BlockCopy(data, off, p, 8, n);
                net.Write(p, 0, p.Length);
                off += n;
            } while (off < data.Length);
            net.Flush();
        }
    }

    /// <summary>A result column as the stand-in describes it in COLMETADATA.</summary>
    public class TdsColumn
    {
        public string name;
        public byte type;      // TDS type byte
        public int size;       // byte length for INTN/FLTN/DATETIMN/BITN/GUID/DECIMALN, max bytes for NVARCHAR/VARBINARY (0xFFFF = max)
        public byte precision, scale;
    }

    /// <summary>Builds the token stream of a reply (little-endian, as TDS wants).</summary>
    public class TdsWriter
    {
        public const byte INTN = 0x26, BITN = 0x68, DECIMALN = 0x6A, NUMERICN = 0x6C, FLTN = 0x6D, MONEYN = 0x6E,
            DATETIMN = 0x6F, GUID = 0x24, TIMEN = 0x29, NVARCHAR = 0xE7, BIGVARBIN = 0xA5;
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // Latin1_General_CI_AS
        public readonly MemoryStream ms = new MemoryStream();

        public void b(byte v) => ms.WriteByte(v);
        public void u16(int v) { b((byte)v); b((byte)(v >> 8)); }
        public void i32(int v) { u16(v & 0xFFFF); u16((v >> 16) & 0xFFFF); }
        public void i64(long v) { i32((int)v); i32((int)(v >> 32)); }
        public void raw(byte[] d) => ms.Write(d, 0, d.Length);
        public void bvarchar(string s) { s = s ?? ""; b((byte)s.Length); raw(Encoding.Unicode.GetBytes(s)); }
        public void usvarchar(string s) { s = s ?? ""; u16(s.Length); raw(Encoding.Unicode.GetBytes(s)); }

        public byte[] ToArray() => ms.ToArray();

        public void envchange(byte type, string nv, string old)
        {
            var t = new TdsWriter();
            t.b(type); t.bvarchar(nv); t.bvarchar(old);
            b(0xE3); u16((int)t.ms.Length); raw(t.ToArray());
        }

        public void collation_env()
        {
            b(0xE3); u16(1 + 1 + 5 + 1); b(7); b(5); raw(Collation); b(0);
        }

        public void loginack()
        {
            var t = new TdsWriter();
            t.b(1); t.b(0x74); t.b(0); t.b(0); t.b(4); t.bvarchar("Microsoft SQL Server"); t.b(15); t.b(0); t.b(0x10); t.b(0);
            b(0xAD); u16((int)t.ms.Length); raw(t.ToArray());
        }

        public void message(bool error, int number, byte state, byte cls, string text, string server)
        {
            var t = new TdsWriter();
            t.i32(number); t.b(state); t.b(cls); t.usvarchar(text); t.bvarchar(server); t.bvarchar(""); t.i32(1);
            b(error ? (byte)0xAA : (byte)0xAB); u16((int)t.ms.Length); raw(t.ToArray());
        }

        public const int DONE_MORE = 1, DONE_ERROR = 2, DONE_COUNT = 0x10, DONE_ATTN = 0x20;
        public void done(byte token, int status, int curcmd, long count) { b(token); u16(status); u16(curcmd); i64(count); }

        public void colmetadata(IList<TdsColumn> cols)
        {
            b(0x81); u16(cols.Count);
            foreach (var c in cols)
            {
                i32(0); u16(0x0001 | 0x0008); b(c.type);
                switch (c.type)
                {
                    case NVARCHAR: u16(c.size); raw(Collation); break;
                    case BIGVARBIN: u16(c.size); break;
                    case DECIMALN: case NUMERICN: b((byte)c.size); b(c.precision); b(c.scale); break;
                    case TIMEN: b(c.scale); break;
                    default: b((byte)c.size); break;
                }
                bvarchar(c.name);
            }
        }

        static readonly DateTime Base = new DateTime(1900, 1, 1);

        /// <summary>One value of a ROW, in the column's type; null as the type's NULL.</summary>
        public void value(TdsColumn c, object v)
        {
            if (v == null || v is DBNull)
            {
                if (c.type == NVARCHAR || c.type == BIGVARBIN) { if (c.size == 0xFFFF) i64(-1); else u16(0xFFFF); }
                else b(0);
                return;
            }
            switch (c.type)
            {
                case INTN:
                    long l = Convert.ToInt64(v is bool bo ? (bo ? 1 : 0) : v);
                    b((byte)c.size);
                    if (c.size == 1) b((byte)l); else if (c.size == 2) u16((int)l); else if (c.size == 4) i32((int)l); else i64(l);
                    break;
                case BITN: b(1); b((byte)(Convert.ToInt64(v is bool bb ? (bb ? 1 : 0) : v) != 0 ? 1 : 0)); break;
                case FLTN: b(8); i64(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v))); break;
                case DECIMALN:
                    {
                        decimal d = Math.Round(Convert.ToDecimal(v), c.scale);
                        var m = System.Numerics.BigInteger.Parse(Math.Abs(d).ToString("F" + c.scale, System.Globalization.CultureInfo.InvariantCulture).Replace(".", ""));
                        b(17); b((byte)(d < 0 ? 0 : 1));
                        var mb = m.ToByteArray(); var o = new byte[16];
                        Array.Copy(mb, o, Math.Min(16, mb.Length));
                        raw(o);
                        break;
                    }
                case DATETIMN:
                    {
                        var dt = v is DateTime x ? x : Convert.ToDateTime(v);
                        var days = (int)(dt.Date - Base).TotalDays;
                        var ticks = (long)Math.Round((dt - dt.Date).Ticks / (10000000.0 / 300));
                        if (ticks >= 300L * 86400) { days++; ticks = 0; }
                        b(8); i32(days); i32((int)ticks);
                        break;
                    }
                case TIMEN:
                    {
                        var ts = v is TimeSpan t ? t : TimeSpan.Parse(v.ToString());
                        b(5); long n = ts.Ticks;
                        for (int i = 0; i < 5; i++) b((byte)(n >> (8 * i)));
                        break;
                    }
                case GUID: b(16); raw((v is Guid g ? g : Guid.Parse(v.ToString())).ToByteArray()); break;
                case BIGVARBIN:
                    {
                        var bytes = (byte[])v;
                        if (c.size == 0xFFFF) plp(bytes); else { u16(bytes.Length); raw(bytes); }
                        break;
                    }
                default:
                    {
                        string s = v is DateTime dtv ? dtv.ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
                        var bytes = Encoding.Unicode.GetBytes(s);
                        if (c.size == 0xFFFF) plp(bytes); else { u16(bytes.Length); raw(bytes); }
                        break;
                    }
            }
        }

        void plp(byte[] bytes)
        {
            i64(bytes.Length);
            if (bytes.Length > 0) { i32(bytes.Length); raw(bytes); }
            i32(0);
        }
    }

    /// <summary>Reads the typed values of an RPC call (sp_executesql's parameters).</summary>
    public class TdsReader
    {
        readonly byte[] d;
        public int pos;
        public TdsReader(byte[] d, int pos = 0) { this.d = d; this.pos = pos; }

        public bool eof => pos >= d.Length;
        public byte u8() => d[pos++];
        public int u16() { int v = d[pos] | (d[pos + 1] << 8); pos += 2; return v; }
        public int i32() { int v = BitConverter.ToInt32(d, pos); pos += 4; return v; }
        public long i64() { long v = BitConverter.ToInt64(d, pos); pos += 8; return v; }
        public byte[] bytes(int n) { var r = new byte[n]; Buffer.BlockCopy(d, pos, r, 0, n); pos += n; return r; }
        public string ucs2(int chars) { var s = Encoding.Unicode.GetString(d, pos, chars * 2); pos += chars * 2; return s; }

        /// <summary>Skips ALL_HEADERS at the start of a SQL batch or RPC message.</summary>
        public void skip_headers() { int total = BitConverter.ToInt32(d, pos); pos += total; }

        /// <summary>TYPE_INFO then the value; returns the value as a CLR object (DBNull for NULL).</summary>
        public object typed_value(out byte type)
        {
            type = u8();
            switch (type)
            {
                case 0x1F: return DBNull.Value;
                case 0x30: return u8();
                case 0x32: return u8() != 0;
                case 0x34: return (short)u16();
                case 0x38: return i32();
                case 0x7F: return i64();
                case 0x3B: return (double)BitConverter.ToSingle(bytes(4), 0);
                case 0x3E: return BitConverter.ToDouble(bytes(8), 0);
                case 0x3D: return datetime(8);
                case 0x3A: return datetime(4);
                case 0x3C: return money(8);
                case 0x7A: return money(4);
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    {
                        u8(); int n = u8();
                        if (n == 0) return DBNull.Value;
                        switch (type)
                        {
                            case 0x26: return n == 1 ? u8() : n == 2 ? (short)u16() : n == 4 ? i32() : (object)i64();
                            case 0x68: return u8() != 0;
                            case 0x6D: return n == 4 ? (double)BitConverter.ToSingle(bytes(4), 0) : BitConverter.ToDouble(bytes(8), 0);
                            case 0x6E: return money(n);
                            case 0x6F: return datetime(n);
                            default: return new Guid(bytes(16));
                        }
                    }
                case 0x6A: case 0x6C:
                    {
                        u8(); u8(); int scale = u8(); int n = u8();
                        if (n == 0) return DBNull.Value;
                        bool pos_ = u8() == 1;
                        var m = new System.Numerics.BigInteger(bytes(n - 1), true);
                        var v = (decimal)m / (decimal)Math.Pow(10, scale);
                        return pos_ ? v : -v;
                    }
                case 0x28: { int n = u8(); if (n == 0) return DBNull.Value; var b3 = bytes(3); return new DateTime(1, 1, 1).AddDays(b3[0] | b3[1] << 8 | b3[2] << 16); }
                case 0x29: case 0x2A: case 0x2B:
                    {
                        int scale = u8(); int n = u8();
                        if (n == 0) return DBNull.Value;
                        var raw = bytes(n);
                        int tl = type == 0x29 ? n : type == 0x2A ? n - 3 : n - 5;
                        long t = 0; for (int i = tl - 1; i >= 0; i--) t = (t << 8) | raw[i];
                        for (int i = scale; i < 7; i++) t *= 10;
                        if (type == 0x29) return new TimeSpan(t);
                        int days = raw[tl] | raw[tl + 1] << 8 | raw[tl + 2] << 16;
                        return new DateTime(1, 1, 1).AddDays(days).AddTicks(t);
                    }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                    {
                        int max = u16();
                        bool text = type != 0xA5 && type != 0xAD;
                        if (text) bytes(5);
                        byte[] data;
                        if (max == 0xFFFF) data = plp();
                        else { int n = u16(); data = n == 0xFFFF ? null : bytes(n); }
                        if (data == null) return DBNull.Value;
                        if (!text) return data;
                        return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data);
                    }
                case 0x63: case 0x23: case 0x22:
                    {
                        i32(); if (type != 0x22) bytes(5);
                        int n = i32();
                        if (n == -1) return DBNull.Value;
                        var data = bytes(n);
                        return type == 0x22 ? data : type == 0x63 ? Encoding.Unicode.GetString(data) : (object)Encoding.Latin1.GetString(data);
                    }
                default: throw new NotSupportedException("parameter type 0x" + type.ToString("X2"));
            }
        }

        byte[] plp()
        {
            long total = i64();
            if (total == -1) return null;
            var ms = new MemoryStream();
            for (int n = i32(); n != 0; n = i32()) ms.Write(bytes(n), 0, n);
            return ms.ToArray();
        }

        object datetime(int n)
        {
            var b = new DateTime(1900, 1, 1);
            if (n == 4) { int days = u16(), mins = u16(); return b.AddDays(days).AddMinutes(mins); }
            int d = i32(); uint t = (uint)i32();
            return b.AddDays(d).AddTicks((long)Math.Round(t * (10000000.0 / 300)));
        }

        object money(int n)
        {
            long v = n == 4 ? i32() : ((long)i32() << 32) | (uint)i32();
            return v / 10000m;
        }
    }
}
