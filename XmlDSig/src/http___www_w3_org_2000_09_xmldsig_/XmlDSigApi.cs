/*
 * Three classes map the KeyValue, DSAKeyValue and RSAKeyValue elements of the xmldsig namespace to
 * objects. Each class reads its element from an XmlReaderEx into a new instance, writes itself
 * back by wrapping the base type's content inside its own start and end tags, copies itself
 * through a MappingContext, and builds a Node tree through its base type. The stream, string and
 * file overloads all lead into the reader overload, which shares one XmlReaderEx. Parse errors are
 * queued on that reader with AddException and raised together at ThrowExceptionsIfAny. When
 * copying, CopyToAtomic assigns the plain values and CopyTo adds the nested parts and then calls
 * AfterCopy.
 */
namespace XmlDSig.http___www_w3_org_2000_09_xmldsig_ {
    
    
    /// <summary>
    /// The content comes from the KeyValueType base, which serializes it; this class adds the
    /// element name and namespace used for reading and writing.
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2000/09/xmldsig#:KeyValue")]
    public class KeyValue : KeyValueType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, obvaRel.Xsd.IMixedContent, System.ICloneable {

        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Serialize writes only content, so calling it without these tags produces the
            // children with no enclosing KeyValue element.
            xw.WriteStartElement("KeyValue", "http://www.w3.org/2000/09/xmldsig#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static KeyValue Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // A wrong node does not stop parsing: the error is queued on the reader and an object
            // is still built from whatever follows.
            if (!CanDeserialize(xr, "KeyValue", "http://www.w3.org/2000/09/xmldsig#"))
                xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("'http://www.w3.org/2000/09/xmldsig#:KeyValue'", xr));

            KeyValue o = new KeyValue();

            // A self-closing element skips content parsing, but both branches call
            // ObjectParsingStart, so the ObjectParsingEnd below has a matching start.
            if (!xr.IsEmptyElement)
            {
                // This is the depth of this element's start tag, used below to find its end tag
                // when unread children remain.
                var startDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves off the start tag so that the child check sees the first content node.
                xr.Read();
                xr.SkipNonElement();

                // The choice part is optional; if the current element doesn't match, _choice_0
                // keeps its constructed value.
                if (__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2000/09/xmldsig#"))
                    o._choice_0 = __choiceType_0.Deserialize(xr);

                // Unread content is skipped by reading until the depth returns to startDepth,
                // which is the end tag. For example, with the start tag at depth 1, an unknown
                // child at depth 2 is read past until the end tag at depth 1.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                    while(xr.Read() && xr.Depth != startDepth) ;
            }
            else
                xr.ObjectParsingStart(o);

            // Moves past the end tag, or past the empty element, so the caller's reader sits on
            // the following node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static KeyValue Deserialize(System.IO.Stream sr, string path = null) {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                KeyValue o = null;
                try {
                    o = Deserialize(xr);
                    // After the root element the reader must be at end of input, and trailing
                    // content is recorded as an error rather than ignored.
                    if (!xr.EOF)
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (System.Exception e)
                {
                    // Exceptions thrown during parsing are added to the queued ones, so all of
                    // them pass through the same ThrowExceptionsIfAny step.
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static KeyValue Deserialize(string s) {
            // The string is encoded as UTF-8 bytes and parsed from a memory stream.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static KeyValue DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
                return Deserialize(fs, null);
        }

        public static async System.Threading.Tasks.Task<KeyValue> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
            {
                // Only the file read is awaited; parsing then runs synchronously over the
                // in-memory copy.
                await fs.CopyToAsync(ms);
                // Rewinding is needed because CopyToAsync leaves the memory stream positioned at
                // its end.
                ms.Position = 0;
                return Deserialize(ms, null);
            }
        }

        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // A match needs the namespace, the local name and an Element node type, so an end tag
            // with the same name fails.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        public KeyValue CopyTo(KeyValue dest, MappingContext ctx) {
            // The nested choice is copied into the instance that the context returns for it; a
            // null source clears dest, so old content in dest does not survive.
            if (this._choice_0 != null)
                dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(this._choice_0), ctx);
            else
                dest._choice_0 = null;

            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone() {
            // Each call uses a new KeyValue and a new MappingContext.
            return CopyTo(new KeyValue(), new MappingContext());
        }

        public KeyValue CopyToAtomic(KeyValue dest) {
            return dest;
        }

        public obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null)
                ctx = new obvaRel.Util.MappingContextBase();

