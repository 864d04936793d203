// Stands in for SQL Server: the TDS packets, tokens and value encodings SqlClient exchanges with it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServer
{
    #region Packets
    public static class Packets
    {
        // Reads one whole message; returns null when the client has gone.
        public static byte[] Read(Stream s, out byte type, out byte status)
        {
            type = 0; status = 0;
            var body = new MemoryStream();
            var head = new byte[8];
            bool first = true;
            while (true)
            {
                if (!Fill(s, head, 8)) return null;
                if (first) { type = head[0]; status = head[1]; first = false; }
                int len = (head[2] << 8) | head[3];
                var data = new byte[len - 8];
                if (!Fill(s, data, data.Length)) return null;
                body.Write(data, 0, data.Length);
                if ((head[1] & 1) != 0) return body.ToArray();
            }
        }

        static bool Fill(Stream s, byte[] b, int n)
        {
            int got = 0;
            while (got < n)
            {
                int r = s.Read(b, got, n - got);
                if (r <= 0) return false;
                got += r;
            }
            return true;
        }

        public static void Write(Stream s, byte type, byte[] data, int packetSize)
        {
            int room = packetSize - 8, pos = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(room, data.Length - pos);
                bool last = pos + n >= data.Length;
                var p = new byte[n + 8];
                p[0] = type; p[1] = (byte)(last ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
                p[5] = 0x33; p[6] = id++;
                Buffer.BlockCopy(data, pos, p, 8, n);
                s.Write(p, 0, p.Length);
                pos += n;
            } while (pos < data.Length);
            s.Flush();
        }
    }
    #endregion

    #region Reader
    public class TdsReader
    {
        public readonly byte[] B;
        public int Pos;
        public TdsReader(byte[] b, int pos = 0) { B = b; Pos = pos; }
        public bool More { get { return Pos < B.Length; } }
        public byte U8() { return B[Pos++]; }
        public ushort U16() { Pos += 2; return BitConverter.ToUInt16(B, Pos - 2); }
        public int I32() { Pos += 4; return BitConverter.ToInt32(B, Pos - 4); }
        public uint U32() { Pos += 4; return BitConverter.ToUInt32(B, Pos - 4); }
        public ulong U64() { Pos += 8; return BitConverter.ToUInt64(B, Pos - 8); }
        public byte[] Bytes(int n) { var r = new byte[n]; Buffer.BlockCopy(B, Pos, r, 0, n); Pos += n; return r; }
        public string Ucs(int chars) { Pos += chars * 2; return Encoding.Unicode.GetString(B, Pos - chars * 2, chars * 2); }
        public string BVarChar() { return Ucs(U8()); }
        public string UsVarChar() { return Ucs(U16()); }
        // ALL_HEADERS come first in batches, RPCs and transaction requests.
        public void SkipAllHeaders() { Pos += (int)U32(); }
    }
    #endregion

    #region Types
    // A column or parameter type: TYPE_INFO of TDS.
    public class TdsType
    {
        public string Name = "";
        public byte Type;
        public int Len;          // byte length for the N types, max bytes for the var types, 0xFFFF for (max)
        public byte Prec, Scale;
        public bool Identity;
        public bool Plp { get { return Len == 0xFFFF && (Type == 0xE7 || Type == 0xA7 || Type == 0xA5 || Type == 0xEF || Type == 0xAF || Type == 0xAD); } }
        public bool Chars { get { return Type == 0xE7 || Type == 0xA7 || Type == 0xEF || Type == 0xAF || Type == 0x23 || Type == 0x63; } }
        public bool Unicode { get { return Type == 0xE7 || Type == 0xEF || Type == 0x63; } }

        /// <summary>
        /// Every character column is described in WriteInfo with these same five collation bytes,
        /// whereas SQL Server sends each column's own collation.
        /// </summary>
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static readonly DateTime Base = new DateTime(1900, 1, 1);
        static Encoding ansi;
        static Encoding Ansi { get { if (ansi == null) { Encoding.RegisterProvider(CodePagesEncodingProvider.Instance); ansi = Encoding.GetEncoding(1252); } return ansi; } }

        static readonly Dictionary<byte, int> Fixed = new Dictionary<byte, int>
        {
            { 0x30, 1 }, { 0x32, 1 }, { 0x34, 2 }, { 0x38, 4 }, { 0x3A, 4 }, { 0x3B, 4 },
            { 0x3C, 8 }, { 0x3D, 8 }, { 0x3E, 8 }, { 0x7A, 4 }, { 0x7F, 8 }
        };

        public static TdsType Read(TdsReader r)
        {
            var t = new TdsType { Type = r.U8() };
            switch (t.Type)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    t.Len = r.U8(); break;
                case 0x6A: case 0x6C:
                    t.Len = r.U8(); t.Prec = r.U8(); t.Scale = r.U8(); break;
                case 0xA5: case 0xAD:
                    t.Len = r.U16(); break;
                case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    // The five collation bytes sent are skipped, and Decode reads all non-Unicode
                    // text with code page 1252 whatever collation came with it, whereas SQL Server
                    // decodes such text by the code page of its collation.
                    t.Len = r.U16(); r.Pos += 5; break;
                case 0x22: case 0x23: case 0x63:
                    t.Len = r.I32(); if (t.Type != 0x22) r.Pos += 5; break;
                default:
                    int n;
                    // A type that is neither a case above nor a key of Fixed throws
                    // NotSupportedException here, while SQL Server also accepts further TDS types
                    // such as date, time, datetime2, datetimeoffset, xml and sql_variant.
                    if (!Fixed.TryGetValue(t.Type, out n)) throw new NotSupportedException("TDS type 0x" + t.Type.ToString("X2"));
                    t.Len = -n; break;
            }
            return t;
        }

        // Reads a value sent in an RPC parameter or a bulk-load row.
        public object ReadValue(TdsReader r)
        {
            int len;
            if (Len < 0) len = -Len;
            else if (Plp) return ReadPlp(r);
            else if (Type == 0x22 || Type == 0x23 || Type == 0x63) { len = r.I32(); if (len < 0) return null; }
            else if (Type >= 0xA0) { len = r.U16(); if (len == 0xFFFF) return null; }
            else { len = r.U8(); if (len == 0) return null; }
            return Decode(r.Bytes(len));
        }

        object ReadPlp(TdsReader r)
        {
            ulong total = r.U64();
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            for (uint n = r.U32(); n != 0; n = r.U32()) ms.Write(r.Bytes((int)n), 0, (int)n);
            return Decode(ms.ToArray());
        }

        object Decode(byte[] b)
        {
            switch (Type)
            {
                case 0x30: return b[0];
                case 0x32: case 0x68: return b[0] != 0;
                case 0x34: case 0x38: case 0x7F: case 0x26:
                    if (b.Length == 1) return b[0];
                    if (b.Length == 2) return BitConverter.ToInt16(b, 0);
                    if (b.Length == 4) return BitConverter.ToInt32(b, 0);
                    return BitConverter.ToInt64(b, 0);
                case 0x3B: case 0x3E: case 0x6D:
                    return b.Length == 4 ? (object)BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                case 0x3C: case 0x7A: case 0x6E:
                    long m = b.Length == 4 ? BitConverter.ToInt32(b, 0) : ((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4);
                    return m / 10000m;
                case 0x3A: case 0x3D: case 0x6F:
                    if (b.Length == 4) return Base.AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2));
                    return Base.AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) * 10 / 3.0));
                case 0x6A: case 0x6C:
                    var mag = new BigInteger(new ReadOnlySpan<byte>(b, 1, b.Length - 1), true, false);
                    decimal d = (decimal)mag;
                    for (int i = 0; i < Scale; i++) d /= 10;
                    return b[0] == 1 ? d : -d;
                case 0x24: return new Guid(b).ToString();
                case 0xA5: case 0xAD: case 0x22: return b;
                default: return Unicode ? Encoding.Unicode.GetString(b) : Ansi.GetString(b);
            }
        }

        public void WriteInfo(TdsWriter w)
        {
            w.U8(Type);
            switch (Type)
            {
                case 0x6A: case 0x6C: w.U8((byte)Len); w.U8(Prec); w.U8(Scale); break;
                case 0xE7: case 0xA7: w.U16((ushort)Len); w.Bytes(Collation); break;
                case 0xA5: w.U16((ushort)Len); break;
                default: w.U8((byte)Len); break;
            }
        }

        public void WriteValue(TdsWriter w, object v)
        {
            if (v == null || v is DBNull)
            {
                if (Plp) w.U64(ulong.MaxValue);
                else if (Type == 0xE7 || Type == 0xA5) w.U16(0xFFFF);
                else w.U8(0);
                return;
            }
            byte[] b;
            switch (Type)
            {
                case 0x26:
                    long l = Convert.ToInt64(v);
                    b = Len == 1 ? new[] { (byte)l } : Len == 2 ? BitConverter.GetBytes((short)l) : Len == 4 ? BitConverter.GetBytes((int)l) : BitConverter.GetBytes(l);
                    break;
                case 0x68: b = new[] { (byte)(Convert.ToBoolean(v) ? 1 : 0) }; break;
                case 0x6D: b = Len == 4 ? BitConverter.GetBytes(Convert.ToSingle(v)) : BitConverter.GetBytes(Convert.ToDouble(v)); break;
                case 0x6F:
                    var dt = (DateTime)v;
                    // A DateTime before 1753 goes out as NULL here, while SQL Server's datetime
                    // holds no such values and a conversion to it fails with an out-of-range
                    // error.
                    if (dt.Year < 1753) { w.U8(0); return; }
                    long ticks = (long)Math.Round((dt - dt.Date).TotalMilliseconds * 0.3);
                    int days = (int)(dt.Date - Base).TotalDays;
                    if (ticks >= 300L * 86400) { days++; ticks = 0; }
                    b = new byte[8];
                    BitConverter.GetBytes(days).CopyTo(b, 0);
                    BitConverter.GetBytes((uint)ticks).CopyTo(b, 4);
                    break;
                case 0x6A:
                    decimal d = Math.Round(Convert.ToDecimal(v), Scale, MidpointRounding.AwayFromZero);
                    var mag = BigInteger.Abs(new BigInteger(d)) * BigInteger.Pow(10, Scale) + Frac(d);
                    b = new byte[17];
                    b[0] = (byte)(d < 0 ? 0 : 1);
                    var mb = mag.ToByteArray(true, false);
                    Buffer.BlockCopy(mb, 0, b, 1, Math.Min(16, mb.Length));
                    break;
                case 0xA5: b = v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v)); break;
                default:
                    b = Encoding.Unicode.GetBytes(v is byte[] bs ? Encoding.UTF8.GetString(bs) : v is DateTime t ? t.ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
                    break;
            }
            if (Plp)
            {
                w.U64((ulong)b.Length);
                if (b.Length > 0) { w.U32((uint)b.Length); w.Bytes(b); }
                w.U32(0);
            }
            else if (Type == 0xE7 || Type == 0xA5)
            {
                if (b.Length > Len) Array.Resize(ref b, Len);  // no longer than the column's declared size
                w.U16((ushort)b.Length); w.Bytes(b);
            }
            else { w.U8((byte)b.Length); w.Bytes(b); }
        }

        // The digits after the point of d (already rounded to Scale), as an integer of Scale digits.
        BigInteger Frac(decimal d)
        {
            decimal f = Math.Abs(d - decimal.Truncate(d));
            BigInteger r = 0;
            for (int i = 0; i < Scale; i++)
            {
                f *= 10;
                decimal digit = decimal.Truncate(f);
                r = r * 10 + (int)digit;
                f -= digit;
            }
            return r;
        }
    }
    #endregion

    #region Writer
    public class TdsWriter
    {
        readonly MemoryStream ms = new MemoryStream();
        bool donePending;
        byte doneToken; ushort doneStatus, doneCmd; ulong doneCount;

        public void U8(byte v) { Flush(); ms.WriteByte(v); }
        public void U16(ushort v) { U8((byte)v); U8((byte)(v >> 8)); }
        public void U32(uint v) { Bytes(BitConverter.GetBytes(v)); }
        public void U64(ulong v) { Bytes(BitConverter.GetBytes(v)); }
        public void Bytes(byte[] b) { Flush(); ms.Write(b, 0, b.Length); }
        public void BVarChar(string s) { U8((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { U16((ushort)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        // A DONE waits until we know whether more follows (DONE_MORE) or it ends the message.
        public void Done(byte token, ushort status, ushort curCmd, ulong count)
        {
            Flush();
            donePending = true; doneToken = token; doneStatus = status; doneCmd = curCmd; doneCount = count;
        }

        void Flush()
        {
            if (!donePending) return;
            donePending = false;
            WriteDone(doneToken, (ushort)(doneStatus | 1), doneCmd, doneCount);
        }

        void WriteDone(byte token, ushort status, ushort curCmd, ulong count)
        {
            ms.WriteByte(token);
            ms.Write(BitConverter.GetBytes(status), 0, 2);
            ms.Write(BitConverter.GetBytes(curCmd), 0, 2);
            ms.Write(BitConverter.GetBytes(count), 0, 8);
        }

        // Ends the message: the last DONE goes without DONE_MORE; with none pending a final token is added.
        public byte[] Finish(byte token = 0xFD, ushort status = 0)
        {
            if (donePending && token == doneToken) { donePending = false; WriteDone(doneToken, doneStatus, doneCmd, doneCount); }
            else { Flush(); WriteDone(token, status, 0, 0); }
            return ms.ToArray();
        }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            var body = new TdsWriter();
            body.U8(type); body.BVarChar(newValue); body.BVarChar(oldValue);
            Token(0xE3, body);
        }

        public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
        {
            var body = new TdsWriter();
            body.U8(type); body.U8((byte)newValue.Length); body.Bytes(newValue); body.U8((byte)oldValue.Length); body.Bytes(oldValue);
            Token(0xE3, body);
        }

        public void Error(int number, byte severity, string message, string proc = "")
        {
            var body = new TdsWriter();
            body.Bytes(BitConverter.GetBytes(number)); body.U8(1); body.U8(severity);
            // The state is always 1, the server name is fixed and the line number is always 1,
            // while SQL Server sends the state the error was raised with, its own instance name
            // and the line in the batch or procedure.
            body.UsVarChar(message); body.BVarChar("SQLSERVER"); body.BVarChar(proc); body.Bytes(BitConverter.GetBytes(1));
            Token(0xAA, body);
        }

        public void LoginAck(uint tdsVersion)
        {
            var body = new TdsWriter();
            body.U8(1);
            body.Bytes(new[] { (byte)(tdsVersion >> 24), (byte)(tdsVersion >> 16), (byte)(tdsVersion >> 8), (byte)tdsVersion });
            body.BVarChar("Microsoft SQL Server");
            body.Bytes(new byte[] { 11, 0, 0x08, 0x34 });
            Token(0xAD, body);
        }

        void Token(byte token, TdsWriter body)
        {
            var b = body.ms.ToArray();
            U8(token); U16((ushort)b.Length); Bytes(b);
        }

        public void ColMetadata(IList<TdsType> cols)
        {
            U8(0x81); U16((ushort)cols.Count);
            foreach (var c in cols)
            {
                U32(0); U16((ushort)(c.Identity ? 0x15 : 0x05));
                c.WriteInfo(this);
                BVarChar(c.Name);
            }
        }

        public void Row(IList<TdsType> cols, object[] values)
        {
            U8(0xD1);
            for (int i = 0; i < cols.Count; i++) cols[i].WriteValue(this, values[i]);
        }

        public void ReturnStatus(int status) { U8(0x79); Bytes(BitConverter.GetBytes(status)); }

        public void ReturnValue(ushort ordinal, string name, TdsType t, object value)
        {
            U8(0xAC); U16(ordinal); BVarChar(name); U8(1); U32(0); U16(0x01);
            t.WriteInfo(this); t.WriteValue(this, value);
        }
    }
    #endregion
}
