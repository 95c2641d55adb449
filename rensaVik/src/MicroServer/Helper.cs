/*
 * Static helpers for an HttpListener server: a check whether a TCP port already has a listener,
 * writers that send an HTML string, a file or a stream as the response body and then close the
 * response, and a reader for the posted request body.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using obvaRel.Util;

namespace MicroServer
{
	public static class Helper
	{
		public static bool PortInUse(int port)
		{
			// Every active TCP listener of the machine is checked, whatever local address it is
			// bound to, so a port bound on any interface counts as in use.
			return IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners().Any(o => o.Port == port);
		}

		public static void WriteStringResponse(HttpListenerResponse response, string html)
		{
			byte[] data = Encoding.UTF8.GetBytes(html);
			response.ContentType = "text/html; charset=utf-8";
			// The length is the UTF-8 byte count, not the string length; for example "é" is one
			// character but two bytes.
			response.ContentLength64 = data.Length;
			response.OutputStream.Write(data, 0, data.Length);
			response.Close();
		}

		/// <summary>
		/// Soubor fileName z adresáře dir; false, pokud neexistuje.
		/// </summary>
		public static bool ServeFile(string dir, string fileName, HttpListenerRequest request, HttpListenerResponse response)
		{
			string path = Path.Combine(dir, fileName);
			if (!File.Exists(path))
				return false;
			using (var fs = File.OpenRead(path))
				ServeStream(fs, fileName, 10240, request, response);
			return true;
		}

		/// <summary>
		/// Typ obsahu podle přípony fileName, bez názvu jako application/octet-stream.
		/// </summary>
		public static void ServeStream(Stream stream, string fileName, int bufferSize, HttpListenerRequest request, HttpListenerResponse response)
		{
			response.ContentType = MimeTypes.GetMimeTypeFromPath(fileName);
			// A length is declared only for seekable streams and counts from the current position,
			// so a stream already read partway sends only what remains.
			if (stream.CanSeek)
				response.ContentLength64 = stream.Length - stream.Position;
			var buffer = new byte[bufferSize];
			int n;
			while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
				response.OutputStream.Write(buffer, 0, n);
			response.Close();
		}

		public static string GetPostedString(HttpListenerRequest request)
		{
			// When the request declares no encoding, the body is read as UTF-8.
			using (var reader = new StreamReader(request.InputStream, request.ContentEncoding ?? Encoding.UTF8))
				return reader.ReadToEnd();
		}
	}
}
