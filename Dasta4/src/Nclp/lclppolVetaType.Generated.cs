/*
 * Checks each attribute value of lclppolVetaType against schema facets, with one public method per
 * attribute. Each method takes a shared ValidationContext and an element path, reads its own
 * field, and tests string length, digit count or numeric bounds. On failure it adds a
 * SchemaViolation holding the path with "[@name]" appended, the facet name, the limit as text, the
 * measured amount and the value itself. Nothing is thrown or returned, so callers read every
 * violation from ctx afterwards; the methods share no state other than ctx and can run in any
 * order. Null fields are skipped, except stav and aktual, which report Required.
 */
using System;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.ComponentModel;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.Numerics;

namespace Dasta4.Nclp
{
    public partial class lclppolVetaType : INativeSerializable, IValidatable, IVersioned<lclppolVetaType>, INotifyPropertyChanged
    {
        #region IValidatable

        /// <summary>
        /// Allows one or two characters. An empty string adds MinLength with actual 0, and "abc"
        /// adds MaxLength with actual 3. A null formh adds nothing, so a missing attribute is never
        /// flagged by this method.
        /// </summary>
        public void ValidateFormh(ValidationContext ctx, string path = null)
        {
            if (formh != null)
            {
                // The path argument may be null. String concatenation then gives just "[@formh]"
                // as the location, so the violation still names the attribute.
                if (formh.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@formh]", "MinLength", "1", formh.Length, formh) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 46 });
                if (formh.Length > 2)
                    ctx.AddViolation(new SchemaViolation(path + "[@formh]", "MaxLength", "2", formh.Length, formh) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 46 });
            }
        }

