// Stand-in for SQL Server, used because SQL Server can't be had on this machine.
// Listens on a loopback port and serves each client connection on its own thread:
// PRELOGIN (no encryption), LOGIN7 (any login; its database name picks <dataFolder>/<name>.db),
// SQL batches, RPC sp_executesql, transaction manager requests and attention.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public class StandInServer : IDisposable
    {
        readonly string dataFolder;
        readonly int port;
        TcpListener listener;
        Thread acceptThread;
        readonly List<Session> sessions = new List<Session>();
        static readonly Dictionary<string, object> locks = new Dictionary<string, object>();

        /// <param name="port">0 picks a free port; read it from Port after Start.</param>
        public StandInServer(string dataFolder, int port = 1433)
        {
            this.dataFolder = Path.GetFullPath(dataFolder);
            this.port = port;
        }

        public int Port { get { return listener != null ? ((IPEndPoint)listener.LocalEndpoint).Port : port; } }
        public string DataFolder { get { return dataFolder; } }

        public void Start()
        {
            Directory.CreateDirectory(dataFolder);
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "StandInServer accept" };
            acceptThread.Start();
        }

        public void Stop()
        {
            if (listener == null) return;
            listener.Stop();
            Session[] open;
            lock (sessions) open = sessions.ToArray();
            foreach (var s in open) s.Close();
            foreach (var s in open) s.Thread.Join(2000);
            acceptThread.Join(2000);
        }

        public void Dispose() { Stop(); }

        void AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { return; } // listener stopped
                client.NoDelay = true;
                var s = new Session(this, client);
                lock (sessions) sessions.Add(s);
                s.Thread = new Thread(s.Run) { IsBackground = true, Name = "StandInServer session" };
                s.Thread.Start();
            }
        }

        internal void Ended(Session s) { lock (sessions) sessions.Remove(s); }

        /// <summary>One SQLite file per database name, created when first used.</summary>
        internal string DatabaseFile(string name)
        {
            // Names that differ only in case, or in characters turned into _, share one file, and
            // an unknown name gets a new empty database, where SQL Server refuses a login to a
            // database that does not exist.
            string safe = Regex.Replace(name.ToLowerInvariant(), @"[^\w\-]", "_");
            return Path.Combine(dataFolder, safe + ".db");
        }

        internal static object LockFor(string file)
        {
            lock (locks)
            {
                object o;
                if (!locks.TryGetValue(file, out o)) locks[file] = o = new object();
                return o;
            }
        }
    }

    class Session
    {
        readonly StandInServer server;
        readonly TcpClient client;
        public Thread Thread;
        TdsStream tds;
        SqliteConnection db;
        Executor exec;
        long tranId;
        bool inTran;

        public Session(StandInServer server, TcpClient client) { this.server = server; this.client = client; }

        public void Close() { try { client.Close(); } catch (Exception) { } }

        public void Run()
        {
            try
            {
                tds = new TdsStream(client.GetStream());
                byte type, status;
                byte[] payload;
                while (tds.ReadMessage(out type, out status, out payload))
                {
                    var tw = new TokenWriter();
                    if ((status & 0x18) != 0 && db != null)   // RESETCONNECTION / RESETCONNECTIONSKIPTRAN (pooled reuse)
                    {
                        // A reset here only rolls back an open transaction; SQL Server also resets
                        // session state such as SET options and temporary tables.
                        if (inTran && (status & 0x10) == 0) try { EndTran("ROLLBACK"); } catch (SqliteException) { }
                        tw.EnvChangeBytes(18, new byte[0], new byte[0]);
                    }
                    switch (type)
                    {
                        case 0x12: tds.WriteMessage(PreLoginResponse()); continue;
                        case 0x10:
                            Login(payload, tw);
                            tds.WriteMessage(tw.ToArray());
                            tds.PacketSize = loginPacketSize;
                            continue;
                        case 0x01:
                            {
                                int h = PayloadReader.AfterHeaders(payload);
                                exec.Run(Encoding.Unicode.GetString(payload, h, payload.Length - h), null, tw, false);
                                break;
                            }
                        case 0x03: Rpc(payload, tw); break;
                        case 0x0E: TransactionRequest(payload, tw); break;
                        case 0x06: tw.Done(TokenWriter.DONE, 0x20, 0, 0); break; // attention: requests run to the end before we read it
                        default:
                            tw.Error(50000, "TDS message type " + type + " is not supported by the stand-in server");
                            tw.Done(TokenWriter.DONE, 0x02, 0, 0);
                            break;
                    }
                    tds.WriteMessage(tw.ToArray());
                }
            }
            catch (Exception e)
            {
                if (!(e is IOException || e is ObjectDisposedException || e is SocketException))
                    Console.Error.WriteLine("SqlServerStandIn: session ended: " + e);
            }
            finally
            {
                Close();
                if (db != null) db.Dispose();
                server.Ended(this);
            }
        }

        static byte[] PreLoginResponse()
        {
            // options VERSION, ENCRYPTION (2 = ENCRYPT_NOT_SUP), INSTOPT, MARS; then their data
            return new byte[] {
                0x00, 0x00, 0x15, 0x00, 0x06,
                0x01, 0x00, 0x1B, 0x00, 0x01,
                0x02, 0x00, 0x1C, 0x00, 0x01,
                0x04, 0x00, 0x1D, 0x00, 0x01,
                0xFF,
                15, 0, 0x07, 0xD0, 0, 0,
                0x02, 0x00, 0x00 };
        }

        int loginPacketSize = 4096;

        void Login(byte[] p, TokenWriter tw)
        {
            int requested = BitConverter.ToInt32(p, 8);
            loginPacketSize = requested < 512 ? 4096 : Math.Min(requested, 32767);
            int dbOff = BitConverter.ToUInt16(p, 68), dbLen = BitConverter.ToUInt16(p, 70);
            string name = Encoding.Unicode.GetString(p, dbOff, dbLen * 2).Trim();
            if (name.Length == 0) name = "master";
            string file = server.DatabaseFile(name);
            db = new SqliteConnection("Data Source=" + file + ";Version=3;Default Timeout=30");
            db.Open();
            exec = new Executor(db, StandInServer.LockFor(file));

            tw.EnvChange(1, name, "master");
            tw.EnvChangeBytes(7, TokenWriter.Collation, new byte[0]);
            tw.EnvChange(2, "us_english", "");
            tw.LoginAck();
            tw.EnvChange(4, loginPacketSize.ToString(), "4096");
            if ((p[27] & 0x10) != 0) tw.Raw(0xAE, 0xFF); // feature extensions asked for: none acknowledged
            tw.Done(TokenWriter.DONE, 0, 0, 0);
        }

        void Rpc(byte[] p, TokenWriter tw)
        {
            var r = new PayloadReader(p, PayloadReader.AfterHeaders(p));
            while (!r.AtEnd)
            {
                int nameLen = r.UShort();
                string proc = nameLen == 0xFFFF ? "#" + r.UShort() : r.Unicode(nameLen);
                r.UShort(); // option flags
                var names = new List<string>();
                var values = new List<object>();
                string error = null;
                try
                {
                    while (!r.AtEnd && r.Peek() != 0x80 && r.Peek() != 0xFF)
                    {
                        names.Add(r.BVarChar());
                        r.Byte(); // status flags
                        values.Add(r.ParamValue());
                    }
                }
                catch (Exception e) { error = e.Message; r.Pos = p.Length; }
                bool ok;
                if (error != null) { tw.Error(8016, error); ok = false; }
                else if ((proc == "#10" || proc.ToLowerInvariant().EndsWith("sp_executesql")) && values.Count > 0 && values[0] is string)
                {
                    var prms = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    // Parameter 1, the declaration list, is skipped, so declared types play no
                    // part here.
                    for (int i = 2; i < names.Count; i++) prms[names[i]] = values[i];
                    ok = exec.Run((string)values[0], prms, tw, true);
                }
                else { tw.Error(2812, "Could not find stored procedure '" + proc + "'."); ok = false; }
                // Only a return status goes back: output parameters get no return values, as SQL
                // Server would send.
                tw.ReturnStatus(ok ? 0 : 1);
                bool more = !r.AtEnd;
                tw.Done(TokenWriter.DONEPROC, (ushort)((ok ? 0 : 0x02) | (more ? 0x01 : 0)), 0, 0);
                if (more) r.Byte(); // batch separator
            }
        }

        void TransactionRequest(byte[] p, TokenWriter tw)
        {
            var r = new PayloadReader(p, PayloadReader.AfterHeaders(p));
            int request = r.UShort();
            var id = BitConverter.GetBytes(tranId);
            try
            {
                // The isolation level and name in the begin request are not read; SQLite's plain
                // BEGIN is used instead of the level SQL Server would set.
                if (request == 5)       // TM_BEGIN_XACT
                {
                    if (inTran) EndTran("COMMIT");
                    Exec("BEGIN");
                    inTran = true;
                    tranId++;
                    tw.EnvChangeBytes(8, BitConverter.GetBytes(tranId), new byte[0]);
                }
                else if (request == 7 || request == 8) // TM_COMMIT_XACT, TM_ROLLBACK_XACT
                {
                    EndTran(request == 7 ? "COMMIT" : "ROLLBACK");
                    tw.EnvChangeBytes((byte)(request == 7 ? 9 : 10), new byte[0], id);
                }
                tw.Done(TokenWriter.DONE, 0, 0, 0);
            }
            catch (Exception e)
            {
                tw.Error(3902, e.Message);
                tw.Done(TokenWriter.DONE, 0x02, 0, 0);
            }
        }

        void EndTran(string sql)
        {
            inTran = false;
            Exec(sql);
        }

        void Exec(string sql)
        {
            using (var c = db.CreateCommand()) { c.CommandText = sql; c.ExecuteNonQuery(); }
        }
    }
}
