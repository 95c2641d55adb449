/*
 * Holds one record of six attribute values (four strings and two optional dates) and moves it
 * between XML, validation, change actions, copies and a display tree. Deserialize fills a fresh
 * instance from the current element's attributes, and Serialize writes the same six values back as
 * attributes. Validate checks the string length limits. GetActions compares two instances into
 * update actions, and ProcessDocumentAction applies one such action by attribute name. Every
 * property setter that changes a value raises PropertyChanged and also notifies the tree listener,
 * so copying and applying actions notify observers as they go.
 */
using AtomicTypes = obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using Date = obvaRel.Xsd.AtomicTypes.Date;
using ValidationContext = obvaRel.Xsd.ValidationContext;

namespace Dasta4
{
	/// <summary>
	/// The type has attributes only and no child content, which is why deserialization treats any
	/// inner node as an error.
	/// </summary>
	[DataContract(Name = "laplcVetaType", Namespace = "")]
	[Field(NodeUri = "laplcVetaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	public class laplcVetaType : INativeSerializable, IValidatable, IVersioned<laplcVetaType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		#region Members
		protected string _klic;
		protected string _n32;
		protected string _n55;
		protected string _poradi;
		protected Date? _plati_od;
		protected Date? _plati_do;
		/// <summary>
		/// Block, the two AccessControl objects and the parent are not serialized, validated,
		/// diffed or copied by this class.
		/// </summary>
		private https___ezprava_net_xsd.BlockType _Block;
		private https___ezprava_net_xsd.AccessControl _AccessControl;
		private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		private object _Parent;
		#endregion
		
		#region Constructors
		/// <summary>
		/// The default constructor runs InitDefaults, which is empty here but virtual.
		/// </summary>
		public laplcVetaType()
		{
			InitDefaults();
		}
		
		/// <summary>
		/// Passing false skips InitDefaults; GetActions uses this to get a blank instance whose six
		/// values are all null.
		/// </summary>
		public laplcVetaType(bool initDefaults)
		{
			if(initDefaults)
				InitDefaults();
		}
		public virtual void InitDefaults()
		{
		}
		#endregion
		
		#region PropertyChanged
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Handler exceptions are caught and traced, so one failing subscriber cannot stop
		/// TreeExtensions.NotifyListener, which runs outside the try on every call.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			try
			{
				if(PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception exc)
			{
				System.Diagnostics.Trace.WriteLine(exc.ToString());
			}
			
			TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion
		#region IXmlSerializable
		/// <summary>
		/// Writes the six values as unqualified attributes, with the dates formatted by
		/// XmlConvertAtomic.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteAttribute(this.klic, @"klic", "");
			xw.WriteAttribute(this.n32, @"n32", "");
			xw.WriteAttribute(this.n55, @"n55", "");
			xw.WriteAttribute(this.poradi, @"poradi", "");
			xw.WriteAttribute(AtomicTypes.XmlConvertAtomic.ToString(this.plati_od), @"plati_od", "");
			xw.WriteAttribute(AtomicTypes.XmlConvertAtomic.ToString(this.plati_do), @"plati_do", "");
		}
		
		/// <summary>
		/// Wraps the attributes in a laplcVetaType element in the empty namespace.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("laplcVetaType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		
		
		/// <summary>
		/// Expects the reader on a laplcVetaType start tag and leaves it on the node after that
		/// element's end.
		/// </summary>
		public static laplcVetaType Deserialize(XmlReaderEx xr)
		{
			var o = new laplcVetaType();
			
			if(xr.MoveToFirstAttribute())
			{
				// Keys are namespace plus ":" plus local name, so unqualified attributes appear
				// with a leading colon, for example ":klic".
				var knownAttrs = new HashSet<string>{":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do"};
				
				do
				{
					// Namespace declarations and xsi attributes are let through; any other unknown
					// attribute is recorded on the reader and parsing carries on.
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1212 });
				}
				while(xr.MoveToNextAttribute());
			}

			// Each known attribute is read inside xr.Try, which receives the schema location for
			// that attribute; a date is parsed with Date.Parse inside the same call.
			if(xr.MoveToAttribute("klic", ""))
				xr.Try(() => o.klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1213);
			if(xr.MoveToAttribute("n32", ""))
				xr.Try(() => o.n32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1214);
			if(xr.MoveToAttribute("n55", ""))
				xr.Try(() => o.n55 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1215);
			if(xr.MoveToAttribute("poradi", ""))
				xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1216);
			if(xr.MoveToAttribute("plati_od", ""))
				xr.Try(() => o.plati_od = (Date?)(Date.Parse(xr.ReadContentAsString())), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1217);
			if(xr.MoveToAttribute("plati_do", ""))
				xr.Try(() => o.plati_do = (Date?)(Date.Parse(xr.ReadContentAsString())), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1218);
			// Returns from the attributes to the element so that IsEmptyElement and Depth describe
			// the element itself.
			xr.MoveToElement();
			if(!xr.IsEmptyElement)

