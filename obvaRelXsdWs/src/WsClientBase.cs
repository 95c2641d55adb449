/*
 * Holds the connection settings shared by web-service clients (endpoint URL, timeout, client
 * certificates, server certificate check), plus hooks that derived clients can run before a call
 * or request.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Net;
using System.Net.Security;

namespace obvaRel.Xsd
{
	public abstract class WsClientBase
	{
		public RemoteCertificateValidationCallback ServerCertificateValidationCallback;

		public string Url;

		public int Timeout_ms = 30 * 1000;

		public List<X509Certificate2> ClientCertificates = new List<X509Certificate2>();

		public virtual void OnBeforeCall(object args) { }

		protected virtual void OnBeforeRequest(HttpWebRequest rq) { }
	}
}
