/*
 * Maps one record with six optional-looking attributes (four strings and two nullable dates) to
 * and from XML, and offers validation, change tracking, copying and tree views for it. Deserialize
 * reads only attributes and reports anything else it meets, while Serialize writes the same six
 * attributes back. The property setters funnel every change through NotifyPropertyChanged, so data
 * binding and listeners see edits made by deserialization, ProcessDocumentAction or CopyToAtomic
 * alike. GetActions and ProcessDocumentAction are two halves of one scheme: the first turns
 * differences between two instances into path-keyed updates, the second applies such an update by
 * path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;

namespace Dasta4
{
	[obvaRel.Util.FieldAttribute(NodeUri="lozdvVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[DataContract(Name="lozdvVetaType", Namespace="")]
	public class lozdvVetaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<lozdvVetaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Runs InitDefaults, which is empty here but virtual, so a derived class can supply
		/// starting values.
		/// </summary>
		public lozdvVetaType()
		{
			InitDefaults();
		}

		/// <summary>
		/// Lets a caller skip InitDefaults; GetActions uses this to get a truly blank baseline to
		/// diff against.
		/// </summary>
		public lozdvVetaType(bool initDefaults)
		{
			if(initDefaults)
				InitDefaults();
		}

		public virtual void InitDefaults()
		{
		}

		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Handler exceptions are written to Trace and swallowed, so one failing subscriber cannot
		/// abort a setter; NotifyListener is still called afterwards either way.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
		{
			try
			{
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		#region INativeSerializable Members

		/// <summary>
		/// Writes only attributes, so the caller must already have opened the element;
		/// SerializeAsElement does that for a standalone element.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
            obvaRel.Util.XmlUtil.WriteAttribute(xw, klic, "klic", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, n32, "n32", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, n55, "n55", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_od), "plati_od", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_do), "plati_do", "");
		}

		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
		    xw.WriteStartElement("lozdvVetaType", "");
		    Serialize(xw);
		    xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on the element start; on return it has moved past the whole element,
		/// including any unexpected content.
		/// </summary>
		public static lozdvVetaType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
	        if (xr.MoveToFirstAttribute())
	        {
	            // Keys are namespace plus ':' plus local name, so an unqualified attribute such as
	            // klic is looked up as ':klic'; xmlns declarations and xsi attributes are let
	            // through without a report.
	            var allAttrs = new HashSet<string> { ":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do" };
	            do
	            {
	                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
	                    xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1475});
	            } while(xr.MoveToNextAttribute());
	        }
	        var o = new lozdvVetaType();
			
			// Each attribute is read only if present, and each read runs inside xr.Try with a
			// schema reference, so a bad value is handled per attribute rather than stopping the
			// whole record.
			if (xr.MoveToAttribute("klic", "")) xr.Try(() => {
				o.klic = xr.ReadContentAsString();            
			}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1476);
			if (xr.MoveToAttribute("n32", "")) xr.Try(() => {
				o.n32 = xr.ReadContentAsString();            
			}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1477);
			if (xr.MoveToAttribute("n55", "")) xr.Try(() => {
				o.n55 = xr.ReadContentAsString();            
			}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1478);
			if (xr.MoveToAttribute("poradi", "")) xr.Try(() => {
				o.poradi = xr.ReadContentAsString();            
			}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1479);
			if (xr.MoveToAttribute("plati_od", "")) xr.Try(() => {
				o.plati_od = (obvaRel.Xsd.AtomicTypes.Date?)(obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()));
			}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1480);
			if (xr.MoveToAttribute("plati_do", "")) xr.Try(() => {
				o.plati_do = (obvaRel.Xsd.AtomicTypes.Date?)(obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()));
			}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1481);
	
			// Returns from the attribute list to the element so IsEmptyElement and Depth describe
			// the element itself.
			xr.MoveToElement();
			if(!xr.IsEmptyElement)
			{
				var initialDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				// skip contents
				xr.Read();
				// The type allows no content, so any child or text node is reported once and then
				// skipped by reading until the depth returns to the element's own depth, which
				// lands on its end tag.
				if(xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1475});
					while(xr.Read() && xr.Depth != initialDepth)
					{
					}
				}
			} else
			    xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the empty element, so the caller's reader sits on
			// the next sibling.
			xr.Read();
	
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Only inspects the current node and never moves the reader; a non-element node with the
		/// right name still returns false.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return
				xr.NamespaceURI == ns && 
				xr.LocalName == localName && 
				xr.NodeType == System.Xml.XmlNodeType.Element;
		}			

		#endregion
	
		/// <summary>
		/// When calledFromDerived is true the context hooks are skipped, so a derived type can run
		/// these field checks inside its own before/after calls without duplicates.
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
	
		///<summary>
		///Nazev: klic
		///</summary>
		public void ValidateKlic(ValidationContext ctx, string path = null)
		{
			// klic is the one required attribute: null gives a Required violation, and any other
			// length than exactly 1 is reported, e.g. "AB" yields MaxLength with actual length 2.
			if(this.klic != null)
			{
				if(klic.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1476});
				if(klic.Length > 1)
					ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "1", klic.Length, klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1476});
			} else
				ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1476});
		}
	
		///<summary>
		///Nazev: n32
		///</summary>
		public void ValidateN32(ValidationContext ctx, string path = null)
		{
			// Null is allowed because the attribute is optional; an empty string still fails
			// MinLength 1, and 33 characters or more fail MaxLength 32.
			if(this.n32 != null)
			{
				if(n32.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1477});
				if(n32.Length > 32)
					ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1477});
			}
		}
	
		///<summary>
		///Nazev: n55
		///</summary>
		public void ValidateN55(ValidationContext ctx, string path = null)
		{
			// Same rule as n32 with an upper bound of 55 characters.
			if(this.n55 != null)
			{
				if(n55.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1478});
				if(n55.Length > 55)
					ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1478});
			}
		}
	
		///<summary>
		///Nazev: poradi
		///</summary>
		public void ValidatePoradi(ValidationContext ctx, string path = null)
		{
			// Same rule with an upper bound of 6 characters, e.g. "1234567" is reported with
			// length 7.
			if(this.poradi != null)
			{
				if(poradi.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1479});
				if(poradi.Length > 6)
					ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1479});
			}
		}
	
		///<summary>
		///Nazev: plati_od
		///</summary>
		public void ValidatePlati_od(ValidationContext ctx, string path = null)
		{
			if(this.plati_od != null)
			{
			}
		}
	
		///<summary>
		///Nazev: plati_do
		///</summary>
		public void ValidatePlati_do(ValidationContext ctx, string path = null)
		{
			if(this.plati_do != null)
			{
			}
		}

		#region Block
		[NotMapped]
		[XmlIgnore]
		public BlockType Block { get; set; }
		#endregion  
  
		/// <summary>
		/// Backing fields are protected, so a derived class can write them directly, but doing so
		/// skips change notification.
		/// </summary>
		protected string _klic;
		protected string _n32;
		protected string _n55;
		protected string _poradi;
		protected obvaRel.Xsd.AtomicTypes.Date? _plati_od;
		protected obvaRel.Xsd.AtomicTypes.Date? _plati_do;
		AccessControl _AccessControl;
		AccessControl _AccessControlPrev;
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl
		{
			// Created lazily on first read, so this property never returns null.
			get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
		}  
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev
		{
			get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
		}  
		/// <summary>
		/// Matches the path character by character; for "plati_do" the length is 8, p[0] is 'p',
		/// p[1..5] spells "lati_" and p[6..7] is "do", so the date value is assigned. A null path
		/// is treated as empty, and any path that matches no field is ignored.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			var p = action.Path ?? "";
			if(p.Length == 4 && (p[0] == 'k' && p[1] == 'l' && p[2] == 'i' && p[3] == 'c'))
			{
				klic = action.Value._choice_0.StringValue;	
			}
			else if(p.Length >= 1 && (p[0] == 'n'))
			{
			    if(p.Length == 3 && (p[1] == '3' && p[2] == '2'))
			    {
					n32 = action.Value._choice_0.StringValue;
			    }
			    else if(p.Length == 3 && (p[1] == '5' && p[2] == '5'))
			    {
					n55 = action.Value._choice_0.StringValue;
			    }
			}
			else if(p.Length >= 1 && (p[0] == 'p'))
			{
			    if(p.Length == 6 && (p[1] == 'o' && p[2] == 'r' && p[3] == 'a' && p[4] == 'd' && p[5] == 'i'))
			    {
					poradi = action.Value._choice_0.StringValue;
			    }
				else if(p.Length >= 6 && (p[1] == 'l' && p[2] == 'a' && p[3] == 't' && p[4] == 'i' && p[5] == '_'))
			    {
			        if(p.Length == 8 && (p[6] == 'o' && p[7] == 'd'))
			        {
						plati_od = action.Value._choice_0.DateValue;
			        }
			        else if(p.Length == 8 && (p[6] == 'd' && p[7] == 'o'))
			        {
						plati_do = action.Value._choice_0.DateValue;
			        }
			    }
			}
		}
		
		/// <summary>
		/// Untyped entry point; an argument of another type fails the cast with
		/// InvalidCastException.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (lozdvVetaType)newVersion); }
		public List<DocumentAction> GetActions(ActionsContext ctx, lozdvVetaType newVersion)
		{
			var res = new List<DocumentAction>();
			var old = this;
			
			// A null new version means this object is being created: a create action is recorded,
			// then a blank instance is diffed against this, so every non-null field becomes an
			// update, e.g. klic "A" gives an update from null to "A".
			if (newVersion == null) {
				old = new lozdvVetaType(false);
				newVersion = this;
				res.AddCreateAction(this);
				res.AddRange(old.GetActions(ctx, newVersion));
				return res;
		    }

	
			// Fields are compared one by one in a fixed order, so the resulting list follows that
			// order and unchanged fields produce no action.
			if (old.klic != newVersion.klic)
	            res.AddUpdate("klic", old.klic, newVersion.klic);
			if (old.n32 != newVersion.n32)
	            res.AddUpdate("n32", old.n32, newVersion.n32);
			if (old.n55 != newVersion.n55)
	            res.AddUpdate("n55", old.n55, newVersion.n55);
			if (old.poradi != newVersion.poradi)
	            res.AddUpdate("poradi", old.poradi, newVersion.poradi);
			if (old.plati_od != newVersion.plati_od)
	            res.AddUpdate("plati_od", old.plati_od, newVersion.plati_od);
			if (old.plati_do != newVersion.plati_do)
	            res.AddUpdate("plati_do", old.plati_do, newVersion.plati_do);

			return res;
		}
	
	
		///<summary>
		/// Nazev: klic
		/// XSD: C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd, Line: 1476
		///</summary>
		[FieldAttribute(Label = "klic", MinLength = 1, MaxLength = 1, Required = true, Optional = false, NodeUri = "lozdvVetaType:klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="klic")]
		[DataMember(Name="klic")]
		[System.ComponentModel.DataAnnotations.MaxLength(1)]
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
					NotifyPropertyChanged("klic");
				}
			}
		}
	
		///<summary>
		/// Nazev: n32
		/// XSD: C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd, Line: 1477
		///</summary>
		[FieldAttribute(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "lozdvVetaType:n32", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="n32")]
		[DataMember(Name="n32")]
		[System.ComponentModel.DataAnnotations.MaxLength(32)]
		public string n32
		{
			get
			{
				return _n32;
			}
			set
			{
				if(value != _n32)
				{
					_n32 = value;
					NotifyPropertyChanged("n32");
				}
			}
		}
	
		///<summary>
		/// Nazev: n55
		/// XSD: C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd, Line: 1478
		///</summary>
		[FieldAttribute(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "lozdvVetaType:n55", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="n55")]
		[DataMember(Name="n55")]
		[System.ComponentModel.DataAnnotations.MaxLength(55)]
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
					NotifyPropertyChanged("n55");
				}
			}
		}
	
		///<summary>
		/// Nazev: poradi
		/// XSD: C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd, Line: 1479
		///</summary>
		[FieldAttribute(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "lozdvVetaType:poradi", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="poradi")]
		[DataMember(Name="poradi")]
		[System.ComponentModel.DataAnnotations.MaxLength(6)]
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
					NotifyPropertyChanged("poradi");
				}
			}
		}
	
		///<summary>
		/// Nazev: plati_od
		/// XSD: C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd, Line: 1480
		///</summary>
		[FieldAttribute(Label = "plati_od", Optional = true, NodeUri = "lozdvVetaType:plati_od", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="plati_od")]
		public obvaRel.Xsd.AtomicTypes.Date? plati_od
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
					NotifyPropertyChanged("plati_od");
				}
			}
		}
	
		///<summary>
		/// Nazev: plati_do
		/// XSD: C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd, Line: 1481
		///</summary>
		[FieldAttribute(Label = "plati_do", Optional = true, NodeUri = "lozdvVetaType:plati_do", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="plati_do")]
		public obvaRel.Xsd.AtomicTypes.Date? plati_do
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
					NotifyPropertyChanged("plati_do");
				}
			}
		}


		/// <summary>
		/// Parent field: __Parent
		/// XSD path: __Parent
		/// Type: Unknown
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		[DataMemberAttribute(Name="__Parent")]
		[XmlElement(ElementName="__Parent")]
		[FieldAttribute(Required = true, Optional = false, NodeUri = "lozdvVetaType:__Parent")]
		public object __Parent { get; set; }


		/// <summary>
		/// When the context reports dest as already added, dest is returned untouched, which keeps
		/// the same destination from being filled twice within one mapping run.
		/// </summary>
		public lozdvVetaType CopyTo(lozdvVetaType dest, MappingContext ctx)
		{
			if(!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// Uses a fresh MappingContext, so each Clone is independent of any earlier copy run.
		/// </summary>
		public object Clone() { return CopyTo(new lozdvVetaType(), new MappingContext()); }

		/// <summary>
		/// Copies through the public setters, so the destination raises change notifications for
		/// each field that actually differs.
		/// </summary>
		public lozdvVetaType CopyToAtomic(lozdvVetaType dest)
		{
			dest.klic = klic;
			dest.n32 = n32;
			dest.n55 = n55;
			dest.poradi = poradi;
			dest.plati_od = plati_od;
			dest.plati_do = plati_do;
	
			return dest;
		}

		/// <summary>
		/// Null strings become "" and nullable dates are concatenated with "", so a null date also
		/// yields ""; all such empty entries are filtered out before joining with ", ".
		/// </summary>
		public override string ToString()
		{
			return (new [] {
				this.klic ?? "",
				this.n32 ?? "",
				this.n55 ?? "",
				this.poradi ?? "",
				this.plati_od + "",
				this.plati_do + "",
				}).Where(o => o != "").Join(", ");
		}

		#region ToNode
		/// <summary>
		/// Both arguments are optional: a missing context and a missing node are created here.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new MappingContextBase();
			if (_n == null)
				_n = new Node {Name = "lozdvVetaType"};
			Node __n;
			// When this object was already mapped in the context, its existing node's children are
			// attached and nothing is rebuilt, which avoids building the same object twice.
			if (ctx.TryGetNode(this, out __n))
			{
				_n.AddChildrenFromTypeNode(__n);
				return _n;
			}
			// The node is registered before its children are added, so a lookup of this object
			// during the same mapping finds it.
			ctx.AddNode(this, _n);

			// klic is always added because it is required, with "" as the display value when null;
			// the optional fields below are added only when they are not null.
			_n.Add(new Node { Name = "klic", Label = "klic", Value = this.klic ?? "", ValueObj = this.klic, MinOccurs = 1, MaxOccurs = 1 });
			if(this.n32 != null) _n.Add(new Node { Name = "n32", Label = "n32", Value = this.n32 ?? "", ValueObj = this.n32, MinOccurs = 0, MaxOccurs = 1 });
			if(this.n55 != null) _n.Add(new Node { Name = "n55", Label = "n55", Value = this.n55 ?? "", ValueObj = this.n55, MinOccurs = 0, MaxOccurs = 1 });
			if(this.poradi != null) _n.Add(new Node { Name = "poradi", Label = "poradi", Value = this.poradi ?? "", ValueObj = this.poradi, MinOccurs = 0, MaxOccurs = 1 });
			if(this.plati_od != null) _n.Add(new Node { Name = "plati_od", Label = "plati_od", Value = this.plati_od + "", ValueObj = this.plati_od, MinOccurs = 0, MaxOccurs = 1 });
			if(this.plati_do != null) _n.Add(new Node { Name = "plati_do", Label = "plati_do", Value = this.plati_do + "", ValueObj = this.plati_do, MinOccurs = 0, MaxOccurs = 1 });

			_n.ValueObj = this;
			return _n;
		}
		#endregion
		
	}
}
