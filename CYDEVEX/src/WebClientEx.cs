using System;
using System.Collections.Specialized;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using obvaRel.Util;

namespace CYDEVEX
{
	/// <summary>
	/// WebClient for a web portal session: cookies are kept across requests, the client
	/// certificates go with every request, and forms of the last page can be posted back.
	/// </summary>
	public class WebClientEx : WebClient
	{
		public CookieContainer Cookies;
		public X509CertificateCollection ClientCertificates = new X509CertificateCollection();
		/// <summary>
		/// Address of the last response; relative form actions resolve against it.
		/// </summary>
		public Uri LastResponseUri;

		public WebClientEx(CookieContainer cookies)
		{
			Cookies = cookies ?? new CookieContainer();
			Encoding = Encoding.UTF8;
		}

		protected override WebRequest GetWebRequest(Uri address)
		{
			var request = base.GetWebRequest(address);
			var http = request as HttpWebRequest;
			if (http != null)
			{
				http.CookieContainer = Cookies;
				http.ClientCertificates.AddRange(ClientCertificates);
			}
			return request;
		}

		protected override WebResponse GetWebResponse(WebRequest request)
		{
			var response = base.GetWebResponse(request);
			LastResponseUri = response.ResponseUri;
			return response;
		}

		public string DownloadStringUtf8(string url)
		{
			return Encoding.UTF8.GetString(DownloadData(url));
		}

		/// <summary>
		/// Posts the form's fields to its action (the last page itself when it has none) and
		/// returns the page that comes back.
		/// </summary>
		public string PostForm(HtmlUtil.HtmlForm form)
		{
			var url = form.Action == null ? LastResponseUri : new Uri(LastResponseUri, form.Action);
			var values = new NameValueCollection();
			foreach (var field in form.Fields)
				values.Add(field.Key, field.Value);
			return Encoding.UTF8.GetString(UploadValues(url, "POST", values));
		}

		public string PostJson(string url, string json)
		{
			Headers[HttpRequestHeader.ContentType] = "application/json; charset=utf-8";
			try { return UploadString(url, "POST", json); }
			finally { Headers.Remove(HttpRequestHeader.ContentType); }
		}
	}
}
