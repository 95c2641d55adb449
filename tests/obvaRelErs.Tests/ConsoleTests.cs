using System.IO;
using obvaRel.Ers;
using Xunit;

namespace obvaRelErs.Tests
{
    public class ConsoleTests
    {
        /// <summary>
        /// Runs the console's Main (UsageDemonstration). Its TSA is named by a fixed host name that
        /// .ci/hosts/tsa-kstamp.sh maps to the stand-in.
        /// </summary>
        [Fact]
        public void Main_WritesAReducedRecordThatProvesTheFirstObject()
        {
            var dir = Path.Combine(Path.GetTempPath(), "ers-console-" + System.Guid.NewGuid());
            Directory.CreateDirectory(dir);
            var cwd = Directory.GetCurrentDirectory();
            try
            {
                Directory.SetCurrentDirectory(dir);
                typeof(EvidenceRecord).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally { Directory.SetCurrentDirectory(cwd); }

            var er = EvidenceRecord.Parse(File.ReadAllBytes(Path.Combine(dir, "evidencerecord.ers")));
            er.VerifyDataObject(new byte[] { 0x01, 0x02, 0x03 });
            Assert.Throws<EvidenceRecordHashNotFoundException>(() => er.VerifyDataObject(new byte[] { 0x07 }));
        }
    }
}
