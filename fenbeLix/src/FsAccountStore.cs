/*
 * Keeps accounts as files in one directory, each named after the subject CN: a .p12 for an account
 * with a certificate, or a .pvk key plus a .csr request while the certificate is pending. Load
 * rebuilds accounts from those files, Exists reloads them all to compare CNs, and passwords are
 * kept apart as .dpapi files in a tmp folder.
 */
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using obvaRel.Util;

namespace fenbeLix
{
    public class FsAccountStore : IAccountStore
    {
        public string DirectoryStore;

        private void Init(string dir)
        {
            DirectoryStore = dir;
            Directory.CreateDirectory(DirectoryStore);
        }

        public FsAccountStore(string directory)
        {
            Init(directory);
        }

        /// <summary>
        /// Reads and parses every account file on each call.
        /// </summary>
        public bool Exists(Ucet ucet)
        {
            foreach (var u in Load())
                if (ucet.CN == u.CN)
                    return true;
            return false;
        }

        public void SaveCfg(Ucet ucet, byte[] cfg)
        {
            // Sits beside the account files; Load ignores .cfg files.
            var path = Path.Combine(DirectoryStore, ucet.Subject.CN);
            File.WriteAllBytes(path + ".cfg", cfg);
        }

        public void AddUcet(Ucet ucet)
        {
            var path = Path.Combine(DirectoryStore, ucet.Subject.CN);
            // A certificate replaces a pending request, but the old .csr and .pvk stay. Load
            // ignores them once the .p12 exists.
            // (through BouncyCastle: Mono's Export(Pfx) writes some keys that its own import drops)
            if (ucet.Cert != null)
                File.WriteAllBytes(path + ".p12", BouncyCastleCertificateGenerator.SerializeToPkcs12Der(ucet.Cert, obvaRel.Crypto.Util.GetPrivateKey(ucet.Cert), ucet.Subject.CN, ucet.Heslo));
            else
            {
                File.WriteAllBytes(path + ".pvk", ucet.Key);
                File.WriteAllBytes(path + ".csr", ucet.Csr);
            }
        }

        public void DelUcet(Ucet ucet)
        {
            var path = Path.Combine(DirectoryStore, ucet.Subject.CN);
            if (File.Exists(path + ".p12"))
                File.Delete(path + ".p12");
            if (File.Exists(path + ".csr"))
                File.Delete(path + ".csr");
            if (File.Exists(path + ".pvk"))
                File.Delete(path + ".pvk");
        }

        /// <summary>
        /// Same as AddUcet: an existing .p12, or .pvk and .csr, of the same CN is overwritten.
        /// </summary>
        public void UpdateUcet(Ucet ucet)
        {
            AddUcet(ucet);
        }

        public void BackupUcet(Ucet ucet)
        {
            var path = Path.Combine(DirectoryStore, ucet.Subject.CN);
            // The copy is named name.p12.bcp passed through MakeUnique; Load skips it because it
            // ends in .bcp, not .p12.
            if (File.Exists(path + ".p12"))
                File.Copy(path + ".p12", (path + ".p12.bcp").MakeUnique());
        }

        public Ucet[] Load()
        {
            var list = new List<Ucet>();
            foreach (var path in Directory.GetFiles(DirectoryStore))
            {
                var fileNoExt = Path.GetFileNameWithoutExtension(path);
                if (path.EndsWith(".csr"))
                {
                    // A pending request is skipped once a .p12 of the same name exists.
                    if (!File.Exists(Path.Combine(DirectoryStore, fileNoExt) + ".p12"))
                    {
                        var pvkPath = Path.Combine(DirectoryStore, fileNoExt) + ".pvk";
                        // A .csr without its .pvk aborts the whole load rather than skipping that
                        // one account.
                        if (!File.Exists(pvkPath))
                            throw new FileNotFoundException(pvkPath);
                        list.Add(Ucet.FromCsr(File.ReadAllBytes(path), File.ReadAllBytes(pvkPath), fileNoExt));
                    }
                }
                else if (path.EndsWith(".p12"))
                    list.Add(Ucet.FromP12(File.ReadAllBytes(path), fileNoExt));
            }
            return list.ToArray();
        }

        public void SavePwd(Ucet u)
        {
            // The password file lives outside DirectoryStore, in the tmp folder, named after the
            // account CN.
            var dir = CommonApplicationData.CreateFolder("tmp", false);
            var path = Path.Combine(dir, u.CN);
            File.WriteAllBytes(path + ".dpapi", u.Heslo.Protect());
        }

        public void LoadPwd(Ucet u)
        {
            var dir = CommonApplicationData.CreateFolder("tmp", false);
            var path = Path.Combine(dir, u.CN);
            // SavePwd must have run for this CN first, or ReadAllBytes throws
            // FileNotFoundException; Decrypt runs only after Heslo is set.
            u.Heslo = File.ReadAllBytes(path + ".dpapi").Unprotect();
            u.Decrypt(null);
        }
    }
}
