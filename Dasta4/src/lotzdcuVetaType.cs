using AtomicTypes = obvaRel.Xsd.AtomicTypes;
namespace Dasta4
{    
	using System;
	using System.ComponentModel.DataAnnotations;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Diagnostics;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.Linq;
	using System.Collections.Generic;
	using System.ComponentModel;
	using obvaRel.Xsd;
	using obvaRel.Util;
	using obvaRel.Xsd.https___ezprava_net_xsd;
	using obvaRel.Xsd.AtomicTypes;
	
	[Field(NodeUri="lotzdcuVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[DataContract(Name="lotzdcuVetaType", Namespace="")]
	public class lotzdcuVetaType : INativeSerializable, IValidatable, IVersioned<lotzdcuVetaType>, IVersioned, IProcessActions, ITree
#if !NLP && !NETFX_CORE	
		, INotifyPropertyChanged, ICloneable
#endif
	{		
#region FIELDS
#pragma warning disable
		private AccessControl _AccessControl;

		private AccessControl _AccessControlPrev;
		protected string _klic;
		
		protected string _n32;
		
		protected string _n55;
		
		protected string _poradi;
		
		protected Date? _plati_od;
		
		protected Date? _plati_do;
		
		[NotMapped, XmlIgnore]
		public BlockType Block { get; set; }
		
		[NotMapped, XmlIgnore]
		public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
		
		[NotMapped, XmlIgnore]
		public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
		#pragma warning restore
#endregion
		
#region METHODS
#pragma warning disable
        public void ProcessDocumentAction(DocumentActionType action)
        {
        	string path = action.Path ?? "";        	
        	
        	switch (path)
        	{
        		case ("klic"):
        			klic = action.Value._choice_0.StringValue;
        			break;
        		case ("n32"):
        			n32 = action.Value._choice_0.StringValue;
        			break;
        		case ("n55"):
        			n55 = action.Value._choice_0.StringValue;
        			break;
        		case ("poradi"):
        			poradi = action.Value._choice_0.StringValue;
        			break;
        		case ("plati_od"):
        			plati_od = action.Value._choice_0.DateValue;
        			break;
        		case ("plati_do"):
        			plati_do = action.Value._choice_0.DateValue;
        			break;
        	}
        	#pragma warning restore
        }

        public List<DocumentAction>  GetActions(ActionsContext ctx, object newVersion)
        {
        	return GetActions(ctx, (lotzdcuVetaType) newVersion);
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, lotzdcuVetaType newVersion)
        {
			List<DocumentAction> _acts = new List<DocumentAction>();

			lotzdcuVetaType _oldVersion = this;
			if (newVersion == null)
			{
				_oldVersion = new lotzdcuVetaType(initDefaults: false);
				newVersion = this;
				_acts.AddCreateAction(this);
				_acts.AddRange(_oldVersion.GetActions(ctx: ctx, newVersion: newVersion));
				return _acts;
			}

		  if (_oldVersion.klic != newVersion.klic) _acts.AddUpdate("klic", _oldVersion.klic, newVersion.klic);
if (_oldVersion.n32 != newVersion.n32) _acts.AddUpdate("n32", _oldVersion.n32, newVersion.n32);
if (_oldVersion.n55 != newVersion.n55) _acts.AddUpdate("n55", _oldVersion.n55, newVersion.n55);
if (_oldVersion.poradi != newVersion.poradi) _acts.AddUpdate("poradi", _oldVersion.poradi, newVersion.poradi);
if (_oldVersion.plati_od != newVersion.plati_od) _acts.AddUpdate("plati_od", _oldVersion.plati_od, newVersion.plati_od);
if (_oldVersion.plati_do != newVersion.plati_do) _acts.AddUpdate("plati_do", _oldVersion.plati_do, newVersion.plati_do);

        	return _acts;
        }

#pragma warning restore
#endregion
        public lotzdcuVetaType()
        {
        	InitDefaults();
        }

        public lotzdcuVetaType(bool initDefaults)
        {
        	if (initDefaults) InitDefaults();
        }

        public virtual void InitDefaults() {}     
		
        #region PROPERTIES
#pragma warning disable        
		[DataMember(Name="klic")][Field(Label="klic", MinLength=1, MaxLength=1, Required=true, Optional=false, NodeUri="lotzdcuVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")][XmlAttribute(AttributeName="klic")]
		[MaxLength(1)]		
		public string klic
		{
			get { return _klic; }
			set { if (value != _klic) { _klic = value; NotifyPropertyChanged(); } }
		}
		
		[DataMember(Name="n32")][Field(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="lotzdcuVetaType:n32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")][XmlAttribute(AttributeName="n32"), MaxLength(32)]
		public string n32
		{
			get { return _n32; }
			set { if (value != _n32) { _n32 = value; NotifyPropertyChanged(); } }
		}
		
		[DataMember(Name="n55")][Field(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="lotzdcuVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")][XmlAttribute(AttributeName="n55")]
		[MaxLength(55)]		
		public string n55
		{
			get { return _n55; }
			set { if (value != _n55) { _n55 = value; NotifyPropertyChanged(); } }
		}
		
		[DataMember(Name="poradi")][Field(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="lotzdcuVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")][XmlAttribute(AttributeName="poradi")]
		[MaxLength(6)]		
		public string poradi
		{
			get { return _poradi; }
			set { if (value != _poradi) { _poradi = value; NotifyPropertyChanged(); } }
		}
		
		[DataMember(Name="plati_od")][Field(Label="plati_od", Optional=true, NodeUri="lotzdcuVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public Date? plati_od
		{
			get { return _plati_od; }
			set { if (value != _plati_od) { _plati_od = value; NotifyPropertyChanged(); } }
		}
		
		[DataMember(Name="plati_do")][Field(Label="plati_do", Optional=true, NodeUri="lotzdcuVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public Date? plati_do
		{
			get { return _plati_do; }
			set { if (value != _plati_do) { _plati_do = value; NotifyPropertyChanged(); } }
		}
		
		[DataMember(Name="__Parent")][Field(Required=true, Optional=false, NodeUri="lotzdcuVetaType:__Parent")][XmlElement(ElementName="__Parent")][NotMapped, XmlIgnore]
		public object __Parent { get; set; }
		
		

#pragma warning restore        
		#endregion


#if !NLP && !NETFX_CORE        
		#region PropertyChanged notification event
		private PropertyChangedEventHandler __FPropertyChanged;
#pragma warning disable
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler _PropertyChanged;
				PropertyChangedEventHandler _PropertyChangedOld = this.__FPropertyChanged;
				do
				{
					_PropertyChanged = _PropertyChangedOld;
					PropertyChangedEventHandler _PropertyChanged3 = (PropertyChangedEventHandler) System.Delegate.Combine(_PropertyChanged, value);
					_PropertyChangedOld = System.Threading.Interlocked.CompareExchange(ref this.__FPropertyChanged, _PropertyChanged3, _PropertyChanged);
				}
				while (_PropertyChangedOld != _PropertyChanged);
			}
			remove
			{
				PropertyChangedEventHandler _PropertyChanged;
				PropertyChangedEventHandler _PropertyChangedOld = this.__FPropertyChanged;
				do
				{
					_PropertyChanged = _PropertyChangedOld;
					PropertyChangedEventHandler _PropertyChanged3 = (PropertyChangedEventHandler) System.Delegate.Remove(_PropertyChanged, value);
					_PropertyChangedOld = System.Threading.Interlocked.CompareExchange(ref this.__FPropertyChanged, _PropertyChanged3, _PropertyChanged);
				} while (_PropertyChangedOld != _PropertyChanged);
			}
		}
		
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			try
			{
			if (__FPropertyChanged != null)
			__FPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			catch(Exception e)
			{
				Trace.WriteLine(e.ToString());	
			}	
			this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));				
		}
		#pragma warning restore
		#endregion
#endif



		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteAttribute(klic, "klic");
			xw.WriteAttribute(n32, "n32");
			xw.WriteAttribute(n55, "n55");
			xw.WriteAttribute(poradi, "poradi");
			xw.WriteAttribute(XmlConvertAtomic.ToString(plati_od), "plati_od");
			xw.WriteAttribute(XmlConvertAtomic.ToString(plati_do), "plati_do");
		}
		
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("lotzdcuVetaType", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		public static lotzdcuVetaType Deserialize(XmlReaderEx xr)
        {
        	HashSet<string> attrKnown = null;
        	if (xr.MoveToFirstAttribute())
			{
				attrKnown = new HashSet<string>() { ":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do" };
				do { if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attrKnown.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1403 }); }
				while (xr.MoveToNextAttribute());
			}
			
			var o = new lotzdcuVetaType();	
			
			// deser attributes        	
			if (xr.MoveToAttribute("klic", "")) xr.Try(() => o.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1404);
if (xr.MoveToAttribute("n32", "")) xr.Try(() => o.n32 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1405);
if (xr.MoveToAttribute("n55", "")) xr.Try(() => o.n55 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1406);
if (xr.MoveToAttribute("poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1407);
if (xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1408);
if (xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1409);
xr.MoveToElement(); // back from attributes

 if (!xr.IsEmptyElement)
{
	int entryDepth = xr.Depth;
	xr.ObjectParsingStart(o);
	
	// deser body here		
	xr.Read(); 

	// unknown element
	if (xr.NodeType != XmlNodeType.EndElement)
	{
		xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1403 });
		// skip unknown node
		while (xr.Read() && xr.Depth != entryDepth) {}
	}
	// end deser body
} else xr.ObjectParsingStart(o);

			// next tag
			xr.Read();
			
			xr.ObjectParsingEnd(o);

			return o;
        }
        
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			
			ValidateKlic(ctx, path);
ValidateN32(ctx, path);
ValidateN55(ctx, path);
ValidatePoradi(ctx, path);
ValidatePlati_od(ctx, path);
ValidatePlati_do(ctx, path);

			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateKlic(ValidationContext ctx, string path = null)
		{
			if (klic != null) 
			{
			if (klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]",  "MinLength",  "1",  klic.Length,  klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1404 });
if (klic.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]",  "MaxLength",  "1",  klic.Length,  klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1404 });

			}
			else ctx.AddViolation(new SchemaViolation(path + "[@klic]",  "Required",  null,  null,  null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1404 });
		}
		
		public void ValidateN32(ValidationContext ctx, string path = null)
		{
			if (n32 != null) 
			{
			if (n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]",  "MinLength",  "1",  n32.Length,  n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1405 });
if (n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32]",  "MaxLength",  "32",  n32.Length,  n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1405 });

			}
		}
		
		public void ValidateN55(ValidationContext ctx, string path = null)
		{
			if (n55 != null) 
			{
			if (n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]",  "MinLength",  "1",  n55.Length,  n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1406 });
if (n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]",  "MaxLength",  "55",  n55.Length,  n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1406 });

			}
		}
		
		public void ValidatePoradi(ValidationContext ctx, string path = null)
		{
			if (poradi != null) 
			{
			if (poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]",  "MinLength",  "1",  poradi.Length,  poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1407 });
if (poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]",  "MaxLength",  "6",  poradi.Length,  poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1407 });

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

        public lotzdcuVetaType CopyTo(lotzdcuVetaType dest, MappingContext ctx)
        {
			if (!ctx.DestInstances.Add(dest)) return dest;
            
			CopyToAtomic(dest: dest);
			
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		#if !NETFX_CORE
        public object Clone()
        {
            return this.CopyTo(new lotzdcuVetaType(), new MappingContext());
        }
        #endif

		public lotzdcuVetaType CopyToAtomic(lotzdcuVetaType dest)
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
			var values = new string[] { klic ?? "", n32 ?? "", n55 ?? "", poradi ?? "", plati_od + "", plati_do + "" };
			return values.Where(o => o!="").Join(", ");
        }
        
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new Node() { Name="lotzdcuVetaType" };

			Node nodeType;
			if (ctx.TryGetNode(this, out nodeType))
			{
				_n.AddChildrenFromTypeNode(nodeType);
				return _n;
			}
			ctx.AddNode(this, _n);
					
			_n.Add(new Node() { Name="klic", Label="klic", Value=klic ?? "", ValueObj=klic, MinOccurs=1,MaxOccurs=1});
if (n32 != null) _n.Add(new Node() { Name="n32", Label="n32", Value=n32 ?? "", ValueObj=n32, MinOccurs=0,MaxOccurs=1});
if (n55 != null) _n.Add(new Node() { Name="n55", Label="n55", Value=n55 ?? "", ValueObj=n55, MinOccurs=0,MaxOccurs=1});
if (poradi != null) _n.Add(new Node() { Name="poradi", Label="poradi", Value=poradi ?? "", ValueObj=poradi, MinOccurs=0,MaxOccurs=1});
if (plati_od != null) _n.Add(new Node() { Name="plati_od", Label="plati_od", Value=plati_od + "", ValueObj=plati_od, MinOccurs=0,MaxOccurs=1});
if (plati_do != null) _n.Add(new Node() { Name="plati_do", Label="plati_do", Value=plati_do + "", ValueObj=plati_do, MinOccurs=0,MaxOccurs=1});
			
			_n.ValueObj = this;
			return _n;
		}
	}
}
