/*
 * Maps one XML element type to a plain object with six attributes: the string fields klic, n32,
 * n55 and poradi, and the optional dates plati_od and plati_do. Deserialize reads the element from
 * an XmlReaderEx, recording problems on the reader instead of throwing, and Serialize writes it
 * back. Validate checks each attribute against the length limits and records violations on a
 * ValidationContext. GetActions diffs two instances into update actions, and ProcessDocumentAction
 * applies such an action back onto an instance. Every property setter raises PropertyChanged and
 * calls NotifyListener, but only when the value actually changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4
{
	/// <summary>
	/// The attributes tie the class to its schema node for the Field-based metadata and to the
	/// DataContract name used by JSON and data-contract serializers.
	/// </summary>
	[Field(NodeUri = "lmhpuvnVetaType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[DataContract(Name = "lmhpuvnVetaType", Namespace = "")]
	public class lmhpuvnVetaType: INativeSerializable, IValidatable, IVersioned<lmhpuvnVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// The parameterless constructor always runs InitDefaults, so any overriding defaults apply
		/// to objects created by Deserialize and Clone.
		/// </summary>
		public lmhpuvnVetaType()
		{
			this.InitDefaults();
		}

		/// <summary>
		/// Passing false skips InitDefaults; GetActions relies on this to get a blank baseline
		/// whose fields are all null.
		/// </summary>
		public lmhpuvnVetaType(bool initDefaults)
		{
			if(initDefaults)
				this.InitDefaults();
		}

		public virtual void InitDefaults()
		{
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Exceptions thrown by subscribers are caught and traced, so a faulty handler cannot break
		/// a property setter.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try
			{
				if(PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}

			// This runs after the event even when a handler threw, because it sits outside the try
			// block.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Only attributes are written, so the caller must already have opened the element;
		/// SerializeAsElement does that for a standalone element.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, this.klic, "klic", "");
			XmlUtil.WriteAttribute(xw, this.n32, "n32", "");
			XmlUtil.WriteAttribute(xw, this.n55, "n55", "");
			XmlUtil.WriteAttribute(xw, this.poradi, "poradi", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("lmhpuvnVetaType", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// The reader must be positioned on the start tag. It ends positioned after the element,
		/// whether the element is empty or not, so callers can keep reading siblings.
		/// </summary>
		public static lmhpuvnVetaType Deserialize(XmlReaderEx xr)
		{
			if(xr.MoveToFirstAttribute())
			{
				// The keys are namespace plus ":" plus local name, and these attributes are
				// unqualified, so "klic" in no namespace becomes ":klic".
				var attribs = new HashSet<string>(new string[] {":klic",":n32",":n55",":poradi",":plati_od",":plati_do"});
				do
				{
					// Namespace declarations and xsi attributes are exempt; any other unknown
					// attribute is recorded as an exception on the reader and the parse goes on.
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attribs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1266});
				}
				while(xr.MoveToNextAttribute());
			}

			// Each attribute is read inside xr.Try, so one bad value, such as a malformed date, is
			// recorded with its schema line while the other attributes are still parsed.
			var o = new lmhpuvnVetaType();

			// parse attributes
			if(xr.MoveToAttribute("klic", ""))
				xr.Try(() => o.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1267);

			if(xr.MoveToAttribute("n32", ""))
				xr.Try(() => o.n32 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1268);

			if(xr.MoveToAttribute("n55", ""))
				xr.Try(() => o.n55 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1269);

			if(xr.MoveToAttribute("poradi", ""))
				xr.Try(() => o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1270);

			// The date attributes go through Date.Parse, and a parse failure leaves the field
			// null.
			if(xr.MoveToAttribute("plati_od", ""))
				xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1271);

			if(xr.MoveToAttribute("plati_do", ""))
				xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1272);

			// This returns the reader from the last attribute to the element node, so
			// IsEmptyElement and Depth below refer to the element itself.
			xr.MoveToElement();

			// parse node value
			if(!xr.IsEmptyElement)
			{
				// The element's depth is saved so that skipping unexpected content stops at this
				// element's own end tag.
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// The type has no child content. After one Read, anything other than the matching
				// end tag is reported once as an unexpected node.
				if(xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1266});
					// Reading continues until the depth falls back to the element's level, which
					// is the end tag. The whole subtree is skipped, not just the first unexpected
					// node.
					while(xr.Read()) // read until end of element
						if(xr.Depth == depth)
							break;
				}
			}
			else
				xr.ObjectParsingStart(o);

			// For an empty element this steps past the self-closing tag; otherwise it steps past
			// the end tag reached above.
			xr.Read(); // Move after end tag.

			xr.ObjectParsingEnd(o);

			return o;
		}

		public static bool CanDeserialize(XmlReaderEx xr,string localName,string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// The calledFromDerived flag lets a subclass run these field checks without the before and
		/// after hooks firing twice.
		/// </summary>
		public virtual void Validate(ValidationContext ctx,string path = null,bool anonymous = true,bool calledFromDerived = false,int? index = 0)
		{
			if(!calledFromDerived)
				ctx.OnBeforeValidate(this,path,anonymous);

			this.ValidateKlic(ctx,path);
			this.ValidateN32(ctx,path);
			this.ValidateN55(ctx,path);
			this.ValidatePoradi(ctx,path);
			this.ValidatePlati_od(ctx,path);
			this.ValidatePlati_do(ctx,path);

			if(!calledFromDerived)
				ctx.Validate(this,path,anonymous);
		}

		/// <summary>
		/// klic is the only required attribute. A null value gives a Required violation, and any
		/// non-null value must be exactly one character long, so "" and "AB" both fail.
		/// </summary>
		public void ValidateKlic(ValidationContext ctx,string path = null)
		{
			if(this.klic != null)
			{
				// The path is extended with an XPath-like suffix, giving for example
				// "/root[@klic]", so each violation points at the attribute.
				if(this.klic.Length < 1)
					ctx.AddViolation(new SchemaViolation(path+"[@klic]","MinLength","1",this.klic.Length,this.klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr = 1267});

				if(this.klic.Length > 1)
					ctx.AddViolation(new SchemaViolation(path+"[@klic]","MaxLength","1",this.klic.Length,this.klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr = 1267});
			}
			else
				ctx.AddViolation(new SchemaViolation(path+"[@klic]","Required",null,null,null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr = 1267});
		}

		/// <summary>
		/// n32 is optional, so a null value is accepted. An empty string breaks MinLength, and a
		/// 33-character string breaks MaxLength 32.
		/// </summary>
		public void ValidateN32(ValidationContext ctx,string path = null)
		{
			if(this.n32 != null)
			{
				if(this.n32.Length < 1)
					ctx.AddViolation(new SchemaViolation(path+"[@n32]","MinLength","1",this.n32.Length,this.n32) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr = 1268});

				if(this.n32.Length > 32)
					ctx.AddViolation(new SchemaViolation(path+"[@n32]","MaxLength","32",this.n32.Length,this.n32) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr = 1268});
			}
		}

		public void ValidateN55(ValidationContext ctx,string path = null)
		{
			if(this.n55 != null)
			{
				if(this.n55.Length < 1)
					ctx.AddViolation(new SchemaViolation(path+"[@n55]","MinLength","1",this.n55.Length,this.n55) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr = 1269});

				if(this.n55.Length > 55)
					ctx.AddViolation(new SchemaViolation(path+"[@n55]","MaxLength","55",this.n55.Length,this.n55) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr = 1269});
			}
		}

		/// <summary>
		/// poradi follows the same rule as the other optional strings, with 1 to 6 characters
		/// allowed.
		/// </summary>
		public void ValidatePoradi(ValidationContext ctx,string path = null)
		{
			if(this.poradi != null)
			{
				if(this.poradi.Length < 1)
					ctx.AddViolation(new SchemaViolation(path+"[@poradi]","MinLength","1",this.poradi.Length,this.poradi) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr = 1270});

				if(this.poradi.Length > 6)
					ctx.AddViolation(new SchemaViolation(path+"[@poradi]","MaxLength","6",this.poradi.Length,this.poradi) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr = 1270});
			}
		}

		public void ValidatePlati_od(ValidationContext ctx,string path = null)
		{
			if(this.plati_od != null)
			{
			}
		}

		public void ValidatePlati_do(ValidationContext ctx,string path = null)
		{
			if(this.plati_do != null)
			{
			}
		}

		BlockType _Block = null;
		[System.Xml.Serialization.XmlIgnore]
		[NotMapped]
		public BlockType Block { get { return _Block; } set { _Block = value; } }
		/// <summary>
		/// The two access-control objects are created on first read, so the getters never return
		/// null.
		/// </summary>
		AccessControl _AccessControl = null;
		[System.Xml.Serialization.XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
		AccessControl _AccessControlPrev = null;
		[System.Xml.Serialization.XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
		/// <summary>
		/// The path is matched one character at a time against the six attribute names. An unknown
		/// or null path, which is treated as "", changes nothing.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			var _p = action.Path ?? "";
			if((_p.Length == 4 && _p[0] == 'k' && _p[1] == 'l' && _p[2] == 'i' && _p[3] == 'c'))
				this.klic = action.Value._choice_0.StringValue;
			else if((_p.Length >= 1 && _p[0] == 'n'))
			{
				if((_p.Length == 3 && _p[1] == '3' && _p[2] == '2'))
					this.n32 = action.Value._choice_0.StringValue;
				else if((_p.Length == 3 && _p[1] == '5' && _p[2] == '5'))
					this.n55 = action.Value._choice_0.StringValue;
			}
			else if((_p.Length >= 1 && _p[0] == 'p'))
			{
				// For "plati_od", the first character 'p' leads here and the name is 8 characters
				// long. It fails the poradi test, passes "lati_", then 'o','d' selects plati_od.
				if((_p.Length == 6 && _p[1] == 'o' && _p[2] == 'r' && _p[3] == 'a' && _p[4] == 'd' && _p[5] == 'i'))
					this.poradi = action.Value._choice_0.StringValue;
				else if((_p.Length >= 6 && _p[1] == 'l' && _p[2] == 'a' && _p[3] == 't' && _p[4] == 'i' && _p[5] == '_'))
				{
					if((_p.Length == 8 && _p[6] == 'o' && _p[7] == 'd'))
						this.plati_od = action.Value._choice_0.DateValue;
					else if((_p.Length == 8 && _p[6] == 'd' && _p[7] == 'o'))
						this.plati_do = action.Value._choice_0.DateValue;
				}
			}
		}
		/// <summary>
		/// A null argument passes the cast as null and leads to the create path; an argument of
		/// another type throws InvalidCastException.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (lmhpuvnVetaType)newVersion);
		}
		/// <summary>
		/// The result describes how to go from this instance to newVersion, with one update per
		/// attribute that differs.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, lmhpuvnVetaType newVersion)
		{
			var actions = new List<DocumentAction>();
			var oldVersion = this;

			// With no new version, this instance is treated as newly created: it emits a create
			// action and then diffs a blank instance against itself, so every non-null attribute
			// becomes an update.
			if(newVersion == null)
			{
				oldVersion = new lmhpuvnVetaType(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));

				return actions;
			}

			// String comparison uses value equality, so equal text in distinct string objects
			// gives no action.
			if(oldVersion.klic != newVersion.klic)
				UtilIVersioned.AddUpdate(actions, "klic", oldVersion.klic, newVersion.klic);

			if(oldVersion.n32 != newVersion.n32)
				UtilIVersioned.AddUpdate(actions, "n32", oldVersion.n32, newVersion.n32);

			if(oldVersion.n55 != newVersion.n55)
				UtilIVersioned.AddUpdate(actions, "n55", oldVersion.n55, newVersion.n55);

			if(oldVersion.poradi != newVersion.poradi)
				UtilIVersioned.AddUpdate(actions, "poradi", oldVersion.poradi, newVersion.poradi);

			// Nullable Date values compare as equal when both are null or both hold equal values.
			if(oldVersion.plati_od != newVersion.plati_od)
				UtilIVersioned.AddUpdate(actions, "plati_od", oldVersion.plati_od, newVersion.plati_od);

			if(oldVersion.plati_do != newVersion.plati_do)
				UtilIVersioned.AddUpdate(actions, "plati_do", oldVersion.plati_do, newVersion.plati_do);

			return actions;
		}


		/// <summary>
		/// Each property has a protected backing field that subclasses can set directly, bypassing
		/// change notification.
		/// </summary>
		protected string _klic = null;
		[DataMember(Name = "klic")]
		[Field(Label = "klic", MinLength = 1, MaxLength = 1, Required = true, Optional = false, NodeUri = "lmhpuvnVetaType:klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName = "klic")]
		[MaxLength(1)]
		public string klic
		{
			get { return this._klic; }
			set
			{
				// The equality guard keeps repeated assignments of the same value from raising
				// events.
				if(value != this._klic)
				{
					this._klic = value;
					this.NotifyPropertyChanged("klic");
				}
			}
		}

		protected string _n32 = null;
		[DataMember(Name = "n32")]
		[Field(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "lmhpuvnVetaType:n32", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName = "n32")]
		[MaxLength(32)]
		public string n32
		{
			get { return this._n32; }
			set
			{
				if(value != this._n32)
				{
					this._n32 = value;
					this.NotifyPropertyChanged("n32");
				}
			}
		}

		protected string _n55 = null;
		[DataMember(Name = "n55")]
		[Field(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "lmhpuvnVetaType:n55", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName = "n55")]
		[MaxLength(55)]
		public string n55
		{
			get { return this._n55; }
			set
			{
				if(value != this._n55)
				{
					this._n55 = value;
					this.NotifyPropertyChanged("n55");
				}
			}
		}

		protected string _poradi = null;
		[DataMember(Name = "poradi")]
		[Field(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "lmhpuvnVetaType:poradi", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName = "poradi")]
		[MaxLength(6)]
		public string poradi
		{
			get { return this._poradi; }
			set
			{
				if(value != this._poradi)
				{
					this._poradi = value;
					this.NotifyPropertyChanged("poradi");
				}
			}
		}

		protected Date? _plati_od = null;
		[DataMember(Name = "plati_od")]
		[Field(Label = "plati_od", Optional = true, NodeUri = "lmhpuvnVetaType:plati_od", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public Date? plati_od
		{
			get { return this._plati_od; }
			set
			{
				if(value != this._plati_od)
				{
					this._plati_od = value;
					this.NotifyPropertyChanged("plati_od");
				}
			}
		}

		protected Date? _plati_do = null;
		[DataMember(Name = "plati_do")]
		[Field(Label = "plati_do", Optional = true, NodeUri = "lmhpuvnVetaType:plati_do", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public Date? plati_do
		{
			get { return this._plati_do; }
			set
			{
				if(value != this._plati_do)
				{
					this._plati_do = value;
					this.NotifyPropertyChanged("plati_do");
				}
			}
		}

		/// <summary>
		/// The parent link is excluded from XML, so Serialize and Deserialize never touch it.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		[DataMember(Name = "__Parent")]
		[Field(Required = true, Optional = false, NodeUri = "lmhpuvnVetaType:__Parent")]
		[XmlElement(ElementName = "__Parent")]
		public object __Parent { get; set; }

		/// <summary>
		/// The DestInstances set records every destination already handled. A destination seen
		/// before is returned unchanged, which stops copying from repeating when object graphs
		/// share nodes.
		/// </summary>
		public lmhpuvnVetaType CopyTo(lmhpuvnVetaType dest, MappingContext ctx)
		{
			// The destination is registered before its fields are copied.
			if(!ctx.DestInstances.Add(dest))
				return dest;

			this.CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);

			return dest;
		}

		/// <summary>
		/// A new MappingContext gives each clone its own visited set. Since every field is a string
		/// or a Date value, the copy shares no mutable state with the source.
		/// </summary>
		public object Clone()
		{
			return this.CopyTo(new lmhpuvnVetaType(), new MappingContext());
		}


		/// <summary>
		/// These are plain assignments through the setters, so the destination raises
		/// PropertyChanged for each field that differs.
		/// </summary>
		public lmhpuvnVetaType CopyToAtomic(lmhpuvnVetaType dest)
		{
			dest.klic = this.klic;
			dest.n32 = this.n32;
			dest.n55 = this.n55;
			dest.poradi = this.poradi;
			dest.plati_od = this.plati_od;
			dest.plati_do = this.plati_do;
			return dest;
		}

		public override string ToString()
		{
			// Null fields become "" and are then filtered out. For example, klic "A", n32 null and
			// poradi "3", with no other values, give "A, 3".
			var v = new string[] {this._klic ?? "", this._n32 ?? "", this._n55 ?? "", this._poradi ?? "", String.Concat(this._plati_od), String.Concat(this._plati_do) };
			return v.Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// When ctx already holds a node for this instance, that node's children are attached and
		/// no new nodes are built, so an object reached twice is not expanded twice.
		/// </summary>
		public virtual Node ToNode(Node _n = null,INodeMap ctx = null)
		{
			if(ctx == null)
				ctx = new MappingContextBase();

			if(_n == null)
				_n = new Node() {Name = "lmhpuvnVetaType"};

			if(ctx.TryGetNode(this,out Node n2))
			{
				_n.AddChildrenFromTypeNode(n2);
				return _n;
			}

			ctx.AddNode(this,_n);
			// klic is always added because it is required, even when null, in which case Value is
			// "". Optional attributes appear only when set.
			_n.Add(new Node() {Name = "klic",Label = "klic",Value = this.klic ?? "",ValueObj = this.klic,MinOccurs = 1,MaxOccurs = 1});

			if(this.n32 != null)
				_n.Add(new Node() {Name = "n32",Label = "n32",Value = this.n32 ?? "",ValueObj = this.n32,MinOccurs = 0,MaxOccurs = 1});

			if(this.n55 != null)
				_n.Add(new Node() {Name = "n55",Label = "n55",Value = this.n55 ?? "",ValueObj = this.n55,MinOccurs = 0,MaxOccurs = 1});

			if(this.poradi != null)
				_n.Add(new Node() {Name = "poradi",Label = "poradi",Value = this.poradi ?? "",ValueObj = this.poradi,MinOccurs = 0,MaxOccurs = 1});

			if(this.plati_od.HasValue)
				_n.Add(new Node() {Name = "plati_od",Label = "plati_od",Value = this.plati_od.ToString(),ValueObj = this.plati_od,MinOccurs = 0,MaxOccurs = 1});

			if(this.plati_do.HasValue)
				_n.Add(new Node() {Name = "plati_do",Label = "plati_do",Value = this.plati_do.ToString(),ValueObj = this.plati_do,MinOccurs = 0,MaxOccurs = 1});

			// ValueObj links the tree node back to this object.
			_n.ValueObj = this;

			return _n;
		}
	}
}
