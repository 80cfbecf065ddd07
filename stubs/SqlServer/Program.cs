// ============================================================================================
// STAND-IN FOR SQL SERVER. This program is not part of DalveRex. SQL Server cannot run on the
// project's Linux machines, so this small server speaks the SQL Server wire protocol (TDS 7.x,
// as Mono's System.Data.SqlClient uses it) on 127.0.0.1 and hands every statement on to
// PostgreSQL (through Npgsql), which does the real work. Only the T-SQL forms DalveRex sends are
// turned into PostgreSQL (see Translator.cs); the GTS database lives in schema.sql.
// Start it with start.sh; settings are in settings.conf.
// ============================================================================================
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    sealed class Settings
    {
        public string Listen = "127.0.0.1";
        public int Port = 1433;
        public string PgHost = "127.0.0.1";
        public int PgPort = 5432;
        public string Database = "GTS";
        public bool Log;

        public static Settings Load(string path)
        {
            var s = new Settings();
            if (path == null || !File.Exists(path)) return s;
            foreach (var raw in File.ReadAllLines(path))
            {
                var line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                int eq = line.IndexOf('=');
                if (eq <= 0) continue;
                string k = line.Substring(0, eq).Trim(), v = line.Substring(eq + 1).Trim().Trim('"', '\'');
                switch (k)
                {
                    case "LISTEN": s.Listen = v; break;
                    case "PORT": s.Port = int.Parse(v); break;
                    case "PG_HOST": s.PgHost = v; break;
                    case "PG_PORT": s.PgPort = int.Parse(v); break;
                    case "DATABASE": s.Database = v; break;
                    case "LOG": s.Log = v == "1" || v.Equals("true", StringComparison.OrdinalIgnoreCase); break;
                }
            }
            return s;
        }
    }

    static class Program
    {
        static int nextSpid = 51;

        static int Main(string[] args)
        {
            string path = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "settings.conf");
            var settings = Settings.Load(path);
            var listener = new TcpListener(IPAddress.Parse(settings.Listen), settings.Port);
            listener.Start();
            Console.WriteLine($"SQL Server stand-in listening on {settings.Listen}:{settings.Port} -> PostgreSQL {settings.PgHost}:{settings.PgPort}");
            while (true)
            {
                var client = listener.AcceptTcpClient();
                client.NoDelay = true;
                int spid = Interlocked.Increment(ref nextSpid);
                var t = new Thread(() => new Session(client, settings, spid).Run()) { IsBackground = true };
                t.Start();
            }
        }
    }

    /// <summary>Reads and writes TDS packets (2.2.3 of [MS-TDS]): 8-byte header, messages end with EOM.</summary>
    sealed class TdsChannel
    {
        public const byte SqlBatch = 0x01, PreTds7Login = 0x02, Rpc = 0x03, TabularResult = 0x04, Attention = 0x06,
            BulkLoad = 0x07, TransactionManager = 0x0E, Login7 = 0x10, SspiMessage = 0x11, PreLogin = 0x12;
        const byte StatusEom = 0x01;
        public const byte StatusResetConnection = 0x08, StatusResetConnectionSkipTran = 0x10;

        readonly Stream stream;
        public int PacketSize = 4096;
        public ushort Spid;
        byte packetId;

        public TdsChannel(Stream s) { stream = s; }

        /// <summary>Reads one whole message; returns false at end of stream.</summary>
        public bool ReadMessage(out byte type, out byte firstStatus, out byte[] payload)
        {
            type = 0; firstStatus = 0; payload = null;
            var ms = new MemoryStream();
            var header = new byte[8];
            bool first = true;
            while (true)
            {
                if (!ReadExactly(header, 8)) return false;
                int len = (header[2] << 8) | header[3];
                if (len < 8) throw new InvalidDataException("bad TDS packet length " + len);
                var body = new byte[len - 8];
                if (!ReadExactly(body, body.Length)) return false;
                if (first) { type = header[0]; firstStatus = header[1]; first = false; }
                ms.Write(body, 0, body.Length);
                if ((header[1] & StatusEom) != 0) break;
            }
            payload = ms.ToArray();
            return true;
        }

        bool ReadExactly(byte[] buf, int count)
        {
            int off = 0;
            while (off < count)
            {
                int n = stream.Read(buf, off, count - off);
                if (n <= 0) return false;
                off += n;
            }
            return true;
        }

        /// <summary>Sends data as packets of the negotiated size; eom marks the last one.</summary>
        public void Send(byte type, byte[] data, int offset, int count, bool eom)
        {
            int max = PacketSize - 8;
            do
            {
                int n = Math.Min(max, count);
                bool last = eom && n == count;
                // header and data go out in one write: a client may not cope with a header alone
                var packet = new byte[n + 8];
                packet[0] = type; packet[1] = (byte)(last ? StatusEom : 0); packet[2] = (byte)((n + 8) >> 8); packet[3] = (byte)(n + 8);
                packet[4] = (byte)(Spid >> 8); packet[5] = (byte)Spid; packet[6] = ++packetId;
                Buffer.BlockCopy(data, offset, packet, 8, n);
                stream.Write(packet, 0, packet.Length);
                offset += n; count -= n;
            } while (count > 0);
            stream.Flush();
        }
    }

    /// <summary>Builds a server response (a token stream) and sends it in packets as it grows.</summary>
    sealed class TdsWriter
    {
        readonly TdsChannel channel;
        readonly byte type;
        byte[] buf = new byte[8192];
        int len;

        public TdsWriter(TdsChannel ch, byte type = TdsChannel.TabularResult) { channel = ch; this.type = type; }

        void Ensure(int n)
        {
            if (len + n <= buf.Length) return;
            Array.Resize(ref buf, Math.Max(buf.Length * 2, len + n));
        }
        public void Byte(int b) { Ensure(1); buf[len++] = (byte)b; }
        public void UShort(int v) { Ensure(2); buf[len++] = (byte)v; buf[len++] = (byte)(v >> 8); }
        public void Int(int v) { Ensure(4); for (int i = 0; i < 4; i++) buf[len++] = (byte)(v >> (8 * i)); }
        public void Long(long v) { Ensure(8); for (int i = 0; i < 8; i++) buf[len++] = (byte)(v >> (8 * i)); }
        public void Bytes(byte[] b) { Bytes(b, 0, b.Length); }
        public void Bytes(byte[] b, int off, int n) { Ensure(n); Buffer.BlockCopy(b, off, buf, len, n); len += n; }
        public void Ucs2(string s) { Bytes(System.Text.Encoding.Unicode.GetBytes(s)); }
        public void BVarChar(string s) { if (s.Length > 255) s = s.Substring(0, 255); Byte(s.Length); Ucs2(s); }
        public void USVarChar(string s) { if (s.Length > 65535) s = s.Substring(0, 65535); UShort(s.Length); Ucs2(s); }

        /// <summary>Token with a 2-byte length: writes a placeholder and returns its position.</summary>
        public int BeginLength() { int p = len; UShort(0); return p; }
        public void EndLength(int p) { int n = len - p - 2; buf[p] = (byte)n; buf[p + 1] = (byte)(n >> 8); }

        /// <summary>Sends whole packets once enough has piled up (long result sets are streamed).</summary>
        public void MaybeFlush()
        {
            int max = channel.PacketSize - 8;
            if (len < max * 4) return;
            int whole = len / max * max;
            channel.Send(type, buf, 0, whole, false);
            Buffer.BlockCopy(buf, whole, buf, 0, len - whole);
            len -= whole;
        }

        public void Finish() { channel.Send(type, buf, 0, len, true); len = 0; }
    }
}
