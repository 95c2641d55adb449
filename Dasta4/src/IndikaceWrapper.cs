/*
 * Maps a single text field, `indikace`, between XML, validation, change tracking and a display
 * tree. Deserialize reads it from the element of the same name in the ds_ip namespace, and
 * Serialize writes it back there. Validate checks it is present and 1 to 40 characters long.
 * GetActions compares two versions and emits update actions, while ProcessDocumentAction applies
 * such an action back onto the field. The property setter raises change notifications, so every
 * path that assigns `indikace` notifies subscribers when the value actually changes.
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
	#region IndikaceWrapper
	[obvaRel.Util.Field(NodeUri="IndikaceWrapper")]
	[DataContract(Name="IndikaceWrapper",Namespace="")]
	public class IndikaceWrapper:INativeSerializable,IValidatable,IVersioned<IndikaceWrapper>,IVersioned,IProcessActions,ITree,INotifyPropertyChanged
	{
		#region Constructors
		public IndikaceWrapper()
		{
			InitDefaults();
		}
		
		/// <summary>
		/// Passing false leaves InitDefaults uncalled; GetActions uses this to build an empty
		/// baseline instance.
		/// </summary>
		public IndikaceWrapper(bool initDefaults)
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
			// A subscriber that throws is only traced, so a failing handler cannot abort the
			// setter; NotifyListener still runs afterwards in every case.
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
			// Only the child element is written; SerializeAsElement adds the enclosing root when a
			// standalone element is needed.
			xw.WriteElement(this.indikace,"indikace","urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}
		
		/// <summary>
		/// Serializes the element and adds root tag
		/// </summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("IndikaceWrapper", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		#endregion
		#region Deserialize
		public static IndikaceWrapper Deserialize(XmlReaderEx xr)
		{
			// An attribute other than a namespace declaration or a schema-instance attribute is
			// recorded on the reader as an exception rather than thrown, so parsing continues.
			if(xr.MoveToFirstAttribute())
{
	if(xr.NamespaceURI!="http://www.w3.org/2000/xmlns/"
	   && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance")
		xr.AddException(new UnexpectedAttributeException(xr));
}
var _o = new IndikaceWrapper();
// Return from the attribute to the element node so IsEmptyElement and Depth describe the wrapper
// itself.
xr.MoveToElement();
int _startDepth;
if(!xr.IsEmptyElement)
{
	_startDepth = xr.Depth;
	xr.ObjectParsingStart(_o);
	xr.Read();
	// If the child is absent or nil, `indikace` stays null, which Validate later reports as a
	// Required violation; read errors inside Try are recorded with their schema location.
	if(xr.IsElement("indikace","urn:cz-mzcr:ns:dasta:ds4:ds_ip")&& !xr.SkipNill())
		xr.Try(() => { _o.indikace = xr.ReadElementContentAsString();},"C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",778);
	// After the child the reader should sit on the wrapper's end tag; any other node is reported
	// and then skipped until the depth returns to the wrapper's level.
	if(xr.NodeType!=XmlNodeType.EndElement)
	{
		xr.AddException(new UnexpectedNodeException(xr));
		while(xr.Read() && !(xr.Depth==_startDepth)) { }
	}
}
else xr.ObjectParsingStart(_o);
// Moves past the wrapper's end tag, or past the self-closing element, leaving the reader on the
// following sibling.
xr.Read();
xr.ObjectParsingEnd(_o);
			return _o;
		}
		
		public static bool CanDeserialize(XmlReaderEx xr,string localName, string ns)
		{
			// All three must match, so an end tag with the right name returns false.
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
			// When a derived class calls in, it runs these hooks itself, so they are skipped here
			// to avoid firing twice.
			if(!calledFromDerived)ctx.OnBeforeValidate(this,path,anonymous);
			ValidateIndikace(ctx,path);
			if(!calledFromDerived)ctx.Validate(this,path,anonymous);
		}
		public void ValidateIndikace(ValidationContext ctx,string path=null)
		{
			if(this.indikace!=null)
			{
				// An empty string fails here with actual length 0; a 41-character value fails the
				// MaxLength check below.
				if(this.indikace.Length<1)
					ctx.AddViolation(new SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}indikace","MinLength","1",this.indikace.Length,this.indikace){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",XsdLineNr=778});
				if(this.indikace.Length>40)
					ctx.AddViolation(new SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}indikace","MaxLength","40",this.indikace.Length,this.indikace){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",XsdLineNr=778});
			}
			else
				ctx.AddViolation(new SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}indikace","Required",null,null,null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",XsdLineNr=778});
		}
		
		#endregion
		#region Fields
		#region Basic fields
		///<summary>indikace, dle ISIN</summary>
		///<remarks>
		///<para>pokyny: dle pokynů v ISIN, slouží pouze pro sdělování do ISIN</para>
		///</remarks>
		[obvaRel.Util.Field(Label="indikace, dle ISIN",MinLength=1,MaxLength=40,Description="pokyny: dle pokynů v ISIN, slouží pouze pro sdělování do ISIN",Required=true,Optional=false,NodeUri="IndikaceWrapper:indikace",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLength(40)]
		[XmlElement(ElementName="indikace")]
		[DataMember(Name="indikace")]
		public string indikace
		{
			get
			{
				return _indikace;
			}
			set
			{
				// Assigning the same text again raises no notification.
				if(value!=_indikace)
				{
					_indikace = value;
					NotifyPropertyChanged("indikace");
				}
			}
		}
		protected string _indikace;
		#endregion
		#region Child fields
		#endregion
		#endregion
		
		#region Block
[NotMapped]
[System.Xml.Serialization.XmlIgnore]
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
		// Created on first read, so this getter never returns null.
		return _AccessControl
		    ?? (_AccessControl=new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
	}
}
obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		#endregion
		#region AccessControlPrev
		[NotMapped]
		[XmlIgnore]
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
			// The path is compared character by character against "indikace"; a null path becomes
			// empty and, like every other path, is ignored.
			if(p.Length==8
			&&p[0]=='i'
			&&p[1]=='n'
			&&p[2]=='d'
			&&p[3]=='i'
			&&p[4]=='k'
			&&p[5]=='a'
			&&p[6]=='c'
			&&p[7]=='e')
			{
				{
					this.indikace=action.Value._choice_0.StringValue;
				}
			}
		}
		
		#endregion
		#region GetActions
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx,object newVersion)
		{
			// A newVersion that is not an IndikaceWrapper makes the cast throw; null passes
			// through to the overload below.
			return GetActions(ctx,(IndikaceWrapper)newVersion);
		}

		
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx,IndikaceWrapper newVersion)
		{
			var l=new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			var o = this;
			// With no new version, this instance is treated as newly created: a create action is
			// emitted, then a blank instance is diffed against this one. For indikace "X" that
			// yields the create action plus an update from null to "X".
			if(newVersion==null)
			{
				o = new IndikaceWrapper(false);
				newVersion = this;
				l.AddCreateAction(this);
				l.AddRange(o.GetActions(ctx,newVersion));
				return l;
			}
			if(o.indikace!=newVersion.indikace)
				l.AddUpdate("indikace",o.indikace,newVersion.indikace);
			return l;
		}
		
		#endregion
		#region Parent
			[XmlIgnore]
[NotMapped]
[DataMember(Name="__Parent")]
[XmlElement(ElementName="__Parent")]
[obvaRel.Util.Field(Required=true,Optional=false,NodeUri="IndikaceWrapper:__Parent")]
public object __Parent
{
	get;
	set;
}
		#endregion
		public override string ToString()
		{
			return new string[]{
				this.indikace??"",
			}
			.Where(o=>o!="").Join(", ");
		}
		#region ToNode
		public virtual Node ToNode(Node _n=null,INodeMap ctx=null)
		{
			if(ctx==null)ctx=new obvaRel.Util.MappingContextBase();
			if(_n==null)_n=new Node(){Name="IndikaceWrapper"};
			Node n;
			// An object already mapped in ctx only has its existing children copied, which keeps
			// shared or cyclic references from being expanded twice.
			if(ctx.TryGetNode(this,out n))
			{
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}
			else
			{
				ctx.AddNode(this,_n);
			}
			// Value shows "" for null while ValueObj keeps the raw null.
			_n.Add(new Node(){Name="indikace",Label="indikace, dle ISIN",DocUrl="https://www.dastacr.cz/dasta/hypertext/DSAAY.htm",Description="pokyny: dle pokynů v ISIN, slouží pouze pro sdělování do ISIN",
				Value = this.indikace??"",ValueObj=this.indikace,MinOccurs=1,MaxOccurs=1});
			_n.ValueObj=this;
			return _n;
		}
		#endregion
	}
	#endregion
}
