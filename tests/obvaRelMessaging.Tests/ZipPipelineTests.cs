/*
 * Round-trips message parts through ZipPacker and ZipUnpacker. Packing replaces the parts with one
 * zip part, and unpacking restores the names, contents and content types, linking each restored
 * part to that zip through Parent. When Msg.Password is set, the archive opens only with the same
 * password.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using obvaRel.Messaging.Zip;
using Xunit;

namespace obvaRel.Messaging.Tests
{
    public class ZipPipelineTests
    {
        static Msg NewMsg(string password)
        {
            var m = new Msg { Password = password };
            // Non-ASCII UTF-8 content and a name with a directory test a byte-exact round trip
            // that preserves paths.
            m.Parts.Add(new Part(Encoding.UTF8.GetBytes("žluťoučký kůň"), "a.txt", "text/plain"));
            m.Parts.Add(new Part(Encoding.UTF8.GetBytes("<x/>"), "dir/b.xml", "text/xml"));
            // The message's protocol list names ZipSerialized, which matches the protocol the
            // packer is given in Pack.
            m.Protocols.Add(Protocols.ZipSerialized);
            return m;
        }

        static void Pack(Msg m)
        {
            new GeneralMsgPacker(new ZipPacker { Protocol = Protocols.ZipSerialized }).Transform(m);
        }

        static void Unpack(Msg m)
        {
            var unpacker = new GeneralMsgUnpacker();
            // Zip unpacking is registered as a general transducer on a fresh unpacker for each
            // call.
            unpacker.RegisterGeneralTransducer(new ZipUnpacker());
            unpacker.Transform(m);
        }

        static void AssertUnpacked(Msg m, Part zip)
        {
            Assert.Equal(new[] { "a.txt", "dir/b.xml" }, m.Parts.Select(p => p.Name));
            Assert.Equal("žluťoučký kůň", Encoding.UTF8.GetString(m.Parts[0].Data));
            Assert.Equal("<x/>", Encoding.UTF8.GetString(m.Parts[1].Data));
            Assert.Equal(new[] { "text/plain", "text/xml" }, m.Parts.Select(p => p.ContentType));
            // Parent must reference the same zip Part object, not a copy of it.
            Assert.All(m.Parts, p => Assert.Same(zip, p.Parent));
        }

        [Fact]
        public void Parts_AreZippedIntoOnePart_AndBack()
        {
            var m = NewMsg(null);
            Pack(m);
            var zip = m.Parts.Single();
            Assert.Equal("zprava.zip", zip.Name);
            // "PK" are the first two bytes of a zip local file header.
            Assert.Equal("PK", Encoding.ASCII.GetString(zip.Data, 0, 2));

            Unpack(m);
            AssertUnpacked(m, zip);
        }

        [Fact]
        public void PasswordZip_OpensOnlyWithThePassword()
        {
            var m = NewMsg("tajne heslo");
            Pack(m);
            var zip = m.Parts.Single();

            // Each of these messages holds only the encrypted zip: one has a wrong password and
            // one has none, and both must fail to unpack.
            var wrong = new Msg { Password = "jine", Parts = new List<Part> { zip } };
            Assert.ThrowsAny<Exception>(() => Unpack(wrong));
            var none = new Msg { Parts = new List<Part> { zip } };
            Assert.ThrowsAny<Exception>(() => Unpack(none));

            // The original message still carries the right password, so it unpacks.
            Unpack(m);
            AssertUnpacked(m, zip);
        }
    }
}
