/*
 * Models a coded-text block with a text value, a required "encode" attribute and an optional "typ"
 * attribute, and moves it between XML, schema validation, change actions, copies and display
 * nodes. Deserialize checks the attributes first, then reads the element's text and leaves the
 * reader past the element. Serialize writes both attributes and then the value, and
 * SerializeAsElement wraps that output in the element tag. Every property setter raises a change
 * notification only when the value really changes. GetActions compares two instances field by
 * field to produce update actions, and ProcessDocumentAction applies one such action back by its
 * path name.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations.Schema;

using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
	/// <summary>
	/// Blok pro formátované textové zprávy. Obsahuje vlastní kódovaný text.  - *ktext - vlastní kódovaný text
	/// </summary>
	[FieldAttribute(Label="*ktext - vlastní kódovaný text", Description="Blok pro formátované textové zprávy. Obsahuje vlastní kódovaný text.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ktextType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
	[DataContract(Name="ktextType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	public class ktextType: INativeSerializable, IValidatable, IVersioned<ktextType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable {
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Exceptions thrown by PropertyChanged subscribers are caught and traced, so a failing
		/// handler cannot break a property setter; the NotifyListener call after the try still runs
		/// even when a handler threw.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			try {
				if(PropertyChanged != null)
					PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			} catch (Exception ex) {
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Constructs object and invokes InitDefaults() virtual method.
		/// </summary>
		public ktextType() {
			InitDefaults();
		}
		
		/// <summary>
		/// Constructs object and invokes InitDefaults() method if parameter initDefaults == true 
		/// </summary>
		public ktextType(bool initDefaults) {
			if (initDefaults)
				InitDefaults();
		}
		public virtual void InitDefaults() {}
		[DataMember(Name="Value")]
		[XmlElement(ElementName="Value")]
		[FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ktextType:Value")]
		public string Value {
			get { return _Value; }
			// String != compares content, so assigning equal text raises no notification and
			// GetActions sees no difference.
			set { if (value != _Value) { _Value = value; NotifyPropertyChanged("Value"); }}
		}
		
		
		/// <summary>
		/// Only Value is carried; encode and typ are lost here, and DeserializeFromString likewise
		/// sets only Value.
		/// </summary>
		public virtual string SerializeToString() {
			return Value;
		}
		
		public virtual void Serialize(XmlWriter xw) {
			// Attributes have to be written before the text value, because an XmlWriter cannot add
			// attributes to an element after content has started.
			xw.WriteAttribute(encode, "encode", "");
			xw.WriteAttribute(typ, "typ", "");
			XmlUtil.WriteValue(xw, this.Value);
		}
		
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("ktextType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// If o is null a new instance is created, running InitDefaults; otherwise the given
		/// instance is reused and only its Value is overwritten, while xr and src are not read.
		/// </summary>
		public static ktextType DeserializeFromString(string val, ktextType o = default(ktextType), IExceptionTracker xr = null, object src=null) {
			if (o == null) o = new ktextType();
			o.Value = val;
			return o;
		}
		
		public static ktextType Deserialize(XmlReaderEx xr)
		{
			if (xr.MoveToFirstAttribute()) {
				// Keys are namespace + ":" + local name, and unqualified attributes have an empty
				// namespace, hence ":encode"; an attribute foo in namespace "urn:a" gives
				// "urn:a:foo", is not found, and an UnexpectedAttributeException is recorded while
				// parsing goes on. Namespace declarations and xsi attributes are skipped.
				var knownAttributes = new HashSet<string> {":encode", ":typ"};
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1098});
				} while (xr.MoveToNextAttribute());
			}
			
			ktextType o = new ktextType();
			// Each attribute read runs through xr.Try together with its schema line, so a failure
			// there is handed to the reader with that location.
			if (xr.MoveToAttribute("encode", "")) xr.Try(() => { o.encode = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1101);
			if (xr.MoveToAttribute("typ", "")) xr.Try(() => { o.typ = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1109);


			// Attribute navigation leaves the reader on an attribute node; it must return to the
			// element before IsEmptyElement and Read refer to the element itself.
			xr.MoveToElement();	// na element
			
			if (!xr.IsEmptyElement) {
				// The element's depth is kept so that the recovery loop below can skip forward to
				// this element's own end tag.
				int d1 = xr.Depth;
				
				xr.ObjectParsingStart(o);
				
				// Steps into the content; for <ktextType></ktextType> this lands directly on the
				// end tag and the value read below becomes "".
				xr.Read();
				
				// ReadContentAsString joins text, CDATA and whitespace and stops at the first
				// child element or end tag, so a child element leaves the reader on a start tag
				// and triggers the check below.
				o.Value = xr.ReadContentAsString();
				
				// Anything other than the end tag is reported as unexpected, then the reader
				// advances until the depth returns to d1, which is this element's closing tag.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1098});
					while (xr.Read())
						if (xr.Depth == d1) break;
				}
			} else {
				// An empty element such as <ktextType encode="NONE"/> has no content to read, so
				// Value stays null and Validate_Value later reports it as Required.
				xr.ObjectParsingStart(o);
			}
			
			
			// Consumes the end tag, or the empty element, so the caller's reader is positioned on
			// the next node after this element.
			xr.Read();
			
			xr.ObjectParsingEnd(o); 
			
			return o;
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			// Only inspects the current node and does not move the reader.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
	
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// When called from a derived type, the before and after context hooks are skipped and
			// left to the derived caller.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			
			ValidateEncode(ctx, path);
			ValidateTyp(ctx, path);
			Validate_Value(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		
		public void ValidateEncode(ValidationContext ctx, string path = null) {
			if (encode != null) {
            	// The comparison is case-sensitive: "base64" is not in the list and is reported as
            	// an Enumeration violation at path + "[@encode]".
            	if (!(new [] {"NONE", "Base64"}.Contains(encode ?? ""))) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@encode]", "Enumeration", "new []{\"NONE\", \"Base64\"}", encode, encode) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1101});
            } else {
            	ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@encode]", "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1101});
            }
		}
		
		
		public void ValidateTyp(ValidationContext ctx, string path = null) {
			if (typ != null) {
            }
		}
		
		
		public void Validate_Value(ValidationContext ctx, string path = null) {
			if (Value != null) {
            } else {
            	// The violation uses path unchanged, since Value is the element's text content
            	// rather than an attribute.
            	ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1098});
            }
		}
		
		
		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
			get { return _Block; }
			set { _Block = value; }
		}
		
		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
			get {
				// Created lazily on first read and then reused; there is no setter, so callers
				// change the returned object itself.
				return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}
		}
		
		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
			get {
				return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}
		}
		
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
			var path = action.Path ?? "";
			// Dispatches on the path length first and then compares characters, so only the exact,
			// case-sensitive names "encode", "typ" and "Value" are applied; any other path is
			// ignored. Assignments go through the property setters and therefore raise
			// notifications.
			switch (path.Length) {
				case 6:
					if (path[0] == 'e' && path[1] == 'n' && path[2] == 'c' && path[3] == 'o' && path[4] == 'd' && path[5] == 'e') {
						encode = action.Value._choice_0.StringValue;
						break;
					}
					break;
				case 3:
					if (path[0] == 't' && path[1] == 'y' && path[2] == 'p') {
						typ = action.Value._choice_0.StringValue;
						break;
					}
					break;
				case 5:
					if (path[0] == 'V' && path[1] == 'a' && path[2] == 'l' && path[3] == 'u' && path[4] == 'e') {
						Value = action.Value._choice_0.StringValue;
						break;
					}
					break;
			}
		}
		
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// A non-null object of another type throws InvalidCastException here; null passes
			// through and selects the creation case.
			return GetActions(ctx, (ktextType)newVersion);
		}
		
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ktextType newVersion)
		{
			var actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			var old = this;
			// A null newVersion treats this instance as new: a create action is added, then a diff
			// against a blank instance with all fields null adds one update per set field. For
			// example, encode "Base64", typ null and Value "abc" give a create action plus two
			// updates.
			if(newVersion == null) {
				old = new ktextType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(old.GetActions(ctx, newVersion));
				return actions;
			}
			// Unchanged fields add nothing, so comparing two identical instances returns an empty
			// list.
			if (old.encode != newVersion.encode) actions.AddUpdate("encode", old.encode, newVersion.encode);
			if (old.typ != newVersion.typ) actions.AddUpdate("typ", old.typ, newVersion.typ);
			if (old.Value != newVersion.Value) actions.AddUpdate("Value", old.Value, newVersion.Value);
			return actions;
		}
		
		
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		
		[XmlAttribute(AttributeName="encode")]
		[FieldAttribute(Label="typ použitého kódování", Enumeration=new []{"NONE","Base64"}, Description="poznámky: je součástí volajícího datového bloku", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ktextType:encode", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name="encode")]
		public string encode {
			get { return _encode; }
			set { if (value != _encode) { _encode = value; NotifyPropertyChanged("encode"); }}
		}
		protected string _encode;
		
		[DataMember(Name="typ")]
		[XmlAttribute(AttributeName="typ")]
		[FieldAttribute(Label="typ přílohy", Description="poznámka: zadává se typ kódovaného textu", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ktextType:typ", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public string typ {
			get { return _typ; }
			set { if (value != _typ) { _typ = value; NotifyPropertyChanged("typ"); }}
		}
		protected string _typ;
		
		protected string _Value;
		
		private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
		private object ___Parent;
		
		[NotMapped]
		[DataMember(Name="__Parent")]
		[XmlElement(ElementName="__Parent")]
		[XmlIgnore]
		[FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ktextType:__Parent")]
		public object __Parent {
			get { return ___Parent; }
			set { ___Parent = value; }
		}
		
		public Dasta4.http___tempuri_org_ds032002.ktext CopyTo(Dasta4.http___tempuri_org_ds032002.ktext dest, MappingContext ctx) {
			CopyTo((Dasta4.http___tempuri_org_ds032002._ktextType)dest, ctx);
			return dest;
		}
		
		public Dasta4.http___tempuri_org_ds032002._ktextType CopyTo(Dasta4.http___tempuri_org_ds032002._ktextType dest, MappingContext ctx) {
			// An exception during assignment is recorded in ctx instead of being thrown; fields
			// assigned before the failure stay set on dest.
			try {
				dest.encode = encode;
				dest.typ = typ;
				dest.Value = Value;
			} catch (Exception ex) { ctx.AddException(ex); }
			
			return dest;
		}
	
		
		public ktextType CopyTo(ktextType dest, MappingContext ctx) {
			// If dest is already registered in this context it is returned untouched, so the same
			// target is not filled twice within one copy run.
			if(!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// Uses a fresh context and copies only encode, typ and Value; Block, the access-control
		/// objects and __Parent are not carried over.
		/// </summary>
		public object Clone() { return CopyTo(new ktextType(), new MappingContext()); }
		
		public ktextType CopyToAtomic(ktextType dest) {
			dest.encode = encode;
			dest.typ = typ;
			dest.Value = Value;
			return dest;
		}
	
		public override string ToString()
		{
			// Null and empty fields are dropped; encode "NONE", typ null and Value "x" give "NONE,
			// x".
			var l = new [] {(encode ?? ""), (typ ?? ""), (Value ?? "")}.Where(o => o != "");
			return l.Join(", ");
		}
		
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if(ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node {Name="ktextType"};
			Node existing;
			// If this object already has a node in ctx, the existing node's children are reused
			// instead of building the fields again, and _n is returned at once.
			if(ctx.TryGetNode(this, out existing)) { _n.AddChildrenFromTypeNode(existing); return _n; }
			ctx.AddNode(this,_n);
			// The encode and Value nodes are always added (MinOccurs 1) and show "" when null,
			// while the typ node is added only when typ is set.
			_n.Add(new Node {Name="encode", Label="typ použitého kódování", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACU.htm", Description="poznámky: je součástí volajícího datového bloku", Value=(encode ?? ""), ValueObj=encode, MinOccurs=1, MaxOccurs=1});
			if (typ != null) _n.Add(new Node {Name="typ", Label="typ přílohy", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACU.htm", Description="poznámka: zadává se typ kódovaného textu", Value=(typ ?? ""), ValueObj=typ, MinOccurs=0, MaxOccurs=1});
			_n.Add(new Node {Name="Value", Label="Value", Value=(Value ?? ""), ValueObj=Value, MinOccurs=1, MaxOccurs=1});
			_n.ValueObj = this;
			return _n;
		}
	} // end ktextType
} // end ns
