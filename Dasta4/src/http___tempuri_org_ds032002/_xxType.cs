/*
 * Maps an XML complex type with two required string attributes and one required child element,
 * text, to and from XML, and also validates, copies and converts it to a generic Node tree.
 * Deserialize reads the attributes first and then the single child. It records problems on the
 * reader instead of stopping, and the stream overload raises them all at the end. Property setters
 * link the text child back to this object through __Parent and raise change notifications, which
 * also go to the tree listener. CopyTo and ToNode each take a context that stops the same instance
 * from being processed twice.
 */
#pragma warning disable 0067
using System;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using obvaRel.Xsd;
using obvaRel.Util;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml;
using System.IO;

namespace Dasta4.http___tempuri_org_ds032002 {
// Potomek elementního typu říkající odpovědi na připomínky a obsahující další elementní typy.
// Definice complexType _xxType v souboru file:///C:/hg/dasta4/ds032002.xsd.
///<summary>Potomek elementního typu říkající odpovědi na připomínky a obsahující další elementní typy.</summary>
[FieldAttribute(NodeUri="http://tempuri.org/ds032002:_xxType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
public class _xxType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
	
	/// <summary>
	/// Runs InitDefaults, so Deserialize, which uses this constructor, returns an object that holds
	/// a default text even when the XML has no text element, and ValidateText then finds nothing to
	/// report.
	/// </summary>
	public _xxType() {
		InitDefaults();
	}
	
	/// <summary>
	/// Passing false leaves text null, so ValidateText reports it as Required until it is set.
	/// </summary>
	public _xxType(bool initDefaults) {
		if (initDefaults)
			InitDefaults();
	}
		
	/// <summary>
	/// Assigns through the property setter, so the new child gets its __Parent and a change
	/// notification is raised; the child's own InitDefaults then fills its nested defaults.
	/// </summary>
	public virtual void InitDefaults() {
		this.text = new text();
		this.text.InitDefaults();
	}
	
	public event PropertyChangedEventHandler PropertyChanged;
	
	/// <summary>
	/// An exception from a handler is traced and swallowed, so the tree listener below is still
	/// notified.
	/// </summary>
	protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
		try {
			if (PropertyChanged != null)
				PropertyChanged (this, new PropertyChangedEventArgs (propertyName));
		} catch(Exception e) {
			Trace.WriteLine(e.ToString());
		}
		((ITree)this).NotifyListener(new PropertyChangedEventArgs(propertyName));
	}
	
	/// <summary>Zapíše atributy a elementy.</summary>
	public virtual void Serialize(XmlWriter xw){
		XmlUtil.WriteAttribute(xw, kod_firmy, "kod_firmy", "");
		XmlUtil.WriteAttribute(xw, spec_firmy, "spec_firmy", "");
		XmlUtil.WriteSerializableElement(xw, this.text, "text", "http://tempuri.org/ds032002");
	}
	
	/// <summary>Zapíše <see cref="_xxType"/></summary>
	public virtual void SerializeAsElement(XmlWriter xw){
		xw.WriteStartElement("_xxType", "http://tempuri.org/ds032002");
		Serialize(xw);
		xw.WriteEndElement();
	}
	
	static public _xxType Deserialize(XmlReaderEx xr) {
		#pragma warning disable 168, 219
		// Namespace declarations and xsi attributes are let through. Every other attribute is
		// keyed as namespace plus ':' plus local name, so an unqualified kod_firmy becomes
		// ':kod_firmy'. Unknown attributes are recorded and parsing goes on.
		if( xr.MoveToFirstAttribute() ){
			var expectedAttributes = new HashSet<string>{ ":kod_firmy", ":spec_firmy" };
			do{
				if( xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" 
				 && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" 
				 && !expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) 
					xr.AddException(new UnexpectedAttributeException(xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=702});
			}while( xr.MoveToNextAttribute());
		}
		var o = new _xxType();
		// xr.Try records a read failure against the schema line and does not abort the parse.
		if( xr.MoveToAttribute("kod_firmy", "")) 
			xr.Try(()=> o.kod_firmy = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 707);
		if( xr.MoveToAttribute("spec_firmy", "")) 
			xr.Try(()=> o.spec_firmy = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 708);
		// Moves back from the attributes to the element, so IsEmptyElement and Depth refer to the
		// element itself.
		xr.MoveToElement();
		if( !xr.IsEmptyElement ){
			var orgDepth = xr.Depth;
			xr.ObjectParsingStart(o);
			xr.Read();
			if( text.CanDeserialize(xr, "text", "http://tempuri.org/ds032002")) 
				o.text = text.Deserialize(xr);
			// After the optional text child, the reader must be on this element's end tag.
			// Anything else is recorded and skipped by reading until the depth is back to
			// orgDepth.
			if( !( xr.NodeType == XmlNodeType.EndElement)) {
				xr.AddException(new UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=702});
				while( xr.Read() && xr.Depth != orgDepth)
				;
			}
		}else{
			xr.ObjectParsingStart(o);
		}
		// Consumes the end tag or the empty element, so the caller's reader sits on the next node.
		xr.Read();
		xr.ObjectParsingEnd(o);
		return o;
	}
	
