using System;
using System.Security.Cryptography.X509Certificates;
using obvaRel.Controls;
using obvaRel.Util;

namespace CYDEVEX
{
	public static class TestUtil
	{
		/// <summary>
		/// Checks the certificate for the insurer's B2B services: it must be in the user's store,
		/// valid now and with its private key. Errors are shown; showOk shows success too.
		/// </summary>
		public static bool TestCert(string thumbprint, bool showOk = true)
		{
			try
			{
				if (string.IsNullOrEmpty(thumbprint)) throw new Exception("Nastavte certifikát pro B2B službu VZP");
				var cert = CertUtil.LoadCert(thumbprint, StoreLocation.CurrentUser, true);
				if (cert == null) throw new Exception("Platný certifikát " + thumbprint + " nebyl nalezen v úložišti certifikátů uživatele.");
				if (!cert.HasPrivateKey) throw new Exception("Certifikát " + cert.Subject + " nemá privátní klíč.");
				if (showOk) MessageBoxEx.ShowInfo("Certifikát pro B2B službu VZP OK: " + cert.Subject, "Úspěch");
				return true;
			}
			catch (Exception ex)
			{
				MessageBoxEx.Show(ex, false);
			}
			return false;
		}
	}
}
