/*
 * Models one XML complex type made of fifteen optional attributes and four repeated code-list
 * collections of polozkaCiselnikaType items. The attributes are integer codes, yes/no flags, one
 * decimal and one date. Deserialize builds an instance from an XmlReaderEx and records unknown
 * attributes, unparsable values and misplaced children on the reader instead of stopping.
 * Serialize writes the same attributes and collections back in the same order, and Validate checks
 * the schema facets into a ValidationContext. GetActions turns the difference between two versions
 * into DocumentAction records that ProcessDocumentAction later applies, and both sides key
 * collection items by their kod text. The collection setters and ListChanged handlers keep each
 * item's __Parent pointing at the owner, while CopyTo, Clone and ToNode use contexts that remember
 * visited objects.
 */
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Numerics;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

using obvaRel.Xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr {
    /// <summary>
    /// Generated data type for the nkrprizType complex type: every scalar is an XML attribute, and
    /// the four code-list collections are child elements that must appear in a fixed order.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="nkrprizType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")]
    [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrprizType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
    public class nkrprizType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<nkrprizType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable {
        /// <summary>
        /// The default constructor always creates empty collections. The boolean constructor does
        /// not, so with it the collections stay null until they are assigned.
        /// </summary>
        public nkrprizType() {
            // Each list is assigned through its property setter, so the ListChanged handler is
            // already attached and items added later get __Parent set to this object. The setter
            // also raises PropertyChanged, but a new object has no subscribers yet, so only the
            // NotifyListener call can have any effect.
            this.ledvinne = new BindingList<polozkaCiselnikaType>();
            this.neurologicke = new BindingList<polozkaCiselnikaType>();
            this.pridruzena = new BindingList<polozkaCiselnikaType>();
            this.lecba_dm_kod = new BindingList<polozkaCiselnikaType>();
            // InitDefaults runs after the lists exist, so an override may fill them. Because it is
            // virtual and called from a constructor, an override in a derived class runs before
            // that derived class's own constructor body.
            this.InitDefaults();
        }
        /// <summary>
        /// GetActions calls this overload with false to get a blank instance whose attributes are
        /// all unset and whose collections are null.
        /// </summary>
        public nkrprizType(bool initDefaults) {
            if (initDefaults)
                this.InitDefaults();
        }
        /// <summary>
        /// Empty here. Both constructors call it, the boolean one only on request, so a derived
        /// type can use it to set starting values.
        /// </summary>
        public virtual void InitDefaults() {
        }
        #region INotifyPropertyChanged members

        /// <summary>
        /// Raised by NotifyPropertyChanged when a property setter stores a different value; changes
        /// inside a collection do not raise it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every caller in this class passes the property name explicitly, so the CallerMemberName
        /// default applies only when a derived member calls it without an argument.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // An exception thrown by a subscriber is traced and swallowed, so a faulty UI handler
            // cannot break parsing or copying. The listener below is still notified.
            try {
                // With no subscribers the event field is null and the invocation is skipped.
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception ex) { Trace.WriteLine(ex.ToString()); }

            // NotifyListener is called outside the try block, so an exception it throws is not
            // caught here and reaches the setter that changed the value.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        //------------------------------------------
        // Serialization and deserialization methods
        //------------------------------------------
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Attributes go first because an XmlWriter accepts attributes only while the start tag
            // is still open. The caller must therefore have just written this element's start tag,
            // as SerializeAsElement does. The empty fourth argument matches the empty namespace
            // that Deserialize uses when it looks each attribute up.
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(tabak), "tabak", "");
            // The yes/no flags are already strings and are passed as they are, while the integer
            // codes and the date go through XmlConvertAtomic.ToString first.
            XmlUtil.WriteAttribute(xw, lecba_dm, "lecba_dm", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(hypertenze), "hypertenze", "");
            XmlUtil.WriteAttribute(xw, dyslipidemie, "dyslipidemie", "");
            // kreatinin is passed as the nullable decimal itself, so its text form is left to the
            // matching XmlUtil.WriteAttribute overload.
            XmlUtil.WriteAttribute(xw, kreatinin, "kreatinin", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plicni), "plicni", "");
            XmlUtil.WriteAttribute(xw, neur_dysfunkce, "neur_dysfunkce", "");
            XmlUtil.WriteAttribute(xw, tepen_mozek, "tepen_mozek", "");
            XmlUtil.WriteAttribute(xw, perif_tepen, "perif_tepen", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(rytmus), "rytmus", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(fib_sini), "fib_sini", "");
            // The date is turned into text the same way as the integer codes. A round trip holds
            // only if Date.Parse in Deserialize accepts what XmlConvertAtomic.ToString produces.
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(datum_vzniku_fs), "datum_vzniku_fs", "");
            XmlUtil.WriteAttribute(xw, sinova_fibr, "sinova_fibr", "");
            XmlUtil.WriteAttribute(xw, flutter_sini, "flutter_sini", "");
            XmlUtil.WriteAttribute(xw, omez_pohyb, "omez_pohyb", "");
            // Child elements are written in the order ledvinne, neurologicke, pridruzena,
            // lecba_dm_kod, which is the order Deserialize reads them. Any other order would
            // produce XML that Deserialize reports as unexpected content. A null collection writes
            // nothing, just like an empty one.
            if (this.ledvinne != null) {
                // Each item becomes one element named after the collection, in the type's
                // namespace, so three items give three sibling ledvinne elements. The cast assumes
                // every item implements INativeSerializable.
                foreach (object item in this.ledvinne)
                    XmlUtil.WriteSerializableElement(xw, (INativeSerializable) item, "ledvinne", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
            }
            // Same pattern as ledvinne; only the element name differs.
            if (this.neurologicke != null) {
                foreach (object item in this.neurologicke)
                    XmlUtil.WriteSerializableElement(xw, (INativeSerializable) item, "neurologicke", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
            }
            if (this.pridruzena != null) {
                foreach (object item in this.pridruzena)
                    XmlUtil.WriteSerializableElement(xw, (INativeSerializable) item, "pridruzena", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
            }
            // Written last. The scalar lecba_dm is an attribute, while this collection is a child
            // element with a longer name.
            if (this.lecba_dm_kod != null) {
                foreach (object item in this.lecba_dm_kod)
                    XmlUtil.WriteSerializableElement(xw, (INativeSerializable) item, "lecba_dm_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
            }
        }
        /// <summary>
        /// Produces a complete element named nkrprizType in the type's namespace, wrapped around
        /// the attributes and children.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("nkrprizType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
            // Serialize must run between the start and end calls so that its attributes land on
            // this start tag.
            Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on this element's start tag and leaves it on the node after the
        /// element. Unknown attributes, unparsable values and misplaced children are added to the
        /// reader through AddException or xr.Try, so a partly valid element still yields an object.
        /// </summary>
        public static nkrprizType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            #pragma warning disable 168 // unused variable(s)
            HashSet<string> definedAttrs;
            UnexpectedAttributeException unexpectedAttrEx;
            int currentDepth;
            BindingList<polozkaCiselnikaType> tmp_polozkaCiselnikaType_ledvinne;
            BindingList<polozkaCiselnikaType> tmp_polozkaCiselnikaType_neurologicke;
            BindingList<polozkaCiselnikaType> tmp_polozkaCiselnikaType_pridruzena;
            BindingList<polozkaCiselnikaType> tmp_polozkaCiselnikaType_lecba_dm_kod;
            UnexpectedNodeException unexpectedNodeEx;
            #pragma warning restore 168 // unused variable(s)

            // MoveToFirstAttribute returns false for an element without attributes, and the whole
            // unknown-attribute check is then skipped. When it returns true it leaves the reader
            // on an attribute, which is why MoveToElement is needed further down.
            if (xr.MoveToFirstAttribute()) {
                // Keys are "namespace:localName". The attributes are unqualified, so each key
                // starts with an empty namespace and a colon, e.g. ":tabak".
                definedAttrs = new HashSet<string> { ":tabak", ":lecba_dm", ":hypertenze", ":dyslipidemie", ":kreatinin", ":plicni", ":neur_dysfunkce", ":tepen_mozek", ":perif_tepen", ":rytmus", ":fib_sini", ":datum_vzniku_fs", ":sinova_fibr", ":flutter_sini", ":omez_pohyb" };
                // Every attribute is visited once, and the known ones simply pass the set lookup.
                // For example, an attribute named tabak2 gives the key ":tabak2", which is not in
                // the set, so one UnexpectedAttributeException is recorded.
                do {
                    // Namespace declarations and xsi attributes are always allowed. Any other
                    // unknown attribute is recorded on the reader as a problem and parsing
                    // continues, so one bad attribute does not abort the whole document.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                        xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                        !definedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        // The exception is built while the reader still sits on the offending
                        // attribute, so it can capture that attribute's details.
                        unexpectedAttrEx = new UnexpectedAttributeException(xr);
                        unexpectedAttrEx.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd";
                        // The same schema line is recorded for unexpected attributes and for the
                        // unexpected child nodes handled below.
                        unexpectedAttrEx.XsdLineNr = 215;
                        // Recording the problem instead of throwing lets the loop go on to the
                        // next attribute.
                        xr.AddException(unexpectedAttrEx);
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            // The parameterless constructor is used here, so all four collections start as empty
            // lists, not null, even when the element has no children.
            nkrprizType o = new nkrprizType();
            // Each attribute is parsed inside xr.Try, which records a failed conversion together
            // with its schema file and line. The property is then left at its default, which for
            // these fields is null.
            if (xr.MoveToAttribute("tabak", "")) xr.Try(() => o.tabak = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 242);
            // lecba_dm is stored as raw text. A value such as "2" is kept here and is flagged only
            // later, by ValidateLecba_dm.
            if (xr.MoveToAttribute("lecba_dm", "")) xr.Try(() => o.lecba_dm = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 249);
            // Attributes are fetched by name, so their order in the input does not matter. An
            // absent attribute leaves its property null.
            if (xr.MoveToAttribute("hypertenze", "")) xr.Try(() => o.hypertenze = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 254);
            if (xr.MoveToAttribute("dyslipidemie", "")) xr.Try(() => o.dyslipidemie = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 260);
            // XmlConvert.ToDecimal uses the XML number format, so "1.5" is accepted regardless of
            // the current culture, while "1,5" is rejected.
            if (xr.MoveToAttribute("kreatinin", "")) xr.Try(() => o.kreatinin = XmlConvert.ToDecimal(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 265);
            // Uses the same BigInteger parse as tabak; the two-digit limit is not applied at this
            // point.
            if (xr.MoveToAttribute("plicni", "")) xr.Try(() => o.plicni = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 270);
            if (xr.MoveToAttribute("neur_dysfunkce", "")) xr.Try(() => o.neur_dysfunkce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 276);
            if (xr.MoveToAttribute("tepen_mozek", "")) xr.Try(() => o.tepen_mozek = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 281);
            if (xr.MoveToAttribute("perif_tepen", "")) xr.Try(() => o.perif_tepen = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 286);
            if (xr.MoveToAttribute("rytmus", "")) xr.Try(() => o.rytmus = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 291);
            if (xr.MoveToAttribute("fib_sini", "")) xr.Try(() => o.fib_sini = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 297);
            // Parsed with Date.Parse. A text it rejects is recorded through xr.Try, and
            // datum_vzniku_fs stays null.
            if (xr.MoveToAttribute("datum_vzniku_fs", "")) xr.Try(() => o.datum_vzniku_fs = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 303);
            if (xr.MoveToAttribute("sinova_fibr", "")) xr.Try(() => o.sinova_fibr = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 308);
            if (xr.MoveToAttribute("flutter_sini", "")) xr.Try(() => o.flutter_sini = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 313);
            // This is the last attribute read, and the reader is still on the attribute axis
            // afterwards.
            if (xr.MoveToAttribute("omez_pohyb", "")) xr.Try(() => o.omez_pohyb = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", 318);
            // Return from the attribute axis to the element itself before testing IsEmptyElement
            // and reading children.
            xr.MoveToElement();
            // A self-closing element such as <nkrprizType tabak="1"/> has no end tag to search
            // for. The child loops are skipped, and the collections stay as the constructor's
            // empty lists.
            if (!xr.IsEmptyElement) {
                // The depth is remembered so that, if unexpected content follows, the skip loop
                // can stop at this element's own end tag.
                currentDepth = xr.Depth;
                // ObjectParsingStart is called in both branches before the final Read, and
                // ObjectParsingEnd after it, so the reader always gets a matching start and end
                // for this object.
                xr.ObjectParsingStart(o);
                // Step onto the first child node. The four loops below each consume a run of
                // consecutive same-named elements.
                xr.Read();
                // The order of these loops must follow the schema sequence (ledvinne,
                // neurologicke, pridruzena, lecba_dm_kod). An element that arrives out of order is
                // not consumed and ends up reported as an unexpected node.
                tmp_polozkaCiselnikaType_ledvinne = new BindingList<polozkaCiselnikaType>();
                // CanDeserialize matches only an element with this name and namespace. The loop
                // therefore ends on the first other node, for example the next collection's first
                // element or this element's end tag.
                while (polozkaCiselnikaType.CanDeserialize(xr, "ledvinne", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) {
                    // The loop depends on the item's Deserialize moving the reader past the item.
                    // If the reader stayed on the same element, the condition would stay true.
                    tmp_polozkaCiselnikaType_ledvinne.Add(polozkaCiselnikaType.Deserialize(xr));
                }
                // Assigning through the property attaches the parent link to every item and hooks
                // the ListChanged handler.
                o.ledvinne = tmp_polozkaCiselnikaType_ledvinne;
                // A new list is filled even when no neurologicke elements follow, so after this
                // block the property always holds a non-null list.
                tmp_polozkaCiselnikaType_neurologicke = new BindingList<polozkaCiselnikaType>();
                while (polozkaCiselnikaType.CanDeserialize(xr, "neurologicke", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) {
                    tmp_polozkaCiselnikaType_neurologicke.Add(polozkaCiselnikaType.Deserialize(xr));
                }
                // This replaces the empty list the constructor created. The old list keeps its
                // handler but is no longer held by the property.
                o.neurologicke = tmp_polozkaCiselnikaType_neurologicke;
                // pridruzena items are accepted only after all neurologicke items. A neurologicke
                // element that appears after a pridruzena one is left for the unexpected-node
                // check.
                tmp_polozkaCiselnikaType_pridruzena = new BindingList<polozkaCiselnikaType>();
                while (polozkaCiselnikaType.CanDeserialize(xr, "pridruzena", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) {
                    tmp_polozkaCiselnikaType_pridruzena.Add(polozkaCiselnikaType.Deserialize(xr));
                }
                o.pridruzena = tmp_polozkaCiselnikaType_pridruzena;
                // This is the last run of the sequence, so after its loop the reader should be on
                // this element's end tag.
                tmp_polozkaCiselnikaType_lecba_dm_kod = new BindingList<polozkaCiselnikaType>();
                while (polozkaCiselnikaType.CanDeserialize(xr, "lecba_dm_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) {
                    tmp_polozkaCiselnikaType_lecba_dm_kod.Add(polozkaCiselnikaType.Deserialize(xr));
                }
                // After this assignment all four collections hold lists built from the input, each
                // possibly empty.
                o.lecba_dm_kod = tmp_polozkaCiselnikaType_lecba_dm_kod;
                // Anything other than this element's end tag means content the sequence does not
                // allow. It is recorded, then the reader skips forward until it is back at the
                // starting depth.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    // For example, a stray <foo/> child, or a ledvinne element placed after a
                    // pridruzena one, leaves the reader on that node and ends up here.
                    unexpectedNodeEx = new UnexpectedNodeException(xr);
                    unexpectedNodeEx.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd";
                    unexpectedNodeEx.XsdLineNr = 215;
                    // Only the first unexpected node is recorded. The skip loop below passes over
                    // everything up to this element's end tag without further reports.
                    xr.AddException(unexpectedNodeEx);
                    while (xr.Read() && xr.Depth != currentDepth);
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the self-closing element, so the caller's reader is
            // positioned on the next sibling.
            xr.Read();
            // ObjectParsingEnd runs after the reader has moved on, when the object is complete
            // with all its collections.
            xr.ObjectParsingEnd(o);
            // The object is returned even when faults were recorded. Callers must check the
            // reader's collected exceptions to tell a fault-free parse from a partial one.
            return o;
        }

        //-----------------------
        // Validation methods
        //-----------------------
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // All three tests must hold. Attributes, text and end tags fail the node-type test,
            // and an element with the right local name in another namespace fails the first test.
            return xr.NamespaceURI == ns &&
                xr.LocalName == localName &&
                xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// Collections are validated first, then attributes, in declaration order. OnBeforeValidate
        /// and ctx.Validate run only for the outermost call, so a derived type can wrap this method
        /// without firing them twice.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            // The path passed down is this object's path. Each collection method appends its own
            // element step and position before validating the items.
            this.ValidateLedvinne(ctx, path);
            this.ValidateNeurologicke(ctx, path);
            this.ValidatePridruzena(ctx, path);
            this.ValidateLecba_dm_kod(ctx, path);
            // Attribute checks report paths of the form path+"[@name]". With a null path this is
            // just "[@tabak]", because string concatenation treats null as empty.
            this.ValidateTabak(ctx, path);
            this.ValidateLecba_dm(ctx, path);
            this.ValidateHypertenze(ctx, path);
            this.ValidateDyslipidemie(ctx, path);
            this.ValidateKreatinin(ctx, path);
            this.ValidatePlicni(ctx, path);
            this.ValidateNeur_dysfunkce(ctx, path);
            this.ValidateTepen_mozek(ctx, path);
            this.ValidatePerif_tepen(ctx, path);
            this.ValidateRytmus(ctx, path);
            this.ValidateFib_sini(ctx, path);
            this.ValidateDatum_vzniku_fs(ctx, path);
            this.ValidateSinova_fibr(ctx, path);
            this.ValidateFlutter_sini(ctx, path);
            this.ValidateOmez_pohyb(ctx, path);
            // ctx.Validate is reached only after every collection and attribute check above has
            // run.
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        /// Each item is validated with anonymous set to false and with its own index, so violations
        /// inside an item report a path that ends at that item.
        /// </summary>
        public void ValidateLedvinne(ValidationContext ctx, string path = null) {
            // A null or empty list produces no item calls at all.
            if (ledvinne != null && ledvinne.Count() > 0) {
                int index = 0;
                // The foreach casts each item to IValidatable, so every item in the list must
                // implement it.
                foreach (IValidatable item in ledvinne) {
                    // Paths use Clark notation with a 1-based position, e.g.
                    // "parent/Q{ns}ledvinne[2]" for the second item, while the index argument
                    // stays 0-based.
                    item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}ledvinne" + "[" + (index+1) + "]", anonymous: false, calledFromDerived: false, index: index);
                    index++;
                }
            }
        }
        /// <summary>
        /// Same walk as ValidateLedvinne, with the neurologicke element step in the path.
        /// </summary>
        public void ValidateNeurologicke(ValidationContext ctx, string path = null) {
            if (neurologicke != null && neurologicke.Count() > 0) {
                int index = 0;
                foreach (IValidatable item in neurologicke) {
                    item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}neurologicke" + "[" + (index+1) + "]", anonymous: false, calledFromDerived: false, index: index);
                    index++;
                }
            }
        }
        /// <summary>
        /// Same walk as ValidateLedvinne, with the pridruzena element step in the path.
        /// </summary>
        public void ValidatePridruzena(ValidationContext ctx, string path = null) {
            if (pridruzena != null && pridruzena.Count() > 0) {
                int index = 0;
                foreach (IValidatable item in pridruzena) {
                    item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}pridruzena" + "[" + (index+1) + "]", anonymous: false, calledFromDerived: false, index: index);
                    index++;
                }
            }
        }
        /// <summary>
        /// Same walk as ValidateLedvinne, with the lecba_dm_kod element step in the path.
        /// </summary>
        public void ValidateLecba_dm_kod(ValidationContext ctx, string path = null) {
            if (lecba_dm_kod != null && lecba_dm_kod.Count() > 0) {
                int index = 0;
                foreach (IValidatable item in lecba_dm_kod) {
                    item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}lecba_dm_kod" + "[" + (index+1) + "]", anonymous: false, calledFromDerived: false, index: index);
                    index++;
                }
            }
        }
        /// <summary>
        /// tabak is optional, so a null value is not a violation. Only the TotalDigits facet is
        /// checked; no range bound applies.
        /// </summary>
        public void ValidateTabak(ValidationContext ctx, string path = null) {
            if (tabak.HasValue) {
                // TotalDigits is checked by removing every non-digit from the text form, so the
                // sign does not count: -12 gives "12", which is 2 digits and passes, while 100
                // gives 3 digits and is a violation.
                if ((new Regex(@"\D").Replace(tabak.ToString(), string.Empty)).Length > 2)
                    ctx.AddViolation(new SchemaViolation(path+"[@tabak]", "TotalDigits", "2", (new Regex(@"\D").Replace(tabak.ToString(), string.Empty)).Length, tabak) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 242 } );
            }
        }
        /// <summary>
        /// lecba_dm is a yes/no flag with exactly two allowed strings.
        /// </summary>
        public void ValidateLecba_dm(ValidationContext ctx, string path = null) {
            if (lecba_dm != null) {
                // Enumerated flags accept only the exact strings "0" and "1". A null value is
                // skipped because the attribute is optional, and whitespace or "true" are
                // violations.
                string[] values = {"0","1"};
                // The match is exact and case-sensitive: "1" passes, while "01" is a violation.
                if (!values.Contains(lecba_dm ?? ""))
                    ctx.AddViolation(new SchemaViolation(path+"[@lecba_dm]", "Enumeration", "new []{\"0\", \"1\"}", lecba_dm, lecba_dm) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 249 } );
            }
        }
        /// <summary>
        /// Same two-digit check as tabak: 7 or -99 passes, while 123 is a violation reported with
        /// length 3.
        /// </summary>
        public void ValidateHypertenze(ValidationContext ctx, string path = null) {
            if (hypertenze.HasValue) {
                if ((new Regex(@"\D").Replace(hypertenze.ToString(), string.Empty)).Length > 2)
                    ctx.AddViolation(new SchemaViolation(path+"[@hypertenze]", "TotalDigits", "2", (new Regex(@"\D").Replace(hypertenze.ToString(), string.Empty)).Length, hypertenze) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 254 } );
            }
        }
        /// <summary>
        /// Same yes/no check as lecba_dm.
        /// </summary>
        public void ValidateDyslipidemie(ValidationContext ctx, string path = null) {
            if (dyslipidemie != null) {
                string[] values = {"0","1"};
                if (!values.Contains(dyslipidemie ?? ""))
                    ctx.AddViolation(new SchemaViolation(path+"[@dyslipidemie]", "Enumeration", "new []{\"0\", \"1\"}", dyslipidemie, dyslipidemie) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 260 } );
            }
        }
        /// <summary>
        /// kreatinin is checked against four facets in turn. Each failure adds its own violation,
        /// so one value can produce several.
        /// </summary>
        public void ValidateKreatinin(ValidationContext ctx, string path = null) {
            if (kreatinin.HasValue) {
                // Digits are counted on decimal.ToString, so the decimal point and sign are
                // dropped and trailing zeros count: 12.500 gives "12500", 5 digits. The limit is 8
                // digits in total.
                if ((new Regex(@"\D").Replace(kreatinin.ToString(), string.Empty)).Length > 8)
                    ctx.AddViolation(new SchemaViolation(path+"[@kreatinin]", "TotalDigits", "8", (new Regex(@"\D").Replace(kreatinin.ToString(), string.Empty)).Length, kreatinin) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 265 } );
                // At most 3 fractional digits are allowed, e.g. 1.2345 is a violation.
                if ((TypeUtil.GetFractionalDigits(kreatinin) > 3))
                    ctx.AddViolation(new SchemaViolation(path+"[@kreatinin]", "FractionDigits", "3", TypeUtil.GetFractionalDigits(kreatinin), kreatinin) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 265 } );
                // Both bounds are exclusive, so 99999.999 passes and 100000 fails. A value that is
                // NaN-like cannot occur for decimal, so these comparisons fully decide the range.
                if (!(kreatinin < 100000.000m))
                    ctx.AddViolation(new SchemaViolation(path+"[@kreatinin]", "MaxExclusive", "100000", kreatinin, kreatinin) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 265 } );
                // Example: -100000 fails this lower bound, while -99999.999 passes.
                if (!(kreatinin > -100000.000m))
                    ctx.AddViolation(new SchemaViolation(path+"[@kreatinin]", "MinExclusive", "-100000", kreatinin, kreatinin) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 265 } );
            }
        }
        /// <summary>
        /// Same two-digit check as tabak, reported for plicni.
        /// </summary>
        public void ValidatePlicni(ValidationContext ctx, string path = null) {
            if (plicni.HasValue) {
                if ((new Regex(@"\D").Replace(plicni.ToString(), string.Empty)).Length > 2)
                    ctx.AddViolation(new SchemaViolation(path+"[@plicni]", "TotalDigits", "2", (new Regex(@"\D").Replace(plicni.ToString(), string.Empty)).Length, plicni) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 270 } );
            }
        }
        /// <summary>
        /// Same yes/no check as lecba_dm, reported for neur_dysfunkce.
        /// </summary>
        public void ValidateNeur_dysfunkce(ValidationContext ctx, string path = null) {
            if (neur_dysfunkce != null) {
                string[] values = {"0","1"};
                if (!values.Contains(neur_dysfunkce ?? ""))
                    ctx.AddViolation(new SchemaViolation(path+"[@neur_dysfunkce]", "Enumeration", "new []{\"0\", \"1\"}", neur_dysfunkce, neur_dysfunkce) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 276 } );
            }
        }
        /// <summary>
        /// Same yes/no check as lecba_dm, reported for tepen_mozek.
        /// </summary>
        public void ValidateTepen_mozek(ValidationContext ctx, string path = null) {
            if (tepen_mozek != null) {
                string[] values = {"0","1"};
                if (!values.Contains(tepen_mozek ?? ""))
                    ctx.AddViolation(new SchemaViolation(path+"[@tepen_mozek]", "Enumeration", "new []{\"0\", \"1\"}", tepen_mozek, tepen_mozek) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 281 } );
            }
        }
        /// <summary>
        /// Same yes/no check as lecba_dm, reported for perif_tepen.
        /// </summary>
        public void ValidatePerif_tepen(ValidationContext ctx, string path = null) {
            if (perif_tepen != null) {
                string[] values = {"0","1"};
                if (!values.Contains(perif_tepen ?? ""))
                    ctx.AddViolation(new SchemaViolation(path+"[@perif_tepen]", "Enumeration", "new []{\"0\", \"1\"}", perif_tepen, perif_tepen) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 286 } );
            }
        }
        /// <summary>
        /// Same two-digit check as tabak, reported for rytmus.
        /// </summary>
        public void ValidateRytmus(ValidationContext ctx, string path = null) {
            if (rytmus.HasValue) {
                if ((new Regex(@"\D").Replace(rytmus.ToString(), string.Empty)).Length > 2)
                    ctx.AddViolation(new SchemaViolation(path+"[@rytmus]", "TotalDigits", "2", (new Regex(@"\D").Replace(rytmus.ToString(), string.Empty)).Length, rytmus) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 291 } );
            }
        }
        /// <summary>
        /// Same two-digit check as tabak, reported for fib_sini.
        /// </summary>
        public void ValidateFib_sini(ValidationContext ctx, string path = null) {
            if (fib_sini.HasValue) {
                if ((new Regex(@"\D").Replace(fib_sini.ToString(), string.Empty)).Length > 2)
                    ctx.AddViolation(new SchemaViolation(path+"[@fib_sini]", "TotalDigits", "2", (new Regex(@"\D").Replace(fib_sini.ToString(), string.Empty)).Length, fib_sini) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 297 } );
            }
        }
        public void ValidateDatum_vzniku_fs(ValidationContext ctx, string path = null) {
            if (datum_vzniku_fs.HasValue) {
            }
        }
        /// <summary>
        /// Same yes/no check as lecba_dm, reported for sinova_fibr.
        /// </summary>
        public void ValidateSinova_fibr(ValidationContext ctx, string path = null) {
            if (sinova_fibr != null) {
                string[] values = {"0","1"};
                if (!values.Contains(sinova_fibr ?? ""))
                    ctx.AddViolation(new SchemaViolation(path+"[@sinova_fibr]", "Enumeration", "new []{\"0\", \"1\"}", sinova_fibr, sinova_fibr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 308 } );
            }
        }
        /// <summary>
        /// Same yes/no check as lecba_dm, reported for flutter_sini.
        /// </summary>
        public void ValidateFlutter_sini(ValidationContext ctx, string path = null) {
            if (flutter_sini != null) {
                string[] values = {"0","1"};
                if (!values.Contains(flutter_sini ?? ""))
                    ctx.AddViolation(new SchemaViolation(path+"[@flutter_sini]", "Enumeration", "new []{\"0\", \"1\"}", flutter_sini, flutter_sini) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 313 } );
            }
        }
        /// <summary>
        /// Same yes/no check as lecba_dm, reported for omez_pohyb.
        /// </summary>
        public void ValidateOmez_pohyb(ValidationContext ctx, string path = null) {
            if (omez_pohyb != null) {
                string[] values = {"0","1"};
                if (!values.Contains(omez_pohyb ?? ""))
                    ctx.AddViolation(new SchemaViolation(path+"[@omez_pohyb]", "Enumeration", "new []{\"0\", \"1\"}", omez_pohyb, omez_pohyb) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", XsdLineNr = 318 } );
            }
        }
        #region IVersioned members

        /// <summary>
        /// Version-tracking state. It is not serialized to XML and not mapped to a database.
        /// </summary>
        private BlockType block;
        /// <summary>
        /// Block is a plain get and set. Unlike the data properties, it raises no PropertyChanged.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public BlockType Block { get => this.block; set => this.block = value; }

        /// <summary>
        /// Both access-control backing fields start null and are private with getter-only
        /// properties. Code outside the class can change the returned instance but cannot replace
        /// it.
        /// </summary>
        private AccessControl _AccessControl;
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl {
            // Created lazily on first read, so this getter never returns null.
            get {
                if (this._AccessControl == null)
                    this._AccessControl = new AccessControl(); return this._AccessControl;
            }
        }
        /// <summary>
        /// A separate instance from AccessControl; reading one never creates the other.
        /// </summary>
        private AccessControl _AccessControlPrev;
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControlPrev {
            get {
                if (this._AccessControlPrev == null)
                    this._AccessControlPrev = new AccessControl(); return this._AccessControlPrev;
            }
        }
        /// <summary>
        /// Applies one change produced by GetActions, dispatching on the attribute or collection
        /// name through character-by-character matching. A path that matches no member is silently
        /// ignored, and a null path is treated as empty.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) {
            // Dispatch compares the path character by character against fixed member names, and
            // the test is case-sensitive and checks length. "ledvinne" selects the collection
            // branch, while "ledvinneX" or "Tabak" matches nothing.
            string actionPath = action.Path ?? "";
            // The prefix "le" is shared by ledvinne, lecba_dm and lecba_dm_kod, so those are
            // separated by length and the remaining characters.
            if ( actionPath.Length >= 2 && actionPath[0] == 'l' && actionPath[1] == 'e' ) {
                // ledvinne has 8 characters, the same as lecba_dm, so the third character, 'd'
                // versus 'c', tells them apart.
                if ( actionPath.Length == 8 && actionPath[2] == 'd' && actionPath[3] == 'v' && actionPath[4] == 'i' && actionPath[5] == 'n' && actionPath[6] == 'n' && actionPath[7] == 'e' ) {
                    // Collection actions: insert appends the given values, update delegates to the
                    // child blocks, and delete finds the item by its kod text.
                    if (action.ActionKind == "insert")
                        this.ledvinne.AddRange(action.GetValues<polozkaCiselnikaType>());
                    else
                    if (action.ActionKind == "update")
                        action.ChildBlocks.ApplyChanges<polozkaCiselnikaType>(this.ledvinne.GetValue(action.Key, (x) => (x.kod + "")));
                    else
                    if (action.ActionKind == "delete") {
                        // Items are keyed by kod rendered as text, the same key GetActions uses,
                        // so both sides must keep the same key function.
                        polozkaCiselnikaType childObjToDelete = this.ledvinne.GetValue(action.Key, (x) => (x.kod + ""));
                        // Removal raises ListChanged on the list, and the handler attached by the
                        // setter forwards it through NotifyListener.
                        this.ledvinne.Remove(childObjToDelete);
                    }
                }
                else
                if ( actionPath.Length >= 8 && actionPath[2] == 'c' && actionPath[3] == 'b' && actionPath[4] == 'a' && actionPath[5] == '_' && actionPath[6] == 'd' && actionPath[7] == 'm' ) {
                    // A length of exactly 8 is the scalar lecba_dm; a length of 12 with the suffix
                    // "_kod" is the collection.
                    if ( actionPath.Length == 8 ) {
                        // Scalar updates take the first choice of the action's value, read as the
                        // typed member that matches the property's type.
                        this.lecba_dm = action.Value._choice_0.StringValue;
                    }
                    else
                    if ( actionPath.Length == 12 && actionPath[8] == '_' && actionPath[9] == 'k' && actionPath[10] == 'o' && actionPath[11] == 'd' ) {
                        // ActionKind is compared with exact lowercase strings. Any other kind,
                        // such as "Insert", leaves the list unchanged.
                        if (action.ActionKind == "insert")
                            this.lecba_dm_kod.AddRange(action.GetValues<polozkaCiselnikaType>());
                        else
                        if (action.ActionKind == "update")
                            action.ChildBlocks.ApplyChanges<polozkaCiselnikaType>(this.lecba_dm_kod.GetValue(action.Key, (x) => (x.kod + "")));
                        else
                        if (action.ActionKind == "delete") {
                            // The item is found by the same kod key that GetActions used when it
                            // emitted the delete.
                            polozkaCiselnikaType childObjToDelete = this.lecba_dm_kod.GetValue(action.Key, (x) => (x.kod + ""));
                            this.lecba_dm_kod.Remove(childObjToDelete);
                        }
                    }
                }
            }
            else
            if ( actionPath.Length >= 4 && actionPath[0] == 'n' && actionPath[1] == 'e' && actionPath[2] == 'u' && actionPath[3] == 'r' ) {
                // neurologicke has 12 characters and neur_dysfunkce has 14, so their length alone
                // separates them after the shared "neur" prefix.
                if ( actionPath.Length == 12 && actionPath[4] == 'o' && actionPath[5] == 'l' && actionPath[6] == 'o' && actionPath[7] == 'g' && actionPath[8] == 'i' && actionPath[9] == 'c' && actionPath[10] == 'k' && actionPath[11] == 'e' ) {
                    if (action.ActionKind == "insert")
                        this.neurologicke.AddRange(action.GetValues<polozkaCiselnikaType>());
                    else
                    if (action.ActionKind == "update")
                        action.ChildBlocks.ApplyChanges<polozkaCiselnikaType>(this.neurologicke.GetValue(action.Key, (x) => (x.kod + "")));
                    else
                    if (action.ActionKind == "delete") {
                        polozkaCiselnikaType childObjToDelete = this.neurologicke.GetValue(action.Key, (x) => (x.kod + ""));
                        this.neurologicke.Remove(childObjToDelete);
                    }
                }
                else
                if ( actionPath.Length == 14 && actionPath[4] == '_' && actionPath[5] == 'd' && actionPath[6] == 'y' && actionPath[7] == 's' && actionPath[8] == 'f' && actionPath[9] == 'u' && actionPath[10] == 'n' && actionPath[11] == 'k' && actionPath[12] == 'c' && actionPath[13] == 'e' ) {
                    // Scalar branches assign the value without looking at ActionKind.
                    this.neur_dysfunkce = action.Value._choice_0.StringValue;
                }
            }
            else
            if ( actionPath.Length >= 1 && actionPath[0] == 'p' ) {
                // Three members start with 'p': pridruzena (10 characters), plicni (6) and
                // perif_tepen (11), and each has a distinct length.
                if ( actionPath.Length == 10 && actionPath[1] == 'r' && actionPath[2] == 'i' && actionPath[3] == 'd' && actionPath[4] == 'r' && actionPath[5] == 'u' && actionPath[6] == 'z' && actionPath[7] == 'e' && actionPath[8] == 'n' && actionPath[9] == 'a' ) {
                    if (action.ActionKind == "insert")
                        this.pridruzena.AddRange(action.GetValues<polozkaCiselnikaType>());
                    else
                    if (action.ActionKind == "update")
                        action.ChildBlocks.ApplyChanges<polozkaCiselnikaType>(this.pridruzena.GetValue(action.Key, (x) => (x.kod + "")));
                    else
                    if (action.ActionKind == "delete") {
                        polozkaCiselnikaType childObjToDelete = this.pridruzena.GetValue(action.Key, (x) => (x.kod + ""));
                        this.pridruzena.Remove(childObjToDelete);
                    }
                }
                else
                if ( actionPath.Length == 6 && actionPath[1] == 'l' && actionPath[2] == 'i' && actionPath[3] == 'c' && actionPath[4] == 'n' && actionPath[5] == 'i' ) {
                    // Integer-coded attributes read IntegerValue, yes/no flags read StringValue,
                    // the date reads DateValue and kreatinin reads DecimalValue, each matching the
                    // property's type.
                    this.plicni = action.Value._choice_0.IntegerValue;
                }
                else
                if ( actionPath.Length == 11 && actionPath[1] == 'e' && actionPath[2] == 'r' && actionPath[3] == 'i' && actionPath[4] == 'f' && actionPath[5] == '_' && actionPath[6] == 't' && actionPath[7] == 'e' && actionPath[8] == 'p' && actionPath[9] == 'e' && actionPath[10] == 'n' ) {
                    this.perif_tepen = action.Value._choice_0.StringValue;
                }
            }
            else
            if ( actionPath.Length >= 1 && actionPath[0] == 't' ) {
                // tabak (5 characters) and tepen_mozek (11) share the first letter 't' and differ
                // in length.
                if ( actionPath.Length == 5 && actionPath[1] == 'a' && actionPath[2] == 'b' && actionPath[3] == 'a' && actionPath[4] == 'k' ) {
                    this.tabak = action.Value._choice_0.IntegerValue;
                }
                else
                if ( actionPath.Length == 11 && actionPath[1] == 'e' && actionPath[2] == 'p' && actionPath[3] == 'e' && actionPath[4] == 'n' && actionPath[5] == '_' && actionPath[6] == 'm' && actionPath[7] == 'o' && actionPath[8] == 'z' && actionPath[9] == 'e' && actionPath[10] == 'k' ) {
                    this.tepen_mozek = action.Value._choice_0.StringValue;
                }
            }
            else
            if ( actionPath.Length == 10 && actionPath[0] == 'h' && actionPath[1] == 'y' && actionPath[2] == 'p' && actionPath[3] == 'e' && actionPath[4] == 'r' && actionPath[5] == 't' && actionPath[6] == 'e' && actionPath[7] == 'n' && actionPath[8] == 'z' && actionPath[9] == 'e' ) {
                // hypertenze is the only member starting with 'h', so the whole name is tested in
                // one condition.
                this.hypertenze = action.Value._choice_0.IntegerValue;
            }
            else
            if ( actionPath.Length >= 1 && actionPath[0] == 'd' ) {
                // dyslipidemie (12 characters) and datum_vzniku_fs (15) share the first letter 'd'
                // and differ in length.
                if ( actionPath.Length == 12 && actionPath[1] == 'y' && actionPath[2] == 's' && actionPath[3] == 'l' && actionPath[4] == 'i' && actionPath[5] == 'p' && actionPath[6] == 'i' && actionPath[7] == 'd' && actionPath[8] == 'e' && actionPath[9] == 'm' && actionPath[10] == 'i' && actionPath[11] == 'e' ) {
                    this.dyslipidemie = action.Value._choice_0.StringValue;
                }
                else
                if ( actionPath.Length == 15 && actionPath[1] == 'a' && actionPath[2] == 't' && actionPath[3] == 'u' && actionPath[4] == 'm' && actionPath[5] == '_' && actionPath[6] == 'v' && actionPath[7] == 'z' && actionPath[8] == 'n' && actionPath[9] == 'i' && actionPath[10] == 'k' && actionPath[11] == 'u' && actionPath[12] == '_' && actionPath[13] == 'f' && actionPath[14] == 's' ) {
                    this.datum_vzniku_fs = action.Value._choice_0.DateValue;
                }
            }
            else
            if ( actionPath.Length == 9 && actionPath[0] == 'k' && actionPath[1] == 'r' && actionPath[2] == 'e' && actionPath[3] == 'a' && actionPath[4] == 't' && actionPath[5] == 'i' && actionPath[6] == 'n' && actionPath[7] == 'i' && actionPath[8] == 'n' ) {
                // kreatinin is the only member starting with 'k', so its assignment sets the
                // nullable decimal directly.
                this.kreatinin = action.Value._choice_0.DecimalValue;
            }
            else
            if ( actionPath.Length == 6 && actionPath[0] == 'r' && actionPath[1] == 'y' && actionPath[2] == 't' && actionPath[3] == 'm' && actionPath[4] == 'u' && actionPath[5] == 's' ) {
                // rytmus is the only member starting with 'r'.
                this.rytmus = action.Value._choice_0.IntegerValue;
            }
            else
            if ( actionPath.Length >= 1 && actionPath[0] == 'f' ) {
                // fib_sini (8 characters) and flutter_sini (12) share the first letter 'f' and
                // differ in length.
                if ( actionPath.Length == 8 && actionPath[1] == 'i' && actionPath[2] == 'b' && actionPath[3] == '_' && actionPath[4] == 's' && actionPath[5] == 'i' && actionPath[6] == 'n' && actionPath[7] == 'i' ) {
                    this.fib_sini = action.Value._choice_0.IntegerValue;
                }
                else
                if ( actionPath.Length == 12 && actionPath[1] == 'l' && actionPath[2] == 'u' && actionPath[3] == 't' && actionPath[4] == 't' && actionPath[5] == 'e' && actionPath[6] == 'r' && actionPath[7] == '_' && actionPath[8] == 's' && actionPath[9] == 'i' && actionPath[10] == 'n' && actionPath[11] == 'i' ) {
                    this.flutter_sini = action.Value._choice_0.StringValue;
                }
            }
            else
            if ( actionPath.Length == 11 && actionPath[0] == 's' && actionPath[1] == 'i' && actionPath[2] == 'n' && actionPath[3] == 'o' && actionPath[4] == 'v' && actionPath[5] == 'a' && actionPath[6] == '_' && actionPath[7] == 'f' && actionPath[8] == 'i' && actionPath[9] == 'b' && actionPath[10] == 'r' ) {
                // sinova_fibr is the only member starting with 's'.
                this.sinova_fibr = action.Value._choice_0.StringValue;
            }
            else
            if ( actionPath.Length == 10 && actionPath[0] == 'o' && actionPath[1] == 'm' && actionPath[2] == 'e' && actionPath[3] == 'z' && actionPath[4] == '_' && actionPath[5] == 'p' && actionPath[6] == 'o' && actionPath[7] == 'h' && actionPath[8] == 'y' && actionPath[9] == 'b' ) {
                // This is the last possible match. A path that fails every test is dropped without
                // an error and without changing anything.
                this.omez_pohyb = action.Value._choice_0.StringValue;
            }
        }
        
        /// <summary>
        /// The object overload casts newVersion. A null stays null and takes the create path, while
        /// an object of another type makes the cast throw an InvalidCastException.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, (nkrprizType) newVersion);
        }
        /// <summary>
        /// Builds the list of changes from this (old) version to newVersion. Passing null means
        /// this object is new: a create action is emitted, followed by a diff against a blank
        /// instance, so every set value also appears as an update.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, nkrprizType newVersion) {
            // A new list is built on every call, so the caller may keep or extend it.
            List<DocumentAction> actions = new List<DocumentAction>();
            nkrprizType oldVersion = this;
            // A null newVersion means this object has no earlier state to compare against.
            if (newVersion == null) {
                // The constructor with false leaves the collections null, so the collection diff
                // sees nothing on the old side and every current item counts as inserted.
                oldVersion = new nkrprizType(false);
                newVersion = this;
                // The create action is added before the diff, so it comes ahead of every update in
                // the result.
                actions.AddCreateAction(this);
                // The recursive call gets a non-null newVersion, so it takes the else branch and
                // goes no deeper. Example: with only tabak set to 3, the result is the create
                // action, whatever the collection updates yield, and one update for tabak from
                // null to 3.
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
            }
            else {
                // Collection items are matched by kod text; an item whose kod changes is seen as a
                // removal plus an insertion.
                actions.AddObjectCollectionUpdate(ctx, "ledvinne", oldVersion.ledvinne, newVersion.ledvinne, (x) => (x.kod + ""));
                // Uses the same kod key as ledvinne. ProcessDocumentAction finds items with the
                // identical key function, so the two must change together.
                actions.AddObjectCollectionUpdate(ctx, "neurologicke", oldVersion.neurologicke, newVersion.neurologicke, (x) => (x.kod + ""));
                // Same collection diff for pridruzena, keyed by kod text.
                actions.AddObjectCollectionUpdate(ctx, "pridruzena", oldVersion.pridruzena, newVersion.pridruzena, (x) => (x.kod + ""));
                // Same collection diff for lecba_dm_kod, keyed by kod text.
                actions.AddObjectCollectionUpdate(ctx, "lecba_dm_kod", oldVersion.lecba_dm_kod, newVersion.lecba_dm_kod, (x) => (x.kod + ""));
                // Nullable.Equals treats two nulls as equal, so changes are only recorded when an
                // attribute is set, cleared, or changed to a different value.
                if (!Nullable.Equals(oldVersion.tabak, newVersion.tabak))
                    actions.AddUpdate("tabak", oldVersion.tabak, newVersion.tabak);
                // String comparison here is ordinal and null-aware: null versus "" counts as a
                // change.
                if (oldVersion.lecba_dm != newVersion.lecba_dm)
                    actions.AddUpdate("lecba_dm", oldVersion.lecba_dm, newVersion.lecba_dm);
                // Same comparison as tabak: 12 to 12 gives no action, while null to 12 or 12 to
                // null gives one update.
                if (!Nullable.Equals(oldVersion.hypertenze, newVersion.hypertenze))
                    actions.AddUpdate("hypertenze", oldVersion.hypertenze, newVersion.hypertenze);
                // "1" to "1" gives no action, while "1" to null gives one update.
                if (oldVersion.dyslipidemie != newVersion.dyslipidemie)
                    actions.AddUpdate("dyslipidemie", oldVersion.dyslipidemie, newVersion.dyslipidemie);
                // decimal equality ignores trailing zeros, so changing kreatinin from 1.5 to 1.50
                // emits no update.
                if (!Nullable.Equals(oldVersion.kreatinin, newVersion.kreatinin))
                    actions.AddUpdate("kreatinin", oldVersion.kreatinin, newVersion.kreatinin);
                // Same nullable comparison as tabak, for plicni.
                if (!Nullable.Equals(oldVersion.plicni, newVersion.plicni))
                    actions.AddUpdate("plicni", oldVersion.plicni, newVersion.plicni);
                // Same string comparison as lecba_dm, for neur_dysfunkce.
                if (oldVersion.neur_dysfunkce != newVersion.neur_dysfunkce)
                    actions.AddUpdate("neur_dysfunkce", oldVersion.neur_dysfunkce, newVersion.neur_dysfunkce);
                // Same string comparison as lecba_dm, for tepen_mozek.
                if (oldVersion.tepen_mozek != newVersion.tepen_mozek)
                    actions.AddUpdate("tepen_mozek", oldVersion.tepen_mozek, newVersion.tepen_mozek);
                // Same string comparison as lecba_dm, for perif_tepen.
                if (oldVersion.perif_tepen != newVersion.perif_tepen)
                    actions.AddUpdate("perif_tepen", oldVersion.perif_tepen, newVersion.perif_tepen);
                // Same nullable comparison as tabak, for rytmus.
                if (!Nullable.Equals(oldVersion.rytmus, newVersion.rytmus))
                    actions.AddUpdate("rytmus", oldVersion.rytmus, newVersion.rytmus);
                // Same nullable comparison as tabak, for fib_sini.
                if (!Nullable.Equals(oldVersion.fib_sini, newVersion.fib_sini))
                    actions.AddUpdate("fib_sini", oldVersion.fib_sini, newVersion.fib_sini);
                // When both dates are set, Nullable.Equals defers to the Date type's own equality.
                if (!Nullable.Equals(oldVersion.datum_vzniku_fs, newVersion.datum_vzniku_fs))
                    actions.AddUpdate("datum_vzniku_fs", oldVersion.datum_vzniku_fs, newVersion.datum_vzniku_fs);
                // Same string comparison as lecba_dm, for sinova_fibr.
                if (oldVersion.sinova_fibr != newVersion.sinova_fibr)
                    actions.AddUpdate("sinova_fibr", oldVersion.sinova_fibr, newVersion.sinova_fibr);
                // Same string comparison as lecba_dm, for flutter_sini.
                if (oldVersion.flutter_sini != newVersion.flutter_sini)
                    actions.AddUpdate("flutter_sini", oldVersion.flutter_sini, newVersion.flutter_sini);
                // Same string comparison as lecba_dm, for omez_pohyb, the last attribute compared.
                if (oldVersion.omez_pohyb != newVersion.omez_pohyb)
                    actions.AddUpdate("omez_pohyb", oldVersion.omez_pohyb, newVersion.omez_pohyb);
            }
            // Collection actions come first and attribute updates follow, in declaration order.
            return actions;
        }

        #endregion // IVersioned members

        /// <summary>
        /// The Field attribute carries label, description and schema-node metadata for this member.
        /// Attributes run no code, so it does not change the setter's behavior.
        /// </summary>
        [Field(Label="ledvinne", Description="Ledvinné onemocnění dle číselníku TypLedvinneOnemocneni (povinné pro uzavřený záznam) ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrprizType:ledvinne", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ledvinne")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ledvinne")]
        public BindingList<polozkaCiselnikaType> ledvinne {
            get {
                return this._ledvinne;
            }
            // Setting the same list instance does nothing. A new list has its items re-parented
            // and gets the change handler attached, and the old list keeps its handler.
            set {
                // The test compares references. Assigning a different list with the same items
                // still counts as a change and re-parents them.
                if ((value != this._ledvinne)) {
                    this._ledvinne = value;
                    // Assigning null clears the collection and still raises PropertyChanged, but
                    // no handler is attached.
                    if (value != null) {
                        // Existing items are re-parented here, because ListChanged reports only
                        // items added after the handler is attached.
                        foreach (polozkaCiselnikaType tmpObj in value)
                            tmpObj.__Parent = this;
                        // The handler is attached through the property getter, which at this point
                        // returns value.
                        this.ledvinne.ListChanged += this.ledvinne_ListChanged;
                    }
                    // Raised once per effective assignment, after the items are re-parented.
                    this.NotifyPropertyChanged("ledvinne");
                }
            }
        }
        /// <summary>
        /// Protected backing field. Writing it directly skips the re-parenting, the handler and the
        /// notifications.
        /// </summary>
        protected BindingList<polozkaCiselnikaType> _ledvinne;
        /// <summary>
        /// The item is read from sender rather than from the field, so the handler keeps working
        /// for a list that the property no longer holds.
        /// </summary>
        private void ledvinne_ListChanged(object sender, ListChangedEventArgs e) {
            // Newly added items are re-parented here, so items added after assignment also point
            // back to this object. Null items are tolerated.
            if ( e.ListChangedType == ListChangedType.ItemAdded && ((BindingList<polozkaCiselnikaType>)sender)[e.NewIndex] != null)
                ((BindingList<polozkaCiselnikaType>)sender)[e.NewIndex].__Parent = this;
            // NotifyListener is raised for every change type, including deletions and item
            // changes, not just additions. PropertyChanged is not raised for changes inside the
            // list.
            this.NotifyListener(new PropertyChangedEventArgs("ledvinne"));
        }
        [Field(Label="neurologicke", Description="Anamnéza neurologického onemocnění dle číselníku NeurologickeOnemocneni ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrprizType:neurologicke", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="neurologicke")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="neurologicke")]
        public BindingList<polozkaCiselnikaType> neurologicke {
            get {
                return this._neurologicke;
            }
            set {
                // Same setter logic as ledvinne: reference comparison, re-parenting, then
                // attaching the handler.
                if ((value != this._neurologicke)) {
                    this._neurologicke = value;
                    if (value != null) {
                        foreach (polozkaCiselnikaType tmpObj in value)
                            tmpObj.__Parent = this;
                        // Attaches neurologicke_ListChanged, which keeps __Parent set on items
                        // added later.
                        this.neurologicke.ListChanged += this.neurologicke_ListChanged;
                    }
                    this.NotifyPropertyChanged("neurologicke");
                }
            }
        }
        protected BindingList<polozkaCiselnikaType> _neurologicke;
        /// <summary>
        /// Same handler logic as ledvinne_ListChanged, reported under the neurologicke name.
        /// </summary>
        private void neurologicke_ListChanged(object sender, ListChangedEventArgs e) {
            if ( e.ListChangedType == ListChangedType.ItemAdded && ((BindingList<polozkaCiselnikaType>)sender)[e.NewIndex] != null)
                ((BindingList<polozkaCiselnikaType>)sender)[e.NewIndex].__Parent = this;
            this.NotifyListener(new PropertyChangedEventArgs("neurologicke"));
        }
        [Field(Label="pridruzena", Description="Jiná přidružená onemocnění či komplikace dle číselníku PridruzenaOnemocneniAKomplikace ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrprizType:pridruzena", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="pridruzena")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="pridruzena")]
        public BindingList<polozkaCiselnikaType> pridruzena {
            get {
                return this._pridruzena;
            }
            set {
                // Same setter logic as ledvinne, for pridruzena.
                if ((value != this._pridruzena)) {
                    this._pridruzena = value;
                    if (value != null) {
                        foreach (polozkaCiselnikaType tmpObj in value)
                            tmpObj.__Parent = this;
                        // Attaches pridruzena_ListChanged, which keeps __Parent set on items added
                        // later.
                        this.pridruzena.ListChanged += this.pridruzena_ListChanged;
                    }
                    this.NotifyPropertyChanged("pridruzena");
                }
            }
        }
        protected BindingList<polozkaCiselnikaType> _pridruzena;
        /// <summary>
        /// Same handler logic as ledvinne_ListChanged, reported under the pridruzena name.
        /// </summary>
        private void pridruzena_ListChanged(object sender, ListChangedEventArgs e) {
            if ( e.ListChangedType == ListChangedType.ItemAdded && ((BindingList<polozkaCiselnikaType>)sender)[e.NewIndex] != null)
                ((BindingList<polozkaCiselnikaType>)sender)[e.NewIndex].__Parent = this;
            this.NotifyListener(new PropertyChangedEventArgs("pridruzena"));
        }
        [Field(Label="lecba_dm_kod", Description="Léčba diabetu mellitu dle číselníku LecbaDiabetuMellitu (povinné pro uzavřený záznam) ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrprizType:lecba_dm_kod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="lecba_dm_kod")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="lecba_dm_kod")]
        public BindingList<polozkaCiselnikaType> lecba_dm_kod {
            get {
                return this._lecba_dm_kod;
            }
            set {
                // Same setter logic as ledvinne, for lecba_dm_kod.
                if ((value != this._lecba_dm_kod)) {
                    this._lecba_dm_kod = value;
                    if (value != null) {
                        foreach (polozkaCiselnikaType tmpObj in value)
                            tmpObj.__Parent = this;
                        // Attaches lecba_dm_kod_ListChanged, which keeps __Parent set on items
                        // added later.
                        this.lecba_dm_kod.ListChanged += this.lecba_dm_kod_ListChanged;
                    }
                    this.NotifyPropertyChanged("lecba_dm_kod");
                }
            }
        }
        protected BindingList<polozkaCiselnikaType> _lecba_dm_kod;
        /// <summary>
        /// Same handler logic as ledvinne_ListChanged, reported under the lecba_dm_kod name.
        /// </summary>
        private void lecba_dm_kod_ListChanged(object sender, ListChangedEventArgs e) {
            if ( e.ListChangedType == ListChangedType.ItemAdded && ((BindingList<polozkaCiselnikaType>)sender)[e.NewIndex] != null)
                ((BindingList<polozkaCiselnikaType>)sender)[e.NewIndex].__Parent = this;
            this.NotifyListener(new PropertyChangedEventArgs("lecba_dm_kod"));
        }
        /// <summary>
        /// The integer code-list values are stored as BigInteger so that any integer text parses;
        /// the 2-digit limit is enforced only by validation, not on assignment.
        /// </summary>
        [Field(Label="tabak", Description=" Abusus tabáku dle číselníku AbususTabaku (povinné pro uzavřený záznam) ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrprizType:tabak", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="tabak")]
        public System.Numerics.BigInteger? tabak {
            get {
                return this._tabak;
            }
            set {
                // Raises PropertyChanged only when the value really changes, which avoids feedback
                // loops with bound controls.
                if (!Nullable.Equals(value, this._tabak)) {
                    // The backing field is set before notifying, so a subscriber that reads tabak
                    // sees the new value.
                    this._tabak = value;
                    this.NotifyPropertyChanged("tabak");
                }
            }
        }
        /// <summary>
        /// Protected backing field; writing it directly skips PropertyChanged.
        /// </summary>
        protected System.Numerics.BigInteger? _tabak;
        /// <summary>
        /// The XmlAttribute mapping is for XmlSerializer. The hand-written Serialize and
        /// Deserialize above use the name lecba_dm directly.
        /// </summary>
        [Field(Label="lecba_dm", Description="Léčba diabetu mellitu (ano / ne)", Enumeration=new []{"0", "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrprizType:lecba_dm", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="lecba_dm")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="lecba_dm")]
        public string lecba_dm {
            get {
                return this._lecba_dm;
            }
            set {
                // String != compares contents, so assigning an equal string held in another
                // instance raises no notification.
                if ((value != this._lecba_dm)) {
                    this._lecba_dm = value;
                    this.NotifyPropertyChanged("lecba_dm");
                }
            }
        }
        protected string _lecba_dm;
        [Field(Label="hypertenze", Description="Anamnéza hypertenze dle číselníku AnamnezaHypertenzie (povinné pro uzavřený záznam) ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrprizType:hypertenze", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="hypertenze")]
        public System.Numerics.BigInteger? hypertenze {
            get {
                return this._hypertenze;
            }
            set {
                // Same change test as tabak: notifies only when set, cleared or given a different
                // integer.
                if (!Nullable.Equals(value, this._hypertenze)) {
                    this._hypertenze = value;
                    this.NotifyPropertyChanged("hypertenze");
                }
            }
        }
        protected System.Numerics.BigInteger? _hypertenze;
        [Field(Label="dyslipidemie", Description="Dyslipidemie (ano / ne) (povinné pro uzavřený záznam)", Enumeration=new []{"0", "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrprizType:dyslipidemie", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="dyslipidemie")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="dyslipidemie")]
        public string dyslipidemie {
            get {
                return this._dyslipidemie;
            }
            set {
                // Same content comparison as lecba_dm, so re-assigning "0" over "0" raises
                // nothing.
                if ((value != this._dyslipidemie)) {
                    this._dyslipidemie = value;
                    this.NotifyPropertyChanged("dyslipidemie");
                }
            }
        }
        protected string _dyslipidemie;
        /// <summary>
        /// The Field attribute lists the same facets that ValidateKreatinin checks: eight total
        /// digits, three fractional digits and exclusive bounds of plus and minus 100000.
        /// </summary>
        [Field(Label="kreatinin", Description="Poslední předoperační sérový kreatinin (povinné pro uzavřený záznam)", TotalDigits=8, FractionDigits=3, MaxExclusive=1E+05D, MinExclusive=-1E+05D, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrprizType:kreatinin", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="kreatinin")]
        public decimal? kreatinin {
            get {
                return this._kreatinin;
            }
            set {
                // decimal equality ignores scale, so setting 1.50 while 1.5 is stored keeps the
                // old value and raises nothing.
                if (!Nullable.Equals(value, this._kreatinin)) {
                    this._kreatinin = value;
                    this.NotifyPropertyChanged("kreatinin");
                }
            }
        }
        protected decimal? _kreatinin;
        [Field(Label="plicni", Description="Anamnéza plicního onemocnění dle číselníku AnamnezaPlicnihoOnemocneni (povinné pro uzavřený záznam) ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrprizType:plicni", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="plicni")]
        public System.Numerics.BigInteger? plicni {
            get {
                return this._plicni;
            }
            set {
                // Same change test as tabak, for plicni.
                if (!Nullable.Equals(value, this._plicni)) {
                    this._plicni = value;
                    this.NotifyPropertyChanged("plicni");
                }
            }
        }
        protected System.Numerics.BigInteger? _plicni;
        [Field(Label="neur_dysfunkce", Description="Anamnéza neurologické dysfunkce (ano / ne) (povinné pro uzavřený záznam)", Enumeration=new []{"0", "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrprizType:neur_dysfunkce", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="neur_dysfunkce")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="neur_dysfunkce")]
        public string neur_dysfunkce {
            get {
                return this._neur_dysfunkce;
            }
            set {
                // Same content comparison as lecba_dm, for neur_dysfunkce.
                if ((value != this._neur_dysfunkce)) {
                    this._neur_dysfunkce = value;
                    this.NotifyPropertyChanged("neur_dysfunkce");
                }
            }
        }
        protected string _neur_dysfunkce;
        [Field(Label="tepen_mozek", Description="Významné postižení tepen zásobujících mozek (ano / ne) (povinné pro uzavřený záznam)", Enumeration=new []{"0", "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrprizType:tepen_mozek", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="tepen_mozek")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="tepen_mozek")]
        public string tepen_mozek {
            get {
                return this._tepen_mozek;
            }
            set {
                // Same content comparison as lecba_dm, for tepen_mozek.
                if ((value != this._tepen_mozek)) {
                    this._tepen_mozek = value;
                    this.NotifyPropertyChanged("tepen_mozek");
                }
            }
        }
        protected string _tepen_mozek;
        [Field(Label="perif_tepen", Description="Onemocnění (postižení) periferních tepen (ano / ne) (povinné pro uzavřený záznam)", Enumeration=new []{"0", "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrprizType:perif_tepen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="perif_tepen")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="perif_tepen")]
        public string perif_tepen {
            get {
                return this._perif_tepen;
            }
            set {
                // Same content comparison as lecba_dm, for perif_tepen.
                if ((value != this._perif_tepen)) {
                    this._perif_tepen = value;
                    this.NotifyPropertyChanged("perif_tepen");
                }
            }
        }
        protected string _perif_tepen;
        [Field(Label="rytmus", Description="Předoperační srdeční rytmus dle číselníku PredoperacniSrdecniRytmus (povinné pro uzavřený záznam) ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrprizType:rytmus", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="rytmus")]
        public System.Numerics.BigInteger? rytmus {
            get {
                return this._rytmus;
            }
            set {
                // Same change test as tabak, for rytmus.
                if (!Nullable.Equals(value, this._rytmus)) {
                    this._rytmus = value;
                    this.NotifyPropertyChanged("rytmus");
                }
            }
        }
        protected System.Numerics.BigInteger? _rytmus;
        [Field(Label="fib_sini", Description="Typy fibrilace síní dle číselníku TypyFibrilaceSini ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrprizType:fib_sini", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="fib_sini")]
        public System.Numerics.BigInteger? fib_sini {
            get {
                return this._fib_sini;
            }
            set {
                // Same change test as tabak, for fib_sini.
                if (!Nullable.Equals(value, this._fib_sini)) {
                    this._fib_sini = value;
                    this.NotifyPropertyChanged("fib_sini");
                }
            }
        }
        protected System.Numerics.BigInteger? _fib_sini;
        /// <summary>
        /// Stored as the library's Date type. ToString, ToNode and GetActions rely on its text form
        /// and its equality.
        /// </summary>
        [Field(Label="datum_vzniku_fs", Description="Datum vzniku (primozáchytu) FS", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrprizType:datum_vzniku_fs", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="datum_vzniku_fs")]
        public obvaRel.Xsd.AtomicTypes.Date? datum_vzniku_fs {
            get {
                return this._datum_vzniku_fs;
            }
            set {
                if (!Nullable.Equals(value, this._datum_vzniku_fs)) {
                    this._datum_vzniku_fs = value;
                    this.NotifyPropertyChanged("datum_vzniku_fs");
                }
            }
        }
        protected obvaRel.Xsd.AtomicTypes.Date? _datum_vzniku_fs;
        [Field(Label="sinova_fibr", Description="Síňová fibrilace v anamnéze (ano / ne)", Enumeration=new []{"0", "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrprizType:sinova_fibr", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="sinova_fibr")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="sinova_fibr")]
        public string sinova_fibr {
            get {
                return this._sinova_fibr;
            }
            set {
                // Same content comparison as lecba_dm, for sinova_fibr.
                if ((value != this._sinova_fibr)) {
                    this._sinova_fibr = value;
                    this.NotifyPropertyChanged("sinova_fibr");
                }
            }
        }
        protected string _sinova_fibr;
        [Field(Label="flutter_sini", Description="Flutter síní v anamnéze (ano / ne)", Enumeration=new []{"0", "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrprizType:flutter_sini", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="flutter_sini")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="flutter_sini")]
        public string flutter_sini {
            get {
                return this._flutter_sini;
            }
            set {
                // Same content comparison as lecba_dm, for flutter_sini.
                if ((value != this._flutter_sini)) {
                    this._flutter_sini = value;
                    this.NotifyPropertyChanged("flutter_sini");
                }
            }
        }
        protected string _flutter_sini;
        [Field(Label="omez_pohyb", Description="Omezená pohyblivost či soběstačnost (ano / ne) (povinné pro uzavřený záznam)", Enumeration=new []{"0", "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrprizType:omez_pohyb", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="omez_pohyb")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="omez_pohyb")]
        public string omez_pohyb {
            get {
                return this._omez_pohyb;
            }
            set {
                // Same content comparison as lecba_dm, for omez_pohyb.
                if ((value != this._omez_pohyb)) {
                    this._omez_pohyb = value;
                    this.NotifyPropertyChanged("omez_pohyb");
                }
            }
        }
        protected string _omez_pohyb;
        /// <summary>
        /// Back-reference to the owning object, maintained by the collection setters of the parent.
        /// It is excluded from XML so that serialization does not loop through the parent.
        /// </summary>
        private object __ParentVal;
        /// <summary>
        /// The collection setters and ListChanged handlers of an object holding this instance in a
        /// list set it. This class never sets its own __Parent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrprizType:__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        public object __Parent { get => this.__ParentVal; set => this.__ParentVal = value; }
        #region ICloneable implementation

        /// <summary>
        /// Copies all values of this instance into dest
        /// </summary>
        public nkrprizType CopyTo(nkrprizType dest, MappingContext ctx) {
            // DestInstances guards against cycles and shared references: a destination that has
            // already been filled is returned as is.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            
            // Scalars are copied first. Collections are replaced only when the source has items,
            // so an empty or null source collection leaves dest's list untouched.
            this.CopyToAtomic(dest);

            // Any() is tested, not only null, so an empty source list does not replace dest's
            // list. Example: a source with two ledvinne items yields a new BindingList of two
            // copies, assigned through the setter, which re-parents them to dest.
            if (this.ledvinne != null && this.ledvinne.Any())
                dest.ledvinne = this.ledvinne.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList();
            // Same conditional deep copy for neurologicke; each item gets its destination from
            // ctx.GetInstance.
            if (this.neurologicke != null && this.neurologicke.Any())
                dest.neurologicke = this.neurologicke.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList();
            // Same conditional deep copy for pridruzena.
            if (this.pridruzena != null && this.pridruzena.Any())
                dest.pridruzena = this.pridruzena.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList();
            // Same conditional deep copy for lecba_dm_kod.
            if (this.lecba_dm_kod != null && this.lecba_dm_kod.Any())
                dest.lecba_dm_kod = this.lecba_dm_kod.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList();
            // AfterCopy runs once dest is fully filled with scalars and collections.
            ctx.AfterCopy(this, dest);
            // The same dest instance that was passed in is returned, now filled.
            return dest;
        }
        /// <summary>
        /// Clones this instance
        /// </summary>
        public object Clone() {
            // Deep copy with a new mapping context, so nothing is shared with earlier copies.
            return this.CopyTo(new nkrprizType(), new MappingContext());
        }
        /// <summary>
        /// Copies only the attribute values. Collections and the parent link are left alone.
        /// </summary>
        public nkrprizType CopyToAtomic(nkrprizType dest) {
            // Each assignment goes through dest's setter, so dest raises PropertyChanged only for
            // values that differ from what it already held.
            dest.tabak = this.tabak;
            dest.lecba_dm = this.lecba_dm;
            dest.hypertenze = this.hypertenze;
            dest.dyslipidemie = this.dyslipidemie;
            dest.kreatinin = this.kreatinin;
            dest.plicni = this.plicni;
            dest.neur_dysfunkce = this.neur_dysfunkce;
            dest.tepen_mozek = this.tepen_mozek;
            dest.perif_tepen = this.perif_tepen;
            dest.rytmus = this.rytmus;
            dest.fib_sini = this.fib_sini;
            dest.datum_vzniku_fs = this.datum_vzniku_fs;
            dest.sinova_fibr = this.sinova_fibr;
            dest.flutter_sini = this.flutter_sini;
            dest.omez_pohyb = this.omez_pohyb;
            // dest's collections and __Parent keep whatever they held before the call.
            return dest;
        }
        #endregion // ICloneable implementation

        public override string ToString()
        {
            // The fields are joined in declaration order, with collections first. Empty entries
            // are dropped, so the output does not say which field a value came from, e.g. "1, 0,
            // 1.2".
            string[] values = new string[] {
                (this.ledvinne == null ? "" : this.ledvinne.Select(o => o + "").Join(", ")),
                (this.neurologicke == null ? "" : this.neurologicke.Select(o => o + "").Join(", ")),
                (this.pridruzena == null ? "" : this.pridruzena.Select(o => o + "").Join(", ")),
                (this.lecba_dm_kod == null ? "" : this.lecba_dm_kod.Select(o => o + "").Join(", ")),
                (this.tabak + ""),
                (this.lecba_dm ?? ""),
                (this.hypertenze + ""),
                (this.dyslipidemie ?? ""),
                (this.kreatinin + ""),
                (this.plicni + ""),
                (this.neur_dysfunkce ?? ""),
                (this.tepen_mozek ?? ""),
                (this.perif_tepen ?? ""),
                (this.rytmus + ""),
                (this.fib_sini + ""),
                (this.datum_vzniku_fs + ""),
                (this.sinova_fibr ?? ""),
                (this.flutter_sini ?? ""),
                (this.omez_pohyb ?? "")
            };
            // Empty strings are removed before joining, so an object with no values gives an empty
            // string.
            return values.Where(o => o != "").Join(", ");
        }
#region ITree implementation

    /// <summary>
    /// Maps this instance to nodes.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
        // Builds a display tree. Only set attributes become nodes, followed by one child node per
        // collection item, each carrying a 0-based index.
        if (ctx == null)
            ctx = new MappingContextBase();
        // With no node supplied, a new root named nkrprizType is created. A caller can pass its
        // own node to choose the name and position.
        if (_n == null)
            _n = new Node() { Name = "nkrprizType" };

        // Filled by TryGetNode with the node already built for this object, if there is one.
        Node typeNode;
        // An object that has already been mapped is not walked again. Its existing children are
        // reused, which keeps shared or cyclic references finite.
        if (ctx.TryGetNode(this, out typeNode)) {
            // The children of the node built earlier are copied into _n instead of walking this
            // object again.
            _n.AddChildrenFromTypeNode(typeNode);
            // Returns early without setting ValueObj, so _n keeps whatever value the caller gave
            // it.
            return _n;
        }
        // Registered before the children are walked, so a cycle back to this object hits the
        // lookup above.
        ctx.AddNode(this, _n);
        // For a BigInteger? the null test means the attribute is unset. A value of 0 counts as set
        // and still becomes a node.
        if (this.tabak != null)
            _n.Add(new Node() { Name="tabak", Label="tabak", Description = "Abusus tabáku dle číselníku AbususTabaku (povinné pro uzavřený záznam)", Value = (this.tabak + ""), ValueObj = this.tabak, MinOccurs = 0, MaxOccurs = 1});
        // String attributes become nodes only when non-null, so an empty string still gets a node
        // with an empty Value.
        if (this.lecba_dm != null)
            _n.Add(new Node() { Name="lecba_dm", Label="lecba_dm", Description = "Léčba diabetu mellitu (ano / ne)", Value = (this.lecba_dm ?? ""), ValueObj = this.lecba_dm, MinOccurs = 0, MaxOccurs = 1});
        if (this.hypertenze != null)
            _n.Add(new Node() { Name="hypertenze", Label="hypertenze", Description = "Anamnéza hypertenze dle číselníku AnamnezaHypertenzie (povinné pro uzavřený záznam)", Value = (this.hypertenze + ""), ValueObj = this.hypertenze, MinOccurs = 0, MaxOccurs = 1});
        if (this.dyslipidemie != null)
            _n.Add(new Node() { Name="dyslipidemie", Label="dyslipidemie", Description = "Dyslipidemie (ano / ne) (povinné pro uzavřený záznam)", Value = (this.dyslipidemie ?? ""), ValueObj = this.dyslipidemie, MinOccurs = 0, MaxOccurs = 1});
        // The decimal's text form becomes Value, while ValueObj keeps the typed value.
        if (this.kreatinin != null)
            _n.Add(new Node() { Name="kreatinin", Label="kreatinin", Description = "Poslední předoperační sérový kreatinin (povinné pro uzavřený záznam)", Value = (this.kreatinin + ""), ValueObj = this.kreatinin, MinOccurs = 0, MaxOccurs = 1});
        if (this.plicni != null)
            _n.Add(new Node() { Name="plicni", Label="plicni", Description = "Anamnéza plicního onemocnění dle číselníku AnamnezaPlicnihoOnemocneni (povinné pro uzavřený záznam)", Value = (this.plicni + ""), ValueObj = this.plicni, MinOccurs = 0, MaxOccurs = 1});
        if (this.neur_dysfunkce != null)
            _n.Add(new Node() { Name="neur_dysfunkce", Label="neur_dysfunkce", Description = "Anamnéza neurologické dysfunkce (ano / ne) (povinné pro uzavřený záznam)", Value = (this.neur_dysfunkce ?? ""), ValueObj = this.neur_dysfunkce, MinOccurs = 0, MaxOccurs = 1});
        if (this.tepen_mozek != null)
            _n.Add(new Node() { Name="tepen_mozek", Label="tepen_mozek", Description = "Významné postižení tepen zásobujících mozek (ano / ne) (povinné pro uzavřený záznam)", Value = (this.tepen_mozek ?? ""), ValueObj = this.tepen_mozek, MinOccurs = 0, MaxOccurs = 1});
        if (this.perif_tepen != null)
            _n.Add(new Node() { Name="perif_tepen", Label="perif_tepen", Description = "Onemocnění (postižení) periferních tepen (ano / ne) (povinné pro uzavřený záznam)", Value = (this.perif_tepen ?? ""), ValueObj = this.perif_tepen, MinOccurs = 0, MaxOccurs = 1});
        if (this.rytmus != null)
            _n.Add(new Node() { Name="rytmus", Label="rytmus", Description = "Předoperační srdeční rytmus dle číselníku PredoperacniSrdecniRytmus (povinné pro uzavřený záznam)", Value = (this.rytmus + ""), ValueObj = this.rytmus, MinOccurs = 0, MaxOccurs = 1});
        if (this.fib_sini != null)
            _n.Add(new Node() { Name="fib_sini", Label="fib_sini", Description = "Typy fibrilace síní dle číselníku TypyFibrilaceSini", Value = (this.fib_sini + ""), ValueObj = this.fib_sini, MinOccurs = 0, MaxOccurs = 1});
        // The date's text form becomes Value, taken from the Date type's ToString.
        if (this.datum_vzniku_fs != null)
            _n.Add(new Node() { Name="datum_vzniku_fs", Label="datum_vzniku_fs", Description = "Datum vzniku (primozáchytu) FS", Value = (this.datum_vzniku_fs + ""), ValueObj = this.datum_vzniku_fs, MinOccurs = 0, MaxOccurs = 1});
        if (this.sinova_fibr != null)
            _n.Add(new Node() { Name="sinova_fibr", Label="sinova_fibr", Description = "Síňová fibrilace v anamnéze (ano / ne)", Value = (this.sinova_fibr ?? ""), ValueObj = this.sinova_fibr, MinOccurs = 0, MaxOccurs = 1});
        if (this.flutter_sini != null)
            _n.Add(new Node() { Name="flutter_sini", Label="flutter_sini", Description = "Flutter síní v anamnéze (ano / ne)", Value = (this.flutter_sini ?? ""), ValueObj = this.flutter_sini, MinOccurs = 0, MaxOccurs = 1});
        if (this.omez_pohyb != null)
            _n.Add(new Node() { Name="omez_pohyb", Label="omez_pohyb", Description = "Omezená pohyblivost či soběstačnost (ano / ne) (povinné pro uzavřený záznam)", Value = (this.omez_pohyb ?? ""), ValueObj = this.omez_pohyb, MinOccurs = 0, MaxOccurs = 1});
        // Collection nodes come after all attribute nodes, in the order ledvinne, neurologicke,
        // pridruzena, lecba_dm_kod.
        if (this.ledvinne != null) {
            // Each collection restarts its index at 0, so the first neurologicke item also has
            // Index 0.
            int index = 0;
            // Items that do not implement ITree are skipped, yet the index still counts only the
            // items that were emitted.
            foreach (ITree childObj in this.ledvinne.OfType<ITree>())
                {_n.Add(childObj.ToNode(new Node() { Name="ledvinne", Label="ledvinne", Description="Ledvinné onemocnění dle číselníku TypLedvinneOnemocneni (povinné pro uzavřený záznam)", ValueObj = childObj, Index = index, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx)); index++;}
        }
        // Same per-item mapping as ledvinne, with unlimited MaxOccurs.
        if (this.neurologicke != null) {
            int index = 0;
            foreach (ITree childObj in this.neurologicke.OfType<ITree>())
                {_n.Add(childObj.ToNode(new Node() { Name="neurologicke", Label="neurologicke", Description="Anamnéza neurologického onemocnění dle číselníku NeurologickeOnemocneni", ValueObj = childObj, Index = index, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx)); index++;}
        }
        // Same per-item mapping as ledvinne, for pridruzena.
        if (this.pridruzena != null) {
            int index = 0;
            foreach (ITree childObj in this.pridruzena.OfType<ITree>())
                {_n.Add(childObj.ToNode(new Node() { Name="pridruzena", Label="pridruzena", Description="Jiná přidružená onemocnění či komplikace dle číselníku PridruzenaOnemocneniAKomplikace", ValueObj = childObj, Index = index, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx)); index++;}
        }
        // Same per-item mapping as ledvinne, for lecba_dm_kod.
        if (this.lecba_dm_kod != null) {
            int index = 0;
            foreach (ITree childObj in this.lecba_dm_kod.OfType<ITree>())
                {_n.Add(childObj.ToNode(new Node() { Name="lecba_dm_kod", Label="lecba_dm_kod", Description="Léčba diabetu mellitu dle číselníku LecbaDiabetuMellitu (povinné pro uzavřený záznam)", ValueObj = childObj, Index = index, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx)); index++;}
        }
        // The node's value is set last, so it refers to this object even when the node was
        // supplied by the caller.
        _n.ValueObj = this;
        // Returns the same node that was registered in ctx, so later lookups of this object reuse
        // it.
        return _n;
    }
    #endregion // ITree implementation
    } // nkrprizType
}
