/*
 * Checks certificates against a root certificate embedded in the program's resources, and finds or
 * installs certificates in the current user's Windows certificate stores. The embedded-root
 * getters feed VerifyCert. VerifyCert builds an X509Chain with those roots in its extra store and
 * throws when the chain ends elsewhere or reports an error. IsTrustedCa and IsRoot run that check
 * first, so an invalid certificate throws rather than returning false. The lookup methods filter
 * the personal store by validity, subject or issuer, and the install methods add certificates to
 * the Root and TrustedPublisher stores.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using fenbeLix.selvenia.cz;

namespace fenbeLix {
	public class CertificateStore {

		/// <summary>
		/// Matched against each certificate's issuer name, both when picking login certificates and
		/// when testing whether the root is installed.
		/// </summary>
		const string IssuerName = "eZprava CA";

	    public static X509Certificate2 GetEmbeddedRootCert()
	    {
	        // A new instance is created from the resource bytes on each call, so IsRoot and
	        // VerifyCert match it with Contains and Equals rather than by reference.
	        return new X509Certificate2(Properties.Resources.RootCert);
	    }

        public static X509Certificate2 GetEmbeddedServerRegisterSignerCert()
	    {
	        return new X509Certificate2(Properties.Resources.ServerRegisterSignerCert);
	    }

        public static bool IsTrustedCa(X509Certificate2 cert)
		{
			VerifyCert(cert);
			bool isCaCert = false;
			foreach (var extension in cert.Extensions) {
				if (extension.Oid.Value == "2.5.29.19") {
					var bc = (X509BasicConstraintsExtension)extension;
					isCaCert = bc.CertificateAuthority;
				}
			}
			return isCaCert;
		}

		public static bool IsRoot(X509Certificate2 cert)
		{
			VerifyCert(cert);
			// Contains compares with the certificate's Equals, so the freshly loaded embedded root
			// can match the argument although they are different objects.
			return GetEmbeddedRootCerts().Contains(cert);
		}

	    public static X509Certificate2[] GetEmbeddedRootCerts()
	    {
            return new[] { GetEmbeddedRootCert() };
	    }

	    public static X509Certificate2[] GetEmbeddedCaCerts()
	    {
            // No intermediates are supplied, so VerifyCert's extra store holds only the embedded
            // roots.
            return new X509Certificate2[0];
	    }

        /// <summary>
        /// Checks against the embedded roots and the empty CA list. Passing IgnoreNotTimeValid
        /// accepts an expired or not-yet-valid certificate that otherwise chains correctly.
        /// </summary>
        public static void VerifyCert(X509Certificate2 cert,
            X509VerificationFlags verificationFlags = X509VerificationFlags.NoFlag)
        {
            VerifyCert(GetEmbeddedRootCerts(), GetEmbeddedCaCerts(), cert, verificationFlags);
        }

		/// <summary>
		/// Reports failure only by throwing. A normal return means the chain ended at one of
		/// rootCerts and had no status other than the tolerated ones.
		/// </summary>
		public static void VerifyCert(X509Certificate2[] rootCerts, X509Certificate2[] caCerts, X509Certificate2 cert,
            X509VerificationFlags verificationFlags)
        {
			var chain = new X509Chain();
			// Revocation is not checked, so no CRL or OCSP lookup is made while building.
			chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
	        // Putting the roots in ExtraStore lets Build reach them even when they are not
	        // installed in any system trust store.
	        chain.ChainPolicy.ExtraStore.AddRange(caCerts);
            chain.ChainPolicy.ExtraStore.AddRange(rootCerts);
			chain.Build(cert);
			// Takes the top of whatever chain Build produced, even when Build returned false. For
			// a leaf issued directly by the embedded root the chain has two elements, and index 1
			// is that root.
			var root = chain.ChainElements[chain.ChainElements.Count - 1].Certificate;
			if (!rootCerts.Contains(root))
				throw new Exception("Certifikát není podepsán podporovanou CA.\r\n" +
				                    "Certifikát:\r\n" + cert.ToString() + "\r\n" +
				                    "CA:\r\n" + root.ToString());
			var error = "";
			// Skips UntrustedRoot, which Build reports for a root found only in ExtraStore, and
			// skips NotTimeValid only when the caller asked to ignore it. Every other status is
			// appended as its flag name plus its trimmed description.
			foreach (var s in chain.ChainStatus)
				if (s.Status != X509ChainStatusFlags.UntrustedRoot &&
				    !(s.Status == X509ChainStatusFlags.NotTimeValid && (verificationFlags & X509VerificationFlags.IgnoreNotTimeValid) == X509VerificationFlags.IgnoreNotTimeValid))
					error += s.Status + " (" + s.StatusInformation.Trim() + ")" + "\r\n";
			// Any collected status makes the certificate invalid. The message lists the subject,
			// the validity window, the current local time and each status.
			if (!string.IsNullOrEmpty(error))
				throw new Exception("Certifikát " + cert.Subject + " je neplatný.\n" + "Detail certifikátu: NotBefore=" +
				                    cert.NotBefore + ", NotAfter=" + cert.NotAfter + ", CurrentTime=" + DateTime.Now +
				                    "\n" + "Detail chyby:\r\n" + error);
		}

		// check whether the certificate chain leads to a trusted entity
		void BuildCertificateChain(X509Certificate2 certificate)
		{
			// specify certificate chain policy to use
			X509ChainPolicy policy = new X509ChainPolicy();
			// EntireChain checks revocation for every element, not only the leaf.
			policy.RevocationFlag = X509RevocationFlag.EntireChain;
			policy.VerificationTime = DateTime.Now;

			// only check revocation against online sources (CRLs, OCSP responses)
			// this forces retrieval of CRLs
			policy.RevocationMode = X509RevocationMode.Online;
			policy.UrlRetrievalTimeout = new TimeSpan(0,0,15); // 15 second timeout

			// Starts as null, which string concatenation treats as empty. After a failed Build it
			// holds the status texts joined with no separators; on success it stays null and an
			// empty line is printed.
			string _errors = null;

			X509Chain chain = new X509Chain();
			chain.ChainPolicy = policy;

			try {
				// build the chain for the certificate

				if (chain.Build(certificate)) {
					// Prints issuer and subject for each element from leaf to root and calls
					// Verify on each. Any exception from Build or Verify is written to the console
					// and not rethrown.
					foreach (X509ChainElement element in chain.ChainElements) {
						System.Console.WriteLine(string.Format("Issuer = {0}\nSubject = {1}",
							element.Certificate.Issuer, element.Certificate.Subject));
						element.Certificate.Verify();
					}
				}
				else {
					foreach (X509ChainStatus status in chain.ChainStatus) {
						_errors += status.StatusInformation;
					}
				}
			}
			catch (Exception ex) {
				System.Console.WriteLine(ex.Message);
			}

			System.Console.WriteLine(_errors);
		}

		/// <summary>
		/// Searches the current user's personal store for certificates valid now; validOnly also
		/// demands a valid chain. It then matches certName as a substring of the subject name, so
		/// several certificates can match; the first is returned, or null if none match.
		/// </summary>
		public static X509Certificate2 GetCertificateFromStore(string certName)
		{
			// Get the certificate store for the current user.
			var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
			try {
				store.Open(OpenFlags.ReadOnly);
				X509Certificate2Collection certCollection = store.Certificates.Find(
					X509FindType.FindByTimeValid,
					DateTime.Now,
					true);

				X509Certificate2Collection currentCerts = certCollection.Find(X509FindType.FindBySubjectName, certName, true);

				return currentCerts.Count == 0 ? null : currentCerts[0];
			}
			finally {
				// Closing in finally releases the store even when Find throws.
				store.Close();
			}
		}

		public static List<X509Certificate2> GetCertificatesFromStore()
		{
			// Get the certificate store for the current user.
			var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
			var certList = new List<X509Certificate2>();
			try {
				store.Open(OpenFlags.ReadOnly);
				X509Certificate2Collection certCollection = store.Certificates.Find(
					X509FindType.FindByTimeValid,
					DateTime.Now,
					true);

				// From the collection of unexpired certificates, find the ones with a private key and verify them.
				foreach (X509Certificate2 cert in certCollection) {
					// Keeps a certificate only if it has a private key and also passes Verify's
					// system chain validation.
					if (cert.HasPrivateKey && cert.Verify())
						certList.Add(cert);
				}
				return certList;
			}
			finally {
				store.Close();
			}
		}

        public static X509Certificate2Collection GetCertificatesSignedByeZpravaFromStore()
        {
            X509Store store = null;
            try {
                store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                store.Open(OpenFlags.ReadOnly);
                // Here validOnly is false, so the time window is the only validity filter, and the
                // issuer name must contain IssuerName.
                X509Certificate2Collection currentCerts = store.Certificates.Find(X509FindType.FindByTimeValid, DateTime.Now, false).Find(X509FindType.FindByIssuerName, IssuerName, false);

                // From the collection of unexpired certificates, find the ones with a private key.
                X509Certificate2Collection signingCerts = new X509Certificate2Collection();
                foreach (X509Certificate2 cert in currentCerts)
                    if (cert.HasPrivateKey)
                        signingCerts.Add(cert);
                return signingCerts;
            }
            finally {
                if (store != null)
                    store.Close();
            }
        }

        /// <summary>
        /// Shows a Windows selection dialog over the current user's certificates from IssuerName
        /// that have a private key. It returns the chosen certificate, or null when the user
        /// cancels.
        /// </summary>
        public static X509Certificate2 SelecteZpravaCert()
        {
            var known = GetCertificatesSignedByeZpravaFromStore();
            var selected = X509Certificate2UI.SelectFromCollection(known, "eZpráva - přihlášení", "Zvolte certifikát, který program eZpráva použije k přihlášení do systému.", X509SelectionFlag.SingleSelection);
            return selected.Count == 1 ? selected[0]: null;
        }

        /// <summary>
        /// Check whether the required root certificate is present in the certificate store.
        /// </summary>
        public static bool IsRootCertInstalled()
        {
            // The StoreName-only constructor opens the current user's Root store, the same store
            // InstallRootCert writes to.
            var store = new X509Store(StoreName.Root);
            store.Open(OpenFlags.ReadOnly);
            // Succeeds when any valid root certificate's issuer contains IssuerName. The embedded
            // root itself is not compared.
            var col = store.Certificates.Find(X509FindType.FindByIssuerName, IssuerName, true);
            return (col.Count > 0);
        }

        /// <summary>
        /// Install the required root certificate into the certificate store.
        /// This method must be called from UI thread
        /// </summary>
        public static void InstallRootCert()
        {
            // The relative path is resolved against the process's current working directory.
            string path = @"cert\root.cer";
            var cert = new X509Certificate2(path);

            var store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Add(cert);
            store.Close();
        }

        public static void InstallPublisherCert()
        {
            // The publisher certificate comes from embedded resources, whereas the root
            // certificate is read from disk.
            var cert = new X509Certificate2(Properties.Resources.ezprava_sectigo);

            var store = new X509Store(StoreName.TrustedPublisher, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Add(cert);
            store.Close();
        }

	}
}
