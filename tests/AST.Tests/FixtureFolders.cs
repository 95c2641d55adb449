using System.IO;
using NUnit.Framework;

namespace AST
{
    /// <summary>
    /// Test helper: the NUnit fixtures write their generated grammars two folders above the
    /// working directory, as in their original project layout.
    /// </summary>
    [SetUpFixture]
    public class FixtureFolders
    {
        [OneTimeSetUp]
        public void CreateFolders()
        {
            foreach (var folder in new[] { "../../generated/calc", "../../generated/patient", "../../grammars" })
                Directory.CreateDirectory(folder);
        }
    }
}
