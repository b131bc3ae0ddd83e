/*
 * Client side of a line-based TCP license protocol. The base class's Check calls Test, which sends
 * OPEN with this instance's session number until the server answers OK, and PING on later checks;
 * Dispose sends CLOSE if a session was opened. Every command goes through SendCommand on a fresh
 * connection to the host named by Label at Port. In ENCRYPTED mode Encode remembers the random
 * number it prefixes, and Decode accepts only a reply that echoes it.
 */
using System;
using System.Net.Sockets;

namespace SECURITY
{
    public class LICENSE_CLIENT : Security, IDisposable
    {
        const UInt16 DEFAULT_PORT = 88;

        public UInt16 Port;
        private UInt32 session;

        public LICENSE_COMMON.MODE Mode = LICENSE_COMMON.MODE.CLEAR;

        private string lastError;
        private Exception lastException;
        private bool Opened;
        private bool disposedValue;
        private int seed;
        private Random random;
        private bool paused;

        public void Pause()
        {
            paused = true;
        }

        public void Resume()
        {
            paused = false;
        }

        public LICENSE_CLIENT(string Label, byte[,] Scrambled) : base(Label, Scrambled)
        {
            Port = DEFAULT_PORT;
            // Whole seconds elapsed since a fixed reference, in local time, cast to UInt32, so two
            // clients created in the same second share a session number.
            session = (UInt32)((DateTime.Now - new DateTime(2000, 1, 1, 0, 0, 0)).TotalSeconds);
            lastError = string.Empty;
            lastException = null;
            Opened = false;
            disposedValue = false;
            seed = 0;
            random = null;
            paused = false;
        }

        public string LastError
        {
            get { return lastError; }
        }

        public Exception LastException
        {
            get { return lastException; }
        }

        public override byte[] Read(int Size)
        {
            throw new NotSupportedException();
        }

        public override byte[] SerialBytes()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// In ENCRYPTED mode the text sent is Base64 of UTF-8 "seed cmd"; e.g. seed 42 and "PING 5"
        /// give Base64 of "42 PING 5". The Random is created once, seeded from a new Guid's hash,
        /// and each call replaces seed.
        /// </summary>
        private string Encode(string cmd)
        {
            if (Mode == LICENSE_COMMON.MODE.CLEAR)
                return cmd;

            if (random == null)
                random = new Random(Guid.NewGuid().GetHashCode());

            seed = random.Next();
            string cmdToEncode = seed.ToString() + " " + cmd;
            return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(cmdToEncode));
        }

        /// <summary>
        /// Accepts only text of the form "seed reply" whose seed equals the one from the latest
        /// Encode, and returns what follows the first space, so "42 OK" gives "OK". Any other
        /// input, including invalid Base64, gives an empty string, which fails the
        /// StartsWith(RESULT_OK) tests in Open and Test.
        /// </summary>
        private string Decode(string cmd)
        {
            if (Mode == LICENSE_COMMON.MODE.CLEAR)
                return cmd;

            try
            {
                byte[] decBytes = Convert.FromBase64String(cmd);
                string decCmd = System.Text.Encoding.UTF8.GetString(decBytes);

                string[] bits = decCmd.Split(' ');
                if (bits.Length < 2)
                    return string.Empty;

                if (!int.TryParse(bits[0], out int seed))
                    return string.Empty;

                if (seed != this.seed)
                    return string.Empty;

                return decCmd.Remove(0, bits[0].Length + 1);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Each command uses its own connection: the encoded command plus CRLF is written as ASCII,
        /// and a single Read of up to 256 bytes is taken as the reply. Both the decoded reply and
        /// RESULT_EXCEPTION on any failure are also stored in lastError.
        /// </summary>
        private string SendCommand(string cmd)
        {
            try
            {
                TcpClient client = new TcpClient(Label, Port);
                Byte[] buffer = System.Text.Encoding.ASCII.GetBytes(Encode(cmd) + "\r\n");
                NetworkStream stream = client.GetStream();
                // Reads wait up to 30 seconds and writes up to 2 seconds; a timeout throws and is
                // reported as RESULT_EXCEPTION.
                stream.ReadTimeout = 30000;
                stream.WriteTimeout = 2000;
                stream.Write(buffer, 0, buffer.Length);
                Console.WriteLine("Sent: {0}", cmd);

                buffer = new Byte[256];
                String responseData = String.Empty;
                Int32 bytes = stream.Read(buffer, 0, buffer.Length);
                responseData = Decode(System.Text.Encoding.ASCII.GetString(buffer, 0, bytes));
                lastError = responseData;
                Console.WriteLine("Received: {0}", responseData);
                stream.Close();
                client.Close();
                return responseData;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                lastError = LICENSE_COMMON.RESULT_EXCEPTION;
                lastException = e;
                return lastError;
            }
        }

        string Open()
        {
            try
            {
                string res = SendCommand(LICENSE_COMMON.COMMAND_OPEN + " " + session.ToString());
                // Opened becomes true only on a reply starting with OK, so Test keeps sending OPEN
                // until the server grants a session.
                Opened = res.StartsWith(LICENSE_COMMON.RESULT_OK);
                return res;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                lastError = LICENSE_COMMON.RESULT_EXCEPTION;
                lastException = e;
                Opened = false;
                return lastError;
            }
        }

        string Ping()
        {
            try
            {
                return SendCommand(LICENSE_COMMON.COMMAND_PING + " " + session.ToString());
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                lastError = LICENSE_COMMON.RESULT_EXCEPTION;
                lastException = e;
                return lastError;
            }
        }

        string Close()
        {
            try
            {
                return SendCommand(LICENSE_COMMON.COMMAND_CLOSE + " " + session.ToString());
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                lastError = LICENSE_COMMON.RESULT_EXCEPTION;
                return lastError;
            }
        }

        public string refresh()
        {
            try
            {
                // REFRESH carries no session number; it asks the server to reload its license.
                return SendCommand(LICENSE_COMMON.COMMAND_REFRESH);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                lastError = LICENSE_COMMON.RESULT_EXCEPTION;
                return lastError;
            }
        }

        /// <summary>
        /// While paused, success is reported without contacting the server. Otherwise each call
        /// makes one round trip, OPEN until a session is open and PING after that, and succeeds
        /// when the reply starts with OK.
        /// </summary>
        protected override bool Test()
        {
            if (paused)
                return true;

            return Opened ? Ping().StartsWith(LICENSE_COMMON.RESULT_OK) : Open().StartsWith(LICENSE_COMMON.RESULT_OK);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    try
                    {
                        // CLOSE goes out only if an earlier OPEN succeeded, and disposedValue
                        // keeps a second Dispose from sending it again.
                        if (Opened)
                        {
                            Close();
                            Opened = false;
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }

                }
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }
}
