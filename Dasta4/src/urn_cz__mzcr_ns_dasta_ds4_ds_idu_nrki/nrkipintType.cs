/*
 * Holds one record with ten optional short-code string attributes, four optional dateTime
 * attributes and a required list of pci child elements, and moves it between XML, a validation
 * report, version-diff actions, deep copies and a display tree. Deserialize reads attributes
 * before children, and Serialize writes them in the same order, so the element shape stays
 * symmetric. Every property setter raises change notifications and, for child objects, sets their
 * __Parent to this record, so trees built by parsing, copying or applying actions stay linked
 * upward. GetActions and ProcessDocumentAction form a pair: the first describes how another
 * version differs, and the second replays such actions onto an instance, path by path.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
    using System;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.Diagnostics;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using Dasta4.Uzis;
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
    
    
    /// <summary>
    /// The FieldAttribute and DataContract metadata on the class tie it to its schema type name and
    /// namespace; the XML element name used by SerializeAsElement and the namespace checked by
    /// CanDeserialize must stay in step with these values.
    /// </summary>
    [FieldAttribute(Label = "*nrki:nrkipint - koronární intervence - platné od 1.1.2024", Description = "", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [DataContractAttribute(Name = "nrkipintType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
    public class nrkipintType : INativeSerializable, IValidatable, IVersioned<nrkipintType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        
        #region IContainer
        /// <summary>
        /// Backing delegate for PropertyChanged; it is changed only through the compare-exchange
        /// loops below, and NotifyPropertyChanged reads it directly instead of going through the
        /// event.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        /// <summary>
        /// Custom accessors replace the default event field so subscribing and unsubscribing from
        /// several threads cannot lose a handler.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // Snapshot the current delegate; the loop builds a combined delegate from this
                // snapshot and publishes it only if nobody changed the field meanwhile.
                PropertyChangedEventHandler orig = PropertyChangedEvent;
                PropertyChangedEventHandler assumed;
                    do {
                        assumed = orig;
                        PropertyChangedEventHandler comb = (PropertyChangedEventHandler)Delegate.Combine(assumed, value);
                        // CompareExchange writes comb only when the field still equals assumed and
                        // returns what it found; if another thread added a handler in between,
                        // orig differs from assumed and the loop retries with the newer delegate,
                        // so neither handler is lost.
                        orig = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, comb, assumed);
                } while (orig != (object)assumed);
            }
            // Mirror of add: Delegate.Remove is recomputed from a fresh snapshot until the swap
            // succeeds; removing a handler that was never added leaves the list unchanged.
            remove {
                PropertyChangedEventHandler orig = PropertyChangedEvent;
                PropertyChangedEventHandler assumed;
                    do {
                        assumed = orig;
                        PropertyChangedEventHandler comb = (PropertyChangedEventHandler)Delegate.Remove(assumed, value);
                        orig = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, comb, assumed);
                } while (orig != (object)assumed);
            }
        }
        
        /// <summary>
        /// Raises PropertyChanged and then always calls NotifyListener, even when a subscriber
        /// throws, because the exception is only written to Trace; a failing handler therefore
        /// cannot abort the setter that triggered it. CallerMemberName fills the name when called
        /// from a property without an argument.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                if (PropertyChangedEvent != null)
                    PropertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
            }
            catch(Exception ex) { Trace.WriteLine(ex.ToString()); }
            // NotifyListener is a separate channel from the event; the pci list handler below uses
            // only this channel, so list edits reach listeners without raising PropertyChanged.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        
        /// <summary>
        /// Assigning pci through its setter, not the field, attaches the ListChanged handler, so
        /// items added later get their __Parent set. A record built this way starts with an empty
        /// list, which ValidatePci still reports as Required.
        /// </summary>
        public nrkipintType() {
            pci = new BindingList<pciType>();
            InitDefaults(); 
        }
        
        /// <summary>
        /// Leaves pci null and skips defaults when asked; GetActions relies on this to get a blank
        /// baseline whose every field is null.
        /// </summary>
        public nrkipintType(bool initDefaults) {
            if (initDefaults)
                InitDefaults();
        }
        
        /// <summary>
        /// Hook for derived types; this class sets no defaults, so both constructors end with all
        /// attributes null.
        /// </summary>
        public virtual void InitDefaults() {
	    
        }
        
        #region INativeSerializable
        /// <summary>
        /// Writes only attributes and children onto an element the caller has already started;
        /// SerializeAsElement or a parent serializer supplies the start and end tags. Attributes
        /// must all come before the pci children because an XmlWriter cannot add attributes once
        /// element content has begun.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            xw.WriteAttribute(typ_indikace, "typ_indikace", "");
            xw.WriteAttribute(subtyp_indikace, "subtyp_indikace", "");
            xw.WriteAttribute(stemi_lokal, "stemi_lokal", "");
            xw.WriteAttribute(stemi_killip, "stemi_killip", "");
            xw.WriteAttribute(aks_stavpores, "aks_stavpores", "");
            xw.WriteAttribute(aks_plicven, "aks_plicven", "");
            // dateTime values are written in their own string form and only when present; a null
            // date leaves the attribute out entirely.
            if (cs_zac_bolesti != null)
                xw.WriteAttribute(cs_zac_bolesti.SerializeToString(), "cs_zac_bolesti", "");
            if (cs_ekg != null)
                xw.WriteAttribute(cs_ekg.SerializeToString(), "cs_ekg", "");
            if (cs_prijezd_pci != null)
                xw.WriteAttribute(cs_prijezd_pci.SerializeToString(), "cs_prijezd_pci", "");
            if (cs_rekanalizace != null)
                xw.WriteAttribute(cs_rekanalizace.SerializeToString(), "cs_rekanalizace", "");
            xw.WriteAttribute(typ_rozpostiz, "typ_rozpostiz", "");
            xw.WriteAttribute(typ_rozpostiz_lmn, "typ_rozpostiz_lmn", "");
            xw.WriteAttribute(typ_ang_eflk, "typ_ang_eflk", "");
            xw.WriteAttribute(typ_prist_cesty, "typ_prist_cesty", "");
            // Each list item is written as its own pci element in the record's namespace, in list
            // order, so the item order survives a round trip through Deserialize.
            if (pci != null) {
                	foreach(var serializable in pci) {
                        	xw.WriteSerializableElement(serializable, "pci", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
                	}
            }
        }
        
        /// <summary>
        /// Wraps Serialize in a start and end tag named after the type itself; parents that embed
        /// this record under another element name call Serialize inside their own tags instead.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("nrkipintType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Parses the element the reader is positioned on and leaves the reader just past its end.
        /// Unknown content is recorded on the reader through AddException rather than thrown, so
        /// one bad attribute or child does not stop the rest of the record from loading.
        /// </summary>
        public static nrkipintType Deserialize(XmlReaderEx xr) {
            	HashSet<string> knownAttributes;
            	// First pass over the attributes only checks names; values are read in the second
            	// pass below, so an unexpected attribute is reported even when all known ones are
            	// fine.
            	if (xr.MoveToFirstAttribute()) {
                	// Keys are namespace plus ":" plus local name; the known attributes have no
                	// namespace, so they appear as ":name". For example an attribute x in no
                	// namespace becomes ":x", is not in the set, and produces an
                	// UnexpectedAttributeException.
                	knownAttributes = new HashSet<string>() {":typ_indikace", ":subtyp_indikace", ":stemi_lokal", ":stemi_killip", ":aks_stavpores", ":aks_plicven", ":cs_zac_bolesti", ":cs_ekg", ":cs_prijezd_pci", ":cs_rekanalizace", ":typ_rozpostiz", ":typ_rozpostiz_lmn", ":typ_ang_eflk", ":typ_prist_cesty"};
                	// Namespace declarations and schema-instance attributes are exempt from the
                	// unknown-name check, so xmlns and xsi markup never raise an error.
                	do {
                    	if (
                              xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                              xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                              !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                          xr.AddException(new UnexpectedAttributeException(xr) { XsdLineNr = 260, XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd" });
                } while (xr.MoveToNextAttribute());
            	}
            	// The default constructor gives the new object an empty pci list, which is
            	// replaced once the children have been read.
            	nrkipintType o = new nrkipintType();
				// Each attribute is read only if present, so an absent attribute leaves the
				// property null; the schema line number passed to xr.Try matches the one
				// ValidateTyp_indikace uses for the same attribute.
				if(xr.MoveToAttribute("typ_indikace", "")) xr.Try(()=>o.typ_indikace = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 268);
				if(xr.MoveToAttribute("subtyp_indikace", "")) xr.Try(()=>o.subtyp_indikace = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 273);
				if(xr.MoveToAttribute("stemi_lokal", "")) xr.Try(()=>o.stemi_lokal = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 278);
				if(xr.MoveToAttribute("stemi_killip", "")) xr.Try(()=>o.stemi_killip = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 283);
				if(xr.MoveToAttribute("aks_stavpores", "")) xr.Try(()=>o.aks_stavpores = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 288);
				if(xr.MoveToAttribute("aks_plicven", "")) xr.Try(()=>o.aks_plicven = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 293);
				// Date attributes are parsed through dateTime.DeserializeFromString with the
				// reader passed along; the result goes through the property setter, which sets its
				// __Parent to this record.
				if(xr.MoveToAttribute("cs_zac_bolesti", "")) xr.Try(()=>o.cs_zac_bolesti = dateTime.DeserializeFromString(xr.ReadContentAsString(), xr: xr), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 298);
				if(xr.MoveToAttribute("cs_ekg", "")) xr.Try(()=>o.cs_ekg = dateTime.DeserializeFromString(xr.ReadContentAsString(), xr: xr), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 303);
				if(xr.MoveToAttribute("cs_prijezd_pci", "")) xr.Try(()=>o.cs_prijezd_pci = dateTime.DeserializeFromString(xr.ReadContentAsString(), xr: xr), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 308);
				if(xr.MoveToAttribute("cs_rekanalizace", "")) xr.Try(()=>o.cs_rekanalizace = dateTime.DeserializeFromString(xr.ReadContentAsString(), xr: xr), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 313);
				if(xr.MoveToAttribute("typ_rozpostiz", "")) xr.Try(()=>o.typ_rozpostiz = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 318);
				if(xr.MoveToAttribute("typ_rozpostiz_lmn", "")) xr.Try(()=>o.typ_rozpostiz_lmn = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 323);
				if(xr.MoveToAttribute("typ_ang_eflk", "")) xr.Try(()=>o.typ_ang_eflk = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 328);
				if(xr.MoveToAttribute("typ_prist_cesty", "")) xr.Try(()=>o.typ_prist_cesty = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 333);
                // The attribute moves above leave the reader on an attribute node; it must return
                // to the element before IsEmptyElement and Read can be used.
                xr.MoveToElement();
                // For an empty element there are no children, so pci stays the empty list from the
                // constructor and only ObjectParsingStart is signalled.
                if(!xr.IsEmptyElement){
                    // Depth of this element is saved so that, after an unexpected child, the skip
                    // loop can stop at this element's own end tag.
                    var parentDepth = xr.Depth;
                    xr.ObjectParsingStart(o);
                    // Steps from the start tag onto the first child node.
                    xr.Read();
                    //element pci from namespace urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki
					var pci_arr = new BindingList<pciType>();
                    // Consumes consecutive pci elements; the loop stops at the first node that is
                    // not a pci element in the record's namespace, such as the end tag. Each
                    // pciType.Deserialize call must leave the reader on the node after its
                    // element, as this method does with its final Read.
                    while(pciType.CanDeserialize(xr, "pci", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                        pci_arr.Add(pciType.Deserialize(xr));
                    }
                    // Assigning through the setter attaches the ListChanged handler and sets
                    // __Parent on every parsed item.
                    o.pci = pci_arr;
                    // Anything other than the end tag at this point is an unexpected node; it is
                    // recorded and the reader skips forward until it is back at this element's
                    // depth, i.e. on its end tag, so the final Read below leaves the element
                    // cleanly.
                    if(xr.NodeType!=XmlNodeType.EndElement) {xr.AddException(new UnexpectedNodeException(xr) {XsdLineNr= 260, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd"});while(xr.Read()) { if(xr.Depth==parentDepth) break; }}
                }
				else xr.ObjectParsingStart(o);
				// Moves past the end tag, or past the empty element, so the caller's loop sees the
				// next sibling.
				xr.Read();
                xr.ObjectParsingEnd(o);
            	return o;
        	}
        
        /// <summary>
        /// Lets a parent decide, before consuming anything, whether the current node starts one of
        /// these records: it must be an element with the given local name and namespace.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
        }
        #endregion
        
        #region IValidatable
        /// <summary>
        /// Reports problems to ctx instead of throwing. When calledFromDerived is true,
        /// OnBeforeValidate and ctx.Validate are skipped so that a derived type's Validate can run
        /// them once around its own checks. The pci list is checked first, then each attribute in
        /// declaration order.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
        	if(!calledFromDerived)
            	ctx.OnBeforeValidate(this, path, anonymous);
				ValidatePci(ctx, path);
				ValidateTyp_indikace(ctx, path);
				ValidateSubtyp_indikace(ctx, path);
				ValidateStemi_lokal(ctx, path);
				ValidateStemi_killip(ctx, path);
				ValidateAks_stavpores(ctx, path);
				ValidateAks_plicven(ctx, path);
				ValidateCs_zac_bolesti(ctx, path);
				ValidateCs_ekg(ctx, path);
				ValidateCs_prijezd_pci(ctx, path);
				ValidateCs_rekanalizace(ctx, path);
				ValidateTyp_rozpostiz(ctx, path);
				ValidateTyp_rozpostiz_lmn(ctx, path);
				ValidateTyp_ang_eflk(ctx, path);
				ValidateTyp_prist_cesty(ctx, path);
            	if(!calledFromDerived)
                	ctx.Validate(this, path, anonymous);
        	}
        
        				/// <summary>
        				/// Each item is validated with a 1-based XPath-style segment; for example
        				/// with path "/r" the second item gets
        				/// "/r/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}pci[2]". A null or empty list
        				/// yields a single Required violation.
        				/// </summary>
        				public void ValidatePci(ValidationContext ctx, string path = null) {
						if(pci != null && pci.Count() > 0) {
							int p_i=0;
							foreach(IValidatable x in pci) {
								x.Validate(ctx, (path==null? "" : (path+"/"))+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}pci["+(p_i+1)+"]", anonymous: false, calledFromDerived: false, index:p_i);
								p_i++;
							}
						}
						else
							ctx.AddViolation(new SchemaViolation((path+"/"+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}pci"), "Required") { XsdLineNr=262, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd" });
				}
				
				/// <summary>
				/// Optional attribute: null is accepted without a check. Any other value is limited
				/// to two characters, so "A1" passes while "A12" is reported with limit "2" and
				/// actual length 3.
				/// </summary>
				public void ValidateTyp_indikace(ValidationContext ctx, string path = null) {
						if(typ_indikace != null) {
							if(typ_indikace.Length > 2)
								ctx.AddViolation(new SchemaViolation((path + "[@typ_indikace]"), "MaxLength", "2", typ_indikace.Length, typ_indikace) { XsdLineNr = 268, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd" });
						}
				}
				/// <summary>
				/// Same two-character limit as typ_indikace, reported against the subtyp_indikace
				/// attribute path and its own schema line.
				/// </summary>
				public void ValidateSubtyp_indikace(ValidationContext ctx, string path = null) {
						if(subtyp_indikace != null) {
							if(subtyp_indikace.Length > 2)
								ctx.AddViolation(new SchemaViolation((path + "[@subtyp_indikace]"), "MaxLength", "2", subtyp_indikace.Length, subtyp_indikace) { XsdLineNr = 273, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd" });
						}
				}
				/// <summary>
				/// Same two-character limit, checked only when stemi_lokal is set.
				/// </summary>
				public void ValidateStemi_lokal(ValidationContext ctx, string path = null) {
						if(stemi_lokal != null) {
							if(stemi_lokal.Length > 2)
								ctx.AddViolation(new SchemaViolation((path + "[@stemi_lokal]"), "MaxLength", "2", stemi_lokal.Length, stemi_lokal) { XsdLineNr = 278, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd" });
						}
				}
				/// <summary>
				/// Same two-character limit, checked only when stemi_killip is set.
				/// </summary>
				public void ValidateStemi_killip(ValidationContext ctx, string path = null) {
						if(stemi_killip != null) {
							if(stemi_killip.Length > 2)
								ctx.AddViolation(new SchemaViolation((path + "[@stemi_killip]"), "MaxLength", "2", stemi_killip.Length, stemi_killip) { XsdLineNr = 283, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd" });
						}
				}
				/// <summary>
				/// Only the exact strings "0" and "1" are allowed; there is no trimming, so "2" or
				/// " 1" produce an Enumeration violation, while null is skipped as absent.
				/// </summary>
				public void ValidateAks_stavpores(ValidationContext ctx, string path = null) {
						if(aks_stavpores != null) {
							if(!new []{"0", "1"}.Contains(aks_stavpores??""))
								ctx.AddViolation(new SchemaViolation((path + "[@aks_stavpores]"), "Enumeration", "new []{\"0\", \"1\"}", aks_stavpores, aks_stavpores) { XsdLineNr = 288, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd" });
						}
				}
				/// <summary>
				/// Same "0"/"1" enumeration rule as aks_stavpores.
				/// </summary>
				public void ValidateAks_plicven(ValidationContext ctx, string path = null) {
						if(aks_plicven != null) {
							if(!new []{"0", "1"}.Contains(aks_plicven??""))
								ctx.AddViolation(new SchemaViolation((path + "[@aks_plicven]"), "Enumeration", "new []{\"0\", \"1\"}", aks_plicven, aks_plicven) { XsdLineNr = 293, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd" });
						}
				}
				/// <summary>
				/// Date attributes delegate to the dateTime's own Validate, with the attribute name
				/// appended to the path in brackets, so its violations point at this attribute.
				/// </summary>
				public void ValidateCs_zac_bolesti(ValidationContext ctx, string path = null) {
						if(cs_zac_bolesti != null) {
							cs_zac_bolesti.Validate(ctx, path: (path + "[@cs_zac_bolesti]"), anonymous: true, calledFromDerived: false, index:0);
						}
				}
				/// <summary>
				/// Same delegation for the cs_ekg date.
				/// </summary>
				public void ValidateCs_ekg(ValidationContext ctx, string path = null) {
						if(cs_ekg != null) {
							cs_ekg.Validate(ctx, path: (path + "[@cs_ekg]"), anonymous: true, calledFromDerived: false, index:0);
						}
				}
				/// <summary>
				/// Same delegation for the cs_prijezd_pci date.
				/// </summary>
				public void ValidateCs_prijezd_pci(ValidationContext ctx, string path = null) {
						if(cs_prijezd_pci != null) {
							cs_prijezd_pci.Validate(ctx, path: (path + "[@cs_prijezd_pci]"), anonymous: true, calledFromDerived: false, index:0);
						}
				}
				/// <summary>
				/// Same delegation for the cs_rekanalizace date.
				/// </summary>
				public void ValidateCs_rekanalizace(ValidationContext ctx, string path = null) {
						if(cs_rekanalizace != null) {
							cs_rekanalizace.Validate(ctx, path: (path + "[@cs_rekanalizace]"), anonymous: true, calledFromDerived: false, index:0);
						}
				}
				
				/// <summary>
				/// Same two-character limit, checked only when typ_rozpostiz is set.
				/// </summary>
				public void ValidateTyp_rozpostiz(ValidationContext ctx, string path = null) {
						if(typ_rozpostiz != null) {
							if(typ_rozpostiz.Length > 2)
								ctx.AddViolation(new SchemaViolation((path + "[@typ_rozpostiz]"), "MaxLength", "2", typ_rozpostiz.Length, typ_rozpostiz) { XsdLineNr = 318, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd" });
						}
				}
				/// <summary>
				/// Same "0"/"1" enumeration rule, checked only when typ_rozpostiz_lmn is set.
				/// </summary>
				public void ValidateTyp_rozpostiz_lmn(ValidationContext ctx, string path = null) {
						if(typ_rozpostiz_lmn != null) {
							if(!new []{"0", "1"}.Contains(typ_rozpostiz_lmn??""))
								ctx.AddViolation(new SchemaViolation((path + "[@typ_rozpostiz_lmn]"), "Enumeration", "new []{\"0\", \"1\"}", typ_rozpostiz_lmn, typ_rozpostiz_lmn) { XsdLineNr = 323, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd" });
						}
				}
				/// <summary>
				/// Same two-character limit, checked only when typ_ang_eflk is set.
				/// </summary>
				public void ValidateTyp_ang_eflk(ValidationContext ctx, string path = null) {
						if(typ_ang_eflk != null) {
							if(typ_ang_eflk.Length > 2)
								ctx.AddViolation(new SchemaViolation((path + "[@typ_ang_eflk]"), "MaxLength", "2", typ_ang_eflk.Length, typ_ang_eflk) { XsdLineNr = 328, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd" });
						}
				}
				/// <summary>
				/// Same two-character limit, checked only when typ_prist_cesty is set.
				/// </summary>
				public void ValidateTyp_prist_cesty(ValidationContext ctx, string path = null) {
						if(typ_prist_cesty != null) {
							if(typ_prist_cesty.Length > 2)
								ctx.AddViolation(new SchemaViolation((path + "[@typ_prist_cesty]"), "MaxLength", "2", typ_prist_cesty.Length, typ_prist_cesty) { XsdLineNr = 333, XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd" });
						}
				}
				#endregion
		
		#region Block
		
		/// <summary>
		/// Runtime-only property: XmlIgnore and NotMapped keep it out of XML serialization and data
		/// mapping, and Serialize does not write it.
		/// </summary>
		[XmlIgnore()]
		[NotMapped()]
		public BlockType Block {get; set;}
		#endregion 
		
		#region AccessControl
		/// <summary>
		/// Backing fields for the lazily created AccessControl objects; they stay null until the
		/// first read.
		/// </summary>
		private AccessControl _AccessControl;
		private AccessControl _AccessControlPrev;
		
		[XmlIgnore()]
		[NotMapped()]
		public AccessControl AccessControl
                                                  {
            get
            {
                // Created on first read, so the getter never returns null; with no setter the
                // instance cannot be replaced from outside once created.
                if (_AccessControl == null)
                    _AccessControl = new AccessControl();

                return _AccessControl;
            }

        }
		
		[XmlIgnore()]
		[NotMapped()]
		public AccessControl AccessControlPrev
                                                  {
            get
            {
                // Same lazy creation as AccessControl, kept as a separate instance.
                if (_AccessControlPrev == null)
                    _AccessControlPrev = new AccessControl();

                return _AccessControlPrev;
            }

        }
		#endregion
		
		#region IProcessActions
		/// <summary>
		/// Applies one action produced by GetActions, chosen by its Path; a null path becomes ""
		/// and, like any unknown path, matches no case and changes nothing. For plain string
		/// attributes the action kind is not examined: the field simply takes the action's string
		/// value.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			var path = action.Path ?? "";
			switch(path) {
			case "pci":
				// For pci only insert and delete do anything; other kinds fall through to break
				// and leave the list unchanged.
				if(action.ActionKind == "insert")
                	pci.AddRange(action.GetValues<pciType>());
				else if(action.ActionKind == "delete") {
                    // The item to remove is located by content, not by reference: it is the one
                    // whose diff against the previous value produces no actions. Single throws if
                    // no item, or more than one item, matches.
                    var val = (pciType)action.PrevValue._choice_0.AnyValue[0];
                    var item = pci.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
                    pci.Remove(item);
                }
				break;
			case "typ_indikace":
			typ_indikace = action.Value._choice_0.StringValue;
			break;
			case "subtyp_indikace":
			subtyp_indikace = action.Value._choice_0.StringValue;
			break;
			case "stemi_lokal":
			stemi_lokal = action.Value._choice_0.StringValue;
			break;
			case "stemi_killip":
			stemi_killip = action.Value._choice_0.StringValue;
			break;
			case "aks_stavpores":
			aks_stavpores = action.Value._choice_0.StringValue;
			break;
			case "aks_plicven":
			aks_plicven = action.Value._choice_0.StringValue;
			break;
			case "cs_zac_bolesti":
			// Date attributes support three kinds: delete clears the field, set replaces the whole
			// object, and update applies the child-block changes to the existing object in place.
			// Any other kind throws.
			switch(action.ActionKind) {
			case "delete":
				cs_zac_bolesti = null;
				break;
			case "set":
				cs_zac_bolesti = action.GetValue<dateTime>();
				break;
			case "update":
                action.ChildBlocks.ApplyChanges<dateTime>(cs_zac_bolesti);
				break;
			default:
				throw new Exception("Invalid action kind: " + action.ActionKind);
			}
			break;
			case "cs_ekg":
			// Same delete, set and update handling for cs_ekg.
			switch(action.ActionKind) {
			case "delete":
				cs_ekg = null;
				break;
			case "set":
				cs_ekg = action.GetValue<dateTime>();
				break;
			case "update":
                action.ChildBlocks.ApplyChanges<dateTime>(cs_ekg);
				break;
			default:
				throw new Exception("Invalid action kind: " + action.ActionKind);
			}
			break;
			case "cs_prijezd_pci":
			// Same delete, set and update handling for cs_prijezd_pci.
			switch(action.ActionKind) {
			case "delete":
				cs_prijezd_pci = null;
				break;
			case "set":
				cs_prijezd_pci = action.GetValue<dateTime>();
				break;
			case "update":
                action.ChildBlocks.ApplyChanges<dateTime>(cs_prijezd_pci);
				break;
			default:
				throw new Exception("Invalid action kind: " + action.ActionKind);
			}
			break;
			case "cs_rekanalizace":
			// Same delete, set and update handling for cs_rekanalizace.
			switch(action.ActionKind) {
			case "delete":
				cs_rekanalizace = null;
				break;
			case "set":
				cs_rekanalizace = action.GetValue<dateTime>();
				break;
			case "update":
                action.ChildBlocks.ApplyChanges<dateTime>(cs_rekanalizace);
				break;
			default:
				throw new Exception("Invalid action kind: " + action.ActionKind);
			}
			break;
			case "typ_rozpostiz":
			typ_rozpostiz = action.Value._choice_0.StringValue;
			break;
			case "typ_rozpostiz_lmn":
			typ_rozpostiz_lmn = action.Value._choice_0.StringValue;
			break;
			case "typ_ang_eflk":
			typ_ang_eflk = action.Value._choice_0.StringValue;
			break;
			case "typ_prist_cesty":
			typ_prist_cesty = action.Value._choice_0.StringValue;
			break;
			}
		}
		
		/// <summary>
		/// Untyped entry point for the versioning interface; an argument of another type throws
		/// InvalidCastException, while null passes the cast and takes the creation path below.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (nrkipintType)newVersion);
		}
		
		/// <summary>
		/// Returns the actions that turn this instance into newVersion. A null newVersion means
		/// "describe this record as new": a create action is emitted, and then a diff from a blank
		/// instance, built without defaults, to this one adds an update for every non-null field.
		/// For example, with only typ_indikace "A1" set, the result is the create action plus an
		/// update from null to "A1", together with whatever the collection helper emits for pci.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, nrkipintType newVersion) {
			var actions = new List<DocumentAction>();
            var orig = this;
            if (newVersion == null) {
                    orig = new nrkipintType(false);
                    newVersion = this;

                    actions.AddCreateAction(this);
                    actions.AddRange(orig.GetActions(ctx, newVersion));
                    return actions;
            }
			// The list is diffed first, with orig.pci and newVersion.pci handed to the collection
			// helper; in the creation path orig.pci is null.
			actions.AddObjectCollectionUpdate<pciType>(ctx, "pci", orig.pci, newVersion.pci);
			// Strings compare by value with !=, so an update is added only when the text actually
			// differs, including changes to or from null.
			if(orig.typ_indikace != newVersion.typ_indikace) actions.AddUpdate("typ_indikace", orig.typ_indikace, newVersion.typ_indikace);
			if(orig.subtyp_indikace != newVersion.subtyp_indikace) actions.AddUpdate("subtyp_indikace", orig.subtyp_indikace, newVersion.subtyp_indikace);
			if(orig.stemi_lokal != newVersion.stemi_lokal) actions.AddUpdate("stemi_lokal", orig.stemi_lokal, newVersion.stemi_lokal);
			if(orig.stemi_killip != newVersion.stemi_killip) actions.AddUpdate("stemi_killip", orig.stemi_killip, newVersion.stemi_killip);
			if(orig.aks_stavpores != newVersion.aks_stavpores) actions.AddUpdate("aks_stavpores", orig.aks_stavpores, newVersion.aks_stavpores);
			if(orig.aks_plicven != newVersion.aks_plicven) actions.AddUpdate("aks_plicven", orig.aks_plicven, newVersion.aks_plicven);
			// Dates are handed to AddObjectUpdate whenever either side is non-null, so additions,
			// removals and nested changes are all left to that helper; when both are null nothing
			// is emitted.
			if(orig.cs_zac_bolesti != null || newVersion.cs_zac_bolesti != null) actions.AddObjectUpdate(ctx, "cs_zac_bolesti", orig.cs_zac_bolesti, newVersion.cs_zac_bolesti);
			if(orig.cs_ekg != null || newVersion.cs_ekg != null) actions.AddObjectUpdate(ctx, "cs_ekg", orig.cs_ekg, newVersion.cs_ekg);
			if(orig.cs_prijezd_pci != null || newVersion.cs_prijezd_pci != null) actions.AddObjectUpdate(ctx, "cs_prijezd_pci", orig.cs_prijezd_pci, newVersion.cs_prijezd_pci);
			if(orig.cs_rekanalizace != null || newVersion.cs_rekanalizace != null) actions.AddObjectUpdate(ctx, "cs_rekanalizace", orig.cs_rekanalizace, newVersion.cs_rekanalizace);
			if(orig.typ_rozpostiz != newVersion.typ_rozpostiz) actions.AddUpdate("typ_rozpostiz", orig.typ_rozpostiz, newVersion.typ_rozpostiz);
			if(orig.typ_rozpostiz_lmn != newVersion.typ_rozpostiz_lmn) actions.AddUpdate("typ_rozpostiz_lmn", orig.typ_rozpostiz_lmn, newVersion.typ_rozpostiz_lmn);
			if(orig.typ_ang_eflk != newVersion.typ_ang_eflk) actions.AddUpdate("typ_ang_eflk", orig.typ_ang_eflk, newVersion.typ_ang_eflk);
			if(orig.typ_prist_cesty != newVersion.typ_prist_cesty) actions.AddUpdate("typ_prist_cesty", orig.typ_prist_cesty, newVersion.typ_prist_cesty);
			return actions;
		}
		#endregion
		
        /// <summary>
        /// Backing list for pci; it is replaced only through the property setter, which keeps
        /// parent links and change handlers in place.
        /// </summary>
        protected BindingList<pciType> _pci;
		
		/// <summary>
		/// MinOccurs 1 is what ValidatePci enforces as Required.
		/// </summary>
		[FieldAttribute(Label = "Pci procedura", MinOccurs = 1, MaxOccurs = 10, Description = "max. 10 opakování bloku", Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:pci", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlElement(ElementName = "pci")]
        [DataMember(Name="pci")]
		public BindingList<pciType> pci{get{return _pci;}set{
            // Only a different list reference triggers work; reassigning the same list does
            // nothing. Each existing item gets __Parent set to this record, and a handler is
            // attached so later additions get it too. PropertyChanged is raised even when the new
            // value is null.
            if (value != _pci) {
                _pci = value;
                if (value != null) {
                    foreach(var x in value)
                        x.__Parent = this;
                    
                    // The handler is attached to the new list, which pci now returns, so the
                    // indexing inside it reads from the list that raised the event.
                    pci.ListChanged += (sender, e) =>
                    {
                        // Only ItemAdded sets the parent, and only for a non-null item; removed
                        // items keep whatever __Parent they had.
                        if(e.ListChangedType == ListChangedType.ItemAdded && pci[e.NewIndex] != null)
                            pci[e.NewIndex].__Parent = this;
                        
                        // Every list change, including removals and item edits, is forwarded to
                        // the listener under the name "pci", but PropertyChanged itself is not
                        // raised for list edits.
                        this.NotifyListener(new PropertyChangedEventArgs("pci"));
                    };
                }
                NotifyPropertyChanged("pci");
            }}}
        
        
        
        
        
		/// <summary>
		/// Code value looked up in a code list by typ_indikace_RefResolver.
		/// </summary>
		protected string _typ_indikace;
		
        [FieldAttribute(Label = "Typ indikace dle číselníku TypIndikace", Description = "", MaxLength = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:typ_indikace", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlAttribute(AttributeName="typ_indikace")]
        [MaxLength(2)]
        [DataMember(Name="typ_indikace")]
		public string typ_indikace{get{return _typ_indikace;}set {if (value != _typ_indikace) {_typ_indikace = value; NotifyPropertyChanged("typ_indikace"); NotifyPropertyChanged("typ_indikace_RefResolver");}}}
        
        
        
        
        
		protected string _subtyp_indikace;
		
        [FieldAttribute(Label = "Subtyp indikace dle číselníku SubTypIndikace", Description = "", MaxLength = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:subtyp_indikace", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlAttribute(AttributeName="subtyp_indikace")]
        [MaxLength(2)]
        [DataMember(Name="subtyp_indikace")]
		public string subtyp_indikace{get{return _subtyp_indikace;}set {if (value != _subtyp_indikace) {_subtyp_indikace = value; NotifyPropertyChanged("subtyp_indikace"); NotifyPropertyChanged("subtyp_indikace_RefResolver");}}}
        
        
        
        
        
		protected string _stemi_lokal;
		
        [FieldAttribute(Label = "AKS - STEMI - lokalizace ischemie dle číselníku TypAksStemiLokalizace", Description = "", MaxLength = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:stemi_lokal", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlAttribute(AttributeName="stemi_lokal")]
        [MaxLength(2)]
        [DataMember(Name="stemi_lokal")]
		public string stemi_lokal{get{return _stemi_lokal;}set {if (value != _stemi_lokal) {_stemi_lokal = value; NotifyPropertyChanged("stemi_lokal"); NotifyPropertyChanged("stemi_lokal_RefResolver");}}}
        
        
        
        
        
		protected string _stemi_killip;
		
        [FieldAttribute(Label = "AKS - STEMI - Killip třída dle číselníku TypAksStemiKillipTrida", Description = "", MaxLength = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:stemi_killip", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlAttribute(AttributeName="stemi_killip")]
        [MaxLength(2)]
        [DataMember(Name="stemi_killip")]
		public string stemi_killip{get{return _stemi_killip;}set {if (value != _stemi_killip) {_stemi_killip = value; NotifyPropertyChanged("stemi_killip"); NotifyPropertyChanged("stemi_killip_RefResolver");}}}
        
        
        
        
		/// <summary>
		/// Flag-style attribute limited to "0" or "1" by ValidateAks_stavpores; it has no resolver,
		/// so only its own name is announced on change.
		/// </summary>
		protected string _aks_stavpores;
		
        [FieldAttribute(Label = "AKS - stav po resuscitaci pro oběhovou zástavu (ano / ne)", Description = "", Enumeration = new[] {"0","1"}, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:aks_stavpores", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlAttribute(AttributeName="aks_stavpores")]
        [DataMember(Name="aks_stavpores")]
		public string aks_stavpores{get{return _aks_stavpores;}set {if (value != _aks_stavpores) {_aks_stavpores = value; NotifyPropertyChanged("aks_stavpores");}}}
        
        
        
        
		/// <summary>
		/// Same "0"/"1" flag pattern as aks_stavpores.
		/// </summary>
		protected string _aks_plicven;
		
        [FieldAttribute(Label = "AKS - plicní ventilace (ano / ne)", Description = "", Enumeration = new[] {"0","1"}, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:aks_plicven", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlAttribute(AttributeName="aks_plicven")]
        [DataMember(Name="aks_plicven")]
		public string aks_plicven{get{return _aks_plicven;}set {if (value != _aks_plicven) {_aks_plicven = value; NotifyPropertyChanged("aks_plicven");}}}
        
        
        
        
        
		/// <summary>
		/// Date attributes hold dateTime objects that Serialize writes as strings.
		/// </summary>
		protected dateTime _cs_zac_bolesti;
		
        [FieldAttribute(Label = "Začátek bolesti", Description = "", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:cs_zac_bolesti", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlAttribute(AttributeName="cs_zac_bolesti")]
        [DataMember(Name="cs_zac_bolesti")]
		public dateTime cs_zac_bolesti{get{return _cs_zac_bolesti;}set{ if (!object.ReferenceEquals(value, _cs_zac_bolesti)) {_cs_zac_bolesti=value; if (value != null) value.__Parent = this; NotifyPropertyChanged("cs_zac_bolesti");}}}
        
        
        
        
        
		protected dateTime _cs_ekg;
		
        [FieldAttribute(Label = "Diagnostické EKG", Description = "", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:cs_ekg", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlAttribute(AttributeName="cs_ekg")]
        [DataMember(Name="cs_ekg")]
		public dateTime cs_ekg{get{return _cs_ekg;}set{ if (!object.ReferenceEquals(value, _cs_ekg)) {_cs_ekg=value; if (value != null) value.__Parent = this; NotifyPropertyChanged("cs_ekg");}}}
        
        
        
        
        
		protected dateTime _cs_prijezd_pci;
		
        [FieldAttribute(Label = "Příjezd na PCI centrum", Description = "", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:cs_prijezd_pci", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlAttribute(AttributeName="cs_prijezd_pci")]
        [DataMember(Name="cs_prijezd_pci")]
		public dateTime cs_prijezd_pci{get{return _cs_prijezd_pci;}set{ if (!object.ReferenceEquals(value, _cs_prijezd_pci)) {_cs_prijezd_pci=value; if (value != null) value.__Parent = this; NotifyPropertyChanged("cs_prijezd_pci");}}}
        
        
        
        
        
		protected dateTime _cs_rekanalizace;
		
        [FieldAttribute(Label = "Rekanalizace", Description = "", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:cs_rekanalizace", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlAttribute(AttributeName="cs_rekanalizace")]
        [DataMember(Name="cs_rekanalizace")]
		public dateTime cs_rekanalizace{get{return _cs_rekanalizace;}set{ if (!object.ReferenceEquals(value, _cs_rekanalizace)) {_cs_rekanalizace=value; if (value != null) value.__Parent = this; NotifyPropertyChanged("cs_rekanalizace");}}}
        
        
        
        
        
		protected string _typ_rozpostiz;
		
        [FieldAttribute(Label = "Rozsah koronárního postižení (Postižená povodí) dle číselníku TypRozsahuPostizeni", Description = "", MaxLength = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:typ_rozpostiz", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlAttribute(AttributeName="typ_rozpostiz")]
        [MaxLength(2)]
        [DataMember(Name="typ_rozpostiz")]
		public string typ_rozpostiz{get{return _typ_rozpostiz;}set {if (value != _typ_rozpostiz) {_typ_rozpostiz = value; NotifyPropertyChanged("typ_rozpostiz"); NotifyPropertyChanged("typ_rozpostiz_RefResolver");}}}
        
        
        
        
		protected string _typ_rozpostiz_lmn;
		
        [FieldAttribute(Label = "Rozsah koronárního postižení (Postižená povodí) - LM nad 50%", Description = "", Enumeration = new[] {"0","1"}, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:typ_rozpostiz_lmn", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlAttribute(AttributeName="typ_rozpostiz_lmn")]
        [DataMember(Name="typ_rozpostiz_lmn")]
		public string typ_rozpostiz_lmn{get{return _typ_rozpostiz_lmn;}set {if (value != _typ_rozpostiz_lmn) {_typ_rozpostiz_lmn = value; NotifyPropertyChanged("typ_rozpostiz_lmn");}}}
        
        
        
        
        
		protected string _typ_ang_eflk;
		
        [FieldAttribute(Label = "EF LK v době výkonu dle číselníku TypAngiografieEFLK", Description = "", MaxLength = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:typ_ang_eflk", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlAttribute(AttributeName="typ_ang_eflk")]
        [MaxLength(2)]
        [DataMember(Name="typ_ang_eflk")]
		public string typ_ang_eflk{get{return _typ_ang_eflk;}set {if (value != _typ_ang_eflk) {_typ_ang_eflk = value; NotifyPropertyChanged("typ_ang_eflk"); NotifyPropertyChanged("typ_ang_eflk_RefResolver");}}}
        
        
        
        
        
		protected string _typ_prist_cesty;
		
        [FieldAttribute(Label = "Přístupová cesta (finální) dle číselníku TypPristupoveCesty", Description = "", MaxLength = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:typ_prist_cesty", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlAttribute(AttributeName="typ_prist_cesty")]
        [MaxLength(2)]
        [DataMember(Name="typ_prist_cesty")]
		public string typ_prist_cesty{get{return _typ_prist_cesty;}set {if (value != _typ_prist_cesty) {_typ_prist_cesty = value; NotifyPropertyChanged("typ_prist_cesty"); NotifyPropertyChanged("typ_prist_cesty_RefResolver");}}}
        
        
        
        
        
        /// <summary>
        /// XmlIgnore and NotMapped keep this computed lookup out of XML and data mapping; it exists
        /// for binding and for the display tree.
        /// </summary>
        [FieldAttribute(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:typ_indikace_RefResolver")]
        [XmlElement(ElementName="typ_indikace_RefResolver")]
        [XmlIgnore]
        [NotMapped]
        [DataMember(Name="typ_indikace_RefResolver")]
		public ciselnikVetaType typ_indikace_RefResolver{get{
                    if (typ_indikace == null)
                        return null;

                    // The code list entries are keyed by their kod with surrounding whitespace
                    // trimmed, so an entry stored as "A1 " still matches the code "A1".
                    return DataProvider.CiselnikUzis.TYPINDIKACE.VETA.GetValue(typ_indikace, x => x.kod.TrimOrNull());
		}}
		
		/// <summary>
		/// Exposes the full code list for typ_indikace, for example as the choices of a selector;
		/// it is read-only here.
		/// </summary>
		[FieldAttribute(MaxOccurs=int.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:typ_indikace_ValueSet")]
        [XmlElement(ElementName="typ_indikace_ValueSet")]
        [XmlIgnore]
        [NotMapped]
        [DataMember(Name="typ_indikace_ValueSet")]
        public BindingList<ciselnikVetaType> typ_indikace_ValueSet {get{return DataProvider.CiselnikUzis.TYPINDIKACE.VETA;}}
        
        [FieldAttribute(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:subtyp_indikace_RefResolver")]
        [XmlElement(ElementName="subtyp_indikace_RefResolver")]
        [XmlIgnore]
        [NotMapped]
        [DataMember(Name="subtyp_indikace_RefResolver")]
		public ciselnikTypVetaType subtyp_indikace_RefResolver{get{
                    if (subtyp_indikace == null)
                        return null;

                    // Same trimmed-kod lookup, against the SUBTYPINDIKACE list.
                    return DataProvider.CiselnikUzis.SUBTYPINDIKACE.VETA.GetValue(subtyp_indikace, x => x.kod.TrimOrNull());
		}}
		
		/// <summary>
		/// Full subtype code list, typed to match subtyp_indikace_RefResolver.
		/// </summary>
		[FieldAttribute(MaxOccurs=int.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:subtyp_indikace_ValueSet")]
        [XmlElement(ElementName="subtyp_indikace_ValueSet")]
        [XmlIgnore]
        [NotMapped]
        [DataMember(Name="subtyp_indikace_ValueSet")]
        public BindingList<ciselnikTypVetaType> subtyp_indikace_ValueSet {get{return DataProvider.CiselnikUzis.SUBTYPINDIKACE.VETA;}}
        
        [FieldAttribute(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:stemi_lokal_RefResolver")]
        [XmlElement(ElementName="stemi_lokal_RefResolver")]
        [XmlIgnore]
        [NotMapped]
        [DataMember(Name="stemi_lokal_RefResolver")]
		public ciselnikVetaType stemi_lokal_RefResolver{get{
                    if (stemi_lokal == null)
                        return null;

                    return DataProvider.CiselnikUzis.TYPAKSSTEMILOKALIZACE.VETA.GetValue(stemi_lokal, x => x.kod.TrimOrNull());
		}}
		
		[FieldAttribute(MaxOccurs=int.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:stemi_lokal_ValueSet")]
        [XmlElement(ElementName="stemi_lokal_ValueSet")]
        [XmlIgnore]
        [NotMapped]
        [DataMember(Name="stemi_lokal_ValueSet")]
        public BindingList<ciselnikVetaType> stemi_lokal_ValueSet {get{return DataProvider.CiselnikUzis.TYPAKSSTEMILOKALIZACE.VETA;}}
        
        [FieldAttribute(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:stemi_killip_RefResolver")]
        [XmlElement(ElementName="stemi_killip_RefResolver")]
        [XmlIgnore]
        [NotMapped]
        [DataMember(Name="stemi_killip_RefResolver")]
		public ciselnikVetaType stemi_killip_RefResolver{get{
                    if (stemi_killip == null)
                        return null;

                    return DataProvider.CiselnikUzis.TYPAKSSTEMIKILLIPTRIDA.VETA.GetValue(stemi_killip, x => x.kod.TrimOrNull());
		}}
		
		[FieldAttribute(MaxOccurs=int.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:stemi_killip_ValueSet")]
        [XmlElement(ElementName="stemi_killip_ValueSet")]
        [XmlIgnore]
        [NotMapped]
        [DataMember(Name="stemi_killip_ValueSet")]
        public BindingList<ciselnikVetaType> stemi_killip_ValueSet {get{return DataProvider.CiselnikUzis.TYPAKSSTEMIKILLIPTRIDA.VETA;}}
        
        [FieldAttribute(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:typ_rozpostiz_RefResolver")]
        [XmlElement(ElementName="typ_rozpostiz_RefResolver")]
        [XmlIgnore]
        [NotMapped]
        [DataMember(Name="typ_rozpostiz_RefResolver")]
		public ciselnikVetaType typ_rozpostiz_RefResolver{get{
                    if (typ_rozpostiz == null)
                        return null;

                    return DataProvider.CiselnikUzis.TYPROZSAHUPOSTIZENI.VETA.GetValue(typ_rozpostiz, x => x.kod.TrimOrNull());
		}}
		
		[FieldAttribute(MaxOccurs=int.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:typ_rozpostiz_ValueSet")]
        [XmlElement(ElementName="typ_rozpostiz_ValueSet")]
        [XmlIgnore]
        [NotMapped]
        [DataMember(Name="typ_rozpostiz_ValueSet")]
        public BindingList<ciselnikVetaType> typ_rozpostiz_ValueSet {get{return DataProvider.CiselnikUzis.TYPROZSAHUPOSTIZENI.VETA;}}
        
        [FieldAttribute(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:typ_ang_eflk_RefResolver")]
        [XmlElement(ElementName="typ_ang_eflk_RefResolver")]
        [XmlIgnore]
        [NotMapped]
        [DataMember(Name="typ_ang_eflk_RefResolver")]
		public ciselnikVetaType typ_ang_eflk_RefResolver{get{
                    if (typ_ang_eflk == null)
                        return null;

                    return DataProvider.CiselnikUzis.TYPANGIOGRAFIEEFLK.VETA.GetValue(typ_ang_eflk, x => x.kod.TrimOrNull());
		}}
		
		[FieldAttribute(MaxOccurs=int.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:typ_ang_eflk_ValueSet")]
        [XmlElement(ElementName="typ_ang_eflk_ValueSet")]
        [XmlIgnore]
        [NotMapped]
        [DataMember(Name="typ_ang_eflk_ValueSet")]
        public BindingList<ciselnikVetaType> typ_ang_eflk_ValueSet {get{return DataProvider.CiselnikUzis.TYPANGIOGRAFIEEFLK.VETA;}}
        
        [FieldAttribute(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:typ_prist_cesty_RefResolver")]
        [XmlElement(ElementName="typ_prist_cesty_RefResolver")]
        [XmlIgnore]
        [NotMapped]
        [DataMember(Name="typ_prist_cesty_RefResolver")]
		public ciselnikVetaType typ_prist_cesty_RefResolver{get{
                    if (typ_prist_cesty == null)
                        return null;

                    return DataProvider.CiselnikUzis.TYPPRISTUPOVECESTY.VETA.GetValue(typ_prist_cesty, x => x.kod.TrimOrNull());
		}}
		
		[FieldAttribute(MaxOccurs=int.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:typ_prist_cesty_ValueSet")]
        [XmlElement(ElementName="typ_prist_cesty_ValueSet")]
        [XmlIgnore]
        [NotMapped]
        [DataMember(Name="typ_prist_cesty_ValueSet")]
        public BindingList<ciselnikVetaType> typ_prist_cesty_ValueSet {get{return DataProvider.CiselnikUzis.TYPPRISTUPOVECESTY.VETA;}}
        
		/// <summary>
		/// Upward link to the containing object, stored untyped; it is set by the parent's setters,
		/// not by this class, and is kept out of XML and data mapping.
		/// </summary>
		private object ___Parent;
		
        [FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:__Parent")]
        [XmlElement(ElementName="__Parent")]
        [XmlIgnore]
        [NotMapped]
        [DataMember(Name="__Parent")]
		public object __Parent{get{return ___Parent;}set {___Parent = value;}}
		
		
		#region ICloneable
		/// <summary>
		/// Deep copy into dest that is driven by a shared MappingContext. If dest was already
		/// visited, DestInstances.Add returns false and the copy stops at once, which keeps shared
		/// or cyclic references from being copied twice. Strings come first through CopyToAtomic,
		/// then children, then ctx.AfterCopy.
		/// </summary>
		public nrkipintType CopyTo(nrkipintType dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest))
            	return dest;
			CopyToAtomic(dest);
			
			// A null or empty source list leaves dest.pci untouched, for example the empty list
			// that Clone's new instance already has. Otherwise each item is copied into the
			// instance ctx maps it to, so an item reached twice maps to one copy.
			if (pci != null && pci.Any())
                    dest.pci = pci.Select(o => o.CopyTo(ctx.GetInstance<pciType>(o), ctx)).ToBindingList();
			// A present date is copied into its mapped instance; an absent one clears the
			// destination, so dates in dest never survive from before the copy.
			if(this.cs_zac_bolesti != null)
                    dest.cs_zac_bolesti = this.cs_zac_bolesti.CopyTo(ctx.GetInstance<dateTime>(this.cs_zac_bolesti), ctx);
                else dest.cs_zac_bolesti = null;
			if(this.cs_ekg != null)
                    dest.cs_ekg = this.cs_ekg.CopyTo(ctx.GetInstance<dateTime>(this.cs_ekg), ctx);
                else dest.cs_ekg = null;
			if(this.cs_prijezd_pci != null)
                    dest.cs_prijezd_pci = this.cs_prijezd_pci.CopyTo(ctx.GetInstance<dateTime>(this.cs_prijezd_pci), ctx);
                else dest.cs_prijezd_pci = null;
			if(this.cs_rekanalizace != null)
                    dest.cs_rekanalizace = this.cs_rekanalizace.CopyTo(ctx.GetInstance<dateTime>(this.cs_rekanalizace), ctx);
                else dest.cs_rekanalizace = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// Copies into a fresh default-constructed record with a new context, so nothing is shared
		/// with other copy runs.
		/// </summary>
		public object Clone() {
        	return CopyTo(new nrkipintType(), new MappingContext());
    	}
		
    	
		/// <summary>
		/// Copies only the ten string attributes; strings are immutable, so sharing them is enough.
		/// The assignments go through the setters, so dest raises change notifications.
		/// </summary>
		public nrkipintType CopyToAtomic(nrkipintType dest) {
			dest.typ_indikace=this.typ_indikace;
			dest.subtyp_indikace=this.subtyp_indikace;
			dest.stemi_lokal=this.stemi_lokal;
			dest.stemi_killip=this.stemi_killip;
			dest.aks_stavpores=this.aks_stavpores;
			dest.aks_plicven=this.aks_plicven;
			dest.typ_rozpostiz=this.typ_rozpostiz;
			dest.typ_rozpostiz_lmn=this.typ_rozpostiz_lmn;
			dest.typ_ang_eflk=this.typ_ang_eflk;
			dest.typ_prist_cesty=this.typ_prist_cesty;
			return dest;
		}
		#endregion
		
		public override string ToString(){
            // Builds one part per field. Null strings become "", and a null date also gives ""
            // because concatenating null with "" yields "".
            string[] strings = {pci == null? "" : pci.Select(o => o + "").Join(", "), typ_indikace??"", subtyp_indikace??"", stemi_lokal??"", stemi_killip??"", aks_stavpores??"", aks_plicven??"", cs_zac_bolesti + "", cs_ekg + "", cs_prijezd_pci + "", cs_rekanalizace + "", typ_rozpostiz??"", typ_rozpostiz_lmn??"", typ_ang_eflk??"", typ_prist_cesty??"", };
            // Empty parts are dropped before joining; for example with typ_indikace "A1",
            // aks_plicven "1" and an empty pci list the result is "A1, 1".
            return strings.Where(o => o != "").Join(", ");
        }
		
		#region ITree
		/// <summary>
		/// Builds a display node tree. ctx remembers which objects already have nodes; a second
		/// visit copies the existing node's children into _n instead of recursing again, so shared
		/// or cyclic references terminate.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
                                if (ctx == null) ctx = new MappingContextBase();
                                if(_n == null) _n=new Node() { Name="nrkipintType" };
                                Node newNode;
                                // This check must come before AddNode, otherwise the object would
                                // always be found as already mapped.
                                if(ctx.TryGetNode(this, out newNode)) {
                                    _n.AddChildrenFromTypeNode(newNode);
                                    return _n;
                                }
                                // Registering before the children are added means a child that
                                // points back to this record finds it in ctx instead of recursing
                                // without end.
                                ctx.AddNode(this,_n);
                                
                            // Null attributes get no node, so the tree shows only values that are
                            // set; the order of nodes follows the property declarations.
                            if(typ_indikace != null)
                            _n.Add(new Node() { Name="typ_indikace", Label="Typ indikace dle číselníku TypIndikace", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYQ.htm", Value=typ_indikace??"", ValueObj=typ_indikace, MinOccurs=0, MaxOccurs=1});
                            if(subtyp_indikace != null)
                            _n.Add(new Node() { Name="subtyp_indikace", Label="Subtyp indikace dle číselníku SubTypIndikace", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYQ.htm", Value=subtyp_indikace??"", ValueObj=subtyp_indikace, MinOccurs=0, MaxOccurs=1});
                            if(stemi_lokal != null)
                            _n.Add(new Node() { Name="stemi_lokal", Label="AKS - STEMI - lokalizace ischemie dle číselníku TypAksStemiLokalizace", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYQ.htm", Value=stemi_lokal??"", ValueObj=stemi_lokal, MinOccurs=0, MaxOccurs=1});
                            if(stemi_killip != null)
                            _n.Add(new Node() { Name="stemi_killip", Label="AKS - STEMI - Killip třída dle číselníku TypAksStemiKillipTrida", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYQ.htm", Value=stemi_killip??"", ValueObj=stemi_killip, MinOccurs=0, MaxOccurs=1});
                            if(aks_stavpores != null)
                            _n.Add(new Node() { Name="aks_stavpores", Label="AKS - stav po resuscitaci pro oběhovou zástavu (ano / ne)", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYQ.htm", Value=aks_stavpores??"", ValueObj=aks_stavpores, MinOccurs=0, MaxOccurs=1});
                            if(aks_plicven != null)
                            _n.Add(new Node() { Name="aks_plicven", Label="AKS - plicní ventilace (ano / ne)", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYQ.htm", Value=aks_plicven??"", ValueObj=aks_plicven, MinOccurs=0, MaxOccurs=1});
                            // Date children produce their own subtrees through ITree, sharing ctx
                            // so already-mapped dates are reused.
                            if(cs_zac_bolesti != null)
                            _n.Add(((ITree)cs_zac_bolesti).ToNode(new Node() { Name="cs_zac_bolesti", Label="Začátek bolesti", ValueObj=cs_zac_bolesti, MinOccurs=0, MaxOccurs=1}, ctx));
                            if(cs_ekg != null)
                            _n.Add(((ITree)cs_ekg).ToNode(new Node() { Name="cs_ekg", Label="Diagnostické EKG", ValueObj=cs_ekg, MinOccurs=0, MaxOccurs=1}, ctx));
                            if(cs_prijezd_pci != null)
                            _n.Add(((ITree)cs_prijezd_pci).ToNode(new Node() { Name="cs_prijezd_pci", Label="Příjezd na PCI centrum", ValueObj=cs_prijezd_pci, MinOccurs=0, MaxOccurs=1}, ctx));
                            if(cs_rekanalizace != null)
                            _n.Add(((ITree)cs_rekanalizace).ToNode(new Node() { Name="cs_rekanalizace", Label="Rekanalizace", ValueObj=cs_rekanalizace, MinOccurs=0, MaxOccurs=1}, ctx));
                            if(typ_rozpostiz != null)
                            _n.Add(new Node() { Name="typ_rozpostiz", Label="Rozsah koronárního postižení (Postižená povodí) dle číselníku TypRozsahuPostizeni", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYQ.htm", Value=typ_rozpostiz??"", ValueObj=typ_rozpostiz, MinOccurs=0, MaxOccurs=1});
                            if(typ_rozpostiz_lmn != null)
                            _n.Add(new Node() { Name="typ_rozpostiz_lmn", Label="Rozsah koronárního postižení (Postižená povodí) - LM nad 50%", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYQ.htm", Value=typ_rozpostiz_lmn??"", ValueObj=typ_rozpostiz_lmn, MinOccurs=0, MaxOccurs=1});
                            if(typ_ang_eflk != null)
                            _n.Add(new Node() { Name="typ_ang_eflk", Label="EF LK v době výkonu dle číselníku TypAngiografieEFLK", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYQ.htm", Value=typ_ang_eflk??"", ValueObj=typ_ang_eflk, MinOccurs=0, MaxOccurs=1});
                            if(typ_prist_cesty != null)
                            _n.Add(new Node() { Name="typ_prist_cesty", Label="Přístupová cesta (finální) dle číselníku TypPristupoveCesty", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYQ.htm", Value=typ_prist_cesty??"", ValueObj=typ_prist_cesty, MinOccurs=0, MaxOccurs=1});
                            {
                            // pci items follow the attributes, each with a 0-based Index and the 1
                            // to 10 occurrence bounds.
                            if(pci != null)
                            {
                                int i = 0;
								// OfType skips null entries and any item that is not an ITree,
								// without advancing the index.
								foreach(var x in pci.OfType<ITree>()) {
                            	_n.Add(x.ToNode(new Node() { Name="pci", Label="Pci procedura", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBYP.htm", Description="max. 10 opakování bloku", ValueObj=x, Index=i, MinOccurs=1, MaxOccurs=10}, ctx));
								i++;
								}
								}
							}
							// Resolved code list entries are appended last; each resolver getter
							// runs a fresh lookup, once for the null check and once for the node.
							if(typ_indikace_RefResolver != null)
                            _n.Add(((ITree)typ_indikace_RefResolver).ToNode(new Node() { Name="typ_indikace_RefResolver", Label="typ_indikace_RefResolver", ValueObj=typ_indikace_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
                            if(subtyp_indikace_RefResolver != null)
                            _n.Add(((ITree)subtyp_indikace_RefResolver).ToNode(new Node() { Name="subtyp_indikace_RefResolver", Label="subtyp_indikace_RefResolver", ValueObj=subtyp_indikace_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
                            if(stemi_lokal_RefResolver != null)
                            _n.Add(((ITree)stemi_lokal_RefResolver).ToNode(new Node() { Name="stemi_lokal_RefResolver", Label="stemi_lokal_RefResolver", ValueObj=stemi_lokal_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
                            if(stemi_killip_RefResolver != null)
                            _n.Add(((ITree)stemi_killip_RefResolver).ToNode(new Node() { Name="stemi_killip_RefResolver", Label="stemi_killip_RefResolver", ValueObj=stemi_killip_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
                            if(typ_rozpostiz_RefResolver != null)
                            _n.Add(((ITree)typ_rozpostiz_RefResolver).ToNode(new Node() { Name="typ_rozpostiz_RefResolver", Label="typ_rozpostiz_RefResolver", ValueObj=typ_rozpostiz_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
                            if(typ_ang_eflk_RefResolver != null)
                            _n.Add(((ITree)typ_ang_eflk_RefResolver).ToNode(new Node() { Name="typ_ang_eflk_RefResolver", Label="typ_ang_eflk_RefResolver", ValueObj=typ_ang_eflk_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
                            if(typ_prist_cesty_RefResolver != null)
                            _n.Add(((ITree)typ_prist_cesty_RefResolver).ToNode(new Node() { Name="typ_prist_cesty_RefResolver", Label="typ_prist_cesty_RefResolver", ValueObj=typ_prist_cesty_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
                            // The root node carries this record as ValueObj whether it was passed
                            // in or created here.
                            _n.ValueObj = this;
                            return _n;
                        }
		#endregion
    }
}
