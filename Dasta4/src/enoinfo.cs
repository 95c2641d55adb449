/*
 * Reads and writes the enoinfo XML element, and copies it. Its attributes map to scalar
 * properties, and its consecutive VETA children are collected into a BindingList. Parse problems
 * are recorded on the XmlReaderEx rather than thrown at once, so one pass can report many of them.
 * The Stream overload then throws them together. CopyTo, Clone and ToNode share a mapping context
 * that keeps already-visited objects from being copied or mapped twice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd.AtomicTypes;
using System.IO;
using System.Xml;
using obvaRel.Util;
using System.ComponentModel;
namespace Dasta4 {
	[Field(NodeUri="enoinfo", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[DataContract(Name="enoinfo", Namespace="")]
	public class enoinfo : _enoinfoType, INativeSerializable, IValidatable, IVersioned<enoinfo>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		private object parent;
		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
		}
		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("enoinfo", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		public static enoinfo Deserialize(XmlReaderEx xr) {
			// A wrong element name is only recorded, and parsing continues with the current node.
			if (!CanDeserialize(xr, "enoinfo", "")) xr.AddException(new UnexpectedNodeException("':enoinfo'", xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=112 });
			if (xr.MoveToFirstAttribute())
			{
				// Entries are "namespace:localName", so an attribute with no namespace such as
				// ver_ds becomes ":ver_ds". Names outside this set are reported, but parsing goes
				// on.
				HashSet<string> fas=new HashSet<string>{":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid"};
				do
				{
					if (!(xr.NamespaceURI=="http://www.w3.org/2000/xmlns/" || xr.NamespaceURI=="http://www.w3.org/2001/XMLSchema-instance" || fas.Contains(xr.NamespaceURI+":"+xr.LocalName))) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=112 });
				} while (xr.MoveToNextAttribute());
			}
			var o=new enoinfo();
			// Each read is wrapped in xr.Try with the schema line number, so one bad value does
			// not stop the remaining attributes from being read.
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen=new Nullable<Date>(Date.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen=new Nullable<Time>(Time.Parse(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp=xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds=xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel=xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic=xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid=xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname=xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid=xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
			// This returns the reader from the attributes to the element, which IsEmptyElement and
			// Depth need.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				var initialDepth=xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				{
					var ol=new BindingList<enoinfoVetaType>();
					while (enoinfoVetaType.CanDeserialize(xr, "VETA", ""))
					{
						ol.Add(enoinfoVetaType.Deserialize(xr));
					}
					// VETA is assigned even when no VETA child matched, giving an empty list. For
					// a self-closing element, VETA keeps its default instead.
					o.VETA=ol;
				}
				if (!(xr.NodeType==XmlNodeType.EndElement)) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=112 });
					// This skips the unexpected content until the reader is back at the element's
					// own depth, which is its end tag.
					while (xr.Read() && xr.Depth != initialDepth)
						;
				}
			}
			else
				xr.ObjectParsingStart(o);
			// This moves past the end tag, or past a self-closing element, so the caller's reader
			// sits on the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		public static enoinfo Deserialize(Stream sr, string path=null) {
			using (var xr = XmlReaderEx.Create(sr, null, path)) 
			{
				enoinfo o = null;
				try
				{
					o = Deserialize(xr);
					// Trailing content after the root element is reported as an error.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception e)
				{
					xr.AddException(e);
				}
				// Recorded problems and any caught exception surface here together.
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		public static enoinfo Deserialize(string s) {
			// The text is encoded as UTF-8 bytes before parsing.
			return enoinfo.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		public static enoinfo DeserializeFromFile(string path) {
			using (var f=File.OpenRead(path)) {
				return enoinfo.Deserialize(f);
			}
		}
		public static async System.Threading.Tasks.Task<enoinfo> DeserializeFromFileAsync(string path) {
			using (var m = new MemoryStream()) {
				using (var f=File.OpenRead(path)) {
					// Only the file read is asynchronous; parsing runs synchronously on the
					// buffered copy.
					await f.CopyToAsync(m);
				}
				// CopyToAsync leaves the position at the end, so it is rewound before parsing.
				m.Position=0;
				return enoinfo.Deserialize(m);
			}
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			// This matches only an element node with exactly this local name and namespace.
			return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==XmlNodeType.Element;
		}
		public List<DocumentAction> GetActions(ActionsContext ctx,object newVersion) {
			// The cast throws InvalidCastException when newVersion is of another type.
			return GetActions(ctx,(enoinfo)newVersion);
		}
		public List<DocumentAction> GetActions(ActionsContext ctx,enoinfo newVersion) {
			return base.GetActions(ctx,(_enoinfoType)newVersion);
		}
		[DataMember(Name="__Parent"), System.Xml.Serialization.XmlIgnore,System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[Field(Required = true, Optional = false, NodeUri = "enoinfo:__Parent"), System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
		public object __Parent {
			get {return parent;}
			set {parent = value;}
		}
		public enoinfo CopyTo(enoinfo dest,MappingContext ctx) {
			// If dest was already visited in this mapping, it is returned unchanged, so shared or
			// cyclic references are copied once.
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			// Each child goes through ctx.GetInstance, so a repeated source child maps to one
			// destination instance. A null or empty VETA leaves dest.VETA untouched.
			if (VETA!=null && VETA.Any()) dest.VETA=VETA.Select(o=>o.CopyTo(ctx.GetInstance<enoinfoVetaType>(o),ctx)).ToBindingList();
			ctx.AfterCopy(this,dest);
			return dest;
		}
		public object Clone() {
			// A fresh context makes the clone independent of any earlier copy.
			return CopyTo(new enoinfo(),new MappingContext());
		}
		public enoinfo CopyToAtomic(enoinfo dest) {
			dest.dat_gen=dat_gen;
			dest.cas_gen=cas_gen;
			dest.ver_nclp=ver_nclp;
			dest.ver_ds=ver_ds;
			dest.uzivatel=uzivatel;
			dest.cis_klic=cis_klic;
			dest.e_vsid=e_vsid;
			dest.e_vsname=e_vsname;
			dest.e_vsverid=e_vsverid;
			return dest;
		}
		public override Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx==null) ctx=new MappingContextBase();
			if (_n==null) _n=new Node{Name="enoinfo"};
			Node _n_existing;
			// For an object already mapped in ctx, this reuses the existing node's children
			// instead of mapping it again.
			if (ctx.TryGetNode(this, out _n_existing))
			{
				_n.AddChildrenFromTypeNode(_n_existing);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	}
}
