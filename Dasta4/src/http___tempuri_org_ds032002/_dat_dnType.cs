/*
 * Holds a string value with an optional "format" attribute, and reads it from XML, writes it back,
 * validates it, copies it and turns it into a Node tree. Deserialize(XmlReaderEx) does the
 * parsing. The stream, string and file overloads wrap it, record problems on the reader and raise
 * them at the end. Setters notify only when the new value differs. Validate adds violations to the
 * context and does not throw.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002
{
	[Field(NodeUri="http://tempuri.org/ds032002:_dat_dnType", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
	public class _dat_dnType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{
		public _dat_dnType()
		{
			InitDefaults();
		}

		public _dat_dnType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}

		public virtual void InitDefaults()
		{
		}

		#region PropNotifier
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Exceptions thrown by subscribers are traced and swallowed, so a failing handler cannot
		/// break a setter. NotifyListener still runs afterwards.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			try
			{
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}

			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion

		#region Serialization
		public virtual string SerializeToString()
		{
			return Value;
		}

		public virtual void Serialize(XmlWriter xw)
		{
			// The attribute is written before the text value because an XmlWriter accepts
			// attributes only before element content.
			XmlUtil.WriteAttribute(xw, format, "format", "");
			XmlUtil.WriteValue(xw, Value);
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_dat_dnType", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static _dat_dnType DeserializeFromString(string val, _dat_dnType o = null, IExceptionTracker xr = null, object src = null)
		{
			if (o == null)
				o = new _dat_dnType();

			o.Value = val;
			return o;
		}
		#endregion

		#region Deserialization
		public static _dat_dnType Deserialize(XmlReaderEx xr)
		{
			{
				// Allowed attributes are keyed as namespace + ":" + local name, so the
				// no-namespace "format" becomes ":format". Namespace declarations and xsi
				// attributes are skipped. Any other attribute is recorded, and parsing continues.
				var hs = new HashSet<string>
				{
					":format"
				};
				if (xr.MoveToFirstAttribute())
				{
					do
					{
						if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !hs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
							xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 284 });
					} while (xr.MoveToNextAttribute());
				}
			}
			var o = new _dat_dnType();

			// attributes
			{
				if(xr.MoveToAttribute("format","")) xr.Try(() => o.format = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 288);
			}

			// This returns the reader from the attribute scan to the element, so IsEmptyElement
			// and Depth describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();

				// Text is read up to the first node that isn't text. If that node is not the
				// closing tag, for example a child element, the problem is recorded. The loop then
				// reads on until the depth returns to the element's own depth, which is its end
				// tag.
				o.Value = xr.ReadContentAsString();
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr){XsdPath=@"C:\hg\dasta4\ds032002.xsd", XsdLineNr=284});
					while (xr.Read() && xr.Depth != depth) ;
				}
			}
			else
			{
				// For an empty element such as <x format="D"/>, Value stays null, and
				// Validate_Value later reports it as Required.
				xr.ObjectParsingStart(o);
			}

			// reads /
			xr.Read();

			xr.ObjectParsingEnd(o);
			return o;
		}

		public static _dat_dnType Deserialize(System.IO.Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				_dat_dnType o = null;
				try
				{
					o = Deserialize(xr);
					// Not being at EOF after the root element is read means trailing content is
					// left over.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					xr.AddException(ex);
				}

				// Unexpected attributes and nodes, trailing content and caught exceptions all end
				// up here together.
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		public static _dat_dnType Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes before it reaches the stream reader.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static _dat_dnType DeserializeFromFile(string path)
		{
			using (var fs = System.IO.File.OpenRead(path))
				return Deserialize(fs);
		}

		public static async System.Threading.Tasks.Task<_dat_dnType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new System.IO.MemoryStream())
			using (var fs = System.IO.File.OpenRead(path))
			{
				// The whole file is copied into memory asynchronously. The stream is then rewound
				// and parsed synchronously.
				await fs.CopyToAsync(ms);
				ms.Position=0;
				return Deserialize(ms);
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		#endregion

		#region Validation
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);

			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}dat_dn");
				path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dat_dn" + (index != null ? "[" + (index + 1) + "]" : "");
			}

			ValidateFormat(ctx, path);
			Validate_Value(ctx, path);

			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		public void ValidateFormat(ValidationContext ctx, string path = null)
		{
			// A null format passes because the attribute is optional. "DT" passes, while "X" adds
			// an Enumeration violation at path + "[@format]".
			if (this.format!=null)
				if (!(new[]{"D", "DT"}.Contains(this.format ?? "")))
					ctx.AddViolation(new SchemaViolation(path + "[@format]", "Enumeration", @"new []{""D"", ""DT""}", format, format){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 288});
		}

		public void Validate_Value(ValidationContext ctx, string path = null)
		{
			if(Value!=null)
			{
			}
			else
			{
				ctx.AddViolation(new SchemaViolation(path, "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 284});
			}
		}
		#endregion

		#region Properties
		[Field(Label="format", Enumeration=new[]{"D", "DT"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_dat_dnType:format", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
		public string format
		{
			get
			{
				return _format;
			}
			set
			{
				if (value != _format)
				{
					_format = value;
					NotifyPropertyChanged();
				}
			}
		}
		protected string _format;

		[Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_dat_dnType:Value")]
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
		protected string _Value;

        [XmlIgnore, NotMapped]
        [Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_dat_dnType:__Parent")]
        public object __Parent { get; set; }
		#endregion


        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dest, MappingContext ctx)
        {
            // The target type parses Value into dest through its own DeserializeFromString.
            // Failures are recorded on ctx, and dest is returned either way.
            try { Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.DeserializeFromString(Value, dest, ctx, this); dest.format = this.format; }
            catch (Exception ex) { ctx.AddException(ex); }
            return dest;
        }

        public _dat_dnType CopyTo(_dat_dnType dest, MappingContext ctx)
        {
            // If dest has already been filled in this context, it is returned as is, which stops
            // repeated or cyclic copies.
            if (!ctx.DestInstances.Add(dest))
                return dest;

            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone()
        {
            // A fresh context ensures the new instance is actually copied. __Parent is not carried
            // over by CopyToAtomic.
            return CopyTo(new _dat_dnType(), new MappingContext());
        }

        public _dat_dnType CopyToAtomic(_dat_dnType dest)
        {
            dest.format = format;
            dest.Value = Value;
            return dest;
        }

        public override string ToString()
        {
            // Empty parts are dropped. format "D" with Value "x" gives "D, x", and both null give
            // "".
            return new[] { format ?? "", Value ?? "" }.Where(o => o != "").Join(", ");
		}



        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node { Name = "_dat_dnType" };

            // If this object is already mapped in ctx, the earlier node's children are added to _n
            // instead of building new ones.
            Node n2; if (ctx.TryGetNode(this, out n2)) { _n.AddChildrenFromTypeNode(n2); return _n; } ctx.AddNode(this, _n);

            // The format node appears only when format is set. The Value node is always added,
            // with "" shown for null.
            if (format!=null) _n.Add(new Node{Name = "format", Label="format", Value=format ?? "", ValueObj = format, MinOccurs=0, MaxOccurs=1});
            _n.Add(new Node{Name = "Value", Label="Value", Value=Value ?? "", ValueObj = Value, MinOccurs=1, MaxOccurs=1});
            _n.ValueObj = this;
            return _n;
        }
	}
}
