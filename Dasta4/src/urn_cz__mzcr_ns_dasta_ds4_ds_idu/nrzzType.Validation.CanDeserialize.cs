/*
 * Implements two pieces of the nrzzType partial class: a reader-position test used before
 * deserializing, and schema-style validation of the object's fields. Validate is the entry point;
 * it calls one public ValidateX method per field in a fixed order, each appending SchemaViolation
 * records to the shared ValidationContext rather than throwing. Every ValidateX receives the same
 * ctx and parent path, so one can also be run on its own. Attribute violations are reported under
 * path + "[@name]", while the nested nrzpit object is validated recursively under a child path.
 * The checks cover required presence, fixed enumerations, regex patterns, length bounds and a
 * digit-count limit.
 */
#pragma warning disable 1591

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu
{
    using System.Linq;
    using System.Collections.Generic;
    using System.Numerics;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using System;
    using System.ComponentModel;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Xml.Serialization;
    using nrzpitType=Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType;
    using Date=obvaRel.Xsd.AtomicTypes.Date;
    using Time=obvaRel.Xsd.AtomicTypes.Time;

    /// <summary>
    /// Element  - List o prohlídce zemřelého - LPZ
    /// </summary>
    public partial class nrzzType : INativeSerializable, IValidatable, IVersioned<nrzzType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Check the xmlreader's position
        /// </summary>
        /// <returns>true if node position on Element with requested name</returns>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // All three conditions must hold, so the reader must sit on a start element (not an
            // attribute, text or end element) whose local name and namespace URI both equal the
            // arguments exactly; for example, an end element with the right name and namespace
            // still gives false.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
    }

    /// <summary>
    /// Other declarations
    /// </summary>
    public partial class nrzzType : IValidatable
    {
        /// <summary>
        /// Validate "This" object
        /// </summary>
        /// <param name="ctx">Validation context</param>
        /// <param name="path">Path of "This" item, default is <see langword="null" />, i.e. document root</param>
        /// <param name="anonymous">Indicates whether "This" item is anonymous (deserialized from nameless node, or created som other, software-specific way)</param>
        /// <param name="calledFromDerived">For inner usage only. When a derived class calls its base class' Validate method, </param>
        /// <param name="index">If "This" item is part of <c>sequence</c>, <paramref name="index"/> may 
        /// contain its serial number inside the parent item; it is used for validation error messages</param>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true
            , bool calledFromDerived = false, int? index = 0)
        {
            // Unless a derived class is calling in, the context is told before any field check
            // runs, and ctx.Validate(this, ...) is called after the last one, so for a direct call
            // OnBeforeValidate precedes every violation added below. With calledFromDerived set to
            // true, both context hooks are skipped and only the field checks run.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // The calls below add violations to ctx in this order, so reports come out in field
            // order; none of them stops the sequence, so one failing field never hides a later
            // one.
            ValidateNrzpit(ctx, path);
            ValidateVyznam_totoznost(ctx, path);
            ValidateVyznam_prohlidka(ctx, path);
            ValidateVyznam_pitva(ctx, path);
            ValidateJbi(ctx, path);
            ValidateZzdrpoj(ctx, path);
            ValidateZcispoj(ctx, path);
            ValidateZmrtvnar(ctx, path);
            ValidateZtotoz(ctx, path);
            ValidateZjmeno(ctx, path);
            ValidateZprijm(ctx, path);
            ValidateZrodprjm(ctx, path);
            ValidateZdanar(ctx, path);
            ValidateZstari(ctx, path);
            ValidateZrodcis(ctx, path);
            ValidateZpohlav(ctx, path);
            ValidateZobcan(ctx, path);
            ValidateZjineobc(ctx, path);
            ValidateZdaum(ctx, path);
            ValidateZcasum(ctx, path);
            ValidateZodhad(ctx, path);
            ValidateZmumob(ctx, path);
            ValidateZmumcp(ctx, path);
            ValidateZmumokr(ctx, path);
            ValidateZmumcob(ctx, path);
            ValidateZmumst(ctx, path);
            ValidateZnalez(ctx, path);
            ValidateZmnarob(ctx, path);
            ValidateZmnarokr(ctx, path);
            ValidateZmnarst(ctx, path);
            ValidateZmbydul(ctx, path);
            ValidateZmbydcp(ctx, path);
            ValidateZmbydob(ctx, path);
            ValidateZmbydokr(ctx, path);
            ValidateZmbydst(ctx, path);
            ValidateZvzdel(ctx, path);
            ValidateZrodstav(ctx, path);
            ValidateZjmpart(ctx, path);
            ValidateZnarpart(ctx, path);
            ValidateZnahrady(ctx, path);
            ValidateZnahrtxt(ctx, path);
            ValidateZnavrh(ctx, path);
            ValidateZnavrhp(ctx, path);
            ValidateZumrkde(ctx, path);
            ValidateZumrktxt(ctx, path);
            ValidateZdnarmat(ctx, path);
            ValidateZtehot(ctx, path);
            ValidateZporod(ctx, path);
            ValidateZsesti(ctx, path);
            ValidateZumrmat(ctx, path);
            ValidateZdelteh(ctx, path);
            ValidateZdaukteh(ctx, path);
            ValidateZzpukteh(ctx, path);
            ValidateZmukteh(ctx, path);
            ValidateZmutehic(ctx, path);
            ValidateZmutehpc(ctx, path);
            ValidateZmutehod(ctx, path);
            ValidateZprohnaz(ctx, path);
            ValidateZprohjm(ctx, path);
            ValidateZprohpr(ctx, path);
            ValidateZprohtel(ctx, path);
            ValidateZprohic(ctx, path);
            ValidateZprohpc(ctx, path);
            ValidateZprohod(ctx, path);
            ValidateZmisproh(ctx, path);
            ValidateZdatproh(ctx, path);
            ValidateZcasproh(ctx, path);
            // The numbered fields come in groups of eight (1 to 8), ordered by suffix txt, kod,
            // poc, jed, and by letter a, b, c, d and then v; their checks run in that grouped
            // order.
            ValidateZp1atxt(ctx, path);
            ValidateZp2atxt(ctx, path);
            ValidateZp3atxt(ctx, path);
            ValidateZp4atxt(ctx, path);
            ValidateZp5atxt(ctx, path);
            ValidateZp6atxt(ctx, path);
            ValidateZp7atxt(ctx, path);
            ValidateZp8atxt(ctx, path);
            ValidateZp1akod(ctx, path);
            ValidateZp2akod(ctx, path);
            ValidateZp3akod(ctx, path);
            ValidateZp4akod(ctx, path);
            ValidateZp5akod(ctx, path);
            ValidateZp6akod(ctx, path);
            ValidateZp7akod(ctx, path);
            ValidateZp8akod(ctx, path);
            ValidateZp1apoc(ctx, path);
            ValidateZp2apoc(ctx, path);
            ValidateZp3apoc(ctx, path);
            ValidateZp4apoc(ctx, path);
            ValidateZp5apoc(ctx, path);
            ValidateZp6apoc(ctx, path);
            ValidateZp7apoc(ctx, path);
            ValidateZp8apoc(ctx, path);
            ValidateZp1ajed(ctx, path);
            ValidateZp2ajed(ctx, path);
            ValidateZp3ajed(ctx, path);
            ValidateZp4ajed(ctx, path);
            ValidateZp5ajed(ctx, path);
            ValidateZp6ajed(ctx, path);
            ValidateZp7ajed(ctx, path);
            ValidateZp8ajed(ctx, path);
            ValidateZp1btxt(ctx, path);
            ValidateZp2btxt(ctx, path);
            ValidateZp3btxt(ctx, path);
            ValidateZp4btxt(ctx, path);
            ValidateZp5btxt(ctx, path);
            ValidateZp6btxt(ctx, path);
            ValidateZp7btxt(ctx, path);
            ValidateZp8btxt(ctx, path);
            ValidateZp1bkod(ctx, path);
            ValidateZp2bkod(ctx, path);
            ValidateZp3bkod(ctx, path);
            ValidateZp4bkod(ctx, path);
            ValidateZp5bkod(ctx, path);
            ValidateZp6bkod(ctx, path);
            ValidateZp7bkod(ctx, path);
            ValidateZp8bkod(ctx, path);
            ValidateZp1bpoc(ctx, path);
            ValidateZp2bpoc(ctx, path);
            ValidateZp3bpoc(ctx, path);
            ValidateZp4bpoc(ctx, path);
            ValidateZp5bpoc(ctx, path);
            ValidateZp6bpoc(ctx, path);
            ValidateZp7bpoc(ctx, path);
            ValidateZp8bpoc(ctx, path);
            ValidateZp1bjed(ctx, path);
            ValidateZp2bjed(ctx, path);
            ValidateZp3bjed(ctx, path);
            ValidateZp4bjed(ctx, path);
            ValidateZp5bjed(ctx, path);
            ValidateZp6bjed(ctx, path);
            ValidateZp7bjed(ctx, path);
            ValidateZp8bjed(ctx, path);
            ValidateZp1ctxt(ctx, path);
            ValidateZp2ctxt(ctx, path);
            ValidateZp3ctxt(ctx, path);
            ValidateZp4ctxt(ctx, path);
            ValidateZp5ctxt(ctx, path);
            ValidateZp6ctxt(ctx, path);
            ValidateZp7ctxt(ctx, path);
            ValidateZp8ctxt(ctx, path);
            ValidateZp1ckod(ctx, path);
            ValidateZp2ckod(ctx, path);
            ValidateZp3ckod(ctx, path);
            ValidateZp4ckod(ctx, path);
            ValidateZp5ckod(ctx, path);
            ValidateZp6ckod(ctx, path);
            ValidateZp7ckod(ctx, path);
            ValidateZp8ckod(ctx, path);
            ValidateZp1cpoc(ctx, path);
            ValidateZp2cpoc(ctx, path);
            ValidateZp3cpoc(ctx, path);
            ValidateZp4cpoc(ctx, path);
            ValidateZp5cpoc(ctx, path);
            ValidateZp6cpoc(ctx, path);
            ValidateZp7cpoc(ctx, path);
            ValidateZp8cpoc(ctx, path);
            ValidateZp1cjed(ctx, path);
            ValidateZp2cjed(ctx, path);
            ValidateZp3cjed(ctx, path);
            ValidateZp4cjed(ctx, path);
            ValidateZp5cjed(ctx, path);
            ValidateZp6cjed(ctx, path);
            ValidateZp7cjed(ctx, path);
            ValidateZp8cjed(ctx, path);
            ValidateZp1dtxt(ctx, path);
            ValidateZp2dtxt(ctx, path);
            ValidateZp3dtxt(ctx, path);
            ValidateZp4dtxt(ctx, path);
            ValidateZp5dtxt(ctx, path);
            ValidateZp6dtxt(ctx, path);
            ValidateZp7dtxt(ctx, path);
            ValidateZp8dtxt(ctx, path);
            ValidateZp1dkod(ctx, path);
            ValidateZp2dkod(ctx, path);
            ValidateZp3dkod(ctx, path);
            ValidateZp4dkod(ctx, path);
            ValidateZp5dkod(ctx, path);
            ValidateZp6dkod(ctx, path);
            ValidateZp7dkod(ctx, path);
            ValidateZp8dkod(ctx, path);
            ValidateZp1dpoc(ctx, path);
            ValidateZp2dpoc(ctx, path);
            ValidateZp3dpoc(ctx, path);
            ValidateZp4dpoc(ctx, path);
            ValidateZp5dpoc(ctx, path);
            ValidateZp6dpoc(ctx, path);
            ValidateZp7dpoc(ctx, path);
            ValidateZp8dpoc(ctx, path);
            ValidateZp1djed(ctx, path);
            ValidateZp2djed(ctx, path);
            ValidateZp3djed(ctx, path);
            ValidateZp4djed(ctx, path);
            ValidateZp5djed(ctx, path);
            ValidateZp6djed(ctx, path);
            ValidateZp7djed(ctx, path);
            ValidateZp8djed(ctx, path);
            ValidateZp1vtxt(ctx, path);
            ValidateZp2vtxt(ctx, path);
            ValidateZp3vtxt(ctx, path);
            ValidateZp4vtxt(ctx, path);
            ValidateZp5vtxt(ctx, path);
            ValidateZp6vtxt(ctx, path);
            ValidateZp7vtxt(ctx, path);
            ValidateZp8vtxt(ctx, path);
            ValidateZp1vkod(ctx, path);
            ValidateZp2vkod(ctx, path);
            ValidateZp3vkod(ctx, path);
            ValidateZp4vkod(ctx, path);
            ValidateZp5vkod(ctx, path);
            ValidateZp6vkod(ctx, path);
            ValidateZp7vkod(ctx, path);
            ValidateZp8vkod(ctx, path);
            ValidateZp1vpoc(ctx, path);
            ValidateZp2vpoc(ctx, path);
            ValidateZp3vpoc(ctx, path);
            ValidateZp4vpoc(ctx, path);
            ValidateZp5vpoc(ctx, path);
            ValidateZp6vpoc(ctx, path);
            ValidateZp7vpoc(ctx, path);
            ValidateZp8vpoc(ctx, path);
            ValidateZp1vjed(ctx, path);
            ValidateZp2vjed(ctx, path);
            ValidateZp3vjed(ctx, path);
            ValidateZp4vjed(ctx, path);
            ValidateZp5vjed(ctx, path);
            ValidateZp6vjed(ctx, path);
            ValidateZp7vjed(ctx, path);
            ValidateZp8vjed(ctx, path);
            ValidateZdrogy(ctx, path);
            ValidateZtypumr(ctx, path);
            ValidateZvptxt(ctx, path);
            ValidateZvpakt(ctx, path);
            ValidateZvpmist(ctx, path);
            ValidateZvpdat(ctx, path);
            ValidateZvpdg(ctx, path);
            // Gives the context its final callback for this object, after every field check has
            // run.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Validates the nested nrzpit object only when it is set; a null nrzpit adds no violation.
        /// </summary>
        public void ValidateNrzpit(ValidationContext ctx, string path = null)
        {
            // The child path is built from the parent path, a slash and the namespace-qualified
            // name in Q{namespace}local form. With a null parent path there is no leading slash,
            // so the child path is just Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu}nrzpit. The child is
            // validated as named (anonymous false) and as a direct call (calledFromDerived false),
            // so its own context hooks run.
            if (nrzpit != null)
                nrzpit.Validate(ctx, (path==null ? "":path+"/")+"Q{" + "urn:cz-mzcr:ns:dasta:ds4:ds_idu" + "}nrzpit", false, false);
        }

        /// <summary>
        /// Required attribute: null gives a "Required" violation; a set value must be exactly one
        /// of the three listed strings.
        /// </summary>
        public void ValidateVyznam_totoznost(ValidationContext ctx, string path = null)
        {
            if (vyznam_totoznost != null)
            {
                // Contains uses ordinary string equality, so the match is case-sensitive: "novy"
                // or " Novy" gives an "Enumeration" violation, while "Novy" passes.
                string[] compareWith = new[] {"Nemenit", "Novy", "Opravny" };
                // The violation carries the allowed set as source text and passes the bad value
                // twice, once as the found value and once as the reported value.
                if (!compareWith.Contains(vyznam_totoznost ?? ""))
                    ctx.AddViolation(new SchemaViolation(path + "[@vyznam_totoznost]", "Enumeration", "new []{\"Nemenit\", \"Novy\", \"Opravny\"}", vyznam_totoznost, vyznam_totoznost) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=177 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@vyznam_totoznost]", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=177 });
        }

        /// <summary>
        /// Same rule as vyznam_totoznost applied to vyznam_prohlidka: required, and limited to the
        /// same three case-sensitive strings.
        /// </summary>
        public void ValidateVyznam_prohlidka(ValidationContext ctx, string path = null)
        {
            if (vyznam_prohlidka != null)
            {
                string[] compareWith = new[] {"Nemenit", "Novy", "Opravny" };
                if (!compareWith.Contains(vyznam_prohlidka ?? ""))
                    ctx.AddViolation(new SchemaViolation(path + "[@vyznam_prohlidka]", "Enumeration", "new []{\"Nemenit\", \"Novy\", \"Opravny\"}", vyznam_prohlidka, vyznam_prohlidka) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=182 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@vyznam_prohlidka]", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=182 });
        }

        /// <summary>
        /// Same rule again for vyznam_pitva: null gives "Required", and any other value outside the
        /// three strings gives "Enumeration".
        /// </summary>
        public void ValidateVyznam_pitva(ValidationContext ctx, string path = null)
        {
            if (vyznam_pitva != null)
            {
                string[] compareWith = new[] {"Nemenit", "Novy", "Opravny" };
                if (!compareWith.Contains(vyznam_pitva ?? ""))
                    ctx.AddViolation(new SchemaViolation(path + "[@vyznam_pitva]", "Enumeration", "new []{\"Nemenit\", \"Novy\", \"Opravny\"}", vyznam_pitva, vyznam_pitva) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=187 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@vyznam_pitva]", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=187 });
        }

        /// <summary>
        /// Required attribute checked against a fixed layout: null gives "Required", and a value of
        /// the wrong shape gives "Pattern".
        /// </summary>
        public void ValidateJbi(ValidationContext ctx, string path = null)
        {
            if (jbi != null)
            {
                // The whole value must be eight digits, a dash, six digits in which the third is 0
                // or 1 and the fifth is 0 to 3, a dash, six digits, a dash and one letter or
                // digit. For example, "12345678-991231-123456-A" passes, but
                // "12345678-992231-123456-A" fails because the third digit of the middle group is
                // 2.
                if (!System.Text.RegularExpressions.Regex.IsMatch( jbi ?? "", @"^([0-9]{8}-[0-9]{2}[01][0-9][0-3][0-9]-[0-9]{6}-[0-9a-zA-Z])$", System.Text.RegularExpressions.RegexOptions.Singleline ))
                    ctx.AddViolation(new SchemaViolation(path + "[@jbi]", "Pattern", "@\"^([0-9]{8}-[0-9]{2}[01][0-9][0-3][0-9]-[0-9]{6}-[0-9a-zA-Z])$\"", jbi, jbi) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=192 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@jbi]", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=192 });
        }

        /// <summary>
        /// Optional attribute; a null value is skipped.
        /// </summary>
        public void ValidateZzdrpoj(ValidationContext ctx, string path = null)
        {
            if (zzdrpoj != null)
            {
                // The value must be exactly three digits with an optional leading minus: "111" and
                // "-111" pass, while "11" and "1111" fail.
                if (!System.Text.RegularExpressions.Regex.IsMatch( zzdrpoj ?? "", @"^(-?[0-9]{3})$", System.Text.RegularExpressions.RegexOptions.Singleline ))
                    ctx.AddViolation(new SchemaViolation(path + "[@zzdrpoj]", "Pattern", "@\"^(-?[0-9]{3})$\"", zzdrpoj, zzdrpoj) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=197 });
            }
        }

        /// <summary>
        /// Optional text attribute whose length must lie in 1..10.
        /// </summary>
        public void ValidateZcispoj(ValidationContext ctx, string path = null)
        {
            if (zcispoj != null)
            {
                // An empty string is the only value that fails here; it is reported with its
                // length 0 as the found value. The two bounds cannot both fail at once, so a value
                // gets at most one length violation.
                if (zcispoj.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@zcispoj]", "MinLength", "1", zcispoj.Length, zcispoj) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=203 });
                if (zcispoj.Length > 10)
                    ctx.AddViolation(new SchemaViolation(path + "[@zcispoj]", "MaxLength", "10", zcispoj.Length, zcispoj) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=203 });
            }
        }

        /// <summary>
        /// Required single-character code: null gives "Required", and only "1" or "2" pass the
        /// pattern.
        /// </summary>
        public void ValidateZmrtvnar(ValidationContext ctx, string path = null)
        {
            if (zmrtvnar != null)
            {
                if (!System.Text.RegularExpressions.Regex.IsMatch( zmrtvnar ?? "", @"^([1-2])$", System.Text.RegularExpressions.RegexOptions.Singleline ))
                    ctx.AddViolation(new SchemaViolation(path + "[@zmrtvnar]", "Pattern", "@\"^([1-2])$\"", zmrtvnar, zmrtvnar) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=208 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@zmrtvnar]", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=208 });
        }

        /// <summary>
        /// Same rule as zmrtvnar: required, and limited to "1" or "2".
        /// </summary>
        public void ValidateZtotoz(ValidationContext ctx, string path = null)
        {
            if (ztotoz != null)
            {
                if (!System.Text.RegularExpressions.Regex.IsMatch( ztotoz ?? "", @"^([1-2])$", System.Text.RegularExpressions.RegexOptions.Singleline ))
                    ctx.AddViolation(new SchemaViolation(path + "[@ztotoz]", "Pattern", "@\"^([1-2])$\"", ztotoz, ztotoz) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=214 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@ztotoz]", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=214 });
        }

        /// <summary>
        /// Optional text attribute with length 1..100. An empty string gives "MinLength", and 101
        /// characters give "MaxLength" with 101 as the found value.
        /// </summary>
        public void ValidateZjmeno(ValidationContext ctx, string path = null)
        {
            if (zjmeno != null)
            {
                if (zjmeno.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@zjmeno]", "MinLength", "1", zjmeno.Length, zjmeno) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=220 });
                if (zjmeno.Length > 100)
                    ctx.AddViolation(new SchemaViolation(path + "[@zjmeno]", "MaxLength", "100", zjmeno.Length, zjmeno) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=220 });
            }
        }

        /// <summary>
        /// Same bounds as zjmeno (1..100 characters) for zprijm; null is skipped.
        /// </summary>
        public void ValidateZprijm(ValidationContext ctx, string path = null)
        {
            if (zprijm != null)
            {
                if (zprijm.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@zprijm]", "MinLength", "1", zprijm.Length, zprijm) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=225 });
                if (zprijm.Length > 100)
                    ctx.AddViolation(new SchemaViolation(path + "[@zprijm]", "MaxLength", "100", zprijm.Length, zprijm) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=225 });
            }
        }

        /// <summary>
        /// Optional text attribute with a tighter upper bound of 30 characters, so a 31-character
        /// value fails.
        /// </summary>
        public void ValidateZrodprjm(ValidationContext ctx, string path = null)
        {
            if (zrodprjm != null)
            {
                if (zrodprjm.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@zrodprjm]", "MinLength", "1", zrodprjm.Length, zrodprjm) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=230 });
                if (zrodprjm.Length > 30)
                    ctx.AddViolation(new SchemaViolation(path + "[@zrodprjm]", "MaxLength", "30", zrodprjm.Length, zrodprjm) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=230 });
            }
        }

        public void ValidateZdanar(ValidationContext ctx, string path = null)
        {
            if (zdanar != null)
            {
            }
        }

        /// <summary>
        /// Optional numeric value limited to three digits in total.
        /// </summary>
        public void ValidateZstari(ValidationContext ctx, string path = null)
        {
            if (zstari != null)
            {
                // The value is turned into text and every non-digit character is removed before
                // counting, so signs and separators do not count. For example, -12.5 becomes "125"
                // (3 digits, passes), while 1234 gives 4 and fails. The count is computed again
                // inside the call below to report it as the found value.
                if ( System.Text.RegularExpressions.Regex.Replace(zstari.ToString(), @"\D", string.Empty).Length > 3 )
                    ctx.AddViolation(new SchemaViolation(path + "[@zstari]", "TotalDigits", "3", System.Text.RegularExpressions.Regex.Replace(zstari.ToString(), @"\D", string.Empty).Length, zstari) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=240 });
            }
        }

        /// <summary>
        /// Optional attribute; a set value must consist of digits only.
        /// </summary>
        public void ValidateZrodcis(ValidationContext ctx, string path = null)
        {
            if (zrodcis != null)
            {
                // The value must be 9 or 10 digits with no other characters: "123456789" and
                // "1234567890" pass, while "123456/7890" fails on the slash.
                if (!System.Text.RegularExpressions.Regex.IsMatch( zrodcis ?? "", @"^([0-9]{9,10})$", System.Text.RegularExpressions.RegexOptions.Singleline ))
                    ctx.AddViolation(new SchemaViolation(path + "[@zrodcis]", "Pattern", "@\"^([0-9]{9,10})$\"", zrodcis, zrodcis) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=245 });
            }
        }

        /// <summary>
        /// Optional single-character code where only "1", "2" or "3" pass.
        /// </summary>
        public void ValidateZpohlav(ValidationContext ctx, string path = null)
        {
            if (zpohlav != null)
            {
                if (!System.Text.RegularExpressions.Regex.IsMatch( zpohlav ?? "", @"^([1-3])$", System.Text.RegularExpressions.RegexOptions.Singleline ))
                    ctx.AddViolation(new SchemaViolation(path + "[@zpohlav]", "Pattern", "@\"^([1-3])$\"", zpohlav, zpohlav) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=250 });
            }
        }

        /// <summary>
        /// Optional attribute matched by its text form, which comes from concatenating it with an
        /// empty string rather than from a null fallback.
        /// </summary>
        public void ValidateZobcan(ValidationContext ctx, string path = null)
        {
            if (zobcan != null)
            {
                // Only text that is exactly one character 1, 2 or 3 passes; the violation reports
                // the original value, not the converted text.
                if (!System.Text.RegularExpressions.Regex.IsMatch( zobcan + "", @"^([1-3])$", System.Text.RegularExpressions.RegexOptions.Singleline ))
                    ctx.AddViolation(new SchemaViolation(path + "[@zobcan]", "Pattern", "@\"^([1-3])$\"", zobcan, zobcan) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=255 });
            }
        }

        /// <summary>
        /// Optional text attribute with length 1..3, so "ABCD" fails with found length 4.
        /// </summary>
        public void ValidateZjineobc(ValidationContext ctx, string path = null)
        {
            if (zjineobc != null)
            {
                if (zjineobc.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@zjineobc]", "MinLength", "1", zjineobc.Length, zjineobc) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=260 });
                if (zjineobc.Length > 3)
                    ctx.AddViolation(new SchemaViolation(path + "[@zjineobc]", "MaxLength", "3", zjineobc.Length, zjineobc) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=260 });
            }
        }

        public void ValidateZdaum(ValidationContext ctx, string path = null)
        {
            if (zdaum != null)
            {
            }
        }

        /// <summary>
        /// Optional text attribute with length 1..4. The check counts characters only, so any
        /// four-character text such as "1230" passes.
        /// </summary>
        public void ValidateZcasum(ValidationContext ctx, string path = null)
        {
            if (zcasum != null)
            {
                if (zcasum.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@zcasum]", "MinLength", "1", zcasum.Length, zcasum) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=271 });
                if (zcasum.Length > 4)
                    ctx.AddViolation(new SchemaViolation(path + "[@zcasum]", "MaxLength", "4", zcasum.Length, zcasum) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=271 });
            }
        }

        /// <summary>
        /// Optional single-character code limited to "1" or "2".
        /// </summary>
        public void ValidateZodhad(ValidationContext ctx, string path = null)
        {
            if (zodhad != null)
            {
                if (!System.Text.RegularExpressions.Regex.IsMatch( zodhad ?? "", @"^([1-2])$", System.Text.RegularExpressions.RegexOptions.Singleline ))
                    ctx.AddViolation(new SchemaViolation(path + "[@zodhad]", "Pattern", "@\"^([1-2])$\"", zodhad, zodhad) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=276 });
            }
        }

        /// <summary>
        /// Optional text attribute with length 1..6. An empty string gives "MinLength", and a
        /// seven-character value gives "MaxLength" with 7 as the found value.
        /// </summary>
        public void ValidateZmumob(ValidationContext ctx, string path = null)
        {
            if (zmumob != null)
            {
                if (zmumob.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@zmumob]", "MinLength", "1", zmumob.Length, zmumob) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=282 });
                if (zmumob.Length > 6)
                    ctx.AddViolation(new SchemaViolation(path + "[@zmumob]", "MaxLength", "6", zmumob.Length, zmumob) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr=282 });
            }
        }
    }
}
#pragma warning restore 1591
