/*
 * Holds two optional decimal attributes, cas_fluroskopie and davka_zareni, and moves them between
 * XML, validation, change tracking, copying and a display tree. Deserialize reads the attributes
 * from an XmlReaderEx and records unexpected attributes or content instead of throwing, and
 * Serialize writes them back as attributes. Validate checks digit counts and the open range -100
 * to 100 between the context's hooks. GetActions turns field differences into update actions,
 * which ProcessDocumentAction replays by path.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki{using System;using System.Collections.Generic;using System.ComponentModel;using System.Diagnostics;using System.ComponentModel.DataAnnotations.Schema;using System.Xml;using System.Xml.Serialization;using System.IO;using System.Xml.Linq;using System.Runtime.Serialization;using System.Text;using System.Text.RegularExpressions;using obvaRel.Util;using obvaRel.Xsd;using obvaRel.Xsd.https___ezprava_net_xsd;using System.Reflection;using System.Linq;[DataContract(Name="fluoroskopieType",Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")][Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:fluoroskopieType",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]public class fluoroskopieType:INativeSerializable,IValidatable,IVersioned<fluoroskopieType>,IVersioned,IProcessActions,ITree,INotifyPropertyChanged,ICloneable
	{public event PropertyChangedEventHandler PropertyChanged;protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]String propertyName="")
		{try{var h=PropertyChanged;if(!(h==null))h(this,new PropertyChangedEventArgs(propertyName));}
		catch(Exception ex){System.Diagnostics.Trace.WriteLine(ex.ToString());}
		(this).NotifyListener(new PropertyChangedEventArgs(propertyName));}
		/// <summary>
		/// The parameterless constructor runs InitDefaults; passing false skips it, which
		/// GetActions uses to build a blank baseline.
		/// </summary>
		public fluoroskopieType():this(true){}public fluoroskopieType(bool initDefaults)
		{if(initDefaults)InitDefaults();}
		
		public virtual void InitDefaults(){}public virtual void Serialize(XmlWriter xw)
		{xw.WriteAttribute(cas_fluroskopie,"cas_fluroskopie","");
			xw.WriteAttribute(davka_zareni,"davka_zareni","");
		}
		public virtual void SerializeAsElement(XmlWriter xw){xw.WriteStartElement("fluoroskopieType","urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");Serialize(xw);xw.WriteEndElement();}
		[Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:fluoroskopieType:__Parent",Required=true,Optional=false)][DataMember(Name="__Parent")][XmlElement(ElementName="__Parent")][XmlIgnore][NotMapped]public object __Parent
		{get;set;
		}public static fluoroskopieType Deserialize(XmlReaderEx xr)
		{
			if(xr.MoveToFirstAttribute())
			{
				// Unqualified attributes have an empty namespace URI, so the key is
				// ":cas_fluroskopie". Namespace declarations and xsi attributes are skipped; any
				// other attribute adds an UnexpectedAttributeException and reading continues.
				var expectedAttrs=new HashSet<string>(){":cas_fluroskopie",":davka_zareni"};do{if((xr.NamespaceURI!="http://www.w3.org/2000/xmlns/")&&(xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance")&&(!expectedAttrs.Contains(xr.NamespaceURI+":"+xr.LocalName)))
				xr.AddException(new UnexpectedAttributeException(xr){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",XsdLineNr=1286
				});}while(xr.MoveToNextAttribute());
			}
			// Each value is parsed with XmlConvert.ToDecimal inside xr.Try, which is given the
			// attribute's schema line. MoveToElement returns from the attributes so IsEmptyElement
			// and Depth below refer to the element.
			var o=new fluoroskopieType();if(xr.MoveToAttribute("cas_fluroskopie",""))xr.Try(delegate(){o.cas_fluroskopie=(System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString()));},@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",1287);if(xr.MoveToAttribute("davka_zareni",""))xr.Try(delegate(){o.davka_zareni=(System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString()));},@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",1292);xr.MoveToElement();
			// Both branches call ObjectParsingStart once; after them a final Read moves past the
			// end tag or the empty element before ObjectParsingEnd.
			if(!(xr.IsEmptyElement))
			{var depth=xr.Depth;
			xr.ObjectParsingStart(o);
			xr.Read();
			if(xr.NodeType!=XmlNodeType.EndElement)
			{xr.AddException(new UnexpectedNodeException(xr){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",XsdLineNr=1286
			});
			// Reads until the depth equals the start element's depth again, which stops on its
			// matching end tag and skips all content.
			while((xr.Read())&&(xr.Depth!=depth))
			{}
			}
			}
			else xr.ObjectParsingStart(o);xr.Read();xr.ObjectParsingEnd(o);return o;
		}
		/// <summary>
		/// True only for an element node whose local name and namespace both match; an end tag with
		/// the same name fails.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr,string localName,string ns){return((xr.NamespaceURI==ns)&&(xr.LocalName==localName)&&(xr.NodeType==XmlNodeType.Element));}
		/// <summary>
		/// calledFromDerived skips OnBeforeValidate and ctx.Validate, so the field checks can run
		/// without the hooks firing twice.
		/// </summary>
		public virtual void Validate(ValidationContext ctx,string path=null,bool anonymous=true,bool calledFromDerived=false,int?index=0)
		{if(!calledFromDerived)ctx.OnBeforeValidate(this,path,anonymous);
			ValidateCas_fluroskopie(ctx,path);
			ValidateDavka_zareni(ctx,path);
			if(!calledFromDerived)ctx.Validate(this,path,anonymous);}
		
		
		public void ValidateCas_fluroskopie(ValidationContext ctx,string path=null)
			{
				
				
				// Null is skipped because the attribute is optional. TotalDigits counts digits
				// after removing every non-digit, so 12.50 counts 4 and passes while 123.45 counts
				// 5 and adds a violation. Both range bounds are exclusive, so 100 and -100 fail.
				if(cas_fluroskopie!=null)
					{if(Regex.Replace((cas_fluroskopie).ToString(),@"\D",string.Empty).Length>4)ctx.AddViolation(new SchemaViolation(path+"[@cas_fluroskopie]","TotalDigits","4",Regex.Replace((cas_fluroskopie).ToString(),@"\D",string.Empty).Length,cas_fluroskopie){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",XsdLineNr=1287
					});if(cas_fluroskopie.GetFractionalDigits()>2)ctx.AddViolation(new SchemaViolation(path+"[@cas_fluroskopie]","FractionDigits","2",cas_fluroskopie.GetFractionalDigits(),cas_fluroskopie){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",XsdLineNr=1287
					});if(!(cas_fluroskopie<100)){ctx.AddViolation(new SchemaViolation(path+"[@cas_fluroskopie]","MaxExclusive","100",cas_fluroskopie,cas_fluroskopie){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",XsdLineNr=1287
					});}if(!(cas_fluroskopie>-100)){ctx.AddViolation(new SchemaViolation(path+"[@cas_fluroskopie]","MinExclusive","-100",cas_fluroskopie,cas_fluroskopie){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",XsdLineNr=1287
					});}}
				
		}
		public void ValidateDavka_zareni(ValidationContext ctx,string path=null)
			{
				
				
				// Same checks under the davka_zareni path: 99.99 passes all four, while 100 fails
				// only MaxExclusive.
				if(davka_zareni!=null)
					{if(Regex.Replace((davka_zareni).ToString(),@"\D",string.Empty).Length>4)ctx.AddViolation(new SchemaViolation(path+"[@davka_zareni]","TotalDigits","4",Regex.Replace((davka_zareni).ToString(),@"\D",string.Empty).Length,davka_zareni){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",XsdLineNr=1292
					});if(davka_zareni.GetFractionalDigits()>2)ctx.AddViolation(new SchemaViolation(path+"[@davka_zareni]","FractionDigits","2",davka_zareni.GetFractionalDigits(),davka_zareni){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",XsdLineNr=1292
					});if(!(davka_zareni<100)){ctx.AddViolation(new SchemaViolation(path+"[@davka_zareni]","MaxExclusive","100",davka_zareni,davka_zareni){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",XsdLineNr=1292
					});}if(!(davka_zareni>-100)){ctx.AddViolation(new SchemaViolation(path+"[@davka_zareni]","MinExclusive","-100",davka_zareni,davka_zareni){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd",XsdLineNr=1292
					});}}
				
		}
		/// <summary>
		/// AccessControl and AccessControlPrev are created on first get, so their getters never
		/// return null.
		/// </summary>
		[NotMapped]
		[XmlIgnore]
		public BlockType Block
		{get;set;
		}private AccessControl _AccessControl;[XmlIgnore][NotMapped]public AccessControl AccessControl
		{get{return _AccessControl??(_AccessControl=new AccessControl());}}private AccessControl _AccessControlPrev;[XmlIgnore][NotMapped]public AccessControl AccessControlPrev
		{get{return _AccessControlPrev??(_AccessControlPrev=new AccessControl());}}public void ProcessDocumentAction(DocumentActionType action)
		{switch(action.Path??"")
			{case"cas_fluroskopie":
				cas_fluroskopie=action.Value._choice_0.DecimalValue;
				break;
				// A null Path is matched as an empty string; any path other than the two cases
				// leaves the object unchanged.
				case"davka_zareni":
				davka_zareni=action.Value._choice_0.DecimalValue;
				break;
			}
			
		}
			/// <summary>
			/// A null newVersion passes through the cast and becomes the create case; an object of
			/// another type throws InvalidCastException.
			/// </summary>
			public List<DocumentAction> GetActions(ActionsContext ctx,object newVersion){return GetActions(ctx,(fluoroskopieType)newVersion);}
		public List<DocumentAction> GetActions(ActionsContext ctx,fluoroskopieType newVersion)
			{var actions=new List<DocumentAction>();
				var oldVersion=this;
				// The blank instance is compared against this, so each non-null field yields an
				// update. For cas_fluroskopie=5 and davka_zareni null, that gives the create
				// action plus one update from null to 5.
				if(newVersion==null){oldVersion=new fluoroskopieType(false);newVersion=this;UtilIVersioned.AddCreateAction(actions,this);actions.AddRange(oldVersion.GetActions(ctx,newVersion));return actions;}

				// Nullable comparison treats null and null as equal, so nothing is added, while
				// null and 0 differ and add an update.
				if((oldVersion.cas_fluroskopie!=(newVersion.cas_fluroskopie)))UtilIVersioned.AddUpdate(actions,"cas_fluroskopie",oldVersion.cas_fluroskopie,newVersion.cas_fluroskopie);
				if((oldVersion.davka_zareni!=(newVersion.davka_zareni)))UtilIVersioned.AddUpdate(actions,"davka_zareni",oldVersion.davka_zareni,newVersion.davka_zareni);return actions;}
		/// <summary>
		/// The setter stores and notifies only when the value differs, so assigning the same value
		/// raises no PropertyChanged.
		/// </summary>
		[Field(Label="cas_fluroskopie",Description="Čas fluoroskopie [min] (pouze pro výkon 4, 5 a 6)",TotalDigits=4,FractionDigits=2,
			MaxExclusive=100,
			MinExclusive=-100,
			Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:fluoroskopieType:cas_fluroskopie",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")][DataMember(Name="cas_fluroskopie")]public decimal?cas_fluroskopie{get{return _cas_fluroskopie;}set{if(_cas_fluroskopie!=value){_cas_fluroskopie=value;NotifyPropertyChanged("cas_fluroskopie");
				}
				}
				}protected decimal?_cas_fluroskopie;[Field(Label="davka_zareni",Description="Dávka záření [cGycm2] (pouze pro výkon 4, 5 a 6)",TotalDigits=4,FractionDigits=2,
			MaxExclusive=100,
			MinExclusive=-100,
			Optional=true,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:fluoroskopieType:davka_zareni",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")][DataMember(Name="davka_zareni")]public decimal?davka_zareni{get{return _davka_zareni;}set{if(_davka_zareni!=value){_davka_zareni=value;NotifyPropertyChanged("davka_zareni");
				}
				}
				}protected decimal?_davka_zareni;public fluoroskopieType CopyTo(fluoroskopieType dest,MappingContext ctx)
		{if(!ctx.DestInstances.Add(dest))return dest;CopyToAtomic(dest);ctx.AfterCopy(this,dest);return dest;}
		/// <summary>
		/// A fresh MappingContext means the new instance is not yet recorded as copied.
		/// </summary>
		public object Clone(){return this.CopyTo(new fluoroskopieType(),new MappingContext());}
		/// <summary>
		/// CopyTo calls this only the first time dest is added to ctx.DestInstances and returns
		/// dest untouched on repeats.
		/// </summary>
		public fluoroskopieType CopyToAtomic(fluoroskopieType dest)
		{dest.cas_fluroskopie=cas_fluroskopie;
			dest.davka_zareni=davka_zareni;
		// A null value gives an empty string and is dropped, so 5 and null produce "5".
		return dest;}public override string ToString(){return (new[]{(cas_fluroskopie).ToString(),(davka_zareni).ToString()}).Where(o=>o!="").Join(", ");}
		
		/// <summary>
		/// If ctx already holds a node for this object, its children are copied into _n and nothing
		/// more is built. Otherwise this object is registered before its fields are added, so later
		/// calls with the same context reuse the node.
		/// </summary>
		public virtual Node ToNode(Node _n=null,INodeMap ctx=null){if(ctx==null)ctx=new MappingContextBase();if(_n==null)_n=new Node(){Name="fluoroskopieType"};Node _n2;if(ctx.TryGetNode(this,out _n2)){_n.AddChildrenFromTypeNode(_n2);return _n;}ctx.AddNode(this,_n);
		
		// Only non-null fields become child nodes, each marked optional and single.
		if(cas_fluroskopie!=null)_n.Add(new Node(){Name="cas_fluroskopie",Label="cas_fluroskopie",Description="Čas fluoroskopie [min] (pouze pro výkon 4, 5 a 6)",Value=cas_fluroskopie.ToString(),ValueObj=cas_fluroskopie,MinOccurs=0,MaxOccurs=1
		});if(davka_zareni!=null)_n.Add(new Node(){Name="davka_zareni",Label="davka_zareni",Description="Dávka záření [cGycm2] (pouze pro výkon 4, 5 a 6)",Value=davka_zareni.ToString(),ValueObj=davka_zareni,MinOccurs=0,MaxOccurs=1
		});
		_n.ValueObj=this;return _n;}}
		}
