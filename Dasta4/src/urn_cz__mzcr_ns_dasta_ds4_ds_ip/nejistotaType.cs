/*
 * Holds an uncertainty block as an object tree: nejistotaType has the optional children
 * nejist_var1, nejist_var2 and nejistotaAny, and the nested types _nejist_var1Type and
 * _nejist_var2Type carry attribute values. Each type reads itself from an XmlReaderEx in fixed
 * child order, writes itself through XmlUtil, and checks schema facets into a ValidationContext.
 * Each type also diffs two versions into DocumentAction lists and replays such actions by path.
 * Each deep-copies itself through a MappingContext, both into its own type and into the matching
 * tempuri types, and builds a Node tree. Child setters link each child back to its owner through
 * __Parent and raise change notices that also reach TreeExtensions.NotifyListener.
 */
#pragma warning disable 1591

using System.Linq;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
	
	
	/// <summary>
	///*nejistota - sdělení nejistoty k zasílané hodnotě</summary>
	[global::obvaRel.Util.FieldAttribute(Label="*nejistota - sdělení nejistoty k zasílané hodnotě", Description="Sdělení nejistoty k zasílané naměřené hodnotě laboratorního vyšetření.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:nejistotaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
	[global::System.Runtime.Serialization.DataContractAttribute(Name="nejistotaType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	public class nejistotaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nejistotaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
		
		/// <summary>
		/// Runs the virtual InitDefaults hook, which is empty in this type.
		/// </summary>
		public nejistotaType() {
			InitDefaults();
		}
		
		/// <summary>
		/// With initDefaults false no defaults are applied. GetActions uses this overload to get an
		/// empty baseline.
		/// </summary>
		public nejistotaType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}
		
		public virtual void InitDefaults() {
		}
		
		/// <summary>
		/// Backing delegate for PropertyChanged. The accessors below replace it only through
		/// compare-exchange loops.
		/// </summary>
		private global::System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
			// Lock-free subscribe. The combined delegate is built from a snapshot and published
			// only if the field still holds that snapshot. If another thread won the race,
			// CompareExchange returns the newer value and the loop retries.
			add {
				global::System.ComponentModel.PropertyChangedEventHandler oldHandler;
				global::System.ComponentModel.PropertyChangedEventHandler newHandler;
				do {
					oldHandler = PropertyChangedEvent;
					newHandler = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(oldHandler, value);
				}
				while (global::System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, newHandler, oldHandler) != oldHandler);
			}
			// The same retry loop for unsubscribe. Delegate.Remove drops the last matching handler
			// and gives null once no handlers remain.
			remove {
				global::System.ComponentModel.PropertyChangedEventHandler oldHandler;
				global::System.ComponentModel.PropertyChangedEventHandler newHandler;
				do {
					oldHandler = PropertyChangedEvent;
					newHandler = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(oldHandler, value);
				}
				while (global::System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, newHandler, oldHandler) != oldHandler);
			}
		}
		
		/// <summary>
		/// Raises PropertyChanged for the named property; CallerMemberName fills the name when it
		/// is omitted. A throwing handler is caught and written to Trace, so the setter still
		/// completes. TreeExtensions.NotifyListener runs afterwards in every case, even with no
		/// subscribers.
		/// </summary>
		protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
			try {
				if ((PropertyChangedEvent != null)) PropertyChangedEvent(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			catch (global::System.Exception ex) {
				global::System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		
		
		/// <summary>
		/// Writes the three optional children in schema order, each as an element in the ds_ip
		/// namespace. No attributes are written for this type.
		/// </summary>
		public virtual void Serialize(global::System.Xml.XmlWriter xw) {
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.nejist_var1, "nejist_var1", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.nejist_var2, "nejist_var2", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.nejistotaAny, "nejistotaAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}
		
		/// <summary>
		/// Puts the Serialize output inside a nejistotaType element.
		/// </summary>
		public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
			xw.WriteStartElement("nejistotaType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Parses the element the reader is on without checking its name; the caller checks it
		/// first with CanDeserialize. This type declares no attributes, so a first attribute
		/// outside the xmlns and xsi namespaces is reported as unexpected.
		/// </summary>
		public static nejistotaType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
			if (xr.MoveToFirstAttribute()) {
				if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
						&& (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))) {
					xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1187});
				}
			}
			var o = new nejistotaType();
			xr.MoveToElement();
			// For a non-empty element, the code records its depth, marks the object as being
			// parsed, and steps into its content.
			if (!xr.IsEmptyElement) {
				int d0 = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Children are matched in schema order: nejist_var1, then nejist_var2, then
				// nejistotaAny. Each one is optional. A child that appears out of this order is
				// left unread, and the end-tag check below catches it.
				if (_nejist_var1Type.CanDeserialize(xr, "nejist_var1", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.nejist_var1 = _nejist_var1Type.Deserialize(xr);
				if (_nejist_var2Type.CanDeserialize(xr, "nejist_var2", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.nejist_var2 = _nejist_var2Type.Deserialize(xr);
				if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "nejistotaAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.nejistotaAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
				// Leftover content is reported and then skipped by reading until the depth returns
				// to d0, which lands on this element's end tag.
				if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement) {
					xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1187});
					while (xr.Read() && xr.Depth != d0) ;
				}
			}
			else xr.ObjectParsingStart(o);
			// Consumes the end tag or the self-closing element, then closes the bracket that
			// ObjectParsingStart opened. Both branches open the bracket, so the pair always
			// matches.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// True only when the reader is on a start element with exactly this local name and
		/// namespace. Parsers use it to decide whether an optional child is present.
		/// </summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			return ((xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == global::System.Xml.XmlNodeType.Element));
		}
		
		/// <summary>
		/// Validates each present child under its own child path, then runs the context-level
		/// check. With calledFromDerived true, the OnBeforeValidate and ctx.Validate hooks are
		/// skipped, so a derived type can call this without running them twice.
		/// </summary>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			this.ValidateNejist_var1(ctx, path);
			this.ValidateNejist_var2(ctx, path);
			this.ValidateNejistotaAny(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		public void ValidateNejist_var1(obvaRel.Xsd.ValidationContext ctx, string path=null) {
			if ((this.nejist_var1 != null)) {
				// The child path is the parent path, a '/', and the Q{namespace}name form. A null
				// path gives just 'Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nejist_var1', while path 'a'
				// gives 'a/Q{...}nejist_var1'. Children are validated as named, with anonymous set
				// to false.
				this.nejist_var1.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nejist_var1", false, false, 0);
			}
		}
		
		public void ValidateNejist_var2(obvaRel.Xsd.ValidationContext ctx, string path=null) {
			if ((this.nejist_var2 != null)) {
				this.nejist_var2.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nejist_var2", false, false, 0);
			}
		}
		
		public void ValidateNejistotaAny(obvaRel.Xsd.ValidationContext ctx, string path=null) {
			if ((this.nejistotaAny != null)) {
				this.nejistotaAny.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nejistotaAny", false, false, 0);
			}
		}
		
		/// <summary>
		/// Block metadata carried with the object, kept out of XML and mapping.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		[global::System.Xml.Serialization.XmlIgnore()]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
		
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
			// Created lazily on the first read, so the getter never returns null. There is no
			// setter.
			get {
				if ((this._AccessControl == null)) this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
				return this._AccessControl;
			}
		}
		
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
			// Created lazily like AccessControl, and held separately from it.
			get {
				if ((this._AccessControlPrev == null)) this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
				return this._AccessControlPrev;
			}
		}
		
		
		/// <summary>
		/// Applies one change action to the child named in action.Path; a null path counts as
		/// empty. The path is matched character by character: 'nejist', then either '_var' plus '1'
		/// or '2' (11 chars), or 'otaAny' (12 chars). An unmatched path changes nothing. Delete
		/// clears the child, set replaces it with a value built from the action, update applies
		/// ChildBlocks to the existing child, and any other kind throws.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
			string pth = (action.Path ?? "");
			if ((pth.Length >= 6) 
						&& (pth[0] == 'n') 
						&& (pth[1] == 'e') 
						&& (pth[2] == 'j') 
						&& (pth[3] == 'i') 
						&& (pth[4] == 's') 
						&& (pth[5] == 't')) {
				// Example: 'nejist_var2' has length 11, with 'nejist' at positions 0-5, '_var' at
				// 6-9 and '2' at 10, so it takes the second branch below.
				if ((pth.Length >= 10) 
							&& (pth[6] == '_') 
							&& (pth[7] == 'v') 
							&& (pth[8] == 'a') 
							&& (pth[9] == 'r')) {
					if ((pth.Length == 11) 
								&& (pth[10] == '1')) {
						// Both delete and set go through the property setter, so a new child gets
						// its __Parent link and a change notice is raised.
						if ((action.ActionKind == "delete")) this.nejist_var1 = null;
						else if ((action.ActionKind == "set")) this.nejist_var1 = obvaRel.Xsd.UtilIVersioned.GetValue<_nejist_var1Type>(action);
						else if ((action.ActionKind == "update")) obvaRel.Xsd.UtilIVersioned.ApplyChanges<_nejist_var1Type>(action.ChildBlocks, this.nejist_var1);
						else throw new global::System.Exception(("Invalid action kind: " + action.ActionKind));
					}
					else if ((pth.Length == 11) 
								&& (pth[10] == '2')) {
						if ((action.ActionKind == "delete")) this.nejist_var2 = null;
						else if ((action.ActionKind == "set")) this.nejist_var2 = obvaRel.Xsd.UtilIVersioned.GetValue<_nejist_var2Type>(action);
						else if ((action.ActionKind == "update")) obvaRel.Xsd.UtilIVersioned.ApplyChanges<_nejist_var2Type>(action.ChildBlocks, this.nejist_var2);
						else throw new global::System.Exception(("Invalid action kind: " + action.ActionKind));
					}
				}
				else if ((pth.Length == 12) 
							&& (pth[6] == 'o') 
							&& (pth[7] == 't') 
							&& (pth[8] == 'a') 
							&& (pth[9] == 'A') 
							&& (pth[10] == 'n') 
							&& (pth[11] == 'y')) {
					if ((action.ActionKind == "delete")) this.nejistotaAny = null;
					else if ((action.ActionKind == "set")) this.nejistotaAny = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action);
					else if ((action.ActionKind == "update")) obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, this.nejistotaAny);
					else throw new global::System.Exception(("Invalid action kind: " + action.ActionKind));
				}
			}
		}
		
		/// <summary>
		/// Untyped IVersioned entry point. It casts newVersion to nejistotaType, so another type
		/// throws InvalidCastException, while null passes through as null.
		/// </summary>
		public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
			return this.GetActions(ctx, ((nejistotaType)(newVersion)));
		}
		
		/// <summary>
		/// Diffs this object (the old version) against newVersion into a list of DocumentActions.
		/// With newVersion null, this object is treated as newly created. A create action is added,
		/// and then a blank instance without defaults is diffed against this. As a result every
		/// non-null child adds an update after the create. Example: an object holding only
		/// nejist_var2 yields the create action followed by one object update for nejist_var2.
		/// </summary>
		public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, nejistotaType newVersion) {
			var actions = new global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			var oldVersion = this;
			if ((newVersion == null)) {
				oldVersion = new nejistotaType(false);
				newVersion = this;
				obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
			}
			else {
				// A child pair goes to AddObjectUpdate when either side is non-null. Two nulls
				// mean no change and add nothing.
				if (((oldVersion.nejist_var1 != null) 
							|| (newVersion.nejist_var1 != null))) {
					obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "nejist_var1", oldVersion.nejist_var1, newVersion.nejist_var1);
				}
				if (((oldVersion.nejist_var2 != null) 
							|| (newVersion.nejist_var2 != null))) {
					obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "nejist_var2", oldVersion.nejist_var2, newVersion.nejist_var2);
				}
				if (((oldVersion.nejistotaAny != null) 
							|| (newVersion.nejistotaAny != null))) {
					obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "nejistotaAny", oldVersion.nejistotaAny, newVersion.nejistotaAny);
				}
			}
			return actions;
		}
		
		/// <summary>
		///nejist_var1 --*nejist_var1 - sdělení nejistoty k zasílané hodnotě dle varianty 1 ABS poznámky: 1. viz nejist_var1 - poznámky 2. viz 01</summary>
		[global::System.Xml.Serialization.XmlElement(ElementName="nejist_var1")]
		[global::obvaRel.Util.FieldAttribute(Label="nejistoty stanovení výsledku - varianta 1", Description="poznámky: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDV.htm#nejist_var1_pozn\">nejist_var1 - poznámky</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDV.htm#spozn01\">01</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:nejistotaType:nejist_var1", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="nejist_var1")]
		public _nejist_var1Type nejist_var1 {
			get {
				return this._nejist_var1;
			}
			// Only a different reference counts as a change. The new child gets this object as its
			// __Parent, and a notice is raised. The previous child's __Parent is left as it was.
			set {
				if ((object.ReferenceEquals(this._nejist_var1, value) == false)) {
					this._nejist_var1 = value;
					if ((value != null)) value.__Parent = this;
					this.NotifyPropertyChanged("nejist_var1");
				}
			}
		}
		/// <summary>
		/// Writing this field directly skips the parent link and the change notice.
		/// </summary>
		protected _nejist_var1Type _nejist_var1;
		
		/// <summary>
		///nejist_var2 --*nejist_var2 - sdělení nejistoty k zasílané hodnotě dle varianty 2 ABS poznámky: 1. viz nejist_var2 - poznámky 2. viz 01</summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="nejist_var2")]
		[global::System.Xml.Serialization.XmlElement(ElementName="nejist_var2")]
		[global::obvaRel.Util.FieldAttribute(Label="nejistoty stanovení výsledku - varianta 2", Description="poznámky: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDV.htm#nejist_var2_pozn\">nejist_var2 - poznámky</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDV.htm#spozn01\">01</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:nejistotaType:nejist_var2", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public _nejist_var2Type nejist_var2 {
			get {
				return this._nejist_var2;
			}
			set {
				// Same reference rule and parent link as nejist_var1.
				if ((object.ReferenceEquals(this._nejist_var2, value) == false)) {
					this._nejist_var2 = value;
					if ((value != null)) value.__Parent = this;
					this.NotifyPropertyChanged("nejist_var2");
				}
			}
		}
		protected _nejist_var2Type _nejist_var2;
		
		/// <summary>
		///nejistotaAny - *firemní blok poznámky: 1. viz pokyny: viz firemní bloky - 2. viz --</summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="nejistotaAny")]
		[global::System.Xml.Serialization.XmlElement(ElementName="nejistotaAny")]
		[global::obvaRel.Util.FieldAttribute(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:nejistotaType:nejistotaAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType nejistotaAny {
			get {
				return this._nejistotaAny;
			}
			set {
				// Same reference rule and parent link as nejist_var1.
				if ((object.ReferenceEquals(this._nejistotaAny, value) == false)) {
					this._nejistotaAny = value;
					if ((value != null)) value.__Parent = this;
					this.NotifyPropertyChanged("nejistotaAny");
				}
			}
		}
		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _nejistotaAny;
		
		/// <summary>
		///__Parent</summary>
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		[global::System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		[global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:nejistotaType:__Parent")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
		public object __Parent { get; set; }
		
		/// <summary>
		/// Filter used by ToString to drop empty pieces.
		/// </summary>
		static readonly global::System.Func<string, bool> F0 = (o => (o != ""));
		
		/// <summary>
		/// Casts dest to its _nejistotaType base to pick the cross-type overload below, then
		/// returns dest with its own type.
		/// </summary>
		public global::Dasta4.http___tempuri_org_ds032002.nejistota CopyTo(global::Dasta4.http___tempuri_org_ds032002.nejistota dest, MappingContext ctx) {
			this.CopyTo(((global::Dasta4.http___tempuri_org_ds032002._nejistotaType)(dest)), ctx);
			return dest;
		}
		
		/// <summary>
		/// Cross-type copy into a tempuri _nejistotaType. Each present child is copied into a new
		/// tempuri instance. nejistotaAny is not copied, and an absent source child leaves dest's
		/// current child in place. Any exception goes to ctx.AddException instead of escaping, and
		/// dest is returned either way, possibly only partly filled.
		/// </summary>
		public global::Dasta4.http___tempuri_org_ds032002._nejistotaType CopyTo(global::Dasta4.http___tempuri_org_ds032002._nejistotaType dest, MappingContext ctx) {
			try {
				if ((this.nejist_var1 != null)) {
					dest.nejist_var1 = this.nejist_var1.CopyTo(new global::Dasta4.http___tempuri_org_ds032002.nejist_var1(), ctx);
				}
				if ((this.nejist_var2 != null)) {
					dest.nejist_var2 = this.nejist_var2.CopyTo(new global::Dasta4.http___tempuri_org_ds032002.nejist_var2(), ctx);
				}
			}
			catch (global::System.Exception ex) {
				ctx.AddException(ex);
			}
			return dest;
		}
		
		/// <summary>
		/// Deep clone through the same-type CopyTo with a fresh MappingContext. The result is
		/// always a plain nejistotaType instance.
		/// </summary>
		public object Clone() {
			return this.CopyTo(new nejistotaType(), new MappingContext());
		}
		
		/// <summary>
		/// This type has no attribute values, so there is nothing to copy.
		/// </summary>
		public nejistotaType CopyToAtomic(nejistotaType dest) {
			return dest;
		}
		
		/// <summary>
		/// Joins the texts of the present children with ', ' and drops empty ones through F0. For
		/// example, when only nejist_var2 is present the result is just that child's text, with no
		/// separator.
		/// </summary>
		public override string ToString() {
			var valStrings = new[] {
					((nejist_var1 == null) ? "" : nejist_var1.ToString()),
					((nejist_var2 == null) ? "" : nejist_var2.ToString()),
					((nejistotaAny == null) ? "" : nejistotaAny.ToString())
					};
			return obvaRel.Util.LinqUtil.Join(valStrings.Where(F0), ", ");
		}
		
		/// <summary>
		/// Builds a display Node. ctx defaults to a new MappingContextBase, and _n defaults to a
		/// node named nejistotaType. An object already mapped in ctx is not walked again; instead
		/// the children of its node are copied into _n. Otherwise this object is registered before
		/// its children are visited, so a reference back to it finds the node.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode( obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null) {
			if ((ctx == null)) ctx = new obvaRel.Util.MappingContextBase();
			if ((_n == null)) _n = new obvaRel.Xsd.Node() {Name="nejistotaType"};
			obvaRel.Xsd.Node otherNode;
			if (ctx.TryGetNode(this, out otherNode)) {
				_n.AddChildrenFromTypeNode(otherNode);
				return _n;
			}
			ctx.AddNode(this, _n);
			// Each present child becomes a child node that carries label, documentation and 0..1
			// occurrence data. The child builds it with its own ToNode and the shared ctx.
			if ((this.nejist_var1 != null)) _n.Add(this.nejist_var1.ToNode(new obvaRel.Xsd.Node() {Name="nejist_var1", Label="nejistoty stanovení výsledku - varianta 1", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBEF.htm", Description="poznámky: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDV.htm#nejist_var1_pozn\">nejist" +
					"_var1 - poznámky</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDV.htm#spozn01\">01</a>", 
					ValueObj=this.nejist_var1, MinOccurs=0, MaxOccurs=1}, ctx));
			if ((this.nejist_var2 != null)) _n.Add(this.nejist_var2.ToNode(new obvaRel.Xsd.Node() {Name="nejist_var2", Label="nejistoty stanovení výsledku - varianta 2", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBEG.htm", Description="poznámky: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDV.htm#nejist_var2_pozn\">nejist" +
					"_var2 - poznámky</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBDV.htm#spozn01\">01</a>", 
					ValueObj=this.nejist_var2, MinOccurs=0, MaxOccurs=1}, ctx));
			if ((this.nejistotaAny != null)) _n.Add(((obvaRel.Xsd.ITree)this.nejistotaAny).ToNode(new obvaRel.Xsd.Node() {Name="nejistotaAny", Label="firemní blok", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", 
					ValueObj=this.nejistotaAny, MinOccurs=0, MaxOccurs=1}, ctx));
			// Attaches this object as the node's value after the children have been added.
			_n.ValueObj = this;
			return _n;
		}
		
		/// <summary>
		/// Same-type deep copy. DestInstances.Add returning false means dest was already filled in
		/// this pass, which stops cycles and repeated work. Each child is copied into the instance
		/// that ctx.GetInstance supplies. A null source child sets the destination child to null,
		/// so old content is removed.
		/// </summary>
		public nejistotaType CopyTo(nejistotaType dest, MappingContext ctx) {
			if ((!ctx.DestInstances.Add(dest) == true)) return dest;
			if ((this.nejist_var1 != null)) dest.nejist_var1 = this.nejist_var1.CopyTo(ctx.GetInstance<_nejist_var1Type>(this.nejist_var1), ctx);
			else dest.nejist_var1 = null;
			if ((this.nejist_var2 != null)) dest.nejist_var2 = this.nejist_var2.CopyTo(ctx.GetInstance<_nejist_var2Type>(this.nejist_var2), ctx);
			else dest.nejist_var2 = null;
			if ((this.nejistotaAny != null)) dest.nejistotaAny = this.nejistotaAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.nejistotaAny), ctx);
			else dest.nejistotaAny = null;
			ctx.AfterCopy( this, dest);
			return dest;
		}
		
		/// <summary>
		/// Variant-1 data: the optional t_nejist code, the required h_nejist decimal and an
		/// optional nejistvar1Any block. It has the same parse, write, validate, diff, action, copy
		/// and node members as the outer type.
		/// </summary>
		[global::System.Runtime.Serialization.DataContractAttribute(Name="_nejist_var1Type", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
		[global::obvaRel.Util.FieldAttribute(Label="*nejist_var1 - sdělení nejistoty k zasílané hodnotě dle varianty 1", Description="Sdělení nejistoty k zasílané naměřené hodnotě laboratorního vyšetření dle varianty 1.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:nejistotaType:_nejist_var1Type", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public class _nejist_var1Type : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_nejist_var1Type>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
			
			/// <summary>
			/// Runs the empty virtual InitDefaults hook.
			/// </summary>
			public _nejist_var1Type() {
				InitDefaults();
			}
			
			/// <summary>
			/// With initDefaults false no defaults are applied. GetActions uses this overload as
			/// its empty baseline.
			/// </summary>
			public _nejist_var1Type(bool initDefaults) {
				if (initDefaults) InitDefaults();
			}
			
			public virtual void InitDefaults() {
			}
			
			private global::System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
			
			public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
				// Lock-free subscribe: the combined delegate is published only if the field is
				// unchanged since the snapshot, and the loop retries otherwise.
				add {
					global::System.ComponentModel.PropertyChangedEventHandler oldHandler;
					global::System.ComponentModel.PropertyChangedEventHandler newHandler;
					do {
						oldHandler = PropertyChangedEvent;
						newHandler = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(oldHandler, value);
					}
					while (global::System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, newHandler, oldHandler) != oldHandler);
				}
				// The same compare-exchange retry for unsubscribe.
				remove {
					global::System.ComponentModel.PropertyChangedEventHandler oldHandler;
					global::System.ComponentModel.PropertyChangedEventHandler newHandler;
					do {
						oldHandler = PropertyChangedEvent;
						newHandler = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(oldHandler, value);
					}
					while (global::System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, newHandler, oldHandler) != oldHandler);
				}
			}
			
			/// <summary>
			/// A handler exception is traced and swallowed. NotifyListener still runs afterwards.
			/// </summary>
			protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
				try {
					if ((PropertyChangedEvent != null)) PropertyChangedEvent(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
				}
				catch (global::System.Exception ex) {
					global::System.Diagnostics.Trace.WriteLine(ex.ToString());
				}
				obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			
			
			/// <summary>
			/// Writes t_nejist and h_nejist as unqualified attributes and then nejistvar1Any as a
			/// child element. Attributes come first because XmlWriter accepts attributes only
			/// before element content.
			/// </summary>
			public virtual void Serialize(global::System.Xml.XmlWriter xw) {
				obvaRel.Util.XmlUtil.WriteAttribute(xw, this.t_nejist, "t_nejist", "");
				obvaRel.Util.XmlUtil.WriteAttribute(xw, this.h_nejist, "h_nejist", "");
				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.nejistvar1Any, "nejistvar1Any", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			}
			
			public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
				xw.WriteStartElement("_nejist_var1Type", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				this.Serialize(xw);
				xw.WriteEndElement();
			}
			
			/// <summary>
			/// Reports any attribute outside xmlns, xsi and the two known names. Keys have the form
			/// namespace + ':' + local name, so an unqualified t_nejist becomes ':t_nejist', and a
			/// namespace-qualified t_nejist does not match.
			/// </summary>
			public static _nejist_var1Type Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
				if (xr.MoveToFirstAttribute()) {
					var attrNames = new global::System.Collections.Generic.HashSet<string>() {":t_nejist", ":h_nejist"};
					do {
						if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
								&& ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
								&& !attrNames.Contains((xr.NamespaceURI + (":" + xr.LocalName)))))) {
							xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1189});
						}
					}
					while (xr.MoveToNextAttribute());
				}
				var o = new _nejist_var1Type();
				// Attributes are read after the unknown-attribute scan. Each conversion runs
				// inside xr.Try together with its schema location.
				if (xr.MoveToAttribute("t_nejist", "")) xr.Try(()=>o.t_nejist = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1194);
				// XmlConvert.ToDecimal uses invariant rules. It accepts '12.5' and '-3', and
				// rejects '12,5' and exponent forms such as '1E2'.
				if (xr.MoveToAttribute("h_nejist", "")) xr.Try(()=>o.h_nejist = System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1195);
				// Moves back to the element node before testing IsEmptyElement.
				xr.MoveToElement();
				if (!xr.IsEmptyElement) {
					int d0 = xr.Depth;
					xr.ObjectParsingStart(o);
					xr.Read();
					// The only allowed child is the optional nejistvar1Any. Any other element
					// falls to the unexpected-node branch.
					if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "nejistvar1Any", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.nejistvar1Any = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
					// Leftover content is reported, then skipped up to this element's end tag by
					// reading until the depth returns to d0.
					if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement) {
						xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1189});
						while (xr.Read() && xr.Depth != d0) ;
					}
				}
				else xr.ObjectParsingStart(o);
				// Consumes the end tag or the self-closing element and closes the parse bracket.
				xr.Read();
				xr.ObjectParsingEnd(o);
				return o;
			}
			
			public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
				return ((xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == global::System.Xml.XmlNodeType.Element));
			}
			
			/// <summary>
			/// Validates the nested block first, then t_nejist, then h_nejist, so violations are
			/// added in that order.
			/// </summary>
			public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
				if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
				this.ValidateNejistvar1Any(ctx, path);
				this.ValidateT_nejist(ctx, path);
				this.ValidateH_nejist(ctx, path);
				if (!calledFromDerived) ctx.Validate(this, path, anonymous);
			}
			
			public void ValidateNejistvar1Any(obvaRel.Xsd.ValidationContext ctx, string path=null) {
				if ((this.nejistvar1Any != null)) {
					this.nejistvar1Any.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nejistvar1Any", false, false, 0);
				}
			}
			
			public void ValidateT_nejist(obvaRel.Xsd.ValidationContext ctx, string path=null) {
				if ((t_nejist != null)) {
					string[] enumRef = new string[] {"1", "2"};
					if (!enumRef.Contains((this.t_nejist ?? ""))) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@t_nejist]"), "Enumeration", "new []{\"1\", \"2\"}", this.t_nejist, this.t_nejist) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1194});
				}
			}
			
			/// <summary>
			/// h_nejist is required, and null gives a Required violation. A value may have at most
			/// 8 digits, counted after every non-digit is stripped from ToString, so sign and
			/// separator do not count. It may have at most 2 fractional digits per
			/// TypeUtil.GetFractionalDigits, and must lie strictly between -1000000 and 1000000.
			/// Example: 123456.78 has 8 digits and passes, 1234567.8 also has 8 digits but fails
			/// MaxExclusive, and 1000000 fails because the bound is exclusive.
			/// </summary>
			public void ValidateH_nejist(obvaRel.Xsd.ValidationContext ctx, string path=null) {
				if (h_nejist.HasValue) {
					if ((System.Text.RegularExpressions.Regex.Replace(h_nejist.ToString(), "\\D", string.Empty).Length > 8)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@h_nejist]"), "TotalDigits", "8", System.Text.RegularExpressions.Regex.Replace(h_nejist.ToString(), "\\D", string.Empty).Length, this.h_nejist) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1195});
					if ((obvaRel.Util.TypeUtil.GetFractionalDigits(this.h_nejist) > 2)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@h_nejist]"), "FractionDigits", "2", obvaRel.Util.TypeUtil.GetFractionalDigits(this.h_nejist), this.h_nejist) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1195});
					if (!(h_nejist < 1000000)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@h_nejist]"), "MaxExclusive", "1000000", this.h_nejist, this.h_nejist) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1195});
					if (!(h_nejist > -1000000)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@h_nejist]"), "MinExclusive", "-1000000", this.h_nejist, this.h_nejist) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1195});
				}
				else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@h_nejist]"), "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1195});
			}
			
			/// <summary>
			/// Block metadata, kept out of XML and mapping.
			/// </summary>
			[global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
			[global::System.Xml.Serialization.XmlIgnore()]
			public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
			
			private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
			
			[global::System.Xml.Serialization.XmlIgnore()]
			[global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
			public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
				get {
					// Created on first read, so the getter never returns null.
					if ((this._AccessControl == null)) this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
					return this._AccessControl;
				}
			}
			
			private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
			
			[global::System.Xml.Serialization.XmlIgnore()]
			[global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
			public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
				get {
					// Created on first read and kept separate from AccessControl.
					if ((this._AccessControlPrev == null)) this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
					return this._AccessControlPrev;
				}
			}
			
			
			/// <summary>
			/// Path dispatch for variant 1. 'nejistvar1Any' (13 chars) takes delete, set or update
			/// and throws on any other kind. 't_nejist' and 'h_nejist' (8 chars each) are assigned
			/// from action.Value._choice_0 whatever the ActionKind is. Any other path is ignored.
			/// </summary>
			public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
				string pth = (action.Path ?? "");
				if ((pth.Length == 13) 
							&& (pth[0] == 'n') 
							&& (pth[1] == 'e') 
							&& (pth[2] == 'j') 
							&& (pth[3] == 'i') 
							&& (pth[4] == 's') 
							&& (pth[5] == 't') 
							&& (pth[6] == 'v') 
							&& (pth[7] == 'a') 
							&& (pth[8] == 'r') 
							&& (pth[9] == '1') 
							&& (pth[10] == 'A') 
							&& (pth[11] == 'n') 
							&& (pth[12] == 'y')) {
					if ((action.ActionKind == "delete")) this.nejistvar1Any = null;
					else if ((action.ActionKind == "set")) this.nejistvar1Any = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action);
					else if ((action.ActionKind == "update")) obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, this.nejistvar1Any);
					else throw new global::System.Exception(("Invalid action kind: " + action.ActionKind));
				}
				else if ((pth.Length == 8) 
							&& (pth[0] == 't') 
							&& (pth[1] == '_') 
							&& (pth[2] == 'n') 
							&& (pth[3] == 'e') 
							&& (pth[4] == 'j') 
							&& (pth[5] == 'i') 
							&& (pth[6] == 's') 
							&& (pth[7] == 't')) {
					// Goes through the setter, so a change also notifies t_nejist_RefResolver.
					this.t_nejist=action.Value._choice_0.StringValue;
				}
				else if ((pth.Length == 8) 
							&& (pth[0] == 'h') 
							&& (pth[1] == '_') 
							&& (pth[2] == 'n') 
							&& (pth[3] == 'e') 
							&& (pth[4] == 'j') 
							&& (pth[5] == 'i') 
							&& (pth[6] == 's') 
							&& (pth[7] == 't')) {
					// DecimalValue is nullable, and reading .Value when it is empty throws
					// InvalidOperationException, so an h_nejist action must carry a decimal.
					this.h_nejist=action.Value._choice_0.DecimalValue.Value;
				}
			}
			
			public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
				// Casts to _nejist_var1Type; null passes through, and another type throws
				// InvalidCastException.
				return this.GetActions(ctx, ((_nejist_var1Type)(newVersion)));
			}
			
			/// <summary>
			/// Diff for variant 1. nejistvar1Any goes to AddObjectUpdate when either side is
			/// present. t_nejist is compared by string value and h_nejist by lifted decimal
			/// comparison, and either one is added through AddUpdate when it differs. Decimal
			/// equality ignores scale, so 2.5 against 2.50 adds nothing, while null against 0 adds
			/// an update.
			/// </summary>
			public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _nejist_var1Type newVersion) {
				var actions = new global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
				var oldVersion = this;
				// Creation case: a create action, followed by the diff of a blank instance against
				// this one.
				if ((newVersion == null)) {
					oldVersion = new _nejist_var1Type(false);
					newVersion = this;
					obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
					actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				}
				else {
					if (((oldVersion.nejistvar1Any != null) 
								|| (newVersion.nejistvar1Any != null))) {
						obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "nejistvar1Any", oldVersion.nejistvar1Any, newVersion.nejistvar1Any);
					}
					if ((oldVersion.t_nejist != newVersion.t_nejist)) {
						obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "t_nejist", oldVersion.t_nejist, newVersion.t_nejist);
					}
					if ((oldVersion.h_nejist != newVersion.h_nejist)) {
						obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "h_nejist", oldVersion.h_nejist, newVersion.h_nejist);
					}
				}
				return actions;
			}
			
			/// <summary>
			///nejistvar1Any - *firemní blok poznámky: 1. viz pokyny: viz firemní bloky -</summary>
			[global::System.Runtime.Serialization.DataMemberAttribute(Name="nejistvar1Any")]
			[global::obvaRel.Util.FieldAttribute(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:nejistotaType:_nejist_var1Type:nejistvar1Any", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
			[global::System.Xml.Serialization.XmlElement(ElementName="nejistvar1Any")]
			public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType nejistvar1Any {
				get {
					return this._nejistvar1Any;
				}
				set {
					// Same reference rule and __Parent link as the outer type's children.
					if ((object.ReferenceEquals(this._nejistvar1Any, value) == false)) {
						this._nejistvar1Any = value;
						if ((value != null)) value.__Parent = this;
						this.NotifyPropertyChanged("nejistvar1Any");
					}
				}
			}
			protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _nejistvar1Any;
			
			/// <summary>
			///t_nejist --typ nejistoty stanovení výsledku (varianta 1) ABS seznam: 1, 2 poznámky: viz t_nejist - poznámky --</summary>
			[global::System.Xml.Serialization.XmlAttribute(AttributeName="t_nejist")]
			[global::System.Runtime.Serialization.DataMemberAttribute(Name="t_nejist")]
			[global::obvaRel.Util.FieldAttribute(Label="typ nejistoty stanovení výsledku (varianta 1)", Enumeration=new string[] { "1", "2" }, Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEF.htm#t_nejist_pozn\">t_nejist - poznámky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:nejistotaType:_nejist_var1Type:t_nejist", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
			public string t_nejist {
				get {
					return this._t_nejist;
				}
				set {
					// Strings are compared by value. A change also notifies t_nejist_RefResolver,
					// because that property is computed from this field.
					if ((value != this._t_nejist)) {
						this._t_nejist = value;
						this.NotifyPropertyChanged("t_nejist");
						this.NotifyPropertyChanged("t_nejist_RefResolver");
					}
				}
			}
			protected string _t_nejist;
			
			/// <summary>
			///h_nejist --hodnota nejistoty stanovení výsledku (varianta 1) ABS pokyny: interpretuje se jako ± číslo v jednotkách definovaných v NČLP poznámky: viz t_nejist - poznámky 1,3 --</summary>
			[global::System.Runtime.Serialization.DataMemberAttribute(Name="h_nejist")]
			[global::obvaRel.Util.FieldAttribute(Label="hodnota nejistoty stanovení výsledku (varianta 1)", TotalDigits=8, FractionDigits=2, MaxExclusive=1000000, MinExclusive=-1000000, Description="pokyny: interpretuje se jako ± číslo v jednotkách definovaných v NČLP poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEF.htm#t_nejist_pozn\">t_nejist - poznámky</a> 1,3", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:nejistotaType:_nejist_var1Type:h_nejist", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
			public decimal? h_nejist {
				get {
					return this._h_nejist;
				}
				set {
					// Lifted comparison: null to null is no change, while null to a value is a
					// change. 1.0 and 1.00 compare equal, so a rescale alone raises no notice and
					// keeps the stored scale.
					if ((this._h_nejist != value)) {
						this._h_nejist = value;
						this.NotifyPropertyChanged("h_nejist");
					}
				}
			}
			protected decimal? _h_nejist;
			
			/// <summary>
			///t_nejist_RefResolver</summary>
			[global::System.Runtime.Serialization.DataMemberAttribute(Name="t_nejist_RefResolver")]
			[global::obvaRel.Util.FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:nejistotaType:_nejist_var1Type:t_nejist_RefResolver")]
			[global::System.Xml.Serialization.XmlIgnore()]
			[global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
			[global::System.Xml.Serialization.XmlElement(ElementName="t_nejist_RefResolver")]
			public string t_nejist_RefResolver {
				// Read-only text computed from the code. '1' and '2' map to fixed texts, and
				// anything else, including null, gives null. Serialize and Deserialize do not
				// touch it.
				get {
					if ((this._t_nejist == "1")) return "dle postupu 1.";
					if ((this._t_nejist == "2")) return "dle postupu 2.";
					return null;
				}
			}
			
			/// <summary>
			///__Parent</summary>
			[global::System.Xml.Serialization.XmlIgnore()]
			[global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
			[global::System.Xml.Serialization.XmlElement(ElementName="__Parent")]
			[global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:nejistotaType:_nejist_var1Type:__Parent")]
			[global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
			public object __Parent { get; set; }
			
			/// <summary>
			/// Filter used by ToString to drop empty pieces.
			/// </summary>
			static readonly global::System.Func<string, bool> F0 = (o => (o != ""));
			
			/// <summary>
			/// Casts dest to its tempuri base to reach the cross-type overload, then returns dest
			/// with its own type.
			/// </summary>
			public global::Dasta4.http___tempuri_org_ds032002.nejist_var1 CopyTo(global::Dasta4.http___tempuri_org_ds032002.nejist_var1 dest, MappingContext ctx) {
				this.CopyTo(((global::Dasta4.http___tempuri_org_ds032002._nejist_var1Type)(dest)), ctx);
				return dest;
			}
			
			/// <summary>
			/// Cross-type copy. t_nejist is copied as is. h_nejist is copied only when present,
			/// turned into invariant text by XmlConvert.ToString (1234.5 becomes '1234.5' in any
			/// culture). When h_nejist is absent, dest keeps its value. nejistvar1Any is not
			/// copied, and exceptions go to ctx.AddException.
			/// </summary>
			public global::Dasta4.http___tempuri_org_ds032002._nejist_var1Type CopyTo(global::Dasta4.http___tempuri_org_ds032002._nejist_var1Type dest, MappingContext ctx) {
				try {
					dest.t_nejist = this.t_nejist;
					if (this.h_nejist.HasValue) {
						dest.h_nejist = System.Xml.XmlConvert.ToString(this.h_nejist.Value);
					}
				}
				catch (global::System.Exception ex) {
					ctx.AddException(ex);
				}
				return dest;
			}
			
			/// <summary>
			/// Same-type deep copy. The dest-seen check comes first, then scalars through
			/// CopyToAtomic, then nejistvar1Any into the context's instance. A null source block
			/// clears dest's block.
			/// </summary>
			public _nejist_var1Type CopyTo(_nejist_var1Type dest, MappingContext ctx) {
				if (!ctx.DestInstances.Add(dest)) return dest;
				this.CopyToAtomic(dest);
				if ((this.nejistvar1Any != null)) dest.nejistvar1Any = this.nejistvar1Any.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.nejistvar1Any), ctx);
				else dest.nejistvar1Any = null;
				ctx.AfterCopy(this, dest);
				return dest;
			}
			
			public object Clone() {
				return this.CopyTo(new _nejist_var1Type(), new MappingContext());
			}
			
			/// <summary>
			/// Copies only the two attribute values through the setters, which notify on dest when
			/// a value differs. The nested block is left to CopyTo.
			/// </summary>
			public _nejist_var1Type CopyToAtomic(_nejist_var1Type dest) {
				dest.t_nejist = this.t_nejist;
				dest.h_nejist = this.h_nejist;
				return dest;
			}
			
			/// <summary>
			/// Order is block, t_nejist, h_nejist, with empty pieces dropped. Example: t_nejist
			/// '1', h_nejist 2.5 and no block give '1, 2.5' in a culture that uses '.' as
			/// separator.
			/// </summary>
			public override string ToString() {
				var valStrings = new[] {
						((nejistvar1Any == null) ? "" : nejistvar1Any.ToString()),
						(t_nejist ?? ""),
						((h_nejist == null) ? "" : h_nejist.ToString())
						};
				return obvaRel.Util.LinqUtil.Join(valStrings.Where(F0), ", ");
			}
			
			/// <summary>
			/// Builds the display node with the same reuse-or-register rule as the outer type, then
			/// adds attribute nodes, the block and the resolver text.
			/// </summary>
			public virtual obvaRel.Xsd.Node ToNode( obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null) {
				if ((ctx == null)) ctx = new obvaRel.Util.MappingContextBase();
				if ((_n == null)) _n = new obvaRel.Xsd.Node() {Name="_nejist_var1Type"};
				obvaRel.Xsd.Node otherNode;
				if (ctx.TryGetNode(this, out otherNode)) {
					_n.AddChildrenFromTypeNode(otherNode);
					return _n;
				}
				ctx.AddNode(this, _n);
				// t_nejist is optional, so its node is added only when the code is set.
				if ((this.t_nejist != null)) _n.Add(new obvaRel.Xsd.Node() {Name="t_nejist", Label="typ nejistoty stanovení výsledku (varianta 1)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBEF.htm", Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEF.htm#t_nejist_pozn\">t_neji" +
						"st - poznámky</a>", 
						Value=(this.t_nejist ?? ""), ValueObj=(this.t_nejist ?? ""), MinOccurs=0, MaxOccurs=1});
				// h_nejist is required (MinOccurs 1), so its node is always added. When the value
				// is null, Value is '' because Nullable ToString returns an empty string.
				_n.Add(new obvaRel.Xsd.Node() {Name="h_nejist", Label="hodnota nejistoty stanovení výsledku (varianta 1)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBEF.htm", Description="pokyny: interpretuje se jako ± číslo v jednotkách definovaných v NČLP poznámky: viz <a hr" +
						"ef=\"https://www.dastacr.cz/dasta/hypertext/DSBEF.htm#t_nejist_pozn\">t_nejist - poznámky</a> 1,3", 
						Value=this.h_nejist.ToString(), ValueObj=this.h_nejist, MinOccurs=1, MaxOccurs=1});
				if ((this.nejistvar1Any != null)) _n.Add(((obvaRel.Xsd.ITree)this.nejistvar1Any).ToNode(new obvaRel.Xsd.Node() {Name="nejistvar1Any", Label="firemní blok", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", 
						ValueObj=this.nejistvar1Any, MinOccurs=0, MaxOccurs=1}, ctx));
				// The computed text gets a node only for the codes '1' and '2'.
				if ((this.t_nejist_RefResolver != null)) _n.Add(new obvaRel.Xsd.Node() {Name="t_nejist_RefResolver", Label="t_nejist_RefResolver", Value=(this.t_nejist_RefResolver ?? ""), ValueObj=(this.t_nejist_RefResolver ?? ""), MinOccurs=0, MaxOccurs=1});
				_n.ValueObj = this;
				return _n;
			}
		}
		
		/// <summary>
		/// Variant-2 data: two parallel attribute sets, suffixed _n and _v. Each set has an
		/// optional t_ code and two required decimals, h_ and k_. An optional nejistvar2Any block
		/// completes the type.
		/// </summary>
		[global::System.Runtime.Serialization.DataContractAttribute(Name="_nejist_var2Type", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
		[global::obvaRel.Util.FieldAttribute(Label="*nejist_var2 - sdělení nejistoty k zasílané hodnotě dle varianty 2", Description="Sdělení nejistoty k zasílané naměřené hodnotě laboratorního vyšetření dle varianty 2.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:nejistotaType:_nejist_var2Type", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		public class _nejist_var2Type : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_nejist_var2Type>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
			
			/// <summary>
			/// Runs the empty virtual InitDefaults hook.
			/// </summary>
			public _nejist_var2Type() {
				InitDefaults();
			}
			
			/// <summary>
			/// With initDefaults false no defaults are applied. GetActions uses this overload as
			/// its empty baseline.
			/// </summary>
			public _nejist_var2Type(bool initDefaults) {
				if (initDefaults) InitDefaults();
			}
			
			public virtual void InitDefaults() {
			}
			
			private global::System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
			
			public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
				// Lock-free subscribe with a compare-exchange retry, as in the outer type.
				add {
					global::System.ComponentModel.PropertyChangedEventHandler oldHandler;
					global::System.ComponentModel.PropertyChangedEventHandler newHandler;
					do {
						oldHandler = PropertyChangedEvent;
						newHandler = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(oldHandler, value);
					}
					while (global::System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, newHandler, oldHandler) != oldHandler);
				}
				// The same retry loop for unsubscribe.
				remove {
					global::System.ComponentModel.PropertyChangedEventHandler oldHandler;
					global::System.ComponentModel.PropertyChangedEventHandler newHandler;
					do {
						oldHandler = PropertyChangedEvent;
						newHandler = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(oldHandler, value);
					}
					while (global::System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, newHandler, oldHandler) != oldHandler);
				}
			}
			
			/// <summary>
			/// A handler exception is traced and swallowed. NotifyListener still runs.
			/// </summary>
			protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
				try {
					if ((PropertyChangedEvent != null)) PropertyChangedEvent(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
				}
				catch (global::System.Exception ex) {
					global::System.Diagnostics.Trace.WriteLine(ex.ToString());
				}
				obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			
			
			/// <summary>
			/// Writes attributes in fixed order, the _n set and then the _v set, and then the
			/// optional block element. The attributes must precede any element content.
			/// </summary>
			public virtual void Serialize(global::System.Xml.XmlWriter xw) {
				obvaRel.Util.XmlUtil.WriteAttribute(xw, this.t_nejist_n, "t_nejist_n", "");
				obvaRel.Util.XmlUtil.WriteAttribute(xw, this.h_nejist_n, "h_nejist_n", "");
				obvaRel.Util.XmlUtil.WriteAttribute(xw, this.k_anal_n, "k_anal_n", "");
				obvaRel.Util.XmlUtil.WriteAttribute(xw, this.t_nejist_v, "t_nejist_v", "");
				obvaRel.Util.XmlUtil.WriteAttribute(xw, this.h_nejist_v, "h_nejist_v", "");
				obvaRel.Util.XmlUtil.WriteAttribute(xw, this.k_anal_v, "k_anal_v", "");
				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.nejistvar2Any, "nejistvar2Any", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			}
			
			public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
				xw.WriteStartElement("_nejist_var2Type", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				this.Serialize(xw);
				xw.WriteEndElement();
			}
			
			/// <summary>
			/// Six known unqualified attributes, keyed as ':' + local name. Anything else outside
			/// xmlns and xsi is reported.
			/// </summary>
			public static _nejist_var2Type Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
				if (xr.MoveToFirstAttribute()) {
					var attrNames = new global::System.Collections.Generic.HashSet<string>() {":t_nejist_n", ":h_nejist_n", ":k_anal_n", ":t_nejist_v", ":h_nejist_v", ":k_anal_v"};
					do {
						if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
								&& ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
								&& !attrNames.Contains((xr.NamespaceURI + (":" + xr.LocalName)))))) {
							xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1198});
						}
					}
					while (xr.MoveToNextAttribute());
				}
				var o = new _nejist_var2Type();
				if (xr.MoveToAttribute("t_nejist_n", "")) xr.Try(()=>o.t_nejist_n = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1203);
				// The four decimals go through XmlConvert.ToDecimal with invariant rules. Each
				// attribute is read inside its own xr.Try with its own schema location.
				if (xr.MoveToAttribute("h_nejist_n", "")) xr.Try(()=>o.h_nejist_n = System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1204);
				if (xr.MoveToAttribute("k_anal_n", "")) xr.Try(()=>o.k_anal_n = System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1205);
				if (xr.MoveToAttribute("t_nejist_v", "")) xr.Try(()=>o.t_nejist_v = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1206);
				if (xr.MoveToAttribute("h_nejist_v", "")) xr.Try(()=>o.h_nejist_v = System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1207);
				if (xr.MoveToAttribute("k_anal_v", "")) xr.Try(()=>o.k_anal_v = System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1208);
				// Moves back to the element node before testing IsEmptyElement.
				xr.MoveToElement();
				if (!xr.IsEmptyElement) {
					int d0 = xr.Depth;
					xr.ObjectParsingStart(o);
					xr.Read();
					// The only allowed child is the optional nejistvar2Any. Any other element is
					// reported and skipped up to this element's end tag.
					if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "nejistvar2Any", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.nejistvar2Any = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
					if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement) {
						xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1198});
						while (xr.Read() && xr.Depth != d0) ;
					}
				}
				else xr.ObjectParsingStart(o);
				// Consumes the end tag or the self-closing element and closes the parse bracket.
				xr.Read();
				xr.ObjectParsingEnd(o);
				return o;
			}
			
			public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
				return ((xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == global::System.Xml.XmlNodeType.Element));
			}
			
			/// <summary>
			/// The block is validated first, then the attributes in _n order and then _v order, so
			/// violations are added in that sequence.
			/// </summary>
			public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
				if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
				this.ValidateNejistvar2Any(ctx, path);
				this.ValidateT_nejist_n(ctx, path);
				this.ValidateH_nejist_n(ctx, path);
				this.ValidateK_anal_n(ctx, path);
				this.ValidateT_nejist_v(ctx, path);
				this.ValidateH_nejist_v(ctx, path);
				this.ValidateK_anal_v(ctx, path);
				if (!calledFromDerived) ctx.Validate(this, path, anonymous);
			}
			
			public void ValidateNejistvar2Any(obvaRel.Xsd.ValidationContext ctx, string path=null) {
				if ((this.nejistvar2Any != null)) {
					this.nejistvar2Any.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nejistvar2Any", false, false, 0);
				}
			}
			
			/// <summary>
			/// An optional code: null passes, otherwise only '1' or '2' pass.
			/// </summary>
			public void ValidateT_nejist_n(obvaRel.Xsd.ValidationContext ctx, string path=null) {
				if ((t_nejist_n != null)) {
					string[] enumRef = new string[] {"1", "2"};
					if (!enumRef.Contains((this.t_nejist_n ?? ""))) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@t_nejist_n]"), "Enumeration", "new []{\"1\", \"2\"}", this.t_nejist_n, this.t_nejist_n) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1203});
				}
			}
			
			/// <summary>
			/// Same rules as h_nejist in variant 1: the value is required, has at most 8 digits and
			/// 2 fractional digits, and lies strictly between -1000000 and 1000000. Example:
			/// -999999.99 has 8 digits and passes all four checks, while -1000000 fails
			/// MinExclusive.
			/// </summary>
			public void ValidateH_nejist_n(obvaRel.Xsd.ValidationContext ctx, string path=null) {
				if (h_nejist_n.HasValue) {
					if ((System.Text.RegularExpressions.Regex.Replace(h_nejist_n.ToString(), "\\D", string.Empty).Length > 8)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@h_nejist_n]"), "TotalDigits", "8", System.Text.RegularExpressions.Regex.Replace(h_nejist_n.ToString(), "\\D", string.Empty).Length, this.h_nejist_n) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1204});
					if ((obvaRel.Util.TypeUtil.GetFractionalDigits(this.h_nejist_n) > 2)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@h_nejist_n]"), "FractionDigits", "2", obvaRel.Util.TypeUtil.GetFractionalDigits(this.h_nejist_n), this.h_nejist_n) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1204});
					if (!(h_nejist_n < 1000000)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@h_nejist_n]"), "MaxExclusive", "1000000", this.h_nejist_n, this.h_nejist_n) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1204});
					if (!(h_nejist_n > -1000000)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@h_nejist_n]"), "MinExclusive", "-1000000", this.h_nejist_n, this.h_nejist_n) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1204});
				}
				else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@h_nejist_n]"), "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1204});
			}
			
			/// <summary>
			/// The same required, digit and range checks applied to k_anal_n. A null value gives a
			/// Required violation.
			/// </summary>
			public void ValidateK_anal_n(obvaRel.Xsd.ValidationContext ctx, string path=null) {
				if (k_anal_n.HasValue) {
					if ((System.Text.RegularExpressions.Regex.Replace(k_anal_n.ToString(), "\\D", string.Empty).Length > 8)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@k_anal_n]"), "TotalDigits", "8", System.Text.RegularExpressions.Regex.Replace(k_anal_n.ToString(), "\\D", string.Empty).Length, this.k_anal_n) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1205});
					if ((obvaRel.Util.TypeUtil.GetFractionalDigits(this.k_anal_n) > 2)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@k_anal_n]"), "FractionDigits", "2", obvaRel.Util.TypeUtil.GetFractionalDigits(this.k_anal_n), this.k_anal_n) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1205});
					if (!(k_anal_n < 1000000)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@k_anal_n]"), "MaxExclusive", "1000000", this.k_anal_n, this.k_anal_n) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1205});
					if (!(k_anal_n > -1000000)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@k_anal_n]"), "MinExclusive", "-1000000", this.k_anal_n, this.k_anal_n) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1205});
				}
				else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@k_anal_n]"), "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1205});
			}
			
			/// <summary>
			/// Same optional '1' or '2' check as t_nejist_n.
			/// </summary>
			public void ValidateT_nejist_v(obvaRel.Xsd.ValidationContext ctx, string path=null) {
				if ((t_nejist_v != null)) {
					string[] enumRef = new string[] {"1", "2"};
					if (!enumRef.Contains((this.t_nejist_v ?? ""))) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@t_nejist_v]"), "Enumeration", "new []{\"1\", \"2\"}", this.t_nejist_v, this.t_nejist_v) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1206});
				}
			}
			
			/// <summary>
			/// The same required, digit and range checks applied to h_nejist_v.
			/// </summary>
			public void ValidateH_nejist_v(obvaRel.Xsd.ValidationContext ctx, string path=null) {
				if (h_nejist_v.HasValue) {
					if ((System.Text.RegularExpressions.Regex.Replace(h_nejist_v.ToString(), "\\D", string.Empty).Length > 8)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@h_nejist_v]"), "TotalDigits", "8", System.Text.RegularExpressions.Regex.Replace(h_nejist_v.ToString(), "\\D", string.Empty).Length, this.h_nejist_v) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1207});
					if ((obvaRel.Util.TypeUtil.GetFractionalDigits(this.h_nejist_v) > 2)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@h_nejist_v]"), "FractionDigits", "2", obvaRel.Util.TypeUtil.GetFractionalDigits(this.h_nejist_v), this.h_nejist_v) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1207});
					if (!(h_nejist_v < 1000000)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@h_nejist_v]"), "MaxExclusive", "1000000", this.h_nejist_v, this.h_nejist_v) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1207});
					if (!(h_nejist_v > -1000000)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@h_nejist_v]"), "MinExclusive", "-1000000", this.h_nejist_v, this.h_nejist_v) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1207});
				}
				else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@h_nejist_v]"), "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1207});
			}
			
			/// <summary>
			/// The same required, digit and range checks applied to k_anal_v.
			/// </summary>
			public void ValidateK_anal_v(obvaRel.Xsd.ValidationContext ctx, string path=null) {
				if (k_anal_v.HasValue) {
					if ((System.Text.RegularExpressions.Regex.Replace(k_anal_v.ToString(), "\\D", string.Empty).Length > 8)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@k_anal_v]"), "TotalDigits", "8", System.Text.RegularExpressions.Regex.Replace(k_anal_v.ToString(), "\\D", string.Empty).Length, this.k_anal_v) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1208});
					if ((obvaRel.Util.TypeUtil.GetFractionalDigits(this.k_anal_v) > 2)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@k_anal_v]"), "FractionDigits", "2", obvaRel.Util.TypeUtil.GetFractionalDigits(this.k_anal_v), this.k_anal_v) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1208});
					if (!(k_anal_v < 1000000)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@k_anal_v]"), "MaxExclusive", "1000000", this.k_anal_v, this.k_anal_v) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1208});
					if (!(k_anal_v > -1000000)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@k_anal_v]"), "MinExclusive", "-1000000", this.k_anal_v, this.k_anal_v) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1208});
				}
				else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@k_anal_v]"), "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=1208});
			}
			
			/// <summary>
			/// Block metadata, kept out of XML and mapping.
			/// </summary>
			[global::System.Xml.Serialization.XmlIgnore()]
			[global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
			public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
			
			private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
			
			[global::System.Xml.Serialization.XmlIgnore()]
			[global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
			public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
				get {
					// Created on first read, so the getter never returns null.
					if ((this._AccessControl == null)) this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
					return this._AccessControl;
				}
			}
			
			private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
			
			[global::System.Xml.Serialization.XmlIgnore()]
			[global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
			public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
				get {
					// Created on first read and kept separate from AccessControl.
					if ((this._AccessControlPrev == null)) this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
					return this._AccessControlPrev;
				}
			}
			
			
			/// <summary>
			/// Dispatch for variant 2. 'nejistvar2Any' (13 chars) takes delete, set or update and
			/// throws on other kinds. The scalar paths share the prefixes 't_nejist_' (9 chars),
			/// 'h_nejist_' (9) and 'k_anal_' (7), and one final 'n' or 'v' picks the field. For
			/// example, 'k_anal_v' has 8 chars with 'v' last and sets k_anal_v. Scalar paths ignore
			/// ActionKind, and unmatched paths such as 't_nejist_x' change nothing.
			/// </summary>
			public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
				string pth = (action.Path ?? "");
				if ((pth.Length == 13) 
							&& (pth[0] == 'n') 
							&& (pth[1] == 'e') 
							&& (pth[2] == 'j') 
							&& (pth[3] == 'i') 
							&& (pth[4] == 's') 
							&& (pth[5] == 't') 
							&& (pth[6] == 'v') 
							&& (pth[7] == 'a') 
							&& (pth[8] == 'r') 
							&& (pth[9] == '2') 
							&& (pth[10] == 'A') 
							&& (pth[11] == 'n') 
							&& (pth[12] == 'y')) {
					if ((action.ActionKind == "delete")) this.nejistvar2Any = null;
					else if ((action.ActionKind == "set")) this.nejistvar2Any = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action);
					else if ((action.ActionKind == "update")) obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, this.nejistvar2Any);
					else throw new global::System.Exception(("Invalid action kind: " + action.ActionKind));
				}
				else if ((pth.Length >= 9) 
							&& (pth[0] == 't') 
							&& (pth[1] == '_') 
							&& (pth[2] == 'n') 
							&& (pth[3] == 'e') 
							&& (pth[4] == 'j') 
							&& (pth[5] == 'i') 
							&& (pth[6] == 's') 
							&& (pth[7] == 't') 
							&& (pth[8] == '_')) {
					if ((pth.Length == 10) 
								&& (pth[9] == 'n')) {
						this.t_nejist_n=action.Value._choice_0.StringValue;
					}
					else if ((pth.Length == 10) 
								&& (pth[9] == 'v')) {
						this.t_nejist_v=action.Value._choice_0.StringValue;
					}
				}
				else if ((pth.Length >= 9) 
							&& (pth[0] == 'h') 
							&& (pth[1] == '_') 
							&& (pth[2] == 'n') 
							&& (pth[3] == 'e') 
							&& (pth[4] == 'j') 
							&& (pth[5] == 'i') 
							&& (pth[6] == 's') 
							&& (pth[7] == 't') 
							&& (pth[8] == '_')) {
					if ((pth.Length == 10) 
								&& (pth[9] == 'n')) {
						// An empty DecimalValue throws InvalidOperationException on .Value. The
						// same holds for the three other decimal paths below.
						this.h_nejist_n=action.Value._choice_0.DecimalValue.Value;
					}
					else if ((pth.Length == 10) 
								&& (pth[9] == 'v')) {
						this.h_nejist_v=action.Value._choice_0.DecimalValue.Value;
					}
				}
				else if ((pth.Length >= 7) 
							&& (pth[0] == 'k') 
							&& (pth[1] == '_') 
							&& (pth[2] == 'a') 
							&& (pth[3] == 'n') 
							&& (pth[4] == 'a') 
							&& (pth[5] == 'l') 
							&& (pth[6] == '_')) {
					if ((pth.Length == 8) 
								&& (pth[7] == 'n')) {
						this.k_anal_n=action.Value._choice_0.DecimalValue.Value;
					}
					else if ((pth.Length == 8) 
								&& (pth[7] == 'v')) {
						this.k_anal_v=action.Value._choice_0.DecimalValue.Value;
					}
				}
			}
			
			public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
				// Casts to _nejist_var2Type; null passes through, and another type throws
				// InvalidCastException.
				return this.GetActions(ctx, ((_nejist_var2Type)(newVersion)));
			}
			
			/// <summary>
			/// Diff for variant 2. The block goes to AddObjectUpdate when either side is present.
			/// Each of the six attributes goes to AddUpdate when it differs, in _n order and then
			/// _v order. Decimals compare by value and ignore scale, and null differs from any
			/// value.
			/// </summary>
			public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _nejist_var2Type newVersion) {
				var actions = new global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
				var oldVersion = this;
				// Creation case: a create action, followed by the diff of a blank instance against
				// this one.
				if ((newVersion == null)) {
					oldVersion = new _nejist_var2Type(false);
					newVersion = this;
					obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
					actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				}
				else {
					if (((oldVersion.nejistvar2Any != null) 
								|| (newVersion.nejistvar2Any != null))) {
						obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "nejistvar2Any", oldVersion.nejistvar2Any, newVersion.nejistvar2Any);
					}
					if ((oldVersion.t_nejist_n != newVersion.t_nejist_n)) {
						obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "t_nejist_n", oldVersion.t_nejist_n, newVersion.t_nejist_n);
					}
					if ((oldVersion.h_nejist_n != newVersion.h_nejist_n)) {
						obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "h_nejist_n", oldVersion.h_nejist_n, newVersion.h_nejist_n);
					}
					if ((oldVersion.k_anal_n != newVersion.k_anal_n)) {
						obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "k_anal_n", oldVersion.k_anal_n, newVersion.k_anal_n);
					}
					if ((oldVersion.t_nejist_v != newVersion.t_nejist_v)) {
						obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "t_nejist_v", oldVersion.t_nejist_v, newVersion.t_nejist_v);
					}
					if ((oldVersion.h_nejist_v != newVersion.h_nejist_v)) {
						obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "h_nejist_v", oldVersion.h_nejist_v, newVersion.h_nejist_v);
					}
					if ((oldVersion.k_anal_v != newVersion.k_anal_v)) {
						obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "k_anal_v", oldVersion.k_anal_v, newVersion.k_anal_v);
					}
				}
				return actions;
			}
			
			/// <summary>
			///nejistvar2Any - *firemní blok poznámky: 1. viz pokyny: viz firemní bloky -</summary>
			[global::System.Runtime.Serialization.DataMemberAttribute(Name="nejistvar2Any")]
			[global::obvaRel.Util.FieldAttribute(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:nejistotaType:_nejist_var2Type:nejistvar2Any", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
			[global::System.Xml.Serialization.XmlElement(ElementName="nejistvar2Any")]
			public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType nejistvar2Any {
				get {
					return this._nejistvar2Any;
				}
				set {
					// Same reference rule and __Parent link as the other child properties.
					if ((object.ReferenceEquals(this._nejistvar2Any, value) == false)) {
						this._nejistvar2Any = value;
						if ((value != null)) value.__Parent = this;
						this.NotifyPropertyChanged("nejistvar2Any");
					}
				}
			}
			protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _nejistvar2Any;
			
			/// <summary>
			///t_nejist_n --typ nejistoty pro nižší koncentraci analytu, pro kterou byla určena hodnota nejistoty (varianta 2) ABS seznam: 1, 2 poznámky: viz t_nejist_n - poznámky --</summary>
			[global::System.Xml.Serialization.XmlAttribute(AttributeName="t_nejist_n")]
			[global::System.Runtime.Serialization.DataMemberAttribute(Name="t_nejist_n")]
			[global::obvaRel.Util.FieldAttribute(Label="typ nejistoty pro nižší koncentraci analytu, pro kterou byla určena hodnota nejistoty (var" +
				"ianta 2)", Enumeration=new string[] { "1", "2" }, Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn\">t_nejist_n - poznámky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:nejistotaType:_nejist_var2Type:t_nejist_n", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
			public string t_nejist_n {
				get {
					return this._t_nejist_n;
				}
				set {
					// Strings are compared by value. Unlike variant 1, there is no computed
					// property to notify here.
					if ((value != this._t_nejist_n)) {
						this._t_nejist_n = value;
						this.NotifyPropertyChanged("t_nejist_n");
					}
				}
			}
			protected string _t_nejist_n;
			
			/// <summary>
			///h_nejist_n --hodnota nejistoty pro nejbližší nižší koncentraci analytu, pro kterou byla určena hodnota nejistoty (varianta 2) ABS pokyny: interpretuje se jako ± číslo v jednotkách definovaných v NČLP ve vztahu ke koncentraci analytu k_anal_n poznámky: viz t_nejist_n - poznámky 1, 3 --</summary>
			[global::System.Runtime.Serialization.DataMemberAttribute(Name="h_nejist_n")]
			[global::obvaRel.Util.FieldAttribute(Label="hodnota nejistoty pro nejbližší nižší koncentraci analytu, pro kterou byla určena hodnota nejistoty (varianta 2)", TotalDigits=8, FractionDigits=2, MaxExclusive=1000000, MinExclusive=-1000000, Description="pokyny: interpretuje se jako ± číslo v jednotkách definovaných v NČLP ve vztahu ke koncentraci analytu k_anal_n poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn\">t_nejist_n - poznámky</a> 1, 3", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:nejistotaType:_nejist_var2Type:h_nejist_n", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
			public decimal? h_nejist_n {
				get {
					return this._h_nejist_n;
				}
				set {
					// Lifted decimal comparison, so a rescale alone such as 2.5 to 2.50 raises no
					// notice.
					if ((this._h_nejist_n != value)) {
						this._h_nejist_n = value;
						this.NotifyPropertyChanged("h_nejist_n");
					}
				}
			}
			protected decimal? _h_nejist_n;
			
			/// <summary>
			///k_anal_n --nejbližší nižší koncentrace analytu, pro kterou byla určena hodnota nejistoty (varianta 2) ABS pokyny: uvádí se společně s údajem h_nejist_n poznámky: viz t_nejist_n - poznámky 1, 3 --</summary>
			[global::System.Runtime.Serialization.DataMemberAttribute(Name="k_anal_n")]
			[global::obvaRel.Util.FieldAttribute(Label="nejbližší nižší koncentrace analytu, pro kterou byla určena hodnota nejistoty (varian" +
				"ta 2)", TotalDigits=8, FractionDigits=2, MaxExclusive=1000000, MinExclusive=-1000000, Description="pokyny: uvádí se společně s údajem h_nejist_n poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn\">t_nejist_n - poznámky</a> 1, 3", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:nejistotaType:_nejist_var2Type:k_anal_n", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
			public decimal? k_anal_n {
				get {
					return this._k_anal_n;
				}
				set {
					// Same lifted comparison as h_nejist_n.
					if ((this._k_anal_n != value)) {
						this._k_anal_n = value;
						this.NotifyPropertyChanged("k_anal_n");
					}
				}
			}
			protected decimal? _k_anal_n;
			
			/// <summary>
			///t_nejist_v --typ nejistoty pro vyšší koncentraci analytu, pro kterou byla určena hodnota nejistoty (varianta 2) ABS seznam: 1, 2 poznámky: viz t_nejist_n - poznámky --</summary>
			[global::System.Runtime.Serialization.DataMemberAttribute(Name="t_nejist_v")]
			[global::obvaRel.Util.FieldAttribute(Label="typ nejistoty pro vyšší koncentraci analytu, pro kterou byla určena hodnota nejistoty " +
				"(varianta 2)", Enumeration=new string[] { "1", "2" }, Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn\">t_nejist_n - poznámky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:nejistotaType:_nejist_var2Type:t_nejist_v", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
			[global::System.Xml.Serialization.XmlAttribute(AttributeName="t_nejist_v")]
			public string t_nejist_v {
				get {
					return this._t_nejist_v;
				}
				set {
					// Strings are compared by value, and a change raises one notice.
					if ((value != this._t_nejist_v)) {
						this._t_nejist_v = value;
						this.NotifyPropertyChanged("t_nejist_v");
					}
				}
			}
			protected string _t_nejist_v;
			
			/// <summary>
			///h_nejist_v --hodnota nejistoty pro nejbližší vyšší koncentraci analytu, pro kterou byla určena hodnota nejistoty (varianta 2) ABS pokyny: interpretuje se jako ± číslo v jednotkách definovaných v NČLP ve vztahu ke koncentraci analytu k_anal_v poznámky: viz t_nejist_n - poznámky 1, 3 --</summary>
			[global::System.Runtime.Serialization.DataMemberAttribute(Name="h_nejist_v")]
			[global::obvaRel.Util.FieldAttribute(Label="hodnota nejistoty pro nejbližší vyšší koncentraci analytu, pro kterou byla určena hodn" +
				"ota nejistoty (varianta 2)", TotalDigits=8, FractionDigits=2, MaxExclusive=1000000, MinExclusive=-1000000, Description="pokyny: interpretuje se jako ± číslo v jednotkách definovaných v NČLP ve vztahu ke koncentraci analytu k_anal_v poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn\">t_nejist_n - poznámky</a> 1, 3", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:nejistotaType:_nejist_var2Type:h_nejist_v", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
			public decimal? h_nejist_v {
				get {
					return this._h_nejist_v;
				}
				set {
					// Same lifted comparison as h_nejist_n.
					if ((this._h_nejist_v != value)) {
						this._h_nejist_v = value;
						this.NotifyPropertyChanged("h_nejist_v");
					}
				}
			}
			protected decimal? _h_nejist_v;
			
			/// <summary>
			///k_anal_v --nejbližší vyšší koncentrace analytu, pro kterou byla určena hodnota nejistoty (varianta 2) ABS pokyny: uvádí se společně s údajem h_nejist_v poznámky: viz t_nejist_n - poznámky 1, 3 --</summary>
			[global::System.Runtime.Serialization.DataMemberAttribute(Name="k_anal_v")]
			[global::obvaRel.Util.FieldAttribute(Label="nejbližší vyšší koncentrace analytu, pro kterou byla určena hodnota nejistoty (varian" +
				"ta 2)", TotalDigits=8, FractionDigits=2, MaxExclusive=1000000, MinExclusive=-1000000, Description="pokyny: uvádí se společně s údajem h_nejist_v poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn\">t_nejist_n - poznámky</a> 1, 3", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:nejistotaType:_nejist_var2Type:k_anal_v", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
			public decimal? k_anal_v {
				get {
					return this._k_anal_v;
				}
				set {
					// Same lifted comparison as h_nejist_n.
					if ((this._k_anal_v != value)) {
						this._k_anal_v = value;
						this.NotifyPropertyChanged("k_anal_v");
					}
				}
			}
			protected decimal? _k_anal_v;
			
			/// <summary>
			///__Parent</summary>
			[global::System.Xml.Serialization.XmlIgnore()]
			[global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
			[global::System.Xml.Serialization.XmlElement(ElementName="__Parent")]
			[global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:nejistotaType:_nejist_var2Type:__Parent")]
			[global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
			public object __Parent { get; set; }
			
			/// <summary>
			/// Filter used by ToString to drop empty pieces.
			/// </summary>
			static readonly global::System.Func<string, bool> F0 = (o => (o != ""));
			
			/// <summary>
			/// Casts dest to its tempuri base to reach the cross-type overload, then returns dest
			/// with its own type.
			/// </summary>
			public global::Dasta4.http___tempuri_org_ds032002.nejist_var2 CopyTo(global::Dasta4.http___tempuri_org_ds032002.nejist_var2 dest, MappingContext ctx) {
				this.CopyTo(((global::Dasta4.http___tempuri_org_ds032002._nejist_var2Type)(dest)), ctx);
				return dest;
			}
			
			/// <summary>
			/// Cross-type copy. The t_ codes are copied as is. Each decimal is copied only when
			/// present, as invariant text from XmlConvert.ToString (k_anal_n 0.5 becomes '0.5'),
			/// and an absent decimal leaves dest's value unchanged. nejistvar2Any is not copied. An
			/// exception goes to ctx.AddException, so a failure partway leaves the earlier fields
			/// already copied.
			/// </summary>
			public global::Dasta4.http___tempuri_org_ds032002._nejist_var2Type CopyTo(global::Dasta4.http___tempuri_org_ds032002._nejist_var2Type dest, MappingContext ctx) {
				try {
					dest.t_nejist_n = this.t_nejist_n;
					if (this.h_nejist_n.HasValue) {
						dest.h_nejist_n = System.Xml.XmlConvert.ToString(this.h_nejist_n.Value);
					}
					if (this.k_anal_n.HasValue) {
						dest.k_anal_n = System.Xml.XmlConvert.ToString(this.k_anal_n.Value);
					}
					dest.t_nejist_v = this.t_nejist_v;
					if (this.h_nejist_v.HasValue) {
						dest.h_nejist_v = System.Xml.XmlConvert.ToString(this.h_nejist_v.Value);
					}
					if (this.k_anal_v.HasValue) {
						dest.k_anal_v = System.Xml.XmlConvert.ToString(this.k_anal_v.Value);
					}
				}
				catch (global::System.Exception ex) {
					ctx.AddException(ex);
				}
				return dest;
			}
			
			/// <summary>
			/// Same-type deep copy. The dest-seen check comes first, then the six scalars, then the
			/// block into the context's instance. A null source block clears dest's block.
			/// </summary>
			public _nejist_var2Type CopyTo(_nejist_var2Type dest, MappingContext ctx) {
				if (!ctx.DestInstances.Add(dest)) return dest;
				this.CopyToAtomic(dest);
				if ((this.nejistvar2Any != null)) dest.nejistvar2Any = this.nejistvar2Any.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.nejistvar2Any), ctx);
				else dest.nejistvar2Any = null;
				ctx.AfterCopy(this, dest);
				return dest;
			}
			
			public object Clone() {
				return this.CopyTo(new _nejist_var2Type(), new MappingContext());
			}
			
			/// <summary>
			/// Copies the six attribute values through the setters, which notify on dest when a
			/// value differs.
			/// </summary>
			public _nejist_var2Type CopyToAtomic(_nejist_var2Type dest) {
				dest.t_nejist_n = this.t_nejist_n;
				dest.h_nejist_n = this.h_nejist_n;
				dest.k_anal_n = this.k_anal_n;
				dest.t_nejist_v = this.t_nejist_v;
				dest.h_nejist_v = this.h_nejist_v;
				dest.k_anal_v = this.k_anal_v;
				return dest;
			}
			
			/// <summary>
			/// Order is block, the _n set, then the _v set, with empty pieces dropped. Example:
			/// t_nejist_n '1', h_nejist_n 2 and k_anal_n 10 with nothing else set give '1, 2, 10'.
			/// </summary>
			public override string ToString() {
				var valStrings = new[] {
						((nejistvar2Any == null) ? "" : nejistvar2Any.ToString()),
						(t_nejist_n ?? ""),
						((h_nejist_n == null) ? "" : h_nejist_n.ToString()),
						((k_anal_n == null) ? "" : k_anal_n.ToString()),
						(t_nejist_v ?? ""),
						((h_nejist_v == null) ? "" : h_nejist_v.ToString()),
						((k_anal_v == null) ? "" : k_anal_v.ToString())
						};
				return obvaRel.Util.LinqUtil.Join(valStrings.Where(F0), ", ");
			}
			
			/// <summary>
			/// Builds the display node with the same reuse-or-register rule as the outer type.
			/// </summary>
			public virtual obvaRel.Xsd.Node ToNode( obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null) {
				if ((ctx == null)) ctx = new obvaRel.Util.MappingContextBase();
				if ((_n == null)) _n = new obvaRel.Xsd.Node() {Name="_nejist_var2Type"};
				obvaRel.Xsd.Node otherNode;
				if (ctx.TryGetNode(this, out otherNode)) {
					_n.AddChildrenFromTypeNode(otherNode);
					return _n;
				}
				ctx.AddNode(this, _n);
				// The optional codes get nodes only when set.
				if ((this.t_nejist_n != null)) _n.Add(new obvaRel.Xsd.Node() {Name="t_nejist_n", Label="typ nejistoty pro nižší koncentraci analytu, pro kterou byla určena hodnota neji" +
						"stoty (varianta 2)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBEG.htm", Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn\">t_nejis" +
						"t_n - poznámky</a>", 
						Value=(this.t_nejist_n ?? ""), ValueObj=(this.t_nejist_n ?? ""), MinOccurs=0, MaxOccurs=1});
				// The four decimals are required (MinOccurs 1), so each always gets a node. A null
				// value shows as '' because Nullable ToString is empty.
				_n.Add(new obvaRel.Xsd.Node() {Name="h_nejist_n", Label="hodnota nejistoty pro nejbližší nižší koncentraci analytu, pro kterou byla" +
						" určena hodnota nejistoty (varianta 2)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBEG.htm", Description="pokyny: interpretuje se jako ± číslo v jednotkách definovaných v NČLP ve vztahu ke" +
						" koncentraci analytu k_anal_n poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn\">t_nejist_n -" +
						" poznámky</a> 1, 3", 
						Value=this.h_nejist_n.ToString(), ValueObj=this.h_nejist_n, MinOccurs=1, MaxOccurs=1});
				_n.Add(new obvaRel.Xsd.Node() {Name="k_anal_n", Label="nejbližší nižší koncentrace analytu, pro kterou byla určena hodnota nejistoty" +
						" (varianta 2)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBEG.htm", Description="pokyny: uvádí se společně s údajem h_nejist_n poznámky: viz <a href=\"https://www.das" +
						"tacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn\">t_nejist_n - poznámky</a> 1, 3", 
						Value=this.k_anal_n.ToString(), ValueObj=this.k_anal_n, MinOccurs=1, MaxOccurs=1});
				if ((this.t_nejist_v != null)) _n.Add(new obvaRel.Xsd.Node() {Name="t_nejist_v", Label="typ nejistoty pro vyšší koncentraci analytu, pro kterou byla určena hodnota ne" +
						"jistoty (varianta 2)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBEG.htm", Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn\">t_neji" +
						"st_n - poznámky</a>", 
						Value=(this.t_nejist_v ?? ""), ValueObj=(this.t_nejist_v ?? ""), MinOccurs=0, MaxOccurs=1});
				_n.Add(new obvaRel.Xsd.Node() {Name="h_nejist_v", Label="hodnota nejistoty pro nejbližší vyšší koncentraci analytu, pro kterou byla" +
						" určena hodnota nejistoty (varianta 2)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBEG.htm", Description="pokyny: interpretuje se jako ± číslo v jednotkách definovaných v NČLP ve vztahu ke" +
						" koncentraci analytu k_anal_v poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn\">t_nejist_n -" +
						" poznámky</a> 1, 3", 
						Value=this.h_nejist_v.ToString(), ValueObj=this.h_nejist_v, MinOccurs=1, MaxOccurs=1});
				_n.Add(new obvaRel.Xsd.Node() {Name="k_anal_v", Label="nejbližší vyšší koncentrace analytu, pro kterou byla určena hodnota nejistoty" +
						" (varianta 2)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBEG.htm", Description="pokyny: uvádí se společně s údajem h_nejist_v poznámky: viz <a href=\"https://www.das" +
						"tacr.cz/dasta/hypertext/DSBEG.htm#t_nejist_n_pozn\">t_nejist_n - poznámky</a> 1, 3", 
						Value=this.k_anal_v.ToString(), ValueObj=this.k_anal_v, MinOccurs=1, MaxOccurs=1});
				// The block node comes last and is built by the block's own ToNode with the shared
				// ctx.
				if ((this.nejistvar2Any != null)) _n.Add(((obvaRel.Xsd.ITree)this.nejistvar2Any).ToNode(new obvaRel.Xsd.Node() {Name="nejistvar2Any", Label="firemní blok", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", 
						ValueObj=this.nejistvar2Any, MinOccurs=0, MaxOccurs=1}, ctx));
				// Attaches this object as the node's value after the children have been added.
				_n.ValueObj = this;
				return _n;
			}
		}
	}
}

#pragma warning restore 1591
