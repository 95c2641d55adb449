using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Linq;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations.Schema;
namespace Dasta4.http___tempuri_org_ds032002 {
	[Field(NodeUri = "http://tempuri.org/ds032002:lo", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
	public class lo: _loType, INativeSerializable {
		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);
		}
		/// <summary>
		/// Wraps the inherited Serialize output in an lo start and end tag, so the caller writes
		/// only the content.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("lo", "http://tempuri.org/ds032002");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		public static lo Deserialize(XmlReaderEx xr) {
			// A wrong element name is recorded, not thrown, and reading goes on at the current
			// node.
			if(!CanDeserialize(xr, "lo", "http://tempuri.org/ds032002"))
				xr.AddException(new UnexpectedNodeException(@"'http://tempuri.org/ds032002:lo'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1535 });
			if(xr.MoveToFirstAttribute()) {
				// Keys are the namespace URI, a colon and the local name; unqualified attributes
				// have an empty namespace, so each allowed key starts with a colon.
				var _attrNames_ = new HashSet<string> { ":id_lo_is", ":indikace", ":urg", ":dodani", ":duv_objed" };
				do {
					// Namespace declarations and xsi attributes are always allowed; anything else
					// not in the set is reported, then skipped.
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !_attrNames_.Contains(xr.NamespaceURI+":"+xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1535 });
				} while(xr.MoveToNextAttribute());
			}
			var o_ = new lo();
			// Each read runs inside xr.Try with the schema line of that attribute, so a bad value
			// is tied to its definition in the report.
			if(xr.MoveToAttribute("id_lo_is", "")) { xr.Try(() => o_.id_lo_is=xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1555); }
			if(xr.MoveToAttribute("indikace", "")) { xr.Try(() => o_.indikace=xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1556); }
			if(xr.MoveToAttribute("urg", "")) { xr.Try(() => o_.urg=xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1564); }
			if(xr.MoveToAttribute("dodani", "")) { xr.Try(() => o_.dodani=xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1574); }
			if(xr.MoveToAttribute("duv_objed", "")) { xr.Try(() => o_.duv_objed=xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1585); }
			// Returns from the attributes to the element itself, so that IsEmptyElement and Depth
			// describe lo.
			xr.MoveToElement();
			if(!xr.IsEmptyElement) {
				// The depth of lo is kept so leftover content can later be skipped up to the
				// matching end tag.
				var startDepth_ = xr.Depth; xr.ObjectParsingStart(o_);
				xr.Read();
				// Children are matched only in this order, each one once, and each is optional; an
				// element that comes after its slot has passed falls through to the leftover
				// branch below.
				if(dat_poc_hosp.CanDeserialize(xr, "dat_poc_hosp", "http://tempuri.org/ds032002")) o_.dat_poc_hosp = dat_poc_hosp.Deserialize(xr);
				if(los.CanDeserialize(xr, "los", "http://tempuri.org/ds032002")) o_.los = los.Deserialize(xr);
				if(__choiceType_0.CanDeserialize(xr, null, null)) o_._choice_0 = __choiceType_0.Deserialize(xr);
				if(dat_du.CanDeserialize(xr, "dat_du", "http://tempuri.org/ds032002")) o_.dat_du = dat_du.Deserialize(xr);
				// The three lists are always assigned, even when no item matched, so after reading
				// a non-empty element they are empty rather than null.
				var _lip = new BindingList<lip>();
				while(global::Dasta4.http___tempuri_org_ds032002.lip.CanDeserialize(xr, "lip", "http://tempuri.org/ds032002")) {
						_lip.Add(global::Dasta4.http___tempuri_org_ds032002.lip.Deserialize(xr));
				}
				o_.lip = _lip;
				var _dgz = new BindingList<dgz>();
				while(global::Dasta4.http___tempuri_org_ds032002.dgz.CanDeserialize(xr, "dgz", "http://tempuri.org/ds032002")) {
						_dgz.Add(global::Dasta4.http___tempuri_org_ds032002.dgz.Deserialize(xr));
				}
				o_.dgz = _dgz;
				var _loi = new BindingList<loi>();
				while(global::Dasta4.http___tempuri_org_ds032002.loi.CanDeserialize(xr, "loi", "http://tempuri.org/ds032002")) {
						_loi.Add(global::Dasta4.http___tempuri_org_ds032002.loi.Deserialize(xr));
				}
				o_.loi = _loi;
				if(__choiceType_1.CanDeserialize(xr, null, null)) o_._choice_1 = __choiceType_1.Deserialize(xr);
				// Anything still unread, such as a dat_du placed after the loi items, is reported,
				// and the loop reads forward until the depth returns to that of lo, i.e. to its
				// end tag.
				if(xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1535 });
					while(xr.Read() && xr.Depth != startDepth_) ;
				}
			} else xr.ObjectParsingStart(o_);
			// Steps past the end tag, or past the empty element, so the caller is left on the next
			// sibling.
			xr.Read();
			xr.ObjectParsingEnd(o_);
			return o_;
		}
		/// <summary>Opens Stream `sr' and deserializes 'lo' object from its content.
		/// Calls <see cref="Deserialize(XmlReaderEx)">Deserialize</see>.
		/// </summary>
		/// <param name="path">Source path or null</param>
		/// <exception cref="obvaRel.Xsd.XsdException">For errors found during deserialization.</exception>
		public static lo Deserialize(Stream sr, string path = null) {
			using(var xr = XmlReaderEx.Create(sr, null, path)) {
				lo o_=null;
				try {
					o_ = Deserialize(xr);
					// A reader not at EOF means content followed the root element, and that is
					// reported too.
					if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch(Exception ex) { xr.AddException(ex); }
				// Thrown exceptions are collected along with the recorded ones, so every problem
				// is raised together here.
				xr.ThrowExceptionsIfAny();
				return o_;
			}
		}
		/// <summary>Reads 'lo' in `s' and calls <see cref="Deserialize(Stream)">Deserialize(Stream)</see>.
		/// </summary>
		/// <exception cref="obvaRel.Xsd.XsdException">For errors found during deserialization.</exception>
		public static lo Deserialize(string s)
			=> Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		/// <summary>Opens the file at `path' in read-only mode and calls <see cref="Deserialize(Stream)">Deserialize(Stream)</see>.
		/// </summary>
		public static lo DeserializeFromFile(string path) {
			using(var input = File.OpenRead(path))
				return Deserialize(input);
		}
		/// <summary>Opens like <see cref="DeserializeFromFile(string)">DeserializeFromFile</see> does and calls <see cref="Deserialize(Stream)">Deserialize(Stream)</see>.
		/// </summary>
		public static async Task<lo> DeserializeFromFileAsync(string path) {
			// The file is copied to memory asynchronously; the parse itself still runs
			// synchronously.
			using(var ms_ = new MemoryStream())
			using(var input = File.OpenRead(path)) {
				await input.CopyToAsync(ms_);
				ms_.Position = 0;
				return Deserialize(ms_);
			}
		}
		/// <summary>Checks whether `xr' is positioned on the element `localName' in namespace `ns'.
		/// </summary>
		public new static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
			=> xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		[NotMapped]
		[XmlIgnore]
		[Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:lo:__Parent")]
		public object __Parent { get; set; }

		public lo CopyTo(lo dest, MappingContext ctx) {
			// If dest is already in the set, it is being filled or was filled before, so returning
			// it at once stops cycles and shared objects from being copied twice.
			if(!ctx.DestInstances.Add(dest)) return dest; //clone detection
			CopyToAtomic(dest);
			if(dat_poc_hosp != null) dest.dat_poc_hosp = dat_poc_hosp.CopyTo(ctx.GetInstance<dat_poc_hosp>(dat_poc_hosp), ctx);
			else dest.dat_poc_hosp = null;
			if(los != null) dest.los = los.CopyTo(ctx.GetInstance<los>(los), ctx);
			else dest.los = null;
			if(_choice_0 != null) dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(_choice_0), ctx);
			else dest._choice_0 = null;
			if(dat_du != null) dest.dat_du = dat_du.CopyTo(ctx.GetInstance<dat_du>(dat_du), ctx);
			else dest.dat_du = null;
			// Lists are replaced only when the source holds items; a null or empty source list
			// leaves dest's list as it was, unlike the single children, which are set to null.
			if(lip!=null&&lip.Any()) dest.lip = LinqUtil.ToBindingList(lip.Select(o => o.CopyTo(ctx.GetInstance<lip>(o), ctx)));
			if(dgz!=null&&dgz.Any()) dest.dgz = LinqUtil.ToBindingList(dgz.Select(o => o.CopyTo(ctx.GetInstance<dgz>(o), ctx)));
			if(loi!=null&&loi.Any()) dest.loi = LinqUtil.ToBindingList(loi.Select(o => o.CopyTo(ctx.GetInstance<loi>(o), ctx)));
			if(_choice_1 != null) dest._choice_1 = _choice_1.CopyTo(ctx.GetInstance<__choiceType_1>(_choice_1), ctx);
			else dest._choice_1 = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// A new MappingContext makes each Clone an independent deep copy.
		/// </summary>
		public object Clone() => CopyTo(new lo(), new MappingContext());
		public lo CopyToAtomic(lo dest) {
			dest.id_lo_is = id_lo_is;
			dest.indikace = indikace;
			dest.urg = urg;
			dest.dodani = dodani;
			dest.duv_objed = duv_objed;
			return dest;
		}
		/// <summary>
		/// When the context already has a node for this object, its children are added to _n and
		/// the base mapping is skipped.
		/// </summary>
		public override Node ToNode(Node _n = null, INodeMap ctx = null) {
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new Node { Name = "lo" };
			if(ctx.TryGetNode(this, out var value)) {
				_n.AddChildrenFromTypeNode(value);
				return _n;
			}
			return base.ToNode(_n, ctx);
		}
	}
}
