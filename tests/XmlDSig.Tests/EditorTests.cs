/*
 * Parses the Signature element of the document built by BindingTests.SignedDocument into a model.
 * It then checks that UserControlUtil.GetBoundUserControl picks an editor for each part by the
 * part's type. It also checks that typing into the SignedInfo editor writes to that model, so the
 * serialized signature carries the new Id.
 */
using System.IO;
using System.Linq;
using System.Xml;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using Xunit;
using Ds = XmlDSig.http___www_w3_org_2000_09_xmldsig_;

namespace XmlDSig.Tests
{
    public class EditorTests
    {
        [Fact]
        public void SignedInfoEditor_BindsASignature_AndAnEditReachesTheModel()
        {
            var (doc, _) = BindingTests.SignedDocument();
            var sig = Ds.Signature.Deserialize(doc.GetElementsByTagName("Signature", "http://www.w3.org/2000/09/xmldsig#")[0].OuterXml);

            // The program finds the editor for each part of the signature by the part's type.
            foreach (IValidatable part in new IValidatable[] { sig.SignatureValue, sig.KeyInfo })
                Assert.Same(part, UserControlUtil.GetBoundUserControl(part, new Ctx()).Validatable);
            var c = UserControlUtil.GetBoundUserControl(sig.SignedInfo, new Ctx());
            var editor = Assert.IsType<UserControlSignedInfo>(c);
            // Assert.Same, not Equal: the grid must hold the model's own Reference list, so edits
            // to the rows change the signature itself.
            Assert.Same(sig.SignedInfo.Reference, editor.dataGridViewExReference.DataSource);
            Assert.Equal(sig.SignedInfo.SignatureMethod.Algorithm, editor.userControlSignatureMethod.Model.Algorithm);

            editor.checkBox_textBoxId.Checked = true;
            editor.textBoxId.Text = "signed-info-1";
            Assert.Equal("signed-info-1", sig.SignedInfo.Id);

            var written = new XmlDocument();
            written.Load(new MemoryStream(sig.ToByteArray()));
            // The assertion assumes SignedInfo is the first child of the written root element, so
            // the Id read here is the one typed into the editor.
            Assert.Equal("signed-info-1", written.DocumentElement.FirstChild.Attributes["Id"].Value);
        }
    }
}
