/*
 * Reads and writes the lotplop XML element, whose attributes and repeated VETA children are kept
 * in the base type. Deserialize(XmlReaderEx) checks the element name, rejects unknown attributes,
 * parses the known ones, then reads VETA children until some other node appears; mismatches are
 * recorded on the reader with AddException and parsing goes on. The stream, string and file
 * overloads wrap that in a reader and call ThrowExceptionsIfAny at the end. CopyTo and Clone copy
 * the attributes through CopyToAtomic and copy VETA items through a shared MappingContext, and
 * ToNode builds a tree node.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4  {
	/// lotplop = element lotplop { _lotplopType }
	[global::obvaRel.Util.FieldAttribute(NodeUri="lotplop", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[global::System.Runtime.Serialization.DataContract(Name="lotplop", Namespace="")]
	public class lotplop : _lotplopType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<global::Dasta4.lotplop>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
	{
		#region Serialization

		/// <summary>
		/// Writes only the content through the base class, without an enclosing element.
		/// </summary>
		public override void Serialize(XmlWriter xw) {
			base.Serialize(xw);		
		}
		
		/// <summary>
		/// Wraps the content in a lotplop start and end tag with an empty namespace, giving a
		/// complete element.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("lotplop", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		#endregion Serialization


		#region Deserialization
		public static global::Dasta4.lotplop Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
			// A wrong element name is recorded but parsing still continues, so the object may be
			// filled from an unrelated node.
			if(!CanDeserialize(xr, "lotplop", "")) {
				xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException("':lotplop'", xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 418 }); // this << "lotplop"
			}
			//attributes
			if(xr.MoveToFirstAttribute()) {
				// Keys are the namespace, a colon and the local name. These attributes are
				// unqualified, so dat_gen is looked up as ":dat_gen". Attributes in the xmlns and
				// schema-instance namespaces are never reported.
				var set50 = new global::System.Collections.Generic.HashSet<string> {":dat_gen",":cas_gen",":ver_nclp",":ver_ds",":uzivatel",":cis_klic",":e_vsid",":e_vsname",":e_vsverid"}; 
				do {
					if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !set50.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 418 });  // this << "lotplop"
				} while(xr.MoveToNextAttribute());
			}
			
			// Each attribute is looked up by name. Its parse runs inside xr.Try with the schema
			// line used for its error, and the remaining attributes are still read.
			var o = new global::Dasta4.lotplop();
			if(xr.MoveToAttribute("dat_gen", ""))
				xr.Try(()=> o.dat_gen = global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
			
			if(xr.MoveToAttribute("cas_gen", ""))
				xr.Try(()=> o.cas_gen = global::obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
			
			if(xr.MoveToAttribute("ver_nclp", ""))
				xr.Try(()=> o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
			
			if(xr.MoveToAttribute("ver_ds", ""))
				xr.Try(()=> o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
			
			if(xr.MoveToAttribute("uzivatel", ""))
				xr.Try(()=> o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
			
			if(xr.MoveToAttribute("cis_klic", ""))
				xr.Try(()=> o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
			
			if(xr.MoveToAttribute("e_vsid", ""))
				xr.Try(()=> o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
			
			if(xr.MoveToAttribute("e_vsname", ""))
				xr.Try(()=> o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
			
			if(xr.MoveToAttribute("e_vsverid", ""))
				xr.Try(()=> o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
			
			// Moves the reader from the last attribute back to the element, so IsEmptyElement and
			// Depth describe the element itself.
			xr.MoveToElement();
			
			if(!xr.IsEmptyElement) {
				// The element's depth lets error recovery skip forward to this element's own end
				// tag.
				int depth51 = xr.Depth;
				
				xr.ObjectParsingStart(o);

				xr.Read();
				
				
				//nodes
				var list54 = new global::System.ComponentModel.BindingList<lotplopVetaType>();
				// Each VETA Deserialize call leaves the reader on the next node. The loop stops at
				// the first node that is not a VETA element, and with no VETA children an empty
				// list is stored.
				while(lotplopVetaType.CanDeserialize(xr, "VETA", "")) {
					list54.Add(lotplopVetaType.Deserialize(xr));
				}
				o.VETA = list54;
				
				// Any node other than the end tag is unexpected. It is recorded, and the reader
				// advances until it is back at the remembered depth.
				if(xr.NodeType != global::System.Xml.XmlNodeType.EndElement) {
					xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 418 });
					while(xr.Read()) { if(xr.Depth == depth51) break; }
				} 
			} else xr.ObjectParsingStart(o);
			
			// Steps past the end tag, or past the empty element, so a caller's reader sits on the
			// following node.
			xr.Read();
			xr.ObjectParsingEnd(o);

			return o;
		}

		public static global::Dasta4.lotplop Deserialize(global::System.IO.Stream sr, string path = null) {
			using(var xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
				global::Dasta4.lotplop res = null;
				try {
					res = Deserialize(xr);
					// Content left after the root element is recorded as not fully parsed.
					if(!xr.EOF)
						xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch(global::System.Exception ex) {
					// Exceptions thrown during parsing join the recorded ones, so all are raised
					// together by ThrowExceptionsIfAny.
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return res;
			}	
		}
		
		/// <summary>
		/// The string is encoded as UTF-8 before parsing.
		/// </summary>
		public static global::Dasta4.lotplop Deserialize(string s) {
			return Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		public static global::Dasta4.lotplop DeserializeFromFile(string path) {
			using(var fs = global::System.IO.File.OpenRead(path)) {
				return Deserialize(fs);
			}
		}
		
		/// <summary>
		/// Copies the whole file into memory asynchronously, then parses synchronously. The
		/// position reset is needed because the copy leaves the stream at its end.
		/// </summary>
		public static async global::System.Threading.Tasks.Task<global::Dasta4.lotplop> DeserializeFromFileAsync(string path) {
			using(var ms = new global::System.IO.MemoryStream()) {
				using(var fs = global::System.IO.File.OpenRead(path)) {
					await fs.CopyToAsync(ms);
					ms.Position = 0;
					return global::Dasta4.lotplop.Deserialize(ms);
				}
			}
		}
		
		/// <summary>
		/// Matches only element nodes with exactly this name and namespace.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns &&  xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		#endregion Deserialization
				
		#region Actions

		/// <summary>
		/// Casts to lotplop; an object of another type throws InvalidCastException.
		/// </summary>
		public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (lotplop)newVersion);
		}
		
		public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, lotplop newVersion) {
			return base.GetActions(ctx, newVersion);
		}
	
		#endregion Actions
		
		#region Validation
	
		/// <summary>
		/// Pointer to the parent document.
		/// </summary>
		[global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="lotplop:__Parent")]
		[global::System.Runtime.Serialization.DataMember(Name="__Parent")]
		[global::System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[XmlIgnore]
		public object __Parent { get; set; }
		#endregion Validation
		
		#region Cloning
		/// <summary>
		/// If dest is already registered in this context it is returned as is, so an object reached
		/// twice is not copied again.
		/// </summary>
		public lotplop CopyTo(lotplop dest, MappingContext ctx) {
			if(!ctx.DestInstances.Add(dest))
				return dest;
			// Copies attributes first. VETA is copied only when non-null and non-empty; otherwise
			// dest.VETA keeps its value.
			CopyToAtomic(dest);
		
			// VETA
			if(this.VETA != null && this.VETA.Any())
				dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList();
	
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Uses a fresh context, so nothing is shared with earlier copies.
		/// </summary>
		public object Clone() { return this.CopyTo(new lotplop(), new MappingContext()); }
		
		#region CopyToAtomic
		/// <summary>
		/// Assigns the nine attribute values directly; VETA is not touched here.
		/// </summary>
		public lotplop CopyToAtomic(lotplop dest)
	    {
	        // dat_gen
	        dest.dat_gen = dat_gen;
			
	        // cas_gen
	        dest.cas_gen = cas_gen;
			
	        // ver_nclp
	        dest.ver_nclp = ver_nclp;
			
	        // ver_ds
	        dest.ver_ds = ver_ds;
			
	        // uzivatel
	        dest.uzivatel = uzivatel;
			
	        // cis_klic
	        dest.cis_klic = cis_klic;
			
	        // e_vsid
	        dest.e_vsid = e_vsid;
			
	        // e_vsname
	        dest.e_vsname = e_vsname;
			
	        // e_vsverid
	        dest.e_vsverid = e_vsverid;
			
	        return dest;
		}
		#endregion CopyToAtomic
		#endregion Cloning

		#region Node

		/// <summary>
		/// Creates a default context and a node named lotplop when none are given. If the context
		/// has no node mapped for this object, the base builds it; otherwise the mapped node's
		/// children are added.
		/// </summary>
		public override global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
			if(ctx == null)
				ctx = new global::obvaRel.Util.MappingContextBase();
			if(_n == null)
				_n = new global::obvaRel.Xsd.Node() { Name = "lotplop" };
			global::obvaRel.Xsd.Node _nx;
			if(!ctx.TryGetNode(this, out _nx))
				return base.ToNode(_n, ctx);
			_n.AddChildrenFromTypeNode(_nx);
			return _n;
		}

		#endregion Node
	}
}

#pragma warning restore 1591
