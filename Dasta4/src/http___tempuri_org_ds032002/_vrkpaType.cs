/*
 * Holds one record of a fixed XML schema in memory and converts it between XML, a validation pass,
 * copies and a generic node tree. The record has six string attributes, an optional kvantita
 * child, two repeating child lists and four optional text elements. Deserialize(XmlReaderEx) reads
 * the attributes first and then the children, in the same fixed order that Serialize writes them.
 * The Stream, string and file overloads all lead into that method. Validate walks the same
 * members, builds a path for each one and reports Required or Enumeration breaches into a
 * ValidationContext. Property setters raise change notifications and point each assigned child's
 * __Parent back at this object.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Security.Cryptography.X509Certificates;
    using System.Xml;
    using System.Xml.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;
    
    
    [FieldAttribute(NodeUri="http://tempuri.org/ds032002:_vrkpaType", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public class _vrkpaType : object, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
        
        /// <summary>
        /// Backing delegate for PropertyChanged. The event accessors replace it only through
        /// Interlocked.CompareExchange, so concurrent subscribe and unsubscribe calls do not
        /// overwrite each other's handlers.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// Optional child object. Its setter links the assigned value back to this object through
        /// __Parent.
        /// </summary>
        protected kvantita _kvantita;
        
        /// <summary>
        /// Repeating child list. The default constructor leaves it empty and the bool constructor
        /// leaves it null. Its setter wires ListChanged so that items added later also get __Parent
        /// set.
        /// </summary>
        protected BindingList<vrav> _vrav;
        
        protected BindingList<vrac> _vrac;
        
        /// <summary>
        /// These four optional text members (dourceni, vrmahn, vrmlpn, vrmzhl) are written as child
        /// elements after the vrav and vrac lists.
        /// </summary>
        protected string _dourceni;
        
        protected string _vrmahn;
        
        protected string _vrmlpn;
        
        protected string _vrmzhl;
        
        /// <summary>
        /// The six fields from here down travel as XML attributes. Validate reports agens_kod,
        /// agens_text, dalsi_vys and pritomnost as Required when null, and dalsi_vys and pritomnost
        /// must also be one of four fixed codes.
        /// </summary>
        protected string _agens_kod;
        
        protected string _agens_text;
        
        protected string _dalsi_vys;
        
        protected string _pritomnost;
        
        protected string _druh_veliciny;
        
        protected string _jednotka;
        
        /// <summary>
        /// Back-reference, set by whichever object assigns this one as a child. Serialize, CopyTo
        /// and Validate here neither write nor read it.
        /// </summary>
        private object parent;
        
        /// <summary>
        /// Creates both lists through the property setters, so their ListChanged hooks exist before
        /// InitDefaults runs. A fresh instance therefore has empty, already hooked lists rather
        /// than nulls.
        /// </summary>
        public _vrkpaType() {
            this.vrav = new BindingList<vrav>();
            this.vrac = new BindingList<vrac>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// Leaves vrav and vrac null, and with false also skips InitDefaults. Serialize, Validate,
        /// CopyTo and ToString all test the lists for null, but adding items requires assigning a
        /// list first.
        /// </summary>
        public _vrkpaType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Empty and virtual here, so a derived class can supply starting values. The default
        /// constructor calls it after the lists exist, so an override may use them in that path.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// This event is raised when property of object changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            // Lock-free subscribe: it reads the current delegate, builds the combined one and
            // publishes it only if the field still holds what was read. If another thread swapped
            // the field in between, CompareExchange returns that newer delegate and the loop
            // retries with it. Example: two threads adding A and B both start from null; one wins,
            // and the other sees the winner's delegate, recombines, and the field ends up holding
            // A and B.
            add {
                PropertyChangedEventHandler handler = this.propertyChanged;
                PropertyChangedEventHandler prev;
                do {
                    prev = handler;
                    PropertyChangedEventHandler next = ((PropertyChangedEventHandler)(global::System.Delegate.Combine(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, next, prev);
                }
                while ((handler != prev));
            }
            // Same retry loop as add, using Delegate.Remove. Removing a handler that was never
            // added returns the same delegate, so the exchange succeeds and the loop ends on the
            // first pass.
            remove {
                PropertyChangedEventHandler handler = this.propertyChanged;
                PropertyChangedEventHandler prev;
                do {
                    prev = handler;
                    PropertyChangedEventHandler next = ((PropertyChangedEventHandler)(global::System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, next, prev);
                }
                while ((handler != prev));
            }
        }
        
        /// <summary>
        /// CallerMemberName would fill in propertyName on a call without an argument, but every
        /// setter here passes its name explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            // A throwing subscriber is written to the trace and swallowed, so the setter that
            // raised the event still completes. Subscribers after the throwing one in the
            // invocation list are not called for that change.
            try
            {
              if(propertyChanged != null) this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch(Exception ex)
            {
              global::System.Diagnostics.Trace.WriteLine(ex);
            }
            
            // Runs whether or not PropertyChanged has subscribers, and even after one of them
            // threw, so this second notification path sees every property change.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Serialize instance content without enclosing tag
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            // Attributes must go out before any child element, because an XmlWriter accepts
            // attributes only while the start tag is still open. The element writes that follow
            // match the sequence Deserialize consumes, so reordering them makes a round trip
            // report an unexpected node.
            XmlUtil.WriteAttribute(xw, this.agens_kod, "agens_kod", "");
            XmlUtil.WriteAttribute(xw, this.agens_text, "agens_text", "");
            XmlUtil.WriteAttribute(xw, this.dalsi_vys, "dalsi_vys", "");
            XmlUtil.WriteAttribute(xw, this.pritomnost, "pritomnost", "");
            XmlUtil.WriteAttribute(xw, this.druh_veliciny, "druh_veliciny", "");
            XmlUtil.WriteAttribute(xw, this.jednotka, "jednotka", "");
            XmlUtil.WriteSerializableElement(xw, this.kvantita, "kvantita", "http://tempuri.org/ds032002");
            // Each list item becomes its own sibling element named vrav, or vrac below, with no
            // wrapper element. A null list writes nothing, the same as an empty one.
            if ((this.vrav != null)) {
                foreach (INativeSerializable e in this.vrav) {
                    XmlUtil.WriteSerializableElement(xw, e, "vrav", "http://tempuri.org/ds032002");
                }
            }
            if ((this.vrac != null)) {
                foreach (INativeSerializable e in this.vrac) {
                    XmlUtil.WriteSerializableElement(xw, e, "vrac", "http://tempuri.org/ds032002");
                }
            }
            // The four optional text elements come last, after every vrac item.
            XmlUtil.WriteElement(xw, this.dourceni, "dourceni", "http://tempuri.org/ds032002");
            XmlUtil.WriteElement(xw, this.vrmahn, "vrmahn", "http://tempuri.org/ds032002");
            XmlUtil.WriteElement(xw, this.vrmlpn, "vrmlpn", "http://tempuri.org/ds032002");
            XmlUtil.WriteElement(xw, this.vrmzhl, "vrmzhl", "http://tempuri.org/ds032002");
        }
        
        /// <summary>
        /// Outputs start element, calls Serialize() and ends element.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            // Wraps the content in an element named after the type itself. To embed the content
            // under another element name, write that start tag yourself and call Serialize in
            // between.
            xw.WriteStartElement("_vrkpaType", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this element's start tag, and leaves it on the node after the
        /// matching end tag or after the empty element. Problems found are passed to
        /// xr.AddException and parsing goes on past them, so a partly filled object can still come
        /// back.
        /// </summary>
        public static _vrkpaType Deserialize(XmlReaderEx xr) {
            HashSet<string> attrs;
            if ((xr.MoveToFirstAttribute() != false)) {
                // Allowed attribute keys are the namespace, then ":", then the local name.
                // Unqualified attributes have an empty namespace, so agens_kod arrives as
                // ":agens_kod". An attribute foo becomes ":foo" and is reported. A namespaced
                // x:agens_kod becomes "<ns>:agens_kod" and is reported too, even though its local
                // name matches.
                attrs = new HashSet<string>(new string[] {
                                ":agens_kod",
                                ":agens_text",
                                ":dalsi_vys",
                                ":pritomnost",
                                ":druh_veliciny",
                                ":jednotka"});
                do {
                    // Namespace declarations and schema-instance attributes pass without a check.
                    // Only other attributes are compared against the allowed set.
                    if ((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && (attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName) == false))) {
                        xr.AddException(new UnexpectedAttributeException(xr) {
                                    XsdPath = @"C:\hg\dasta4\ds032002.xsd",
                                    XsdLineNr = ((int?)(2352))});
                    }
                }
                while ((xr.MoveToNextAttribute() != false));
            }
            // Created with the default constructor, so InitDefaults runs first and any value read
            // from the XML overrides what it set.
            _vrkpaType o = new _vrkpaType();
            // Each attribute is looked up by name in the empty namespace, whatever its position in
            // the tag. A missing attribute leaves the property at its default value, which
            // Validate later flags if the attribute is required. The number given to Try ties each
            // read to a schema location.
            if (xr.MoveToAttribute("agens_kod", "")) {
                xr.Try(() => o.agens_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2363);
            }
            if (xr.MoveToAttribute("agens_text", "")) {
                xr.Try(() => o.agens_text = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2364);
            }
            if (xr.MoveToAttribute("dalsi_vys", "")) {
                xr.Try(() => o.dalsi_vys = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2365);
            }
            if (xr.MoveToAttribute("pritomnost", "")) {
                xr.Try(() => o.pritomnost = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2375);
            }
            if (xr.MoveToAttribute("druh_veliciny", "")) {
                xr.Try(() => o.druh_veliciny = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2385);
            }
            if (xr.MoveToAttribute("jednotka", "")) {
                xr.Try(() => o.jednotka = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2386);
            }
            // Reading attributes leaves the reader on an attribute node. This call returns it to
            // the element, so IsEmptyElement and the child reads below see the element itself.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // pd is the depth of this element's start tag. Its end tag sits at the same depth,
                // and the recovery loop below relies on that.
                int pd;
                pd = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps from the start tag onto the first child node.
                xr.Read();
                // Assigning object pointed by field kvantita
                if ((Dasta4.http___tempuri_org_ds032002.kvantita.CanDeserialize(xr, "kvantita", "http://tempuri.org/ds032002") != false)) {
                    o.kvantita = Dasta4.http___tempuri_org_ds032002.kvantita.Deserialize(xr);
                }
                // deserialize list of vrav
                BindingList<vrav> tmp = new BindingList<vrav>();
                while ((Dasta4.http___tempuri_org_ds032002.vrav.CanDeserialize(xr, "vrav", "http://tempuri.org/ds032002") != false)) {
                    tmp.Add(Dasta4.http___tempuri_org_ds032002.vrav.Deserialize(xr));
                }
                o.vrav = tmp;
                // deserialize list of vrac
                BindingList<vrac> tmp1 = new BindingList<vrac>();
                while ((Dasta4.http___tempuri_org_ds032002.vrac.CanDeserialize(xr, "vrac", "http://tempuri.org/ds032002") != false)) {
                    tmp1.Add(Dasta4.http___tempuri_org_ds032002.vrac.Deserialize(xr));
                }
                o.vrac = tmp1;
                // The text is read only when the element name matches and SkipNill returns false.
                // Example: with vrmahn present and dourceni absent, this check fails on vrmahn,
                // and the next check consumes it.
                if ((xr.IsElement("dourceni", "http://tempuri.org/ds032002") && (xr.SkipNill() == false))) {
                    xr.Try(() => o.dourceni = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2959);
                }
                if ((xr.IsElement("vrmahn", "http://tempuri.org/ds032002") && (xr.SkipNill() == false))) {
                    xr.Try(() => o.vrmahn = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2349);
                }
                if ((xr.IsElement("vrmlpn", "http://tempuri.org/ds032002") && (xr.SkipNill() == false))) {
                    xr.Try(() => o.vrmlpn = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2350);
                }
                if ((xr.IsElement("vrmzhl", "http://tempuri.org/ds032002") && (xr.SkipNill() == false))) {
                    xr.Try(() => o.vrmzhl = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2351);
                }
                // Anything other than this element's end tag is out of place at this point.
                // Example: dourceni placed after vrmahn. vrmahn is consumed, the vrmlpn and vrmzhl
                // checks miss, and the reader stops on dourceni, which is reported and skipped.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new UnexpectedNodeException(xr) {
                                XsdPath = @"C:\hg\dasta4\ds032002.xsd",
                                XsdLineNr = ((int?)(2352))});
                    // Reads forward until the depth returns to pd, which lands on this element's
                    // end tag, or until input ends. Everything from the first unexpected node
                    // onward is left out of the object.
                    for (
                    ; (xr.Read() && (xr.Depth != pd)); 
                    ) {
                    }
                }
            }
            else {
                // An empty element has no children to read. Its lists stay as the default
                // constructor made them: empty, not null.
                xr.ObjectParsingStart(o);
            }
            // Steps past the end tag, or past the empty element, so the caller's reader continues
            // at the following node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Deserialization main function.
        /// </summary>
        /// <param name="path">Path to xml document from which to deserialize. If you have provided BaseStream main file name will be read from the path, name of the file is extracted and if the file is found in the directory of application than such file is used.</param>
        public static _vrkpaType Deserialize(Stream sr, string path = null) {
            // The reader is disposed when the method exits. path is only forwarded to
            // XmlReaderEx.Create.
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                _vrkpaType ret = null;
                try {
                    ret = _vrkpaType.Deserialize(xr);
                    // Once the root element is consumed, the reader should be at end of input. Any
                    // content still left is recorded as not fully parsed.
                    if ((xr.EOF == false)) {
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (Exception ex) {
                    // An exception thrown mid-parse joins the collected problems instead of
                    // leaving this block, and ret stays null in that case. ThrowExceptionsIfAny
                    // then settles what reaches the caller, so null comes back only if that call
                    // lets the method return.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return ret;
            }
        }
        
        public static _vrkpaType Deserialize(string s) {
            // The text is turned into UTF-8 bytes and parsed like a stream that has no path.
            return _vrkpaType.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
        }
        
        public static _vrkpaType DeserializeFromFile(string path) {
            // path is used only to open the file. Deserialize receives null as its own path
            // argument.
            using (global::System.IO.FileStream fs = File.OpenRead(path)) {
                return _vrkpaType.Deserialize(fs, null);
            }
        }
        
        public static async Task<_vrkpaType> DeserializeFromFileAsync(string path) {
            // Only the file read is asynchronous. The whole file is buffered in memory and then
            // parsed synchronously, so memory use grows with file size.
            using (MemoryStream ms = new MemoryStream()) {
                using (FileStream fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                // CopyToAsync leaves the position at the end of the buffer. Without rewinding, the
                // parser would start at the end and read nothing.
                ms.Position = 0;
                return _vrkpaType.Deserialize(ms);
            }
        }
        
        /// <summary>
        /// Returns True if current node on xr can be deserialized into type _vrkpaType.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // Matches only a start tag with exactly this local name and namespace, so a caller can
            // test the current node before calling Deserialize(XmlReaderEx). Text, whitespace and
            // end tags return false.
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Validates instance of type _vrkpaType.
        /// </summary>
        /// <param name="path">XmlPath to instance e.g. /Request/Payload[1]</param>
        /// <param name="anonymous">Enables recording paths without predicates, instead index is used</param>
        /// <param name="calledFromDerived">True if called from derived class, it is to properly call Validate event and record paths</param>
        /// <param name="index">Use specified index e.g for [2] than /Request/Payload[2]</param>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // calledFromDerived suppresses both context hooks, OnBeforeValidate here and
            // ctx.Validate at the end, so a derived type's Validate can reuse this one without the
            // callbacks firing twice.
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // In anonymous mode the caller's index is discarded and the context counter for vrkpa
            // supplies it, with a 1-based position in the path. Example: path "/R" and a counter
            // that returns 0 give "/R/Q{ns}vrkpa[1]"; a later return of 1 gives [2]. With
            // anonymous false, path is used unchanged.
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}vrkpa");
                path = (((path == null) 
                            ? "" : (path + "/")) 
                            + ("Q{http://tempuri.org/ds032002}vrkpa" + (index.HasValue ? ("[" + (index + 1) + "]") : "")));
            }
            // Nested members are checked before ctx.Validate is called for this object itself.
            this.ValidateKvantita(ctx, path);
            this.ValidateVrav(ctx, path);
            this.ValidateVrac(ctx, path);
            this.ValidateDourceni(ctx, path);
            this.ValidateVrmahn(ctx, path);
            this.ValidateVrmlpn(ctx, path);
            this.ValidateVrmzhl(ctx, path);
            this.ValidateAgens_kod(ctx, path);
            this.ValidateAgens_text(ctx, path);
            this.ValidateDalsi_vys(ctx, path);
            this.ValidatePritomnost(ctx, path);
            this.ValidateDruh_veliciny(ctx, path);
            this.ValidateJednotka(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// Validate instance _kvantita.
        /// </summary>
        public void ValidateKvantita(ValidationContext ctx, string path = null) {
            if ((this.kvantita != null)) {
                // The nested object gets anonymous false, so its path is exactly this one plus the
                // kvantita step, with no index. With a null path, the child path starts directly
                // at the element name.
                this.kvantita.Validate(ctx, (((path == null) 
                                    ? "" : (path + "/")) 
                                    + "Q{http://tempuri.org/ds032002}kvantita"), false, false, 0);
            }
        }
        
        /// <summary>
        /// Validate instance _vrav.
        /// </summary>
        public void ValidateVrav(ValidationContext ctx, string path = null) {
            // Items are numbered in list order. The path uses the 1-based position, while the
            // index argument is 0-based. Example: three items produce vrav[1], vrav[2] and vrav[3]
            // with indexes 0, 1 and 2.
            if (((this.vrav != null) 
                        && (this.vrav.Count() > 0))) {
                int n_vrav = 0;
                foreach (IValidatable e in this.vrav) {
                    e.Validate(ctx, (((path == null) 
                                        ? "" : (path + "/")) 
                                        + ("Q{http://tempuri.org/ds032002}vrav[" + (n_vrav + 1) + "]")), false, false, n_vrav);
                    n_vrav = (n_vrav + 1);
                }
            }
        }
        
        /// <summary>
        /// Validate instance _vrac.
        /// </summary>
        public void ValidateVrac(ValidationContext ctx, string path = null) {
            // Uses the same numbering as ValidateVrav, applied to the vrac items.
            if (((this.vrac != null) 
                        && (this.vrac.Count() > 0))) {
                int n_vrac = 0;
                foreach (IValidatable e in this.vrac) {
                    e.Validate(ctx, (((path == null) 
                                        ? "" : (path + "/")) 
                                        + ("Q{http://tempuri.org/ds032002}vrac[" + (n_vrac + 1) + "]")), false, false, n_vrac);
                    n_vrac = (n_vrac + 1);
                }
            }
        }
        
        /// <summary>
        /// Validate instance _dourceni.
        /// </summary>
        public void ValidateDourceni(ValidationContext ctx, string path = null) {
            if ((this.dourceni != null)) {
            }
        }
        
        /// <summary>
        /// Validate instance _vrmahn.
        /// </summary>
        public void ValidateVrmahn(ValidationContext ctx, string path = null) {
            if ((this.vrmahn != null)) {
            }
        }
        
        /// <summary>
        /// Validate instance _vrmlpn.
        /// </summary>
        public void ValidateVrmlpn(ValidationContext ctx, string path = null) {
            if ((this.vrmlpn != null)) {
            }
        }
        
        /// <summary>
        /// Validate instance _vrmzhl.
        /// </summary>
        public void ValidateVrmzhl(ValidationContext ctx, string path = null) {
            if ((this.vrmzhl != null)) {
            }
        }
        
        /// <summary>
        /// Validate instance _agens_kod.
        /// </summary>
        public void ValidateAgens_kod(ValidationContext ctx, string path = null) {
            if ((this.agens_kod != null)) {
            }
            else {
                // A null attribute is reported as Required at path + "[@agens_kod]". With a null
                // path, the concatenation yields just "[@agens_kod]". An empty string counts as
                // present and passes.
                ctx.AddViolation(new SchemaViolation((path + "[@agens_kod]"), "Required", null, null, null) {
                            XsdPath = @"C:\hg\dasta4\ds032002.xsd",
                            XsdLineNr = ((int?)(2363))});
            }
        }
        
        /// <summary>
        /// Validate instance _agens_text.
        /// </summary>
        public void ValidateAgens_text(ValidationContext ctx, string path = null) {
            if ((this.agens_text != null)) {
            }
            else {
                // Follows the same Required rule as agens_kod: only null is reported.
                ctx.AddViolation(new SchemaViolation((path + "[@agens_text]"), "Required", null, null, null) {
                            XsdPath = @"C:\hg\dasta4\ds032002.xsd",
                            XsdLineNr = ((int?)(2364))});
            }
        }
        
        /// <summary>
        /// Validate instance _dalsi_vys.
        /// </summary>
        public void ValidateDalsi_vys(ValidationContext ctx, string path = null) {
            if ((this.dalsi_vys != null)) {
                // The comparison is exact and case-sensitive. "N" passes, while "n" or "N " is
                // reported as an Enumeration violation that carries the offending value. Null
                // never reaches this check; it takes the Required branch instead.
                if ((new string[] {
                            "N",
                            "A",
                            "R",
                            "D"}.Contains((dalsi_vys ?? "")) == false)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@dalsi_vys]"), "Enumeration", "new []{\"N\", \"A\", \"R\", \"D\"}", dalsi_vys, dalsi_vys) {
                                XsdPath = @"C:\hg\dasta4\ds032002.xsd",
                                XsdLineNr = ((int?)(2365))});
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@dalsi_vys]"), "Required", null, null, null) {
                            XsdPath = @"C:\hg\dasta4\ds032002.xsd",
                            XsdLineNr = ((int?)(2365))});
            }
        }
        
        /// <summary>
        /// Validate instance _pritomnost.
        /// </summary>
        public void ValidatePritomnost(ValidationContext ctx, string path = null) {
            if ((this.pritomnost != null)) {
                // Follows the same two-step rule as dalsi_vys with its own four codes. An empty
                // string counts as present, so it is reported as an Enumeration violation, not as
                // missing.
                if ((new string[] {
                            "M",
                            "P",
                            "O",
                            "N"}.Contains((pritomnost ?? "")) == false)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@pritomnost]"), "Enumeration", "new []{\"M\", \"P\", \"O\", \"N\"}", pritomnost, pritomnost) {
                                XsdPath = @"C:\hg\dasta4\ds032002.xsd",
                                XsdLineNr = ((int?)(2375))});
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@pritomnost]"), "Required", null, null, null) {
                            XsdPath = @"C:\hg\dasta4\ds032002.xsd",
                            XsdLineNr = ((int?)(2375))});
            }
        }
        
        /// <summary>
        /// Validate instance _druh_veliciny.
        /// </summary>
        public void ValidateDruh_veliciny(ValidationContext ctx, string path = null) {
            if ((this.druh_veliciny != null)) {
            }
        }
        
        /// <summary>
        /// Validate instance _jednotka.
        /// </summary>
        public void ValidateJednotka(ValidationContext ctx, string path = null) {
            if ((this.jednotka != null)) {
            }
        }
        
        [FieldAttribute(Label="kvantita", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrkpaType:kvantita", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public kvantita kvantita {
            get {
                return this._kvantita;
            }
            set {
                // Compares by reference. Assigning the same instance again raises nothing, while a
                // different instance with identical content replaces the old one and raises a
                // notification. The new child's __Parent is pointed at this object.
                if ((object.ReferenceEquals(value, this._kvantita) != true)) {
                    this._kvantita = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("kvantita");
                }
            }
        }
        
        [FieldAttribute(Label="vrav", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrkpaType:vrav", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public BindingList<vrav> vrav {
            get {
                return this._vrav;
            }
            set {
                // Replacing the list re-parents every item already in it and subscribes to its
                // ListChanged event, so items added through the list later also get __Parent.
                if ((object.ReferenceEquals(value, this._vrav) != true)) {
                    this._vrav = value;
                    if ((value != null)) {
                        foreach (vrav e in value) {
                            e.__Parent = this;
                        }
                        // The handler reads the new item from the captured list at NewIndex.
                        // Example: an Add to a two-item list raises ItemAdded with NewIndex 2, and
                        // value[2] gets this object as parent. Removals, resets and item changes
                        // skip re-parenting but still forward a "vrav" notification to
                        // NotifyListener. PropertyChanged itself is not raised for edits inside
                        // the list.
                        this.vrav.ListChanged += delegate(object sender, ListChangedEventArgs e) {
                            if ((e.ListChangedType == ListChangedType.ItemAdded)) {
                                if ((value[e.NewIndex] != null)) {
                                    value[e.NewIndex].__Parent = this;
                                }
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("vrav"));
                        };
                    }
                    this.NotifyPropertyChanged("vrav");
                }
            }
        }
        
        [FieldAttribute(Label="vrac", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrkpaType:vrac", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public BindingList<vrac> vrac {
            get {
                return this._vrac;
            }
            set {
                // Wires the vrac list the same way as vrav.
                if ((object.ReferenceEquals(value, this._vrac) != true)) {
                    this._vrac = value;
                    if ((value != null)) {
                        foreach (vrac e in value) {
                            e.__Parent = this;
                        }
                        this.vrac.ListChanged += delegate(object sender, ListChangedEventArgs e) {
                            if ((e.ListChangedType == ListChangedType.ItemAdded)) {
                                if ((value[e.NewIndex] != null)) {
                                    value[e.NewIndex].__Parent = this;
                                }
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("vrac"));
                        };
                    }
                    this.NotifyPropertyChanged("vrac");
                }
            }
        }
        
        [FieldAttribute(Label="dourceni", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrkpaType:dourceni", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string dourceni {
            get {
                return this._dourceni;
            }
            set {
                // String equality here compares by value, so setting equal text, even from another
                // string instance, raises no notification. Assigning null over null is also a
                // no-op.
                if ((value != this._dourceni)) {
                    this._dourceni = value;
                    this.NotifyPropertyChanged("dourceni");
                }
            }
        }
        
        [FieldAttribute(Label="vrmahn", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrkpaType:vrmahn", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string vrmahn {
            get {
                return this._vrmahn;
            }
            set {
                if ((value != this._vrmahn)) {
                    this._vrmahn = value;
                    this.NotifyPropertyChanged("vrmahn");
                }
            }
        }
        
        [FieldAttribute(Label="vrmlpn", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrkpaType:vrmlpn", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string vrmlpn {
            get {
                return this._vrmlpn;
            }
            set {
                if ((value != this._vrmlpn)) {
                    this._vrmlpn = value;
                    this.NotifyPropertyChanged("vrmlpn");
                }
            }
        }
        
        [FieldAttribute(Label="vrmzhl", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrkpaType:vrmzhl", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string vrmzhl {
            get {
                return this._vrmzhl;
            }
            set {
                if ((value != this._vrmzhl)) {
                    this._vrmzhl = value;
                    this.NotifyPropertyChanged("vrmzhl");
                }
            }
        }
        
        /// <summary>
        /// Required in the schema, but the setter accepts null. Only Validate reports the gap.
        /// </summary>
        [FieldAttribute(Label="agens_kod", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vrkpaType:agens_kod", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string agens_kod {
            get {
                return this._agens_kod;
            }
            set {
                if ((value != this._agens_kod)) {
                    this._agens_kod = value;
                    this.NotifyPropertyChanged("agens_kod");
                }
            }
        }
        
        [FieldAttribute(Label="agens_text", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vrkpaType:agens_text", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string agens_text {
            get {
                return this._agens_text;
            }
            set {
                if ((value != this._agens_text)) {
                    this._agens_text = value;
                    this.NotifyPropertyChanged("agens_text");
                }
            }
        }
        
        /// <summary>
        /// The codes listed in this attribute are the same ones ValidateDalsi_vys checks. The
        /// setter itself accepts any string.
        /// </summary>
        [FieldAttribute(Label="dalsi_vys", Enumeration=new string[] {
                "N",
                "A",
                "R",
                "D"}, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vrkpaType:dalsi_vys", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string dalsi_vys {
            get {
                return this._dalsi_vys;
            }
            set {
                if ((value != this._dalsi_vys)) {
                    this._dalsi_vys = value;
                    this.NotifyPropertyChanged("dalsi_vys");
                }
            }
        }
        
        [FieldAttribute(Label="pritomnost", Enumeration=new string[] {
                "M",
                "P",
                "O",
                "N"}, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vrkpaType:pritomnost", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string pritomnost {
            get {
                return this._pritomnost;
            }
            set {
                if ((value != this._pritomnost)) {
                    this._pritomnost = value;
                    this.NotifyPropertyChanged("pritomnost");
                }
            }
        }
        
        [FieldAttribute(Label="druh_veliciny", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrkpaType:druh_veliciny", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string druh_veliciny {
            get {
                return this._druh_veliciny;
            }
            set {
                if ((value != this._druh_veliciny)) {
                    this._druh_veliciny = value;
                    this.NotifyPropertyChanged("druh_veliciny");
                }
            }
        }
        
        [FieldAttribute(Label="jednotka", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrkpaType:jednotka", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public string jednotka {
            get {
                return this._jednotka;
            }
            set {
                if ((value != this._jednotka)) {
                    this._jednotka = value;
                    this.NotifyPropertyChanged("jednotka");
                }
            }
        }
        
        /// <summary>
        /// Set by the parent's property setters. XmlIgnore and NotMapped keep it out of XML
        /// serialization and entity mapping, and its plain setter raises no notification.
        /// </summary>
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vrkpaType:__Parent")]
        [NotMapped()]
        [XmlIgnore()]
        public object __Parent {
            get {
                return this.parent;
            }
            set {
                this.parent = value;
            }
        }
        
        /// <summary>
        /// Maps into the other namespace's vrkpaType. Nested objects go into new instances of the
        /// target's own types, and string fields are assigned directly. An exception stops the copy
        /// at that step and is handed to ctx, and dest comes back with only the earlier steps done.
        /// A null or empty source list leaves dest's list as it was.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType dest, MappingContext ctx) {
            try {
                if ((this.kvantita != null)) {
                    dest.kvantita = this.kvantita.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.kvantitaType(), ctx);
                }
                if (((this.vrav != null) 
                            && this.vrav.Any())) {
                    dest.vrav = this.vrav.Select(o => o.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType._vravType(), ctx)).ToBindingList();
                }
                if (((this.vrac != null) 
                            && this.vrac.Any())) {
                    dest.vrac = this.vrac.Select(o => o.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType._vracType(), ctx)).ToBindingList();
                }
                dest.dourceni = this.dourceni;
                dest.vrmahn = this.vrmahn;
                dest.vrmlpn = this.vrmlpn;
                dest.vrmzhl = this.vrmzhl;
                dest.agens_kod = this.agens_kod;
                dest.agens_text = this.agens_text;
                dest.dalsi_vys = this.dalsi_vys;
                dest.pritomnost = this.pritomnost;
                dest.druh_veliciny = this.druh_veliciny;
                dest.jednotka = this.jednotka;
            }
            catch (Exception ex) {
                ctx.AddException(ex);
            }
            return dest;
        }
        
        public _vrkpaType CopyTo(_vrkpaType dest, MappingContext ctx) {
            // When Add reports false, dest is treated as already handled and returned as is. This
            // stops the same destination from being copied again within one context, including
            // through cycles.
            if (ctx.DestInstances.Add(dest) == false) return dest;
            // Plain string fields are copied first. Nested objects follow, each copied into the
            // instance that ctx.GetInstance supplies for it.
            this.CopyToAtomic(dest);
            if ((this.kvantita != null)) {
                dest.kvantita = this.kvantita.CopyTo(ctx.GetInstance(this.kvantita), ctx);
            }
            else {
                // A null kvantita is copied as null, clearing any value dest had. A null or empty
                // source list, by contrast, leaves dest's list as it was.
                dest.kvantita = null;
            }
            if (((this.vrav != null) 
                        && this.vrav.Any())) {
                dest.vrav = this.vrav.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList();
            }
            if (((this.vrac != null) 
                        && this.vrac.Any())) {
                dest.vrac = this.vrac.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList();
            }
            // AfterCopy runs only after every member has been assigned.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Each Clone uses a fresh MappingContext, so nothing is shared with earlier copies. The
        /// result's __Parent stays null because CopyTo never sets it on dest.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new _vrkpaType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the ten string fields. kvantita, the lists and __Parent are not touched.
        /// </summary>
        public _vrkpaType CopyToAtomic(_vrkpaType dest) {
            dest.dourceni = this.dourceni;
            dest.vrmahn = this.vrmahn;
            dest.vrmlpn = this.vrmlpn;
            dest.vrmzhl = this.vrmzhl;
            dest.agens_kod = this.agens_kod;
            dest.agens_text = this.agens_text;
            dest.dalsi_vys = this.dalsi_vys;
            dest.pritomnost = this.pritomnost;
            dest.druh_veliciny = this.druh_veliciny;
            dest.jednotka = this.jednotka;
            return dest;
        }
        
        /// <summary>
        /// Add values of the node
        /// </summary>
        public override string ToString() {
            // Builds one entry per member. Children render through their own ToString, and list
            // items are joined with ", ". string.Concat turns a null kvantita into an empty entry.
            string[] ret = new string[] {
                    string.Concat(this.kvantita),
                    ((this.vrav == null) 
                                ? "" : LinqUtil.Join(this.vrav.Select(o => string.Concat(o)), ", ")),
                    ((this.vrac == null) 
                                ? "" : LinqUtil.Join(this.vrac.Select(o => string.Concat(o)), ", ")),
                    (this.dourceni ?? ""),
                    (this.vrmahn ?? ""),
                    (this.vrmlpn ?? ""),
                    (this.vrmzhl ?? ""),
                    (this.agens_kod ?? ""),
                    (this.agens_text ?? ""),
                    (this.dalsi_vys ?? ""),
                    (this.pritomnost ?? ""),
                    (this.druh_veliciny ?? ""),
                    (this.jednotka ?? "")};
            // Empty entries are dropped before joining. Example: with only agens_kod "K" and
            // pritomnost "M" set, the result is "K, M". An attribute holding "" vanishes as if it
            // were unset.
            return LinqUtil.Join(ret.Where(o => (o != "")), ", ");
        }
        
        /// <summary>
        /// Converts node to Node.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            // Without a context, each call gets its own, so repeated objects are detected only
            // within one call tree.
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                _n = new Node() {
                        Name = "_vrkpaType"};
            }
            Node _nt;
            // If this object was already mapped in ctx, the earlier node's children are copied
            // onto _n and nothing is rebuilt. This keeps an object that is reached twice from
            // being expanded again.
            if (ctx.TryGetNode(this, out _nt)) {
                _n.AddChildrenFromTypeNode(_nt);
                return _n;
            }
            // Registered before its children are built, so a child path leading back to this
            // object hits the check above instead of recursing.
            ctx.AddNode(this, _n);
            {
                // Required attributes always get a node, with Value "" when null and MinOccurs 1.
                // Optional values below are added only when non-null.
                _n.Add(new Node() {
                            Name = "agens_kod",
                            Label = "agens_kod",
                            Value = (agens_kod ?? ""),
                            ValueObj = agens_kod,
                            MinOccurs = 1,
                            MaxOccurs = 1});
                _n.Add(new Node() {
                            Name = "agens_text",
                            Label = "agens_text",
                            Value = (agens_text ?? ""),
                            ValueObj = agens_text,
                            MinOccurs = 1,
                            MaxOccurs = 1});
                _n.Add(new Node() {
                            Name = "dalsi_vys",
                            Label = "dalsi_vys",
                            Value = (dalsi_vys ?? ""),
                            ValueObj = dalsi_vys,
                            MinOccurs = 1,
                            MaxOccurs = 1});
                _n.Add(new Node() {
                            Name = "pritomnost",
                            Label = "pritomnost",
                            Value = (pritomnost ?? ""),
                            ValueObj = pritomnost,
                            MinOccurs = 1,
                            MaxOccurs = 1});
                if ((druh_veliciny != null)) {
                    _n.Add(new Node() {
                                Name = "druh_veliciny",
                                Label = "druh_veliciny",
                                Value = (druh_veliciny ?? ""),
                                ValueObj = druh_veliciny,
                                MinOccurs = 0,
                                MaxOccurs = 1});
                }
                if ((jednotka != null)) {
                    _n.Add(new Node() {
                                Name = "jednotka",
                                Label = "jednotka",
                                Value = (jednotka ?? ""),
                                ValueObj = jednotka,
                                MinOccurs = 0,
                                MaxOccurs = 1});
                }
                // Child nodes follow the same attribute-then-element order as Serialize. Each
                // nested object fills the node passed to it and receives ctx, so shared objects
                // are recognized.
                if ((this.kvantita != null)) {
                    _n.Add(this.kvantita.ToNode(new Node() {
                                        Name = "kvantita",
                                        Label = "kvantita",
                                        ValueObj = this.kvantita,
                                        MinOccurs = 0,
                                        MaxOccurs = 1}, ctx));
                }
                if ((this.vrav != null)) {
                    int n_vrav = 0;
                    // OfType<ITree> skips null entries and any item that does not implement ITree.
                    // Index counts only the items actually added, 0-based.
                    foreach (ITree e in this.vrav.OfType<ITree>()) {
                        _n.Add(e.ToNode(new Node() {
                                            Name = "vrav",
                                            Label = "vrav",
                                            ValueObj = e,
                                            Index = n_vrav,
                                            MinOccurs = 0,
                                            MaxOccurs = int.MaxValue}, ctx));
                        n_vrav = (n_vrav + 1);
                    }
                }
                if ((this.vrac != null)) {
                    int n_vrac = 0;
                    foreach (ITree e in this.vrac.OfType<ITree>()) {
                        _n.Add(e.ToNode(new Node() {
                                            Name = "vrac",
                                            Label = "vrac",
                                            ValueObj = e,
                                            Index = n_vrac,
                                            MinOccurs = 0,
                                            MaxOccurs = int.MaxValue}, ctx));
                        n_vrac = (n_vrac + 1);
                    }
                }
                if ((dourceni != null)) {
                    _n.Add(new Node() {
                                Name = "dourceni",
                                Label = "dourceni",
                                Value = (dourceni ?? ""),
                                ValueObj = dourceni,
                                MinOccurs = 0,
                                MaxOccurs = 1});
                }
                if ((vrmahn != null)) {
                    _n.Add(new Node() {
                                Name = "vrmahn",
                                Label = "vrmahn",
                                Value = (vrmahn ?? ""),
                                ValueObj = vrmahn,
                                MinOccurs = 0,
                                MaxOccurs = 1});
                }
                if ((vrmlpn != null)) {
                    _n.Add(new Node() {
                                Name = "vrmlpn",
                                Label = "vrmlpn",
                                Value = (vrmlpn ?? ""),
                                ValueObj = vrmlpn,
                                MinOccurs = 0,
                                MaxOccurs = 1});
                }
                if ((vrmzhl != null)) {
                    _n.Add(new Node() {
                                Name = "vrmzhl",
                                Label = "vrmzhl",
                                Value = (vrmzhl ?? ""),
                                ValueObj = vrmzhl,
                                MinOccurs = 0,
                                MaxOccurs = 1});
                }
                // ValueObj on the container points at this object, so the node can be traced back
                // to its source.
                _n.ValueObj = this;
                return _n;
            }
        }
    }
}
