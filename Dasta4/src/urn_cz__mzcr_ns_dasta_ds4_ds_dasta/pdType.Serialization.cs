/*
 * Writes pdType to XML and reads it back through XmlReaderEx. Serialize emits the id_soubor and
 * stav attributes, then child elements in the fixed order chyba_pd, as, dat_os, dat_ps;
 * SerializeAsElement wraps that output in a pdType element. Deserialize expects the reader on the
 * start element. It checks and reads the attributes, then reads the children in the same order,
 * reporting problems through AddException rather than throwing, and leaves the reader past the
 * element's end. CanDeserialize is the test used to decide whether the current node starts a given
 * element.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Xml.Schema;
    using System.Xml;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    public partial class pdType {
        /// <summary>
        /// Writes only the content of an element that the caller has already opened, which lets a
        /// parent choose the element name; attributes go first because XmlWriter accepts attributes
        /// only before any child content.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, this.id_soubor, "id_soubor", "");
            XmlUtil.WriteAttribute(xw, this.stav, "stav", "");
            // Each error entry becomes its own repeated chyba_pd element; a null list writes none.
            if ((this.chyba_pd != null)) {
                        foreach (var o in this.chyba_pd) {
                            XmlUtil.WriteSerializableElement(xw, o, "chyba_pd", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
                        }
            }
            XmlUtil.WriteSerializableElement(xw, this.@as, "as", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            XmlUtil.WriteSerializableElement(xw, this.dat_os, "dat_os", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            XmlUtil.WriteSerializableElement(xw, this.dat_ps, "dat_ps", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
        }
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("pdType", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        public static pdType Deserialize(XmlReaderEx xr) {
            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace, colon, local name; both attributes are unqualified, so their
                // keys start with an empty namespace, e.g. ":stav".
                var knownAttrs = new HashSet<string>(new string[] {
                                ":id_soubor",
                                ":stav"});
                do {
                    // Namespace declarations and XML Schema instance attributes are skipped; any
                    // other attribute not in the set is reported, and parsing carries on.
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && !knownAttrs.Contains((xr.NamespaceURI + (":" + xr.LocalName)))))) {
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=214 });
                    }
                } while (xr.MoveToNextAttribute());
            }
            var r = new pdType();
            // Each read is wrapped in xr.Try, so a failed read is recorded together with its
            // schema location instead of aborting the parse.
            if (xr.MoveToAttribute("id_soubor", "")) {
                xr.Try(() => { r.id_soubor = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 221);
            }
            if (xr.MoveToAttribute("stav", "")) {
                xr.Try(() => { r.stav = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 222);
            }
            // Moves back from the attributes to the element node so that IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            // An empty element has no children, so every child property stays unset and only the
            // final Read is needed to move past it.
            if (xr.IsEmptyElement) {
                xr.ObjectParsingStart(r);
            }
            else {
                // startDepth is the element's own depth; below, it is used to find the matching
                // end tag when unexpected content turns up.
                int startDepth = xr.Depth;
                xr.ObjectParsingStart(r);
                xr.Read();
                // The list is assigned even when no chyba_pd element follows, so a non-empty
                // pdType element always yields a list, possibly empty, never null.
                var chyba_pdColl = new BindingList<chyba_pdType>();
                while (chyba_pdType.CanDeserialize(xr, "chyba_pd", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) {
                    chyba_pdColl.Add(chyba_pdType.Deserialize(xr));
                }
                r.chyba_pd = chyba_pdColl;
                // Children are matched strictly in schema order; an element that appears out of
                // order is not picked up here and falls into the unexpected-node branch below.
                if (asType.CanDeserialize(xr, "as", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) {
                    r.@as = asType.Deserialize(xr);
                }
                if (urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_os", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) {
                    r.dat_os = urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
                }
                if (urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_ps", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) {
                    r.dat_ps = urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
                }
                // After the last known child the reader should sit on the end tag; anything else
                // is reported once and skipped by reading until the depth returns to startDepth,
                // which is the end tag.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", XsdLineNr=214 });
                    while (xr.Read()) {
                        if ((xr.Depth == startDepth)) {
                            break;
                        }
                    }
                }
            }
            // Steps past the end tag, or past the empty element, so the caller's reader is
            // positioned on whatever follows.
            xr.Read();
            xr.ObjectParsingEnd(r);
            return r;
        }
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // Requiring an element node keeps an end tag with a matching name from being taken as
            // the start of a new element.
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
    }
}
