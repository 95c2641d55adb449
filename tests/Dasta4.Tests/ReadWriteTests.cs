/*
 * Checks that DASTA messages survive being written and read back. TestData.Save writes a message
 * to a file, and dasta.DeserializeFromFile reads it again. A second save of what was read must
 * give the same text as the first. Further tests cover members of a later schema version, a string
 * declaring the windows-1250 encoding, EnsureIdKu on a message that already has an idku, and
 * registration of the whole model assembly with DeserializerMapper.
 */
using System.IO;
using System.Linq;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
using Xunit;

namespace Dasta4.Tests
{
    public class ReadWriteTests
    {
        [Fact]
        public void NewMessageReadWrittenBackIsTheSame()
        {
            var d = TestData.Message();
            // These checks pin down what TestData.Message produces: both versions, and the prefix
            // and suffix of idku.
            Assert.Equal("04.26.04", d.verze_ds);
            Assert.Equal("02.86.01", d.verze_nclp);
            Assert.StartsWith("E_ZPRAVA", d.Ku_z.idku);
            Assert.EndsWith(".0", d.Ku_z.idku);
            var first = TestData.Save(d, "msg.xml");

            var read = dasta.DeserializeFromFile(first);
            Assert.Equal("Nováková", read.Ip.prijmeni);
            Assert.Equal(2, read.Ku_z._choice_0.ku_z_lab.Count);
            Assert.Equal("2", read.Ip.n.rod_stav);
            var second = TestData.Save(read, "again.xml");

            // Comparing the two files' text catches any member that is lost, reordered or
            // formatted differently after a read and a second write.
            Assert.Equal(File.ReadAllText(first), File.ReadAllText(second));
        }

        /// <summary>
        /// Members of a later schema version that the editors write (as/heslo, ku_z_lab/o_pracovnik)
        /// are written at their place in the sequence and read back.
        /// </summary>
        [Fact]
        public void LaterVersionMembersAreWrittenAndReadBack()
        {
            var d = TestData.Message();
            // @as is the C# escape for the keyword as, which is the member's name in the model.
            d.Ip.a[0].@as = new System.ComponentModel.BindingList<asType> { new asType { typ = "T", obsah = "+420 123 456 789", heslo = "modrá" } };
            d.Ku_z._choice_0.ku_z_lab[0].o_pracovnik = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType { prijmeni = "Dvořák" };
            var first = TestData.Save(d, "later.xml");

            var read = dasta.DeserializeFromFile(first);
            Assert.Equal("modrá", read.Ip.a[0].@as.Single().heslo);
            Assert.Equal("Dvořák", read.Ku_z._choice_0.ku_z_lab[0].o_pracovnik.prijmeni);
            // The later-version members must survive a second write as well, with the same text.
            Assert.Equal(File.ReadAllText(first), File.ReadAllText(TestData.Save(read, "later2.xml")));
        }

        [Fact]
        public void ACodeListReadFromAStringDeclaringWindows1250KeepsItsCharacters()
        {
            // The string already holds decoded characters, so the encoding named in its
            // declaration must not change them; the attribute must come back unchanged for both an
            // NCLP list and z_prizp.
            var o = Dasta4.Nclp.ncmpzzm.Deserialize("<?xml version=\"1.0\" encoding=\"windows-1250\"?><ncmpzzm uzivatel=\"Dvořák\"/>");
            Assert.Equal("Dvořák", o.uzivatel);
            Assert.Equal("Dvořák", Dasta4.z_prizp.Deserialize("<?xml version=\"1.0\" encoding=\"windows-1250\"?><z_prizp uzivatel=\"Dvořák\"/>").uzivatel);
        }

        [Fact]
        public void EnsureIdKuKeepsAnExistingIdku()
        {
            var d = TestData.Message();
            var idku = d.Ku_z.idku;
            // EnsureIdKu must leave an idku that is already set exactly as it is.
            d.EnsureIdKu();
            Assert.Equal(idku, d.Ku_z.idku);
        }
    }
}

namespace Dasta4.Tests
{
    public class RegistrationTests
    {
        /// <summary>
        /// dasta.Deserialize registers the whole Dasta4 assembly with DeserializerMapper, which needs
        /// every native-serializable type to carry a FieldAttribute and one Deserialize(XmlReaderEx).
        /// </summary>
        [Fact]
        public void EveryModelTypeRegistersWithTheDeserializerMapper()
        {
            // The test has no assertion and passes when RegisterAssembly returns without throwing.
            obvaRel.Xsd.DeserializerMapper.RegisterAssembly(typeof(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.dasta));
        }
    }
}
