/*
 * Models a hospitalisation period: an optional ind_hsp_zm attribute limited to "A" or "N", a
 * required dath_od child and an optional dath_do child. Deserialize reads it from XML and records
 * schema errors on the reader instead of stopping, while Serialize writes it back. GetActions
 * diffs two versions into document actions, and ProcessDocumentAction applies such actions to an
 * instance. CopyTo makes deep copies or maps to the DS3 hsp. ToNode builds a display tree. Every
 * property setter raises a change notification, and the date setters also point the child's
 * __Parent at this object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
	/// <summary>
	/// Hospitalisation period (element hpn/hsp): from, to and the change flag.
	/// Written from its callers (ds_ip hpnType, tempuri _hspType.CopyTo); no piece held it.
	/// </summary>
	[DataContract(Name = "hspType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	[Field(Label = "hospitalizace", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:hspType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	public class hspType : INativeSerializable, IValidatable, IVersioned<hspType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		/// <summary>
		/// InitDefaults is virtual, so an override in a derived class runs before that class's own
		/// constructor body.
		/// </summary>
		public hspType() {
			InitDefaults();
		}

		/// <summary>
		/// Passing false skips InitDefaults, which gives the blank baseline that GetActions diffs
		/// against.
		/// </summary>
		public hspType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}

		public virtual void InitDefaults() {
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// An exception from a handler is traced and swallowed so that NotifyListener still runs.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			try {
				if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception exc) {
				Trace.WriteLine(exc.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		protected string _ind_hsp_zm;
		protected dath_xxType _dath_od;
		protected dath_xxType _dath_do;

		/// <summary>
		/// The attribute is written first because XmlWriter accepts attributes only before any
		/// child content of the current element.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			XmlUtil.WriteAttribute(xw, this.ind_hsp_zm, "ind_hsp_zm", "");
			XmlUtil.WriteSerializableElement(xw, this.dath_od, "dath_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			XmlUtil.WriteSerializableElement(xw, this.dath_do, "dath_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}

		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("hspType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Attribute names are keyed as namespace + ":" + local name, so the unqualified ind_hsp_zm
		/// becomes ":ind_hsp_zm". Namespace declarations and xsi attributes pass, and any other
		/// attribute is recorded as an error.
		/// </summary>
		public static hspType Deserialize(XmlReaderEx xr) {
			if (xr.MoveToFirstAttribute()) {
				var expected = new HashSet<string> { ":ind_hsp_zm" };
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expected.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1180 });
				} while (xr.MoveToNextAttribute());
			}
			hspType o = new hspType();
			if (xr.MoveToAttribute("ind_hsp_zm", "")) xr.Try(() => o.ind_hsp_zm = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1180);
			// This returns the reader from the attributes to the element, so IsEmptyElement and
			// Depth describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// The children are matched only in schema order, dath_od and then dath_do. A child
				// out of order is not read and falls through to the unexpected-node branch.
				if (dath_xxType.CanDeserialize(xr, "dath_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dath_od = dath_xxType.Deserialize(xr);
				if (dath_xxType.CanDeserialize(xr, "dath_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dath_do = dath_xxType.Deserialize(xr);
				// Anything left before the end tag is recorded, then skipped until the reader is
				// back at this element's depth.
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1180 });
					while (xr.Read() && xr.Depth != depth) ;
				}
			} else xr.ObjectParsingStart(o);
			// This moves past the end tag or the empty element, so the caller's reader sits on the
			// next node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// This matches only element nodes with exactly this name and namespace.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// A derived caller passes calledFromDerived and runs the before and after hooks itself, so
		/// each hook fires once per object.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateInd_hsp_zm(ctx, path);
			ValidateDath_od(ctx, path);
			ValidateDath_do(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// Null passes because the attribute is optional. Contains compares exactly, so "a" gives
		/// an Enumeration violation.
		/// </summary>
		public void ValidateInd_hsp_zm(ValidationContext ctx, string path = null) {
			if (ind_hsp_zm != null) {
				var allowed = new[] { "A", "N" };
				if (!allowed.Contains(ind_hsp_zm)) ctx.AddViolation(new SchemaViolation(path + "[@ind_hsp_zm]", "Enumeration", "new []{\"A\", \"N\"}", ind_hsp_zm, ind_hsp_zm) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1180 });
			}
		}

		/// <summary>
		/// With path "/x" the child path is "/x/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dath_od". A null
		/// dath_od adds a Required violation at that path.
		/// </summary>
		public void ValidateDath_od(ValidationContext ctx, string path = null) {
			if (dath_od != null) dath_od.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dath_od", false, false, 0);
			else ctx.AddViolation(new SchemaViolation((path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dath_od", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1180 });
		}

		/// <summary>
		/// dath_do is optional, so null adds no violation.
		/// </summary>
		public void ValidateDath_do(ValidationContext ctx, string path = null) {
			if (dath_do != null) dath_do.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dath_do", false, false, 0);
		}

		[XmlIgnore]
		[NotMapped]
		public BlockType Block { get; set; }

		AccessControl _AccessControl;
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl {
			// The object is created on first read, so this never returns null.
			get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
		}

		AccessControl _AccessControlPrev;
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev {
			get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
		}

		/// <summary>
		/// A null path is treated as "", and an unknown path is ignored. Every action kind on
		/// ind_hsp_zm assigns the value from action.Value. For the dates, "update" changes the
		/// existing child in place, and any other unlisted kind does nothing.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			switch (action.Path ?? "") {
				case "ind_hsp_zm":
					ind_hsp_zm = action.Value._choice_0.StringValue;
					break;
				case "dath_od":
					if (action.ActionKind == "delete") dath_od = null;
					else if (action.ActionKind == "set") dath_od = action.GetValue<dath_xxType>();
					else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<dath_xxType>(dath_od);
					break;
				case "dath_do":
					if (action.ActionKind == "delete") dath_do = null;
					else if (action.ActionKind == "set") dath_do = action.GetValue<dath_xxType>();
					else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<dath_xxType>(dath_do);
					break;
			}
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (hspType)newVersion);
		}

		/// <summary>
		/// For a null newVersion, a create action is emitted and then a diff from a blank instance
		/// follows. For example, ind_hsp_zm "A" gives a create action plus an update from null to
		/// "A". Object updates are added only when at least one side has the date.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, hspType newVersion) {
			var actions = new List<DocumentAction>();
			var oldVersion = this;
			if (newVersion == null) {
				oldVersion = new hspType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			if (oldVersion.ind_hsp_zm != newVersion.ind_hsp_zm) actions.AddUpdate("ind_hsp_zm", oldVersion.ind_hsp_zm, newVersion.ind_hsp_zm);
			if (oldVersion.dath_od != null || newVersion.dath_od != null) actions.AddObjectUpdate(ctx, "dath_od", oldVersion.dath_od, newVersion.dath_od);
			if (oldVersion.dath_do != null || newVersion.dath_do != null) actions.AddObjectUpdate(ctx, "dath_do", oldVersion.dath_do, newVersion.dath_do);
			return actions;
		}

		[Field(Label = "indikátor změny hospitalizace", Enumeration = new[] { "A", "N" }, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:hspType:ind_hsp_zm", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "ind_hsp_zm")]
		[XmlAttribute(AttributeName = "ind_hsp_zm")]
		public string ind_hsp_zm {
			get { return _ind_hsp_zm; }
			set {
				if (value != _ind_hsp_zm) {
					_ind_hsp_zm = value;
					NotifyPropertyChanged("ind_hsp_zm");
				}
			}
		}

		[Field(Label = "datum a čas od", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:hspType:dath_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "dath_od")]
		[XmlElement(ElementName = "dath_od")]
		public dath_xxType dath_od {
			get { return _dath_od; }
			set {
				// Reference comparison means that reassigning the same instance raises no
				// notification.
				if (!ReferenceEquals(value, _dath_od)) {
					_dath_od = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("dath_od");
				}
			}
		}

		[Field(Label = "datum a čas do", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:hspType:dath_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "dath_do")]
		[XmlElement(ElementName = "dath_do")]
		public dath_xxType dath_do {
			get { return _dath_do; }
			set {
				if (!ReferenceEquals(value, _dath_do)) {
					_dath_do = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("dath_do");
				}
			}
		}

		[Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:hspType:__Parent")]
		[XmlIgnore]
		[NotMapped]
		public object __Parent { get; set; }

		/// <summary>
		/// Maps to the DS3 hsp (the way back of tempuri _hspType.CopyTo).
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002.hsp CopyTo(Dasta4.http___tempuri_org_ds032002.hsp dest, MappingContext ctx) {
			// An exception is added to ctx and the partly filled dest is still returned. A null
			// source date leaves the dest field as it was.
			try {
				if (dath_od != null) dest.dath_od = dath_od.CopyTo(new Dasta4.http___tempuri_org_ds032002.dath_od(), ctx);
				if (dath_do != null) dest.dath_do = dath_do.CopyTo(new Dasta4.http___tempuri_org_ds032002.dath_do(), ctx);
				dest.ind_hsp_zm = ind_hsp_zm;
			} catch (Exception ex) {
				ctx.AddException(ex);
			}
			return dest;
		}

		public hspType CopyTo(hspType dest, MappingContext ctx) {
			// When Add reports that dest is already present, it is returned as is, which stops
			// cycles and repeated copies.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			// The context maps each source child to one destination instance, so shared children
			// stay shared. A null source clears the destination field.
			if (dath_od != null) dest.dath_od = dath_od.CopyTo(ctx.GetInstance<dath_xxType>(dath_od), ctx);
			else dest.dath_od = null;
			if (dath_do != null) dest.dath_do = dath_do.CopyTo(ctx.GetInstance<dath_xxType>(dath_do), ctx);
			else dest.dath_do = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone() {
			// A fresh context makes this a full deep copy with no shared destination instances.
			return CopyTo(new hspType(), new MappingContext());
		}

		/// <summary>
		/// Only the scalar attribute is copied here. The children are handled by CopyTo.
		/// </summary>
		public hspType CopyToAtomic(hspType dest) {
			dest.ind_hsp_zm = ind_hsp_zm;
			return dest;
		}

		public override string ToString() {
			// Null parts become "" and are dropped. For example, "A" with dath_od and no dath_do
			// gives "A, " followed by dath_od's text.
			return new string[] { ind_hsp_zm + "", dath_od + "", dath_do + "" }.Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// If a node already exists for this object, only its children are reused, which ends
		/// recursion on cycles. Otherwise the node is registered before the children are built, so
		/// a back-reference finds it. ind_hsp_zm gets a child node only when it is set.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "hspType" };
			Node existing;
			if (ctx.TryGetNode(this, out existing)) {
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			}
			ctx.AddNode(this, _n);
			if (ind_hsp_zm != null) _n.Add(new Node { Name = "ind_hsp_zm", Label = "indikátor změny hospitalizace", Value = ind_hsp_zm + "", ValueObj = ind_hsp_zm, MinOccurs = 0, MaxOccurs = 1 });
			if (dath_od != null) _n.Add(((ITree)dath_od).ToNode(new Node { Name = "dath_od", Label = "datum a čas od", ValueObj = dath_od, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			if (dath_do != null) _n.Add(((ITree)dath_do).ToNode(new Node { Name = "dath_do", Label = "datum a čas do", ValueObj = dath_do, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			_n.ValueObj = this;
			return _n;
		}
	}
}
