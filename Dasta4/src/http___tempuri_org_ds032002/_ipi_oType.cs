/*
 * A data object holding four optional text values that round-trips through XML attributes,
 * validates itself and copies into a same-shaped type or an ipiType. Property setters raise
 * PropertyChanged and also tell the tree listener. Deserialize checks attributes in a first pass,
 * then fills properties and rejects any child content. Problems are gathered on the reader or
 * context rather than thrown at once. The stream overload raises them together at the end.
 * Validate builds an indexed path, while ToNode reuses nodes already recorded in the mapping
 * context.
 */
using System.Collections.Generic;
using System.Linq;

namespace Dasta4.http___tempuri_org_ds032002
{
		[global::obvaRel.Util.Field(NodeUri="http://tempuri.org/ds032002:_ipi_oType", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
		public class _ipi_oType: global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
		{
			private global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged_;
			public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
			{
				add
				{
					// The handler is swapped in with a compare-exchange loop, which retries when
					// another thread changed PropertyChanged_ between the read and the swap.
					global::System.ComponentModel.PropertyChangedEventHandler a, b = PropertyChanged_;
					do
					{
						a = b;
						global::System.ComponentModel.PropertyChangedEventHandler c = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(a, value);
						b = System.Threading.Interlocked.CompareExchange(ref PropertyChanged_, c, a);
					}
					while (b != (object)a);
				}
				remove
				{
					global::System.ComponentModel.PropertyChangedEventHandler a, b = PropertyChanged_;
					do
					{
						a = b;
						global::System.ComponentModel.PropertyChangedEventHandler c = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(a, value);
						b = System.Threading.Interlocked.CompareExchange(ref PropertyChanged_, c, a);
					}
					while (b != (object)a);
				}
			}
			
			protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName]string propertyName="")
			{
				// Exceptions thrown by subscribers are traced and swallowed, so a failing handler
				// never stops a property assignment.
				try
				{
					if (PropertyChanged_ != null)
						PropertyChanged_(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
				}
				catch (global::System.Exception x)
				{
					global::System.Diagnostics.Trace.WriteLine(x.ToString());
				}
				// The tree listener is notified after the subscribers, even if a subscriber threw.
				global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			
			public _ipi_oType()
			{
				InitDefaults();
			}
			
			/// <summary>
			/// Passing false skips InitDefaults, so an override of it is not run for this instance.
			/// </summary>
			public _ipi_oType(bool initDefaults)
			{
				if (initDefaults)
					InitDefaults();
			}
			
			public virtual void InitDefaults()
			{
			}
			
			#region BackingFields
			/// <summary>
			/// Derived classes that write these protected fields directly bypass change
			/// notification.
			/// </summary>
			protected string nemCisValue;
			protected string katPacValue;
			protected string _cis_chor;
			protected string cisIsValue;
			#endregion
			
			#region Properties
			[global::obvaRel.Util.Field(Label="nem_cis", Optional=true, NodeUri="http://tempuri.org/ds032002:_ipi_oType:nem_cis", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
			public string nem_cis
			{
				get
				{
					return nemCisValue; 
				}
				set
				{
					// Both-null assignments are skipped by the first test. String equality then
					// compares by value, so setting "A" over a stored "A" raises no notification.
					if (value != null || nemCisValue != null)
					if (value != nemCisValue)
					{
						nemCisValue = value;
						NotifyPropertyChanged();
					}
				}
			}
			
			[global::obvaRel.Util.Field(Label="kat_pac", Optional=true, NodeUri="http://tempuri.org/ds032002:_ipi_oType:kat_pac", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
			public string kat_pac
			{
				get
				{
					return katPacValue; 
				}
				set
				{
					if (value != null || katPacValue != null)
					if (value != katPacValue)
					{
						katPacValue = value;
						NotifyPropertyChanged();
					}
				}
			}
			
			[global::obvaRel.Util.Field(Label="cis_chor", Optional=true, NodeUri="http://tempuri.org/ds032002:_ipi_oType:cis_chor", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
			public string cis_chor
			{
				get
				{
					return _cis_chor; 
				}
				set
				{
					if (value != null || _cis_chor != null)
					if (value != _cis_chor)
					{
						_cis_chor = value;
						NotifyPropertyChanged();
					}
				}
			}
			
			[global::obvaRel.Util.Field(Label="cis_is", Optional=true, NodeUri="http://tempuri.org/ds032002:_ipi_oType:cis_is", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
			public string cis_is
			{
				get
				{
					return cisIsValue; 
				}
				set
				{
					if (value != null || cisIsValue != null)
					if (value != cisIsValue)
					{
						cisIsValue = value;
						NotifyPropertyChanged();
					}
				}
			}
			
			/// <summary>
			/// The parent reference is excluded from XmlSerializer and entity mapping. Serialize,
			/// CopyTo and ToNode do not touch it either, and its setter raises no notification.
			/// </summary>
			object __Parent_;
			[global::System.Xml.Serialization.XmlIgnore]
			[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
			[global::obvaRel.Util.Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_ipi_oType:__Parent")]
			public object __Parent
			{
				get
				{
					return __Parent_; 
				}
				set
				{
					__Parent_ = value;
				}
			}
			#endregion
			
			#region CopyTo
			public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ipiType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ipiType dest, obvaRel.Util.MappingContext ctx)
			{
				// A failing assignment is recorded in ctx instead of thrown. Fields assigned
				// before the failure keep their new values.
				try
				{
					dest.nem_cis = nem_cis;
					dest.kat_pac = kat_pac;
					dest.cis_chor = cis_chor;
					dest.cis_is = cis_is;
				}
				catch (global::System.Exception x)
				{
					ctx.AddException(x);
				}
				return dest;
			}
			
			public _ipi_oType CopyTo(_ipi_oType dest, global::obvaRel.Util.MappingContext ctx)
			{
				// If dest is already recorded in the context it is returned unchanged, so the same
				// destination is never filled twice within one mapping.
				if (!ctx.DestInstances.Add(dest))
					return dest;
				CopyToAtomic(dest);
				ctx.AfterCopy(this, dest);
				return dest;
			}
			
			public object Clone()
			{
				// A fresh context is used, so no earlier mapping can make the copy be skipped.
				return CopyTo(new _ipi_oType(), new global::obvaRel.Util.MappingContext());
			}
			
			public _ipi_oType CopyToAtomic(_ipi_oType dest)
			{
				dest.nem_cis = nem_cis;
				dest.kat_pac = kat_pac;
				dest.cis_chor = cis_chor;
				dest.cis_is = cis_is;
				return dest;
			}
			#endregion
			
			public override string ToString()
			{
				// Nulls become empty strings and empties are dropped before joining. For example,
				// nem_cis "X", kat_pac null, cis_chor "" and cis_is "Y" give "X, Y".
				return global::obvaRel.Util.LinqUtil.Join(new string[]{nem_cis ?? "", kat_pac ?? "", cis_chor ?? "", cis_is ?? ""} .Where(o => o != ""), @", ");
			}


		#region Serialize
		public virtual void Serialize(global::System.Xml.XmlWriter xw)
		{
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, nem_cis, "nem_cis");
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, kat_pac, "kat_pac");
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, cis_chor, "cis_chor");
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, cis_is, "cis_is");
		}
		
		public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
		{
			// Writes the wrapping element in the ds032002 namespace and puts the four properties
			// inside it as attributes.
			xw.WriteStartElement("_ipi_oType", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}
		#endregion
		
		#region Deserialize
		public static _ipi_oType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
		{
			// First pass: each attribute is checked against the expected set, keyed as namespace +
			// ":" + local name. Unqualified attributes therefore match ":nem_cis" and so on.
			// Namespace declarations and xsi attributes are let through, and unknown ones are
			// recorded, not thrown.
			if (xr.MoveToFirstAttribute())
			{
				HashSet<string> expected = new HashSet<string>()
				{
					":nem_cis", ":kat_pac", ":cis_chor", ":cis_is"
	
				};
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expected.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 729});
				}
				while (xr.MoveToNextAttribute());
			}
			_ipi_oType o = new _ipi_oType();
			// Second pass: each known attribute is read only if present and unqualified. Read
			// failures are routed through xr.Try with a schema location for reporting.
			if (xr.MoveToAttribute(@"nem_cis", @"")) xr.Try(() =>
				o.nem_cis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 731);
			if (xr.MoveToAttribute(@"kat_pac", @"")) xr.Try(() =>
				o.kat_pac = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 732);
			if (xr.MoveToAttribute(@"cis_chor", @"")) xr.Try(() =>
				o.cis_chor = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 733);
			if (xr.MoveToAttribute(@"cis_is", @"")) xr.Try(() =>
				o.cis_is = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 734);
			// The reader is back on the element so IsEmptyElement and Depth refer to the element
			// itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// This type has no child content, so anything other than the immediate end tag is
				// recorded as unexpected. The reader then skips until it returns to the element's
				// depth, its end tag.
				if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement)
				{
					xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 729});
					while (xr.Read() && xr.Depth != depth);
				}
			}
			else xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the empty element, so the caller continues at the
			// next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		public static _ipi_oType Deserialize(global::System.IO.Stream sr, string path=null)
		{
			using(global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
			{
				_ipi_oType o = null;
				try
				{
					o = Deserialize(xr);
					// Content left after the root element is reported as not fully parsed.
					if (!xr.EOF)
						xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (global::System.Exception x)
				{
					xr.AddException(x);
				}
				// All errors collected during the parse, including ones from the first pass, are
				// raised here together.
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		
		public static _ipi_oType Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes before parsing.
			return Deserialize(new global::System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		public static _ipi_oType DeserializeFromFile(string path)
		{
			using (var fs = global::System.IO.File.OpenRead(path))
				return Deserialize(fs);
		}
		
		public static async global::System.Threading.Tasks.Task<_ipi_oType> DeserializeFromFileAsync(string path)
		{
			// The whole file is copied into memory asynchronously. The parse itself then runs
			// synchronously on that buffer.
			using(var ms = new global::System.IO.MemoryStream())
			{
				using(var fs = global::System.IO.File.OpenRead(path))
				{
					await fs.CopyToAsync(ms);
				}
				ms.Position = 0L;
				return Deserialize(ms);
			}
		}
		
		public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			// True only when the reader is on an element start with exactly the given local name
			// and namespace.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
		}
		#endregion
		
		public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// Derived types pass calledFromDerived as true so the before and after hooks on ctx
			// run once, from the outermost call.
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}ipi_o");
				path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}ipi_o" + (index != null ? "[" + (index + 1) + "]" : "");
			}
			ValidateNem_cis(ctx, path);
			ValidateKat_pac(ctx, path);
			ValidateCis_chor(ctx, path);
			ValidateCis_is(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		#region Validation
		/// <summary>
		/// The four field validators apply no check to their values beyond the null test.
		/// </summary>
		public void ValidateNem_cis(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (nem_cis != null)
			{
				// nothing here
			}
		}
		
		public void ValidateKat_pac(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (kat_pac != null)
			{
				// nothing here
			}
		}
		
		public void ValidateCis_chor(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (cis_chor != null)
			{
				// nothing here
			}
		}
		
		public void ValidateCis_is(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (cis_is != null)
			{
				// nothing here
			}
		}
		#endregion
		
		#region ITree
		public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx=null)
		{
			// Without a supplied context a new one is made, so node reuse then covers only this
			// call.
			if (ctx == null)
				ctx = new global::obvaRel.Util.MappingContextBase();
			if (_n == null)
				_n = new global::obvaRel.Xsd.Node() { Name = @"_ipi_oType" };
			global::obvaRel.Xsd.Node node;
			// If this object was already mapped, the existing node's children are copied into _n
			// instead of being rebuilt.
			if (ctx.TryGetNode(this, out node))
			{
				_n.AddChildrenFromTypeNode(node);
				return _n;
			}
			// The object is registered before its children are added, so a later lookup of this
			// object finds _n.
			ctx.AddNode(this, _n);
			// Only non-null properties get child nodes, each marked as optional with at most one
			// occurrence.
			if (nem_cis != null) _n.Add(new global::obvaRel.Xsd.Node() { Name = @"nem_cis", Label = @"nem_cis", Value = nem_cis ?? "", ValueObj = nem_cis, MinOccurs = 0, MaxOccurs = 1 });
			if (kat_pac != null) _n.Add(new global::obvaRel.Xsd.Node() { Name = @"kat_pac", Label = @"kat_pac", Value = kat_pac ?? "", ValueObj = kat_pac, MinOccurs = 0, MaxOccurs = 1 });
			if (cis_chor != null) _n.Add(new global::obvaRel.Xsd.Node() { Name = @"cis_chor", Label = @"cis_chor", Value = cis_chor ?? "", ValueObj = cis_chor, MinOccurs = 0, MaxOccurs = 1 });
			if (cis_is != null) _n.Add(new global::obvaRel.Xsd.Node() { Name = @"cis_is", Label = @"cis_is", Value = cis_is ?? "", ValueObj = cis_is, MinOccurs = 0, MaxOccurs = 1 });
			_n.ValueObj = this;
			return _n;
		}
		#endregion
		}
}
