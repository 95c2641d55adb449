/*
 * Maps the lmidvan XML element to an object and back. The static Deserialize overloads all end up
 * in the XmlReaderEx version. That version checks attributes against a fixed set, reads nine
 * scalar attributes and a list of VETA children, and records parse problems on the reader rather
 * than stopping. CopyTo and Clone make deep copies through a MappingContext that tracks the
 * destinations already visited. ToNode, GetActions and Serialize pass work to the _lmidvanType
 * base.
 */
using System.Linq;
using System.Runtime.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;


namespace Dasta4 {
    using System;

    [Field(NodeUri="lmidvan", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataContract(Name="lmidvan", Namespace = "")]
    public class lmidvan : _lmidvanType, INativeSerializable, IValidatable, IVersioned<lmidvan>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Field(NodeUri="lmidvan:__Parent", Optional=false, Required=true)]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [DataMember(Name="__Parent")]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }

        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("lmidvan", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        public static lmidvan Deserialize(XmlReaderEx xr) {
                // A wrong element name is recorded as an exception, but parsing goes on and still
                // builds an object.
                if (!CanDeserialize(xr, "lmidvan", "")) xr.AddException(new UnexpectedNodeException("':lmidvan'", xr){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=301});

                if(xr.MoveToFirstAttribute()) {
                    System.Collections.Generic.HashSet<string> validAttrs = new System.Collections.Generic.HashSet<string>{":dat_gen",":cas_gen",":ver_nclp",":ver_ds",":uzivatel",":cis_klic",":e_vsid",":e_vsname",":e_vsverid"};
                    do {
                        // The xmlns and xsi namespaces are let through. Other attributes are
                        // checked as namespace + ":" + name, so an unqualified dat_gen becomes
                        // ":dat_gen", which is in the valid set.
                        if( xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                            xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                            !validAttrs.Contains(xr.NamespaceURI+":"+xr.LocalName)) {

                            xr.AddException(new UnexpectedAttributeException(xr) {
                                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                                XsdLineNr=301
                            });
                        }
                    } while(xr.MoveToNextAttribute());
                }

                var result = new lmidvan();

                // Each attribute is parsed inside xr.Try, tagged with a schema line number, so a
                // bad value is handled per attribute. Missing attributes leave the default value.
                if (xr.MoveToAttribute("dat_gen","")) xr.Try(()=>{result.dat_gen=Date.Parse(xr.ReadContentAsString());},"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",869);
                if (xr.MoveToAttribute("cas_gen","")) xr.Try(()=>{result.cas_gen=Time.Parse(xr.ReadContentAsString());},"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",870);
                if (xr.MoveToAttribute("ver_nclp","")) xr.Try(()=>{result.ver_nclp=xr.ReadContentAsString();},"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",871);
                if (xr.MoveToAttribute("ver_ds","")) xr.Try(()=>{result.ver_ds=xr.ReadContentAsString();},"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",872);
                if (xr.MoveToAttribute("uzivatel","")) xr.Try(()=>{result.uzivatel=xr.ReadContentAsString();},"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",873);
                if (xr.MoveToAttribute("cis_klic","")) xr.Try(()=>{result.cis_klic=xr.ReadContentAsString();},"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",874);
                if (xr.MoveToAttribute("e_vsid","")) xr.Try(()=>{result.e_vsid=xr.ReadContentAsString();},"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",875);
                if (xr.MoveToAttribute("e_vsname","")) xr.Try(()=>{result.e_vsname=xr.ReadContentAsString();},"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",876);
                if (xr.MoveToAttribute("e_vsverid","")) xr.Try(()=>{result.e_vsverid=xr.ReadContentAsString();},"C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",877);

                // Moves the reader from the last attribute back to the element, which
                // IsEmptyElement and Read need.
                xr.MoveToElement();
                if(!xr.IsEmptyElement) {
                    int dpth=xr.Depth;
                    xr.ObjectParsingStart(result);xr.Read();
                    var col_VETA = new System.ComponentModel.BindingList<lmidvanVetaType>();
                    // Reads VETA elements one after another until the current node is no longer a
                    // VETA element.
                    while(lmidvanVetaType.CanDeserialize(xr,"VETA","")) {
                        col_VETA.Add(lmidvanVetaType.Deserialize(xr));
                    }
                    // Whenever the element has content, VETA is assigned, even as an empty list.
                    result.VETA=col_VETA;

                    // Anything other than the closing tag after the VETA run is recorded once. The
                    // reader then skips forward until it returns to the element's own depth.
                    if(xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                        xr.AddException(new UnexpectedNodeException(xr){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=301});
                        while(xr.Read() && xr.Depth!=dpth);
                    }
                }
                else xr.ObjectParsingStart(result);xr.Read();
                // The xr.Read() just above sits outside the else, so it runs in both branches. It
                // consumes either the end tag or the empty element before ObjectParsingEnd.
                xr.ObjectParsingEnd(result);

                return result;
        }

        /// <summary>
        /// Parse failures, leftover content after the root and any thrown exception are all
        /// collected on the reader. They are then passed to ThrowExceptionsIfAny before the result
        /// is returned.
        /// </summary>
        public static lmidvan Deserialize(System.IO.Stream sr, string path=null) { using (XmlReaderEx xr=XmlReaderEx.Create(sr,null,path)) {
            lmidvan result=null;
            try {
                result=Deserialize(xr);
                if (!xr.EOF)
                    xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
            }
            catch(Exception e) {
                xr.AddException(e);
            }
            xr.ThrowExceptionsIfAny();
            return result;
        } }

        public static lmidvan Deserialize(string s) {
            // The string is encoded as UTF-8 bytes and parsed like a stream.
            return Deserialize(new System.IO.MemoryStream(System.Text.UTF8Encoding.UTF8.GetBytes(s)));
        }
        public static lmidvan DeserializeFromFile(string path) {
            using (var stream=System.IO.File.OpenRead(path)) {
                return Deserialize(stream);
            }
        }

    public static async System.Threading.Tasks.Task<lmidvan> DeserializeFromFileAsync(string path) {
        // The whole file is copied into memory asynchronously. Only the parse itself runs
        // synchronously on the buffered copy.
        using (var stream=new System.IO.MemoryStream()) {
            using (var fs=System.IO.File.OpenRead(path)) {
                await fs.CopyToAsync(stream);
            }
            stream.Position=0;
            return Deserialize(stream);
        }
    }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // All three must match: the namespace, the local name, and a node type of Element.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        new public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx,object newVersion) {
            // The cast throws InvalidCastException for a non-null object that is not an lmidvan.
            return this.GetActions(ctx,(lmidvan)newVersion);
        }

        new public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx,lmidvan newVersion) {
            return base.GetActions(ctx,(_lmidvanType)newVersion);
        }

        public lmidvan CopyTo(lmidvan dest, MappingContext ctx) {
            // If dest is already in DestInstances, it has been visited in this copy, so it is
            // returned unchanged. This stops shared or cyclic references from being copied again.
            if (!ctx.DestInstances.Add(dest)) return dest;
            this.CopyToAtomic(dest);

            // Each child is copied into the instance the context gives for it. A null or empty
            // VETA leaves dest.VETA as it was.
            if (this.VETA!=null && this.VETA.Any()) dest.VETA=this.VETA.Select(o=>o.CopyTo(ctx.GetInstance<lmidvanVetaType>(o),ctx)).ToBindingList();

            ctx.AfterCopy(this,dest);
            return dest;
        }

        public object Clone() {
            // A new MappingContext makes each Clone an independent deep copy.
            return this.CopyTo(new lmidvan(), new MappingContext());
        }

        /// <summary>
        /// Copies only the nine attribute values. It does not copy VETA or __Parent.
        /// </summary>
        public lmidvan CopyToAtomic(lmidvan dest) {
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

        public override obvaRel.Xsd.Node ToNode(Node _n=null, obvaRel.Xsd.INodeMap ctx=null) {
            if (ctx==null) ctx=new obvaRel.Util.MappingContextBase();
            if (_n==null) { _n=new Node{Name="lmidvan"}; }
            Node typeNode;
            // If the context has already mapped this object, its node's children are reused and
            // base mapping is skipped. This covers objects met more than once.
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            return base.ToNode(_n,ctx);
        }

        private object _parent;
    }
}
