/*
 * Maps the ds_idu XML content into three nested classes: _iduType holds an optional nr, nr holds
 * repeated nrh and nrz blocks plus foreign-namespace any content, and each nrh holds one nrhh that
 * validation requires. Each class reads itself from an XmlReaderEx by consuming its own start tag,
 * children and end tag, and writes itself back through an XmlWriter. Problems go to the reader or
 * to the ValidationContext, so parsing carries on past them. Setters keep a __Parent
 * back-reference and raise change events, so the tree can be edited live. GetActions diffs two
 * versions into DocumentAction lists that ProcessDocumentAction applies by path. CopyTo and ToNode
 * walk the tree with a shared context that catches instances already visited.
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

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
	/// <summary>
	/// Type of the element idu (ds_idu): the block for the national health information system (ÚZIS),
	/// one child nr holding the registry reports. idu.cs is the element class over it; no piece held it.
	/// Built like its sibling ds_idu_nrpatv._iduType; nr holds the report groups of ds_idu: nrh (each with its nrhh), nrz, and any other blocks.
	/// </summary>
	[DataContract(Name = "_iduType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu")]
	[Field(Label = "idu", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:_iduType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
	public class _iduType : INativeSerializable, IValidatable, IVersioned<_iduType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		/// <summary>
		/// Runs InitDefaults, which sets nothing here; nr stays null until it is assigned or read,
		/// since nr is optional.
		/// </summary>
		public _iduType() {
			InitDefaults();
		}

		/// <summary>
		/// Passing false skips InitDefaults; GetActions uses this form to build an empty baseline
		/// to diff against.
		/// </summary>
		public _iduType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}

		public virtual void InitDefaults() {
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises PropertyChanged and then always calls NotifyListener. An exception thrown by a
		/// PropertyChanged subscriber is caught and written to Trace, so it cannot stop the
		/// listener notification or the setter that called this.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			try {
				if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception exc) {
				Trace.WriteLine(exc.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Backing field for nr; write through the property so that __Parent and change
		/// notification are kept.
		/// </summary>
		protected _iduType._nrType _nr;

		/// <summary>
		/// Writes only the child content with no wrapping element; the caller or SerializeAsElement
		/// supplies the enclosing tag.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			XmlUtil.WriteSerializableElement(xw, this.nr, "nr", "urn:cz-mzcr:ns:dasta:ds4:ds_idu");
		}

		public virtual void SerializeAsElement(XmlWriter xw) {
			// The wrapping element takes the type name _iduType in the ds_idu namespace, not the
			// name of the element this type is used for.
			xw.WriteStartElement("_iduType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on this element's start tag and leaves it on the node after this
		/// element's end tag, so a caller's CanDeserialize check sees the next sibling. Errors are
		/// recorded with AddException and parsing goes on.
		/// </summary>
		public static _iduType Deserialize(XmlReaderEx xr) {
			if (xr.MoveToFirstAttribute()) {
				// The set is empty because this type declares no attributes, so every attribute
				// outside the two exempt namespaces is reported.
				var expected = new HashSet<string> {  };
				do {
					// Namespace declarations and XML Schema instance attributes such as xsi:type
					// are skipped. A foreign attribute becomes the key "namespace:localname" and,
					// since it is not in the set, is reported.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expected.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 2467 });
				} while (xr.MoveToNextAttribute());
			}
			_iduType o = new _iduType();
			// Moves back from the attributes to the element, so IsEmptyElement and Depth describe
			// the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// Depth of the start tag; the end tag has the same depth, which the skip loop
				// below relies on.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// nr is optional: if the first child is not nr in this namespace, nothing is read
				// and o.nr stays null.
				if (_iduType._nrType.CanDeserialize(xr, "nr", "urn:cz-mzcr:ns:dasta:ds4:ds_idu")) o.nr = _iduType._nrType.Deserialize(xr);
				// Anything left before the end tag is unexpected. It is reported once, and the
				// reader then skips forward until it returns to the saved depth, which is this
				// element's end tag. Example: with the start tag at depth 3, a stray child at
				// depth 4 is skipped and the loop stops on the depth-3 end tag.
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 2467 });
					while (xr.Read() && xr.Depth != depth) ;
				}
			} else xr.ObjectParsingStart(o);
			// Consumes the end tag, or the self-closing tag in the empty case, so the caller
			// continues at the next node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			// Matches only an element start node whose namespace and local name both equal the
			// given ones. Text, comments or end tags return false, which ends the optional or
			// repeated reads.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// calledFromDerived lets a derived type run these checks inside its own validation without
		/// a second OnBeforeValidate and ctx.Validate pair. index is not used here.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateNr(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateNr(ValidationContext ctx, string path = null) {
			// Builds the child path by appending a Q{namespace}local step. With path null the
			// result is "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu}nr"; with path "a" it is "a/Q{...}nr".
			// A missing nr is not a violation, since the element is optional.
			if (nr != null) nr.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu}nr", false, false, 0);
		}

		[XmlIgnore]
		[NotMapped]
		public BlockType Block { get; set; }

		AccessControl _AccessControl;
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl {
			// Created on first read, so this getter never returns null.
			get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
		}

		AccessControl _AccessControlPrev;
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev {
			// Kept apart from AccessControl and, like it, created on first read.
			get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
		}

		/// <summary>
		/// Applies one action to the field named by action.Path; a null path becomes "" and, like
		/// any unknown path or action kind, changes nothing. delete clears nr, set replaces it
		/// through the setter, and update hands the current nr to the child blocks for in-place
		/// changes.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			switch (action.Path ?? "") {
				case "nr":
					if (action.ActionKind == "delete") nr = null;
					else if (action.ActionKind == "set") nr = action.GetValue<_iduType._nrType>();
					else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<_iduType._nrType>(nr);
					break;
			}
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			// Casts and forwards to the typed overload. A newVersion of another type throws
			// InvalidCastException, while null passes through as the creation case.
			return GetActions(ctx, (_iduType)newVersion);
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, _iduType newVersion) {
			var actions = new List<DocumentAction>();
			var oldVersion = this;
			// A null newVersion means this object is new. A create action is added, then this
			// object is diffed against a bare instance built without defaults, so every set field
			// appears as a change from empty.
			if (newVersion == null) {
				oldVersion = new _iduType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			// No action is produced when nr is null on both sides.
			if (oldVersion.nr != null || newVersion.nr != null) actions.AddObjectUpdate(ctx, "nr", oldVersion.nr, newVersion.nr);
			return actions;
		}

		[Field(Label = "nr", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:_iduType:nr", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
		[DataMember(Name = "nr")]
		[XmlElement(ElementName = "nr")]
		public _iduType._nrType nr {
			get { return _nr; }
			set {
				// Assigning the same instance does nothing, so no event fires. A new non-null
				// value gets this object as its __Parent before listeners are told.
				if (!ReferenceEquals(value, _nr)) {
					_nr = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("nr");
				}
			}
		}

		/// <summary>
		/// Back-reference to the owning object, set by the owner's setters; it is not serialized.
		/// </summary>
		[Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:_iduType:__Parent")]
		[XmlIgnore]
		[NotMapped]
		public object __Parent { get; set; }

		public _iduType CopyTo(_iduType dest, MappingContext ctx) {
			// DestInstances records every destination already filled. If dest is already there it
			// is returned as is, which stops endless copying when the same instance is reached
			// twice.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			// The context supplies the destination object for this source nr, and the copy then
			// recurses into it; a null nr clears the destination's nr.
			if (nr != null) dest.nr = nr.CopyTo(ctx.GetInstance<_iduType._nrType>(nr), ctx);
			else dest.nr = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Deep copy through a fresh MappingContext, so no destination instances are shared with
		/// other copy runs.
		/// </summary>
		public object Clone() {
			return CopyTo(new _iduType(), new MappingContext());
		}

		/// <summary>
		/// No simple-valued members exist here, so nothing is copied and dest is returned
		/// unchanged.
		/// </summary>
		public _iduType CopyToAtomic(_iduType dest) {
			return dest;
		}

		public override string ToString() {
			// Joins the non-empty parts with ", "; with nr null the text is "".
			return new string[] { nr + "" }.Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// Builds a display tree. The object is registered in ctx before its children, so if it is
		/// reached again, possibly through a cycle, the existing node's children are copied into _n
		/// instead of recursing a second time.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "_iduType" };
			Node existing;
			if (ctx.TryGetNode(this, out existing)) {
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			}
			ctx.AddNode(this, _n);
			// MinOccurs 0 and MaxOccurs 1 describe the optional single nr.
			if (nr != null) _n.Add(((ITree)nr).ToNode(new Node { Name = "nr", Label = "nr", ValueObj = nr, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			_n.ValueObj = this;
			return _n;
		}

		/// <summary>
		/// Content of nr: any number of nrh blocks, then any number of nrz blocks, then any number
		/// of elements from other namespaces, read and written in that order.
		/// </summary>
		[DataContract(Name = "_nrType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu")]
		[Field(Label = "nr", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:_nrType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
		public class _nrType : INativeSerializable, IValidatable, IVersioned<_nrType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
			/// <summary>
			/// This constructor starts all three lists empty, so a freshly built object serializes
			/// to an empty nr.
			/// </summary>
			public _nrType() {
				nrh = new BindingList<_nrhType>();
				nrz = new BindingList<nrzType>();
				any = new BindingList<object>();
				InitDefaults();
			}

			/// <summary>
			/// With false the lists stay null; GetActions builds its baseline this way, so a new
			/// object's lists are diffed against null.
			/// </summary>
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

			/// <summary>
			/// Backing fields for the three lists; assign through the properties so that parent
			/// links and list-change handlers are set up.
			/// </summary>
			protected BindingList<_nrhType> _nrh;
			protected BindingList<nrzType> _nrz;
			protected BindingList<object> _any;

			public virtual void Serialize(XmlWriter xw) {
				// Element order follows the reading order in Deserialize: all nrh, then all nrz,
				// then other content.
				if (this.nrh != null) foreach (INativeSerializable item in this.nrh) XmlUtil.WriteSerializableElement(xw, item, "nrh", "urn:cz-mzcr:ns:dasta:ds4:ds_idu");
				if (this.nrz != null) foreach (INativeSerializable item in this.nrz) XmlUtil.WriteSerializableElement(xw, item, "nrz", "urn:cz-mzcr:ns:dasta:ds4:ds_idu");
				// Only items in any that implement INativeSerializable are written; other objects
				// in the list are left out of the output.
				if (this.any != null) foreach (var item in this.any.OfType<INativeSerializable>()) DeserializerMapper.Serialize(item, xw);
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
					// Each list is filled by a loop that stops at the first node that does not
					// match, so the items must come grouped in this order; an nrh that follows an
					// nrz is not picked up by the nrh loop.
					var list_nrh = new BindingList<_nrhType>();
					while (_nrhType.CanDeserialize(xr, "nrh", "urn:cz-mzcr:ns:dasta:ds4:ds_idu")) list_nrh.Add(_nrhType.Deserialize(xr));
					// Assigning through the setter sets each item's __Parent and attaches the
					// list-change handler.
					o.nrh = list_nrh;
					var list_nrz = new BindingList<nrzType>();
					while (nrzType.CanDeserialize(xr, "nrz", "urn:cz-mzcr:ns:dasta:ds4:ds_idu")) list_nrz.Add(nrzType.Deserialize(xr));
					o.nrz = list_nrz;
					// "##other" is passed to DeserializerMapper for the foreign-namespace content;
					// whatever it returns is stored as a plain object.
					var list_any = new BindingList<object>();
					while (DeserializerMapper.CanDeserialize(xr, "##other", "urn:cz-mzcr:ns:dasta:ds4:ds_idu")) list_any.Add(DeserializerMapper.Deserialize(xr));
					o.any = list_any;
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

			/// <summary>
			/// Checks nrh, nrz and any in that order, so violations are reported in document order.
			/// </summary>
			public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
				if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
				ValidateNrh(ctx, path);
				ValidateNrz(ctx, path);
				ValidateAny(ctx, path);
				if (!calledFromDerived) ctx.Validate(this, path, anonymous);
			}

			public void ValidateNrh(ValidationContext ctx, string path = null) {
				if (nrh != null) {
					int i = 0;
					foreach (IValidatable item in nrh) {
						// The path uses a 1-based position while index gets the 0-based counter:
						// the third nrh gets "…/Q{…}nrh[3]" and index 2. No count limit is checked
						// here.
						item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu}nrh[" + (i + 1) + "]", false, false, i);
						i++;
					}
				}
			}

			public void ValidateNrz(ValidationContext ctx, string path = null) {
				if (nrz != null) {
					int i = 0;
					foreach (IValidatable item in nrz) {
						// Same numbering as for nrh: the first nrz gets "nrz[1]" and index 0.
						item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu}nrz[" + (i + 1) + "]", false, false, i);
						i++;
					}
				}
			}

			public void ValidateAny(ValidationContext ctx, string path = null) {
				// Skipped entirely when the list is null or empty, so the Push and Pop calls
				// always come in pairs.
				if (any != null && any.Count > 0) {
					ctx.PushCountPerAnyElement();
					// Items are validated with the parent's path unchanged and anonymous true;
					// items that do not implement IValidatable are skipped.
					foreach (var item in any.OfType<IValidatable>()) item.Validate(ctx, path, true, false, 0);
					ctx.PopCountPerAnyElement();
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

			/// <summary>
			/// For nrh and nrz, insert appends the action's values, while update and delete find
			/// the target by comparing action.Key with each item's ToString text. For any, only
			/// insert is handled.
			/// </summary>
			public void ProcessDocumentAction(DocumentActionType action) {
				switch (action.Path ?? "") {
					case "nrh":
						if (action.ActionKind == "insert") nrh.AddRange(action.GetValues<_nrhType>());
						else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<_nrhType>(nrh.GetValue<_nrhType, string>(action.Key, x => x + ""));
						else if (action.ActionKind == "delete") nrh.Remove(nrh.GetValue<_nrhType, string>(action.Key, x => x + ""));
						break;
					case "nrz":
						if (action.ActionKind == "insert") nrz.AddRange(action.GetValues<nrzType>());
						else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<nrzType>(nrz.GetValue<nrzType, string>(action.Key, x => x + ""));
						else if (action.ActionKind == "delete") nrz.Remove(nrz.GetValue<nrzType, string>(action.Key, x => x + ""));
						break;
					case "any":
						// Values are added only when Value, _choice_0 and AnyValue are all
						// present; otherwise the action is dropped silently.
						if (action.ActionKind == "insert" && action.Value != null && action.Value._choice_0 != null && action.Value._choice_0.AnyValue != null) foreach (var v in action.Value._choice_0.AnyValue) any.Add(v);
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
				// Items are matched between versions by their ToString text, so two items with the
				// same text count as the same key.
				actions.AddObjectCollectionUpdate(ctx, "nrh", oldVersion.nrh, newVersion.nrh, x => x + "");
				actions.AddObjectCollectionUpdate(ctx, "nrz", oldVersion.nrz, newVersion.nrz, x => x + "");
				// any is passed without a key selector.
				actions.AddObjectCollectionUpdate(ctx, "any", oldVersion.any, newVersion.any);
				return actions;
			}

			[Field(Label = "národní registr hospitalizovaných", MinOccurs = 0, MaxOccurs = Int32.MaxValue, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:_nrType:nrh", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
			[DataMember(Name = "nrh")]
			[XmlElement(ElementName = "nrh")]
			public BindingList<_nrhType> nrh {
				get { return _nrh; }
				set {
					if (!ReferenceEquals(value, _nrh)) {
						_nrh = value;
						if (value != null) {
							// Items already in the assigned list get this object as parent at
							// once; later additions are handled by the handler below.
							foreach (var item in value) item.__Parent = this;
							// The handler sets __Parent for items added afterwards and calls
							// NotifyListener on every list change. PropertyChanged is raised only
							// when the whole list is replaced.
							value.ListChanged += (sender, e) => {
								if (e.ListChangedType == ListChangedType.ItemAdded && nrh[e.NewIndex] != null) nrh[e.NewIndex].__Parent = this;
								this.NotifyListener(new PropertyChangedEventArgs("nrh"));
							};
						}
						NotifyPropertyChanged("nrh");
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
							// Same parent and listener wiring as for nrh.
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

			[Field(Label = "any", MinOccurs = 0, MaxOccurs = Int32.MaxValue, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:_nrType:any", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
			[DataMember(Name = "any")]
			[XmlElement(ElementName = "any")]
			public BindingList<object> any {
				get { return _any; }
				// Unlike nrh and nrz, items here get no __Parent and list edits raise no
				// notification.
				set { if (!ReferenceEquals(value, _any)) { _any = value; NotifyPropertyChanged("any"); } }
			}

			[Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:_nrType:__Parent")]
			[XmlIgnore]
			[NotMapped]
			public object __Parent { get; set; }

			public _nrType CopyTo(_nrType dest, MappingContext ctx) {
				if (!ctx.DestInstances.Add(dest)) return dest;
				CopyToAtomic(dest);
				// A list is copied only when it has items; an empty or null source list leaves
				// dest's own list in place. Example: a Clone of an object with no nrz keeps the
				// empty list made by new _nrType().
				if (nrh != null && nrh.Any()) dest.nrh = nrh.Select(o => o.CopyTo(ctx.GetInstance<_nrhType>(o), ctx)).ToBindingList();
				if (nrz != null && nrz.Any()) dest.nrz = nrz.Select(o => o.CopyTo(ctx.GetInstance<nrzType>(o), ctx)).ToBindingList();
				// The elements of any are not copied: the new list holds the same objects as the
				// source.
				if (any != null && any.Any()) dest.any = any.Select(o => o).ToBindingList();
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
				// Each list contributes its items' text joined by ", ", and empty parts are
				// dropped. With two nrh items whose text is "A" and "B" and nothing else, the
				// result is "A, B".
				return new string[] { nrh == null ? "" : nrh.Select(o => o + "").Join(", "), nrz == null ? "" : nrz.Select(o => o + "").Join(", "), any == null ? "" : any.Select(o => o + "").Join(", ") }.Where(o => o != "").Join(", ");
			}

			public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
				if (ctx == null) ctx = new MappingContextBase();
				if (_n == null) _n = new Node { Name = "_nrType" };
				Node existing;
				if (ctx.TryGetNode(this, out existing)) {
					_n.AddChildrenFromTypeNode(existing);
					return _n;
				}
				// Registered before the children are visited, so a repeated visit finds it.
				ctx.AddNode(this, _n);
				if (nrh != null) {
					int i = 0;
					// Index counts only items that implement ITree, so it can differ from the list
					// position if other items are present.
					foreach (var item in nrh.OfType<ITree>()) {
						_n.Add(item.ToNode(new Node { Name = "nrh", Label = "národní registr hospitalizovaných", ValueObj = item, MinOccurs = 0, MaxOccurs = int.MaxValue, Index = i }, ctx));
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
				// Foreign items build their own node, since null is passed instead of a prepared
				// node.
				if (any != null) foreach (var item in any.OfType<ITree>()) _n.Add(item.ToNode(null, ctx));
				_n.ValueObj = this;
				return _n;
			}

			/// <summary>
			/// One nrh block, holding a single nrhh that validation requires.
			/// </summary>
			[DataContract(Name = "_nrhType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu")]
			[Field(Label = "nrh", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:_nrhType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
			public class _nrhType : INativeSerializable, IValidatable, IVersioned<_nrhType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
				public _nrhType() {
					InitDefaults();
				}

				public _nrhType(bool initDefaults) {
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

				protected nrhhType _nrhh;

				public virtual void Serialize(XmlWriter xw) {
					XmlUtil.WriteSerializableElement(xw, this.nrhh, "nrhh", "urn:cz-mzcr:ns:dasta:ds4:ds_idu");
				}

				public virtual void SerializeAsElement(XmlWriter xw) {
					xw.WriteStartElement("_nrhType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu");
					Serialize(xw);
					xw.WriteEndElement();
				}

				public static _nrhType Deserialize(XmlReaderEx xr) {
					if (xr.MoveToFirstAttribute()) {
						var expected = new HashSet<string> {  };
						do {
							if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expected.Contains(xr.NamespaceURI + ":" + xr.LocalName))
								xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 2472 });
						} while (xr.MoveToNextAttribute());
					}
					_nrhType o = new _nrhType();
					xr.MoveToElement();
					if (!xr.IsEmptyElement) {
						int depth = xr.Depth;
						xr.ObjectParsingStart(o);
						xr.Read();
						// If nrhh is missing, the parse still succeeds with nrhh null; the absence
						// is reported by ValidateNrhh, not here.
						if (nrhhType.CanDeserialize(xr, "nrhh", "urn:cz-mzcr:ns:dasta:ds4:ds_idu")) o.nrhh = nrhhType.Deserialize(xr);
						if (xr.NodeType != XmlNodeType.EndElement) {
							xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 2472 });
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
					if (!calledFromDerived) ctx.Validate(this, path, anonymous);
				}

				public void ValidateNrhh(ValidationContext ctx, string path = null) {
					// A null nrhh adds a "Required" SchemaViolation at the nrhh path instead of
					// throwing.
					if (nrhh != null) nrhh.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu}nrhh", false, false, 0);
					else ctx.AddViolation(new SchemaViolation((path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu}nrhh", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 2472 });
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

				/// <summary>
				/// Same delete, set and update handling as for nr in the outer type, here applied
				/// to nrhh.
				/// </summary>
				public void ProcessDocumentAction(DocumentActionType action) {
					switch (action.Path ?? "") {
						case "nrhh":
							if (action.ActionKind == "delete") nrhh = null;
							else if (action.ActionKind == "set") nrhh = action.GetValue<nrhhType>();
							else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<nrhhType>(nrhh);
							break;
					}
				}

				public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
					return GetActions(ctx, (_nrhType)newVersion);
				}

				public List<DocumentAction> GetActions(ActionsContext ctx, _nrhType newVersion) {
					var actions = new List<DocumentAction>();
					var oldVersion = this;
					if (newVersion == null) {
						oldVersion = new _nrhType(false);
						newVersion = this;
						actions.AddCreateAction(this);
						actions.AddRange(oldVersion.GetActions(ctx, newVersion));
						return actions;
					}
					if (oldVersion.nrhh != null || newVersion.nrhh != null) actions.AddObjectUpdate(ctx, "nrhh", oldVersion.nrhh, newVersion.nrhh);
					return actions;
				}

				[Field(Label = "hlášení hospitalizace - hlavička", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:_nrhType:nrhh", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
				[DataMember(Name = "nrhh")]
				[XmlElement(ElementName = "nrhh")]
				public nrhhType nrhh {
					get { return _nrhh; }
					set {
						if (!ReferenceEquals(value, _nrhh)) {
							_nrhh = value;
							// A new value gets this object as its parent, as with nr.
							if (value != null) value.__Parent = this;
							NotifyPropertyChanged("nrhh");
						}
					}
				}

				[Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:_nrhType:__Parent")]
				[XmlIgnore]
				[NotMapped]
				public object __Parent { get; set; }

				public _nrhType CopyTo(_nrhType dest, MappingContext ctx) {
					if (!ctx.DestInstances.Add(dest)) return dest;
					CopyToAtomic(dest);
					// nrhh is copied deeply like nr; a null source clears dest.nrhh.
					if (nrhh != null) dest.nrhh = nrhh.CopyTo(ctx.GetInstance<nrhhType>(nrhh), ctx);
					else dest.nrhh = null;
					ctx.AfterCopy(this, dest);
					return dest;
				}

				public object Clone() {
					return CopyTo(new _nrhType(), new MappingContext());
				}

				public _nrhType CopyToAtomic(_nrhType dest) {
					return dest;
				}

				public override string ToString() {
					// This text is the key by which nr matches nrh items in GetActions and
					// ProcessDocumentAction, so matching depends entirely on nrhh's ToString; a
					// null nrhh gives "".
					return new string[] { nrhh + "" }.Where(o => o != "").Join(", ");
				}

				public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
					if (ctx == null) ctx = new MappingContextBase();
					if (_n == null) _n = new Node { Name = "_nrhType" };
					Node existing;
					if (ctx.TryGetNode(this, out existing)) {
						_n.AddChildrenFromTypeNode(existing);
						return _n;
					}
					ctx.AddNode(this, _n);
					// MinOccurs 1 marks nrhh as required in the tree, matching the check in
					// ValidateNrhh.
					if (nrhh != null) _n.Add(((ITree)nrhh).ToNode(new Node { Name = "nrhh", Label = "hlášení hospitalizace - hlavička", ValueObj = nrhh, MinOccurs = 1, MaxOccurs = 1 }, ctx));
					_n.ValueObj = this;
					return _n;
				}
			}
		}
	}
}