            obvaRel.Xsd.Node n;
            // If ctx already holds a node for this object, that node is returned as is and no new
            // one is built.
            if (ctx.TryGetNode(this, out n))
                return n;

            // A caller-supplied node is filled by the base; otherwise a new node named after the
            // element is created.
            if (_n == null)
                _n = new obvaRel.Xsd.Node { Name = "KeyValue" };
            
            return base.ToNode(_n, ctx);
        }
    }
}
namespace XmlDSig.http___www_w3_org_2000_09_xmldsig_ {
    
    
    /// <summary>
    /// The content comes from the DSAKeyValueType base; this class adds the element name for
    /// reading and writing.
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2000/09/xmldsig#:DSAKeyValue")]
    public class DSAKeyValue : DSAKeyValueType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {

        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("DSAKeyValue", "http://www.w3.org/2000/09/xmldsig#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static DSAKeyValue Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            if (!CanDeserialize(xr, "DSAKeyValue", "http://www.w3.org/2000/09/xmldsig#"))
                xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("'http://www.w3.org/2000/09/xmldsig#:DSAKeyValue'", xr));

            DSAKeyValue o = new DSAKeyValue();

            if (!xr.IsEmptyElement)
            {
                var startDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();

                // Children are checked in a fixed order: _sequence_0, G, Y, J, _sequence_1. Each
                // one is read only if the current element matches, so a child out of order is not
                // read and is skipped by the depth loop below.
                if (__sequenceType_0.CanDeserialize(xr, "_sequence_0", "http://www.w3.org/2000/09/xmldsig#"))
                    o._sequence_0 = __sequenceType_0.Deserialize(xr);

                // The base64 text is decoded to bytes inside xr.Try; ReadElementContentAsString
                // consumes the whole element, which lets the next check see the following child.
                if (xr.IsElement("G", "http://www.w3.org/2000/09/xmldsig#"))
                    xr.Try(() => o.G = System.Convert.FromBase64String(xr.ReadElementContentAsString()), null, 0);

                if (xr.IsElement("Y", "http://www.w3.org/2000/09/xmldsig#"))
                    xr.Try(() => o.Y = System.Convert.FromBase64String(xr.ReadElementContentAsString()), null, 0);

                if (xr.IsElement("J", "http://www.w3.org/2000/09/xmldsig#"))
                    xr.Try(() => o.J = System.Convert.FromBase64String(xr.ReadElementContentAsString()), null, 0);

                if (__sequenceType_1.CanDeserialize(xr, "_sequence_1", "http://www.w3.org/2000/09/xmldsig#"))
                    o._sequence_1 = __sequenceType_1.Deserialize(xr);

                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                    while(xr.Read() && xr.Depth != startDepth) ;
            }
            else
                xr.ObjectParsingStart(o);

            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static DSAKeyValue Deserialize(System.IO.Stream sr, string path = null) {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                DSAKeyValue o = null;
                try {
                    o = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (System.Exception e)
                {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static DSAKeyValue Deserialize(string s) {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static DSAKeyValue DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
                return Deserialize(fs, null);
        }

        public static async System.Threading.Tasks.Task<DSAKeyValue> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
            {
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms, null);
            }
        }

        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        public DSAKeyValue CopyTo(DSAKeyValue dest, MappingContext ctx) {
            // The plain values are copied first, then each nested sequence is either copied
            // through the context or cleared to match a null source.
            this.CopyToAtomic(dest);
            if (this._sequence_0 != null)
                dest._sequence_0 = this._sequence_0.CopyTo(ctx.GetInstance<__sequenceType_0>(this._sequence_0), ctx);
            else
                dest._sequence_0 = null;

            // Same rule as _sequence_0, but the instance comes from the context for
            // __sequenceType_1.
            if (this._sequence_1 != null)
                dest._sequence_1 = this._sequence_1.CopyTo(ctx.GetInstance<__sequenceType_1>(this._sequence_1), ctx);
            else
                dest._sequence_1 = null;

            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone() {
            return CopyTo(new DSAKeyValue(), new MappingContext());
        }

        /// <summary>
        /// G, Y and J are assigned directly; the nested sequences are left to CopyTo.
        /// </summary>
        public DSAKeyValue CopyToAtomic(DSAKeyValue dest) {
            dest.G = this.G;
            dest.Y = this.Y;
            dest.J = this.J;
            return dest;
        }

        public obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null)
                ctx = new obvaRel.Util.MappingContextBase();

            obvaRel.Xsd.Node n;
            if (ctx.TryGetNode(this, out n))
                return n;

            if (_n == null)
                _n = new obvaRel.Xsd.Node { Name = "DSAKeyValue" };
            
            return base.ToNode(_n, ctx);
        }
    }
}
namespace XmlDSig.http___www_w3_org_2000_09_xmldsig_ {
    
    
    /// <summary>
    /// The content comes from the RSAKeyValueType base; this class adds the element name for
    /// reading and writing.
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2000/09/xmldsig#:RSAKeyValue")]
    public class RSAKeyValue : RSAKeyValueType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {

        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("RSAKeyValue", "http://www.w3.org/2000/09/xmldsig#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static RSAKeyValue Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            if (!CanDeserialize(xr, "RSAKeyValue", "http://www.w3.org/2000/09/xmldsig#"))
                xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("'http://www.w3.org/2000/09/xmldsig#:RSAKeyValue'", xr));

