using System;
using System.Linq;
using System.Threading.Tasks;
using obvaRel.Util;
using obvaRel.Xsd;
#pragma warning disable 1591

namespace Dasta4
{
	namespace http___tempuri_org_ds032002
	{
		
		
		[global::obvaRel.Util.Field(NodeUri="http://tempuri.org/ds032002:_izamType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public class _izamType : global::obvaRel.Util.INativeSerializable
			, global::obvaRel.Xsd.IValidatable
			, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
			, obvaRel.Xsd.ITree
		{
			/// <summary>PropertyChanged event</summary>
			public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
			
			protected System.String _zam_text;
			
			protected System.String _klas_zam;
			
			/// <summary>
			/// Initializes a new instance of the <see cref="_izamType"/> class.
			/// </summary>
			public _izamType()
			{
				InitDefaults();
			}
			
			/// <summary>
			/// Initializes a new instance of the <see cref="_izamType"/> class.
			/// </summary>
			public _izamType(global::System.Boolean initDefaults)
			{
				if (initDefaults) InitDefaults();
			}
			
			/// <summary>
			/// Initializes default values of fields.
			/// </summary>
			public virtual void InitDefaults()
			{
			}
			
			/// <summary>
			/// Raises a PropertyChanged event for the specified property.
			/// </summary>
			/// <param name="propertyName">The name of the property to raise the PropertyChanged event for.</param>
			protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName]String propertyName = "")
			{
				// A handler that throws is only traced, so one failing listener never stops the
				// assignment or the NotifyListener call below.
				try
				{
					if (PropertyChanged != null)
					{
						PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
					}
				}
				catch (global::System.Exception ex)
				{
					global::System.Diagnostics.Trace.WriteLine(ex.ToString());
				}
				this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			
			/// <summary>
			/// Serializes an attributes of the current <see cref="_izamType"/> object.
			/// </summary>
			/// <param name="xw">Output <see cref="XmlWriter"/>.</param>
			public virtual void Serialize(global::System.Xml.XmlWriter xw)
			{
				// Both values go out as unqualified attributes, which is the form Deserialize
				// looks up; an empty namespace is passed for that reason.
				global::obvaRel.Util.XmlUtil.WriteAttribute(xw, zam_text, "zam_text", "");
				global::obvaRel.Util.XmlUtil.WriteAttribute(xw, klas_zam, "klas_zam", "");
			}
			
			/// <summary>
			/// Serializes the current <see cref="_izamType"/> object as an element.
			/// </summary>
			/// <param name="xw">Output <see cref="XmlWriter"/>.</param>
			public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
			{
				xw.WriteStartElement("_izamType", "http://tempuri.org/ds032002");
				Serialize(xw);
				xw.WriteEndElement();
			}
			
			/// <summary>
			/// Deserializes a new instance of the <see cref="_izamType"/> class.
			/// </summary>
			/// <returns>Deserialized instance of the <see cref="_izamType"/> class.</returns>
			public static global::Dasta4.http___tempuri_org_ds032002._izamType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
			{
				if (xr.MoveToFirstAttribute())
				{
					var d = new global::System.Collections.Generic.HashSet<string> { ":zam_text", ":klas_zam" };
					do
					{
						// Namespace declarations and xsi: attributes are allowed on any element;
						// every other attribute must match a key in d, formed as namespace + ":" +
						// local name, so unqualified attributes are keyed ":zam_text" and
						// ":klas_zam".
						if (
							xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
							xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
							!d.Contains(xr.NamespaceURI + ":" + xr.LocalName)
						)
						{
							// An unknown attribute is recorded and parsing goes on, so one
							// instance can gather several problems before they are thrown together
							// at the end.
							xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 3388 });
						}
					}
					while (xr.MoveToNextAttribute());
				}
				
				// Attributes are checked first and read second, so an unexpected attribute never
				// stops the known ones from being set.
				var o = new global::Dasta4.http___tempuri_org_ds032002._izamType();
				if (xr.MoveToAttribute("zam_text", ""))
					xr.Try(() => o.zam_text = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3390);
				if (xr.MoveToAttribute("klas_zam", ""))
					xr.Try(() => o.klas_zam = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3391);
				// The reader must return from the attribute nodes to the element before
				// IsEmptyElement and Depth describe the element.
				xr.MoveToElement();
				if (!xr.IsEmptyElement)
				{
					var exitDepth = xr.Depth;
					xr.ObjectParsingStart(o);
					xr.Read();
					if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement)
					{
						// Any child content is recorded once, and then the reader skips forward
						// until it is back at the element's own depth, which leaves it on the
						// matching end tag.
						xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 3388 });
						while (xr.Read() && xr.Depth != exitDepth) ;
					}
				}
				else
				{
					xr.ObjectParsingStart(o);
				}
				// This consumes the end tag, or the empty element itself, so the reader stops on
				// the node after this element, as a caller reading siblings needs.
				xr.Read();
				xr.ObjectParsingEnd(o);
				return o;
			}
			
			/// <summary>
			/// Deserializes a new instance of the <see cref="_izamType"/> class.
			/// </summary>
			/// <returns>Deserialized instance of the <see cref="_izamType"/> class.</returns>
			public static global::Dasta4.http___tempuri_org_ds032002._izamType Deserialize(global::System.IO.Stream sr, global::System.String path = null)
			{
				using (global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
				{
					global::Dasta4.http___tempuri_org_ds032002._izamType r = null;
					try
					{
						r = global::Dasta4.http___tempuri_org_ds032002._izamType.Deserialize(xr);
						// Content left after the root element is recorded as a parse problem
						// instead of being dropped without notice.
						if (!xr.EOF)
							xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
					}
					catch (global::System.Exception ex)
					{
						// Exceptions thrown during parsing join the recorded ones, so callers
						// receive every problem from the single throw below.
						xr.AddException(ex);
					}
					
					// Nothing is returned while any problem is recorded; a document is accepted
					// only if it parsed with no problem at all.
					xr.ThrowExceptionsIfAny();
					return r;
				}
			}
			
			/// <summary>
			/// Deserializes a new instance of the <see cref="_izamType"/> class.
			/// </summary>
			/// <returns>Deserialized instance of the <see cref="_izamType"/> class.</returns>
			public static global::Dasta4.http___tempuri_org_ds032002._izamType Deserialize(global::System.String s)
			{
				// The string is encoded as UTF-8 bytes, so an encoding declared inside the XML
				// that disagrees with UTF-8 may be misread.
				return Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
			}
			
			/// <summary>
			/// Deserializes a new instance of the <see cref="_izamType"/> class from a file.
			/// </summary>
			/// <returns>Deserialized instance of the <see cref="_izamType"/> class.</returns>
			public static global::Dasta4.http___tempuri_org_ds032002._izamType DeserializeFromFile(global::System.String path)
			{
				using (global::System.IO.FileStream sr2 = global::System.IO.File.OpenRead(path))
				{
					return Deserialize(sr2, null);
				}
			}
			
			/// <summary>
			/// Deserializes a new instance of the <see cref="_izamType"/> class from a file asynchronously.
			/// </summary>
			/// <returns>Task with the deserialized instance of the <see cref="_izamType"/> class.</returns>
			public static async global::System.Threading.Tasks.Task<global::Dasta4.http___tempuri_org_ds032002._izamType> DeserializeFromFileAsync(global::System.String path)
			{
				using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream())
				{
					using (global::System.IO.FileStream sr2 = global::System.IO.File.OpenRead(path))
					{
						// The whole file is copied into memory so that only the read is
						// asynchronous; parsing then runs synchronously on the buffer.
						await sr2.CopyToAsync(stream);
						// The buffer must be rewound, or the parser would start reading at its
						// end.
						stream.Position = 0;
						return global::Dasta4.http___tempuri_org_ds032002._izamType.Deserialize(stream);
					}
				}
			}
			
			/// <summary>
			/// Returns <see langword="true"/> if object in the specified <see cref="XmlReader"/> is of this type and namespace.
			/// </summary>
			/// <returns><see langword="true"/> if object in the specified <see cref="XmlReader"/> is of this type and namespace.</returns>
			public static global::System.Boolean CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, global::System.String localName, global::System.String ns)
			{
				return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
			}
			
			/// <summary>
			/// Validates this object.
			/// </summary>
			public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
			{
				// A derived type calling in with calledFromDerived set runs the before and final
				// context hooks itself, so they run only once.
				if (!calledFromDerived)
					ctx.OnBeforeValidate(this, path, anonymous);
				if (anonymous)
				{
					// Anonymous validation numbers each izam occurrence, so the first one gets the
					// path segment izam[1], the second izam[2], and so on.
					index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}izam");
					path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}izam" + (index == null ? "" : "[" + (index + 1) + "]");
				}
				ValidateZam_text(ctx, path);
				ValidateKlas_zam(ctx, path);
				if (!calledFromDerived)
					ctx.Validate(this, path, anonymous);
			}
			
			/// <summary>
			/// Validates member <see cref="zam_text"/>.
			/// </summary>
			public void ValidateZam_text(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (zam_text != null)
				{
				}
			}
			
			/// <summary>
			/// Validates member <see cref="klas_zam"/>.
			/// </summary>
			public void ValidateKlas_zam(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
			{
				if (klas_zam != null)
				{
				}
				else
				{
					// A missing klas_zam is a violation reported against the attribute path, for
					// example ".../izam[1][@klas_zam]"; an empty string counts as present.
					ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@klas_zam]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 3391 });
				}
			}
			
			[global::obvaRel.Util.Field(Label="zam_text", Optional=true, NodeUri="http://tempuri.org/ds032002:_izamType:zam_text", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
			public System.String zam_text
			{
				get
				{
					return _zam_text;
				}
				set
				{
					// Setting an equal value raises no notification; string comparison is by
					// value, not by reference.
					if (value != _zam_text)
					{
						_zam_text = value;
						NotifyPropertyChanged();
					}
				}
			}
			
			[global::obvaRel.Util.Field(Label="klas_zam", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_izamType:klas_zam", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
			public System.String klas_zam
			{
				get
				{
					return _klas_zam;
				}
				set
				{
					if (value != _klas_zam)
					{
						_klas_zam = value;
						NotifyPropertyChanged();
					}
				}
			}
			
			private object m___Parent;
			
			/// <summary>
			/// Parent object when this object is a child node in a tree, or <see langword="null"/>.
			/// </summary>
			[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
			[global::System.Xml.Serialization.XmlIgnore]
			[global::obvaRel.Util.Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_izamType:__Parent")]
			public object __Parent
			{
				get { return m___Parent; }
				set { m___Parent = value; }
			}
			
			
			/// <summary>
			/// Copies everything to an equivalent object of the other platform.
			/// </summary>
			public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.izamType CopyTo(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.izamType dest, global::obvaRel.Util.MappingContext ctx)
			{
				// A failing assignment is recorded in the mapping context instead of being thrown,
				// so a cross-schema copy can finish and report problems together.
				try
				{
					dest.zam_text = this.zam_text;
					dest.klas_zam = this.klas_zam;
				}
				catch (global::System.Exception ex)
				{
					ctx.AddException(ex);
				}
				return dest;
			}
			
			/// <summary>
			/// Copies everything to an equivalent object.
			/// </summary>
			public _izamType CopyTo(_izamType dest, global::obvaRel.Util.MappingContext ctx)
			{
				// A destination already in this mapping context is returned unchanged, so a graph
				// that refers to itself is copied once and does not recurse.
				if (!ctx.DestInstances.Add(dest)) return dest; // prevent circular references
				CopyToAtomic(dest);
				ctx.AfterCopy(this, dest);
				return dest;
			}
			
			/// <summary>
			/// Clones this object.
			/// </summary>
			public global::System.Object Clone()
			{
				// The clone holds the same string references, which is safe because strings cannot
				// change.
				return CopyTo(new _izamType(), new global::obvaRel.Util.MappingContext());
			}
			
			/// <summary>
			/// Copies atomic properties.
			/// </summary>
			public _izamType CopyToAtomic(_izamType dest)
			{
				dest.zam_text = this.zam_text;
				dest.klas_zam = this.klas_zam;
				return dest;
			}
			
			/// <summary>
			/// Returns a comma separated list of all properties.
			/// </summary>
			public override string ToString()
			{
				// Null or empty values are left out, so a code alone gives "code" and not ",
				// code".
				return new string[] { zam_text ?? "" , klas_zam ?? "" }.Where(o => o != "").Join(", ");
			}
			
			
			/// <summary>
			/// Maps this object to a generic node structure.
			/// </summary>
			/// <param name="_n">Node to copy current object's data to.</param>
			/// <param name="ctx">Output context of node mapping.</param>
			public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null)
			{
				if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
				if (_n == null) _n = new global::obvaRel.Xsd.Node { Name = "_izamType" };
				
				global::obvaRel.Xsd.Node tn;
				// An object already mapped in this context only has its existing children copied
				// under the new node, which keeps shared objects and cycles from being expanded
				// again.
				if (ctx.TryGetNode(this, out tn))
				{
					_n.AddChildrenFromTypeNode(tn);
					return _n;
				}
				else
				{
					ctx.AddNode(this, _n);
					// The optional zam_text gets a node only when it is set, while the required
					// klas_zam always gets one, with an empty Value if it is missing.
					if(zam_text != null) _n.Add(new global::obvaRel.Xsd.Node { Name = "zam_text", Label = "zam_text", Value = zam_text ?? "", ValueObj = zam_text, MinOccurs = 0, MaxOccurs = 1 });
					_n.Add(new global::obvaRel.Xsd.Node { Name = "klas_zam", Label = "klas_zam", Value = klas_zam ?? "", ValueObj = klas_zam, MinOccurs = 1, MaxOccurs = 1 });
					_n.ValueObj = this;
					return _n;
				}
			}
			
		}
	}
}
#pragma warning restore 1591
