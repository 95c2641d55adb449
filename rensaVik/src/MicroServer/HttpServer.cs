/*
 * A static HTTP server. StartInBackground registers the prefixes, enables Basic authentication
 * (plus Windows authentication when a Windows callback exists) if any callback was set, and starts
 * the listener and a background accept thread. Each request is processed on a pool thread: it is
 * authenticated and then offered to the registered handlers in order, and the first handler
 * returning true owns the response; otherwise the reply is 404. Authentication callbacks must be
 * set before StartInBackground, which chooses the schemes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Security.Principal;
using System.Text;
using System.Threading;

namespace MicroServer
{
	/// <summary>
	/// Malý webový server nad HttpListener: požadavek dostane první handler, který vrátí true,
	/// jinak 404. S nastavenou autentifikací se bez platného jména a hesla (Basic), nebo identity
	/// Windows, odpovídá 401.
	/// </summary>
	public static class HttpServer
	{
		public static int port = 8100;
		public static int? portTls;
		public static bool ListenOnLocalhostOnly = true;
		public static string Domain;
		public static bool LogRequests;
		public static HttpListener listener = new HttpListener();

		static readonly List<Func<HttpListenerContext, bool>> _handlers = new List<Func<HttpListenerContext, bool>>();
		static string _realm;
		static Func<string, string, bool> _authenticateUser;
		static Func<WindowsIdentity, bool> _authenticateWindows;

		public static void AddRequestHandler(Func<HttpListenerContext, bool> handler)
		{
			_handlers.Add(handler);
		}

		public static void SetAuthenticationCallback(string realm, Func<string, string, bool> authenticateUser, Func<WindowsIdentity, bool> authenticateWindows)
		{
			_realm = realm;
			_authenticateUser = authenticateUser;
			_authenticateWindows = authenticateWindows;
		}

		static string[] GetHosts()
		{
			// Local-only mode listens on both localhost and 127.0.0.1. Otherwise it listens on
			// Domain, or on + (all host names) when Domain is empty.
			if (ListenOnLocalhostOnly)
				return new[] { "localhost", "127.0.0.1" };
			return new[] { string.IsNullOrEmpty(Domain) ? "+" : Domain };
		}

		public static void StartInBackground()
		{
			foreach (var host in GetHosts())
			{
				listener.Prefixes.Add("http://" + host + ":" + port + "/");
				if (portTls.HasValue)
					listener.Prefixes.Add("https://" + host + ":" + portTls + "/");
			}
			if (_authenticateUser != null || _authenticateWindows != null)
			{
				listener.Realm = _realm;
				listener.AuthenticationSchemes = AuthenticationSchemes.Basic | (_authenticateWindows != null ? AuthenticationSchemes.IntegratedWindowsAuthentication : 0);
			}
			listener.Start();
			MicroLog.Log("HttpServer: listening on " + string.Join(", ", listener.Prefixes));
			new Thread(() =>
			{
				// The loop ends once the listener stops; an exception from GetContext is logged
				// through MicroLog.
				while (listener.IsListening)
				{
					try
					{
						var context = listener.GetContext();
						// Requests are handed to the thread pool, so a slow handler does not block
						// accepting the next request.
						ThreadPool.QueueUserWorkItem(o => Process(context));
					}
					catch (Exception ex)
					{
						MicroLog.Log(ex.ToString());
					}
				}
			}) { IsBackground = true, Name = "HttpServer" }.Start();
		}

		static bool IsAuthenticated(HttpListenerContext context)
		{
			if (_authenticateUser == null && _authenticateWindows == null)
				return true;
			// Basic credentials are checked only by the user callback and a Windows identity only
			// by the Windows callback. No identity, or an identity without a matching callback,
			// fails.
			var identity = context.User == null ? null : context.User.Identity;
			var basic = identity as HttpListenerBasicIdentity;
			if (basic != null)
				return _authenticateUser != null && _authenticateUser(basic.Name, basic.Password);
			var windows = identity as WindowsIdentity;
			return windows != null && _authenticateWindows != null && _authenticateWindows(windows);
		}

		static void Process(HttpListenerContext context)
		{
			var response = context.Response;
			try
			{
				if (LogRequests)
					MicroLog.Log(context.Request.HttpMethod + " " + context.Request.RawUrl);
				if (!IsAuthenticated(context))
				{
					response.StatusCode = 401;
					response.AddHeader("WWW-Authenticate", "Basic realm=\"" + _realm + "\"");
					response.Close();
					return;
				}
				// Process does not touch the response after a handler returns true, so that
				// handler writes and closes it.
				foreach (var handler in _handlers)
					if (handler(context))
						return;
				response.StatusCode = 404;
				response.Close();
			}
			catch (Exception ex)
			{
				Trace.WriteLine("HttpServer: " + context.Request.RawUrl + " " + ex);
				// Errors while writing the 500 reply, for example when the handler had already
				// sent headers, are ignored.
				try
				{
					response.StatusCode = 500;
					Helper.WriteStringResponse(response, "<meta content=\"text/html; charset=utf-8\" http-equiv=\"Content-Type\" /><pre>" + WebUtility.HtmlEncode(ex.Message) + "</pre>");
				}
				catch
				{
				}
			}
		}
	}
}
