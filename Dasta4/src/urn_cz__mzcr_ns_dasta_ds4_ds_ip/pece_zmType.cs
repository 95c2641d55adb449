/*
 * Models an element with two one-character flag attributes (ind_p_pzt, ind_p_pdn), a required
 * child dath_zm and an optional child idl, and converts it to and from XML, validation results,
 * version-diff actions, copies and a display tree. Deserialize reads the attributes, then the
 * children in a fixed order, and records unexpected content on the reader instead of throwing.
 * Serialize writes the same members back. GetActions turns the difference between two instances
 * into actions, and ProcessDocumentAction applies such actions by member path. Property setters
 * link assigned children back through __Parent and raise change notifications.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using obvaRel.Xsd;
using obvaRel.Util;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
	[DataContractAttribute(Name="pece_zmType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	[FieldAttribute(Label="*pece_zm – změna péče", Description="", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pece_zmType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
	public class pece_zmType: INativeSerializable, IValidatable, IVersioned<pece_zmType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		/// <summary>
		/// Running InitDefaults gives a new instance a non-null dath_zm; the bool overload can skip
		/// this, and GetActions uses it that way to build an empty baseline.
		/// </summary>
		public pece_zmType() { InitDefaults(); }
		public pece_zmType(bool initDefaults) { if (initDefaults) InitDefaults(); }
		public virtual void InitDefaults() {
			dath_zm = new dath_xxType();
		}
		// Event provides Notification for client when any of this class or attributes are modified.
		//   PropertyChanged is raised after the property has changed.
		public event PropertyChangedEventHandler PropertyChanged;
	
		/// <summary>
		/// Subscriber exceptions are caught and traced so that a failing handler cannot abort a
		/// property set. NotifyListener runs afterwards in every case, even with no subscribers or
		/// after a handler threw.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try {
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch(Exception ex) {
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		// Serialization
		public virtual void Serialize(XmlWriter xw) {
			// Both attributes are written before the child elements, because an XmlWriter accepts
			// attributes only before element content.
			xw.WriteAttribute(ind_p_pzt, "ind_p_pzt");
			xw.WriteAttribute(ind_p_pdn, "ind_p_pdn");
			xw.WriteSerializableElement(dath_zm, "dath_zm", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(idl, "idl", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}

		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("pece_zmType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			Serialize(xw);
			xw.WriteEndElement();
		}
		public static pece_zmType Deserialize(XmlReaderEx xr) {
			// The result starts with the default dath_zm from InitDefaults, and that default stays
			// if the XML has no dath_zm element.
			var o = new pece_zmType();
			if (xr.MoveToFirstAttribute()) {
				// Keys are namespace plus ":" plus local name, so the unqualified attributes
				// appear as ":ind_p_pzt". Namespace declarations and xsi attributes are skipped;
				// any other attribute is recorded as an exception and parsing goes on.
				var expectedAttributes = new HashSet<string> { ":ind_p_pzt", ":ind_p_pdn" };
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
						xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
						!expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2488 });
					}
				} while (xr.MoveToNextAttribute());
			}
			if (xr.MoveToAttribute("ind_p_pzt","")) xr.Try(()=>o.ind_p_pzt=xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2493);
			if (xr.MoveToAttribute("ind_p_pdn","")) xr.Try(()=>o.ind_p_pdn=xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2501);
			// This returns the reader from the last attribute to the element, so that
			// IsEmptyElement and Depth describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				var startDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Each child is tried once, dath_zm first and then idl. A child that comes out of
				// order or repeats is left for the end-of-content check below.
				if (dath_xxType.CanDeserialize(xr, "dath_zm", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dath_zm = dath_xxType.Deserialize(xr);
				if (idlType.CanDeserialize(xr, "idl", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.idl = idlType.Deserialize(xr);
				// Leftover content is reported, then skipped until the reader is back at the
				// starting depth. For example, with idl before dath_zm, idl is read, dath_zm
				// remains and is recorded, and the reader skips to the closing tag.
				if (xr.NodeType != XmlNodeType.EndElement) { xr.AddException(new UnexpectedNodeException(xr) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2488 }); while(xr.Read()&&xr.Depth!=startDepth); }
			} else xr.ObjectParsingStart(o);
			// This consumes the closing tag, or the empty element itself, and leaves the reader on
			// the node after this element.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// A parent uses this to test whether the current node is a start tag with the given name
		/// before it calls Deserialize.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType == XmlNodeType.Element;
		}

		// Validation
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// When a derived class calls this base method, it passes calledFromDerived so that the
			// context hooks run only once, from the derived class.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateDath_zm(ctx, path);
			ValidateIdl(ctx, path);
			ValidateInd_p_pzt(ctx, path);
			ValidateInd_p_pdn(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void ValidateDath_zm (ValidationContext ctx, string path = null) {
			if (this.dath_zm != null) {
				this.dath_zm.Validate(ctx, (path==null?"":path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dath_zm", false, false, 0);
			} else ctx.AddViolation(new SchemaViolation(	path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dath_zm", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2490 });
		}
		public void ValidateIdl (ValidationContext ctx, string path = null) {
			if (this.idl != null) {
				this.idl.Validate(ctx, (path==null?"":path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}idl", false, false, 0);
			}
		}
		public void ValidateInd_p_pzt (ValidationContext ctx, string path = null) {
			if (this.ind_p_pzt != null) {
				// The enumeration and length checks are independent. "AN" triggers both
				// violations, "" also triggers both, and null triggers only Required.
				if (!new string[] {"A", "N"}.Contains(this.ind_p_pzt)) ctx.AddViolation(new SchemaViolation(	path+"[@ind_p_pzt]", "Enumeration", "new []{\"A\", \"N\"}", this.ind_p_pzt, this.ind_p_pzt) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2493 });
				if (!(this.ind_p_pzt.Length==1)) ctx.AddViolation(new SchemaViolation(	path+"[@ind_p_pzt]", "Length", "1", this.ind_p_pzt.Length, this.ind_p_pzt) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2493 });
			} else ctx.AddViolation(new SchemaViolation(	path+"[@ind_p_pzt]", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2493 });
		}
		public void ValidateInd_p_pdn (ValidationContext ctx, string path = null) {
			if (this.ind_p_pdn != null) {
				// This follows the same rules as ind_p_pzt: the value must be exactly "A" or "N",
				// and null is a Required violation.
				if (!new string[] {"A", "N"}.Contains(this.ind_p_pdn)) ctx.AddViolation(new SchemaViolation(	path+"[@ind_p_pdn]", "Enumeration", "new []{\"A\", \"N\"}", this.ind_p_pdn, this.ind_p_pdn) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2501 });
				if (!(this.ind_p_pdn.Length==1)) ctx.AddViolation(new SchemaViolation(	path+"[@ind_p_pdn]", "Length", "1", this.ind_p_pdn.Length, this.ind_p_pdn) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2501 });
			} else ctx.AddViolation(new SchemaViolation(	path+"[@ind_p_pdn]", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2501 });
		}

		/// <summary>
		/// These access and block members are runtime-only: the attributes exclude them from XML
		/// serialization and from data mapping.
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
			// The object is created lazily on the first read, so the getter never returns null.
			// There is no setter.
			get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		}
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
			get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		}
		obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl, _AccessControlPrev;

		// DocumentActions
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
			// A null path becomes empty, which matches no branch, so the action changes nothing.
			string path = action.Path ?? "";
			// The path is matched character by character against the exact member names. For child
			// members the kind decides the effect: delete clears the member, set replaces it,
			// update applies child blocks to the existing object, and any other kind throws.
			if (path.Length == 7 && path[0]=='d' && path[1]=='a' && path[2]=='t' && path[3]=='h' && path[4]=='_' && path[5]=='z' && path[6]=='m') {
				if (action.ActionKind == "delete") this.dath_zm = null; else
				if (action.ActionKind == "set") this.dath_zm = UtilIVersioned.GetValue<dath_xxType>(action); else
				if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<dath_xxType>(action.ChildBlocks, this.dath_zm); else
				throw new Exception("Invalid action kind: "+action.ActionKind);
			} else if (path.Length >= 1 && path[0]=='i') {
				if (path.Length == 3 && path[1]=='d' && path[2]=='l') {
					if (action.ActionKind == "delete") this.idl = null; else
					if (action.ActionKind == "set") this.idl = UtilIVersioned.GetValue<idlType>(action); else
					if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<idlType>(action.ChildBlocks, this.idl); else
					throw new Exception("Invalid action kind: "+action.ActionKind);
				} else if (path.Length >= 7 && path[1]=='n' && path[2]=='d' && path[3]=='_' && path[4]=='p' && path[5]=='_'
				&& path[6]=='p') {
					// For attribute paths the action kind is never checked, so any action sets the
					// string from Value. A path such as "ind_p_px" matches no branch and changes
					// nothing.
					if (path.Length == 9 && path[7]=='z' && path[8]=='t') {
						this.ind_p_pzt = action.Value._choice_0.StringValue;
					} else if (path.Length == 9 && path[7]=='d' && path[8]=='n') {
						this.ind_p_pdn = action.Value._choice_0.StringValue;
					}
				}
			}
		}
		/// <summary>
		/// The untyped overload casts, so an object of another type throws InvalidCastException,
		/// while null is passed on as null.
		/// </summary>
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (pece_zmType)newVersion);
		}
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, pece_zmType newVersion) {
			List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			var oldInstance = this;
			// A null newVersion means this instance is being created. The code emits a create
			// action, then diffs a blank instance against this one, so every set member yields an
			// update. For example, with ind_p_pzt "A" the output is a create action plus an update
			// from null to "A".
			if (newVersion == null) {
				oldInstance = new pece_zmType(false);
				oldInstance.dath_zm = null;
				newVersion = this;
				UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(oldInstance.GetActions(ctx, newVersion));
				return actions;
			}
			// Child objects are compared through AddObjectUpdate only when at least one side is
			// non-null. String members use != on strings, which compares text.
			if (oldInstance.dath_zm != null || newVersion.dath_zm != null) UtilIVersioned.AddObjectUpdate<dath_xxType>(actions, ctx, "dath_zm", oldInstance.dath_zm, newVersion.dath_zm);
			if (oldInstance.idl != null || newVersion.idl != null) UtilIVersioned.AddObjectUpdate<idlType>(actions, ctx, "idl", oldInstance.idl, newVersion.idl);
			if (oldInstance.ind_p_pzt != newVersion.ind_p_pzt) UtilIVersioned.AddUpdate(actions, "ind_p_pzt", oldInstance.ind_p_pzt, newVersion.ind_p_pzt);
			if (oldInstance.ind_p_pdn != newVersion.ind_p_pdn) UtilIVersioned.AddUpdate(actions, "ind_p_pdn", oldInstance.ind_p_pdn, newVersion.ind_p_pdn);
			return actions;
		}

		protected dath_xxType _dath_zm;
		protected idlType _idl;
		protected string _ind_p_pzt;
		protected string _ind_p_pdn;
		private object _parent;
		
		[FieldAttribute(Label="datum změny péče", Description="", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pece_zmType:dath_zm", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[XmlElement(ElementName="dath_zm")]
		[DataMember(Name="dath_zm")]
		public dath_xxType dath_zm {
			get { return _dath_zm; }
			// The setter acts only when the reference changes. It points the new child's __Parent
			// at this instance and does not clear __Parent on the child it replaces.
			set { if (!ReferenceEquals(value, _dath_zm)) { _dath_zm = value; if (value!=null) value.__Parent = this; NotifyPropertyChanged("dath_zm"); } }
		}
		[XmlElement(ElementName="idl")]
		[FieldAttribute(Label="přebráno od lékaře", Optional=true, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBEM.htm#idl_pok\">idl - pokyny</a>", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pece_zmType:idl", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[DataMember(Name="idl")]
		public idlType idl {
			get { return _idl; }
			set { if (!ReferenceEquals(value, _idl)) { _idl = value; if (value!=null) value.__Parent = this; NotifyPropertyChanged("idl");} }
		}
		[FieldAttribute(Label="příznak převzetí péče", Enumeration=new string[] {"A", "N"}, Length=1, Description="", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pece_zmType:ind_p_pzt", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLength(1)]
		[DataMember(Name="ind_p_pzt")]
		[XmlAttribute(AttributeName="ind_p_pzt")]
		public string ind_p_pzt {
			get { return _ind_p_pzt; }
			// Strings compare by value, so assigning equal text raises no notification.
			set { if (value!=_ind_p_pzt) { _ind_p_pzt = value; NotifyPropertyChanged("ind_p_pzt"); } }
		}
		[FieldAttribute(Label="příznak předání péče", Enumeration=new string[] {"A", "N"}, Length=1, Description="", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pece_zmType:ind_p_pdn", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLength(1)]
		[DataMember(Name="ind_p_pdn")]
		[XmlAttribute(AttributeName="ind_p_pdn")]
		public string ind_p_pdn {
			get { return _ind_p_pdn; }
			set { if (value!=_ind_p_pdn) { _ind_p_pdn = value; NotifyPropertyChanged("ind_p_pdn"); } }
		}
		
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pece_zmType:__Parent")]
		[XmlElement(ElementName="__Parent")]
		[DataMember(Name="__Parent")]
		public object __Parent { get { return _parent; } set { _parent = value; } }
		
		// Copy
		
		public Dasta4.http___tempuri_org_ds032002.pece_zm CopyTo(Dasta4.http___tempuri_org_ds032002.pece_zm dest, MappingContext ctx) {
			// This delegates to the _pece_zmType overload and returns the same dest object.
			CopyTo((Dasta4.http___tempuri_org_ds032002._pece_zmType)dest, ctx);
			return dest;
		}
		public Dasta4.http___tempuri_org_ds032002._pece_zmType CopyTo(Dasta4.http___tempuri_org_ds032002._pece_zmType dest, MappingContext ctx) {
			// An exception is recorded in ctx, and the partly filled dest is still returned. Null
			// children leave the values already in dest unchanged, whereas the same-type CopyTo
			// sets them to null.
			try {
				if (this.dath_zm!=null) {
					dest.dath_zm = this.dath_zm.CopyTo(new Dasta4.http___tempuri_org_ds032002.dath_zm(), ctx);
				}
				if (this.idl!=null) {
					dest.idl = this.idl.CopyTo(new Dasta4.http___tempuri_org_ds032002.idl(), ctx);
				}
				dest.ind_p_pzt = this.ind_p_pzt;
				dest.ind_p_pdn = this.ind_p_pdn;
			} catch(Exception ex) { ctx.AddException(ex); }
			return dest;
		}
		
		public pece_zmType CopyTo(pece_zmType dest, MappingContext ctx) {
			// DestInstances serves as a visited set. If dest was already filled in this context,
			// it is returned at once, which prevents endless recursion on cycles.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			if (this.dath_zm!=null) {
				// GetInstance supplies the destination object for each source child, so the same
				// source maps to the same copy within one context.
				dest.dath_zm = (this.dath_zm.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType>(this.dath_zm), ctx));
			} else dest.dath_zm = (null);
			if (this.idl!=null) {
				dest.idl = (this.idl.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.idlType>(this.idl), ctx));
			} else dest.idl = (null);
			// AfterCopy runs only after the atomic values and both children are in place on dest.
			ctx.AfterCopy(this, dest);
			return dest;
		}
		public object Clone() {
			// A fresh MappingContext means this clone shares no copied children with other copy
			// operations. The default dath_zm from the constructor is always overwritten, either
			// by a copy or by null.
			return this.CopyTo(new pece_zmType(), new MappingContext());
		}
		
		/// <summary>
		/// Only the two string members are copied here; the children are handled by CopyTo.
		/// </summary>
		public pece_zmType CopyToAtomic(pece_zmType dest) {
			dest.ind_p_pzt = this.ind_p_pzt;
			dest.ind_p_pdn = this.ind_p_pdn;
			return dest;
		}
		public override string ToString() {
			var sep = ", ";
			// Null children become "" and are dropped along with empty strings. For example, with
			// no children and flags "A" and "N" the result is "A, N".
			var strings = new [] { ""+dath_zm, ""+idl, ind_p_pzt??"", ind_p_pdn??"", };
			return strings.Where(o=>o!="").Join(sep);
		}
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name="pece_zmType" };
			Node node;
			// If this object already has a node in ctx, its children are added to _n instead of
			// being rebuilt, which stops recursion on shared or cyclic references.
			if (ctx.TryGetNode(this, out node)) { _n.AddChildrenFromTypeNode(node); return _n; }
			// The node is registered before any children are built, so that a child referring back
			// to this object finds it through TryGetNode.
			ctx.AddNode(this, _n);
			_n.Add(new Node { Name="ind_p_pzt", Label="příznak převzetí péče", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBEM.htm", Value=ind_p_pzt??"", ValueObj=ind_p_pzt, MinOccurs=1, MaxOccurs=1 });
			_n.Add(new Node { Name="ind_p_pdn", Label="příznak předání péče", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBEM.htm", Value=ind_p_pdn??"", ValueObj=ind_p_pdn, MinOccurs=1, MaxOccurs=1 });
			// Null children are left out of the tree, while both attributes are always added, with
			// "" shown for null values.
			if (dath_zm != null) _n.Add(dath_zm.ToNode(new Node { Name="dath_zm", Label="datum změny péče", ValueObj=dath_zm, MinOccurs=1, MaxOccurs=1 }, ctx));
			if (idl != null) _n.Add(idl.ToNode(new Node { Name="idl", Label="přebráno od lékaře", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBEG.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBEM.htm#idl_pok\">idl - pokyny</a>", ValueObj=idl, MinOccurs=0, MaxOccurs=1 }, ctx));
			_n.ValueObj = this;
			return _n;
		}
	}
}
