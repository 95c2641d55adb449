/*
 * Reads and writes the dat_or element, which holds text content and an optional format attribute
 * on top of its base type. The Deserialize overloads for string, file and stream all lead into the
 * reader-based one. The reader-based overload records each problem on the XmlReaderEx instead of
 * throwing it, and the stream overload raises everything collected once parsing ends. CopyTo,
 * CopyToAtomic and Clone copy the two simple values into another instance. ToNode builds a tree
 * node and reuses a node the context already maps to this instance.
 */
#pragma warning disable 1591

namespace Dasta4.http___tempuri_org_ds032002 {
    
    
    /// <summary>
    ///<para>C# class definition from element: http://tempuri.org/ds032002:dat_or
    ///     <para>XSD file: C:\hg\dasta4\ds032002.xsd</para>
    ///</para>
    ///<para>     Defined at: C:\hg\dasta4\ds032002.xsd:347 </para>
    ///
    ///</summary>
    [obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:dat_or", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class dat_or : _dat_orType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        #region Generated
        
        /// <summary>
        /// <para>Intended for internal use.</para>
        /// </summary>
        private System.Object parentField;
        #region Serialization methods
        
        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            // The start tag opens before Serialize runs, so whatever the base type writes ends up
            // inside dat_or, and WriteEndElement then closes it.
            xw.WriteStartElement("dat_or", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// <para>C# class definition from element: http://tempuri.org/ds032002:dat_or</para>
        /// </summary>
        public static dat_or Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // A wrong current node is only recorded, not thrown, so parsing continues and still
            // returns an object; the error appears when the collected exceptions are raised.
            if ((!(CanDeserialize(xr, "dat_or", "http://tempuri.org/ds032002") == true))) {
                obvaRel.Xsd.UnexpectedNodeException ex_0 = new obvaRel.Xsd.UnexpectedNodeException("\'http://tempuri.org/ds032002:dat_or\'", xr);
                ex_0.XsdLineNr = 347;
                ex_0.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
                xr.AddException(ex_0);
            }
            // Each attribute is checked; namespace declarations and schema-instance attributes are
            // let through, and any other attribute must match a key built as namespace plus ':'
            // plus local name. For example, format in no namespace gives ":format" and is
            // accepted, while an attribute foo gives ":foo" and is recorded as unexpected.
            if (xr.MoveToFirstAttribute()) {
                System.Collections.Generic.HashSet<string> expectedAttrs = new System.Collections.Generic.HashSet<string>();
                expectedAttrs.Add(":format");
                do {
                    if (((!(xr.NamespaceURI == "http://www.w3.org/2000/xmlns/") 
                                && !(xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance")) 
                                && !(expectedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)))) {
                        obvaRel.Xsd.UnexpectedAttributeException ex_1 = new obvaRel.Xsd.UnexpectedAttributeException(xr);
                        ex_1.XsdLineNr = 347;
                        ex_1.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
                        xr.AddException(ex_1);
                    }
                } while (xr.MoveToNextAttribute());
            }
            dat_or o = new dat_or();
            // If format is absent, o.format keeps its default; the read runs inside Try so a
            // failure is recorded with the schema position rather than stopping the parse.
            if (xr.MoveToAttribute("format", "")) xr.Try(() => { o.format = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 351);
            // The reader moves back from the attribute to the element, because IsEmptyElement and
            // Depth are only meaningful on the element node.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // The element's own depth is kept so that, after bad content, the skip loop can
                // stop at the end tag on that same depth.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // ReadContentAsString joins the text and stops at the first element or end tag.
                // For example, for a dat_or element whose content is abc, Value becomes "abc" and
                // the reader then sits on the end tag.
                o.Value = xr.ReadContentAsString();
                // Stopping on anything but the end tag means a child element was found; it is
                // recorded, and the loop reads forward until the depth falls back to the element's
                // level.
                if ((!(xr.NodeType == System.Xml.XmlNodeType.EndElement))) {
                    obvaRel.Xsd.UnexpectedNodeException ex_2 = new obvaRel.Xsd.UnexpectedNodeException(xr);
                    ex_2.XsdLineNr = 347;
                    ex_2.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
                    xr.AddException(ex_2);
                    while ((xr.Read() && (!(xr.Depth == depth)))) {
                    }
                }
            }
            else xr.ObjectParsingStart(o);
            // This moves past the end tag, or past the empty element, so the caller's reader lands
            // on the next node. ObjectParsingStart has run on both paths before ObjectParsingEnd.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// <para>C# class definition from element: http://tempuri.org/ds032002:dat_or</para>
        /// </summary>
        public static dat_or Deserialize(System.IO.Stream sr, string path = null) {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                dat_or item = null;
                try {
                    item = dat_or.Deserialize(xr);
                    // Once the root element has been read, any input still left is recorded as not
                    // fully parsed.
                    if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                }
                catch (System.Exception e) {
                    // A thrown exception joins the recorded ones, so ThrowExceptionsIfAny reports
                    // all of them together; if Deserialize itself threw, item stays null.
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return item;
            }
        }
        
        /// <summary>
        /// <para>C# class definition from element: http://tempuri.org/ds032002:dat_or</para>
        /// </summary>
        public static dat_or Deserialize(string s) {
            // The string is encoded to UTF-8 bytes, and no path is passed, so reported errors
            // carry no file path.
            return dat_or.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// <para>C# class definition from element: http://tempuri.org/ds032002:dat_or</para>
        /// </summary>
        public static dat_or DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return dat_or.Deserialize(fs, null);
            }
        }
        
        /// <summary>
        /// <para>C# class definition from element: http://tempuri.org/ds032002:dat_or</para>
        /// </summary>
        public static async System.Threading.Tasks.Task<dat_or> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    // The whole file is copied into memory asynchronously, but the parse that
                    // follows runs synchronously.
                    await fs.CopyToAsync(ms);
                }
                // Without rewinding, the reader would start at the end of the copied data and find
                // no element.
                ms.Position = 0;
                return dat_or.Deserialize(ms, null);
            }
        }
        #endregion
        #region Misc
        
        /// <summary>
        /// <para>Intended for internal use only.</para>
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) &&
                    ((xr.LocalName == localName) &&
                     (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        #endregion
        #region Generated properties
        
        /// <summary>
        ///<para>Property generated from XSD node: http://tempuri.org/ds032002:dat_or:__Parent</para>
        ///
        ///</summary>
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:dat_or:__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public System.Object __Parent { get { return this.parentField; }  set { this.parentField = value; }  }

        
        /// <summary>
        /// <para>Copy this instance to destination instance. For types derived from this type, copies contents of base type to the destination instance also.</para>
        ///<para>Returns destination instance.</para>
        /// </summary>
        public dat_or CopyTo(dat_or dest, MappingContext ctx) {
            // DestInstances works as a visited set; if dest is already in it, nothing is copied
            // and dest is returned unchanged, which keeps repeated or circular copies into the
            // same target from running twice.
            if (!ctx.DestInstances.Add(dest)) return dest;
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// <para>Creates shallow copy of this instance.</para>
        /// </summary>
        public System.Object Clone() {
            // A new MappingContext gives each clone an empty visited set.
            return this.CopyTo(new dat_or(), new MappingContext());
        }
        
        /// <summary>
        /// <para>Copies atomic simple types from self to specified destination.</para>
        /// </summary>
        public dat_or CopyToAtomic(dat_or dest) {
            // Only format and Value are transferred, and __Parent on dest is left as it was.
            dest.format = format;
            dest.Value = Value;
            return dest;
        }
        
        /// <summary>
        /// <para>Serialize object contents to node. Eg. if class contains properties Foo:bar and Bar:baz, node tree will look like\<para/>
        ///    (root)\<para/>
        ///      |\<para/>
        ///      > Foo > bar\<para/>
        ///       \<para/>
        ///      > Bar > baz         
        ///</para>
        /// </summary>
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // Both arguments are optional; when they are missing, a fresh context and a node named
            // dat_or are created.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "dat_or" };
            obvaRel.Xsd.Node _typeNode;
            // When the context already maps this instance to a node, that node's children are
            // attached to _n and base.ToNode is not called.
            if (ctx.TryGetNode(this, out _typeNode)) {
                _n.AddChildrenFromTypeNode(_typeNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
        #endregion
        #endregion
    } // end of http://tempuri.org/ds032002:dat_or
} // end of namespace

#pragma warning restore 1591
