/*
 * Gives VyhodnoceniPlateb an account whose certificate starts in the past, plus payment rows
 * appended to the service's payments file. It then checks the paid periods, prepaid days, amount
 * due and summary text. It also checks that generated invoices are stored and read back by a new
 * instance.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using fenbeLix;
using Xunit;

namespace fenbeLix.Tests
{
    /// <summary>Needs the payment stand-in (.ci/hosts/ezprava.sh).</summary>
    [Collection("ezprava")]
    public class VyhodnoceniPlatebTests
    {
        /// <summary>
        /// Rows appended to this file are not removed afterwards; only the published certificate is
        /// deleted in finally.
        /// </summary>
        static readonly string PaymentsPath = Path.Combine(TestPki.DataDir, "payments.tsv");

        public VyhodnoceniPlatebTests(EzpravaFixture f)
        {
        }

        [Fact]
        public void Payments_AreEvaluated_AndTheInvoiceIsStored()
        {
            // activated 500 days ago, one payment on top of the free first year
            var u = TestPki.NewAccount("MUDr. Platící", notBefore: DateTime.Now.AddDays(-500));
            var published = TestPki.Publish(u);
            // One payment of 399 under this account's ICP and VarSym.
            File.AppendAllText(PaymentsPath, u.Icp + "\t" + u.VarSym + "\t2026-01-15\t399\t123456/0100\n");
            try
            {
                var v = new VyhodnoceniPlateb(u);
                var p = Assert.Single(v.Platby);
                Assert.Equal(399m, p.Castka);
                // The first year from the certificate's NotBefore date is free, so the paid period
                // starts 365 days later and lasts 365 days.
                var start = u.Cert.NotBefore.Date.AddDays(365);
                Assert.Equal(start, p.ObdobiOd);
                Assert.Equal(start.AddDays(365), p.ObdobiDo);
                Assert.InRange(v.PredplacenoDnu, 228, 230); // 730 paid days less 500
                Assert.Equal(399m, v.CelkemKUhrade);
                Assert.Contains("Uhrazeno 798 Kč", v.Vyhodnoceni);

                // The buyer name contains < and >, which the stored invoice holds HTML-escaped, as
                // checked below.
                v.GenerujFakturu(p, "Ordinace <MUDr. Novak>", "Praha", "12345678", false);
                v.VystavProFormaFakturu("12345678", "Ordinace", "Praha", 399m);
                // A new instance reloads the payments, so the invoice must have been persisted,
                // not only kept in v.
                var v2 = new VyhodnoceniPlateb(u);
                var invoice = Encoding.UTF8.GetString(v2.Platby.Single(o => o.Id == p.Id).Faktura);
                Assert.Contains("DAŇOVÝ DOKLAD", invoice);
                Assert.Contains("Ordinace &lt;MUDr. Novak&gt;", invoice);
                Assert.Contains("variabilní symbol: " + u.VarSym, invoice);
                // The pro forma invoice appears as a second entry with no paid amount, only an
                // amount to pay.
                var proForma = v2.Platby.Single(o => o.Id != p.Id);
                Assert.Null(proForma.Castka);
                Assert.Equal(399m, proForma.CastkaKUhrade);
            }
            finally
            {
                File.Delete(published);
            }
        }

        [Fact]
        public void UnpaidYears_AreAllDue()
        {
            var u = TestPki.NewAccount("MUDr. Dlužník", notBefore: DateTime.Now.AddDays(-1200));
            var published = TestPki.Publish(u);
            try
            {
                var v = new VyhodnoceniPlateb(u);
                Assert.Empty(v.Platby);
                // 1200 days against the free year: floor(1200/365 - 1) + 1 = 3 years due
                Assert.Equal(3 * 399m, v.CelkemKUhrade);
                // With no payments only the free 365 days count: 365 − 1200 = −835, with a day's
                // slack either way.
                Assert.InRange(v.PredplacenoDnu, -836, -834);
                Assert.Contains("neproplaceno", v.Vyhodnoceni);
            }
            finally
            {
                File.Delete(published);
            }
        }
    }
}
