/*
 * Maps three XML elements of one namespace onto objects. Each class can parse its element from an
 * XmlReaderEx, a stream, a string or a file, write it back, copy it and turn it into a Node tree.
 * Parsing records each problem on the reader through AddException and keeps going. Only the stream
 * overload ends with ThrowExceptionsIfAny, and the string and file entry points all pass through
 * it. Two classes read a format attribute plus text into Value, while prot_kom reads a pd_n
 * attribute and accepts no content.
 */
namespace Dasta4.http___tempuri_org_ds032002
{
    /// <summary>
    /// [name: http://tempuri.org/ds032002:dat_ps]
    /// </summary>
    [global::obvaRel.Util.FieldAttribute(NodeUri = "http://tempuri.org/ds032002:dat_ps", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public class dat_ps : _dat_psType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
    {
        /// <summary>
        /// Delegates entirely to the base type; the enclosing tag comes from SerializeAsElement,
        /// which opens the element before this call so whatever the base writes lands inside it.
        /// </summary>
        public override void Serialize(global::System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(global::System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("dat_ps", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the element's start tag and leaves it on the node after the
        /// element's end. A wrong name or namespace is only recorded, so parsing continues and an
        /// object is still returned for a mismatched node.
        /// </summary>
        public static new dat_ps Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
        {
            if (!CanDeserialize(xr, "dat_ps", "http://tempuri.org/ds032002"))
            {
                xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException("'http://tempuri.org/ds032002:dat_ps'", xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 408 });
            }

            if (xr.MoveToFirstAttribute())
            {
                // Keys are namespace, colon, local name. An unprefixed format attribute has an
                // empty namespace, gives ":format" and matches, while format in a namespace such
                // as urn:x gives "urn:x:format" and is reported. Namespace declarations and
                // schema-instance attributes are passed over before the lookup.
                var knwonAttrs = new global::System.Collections.Generic.HashSet<string> { ":format" };
                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knwonAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 408 });
                    }
                }
                while (xr.MoveToNextAttribute());
            }

            var o = new dat_ps();
            // Looked up only in the empty namespace, matching the ":format" key above; when the
            // attribute is absent, format keeps its default.
            if (xr.MoveToAttribute("format", "")) xr.Try(() => o.format = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 412);
            // Returns from the last visited attribute to the element node, because IsEmptyElement
            // below must be asked of the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Depth of the start tag; the matching end tag has the same depth, which is what
                // the skip loop waits for.
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();

                // ReadContentAsString gathers consecutive text and stops at the first element or
                // end tag. For <dat_ps></dat_ps> the reader is already on the end tag and Value
                // becomes the empty string, whereas <dat_ps/> takes the else branch and leaves
                // Value unset.
                o.Value = xr.ReadContentAsString();

                // Stopping anywhere but the end tag, for example on a child element, is reported,
                // and the reader is then moved to the element's own end tag so the caller stays in
                // step.
                if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 408 });
                    // Ends on the first node back at the saved depth, which is the matching end
                    // tag, or when input runs out.
                    while (xr.Read() && xr.Depth != depth)
                    {
                    }
                }
            }
            else
            {
                // Empty elements still get the start call so that ObjectParsingEnd below is paired
                // with ObjectParsingStart on both paths.
                xr.ObjectParsingStart(o);
            }
            // Consumes the end tag, or the self-closing element itself, leaving the reader on
            // whatever follows.
            xr.Read();
            xr.ObjectParsingEnd(o);

            return o;
        }

        /// <summary>
        /// Parses one root element; path is handed to the reader. After Deserialize returns,
        /// anything left before end of input is recorded as not fully parsed.
        /// </summary>
        public new static dat_ps Deserialize(global::System.IO.Stream sr, string path = null)
        {
            using (var xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                dat_ps rval = null;
                try
                {
                    rval = Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (global::System.Exception ex)
                {
                    // An exception thrown mid-parse joins the recorded ones instead of escaping,
                    // so ThrowExceptionsIfAny sees them together; if the throw came before
                    // assignment, rval is still null.
                    xr.AddException(ex);
                }

                xr.ThrowExceptionsIfAny();
                return rval;
            }
        }

        /// <summary>
        /// Goes through the stream overload, so the end-of-input check and error collection apply
        /// to strings as well.
        /// </summary>
        public new static dat_ps Deserialize(string s)
        {
            // Due to diacritics, we need to pass the string as stream into deserializer (instead of s16)
            return Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public new static dat_ps DeserializeFromFile(string path)
        {
            // The file stays open for the whole parse and is closed when the using block ends,
            // also on failure.
            using (var fs = global::System.IO.File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }

        public new static async global::System.Threading.Tasks.Task<dat_ps> DeserializeFromFileAsync(string path)
        {
            // The whole file is buffered in memory, so only reading the file is asynchronous;
            // parsing then runs synchronously on the copy.
            using (var ms = new global::System.IO.MemoryStream())
            using (var fs = global::System.IO.File.OpenRead(path)) {
                await fs.CopyToAsync(ms);
                // CopyToAsync leaves the memory stream at its end; without rewinding, the reader
                // would see no data.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        /// <summary>
        /// Also requires an Element node, so an end tag with the same name and namespace does not
        /// qualify.
        /// </summary>
        public static new bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// Plain wrapper over _parent. The attributes keep it out of XmlSerializer output and
        /// data-annotation mapping, and CopyToAtomic does not copy it, so a clone starts with
        /// __Parent null.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:dat_ps:__Parent")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent
        {
            get => _parent;
            set => _parent = value;
        }
        private object _parent;

        /// <summary>
        /// The context's DestInstances set makes copying once per destination: a destination
        /// already in the set is returned unchanged, with no field copy and no second AfterCopy.
        /// </summary>
        public dat_ps CopyTo(dat_ps dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);

            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// A fresh context per call, so nothing is shared with earlier copies. Declared new, so
        /// ICloneable calls reach it because the class lists that interface again, while a
        /// reference typed as the base class reaches the base member.
        /// </summary>
        public new object Clone()
        {
            return CopyTo(new dat_ps(), new MappingContext());
        }

        /// <summary>
        /// Copies the two field values only; the visited check and the AfterCopy notification are
        /// what CopyTo adds around this.
        /// </summary>
        public dat_ps CopyToAtomic(dat_ps dest)
        {
            dest.format = format;
            dest.Value = Value;
            return dest;
        }

        /// <summary>
        /// Missing arguments become a fresh context and a node named after the element. If the
        /// context already holds a node for this very instance, its children are attached to _n and
        /// the base walk is skipped, so an instance met twice in one context is not built again.
        /// </summary>
        public override global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new global::obvaRel.Xsd.Node { Name = "dat_ps" };

            global::obvaRel.Xsd.Node typeNode;
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }

    /// <summary>
    /// [name: http://tempuri.org/ds032002:prot_kom]
    /// </summary>
    [global::obvaRel.Util.FieldAttribute(NodeUri = "http://tempuri.org/ds032002:prot_kom", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public class prot_kom : _prot_komType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
    {
        /// <summary>
        /// As in dat_ps, the base writes everything and only SerializeAsElement supplies the
        /// element tag.
        /// </summary>
        public override void Serialize(global::System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(global::System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("prot_kom", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Unlike the format-bearing classes, no text is read here: any node inside the element,
        /// text included, is reported. Accepted input is therefore either self-closing or an
        /// immediately closed pair of tags.
        /// </summary>
        public static new prot_kom Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
        {
            if (!CanDeserialize(xr, "prot_kom", "http://tempuri.org/ds032002"))
            {
                xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException("'http://tempuri.org/ds032002:prot_kom'", xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 63 });
            }

            if (xr.MoveToFirstAttribute())
            {
                // Only an unprefixed pd_n is accepted; pd_n in another namespace yields a key such
                // as "urn:x:pd_n" and is reported.
                var knwonAttrs = new global::System.Collections.Generic.HashSet<string> { ":pd_n" };
                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knwonAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 63 });
                    }
                }
                while (xr.MoveToNextAttribute());
            }

            var o = new prot_kom();
            // Read only from the empty namespace; if the attribute is absent, pd_n keeps its
            // default.
            if (xr.MoveToAttribute("pd_n", "")) xr.Try(() => o.pd_n = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 65);
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();

                // For <prot_kom>abc</prot_kom> the reader now sits on the text node rather than
                // the end tag, so the text is reported and skipped.
                if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 63 });
                    while (xr.Read() && xr.Depth != depth)
                    {
                    }
                }
            }
            else
            {
                xr.ObjectParsingStart(o);
            }
            // Same final step as the other classes: leaves the reader past this element so a
            // caller parsing siblings can continue.
            xr.Read();
            xr.ObjectParsingEnd(o);

            return o;
        }

        public new static prot_kom Deserialize(global::System.IO.Stream sr, string path = null)
        {
            using (var xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                prot_kom rval = null;
                try
                {
                    rval = Deserialize(xr);
                    // Trailing content after the root, such as a second element, is recorded here
                    // rather than read.
                    if (!xr.EOF) xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (global::System.Exception ex)
                {
                    xr.AddException(ex);
                }

                // Called before the reader is disposed, so problems recorded anywhere in the parse
                // reach the caller of this overload.
                xr.ThrowExceptionsIfAny();
                return rval;
            }
        }

        public new static prot_kom Deserialize(string s)
        {
            // Due to diacritics, we need to pass the string as stream into deserializer (instead of s16)
            return Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public new static prot_kom DeserializeFromFile(string path)
        {
            using (var fs = global::System.IO.File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }

        public new static async global::System.Threading.Tasks.Task<prot_kom> DeserializeFromFileAsync(string path)
        {
            using (var ms = new global::System.IO.MemoryStream())
            using (var fs = global::System.IO.File.OpenRead(path)) {
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                // Position was reset on the line above; parsing starts from the first buffered
                // byte.
                return Deserialize(ms);
            }
        }

        public static new bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:prot_kom:__Parent")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent
        {
            get => _parent;
            set => _parent = value;
        }
        private object _parent;

        public prot_kom CopyTo(prot_kom dest, MappingContext ctx)
        {
            // Returning early also stops repeated copying when the same destination comes back
            // through the context.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);

            ctx.AfterCopy(this, dest);
            return dest;
        }

        public new object Clone()
        {
            return CopyTo(new prot_kom(), new MappingContext());
        }

        /// <summary>
        /// Only pd_n is copied, because this element carries no text value.
        /// </summary>
        public prot_kom CopyToAtomic(prot_kom dest)
        {
            dest.pd_n = pd_n;
            return dest;
        }

        public override global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new global::obvaRel.Xsd.Node { Name = "prot_kom" };

            global::obvaRel.Xsd.Node typeNode;
            // An instance already mapped in this context is reused rather than built again by the
            // base.
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }

    /// <summary>
    /// [name: http://tempuri.org/ds032002:dat_vyp]
    /// </summary>
    [global::obvaRel.Util.FieldAttribute(NodeUri = "http://tempuri.org/ds032002:dat_vyp", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public class dat_vyp : _dat_vypType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
    {
        public override void Serialize(global::System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(global::System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("dat_vyp", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Parsed like dat_ps: name check, attribute scan allowing only ":format", then text into
        /// Value, with an empty pair of tags giving an empty string.
        /// </summary>
        public static new dat_vyp Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
        {
            if (!CanDeserialize(xr, "dat_vyp", "http://tempuri.org/ds032002"))
            {
                xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException("'http://tempuri.org/ds032002:dat_vyp'", xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 528 });
            }

            if (xr.MoveToFirstAttribute())
            {
                // An unprefixed format gives the key ":format" and matches; any other attribute
                // outside the skipped namespaces is reported.
                var knwonAttrs = new global::System.Collections.Generic.HashSet<string> { ":format" };
                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knwonAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 528 });
                    }
                }
                while (xr.MoveToNextAttribute());
            }

            var o = new dat_vyp();
            if (xr.MoveToAttribute("format", "")) xr.Try(() => o.format = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 532);
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();

                // Stops at a child element or the end tag; a child element then triggers the
                // report and skip below.
                o.Value = xr.ReadContentAsString();

                if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 528 });
                    while (xr.Read() && xr.Depth != depth)
                    {
                    }
                }
            }
            else
            {
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag or self-closing element, so the reader ends after this
            // element in both branches.
            xr.Read();
            xr.ObjectParsingEnd(o);

            return o;
        }

        public new static dat_vyp Deserialize(global::System.IO.Stream sr, string path = null)
        {
            using (var xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                dat_vyp rval = null;
                try
                {
                    rval = Deserialize(xr);
                    // Checked only after a successful root parse; an exception skips it and goes
                    // straight to the catch.
                    if (!xr.EOF) xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (global::System.Exception ex)
                {
                    xr.AddException(ex);
                }

                xr.ThrowExceptionsIfAny();
                return rval;
            }
        }

        public new static dat_vyp Deserialize(string s)
        {
            // Due to diacritics, we need to pass the string as stream into deserializer (instead of s16)
            return Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public new static dat_vyp DeserializeFromFile(string path)
        {
            using (var fs = global::System.IO.File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }

        public new static async global::System.Threading.Tasks.Task<dat_vyp> DeserializeFromFileAsync(string path)
        {
            using (var ms = new global::System.IO.MemoryStream())
            using (var fs = global::System.IO.File.OpenRead(path)) {
                await fs.CopyToAsync(ms);
                // Without this rewind the reader would start at the end of the buffer and find
                // nothing.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        public static new bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:dat_vyp:__Parent")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent
        {
            get => _parent;
            set => _parent = value;
        }
        private object _parent;

        public dat_vyp CopyTo(dat_vyp dest, MappingContext ctx)
        {
            // A destination already visited in this context is handed back without copying or
            // notifying AfterCopy again.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);

            ctx.AfterCopy(this, dest);
            return dest;
        }

        public new object Clone()
        {
            return CopyTo(new dat_vyp(), new MappingContext());
        }

        /// <summary>
        /// Copies format and Value; __Parent is not part of the copy.
        /// </summary>
        public dat_vyp CopyToAtomic(dat_vyp dest)
        {
            dest.format = format;
            dest.Value = Value;
            return dest;
        }

        public override global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new global::obvaRel.Xsd.Node { Name = "dat_vyp" };

            global::obvaRel.Xsd.Node typeNode;
            // When the context already maps this instance, its existing node's children are reused
            // and the base conversion is skipped.
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
