/*
 * Holds one record of sixteen attributes, all strings except two optional dates, and moves it
 * between XML, validation, change tracking, copies and a display tree. Deserialize reads only
 * attributes and expects an empty element, and SerializeAsElement writes the same attributes back
 * inside a typ_kuVetaType element. Every property setter raises PropertyChanged and calls
 * TreeExtensions.NotifyListener, but only when the value really changes. Validate checks length
 * limits per attribute, with klic as the only required one. GetActions compares two versions field
 * by field to build update actions, and ProcessDocumentAction applies one such action back onto a
 * field chosen by its path.
 */
namespace Dasta4
{
    using obvaRel.Xsd;
    using obvaRel.Util;
    using Dasta4;
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml.Serialization;
    using System.Xml;
    using AMSession = obvaRel.Xsd.https___ezprava_net_xsd.AccessControl;


    [FieldAttribute(NodeUri = "typ_kuVetaType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataContractAttribute(Name = "typ_kuVetaType", Namespace = "")]
    public partial class typ_kuVetaType : INativeSerializable, IValidatable, IVersioned<typ_kuVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Backing delegate for the PropertyChanged event. The custom add and remove accessors swap
        /// it atomically, and NotifyPropertyChanged reads it directly to invoke subscribers.
        /// </summary>
        private PropertyChangedEventHandler PropertyChangedGen;
        
        /// <summary>
        /// The parameterless constructor always runs InitDefaults. Deserialize, Clone and ToNode
        /// callers get an instance built this way.
        /// </summary>
        public typ_kuVetaType()
        {
            InitDefaults();
        }
        
        /// <summary>
        /// Lets a caller skip InitDefaults. GetActions passes false to get a bare instance with
        /// every field null, which serves as the empty side of a comparison.
        /// </summary>
        public typ_kuVetaType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }
        
        /// <summary>
        /// Virtual hook called from the parameterless constructor and, on request, from the bool
        /// constructor. It currently sets nothing, so every field starts as null.
        /// </summary>
        public virtual void InitDefaults()
        {
            // Zatim netřeba zde nic inicializovat
        }
        
        // Notifikace změn pro UI
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Lock-free subscribe. It reads the current delegate, builds the combined delegate,
            // and stores it only if the field still holds what was read. If another thread changed
            // the field in between, CompareExchange returns the newer value and the loop retries
            // with it.
            add
            {
                var handler2 = PropertyChangedGen;
                PropertyChangedEventHandler handler1;
                do {
                    handler1 = handler2;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Combine(handler1, value);
                    // CompareExchange returns the value that was in the field before the call.
                    // Equality with handler1 means this thread's swap took effect and the loop
                    // ends.
                    handler2 = System.Threading.Interlocked.CompareExchange(ref PropertyChangedGen, handler3, handler1);
                } while (handler2 != handler1);
            }
            // Unsubscribe uses the same retry loop as add, with Delegate.Remove in place of
            // Delegate.Combine. Removing a handler that was never added leaves the delegate
            // unchanged.
            remove
            {
                var handler2 = PropertyChangedGen;
                PropertyChangedEventHandler handler1;
                do {
                    handler1 = handler2;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Remove(handler1, value);
                    handler2 = System.Threading.Interlocked.CompareExchange(ref PropertyChangedGen, handler3, handler1);
                } while (handler2 != handler1);
            }
        }
        
