/*
 * Checks the attribute values of nrrodType against schema facets: required presence, digit count,
 * numeric range, pattern, enumeration and string length. It also holds block and access-control
 * state for the type. Each Validate method reads one field and adds every failed facet to the
 * caller's ValidationContext as a SchemaViolation; nothing is thrown or returned, so one value can
 * produce several violations. The methods share no state and can run in any order. The caller's
 * path prefix locates the element in each report. A null field is reported as Required only where
 * a method has an else branch; elsewhere null counts as absent and is skipped.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Text.RegularExpressions;
using System.Numerics;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Linq.Expressions;
using obvaRel;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using ValidationContext = obvaRel.Xsd.ValidationContext;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod
{
    public partial class nrrodType: INativeSerializable, IValidatable, IVersioned<nrrodType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Optional attribute, so null adds nothing. Digits are counted after stripping every
        /// non-digit from ToString, so a sign or decimal point is not counted: -12 becomes "12",
        /// two digits, and passes, while 123 has three and fails.
        /// </summary>
        public void ValidateRcetnosttyp(ValidationContext ctx, string path = null)
        {
            // The reported path is path plus "[@rcetnosttyp]". C# concatenation treats a null path
            // as empty, so with no prefix the path is just "[@rcetnosttyp]".
            if (rcetnosttyp != null)
            {

                // type=tleciselny5, totalDigits=2
                if (Regex.Replace(rcetnosttyp.ToString(), "\\D", string.Empty).Length > 2)
                    ctx.AddViolation(new SchemaViolation(path + "[@rcetnosttyp]", "TotalDigits", "2", Regex.Replace(rcetnosttyp.ToString(), "\\D", string.Empty).Length, rcetnosttyp) { XsdLineNr=399, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd" });
            }
        }

        /// <summary>
        /// Same stripped-digit count as ValidateRcetnosttyp with a limit of 2; null is treated as
        /// absent.
        /// </summary>
        public void ValidateRnitrodelumrti(ValidationContext ctx, string path = null)
        {
            if (rnitrodelumrti != null)
            {

                // type=rden, totalDigits=2
                if (Regex.Replace(rnitrodelumrti.ToString(), "\\D", string.Empty).Length > 2)
                    ctx.AddViolation(new SchemaViolation(path + "[@rnitrodelumrti]", "TotalDigits", "2", Regex.Replace(rnitrodelumrti.ToString(), "\\D", string.Empty).Length, rnitrodelumrti) { XsdLineNr=405, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd" });
            }
        }

        /// <summary>
        /// Required attribute: the value must lie in 22 to 45 inclusive and have at most 2 digits.
        /// A null value adds one Required violation and no facet checks run.
        /// </summary>
        public void ValidateRgesta(ValidationContext ctx, string path = null)
        {

            System.Nullable<System.Numerics.BigInteger> val;
            // Each check runs independently. 100 is over 45 and has 3 digits, so it gets two
            // violations; 5 fails only MinInclusive. Every value from 22 to 45 has two digits, so
            // a value inside the range never trips TotalDigits.
            if ((val = rgesta) != null)
            {

                // minOccurs=1
                // minInclusive=22
                if (!(val >= new BigInteger(22)))
                    ctx.AddViolation(new SchemaViolation($"{path}[@rgesta]", "MinInclusive", "22", rgesta, rgesta) { XsdLineNr=411, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd" });
                // maxInclusive=45
                if (!(val <= new BigInteger(45)))
                    ctx.AddViolation(new SchemaViolation($"{path}[@rgesta]", "MaxInclusive", "45", rgesta, rgesta) { XsdLineNr=411, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd" });
                // totalDigits=2
                if (Regex.Replace(val.ToString(), "\\D", string.Empty).Length > 2)
                    ctx.AddViolation(new SchemaViolation($"{path}[@rgesta]", "TotalDigits", "2", Regex.Replace(val.ToString(), "\\D", string.Empty).Length, rgesta) { XsdLineNr=411, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd" });
            }
            else
                ctx.AddViolation(new SchemaViolation($"{path}[@rgesta]", "Required", null, null, null) { XsdLineNr=411, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd" });
        }

        /// <summary>
        /// Required attribute that must be exactly one character from 0 to 6. The anchors reject
        /// longer strings such as "06", though in .NET $ also matches before a final newline. Null
        /// adds Required instead of Pattern.
        /// </summary>
        public void ValidateRgestadny(ValidationContext ctx, string path = null)
        {
            if (rgestadny != null)
            {

                // minOccurs=1
                // maxOccurs=1
                // pattern=([0-6])
                if (!Regex.IsMatch(rgestadny ?? "", "^([0-6])$", RegexOptions.Singleline))
                    ctx.AddViolation(new SchemaViolation(path + "[@rgestadny]", "Pattern", "@\"^([0-6])$\"", rgestadny, rgestadny) { XsdLineNr=416, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd" });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@rgestadny]", "Required", null, null, null) { XsdLineNr=416, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd" });
        }

        /// <summary>
        /// Required attribute limited to the strings "0" and "1". Matching uses the default ordinal
        /// string equality, so " 1" and "01" fail. Null adds Required rather than Enumeration.
        /// </summary>
        public void ValidateRindukce(ValidationContext ctx, string path = null)
        {
            if (rindukce != null)
            {

                // minOccurs=1
                // enumeration=new []{"0","1"}
                if (!new [] {"0","1"}.Contains(rindukce ?? ""))
                    ctx.AddViolation(new SchemaViolation(path + "[@rindukce]", "Enumeration", "new []{\"0\", \"1\"}", rindukce, rindukce) { XsdLineNr=421, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd" });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@rindukce]", "Required", null, null, null) { XsdLineNr=421, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd" });
        }

        /// <summary>
        /// Optional string of 1 to 255 characters. Null is skipped, an empty string fails
        /// MinLength, and Length counts UTF-16 code units, so a character outside the Basic
        /// Multilingual Plane counts as two.
        /// </summary>
        public void ValidateRindukcejinyduvod(ValidationContext ctx, string path = null)
        {
            if (rindukcejinyduvod != null)
            {

                // minLength=1
                if (rindukcejinyduvod.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@rindukcejinyduvod]", "MinLength", "1", rindukcejinyduvod.Length, rindukcejinyduvod) { XsdLineNr=426, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd" });
                // maxLength=255
                if (rindukcejinyduvod.Length > 255)
                    ctx.AddViolation(new SchemaViolation(path + "[@rindukcejinyduvod]", "MaxLength", "255", rindukcejinyduvod.Length, rindukcejinyduvod) { XsdLineNr=426, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd" });
            }
        }

        /// <summary>
        /// Optional attribute with the same two-digit stripped count as ValidateRcetnosttyp.
        /// </summary>
        public void ValidateRanes(ValidationContext ctx, string path = null)
        {
            if (ranes != null)
            {

                // type=tleciselny1, totalDigits=2
                if (Regex.Replace(ranes.ToString(), "\\D", string.Empty).Length > 2)
                    ctx.AddViolation(new SchemaViolation(path + "[@ranes]", "TotalDigits", "2", Regex.Replace(ranes.ToString(), "\\D", string.Empty).Length, ranes) { XsdLineNr=431, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd" });
            }
        }

        /// <summary>
        /// Optional attribute with the same two-digit stripped count as ValidateRcetnosttyp.
        /// </summary>
        public void ValidateRsc(ValidationContext ctx, string path = null)
        {
            if (rsc != null)
            {

                // type=tleciselny1, totalDigits=2
                if (Regex.Replace(rsc.ToString(), "\\D", string.Empty).Length > 2)
                    ctx.AddViolation(new SchemaViolation(path + "[@rsc]", "TotalDigits", "2", Regex.Replace(rsc.ToString(), "\\D", string.Empty).Length, rsc) { XsdLineNr=437, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd" });
            }
        }

        /// <summary>
        /// Optional string of 1 to 255 characters; the empty string is the only value that fails
        /// MinLength.
        /// </summary>
        public void ValidateRkomppor(ValidationContext ctx, string path = null)
        {
            if (rkomppor != null)
            {

                // minLength=1
                if (rkomppor.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@rkomppor]", "MinLength", "1", rkomppor.Length, rkomppor) { XsdLineNr=443, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd" });
                // maxLength=255
                if (rkomppor.Length > 255)
                    ctx.AddViolation(new SchemaViolation(path + "[@rkomppor]", "MaxLength", "255", rkomppor.Length, rkomppor) { XsdLineNr=443, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd" });
            }
        }

        /// <summary>
        /// Optional attribute with the same two-digit stripped count as ValidateRcetnosttyp.
        /// </summary>
        public void ValidateRkrevztrata(ValidationContext ctx, string path = null)
        {
            if (rkrevztrata != null)
            {

                // type=tleciselny1, totalDigits=2
                if (Regex.Replace(rkrevztrata.ToString(), "\\D", string.Empty).Length > 2)
                    ctx.AddViolation(new SchemaViolation(path + "[@rkrevztrata]", "TotalDigits", "2", Regex.Replace(rkrevztrata.ToString(), "\\D", string.Empty).Length, rkrevztrata) { XsdLineNr=449, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd" });
            }
        }

        /// <summary>
        /// Required timestamp-shaped string: four digits, dash, two digits, dash, two digits, the
        /// letter T, two digits, then an optional colon and zero to two digits. Only digit
        /// positions are checked, not their ranges, so a string ending right after the hour digits
        /// also matches.
        /// </summary>
        public void ValidateRdatuk(ValidationContext ctx, string path = null)
        {
            if (rdatuk != null)
            {

                // minOccurs=1
                // maxOccurs=1
                // pattern=(\d{4}-\d{2}-\d{2}T\d{2}:?\d{0,2})
                if (!Regex.IsMatch(rdatuk ?? "", "^(\\d{4}-\\d{2}-\\d{2}T\\d{2}:?\\d{0,2})$", RegexOptions.Singleline))
                    ctx.AddViolation(new SchemaViolation(path + "[@rdatuk]", "Pattern", "@\"^(\\d{4}-\\d{2}-\\d{2}T\\d{2}:?\\d{0,2})$\"", rdatuk, rdatuk) { XsdLineNr=455, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd" });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@rdatuk]", "Required", null, null, null) { XsdLineNr=455, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd" });
        }

        /// <summary>
        /// Unlike the other digit-count checks, this attribute is required. Null adds Required;
        /// otherwise the value may have at most 2 digits after non-digits are stripped.
        /// </summary>
        public void ValidateRduvuk(ValidationContext ctx, string path = null)
        {
            if (rduvuk != null)
            {

                // type=tleciselny1, totalDigits=2
                if (Regex.Replace(rduvuk.ToString(), "\\D", string.Empty).Length > 2)
                    ctx.AddViolation(new SchemaViolation(path + "[@rduvuk]", "TotalDigits", "2", Regex.Replace(rduvuk.ToString(), "\\D", string.Empty).Length, rduvuk) { XsdLineNr=460, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd" });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@rduvuk]", "Required", null, null, null) { XsdLineNr=460, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd" });
        }

        /// <summary>
        /// Optional string of 1 to 255 characters, following the same rules as ValidateRkomppor.
        /// </summary>
        public void ValidateRsestkomp(ValidationContext ctx, string path = null)
        {
            if (rsestkomp != null)
            {

                // minLength=1
                if (rsestkomp.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@rsestkomp]", "MinLength", "1", rsestkomp.Length, rsestkomp) { XsdLineNr=466, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd" });
                // maxLength=255
                if (rsestkomp.Length > 255)
                    ctx.AddViolation(new SchemaViolation(path + "[@rsestkomp]", "MaxLength", "255", rsestkomp.Length, rsestkomp) { XsdLineNr=466, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd" });
            }
        }

        /// <summary>
        /// Optional string of 1 to 50 characters. Null counts as absent, an empty string fails
        /// MinLength, and 51 characters fail MaxLength.
        /// </summary>
        public void ValidateJmeno(ValidationContext ctx, string path = null)
        {
            if (jmeno != null)
            {

                // minLength=1
                if (jmeno.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@jmeno]", "MinLength", "1", jmeno.Length, jmeno) { XsdLineNr=472, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd" });
                // maxLength=50
                if (jmeno.Length > 50)
                    ctx.AddViolation(new SchemaViolation(path + "[@jmeno]", "MaxLength", "50", jmeno.Length, jmeno) { XsdLineNr=472, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd" });
            }
        }

        /// <summary>
        /// Same 1 to 50 character bounds as ValidateJmeno, with null skipped.
        /// </summary>
        public void ValidatePrijmeni(ValidationContext ctx, string path = null)
        {
            if (prijmeni != null)
            {

                // minLength=1
                if (prijmeni.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@prijmeni]", "MinLength", "1", prijmeni.Length, prijmeni) { XsdLineNr=477, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd" });
                // maxLength=50
                if (prijmeni.Length > 50)
                    ctx.AddViolation(new SchemaViolation(path + "[@prijmeni]", "MaxLength", "50", prijmeni.Length, prijmeni) { XsdLineNr=477, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd" });
            }
        }

        /// <summary>
        /// Optional attribute with the same two-digit stripped count as ValidateRcetnosttyp.
        /// </summary>
        public void ValidateRinvdiag(ValidationContext ctx, string path = null)
        {
            if (rinvdiag != null)
            {

                // type=tleciselny1, totalDigits=2
                if (Regex.Replace(rinvdiag.ToString(), "\\D", string.Empty).Length > 2)
                    ctx.AddViolation(new SchemaViolation(path + "[@rinvdiag]", "TotalDigits", "2", Regex.Replace(rinvdiag.ToString(), "\\D", string.Empty).Length, rinvdiag) { XsdLineNr=482, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd" });
            }
        }
        /// <summary>
        /// Backing store for Block. The setter assigns it directly, with no check or change
        /// notification.
        /// </summary>
        private BlockType _block;
        /// <summary>
        /// XmlIgnore keeps Block out of XML serialization and NotMapped keeps it out of the
        /// data-annotation schema mapping, so the value lives only in this in-memory instance.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public BlockType Block
        {
            get
            {
                return this._block;
            }
            set
            {
                this._block = value;
            }
        }
        /// <summary>
        /// Lazily created: the first read stores a new AccessControl in _AccessControl. The getter
        /// therefore never returns null, and later reads return the stored instance. It is excluded
        /// from XML and mapping like Block.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControl
        {
            get
            {
                return this._AccessControl ?? (this._AccessControl = new AccessControl());
            }
        }
        /// <summary>
        /// Uses its own backing field, _AccessControlPrev, created on first read independently of
        /// AccessControl. Reading one property does not create the other.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControlPrev
        {
            get
            {
                return this._AccessControlPrev ?? (this._AccessControlPrev = new AccessControl());
            }
        }
    }
}
