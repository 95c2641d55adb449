/*
 * Represents an XML element with two optional children, nazvy and vrpAny, and carries it through
 * XML reading and writing, validation, versioned change actions, copying and display trees.
 * Deserialize reports unexpected attributes, reads the children in a fixed order, and reports then
 * skips any leftover content; Serialize writes the children back in the same order. The property
 * setters link each new child to this object through __Parent and raise change notifications, so
 * ProcessDocumentAction and CopyTo both notify when they assign children. GetActions records
 * differences under the child names "nazvy" and "vrpAny", which are the same paths
 * ProcessDocumentAction matches when it applies actions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using System.Numerics;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Util;
using System.Runtime.Serialization;


#pragma warning disable 162,219,414
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
	//xml namespace urn:cz-mzcr:ns:dasta:ds4:ds_ip at "C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd":0
	
	//
	//urn:cz-mzcr:ns:dasta:ds4:ds_ip
	//
	[FieldAttribute(Label="*vrp - vyšetření laboratorní prázdné",Description="Prázdný blok pro speciální použití.",NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrpType",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
	[System.Runtime.Serialization.DataContractAttribute(
		Name="vrpType",
		Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	public class vrpType : INativeSerializable, IValidatable, IVersioned<vrpType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		//xml schema type base is not assigned
	
		public vrpType() {
			// InitDefaults is virtual, so a derived override runs here, before the derived
			// constructor's own body.
			InitDefaults();
		}
		/// <summary>
		/// Passing false skips InitDefaults entirely; GetActions relies on this to get a bare
		/// baseline with no defaults.
		/// </summary>
		public vrpType(bool initDefaults) {
			if (initDefaults)
				InitDefaults();
		}
		public virtual void InitDefaults() {
		}
	
		/// <summary>
		/// Backing delegate for PropertyChanged, updated without locks by the accessors below.
		/// </summary>
		private PropertyChangedEventHandler _propertyChanged;
		public event PropertyChangedEventHandler PropertyChanged {
			add {
				PropertyChangedEventHandler nh;
				PropertyChangedEventHandler oh;
				nh = _propertyChanged;
	
				// Builds the combined delegate from a snapshot and stores it only if the field
				// still holds that snapshot; if another thread changed it first, the loop retries
				// with the new value, so no concurrent subscription is lost.
				do {
					oh = nh;
					PropertyChangedEventHandler th = (PropertyChangedEventHandler)Delegate.Combine(oh, value);
					nh = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, th, oh);
	
				} while (nh != (object)oh);
			}
			remove {
				PropertyChangedEventHandler nh;
				PropertyChangedEventHandler oh;
				nh = _propertyChanged;
	
				// Same compare-exchange retry as in add, but using Delegate.Remove, so concurrent
				// unsubscriptions are not lost either.
				do {
					oh = nh;
					PropertyChangedEventHandler th = (PropertyChangedEventHandler)Delegate.Remove(oh, value);
					nh = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, th, oh);
	
				} while (nh != (object)oh);
			}
		}
		
		/// <summary>
		/// CallerMemberName fills in the calling property's name, so a call from the nazvy setter
		/// raises the event for "nazvy".
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
		{
			// A subscriber that throws is only traced, so the setter that called this still
			// completes and the tree listener below is still notified.
			try {
				if (_propertyChanged != null)
				  _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception e) {
				Trace.WriteLine(e.ToString());
			}
	
			TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}
		
		
		
	
		//
		//urn:cz-mzcr:ns:dasta:ds4:ds_ip
		//
		public virtual void Serialize(XmlWriter xw) {
			/* serializace elementů */
	
			// pro element nazvy typu nazvyType minOccurs je 0 a maxOccurs je 1
			XmlUtil.WriteSerializableElement(xw, nazvy,
				n: @"nazvy",
				ns: @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"
				);
	
			// pro element vrpAny typu AnyType minOccurs je 0 a maxOccurs je 1
			XmlUtil.WriteSerializableElement(xw, vrpAny,
				n: @"vrpAny",
				ns: @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"
				);
		}
		/// <summary>
		/// Serialize writes only the child elements, so this wrapper supplies the enclosing vrpType
		/// start and end tags around them.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw) {	
			xw.WriteStartElement(localName: @"vrpType", 
				ns: @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader on this element's start tag and leaves it on the node after the
		/// element's end. Problems are collected on the reader as exceptions rather than thrown.
		/// </summary>
		public static vrpType Deserialize(XmlReaderEx xr) {
			//atributy
			if (xr.MoveToFirstAttribute()) {
				// Namespace declarations and XML Schema instance attributes are tolerated. An
				// attribute in any other namespace is recorded as UnexpectedAttributeException,
				// and parsing then continues.
				if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
					&& (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))) {
					//když vyšetření referuje stejné vyšetření, je zvykem, že někdy
					//je přítomný atribut xsi:type. Vyšetření zakládají tzv. vysoké
					//atributy, protože se na ně referuje z klasických (specifických) zpráv
					//práce s tzv. nízkými atributy, potažmo s atributy je tedy v tuto chvíli
					//potlačena.
				
					xr.AddException(new UnexpectedAttributeException(xr) 
						{XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1340});
				
				}
			}
			// The result is created before any child is read, and ObjectParsingStart receives it
			// in both the empty and non-empty branches.
			vrpType res = new vrpType();
			// Returns from the attribute to the element itself, so that IsEmptyElement and Depth
			// describe the element.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				//odlišení elementů s potomky od elementů bez potomků
				int initialDepth = xr.Depth;
				xr.ObjectParsingStart(res);
				// Moves to the first child, or to the end tag if there is no child.
				xr.Read();

				/* deserializace elementů */
	
				//nazvy : nazvyType
				if (nazvyType.CanDeserialize(xr,
						localName: @"nazvy",
						ns: @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					// pro element nazvy typu nazvyType minOccurs je 0 a maxOccurs je 1
					res.nazvy = nazvyType.Deserialize(xr);
				}
	
	
				//vrpAny : AnyType
				if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr,
						localName: @"vrpAny",
						ns: @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					// pro element vrpAny typu AnyType minOccurs je 0 a maxOccurs je 1
					res.vrpAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
				}
	
				//konec čtení elementu
				if (xr.NodeType != XmlNodeType.EndElement) {
					// Children are accepted only in the order nazvy then vrpAny. If vrpAny comes
					// first, it is read, and the nazvy after it lands here as an unexpected node.
					xr.AddException(new UnexpectedNodeException(xr) 
						{XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1340});
					// Skips everything until depth returns to the element's own level. For
					// example, an element at depth 3 with a stray child at depth 4 stops on its
					// depth-3 end tag.
					while (xr.Read() && (xr.Depth != initialDepth))
					{}
				}
			}
			else
				xr.ObjectParsingStart(res);
		
			// Consumes either the end tag or the empty element, leaving the reader on the
			// following node.
			xr.Read();
		
			xr.ObjectParsingEnd(res);
			
			return res;
		}
		/// <summary>
		/// Namespace, local name and node type must all match, so text, whitespace or end tags
		/// never qualify.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType==XmlNodeType.Element;
		}
		/// <summary>
		/// When calledFromDerived is true, the before and after context callbacks are suppressed,
		/// so a derived type can reuse these checks without reporting the object twice.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			
			
			ValidateNazvy(ctx, path);
			ValidateVrpAny(ctx, path);
			
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
	
		}
		
	
		/*
		*
		* validátoryelementů
		*
		*/
		//
		//element nazvy typu nazvyType
		//
		public void ValidateNazvy(ValidationContext ctx, string path=null) {
	
			if (nazvy != null) {
				// Builds the child path by appending to the parent path, e.g. "a/b" becomes
				// "a/b/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazvy"; a null path yields just the Q{...}
				// part.
				nazvy.Validate(ctx, (path == null ? "" : path+"/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazvy", false);
			}
		}
		//
		//element vrpAny typu AnyType
		//
		public void ValidateVrpAny(ValidationContext ctx, string path=null) {
	
			if (vrpAny != null) {
				vrpAny.Validate(ctx, (path == null ? "" : path+"/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrpAny", false);
			}
		}
		
		//
		//block
		//
		[NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public BlockType Block { set; get; } = null;
		
		
		
		 
		//
		// akces na ostatní verze (AddVersion)
		//
		[System.Xml.Serialization.XmlIgnore] 
		[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
			get {
				// Created on first access, so this getter never returns null.
				return _AccessControl ?? (_AccessControl = new AccessControl());
			}
		} private AccessControl _AccessControl;
		[NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
			get {
				return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
			}
		} private AccessControl _AccessControlPrev;
		
		//
		// provedení změn z BlockActionsu
		//
		public void ProcessDocumentAction(DocumentActionType action) {
			// A null path becomes empty and matches neither branch, and so does an unknown path,
			// so such actions are ignored. A known path with an unknown kind throws instead.
			string s = action.Path ?? "";
			// action pro element nazvy typu nazvyType minOccurs je 0 a maxOccurs je 1
			if (s.Length == 5 && s[0]=='n' && s[1]=='a' && s[2]=='z' && s[3]=='v' && s[4]=='y') {
				// delete clears the child, set replaces it with the action's value, and update
				// applies the action's child blocks to the existing object; the first two go
				// through the setter and therefore notify.
				if (action.ActionKind == "delete") {
					nazvy = null;
				}
				else
				if (action.ActionKind == "set") {
					nazvy = UtilIVersioned.GetValue<nazvyType>(action);
				}
				else
				if (action.ActionKind == "update") {
					UtilIVersioned.ApplyChanges<nazvyType>(action.ChildBlocks, nazvy);
				}
				else throw new Exception("Invalid action kind: " +action.ActionKind);
			}
			else
			// action pro element vrpAny typu AnyType minOccurs je 0 a maxOccurs je 1
			if (s.Length == 6 && s[0]=='v' && s[1]=='r' && s[2]=='p' && s[3]=='A' && s[4]=='n' && s[5]=='y') {
				if (action.ActionKind == "delete") {
					vrpAny = null;
				}
				else
				if (action.ActionKind == "set") {
					vrpAny = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action);
				}
				else
				if (action.ActionKind == "update") {
					UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, vrpAny);
				}
				else throw new Exception("Invalid action kind: " +action.ActionKind);
			}
		}
		//
		// implementace IVersioned<T>.GetActions
		//
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			// A newVersion that is not a vrpType throws InvalidCastException; null passes through
			// to the creation branch.
			return GetActions(ctx, (vrpType) newVersion);
		}
		
		//
		// Porovnání tohodle vyšetření (aktuální verze) s cílovou verzí newVersion
		// a vygenerování seznamu potřebných operací.
		//
		// Parametr newVersion může být null, pak je implicitní konstruktor, který
		// slouží jako novotvar.
		//
		public List<DocumentAction> GetActions(ActionsContext ctx, vrpType newVersion) {
			var res = new List<DocumentAction>();
			var _this = this;
			// With no target, this object is treated as newly created. The result is a create
			// action followed by the diff from an empty instance to this one, e.g. with only nazvy
			// set, a create action plus one nazvy update.
			if (newVersion == null) {
				_this = new vrpType(false);
				newVersion = this;
				res.AddCreateAction(this);
				res.AddRange(_this.GetActions(ctx, newVersion));
				return res;
			}
	
			// A child that is null on both sides produces no action; otherwise both values, either
			// of which may be null, go to AddObjectUpdate.
			if ((_this.nazvy != null) || (newVersion.nazvy != null))
				res.AddObjectUpdate<nazvyType>(ctx, nameof(nazvy), _this.nazvy, newVersion.nazvy);
			if ((_this.vrpAny != null) || (newVersion.vrpAny != null))
				res.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(ctx, nameof(vrpAny), _this.vrpAny, newVersion.vrpAny);
			
			return res;
		}
        /// <summary>
		/// nadpisy pro tvorbu nálezů
		/// </summary>
		[XmlElement(ElementName="nazvy")]
		[Field(Label="nadpisy pro tvorbu nálezů",Optional=true,Description="poznámky: 1. lze přebírat přímo z NČLP nebo LČLP 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACG.htm#nazvy_pozn\">nazvy - poznámky</a>",NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrpType:nazvy",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name="nazvy")]
		public nazvyType nazvy { 
			get {
				return _nazvy;
			}
			set {
				// Only a different instance counts as a change; assigning the same instance
				// neither reparents nor notifies, while an equal but distinct instance does both.
				if (!ReferenceEquals(value,_nazvy)) {
					_nazvy = value;
					// Only the new child's __Parent is set; the replaced child keeps its old
					// __Parent.
					if (value != null)
						value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}
		/// <summary>
		/// Writing this field directly bypasses both parent linking and change notification.
		/// </summary>
		protected nazvyType _nazvy;
		
		/// <summary>
		/// firemní bloky
		/// </summary>
		[DataMember(Name="vrpAny")]
		[Field(Label="firemní blok",Optional=true,Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>",NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrpType:vrpAny",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[XmlElement(ElementName="vrpAny")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType vrpAny { 
			get {
				return _vrpAny;
			}
			set {
				if (!ReferenceEquals(value,_vrpAny)) {
					_vrpAny = value;
					if (value != null)
						value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}
		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _vrpAny;
		
		/// <summary>
		/// pointer na objekt parent (na element, z kterého potomek dědí atribut)
		/// </summary>
		[DataMember(Name="__Parent")]
		[NotMapped]
		[Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrpType:__Parent",Optional=false,Required=true)]
		[System.Xml.Serialization.XmlIgnore]
		[XmlElement(ElementName="__Parent")]
		public object __Parent { set; get; } = null;

		/// <summary>
		/// Delegates to the _vrpType overload and returns the same dest object.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002.vrp CopyTo(Dasta4.http___tempuri_org_ds032002.vrp dest, MappingContext ctx) {	
			CopyTo((Dasta4.http___tempuri_org_ds032002._vrpType)dest, ctx);
	
			return dest;
		}
		/// <summary>
		/// Only nazvy is transferred here; vrpAny is not copied. Errors go to ctx, so dest may be
		/// left partly filled, and a null source nazvy leaves dest.nazvy unchanged.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002._vrpType CopyTo(Dasta4.http___tempuri_org_ds032002._vrpType dest, MappingContext ctx) {
			try {
				//nazvy : nazvyType
				if (nazvy != null) {
					dest.nazvy = nazvy.CopyTo(new Dasta4.http___tempuri_org_ds032002.nazvy(), ctx);
				}
				
			} catch (Exception e) {
				ctx.AddException(e);
			}
			return dest;
		}
		public vrpType CopyTo(vrpType dest, MappingContext ctx) {	
			// If ctx.DestInstances.Add returns false, this destination was already visited in this
			// copy, so it is returned as is; this keeps shared or cyclic graphs from being copied
			// again.
			if (!ctx.DestInstances.Add(dest)) return dest;
	
			//nazvy : nazvyType
			if (nazvy != null)
				dest.nazvy = nazvy.CopyTo(ctx.GetInstance<nazvyType>(nazvy), ctx);
			else
				dest.nazvy = null;
	
			//vrpAny : Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType
			if (vrpAny != null)
				dest.vrpAny = vrpAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(vrpAny), ctx);
			else
				dest.vrpAny = null;
			
	
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// A fresh MappingContext means the clone shares no copied instances with any other copy
		/// operation.
		/// </summary>
		public object Clone() {
			return CopyTo(new vrpType(), new MappingContext());
		}
		
		
		public vrpType CopyToAtomic(vrpType dest) {
			return dest;
		}
		
		/// <summary>
		/// Null children become "" and are dropped before joining, so with only vrpAny set the
		/// result is vrpAny's text alone.
		/// </summary>
		public override string ToString() {
			return 
				LinqUtil.Join((new []{ 
					""+nazvy, 
					""+vrpAny
				}).Where(o=>o!=""), ", ");
		}
        /// <summary>
        /// A missing ctx or node is created here. If this object already has a node in ctx, that
        /// node's children are added to _n instead of recursing again.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null)
				ctx = new MappingContextBase();
			if (_n == null) {
				_n = new Node() { Name = "vrpType" };
			}
			Node _n2;
			if (ctx.TryGetNode(this, out _n2)) {
				_n.AddChildrenFromTypeNode(_n2);
				return _n;
			}
			// The node is registered before the children are visited, so a cycle back to this
			// object finds it in ctx instead of recursing without end.
			ctx.AddNode(this, _n);
			//nazvy : nazvyType minOccurs:0 maxOccurs:1
			if (nazvy != null) {
				_n.Add(((ITree)nazvy).ToNode(new Node { Name = "nazvy", Label = "nadpisy pro tvorbu nálezů", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABT.htm", Description = "poznámky: 1. lze přebírat přímo z NČLP nebo LČLP 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACG.htm#nazvy_pozn\">nazvy - poznámky</a>", ValueObj = nazvy, MinOccurs = 0, MaxOccurs = 1}, ctx));}
			//vrpAny : Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType minOccurs:0 maxOccurs:1
			if (vrpAny != null) {
				_n.Add(((ITree)vrpAny).ToNode(new Node { Name = "vrpAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = vrpAny, MinOccurs = 0, MaxOccurs = 1}, ctx));}
			// ValueObj is set after the children are added, whether _n was passed in or newly
			// created.
			_n.ValueObj = this;
			return _n;
		}
	}
}
#pragma warning restore 162,219,414
