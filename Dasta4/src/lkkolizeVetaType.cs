/*
 * Models one record of a schema-defined type with four string attributes and two optional dates.
 * It moves that record between XML, a validation pass, change-tracking actions and a generic node
 * tree. Deserialize reads the attributes from an XmlReaderEx into a new instance, Serialize writes
 * them back, and Validate checks each string's length against its declared limits. Every property
 * setter raises PropertyChanged only when the value really changes. GetActions diffs two instances
 * field by field into actions that ProcessDocumentAction can replay, and CopyTo, Clone and ToNode
 * use a mapping context to recognise an instance they have already handled.
 */
namespace Dasta4
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Diagnostics;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Runtime.Serialization;
	using System.Xml;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using obvaRel.Xsd.https___ezprava_net_xsd;
	using System.Xml.Serialization;

	[Field(NodeUri="lkkolizeVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[DataContract(Name="lkkolizeVetaType", Namespace="")]
	public class lkkolizeVetaType: INativeSerializable, IValidatable, IVersioned<lkkolizeVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Runs InitDefaults, which is empty here but virtual, so a derived type can supply
		/// defaults that attribute reads later overwrite.
		/// </summary>
		public lkkolizeVetaType()
		{
			InitDefaults();
		}

		/// <summary>
		/// Passing false skips InitDefaults; GetActions uses this to build a bare baseline to diff
		/// against.
		/// </summary>
		public lkkolizeVetaType(bool initDefaults)
		{
			if(initDefaults)
				InitDefaults();
		}

		public virtual void InitDefaults()
		{
		}

		/// <summary>
		/// Backing delegate for the event, read directly by NotifyPropertyChanged.
		/// </summary>
		private PropertyChangedEventHandler _PropertyChanged;
		public event PropertyChangedEventHandler PropertyChanged
		{
			// Lock-free subscribe: if another thread swaps the field between the read and
			// CompareExchange, the returned value differs from origValue and the loop retries with
			// that newer list, so no concurrent subscription is lost.
			add
			{
				PropertyChangedEventHandler wrapperFunc = _PropertyChanged;
				PropertyChangedEventHandler origValue;
				do
				{
					origValue = wrapperFunc;
					PropertyChangedEventHandler combinedValue = (PropertyChangedEventHandler)Delegate.Combine(origValue, value);
					wrapperFunc = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, combinedValue, origValue);
				}
				while(wrapperFunc != (object)origValue);
			}
			// Same retry loop as add; removing a handler that is not subscribed leaves the list
			// unchanged, so one pass ends the loop.
			remove
			{
				PropertyChangedEventHandler wrapperFunc = _PropertyChanged;
				PropertyChangedEventHandler origValue;
				do
				{
					origValue = wrapperFunc;
					PropertyChangedEventHandler combinedValue = (PropertyChangedEventHandler)Delegate.Remove(origValue, value);
					wrapperFunc = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, combinedValue, origValue);
				}
				while(wrapperFunc != (object)origValue);
			}
		}

		/// <summary>
		/// CallerMemberName fills in the calling property's name, so setters call this with no
		/// argument. A throwing handler is caught and written to Trace so the setter still
		/// completes, and NotifyListener runs either way.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			try
			{
				if(_PropertyChanged != null)
				{
					_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
			}
			catch(Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Writes attributes only, with no start or end tag, so the caller must already have an
		/// element open; SerializeAsElement supplies one. Dates are formatted through
		/// XmlConvertAtomic.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			xw.WriteAttribute(this.klic, "klic", "");
			xw.WriteAttribute(this.n55, "n55", "");
			xw.WriteAttribute(this.n90, "n90", "");
			xw.WriteAttribute(this.poradi, "poradi", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
		}

		/// <summary>Serialize to element</summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("lkkolizeVetaType", "");
			Serialize( xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on the element's start tag. The first pass flags every attribute
		/// outside the known set, skipping namespace declarations and xsi attributes. The lookup
		/// key is namespace plus ":" plus local name, so an unqualified klic becomes ":klic".
		/// Problems go to xr.AddException rather than being thrown, so parsing continues.
		/// </summary>
		public static lkkolizeVetaType Deserialize(XmlReaderEx xr)
		{
            var knownFieldsParent = new HashSet<string>()
		    {
                ":klic",
                ":n55",
                ":n90",
                ":poradi",
                ":plati_od",
                ":plati_do"
		    };
            if(xr.MoveToFirstAttribute())
            {
                do
                {
                    if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownFieldsParent.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1248});
                }
                while(xr.MoveToNextAttribute());
            }
            // Built through the parameterless constructor, so InitDefaults runs before any
            // attribute value is assigned.
            lkkolizeVetaType o = new lkkolizeVetaType();
			if(xr.MoveToAttribute("klic", ""))
			{
				// Each read is wrapped in xr.Try together with the schema location of that
				// attribute, so a bad value is tied to its source rule.
				xr.Try(() =>
				{
					o.klic = xr.ReadContentAsString();
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1249);
			}

			if(xr.MoveToAttribute("n55", ""))
			{
				xr.Try(() =>
				{
					o.n55 = xr.ReadContentAsString();
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1250);
			}

			if(xr.MoveToAttribute("n90", ""))
			{
				xr.Try(() =>
				{
					o.n90 = xr.ReadContentAsString();
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1251);
			}

			if(xr.MoveToAttribute("poradi", ""))
			{
				xr.Try(() =>
				{
					o.poradi = xr.ReadContentAsString();
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1252);
			}

			if(xr.MoveToAttribute("plati_od", ""))
			{
				xr.Try(() =>
				{
					// The raw attribute text goes straight to Date.Parse; the dates get no other
					// conversion step.
					o.plati_od = Date.Parse(xr.ReadContentAsString());
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1253);
			}

			if(xr.MoveToAttribute("plati_do", ""))
			{
				xr.Try(() =>
				{
					o.plati_do = Date.Parse(xr.ReadContentAsString());
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1254);
			}

			// Moves back from the attributes to the element, so that IsEmptyElement and Depth
			// describe the element itself.
			xr.MoveToElement();
			// The type allows no child content. In a non-empty element the first Read must land on
			// the end tag. Anything else is reported once, and the loop then reads until Depth is
			// back at the element's level, which is its end tag.
			if(!xr.IsEmptyElement)
			{
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if(xr.NodeType != XmlNodeType.EndElement)
				{
						xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1248 });
					while(xr.Read() && xr.Depth != depth)
					{
					}
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Steps past the end tag, or past the empty element, so the caller's reader is left on
			// the following node.
			xr.Read();
			xr.ObjectParsingEnd(o);

			return o;
		}

		/// <summary>
		/// True only for an element start node whose local name and namespace both match;
		/// attributes are not inspected.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// When calledFromDerived is true, OnBeforeValidate and ctx.Validate are skipped, so a
		/// derived Validate can call this one and wrap the checks itself. Violations are added in
		/// the order of the calls below.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if(!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			this.ValidateKlic(ctx, path);
			this.ValidateN55(ctx, path);
			this.ValidateN90(ctx, path);
			this.ValidatePoradi(ctx, path);
			this.ValidatePlati_od(ctx, path);
			this.ValidatePlati_do(ctx, path);

			if(!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		public void ValidateKlic(ValidationContext ctx, string path = null)
		{
			if(klic != null)
            {
			    if(klic.Length < 1)
				    ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1249 });
			    if(klic.Length > 3)
				    ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "3", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1249 });
            }
			else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1249 });
		}

		/// <summary>
		/// Optional: null adds nothing; a set value must be 1 to 55 characters long.
		/// </summary>
		public void ValidateN55(ValidationContext ctx, string path = null)
		{
			if(n55 != null)
            {
			    if(n55.Length < 1)
				    ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1250 });
			    if(n55.Length > 55)
				    ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1250 });
            }
		}

		/// <summary>
		/// Optional: null adds nothing; a set value must be 1 to 90 characters long.
		/// </summary>
		public void ValidateN90(ValidationContext ctx, string path = null)
		{
			if(n90 != null)
            {
			    if(n90.Length < 1)
				    ctx.AddViolation(new SchemaViolation(path + "[@n90]", "MinLength", "1", n90.Length, n90) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1251 });
			    if(n90.Length > 90)
				    ctx.AddViolation(new SchemaViolation(path + "[@n90]", "MaxLength", "90", n90.Length, n90) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1251 });
            }
		}

		/// <summary>
		/// Optional: null adds nothing; a set value must be 1 to 6 characters long.
		/// </summary>
		public void ValidatePoradi(ValidationContext ctx, string path = null)
		{
			if(poradi != null)
            {
			    if(poradi.Length < 1)
				    ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1252 });
			    if(poradi.Length > 6)
				    ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1252 });
            }
		}

		/// <summary>
		/// No facet is checked for this date, so no violation is ever added.
		/// </summary>
		public void ValidatePlati_od(ValidationContext ctx, string path = null)
		{
			if(plati_od.HasValue)
			{
				// no restriction
			}
		}

		/// <summary>
		/// As with plati_od, no violation is ever added.
		/// </summary>
		public void ValidatePlati_do(ValidationContext ctx, string path = null)
		{
			if(plati_do.HasValue)
			{
				// no restriction
			}
		}

		/// <summary>
		/// A plain stored value, excluded by XmlIgnore and NotMapped. Serialize, CopyToAtomic and
		/// GetActions leave it alone.
		/// </summary>
		private BlockType _Block;
		[XmlIgnore]
		[NotMapped]
		public BlockType Block
		{
			get
			{
				return this._Block;
			}
			set
			{
				this._Block = value;
			}
		}

		/// <summary>
		/// Created lazily on first read, so callers never get null; it has no setter.
		/// </summary>
		private AccessControl _AccessControl;
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControl
		{
			get 
			{
				return _AccessControl ?? (_AccessControl = new AccessControl());
			}
		}

		/// <summary>
		/// Same lazy creation as AccessControl, kept in a separate instance.
		/// </summary>
		private AccessControl _AccessControlPrev;
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControlPrev
		{
			get 
			{
				return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
			}
		}

		/// <summary>Perform this action on the version.</summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
            // A null Path becomes "" and matches no case. Any unrecognised path is therefore
            // ignored without error. Strings come from StringValue and dates from DateValue, and
            // the assignments go through the setters, so PropertyChanged fires.
            switch(action.Path ?? "")
            {
            	case "klic":			
					klic = action.Value._choice_0.StringValue;
					break;
            	case "n55":			
					n55 = action.Value._choice_0.StringValue;
					break;
            	case "n90":			
					n90 = action.Value._choice_0.StringValue;
					break;
            	case "poradi":			
					poradi = action.Value._choice_0.StringValue;
					break;
            	case "plati_od":			
					plati_od = action.Value._choice_0.DateValue;
					break;
            	case "plati_do":			
					plati_do = action.Value._choice_0.DateValue;
					break;
            }
		}

		/// <summary>
		/// Casts the untyped version; null passes through, and an object of another type throws
		/// InvalidCastException.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (lkkolizeVetaType)newVersion);
		}

		/// <summary>
		/// Treats this as the old version. When newVersion is null, the object counts as new: a
		/// create action is emitted, then a bare instance is diffed against this one. Each non-null
		/// field then yields an update, e.g. only klic set gives a create plus one update.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, lkkolizeVetaType newVersion)
		{
			List<DocumentAction> res = new List<DocumentAction>();
			lkkolizeVetaType oldVersion = this;


			if(newVersion == null)
			{
				oldVersion = new lkkolizeVetaType(false);
				newVersion = this;
				res.AddCreateAction(this);
				res.AddRange(oldVersion.GetActions(ctx, newVersion));
				return res;
			}

						// String != compares by value, and the nullable dates use the lifted !=,
						// where null versus a value counts as a change. Updates follow this fixed
						// field order.
						if(oldVersion.klic != newVersion.klic)
				res.AddUpdate("klic", oldVersion.klic, newVersion.klic);

						if(oldVersion.n55 != newVersion.n55)
				res.AddUpdate("n55", oldVersion.n55, newVersion.n55);

						if(oldVersion.n90 != newVersion.n90)
				res.AddUpdate("n90", oldVersion.n90, newVersion.n90);

						if(oldVersion.poradi != newVersion.poradi)
				res.AddUpdate("poradi", oldVersion.poradi, newVersion.poradi);

						if(oldVersion.plati_od != newVersion.plati_od)
				res.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od);

						if(oldVersion.plati_do != newVersion.plati_do)
				res.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do);

			return res;
		}

		/// <summary>
		/// Setter skips assignment and notification when the new string equals the current one by
		/// value.
		/// </summary>
		protected string _klic;
		[XmlAttribute(AttributeName="klic")]
		[DataMember(Name="klic")]
		[Field(Label="klic", MinLength=1, MaxLength=3, Required=true, Optional=false, NodeUri="lkkolizeVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[MaxLength(3)]
		public string klic
		{
			get
			{
				return _klic;
			}
			set
			{
				if(value != _klic)
				{
					_klic = value;
					this.NotifyPropertyChanged();
				}
			}
		}

		protected string _n55;
		[XmlAttribute(AttributeName="n55")]
		[DataMember(Name="n55")]
		[Field(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="lkkolizeVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[MaxLength(55)]
		public string n55
		{
			get
			{
				return _n55;
			}
			set
			{
				if(value != _n55)
				{
					_n55 = value;
					this.NotifyPropertyChanged();
				}
			}
		}

		protected string _n90;
		[XmlAttribute(AttributeName="n90")]
		[DataMember(Name="n90")]
		[Field(Label="n90", MinLength=1, MaxLength=90, Optional=true, NodeUri="lkkolizeVetaType:n90", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[MaxLength(90)]
		public string n90
		{
			get
			{
				return _n90;
			}
			set
			{
				if(value != _n90)
				{
					_n90 = value;
					this.NotifyPropertyChanged();
				}
			}
		}

		protected string _poradi;
		[XmlAttribute(AttributeName="poradi")]
		[DataMember(Name="poradi")]
		[Field(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="lkkolizeVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[MaxLength(6)]
		public string poradi
		{
			get
			{
				return _poradi;
			}
			set
			{
				if(value != _poradi)
				{
					_poradi = value;
					this.NotifyPropertyChanged();
				}
			}
		}

		/// <summary>
		/// Nullable setter uses the lifted !=, so null to a value, a value to null, and a differing
		/// value each notify.
		/// </summary>
		protected Date? _plati_od;
		[DataMember(Name="plati_od")]
		[Field(Label="plati_od", Optional=true, NodeUri="lkkolizeVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public Date? plati_od
		{
			get
			{
				return _plati_od;
			}
			set
			{
				if(value != _plati_od)
				{
					_plati_od = value;
					this.NotifyPropertyChanged();
				}
			}
		}

		protected Date? _plati_do;
		[DataMember(Name="plati_do")]
		[Field(Label="plati_do", Optional=true, NodeUri="lkkolizeVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public Date? plati_do
		{
			get
			{
				return _plati_do;
			}
			set
			{
				if(value != _plati_do)
				{
					_plati_do = value;
					this.NotifyPropertyChanged();
				}
			}
		}

		/// <summary>
		/// Only stores the reference in _Parent. Serialize never writes it and CopyToAtomic never
		/// copies it, so clones start with no parent.
		/// </summary>
		[XmlIgnore]
		[DataMember(Name="__Parent")]
		[NotMapped]
		[Field(Required=true, Optional=false, NodeUri="lkkolizeVetaType:__Parent")]
		[XmlElement(ElementName="__Parent")]
		public object __Parent
		{
			get
			{
				return this._Parent;
			}
			set
			{
				this._Parent = value;
			}
		}
		
		private object _Parent;

		/// <summary>
		/// If dest was already added to DestInstances in this context, it is returned untouched, so
		/// one mapping run fills each destination once. AfterCopy runs only after the fields are
		/// copied.
		/// </summary>
		public lkkolizeVetaType CopyTo(lkkolizeVetaType dest, MappingContext ctx)
		{
			if(!ctx.DestInstances.Add(dest))
				return dest;
			this.CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Uses a fresh MappingContext on each call, so no state is shared with earlier copies.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new lkkolizeVetaType(), new MappingContext());
		}

		/// <summary>
		/// Copies just the six data fields, not Block, the access controls, the parent or event
		/// subscribers.
		/// </summary>
		public lkkolizeVetaType CopyToAtomic(lkkolizeVetaType dest)
		{
			dest.klic = klic;
			dest.n55 = n55;
			dest.n90 = n90;
			dest.poradi = poradi;
			dest.plati_od = plati_od;
			dest.plati_do = plati_do;
			return dest;
		}

		/// <summary>
		/// Nulls become "" and are then filtered out, e.g. klic "A" and poradi "2" with the rest
		/// unset gives "A, 2". A null date's ToString is "", so unset dates drop out too.
		/// </summary>
		public override string ToString()
		{
			string[] arr = new string[] { klic ?? "", n55 ?? "", n90 ?? "", poradi ?? "", plati_od.ToString(), plati_do.ToString() };
			return arr.Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// Creates a context and a root node when none are passed in. If this instance is already
		/// mapped in ctx, that node's children are copied into _n instead of being rebuilt.
		/// Otherwise the instance is registered before its children are added.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
		{
			if(ctx == null)
				ctx = new MappingContextBase();
			if(_n == null)
				_n = new obvaRel.Xsd.Node() { Name = "lkkolizeVetaType" };
			
			if(ctx.TryGetNode(this, out Node n))
			{
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}
			ctx.AddNode(this, _n);

								// klic is always added with MinOccurs 1, using "" as Value when
								// null; the optional fields below are added only when set.
								_n.Add(new obvaRel.Xsd.Node() { Name = "klic", Label="klic", Value = klic ?? "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1});
																	if(n55 != null)
					_n.Add(new obvaRel.Xsd.Node() { Name = "n55", Label="n55", Value = n55.ToString(), ValueObj = n55, MinOccurs = 0, MaxOccurs = 1});
																	if(n90 != null)
					_n.Add(new obvaRel.Xsd.Node() { Name = "n90", Label="n90", Value = n90.ToString(), ValueObj = n90, MinOccurs = 0, MaxOccurs = 1});
																	if(poradi != null)
					_n.Add(new obvaRel.Xsd.Node() { Name = "poradi", Label="poradi", Value = poradi.ToString(), ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1});
																if(plati_od != null)
					_n.Add(new obvaRel.Xsd.Node() { Name = "plati_od", Label="plati_od", Value = plati_od.ToString(), ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1});
																if(plati_do != null)
					_n.Add(new obvaRel.Xsd.Node() { Name = "plati_do", Label="plati_do", Value = plati_do.ToString(), ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1});
							// ValueObj is set last, so the node points back at this instance.
							_n.ValueObj = this;
			return _n;
		}
	}

}
