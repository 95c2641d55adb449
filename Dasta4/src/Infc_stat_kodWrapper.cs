/*
 * Carries one short code, `infc_stat_kod`, through XML reading and writing, schema checks, version
 * diffing and tree display. Deserialize fills the field from its ds_ip-namespace child element,
 * and Serialize emits it back. Validate requires the code to be present and 1 to 3 characters
 * long. GetActions turns a difference between two instances into update actions, which
 * ProcessDocumentAction can replay onto another instance. Each of these assigns through the
 * property setter, so a real change to the code always raises PropertyChanged and the listener
 * call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Xml;
using System.IO;
using System.Xml.XPath;
using obvaRel.Util;
using obvaRel.Xsd;
namespace Dasta4
{
	#region Infc_stat_kodWrapper
	[obvaRel.Util.Field(NodeUri="Infc_stat_kodWrapper")]
	[DataContract(Name="Infc_stat_kodWrapper",Namespace="")]
	public class Infc_stat_kodWrapper:INativeSerializable,IValidatable,IVersioned<Infc_stat_kodWrapper>,IVersioned,IProcessActions,ITree,INotifyPropertyChanged
	{
		#region Constructors
		public Infc_stat_kodWrapper()
		{
			InitDefaults();
		}
		
		/// <summary>
		/// The false overload skips InitDefaults; GetActions relies on it to create an untouched
		/// baseline for comparison.
		/// </summary>
		public Infc_stat_kodWrapper(bool initDefaults)
		{
			if(initDefaults)InitDefaults();
		}
		
		public virtual void InitDefaults()
		{
		}
		
		#endregion
		#region INotifyPropertyChanged
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			// Exceptions thrown by subscribers are written to the trace and swallowed, after which
			// NotifyListener is called regardless.
			try
			{
				if (PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception Ex)
			{
				System.Diagnostics.Trace.WriteLine(Ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		#endregion
		
		#region Serialize
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			// Writes just the child element in the ds_ip namespace; the caller owns any enclosing
			// element.
			xw.WriteElement(this.infc_stat_kod,"infc_stat_kod","urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}
		
		/// <summary>
		/// Serializes the element and adds root tag
		/// </summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			// The root uses the class name and no namespace, wrapping the child written by
			// Serialize.
			xw.WriteStartElement("Infc_stat_kodWrapper", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		#endregion
		#region Deserialize
		public static Infc_stat_kodWrapper Deserialize(XmlReaderEx xr)
		{
			// Unexpected attributes are collected on the reader, not thrown, so one bad attribute
			// does not stop the rest of the document from loading.
			if(xr.MoveToFirstAttribute())
{
	if(xr.NamespaceURI!="http://www.w3.org/2000/xmlns/"
	   && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance")
		xr.AddException(new UnexpectedAttributeException(xr));
}
var _o = new Infc_stat_kodWrapper();
xr.MoveToElement();
int _startDepth;
// A self-closing wrapper has no child to read, so the field stays null and only the parsing-start
// hook runs.
if(!xr.IsEmptyElement)
{
	_startDepth = xr.Depth;
	xr.ObjectParsingStart(_o);
	xr.Read();
	// A missing or nil child leaves the code null; conversion errors are caught by Try and logged
	// with the schema line they came from.
	if(xr.IsElement("infc_stat_kod","urn:cz-mzcr:ns:dasta:ds4:ds_ip")&& !xr.SkipNill())
		xr.Try(() => { _o.infc_stat_kod = xr.ReadElementContentAsString();},"C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",2668);
	// Any node left before the wrapper's end tag is reported, then the loop reads until Depth
	// equals the recorded start depth, the wrapper's end tag.
	if(xr.NodeType!=XmlNodeType.EndElement)
	{
		xr.AddException(new UnexpectedNodeException(xr));
		while(xr.Read() && !(xr.Depth==_startDepth)) { }
	}
}
else xr.ObjectParsingStart(_o);
// This final Read steps past the wrapper so the caller resumes at the next node.
xr.Read();
xr.ObjectParsingEnd(_o);
			return _o;
		}
		
		public static bool CanDeserialize(XmlReaderEx xr,string localName, string ns)
		{
			// The node must be an element with exactly this local name and namespace.
			return xr.NamespaceURI==ns
			&& xr.LocalName==localName
			&& xr.NodeType==System.Xml.XmlNodeType.Element;
		}
		
		#endregion
		#region Validate
		public virtual void Validate(
			ValidationContext ctx
			,string path=null
			,bool anonymous=true
			,bool calledFromDerived=false
			,int? index=0
	)
		{
			// calledFromDerived lets a subclass wrap these hooks around its own checks without
			// them running twice.
			if(!calledFromDerived)ctx.OnBeforeValidate(this,path,anonymous);
			ValidateInfc_stat_kod(ctx,path);
			if(!calledFromDerived)ctx.Validate(this,path,anonymous);
		}
		public void ValidateInfc_stat_kod(ValidationContext ctx,string path=null)
		{
			if(this.infc_stat_kod!=null)
			{
				// Length is checked only for non-null values: "" fails MinLength, "ABCD" fails
				// MaxLength with actual 4, and null alone yields Required.
				if(this.infc_stat_kod.Length<1)
					ctx.AddViolation(new SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}infc_stat_kod","MinLength","1",this.infc_stat_kod.Length,this.infc_stat_kod){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",XsdLineNr=2668});
				if(this.infc_stat_kod.Length>3)
					ctx.AddViolation(new SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}infc_stat_kod","MaxLength","3",this.infc_stat_kod.Length,this.infc_stat_kod){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",XsdLineNr=2668});
			}
			else
				ctx.AddViolation(new SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}infc_stat_kod","Required",null,null,null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",XsdLineNr=2668});
		}
		
		#endregion
		#region Fields
		#region Basic fields
		///<summary>navštívená země - kód</summary>
		///<remarks>
		///<para>Kódovaný zápis k infc_stat_text. Kódování dle ISO 3166. (požadované)</para>
		///</remarks>
		[obvaRel.Util.Field(Label="navštívená země - kód",MinLength=1,MaxLength=3,Description="Kódovaný zápis k infc_stat_text. Kódování dle ISO 3166. (požadované)",Required=true,Optional=false,NodeUri="Infc_stat_kodWrapper:infc_stat_kod",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLength(3)]
		[XmlElement(ElementName="infc_stat_kod")]
		[DataMember(Name="infc_stat_kod")]
		public string infc_stat_kod
		{
			get
			{
				return _infc_stat_kod;
			}
			set
			{
				// No event is raised when the assigned text equals the current value.
				if(value!=_infc_stat_kod)
				{
					_infc_stat_kod = value;
					NotifyPropertyChanged("infc_stat_kod");
				}
			}
		}
		protected string _infc_stat_kod;
		#endregion
		#region Child fields
		#endregion
		#endregion
		
		#region Block
		[XmlIgnore]
		[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
		{
			get;
			set;
		}
		
		#endregion
		#region AccessControl
		[XmlIgnore]
		[NotMapped]
public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
{
	get
	{
		// Lazily created on first access, so callers never receive null.
		return _AccessControl
		    ?? (_AccessControl=new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
	}
}
obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		#endregion
		#region AccessControlPrev
		[XmlIgnore]
		[NotMapped]
public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
{
	get
	{
		return _AccessControlPrev
		    ?? (_AccessControlPrev=new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
	}
}
obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		#endregion
		
		#region ProcessDocumentAction
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			string p=action.Path??"";
			// Only an exact 13-character match of "infc_stat_kod" applies the action; a null path
			// becomes "" and is ignored like any other.
			if(p.Length==13
			&&p[0]=='i'
			&&p[1]=='n'
			&&p[2]=='f'
			&&p[3]=='c'
			&&p[4]=='_'
			&&p[5]=='s'
			&&p[6]=='t'
			&&p[7]=='a'
			&&p[8]=='t'
			&&p[9]=='_'
			&&p[10]=='k'
			&&p[11]=='o'
			&&p[12]=='d')
			{
				{
					this.infc_stat_kod=action.Value._choice_0.StringValue;
				}
			}
		}
		
		#endregion
		#region GetActions
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx,object newVersion)
		{
			// Casting to the concrete type throws for an object of another type.
			return GetActions(ctx,(Infc_stat_kodWrapper)newVersion);
		}

		
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx,Infc_stat_kodWrapper newVersion)
		{
			var l=new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			var o = this;
			// A null new version means this instance is new: a create action is recorded, then an
			// instance built without defaults is diffed against this one. That recursive call has
			// a non-null argument, so it stops after one level.
			if(newVersion==null)
			{
				o = new Infc_stat_kodWrapper(false);
				newVersion = this;
				l.AddCreateAction(this);
				l.AddRange(o.GetActions(ctx,newVersion));
				return l;
			}
			// Only a changed code produces an update, carrying both the old and the new value.
			if(o.infc_stat_kod!=newVersion.infc_stat_kod)
				l.AddUpdate("infc_stat_kod",o.infc_stat_kod,newVersion.infc_stat_kod);
			return l;
		}
		
		#endregion
		#region Parent
		[XmlIgnore]
		[NotMapped]
		[DataMember(Name="__Parent")]
		[XmlElement(ElementName="__Parent")]
		[obvaRel.Util.Field(Required=true,Optional=false,NodeUri="Infc_stat_kodWrapper:__Parent")]
		public object __Parent
		{
			get;
			set;
		}
		#endregion
		public override string ToString()
		{
			// Null or empty codes produce an empty string, because empty entries are filtered
			// before joining.
			return new string[]{
				this.infc_stat_kod??"",
			}
			.Where(o=>o!="").Join(", ");
		}
		#region ToNode
		public virtual Node ToNode(Node _n=null,INodeMap ctx=null)
		{
			if(ctx==null)ctx=new obvaRel.Util.MappingContextBase();
			if(_n==null)_n=new Node(){Name="Infc_stat_kodWrapper"};
			Node n;
			// If ctx already holds a node for this object, its children are copied into _n rather
			// than rebuilt; otherwise _n is registered before children are added.
			if(ctx.TryGetNode(this,out n))
			{
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}
			else
			{
				ctx.AddNode(this,_n);
			}
			// Value substitutes "" for a null code, while ValueObj keeps null.
			_n.Add(new Node(){Name="infc_stat_kod",Label="navštívená země - kód",DocUrl="https://www.dastacr.cz/dasta/hypertext/MZBFM.htm",Description="Kódovaný zápis k infc_stat_text. Kódování dle ISO 3166. (požadované)",
				Value = this.infc_stat_kod??"",ValueObj=this.infc_stat_kod,MinOccurs=1,MaxOccurs=1});
			_n.ValueObj=this;
			return _n;
		}
		#endregion
	}
	#endregion
}
