/*
 * Maps the os element of the ds032002 schema to a class and reads it with a hand-written reader
 * walk. The walk checks the element name, rejects unknown attributes, reads the typ attribute and
 * an optional obsah2 child. Problems are recorded on the XmlReaderEx instead of being thrown at
 * once. The stream, string and file entry points wrap that walk and then raise all recorded
 * problems together. Writing wraps the base type's output in the os element. Copying moves obsah2
 * and typ into a destination tracked by a MappingContext, so an instance reached twice is copied
 * once.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Threading.Tasks;
using System.IO;
namespace Dasta4.http___tempuri_org_ds032002
{
    #region Types

    [ obvaRel.Util.Field(NodeUri="http://tempuri.org/ds032002:os",XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public  class os  :  _osType, obvaRel.Util.INativeSerializable
    {
        /// <summary>
        /// Writes only the content; SerializeAsElement adds the enclosing element.
        /// </summary>
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("os","http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }

        
        /// <summary>
        /// The reader must be on the os start tag; a name mismatch is recorded, but parsing still
        /// goes on.
        /// </summary>
        public static os Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            if (!CanDeserialize(xr,"os","http://tempuri.org/ds032002")) 
                xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("'http://tempuri.org/ds032002:os'", xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 3281 });

            if (xr.MoveToFirstAttribute()) {
              // Keys are namespace plus ":" plus local name, so the unqualified typ attribute,
              // with an empty namespace, becomes ":typ"; namespace declarations and xsi attributes
              // are always allowed.
              var attrs = new HashSet<string>(){":typ"};
              do {
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" 
                 && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
                 && !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                  xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 3281 });
              } while(xr.MoveToNextAttribute());
            }

            var o = new os();

                if (xr.MoveToAttribute("typ",""))
                    xr.Try( () => o.typ = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds032002.xsd", 3286);
                // This returns the reader from the attribute to the element, so IsEmptyElement and
                // Read act on the element itself.
                xr.MoveToElement(); 
            
            if (!xr.IsEmptyElement) {
                // The depth of os is kept so that unexpected content can be skipped up to the
                // matching end tag.
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();

            
				    // Only a first child named obsah2 is read; ReadElementContentAsString also
				    // moves past its end tag.
				    if (xr.IsElement("obsah2","http://tempuri.org/ds032002") && !xr.SkipNill()) 
				        xr.Try( () => o.obsah2 = xr.ReadElementContentAsString(),"C:\\hg\\dasta4\\ds032002.xsd", 2979);
				   


            
                // For example, with os at depth 1 its children sit at depth 2, so skipping stops
                // at the next node back at depth 1, which is the os end tag.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                  xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 3281 });
                  while(xr.Read() && xr.Depth!=depth);
                }
            } else
                xr.ObjectParsingStart(o);
            
            // This steps past the end tag or the empty element, leaving the reader on whatever
            // follows os.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        
        /// <summary>
        /// Thrown exceptions are added to the recorded ones. Content left after os counts as a
        /// problem. Everything is then thrown together.
        /// </summary>
        public static os Deserialize(Stream sr, string path = null) {
            using(var xr = XmlReaderEx.Create(sr, path: path)) {
                os o = null;
                try {
                    o = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch(Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        /// <summary>
        /// The string is encoded as UTF-8 bytes before parsing.
        /// </summary>
        public static os Deserialize(string s) {
            return Deserialize(new System.IO.MemoryStream(System.Text.UTF8Encoding.UTF8.GetBytes(s)));
        }

        public static os DeserializeFromFile(string path) {
            using(var str = System.IO.File.OpenRead(path))
                return Deserialize(str);
        }

        /// <summary>
        /// The whole file is read asynchronously into memory, but parsing is synchronous. The
        /// position reset is needed, or the reader would start at the end of the buffer.
        /// </summary>
        public static async Task<os> DeserializeFromFileAsync(string path) {
          using(var memStr = new MemoryStream()) {
            using(var str = System.IO.File.OpenRead(path))
                await str.CopyToAsync(memStr);
            memStr.Position = 0;
            return Deserialize(memStr);
          }
        }

        /// <summary>
        /// All three must match, so an attribute or end tag with the same name is refused.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }


              /// <summary>
              /// These attributes keep the parent link out of XML serialization and out of the
              /// mapped data model.
              /// </summary>
              [System.Xml.Serialization.XmlIgnore]
              [ obvaRel.Util.Field(Required=true,Optional=false,NodeUri="http://tempuri.org/ds032002:os:__Parent")]
              [System.ComponentModel.DataAnnotations.Schema.NotMapped]
              public object __Parent
                  {
                  get {return this._parent; }
                  set { this._parent=value;
                }
              }
              private object _parent;





        public os CopyTo(os  dest, MappingContext ctx) {
            // HashSet.Add returns false for a destination already in the set, so repeated or
            // cyclic references return early without copying again.
            if (!ctx.DestInstances.Add(dest)) // this branch ensures, not to process the same instance more times
              return dest;
              CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }


        /// <summary>
        /// Each clone uses a fresh context, so no earlier copy can make it skip work.
        /// </summary>
        public object Clone() {
            return CopyTo(new os(), new MappingContext());
        }


            /// <summary>
            /// Copies only obsah2 and typ; __Parent is not carried over.
            /// </summary>
            public os CopyToAtomic(os  dest) {
        
        dest.obsah2 = this.obsah2;
        
        dest.typ = this.typ;
        
                return dest;
                }

                /// <summary>
                /// When the context already holds a node for this instance, its children are reused
                /// instead of being built again; otherwise the base type builds the node.
                /// </summary>
                public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null) {
                    if (ctx == null)
                        ctx = new obvaRel.Util.MappingContextBase();
                    if (_n == null)
                        _n = new obvaRel.Xsd.Node() { Name = "os" };
                    obvaRel.Xsd.Node tn;
                    if (ctx.TryGetNode(this, out tn)) {
                        _n.AddChildrenFromTypeNode(tn);
                        return _n;
                    }
                    return base.ToNode(_n, ctx);
                }
              
    }
    #endregion

}
