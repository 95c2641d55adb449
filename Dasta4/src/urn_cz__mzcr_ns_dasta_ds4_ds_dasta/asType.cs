/*
 * Models one connection-address block of the ds_dasta namespace: four optional strings (obsah,
 * vnitrni, sdeleni, heslo), two attributes (poradi and the mandatory typ) and an optional asAny
 * child. Deserialize reads the element from an XmlReaderEx: attributes first, then the children in
 * one fixed order, collecting errors on the reader instead of stopping. Serialize writes the
 * element back in that same order. Validate reports length, enumeration and required-value
 * violations to a ValidationContext. GetActions diffs two versions into DocumentAction lists, and
 * ProcessDocumentAction applies such actions back; CopyTo, Clone and ToNode copy the data or
 * expose it as a Node tree.
 */
#pragma warning disable

using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta
{
    /// <summary>
    /// Implements native XML serialization, validation, version diffing, action processing, cloning
    /// and tree export for one address block; every property setter raises PropertyChanged only
    /// when the value actually changes.
    /// </summary>
    [obvaRel.Util.Field(Label="*as - obsah bloku adresa - spojení", Description="Adresy spojení doplňující blok adres a.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:asType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd")]
    [DataContract(Name="asType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_dasta")]
    
    public class asType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<asType>, obvaRel.Xsd.IVersioned, INotifyPropertyChanged, ICloneable, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree {
        
        /// <summary>
        /// Backing delegate for the PropertyChanged event; the add and remove accessors below
        /// update it without a lock.
        /// </summary>
        private PropertyChangedEventHandler __pc;
        /// <summary>
        /// Created lazily by the AccessControl getter, so it stays null until the property is first
        /// read.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        /// <summary>
        /// Lazily created by AccessControlPrev, as a separate instance from _AccessControl.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>Maximal length is: 255</summary>
        protected string _obsah;
        
        /// <summary>Maximal length is: 255</summary>
        protected string _vnitrni;
        
        /// <summary>Maximal length is: 255</summary>
        protected string _sdeleni;
        
        /// <summary>
        /// No length facet is checked for this field, unlike obsah, vnitrni and sdeleni.
        /// </summary>
        protected string _heslo;
        
        /// <summary>Firemní blok</summary>
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _asAny;
        
        /// <summary>
        /// Written as the poradi attribute; when it is set, ValidatePoradi accepts only "0" or "1".
        /// </summary>
        protected string _poradi;
        
        /// <summary>Mandatory.</summary>
        protected string _typ;
        
        /// <summary>
        /// Plain storage for the Block property; nothing else in this class reads or writes it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        
        /// <summary>
        /// Backing field for __Parent; this class sets the __Parent of its asAny child, not its
        /// own.
        /// </summary>
        private object _parent;
        
        /// <summary>
        /// Runs InitDefaults, which is empty here but virtual, so a derived class's override runs
        /// during construction.
        /// </summary>
        public asType() {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults; GetActions uses asType(false) as an all-null baseline
        /// to diff a new object against.
        /// </summary>
        public asType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        public virtual void InitDefaults() {
        }
        
        /// <summary>INotifyPropertyChanged interface implementation</summary>
        public event PropertyChangedEventHandler PropertyChanged {
            // Compare-and-swap loop: builds a combined delegate from the snapshot and installs it
            // only if __pc still equals that snapshot; otherwise it retries with the value
            // CompareExchange returned, so concurrent subscriptions are not lost.
            add {
                PropertyChangedEventHandler handler = this.__pc;
                PropertyChangedEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    PropertyChangedEventHandler newHandler = ((PropertyChangedEventHandler)(global::System.Delegate.Combine(prevHandler, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.__pc, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            // Same compare-and-swap retry as add, using Delegate.Remove so a concurrent add or
            // remove is not overwritten.
            remove {
                PropertyChangedEventHandler handler = this.__pc;
                PropertyChangedEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    PropertyChangedEventHandler newHandler = ((PropertyChangedEventHandler)(global::System.Delegate.Remove(prevHandler, value)));
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.__pc, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        
        /// <summary>Raises PropertyChanged event, if it is anyone subscribed.</summary>
        /// <param name="propertyName">Name of the property which value was changed.</param>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            // A throwing subscriber is caught and written to Trace, so the property setter that
            // called this still completes.
            try {
                if ((this.__pc != null)) {
                    this.__pc(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Runs whether or not anyone subscribed, and outside the try, so an exception from the
            // tree listener does reach the setter.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }

        
        /// <summary>
        /// Writes only the contents of the element, not its start or end tag; the attributes come
        /// before any child element because XmlWriter accepts attributes only right after a start
        /// tag.
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw) {
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.poradi, "poradi", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.typ, "typ", "");
            // Child order obsah, vnitrni, sdeleni, heslo, asAny is the order Deserialize matches
            // them in; changing it here makes the output unreadable by Deserialize.
            global::obvaRel.Util.XmlUtil.WriteElement(xw, this.obsah, "obsah", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            global::obvaRel.Util.XmlUtil.WriteElement(xw, this.vnitrni, "vnitrni", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            global::obvaRel.Util.XmlUtil.WriteElement(xw, this.sdeleni, "sdeleni", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            global::obvaRel.Util.XmlUtil.WriteElement(xw, this.heslo, "heslo", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.asAny, "asAny", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
        }
        
        /// <summary>
        /// Wraps Serialize in an asType element of the ds_dasta namespace; the caller supplies the
        /// writer and any document around it.
        /// </summary>
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            xw.WriteStartElement("asType", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this element's start tag and leaves it just past the element's
        /// end, so a parent can go on to its next child; problems are recorded with xr.AddException
        /// rather than thrown.
        /// </summary>
        public static asType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            // Every attribute is checked against the allowed set; an unknown one is recorded and
            // the scan continues.
            if ((xr.MoveToFirstAttribute() == true)) {
                // Keys are namespace plus ":" plus local name; unqualified attributes have an
                // empty namespace, so poradi is matched as ":poradi".
                global::System.Collections.Generic.HashSet<string> validAttributes = new global::System.Collections.Generic.HashSet<string>() {
                        ":poradi",
                        ":typ"};
                do {
                    // Namespace declarations and XMLSchema-instance attributes (such as xsi:nil)
                    // are always accepted.
                    if ((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && (validAttributes.Contains(((xr.NamespaceURI + ":") 
                                + xr.LocalName)) == false))) {
                        xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) {
                                    XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=142});
                    }
                }
                while ((xr.MoveToNextAttribute() == true));
            }
            // Built with the default constructor, so InitDefaults runs before any parsed value is
            // assigned.
            asType retVal = new asType();
            // The empty namespace argument matches only the unqualified poradi attribute; the read
            // is passed to xr.Try together with a schema location, which the reader can attach to
            // an error.
            if ((xr.MoveToAttribute("poradi", "") == true)) {
                xr.Try(delegate() {
                            retVal.poradi = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 149);
            }
            if ((xr.MoveToAttribute("typ", "") == true)) {
                xr.Try(delegate() {
                            retVal.typ = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 157);
            }
            // Returns from the attribute node to the element itself; IsEmptyElement and Read below
            // need the reader on the element.
            xr.MoveToElement();
            // A self-closing element has no children and no end tag, so the else branch only marks
            // parsing start and the final Read steps past it.
            if ((xr.IsEmptyElement == false)) {
                // Depth of this element's start tag; the recovery loop below reads until it is
                // back at this depth, that is, on the matching end tag.
                int @__d = xr.Depth;
                global::obvaRel.Xsd.XmlReaderEx xr1 = xr;
                // ReadElementContentAsString reads the text and moves past the child's end tag, so
                // the next IsElement check sees the following sibling.
                global::System.Action act = delegate() {
                    retVal.obsah = xr1.ReadElementContentAsString();
                };
                // Paired with ObjectParsingEnd below; both branches call it exactly once before
                // the final Read.
                xr.ObjectParsingStart(retVal);
                // Moves from this element's start tag to its first child node.
                xr.Read();
                // Children are matched only in the fixed order; an element out of place or
                // repeated is not matched and ends up in the unexpected-node branch. When SkipNill
                // returns true the field is left null.
                if ((xr.IsElement("obsah", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta") && (xr.SkipNill() == false))) {
                    xr.Try(act, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 144);
                }
                global::obvaRel.Xsd.XmlReaderEx xr2 = xr;
                global::System.Action act1 = delegate() {
                    retVal.vnitrni = xr2.ReadElementContentAsString();
                };
                if ((xr.IsElement("vnitrni", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta") && (xr.SkipNill() == false))) {
                    xr.Try(act1, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 145);
                }
                global::obvaRel.Xsd.XmlReaderEx xr3 = xr;
                global::System.Action act2 = delegate() {
                    retVal.sdeleni = xr3.ReadElementContentAsString();
                };
                if ((xr.IsElement("sdeleni", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta") && (xr.SkipNill() == false))) {
                    xr.Try(act2, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 146);
                }
                // Unlike the other children, this read is given to xr.Try without a schema
                // location.
                if ((xr.IsElement("heslo", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta") && (xr.SkipNill() == false))) {
                    xr.Try(delegate() {
                        retVal.heslo = xr.ReadElementContentAsString();
                    });
                }
                // Assigned through the asAny property, so the parsed child's __Parent is set to
                // this object.
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "asAny", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) {
                    retVal.asAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                }
                // After the last known child the reader should be on this element's end tag;
                // anything else is recorded as unexpected and skipped by reading until the depth
                // returns to __d.
                if ((xr.NodeType != global::System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) {
                                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=142});
                    while ((xr.Read() && (xr.Depth != @__d))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(retVal);
            }
            // Consumes the end tag (or the empty element) so the caller's reader is positioned
            // after this element.
            xr.Read();
            xr.ObjectParsingEnd(retVal);
            return retVal;
        }
        
        /// <summary>
        /// Parses a whole document: exceptions from parsing are added to the reader's list together
        /// with any not-fully-parsed error, and ThrowExceptionsIfAny then raises what was
        /// collected; the optional path is handed to the reader.
        /// </summary>
        public static asType Deserialize(global::System.IO.Stream sr, string path = null) {
            using (global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                // Stays null if Deserialize throws before returning.
                asType retVal = default(asType);
                try {
                    retVal = asType.Deserialize(xr);
                    // Content left after the element means the stream was not read to the end, and
                    // that is recorded as an error.
                    if ((xr.EOF != true)) {
                        xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return retVal;
            }
        }

        /// <summary>
        /// Encodes the string as UTF-8 bytes and parses them through the Stream overload, with no
        /// path.
        /// </summary>
        public static asType Deserialize(string s) {
            return asType.Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
        /// The file stream is closed by the using block after parsing; a null path is passed to the
        /// Stream overload.
        /// </summary>
        public static asType DeserializeFromFile(string path) {
            using (global::System.IO.FileStream stream = global::System.IO.File.OpenRead(path)) {
                return asType.Deserialize(stream, null);
            }
        }

        /// <summary>
        /// Only the file copy is asynchronous: the whole file is loaded into memory first, then
        /// parsed synchronously.
        /// </summary>
        public static async global::System.Threading.Tasks.Task<asType> DeserializeFromFileAsync(string path) {
            using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream()) {
                using (global::System.IO.FileStream file = global::System.IO.File.OpenRead(path)) {
                    await file.CopyToAsync(stream);
                    // Rewinds to the start after CopyToAsync left the position at the end; without
                    // this the reader would see an empty stream.
                    stream.Position = 0;
                    return asType.Deserialize(stream, null);
                }
            }
        }

        /// <summary>
        /// True only when the reader is on an element start tag with the given local name and
        /// namespace; it does not move the reader.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == global::System.Xml.XmlNodeType.Element));
        }
        
        /// <summary>Validates data Uri constraints.</summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, global::System.Nullable<int> index = 0) {
            // A derived class calls this with calledFromDerived true, so OnBeforeValidate and the
            // final ctx.Validate run once, from the derived class.
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // For an anonymous call the path gains an indexed "as" segment: a null path with a
            // counter value of 0 gives ".../as[1]"-style
            // "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}as[1]", and the next such call gets "[2]",
            // since the counter is zero-based and printed one-based.
            if ((anonymous == true)) {
                index = ctx.GetCountOfElementAndIncrement("Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}as");
                path = ((((path == null) 
                                ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}as") 
                            + ((index == null) 
                                ? "" : (("[" + (index + 1)) 
                                    + "]")));
            }
            // Each field check appends its own suffix to path; this call order is the order in
            // which violations are added.
            this.ValidateObsah(ctx, path);
            this.ValidateVnitrni(ctx, path);
            this.ValidateSdeleni(ctx, path);
            this.ValidateHeslo(ctx, path);
            this.ValidateAsAny(ctx, path);
            this.ValidatePoradi(ctx, path);
            this.ValidateTyp(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// Null means the element is absent and is not checked; a present empty string fails
        /// MinLength 1 and a 256-character string fails MaxLength 255, with Length counting UTF-16
        /// code units.
        /// </summary>
        public void ValidateObsah(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.obsah != null)) {
                if ((this.obsah.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}obsah"), "MinLength", "1", this.obsah.Length, this.obsah) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=144});
                }
                if ((this.obsah.Length > 255)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}obsah"), "MaxLength", "255", this.obsah.Length, this.obsah) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=144});
                }
            }
        }

        /// <summary>
        /// Same rule as obsah: only a non-null value is checked, and it needs 1 to 255 characters.
        /// </summary>
        public void ValidateVnitrni(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.vnitrni != null)) {
                if ((this.vnitrni.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}vnitrni"), "MinLength", "1", this.vnitrni.Length, this.vnitrni) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=145});
                }
                if ((this.vnitrni.Length > 255)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}vnitrni"), "MaxLength", "255", this.vnitrni.Length, this.vnitrni) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=145});
                }
            }
        }

        /// <summary>
        /// Same 1 to 255 length rule as obsah and vnitrni; null is not reported.
        /// </summary>
        public void ValidateSdeleni(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.sdeleni != null)) {
                if ((this.sdeleni.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}sdeleni"), "MinLength", "1", this.sdeleni.Length, this.sdeleni) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=146});
                }
                if ((this.sdeleni.Length > 255)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}sdeleni"), "MaxLength", "255", this.sdeleni.Length, this.sdeleni) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=146});
                }
            }
        }

        public void ValidateHeslo(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // The schema version that has heslo is not shipped: no facet of it is known here.
        }

        /// <summary>
        /// The child is validated with anonymous false, so its path gains "/Q{...}asAny" without an
        /// index and the counter used for "as" is not touched.
        /// </summary>
        public void ValidateAsAny(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.asAny != null)) {
                this.asAny.Validate(ctx, ((((path == null) 
                                        ? "" : (path + "/")) 
                                        + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}asAny") 
                                    + ""), false, false, 0);
            }
        }

        public void ValidatePoradi(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.poradi != null)) {
                string[] enum1 = new string[] {
                        "0",
                        "1"};
                if ((enum1.Contains((this.poradi ?? "")) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@poradi]"), "Enumeration", "new []{\"0\", \"1\"}", this.poradi, this.poradi) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=149});
                }
            }
        }

        /// <summary>
        /// Required attribute: null adds a Required violation; otherwise the value must equal one
        /// of nine single letters, case-sensitively, so "d" fails while "D" passes.
        /// </summary>
        public void ValidateTyp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.typ != null)) {
                string[] enum2 = new string[] {
                        "D",
                        "T",
                        "B",
                        "F",
                        "S",
                        "X",
                        "M",
                        "E",
                        "I"};
                if ((enum2.Contains((this.typ ?? "")) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@typ]"), "Enumeration", "new []{\"D\", \"T\", \"B\", \"F\", \"S\", \"X\", \"M\", \"E\", \"I\"}", this.typ, this.typ) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=157});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@typ]"), "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=157});
            }
        }





        
        /// <summary>Control attribute for all query metadata.</summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Never returns null: the first read creates the object and later reads return the
            // same one; XmlIgnore keeps it out of XmlSerializer output.
            get {
                if (this._AccessControl == null) {
                    this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControl;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // Lazily created like AccessControl but held in its own field, so the two never share
            // an instance.
            get {
                if (this._AccessControlPrev == null) {
                    this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControlPrev;
            }
        }

        /// <summary>
        /// Applies one action whose Path is compared character by character with a field name, so
        /// matching is exact and case-sensitive; an unmatched path, including "heslo", changes
        /// nothing and raises no error.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // A null Path becomes "", which has none of the checked lengths and so matches
            // nothing.
            string path = action.Path ?? "";
            if (((path.Length == 5) 
                        && ((path[0] == 'o') 
                        && ((path[1] == 'b') 
                        && ((path[2] == 's') 
                        && ((path[3] == 'a') 
                        && (path[4] == 'h')))))))
            {
                // For the string fields ActionKind is not examined; the string in the action's
                // value is assigned through the setter, which raises PropertyChanged.
                this.obsah = (string)action.Value._choice_0.StringValue;
            }
            else if (((path.Length == 7) 
                        && ((path[0] == 'v') 
                        && ((path[1] == 'n') 
                        && ((path[2] == 'i') 
                        && ((path[3] == 't') 
                        && ((path[4] == 'r') 
                        && ((path[5] == 'n') 
                        && (path[6] == 'i')))))))))
            {
                this.vnitrni = (string)action.Value._choice_0.StringValue;
            }
            else if (((path.Length == 7) 
                        && ((path[0] == 's') 
                        && ((path[1] == 'd') 
                        && ((path[2] == 'e') 
                        && ((path[3] == 'l') 
                        && ((path[4] == 'e') 
                        && ((path[5] == 'n') 
                        && (path[6] == 'i')))))))))
            {
                this.sdeleni = (string)action.Value._choice_0.StringValue;
            }
            else if (((path.Length == 5) 
                        && ((path[0] == 'a') 
                        && ((path[1] == 's') 
                        && ((path[2] == 'A') 
                        && ((path[3] == 'n') 
                        && (path[4] == 'y')))))))
            {
                // Only asAny looks at ActionKind: "delete" clears it, "set" replaces it with the
                // object taken from the action, "update" applies ChildBlocks to the current asAny,
                // and any other kind throws.
                if ((action.ActionKind == "delete")) {
                    this.asAny = null;
                }
                else if ((action.ActionKind == "set")) {
                    this.asAny = global::obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action);
                }
                else if ((action.ActionKind == "update")) {
                    global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, this.asAny);
                }
                else {
                    throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                }
            }
            else if (((path.Length == 6) 
                        && ((path[0] == 'p') 
                        && ((path[1] == 'o') 
                        && ((path[2] == 'r') 
                        && ((path[3] == 'a') 
                        && ((path[4] == 'd') 
                        && (path[5] == 'i'))))))))
            {
                // Assigned as given; the "0"/"1" rule is enforced only later by ValidatePoradi.
                this.poradi = (string)action.Value._choice_0.StringValue;
            }
            else if (((path.Length == 3) 
                        && ((path[0] == 't') 
                        && ((path[1] == 'y') 
                        && (path[2] == 'p')))))
            {
                // Assigned as given, including values outside the nine codes; ValidateTyp reports
                // them.
                this.typ = (string)action.Value._choice_0.StringValue;
            }
        }
        
        /// <summary>
        /// Untyped entry point: the argument is cast to asType, so a null stays null and any other
        /// type throws InvalidCastException.
        /// </summary>
        public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((asType)(newVersion)));
        }
        
        /// <summary>
        /// Diffs this (old) against newVersion (new) into actions listed in the order obsah,
        /// vnitrni, sdeleni, asAny, poradi, typ; heslo is not compared, so no action is produced
        /// for it.
        /// </summary>
        public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, asType newVersion) {
            global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> retVal = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            asType other = this;
            // A null newVersion means this object is being created: a create action is added, then
            // a blank asType(false) is diffed against this, so every non-null field becomes an
            // update; with obsah "123" and typ "T" that gives create, obsah null to "123", then
            // typ null to "T".
            if ((newVersion == null)) {
                other = new asType(false);
                newVersion = this;
                global::obvaRel.Xsd.UtilIVersioned.AddCreateAction(retVal, this);
                // newVersion is now this and non-null, so this call takes the else branch and goes
                // only one level deep.
                retVal.AddRange(other.GetActions(ctx, newVersion));
            }
            else {
                // String != compares values, so equal text in distinct string objects produces no
                // action.
                if ((other.obsah != newVersion.obsah)) {
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(retVal, "obsah", other.obsah, newVersion.obsah);
                }
                if ((other.vnitrni != newVersion.vnitrni)) {
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(retVal, "vnitrni", other.vnitrni, newVersion.vnitrni);
                }
                if ((other.sdeleni != newVersion.sdeleni)) {
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(retVal, "sdeleni", other.sdeleni, newVersion.sdeleni);
                }
                // Whenever either side has an asAny, the object comparison is handed to
                // AddObjectUpdate together with ctx.
                if (((other.asAny != null) 
                            || (newVersion.asAny != null))) {
                    global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(retVal, ctx, "asAny", other.asAny, newVersion.asAny);
                }
                if ((other.poradi != newVersion.poradi)) {
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(retVal, "poradi", other.poradi, newVersion.poradi);
                }
                if ((other.typ != newVersion.typ)) {
                    global::obvaRel.Xsd.UtilIVersioned.AddUpdate(retVal, "typ", other.typ, newVersion.typ);
                }
            }
            return retVal;
        }

        #region Properties

        /// <summary>obsah adresy - Maximal length is: 255</summary>
		[obvaRel.Util.Field(Label="obsah adresy", MinLength=1, MaxLength=255, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAL.htm#obsah_pok\">obsah - pokyny</a> poznámky: tvar určuje položka ”typ adresy spojení”", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:asType:obsah", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd")]
		[global::System.Xml.Serialization.XmlElementAttribute("obsah")]
        [DataMemberAttribute(Name="obsah")]
		[MaxLength(255)]
        public string obsah {
            get {
                return this._obsah;
            }
            // The != check makes reassigning an equal value a no-op, so no PropertyChanged is
            // raised for it.
            set {
                if ((value != this._obsah)) {
                    this._obsah = value;
                    this.NotifyPropertyChanged("obsah");
                }
            }
        }
        
        /// <summary>vnitřní adresa - Maximal length is: 255</summary>
		[obvaRel.Util.Field(Label="vnitřní adresa", MinLength=1, MaxLength=255, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAL.htm#vnitrni_pok\">vnitrni - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:asType:vnitrni", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd")]
		[global::System.Xml.Serialization.XmlElementAttribute("vnitrni")]
        [DataMemberAttribute(Name="vnitrni")]
		[MaxLength(255)]
        public string vnitrni {
            get {
                return this._vnitrni;
            }
            // Same guard as obsah: notification fires only when the text actually changes.
            set {
                if ((value != this._vnitrni)) {
                    this._vnitrni = value;
                    this.NotifyPropertyChanged("vnitrni");
                }
            }
        }
        
        /// <summary>textová informace k adrese - Maximal length is: 255</summary>
		[obvaRel.Util.Field(Label="textová informace k adrese", MinLength=1, MaxLength=255, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAL.htm#sdeleni_pok\">sdeleni - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:asType:sdeleni", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd")]
		[global::System.Xml.Serialization.XmlElementAttribute("sdeleni")]
        [DataMemberAttribute(Name="sdeleni")]
		[MaxLength(255)]
        public string sdeleni {
            get {
                return this._sdeleni;
            }
            // Same guard as obsah: notification fires only when the text actually changes.
            set {
                if ((value != this._sdeleni)) {
                    this._sdeleni = value;
                    this.NotifyPropertyChanged("sdeleni");
                }
            }
        }
        
        /// <summary>heslo pro sdělení informací</summary>
		[obvaRel.Util.Field(Label="heslo pro sdělení informací", Description="pokyny: přidělené či domluvené heslo pro sdělení informací např. telefonem", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:asType:heslo")]
		[global::System.Xml.Serialization.XmlElementAttribute("heslo")]
        [DataMemberAttribute(Name="heslo")]
        public string heslo {
            get {
                return this._heslo;
            }
            // Same change guard; no length rule is applied here or in ValidateHeslo.
            set {
                if ((value != this._heslo)) {
                    this._heslo = value;
                    this.NotifyPropertyChanged("heslo");
                }
            }
        }
        
        /// <summary>firemní blok - firemní blok</summary>
		[obvaRel.Util.Field(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:asType:asAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd")]
		[global::System.Xml.Serialization.XmlElementAttribute("asAny")]
        [DataMemberAttribute(Name="asAny")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType asAny {
            get {
                return this._asAny;
            }
            set {
                // Compared by reference, so assigning a different but equal object still notifies;
                // the new child gets this as its __Parent, while a replaced child keeps its old
                // __Parent.
                if (((object)value != (object)this._asAny)) {
                    this._asAny = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("asAny");
                }
            }
        }
        
		/// <summary>
		/// The Enumeration list here matches the values ValidatePoradi accepts.
		/// </summary>
		[obvaRel.Util.Field(Label="pořadí dle důležitosti", Enumeration=new string[] {
                "0",
                "1"}, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAL.htm#poradi_pok\">poradi - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:asType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd")]
        
        [global::System.Xml.Serialization.XmlAttributeAttribute("poradi")]
        [DataMemberAttribute(Name="poradi")]
        public string poradi {
            get {
                return this._poradi;
            }
            set {
                // Any string is stored, including values outside "0" and "1"; the enumeration is
                // checked only by ValidatePoradi.
                if ((value != this._poradi)) {
                    this._poradi = value;
                    this.NotifyPropertyChanged("poradi");
                }
            }
        }
        
        /// <summary>typ adresy spojení - Mandatory.</summary>
		[obvaRel.Util.Field(Label="typ adresy spojení", Enumeration=new string[] {
                "D",
                "T",
                "B",
                "F",
                "S",
                "X",
                "M",
                "E",
                "I"}, Description="", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:asType:typ", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd")]
		[global::System.Xml.Serialization.XmlAttributeAttribute("typ")]
        [DataMemberAttribute(Name="typ")]
        public string typ {
            get {
                return this._typ;
            }
            set {
                // No enumeration check here; an unknown code is stored and later reported by
                // ValidateTyp.
                if ((value != this._typ)) {
                    this._typ = value;
                    this.NotifyPropertyChanged("typ");
                    // typ_RefResolver is computed from _typ, so its subscribers must be told too
                    // whenever typ changes.
                    NotifyPropertyChanged("typ_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// Read-only value derived from typ and not stored; it is excluded from XmlSerializer
        /// output by XmlIgnore.
        /// </summary>
        [DataMemberAttribute(Name="typ_RefResolver")]
			[global::System.Xml.Serialization.XmlIgnoreAttribute()]
			[global::System.Xml.Serialization.XmlElementAttribute(ElementName="typ_RefResolver")]
			[global::System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
			[obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:asType:typ_RefResolver")]
			public string typ_RefResolver {
            get {
                // Maps each of the nine typ codes to its label text; null or any other value
                // returns null.
                if ((this._typ == "D")) { return "disketa"; }
			else if ((this._typ == "T")) { return "telefon (pevná linka)"; }
			else if ((this._typ == "B")) { return "mobilní telefon (možnost zasílání SMS zpráv)"; }
			else if ((this._typ == "F")) { return "fax"; }
			else if ((this._typ == "S")) { return "SMTP"; }
			else if ((this._typ == "X")) { return "X.400"; }
			else if ((this._typ == "M")) { return "MHS /Novell/"; }
			else if ((this._typ == "E")) { return "e-mailová adresa"; }
			else if ((this._typ == "I")) { return "dle interní dohody"; }
			else { return null; }
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:asType:__Parent")]
        [DataMemberAttribute(Name="__Parent")]
            [global::System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
            public object __Parent {
            // Plain get and set with no change notification; the asAny setter of a parent object
            // is one place where it gets set.
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        #endregion
        
        /// <summary>
        /// Forwards to the _asType overload through a cast and returns the same dest object.
        /// </summary>
        public global::Dasta4.http___tempuri_org_ds032002.@as CopyTo(global::Dasta4.http___tempuri_org_ds032002.@as dest, MappingContext ctx) {
            this.CopyTo(((global::Dasta4.http___tempuri_org_ds032002._asType)(dest)), ctx);
            return dest;
        }
        
        /// <summary>
        /// Copies the five simple fields into the other model's type; heslo and asAny are not
        /// copied. An exception from a setter goes into ctx, and fields assigned before it keep
        /// their new values.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002._asType CopyTo(Dasta4.http___tempuri_org_ds032002._asType dest, MappingContext ctx) {
            try {
                dest.obsah = this.obsah;
                dest.vnitrni = this.vnitrni;
                dest.sdeleni = this.sdeleni;
                dest.poradi = this.poradi;
                dest.typ = this.typ;
            }
            catch (Exception ex) {
                ctx.AddException(ex);
            }
            return dest;
        }
        
        /// <summary>
        /// DestInstances.Add returns false when dest was already filled in this context, so copying
        /// stops there and shared or cyclic targets are not copied twice.
        /// </summary>
        public asType CopyTo(asType dest, MappingContext ctx) {
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            // The simple fields go first, then asAny is copied into the instance that ctx provides
            // for the source asAny; a null source asAny clears dest's.
            this.CopyToAtomic(dest);
            if ((this.asAny != null)) {
                dest.asAny = this.asAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.asAny), ctx);
            }
            else {
                dest.asAny = null;
            }
            // Runs last, after dest is fully populated.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// A new MappingContext has no recorded instances, so the clone is a new asType with the
        /// fields and the asAny copy filled in.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new asType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies the six string fields, heslo included, through the property setters, so dest
        /// raises PropertyChanged for each changed value; asAny is left as it was.
        /// </summary>
        public asType CopyToAtomic(asType dest) {
            dest.obsah = this.obsah;
            dest.vnitrni = this.vnitrni;
            dest.sdeleni = this.sdeleni;
            dest.heslo = this.heslo;
            dest.poradi = this.poradi;
            dest.typ = this.typ;
            return dest;
        }

        /// <summary>
        /// Joins the non-empty values with ", " in the order obsah, vnitrni, sdeleni, asAny,
        /// poradi, typ, leaving heslo out; string.Concat turns a null asAny into "". With obsah
        /// "123" and typ "T" the result is "123, T".
        /// </summary>
        public override string ToString() {
            return obvaRel.Util.LinqUtil.Join(new string[] {
                    ((obsah ?? "")),
                    ((vnitrni ?? "")),
                    ((sdeleni ?? "")),
                    string.Concat(asAny),
                    ((poradi ?? "")),
                    ((typ ?? ""))}.Where(o => (o != "")), ", ");
        }
        
        /// <summary>
        /// Builds a display node for this object; ctx records the node per source object, and a
        /// repeat visit copies children from the cached node instead of rebuilding them.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                        Name="asType"};
            }
            obvaRel.Xsd.Node cachedNode;
            // Registering with AddNode before the children are built means a cycle leading back
            // here finds the cached node and stops.
            if (ctx.TryGetNode(this, out cachedNode)) {
                _n.AddChildrenFromTypeNode(cachedNode);
                return _n;
            }
            ctx.AddNode(this, _n);
            // Child nodes are added only for non-null fields, in the order poradi, typ, obsah,
            // vnitrni, sdeleni, heslo, asAny.
            if ((poradi != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                                Name="poradi", Label="pořadí dle důležitosti", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSAAL.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAL.htm#poradi_pok\">poradi - pokyny</a>", Value=(poradi ?? ""),
                                        ValueObj=poradi, MinOccurs=0, MaxOccurs=1});
            }
            // typ is the only field node with MinOccurs 1, matching its required status in
            // ValidateTyp.
            if ((typ != null)) {
                string tmp3 = typ;
                _n.Add(new obvaRel.Xsd.Node() {
                                Name="typ", Label="typ adresy spojení", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSAAL.htm", Value=(tmp3 ?? ""),
                                        ValueObj=(tmp3 ?? ""), MinOccurs=1, MaxOccurs=1});
            }
            if ((obsah != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                                Name="obsah", Label="obsah adresy", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSAAL.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAL.htm#obsah_pok\">obsah - pokyny</a> poznámky: tvar určuje položka ”typ adresy spojení”", Value=(obsah ?? ""),
                                        ValueObj=obsah, MinOccurs=0, MaxOccurs=1});
            }
            if ((vnitrni != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                                Name="vnitrni", Label="vnitřní adresa", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSAAL.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAL.htm#vnitrni_pok\">vnitrni - pokyny</a>", Value=(vnitrni ?? ""),
                                        ValueObj=vnitrni, MinOccurs=0, MaxOccurs=1});
            }
            if ((sdeleni != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                                Name="sdeleni", Label="textová informace k adrese", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSAAL.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAL.htm#sdeleni_pok\">sdeleni - pokyny</a>", Value=(sdeleni ?? ""),
                                        ValueObj=sdeleni, MinOccurs=0, MaxOccurs=1});
            }
            if ((heslo != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                                Name="heslo", Label="heslo pro sdělení informací", Description="pokyny: přidělené či domluvené heslo pro sdělení informací např. telefonem", Value=(heslo ?? ""),
                                        ValueObj=heslo, MinOccurs=0, MaxOccurs=1});
            }
            // The child builds its node inside the prepared asAny node and shares ctx, so its own
            // nodes are cached in the same map.
            if ((asAny != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(this.asAny)).ToNode(new obvaRel.Xsd.Node() {
                                    Name="asAny", Label="firemní blok", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj=asAny,
                                            MinOccurs=0, MaxOccurs=1}, ctx));
            }
            // Always added, even when typ is null or unknown; then Value is "" and ValueObj is
            // null.
            _n.Add(new obvaRel.Xsd.Node() {
                            Name="typ_RefResolver", Label="typ_RefResolver", Value=(typ_RefResolver ?? ""),
                                    ValueObj=typ_RefResolver, MinOccurs=1, MaxOccurs=1});
            // Lets a consumer of the tree get back to this object from its node.
            _n.ValueObj = ((object)(this));
            return _n;
        }

        /// <summary>
        /// Plain holder with no notification or validation; no other member of this class uses it.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this._Block;
            }
            set {
                this._Block = value;
            }
        }
    }
}