			{
				// d is the depth of the start tag, which the matching end tag shares, so it marks
				// where skipping stops.
				var d = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				
				// After one Read, any node other than the end tag is content this type does not
				// allow. That includes text or whitespace.
				if(xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1212 });
					
					// Skips every node up to the end tag at depth d, so the reader leaves the
					// whole element even when it holds nested children.
					while(xr.Read() && xr.Depth != d)
						continue;
				}
			}
			else
				xr.ObjectParsingStart(o);

			// Steps past the end tag, or past the self-closing element, before parsing of the
			// object is closed.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		#endregion
		#region Validate

		/// <summary>
		/// With calledFromDerived true, the context's before and after hooks are skipped and only
		/// the attribute checks run.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if(!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			
			ValidateKlic(ctx, path);
			ValidateN32(ctx, path);
			ValidateN55(ctx, path);
			ValidatePoradi(ctx, path);
			ValidatePlati_od(ctx, path);
			ValidatePlati_do(ctx, path);
			
			if(!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		#region ValidateKlic
		/// <summary>
		/// klic is the only required attribute. Null adds a Required violation, and otherwise its
		/// length must be 1 to 8; for example, "ABCDEFGHI" has length 9 and gives a MaxLength
		/// violation carrying "8" and 9.
		/// </summary>
		public void ValidateKlic(ValidationContext ctx, string path = null)
		{
			if (klic != null)
			{
				if(klic.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + @"[@klic]", @"MinLength", "1", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1213 });
				if(klic.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + @"[@klic]", @"MaxLength", "8", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1213 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + @"[@klic]", @"Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1213 });
		}

		#endregion
		#region ValidateN32
		/// <summary>
		/// n32 may be null without any violation; when set, its length must be 1 to 32.
		/// </summary>
		public void ValidateN32(ValidationContext ctx, string path = null)
		{
			if (n32 != null)
			{
				if(n32.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + @"[@n32]", @"MinLength", "1", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1214 });
				if(n32.Length > 32)
					ctx.AddViolation(new SchemaViolation(path + @"[@n32]", @"MaxLength", "32", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1214 });
			}
		}

		#endregion
		#region ValidateN55
		/// <summary>
		/// n55 is optional; a set value must be 1 to 55 characters long.
		/// </summary>
		public void ValidateN55(ValidationContext ctx, string path = null)
		{
			if (n55 != null)
			{
				if(n55.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + @"[@n55]", @"MinLength", "1", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1215 });
				if(n55.Length > 55)
					ctx.AddViolation(new SchemaViolation(path + @"[@n55]", @"MaxLength", "55", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1215 });
			}
		}

		#endregion
		#region ValidatePoradi
		/// <summary>
		/// poradi is optional; a set value must be 1 to 6 characters long.
		/// </summary>
		public void ValidatePoradi(ValidationContext ctx, string path = null)
		{
			if (poradi != null)
			{
				if(poradi.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + @"[@poradi]", @"MinLength", "1", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1216 });
				if(poradi.Length > 6)
					ctx.AddViolation(new SchemaViolation(path + @"[@poradi]", @"MaxLength", "6", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1216 });
			}
		}

		#endregion
		#region ValidatePlati_od
		public void ValidatePlati_od(ValidationContext ctx, string path = null)
		{
			if (plati_od != null)
			{
			}
		}

		#endregion
		#region ValidatePlati_do
		public void ValidatePlati_do(ValidationContext ctx, string path = null)
		{
			if (plati_do != null)
			{
			}
		}

		#endregion
		#endregion
		#region Block
		[NotMapped]
		[XmlIgnore]
		public https___ezprava_net_xsd.BlockType Block
		{
			get { return _Block; }
			set { _Block = value; }
		}
		#endregion
		#region AccessControl
		[NotMapped]
		[XmlIgnore]
		public https___ezprava_net_xsd.AccessControl AccessControl
		{
			// Created on first read, so this getter never returns null.
			get { return _AccessControl ?? (_AccessControl = new https___ezprava_net_xsd.AccessControl()); }
		}
		#endregion
		#region AccessControlPrev
		[NotMapped]
		[XmlIgnore]
		public https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			// Like AccessControl, this is created on first access.
			get { return _AccessControlPrev ?? (_AccessControlPrev = new https___ezprava_net_xsd.AccessControl()); }
		}
		#endregion
		#region ProcessAction
		/// <summary>
		/// Matches the action path exactly against the six attribute names, one character at a
		/// time. An unknown path changes nothing.
		/// </summary>
		public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action)
		{
			// A null path becomes empty, fails every length test and is ignored.
			var path = action.Path ?? "";
			
			if (path.Length == 4 && path[0] == 'k' && path[1] == 'l' && path[2] == 'i' && path[3] == 'c') // klic
			{
				this.klic = action.Value._choice_0.StringValue;
			}
			else if (path.Length >= 1 && path[0] == 'n')
			{
				if (path.Length == 3 && path[1] == '3' && path[2] == '2') // n32
				{
					this.n32 = action.Value._choice_0.StringValue;
				}
				else if (path.Length == 3 && path[1] == '5' && path[2] == '5') // n55
				{
					this.n55 = action.Value._choice_0.StringValue;
				}
			}
			else if (path.Length >= 1 && path[0] == 'p')
			{
				if (path.Length == 6 && path[1] == 'o' && path[2] == 'r' && path[3] == 'a' && path[4] == 'd' && path[5] == 'i') // poradi
				{
					this.poradi = action.Value._choice_0.StringValue;
				}
				else if (path.Length >= 6 && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_')
				{
					if (path.Length == 8 && path[6] == 'o' && path[7] == 'd') // plati_od
					{
						this.plati_od = action.Value._choice_0.DateValue;
					}
					else if (path.Length == 8 && path[6] == 'd' && path[7] == 'o') // plati_do
					{
						this.plati_do = action.Value._choice_0.DateValue;
					}
				}
			}
		}

		#endregion
		#region GetActions
		/// <summary>
		/// A non-null object of another type throws InvalidCastException at the cast; null passes
		/// through as a creation.
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (laplcVetaType)newVersion);
		}
		
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, laplcVetaType newVersion)
		{
			var newActions = new List<https___ezprava_net_xsd.DocumentAction>();
			var _this = this;
			
			// With no new version, the result is a create action for this instance followed by the
			// diff of a blank instance against it. Every non-null value yields an update; for
			// example, if only klic is set, the result holds a create action and a single klic
			// update.
			if(newVersion == null)
			{
				_this = new laplcVetaType(false);
				newVersion = this;
				newActions.AddCreateAction(this);
				newActions.AddRange(_this.GetActions(ctx, newVersion));
				return newActions;
			}

			// Strings compare by content here, and the updates always follow the same
			// six-attribute order.
			if(_this.klic != newVersion.klic)
				newActions.AddUpdate("klic", _this.klic, newVersion.klic);
			if(_this.n32 != newVersion.n32)
				newActions.AddUpdate("n32", _this.n32, newVersion.n32);
			if(_this.n55 != newVersion.n55)
				newActions.AddUpdate("n55", _this.n55, newVersion.n55);
			if(_this.poradi != newVersion.poradi)
				newActions.AddUpdate("poradi", _this.poradi, newVersion.poradi);
			if(_this.plati_od != newVersion.plati_od)
				newActions.AddUpdate("plati_od", _this.plati_od, newVersion.plati_od);
			if(_this.plati_do != newVersion.plati_do)
				newActions.AddUpdate("plati_do", _this.plati_do, newVersion.plati_do);

			return newActions;
		}

		#endregion
		#region Properties
		[XmlAttribute(AttributeName = @"klic")]
		[Field(Label = @"klic", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = @"laplcVetaType:klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[MaxLength(8)]
		[DataMember(Name = @"klic")]
		public string klic
		{
			get { return _klic; }
			set
			{
				// Assigning an equal value neither stores nor notifies, so repeated identical
				// assignments raise no events.
				if(value != _klic)
				{
					_klic = value;
					NotifyPropertyChanged(@"klic");
				}
			}
		}
		
		[XmlAttribute(AttributeName = @"n32")]
		[Field(Label = @"n32", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = @"laplcVetaType:n32", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[MaxLength(32)]
		[DataMember(Name = @"n32")]
		public string n32
		{
			get { return _n32; }
			set
			{
				if(value != _n32)
				{
					_n32 = value;
					NotifyPropertyChanged(@"n32");
				}
			}
		}
		
		[XmlAttribute(AttributeName = @"n55")]
		[Field(Label = @"n55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = @"laplcVetaType:n55", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[MaxLength(55)]
		[DataMember(Name = @"n55")]
		public string n55
		{
			get { return _n55; }
			set
			{
				if(value != _n55)
				{
					_n55 = value;
					NotifyPropertyChanged(@"n55");
				}
			}
		}
		
		[XmlAttribute(AttributeName = @"poradi")]
		[Field(Label = @"poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = @"laplcVetaType:poradi", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[MaxLength(6)]
		[DataMember(Name = @"poradi")]
		public string poradi
		{
			get { return _poradi; }
			set
			{
				if(value != _poradi)
				{
					_poradi = value;
					NotifyPropertyChanged(@"poradi");
				}
			}
		}
		
		[Field(Label = @"plati_od", Optional = true, NodeUri = @"laplcVetaType:plati_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMember(Name = @"plati_od")]
		public Date? plati_od
		{
			get { return _plati_od; }
			set
			{
				if(value != _plati_od)
				{
					_plati_od = value;
					NotifyPropertyChanged(@"plati_od");
				}
			}
		}
		
		[Field(Label = @"plati_do", Optional = true, NodeUri = @"laplcVetaType:plati_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[DataMember(Name = @"plati_do")]
		public Date? plati_do
		{
			get { return _plati_do; }
			set
			{
				if(value != _plati_do)
				{
					_plati_do = value;
					NotifyPropertyChanged(@"plati_do");
				}
			}
		}
		
		[NotMapped]
		[DataMember(Name = @"__Parent")]
		[XmlElement(ElementName = @"__Parent")]
		[XmlIgnore]
		[Field(Required = true, Optional = false, NodeUri = @"laplcVetaType:__Parent")]
		public object __Parent
		{
			get { return _Parent; }
			set { _Parent = value; }
		}
		#endregion
		#region CopyTo
		/// <summary>
		/// DestInstances.Add returns false for a destination already seen in this context. That
		/// destination is returned without copying again, so each destination is filled once per
		/// context.
		/// </summary>
		public laplcVetaType CopyTo(laplcVetaType dest, MappingContext ctx)
		{
			if(!ctx.DestInstances.Add(dest))
				return dest;
				
			// Copies through the destination's setters, so the destination raises change
			// notifications for each value that differs.
			CopyToAtomic(dest);
			
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		#endregion
		#region Clone
		/// <summary>
		/// Uses a fresh context and a default-constructed instance, so the clone has only the six
		/// values and none of the Block, access or parent objects.
		/// </summary>
		public object Clone()
		{
			return this.CopyTo(new laplcVetaType(), new MappingContext());
		}
		#endregion
		#region CopyToAtomic
		/// <summary>
		/// Copies only the six attribute values.
		/// </summary>
		public laplcVetaType CopyToAtomic(laplcVetaType dest)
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
		#region ToString
		public override string ToString()
		{
			// A null date's ToString gives an empty string, so unset values drop out alongside
			// null strings. For example, klic "A" and poradi "3" with the rest unset gives "A, 3".
			string[] pars = new[] {klic ?? "", n32 ?? "", n55 ?? "", poradi ?? "", plati_od.ToString(), plati_do.ToString()};
			return LinqUtil.Join((from o in pars where o != "" select o), ", ");
		}
		#endregion
		#region ToNode
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if(ctx == null)
				ctx = new MappingContextBase();
			if(_n == null)
				_n = new Node { Name = "laplcVetaType" };
			Node typeNode;
			// If the context already has a node for this instance, that node's children are copied
			// into _n instead of building new ones.
			if(ctx.TryGetNode(this, out typeNode))
			{
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			
			// The node is registered before its children are added, so later lookups for this
			// instance in the same context find it.
			ctx.AddNode(this, _n);
			

			// klic is always added, with MinOccurs 1 and an empty Value when it is null. The other
			// values get a child only when set.
			_n.Add(new Node{Name="klic", Label="klic", Value=klic ?? "", ValueObj=klic, MinOccurs=1, MaxOccurs=1});

			if(n32 != null)
			_n.Add(new Node{Name="n32", Label="n32", Value=n32 ?? "", ValueObj=n32, MinOccurs=0, MaxOccurs=1});

			if(n55 != null)
			_n.Add(new Node{Name="n55", Label="n55", Value=n55 ?? "", ValueObj=n55, MinOccurs=0, MaxOccurs=1});

			if(poradi != null)
			_n.Add(new Node{Name="poradi", Label="poradi", Value=poradi ?? "", ValueObj=poradi, MinOccurs=0, MaxOccurs=1});

			if(plati_od != null)
			_n.Add(new Node{Name="plati_od", Label="plati_od", Value=plati_od.ToString(), ValueObj=plati_od, MinOccurs=0, MaxOccurs=1});

			if(plati_do != null)
			_n.Add(new Node{Name="plati_do", Label="plati_do", Value=plati_do.ToString(), ValueObj=plati_do, MinOccurs=0, MaxOccurs=1});
			// Points the node back at this instance so tree consumers can reach the source object.
			_n.ValueObj = this;
			return _n;
		}
		#endregion
	}
}
