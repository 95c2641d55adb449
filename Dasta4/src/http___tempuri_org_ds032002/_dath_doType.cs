/*
 * Models an XML element whose text content is a string with an optional "format" attribute, and
 * moves it between XML, plain strings, a validation context, a generic Node tree and a date-typed
 * counterpart type. Deserialize(XmlReaderEx) is the core reader. The stream, string and file
 * overloads all lead into it and raise the collected errors at the end. The format and Value
 * setters raise PropertyChanged only when the new value differs from the stored one. Validate
 * checks the attribute against its single allowed value and reports a missing Value. CopyTo and
 * ToNode use a context so the same instance is not processed twice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using MM = Dasta4.http___tempuri_org_ds032002;

namespace Dasta4.http___tempuri_org_ds032002
{
	[FieldAttribute(NodeUri="http://tempuri.org/ds032002:_dath_doType", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
	public class _dath_doType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{
		public _dath_doType()
		{
			// Runs the virtual InitDefaults hook; the bool overload lets a caller skip it.
			InitDefaults();                  }
		
		public _dath_doType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}
		
		public virtual void InitDefaults() {}
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// A subscriber that throws is only traced, so the listener notification after the try
		/// block still runs.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try
			{
				var eh = PropertyChanged;
				if(eh != null) eh(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		public virtual string SerializeToString()
		{
			return Value;
		}
		
		public virtual void Serialize(XmlWriter xw)
		{
			// The attribute is written first because XmlWriter accepts attributes only before
			// element content.
			xw.WriteAttribute(this.format, @"format", @"");
			XmlUtil.WriteValue(xw, Value);
		}
		
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement(@"_dath_doType", @"http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		public static _dath_doType DeserializeFromString(string val, _dath_doType o = null, IExceptionTracker xr = null, object src = null)
		{
			if(o == null) o = new _dath_doType();
			o.Value = val;
			return o;
		}
		
		public static _dath_doType Deserialize(XmlReaderEx xr)
		{
			// Checks every attribute. Namespace declarations and xsi attributes are skipped.
			// Anything other than the unqualified format (key ":format", which is the empty
			// namespace plus a colon) is recorded as an error without stopping parsing.
			if(xr.MoveToFirstAttribute())
			{
				{
					HashSet<string> allowedAttrs = new HashSet<string> {":format"};
					// for better validation, move thru all attributes looking for a wrong one
					do
					{
						if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
							xr.AddException(new UnexpectedAttributeException(xr) {  XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr=588});
					}
					while(xr.MoveToNextAttribute());
				}
			}
			var o = new _dath_doType ();
			if(xr.MoveToAttribute("format", "")) xr.Try(() => o.format = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 592);
			// Returns from the attributes to the element node, so that IsEmptyElement and Read act
			// on the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The depth is kept so that, on unexpected markup, the skip loop reads forward
				// until it is back at this element's level, which is its end tag.
				int nodeDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				// Steps into the content. ReadContentAsString stops at the first node that is not
				// text, so anything other than the end tag there means extra markup.
				xr.Read(); 
				o.Value = xr.ReadContentAsString();
				if(xr.NodeType != XmlNodeType.EndElement)
				{
					// unknown element or bad location (but we cannot have more such elements in schema)
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr=588});
					while(xr.Read() && xr.Depth != nodeDepth);
				}
			}
			else xr.ObjectParsingStart(o);
			// Consumes the end tag, or the empty element, and leaves the reader on the following
			// node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			
			return o;
		}
		
		public static _dath_doType Deserialize(Stream sr, string path = null)
		{
			using(var xr = XmlReaderEx.Create(sr, null, path))
			{
				_dath_doType o = null;
				try
				{
					o = Deserialize(xr);
					// The reader must have reached end of input after the root element. Both
					// trailing content and thrown exceptions are collected and raised together by
					// ThrowExceptionsIfAny.
					if(!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex) { xr.AddException(ex); }
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		
		public static _dath_doType Deserialize(string s)
		{
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		public static _dath_doType DeserializeFromFile(string path)
		{
			using (var stream = System.IO.File.OpenRead(path))
			{
				return Deserialize(stream, null);
			}
		}
		
		public static async Task<_dath_doType> DeserializeFromFileAsync(string path)
		{
			// The file is copied asynchronously into memory and then parsed synchronously.
			// Position must be reset to zero, or the reader would start at the end of the copied
			// data.
			using (var stream = new System.IO.MemoryStream())
			{
				using (var fileStream = System.IO.File.OpenRead(path))
				{
					await fileStream.CopyToAsync(stream);
				}

				
				stream.Position = 0;
				return _dath_doType.Deserialize(stream);
			}
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if(anonymous)
			{
				// For anonymous validation the path is built here. With parent "a" and a counter
				// result of 0, the path is "a/Q{...}dath_do[1]", because the index is shown
				// 1-based. A null counter result adds no bracket.
				index = ctx.GetCountOfElementAndIncrement(@"Q{http://tempuri.org/ds032002}dath_do");
				path = path == null ? "" : path + "/";
				path += @"Q{http://tempuri.org/ds032002}dath_do" + (index == null ? "" : @"[" + (index + 1) + "]");
			}
			ValidateFormat(ctx, path);
			Validate_Value(ctx, path);
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		public void ValidateFormat(ValidationContext ctx, string path = null)
		{
			// An absent format is allowed. A present one must equal "D" exactly, so "d" or ""
			// causes a violation.
			if(format != null) // required or ~ optional or formal
			{
				string[] __enumVal = new [] {"D"};
				if(!__enumVal.Contains(format ?? ""))
					ctx.AddViolation(new SchemaViolation(path + "[@format]", @"Enumeration", @"new []{""D""}", format, format) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr=592 });
			}
		}
		
		public void Validate_Value(ValidationContext ctx, string path = null)
		{
			// Value has no content restriction; only a null Value is reported, as a Required
			// violation.
			if(Value != null) // required or ~ optional or formal
			{
			}
			else // null, but the value cannot be
			{
				ctx.AddViolation(new SchemaViolation(path, "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr=588 });
			}
		}
		
		
		
		[FieldAttribute(Label="format", Enumeration=new [] {"D"}, Optional = true, NodeUri="http://tempuri.org/ds032002:_dath_doType:format", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
		public string format
		{
			get { return _format; }
			set
			{
				if(value != _format) {
					_format = value;
					NotifyPropertyChanged();
				}
			}
		}
		protected string _format;
		
		[FieldAttribute(Required = true, Optional = false, NodeUri="http://tempuri.org/ds032002:_dath_doType:Value")]
		public string Value
		{
			get { return _Value; }
			set
			{
				if(value != _Value) {
					_Value = value;
					NotifyPropertyChanged();
				}
			}
		}
		protected string _Value;
		[NotMapped]
		[FieldAttribute(Required = true, Optional = false, NodeUri="http://tempuri.org/ds032002:_dath_doType:__Parent")]
		[XmlIgnore]
		public object __Parent { get; set; }
		
		/// <summary>
		/// format is copied unchanged, while Value is parsed with TypeParser.ParseDate. If parsing
		/// fails, the exception goes to ctx and dest is returned with format already set.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType dest, MappingContext ctx)
		{
			try
			{
				dest.format = this.format;
				if(Value != null) dest.Value = TypeParser.ParseDate(Value);
			}
			catch(Exception ex) { ctx.AddException(ex); }
			return dest;
		}
		
		public _dath_doType CopyTo(_dath_doType dest, MappingContext ctx)
		{
			// A destination already in DestInstances is returned at once, so it is not copied
			// again and AfterCopy is not called a second time.
			if(!ctx.DestInstances.Add(dest)) return dest; // recursion managment
			this.CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		public object Clone()
		{
			return CopyTo(new _dath_doType(), new MappingContext());
		}
		
		public _dath_doType CopyToAtomic(_dath_doType dest)
		{
			dest.format = this.format;
			dest.Value = this.Value;
			return dest;
		}
		/// <summary>
		/// Joins the non-empty parts with ", ". Format "D" and Value "x" give "D, x"; if both are
		/// null, the result is empty.
		/// </summary>
		public override string ToString()
		{
			var _s = new []{format ?? "", Value ?? ""};
			return _s.Where(o => o != "").Join(", ");
		}
		
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new Node {Name = @"_dath_doType"};
			Node node;
			// If this instance already has a node in ctx, that node's children are copied into _n
			// instead of building new ones.
			if(ctx.TryGetNode(this, out node))
			{
				_n.AddChildrenFromTypeNode(node);
				return _n;
			}
			ctx.AddNode(this, _n);

			// The format child is added only when format is set (MinOccurs 0). The Value child is
			// always added, with an empty string when Value is null.
			if(this.format != null) _n.Add(new Node { Name = @"format", Label = "format", Value = this.format ?? "", ValueObj = this.format, MinOccurs = 0, MaxOccurs = 1 });
			_n.Add(new Node { Name = @"Value", Label = "Value", Value = this.Value ?? "", ValueObj = this.Value, MinOccurs = 1, MaxOccurs = 1 });			
			_n.ValueObj = this;
			return _n;
		}
	}
}
