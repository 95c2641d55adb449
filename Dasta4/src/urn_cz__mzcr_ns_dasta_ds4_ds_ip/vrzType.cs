/*
 * Models one XML element of the ds_ip schema, which holds a required text child and an optional
 * vrzAny child, and moves it between forms. Serialize and Deserialize read and write XML in the
 * order text then vrzAny, and Validate checks the same members afterwards. GetActions compares two
 * versions and produces document actions that ProcessDocumentAction later replays. CopyTo, Clone
 * and ToNode walk both children through a shared context that records visited instances, and
 * property setters link each child back to this object and raise change notifications.
 */
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Runtime.Serialization;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
	/// <summary>Specifikace pro XML: 
	/// urn:cz-mzcr:ns:dasta:ds4:ds_ip.xsd 
	/// mod. 26.04 (interní verze 4.15.2)</summary>
	[FieldAttribute(
		Label = "*vrz - vyšetření laboratorní - blok textu pro non-NČLP položky", 
		Description = @"Blok textu pro výsledky nemající v NČLP příslušnou odpovídající položku. Sděluje se za pomoci jedné speciální položky NČLP - REPT_NTS_DTP s klíčem 20799.", 
		NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrzType", 
		XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
	[DataContract(Name = @"vrzType", Namespace = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	public class vrzType: INativeSerializable, IValidatable, IVersioned<vrzType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		
		public vrzType() {
			// Gives text a new textType with its own schema defaults, so a freshly built object
			// already has a non-null required child.
			InitDefaults();
		}
		
		/// <summary>
		/// Konstruktor, ktery muze zajistit neinicializovat hodnoty elementu.
		/// </summary>
		/// <param name="initDefaults">true pokud chceme mit hodnotu implicitne nastavenou na tu defaultni ze schematu</param>
		public vrzType(bool initDefaults) {
			// When false, text and vrzAny both stay null; GetActions relies on this to build an
			// empty baseline.
			if (initDefaults)
				InitDefaults();
		}

		public virtual void InitDefaults() {
			text = new textType();
			text.InitDefaults();
		}
	
		private PropertyChangedEventHandler _propertyChanged;
		
		/// <summary>
		/// Adds the handler without a lock. The loop retries until no other thread has replaced _propertyChanged
		/// between the read and the CompareExchange, so concurrent subscriptions are never lost.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged {
			add {
				PropertyChangedEventHandler lub;
				PropertyChangedEventHandler lz = _propertyChanged;
				do {
					lub = lz;
					PropertyChangedEventHandler ctmp = (PropertyChangedEventHandler) Delegate.Combine(lub, value);
					lz = Interlocked.CompareExchange(ref _propertyChanged, ctmp, lub);
				}
				while (lz != (object)lub);
			}
			// Uses the same retry loop as add. Removing a handler that was never added leaves the
			// delegate unchanged, and the exchange still succeeds.
			remove {
				PropertyChangedEventHandler lub;
				PropertyChangedEventHandler lz = _propertyChanged;
				do {
					lub = lz;
					PropertyChangedEventHandler ctmp = (PropertyChangedEventHandler) Delegate.Remove(lub, value);
					lz = Interlocked.CompareExchange(ref _propertyChanged, ctmp, lub);
				}
				while (lz != (object)lub);
			}
		}
		
		#region PropertyNotifications
					
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			// A handler that throws is only traced, so the tree listener below is still notified.
			try {
				if (_propertyChanged != null)
					_propertyChanged(this, new PropertyChangedEventArgs(propertyName));

			}
			catch (Exception ex) {
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}

			// Runs even when no handler is subscribed, so the tree is told about every change.
			TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}

		#endregion
		
		public virtual void Serialize(XmlWriter xw) {
			// Writes text before vrzAny, which is the order that Deserialize accepts.
			XmlUtil.WriteSerializableElement(xw, text, "text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			XmlUtil.WriteSerializableElement(xw, vrzAny, "vrzAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}

		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("vrzType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static vrzType Deserialize(XmlReaderEx xr) {
			// Only the first attribute is checked. One outside the xmlns and XMLSchema-instance
			// namespaces is recorded on the reader and parsing goes on.
			if (xr.MoveToFirstAttribute()) {
				if (xr.NamespaceURI
				    != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI
				    != "http://www.w3.org/2001/XMLSchema-instance") {
					xr.AddException(
						new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1473}
					);
				}
			}

			// The default constructor runs InitDefaults, so if the input has no text element,
			// res.text stays a default instance rather than null.
			vrzType res = new vrzType();
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// Records the element's depth so an unexpected node can be skipped up to this
				// element's end tag.
				int depth = xr.Depth;
				xr.ObjectParsingStart(res);
				xr.Read();
            		
				// The children are optional and accepted only in schema order. For
				// <vrzType><vrzAny/><text/></vrzType>, the text check fails, vrzAny is read, and
				// the trailing text is reported and skipped.
				if (textType.CanDeserialize(xr, "text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					res.text = textType.Deserialize(xr);
				if (AnyType.CanDeserialize(xr, "vrzAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					res.vrzAny = AnyType.Deserialize(xr);

				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(
						new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1473}
					);
					while (xr.Read() && xr.Depth != depth) ; 
				}
			}
			else
				xr.ObjectParsingStart(res);
			// Moves past the end tag, or past the empty element, so the caller resumes at the next
			// sibling.
			xr.Read();
			xr.ObjectParsingEnd(res);
			return res;
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			// True only when the reader is on a start element with this exact local name and
			// namespace.
			return xr.NamespaceURI == ns && xr.LocalName == localName
			       && xr.NodeType == XmlNodeType.Element;
		}

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// A derived type passes calledFromDerived=true so that the before and after hooks run
			// once, from the outermost Validate.
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			ValidateText(ctx, path);
			ValidateVrzAny(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		public void ValidateText(ValidationContext ctx, string path = null) {
			if (text != null) {
				// With a null path the child path has no leading slash, for example
				// Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}text.
				text.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}text", false, false, 0);
			} else
				ctx.AddViolation(
						 new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}text", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1475});
		}
		public void ValidateVrzAny(ValidationContext ctx, string path = null) {
			if (vrzAny != null) {
				vrzAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrzAny", false, false, 0);
			}
		}
		
		private BlockType _block;
		[XmlIgnore]
		[NotMapped]
		public BlockType Block {
			get { return _block; }
			set { _block = value; }
		}

		#region AccessControl
		
		private AccessControl _AccessControl;
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControl {
			get
			{
				// Created lazily on first read, so callers never get null.
				if (_AccessControl == null)
					_AccessControl = new AccessControl();
				return _AccessControl;
			}
		}
		
		private AccessControl _AccessControlPrev;
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControlPrev {
			get
			{
				if (_AccessControlPrev == null)
					_AccessControlPrev = new AccessControl();
				return _AccessControlPrev;
			}
		}

		#endregion

		public void ProcessDocumentAction(DocumentActionType action) {
			string p = action.Path ?? "";
			// Matches the whole path exactly. Paths other than text and vrzAny are ignored, while
			// an unknown action kind throws.
			if (p.Length == 4 && p[0] == 't' && p[1] == 'e' && p[2] == 'x' && p[3] == 't') {
				if (action.ActionKind == "delete")
					text = null;
				else if (action.ActionKind == "set")
					text = action.GetValue<textType>();
				else if (action.ActionKind == "update")
					UtilIVersioned.ApplyChanges<textType>(action.ChildBlocks, text);
				else throw new Exception("Invalid action kind: " + action.ActionKind);
			}
			else if (p.Length == 6 && p[0] == 'v' && p[1] == 'r' && p[2] == 'z' && p[3] == 'A' && p[4] == 'n' && p[5] == 'y') {
				if (action.ActionKind == "delete")
					vrzAny = null;
				else if (action.ActionKind == "set")
					vrzAny = action.GetValue<AnyType>();
				else if (action.ActionKind == "update")
					UtilIVersioned.ApplyChanges<AnyType>(action.ChildBlocks, vrzAny);
				else throw new Exception("Invalid action kind: " + action.ActionKind);
			}
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			// A null newVersion passes through the cast and reaches the creation branch. An object
			// of any other type throws InvalidCastException.
			return GetActions(ctx, (vrzType)newVersion);
		}
				
		public List<DocumentAction> GetActions(ActionsContext ctx, vrzType newVersion) {

			List<DocumentAction> res = new List<DocumentAction>();
			vrzType _this = this;
            
			// A null newVersion means this object is new. The code diffs an empty baseline against
			// this, so a create action is followed by one update for each non-null child. For
			// example, with text set and vrzAny null, the result is a create action plus one
			// update for text.
			if (newVersion == null) {
				_this = new vrzType(initDefaults: false);
				_this.text = null;
				newVersion = this;
				res.AddCreateAction(this);

				// Ends after one level, because newVersion is no longer null in the recursive
				// call.
				res.AddRange(_this.GetActions(ctx, newVersion));
				return res;
			}

			// Members that are null in both versions produce no action.
			if (_this.text != null || newVersion.text != null)
				res.AddObjectUpdate<textType>(ctx, "text", _this.text, newVersion.text);
			if (_this.vrzAny != null || newVersion.vrzAny != null)
				res.AddObjectUpdate<AnyType>(ctx, "vrzAny", _this.vrzAny, newVersion.vrzAny);
			
			return res;
		}

		protected textType _text;
		/// <summary>
		/// [Povinná položka] vlastní text
		/// 
		/// pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBEV.htm#text_pok">text - pokyny</a>
		/// </summary>
		[FieldAttribute(Label = "vlastní text", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBEV.htm#text_pok"">text - pokyny</a>", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrzType:text", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name = @"text")]
		[XmlElement(ElementName = "text")]
		public textType text {
			get {
				return _text;
			}
			set {
				// On a changed value, sets the back-reference and notifies. The old child's
				// __Parent is not reset.
				if (value != _text) {
					_text = value;
					if (value != null)
						value.__Parent = this;
					NotifyPropertyChanged("text");
				}
			}
		}
		protected AnyType _vrzAny;
		/// <summary>
		/// [Nepovinná položka] firemní blok
		/// 
		/// pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm">firemní bloky</a>
		/// </summary>
		[FieldAttribute(Label = "firemní blok", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrzType:vrzAny", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name = @"vrzAny")]
		[XmlElement(ElementName = "vrzAny")]
		public AnyType vrzAny {
			get {
				return _vrzAny;
			}
			set {
				if (value != _vrzAny) {
					_vrzAny = value;
					if (value != null)
						value.__Parent = this;
					NotifyPropertyChanged("vrzAny");
				}
			}
		}
		private object __parent;
		/// <summary>
		/// [Private instance data]
		/// </summary>
		[FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrzType:__Parent")]
		[XmlElement(ElementName = "__Parent")]
		[DataMember(Name = @"__Parent")]
		[NotMapped]
		[XmlIgnore]
		public object __Parent {
			get { return __parent; }
			set { __parent = value; }
		}

		#region Copying
		
		
		/// <summary>
		/// [Copy to XML class]
		/// </summary>
		public http___tempuri_org_ds032002.vrz CopyTo(http___tempuri_org_ds032002.vrz dest, MappingContext ctx) {
		    // The legacy element is handled through its _vrzType base, so the same mapping
		    // applies.
		    CopyTo((http___tempuri_org_ds032002._vrzType)dest, ctx);
		    return dest;
		}

		/// <summary>
		/// [Copy to XML class]
		/// </summary>
		public http___tempuri_org_ds032002._vrzType CopyTo(http___tempuri_org_ds032002._vrzType dest,
								   MappingContext ctx) {
			try {
			    // Only text is mapped because the legacy type has no vrzAny member. Exceptions go
			    // into ctx instead of ending the copy.
			    if (text != null) {
			        dest.text = text.CopyTo(new http___tempuri_org_ds032002.text(), ctx);
			    }
			} catch (Exception e) {
				ctx.AddException(e);
			}
			return dest;
		}
		
				
		public vrzType CopyTo(vrzType dest, MappingContext ctx) {
			// If dest was already filled in this context, it is returned at once, which stops
			// repeated or cyclic copying.
			if (!ctx.DestInstances.Add(dest))
				return dest;


			// Null source children are copied as null, so dest ends up matching this object.
			if (text != null)
				dest.text = text.CopyTo(ctx.GetInstance<textType>(text), ctx);
			else
				dest.text = null;
			if (vrzAny != null)
				dest.vrzAny = vrzAny.CopyTo(ctx.GetInstance<AnyType>(vrzAny), ctx);
			else
				dest.vrzAny = null;

			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// [Clone this element]
		/// </summary>
		public object Clone() {
			// Deep-copies into a new object with a fresh context. The defaults set by the
			// constructor are overwritten by CopyTo.
			return CopyTo(new vrzType(), new MappingContext());
		}

		
		/// <summary>
		/// [Copy all values targetting atomic types from this to dest]
		/// </summary>
		public vrzType CopyToAtomic(vrzType dest) {
			// The type has no atomic-valued members, so dest is returned untouched.
			return dest;
		}
		#endregion

															
		/// <summary>
		/// A textual representation of all atomic values recursively converted and concatenated.
		/// </summary>
		public override string ToString() {
			var values = 
				new string[] { 
				""+text
				, ""+vrzAny
				};
			// Null children become empty strings and are filtered out. With text rendering as
			// "abc" and vrzAny null, the result is "abc".
			return LinqUtil.Join(values.Where(o => o != ""), ", ");
		}
			
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null)
				ctx = new MappingContextBase();
			if (_n == null) {
				_n = new Node() { Name = "vrzType" };
			}

			Node _r;
			// If this object already has a node in ctx, that node's children are reused instead of
			// walking again, which ends recursion on shared or cyclic references.
			if (ctx.TryGetNode(this, out _r)) {
				_n.AddChildrenFromTypeNode(_r);
				return _n;
			}
			// The node is registered before the children are visited, so a child that refers back
			// to this object finds it.
			ctx.AddNode(this, _n);

			if (text != null)
				_n.Add(((ITree)text).ToNode(new Node() { Name = "text", Label = "vlastní text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACS.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEV.htm#text_pok\">text - pokyny</a>", ValueObj = text, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			if (vrzAny != null)
				_n.Add(((ITree)vrzAny).ToNode(new Node() { Name = "vrzAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = vrzAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			_n.ValueObj = this;
			return _n;          
		}
		
	}
}
