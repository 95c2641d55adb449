/*
 * Holds one XML complex type with two string attributes and three child objects, and converts it
 * between XML, schema validation, copies and a display tree. Deserialize reads the attributes
 * first, then the children in the fixed order dat_du, autor, dat_ak, and records problems on the
 * reader instead of stopping. The stream and file overloads wrap it and throw the collected errors
 * at the end. Property setters link each child back through __Parent and raise change
 * notifications. Validate reports violations to a context, and CopyTo, Clone and ToNode recurse
 * into the children through a shared context that reuses instances already handled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002
{
	[Field(NodeUri = "http://tempuri.org/ds032002:_uotType", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
	public class _uotType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{

		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Any exception thrown by a PropertyChanged handler is only traced, so NotifyListener
		/// below still runs for every change.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
		{
			try
			{
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception e)
			{
				Trace.WriteLine(e);
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		protected dat_du _dat_du;
		protected autor _autor;
		protected dat_ak _dat_ak;
		protected string _dat_ab;
		protected string _ind_oprav_sd;

		public _uotType()
		{
			InitDefaults();
		}

		/// <summary>
		/// Passing false leaves dat_du null, which ValidateDat_du reports as a Required violation.
		/// </summary>
		public _uotType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}

		public virtual void InitDefaults()
		{
			dat_du = new dat_du();
		}

		/// <summary>
		/// Attributes go first because XmlWriter cannot add attributes to an element once child
		/// content has been written.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteAttribute(dat_ab, "dat_ab", "");
			xw.WriteAttribute(ind_oprav_sd, "ind_oprav_sd", "");
			xw.WriteSerializableElement(dat_du, "dat_du", "http://tempuri.org/ds032002");
			xw.WriteSerializableElement(autor, "autor", "http://tempuri.org/ds032002");
			xw.WriteSerializableElement(dat_ak, "dat_ak", "http://tempuri.org/ds032002");
		}

		/// <summary>
		/// Writes the wrapping start and end tags around the attributes and children written by
		/// Serialize.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_uotType", "http://tempuri.org/ds032002");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static _uotType Deserialize(XmlReaderEx xr)
		{
				// Keys are namespace + ":" + local name, and unqualified attributes have an empty
				// namespace, so they appear here as ":dat_ab" and ":ind_oprav_sd".
				var attributeNames = new HashSet<string>{":dat_ab",
				":ind_oprav_sd",
				};
				if (xr.MoveToFirstAttribute())
				{
					do
					{
						// Namespace declarations and xsi attributes are skipped. Every other
						// unknown attribute is recorded as an error, and parsing continues.
						if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attributeNames.Contains(xr.NamespaceURI + ":" + xr.LocalName))
							xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 961 });
					}
					while (xr.MoveToNextAttribute());
				}
			// The parameterless constructor already creates a dat_du, so an element without a
			// dat_du child still yields a non-null dat_du.
			var o = new _uotType();
			if (xr.MoveToAttribute("dat_ab", ""))
				xr.Try(() => o.dat_ab = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 968);
			if (xr.MoveToAttribute("ind_oprav_sd", ""))
				xr.Try(() => o.ind_oprav_sd = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 969);
			// Returns the reader from the attributes to the element itself, so IsEmptyElement and
			// Depth describe the element.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The element's depth is kept so that unexpected content can be skipped up to its
				// closing tag.
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();

				// Children are matched only in this order. If autor came before dat_du, then autor
				// and dat_ak would be read, but the late dat_du would remain and fall into the
				// unexpected-node branch.
				if (dat_du.CanDeserialize(xr, "dat_du", "http://tempuri.org/ds032002"))
					o.dat_du = dat_du.Deserialize(xr);
				if (autor.CanDeserialize(xr, "autor", "http://tempuri.org/ds032002"))
					o.autor = autor.Deserialize(xr);
				if (dat_ak.CanDeserialize(xr, "dat_ak", "http://tempuri.org/ds032002"))
					o.dat_ak = dat_ak.Deserialize(xr);

				// Anything left before the end tag is reported, then skipped by reading until the
				// reader returns to the saved depth.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					 xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 961 });
					while (xr.Read() && xr.Depth != depth)
						;
				}
		}
		else
				xr.ObjectParsingStart(o);
			// Consumes the end tag or the empty element, leaving the reader on the following node
			// for the caller.
			xr.Read();
		xr.ObjectParsingEnd(o);
			return o;
		}

		public static _uotType Deserialize(System.IO.Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				_uotType res = null;
				try
				{
					res = Deserialize(xr);
					// Content left after the root object, such as a second root, counts as a parse
					// failure.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception exc)
				{
					xr.AddException(exc);
				}
				// All problems collected during parsing surface here at once. res is returned only
				// when none were recorded.
				xr.ThrowExceptionsIfAny();
				return res;
			}
		}

		/// <summary>
		/// The string is encoded as UTF-8 bytes and parsed like any other stream.
		/// </summary>
		public static _uotType Deserialize(string s)
		{
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static _uotType DeserializeFromFile(string path)
		{
			using (var stream = System.IO.File.OpenRead(path))
			{
				return Deserialize(stream);
			}
		}

		/// <summary>
		/// Only the file read is asynchronous. The whole file is buffered in memory and then parsed
		/// synchronously.
		/// </summary>
		public static async Task<_uotType> DeserializeFromFileAsync(string path)
		{
			using (var memStream = new System.IO.MemoryStream())
			{
				using (var stream = System.IO.File.OpenRead(path))
				{
					await stream.CopyToAsync(memStream);
				}
				memStream.Position = 0;
				return Deserialize(memStream);
			}
		}
		

		/// <summary>
		/// True only when the reader sits on a start element with this exact local name and
		/// namespace.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
		    if (!calledFromDerived)
			ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
				// For an anonymous call, the path gains a counted segment. If the counter returns
				// 0, the segment ends in "uot[1]", so later siblings get [2], [3] and so on.
				index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}uot");
				path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}uot" + (index.HasValue ? "[" + (index + 1) + "]" : "");
			}
				// Each member adds its own violations to ctx, so all problems are gathered in one
				// pass rather than stopping at the first.
				ValidateDat_du(ctx, path);
				ValidateAutor(ctx, path);
				ValidateDat_ak(ctx, path);
				ValidateDat_ab(ctx, path);
				ValidateInd_oprav_sd(ctx, path);
			if (!calledFromDerived)
			    ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// dat_du is the one required child, so null produces a Required violation. The other
		/// children are checked only when present.
		/// </summary>
		public void ValidateDat_du(ValidationContext ctx, string path = null)
		{
			if (dat_du != null)
			{
				dat_du.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dat_du", false, false, 0);
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "/Q{http://tempuri.org/ds032002}dat_du", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 468 });
		}

		public void ValidateAutor(ValidationContext ctx, string path = null)
		{
			if (autor != null)
			{
				autor.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}autor", false, false, 0);
			}
		}

		public void ValidateDat_ak(ValidationContext ctx, string path = null)
		{
			if (dat_ak != null)
			{
				dat_ak.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dat_ak", false, false, 0);
			}
		}

		public void ValidateDat_ab(ValidationContext ctx, string path = null)
		{
			if (dat_ab != null)
			{
			}
		}

		public void ValidateInd_oprav_sd(ValidationContext ctx, string path = null)
		{
			if (ind_oprav_sd != null)
			{
				// The allowed codes are compared case-sensitively and must match exactly.
				var Q____global_____tempuri_org_ds032002__ind_oprav_sd_enumerations = new string[]{"N",
				"E",
				"S",
				"U",
				"Z" };
				if (!Q____global_____tempuri_org_ds032002__ind_oprav_sd_enumerations.Contains(ind_oprav_sd ?? ""))
					ctx.AddViolation(new SchemaViolation(path + "[@ind_oprav_sd]", "Enumeration", "new []{\"N\", \"E\", \"S\", \"U\", \"Z\"}", ind_oprav_sd, ind_oprav_sd) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 969 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@ind_oprav_sd]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 969 });
		}

		[Field(Label = "dat_du", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_uotType:dat_du", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public dat_du dat_du
		{
			get { return _dat_du; }
			// Only a different reference triggers the update. The new child gets this object as
			// its __Parent so that tree walks can go upward, and the old child's __Parent is left
			// unchanged.
			set { if (value != _dat_du) { _dat_du = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("dat_du"); } }
		}

		[Field(Label = "autor", Optional = true, NodeUri = "http://tempuri.org/ds032002:_uotType:autor", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public autor autor
		{
			get { return _autor; }
			set { if (value != _autor) { _autor = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("autor"); } }
		}

		[Field(Label = "dat_ak", Optional = true, NodeUri = "http://tempuri.org/ds032002:_uotType:dat_ak", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public dat_ak dat_ak
		{
			get { return _dat_ak; }
			set { if (value != _dat_ak) { _dat_ak = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("dat_ak"); } }
		}

		[Field(Label = "dat_ab", Optional = true, NodeUri = "http://tempuri.org/ds032002:_uotType:dat_ab", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string dat_ab
		{
			get { return _dat_ab; }
			set { if (value != _dat_ab) { _dat_ab = value; NotifyPropertyChanged("dat_ab"); } }
		}

		[Field(Label = "ind_oprav_sd", Enumeration = new string[]{"N",
		"E",
		"S",
		"U",
		"Z", }, Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_uotType:ind_oprav_sd", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string ind_oprav_sd
		{
			get { return _ind_oprav_sd; }
			set { if (value != _ind_oprav_sd) { _ind_oprav_sd = value; NotifyPropertyChanged("ind_oprav_sd"); } }
		}

		[NotMapped]
		[XmlIgnore]
		[Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_uotType:__Parent")]
		public object __Parent { get; set; }

		/// <summary>
		/// Maps onto a type from another namespace. dat_ab is parsed into a date/time, and a parse
		/// failure is recorded in ctx instead of being thrown.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uotType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uotType dest, MappingContext ctx)
		{
			try
			{
				
				if (dat_du != null) { dest.dat_du = dat_du.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType(), ctx); }
				
				if (autor != null) { dest.autor = autor.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType(), ctx); }
				
				if (dat_ak != null) { dest.dat_ak = dat_ak.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType(), ctx); }
				
				// Because the copy stops at the first exception, a dat_ab that fails to parse also
				// leaves ind_oprav_sd uncopied on dest.
				if (dat_ab != null)
					dest.dat_ab = TypeParser.ParseDateTime(dat_ab);
				
				dest.ind_oprav_sd = ind_oprav_sd;
				}
			catch (Exception exc)
			{
				ctx.AddException(exc);
			}
			return dest;
		}
		

		public _uotType CopyTo(_uotType dest, MappingContext ctx)
		{
			// If dest is already registered in the context, it is returned as is. This stops
			// repeated or cyclic copying of the same destination.
			if (!ctx.DestInstances.Add(dest))
				return dest;
			CopyToAtomic(dest);
			// Each child is copied into the instance the context supplies for that source child. A
			// null child clears the destination's child.
			if (dat_du != null) dest.dat_du = dat_du.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.dat_du>(dat_du), ctx); else dest.dat_du = null;
			if (autor != null) dest.autor = autor.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.autor>(autor), ctx); else dest.autor = null;
			if (dat_ak != null) dest.dat_ak = dat_ak.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.dat_ak>(dat_ak), ctx); else dest.dat_ak = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			// The fresh instance's default dat_du is replaced or cleared by CopyTo, so the clone
			// mirrors the source.
			return CopyTo(new _uotType(), new MappingContext());
		}
		

		public _uotType CopyToAtomic(_uotType dest)
		{
			dest.dat_ab = dat_ab;
			dest.ind_oprav_sd = ind_oprav_sd;
			return dest;
		}

		public override String ToString()
		{
			// Concatenating with "" turns a null child into "", so the Where filter drops absent
			// members from the comma-separated text.
			string[] arr = { ""+dat_du, ""+autor, ""+dat_ak, dat_ab ?? "", ind_oprav_sd ?? "" };
			return arr.Where((o) => o != "").Join(", ");
		}

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null)
				ctx = new MappingContextBase();
			if (_n == null)
				_n = new Node() { Name = "_uotType" };
			Node _n0;
			// When this object already has a node, its children are attached instead of building
			// new ones, so shared or cyclic references are not expanded twice.
			if (ctx.TryGetNode(this, out _n0)) {
				_n.AddChildrenFromTypeNode(_n0);
				return _n;
			}
			// Registration happens before the children are visited, so a child that refers back to
			// this object finds the existing node.
			ctx.AddNode(this, _n);
			if (dat_ab != null)
				_n.Add(new Node() { Name = "dat_ab", Label = "dat_ab", Value = dat_ab ?? "", ValueObj = dat_ab, MinOccurs = 0, MaxOccurs = 1 } );
			// ind_oprav_sd is always added, even when null, with an empty Value, because its
			// occurrence range is exactly one.
			_n.Add(new Node() { Name = "ind_oprav_sd", Label = "ind_oprav_sd", Value = ind_oprav_sd ?? "", ValueObj = ind_oprav_sd, MinOccurs = 1, MaxOccurs = 1 });
			if (dat_du != null)
				_n.Add(dat_du.ToNode(new Node() { Name = "dat_du", Label = "dat_du", ValueObj = dat_du, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			if (autor != null)
				_n.Add(autor.ToNode(new Node() { Name = "autor", Label = "autor", ValueObj = autor, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (dat_ak != null)
				_n.Add(dat_ak.ToNode(new Node() { Name = "dat_ak", Label = "dat_ak", ValueObj = dat_ak, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			_n.ValueObj = this;
			return _n;
		}
		
	 
	}
}
