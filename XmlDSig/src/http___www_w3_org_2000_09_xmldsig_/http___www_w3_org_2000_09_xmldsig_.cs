using System;
using System.Xml;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;
using obvaRel.Xsd;
using obvaRel.Util;
using Q = System.ComponentModel.DataAnnotations;

namespace XmlDSig.http___www_w3_org_2000_09_xmldsig_
{
	#pragma warning disable 0105
	#pragma warning disable 1591

	/// <summary>
	/// Element wrapper for SPKIDataType; it has no attributes, so its state is only the repeated
	/// _sequence_0 children.
	/// </summary>
	[obvaRel.Util.Field(NodeUri = "http://www.w3.org/2000/09/xmldsig#:SPKIData")]
	public class SPKIData: SPKIDataType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{

		public override void Serialize(XmlWriter xw) { base.Serialize(xw);  }
		/// <summary>
		/// Serialize writes only the content, so this method supplies the enclosing SPKIData start
		/// and end tags.
		/// </summary>
		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("SPKIData", "http://www.w3.org/2000/09/xmldsig#");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static SPKIData Deserialize(XmlReaderEx xr)
		{
			// A wrong current node is recorded as an exception, not thrown, and parsing still goes
			// on into a new SPKIData.
			if (!CanDeserialize(xr, "SPKIData", "http://www.w3.org/2000/09/xmldsig#"))
				xr.AddException(new UnexpectedNodeException("'http://www.w3.org/2000/09/xmldsig#:SPKIData'", xr));

			SPKIData o = new SPKIData();

			if (!xr.IsEmptyElement)
			{
				// Depth of the SPKIData start tag, used below to find its matching end tag.
				var d = xr.Depth;

				xr.ObjectParsingStart(o);

				xr.Read();
				// Children are read while the current node still matches; an empty run still
				// yields an empty list, never null.
				var _sequence_0 = new System.ComponentModel.BindingList<__sequenceType_0>();
				while (__sequenceType_0.CanDeserialize(xr, "_sequence_0", "http://www.w3.org/2000/09/xmldsig#"))
					_sequence_0.Add(__sequenceType_0.Deserialize(xr));
				o._sequence_0 = _sequence_0;

				// If something other than the end tag follows the known children, reading skips
				// ahead until it is back at the start depth. For example, an element at depth 1
				// with a stray child at depth 2 stops on its depth-1 end tag.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					while (xr.Read() && (xr.Depth != d)) ;
				}
			}
			else
				xr.ObjectParsingStart(o);

			// Steps past the end tag, or past the empty element, so the caller's reader sits on
			// the next sibling.
			xr.Read();

			xr.ObjectParsingEnd(o);

			return o;
		}
		
		/// <summary>
		/// Parses one SPKIData document; reader exceptions and any thrown exception are gathered
		/// and raised together by ThrowExceptionsIfAny.
		/// </summary>
		public static SPKIData Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				SPKIData o = null;

				try
				{
					o = Deserialize(xr);
					// Content left after the root element counts as an error.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					xr.AddException(ex);
				}

				xr.ThrowExceptionsIfAny();

