/*
 * Maps one XML element type, which carries nine optional string attributes and no child content,
 * to a .NET object and back. The static Deserialize overloads read attributes from an XmlReaderEx
 * and record problems on the reader instead of throwing right away; the stream overload throws
 * them all at the end. Serialize writes the values back as attributes, Validate checks them
 * against schema rules, and ToNode, CopyTo and Clone expose or duplicate the same nine values.
 * Property setters raise change notifications, so any copy or parse that assigns a property also
 * notifies listeners.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002
{
	[Field(NodeUri = "http://tempuri.org/ds032002:_nazvyType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
	public class _nazvyType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable
	{
		public _nazvyType()
		{
			InitDefaults();
		}

		/// <summary>
		/// Passing false skips InitDefaults, so a caller can start from an instance with no
		/// defaults applied.
		/// </summary>
		public _nazvyType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}

		public virtual void InitDefaults()
		{
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// A handler that throws is only traced and never reaches the setter that raised the event.
		/// TreeExtensions.NotifyListener runs after the try block, so it is called even when a
		/// handler fails.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try
			{
				var __handler = PropertyChanged;
				if (__handler != null)
					__handler(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
			TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Writes only attributes, so it must be called while a start tag is still open, as
		/// SerializeAsElement does. Derived types can override it to add more.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) 
		{
			XmlUtil.WriteAttribute(xw, typ_cispol, "typ_cispol", "");
			XmlUtil.WriteAttribute(xw, nadpis_nal, "nadpis_nal", "");
			XmlUtil.WriteAttribute(xw, nadpis_nal_dop, "nadpis_nal_dop", "");
			XmlUtil.WriteAttribute(xw, _system, "system", "");
			XmlUtil.WriteAttribute(xw, material, "material", "");
			XmlUtil.WriteAttribute(xw, komponenta, "komponenta", "");
			XmlUtil.WriteAttribute(xw, druh_veliciny, "druh_veliciny", "");
			XmlUtil.WriteAttribute(xw, jednotka, "jednotka", "");
			XmlUtil.WriteAttribute(xw, procedura, "procedura", "");
		}

		public virtual void SerializeAsElement(XmlWriter xw) 
		{
			xw.WriteStartElement("_nazvyType", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static _nazvyType Deserialize(XmlReaderEx xr)
		{
			// Keys are namespace plus ":" plus local name. These attributes have no namespace, so
			// each key starts with a bare colon, such as ":typ_cispol".
			var valuesFound = new HashSet<string> {":typ_cispol",":nadpis_nal",":nadpis_nal_dop",":system",":material",":komponenta",":druh_veliciny",":jednotka",":procedura"};
			if (xr.MoveToFirstAttribute())
			{
				do
				{
					// Namespace declarations and xsi attributes are skipped. Any other unknown
					// attribute is recorded on the reader and parsing goes on, so `<x
					// typ_cispol="N" foo="1"/>` still yields typ_cispol "N" plus one
					// UnexpectedAttributeException.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
						&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
						&& !valuesFound.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=2627});
				}
				while (xr.MoveToNextAttribute());
			}
			var o = new _nazvyType();
			// xr.Try runs each assignment so that a read failure is recorded against its schema
			// line and does not stop the remaining attributes from being read.
			if (xr.MoveToAttribute("typ_cispol", "")) xr.Try(() => o.typ_cispol = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2629);
			if (xr.MoveToAttribute("nadpis_nal", "")) xr.Try(() => o.nadpis_nal = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2637);
			if (xr.MoveToAttribute("nadpis_nal_dop", "")) xr.Try(() => o.nadpis_nal_dop = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2638);
			if (xr.MoveToAttribute("system", "")) xr.Try(() => o.system = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2639);
			if (xr.MoveToAttribute("material", "")) xr.Try(() => o.material = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2640);
			if (xr.MoveToAttribute("komponenta", "")) xr.Try(() => o.komponenta = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2641);
			if (xr.MoveToAttribute("druh_veliciny", "")) xr.Try(() => o.druh_veliciny = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2642);
			if (xr.MoveToAttribute("jednotka", "")) xr.Try(() => o.jednotka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2643);
			if (xr.MoveToAttribute("procedura", "")) xr.Try(() => o.procedura = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2644);
			// Returns from the attribute nodes to the element so that IsEmptyElement and Depth
			// describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				var outerDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// The type allows no content, so any child node or text is recorded as one error.
				// The reader then skips forward until it returns to the element's own depth, which
				// is the matching end tag.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=2627});
					while (xr.Read() && xr.Depth != outerDepth)
					{
					}
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the self-closing element, leaving the reader on
			// whatever follows.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Entry point for whole documents. The root element must be this type, and the reader must
		/// reach EOF after it, or a NotFullyParsedException is recorded. Every recorded error,
		/// including one thrown during parsing, is raised together by ThrowExceptionsIfAny, so
		/// nothing is returned if any error occurred.
		/// </summary>
		public static _nazvyType Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				_nazvyType res = null;
				try
				{
					res = _nazvyType.Deserialize(xr);
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return res;
			}
		}

		public static _nazvyType Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes before the reader sees it.
			return _nazvyType.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static _nazvyType DeserializeFromFile(string path)
		{
			using (var sr = System.IO.File.OpenRead(path))
			{
				return Deserialize(sr);
			}
		}

		/// <summary>
		/// Only the file read is asynchronous. Parsing the buffered copy still runs synchronously.
		/// </summary>
		public static async System.Threading.Tasks.Task<_nazvyType> DeserializeFromFileAsync(string path)
		{
			using (var memoryStream = new MemoryStream())
			{
				using (var sr = System.IO.File.OpenRead(path))
				{
					await sr.CopyToAsync(memoryStream);
				}

				// CopyToAsync leaves the buffer positioned at its end, so it must be rewound or
				// the parser would see no data.
				memoryStream.Position = 0;
				return Deserialize(memoryStream);
			}
		}

		/// <summary>
		/// True only when the reader is positioned on a start element whose name and namespace
		/// match the ones given.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// With calledFromDerived set, the OnBeforeValidate and final ctx.Validate hooks are
		/// skipped so a derived type can run them once around its own checks.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}nazvy");
				path = (path == null ? "" :  path+"/") +
					("Q{http://tempuri.org/ds032002}nazvy" + (index.HasValue ? "["+(index+1)+"]" : ""));
			}
			ValidateTyp_cispol(ctx, path);
			ValidateNadpis_nal(ctx, path);
			ValidateNadpis_nal_dop(ctx, path);
			ValidateSystem(ctx, path);
			ValidateMaterial(ctx, path);
			ValidateKomponenta(ctx, path);
			ValidateDruh_veliciny(ctx, path);
			ValidateJednotka(ctx, path);
			ValidateProcedura(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		public void ValidateTyp_cispol(ValidationContext ctx, string path = null)
		{
			// Null passes because the attribute is optional. A set value must match "N" or "L"
			// exactly, with case significant, so "n" is reported as an Enumeration violation at
			// path plus "[@typ_cispol]".
			if (typ_cispol != null)
			{
				var __tmp1 = new string[]{"N","L"};
				if (!__tmp1.Contains(typ_cispol??""))
					ctx.AddViolation(new SchemaViolation(path + "[@typ_cispol]", "Enumeration", "new []{\"N\", \"L\"}", typ_cispol, typ_cispol) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=2629 });
			}
		}

		/// <summary>
		/// The body is empty, so a non-null value adds no violation.
		/// </summary>
		public void ValidateNadpis_nal(ValidationContext ctx, string path = null)
		{
			if (nadpis_nal != null)
			{
			}
		}

		public void ValidateNadpis_nal_dop(ValidationContext ctx, string path = null)
		{
			if (nadpis_nal_dop != null)
			{
			}
		}

		public void ValidateSystem(ValidationContext ctx, string path = null)
		{
			if (_system != null)
			{
			}
		}

		public void ValidateMaterial(ValidationContext ctx, string path = null)
		{
			if (material != null)
			{
			}
		}

		public void ValidateKomponenta(ValidationContext ctx, string path = null)
		{
			if (komponenta != null)
			{
			}
		}

		public void ValidateDruh_veliciny(ValidationContext ctx, string path = null)
		{
			if (druh_veliciny != null)
			{
			}
		}

		public void ValidateJednotka(ValidationContext ctx, string path = null)
		{
			if (jednotka != null)
			{
			}
		}

		public void ValidateProcedura(ValidationContext ctx, string path = null)
		{
			if (procedura != null)
			{
			}
		}

		protected string _typ_cispol;
		[Field(Label = "typ_cispol", Enumeration = new string[]{"N","L"}, Optional = true, NodeUri = "http://tempuri.org/ds032002:_nazvyType:typ_cispol", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string typ_cispol
		{
			get { return _typ_cispol; }
			// String comparison is by value, so assigning an equal string changes nothing and
			// raises no notification. Null to "" still counts as a change.
			set { if (value != _typ_cispol) { _typ_cispol = value; NotifyPropertyChanged(); } }
		}
		protected string _nadpis_nal;
		[Field(Label = "nadpis_nal", Optional = true, NodeUri = "http://tempuri.org/ds032002:_nazvyType:nadpis_nal", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string nadpis_nal
		{
			get { return _nadpis_nal; }
			set { if (value != _nadpis_nal) { _nadpis_nal = value; NotifyPropertyChanged(); } }
		}
		protected string _nadpis_nal_dop;
		[Field(Label = "nadpis_nal_dop", Optional = true, NodeUri = "http://tempuri.org/ds032002:_nazvyType:nadpis_nal_dop", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string nadpis_nal_dop
		{
			get { return _nadpis_nal_dop; }
			set { if (value != _nadpis_nal_dop) { _nadpis_nal_dop = value; NotifyPropertyChanged(); } }
		}
		protected string _system;
		[Field(Label = "system", Optional = true, NodeUri = "http://tempuri.org/ds032002:_nazvyType:system", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string system
		{
			get { return _system; }
			set { if (value != _system) { _system = value; NotifyPropertyChanged(); } }
		}
		protected string _material;
		[Field(Label = "material", Optional = true, NodeUri = "http://tempuri.org/ds032002:_nazvyType:material", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string material
		{
			get { return _material; }
			set { if (value != _material) { _material = value; NotifyPropertyChanged(); } }
		}
		protected string _komponenta;
		[Field(Label = "komponenta", Optional = true, NodeUri = "http://tempuri.org/ds032002:_nazvyType:komponenta", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string komponenta
		{
			get { return _komponenta; }
			set { if (value != _komponenta) { _komponenta = value; NotifyPropertyChanged(); } }
		}
		protected string _druh_veliciny;
		[Field(Label = "druh_veliciny", Optional = true, NodeUri = "http://tempuri.org/ds032002:_nazvyType:druh_veliciny", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string druh_veliciny
		{
			get { return _druh_veliciny; }
			set { if (value != _druh_veliciny) { _druh_veliciny = value; NotifyPropertyChanged(); } }
		}
		protected string _jednotka;
		[Field(Label = "jednotka", Optional = true, NodeUri = "http://tempuri.org/ds032002:_nazvyType:jednotka", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string jednotka
		{
			get { return _jednotka; }
			set { if (value != _jednotka) { _jednotka = value; NotifyPropertyChanged(); } }
		}
		protected string _procedura;
		[Field(Label = "procedura", Optional = true, NodeUri = "http://tempuri.org/ds032002:_nazvyType:procedura", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
		public string procedura
		{
			get { return _procedura; }
			set { if (value != _procedura) { _procedura = value; NotifyPropertyChanged(); } }
		}
		/// <summary>
		/// Excluded from XML serialization and from data mapping by its attributes. This class
		/// itself never sets or reads it.
		/// </summary>
		private object _parent;
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_nazvyType:__Parent")]
		[XmlIgnore]
		public object __Parent { get => _parent; set => _parent = value; }

		/// <summary>
		/// Copies the nine values into the matching type of the other namespace. If an assignment
		/// throws, the error goes to ctx and dest is returned with only the values assigned before
		/// the failure.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nazvyType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nazvyType dest, MappingContext ctx)
		{
			try
			{
				dest.typ_cispol = typ_cispol;
				dest.nadpis_nal = nadpis_nal;
				dest.nadpis_nal_dop = nadpis_nal_dop;
				dest.system = system;
				dest.material = material;
				dest.komponenta = komponenta;
				dest.druh_veliciny = druh_veliciny;
				dest.jednotka = jednotka;
				dest.procedura = procedura;
			}
			catch (Exception e)
			{
				ctx.AddException(e);
			}
			return dest;
		}

		public _nazvyType CopyTo(_nazvyType dest, MappingContext ctx)
		{
			// DestInstances acts as a visited set, so a dest already filled in this mapping pass
			// is returned unchanged instead of being copied twice.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			// A fresh MappingContext is used, so the visited check cannot skip the copy. The
			// result is a new instance carrying the same string references.
			return CopyTo(new _nazvyType(), new MappingContext());
		}

		/// <summary>
		/// Copies without any visited check or AfterCopy hook. The assignments go through the
		/// setters, so dest raises change notifications for each value that differs.
		/// </summary>
		public _nazvyType CopyToAtomic(_nazvyType dest)
		{
			dest.typ_cispol = typ_cispol;
			dest.nadpis_nal = nadpis_nal;
			dest.nadpis_nal_dop = nadpis_nal_dop;
			dest.system = system;
			dest.material = material;
			dest.komponenta = komponenta;
			dest.druh_veliciny = druh_veliciny;
			dest.jednotka = jednotka;
			dest.procedura = procedura;
			return dest;
		}

		public override string ToString()
		{
			// Null and empty values are both dropped before joining. With typ_cispol "N" and
			// jednotka "mg", and all others null, the result is "N, mg".
			var __s = new []{typ_cispol??"", nadpis_nal??"", nadpis_nal_dop??"", system??"", material??"", komponenta??"", druh_veliciny??"", jednotka??"", procedura??""};
			return LinqUtil.Join(__s.Where(o => o != ""), ", ");
		}

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			ctx = ctx ?? new MappingContextBase();
			if (_n == null) _n = new Node { Name = "_nazvyType" };
			Node __nodeType;
			// If this object is already mapped, the children of its existing node are attached to
			// _n rather than being built again. This keeps shared or repeated references from
			// being expanded twice.
			if (ctx.TryGetNode(this, out __nodeType))
			{
				_n.AddChildrenFromTypeNode(__nodeType);
				return _n;
			}
			// The object is registered before its children are added, so a later lookup for it
			// during this mapping finds the node.
			ctx.AddNode(this, _n);
			// Only non-null attributes become child nodes, each marked as occurring zero or one
			// time.
			if (typ_cispol != null)
				_n.Add(new Node{Name = "typ_cispol", Label = "typ_cispol", Value = typ_cispol??"", ValueObj = typ_cispol, MinOccurs = 0, MaxOccurs = 1});
			if (nadpis_nal != null)
				_n.Add(new Node{Name = "nadpis_nal", Label = "nadpis_nal", Value = nadpis_nal??"", ValueObj = nadpis_nal, MinOccurs = 0, MaxOccurs = 1});
			if (nadpis_nal_dop != null)
				_n.Add(new Node{Name = "nadpis_nal_dop", Label = "nadpis_nal_dop", Value = nadpis_nal_dop??"", ValueObj = nadpis_nal_dop, MinOccurs = 0, MaxOccurs = 1});
			if (_system != null)
				_n.Add(new Node{Name = "system", Label = "system", Value = _system??"", ValueObj = _system, MinOccurs = 0, MaxOccurs = 1});
			if (material != null)
				_n.Add(new Node{Name = "material", Label = "material", Value = material??"", ValueObj = material, MinOccurs = 0, MaxOccurs = 1});
			if (komponenta != null)
				_n.Add(new Node{Name = "komponenta", Label = "komponenta", Value = komponenta??"", ValueObj = komponenta, MinOccurs = 0, MaxOccurs = 1});
			if (druh_veliciny != null)
				_n.Add(new Node{Name = "druh_veliciny", Label = "druh_veliciny", Value = druh_veliciny??"", ValueObj = druh_veliciny, MinOccurs = 0, MaxOccurs = 1});
			if (jednotka != null)
				_n.Add(new Node{Name = "jednotka", Label = "jednotka", Value = jednotka??"", ValueObj = jednotka, MinOccurs = 0, MaxOccurs = 1});
			if (procedura != null)
				_n.Add(new Node{Name = "procedura", Label = "procedura", Value = procedura??"", ValueObj = procedura, MinOccurs = 0, MaxOccurs = 1});
			// The node keeps a reference back to this object, not a copy.
			_n.ValueObj = this;
			return _n;
		}
	}
}
