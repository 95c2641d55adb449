/*
 * Checks that validating a schema bound from XSD reports a bad attribute value as an Enumeration
 * violation, with its field path and Czech message. It also checks that a valid document gives no
 * violations.
 */
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;
using XMLSchema.http___www_w3_org_2001_XMLSchema;
using Xunit;

namespace Owl2.Tests
{
    public class ValidationTests
    {
        [Fact]
        public void BrokenFacetGivesViolationWithCzechMessage()
        {
            var s = schema.Deserialize(@"<xs:schema xmlns:xs=""http://www.w3.org/2001/XMLSchema"" targetNamespace=""urn:test"">
  <xs:complexType name=""T""><xs:sequence><xs:element name=""a"" type=""xs:string"" form=""bogus""/></xs:sequence></xs:complexType>
</xs:schema>");
            // form allows only fixed values, so "bogus" gives exactly one violation.
            // ValidateIValidatable collects it, while the parameterless Validate below throws with
            // the same violation in its context.
            var ctx = ValidatorUtil.ValidateIValidatable(s);
            var v = ctx.Violations.Single();
            Assert.Equal(ViolationType.Enumeration, v.Message);
            Assert.EndsWith("[@form]", v.FieldName);
            Assert.Contains("Hodnota \"bogus\" není obsažena v množině povolených hodnot", ViolationMessageMapper.MapCzechTemplate(v));
            var e = Assert.Throws<ValidationException>(() => ((IValidatable)s).Validate());
            Assert.Same(v.Message, e.Context.Violations.Single().Message);
        }

        [Fact]
        public void ValidDocumentHasNoViolations()
        {
            var s = schema.Deserialize(@"<xs:schema xmlns:xs=""http://www.w3.org/2001/XMLSchema""><xs:element name=""a"" form=""qualified""/></xs:schema>");
            Assert.Empty(ValidatorUtil.ValidateIValidatable(s).Violations);
        }
    }
}
