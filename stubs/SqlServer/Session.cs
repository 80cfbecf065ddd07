// Part of the SQL Server stand-in (see Program.cs): one client connection, its TDS requests and
// the PostgreSQL connection they run on.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Net.Sockets;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn
{
    sealed class Session
    {
        // Tokens of [MS-TDS] 2.2.7
        internal const byte TokColMetadata = 0x81, TokRow = 0xD1, TokDone = 0xFD, TokDoneProc = 0xFE, TokDoneInProc = 0xFF,
            TokError = 0xAA, TokLoginAck = 0xAD, TokEnvChange = 0xE3, TokReturnStatus = 0x79;
        const int DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
        const int CmdSelect = 0xC1;
        // SQL_Latin1_General_CP1_CI_AS; strings are sent as NVARCHAR, so only its presence matters.
        internal static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        const string ServerName = "SQLSTANDIN";

        readonly TcpClient client;
        readonly Settings settings;
        readonly TdsChannel ch;
        uint tdsVersion = 0x74000004;
        bool v72 = true, v73 = true;   // ALL_HEADERS, 4-byte UserType, 8-byte DONE counts / DATE, TIME, DATETIME2
        string pgConnString, loginDatabase, userName;
        NpgsqlConnection pg;

        public Session(TcpClient c, Settings s, int spid)
        {
            client = c; settings = s;
            ch = new TdsChannel(c.GetStream()) { Spid = (ushort)spid };
        }

        void Log(string msg) { if (settings.Log) Console.WriteLine($"[{ch.Spid}] {msg}"); }

        public void Run()
        {
            try
            {
                while (ch.ReadMessage(out byte type, out byte status, out byte[] payload))
                {
                    if ((status & (TdsChannel.StatusResetConnection | TdsChannel.StatusResetConnectionSkipTran)) != 0 && pg != null)
                        ResetConnection();
                    switch (type)
                    {
                        case TdsChannel.PreLogin: PreLogin(); break;
                        case TdsChannel.Login7: if (!Login(payload)) return; break;
                        case TdsChannel.SqlBatch: Batch(payload); break;
                        case TdsChannel.Rpc: RpcRequest(payload); break;
                        case TdsChannel.Attention:
                            // Messages are handled one at a time, so an attention is read only
                            // after the earlier request has finished, and it is acknowledged
                            // without cancelling anything, unlike SQL Server, which stops the
                            // running batch.
                            var w = new TdsWriter(ch); Done(w, TokDone, DoneAttn, 0, 0); w.Finish(); break;
                        default:
                            var e = new TdsWriter(ch);
                            // Bulk load, transaction manager and SSPI messages end here with error
                            // 40000, whereas SQL Server handles them.
                            Error(e, 40000, 16, $"The SQL Server stand-in does not support TDS message type 0x{type:X2}.");
                            Done(e, TokDone, DoneError, 0, 0); e.Finish(); break;
                    }
                }
            }
            catch (Exception ex) when (ex is System.IO.IOException || ex is System.IO.InvalidDataException || ex is ObjectDisposedException)
            {
                Log("connection ended: " + ex.Message);
            }
            catch (Exception ex) { Console.WriteLine($"[{ch.Spid}] session failed: {ex}"); }
            finally
            {
                try { pg?.Dispose(); } catch { }
                client.Close();
            }
        }

        // ---------------------------------------------------------------- PRELOGIN (2.2.6.5)
        void PreLogin()
        {
            // VERSION 11.0, ENCRYPTION = NOT_SUP (no TLS at all), INSTOPT = 0 (instance matches), MARS off.
            var opts = new (byte token, byte[] data)[] {
                (0, new byte[] { 11, 0, 0x0C, 0x38, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (4, new byte[] { 0 }) };
            // ENCRYPTION is answered as not supported, unlike SQL Server, which can negotiate TLS,
            // so a client that requires encryption cannot connect.
            var w = new TdsWriter(ch);
            int offset = opts.Length * 5 + 1;
            foreach (var o in opts)
            {
                w.Byte(o.token); w.Byte(offset >> 8); w.Byte(offset); w.Byte(o.data.Length >> 8); w.Byte(o.data.Length);
                offset += o.data.Length;
            }
            w.Byte(0xFF);
            foreach (var o in opts) w.Bytes(o.data);
            w.Finish();
        }

        // ---------------------------------------------------------------- LOGIN7 (2.2.6.4)
        bool Login(byte[] p)
        {
            uint clientVersion = BitConverter.ToUInt32(p, 4);
            int packetSize = BitConverter.ToInt32(p, 8);
            string Field(int at) => Encoding.Unicode.GetString(p, BitConverter.ToUInt16(p, at), BitConverter.ToUInt16(p, at + 2) * 2);
            userName = Field(40);
            var pw = new byte[BitConverter.ToUInt16(p, 46) * 2];
            Array.Copy(p, BitConverter.ToUInt16(p, 44), pw, 0, pw.Length);
            for (int i = 0; i < pw.Length; i++) { int b = pw[i] ^ 0xA5; pw[i] = (byte)((b << 4) | (b >> 4)); }
            string password = Encoding.Unicode.GetString(pw);
            string database = Field(68);
            if (string.IsNullOrEmpty(database)) database = settings.Database;

            // TDS 7.0/7.1 clients get 7.1 framing; 7.2 and later are answered as 7.4 (what Mono's SqlClient sends).
            if (clientVersion < 0x72000000) { tdsVersion = 0x71000001; v72 = v73 = false; }
            else tdsVersion = 0x74000004;
            if (packetSize >= 512 && packetSize <= 32767) ch.PacketSize = packetSize;

            var w = new TdsWriter(ch);
            // Bit 0x80 of this byte flags integrated (Windows) authentication, which is refused
            // here although SQL Server accepts it; the SQL user name and password are passed on as
            // the PostgreSQL credentials.
            if ((p[25] & 0x80) != 0 || userName.Length == 0)
                return LoginFailed(w, 18456, "Login failed: the SQL Server stand-in accepts SQL logins (User ID and Password) only.");
            var csb = new NpgsqlConnectionStringBuilder
            {
                Host = settings.PgHost, Port = settings.PgPort, Username = userName, Password = password,
                Database = database, SearchPath = "dbo,public", ApplicationName = "sqlserver-standin", Timeout = 15, IncludeErrorDetail = true,
            };
            pgConnString = csb.ConnectionString;
            loginDatabase = database;
            try { pg = new NpgsqlConnection(pgConnString); pg.Open(); }
            catch (PostgresException ex) when (ex.SqlState == "3D000")
            {
                return LoginFailed(w, 4060, $"Cannot open database \"{database}\" requested by the login. The login failed.");
            }
            catch (Exception ex)
            {
                Log("login failed: " + ex.Message);
                return LoginFailed(w, 18456, $"Login failed for user '{userName}'.");
            }
            Log($"login {userName} db={database} tds=0x{clientVersion:X8} packet={ch.PacketSize}");

            EnvChange(w, 1, database, "master");
            w.Byte(TokEnvChange); int at = w.BeginLength(); w.Byte(7); w.Byte(Collation.Length); w.Bytes(Collation); w.Byte(0); w.EndLength(at);
            w.Byte(TokLoginAck);
            at = w.BeginLength();
            w.Byte(1);                                                   // SQL_TSQL
            w.Byte((int)(tdsVersion >> 24)); w.Byte((int)(tdsVersion >> 16)); w.Byte((int)(tdsVersion >> 8)); w.Byte((int)tdsVersion);
            w.BVarChar("Microsoft SQL Server");
            // This build number is fixed, whereas SQL Server reports its own.
            w.Byte(11); w.Byte(0); w.Byte(0x0C); w.Byte(0x38);           // 11.0.3128
            w.EndLength(at);
            EnvChange(w, 4, ch.PacketSize.ToString(), "4096");
            Done(w, TokDone, 0, 0, 0);
            w.Finish();
            return true;
        }

        bool LoginFailed(TdsWriter w, int number, string message)
        {
            Error(w, number, 14, message);
            Done(w, TokDone, DoneError, 0, 0);
            w.Finish();
            return false;
        }

        void EnvChange(TdsWriter w, int type, string newValue, string oldValue)
        {
            w.Byte(TokEnvChange);
            int at = w.BeginLength(); w.Byte(type); w.BVarChar(newValue); w.BVarChar(oldValue); w.EndLength(at);
        }

        /// <summary>Pooled SqlConnections are reset before reuse (RESETCONNECTION flag or sp_reset_connection):
        /// the PostgreSQL session is handed back to Npgsql's pool (which rolls back and discards its state)
        /// and a fresh one is taken on the login database.</summary>
        void ResetConnection()
        {
            Log("reset connection");
            try { pg.Dispose(); } catch { }
            pg = new NpgsqlConnection(pgConnString);
            pg.Open();
            resetAckPending = true;
        }
        bool resetAckPending;

        void WriteResetAck(TdsWriter w)
        {
            if (!resetAckPending) return;
            resetAckPending = false;
            w.Byte(TokEnvChange); w.UShort(3); w.Byte(18); w.Byte(0); w.Byte(0);
        }

        // ---------------------------------------------------------------- SQL batch (2.2.6.7)
        void Batch(byte[] p)
        {
            int pos = SkipAllHeaders(p);
            string sql = Encoding.Unicode.GetString(p, pos, p.Length - pos);
            var w = new TdsWriter(ch);
            WriteResetAck(w);
            Execute(w, sql, null, false);
            w.Finish();
        }

        int SkipAllHeaders(byte[] p) => v72 && p.Length >= 4 ? BitConverter.ToInt32(p, 0) : 0;

        // ---------------------------------------------------------------- RPC (2.2.6.6)
        const int ProcIdExecuteSql = 10;

        void RpcRequest(byte[] p)
        {
            var w = new TdsWriter(ch);
            WriteResetAck(w);
            int pos = SkipAllHeaders(p);
            while (pos < p.Length)
            {
                string procName; int procId = 0;
                int nameLen = BitConverter.ToUInt16(p, pos); pos += 2;
                if (nameLen == 0xFFFF) { procId = BitConverter.ToUInt16(p, pos); pos += 2; procName = procId == ProcIdExecuteSql ? "sp_executesql" : "procid " + procId; }
                else { procName = Encoding.Unicode.GetString(p, pos, nameLen * 2); pos += nameLen * 2; }
                pos += 2;                                                 // option flags
                var args = new List<(string name, object value)>();
                string failure = null;
                while (pos < p.Length && p[pos] != 0x80 && p[pos] != 0xFF)
                {
                    var r = new ParamReader(p, pos, v72);
                    try { args.Add(r.Read()); }
                    catch (NotSupportedException ex) { failure = ex.Message; pos = p.Length; break; }
                    pos = r.Pos;
                }
                bool last = pos >= p.Length - 1;
                if (pos < p.Length) pos++;                                // batch separator
                Log($"rpc {procName} ({args.Count} params)");

                // Only sp_executesql and sp_reset_connection are run; SQL Server would also run
                // any other stored procedure named or given by id.
                int status = 0;
                if (failure != null) { Error(w, 8016, 16, failure); status = DoneError; }
                else if (procName.Trim('[', ']').Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || procName.EndsWith(".sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    if (args.Count == 0 || !(args[0].value is string stmt)) { Error(w, 201, 16, "Procedure or function 'sp_executesql' expects parameter '@statement', which was not supplied."); status = DoneError; }
                    else
                    {
                        // Arguments from the third on become parameters with the types the client
                        // encoded them in; the @params declaration in the second argument is
                        // ignored, whereas SQL Server checks the values against it.
                        var values = args.GetRange(Math.Min(2, args.Count), Math.Max(0, args.Count - 2));
                        if (!Execute(w, stmt, values, true)) status = DoneError;
                    }
                }
                else if (procName.EndsWith("sp_reset_connection", StringComparison.OrdinalIgnoreCase))
                {
                    ResetConnection(); resetAckPending = false;
                }
                else { Error(w, 2812, 16, $"Could not find stored procedure '{procName}'. (The stand-in takes only sp_executesql as RPC; send 'exec name args' as text.)"); status = DoneError; }

                if (status == 0) { w.Byte(TokReturnStatus); w.Int(0); }
                Done(w, TokDoneProc, status | (last ? 0 : DoneMore), 0, 0);
            }
            w.Finish();
        }

        static NpgsqlParameter ToNpgsql(string name, object value, bool untyped = false)
        {
            name = name.TrimStart('@');
            // Text is sent untyped, so PostgreSQL converts it as SQL Server would convert an nvarchar
            // parameter (e.g. compared with an int column). With untyped, every value goes as text.
            if (value is string || value == null || untyped)
                return new NpgsqlParameter(name, NpgsqlDbType.Unknown) { Value = value == null ? DBNull.Value : (object)AsText(value) };
            return new NpgsqlParameter(name, value);
        }

        static string AsText(object v)
        {
            switch (v)
            {
                case string s: return s;
                case DateTime d: return d.ToString("yyyy-MM-dd HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
                case DateTimeOffset o: return o.ToString("yyyy-MM-dd HH:mm:ss.fffffffzzz", CultureInfo.InvariantCulture);
                case TimeSpan t: return t.ToString("c", CultureInfo.InvariantCulture);
                case bool b: return b ? "true" : "false";
                case byte[] bytes: return "\\x" + Convert.ToHexString(bytes);
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                default: return v.ToString();
            }
        }

        // ---------------------------------------------------------------- running statements
        /// <summary>Translates and runs a T-SQL batch, writing its result sets; returns false on error.</summary>
        bool Execute(TdsWriter w, string tsql, List<(string name, object value)> pars, bool inProc)
        {
            Catalog catalog;
            try
            {
                if (pg.State != ConnectionState.Open) { pg.Dispose(); pg = new NpgsqlConnection(pgConnString); pg.Open(); }
                catalog = Catalog.For(pg);
            }
            catch (Exception ex) when (ex is NpgsqlException || ex is InvalidOperationException)
            {
                return Fail(w, 50000, "PostgreSQL behind the stand-in is not reachable: " + ex.Message, inProc);
            }
            bool untyped = false, refreshed = false;
            while (true)
            {
                string sql;
                bool ddl;
                try { sql = Translator.Translate(tsql, catalog, out ddl); }
                catch (Exception ex) { return Fail(w, 102, "Incorrect syntax: " + ex.Message, inProc); }
                Log("T-SQL: " + tsql.Trim() + "\n      PG:    " + sql.Trim());
                bool wrote = false;
                try
                {
                    using (var cmd = new NpgsqlCommand(sql, pg))
                    {
                        if (pars != null) foreach (var p in pars) cmd.Parameters.Add(ToNpgsql(p.name, p.value, untyped));
                        using (var reader = cmd.ExecuteReader())
                        {
                            do
                            {
                                if (reader.FieldCount == 0) continue;
                                wrote = true;
                                long rows = ResultSet.Write(w, reader, v72, v73);
                                Done(w, inProc ? TokDoneInProc : TokDone, DoneMore | DoneCount, CmdSelect, rows);
                            } while (reader.NextResult());
                            if (ddl) Catalog.Invalidate(pg);
                            int affected = reader.RecordsAffected;
                            if (!inProc) Done(w, TokDone, affected >= 0 ? DoneCount : 0, 0, Math.Max(affected, 0));
                            else if (affected >= 0) Done(w, TokDoneInProc, DoneCount | DoneMore, 0, affected);
                        }
                    }
                    return true;
                }
                catch (PostgresException ex)
                {
                    if (!wrote && !refreshed && (ex.SqlState == "42P01" || ex.SqlState == "42703" || ex.SqlState == "42883"))
                    {
                        refreshed = true;                                   // perhaps an object made outside the stand-in
                        Catalog.Invalidate(pg); catalog = Catalog.For(pg);
                        continue;
                    }
                    if (!wrote && !untyped && pars != null && pars.Count > 0 && (ex.SqlState == "42883" || ex.SqlState == "42804"))
                    {
                        untyped = true;                                     // SQL Server would convert: let PostgreSQL infer the types
                        continue;
                    }
                    if (ddl) Catalog.Invalidate(pg);
                    return Fail(w, MapError(ex), ex.MessageText + (ex.Detail != null ? " " + ex.Detail : "") + $" (PostgreSQL {ex.SqlState})", inProc);
                }
                catch (Exception ex) when (ex is NpgsqlException || ex is InvalidOperationException || ex is InvalidCastException || ex is OverflowException || ex is NotSupportedException)
                {
                    Log("failed: " + ex);
                    return Fail(w, 50000, ex.Message, inProc);
                }
            }
        }

        bool Fail(TdsWriter w, int number, string message, bool inProc)
        {
            Error(w, number, 16, message);
            if (!inProc) Done(w, TokDone, DoneError, 0, 0);
            return false;
        }

        static int MapError(PostgresException ex)
        {
            switch (ex.SqlState)
            {
                case "42P01": return 208;      // Invalid object name
                case "42703": return 207;      // Invalid column name
                case "42883": return ex.MessageText.StartsWith("procedure") ? 2812 : 4121;
                case "42601": return 102;      // Incorrect syntax
                case "23505": return 2627;     // unique key violation
                case "23502": return 515;      // cannot insert NULL
                case "23503": return 547;      // foreign key conflict
                case "22001": return 8152;     // string or binary data would be truncated
                case "22P02": return 245;      // conversion failed
                case "22012": return 8134;     // divide by zero
                case "42501": return 229;      // permission denied
                // PostgreSQL errors without an entry above all become 50000, so clients see fewer
                // distinct numbers than SQL Server would raise.
                default: return 50000;
            }
        }

        void Error(TdsWriter w, int number, int severity, string message)
        {
            Log($"error {number}: {message}");
            w.Byte(TokError);
            int at = w.BeginLength();
            w.Int(number); w.Byte(1); w.Byte(severity);
            w.USVarChar(message); w.BVarChar(ServerName); w.BVarChar("");
            // State and line number are always 1, unlike SQL Server, which reports the line in the
            // batch where the error arose.
            if (v72) w.Int(1); else w.UShort(1);
            w.EndLength(at);
        }

        void Done(TdsWriter w, byte token, int status, int curCmd, long rows)
        {
            w.Byte(token); w.UShort(status); w.UShort(curCmd);
            if (v72) w.Long(rows); else w.Int((int)rows);
        }
    }
}
