/*
 * Two XML-bound classes for the ETSI 19102 validation report schema, both extending
 * AttributeBaseType, from which they take Signed and AttributeObject. Each class writes its
 * content to XML, reads itself back from an XmlReaderEx positioned on its start element, reports
 * missing required content to a ValidationContext, and maps itself into a Node tree. Deserialize
 * reads the Signed attribute first, then the AttributeObject elements, then the class's own
 * repeated element, in that order. SASignerRoleType also keeps each RoleDetails item pointing back
 * to it through __Parent.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Xsd;
using obvaRel.Util;
using System.ComponentModel.DataAnnotations.Schema;

namespace ETSI.http___uri_etsi_org_19102_v1_4_1_ {
	// Classes:
	/// <summary>
	/// xsd:complexType http://uri.etsi.org/19102/v1.4.1#SASignatureProductionPlaceType
	/// </summary>
	[obvaRel.Util.Field(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SASignatureProductionPlaceType", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
	public class SASignatureProductionPlaceType : AttributeBaseType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
		public SASignatureProductionPlaceType() {
			InitDefaults();
		}
		/// <summary>
		/// Passing false skips InitDefaults entirely, leaving whatever the base and field
		/// initializers set.
		/// </summary>
		public SASignatureProductionPlaceType(bool initDefaults) { if (initDefaults) InitDefaults(); }
		public override void InitDefaults() {
			base.InitDefaults();
		}
		/// <summary>
		/// Writes content only; the enclosing element comes from SerializeAsElement or from a
		/// parent. Each AddressString entry becomes its own element, and a null or empty list
		/// writes none.
		/// </summary>
		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
			if (AddressString != null) {
				foreach (string o in AddressString) {
					obvaRel.Util.XmlUtil.WriteElement(xw, o, "AddressString", "http://uri.etsi.org/19102/v1.4.1#");
				}
			}
		}
		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("SASignatureProductionPlaceType", "http://uri.etsi.org/19102/v1.4.1#");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader on this type's start element and leaves it on the node after the
		/// matching end tag.
		/// </summary>
		public static SASignatureProductionPlaceType Deserialize(XmlReaderEx xr) {
			var o = new SASignatureProductionPlaceType();
			if (xr.MoveToAttribute("Signed", "")) xr.Try(() => { o.Signed = xr.ReadContentAsBoolean(); }, @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", 374);
			// Returns the reader from the attribute to the element, so IsEmptyElement and Depth
			// describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// The element's depth is kept so the skip loop below can stop at its end tag.
				var nf = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				var p1 = new BindingList<VOReferenceType>();
				// Reads consecutive AttributeObject elements and stops at the first node that does
				// not match, so elements must arrive in schema order.
				while (VOReferenceType.CanDeserialize(xr, "AttributeObject", "http://uri.etsi.org/19102/v1.4.1#")) {
					p1.Add(
						VOReferenceType.Deserialize(xr)
					);
				}
				o.AttributeObject = p1;
				var p2 = new BindingList<string>();
				while (xr.IsElement("AddressString", "http://uri.etsi.org/19102/v1.4.1#")) {
					// When SkipNill returns true the loop ends and no further AddressString values
					// are collected here.
					if (xr.SkipNill()) break;
					p2.Add(
						xr.ReadElementContentAsString()
					);
				}
				o.AddressString = p2.ToBindingList();
				// Any content not consumed above is skipped by reading until the depth returns to
				// nf, which is this element's end tag.
				if (xr.NodeType != XmlNodeType.EndElement) { while (xr.Read() && xr.Depth != nf) { } }
			} else xr.ObjectParsingStart(o);
			// Steps past the end tag, or past the empty element, so the parent's CanDeserialize
			// checks see the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// Matches only on name, namespace and node type; content is not inspected.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return
				xr.NamespaceURI == ns &&
				xr.LocalName == localName &&
				xr.NodeType == XmlNodeType.Element;
		}
		/// <summary>
		/// Hooks on ctx run here only when calledFromDerived is false, so a derived class calling
		/// in with true suppresses them; the base receives true for the same reason.
		/// </summary>
		public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			base.Validate(ctx, path, anonymous, true, 0);
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			this.ValidateAddressString(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		/// <summary>
		/// A null or empty list adds one Required violation at path plus "/Q{…}AddressString"; with
		/// a null path that string starts with "/". Individual strings are not checked.
		/// </summary>
		public void ValidateAddressString(ValidationContext ctx, string path = null) {
			if (AddressString != null && AddressString.Count() > 0) {
				var j = 0; foreach (var o in AddressString) j++;  // minOccurs=1, maxOccurs=2147483647
			} else ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/19102/v1.4.1#}AddressString", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", XsdLineNr = 451 });
		}
		/// <summary>
		/// Starts as an empty list, so a new instance serializes without a null check but fails
		/// validation until an address is added.
		/// </summary>
		protected BindingList<string> _AddressString = new BindingList<string>();
		[obvaRel.Util.Field(Label="AddressString", MinOccurs = 1, MaxOccurs = 2147483647, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SASignatureProductionPlaceType:AddressString", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
		public BindingList<string> AddressString {
			get { return _AddressString; }
			// Notifies only when a different list reference is assigned; edits inside the list
			// raise no notification for this property.
			set {
				if (value != _AddressString) {
					this._AddressString = value;
					NotifyPropertyChanged("AddressString");
				}
			}
		}
		#region Inherited from interface obvaRel.Xsd.ITree
		/// <summary>
		/// Excluded from XML serialization and from data mapping; set by a containing object.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		[obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SASignatureProductionPlaceType:__Parent")]
		public object __Parent {
			get { return ___Parent; } set { ___Parent = value; }
		} object ___Parent;
		#endregion
		/// <summary>
		/// Non-empty parts are joined with ", "; for example Signed true and addresses "A","B" with
		/// no AttributeObject gives "Signed, A, B".
		/// </summary>
		public override string ToString() {
			return new[] {
				(AttributeObject==null? "": AttributeObject.Select(o => "" + o).Join(", ")),
				(Signed==true? "Signed": ""),
				(AddressString==null? "": AddressString.Select(o => o ?? "").Join(", "))
			}.Where(o => o!="").Join(", ");
		}
		/// <summary>
		/// map object to Node and return it
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			// On a repeat visit the ctx returns the node already built for this object, and its
			// children are copied instead of being mapped again.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "SASignatureProductionPlaceType" };
			Node typeNode;
			if (ctx.TryGetNode(this, out typeNode)) {
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			// Registered before any children are mapped, so a reference back to this object during
			// recursion finds the node.
			ctx.AddNode(this, _n);
			// Always added; true gives "Ano", and false or null both give "Ne".
			_n.Add(new Node() { Name = "Signed", Label = "Signed", Value = (Signed == true ? "Ano" : "Ne"), ValueObj = (Signed == true ? "Ano" : "Ne"), MinOccurs = 0, MaxOccurs = 1 });
			if (AttributeObject != null) {
				var i = 0;
				// Only items implementing ITree are mapped, and Index counts those items only.
				foreach (ITree o in AttributeObject.OfType<ITree>()) {
					_n.Add(o.ToNode(new Node() { Name = "AttributeObject", Label = "AttributeObject", ValueObj = o, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					i++;
				}
			}
			// All addresses collapse into one node with a comma-joined value; the node is omitted
			// when the list is empty.
			if (AddressString != null && AddressString.Any()) _n.Add(new Node() { Name = "AddressString", Label = "AddressString", Value = AddressString.Select(o => o ?? "").Join(", ") ?? "", ValueObj = AddressString.Select(o => o ?? "").Join(", "), MinOccurs = 1, MaxOccurs = int.MaxValue });
			_n.ValueObj = this;
			return _n;
		}
	}
	/// <summary>
	/// xsd:complexType http://uri.etsi.org/19102/v1.4.1#SASignerRoleType
	/// </summary>
	[obvaRel.Util.Field(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SASignerRoleType", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
	public class SASignerRoleType : AttributeBaseType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
		/// <summary>
		/// Assigning through the setter wires the parent handler; the bool overload does not
		/// assign, so RoleDetails stays null there.
		/// </summary>
		public SASignerRoleType() {
			this.RoleDetails = new BindingList<ETSI.http___uri_etsi_org_19102_v1_4_1_.SAOneSignerRoleType>();
			InitDefaults();
		}
		public SASignerRoleType(bool initDefaults) { if (initDefaults) InitDefaults(); }
		public override void InitDefaults() {
			base.InitDefaults();
		}
		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
			if (RoleDetails != null) {
				// Each item is cast to INativeSerializable and written as one RoleDetails element.
				foreach (INativeSerializable o in RoleDetails) {
					obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o, "RoleDetails", "http://uri.etsi.org/19102/v1.4.1#");
				}
			}
		}
		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("SASignerRoleType", "http://uri.etsi.org/19102/v1.4.1#");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		public static SASignerRoleType Deserialize(XmlReaderEx xr) {
			var o = new SASignerRoleType();
			if (xr.MoveToAttribute("Signed", "")) xr.Try(() => { o.Signed = xr.ReadContentAsBoolean(); }, @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", 374);
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				var nf = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				var p1 = new BindingList<VOReferenceType>();
				while (VOReferenceType.CanDeserialize(xr, "AttributeObject", "http://uri.etsi.org/19102/v1.4.1#")) {
					p1.Add(
						VOReferenceType.Deserialize(xr)
					);
				}
				o.AttributeObject = p1;
				var p2 = new BindingList<SAOneSignerRoleType>();
				// Consumes consecutive RoleDetails elements, using the same stop-at-first-mismatch
				// rule as AttributeObject.
				while (SAOneSignerRoleType.CanDeserialize(xr, "RoleDetails", "http://uri.etsi.org/19102/v1.4.1#")) {
					p2.Add(
						SAOneSignerRoleType.Deserialize(xr)
					);
				}
				// Going through the setter gives every deserialized item its __Parent and
				// subscribes the list handler.
				o.RoleDetails = p2;
				if (xr.NodeType != XmlNodeType.EndElement) { while (xr.Read() && xr.Depth != nf) { } }
			} else xr.ObjectParsingStart(o);
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return
				xr.NamespaceURI == ns &&
				xr.LocalName == localName &&
				xr.NodeType == XmlNodeType.Element;
		}
		public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			base.Validate(ctx, path, anonymous, true, 0);
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			this.ValidateRoleDetails(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		/// <summary>
		/// Items are validated with a 1-based path index and a 0-based index argument; for example,
		/// the second item gets "…/Q{…}RoleDetails[2]" and j = 1.
		/// </summary>
		public void ValidateRoleDetails(ValidationContext ctx, string path = null) {
			if (RoleDetails != null && RoleDetails.Count() > 0) {
				var j = 0; foreach (ETSI.http___uri_etsi_org_19102_v1_4_1_.SAOneSignerRoleType o in RoleDetails) {
					o.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}RoleDetails" + "[" + (j + 1) + "]", false, false, j);
					j++;
				}  // minOccurs=1, maxOccurs=2147483647
			} else ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/19102/v1.4.1#}RoleDetails", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", XsdLineNr = 463 });
		}
		/// <summary>
		/// Has no initializer; the parameterless constructor supplies the list.
		/// </summary>
		protected BindingList<ETSI.http___uri_etsi_org_19102_v1_4_1_.SAOneSignerRoleType> _RoleDetails;
		[obvaRel.Util.Field(Label="RoleDetails", MinOccurs = 1, MaxOccurs = 2147483647, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SASignerRoleType:RoleDetails", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
		public BindingList<ETSI.http___uri_etsi_org_19102_v1_4_1_.SAOneSignerRoleType> RoleDetails {
			get { return _RoleDetails; }
			set {
				if (value != _RoleDetails) {
					this._RoleDetails = value;
					// Items already in the new list receive this as parent, and later additions
					// are handled by the ListChanged subscription below.
					if (value != null) {
						foreach (SAOneSignerRoleType o in value) o.__Parent = this;
						RoleDetails.ListChanged += delegate(object sender, ListChangedEventArgs e) {
							// Only a non-null added item gets its parent set, but every list
							// change still notifies listeners of RoleDetails.
							if (e.ListChangedType == ListChangedType.ItemAdded && RoleDetails[e.NewIndex] != null) {
								RoleDetails[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("RoleDetails"));
						};
					}
					NotifyPropertyChanged("RoleDetails");
				}
			}
		}
		#region Inherited from interface obvaRel.Xsd.ITree
		[XmlIgnore]
		[obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SASignerRoleType:__Parent")]
		[NotMapped]
		public object __Parent {
			get { return ___Parent; } set { ___Parent = value; }
		} object ___Parent;
		#endregion
		/// <summary>
		/// Built the same way as the other ToString: each RoleDetails item is rendered with its own
		/// ToString and joined with ", ".
		/// </summary>
		public override string ToString() {
			return new[] {
				(AttributeObject==null? "": AttributeObject.Select(o => "" + o).Join(", ")),
				(Signed==true? "Signed": ""),
				(RoleDetails==null? "": RoleDetails.Select(o => "" + o).Join(", "))
			}.Where(o => o!="").Join(", ");
		}
		/// <summary>
		/// map object to Node and return it
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "SASignerRoleType" };
			Node typeNode;
			if (ctx.TryGetNode(this, out typeNode)) {
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			ctx.AddNode(this, _n);
			_n.Add(new Node() { Name = "Signed", Label = "Signed", Value = (Signed == true ? "Ano" : "Ne"), ValueObj = (Signed == true ? "Ano" : "Ne"), MinOccurs = 0, MaxOccurs = 1 });
			if (AttributeObject != null) {
				var i = 0;
				foreach (ITree o in AttributeObject.OfType<ITree>()) {
					_n.Add(o.ToNode(new Node() { Name = "AttributeObject", Label = "AttributeObject", ValueObj = o, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					i++;
				}
			}
			// Unlike AddressString, each RoleDetails item gets its own child node carrying its
			// index.
			if (RoleDetails != null) {
				var i = 0;
				foreach (ITree o in RoleDetails.OfType<ITree>()) {
					_n.Add(o.ToNode(new Node() { Name = "RoleDetails", Label = "RoleDetails", ValueObj = o, Index = i, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
					i++;
				}
			}
			_n.ValueObj = this;
			return _n;
		}
	}
}
