/*
 * Holds one medical-aids-and-implants anamnesis block: a required list of uniz items plus an
 * optional summary text. Deserialize reads XML into a new instance and Serialize writes the same
 * two children back in the same order. Validate, the property setters and the change events keep
 * uniz items pointing at this object through __Parent. GetActions records the differences between
 * two versions as actions, and ProcessDocumentAction replays one such action. CopyTo and Clone
 * make deep copies, and ToNode builds a display tree; both use a context to visit each object only
 * once.
 */
#pragma warning disable 1591

using System;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
	
	/// <summary>
	///A.2.6.1.2 - Anamnéza - zdravotní pomůcky a implantáty
	///C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd:2742
	///</summary>
	[global::obvaRel.Util.FieldAttribute(
		Label = @"*anam_zpi - anamnéza - zdravotní pomůcky a implantáty",
		Description = @"Anamnéza - zdravotní pomůcky a implantáty - A.2.6.1.2", 
		NodeUri= @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_zpiType",
		XsdFile= @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	[global::System.Runtime.Serialization.DataContractAttribute(Name="anam_zpiType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	public class anam_zpiType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<anam_zpiType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
		/// <summary>
		/// Starts with an empty uniz list, assigned through the setter so its change handler is
		/// wired before any items are added.
		/// </summary>
		public anam_zpiType() {
			this.uniz = new global::System.ComponentModel.BindingList<unizType>();
			this.InitDefaults();
		}
		
		/// <summary>
		/// Leaves uniz null, so the instance is a bare baseline; GetActions uses it as the empty
		/// "previous" version when recording a creation.
		/// </summary>
		public anam_zpiType(bool initDefaults) {
			if (initDefaults) this.InitDefaults();
		}
		
		public virtual void InitDefaults() {
		}


		private global::System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
			// Lock-free subscribe: combine with the current delegate and retry whenever
			// CompareExchange finds that another thread replaced the field in between.
			add {
				var _handler = _PropertyChanged;
				global::System.ComponentModel.PropertyChangedEventHandler newHandler;
				do {
					newHandler = _handler;
					var desired = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(newHandler, value);
					_handler = global::System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, desired, newHandler);
				}
				while (_handler != newHandler);
			}
			remove {
				var _handler = _PropertyChanged;
				global::System.ComponentModel.PropertyChangedEventHandler newHandler;
				do {
					newHandler = _handler;
					var desired = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(newHandler, value);
					_handler = global::System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, desired, newHandler);
				}
				while (_handler != newHandler);
			}
		}
		
		/// <summary>
		/// Subscriber exceptions are caught and traced so that one failing handler cannot stop
		/// NotifyListener, which runs after every notification.
		/// </summary>
		protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			try {
				if (this._PropertyChanged != null) this._PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			catch (global::System.Exception ex) {
				global::System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Each list item becomes its own uniz element, in list order, ahead of zpi_souhrn_text;
		/// Deserialize expects exactly this order.
		/// </summary>
		public virtual void Serialize(global::System.Xml.XmlWriter xw) {
			if (this.uniz != null) {
				foreach (var _v in this.uniz) {
					global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, _v, "uniz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
				}
			}
			global::obvaRel.Util.XmlUtil.WriteElement(xw, (this.zpi_souhrn_text), "zpi_souhrn_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}
		
		public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
			xw.WriteStartElement("anam_zpiType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Problems are recorded on the reader with AddException rather than thrown, so parsing
		/// carries on and returns a partly filled object.
		/// </summary>
		public static anam_zpiType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
			var o = new anam_zpiType();

			// Only the first attribute is inspected; namespace declarations and xsi attributes are
			// accepted there, and any other attribute is recorded as unexpected.
			if (xr.MoveToFirstAttribute()) {
				if (xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance") 
				xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2756});
			}

			// Returns from the attribute to the element so that IsEmptyElement describes the
			// element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				var initialDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read(); //move into element

				//! can be sequence
				var uniz__tmp = new global::System.ComponentModel.BindingList<unizType>();
				while (unizType.CanDeserialize(xr, "uniz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					uniz__tmp.Add(unizType.Deserialize(xr));

				o.uniz = uniz__tmp;
				// The summary text is optional and is read only if it is the next element after
				// the uniz run.
				if (xr.IsElement("zpi_souhrn_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
					if (!xr.SkipNill()) xr.Try(() => o.zpi_souhrn_text = xr.ReadElementContentAsString()
										, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2759);
				}

				// Any leftover child is unexpected; reading on until the depth returns to the
				// starting depth lands on this element's end tag.
				if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement) {
					xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2756});
					while (xr.Read() && xr.Depth!=initialDepth);
				}
			}
			else xr.ObjectParsingStart(o);
			xr.Read(); //move after
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Used by parent readers to decide whether the current node is this element: namespace,
		/// local name and Element node type must all match.
		/// </summary>
		public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
		}
		
		/// <summary>
		/// A derived class passes calledFromDerived=true so the context's before and after hooks
		/// fire only once, from the outermost Validate.
		/// </summary>
		public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			  this.ValidateUniz(ctx, path);
			  this.ValidateZpi_souhrn_text(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}


		
		/// <summary>
		///Misto pro popis jednoho nozoveho identifikatoru nebo implantatu (=zdravotni pomucka, tj. umele ucinny nebo umele funkni element, ktery je zaveden, nebo pristupen z vnejsku do tela za ucelem nahrady, podpory, obnoveni nebo zmene funkce orgnismu).
		///Podrobny popis mapovani na polozky bloku uniz - viz TAB 1.
		///C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd:2755
		///</summary>
		public void ValidateUniz(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
				// Each item gets a one-based indexed path; for path "p", the second item is
				// validated at "p/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}uniz[2]". A null or empty list
				// raises a Required violation instead.
				if (this.uniz != null && this.uniz.Count() > 0) {
					var _index = 0;
					foreach (var o in this.uniz) {
						((global::obvaRel.Xsd.IValidatable)o).Validate(ctx, ((path==null?"":path+"/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}uniz[" + (_index+1) + "]"), false, false, _index);
						_index++;
					}
				}
				else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}uniz", "Required", null, null, null) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2758});
		}

		
		/// <summary>
		///fakultativni textove sdeleni
		///C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd:2759
		///</summary>
		public void ValidateZpi_souhrn_text(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.zpi_souhrn_text!=null) {
			}
		}

		
		private global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.Xml.Serialization.XmlIgnore]	
		public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get { return this._Block; } set { this._Block = value; } }

		
		private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return this._AccessControl==null ? this._AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl() : this._AccessControl; } }

		
		private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.Xml.Serialization.XmlIgnore]
		public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return this._AccessControlPrev==null ? this._AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl() : this._AccessControlPrev; } }

		/// <summary>
		/// A null Path becomes "", which matches no case, so the action is ignored.
		/// </summary>
		public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
			switch (action.Path ?? "") {
				case "uniz":
					if (action.ActionKind=="insert") {
						// Each added item receives __Parent through the list's ListChanged
						// handler.
						this.uniz.AddRange(action.GetValues<unizType>());
					}
					else if (action.ActionKind=="delete") {
						// The item to delete is the one whose GetActions against the recorded
						// previous value yields no actions, i.e. it equals that value. Single
						// throws if zero or several items match.
						var val = (unizType)action.PrevValue._choice_0.AnyValue[0];

						var o = this.uniz.Single(u => u.GetActions(new global::obvaRel.Xsd.ActionsContext {}, val).Count==0);
						this.uniz.Remove(o);
					}

				break;
				case "zpi_souhrn_text":
					// Applied whatever ActionKind says; the setter raises notifications only if
					// the text actually changes.
					this.zpi_souhrn_text = action.Value._choice_0.StringValue;
				break;
			}
		}

		public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion) {
			// A non-null argument of another type throws InvalidCastException; null passes through
			// and means creation.
			return this.GetActions(ctx, (anam_zpiType)newVersion);
		}

		public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, anam_zpiType newVersion) {
			var actions = new global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();

			var prev = this;
			// With no new version, this object is treated as newly created: a create action
			// followed by the diff from an empty baseline to this object's full contents.
			if (newVersion==null) {
				prev = new anam_zpiType(false);
				newVersion = this;
				global::obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(prev.GetActions(ctx, newVersion));
				return actions;
			}

			actions.AddObjectCollectionUpdate(ctx, "uniz", prev.uniz, newVersion.uniz);
			// String != compares values, so an equal text in a different instance produces no
			// update.
			if (prev.zpi_souhrn_text!=newVersion.zpi_souhrn_text)
				global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "zpi_souhrn_text", prev.zpi_souhrn_text, newVersion.zpi_souhrn_text);

			return actions;
		}

		protected global::System.ComponentModel.BindingList<unizType> _uniz;
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="uniz")]
		[global::System.Xml.Serialization.XmlElement(ElementName="uniz")]
		[global::obvaRel.Util.FieldAttribute(
			Label = @"zdravotní pomůcky a implantáty",MinOccurs=1, MaxOccurs=global::System.Int32.MaxValue,
			Description = @"Podrobný popis mapování na položky bloku uniz - viz TAB 1.",
			Optional = false, 
			NodeUri= @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_zpiType:uniz",
			XsdFile= @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public global::System.ComponentModel.BindingList<unizType> uniz {
			get { return this._uniz; }
			set {
				// BindingList does not override Equals, so this is a reference check; assigning
				// the same list again does nothing.
				if (!Object.Equals(value, this._uniz)) {
					this._uniz = value;

					if (value != null) {
						foreach (var o in value) {
							o.__Parent = this;
						}
						// Items added later also get __Parent, and any change to the list,
						// including removals, is reported to the listener as a change to uniz.
						value.ListChanged += (sender, e) => {
							if (e.ListChangedType == global::System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null) {
								value[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs("uniz"));
						};
					}

					this.NotifyPropertyChanged("uniz");
				}
			}
		}

		protected string _zpi_souhrn_text;
		[global::System.Xml.Serialization.XmlElement(ElementName="zpi_souhrn_text")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="zpi_souhrn_text")]
		[global::obvaRel.Util.FieldAttribute(
			Label = @"zdravotní pomůcky a implantáty - souhrnný text",
			Description = @"fakultativní textové sdělení",
			Optional = true, 
			NodeUri= @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_zpiType:zpi_souhrn_text",
			XsdFile= @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		public string zpi_souhrn_text {
			get { return this._zpi_souhrn_text; }
			set {
				// Notifies only when the value changes, so repeated assignments of the same text
				// stay silent.
				if (value!=this._zpi_souhrn_text) {
					this._zpi_souhrn_text = value;
					this.NotifyPropertyChanged("zpi_souhrn_text");
				}
			}
		}

		private object ___Parent;
		[global::obvaRel.Util.FieldAttribute(
			Required = true, 
			Optional = false, 
			NodeUri= @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_zpiType:__Parent")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
		[global::System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[global::System.Xml.Serialization.XmlIgnore]
		public object __Parent {
			// A back-reference set by the owning list's setter and handler; Serialize does not
			// write it.
			get { return this.___Parent; }
			set { this.___Parent = value; }
		}


		public anam_zpiType CopyTo(anam_zpiType dest, MappingContext ctx) {
			// If dest has already been visited in this copy, it is returned as is, which stops
			// endless recursion through shared or cyclic references.
			if (!ctx.DestInstances.Add(dest)) return dest;

			this.CopyToAtomic(dest);
			// When the source list is null or empty, dest keeps its existing uniz; otherwise each
			// item is copied into the destination instance supplied by the context.
			if (this.uniz!=null && this.uniz.Any()) dest.uniz = this.uniz.Select(o => o.CopyTo(ctx.GetInstance<unizType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone() {
			// A deep copy into a fresh instance, with a new context so that no earlier copy state
			// is reused.
			return this.CopyTo(new anam_zpiType(), new MappingContext());
		}

		public anam_zpiType CopyToAtomic(anam_zpiType dest) {
			dest.zpi_souhrn_text = this.zpi_souhrn_text;
			return dest;
		}

		public override string ToString() {
			// Empty parts are dropped: two items "A" and "B" with text "t" give "A, B, t"; no
			// items and a null text give "".
			var stringValue = new string[] {
				this.uniz==null ? "" : this.uniz.Select(o => o + "").Join(", "),
				(this.zpi_souhrn_text + "")
			}
			.Where(o => o!="");
			return stringValue.Join(", ");
		}

		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node { Name = "anam_zpiType" };

			obvaRel.Xsd.Node existing;
			// An object that has already been mapped contributes copies of its existing children,
			// so a shared or cyclic object is not expanded again.
			if (ctx.TryGetNode(this, out existing)) {
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			}
			// Registered before recursing into children so that a cycle back to this object hits
			// the cached node.
			ctx.AddNode(this, _n);
		
			if (this.uniz!=null) {
				var _index = 0;
				// Items that do not implement ITree are skipped, and _index counts only the items
				// actually added.
				foreach (var i_o in this.uniz.OfType<obvaRel.Xsd.ITree>()) {
					_n.Add(i_o.ToNode(new obvaRel.Xsd.Node {
						 Name = "uniz",
						 Label = "zdravotní pomůcky a implantáty",
						 DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGC.htm",
						 Description = "Podrobný popis mapování na položky bloku uniz - viz TAB 1.",
						 ValueObj = i_o,
						 Index = _index,
						 MinOccurs = 1,
						 MaxOccurs = int.MaxValue,
					 }, ctx)
					);
					_index++;
				}
			}
			// Added only when the text is non-null, matching its minimum occurrence of zero.
			if (this.zpi_souhrn_text != null) _n.Add(new obvaRel.Xsd.Node {
				 Name = "zpi_souhrn_text",
				 Label = "zdravotní pomůcky a implantáty - souhrnný text",
				 DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFI.htm",
				 Description = "fakultativní textové sdělení",
				 Value = this.zpi_souhrn_text + "",
				 ValueObj = this.zpi_souhrn_text,
				 MinOccurs = 0,
				 MaxOccurs = 1,
			 });
			_n.ValueObj = this;
			return _n;
		}

	}
}


#pragma warning restore 1591
