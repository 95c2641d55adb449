/*
 * Holds one XML element whose only content is five optional attributes: a numeric anestezie
 * limited to two digits, and four flags that are valid only as "0" or "1". Serialize and
 * Deserialize write and read those attributes through XmlWriter and XmlReaderEx. Validate reports
 * schema violations to a ValidationContext. GetActions and ProcessDocumentAction turn differences
 * between two versions into actions and apply them back. CopyTo, Clone and ToNode copy the values
 * into another instance or into a Node tree. Every value setter raises PropertyChanged only when
 * the stored value actually changes.
 */
#pragma warning disable 109,108,465,1522,1591
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
	using System;
	using System.Xml;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using System.Runtime.CompilerServices;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Numerics;
	using System.Linq;
	using System.Text.RegularExpressions;
	using System.Diagnostics;
	using obvaRel.Xsd.https___ezprava_net_xsd;
	using System.Threading;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using System.Xml.Serialization;
	using System.Xml.Schema;

	/// <summary>
	/// The DataContract name and namespace are the same element name and namespace that
	/// SerializeAsElement writes, and the Field attribute ties the class to its schema node URI.
	/// </summary>
	[DataContract(Name="extrakceType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
	[Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:extrakceType",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
	public class extrakceType: INativeSerializable, IValidatable, IVersioned<extrakceType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
	
	    /** Event která se volá při změně jakékoliv hodnoty v objektu*/
	    private PropertyChangedEventHandler _propertyChanged;
	
	    /** Event která se volá při změně jakékoliv hodnoty v objektu*/
	    public event PropertyChangedEventHandler PropertyChanged {
	        // Subscribes without a lock: it combines the current delegate with the new handler and
	        // stores the result only if no other thread replaced the field in the meantime,
	        // otherwise it retries with the newer delegate.
	        add {
	            PropertyChangedEventHandler h;
	            PropertyChangedEventHandler evt = _propertyChanged;
	            do {
	                h = evt;
	                PropertyChangedEventHandler d = (PropertyChangedEventHandler)Delegate.Combine(h, value);
	                evt = Interlocked.CompareExchange(ref _propertyChanged, d, h);
	            } while (evt != h);
	        }
	        // Unsubscribes with the same compare-and-retry loop as add, so a concurrent add or
	        // remove is not lost.
	        remove {
	            PropertyChangedEventHandler h;
	            PropertyChangedEventHandler evt = _propertyChanged;
	            do {
	                h = evt;
	                PropertyChangedEventHandler d = (PropertyChangedEventHandler)Delegate.Remove(h, value);
	                evt = Interlocked.CompareExchange(ref _propertyChanged, d, h);
	            } while (evt != h);
	        }
	    }
	
	    /** A method for invoke the PropertyChanged event*/
	    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
	        // Exceptions thrown by subscribers are only traced, so a failing handler cannot abort
	        // the setter that called this, and NotifyListener below still runs.
	        try {
	            if (_propertyChanged != null) _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
	        } catch (Exception ex) {
	            Trace.WriteLine(ex.ToString());
	        }
	        this.NotifyListener(new PropertyChangedEventArgs(propertyName));
	    }
	
	    /// <summary>
	    /// The backing fields for AccessControl and AccessControlPrev start as null and are created
	    /// on first read by those properties.
	    /// </summary>
	    private AccessControl _AccessControl;
	    private AccessControl _AccessControlPrev;
	
	    /// <summary>
	    /// InitDefaults is empty here but virtual, so a derived class can set its defaults when the
	    /// parameterless constructor runs.
	    /// </summary>
	    public extrakceType() {
	        this.InitDefaults();
	    }
	
	    /// <summary>
	    /// Passing false gives a blank instance with no defaults applied; GetActions uses this as
	    /// the empty baseline when it describes a newly created object.
	    /// </summary>
	    public extrakceType(bool initDefaults) {
	        if(initDefaults)
	            InitDefaults();
	    }
	
	    public virtual void InitDefaults() {
	    }
	
	    /** Anestezie (Analgosedace), dle číselníku */
	    protected BigInteger? _anestezie; 
	    /** Anestezie (Analgosedace), dle číselníku */
	    [Field(Label="anestezie",Description="Anestezie (Analgosedace), dle číselníku ",NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:extrakceType:anestezie",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",Optional=true,TotalDigits=2)]
	    [DataMember(Name="anestezie")]
	    public BigInteger? anestezie {
	        get { return _anestezie; }
	        set { 
	            BigInteger? _v = value;
	            // The lifted nullable comparison treats null and a value as different, so changing
	            // null to 5 notifies, while assigning the same number again stays silent.
	            if(_anestezie != _v) {
	                _anestezie = value;
	                NotifyPropertyChanged("anestezie");
	            }
	        }
	    }
	
	    
		/// <summary>
		/// The block and parent references are plain storage behind Block and __Parent; changing
		/// them raises no notification.
		/// </summary>
		private BlockType _block;
		private object _parent;

	    /** Antibiotika perioperačně */
	    protected string _antibiotika; 
	    /** Antibiotika perioperačně */
	    [Field(Label="antibiotika",Description="Antibiotika perioperačně",NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:extrakceType:antibiotika",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",Optional=true,Enumeration=new string[]{"0","1"})]
	    [DataMember(Name="antibiotika")]
	    [XmlAttribute(AttributeName="antibiotika")]
	    public string antibiotika {
	        get { return _antibiotika; }
	        set { 
	            string _v = value;
	            if(_antibiotika != _v) {
	                _antibiotika = value;
	                NotifyPropertyChanged("antibiotika");
	            }
	        }
	    }
	
	    /** Krevní deriváty podány */
	    protected string _krev_podana; 
	    /** Krevní deriváty podány */
	    [Field(Label="krev_podana",Description="Krevní deriváty podány ",NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:extrakceType:krev_podana",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",Optional=true,Enumeration=new string[]{"0","1"})]
	    [DataMember(Name="krev_podana")]
	    [XmlAttribute(AttributeName="krev_podana")]
	    public string krev_podana {
	        get { return _krev_podana; }
	        set { 
	            string _v = value;
	            if(_krev_podana != _v) {
	                _krev_podana = value;
	                NotifyPropertyChanged("krev_podana");
	            }
	        }
	    }
	
	    /** Inotropika */
	    protected string _inotropika; 
	    /** Inotropika */
	    [Field(Label="inotropika",Description="Inotropika",NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:extrakceType:inotropika",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",Optional=true,Enumeration=new string[]{"0","1"})]
	    [DataMember(Name="inotropika")]
	    [XmlAttribute(AttributeName="inotropika")]
	    public string inotropika {
	        get { return _inotropika; }
	        set { 
	            string _v = value;
	            if(_inotropika != _v) {
	                _inotropika = value;
	                NotifyPropertyChanged("inotropika");
	            }
	        }
	    }
	
	    /** ICE (Intrakardiální echokardiografie) */
	    protected string _ice; 
	    /** ICE (Intrakardiální echokardiografie) */
	    [Field(Label="ice",Description="ICE (Intrakardiální echokardiografie)",NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:extrakceType:ice",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",Optional=true,Enumeration=new string[]{"0","1"})]
	    [DataMember(Name="ice")]
	    [XmlAttribute(AttributeName="ice")]
	    public string ice {
	        get { return _ice; }
	        set { 
	            string _v = value;
	            if(_ice != _v) {
	                _ice = value;
	                NotifyPropertyChanged("ice");
	            }
	        }
	    }
	
	    /// <summary>
	    /// Writes only the attributes, never a start tag, so the caller must already have an
	    /// element open; SerializeAsElement is the wrapper that supplies one.
	    /// </summary>
	    public virtual void Serialize(XmlWriter xw) {
	        XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(anestezie), "anestezie", "");
	        XmlUtil.WriteAttribute(xw, antibiotika, "antibiotika", "");
	        XmlUtil.WriteAttribute(xw, krev_podana, "krev_podana", "");
	        XmlUtil.WriteAttribute(xw, inotropika, "inotropika", "");
	        XmlUtil.WriteAttribute(xw, ice, "ice", "");
	    }
	
	    /// <summary>
	    /// Opens the element in the schema namespace, writes the attributes into it, and closes it,
	    /// so the element is always written with no children.
	    /// </summary>
	    public virtual void SerializeAsElement(XmlWriter xw) {
	        xw.WriteStartElement("extrakceType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
	        Serialize(xw);
	        xw.WriteEndElement();
	    }
	
	    /// <summary>
	    /// Expects the reader on the element start tag. A first pass checks each attribute against
	    /// the expected set and skips xmlns declarations and xsi attributes. An unknown attribute
	    /// is recorded with AddException and does not stop parsing.
	    /// </summary>
	    public static extrakceType Deserialize(XmlReaderEx xr) {
	        	if(xr.MoveToFirstAttribute()) {
	        		var Expected_14 = new HashSet<string> {":anestezie", ":antibiotika", ":krev_podana", ":inotropika", ":ice"};
	        		do {
	        			// Keys are built as namespace + ":" + local name, so an unqualified
	        			// anestezie becomes ":anestezie" and matches, while the same name in any
	        			// namespace does not.
	        			if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !Expected_14.Contains(xr.NamespaceURI+":"+xr.LocalName)) {
	        				xr.AddException(new UnexpectedAttributeException(xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=2447});
	        			}
	        		} while(xr.MoveToNextAttribute());
	        	}
	        var o=new extrakceType();
	        // Each known attribute is read inside xr.Try along with its schema location, so a
	        // failed parse, such as a non-numeric anestezie, is passed to the reader and does not
	        // escape this method.
	        if(xr.MoveToAttribute("anestezie", "")) xr.Try(() => {
	            o.anestezie=obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString());
	        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2448);
	        if(xr.MoveToAttribute("antibiotika", "")) xr.Try(() => o.antibiotika=xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2453);
	        if(xr.MoveToAttribute("krev_podana", "")) xr.Try(() => o.krev_podana=xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2458);
	        if(xr.MoveToAttribute("inotropika", "")) xr.Try(() => o.inotropika=xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2463);
	        if(xr.MoveToAttribute("ice", "")) xr.Try(() => o.ice=xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2468);
	        // The reader is still on an attribute; it must return to the element before
	        // IsEmptyElement and Depth refer to the element itself.
	        xr.MoveToElement();
	        	// The schema allows no content. For <extrakceType ice="1">x</extrakceType>, Read
	        	// lands on the text node instead of EndElement, an UnexpectedNodeException is
	        	// added, and reading continues until the depth is back at the element's level,
	        	// which is its end tag.
	        	if(!xr.IsEmptyElement) {
	        		var Depth_19 = xr.Depth;
	        		xr.ObjectParsingStart(o);
	        		xr.Read();
	        		if(xr.NodeType!=XmlNodeType.EndElement) {
	        			xr.AddException(new UnexpectedNodeException(xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=2447});
	        			while(xr.Read() && !(xr.Depth==Depth_19));
	        		}
	        	} else {
	        		xr.ObjectParsingStart(o);
	        	}
	        	// This final Read moves past the end tag, or past the self-closing element, so the
	        	// caller's reader is left on the node that follows.
	        	xr.Read();
	xr.ObjectParsingEnd(o);
	return o;
	    }
	
	    /// <summary>
	    /// Matches only an element start node whose namespace and local name both equal the
	    /// requested ones.
	    /// </summary>
	    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
	        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	    }
	
	    /// <summary>
	    /// A derived override passes calledFromDerived = true so the OnBeforeValidate and
	    /// ctx.Validate hooks run once, from the most derived call, rather than once per level.
	    /// </summary>
	    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
	        if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
	        ValidateAnestezie(ctx, path);
	        ValidateAntibiotika(ctx, path);
	        ValidateKrev_podana(ctx, path);
	        ValidateInotropika(ctx, path);
	        ValidateIce(ctx, path);
	        if(!calledFromDerived) ctx.Validate(this, path, anonymous);
	    }
	
	    public void ValidateAnestezie(ValidationContext ctx, string path = null) {
	        if(anestezie.HasValue) {
	            // Non-digits are stripped before counting, so a minus sign does not count: -42
	            // gives "42", two digits, which passes, while 100 gives three digits, which is a
	            // TotalDigits violation. A null value is not checked.
	            if(Regex.Replace(anestezie.ToString(), @"\D", string.Empty).Length > 2) 
	                ctx.AddViolation(new SchemaViolation(path + "[@anestezie]", "TotalDigits", "2", Regex.Replace(anestezie.ToString(), @"\D", string.Empty).Length, anestezie) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=2448});
	        }
	    }
	
	    public void ValidateAntibiotika(ValidationContext ctx, string path = null) {
	        if(antibiotika!=null) {
	        	switch(antibiotika) {
	        		case "0":
	        		case "1":
	        			break;
	        		default:
	        			ctx.AddViolation(new SchemaViolation(path + "[@antibiotika]", "Enumeration", "new []{\"0\", \"1\"}", antibiotika, antibiotika) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=2453});
	        		 	break;
	        	}
	        }
	    }
	
	    /// <summary>
	    /// Applies the same rule as ValidateAntibiotika to krev_podana: null or "0" or "1",
	    /// otherwise an Enumeration violation.
	    /// </summary>
	    public void ValidateKrev_podana(ValidationContext ctx, string path = null) {
	        if(krev_podana!=null) {
	        	switch(krev_podana) {
	        		case "0":
	        		case "1":
	        			break;
	        		default:
	        			ctx.AddViolation(new SchemaViolation(path + "[@krev_podana]", "Enumeration", "new []{\"0\", \"1\"}", krev_podana, krev_podana) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=2458});
	        		 	break;
	        	}
	        }
	    }
	
	    /// <summary>
	    /// Applies the same null, "0" or "1" rule to inotropika.
	    /// </summary>
	    public void ValidateInotropika(ValidationContext ctx, string path = null) {
	        if(inotropika!=null) {
	        	switch(inotropika) {
	        		case "0":
	        		case "1":
	        			break;
	        		default:
	        			ctx.AddViolation(new SchemaViolation(path + "[@inotropika]", "Enumeration", "new []{\"0\", \"1\"}", inotropika, inotropika) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=2463});
	        		 	break;
	        	}
	        }
	    }
	
	    /// <summary>
	    /// Applies the same null, "0" or "1" rule to ice.
	    /// </summary>
	    public void ValidateIce(ValidationContext ctx, string path = null) {
	        if(ice!=null) {
	        	switch(ice) {
	        		case "0":
	        		case "1":
	        			break;
	        		default:
	        			ctx.AddViolation(new SchemaViolation(path + "[@ice]", "Enumeration", "new []{\"0\", \"1\"}", ice, ice) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=2468});
	        		 	break;
	        	}
	        }
	    }
	
	    [NotMapped]
	    [System.Xml.Serialization.XmlIgnore]
	    public BlockType Block {
	        get {return _block;}
	        set {_block=value;}
	    }
	    /// <summary>
	    /// The first read creates an AccessControl and stores it, so later reads return that same
	    /// instance and the property never returns null.
	    /// </summary>
	    [System.Xml.Serialization.XmlIgnore]
	    [NotMapped]
	    public AccessControl AccessControl { get { return _AccessControl == null ? _AccessControl = new AccessControl() : _AccessControl; } }
	
	    [NotMapped]
	    [System.Xml.Serialization.XmlIgnore]
	    public AccessControl AccessControlPrev { get { return _AccessControlPrev == null ? _AccessControlPrev = new AccessControl() : _AccessControlPrev; } }
	
	    /// <summary>
	    /// Applies one action through the property setters, so change notifications fire. A null
	    /// path is treated as "" and falls into the default branch, as does any unknown path, and
	    /// either leaves the object unchanged.
	    /// </summary>
	    public void ProcessDocumentAction(DocumentActionType action)
	    {
	        switch (action.Path ?? "")
	        {
	            case "anestezie":
	                this.anestezie = action.Value._choice_0.IntegerValue;
	                break;
	            case "antibiotika":
	                this.antibiotika = action.Value._choice_0.StringValue;
	                break;
	            case "krev_podana":
	                this.krev_podana = action.Value._choice_0.StringValue;
	                break;
	            case "inotropika":
	                this.inotropika = action.Value._choice_0.StringValue;
	                break;
	            case "ice":
	                this.ice = action.Value._choice_0.StringValue;
	                break;
	            default:
	                break;
	        }
	    }
	
	    /// <summary>
	    /// The untyped overload casts its argument directly: null passes through as a creation
	    /// request, while an object of another type throws InvalidCastException.
	    /// </summary>
	    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return this.GetActions(ctx, (extrakceType)newVersion); }
	
	    public List<DocumentAction> GetActions(ActionsContext ctx, extrakceType newVersion)
	    {
	        var _res = new List<DocumentAction>();
	        var _this = this;
	        // With no new version, the result describes creating this object: a create action,
	        // followed by the updates that turn a blank instance into this one. For example, if
	        // only ice = "1" is set, the result is the create action plus a single update of ice
	        // from null to "1".
	        if (newVersion == null)
	        {
	            _this = new extrakceType(false);
	            newVersion = this;
	            _res.AddCreateAction(this);
	            _res.AddRange(_this.GetActions(ctx, newVersion));
	            return _res;
	        }
	        // Each attribute that differs produces one update carrying its old and new value;
	        // equal values, including both null, produce nothing, so identical versions give an
	        // empty list.
	        if (_this.anestezie != newVersion.anestezie) _res.AddUpdate("anestezie", _this.anestezie, newVersion.anestezie);
	        if (_this.antibiotika != newVersion.antibiotika) _res.AddUpdate("antibiotika", _this.antibiotika, newVersion.antibiotika);
	        if (_this.krev_podana != newVersion.krev_podana) _res.AddUpdate("krev_podana", _this.krev_podana, newVersion.krev_podana);
	        if (_this.inotropika != newVersion.inotropika) _res.AddUpdate("inotropika", _this.inotropika, newVersion.inotropika);
	        if (_this.ice != newVersion.ice) _res.AddUpdate("ice", _this.ice, newVersion.ice);
	        return _res;
	    }
	
	    [DataMember(Name="__Parent")]
	    [Field(Optional=false,Required=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:extrakceType:__Parent")]
	    [NotMapped]
	    [System.Xml.Serialization.XmlIgnore]
	    [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
	    public object __Parent {
	        get {return _parent;}
	        set {_parent=value;}
	    }
	
	    /// <summary>
	    /// DestInstances records destinations that were already filled; if dest is already in the
	    /// set, it is returned untouched, which stops shared or cyclic references from being copied
	    /// twice.
	    /// </summary>
	    public extrakceType CopyTo(extrakceType dest, MappingContext ctx) {
	        if(!ctx.DestInstances.Add(dest)) return dest;
	        CopyToAtomic(dest);
	        ctx.AfterCopy(this, dest);
	        return dest;
	    }
	
	    /// <summary>
	    /// A fresh MappingContext is used, so the clone never skips work because of an earlier
	    /// copy.
	    /// </summary>
	    public object Clone() {
	        return CopyTo(new extrakceType(), new MappingContext());
	    }
	
	    /// <summary>
	    /// Copies only the five attribute values, through the setters, so dest raises notifications
	    /// for the values that change; Block, __Parent and the access-control objects are not
	    /// copied.
	    /// </summary>
	    public extrakceType CopyToAtomic(extrakceType dest) {
	        dest.anestezie=anestezie;
	        dest.antibiotika=antibiotika;
	        dest.krev_podana=krev_podana;
	        dest.inotropika=inotropika;
	        dest.ice=ice;
	        return dest;
	    }

        /// <summary>
        /// Builds a comma-separated list of the values that are set. A null anestezie becomes ""
        /// and is filtered out, so anestezie = 3 with ice = "1" and the rest null gives "3, 1".
        /// </summary>
        public override string ToString() {
            var _v = new [] {
                anestezie + "",
                antibiotika ?? "",
                krev_podana ?? "",
                inotropika ?? "",
                ice ?? ""
            };
            return LinqUtil.Join(_v.Where((o) => o != ""), ", "); 
        }

/// <summary>
/// If ctx already holds a node for this object, the node's children are copied onto _n instead of
/// being rebuilt. The object is registered before its children are added, so a repeated reference
/// to it finds the existing node.
/// </summary>
public virtual Node ToNode(Node _n=null, INodeMap ctx = null) {
	if(ctx == null) ctx = new MappingContextBase();
	if(_n == null) _n = new Node { Name = "extrakceType" };
	Node _n0;
	if(ctx.TryGetNode(this, out _n0)) {
		_n.AddChildrenFromTypeNode(_n0);
		return _n;
	}
	ctx.AddNode(this, _n);
// Only attributes that are set become child nodes, each with MinOccurs 0 and MaxOccurs 1 to match
// its optional single-occurrence definition in the schema.
if((this.anestezie!=null)) {
	var _nn1 = new Node { Name = "anestezie", Label = "anestezie", Description = "Anestezie (Analgosedace), dle číselníku", Value = this.anestezie + "", ValueObj = this.anestezie, MinOccurs = 0, MaxOccurs = 1 };
	_n.Add(_nn1);
};
if((this.antibiotika!=null)) {
	var _nn2 = new Node { Name = "antibiotika", Label = "antibiotika", Description = "Antibiotika perioperačně", Value = this.antibiotika ?? "", ValueObj = this.antibiotika, MinOccurs = 0, MaxOccurs = 1 };
	_n.Add(_nn2);
};
if((this.krev_podana!=null)) {
	var _nn3 = new Node { Name = "krev_podana", Label = "krev_podana", Description = "Krevní deriváty podány", Value = this.krev_podana ?? "", ValueObj = this.krev_podana, MinOccurs = 0, MaxOccurs = 1 };
	_n.Add(_nn3);
};
if((this.inotropika!=null)) {
	var _nn4 = new Node { Name = "inotropika", Label = "inotropika", Description = "Inotropika", Value = this.inotropika ?? "", ValueObj = this.inotropika, MinOccurs = 0, MaxOccurs = 1 };
	_n.Add(_nn4);
};
if((this.ice!=null)) {
	var _nn5 = new Node { Name = "ice", Label = "ice", Description = "ICE (Intrakardiální echokardiografie)", Value = this.ice ?? "", ValueObj = this.ice, MinOccurs = 0, MaxOccurs = 1 };
	_n.Add(_nn5);
};
	
		// The returned node keeps a reference back to this instance, alongside the values it holds
		// as children.
		_n.ValueObj = this;
		return _n;
}
}
}
#pragma warning restore 109,108,465,1522,1591
