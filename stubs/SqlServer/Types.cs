// Part of the SQL Server stand-in (see Program.cs): TDS data types, both ways.
//  - ParamReader: RPC parameter values sent by SqlClient -> .NET values for Npgsql.
//  - ResultSet:   PostgreSQL result columns -> COLMETADATA and ROW tokens.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Numerics;
using System.Text;
using Npgsql;

namespace SqlServerStandIn
{
    /// <summary>Reads one RPC parameter (2.2.6.6 ParameterData): name, status, TYPE_INFO, value.</summary>
    sealed class ParamReader
    {
        readonly byte[] p;
        readonly bool v72;
        public int Pos;

        public ParamReader(byte[] payload, int pos, bool v72) { p = payload; Pos = pos; this.v72 = v72; }

        byte U8() => p[Pos++];
        int U16() { int v = BitConverter.ToUInt16(p, Pos); Pos += 2; return v; }
        int I32() { int v = BitConverter.ToInt32(p, Pos); Pos += 4; return v; }
        byte[] Take(int n) { var b = new byte[n]; Array.Copy(p, Pos, b, 0, n); Pos += n; return b; }

        public (string name, object value) Read()
        {
            int nameLen = U8();
            string name = Encoding.Unicode.GetString(p, Pos, nameLen * 2); Pos += nameLen * 2;
            U8();                                           // status flags (by-ref/default are not supported)
            byte type = U8();
            switch (type)
            {
                case 0x1F: return (name, null);                                  // NULLTYPE
                case 0x30: return (name, Fixed(type, 1));                        // TINYINT
                case 0x32: return (name, Fixed(type, 1));                        // BIT
                case 0x34: return (name, Fixed(type, 2));                        // SMALLINT
                case 0x38: return (name, Fixed(type, 4));                        // INT
                case 0x7F: return (name, Fixed(type, 8));                        // BIGINT
                case 0x3B: return (name, Fixed(type, 4));                        // REAL
                case 0x3E: return (name, Fixed(type, 8));                        // FLOAT
                case 0x3D: return (name, Fixed(type, 8));                        // DATETIME
                case 0x3A: return (name, Fixed(type, 4));                        // SMALLDATETIME
                case 0x3C: return (name, Fixed(type, 8));                        // MONEY
                case 0x7A: return (name, Fixed(type, 4));                        // SMALLMONEY
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: // INTN BITN FLTN MONEYN DATETIMN GUID
                    {
                        U8();                                                     // max length
                        int n = U8();
                        if (n == 0) return (name, null);
                        byte t = type == 0x26 ? (n == 1 ? (byte)0x30 : n == 2 ? (byte)0x34 : n == 4 ? (byte)0x38 : (byte)0x7F)
                               : type == 0x68 ? (byte)0x32 : type == 0x6D ? (n == 4 ? (byte)0x3B : (byte)0x3E)
                               : type == 0x6E ? (n == 4 ? (byte)0x7A : (byte)0x3C) : type == 0x6F ? (n == 4 ? (byte)0x3A : (byte)0x3D) : type;
                        if (t == 0x24) return (name, new Guid(Take(16)));
                        return (name, Fixed(t, n));
                    }
                case 0x6A: case 0x6C:                                             // DECIMALN NUMERICN
                    {
                        U8(); U8(); int scale = U8();
                        int n = U8();
                        if (n == 0) return (name, null);
                        bool positive = U8() == 1;
                        var mag = new BigInteger(Take(n - 1), isUnsigned: true);
                        decimal d = (decimal)mag / (decimal)BigInteger.Pow(10, scale);
                        return (name, positive ? d : -d);
                    }
                case 0x28:                                                        // DATEN
                    {
                        int n = U8();
                        if (n == 0) return (name, null);
                        return (name, new DateTime(1, 1, 1).AddDays(Int24()));
                    }
                case 0x29: case 0x2A: case 0x2B:                                  // TIMEN DATETIME2N DATETIMEOFFSETN
                    {
                        int scale = U8();
                        int n = U8();
                        if (n == 0) return (name, null);
                        int timeLen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                        long units = 0;
                        for (int i = 0; i < timeLen; i++) units |= (long)U8() << (8 * i);
                        long ticks = units * (long)Math.Pow(10, 7 - scale);
                        if (type == 0x29) return (name, new TimeSpan(ticks));
                        var dt = new DateTime(1, 1, 1).AddDays(Int24()).AddTicks(ticks);
                        if (type == 0x2A) return (name, dt);
                        int offset = (short)U16();
                        return (name, new DateTimeOffset(DateTime.SpecifyKind(dt, DateTimeKind.Unspecified), TimeSpan.Zero).ToOffset(TimeSpan.FromMinutes(offset)));
                    }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD: // NVARCHAR NCHAR VARCHAR CHAR VARBINARY BINARY
                    {
                        int max = U16();
                        bool text = type != 0xA5 && type != 0xAD;
                        if (text) Pos += 5;                                       // collation
                        byte[] data = max == 0xFFFF ? Plp() : ShortLen();
                        return (name, Decode(type, data));
                    }
                case 0x63: case 0x23: case 0x22:                                  // NTEXT TEXT IMAGE
                    {
                        I32();
                        if (type != 0x22) Pos += 5;
                        int n = I32();
                        if (n == -1) return (name, null);
                        return (name, Decode(type, Take(n)));
                    }
                default:
                    throw new NotSupportedException($"The SQL Server stand-in cannot take a parameter of TDS type 0x{type:X2} ({name}).");
            }
        }

