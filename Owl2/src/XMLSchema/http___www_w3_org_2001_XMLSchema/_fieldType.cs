/*
 * Represents an XML Schema field element that carries a required xpath attribute, plus an id and
 * an optional annotation from its annotated base, and converts it between XML, objects and a
 * display tree. Deserialize reads the attributes on the start tag, then an optional annotation
 * child, and skips any other content up to the matching end tag. The stream, string and file
 * overloads wrap that reader, collect errors and throw them together at the end. Validate builds
 * an indexed path and checks xpath against a pattern. CopyTo, Clone and ToNode reuse the same
 * values, and ToNode consults a mapping context for objects it has already mapped.
 */
using System;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Crypto;
using obvaRel.Util;
using obvaRel.Xsd;

namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
	[obvaRel.Util.FieldAttribute(XsdFile = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd", NodeUri = "http://www.w3.org/2001/XMLSchema:_fieldType")]
	public class _fieldType : annotated, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.AtomicTypes.IOpenAttrs
	{
		
		/// <summary>
		/// Backing field for xpath; the property setter raises a change notification only when the
		/// new value differs from this one.
		/// </summary>
		protected string _xpath; 
		public _fieldType()
		{
			InitDefaults();
		}
		
		/// <summary>
		/// Passing false leaves InitDefaults uncalled.
		/// </summary>
		public _fieldType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}
		
		public override void InitDefaults()
		{
			base.InitDefaults();
		}
		
		
		public override void Serialize(System.Xml.XmlWriter xw)
		{
			// xpath is written before base.Serialize because an XmlWriter accepts attributes only
			// until element content begins.
			XmlUtil.WriteAttribute(xw, xpath, @"xpath",             @"");
			
			base.Serialize(xw);
		}
		
		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement(@"_fieldType", @"http://www.w3.org/2001/XMLSchema");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		public static _fieldType Deserialize(obvaRel.Xsd.XmlReaderEx xr) 
		{
			int nEltDepth;
			_fieldType o = new _fieldType();
			
			if (xr.MoveToAttribute(@"id", @""))
				xr.Try(() => o.id = xr.ReadContentAsString());
				
			if (xr.MoveToAttribute(@"xpath", @""))
				xr.Try(() => o.xpath = xr.ReadContentAsString());
				
			// Moves back from the last attribute to the element, so IsEmptyElement and Depth
			// describe the element itself.
			xr.MoveToElement();
			
			if (!xr.IsEmptyElement)
			{
				// Depth of the start tag, kept so the skip loop below can stop at the matching end
				// tag.
				nEltDepth = xr.Depth;
				
				xr.ObjectParsingStart(o);

				// Steps onto the first child node so annotation.CanDeserialize can test it.
				xr.Read();
				
				if (annotation.CanDeserialize(xr, @"annotation", @"http://www.w3.org/2001/XMLSchema"))
					o.annotation = annotation.Deserialize(xr);
					
				// Any remaining content is skipped by reading until the reader returns to the
				// start tag's depth. For example, if the start tag sits at depth 2, the loop stops
				// on the end tag at depth 2.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					while (xr.Read() && xr.Depth != nEltDepth) ;
				}
			}
			else
				xr.ObjectParsingStart(o);
			
			// Consumes the end tag, or the empty element itself, so the caller's reader moves past
			// this element.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		public static new _fieldType Deserialize(System.IO.Stream sr, string path = null)
		{
			using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, path: path))
			{
				_fieldType v = null;
				try
				{	
					v = Deserialize(xr);
					
					// Content left after the root element is recorded as an error rather than
					// being ignored silently.
					if (!xr.EOF)
						xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception e)
				{
					xr.AddException(e);
				}
				
				// Any collected errors are thrown here, so v is returned only when parsing
				// produced none.
				xr.ThrowExceptionsIfAny();
				return v;
			}
		}
		
		public new static _fieldType Deserialize(string s) => Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		
		public new static _fieldType DeserializeFromFile(string path)
		{
			using (var fs = File.OpenRead(path))
				return Deserialize(fs);
		}
		
		/// <summary>
		/// Copies the file into memory asynchronously, then parses the buffer synchronously.
		/// </summary>
		public new static async System.Threading.Tasks.Task<_fieldType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			using (var fs = File.OpenRead(path))
			{
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
		
		
		public static new bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// The base is validated with calledFromDerived set to true, while the hooks in this
			// method fire only when this call itself did not come from a derived type.
			base.Validate(ctx, path, anonymous, true, 0);
			
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			
			// For anonymous elements, the index comes from a per-name counter. If the counter
			// returns 2, the path becomes parent/Q{...}field[3], and with a null path there is no
			// parent prefix.
			if (anonymous)
			{
			
			index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2001/XMLSchema}field");
			path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}field" + (index != null ? "[" + (index + 1) + "]" : "");
			}
			 ValidateXpath(ctx, path);

			if (!calledFromDerived)	ctx.Validate(this, path, anonymous);
		}
		
		public void ValidateXpath(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			// A null xpath produces a Required violation. A non-null xpath is matched against the
			// pattern and produces a Pattern violation on failure, with the path suffixed by
			// [@xpath].
			if (xpath != null)
			{
				if (!System.Text.RegularExpressions.Regex.IsMatch(xpath, @"^((\.//)?((((child::)?(([_:A-Za-z][-._:A-Za-z0-9]*:)?([_:A-Za-z][-._:A-Za-z0-9]*|\*)))|\.)/)*((((child::)?(([_:A-Za-z][-._:A-Za-z0-9]*:)?([_:A-Za-z][-._:A-Za-z0-9]*|\*)))|\.)|((attribute::|@)(([_:A-Za-z][-._:A-Za-z0-9]*:)?([_:A-Za-z][-._:A-Za-z0-9]*|\*))))(\|(\.//)?((((child::)?(([_:A-Za-z][-._:A-Za-z0-9]*:)?([_:A-Za-z][-._:A-Za-z0-9]*|\*)))|\.)/)*((((child::)?(([_:A-Za-z][-._:A-Za-z0-9]*:)?([_:A-Za-z][-._:A-Za-z0-9]*|\*)))|\.)|((attribute::|@)(([_:A-Za-z][-._:A-Za-z0-9]*:)?([_:A-Za-z][-._:A-Za-z0-9]*|\*)))))*)$", System.Text.RegularExpressions.RegexOptions.Singleline))
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@xpath]", @"Pattern", @"@""^((\.//)?((((child::)?(([_:A-Za-z][-._:A-Za-z0-9]*:)?([_:A-Za-z][-._:A-Za-z0-9]*|\*)))|\.)/)*((((child::)?(([_:A-Za-z][-._:A-Za-z0-9]*:)?([_:A-Za-z][-._:A-Za-z0-9]*|\*)))|\.)|((attribute::|@)(([_:A-Za-z][-._:A-Za-z0-9]*:)?([_:A-Za-z][-._:A-Za-z0-9]*|\*))))(\|(\.//)?((((child::)?(([_:A-Za-z][-._:A-Za-z0-9]*:)?([_:A-Za-z][-._:A-Za-z0-9]*|\*)))|\.)/)*((((child::)?(([_:A-Za-z][-._:A-Za-z0-9]*:)?([_:A-Za-z][-._:A-Za-z0-9]*|\*)))|\.)|((attribute::|@)(([_:A-Za-z][-._:A-Za-z0-9]*:)?([_:A-Za-z][-._:A-Za-z0-9]*|\*)))))*)$""", xpath, xpath) { XsdPath = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd", XsdLineNr = 1153 });	}
        else
        	ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@xpath]", @"Required") { XsdPath = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd", XsdLineNr = 1153 });}
		
		[obvaRel.Util.FieldAttribute(Label = @"xpath", Pattern = @"^((\.//)?((((child::)?(([_:A-Za-z][-._:A-Za-z0-9]*:)?([_:A-Za-z][-._:A-Za-z0-9]*|\*)))|\.)/)*((((child::)?(([_:A-Za-z][-._:A-Za-z0-9]*:)?([_:A-Za-z][-._:A-Za-z0-9]*|\*)))|\.)|((attribute::|@)(([_:A-Za-z][-._:A-Za-z0-9]*:)?([_:A-Za-z][-._:A-Za-z0-9]*|\*))))(\|(\.//)?((((child::)?(([_:A-Za-z][-._:A-Za-z0-9]*:)?([_:A-Za-z][-._:A-Za-z0-9]*|\*)))|\.)/)*((((child::)?(([_:A-Za-z][-._:A-Za-z0-9]*:)?([_:A-Za-z][-._:A-Za-z0-9]*|\*)))|\.)|((attribute::|@)(([_:A-Za-z][-._:A-Za-z0-9]*:)?([_:A-Za-z][-._:A-Za-z0-9]*|\*)))))*)$", Description = @"A subset of XPath expressions for use in fields", Required = true, Optional = false, NodeUri = @"http://www.w3.org/2001/XMLSchema:_fieldType:xpath")]
		public string xpath
		{
			get
			{
				return _xpath;
			}
			set
			{
				if (value != _xpath)
				{
					_xpath = value;
					NotifyPropertyChanged("xpath");
				}
			}
		}
		
		/// <summary>
		/// Copies the atomic values first, then assigns the annotation as it is, then lets ctx
		/// record the source and destination pair.
		/// </summary>
		public _fieldType CopyTo(_fieldType dest, MappingContext ctx)
		{
			CopyToAtomic(dest);
			
			if (this.annotation != null)
				dest.annotation = this.annotation;
			else
				dest.annotation = null;
			
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		public new object Clone() => CopyTo(new _fieldType(), new MappingContext());
		
		/// <summary>
		/// Copies only the simple values. Assigning xpath goes through its setter, so dest raises a
		/// change notification when the value changes.
		/// </summary>
		public _fieldType CopyToAtomic(_fieldType dest)
		{
			dest.anyAttribute = this.anyAttribute;
			dest.id = this.id;
			dest.xpath = this.xpath;
			
			return dest;
		}
		
		public override string ToString()
		{
			// Joins the parts that are not empty. For example, with a null id, an xpath of "@a"
			// and an anyAttribute and annotation that render as empty text, the result is "@a".
			return string.Join(", ", (new string[] { this.anyAttribute + "", this.annotation + "", id ?? "", xpath ?? "" }).Where(o => o != ""));
		}
		
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new Node() { Name = @"_fieldType" };
			
			Node tn;
			
			// If ctx already maps this object, the existing node's children are copied into _n
			// instead of being rebuilt, which stops repeated work on shared or cyclic references.
			if (ctx.TryGetNode(this, out tn))
			{
				_n.AddChildrenFromTypeNode(tn);
				return _n;
			}
			else
				ctx.AddNode(this, _n);
			
				if (id != null) _n.Add(new Node() { Name = @"id", Label = @"id", Value = id ?? "", ValueObj = id, MinOccurs = 0, MaxOccurs = 1 });
		// The xpath node is added even when xpath is null, with an empty Value, because it is
		// declared with MinOccurs 1.
		_n.Add(new Node() { Name = @"xpath", Label = @"xpath", Description = @"A subset of XPath expressions for use in fields", Value = xpath ?? "", ValueObj = xpath, MinOccurs = 1, MaxOccurs = 1 });
		_n.Add(new Node() { Name = @"anyAttribute", Label = @"anyAttribute", Value = this.anyAttribute + "", ValueObj = this.anyAttribute, MinOccurs = 1, MaxOccurs = 1 });
        // The annotation subtree is built with the same ctx, so objects it shares with other nodes
        // are mapped only once.
        if (this.annotation != null) _n.Add(this.annotation.ToNode(new Node() { Name = @"annotation", Label = @"xs:annotation", ValueObj = this.annotation, MinOccurs = 0, MaxOccurs = 1 }, ctx));_n.ValueObj = this; 
			return _n;
		}
	}
}
