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

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
	/// <summary>
	/// Type of the element idu (ds_idu): the block for the national health information system (ÚZIS),
	/// one child nr holding the registry reports. idu.cs is the element class over it; no piece held it.
	/// Built like its sibling ds_idu_nrpatv._iduType; nr holds the two report groups of ds_idu, nrh (nrhh) and nrz.
	/// </summary>
	[DataContract(Name = "_iduType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu")]
	[Field(Label = "idu", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:_iduType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
	public class _iduType : INativeSerializable, IValidatable, IVersioned<_iduType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		public _iduType() {
			InitDefaults();
		}

		public _iduType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}

		public virtual void InitDefaults() {
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			try {
				if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception exc) {
				Trace.WriteLine(exc.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		protected _iduType._nrType _nr;

		public virtual void Serialize(XmlWriter xw) {
			XmlUtil.WriteSerializableElement(xw, this.nr, "nr", "urn:cz-mzcr:ns:dasta:ds4:ds_idu");
		}

		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("_iduType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static _iduType Deserialize(XmlReaderEx xr) {
			if (xr.MoveToFirstAttribute()) {
				var expected = new HashSet<string> {  };
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expected.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 2467 });
				} while (xr.MoveToNextAttribute());
			}
			_iduType o = new _iduType();
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if (_iduType._nrType.CanDeserialize(xr, "nr", "urn:cz-mzcr:ns:dasta:ds4:ds_idu")) o.nr = _iduType._nrType.Deserialize(xr);
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 2467 });
					while (xr.Read() && xr.Depth != depth) ;
				}
			} else xr.ObjectParsingStart(o);
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateNr(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateNr(ValidationContext ctx, string path = null) {
			if (nr != null) nr.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu}nr", false, false, 0);
		}

		[XmlIgnore]
		[NotMapped]
		public BlockType Block { get; set; }

		AccessControl _AccessControl;
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl {
			get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
		}

		AccessControl _AccessControlPrev;
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev {
			get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
		}

		public void ProcessDocumentAction(DocumentActionType action) {
			switch (action.Path ?? "") {
				case "nr":
					if (action.ActionKind == "delete") nr = null;
					else if (action.ActionKind == "set") nr = action.GetValue<_iduType._nrType>();
					else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<_iduType._nrType>();
					break;
			}
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (_iduType)newVersion);
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, _iduType newVersion) {
			var actions = new List<DocumentAction>();
			var oldVersion = this;
			if (newVersion == null) {
				oldVersion = new _iduType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			if (oldVersion.nr != null || newVersion.nr != null) actions.AddObjectUpdate(ctx, "nr", oldVersion.nr, newVersion.nr);
			return actions;
		}

		[Field(Label = "nr", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:_iduType:nr", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
		[DataMember(Name = "nr")]
		[XmlElement(ElementName = "nr")]
		public _iduType._nrType nr {
			get { return _nr; }
			set {
				if (!ReferenceEquals(value, _nr)) {
					_nr = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("nr");
				}
			}
		}

		[Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:_iduType:__Parent")]
		[XmlIgnore]
		[NotMapped]
		public object __Parent { get; set; }

		public _iduType CopyTo(_iduType dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			if (nr != null) dest.nr = nr.CopyTo(ctx.GetInstance<_iduType._nrType>(nr), ctx);
			else dest.nr = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone() {
			return CopyTo(new _iduType(), new MappingContext());
		}

		public _iduType CopyToAtomic(_iduType dest) {
			return dest;
		}

		public override string ToString() {
			return new string[] { nr + "" }.Where(o => o != "").Join(", ");
		}

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "_iduType" };
			Node existing;
			if (ctx.TryGetNode(this, out existing)) {
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			}
			ctx.AddNode(this, _n);
			if (nr != null) _n.Add(((ITree)nr).ToNode(new Node { Name = "nr", Label = "nr", ValueObj = nr, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			_n.ValueObj = this;
			return _n;
		}

		[DataContract(Name = "_nrType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu")]
		[Field(Label = "nr", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:_nrType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
		public class _nrType : INativeSerializable, IValidatable, IVersioned<_nrType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
			public _nrType() {
				nrhh = new BindingList<nrhhType>();
				nrz = new BindingList<nrzType>();
				InitDefaults();
			}

			public _nrType(bool initDefaults) {
				if (initDefaults) InitDefaults();
			}

			public virtual void InitDefaults() {
			}

			public event PropertyChangedEventHandler PropertyChanged;

			protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
				try {
					if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				} catch (Exception exc) {
					Trace.WriteLine(exc.ToString());
				}
				this.NotifyListener(new PropertyChangedEventArgs(propertyName));
			}

			protected BindingList<nrhhType> _nrhh;
			protected BindingList<nrzType> _nrz;

			public virtual void Serialize(XmlWriter xw) {
				if (this.nrhh != null) foreach (INativeSerializable item in this.nrhh) XmlUtil.WriteSerializableElement(xw, item, "nrhh", "urn:cz-mzcr:ns:dasta:ds4:ds_idu");
				if (this.nrz != null) foreach (INativeSerializable item in this.nrz) XmlUtil.WriteSerializableElement(xw, item, "nrz", "urn:cz-mzcr:ns:dasta:ds4:ds_idu");
			}

			public virtual void SerializeAsElement(XmlWriter xw) {
				xw.WriteStartElement("_nrType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu");
				Serialize(xw);
				xw.WriteEndElement();
			}

			public static _nrType Deserialize(XmlReaderEx xr) {
				if (xr.MoveToFirstAttribute()) {
					var expected = new HashSet<string> {  };
					do {
						if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expected.Contains(xr.NamespaceURI + ":" + xr.LocalName))
							xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 2470 });
					} while (xr.MoveToNextAttribute());
				}
				_nrType o = new _nrType();
				xr.MoveToElement();
				if (!xr.IsEmptyElement) {
					int depth = xr.Depth;
					xr.ObjectParsingStart(o);
					xr.Read();
					var list_nrhh = new BindingList<nrhhType>();
					while (nrhhType.CanDeserialize(xr, "nrhh", "urn:cz-mzcr:ns:dasta:ds4:ds_idu")) list_nrhh.Add(nrhhType.Deserialize(xr));
					o.nrhh = list_nrhh;
					var list_nrz = new BindingList<nrzType>();
					while (nrzType.CanDeserialize(xr, "nrz", "urn:cz-mzcr:ns:dasta:ds4:ds_idu")) list_nrz.Add(nrzType.Deserialize(xr));
					o.nrz = list_nrz;
					if (xr.NodeType != XmlNodeType.EndElement) {
						xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 2470 });
						while (xr.Read() && xr.Depth != depth) ;
					}
				} else xr.ObjectParsingStart(o);
				xr.Read();
				xr.ObjectParsingEnd(o);
				return o;
			}

			public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
				return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
			}

			public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
				if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
				ValidateNrhh(ctx, path);
				ValidateNrz(ctx, path);
				if (!calledFromDerived) ctx.Validate(this, path, anonymous);
			}

			public void ValidateNrhh(ValidationContext ctx, string path = null) {
				if (nrhh != null) {
					int i = 0;
					foreach (IValidatable item in nrhh) {
						item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu}nrhh[" + (i + 1) + "]", false, false, i);
						i++;
					}
				}
			}

			public void ValidateNrz(ValidationContext ctx, string path = null) {
				if (nrz != null) {
					int i = 0;
					foreach (IValidatable item in nrz) {
						item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu}nrz[" + (i + 1) + "]", false, false, i);
						i++;
					}
				}
			}

			[XmlIgnore]
			[NotMapped]
			public BlockType Block { get; set; }

			AccessControl _AccessControl;
			[XmlIgnore]
			[NotMapped]
			public AccessControl AccessControl {
				get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
			}

			AccessControl _AccessControlPrev;
			[XmlIgnore]
			[NotMapped]
			public AccessControl AccessControlPrev {
				get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
			}

			public void ProcessDocumentAction(DocumentActionType action) {
				switch (action.Path ?? "") {
					case "nrhh":
						if (action.ActionKind == "insert") nrhh.AddRange(action.GetValues<nrhhType>());
						else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<nrhhType>();
						else if (action.ActionKind == "delete") nrhh.Remove(nrhh.GetValue<nrhhType, string>(action.Key, x => x + ""));
						break;
					case "nrz":
						if (action.ActionKind == "insert") nrz.AddRange(action.GetValues<nrzType>());
						else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<nrzType>();
						else if (action.ActionKind == "delete") nrz.Remove(nrz.GetValue<nrzType, string>(action.Key, x => x + ""));
						break;
				}
			}

			public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
				return GetActions(ctx, (_nrType)newVersion);
			}

			public List<DocumentAction> GetActions(ActionsContext ctx, _nrType newVersion) {
				var actions = new List<DocumentAction>();
				var oldVersion = this;
				if (newVersion == null) {
					oldVersion = new _nrType(false);
					newVersion = this;
					actions.AddCreateAction(this);
					actions.AddRange(oldVersion.GetActions(ctx, newVersion));
					return actions;
				}
				actions.AddObjectCollectionUpdate(ctx, "nrhh", oldVersion.nrhh, newVersion.nrhh, x => x + "");
				actions.AddObjectCollectionUpdate(ctx, "nrz", oldVersion.nrz, newVersion.nrz, x => x + "");
				return actions;
			}

			[Field(Label = "národní registr hospitalizovaných - hlavička", MinOccurs = 0, MaxOccurs = Int32.MaxValue, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:_nrType:nrhh", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
			[DataMember(Name = "nrhh")]
			[XmlElement(ElementName = "nrhh")]
			public BindingList<nrhhType> nrhh {
				get { return _nrhh; }
				set {
					if (!ReferenceEquals(value, _nrhh)) {
						_nrhh = value;
						if (value != null) {
							foreach (var item in value) item.__Parent = this;
							value.ListChanged += (sender, e) => {
								if (e.ListChangedType == ListChangedType.ItemAdded && nrhh[e.NewIndex] != null) nrhh[e.NewIndex].__Parent = this;
								this.NotifyListener(new PropertyChangedEventArgs("nrhh"));
							};
						}
						NotifyPropertyChanged("nrhh");
					}
				}
			}

			[Field(Label = "list o prohlídce zemřelého - identifikace zařízení", MinOccurs = 0, MaxOccurs = Int32.MaxValue, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:_nrType:nrz", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
			[DataMember(Name = "nrz")]
			[XmlElement(ElementName = "nrz")]
			public BindingList<nrzType> nrz {
				get { return _nrz; }
				set {
					if (!ReferenceEquals(value, _nrz)) {
						_nrz = value;
						if (value != null) {
							foreach (var item in value) item.__Parent = this;
							value.ListChanged += (sender, e) => {
								if (e.ListChangedType == ListChangedType.ItemAdded && nrz[e.NewIndex] != null) nrz[e.NewIndex].__Parent = this;
								this.NotifyListener(new PropertyChangedEventArgs("nrz"));
							};
						}
						NotifyPropertyChanged("nrz");
					}
				}
			}

			[Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:_nrType:__Parent")]
			[XmlIgnore]
			[NotMapped]
			public object __Parent { get; set; }

			public _nrType CopyTo(_nrType dest, MappingContext ctx) {
				if (!ctx.DestInstances.Add(dest)) return dest;
				CopyToAtomic(dest);
				if (nrhh != null && nrhh.Any()) dest.nrhh = nrhh.Select(o => o.CopyTo(ctx.GetInstance<nrhhType>(o), ctx)).ToBindingList();
				if (nrz != null && nrz.Any()) dest.nrz = nrz.Select(o => o.CopyTo(ctx.GetInstance<nrzType>(o), ctx)).ToBindingList();
				ctx.AfterCopy(this, dest);
				return dest;
			}

			public object Clone() {
				return CopyTo(new _nrType(), new MappingContext());
			}

			public _nrType CopyToAtomic(_nrType dest) {
				return dest;
			}

			public override string ToString() {
				return new string[] { nrhh == null ? "" : nrhh.Select(o => o + "").Join(", "), nrz == null ? "" : nrz.Select(o => o + "").Join(", ") }.Where(o => o != "").Join(", ");
			}

			public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
				if (ctx == null) ctx = new MappingContextBase();
				if (_n == null) _n = new Node { Name = "_nrType" };
				Node existing;
				if (ctx.TryGetNode(this, out existing)) {
					_n.AddChildrenFromTypeNode(existing);
					return _n;
				}
				ctx.AddNode(this, _n);
				if (nrhh != null) {
					int i = 0;
					foreach (var item in nrhh.OfType<ITree>()) {
						_n.Add(item.ToNode(new Node { Name = "nrhh", Label = "národní registr hospitalizovaných - hlavička", ValueObj = item, MinOccurs = 0, MaxOccurs = int.MaxValue, Index = i }, ctx));
						i++;
					}
				}
				if (nrz != null) {
					int i = 0;
					foreach (var item in nrz.OfType<ITree>()) {
						_n.Add(item.ToNode(new Node { Name = "nrz", Label = "list o prohlídce zemřelého - identifikace zařízení", ValueObj = item, MinOccurs = 0, MaxOccurs = int.MaxValue, Index = i }, ctx));
						i++;
					}
				}
				_n.ValueObj = this;
				return _n;
			}
		}
	}
}
