// Stand-in for the health insurer's B2B services and web portal (outside servers, not part of the
// product): one HTTPS server on a loopback address, TLS with a test server certificate for the
// fixed host names (mapped to that address in /etc/hosts), asking for the client certificate. It
// answers the B2B SOAP contracts (Soap.cs) and the portal's sign-in, inbox and code lists
// (Portal.cs) from each request and its data folder (Register.cs); .ci/hosts/b2b.sh makes the
// certificates and the data and starts it.
// Usage: mono B2B.exe <loopback address:port> <data folder> <server pfx> <pfx password> <client CA PEM>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;

namespace B2B
{
    /// <summary>
    /// Listens on the given address and serves each accepted connection on its own task: a TLS 1.2
    /// handshake, then HTTP/1.1 requests read one after another on that connection until the stream
    /// ends, a request line is empty or a body is cut short. Each Request holds the parsed query,
    /// case-insensitive headers, cookies, a body read to its Content-Length and the certificate
    /// from the handshake. POSTs to the B2B host go to Soap.Handle with the register, and all else
    /// goes to the portal. A handler exception becomes a 500 whose body is the exception message,
    /// and the connection stays open for the next request.
    /// </summary>
    class Request
    {
        public string Method, Path, Host;
        public Dictionary<string, string> Query = new Dictionary<string, string>();
        public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, string> Cookies = new Dictionary<string, string>();
        public byte[] Body = new byte[0];
        public X509Certificate2 ClientCertificate;

        public string BodyText { get { return Encoding.UTF8.GetString(Body); } }
    }

    class Response
    {
        public int Status = 200;
        public string ContentType = "text/html; charset=utf-8";
        public byte[] Body = new byte[0];
        public List<string> SetCookies = new List<string>();

        public static Response Text(int status, string contentType, string text)
        {
            return new Response { Status = status, ContentType = contentType, Body = Encoding.UTF8.GetBytes(text) };
        }
    }

    static class Program
    {
        static Register register;
        static Portal portal;
        static X509Certificate2 clientCa;

        /// <summary>
        /// A client certificate is taken when it chains to the client CA; none at all is let
        /// through, and the services that need one refuse the request.
        /// </summary>
        static bool ValidateClient(X509Certificate cert)
        {
            if (cert == null) return true;
            var chain = new X509Chain();
            chain.ChainPolicy.ExtraStore.Add(clientCa);
            chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
            chain.ChainPolicy.VerificationFlags = X509VerificationFlags.AllowUnknownCertificateAuthority;
            var ok = chain.Build(new X509Certificate2(cert)) && chain.ChainElements[chain.ChainElements.Count - 1].Certificate.Thumbprint == clientCa.Thumbprint;
            if (!ok) Console.Error.WriteLine("client certificate refused: " + cert.Subject);
            return ok;
        }

        static int Main(string[] args)
        {
            if (args.Length != 5)
            {
                Console.Error.WriteLine("usage: B2B.exe <loopback address:port> <data folder> <server pfx> <pfx password> <client CA PEM>");
                return 2;
            }
            var serverCert = new X509Certificate2(args[2], args[3]);
            clientCa = new X509Certificate2(args[4]);
            register = new Register(Path.Combine(args[1], "register.txt"));
            portal = new Portal(args[1]);
            var address = args[0].Split(':');
            var listener = new TcpListener(IPAddress.Parse(address[0]), int.Parse(address[1]));
            listener.Start();
            Console.WriteLine("B2B stand-in listening on " + args[0]);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                Task.Run(() => Serve(client, serverCert));
            }
        }