        /// <summary>
        /// Called by every property setter after the backing field has been updated. It first
        /// raises PropertyChanged for local subscribers, then informs the tree listener through
        /// TreeExtensions.NotifyListener.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // Exceptions thrown by subscribers are caught and written to Trace. They never reach
            // the setter that triggered the change, so the field keeps its new value and the tree
            // notification below still runs.
            try {
                if (PropertyChangedGen != null)
                    PropertyChangedGen(this, new PropertyChangedEventArgs(propertyName));
            	}
            catch (Exception ex) {
                Trace.WriteLine(ex.ToString());
            		}
            // Runs whether or not anyone subscribed to PropertyChanged, and even after a
            // subscriber threw.
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }
        
        // Serializace
        public virtual void Serialize(XmlWriter xw)
        {
            // Writes only attributes, so the caller must already have started the element.
            // SerializeAsElement does that, and a type that nests this one can also call it inside
            // its own element. The attribute order here matches the order of the fields.
            XmlUtil.WriteAttribute(xw, klic, "klic", "");
            XmlUtil.WriteAttribute(xw, this.druh_ku, "druh_ku", "");
            XmlUtil.WriteAttribute(xw, n55, "n55", "");
            XmlUtil.WriteAttribute(xw, popis, "popis", "");
            XmlUtil.WriteAttribute(xw, sb_ku_o, "sb_ku_o", "");
            XmlUtil.WriteAttribute(xw, sb_ku_z, "sb_ku_z", "");
            XmlUtil.WriteAttribute(xw, dm, "dm", "");
            XmlUtil.WriteAttribute(xw, ku_o, "ku_o", "");
            XmlUtil.WriteAttribute(xw, ku_z, "ku_z", "");
            XmlUtil.WriteAttribute(xw, ku_ao, "ku_ao", "");
            XmlUtil.WriteAttribute(xw, ku_az, "ku_az", "");
            XmlUtil.WriteAttribute(xw, idku, "idku", "");
            XmlUtil.WriteAttribute(xw, idsub, "idsub", "");
            // The two dates go through XmlConvertAtomic.ToString so they are written in the same
            // text form that Date.Parse reads back in Deserialize.
            XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_od), "plati_od", "");
            XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_do), "plati_do", "");
            XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
        }
        
        
        // Serializace
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            // Wraps Serialize in a typ_kuVetaType element with an empty namespace. The result is
            // the element that Deserialize and CanDeserialize expect.
            xw.WriteStartElement("typ_kuVetaType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        // Deserializace
        public static typ_kuVetaType Deserialize(XmlReaderEx xr)
        {
            // First pass over all attributes only reports unknown ones. The set holds keys as
            // namespace + ":" + local name, so an unprefixed attribute such as klic in the empty
            // namespace gives ":klic". Values are read in a second pass below.
            if (xr.MoveToFirstAttribute()) {
                HashSet<string> validAttrs = new HashSet<string> {
                    ":klic",
                    ":druh_ku",
                    ":n55",
                    ":popis",
                    ":sb_ku_o",
                    ":sb_ku_z",
                    ":dm",
                    ":ku_o",
                    ":ku_z",
                    ":ku_ao",
                    ":ku_az",
                    ":idku",
                    ":idsub",
                    ":plati_od",
                    ":plati_do",
                    ":poradi"};
                do {
                    // Namespace declarations and attributes from the XMLSchema-instance namespace,
                    // such as xsi:type, are allowed without being listed. Anything else outside
                    // the set is reported through xr.AddException with the schema location of the
                    // type.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !validAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1683 });
                }
                while (xr.MoveToNextAttribute());
            }
            // Built with the parameterless constructor, so InitDefaults runs before any attribute
            // value is assigned.
            typ_kuVetaType o = new typ_kuVetaType();
            
            // Each present attribute is read inside xr.Try, which receives the same schema
            // location that the matching Validate method reports. A missing attribute leaves its
            // field null, and even klic, which Validate requires, is not enforced here.
            if (xr.MoveToAttribute("klic", ""))
                xr.Try(() => o.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1684);
            if (xr.MoveToAttribute("druh_ku", ""))
                xr.Try(() => o.druh_ku = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1685);
            if (xr.MoveToAttribute("n55", ""))
                xr.Try(() => o.n55 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1686);
            if (xr.MoveToAttribute("popis", ""))
                xr.Try(() => o.popis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1687);
            if (xr.MoveToAttribute("sb_ku_o", ""))
                xr.Try(() => o.sb_ku_o = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1688);
            if (xr.MoveToAttribute("sb_ku_z", ""))
                xr.Try(() => o.sb_ku_z = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1689);
            if (xr.MoveToAttribute("dm", ""))
                xr.Try(() => o.dm = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1690);
            if (xr.MoveToAttribute("ku_o", ""))
                xr.Try(() => o.ku_o = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1691);
            if (xr.MoveToAttribute("ku_z", ""))
                xr.Try(() => o.ku_z = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1692);
            if (xr.MoveToAttribute("ku_ao", ""))
                xr.Try(() => o.ku_ao = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1693);
            if (xr.MoveToAttribute("ku_az", ""))
                xr.Try(() => o.ku_az = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1694);
            if (xr.MoveToAttribute("idku", ""))
                xr.Try(() => o.idku = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1695);
            if (xr.MoveToAttribute("idsub", ""))
                xr.Try(() => o.idsub = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1696);
            // Dates are parsed from the attribute text with Date.Parse. Running the parse inside
            // xr.Try lets a malformed date go to the reader's error handling instead of straight
            // to the caller.
            if (xr.MoveToAttribute("plati_od", ""))
                xr.Try(() => o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1697);
            if (xr.MoveToAttribute("plati_do", ""))
                xr.Try(() => o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1698);
            if (xr.MoveToAttribute("poradi", ""))
                xr.Try(() => o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1699);
            // Returns from the last attribute to the element node, so that IsEmptyElement and
            // Depth below describe the element itself.
            xr.MoveToElement();
            // Process element content
            if (!xr.IsEmptyElement) {
                // The element's own depth is remembered so the skip loop below can stop at its
                // closing tag.
                int elementDepth = xr.Depth;
                // Tells the reader that parsing of o has begun before any content is consumed. The
                // empty-element branch makes the same call, so both paths are paired with
                // ObjectParsingEnd.
                xr.ObjectParsingStart(o);
                xr.Read();
                // check unexpected node content
                if (xr.NodeType != XmlNodeType.EndElement) {
                    // The type has no child content. Any node other than the closing tag is
                    // reported once, and the loop then reads until depth returns to elementDepth,
                    // which is the matching end tag, so the caller continues after this element.
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1683 });
                    // read the remaining content but ignore everything
                    while (xr.Read() && xr.Depth != elementDepth) ;
                }
            }
            else
                xr.ObjectParsingStart(o);
            
            // Move forward
            xr.Read();
            // At this point the reader has moved past the element, whether it was empty, closed
            // right away or skipped, and o is complete.
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        // Lze deserializovat od atributu
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // A pure position check with no side effects: the reader must sit on an element start
            // node with exactly the given local name and namespace.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        
        // Validace
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // A derived type calling this with calledFromDerived true gets only the attribute
            // checks. It is then responsible for the OnBeforeValidate and ctx.Validate calls
            // around them.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            // Checks run in attribute order and each one adds violations to ctx instead of
            // stopping. A record with several bad fields therefore reports all of them in one
            // pass.
            ValidateKlic(ctx, path);
            ValidateDruh_ku(ctx, path);
            ValidateN55(ctx, path);
            ValidatePopis(ctx, path);
            ValidateSb_ku_o(ctx, path);
            ValidateSb_ku_z(ctx, path);
            ValidateDm(ctx, path);
            ValidateKu_o(ctx, path);
            ValidateKu_z(ctx, path);
            ValidateKu_ao(ctx, path);
            ValidateKu_az(ctx, path);
            ValidateIdku(ctx, path);
            ValidateIdsub(ctx, path);
            ValidatePlati_od(ctx, path);
            ValidatePlati_do(ctx, path);
            ValidatePoradi(ctx, path);
            // The closing ctx.Validate call comes after all attribute checks, so it sees the
            // violations collected above.
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        
        // Validace atributu
        public void ValidateKlic(ValidationContext ctx, string path = null)
        {
            // klic is the only required attribute: null gives a Required violation. A non-null
            // value must have 1 to 20 characters, so "" fails MinLength and a 25-character value
            // fails MaxLength with limit "20" and actual 25. A string cannot break both limits, so
            // at most one violation is added.
            if (klic != null) {
                if (klic.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1684 });
                // max length
                if (klic.Length > 20)
                    ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "20", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1684 });
            } else
                ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1684 });
        }
        
        // Validace atributu
        public void ValidateDruh_ku(ValidationContext ctx, string path = null)
        {
            // Optional attribute: null passes with no violation, while an empty string still fails
            // MinLength. The allowed range is 1 to 8 characters.
            if (this.druh_ku != null) {
                if (this.druh_ku.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@druh_ku]", "MinLength", "1", this.druh_ku.Length, this.druh_ku) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1685 });
                // max length
                if (this.druh_ku.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@druh_ku]", "MaxLength", "8", this.druh_ku.Length, this.druh_ku) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1685 });
            }
        }
        
        // Validace atributu
        public void ValidateN55(ValidationContext ctx, string path = null)
        {
            if (n55 != null) {
                if (n55.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1686 });
                // max length
                if (n55.Length > 55)
                    ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1686 });
            }
        }
        
        // Validace atributu
        public void ValidatePopis(ValidationContext ctx, string path = null)
        {
            // Same pattern with a range of 1 to 254 characters. n55 above allows up to 55, and
            // sb_ku_o and sb_ku_z allow up to 30.
            if (popis != null) {
                if (popis.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MinLength", "1", popis.Length, popis) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1687 });
                // max length
                if (popis.Length > 254)
                    ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MaxLength", "254", popis.Length, popis) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1687 });
            }
        }
        
        // Validace atributu
        public void ValidateSb_ku_o(ValidationContext ctx, string path = null)
        {
            if (sb_ku_o != null) {
                if (sb_ku_o.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@sb_ku_o]", "MinLength", "1", sb_ku_o.Length, sb_ku_o) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1688 });
                // max length
                if (sb_ku_o.Length > 30)
                    ctx.AddViolation(new SchemaViolation(path + "[@sb_ku_o]", "MaxLength", "30", sb_ku_o.Length, sb_ku_o) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1688 });
            }
        }
        
        // Validace atributu
        public void ValidateSb_ku_z(ValidationContext ctx, string path = null)
        {
            if (sb_ku_z != null) {
                if (sb_ku_z.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@sb_ku_z]", "MinLength", "1", sb_ku_z.Length, sb_ku_z) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1689 });
                // max length
                if (sb_ku_z.Length > 30)
                    ctx.AddViolation(new SchemaViolation(path + "[@sb_ku_z]", "MaxLength", "30", sb_ku_z.Length, sb_ku_z) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1689 });
            }
        }
        
        // Validace atributu
        public void ValidateDm(ValidationContext ctx, string path = null)
        {
            if (dm != null) {
                if (dm.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@dm]", "MinLength", "1", dm.Length, dm) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1690 });
                // max length
                if (dm.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@dm]", "MaxLength", "8", dm.Length, dm) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1690 });
            }
        }
        
        // Validace atributu
        public void ValidateKu_o(ValidationContext ctx, string path = null)
        {
            // With both limits set to 1, a non-null ku_o must be exactly one character: "" fails
            // MinLength and "ab" fails MaxLength. ku_z, ku_ao, ku_az, idku and idsub follow the
            // same rule.
            if (ku_o != null) {
                if (ku_o.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ku_o]", "MinLength", "1", ku_o.Length, ku_o) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1691 });
                // max length
                if (ku_o.Length > 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ku_o]", "MaxLength", "1", ku_o.Length, ku_o) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1691 });
            }
        }
        
        // Validace atributu
        public void ValidateKu_z(ValidationContext ctx, string path = null)
        {
            if (ku_z != null) {
                if (ku_z.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ku_z]", "MinLength", "1", ku_z.Length, ku_z) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1692 });
                // max length
                if (ku_z.Length > 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ku_z]", "MaxLength", "1", ku_z.Length, ku_z) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1692 });
            }
        }
        
        // Validace atributu
        public void ValidateKu_ao(ValidationContext ctx, string path = null)
        {
            if (ku_ao != null) {
                if (ku_ao.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ku_ao]", "MinLength", "1", ku_ao.Length, ku_ao) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1693 });
                // max length
                if (ku_ao.Length > 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ku_ao]", "MaxLength", "1", ku_ao.Length, ku_ao) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1693 });
            }
        }
        
        // Validace atributu
        public void ValidateKu_az(ValidationContext ctx, string path = null)
        {
            if (ku_az != null) {
                if (ku_az.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ku_az]", "MinLength", "1", ku_az.Length, ku_az) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1694 });
                // max length
                if (ku_az.Length > 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ku_az]", "MaxLength", "1", ku_az.Length, ku_az) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1694 });
            }
        }
        
        // Validace atributu
        public void ValidateIdku(ValidationContext ctx, string path = null)
        {
            if (idku != null) {
                if (idku.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@idku]", "MinLength", "1", idku.Length, idku) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1695 });
                // max length
                if (idku.Length > 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@idku]", "MaxLength", "1", idku.Length, idku) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1695 });
            }
        }
        
        // Validace atributu
        public void ValidateIdsub(ValidationContext ctx, string path = null)
        {
            if (idsub != null) {
                if (idsub.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@idsub]", "MinLength", "1", idsub.Length, idsub) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1696 });
                // max length
                if (idsub.Length > 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@idsub]", "MaxLength", "1", idsub.Length, idsub) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1696 });
            }
        }
        
        // Validace atributu
        public void ValidatePlati_od(ValidationContext ctx, string path = null)
        {
            if (plati_od.HasValue) {
            }
        }
        
        // Validace atributu
        public void ValidatePlati_do(ValidationContext ctx, string path = null)
        {
            if (plati_do.HasValue) {
            }
        }
        
        // Validace atributu
        public void ValidatePoradi(ValidationContext ctx, string path = null)
        {
            // Optional, 1 to 6 characters when present. The path is built by appending [@poradi]
            // to the caller's path, so a null path gives just "[@poradi]".
            if (poradi != null) {
                if (poradi.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1699 });
                // max length
                if (poradi.Length > 6)
                    ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1699 });
            }
        }
        
        /// <summary>
        /// Plain auto-property that is excluded from XML and from mapping. Nothing in this class
        /// reads or writes it.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
        
        [XmlIgnore]
        [NotMapped]
        public AMSession AccessControl {
            // Created on first read and kept afterwards, so the getter never returns null and
            // repeated reads return the same instance.
            get { return _AccessControl ?? (_AccessControl = new AMSession()); }
        }
        private AMSession _AccessControl;
        
        [XmlIgnore]
        [NotMapped]
        public AMSession AccessControlPrev {
            // Independent of AccessControl: it has its own lazily created instance with the same
            // never-null rule.
            get { return _AccessControlPrev ?? (_AccessControlPrev = new AMSession()); }
        }
        private AMSession _AccessControlPrev;
        
        // Zpracování akce nad prvkem
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            // Applies one action to one field, chosen by comparing the path character by character
            // against the attribute names. A null Path is treated as empty. A path that names no
            // attribute changes nothing and raises no error. The value is always read from
            // action.Value._choice_0, and the setter raises the change notification.
            var path = action.Path ?? "";
            // Paths are split by their first character and then narrowed by length and the next
            // characters. For example, "klic" has length 4 and "lic" after the k, while anything
            // else starting with k must continue with "u_".
            if (path.Length >= 1 && path[0] == 'k') {
                if (path.Length == 4 && path[1] == 'l' && path[2] == 'i' && path[3] == 'c') {
                    this.klic = action.Value._choice_0.StringValue;
                } else if (path.Length >= 3 && path[1] == 'u' && path[2] == '_') {
                    if (path.Length == 4 && path[3] == 'o') {
                        this.ku_o = action.Value._choice_0.StringValue;
                    } else if (path.Length == 4 && path[3] == 'z') {
                        this.ku_z = action.Value._choice_0.StringValue;
                    } else if (path.Length >= 4 && path[3] == 'a') {
                        if (path.Length == 5 && path[4] == 'o') {
                            this.ku_ao = action.Value._choice_0.StringValue;
                        } else if (path.Length == 5 && path[4] == 'z') {
                            this.ku_az = action.Value._choice_0.StringValue;
                        }
                    }
                }
            } else if (path.Length >= 1 && path[0] == 'd') {
                // Under d, only the exact strings "druh_ku" (length 7) and "dm" (length 2) match.
                if (path.Length == 7 && path[1] == 'r' && path[2] == 'u' && path[3] == 'h' && path[4] == '_' && path[5] == 'k' && path[6] == 'u') {
                    this.druh_ku = action.Value._choice_0.StringValue;
                } else if (path.Length == 2 && path[1] == 'm') {
                    this.dm = action.Value._choice_0.StringValue;
                }
            } else if (path.Length == 3 && path[0] == 'n' && path[1] == '5' && path[2] == '5') {
                this.n55 = action.Value._choice_0.StringValue;
            } else if (path.Length >= 1 && path[0] == 'p') {
                // Under p, a second character of o leads to popis or poradi, while "lati_" leads
                // to the two date fields.
                if (path.Length >= 2 && path[1] == 'o') {
                    if (path.Length == 5 && path[2] == 'p' && path[3] == 'i' && path[4] == 's') {
                        this.popis = action.Value._choice_0.StringValue;
                    } else if (path.Length == 6 && path[2] == 'r' && path[3] == 'a' && path[4] == 'd' && path[5] == 'i') {
                        this.poradi = action.Value._choice_0.StringValue;
                    }
                } else if (path.Length >= 6 && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_') {
                    if (path.Length == 8 && path[6] == 'o' && path[7] == 'd') {
                        // The date fields take DateValue instead of StringValue. Both "plati_od"
                        // and "plati_do" have length 8 and differ only in the last two characters.
                        this.plati_od = action.Value._choice_0.DateValue;
                    } else if (path.Length == 8 && path[6] == 'd' && path[7] == 'o') {
                        this.plati_do = action.Value._choice_0.DateValue;
                    }
                }
            } else if (path.Length >= 6 && path[0] == 's' && path[1] == 'b' && path[2] == '_' && path[3] == 'k' && path[4] == 'u' && path[5] == '_') {
                // After the common prefix "sb_ku_", only a seventh character of o or z matches.
                // Any longer path is ignored.
                if (path.Length == 7 && path[6] == 'o') {
                    this.sb_ku_o = action.Value._choice_0.StringValue;
                } else if (path.Length == 7 && path[6] == 'z') {
                    this.sb_ku_z = action.Value._choice_0.StringValue;
                }
            } else if (path.Length >= 2 && path[0] == 'i' && path[1] == 'd') {
                // Under "id", "idku" (length 4) and "idsub" (length 5) are told apart by length
                // and their remaining characters.
                if (path.Length == 4 && path[2] == 'k' && path[3] == 'u') {
                    this.idku = action.Value._choice_0.StringValue;
                } else if (path.Length == 5 && path[2] == 's' && path[3] == 'u' && path[4] == 'b') {
                    this.idsub = action.Value._choice_0.StringValue;
                }
            }
        }
        
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // Untyped entry point for the versioning interface. It casts and forwards, so an
            // argument of another type throws InvalidCastException, while null passes through to
            // the typed overload.
            return GetActions(ctx, (typ_kuVetaType) newVersion);
        }
        
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, typ_kuVetaType newVersion)
        {
            // this is the old version and the argument is the new one. The list receives one
            // update action per field that differs, named after the attribute, with the old and
            // new values.
            var actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            typ_kuVetaType oldVersion = this;
            // With no new version, the code adds a create action for this object and then compares
            // a bare instance (all fields null) against this. Every non-null field of this
            // therefore shows up as an update from null to its current value.
            if (newVersion == null) {
                oldVersion = new typ_kuVetaType(false);  // Zde je uveden fakt, že jde o smazání, tj. vytvoření nově modifikované verze je prázdná
                newVersion = this;  // Všechny informace z aktuální verze musí být doplněny do seznamu akcí
                UtilIVersioned.AddCreateAction(actions, this);
                // The recursive call runs on the bare instance with a non-null argument, so it
                // takes the else branch and cannot recurse again.
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
            }
            else {
                // Strings are compared with the string != operator, which compares content. null
                // versus "" still counts as a change.
                if (oldVersion.klic != newVersion.klic)
                    UtilIVersioned.AddUpdate(actions, "klic", oldVersion.klic, newVersion.klic);
                if (oldVersion.druh_ku != newVersion.druh_ku)
                    UtilIVersioned.AddUpdate(actions, "druh_ku", oldVersion.druh_ku, newVersion.druh_ku);
                if (oldVersion.n55 != newVersion.n55)
                    UtilIVersioned.AddUpdate(actions, "n55", oldVersion.n55, newVersion.n55);
                if (oldVersion.popis != newVersion.popis)
                    UtilIVersioned.AddUpdate(actions, "popis", oldVersion.popis, newVersion.popis);
                if (oldVersion.sb_ku_o != newVersion.sb_ku_o)
                    UtilIVersioned.AddUpdate(actions, "sb_ku_o", oldVersion.sb_ku_o, newVersion.sb_ku_o);
                if (oldVersion.sb_ku_z != newVersion.sb_ku_z)
                    UtilIVersioned.AddUpdate(actions, "sb_ku_z", oldVersion.sb_ku_z, newVersion.sb_ku_z);
                if (oldVersion.dm != newVersion.dm)
                    UtilIVersioned.AddUpdate(actions, "dm", oldVersion.dm, newVersion.dm);
                if (oldVersion.ku_o != newVersion.ku_o)
                    UtilIVersioned.AddUpdate(actions, "ku_o", oldVersion.ku_o, newVersion.ku_o);
                if (oldVersion.ku_z != newVersion.ku_z)
                    UtilIVersioned.AddUpdate(actions, "ku_z", oldVersion.ku_z, newVersion.ku_z);
                if (oldVersion.ku_ao != newVersion.ku_ao)
                    UtilIVersioned.AddUpdate(actions, "ku_ao", oldVersion.ku_ao, newVersion.ku_ao);
                if (oldVersion.ku_az != newVersion.ku_az)
                    UtilIVersioned.AddUpdate(actions, "ku_az", oldVersion.ku_az, newVersion.ku_az);
                if (oldVersion.idku != newVersion.idku)
                    UtilIVersioned.AddUpdate(actions, "idku", oldVersion.idku, newVersion.idku);
                if (oldVersion.idsub != newVersion.idsub)
                    UtilIVersioned.AddUpdate(actions, "idsub", oldVersion.idsub, newVersion.idsub);
                // Nullable dates compare as unequal when exactly one side has a value, or when
                // both have values and the values differ.
                if (oldVersion.plati_od != newVersion.plati_od)
                    UtilIVersioned.AddUpdate(actions, "plati_od", oldVersion.plati_od, newVersion.plati_od);
                if (oldVersion.plati_do != newVersion.plati_do)
                    UtilIVersioned.AddUpdate(actions, "plati_do", oldVersion.plati_do, newVersion.plati_do);
                if (oldVersion.poradi != newVersion.poradi)
                    UtilIVersioned.AddUpdate(actions, "poradi", oldVersion.poradi, newVersion.poradi);
            }
            return actions;
        }
        
        // Klíč jednoznačně identifikující věc uvedenou v číselníku.
        [MaxLength(20), Field(NodeUri = "typ_kuVetaType:klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Label = "klic", MinLength = 1, MaxLength = 20, Required = true, Optional = false)]
        [XmlAttribute(AttributeName = "klic")]
        [DataMember(Name = "klic")]
        public string klic {
            get { return _klic; }
            // The guard stops a repeated assignment of an equal value from raising notifications.
            // GetActions, CopyToAtomic and ProcessDocumentAction all write through these setters.
            set { if (value != _klic) { _klic = value; NotifyPropertyChanged("klic"); } }
        }
        protected string _klic;
        
        [MaxLength(8), Field(NodeUri = "typ_kuVetaType:druh_ku", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Label = "druh_ku", MinLength = 1, MaxLength = 8, Optional = true)]
        [XmlAttribute(AttributeName = "druh_ku")]
        [DataMember(Name = "druh_ku")]
        public string druh_ku {
            get { return _druh_ku; }
            // Also announces druh_ku_RefResolver, because that property is computed from druh_ku
            // and its result changes whenever druh_ku does.
            set { if (value != _druh_ku) { _druh_ku = value; NotifyPropertyChanged("druh_ku"); NotifyPropertyChanged("druh_ku_RefResolver"); } }
        }
        protected string _druh_ku;
        
        [MaxLength(55), Field(NodeUri = "typ_kuVetaType:n55", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Label = "n55", MinLength = 1, MaxLength = 55, Optional = true)]
        [XmlAttribute(AttributeName = "n55")]
        [DataMember(Name = "n55")]
        public string n55 {
            get { return _n55; }
            set { if (value != _n55) { _n55 = value; NotifyPropertyChanged("n55"); } }
        }
        protected string _n55;
        
        // Popis označující skutečnost uvedenou v číselníku.
        [MaxLength(254), Field(NodeUri = "typ_kuVetaType:popis", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Label = "popis", MinLength = 1, MaxLength = 254, Optional = true)]
        [XmlAttribute(AttributeName = "popis")]
        [DataMember(Name = "popis")]
        public string popis {
            get { return _popis; }
            set { if (value != _popis) { _popis = value; NotifyPropertyChanged("popis"); } }
        }
        protected string _popis;
        
        [MaxLength(30), Field(NodeUri = "typ_kuVetaType:sb_ku_o", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Label = "sb_ku_o", MinLength = 1, MaxLength = 30, Optional = true)]
        [XmlAttribute(AttributeName = "sb_ku_o")]
        [DataMember(Name = "sb_ku_o")]
        public string sb_ku_o {
            get { return _sb_ku_o; }
            set { if (value != _sb_ku_o) { _sb_ku_o = value; NotifyPropertyChanged("sb_ku_o"); } }
        }
        protected string _sb_ku_o;
        
        [MaxLength(30), Field(NodeUri = "typ_kuVetaType:sb_ku_z", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Label = "sb_ku_z", MinLength = 1, MaxLength = 30, Optional = true)]
        [XmlAttribute(AttributeName = "sb_ku_z")]
        [DataMember(Name = "sb_ku_z")]
        public string sb_ku_z {
            get { return _sb_ku_z; }
            set { if (value != _sb_ku_z) { _sb_ku_z = value; NotifyPropertyChanged("sb_ku_z"); } }
        }
        protected string _sb_ku_z;
        
        [MaxLength(8), Field(NodeUri = "typ_kuVetaType:dm", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Label = "dm", MinLength = 1, MaxLength = 8, Optional = true)]
        [XmlAttribute(AttributeName = "dm")]
        [DataMember(Name = "dm")]
        public string dm {
            get { return _dm; }
            set { if (value != _dm) { _dm = value; NotifyPropertyChanged("dm"); } }
        }
        protected string _dm;
        
        [MaxLength(1), Field(NodeUri = "typ_kuVetaType:ku_o", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Label = "ku_o", MinLength = 1, MaxLength = 1, Optional = true)]
        [XmlAttribute(AttributeName = "ku_o")]
        [DataMember(Name = "ku_o")]
        public string ku_o {
            get { return _ku_o; }
            set { if (value != _ku_o) { _ku_o = value; NotifyPropertyChanged("ku_o"); } }
        }
        protected string _ku_o;
        
        [MaxLength(1), Field(NodeUri = "typ_kuVetaType:ku_z", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Label = "ku_z", MinLength = 1, MaxLength = 1, Optional = true)]
        [XmlAttribute(AttributeName = "ku_z")]
        [DataMember(Name = "ku_z")]
        public string ku_z {
            get { return _ku_z; }
            set { if (value != _ku_z) { _ku_z = value; NotifyPropertyChanged("ku_z"); } }
        }
        protected string _ku_z;
        
        [MaxLength(1), Field(NodeUri = "typ_kuVetaType:ku_ao", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Label = "ku_ao", MinLength = 1, MaxLength = 1, Optional = true)]
        [XmlAttribute(AttributeName = "ku_ao")]
        [DataMember(Name = "ku_ao")]
        public string ku_ao {
            get { return _ku_ao; }
            set { if (value != _ku_ao) { _ku_ao = value; NotifyPropertyChanged("ku_ao"); } }
        }
        protected string _ku_ao;
        
        [MaxLength(1), Field(NodeUri = "typ_kuVetaType:ku_az", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Label = "ku_az", MinLength = 1, MaxLength = 1, Optional = true)]
        [XmlAttribute(AttributeName = "ku_az")]
        [DataMember(Name = "ku_az")]
        public string ku_az {
            get { return _ku_az; }
            set { if (value != _ku_az) { _ku_az = value; NotifyPropertyChanged("ku_az"); } }
        }
        protected string _ku_az;
        
        [MaxLength(1), Field(NodeUri = "typ_kuVetaType:idku", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Label = "idku", MinLength = 1, MaxLength = 1, Optional = true)]
        [XmlAttribute(AttributeName = "idku")]
        [DataMember(Name = "idku")]
        public string idku {
            get { return _idku; }
            set { if (value != _idku) { _idku = value; NotifyPropertyChanged("idku"); } }
        }
        protected string _idku;
        
        [MaxLength(1), Field(NodeUri = "typ_kuVetaType:idsub", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Label = "idsub", MinLength = 1, MaxLength = 1, Optional = true)]
        [XmlAttribute(AttributeName = "idsub")]
        [DataMember(Name = "idsub")]
        public string idsub {
            get { return _idsub; }
            set { if (value != _idsub) { _idsub = value; NotifyPropertyChanged("idsub"); } }
        }
        protected string _idsub;
        
        [Field(NodeUri = "typ_kuVetaType:plati_od", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Label = "plati_od", Optional = true)]
        [DataMember(Name = "plati_od")]
        public obvaRel.Xsd.AtomicTypes.Date? plati_od {
            get { return _plati_od; }
            // A Nullable comparison, so setting null over null, or the same date again, raises
            // nothing.
            set { if (value != _plati_od) { _plati_od = value; NotifyPropertyChanged("plati_od"); } }
        }
        protected obvaRel.Xsd.AtomicTypes.Date? _plati_od;
        
        [Field(NodeUri = "typ_kuVetaType:plati_do", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Label = "plati_do", Optional = true)]
        [DataMember(Name = "plati_do")]
        public obvaRel.Xsd.AtomicTypes.Date? plati_do {
            get { return _plati_do; }
            set { if (value != _plati_do) { _plati_do = value; NotifyPropertyChanged("plati_do"); } }
        }
        protected obvaRel.Xsd.AtomicTypes.Date? _plati_do;
        
        [MaxLength(6), Field(NodeUri = "typ_kuVetaType:poradi", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true)]
        [XmlAttribute(AttributeName = "poradi")]
        [DataMember(Name = "poradi")]
        public string poradi {
            get { return _poradi; }
            set { if (value != _poradi) { _poradi = value; NotifyPropertyChanged("poradi"); } }
        }
        protected string _poradi;
        
        
        [XmlElement(ElementName = "druh_ku_RefResolver")]
        [NotMapped]
        [XmlIgnore]
        [Field(NodeUri = "typ_kuVetaType:druh_ku_RefResolver", Optional = true)]
        [DataMember(Name = "druh_ku_RefResolver")]
        public druh_kuVetaType druh_ku_RefResolver {
            get { 
              if (this.druh_ku == null) return null;
              // Computed on every read, not cached. A null druh_ku gives null without any lookup.
              // Otherwise druh_ku is matched against the klic of entries in the DRUH_KU list, with
              // each entry's klic passed through TrimOrNull before the comparison.
              return DataProvider.CiselnikDs.DRUH_KU.VETA.GetValue<druh_kuVetaType, string>(this.druh_ku, x => (x.klic).TrimOrNull());
            }
        }
        
        /// <summary>
        /// Returns the shared DRUH_KU list from DataProvider on every read. Nothing is copied into
        /// this object, so changes to that list show up here at once.
        /// </summary>
        [XmlElement(ElementName = "druh_ku_ValueSet")]
        [NotMapped]
        [XmlIgnore]
        [Field(NodeUri = "typ_kuVetaType:druh_ku_ValueSet", MaxOccurs = Int32.MaxValue, Optional = false)]
        [DataMember(Name = "druh_ku_ValueSet")]
        public BindingList<druh_kuVetaType> druh_ku_ValueSet { get { return DataProvider.CiselnikDs.DRUH_KU.VETA; } }
        
        // Vlastnosti odvozené od rodiče prvku
        [XmlIgnore]
        [XmlElement(ElementName = "__Parent")]
        [DataMember(Name = "__Parent")]
        [Field(NodeUri = "typ_kuVetaType:__Parent", Required = true, Optional = false)]
        [NotMapped]
        public object __Parent { get; set; }
        
        // Vytvoření plné kopie
        public typ_kuVetaType CopyTo(typ_kuVetaType dest, MappingContext ctx)
        { 
          // The context's DestInstances set guards against copying into the same target twice.
          // When Add reports dest as already present, dest is returned unchanged and ctx.AfterCopy
          // is not called again.
          if (!ctx.DestInstances.Add(dest)) return dest;
          // Atomické typy
          CopyToAtomic(dest);
          // Reference a vazby N:M
          ctx.AfterCopy(this, dest);
          return dest;
        }
        
        public object Clone()
        {
            // Deep copy into a fresh instance with a fresh MappingContext, so no state is shared
            // with any other copy operation.
            return CopyTo(new typ_kuVetaType(), new MappingContext());
        }
        
        public typ_kuVetaType CopyToAtomic(typ_kuVetaType dest)
        {
            // Copies all sixteen fields through the setters, so dest raises a PropertyChanged
            // notification for each field whose value actually changes. AccessControl, Block and
            // __Parent are not copied.
            dest.klic = klic;
            dest.druh_ku = this.druh_ku;
            dest.n55 = n55;
            dest.popis = popis;
            dest.sb_ku_o = sb_ku_o;
            dest.sb_ku_z = sb_ku_z;
            dest.dm = dm;
            dest.ku_o = ku_o;
            dest.ku_z = ku_z;
            dest.ku_ao = ku_ao;
            dest.ku_az = ku_az;
            dest.idku = idku;
            dest.idsub = idsub;
            dest.plati_od = plati_od;
            dest.plati_do = plati_do;
            dest.poradi = poradi;
            return dest;
        }
        
        // ToString
        public override string ToString()
        {
            // One slot per field in declaration order. Null strings become "", and a date without
            // a value gives "" from Nullable.ToString().
            string[] all = new string[16];
            all[0] = klic ?? "";
            all[1] = this.druh_ku ?? "";
            all[2] = n55 ?? "";
            all[3] = popis ?? "";
            all[4] = sb_ku_o ?? "";
            all[5] = sb_ku_z ?? "";
            all[6] = dm ?? "";
            all[7] = ku_o ?? "";
            all[8] = ku_z ?? "";
            all[9] = ku_ao ?? "";
            all[10] = ku_az ?? "";
            all[11] = idku ?? "";
            all[12] = idsub ?? "";
            all[13] = plati_od.ToString() ?? "";
            all[14] = plati_do.ToString() ?? "";
            all[15] = poradi ?? "";
            // Empty slots are dropped before joining, so the positions of fields are not kept.
            // With klic "A", popis "B" and all else null, the result is "A, B".
            return all.Where(o => o != "").Join(", ");
        }
        
        // Mapování na Node
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // Both arguments are optional: without a context a new MappingContextBase is used, and
            // without a target node a new node named typ_kuVetaType is created.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "typ_kuVetaType" };
            Node _n2;
            // If this object was already mapped within the same context, the children of that
            // earlier node are copied into _n instead of being rebuilt. This keeps shared or
            // cyclic references from being expanded again.
            if (ctx.TryGetNode(this, out _n2)) {
                _n.AddChildrenFromTypeNode(_n2);
                return _n;
            }
            // This object is registered before its children are built, so
            // druh_ku_RefResolver.ToNode below, which uses the same ctx, finds this object if it
            // refers back to it.
            ctx.AddNode(this, _n);
            // klic is always added with MinOccurs 1, even when null, in which case its Value is
            // "". Every other field is added only when it is set, with MinOccurs 0.
            _n.Add(new Node() { Name = "klic", Label = "klic", Value = klic ?? "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1 });
            if (this.druh_ku != null) _n.Add(new Node() { Name = "druh_ku", Label = "druh_ku", Value = this.druh_ku ?? "", ValueObj = this.druh_ku, MinOccurs = 0, MaxOccurs = 1 });
            if (n55 != null) _n.Add(new Node() { Name = "n55", Label = "n55", Value = n55 ?? "", ValueObj = n55, MinOccurs = 0, MaxOccurs = 1 });
            if (popis != null) _n.Add(new Node() { Name = "popis", Label = "popis", Value = popis ?? "", ValueObj = popis, MinOccurs = 0, MaxOccurs = 1 });
            if (sb_ku_o != null) _n.Add(new Node() { Name = "sb_ku_o", Label = "sb_ku_o", Value = sb_ku_o ?? "", ValueObj = sb_ku_o, MinOccurs = 0, MaxOccurs = 1 });
            if (sb_ku_z != null) _n.Add(new Node() { Name = "sb_ku_z", Label = "sb_ku_z", Value = sb_ku_z ?? "", ValueObj = sb_ku_z, MinOccurs = 0, MaxOccurs = 1 });
            if (dm != null) _n.Add(new Node() { Name = "dm", Label = "dm", Value = dm ?? "", ValueObj = dm, MinOccurs = 0, MaxOccurs = 1 });
            if (ku_o != null) _n.Add(new Node() { Name = "ku_o", Label = "ku_o", Value = ku_o ?? "", ValueObj = ku_o, MinOccurs = 0, MaxOccurs = 1 });
            if (ku_z != null) _n.Add(new Node() { Name = "ku_z", Label = "ku_z", Value = ku_z ?? "", ValueObj = ku_z, MinOccurs = 0, MaxOccurs = 1 });
            if (ku_ao != null) _n.Add(new Node() { Name = "ku_ao", Label = "ku_ao", Value = ku_ao ?? "", ValueObj = ku_ao, MinOccurs = 0, MaxOccurs = 1 });
            if (ku_az != null) _n.Add(new Node() { Name = "ku_az", Label = "ku_az", Value = ku_az ?? "", ValueObj = ku_az, MinOccurs = 0, MaxOccurs = 1 });
            if (idku != null) _n.Add(new Node() { Name = "idku", Label = "idku", Value = idku ?? "", ValueObj = idku, MinOccurs = 0, MaxOccurs = 1 });
            if (idsub != null) _n.Add(new Node() { Name = "idsub", Label = "idsub", Value = idsub ?? "", ValueObj = idsub, MinOccurs = 0, MaxOccurs = 1 });
            // A date node is added only when the Nullable has a value. Its text comes from
            // Date.ToString, while ValueObj keeps the Nullable value itself.
            if (plati_od.HasValue) _n.Add(new Node() { Name = "plati_od", Label = "plati_od", Value = plati_od.ToString() ?? "", ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1 });
            if (plati_do.HasValue) _n.Add(new Node() { Name = "plati_do", Label = "plati_do", Value = plati_do.ToString() ?? "", ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });
            if (poradi != null) _n.Add(new Node() { Name = "poradi", Label = "poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 });
            // The resolved entry is mapped with its own ToNode into a child node named
            // druh_ku_RefResolver, using the shared ctx. No child is added when druh_ku is null or
            // resolves to null.
            if (druh_ku_RefResolver != null) _n.Add(druh_ku_RefResolver.ToNode(new Node() { Name = "druh_ku_RefResolver", Label = "druh_ku_RefResolver", ValueObj = druh_ku_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            // The finished node points back to this object through ValueObj, as each field node
            // does with its own value.
            _n.ValueObj = this;
            return _n;
        }
    }
}
