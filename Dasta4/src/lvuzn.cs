/*
 * Reads and writes an XML element named lvuzn, which has nine optional attributes and a repeated
 * VETA child list, and copies or clones instances of it. Parsing runs through
 * Deserialize(XmlReaderEx), which records problems on the reader instead of throwing. The stream,
 * string and file overloads wrap that method and throw the collected problems at the end. Writing
 * hands attribute and child output to the base type. CopyTo shares one MappingContext across the
 * object graph, so each destination object is filled only once.
 */
namespace Dasta4 {
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System;
	using System.Xml.Serialization;
	using System.Xml;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Text;
	using System.Runtime.CompilerServices;
	using obvaRel.Xsd;
	using obvaRel.Util;
	using obvaRel.Xsd.AtomicTypes;

	[DataContract(Name="lvuzn", Namespace="")]
	[Field(NodeUri = "lvuzn", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	public class lvuzn
		: _lvuznType,
		obvaRel.Util.INativeSerializable,
		obvaRel.Xsd.IValidatable,
		obvaRel.Xsd.IVersioned<lvuzn>,
		obvaRel.Xsd.IVersioned,
		obvaRel.Xsd.IProcessActions,
		obvaRel.Xsd.ITree,
		INotifyPropertyChanged,
		ICloneable
	{

		/// <summary>
		/// XmlIgnore keeps XmlSerializer from writing this property, and Serialize here does not
		/// write it either.
		/// </summary>
		[NotMapped]
		[XmlElement(ElementName = "__Parent")]
		[Field(Required = true, Optional = false, NodeUri = "lvuzn:__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.DataMember(Name = "__Parent")]
		public object __Parent { get; set; }

		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
		}

		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("lvuzn", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static lvuzn Deserialize(XmlReaderEx xr)
		{
			// A wrong current node only adds an exception, so parsing goes on and still builds an
			// object.
			if (!CanDeserialize(xr, "lvuzn", "")) xr.AddException(new UnexpectedNodeException("':lvuzn'", xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 607 });
			if (xr.MoveToFirstAttribute()) {
				// Keys are namespace plus ":" plus local name, so an unprefixed dat_gen becomes
				// ":dat_gen". Namespace declarations and xsi attributes are skipped, and each
				// other unknown attribute adds one exception.
				var attrList = new HashSet<string>{":dat_gen",":cas_gen",":ver_nclp",":ver_ds",":uzivatel",":cis_klic",":e_vsid",":e_vsname",":e_vsverid"};
				do
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" //namespace declarations
					&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" //xsi:type and xsi:nil attributes
					&& !attrList.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 607 });
				while (xr.MoveToNextAttribute());
			}
			var o = new lvuzn();
			// Each attribute is parsed inside xr.Try with its schema line number, so one bad value
			// is reported without stopping the others; an absent attribute leaves the property at
			// its default.
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(()=>
				o.dat_gen = Date.Parse(xr.ReadContentAsString()),
			"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(()=>
				o.cas_gen = Time.Parse(xr.ReadContentAsString()),
			"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=>
				o.ver_nclp = xr.ReadContentAsString(),
			"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(()=>
				o.ver_ds = xr.ReadContentAsString(),
			"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(()=>
				o.uzivatel = xr.ReadContentAsString(),
			"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(()=>
				o.cis_klic = xr.ReadContentAsString(),
			"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", "")) xr.Try(()=>
				o.e_vsid = xr.ReadContentAsString(),
			"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", "")) xr.Try(()=>
				o.e_vsname = xr.ReadContentAsString(),
			"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(()=>
				o.e_vsverid = xr.ReadContentAsString(),
			"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
			// Returns from the attributes to the element, so IsEmptyElement and Read act on the
			// element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The depth is kept so that the recovery loop below can skip unknown content until
				// it gets back to this element's end tag.
				var outerDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				var valVETA = new BindingList<lvuznVetaType>();
				// With no VETA children, the loop ends at once and VETA is set to an empty list
				// rather than null.
				while (lvuznVetaType.CanDeserialize(xr, "VETA", "")) {
					var val = lvuznVetaType.Deserialize(xr);
					valVETA.Add(val);
				}
				o.VETA = valVETA;
				// Anything left other than the end tag adds one exception, and the reader then
				// moves forward to the depth of the end tag.
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 607 });
					while (xr.Read() && xr.Depth != outerDepth);
				}
			}
			else 
				xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the empty element, so the caller sees the next
			// sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}


		public static lvuzn Deserialize(System.IO.Stream sr, string path = null) {
			using(var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
				lvuzn o = null; 
				try {
					o = Deserialize(xr);
					// After the root element the reader must be at end of file; content that
					// follows it is reported.
					if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception ex) {
					// Thrown exceptions are collected with the recorded ones, so
					// ThrowExceptionsIfAny reports them all together.
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			} 
		}

		public static lvuzn Deserialize(String s) {
			// The string is encoded as UTF-8 into a memory stream before parsing.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}


		public static lvuzn DeserializeFromFile(string path) {
			using(var sr = System.IO.File.OpenRead(path))
				return Deserialize(sr);
		}

		public async static System.Threading.Tasks.Task<lvuzn> DeserializeFromFileAsync(string path) {
			using(var ms = new System.IO.MemoryStream())
			using(var fs = System.IO.File.OpenRead(path)) {
				// The whole file is copied into memory asynchronously and then parsed
				// synchronously. Without the rewind, the reader would start at the end and find no
				// content.
				await fs.CopyToAsync(ms);
				ms.Position = 0; //REWIND!
				return Deserialize(ms);
			}
		}


		/// <summary>
		/// An empty ns matches only elements with no namespace, and non-element nodes never match.
		/// </summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns
						 && xr.LocalName == localName
						 && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
			// A newVersion of another type makes the cast throw InvalidCastException.
			return GetActions(ctx, (Dasta4.lvuzn)newVersion);
		}
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, Dasta4.lvuzn newVersion) {
			return base.GetActions(ctx, newVersion);
		}
		public lvuzn CopyTo(lvuzn dest, MappingContext ctx) 
		{
			// Add returns false when dest was already added, so a shared or cyclic reference is
			// not filled twice.
			if (ctx.DestInstances.Add(dest) == false) return dest;

			CopyToAtomic(dest);
			// A null or empty VETA leaves dest.VETA as it was.
			if (VETA != null && VETA.Any())
				dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<lvuznVetaType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}
		public object Clone() { 
			// A fresh context means this object's whole graph is copied as new.
			return CopyTo(new lvuzn(), new MappingContext());
		}
		/// <summary>
		/// Copies only the nine attribute values by assignment; VETA is left alone.
		/// </summary>
		public lvuzn CopyToAtomic(lvuzn dest) {
			dest.dat_gen = this.dat_gen;
			dest.cas_gen = this.cas_gen;
			dest.ver_nclp = this.ver_nclp;
			dest.ver_ds = this.ver_ds;
			dest.uzivatel = this.uzivatel;
			dest.cis_klic = this.cis_klic;
			dest.e_vsid = this.e_vsid;
			dest.e_vsname = this.e_vsname;
			dest.e_vsverid = this.e_vsverid;
			return dest;

		}

		public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			// When ctx already holds a node for this object, its children are copied into _n
			// instead of mapping again.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null)
				_n = new obvaRel.Xsd.Node {
					Name = "lvuzn"
				};
			obvaRel.Xsd.Node xSrc;
			if (ctx.TryGetNode(this, out xSrc)) {
				_n.AddChildrenFromTypeNode(xSrc);
				return _n;
			} else
				return base.ToNode(_n, ctx);
		}

	}
}