        /// <summary>
        /// Uses the same length pattern as ValidateFormh, with an upper limit of three. The two
        /// checks exclude each other, so at most one violation is added per call.
        /// </summary>
        public void ValidateDseobj(ValidationContext ctx, string path = null)
        {
            if (dseobj != null)
            {
                if (dseobj.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@dseobj]", "MinLength", "1", dseobj.Length, dseobj) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 47 });
                if (dseobj.Length > 3)
                    ctx.AddViolation(new SchemaViolation(path + "[@dseobj]", "MaxLength", "3", dseobj.Length, dseobj) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 47 });
            }
        }

        /// <summary>
        /// Applies four independent checks, so one value can add several violations. For example,
        /// 1234567890123 has 13 digits and is not below 100000000, so it adds both TotalDigits and
        /// MaxExclusive.
        /// </summary>
        public void ValidateMd(ValidationContext ctx, string path = null)
        {
            if (md != null)
            {
                // Counts digits by deleting every non-digit from the value's text, so the sign and
                // the decimal separator are not counted: -1234.5 becomes 12345, which is five
                // digits. The same replacement is computed again to report the actual count.
                if (Regex.Replace(md.ToString(), @"\D", string.Empty).Length > 12)
                    ctx.AddViolation(new SchemaViolation(path + "[@md]", "TotalDigits", "12", Regex.Replace(md.ToString(), @"\D", string.Empty).Length, md) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 48 });
                // The fractional digit count comes from TypeUtil.GetFractionalDigits. A value with
                // more than four is reported, and that count is passed as the measured amount.
                if (TypeUtil.GetFractionalDigits(md) > 4)
                    ctx.AddViolation(new SchemaViolation(path + "[@md]", "FractionDigits", "4", TypeUtil.GetFractionalDigits(md), md) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 48 });
                // The bound is exclusive, so 100000000 itself is rejected while 99999999.9999
                // passes. That value also has exactly the twelve digits the first check allows, so
                // it is the largest value that clears every facet here.
                if (!(md < 100000000))
                    ctx.AddViolation(new SchemaViolation(path + "[@md]", "MaxExclusive", "100000000", md, md) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 48 });
                // Mirrors the upper bound: -100000000 is reported as MinExclusive, while
                // -99999999.9999 is accepted.
                if (!(md > -100000000))
                    ctx.AddViolation(new SchemaViolation(path + "[@md]", "MinExclusive", "-100000000", md, md) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 48 });
            }
        }

        public void ValidateMin(ValidationContext ctx, string path = null)
        {
            if (min != null)
            {
                // As with md, the minus sign of a negative min is dropped before counting, so
                // -123456789012 counts as twelve digits and passes this check. It then fails
                // MinExclusive instead.
                if (Regex.Replace(min.ToString(), @"\D", string.Empty).Length > 12)
                    ctx.AddViolation(new SchemaViolation(path + "[@min]", "TotalDigits", "12", Regex.Replace(min.ToString(), @"\D", string.Empty).Length, min) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 49 });
                if (TypeUtil.GetFractionalDigits(min) > 4)
                    ctx.AddViolation(new SchemaViolation(path + "[@min]", "FractionDigits", "4", TypeUtil.GetFractionalDigits(min), min) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 49 });
                if (!(min < 100000000))
                    ctx.AddViolation(new SchemaViolation(path + "[@min]", "MaxExclusive", "100000000", min, min) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 49 });
                if (!(min > -100000000))
                    ctx.AddViolation(new SchemaViolation(path + "[@min]", "MinExclusive", "-100000000", min, min) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 49 });
            }
        }

        /// <summary>
        /// No check relates max to min or md, because each value is bounded only on its own. A min
        /// greater than max therefore adds no violation here.
        /// </summary>
        public void ValidateMax(ValidationContext ctx, string path = null)
        {
            if (max != null)
            {
                if (Regex.Replace(max.ToString(), @"\D", string.Empty).Length > 12)
                    ctx.AddViolation(new SchemaViolation(path + "[@max]", "TotalDigits", "12", Regex.Replace(max.ToString(), @"\D", string.Empty).Length, max) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 50 });
                if (TypeUtil.GetFractionalDigits(max) > 4)
                    ctx.AddViolation(new SchemaViolation(path + "[@max]", "FractionDigits", "4", TypeUtil.GetFractionalDigits(max), max) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 50 });
                if (!(max < 100000000))
                    ctx.AddViolation(new SchemaViolation(path + "[@max]", "MaxExclusive", "100000000", max, max) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 50 });
                if (!(max > -100000000))
                    ctx.AddViolation(new SchemaViolation(path + "[@max]", "MinExclusive", "-100000000", max, max) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 50 });
            }
        }

        public void ValidateMh(ValidationContext ctx, string path = null)
        {
            if (mh != null)
            {
                if (Regex.Replace(mh.ToString(), @"\D", string.Empty).Length > 12)
                    ctx.AddViolation(new SchemaViolation(path + "[@mh]", "TotalDigits", "12", Regex.Replace(mh.ToString(), @"\D", string.Empty).Length, mh) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 51 });
                if (TypeUtil.GetFractionalDigits(mh) > 4)
                    ctx.AddViolation(new SchemaViolation(path + "[@mh]", "FractionDigits", "4", TypeUtil.GetFractionalDigits(mh), mh) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 51 });
                // An mh of exactly 100000000 adds a MaxExclusive violation whose measured amount
                // and value are both the offending mh.
                if (!(mh < 100000000))
                    ctx.AddViolation(new SchemaViolation(path + "[@mh]", "MaxExclusive", "100000000", mh, mh) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 51 });
                if (!(mh > -100000000))
                    ctx.AddViolation(new SchemaViolation(path + "[@mh]", "MinExclusive", "-100000000", mh, mh) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 51 });
            }
        }

        /// <summary>
        /// Allows one to eight characters; mtv2 to mtv4 below repeat the same limits for their own
        /// attributes.
        /// </summary>
        public void ValidateMtv1(ValidationContext ctx, string path = null)
        {
            if (mtv1 != null)
            {
                if (mtv1.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@mtv1]", "MinLength", "1", mtv1.Length, mtv1) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 52 });
                if (mtv1.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@mtv1]", "MaxLength", "8", mtv1.Length, mtv1) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 52 });
            }
        }

        public void ValidateMtv2(ValidationContext ctx, string path = null)
        {
            if (mtv2 != null)
            {
                if (mtv2.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@mtv2]", "MinLength", "1", mtv2.Length, mtv2) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 53 });
                if (mtv2.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@mtv2]", "MaxLength", "8", mtv2.Length, mtv2) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 53 });
            }
        }

        public void ValidateMtv3(ValidationContext ctx, string path = null)
        {
            if (mtv3 != null)
            {
                if (mtv3.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@mtv3]", "MinLength", "1", mtv3.Length, mtv3) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 54 });
                if (mtv3.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@mtv3]", "MaxLength", "8", mtv3.Length, mtv3) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 54 });
            }
        }

        public void ValidateMtv4(ValidationContext ctx, string path = null)
        {
            if (mtv4 != null)
            {
                if (mtv4.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@mtv4]", "MinLength", "1", mtv4.Length, mtv4) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 55 });
                if (mtv4.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@mtv4]", "MaxLength", "8", mtv4.Length, mtv4) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 55 });
            }
        }

        /// <summary>
        /// Accepts up to 26 characters, the widest string limit in this type apart from info.
        /// </summary>
        public void ValidateSkala(ValidationContext ctx, string path = null)
        {
            if (skala != null)
            {
                if (skala.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@skala]", "MinLength", "1", skala.Length, skala) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 56 });
                if (skala.Length > 26)
                    ctx.AddViolation(new SchemaViolation(path + "[@skala]", "MaxLength", "26", skala.Length, skala) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 56 });
            }
        }

        /// <summary>
        /// The minimum and maximum are both one, so exactly one character is allowed. An empty
        /// string adds MinLength, and "ab" adds MaxLength with actual 2.
        /// </summary>
        public void ValidateSkalast(ValidationContext ctx, string path = null)
        {
            if (skalast != null)
            {
                if (skalast.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@skalast]", "MinLength", "1", skalast.Length, skalast) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 57 });
                if (skalast.Length > 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@skalast]", "MaxLength", "1", skalast.Length, skalast) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 57 });
            }
        }

        /// <summary>
        /// Allows one to eight characters. Only the length is tested, not the content.
        /// </summary>
        public void ValidateAlgzpr(ValidationContext ctx, string path = null)
        {
            if (algzpr != null)
            {
                if (algzpr.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@algzpr]", "MinLength", "1", algzpr.Length, algzpr) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 58 });
                if (algzpr.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@algzpr]", "MaxLength", "8", algzpr.Length, algzpr) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 58 });
            }
        }

        public void ValidateKatnal(ValidationContext ctx, string path = null)
        {
            if (katnal != null)
            {
                if (katnal.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@katnal]", "MinLength", "1", katnal.Length, katnal) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 59 });
                if (katnal.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@katnal]", "MaxLength", "8", katnal.Length, katnal) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 59 });
            }
        }

        /// <summary>
        /// Only the length of the text is checked and the content need not be numeric. So "abc"
        /// passes, while "1234567" adds MaxLength with actual 7.
        /// </summary>
        public void ValidatePoradi(ValidationContext ctx, string path = null)
        {
            if (poradi != null)
            {
                if (poradi.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 60 });
                if (poradi.Length > 6)
                    ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 60 });
            }
        }

        /// <summary>
        /// Allows one to eight characters, like kliconp below.
        /// </summary>
        public void ValidateKlicmat(ValidationContext ctx, string path = null)
        {
            if (klicmat != null)
            {
                if (klicmat.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@klicmat]", "MinLength", "1", klicmat.Length, klicmat) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 61 });
                if (klicmat.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@klicmat]", "MaxLength", "8", klicmat.Length, klicmat) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 61 });
            }
        }

        /// <summary>
        /// Allows one to eight characters. A whitespace-only value such as a single space counts as
        /// length one and passes.
        /// </summary>
        public void ValidateKliconp(ValidationContext ctx, string path = null)
        {
            if (kliconp != null)
            {
                if (kliconp.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@kliconp]", "MinLength", "1", kliconp.Length, kliconp) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 62 });
                if (kliconp.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@kliconp]", "MaxLength", "8", kliconp.Length, kliconp) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 62 });
            }
        }

        /// <summary>
        /// The null test has an empty body, so plati_od adds no violation whether set or not.
        /// plati_do and dat_zmen below behave the same way.
        /// </summary>
        public void ValidatePlati_od(ValidationContext ctx, string path = null)
        {
            if (plati_od != null)
            {
            }
        }

        /// <summary>
        /// Adds no violation for any plati_do value.
        /// </summary>
        public void ValidatePlati_do(ValidationContext ctx, string path = null)
        {
            if (plati_do != null)
            {
            }
        }

        /// <summary>
        /// Adds no violation for any dat_zmen value.
        /// </summary>
        public void ValidateDat_zmen(ValidationContext ctx, string path = null)
        {
            if (dat_zmen != null)
            {
            }
        }

        /// <summary>
        /// Unlike the optional attributes, a null stav is reported as Required, with null limit,
        /// measure and value. A set value must lie in the inclusive range 1 to 4: 0 adds
        /// MinInclusive, 5 adds MaxInclusive, and 1 and 4 pass.
        /// </summary>
        public void ValidateStav(ValidationContext ctx, string path = null)
        {
            if (stav != null)
            {
                // Inside this non-null branch, the negated comparison gives the same result as
                // testing stav below 1.
                if (!(stav >= 1))
                    ctx.AddViolation(new SchemaViolation(path + "[@stav]", "MinInclusive", "1", stav, stav) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 66 });
                if (!(stav <= 4))
                    ctx.AddViolation(new SchemaViolation(path + "[@stav]", "MaxInclusive", "4", stav, stav) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 66 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@stav]", "Required", null, null, null) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 66 });
        }

        /// <summary>
        /// Required like stav, with the inclusive range narrowed to 1 to 3. So 3 passes, 4 adds
        /// MaxInclusive, and a missing value adds Required.
        /// </summary>
        public void ValidateAktual(ValidationContext ctx, string path = null)
        {
            if (aktual != null)
            {
                if (!(aktual >= 1))
                    ctx.AddViolation(new SchemaViolation(path + "[@aktual]", "MinInclusive", "1", aktual, aktual) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 67 });
                if (!(aktual <= 3))
                    ctx.AddViolation(new SchemaViolation(path + "[@aktual]", "MaxInclusive", "3", aktual, aktual) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 67 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@aktual]", "Required", null, null, null) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 67 });
        }

        /// <summary>
        /// Has the longest limit in the type, one to 75 characters. A 76-character value adds
        /// MaxLength carrying the length 76 and the full text.
        /// </summary>
        public void ValidateInfo(ValidationContext ctx, string path = null)
        {
            if (info != null)
            {
                if (info.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@info]", "MinLength", "1", info.Length, info) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 69 });
                if (info.Length > 75)
                    ctx.AddViolation(new SchemaViolation(path + "[@info]", "MaxLength", "75", info.Length, info) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 69 });
            }
        }

        /// <summary>
        /// Allows one to five characters, so "abcdef" adds MaxLength with actual 6.
        /// </summary>
        public void ValidateResjako(ValidationContext ctx, string path = null)
        {
            if (resjako != null)
            {
                if (resjako.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@resjako]", "MinLength", "1", resjako.Length, resjako) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 70 });
                if (resjako.Length > 5)
                    ctx.AddViolation(new SchemaViolation(path + "[@resjako]", "MaxLength", "5", resjako.Length, resjako) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 70 });
            }
        }

        /// <summary>
        /// Allows exactly one character, like skalast; a null value adds nothing.
        /// </summary>
        public void ValidateDruhotna(ValidationContext ctx, string path = null)
        {
            if (druhotna != null)
            {
                if (druhotna.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@druhotna]", "MinLength", "1", druhotna.Length, druhotna) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 71 });
                if (druhotna.Length > 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@druhotna]", "MaxLength", "1", druhotna.Length, druhotna) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 71 });
            }
        }

        public void ValidateNeaktduv(ValidationContext ctx, string path = null)
        {
            if (neaktduv != null)
            {
                if (neaktduv.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@neaktduv]", "MinLength", "1", neaktduv.Length, neaktduv) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 72 });
                if (neaktduv.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@neaktduv]", "MaxLength", "8", neaktduv.Length, neaktduv) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 72 });
            }
        }

        /// <summary>
        /// skup1 and skup2 share the one-to-eight length limit but are checked by separate methods,
        /// so both can report violations to the same ctx.
        /// </summary>
        public void ValidateSkup1(ValidationContext ctx, string path = null)
        {
            if (skup1 != null)
            {
                if (skup1.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@skup1]", "MinLength", "1", skup1.Length, skup1) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 73 });
                if (skup1.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@skup1]", "MaxLength", "8", skup1.Length, skup1) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 73 });
            }
        }

        public void ValidateSkup2(ValidationContext ctx, string path = null)
        {
            if (skup2 != null)
            {
                if (skup2.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@skup2]", "MinLength", "1", skup2.Length, skup2) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 74 });
                if (skup2.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@skup2]", "MaxLength", "8", skup2.Length, skup2) { XsdPath = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", XsdLineNr = 74 });
            }
        }
        #endregion IValidatable
    }
}
