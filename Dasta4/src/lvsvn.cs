using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
namespace Dasta4
{
	[DataContract(Name ="lvsvn",Namespace ="")]
	[Field(NodeUri ="lvsvn",XsdFile ="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	public class lvsvn :_lvsvnType, INativeSerializable, IValidatable, IVersioned<lvsvn>, ICloneable
	{
	
		// Overriden Serializer.
		public override void Serialize(System.Xml.XmlWriter xw) {

			base.Serialize(xw);
		}
		/// <summary>
		/// Version of Serialize which also generates root element name. Use it 
		/// only if you serialize one object, otherwise the serialized
		/// content is not well-formed (has multiple root elements).
		/// </summary>
		/// <param name="xw">Serialize to this writer.</param>
		public override void SerializeAsElement(System.Xml.XmlWriter xw) {

			xw.WriteStartElement("lvsvn","");

			Serialize(xw);


			xw.WriteEndElement();
		}

		/// <summary>
		/// Create instance from XML subtree in XmlReader. 
		/// </summary>
		/// <param name="xr">XML Reader, whose subtree defines deserialized subtree.</param>
		/// <returns>New instance initialized from the current XmlReader subtree.</returns>
		public static lvsvn Deserialize(XmlReaderEx xr) {
			// A wrong node name is recorded rather than thrown, so parsing goes on and all
			// deviations are reported together.
			if(!CanDeserialize(xr,"lvsvn","")) {
				xr.AddException(new UnexpectedNodeException("':lvsvn'",xr) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=(int?)571});
			}
			#region Unexpected attributes
			// Any attribute outside the expected set is recorded as an error, but parsing
			// continues; namespace declarations and xsi attributes are always accepted.
			if(xr.MoveToFirstAttribute()) {
				var Expected=new HashSet<string> {
					":dat_gen"
					,":cas_gen"
					,":ver_nclp"
					,":ver_ds"
					,":uzivatel"
					,":cis_klic"
					,":e_vsid"
					,":e_vsname"
					,":e_vsverid"
				};

				do {
					if(xr.NamespaceURI!="http://www.w3.org/2000/xmlns/"&&
						xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance"&&
						!Expected.Contains(xr.NamespaceURI + ":" + xr.LocalName)
					) {

						xr.AddException(new UnexpectedAttributeException(xr) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=(int?)571});
					}
				} while(xr.MoveToNextAttribute());
			}
			#endregion // Unexpected attributes
			var o=new lvsvn();
			if(xr.MoveToAttribute("dat_gen","")) xr.Try(()=>o.dat_gen=Date.Parse(xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",869);
			if(xr.MoveToAttribute("cas_gen","")) xr.Try(()=>o.cas_gen=Time.Parse(xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",870);
			if(xr.MoveToAttribute("ver_nclp","")) xr.Try(()=>o.ver_nclp=xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",871);
			if(xr.MoveToAttribute("ver_ds","")) xr.Try(()=>o.ver_ds=xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",872);
			if(xr.MoveToAttribute("uzivatel","")) xr.Try(()=>o.uzivatel=xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",873);
			if(xr.MoveToAttribute("cis_klic","")) xr.Try(()=>o.cis_klic=xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",874);
			if(xr.MoveToAttribute("e_vsid","")) xr.Try(()=>o.e_vsid=xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",875);
			if(xr.MoveToAttribute("e_vsname","")) xr.Try(()=>o.e_vsname=xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",876);
			if(xr.MoveToAttribute("e_vsverid","")) xr.Try(()=>o.e_vsverid=xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",877);
			// The attribute lookups move the reader onto attributes; IsEmptyElement and Depth
			// below need it back on the element.
			xr.MoveToElement(); //Moves the reader back to the element node.

			#region Children Elements
			if(!xr.IsEmptyElement) {
				int initialDepth=xr.Depth;

				xr.ObjectParsingStart(o);

				// Advance from the start tag to the first child; the VETA loop below expects the
				// reader to sit on a child or on the end tag.
				xr.Read();
				#region VETA
				{
					var lo = new BindingList<lvsvnVetaType>();
					// Consumes consecutive VETA elements only; the first non-VETA node stops the
					// loop and is reported below as unprocessed.
					while(lvsvnVetaType.CanDeserialize(xr,"VETA","")) {
							lo.Add(lvsvnVetaType.Deserialize(xr));
					}
					// VETA is always assigned a list here, empty when no VETA rows are present, so
					// a non-empty element never leaves it null.
					o.VETA=lo;
				}
				#endregion //VETA


				//Unprocessed elements.
				if(xr.NodeType!=XmlNodeType.EndElement) {
					// Skip the rest of the subtree by reading until the depth returns to the start
					// tag's depth, so the final Read leaves the element.
					xr.AddException(new UnexpectedNodeException(xr) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr=(int?)571});
					while(xr.Read() && xr.Depth!=initialDepth);
				};

			} else xr.ObjectParsingStart(o);
			#endregion // Children Elements
			// In both branches the reader sits on the end tag or on the self-closed element, so
			// one Read moves past this record.
			xr.Read();// Move after the end of element
			xr.ObjectParsingEnd(o);
			
			return o;
		}

		/// <summary>
		/// Create instance from XML stream.
		/// </summary>
		/// <param name="sr">XML stream containing the instance.</param>
		/// <returns>New instance initialized from the XML stream.</returns>
		public static lvsvn Deserialize(Stream sr,string path = null) {
			using(var xr=XmlReaderEx.Create(sr,null,path)) {
				lvsvn o = null;
				try {
					o= Deserialize(xr);
					// Content left after the root element counts as a deviation, reported with the
					// rest.
					if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.",xr));
				} catch(Exception ex) {
					// Exceptions are collected, not thrown directly, so the reader's already
					// recorded deviations are thrown together with them.
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		/// <summary>
		/// Create instance from string.
		/// </summary>
		/// <param name="s">String with XML instance serialization.</param>
		/// <returns>New instance initialized from string.</returns>
		public static lvsvn Deserialize(string s) {
			// The string is encoded as UTF-8 bytes before parsing.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}


		/// <summary>
		/// Create instance from XML file.
		/// </summary>
		/// <param name="path">Path to the XML file.</param>
		/// <returns>New instance initialized from XML file.</returns>
		public static lvsvn DeserializeFromFile(string path) {
			using(FileStream fs=System.IO.File.OpenRead(path)) {
				return Deserialize(fs);
			}
		}

		/// <summary>
		/// Create instance from XML file Async.
		/// </summary>
		/// <param name="path">Path to the XML file.</param>
		/// <returns>
		/// New instance initialized from XML file.
		/// When exception is thrown during deserialization, it is passed to awaiting context.
		/// </returns>
		public async static Task<lvsvn> DeserializeFromFileAsync(string path) {
			// copy the file content to memory buffer first, so the file is kept open as little as possible.
			using(var tmp = new MemoryStream()) {
				using(FileStream fs=System.IO.File.OpenRead(path)) {
					await fs.CopyToAsync(tmp);
				}
				// Rewind after the copy, otherwise the reader would start at the end of the buffer
				// and see no content.
				tmp.Position=0;
				
				return Deserialize(tmp);
			}
		}

		/// <summary>
		///Determines whether the current node in the XmlReader can be deserialized.
		/// </summary>
		/// <param name="xr">XmlReader which is checked.</param>
		/// <returns>True if xr is on a start element with the given local name and namespace. False otherwise.</returns>
		public static bool CanDeserialize(XmlReaderEx xr,string localName,string ns) {
			return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==System.Xml.XmlNodeType.Element;
		}        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) => GetActions(ctx, (lvsvn)newVersion);
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx,lvsvn newVersion) {
            return base.GetActions(ctx, newVersion);
            
        }
        #region Manual part
	//Place any additional code here
		[XmlIgnore]
		[Field(Optional=false,Required=true,NodeUri ="lvsvn:__Parent")]
		[DataMember(Name ="__Parent")]
		[XmlElement(ElementName="__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent { get => _parent;  set => _parent=value; }
		private object _parent;

	#endregion
		public lvsvn CopyTo(lvsvn dest,MappingContext ctx){
			// Returns at once when dest was already filled in this context, which stops infinite
			// recursion on cycles and keeps shared instances shared.
			if(!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);

			// Each row is copied into the instance the context maps to it; an empty or null source
			// list leaves dest.VETA unchanged.
			if(VETA!=null && VETA.Any()) dest.VETA=VETA.Select(o=>o.CopyTo(ctx.GetInstance<lvsvnVetaType>(o),ctx)).ToBindingList();
			ctx.AfterCopy(this,dest);
			return dest;
		}

		/// <summary>
		/// A fresh context per clone means no instances are shared with earlier copies.
		/// </summary>
		public object Clone() => this.CopyTo(new lvsvn(),new MappingContext());
		/// <summary>
		/// Copies only the attributes, not the VETA rows or the parent reference.
		/// </summary>
		public lvsvn CopyToAtomic(lvsvn dest){
			//Primitive types
			dest.dat_gen=this.dat_gen;
			dest.cas_gen=this.cas_gen;
			dest.ver_nclp=this.ver_nclp;
			dest.ver_ds=this.ver_ds;
			dest.uzivatel=this.uzivatel;
			dest.cis_klic=this.cis_klic;
			dest.e_vsid=this.e_vsid;
			dest.e_vsname=this.e_vsname;
			dest.e_vsverid=this.e_vsverid;
			return dest;
		}
		public override Node ToNode(Node _n = null,INodeMap ctx = null) {
			// Without a caller context each call starts its own, so node reuse works only within
			// one mapping.
			if(ctx==null) ctx=new MappingContextBase();
			if(_n==null) _n=new Node(){Name = @"lvsvn"};
            // An object already mapped in this context contributes the existing node's children
            // instead of being mapped again, avoiding repeated subtrees on shared or cyclic
            // references.
            if(ctx.TryGetNode(this,out var tn)){
                _n.AddChildrenFromTypeNode(tn);
                return _n;
            }
			return base.ToNode(_n,ctx);
		}
	}
}
