/*
 * Tests AbstractSettings saving and loading. SafeSave keeps the previous content in a file named
 * path plus ".bcp", and SafeLoad falls back to it when the main file is broken.
 * CommonApplicationData builds folders under custom base paths that tests can override.
 */
using System;
using System.IO;
using obvaRel.Util;
using Xunit;

namespace obvaRelUtil.Tests
{
    /// <summary>
    /// Public fields that are serialized with the settings file.
    /// </summary>
    public class TestSettings : AbstractSettings
    {
        public string Server;
        public int Port;
    }

    public class SettingsTests
    {
        /// <summary>
        /// A unique directory for each call keeps tests from sharing settings files.
        /// </summary>
        static string TempDir()
        {
            var dir = Path.Combine(Path.GetTempPath(), "util_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void SafeSaveAndSafeLoad()
        {
            var path = Path.Combine(TempDir(), "settings.xml");
            new TestSettings { Server = "mail.local", Port = 143 }.SafeSave(path);
            // The second save moves the first content into the backup: the main file holds 993 and
            // ".bcp" holds 143.
            new TestSettings { Server = "mail.local", Port = 993 }.SafeSave(path);

            var loaded = AbstractSettings.SafeLoad<TestSettings>(path);

            Assert.Equal(993, loaded.Port);
            Assert.Equal(143, AbstractSettings.Deserialize<TestSettings>(path + ".bcp").Port);
        }

        [Fact]
        public void SafeLoadFallsBackToBackup()
        {
            var path = Path.Combine(TempDir(), "settings.xml");
            new TestSettings { Port = 1 }.SafeSave(path);
            new TestSettings { Port = 2 }.SafeSave(path);
            // The main file is corrupt, so SafeLoad reads the backup, which holds Port 1 from the
            // first save.
            File.WriteAllText(path, "<broken");

            Assert.Equal(1, AbstractSettings.SafeLoad<TestSettings>(path).Port);
            // With neither the file nor its backup present, SafeLoad throws FileNotFoundException.
            Assert.Throws<FileNotFoundException>(() => AbstractSettings.SafeLoad<TestSettings>(path + ".none"));
        }

        [Fact]
        public void CommonApplicationDataFolders()
        {
            var shared = TempDir();
            var user = TempDir();
            // These are static overrides shared by all tests, so they are reset in finally.
            CommonApplicationData.CustomBaseSharedFolder = shared;
            CommonApplicationData.CustomBaseFolder = user;
            try
            {
                // With no flag, the folder goes under the shared base, and with false it goes
                // under the user base. In both cases it sits below CompanyFolderName and is
                // created on disk.
                var common = CommonApplicationData.CreateFolder("logs");
                var own = CommonApplicationData.CreateFolder("cache", false);

                Assert.Equal(Path.Combine(shared, CommonApplicationData.CompanyFolderName, "logs"), common);
                Assert.True(Directory.Exists(common));
                Assert.Equal(Path.Combine(user, CommonApplicationData.CompanyFolderName, "cache"), own);
                Assert.True(Directory.Exists(own));
            }
            finally
            {
                CommonApplicationData.CustomBaseSharedFolder = null;
                CommonApplicationData.CustomBaseFolder = null;
            }
        }
    }
}
