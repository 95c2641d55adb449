/*
 * Holds a required text value with an optional format attribute, and reads it from XML, writes it
 * back, validates it, copies it and builds a display tree node from it. Deserialize(XmlReaderEx)
 * does not throw on unexpected attributes or child nodes; it records them on the reader. The
 * Stream overload gathers these records and throws once at the end. Property setters raise change
 * notifications only when the value actually changes. CopyTo either duplicates into another
 * instance of this type or parses Value as a date into dath_xxType.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.ComponentModel;
using System.IO;
using System.Threading.Tasks;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4.http___tempuri_org_ds032002
{
	[FieldAttribute(NodeUri = "http://tempuri.org/ds032002:_dath_odType", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
	public class _dath_odType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Backing delegate for PropertyChanged; the add and remove accessors update it without a
		/// lock.
		/// </summary>
		private PropertyChangedEventHandler propertyChanged;
		protected string _format;
		protected string _Value;
		/// <summary>
		/// Exposed as __Parent; it is not copied by CopyToAtomic or Clone, and not included in
		/// ToNode.
		/// </summary>
		private object parent;
		public _dath_odType()
		{
			InitDefaults();
		}
		
		/// <summary>
		/// Passing false skips InitDefaults, so a subclass override of it does not run.
		/// </summary>
		public _dath_odType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}
		public virtual void InitDefaults()
		{
			
		}
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler h = propertyChanged;
				PropertyChangedEventHandler a;
				// Compare-and-swap loop: if another thread changed the delegate between the read
				// and the exchange, the combine is retried so no subscriber is lost.
				do
				{
					a = h;
					PropertyChangedEventHandler b = (PropertyChangedEventHandler)Delegate.Combine(a , value);
					h = global::System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref propertyChanged, b, a);
				}
				while (h != a);
			}
			remove
			{
				PropertyChangedEventHandler h = propertyChanged;
				PropertyChangedEventHandler a;
				do
				{
					a = h;
					PropertyChangedEventHandler b = (PropertyChangedEventHandler)Delegate.Remove(a , value);
					h = global::System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref propertyChanged, b, a);
				}
				while (h != a);
			}
		}
		
		protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			// A throwing handler is only traced, so NotifyListener still runs and the setter
			// completes.
			try
			{
				if (propertyChanged != null)
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		public virtual string SerializeToString()
		{
			return Value;
		}
		
		public virtual void Serialize(XmlWriter xw)
		{
			// The attribute is written before the text, because an XmlWriter cannot write
			// attributes after element content.
			xw.WriteAttribute(this.format, "format", "");
			xw.WriteValue(this.Value);
		}
		
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_dath_odType", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Only Value is assigned, so an instance passed as o keeps its format.
		/// </summary>
		public static _dath_odType DeserializeFromString(string val, _dath_odType o = null, IExceptionTracker xr = null, object src = null)
		{
			if (o == null) 
			o = new _dath_odType();
			o.Value = val;
			return o;
		}
		
		public static _dath_odType Deserialize(XmlReaderEx xr)
		{
			HashSet<string> nsAttrsToIgnore;
			UnexpectedAttributeException ex3;
			int i0;
			UnexpectedNodeException ex20;
			// Keys are namespace plus ":" plus local name; the format attribute has no namespace,
			// so its key is ":format".
			nsAttrsToIgnore = new HashSet<string>
			{
				":format"
			};
			if (xr.MoveToFirstAttribute())
			{
				do
				{
					// Namespace declarations and xsi attributes are always accepted; any other
					// attribute is recorded as unexpected, and parsing continues.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !nsAttrsToIgnore.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					{
						XmlReaderEx xmlReaderEx = xr;
						ex3 = new UnexpectedAttributeException(xr);
						ex3.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
						ex3.XsdLineNr = 543;
						xmlReaderEx.AddException(ex3);
					}
				}
				while (xr.MoveToNextAttribute());
			}
			
			var o = new _dath_odType();
			if (xr.MoveToAttribute("format", ""))
			xr.Try(()=>o.format = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 547);
			// Returns from the attributes to the element itself so IsEmptyElement and Depth refer
			// to it.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The element's depth lets the skip loop below stop at its matching end tag.
				i0 = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Reading stops at the first non-text node, so anything other than the end tag,
				// such as a child element, is reported.
				o.Value = xr.ReadContentAsString();
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					XmlReaderEx xmlReaderEx = xr;
					ex20 = new UnexpectedNodeException(xr);
					ex20.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
					ex20.XsdLineNr = 543;
					xmlReaderEx.AddException(ex20);
					// Discards nodes until depth returns to i0, which is the element's own end
					// tag.
					while (xr.Read() && (xr.Depth != i0))
					{
						continue;
					}
				}
			}
			else
			xr.ObjectParsingStart(o);
			// Moves past the end tag or the empty element, leaving the reader on the following
			// node for the caller.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		public static _dath_odType Deserialize(Stream sr, string path = null)
		{
			XmlReaderEx xr;
			_dath_odType o;
			using ( xr = XmlReaderEx.Create(sr, null, path))
			{
				o = null;
				try
				{
					o = Deserialize(xr);
					// Content left after the root element is recorded rather than silently
					// ignored.
					if (!xr.EOF)
					xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex_5B)
				{
					xr.AddException(ex_5B);
				}
				// Any recorded problem, including a caught exception, is thrown here, so o is
				// returned only from a clean parse.
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		
		public static _dath_odType Deserialize(string s)
		{
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		
		public static _dath_odType DeserializeFromFile(string path)
		{
			FileStream sr;
			using ( sr = File.OpenRead(path))
			{
				return Deserialize(sr, null);
			}
		}
		
		/// <summary>
		/// The whole file is copied into memory asynchronously, then parsed synchronously from the
		/// buffer.
		/// </summary>
		public static async Task<_dath_odType> DeserializeFromFileAsync(string path)
		{
			MemoryStream ms;
			using ( ms = new MemoryStream())
			{
				using (FileStream fs = File.OpenRead(path))
				{
					await fs.CopyToAsync(ms);
					ms.Position = 0;
					return Deserialize(ms, null);
				}
			}
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName &&  xr.NodeType == XmlNodeType.Element;
		}
		
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}dath_od");
				path = (path == null ? "" : path + "/")  + "Q{http://tempuri.org/ds032002}dath_od" + (index == null ? "" : "[" + (index + 1) + "]");
			}
			ValidateFormat(ctx, path);
			Validate_Value(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		public void ValidateFormat(ValidationContext ctx, string path = null)
		{
			if (format != null) {
				// A null format passes; any non-null value other than "D" is a violation.
				if (!(new[]{"D"}).Contains(format ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@format]", "Enumeration", "new []{\"D\"}", format, format){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 547});
			}
		}
		
		public void Validate_Value(ValidationContext ctx, string path = null)
		{
			// A non-null Value passes with no further checks; null is reported as missing.
			if (Value != null) {
				
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "Required", null, null, null){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 543});
		}
		
		[FieldAttribute(Label = @"format", Enumeration = new[]{"D"}, Optional = true, NodeUri = "http://tempuri.org/ds032002:_dath_odType:format", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		public string format
		{
			get
			{
				return _format;
			}
			set
			{
				// Assigning an equal string does not raise notifications.
				if (value != _format)
				{
					_format = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		[FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_dath_odType:Value")]
		public string Value
		{
			get
			{
				return _Value;
			}
			set
			{
				if (value != _Value)
				{
					_Value = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		[FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_dath_odType:__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public object __Parent
		{
			get => parent;
			set => parent = value;
		}
		public dath_xxType CopyTo(dath_xxType dest, MappingContext ctx)
		{
			try
			{
				dest.format = format;
				// format is copied first, so a date parse failure still leaves it set on dest; the
				// exception goes to ctx instead of propagating.
				if (Value != null) dest.Value = TypeParser.ParseDate(Value);
			}
			catch (Exception ex)
			{
				ctx.AddException(ex);
			}
			return dest;
		}
		
		public _dath_odType CopyTo(_dath_odType dest, MappingContext ctx)
		{
			// If dest was already added to the context, it is returned without copying again.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		public object Clone()
		{
			// The parent reference is not copied.
			return CopyTo(new _dath_odType(), new MappingContext());
		}
		
		public _dath_odType CopyToAtomic(_dath_odType dest)
		{
			dest.format = format;
			dest.Value = Value;
			return dest;
		}
		
		public override string ToString()
		{
			// Empty parts are dropped, e.g. format "D" and Value "12" give "D, 12", while a null
			// format gives just "12".
			return LinqUtil.Join(new[] { format ?? "", Value ?? "" }.Where(o => o != ""), ", ");
		}
		
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null)
			_n = new Node{ Name = "_dath_odType"};
			Node existingNode;
			// An object already mapped in ctx contributes the existing node's children instead of
			// building new ones.
			if (ctx.TryGetNode(this, out existingNode)) {
				_n.AddChildrenFromTypeNode(existingNode);
				return _n;
			}
			else ctx.AddNode(this, _n);
			// format becomes a child only when set, matching MinOccurs 0; Value is always added.
			if (this.format != null) {
				_n.Add(new Node{Name = "format", Label = @"format", Value = format ?? "", ValueObj = format, MinOccurs = 0, MaxOccurs = 1
				});
			}
			_n.Add(new Node{Name = "Value", Label = @"Value", Value = Value ?? "", ValueObj = Value, MinOccurs = 1, MaxOccurs = 1
			});
			_n.ValueObj = this;
			return _n;
		}
	}
}