	/// <summary>
	/// Exceptions thrown while parsing are collected with the recorded ones and passed to
	/// ThrowExceptionsIfAny together. Content left after the root element adds a
	/// NotFullyParsedException.
	/// </summary>
	static public _xxType Deserialize(Stream sr, string path = null) {
		using (var xr = XmlReaderEx.Create(sr, null, path)) {
			_xxType ret = null;
			try {
				ret = Deserialize(xr);
				if (!xr.EOF)
					xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
			} catch (Exception e2) {
				xr.AddException(e2);
			}
			xr.ThrowExceptionsIfAny();
			return ret;
		}
	}
	
	static public _xxType Deserialize(string s){
		// The string is encoded as UTF-8 bytes before parsing.
		return Deserialize (new MemoryStream (Encoding.UTF8.GetBytes (s)));
	}
	
	static public _xxType DeserializeFromFile(string path) {
		using (var fileStream = File.OpenRead (path)) {
			return Deserialize (fileStream);
		}
	}
	
	/// <summary>
	/// Only the file read is asynchronous; the whole file is buffered in memory and then parsed
	/// synchronously.
	/// </summary>
	static public async Task<_xxType> DeserializeFromFileAsync(string path) {
		using (var memoryStream = new MemoryStream ()) {
			using (var fileStream = File.OpenRead (path)) {
				await fileStream.CopyToAsync (memoryStream);
				memoryStream.Position = 0;
				return Deserialize (memoryStream);
			}
		}
	}
	
	/// <summary>Zjistí, zda může node být deserializován jako <see cref="_xxType"/></summary>
	static public bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
	{	return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}
	
