/*
 * Represents one record with four string attributes and two optional dates, and converts it
 * between XML attributes, schema checks, change actions, copies and a display node tree.
 * Deserialize reads an element's attributes from an XmlReaderEx into a new instance, and Serialize
 * writes them back. Validate runs one check per field and reports length and presence violations
 * into a ValidationContext. Every property setter raises notification only when the value changes,
 * so deserialization, ProcessDocumentAction and CopyToAtomic all notify through that same path.
 * GetActions diffs two versions field by field into update actions, and ProcessDocumentAction
 * applies such an action back by its path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using obvaRel.Xsd;
using AtomicTypes = obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Util;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;


namespace Dasta4
{
	/// <summary>
	/// The type has no child elements: only attributes are serialized, and any child node met
	/// during Deserialize is reported as unexpected.
	/// </summary>
	[DataContract(Name = @"laplmVetaType", Namespace = @"")]
	[Field(NodeUri = "laplmVetaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	public class laplmVetaType : INativeSerializable, IValidatable, IVersioned<laplmVetaType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Exceptions from PropertyChanged handlers are caught and traced so the setter that called
		/// this still completes; NotifyListener runs afterwards in every case, outside the try.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
			try
			{
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception e)
			{
				System.Diagnostics.Trace.WriteLine(e.ToString());
			}

			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
		
		public laplmVetaType()
		{
			InitDefaults();
		}

		/// <summary>
		/// Passing false skips InitDefaults; GetActions uses this to build a blank baseline to diff
		/// against.
		/// </summary>
		public laplmVetaType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}

		/// <summary>
		/// Empty here; it is virtual, so a derived type's override runs from the parameterless
		/// constructor.
		/// </summary>
		public virtual void InitDefaults()
		{
		}
             				

		public virtual void Serialize(XmlWriter xw)
		{
			// The third argument is the empty namespace, matching the "" namespace that
			// Deserialize passes to MoveToAttribute.
			xw.WriteAttribute(this.klic, "klic", "");
			xw.WriteAttribute(this.n32, "n32", "");
			xw.WriteAttribute(this.n55, "n55", "");
			xw.WriteAttribute(this.poradi, "poradi", "");
			// Dates become text through XmlConvertAtomic; Deserialize reverses this with
			// Date.Parse.
			xw.WriteAttribute(AtomicTypes.XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
			xw.WriteAttribute(AtomicTypes.XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
		}

		/// <summary>
		/// Wraps the attributes in an element named after the type, with no namespace.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("laplmVetaType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		static public laplmVetaType Deserialize(XmlReaderEx xr)
		{
			// The first pass only reports. Each attribute outside the xmlns and xsi namespaces
			// whose key is not in the allowed set is recorded as an exception, and reading carries
			// on. Keys are namespace + ":" + local name, so an unqualified klic gives ":klic".
			if (xr.MoveToFirstAttribute())
			{
				var xxx = new HashSet<string>(){":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do"};
				do 
				{
					if ((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") &&
						(xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") &&
						(!xxx.Contains(xr.NamespaceURI + ":" + xr.LocalName)))
						xr.AddException(new UnexpectedAttributeException(xr) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1221});
				} while (xr.MoveToNextAttribute());
			}
			// The second pass reads known attributes by name in the empty namespace. Each read
			// goes through xr.Try with its own schema line number, and the values are assigned
			// through the setters.
			laplmVetaType o = new laplmVetaType();
			if (xr.MoveToAttribute("klic", ""))
				xr.Try(delegate{o.klic = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1222);
			if (xr.MoveToAttribute("n32", ""))
				xr.Try(delegate{o.n32 = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1223);
			if (xr.MoveToAttribute("n55", ""))
				xr.Try(delegate{o.n55 = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1224);
			if (xr.MoveToAttribute("poradi", ""))
				xr.Try(delegate{o.poradi = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1225);
			if (xr.MoveToAttribute("plati_od", ""))
				xr.Try(delegate{o.plati_od = AtomicTypes.Date.Parse(xr.ReadContentAsString());}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1226);
			if (xr.MoveToAttribute("plati_do", ""))
				xr.Try(delegate{o.plati_do = AtomicTypes.Date.Parse(xr.ReadContentAsString());}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1227);
			// Moves from the last attribute back to the element, so that IsEmptyElement and Depth
			// describe the element itself.
			xr.MoveToElement();


            if (!xr.IsEmptyElement)
            {
			    // Any content is unexpected. After one Read, anything other than the end tag is
			    // reported, and the loop then reads until the reader returns to the element's
			    // depth, which is its end tag.
			    int curDepth = xr.Depth;
				xr.ObjectParsingStart(o);
			    xr.Read();
	
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=1221});
                    while (xr.Read() && xr.Depth != curDepth);
                }
            }
            else
    			xr.ObjectParsingStart(o);

			// Steps past the end tag or the empty element, so the caller's reader is left on the
			// node after this element.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Checks only the current node's name, namespace and element type; it does not move the
		/// reader.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

				
		/// <summary>
		/// calledFromDerived suppresses the before and after context hooks, so a derived Validate
		/// can call this one without the hooks firing twice.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if(!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			
				
			ValidateKlic (ctx, path);			
			ValidateN32 (ctx, path);			
			ValidateN55 (ctx, path);			
			ValidatePoradi (ctx, path);			
			ValidatePlati_od (ctx, path);			
			ValidatePlati_do (ctx, path);			
			if(!calledFromDerived)
				ctx.Validate(this, path, anonymous);
        }
		
		public void ValidateKlic(ValidationContext ctx, string path = null)
		{
			if(klic != null)
            {
				if(klic.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@klic]","MinLength","1",klic.Length,klic){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=1222});

				if(klic.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@klic]","MaxLength","8",klic.Length,klic){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=1222});
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@klic]","Required"){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=1222});
		
		}
			
		/// <summary>
		/// Optional: null passes. A non-null value must be 1 to 32 characters, so an empty string
		/// gives a MinLength violation.
		/// </summary>
		public void ValidateN32(ValidationContext ctx, string path = null)
		{
			if(n32 != null)
            {
				if(n32.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@n32]","MinLength","1",n32.Length,n32){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=1223});

				if(n32.Length > 32)
					ctx.AddViolation(new SchemaViolation(path + "[@n32]","MaxLength","32",n32.Length,n32){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=1223});
			}
				
		}
			
		/// <summary>
		/// Same rule as n32, with an upper bound of 55.
		/// </summary>
		public void ValidateN55(ValidationContext ctx, string path = null)
		{
			if(n55 != null)
            {
				if(n55.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@n55]","MinLength","1",n55.Length,n55){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=1224});

				if(n55.Length > 55)
					ctx.AddViolation(new SchemaViolation(path + "[@n55]","MaxLength","55",n55.Length,n55){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=1224});
			}
				
		}
			
		/// <summary>
		/// Same rule as n32, with an upper bound of 6; a 7-character value gives MaxLength.
		/// </summary>
		public void ValidatePoradi(ValidationContext ctx, string path = null)
		{
			if(poradi != null)
            {
				if(poradi.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@poradi]","MinLength","1",poradi.Length,poradi){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=1225});

				if(poradi.Length > 6)
					ctx.AddViolation(new SchemaViolation(path + "[@poradi]","MaxLength","6",poradi.Length,poradi){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=1225});
			}
				
		}
			
		public void ValidatePlati_od(ValidationContext ctx, string path = null)
		{
			if (plati_od.HasValue)
			{
			}
		}			
			
		public void ValidatePlati_do(ValidationContext ctx, string path = null)
		{
			if (plati_do.HasValue)
			{
			}
		}			
			
		[XmlIgnore]
		[NotMapped]
		public BlockType Block { get; set; }
		/// <summary>
		/// Created on first read, so an instance that never touches access control holds no object;
		/// the attributes keep it out of XML serialization and mapping.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl { get{ return _AccessControl??(_AccessControl=new AccessControl());}}
		AccessControl _AccessControl;
		
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev { get{ return _AccessControlPrev??(_AccessControlPrev=new AccessControl());}}
		AccessControl _AccessControlPrev;
		/// <summary>
		/// The action's Path is the bare attribute name. A null path becomes "" and, like any
		/// unknown path, changes nothing. Strings take StringValue and dates take DateValue from
		/// _choice_0, and each assignment goes through the setter.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			switch(action.Path ?? "")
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
		
		
		/// <summary>
		/// Untyped overload for the versioning interface. The cast throws if newVersion is another
		/// type, while null passes through to the creation branch.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (laplmVetaType)newVersion); }
		public List<DocumentAction> GetActions(ActionsContext ctx, laplmVetaType newVersion)
		{
			List<DocumentAction> l = new List<DocumentAction>();
			laplmVetaType _this = this;
			// Without a new version, this instance counts as newly created: a create action is
			// added, and a blank instance is diffed against this one. For example, with only klic
			// and plati_od set, the result is the create action plus two updates.
			if (newVersion == null)
			{
				_this = new laplmVetaType(false);
				newVersion = this;
				l.AddCreateAction(this);
				l.AddRange(_this.GetActions(ctx, newVersion));
				return l;
			}
			
			// Each differing field yields one update carrying the old and new values, in
			// declaration order.
			if (_this.klic != newVersion.klic)
				l.AddUpdate("klic", _this.klic, newVersion.klic);
			if (_this.n32 != newVersion.n32)
				l.AddUpdate("n32", _this.n32, newVersion.n32);
			if (_this.n55 != newVersion.n55)
				l.AddUpdate("n55", _this.n55, newVersion.n55);
			if (_this.poradi != newVersion.poradi)
				l.AddUpdate("poradi", _this.poradi, newVersion.poradi);
			if (_this.plati_od != newVersion.plati_od)
				l.AddUpdate("plati_od", _this.plati_od, newVersion.plati_od);
			if (_this.plati_do != newVersion.plati_do)
				l.AddUpdate("plati_do", _this.plati_do, newVersion.plati_do);
			return l;
		}
		
		/// <summary>
		/// Backing fields are protected, so a derived type can assign them directly, bypassing the
		/// change check and notification.
		/// </summary>
		protected string _klic ;
		/// <summary>
		/// These bounds restate the ones ValidateKlic enforces; MaxLength(8) repeats the upper
		/// bound for data-annotation consumers.
		/// </summary>
		[Field(Label="klic", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="laplmVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="klic")]
		
		[DataMember(Name = "klic")]
		[MaxLength(8)]
		
		public string klic
		{
			get
			{
				return _klic;
			}
			set
			{
				// Assigning an equal value raises no notification; strings compare by content.
				if (value != _klic)
				{
					_klic = value;
					NotifyPropertyChanged("klic");
				}
			}
		}
		
		protected string _n32 ;
		[Field(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="laplmVetaType:n32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="n32")]
		
		[DataMember(Name = "n32")]
		[MaxLength(32)]
		
		public string n32
		{
			get
			{
				return _n32;
			}
			set
			{
				if (value != _n32)
				{
					_n32 = value;
					NotifyPropertyChanged("n32");
				}
			}
		}
		
		protected string _n55 ;
		[Field(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="laplmVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="n55")]
		
		[DataMember(Name = "n55")]
		[MaxLength(55)]
		
		public string n55
		{
			get
			{
				return _n55;
			}
			set
			{
				if (value != _n55)
				{
					_n55 = value;
					NotifyPropertyChanged("n55");
				}
			}
		}
		
		protected string _poradi ;
		[Field(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="laplmVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="poradi")]
		
		[DataMember(Name = "poradi")]
		[MaxLength(6)]
		
		public string poradi
		{
			get
			{
				return _poradi;
			}
			set
			{
				if (value != _poradi)
				{
					_poradi = value;
					NotifyPropertyChanged("poradi");
				}
			}
		}
		
		/// <summary>
		/// Unlike the strings, the dates carry no XmlAttribute or MaxLength. They pass through XML
		/// only as text, via XmlConvertAtomic and Date.Parse.
		/// </summary>
		protected Nullable<AtomicTypes.Date> _plati_od ;
		[Field(Label="plati_od", Optional=true, NodeUri="laplmVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		
		[DataMember(Name = "plati_od")]
		
		public System.Nullable<AtomicTypes.Date> plati_od
		{
			get
			{
				return _plati_od;
			}
			set
			{
				if (value != _plati_od)
				{
					_plati_od= value;
					NotifyPropertyChanged("plati_od");
				}
			}
		}
			
		protected Nullable<AtomicTypes.Date> _plati_do ;
		[Field(Label="plati_do", Optional=true, NodeUri="laplmVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		
		[DataMember(Name = "plati_do")]
		
		public System.Nullable<AtomicTypes.Date> plati_do
		{
			get
			{
				return _plati_do;
			}
			set
			{
				if (value != _plati_do)
				{
					_plati_do= value;
					NotifyPropertyChanged("plati_do");
				}
			}
		}
			
		/// <summary>
		/// The parent link is untyped and is neither copied by CopyToAtomic nor emitted by ToNode,
		/// so a clone starts without a parent.
		/// </summary>
		object _parent;
		[XmlIgnore]
		[XmlElement(ElementName = "__Parent")]
		[NotMapped]
		[DataMember(Name = "__Parent")]
		[Field(Required=true, Optional=false, NodeUri="laplmVetaType:__Parent")]
		public object __Parent { get => _parent; set => _parent = value; }
		/// <summary>
		/// When DestInstances reports dest as already added, dest is returned untouched. This stops
		/// repeated copying into the same target within one MappingContext.
		/// </summary>
		public laplmVetaType CopyTo(laplmVetaType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest))
                return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
	
		/// <summary>
		/// A fresh context each call means the copy always runs; the new instance gets InitDefaults
		/// before its values are overwritten.
		/// </summary>
		public object Clone()
        {
            return CopyTo(new laplmVetaType(), new MappingContext());
        }
	
		/// <summary>
		/// Copies through the setters, so dest notifies for each field that differs; no visited
		/// check or AfterCopy hook runs here.
		/// </summary>
		public laplmVetaType CopyToAtomic(laplmVetaType dest)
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
			// Null strings and absent dates become "" and are then dropped. For example, klic "A1"
			// with only n55 "X" set gives "A1, X".
			string[] contents = new string[]{klic??"", n32??"", n55??"", poradi??"", ""+plati_od, ""+plati_do};
			return LinqUtil.Join(contents.Where(o => o != ""), ", ");
        }
	
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new obvaRel.Xsd.Node() { Name = "laplmVetaType" };
            obvaRel.Xsd.Node n;
            // A node already mapped for this object is reused by copying its children into _n, so
            // an object reached twice is expanded only once.
            if (ctx.TryGetNode(this, out n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            // Registers _n before any children are added. klic is always added, as "" when null,
            // matching MinOccurs 1; the optional fields appear only when set.
            ctx.AddNode(this, _n);
			// local member
			_n.Add(new obvaRel.Xsd.Node() { Name = "klic", Label = "klic", Value = klic??"", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1});
			// local member
			if (n32 != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "n32", Label = "n32", Value = n32??"", ValueObj = n32, MinOccurs = 0, MaxOccurs = 1});
			// local member
			if (n55 != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "n55", Label = "n55", Value = n55??"", ValueObj = n55, MinOccurs = 0, MaxOccurs = 1});
			// local member
			if (poradi != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = "poradi", Label = "poradi", Value = poradi??"", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1});
			// local member
			if (plati_od.HasValue)
				_n.Add(new obvaRel.Xsd.Node() { Name = "plati_od", Label = "plati_od", Value = ""+plati_od, ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1});
			// local member
			if (plati_do.HasValue)
				_n.Add(new obvaRel.Xsd.Node() { Name = "plati_do", Label = "plati_do", Value = ""+plati_do, ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1});
            
			// The node keeps a reference to this instance, so its consumers can get back to the
			// object.
			_n.ValueObj = this;
            return _n;
        }	
	}		
}
