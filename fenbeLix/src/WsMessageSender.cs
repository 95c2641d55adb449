/*
 * Encrypts a Zprava with the sender's and recipient's certificates and posts it to the web
 * service, using the sender's certificate as the client certificate. If the recipient has no
 * certificate, it is looked up by CN among active server users: exactly one match replaces the
 * recipient, while no match or several matches throw. Connect and Disconnect do nothing, and
 * CanSend accepts every message.
 */
using fenbeLix.selvenia.cz;
using System;
using System.Diagnostics;
using System.Security.Cryptography.X509Certificates;

namespace fenbeLix
{
	/// <summary>
	/// Definuje chování pro předání dat přes transportní formát,
	/// tzv. pokrytí dat konkrétním transportním formátem.
	/// </summary>
	public class WsMessageSender : IMessageSender
	{
		#region IMessageSender Members

		public void Connect()
		{
		}

		public void SendMessage(object message)
		{
			Trace.WriteLine("WsMessageSender.SendMessage: " + message);
			eZpravaService ws = new eZpravaService();
			Zprava zprava = message as Zprava;
			ws.ClientCertificates.Clear();
			ws.ClientCertificates.Add(zprava.Odesilatel.Cert);
			if (zprava.Prijemce.Cert == null)
			{
				// zablokování, aby se nemohly posílat e-maily mimo LDAP
				string jmeno = zprava.Prijemce.CN;
				var us = ServerApi.Instance.SearchActiveUsers(jmeno, false);
				if (us.Length == 1)
				{
					zprava.Prijemce = us[0];
				}
				else if (us.Length == 0)
				{
					throw new UserNotActiveException(jmeno);
				}
				else if (us.Length > 1)
				{
					throw new Exception("Uživatel " + jmeno + " je na serveru registrován vícekrát.");
				}
			}
			zprava.EnsureRtf();
			// Failures while unpacking the PDF are ignored, so the message is still sent.
			try { zprava.UnpackPdf(); } catch { }
			byte[] data = Crypto.SendMessage<Zprava>(zprava, zprava.Odesilatel.Cert, zprava.Prijemce.Cert);
			ws.SendMessage(data, zprava.Prijemce.Cert.Export(X509ContentType.Cert));
		}

		public void Disconnect()
		{
		}

		public bool CanSend(object message)
		{
			return true;
		}

		#endregion
	}
}
