/*
 * Holds a text value with an optional xml:space attribute from the ds032002 schema, and converts
 * it between XML, validation results, object copies and a display tree. Deserialize(XmlReaderEx)
 * reads the attributes and then the element's text, and records any problems on the reader through
 * AddException. The Stream overload gathers those problems and calls ThrowExceptionsIfAny once at
 * the end. The string, file and async-file overloads all pass their input to that Stream overload.
 * InitDefaults sets space to "preserve", and Serialize leaves out that value, so a default
 * instance writes no attribute.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Xml;

//Input xsd targetNamespace="http://tempuri.org/ds032002"
namespace Dasta4.http___tempuri_org_ds032002
{
	[Field(NodeUri = "http://tempuri.org/ds032002:_ptextType", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
	public class _ptextType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{
		public _ptextType()
		{
			InitDefaults();
		}

		/// <summary>
		/// Passing false skips InitDefaults, so space stays null instead of "preserve".
		/// </summary>
		public _ptextType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}

		public virtual void InitDefaults()
		{
			space = "preserve";
		}

		// attributes
		protected string _space;

		// elements
		protected string _Value;

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Exceptions from handlers are caught and traced, so NotifyListener below still runs when
		/// a subscriber fails.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try
			{
				if (PropertyChanged != null) PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception e)
			{
				Trace.WriteLine(e.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		#endregion

		public virtual string SerializeToString()
		{
			return Value;
		}

		public virtual void Serialize(XmlWriter xw)
		{
			// The default "preserve" is never written, because a reader that finds no attribute
			// restores it through the constructor's defaults.
			if ((this.space??"") != "preserve") xw.WriteAttribute(this.space, "space", "http://www.w3.org/XML/1998/namespace");
			XmlUtil.WriteValue(xw, Value);
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_ptextType", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// When o is supplied, its space is kept and only Value is replaced.
		/// </summary>
		public static _ptextType DeserializeFromString(string val, _ptextType o = null, IExceptionTracker xr = null, object src = null)
		{
			if (o == null) o = new _ptextType();
			o.Value = val;
			return o;
		}

		public static _ptextType Deserialize(XmlReaderEx xr)
		{
			// Attributes in the xmlns and XML Schema instance namespaces are ignored. Any other
			// attribute except xml:space is recorded as unexpected, and parsing continues.
			if (xr.MoveToFirstAttribute())
			{
				HashSet<string> allowedAttributes = new HashSet<string> { "http://www.w3.org/XML/1998/namespace:space" };
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2905});
				} while (xr.MoveToNextAttribute());
			}

			// The constructor sets space to "preserve", so an element without the attribute keeps
			// the default.
			_ptextType o = new _ptextType();
			if (xr.MoveToAttribute("space", "http://www.w3.org/XML/1998/namespace")) xr.Try(() =>
						o.space = xr.ReadContentAsString(), "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\xml.xsd", 95);
			// This returns the reader to the element from its attribute, so that IsEmptyElement
			// and Depth describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// ReadContentAsString stops at the first node that is not text. If that node is
				// not the end tag, for example a child element, it is reported, and the loop reads
				// on until the depth returns to the element's saved depth.
				o.Value = xr.ReadContentAsString();
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2905});
					while (xr.Read() && xr.Depth != depth) {}
				}
			}
			else xr.ObjectParsingStart(o);
			// This moves past the end tag, or past the empty element, so the caller's reader sits
			// on the next node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static _ptextType Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				_ptextType ret = null;
				try
				{
					ret = _ptextType.Deserialize(xr);
					// Content left after the root element is recorded as not fully parsed instead
					// of being ignored.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception e)
				{
					xr.AddException(e);
				}
				// Both recorded problems and caught exceptions come out here together, after
				// parsing has finished.
				xr.ThrowExceptionsIfAny();
				return ret;
			}
		}

		public static _ptextType Deserialize(string s)
		{
			return _ptextType.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static _ptextType DeserializeFromFile(string path)
		{
			using (var fs = File.OpenRead(path))
			{
				return _ptextType.Deserialize(fs);
			}
		}

		public static async Task<_ptextType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			using (var fs = File.OpenRead(path))
			{
				// The file is copied into memory asynchronously, but the parsing itself is
				// synchronous.
				await fs.CopyToAsync(ms);
				ms.Position = 0;

				return _ptextType.Deserialize(ms);
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}ptext");
				path = path == null ? "" : path + "/";
				path += "Q{http://tempuri.org/ds032002}ptext" + (index == null ? "" : "[" + (index + 1) + "]");
			}
			ValidateSpace(ctx, path);
			Validate_Value(ctx, path);

			// Only the outermost call brackets the checks with OnBeforeValidate and ctx.Validate.
			// A derived type that passes calledFromDerived avoids running them twice.
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateSpace(ValidationContext ctx, string path = null)
		{
			if (this.space != null){
				string[] __enum = {"default", "preserve"};
				// A null space skips this check. The comparison is case-sensitive, so "Preserve"
				// is reported as an Enumeration violation.
				if (!__enum.Contains(space??"")) ctx.AddViolation(new SchemaViolation(path + "[@space]","Enumeration",@"new []{""default"", ""preserve""}", space, space){XsdPath = "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\xml.xsd", XsdLineNr = 95});
			}
		}
		   
		public void Validate_Value(ValidationContext ctx, string path = null)
		{
			// Only a null Value is reported as Required. An empty string passes.
			if (Value != null) {} else
			ctx.AddViolation(new SchemaViolation(path, "Required",  null, null, null){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2905});
		}

		[Field(Default="preserve", Label="xml:space", Enumeration=new[]{"default","preserve"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_ptextType:space", XsdFile=@"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\xml.xsd")]
		public string space { get{return _space;} set{ if (value != this._space) { _space = value; NotifyPropertyChanged(); } } }

		[Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_ptextType:Value")]
		public string Value { get{return _Value;} set{ if (value != this._Value) { _Value = value; NotifyPropertyChanged(); } } }

		// Parent
		private object _parent;
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_ptextType:__Parent")]
		public object __Parent { get{ return _parent; }
			set{ _parent = value; } }

		/// <summary>
		/// Exceptions from the destination's setters are added to ctx instead of being thrown. If
		/// space fails, Value is not copied.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ptext CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ptext dest, MappingContext ctx)
		{
			try
			{
				dest.space = space;
				dest.Value = Value;
			}
			catch (Exception e)
			{
				ctx.AddException(e);
			}
			return dest;
		}

		public _ptextType CopyTo(_ptextType dest, MappingContext ctx)
		{
			// If dest was already added in this mapping context, it is returned unchanged and
			// AfterCopy is not called again.
			if (!ctx.DestInstances.Add(dest)) return dest;
			
					   
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// __Parent is not copied. The clone takes space and Value only.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new _ptextType(), new MappingContext());
		}
		public _ptextType CopyToAtomic(_ptextType dest)
		{
			dest.space = space;
			dest.Value = Value;
			return dest;
		
		}

		public override string ToString()
		{
			// Null and empty parts are dropped. For example, space "preserve" and Value "abc" give
			// "preserve, abc", and a null space gives just "abc".
			string[] values = { space??"", Value??"" };
			return LinqUtil.Join(values.Where(o => o != ""), ", ");
		}

		/// <summary>Returns input (or new) node with attributes, options and children.</summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "_ptextType" };
			Node n = null;
			// If this object has already been mapped, the existing node's children are added to _n
			// instead of being rebuilt.
			if (ctx.TryGetNode(this, out n))
			{
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}
			ctx.AddNode(this, _n);
			// A space child is added only when space is non-null. A Value child is always added,
			// with "" shown when Value is null.
			if (this.space != null) _n.Add(new Node { Name = "space", Label = "xml:space", Value = this.space ?? "", ValueObj = this.space, MinOccurs = 0, MaxOccurs = 1 });
			_n.Add(new Node { Name = "Value", Label = "Value", Value = this.Value ?? "", ValueObj = this.Value, MinOccurs = 1, MaxOccurs = 1 });
			_n.ValueObj = this;
			return _n;
		}
	}
}
