/*
 * Checks UnitExprType.GetPrepocet, which gives the factor between two unit expressions and refuses
 * units whose bases differ; every call goes through Prepocet, which fixes the culture.
 */
using System;
using System.Globalization;
using System.Threading;
using obvaRel.UnitConverter.https___belrolix_net_unitConverter;
using Xunit;

namespace Dasta4.Tests
{
    public class UnitConversionTests
    {
        static string Prepocet(string a, string b)
        {
            var old = Thread.CurrentThread.CurrentCulture;
            // The expected factors are written with a decimal point, so the call runs under the
            // invariant culture; finally restores the caller's culture even if the call throws.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try { return UnitExprType.GetPrepocet(a, b); }
            finally { Thread.CurrentThread.CurrentCulture = old; }
        }

        [Fact]
        public void GetPrepocetGivesTheFactorBetweenTwoUnits()
        {
            // The factor counts the first unit in one of the second: 1000 mg per g, and 0.001 the
            // other way round.
            Assert.Equal("1000", Prepocet("mg", "g"));
            Assert.Equal("0.001", Prepocet("g", "mg"));
            Assert.Equal("1000", Prepocet("mmol/l", "mol/l"));
            Assert.Equal("1", Prepocet("mg / l", "mg/l"));
        }

        [Fact]
        public void GetPrepocetRefusesUnitsOfDifferentBase()
        {
            var ex = Assert.Throws<Exception>(() => Prepocet("mg/l", "mmol/l"));
            Assert.Contains("Neshodují se základní jednotky", ex.Message);
        }
    }
}
