/*
 * Drives the WinForms side of CYDEVEX in process: FormSoapGui, filled from a typed operation and
 * sent to the B2B service, and TestUtil.TestCert for a stored and an unknown thumbprint. No
 * message loop runs, so the form is pumped with Application.DoEvents. CloseMessageBox relies on
 * the modal box running its own loop, where the timer's ticks are handled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1;
using obvaRel.Wsdl.GUI;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using Xunit;

namespace CYDEVEX.Tests
{
    public class GuiTests
    {
        static IEnumerable<Control> All(Control c)
        {
            // Walks the control tree depth first, each child listed before its descendants, so the
            // searches below find controls at any nesting depth.
            return c.Controls.Cast<Control>().SelectMany(o => new[] { o }.Concat(All(o)));
        }

        /// <summary>
        /// Closes the message box that opens while a runs and returns what was traced meanwhile
        /// (MessageBoxEx traces the exception it shows).
        /// </summary>
        static string CloseMessageBox(Action a)
        {
            // Forms open before the action are remembered, so the timer closes only a form that
            // appeared during it.
            var before = Application.OpenForms.Cast<Form>().ToList();
            var traced = new System.IO.StringWriter();
            var listener = new System.Diagnostics.TextWriterTraceListener(traced);
            System.Diagnostics.Trace.Listeners.Add(listener);
            using (var timer = new Timer { Interval = 100 })
            {
                // Every 100 ms the first new modal form is closed. The tick runs inside the box's
                // own message loop, so it fires while the action is still blocked showing the box.
                timer.Tick += (o, e) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && f.Modal)?.Close();
                timer.Start();
                // The listener is removed even when the action throws, so later traces do not land
                // in this writer.
                try { a(); }
                finally { System.Diagnostics.Trace.Listeners.Remove(listener); }
            }
            return traced.ToString();
        }

        [Fact]
        public void FormSoapGuiSendsTheFilledInRequestAndShowsTheAnswer()
        {
            // Single fails the test unless GuiProxy exposes exactly one operation.
            var op = (GuiProxy.process)new GuiProxy().Operations.Single();
            op.Ws = new RegistracePojistencePZSB2B { Url = B2B.Url + "RegistracePojistencePZSB2B" };
            op.Ws.ClientCertificates.Add(B2B.Cert);
            op.InputTyped = new registracePojistencePZSB2B { idZpravy = "7", subjektKonzumenta = "12345678", duvodVolani = "kontrola", kDatu = new Date(new DateTime(2015, 10, 10)) };
            using (var form = new FormSoapGui(new SoapGuiOperation[] { op }))
            {
                form.Show();
                Application.DoEvents();
                var input = All(form).OfType<UserControlRegistracePojistenceTyp>().Single();
                input.textBoxCisloPojistence.Text = "1234567890";
                // After the click, the loop pumps messages for up to 30 s until a response control
                // appears. The view is added later, not during PerformClick.
                All(form).OfType<Button>().Single(b => b.Text == "Zavolat").PerformClick();
                var deadline = DateTime.Now.AddSeconds(30);
                while (!All(form).OfType<UserControlRegistracePojistenceResponse>().Any() && DateTime.Now < deadline)
                    Application.DoEvents();
                Assert.Equal("1234567890", op.OutputTyped.cisloPojistence);
                Assert.Equal(2, op.OutputTyped.seznamOdbornosti.odbornost.Count);
                Assert.Single(All(form).OfType<UserControlRegistracePojistenceResponse>());
                // The read-only multiline TextBox is expected to show the exchanged XML, which
                // must contain the number typed into the form.
                Assert.Contains("<cisloPojistence>1234567890</cisloPojistence>", All(form).OfType<TextBox>().Single(t => t.Multiline && t.ReadOnly).Text);
            }
        }

        [Fact]
        public void TestCertAcceptsTheStoredCertificateAndShowsAMissingOne()
        {
            Assert.True(TestUtil.TestCert(B2B.Cert.Thumbprint, false));
            bool ok = true;
            // A thumbprint that matches no stored certificate makes TestCert return false and show
            // a box. Its traced text must say the certificate was not found.
            var message = CloseMessageBox(() => ok = TestUtil.TestCert("0000000000000000000000000000000000000000", false));
            Assert.False(ok);
            Assert.Contains("nebyl nalezen", message);
        }
    }
}
