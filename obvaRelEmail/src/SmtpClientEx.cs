/*
 * Sends ready-made messages over SMTP under a small state machine. Connect opens TCP, sets up TLS
 * (STARTTLS on 25 or 587, direct TLS on 465, none on other ports), sends EHLO, optionally logs in
 * with AUTH LOGIN and moves to Ready. Send then runs MAIL FROM, RCPT TO and DATA and returns to
 * Ready, and Disconnect sends QUIT. Every exchange goes through Cmd, which writes one line and has
 * ReadLines parse the whole, possibly multi-line, reply and check its codes. Traffic is echoed to
 * the console.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Net.Security;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Diagnostics;

// RFCs
//   SMTP, 821, 2821, 5321
//   ESMTP, 1869, 1651, 2554, 6409
//   MIME, 2045 - 2049

namespace obvaRel.Email
{
    public class SmtpException : Exception
    {
        public SmtpException(string msg) : 
            base(msg)
        {

        }
    }
    public class SmtpClientEx
    {
        enum States
        {
            New,
            Busy,
            Ready,
            Disconnected
        }

        /// <summary>
        /// New allows only Connect, Ready allows only Send, and Assert puts the client in Busy
        /// while a call runs.
        /// </summary>
        States State = States.New;

        public string Username;
        public string Password;
        public string Host;
        public int Port;

        Stream stream;
        StreamReader sr;
        TcpClient client;

        string _greeting;
        
        // De-facto (quasi RFC) united SMTP status codes: https://en.wikipedia.org/wiki/List_of_SMTP_server_return_codes
        enum StatusCode
        {
            SystemStatus = 211,
            HelpMessage = 214,
            ServiceReady = 220,
            ServiceClosingTransmissionChannel = 221,
            AuthenticationSuccessful = 235,
            Ok = 250,
            UserNotLocalWillForward = 251,
            CannotVerifyUserWillAttemptDelivery = 252,
            AuthenticationChallenge = 334,
            StartMailInput = 354,
            ServiceNotAvailable = 421,
            PasswordTransitionNeeded = 432,
            MailboxBusy = 450,
            ErrorInProcessing = 451,
            InsufficientStorage = 452,
            TemporaryAuthenticationFailure = 454,
            CommandUnrecognized = 500,
            SyntaxError = 501,
            CommandNotImplemented = 502,
            BadCommandSequence = 503,
            CommandParameterNotImplemented = 504,
            AuthenticationRequired = 530,
            AuthenticationMechanismTooWeak = 534,
            EncryptionRequiredForAuthenticationMechanism = 538,
            MailboxUnavailable = 550,
            UserNotLocalTryAlternatePath = 551,
            ExceededStorageAllocation = 552,
            MailboxNameNotAllowed = 553,
            TransactionFailed = 554,
            /// <summary>
            /// Sentinel telling ReadLines to skip the code check and let the caller inspect the
            /// reply.
            /// </summary>
            DontCare = -1
        }

        public X509Certificate2 ServerCert
        {
            get
            {
                // Null when no TLS was negotiated; otherwise the peer certificate from the
                // handshake is wrapped as X509Certificate2.
                SslStream s = stream as SslStream;
                if(s == null)
                    return null;

                X509Certificate c = s.RemoteCertificate;
                X509Certificate2 c2 = new X509Certificate2(c);
                return c2;
            }
        }

        public string Greeting { get { return _greeting;} }
        /// <summary>
        /// Matches a reply line like "250-SIZE" or "250 OK". A hyphen means more lines follow, a
        /// space ends the reply, and a line with only a code fails to match.
        /// </summary>
        Regex r = new Regex(@"(?<code>\d+)(?<dlm>\s|\-)(?<data>.+)$", RegexOptions.Compiled);    // server response line

        public SmtpClientEx(string host, ushort port, string username, string password)
        {
            Host = host;
            Port = port;
            Username = username;
            Password = password;
        }

        static string SingleLine(string value, string name)
        {
            // Rejecting CR or LF keeps an address from adding another command line to the dialog.
            if(value != null && value.IndexOfAny(new[] { '\r', '\n' }) >= 0)
                throw new SmtpException("Invalid " + name + ": line breaks are not allowed.");
            return value;
        }

        static string Base64Encode(string plainText)
        {
            var plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            return System.Convert.ToBase64String(plainTextBytes);
        }

        void Assert(States expectedState, string methodName)
        {
            // Once Connect or Send fails before resetting the state, it stays Busy and every later
            // Connect or Send throws here.
            if(State != expectedState)
                throw new Exception("Method " + methodName + " can be called only when state=" + expectedState + " (current state=" + State + ")");

            State = States.Busy;
        }

        // Send message using SMTP protocol => emulate the SMTP dialog between SMTP client and SMTP server!
        // NOTE: SMTP wants the SENDER address and the list of RECIPIENT addresses to be in one of these two formats: [Name ]<addrspec-part> .. or .. <addrspec-part> !
        public void Send(byte[] msg, string from, string[] to)
        {
            Assert(States.Ready, "Send");
            try
            {
                Cmd("mail from: <" + SingleLine(from, "sender") + ">", StatusCode.Ok);
                foreach(string s in to)
                    Cmd("rcpt to: <" + SingleLine(s, "recipient") + ">", StatusCode.Ok);
                Cmd("data", StatusCode.StartMailInput);
                string data = Encoding.ASCII.GetString(msg);
                // Dot-stuffing: a leading '.' on any line is doubled so the server does not read
                // it as the end marker, for example "\n.x" becomes "\n..x".
                if(data.Length > 0 && data[0] == '.')
                    data = "." + data;
                data = data.Replace("\n.", "\n..");
                // WriteLine adds a final CRLF, so the data ends with "\r\n.\r\n", the terminator
                // the server answers with 250.
                Cmd(data + "\r\n.", StatusCode.Ok);
            }
            catch
            {
                // State is reset before RSET so the client can send again after a failed
                // transaction; the original exception is rethrown even if RSET fails.
                State = States.Ready;
                try
                {
                    Cmd("rset", StatusCode.Ok);
                }
                catch(Exception ex)
                {
                    Trace.WriteLine("SmtpClientEx.Send: " + ex.ToString());
                }
                throw;
            }

            State = States.Ready;
        }

        // Connect to SMTP and login (maybe)
        public void Connect() 
        {
            List<ResponseLine> lines;

            Assert(States.New, "Connect");

            client = new TcpClient();
            client.Connect(Host, Port);
            stream = client.GetStream();

            // When connecting to external mail servers, use port 25 or 587!
            // When connecting to external mail servers, use port 465 only for a TLS connection when port mapping is available to an internal TLS port 25 or 587!

            bool startTls = Port == 587 || Port == 25;   // tj. ne ako je Port = 465

            if(startTls)
            {
                sr = new StreamReader(stream, Encoding.ASCII);
                // In the STARTTLS path the greeting is read before TLS, and only here is its first
                // line kept for Greeting.
                lines = ReadLines(StatusCode.ServiceReady);
                if(lines.Count > 0)
                    _greeting = lines[0].Data;
                Cmd("ehlo " + Host, StatusCode.Ok);
                // 220 means the server is ready for the TLS handshake on the same socket.
                Cmd("starttls", StatusCode.ServiceReady);
            }

            if(startTls || Port == 465)
            {
                SslStream sslStream = new SslStream(stream, false, delegate(object param0, X509Certificate param1, X509Chain param2, SslPolicyErrors param3)
                {
                    // The certificate is accepted only if it has no policy errors at all: the name
                    // must match Host and the chain must be valid.
                    return param3 == SslPolicyErrors.None;
                });

                sslStream.AuthenticateAsClient(Host, null, SslProtocols.Tls11 | SslProtocols.Tls12 | SslProtocols.Default, false);
                
                Console.WriteLine("TLS: " + sslStream.SslProtocol);

                stream = sslStream;
            }

            // A new reader is needed because the old one was bound to the plain stream and could
            // hold buffered pre-TLS bytes.
            sr = new StreamReader(stream, Encoding.ASCII);
            if(!startTls)
            {
                ReadLines(StatusCode.ServiceReady);
            }
            // EHLO is sent again because the session starts over after TLS; on port 465 this is
            // the first EHLO.
            Cmd("ehlo " + Host, StatusCode.Ok);

            if(!string.IsNullOrEmpty(Username))
            {
                // DontCare lets both a 334 challenge and a 504 refusal through. With any other
                // reply the login is skipped and Connect still ends in Ready.
                lines = Cmd("auth login", StatusCode.DontCare);
                if(lines.Count > 0 && lines[0].Code == StatusCode.AuthenticationChallenge)
                {
                    Cmd(Base64Encode(Username), StatusCode.AuthenticationChallenge);
                    // hideInLog masks the password in the console echo; 235 confirms the login.
                    Cmd(Base64Encode(Password), StatusCode.AuthenticationSuccessful, true);
                }
                else if(lines.Count > 0 && lines[0].Code == StatusCode.CommandParameterNotImplemented)
                {
                    Trace.WriteLine("Server doesn't support auth login");
                }
            }

            State = States.Ready;
        }

        public void Disconnect()
        {
            try
            {
                // QUIT expects 221. Any failure is only traced, and the state is left unchanged.
                Cmd("quit", StatusCode.ServiceClosingTransmissionChannel);
                client.Close();
                State = States.Disconnected;
            }
            catch(Exception ex)
            {
                Trace.WriteLine("SmtpClientEx.Disconnect: " + ex.ToString());
            }
        }

        void Loop()
        {
            for(;;)
            {
                string line = Console.ReadLine();
                if(line != "") WriteLine(line);
                ReadLines(StatusCode.DontCare);
            }
        }

        // Writes command to SMTP server and reads and checks responses ("lines") returned
        List<ResponseLine> Cmd(string cmd, StatusCode expectedCode = StatusCode.DontCare, bool hideInLog = false)
        {
            WriteLine(cmd, hideInLog);
            return ReadLines(expectedCode);
        }

        void WriteLine(string str, bool hideInLog = false)
        {
            // If the stream cannot be written, the line is silently dropped and the following read
            // waits for a reply.
            if(stream.CanWrite) 
            {
                str += "\r\n"; 
                byte[] buff = Encoding.ASCII.GetBytes(str); 
                stream.Write(buff, 0, buff.Length);
                Console.Write(">>> " + (hideInLog ? "***\r\n" : str)); 
            }
        }

        // Reads "lines" ("responses") ... if "expectedCode" is given, it checks it too
        List<ResponseLine> ReadLines(StatusCode expectedCode = StatusCode.DontCare)
        {
            List<ResponseLine> lines = new List<ResponseLine>();
            string line;

            string dlm = null;
            // Keeps reading until a line whose delimiter is a space. For example "250-PIPELINING"
            // then "250 HELP" gives two ResponseLines.
            while(dlm != " ")
            {
                line = sr.ReadLine();
                // Null means the server closed the connection in the middle of a reply.
                if(line == null)
                    throw new SmtpException("SMTP server read returned NULL.");

                Match m = r.Match(line);
                if(m.Success == false)
                    throw new SmtpException("Invalid response: " + line);
                dlm = m.Groups["dlm"].Value;
                Console.WriteLine("<<< '" + line + "'");

                lines.Add(new ResponseLine 
                { 
                    Code = (StatusCode)int.Parse(m.Groups["code"].Value), 
                    Data = m.Groups["data"].Value 
                });
            }

            if(expectedCode != StatusCode.DontCare)
                for(int i = 0; i < lines.Count; i++)
                    if(lines[i].Code != expectedCode)
                        throw new SmtpException("Expected code: " + expectedCode + " Received code: " + lines[i].Code + ", data: " + lines[i].Data);

            return lines;
        }

        class ResponseLine
        {
            public StatusCode Code;
            public string Data;
        }
    }
}
