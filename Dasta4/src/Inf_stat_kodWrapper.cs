/*
 * Holds one required code string, 1 to 3 characters long, and moves it between XML, schema
 * validation, version diffs and a display node tree. Deserialize reads the wrapper element and its
 * single child, and Serialize writes that child back. Each real change to the property raises
 * PropertyChanged and notifies the listener. GetActions compares two versions and emits update
 * actions, and ProcessDocumentAction applies such an action by path. ToNode builds a labelled tree
 * and registers the object in a mapping context, so an object already in the tree is not expanded
 * again.
 */
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
namespace Dasta4
{
	[DataContract(Name="Inf_stat_kodWrapper", Namespace="")]
  [Field(NodeUri = "Inf_stat_kodWrapper")]
	public class Inf_stat_kodWrapper
		:
			INativeSerializable,
			IValidatable,
			IVersioned<Inf_stat_kodWrapper>,
			IVersioned,
			IProcessActions,
			ITree,
			System.ComponentModel.INotifyPropertyChanged
	{
		public Inf_stat_kodWrapper()
		{
			InitDefaults();
		}
		
		/// <summary>
		/// Passing false leaves the object blank; GetActions uses this to build an empty baseline.
		/// </summary>
		public Inf_stat_kodWrapper(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}
		
		/// <summary>
		/// Empty here; derived types can override it to set starting values.
		/// </summary>
		public virtual void InitDefaults()
		{
		}
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Subscriber exceptions are caught and traced, so a failing handler cannot stop the
		/// listener notification below, which runs even when nobody is subscribed.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName="") 
		{
			try
			{
				// The handler is copied to a local so an unsubscribe between the null check and
				// the call cannot make the call fail.
				PropertyChangedEventHandler eventHandler = PropertyChanged;
				if (eventHandler != null)
					eventHandler(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		public virtual void Serialize(XmlWriter xw)
		{
			// Writes only the child element in the ds_ip namespace, so the caller must already
			// have opened the enclosing element.
			xw.WriteElement(this.inf_stat_kod, "inf_stat_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}
		
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("Inf_stat_kodWrapper", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on the wrapper element. A first attribute outside the xmlns and
		/// XMLSchema-instance namespaces is recorded as an error, not thrown.
		/// </summary>
		public static Inf_stat_kodWrapper Deserialize(XmlReaderEx xr)
		{
			if (xr.MoveToFirstAttribute())
			{
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
					xr.AddException(new UnexpectedAttributeException(xr));
			}
			var o = new Inf_stat_kodWrapper();
			xr.MoveToElement();
			// An empty element yields an object with a null code, which Validate later reports as
			// Required.
			if (!xr.IsEmptyElement) {
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Try records any read failure together with its schema location instead of
				// aborting the whole parse.
				if (xr.IsElement("inf_stat_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
					xr.Try(()=>o.inf_stat_kod=xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2681);
				// After the child, the reader should be on the wrapper's end tag. Anything else is
				// recorded, and the reader skips ahead until it is back at the wrapper's depth.
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr));
					while (xr.Read() && xr.Depth != depth);
				}
			} else xr.ObjectParsingStart(o);
			// Steps past the end tag or empty element, leaving the caller on the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		public static bool CanDeserialize(XmlReaderEx xr,string localName,string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		/// <summary>
		/// With calledFromDerived set, the before and after hooks are skipped, so a derived type
		/// can run them just once around its own checks.
		/// </summary>
		public virtual void Validate(ValidationContext ctx,string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this,path,anonymous);
			ValidateInf_stat_kod(ctx, path);
			if (!calledFromDerived) ctx.Validate(this,path,anonymous);
		}

		/// <summary>
		/// A null value gives Required. Otherwise the length is checked: "CZE" (3) passes, "" gives
		/// MinLength and "ABCD" (4) gives MaxLength.
		/// </summary>
		public void ValidateInf_stat_kod(ValidationContext ctx,string path=null)		{
			if (inf_stat_kod != null) {
				if (inf_stat_kod.Length < 1)
				ctx.AddViolation(new SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}inf_stat_kod", "MinLength", "1", inf_stat_kod.Length, inf_stat_kod){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=2681});
				if (inf_stat_kod.Length > 3)
				ctx.AddViolation(new SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}inf_stat_kod", "MaxLength", "3", inf_stat_kod.Length, inf_stat_kod){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=2681});
			} else ctx.AddViolation(new SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}inf_stat_kod", "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=2681});
		}
		[XmlIgnore]
		[NotMapped()]
		public BlockType Block
		{
			get { return _block; }
			set { _block = value; }
		}
		private BlockType _block;
		
    [NotMapped()]
    [XmlIgnore]
    public AccessControl AccessControl
		{ get { return _AccessControl ?? (_AccessControl=new AccessControl()); } }
		private AccessControl _AccessControl;
		
		[NotMapped()]
    [XmlIgnore]
    public AccessControl AccessControlPrev
		{ get { return _AccessControlPrev ?? (_AccessControlPrev=new AccessControl()); } }
		private AccessControl _AccessControlPrev;
		
	  public void ProcessDocumentAction(DocumentActionType action)
	  {
	    // A null path becomes empty and matches no case, so unknown paths are ignored.
	    switch (action.Path ?? "")
	    {
	      case "inf_stat_kod": inf_stat_kod = action.Value._choice_0.StringValue; break;
	    }
	  }
    
    /// <summary>
    /// A newVersion of any other type fails the cast with InvalidCastException.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (Inf_stat_kodWrapper)newVersion); }
    public List<DocumentAction> GetActions(ActionsContext ctx, Inf_stat_kodWrapper newVersion)
    {
      List<DocumentAction> result = new List<DocumentAction>();
      Inf_stat_kodWrapper oldVersion = this;
      // A null newVersion means this object is new. The result is a create action, then a diff
      // from a blank instance, so a code of "CZE" also gives an update from null to "CZE".
      if (newVersion==null) {
        oldVersion = new Inf_stat_kodWrapper(false);
	      newVersion = this;
        result.AddCreateAction(this);
        result.AddRange(oldVersion.GetActions(ctx, newVersion));
        return result;
      }
      if (oldVersion.inf_stat_kod != newVersion.inf_stat_kod)
        result.AddUpdate("inf_stat_kod", oldVersion.inf_stat_kod, newVersion.inf_stat_kod);
      return result;

    }
    [MaxLength(3)]
		[DataMember(Name="inf_stat_kod")]
    [Field(Label="země kontaktu - kód", MinLength=1, MaxLength=3, Description="Kódovaný zápis k inf_stat_text. Kódování dle ISO 3166. (požadované)", Required=true, Optional=false, NodeUri = "Inf_stat_kodWrapper:inf_stat_kod", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[XmlElement(ElementName="inf_stat_kod")]
		public string inf_stat_kod
		{
			get { return _inf_stat_kod; }
			set
			{
				// Assigning the current value raises no notification.
				if (value != _inf_stat_kod)
				{
					_inf_stat_kod = value;
					NotifyPropertyChanged("inf_stat_kod");
				}
			}
		}
		protected string _inf_stat_kod;
		
		[XmlElement(ElementName="__Parent")]
		[XmlIgnore]
		[DataMember(Name="__Parent")]
		[NotMapped()]
    [Field(Required = true, Optional = false, NodeUri = "Inf_stat_kodWrapper:__Parent")]
    public object  __Parent
		{
			get
			{
				return _parent;
			}
			set
			{
				_parent = value;
			}
		}
		private object _parent;
		/// <summary>
		/// Gives "" when the code is null or empty.
		/// </summary>
		public override string ToString()
		{
			return new string[] {
			  inf_stat_kod ?? ""}.Where(o=>o!="").Join(", ");
		}
		public virtual Node ToNode(Node _n=null, INodeMap ctx=null)
		{
			if (ctx==null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "Inf_stat_kodWrapper" };
			// An object already mapped in this context only has its existing children copied,
			// which stops repeated or cyclic references from recursing.
			if (ctx.TryGetNode(this, out Node node))
			{
				_n.AddChildrenFromTypeNode(node);
				return _n;
			}
			// The object is registered before children are added, so nested references back to it
			// find this node.
			ctx.AddNode(this,_n);

      // Value shows "" for a null code, while ValueObj keeps the null.
      _n.Add(new Node { Name = "inf_stat_kod", Label="země kontaktu - kód", Value = inf_stat_kod??"", ValueObj=inf_stat_kod, MinOccurs=1, MaxOccurs=1, DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBFL.htm", Description = "Kódovaný zápis k inf_stat_text. Kódování dle ISO 3166. (požadované)" });
			_n.ValueObj = this;
			return _n;
		}

  }
}
