/*
 * Maps the XML Schema identity-constraint elements key, selector and field to objects that can be
 * read from an XmlReaderEx, written to an XmlWriter, copied and turned into a Node tree. key's
 * reader hands its nested selector and field elements to those classes' own static Deserialize, so
 * the reader's position is shared state. Each Deserialize expects to start on its element's start
 * tag and leaves the reader on the node after that element. Parse problems are collected on the
 * reader with AddException, and the stream overloads raise them together through
 * ThrowExceptionsIfAny. Copies share child objects by reference rather than cloning them.
 */
#pragma warning disable 1591

namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
	using System.Threading.Tasks;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using System.ComponentModel;
	using System;
	using System.Runtime.CompilerServices;
	using System.IO;
	using System.Xml;
	using System.ComponentModel.DataAnnotations;
	using System.Numerics;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using obvaRel.Crypto;
	
	/// <remarks/>
	[FieldAttribute(NodeUri = @"http://www.w3.org/2001/XMLSchema:key")]
	public class key : XMLSchema.http___www_w3_org_2001_XMLSchema.keybase
	{
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
		
		/// <summary>
		/// Serialize writes only what goes inside the element, so this wraps it in a start and end
		/// tag named key in the XML Schema namespace.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("key", @"http://www.w3.org/2001/XMLSchema");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// The reader must be on a key start tag. A mismatch is only recorded as an
		/// UnexpectedNodeException, and parsing still goes on from whatever node is current.
		/// </summary>
		public static key Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			if(!CanDeserialize(xr, "key", @"http://www.w3.org/2001/XMLSchema"))
				xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("'http://www.w3.org/2001/XMLSchema:key'", xr));
			key o = new key();
			if(xr.MoveToAttribute("id", ""))
				xr.Try(() => o.id = xr.ReadContentAsString(), null, 0);
			if(xr.MoveToAttribute("name", ""))
				xr.Try(() => o.name = xr.ReadContentAsString(), null, 0);
			// Returns from the last attribute to the element node, because IsEmptyElement and
			// Depth must be read on the element itself.
			xr.MoveToElement();
			if(!xr.IsEmptyElement)
			{
				// d holds the element's depth so the skip loop can stop at the matching end tag.
				// For example, with key at depth 2 and its children at depth 3, the loop reads
				// until it reaches the next node at depth 2, which is key's end tag.
				int d = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();

				// Children are matched once each, in the order annotation, selector, then fields.
				// An out-of-order or unknown child stops this sequence and is then passed over by
				// the skip loop. For example, if a selector comes before the annotation, the later
				// annotation is skipped.
				if(XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", @"http://www.w3.org/2001/XMLSchema"))
					o.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr);
				
				if(XMLSchema.http___www_w3_org_2001_XMLSchema.selector.CanDeserialize(xr, "selector", @"http://www.w3.org/2001/XMLSchema"))
					o.selector = XMLSchema.http___www_w3_org_2001_XMLSchema.selector.Deserialize(xr);

				// A new list is built on every call, so a key with no field elements ends up with
				// an empty list rather than null.
				BindingList<XMLSchema.http___www_w3_org_2001_XMLSchema.field> ofield = new BindingList<XMLSchema.http___www_w3_org_2001_XMLSchema.field>();
				while(XMLSchema.http___www_w3_org_2001_XMLSchema.field.CanDeserialize(xr, "field", @"http://www.w3.org/2001/XMLSchema"))
				{
					ofield.Add(XMLSchema.http___www_w3_org_2001_XMLSchema.field.Deserialize(xr));
				}
				o.field = ofield;
				
				// This is reached on the end tag when every child was consumed; otherwise the
				// remaining children are read past until the depth returns to d.
				if(!(xr.NodeType == XmlNodeType.EndElement))
					while(xr.Read() && !(xr.Depth == d)) ;
			}else xr.ObjectParsingStart(o);
			// Steps past the end tag, or past the self-closing element, so the caller sees the
			// next sibling. ObjectParsingEnd then runs only after that.
			xr.Read();
			xr.ObjectParsingEnd(o); return o;
		}
		
		/// <summary>
		/// Any exception thrown while parsing is caught and added to the reader's list. It is then
		/// reported together with collected errors by ThrowExceptionsIfAny. A
		/// NotFullyParsedException is added when content remains after the root element.
		/// </summary>
		public static key Deserialize(Stream sr, string path = null)
		{
			using(var xr = XmlReaderEx.Create(sr, null, path))
			{
				key o = null;
				try
				{
					o = Deserialize(xr);
					if(!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch(Exception ex)
				{
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		
		public static key Deserialize(string s)
		{
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		
		public static key DeserializeFromFile(string path)
		{
			using(var fs = System.IO.File.OpenRead(path))
			{
				return Deserialize(fs, null);
			}
		}
		/// <summary>
		/// The whole file is copied into memory asynchronously, and parsing then runs
		/// synchronously.
		/// </summary>
		public static async Task<key> DeserializeFromFileAsync(string path)
		{
			using(var ms = new MemoryStream())
			{
				using(var fs = System.IO.File.OpenRead(path))
				{
					await fs.CopyToAsync(ms);
				}
				// CopyToAsync leaves the stream at its end, so the position is rewound; without
				// this the parser would see no input.
				ms.Position = 0;
				return Deserialize(ms, null);
			}
		}
		
		/// <summary>
		/// True only when the current node is an element start tag with this exact local name and
		/// namespace. Attribute, text and end-tag nodes never match.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// Scalar attributes come from CopyToAtomic, while annotation and selector are assigned by
		/// reference and so are shared with the source. The field list is new but holds the same
		/// field objects. When the source has no fields, an existing destination list is cleared in
		/// place, and a null destination list stays null.
		/// </summary>
		public key CopyTo(key dest, MappingContext ctx)
		{
			CopyToAtomic(dest);
			
			if(annotation != null)
				dest.annotation = annotation;
			else
				dest.annotation = null;
			
			if(selector != null)
				dest.selector = selector;
			else
				dest.selector = null;
			
			if(field != null && field.Any())
				dest.field = field.Select(o => o).ToBindingList();
			else if(dest.field != null) dest.field.Clear();
			
			// Runs last, after every member of dest is set.
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// Declared with new, so it hides the base Clone. A call made through a base-type reference
		/// does not reach this copy.
		/// </summary>
		public new object Clone()
		{
			return CopyTo(new key(), new MappingContext());
		}

		/// <summary>
		/// anyAttribute is assigned by reference, so the source and destination share the same
		/// value.
		/// </summary>
		public key CopyToAtomic(XMLSchema.http___www_w3_org_2001_XMLSchema.key dest)
		{
			dest.anyAttribute = anyAttribute;
				
			dest.id = id;
			dest.name = name;
			return dest;
		}
		
		/// <summary>
		/// A missing context or node is created here. If the context already holds a node for this
		/// object, its children are added to _n and the base expansion is skipped, so an object
		/// reached twice is not expanded again.
		/// </summary>
		public override Node ToNode(Node  _n = null, INodeMap ctx = null)
		{
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new Node{Name = "key"};
			Node _x;
			if(ctx.TryGetNode(this, out _x))
			{
				_n.AddChildrenFromTypeNode(_x);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	}
}

#pragma warning disable 1591

namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
	using System.Threading.Tasks;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using System.ComponentModel;
	using System;
	using System.Runtime.CompilerServices;
	using System.IO;
	using System.Xml;
	using System.ComponentModel.DataAnnotations;
	using System.Numerics;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using obvaRel.Crypto;
	
	/// <remarks/>
	[FieldAttribute(NodeUri = @"http://www.w3.org/2001/XMLSchema:selector")]
	public class selector : XMLSchema.http___www_w3_org_2001_XMLSchema._selectorType
	{
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
		
		/// <summary>
		/// Wraps the inner content written by Serialize in a selector element in the XML Schema
		/// namespace.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("selector", @"http://www.w3.org/2001/XMLSchema");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Follows the same flow as key's reader, but reads the id and xpath attributes and accepts
		/// only an optional leading annotation child.
		/// </summary>
		public static selector Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			if(!CanDeserialize(xr, "selector", @"http://www.w3.org/2001/XMLSchema"))
				xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("'http://www.w3.org/2001/XMLSchema:selector'", xr));
			selector o = new selector();
			if(xr.MoveToAttribute("id", ""))
				xr.Try(() => o.id = xr.ReadContentAsString(), null, 0);
			if(xr.MoveToAttribute("xpath", ""))
				xr.Try(() => o.xpath = xr.ReadContentAsString(), null, 0);
			xr.MoveToElement();
			if(!xr.IsEmptyElement)
			{
				int d = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();

				if(XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", @"http://www.w3.org/2001/XMLSchema"))
					o.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr);
				
				// Any child other than a leading annotation is read past here until the depth
				// returns to the selector's own level.
				if(!(xr.NodeType == XmlNodeType.EndElement))
					while(xr.Read() && !(xr.Depth == d)) ;
			}else xr.ObjectParsingStart(o);
			xr.Read();
			xr.ObjectParsingEnd(o); return o;
		}
		
		/// <summary>
		/// Exceptions from parsing and trailing content are gathered on the reader and thrown
		/// together at the end, so o stays null when parsing threw.
		/// </summary>
		public static selector Deserialize(Stream sr, string path = null)
		{
			using(var xr = XmlReaderEx.Create(sr, null, path))
			{
				selector o = null;
				try
				{
					o = Deserialize(xr);
					if(!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch(Exception ex)
				{
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		
		public static selector Deserialize(string s)
		{
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		
		public static selector DeserializeFromFile(string path)
		{
			using(var fs = System.IO.File.OpenRead(path))
			{
				return Deserialize(fs, null);
			}
		}
		public static async Task<selector> DeserializeFromFileAsync(string path)
		{
			using(var ms = new MemoryStream())
			{
				using(var fs = System.IO.File.OpenRead(path))
				{
					await fs.CopyToAsync(ms);
				}
				ms.Position = 0;
				return Deserialize(ms, null);
			}
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// The annotation is shared by reference with dest, so changing it through either object
		/// affects both.
		/// </summary>
		public selector CopyTo(selector dest, MappingContext ctx)
		{
			CopyToAtomic(dest);
			
			if(annotation != null)
				dest.annotation = annotation;
			else
				dest.annotation = null;
			
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		public new object Clone()
		{
			return CopyTo(new selector(), new MappingContext());
		}

		public selector CopyToAtomic(XMLSchema.http___www_w3_org_2001_XMLSchema.selector dest)
		{
			dest.anyAttribute = anyAttribute;
				
			dest.id = id;
			dest.xpath = xpath;
			return dest;
		}
		
		/// <summary>
		/// Reuses a node already held by the context for this object instead of expanding it again
		/// through the base.
		/// </summary>
		public override Node ToNode(Node  _n = null, INodeMap ctx = null)
		{
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new Node{Name = "selector"};
			Node _x;
			if(ctx.TryGetNode(this, out _x))
			{
				_n.AddChildrenFromTypeNode(_x);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	}
}

#pragma warning disable 1591

namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
	using System.Threading.Tasks;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using System.ComponentModel;
	using System;
	using System.Runtime.CompilerServices;
	using System.IO;
	using System.Xml;
	using System.ComponentModel.DataAnnotations;
	using System.Numerics;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using obvaRel.Crypto;
	
	/// <remarks/>
	[FieldAttribute(NodeUri = @"http://www.w3.org/2001/XMLSchema:field")]
	public class field : XMLSchema.http___www_w3_org_2001_XMLSchema._fieldType
	{
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}
		
		/// <summary>
		/// Wraps the inner content written by Serialize in a field element in the XML Schema
		/// namespace.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("field", @"http://www.w3.org/2001/XMLSchema");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Parsed the same way as selector: the id and xpath attributes, then an optional
		/// annotation child, with all other children skipped.
		/// </summary>
		public static field Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			if(!CanDeserialize(xr, "field", @"http://www.w3.org/2001/XMLSchema"))
				xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("'http://www.w3.org/2001/XMLSchema:field'", xr));
			field o = new field();
			if(xr.MoveToAttribute("id", ""))
				xr.Try(() => o.id = xr.ReadContentAsString(), null, 0);
			if(xr.MoveToAttribute("xpath", ""))
				xr.Try(() => o.xpath = xr.ReadContentAsString(), null, 0);
			xr.MoveToElement();
			if(!xr.IsEmptyElement)
			{
				int d = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();

				if(XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", @"http://www.w3.org/2001/XMLSchema"))
					o.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr);
				
				// Unread children are skipped here so the reader ends on the field's end tag
				// before the final Read.
				if(!(xr.NodeType == XmlNodeType.EndElement))
					while(xr.Read() && !(xr.Depth == d)) ;
			}else xr.ObjectParsingStart(o);
			xr.Read();
			xr.ObjectParsingEnd(o); return o;
		}
		
		/// <summary>
		/// Parse failures and leftover content are reported together by ThrowExceptionsIfAny rather
		/// than one at a time.
		/// </summary>
		public static field Deserialize(Stream sr, string path = null)
		{
			using(var xr = XmlReaderEx.Create(sr, null, path))
			{
				field o = null;
				try
				{
					o = Deserialize(xr);
					if(!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch(Exception ex)
				{
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		
		public static field Deserialize(string s)
		{
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		
		public static field DeserializeFromFile(string path)
		{
			using(var fs = System.IO.File.OpenRead(path))
			{
				return Deserialize(fs, null);
			}
		}
		public static async Task<field> DeserializeFromFileAsync(string path)
		{
			using(var ms = new MemoryStream())
			{
				using(var fs = System.IO.File.OpenRead(path))
				{
					await fs.CopyToAsync(ms);
				}
				ms.Position = 0;
				return Deserialize(ms, null);
			}
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// Like selector, this copies id, xpath and anyAttribute by value and shares the annotation
		/// by reference.
		/// </summary>
		public field CopyTo(field dest, MappingContext ctx)
		{
			CopyToAtomic(dest);
			
			if(annotation != null)
				dest.annotation = annotation;
			else
				dest.annotation = null;
			
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		public new object Clone()
		{
			return CopyTo(new field(), new MappingContext());
		}

		public field CopyToAtomic(XMLSchema.http___www_w3_org_2001_XMLSchema.field dest)
		{
			dest.anyAttribute = anyAttribute;
				
			dest.id = id;
			dest.xpath = xpath;
			return dest;
		}
		
		/// <summary>
		/// A node already in the context is reused so a field reached twice is not expanded again.
		/// </summary>
		public override Node ToNode(Node  _n = null, INodeMap ctx = null)
		{
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new Node{Name = "field"};
			Node _x;
			if(ctx.TryGetNode(this, out _x))
			{
				_n.AddChildrenFromTypeNode(_x);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	}
}
