/*
 * Runs DASTA message validation with and without a validation profile and checks which violations
 * come out. Validate builds a ValidationContext, links the profile back to it when one is given,
 * and validates the message. Reports looks for a rule violation with a given rule id. Each profile
 * is loaded from the test code lists, then switched to the basic, patient summary or a custom
 * filtered rule set before use.
 */
using System;
using System.Linq;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
using obvaRel.Xsd;
using Xunit;
using Xunit.Abstractions;

namespace Dasta4.Tests
{
    public class ValidationTests
    {
        readonly ITestOutputHelper output;
        public ValidationTests(ITestOutputHelper output) { this.output = output; }

        /// <summary>
        /// The id of the rule the tests expect to fire when rod_stav holds a code that is not in
        /// its list.
        /// </summary>
        const string RodStavRule = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:nType:1001";

        static ValidationContext Validate(dasta d, ValidationProfile profile = null)
        {
            var ctx = new ValidationContext { Profile = profile };
            // The profile and the context refer to each other; a test that builds its context by
            // hand sets both links in the same way.
            if (profile != null) profile.Ctx = ctx;
            d.Validate(ctx);
            return ctx;
        }

        /// <summary>
        /// OfType keeps only RuleViolation entries, and one whose Rule is null is skipped, so other
        /// kinds of violations never match.
        /// </summary>
        static bool Reports(ValidationContext ctx, string ruleId) =>
            ctx.Violations.OfType<RuleViolation>().Any(v => v.Rule != null && v.Rule.Id == ruleId);

        Dasta4ValidationProfileBase Profile(string dataDir)
        {
            var vp = new Dasta4ValidationProfileBase();
            // The profile loads the code lists of the test DS and NCLP versions from dataDir; the
            // final false is passed as given.
            vp.Init(dataDir, TestData.VerzeDs, TestData.VerzeNclp, false);
            return vp;
        }

        [Fact]
        public void StructuralValidationReportsAMissingRequiredAttribute()
        {
            var d = TestData.Message();
            var ok = Validate(d);
            // Each violation is written to the test output, so a failing emptiness check shows
            // what was reported.
            foreach (var v in ok.Violations) output.WriteLine(v.FieldName + " " + v.Message);
            Assert.Empty(ok.Violations);

            d.Ip.id_pac = null;
            var bad = Validate(d);
            // Field names are paths with positions counted from 1, as in ip[1][@id_pac] for the
            // attribute on the first ip.
            Assert.Contains(bad.Violations, v => v.FieldName.EndsWith("ip[1][@id_pac]") && v.Message == "Required");

            // dat_du's typ is required although its format is set (the constructor sets DTS)
            d = TestData.Message();
            d.Ku_z._choice_0.ku_z_lab[0].dat_du.typ = null;
            // Element steps in the path carry their namespace in the Q{namespace}name form.
            Assert.Contains(Validate(d).Violations, v => v.FieldName.EndsWith("ku_z_lab[1]/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_du"));
        }

        [Fact]
        public void BasicProfileReportsAWrongCode()
        {
            var vp = Profile(TestData.CodeLists());
            vp.SetBasicValidationProfile();
            Assert.Equal("Základní", vp.Name);

            var d = TestData.Message();
            var ok = Validate(d, vp);
            foreach (var v in ok.Violations) output.WriteLine(v.FieldName + " " + v.Message);
            Assert.Empty(ok.Violations);

            // X is not in the code list, so the basic profile must report the rod_stav rule on a
            // path that ends at the n element.
            d.Ip.n.rod_stav = "X";
            var bad = Validate(d, vp);
            Assert.True(Reports(bad, RodStavRule));
            Assert.Contains(bad.Violations.OfType<RuleViolation>(), v => v.FieldName.EndsWith("/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}n"));
        }

        [Fact]
        public void ALabReportValidatedOnItsOwnReportsItsMissingParent()
        {
            var vp = Profile(TestData.CodeLists());
            vp.SetBasicValidationProfile();
            var ctx = new ValidationContext { Profile = vp };
            vp.Ctx = ctx;
            // Validated by itself, outside a message, the lab block has no enclosing block for the
            // profile to find, and that absence is reported as a violation.
            TestData.Message().Ku_z._choice_0.ku_z_lab[0].Validate(ctx);
            Assert.Contains(ctx.Violations, v => v.Message.Contains("Nadřazený blok ku_z_lab nenalezen."));
        }

        [Fact]
        public void PatientSummaryAndCustomProfilesReportAWrongCode()
        {
            var dir = TestData.CodeLists();
            var ps = Profile(dir);
            ps.SetPatientSummaryValidationProfile();
            Assert.Equal("Patient summary", ps.Name);
            var d = TestData.Message();
            d.Ip.n.rod_stav = "X";
            Assert.True(Reports(Validate(d, ps), RodStavRule));

            // a custom profile keeps only the rules its filter lets through
            var custom = Profile(dir);
            // The filter gets each rule and keeps only those whose id is in the nType group, so
            // every reported rule violation must come from that group.
            custom.SetCustomValidationProfile(r => r.Id.StartsWith("urn:cz-mzcr:ns:dasta:ds4:ds_ip:nType:"), "Jen sociální údaje");
            Assert.Equal("Jen sociální údaje", custom.Name);
            var ctx = Validate(d, custom);
            Assert.True(Reports(ctx, RodStavRule));
            Assert.All(ctx.Violations.OfType<RuleViolation>(), v => Assert.StartsWith("urn:cz-mzcr:ns:dasta:ds4:ds_ip:nType:", v.Rule.Id));

            var none = Profile(dir);
            // A filter that rejects every rule must leave no rule violations; only RuleViolation
            // entries are checked, so other kinds do not count here.
            none.SetCustomValidationProfile(r => false);
            Assert.Empty(Validate(d, none).Violations.OfType<RuleViolation>());
        }

        [Fact]
        public void ProfileRulesLeaveForeignBlocksToTheDefaultInfoRule()
        {
            var vp = Profile(TestData.CodeLists());
            vp.SetBasicValidationProfile();
            // the validator takes the first rule set of a type: one for Node here would hide "default:1"
            Assert.DoesNotContain(vp.GetRules(), r => r is TypeValidation<Node>);
            // The default rules hold exactly one TypeValidation for Node, and it contains
            // default:1 at Info severity.
            Assert.Contains(vp.GetDefaultRules().OfType<TypeValidation<Node>>().Single().Rules, r => r.Id == "default:1" && r.Severity == ErrorSeverity.Info);
        }
    }
}
