/*
 * Holds a date-time value as text (`Value`) plus an optional `format` attribute, and maps it to
 * and from XML, tree nodes and copies. Parsing runs through `XmlReaderEx`, which collects problems
 * instead of stopping at the first one. The stream overloads then raise everything together with
 * `ThrowExceptionsIfAny`. Validation, cloning and `ToNode` all read the same two fields. Both
 * property setters raise change notifications that reach event subscribers and the tree listener.
 */
namespace Dasta4.http___tempuri_org_ds032002
{
	using System.Linq;
	using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

	[obvaRel.Util.FieldAttribute(NodeUri = "http://tempuri.org/ds032002:_dat_ztType", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
	public class _dat_ztType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
	{

		protected string _format;
		protected string _Value;

		public _dat_ztType() => InitDefaults();

		public _dat_ztType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}
		public virtual void InitDefaults()
		{
		}
		private System.ComponentModel.PropertyChangedEventHandler PropertyChanged_event;
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				// Lock-free subscribe: the handler is rebuilt from a snapshot and swapped in only
				// if no other thread changed the field meanwhile; otherwise the loop retries with
				// the newer value.
				System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged_event;
				System.ComponentModel.PropertyChangedEventHandler handler2;
				do
				{
					handler2 = handler;
					System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(handler2, value);
					handler = System.Threading.Interlocked.CompareExchange(ref PropertyChanged_event, handler3, handler2);
				} while ((object)handler != handler2);
			}
			remove
			{
				System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged_event;
				System.ComponentModel.PropertyChangedEventHandler handler2;
				do
				{
					handler2 = handler;
					System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(handler2, value);
					handler = System.Threading.Interlocked.CompareExchange(ref PropertyChanged_event, handler3, handler2);
				} while ((object)handler != handler2);
			}
		}
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			// A throwing subscriber is only traced, so the tree listener below is still notified.
			try { PropertyChanged_event?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
			catch (System.Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
			obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}

		public virtual string SerializeToString()
		{
			// Only the text value is returned; `format` is not part of the string form.
			return Value;
		}

		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			// `format` is written as an unqualified attribute before the text content, since
			// attributes must precede content in `XmlWriter`.
			obvaRel.Util.XmlUtil.WriteAttribute(xw, format, "format", "");
			obvaRel.Util.XmlUtil.WriteValue(xw, Value);
		}

		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("_dat_ztType", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static _dat_ztType DeserializeFromString(string val, _dat_ztType o = null, obvaRel.Xsd.IExceptionTracker xr = null, object src = null)
		{
			// Only `Value` is set; an existing `o` keeps its `format`.
			if (o == null) o = new _dat_ztType();
			o.Value = val;
			return o;
		}

		public static _dat_ztType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			if (xr.MoveToFirstAttribute())
			{
				// Keys are namespace + ":" + local name, so the unqualified `format` attribute
				// becomes ":format". Namespace declarations and xsi attributes are skipped; any
				// other attribute is recorded as an error and parsing continues.
				var xsdAttributes = new System.Collections.Generic.HashSet<string>() { ":format" };
				do
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !xsdAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 453 });
				while (xr.MoveToNextAttribute());
			}

			var o = new _dat_ztType();
			if (xr.MoveToAttribute("format", "")) xr.Try(() => o.format = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 457);

			// Returns the reader from the attributes to the element so the emptiness check and
			// content read apply to it.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();

				// For `<_dat_ztType format="DT">abc</_dat_ztType>` this yields `format` "DT" and
				// `Value` "abc".
				o.Value = xr.ReadContentAsString();

				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 453 });
					// Child elements or other nodes are reported, then skipped until the reader is
					// back at the start depth, at the closing tag.
					while (xr.Read() && xr.Depth != depth) { }
				}
			}
			else xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the empty element, so the caller's reader sits on
			// the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static _dat_ztType Deserialize(System.IO.Stream sr, string path = null)
		{
			using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
			{
				_dat_ztType o = null;
				try
				{
					o = _dat_ztType.Deserialize(xr);
					// Content left after the root element is flagged as not fully parsed.
					if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (System.Exception ex) { xr.AddException(ex); }
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		/// <summary>
		/// The string is encoded as UTF-8 bytes before parsing.
		/// </summary>
		public static _dat_ztType Deserialize(string s) => _dat_ztType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));

		public static _dat_ztType DeserializeFromFile(string path)
		{
			using (System.IO.FileStream sr = System.IO.File.OpenRead(path))
				return _dat_ztType.Deserialize(sr, path: null);
		}

		public static async System.Threading.Tasks.Task<_dat_ztType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new System.IO.MemoryStream())
			using (System.IO.FileStream sr = System.IO.File.OpenRead(path))
			{
				await sr.CopyToAsync(ms);
				// `CopyToAsync` leaves the buffer at its end, so it is rewound before the
				// synchronous parse reads it.
				ms.Position = 0;
				return _dat_ztType.Deserialize(ms, path: null);
			}
		}

		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// Derived types pass `calledFromDerived` so these before and after hooks run only
			// once.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}dat_zt");
				path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dat_zt" + (index != null ? "[" + (index + 1) + "]" : "");
			}

			ValidateFormat(ctx, path);
			Validate_Value(ctx, path);

			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateFormat(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			// A null `format` passes because the attribute is optional. Any other value must match
			// "DT" exactly, so "dt" is a violation.
			if (format != null)
			{
				if (!(new string[] { "DT" }).Contains(format ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@format]", "Enumeration", "new []{\"DT\"}", format, format) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 457 });
			}
		}

		public void Validate_Value(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			// Only null fails the Required check; an empty string passes.
			if (Value != null) { }
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 453 });
		}

		[obvaRel.Util.FieldAttribute(Label = "format", Enumeration = new[] { "DT" }, Optional = true, NodeUri = "http://tempuri.org/ds032002:_dat_ztType:format", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string format
		{
			get => _format;
			set
			{
				// Setting the current value again raises no notification.
				if (value != _format)
				{
					_format = value;
					NotifyPropertyChanged();
				}
			}
		}

		[obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_dat_ztType:Value")]
		public string Value
		{
			get => _Value;
			set
			{
				if (value != _Value)
				{
					_Value = value;
					NotifyPropertyChanged();
				}
			}
		}

		private object ___Parent_backup_field;

		/// <summary>
		/// Kept out of XML serialization and database mapping.
		/// </summary>
		[obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_dat_ztType:__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent { get => ___Parent_backup_field; set => ___Parent_backup_field = value; }

		public dat_xxType CopyTo(dat_xxType dest, MappingContext ctx)
		{
			try
			{
				// `Value` is parsed into `dest` with `ctx` as the exception tracker and this
				// object as source. A failure is added to `ctx` and does not propagate.
				dat_xxType.DeserializeFromString(Value, dest, ctx, this);
				dest.format = format;
			}
			catch (System.Exception ex) { ctx.AddException(ex); }
			return dest;
		}
		public _dat_ztType CopyTo(_dat_ztType dest, MappingContext ctx)
		{
			// A `dest` already in the context is returned unchanged, which stops the same target
			// from being filled twice.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// A fresh context gives each clone its own set of visited instances.
		/// </summary>
		public object Clone() => CopyTo(new _dat_ztType(), new MappingContext());
		public _dat_ztType CopyToAtomic(_dat_ztType dest)
		{
			dest.format = format;
			dest.Value = Value;
			return dest;
		}
		public override string ToString()
		{
			// Empty parts are dropped, so `format` "DT" with `Value` "x" gives "DT, x", and a null
			// `format` gives just "x".
			return obvaRel.Util.LinqUtil.Join((new string[] { format ?? "", Value ?? "" })
				.Where(o => o != ""), ", ");
		}

		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "_dat_ztType" };

			// An instance already mapped in `ctx` copies its existing node's children instead of
			// being rebuilt.
			if (ctx.TryGetNode(this, out obvaRel.Xsd.Node typeNode))
			{
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			// The node is registered before children are added, so a repeat visit during this
			// build finds it.
			ctx.AddNode(this, _n);

			// A `format` child appears only when set, while `Value` always gets one, using "" for
			// null.
			if (format != null) _n.Add(new obvaRel.Xsd.Node { Name = "format", Label = "format", Value = format ?? "", ValueObj = format, MinOccurs = 0 , MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node { Name = "Value", Label = "Value", Value = Value ?? "", ValueObj = Value, MinOccurs = 1 , MaxOccurs = 1 });
			_n.ValueObj = this;
			return _n;
		}
	}
}
