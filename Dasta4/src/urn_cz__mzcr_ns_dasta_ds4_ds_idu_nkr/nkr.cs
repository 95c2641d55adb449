/*
 * Reads and writes the nkr XML element in namespace urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr, copies
 * instances, and maps them to a Node tree. The stream, string and file loaders all end in the
 * XmlReaderEx overload of Deserialize. That overload checks the element, flags unknown attributes,
 * reads four string attributes and then a run of nkrp children. Problems are collected on the
 * reader and thrown together only by the Stream overload. CopyTo and ToNode share a mapping
 * context so that each object is handled once.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.IO;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Util;
using System.ComponentModel.DataAnnotations.Schema;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr{
	[DataContract(Name="nkr",Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")]
	[Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkr",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
	public class nkr : nkrType, INativeSerializable, IValidatable, IVersioned<nkr>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable{
		private object _parent;
		public override void Serialize(XmlWriter xw){
			base.Serialize(xw);
		}
		public override void SerializeAsElement(XmlWriter xw){
			xw.WriteStartElement("nkr", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		public static new nkr Deserialize(XmlReaderEx xr){
			HashSet<string> knownAttrs;
			UnexpectedAttributeException uaex;
			int kd;
			BindingList<nkrpType> xj;
			UnexpectedNodeException uncex,ee;
			nkr ret;
			// A wrong element is recorded rather than thrown, so parsing still goes on and returns
			// an object.
			if(!CanDeserialize(xr,"nkr","urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")){
				ee=new UnexpectedNodeException("'urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkr'",xr);
				ee.XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd";
				ee.XsdLineNr=35;
				xr.AddException(ee);
			}
			if(xr.MoveToFirstAttribute()){
				knownAttrs=new HashSet<string>{
					":ico",
					":pcz",
					":pcpd",
					":odd"
				};
				do{
					// Namespace declarations and xsi attributes are skipped. Keys are built as
					// namespace plus ":" plus local name, so the four known attributes match only
					// when they have no namespace, for example ":ico".
					if(xr.NamespaceURI!="http://www.w3.org/2000/xmlns/"&&xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance"&&!knownAttrs.Contains(xr.NamespaceURI+":"+xr.LocalName)){
						uaex=new UnexpectedAttributeException(xr);
						uaex.XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd";
						uaex.XsdLineNr=35;
						xr.AddException(uaex);
					}
				}while(xr.MoveToNextAttribute());
			}
			ret=new nkr();
			// Each attribute is read only if it is present in the empty namespace. The XSD path
			// and a per-attribute number are passed along with each read.
			if(xr.MoveToAttribute("ico",""))xr.Try(()=>ret.ico=xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd",13);
			if(xr.MoveToAttribute("pcz",""))xr.Try(()=>ret.pcz=xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd",18);
			if(xr.MoveToAttribute("pcpd",""))xr.Try(()=>ret.pcpd=xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd",23);
			if(xr.MoveToAttribute("odd",""))xr.Try(()=>ret.odd=xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd",28);
			xr.MoveToElement();
			// For an empty element, nkrp is not assigned here.
			if(xr.IsEmptyElement){
				xr.ObjectParsingStart(ret);
			}else{
				kd=xr.Depth;
				xr.ObjectParsingStart(ret);
				xr.Read();
				xj=new BindingList<nkrpType>();
				// Reads nkrp children one after another and stops at the first node that is not an
				// nkrp element. The list is assigned even when it is empty.
				while(nkrpType.CanDeserialize(xr,"nkrp","urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")){
					xj.Add(nkrpType.Deserialize(xr));
				}
				ret.nkrp=xj;
				// Any leftover content is reported, then skipped by reading until the depth
				// returns to kd, the element's own depth, which is its end tag.
				if(xr.NodeType!=XmlNodeType.EndElement){
					uncex=new UnexpectedNodeException(xr);
					uncex.XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd";
					uncex.XsdLineNr=35;
					xr.AddException(uncex);
					while(xr.Read()){
						if(xr.Depth==kd)break;
					}
				}
			}
			// Steps past the end tag, or past the empty element, so the caller's reader sits on
			// the following node.
			xr.Read();
			xr.ObjectParsingEnd(ret);
			return ret;
		}
		public new static nkr Deserialize(Stream sr,string path=null){
			using(var xr=XmlReaderEx.Create(sr,null,path)){
				nkr root=null;
				try{
					root=Deserialize(xr);
					// Content left after the root element is reported as not fully parsed.
					if(!xr.EOF)xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.",xr));
				}catch(Exception ex){
					xr.AddException(ex);
				}
				// Throws the collected problems in one go; root is returned only when none were
				// recorded.
				xr.ThrowExceptionsIfAny();
				return root;
			}
		}
		public new static nkr Deserialize(string s){
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		public new static nkr DeserializeFromFile(string path){
			using(var s=File.OpenRead(path)){
				return Deserialize(s,null);
			}
		}
		public new static async Task<nkr> DeserializeFromFileAsync(string path){
			// Buffers the whole file into memory asynchronously. Parsing itself then runs
			// synchronously.
			using(var ms=new MemoryStream()){
				using(var s=File.OpenRead(path)){
					await s.CopyToAsync(ms);
					ms.Position=0;
					return Deserialize(ms,null);
				}
			}
		}
		public static new bool CanDeserialize(XmlReaderEx xr,string localName,string ns){
			return xr.NamespaceURI==ns&&xr.LocalName==localName&&xr.NodeType==XmlNodeType.Element;
		}
		///<summary>Returns list of actions needed to perform upgrade of this version to ctx.Version.</summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx,object newVersion){
			return GetActions(ctx,(nkr)newVersion);
		}
		///<summary>Returns list of actions needed to perform upgrade of this version to ctx.Version.</summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx,nkr newVersion){
			return base.GetActions(ctx,(nkrType)newVersion);
		}
		/// <summary>
		///Parent object.///</summary>
		[DataMember(Name="__Parent")]
		[Field(Required=true,Optional=false,NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkr:__Parent")]
		[XmlElement(ElementName="__Parent")]
		[NotMapped]
		[XmlIgnore]
		public object __Parent {
			get {
				return this._parent;
			}
			set {
				this._parent=value;
			}
		}
		public nkr CopyTo(nkr dest,MappingContext ctx){
			// When Add returns false, dest is already known to the context and is returned without
			// copying again. This stops repeated work and cycles.
			if(!ctx.DestInstances.Add(dest))return dest;
			this.CopyToAtomic(dest);
			// GetInstance lets the same source child map to the same destination. A null or empty
			// nkrp leaves dest.nkrp untouched.
			if(nkrp!=null&&nkrp.Any())dest.nkrp=nkrp.Select(o=>o.CopyTo(ctx.GetInstance<nkrpType>(o),ctx)).ToBindingList();
			ctx.AfterCopy(this,dest);
			return dest;
		}
		public object Clone(){
			return CopyTo(new nkr(),new MappingContext());
		}
		/// <summary>
		/// Copies only the four attributes, not the nkrp children.
		/// </summary>
		public nkr CopyToAtomic(nkr dest){
			dest.ico=this.ico;
			dest.pcz=this.pcz;
			dest.pcpd=this.pcpd;
			dest.odd=this.odd;
			return dest;
		}
		public override Node ToNode(Node _n=null,INodeMap ctx=null){
			Node tn;
			if(ctx==null)ctx=new MappingContextBase();
			if(_n==null)_n=new Node(){Name="nkr"};
			// An object that is already mapped contributes that node's children instead of being
			// mapped again.
			if(ctx.TryGetNode(this, out tn)){
				_n.AddChildrenFromTypeNode(tn);
				return _n;
			}
			return base.ToNode(_n,ctx);
		}
	}
}
