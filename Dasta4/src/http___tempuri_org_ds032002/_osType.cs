/*
 * Models an element with a required "typ" attribute, allowed only as "C", and a required "obsah2"
 * text child, and converts it to and from XML. Deserialize flags unknown attributes and extra
 * nodes on the reader instead of throwing. The stream overload then throws everything collected at
 * once. Validate builds an element path and checks both values. The property setters raise change
 * notifications. CopyTo, Clone and ToNode pass the two strings to other objects or to a node tree,
 * and use a context so an instance is handled only once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Threading.Tasks;
using System.Diagnostics;
using System.IO;
using obvaRel.Xsd;
using obvaRel.Util;

namespace Dasta4.http___tempuri_org_ds032002
{
	[obvaRel.Util.FieldAttribute(NodeUri = "http://tempuri.org/ds032002:_osType", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
	public class _osType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{
		public event PropertyChangedEventHandler PropertyChanged;
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			// Handler exceptions are traced and swallowed so that a failing subscriber cannot stop
			// NotifyListener from running.
			try { PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); } catch(Exception ex) { Trace.WriteLine(ex); }
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>Ctor.</summary>
		public _osType()
		{
			InitDefaults();
		}

		/// <summary>Ctor.</summary>
		public _osType(bool initDefaults)
		{
			// Passing false skips the virtual InitDefaults hook, which does nothing in this class.
			if (initDefaults) InitDefaults();
		}

		public virtual void InitDefaults()
		{
		}

		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, typ, "typ", "");
			XmlUtil.WriteElement(xw, obsah2, "obsah2", "http://tempuri.org/ds032002");
		}

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_osType", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static _osType Deserialize(XmlReaderEx xr)
		{
			// Each attribute is keyed as namespace + ":" + local name, so the unprefixed typ gives
			// ":typ". An attribute such as foo gives ":foo", which is recorded as unexpected while
			// parsing continues.
			if (xr.MoveToFirstAttribute()) // namespaces
			{
				var allowedNss = new HashSet<string>() { ":typ" };
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedNss.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 3281 });
				} while (xr.MoveToNextAttribute());
			}
			var o = new _osType();
			if (xr.MoveToAttribute("typ", ""))
				xr.Try(() => o.typ = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 3286);
			// MoveToAttribute repositioned the reader, so it must return to the element before
			// IsEmptyElement is checked.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The depth is saved so that the skip loop below stops when it reaches this
				// element's end tag.
				var curDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// A missing obsah2 is not an error here. The property stays null, and Validate
				// reports it as Required.
				if (xr.IsElement("obsah2", "http://tempuri.org/ds032002") && !xr.SkipNill())
				{
					xr.Try(() => o.obsah2 = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2979);
				}

				// After obsah2 only the end tag should remain. Any other node is recorded, and the
				// rest of the element is skipped.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 3281 });
					while (xr.Read() && xr.Depth != curDepth) ;
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Consumes the end tag or the empty element, which leaves the reader after this
			// element for the caller.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static _osType Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				_osType o = null;
				try
				{
					o = Deserialize(xr);
					// Content after the root element counts as a parse problem.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception e)
				{
					// Exceptions are collected with the parse problems, and ThrowExceptionsIfAny
					// then raises them together, so no partially read object is returned when any
					// problem exists.
					xr.AddException(e);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		public static _osType Deserialize(string s)
		{
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static _osType DeserializeFromFile(string path)
		{
			using (var sr = File.OpenRead(path))
				return Deserialize(sr, null);
		}

		public static async Task<_osType> DeserializeFromFileAsync(string path)
		{
			using (var sr = new MemoryStream())
			using (var fs = File.OpenRead(path))
			{
				// The whole file is read into memory asynchronously. The position is reset to 0 so
				// parsing starts at the beginning, and the parse itself runs synchronously.
				await fs.CopyToAsync(sr);
				sr.Position = 0;
				return Deserialize(sr, null);
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// A derived class passes true so that the before and after hooks run only once.
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}os");
				path = $"{(path == null ? "" : path + "/")}Q{{http://tempuri.org/ds032002}}os{(index == null ? "" : $"[{index + 1}]")}";
			}
			ValidateObsah2(ctx, path);
			ValidateTyp(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		public void ValidateObsah2(ValidationContext ctx, string path = null)
		{
			if (obsah2 == null) ctx.AddViolation(new SchemaViolation($"{path}/Q{{http://tempuri.org/ds032002}}obsah2", "Required", null, null, null){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2979});
		}
		public void ValidateTyp(ValidationContext ctx, string path = null)
		{
			// The return skips the enumeration check, so a null typ gives only one violation.
			if (typ == null) { ctx.AddViolation(new SchemaViolation($"{path}[@typ]", "Required", null, null, null){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 3286}); return; }
			var pom = new [] { "C" };
			// Any value other than exactly "C", for example "c", gives an Enumeration violation.
			if (!pom.Contains(typ ?? "")) ctx.AddViolation(new SchemaViolation($"{path}[@typ]", "Enumeration", "new []{\"C\"}", typ, typ){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 3286});
		}

		protected string _obsah2;
		[obvaRel.Util.FieldAttribute(Label = "obsah2", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_osType:obsah2", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string obsah2 { get => _obsah2; set { if(value == _obsah2) return; _obsah2 = value; NotifyPropertyChanged(); } }

		protected string _typ;
		[obvaRel.Util.FieldAttribute(Label = "typ", Enumeration = new string[] { "C" }, Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_osType:typ", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string typ { get => _typ; set { if(value == _typ) return; _typ = value; NotifyPropertyChanged(); } }

		[obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_osType:__Parent")]
		[XmlIgnore, System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public global::System.Object __Parent { get; set; }

		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.osType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.osType dest, MappingContext ctx)
		{
			// Setter exceptions go to the context instead of propagating, and dest is returned
			// either way.
			try {
			dest.obsah2 = obsah2;
			dest.typ = typ;
			}
			catch(Exception ex) { ctx.AddException(ex); }
			return dest;
		}

		public _osType CopyTo(_osType dest, MappingContext ctx)
		{
			// If dest was already copied in this context, it is returned untouched, so repeated or
			// cyclic copies are not done twice.
			if (!ctx.DestInstances.Add(dest))
				return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			return CopyTo(new _osType(), new MappingContext());
		}

		public _osType CopyToAtomic(_osType dest)
		{
			dest.obsah2 = obsah2;
			dest.typ = typ;
			return dest;
		}

		public override string ToString()
		{
			// Null values become "" and are dropped. For example, obsah2 "x" and typ "C" give "x,
			// C", and two nulls give "".
			var pom = new [] { obsah2 ?? "", typ ?? "" }; return pom.Where(o => o != "").Join(", ");
		}

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new Node { Name = "_osType" };

			// An object already mapped reuses its existing node's children. Otherwise it registers
			// itself before adding children.
			Node typeNode; if (ctx.TryGetNode(this, out typeNode)) { _n.AddChildrenFromTypeNode(typeNode); return _n; } ctx.AddNode(this, _n);
			{ // zadam: typ (cnstr: _XsdType_: xs:string, Enumeration, id: 3286)
				// Value shows null as "", while ValueObj keeps the actual null.
				_n.Add(new Node { Name = "typ", Label = "typ", Value = typ ?? "", ValueObj = typ, MinOccurs = 1, MaxOccurs = 1 });
			}
			{ // zadam: obsah2 (cnstr: _XsdType_: xs:string, id: 2979)
				_n.Add(new Node { Name = "obsah2", Label = "obsah2", Value = obsah2 ?? "", ValueObj = obsah2, MinOccurs = 1, MaxOccurs = 1 });
			}
			_n.ValueObj = this;
			return _n;
		}
	}
}
