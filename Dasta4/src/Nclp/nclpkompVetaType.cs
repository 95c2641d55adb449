/*
 * Holds one record made of twenty-one string attributes, an integer aktual and two dates, and
 * carries it between XML, schema checks, change actions and a display tree. Deserialize reads the
 * attributes of the element the reader is on, and Serialize or SerializeAsElement writes them
 * back. Validate reports length and range violations into a ValidationContext. GetActions turns
 * the differences between two instances into per-field updates whose paths ProcessDocumentAction
 * can match and apply again. Every property setter that changes a value raises PropertyChanged and
 * then NotifyListener, so deserializing, replaying actions and direct edits all notify. The
 * attribute names recur as literals in each of these methods, so renaming one means changing it in
 * all of them.
 */
namespace Dasta4.Nclp
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System.Xml;
    using System.Xml.Serialization;
    using System.IO;
    using System.Numerics;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using Xsd = obvaRel.Xsd;
    using AT = obvaRel.Xsd.AtomicTypes;
    using global::obvaRel.Xsd.https___ezprava_net_xsd;

    /// <summary>
    /// The FieldAttribute names the schema node and its source file for this type. Under
    /// DataContract only members marked DataMember take part, so the event store, the
    /// access-control objects and Block stay out of that form.
    /// </summary>
    [FieldAttribute(NodeUri = "nclpkompVetaType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    [DataContract(Name = "nclpkompVetaType", Namespace = "")]
    public class nclpkompVetaType : INativeSerializable, IValidatable, IVersioned<nclpkompVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for PropertyChanged. It is not serialized, so a deserialized copy starts
        /// with no subscribers.
        /// </summary>
        [NonSerialized]
        private System.ComponentModel.PropertyChangedEventHandler __PropertyChanged_store;
        /// <summary>
        /// Subscription uses a lock-free compare-and-swap loop instead of a lock. Delegates are
        /// immutable, so each attempt builds a new combined delegate and publishes it only if the
        /// store still holds the value it started from.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            // value is the handler being subscribed. Delegate.Combine with a null store returns
            // value itself, so the first subscription needs no separate branch.
            add
            {
                // Snapshot of the store taken once before the loop. After a failed exchange, the
                // value returned by CompareExchange replaces it, so the next attempt starts from
                // what the other thread wrote instead of reading the field again.
                System.ComponentModel.PropertyChangedEventHandler loc_prev = __PropertyChanged_store;
                // loc_cur holds the value this attempt assumes is still in the field. The exchange
                // succeeds only when the field still equals it by reference.
                System.ComponentModel.PropertyChangedEventHandler loc_cur;
                // Retries whenever another thread replaced the store between the read and the
                // exchange. Without the loop, a concurrent add or remove could be lost.
                do
                {
                    // At the start of each attempt, loc_cur takes the latest value seen. That is
                    // either the initial read or the value returned by the exchange that just
                    // failed.
                    loc_cur = loc_prev;
                    // Combine builds a new delegate and leaves loc_cur untouched, so a failed
                    // attempt leaves nothing behind and can simply be retried.
                    System.ComponentModel.PropertyChangedEventHandler loc_new = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Combine(loc_cur, value);
                    // CompareExchange writes loc_new only if the field still equals loc_cur. In
                    // both cases it returns what the field held, and the loop condition compares
                    // that result against loc_cur to decide whether to retry.
                    loc_prev = System.Threading.Interlocked.CompareExchange(ref __PropertyChanged_store, loc_new, loc_cur);
                } while (loc_prev != (object) loc_cur);
            }
            // Delegate.Remove removes the last occurrence of value from the invocation list. A
            // handler subscribed twice therefore needs two removals before it stops being called.
            remove
            {
                // remove takes its own snapshot. It shares nothing with add apart from the store
                // field, and the exchange on that field keeps the two from overwriting each other.
                System.ComponentModel.PropertyChangedEventHandler loc_prev = __PropertyChanged_store;
                System.ComponentModel.PropertyChangedEventHandler loc_cur;
                // Same retry loop as add. Removing a handler that was never added leaves the store
                // unchanged, and the exchange still succeeds.
                do
                {
                    loc_cur = loc_prev;
                    // When value was the only handler, Remove returns null. The store then goes
                    // back to null, and NotifyPropertyChanged skips the invoke entirely.
                    System.ComponentModel.PropertyChangedEventHandler loc_new = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Remove(loc_cur, value);
                    // This is the same exchange and compare as in add. A mismatch means another
                    // thread changed the list, and the removal is tried again on the list that
                    // thread left.
                    loc_prev = System.Threading.Interlocked.CompareExchange(ref __PropertyChanged_store, loc_new, loc_cur);
                } while (loc_prev != (object) loc_cur);
            }
        }
        /// <summary>
        /// Raises PropertyChanged with the caller's member name, then always calls NotifyListener,
        /// even if a handler throws.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // Handler exceptions are traced and swallowed. A failing subscriber therefore can
            // neither abort the setter that raised the event nor skip the NotifyListener call
            // below.
            try
            {
                // The store field is read twice here, so a concurrent remove between the null
                // check and the invoke is possible.
                if (__PropertyChanged_store != null) __PropertyChanged_store(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception exc)
            {
                // The full exception text goes to the trace listeners only. The setter that raised
                // the event gets no signal that a handler failed, and the remaining work in this
                // method continues.
                System.Diagnostics.Trace.WriteLine(exc.ToString());
            }
            // NotifyListener receives its own args instance carrying the same property name. It
            // runs whether or not anyone has subscribed to PropertyChanged.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// The default constructor always applies InitDefaults.
        /// </summary>
        public nclpkompVetaType() : this(true)
        {
        }
        /// <summary>
        /// Pass false to get an object with every field null and no defaults applied. GetActions
        /// relies on this for its blank baseline.
        /// </summary>
        public nclpkompVetaType(bool initDefaults)
        {
            // With false, the constructor returns before InitDefaults, so an override in a derived
            // type is not called either.
            if (initDefaults == false) return;
            // InitDefaults is virtual and is called from the constructor. An override in a derived
            // type therefore runs before that derived type's own constructor body.
            this.InitDefaults();
        }
        /// <summary>
        /// Hook for derived types. It does nothing here, so both constructors currently yield the
        /// same all-null object.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        #region Serialize/Deserialize
        /// <summary>
        /// Serializuj tridu nclpkompVetaType jako atributy do existujiciho xml stream.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            // Writes only attributes into the element the caller has already opened.
            // SerializeAsElement supplies the element when none is open.
            xw.WriteAttribute(this.klic, "klic");
            // The attributes are written in declaration order. Deserialize does not depend on that
            // order, because it moves to each attribute by name.
            xw.WriteAttribute(this.kod, "kod");
            xw.WriteAttribute(this.n32, "n32");
            xw.WriteAttribute(this.n55r, "n55r");
            xw.WriteAttribute(this.n55, "n55");
            // poradi is written as text like the other string fields, so leading zeros or other
            // formatting stored in it go out unchanged.
            xw.WriteAttribute(this.poradi, "poradi");
            // aktual and the two dates go through XmlConvertAtomic to get their XML lexical form.
            // The other fields are plain strings.
            xw.WriteAttribute(AT.XmlConvertAtomic.ToString(this.aktual), "aktual");
            // The lowercase-suffixed names kodl to synon4l follow aktual here, as they do in the
            // property declarations, Validate, GetActions and ToString.
            xw.WriteAttribute(this.kodl, "kodl");
            xw.WriteAttribute(this.n32l, "n32l");
            xw.WriteAttribute(this.n55rl, "n55rl");
            xw.WriteAttribute(this.n55l, "n55l");
            xw.WriteAttribute(this.synon1l, "synon1l");
            xw.WriteAttribute(this.synon2l, "synon2l");
            xw.WriteAttribute(this.synon3l, "synon3l");
            xw.WriteAttribute(this.synon4l, "synon4l");
            // druhotna is written as stored, even if it is longer than the one character Validate
            // allows. Serialize does no checking of its own.
            xw.WriteAttribute(this.druhotna, "druhotna");
            xw.WriteAttribute(this.atc, "atc");
            xw.WriteAttribute(this.agens, "agens");
            xw.WriteAttribute(this.kateg, "kateg");
            xw.WriteAttribute(this.an55, "an55");
            xw.WriteAttribute(this.npukod, "npukod");
            xw.WriteAttribute(this.npukv, "npukv");
            // The two dates are written last, after every string field. This keeps the attribute
            // order the same as the field order used in GetActions and ToString.
            xw.WriteAttribute(AT.XmlConvertAtomic.ToString(this.plati_od), "plati_od");
            xw.WriteAttribute(AT.XmlConvertAtomic.ToString(this.plati_do), "plati_do");
        }
        /// <summary>
        /// Wraps Serialize in an element named after the type with an empty namespace. That is the
        /// name and namespace a caller would pass to CanDeserialize before calling Deserialize on
        /// the result.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            // The element name is fixed to the type name, not to any name a containing schema
            // gives this element. A caller that needs another name opens the element itself and
            // calls Serialize.
            xw.WriteStartElement("nclpkompVetaType", "");
            this.Serialize(xw);
            // Closes the element opened above. This pairs correctly only because Serialize writes
            // attributes alone and opens no element of its own.
            xw.WriteEndElement();
        }
        /// <summary>
        /// Deserializuj atributy tridy nclpkompVetaType z existujiciho xml stream a vrat se na element, ze ktereho se cetlo. Pozor, po navratu jsme na stejnem elementu z kterého se četlo, své podelementy je třeba přečíst z (potomka) xr.
        /// </summary>
        public static nclpkompVetaType Deserialize(XmlReaderEx xr)
        {
            // Builds with defaults applied and then overwrites each attribute that is present.
            // Attributes missing from the XML keep the value they have after construction.
            nclpkompVetaType o = new nclpkompVetaType();
            // Each read runs inside xr.Try, which receives the schema file and line number for
            // that attribute.
            if (xr.MoveToAttribute("klic", "")) xr.Try(() => o.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 549);
            // ReadContentAsString returns the attribute text without checking its length. A value
            // longer than the schema allows is accepted here and reported only when Validate runs.
            if (xr.MoveToAttribute("kod", "")) xr.Try(() => o.kod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 550);
            if (xr.MoveToAttribute("n32", "")) xr.Try(() => o.n32 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 551);
            if (xr.MoveToAttribute("n55r", "")) xr.Try(() => o.n55r = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 552);
            if (xr.MoveToAttribute("n55", "")) xr.Try(() => o.n55 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 553);
            // poradi is kept as a string and not parsed as a number, so text such as 007 keeps its
            // leading zeros.
            if (xr.MoveToAttribute("poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 554);
            // aktual is parsed as BigInteger because its schema type is an unbounded integer. Its
            // 1..3 range is enforced only by Validate, not here.
            if (xr.MoveToAttribute("aktual", "")) xr.Try(() => o.aktual = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 555);
            // Each MoveToAttribute moves by name from wherever the reader is, even from another
            // attribute, so the order of these checks does not have to match the order in the XML.
            if (xr.MoveToAttribute("kodl", "")) xr.Try(() => o.kodl = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 556);
            if (xr.MoveToAttribute("n32l", "")) xr.Try(() => o.n32l = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 557);
            if (xr.MoveToAttribute("n55rl", "")) xr.Try(() => o.n55rl = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 558);
            if (xr.MoveToAttribute("n55l", "")) xr.Try(() => o.n55l = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 559);
            if (xr.MoveToAttribute("synon1l", "")) xr.Try(() => o.synon1l = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 560);
            if (xr.MoveToAttribute("synon2l", "")) xr.Try(() => o.synon2l = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 561);
            if (xr.MoveToAttribute("synon3l", "")) xr.Try(() => o.synon3l = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 562);
            if (xr.MoveToAttribute("synon4l", "")) xr.Try(() => o.synon4l = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 563);
            if (xr.MoveToAttribute("druhotna", "")) xr.Try(() => o.druhotna = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 564);
            if (xr.MoveToAttribute("atc", "")) xr.Try(() => o.atc = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 565);
            if (xr.MoveToAttribute("agens", "")) xr.Try(() => o.agens = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 566);
            if (xr.MoveToAttribute("kateg", "")) xr.Try(() => o.kateg = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 567);
            if (xr.MoveToAttribute("an55", "")) xr.Try(() => o.an55 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 568);
            if (xr.MoveToAttribute("npukod", "")) xr.Try(() => o.npukod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 569);
            if (xr.MoveToAttribute("npukv", "")) xr.Try(() => o.npukv = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 570);
            // If AT.Date.Parse throws, the assignment inside the lambda never runs. The field then
            // keeps the value construction gave it, provided xr.Try does not rethrow the failure.
            if (xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = AT.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 571);
            if (xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = AT.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 572);
            // Returns from the attribute list to the element node. Depth, IsEmptyElement and the
            // reads below must be taken from the element itself.
            xr.MoveToElement();
            // An empty element such as <x/> has no end tag, so the skip loop below must not run
            // for it.
            if (!xr.IsEmptyElement)
            {
                // The element's own depth is the stop condition. The loop reads until it comes
                // back to this depth, which is the matching end tag.
                int loc_myDepth = xr.Depth;
                // Parsing is reported as started before any content is skipped. Both branches call
                // it, so start and end are always paired.
                xr.ObjectParsingStart(o);
                // Steps off the start tag. After this the reader is one level deeper, unless it is
                // already on the matching end tag, whose depth equals loc_myDepth.
                xr.Read();
                // This type has no child elements, so any content is read and discarded. If the
                // first read already lands on the end tag, nothing is skipped.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != loc_myDepth) { }
            }
            else
                xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the empty element, so the caller's reader is on the
            // next sibling node.
            xr.Read();
            // ObjectParsingEnd is called after the final Read. Anything it does with the reader
            // therefore sees it already past this element.
            xr.ObjectParsingEnd(o);
            // No validation has run on the returned object. A missing klic or aktual is only
            // reported when Validate is called later.
            return o;
        }
        /// <summary>
        /// Tests that the reader is on a start element with the given name and namespace. It does
        /// not move the reader.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // All three checks must hold. An empty ns matches only elements in no namespace, which
            // is the form SerializeAsElement writes.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion
        #region Validace
        /// <summary>
        /// Validuj tuto tridu a její potomky.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // A derived type that calls this with calledFromDerived true skips both context hooks.
            // OnBeforeValidate and ctx.Validate then fire once for the whole object instead of
            // once per class level.
            if (calledFromDerived == false)
                ctx.OnBeforeValidate(this, path, anonymous);
            // klic and aktual are the only required fields. Every other check adds a violation
            // only when its field is non-null.
            this.ValidateKlic(ctx, path);
            // The field checks run in declaration order, so their violations are added to the
            // context in that order, starting with klic.
            this.ValidateKod(ctx, path);
            this.ValidateN32(ctx, path);
            this.ValidateN55r(ctx, path);
            this.ValidateN55(ctx, path);
            this.ValidatePoradi(ctx, path);
            // ValidateAktual is the only numeric range check. Every other call is a string length
            // check, apart from the two date checks, which add nothing.
            this.ValidateAktual(ctx, path);
            this.ValidateKodl(ctx, path);
            this.ValidateN32l(ctx, path);
            this.ValidateN55rl(ctx, path);
            this.ValidateN55l(ctx, path);
            this.ValidateSynon1l(ctx, path);
            this.ValidateSynon2l(ctx, path);
            this.ValidateSynon3l(ctx, path);
            this.ValidateSynon4l(ctx, path);
            this.ValidateDruhotna(ctx, path);
            this.ValidateAtc(ctx, path);
            this.ValidateAgens(ctx, path);
            this.ValidateKateg(ctx, path);
            this.ValidateAn55(ctx, path);
            this.ValidateNpukod(ctx, path);
            this.ValidateNpukv(ctx, path);
            this.ValidatePlati_od(ctx, path);
            this.ValidatePlati_do(ctx, path);
            // ctx.Validate receives the object only after every field check has added its
            // violations for this call.
            if (calledFromDerived == false)
                ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        /// klic must be 1 to 8 characters long. A null klic gives a Required violation, and an
        /// empty string gives MinLength.
        /// </summary>
        public void ValidateKlic(ValidationContext ctx, string path = null)
        {
            // Each violation carries the attribute path, the facet name, the limit as text, the
            // measured length and the value itself. For example, path "/x" becomes "/x[@klic]".
            if (this.klic != null)
            {
                // Length counts UTF-16 code units. A character outside the Basic Multilingual
                // Plane therefore counts as two toward the limit of 8.
                if (this.klic.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", this.klic.Length, this.klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 549});
                // A 9-character klic gives one MaxLength violation with limit "8" and length 9.
                // Lengths 1 through 8 give none.
                if (this.klic.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "8", this.klic.Length, this.klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 549});
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 549});
        }
        /// <summary>
        /// This has the same shape as ValidateKlic, but with no Required branch, matching Optional
        /// = true on the kod property.
        /// </summary>
        public void ValidateKod(ValidationContext ctx, string path = null)
        {
            // A null kod is accepted as absent, but an empty string is still reported with
            // MinLength 1. This applies to all optional string fields below.
            if (this.kod != null)
            {
                if (this.kod.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MinLength", "1", this.kod.Length, this.kod) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 550});
                // Both checks test the same length, so at most one of them can fire for a given
                // value.
                if (this.kod.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MaxLength", "8", this.kod.Length, this.kod) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 550});
            }
        }
        /// <summary>
        /// n32 allows 1 to 32 characters. A 33-character value gives MaxLength with limit "32" and
        /// length 33.
        /// </summary>
        public void ValidateN32(ValidationContext ctx, string path = null)
        {
            if (this.n32 != null)
            {
                if (this.n32.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", this.n32.Length, this.n32) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 551});
                if (this.n32.Length > 32)
                    ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", this.n32.Length, this.n32) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 551});
            }
        }
        /// <summary>
        /// n55r allows up to 55 characters, as do n55, n55rl, n55l, the four synonyms, an55 and
        /// npukod.
        /// </summary>
        public void ValidateN55r(ValidationContext ctx, string path = null)
        {
            if (this.n55r != null)
            {
                if (this.n55r.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@n55r]", "MinLength", "1", this.n55r.Length, this.n55r) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 552});
                if (this.n55r.Length > 55)
                    ctx.AddViolation(new SchemaViolation(path + "[@n55r]", "MaxLength", "55", this.n55r.Length, this.n55r) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 552});
            }
        }
        public void ValidateN55(ValidationContext ctx, string path = null)
        {
            if (this.n55 != null)
            {
                if (this.n55.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", this.n55.Length, this.n55) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 553});
                if (this.n55.Length > 55)
                    ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", this.n55.Length, this.n55) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 553});
            }
        }
        /// <summary>
        /// poradi allows 1 to 6 characters. The text 1234567 gives MaxLength with length 7. Its
        /// characters are not checked for digits.
        /// </summary>
        public void ValidatePoradi(ValidationContext ctx, string path = null)
        {
            if (this.poradi != null)
            {
                if (this.poradi.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 554});
                if (this.poradi.Length > 6)
                    ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 554});
            }
        }
        /// <summary>
        /// aktual must be between 1 and 3 inclusive. For example, 0 gives MinInclusive and 4 gives
        /// MaxInclusive, and only one of the two can fire.
        /// </summary>
        public void ValidateAktual(ValidationContext ctx, string path = null)
        {
            // The null guard matters because the comparisons are lifted. For null, both
            // comparisons would be false and the negations would add two range violations instead
            // of Required.
            if (this.aktual != null)
            {
                // The limit goes in as text, but the actual value goes in as the BigInteger?
                // itself, not as a length as in the string checks. For aktual 2 both tests hold
                // and nothing is added.
                if (!(this.aktual >= 1))
                    ctx.AddViolation(new SchemaViolation(path + "[@aktual]", "MinInclusive", "1", this.aktual, this.aktual) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 555});
                // BigInteger compares exactly at any size. A value such as 1000 triggers
                // MaxInclusive alone, and a negative value triggers MinInclusive alone.
                if (!(this.aktual <= 3))
                    ctx.AddViolation(new SchemaViolation(path + "[@aktual]", "MaxInclusive", "3", this.aktual, this.aktual) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 555});
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@aktual]", "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 555});
        }
        /// <summary>
        /// kodl uses the same 1 to 8 limit as kod and klic.
        /// </summary>
        public void ValidateKodl(ValidationContext ctx, string path = null)
        {
            if (this.kodl != null)
            {
                if (this.kodl.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@kodl]", "MinLength", "1", this.kodl.Length, this.kodl) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 556});
                if (this.kodl.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@kodl]", "MaxLength", "8", this.kodl.Length, this.kodl) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 556});
            }
        }
        /// <summary>
        /// n32l uses the same 32-character limit as n32.
        /// </summary>
        public void ValidateN32l(ValidationContext ctx, string path = null)
        {
            if (this.n32l != null)
            {
                if (this.n32l.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@n32l]", "MinLength", "1", this.n32l.Length, this.n32l) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 557});
                if (this.n32l.Length > 32)
                    ctx.AddViolation(new SchemaViolation(path + "[@n32l]", "MaxLength", "32", this.n32l.Length, this.n32l) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 557});
            }
        }
        public void ValidateN55rl(ValidationContext ctx, string path = null)
        {
            if (this.n55rl != null)
            {
                if (this.n55rl.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@n55rl]", "MinLength", "1", this.n55rl.Length, this.n55rl) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 558});
                if (this.n55rl.Length > 55)
                    ctx.AddViolation(new SchemaViolation(path + "[@n55rl]", "MaxLength", "55", this.n55rl.Length, this.n55rl) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 558});
            }
        }
        public void ValidateN55l(ValidationContext ctx, string path = null)
        {
            if (this.n55l != null)
            {
                if (this.n55l.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@n55l]", "MinLength", "1", this.n55l.Length, this.n55l) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 559});
                if (this.n55l.Length > 55)
                    ctx.AddViolation(new SchemaViolation(path + "[@n55l]", "MaxLength", "55", this.n55l.Length, this.n55l) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 559});
            }
        }
        /// <summary>
        /// The four synonym checks differ only in field name and schema line. Each allows 1 to 55
        /// characters.
        /// </summary>
        public void ValidateSynon1l(ValidationContext ctx, string path = null)
        {
            if (this.synon1l != null)
            {
                if (this.synon1l.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@synon1l]", "MinLength", "1", this.synon1l.Length, this.synon1l) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 560});
                if (this.synon1l.Length > 55)
                    ctx.AddViolation(new SchemaViolation(path + "[@synon1l]", "MaxLength", "55", this.synon1l.Length, this.synon1l) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 560});
            }
        }
        public void ValidateSynon2l(ValidationContext ctx, string path = null)
        {
            if (this.synon2l != null)
            {
                if (this.synon2l.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@synon2l]", "MinLength", "1", this.synon2l.Length, this.synon2l) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 561});
                if (this.synon2l.Length > 55)
                    ctx.AddViolation(new SchemaViolation(path + "[@synon2l]", "MaxLength", "55", this.synon2l.Length, this.synon2l) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 561});
            }
        }
        public void ValidateSynon3l(ValidationContext ctx, string path = null)
        {
            if (this.synon3l != null)
            {
                if (this.synon3l.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@synon3l]", "MinLength", "1", this.synon3l.Length, this.synon3l) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 562});
                if (this.synon3l.Length > 55)
                    ctx.AddViolation(new SchemaViolation(path + "[@synon3l]", "MaxLength", "55", this.synon3l.Length, this.synon3l) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 562});
            }
        }
        public void ValidateSynon4l(ValidationContext ctx, string path = null)
        {
            if (this.synon4l != null)
            {
                if (this.synon4l.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@synon4l]", "MinLength", "1", this.synon4l.Length, this.synon4l) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 563});
                if (this.synon4l.Length > 55)
                    ctx.AddViolation(new SchemaViolation(path + "[@synon4l]", "MaxLength", "55", this.synon4l.Length, this.synon4l) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 563});
            }
        }
        /// <summary>
        /// druhotna must be exactly one character, since its minimum and maximum length are both 1.
        /// </summary>
        public void ValidateDruhotna(ValidationContext ctx, string path = null)
        {
            if (this.druhotna != null)
            {
                // An empty druhotna gives MinLength with length 0. Two characters give MaxLength
                // with limit "1" and length 2.
                if (this.druhotna.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@druhotna]", "MinLength", "1", this.druhotna.Length, this.druhotna) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 564});
                if (this.druhotna.Length > 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@druhotna]", "MaxLength", "1", this.druhotna.Length, this.druhotna) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 564});
            }
        }
        /// <summary>
        /// atc allows up to 10 characters, the only field here with that limit.
        /// </summary>
        public void ValidateAtc(ValidationContext ctx, string path = null)
        {
            if (this.atc != null)
            {
                if (this.atc.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@atc]", "MinLength", "1", this.atc.Length, this.atc) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 565});
                if (this.atc.Length > 10)
                    ctx.AddViolation(new SchemaViolation(path + "[@atc]", "MaxLength", "10", this.atc.Length, this.atc) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 565});
            }
        }
        /// <summary>
        /// agens allows up to 32 characters, the same as n32 and n32l.
        /// </summary>
        public void ValidateAgens(ValidationContext ctx, string path = null)
        {
            if (this.agens != null)
            {
                if (this.agens.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@agens]", "MinLength", "1", this.agens.Length, this.agens) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 566});
                if (this.agens.Length > 32)
                    ctx.AddViolation(new SchemaViolation(path + "[@agens]", "MaxLength", "32", this.agens.Length, this.agens) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 566});
            }
        }
        /// <summary>
        /// kateg allows up to 8 characters.
        /// </summary>
        public void ValidateKateg(ValidationContext ctx, string path = null)
        {
            if (this.kateg != null)
            {
                if (this.kateg.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@kateg]", "MinLength", "1", this.kateg.Length, this.kateg) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 567});
                if (this.kateg.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@kateg]", "MaxLength", "8", this.kateg.Length, this.kateg) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 567});
            }
        }
        public void ValidateAn55(ValidationContext ctx, string path = null)
        {
            if (this.an55 != null)
            {
                if (this.an55.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@an55]", "MinLength", "1", this.an55.Length, this.an55) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 568});
                if (this.an55.Length > 55)
                    ctx.AddViolation(new SchemaViolation(path + "[@an55]", "MaxLength", "55", this.an55.Length, this.an55) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 568});
            }
        }
        /// <summary>
        /// npukod allows up to 55 characters, while npukv, checked next, allows only 8, although
        /// both share the npuk prefix.
        /// </summary>
        public void ValidateNpukod(ValidationContext ctx, string path = null)
        {
            if (this.npukod != null)
            {
                if (this.npukod.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@npukod]", "MinLength", "1", this.npukod.Length, this.npukod) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 569});
                if (this.npukod.Length > 55)
                    ctx.AddViolation(new SchemaViolation(path + "[@npukod]", "MaxLength", "55", this.npukod.Length, this.npukod) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 569});
            }
        }
        public void ValidateNpukv(ValidationContext ctx, string path = null)
        {
            if (this.npukv != null)
            {
                if (this.npukv.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@npukv]", "MinLength", "1", this.npukv.Length, this.npukv) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 570});
                if (this.npukv.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@npukv]", "MaxLength", "8", this.npukv.Length, this.npukv) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 570});
            }
        }
        /// <summary>
        /// The dates have no schema facets, so a non-null date adds no violation.
        /// </summary>
        public void ValidatePlati_od(ValidationContext ctx, string path = null)
        {
            if (this.plati_od != null)
            {
            }
        }
        public void ValidatePlati_do(ValidationContext ctx, string path = null)
        {
            if (this.plati_do != null)
            {
            }
        }
        /// <summary>
        /// Current and previous access-control objects. The properties below create them lazily, so
        /// they are never null when read.
        /// </summary>
        private AccessControl __AccessControl;
        /// <summary>
        /// Neither access-control field is read by Serialize, Validate, GetActions or ToNode, so
        /// access-control state does not travel with the record's data.
        /// </summary>
        private AccessControl __AccessControlPrev;
        #endregion
        #region Actions
        /// <summary>
        /// Block is a plain stored value with no change notification, unlike the data properties.
        /// It is not serialized as XML or mapped.
        /// </summary>
        private BlockType __Block;
        [XmlIgnore]
        [NotMapped]
        public BlockType Block { get { return this.__Block; } set { this.__Block = value; } }
        /// <summary>
        /// Reading this property has a side effect: the first read allocates an AccessControl.
        /// There is no setter, so the object can be changed but not replaced.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControl { get { if (this.__AccessControl == null) this.__AccessControl = new AccessControl(); return this.__AccessControl; } }
        /// <summary>
        /// AccessControlPrev is created the same way and is a separate object from AccessControl.
        /// Nothing here copies one into the other.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControlPrev { get { if (this.__AccessControlPrev == null) this.__AccessControlPrev = new AccessControl(); return this.__AccessControlPrev; } }
        /// <summary>
        /// Applies one field update addressed by attribute name. The path is matched character by
        /// character against the exact names. An unknown or empty path, including a null path,
        /// matches nothing and is ignored without error.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            // Coalescing to an empty string lets every branch test path.Length without a separate
            // null check. An empty path matches no branch.
            string path = action.Path ?? "";
            // Branches group the names by first letter. Each leaf still checks the full length, so
            // for example "kodx" or "ko" assigns nothing.
            if (path.Length >= 1 && path[0] == 'k')
            {
                // Every string field takes the action's string value as it is, so a null value
                // clears the field. Length limits are not checked here; only Validate reports
                // them.
                if (path.Length == 4 && path[1] == 'l' && path[2] == 'i' && path[3] == 'c')
                {
                    // The assignment goes through the klic property, so a changed value raises
                    // PropertyChanged. Assigning the value it already has raises nothing.
                    this.klic = action.Value._choice_0.StringValue;
                    return;
                }
                else if (path.Length >= 3 && path[1] == 'o' && path[2] == 'd')
                {
                    // kod and kodl share the prefix, so length decides. Length 3 selects kod, and
                    // length 4 ending in l selects kodl. A 5-character path such as kodlx matches
                    // neither and falls out of the branch.
                    if (path.Length == 3)
                    {
                        this.kod = action.Value._choice_0.StringValue;
                        return;
                    }
                    else if (path.Length == 4 && path[3] == 'l')
                    {
                        this.kodl = action.Value._choice_0.StringValue;
                        return;
                    }
                }
                else if (path.Length == 5 && path[1] == 'a' && path[2] == 't' && path[3] == 'e' && path[4] == 'g')
                {
                    // kateg is reached only after the klic and kod tests fail on the second
                    // character. Its length of 5 keeps it apart from both.
                    this.kateg = action.Value._choice_0.StringValue;
                    return;
                }
            }
            else if (path.Length >= 1 && path[0] == 'n')
            {
                // The n branch splits on characters 1 and 2: "32", "55" and "pu" lead to three
                // separate families of names.
                if (path.Length >= 3 && path[1] == '3' && path[2] == '2')
                {
                    if (path.Length == 3)
                    {
                        this.n32 = action.Value._choice_0.StringValue;
                        return;
                    }
                    else if (path.Length == 4 && path[3] == 'l')
                    {
                        this.n32l = action.Value._choice_0.StringValue;
                        return;
                    }
                }
                else if (path.Length >= 3 && path[1] == '5' && path[2] == '5')
                {
                    if (path.Length == 3)
                    {
                        this.n55 = action.Value._choice_0.StringValue;
                        return;
                    }
                    else if (path.Length >= 4 && path[3] == 'r')
                    {
                        if (path.Length == 4)
                        {
                            this.n55r = action.Value._choice_0.StringValue;
                            return;
                        }
                        else if (path.Length == 5 && path[4] == 'l')
                        {
                            this.n55rl = action.Value._choice_0.StringValue;
                            return;
                        }
                    }
                    else if (path.Length == 4 && path[3] == 'l')
                    {
                        this.n55l = action.Value._choice_0.StringValue;
                        return;
                    }
                }
                else if (path.Length >= 4 && path[1] == 'p' && path[2] == 'u' && path[3] == 'k')
                {
                    // npukod and npukv share the npuk prefix and are told apart by length, 6
                    // against 5, and by the letters that follow.
                    if (path.Length == 6 && path[4] == 'o' && path[5] == 'd')
                    {
                        this.npukod = action.Value._choice_0.StringValue;
                        return;
                    }
                    else if (path.Length == 5 && path[4] == 'v')
                    {
                        this.npukv = action.Value._choice_0.StringValue;
                        return;
                    }
                }
            }
            else if (path.Length >= 1 && path[0] == 'p')
            {
                // poradi needs o at index 1 and plati_ needs l there, so no path can match both
                // tests.
                if (path.Length == 6 && path[1] == 'o' && path[2] == 'r' && path[3] == 'a' && path[4] == 'd' && path[5] == 'i')
                {
                    this.poradi = action.Value._choice_0.StringValue;
                    return;
                }
                else if (path.Length >= 6 && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_')
                {
                    if (path.Length == 8 && path[6] == 'o' && path[7] == 'd')
                    {
                        // Dates are taken from DateValue, not parsed from StringValue. An action
                        // for a date field must carry its value in that slot.
                        this.plati_od = action.Value._choice_0.DateValue;
                        return;
                    }
                    else if (path.Length == 8 && path[6] == 'd' && path[7] == 'o')
                    {
                        this.plati_do = action.Value._choice_0.DateValue;
                        return;
                    }
                }
            }
            else if (path.Length >= 1 && path[0] == 'a')
            {
                // aktual shares the a branch with atc, agens and an55. They differ in length (6,
                // 3, 5 and 4), so each path can reach at most one assignment.
                if (path.Length == 6 && path[1] == 'k' && path[2] == 't' && path[3] == 'u' && path[4] == 'a' && path[5] == 'l')
                {
                    // aktual takes the integer value through Nullable.Value. If the action carries
                    // no integer, this throws InvalidOperationException instead of clearing the
                    // field.
                    this.aktual = action.Value._choice_0.IntegerValue.Value;
                    return;
                }
                else if (path.Length == 3 && path[1] == 't' && path[2] == 'c')
                {
                    this.atc = action.Value._choice_0.StringValue;
                    return;
                }
                else if (path.Length == 5 && path[1] == 'g' && path[2] == 'e' && path[3] == 'n' && path[4] == 's')
                {
                    this.agens = action.Value._choice_0.StringValue;
                    return;
                }
                else if (path.Length == 4 && path[1] == 'n' && path[2] == '5' && path[3] == '5')
                {
                    this.an55 = action.Value._choice_0.StringValue;
                    return;
                }
            }
            else if (path.Length >= 5 && path[0] == 's' && path[1] == 'y' && path[2] == 'n' && path[3] == 'o' && path[4] == 'n')
            {
                // The synonyms differ only in the digit at index 5. A digit outside 1 to 4, or a
                // missing trailing l, matches nothing.
                if (path.Length == 7 && path[5] == '1' && path[6] == 'l')
                {
                    this.synon1l = action.Value._choice_0.StringValue;
                    return;
                }
                else if (path.Length == 7 && path[5] == '2' && path[6] == 'l')
                {
                    this.synon2l = action.Value._choice_0.StringValue;
                    return;
                }
                else if (path.Length == 7 && path[5] == '3' && path[6] == 'l')
                {
                    this.synon3l = action.Value._choice_0.StringValue;
                    return;
                }
                else if (path.Length == 7 && path[5] == '4' && path[6] == 'l')
                {
                    this.synon4l = action.Value._choice_0.StringValue;
                    return;
                }
            }
            else if (path.Length == 8 && path[0] == 'd' && path[1] == 'r' && path[2] == 'u' && path[3] == 'h' && path[4] == 'o' && path[5] == 't' && path[6] == 'n' && path[7] == 'a')
            {
                // druhotna is the only name that starts with d, so its test compares all eight
                // characters in one top-level condition.
                this.druhotna = action.Value._choice_0.StringValue;
                return;
            }
        }

        /// <summary>
        /// Untyped entry point for IVersioned. A newVersion of another type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // A null newVersion casts to null without error and leads to the create branch of the
            // typed overload.
            return this.GetActions(ctx, (nclpkompVetaType) newVersion);
        }
        /// <summary>
        /// Returns one update per field whose value differs between this object (old) and
        /// newVersion, in declaration order. Equal fields produce no action.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, nclpkompVetaType newVersion)
        {
            // Actions accumulate in field order. The caller receives the list even when it is
            // empty, which means no field differs.
            List<DocumentAction> actions = new List<DocumentAction>();
            // old starts as this object. Only the create branch below replaces it.
            var old = this;
            // With no newVersion, this object is treated as newly created. A create action comes
            // first, followed by updates that diff a blank object against this one. This yields an
            // update for every non-null field.
            if (newVersion == null)
            {
                // The baseline is built with initDefaults false, so that any defaults would also
                // appear as updates instead of being hidden.
                old = new nclpkompVetaType(false);
                // With newVersion set to this, the recursive call diffs the blank object against
                // this one.
                newVersion = this;        // indikace noveho objektu
                // The create action sits first in the list, ahead of every field update.
                UtilIVersioned.AddCreateAction(actions, this);
                // The recursive call has a non-null newVersion, so it goes straight to the
                // comparisons and cannot come back here. With only klic "A1" and aktual 2 set, the
                // list is create, then klic null to A1, then aktual null to 2.
                actions.AddRange(old.GetActions(ctx, newVersion));
                return actions;
            }
            // String != compares by value, so equal text in different instances is not reported.
            if (old.klic != newVersion.klic)
                UtilIVersioned.AddUpdate(actions, "klic", old.klic, newVersion.klic);
            // Each comparison stands alone. Changing only kod yields exactly one action with path
            // "kod" and its old and new values.
            if (old.kod != newVersion.kod)
                UtilIVersioned.AddUpdate(actions, "kod", old.kod, newVersion.kod);
            if (old.n32 != newVersion.n32)
                UtilIVersioned.AddUpdate(actions, "n32", old.n32, newVersion.n32);
            if (old.n55r != newVersion.n55r)
                UtilIVersioned.AddUpdate(actions, "n55r", old.n55r, newVersion.n55r);
            if (old.n55 != newVersion.n55)
                UtilIVersioned.AddUpdate(actions, "n55", old.n55, newVersion.n55);
            if (old.poradi != newVersion.poradi)
                UtilIVersioned.AddUpdate(actions, "poradi", old.poradi, newVersion.poradi);
            // The comparison is lifted on BigInteger?, so a change from null to a value, or from a
            // value to null, counts as a difference.
            if (old.aktual != newVersion.aktual)
                UtilIVersioned.AddUpdate(actions, "aktual", old.aktual, newVersion.aktual);
            if (old.kodl != newVersion.kodl)
                UtilIVersioned.AddUpdate(actions, "kodl", old.kodl, newVersion.kodl);
            if (old.n32l != newVersion.n32l)
                UtilIVersioned.AddUpdate(actions, "n32l", old.n32l, newVersion.n32l);
            if (old.n55rl != newVersion.n55rl)
                UtilIVersioned.AddUpdate(actions, "n55rl", old.n55rl, newVersion.n55rl);
            if (old.n55l != newVersion.n55l)
                UtilIVersioned.AddUpdate(actions, "n55l", old.n55l, newVersion.n55l);
            if (old.synon1l != newVersion.synon1l)
                UtilIVersioned.AddUpdate(actions, "synon1l", old.synon1l, newVersion.synon1l);
            if (old.synon2l != newVersion.synon2l)
                UtilIVersioned.AddUpdate(actions, "synon2l", old.synon2l, newVersion.synon2l);
            if (old.synon3l != newVersion.synon3l)
                UtilIVersioned.AddUpdate(actions, "synon3l", old.synon3l, newVersion.synon3l);
            if (old.synon4l != newVersion.synon4l)
                UtilIVersioned.AddUpdate(actions, "synon4l", old.synon4l, newVersion.synon4l);
            if (old.druhotna != newVersion.druhotna)
                UtilIVersioned.AddUpdate(actions, "druhotna", old.druhotna, newVersion.druhotna);
            if (old.atc != newVersion.atc)
                UtilIVersioned.AddUpdate(actions, "atc", old.atc, newVersion.atc);
            if (old.agens != newVersion.agens)
                UtilIVersioned.AddUpdate(actions, "agens", old.agens, newVersion.agens);
            if (old.kateg != newVersion.kateg)
                UtilIVersioned.AddUpdate(actions, "kateg", old.kateg, newVersion.kateg);
            if (old.an55 != newVersion.an55)
                UtilIVersioned.AddUpdate(actions, "an55", old.an55, newVersion.an55);
            if (old.npukod != newVersion.npukod)
                UtilIVersioned.AddUpdate(actions, "npukod", old.npukod, newVersion.npukod);
            if (old.npukv != newVersion.npukv)
                UtilIVersioned.AddUpdate(actions, "npukv", old.npukv, newVersion.npukv);
            // Dates compare with the lifted != on AT.Date?. A date that goes from unset to set, or
            // back, is reported like any other change.
            if (old.plati_od != newVersion.plati_od)
                UtilIVersioned.AddUpdate(actions, "plati_od", old.plati_od, newVersion.plati_od);
            if (old.plati_do != newVersion.plati_do)
                UtilIVersioned.AddUpdate(actions, "plati_do", old.plati_do, newVersion.plati_do);
            // The path strings passed to AddUpdate are the same names that ProcessDocumentAction
            // matches, so these updates can be applied to another instance.
            return actions;
        }
        #endregion
        #region Atributy
        /// <summary>
        /// Each string property states its limit three times: in DataAnnotations MaxLength, in the
        /// Field attribute and in its Validate method. Changing a limit means changing all three.
        /// </summary>
        [DataMember(Name = "klic")]
        [XmlAttribute(AttributeName = "klic")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [Field(Label = "klic", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "nclpkompVetaType:klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string klic { get { return this._klic; } set { if (value != this._klic) { this._klic = value; NotifyPropertyChanged(); } } }
        /// <summary>
        /// _klic is protected, so a derived type can assign it directly. That skips both the
        /// equality check and the change notification.
        /// </summary>
        protected string _klic;
        /// <summary>
        /// kod is marked Optional with no Required flag, which matches ValidateKod having no
        /// Required branch.
        /// </summary>
        [DataMember(Name = "kod")]
        [XmlAttribute(AttributeName = "kod")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [Field(Label = "kod", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "nclpkompVetaType:kod", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string kod { get { return this._kod; } set { if (value != this._kod) { this._kod = value; NotifyPropertyChanged(); } } }
        protected string _kod;
        [DataMember(Name = "n32")]
        [XmlAttribute(AttributeName = "n32")]
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        [Field(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "nclpkompVetaType:n32", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string n32 { get { return this._n32; } set { if (value != this._n32) { this._n32 = value; NotifyPropertyChanged(); } } }
        protected string _n32;
        [DataMember(Name = "n55r")]
        [XmlAttribute(AttributeName = "n55r")]
        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        [Field(Label = "n55r", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "nclpkompVetaType:n55r", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string n55r { get { return this._n55r; } set { if (value != this._n55r) { this._n55r = value; NotifyPropertyChanged(); } } }
        protected string _n55r;
        [DataMember(Name = "n55")]
        [XmlAttribute(AttributeName = "n55")]
        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        [Field(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "nclpkompVetaType:n55", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string n55 { get { return this._n55; } set { if (value != this._n55) { this._n55 = value; NotifyPropertyChanged(); } } }
        protected string _n55;
        /// <summary>
        /// poradi is limited to 6 characters by both MaxLength attributes and by ValidatePoradi.
        /// </summary>
        [DataMember(Name = "poradi")]
        [XmlAttribute(AttributeName = "poradi")]
        [System.ComponentModel.DataAnnotations.MaxLength(6)]
        [Field(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "nclpkompVetaType:poradi", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string poradi { get { return this._poradi; } set { if (value != this._poradi) { this._poradi = value; NotifyPropertyChanged(); } } }
        protected string _poradi;
        /// <summary>
        /// aktual has no XmlAttribute, unlike the string fields. Its XML form is written explicitly
        /// in Serialize and parsed in Deserialize.
        /// </summary>
        [DataMember(Name = "aktual")]
        [Field(Label = "aktual", MinInclusive = 1, MaxInclusive = 3, Required = true, Optional = false, NodeUri = "nclpkompVetaType:aktual", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public System.Numerics.BigInteger? aktual { get { return this._aktual; } set { if (value != this._aktual) { this._aktual = value; NotifyPropertyChanged(); } } }
        /// <summary>
        /// Null here means the value was never read or set. Deserialize leaves it null when the
        /// attribute is absent.
        /// </summary>
        protected System.Numerics.BigInteger? _aktual;
        [DataMember(Name = "kodl")]
        [XmlAttribute(AttributeName = "kodl")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [Field(Label = "kodl", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "nclpkompVetaType:kodl", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string kodl { get { return this._kodl; } set { if (value != this._kodl) { this._kodl = value; NotifyPropertyChanged(); } } }
        protected string _kodl;
        [DataMember(Name = "n32l")]
        [XmlAttribute(AttributeName = "n32l")]
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        [Field(Label = "n32l", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "nclpkompVetaType:n32l", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string n32l { get { return this._n32l; } set { if (value != this._n32l) { this._n32l = value; NotifyPropertyChanged(); } } }
        protected string _n32l;
        [DataMember(Name = "n55rl")]
        [XmlAttribute(AttributeName = "n55rl")]
        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        [Field(Label = "n55rl", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "nclpkompVetaType:n55rl", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string n55rl { get { return this._n55rl; } set { if (value != this._n55rl) { this._n55rl = value; NotifyPropertyChanged(); } } }
        protected string _n55rl;
        [DataMember(Name = "n55l")]
        [XmlAttribute(AttributeName = "n55l")]
        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        [Field(Label = "n55l", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "nclpkompVetaType:n55l", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string n55l { get { return this._n55l; } set { if (value != this._n55l) { this._n55l = value; NotifyPropertyChanged(); } } }
        protected string _n55l;
        [DataMember(Name = "synon1l")]
        [XmlAttribute(AttributeName = "synon1l")]
        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        [Field(Label = "synon1l", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "nclpkompVetaType:synon1l", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string synon1l { get { return this._synon1l; } set { if (value != this._synon1l) { this._synon1l = value; NotifyPropertyChanged(); } } }
        protected string _synon1l;
        [DataMember(Name = "synon2l")]
        [XmlAttribute(AttributeName = "synon2l")]
        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        [Field(Label = "synon2l", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "nclpkompVetaType:synon2l", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string synon2l { get { return this._synon2l; } set { if (value != this._synon2l) { this._synon2l = value; NotifyPropertyChanged(); } } }
        protected string _synon2l;
        [DataMember(Name = "synon3l")]
        [XmlAttribute(AttributeName = "synon3l")]
        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        [Field(Label = "synon3l", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "nclpkompVetaType:synon3l", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string synon3l { get { return this._synon3l; } set { if (value != this._synon3l) { this._synon3l = value; NotifyPropertyChanged(); } } }
        protected string _synon3l;
        [DataMember(Name = "synon4l")]
        [XmlAttribute(AttributeName = "synon4l")]
        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        [Field(Label = "synon4l", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "nclpkompVetaType:synon4l", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string synon4l { get { return this._synon4l; } set { if (value != this._synon4l) { this._synon4l = value; NotifyPropertyChanged(); } } }
        protected string _synon4l;
        /// <summary>
        /// druhotna carries MaxLength 1 in both attributes, so mappers reading these attributes see
        /// the same one-character limit that Validate enforces.
        /// </summary>
        [DataMember(Name = "druhotna")]
        [XmlAttribute(AttributeName = "druhotna")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [Field(Label = "druhotna", MinLength = 1, MaxLength = 1, Optional = true, NodeUri = "nclpkompVetaType:druhotna", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string druhotna { get { return this._druhotna; } set { if (value != this._druhotna) { this._druhotna = value; NotifyPropertyChanged(); } } }
        protected string _druhotna;
        [DataMember(Name = "atc")]
        [XmlAttribute(AttributeName = "atc")]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [Field(Label = "atc", MinLength = 1, MaxLength = 10, Optional = true, NodeUri = "nclpkompVetaType:atc", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string atc { get { return this._atc; } set { if (value != this._atc) { this._atc = value; NotifyPropertyChanged(); } } }
        protected string _atc;
        [DataMember(Name = "agens")]
        [XmlAttribute(AttributeName = "agens")]
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        [Field(Label = "agens", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "nclpkompVetaType:agens", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string agens { get { return this._agens; } set { if (value != this._agens) { this._agens = value; NotifyPropertyChanged(); } } }
        protected string _agens;
        [DataMember(Name = "kateg")]
        [XmlAttribute(AttributeName = "kateg")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [Field(Label = "kateg", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "nclpkompVetaType:kateg", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string kateg { get { return this._kateg; } set { if (value != this._kateg) { this._kateg = value; NotifyPropertyChanged(); } } }
        protected string _kateg;
        [DataMember(Name = "an55")]
        [XmlAttribute(AttributeName = "an55")]
        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        [Field(Label = "an55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "nclpkompVetaType:an55", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string an55 { get { return this._an55; } set { if (value != this._an55) { this._an55 = value; NotifyPropertyChanged(); } } }
        protected string _an55;
        [DataMember(Name = "npukod")]
        [XmlAttribute(AttributeName = "npukod")]
        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        [Field(Label = "npukod", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "nclpkompVetaType:npukod", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string npukod { get { return this._npukod; } set { if (value != this._npukod) { this._npukod = value; NotifyPropertyChanged(); } } }
        protected string _npukod;
        [DataMember(Name = "npukv")]
        [XmlAttribute(AttributeName = "npukv")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [Field(Label = "npukv", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "nclpkompVetaType:npukv", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string npukv { get { return this._npukv; } set { if (value != this._npukv) { this._npukv = value; NotifyPropertyChanged(); } } }
        protected string _npukv;
        /// <summary>
        /// plati_od has no XmlAttribute and no MaxLength. Like aktual, its XML text is produced
        /// explicitly in Serialize.
        /// </summary>
        [DataMember(Name = "plati_od")]
        [Field(Label = "plati_od", Optional = true, NodeUri = "nclpkompVetaType:plati_od", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public AT.Date? plati_od { get { return this._plati_od; } set { if (value != this._plati_od) { this._plati_od = value; NotifyPropertyChanged(); } } }
        protected AT.Date? _plati_od;
        [DataMember(Name = "plati_do")]
        [Field(Label = "plati_do", Optional = true, NodeUri = "nclpkompVetaType:plati_do", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public AT.Date? plati_do { get { return this._plati_do; } set { if (value != this._plati_do) { this._plati_do = value; NotifyPropertyChanged(); } } }
        protected AT.Date? _plati_do;
        #endregion
        #region Potomci
        /// <summary>
        /// The parent link is excluded from XML and mapping but kept as a data member. It is set
        /// from outside and is not checked here.
        /// </summary>
        [DataMember(Name = "__Parent")]
        [XmlElement(ElementName = "__Parent")]
        [XmlIgnore]
        [NotMapped]
        [Field(NodeUri = "nclpkompVetaType:__Parent", Required = true, Optional = false)]
        public object __Parent { get { return this.__parent; } set { this.__parent = value; } }
        /// <summary>
        /// __parent is typed as object, so any container can be stored in it. Nothing in this type
        /// reads it.
        /// </summary>
        protected object __parent;
        #endregion
        /// <summary>
        /// Because blank parts are dropped, the result does not show which field each part came
        /// from. Two records with different fields set can print the same.
        /// </summary>
        public override string ToString()
        {
            // Null fields become empty strings and are then dropped. For example, klic "A1" and
            // aktual 2 with everything else null give "A1, 2". A field holding an empty string is
            // dropped the same way.
            string[] str = new string[] { this.klic ?? "", this.kod ?? "", this.n32 ?? "", this.n55r ?? "", this.n55 ?? "", this.poradi ?? "", "" + this.aktual, this.kodl ?? "", this.n32l ?? "", this.n55rl ?? "", this.n55l ?? "", this.synon1l ?? "", this.synon2l ?? "", this.synon3l ?? "", this.synon4l ?? "", this.druhotna ?? "", this.atc ?? "", this.agens ?? "", this.kateg ?? "", this.an55 ?? "", this.npukod ?? "", this.npukv ?? "", "" + this.plati_od, "" + this.plati_do };
            // Join puts no separator at either end. A record with every field null prints as the
            // empty string.
            return string.Join(", ", str.Where(o => o != ""));
        }
        // pojmenovana komponenta
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // Builds a display tree. The mapping context remembers nodes already built, so a
            // shared or repeated instance is linked instead of being expanded again.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            // The root node is named after the type only when the caller passes none. A node
            // supplied by the caller keeps its own name.
            if (_n == null) _n = new Node(){Name = "nclpkompVetaType"};
            Node _n2;
            // When this instance was mapped before, its existing children are copied into the node
            // passed in, and its fields are not walked again.
            if (ctx.TryGetNode(this, out _n2))
            {
                // On this path _n.ValueObj is left as the caller set it, unlike the full path
                // below, which points it at this object.
                _n.AddChildrenFromTypeNode(_n2);
                return _n;
            }
            // The node is registered before its children are added, so a cycle back to this object
            // finds it and stops.
            ctx.AddNode(this, _n);
            // klic and aktual are always added because their minimum occurrence is 1, even when
            // they are null. A null aktual shows as an empty value.
            _n.Add(new Node() { Name = "klic", Label = "klic", Value = (this.klic ?? ""), ValueObj = this.klic, MinOccurs = 1, MaxOccurs = 1 });
            // Optional fields get a node only when they are non-null. A field holding an empty
            // string therefore still appears, with an empty Value.
            if (this.kod != null)
                _n.Add(new Node() { Name = "kod", Label = "kod", Value = (this.kod ?? ""), ValueObj = this.kod, MinOccurs = 0, MaxOccurs = 1 });
            if (this.n32 != null)
                _n.Add(new Node() { Name = "n32", Label = "n32", Value = (this.n32 ?? ""), ValueObj = this.n32, MinOccurs = 0, MaxOccurs = 1 });
            if (this.n55r != null)
                _n.Add(new Node() { Name = "n55r", Label = "n55r", Value = (this.n55r ?? ""), ValueObj = this.n55r, MinOccurs = 0, MaxOccurs = 1 });
            if (this.n55 != null)
                _n.Add(new Node() { Name = "n55", Label = "n55", Value = (this.n55 ?? ""), ValueObj = this.n55, MinOccurs = 0, MaxOccurs = 1 });
            if (this.poradi != null)
                _n.Add(new Node() { Name = "poradi", Label = "poradi", Value = (this.poradi ?? ""), ValueObj = this.poradi, MinOccurs = 0, MaxOccurs = 1 });
            // aktual is turned into text by string concatenation, so 2 shows as "2" and null as an
            // empty value.
            _n.Add(new Node() { Name = "aktual", Label = "aktual", Value = ("" + this.aktual), ValueObj = this.aktual, MinOccurs = 1, MaxOccurs = 1 });
            if (this.kodl != null)
                _n.Add(new Node() { Name = "kodl", Label = "kodl", Value = (this.kodl ?? ""), ValueObj = this.kodl, MinOccurs = 0, MaxOccurs = 1 });
            if (this.n32l != null)
                _n.Add(new Node() { Name = "n32l", Label = "n32l", Value = (this.n32l ?? ""), ValueObj = this.n32l, MinOccurs = 0, MaxOccurs = 1 });
            if (this.n55rl != null)
                _n.Add(new Node() { Name = "n55rl", Label = "n55rl", Value = (this.n55rl ?? ""), ValueObj = this.n55rl, MinOccurs = 0, MaxOccurs = 1 });
            if (this.n55l != null)
                _n.Add(new Node() { Name = "n55l", Label = "n55l", Value = (this.n55l ?? ""), ValueObj = this.n55l, MinOccurs = 0, MaxOccurs = 1 });
            if (this.synon1l != null)
                _n.Add(new Node() { Name = "synon1l", Label = "synon1l", Value = (this.synon1l ?? ""), ValueObj = this.synon1l, MinOccurs = 0, MaxOccurs = 1 });
            if (this.synon2l != null)
                _n.Add(new Node() { Name = "synon2l", Label = "synon2l", Value = (this.synon2l ?? ""), ValueObj = this.synon2l, MinOccurs = 0, MaxOccurs = 1 });
            if (this.synon3l != null)
                _n.Add(new Node() { Name = "synon3l", Label = "synon3l", Value = (this.synon3l ?? ""), ValueObj = this.synon3l, MinOccurs = 0, MaxOccurs = 1 });
            if (this.synon4l != null)
                _n.Add(new Node() { Name = "synon4l", Label = "synon4l", Value = (this.synon4l ?? ""), ValueObj = this.synon4l, MinOccurs = 0, MaxOccurs = 1 });
            if (this.druhotna != null)
                _n.Add(new Node() { Name = "druhotna", Label = "druhotna", Value = (this.druhotna ?? ""), ValueObj = this.druhotna, MinOccurs = 0, MaxOccurs = 1 });
            if (this.atc != null)
                _n.Add(new Node() { Name = "atc", Label = "atc", Value = (this.atc ?? ""), ValueObj = this.atc, MinOccurs = 0, MaxOccurs = 1 });
            if (this.agens != null)
                _n.Add(new Node() { Name = "agens", Label = "agens", Value = (this.agens ?? ""), ValueObj = this.agens, MinOccurs = 0, MaxOccurs = 1 });
            if (this.kateg != null)
                _n.Add(new Node() { Name = "kateg", Label = "kateg", Value = (this.kateg ?? ""), ValueObj = this.kateg, MinOccurs = 0, MaxOccurs = 1 });
            if (this.an55 != null)
                _n.Add(new Node() { Name = "an55", Label = "an55", Value = (this.an55 ?? ""), ValueObj = this.an55, MinOccurs = 0, MaxOccurs = 1 });
            if (this.npukod != null)
                _n.Add(new Node() { Name = "npukod", Label = "npukod", Value = (this.npukod ?? ""), ValueObj = this.npukod, MinOccurs = 0, MaxOccurs = 1 });
            if (this.npukv != null)
                _n.Add(new Node() { Name = "npukv", Label = "npukv", Value = (this.npukv ?? ""), ValueObj = this.npukv, MinOccurs = 0, MaxOccurs = 1 });
            // Date nodes hold the AT.Date? itself in ValueObj and its concatenated text in Value.
            if (this.plati_od != null)
                _n.Add(new Node() { Name = "plati_od", Label = "plati_od", Value = ("" + this.plati_od), ValueObj = this.plati_od, MinOccurs = 0, MaxOccurs = 1 });
            if (this.plati_do != null)
                _n.Add(new Node() { Name = "plati_do", Label = "plati_do", Value = ("" + this.plati_do), ValueObj = this.plati_do, MinOccurs = 0, MaxOccurs = 1 });
            // ValueObj points back to this object, so the tree can reach the source record.
            _n.ValueObj = this;
            // Returns the same node that was registered with ctx, now filled with this record's
            // fields.
            return _n;
        }
    }
}
