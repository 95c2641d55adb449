/*
 * Represents an identifier value made of a required root part and an optional ext string of 1 to
 * 64 characters. It supports XML reading and writing, schema validation, change notification,
 * copying and conversion to a display tree. Deserialize reads both XML attributes and builds the
 * object. Any unknown attribute or child content is recorded on the reader, and parsing goes on.
 * Edits travel as document actions: GetActions compares two instances and turns the differences
 * into actions, and ProcessDocumentAction applies one action chosen by its path. Validate adds
 * violations to the context instead of throwing.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
	/// <summary>
	/// Vlastní typ pro datovou hodnotu IID [IID]
	/// </summary>
	[global::System.Runtime.Serialization.DataContract(Name="iidType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	[global::obvaRel.Util.Field(Label="*iid - instance identifikátor", Description="Instance identifikátor - identifikátor instance objektu, např. dílčího sdělení ze systému odesílatele.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:iidType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
	public class iidType: global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<iidType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.Xml.Serialization.XmlIgnore]
		public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
			get;
			set;
		}

		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.Xml.Serialization.XmlIgnore]
		public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
			get {
				// Created on first read, so the getter never returns null and keeps handing out
				// the same instance afterwards.
				return _AccessControl ?? (_AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}
		}

		private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.Xml.Serialization.XmlIgnore]
		public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
			get {
				// A separate lazily created instance, independent of AccessControl in this code.
				return _AccessControlPrev ?? (_AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}
		}

		private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

		/// <summary>
		/// Assigns through the setter, so the new root gets this object as its parent and a change
		/// notification fires. The parameterless constructor always calls this; the bool
		/// constructor calls it only when given true.
		/// </summary>
		public virtual void InitDefaults() {
			root = new iidrootType();
		}

		#region Fields

		/// <summary>
		/// pokyny: OID, nebo UUID
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name="root")]
		[global::obvaRel.Util.Field(Label="IID - root", Description="pokyny: OID, nebo UUID", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:iidType:root", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="root")]
		public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidrootType root {
			get {
				return _root;
			}

			set {
				// Assigning the same value again does nothing and raises no notification. A root
				// that gets replaced keeps its old parent link.
				if (value != this._root) {
					this._root = value;
					if (value != null) value.__Parent = this;
					this.NotifyPropertyChanged("root");
				}
			}
		}

		protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidrootType _root;
		[global::obvaRel.Util.Field(Label="IID - ext", MinLength=1, MaxLength=64, Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:iidType:ext", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[global::System.ComponentModel.DataAnnotations.MaxLength(64)]
		[global::System.Runtime.Serialization.DataMember(Name="ext")]
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="ext")]
		public string ext {
			get {
				return _ext;
			}

			set {
				// String inequality compares content, so assigning an equal string raises no
				// notification.
				if(value != _ext) {
					this._ext = value;
					this.NotifyPropertyChanged("ext");
				}
			}
		}

		protected string _ext;

		/// <summary>
		/// Back-reference that the root setter fills in; assigning it raises no notification.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name="__Parent")]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:iidType:__Parent")]
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		public object __Parent {
			get {
				return _Parent;
			}

			set {
				_Parent = value;
			}
		}

		private object _Parent;
		#endregion

		#region Object Constructor

		public iidType() {
			InitDefaults();
		}

		public iidType(bool initDefaults) {
			if(initDefaults) InitDefaults();
		}
		#endregion

		#region INotifyPropertyChanged Members

		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			// Exceptions thrown by subscribers are only traced, so a failing handler cannot break
			// the setter. The tree listener below sits outside the try and is notified in every
			// case.
			try {
				if(PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			} catch(System.Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }

			global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		#endregion

		#region INativeSerializable Members

		/// <summary>
		/// Writes attributes only; SerializeAsElement adds the enclosing element. A null root is
		/// skipped, but ext is always passed on, even when it is null.
		/// </summary>
		public virtual void Serialize(global::System.Xml.XmlWriter xw) {
			if(root != null) {
				global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.root.SerializeToString(), "root", "");
			}

			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ext, "ext", "");
		}

		public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
			xw.WriteStartElement("iidType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader positioned on the element start. The parameterless constructor gives
		/// o a default root, which is replaced only when a root attribute is present.
		/// </summary>
		public static global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
			var o = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType();
			if(xr.MoveToFirstAttribute()) {
				// Keys are namespace plus ":" plus local name, so an unqualified root attribute
				// becomes ":root". Namespace declarations and xsi attributes are let through
				// without a check.
				var __probableAttrs = new global::System.Collections.Generic.HashSet<string> {
					":root", 
					":ext", 
				};
				do {
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !__probableAttrs.Contains( xr.NamespaceURI + ":" + xr.LocalName )) {
						xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr){
						XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=2511});
					}
				} while(xr.MoveToNextAttribute());
			}

			// xr.Try receives the schema location, so a failed read of an attribute value can be
			// reported against it.
			if(xr.MoveToAttribute("root", "")) xr.Try(() => o.root = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidrootType.DeserializeFromString(xr.ReadContentAsString(), null, xr, null), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd" , 2512);
			if(xr.MoveToAttribute("ext", "")) xr.Try(() => o.ext = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd" , 2513);

			xr.MoveToElement();
			// The type allows no content. For <iidType root="x">text</iidType>, the Read lands on
			// the text node. That node is reported, and the loop reads on until the reader is back
			// at the starting depth, which is the end tag.
			if(!xr.IsEmptyElement) {
				var __depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if(xr.NodeType != global::System.Xml.XmlNodeType.EndElement) {
					xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr){
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=2511});
					while(xr.Read() && xr.Depth != __depth);
				}
			} else {
				xr.ObjectParsingStart(o);
			}

			// Moves past the end tag, or past the self-closing element, before ObjectParsingEnd.
			xr.Read();

			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Tests only the current node and does not move the reader.
		/// </summary>
		public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
		}
		#endregion

		#region Validation Methods

		public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// With calledFromDerived set to true, both context hooks are skipped, and the caller
			// is left to invoke them.
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateRoot(ctx, path);
			ValidateExt(ctx, path);
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateRoot(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if(root != null) {
				this.root.Validate(ctx, path + "[@root]", true, false, 0);
			}	else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path +  "[@root]", "Required", null, null, null){
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=2512});
		}

		public void ValidateExt(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// A null ext is accepted because the field is optional. An empty string breaks
			// MinLength 1, and a 65-character string breaks MaxLength 64. Each violation carries
			// the limit, the actual length and the value.
			if((System.Object) this.ext != null) {
				if(ext.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ext]", "MinLength", "1", ext.Length, ext){
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=2513});
				if(ext.Length > 64) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ext]", "MaxLength", "64", ext.Length, ext){
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=2513});
			}
		}
		#endregion

		public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
			// A null path becomes empty, matches neither name, and the action is silently ignored.
			// Paths are compared character by character against "root" and "ext".
			string path = action.Path ?? "";
			if(path.Length == 4 && path[0]=='r' && path[1]=='o' && path[2]=='o' && path[3]=='t') {
				// For root, "update" applies the child blocks to the existing root in place, and
				// an unknown kind throws.
				if(action.ActionKind == "delete") root = null;
				else if(action.ActionKind == "set") root = obvaRel.Xsd.UtilIVersioned.GetValue<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidrootType>(action);
				else if(action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidrootType>(action.ChildBlocks, root);
				else throw new System.Exception("Invalid action kind: " + action.ActionKind);
			} else 
			if(path.Length == 3 && path[0]=='e' && path[1]=='x' && path[2]=='t') {
				// For ext, the action kind is not checked; the string value from the action's
				// value is always assigned.
				ext = action.Value._choice_0.StringValue;
			}

		}

		public System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType)newVersion);
		}

		public System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType newVersion) {
			var actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			var oldVersion = this;
			// A null newVersion means this instance is being created. The method emits a create
			// action and then diffs a blank instance (no defaults, null root) against this one.
			// Example: root R and ext "A" give a create action, a root update from null to R and
			// an ext update from null to "A".
			if(newVersion == null) { // null value => create
				oldVersion = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType(false);
				oldVersion.root = null;
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}

			// The root comparison is handed to AddObjectUpdate whenever either side has a root. An
			// ext update is emitted only when the strings differ.
			if(oldVersion.root != null || newVersion.root != null) actions.AddObjectUpdate<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidrootType>(ctx, "root", oldVersion.root, newVersion.root); 
			if(oldVersion.ext != newVersion.ext) actions.AddUpdate("ext", oldVersion.ext, newVersion.ext); 
			return actions;
		}

		#region Copy Methods

		public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType CopyTo(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType dest, MappingContext ctx) {
			// If dest was already added to DestInstances, it is returned without copying. This
			// stops repeated copying, or endless copying, in graphs that share or cycle objects.
			if(!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			// The source root is copied into the instance that ctx supplies for it; a null root
			// nulls the destination's root.
			if(root != null) dest.root = this.root.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidrootType>(this.root), ctx);
			else dest.root = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone() {
			// The new destination's default root is then replaced or set to null by CopyTo.
			return CopyTo(new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType(), new MappingContext());
		}

		public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType CopyToAtomic(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType dest) {
			// Copies only the scalar ext; CopyTo handles root.
			dest.ext = this.ext;
			return dest;
		}
		#endregion

		public override string ToString() {
			// Concat of a null root gives "", and empty parts are dropped. Root R with a null ext
			// prints "R", and with ext "A" it prints "R, A".
			var parts = new string[] { string.Concat(this.root), this.ext ?? "" };
			return global::obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Where(parts, part => part != ""), ", ");
		}

		public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
			if(ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
			if(_n == null) _n = new global::obvaRel.Xsd.Node { Name = "iidType" };
			global::obvaRel.Xsd.Node existing;
			// If this object already has a node, that node's children are copied into _n instead
			// of walking again. This prevents endless recursion on cyclic graphs.
			if(ctx.TryGetNode(this, out existing)) {
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			}

			// The node is registered before children are visited, so a cycle back to this object
			// hits the check above.
			ctx.AddNode(this, _n);
			if(root != null) _n.Add(((global::obvaRel.Xsd.ITree) this.root).ToNode(new global::obvaRel.Xsd.Node { Name = "root", Label = "IID - root", Description = "pokyny: OID, nebo UUID", ValueObj = this.root, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			// ext gets a child node only when it is set.
			if((object) this.ext != null) _n.Add(new global::obvaRel.Xsd.Node { Name = "ext", Label = "IID - ext", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAZY.htm", Value = this.ext ?? "", ValueObj = this.ext, MinOccurs = 0, MaxOccurs = 1 });
			_n.ValueObj = this;
			return _n;
		}
	}
}
