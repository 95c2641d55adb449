/*
 * Checks that when a newer certificate for the account's key is published, the renewal check swaps
 * it into the account's PKCS#12 file and keeps the previous file as a backup.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using rensaVik;
using Xunit;

namespace rensaVik.Tests
{
	/// <summary>Needs the eZprava stand-in (ezprava.sh), where a renewed certificate is published.</summary>
	public class CertRenewalTests
	{
		[Fact]
		public void RenewedCertificate_IsWrittenToTheCertFile_AndTheOldOneKeptAside()
		{
			var dir = TestPki.NewTempDir();
			var p12 = Path.Combine(dir, "ucet.p12");
			byte[] csr;
			var u = TestPki.NewAccount("MUDr. Obnovený Certifikát", "rensavik1@localhost", p12, out csr);
			// Issued from the account's own request, so the renewed certificate fits the key
			// already in the file.
			var renewed = TestPki.Issue(csr, DateTime.Now.AddYears(3));
			TestPki.Publish(renewed);
			try
			{
				Assert.True(AccountRunner.CheckForRenewedCert(p12, TestPki.Password, AccountRunner.LoadUcet(p12, TestPki.Password)));
				var now = new X509Certificate2(p12, TestPki.Password);
				Assert.Equal(renewed.Thumbprint, now.Thumbprint);
				Assert.True(now.HasPrivateKey);
				// Exactly one backup file exists, and it holds the original certificate.
				var old = new X509Certificate2(Assert.Single(Directory.GetFiles(dir, "ucet.p12.bak_*")), TestPki.Password);
				Assert.Equal(u.Cert.Thumbprint, old.Thumbprint);
				// nothing newer is published now
				Assert.False(AccountRunner.CheckForRenewedCert(p12, TestPki.Password, AccountRunner.LoadUcet(p12, TestPki.Password)));
			}
			finally
			{
				// Both certificates are withdrawn even when an assertion fails.
				TestPki.Unpublish(u);
				TestPki.Unpublish(renewed);
			}
		}
	}
}
