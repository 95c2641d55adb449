/*
 * Holds four string attributes of one schema type and moves them between XML, validation, copies
 * and a display tree. Deserialize reads the attributes from an XmlReaderEx and records unknown
 * attributes or any child content as exceptions on the reader. The Stream, string and file
 * overloads wrap it and throw the collected problems together at the end. Validate records a
 * SchemaViolation for each required attribute that is null. Setters raise PropertyChanged only on
 * a real change, and CopyTo, Clone, ToString and ToNode all read the same four fields.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace Dasta4
{
	namespace http___tempuri_org_ds032002
	{
		[Field(NodeUri = "http://tempuri.org/ds032002:_zdroj_isType", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
		public class _zdroj_isType : INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
		{




			#region String fields

			/// <summary>
			/// Backing fields for the four properties. Null means the attribute is absent:
			/// validation reports null kod_firmy or kod_prog, and ToNode leaves out null optional
			/// ones.
			/// </summary>
			protected String _kod_firmy;
			protected String _kod_prog;
			protected String _verze_prog;
			protected String _liccis_prog;

			#endregion
			#region Non-string fields

			#endregion


			#region Constructor

			/// <summary>
			/// InitDefaults is virtual and empty here, so a derived override runs before the
			/// derived constructor body.
			/// </summary>
			public _zdroj_isType()
			{
				InitDefaults();
			}

			/// <param name="initDefaults">Pass value false, to skip initialization.</param>
			public _zdroj_isType(bool initDefaults)
			{
				if (initDefaults) InitDefaults();
			}

			/// <summary>
			/// Nastavi zakladni hodnoty elementu a atributu
			/// </summary>
			public virtual void InitDefaults()
			{
			}

			#endregion

			#region NotifyPropertyChanged

			/// <summary>
			/// Backing delegate for the event, changed only through the custom add and remove
			/// accessors below.
			/// </summary>
			[NonSerialized] private System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;
			public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
			{
				add
				{
					System.ComponentModel.PropertyChangedEventHandler handler, newHandler;
					// Lock-free update: the combined delegate is stored only if the field still
					// holds the handler that was read, otherwise the loop retries, so concurrent
					// subscribers are not lost.
					do
					{
						handler = _PropertyChanged;
						newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(handler, value);
					} while (System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, newHandler, handler) != handler);
				}
				remove
				{
					System.ComponentModel.PropertyChangedEventHandler handler, newHandler;
					do
					{
						handler = _PropertyChanged;
						newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(handler, value);
					} while (System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, newHandler, handler) != handler);
				}
			}

			/// <summary>
			/// Exceptions from handlers are caught and traced so a failing subscriber cannot break
			/// the setter. NotifyListener is still called afterwards, even with no handlers.
			/// </summary>
			protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
			{
				try
				{
					// Copying the delegate to a local keeps a concurrent unsubscribe between the
					// null check and the call from nulling it.
					var _event = _PropertyChanged;
					if (_event != null)
						_event(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
				}
				catch (Exception ex)
				{
					System.Diagnostics.Trace.WriteLine(ex.ToString());
				}
				this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}

			#endregion

			#region Serialize

			/// <summary>
			/// Writes attributes only, so the caller must already have started the element.
			/// SerializeAsElement does that with a fixed name and namespace.
			/// </summary>
			public virtual void Serialize(XmlWriter xw)
			{
				XmlUtil.WriteAttribute(xw, kod_firmy, "kod_firmy", "");
				XmlUtil.WriteAttribute(xw, kod_prog, "kod_prog", "");
				XmlUtil.WriteAttribute(xw, verze_prog, "verze_prog", "");
				XmlUtil.WriteAttribute(xw, liccis_prog, "liccis_prog", "");
			}

			public virtual void SerializeAsElement(XmlWriter xw)
			{
				xw.WriteStartElement("_zdroj_isType", "http://tempuri.org/ds032002");
				Serialize(xw);
				xw.WriteEndElement();
			}

			#endregion
			#region Deserialize

			
			/// <summary>
			/// Expects the reader on the element's start tag. It reads the attributes, then skips
			/// the element's content and leaves the reader past its end.
			/// </summary>
			public static _zdroj_isType Deserialize(XmlReaderEx xr)
			{
				HashSet<String> expAttributes;
				var o = new _zdroj_isType();
#region Deserialize - Attributes

				if (xr.MoveToFirstAttribute())
				{
					// Keys are namespace + ":" + local name, so unqualified attributes look like
					// ":kod_firmy". An attribute foo with no namespace gives ":foo", which is
					// reported as unexpected while parsing continues. Namespace declarations and
					// xsi attributes are skipped.
					expAttributes = new HashSet<string>(new string[] { ":kod_firmy", ":kod_prog", ":verze_prog", ":liccis_prog"});
					do
					{
						if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
							xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 55 });
					} while (xr.MoveToNextAttribute());
				}
				// Each attribute is looked up by name. A missing one leaves its property null, and
				// read errors go through Try with the schema line.
				if (xr.MoveToAttribute("kod_firmy", ""))
					xr.Try(() => o.kod_firmy = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 57);
				if (xr.MoveToAttribute("kod_prog", ""))
					xr.Try(() => o.kod_prog = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 58);
				if (xr.MoveToAttribute("verze_prog", ""))
					xr.Try(() => o.verze_prog = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 59);
				if (xr.MoveToAttribute("liccis_prog", ""))
					xr.Try(() => o.liccis_prog = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 60);
				// Returns from the attributes to the element, so IsEmptyElement and Depth below
				// describe the element itself.
				xr.MoveToElement();
#endregion

#region Deserialize - Elements

				// This type allows no child content. For <x><a/>text</x>, Read lands on a at a
				// deeper depth and one exception is added. The loop then reads until the depth
				// falls back to the end tag of x.
				if (!xr.IsEmptyElement)
				{
					var depth = xr.Depth;
					xr.ObjectParsingStart(o);
					xr.Read();
					if (xr.NodeType != XmlNodeType.EndElement)
					{
						xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 55 });
						while (xr.Read() && xr.Depth > depth)
						{
						}
					}
				}
				else
					xr.ObjectParsingStart(o);

				// Consumes the end tag, or the self-closing element, so the caller's reader sits
				// on the following node.
				xr.Read();
				xr.ObjectParsingEnd(o);
#endregion


				return o;
			}

			/// <summary>
			/// Errors are collected rather than thrown at once. Content left after the element is
			/// flagged as NotFullyParsedException, and all collected problems are raised together
			/// by ThrowExceptionsIfAny.
			/// </summary>
			public static _zdroj_isType Deserialize(Stream sr, string path = null)
			{
				using (XmlReaderEx xr = XmlReaderEx.Create(sr, path: path))
				{
					_zdroj_isType o = null;
					try
					{
						o = _zdroj_isType.Deserialize(xr);
						if (!xr.EOF)
							xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
					}
					catch (Exception e)
					{
						xr.AddException(e);
					}
					xr.ThrowExceptionsIfAny();
					return o;
				}
			}

			public static _zdroj_isType Deserialize(String s)
			{
				// The string is encoded as UTF-8 bytes, and no path is passed to the reader.
				return _zdroj_isType.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
			}

			public static _zdroj_isType DeserializeFromFile(string path)
			{
				using (var fs = File.OpenRead(path))
				{
					return _zdroj_isType.Deserialize(fs);
				}
			}

			/// <summary>
			/// Only the file read is asynchronous. The whole file is buffered in memory and
			/// rewound, then parsed synchronously.
			/// </summary>
			public static async Task<_zdroj_isType> DeserializeFromFileAsync(string path)
			{
				using (var ms = new MemoryStream())
				{
					using (var fs = File.OpenRead(path))
					{
						await fs.CopyToAsync(ms);
					}

					ms.Position = 0;
					return _zdroj_isType.Deserialize(ms);
				}
			}

			/// <summary>
			/// Compares element name, namespace and node type only; attributes are not examined.
			/// </summary>
			public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns)
			{
				return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
			}


			#endregion

			#region Validate

			public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
			{
				if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
				if (anonymous)
				{
					index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}zdroj_is");
					path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}zdroj_is" + (index != null ? "[" + ((index) + 1) + "]" : "");
				}

				ValidateKod_firmy(ctx, path);
				ValidateKod_prog(ctx, path);
				ValidateVerze_prog(ctx, path);
				ValidateLiccis_prog(ctx, path);
				if (!calledFromDerived) ctx.Validate(this, path, anonymous);
			}

			/// <summary>
			/// Validace elementu kod_firmy: Required=True, MinCount=1, Optional=False, MaxCount=1
			/// </summary>
			public void ValidateKod_firmy(ValidationContext ctx, string path = null)
			{
				// Only null fails; an empty string passes. The violation path appends
				// "[@kod_firmy]" to the element path.
				if (kod_firmy == null) ctx.AddViolation(new SchemaViolation(path + "[@kod_firmy]", @"Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 57 });
			}

			/// <summary>
			/// Validace elementu kod_prog: Required=True, MinCount=1, Optional=False, MaxCount=1
			/// </summary>
			public void ValidateKod_prog(ValidationContext ctx, string path = null)
			{
				if (kod_prog == null) ctx.AddViolation(new SchemaViolation(path + "[@kod_prog]", @"Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 58 });
			}

			/// <summary>
			/// Validace elementu verze_prog: Required=False, MinCount=0, Optional=True, MaxCount=1
			/// </summary>
			public void ValidateVerze_prog(ValidationContext ctx, string path = null)
			{
				// Optional attribute, so null is accepted and nothing is recorded.
				if (verze_prog == null)
				{
				}
			}

			/// <summary>
			/// Validace elementu liccis_prog: Required=False, MinCount=0, Optional=True, MaxCount=1
			/// </summary>
			public void ValidateLiccis_prog(ValidationContext ctx, string path = null)
			{
				if (liccis_prog == null)
				{
				}
			}

			#endregion

			#region properties


			[Field(Label = "kod_firmy", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_zdroj_isType:kod_firmy", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
			public String kod_firmy
			{
				get
				{
					return this._kod_firmy;
				}
				set
				{
					// String != compares by value, so assigning equal text raises no event.
					if (value != this._kod_firmy)
					{
						this._kod_firmy = value;
						this.NotifyPropertyChanged("kod_firmy");
					}
				}
			}
			[Field(Label = "kod_prog", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_zdroj_isType:kod_prog", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
			public String kod_prog
			{
				get
				{
					return this._kod_prog;
				}
				set
				{
					if (value != this._kod_prog)
					{
						this._kod_prog = value;
						this.NotifyPropertyChanged("kod_prog");
					}
				}
			}
			[Field(Label = "verze_prog", Optional = true, NodeUri = "http://tempuri.org/ds032002:_zdroj_isType:verze_prog", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
			public String verze_prog
			{
				get
				{
					return this._verze_prog;
				}
				set
				{
					if (value != this._verze_prog)
					{
						this._verze_prog = value;
						this.NotifyPropertyChanged("verze_prog");
					}
				}
			}

			[Field(Label = "liccis_prog", Optional = true, NodeUri = "http://tempuri.org/ds032002:_zdroj_isType:liccis_prog", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
			public String liccis_prog
			{
				get
				{
					return this._liccis_prog;
				}
				set
				{
					if (value != this._liccis_prog)
					{
						this._liccis_prog = value;
						this.NotifyPropertyChanged("liccis_prog");
					}
				}
			}

			#endregion


			/// <summary>
			/// Not serialized, validated or copied by any method here; callers set it.
			/// </summary>
			private object _Parent;
			[Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_zdroj_isType:__Parent")]
			[NotMapped]
			[XmlIgnore]
			public object __Parent
			{
				get
				{
					return _Parent;
				}

				set
				{
					_Parent = value;
				}
			}

			#region CopyTo - zpracovani="novy"
			/// <summary>
			/// Copies the four strings into the other namespace's type. A setter exception is
			/// passed to ctx, and dest is returned with the fields set before the failure.
			/// </summary>
			public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.zdroj_isType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.zdroj_isType dest, MappingContext ctx)
			{
				try
				{
					dest.kod_firmy = this.kod_firmy; 
					dest.kod_prog = this.kod_prog; 
					dest.verze_prog = this.verze_prog; 
					dest.liccis_prog = this.liccis_prog;
					
					
				}
				catch (Exception ex)
				{
					ctx.AddException(ex);
				}
				return dest;
			}
			#endregion

			#region CopyTo - zpracovani="použít_existující"
			public _zdroj_isType CopyTo(_zdroj_isType dest, MappingContext ctx)
			{
				// When Add returns false, dest was already handled in this mapping, so it is
				// returned without copying again and AfterCopy is not repeated.
				if (!ctx.DestInstances.Add(dest)) return dest;
				CopyToAtomic(dest);
				ctx.AfterCopy(this, dest);
				return dest;
			}

			/// <summary>
			/// A fresh MappingContext makes the duplicate check pass, and the immutable strings are
			/// shared with the copy.
			/// </summary>
			public object Clone()
			{
				return CopyTo(new _zdroj_isType(), new MappingContext());
			}

			public _zdroj_isType CopyToAtomic(_zdroj_isType dest)
			{
				dest.kod_firmy = this.kod_firmy; 
				dest.kod_prog = this.kod_prog; 
				dest.verze_prog = this.verze_prog; 
				dest.liccis_prog = this.liccis_prog;
				return dest;
			}
			#endregion

			public override string ToString()
			{
				string[] _do = new string[4];
				// String concatenation already turns null into "", so the ?? operand is never
				// reached. Empty entries are dropped before joining: "A", null, "1", null gives
				// "A, 1".
				_do[0] = kod_firmy + "" ?? "";
				_do[1] = kod_prog + "" ?? "";
				_do[2] = verze_prog + "" ?? "";
				_do[3] = liccis_prog + "" ?? "";
				return _do.Where(o => o != "").Join(", ");
			}


			/// <summary>
			/// ctx maps objects to nodes. An object seen before gets the children of its existing
			/// node instead of a rebuilt subtree.
			/// </summary>
			public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
			{
				if (ctx == null) ctx = new MappingContextBase();
				if (_n == null) _n = new Node() { Name = "_zdroj_isType" };
				Node typeNode;
				if (ctx.TryGetNode(this, out typeNode)) // reference to existing node
				{
					_n.AddChildrenFromTypeNode(typeNode);
					return _n;
				}
				else
				{
					ctx.AddNode(this, _n);
					// Required attributes are always added, with Value "" when null. Optional ones
					// are added only when non-null.
					_n.Add(new Node() { Name = "kod_firmy", Label = "kod_firmy", Value = kod_firmy + "" ?? "", ValueObj = kod_firmy, MinOccurs = 1, MaxOccurs = 1 });
					_n.Add(new Node() { Name = "kod_prog", Label = "kod_prog", Value = kod_prog + "" ?? "", ValueObj = kod_prog, MinOccurs = 1, MaxOccurs = 1 });
					if (verze_prog != null) _n.Add(new Node() { Name = "verze_prog", Label = "verze_prog", Value = verze_prog + "" ?? "", ValueObj = verze_prog, MinOccurs = 0, MaxOccurs = 1 });
					if (liccis_prog != null) _n.Add(new Node() { Name = "liccis_prog", Label = "liccis_prog", Value = liccis_prog + "" ?? "", ValueObj = liccis_prog, MinOccurs = 0, MaxOccurs = 1 });
					_n.ValueObj = this;
					return _n;
				}
			}


		}
	}
}
