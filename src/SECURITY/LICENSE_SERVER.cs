/*
 * TCP license server. The constructor gathers MAC addresses of non-virtual adapters, looks up a
 * valid license for one of them (creating a one-seat, one-day license when the table is empty),
 * then blocks in StartListener, which hands each connection to Handle on its own thread. Handle
 * decodes each received block, dispatches OPEN, PING, CLOSE or REFRESH and writes one reply line.
 * The sessions map, shared by all threads, holds each client session's last activity time;
 * license.Count caps open sessions, and idle ones are cleared before each session command.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using TSLog21Data;

namespace SECURITY
{
    public class LICENSE_SERVER
    {
        Dictionary<string, string> macs;
        TSLog21Data.Database database;
        TSLog21Data.LICENSE license;
        ConcurrentDictionary<UInt32, DateTime> sessions;
        TcpListener server;
        ConcurrentDictionary<UInt32, int> seeds;
        UInt32 lastSession;
        /// <summary>
        /// Compared with elapsed seconds in Clear; a session with no OPEN or PING for longer than
        /// this is removed.
        /// </summary>
        const UInt32 SESSION_TIMEOUT_SECONDS = 1800;  // lo riduco a 30 minuti

        public LICENSE_COMMON.MODE Mode = LICENSE_COMMON.MODE.CLEAR;

        /// <summary>
        /// Prefixes the seed stored for this session, so the reply echoes the number the client
        /// sent and passes the client's Decode check; e.g. seed 42 and "OK" give Base64 of "42 OK".
        /// With no stored seed for the session the result is an empty string.
        /// </summary>
        private string Encode(string cmd, UInt32 session)
        {
            if (Mode == LICENSE_COMMON.MODE.CLEAR)
                return cmd;

            if (seeds == null)
                seeds = new ConcurrentDictionary<UInt32, int>();

            if (!seeds.ContainsKey(session))
                return string.Empty;

            string cmdToEncode = seeds[session].ToString() + " " + cmd;
            return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(cmdToEncode));
        }

        /// <summary>
        /// Uses lastSession, the session parsed by the most recent Decode on any thread, for
        /// replies that name no session of their own, such as REFRESH and errors.
        /// </summary>
        private string Encode(string cmd)
        {
            return Encode(cmd, lastSession);
        }

        /// <summary>
        /// Expects "seed COMMAND session", e.g. "42 PING 5": bits[2] becomes lastSession, the seed
        /// is stored for that session, and the seed is stripped, giving "PING 5". Fewer than three
        /// parts, a non-numeric seed or session, or invalid Base64 give an empty string.
        /// </summary>
        private string Decode(string cmd)
        {
            if (Mode == LICENSE_COMMON.MODE.CLEAR)
                return cmd;

            try
            {
                if (seeds == null)
                    seeds = new ConcurrentDictionary<UInt32, int>();

                byte[] decBytes = Convert.FromBase64String(cmd);
                string decCmd = System.Text.Encoding.UTF8.GetString(decBytes);

                string[] bits = decCmd.Split(' ');
                if (bits.Length < 3)
                    return string.Empty;

                if (!UInt32.TryParse(bits[2], out lastSession))
                    return string.Empty;

                if (!int.TryParse(bits[0], out int seed))
                    return string.Empty;

                seeds.AddOrUpdate(lastSession, seed, (key, oldValue) => seed);

                return decCmd.Remove(0, bits[0].Length + 1);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Rejects loopback and tunnel interfaces and any whose name or description contains a
        /// listed word, compared in upper case, so those adapters' addresses are never used as
        /// license keys.
        /// </summary>
        bool ValidAdapter(NetworkInterface adapter)
        {
            if ((adapter.NetworkInterfaceType == NetworkInterfaceType.Loopback) || (adapter.NetworkInterfaceType == NetworkInterfaceType.Tunnel))
                return false;

            string[] names = { "LOOPBACK", "VIRTUAL", "PSEUDO", "NPCAP", "HYPER-V", "TUNNEL" };
            var desc = adapter.Name + "," + adapter.Description;

            foreach (string name in names)
                if (desc.ToUpper().Contains(name))
                    return false;

            return true;
        }

        /// <summary>
        /// Rebuilds macs, keyed by the address as uppercase hex without separators (bytes 00-1A-2B
        /// give "001A2B") and valued with "name,description". Adapters with an empty address or
        /// rejected by ValidAdapter are printed but not stored, and for a repeated address the
        /// first adapter is kept. The console output is diagnostics only.
        /// </summary>
        void getMACs()
        {
            macs = new Dictionary<string, string>();

            IPGlobalProperties computerProperties = IPGlobalProperties.GetIPGlobalProperties();
            NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
            Console.WriteLine();
            Console.WriteLine("Interface information for {0}.{1}  ", computerProperties.HostName, computerProperties.DomainName);
            if (nics == null || nics.Length < 1)
            {
                Console.WriteLine(" No network interfaces found.");
                return;
            }

            Console.WriteLine(" Number of interfaces .................... : {0}", nics.Length);
            foreach (NetworkInterface adapter in nics)
            {
                bool valid = ValidAdapter(adapter);

                Console.WriteLine();
                Console.WriteLine(adapter.Name + "," + adapter.Description);
                Console.WriteLine(string.Empty.PadLeft(adapter.Description.Length, '='));
                Console.WriteLine(" Interface type .......................... : {0}", adapter.NetworkInterfaceType);
                Console.Write(" Physical address ........................ : ");
                PhysicalAddress address = adapter.GetPhysicalAddress();
                byte[] bytes = address.GetAddressBytes();
                if (bytes.Length != 0)
                {
                    StringBuilder stb = new StringBuilder();
                    for (int i = 0; i < bytes.Length; i++)
                    {
                        stb.Append(bytes[i].ToString("X2"));
                        // Display the physical address in hexadecimal.
                        Console.Write("{0}", bytes[i].ToString("X2"));
                        // Insert a hyphen after each byte, unless we are at the end of the 
                        // address.
                        if (i != bytes.Length - 1)
                        {
                            Console.Write("-");
                        }
                    }
                    if (valid && (!macs.ContainsKey(stb.ToString())))
                        macs.Add(stb.ToString(), adapter.Name + "," + adapter.Description);
                }
                Console.WriteLine();
                Console.Write(" Fake adapter ............................ : {0}", valid ? "No" : "Yes");
            }
        }

        /// <summary>
        /// Tries each stored MAC in dictionary order and keeps the first license the database
        /// returns that IsValid accepts for VERSION.Last(). If none qualifies, or database or macs
        /// is null, license ends as null, and Open and Ping then answer NO LICENCE FOUND.
        /// </summary>
        void getLicense()
        {
            license = null;
            if ((database == null) || (macs == null))
                return;

            foreach (var mac in macs)
            {
                license = database.Licence(mac.Key);

                if ((license != null) && (license.IsValid(TSLog21Data.VERSION.Last())))
                    return;
            }

            license = null;
        }

        /// <summary>
        /// Runs first in the constructor so that sessions exists and macs is filled before
        /// getLicense reads it.
        /// </summary>
        void Init()
        {
            lastSession = 0;
            database = null;
            sessions = new ConcurrentDictionary<UInt32, DateTime>();
            server = null;
            getMACs();
        }

        public LICENSE_SERVER(TSLog21Data.Database database, int port)
        {
            Init();
            this.database = database;
            getLicense();
            // A license is created only when none matched, at least one MAC was found and the
            // LICENSE table is empty. It binds to the first MAC in enumeration order, allows one
            // session and expires one day from now.
            if ((license == null) && (macs != null) && (macs.Count > 0))
            {
                if (database.Items(typeof(TSLog21Data.LICENSE)).Count == 0)
                {
                    TSLog21Data.LICENSE license = new LICENSE();
                    foreach (var entry in macs)
                    {
                        license.MAC = entry.Key;
                        break;
                    }

                    license.Count = 1;
                    license.Expiry = DateTime.Now.AddDays(1);

                    database.Insert(license);
                    this.license = license;
                }
            }
            // Listens on all local addresses. StartListener loops until a SocketException, so the
            // constructor does not return while the server is accepting.
            server = new TcpListener(IPAddress.Any, port);
            server.Start();
            StartListener();
        }

        public void StartListener()
        {
            try
            {
                int counter = 0;
                while (true)
                {
                    System.Console.WriteLine("Waiting for a connection...");

                    TcpClient client = server.AcceptTcpClient();
                    System.Console.WriteLine("Connected!");

                    ParameterizedThreadStart ts = new ParameterizedThreadStart(Handle);
                    Thread clientThread = new Thread(ts);
                    clientThread.Name = "LicenseServer[" + (++counter).ToString() + "]";
                    clientThread.Start(client);
                }
            }
            catch (SocketException e)
            {
                Console.WriteLine("SocketException: {0}", e);
                server.Stop();
            }
        }

        string Open(UInt32 session)
        {
            try
            {
                if (license == null)
                    return LICENSE_COMMON.RESULT_NO_LICENCE_FOUND;

                // Only the exact expiry date tested here skips the expiry check; any other expiry
                // earlier than now rejects the request.
                if ((license.Expiry.Year != 2000) || (license.Expiry.Month != 1) || (license.Expiry.Day != 1))
                {
                    if (license.Expiry < DateTime.Now)
                        return LICENSE_COMMON.RESULT_LICENCE_EXPIRED;
                }

                // Counts every stored session, including this one if it is already open; with
                // Count 1 and one session stored, any further OPEN, even from that same session,
                // gets TOO MANY USERS.
                if (sessions.Count >= license.Count)
                    return LICENSE_COMMON.RESULT_TOO_MANY_USERS;

                var now = DateTime.Now;
                // Records now as the session's last activity, which Clear measures against
                // SESSION_TIMEOUT_SECONDS.
                sessions.AddOrUpdate(session, now, (key, oldValue) => now);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return LICENSE_COMMON.RESULT_EXCEPTION;
            }
            return LICENSE_COMMON.RESULT_OK;
        }

        string Ping(UInt32 session)
        {
            try
            {
                if (license == null)
                    return LICENSE_COMMON.RESULT_NO_LICENCE_FOUND;

                if ((license.Expiry.Year != 2000) || (license.Expiry.Month != 1) || (license.Expiry.Day != 1))
                {
                    if (license.Expiry < DateTime.Now)
                        return LICENSE_COMMON.RESULT_LICENCE_EXPIRED;
                }

                // Here the limit uses greater-than, so granted sessions keep passing while the
                // number stored equals license.Count.
                if (sessions.Count > license.Count)
                    return LICENSE_COMMON.RESULT_TOO_MANY_USERS;

                // A session removed by Clear or Close must send OPEN again before PING succeeds.
                if (!sessions.ContainsKey(session))
                    return LICENSE_COMMON.RESULT_SESSION_NOT_OPEN;

                var now = DateTime.Now;
                sessions.AddOrUpdate(session, now, (key, oldValue) => now);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return LICENSE_COMMON.RESULT_EXCEPTION;
            }
            return LICENSE_COMMON.RESULT_OK;
        }

        string Close(UInt32 session)
        {
            try
            {
                if (!sessions.ContainsKey(session))
                    return LICENSE_COMMON.RESULT_SESSION_NOT_OPEN;

                // Removing the entry frees its seat for another OPEN.
                sessions.TryRemove(session, out DateTime time);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return LICENSE_COMMON.RESULT_EXCEPTION;
            }
            return LICENSE_COMMON.RESULT_OK;
        }

        /// <summary>
        /// Reloads the license so a changed database record applies without restarting; ERROR means
        /// no valid license was found, and Open and Ping then report NO LICENCE FOUND.
        /// </summary>
        string Refresh()
        {
            getLicense();
            return license == null ? LICENSE_COMMON.RESULT_ERROR : LICENSE_COMMON.RESULT_OK;
        }

        /// <summary>
        /// Expired keys are collected first and removed after the loop. With 1800 seconds, a
        /// session last seen 31 minutes ago is removed, while the requesting session is never
        /// removed here, so its own command is judged on its entry.
        /// </summary>
        void Clear(UInt32 excludedSession)
        {
            var list = new List<UInt32>();
            foreach (var session in sessions)
            {
                if (session.Key == excludedSession)
                    continue;

                if ((DateTime.Now - session.Value).TotalSeconds > SESSION_TIMEOUT_SECONDS)
                    list.Add(session.Key);
            }

            foreach (var session in list)
                sessions.TryRemove(session, out DateTime time);
        }

        /// <summary>
        /// Serves one connection: each Read of up to 256 bytes is taken as one whole command,
        /// decoded, trimmed, upper-cased and split on spaces, and each command gets one reply line
        /// ending in CRLF. The loop ends when Read returns 0 because the client closed; any
        /// exception is logged and closes the client.
        /// </summary>
        public void Handle(Object obj)
        {
            TcpClient client = (TcpClient)obj;
            NetworkStream stream = client.GetStream();
            String data = String.Empty;
            string encoded = null;
            Byte[] bytes = new Byte[256];
            try
            {
                int i;
                while ((i = stream.Read(bytes, 0, bytes.Length)) != 0)
                {
                    string hex = BitConverter.ToString(bytes);
                    encoded = Decode(System.Text.Encoding.ASCII.GetString(bytes, 0, i));
                    Console.WriteLine("{1}: Received: {0}", encoded, Thread.CurrentThread.ManagedThreadId);

                    string cmd = encoded.Trim().ToUpper();
                    string[] bits = cmd.Split(' ');

                    if (bits.Length == 0)
                    {
                        var encMsg = Encode(LICENSE_COMMON.RESULT_ERROR);
                        Byte[] msg = System.Text.Encoding.ASCII.GetBytes(encMsg + "\r\n");
                        stream.Write(msg, 0, msg.Length);
                        Console.WriteLine("{1}: Sent: {0}", LICENSE_COMMON.RESULT_ERROR, Thread.CurrentThread.ManagedThreadId);
                        continue;
                    }

                    var result = LICENSE_COMMON.RESULT_ERROR;
                    if (bits[0].Equals(LICENSE_COMMON.COMMAND_OPEN) || (bits[0].Equals(LICENSE_COMMON.COMMAND_PING)) || (bits[0].Equals(LICENSE_COMMON.COMMAND_CLOSE)))
                    {
                        // Session commands need a numeric second word, as in "PING 5"; otherwise
                        // the reply is ERROR and the loop waits for the next command on the same
                        // connection.
                        if ((bits.Length <= 1) || (!UInt32.TryParse(bits[1], out UInt32 sessionId)))
                        {
                            encoded = Encode(LICENSE_COMMON.RESULT_ERROR);
                            Byte[] msg = System.Text.Encoding.ASCII.GetBytes(encoded + "\r\n");
                            stream.Write(msg, 0, msg.Length);
                            Console.WriteLine("{1}: Sent: {0}", LICENSE_COMMON.RESULT_ERROR, Thread.CurrentThread.ManagedThreadId);
                            continue;
                        }

                        // Idle sessions are dropped before the command runs, so their seats count
                        // as free for this OPEN.
                        Clear(sessionId);
                        if (bits[0].Equals(LICENSE_COMMON.COMMAND_OPEN))
                            result = Open(sessionId);

                        if (bits[0].Equals(LICENSE_COMMON.COMMAND_PING))
                            result = Ping(sessionId);

                        if (bits[0].Equals(LICENSE_COMMON.COMMAND_CLOSE))
                            result = Close(sessionId);

                        // Encoded with this command's session, so the reply carries the seed that
                        // client sent.
                        Byte[] reply = System.Text.Encoding.ASCII.GetBytes(Encode(result, sessionId) + "\r\n");
                        stream.Write(reply, 0, reply.Length);
                        Console.WriteLine("{1}: Sent: {0}", result, Thread.CurrentThread.ManagedThreadId);
                        continue;
                    }

                    if (bits[0].Equals(LICENSE_COMMON.COMMAND_REFRESH))
                    {
                        result = Refresh();
                        // Encoded for lastSession because REFRESH carries no session number.
                        Byte[] msg = System.Text.Encoding.ASCII.GetBytes(Encode(result) + "\r\n");
                        stream.Write(msg, 0, msg.Length);
                        Console.WriteLine("{1}: Sent: {0}", result, Thread.CurrentThread.ManagedThreadId);
                        continue;
                    }

                    else
                    {
                        encoded = Encode(LICENSE_COMMON.RESULT_ERROR);
                        Byte[] msg = System.Text.Encoding.ASCII.GetBytes(encoded + "\r\n");
                        stream.Write(msg, 0, msg.Length);
                        Console.WriteLine("{1}: Sent: {0}", LICENSE_COMMON.RESULT_ERROR, Thread.CurrentThread.ManagedThreadId);
                        continue;
                    }                   
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception: {0}", e.ToString());
                client.Close();
            }
        }
    }
}
