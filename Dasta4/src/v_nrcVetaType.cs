/*
 * Maps one record of an XML schema type to a C# object that holds six string and date attributes
 * and has no child content. Deserialize reads the record from an XmlReaderEx and records unknown
 * attributes and any element content as exceptions on the reader instead of throwing. Serialize
 * writes the six values back out. Validate checks them against the schema's length and required
 * rules. Every property setter raises PropertyChanged only when the value differs, so
 * CopyToAtomic, ProcessDocumentAction and deserialization all trigger notifications. GetActions
 * compares two instances, or a blank instance against this one, to produce create and update
 * actions that ProcessDocumentAction can later apply by attribute name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using ValidationContext = obvaRel.Xsd.ValidationContext;

#pragma warning disable 628


namespace Dasta4
{
	/// <summary>
	/// Both the DataContract name and the XML element name written by SerializeAsElement match the
	/// class name, with an empty namespace.
	/// </summary>
	[DataContract(Name = "v_nrcVetaType", Namespace = "")]
	[Field(NodeUri = "v_nrcVetaType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	public class v_nrcVetaType : INativeSerializable, IValidatable, IVersioned<v_nrcVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		#region Members
		
		//private
		PropertyChangedEventHandler __propertyChanged;
		/// <summary>
		/// Created on first read of the AccessControl property, so it is null until then.
		/// </summary>
		private AccessControl _AccessControl;
		private AccessControl _AccessControlPrev;
		/// <summary>
		/// The backing fields are protected so derived types can read and set them without raising
		/// change notifications.
		/// </summary>
		protected  string _klic;
		protected  string _n32;
		protected  string _n55;
		protected  string _poradi;
		/// <summary>
		/// The two dates are nullable, so null means the attribute is absent and it is not written
		/// out as a default date.
		/// </summary>
		protected  System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_od;
		protected  System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_do;
		
		#endregion
		
		#region Constructors
		
		public v_nrcVetaType()
		{
			InitDefaults();
		}
		
		/// <summary>
		/// Passing false leaves every field null and skips InitDefaults. GetActions relies on this
		/// to get an empty baseline to compare against.
		/// </summary>
		public v_nrcVetaType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}
		
		/// <summary>
		/// Has an empty body here and is virtual, so derived types can set initial values from the
		/// parameterless constructor.
		/// </summary>
		public virtual void InitDefaults()
		{
		}
		
		#endregion


		#region INotifyPropertyChanged

		#region Event that gets raised when any property changes
				
		/// <summary>
		/// Subscriptions use a lock-free compare-and-swap loop instead of a lock. If another thread
		/// changes the delegate between the read and the exchange, CompareExchange returns the
		/// newer value and the combine is retried on it.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler handler2;
				var current = __propertyChanged;

				do
				{
					handler2 = current;
					var combinedHandler = (PropertyChangedEventHandler)Delegate.Combine(handler2, value);
					current = Interlocked.CompareExchange(ref __propertyChanged, combinedHandler, handler2);
				}
				while (current != handler2);
			}
			// Uses the same retry loop as add, with Delegate.Remove in place of Delegate.Combine.
			remove
			{
				PropertyChangedEventHandler handler2;
				var current = __propertyChanged;

				do
				{
					handler2 = current;
					var removedHandler = (PropertyChangedEventHandler)Delegate.Remove(handler2, value);
					current = Interlocked.CompareExchange(ref __propertyChanged, removedHandler, handler2);
				}
				while (current != handler2);
			}
		}
		#endregion
		
		#region Method to raise the property change event
		
		/// <summary>
		/// An exception thrown by a subscriber is caught and written to Trace, so a failing handler
		/// never aborts the property setter that called this. NotifyListener still runs after it.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try
			{
				if (__propertyChanged != null)
				{
					__propertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion
		
		#endregion

		#region Serialization

		#region Serialize

		/// <summary>
		/// Writes only attributes, not the start or end of an element. The caller must have an
		/// element open, as SerializeAsElement does. The dates are converted to strings with
		/// XmlConvertAtomic first.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			#region Attributes
			xw.WriteAttribute(klic, "klic", "");
			xw.WriteAttribute(n32, "n32", "");
			xw.WriteAttribute(n55, "n55", "");
			xw.WriteAttribute(poradi, "poradi", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(plati_od), "plati_od", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(plati_do), "plati_do", "");
			#endregion
		}
		
		#endregion
		
		#region SerializeAsElement

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("v_nrcVetaType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		#endregion
		
		#region Deserialize
		/// <summary>
		/// Expects the reader to be positioned on the element. It does not check the element's
		/// name; CanDeserialize is the separate check for that. On return the reader has moved past
		/// the element.
		/// </summary>
		public static v_nrcVetaType Deserialize(XmlReaderEx xr)
		{
			#region Foreign attributes
			if (xr.MoveToFirstAttribute())
			{
			// Entries are keyed as namespace plus colon plus local name. The known attributes have
			// an empty namespace, so "klic" in any non-empty namespace does not match and is
			// reported as unexpected.
			HashSet<string> knownAttrsForeign = new HashSet<string> {":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do"};
				do
				{
					// Namespace declarations and xsi attributes are always allowed. Any other
					// unknown attribute is recorded on the reader and parsing continues.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && ! knownAttrsForeign.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					{
						xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1721});
					}
				} while (xr.MoveToNextAttribute());
			}
			#endregion
			
			v_nrcVetaType o = new v_nrcVetaType();
			// Each known attribute is read separately inside xr.Try, which receives the schema
			// location so that a parse failure, such as a bad date, is tied to that attribute.
			if (xr.MoveToAttribute("klic", "")) xr.Try(() => o.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1722);
			if (xr.MoveToAttribute("n32", "")) xr.Try(() => o.n32 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1723);
			if (xr.MoveToAttribute("n55", "")) xr.Try(() => o.n55 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1724);
			if (xr.MoveToAttribute("poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1725);
			if (xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1726);
			if (xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1727);
			// Moves back from the attributes to the element so that IsEmptyElement and Depth refer
			// to the element itself.
			xr.MoveToElement();
			// The type allows no content. For input like <v klic="A"><x/></v>, Read lands on x,
			// which is not an end element, so one exception is recorded. The loop then reads until
			// the reader is back at the start depth, which is the closing tag.
			if (!xr.IsEmptyElement)
			{
				int startDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1721});
					while (xr.Read() && xr.Depth != startDepth)
					{
					}
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Moves past the closing tag, or past the self-closing element, so the caller
			// continues at the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Matches only an element node whose namespace and local name are exactly the given
		/// values.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
		}
		#endregion
		#region ToString
		public override string ToString()
		{
			// Null strings and null dates both become empty strings and are then dropped. For
			// example, klic "A" and poradi "3" with everything else null gives "A, 3". This means
			// a value's position in the output does not identify which attribute it came from.
			var vals = new [] { klic ?? "", n32 ?? "", n55 ?? "", poradi ?? "", plati_od + "", plati_do + "" };
			return vals.Where(o => o != "").Join(", ");
		}
		#endregion
		#endregion

		#region Validate

		/// <summary>
		/// When calledFromDerived is true, the OnBeforeValidate and ctx.Validate hooks are skipped,
		/// so a derived type can call this for the shared attribute checks and run the hooks once
		/// itself.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived=false, int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);

			ValidateKlic(ctx, path);
			ValidateN32(ctx, path);
			ValidateN55(ctx, path);
			ValidatePoradi(ctx, path);
			ValidatePlati_od(ctx, path);
			ValidatePlati_do(ctx, path);

			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// klic is the only required attribute, so null gives a Required violation. An empty string
		/// is present and instead fails MinLength. Lengths 1 to 8 pass.
		/// </summary>
		public void ValidateKlic(ValidationContext ctx, string path = null)
		{
			if (klic != null)
			{
				if (klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1722});
				if (klic.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "8", klic.Length, klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1722});
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1722});
		}
		
		/// <summary>
		/// Optional attribute: null gives no violation. When present it must be 1 to 32 characters
		/// long.
		/// </summary>
		public void ValidateN32(ValidationContext ctx, string path = null)
		{
			if (n32 != null)
			{
				if (n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1723});
				if (n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1723});
			}
		}
		
		/// <summary>
		/// Optional attribute: null gives no violation. When present it must be 1 to 55 characters
		/// long.
		/// </summary>
		public void ValidateN55(ValidationContext ctx, string path = null)
		{
			if (n55 != null)
			{
				if (n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1724});
				if (n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1724});
			}
		}
		
		/// <summary>
		/// Optional attribute: null gives no violation. When present it must be 1 to 6 characters
		/// long.
		/// </summary>
		public void ValidatePoradi(ValidationContext ctx, string path = null)
		{
			if (poradi != null)
			{
				if (poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1725});
				if (poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1725});
			}
		}
		
		public void ValidatePlati_od(ValidationContext ctx, string path = null)
		{
			if (plati_od != null)
			{
			}
		}
		
		public void ValidatePlati_do(ValidationContext ctx, string path = null)
		{
			if (plati_do != null)
			{
			}
		}
		#endregion
		
		#region Serialized properties

		[NotMapped]
		[XmlIgnore]
		public BlockType Block { get; set; }
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControl
		{
			// Created lazily with ??=, so reading the property always returns an instance.
			get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
		}
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControlPrev
		{
			get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
		}
		/// <summary>
		/// Applies a single action by attribute name through the property setters, so a change
		/// notification is raised. A null path is treated as empty, and a path that matches no case
		/// is ignored.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			switch (action.Path ?? "")
			{
				case "klic":
					klic = action.Value._choice_0.StringValue;
					break;
				case "n32":
					n32 = action.Value._choice_0.StringValue;
					break;
				case "n55":
					n55 = action.Value._choice_0.StringValue;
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
			} // /switch action.Path
		}
		#endregion
		
		#region GetActions
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (v_nrcVetaType) newVersion); }
		/// <summary>
		/// A null newVersion means this object is being created. A create action is added first,
		/// then a blank instance is diffed against this one, so each non-null attribute becomes an
		/// update from null.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, v_nrcVetaType newVersion)
		{
			List<DocumentAction> actions = new List<DocumentAction>();
			v_nrcVetaType prevVersion = this;
			if (newVersion == null)
			{
				prevVersion = new v_nrcVetaType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(prevVersion.GetActions(ctx, newVersion));
				return actions;
			}
			else
			{
				// serialized properties
				if (prevVersion.klic != newVersion.klic)
					actions.AddUpdate("klic", prevVersion.klic, newVersion.klic);
				if (prevVersion.n32 != newVersion.n32)
					actions.AddUpdate("n32", prevVersion.n32, newVersion.n32);
				if (prevVersion.n55 != newVersion.n55)
					actions.AddUpdate("n55", prevVersion.n55, newVersion.n55);
				if (prevVersion.poradi != newVersion.poradi)
					actions.AddUpdate("poradi", prevVersion.poradi, newVersion.poradi);
				if (prevVersion.plati_od != newVersion.plati_od)
					actions.AddUpdate("plati_od", prevVersion.plati_od, newVersion.plati_od);
				if (prevVersion.plati_do != newVersion.plati_do)
					actions.AddUpdate("plati_do", prevVersion.plati_do, newVersion.plati_do);
			}
			return actions;
		}
		#endregion

		#region Members
		
		
		[MaxLength(8)]
		[Field(Label = "klic", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "v_nrcVetaType:klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name = "klic")]
		[XmlAttribute(AttributeName = "klic")]
		public string klic
		{
			get { return _klic; }
			set
			{
				// Assigning the current value is a no-op and raises no notification. This pattern
				// is repeated in every setter below.
				if (value != _klic)
				{
					_klic = value;
					NotifyPropertyChanged("klic");
				}
			}
		}
		
		[MaxLength(32)]
		[Field(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "v_nrcVetaType:n32", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name = "n32")]
		[XmlAttribute(AttributeName = "n32")]
		public string n32
		{
			get { return _n32; }
			set
			{
				if (value != _n32)
				{
					_n32 = value;
					NotifyPropertyChanged("n32");
				}
			}
		}
		
		[MaxLength(55)]
		[Field(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "v_nrcVetaType:n55", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name = "n55")]
		[XmlAttribute(AttributeName = "n55")]
		public string n55
		{
			get { return _n55; }
			set
			{
				if (value != _n55)
				{
					_n55 = value;
					NotifyPropertyChanged("n55");
				}
			}
		}
		
		[MaxLength(6)]
		[Field(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "v_nrcVetaType:poradi", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name = "poradi")]
		[XmlAttribute(AttributeName = "poradi")]
		public string poradi
		{
			get { return _poradi; }
			set
			{
				if (value != _poradi)
				{
					_poradi = value;
					NotifyPropertyChanged("poradi");
				}
			}
		}
		
		[Field(Label = "plati_od", Optional = true, NodeUri = "v_nrcVetaType:plati_od", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name = "plati_od")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_od
		{
			get { return _plati_od; }
			set
			{
				if (value != _plati_od)
				{
					_plati_od = value;
					NotifyPropertyChanged("plati_od");
				}
			}
		}
		
		[Field(Label = "plati_do", Optional = true, NodeUri = "v_nrcVetaType:plati_do", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name = "plati_do")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_do
		{
			get { return _plati_do; }
			set
			{
				if (value != _plati_do)
				{
					_plati_do = value;
					NotifyPropertyChanged("plati_do");
				}
			}
		}
		#endregion
		
		#region ITree

		[Field(Required = true, Optional = false, NodeUri = "v_nrcVetaType:__Parent")]
		[DataMember(Name = "__Parent")]
		[XmlIgnore]
		[NotMapped]
		[XmlElement(ElementName = "__Parent")]
		public object __Parent { get; set; }
		#endregion
		
		#region Copy To
		/// <summary>
		/// If dest is already in DestInstances, it is returned without copying again. This stops
		/// copying from looping when the object graph contains cycles.
		/// </summary>
		public v_nrcVetaType CopyTo(v_nrcVetaType dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest)) return dest; // avoid infinite loops
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// Uses a fresh MappingContext, so a clone never shares visited-instance tracking with
		/// another copy operation.
		/// </summary>
		public object Clone() { return CopyTo(new v_nrcVetaType(), new MappingContext()); }
		
		/// <summary>
		/// Copies the six values through dest's setters, so dest raises PropertyChanged for each
		/// value that changes.
		/// </summary>
		public v_nrcVetaType CopyToAtomic(v_nrcVetaType dest)
		{
			dest.klic = klic;
			dest.n32 = n32;
			dest.n55 = n55;
			dest.poradi = poradi;
			dest.plati_od = plati_od;
			dest.plati_do = plati_do;
			return dest;
		}
		#endregion

		#region To node
		/// <summary>
		/// If this object already has a node in ctx, that node's children are added to _n rather
		/// than being built again. The object is registered before its children are added.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();

			if (_n == null) _n = new Node { Name = "v_nrcVetaType" };
			Node tn;
			if (ctx.TryGetNode(this, out tn))
			{
				_n.AddChildrenFromTypeNode(tn);
				return _n;
			}
			ctx.AddNode(this, _n);

			// klic is always added, as an empty string when it is null, because it has MinOccurs
			// 1. The optional attributes get a node only when they are non-null.
			_n.Add(new Node { Name = "klic", Label = "klic", Value = klic ?? "", ValueObj = klic, MinOccurs = 1 , MaxOccurs=1});
			if (n32 != null) _n.Add(new Node { Name = "n32", Label = "n32", Value = n32 ?? "", ValueObj = n32, MinOccurs = 0 , MaxOccurs=1});
			if (n55 != null) _n.Add(new Node { Name = "n55", Label = "n55", Value = n55 ?? "", ValueObj = n55, MinOccurs = 0 , MaxOccurs=1});
			if (poradi != null) _n.Add(new Node { Name = "poradi", Label = "poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0 , MaxOccurs=1});
			if (plati_od != null) _n.Add(new Node { Name = "plati_od", Label = "plati_od", Value = plati_od + "", ValueObj = plati_od, MinOccurs = 0 , MaxOccurs=1});
			if (plati_do != null) _n.Add(new Node { Name = "plati_do", Label = "plati_do", Value = plati_do + "", ValueObj = plati_do, MinOccurs = 0 , MaxOccurs=1});

			_n.ValueObj = this;
			return _n;
		}
		#endregion
	}
}
