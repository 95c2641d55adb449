/*
 * Holds one record made of six XML attributes: a required key klic of 1 to 2 characters, optional
 * strings n32, n55 and poradi, and optional dates plati_od and plati_do. The class moves that
 * record between XML, schema validation, change actions, copies and a display tree. Deserialize
 * and ProcessDocumentAction fill the properties through their setters. GetActions compares two
 * instances attribute by attribute and emits updates that ProcessDocumentAction can apply by
 * attribute name. Reading and validation problems are collected on the reader or the validation
 * context and are not thrown.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using xs = obvaRel.Xsd.AtomicTypes;

namespace Dasta4
{
	[Field(NodeUri = "lodoVetaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	[DataContract(Name="lodoVetaType", Namespace="")]
	public class lodoVetaType: INativeSerializable,IValidatable,IVersioned<lodoVetaType>,IVersioned,IProcessActions,ITree,INotifyPropertyChanged,ICloneable
	{
		/// <summary>
		/// The parameterless constructor runs InitDefaults, which is empty here but virtual so that
		/// a derived type can supply defaults. The bool overload lets GetActions build a bare
		/// instance that skips them.
		/// </summary>
		public lodoVetaType() { InitDefaults(); }
		public lodoVetaType(bool initDefaults) { if (initDefaults) InitDefaults(); }

		public virtual void InitDefaults()
		{
		}

		#region INotifyPropertyChanged
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// CallerMemberName fills in the name of the calling property, for example "klic". An
		/// exception from a PropertyChanged subscriber is traced and swallowed, so the listener
		/// call after it still runs and the setter completes.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName]string propertyName="")
		{
			try { PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
			catch (Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion

		/// <summary>
		/// Writes only attributes, onto an element the caller has already opened.
		/// SerializeAsElement supplies that element. Dates are formatted with XmlConvertAtomic
		/// before writing.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteAttribute(klic, "klic", "");
			xw.WriteAttribute(n32, "n32", "");
			xw.WriteAttribute(n55, "n55", "");
			xw.WriteAttribute(poradi, "poradi", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(plati_od), "plati_od", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(plati_do), "plati_do", "");
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement(nameof(lodoVetaType), "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on this element's start tag and returns with the reader past it.
		/// Unknown attributes, bad values and child content are recorded on xr, so one bad
		/// attribute does not stop the others from being read.
		/// </summary>
		public static lodoVetaType Deserialize(XmlReaderEx xr)
		{
			// Attributes
			if (xr.MoveToFirstAttribute())
			{
				// Keys are built as namespace URI, then ":", then local name. Unqualified
				// attributes have an empty URI, which gives keys like ":klic".
				var possibleAttrs = new HashSet<string>()
				{
					":klic",
					":n32",
					":n55",
					":poradi",
					":plati_od",
					":plati_do",
				};
				do
				{
					// Namespace declarations and xsi attributes may appear on any element, so they
					// are skipped and not reported as unexpected.
					if (xr.NamespaceURI == "http://www.w3.org/2000/xmlns/")
						continue;
					if (xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance")
						continue;
					if (possibleAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						continue;
					xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1331 });
				} while (xr.MoveToNextAttribute());
			}

			// The object is created after the scan, and each known attribute is then looked up by
			// name. If Date.Parse fails, Try records the error with its schema line number, and
			// that property stays null.
			var o = new lodoVetaType();
			if (xr.MoveToAttribute("klic", ""))
				xr.Try(() => o.klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1332);
			if (xr.MoveToAttribute("n32", ""))
				xr.Try(() => o.n32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1333);
			if (xr.MoveToAttribute("n55", ""))
				xr.Try(() => o.n55 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1334);
			if (xr.MoveToAttribute("poradi", ""))
				xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1335);
			if (xr.MoveToAttribute("plati_od", ""))
				xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1336);
			if (xr.MoveToAttribute("plati_do", ""))
				xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1337);
			// Moves back from the last attribute to the element, so that IsEmptyElement and Depth
			// describe the element itself.
			xr.MoveToElement();

			// Elements
			if (!xr.IsEmptyElement)
			{
				// The type has no child elements. After stepping inside, anything other than the
				// end tag is reported once and skipped by reading until the depth returns to the
				// element's depth, which is its end tag.
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();

				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1331 });
					while (xr.Read() && xr.Depth != depth) ;
				}
			}
			else
				xr.ObjectParsingStart(o);

			// Consumes the end tag or the empty element, leaving the reader on the following node.
			// ObjectParsingStart has already run in both branches, so Start and End are always
			// paired.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Checks only that the current node is a start element with the given local name and
		/// namespace. Attributes are not inspected.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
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
		/// klic is the only required attribute: null yields a Required violation, and otherwise its
		/// length must be 1 to 2. For example, "" gives MinLength with actual 0, and "ABC" gives
		/// MaxLength with actual 3.
		/// </summary>
		public void ValidateKlic(ValidationContext ctx, string path = null)
		{
			const string _path = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd";
			const int lineNr = 1332;
			if (klic != null)
			{
				if ((klic).Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", (klic).Length, klic) { XsdPath = _path, XsdLineNr = lineNr });
				if ((klic).Length > 2)
					ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "2", (klic).Length, klic) { XsdPath = _path, XsdLineNr = lineNr });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = _path, XsdLineNr = lineNr });

		}

		/// <summary>
		/// Optional: null passes. A set value must be 1 to 32 UTF-16 code units long. n55 and
		/// poradi follow the same pattern with limits of 55 and 6.
		/// </summary>
		public void ValidateN32(ValidationContext ctx, string path = null)
		{
			const string _path = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd";
			const int lineNr = 1333;
			if (n32 != null)
			{
				if ((n32).Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", (n32).Length, n32) { XsdPath = _path, XsdLineNr = lineNr });
				if ((n32).Length > 32)
					ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", (n32).Length, n32) { XsdPath = _path, XsdLineNr = lineNr });
			}
		}

		public void ValidateN55(ValidationContext ctx, string path = null)
		{
			const string _path = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd";
			const int lineNr = 1334;
			if (n55 != null)
			{
				if ((n55).Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", (n55).Length, n55) { XsdPath = _path, XsdLineNr = lineNr });
				if ((n55).Length > 55)
					ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", (n55).Length, n55) { XsdPath = _path, XsdLineNr = lineNr });
			}
		}

		public void ValidatePoradi(ValidationContext ctx, string path = null)
		{
			const string _path = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd";
			const int lineNr = 1335;
			if (poradi != null)
			{
				if ((poradi).Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", (poradi).Length, poradi) { XsdPath = _path, XsdLineNr = lineNr });
				if ((poradi).Length > 6)
					ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", (poradi).Length, poradi) { XsdPath = _path, XsdLineNr = lineNr });
			}
		}

		/// <summary>
		/// The date attributes carry no length or range check here, so this method adds no
		/// violation.
		/// </summary>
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

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

		AccessControl _AccessControl;
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public AccessControl AccessControl
		{
			// Created on first read and then kept, so the getter never returns null. There is no
			// setter. AccessControlPrev works the same way.
			get => _AccessControl ?? (_AccessControl = new AccessControl());
		}

		AccessControl _AccessControlPrev;
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public AccessControl AccessControlPrev
		{
			get => _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
		}

		/// <summary>
		/// Sets the attribute named by action.Path. A null path becomes "" and, like any unknown
		/// path, changes nothing. String attributes take StringValue and dates take DateValue from
		/// the first choice of the value.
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
			}
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// The cast throws InvalidCastException for any other type. A null argument stays null
			// and takes the creation branch.
			return GetActions(ctx, (lodoVetaType)newVersion);
		}
		/// <summary>
		/// When newVersion is null, this instance is treated as newly created. The result is a
		/// create action followed by the updates from diffing an empty instance against this one,
		/// so each non-null attribute adds one update. For example, with only klic "A1" set, the
		/// result is a create action plus an update of klic from null to "A1".
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, lodoVetaType newVersion)
		{
			var actions = new List<DocumentAction>();
			var oldVersion = this;
			if (newVersion == null)
			{
				oldVersion = new lodoVetaType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			else
			{
				// Updates are emitted in the fixed order klic, n32, n55, poradi, plati_od,
				// plati_do. Strings are compared by content, and Date? values through lifted
				// equality, where null equals only null.
				if (oldVersion.klic != newVersion.klic)
					actions.AddUpdate("klic", oldVersion.klic, newVersion.klic);
				if (oldVersion.n32 != newVersion.n32)
					actions.AddUpdate("n32", oldVersion.n32, newVersion.n32);
				if (oldVersion.n55 != newVersion.n55)
					actions.AddUpdate("n55", oldVersion.n55, newVersion.n55);
				if (oldVersion.poradi != newVersion.poradi)
					actions.AddUpdate("poradi", oldVersion.poradi, newVersion.poradi);
				if (oldVersion.plati_od != newVersion.plati_od)
					actions.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od);
				if (oldVersion.plati_do != newVersion.plati_do)
					actions.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do);
				return actions;
			}
		}


		/// <summary>
		/// The setter assigns and notifies only when the value differs, so assigning the current
		/// value again raises no PropertyChanged. The other five properties behave the same way.
		/// </summary>
		protected string _klic;
		[DataMember(Name="klic")]
		[System.ComponentModel.DataAnnotations.MaxLength(2)]
		[Field(Label="klic", MinLength=1, MaxLength=2, Required=true, Optional=false, NodeUri="lodoVetaType:klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="klic")]
		public string klic { 
			get { return _klic; }
			set
			{
				if (value != _klic)
				{
					_klic = value;					
					NotifyPropertyChanged();
				}
			}
		}

		protected string _n32;
		[Field(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="lodoVetaType:n32", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="n32")]
		[System.ComponentModel.DataAnnotations.MaxLength(32)]
		[DataMember(Name="n32")]
		public string n32 { 
			get { return _n32; }
			set
			{
				if (value != _n32)
				{
					_n32 = value;					
					NotifyPropertyChanged();
				}
			}
		}

		protected string _n55;
		[Field(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="lodoVetaType:n55", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="n55")]
		[System.ComponentModel.DataAnnotations.MaxLength(55)]
		[DataMember(Name="n55")]
		public string n55 { 
			get { return _n55; }
			set
			{
				if (value != _n55)
				{
					_n55 = value;					
					NotifyPropertyChanged();
				}
			}
		}

		protected string _poradi;
		[Field(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="lodoVetaType:poradi", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLength(6)]
		[System.Xml.Serialization.XmlAttribute(AttributeName="poradi")]
		[DataMember(Name="poradi")]
		public string poradi { 
			get { return _poradi; }
			set
			{
				if (value != _poradi)
				{
					_poradi = value;					
					NotifyPropertyChanged();
				}
			}
		}

		protected Date? _plati_od;
		[Field(Label="plati_od", Optional=true, NodeUri="lodoVetaType:plati_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMember(Name="plati_od")]
		public Date? plati_od { 
			get { return _plati_od; }
			set
			{
				if (value != _plati_od)
				{
					_plati_od = value;					
					NotifyPropertyChanged();
				}
			}
		}

		protected Date? _plati_do;
		[DataMember(Name="plati_do")]
		[Field(Label="plati_do", Optional=true, NodeUri="lodoVetaType:plati_do", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public Date? plati_do { 
			get { return _plati_do; }
			set
			{
				if (value != _plati_do)
				{
					_plati_do = value;					
					NotifyPropertyChanged();
				}
			}
		}

		/// <summary>
		/// The parent link is excluded from XML serialization by XmlIgnore. CopyToAtomic does not
		/// copy it, so clones start without a parent.
		/// </summary>
		object parent;
		[Field(Required=true, Optional=false, NodeUri="lodoVetaType:__Parent")]
		[DataMember(Name="__Parent")]
		[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[XmlIgnore]
		public object __Parent { get => parent; set => parent = value; }

		/// <summary>
		/// DestInstances acts as a visited set. If dest was already added, nothing is copied and
		/// dest is returned as it is, which keeps shared or cyclic graphs from being copied
		/// repeatedly. AfterCopy runs only on the first visit.
		/// </summary>
		public lodoVetaType CopyTo(lodoVetaType dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest))
				return dest;

			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Uses a fresh MappingContext, so the six attributes are always copied into the new
		/// instance. Block, AccessControl and __Parent are not copied.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new lodoVetaType(), new MappingContext());
		}

		/// <summary>
		/// Copies without the visited check or AfterCopy. Because it goes through the setters, the
		/// destination raises change notifications for each attribute that differs.
		/// </summary>
		public lodoVetaType CopyToAtomic(lodoVetaType dest)
		{
			dest.klic = klic;
			dest.n32 = n32;
			dest.n55 = n55;
			dest.poradi = poradi;
			dest.plati_od = plati_od;
			dest.plati_do = plati_do;
			return dest;
		}

		public override string ToString()
		{
			// Null strings and null dates both become "" and are filtered out, so only set
			// attributes appear, joined by ", ". For example, klic "A1" and poradi "3" give "A1,
			// 3".
			var a = new string[] {
					klic ?? "",
					n32 ?? "",
					n55 ?? "",
					poradi ?? "",
					plati_od + "",
					plati_do + ""};
			return a.Where(o => o != "").Join(", ");
		}

		#region Tree
		/// <summary>
		/// Converts object and its children into Node structure.
		///
		/// If the node parameter is omitted, method will create
		/// a new node using the type name of the current object as a root node name.
		/// </summary>
		/// <param name="_n">
		/// The node that will represent the current object.
		/// </param>
		/// <param name="ctx">
		/// Transformation context.
		/// </param>
		/// <returns>Node structure suitable for form generator.</returns>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new MappingContextBase();

			if (_n == null)
				_n = (new Node() { Name = nameof(lodoVetaType) });

			Node node_;
			// If the context has already mapped this object, the children of the existing node are
			// copied into _n rather than rebuilt, so an object reached twice shows the same
			// content.
			if (ctx.TryGetNode(this, out node_))
			{
				_n.AddChildrenFromTypeNode(node_);
				return _n;
			}
			// The object is registered before its children are added, so a repeated lookup during
			// this call finds it.
			ctx.AddNode(this, _n);
			// klic is always added, with MinOccurs 1 and Value "" when null, matching its Required
			// rule. The other attributes are added only when non-null, with MinOccurs 0.
			_n.Add(new Node()
			{
				Name = "klic",
				Label = "klic",
				Value = klic ?? "",
				ValueObj = klic,
				MinOccurs = 1,
				MaxOccurs = 1
			});
			if (n32 != null)
				_n.Add(new Node()
				{
					Name = "n32",
					Label = "n32",
					Value = n32 ?? "",
					ValueObj = n32,
					MinOccurs = 0,
					MaxOccurs = 1
				});
			if (n55 != null)
				_n.Add(new Node()
				{
					Name = "n55",
					Label = "n55",
					Value = n55 ?? "",
					ValueObj = n55,
					MinOccurs = 0,
					MaxOccurs = 1
				});
			if (poradi != null)
				_n.Add(new Node()
				{
					Name = "poradi",
					Label = "poradi",
					Value = poradi ?? "",
					ValueObj = poradi,
					MinOccurs = 0,
					MaxOccurs = 1
				});
			if (plati_od != null)
				_n.Add(new Node()
				{
					Name = "plati_od",
					Label = "plati_od",
					Value = plati_od + "",
					ValueObj = plati_od,
					MinOccurs = 0,
					MaxOccurs = 1
				});
			if (plati_do != null)
				_n.Add(new Node()
				{
					Name = "plati_do",
					Label = "plati_do",
					Value = plati_do + "",
					ValueObj = plati_do,
					MinOccurs = 0,
					MaxOccurs = 1
				});
			// The root node's ValueObj points back to this object, and each child node's ValueObj
			// holds its raw attribute value.
			_n.ValueObj = this;
			return _n;
		}
		#endregion
	}

}
