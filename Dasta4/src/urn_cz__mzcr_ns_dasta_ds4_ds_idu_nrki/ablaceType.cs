/*
 * Holds a complex XML element with three optional child objects (klinika_abl, arytmie_abl,
 * vykon_abl) and moves it between XML, validation, change actions, deep copies and a generic Node
 * tree. Deserialize reads the children in a fixed order, and Serialize writes them in that same
 * order. The property setters link each assigned child back through __Parent and raise
 * PropertyChanged. Validate, CopyTo and ToNode recurse into non-null children and pass down a
 * shared context that carries paths, visited instances or already-built nodes. GetActions records
 * per-child differences as actions keyed by child name, and ProcessDocumentAction applies delete,
 * set or update actions to those same names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Threading;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;

// ReSharper disable once CheckNamespace
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
	//ablaceType (complex)
	//	aklinika_abl
	//	aarytmie_abl
	//	avykon_abl

	[FieldAttribute(Label = @"*nrki:ablace - katetrová ablace - platné od 1.1.2024", Description = @"", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ablaceType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
	[DataContractAttribute(Name="ablaceType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
	public class ablaceType : INativeSerializable, IValidatable, IVersioned<ablaceType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		/// <summary>
		/// Backing delegate for PropertyChanged, null while no handler is subscribed. Delegates are
		/// immutable, so it is always replaced as a whole.
		/// </summary>
		private PropertyChangedEventHandler _propertyChanged;
		public event PropertyChangedEventHandler PropertyChanged {
			add 
			{
				PropertyChangedEventHandler handler = _propertyChanged;
				PropertyChangedEventHandler assumed;
				do
				{
					assumed = handler;
					// Lock-free subscription: the combined delegate is published only if _propertyChanged has
					// not changed meanwhile, otherwise the loop retries with the current value, so
					// concurrent add/remove calls are not lost.
					PropertyChangedEventHandler newValue = (PropertyChangedEventHandler)Delegate.Combine(assumed, value);
					handler = Interlocked.CompareExchange(ref _propertyChanged, newValue, assumed);
				} while (handler != (object)assumed);
			}
			// Mirrors add. Delegate.Remove of a handler that is not subscribed returns the list
			// unchanged, so the exchange then succeeds without effect.
			remove 
			{
				PropertyChangedEventHandler handler = _propertyChanged;
				PropertyChangedEventHandler assumed;
				do
				{
					assumed = handler;
					PropertyChangedEventHandler newValue = (PropertyChangedEventHandler)Delegate.Remove(assumed, value);
					handler = Interlocked.CompareExchange(ref _propertyChanged, newValue, assumed);
				} while (handler != (object)assumed);
			}
		}


		/// <summary>
		/// The child setters call this only when a value actually changed. CallerMemberName fills
		/// propertyName when it is omitted.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName="") {
			try {
				// _propertyChanged is read twice, so a handler removed by another thread between the check and
				// the call can make the call throw; the catch below absorbs that.
				if (_propertyChanged != null)
					_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception exc) {
				Trace.WriteLine(exc.ToString());
			}
			// The listener is still notified when an event handler threw, because that exception
			// is caught above.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		private AccessControl _AccessControl;
		private AccessControl _AccessControlPrev;
		protected aklinikaType _klinika_abl;
		protected aarytmieType _arytmie_abl;
		protected avykonType _vykon_abl;


		private BlockType _block;

		/// <summary>
		/// Excluded from XML serialization and entity mapping; it only stores what is assigned.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public BlockType Block {
			get {
				return _block;
			}
			set {
				_block = value;
			}
		}

		[XmlIgnore, NotMapped]
		public AccessControl AccessControl {
			get {
				// Created lazily on first read, so the getter never returns null and the same
				// instance is kept afterwards.
				return _AccessControl = _AccessControl ?? new AccessControl();
			}
		}

		/// <summary>
		/// Same lazy pattern, independent of AccessControl.
		/// </summary>
		[XmlIgnore, NotMapped]
		public AccessControl AccessControlPrev { get { return _AccessControlPrev = _AccessControlPrev ?? new AccessControl(); } }



		// |complexType
		public ablaceType() {
			InitDefaults();
		}
		/// <summary>
		/// Passing false skips InitDefaults; GetActions uses this to build an empty baseline.
		/// </summary>
		public ablaceType(bool initDefaults) {
			if (initDefaults)
				InitDefaults();
		}
		/// <summary>
		/// Empty hook; an override would also run during Clone, which constructs through new
		/// ablaceType().
		/// </summary>
		public virtual void InitDefaults() {
		}

//ablace xml:name="ablaceType"
		public virtual void Serialize( XmlWriter xw ) {
			// Children are written in the order that Deserialize expects them. A different order
			// here would make Deserialize report the moved children as unexpected nodes.
			xw.WriteSerializableElement(klinika_abl, "klinika_abl", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
			xw.WriteSerializableElement(arytmie_abl, "arytmie_abl", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
			xw.WriteSerializableElement(vykon_abl, "vykon_abl", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
		}

		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) { // |serializeAsElement|7|
			// Wraps the Serialize output in an ablaceType element in the nrki namespace.
			xw.WriteStartElement("ablaceType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki"); 
			Serialize(xw);
			xw.WriteEndElement();
		}

		//##region statické metody, akceptující XmlReader a objekt, od kterého se parsovat bude
		public static ablaceType Deserialize(XmlReaderEx xr) { // |complexType|staticMetody|1|
			// load attributes - začátek
			if (xr.MoveToFirstAttribute()) {
				// Namespace declarations and XML Schema instance attributes are allowed. A first
				// attribute in any other namespace is recorded on the reader as an
				// UnexpectedAttributeException, and parsing continues.
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") {
					// unexpected attribute
					xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2578 });
				}
			}
			// atributy - konec

			
			ablaceType o = new ablaceType();
			// Returns from the attribute to the element, so IsEmptyElement and Depth describe the
			// element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// Its end tag has the same depth, which the skip loop below uses as its stop
				// condition.
				int initDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				// Steps onto the first child or the end tag. Each child is then tried once, in
				// order; a child that is absent or out of order is left unread.
				xr.Read();
				
				// Child nodes
				// MinNode 0 MaxNode 1 isArray false
				if (aklinikaType.CanDeserialize(xr, "klinika_abl", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) 
					o.klinika_abl = aklinikaType.Deserialize(xr);
				
				// MinNode 0 MaxNode 1 isArray false
				if (aarytmieType.CanDeserialize(xr, "arytmie_abl", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) 
					o.arytmie_abl = aarytmieType.Deserialize(xr);
				
				// MinNode 0 MaxNode 1 isArray false
				if (avykonType.CanDeserialize(xr, "vykon_abl", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) 
					o.vykon_abl = avykonType.Deserialize(xr);
				
				// After the optional children the reader must be on this element's end tag.
				// Example: if vykon_abl precedes klinika_abl, the first two checks fail, vykon_abl
				// is read, and klinika_abl then lands here as unexpected.
				if (xr.NodeType != XmlNodeType.EndElement) {
					// unexpected node
										xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2578 });
					// Skips everything up to the matching end tag. The error is recorded rather
					// than thrown, and the partly filled object is still returned.
					while (xr.Read() && (xr.Depth != initDepth)) {
						// přeskakuj neznámý/nepatřičný obsah
					}
				}
			}
			else
				xr.ObjectParsingStart(o);
			
			// Consumes the end tag, or the self-closing element, which leaves the reader after
			// this element for the caller.
			xr.Read();

			// Both branches above called ObjectParsingStart, so start and end are paired for each
			// object.
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Only inspects the current node without moving the reader, so Deserialize can test
		/// several candidates in turn.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns &&
					xr.LocalName == localName &&
					xr.NodeType == XmlNodeType.Element;
		}
		//##endregion

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) { // |validateMethod||anonymousT|undefined
			// When calledFromDerived is true, the before-hook and the final ctx.Validate are
			// skipped, so a caller running its own hooks does not trigger them twice.
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			
			// Child nodes
			// MinNode 0, MaxNode 1, isArray false
			ValidateKlinika_abl(ctx, path);
			// MinNode 0, MaxNode 1, isArray false
			ValidateArytmie_abl(ctx, path);
			// MinNode 0, MaxNode 1, isArray false
			ValidateVykon_abl(ctx, path);
			
			// Runs after all children have been validated.
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// An absent child is not an error. The path "root" becomes
		/// "root/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}klinika_abl"; a null path yields the child
		/// segment alone. Children are validated as non-anonymous.
		/// </summary>
		public void ValidateKlinika_abl(ValidationContext ctx, string path = null) {
			if (klinika_abl != null) {
				klinika_abl.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}klinika_abl", false, false, 0);
			}
		}
		public void ValidateArytmie_abl(ValidationContext ctx, string path = null) {
			if (arytmie_abl != null) {
				arytmie_abl.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}arytmie_abl", false, false, 0);
			}
		}
		public void ValidateVykon_abl(ValidationContext ctx, string path = null) {
			if (vykon_abl != null) {
				vykon_abl.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}vykon_abl", false, false, 0);
			}
		}


		#region ProcessActions and GetActions

		/// <summary>
		/// Aplikuje akci (smazání, nastavení nebo aktualizaci) na vlastnost objektu určenou cestou akce.
		/// </summary>
		/// <param name="action"></param>
		public void ProcessDocumentAction(DocumentActionType action) {
			// A null path counts as empty and matches no case. Any path other than the three child
			// names is ignored, while an unknown ActionKind on a known path throws.
			switch (action.Path ?? "") {
			case "klinika_abl":
				// Delete and set go through the setter, so __Parent and PropertyChanged are
				// handled; update edits the existing child in place from ChildBlocks.
				if (action.ActionKind == "delete")
					klinika_abl = null;
				else if (action.ActionKind == "set")
					klinika_abl = UtilIVersioned.GetValue<aklinikaType>(action);
				else if (action.ActionKind == "update")
					UtilIVersioned.ApplyChanges<aklinikaType>(action.ChildBlocks, klinika_abl);
				else
					throw new Exception("Invalid action kind: " + action.ActionKind);
		
			break;
			case "arytmie_abl":
				if (action.ActionKind == "delete")
					arytmie_abl = null;
				else if (action.ActionKind == "set")
					arytmie_abl = UtilIVersioned.GetValue<aarytmieType>(action);
				else if (action.ActionKind == "update")
					UtilIVersioned.ApplyChanges<aarytmieType>(action.ChildBlocks, arytmie_abl);
				else
					throw new Exception("Invalid action kind: " + action.ActionKind);
		
			break;
			case "vykon_abl":
				if (action.ActionKind == "delete")
					vykon_abl = null;
				else if (action.ActionKind == "set")
					vykon_abl = UtilIVersioned.GetValue<avykonType>(action);
				else if (action.ActionKind == "update")
					UtilIVersioned.ApplyChanges<avykonType>(action.ChildBlocks, vykon_abl);
				else
					throw new Exception("Invalid action kind: " + action.ActionKind);
		
			break;
			}
		}

		/// <summary>
		/// Vrací seznam akcí popisujících rozdíl mezi touto a novou verzí objektu.
		/// </summary>
		/// <param name="newVersion"></param>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			// The cast throws for another type; null passes through to the creation branch of the
			// overload.
			return GetActions(ctx, (ablaceType)newVersion);
		}
	
		/// <summary>
		/// Vrací seznam akcí popisujících rozdíl mezi touto a novou verzí objektu.
		/// Pokud nová verze chybí, vrací akci vytvoření a akce pro celý obsah objektu.
		/// </summary>
		/// <param name="newVersion"></param>
		public List<DocumentAction> GetActions(ActionsContext ctx, ablaceType newVersion) {
			var res = new List<DocumentAction>();
			var x = this;
			// A create action is recorded for this object. An empty instance is then compared with
			// this one, so every non-null child comes out as a change from null.
			if (newVersion == null) {
				x = new ablaceType(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(res, this);
				res.AddRange(x.GetActions(ctx, newVersion));
				return res;
			}
	
			// A child is compared only when at least one side has it; when both are null, no
			// action is produced.
			if (x.klinika_abl != null || newVersion.klinika_abl != null) // ObjType|klinika_abl
				UtilIVersioned.AddObjectUpdate(res, ctx, "klinika_abl", x.klinika_abl, newVersion.klinika_abl);// Object
						if (x.arytmie_abl != null || newVersion.arytmie_abl != null) // ObjType|arytmie_abl
				UtilIVersioned.AddObjectUpdate(res, ctx, "arytmie_abl", x.arytmie_abl, newVersion.arytmie_abl);// Object
						if (x.vykon_abl != null || newVersion.vykon_abl != null) // ObjType|vykon_abl
				UtilIVersioned.AddObjectUpdate(res, ctx, "vykon_abl", x.vykon_abl, newVersion.vykon_abl);// Object
			return res;
		}
		#endregion





		[FieldAttribute(Label = @"Anamnéza a klinické charakteristiky pacienta", Description = @"", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ablaceType:klinika_abl", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		// SmartPropNameWithGenerics:aklinikaType, klinika_abl
		[DataMemberAttribute(Name="klinika_abl")]
		[XmlElement(ElementName = "klinika_abl")] // |fun||_S_propName|||smartpropname
		public aklinikaType klinika_abl {
			get {
				return _klinika_abl;
			}
			set {
				// Assigning an instance equal by != does nothing and raises no event. A new
				// non-null child gets this object as its __Parent; assigning null clears the field
				// and still notifies.
				if (value != _klinika_abl) { // pokud nová instance, setni hodnotu
					_klinika_abl = value; // settování
					if (value != null)
						value.__Parent = this;
					NotifyPropertyChanged("klinika_abl");
				}
			}
		}


		[FieldAttribute(Label = @"Intervenované arytmie", Description = @"", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ablaceType:arytmie_abl", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		// SmartPropNameWithGenerics:aarytmieType, arytmie_abl
		[DataMemberAttribute(Name="arytmie_abl")]
		[XmlElement(ElementName = "arytmie_abl")] // |fun||_S_propName|||smartpropname
		public aarytmieType arytmie_abl {
			get {
				return _arytmie_abl;
			}
			set {
				// Same rules as klinika_abl.
				if (value != _arytmie_abl) { // pokud nová instance, setni hodnotu
					_arytmie_abl = value; // settování
					if (value != null)
						value.__Parent = this;
					NotifyPropertyChanged("arytmie_abl");
				}
			}
		}


		[FieldAttribute(Label = @"Popis vykonu ablace", Description = @"", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ablaceType:vykon_abl", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		// SmartPropNameWithGenerics:avykonType, vykon_abl
		[DataMemberAttribute(Name="vykon_abl")]
		[XmlElement(ElementName = "vykon_abl")] // |fun||_S_propName|||smartpropname
		public avykonType vykon_abl {
			get {
				return _vykon_abl;
			}
			set {
				// Same rules as klinika_abl.
				if (value != _vykon_abl) { // pokud nová instance, setni hodnotu
					_vykon_abl = value; // settování
					if (value != null)
						value.__Parent = this;
					NotifyPropertyChanged("vykon_abl");
				}
			}
		}




		/// <summary>
		/// Plain storage for the owning object; this class sets the same property on its own
		/// children in their setters.
		/// </summary>
		private object _parent;

		[FieldAttribute(Required=true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ablaceType:__Parent")]
		[DataMemberAttribute(Name="__Parent")]
		[XmlElement(ElementName = "__Parent")]
		[XmlIgnore]
		[NotMapped]
		public object __Parent {
			get {
				return _parent;
			}
			set {
				_parent = value;
			}
		}



		public ablaceType CopyTo(ablaceType dest, MappingContext ctx) { // |copyTo|2|noParent
			// DestInstances serves as a visited set: if dest was already added, it is returned as
			// is, which stops reference cycles.
			if (!ctx.DestInstances.Add(dest))
				return dest; // cyklická reference, abort
				
			
			// Child props
			if (klinika_abl != null) dest.klinika_abl = klinika_abl.CopyTo(ctx.GetInstance<aklinikaType>(klinika_abl), ctx); else dest.klinika_abl = null;
			// Each non-null child is copied into the instance that ctx supplies for it, and a null
			// source child clears dest's child, so dest mirrors the source.
			if (arytmie_abl != null) dest.arytmie_abl = arytmie_abl.CopyTo(ctx.GetInstance<aarytmieType>(arytmie_abl), ctx); else dest.arytmie_abl = null;
			if (vykon_abl != null) dest.vykon_abl = vykon_abl.CopyTo(ctx.GetInstance<avykonType>(vykon_abl), ctx); else dest.vykon_abl = null;
			
			// Runs once all children are set.
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone() {
			// A fresh MappingContext per call, so the visited set starts empty; children are
			// copied deeply.
			return CopyTo(new ablaceType(), new MappingContext());
		}

		/// <summary>
		/// Returns dest unchanged; this type has only object-valued children, which CopyTo handles.
		/// </summary>
		public ablaceType CopyToAtomic(ablaceType dest) { // |copyTo|4|noParent
			// no atomic child props
			return dest;
		}

		public override string ToString() { // toString 1
			// Appending "" turns a null child into an empty string, which Where drops. With only
			// klinika_abl and vykon_abl set, the result is their two strings joined by ", "; with
			// none set, it is empty.
			return LinqUtil.Join(new[] {klinika_abl + "", arytmie_abl + "", vykon_abl + ""}.Where(o => o != ""), ", ");
		}
		 // tostring complex

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) { // |toNode|2
			// Nested calls pass their own context down, so shared instances are detected across
			// the whole tree.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null)
				_n = new Node() { Name = "ablaceType" };
			
			Node _n2;
			// If this instance already has a node, its children are copied into _n and recursion
			// stops here.
			if (ctx.TryGetNode(this, out _n2)) {
				// copy children from referenced instance
				_n.AddChildrenFromTypeNode(_n2);
				return _n;
			}
			// Registered before recursing, so a cycle back to this object hits TryGetNode instead
			// of recursing endlessly.
			ctx.AddNode(this, _n);
			
			// MinNode 0 MaxNode 1 isArray false
			if (klinika_abl != null) 
				_n.Add(((ITree)klinika_abl).ToNode(new Node() {
					Name = "klinika_abl",
					Label = @"Anamnéza a klinické charakteristiky pacienta",
					ValueObj = klinika_abl,
					MinOccurs = 0,
					MaxOccurs = 1,
				}, ctx));
			
			// MinNode 0 MaxNode 1 isArray false
			if (arytmie_abl != null) 
				_n.Add(((ITree)arytmie_abl).ToNode(new Node() {
					Name = "arytmie_abl",
					Label = @"Intervenované arytmie",
					ValueObj = arytmie_abl,
					MinOccurs = 0,
					MaxOccurs = 1,
				}, ctx));
			
			// MinNode 0 MaxNode 1 isArray false
			if (vykon_abl != null) 
				_n.Add(((ITree)vykon_abl).ToNode(new Node() {
					Name = "vykon_abl",
					Label = @"Popis vykonu ablace",
					DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWBWY.htm",
					ValueObj = vykon_abl,
					MinOccurs = 0,
					MaxOccurs = 1,
				}, ctx));
			
			
			// Set also when the caller supplied _n, so the node always points back at this object.
			_n.ValueObj = this;
			return _n;
		}
	}
}
