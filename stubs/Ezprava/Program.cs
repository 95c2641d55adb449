// Stand-in for the maker's servers (outside servers, not part of the product), one HTTPS server
// on a loopback address with a test server certificate for the fixed host names (mapped to that
// address in /etc/hosts), asking for the client certificate that identifies an account:
//   https://directory.example/download/...      the signed account directory (AccountDirectory.cs)
//   https://ws.selvenia.example/eZpravaService.asmx   messages between accounts, user search (EzpravaService.cs)
//   https://ws.selvenia.example/belroLixService.asmx  payments and invoices (BelroLixService.cs)
// It signs with the test eZprava CA and register signer whose keys are in keys/ (their
// certificates ship in fenbeLix/Resources) and answers from each request and its data folder
// (certs/*.crt, routingTable.tsv, payments.tsv), which the tests fill. .ci/hosts/ezprava.sh starts it.
// Usage: mono Ezprava.exe <loopback address:port> <data folder> <server pfx> <pfx password> <keys folder>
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

namespace Ezprava
{
    class Request
    {
        public string Method, Path, Host;
        public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public byte[] Body = new byte[0];
        public X509Certificate2 ClientCertificate;
    }

    class Response
    {
        public int Status = 200;
        public string ContentType = "application/octet-stream";
        public DateTime? LastModified;
        public byte[] Body = new byte[0];
    }

    static class Program
    {
        static AccountDirectory directory;
        static Soap ezprava, belrolix;

        static int Main(string[] args)
        {
            if (args.Length != 5)
            {
                Console.Error.WriteLine("usage: Ezprava.exe <loopback address:port> <data folder> <server pfx> <pfx password> <keys folder>");
                return 2;
            }
            var serverCert = new X509Certificate2(args[2], args[3]);
            directory = new AccountDirectory(args[1], args[4]);
            ezprava = new Soap(new EzpravaService(directory, args[1]));
            belrolix = new Soap(new BelroLixService(directory, args[1]));
            var address = args[0].Split(':');
            var listener = new TcpListener(IPAddress.Parse(address[0]), int.Parse(address[1]));
            listener.Start();
            Console.WriteLine("eZprava stand-in listening on " + args[0]);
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
                using (var ssl = new SslStream(client.GetStream(), false, (s, cert, chain, errors) => true))
                {
                    // the client certificate is asked for but not required: the directory and the
                    // user search are public, the services that need an account check it
                    ssl.AuthenticateAsServer(serverCert, true, SslProtocols.Tls12, false);
                    var request = ReadRequest(ssl);
                    if (request == null) return;
                    request.ClientCertificate = ssl.RemoteCertificate == null ? null : new X509Certificate2(ssl.RemoteCertificate);
                    Response response;
                    try
                    {
                        response = Handle(request);
                    }
                    catch (Exception ex)
                    {
                        Console.Error.WriteLine(ex);
                        response = new Response { Status = 500, ContentType = "text/plain; charset=utf-8", Body = Encoding.UTF8.GetBytes(ex.Message) };
                    }
                    Console.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + request.Method + " https://" + request.Host + request.Path + " -> " + response.Status);
                    WriteResponse(ssl, response);
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("connection: " + ex.GetBaseException().Message);
            }
        }

        static Response Handle(Request request)
        {
            if (request.Method == "GET" && request.Path.StartsWith("/download/"))
                return directory.Handle(request);
            if (request.Method == "POST" && request.Path.EndsWith("/eZpravaService.asmx"))
                return ezprava.Handle(request);
            if (request.Method == "POST" && request.Path.EndsWith("/belroLixService.asmx"))
                return belrolix.Handle(request);
            return new Response { Status = 404 };
        }

        static string ReadLine(Stream s)
        {
            var bytes = new List<byte>();
            int b;
            while ((b = s.ReadByte()) != -1 && b != '\n')
                if (b != '\r') bytes.Add((byte)b);
            return b == -1 && bytes.Count == 0 ? null : Encoding.ASCII.GetString(bytes.ToArray());
        }

        static Request ReadRequest(Stream s)
        {
            var line = ReadLine(s);
            if (string.IsNullOrEmpty(line)) return null;
            var parts = line.Split(' ');
            var request = new Request { Method = parts[0], Path = parts[1].Split('?')[0] };
            while (!string.IsNullOrEmpty(line = ReadLine(s)))
            {
                var c = line.IndexOf(':');
                request.Headers[line.Substring(0, c).Trim()] = line.Substring(c + 1).Trim();
            }
            string value;
            request.Host = request.Headers.TryGetValue("Host", out value) ? value.Split(':')[0].ToLowerInvariant() : "";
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

        static void WriteResponse(Stream s, Response response)
        {
            var head = new StringBuilder();
            head.Append("HTTP/1.1 " + response.Status + " " + (HttpStatusCode)response.Status + "\r\n");
            head.Append("Content-Type: " + response.ContentType + "\r\n");
            if (response.LastModified.HasValue)
                head.Append("Last-Modified: " + response.LastModified.Value.ToUniversalTime().ToString("R") + "\r\n");
            head.Append("Content-Length: " + response.Body.Length + "\r\nConnection: close\r\n\r\n");
            var bytes = Encoding.ASCII.GetBytes(head.ToString());
            s.Write(bytes, 0, bytes.Length);
            s.Write(response.Body, 0, response.Body.Length);
            s.Flush();
        }
    }
}
