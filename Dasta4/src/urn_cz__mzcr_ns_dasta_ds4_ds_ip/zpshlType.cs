/*
 * Maps one XML element type, with a required child dath_vy and a required 1–3 character attribute
 * ssz_kod, to an object that reads and writes that XML, validates itself against the schema
 * limits, and turns edits into change actions and back. Deserialize reads attributes first and
 * then the single child, writing errors into the reader instead of throwing. GetActions compares
 * two versions into a list of actions, and ProcessDocumentAction applies one such action by path.
 * The CopyTo overloads move the data into another object model or into a deep copy. ToNode builds
 * a display tree. Setters raise change notifications and keep the child's __Parent pointing back
 * here.
 */
using System;
using System.Xml;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.Linq.Expressions;
using Dasta4.http___tempuri_org_ds032002;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
	#pragma warning disable 660,661

	[System.Runtime.Serialization.DataContract(Name = "zpshlType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	[Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:zpshlType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
	public class zpshlType: INativeSerializable, IValidatable, IVersioned<zpshlType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		
		private PropertyChangedEventHandler propertyChangedHandler;
		
		/// <summary>
		/// The add and remove accessors use a lock-free retry loop. If another thread swaps the
		/// handler between the read and the CompareExchange, the loop re-reads and tries again, so
		/// no subscription is lost.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged {
			add {
				PropertyChangedEventHandler a = propertyChangedHandler, b;
				do {
					b = a;
					PropertyChangedEventHandler c = (PropertyChangedEventHandler)Delegate.Combine(b, value);
					a = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, c, b);
				}
				while (a != b);
			}
			remove {
				PropertyChangedEventHandler a = propertyChangedHandler, b;
				do {
					b = a;
					PropertyChangedEventHandler c = (PropertyChangedEventHandler)Delegate.Remove(b, value);
					a = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, c, b);
				}
				while (a != b);
			}
		}
		
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			// An exception from a subscriber is traced and swallowed, so a setter that has already
			// stored its value still finishes and NotifyListener is still reached.
			try {
				if (propertyChangedHandler != null)
					propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception ex) {
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl != null ? _AccessControl : (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }

		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev != null ? _AccessControlPrev : (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }


		public zpshlType() {
			InitDefaults();
		}


		/// <summary>
		/// Passing false skips InitDefaults and leaves dath_vy null. GetActions needs this to build
		/// an empty baseline.
		/// </summary>
		public zpshlType(bool initDefaults) {
			if(initDefaults)
				InitDefaults();
		}


		public virtual void InitDefaults(){
			dath_vy = new dath_xxType();
		}



		/// <summary>
		/// The attribute must be written before the child element, because XmlWriter does not
		/// accept attributes once element content has started.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			XmlUtil.WriteAttribute(xw, ssz_kod, name: "ssz_kod");
			XmlUtil.WriteSerializableElement(xw, dath_vy, n: "dath_vy", ns: "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}

		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("zpshlType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static zpshlType Deserialize(XmlReaderEx xr) {
			if(xr.MoveToFirstAttribute()) {
				// Keys are namespace + ":" + local name, so the no-namespace attribute ssz_kod
				// becomes ":ssz_kod". xmlns declarations and xsi attributes are always accepted.
				// Any other attribute is recorded, and parsing goes on.
				HashSet<string> allowedAttrs = new HashSet<string>
					{
						":ssz_kod"
					};
				do {
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
							&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
							&& !allowedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr)
							{ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2476 });
				} while(xr.MoveToNextAttribute());
			}
			
			// The constructor runs InitDefaults, so if no dath_vy element follows, o keeps that
			// default instance rather than null.
			zpshlType o = new zpshlType();
			if(xr.MoveToAttribute("ssz_kod", "")) xr.Try(() => o.ssz_kod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2480);
			// Moves the reader back from the attribute to the element so that IsEmptyElement
			// refers to the element itself.
			xr.MoveToElement();

			if(!xr.IsEmptyElement) {
				int depth1 = xr.Depth;

				xr.ObjectParsingStart(o);
				
				xr.Read();
				
				if(dath_xxType.CanDeserialize(xr, "dath_vy", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					o.dath_vy = dath_xxType.Deserialize(xr);
				// Only dath_vy is expected. Anything else is recorded, then skipped up to the
				// closing tag, which sits at the same depth as the start tag.
				if(xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr)
						{ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2476 });
					while(xr.Read() && xr.Depth != depth1);
				}
			}
			else
				xr.ObjectParsingStart(o);

			// Moves past the end tag, or past the self-closing element, so the caller continues at
			// the next sibling.
			xr.Read();

			xr.ObjectParsingEnd(o);
			
			return o;
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// A derived type calls this with calledFromDerived true so that the before and after hooks
		/// run once, from the derived call only.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if(!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			ValidateDath_vy(ctx, path);
			ValidateSsz_kod(ctx, path);

			if(!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		public void ValidateDath_vy(ValidationContext ctx, string path = null) {
			if(dath_vy != null) {
				// For path "p" the child path is "p/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dath_vy". For
				// a null path the slash is left out.
				dath_vy.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dath_vy", anonymous: false, index: 0);
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dath_vy", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2478 });
		}

		/// <summary>
		/// A null ssz_kod gives Required. Length 0 gives MinLength. "ABCD" (length 4) gives MaxLength
		/// with limit 3 and value 4.
		/// </summary>
		public void ValidateSsz_kod(ValidationContext ctx, string path = null) {
			// Both length checks are independent, but a single string can fail at most one of
			// them.
			if(ssz_kod != null) {
				if(ssz_kod.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@ssz_kod]", "MinLength", "1", ssz_kod.Length, ssz_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2480 });
				if(ssz_kod.Length > 3)
					ctx.AddViolation(new SchemaViolation(path + "[@ssz_kod]", "MaxLength", "3", ssz_kod.Length, ssz_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2480 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@ssz_kod]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2480 });
		}

		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
			// A null path becomes "" and matches neither branch, so the action is ignored. Each
			// branch compares the path character by character with "dath_vy" or "ssz_kod".
			string path = action.Path ?? "";
			if(path.Length == 7 && path[0]=='d' && path[1]=='a' && path[2]=='t' && path[3]=='h' && path[4]=='_' && path[5]=='v' && path[6]=='y') {
				if(action.ActionKind == "delete") {
					dath_vy = null;
				}
				else if(action.ActionKind == "set") {
					// "update" changes the existing child in place, while "set" replaces it. Any
					// other kind for dath_vy throws.
					dath_vy = UtilIVersioned.GetValue<dath_xxType>(action);
				}
				else if(action.ActionKind == "update")
					UtilIVersioned.ApplyChanges<dath_xxType>(action.ChildBlocks, dath_vy);
				else throw new Exception("Invalid action kind: " + action.ActionKind);

			}
			else if(path.Length == 7 && path[0]=='s' && path[1]=='s' && path[2]=='z' && path[3]=='_' && path[4]=='k' && path[5]=='o' && path[6]=='d') {
				// ActionKind is not checked here, so every action with this path stores the string
				// value.
				ssz_kod =action.Value._choice_0.StringValue;
			}
		}

		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx,  System.Object newVersion) {
			// A null argument passes through the cast and goes down the creation path. An argument
			// of another type throws InvalidCastException.
			return GetActions(ctx, (zpshlType)newVersion);
		}

		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx,  zpshlType newVersion) {
			List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();

			zpshlType curr = this;
			// With no new version, this object counts as newly created. The method emits a create
			// action, then compares an empty baseline against this. For example, ssz_kod "A"
			// yields a create action followed by an update from null to "A", plus an object update
			// when dath_vy is set.
			if(newVersion == null) {
				curr = new zpshlType(initDefaults: false);
				curr.dath_vy = null;
				newVersion = this;
				UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(curr.GetActions(ctx, newVersion));
				return actions;
			}
			
			// An object update is emitted whenever either side has a child, and the ssz_kod update
			// only when the strings differ in value.
			if(curr.dath_vy != null || newVersion.dath_vy != null) UtilIVersioned.AddObjectUpdate<dath_xxType>(actions, ctx, "dath_vy", curr.dath_vy, newVersion.dath_vy);
			if(curr.ssz_kod != newVersion.ssz_kod) UtilIVersioned.AddUpdate(actions, "ssz_kod", curr.ssz_kod, newVersion.ssz_kod);
			

			return actions;
		}

		// Properties:

		/// <summary>
		/// dath_vy
		/// </summary>
		[XmlElement(ElementName = "dath_vy")]
		[Field(Label = "dath_vy", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:zpshlType:dath_vy", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.Runtime.Serialization.DataMember(Name = "dath_vy")]
		public dath_xxType dath_vy {
			get {
				return _dath_vy;
			}
			set {
				if(value != _dath_vy) {
					_dath_vy = value;
					// The previous child's __Parent is left unchanged. Only the new child is
					// pointed at this object.
					if(value != null)
						value.__Parent = this;
					NotifyPropertyChanged();
				}
			}

		}
		protected dath_xxType _dath_vy;

		/// <summary>
		/// ssz_kod
		/// </summary>
		[XmlAttribute(AttributeName = "ssz_kod")]
		[Field(Label = "ssz_kod", MinLength = 1, MaxLength = 3, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:zpshlType:ssz_kod", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.Runtime.Serialization.DataMember(Name = "ssz_kod")]
		[System.ComponentModel.DataAnnotations.MaxLength(3)]
		public string ssz_kod {
			get {
				return _ssz_kod;
			}
			set {
				// String != compares values, so assigning an equal string raises no notification.
				if(value != _ssz_kod) {
					_ssz_kod = value;
					NotifyPropertyChanged();
				}
			}

		}
		protected string _ssz_kod;

		private obvaRel.Xsd.https___ezprava_net_xsd.BlockType block;
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
			get { return block; }
			set { block = value; }
		}
		/// <summary>
		/// __Parent
		/// </summary>
		[XmlElement(ElementName = "__Parent")]
		[XmlIgnore]
		[System.Runtime.Serialization.DataMember(Name = "__Parent")]
		[Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:zpshlType:__Parent")]
		[NotMapped]
		public object __Parent { get { return parent; } set { parent = value; } } object parent;

		public Dasta4.http___tempuri_org_ds032002.zpshl CopyTo(Dasta4.http___tempuri_org_ds032002.zpshl dest, MappingContext ctx) {
			// The cast requires dest to be a _zpshlType. The same instance is returned with its
			// wider type.
			CopyTo((_zpshlType)dest, ctx);
			return dest;
		}

		public _zpshlType CopyTo(_zpshlType dest, MappingContext ctx) {
			// Any failure is added to ctx instead of being thrown. If copying dath_vy fails,
			// ssz_kod is not copied. A null dath_vy leaves dest.dath_vy unchanged.
			try  {
				if(dath_vy != null)
				{
					dest.dath_vy = dath_vy.CopyTo(new Dasta4.http___tempuri_org_ds032002.dath_vy(), ctx);
				}
				dest.ssz_kod = ssz_kod;
			}
			catch(System.Exception ex) {
				ctx.AddException(ex);
			}
			return dest;
		}

		public zpshlType CopyTo(zpshlType dest, MappingContext ctx) {
			// If dest has already been added to DestInstances, the method returns at once. This
			// stops repeated or circular copies into the same destination.
			if(!ctx.DestInstances.Add(dest))
				return dest;

			CopyToAtomic(dest);
			if(dath_vy != null)
			{
				// The destination child comes from ctx.GetInstance rather than a new object.
				// Unlike the _zpshlType overload, a null source child clears dest.dath_vy.
				dest.dath_vy = dath_vy.CopyTo(ctx.GetInstance<dath_xxType>(dath_vy), ctx);
			}
			else
				dest.dath_vy = null;
			
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone() {
			// The default dath_vy created by this constructor is always overwritten or set to null
			// by CopyTo, so the clone's child mirrors the source's child.
			return CopyTo(new zpshlType(), new MappingContext());
		}

		/// <summary>
		/// Copies only the scalar attribute. The child object is handled by the caller.
		/// </summary>
		public zpshlType CopyToAtomic(zpshlType dest) {
			dest.ssz_kod = ssz_kod;
			return dest;
		}

		public override string ToString() {
			// Empty parts are dropped: with dath_vy null and ssz_kod "A" the result is "A".
			return LinqUtil.Join((new string[] { "" + dath_vy, (ssz_kod ?? "") }).Where(o => o != ""), ", ");
		}
		
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if(ctx == null)
				ctx = new MappingContextBase();
				
			if(_n == null)
				_n = new Node { Name = "zpshlType" };
			
			Node typeNode;
			if(ctx.TryGetNode(this, out typeNode)) {
				// Cyclical dependency, just add children	
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			// The node is registered before the children are built, so a cycle that leads back to
			// this object reuses the node.
			ctx.AddNode(this, _n);
			
			// The ssz_kod node is always added, with Value "" when it is null. The dath_vy node is
			// added only when the child exists.
			_n.Add(new Node { Name = "ssz_kod", Label = "ssz_kod", Value = (ssz_kod ?? ""), ValueObj = ssz_kod, MinOccurs = 1, MaxOccurs = 1 });
			if(dath_vy != null) _n.Add(((ITree)dath_vy).ToNode(new Node { Name = "dath_vy", Label = "dath_vy", ValueObj = dath_vy, MinOccurs = 1, MaxOccurs = 1 }, ctx));

			_n.ValueObj = this;
			return _n;
		}
	}
}
