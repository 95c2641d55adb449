/*
 * Serves an ASP.NET application through an HttpListener. Configure stores the prefixes and paths,
 * and must run before Start. Start opens the listener and runs a background thread that passes
 * each request to HttpRuntime on a pool thread, wrapped in ListenerWorkerRequest. The nested class
 * maps SimpleWorkerRequest callbacks to the listener's request and response: headers, body reads,
 * status and output. Stop closes the listener, which ends the accept loop, and unregisters the
 * object from the hosting environment.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace MicroServerHost
{
	/// <summary>
	/// Hostuje aplikaci ASP.NET z physicalDir (např. webovou službu .asmx) na adresách prefixes
	/// přes vlastní HttpListener. Vytváří se v doméně aplikace ASP.NET (ApplicationManager).
	/// </summary>
	public class MySimpleHost : MarshalByRefObject, IRegisteredObject
	{
		string[] _prefixes;
		string _virtualPath;
		string _physicalDir;
		HttpListener _listener;

		public void Configure(string[] prefixes, string virtualPath, string physicalDir)
		{
			_prefixes = prefixes;
			_virtualPath = virtualPath;
			_physicalDir = physicalDir;
		}

		public void Start()
		{
			_listener = new HttpListener();
			foreach (var p in _prefixes)
				_listener.Prefixes.Add(p);
			_listener.Start();
			new Thread(() =>
			{
				while (_listener.IsListening)
				{
					try
					{
						var ctx = _listener.GetContext();
						ThreadPool.QueueUserWorkItem(o => HttpRuntime.ProcessRequest(new ListenerWorkerRequest(ctx, _virtualPath, _physicalDir)));
					}
					catch (Exception ex)
					{
						Trace.WriteLine(ex.ToString());
					}
				}
			}) { IsBackground = true, Name = "MySimpleHost" }.Start();
		}

		public void Stop(bool immediate)
		{
			_listener?.Close();
			HostingEnvironment.UnregisterObject(this);
		}

		public override object InitializeLifetimeService()
		{
			// A null lease gives the remote object unlimited lifetime, so the proxy held by the
			// creating domain keeps working.
			return null;
		}

		/// <summary>
		/// Požadavek HttpListener předaný HttpRuntime.
		/// </summary>
		class ListenerWorkerRequest : SimpleWorkerRequest
		{
			readonly HttpListenerContext _ctx;

			public ListenerWorkerRequest(HttpListenerContext ctx, string virtualDir, string physicalDir)
				: base(virtualDir, physicalDir, ctx.Request.Url.AbsolutePath.Substring(virtualDir.Length).TrimStart('/'), ctx.Request.Url.Query.TrimStart('?'), TextWriter.Null)
			{
				_ctx = ctx;
			}

			public override string GetHttpVerbName() { return _ctx.Request.HttpMethod; }
			public override string GetUriPath() { return _ctx.Request.Url.AbsolutePath; }
			public override string GetRawUrl() { return _ctx.Request.RawUrl; }
			public override string GetRemoteAddress() { return _ctx.Request.RemoteEndPoint.Address.ToString(); }
			/// <summary>
			/// Converts the known-header index to its name and reads that header from the listener
			/// request.
			/// </summary>
			public override string GetKnownRequestHeader(int index) { return _ctx.Request.Headers[GetKnownRequestHeaderName(index)]; }
			public override string GetUnknownRequestHeader(string name) { return _ctx.Request.Headers[name]; }
			public override string[][] GetUnknownRequestHeaders()
			{
				// Unknown headers are those with no known-header index, returned as name and value
				// pairs.
				return _ctx.Request.Headers.AllKeys.Where(k => GetKnownRequestHeaderIndex(k) < 0).Select(k => new[] { k, _ctx.Request.Headers[k] }).ToArray();
			}
			/// <summary>
			/// No body is preloaded, so HttpRuntime reads the whole body through ReadEntityBody.
			/// </summary>
			public override byte[] GetPreloadedEntityBody() { return null; }
			public override bool IsEntireEntityBodyIsPreloaded() { return false; }
			public override int ReadEntityBody(byte[] buffer, int size) { return _ctx.Request.InputStream.Read(buffer, 0, size); }
			public override void SendStatus(int statusCode, string statusDescription)
			{
				_ctx.Response.StatusCode = statusCode;
				_ctx.Response.StatusDescription = statusDescription;
			}
			public override void SendKnownResponseHeader(int index, string value) { SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value); }
			public override void SendUnknownResponseHeader(string name, string value)
			{
				// Content-Length and Content-Type are set through HttpListenerResponse properties
				// instead of being added as plain headers.
				if (name == "Content-Length") _ctx.Response.ContentLength64 = long.Parse(value);
				else if (name == "Content-Type") _ctx.Response.ContentType = value;
				else _ctx.Response.AddHeader(name, value);
			}
			public override void SendResponseFromMemory(byte[] data, int length) { _ctx.Response.OutputStream.Write(data, 0, length); }
			public override void FlushResponse(bool finalFlush) { _ctx.Response.OutputStream.Flush(); }
			/// <summary>
			/// Closing the response finishes it and sends it to the client.
			/// </summary>
			public override void EndOfRequest() { _ctx.Response.Close(); }
		}
	}
}
