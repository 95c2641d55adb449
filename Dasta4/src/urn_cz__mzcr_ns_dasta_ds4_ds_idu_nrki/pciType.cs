/*
 * Holds one pciType record of the ds_idu_nrki schema namespace: nine optional attributes (two
 * codes, a decimal, two BigInteger values, two one-digit pattern strings and two 0/1 flags) plus a
 * list of nrkiJinyVykonType child elements. Deserialize reads it from an XmlReaderEx, reporting
 * unexpected attributes or nodes to the reader and carrying on, and Serialize writes it back.
 * Validate checks the schema facets and records violations in a ValidationContext. Every setter
 * raises change notifications, and the child list keeps each item's __Parent pointing here.
 * GetActions diffs two instances into DocumentAction lists that ProcessDocumentAction applies one
 * path at a time, while CopyTo and ToNode use a context to stop on cycles.
 */
#pragma warning disable 108 // Suppress warning CS0108: 'MaxOccurs' hides inherited member since some DTA classes derive directly from base classes

using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Numerics;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Dasta4.Uzis;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki
{
    #region C# classes generated from file C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd
    /// <summary>
    /// Data contract and field metadata bind the type to the schema namespace; the interfaces cover
    /// XML reading and writing, validation, version diffing, tree display, change notification and
    /// cloning, each implemented by the members below.
    /// </summary>
    [DataContract(Name = "pciType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
    [obvaRel.Util.FieldAttribute(Label = @"*nrki:pci - pci procedura - platné od 1.1.2024", Description = @"", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pciType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    public class pciType : INativeSerializable, IValidatable, obvaRel.Xsd.IVersioned<pciType>, obvaRel.Xsd.IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Default construction starts with an empty child list rather than null, so items can be
        /// added at once; InitDefaults runs afterwards, and because it is virtual an override runs
        /// before any derived constructor body.
        /// </summary>
        public pciType() 
        {
            typ_jiny_vykon = new BindingList<nrkiJinyVykonType>();
            
            InitDefaults();
        } 

        /// <summary>
        /// With false neither the list nor defaults are set, so typ_jiny_vykon and every attribute
        /// stay null; GetActions uses such an instance as the empty baseline when it records a
        /// creation.
        /// </summary>
        public pciType(bool initDefaults) 
        {
             if (initDefaults)
                InitDefaults();
        }

        /// <summary>
        /// The base body does nothing, so a plain pciType starts with all attributes null.
        /// </summary>
        public virtual void InitDefaults() { }

        /// <summary>
        /// Backing delegate for PropertyChanged; the custom accessors below are its only writers.
        /// </summary>
        event PropertyChangedEventHandler _PropertyChanged;
        /// <summary>
        /// The accessors update the delegate field without a lock: each computes a combined
        /// delegate from a snapshot and publishes it only if the field still holds that snapshot.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler handler;
                // If another subscriber changed _PropertyChanged between reading handler and
                // CompareExchange, the exchange returns a different delegate and the combine is
                // redone on the fresh value, so no subscription is lost.
                do {
                    handler = _PropertyChanged;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Combine(handler, value);
                    if (System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, newHandler, handler) == handler)
                        break;
                } while (true);
            }

            remove {
                PropertyChangedEventHandler handler;
                // Same compare-and-swap retry as add, using Delegate.Remove; removing a handler
                // that is not subscribed leaves the delegate unchanged and the loop exits on its
                // first pass.
                do {
                    handler = _PropertyChanged;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Remove(handler, value);
                    if (System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, newHandler, handler) == handler)
                    break;
                } while (true);
            }
        }

        /// <summary>
        /// CallerMemberName fills propertyName with the calling member's name when omitted; the
        /// setters here pass names explicitly, including the derived _RefResolver names.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // An exception from a subscriber is written to the trace rather than propagated, so
            // the setter that raised it completes and NotifyListener still runs afterwards.
            try
            {
                if (_PropertyChanged != null)
                    _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e) { System.Diagnostics.Trace.WriteLine(e.ToString());}
            // New generic listener
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes only the content of an element whose start tag is already open. All attributes
        /// come first because XmlWriter rejects attributes once child content has been written; the
        /// two BigInteger values are turned into text with XmlConvertAtomic, the others are passed
        /// as they are.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, this.segment, @"segment", @"");
            XmlUtil.WriteAttribute(xw, this.kalibr_cevy, @"kalibr_cevy", @"");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.stenosa_pred), @"stenosa_pred", @"");
            XmlUtil.WriteAttribute(xw, this.timi_pred, @"timi_pred", @"");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.stenosa_po), @"stenosa_po", @"");
            XmlUtil.WriteAttribute(xw, this.timi_po, @"timi_po", @"");
            XmlUtil.WriteAttribute(xw, this.stent, @"stent", @"");
            XmlUtil.WriteAttribute(xw, this.typ_stent, @"typ_stent", @"");
            XmlUtil.WriteAttribute(xw, this.jiny_vykon, @"jiny_vykon", @"");
            // A null list writes no children; each item becomes a typ_jiny_vykon element in the
            // ds_idu_nrki namespace, in list order.
            if (this.typ_jiny_vykon != null)
                foreach (var o in this.typ_jiny_vykon)
                    XmlUtil.WriteSerializableElement(xw, o, @"typ_jiny_vykon", @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
        }

        /// <summary>
        /// Wraps Serialize in a pciType start and end tag in the schema namespace, for writing this
        /// object as an element of its own.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement(@"pciType", @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the start tag of the element holding a pciType. Every attribute is
        /// first checked against the allowed set, then the known ones are parsed, then child
        /// elements are read up to the matching end tag; unexpected attributes and nodes are added
        /// to the reader with AddException and parsing goes on.
        /// </summary>
        public static pciType Deserialize(XmlReaderEx xr)
        {
            // Keys are built as namespace plus ':' plus local name, so this type's unqualified
            // attributes, whose namespace is empty, appear as ':segment' and so on. Namespace
            // declarations and xsi attributes are skipped; anything else, such as a
            // namespace-qualified segment, is reported as an UnexpectedAttributeException.
            if (xr.MoveToFirstAttribute())
            {
                var atts = new HashSet<string>{":segment", ":kalibr_cevy", ":stenosa_pred", ":timi_pred", ":stenosa_po", ":timi_po", ":stent", ":typ_stent", ":jiny_vykon"};
                do if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" &&
                     xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance" &&
                     !atts.Contains(xr.NamespaceURI + @":" + xr.LocalName))
                    xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 340 });
                while (xr.MoveToNextAttribute());
            }

            // The default constructor is used, so even an element without children ends with an
            // empty typ_jiny_vykon list. Each attribute is looked up with an empty namespace and
            // parsed inside xr.Try with that attribute's schema line; kalibr_cevy goes through
            // XmlConvert.ToDecimal, which reads '12.5' but not '12,5', and the stenosa values
            // through TypeParser.ParseBigInteger.
            var o = new pciType();
            /* AttributeGenerator */
            if (xr.MoveToAttribute(@"segment", @""))
                xr.Try(() => o.segment = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 348);
            /* AttributeGenerator */
            if (xr.MoveToAttribute(@"kalibr_cevy", @""))
                xr.Try(() => o.kalibr_cevy = XmlConvert.ToDecimal(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 353);
            /* AttributeGenerator */
            if (xr.MoveToAttribute(@"stenosa_pred", @""))
                xr.Try(() => o.stenosa_pred = TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 358);
            /* AttributeGenerator */
            if (xr.MoveToAttribute(@"timi_pred", @""))
                xr.Try(() => o.timi_pred = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 363);
            /* AttributeGenerator */
            if (xr.MoveToAttribute(@"stenosa_po", @""))
                xr.Try(() => o.stenosa_po = TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 368);
            /* AttributeGenerator */
            if (xr.MoveToAttribute(@"timi_po", @""))
                xr.Try(() => o.timi_po = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 373);
            /* AttributeGenerator */
            if (xr.MoveToAttribute(@"stent", @""))
                xr.Try(() => o.stent = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 378);
            /* AttributeGenerator */
            if (xr.MoveToAttribute(@"typ_stent", @""))
                xr.Try(() => o.typ_stent = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 383);
            /* AttributeGenerator */
            if (xr.MoveToAttribute(@"jiny_vykon", @""))
                xr.Try(() => o.jiny_vykon = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 388);

            // Returns from the attributes to the element itself so IsEmptyElement and Depth
            // describe the pciType element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The element's depth is kept so that, on unexpected content, skipping stops at
                // this element's own end tag.
                int d = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves onto the first child node; the loop below then consumes consecutive
                // typ_jiny_vykon elements and stops at the first node that is not one.
                xr.Read();
                /* Sub elements */
                var _g1_ = new System.ComponentModel.BindingList<nrkiJinyVykonType>();
                while (nrkiJinyVykonType.CanDeserialize(xr, @"typ_jiny_vykon",@"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki"))
                    _g1_.Add(nrkiJinyVykonType.Deserialize(xr));
                // Assigning through the property sets each item's __Parent and hooks the list's
                // ListChanged handler.
                o.typ_jiny_vykon = _g1_;
                // After the children only this element's end tag is expected; any other node, such
                // as text or a differently named element, is reported once and the reader skips
                // until it is back at depth d, which is that end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 340 });
                    while (xr.Read() && xr.Depth != d);
                }
            }
            else  
                xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the empty element, leaving the reader on the node
            // after this pciType for the caller.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// True only when the reader stands on a start tag with the given local name and namespace;
        /// text, end tags and attributes give false, which ends a caller's loop over repeated
        /// elements.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// Checks the children first, then each attribute in schema order. When calledFromDerived
        /// is true the context hooks are skipped, so a derived type can call this and raise
        /// OnBeforeValidate and Validate once for itself.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            ValidateTyp_jiny_vykon(ctx, path);
            ValidateSegment(ctx, path);
            ValidateKalibr_cevy(ctx, path);
            ValidateStenosa_pred(ctx, path);
            ValidateTimi_pred(ctx, path);
            ValidateStenosa_po(ctx, path);
            ValidateTimi_po(ctx, path);
            ValidateStent(ctx, path);
            ValidateTyp_stent(ctx, path);
            ValidateJiny_vykon(ctx, path);

            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        public void ValidateTyp_jiny_vykon(ValidationContext ctx, string path = null)
        {
            /* Validate element typ_jiny_vykon */
            if (this.typ_jiny_vykon != null && this.typ_jiny_vykon.Count() > 0)
            {
                // The path index is 1-based while the index passed on is 0-based: with path 'r'
                // the first child is validated at 'r/Q{ns}typ_jiny_vykon[1]' with index 0; a null
                // path leaves the 'r/' prefix off.
                int i = 0;
                foreach (var el in this.typ_jiny_vykon)
                {
                    el.Validate(ctx, (path == null ? "" : path + "/") + "Q{" + @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki" + "}" + @"typ_jiny_vykon" + "[" + (i + 1) + "]", false /* anonymous */, false /* calledFromDerived */, /* index */ i);
                    // Checked arithmetic throws OverflowException instead of wrapping past
                    // int.MaxValue.
                    i = checked(i + 1);
                }
            }
        }
        public void ValidateSegment(ValidationContext ctx, string path = null)
        {
            /* Validate attribute segment */
            if (this.segment != null)
            {
                /* Rule MaxLength check */
                if (this.segment.Length > 2)
                    ctx.AddViolation(new SchemaViolation(path + "[@segment]", "MaxLength", "2", this.segment.Length, this.segment) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 348 });
            }
        }
        /// <summary>
        /// TotalDigits counts the characters left after removing every non-digit from ToString, so
        /// sign and separator do not count: -99.99 gives '9999', 4 digits, and passes, while 12.345
        /// gives 5 and fails, and fails FractionDigits with 3 too. A decimal keeps its scale, so
        /// 1.500 counts as 4 digits. Both bounds are exclusive, so 100 and -100 are reported.
        /// </summary>
        public void ValidateKalibr_cevy(ValidationContext ctx, string path = null)
        {
            /* Validate attribute kalibr_cevy */
            if (this.kalibr_cevy != null)
            {
                /* Rule TotalDigits check */
                if (Regex.Replace(this.kalibr_cevy.ToString(), @"\D", string.Empty).Length > 4)
                    ctx.AddViolation(new SchemaViolation(path + "[@kalibr_cevy]", "TotalDigits", "4", Regex.Replace(this.kalibr_cevy.ToString(), @"\D", string.Empty).Length, this.kalibr_cevy) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 353 });
                /* Rule FractionalDigits check */
                if (TypeUtil.GetFractionalDigits(this.kalibr_cevy) > 2)
                    ctx.AddViolation(new SchemaViolation(path + "[@kalibr_cevy]", "FractionDigits", "2", TypeUtil.GetFractionalDigits(this.kalibr_cevy), this.kalibr_cevy) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 353 });
                /* Rule MaxExclusive check */
                if (!(this.kalibr_cevy < 100))
                    ctx.AddViolation(new SchemaViolation(path + "[@kalibr_cevy]", "MaxExclusive", "100", this.kalibr_cevy, this.kalibr_cevy) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 353 });
                /* Rule MinExclusive check */
                if (!(this.kalibr_cevy > -100))
                    ctx.AddViolation(new SchemaViolation(path + "[@kalibr_cevy]", "MinExclusive", "-100", this.kalibr_cevy, this.kalibr_cevy) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 353 });
            }
        }
        /// <summary>
        /// Both bounds are inclusive: 0 and 100 pass, -1 fails MinInclusive and 101 fails
        /// MaxInclusive; the comparison is on BigInteger, so very large parsed values are compared
        /// without overflow.
        /// </summary>
        public void ValidateStenosa_pred(ValidationContext ctx, string path = null)
        {
            /* Validate attribute stenosa_pred */
            if (this.stenosa_pred != null)
            {
                /* Rule MinInclusive check */
                if (!(this.stenosa_pred >= 0))
                    ctx.AddViolation(new SchemaViolation(path + "[@stenosa_pred]", "MinInclusive", "0", this.stenosa_pred, this.stenosa_pred) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 358 });
                /* Rule MaxInclusive check */
                if (!(this.stenosa_pred <= 100))
                    ctx.AddViolation(new SchemaViolation(path + "[@stenosa_pred]", "MaxInclusive", "100", this.stenosa_pred, this.stenosa_pred) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 358 });
            }
        }
        /// <summary>
        /// The pattern accepts exactly one character from 0 to 3, so '2' passes while '4', '02' or
        /// an empty string are reported.
        /// </summary>
        public void ValidateTimi_pred(ValidationContext ctx, string path = null)
        {
            /* Validate attribute timi_pred */
            if (this.timi_pred != null)
            {
                /* Rule Pattern check */
                if (!Regex.IsMatch(this.timi_pred ?? "", "^([0-3])$", RegexOptions.Singleline))
                    ctx.AddViolation(new SchemaViolation(path + "[@timi_pred]", "Pattern", "@\"^([0-3])$\"", this.timi_pred, this.timi_pred) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 363 });
            }
        }
        /// <summary>
        /// Same inclusive 0 to 100 range as stenosa_pred, reported with the schema line of
        /// stenosa_po.
        /// </summary>
        public void ValidateStenosa_po(ValidationContext ctx, string path = null)
        {
            /* Validate attribute stenosa_po */
            if (this.stenosa_po != null)
            {
                /* Rule MinInclusive check */
                if (!(this.stenosa_po >= 0))
                    ctx.AddViolation(new SchemaViolation(path + "[@stenosa_po]", "MinInclusive", "0", this.stenosa_po, this.stenosa_po) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 368 });
                /* Rule MaxInclusive check */
                if (!(this.stenosa_po <= 100))
                    ctx.AddViolation(new SchemaViolation(path + "[@stenosa_po]", "MaxInclusive", "100", this.stenosa_po, this.stenosa_po) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 368 });
            }
        }
        /// <summary>
        /// Same one-digit 0 to 3 pattern as timi_pred; Singleline only changes how '.' matches and
        /// has no effect on this pattern.
        /// </summary>
        public void ValidateTimi_po(ValidationContext ctx, string path = null)
        {
            /* Validate attribute timi_po */
            if (this.timi_po != null)
            {
                /* Rule Pattern check */
                if (!Regex.IsMatch(this.timi_po ?? "", "^([0-3])$", RegexOptions.Singleline))
                    ctx.AddViolation(new SchemaViolation(path + "[@timi_po]", "Pattern", "@\"^([0-3])$\"", this.timi_po, this.timi_po) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 373 });
            }
        }
        /// <summary>
        /// Only the exact strings '0' and '1' are allowed; 'true', '1' with a leading space or an
        /// empty string are reported as Enumeration violations.
        /// </summary>
        public void ValidateStent(ValidationContext ctx, string path = null)
        {
            /* Validate attribute stent */
            if (this.stent != null)
            {
                /* Rule Enumeration check */
                var values = new []{"0", "1"};
                if (!values.Contains(this.stent ?? ""))
                    ctx.AddViolation(new SchemaViolation(path + "[@stent]", "Enumeration", "new []{\"0\", \"1\"}", this.stent, this.stent) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 378 });
            }
        }
        /// <summary>
        /// Only the length is checked, with the same limit of 2 as segment.
        /// </summary>
        public void ValidateTyp_stent(ValidationContext ctx, string path = null)
        {
            /* Validate attribute typ_stent */
            if (this.typ_stent != null)
            {
                /* Rule MaxLength check */
                if (this.typ_stent.Length > 2)
                    ctx.AddViolation(new SchemaViolation(path + "[@typ_stent]", "MaxLength", "2", this.typ_stent.Length, this.typ_stent) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 383 });
            }
        }
        /// <summary>
        /// Same '0' or '1' enumeration as stent.
        /// </summary>
        public void ValidateJiny_vykon(ValidationContext ctx, string path = null)
        {
            /* Validate attribute jiny_vykon */
            if (this.jiny_vykon != null)
            {
                /* Rule Enumeration check */
                var values = new []{"0", "1"};
                if (!values.Contains(this.jiny_vykon ?? ""))
                    ctx.AddViolation(new SchemaViolation(path + "[@jiny_vykon]", "Enumeration", "new []{\"0\", \"1\"}", this.jiny_vykon, this.jiny_vykon) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 388 });
            }
        }

        /// <summary>
        /// Repeating child element, optional in the schema. The setter ignores an assignment of the
        /// list already held; otherwise it adopts every item by setting __Parent and subscribes to
        /// ListChanged so later additions are adopted too.
        /// </summary>
        [obvaRel.Util.Field(Label = @"Typ jiného výkonu", Description = @"", Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pciType:typ_jiny_vykon", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name= "typ_jiny_vykon")]
        [XmlElement(ElementName="typ_jiny_vykon")]
        /* Element  */
        public System.ComponentModel.BindingList<nrkiJinyVykonType> typ_jiny_vykon
        {
            get { return this._typ_jiny_vykon; }
            set 
            {
                // Reference equality: reassigning the same list would otherwise subscribe a second
                // ListChanged handler and raise a needless notification.
                if (value == this._typ_jiny_vykon)
                    return;
                this._typ_jiny_vykon = value;
                if (value != null)
                {
                    foreach (var child in value)
                        child.__Parent = this;
                    // The handler captures the assigned list as value, not the field. Every list
                    // change, including removals and item edits, reaches the generic listener, but
                    // only ItemAdded sets __Parent.
                    this.typ_jiny_vykon.ListChanged += (sender, e) =>
                    {
                        if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
                            value[e.NewIndex].__Parent = this;
                        this.NotifyListener(new PropertyChangedEventArgs("typ_jiny_vykon"));
                    };
                }
                // Raised even when null is assigned, so bound views see the list disappear.
                NotifyPropertyChanged(@"typ_jiny_vykon");
            }
        }
        protected System.ComponentModel.BindingList<nrkiJinyVykonType> _typ_jiny_vykon;
        /// <summary>
        /// Code of at most 2 characters, resolved against DataProvider.CiselnikUzis.TYPSEGMENTU by
        /// segment_RefResolver; MaxLength serves data-annotation consumers while ValidateSegment
        /// applies the same limit.
        /// </summary>
        [MaxLength(2)]
        [DataMember(Name= "segment")]
        [XmlAttribute(AttributeName="segment")]
        [obvaRel.Util.Field(Label = @"Segment dle číselníku TypSegmentu", Description = @"", MaxLength = 2, Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pciType:segment", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        /* Attribute  */
        public string segment
        {
            get { return this._segment; }
            set 
            {
                // The value is stored and notified only on an actual change by string equality, so
                // assigning an equal string raises nothing. segment_RefResolver is computed from
                // segment, so its name is notified as well to refresh anything bound to it.
                string val = value;
                if (val != this._segment)
                {
                    this._segment = val;
                    this.NotifyPropertyChanged(@"segment");
                    this.NotifyPropertyChanged(@"segment_RefResolver");
                }
            }
        }
        protected string _segment;
        /// <summary>
        /// Decimal with at most 4 digits, 2 after the point and the open range -100 to 100, as
        /// ValidateKalibr_cevy checks; null means absent.
        /// </summary>
        [DataMember(Name= "kalibr_cevy")]
        [obvaRel.Util.Field(Label = @"Kalibr cévy", Description = @"", TotalDigits = 4, FractionDigits = 2, MaxExclusive = 100d, MinExclusive = -100d, Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pciType:kalibr_cevy", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        /* Attribute */
        public decimal? kalibr_cevy
        {
            get { return this._kalibr_cevy; }
            set 
            {
                decimal? val = value;
                // Lifted comparison: null to null is no change, null to a value is a change, and
                // 5.0 equals 5.00 although their scales differ, so that assignment is not stored.
                if (val != this._kalibr_cevy)
                {
                    this._kalibr_cevy = val;
                    this.NotifyPropertyChanged(@"kalibr_cevy");
                }
            }
        }
        protected decimal? _kalibr_cevy;
        /// <summary>
        /// Whole number held as BigInteger? so any integer text parses; the 0 to 100 range is
        /// enforced only by validation, not by the setter.
        /// </summary>
        [obvaRel.Util.Field(Label = @"Stenosa před", Description = @"", MinInclusive = 0, MaxInclusive = 100, Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pciType:stenosa_pred", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name= "stenosa_pred")]
        /* Attribute */
        public BigInteger? stenosa_pred
        {
            get { return this._stenosa_pred; }
            set 
            {
                BigInteger? val = value;
                if (val != this._stenosa_pred)
                {
                    this._stenosa_pred = val;
                    this.NotifyPropertyChanged(@"stenosa_pred");
                }
            }
        }
        protected BigInteger? _stenosa_pred;
        /// <summary>
        /// Kept as text; the setter accepts any string and the 0 to 3 pattern is checked later by
        /// ValidateTimi_pred.
        /// </summary>
        [obvaRel.Util.Field(Label = @"TIMI flow před", Description = @"", Pattern = @"^([0-3])$", Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pciType:timi_pred", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name= "timi_pred")]
        [XmlAttribute(AttributeName="timi_pred")]
        /* Attribute  */
        public string timi_pred
        {
            get { return this._timi_pred; }
            set 
            {
                string val = value;
                if (val != this._timi_pred)
                {
                    this._timi_pred = val;
                    this.NotifyPropertyChanged(@"timi_pred");
                }
            }
        }
        protected string _timi_pred;
        /// <summary>
        /// Same BigInteger? form and 0 to 100 validation range as stenosa_pred.
        /// </summary>
        [obvaRel.Util.Field(Label = @"Stenosa po", Description = @"", MinInclusive = 0, MaxInclusive = 100, Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pciType:stenosa_po", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name= "stenosa_po")]
        /* Attribute */
        public BigInteger? stenosa_po
        {
            get { return this._stenosa_po; }
            set 
            {
                BigInteger? val = value;
                if (val != this._stenosa_po)
                {
                    this._stenosa_po = val;
                    this.NotifyPropertyChanged(@"stenosa_po");
                }
            }
        }
        protected BigInteger? _stenosa_po;
        /// <summary>
        /// Same text form and 0 to 3 pattern as timi_pred.
        /// </summary>
        [obvaRel.Util.Field(Label = @"TIMI flow po", Description = @"", Pattern = @"^([0-3])$", Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pciType:timi_po", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name= "timi_po")]
        [XmlAttribute(AttributeName="timi_po")]
        /* Attribute  */
        public string timi_po
        {
            get { return this._timi_po; }
            set 
            {
                string val = value;
                if (val != this._timi_po)
                {
                    this._timi_po = val;
                    this.NotifyPropertyChanged(@"timi_po");
                }
            }
        }
        protected string _timi_po;
        /// <summary>
        /// Flag held as the string '0' or '1'; the setter accepts any text and ValidateStent
        /// reports the rest.
        /// </summary>
        [XmlAttribute(AttributeName="stent")]
        [DataMember(Name= "stent")]
        [obvaRel.Util.Field(Label = @"Stent (ano / ne)", Description = @"", Enumeration = new []{"0", "1"}, Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pciType:stent", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        /* Attribute  */
        public string stent
        {
            get { return this._stent; }
            set 
            {
                string val = value;
                if (val != this._stent)
                {
                    this._stent = val;
                    this.NotifyPropertyChanged(@"stent");
                }
            }
        }
        protected string _stent;
        /// <summary>
        /// Code of at most 2 characters, resolved against DataProvider.CiselnikUzis.TYPSTENT by
        /// typ_stent_RefResolver.
        /// </summary>
        [obvaRel.Util.Field(Label = @"Typ stentu dle číselníku TypStent", Description = @"", MaxLength = 2, Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pciType:typ_stent", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlAttribute(AttributeName="typ_stent")]
        [MaxLength(2)]
        [DataMember(Name= "typ_stent")]
        /* Attribute  */
        public string typ_stent
        {
            get { return this._typ_stent; }
            set 
            {
                string val = value;
                // As with segment, a change also notifies typ_stent_RefResolver because that
                // property is computed from this value.
                if (val != this._typ_stent)
                {
                    this._typ_stent = val;
                    this.NotifyPropertyChanged(@"typ_stent");
                    this.NotifyPropertyChanged(@"typ_stent_RefResolver");
                }
            }
        }
        protected string _typ_stent;
        /// <summary>
        /// Flag with the same '0' or '1' enumeration as stent.
        /// </summary>
        [obvaRel.Util.Field(Label = @"Jiný výkon (ano / ne)", Description = @"", Enumeration = new []{"0", "1"}, Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pciType:jiny_vykon", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlAttribute(AttributeName="jiny_vykon")]
        [DataMember(Name= "jiny_vykon")]
        /* Attribute  */
        public string jiny_vykon
        {
            get { return this._jiny_vykon; }
            set 
            {
                string val = value;
                if (val != this._jiny_vykon)
                {
                    this._jiny_vykon = val;
                    this.NotifyPropertyChanged(@"jiny_vykon");
                }
            }
        }
        protected string _jiny_vykon;

        /// <summary>
        /// NotMapped and XmlIgnore keep it out of data mapping and XmlSerializer output.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
        /// <summary>
        /// Created on first read, so the getter never returns null; there is no setter, and CopyTo
        /// does not copy it.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }
        private  obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        /// <summary>
        /// A second AccessControl with the same lazy creation, kept in its own field.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }
        private  obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;


        /// <summary>
        /// Applies one DocumentAction chosen by action.Path. For typ_jiny_vykon, 'insert' appends
        /// the carried values and 'delete' removes the child matching the previous value; for
        /// attributes the new value comes from the member of action.Value._choice_0 whose type fits
        /// the property. Unknown paths, including a null or empty one, are ignored.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            switch (action.Path ?? "")
            {
                case @"typ_jiny_vykon":
                    if (action.ActionKind == "insert")
                        this.typ_jiny_vykon.AddRange<nrkiJinyVykonType>(action.GetValues<nrkiJinyVykonType>());
                    else if (action.ActionKind == "delete")
                    {
                        // The child is found by content rather than reference: it matches when
                        // diffing it against the previous value yields no actions. Single throws
                        // InvalidOperationException if no child or more than one identical child
                        // matches.
                        var val = (nrkiJinyVykonType)action.PrevValue._choice_0.AnyValue[0];
                        var matchedChild = this.typ_jiny_vykon.Single(o => o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0);
                        this.typ_jiny_vykon.Remove(matchedChild);
                    }
                    break;
                case @"segment":
                    this.segment = action.Value._choice_0.StringValue;
                    break;
                case @"kalibr_cevy":
                    // Each case reads the member assignable to its property: DecimalValue for
                    // kalibr_cevy, IntegerValue for the two BigInteger? fields, StringValue for
                    // the strings.
                    this.kalibr_cevy = action.Value._choice_0.DecimalValue;
                    break;
                case @"stenosa_pred":
                    this.stenosa_pred = action.Value._choice_0.IntegerValue;
                    break;
                case @"timi_pred":
                    this.timi_pred = action.Value._choice_0.StringValue;
                    break;
                case @"stenosa_po":
                    this.stenosa_po = action.Value._choice_0.IntegerValue;
                    break;
                case @"timi_po":
                    this.timi_po = action.Value._choice_0.StringValue;
                    break;
                case @"stent":
                    this.stent = action.Value._choice_0.StringValue;
                    break;
                case @"typ_stent":
                    this.typ_stent = action.Value._choice_0.StringValue;
                    break;
                case @"jiny_vykon":
                    this.jiny_vykon = action.Value._choice_0.StringValue;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Untyped entry point; the cast throws InvalidCastException for any other type, while null
        /// passes through and is treated as a creation.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (pciType)newVersion); }
        /// <summary>
        /// Builds the actions that turn this object into newVersion: the collection diff first,
        /// then one update per attribute whose values differ, in schema order. If only stent
        /// changes from '0' to '1', the result holds the collection diff's actions, if any, plus a
        /// single stent update.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, pciType newVersion)
        {
            var result = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var oldVersion = this;
            // A null newVersion means this object is new: a create action is recorded, then an
            // instance built without defaults is diffed against this, so the child list is diffed
            // from null and every non-null attribute yields an update; an object with only segment
            // '12' gives a create, the list diff and one segment update.
            if (newVersion == null)
            {
                oldVersion = new pciType(false);
                newVersion = this;
                result.AddCreateAction(this);
                result.AddRange(oldVersion.GetActions(ctx, newVersion));
                return result;
            }

            
            result.AddObjectCollectionUpdate<nrkiJinyVykonType>(ctx, "typ_jiny_vykon", oldVersion.typ_jiny_vykon, newVersion.typ_jiny_vykon);
            if (oldVersion.segment != newVersion.segment)
                result.AddUpdate(@"segment", oldVersion.segment, newVersion.segment);
            if (oldVersion.kalibr_cevy != newVersion.kalibr_cevy)
                result.AddUpdate(@"kalibr_cevy", oldVersion.kalibr_cevy, newVersion.kalibr_cevy);
            if (oldVersion.stenosa_pred != newVersion.stenosa_pred)
                result.AddUpdate(@"stenosa_pred", oldVersion.stenosa_pred, newVersion.stenosa_pred);
            if (oldVersion.timi_pred != newVersion.timi_pred)
                result.AddUpdate(@"timi_pred", oldVersion.timi_pred, newVersion.timi_pred);
            if (oldVersion.stenosa_po != newVersion.stenosa_po)
                result.AddUpdate(@"stenosa_po", oldVersion.stenosa_po, newVersion.stenosa_po);
            if (oldVersion.timi_po != newVersion.timi_po)
                result.AddUpdate(@"timi_po", oldVersion.timi_po, newVersion.timi_po);
            if (oldVersion.stent != newVersion.stent)
                result.AddUpdate(@"stent", oldVersion.stent, newVersion.stent);
            if (oldVersion.typ_stent != newVersion.typ_stent)
                result.AddUpdate(@"typ_stent", oldVersion.typ_stent, newVersion.typ_stent);
            if (oldVersion.jiny_vykon != newVersion.jiny_vykon)
                result.AddUpdate(@"jiny_vykon", oldVersion.jiny_vykon, newVersion.jiny_vykon);
            return result;
        }

        #region RefResolver for BuiltinType segment
        /// <summary>
        /// Computed on each read, not stored: null when segment is null, otherwise the TYPSEGMENTU
        /// entry GetValue finds for segment, keyed by each entry's kod after TrimOrNull. XmlIgnore
        /// keeps it out of XmlSerializer output despite the XmlElement attribute.
        /// </summary>
        [NotMapped]
        [XmlElement(ElementName = "segment_RefResolver")]
        [XmlIgnore]
        [Field(Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pciType:segment_RefResolver")]
        [DataMember(Name= "segment_RefResolver")]
        public Dasta4.Uzis.ciselnikVetaType segment_RefResolver
        {
            get
            {
                if (this.segment == null)
                    return null;
                return DataProvider.CiselnikUzis.TYPSEGMENTU.VETA.GetValue(this.segment, x => x.kod.TrimOrNull());
            }
        }

        /// <summary>
        /// Exposes the whole TYPSEGMENTU entry list from DataProvider, the set segment_RefResolver
        /// looks segment up in.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        [XmlElement(ElementName = "segment_ValueSet")]
        [Field(MaxOccurs = int.MaxValue, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pciType:segment_ValueSet")]
        [DataMember(Name= "segment_ValueSet")]
        public System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikVetaType> segment_ValueSet
        {
            get
            {
                return DataProvider.CiselnikUzis.TYPSEGMENTU.VETA;
            }
        }
        #endregion RefResolver for BuiltinType segment

        #region RefResolver for BuiltinType typ_stent
        /// <summary>
        /// Same lookup as segment_RefResolver, against TYPSTENT and driven by typ_stent.
        /// </summary>
        [NotMapped]
        [XmlElement(ElementName = "typ_stent_RefResolver")]
        [XmlIgnore]
        [Field(Optional = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pciType:typ_stent_RefResolver")]
        [DataMember(Name= "typ_stent_RefResolver")]
        public Dasta4.Uzis.ciselnikVetaType typ_stent_RefResolver
        {
            get
            {
                if (this.typ_stent == null)
                    return null;
                return DataProvider.CiselnikUzis.TYPSTENT.VETA.GetValue(this.typ_stent, x => x.kod.TrimOrNull());
            }
        }

        /// <summary>
        /// Full TYPSTENT entry list from DataProvider, the set typ_stent is looked up in.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        [DataMember(Name= "typ_stent_ValueSet")]
        [XmlElement(ElementName = "typ_stent_ValueSet")]
        [Field(MaxOccurs = int.MaxValue, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pciType:typ_stent_ValueSet")]
        public System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikVetaType> typ_stent_ValueSet
        {
            get
            {
                return DataProvider.CiselnikUzis.TYPSTENT.VETA;
            }
        }
        #endregion RefResolver for BuiltinType typ_stent

        #region BackRefResolver
        /// <summary>
        /// Back reference to the containing object, held as object; this type assigns it on each of
        /// its typ_jiny_vykon items, and nothing in this type sets its own value.
        /// </summary>
        [NotMapped]
        [XmlElement(ElementName = "__Parent")]
        [XmlIgnore]
        [Field(Required = true, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pciType:__Parent")]
        [DataMember(Name= "__Parent")]
        public object __Parent { get; set; }
        #endregion BackRefResolver

        #region Copy
        /// <summary>
        /// Copies into an existing dest. DestInstances.Add returning false means dest is already
        /// being filled in this copy, so returning at once stops endless recursion through cyclic
        /// references. Scalars go first, then each child is copied into the instance
        /// ctx.GetInstance gives for it; a null or empty source list leaves dest's list as it was,
        /// and AfterCopy runs last.
        /// </summary>
        public pciType CopyTo(pciType dest, MappingContext ctx) 
        {
            if (!ctx.DestInstances.Add(dest))
                return dest; // this condition is here to prevent infinite running cycle

            CopyToAtomic(dest);
            if (this.typ_jiny_vykon != null && this.typ_jiny_vykon.Any())
                dest.typ_jiny_vykon = this.typ_jiny_vykon.Select(o=>o.CopyTo(ctx.GetInstance<nrkiJinyVykonType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Deep copy into a new pciType with a fresh MappingContext; the result is typed as object,
        /// so callers cast it.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new pciType(), new MappingContext());
        }

        /// <summary>
        /// Copies only the nine attribute values, through the setters, so dest raises a
        /// notification for each value that differs; the child list and __Parent are left
        /// untouched.
        /// </summary>
        public pciType CopyToAtomic(pciType dest)
        {
            dest.segment = this.segment;
            dest.kalibr_cevy = this.kalibr_cevy;
            dest.stenosa_pred = this.stenosa_pred;
            dest.timi_pred = this.timi_pred;
            dest.stenosa_po = this.stenosa_po;
            dest.timi_po = this.timi_po;
            dest.stent = this.stent;
            dest.typ_stent = this.typ_stent;
            dest.jiny_vykon = this.jiny_vykon;
            return dest;
        }
        #endregion Copy

        /// <summary>
        /// Joins the children's text, then the attributes in schema order, skipping empty parts:
        /// with segment '12', stent '1' and all else null or empty the result is '12, 1'. A null
        /// number becomes an empty string through concatenation and is skipped.
        /// </summary>
        public override string ToString()
        {
            string[] paramsDM = { this.typ_jiny_vykon == null ? "" : this.typ_jiny_vykon.Select(o=>o + "").Join(", "), this.segment ?? "", this.kalibr_cevy + "", this.stenosa_pred + "", this.timi_pred ?? "", this.stenosa_po + "", this.timi_po ?? "", this.stent ?? "", this.typ_stent ?? "", this.jiny_vykon ?? "" };
            return paramsDM.Where(o=>o != "").Join(", ");
        }

        /// <summary>
        /// Builds a display tree: one node per non-null attribute, one per typ_jiny_vykon item and
        /// nodes for the two resolved entries. When the context already maps this object, its
        /// node's children are copied into _n and nothing is rebuilt, which ends recursion on
        /// cycles; registering _n before adding children lets a descendant that refers back here
        /// find it.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new obvaRel.Xsd.Node { Name = "pciType" };
            obvaRel.Xsd.Node existingNode;
            if (ctx.TryGetNode(this, out existingNode))
            {
                // Object has already been added, probably processed during cyclic dependency between objects
                 _n.AddChildrenFromTypeNode(existingNode);
                 return _n;
            }
            ctx.AddNode(this, _n);
            if (this.segment != null)
                _n.Add(new obvaRel.Xsd.Node { Name = "segment", Label = "Segment dle číselníku TypSegmentu", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYP.htm", Value = this.segment ?? "", ValueObj = this.segment, MinOccurs = 0, MaxOccurs = 1});
            if (this.kalibr_cevy != null)
                _n.Add(new obvaRel.Xsd.Node { Name = "kalibr_cevy", Label = "Kalibr cévy", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYP.htm", Value = this.kalibr_cevy + "", ValueObj = this.kalibr_cevy, MinOccurs = 0, MaxOccurs = 1});
            if (this.stenosa_pred != null)
                _n.Add(new obvaRel.Xsd.Node { Name = "stenosa_pred", Label = "Stenosa před", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYP.htm", Value = this.stenosa_pred + "", ValueObj = this.stenosa_pred, MinOccurs = 0, MaxOccurs = 1});
            if (this.timi_pred != null)
                _n.Add(new obvaRel.Xsd.Node { Name = "timi_pred", Label = "TIMI flow před", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYP.htm", Value = this.timi_pred ?? "", ValueObj = this.timi_pred, MinOccurs = 0, MaxOccurs = 1});
            if (this.stenosa_po != null)
                _n.Add(new obvaRel.Xsd.Node { Name = "stenosa_po", Label = "Stenosa po", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYP.htm", Value = this.stenosa_po + "", ValueObj = this.stenosa_po, MinOccurs = 0, MaxOccurs = 1});
            if (this.timi_po != null)
                _n.Add(new obvaRel.Xsd.Node { Name = "timi_po", Label = "TIMI flow po", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYP.htm", Value = this.timi_po ?? "", ValueObj = this.timi_po, MinOccurs = 0, MaxOccurs = 1});
            if (this.stent != null)
                _n.Add(new obvaRel.Xsd.Node { Name = "stent", Label = "Stent (ano / ne)", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYP.htm", Value = this.stent ?? "", ValueObj = this.stent, MinOccurs = 0, MaxOccurs = 1});
            if (this.typ_stent != null)
                _n.Add(new obvaRel.Xsd.Node { Name = "typ_stent", Label = "Typ stentu dle číselníku TypStent", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYP.htm", Value = this.typ_stent ?? "", ValueObj = this.typ_stent, MinOccurs = 0, MaxOccurs = 1});
            if (this.jiny_vykon != null)
                _n.Add(new obvaRel.Xsd.Node { Name = "jiny_vykon", Label = "Jiný výkon (ano / ne)", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYP.htm", Value = this.jiny_vykon ?? "", ValueObj = this.jiny_vykon, MinOccurs = 0, MaxOccurs = 1});

            // Only items implementing ITree are included, and nulls fail OfType; Index counts
            // included items, so it is 0-based without gaps.
            if (this.typ_jiny_vykon != null)
            {
                int i = 0;
                foreach (ITree o in this.typ_jiny_vykon.OfType<ITree>())
                {
                    _n.Add(o.ToNode(new obvaRel.Xsd.Node { Name = "typ_jiny_vykon", Label = "Typ jiného výkonu", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYM.htm", ValueObj = o, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                    i = checked(i + 1);
                }
            }
            // Each getter does a fresh lookup, so a resolved node appears only when the code finds
            // an entry; ValueObj is set last to this object.
            if (this.segment_RefResolver != null)
                _n.Add(((ITree)this.segment_RefResolver).ToNode(new obvaRel.Xsd.Node { Name = "segment_RefResolver", Label = "segment_RefResolver", ValueObj = this.segment_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
            if (this.typ_stent_RefResolver != null)
                _n.Add(((ITree)this.typ_stent_RefResolver).ToNode(new obvaRel.Xsd.Node { Name = "typ_stent_RefResolver", Label = "typ_stent_RefResolver", ValueObj = this.typ_stent_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
            _n.ValueObj = this;
            return _n;
        }
    }
    #endregion
}

#pragma warning restore 108
