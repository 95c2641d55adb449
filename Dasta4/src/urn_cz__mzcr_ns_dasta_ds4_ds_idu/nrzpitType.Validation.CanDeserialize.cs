/*
 * Checks an nrzpitType instance against its XML schema facets and tests whether an XmlReaderEx is
 * positioned on a matching element. CanDeserialize looks only at the reader's current node and
 * never advances it. Validate calls one ValidateXxx method per field in a fixed order, and each of
 * those reads its own instance field. Each check reports a failure by adding a SchemaViolation to
 * the shared ValidationContext instead of throwing, so one call can collect many violations. A
 * field whose value is null (or, for the nullable value, has no value) is skipped, so an absent
 * optional attribute never produces a violation.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
    using obvaRel.Util;
    using System;
    using System.ComponentModel;
    using System.Xml;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using System.Text.RegularExpressions;
    
    public partial class nrzpitType : INativeSerializable, IValidatable, IVersioned<nrzpitType>, INotifyPropertyChanged, ICloneable {
        
        #region INativeSerializable Members
        
        /// <summary>
        /// The result is true only when all three tests pass: the current node's namespace equals
        /// ns, its local name equals localName, and it is an element. The string comparisons are
        /// case-sensitive and ordinal. For example, with the reader on an element named "x" in
        /// namespace "n", CanDeserialize(xr, "x", "n") is true. If the reader is on an end element,
        /// an attribute or a text node with the same name, the result is false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == XmlNodeType.Element)));
        }
        #endregion
        
        #region Validate
        
        /// <summary>
        /// When calledFromDerived is true, the caller is expected to make the ctx.OnBeforeValidate
        /// and ctx.Validate calls itself, so both are skipped here and the object is not reported
        /// twice. The anonymous flag is used only in those two context calls. The path is passed
        /// unchanged to every field check, and each check appends its own attribute suffix to it.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0){
            // This must run before any field check, so that the context has been told about this
            // object before violations for it start to arrive.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // The order of these calls sets the order in which violations are added to ctx. No
            // check returns a value or stops the sequence, so one failing field never hides
            // failures in later fields.
            ValidateZpitva(ctx, path);
            ValidateZpnahrad(ctx, path);
            ValidateZpntxt(ctx, path);
            ValidateZpsdel(ctx, path);
            ValidateZpitdaum(ctx, path);
            ValidateZpitcasum(ctx, path);
            ValidateZpitodhad(ctx, path);
            ValidateZpp1atxt(ctx, path);
            ValidateZpp2atxt(ctx, path);
            ValidateZpp3atxt(ctx, path);
            ValidateZpp4atxt(ctx, path);
            ValidateZpp5atxt(ctx, path);
            ValidateZpp6atxt(ctx, path);
            ValidateZpp7atxt(ctx, path);
            ValidateZpp8atxt(ctx, path);
            // The numbered groups repeat the same pattern for each suffix family: each text field
            // with its eight slots, then each code field with its eight slots, and so on.
            ValidateZpp1akod(ctx, path);
            ValidateZpp2akod(ctx, path);
            ValidateZpp3akod(ctx, path);
            ValidateZpp4akod(ctx, path);
            ValidateZpp5akod(ctx, path);
            ValidateZpp6akod(ctx, path);
            ValidateZpp7akod(ctx, path);
            ValidateZpp8akod(ctx, path);
            ValidateZpp1apoc(ctx, path);
            ValidateZpp2apoc(ctx, path);
            ValidateZpp3apoc(ctx, path);
            ValidateZpp4apoc(ctx, path);
            ValidateZpp5apoc(ctx, path);
            ValidateZpp6apoc(ctx, path);
            ValidateZpp7apoc(ctx, path);
            ValidateZpp8apoc(ctx, path);
            ValidateZpp1ajed(ctx, path);
            ValidateZpp2ajed(ctx, path);
            ValidateZpp3ajed(ctx, path);
            ValidateZpp4ajed(ctx, path);
            ValidateZpp5ajed(ctx, path);
            ValidateZpp6ajed(ctx, path);
            ValidateZpp7ajed(ctx, path);
            ValidateZpp8ajed(ctx, path);
            ValidateZpp1btxt(ctx, path);
            ValidateZpp2btxt(ctx, path);
            ValidateZpp3btxt(ctx, path);
            ValidateZpp4btxt(ctx, path);
            ValidateZpp5btxt(ctx, path);
            ValidateZpp6btxt(ctx, path);
            ValidateZpp7btxt(ctx, path);
            ValidateZpp8btxt(ctx, path);
            ValidateZpp1bkod(ctx, path);
            ValidateZpp2bkod(ctx, path);
            ValidateZpp3bkod(ctx, path);
            ValidateZpp4bkod(ctx, path);
            ValidateZpp5bkod(ctx, path);
            ValidateZpp6bkod(ctx, path);
            ValidateZpp7bkod(ctx, path);
            ValidateZpp8bkod(ctx, path);
            ValidateZpp1bpoc(ctx, path);
            ValidateZpp2bpoc(ctx, path);
            ValidateZpp3bpoc(ctx, path);
            ValidateZpp4bpoc(ctx, path);
            ValidateZpp5bpoc(ctx, path);
            ValidateZpp6bpoc(ctx, path);
            ValidateZpp7bpoc(ctx, path);
            ValidateZpp8bpoc(ctx, path);
            ValidateZpp1bjed(ctx, path);
            ValidateZpp2bjed(ctx, path);
            ValidateZpp3bjed(ctx, path);
            ValidateZpp4bjed(ctx, path);
            ValidateZpp5bjed(ctx, path);
            ValidateZpp6bjed(ctx, path);
            ValidateZpp7bjed(ctx, path);
            ValidateZpp8bjed(ctx, path);
            ValidateZpp1ctxt(ctx, path);
            ValidateZpp2ctxt(ctx, path);
            ValidateZpp3ctxt(ctx, path);
            ValidateZpp4ctxt(ctx, path);
            ValidateZpp5ctxt(ctx, path);
            ValidateZpp6ctxt(ctx, path);
            ValidateZpp7ctxt(ctx, path);
            ValidateZpp8ctxt(ctx, path);
            ValidateZpp1ckod(ctx, path);
            ValidateZpp2ckod(ctx, path);
            ValidateZpp3ckod(ctx, path);
            ValidateZpp4ckod(ctx, path);
            ValidateZpp5ckod(ctx, path);
            ValidateZpp6ckod(ctx, path);
            ValidateZpp7ckod(ctx, path);
            ValidateZpp8ckod(ctx, path);
            ValidateZpp1cpoc(ctx, path);
            ValidateZpp2cpoc(ctx, path);
            ValidateZpp3cpoc(ctx, path);
            ValidateZpp4cpoc(ctx, path);
            ValidateZpp5cpoc(ctx, path);
            ValidateZpp6cpoc(ctx, path);
            ValidateZpp7cpoc(ctx, path);
            ValidateZpp8cpoc(ctx, path);
            ValidateZpp1cjed(ctx, path);
            ValidateZpp2cjed(ctx, path);
            ValidateZpp3cjed(ctx, path);
            ValidateZpp4cjed(ctx, path);
            ValidateZpp5cjed(ctx, path);
            ValidateZpp6cjed(ctx, path);
            ValidateZpp7cjed(ctx, path);
            ValidateZpp8cjed(ctx, path);
            ValidateZpp1dtxt(ctx, path);
            ValidateZpp2dtxt(ctx, path);
            ValidateZpp3dtxt(ctx, path);
            ValidateZpp4dtxt(ctx, path);
            ValidateZpp5dtxt(ctx, path);
            ValidateZpp6dtxt(ctx, path);
            ValidateZpp7dtxt(ctx, path);
            ValidateZpp8dtxt(ctx, path);
            ValidateZpp1dkod(ctx, path);
            ValidateZpp2dkod(ctx, path);
            ValidateZpp3dkod(ctx, path);
            ValidateZpp4dkod(ctx, path);
            ValidateZpp5dkod(ctx, path);
            ValidateZpp6dkod(ctx, path);
            ValidateZpp7dkod(ctx, path);
            ValidateZpp8dkod(ctx, path);
            ValidateZpp1dpoc(ctx, path);
            ValidateZpp2dpoc(ctx, path);
            ValidateZpp3dpoc(ctx, path);
            ValidateZpp4dpoc(ctx, path);
            ValidateZpp5dpoc(ctx, path);
            ValidateZpp6dpoc(ctx, path);
            ValidateZpp7dpoc(ctx, path);
            ValidateZpp8dpoc(ctx, path);
            ValidateZpp1djed(ctx, path);
            ValidateZpp2djed(ctx, path);
            ValidateZpp3djed(ctx, path);
            ValidateZpp4djed(ctx, path);
            ValidateZpp5djed(ctx, path);
            ValidateZpp6djed(ctx, path);
            ValidateZpp7djed(ctx, path);
            ValidateZpp8djed(ctx, path);
            ValidateZpp1vtxt(ctx, path);
            ValidateZpp2vtxt(ctx, path);
            ValidateZpp3vtxt(ctx, path);
            ValidateZpp4vtxt(ctx, path);
            ValidateZpp5vtxt(ctx, path);
            ValidateZpp6vtxt(ctx, path);
            ValidateZpp7vtxt(ctx, path);
            ValidateZpp8vtxt(ctx, path);
            ValidateZpp1vkod(ctx, path);
            ValidateZpp2vkod(ctx, path);
            ValidateZpp3vkod(ctx, path);
            ValidateZpp4vkod(ctx, path);
            ValidateZpp5vkod(ctx, path);
            ValidateZpp6vkod(ctx, path);
            ValidateZpp7vkod(ctx, path);
            ValidateZpp8vkod(ctx, path);
            ValidateZpp1vpoc(ctx, path);
            ValidateZpp2vpoc(ctx, path);
            ValidateZpp3vpoc(ctx, path);
            ValidateZpp4vpoc(ctx, path);
            ValidateZpp5vpoc(ctx, path);
            ValidateZpp6vpoc(ctx, path);
            ValidateZpp7vpoc(ctx, path);
            ValidateZpp8vpoc(ctx, path);
            ValidateZpp1vjed(ctx, path);
            ValidateZpp2vjed(ctx, path);
            ValidateZpp3vjed(ctx, path);
            ValidateZpp4vjed(ctx, path);
            ValidateZpp5vjed(ctx, path);
            ValidateZpp6vjed(ctx, path);
            ValidateZpp7vjed(ctx, path);
            ValidateZpp8vjed(ctx, path);
            // The remaining single fields follow the eight-slot groups. Like the calls above, they
            // are independent of each other and can run in any order without changing which
            // violations are found.
            ValidateZpdrogy(ctx, path);
            ValidateZptypumr(ctx, path);
            ValidateZpvprtxt(ctx, path);
            ValidateZpvprakt(ctx, path);
            ValidateZpvprmis(ctx, path);
            ValidateZpvprdat(ctx, path);
            ValidateZpvprdg(ctx, path);
            ValidateZpitnaz(ctx, path);
            ValidateZpitjm(ctx, path);
            ValidateZpitprij(ctx, path);
            ValidateZpittel(ctx, path);
            ValidateZpitic(ctx, path);
            ValidateZpitpc(ctx, path);
            ValidateZpitod(ctx, path);
            ValidateZdapitva(ctx, path);
            ValidateZcaspit(ctx, path);
            ValidateZmispit(ctx, path);
            // This runs last, after every field check has had a chance to add violations, so the
            // context sees this object's complete set of field results.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// Accepts exactly one character, either "1" or "2". Values such as "0", "3", "12" or ""
        /// fail. RegexOptions.Singleline only changes how a dot matches, and this pattern has no
        /// dot. In .NET, $ also matches just before a final newline, so "1\n" is accepted too.
        /// </summary>
        public void ValidateZpitva(ValidationContext ctx, string path=null) {
            if ((zpitva != null)) {
                // The violation's path is the caller's path plus "[@zpitva]", so path "p" gives
                // "p[@zpitva]" and a null path gives "[@zpitva]". The facet text is the pattern
                // written as a quoted verbatim literal. For a pattern failure, the offending
                // string is passed as both the actual value and the checked value.
                if (!(Regex.IsMatch(zpitva, @"^([1-2])$", RegexOptions.Singleline))) ctx.AddViolation(new SchemaViolation((path + "[@zpitva]"), "Pattern", @"@""^([1-2])$""", zpitva, zpitva){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1450});
            }
        }
        
        /// <summary>
        /// Same one-character "1" or "2" rule as zpitva. It points to its own schema line, so a
        /// reported violation leads back to this attribute's definition.
        /// </summary>
        public void ValidateZpnahrad(ValidationContext ctx, string path=null) {
            if ((zpnahrad != null)) {
                if (!(Regex.IsMatch(zpnahrad, @"^([1-2])$", RegexOptions.Singleline))) ctx.AddViolation(new SchemaViolation((path + "[@zpnahrad]"), "Pattern", @"@""^([1-2])$""", zpnahrad, zpnahrad){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1456});
            }
        }
        
        /// <summary>
        /// Allows a length from 1 to 200 characters inclusive. An empty string fails MinLength with
        /// actual value 0, and a 201-character string fails MaxLength with actual value 201. The
        /// two checks cannot both fire for the same string.
        /// </summary>
        public void ValidateZpntxt(ValidationContext ctx, string path=null) {
            if ((zpntxt != null)) {
                // For length facets, the reported actual value is the Length number, while the
                // full string is passed as the last argument.
                if ((zpntxt.Length < 1)) ctx.AddViolation(new SchemaViolation((path + "[@zpntxt]"), "MinLength", @"1", zpntxt.Length, zpntxt){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1462});
                if ((zpntxt.Length > 200)) ctx.AddViolation(new SchemaViolation((path + "[@zpntxt]"), "MaxLength", @"200", zpntxt.Length, zpntxt){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1462});
            }
        }
        
        public void ValidateZpsdel(ValidationContext ctx, string path=null) {
            if ((zpsdel != null)) {
                if ((zpsdel.Length < 1)) ctx.AddViolation(new SchemaViolation((path + "[@zpsdel]"), "MinLength", @"1", zpsdel.Length, zpsdel){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1467});
                if ((zpsdel.Length > 200)) ctx.AddViolation(new SchemaViolation((path + "[@zpsdel]"), "MaxLength", @"200", zpsdel.Length, zpsdel){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1467});
            }
        }
        
        public void ValidateZpitdaum(ValidationContext ctx, string path=null) {
            if (zpitdaum.HasValue) {
            }
        }
        
        /// <summary>
        /// Allows from 1 to 4 characters. For example, "1230" passes, while "12345" gives a
        /// MaxLength violation with actual value 5. Only the length is checked here, not which
        /// characters are used.
        /// </summary>
        public void ValidateZpitcasum(ValidationContext ctx, string path=null) {
            if ((zpitcasum != null)) {
                if ((zpitcasum.Length < 1)) ctx.AddViolation(new SchemaViolation((path + "[@zpitcasum]"), "MinLength", @"1", zpitcasum.Length, zpitcasum){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1477});
                if ((zpitcasum.Length > 4)) ctx.AddViolation(new SchemaViolation((path + "[@zpitcasum]"), "MaxLength", @"4", zpitcasum.Length, zpitcasum){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1477});
            }
        }
        
        /// <summary>
        /// Accepts only "1" or "2", the same pattern as zpitva and zpnahrad. Any other value,
        /// including an empty string, adds one Pattern violation.
        /// </summary>
        public void ValidateZpitodhad(ValidationContext ctx, string path=null) {
            if ((zpitodhad != null)) {
                if (!(Regex.IsMatch(zpitodhad, @"^([1-2])$", RegexOptions.Singleline))) ctx.AddViolation(new SchemaViolation((path + "[@zpitodhad]"), "Pattern", @"@""^([1-2])$""", zpitodhad, zpitodhad){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1482});
            }
        }
        
        /// <summary>
        /// Each of the eight text slots zpp1atxt to zpp8atxt allows 1 to 100 characters. Their
        /// schema line numbers rise by 5 from slot to slot: 1488, 1493, 1498 and so on up to 1523.
        /// </summary>
        public void ValidateZpp1atxt(ValidationContext ctx, string path=null) {
            if ((zpp1atxt != null)) {
                if ((zpp1atxt.Length < 1)) ctx.AddViolation(new SchemaViolation((path + "[@zpp1atxt]"), "MinLength", @"1", zpp1atxt.Length, zpp1atxt){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1488});
                if ((zpp1atxt.Length > 100)) ctx.AddViolation(new SchemaViolation((path + "[@zpp1atxt]"), "MaxLength", @"100", zpp1atxt.Length, zpp1atxt){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1488});
            }
        }
        
        /// <summary>
        /// Slot 2 uses the same 1 to 100 bounds. A 100-character value passes, and a 101-character
        /// value is reported as MaxLength with actual value 101.
        /// </summary>
        public void ValidateZpp2atxt(ValidationContext ctx, string path=null) {
            if ((zpp2atxt != null)) {
                if ((zpp2atxt.Length < 1)) ctx.AddViolation(new SchemaViolation((path + "[@zpp2atxt]"), "MinLength", @"1", zpp2atxt.Length, zpp2atxt){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1493});
                if ((zpp2atxt.Length > 100)) ctx.AddViolation(new SchemaViolation((path + "[@zpp2atxt]"), "MaxLength", @"100", zpp2atxt.Length, zpp2atxt){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1493});
            }
        }
        
        /// <summary>
        /// Slot 3 uses the same length rule. A null value is skipped, while an empty string is
        /// reported as MinLength with actual value 0.
        /// </summary>
        public void ValidateZpp3atxt(ValidationContext ctx, string path=null) {
            if ((zpp3atxt != null)) {
                if ((zpp3atxt.Length < 1)) ctx.AddViolation(new SchemaViolation((path + "[@zpp3atxt]"), "MinLength", @"1", zpp3atxt.Length, zpp3atxt){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1498});
                if ((zpp3atxt.Length > 100)) ctx.AddViolation(new SchemaViolation((path + "[@zpp3atxt]"), "MaxLength", @"100", zpp3atxt.Length, zpp3atxt){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1498});
            }
        }
        
        public void ValidateZpp4atxt(ValidationContext ctx, string path=null) {
            if ((zpp4atxt != null)) {
                if ((zpp4atxt.Length < 1)) ctx.AddViolation(new SchemaViolation((path + "[@zpp4atxt]"), "MinLength", @"1", zpp4atxt.Length, zpp4atxt){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1503});
                if ((zpp4atxt.Length > 100)) ctx.AddViolation(new SchemaViolation((path + "[@zpp4atxt]"), "MaxLength", @"100", zpp4atxt.Length, zpp4atxt){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1503});
            }
        }
        
        public void ValidateZpp5atxt(ValidationContext ctx, string path=null) {
            if ((zpp5atxt != null)) {
                if ((zpp5atxt.Length < 1)) ctx.AddViolation(new SchemaViolation((path + "[@zpp5atxt]"), "MinLength", @"1", zpp5atxt.Length, zpp5atxt){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1508});
                if ((zpp5atxt.Length > 100)) ctx.AddViolation(new SchemaViolation((path + "[@zpp5atxt]"), "MaxLength", @"100", zpp5atxt.Length, zpp5atxt){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1508});
            }
        }
        
        public void ValidateZpp6atxt(ValidationContext ctx, string path=null) {
            if ((zpp6atxt != null)) {
                if ((zpp6atxt.Length < 1)) ctx.AddViolation(new SchemaViolation((path + "[@zpp6atxt]"), "MinLength", @"1", zpp6atxt.Length, zpp6atxt){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1513});
                if ((zpp6atxt.Length > 100)) ctx.AddViolation(new SchemaViolation((path + "[@zpp6atxt]"), "MaxLength", @"100", zpp6atxt.Length, zpp6atxt){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1513});
            }
        }
        
        public void ValidateZpp7atxt(ValidationContext ctx, string path=null) {
            if ((zpp7atxt != null)) {
                if ((zpp7atxt.Length < 1)) ctx.AddViolation(new SchemaViolation((path + "[@zpp7atxt]"), "MinLength", @"1", zpp7atxt.Length, zpp7atxt){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1518});
                if ((zpp7atxt.Length > 100)) ctx.AddViolation(new SchemaViolation((path + "[@zpp7atxt]"), "MaxLength", @"100", zpp7atxt.Length, zpp7atxt){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1518});
            }
        }
        
        public void ValidateZpp8atxt(ValidationContext ctx, string path=null) {
            if ((zpp8atxt != null)) {
                if ((zpp8atxt.Length < 1)) ctx.AddViolation(new SchemaViolation((path + "[@zpp8atxt]"), "MinLength", @"1", zpp8atxt.Length, zpp8atxt){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1523});
                if ((zpp8atxt.Length > 100)) ctx.AddViolation(new SchemaViolation((path + "[@zpp8atxt]"), "MaxLength", @"100", zpp8atxt.Length, zpp8atxt){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1523});
            }
        }
        
        /// <summary>
        /// The code slots zpp1akod onward allow 1 to 4 characters, a much tighter upper bound than
        /// the 100 allowed for the text slots. Their schema line numbers rise by 6 per slot,
        /// starting at 1528.
        /// </summary>
        public void ValidateZpp1akod(ValidationContext ctx, string path=null) {
            if ((zpp1akod != null)) {
                if ((zpp1akod.Length < 1)) ctx.AddViolation(new SchemaViolation((path + "[@zpp1akod]"), "MinLength", @"1", zpp1akod.Length, zpp1akod){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1528});
                if ((zpp1akod.Length > 4)) ctx.AddViolation(new SchemaViolation((path + "[@zpp1akod]"), "MaxLength", @"4", zpp1akod.Length, zpp1akod){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1528});
            }
        }
        
        /// <summary>
        /// Slot 2 uses the same 1 to 4 length rule. For example, "AB" passes, while "ABCDE" is
        /// reported as MaxLength with actual value 5.
        /// </summary>
        public void ValidateZpp2akod(ValidationContext ctx, string path=null) {
            if ((zpp2akod != null)) {
                if ((zpp2akod.Length < 1)) ctx.AddViolation(new SchemaViolation((path + "[@zpp2akod]"), "MinLength", @"1", zpp2akod.Length, zpp2akod){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1534});
                if ((zpp2akod.Length > 4)) ctx.AddViolation(new SchemaViolation((path + "[@zpp2akod]"), "MaxLength", @"4", zpp2akod.Length, zpp2akod){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1534});
            }
        }
        
        public void ValidateZpp3akod(ValidationContext ctx, string path=null) {
            if ((zpp3akod != null)) {
                if ((zpp3akod.Length < 1)) ctx.AddViolation(new SchemaViolation((path + "[@zpp3akod]"), "MinLength", @"1", zpp3akod.Length, zpp3akod){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1540});
                if ((zpp3akod.Length > 4)) ctx.AddViolation(new SchemaViolation((path + "[@zpp3akod]"), "MaxLength", @"4", zpp3akod.Length, zpp3akod){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1540});
            }
        }
        
        public void ValidateZpp4akod(ValidationContext ctx, string path=null) {
            if ((zpp4akod != null)) {
                if ((zpp4akod.Length < 1)) ctx.AddViolation(new SchemaViolation((path + "[@zpp4akod]"), "MinLength", @"1", zpp4akod.Length, zpp4akod){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1546});
                if ((zpp4akod.Length > 4)) ctx.AddViolation(new SchemaViolation((path + "[@zpp4akod]"), "MaxLength", @"4", zpp4akod.Length, zpp4akod){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1546});
            }
        }
        
        public void ValidateZpp5akod(ValidationContext ctx, string path=null) {
            if ((zpp5akod != null)) {
                if ((zpp5akod.Length < 1)) ctx.AddViolation(new SchemaViolation((path + "[@zpp5akod]"), "MinLength", @"1", zpp5akod.Length, zpp5akod){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1552});
                if ((zpp5akod.Length > 4)) ctx.AddViolation(new SchemaViolation((path + "[@zpp5akod]"), "MaxLength", @"4", zpp5akod.Length, zpp5akod){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1552});
            }
        }
        
        public void ValidateZpp6akod(ValidationContext ctx, string path=null) {
            if ((zpp6akod != null)) {
                if ((zpp6akod.Length < 1)) ctx.AddViolation(new SchemaViolation((path + "[@zpp6akod]"), "MinLength", @"1", zpp6akod.Length, zpp6akod){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1558});
                if ((zpp6akod.Length > 4)) ctx.AddViolation(new SchemaViolation((path + "[@zpp6akod]"), "MaxLength", @"4", zpp6akod.Length, zpp6akod){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr=1558});
            }
        }
        #endregion
    }
}
