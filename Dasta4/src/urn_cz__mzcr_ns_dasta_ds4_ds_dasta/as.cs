/*
 * Maps the "as" element of the ds_dasta namespace onto @as, whose serialization, actions and node
 * mapping come mostly from asType. Deserialize reads the attributes poradi and typ, then the child
 * elements obsah, vnitrni, sdeleni, heslo and asAny in that fixed order, and records problems on
 * the XmlReaderEx rather than stopping. The stream, string and file overloads wrap Deserialize and
 * pass the collected problems to ThrowExceptionsIfAny at the end. CopyTo and Clone copy plain
 * values through CopyToAtomic and copy asAny through a shared MappingContext.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta {
    [DataContract(Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta", Name = "@as")]
    [Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:@as", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd")]
    public class @as : asType, INativeSerializable, IValidatable, IVersioned<@as>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {


        /// <summary>
        /// Writes only what asType writes; the enclosing "as" element is added by
        /// SerializeAsElement.
        /// </summary>
        public override void Serialize(XmlWriter xw){
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("as", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            Serialize(xw);
            xw.WriteEndElement();
        }


        public new static @as Deserialize(XmlReaderEx xr) {
            try {
                // A wrong element name or namespace is only recorded, and the node is still read
                // as @as.
                if (!CanDeserialize(xr, "as", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) { xr.AddException(new UnexpectedNodeException("'urn:cz-mzcr:ns:dasta:ds4:ds_dasta:as'", xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 7 }); }
                if (xr.MoveToFirstAttribute()) {
                    // Keys are the namespace, ":" and the local name, so an unqualified attribute
                    // such as poradi becomes ":poradi". Namespace declarations and XML Schema
                    // instance attributes are skipped, and any other attribute is recorded without
                    // stopping the parse.
                    var expectedAttributes = new HashSet<String> { ":poradi", ":typ" };
                    do {
                        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) { xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 7 }); }
                    } while (xr.MoveToNextAttribute());
                }
                var xo = new @as();
                if (xr.MoveToAttribute("poradi", "")) xr.Try(() => xo.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 149);
                if (xr.MoveToAttribute("typ", "")) xr.Try(() => xo.typ = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 157);
                // Returns from the attribute list to the element so that IsEmptyElement and Depth
                // describe the element itself.
                xr.MoveToElement();
                if (xr.IsEmptyElement) { xr.ObjectParsingStart(xo); }
                else {
                    // Keeps the depth of the "as" element so that the recovery loop below can read
                    // forward until it is back at this depth, on the end tag.
                    var depth = xr.Depth;
                    xr.ObjectParsingStart(xo);
                    xr.Read();
                    // Each child is tried once, in schema order, so a child out of order is not
                    // matched and falls to the end-tag check below. When SkipNill returns true,
                    // the property is not set.
                    if (xr.IsElement("obsah", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) if (!xr.SkipNill()) { xr.Try(() => xo.obsah = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 144); }
                    if (xr.IsElement("vnitrni", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) if (!xr.SkipNill()) { xr.Try(() => xo.vnitrni = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 145); }
                    if (xr.IsElement("sdeleni", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) if (!xr.SkipNill()) { xr.Try(() => xo.sdeleni = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 146); }
                    // Unlike the other fields, heslo is read through Try without a schema line.
                    if (xr.IsElement("heslo", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) if (!xr.SkipNill()) { xr.Try(() => xo.heslo = xr.ReadElementContentAsString()); }
                    if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "asAny", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) { xo.asAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr); } 
                    // Leftover content is reported once and then skipped, so the reader stays in
                    // step with the document.
                    if (xr.NodeType != XmlNodeType.EndElement) {
                        xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 7 });
                        while (xr.Read() && xr.Depth != depth) ;
                    }
                }
                // Moves past the end tag, or past the empty element, so the caller's reader sits
                // on the next node before ObjectParsingEnd runs.
                xr.Read();
                xr.ObjectParsingEnd(xo);
                return xo;
            } finally { }
        }

        public static @as Deserialize(Stream sr, string path=null) {
            using(var xr = XmlReaderEx.Create(sr, null, path)){
                @as res = null;
                try {
                    res = Deserialize(xr);
                    // The reader must be at EOF after the root, and trailing content is recorded
                    // as not fully parsed. Thrown exceptions are also collected, and all of them
                    // go to ThrowExceptionsIfAny before res is returned.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception e) { xr.AddException(e); }
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }

        public static @as Deserialize(string s) {
            // Encodes the text as UTF-8 and parses it with no path.
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        public static @as DeserializeFromFile(string path){
            using(var fs = File.OpenRead(path)){
                return Deserialize(fs, null);
            }
        }

        public static async Task<@as> DeserializeFromFileAsync(string path){
            // The file is copied into memory asynchronously, but parsing is synchronous. Position
            // is reset to 0 so that parsing starts at the first byte.
            using(var ms = new MemoryStream()){
                using(var fs = File.OpenRead(path)){
                    await fs.CopyToAsync(ms);
                }
                ms.Position = 0;
                return @as.Deserialize(ms, null);
            }
        }

        /// <summary>
        /// Only an element node matches, so an end tag with the same name does not.
        /// </summary>
        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }


        public new List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            // The cast throws for an object that is not @as, while null passes through.
            return GetActions(ctx, ((@as)newVersion));
        }

        public new List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, @as newVersion) {
            return base.GetActions(ctx, newVersion);
        }



        /// <summary>
        /// Not copied by CopyTo or CopyToAtomic, so a clone starts with no parent.
        /// </summary>
        private object _parent;

        /// <summary>
        /// Reference na parent.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        [Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta:@as:__Parent", Optional = false, Required = true)]
        [DataMember(Name = "__Parent")]
        [XmlElement(ElementName = "__Parent")]
        public object __Parent {
            get { return _parent; }
            set { _parent = value; }
        }




        public @as CopyTo(@as dest, MappingContext ctx) {
            // DestInstances serves as a visited set. If dest is already present, it is returned as
            // it is, which stops cycles and repeated copies.
            if (!ctx.DestInstances.Add(dest)) { return dest; };
            CopyToAtomic(dest);
            // GetInstance takes the target for asAny from the context, so an AnyType reached twice
            // maps to the same copy.
            if (asAny!=null) dest.asAny = asAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(asAny), ctx);
            else dest.asAny = null;
            ctx.AfterCopy(this, dest);
            return dest;
            
        }




        public object Clone() {
            return CopyTo(new @as() ,new MappingContext());
        }





        
       /// <summary>
       /// Copies the six plain values only. asAny and the parent are left to CopyTo or left unset.
       /// </summary>
       public @as CopyToAtomic(@as dest) {
            dest.obsah = obsah;
            dest.vnitrni = vnitrni;
            dest.sdeleni = sdeleni;
            dest.heslo = heslo;
            dest.poradi = poradi;
            dest.typ = typ;
            return dest;
       }





        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null){
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node { Name = "@as" };
            obvaRel.Xsd.Node typeNode;
            // If the context already has a node for this instance, its children are added to _n;
            // otherwise asType builds the node.
            if (ctx.TryGetNode(this, out typeNode)){
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            else return base.ToNode(_n, ctx);
        }

    }
}
