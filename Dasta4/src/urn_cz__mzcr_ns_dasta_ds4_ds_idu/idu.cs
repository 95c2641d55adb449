/*
 * Reads and writes the DASTA root element "idu" in the namespace urn:cz-mzcr:ns:dasta:ds4:ds_idu,
 * whose only child is the optional "nr" element; the content itself is handled by the base type
 * _iduType. Deserialization does not stop at the first problem: each unexpected node or attribute
 * is recorded on the XmlReaderEx and parsing goes on. The stream overload then raises the
 * collected problems together, and the string and file overloads all route through it. Copying,
 * cloning and conversion to a Node share a mapping context, so an object already handled is not
 * processed again.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu 
{
	[global::System.Runtime.Serialization.DataContractAttribute(Name="idu", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu")]
	[global::obvaRel.Util.Field(Label="*idu – Národní zdravotnický informační systém", Description="Popis rozhraní datové bloku pro ÚZIS. Blok je součástí struktur standardu DASTA.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:idu", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
	public class idu : _iduType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<idu>, global::System.ICloneable{
	public override void Serialize(global::System.Xml.XmlWriter xw) {
			// Writes only the content; SerializeAsElement wraps it in the idu start and end tags.
			base.Serialize(xw);
	}
		
	public override void SerializeAsElement(global::System.Xml.XmlWriter xw) {
		
		xw.WriteStartElement("idu", @"urn:cz-mzcr:ns:dasta:ds4:ds_idu");
			Serialize(xw);
			xw.WriteEndElement();
	}

		public static new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.idu Deserialize(global::obvaRel.Xsd.XmlReaderEx xr){
			// Recording the exception does not stop parsing, so a wrongly named element is still
			// read as idu.
			if(!CanDeserialize(xr,"idu",@"urn:cz-mzcr:ns:dasta:ds4:ds_idu"))
				xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException("'urn:cz-mzcr:ns:dasta:ds4:ds_idu:idu'",xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2467 });

			// Namespace declarations and xsi attributes such as xsi:type pass; any other first
			// attribute is reported.
			if(xr.MoveToFirstAttribute()){
				if(xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/")
					if(xr.NamespaceURI != global::System.Xml.Schema.XmlSchema.InstanceNamespace)
						xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2467 });
			}

		var res=new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.idu();

		// Returns the reader from the attribute to the element, so IsEmptyElement describes idu
		// itself.
		xr.MoveToElement();
		// The depth of idu is saved so that unknown content can later be skipped back to its
		// closing tag.
		if(!xr.IsEmptyElement){			int depth1 = xr.Depth;
			xr.ObjectParsingStart(res);

			xr.Read();

				// nr is optional; if the first child is not nr, res.nr stays unset.
				if(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu._iduType._nrType.CanDeserialize(xr,"nr",@"urn:cz-mzcr:ns:dasta:ds4:ds_idu")) res.nr=global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu._iduType._nrType.Deserialize(xr);

			// Anything left here except the closing tag is reported, and the loop reads until the
			// depth returns to depth1, which is the closing tag of idu.
			if(xr.NodeType != global::System.Xml.XmlNodeType.EndElement) {
				xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 2467 });
				while(xr.Read()){
					if(xr.Depth == depth1)
						break;
				}
			}
		} else xr.ObjectParsingStart(res);


		// Consumes the end tag, or the empty element, so the reader stands after idu.
		xr.Read();

		xr.ObjectParsingEnd(res);
		return res;
		}

		public new static global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.idu Deserialize(global::System.IO.Stream sr, string? path = null) {
			using(var xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
				global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.idu? ret = null;
				try {
					ret = Deserialize(xr);
					// Any content after the root element, such as a second element, is reported as
					// not fully parsed.
					if(!xr.EOF){
						xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.",xr));
					}
				}
				catch(global::System.Exception exup){
					// A thrown exception is added to the recorded ones, so all are reported
					// together after the try block.
					xr.AddException(exup);
				}
				xr.ThrowExceptionsIfAny();
				return ret;
			}
		}

		public static new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.idu? Deserialize(string s){
			// The string is encoded as UTF-8 bytes before parsing.
			return Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.idu? DeserializeFromFile(string path){
			using(var sr = global::System.IO.File.OpenRead(path))
				return Deserialize(sr);
		}

		public static new async global::System.Threading.Tasks.Task<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.idu> DeserializeFromFileAsync(string path) {
			using(var ms = new global::System.IO.MemoryStream()) {
				using(var fr = global::System.IO.File.OpenRead(path)){
					// The whole file is copied into memory, and Position is reset to 0; without
					// this the parser would start at the end of the stream.
					await fr.CopyToAsync(ms);
					ms.Position = 0;
					return Deserialize(ms);
				}
			}
		}

		
		public static new bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr,string localName, string ns) => xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;

		/// <summary>
		/// A newVersion that is not an idu throws InvalidCastException.
		/// </summary>
		public new global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx,object newVersion) => GetActions(ctx,(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.idu) newVersion);
		public new global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx,global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.idu newVersion) => base.GetActions(ctx,(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu._iduType)newVersion);
	
			private object? parent;
		/// <summary>
		/// Pro interni pouziti WS dokumentu
		/// </summary>
		[global::obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:idu:__Parent")]
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
		[global::System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		public object? __Parent { 
			get=> parent; 
			set=> parent=value; 
		}


	public idu CopyTo(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.idu dest, global::obvaRel.Util.MappingContext  ctx) {
		// If dest was already filled in this context, it is returned as is, so shared or circular
		// references are copied once.
		if(!ctx.DestInstances.Add(dest))
			return dest;
		// GetInstance supplies the destination for nr from the context, so the same source nr
		// always maps to one copy; a null nr clears dest.nr.
		if(nr!=null) dest.nr=nr.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu._iduType._nrType>(nr),ctx); else dest.nr=default;


		ctx.AfterCopy(this,dest);
		return dest;
		}

		/// <summary>
		/// Uses a fresh context, so the clone shares no copied instances with earlier copies.
		/// </summary>
		public object Clone() => CopyTo(new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.idu(),new global::obvaRel.Util.MappingContext());
		/// <summary>
		/// Copies no fields and returns dest unchanged.
		/// </summary>
		public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.idu CopyToAtomic(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.idu dest) {
			return dest;
			}
	
	public override global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node? _n=null, global::obvaRel.Xsd.INodeMap? ctx=null){
		ctx??=new global::obvaRel.Util.MappingContextBase();
	_n??=new global::obvaRel.Xsd.Node { Name="idu" }; 
		global::obvaRel.Xsd.Node? typeNode;
		// If this object was already converted in ctx, that node's children are attached instead
		// of building them again.
		if(ctx.TryGetNode(this,out typeNode)){
			_n.AddChildrenFromTypeNode(typeNode);
			return _n;
		}
		return base.ToNode(_n, ctx);
	}

	}

}
