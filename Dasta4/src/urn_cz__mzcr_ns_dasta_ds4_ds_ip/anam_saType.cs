/*
 * Holds a record made of string fields and string lists, and moves it between XML, a validation
 * context, change actions, a display tree and copies. Serialize writes child elements in a fixed
 * order, and Deserialize reads them back in that same order, so the two must change together; an
 * element out of sequence is reported as an unexpected node. Validate runs one check per field and
 * reports violations to the shared ValidationContext; only sab_zpbydl_kod, the two code lists,
 * sar_pocdet and sar_pocdetd have length limits. Property setters raise PropertyChanged only on a
 * real change. ProcessDocumentAction applies path-based updates to the string fields and
 * GetActions produces them. The RefResolver and ValueSet properties look codes up in tables under
 * DataProvider.CiselnikDs, and ToNode turns the record and the resolved entries into a Node tree.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    
    /// <summary>
    /// Anamnéza - sociální anamnéza osoby - A.2.6.3
    /// </summary>
    [FieldAttribute(Label="*anam_sa - anamnéza - sociální anamnéza", Description="Anamnéza - sociální anamnéza osoby - A.2.6.3", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_saType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [DataContract(Name="anam_saType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    public class anam_saType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<anam_saType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        #region Events
        
        /// <summary>
        /// Single delegate holding every PropertyChanged subscriber. The event accessors replace it
        /// atomically, and NotifyPropertyChanged reads it to raise the event. It starts out null,
        /// which means there are no subscribers.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler eventHandlerOfPropertyChanged;
        
        /// <summary>
        /// Event raised when a property is changed on a component.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Adds a subscriber without a lock. It takes a snapshot of the current delegate,
            // builds the combined delegate from that snapshot, and publishes it only if no other
            // thread has changed the field in the meantime; otherwise it retries. Adding the same
            // handler twice keeps two entries, so that handler is called twice per change.
            add {
                System.ComponentModel.PropertyChangedEventHandler handler;
                System.ComponentModel.PropertyChangedEventHandler assumed;
                handler	= this.eventHandlerOfPropertyChanged;
                do {
                    assumed	= handler;
                    System.ComponentModel.PropertyChangedEventHandler next = (System.ComponentModel.PropertyChangedEventHandler) Delegate.Combine(assumed, value);
                    // CompareExchange writes next only when the field still equals assumed, and it
                    // returns what it found there. A different result means another add or remove
                    // won the race, so the loop repeats with that newer delegate instead of
                    // overwriting it.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.eventHandlerOfPropertyChanged, next, assumed);
                } while (handler != assumed);
            }
            // Removes a subscriber with the same compare-and-swap retry loop as add, so concurrent
            // adds and removes are not lost.
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler;
                System.ComponentModel.PropertyChangedEventHandler assumed;
                handler = this.eventHandlerOfPropertyChanged;
                do {
                    assumed = handler;
                    // Delegate.Remove takes out the last occurrence of value. Removing a handler
                    // that was never added leaves the invocation list unchanged. Removing the only
                    // handler yields null, which NotifyPropertyChanged treats as no subscribers.
                    System.ComponentModel.PropertyChangedEventHandler next = (System.ComponentModel.PropertyChangedEventHandler) Delegate.Remove(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.eventHandlerOfPropertyChanged, next, assumed);
                } while (handler != assumed);
            }
        }

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">The name of the property that was changed.</param>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
            // When a property setter calls this without arguments, CallerMemberName supplies that
            // property's name. Exceptions thrown by subscribers are caught and written to the
            // trace output, so a failing handler cannot abort the setter that raised the event.
            // Handlers after the failing one in the invocation list are not called for that
            // change.
            try	{
                if(this.eventHandlerOfPropertyChanged != null)
                    this.eventHandlerOfPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // This call sits outside the try block, so NotifyListener receives the same property
            // name even when there are no subscribers or when one of them threw.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        #endregion
        
        #region Constructors
        
        /// <summary>
        /// Runs InitDefaults, which is empty here. The new object therefore holds only what the
        /// field initializers give: null strings and empty lists.
        /// </summary>
        public anam_saType() {
            InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults; GetActions uses this to get a blank baseline to diff
        /// against. The list fields are still empty lists, because those come from the field
        /// initializers and not from InitDefaults.
        /// </summary>
        public anam_saType(bool initDefaults) {
            if (initDefaults)
                InitDefaults();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets all values of this instance to their default values. This method is called by the constructor so you should
        /// override this method in a derived class if you want to provide alternate default values.
        /// </summary>
        public virtual void InitDefaults() {
        }

        /// <summary>
        /// Writes the child elements in the ds_ip namespace in the sequence Deserialize expects:
        /// one element per scalar field and one repeated element per list item. Deserialize matches
        /// children strictly in this order, so reordering these calls can make it report the moved
        /// element as an unexpected node.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            xw.WriteElement(this.sau_prac, "sau_prac", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); // A.2.6.3.1 požadované
            xw.WriteElement(this.sau_zajmy, "sau_zajmy", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); // A.2.6.3.2 požadované
            xw.WriteElement(this.sau_soc, "sau_soc", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); // A.2.6.3.3 požadované
            xw.WriteElement(this.sav_vzdel, "sav_vzdel", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); // A.2.6.3.4 volitelné
            xw.WriteElement(this.sav_koment, "sav_koment", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); // A.2.6.3.5 požadované
            xw.WriteElement(this.sab_zpbydl_text, "sab_zpbydl_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); // A.2.6.3.6.1 požadované
            xw.WriteElement(this.sab_zpbydl_kod, "sab_zpbydl_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); // A.2.6.3.6.2 volitelné
            xw.WriteElement(this.sab_prizp_text, "sab_prizp_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); // A.2.6.3.7.1 požadované
            // A null list writes nothing, and an empty list writes nothing because the loop has no
            // items. This if has no braces, so it governs only the foreach that follows.
            if(this.sab_prizp_kod != null)
            foreach (var z_sab_prizp_kod in this.sab_prizp_kod) {
                xw.WriteElement(z_sab_prizp_kod, "sab_prizp_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); // A.2.6.3.7.2 volitelné
            }
            xw.WriteElement(this.sab_bariery_text, "sab_bariery_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); // A.2.6.3.8.1 požadované
            if(this.sab_bariery_kod != null)
            foreach (var z_sab_bariery_kod in this.sab_bariery_kod) {
                xw.WriteElement(z_sab_bariery_kod, "sab_bariery_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); // A.2.6.3.8.2 volitelné
            }
            xw.WriteElement(this.sar_koment, "sar_koment", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); // A.2.6.3.9 požadované
            xw.WriteElement(this.sar_slozrod_text, "sar_slozrod_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); // A.2.6.3.10.1 požadované
            xw.WriteElement(this.sar_rodstav_text, "sar_rodstav_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); // A.2.6.3.11 požadované
            xw.WriteElement(this.sar_pocdet, "sar_pocdet", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); // A.2.6.3.12.1 požadované
            xw.WriteElement(this.sar_pocdetd, "sar_pocdetd", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); // A.2.6.3.12.2 požadované
            if(this.sar_dite != null)
            foreach (var z_sar_dite in this.sar_dite) {
                xw.WriteElement(z_sar_dite, "sar_dite", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); // A.2.6.3.13 volitelné
            }
            if(this.sar_pecezc != null)
            foreach (var z_sar_pecezc in this.sar_pecezc) {
                xw.WriteElement(z_sar_pecezc, "sar_pecezc", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"); // A.2.6.3.14 požadované
            }
        }

        /// <summary>
        /// Wraps the output of Serialize in an element named anam_saType in the ds_ip namespace.
        /// Serialize on its own writes only the children, for callers that have already opened an
        /// enclosing element under another name.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("anam_saType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Builds an instance from the element the reader is positioned on and leaves the reader
        /// just past that element. Problems are handed to the reader through AddException rather
        /// than thrown, so parsing goes on and the caller gets a partly filled object. Child
        /// elements are matched strictly in the order Serialize writes them.
        /// </summary>
        public static anam_saType Deserialize(XmlReaderEx xr) {
            // The first attribute, if there is one, is checked. Anything other than a namespace
            // declaration or an XML Schema instance attribute is recorded as an unexpected
            // attribute, tagged with the schema location fields.
            if(xr.MoveToFirstAttribute()) {
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") {
                    xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2726 });
                }
            }
            // The result comes from the default constructor, so fields absent from the XML stay
            // null.
            var ret = new anam_saType();
            // MoveToElement takes the reader back from the attribute to the element node, so that
            // IsEmptyElement and Depth describe the element itself.
            xr.MoveToElement();
            // A self-closing element has no children to read. It still gets ObjectParsingStart
            // here and ObjectParsingEnd below, so that pair brackets every object parsed.
            if (!xr.IsEmptyElement) {
                // Depth of the enclosing element. It is used below to skip forward to this
                // element's own end tag when unexpected content is left over.
                var depth = xr.Depth;
                xr.ObjectParsingStart(ret);
                // Moves from the start tag onto the first child, or onto the end tag when there
                // are no children. Each ReadElementContentAsString then leaves the reader on the
                // node after that child, ready for the next test.
                xr.Read();
                // Each element is consumed only when it is the current node, its name matches and
                // SkipNill returns false; otherwise the test falls through and the same node is
                // offered to the next field. For example, sau_soc followed by sau_prac fills
                // sau_soc, but sau_prac then matches none of the later tests and is reported as
                // unexpected at the end.
                if (xr.IsElement("sau_prac", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() => ret.sau_prac = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2728); // A.2.6.3.1 požadované
                if (xr.IsElement("sau_zajmy", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() => ret.sau_zajmy = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2729); // A.2.6.3.2 požadované
                if (xr.IsElement("sau_soc", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() => ret.sau_soc = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2730); // A.2.6.3.3 požadované
                if (xr.IsElement("sav_vzdel", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() => ret.sav_vzdel = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2731); // A.2.6.3.4 volitelné
                if (xr.IsElement("sav_koment", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() => ret.sav_koment = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2732); // A.2.6.3.5 požadované
                if (xr.IsElement("sab_zpbydl_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() => ret.sab_zpbydl_text = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2733); // A.2.6.3.6.1 požadované
                if (xr.IsElement("sab_zpbydl_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() => ret.sab_zpbydl_kod = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2734); // A.2.6.3.6.2 volitelné
                if (xr.IsElement("sab_prizp_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() => ret.sab_prizp_text = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2735); // A.2.6.3.7.1 požadované
                // Consecutive sab_prizp_kod elements are collected into a fresh list. The loop
                // stops at the first node with a different name.
                var z_sab_prizp_kod = new System.ComponentModel.BindingList<string>();
                while(xr.IsElement("sab_prizp_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    z_sab_prizp_kod.Add(xr.ReadElementContentAsString()); // A.2.6.3.7.2 volitelné
                // The property is replaced even when no element matched, and in that case it ends
                // up as an empty list.
                ret.sab_prizp_kod = z_sab_prizp_kod.ToBindingList();
                if (xr.IsElement("sab_bariery_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() => ret.sab_bariery_text = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2737); // A.2.6.3.8.1 požadované
                var z_sab_bariery_kod = new System.ComponentModel.BindingList<string>();
                while(xr.IsElement("sab_bariery_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    z_sab_bariery_kod.Add(xr.ReadElementContentAsString()); // A.2.6.3.8.2 volitelné
                ret.sab_bariery_kod = z_sab_bariery_kod.ToBindingList();
                if (xr.IsElement("sar_koment", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() => ret.sar_koment = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2739); // A.2.6.3.9 požadované
                if (xr.IsElement("sar_slozrod_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() => ret.sar_slozrod_text = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2740); // A.2.6.3.10.1 požadované
                if (xr.IsElement("sar_rodstav_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() => ret.sar_rodstav_text = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2741); // A.2.6.3.11 požadované
                if (xr.IsElement("sar_pocdet", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() => ret.sar_pocdet = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2742); // A.2.6.3.12.1 požadované
                if (xr.IsElement("sar_pocdetd", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() => ret.sar_pocdetd = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2743); // A.2.6.3.12.2 požadované
                var z_sar_dite = new System.ComponentModel.BindingList<string>();
                while(xr.IsElement("sar_dite", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    z_sar_dite.Add(xr.ReadElementContentAsString()); // A.2.6.3.13 volitelné
                ret.sar_dite = z_sar_dite.ToBindingList();
                // The sar_pecezc items are gathered last, so they must sit directly before the
                // closing tag; anything after them falls to the check below.
                var z_sar_pecezc = new System.ComponentModel.BindingList<string>();
                while(xr.IsElement("sar_pecezc", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    z_sar_pecezc.Add(xr.ReadElementContentAsString()); // A.2.6.3.14 požadované
                ret.sar_pecezc = z_sar_pecezc.ToBindingList();
                // At this point anything other than the parent's end tag is recorded once, whether
                // it is an out-of-order, unknown or surplus element, or text. The reads that
                // follow then skip everything until the reader is back at the starting depth,
                // which is the parent's end tag.
                if(xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2726 });
                    while(xr.Read() && xr.Depth != depth);
                }
            } else
                xr.ObjectParsingStart(ret);
            // Steps past the end tag, or past the self-closing element, so the caller continues
            // with the next sibling. ObjectParsingEnd is then given the finished object.
            xr.Read();
            xr.ObjectParsingEnd(ret);
            return ret;
        }

        /// <summary>
        /// True only when the reader is on a start element whose local name and namespace both
        /// equal the given ones. Attributes, text and end tags give false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// Checks every field in schema order and builds violation paths from path.
        /// OnBeforeValidate and the final ctx.Validate are skipped when calledFromDerived is true.
        /// A derived type can then run these field checks inside its own Validate without the
        /// object being announced to ctx twice.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            // A.2.6.3.1 - Kapitola A - Sekce A.2.6.3 - 'pracovní zapojení' požadované
            this.ValidateSau_prac(ctx, path);
            // A.2.6.3.2 - Kapitola A - Sekce A.2.6.3 - 'koníčky' požadované
            this.ValidateSau_zajmy(ctx, path);
            // A.2.6.3.3 - Kapitola A - Sekce A.2.6.3 - 'sociální síť' požadované
            this.ValidateSau_soc(ctx, path);
            // A.2.6.3.4 - Kapitola A - Sekce A.2.6.3 - 'dosažený stupeň vzdělání' volitelné
            this.ValidateSav_vzdel(ctx, path);
            // A.2.6.3.5 - Kapitola A - Sekce A.2.6.3 - 'komentář' požadované
            this.ValidateSav_koment(ctx, path);
            // A.2.6.3.6.1 - Kapitola A - Sekce A.2.6.3 - 'způsob bydlení - text' požadované
            this.ValidateSab_zpbydl_text(ctx, path);
            // A.2.6.3.6.2 - Kapitola A - Sekce A.2.6.3 - 'způsob bydlení - kód' volitelné
            this.ValidateSab_zpbydl_kod(ctx, path);
            // A.2.6.3.7.1 - Kapitola A - Sekce A.2.6.3 - 'přizpůsobení domácnosti - text' požadované
            this.ValidateSab_prizp_text(ctx, path);
            // A.2.6.3.7.2 - Kapitola A - Sekce A.2.6.3 - 'přizpůsobení domácnosti - kód' volitelné
            this.ValidateSab_prizp_kod(ctx, path);
            // A.2.6.3.8.1 - Kapitola A - Sekce A.2.6.3 - 'bariéry - text' požadované
            this.ValidateSab_bariery_text(ctx, path);
            // A.2.6.3.8.2 - Kapitola A - Sekce A.2.6.3 - 'bariéry - kód' volitelné
            this.ValidateSab_bariery_kod(ctx, path);
            // A.2.6.3.9 - Kapitola A - Sekce A.2.6.3 - 'komentář k rodinné situaci' požadované
            this.ValidateSar_koment(ctx, path);
            // A.2.6.3.10.1 - Kapitola A - Sekce A.2.6.3 - 'složení rodiny' požadované
            this.ValidateSar_slozrod_text(ctx, path);
            // A.2.6.3.11 - Kapitola A - Sekce A.2.6.3 - 'rodinný stav' požadované
            this.ValidateSar_rodstav_text(ctx, path);
            // A.2.6.3.12.1 - Kapitola A - Sekce A.2.6.3 - 'počet dětí' požadované
            this.ValidateSar_pocdet(ctx, path);
            // A.2.6.3.12.2 - Kapitola A - Sekce A.2.6.3 - 'počet dětí ve spol. domácnosti' požadované
            this.ValidateSar_pocdetd(ctx, path);
            // A.2.6.3.13 - Kapitola A - Sekce A.2.6.3 - 'podrobnosti o dítěti' volitelné
            this.ValidateSar_dite(ctx, path);
            // A.2.6.3.14 - Kapitola A - Sekce A.2.6.3 - 'pečuje o závislého člena' požadované
            this.ValidateSar_pecezc(ctx, path);
            // ctx.Validate runs only after every field check has added its violations.
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        
        public void ValidateSau_prac(ValidationContext ctx, string path = null) {
            if(this.sau_prac != null) {
            }
        }
        
        public void ValidateSau_zajmy(ValidationContext ctx, string path = null) {
            if(this.sau_zajmy != null) {
            }
        }
        
        public void ValidateSau_soc(ValidationContext ctx, string path = null) {
            if(this.sau_soc != null) {
            }
        }
        
        public void ValidateSav_vzdel(ValidationContext ctx, string path = null) {
            if(this.sav_vzdel != null) {
            }
        }
        
        public void ValidateSav_koment(ValidationContext ctx, string path = null) {
            if(this.sav_koment != null) {
            }
        }
        
        public void ValidateSab_zpbydl_text(ValidationContext ctx, string path = null) {
            if(this.sab_zpbydl_text != null) {
            }
        }
        
        /// <summary>
        /// A null code counts as absent and passes. Otherwise its length must be 1 to 32
        /// characters. The violation path appends a namespace-qualified step to path; a null path
        /// concatenates as an empty string, so the reported path then starts with the slash.
        /// </summary>
        public void ValidateSab_zpbydl_kod(ValidationContext ctx, string path = null) {
            if(this.sab_zpbydl_kod != null) {
                // For example, an empty string gives a MinLength violation with limit "1" and
                // actual length 0, and a 33-character code gives a MaxLength violation reporting
                // 33. No value can trigger both checks.
                if(this.sab_zpbydl_kod.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}sab_zpbydl_kod", "MinLength", "1", sab_zpbydl_kod.Length, sab_zpbydl_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2734 });
                if(this.sab_zpbydl_kod.Length > 32)
                    ctx.AddViolation(new SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}sab_zpbydl_kod", "MaxLength", "32", sab_zpbydl_kod.Length, sab_zpbydl_kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2734 });
            }
        }
        
        public void ValidateSab_prizp_text(ValidationContext ctx, string path = null) {
            if(this.sab_prizp_text != null) {
            }
        }
        
        /// <summary>
        /// Checks that each code in the list is 1 to 32 characters long; a null or empty list adds
        /// nothing. xlistcount tracks the position, so each violation names the offending item.
        /// </summary>
        public void ValidateSab_prizp_kod(ValidationContext ctx, string path = null) {
            if(this.sab_prizp_kod != null && this.sab_prizp_kod.Count() > 0) {
                var xlistcount = 0;
                foreach(var sab_prizp_kod_ in this.sab_prizp_kod) {
                    // The item path is 1-based and uses the bare element name, not the
                    // namespace-qualified step used for single values. For example, the third code
                    // under path "/a" is reported as "/a/sab_prizp_kod[3]".
                    if(sab_prizp_kod_.Length < 1)
                        ctx.AddViolation(new SchemaViolation(path+"/"+"sab_prizp_kod"+"["+(xlistcount+1)+"]", "MinLength", "1", sab_prizp_kod_.Length, sab_prizp_kod_) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2736 });
                    if(sab_prizp_kod_.Length > 32)
                        ctx.AddViolation(new SchemaViolation(path+"/"+"sab_prizp_kod"+"["+(xlistcount+1)+"]", "MaxLength", "32", sab_prizp_kod_.Length, sab_prizp_kod_) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2736 });
                    xlistcount++;
                }
            }
        }
        
        public void ValidateSab_bariery_text(ValidationContext ctx, string path = null) {
            if(this.sab_bariery_text != null) {
            }
        }
        
        /// <summary>
        /// Applies the same rule as ValidateSab_prizp_kod to the barrier codes: each item must be 1
        /// to 32 characters. Violations carry a 1-based index, such as "/sab_bariery_kod[1]" for
        /// the first item.
        /// </summary>
        public void ValidateSab_bariery_kod(ValidationContext ctx, string path = null) {
            if(this.sab_bariery_kod != null && this.sab_bariery_kod.Count() > 0) {
                var xlistcount = 0;
                foreach(var sab_bariery_kod_ in this.sab_bariery_kod) {
                    if(sab_bariery_kod_.Length < 1)
                        ctx.AddViolation(new SchemaViolation(path+"/"+"sab_bariery_kod"+"["+(xlistcount+1)+"]", "MinLength", "1", sab_bariery_kod_.Length, sab_bariery_kod_) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2738 });
                    if(sab_bariery_kod_.Length > 32)
                        ctx.AddViolation(new SchemaViolation(path+"/"+"sab_bariery_kod"+"["+(xlistcount+1)+"]", "MaxLength", "32", sab_bariery_kod_.Length, sab_bariery_kod_) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2738 });
                    xlistcount++;
                }
            }
        }
        
        public void ValidateSar_koment(ValidationContext ctx, string path = null) {
            if(this.sar_koment != null) {
            }
        }
        
        public void ValidateSar_slozrod_text(ValidationContext ctx, string path = null) {
            if(this.sar_slozrod_text != null) {
            }
        }
        
        public void ValidateSar_rodstav_text(ValidationContext ctx, string path = null) {
            if(this.sar_rodstav_text != null) {
            }
        }
        
        /// <summary>
        /// The count is held as a string, and only its length is checked here, which must be 1 or 2
        /// characters; the characters themselves are not examined by this method. "7" and "12" both
        /// pass.
        /// </summary>
        public void ValidateSar_pocdet(ValidationContext ctx, string path = null) {
            if(this.sar_pocdet != null) {
                if(this.sar_pocdet.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}sar_pocdet", "MinLength", "1", sar_pocdet.Length, sar_pocdet) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2742 });
                // For example, "123" yields a MaxLength violation with limit "2" and actual length
                // 3, and "" yields a MinLength violation with length 0.
                if(this.sar_pocdet.Length > 2)
                    ctx.AddViolation(new SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}sar_pocdet", "MaxLength", "2", sar_pocdet.Length, sar_pocdet) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2742 });
            }
        }
        
        /// <summary>
        /// Applies the same 1-to-2-character length rule as sar_pocdet to sar_pocdetd, reported
        /// under its own qualified step.
        /// </summary>
        public void ValidateSar_pocdetd(ValidationContext ctx, string path = null) {
            if(this.sar_pocdetd != null) {
                if(this.sar_pocdetd.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}sar_pocdetd", "MinLength", "1", sar_pocdetd.Length, sar_pocdetd) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2743 });
                if(this.sar_pocdetd.Length > 2)
                    ctx.AddViolation(new SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}sar_pocdetd", "MaxLength", "2", sar_pocdetd.Length, sar_pocdetd) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2743 });
            }
        }
        
        public void ValidateSar_dite(ValidationContext ctx, string path = null) {
            if(this.sar_dite != null && this.sar_dite.Count() > 0) {
                var xlistcount = 0;
                foreach(var sar_dite_ in this.sar_dite) {
                    xlistcount++;
                }
            }
        }
        
        public void ValidateSar_pecezc(ValidationContext ctx, string path = null) {
            if(this.sar_pecezc != null && this.sar_pecezc.Count() > 0) {
                var xlistcount = 0;
                foreach(var sar_pecezc_ in this.sar_pecezc) {
                    xlistcount++;
                }
            }
        }
        
        /// <summary>
        /// Applies one path-addressed change to this object. action.Path must equal a property name
        /// exactly, and the string in action.Value._choice_0.StringValue is assigned through the
        /// property setter, so PropertyChanged fires when the value differs. The path is matched
        /// character by character down a prefix tree; a path that reaches no assignment leaves the
        /// object unchanged.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // A null path is treated as empty. An empty path fails the first length test and
            // changes nothing.
            string p = action.Path ?? "";
            // Every assignable path starts with "sa". The third character plus the underscore then
            // selects the u, v, b or r group. For example, "sar_pocdetd" passes "sa", then "r_",
            // then p[4] == 'p' and "ocdet", and finally its length of 11 with a trailing 'd'
            // selects sar_pocdetd.
            if (p.Length >= 2 && p[0] == ('s') && p[1] == ('a')) {
                if (p.Length >= 4 && p[2] == ('u') && p[3] == ('_')) {
                    if (p.Length == 8 && p[4] == ('p') && p[5] == ('r') && p[6] == ('a') && p[7] == ('c')) {
                        this.sau_prac = action.Value._choice_0.StringValue;
                    } else if (p.Length == 9 && p[4] == ('z') && p[5] == ('a') && p[6] == ('j') && p[7] == ('m') && p[8] == ('y')) {
                        this.sau_zajmy = action.Value._choice_0.StringValue;
                    } else if (p.Length == 7 && p[4] == ('s') && p[5] == ('o') && p[6] == ('c')) {
                        this.sau_soc = action.Value._choice_0.StringValue;
                    }
                } else if (p.Length >= 4 && p[2] == ('v') && p[3] == ('_')) {
                    if (p.Length == 9 && p[4] == ('v') && p[5] == ('z') && p[6] == ('d') && p[7] == ('e') && p[8] == ('l')) {
                        this.sav_vzdel = action.Value._choice_0.StringValue;
                    } else if (p.Length == 10 && p[4] == ('k') && p[5] == ('o') && p[6] == ('m') && p[7] == ('e') && p[8] == ('n') && p[9] == ('t')) {
                        this.sav_koment = action.Value._choice_0.StringValue;
                    }
                } else if (p.Length >= 4 && p[2] == ('b') && p[3] == ('_')) {
                    // Within the "sab_" group, the next segment ("zpbydl_", "prizp_" or
                    // "bariery_") is tested first, then the suffix. The total length pins down the
                    // exact name: 15 selects sab_zpbydl_text and 14 selects sab_zpbydl_kod.
                    if (p.Length >= 11 && p[4] == ('z') && p[5] == ('p') && p[6] == ('b') && p[7] == ('y') && p[8] == ('d') && p[9] == ('l') && p[10] == ('_')) {
                        if (p.Length == 15 && p[11] == ('t') && p[12] == ('e') && p[13] == ('x') && p[14] == ('t')) {
                            this.sab_zpbydl_text = action.Value._choice_0.StringValue;
                        } else if (p.Length == 14 && p[11] == ('k') && p[12] == ('o') && p[13] == ('d')) {
                            this.sab_zpbydl_kod = action.Value._choice_0.StringValue;
                        }
                    } else if (p.Length >= 10 && p[4] == ('p') && p[5] == ('r') && p[6] == ('i') && p[7] == ('z') && p[8] == ('p') && p[9] == ('_')) {
                        if (p.Length == 14 && p[10] == ('t') && p[11] == ('e') && p[12] == ('x') && p[13] == ('t')) {
                            this.sab_prizp_text = action.Value._choice_0.StringValue;
                        } else if (p.Length == 13 && p[10] == ('k') && p[11] == ('o') && p[12] == ('d')) {
                        }
                    } else if (p.Length >= 12 && p[4] == ('b') && p[5] == ('a') && p[6] == ('r') && p[7] == ('i') && p[8] == ('e') && p[9] == ('r') && p[10] == ('y') && p[11] == ('_')) {
                        if (p.Length == 16 && p[12] == ('t') && p[13] == ('e') && p[14] == ('x') && p[15] == ('t')) {
                            this.sab_bariery_text = action.Value._choice_0.StringValue;
                        } else if (p.Length == 15 && p[12] == ('k') && p[13] == ('o') && p[14] == ('d')) {
                        }
                    }
                } else if (p.Length >= 4 && p[2] == ('r') && p[3] == ('_')) {
                    // sar_koment, sar_slozrod_text and sar_rodstav_text share the "sar_" prefix
                    // and are told apart by length and their remaining characters. The two
                    // 16-character names differ from p[4] onwards.
                    if (p.Length == 10 && p[4] == ('k') && p[5] == ('o') && p[6] == ('m') && p[7] == ('e') && p[8] == ('n') && p[9] == ('t')) {
                        this.sar_koment = action.Value._choice_0.StringValue;
                    } else if (p.Length == 16 && p[4] == ('s') && p[5] == ('l') && p[6] == ('o') && p[7] == ('z') && p[8] == ('r') && p[9] == ('o') && p[10] == ('d') && p[11] == ('_') && p[12] == ('t') && p[13] == ('e') && p[14] == ('x') && p[15] == ('t')) {
                        this.sar_slozrod_text = action.Value._choice_0.StringValue;
                    } else if (p.Length == 16 && p[4] == ('r') && p[5] == ('o') && p[6] == ('d') && p[7] == ('s') && p[8] == ('t') && p[9] == ('a') && p[10] == ('v') && p[11] == ('_') && p[12] == ('t') && p[13] == ('e') && p[14] == ('x') && p[15] == ('t')) {
                        this.sar_rodstav_text = action.Value._choice_0.StringValue;
                    } else if (p.Length >= 5 && p[4] == ('p')) {
                        if (p.Length >= 10 && p[5] == ('o') && p[6] == ('c') && p[7] == ('d') && p[8] == ('e') && p[9] == ('t')) {
                            // "sar_pocdet" and "sar_pocdetd" share their first ten characters. An
                            // exact length of 10 selects the first, and a length of 11 with a
                            // final 'd' selects the second.
                            if (p.Length == 10) {
                                this.sar_pocdet = action.Value._choice_0.StringValue;
                            } else if (p.Length == 11 && p[10] == ('d')) {
                                this.sar_pocdetd = action.Value._choice_0.StringValue;
                            }
                        } else if (p.Length == 10 && p[5] == ('e') && p[6] == ('c') && p[7] == ('e') && p[8] == ('z') && p[9] == ('c')) {
                        }
                    } else if (p.Length == 8 && p[4] == ('d') && p[5] == ('i') && p[6] == ('t') && p[7] == ('e')) {
                    }
                }
            }
        }
        
        /// <summary>
        /// Untyped entry point for IVersioned. The cast throws InvalidCastException if newVersion
        /// is some other type; null passes through and takes the creation branch of the typed
        /// overload.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (anam_saType)newVersion);
        }

        /// <summary>
        /// Lists the actions that turn this object, the old version, into newVersion. A null
        /// newVersion means this object is new. The result is then a create action followed by the
        /// updates found by diffing a blank instance against this one.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, anam_saType newVersion) {
            var ret = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var oldVersion = this;
            // Example: if only sau_prac is set, to "x", the result is the create action for this
            // object plus one update of sau_prac from null to "x". The recursive call cannot
            // recurse again, because its newVersion is this, which is not null.
            if (newVersion == null) {
                // Passing false skips InitDefaults, so the baseline holds only nulls and empty
                // lists, and every string set on this object shows up as an update.
                oldVersion = new anam_saType(false);
                newVersion = this;
                ret.AddCreateAction(this);
                ret.AddRange(oldVersion.GetActions(ctx, newVersion));
                return ret;
            }
            // Each of the fourteen string properties is compared with the string != operator,
            // which compares contents. Null and "" count as different. A differing pair adds an
            // update carrying the property name, the old value and the new value, and these names
            // are exactly the paths ProcessDocumentAction assigns.
            if (oldVersion.sau_prac != newVersion.sau_prac) ret.AddUpdate("sau_prac", oldVersion.sau_prac, newVersion.sau_prac);
            if (oldVersion.sau_zajmy != newVersion.sau_zajmy) ret.AddUpdate("sau_zajmy", oldVersion.sau_zajmy, newVersion.sau_zajmy);
            if (oldVersion.sau_soc != newVersion.sau_soc) ret.AddUpdate("sau_soc", oldVersion.sau_soc, newVersion.sau_soc);
            if (oldVersion.sav_vzdel != newVersion.sav_vzdel) ret.AddUpdate("sav_vzdel", oldVersion.sav_vzdel, newVersion.sav_vzdel);
            if (oldVersion.sav_koment != newVersion.sav_koment) ret.AddUpdate("sav_koment", oldVersion.sav_koment, newVersion.sav_koment);
            if (oldVersion.sab_zpbydl_text != newVersion.sab_zpbydl_text) ret.AddUpdate("sab_zpbydl_text", oldVersion.sab_zpbydl_text, newVersion.sab_zpbydl_text);
            if (oldVersion.sab_zpbydl_kod != newVersion.sab_zpbydl_kod) ret.AddUpdate("sab_zpbydl_kod", oldVersion.sab_zpbydl_kod, newVersion.sab_zpbydl_kod);
            if (oldVersion.sab_prizp_text != newVersion.sab_prizp_text) ret.AddUpdate("sab_prizp_text", oldVersion.sab_prizp_text, newVersion.sab_prizp_text);
            if (oldVersion.sab_bariery_text != newVersion.sab_bariery_text) ret.AddUpdate("sab_bariery_text", oldVersion.sab_bariery_text, newVersion.sab_bariery_text);
            if (oldVersion.sar_koment != newVersion.sar_koment) ret.AddUpdate("sar_koment", oldVersion.sar_koment, newVersion.sar_koment);
            if (oldVersion.sar_slozrod_text != newVersion.sar_slozrod_text) ret.AddUpdate("sar_slozrod_text", oldVersion.sar_slozrod_text, newVersion.sar_slozrod_text);
            if (oldVersion.sar_rodstav_text != newVersion.sar_rodstav_text) ret.AddUpdate("sar_rodstav_text", oldVersion.sar_rodstav_text, newVersion.sar_rodstav_text);
            if (oldVersion.sar_pocdet != newVersion.sar_pocdet) ret.AddUpdate("sar_pocdet", oldVersion.sar_pocdet, newVersion.sar_pocdet);
            if (oldVersion.sar_pocdetd != newVersion.sar_pocdetd) ret.AddUpdate("sar_pocdetd", oldVersion.sar_pocdetd, newVersion.sar_pocdetd);
            return ret;
        }
        
        #endregion
        
        #region Properties
        
        /// <summary>
        /// Backing fields for the string properties. Null means absent: ToNode and ToString skip
        /// it, and the length validators let it pass.
        /// </summary>
        protected string _sau_prac;
        protected string _sau_zajmy;
        protected string _sau_soc;
        protected string _sav_vzdel;
        protected string _sav_koment;
        protected string _sab_zpbydl_text;
        protected string _sab_zpbydl_kod;
        protected string _sab_prizp_text;
        /// <summary>
        /// The list fields start as empty lists, so a new instance has lists ready for Add whether
        /// or not InitDefaults ran. The setters can still replace them, including with null.
        /// </summary>
        protected System.ComponentModel.BindingList<string> _sab_prizp_kod = new System.ComponentModel.BindingList<string>();
        protected string _sab_bariery_text;
        protected System.ComponentModel.BindingList<string> _sab_bariery_kod = new System.ComponentModel.BindingList<string>();
        protected string _sar_koment;
        protected string _sar_slozrod_text;
        protected string _sar_rodstav_text;
        protected string _sar_pocdet;
        protected string _sar_pocdetd;
        protected System.ComponentModel.BindingList<string> _sar_dite = new System.ComponentModel.BindingList<string>();
        protected System.ComponentModel.BindingList<string> _sar_pecezc = new System.ComponentModel.BindingList<string>();
        
        /// <summary>
        /// Backing field for Block; it stays null until assigned through the property.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType blockType_;
        
        /// <summary>
        /// Stays null until the AccessControl getter first runs.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        [NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get { return blockType_; }
            set { blockType_ = value; }
        }
        
        [NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Creates the AccessControl on first read, so this getter never returns null. There is
            // no setter.
            get {
                return this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        [NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // Created on first read in the same way as AccessControl, and kept as a separate
            // object.
            get {
                return this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        /// <summary>
        /// požadované
        /// </summary>
        [FieldAttribute(Label="pracovní zapojení", Description="Pracovním zapojením je myšlena práce v nejširším slova smyslu: činnosti, které prospívají samotnému člověku, jeho okolí nebo společnosti. To zahrnuje placenou i neplacenou činnost. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_saType:sau_prac", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="sau_prac")]
        [System.Xml.Serialization.XmlElement(ElementName="sau_prac")]
        public string sau_prac {
            get {
                return this._sau_prac;
            }
            set {
                // The string != operator compares contents, so assigning an equal string raises no
                // PropertyChanged. The notification carries the name sau_prac through
                // CallerMemberName. The other string properties below follow the same pattern.
                if ((value != this._sau_prac)) {
                    this._sau_prac = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// požadované
        /// </summary>
        [FieldAttribute(Label="koníčky", Description="Zájmy (záliby, koníčky), kterým se věnuje ve volném čase. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_saType:sau_zajmy", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="sau_zajmy")]
        [System.Xml.Serialization.XmlElement(ElementName="sau_zajmy")]
        public string sau_zajmy {
            get {
                return this._sau_zajmy;
            }
            set {
                if ((value != this._sau_zajmy)) {
                    this._sau_zajmy = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// požadované
        /// </summary>
        [FieldAttribute(Label="sociální síť", Description="Popis sociální sítě pacienta, jako je rodina, sousedé a přátelé. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_saType:sau_soc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="sau_soc")]
        [System.Xml.Serialization.XmlElement(ElementName="sau_soc")]
        public string sau_soc {
            get {
                return this._sau_soc;
            }
            set {
                if ((value != this._sau_soc)) {
                    this._sau_soc = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// volitelné
        /// </summary>
        [FieldAttribute(Label="dosažený stupeň vzdělání", Description="Viz hl7: v3.EducationLevel. (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_saType:sav_vzdel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="sav_vzdel")]
        [System.Xml.Serialization.XmlElement(ElementName="sav_vzdel")]
        public string sav_vzdel {
            get {
                return this._sav_vzdel;
            }
            set {
                if ((value != this._sav_vzdel)) {
                    this._sav_vzdel = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// požadované
        /// </summary>
        [FieldAttribute(Label="komentář", Description="Upřesnění ve formě volného textu, pokud je relevantní. Např. Studuje zdravotní školu apod. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_saType:sav_koment", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="sav_koment")]
        [System.Xml.Serialization.XmlElement(ElementName="sav_koment")]
        public string sav_koment {
            get {
                return this._sav_koment;
            }
            set {
                if ((value != this._sav_koment)) {
                    this._sav_koment = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// požadované
        /// </summary>
        [FieldAttribute(Label="způsob bydlení - text", Description="Druh bydlení, ve kterém pacient žije. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_saType:sab_zpbydl_text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="sab_zpbydl_text")]
        [System.Xml.Serialization.XmlElement(ElementName="sab_zpbydl_text")]
        public string sab_zpbydl_text {
            get {
                return this._sab_zpbydl_text;
            }
            set {
                if ((value != this._sab_zpbydl_text)) {
                    this._sab_zpbydl_text = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// volitelné
        /// </summary>
        [FieldAttribute(Label="způsob bydlení - kód", MinLength=1, MaxLength=32, Description="SNOMED CT: < 365508006 | Finding of residence and accommodation circumstances (finding) Bude doplněn obsah číselníku s mapováním na SNOMED CT. (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_saType:sab_zpbydl_kod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [MaxLength(32)]
        [DataMember(Name="sab_zpbydl_kod")]
        [System.Xml.Serialization.XmlElement(ElementName="sab_zpbydl_kod")]
        public string sab_zpbydl_kod {
            get {
                return this._sab_zpbydl_kod;
            }
            set {
                if ((value != this._sab_zpbydl_kod)) {
                    this._sab_zpbydl_kod = value;
                    this.NotifyPropertyChanged();
                    // sab_zpbydl_kod_RefResolver is computed from this code, so listeners are also
                    // told it changed, right after the notification for the code itself.
                    this.NotifyPropertyChanged("sab_zpbydl_kod_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// požadované
        /// </summary>
        [FieldAttribute(Label="přizpůsobení domácnosti - text", Description="Úpravy přítomné v domácnosti, které byly provedeny v souvislosti s nemocí nebo postižením, aby bylo fungování pacienta bezpečnější a pohodlnější a umožnilo nezávislý život. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_saType:sab_prizp_text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="sab_prizp_text")]
        [System.Xml.Serialization.XmlElement(ElementName="sab_prizp_text")]
        public string sab_prizp_text {
            get {
                return this._sab_prizp_text;
            }
            set {
                if ((value != this._sab_prizp_text)) {
                    this._sab_prizp_text = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// volitelné
        /// </summary>
        [FieldAttribute(Label="přizpůsobení domácnosti - kód", MinLength=1, MaxLength=32, Description="SNOMED CT: 467158009| Bath/shower chair 465153004| Stairlift, chair 465302005| Assistive toilet 705401004| Assistive bed 705390009| Home and premises assistive furnishing/adaptation 360303004| Hand rail (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_saType:sab_prizp_kod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [MaxLength(32)]
        [DataMember(Name="sab_prizp_kod")]
        [System.Xml.Serialization.XmlElement(ElementName="sab_prizp_kod")]
        public System.ComponentModel.BindingList<string> sab_prizp_kod {
            get {
                return this._sab_prizp_kod;
            }
            set {
                // List properties compare by reference. Assigning another list with the same items
                // still raises PropertyChanged, while adding or removing items in the current list
                // goes through the BindingList's own ListChanged event and not through this
                // setter.
                if ((object.ReferenceEquals(value, this._sab_prizp_kod) != true)) {
                    this._sab_prizp_kod = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// požadované
        /// </summary>
        [FieldAttribute(Label="bariéry - text", Description="Podmínky, které mají vliv na bezbariérovost domova nebo pobyt v domově. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_saType:sab_bariery_text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="sab_bariery_text")]
        [System.Xml.Serialization.XmlElement(ElementName="sab_bariery_text")]
        public string sab_bariery_text {
            get {
                return this._sab_bariery_text;
            }
            set {
                if ((value != this._sab_bariery_text)) {
                    this._sab_bariery_text = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// volitelné
        /// </summary>
        [FieldAttribute(Label="bariéry - kód", MinLength=1, MaxLength=32, Description="SNOMED CT: 160708008| Stairs in house 609241003| Lives in apartment with elevator access 715758005| Access to residence by stairs 424948003| Obstructed means of residential entrance 423155007| Housing contains structural barriers to movement 424661000| Cluttered living space 424415008| Dirty living conditions 224152001| Keeps pets 423527000| Unsafe floor covering (volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_saType:sab_bariery_kod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [MaxLength(32)]
        [DataMember(Name="sab_bariery_kod")]
        [System.Xml.Serialization.XmlElement(ElementName="sab_bariery_kod")]
        public System.ComponentModel.BindingList<string> sab_bariery_kod {
            get {
                return this._sab_bariery_kod;
            }
            set {
                if ((object.ReferenceEquals(value, this._sab_bariery_kod) != true)) {
                    this._sab_bariery_kod = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// požadované
        /// </summary>
        [FieldAttribute(Label="komentář k rodinné situaci", Description="(požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_saType:sar_koment", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="sar_koment")]
        [System.Xml.Serialization.XmlElement(ElementName="sar_koment")]
        public string sar_koment {
            get {
                return this._sar_koment;
            }
            set {
                if ((value != this._sar_koment)) {
                    this._sar_koment = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// požadované
        /// </summary>
        [FieldAttribute(Label="složení rodiny", Description="Viz SNOMED CT: < 365481000 | Finding of household composition (finding) (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_saType:sar_slozrod_text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="sar_slozrod_text")]
        [System.Xml.Serialization.XmlElement(ElementName="sar_slozrod_text")]
        public string sar_slozrod_text {
            get {
                return this._sar_slozrod_text;
            }
            set {
                if ((value != this._sar_slozrod_text)) {
                    this._sar_slozrod_text = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// požadované
        /// </summary>
        [FieldAttribute(Label="rodinný stav", Description="Viz hl7: v3-MaritalStatus (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_saType:sar_rodstav_text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="sar_rodstav_text")]
        [System.Xml.Serialization.XmlElement(ElementName="sar_rodstav_text")]
        public string sar_rodstav_text {
            get {
                return this._sar_rodstav_text;
            }
            set {
                if ((value != this._sar_rodstav_text)) {
                    this._sar_rodstav_text = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// požadované
        /// </summary>
        [FieldAttribute(Label="počet dětí", MinLength=1, MaxLength=2, Description="Celkový počet dětí, které pacient má včetně nevlastních dětí, dětí v pěstounské děti, vlastních (biologických) a adoptovaných dětí. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_saType:sar_pocdet", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [MaxLength(2)]
        [DataMember(Name="sar_pocdet")]
        [System.Xml.Serialization.XmlElement(ElementName="sar_pocdet")]
        public string sar_pocdet {
            get {
                return this._sar_pocdet;
            }
            set {
                if ((value != this._sar_pocdet)) {
                    this._sar_pocdet = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// požadované
        /// </summary>
        [FieldAttribute(Label="počet dětí ve spol. domácnosti", MinLength=1, MaxLength=2, Description="Počet dětí žijících s pacientem ve společné domácnosti. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_saType:sar_pocdetd", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [MaxLength(2)]
        [DataMember(Name="sar_pocdetd")]
        [System.Xml.Serialization.XmlElement(ElementName="sar_pocdetd")]
        public string sar_pocdetd {
            get {
                return this._sar_pocdetd;
            }
            set {
                if ((value != this._sar_pocdetd)) {
                    this._sar_pocdetd = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// volitelné
        /// </summary>
        [FieldAttribute(Label="podrobnosti o dítěti", Description="(volitelné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_saType:sar_dite", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="sar_dite")]
        [System.Xml.Serialization.XmlElement(ElementName="sar_dite")]
        public System.ComponentModel.BindingList<string> sar_dite {
            get {
                return this._sar_dite;
            }
            set {
                if ((object.ReferenceEquals(value, this._sar_dite) != true)) {
                    this._sar_dite = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// požadované
        /// </summary>
        [FieldAttribute(Label="pečuje o závislého člena", Description="Činnosti, které pacient vykonává při péči o závislého člena rodiny. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_saType:sar_pecezc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="sar_pecezc")]
        [System.Xml.Serialization.XmlElement(ElementName="sar_pecezc")]
        public System.ComponentModel.BindingList<string> sar_pecezc {
            get {
                return this._sar_pecezc;
            }
            set {
                if ((object.ReferenceEquals(value, this._sar_pecezc) != true)) {
                    this._sar_pecezc = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        [NotMapped]
        [FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_saType:sab_zpbydl_kod_RefResolver")]
        [DataMember(Name="sab_zpbydl_kod_RefResolver")]
        [System.Xml.Serialization.XmlElement(ElementName="sab_zpbydl_kod_RefResolver")]
        public z_zpbydlVetaType sab_zpbydl_kod_RefResolver
        {
            get
            {
                // A null code gives null without touching the table. The lookup runs again on
                // every read; nothing is cached.
                if(sab_zpbydl_kod == null) return null;
                // Looks the code up in the Z_ZPBYDL entries, using each entry's klic after
                // TrimOrNull as the key.
                return DataProvider.CiselnikDs.Z_ZPBYDL.VETA.GetValue(sab_zpbydl_kod, x => x.klic.TrimOrNull());
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        [NotMapped]
        [FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_saType:sab_zpbydl_kod_ValueSet")]
        [DataMember(Name="sab_zpbydl_kod_ValueSet")]
        [System.Xml.Serialization.XmlElement(ElementName="sab_zpbydl_kod_ValueSet")]
        public System.ComponentModel.BindingList<z_zpbydlVetaType> sab_zpbydl_kod_ValueSet
        {
            get
            {
                
                // Exposes the full Z_ZPBYDL entry list that sab_zpbydl_kod is resolved against;
                // DataProvider is read on every access.
                return DataProvider.CiselnikDs.Z_ZPBYDL.VETA;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        [NotMapped]
        [FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_saType:sab_prizp_kod_RefResolver")]
        [DataMember(Name="sab_prizp_kod_RefResolver")]
        [System.Xml.Serialization.XmlElement(ElementName="sab_prizp_kod_RefResolver")]
        public System.ComponentModel.BindingList<z_prizpVetaType> sab_prizp_kod_RefResolver
        {
            get
            {
                if(sab_prizp_kod == null) return null;
                // Maps each stored code, in order, to the Z_PRIZP entry whose trimmed klic equals
                // it, building a new list on every read. A code without an entry gives a null
                // element, and SingleOrDefault throws InvalidOperationException if two entries
                // match. Example: codes ["A", "B"] with only A in the table give [entryA, null].
                // The stored code itself is compared without trimming.
                return sab_prizp_kod.Select(o => DataProvider.CiselnikDs.Z_PRIZP.VETA.SingleOrDefault(x => x.klic.TrimOrNull() == o)).ToBindingList();
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        [NotMapped]
        [FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_saType:sab_prizp_kod_ValueSet")]
        [DataMember(Name="sab_prizp_kod_ValueSet")]
        [System.Xml.Serialization.XmlElement(ElementName="sab_prizp_kod_ValueSet")]
        public System.ComponentModel.BindingList<z_prizpVetaType> sab_prizp_kod_ValueSet
        {
            get
            {
                
                // Exposes the full Z_PRIZP entry list that the sab_prizp_kod codes are resolved
                // against.
                return DataProvider.CiselnikDs.Z_PRIZP.VETA;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        [NotMapped]
        [FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_saType:sab_bariery_kod_RefResolver")]
        [DataMember(Name="sab_bariery_kod_RefResolver")]
        [System.Xml.Serialization.XmlElement(ElementName="sab_bariery_kod_RefResolver")]
        public System.ComponentModel.BindingList<z_barierVetaType> sab_bariery_kod_RefResolver
        {
            get
            {
                if(sab_bariery_kod == null) return null;
                // Resolves the barrier codes against the Z_BARIER table the same way
                // sab_prizp_kod_RefResolver does. The result has one element per stored code, in
                // order, with null where no trimmed klic matches and an exception where more than
                // one matches.
                return sab_bariery_kod.Select(o => DataProvider.CiselnikDs.Z_BARIER.VETA.SingleOrDefault(x => x.klic.TrimOrNull() == o)).ToBindingList();
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        [NotMapped]
        [FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_saType:sab_bariery_kod_ValueSet")]
        [DataMember(Name="sab_bariery_kod_ValueSet")]
        [System.Xml.Serialization.XmlElement(ElementName="sab_bariery_kod_ValueSet")]
        public System.ComponentModel.BindingList<z_barierVetaType> sab_bariery_kod_ValueSet
        {
            get
            {
                
                // Exposes the full Z_BARIER entry list that the sab_bariery_kod codes are resolved
                // against.
                return DataProvider.CiselnikDs.Z_BARIER.VETA;
            }
        }
        
        /// <summary>
        /// Backing field for __Parent. Assigning it raises no PropertyChanged.
        /// </summary>
        private object __Parent_;

        /// <summary>
        /// Parent objekt
        /// </summary>
        [NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        [FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_saType:__Parent")]
        [DataMember(Name="__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        public object __Parent {
            get { return __Parent_; }
            set { __Parent_ = value; }
        }
        #endregion


        /// <summary>
        /// Copies into dest under ctx, which tracks the destinations already filled.
        /// </summary>
        public anam_saType CopyTo(anam_saType dest, MappingContext ctx) {
            // If Add reports that dest is already present, the copy is skipped and dest is
            // returned as is. This stops repeated or circular copies into the same destination.
            if (!ctx.DestInstances.Add(dest)) return dest;
            this.CopyToAtomic(dest);
            // ctx.AfterCopy is told about the source and destination pair only after all fields
            // have been copied.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Copies onto a new instance built with defaults, using a fresh MappingContext so that no
        /// earlier copy is remembered. The clone shares the strings but gets its own lists.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new anam_saType(), new MappingContext());
        }

        /// <summary>
        /// Copies every data field onto dest through the property setters, so dest raises
        /// PropertyChanged for each value that differs. Strings are shared because they are
        /// immutable. Each list is rebuilt with Select and ToBindingList, so later edits to one
        /// object's lists don't reach the other. Block, the access controls and __Parent are not
        /// touched.
        /// </summary>
        public anam_saType CopyToAtomic(anam_saType dest) {
            dest.sau_prac = this.sau_prac;
            dest.sau_zajmy = this.sau_zajmy;
            dest.sau_soc = this.sau_soc;
            dest.sav_vzdel = this.sav_vzdel;
            dest.sav_koment = this.sav_koment;
            dest.sab_zpbydl_text = this.sab_zpbydl_text;
            dest.sab_zpbydl_kod = this.sab_zpbydl_kod;
            dest.sab_prizp_text = this.sab_prizp_text;
            dest.sab_prizp_kod = this.sab_prizp_kod.Select(o => o).ToBindingList();
            dest.sab_bariery_text = this.sab_bariery_text;
            dest.sab_bariery_kod = this.sab_bariery_kod.Select(o => o).ToBindingList();
            dest.sar_koment = this.sar_koment;
            dest.sar_slozrod_text = this.sar_slozrod_text;
            dest.sar_rodstav_text = this.sar_rodstav_text;
            dest.sar_pocdet = this.sar_pocdet;
            dest.sar_pocdetd = this.sar_pocdetd;
            dest.sar_dite = this.sar_dite.Select(o => o).ToBindingList();
            dest.sar_pecezc = this.sar_pecezc.Select(o => o).ToBindingList();
            return dest;
        }
        
        /// <summary>
        /// Builds a one-line summary from the eighteen data fields in schema order. Nulls become
        /// empty strings, and list items are joined with ", " with null items as empty text. A null
        /// or empty list counts as empty.
        /// </summary>
        public override string ToString() {
            var rh = new String[] {
                        (this.sau_prac ?? ""), 
                        (this.sau_zajmy ?? ""), 
                        (this.sau_soc ?? ""), 
                        (this.sav_vzdel ?? ""), 
                        (this.sav_koment ?? ""), 
                        (this.sab_zpbydl_text ?? ""), 
                        (this.sab_zpbydl_kod ?? ""), 
                        (this.sab_prizp_text ?? ""), 
                        (sab_prizp_kod == null ? "" : sab_prizp_kod.Select(o => o ?? "").Join(", ")), 
                        (this.sab_bariery_text ?? ""), 
                        (sab_bariery_kod == null ? "" : sab_bariery_kod.Select(o => o ?? "").Join(", ")), 
                        (this.sar_koment ?? ""), 
                        (this.sar_slozrod_text ?? ""), 
                        (this.sar_rodstav_text ?? ""), 
                        (this.sar_pocdet ?? ""), 
                        (this.sar_pocdetd ?? ""), 
                        (sar_dite == null ? "" : sar_dite.Select(o => o ?? "").Join(", ")), 
                        (sar_pecezc == null ? "" : sar_pecezc.Select(o => o ?? "").Join(", "))
            };
            // Empty entries are dropped before the final join, so the output does not show which
            // field a value came from. Example: with sau_prac "work", sar_pocdet "2" and
            // everything else null or empty, the result is "work, 2".
            return rh.Where(o => o != "").Join(", ");
        }
        
        /// <summary>
        /// Adds this object's fields as children of a Node for display or inspection. Called
        /// without arguments, it creates a new MappingContextBase and a node named anam_saType.
        /// Passing a shared ctx lets several objects use one mapping, so an object reached twice is
        /// expanded only once.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node { Name = "anam_saType" };
            obvaRel.Xsd.Node ret;
            // If ctx already maps this object to a node, that node's children are copied into _n
            // with AddChildrenFromTypeNode instead of walking the fields again. _n is returned
            // without its ValueObj being set.
            if (ctx.TryGetNode(this, out ret)) {
                _n.AddChildrenFromTypeNode(ret);
                return _n;
            } else {
                // The node is registered before any children are built. A nested ToNode call that
                // reaches this object again with the same ctx then takes the branch above instead
                // of expanding it again.
                ctx.AddNode(this, _n);
                // Each scalar field becomes a child only when it is not null, with MinOccurs 0 and
                // MaxOccurs 1. An empty string still produces a child, with an empty Value.
                if (this.sau_prac != null) _n.Add(new obvaRel.Xsd.Node { Name = "sau_prac", Label = "pracovní zapojení", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFO.htm", Description = "Pracovním zapojením je myšlena práce v nejširším slova smyslu: činnosti, které prospívají samotnému člověku, jeho okolí nebo společnosti. To zahrnuje placenou i neplacenou činnost. (požadované)", Value = this.sau_prac ?? "", ValueObj = this.sau_prac, MinOccurs = 0, MaxOccurs = 1 });
                if (this.sau_zajmy != null) _n.Add(new obvaRel.Xsd.Node { Name = "sau_zajmy", Label = "koníčky", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFO.htm", Description = "Zájmy (záliby, koníčky), kterým se věnuje ve volném čase. (požadované)", Value = this.sau_zajmy ?? "", ValueObj = this.sau_zajmy, MinOccurs = 0, MaxOccurs = 1 });
                if (this.sau_soc != null) _n.Add(new obvaRel.Xsd.Node { Name = "sau_soc", Label = "sociální síť", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFO.htm", Description = "Popis sociální sítě pacienta, jako je rodina, sousedé a přátelé. (požadované)", Value = this.sau_soc ?? "", ValueObj = this.sau_soc, MinOccurs = 0, MaxOccurs = 1 });
                if (this.sav_vzdel != null) _n.Add(new obvaRel.Xsd.Node { Name = "sav_vzdel", Label = "dosažený stupeň vzdělání", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFO.htm", Description = "Viz hl7: v3.EducationLevel. (volitelné)", Value = this.sav_vzdel ?? "", ValueObj = this.sav_vzdel, MinOccurs = 0, MaxOccurs = 1 });
                if (this.sav_koment != null) _n.Add(new obvaRel.Xsd.Node { Name = "sav_koment", Label = "komentář", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFO.htm", Description = "Upřesnění ve formě volného textu, pokud je relevantní. Např. Studuje zdravotní školu apod. (požadované)", Value = this.sav_koment ?? "", ValueObj = this.sav_koment, MinOccurs = 0, MaxOccurs = 1 });
                if (this.sab_zpbydl_text != null) _n.Add(new obvaRel.Xsd.Node { Name = "sab_zpbydl_text", Label = "způsob bydlení - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFO.htm", Description = "Druh bydlení, ve kterém pacient žije. (požadované)", Value = this.sab_zpbydl_text ?? "", ValueObj = this.sab_zpbydl_text, MinOccurs = 0, MaxOccurs = 1 });
                if (this.sab_zpbydl_kod != null) _n.Add(new obvaRel.Xsd.Node { Name = "sab_zpbydl_kod", Label = "způsob bydlení - kód", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFO.htm", Description = "SNOMED CT: < 365508006 | Finding of residence and accommodation circumstances (finding) Bude doplněn obsah číselníku s mapováním na SNOMED CT. (volitelné)", Value = this.sab_zpbydl_kod ?? "", ValueObj = this.sab_zpbydl_kod, MinOccurs = 0, MaxOccurs = 1 });
                if (this.sab_prizp_text != null) _n.Add(new obvaRel.Xsd.Node { Name = "sab_prizp_text", Label = "přizpůsobení domácnosti - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFO.htm", Description = "Úpravy přítomné v domácnosti, které byly provedeny v souvislosti s nemocí nebo postižením, aby bylo fungování pacienta bezpečnější a pohodlnější a umožnilo nezávislý život. (požadované)", Value = this.sab_prizp_text ?? "", ValueObj = this.sab_prizp_text, MinOccurs = 0, MaxOccurs = 1 });
                // A list becomes a single child, and only when it has at least one item. Its Value
                // joins the items with ", ", null items as empty text, so ["a", null, "b"] gives
                // "a, , b". MaxOccurs is Int32.MaxValue for these children.
                if (this.sab_prizp_kod != null && this.sab_prizp_kod.Any()) _n.Add(new obvaRel.Xsd.Node { Name = "sab_prizp_kod", Label = "přizpůsobení domácnosti - kód", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFO.htm", Description = "SNOMED CT: 467158009| Bath/shower chair 465153004| Stairlift, chair 465302005| Assistive toilet 705401004| Assistive bed 705390009| Home and premises assistive furnishing/adaptation 360303004| Hand rail (volitelné)", Value = this.sab_prizp_kod.Select(o => o ?? "").Join(", ") ?? "", ValueObj = this.sab_prizp_kod.Select(o => o ?? "").Join(", "), MinOccurs = 0, MaxOccurs = Int32.MaxValue });
                if (this.sab_bariery_text != null) _n.Add(new obvaRel.Xsd.Node { Name = "sab_bariery_text", Label = "bariéry - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFO.htm", Description = "Podmínky, které mají vliv na bezbariérovost domova nebo pobyt v domově. (požadované)", Value = this.sab_bariery_text ?? "", ValueObj = this.sab_bariery_text, MinOccurs = 0, MaxOccurs = 1 });
                if (this.sab_bariery_kod != null && this.sab_bariery_kod.Any()) _n.Add(new obvaRel.Xsd.Node { Name = "sab_bariery_kod", Label = "bariéry - kód", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFO.htm", Description = "SNOMED CT: 160708008| Stairs in house 609241003| Lives in apartment with elevator access 715758005| Access to residence by stairs 424948003| Obstructed means of residential entrance 423155007| Housing contains structural barriers to movement 424661000| Cluttered living space 424415008| Dirty living conditions 224152001| Keeps pets 423527000| Unsafe floor covering (volitelné)", Value = this.sab_bariery_kod.Select(o => o ?? "").Join(", ") ?? "", ValueObj = this.sab_bariery_kod.Select(o => o ?? "").Join(", "), MinOccurs = 0, MaxOccurs = Int32.MaxValue });
                if (this.sar_koment != null) _n.Add(new obvaRel.Xsd.Node { Name = "sar_koment", Label = "komentář k rodinné situaci", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFO.htm", Description = "(požadované)", Value = this.sar_koment ?? "", ValueObj = this.sar_koment, MinOccurs = 0, MaxOccurs = 1 });
                if (this.sar_slozrod_text != null) _n.Add(new obvaRel.Xsd.Node { Name = "sar_slozrod_text", Label = "složení rodiny", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFO.htm", Description = "Viz SNOMED CT: < 365481000 | Finding of household composition (finding) (požadované)", Value = this.sar_slozrod_text ?? "", ValueObj = this.sar_slozrod_text, MinOccurs = 0, MaxOccurs = 1 });
                if (this.sar_rodstav_text != null) _n.Add(new obvaRel.Xsd.Node { Name = "sar_rodstav_text", Label = "rodinný stav", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFO.htm", Description = "Viz hl7: v3-MaritalStatus (požadované)", Value = this.sar_rodstav_text ?? "", ValueObj = this.sar_rodstav_text, MinOccurs = 0, MaxOccurs = 1 });
                if (this.sar_pocdet != null) _n.Add(new obvaRel.Xsd.Node { Name = "sar_pocdet", Label = "počet dětí", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFO.htm", Description = "Celkový počet dětí, které pacient má včetně nevlastních dětí, dětí v pěstounské děti, vlastních (biologických) a adoptovaných dětí. (požadované)", Value = this.sar_pocdet ?? "", ValueObj = this.sar_pocdet, MinOccurs = 0, MaxOccurs = 1 });
                if (this.sar_pocdetd != null) _n.Add(new obvaRel.Xsd.Node { Name = "sar_pocdetd", Label = "počet dětí ve spol. domácnosti", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFO.htm", Description = "Počet dětí žijících s pacientem ve společné domácnosti. (požadované)", Value = this.sar_pocdetd ?? "", ValueObj = this.sar_pocdetd, MinOccurs = 0, MaxOccurs = 1 });
                if (this.sar_dite != null && this.sar_dite.Any()) _n.Add(new obvaRel.Xsd.Node { Name = "sar_dite", Label = "podrobnosti o dítěti", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFO.htm", Description = "(volitelné)", Value = this.sar_dite.Select(o => o ?? "").Join(", ") ?? "", ValueObj = this.sar_dite.Select(o => o ?? "").Join(", "), MinOccurs = 0, MaxOccurs = Int32.MaxValue });
                if (this.sar_pecezc != null && this.sar_pecezc.Any()) _n.Add(new obvaRel.Xsd.Node { Name = "sar_pecezc", Label = "pečuje o závislého člena", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFO.htm", Description = "Činnosti, které pacient vykonává při péči o závislého člena rodiny. (požadované)", Value = this.sar_pecezc.Select(o => o ?? "").Join(", ") ?? "", ValueObj = this.sar_pecezc.Select(o => o ?? "").Join(", "), MinOccurs = 0, MaxOccurs = Int32.MaxValue });
                // The resolved sab_zpbydl_kod entry is expanded as a subtree through its
                // ITree.ToNode with the same ctx. The property is read twice here, and each read
                // does its own lookup.
                if (this.sab_zpbydl_kod_RefResolver != null) _n.Add(((obvaRel.Xsd.ITree)this.sab_zpbydl_kod_RefResolver).ToNode(new obvaRel.Xsd.Node { Name = "sab_zpbydl_kod_RefResolver", Label = "sab_zpbydl_kod_RefResolver", ValueObj = this.sab_zpbydl_kod_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                // sab_prizp_kod_RefResolver is rebuilt on each read: once for this null test and
                // once for the loop.
                if (this.sab_prizp_kod_RefResolver != null)
                {
                    var xlistcount = 0;
                    // OfType<ITree> drops null elements for unresolved codes, so Index counts only
                    // the resolved entries. If the entries implement ITree, codes ["A", "B", "C"]
                    // with B unknown give children with Index 0 for A and Index 1 for C.
                    foreach (var sab_prizp_kod_RefResolver_ in this.sab_prizp_kod_RefResolver.OfType<obvaRel.Xsd.ITree>())
                    {
                        _n.Add(sab_prizp_kod_RefResolver_.ToNode(new obvaRel.Xsd.Node { Name = "sab_prizp_kod_RefResolver", Label = "sab_prizp_kod_RefResolver", ValueObj = sab_prizp_kod_RefResolver_, Index = xlistcount, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx));
                        xlistcount++;
                    }
                }
                // Works like the sab_prizp_kod entries above for the barrier codes, with its own
                // zero-based Index sequence.
                if (this.sab_bariery_kod_RefResolver != null)
                {
                    var xlistcount = 0;
                    foreach (var sab_bariery_kod_RefResolver_ in this.sab_bariery_kod_RefResolver.OfType<obvaRel.Xsd.ITree>())
                    {
                        _n.Add(sab_bariery_kod_RefResolver_.ToNode(new obvaRel.Xsd.Node { Name = "sab_bariery_kod_RefResolver", Label = "sab_bariery_kod_RefResolver", ValueObj = sab_bariery_kod_RefResolver_, Index = xlistcount, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx));
                        xlistcount++;
                    }
                }
                // ValueObj points at this object, so consumers of the tree can get back to it. It
                // is set only on this path, not when a cached node was reused above.
                _n.ValueObj = this;
                return _n;
            }
        }
    }
}
