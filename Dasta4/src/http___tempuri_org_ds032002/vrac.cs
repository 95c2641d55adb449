/*
 * Maps two XML elements of the ds032002 namespace, vrac and vrb, to objects that can be read,
 * written, copied and turned into a node tree. Reading goes through the XmlReaderEx overload. It
 * checks the element name, reports unknown attributes and reads three string attributes. It then
 * reads optional child elements in a fixed order, handing each problem to the reader with
 * AddException instead of returning early. The stream, string and file overloads all lead into
 * that method and call ThrowExceptionsIfAny once parsing ends. CopyTo and Clone pass one
 * MappingContext through the whole object graph, and ToNode reuses a node the context already
 * holds for the same object.
 */
namespace Dasta4.http___tempuri_org_ds032002 {

    /// <summary>Typ: _vracType</summary>
    [obvaRel.Util.FieldAttribute(NodeUri = "http://tempuri.org/ds032002:vrac",  XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public class vrac : Dasta4.http___tempuri_org_ds032002._vracType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        /// <summary>
        /// Sérializace objektu
        /// </summary>
        /// <param name="xw">Cílový objekt XmlWriter</param>

        public override void Serialize(System.Xml.XmlWriter xw) {
            // Writing the content is left to the base type; no tag is added here, so
            // SerializeAsElement is the method that wraps the content in a vrac element.
            base.Serialize(xw);
        }

        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("vrac", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }


        /// <summary>
        /// Desérializace objektu
        /// </summary>
        /// <param name="xr">Zdrojový objekt XmlReader</param>
        public static vrac Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            vrac o;
            // A wrong element name is only reported; the method does not return here and still
            // reads the current node as a vrac.
            if (!CanDeserialize(xr, "vrac", "http://tempuri.org/ds032002")) {
                xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("'http://tempuri.org/ds032002:vrac'", xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2405});
            }

            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace URI, a colon and the local name; an unqualified attribute has
                // an empty namespace, so latka_kod gives ":latka_kod", while an unqualified foo
                // gives ":foo" and any prefixed attribute gives a key with its namespace in front,
                // neither of which is in the set.
                var s = new System.Collections.Generic.HashSet<string> { ":latka_kod", ":latka_text", ":hod_citlivosti" };
                do {
                    // Namespace declarations and schema-instance attributes may appear on the
                    // element and are skipped without a set lookup.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !s.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2405});
                    }
                } while (xr.MoveToNextAttribute());
            }


            o = new vrac();

            // Each attribute that is present is read as a plain string inside xr.Try, together
            // with a schema location for reporting; an absent attribute leaves the property as a
            // new vrac has it.
            if (xr.MoveToAttribute("latka_kod", "")) xr.Try(()=>{o.latka_kod = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds032002.xsd", 2410);
            if (xr.MoveToAttribute("latka_text", "")) xr.Try(()=>{o.latka_text = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds032002.xsd", 2411);
            if (xr.MoveToAttribute("hod_citlivosti", "")) xr.Try(()=>{o.hod_citlivosti = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds032002.xsd", 2412);
            // The attribute loop leaves the reader on an attribute; moving back makes
            // IsEmptyElement and Depth below refer to the element itself.
            xr.MoveToElement();

            if (!xr.IsEmptyElement) {
                // The element's own depth, used further down to find its end tag when unexpected
                // content has to be skipped.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves from the start tag to the first child node, where the single optional
                // kvantita child is read if it is the current element.
                xr.Read();

                // Dasta4.http___tempuri_org_ds032002.vrac
                if (Dasta4.http___tempuri_org_ds032002.kvantita.CanDeserialize(xr, "kvantita", "http://tempuri.org/ds032002")) o.kvantita = Dasta4.http___tempuri_org_ds032002.kvantita.Deserialize(xr);

                // After the optional child only the end tag may follow; anything else is reported,
                // and the loop reads forward until the reader is back at the recorded depth, so
                // unexpected nested content is skipped whole.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2405});
                    while (xr.Read() && xr.Depth != depth);
                }
            }
            else {
                // An element such as <vrac/> has no children and no end tag, so parsing of the
                // object only starts here and the following Read moves past the element.
                xr.ObjectParsingStart(o);
            }
            // Steps past the end tag or the empty element, leaving the reader on the following
            // node for the caller, before ObjectParsingEnd closes the object.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Desérializace objektu
        /// </summary>
        /// <param name="sr">Zdrojový Stream</param>

        public static vrac Deserialize(System.IO.Stream sr, string path = null) {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                vrac o = null;
                try {
                    o = Deserialize(xr);
                    // Content left after the root element keeps the reader before EOF and is
                    // reported as not fully parsed.
                    if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (System.Exception e) {
                    // An exception thrown while parsing is added to the reader's list instead of
                    // leaving the method, so o stays null and this error is raised through the
                    // same ThrowExceptionsIfAny call as the collected ones.
                    xr.AddException(e);
                }

                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static vrac Deserialize(string s) {
            // The string is encoded as UTF-8 into a memory stream and parsed like any other
            // stream, without a path.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }

        public static vrac DeserializeFromFile(string path) {
            using (var f = System.IO.File.OpenRead(path)) {
                return Deserialize(f, null);
            }
        }

        public static async System.Threading.Tasks.Task<vrac> DeserializeFromFileAsync(string path) {
            using (var ms = new System.IO.MemoryStream()) {
                using (var fs = System.IO.File.OpenRead(path)) {
                    // Only the file copy is asynchronous; the whole file is buffered in memory and
                    // the parse itself runs synchronously.
                    await fs.CopyToAsync(ms);
                }
                // The copy leaves the position at the end of the buffer, so it is rewound before
                // parsing.
                ms.Position = 0;
                return Deserialize(ms, null);
            }
        }


        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // All three must hold; an end tag with the same namespace and name returns false
            // because its node type is not Element.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// Backing field for __Parent; nothing in this class assigns it, and XmlIgnore and
        /// NotMapped keep the property out of XmlSerializer output and Entity Framework mapping.
        /// </summary>
        object _parent = null;
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:vrac:__Parent")]
        public  object __Parent {
            get { return _parent; }
            set { _parent = value; }
        }


        // zjednodušené mapování pro MappingContextBase
        public vrac CopyTo(vrac dest, MappingContext ctx) {
            // Add returns false when dest was already filled within this context; returning at
            // once stops a destination reached twice, through shared or cyclic references, from
            // being copied again.
            if (!ctx.DestInstances.Add(dest)) return dest;

            CopyToAtomic(dest);

            // The context supplies the destination for the child, which copies itself with the
            // same context; a null source child sets dest.kvantita to null so an old value in dest
            // does not survive.
            if (this.kvantita != null) dest.kvantita = this.kvantita.CopyTo(ctx.GetInstance(this.kvantita), ctx); else dest.kvantita = null;

            // Runs only after the attributes and the child have been set on dest.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone() {
            // A new destination with a new context, so the copy starts with an empty set of
            // visited destinations.
            return CopyTo(new vrac(), new MappingContext());
        }

        /// <summary>
        /// Copies just the three attribute values and none of the children; CopyTo calls it first
        /// and it returns dest for chaining.
        /// </summary>
        public vrac CopyToAtomic(vrac dest) {

            // atomické typy (slouží jako kostra pro generované metody)
            dest.latka_kod = this.latka_kod;

            // atomické typy (slouží jako kostra pro generované metody)
            dest.latka_text = this.latka_text;

            // atomické typy (slouží jako kostra pro generované metody)
            dest.hod_citlivosti = this.hod_citlivosti;

            return dest;
        }

        // pro mapování uzlů
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // Both defaults let ToNode be called without arguments, creating a fresh context and a
            // node named vrac.
            ctx = ctx ?? new  obvaRel.Util.MappingContextBase();
            _n = _n ?? new  obvaRel.Xsd.Node(){ Name = "vrac"};

            obvaRel.Xsd.Node typeNode;
            // When the context already holds a node for this object, that node's children are
            // added to _n and the base builder is not called.
            if (ctx.TryGetNode(this, out typeNode)) { _n.AddChildrenFromTypeNode(typeNode); return _n; }

            return base.ToNode(_n, ctx);
        }
    }


    /// <summary>Typ: _vrbType</summary>
    [obvaRel.Util.FieldAttribute(NodeUri = "http://tempuri.org/ds032002:vrb",  XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public class vrb : Dasta4.http___tempuri_org_ds032002._vrbType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        /// <summary>
        /// Sérializace objektu
        /// </summary>
        /// <param name="xw">Cílový objekt XmlWriter</param>

        public override void Serialize(System.Xml.XmlWriter xw) {
            // As in vrac, the content is written by the base type, and SerializeAsElement wraps it
            // in a vrb start and end tag.
            base.Serialize(xw);
        }

        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("vrb", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }


        /// <summary>
        /// Desérializace objektu
        /// </summary>
        /// <param name="xr">Zdrojový objekt XmlReader</param>
        public static vrb Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            vrb o;
            if (!CanDeserialize(xr, "vrb", "http://tempuri.org/ds032002")) {
                // Reported only; reading goes on as if the node were a vrb.
                xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("'http://tempuri.org/ds032002:vrb'", xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2443});
            }

            if (xr.MoveToFirstAttribute()) {
                // Allowed keys for the three unqualified attributes typ_vzniku, misto_vzniku and
                // autorizace, built as in vrac from an empty namespace, a colon and the name.
                var s = new System.Collections.Generic.HashSet<string> { ":typ_vzniku", ":misto_vzniku", ":autorizace" };
                do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !s.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2443});
                    }
                } while (xr.MoveToNextAttribute());
            }


            o = new vrb();

            // Each attribute found is read as a string inside xr.Try; the reader is then moved
            // back to the element before its children are checked.
            if (xr.MoveToAttribute("typ_vzniku", "")) xr.Try(()=>{o.typ_vzniku = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds032002.xsd", 2450);
            if (xr.MoveToAttribute("misto_vzniku", "")) xr.Try(()=>{o.misto_vzniku = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds032002.xsd", 2460);
            if (xr.MoveToAttribute("autorizace", "")) xr.Try(()=>{o.autorizace = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds032002.xsd", 2469);
            xr.MoveToElement();

            if (!xr.IsEmptyElement) {
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();

                // Dasta4.http___tempuri_org_ds032002.vrb
                if (Dasta4.http___tempuri_org_ds032002.nazvy.CanDeserialize(xr, "nazvy", "http://tempuri.org/ds032002")) o.nazvy = Dasta4.http___tempuri_org_ds032002.nazvy.Deserialize(xr);
                if (Dasta4.http___tempuri_org_ds032002.text.CanDeserialize(xr, "text", "http://tempuri.org/ds032002")) o.text = Dasta4.http___tempuri_org_ds032002.text.Deserialize(xr);
                if (Dasta4.http___tempuri_org_ds032002.text_obj.CanDeserialize(xr, "text_obj", "http://tempuri.org/ds032002")) o.text_obj = Dasta4.http___tempuri_org_ds032002.text_obj.Deserialize(xr);

                // Anything left before the end tag is reported, then skipped until the reader
                // returns to the depth recorded above.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2443});
                    while (xr.Read() && xr.Depth != depth);
                }
            }
            else {
                // An empty vrb element has no children to read, so object parsing only starts
                // here.
                xr.ObjectParsingStart(o);
            }
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Desérializace objektu
        /// </summary>
        /// <param name="sr">Zdrojový Stream</param>

        public static vrb Deserialize(System.IO.Stream sr, string path = null) {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                vrb o = null;
                try {
                    o = Deserialize(xr);
                    // Trailing content after the vrb root is reported just as for vrac.
                    if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (System.Exception e) {
                    xr.AddException(e);
                }

                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static vrb Deserialize(string s) {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }

        public static vrb DeserializeFromFile(string path) {
            using (var f = System.IO.File.OpenRead(path)) {
                return Deserialize(f, null);
            }
        }

        public static async System.Threading.Tasks.Task<vrb> DeserializeFromFileAsync(string path) {
            using (var ms = new System.IO.MemoryStream()) {
                using (var fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                ms.Position = 0;
                return Deserialize(ms, null);
            }
        }


        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        object _parent = null;
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:vrb:__Parent")]
        public  object __Parent {
            get { return _parent; }
            set { _parent = value; }
        }


        // zjednodušené mapování pro MappingContextBase
        public vrb CopyTo(vrb dest, MappingContext ctx) {
            // Same guard as in vrac: a destination already filled in this context is returned
            // unchanged.
            if (!ctx.DestInstances.Add(dest)) return dest;

            CopyToAtomic(dest);

            // Each of the three children is copied through the context or set to null on dest, so
            // dest ends up mirroring the source's children exactly.
            if (this.nazvy != null) dest.nazvy = this.nazvy.CopyTo(ctx.GetInstance(this.nazvy), ctx); else dest.nazvy = null;
            if (this.text != null) dest.text = this.text.CopyTo(ctx.GetInstance(this.text), ctx); else dest.text = null;
            if (this.text_obj != null) dest.text_obj = this.text_obj.CopyTo(ctx.GetInstance(this.text_obj), ctx); else dest.text_obj = null;

            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone() {
            return CopyTo(new vrb(), new MappingContext());
        }

        /// <summary>
        /// Copies only typ_vzniku, misto_vzniku and autorizace; the children are handled by CopyTo.
        /// </summary>
        public vrb CopyToAtomic(vrb dest) {

            // atomické typy (slouží jako kostra pro generované metody)
            dest.typ_vzniku = this.typ_vzniku;

            // atomické typy (slouží jako kostra pro generované metody)
            dest.misto_vzniku = this.misto_vzniku;

            // atomické typy (slouží jako kostra pro generované metody)
            dest.autorizace = this.autorizace;

            return dest;
        }

        // pro mapování uzlů
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            ctx = ctx ?? new  obvaRel.Util.MappingContextBase();
            _n = _n ?? new  obvaRel.Xsd.Node(){ Name = "vrb"};

            obvaRel.Xsd.Node typeNode;
            // A node the context already built for this vrb is reused by copying its children into
            // _n instead of building the node again.
            if (ctx.TryGetNode(this, out typeNode)) { _n.AddChildrenFromTypeNode(typeNode); return _n; }

            return base.ToNode(_n, ctx);
        }
    }
}
