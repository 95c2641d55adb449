namespace Dasta4 {
using System;
using System.Linq;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using ValidationContext = obvaRel.Xsd.ValidationContext;
[DataContractAttribute(Name="lvsvnVetaType", Namespace="")]
[Field(NodeUri="lvsvnVetaType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
public class lvsvnVetaType : INativeSerializable, IValidatable, IVersioned<lvsvnVetaType>, IVersioned, IProcessActions, ITree, global::System.ComponentModel.INotifyPropertyChanged, System.ICloneable
{
		public lvsvnVetaType() {
			InitDefaults();
		}
		public lvsvnVetaType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}
		public virtual void InitDefaults() {
		}
		event PropertyChangedEventHandler _PropertyChanged;
		public event PropertyChangedEventHandler PropertyChanged {
			add {
				PropertyChangedEventHandler wrapper = _PropertyChanged;
				PropertyChangedEventHandler prevWrapper;
				do {
					prevWrapper = wrapper;
					PropertyChangedEventHandler newWrapper = (PropertyChangedEventHandler)Delegate.Combine(prevWrapper, value);
					wrapper = System.Threading.Interlocked.CompareExchange (ref _PropertyChanged, newWrapper, prevWrapper);
				} while ((object)wrapper != (object)prevWrapper);
			}
			remove {
				PropertyChangedEventHandler wrapper = _PropertyChanged;
				PropertyChangedEventHandler prevWrapper;
				do {
					prevWrapper = wrapper;
					PropertyChangedEventHandler newWrapper = (PropertyChangedEventHandler)Delegate.Remove(prevWrapper, value);
					wrapper = System.Threading.Interlocked.CompareExchange (ref _PropertyChanged, newWrapper, prevWrapper);
				} while ((object)wrapper != (object)prevWrapper);
			}
		}
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName="") {
			try {
				if (_PropertyChanged!=null) _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception e) {
				System.Diagnostics.Trace.WriteLine(e.ToString());
			}
			this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		public virtual void Serialize(XmlWriter xw) {
			xw.WriteAttribute(this.klic, "klic", "");
			xw.WriteAttribute(this.n32, "n32", "");
			xw.WriteAttribute(this.n55, "n55", "");
			xw.WriteAttribute(this.poradi, "poradi", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
		}
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement ("lvsvnVetaType", "");
			Serialize (xw);
			xw.WriteEndElement();
		}
		public static lvsvnVetaType Deserialize(XmlReaderEx xr) {
			if (xr.MoveToFirstAttribute()) {
				var allowedNames = new HashSet<string> {":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do"};
				do {
					if (xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance" && !allowedNames.Contains(xr.NamespaceURI+":"+xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1548});
				} while (xr.MoveToNextAttribute()); 
			}
			var o=new lvsvnVetaType();
			if (xr.MoveToAttribute("klic", "")) xr.Try(()=>{ o.klic=xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1549);
			if (xr.MoveToAttribute("n32", "")) xr.Try(()=>{ o.n32=xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1550);
			if (xr.MoveToAttribute("n55", "")) xr.Try(()=>{ o.n55=xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1551);
			if (xr.MoveToAttribute("poradi", "")) xr.Try(()=>{ o.poradi=xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1552);
			if (xr.MoveToAttribute("plati_od", "")) xr.Try(()=>{ o.plati_od=(Date.Parse(xr.ReadContentAsString())); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1553);
			if (xr.MoveToAttribute("plati_do", "")) xr.Try(()=>{ o.plati_do=(Date.Parse(xr.ReadContentAsString())); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1554);
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				int startDepth=xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if (xr.NodeType!=System.Xml.XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1548});
					while (xr.Read() && xr.Depth!=startDepth) {
					}
				}
			}
			else xr.ObjectParsingStart(o);
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==System.Xml.XmlNodeType.Element;
		}
		public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateKlic(ctx, path);
			ValidateN32(ctx, path);
			ValidateN55(ctx, path);
			ValidatePoradi(ctx, path);
			ValidatePlati_od(ctx, path);
			ValidatePlati_do(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void ValidateKlic(ValidationContext ctx, string path=null) {
			if (klic!=null) {
				if (klic.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@klic]", "MinLength", "1", klic.Length, klic) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=1549});
				if (klic.Length > 1) ctx.AddViolation(new SchemaViolation(path+"[@klic]", "MaxLength", "1", klic.Length, klic) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=1549});
			}
			else ctx.AddViolation(new SchemaViolation(path+"[@klic]", "Required", null, null, null) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=1549});
		}
		public void ValidateN32(ValidationContext ctx, string path=null) {
			if (n32!=null) {
				if (n32.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@n32]", "MinLength", "1", n32.Length, n32) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=1550});
				if (n32.Length > 32) ctx.AddViolation(new SchemaViolation(path+"[@n32]", "MaxLength", "32", n32.Length, n32) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=1550});
			}
		}
		public void ValidateN55(ValidationContext ctx, string path=null) {
			if (n55!=null) {
				if (n55.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@n55]", "MinLength", "1", n55.Length, n55) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=1551});
				if (n55.Length > 55) ctx.AddViolation(new SchemaViolation(path+"[@n55]", "MaxLength", "55", n55.Length, n55) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=1551});
			}
		}
		public void ValidatePoradi(ValidationContext ctx, string path=null) {
			if (poradi!=null) {
				if (poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@poradi]", "MinLength", "1", poradi.Length, poradi) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=1552});
				if (poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path+"[@poradi]", "MaxLength", "6", poradi.Length, poradi) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=1552});
			}
		}
		public void ValidatePlati_od(ValidationContext ctx, string path=null) {
			if (plati_od.HasValue) {
			}
		}
		public void ValidatePlati_do(ValidationContext ctx, string path=null) {
			if (plati_do.HasValue) {
			}
		}

    	[XmlIgnore]
    	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
    	public BlockType Block { 
    		get; 
    		set; 
    	}
    	AccessControl _AccessControl;
    	[XmlIgnore]
    	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
    	public AccessControl AccessControl { 
    		get { 
    			return _AccessControl ?? (_AccessControl = new AccessControl());
    		} 
    	}
    	AccessControl _AccessControlPrev;
    	[XmlIgnore]
    	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
    	public AccessControl AccessControlPrev { 
    		get { 
    			return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
    		} 
    	}

    	public void ProcessDocumentAction(DocumentActionType action) {
    		switch (action.Path ?? "") {
    			case "klic":
    				this.klic = action.Value._choice_0.StringValue;
    				break;
    			case "n32":
    				this.n32 = action.Value._choice_0.StringValue;
    				break;
    			case "n55":
    				this.n55 = action.Value._choice_0.StringValue;
    				break;
    			case "poradi":
    				this.poradi = action.Value._choice_0.StringValue;
    				break;
    			case "plati_od":
    				this.plati_od = action.Value._choice_0.DateValue;
    				break;
    			case "plati_do":
    				this.plati_do = action.Value._choice_0.DateValue;
    				break;
    		}
    	}
    	public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
    		return GetActions(ctx, (lvsvnVetaType)newVersion);
    	}

    	public List<DocumentAction> GetActions(ActionsContext ctx, lvsvnVetaType newVersion) {
    		var actions = new List<DocumentAction>();
    		var oldE = this;
    		if (newVersion==null) {
    			oldE = new lvsvnVetaType(false);
    			newVersion = this;
    			actions.AddCreateAction(this);
    			actions.AddRange(oldE.GetActions(ctx, newVersion));
    			return actions;
    		}
    		if (oldE.klic!=newVersion.klic) actions.AddUpdate("klic", oldE.klic, newVersion.klic);
    		if (oldE.n32!=newVersion.n32) actions.AddUpdate("n32", oldE.n32, newVersion.n32);
    		if (oldE.n55!=newVersion.n55) actions.AddUpdate("n55", oldE.n55, newVersion.n55);
    		if (oldE.poradi!=newVersion.poradi) actions.AddUpdate("poradi", oldE.poradi, newVersion.poradi);
    		if (oldE.plati_od!=newVersion.plati_od) actions.AddUpdate("plati_od", oldE.plati_od, newVersion.plati_od);
    		if (oldE.plati_do!=newVersion.plati_do) actions.AddUpdate("plati_do", oldE.plati_do, newVersion.plati_do);
    		return actions;
    	}

	[MaxLength(1)]
	[DataMemberAttribute(Name="klic")]
	[XmlAttribute(AttributeName="klic")]
	[Field(Label="klic", MinLength=1, MaxLength=1, Required=true, Optional=false, NodeUri="lvsvnVetaType:klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	public string klic { get {return _klic;} 
		set {
			if (value != _klic) {
				_klic = value; 
				NotifyPropertyChanged("klic");
			}
		}
	}
	protected string _klic;
	[DataMemberAttribute(Name="n32")]
	[XmlAttribute(AttributeName="n32")]
	[MaxLength(32)]
	[Field(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="lvsvnVetaType:n32", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	public string n32 { get {return _n32;} 
		set {
			if (value != _n32) {
				_n32 = value; 
				NotifyPropertyChanged("n32");
			}
		}
	}
	protected string _n32;
	[MaxLength(55)]
	[XmlAttribute(AttributeName="n55")]
	[DataMemberAttribute(Name="n55")]
	[Field(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="lvsvnVetaType:n55", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	public string n55 { get {return _n55;} 
		set {
			if (value != _n55) {
				_n55 = value; 
				NotifyPropertyChanged("n55");
			}
		}
	}
	protected string _n55;
	[MaxLength(6)]
	[XmlAttribute(AttributeName="poradi")]
	[DataMemberAttribute(Name="poradi")]
	[Field(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="lvsvnVetaType:poradi", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	public string poradi { get {return _poradi;} 
		set {
			if (value != _poradi) {
				_poradi = value; 
				NotifyPropertyChanged("poradi");
			}
		}
	}
	protected string _poradi;
	[DataMemberAttribute(Name="plati_od")]
	[Field(Label="plati_od", Optional=true, NodeUri="lvsvnVetaType:plati_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	public Date? plati_od { get {return _plati_od;} 
		set {
			if (value != _plati_od) {
				_plati_od = value; 
				NotifyPropertyChanged("plati_od");
			}
		}
	}
	protected Date? _plati_od;
	[DataMemberAttribute(Name="plati_do")]
	[Field(Label="plati_do", Optional=true, NodeUri="lvsvnVetaType:plati_do", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	public Date? plati_do { get {return _plati_do;} 
		set {
			if (value != _plati_do) {
				_plati_do = value; 
				NotifyPropertyChanged("plati_do");
			}
		}
	}
	protected Date? _plati_do;
	[Field(Required=true, Optional=false, NodeUri="lvsvnVetaType:__Parent")]
	[XmlIgnore]
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[DataMemberAttribute(Name="__Parent")]
	[XmlElement(ElementName="__Parent")]
	public object __Parent { 
		get; 
		set; 
	}
	public lvsvnVetaType CopyTo(lvsvnVetaType dest, MappingContext ctx) {
		if (!ctx.DestInstances.Add(dest)) return dest;
		CopyToAtomic(dest);
		ctx.AfterCopy(this, dest);
		return dest;
	}

	public object Clone() {
		return CopyTo(new lvsvnVetaType(), new MappingContext());
	}

	public lvsvnVetaType CopyToAtomic(lvsvnVetaType dest) {
		dest.klic=klic;
		dest.n32=n32;
		dest.n55=n55;
		dest.poradi=poradi;
		dest.plati_od=plati_od;
		dest.plati_do=plati_do;
		return dest;
	}
    public override string ToString() {
    	return string.Join(", ", new string[] {klic ?? "", n32 ?? "", n55 ?? "", poradi ?? "", plati_od.ToString() ?? "", plati_do.ToString() ?? ""}.Where(o => o != ""));
    }
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
        if (ctx == null) ctx = new MappingContextBase();
        if (_n == null) _n = new Node {Name="lvsvnVetaType"};
        Node _v;
        if (ctx.TryGetNode(this, out _v)) {
            _n.AddChildrenFromTypeNode(_v);
            return _n;
        }
        ctx.AddNode(this, _n);
        _n.Add(new Node {Name="klic", Label="klic", Value=klic ?? "", ValueObj=this.klic, MinOccurs=1, MaxOccurs=1});
        if (this.n32 != null) _n.Add(new Node {Name="n32", Label="n32", Value=n32 ?? "", ValueObj=this.n32, MinOccurs=0, MaxOccurs=1});
        if (this.n55 != null) _n.Add(new Node {Name="n55", Label="n55", Value=n55 ?? "", ValueObj=this.n55, MinOccurs=0, MaxOccurs=1});
        if (this.poradi != null) _n.Add(new Node {Name="poradi", Label="poradi", Value=poradi ?? "", ValueObj=this.poradi, MinOccurs=0, MaxOccurs=1});
        if (this.plati_od != null) _n.Add(new Node {Name="plati_od", Label="plati_od", Value=plati_od.ToString() ?? "", ValueObj=this.plati_od, MinOccurs=0, MaxOccurs=1});
        if (this.plati_do != null) _n.Add(new Node {Name="plati_do", Label="plati_do", Value=plati_do.ToString() ?? "", ValueObj=this.plati_do, MinOccurs=0, MaxOccurs=1});
        _n.ValueObj = this; //konverze: vrací sebe sama
        return _n;
    }
} //class

}
