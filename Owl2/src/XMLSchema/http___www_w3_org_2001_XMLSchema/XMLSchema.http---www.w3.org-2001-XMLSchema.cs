/*
 * Wraps three XML Schema elements, complexContent, all and unique, around their base types, adding
 * element-level read, write, copy and node mapping. Deserialize checks that the reader sits on the
 * expected element and reads its unqualified attributes. It then reads the known children in a
 * fixed order and skips anything left until its own end tag, bracketing the object with
 * ObjectParsingStart and ObjectParsingEnd. The stream, string and file overloads all pass through
 * one XmlReaderEx that collects problems and reports them together at the end. CopyTo first copies
 * attribute values through CopyToAtomic, then copies child objects through a MappingContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Threading.Tasks;
using System.Numerics;
namespace XMLSchema.http___www_w3_org_2001_XMLSchema{
	/// <summary>
	/// The NodeUri joins the schema namespace and the local name with a colon, the same form used
	/// in the UnexpectedNodeException message.
	/// </summary>
	[Field(NodeUri = "http://www.w3.org/2001/XMLSchema:complexContent")]
	public class complexContent: _complexContentType, INativeSerializable {
		public override void Serialize(XmlWriter xw){base.Serialize(xw);}
		/// <summary>
		/// Serialize writes only the base content; this method adds the enclosing complexContent
		/// tag in the XML Schema namespace around it.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw){
			xw.WriteStartElement("complexContent","http://www.w3.org/2001/XMLSchema");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		public static complexContent Deserialize(XmlReaderEx xr){
			int d_ep;
			var o=new complexContent();
			// A wrong node is recorded on the reader instead of thrown, so parsing goes on and
			// reads attributes from whatever element the reader is on.
			if(!complexContent.CanDeserialize(xr,"complexContent","http://www.w3.org/2001/XMLSchema"))xr.AddException(new UnexpectedNodeException("'http://www.w3.org/2001/XMLSchema:complexContent'",xr));
			// Attributes are looked up with an empty namespace, so only unqualified id and mixed
			// match; each conversion runs inside xr.Try.
			if(xr.MoveToAttribute("id","")){
				xr.Try((Action)(()=>o.id=xr.ReadContentAsString()));
			}
			if(xr.MoveToAttribute("mixed","")){
				xr.Try((Action)(()=>o.mixed=xr.ReadContentAsBoolean()));
			}
			// Returns the reader from the last attribute to the element, so IsEmptyElement and
			// Depth describe the element itself.
			xr.MoveToElement();
			if(!xr.IsEmptyElement){
				// d_ep holds the element's depth; the skip loop below uses it to find this
				// element's end tag.
				d_ep=xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if(annotation.CanDeserialize(xr,"annotation","http://www.w3.org/2001/XMLSchema"))o.annotation=annotation.Deserialize(xr);
				// Children are tried in schema order, each only if the reader is on it right now;
				// a child out of order is not read and falls to the skip loop.
				if(_complexContentType.__choiceType_0.CanDeserialize(xr,"_choice_0","http://www.w3.org/2001/XMLSchema"))o._choice_0=_complexContentType.__choiceType_0.Deserialize(xr);
				if(xr.NodeType!=System.Xml.XmlNodeType.EndElement){
					// The empty loop reads past unknown children until the depth is back to d_ep,
					// which is this element's end tag, or the input ends. Example: an unexpected
					// child at depth d_ep+1 is skipped, and the loop stops on the end tag at depth
					// d_ep.
					while(xr.Read()&&xr.Depth!=d_ep){
					}
				}
			} else {
				// An empty element has no children or end tag, but ObjectParsingStart is still
				// called so it always pairs with ObjectParsingEnd.
				xr.ObjectParsingStart(o);
			}
			// This Read moves past the end tag or the empty element, so the caller's next
			// CanDeserialize check sees the following node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		public static complexContent Deserialize(Stream sr,string path=null){
			using(var xr=XmlReaderEx.Create(sr,null,path)){
				complexContent ret=null;
				try {
					ret=Deserialize(xr);
					// After the root element the reader should be at end of input; any trailing
					// content is recorded as not fully parsed.
					if(!xr.EOF)xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.",xr));
				} catch(Exception ex) {
					// Exceptions thrown during parsing join the recorded ones, and
					// ThrowExceptionsIfAny reports them all together before ret is returned.
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return ret;
			}
		}
		public static complexContent Deserialize(string s){
			// The text is encoded as UTF-8 bytes and parsed with no path.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		public static complexContent DeserializeFromFile(string path){
			using(var sr=System.IO.File.OpenRead(path))return Deserialize(sr);
		}
		public static async Task<complexContent> DeserializeFromFileAsync(string path){
			using(var ms=new MemoryStream())
			using(var fs=File.OpenRead(path)){
				// The whole file is copied into memory asynchronously, then parsed synchronously.
				await fs.CopyToAsync(ms);
				// CopyToAsync leaves the memory stream at its end, so it is rewound before
				// parsing.
				ms.Position=0;
				return complexContent.Deserialize(ms);
			}
		}
		/// <summary>
		/// Matches only an element node with exactly this namespace and local name; it hides the
		/// base class's version.
		/// </summary>
		public static new bool CanDeserialize(XmlReaderEx xr,string localName,string ns){
			return xr.NamespaceURI==ns&&xr.LocalName==localName&&xr.NodeType==XmlNodeType.Element;
		}
		/// <summary>
		/// annotation is shared by reference with the source, while _choice_0 is copied into the
		/// instance that ctx.GetInstance supplies for it.
		/// </summary>
		public complexContent CopyTo(complexContent dest,MappingContext ctx){
			this.CopyToAtomic(dest);
			if(this.annotation!=null)dest.annotation=this.annotation;
			else dest.annotation=null;
			if(this._choice_0!=null)dest._choice_0=this._choice_0.CopyTo(ctx.GetInstance(this._choice_0),ctx);
			else dest._choice_0=null;
			ctx.AfterCopy(this,dest);
			return dest;
		}
		/// <summary>
		/// Each clone starts from a fresh MappingContext.
		/// </summary>
		public new object Clone(){
			return this.CopyTo(new complexContent(),new MappingContext());
		}
		/// <summary>
		/// Copies attribute values only; anyAttribute is assigned, not copied element by element.
		/// </summary>
		public complexContent CopyToAtomic(complexContent dest){
			dest.anyAttribute=this.anyAttribute;
			dest.id=this.id;
			dest.mixed=this.mixed;
			return dest;
		}
		/// <summary>
		/// If ctx already holds a node for this object, its children are added to _n and
		/// base.ToNode is not called; otherwise the base builds the node.
		/// </summary>
		public override Node ToNode(Node _n=null,INodeMap ctx=null){
			if(ctx==null)ctx=new obvaRel.Util.MappingContextBase();
			if(_n==null)_n=new Node(){ Name="complexContent" };
			Node d_node;
			if(ctx.TryGetNode(this,out d_node)){
				_n.AddChildrenFromTypeNode(d_node);
				return _n;
			}
			return base.ToNode(_n,ctx);
		}
	}
	[Field(NodeUri = "http://www.w3.org/2001/XMLSchema:all")]
	public class all: allType, INativeSerializable {
		public override void Serialize(XmlWriter xw){base.Serialize(xw);}
		public override void SerializeAsElement(XmlWriter xw){
			xw.WriteStartElement("all","http://www.w3.org/2001/XMLSchema");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		public static new all Deserialize(XmlReaderEx xr){
			int d_ep;
			var o=new all();
			if(!all.CanDeserialize(xr,"all","http://www.w3.org/2001/XMLSchema"))xr.AddException(new UnexpectedNodeException("'http://www.w3.org/2001/XMLSchema:all'",xr));
			if(xr.MoveToAttribute("id","")){
				xr.Try((Action)(()=>o.id=xr.ReadContentAsString()));
			}
			if(xr.MoveToAttribute("minOccurs","")){
				// minOccurs is parsed as a BigInteger, so values beyond the long range are
				// accepted.
				xr.Try((Action)(()=>o.minOccurs=TypeParser.ParseBigInteger(xr.ReadContentAsString())));
			}
			if(xr.MoveToAttribute("maxOccurs","")){
				// maxOccurs goes through its own nested type rather than a plain number parse.
				xr.Try((Action)(()=>o.maxOccurs=allType._maxOccursType.DeserializeFromString(xr.ReadContentAsString(),null,xr,null)));
			}
			xr.MoveToElement();
			if(!xr.IsEmptyElement){
				d_ep=xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// The allModel group is read at most once; any other child is left to the skip
				// loop.
				if(allModel_group.CanDeserialize(xr,"allModel","http://www.w3.org/2001/XMLSchema"))o.xs_allModel=allModel_group.Deserialize(xr);
				if(xr.NodeType!=System.Xml.XmlNodeType.EndElement){
					while(xr.Read()&&xr.Depth!=d_ep){
					}
				}
			} else {
				xr.ObjectParsingStart(o);
			}
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		public static all Deserialize(Stream sr,string path=null){
			using(var xr=XmlReaderEx.Create(sr,null,path)){
				all ret=null;
				try {
					ret=Deserialize(xr);
					if(!xr.EOF)xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.",xr));
				} catch(Exception ex) {
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return ret;
			}
		}
		public static all Deserialize(string s){
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		public static all DeserializeFromFile(string path){
			using(var sr=System.IO.File.OpenRead(path))return Deserialize(sr);
		}
		public static async Task<all> DeserializeFromFileAsync(string path){
			using(var ms=new MemoryStream())
			using(var fs=File.OpenRead(path)){
				await fs.CopyToAsync(ms);
				ms.Position=0;
				return all.Deserialize(ms);
			}
		}
		public static new bool CanDeserialize(XmlReaderEx xr,string localName,string ns){
			return xr.NamespaceURI==ns&&xr.LocalName==localName&&xr.NodeType==XmlNodeType.Element;
		}
		public all CopyTo(all dest,MappingContext ctx){
			this.CopyToAtomic(dest);
			// minOccurs is already set by CopyToAtomic; maxOccurs is an object, so it gets its own
			// copy through ctx.
			if(this.maxOccurs!=null)dest.maxOccurs=this.maxOccurs.CopyTo(ctx.GetInstance(this.maxOccurs),ctx);
			else dest.maxOccurs=null;
			if(this.xs_allModel!=null)dest.xs_allModel=this.xs_allModel.CopyTo(ctx.GetInstance(this.xs_allModel),ctx);
			else dest.xs_allModel=null;
			ctx.AfterCopy(this,dest);
			return dest;
		}
		public new object Clone(){
			return this.CopyTo(new all(),new MappingContext());
		}
		public all CopyToAtomic(all dest){
			dest.id=this.id;
			dest.minOccurs=this.minOccurs;
			dest.anyAttribute=this.anyAttribute;
			return dest;
		}
		public override Node ToNode(Node _n=null,INodeMap ctx=null){
			if(ctx==null)ctx=new obvaRel.Util.MappingContextBase();
			if(_n==null)_n=new Node(){ Name="all" };
			Node d_node;
			if(ctx.TryGetNode(this,out d_node)){
				_n.AddChildrenFromTypeNode(d_node);
				return _n;
			}
			return base.ToNode(_n,ctx);
		}
	}
	[Field(NodeUri = "http://www.w3.org/2001/XMLSchema:unique")]
	public class unique: keybase, INativeSerializable {
		public override void Serialize(XmlWriter xw){base.Serialize(xw);}
		public override void SerializeAsElement(XmlWriter xw){
			xw.WriteStartElement("unique","http://www.w3.org/2001/XMLSchema");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		public static new unique Deserialize(XmlReaderEx xr){
			int d_ep;
			var o=new unique();
			if(!unique.CanDeserialize(xr,"unique","http://www.w3.org/2001/XMLSchema"))xr.AddException(new UnexpectedNodeException("'http://www.w3.org/2001/XMLSchema:unique'",xr));
			if(xr.MoveToAttribute("id","")){
				xr.Try((Action)(()=>o.id=xr.ReadContentAsString()));
			}
			if(xr.MoveToAttribute("name","")){
				xr.Try((Action)(()=>o.name=xr.ReadContentAsString()));
			}
			xr.MoveToElement();
			if(!xr.IsEmptyElement){
				d_ep=xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if(annotation.CanDeserialize(xr,"annotation","http://www.w3.org/2001/XMLSchema"))o.annotation=annotation.Deserialize(xr);
				if(selector.CanDeserialize(xr,"selector","http://www.w3.org/2001/XMLSchema"))o.selector=selector.Deserialize(xr);
				{
					var l=new BindingList<@field>();
					// Collects consecutive field elements; each Deserialize moves past its
					// element, so the loop stops at the first node that is not a field.
					while(XMLSchema.http___www_w3_org_2001_XMLSchema.field.CanDeserialize(xr,"field","http://www.w3.org/2001/XMLSchema")){
						l.Add(XMLSchema.http___www_w3_org_2001_XMLSchema.field.Deserialize(xr));
					}
					// With no field children this is an empty list, not null.
					o.@field=l;
				}
				if(xr.NodeType!=System.Xml.XmlNodeType.EndElement){
					while(xr.Read()&&xr.Depth!=d_ep){
					}
				}
			} else {
				xr.ObjectParsingStart(o);
			}
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		public static unique Deserialize(Stream sr,string path=null){
			using(var xr=XmlReaderEx.Create(sr,null,path)){
				unique ret=null;
				try {
					ret=Deserialize(xr);
					if(!xr.EOF)xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.",xr));
				} catch(Exception ex) {
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return ret;
			}
		}
		public static unique Deserialize(string s){
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		public static unique DeserializeFromFile(string path){
			using(var sr=System.IO.File.OpenRead(path))return Deserialize(sr);
		}
		public static async Task<unique> DeserializeFromFileAsync(string path){
			using(var ms=new MemoryStream())
			using(var fs=File.OpenRead(path)){
				await fs.CopyToAsync(ms);
				ms.Position=0;
				return unique.Deserialize(ms);
			}
		}
		public static new bool CanDeserialize(XmlReaderEx xr,string localName,string ns){
			return xr.NamespaceURI==ns&&xr.LocalName==localName&&xr.NodeType==XmlNodeType.Element;
		}
		public unique CopyTo(unique dest,MappingContext ctx){
			this.CopyToAtomic(dest);
			if(this.annotation!=null)dest.annotation=this.annotation;
			else dest.annotation=null;
			// selector is shared by reference, like annotation.
			if(this.selector!=null)dest.selector=this.selector;
			else dest.selector=null;
			// The new list holds the same field objects as the source. If the source list is null
			// or empty, an existing destination list is cleared, and a null one stays null.
			if(this.@field!=null&&this.@field.Any())dest.@field=this.@field.Select(o=>o).ToBindingList();
			else if(dest.@field!=null)dest.@field.Clear();
			ctx.AfterCopy(this,dest);
			return dest;
		}
		public new object Clone(){
			return this.CopyTo(new unique(),new MappingContext());
		}
		/// <summary>
		/// anyAttribute is assigned by reference; id and name are copied as values.
		/// </summary>
		public unique CopyToAtomic(unique dest){
			dest.anyAttribute=this.anyAttribute;
			dest.id=this.id;
			dest.name=this.name;
			return dest;
		}
		public override Node ToNode(Node _n=null,INodeMap ctx=null){
			if(ctx==null)ctx=new obvaRel.Util.MappingContextBase();
			if(_n==null)_n=new Node(){ Name="unique" };
			Node d_node;
			if(ctx.TryGetNode(this,out d_node)){
				_n.AddChildrenFromTypeNode(d_node);
				return _n;
			}
			return base.ToNode(_n,ctx);
		}
	}
}