				return o;
			}
		}
		
		public static SPKIData Deserialize(string s)
		{
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static SPKIData DeserializeFromFile(string path)
		{
			using(var sr = File.OpenRead(path))
			{
				return Deserialize(sr);
			}
		}

		/// <summary>
		/// Buffers the whole file into memory asynchronously, then parses it synchronously from
		/// position 0.
		/// </summary>
		public static async System.Threading.Tasks.Task<SPKIData> DeserializeFromFileAsync(string path)
		{
			using(var ms = new MemoryStream())
			{
				using(var fs = File.OpenRead(path))
				{
					await fs.CopyToAsync(ms);
					ms.Position = 0;
					return Deserialize(ms);
				}
			}
		}

		/// <summary>
		/// Matches only an element node with exactly this local name and namespace URI, so
		/// whitespace, comments and end tags never match.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element);
		}


		public SPKIData CopyTo(SPKIData dest, MappingContext ctx)
		{

			// A null or empty source list clears the destination's existing list in place instead
			// of replacing it, so the destination keeps its list instance.
			if (this._sequence_0 != null && this._sequence_0.Any())
				dest._sequence_0 = this._sequence_0.Select(o => o.CopyTo(ctx.GetInstance<__sequenceType_0>(o), ctx)).ToBindingList();
			else if (dest._sequence_0 != null)
				dest._sequence_0.Clear();

			ctx.AfterCopy(this, dest);

			return dest;
		}

		public object Clone()
		{
			return this.CopyTo(new SPKIData(), new MappingContext());
		}
		

		/// <summary>
		/// SPKIData has no attributes, so there is nothing scalar to copy.
		/// </summary>
		public SPKIData CopyToAtomic(SPKIData dest)
		{
			return dest;
		}

		public new Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if(ctx == null)
				ctx = new obvaRel.Util.MappingContextBase();

			Node n;
			// An object already mapped in this context returns its existing node, so it gets only
			// one node per context.
			if (ctx.TryGetNode(this, out n))
				return n;

			// Without a supplied node, a new one named after the element is filled in by the base
			// class.
			if(_n == null)
				_n = new Node() { Name = "SPKIData" };

			return base.ToNode(_n, ctx);
		}


	}

	/// <summary>
	/// Element wrapper for ObjectType, which allows mixed content, with optional Id, MimeType and
	/// Encoding attributes.
	/// </summary>
	[obvaRel.Util.Field(NodeUri = "http://www.w3.org/2000/09/xmldsig#:Object")]
	public class Object: ObjectType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, IMixedContent, ICloneable
	{

		public override void Serialize(XmlWriter xw) { base.Serialize(xw);  }
		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("Object", "http://www.w3.org/2000/09/xmldsig#");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static Object Deserialize(XmlReaderEx xr)
		{
			if (!CanDeserialize(xr, "Object", "http://www.w3.org/2000/09/xmldsig#"))
				xr.AddException(new UnexpectedNodeException("'http://www.w3.org/2000/09/xmldsig#:Object'", xr));

			Object o = new Object();

			// Each attribute is optional; a missing one leaves its property at its default value.
			if (xr.MoveToAttribute("Id", ""))
				xr.Try(() => o.Id = xr.ReadContentAsString());
			if (xr.MoveToAttribute("MimeType", ""))
				xr.Try(() => o.MimeType = xr.ReadContentAsString());
			if (xr.MoveToAttribute("Encoding", ""))
				xr.Try(() => o.Encoding = xr.ReadContentAsString());

			// Moves back from the attribute to the element; IsEmptyElement is only meaningful when
			// the reader is positioned on the element.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				var d = xr.Depth;

				xr.ObjectParsingStart(o);

				xr.Read();
				// Because the content is mixed, text and other non-element nodes are skipped
				// before each child check, which SPKIData and Manifest do not do.
				xr.SkipNonElement();

				var _sequence_0 = new System.ComponentModel.BindingList<__sequenceType_0>();
				while (__sequenceType_0.CanDeserialize(xr, "_sequence_0", "http://www.w3.org/2000/09/xmldsig#"))
				{
					_sequence_0.Add(__sequenceType_0.Deserialize(xr));
					xr.SkipNonElement();
				}
				o._sequence_0 = _sequence_0;

				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					while (xr.Read() && (xr.Depth != d)) ;
				}
			}
			else
				xr.ObjectParsingStart(o);

			xr.Read();

			xr.ObjectParsingEnd(o);

			return o;
		}
		
		public static Object Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				Object o = null;

				try
				{
					o = Deserialize(xr);
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					xr.AddException(ex);
				}

				xr.ThrowExceptionsIfAny();

				return o;
			}
		}
		
		public static Object Deserialize(string s)
		{
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static Object DeserializeFromFile(string path)
		{
			using(var sr = File.OpenRead(path))
			{
				return Deserialize(sr);
			}
		}

		public static async System.Threading.Tasks.Task<Object> DeserializeFromFileAsync(string path)
		{
			using(var ms = new MemoryStream())
			{
				using(var fs = File.OpenRead(path))
				{
					await fs.CopyToAsync(ms);
					ms.Position = 0;
					return Deserialize(ms);
				}
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element);
		}


		public Object CopyTo(Object dest, MappingContext ctx)
		{
			// Attributes are copied first, then the child list.
			this.CopyToAtomic(dest);

			if (this._sequence_0 != null && this._sequence_0.Any())
				dest._sequence_0 = this._sequence_0.Select(o => o.CopyTo(ctx.GetInstance<__sequenceType_0>(o), ctx)).ToBindingList();
			else if (dest._sequence_0 != null)
				dest._sequence_0.Clear();

			ctx.AfterCopy(this, dest);

			return dest;
		}

		public object Clone()
		{
			return this.CopyTo(new Object(), new MappingContext());
		}
		

		/// <summary>
		/// Copies only the three string attributes, not the child list.
		/// </summary>
		public Object CopyToAtomic(Object dest)
		{
			dest.Id = this.Id;
			dest.MimeType = this.MimeType;
			dest.Encoding = this.Encoding;
			return dest;
		}

		public new Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if(ctx == null)
				ctx = new obvaRel.Util.MappingContextBase();

			Node n;
			if (ctx.TryGetNode(this, out n))
				return n;

			if(_n == null)
				_n = new Node() { Name = "Object" };

			return base.ToNode(_n, ctx);
		}


	}

	/// <summary>
	/// Element wrapper for ManifestType: an optional Id attribute and a list of Reference children.
	/// </summary>
	[obvaRel.Util.Field(NodeUri = "http://www.w3.org/2000/09/xmldsig#:Manifest")]
	public class Manifest: ManifestType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{

		public override void Serialize(XmlWriter xw) { base.Serialize(xw);  }
		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("Manifest", "http://www.w3.org/2000/09/xmldsig#");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static Manifest Deserialize(XmlReaderEx xr)
		{
			if (!CanDeserialize(xr, "Manifest", "http://www.w3.org/2000/09/xmldsig#"))
				xr.AddException(new UnexpectedNodeException("'http://www.w3.org/2000/09/xmldsig#:Manifest'", xr));

			Manifest o = new Manifest();

			if (xr.MoveToAttribute("Id", ""))
				xr.Try(() => o.Id = xr.ReadContentAsString());

			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				var d = xr.Depth;

				xr.ObjectParsingStart(o);

				xr.Read();
				var Reference0 = new System.ComponentModel.BindingList<Reference>();
				// Reference elements are read one after another until the next node is not a
				// Reference.
				while (XmlDSig.http___www_w3_org_2000_09_xmldsig_.Reference.CanDeserialize(xr, "Reference", "http://www.w3.org/2000/09/xmldsig#"))
					Reference0.Add(XmlDSig.http___www_w3_org_2000_09_xmldsig_.Reference.Deserialize(xr));
				// The Reference list is assigned even when no Reference children were found, so it
				// is empty rather than null.
				o.Reference = Reference0;

				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					while (xr.Read() && (xr.Depth != d)) ;
				}
			}
			else
				xr.ObjectParsingStart(o);

			xr.Read();

			xr.ObjectParsingEnd(o);

			return o;
		}
		
		public static Manifest Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				Manifest o = null;

				try
				{
					o = Deserialize(xr);
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					xr.AddException(ex);
				}

				xr.ThrowExceptionsIfAny();

				return o;
			}
		}
		
		public static Manifest Deserialize(string s)
		{
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static Manifest DeserializeFromFile(string path)
		{
			using(var sr = File.OpenRead(path))
			{
				return Deserialize(sr);
			}
		}

		public static async System.Threading.Tasks.Task<Manifest> DeserializeFromFileAsync(string path)
		{
			using(var ms = new MemoryStream())
			{
				using(var fs = File.OpenRead(path))
				{
					await fs.CopyToAsync(ms);
					ms.Position = 0;
					return Deserialize(ms);
				}
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element);
		}


		public Manifest CopyTo(Manifest dest, MappingContext ctx)
		{
			this.CopyToAtomic(dest);

			// Each Reference is copied into the instance the context supplies for it, so the copy
			// uses the same context as the rest of the tree.
			if (this.Reference != null && this.Reference.Any())
				dest.Reference = this.Reference.Select(o => o.CopyTo(ctx.GetInstance<Reference>(o), ctx)).ToBindingList();
			else if (dest.Reference != null)
				dest.Reference.Clear();

			ctx.AfterCopy(this, dest);

			return dest;
		}

		public object Clone()
		{
			return this.CopyTo(new Manifest(), new MappingContext());
		}
		

		/// <summary>
		/// Copies only Id; the Reference list is handled by CopyTo.
		/// </summary>
		public Manifest CopyToAtomic(Manifest dest)
		{
			dest.Id = this.Id;
			return dest;
		}

		public new Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if(ctx == null)
				ctx = new obvaRel.Util.MappingContextBase();

			Node n;
			if (ctx.TryGetNode(this, out n))
				return n;

			if(_n == null)
				_n = new Node() { Name = "Manifest" };

			return base.ToNode(_n, ctx);
		}


	}
	#pragma warning restore 0105
	#pragma warning restore 1591
}
