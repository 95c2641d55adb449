/*
 * Models one record type whose six values travel only as XML attributes, and converts it between
 * XML, a node tree and lists of change actions. Deserialize builds an instance from a reader, and
 * Serialize or SerializeAsElement write it back. Validate checks the length limits of the string
 * values into a ValidationContext. GetActions diffs two versions into update actions, and
 * ProcessDocumentAction applies one such action to a single value. Every property setter raises
 * PropertyChanged and notifies the tree listener, so edits made through actions, copies or
 * deserialization are all observed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Dasta4
{
	/// <summary>
	/// The type has no child elements, so all of its XML form lives in the attributes read and
	/// written below.
	/// </summary>
	[DataContract(Name = "duprpVetaType", Namespace="")]
	[Field(NodeUri = "duprpVetaType", XsdFile="C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd")]
	public class duprpVetaType : INativeSerializable, IValidatable, IVersioned<duprpVetaType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Runs the virtual InitDefaults hook, so a subclass override also runs for instances made
		/// here.
		/// </summary>
		public duprpVetaType()
		{
			this.InitDefaults();
		}

		/// <summary>
		/// Passing false skips InitDefaults, which gives GetActions a blank baseline with every
		/// value null.
		/// </summary>
		public duprpVetaType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}

		public virtual void InitDefaults()
		{
			// no property initializations
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// A handler exception is caught and traced so the tree listener below still hears of the
		/// change. Because handlers run in order, a throwing handler stops the ones after it.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			try
			{
				if (this.PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}

			// Runs whether or not there are event subscribers.
			obvaRel.Xsd.TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Writes only attributes onto the element the writer has already opened. The dates go
		/// through XmlConvertAtomic to get their XML text form.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw)		// duprpVetaType
		{
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.klic, "klic", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.n32, "n32", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.n55, "n55", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.poradi, "poradi", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
		}	// Serialize

		/// <summary>
		/// Wraps the attributes in an element named after the type, with an empty namespace.
		/// </summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("duprpVetaType", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}	// SerializeAsElement

		// Creates from reader
		public static duprpVetaType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			{
				// Each attribute's key is its namespace and local name joined by a colon. Expected
				// attributes have no namespace, so they appear as ":klic" and so on. For example,
				// an attribute foo becomes ":foo", is not in the set, and is recorded through
				// AddException instead of stopping the parse.
				HashSet<string> expectedAttrs = new HashSet<string> { ":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do" };		// expected attributes
				if (xr.MoveToFirstAttribute())
					do
					{
						// Namespace declarations and schema-instance attributes are allowed on any
						// element, so they are never reported.
						if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
							!expectedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
							xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", XsdLineNr = 919 });
					}
					while (xr.MoveToNextAttribute());
			}

			duprpVetaType o;
			o = new duprpVetaType();		// duprpVetaType

			// Each attribute is read inside xr.Try with its schema location. A bad value, such as
			// an unparsable date, is reported against that attribute, and the attributes after it
			// are still read.
			if (xr.MoveToAttribute("klic", ""))
				xr.Try(() => { o.klic = xr.ReadContentAsString(); }, "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", 920);

			if (xr.MoveToAttribute("n32", ""))
				xr.Try(() => { o.n32 = xr.ReadContentAsString(); }, "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", 921);

			if (xr.MoveToAttribute("n55", ""))
				xr.Try(() => { o.n55 = xr.ReadContentAsString(); }, "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", 922);

			if (xr.MoveToAttribute("poradi", ""))
				xr.Try(() => { o.poradi = xr.ReadContentAsString(); }, "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", 923);

			if (xr.MoveToAttribute("plati_od", ""))
				xr.Try(() => { o.plati_od = Date.Parse(xr.ReadContentAsString()); }, "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", 924);

			if (xr.MoveToAttribute("plati_do", ""))
				xr.Try(() => { o.plati_do = Date.Parse(xr.ReadContentAsString()); }, "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", 925);

			// Returns the reader from the attributes to the element, so IsEmptyElement and Depth
			// below describe the element itself.
			xr.MoveToElement();

			// The type allows no content. For a non-empty element, the next node should be its end
			// tag.
			if (!xr.IsEmptyElement)		// not self-closed
			{
				int startDepth = xr.Depth;
				xr.ObjectParsingStart(o);

				xr.Read();
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)	// there are more elements
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", XsdLineNr = 919 });
					// Skips any unexpected content until the reader is back at the start depth,
					// which is the element's end tag.
					while (xr.Read() && xr.Depth != startDepth)
						;
				}
			}
			else
				xr.ObjectParsingStart(o);

			// Moves past the end tag, or past a self-closed element, so the caller resumes at the
			// next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}	// Deserialize

		/// <summary>
		/// True only when the reader is on a start element whose local name and namespace both
		/// match exactly.
		/// </summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		/// <summary>
		/// When a derived type calls this with calledFromDerived true, the context hooks are
		/// skipped so that only the outermost call runs them once.
		/// </summary>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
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
		/// klic is required and must be exactly one character long. A null value gives a Required
		/// violation, and an empty string gives a MinLength violation.
		/// </summary>
		public void ValidateKlic(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.klic != null)
			{
				if (this.klic.Length < 1)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]","MinLength","1", this.klic.Length, this.klic) { XsdPath = "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", XsdLineNr = 920 });
				if (this.klic.Length > 1)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]","MaxLength","1", this.klic.Length, this.klic) { XsdPath = "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", XsdLineNr = 920 });
			}
			else
			{
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]","Required", null, null, null) { XsdPath = "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", XsdLineNr = 920 });
			}
		}

		/// <summary>
		/// n32, n55 and poradi are optional, so null passes. A set value must be 1 to 32, 1 to 55
		/// or 1 to 6 characters long. For example, a poradi of "1234567" has length 7 and adds a
		/// MaxLength violation that carries the limit "6".
		/// </summary>
		public void ValidateN32(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.n32 != null)
			{
				if (this.n32.Length < 1)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32]","MinLength","1", this.n32.Length, this.n32) { XsdPath = "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", XsdLineNr = 921 });
				if (this.n32.Length > 32)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n32]","MaxLength","32", this.n32.Length, this.n32) { XsdPath = "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", XsdLineNr = 921 });
			}
		}

		public void ValidateN55(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.n55 != null)
			{
				if (this.n55.Length < 1)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55]","MinLength","1", this.n55.Length, this.n55) { XsdPath = "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", XsdLineNr = 922 });
				if (this.n55.Length > 55)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@n55]","MaxLength","55", this.n55.Length, this.n55) { XsdPath = "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", XsdLineNr = 922 });
			}
		}

		public void ValidatePoradi(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (this.poradi != null)
			{
				if (this.poradi.Length < 1)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]","MinLength","1", this.poradi.Length, this.poradi) { XsdPath = "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", XsdLineNr = 923 });
				if (this.poradi.Length > 6)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]","MaxLength","6", this.poradi.Length, this.poradi) { XsdPath = "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", XsdLineNr = 923 });
			}
		}

		public void ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
				if (this.plati_od != null)
				{
					// all OK;
				}
		}

		public void ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
				if (this.plati_do != null)
				{
					// all OK;
				}
		}

// attribute and child members ----------------------------------------------------

		protected string _klic;	// Label: klic // duprpVetaType
		protected string _n32;	// Label: n32 // duprpVetaType
		protected string _n55;	// Label: n55 // duprpVetaType
		protected string _poradi;	// Label: poradi // duprpVetaType
		protected Date? _plati_od;	// Label: plati_od // duprpVetaType
		protected Date? _plati_do;	// Label: plati_do // duprpVetaType

		/// <summary>
		/// Plain stored reference, not used by any other member of this class.
		/// </summary>
		BlockType _Block;
		[NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public BlockType Block
		{
			get	{ return _Block;	}
			set { _Block = value; }
		}

		AccessControl _AccessControl;
		[NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public AccessControl AccessControl
		{
			// Created on first read, so this getter never returns null.
			get	{	return _AccessControl = _AccessControl ?? new AccessControl();	}
		}

		AccessControl _AccessControlPrev;
		[System.Xml.Serialization.XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev
		{
			get	{	return _AccessControlPrev = _AccessControlPrev ?? new AccessControl();	}
		}

		/// <summary>
		/// Matches action.Path against the six value names one character at a time, branching on
		/// the first letter. A null path is treated as empty. A path that matches no name changes
		/// nothing.
		/// </summary>
		public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action)
		{
			string path = action.Path ?? "";

			// String values come from action.Value._choice_0.StringValue, and the two dates from
			// its DateValue.
			if (path.Length == 4 && path[0] == 'k' && path[1] == 'l' && path[2] == 'i' && path[3] == 'c')
				this.klic = action.Value._choice_0.StringValue;
			else if (path.Length >= 1 && path[0] == 'n')
			{
				if (path.Length == 3 && path[1] == '3' && path[2] == '2')
					this.n32 = action.Value._choice_0.StringValue;
				else if (path.Length == 3 && path[1] == '5' && path[2] == '5')
					this.n55 = action.Value._choice_0.StringValue;
			}
			else if (path.Length >= 1 && path[0] == 'p')
			{
				// "poradi" and "plati_" both start with 'p'. They are told apart by the second
				// character, and the two dates then by the last two characters. For example,
				// "plati_do" has length 8 and ends in 'd','o', so it sets plati_do.
				if (path.Length == 6 && path[1] == 'o' && path[2] == 'r' && path[3] == 'a' && path[4] == 'd' && path[5] == 'i')
					this.poradi = action.Value._choice_0.StringValue;
				else if (path.Length >= 6 && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_')
				{
					if (path.Length == 8 && path[6] == 'o' && path[7] == 'd')
						this.plati_od = action.Value._choice_0.DateValue;
					else if (path.Length == 8 && path[6] == 'd' && path[7] == 'o')
						this.plati_do = action.Value._choice_0.DateValue;
				}
			}

		}	// ProcessDocumentAction

		[MaxLength(1)]
		[XmlAttribute(AttributeName="klic")]
		[DataMember(Name="klic")]
		[Field(Label="klic", MinLength=1, MaxLength=1, Required=true, Optional=false, NodeUri="duprpVetaType:klic", XsdFile="C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd")]
		public string klic
		{
			get { return _klic; }
			set
			{
				// The setter stores and notifies only when the value changes, so assigning an
				// equal string raises no event. String != compares contents.
				if (value != _klic)
				{
					_klic = value;
					NotifyPropertyChanged();
				}
			}
		}	// klic

		[MaxLength(32)]
		[XmlAttribute(AttributeName="n32")]
		[DataMember(Name="n32")]
		[Field(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="duprpVetaType:n32", XsdFile="C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd")]
		public string n32
		{
			get { return _n32; }
			set
			{
				if (value != _n32)
				{
					_n32 = value;
					NotifyPropertyChanged();
				}
			}
		}	// n32

		[MaxLength(55)]
		[XmlAttribute(AttributeName="n55")]
		[DataMember(Name="n55")]
		[Field(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="duprpVetaType:n55", XsdFile="C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd")]
		public string n55
		{
			get { return _n55; }
			set
			{
				if (value != _n55)
				{
					_n55 = value;
					NotifyPropertyChanged();
				}
			}
		}	// n55

		[MaxLength(6)]
		[XmlAttribute(AttributeName="poradi")]
		[DataMember(Name="poradi")]
		[Field(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="duprpVetaType:poradi", XsdFile="C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd")]
		public string poradi
		{
			get { return _poradi; }
			set
			{
				if (value != _poradi)
				{
					_poradi = value;
					NotifyPropertyChanged();
				}
			}
		}	// poradi

		[DataMember(Name="plati_od")]
		[Field(Label="plati_od", Optional=true, NodeUri="duprpVetaType:plati_od", XsdFile="C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd")]
		public Date? plati_od
		{
			get { return _plati_od; }
			set
			{
				// The lifted comparison counts null against a date as a change.
				if (value != _plati_od)
				{
					_plati_od = value;
					NotifyPropertyChanged();
				}
			}
		}	// plati_od

		[DataMember(Name="plati_do")]
		[Field(Label="plati_do", Optional=true, NodeUri="duprpVetaType:plati_do", XsdFile="C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd")]
		public Date? plati_do
		{
			get { return _plati_do; }
			set
			{
				if (value != _plati_do)
				{
					_plati_do = value;
					NotifyPropertyChanged();
				}
			}
		}	// plati_do

		// REFERENCE PARENT
		[DataMember(Name="__Parent")]
		[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		[obvaRel.Util.Field(Required=true, Optional=false, NodeUri="duprpVetaType:__Parent")]
		[NotMapped]
		public object __Parent
		{
			get { return ___Parent; }
			set { ___Parent = value; }
		}

		/// <summary>
		/// Parent link kept outside XML serialization and mapping by its attributes.
		/// </summary>
		object ___Parent;

// copy to -----------------

		public duprpVetaType CopyTo(duprpVetaType dest, MappingContext ctx)
		{
			// If dest is already recorded in the context, it is returned unchanged. This keeps an
			// instance reached twice in a graph from being copied again.
			if (!ctx.DestInstances.Add(dest))
				return dest;

			this.CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Copies into a new default instance with a fresh context. Only the six values are copied,
		/// not Block, the access controls or __Parent.
		/// </summary>
		public object Clone()
		{
			return this.CopyTo(new duprpVetaType(), new MappingContext());
		}

		/// <summary>
		/// Goes through the setters, so dest raises PropertyChanged for each value that differs.
		/// </summary>
		public duprpVetaType CopyToAtomic(duprpVetaType dest)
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
			// String.Format renders a null date as an empty string, so unset values drop out by
			// the same filter as null strings. For example, klic "A", poradi "12" and everything
			// else null give "A, 12".
			string[] values = new string[] { this.klic ?? "", this.n32 ?? "", this.n55 ?? "", this.poradi ?? "", String.Format("{0}",plati_od), String.Format("{0}",plati_do) }
												.Where(o => o != "").ToArray();
			return values.Join(", ");
		}

		virtual public Node ToNode(Node _n = null, INodeMap ctx = null)		// MappingContextBase
		{
			if (ctx == null)
				ctx = new MappingContextBase();

			if (_n == null)
				_n = new Node { Name = "duprpVetaType" };

			Node n;
			// If this object was already mapped in ctx, the existing node's children are attached
			// instead of building new ones, so a shared reference is expanded only once.
			if (ctx.TryGetNode(this, out n))		// reference sharing
			{
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}
			ctx.AddNode(this, _n);

			// klic is always added because it is required, with an empty Value when null. The
			// optional values get a node only when set.
			_n.Add(new Node{ Name = "klic", Label="klic", Value = this.klic ?? "", ValueObj = this.klic, MinOccurs=1, MaxOccurs=1 });
			if(this.n32 != null) _n.Add(new Node{ Name = "n32", Label="n32", Value = this.n32 ?? "", ValueObj = this.n32, MinOccurs=0, MaxOccurs=1 });
			if(this.n55 != null) _n.Add(new Node{ Name = "n55", Label="n55", Value = this.n55 ?? "", ValueObj = this.n55, MinOccurs=0, MaxOccurs=1 });
			if(this.poradi != null) _n.Add(new Node{ Name = "poradi", Label="poradi", Value = this.poradi ?? "", ValueObj = this.poradi, MinOccurs=0, MaxOccurs=1 });
			if(this.plati_od.HasValue) _n.Add(new Node { Name = "plati_od", Label="plati_od", Value = String.Format("{0}", this.plati_od), ValueObj = this.plati_od, MinOccurs=0, MaxOccurs=1 });
			if(this.plati_do.HasValue) _n.Add(new Node { Name = "plati_do", Label="plati_do", Value = String.Format("{0}", this.plati_do), ValueObj = this.plati_do, MinOccurs=0, MaxOccurs=1 });
			_n.ValueObj = this;

			return _n;
		}	// ToNode

		public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// The cast throws InvalidCastException for an object of another type. A null passes
			// through and is handled as creation.
			return this.GetActions(ctx, (duprpVetaType) newVersion);
		}

		/// <summary>
		/// this is the old version and newVersion the new one. Each value that differs adds an
		/// update action that carries the name with the old and new values.
		/// </summary>
		public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, duprpVetaType newVersion)
		{
			var docActions = new System.Collections.Generic.List<DocumentAction>();

			duprpVetaType _oldVersion = this;
			// With no new version, this is treated as newly created. A create action is followed
			// by the diff from a blank instance to this, so every set value shows up as an update.
			if (newVersion == null)
			{
				_oldVersion = new duprpVetaType(false);
				newVersion = this;
				docActions.AddCreateAction(this);
				docActions.AddRange(_oldVersion.GetActions(ctx, newVersion));
				return docActions;
			}
												// Two nulls count as equal. A null and a value, or
												// two different values, add an update.
												if (_oldVersion.klic != newVersion.klic) docActions.AddUpdate("klic", _oldVersion.klic, newVersion.klic);
												if (_oldVersion.n32 != newVersion.n32) docActions.AddUpdate("n32", _oldVersion.n32, newVersion.n32);
												if (_oldVersion.n55 != newVersion.n55) docActions.AddUpdate("n55", _oldVersion.n55, newVersion.n55);
												if (_oldVersion.poradi != newVersion.poradi) docActions.AddUpdate("poradi", _oldVersion.poradi, newVersion.poradi);
		{ Date? o, n; o = _oldVersion.plati_od; n = newVersion.plati_od; if ((o.HasValue != n.HasValue) || (o.HasValue && o.Value != n.Value)) docActions.AddUpdate("plati_od", _oldVersion.plati_od, newVersion.plati_od); }
		{ Date? o, n; o = _oldVersion.plati_do; n = newVersion.plati_do; if ((o.HasValue != n.HasValue) || (o.HasValue && o.Value != n.Value)) docActions.AddUpdate("plati_do", _oldVersion.plati_do, newVersion.plati_do); }

			// The list is empty when both versions match on all six values.
			return docActions;
		}	// GetActions
	}	// duprpVetaType
}	// Dasta4