        int Int24() { int v = p[Pos] | (p[Pos + 1] << 8) | (p[Pos + 2] << 16); Pos += 3; return v; }

        byte[] ShortLen()
        {
            int n = U16();
            return n == 0xFFFF ? null : Take(n);
        }

        byte[] Plp()
        {
            ulong total = BitConverter.ToUInt64(p, Pos); Pos += 8;
            if (total == ulong.MaxValue) return null;
            var ms = new System.IO.MemoryStream();
            while (true)
            {
                int chunk = I32();
                if (chunk == 0) break;
                ms.Write(p, Pos, chunk); Pos += chunk;
            }
            return ms.ToArray();
        }

        static object Decode(byte type, byte[] data)
        {
            if (data == null) return null;
            switch (type)
            {
                case 0xE7: case 0xEF: case 0x63: return Encoding.Unicode.GetString(data);
                // VARCHAR, CHAR and TEXT bytes are always decoded as Latin-1. The five collation
                // bytes skipped above are never consulted, whereas SQL Server decodes such data
                // with the code page of its collation.
                case 0xA7: case 0xAF: case 0x23: return Encoding.Latin1.GetString(data);
                default: return data;
            }
        }

        object Fixed(byte t, int n)
        {
            int at = Pos; Pos += n;
            switch (t)
            {
                case 0x30: return (short)p[at];
                case 0x32: return p[at] != 0;
                case 0x34: return BitConverter.ToInt16(p, at);
                case 0x38: return BitConverter.ToInt32(p, at);
                case 0x7F: return BitConverter.ToInt64(p, at);
                case 0x3B: return BitConverter.ToSingle(p, at);
                case 0x3E: return BitConverter.ToDouble(p, at);
                case 0x3D: return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(p, at)).AddTicks((long)Math.Round(BitConverter.ToUInt32(p, at + 4) * (TimeSpan.TicksPerSecond / 300.0)));
                case 0x3A: return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(p, at)).AddMinutes(BitConverter.ToUInt16(p, at + 2));
                case 0x3C: return (decimal)(((long)BitConverter.ToInt32(p, at) << 32) | BitConverter.ToUInt32(p, at + 4)) / 10000m;
                case 0x7A: return BitConverter.ToInt32(p, at) / 10000m;
            }
            throw new NotSupportedException($"TDS type 0x{t:X2}");
        }
    }

    /// <summary>Sends a PostgreSQL result set as COLMETADATA + ROW tokens (2.2.7.4, 2.2.7.19).</summary>
    static class ResultSet
    {
        enum Kind { Int2, Int4, Int8, Bit, Real, Float, Decimal, DateTime, DateTime2, Date, Time, Guid, NVarChar, NVarCharMax, VarBinaryMax }

        sealed class Col { public Kind Kind; public int Length, Precision = 38, Scale; public string Name; }

        public static long Write(TdsWriter w, NpgsqlDataReader r, bool v72, bool v73)
        {
            var cols = new Col[r.FieldCount];
            w.Byte(Session.TokColMetadata); w.UShort(cols.Length);
            for (int i = 0; i < cols.Length; i++)
            {
                var c = cols[i] = Describe(r.GetDataTypeName(i), v72, v73);
                string name = r.GetName(i);
                c.Name = name == "?column?" ? "" : name;
                if (v72) w.Int(0); else w.UShort(0);                   // UserType
                // Every column is flagged nullable whatever the PostgreSQL column allows. SQL
                // Server reports each column's actual nullability in this flag.
                w.UShort(0x0001 | 0x0008);                               // nullable, updateable-unknown
                switch (c.Kind)
                {
                    case Kind.Int2: w.Byte(0x26); w.Byte(2); break;
                    case Kind.Int4: w.Byte(0x26); w.Byte(4); break;
                    case Kind.Int8: w.Byte(0x26); w.Byte(8); break;
                    case Kind.Bit: w.Byte(0x68); w.Byte(1); break;
                    case Kind.Real: w.Byte(0x6D); w.Byte(4); break;
                    case Kind.Float: w.Byte(0x6D); w.Byte(8); break;
                    case Kind.Decimal: w.Byte(0x6A); w.Byte(17); w.Byte(c.Precision); w.Byte(c.Scale); break;
                    case Kind.DateTime: w.Byte(0x6F); w.Byte(8); break;
                    case Kind.DateTime2: w.Byte(0x2A); w.Byte(7); break;
                    case Kind.Date: w.Byte(0x28); break;
                    case Kind.Time: w.Byte(0x29); w.Byte(7); break;
                    case Kind.Guid: w.Byte(0x24); w.Byte(16); break;
                    case Kind.NVarChar: w.Byte(0xE7); w.UShort(c.Length * 2); w.Bytes(Session.Collation); break;
                    case Kind.NVarCharMax: w.Byte(0xE7); w.UShort(0xFFFF); w.Bytes(Session.Collation); break;
                    case Kind.VarBinaryMax: w.Byte(0xA5); w.UShort(0xFFFF); break;
                }
                w.BVarChar(c.Name.Length > 128 ? c.Name.Substring(0, 128) : c.Name);
            }

            long rows = 0;
            var values = new object[cols.Length];
            while (r.Read())
            {
                // the whole row is read before any of it is written, so a failure leaves the stream intact
                for (int i = 0; i < cols.Length; i++) values[i] = r.IsDBNull(i) ? null : Read(r, i, cols[i]);
                w.Byte(Session.TokRow);
                for (int i = 0; i < cols.Length; i++) Value(w, cols[i], values[i]);
                rows++;
                w.MaybeFlush();
            }
            return rows;
        }

        /// <summary>PostgreSQL type name (with its facets, e.g. "character varying(50)") -> TDS column kind.</summary>
        static Col Describe(string pgType, bool v72, bool v73)
        {
            string baseName = pgType, facets = null;
            int paren = pgType.IndexOf('(');
            if (paren > 0) { baseName = pgType.Substring(0, paren); facets = pgType.Substring(paren + 1).TrimEnd(')'); }
            var c = new Col { Kind = v72 ? Kind.NVarCharMax : Kind.NVarChar, Length = 4000 };
            switch (baseName)
            {
                case "smallint": c.Kind = Kind.Int2; break;
                case "integer": c.Kind = Kind.Int4; break;
                case "bigint": c.Kind = Kind.Int8; break;
                case "boolean": c.Kind = Kind.Bit; break;
                case "real": c.Kind = Kind.Real; break;
                case "double precision": c.Kind = Kind.Float; break;
                case "numeric":
                    c.Kind = Kind.Decimal; c.Scale = 10;             // unconstrained numeric: decimal(38,10)
                    if (facets != null)
                    {
                        var ps = facets.Split(',');
                        c.Precision = Math.Min(38, int.Parse(ps[0]));
                        c.Scale = ps.Length > 1 ? int.Parse(ps[1]) : 0;
                    }
                    break;
                case "timestamp without time zone": case "timestamp with time zone":
                    c.Kind = v73 ? Kind.DateTime2 : Kind.DateTime; break;
                case "date": c.Kind = v73 ? Kind.Date : Kind.DateTime; break;
                case "time without time zone": if (v73) c.Kind = Kind.Time; break;
                case "uuid": c.Kind = Kind.Guid; break;
                case "bytea": if (v72) c.Kind = Kind.VarBinaryMax; break;
                case "character varying": case "character":
                    if (facets != null && int.TryParse(facets, out int n) && n <= 4000) { c.Kind = Kind.NVarChar; c.Length = n; }
                    break;
                case "name": c.Kind = Kind.NVarChar; c.Length = 128; break;
            }
            return c;
        }

        static object Read(NpgsqlDataReader r, int i, Col c)
        {
            switch (c.Kind)
            {
                case Kind.DateTime: case Kind.DateTime2: case Kind.Date:
                    var dt = r.GetDateTime(i);
                    return dt.Kind == DateTimeKind.Utc ? dt.ToLocalTime() : dt;
                case Kind.NVarChar: case Kind.NVarCharMax:
                    object v;
                    try { v = r.GetValue(i); } catch (Exception) { v = r.GetFieldValue<string>(i); }
                    return v is string s ? s : Convert.ToString(v, CultureInfo.InvariantCulture);
                case Kind.Time: return r.GetFieldValue<TimeSpan>(i);
                case Kind.Guid: return r.GetGuid(i);
                default: return r.GetValue(i);
            }
        }

        static void Value(TdsWriter w, Col c, object v)
        {
            switch (c.Kind)
            {
                case Kind.Int2: if (v == null) w.Byte(0); else { w.Byte(2); w.UShort(Convert.ToInt16(v)); } break;
                case Kind.Int4: if (v == null) w.Byte(0); else { w.Byte(4); w.Int(Convert.ToInt32(v)); } break;
                case Kind.Int8: if (v == null) w.Byte(0); else { w.Byte(8); w.Long(Convert.ToInt64(v)); } break;
                case Kind.Bit: if (v == null) w.Byte(0); else { w.Byte(1); w.Byte((bool)v ? 1 : 0); } break;
                case Kind.Real: if (v == null) w.Byte(0); else { w.Byte(4); w.Bytes(BitConverter.GetBytes(Convert.ToSingle(v))); } break;
                case Kind.Float: if (v == null) w.Byte(0); else { w.Byte(8); w.Bytes(BitConverter.GetBytes(Convert.ToDouble(v))); } break;
                case Kind.Decimal:
                    if (v == null) { w.Byte(0); break; }
                    {
                        decimal d = Math.Round(Convert.ToDecimal(v), Math.Min(c.Scale, 28));
                        var bits = decimal.GetBits(d);
                        int scale = (bits[3] >> 16) & 0xFF;
                        var mag = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
                        mag *= BigInteger.Pow(10, c.Scale - scale);
                        var bytes = mag.ToByteArray(isUnsigned: true);
                        w.Byte(17); w.Byte(d < 0 ? 0 : 1);
                        for (int i = 0; i < 16; i++) w.Byte(i < bytes.Length ? bytes[i] : 0);
                    }
                    break;
                case Kind.DateTime:
                    if (v == null) { w.Byte(0); break; }
                    {
                        var dt = (DateTime)v;
                        w.Byte(8); w.Int((dt.Date - new DateTime(1900, 1, 1)).Days);
                        w.Int((int)Math.Round(dt.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond));
                    }
                    break;
                case Kind.DateTime2:
                    if (v == null) { w.Byte(0); break; }
                    {
                        var dt = (DateTime)v;
                        w.Byte(8); Int40(w, dt.TimeOfDay.Ticks); Int24(w, (int)(dt.Ticks / TimeSpan.TicksPerDay));
                    }
                    break;
                case Kind.Date:
                    if (v == null) { w.Byte(0); break; }
                    w.Byte(3); Int24(w, (int)(((DateTime)v).Ticks / TimeSpan.TicksPerDay)); break;
                case Kind.Time:
                    if (v == null) { w.Byte(0); break; }
                    w.Byte(5); Int40(w, ((TimeSpan)v).Ticks); break;
                case Kind.Guid:
                    if (v == null) { w.Byte(0); break; }
                    w.Byte(16); w.Bytes(((Guid)v).ToByteArray()); break;
                case Kind.NVarChar:
                    if (v == null) { w.UShort(0xFFFF); break; }
                    {
                        var s = (string)v;
                        if (s.Length > c.Length) s = s.Substring(0, c.Length);
                        w.UShort(s.Length * 2); w.Ucs2(s);
                    }
                    break;
                case Kind.NVarCharMax: Plp(w, v == null ? null : Encoding.Unicode.GetBytes((string)v)); break;
                case Kind.VarBinaryMax: Plp(w, (byte[])v); break;
            }
        }

        static void Int24(TdsWriter w, int v) { w.Byte(v); w.Byte(v >> 8); w.Byte(v >> 16); }
        static void Int40(TdsWriter w, long v) { for (int i = 0; i < 5; i++) w.Byte((int)(v >> (8 * i))); }

        static void Plp(TdsWriter w, byte[] data)
        {
            if (data == null) { w.Long(-1); return; }
            w.Long(data.Length);
            if (data.Length > 0) { w.Int(data.Length); w.Bytes(data); }
            w.Int(0);
        }
    }
}
