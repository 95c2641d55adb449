/*
 * Holds one record of eleven string values, kept as XML attributes or child elements, plus an
 * optional nested AnyType block. Deserialize builds an instance from an XmlReaderEx and Serialize
 * writes it back, attributes ahead of child elements. Validate checks each value's length or
 * enumeration limits and reports breaches to a ValidationContext rather than throwing. GetActions
 * diffs two instances into DocumentAction updates that ProcessDocumentAction applies by path.
 * CopyTo, ToNode and the RefResolver properties copy the record, expose it as a Node tree and look
 * its keys up in shared code lists.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Diagnostics;
	using System.IO;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;
	using System.Runtime.Serialization.Json;
	using System.Security.Cryptography.X509Certificates;
	using System.Threading;
	using System.Timers;
	using System.Xml;
	using System.Xml.Serialization;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
	using obvaRel.Xsd.https___ezprava_net_xsd;
	using Util = obvaRel.Util;

#pragma warning disable 1591


  	/// <summary>
  	/// <para>*uaf - obsah bloku urgentní informace - alergie - formalizovaně</para>
  	/// <para>Urgentní informace o pacientovi - jeho alergie - formalizovaný popis k jednomu agens.</para>
  	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name = "uafType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	[Util.FieldAttribute(
		Label = "*uaf - obsah bloku urgentní informace - alergie - formalizovaně",
		Description = "Urgentní informace o pacientovi - jeho alergie - formalizovaný popis k jednomu agens.",
		NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType",
		XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
  	public class uafType: global::obvaRel.Util.INativeSerializable, IValidatable, IVersioned<uafType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
      	
      
  		/// <summary>
  		/// Backing delegate for PropertyChanged. The add and remove accessors swap it atomically,
  		/// and NotifyPropertyChanged reads it to invoke the subscribers.
  		/// </summary>
  		private PropertyChangedEventHandler _propertyChangedEvent;

		// class + children with [AccessControl]
		private AccessControl _AccessControl;
      
      	///<summary>[AccessControl]</summary>
      	[XmlIgnore][NotMapped]
		public AccessControl AccessControl { get { return this._AccessControl ?? (this._AccessControl = new AccessControl());} }

		// class + children with [AccessControl]
		private AccessControl _AccessControlPrev;
      
      	///<summary>[AccessControl]</summary>
      	[XmlIgnore][NotMapped]
		public AccessControl AccessControlPrev { get { return this._AccessControlPrev ?? (this._AccessControlPrev = new AccessControl());} }

		/// <summary>
		/// Backing fields for the twelve values. Serialize and the two code-label resolvers read
		/// these directly rather than through the properties. Writing a field here skips change
		/// notification, so go through the properties when listeners must hear about a change.
		/// </summary>
		protected string _alerg_lek_klic;
		protected string _alerg_nelek_klic;
		protected string _alerg_text;
		/// <summary>
		/// The only non-string value. It is null when the optional nested block is absent. Set it
		/// through uafAny so the child receives its __Parent link.
		/// </summary>
		protected AnyType _uafAny;
		/// <summary>
		/// typ_agens and typ_reakce are the two values that Validate treats as required. Every
		/// other field may stay null without a violation.
		/// </summary>
		protected string _typ_agens;
		protected string _typ_reakce;
		protected string _alerg_info;
		protected string _ar_klic;
		protected string _ar_text;
		protected string _szp_klic;
		protected string _szp_text;
		protected string _info_text;

		/// <summary>Creates an instance and assigns default values</summary>
		public uafType() {
			// Runs the virtual default initializer. InitDefaults is empty here, so a new instance
			// starts with every field null.
			InitDefaults();
		}

		/// <summary>Creates an instance, assigning default values only if requested</summary>
		public uafType(bool initDefaults) {
			// Passing false skips InitDefaults. GetActions uses new uafType(false) as the empty
			// baseline when it diffs a newly created record.
			if (initDefaults) InitDefaults();
		}

		/// <summary>Initializes default values for elements declared with attribute "default"</summary>
		public virtual void InitDefaults()
		{
		}
		
      	/// <summary>Occurs when a property value changes.</summary>
      	public event PropertyChangedEventHandler PropertyChanged {
        	// Lock-free subscribe. The loop reads the current delegate, combines the new handler
        	// into it, and publishes the result only if no other thread replaced the field in
        	// between. If it loses that race, it retries with the fresh value.
        	add { PropertyChangedEventHandler handler;
              	do {
                	handler = this._propertyChangedEvent;
                	var newHandler = ( PropertyChangedEventHandler) Delegate.Combine( handler, value);
                	// CompareExchange returns whatever the field held before the call. When that
                	// equals the handler read at the top of the loop, the swap took effect and the
                	// loop ends.
                	if( System.Threading.Interlocked.CompareExchange( ref this._propertyChangedEvent, newHandler, handler) == handler) break;
              	} while(true);
        	}
        	// Uses the same compare-and-swap loop as add, but removes the handler. Removing a
        	// handler that was never added leaves the delegate list unchanged, and the loop still
        	// exits on the first successful swap.
        	remove { PropertyChangedEventHandler handler;
              	do {
                	handler = this._propertyChangedEvent;
                	var newHandler = ( PropertyChangedEventHandler) Delegate.Remove( handler, value);
                	if( System.Threading.Interlocked.CompareExchange( ref this._propertyChangedEvent, newHandler, handler) == handler) break;
              	} while(true);
        	}
      	}
		/// <summary>Raises the System.ComponentModel.INotifyPropertyChanged.PropertyChanged event.</summary>
      	/// <param name="propertyName">The name of the property that changed. If omitted, name of the calling-member is used.</param>
      	protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")  {
			// Exceptions thrown by handlers are caught and written to Trace. This lets the setter
			// that raised the notification still complete.
			try { if (this._propertyChangedEvent != null) {
					this._propertyChangedEvent(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
				}
			} catch (Exception ex) {
				// The exception is not rethrown, so Trace output is the only sign that a handler
				// failed.
				Trace.WriteLine(ex.ToString());
			}			
			// Runs outside the try block and whether or not anyone has subscribed. The tree-level
			// listener in TreeExtensions therefore hears every change raised here.
			TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}
		
        ///<summary>Serializes fields</summary>
		public virtual void Serialize(System.Xml.XmlWriter xw) {
			// All eight attributes must be written before any child element, because an XmlWriter
			// can only add attributes to an element whose content has not yet started. Each
			// attribute is written with no namespace.
			Util.XmlUtil.WriteAttribute(xw, _typ_agens, "typ_agens", "");
			Util.XmlUtil.WriteAttribute(xw, _typ_reakce, "typ_reakce", "");
			Util.XmlUtil.WriteAttribute(xw, _alerg_info, "alerg_info", "");
			Util.XmlUtil.WriteAttribute(xw, _ar_klic, "ar_klic", "");
			Util.XmlUtil.WriteAttribute(xw, _ar_text, "ar_text", "");
			Util.XmlUtil.WriteAttribute(xw, _szp_klic, "szp_klic", "");
			Util.XmlUtil.WriteAttribute(xw, _szp_text, "szp_text", "");
			Util.XmlUtil.WriteAttribute(xw, _info_text, "info_text", "");
			// Child elements follow in the same order that Deserialize expects them, all in the
			// ds_ip namespace. The nested block comes last and uses its own serializer.
			Util.XmlUtil.WriteElement(xw, _alerg_lek_klic, "alerg_lek_klic", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			Util.XmlUtil.WriteElement(xw, _alerg_nelek_klic, "alerg_nelek_klic", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			Util.XmlUtil.WriteElement(xw, _alerg_text, "alerg_text", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			Util.XmlUtil.WriteSerializableElement(xw, _uafAny, "uafAny", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}
		///<summary>Serializes the xml-element including its tag-name</summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)	{
			// Wraps the content from Serialize in a uafType start tag and end tag. Call Serialize
			// alone when the caller has already opened the enclosing element.
			xw.WriteStartElement("uafType", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>Deserializes from xml</summary>
		public static uafType Deserialize(XmlReaderEx xr) {
			#pragma warning disable 168
			// Builds on a defaults-initialized instance and assigns each value through its
			// property. Every value read therefore raises PropertyChanged on the new object.
			var o = new uafType();
			// The first pass over the attributes only checks their names. Any attribute outside
			// the xmlns and XML Schema instance namespaces must appear in the allowed set, keyed
			// as namespace plus colon plus local name.
			if (xr.MoveToFirstAttribute()) {
              	// Keys start with a colon because these attributes carry no namespace, so
              	// NamespaceURI is empty. For example, typ_agens="L" yields ":typ_agens" and is
              	// accepted. An unqualified foo="x" yields ":foo" and is reported as unexpected.
              	var xsdAttrs = new HashSet<string> { ":typ_agens", ":typ_reakce", ":alerg_info", ":ar_klic", ":ar_text", ":szp_klic", ":szp_text", ":info_text" };
	  			do {
					// Namespace declarations and attributes such as xsi:nil or xsi:type are never
					// reported as unexpected.
					if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance") {
						if (!xsdAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
							// An unknown attribute is passed to xr.AddException with its schema
							// position rather than thrown here. The do-while then moves on to the
							// next attribute.
							xr.AddException(new UnexpectedAttributeException(xr){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 555});
						}
					}
				} while (xr.MoveToNextAttribute());
			}
			// The second pass reads the known attributes by name. xr.Try runs each assignment and
			// carries the schema position to report if the read fails. An absent attribute leaves
			// its field null.
			if (xr.MoveToAttribute("typ_agens", "")) xr.Try(()=> o.typ_agens = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 562); // detect-type-string
			if (xr.MoveToAttribute("typ_reakce", "")) xr.Try(()=> o.typ_reakce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 569); // detect-type-string
			if (xr.MoveToAttribute("alerg_info", "")) xr.Try(()=> o.alerg_info = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 576); // detect-type-string
			if (xr.MoveToAttribute("ar_klic", "")) xr.Try(()=> o.ar_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 577); // detect-type-string
			if (xr.MoveToAttribute("ar_text", "")) xr.Try(()=> o.ar_text = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 578); // detect-type-string
			if (xr.MoveToAttribute("szp_klic", "")) xr.Try(()=> o.szp_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 579); // detect-type-string
			if (xr.MoveToAttribute("szp_text", "")) xr.Try(()=> o.szp_text = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 580); // detect-type-string
			if (xr.MoveToAttribute("info_text", "")) xr.Try(()=> o.info_text = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 581); // detect-type-string
			// Returns the reader from the last attribute to the owning element. IsEmptyElement and
			// Depth below only describe the element when the reader sits on the element node
			// itself.
			xr.MoveToElement();
			// A self-closing element has no children to read. Both branches call
			// ObjectParsingStart, so it is always paired with the ObjectParsingEnd below.
			if (!xr.IsEmptyElement) {
				// The depth of the owning element. It is used to skip forward to the element's end
				// tag if unexpected content turns up.
				var depth = xr.Depth;
				// Tells the reader that this object is being filled, before any child is read.
				xr.ObjectParsingStart(o);
				// Moves from the start tag onto its first child node, ready for the ordered
				// element checks.
				xr.Read();
				
				// xsd:choice/xsd:element ref="alerg_lek_klic" minOccurs="0" maxOccurs="1" 
				if (xr.IsElement("alerg_lek_klic", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) // detect-type-string
                  xr.Try(()=> o.alerg_lek_klic = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 557); // detect-type-string
				
				// xsd:choice/xsd:element ref="alerg_nelek_klic" minOccurs="0" maxOccurs="1" 
				if (xr.IsElement("alerg_nelek_klic", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) // detect-type-string
                  xr.Try(()=> o.alerg_nelek_klic = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 558); // detect-type-string
				
				// xsd:choice/xsd:element ref="alerg_text" minOccurs="0" maxOccurs="1" 
				if (xr.IsElement("alerg_text", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) // detect-type-string
                  xr.Try(()=> o.alerg_text = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 559); // detect-type-string
				
				// xsd:choice/xsd:element ref="uafAny" minOccurs="0" maxOccurs="1" 
				if (AnyType.CanDeserialize(xr, "uafAny", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) // detect-type-class
					o.uafAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);

				// Each optional child is tried once, in a fixed order. A child that is out of
				// order, repeated or unknown leaves the reader short of the end tag. For example,
				// alerg_text followed by alerg_lek_klic stops at alerg_lek_klic and lands here.
				if (xr.NodeType != XmlNodeType.EndElement) {
					// Records one unexpected-node error for everything that remains, rather than
					// one error per stray node.
					xr.AddException(new UnexpectedNodeException(xr){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 555 });
					// Reads until Read returns false at the end of input, or until the reader is
					// back at the owning element's depth, which is its end tag. Everything in
					// between is discarded.
					while (xr.Read() && xr.Depth != depth) {}
				}
			} else {
				xr.ObjectParsingStart(o);
			}
			// Steps past the end tag, or past the self-closing element, leaving the reader on the
			// next node for the caller.
			xr.Read();
			// Signals that this object and its children are complete. It runs after the final Read
			// in both branches.
			xr.ObjectParsingEnd(o);
			return o;
			#pragma warning restore 168
		}
		
		///<summary>Indicates whether a class-instance can be deserialized from a specific XML tag.</summary>
        ///<param name="xr">The XmlReader used for deserialization.</param>
        ///<param name="localName">The tag's local name.</param>
        ///<param name="ns">The tag's namespace</param>
        ///<returns>true if the instance can be deserialized</returns> 
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			// Returns true only when the reader sits on a start tag whose local name and namespace
			// both match. A parent can use it to decide which type to deserialize at the current
			// position.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		} 

		///<summary>Validates the instance including child nodes</summary>
      	///<param name="ctx">validation ctx</param>
        ///<param name="path">path to current instance from root being validated</param>
        ///<param name="anonymous">true if instance is a complextType (i.e. Node-name and path were set by the parent instance)</param>
		///<param name="calledFromDerived">indicates if called from derived type's Validate? In that case: don't call ctx.ValidateBefore and ctx.ValidateAfter</param>
		///<param name="index">sequence-index of element. if null, skip the attr from path</param>
      	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
  			// When a derived type's Validate calls this one, that caller owns the before and final
  			// hooks. They are skipped here so they do not run twice.
  			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);

			// Elements are checked first, then attributes. Each check adds its own violations
			// independently, so one bad value never hides another.
			ValidateAlerg_lek_klic(ctx, path);
			ValidateAlerg_nelek_klic(ctx, path);
			ValidateAlerg_text(ctx, path);
			ValidateUafAny(ctx, path);
			ValidateTyp_agens(ctx, path);
			ValidateTyp_reakce(ctx, path);
			ValidateAlerg_info(ctx, path);
			ValidateAr_klic(ctx, path);
			ValidateAr_text(ctx, path);
			ValidateSzp_klic(ctx, path);
			ValidateSzp_text(ctx, path);
			ValidateInfo_text(ctx, path);

			// ctx.Validate runs only after every field check has added its violations.
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		/// <summary>Validates element declared with name=&quot;alerg_lek_klic&quot;, type=&quot;cDS_ip1.4_EACTING_t&quot;</summary>
		public void ValidateAlerg_lek_klic(ValidationContext ctx, string path = null) {
			// Null means the optional element is absent, and it passes. Otherwise the length must
			// be 1 to 10 characters. An empty string adds MinLength, and an 11-character key adds
			// MaxLength carrying the actual length 11 and the value.
			if (alerg_lek_klic != null) {
				{
                  	// Element paths append "/Q{namespace}name" to path. With a null path the
                  	// concatenation treats path as empty, so the result starts with the slash.
                  	if (alerg_lek_klic.Length < 1)
						ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}alerg_lek_klic", "MinLength", "1", alerg_lek_klic.Length, alerg_lek_klic){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 557 });
				}
				{
                  	if (alerg_lek_klic.Length > 10)
						ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}alerg_lek_klic", "MaxLength", "10", alerg_lek_klic.Length, alerg_lek_klic){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 557 });
				}
 			}
		}

		/// <summary>Validates element declared with name=&quot;alerg_nelek_klic&quot;, type=&quot;cDS_ip1.4_EALERGEN_t&quot;</summary>
		public void ValidateAlerg_nelek_klic(ValidationContext ctx, string path = null) {
			// Applies the same 1-to-10-character rule as alerg_lek_klic, reported against the
			// alerg_nelek_klic element path.
			if (alerg_nelek_klic != null) {
				{
                  	if (alerg_nelek_klic.Length < 1)
						ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}alerg_nelek_klic", "MinLength", "1", alerg_nelek_klic.Length, alerg_nelek_klic){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 558 });
				}
				{
                  	if (alerg_nelek_klic.Length > 10)
						ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}alerg_nelek_klic", "MaxLength", "10", alerg_nelek_klic.Length, alerg_nelek_klic){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 558 });
				}
 			}
		}

		/// <summary>Validates element declared with name=&quot;alerg_text&quot;, type=&quot;xsd:string&quot;</summary>
		public void ValidateAlerg_text(ValidationContext ctx, string path = null) {
			// Free text of 1 to 120 characters. A 121-character value adds one MaxLength violation
			// carrying 121.
			if (alerg_text != null) {
				{
                  	if (alerg_text.Length < 1)
						ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}alerg_text", "MinLength", "1", alerg_text.Length, alerg_text){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 559 });
				}
				{
                  	if (alerg_text.Length > 120)
						ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}alerg_text", "MaxLength", "120", alerg_text.Length, alerg_text){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 559 });
				}
 			}
		}

		/// <summary>Validates element declared with name=&quot;uafAny&quot;, type=&quot;cDS_typ_2.7_AnyType_t&quot;</summary>
		public void ValidateUafAny(ValidationContext ctx, string path = null) {
			// Delegates to the nested block's own Validate with a child path and anonymous set to
			// false. The final arguments let the child run its own before and after hooks. A null
			// path here gives no leading slash, so the nested path starts at the element name.
			if (uafAny != null) {
				uafAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}uafAny", false, false, 0);
			}
		}

		/// <summary>Validates attribute declared with name=&quot;typ_agens&quot;,  type local type</summary>
		public void ValidateTyp_agens(ValidationContext ctx, string path = null) {
			// Required attribute. A non-null value must be one of L, P, S or N and exactly one
			// character long. For example, "X" adds only Enumeration, while "LL" or an empty
			// string adds both Enumeration and Length.
			if (typ_agens != null) {
              	if (!new string [] {"L", "P", "S", "N"}.Contains(typ_agens ?? ""))
					ctx.AddViolation(new SchemaViolation(path + "[@typ_agens]", "Enumeration", "new []{\"L\", \"P\", \"S\", \"N\"}", typ_agens, typ_agens) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 562 });
              	if (!(typ_agens.Length == 1))
					ctx.AddViolation(new SchemaViolation(path + "[@typ_agens]", "Length", "1", typ_agens.Length, typ_agens) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 562 });
			} else {
				// A null typ_agens adds a Required violation with no expected or actual value.
				// Attribute paths use the form path[@name] rather than a child step.
				ctx.AddViolation(new SchemaViolation(path + "[@typ_agens]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 562 });
			}
		}

		/// <summary>Validates attribute declared with name=&quot;typ_reakce&quot;,  type local type</summary>
		public void ValidateTyp_reakce(ValidationContext ctx, string path = null) {
			// Applies the same required rule with the allowed codes A, I, S and H. The match is
			// case-sensitive, so "I" passes and "i" fails Enumeration.
			if (typ_reakce != null) {
              	if (!new string [] {"A", "I", "S", "H"}.Contains(typ_reakce ?? ""))
					ctx.AddViolation(new SchemaViolation(path + "[@typ_reakce]", "Enumeration", "new []{\"A\", \"I\", \"S\", \"H\"}", typ_reakce, typ_reakce) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 569 });
              	if (!(typ_reakce.Length == 1))
					ctx.AddViolation(new SchemaViolation(path + "[@typ_reakce]", "Length", "1", typ_reakce.Length, typ_reakce) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 569 });
			} else {
				ctx.AddViolation(new SchemaViolation(path + "[@typ_reakce]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 569 });
			}
		}

		/// <summary>Validates attribute declared with name=&quot;alerg_info&quot;,  type xsd:string</summary>
		public void ValidateAlerg_info(ValidationContext ctx, string path = null) {
			// Optional attribute: null passes, otherwise the value must be 1 to 255 characters. An
			// empty string is rejected by MinLength, so clear the value with null instead.
			if (alerg_info != null) {
              	if (alerg_info.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@alerg_info]", "MinLength", "1", alerg_info.Length, alerg_info) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 576 });
              	if (alerg_info.Length > 255)
					ctx.AddViolation(new SchemaViolation(path + "[@alerg_info]", "MaxLength", "255", alerg_info.Length, alerg_info) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 576 });
			}
		}

		/// <summary>Validates attribute declared with name=&quot;ar_klic&quot;,  type cDS_ip1.4_EALERGRE_t</summary>
		public void ValidateAr_klic(ValidationContext ctx, string path = null) {
			// Optional key of 1 to 10 characters. Only its length is checked here, not whether it
			// matches a row in the list that ar_klic_RefResolver searches.
			if (ar_klic != null) {
              	if (ar_klic.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@ar_klic]", "MinLength", "1", ar_klic.Length, ar_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 577 });
              	if (ar_klic.Length > 10)
					ctx.AddViolation(new SchemaViolation(path + "[@ar_klic]", "MaxLength", "10", ar_klic.Length, ar_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 577 });
			}
		}

		/// <summary>Validates attribute declared with name=&quot;ar_text&quot;,  type xsd:string</summary>
		public void ValidateAr_text(ValidationContext ctx, string path = null) {
			// Optional text of 1 to 60 characters.
			if (ar_text != null) {
              	if (ar_text.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@ar_text]", "MinLength", "1", ar_text.Length, ar_text) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 578 });
              	if (ar_text.Length > 60)
					ctx.AddViolation(new SchemaViolation(path + "[@ar_text]", "MaxLength", "60", ar_text.Length, ar_text) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 578 });
			}
		}

		/// <summary>Validates attribute declared with name=&quot;szp_klic&quot;,  type cDS_ip1.4_EZAVAZ_t</summary>
		public void ValidateSzp_klic(ValidationContext ctx, string path = null) {
			// Optional key of 1 to 10 characters, checked by length only.
			if (szp_klic != null) {
              	if (szp_klic.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@szp_klic]", "MinLength", "1", szp_klic.Length, szp_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 579 });
              	if (szp_klic.Length > 10)
					ctx.AddViolation(new SchemaViolation(path + "[@szp_klic]", "MaxLength", "10", szp_klic.Length, szp_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 579 });
			}
		}

		/// <summary>Validates attribute declared with name=&quot;szp_text&quot;,  type xsd:string</summary>
		public void ValidateSzp_text(ValidationContext ctx, string path = null) {
			// Optional text of 1 to 30 characters, a tighter limit than ar_text.
			if (szp_text != null) {
              	if (szp_text.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@szp_text]", "MinLength", "1", szp_text.Length, szp_text) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 580 });
              	if (szp_text.Length > 30)
					ctx.AddViolation(new SchemaViolation(path + "[@szp_text]", "MaxLength", "30", szp_text.Length, szp_text) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 580 });
			}
		}

		/// <summary>Validates attribute declared with name=&quot;info_text&quot;,  type xsd:string</summary>
		public void ValidateInfo_text(ValidationContext ctx, string path = null) {
			// Optional text of 1 to 255 characters, the same bounds as alerg_info.
			if (info_text != null) {
              	if (info_text.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@info_text]", "MinLength", "1", info_text.Length, info_text) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 581 });
              	if (info_text.Length > 255)
					ctx.AddViolation(new SchemaViolation(path + "[@info_text]", "MaxLength", "255", info_text.Length, info_text) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 581 });
			}
		}


		/// <summary>
		/// Plain storage: setting Block raises no PropertyChanged. XmlIgnore and NotMapped keep it
		/// out of XML serialization and database mapping.
		/// </summary>
		private BlockType _Block;
		[XmlIgnore][NotMapped]
		public BlockType Block {
			get { return this._Block; }
			set { this._Block = value; }
		}
		
		// Update
		///<summary>Processes document action</summary>
		///<param name="action">The action to process</param>
		public void ProcessDocumentAction(DocumentActionType action) {
			// Dispatches on the action's Path. A null Path becomes the empty string and, like any
			// path not listed, is ignored without error.
			switch (action.Path??"") {
				
				// alerg_lek_klic (klic)
				case "alerg_lek_klic":
					// ActionKind is not consulted for the string fields. Any action with this path
					// assigns Value._choice_0.StringValue through the setter, which raises
					// PropertyChanged when the value differs.
					this.alerg_lek_klic = action.Value._choice_0.StringValue;
					break;
				
				// alerg_nelek_klic (klic)
				case "alerg_nelek_klic":
					this.alerg_nelek_klic = action.Value._choice_0.StringValue;
					break;
				
				// alerg_text (text)
				case "alerg_text":
					this.alerg_text = action.Value._choice_0.StringValue;
					break;
				
				// uafAny (AnyType)
				case "uafAny":
					// The nested block is the only path that honours ActionKind. delete clears the
					// block, set replaces it with the value decoded from the action, update
					// applies the child blocks to the existing instance, and any other kind
					// throws.
					if (action.ActionKind == "delete") this.uafAny = null; //[Element]
					else if (action.ActionKind == "set") this.uafAny = UtilIVersioned.GetValue<AnyType>(action); //[Element]
					else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<AnyType>(action.ChildBlocks, this.uafAny); //[Element]
					else throw new Exception("Invalid action kind: " + action.ActionKind);					
					break;
				
				// typ_agens (attr)
				case "typ_agens":
					// Attribute values are assigned the same way as element strings. No validation
					// runs here, so call Validate afterwards if the value must be checked.
					this.typ_agens = action.Value._choice_0.StringValue; //[Attribute]
					break;
				
				// typ_reakce (attr)
				case "typ_reakce":
					this.typ_reakce = action.Value._choice_0.StringValue; //[Attribute]
					break;
				
				// alerg_info (attr)
				case "alerg_info":
					this.alerg_info = action.Value._choice_0.StringValue; //[Attribute]
					break;
				
				// ar_klic (attr)
				case "ar_klic":
					this.ar_klic = action.Value._choice_0.StringValue; //[Attribute]
					break;
				
				// ar_text (attr)
				case "ar_text":
					this.ar_text = action.Value._choice_0.StringValue; //[Attribute]
					break;
				
				// szp_klic (attr)
				case "szp_klic":
					this.szp_klic = action.Value._choice_0.StringValue; //[Attribute]
					break;
				
				// szp_text (attr)
				case "szp_text":
					this.szp_text = action.Value._choice_0.StringValue; //[Attribute]
					break;
				
				// info_text (attr)
				case "info_text":
					this.info_text = action.Value._choice_0.StringValue; //[Attribute]
					break;
				
			}
		}
		
		/// <summary>
		/// Untyped entry point for IVersioned. The cast throws InvalidCastException for an object
		/// of any other type, while null passes through and takes the create path.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (uafType)newVersion);
		}
		
		/// <summary>
		/// Lists the changes that turn this instance, the old version, into newVersion. Strings are
		/// compared with ordinal equality, and each one that differs emits one update, with null
		/// counting as a distinct value. The nested block goes to AddObjectUpdate whenever either
		/// side has one.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, uafType newVersion) {
			var lst = new List<DocumentAction>();
			var oldVersion = this;
			// A null newVersion means this instance is new. The list then holds a create action
			// followed by the diff from an empty baseline to this. For example, with only
			// typ_agens "L" and typ_reakce "A" set, the result is the create action plus two
			// updates.
			if (newVersion == null) {
				// Built without InitDefaults, so every field is null and each non-null field of
				// this shows up as a change.
				oldVersion = new uafType(false);
				newVersion = this;
				// The create action precedes all of the updates in the list.
				UtilIVersioned.AddCreateAction(lst, this);
				// Recursive call on the baseline with this as the new version. Since newVersion is
				// no longer null, the call takes the else branch.
				lst.AddRange(oldVersion.GetActions(ctx, newVersion));
			} else {

				// --atomic alerg_lek_klic[None] (--base cDS_ip1.4_EACTING_t)
				if (oldVersion.alerg_lek_klic != newVersion.alerg_lek_klic)
					UtilIVersioned.AddUpdate(lst, "alerg_lek_klic", oldVersion.alerg_lek_klic, newVersion.alerg_lek_klic);

				// --atomic alerg_nelek_klic[None] (--base cDS_ip1.4_EALERGEN_t)
				if (oldVersion.alerg_nelek_klic != newVersion.alerg_nelek_klic)
					UtilIVersioned.AddUpdate(lst, "alerg_nelek_klic", oldVersion.alerg_nelek_klic, newVersion.alerg_nelek_klic);

				// --atomic alerg_text[None] (--base xsd:string)
				if (oldVersion.alerg_text != newVersion.alerg_text)
					UtilIVersioned.AddUpdate(lst, "alerg_text", oldVersion.alerg_text, newVersion.alerg_text);

				// --object uafAny[None] (--base cDS_typ_2.7_AnyType_t)
				if (oldVersion.uafAny != null || newVersion.uafAny != null)
					UtilIVersioned.AddObjectUpdate<AnyType>(lst, ctx, "uafAny", oldVersion.uafAny, newVersion.uafAny);

				// --atomic typ_agens[None] (--base string)
				if (oldVersion.typ_agens != newVersion.typ_agens)
					UtilIVersioned.AddUpdate(lst, "typ_agens", oldVersion.typ_agens, newVersion.typ_agens);

				// --atomic typ_reakce[None] (--base string)
				if (oldVersion.typ_reakce != newVersion.typ_reakce)
					UtilIVersioned.AddUpdate(lst, "typ_reakce", oldVersion.typ_reakce, newVersion.typ_reakce);

				// --atomic alerg_info[None] (--base xsd:string)
				if (oldVersion.alerg_info != newVersion.alerg_info)
					UtilIVersioned.AddUpdate(lst, "alerg_info", oldVersion.alerg_info, newVersion.alerg_info);

				// --atomic ar_klic[None] (--base cDS_ip1.4_EALERGRE_t)
				if (oldVersion.ar_klic != newVersion.ar_klic)
					UtilIVersioned.AddUpdate(lst, "ar_klic", oldVersion.ar_klic, newVersion.ar_klic);

				// --atomic ar_text[None] (--base xsd:string)
				if (oldVersion.ar_text != newVersion.ar_text)
					UtilIVersioned.AddUpdate(lst, "ar_text", oldVersion.ar_text, newVersion.ar_text);

				// --atomic szp_klic[None] (--base cDS_ip1.4_EZAVAZ_t)
				if (oldVersion.szp_klic != newVersion.szp_klic)
					UtilIVersioned.AddUpdate(lst, "szp_klic", oldVersion.szp_klic, newVersion.szp_klic);

				// --atomic szp_text[None] (--base xsd:string)
				if (oldVersion.szp_text != newVersion.szp_text)
					UtilIVersioned.AddUpdate(lst, "szp_text", oldVersion.szp_text, newVersion.szp_text);

				// --atomic info_text[None] (--base xsd:string)
				if (oldVersion.info_text != newVersion.info_text)
					UtilIVersioned.AddUpdate(lst, "info_text", oldVersion.info_text, newVersion.info_text);

			}
			// An instance compared with an identical one yields an empty list.
			return lst;
		}

		// atomic, nillable
		  	/// <summary>
	  		/// <para>alergen typu lék - klíč</para>
	  		/// <para>pokyny: 1. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#spok01">01</a> 2. uvádí se jen, pokud je element typ_agens = "L"</para>
	  		/// </summary>
			[Util.FieldAttribute(
				Label = "alergen typu lék - klíč",
				MinLength = 1,
				MaxLength = 10,
				Description = "pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#spok01\">01</a> 2. uvádí se jen, pokud je element typ_agens = \"L\"",
				Optional = true,
				NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType:alerg_lek_klic",
				XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
				[System.Runtime.Serialization.DataMemberAttribute(Name = "alerg_lek_klic")]
  			[XmlElement(ElementName = "alerg_lek_klic")]
  			[System.ComponentModel.DataAnnotations.MaxLength(10)]
  			public string alerg_lek_klic {
				get { return _alerg_lek_klic;} // EA 
				// The setter ignores assignments equal to the current value. On a change it
				// notifies both this property and alerg_lek_klic_RefResolver, whose result is
				// computed from the key.
				set { if (value != _alerg_lek_klic){  _alerg_lek_klic = value; NotifyPropertyChanged("alerg_lek_klic"); NotifyPropertyChanged("alerg_lek_klic_RefResolver");}} 
  			}

		// atomic, nillable
		  	/// <summary>
	  		/// <para>alergen typu ne lék - klíč</para>
	  		/// <para>pokyny: 1. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#spok01">01</a> 2. uvádí se jen, pokud je element typ_agens = "P", nebo "S"</para>
	  		/// </summary>
			[Util.FieldAttribute(
				Label = "alergen typu ne lék - klíč",
				MinLength = 1,
				MaxLength = 10,
				Description = "pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#spok01\">01</a> 2. uvádí se jen, pokud je element typ_agens = \"P\", nebo \"S\"",
				Optional = true,
				NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType:alerg_nelek_klic",
				XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
				[System.Runtime.Serialization.DataMemberAttribute(Name = "alerg_nelek_klic")]
  			[XmlElement(ElementName = "alerg_nelek_klic")]
  			[System.ComponentModel.DataAnnotations.MaxLength(10)]
  			public string alerg_nelek_klic {
				get { return _alerg_nelek_klic;} // EA 
				// On a change, also notifies alerg_nelek_klic_RefResolver, because that lookup
				// reads this key.
				set { if (value != _alerg_nelek_klic){  _alerg_nelek_klic = value; NotifyPropertyChanged("alerg_nelek_klic"); NotifyPropertyChanged("alerg_nelek_klic_RefResolver");}} 
  			}

		// atomic, nillable
		  	/// <summary>
	  		/// <para>alergen - text</para>
	  		/// <para>pokyny: název z číselníku odpovídající sdělovanému alerg_lek_klic, nebo alerg_nelek_klic</para>
	  		/// </summary>
			[Util.FieldAttribute(
				Label = "alergen - text",
				MinLength = 1,
				MaxLength = 120,
				Description = "pokyny: název z číselníku odpovídající sdělovanému alerg_lek_klic, nebo alerg_nelek_klic",
				Optional = true,
				NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType:alerg_text",
				XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
				[System.Runtime.Serialization.DataMemberAttribute(Name = "alerg_text")]
  			[XmlElement(ElementName = "alerg_text")]
  			[System.ComponentModel.DataAnnotations.MaxLength(120)]
  			public string alerg_text {
				get { return _alerg_text;} // EA 
				// Only the text itself is notified, since no resolver property reads alerg_text.
				set { if (value != _alerg_text){  _alerg_text = value; NotifyPropertyChanged("alerg_text");}} 
  			}

		  	/// <summary>
	  		/// <para>firemní blok</para>
	  		/// <para>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm">firemní bloky</a></para>
	  		/// </summary>
			[Util.FieldAttribute(
				Label = "firemní blok",
				Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>",
				Optional = true,
				NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType:uafAny",
				XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
				[System.Runtime.Serialization.DataMemberAttribute(Name = "uafAny")]
  			[XmlElement(ElementName = "uafAny")]
  			public AnyType uafAny {
				get { return _uafAny;} // EA 
				// Compares by reference, so assigning an equal but distinct AnyType object still
				// counts as a change. A non-null new block gets __Parent set to this, and the
				// block being replaced keeps whatever __Parent it had.
				set { if (!ReferenceEquals(value, _uafAny)){  _uafAny = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("uafAny");}} 
  			}

		// attribute type restriction Length
  		/// <summary>
  		/// <para>typ agens</para>
  		/// <para>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#typ_agens_pok">typ_agens - pokyny</a> poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#typ_agens_pozn">typ_agens - poznámky</a></para>
  		/// </summary>
		[Util.FieldAttribute(
			Label = "typ agens",
			Enumeration = new[] {"L", "P", "S", "N"},
			Length = 1,
			Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#typ_agens_pok\">typ_agens - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#typ_agens_pozn\">typ_agens - poznámky</a>",
			Required = true,
			Optional = false,
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType:typ_agens",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlAttribute(AttributeName="typ_agens")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "typ_agens")]
 		public string typ_agens {
        	get { return _typ_agens;}
        	// Also notifies typ_agens_RefResolver, because that label is derived from this code.
        	set { if (value != _typ_agens) {_typ_agens = value; NotifyPropertyChanged("typ_agens"); 
				NotifyPropertyChanged("typ_agens_RefResolver");}}
        } // attribute 


		// attribute type restriction Length
  		/// <summary>
  		/// <para>typ nežádoucí reakce</para>
  		/// <para>poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#typ_agens_pozn">typ_agens - poznámky</a></para>
  		/// </summary>
		[Util.FieldAttribute(
			Label = "typ nežádoucí reakce",
			Enumeration = new[] {"A", "I", "S", "H"},
			Length = 1,
			Description = "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#typ_agens_pozn\">typ_agens - poznámky</a>",
			Required = true,
			Optional = false,
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType:typ_reakce",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlAttribute(AttributeName="typ_reakce")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "typ_reakce")]
 		public string typ_reakce {
        	get { return _typ_reakce;}
        	// Also notifies typ_reakce_RefResolver, because that label is derived from this code.
        	set { if (value != _typ_reakce) {_typ_reakce = value; NotifyPropertyChanged("typ_reakce"); 
				NotifyPropertyChanged("typ_reakce_RefResolver");}}
        } // attribute 


		// primitive optional
  		/// <summary>
  		/// <para>alergen - další neformalizované informace</para>
  		/// <para>pokyny: další doplňující nebo upřesňující informace k alergenu (agens) např. konkrétní léky, preparáty aj.</para>
  		/// </summary>
		[Util.FieldAttribute(
			Label = "alergen - další neformalizované informace",
			MinLength = 1,
			MaxLength = 255,
			Description = "pokyny: další doplňující nebo upřesňující informace k alergenu (agens) např. konkrétní léky, preparáty aj.",
			Optional = true,
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType:alerg_info",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlAttribute(AttributeName="alerg_info")]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "alerg_info")]
 		public string alerg_info {
        	get { return _alerg_info;}
        	// No derived property depends on alerg_info, so only its own name is raised.
        	set { if (value != _alerg_info) {_alerg_info = value; NotifyPropertyChanged("alerg_info"); }}
        } // attribute 


		// primitive optional
  		/// <summary>
  		/// <para>popis alergické reakce - klíč</para>
  		/// <para>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#spok01">01</a></para>
  		/// </summary>
		[Util.FieldAttribute(
			Label = "popis alergické reakce - klíč",
			MinLength = 1,
			MaxLength = 10,
			Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#spok01\">01</a>",
			Optional = true,
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType:ar_klic",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlAttribute(AttributeName="ar_klic")]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ar_klic")]
 		public string ar_klic {
        	get { return _ar_klic;}
        	// Raises ar_klic_RefResolver too, since the lookup result changes with the key.
        	set { if (value != _ar_klic) {_ar_klic = value; NotifyPropertyChanged("ar_klic"); NotifyPropertyChanged("ar_klic_RefResolver");}}
        } // attribute 


		// primitive optional
  		/// <summary>
  		/// <para>popis alergické reakce - text</para>
  		/// <para>pokyny: název z číselníku odpovídající sdělovanému ar_klic</para>
  		/// </summary>
		[Util.FieldAttribute(
			Label = "popis alergické reakce - text",
			MinLength = 1,
			MaxLength = 60,
			Description = "pokyny: název z číselníku odpovídající sdělovanému ar_klic",
			Optional = true,
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType:ar_text",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlAttribute(AttributeName="ar_text")]
        [System.ComponentModel.DataAnnotations.MaxLength(60)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ar_text")]
 		public string ar_text {
        	get { return _ar_text;}
        	set { if (value != _ar_text) {_ar_text = value; NotifyPropertyChanged("ar_text"); }}
        } // attribute 


		// primitive optional
  		/// <summary>
  		/// <para>stupeň závažnosti projevu - klíč</para>
  		/// <para>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#spok01">01</a></para>
  		/// </summary>
		[Util.FieldAttribute(
			Label = "stupeň závažnosti projevu - klíč",
			MinLength = 1,
			MaxLength = 10,
			Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#spok01\">01</a>",
			Optional = true,
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType:szp_klic",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlAttribute(AttributeName="szp_klic")]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "szp_klic")]
 		public string szp_klic {
        	get { return _szp_klic;}
        	// Raises szp_klic_RefResolver too, since that lookup reads this key.
        	set { if (value != _szp_klic) {_szp_klic = value; NotifyPropertyChanged("szp_klic"); NotifyPropertyChanged("szp_klic_RefResolver");}}
        } // attribute 


		// primitive optional
  		/// <summary>
  		/// <para>stupeň závažnosti projevu - text</para>
  		/// <para>pokyny: název z číselníku odpovídající sdělovanému szp_klic</para>
  		/// </summary>
		[Util.FieldAttribute(
			Label = "stupeň závažnosti projevu - text",
			MinLength = 1,
			MaxLength = 30,
			Description = "pokyny: název z číselníku odpovídající sdělovanému szp_klic",
			Optional = true,
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType:szp_text",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlAttribute(AttributeName="szp_text")]
        [System.ComponentModel.DataAnnotations.MaxLength(30)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "szp_text")]
 		public string szp_text {
        	get { return _szp_text;}
        	set { if (value != _szp_text) {_szp_text = value; NotifyPropertyChanged("szp_text"); }}
        } // attribute 


		// primitive optional
  		/// <summary>
  		/// <para>doplňující informace a poznámky</para>
  		/// <para>poznámky: informace je nepřeložitelná do Patient Summary</para>
  		/// </summary>
		[Util.FieldAttribute(
			Label = "doplňující informace a poznámky",
			MinLength = 1,
			MaxLength = 255,
			Description = "poznámky: informace je nepřeložitelná do Patient Summary",
			Optional = true,
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType:info_text",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlAttribute(AttributeName="info_text")]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "info_text")]
 		public string info_text {
        	get { return _info_text;}
        	set { if (value != _info_text) {_info_text = value; NotifyPropertyChanged("info_text"); }}
        } // attribute 


		// ref-able enum1
		///<summary>ListBox RefResolver: values of attribute <typ_agens></summary>
		[Util.FieldAttribute(
			Required = true,
			Optional = false,
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType:typ_agens_RefResolver")]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "typ_agens_RefResolver")]
  		[XmlElement(ElementName = "typ_agens_RefResolver")]
  		[XmlIgnore][NotMapped]
  		public string typ_agens_RefResolver {
			// Maps each allowed typ_agens code to a fixed display label by exact, case-sensitive
			// comparison on the backing field. Null or any other value returns null.
			get {
				if (_typ_agens == "L") return "léky";
				else if (_typ_agens == "P") return "potraviny";
				else if (_typ_agens == "S") return "substance (látky)";
				else if (_typ_agens == "N") return "neznámý typ agens";
				else return null;
			}
		}

		// ref-able enum1
		///<summary>ListBox RefResolver: values of attribute <typ_reakce></summary>
		[Util.FieldAttribute(
			Required = true,
			Optional = false,
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType:typ_reakce_RefResolver")]
  		[XmlElement(ElementName = "typ_reakce_RefResolver")]
  		[XmlIgnore][NotMapped]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "typ_reakce_RefResolver")]
 		public string typ_reakce_RefResolver {
			// Applies the same fixed mapping to the four typ_reakce codes. The third label
			// contains a non-breaking space (U+00A0) instead of an ordinary one, which matters if
			// it is compared with other text.
			get {
				if (_typ_reakce == "A") return "alergie";
				else if (_typ_reakce == "I") return "intolerance";
				else if (_typ_reakce == "S") return "sklon k\u00A0nežádoucí reakci";
				else if (_typ_reakce == "H") return "nealergická hypersenzitivita";
				else return null;
			}
		}

		///<summary>RefResolver from element <alerg_lek_klic>: matching values of cDS_ip1.4_EACTING_t</summary>
		[Util.FieldAttribute(
			Optional = true,
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType:alerg_lek_klic_RefResolver")]
  		[System.Runtime.Serialization.DataMemberAttribute(Name = "alerg_lek_klic_RefResolver")]
  		[XmlElement(ElementName = "alerg_lek_klic_RefResolver")]
  		[XmlIgnore][NotMapped]
  		public eactingVetaType alerg_lek_klic_RefResolver {
  			get {
              	// A null key returns null without touching the code list. Otherwise the getter
              	// searches the EACTING rows held by DataProvider.CiselnikDs, matching the key
              	// against each row's klic after TrimOrNull. The search runs on every read, and
              	// nothing is cached.
              	if (alerg_lek_klic == null) return null;
				else return ((IEnumerable<eactingVetaType>)DataProvider.CiselnikDs.EACTING.VETA).GetValue(alerg_lek_klic, x => x.klic.TrimOrNull());
			}
		}
		///<summary>List of values for alerg_lek_klic</summary>
		[Util.FieldAttribute(
			MaxOccurs = int.MaxValue,
			Optional = false,
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType:alerg_lek_klic_ValueSet")]
  		[System.Runtime.Serialization.DataMemberAttribute(Name = "alerg_lek_klic_ValueSet")]
  		[XmlElement(ElementName = "alerg_lek_klic_ValueSet")]
  		[XmlIgnore][NotMapped]
  		public System.ComponentModel.BindingList<eactingVetaType> alerg_lek_klic_ValueSet {
  			// Returns the EACTING list from DataProvider on each read. These are the candidate
  			// rows that alerg_lek_klic_RefResolver searches.
  			get { return DataProvider.CiselnikDs.EACTING.VETA;}
		}

		///<summary>RefResolver from element <alerg_nelek_klic>: matching values of cDS_ip1.4_EALERGEN_t</summary>
		[Util.FieldAttribute(
			Optional = true,
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType:alerg_nelek_klic_RefResolver")]
  		[System.Runtime.Serialization.DataMemberAttribute(Name = "alerg_nelek_klic_RefResolver")]
  		[XmlElement(ElementName = "alerg_nelek_klic_RefResolver")]
  		[XmlIgnore][NotMapped]
  		public ealergenVetaType alerg_nelek_klic_RefResolver {
  			get {
              	// Same lookup pattern against the EALERGEN rows. A null alerg_nelek_klic
              	// short-circuits to null.
              	if (alerg_nelek_klic == null) return null;
				else return ((IEnumerable<ealergenVetaType>)DataProvider.CiselnikDs.EALERGEN.VETA).GetValue(alerg_nelek_klic, x => x.klic.TrimOrNull());
			}
		}
		///<summary>List of values for alerg_nelek_klic</summary>
		[Util.FieldAttribute(
			MaxOccurs = int.MaxValue,
			Optional = false,
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType:alerg_nelek_klic_ValueSet")]
  		[System.Runtime.Serialization.DataMemberAttribute(Name = "alerg_nelek_klic_ValueSet")]
  		[XmlElement(ElementName = "alerg_nelek_klic_ValueSet")]
  		[XmlIgnore][NotMapped]
  		public System.ComponentModel.BindingList<ealergenVetaType> alerg_nelek_klic_ValueSet {
  			// Candidate rows for alerg_nelek_klic, taken from the EALERGEN list.
  			get { return DataProvider.CiselnikDs.EALERGEN.VETA;}
		}

		///<summary>List of values for alerg_text</summary>
		[Util.FieldAttribute(
			MaxOccurs = int.MaxValue,
			Optional = false,
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType:alerg_text_ValueSet")]
  		[System.Runtime.Serialization.DataMemberAttribute(Name = "alerg_text_ValueSet")]
  		[XmlElement(ElementName = "alerg_text_ValueSet")]
  		[XmlIgnore][NotMapped]
  		public System.ComponentModel.BindingList<eactingVetaType> alerg_text_ValueSet {
  			// Draws from the EACTING list, the same list returned by alerg_lek_klic_ValueSet.
  			get { return DataProvider.CiselnikDs.EACTING.VETA;}
		}

		///<summary>RefResolver from element <ar_klic>: matching values of cDS_ip1.4_EALERGRE_t</summary>
		[Util.FieldAttribute(
			Optional = true,
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType:ar_klic_RefResolver")]
  		[System.Runtime.Serialization.DataMemberAttribute(Name = "ar_klic_RefResolver")]
  		[XmlElement(ElementName = "ar_klic_RefResolver")]
  		[XmlIgnore][NotMapped]
  		public ealergreVetaType ar_klic_RefResolver {
  			get {
              	// Same lookup pattern against the EALERGRE rows. A null ar_klic returns null
              	// without a search.
              	if (ar_klic == null) return null;
				else return ((IEnumerable<ealergreVetaType>)DataProvider.CiselnikDs.EALERGRE.VETA).GetValue(ar_klic, x => x.klic.TrimOrNull());
			}
		}
		///<summary>List of values for ar_klic</summary>
		[Util.FieldAttribute(
			MaxOccurs = int.MaxValue,
			Optional = false,
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType:ar_klic_ValueSet")]
  		[System.Runtime.Serialization.DataMemberAttribute(Name = "ar_klic_ValueSet")]
  		[XmlElement(ElementName = "ar_klic_ValueSet")]
  		[XmlIgnore][NotMapped]
  		public System.ComponentModel.BindingList<ealergreVetaType> ar_klic_ValueSet {
  			// Candidate rows for ar_klic, taken from the EALERGRE list.
  			get { return DataProvider.CiselnikDs.EALERGRE.VETA;}
		}

		///<summary>List of values for ar_text</summary>
		[Util.FieldAttribute(
			MaxOccurs = int.MaxValue,
			Optional = false,
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType:ar_text_ValueSet")]
  		[System.Runtime.Serialization.DataMemberAttribute(Name = "ar_text_ValueSet")]
  		[XmlElement(ElementName = "ar_text_ValueSet")]
  		[XmlIgnore][NotMapped]
  		public System.ComponentModel.BindingList<ealergreVetaType> ar_text_ValueSet {
  			// Returns the same EALERGRE list as ar_klic_ValueSet.
  			get { return DataProvider.CiselnikDs.EALERGRE.VETA;}
		}

		///<summary>RefResolver from element <szp_klic>: matching values of cDS_ip1.4_EZAVAZ_t</summary>
		[Util.FieldAttribute(
			Optional = true,
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType:szp_klic_RefResolver")]
  		[System.Runtime.Serialization.DataMemberAttribute(Name = "szp_klic_RefResolver")]
  		[XmlElement(ElementName = "szp_klic_RefResolver")]
  		[XmlIgnore][NotMapped]
  		public ezavazVetaType szp_klic_RefResolver {
  			get {
              	// Same lookup pattern against the EZAVAZ rows. A null szp_klic returns null
              	// without a search.
              	if (szp_klic == null) return null;
				else return ((IEnumerable<ezavazVetaType>)DataProvider.CiselnikDs.EZAVAZ.VETA).GetValue(szp_klic, x => x.klic.TrimOrNull());
			}
		}
		///<summary>List of values for szp_klic</summary>
		[Util.FieldAttribute(
			MaxOccurs = int.MaxValue,
			Optional = false,
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType:szp_klic_ValueSet")]
  		[System.Runtime.Serialization.DataMemberAttribute(Name = "szp_klic_ValueSet")]
  		[XmlElement(ElementName = "szp_klic_ValueSet")]
  		[XmlIgnore][NotMapped]
  		public System.ComponentModel.BindingList<ezavazVetaType> szp_klic_ValueSet {
  			// Candidate rows for szp_klic, taken from the EZAVAZ list.
  			get { return DataProvider.CiselnikDs.EZAVAZ.VETA;}
		}

		///<summary>List of values for szp_text</summary>
		[Util.FieldAttribute(
			MaxOccurs = int.MaxValue,
			Optional = false,
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType:szp_text_ValueSet")]
  		[System.Runtime.Serialization.DataMemberAttribute(Name = "szp_text_ValueSet")]
  		[XmlElement(ElementName = "szp_text_ValueSet")]
  		[XmlIgnore][NotMapped]
  		public System.ComponentModel.BindingList<ezavazVetaType> szp_text_ValueSet {
  			// Returns the same EZAVAZ list as szp_klic_ValueSet.
  			get { return DataProvider.CiselnikDs.EZAVAZ.VETA;}
		}

		/// <summary>
		/// Link upward to the owning object. A parent's setter fills it, as the uafAny setter here
		/// does for its AnyType child.
		/// </summary>
		private object _parent;

  		///<summary>Parent element for ref-navigation</summary>
		[Util.FieldAttribute(
			Required = true,
			Optional = false,
			NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uafType:__Parent")]
  		[XmlElement(ElementName = "__Parent")]
  		[XmlIgnore][NotMapped]
  		[System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
  		public object __Parent {
			get { return this._parent; }
			set { this._parent = value; }
		}
  
		// matches type -------------------------------------------
		///<summary>Copies instance to another instance using MappingContext</summary>
		public uafType CopyTo(uafType dest, MappingContext ctx) {
			// DestInstances records every destination already filled in this context. If dest is
			// already there, the copy returns at once, so cycles and shared references are not
			// copied twice.
			if (!ctx.DestInstances.Add(dest)) return dest;

			// Strings are assigned through the destination's setters, so dest raises
			// PropertyChanged for each value that differs.
			CopyToAtomic(dest);
			// The nested block is copied deeply into the destination instance that ctx supplies
			// for the source block. A null source block clears the destination's block.
			if (this.uafAny != null)
				dest.uafAny = this.uafAny.CopyTo(ctx.GetInstance<AnyType>(uafAny), ctx);
			else
				dest.uafAny = null;

			// Hook for the context, run after this instance and its nested block have been copied.
			ctx.AfterCopy(this, dest);
			return dest;
		}
		public object Clone() {
			// Uses a fresh MappingContext, so no destination instances are shared with any earlier
			// copy. The clone copies the nested block deeply as well as the strings.
			return CopyTo(new uafType(), new MappingContext());
		}
		/// <summary>
		/// Copies only the eleven string values. uafAny, __Parent, Block and the access-control
		/// objects are left untouched on dest.
		/// </summary>
		public uafType CopyToAtomic(uafType dest) {
			dest.alerg_lek_klic = this.alerg_lek_klic;
			dest.alerg_nelek_klic = this.alerg_nelek_klic;
			dest.alerg_text = this.alerg_text;
			dest.typ_agens = this.typ_agens;
			dest.typ_reakce = this.typ_reakce;
			dest.alerg_info = this.alerg_info;
			dest.ar_klic = this.ar_klic;
			dest.ar_text = this.ar_text;
			dest.szp_klic = this.szp_klic;
			dest.szp_text = this.szp_text;
			dest.info_text = this.info_text;
			return dest;
		}

		

		
		// ---   ToString   ---
		///<summary>Returns all attributes+elements as CSV, intended for debugging-purposes</summary>
        public override string ToString() {
			// uafAny+"" turns a null block into an empty string and otherwise uses its ToString.
			// Empty entries are then dropped, so a field set to "" looks the same as null. With
			// only typ_agens "L" and typ_reakce "A" set, the result is "L, A".
			var arr = new string[]{ alerg_lek_klic??"", alerg_nelek_klic??"", alerg_text??"", uafAny+"", typ_agens??"", typ_reakce??"", alerg_info??"", ar_klic??"", ar_text??"", szp_klic??"", szp_text??"", info_text??""};
			return arr.Where(o => o != "").Join(", ");
        }

		//--- ITree ---
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			// The defaults allow calling with no arguments: a new mapping context and a root node
			// named uafType.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "uafType" };

			// If this instance was already turned into a node in this context, its children are
			// copied into _n rather than rebuilt. This stops shared or cyclic references from
			// recursing without end.
			if (ctx.TryGetNode(this, out var fnd)) {
				_n.AddChildrenFromTypeNode(fnd);
				return _n;
			}
			// Registered before the children are built, so a child that leads back to this
			// instance finds it through TryGetNode.
			ctx.AddNode(this, _n);

			// Attribute nodes come first, each added only when non-null. The two required
			// attributes are marked MinOccurs 1, and the optional ones 0.
			if (this.typ_agens != null) { var v = this.typ_agens; _n.Add(new Node() { Name = "typ_agens", Label = "typ agens", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBFX.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#typ_agens_pok\">typ_agens - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#typ_agens_pozn\">typ_agens - poznámky</a>", Value = v??"", ValueObj = v??"", MinOccurs = 1, MaxOccurs = 1 }); }
			if (this.typ_reakce != null) { var v = this.typ_reakce; _n.Add(new Node() { Name = "typ_reakce", Label = "typ nežádoucí reakce", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBFX.htm", Description = "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#typ_agens_pozn\">typ_agens - poznámky</a>", Value = v??"", ValueObj = v??"", MinOccurs = 1, MaxOccurs = 1 }); }
			if (this.alerg_info != null) _n.Add(new Node() { Name = "alerg_info", Label = "alergen - další neformalizované informace", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBFX.htm", Description = "pokyny: další doplňující nebo upřesňující informace k alergenu (agens) např. konkrétní léky, preparáty aj.", Value = alerg_info??"", ValueObj = alerg_info, MinOccurs = 0, MaxOccurs = 1 });
			if (this.ar_klic != null) _n.Add(new Node() { Name = "ar_klic", Label = "popis alergické reakce - klíč", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBFX.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#spok01\">01</a>", Value = ar_klic??"", ValueObj = ar_klic, MinOccurs = 0, MaxOccurs = 1 });
			if (this.ar_text != null) _n.Add(new Node() { Name = "ar_text", Label = "popis alergické reakce - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBFX.htm", Description = "pokyny: název z číselníku odpovídající sdělovanému ar_klic", Value = ar_text??"", ValueObj = ar_text, MinOccurs = 0, MaxOccurs = 1 });
			if (this.szp_klic != null) _n.Add(new Node() { Name = "szp_klic", Label = "stupeň závažnosti projevu - klíč", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBFX.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#spok01\">01</a>", Value = szp_klic??"", ValueObj = szp_klic, MinOccurs = 0, MaxOccurs = 1 });
			if (this.szp_text != null) _n.Add(new Node() { Name = "szp_text", Label = "stupeň závažnosti projevu - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBFX.htm", Description = "pokyny: název z číselníku odpovídající sdělovanému szp_klic", Value = szp_text??"", ValueObj = szp_text, MinOccurs = 0, MaxOccurs = 1 });
			if (this.info_text != null) _n.Add(new Node() { Name = "info_text", Label = "doplňující informace a poznámky", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBFX.htm", Description = "poznámky: informace je nepřeložitelná do Patient Summary", Value = info_text??"", ValueObj = info_text, MinOccurs = 0, MaxOccurs = 1 });
			// Child element nodes follow the attributes, again only for non-null values.
			if (this.alerg_lek_klic != null) _n.Add(new Node() { Name = "alerg_lek_klic", Label = "alergen typu lék - klíč", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBFX.htm", Description = "pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#spok01\">01</a> 2. uvádí se jen, pokud je element typ_agens = \"L\"", Value = alerg_lek_klic??"", ValueObj = alerg_lek_klic, MinOccurs = 0, MaxOccurs = 1 });
			if (this.alerg_nelek_klic != null) _n.Add(new Node() { Name = "alerg_nelek_klic", Label = "alergen typu ne lék - klíč", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBFX.htm", Description = "pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#spok01\">01</a> 2. uvádí se jen, pokud je element typ_agens = \"P\", nebo \"S\"", Value = alerg_nelek_klic??"", ValueObj = alerg_nelek_klic, MinOccurs = 0, MaxOccurs = 1 });
			if (this.alerg_text != null) _n.Add(new Node() { Name = "alerg_text", Label = "alergen - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBFX.htm", Description = "pokyny: název z číselníku odpovídající sdělovanému alerg_lek_klic, nebo alerg_nelek_klic", Value = alerg_text??"", ValueObj = alerg_text, MinOccurs = 0, MaxOccurs = 1 });
            // The nested block builds its own subtree into a pre-labelled node, using the same
            // context.
            if (uafAny != null) _n.Add(uafAny.ToNode(new Node() { Name = "uafAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = uafAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			// The two code-label nodes are added even when the label is null, with an empty Value.
			// The key lookups below appear only when a row was found.
			_n.Add(new Node() { Name = "typ_agens_RefResolver", Label = "typ_agens_RefResolver", Value = typ_agens_RefResolver??"", ValueObj = typ_agens_RefResolver, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "typ_reakce_RefResolver", Label = "typ_reakce_RefResolver", Value = typ_reakce_RefResolver??"", ValueObj = typ_reakce_RefResolver, MinOccurs = 1, MaxOccurs = 1 });
            // Each resolver property is read twice here, once for the null test and once for
            // ToNode, and each read repeats the code-list search.
            if (alerg_lek_klic_RefResolver != null) _n.Add(alerg_lek_klic_RefResolver.ToNode(new Node() { Name = "alerg_lek_klic_RefResolver", Label = "alerg_lek_klic_RefResolver", ValueObj = alerg_lek_klic_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (alerg_nelek_klic_RefResolver != null) _n.Add(alerg_nelek_klic_RefResolver.ToNode(new Node() { Name = "alerg_nelek_klic_RefResolver", Label = "alerg_nelek_klic_RefResolver", ValueObj = alerg_nelek_klic_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (ar_klic_RefResolver != null) _n.Add(ar_klic_RefResolver.ToNode(new Node() { Name = "ar_klic_RefResolver", Label = "ar_klic_RefResolver", ValueObj = ar_klic_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (szp_klic_RefResolver != null) _n.Add(szp_klic_RefResolver.ToNode(new Node() { Name = "szp_klic_RefResolver", Label = "szp_klic_RefResolver", ValueObj = szp_klic_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));

			// The node keeps a reference back to this instance as its ValueObj.
			_n.ValueObj = this;
			return _n;
        }

	}

#pragma warning restore 1591
}