            RSAKeyValue o = new RSAKeyValue();

            if (!xr.IsEmptyElement)
            {
                var startDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();

                // Modulus is read only if it comes first. For example, Exponent followed by
                // Modulus sets Exponent, and Modulus is then skipped by the loop below.
                if (xr.IsElement("Modulus", "http://www.w3.org/2000/09/xmldsig#"))
                    xr.Try(() => o.Modulus = System.Convert.FromBase64String(xr.ReadElementContentAsString()), null, 0);

                if (xr.IsElement("Exponent", "http://www.w3.org/2000/09/xmldsig#"))
                    xr.Try(() => o.Exponent = System.Convert.FromBase64String(xr.ReadElementContentAsString()), null, 0);

                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                    while(xr.Read() && xr.Depth != startDepth) ;
            }
            else
                xr.ObjectParsingStart(o);

            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static RSAKeyValue Deserialize(System.IO.Stream sr, string path = null) {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                RSAKeyValue o = null;
                try {
                    o = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (System.Exception e)
                {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static RSAKeyValue Deserialize(string s) {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static RSAKeyValue DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
                return Deserialize(fs, null);
        }

        public static async System.Threading.Tasks.Task<RSAKeyValue> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
            {
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms, null);
            }
        }

        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// With no nested parts, copying is just the atomic copy followed by AfterCopy.
        /// </summary>
        public RSAKeyValue CopyTo(RSAKeyValue dest, MappingContext ctx) {
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone() {
            return CopyTo(new RSAKeyValue(), new MappingContext());
        }

        public RSAKeyValue CopyToAtomic(RSAKeyValue dest) {
            dest.Modulus = this.Modulus;
            dest.Exponent = this.Exponent;
            return dest;
        }

        public obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null)
                ctx = new obvaRel.Util.MappingContextBase();

            obvaRel.Xsd.Node n;
            // A node already held by ctx for this object is returned without building another.
            if (ctx.TryGetNode(this, out n))
                return n;

            if (_n == null)
                _n = new obvaRel.Xsd.Node { Name = "RSAKeyValue" };
            
            return base.ToNode(_n, ctx);
        }
    }
}
