/*
 * Finds, loads and checks X.509 certificates for signing and signature checks in the current
 * user's or machine's personal store, or in a PKCS #12 file. Store searches are narrowed by
 * validity, by a "qualified" issuer and a private key, and by an optional CertFilterDlg predicate;
 * a list from FindCerts or FindNewerCerts can go to the selection dialog through SelectCert.
 * LoadPrivateKeyFromStore finds the private key that matches a public certificate and joins the
 * two through SetPrivateKey. VerifyBinaryFileSignature checks a signed file's hash, its chain and
 * its publisher, and throws at the first check that fails.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using obvaRel.Util;

namespace obvaRel.Crypto
{
	public class CertUtil
	{
		public static X509Certificate2 SetPrivateKey(X509Certificate2 certPublic, X509Certificate2 certPrivateKey)
		{
			// Needs an RSA private key in certPrivateKey; the result is a new certificate, and
			// certPublic itself is left without the key.
			var key=certPrivateKey.GetRSAPrivateKey();
			var cert=certPublic.CopyWithPrivateKey(key);
			return cert;
		}

		static public X509Certificate2 LoadPrivateKeyFromStore(X509Certificate2 certPublic, StoreLocation storeLocation)
		{
			var store=new X509Store(StoreName.My, storeLocation);
			store.Open(OpenFlags.ReadOnly);

			// A store entry is accepted only if its private key decrypts what certPublic's public
			// key encrypted, so a matching subject alone is not enough.
			var testData=new byte[]{1,2,3};
			var testDataEncrypted=certPublic.GetRSAPublicKey().Encrypt(testData, RSAEncryptionPadding.Pkcs1);

			foreach(var c in store.Certificates)
			{
				try
				{
					// Candidates whose key cannot be read or cannot decrypt throw; the error is
					// traced and the search goes on to the next one.
					if(c.HasPrivateKey && c.Subject==certPublic.Subject)
					{
						var rsa=c.GetRSAPrivateKey();
						var testDataDecrypted=rsa.Decrypt(testDataEncrypted, RSAEncryptionPadding.Pkcs1);
						if(testData.ArrayEquals(testDataDecrypted))
							return SetPrivateKey(certPublic, c);
					}
				}
				catch(Exception e)
				{
					Trace.WriteLine(e.ToString());
				}
			}
			// Null means no store entry with the same subject held the matching key.
			return null;
		}

		public static void BuildCertificateChain(X509Certificate2 certificate)
		{
			string error = null;

			X509Chain chain = new X509Chain();
			chain.ChainPolicy.RevocationFlag = X509RevocationFlag.EntireChain;
			chain.ChainPolicy.VerificationTime = DateTime.Now;
			chain.ChainPolicy.RevocationMode = X509RevocationMode.Online;
			chain.ChainPolicy.UrlRetrievalTimeout = new TimeSpan(0, 0, 15);
			var result = chain.Build(certificate);
			if(result)
			{
				foreach (var element in chain.ChainElements)
				{
					Console.WriteLine(string.Format("Issuer = {0}\nSubject = {1}", element.Certificate.Issuer, element.Certificate.Subject));
					element.Certificate.Verify();
				}
			} else
			{
				foreach (var status in chain.ChainStatus)
				{
					error += status.StatusInformation;
				} 
			}

			if (!result)
				throw new Exception(error);
		}

		/// <summary>Check the signature of signed file</summary>
		public static X509Certificate2 VerifyBinaryFileSignature(string filePath, string allowedPublisher="belroLix.net")
		{
			// Fails in this first step if the file carries no embedded signature.
			var cert=new X509Certificate2(X509Certificate.CreateFromSignedFile(filePath));
			// The file content must match its signature
			if(!obvaRel.Util.CertUtil.VerifyFileHash(filePath, cert))
				throw new Exception("Invalid signature: "+filePath);
			// It should be trusted
			var chain=new X509Chain();
			// Revocation is checked online for every element but the root, with up to a minute for
			// retrieval, while expired certificates are still accepted.
			chain.ChainPolicy.RevocationFlag=X509RevocationFlag.ExcludeRoot;
			chain.ChainPolicy.RevocationMode=X509RevocationMode.Online;
			chain.ChainPolicy.UrlRetrievalTimeout=new TimeSpan(0, 1, 0);
			chain.ChainPolicy.VerificationFlags=X509VerificationFlags.IgnoreNotTimeValid;
			if(!chain.Build(cert))
			{
				var errors=chain.ChainStatus.Select(o => o.StatusInformation).Join("\r\n");
				throw new Exception("Invalid signature: "+filePath+": "+errors);
			}
			// And signed by correct publisher
			if(!string.IsNullOrEmpty(allowedPublisher))
			{
				var publisher=cert.GetNameInfo(X509NameType.SimpleName, false);
				// The simple name has to start with allowedPublisher, ignoring case, so for an
				// allowed value "abc", a name "abc-sign" also passes; an empty allowedPublisher
				// skips this check.
				if(!publisher.StartsWith(allowedPublisher, StringComparison.CurrentCultureIgnoreCase))
					throw new Exception("Invalid publisher: '"+publisher+"' (allowed: '"+allowedPublisher+"')");
			}
			return cert;
		}

		public static X509Certificate2 LoadCert(string thumbprint, StoreLocation storeLocation=StoreLocation.CurrentUser, bool validOnly=true)
		{
			var cert=LoadCertOrNull(thumbprint, storeLocation, validOnly);
			if(cert==null)
				throw new Exception("cert not found: "+thumbprint);
			return cert;
        }

		public static X509Certificate2 LoadCertOrNull(string thumbprint, StoreLocation storeLocation=StoreLocation.CurrentUser, bool validOnly=true)
        {
			if(string.IsNullOrEmpty(thumbprint))
				return null;

            // A SHA-1 thumbprint in hex has 40 characters; any other length is taken as a caller
            // error instead of a failed lookup.
            if (thumbprint.Length!=40)
                throw new Exception("Thumbprint length is "+thumbprint.Length+", must be 40.");
            var store = new X509Store(StoreName.My, storeLocation);
            store.Open(OpenFlags.OpenExistingOnly);
            var allCerts = store.Certificates;
            // With validOnly set, only certificates that pass validation are matched; if several
            // match, the first is returned.
            var certs = allCerts.Find(X509FindType.FindByThumbprint, thumbprint, validOnly);
            return certs.Count > 0 ? certs[0] : null;
		}            

		public static X509Certificate2[] GetCertsWithPrivateKey()
		{
			var store=new X509Store(StoreName.My, StoreLocation.CurrentUser);
			store.Open(OpenFlags.OpenExistingOnly);

			var list=store.Certificates;
			return list.OfType<X509Certificate2>().Where(c => c.HasPrivateKey).ToArray();
		}

		public static X509Certificate2Collection FindNewerCerts(X509Certificate2 cert, bool qualified, bool validOnly=true, CertFilterDlg filter=null)
		{
			var certs=FindCerts(qualified, validOnly, c =>
			{
				// With no cert given, every candidate passes this part; otherwise a candidate must
				// expire later and carry the same simple name. Unlike FindCerts, qualified false
				// requires a candidate that is not qualified with a private key.
				return (cert==null || (c.NotAfter>cert.NotAfter && c.GetNameInfo(X509NameType.SimpleName, false)==cert.GetNameInfo(X509NameType.SimpleName, false)))
					&& IsQualifiedWithPrivateKey(c)==qualified
					&& (filter==null || filter(c));
			});			
            return certs;
		}

		public static bool IsQualified(X509Certificate2 cert)
		{
			// The match is on a substring of the whole issuer name, so "CN=Qualified CA" and
			// "O=Nonqualified" both count.
			return cert.Issuer.ToLowerInvariant().Contains("qualified");
		}
		public static bool IsQualifiedWithPrivateKey(X509Certificate2 cert)
		{
			return cert.HasPrivateKey && IsQualified(cert);
		}
		public static X509Certificate2Collection FindCerts(bool qualifiedOnly, bool validOnly=true, CertFilterDlg filter=null)
        {
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.OpenExistingOnly);
            var allCerts = store.Certificates;
            // Certificates outside their validity period at the current time are dropped whatever
            // validOnly says; validOnly additionally requires them to pass validation.
            var filteredCerts = allCerts.Find(X509FindType.FindByTimeValid, DateTime.Now, validOnly);
			var goodCerts=new X509Certificate2Collection();
			foreach(var c in filteredCerts)
			{
				if(!qualifiedOnly || IsQualifiedWithPrivateKey(c))
				{
					if(filter==null || filter(c))
						goodCerts.Add(c);
				}
			}
			return goodCerts;
        }

		/// <summary>
		/// Pokud uživatel nic nevybere, vrací null, jinak vrací Thumbprint.
		/// </summary>
		public static string SelectThumbprint(string title, string message, bool qualified, bool validOnly=true, CertFilterDlg filter=null)
		{
			var cert=SelectCert(title, message, qualified, validOnly, filter);
			return cert?.Thumbprint;
		}

		public static X509Certificate2 SelectCert(string title, string message, bool qualified, bool validOnly=true, CertFilterDlg filter=null)
		{
			var certs=FindCerts(qualified, validOnly, filter);
			return SelectCert(title, message, certs);
		}

		public static X509Certificate2 SelectCert(string title, string message, X509Certificate2Collection pks, bool dontShowUiIfCountOne=false)
		{
			// Skipping the dialog happens only on request and only when exactly one certificate is
			// offered.
			if(dontShowUiIfCountOne && pks.Count==1)
				return pks[0];
			var newCerts=X509Certificate2UI.SelectFromCollection(pks, title, message, X509SelectionFlag.SingleSelection);
			// Zero means the user cancelled or selected nothing.
			if(newCerts.Count==0)
				return null;
			var newCert=newCerts[0];
			return newCert;
		}

		public delegate bool CertFilterDlg(X509Certificate2 cert);

        #region PKCS #12 files

        /// <summary>
        /// Get certificate from .p12 file <paramref name="fileName"/> with a password <paramref name="password"/>.
        /// </summary>
        public static X509Certificate2 GetCertificateFromFile(string fileName, string password)
        {
            // Exportable keeps the private key readable, which Util.IsCertExportable needs so that
            // BouncyCastle can use the key.
            var cert = new X509Certificate2(fileName, password, X509KeyStorageFlags.Exportable);

            return cert;
        }

		#endregion
    }
}
