/*
 * Tests the editors for XML-signature model types. A bound UserControlX509IssuerSerialType writes
 * typed text straight into an X509IssuerSerialType and shows an error while the required issuer
 * name is missing. FormDialog keeps OK from closing while validation fails, unless an OK callback
 * decides or AllowValidationErrors is set. ShowObjectExplorer's tree walks a Signature with back
 * and forward history and picks up items added to a list afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Xsd;
using XmlDSig;
using XmlDSig.http___www_w3_org_2000_09_xmldsig_;
using Reference = XmlDSig.http___www_w3_org_2000_09_xmldsig_.Reference;
using Xunit;

namespace obvaRel.Controls.Tests
{
    public class EditorTests
    {
        [Fact]
        public void BoundEditorWritesTypedValuesAndDialogHoldsOnViolation()
        {
            var model = new X509IssuerSerialType();
            // GetBoundUserControl chooses the editor from the model's type, hence the cast. Edits
            // reach the model with no separate save step.
            var uc = (UserControlX509IssuerSerialType)UserControlUtil.GetBoundUserControl(model);
            // The required issuer name is missing from the start.
            Assert.NotEqual("", uc.labelX509IssuerNameError.Text);

            // The serial number is typed as text into a big-integer box and reaches the model as
            // the number 12345.
            uc.textBoxX509IssuerName.Text = "CN=Test CA";
            uc.bigIntegerTextBoxX509SerialNumber.Text = "12345";
            Assert.Equal("CN=Test CA", model.X509IssuerName);
            Assert.Equal(12345, (int)model.X509SerialNumber);
            Assert.Equal("", uc.labelX509IssuerNameError.Text);

            using (var dlg = new FormDialog(uc) { Text = "X509IssuerSerial" })
            {
                dlg.Show();
                uc.textBoxX509IssuerName.Text = "";
                // Clearing the box sets the model property to null rather than an empty string,
                // and the required-field error returns.
                Assert.Null(model.X509IssuerName);
                Assert.NotEqual("", uc.labelX509IssuerNameError.Text);

                // Pressing OK with a failing field keeps the dialog open, leaves ValidationSuccess
                // false and shows a red label naming X509IssuerName.
                Ui.Button(dlg, "OK").PerformClick();
                Assert.False(dlg.ValidationSuccess);
                Assert.True(dlg.Visible);
                Assert.Contains(Ui.All<Label>(dlg), l => l.ForeColor == System.Drawing.Color.Red && l.Text.Contains("X509IssuerName"));

                uc.textBoxX509IssuerName.Text = "CN=Other";
                Ui.Button(dlg, "OK").PerformClick();
                Assert.True(dlg.ValidationSuccess);
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
                Assert.False(dlg.Visible);
            }
        }

        [Fact]
        public void DialogOkCallbackDecidesWhetherItCloses()
        {
            int calls = 0;
            var model = new X509IssuerSerialType { X509IssuerName = "CN=x" };
            // The callback returns true only on its second call. The first OK therefore leaves the
            // dialog open, the second closes it, and calls ends at 2.
            using (var dlg = FormDialog.GetDialog(model, "Test", () => ++calls == 2))
            {
                dlg.Show();
                Ui.Button(dlg, "OK").PerformClick();
                Assert.True(dlg.Visible);
                Ui.Button(dlg, "OK").PerformClick();
                Assert.False(dlg.Visible);
                Assert.Equal(2, calls);
            }
        }

        [Fact]
        public void AllowedValidationErrorsLetOkCloseButReportFailure()
        {
            var model = new X509IssuerSerialType();
            // AllowValidationErrors is static, so the finally block resets it to keep later
            // dialogs strict.
            FormDialog.AllowValidationErrors = true;
            try
            {
                using (var dlg = FormDialog.GetDialog(model, "Test"))
                {
                    dlg.Show();
                    Ui.Button(dlg, "OK").PerformClick();
                    Assert.Equal(DialogResult.OK, dlg.DialogResult);
                    // The required name is still empty, so DialogResult is OK while
                    // ValidationSuccess stays false.
                    Assert.False(dlg.ValidationSuccess);
                }
            }
            finally
            {
                FormDialog.AllowValidationErrors = false;
            }
        }

        [Fact]
        public void ObjectExplorerWalksTheGraphWithBackAndForward()
        {
            var signature = new Signature { SignedInfo = new SignedInfo() };
            signature.SignedInfo.Reference.Add(new Reference { URI = "#a" });
            signature.SignedInfo.Reference.Add(new Reference { URI = "#b" });

            var form = FormDialog.ShowObjectExplorer(null, "Podpis", new ModelAndCtx { Model = signature, Ctx = new Ctx() });
            try
            {
                var view = Ui.All<ObjectTreeView>(form).Single();
                var tree = view.TreeView;
                var root = tree.Nodes.Cast<TreeNode>().Single();
                Assert.Same(signature, ((Util.Property)root.Tag).Value);

                // Each node's Tag holds a Util.Property, so nodes are found by that property's
                // Value or Name rather than by their text.
                var signedInfo = root.Nodes.Cast<TreeNode>().Single(n => ((Util.Property)n.Tag).Value == signature.SignedInfo);
                signedInfo.Expand();
                // Each level is expanded before its child nodes are read.
                var references = signedInfo.Nodes.Cast<TreeNode>().Single(n => ((Util.Property)n.Tag).Name == "Reference");
                references.Expand();
                Assert.Equal(2, references.Nodes.Count);

                // These two selections in a row form the history: GoBack returns to SignedInfo and
                // GoForward returns to the second reference.
                tree.SelectedNode = signedInfo;
                tree.SelectedNode = references.Nodes[1];
                Assert.True(view.CanGoBack);
                view.GoBack();
                Assert.Same(signedInfo, tree.SelectedNode);
                Assert.True(view.CanGoForward);
                view.GoForward();
                Assert.Same(references.Nodes[1], tree.SelectedNode);

                // A reference added later gets its node; the selected item shows its editor.
                signature.SignedInfo.Reference.Add(new Reference { URI = "#c" });
                Assert.Equal(3, references.Nodes.Count);
                // The editor shown in the form is bound to the selected node's object,
                // Reference[1].
                Assert.Same(signature.SignedInfo.Reference[1], Ui.All<UserControlBase>(form).First().Validatable);
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
