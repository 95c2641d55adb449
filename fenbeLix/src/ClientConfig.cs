/*
 * Holds client mail and registration settings and converts them to and from a signed, encrypted
 * byte blob. Wrap passes the serialized settings to the signing helper and then to the envelope
 * helper. Decrypt and Unwrap open the envelope and read the inner signed content, recording which
 * certificates decrypted it and which it was encrypted for. Unwrap additionally requires the
 * signer to be a receiver or the embedded root and to chain to the embedded root.
 */
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;

namespace fenbeLix
{
    public class ClientConfig : obvaRel.Util.AbstractSettings
    {

		/// <summary>
		/// These fields are excluded from serialization and filled only by Decrypt and Unwrap, so
		/// they stay null until one of those runs.
		/// </summary>
		[NonSerialized]
		[System.Xml.Serialization.XmlIgnore]
		public X509Certificate2[] EncryptedFor;
		[NonSerialized]
		[System.Xml.Serialization.XmlIgnore]
		public X509Certificate2 DecryptedWith;
		[NonSerialized]
		[System.Xml.Serialization.XmlIgnore]
		public X509Certificate2 SignedBy;

        #region config file format specification

	    string imapUsername;
	    public string ImapUsername
	    {
		    get => imapUsername;
		    set => imapUsername = value;
	    }

	    string smtpHost;
	    public string SmtpHost
	    {
		    get => smtpHost;
		    set => smtpHost = value;
	    }
	    ushort smtpPort;
	    public ushort SmtpPort
	    {
		    get => smtpPort;
		    set => smtpPort = value;
	    }
	    string imapHost;
	    public string ImapHost
	    {
		    get => imapHost;
		    set => imapHost = value;
	    }
	    ushort imapPort;
	    public ushort ImapPort
	    {
		    get => imapPort;
		    set => imapPort = value;
	    }
	    string emailPassword;
	    public string EmailPassword
	    {
		    get => emailPassword;
		    set => emailPassword = value;
	    }
	    byte[] registerKey;
	    public byte[] RegisterKey
	    {
		    get => registerKey;
		    set => registerKey = value;
	    }

        #endregion

        /// <summary>
        /// The signature carries no certificates (X509IncludeOption.None), so the reader must
        /// supply the signer's certificate itself, as Unwrap does through its allowed signer list.
        /// </summary>
        public byte[] Wrap(X509Certificate2 signer, params X509Certificate2[] recipients)
        {
			byte[] serialized = Serialize();
			byte[] signedSerialized = Crypto.GetSignedCms(serialized, signer, X509IncludeOption.None);
			byte[] enveloped = Crypto.EncryptEnvelopedCms(signedSerialized, recipients);
			return enveloped;
		}

		public static ClientConfig Decrypt(byte[] encrypted, params X509Certificate2[] receivers)
		{
			if (encrypted == null)
				throw new ArgumentNullException(nameof(encrypted));
			X509Certificate2[] recs;
			X509Certificate2 decryptedWith;
			byte[] enveloped = obvaRel.Crypto.Cms.DecryptEnvelopedCms(encrypted, receivers, out recs, out decryptedWith);
			// Only extracts the content; no signer is checked or recorded, so SignedBy stays null.
			byte[] signedSerialized = obvaRel.Crypto.Cms.GetSignedContent(enveloped);
			var cfg = Deserialize<ClientConfig>(signedSerialized);
			cfg.DecryptedWith = decryptedWith;
			cfg.EncryptedFor = recs;
			return cfg;
		}

		public static ClientConfig Unwrap(byte[] encrypted, params X509Certificate2[] receivers)
		{
			if (encrypted == null)
				throw new ArgumentNullException(nameof(encrypted));
			X509Certificate2[] recs;
			X509Certificate2 decryptedWith;
			byte[] enveloped = obvaRel.Crypto.Cms.DecryptEnvelopedCms(encrypted, receivers, out recs, out decryptedWith);
			byte[] signedSerialized =null;
			X509Certificate2 expectedSigner = CertificateStore.GetEmbeddedRootCert();
			// Union drops duplicates. With receivers {A} and embedded root R the list is {A, R},
			// or just {R} when A equals R.
			X509Certificate2[] allowedSigners = receivers.Union(new X509Certificate2[] {expectedSigner}).ToArray();
			var cmsSigners = obvaRel.Crypto.Cms.VerifySignedCms(enveloped, out signedSerialized, allowedSigners);
			X509Certificate2 signer = cmsSigners[0].SigningCert;
			// Only the first signer is used. IgnoreNotTimeValid accepts a signer whose validity
			// period has passed, as long as its chain ends at the embedded root.
			CertificateStore.VerifyCert(cmsSigners[0].SigningCert, X509VerificationFlags.IgnoreNotTimeValid);
			// Rejects a signer that chains correctly but is neither a receiver nor the embedded
			// root.
			if (!allowedSigners.Any(c => c.Equals(signer)))
				throw new Exception("Invalid config signer: " + signer);

			var cfg = Deserialize<ClientConfig>(signedSerialized);
			cfg.DecryptedWith = decryptedWith;
			cfg.EncryptedFor = recs;
			cfg.SignedBy = signer;
			return cfg;
		}
    }
}
