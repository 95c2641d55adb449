using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using eZpravaWindowsServiceGui;
using Xunit;

namespace rensaVikGui.Tests
{
	/// <summary>
	/// O programu → Stáhnout aktualizaci against the update server of .ci/hosts/updates.sh (nginx
	/// serving /tmp/obvaRel/updates/www). The package is made here: one folder whose programs are
	/// signed (Authenticode, osslsigncode) by a code-signing certificate "eZprava.net" of a test CA
	/// that Mono's user store trusts for the test's time, with that CA's CRL.
	/// </summary>
	public class UpdateTests : IDisposable
	{
		const string Zip = "/tmp/obvaRel/updates/www/instalace/eZpravaWindowsService.zip";
		readonly string _dir = rensaVik.Tests.TestPki.NewTempDir();
		readonly string _caThumbprint;

		static string Sh(string script, string dir)
		{
			var p = Process.Start(new ProcessStartInfo("bash", "-c \"" + script.Replace("\"", "\\\"") + "\"") { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
			var output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
			p.WaitForExit();
			Assert.True(p.ExitCode == 0, script + "\n" + output);
			return output;
		}

		public UpdateTests()
		{
			Sh("openssl req -x509 -newkey rsa:2048 -nodes -days 30 -subj '/CN=obvaRel Test Code Signing CA' -keyout ca.key -out ca.pem -addext 'basicConstraints=critical,CA:TRUE' -addext 'keyUsage=critical,keyCertSign,cRLSign' 2>&1"
				+ " && openssl req -newkey rsa:2048 -nodes -subj '/CN=eZprava.net' -keyout cs.key -out cs.csr 2>&1"
				+ " && printf 'basicConstraints=CA:FALSE\\nkeyUsage=critical,digitalSignature\\nextendedKeyUsage=codeSigning\\nauthorityKeyIdentifier=keyid\\n' > cs.ext"
				+ " && openssl x509 -req -in cs.csr -CA ca.pem -CAkey ca.key -CAcreateserial -days 30 -extfile cs.ext -out cs.pem 2>&1"
				+ " && touch index.txt && echo 01 > crlnumber"
				+ " && printf '[ca]\\ndefault_ca=d\\n[d]\\ndatabase=index.txt\\ncrlnumber=crlnumber\\ndefault_md=sha256\\ndefault_crl_days=30\\ncrl_extensions=e\\n[e]\\nauthorityKeyIdentifier=keyid\\n' > ca.cnf"
				+ " && openssl ca -config ca.cnf -gencrl -keyfile ca.key -cert ca.pem -out crl.pem 2>&1 && openssl crl -in crl.pem -outform DER -out ca.crl"
				+ " && openssl x509 -in ca.pem -outform DER -out ca.cer"
				+ " && certmgr -add -c Trust ca.cer && certmgr -add -crl CA ca.crl", _dir);
			_caThumbprint = new System.Security.Cryptography.X509Certificates.X509Certificate2(Path.Combine(_dir, "ca.cer")).Thumbprint;
			new Home();
		}

		public void Dispose()
		{
			Sh("certmgr -del -c Trust " + _caThumbprint + "; for f in ~/.config/.mono/certs/CA/*.crl; do cmp -s \"$f\" ca.crl && rm -f \"$f\" || true; done", _dir);
		}

		/// <summary>A package with one folder holding a copy of this program, signed or not, or signed and then altered.</summary>
		void Publish(bool signed, bool altered = false)
		{
			var pkg = Path.Combine(_dir, altered ? "altered" : signed ? "signed" : "unsigned");
			var app = Directory.CreateDirectory(Path.Combine(pkg, "eZpravaWindowsService")).FullName;
			var exe = Path.Combine(app, "eZpravaWindowsServiceGui.exe");
			if (signed) Sh("osslsigncode sign -certs cs.pem -key cs.key -h sha256 -in '" + typeof(MainForm).Assembly.Location + "' -out '" + exe + "'", _dir);
			else File.Copy(typeof(MainForm).Assembly.Location, exe);
			if (altered)
			{
				var bytes = File.ReadAllBytes(exe);
				bytes[0x2A0] ^= 1;
				File.WriteAllBytes(exe, bytes);
			}
			var tmp = Path.Combine(_dir, "package.zip");
			File.Delete(tmp);
			ZipFile.CreateFromDirectory(pkg, tmp, CompressionLevel.Fastest, false);
			File.Copy(tmp, Zip, true);
			// a new package is newer than the copy already downloaded
			File.SetLastWriteTime(Zip, DateTime.Now.AddSeconds(altered ? 3 : signed ? 1 : 2));
		}

		/// <summary>
		/// A signed package is downloaded, unpacked into the update folder and passes the check
		/// (the folder is then handed to the shell, which Mono here cannot open); clicking again
		/// finds the copy current (304); an unsigned package, and a signed one whose program was
		/// altered after signing, are refused by the signature check.
		/// </summary>
		[Fact]
		public void StahnoutAktualizaci_TakesASignedPackage_AndRefusesAnUnsignedOrAlteredOne()
		{
			string signed = null, again = null, unsigned = null, altered = null;
			Publish(true);
			Ui.RunMain(async f =>
			{
				Ui.Click(Ui.Menu(f, "O programu", "Stáhnout aktualizaci..."));
				signed = await Ui.Answer("Chyba");
				Ui.Click(Ui.Menu(f, "O programu", "Stáhnout aktualizaci..."));
				again = await Ui.Answer("Chyba");
				Publish(false);
				Ui.Click(Ui.Menu(f, "O programu", "Stáhnout aktualizaci..."));
				unsigned = await Ui.Answer("Chyba");
				Publish(true, true);
				Ui.Click(Ui.Menu(f, "O programu", "Stáhnout aktualizaci..."));
				altered = await Ui.Answer("Chyba");
				f.Close();
			});
			var updateDir = Path.Combine(CommonApplicationData.CustomBaseSharedFolder, "eZpravaService", "update");
			Assert.Contains("Process.Start", signed);
			Assert.DoesNotContain("Invalid", signed);
			Assert.True(File.Exists(Path.Combine(updateDir, "eZpravaWindowsService", "eZpravaWindowsServiceGui.exe")));
			Assert.Contains("Process.Start", again);
			Assert.Contains("Unable to decode certificate", unsigned);
			Assert.Contains("Invalid signature: ", altered);
			// obvaRel.Util's check refuses the altered program too
			Assert.Contains("Invalid signature: ", Assert.Throws<Exception>(() => obvaRel.Util.CertUtil.VerifyBinaryFileSignature(Path.Combine(_dir, "altered", "eZpravaWindowsService", "eZpravaWindowsServiceGui.exe"), "eZprava.net")).Message);
		}
	}
}