	/// <summary>
	/// calledFromDerived skips the before and after hooks so a derived type can wrap this call. For
	/// an anonymous instance, the path gets the element name and an index from the per-name
	/// counter. A counter value of 1 gives '.../Q{...}xx[2]', and null omits the brackets.
	/// </summary>
	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
		if (!calledFromDerived)
			ctx.OnBeforeValidate(this, path, anonymous);
		// Is anonymous instance?
		if (anonymous) {
			var index2 = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}xx");
			path = (path==null ? "" : path + "/") +"Q{http://tempuri.org/ds032002}xx" + (index2 == null ? "" : "[" + (index2 + 1) + "]");
		}
		ValidateText(ctx, path);
		ValidateKod_firmy(ctx, path);
		ValidateSpec_firmy(ctx, path);
		if (!calledFromDerived)
			ctx.Validate(this, path, anonymous);
	}
	
	/// <summary>Validuje <see cref="text"/>.</summary>
	public void ValidateText(ValidationContext ctx, string path = null) {
		// Required 'text'
		if (this.text != null) {
			// The child is validated as non-anonymous, so its path segment is the element name
			// without an index.
			this.text.Validate(ctx, (path==null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}text", false, false, 0);
		} else
			ctx.AddViolation(new SchemaViolation(path + "/Q{http://tempuri.org/ds032002}text", "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=2864});
	}
	
	/// <summary>Validuje <see cref="kod_firmy"/>.</summary>
	public void ValidateKod_firmy(ValidationContext ctx, string path = null) {
		// Required 'kod_firmy'
		if (this.kod_firmy != null) {
			// 'string'
		} else
			ctx.AddViolation(new SchemaViolation(path + "[@kod_firmy]", "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=707});
	}
	
	/// <summary>Validuje <see cref="spec_firmy"/>.</summary>
	public void ValidateSpec_firmy(ValidationContext ctx, string path = null) {
		// Required 'spec_firmy'
		if (this.spec_firmy != null) {
			// 'string'
		} else
			ctx.AddViolation(new SchemaViolation(path + "[@spec_firmy]", "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=708});
	}
	
	protected text _text;
	/// <summary><![CDATA[(etTextType) X, required]]></summary>
	[FieldAttribute(Label="text", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_xxType:text", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public text text{ 
		get{ return this._text; } 
		set{ 
			// text is compared by reference, so assigning the same instance neither sets the
			// parent again nor raises a notification. The string setters below compare by value.
			if(value != this._text){ 
				this._text = value; 
				if(value != null)
					value.__Parent = this; 
				NotifyPropertyChanged("text");
			}
		}
	}
	
	protected string _kod_firmy;
	[FieldAttribute(Label="kod_firmy", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_xxType:kod_firmy", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public string kod_firmy{ 
		get{ return this._kod_firmy; } 
		set{ 
			if(value != this._kod_firmy){ 
				this._kod_firmy = value; 
				NotifyPropertyChanged("kod_firmy");
			}
		}
	}
	
	protected string _spec_firmy;
	[FieldAttribute(Label="spec_firmy", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_xxType:spec_firmy", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public string spec_firmy{ 
		get{ return this._spec_firmy; } 
		set{ 
			if(value != this._spec_firmy){ 
				this._spec_firmy = value; 
				NotifyPropertyChanged("spec_firmy");
			}
		}
	}
	
	private object _parent;
	/// <summary>Parent in xsd.
	///<para>{binding from child to parent}</para></summary>
	[FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_xxType:__Parent")]
	[NotMapped]
	[XmlIgnore]
	public object __Parent {
		get { return this._parent; }
		set { this._parent = value; }
	}
	
	public _xxType CopyTo(_xxType dest, MappingContext ctx) {
		// If the context does not add dest because it already holds it, this destination is
		// returned as it is, so shared or cyclic objects are copied only once.
		if (!ctx.DestInstances.Add(dest))
			return dest;
		// Copy this type, complexType, element
		CopyToAtomic(dest);
		if (this.text != null)
			dest.text = this.text.CopyTo(ctx.GetInstance<text>(this.text), ctx);
		else
			dest.text = null;
		// Call method after copy
		ctx.AfterCopy(this, dest);
		// Return result
		return dest;
	}
	
	/// <summary>
	/// A fresh context makes each Clone an independent deep copy that includes text.
	/// </summary>
	public object Clone(){
		return this.CopyTo(new _xxType(), new MappingContext());
	}
	
	/// <summary>Copies non IValidatable fields.</summary>
	public _xxType CopyToAtomic(_xxType dest) {
		dest.kod_firmy = this.kod_firmy;
		dest.spec_firmy = this.spec_firmy;
		// Return result
		return dest;
	}
	
	public override string ToString(){
		// Null and empty parts are dropped. For example, text printing 'A', kod_firmy null and
		// spec_firmy 'B' gives 'A, B'.
		return new[] { string.Concat(this.text), kod_firmy ?? "",spec_firmy ?? "" }.Where(o => o != "" ).Join(", ");
	}
	
	/// <summary>Serializuje <see cref="_xxType"/> do node.</summary>
	public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
		if( ctx == null)
			ctx = new MappingContextBase();
		if( _n == null)
			_n = new Node{Name="_xxType"};
		Node ret;
		// An instance that was already mapped has its earlier node's children added to _n instead
		// of being converted again, which ends recursion on shared or cyclic references.
		if( ctx.TryGetNode(this, out ret)) {
			_n.AddChildrenFromTypeNode(ret);
			return _n;
		}
		// The node is registered before the children are built, so a reference back to this
		// instance inside text is found by TryGetNode.
		ctx.AddNode(this, _n);
		// Value holds an empty string for a null attribute, while ValueObj keeps the null.
		_n.Add(new Node{Name="kod_firmy", Label="kod_firmy", Value=kod_firmy ?? "", ValueObj=kod_firmy, MinOccurs=1, MaxOccurs=1});
		_n.Add(new Node{Name="spec_firmy", Label="spec_firmy", Value=spec_firmy ?? "", ValueObj=spec_firmy, MinOccurs=1, MaxOccurs=1});
		if (this.text != null)
			_n.Add(((ITree)this.text).ToNode(new Node{Name="text", Label="text", ValueObj=this.text, MinOccurs=1, MaxOccurs=1}, ctx));
		_n.ValueObj= this;
		return _n;
	}
	
}
}