        static void Serve(TcpClient client, X509Certificate2 serverCert)
        {
            try
            {
                using (client)
                using (var ssl = new SslStream(client.GetStream(), false, (s, cert, chain, errors) => ValidateClient(cert)))
                {
                    ssl.AuthenticateAsServer(serverCert, true, SslProtocols.Tls12, false);
                    var clientCert = ssl.RemoteCertificate == null ? null : new X509Certificate2(ssl.RemoteCertificate);
                    Request request;
                    while ((request = ReadRequest(ssl)) != null)
                    {
                        request.ClientCertificate = clientCert;
                        Response response;
                        try
                        {
                            response = Handle(request);
                        }
                        catch (Exception ex)
                        {
                            Console.Error.WriteLine(ex);
                            response = Response.Text(500, "text/plain; charset=utf-8", ex.Message);
                        }
                        Console.WriteLine(request.Method + " https://" + request.Host + request.Path + " -> " + response.Status);
                        WriteResponse(ssl, response);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("connection: " + ex.GetBaseException().Message);
            }
        }

        static Response Handle(Request request)
        {
            if (request.Host == "prod.b2b.vzp.cz" && request.Method == "POST")
                return Soap.Handle(request, register);
            return portal.Handle(request);
        }

        static string ReadLine(Stream s)
        {
            var bytes = new List<byte>();
            int b;
            while ((b = s.ReadByte()) != -1)
            {
                if (b == '\n') break;
                if (b != '\r') bytes.Add((byte)b);
            }
            if (b == -1 && bytes.Count == 0) return null;
            return Encoding.UTF8.GetString(bytes.ToArray());
        }

        static Request ReadRequest(SslStream s)
        {
            var line = ReadLine(s);
            if (string.IsNullOrEmpty(line)) return null;
            var parts = line.Split(' ');
            var request = new Request { Method = parts[0] };
            var target = parts[1];
            var q = target.IndexOf('?');
            request.Path = q < 0 ? target : target.Substring(0, q);
            if (q >= 0) request.Query = ParseForm(target.Substring(q + 1));
            while (!string.IsNullOrEmpty(line = ReadLine(s)))
            {
                var c = line.IndexOf(':');
                request.Headers[line.Substring(0, c).Trim()] = line.Substring(c + 1).Trim();
            }
            string value;
            request.Host = request.Headers.TryGetValue("Host", out value) ? value.Split(':')[0].ToLowerInvariant() : "";
            if (request.Headers.TryGetValue("Cookie", out value))
                foreach (var cookie in value.Split(';'))
                {
                    var e = cookie.IndexOf('=');
                    if (e > 0) request.Cookies[cookie.Substring(0, e).Trim()] = cookie.Substring(e + 1).Trim();
                }
            if (request.Headers.TryGetValue("Expect", out value) && value.Equals("100-continue", StringComparison.OrdinalIgnoreCase))
            {
                var cont = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
                s.Write(cont, 0, cont.Length);
            }
            if (request.Headers.TryGetValue("Content-Length", out value))
            {
                request.Body = new byte[int.Parse(value)];
                for (int read = 0, n; read < request.Body.Length; read += n)
                    if ((n = s.Read(request.Body, read, request.Body.Length - read)) == 0) return null;
            }
            return request;
        }

        public static Dictionary<string, string> ParseForm(string s)
        {
            var values = new Dictionary<string, string>();
            foreach (var pair in s.Split('&'))
            {
                if (pair == "") continue;
                var e = pair.IndexOf('=');
                values[WebUtility.UrlDecode(e < 0 ? pair : pair.Substring(0, e))] = e < 0 ? "" : WebUtility.UrlDecode(pair.Substring(e + 1));
            }
            return values;
        }

        static void WriteResponse(SslStream s, Response response)
        {
            var head = new StringBuilder();
            head.Append("HTTP/1.1 " + response.Status + " " + ((HttpStatusCode)response.Status) + "\r\n");
            head.Append("Content-Type: " + response.ContentType + "\r\n");
            head.Append("Content-Length: " + response.Body.Length + "\r\n");
            foreach (var cookie in response.SetCookies)
                head.Append("Set-Cookie: " + cookie + "\r\n");
            head.Append("\r\n");
            var bytes = Encoding.UTF8.GetBytes(head.ToString());
            s.Write(bytes, 0, bytes.Length);
            s.Write(response.Body, 0, response.Body.Length);
            s.Flush();
        }
    }
}
