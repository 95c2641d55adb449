/*
 * Models an XML Signature RetrievalMethod element as a mutable object with two optional string
 * attributes, URI and Type, and an optional Transforms child. It moves that object between XML
 * text, a validation pass, deep copies and a Node tree. Every entry point assigns fields through
 * the property setters, so change notifications fire and the child's __Parent back-link is set
 * along the way. Deserialize reads the attributes before the child and leaves the reader past the
 * element; the Stream overload wraps it and reports collected errors at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;

using obvaRel.Util;
using obvaRel.Xsd;
using System.Threading.Tasks;
using System.Diagnostics;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;

namespace XmlDSig.http___www_w3_org_2000_09_xmldsig_ {
	[FieldAttribute(NodeUri="http://www.w3.org/2000/09/xmldsig#:RetrievalMethodType", XsdFile = @"C:\git\belrolix\Data\xsd\xmldsig-core-schema.xsd")]
	public class RetrievalMethodType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{
		protected Transforms _Transforms;
		protected string _URI;
		protected string _Type;

		public RetrievalMethodType()
		{
			InitDefaults();
		}
		public RetrievalMethodType(bool initDefaults)
		{
			if (initDefaults)
			    InitDefaults();
		}
		public virtual void InitDefaults() {
		}
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Handler exceptions are caught and traced, so NotifyListener still runs after a
		/// subscriber throws.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			try {
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
			}catch(Exception exc){
				Trace.WriteLine(exc.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		/// <summary>
		/// Writes attributes and content only; the caller must already have opened the element, as
		/// SerializeAsElement does. Attributes go first because XmlWriter cannot add attributes
		/// once child content has been written.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, URI, "URI");
			XmlUtil.WriteAttribute(xw, Type, "Type");
			XmlUtil.WriteSerializableElement(xw, Transforms, "Transforms", "http://www.w3.org/2000/09/xmldsig#");
		}
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("RetrievalMethodType", "http://www.w3.org/2000/09/xmldsig#");
			Serialize(xw);
			xw.WriteEndElement();
		}
   
		/// <summary>
		/// Expects the reader on the element's start tag. MoveToElement returns from the attribute
		/// nodes so that IsEmptyElement and Depth describe the element itself.
		/// </summary>
		public static RetrievalMethodType Deserialize(XmlReaderEx xr)
		{
			var o = new RetrievalMethodType();
			
			if (xr.MoveToAttribute("URI", "")) {
				xr.Try(() => o.URI = xr.ReadContentAsString());
			}
			if (xr.MoveToAttribute("Type", "")) {
				xr.Try(() => o.Type = xr.ReadContentAsString());
			}
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// d is the element's own depth; once the optional child is read, any remaining
				// nodes are skipped until the reader is back at depth d, which is the end tag.
				var d = xr.Depth;
				xr.ObjectParsingStart(o);
			    xr.Read();
				if(Transforms.CanDeserialize(xr,"Transforms","http://www.w3.org/2000/09/xmldsig#"))
				    o.Transforms = Transforms.Deserialize(xr);
				
				if(xr.NodeType != XmlNodeType.EndElement)
					while(xr.Read() && xr.Depth != d);
			}
			else
				xr.ObjectParsingStart(o);
			// Steps past the end tag, or past a self-closing element, so the caller's reader sits
			// on the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);

			return o;
		}
		/// <summary>
		/// Errors thrown while parsing, and a NotFullyParsedException when content remains after
		/// the root, are collected on the reader instead of escaping. They are handed to
		/// ThrowExceptionsIfAny before the result is returned.
		/// </summary>
		public static RetrievalMethodType Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, path: path))
			{
				RetrievalMethodType o = null;
				try
				{
					o = Deserialize(xr);

					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException(
							"XML file wasn't fully parsed.",
							xr));

				}
				catch (Exception ex)
				{
					xr.AddException(ex);
				}

				xr.ThrowExceptionsIfAny();
				
			    return o;
			}
		}
		public static RetrievalMethodType Deserialize(string s)
		{
			// The text is encoded as UTF-8 bytes for the stream overload, so no path is passed.
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		public static RetrievalMethodType DeserializeFromFile(string path)
		{
			using (var sr = File.OpenRead(path))
			{
				return Deserialize(sr);
			}
		}
		/// <summary>
		/// Copies the whole file into memory asynchronously, then parses it synchronously. The
		/// position reset is needed because CopyToAsync leaves the stream at its end, and the
		/// reader would otherwise see no data.
		/// </summary>
		public static async Task<RetrievalMethodType> DeserializeFromFileAsync(string path){
			using(var sr = new MemoryStream()){
				using (var fs = File.OpenRead(path)){
					await fs.CopyToAsync(sr);
				}
				sr.Position = 0;
				return Deserialize(sr);
			}
		}
		/// <summary>
		/// Inspects the current node only and never moves the reader.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns &&
			       xr.LocalName == localName &&
			       xr.NodeType == XmlNodeType.Element;
		}

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived = false, int? index = 0)
		{
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2000/09/xmldsig#}RetrievalMethod");
				path = $"{(path == null ? "" : path + "/")}Q{{http://www.w3.org/2000/09/xmldsig#}}RetrievalMethod{(index.HasValue? $"[{index+1}]":"")}";
			}

			
			ValidateTransforms(ctx, path);
			ValidateURI(ctx, path);
			ValidateType(ctx, path);
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// Passes anonymous=false with an explicit path, so the child does not add a counted index
		/// of its own.
		/// </summary>
		public void ValidateTransforms(ValidationContext ctx, string path = null)
		{
			if(Transforms != null)
			{
				// validate element
				Transforms.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}Transforms", false, false, 0);
				
				
			}
		}
		
		public void ValidateURI(ValidationContext ctx, string path = null)
		{
			if(URI != null)
			{
			}
		}
		
		public void ValidateType(ValidationContext ctx, string path = null)
		{
			if(Type != null)
			{
			}
		}
		
		[FieldAttribute(
			Label="ds:Transforms", Optional=true,NodeUri="http://www.w3.org/2000/09/xmldsig#:RetrievalMethodType:Transforms")]
		public Transforms Transforms { 
			get { return _Transforms; }
			// Compares by reference, so assigning the same instance again neither notifies nor
			// re-links the parent.
			set {
				if(value != _Transforms) {
					_Transforms = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}
		
		[FieldAttribute(
			Label="URI", Optional=true,NodeUri="http://www.w3.org/2000/09/xmldsig#:RetrievalMethodType:URI")]
		public string URI { 
			get { return _URI; }
			set {
				// String != compares values, so assigning an equal string raises no event.
				if(value != _URI) {
					_URI = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		[FieldAttribute(
			Label="Type", Optional=true,NodeUri="http://www.w3.org/2000/09/xmldsig#:RetrievalMethodType:Type")]
		public string Type { 
			get { return _Type; }
			set {
				if(value != _Type) {
					_Type = value;
					NotifyPropertyChanged();
				}
			}
		}

		/// <summary>
		/// Strings are copied first; the child is then copied into whatever instance the mapping
		/// context supplies for it. A null child clears dest's child, and AfterCopy runs only after
		/// all fields are set.
		/// </summary>
		public RetrievalMethodType CopyTo(RetrievalMethodType dest, MappingContext ctx)
		{    
			CopyToAtomic(dest);
			if(Transforms != null)
				dest.Transforms = Transforms.CopyTo(ctx.GetInstance<Transforms>(Transforms), ctx);
			else
				dest.Transforms = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// A fresh MappingContext means nothing is shared with earlier copies.
		/// </summary>
		public object Clone()
		{    
			return CopyTo(new RetrievalMethodType(), new MappingContext());
		}
		
		public RetrievalMethodType CopyToAtomic(RetrievalMethodType dest)
		{
			dest.URI = URI;
			dest.Type = Type;
			return dest;
		}
		
		[XmlIgnore]
		[FieldAttribute(Required=true,Optional=false,NodeUri="http://www.w3.org/2000/09/xmldsig#:RetrievalMethodType:__Parent")]
		[NotMapped]
		public object __Parent { get; set; }

        /// <summary>
        /// Joins only the non-empty parts with ", "; for example, URI "a" with no Type and no
        /// Transforms gives "a".
        /// </summary>
        public override string ToString()
        {
            var o = new string[] {Transforms?.ToString() ?? "", URI??"", Type??""};
            return o.Where(o2=>o2!="").Join(", ");
        }

        /// <summary>
        /// If the context already holds a node for this object, that node is returned, so an object
        /// reached twice maps to one node. The child is built with the same context.
        /// </summary>
        public Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (ctx.TryGetNode(this, out var n))
                return n;

            _n = _n ?? new Node{Name="RetrievalMethodType"};

            if(URI != null) _n.Add(new Node{Name="URI", Label="URI", Value = URI==null ? "": URI, ValueObj=URI, MinOccurs=0,MaxOccurs=1});
            if(Type != null) _n.Add(new Node{Name="Type", Label="Type", Value = Type==null ? "": Type, ValueObj=Type, MinOccurs=0,MaxOccurs=1});

            if (Transforms!=null) _n.Add(((ITree)Transforms).ToNode(new Node{Name="Transforms", Label="ds:Transforms", ValueObj=Transforms, MinOccurs=0, MaxOccurs=1}, ctx));
            
            _n.ValueObj = this;
            
            return ctx.AddNode(this, _n);
        }
	}
}
