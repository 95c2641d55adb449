/*
 * Holds one nkrpintType XML element: four repeatable lists of polozkaCiselnikaType items
 * (jintervence, segment, vykon_aorta, jine_kardio) and an optional integer attribute druh_op.
 * Deserialize reads the attribute first and then the four lists in that fixed element order, and
 * Serialize writes them back in the same order. Validate walks each list with 1-based path steps
 * and checks druh_op against a two-digit limit. The list setters set each item's __Parent to this
 * object and hook ListChanged, so items added later get it too and listeners are told. GetActions
 * diffs two versions into actions keyed by each item's kod, ProcessDocumentAction replays such
 * actions, and CopyTo, ToNode and ToString walk the same five members.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr {
	using System;
	using System.Linq;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Text.RegularExpressions;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.Security.Cryptography.X509Certificates;
	using System.Threading;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Numerics;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;
	
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using obvaRel.Xsd.https___ezprava_net_xsd;
	
	using XQ=obvaRel.Xsd.AtomicTypes.XmlConvertAtomic;
	
	
	/// <summary>
	/// The DataContract namespace is the same string that SerializeAsElement, Serialize and
	/// Deserialize use for the element and its children, so a change to one must be made in all of
	/// them.
	/// </summary>
	[DataContract(Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr", Name = "nkrpintType")]
	[FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpintType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd")]
	public class nkrpintType : INativeSerializable, IValidatable, IVersioned<nkrpintType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		/// <summary>
		/// Stays null until the AccessControl getter first reads it and creates it.
		/// </summary>
		private AccessControl _AccessControl;
		private AccessControl _AccessControlPrev;
		/// <summary>
		/// Backing fields for the four list properties. Assign them through the properties so the
		/// __Parent setting and the ListChanged hook run.
		/// </summary>
		protected BindingList<polozkaCiselnikaType> _jintervence;
		protected BindingList<polozkaCiselnikaType> _segment;
		protected BindingList<polozkaCiselnikaType> _vykon_aorta;
		protected BindingList<polozkaCiselnikaType> _jine_kardio;
		/// <summary>
		/// Nullable, so an absent druh_op attribute stays distinct from zero. BigInteger parses any
		/// number of digits and leaves the two-digit limit to ValidateDruh_op.
		/// </summary>
		protected BigInteger? _druh_op;
		
		/// <summary>
		/// Each list is assigned through its property, so it starts empty rather than null and has
		/// its ListChanged hook attached before InitDefaults runs.
		/// </summary>
		public nkrpintType() {			
			jintervence = new BindingList<polozkaCiselnikaType>();
			segment = new BindingList<polozkaCiselnikaType>();
			vykon_aorta = new BindingList<polozkaCiselnikaType>();
			jine_kardio = new BindingList<polozkaCiselnikaType>();
			InitDefaults();
		}
		/// <summary>
		/// The lists stay null unless an override of InitDefaults assigns them. GetActions uses
		/// this form with false as the blank baseline when it describes a whole new object.
		/// </summary>
		public nkrpintType(bool initDefaults) {
			if (initDefaults)
				InitDefaults();
		}
		/// <summary>
		/// Empty here. It is virtual so a derived class can set defaults, and the parameterless
		/// constructor calls it after the lists exist.
		/// </summary>
		public virtual void InitDefaults() {
		}
		
		private PropertyChangedEventHandler _propertyChanged;
		
		/// <summary>
		/// The add and remove accessors use a compare-and-swap loop. A new delegate is built from a
		/// snapshot and stored only if the field still holds that snapshot; otherwise the loop
		/// retries with the newer value, so a concurrent subscribe or unsubscribe is not lost.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged {
			add { PropertyChangedEventHandler initialHandler;
				PropertyChangedEventHandler oldHandler = _propertyChanged;
				PropertyChangedEventHandler newHandler;
				do {
					initialHandler = oldHandler;
					newHandler = (PropertyChangedEventHandler) Delegate.Combine(initialHandler, value);
					// CompareExchange returns the value it found in the field. If that value
					// differs from initialHandler, another thread changed the field in between and
					// the combine is redone.
					oldHandler = Interlocked.CompareExchange(ref _propertyChanged, newHandler, initialHandler);
				} while (oldHandler != initialHandler);
			}
			remove { PropertyChangedEventHandler initialHandler;
				PropertyChangedEventHandler oldHandler = _propertyChanged;
				PropertyChangedEventHandler newHandler;
				do {
					initialHandler = oldHandler;
					newHandler = (PropertyChangedEventHandler) Delegate.Remove(initialHandler, value);
					oldHandler = Interlocked.CompareExchange(ref _propertyChanged, newHandler, initialHandler);
				} while (oldHandler != initialHandler);
			}
		}

		protected void NotifyPropertyChanged([CallerMemberName] string propertyName="") {
			// A handler that throws is written to the trace and swallowed, so one failing
			// subscriber does not abort the setter or skip the NotifyListener call below.
			try {
				if (_propertyChanged != null)
					_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception exc) {
				System.Diagnostics.Trace.WriteLine(exc.ToString());
			}
			// Runs whether or not there are subscribers and whether or not a handler threw.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		/// <summary>
		/// Writes content only, with no wrapping element. The attribute goes first because
		/// XmlWriter accepts attributes only before any child element. The list items follow as
		/// repeated elements, in the order Deserialize expects.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			xw.WriteAttribute(XQ.ToString(druh_op), "druh_op", "");
			
			// A null list is skipped and an empty list writes nothing, so both come back as an
			// empty list after Deserialize.
			if (jintervence != null) {
				foreach (var x in jintervence) {
					INativeSerializable obj = x;
					xw.WriteSerializableElement(obj, "jintervence", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
				}
			}
			if (segment != null) {
				foreach (var x in segment) {
					INativeSerializable obj = x;
					xw.WriteSerializableElement(obj, "segment", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
				}
			}
			if (vykon_aorta != null) {
				foreach (var x in vykon_aorta) {
					INativeSerializable obj = x;
					xw.WriteSerializableElement(obj, "vykon_aorta", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
				}
			}
			if (jine_kardio != null) {
				foreach (var x in jine_kardio) {
					INativeSerializable obj = x;
					xw.WriteSerializableElement(obj, "jine_kardio", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
				}
			}
		}
		/// <summary>
		/// Wraps Serialize in an nkrpintType element in the ds_idu_nkr namespace. Use it when the
		/// caller has not opened the element itself.
		/// </summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
			xw.WriteStartElement("nkrpintType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader on the start element. It returns with the reader past the end tag, or
		/// past the empty element, on the next sibling.
		/// </summary>
		public static nkrpintType Deserialize(XmlReaderEx xr) {
			// Any attribute other than namespace declarations, xsi attributes and the unqualified
			// druh_op is recorded on the reader as an UnexpectedAttributeException rather than
			// thrown, so parsing continues.
			if (xr.MoveToFirstAttribute()) {
				// Keys are the namespace, a colon, then the local name. druh_op has no namespace,
				// so its key is ":druh_op".
				HashSet<string> knownAttributes = new HashSet<string>{":druh_op", };
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains(xr.NamespaceURI+":"+xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", XsdLineNr=681 });
				} while(xr.MoveToNextAttribute());
			}
			// The parameterless constructor runs here, so for an empty element all four lists end
			// up empty rather than null.
			var o = new nkrpintType();
			// The parse runs inside xr.Try, which receives the schema file and line number for its
			// report.
			if (xr.MoveToAttribute("druh_op", "")) xr.Try(()=>o.druh_op = TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 708);
			// Moves the reader from the attribute back to the element, so IsEmptyElement and Depth
			// refer to the element.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// Depth of the start element. The skip loop below reads until it is back at this
				// depth, which is where the matching end tag sits.
				int eldepth = xr.Depth;
				xr.ObjectParsingStart(o);
				// Steps onto the first child. Each loop below takes only consecutive children with
				// its own name, so the children must be grouped in the order jintervence, segment,
				// vykon_aorta, jine_kardio. For example, a segment followed by a jintervence stops
				// with the reader on the jintervence, which no later loop accepts.
				xr.Read();
				{
					// A fresh list is filled and then assigned once, so the setter sets __Parent
					// on every item in a single pass.
					var jintervenceSequence = new BindingList<polozkaCiselnikaType>();
					while (polozkaCiselnikaType.CanDeserialize(xr, "jintervence", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) {
						jintervenceSequence.Add(polozkaCiselnikaType.Deserialize(xr));
					}
					o.jintervence = jintervenceSequence;
				}
				{
					var segmentSequence = new BindingList<polozkaCiselnikaType>();
					while (polozkaCiselnikaType.CanDeserialize(xr, "segment", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) {
						segmentSequence.Add(polozkaCiselnikaType.Deserialize(xr));
					}
					o.segment = segmentSequence;
				}
				{
					var vykon_aortaSequence = new BindingList<polozkaCiselnikaType>();
					while (polozkaCiselnikaType.CanDeserialize(xr, "vykon_aorta", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) {
						vykon_aortaSequence.Add(polozkaCiselnikaType.Deserialize(xr));
					}
					o.vykon_aorta = vykon_aortaSequence;
				}
				{
					var jine_kardioSequence = new BindingList<polozkaCiselnikaType>();
					while (polozkaCiselnikaType.CanDeserialize(xr, "jine_kardio", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) {
						jine_kardioSequence.Add(polozkaCiselnikaType.Deserialize(xr));
					}
					o.jine_kardio = jine_kardioSequence;
				}
				// After the four loops the reader should be on this element's end tag. Anything
				// else, such as an out-of-order or unknown child, is recorded, and the reader
				// skips ahead to the end tag at the start element's depth.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", XsdLineNr=681 });
					while (xr.Read() && xr.Depth != eldepth);
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Consumes the end tag, or the empty element, and leaves the caller's reader on the
			// next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// True only for a start-element node with both the given local name and namespace.
		/// Deserialize uses the same test on polozkaCiselnikaType to decide whether to read another
		/// item.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName==localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		/// <summary>
		/// With calledFromDerived set, OnBeforeValidate and the final ctx.Validate are skipped, so
		/// a derived class that calls this method reports the object only once.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			
			// The children are checked before ctx.Validate runs on this object. The lists go first
			// and druh_op last.
			ValidateJintervence(ctx, path);
			ValidateSegment(ctx, path);
			ValidateVykon_aorta(ctx, path);
			ValidateJine_kardio(ctx, path);
			ValidateDruh_op(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// Each item's path is the parent path, a slash, then Q{namespace}jintervence[n] with a
		/// 1-based n. With path "a", the second item is
		/// a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}jintervence[2], and its index argument is 1. A
		/// null path gives no prefix.
		/// </summary>
		public void ValidateJintervence(ValidationContext ctx, string path = null) {
			if (jintervence != null && jintervence.Count() > 0) {
				int jintervenceIndex = 0;
				foreach (var o in jintervence) {
					o.Validate(ctx, $@"{(path==null ? "" : path + @"/")}Q{{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}}jintervence[{jintervenceIndex+1}]", anonymous: false, index: jintervenceIndex);
					jintervenceIndex++;
				}
			}
		}
		/// <summary>
		/// Same path scheme as ValidateJintervence, with the step name segment.
		/// </summary>
		public void ValidateSegment(ValidationContext ctx, string path = null) {
			if (segment != null && segment.Count() > 0) {
				int segmentIndex = 0;
				foreach (var o in segment) {
					o.Validate(ctx, $@"{(path==null ? "" : path + @"/")}Q{{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}}segment[{segmentIndex+1}]", anonymous: false, index: segmentIndex);
					segmentIndex++;
				}
			}
		}
		/// <summary>
		/// Same path scheme, with the step name vykon_aorta.
		/// </summary>
		public void ValidateVykon_aorta(ValidationContext ctx, string path = null) {
			if (vykon_aorta != null && vykon_aorta.Count() > 0) {
				int vykon_aortaIndex = 0;
				foreach (var o in vykon_aorta) {
					o.Validate(ctx, $@"{(path==null ? "" : path + @"/")}Q{{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}}vykon_aorta[{vykon_aortaIndex+1}]", anonymous: false, index: vykon_aortaIndex);
					vykon_aortaIndex++;
				}
			}
		}
		/// <summary>
		/// Same path scheme, with the step name jine_kardio.
		/// </summary>
		public void ValidateJine_kardio(ValidationContext ctx, string path = null) {
			if (jine_kardio != null && jine_kardio.Count() > 0) {
				int jine_kardioIndex = 0;
				foreach (var o in jine_kardio) {
					o.Validate(ctx, $@"{(path==null ? "" : path + @"/")}Q{{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}}jine_kardio[{jine_kardioIndex+1}]", anonymous: false, index: jine_kardioIndex);
					jine_kardioIndex++;
				}
			}
		}
		public void ValidateDruh_op(ValidationContext ctx, string path = null) {
			if (druh_op != null) {
				if (Regex.Replace(druh_op.ToString(), @"\D", string.Empty).Length > 2)
					ctx.AddViolation(new SchemaViolation(path + "[@druh_op]", @"TotalDigits", "2", Regex.Replace(druh_op.ToString(), @"\D", string.Empty).Length, druh_op) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", XsdLineNr=708});
			}
		}
		[XmlIgnore]
		[NotMapped]
		public BlockType Block { get; set; }
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControl {
			// Created on first read, so this getter never returns null. There is no setter.
			get {
				return _AccessControl ?? (_AccessControl = new AccessControl());
			}
		}
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev {
			get {
				// Created on first read, in the same way as AccessControl.
				return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
			}
		}
		/// <summary>
		/// Applies one DocumentAction of the kind GetActions produces. Path picks the member. For
		/// lists, insert appends the action's values, update applies the child blocks to the item
		/// whose kod text equals action.Key, and delete removes that item. Unmatched paths and
		/// kinds are ignored.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			// A null Path becomes the empty string, which matches no case.
			switch (action.Path ?? "") {
				case "jintervence":
					// Items are found by x.kod + "", the same key GetActions uses, so a null kod
					// is matched by the key "".
					if (action.ActionKind == "insert")
						LinqUtil.AddRange(jintervence, UtilIVersioned.GetValues<polozkaCiselnikaType>(action));
					else if (action.ActionKind == "update")
						UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, LinqUtil.GetValue<polozkaCiselnikaType, string>(jintervence, action.Key, x => x.kod+""));
					else if (action.ActionKind == "delete")
						jintervence.Remove(LinqUtil.GetValue<polozkaCiselnikaType, string>(jintervence, action.Key, x => x.kod+""));
					break;
				case "segment":
					if (action.ActionKind == "insert")
						LinqUtil.AddRange(segment, UtilIVersioned.GetValues<polozkaCiselnikaType>(action));
					else if (action.ActionKind == "update")
						UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, LinqUtil.GetValue<polozkaCiselnikaType, string>(segment, action.Key, x => x.kod+""));
					else if (action.ActionKind == "delete")
						segment.Remove(LinqUtil.GetValue<polozkaCiselnikaType, string>(segment, action.Key, x => x.kod+""));
					break;
				case "vykon_aorta":
					if (action.ActionKind == "insert")
						LinqUtil.AddRange(vykon_aorta, UtilIVersioned.GetValues<polozkaCiselnikaType>(action));
					else if (action.ActionKind == "update")
						UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, LinqUtil.GetValue<polozkaCiselnikaType, string>(vykon_aorta, action.Key, x => x.kod+""));
					else if (action.ActionKind == "delete")
						vykon_aorta.Remove(LinqUtil.GetValue<polozkaCiselnikaType, string>(vykon_aorta, action.Key, x => x.kod+""));
					break;
				case "jine_kardio":
					if (action.ActionKind == "insert")
						LinqUtil.AddRange(jine_kardio, UtilIVersioned.GetValues<polozkaCiselnikaType>(action));
					else if (action.ActionKind == "update")
						UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, LinqUtil.GetValue<polozkaCiselnikaType, string>(jine_kardio, action.Key, x => x.kod+""));
					else if (action.ActionKind == "delete")
						jine_kardio.Remove(LinqUtil.GetValue<polozkaCiselnikaType, string>(jine_kardio, action.Key, x => x.kod+""));
					break;
				case "druh_op":
					// For druh_op, ActionKind is not checked: the integer from the action's value
					// is always assigned.
					druh_op = action.Value._choice_0.IntegerValue;
					break;
			}
		}
		/// <summary>
		/// Untyped overload. The cast throws InvalidCastException for another type, while null
		/// passes through and takes the creation branch.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (nkrpintType)newVersion);
		}
		/// <summary>
		/// Treats this object as the old version and returns the actions that turn it into
		/// newVersion.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, nkrpintType newVersion) {
			var actions = new List<DocumentAction>();
			nkrpintType oldVersion = this;
			// A null newVersion means this object is new. A create action is added, then this
			// object is diffed against a blank instance made with initDefaults false, so its
			// contents show up as changes from that blank.
			if (newVersion == null) {
				oldVersion = new nkrpintType(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			// List items are matched between the two versions by their kod text, which is the key
			// ProcessDocumentAction later uses to find them.
			UtilIVersioned.AddObjectCollectionUpdate<polozkaCiselnikaType, string>(actions, ctx, "jintervence", oldVersion.jintervence, newVersion.jintervence, x => x.kod+"");
			UtilIVersioned.AddObjectCollectionUpdate<polozkaCiselnikaType, string>(actions, ctx, "segment", oldVersion.segment, newVersion.segment, x => x.kod+"");
			UtilIVersioned.AddObjectCollectionUpdate<polozkaCiselnikaType, string>(actions, ctx, "vykon_aorta", oldVersion.vykon_aorta, newVersion.vykon_aorta, x => x.kod+"");
			UtilIVersioned.AddObjectCollectionUpdate<polozkaCiselnikaType, string>(actions, ctx, "jine_kardio", oldVersion.jine_kardio, newVersion.jine_kardio, x => x.kod+"");
			// Comparison of nullable values: null against a value counts as a change, while two
			// nulls do not.
			if (oldVersion.druh_op != newVersion.druh_op)
				UtilIVersioned.AddUpdate(actions, "druh_op", oldVersion.druh_op, newVersion.druh_op);
			return actions;
		}
		/// <summary>
		/// Jiné intervence dle číselníku TypJineIntervence 
		/// </summary>
		[Field(Label="jintervence", Description=@"Jiné intervence dle číselníku TypJineIntervence ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpintType:jintervence", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd")]
		[DataMember(Name = "jintervence")]
		[XmlElement(ElementName = "jintervence")]
		public BindingList<polozkaCiselnikaType> jintervence {
			get {
				return _jintervence;
			}
			set {
				// Assigning the list that is already held does nothing, so a second handler is not
				// attached to the same list.
				if (value != _jintervence) {
					_jintervence = value;
					if (value != null) {
						// Items already in the list get __Parent set here; the handler below does
						// the same for items added later.
						foreach(var o in value) {
							o.__Parent = this;
						}
						// The handler captures value, the list being assigned. Every ListChanged
						// event, not only additions, raises NotifyListener with this property's
						// name.
						this.jintervence.ListChanged += (sender, e) => {
							// For ItemAdded, NewIndex is the new item's position, so
							// value[e.NewIndex] is the item just added.
							if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) {
								value[e.NewIndex].__Parent= this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("jintervence"));
						};
					}
				// Also raised when the property is set to null.
				NotifyPropertyChanged("jintervence");
				}
			}
		}		
		/// <summary>
		/// Segment aorty dle číselníku TypSegmentAorty 
		/// </summary>
		[Field(Label="segment", Description=@"Segment aorty dle číselníku TypSegmentAorty ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpintType:segment", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd")]
		[DataMember(Name = "segment")]
		[XmlElement(ElementName = "segment")]
		public BindingList<polozkaCiselnikaType> segment {
			get {
				return _segment;
			}
			set {
				// Same rules as the jintervence setter, applied to segment.
				if (value != _segment) {
					_segment = value;
					if (value != null) {
						foreach(var o in value) {
							o.__Parent = this;
						}
						this.segment.ListChanged += (sender, e) => {
							if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) {
								value[e.NewIndex].__Parent= this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("segment"));
						};
					}
				NotifyPropertyChanged("segment");
				}
			}
		}		
		/// <summary>
		/// Provedený výkon na aortě dle číselníku VykonNaAorte 
		/// </summary>
		[Field(Label="vykon_aorta", Description=@"Provedený výkon na aortě dle číselníku VykonNaAorte ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpintType:vykon_aorta", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd")]
		[DataMember(Name = "vykon_aorta")]
		[XmlElement(ElementName = "vykon_aorta")]
		public BindingList<polozkaCiselnikaType> vykon_aorta {
			get {
				return _vykon_aorta;
			}
			set {
				// Same rules as the jintervence setter, applied to vykon_aorta.
				if (value != _vykon_aorta) {
					_vykon_aorta = value;
					if (value != null) {
						foreach(var o in value) {
							o.__Parent = this;
						}
						this.vykon_aorta.ListChanged += (sender, e) => {
							if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) {
								value[e.NewIndex].__Parent= this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("vykon_aorta"));
						};
					}
				NotifyPropertyChanged("vykon_aorta");
				}
			}
		}		
		/// <summary>
		/// Jiné kardiochirurgické intervence dle číselníku KardiochirurgickeIntervence 
		/// </summary>
		[Field(Label="jine_kardio", Description=@"Jiné kardiochirurgické intervence dle číselníku KardiochirurgickeIntervence ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpintType:jine_kardio", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd")]
		[DataMember(Name = "jine_kardio")]
		[XmlElement(ElementName = "jine_kardio")]
		public BindingList<polozkaCiselnikaType> jine_kardio {
			get {
				return _jine_kardio;
			}
			set {
				// Same rules as the jintervence setter, applied to jine_kardio.
				if (value != _jine_kardio) {
					_jine_kardio = value;
					if (value != null) {
						foreach(var o in value) {
							o.__Parent = this;
						}
						this.jine_kardio.ListChanged += (sender, e) => {
							if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) {
								value[e.NewIndex].__Parent= this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("jine_kardio"));
						};
					}
				NotifyPropertyChanged("jine_kardio");
				}
			}
		}		
		/// <summary>
		/// Druh operace dle číselníku OperaceDruh 
		/// </summary>
		[Field(Label="druh_op", Description=@"Druh operace dle číselníku OperaceDruh ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpintType:druh_op", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd")]
		[DataMember(Name = "druh_op")]
		public BigInteger? druh_op {
			get {
				return _druh_op;
			}
			set {
				// Equality is checked first, so setting the same value, or null over null, raises
				// no notification.
				if (!((value==null ? _druh_op==null : value.Equals(_druh_op))))
				{
					_druh_op = value;
				NotifyPropertyChanged("druh_op");
				}
			}
		}		
		/// <summary>
		/// Set by the object that holds this one in a list, as this class's own list setters do for
		/// their items. XmlIgnore takes precedence over the XmlElement mapping.
		/// </summary>
		[DataMember(Name = "__Parent")]
		[XmlElement(ElementName = "__Parent")]
		[XmlIgnore]
		[NotMapped]
		[Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpintType:__Parent")]
		public object __Parent {
			get;
			set;
		}
		/// <summary>
		/// DestInstances works as a visited set. If Add reports dest already present, its copy is
		/// already under way, and dest is returned as it is; this stops cycles and repeated copies
		/// of shared objects.
		/// </summary>
		public nkrpintType CopyTo(nkrpintType dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest))
				return dest;
			
			this.CopyToAtomic(dest);
			
			// Each item is copied into the instance ctx.GetInstance supplies for it. A null or
			// empty source list leaves dest's list untouched rather than clearing it.
			if (jintervence != null && jintervence.Any())
				dest.jintervence = LinqUtil.ToBindingList(from o in jintervence select o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx));
			if (segment != null && segment.Any())
				dest.segment = LinqUtil.ToBindingList(from o in segment select o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx));
			if (vykon_aorta != null && vykon_aorta.Any())
				dest.vykon_aorta = LinqUtil.ToBindingList(from o in vykon_aorta select o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx));
			if (jine_kardio != null && jine_kardio.Any())
				dest.jine_kardio = LinqUtil.ToBindingList(from o in jine_kardio select o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx));
			
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// A deep copy into a new object with a fresh context. The new object starts with empty
		/// lists, so null or empty source lists come out empty in the clone.
		/// </summary>
		public object Clone() {
			return CopyTo(new nkrpintType(), new MappingContext());
		}
		/// <summary>
		/// Copies only druh_op; CopyTo handles the lists.
		/// </summary>
		public nkrpintType CopyToAtomic(nkrpintType dest) {
			dest.druh_op = this.druh_op;
			return dest;
		}
		/// <summary>
		/// Joins each list's item texts with ", ", then drops the empty parts. For example, with no
		/// items and druh_op 5 the result is "5"; with no items and a null druh_op it is empty.
		/// </summary>
		public override string ToString() {
			var sa = new string[] {
				jintervence == null ? "" : jintervence.Select(o => o+"").Join(", "),
				segment == null ? "" : segment.Select(o => o+"").Join(", "),
				vykon_aorta == null ? "" : vykon_aorta.Select(o => o+"").Join(", "),
				jine_kardio == null ? "" : jine_kardio.Select(o => o+"").Join(", "),
				druh_op+"",};
			return sa.Where(o => o!="").Join(", ");
		}
		
		/// <summary>
		/// Builds a tree node for this object. ctx records which objects already have nodes, and a
		/// repeat visit copies the children of the existing node instead of walking the members
		/// again, which keeps shared or cyclic references finite.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx=null) {
			if (ctx==null)
				ctx = new MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node { Name = "nkrpintType" };
			
			obvaRel.Xsd.Node existingTypeNode;
			if (ctx.TryGetNode(this, out existingTypeNode)) {
				_n.AddChildrenFromTypeNode(existingTypeNode);
				return _n;
			}
			else
				ctx.AddNode(this, _n);
			
			// Added only when set; the lists follow, each as indexed child nodes.
			if (druh_op != null) _n.Add(new obvaRel.Xsd.Node{Name="druh_op", Label="druh_op", Description="Druh operace dle číselníku OperaceDruh", Value=druh_op+"", ValueObj=druh_op, MinOccurs=0, MaxOccurs=1 });
			if (jintervence != null) {
			{
				var index=0;
				// OfType<ITree> skips null items, so Index counts only the items that produce
				// nodes, starting from 0.
				foreach (var o in jintervence.OfType<ITree>()) {
					var itemNode = o;
					_n.Add(itemNode.ToNode(new obvaRel.Xsd.Node{Name="jintervence", Label="jintervence", Description="Jiné intervence dle číselníku TypJineIntervence", ValueObj=itemNode, Index=index++, MinOccurs=0, MaxOccurs=int.MaxValue }, ctx));
				}
			}
			}
			if (segment != null) {
			{
				var index=0;
				foreach (var o in segment.OfType<ITree>()) {
					var itemNode = o;
					_n.Add(itemNode.ToNode(new obvaRel.Xsd.Node{Name="segment", Label="segment", Description="Segment aorty dle číselníku TypSegmentAorty", ValueObj=itemNode, Index=index++, MinOccurs=0, MaxOccurs=int.MaxValue }, ctx));
				}
			}
			}
			if (vykon_aorta != null) {
			{
				var index=0;
				foreach (var o in vykon_aorta.OfType<ITree>()) {
					var itemNode = o;
					_n.Add(itemNode.ToNode(new obvaRel.Xsd.Node{Name="vykon_aorta", Label="vykon_aorta", Description="Provedený výkon na aortě dle číselníku VykonNaAorte", ValueObj=itemNode, Index=index++, MinOccurs=0, MaxOccurs=int.MaxValue }, ctx));
				}
			}
			}
			if (jine_kardio != null) {
			{
				var index=0;
				foreach (var o in jine_kardio.OfType<ITree>()) {
					var itemNode = o;
					_n.Add(itemNode.ToNode(new obvaRel.Xsd.Node{Name="jine_kardio", Label="jine_kardio", Description="Jiné kardiochirurgické intervence dle číselníku KardiochirurgickeIntervence", ValueObj=itemNode, Index=index++, MinOccurs=0, MaxOccurs=int.MaxValue }, ctx));
				}
			}
			}
			// ValueObj is set to this after the children are added.
			_n.ValueObj = this;
			
			return _n;
		}
	}
}
