using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Runtime.Serialization; // DataContract, DataMember
using System.Xml;
using System.Xml.Serialization; // XmlElement
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes; // Data atomic types
using obvaRel.Util; // FieldAttribute, MappingContextBase

namespace Dasta4
{
	/// <summary>
	/// &lt;xsd:element name="_dsver"/&gt; at ds-4.08.01.xsd
	/// </summary>
	[FieldAttribute(NodeUri = "_dsver", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]

	[DataContract(Name="_dsver", Namespace="")]	
	public class _dsver : __dsverType, obvaRel.Util.INativeSerializable, IValidatable, IVersioned<_dsver>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{

		#region Serialization
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
		}

		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_dsver", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static _dsver Deserialize(XmlReaderEx xr)
		{
			// Problems are added to the reader instead of thrown, so parsing goes on and all
			// errors are reported together.
			if (!CanDeserialize(xr, "_dsver", ""))
				xr.AddException(new UnexpectedNodeException("':_dsver'", xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 4 });

			// Attributes check
			if (xr.MoveToFirstAttribute())
			{
				// Keys are namespace plus ":" plus local name. Unqualified attributes have an
				// empty namespace, so they appear as ":dat_gen".
				var allowed = new HashSet<string> { ":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid" };

				do
				{
					// ignore some attributes, which can always be part of XML
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&							// xmlns (namespace declaration)
							xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&				// xsi:schemaLocation, xsi:nil
							!allowed.Contains(xr.NamespaceURI + ":" + xr.LocalName))						// rest allowed XSD attributes
						xr.AddException(new UnexpectedAttributeException(xr)
						{
							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
							XsdLineNr = 4 });
				}
				while (xr.MoveToNextAttribute());
			}

			var o = new _dsver();

			// Process attributes

			if (xr.MoveToAttribute("dat_gen", ""))
				xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), XsdPath: "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr: 869);
	
			if (xr.MoveToAttribute("cas_gen", ""))
				xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), XsdPath: "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr: 870);
	
			if (xr.MoveToAttribute("ver_nclp", ""))
				xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), XsdPath: "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr: 871);
	
			if (xr.MoveToAttribute("ver_ds", ""))
				xr.Try(() => o.ver_ds = xr.ReadContentAsString(), XsdPath: "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr: 872);
	
			if (xr.MoveToAttribute("uzivatel", ""))
				xr.Try(() => o.uzivatel = xr.ReadContentAsString(), XsdPath: "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr: 873);
	
			if (xr.MoveToAttribute("cis_klic", ""))
				xr.Try(() => o.cis_klic = xr.ReadContentAsString(), XsdPath: "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr: 874);
	
			if (xr.MoveToAttribute("e_vsid", ""))
				xr.Try(() => o.e_vsid = xr.ReadContentAsString(), XsdPath: "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr: 875);
	
			if (xr.MoveToAttribute("e_vsname", ""))
				xr.Try(() => o.e_vsname = xr.ReadContentAsString(), XsdPath: "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr: 876);
	
			if (xr.MoveToAttribute("e_vsverid", ""))
				xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), XsdPath: "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr: 877);
	
			// Attribute processing leaves the reader on an attribute. IsEmptyElement and Depth
			// below must be read from the element itself.
			xr.MoveToElement();

			// Process elements
			if (!xr.IsEmptyElement)
			{
				// The element's depth is taken before Read moves inside it. The skip loop stops at
				// this depth, on the closing tag.
				int outerDepth = xr.Depth;
				
				xr.ObjectParsingStart(o);
				xr.Read();
				
				// VETA, max-occurs:unbounded
				var veta = new BindingList<_dsverVetaType>();

				while (_dsverVetaType.CanDeserialize(xr, "VETA", "")) veta.Add(_dsverVetaType.Deserialize(xr));

				o.VETA = veta;

				// After the VETA items the reader should be on the end tag. Any other node is
				// recorded, and the rest of the content is skipped up to the closing tag.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 4 });
					
					while (xr.Read() && xr.Depth != outerDepth) ; // skip to closing tag
				}
			}
			else xr.ObjectParsingStart(o);

			// This consumes the end tag, or the empty element itself, so the caller's reader is
			// left on the next sibling.
			xr.Read();

			xr.ObjectParsingEnd(o);

			return o;
		}

		public static _dsver Deserialize(System.IO.Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, path: path))
			{
				_dsver o = null;

				try
				{
					o = _dsver.Deserialize(xr);

					// The root must end the document. Any trailing content is reported as not
					// fully parsed.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception e)
				{
					// Exceptions are gathered into the reader, so ThrowExceptionsIfAny handles
					// them together with the validation errors.
					xr.AddException(e);
				}

				xr.ThrowExceptionsIfAny();

				return o;
			}
		}

		public static _dsver Deserialize(string s)
		{
			return Deserialize(new System.IO.MemoryStream(UTF8Encoding.UTF8.GetBytes(s)));
		}

		public static _dsver DeserializeFromFile(string path)
		{
			using (var fs = System.IO.File.OpenRead(path))
				return Deserialize(fs);
		}

		public static async System.Threading.Tasks.Task<_dsver> DeserializeFromFileAsync(string path)
		{
			using (var mrs = new System.IO.MemoryStream())
			using (var fs = System.IO.File.OpenRead(path))
			{
				await fs.CopyToAsync(mrs);
				// CopyToAsync leaves the position at the end. Without this reset the reader would
				// see an empty stream.
				mrs.Position = 0;

				return Deserialize(mrs);
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		#endregion


		#region Actions
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// A newVersion that is not a _dsver throws InvalidCastException here.
			return GetActions(ctx, (_dsver)newVersion);
		}

		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, _dsver newVersion)
		{
			return base.GetActions(ctx, newVersion);
		}
		#endregion


		#region __Parent
		[XmlIgnore]
		[FieldAttribute(Required = true, Optional = false, NodeUri = "_dsver:" + "__Parent")]
		[DataMember(Name = "__Parent")]
		[XmlElementAttribute(ElementName = "__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent { get; set; }
		#endregion


		#region Copy
		/// <summary>
		/// Copies all members to dest (including inherited ones). Returns dest.
		/// In dest variable is class of the same type, OR inherited type (dest can be, if this is also inherited)
		/// </summary>
		/// <param name="dest"></param>
		/// <param name="ctx"></param>
		/// <returns></returns>
		public _dsver CopyTo(_dsver dest, MappingContext ctx)
		{
			// If dest is already in DestInstances, it was copied earlier in this pass. Returning
			// it unchanged stops cycles and keeps shared children shared.
			if (!ctx.DestInstances.Add(dest))
				return dest; // Already copied

			CopyToAtomic(dest);								
			
			// An empty or null VETA leaves dest.VETA as it was. GetInstance reuses one target for
			// a source item that appears more than once.
			if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<_dsverVetaType>(o),ctx)).ToBindingList();
	

			ctx.AfterCopy(this, dest);	
		
			return dest;
		}


		public object Clone()
		{
			// A new context per clone, so instances from earlier copies are never reused.
			return this.CopyTo(new _dsver(), new MappingContext());
		}		
		#endregion


		#region CopyToAtomic
		/// <summary>
		/// Copies only primitive values, without Node objects. Returns dest.
		/// </summary>
		/// <param name="dest"></param>
		/// <returns></returns>
		public _dsver CopyToAtomic(_dsver dest)
		{
			dest.dat_gen = dat_gen;
			dest.cas_gen = cas_gen;
			dest.ver_nclp = ver_nclp;
			dest.ver_ds = ver_ds;
			dest.uzivatel = uzivatel;
			dest.cis_klic = cis_klic;
			dest.e_vsid = e_vsid;
			dest.e_vsname = e_vsname;
			dest.e_vsverid = e_vsverid;
		

			return dest;
		}
		#endregion


		#region INode implementation
		public override Node ToNode(Node _n = null, INodeMap ctx = null) // map<C#, Node> maps already serialized objects to avoid circular dependency
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null)  _n = new Node { Name = "_dsver" };

			Node n;
			// If this object is already mapped, its children are reused instead of being built
			// again.
			if (ctx.TryGetNode(this, out n))
			{
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}			
			
			return base.ToNode(_n, ctx);
		}
		#endregion

	}
}
