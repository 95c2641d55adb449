/*
 * Reads and writes two XML root elements, nclponp and nclppol, each built on its matching base
 * type. Every public entry point (a string, a file or an async file read) turns its input into a
 * stream and funnels it through Deserialize(Stream). That overload wraps the stream in an
 * XmlReaderEx and calls the reader overload. The reader overload reads the optional attributes,
 * collects the run of VETA children into a BindingList and skips anything else up to the end tag.
 * Errors are added to the reader as parsing goes and raised together by ThrowExceptionsIfAny.
 * DeserializeLclppol renames an lclppol root to nclppol and parses the result through the same
 * reader overload.
 */
namespace Dasta4.Nclp {
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.IO;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.Runtime;
    using System.Threading.Tasks;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
    using obvaRel.Xsd.AtomicTypes;

        [System.Runtime.Serialization.DataContractAttribute(Name="nclponp", Namespace="")]
        [FieldAttribute(NodeUri="nclponp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public partial class nclponp : global::Dasta4.Nclp._nclponpType, INativeSerializable, IValidatable, IVersioned<nclponp>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged {
            /// <summary>
            /// Only stores and returns an arbitrary enclosing object. XmlIgnore and NotMapped keep
            /// it out of XmlSerializer output and out of entity mapping.
            /// </summary>
            [global::System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [NotMapped()]
            [FieldAttribute(Required=true, Optional=false, NodeUri="nclponp:__Parent")]
            [DataMemberAttribute(Name="__Parent")]
            public object __Parent {
                get {
                    return this._parent;
                }
                set {
                    this._parent = value;
                }
            }
            /// <summary>
            /// Null until something assigns __Parent; nothing in this class sets it.
            /// </summary>
            private object _parent;
            [DebuggerStepThrough()]
            public override void Serialize(XmlWriter xw) {
                // Writes no start tag of its own, which is why SerializeAsElement wraps it in one.
                base.Serialize(xw);
            }
        
            [DebuggerStepThrough()]
            public override void SerializeAsElement(XmlWriter xw) {
                // The element name and empty namespace match what Deserialize checks through
                // CanDeserialize, so output from this method reads back.
                xw.WriteStartElement("nclponp", "");
                Serialize(xw);
                xw.WriteEndElement();
            }
        
            [DebuggerStepThrough()]
            public static new global::Dasta4.Nclp.nclponp Deserialize(XmlReaderEx xr) {
                global::Dasta4.Nclp.nclponp res;
                // A wrong root node is recorded rather than thrown, and parsing carries on. This
                // lets further problems be gathered and raised together by ThrowExceptionsIfAny in
                // the Stream overload.
                if (!CanDeserialize(xr, "nclponp", "")) {
                    UnexpectedNodeException unexpected;
                    unexpected = new UnexpectedNodeException("':nclponp'", xr);
                    unexpected.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd";
                    // The schema path and line travel with the exception so the error report can
                    // point at the element's declaration.
                    unexpected.XsdLineNr = 148;
                    xr.AddException(unexpected);
                }
                res = new global::Dasta4.Nclp.nclponp();
                // Each attribute is optional: a missing one leaves the property at its default.
                // Each read runs through xr.Try together with a schema location, so a bad value,
                // such as text Date.Parse rejects, is reported against that location.
                if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => res.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
                if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => res.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
                if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => res.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
                if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => res.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
                if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => res.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
                if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => res.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
                // Returns from the last attribute to the element node. IsEmptyElement and Depth
                // below must describe the element, not an attribute.
                xr.MoveToElement();
                if (!xr.IsEmptyElement) {
                    int parentDepth;
                    // The start tag's depth marks where the skip loop below must stop: the
                    // matching end tag sits at this same depth.
                    parentDepth = xr.Depth;
                    xr.ObjectParsingStart(res);
                    // Moves off the start tag onto the first child node.
                    xr.Read();
                    BindingList<global::Dasta4.Nclp.nclponpVetaType> array;
                    array = new BindingList<global::Dasta4.Nclp.nclponpVetaType>();
                    // Takes consecutive VETA elements and stops at the first node that is not one.
                    // Each child Deserialize must leave the reader past its own element for the
                    // loop to advance. For `<nclponp><VETA/><VETA/><X/></nclponp>`, two items are
                    // read and the loop stops on X.
                    while (global::Dasta4.Nclp.nclponpVetaType.CanDeserialize(xr, "VETA", "")) {
                        array.Add(global::Dasta4.Nclp.nclponpVetaType.Deserialize(xr));
                    }
                    // VETA is assigned even when the run is empty. An empty-element root takes the
                    // else branch and leaves VETA unassigned.
                    res.VETA = array;
                    // Anything after the VETA run, such as an unexpected element, is skipped
                    // without an error. With parentDepth 0, the reader reads past X at depth 1 and
                    // stops on the end tag at depth 0.
                    if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                        while ((xr.Read() && (xr.Depth != parentDepth))) {
                        }
                    }
                }
                else {
                    // Called for empty elements too, so every ObjectParsingStart is paired with
                    // the ObjectParsingEnd below.
                    xr.ObjectParsingStart(res);
                }
                // Consumes the end tag, or the empty element itself. The reader is left on the
                // following node, which a caller's CanDeserialize loop, like the one above,
                // depends on.
                xr.Read();
                xr.ObjectParsingEnd(res);
                return res;
            }
        
            [DebuggerStepThrough()]
            public static new global::Dasta4.Nclp.nclponp Deserialize(Stream sr, string path = null) {
                // The path is handed to the reader for error reports; the string and file
                // overloads pass null.
                using (XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)){
                    Dasta4.Nclp.nclponp res = null;
                    try {
                        res = global::Dasta4.Nclp.nclponp.Deserialize(xr);
                        // After the root element the reader should be at end of file. Trailing
                        // content is recorded as NotFullyParsedException.
                        if ((xr.EOF == false)) {
                            xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                        }
                    }
                    catch (Exception ex) {
                        // Thrown exceptions join the collected ones, so one ThrowExceptionsIfAny
                        // call reports everything found.
                        xr.AddException(ex);
                    }
                    // If any error was collected, this throws and res is never returned.
                    xr.ThrowExceptionsIfAny();
                    return res;
                }
            }
        
            [DebuggerStepThrough()]
            public static new global::Dasta4.Nclp.nclponp Deserialize(string s) {
                global::System.IO.MemoryStream stream;
                // The text is encoded with the encoding its XML declaration names, or UTF-8 when
                // none is named, so the bytes match what the reader decodes them with.
                stream = new System.IO.MemoryStream(XmlUtil.GetDeclaredEncoding(s).GetBytes(s));
                return global::Dasta4.Nclp.nclponp.Deserialize(stream, null);
            }
        
            [DebuggerStepThrough()]
            public static new global::Dasta4.Nclp.nclponp DeserializeFromFile(string path) {
                // Parses straight from the file stream; the file stays open until parsing ends.
                using (System.IO.FileStream r = System.IO.File.OpenRead(path)){
                    return global::Dasta4.Nclp.nclponp.Deserialize(r, null);
                }
            }
        
            [DebuggerStepThrough()]
            public static new async System.Threading.Tasks.Task<Dasta4.Nclp.nclponp> DeserializeFromFileAsync(string path) {
                // Only the file copy is asynchronous. The whole file is buffered in memory, then
                // parsed synchronously.
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream()){
                    using (System.IO.FileStream fs = System.IO.File.OpenRead(path)){
                        await fs.CopyToAsync(ms);
                    }
                    // CopyToAsync leaves the position at the end; without this rewind the reader
                    // would see an empty stream.
                    ms.Position = 0;
                    return global::Dasta4.Nclp.nclponp.Deserialize(ms, null);
                }
            }
        
            [DebuggerStepThrough()]
            public new static global::System.Boolean CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
                // All three checks must hold, so end tags, text and elements in another namespace
                // are rejected. These classes pass "" as ns, so only unqualified elements match.
                return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
            }
            [DebuggerStepThrough()]
            public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
                // A newVersion of another type makes the cast throw InvalidCastException; null
                // passes through to the typed overload.
                return GetActions(ctx, (nclponp)newVersion);
            }
        
            [DebuggerStepThrough()]
            public new List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, nclponp newVersion) {
                // `new` hides the base method for callers holding an nclponp; the work is done
                // entirely by the base.
                return base.GetActions(ctx, newVersion);
            }
        
            [DebuggerStepThrough()]
            public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
                // Callers may pass neither argument; a fresh context and a node named after the
                // element are created.
                if ((ctx == null)) {
                    ctx = new obvaRel.Util.MappingContextBase();
                }
                if ((_n == null)) {
                    _n = new obvaRel.Xsd.Node() {Name=@"nclponp"};
                }
                global::obvaRel.Xsd.Node exist;
                // If this instance was already mapped in ctx, the earlier node's children are
                // copied instead of mapping again. The same instance reached twice therefore
                // yields matching nodes.
                if ((ctx.TryGetNode(this, out exist))) {
                    _n.AddChildrenFromTypeNode(exist);
                    return _n;
                }
                else {
                    return base.ToNode(_n, ctx);
                }
            }
        }

        [System.Runtime.Serialization.DataContractAttribute(Name="nclppol", Namespace="")]
        [FieldAttribute(NodeUri="nclppol", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public partial class nclppol : global::Dasta4.Nclp._nclppolType, INativeSerializable, IValidatable, IVersioned<nclppol>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged {
            /// <summary>
            /// Mirrors the matching nclponp member. The classes differ in element name, VETA item
            /// type and schema line, so keep them in step when changing either.
            /// </summary>
            [global::System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
            [global::System.Xml.Serialization.XmlIgnoreAttribute()]
            [NotMapped()]
            [FieldAttribute(Required=true, Optional=false, NodeUri="nclppol:__Parent")]
            [DataMemberAttribute(Name="__Parent")]
            public object __Parent {
                get {
                    return this._parent;
                }
                set {
                    this._parent = value;
                }
            }
            /// <summary>
            /// Null until something assigns __Parent.
            /// </summary>
            private object _parent;
            [DebuggerStepThrough()]
            public override void Serialize(XmlWriter xw) {
                base.Serialize(xw);
            }
        
            [DebuggerStepThrough()]
            public override void SerializeAsElement(XmlWriter xw) {
                // Written unqualified, matching the empty namespace Deserialize expects.
                xw.WriteStartElement("nclppol", "");
                Serialize(xw);
                xw.WriteEndElement();
            }
        
            [DebuggerStepThrough()]
            public static new global::Dasta4.Nclp.nclppol Deserialize(XmlReaderEx xr) {
                global::Dasta4.Nclp.nclppol res;
                // Recorded and not thrown, as in nclponp, so parsing continues.
                if (!CanDeserialize(xr, "nclppol", "")) {
                    UnexpectedNodeException unexpected;
                    unexpected = new UnexpectedNodeException("':nclppol'", xr);
                    unexpected.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd";
                    // Differs from nclponp's value because this element has its own declaration in
                    // the schema.
                    unexpected.XsdLineNr = 157;
                    xr.AddException(unexpected);
                }
                res = new global::Dasta4.Nclp.nclppol();
                if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => res.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
                if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => res.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
                if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => res.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
                if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => res.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
                if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => res.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
                if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => res.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
                xr.MoveToElement();
                // Same flow as nclponp: attributes, then VETA children, skip to the end tag, then
                // read past it.
                if (!xr.IsEmptyElement) {
                    int parentDepth;
                    parentDepth = xr.Depth;
                    xr.ObjectParsingStart(res);
                    xr.Read();
                    BindingList<global::Dasta4.Nclp.nclppolVetaType> array;
                    array = new BindingList<global::Dasta4.Nclp.nclppolVetaType>();
                    // Same run-of-VETA loop as nclponp, building nclppolVetaType items instead.
                    while (global::Dasta4.Nclp.nclppolVetaType.CanDeserialize(xr, "VETA", "")) {
                        array.Add(global::Dasta4.Nclp.nclppolVetaType.Deserialize(xr));
                    }
                    res.VETA = array;
                    if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                        while ((xr.Read() && (xr.Depth != parentDepth))) {
                        }
                    }
                }
                else {
                    xr.ObjectParsingStart(res);
                }
                // Leaves the reader on the node after this element.
                xr.Read();
                xr.ObjectParsingEnd(res);
                return res;
            }
        
            [DebuggerStepThrough()]
            public static new global::Dasta4.Nclp.nclppol Deserialize(Stream sr, string path = null) {
                using (XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)){
                    Dasta4.Nclp.nclppol res = null;
                    try {
                        res = global::Dasta4.Nclp.nclppol.Deserialize(xr);
                        // Trailing content after the root becomes NotFullyParsedException.
                        if ((xr.EOF == false)) {
                            xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                        }
                    }
                    catch (Exception ex) {
                        xr.AddException(ex);
                    }
                    xr.ThrowExceptionsIfAny();
                    return res;
                }
            }
        
            [DebuggerStepThrough()]
            public static new global::Dasta4.Nclp.nclppol Deserialize(string s) {
                global::System.IO.MemoryStream stream;
                // Bytes use the encoding named in the text's declaration, as in nclponp.
                stream = new System.IO.MemoryStream(XmlUtil.GetDeclaredEncoding(s).GetBytes(s));
                return global::Dasta4.Nclp.nclppol.Deserialize(stream, null);
            }
        
            [DebuggerStepThrough()]
            public static new global::Dasta4.Nclp.nclppol DeserializeFromFile(string path) {
                using (System.IO.FileStream r = System.IO.File.OpenRead(path)){
                    return global::Dasta4.Nclp.nclppol.Deserialize(r, null);
                }
            }
        
            [DebuggerStepThrough()]
            public static new async System.Threading.Tasks.Task<Dasta4.Nclp.nclppol> DeserializeFromFileAsync(string path) {
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream()){
                    using (System.IO.FileStream fs = System.IO.File.OpenRead(path)){
                        // Buffers the whole file before parsing, as in nclponp.
                        await fs.CopyToAsync(ms);
                    }
                    ms.Position = 0;
                    return global::Dasta4.Nclp.nclppol.Deserialize(ms, null);
                }
            }
        
            [DebuggerStepThrough()]
            public new static global::System.Boolean CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
                // Only an unqualified element start tag with the given name matches.
                return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
            }
            [DebuggerStepThrough()]
            public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
                // Throws InvalidCastException if newVersion is not an nclppol.
                return GetActions(ctx, (nclppol)newVersion);
            }
        
            [DebuggerStepThrough()]
            public new List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, nclppol newVersion) {
                return base.GetActions(ctx, newVersion);
            }
        
            [DebuggerStepThrough()]
            public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
                if ((ctx == null)) {
                    ctx = new obvaRel.Util.MappingContextBase();
                }
                if ((_n == null)) {
                    _n = new obvaRel.Xsd.Node() {Name=@"nclppol"};
                }
                global::obvaRel.Xsd.Node exist;
                // Reuses a node already mapped for this instance instead of mapping it again.
                if ((ctx.TryGetNode(this, out exist))) {
                    _n.AddChildrenFromTypeNode(exist);
                    return _n;
                }
                else {
                    return base.ToNode(_n, ctx);
                }
            }

        /// <summary>
        /// Parses a file whose root is lclppol by renaming it to nclppol first, so the nclppol
        /// reader accepts it.
        /// </summary>
        public static nclppol DeserializeLclppol(string path)
        {
            // The detected encoding is used both to read the text and to turn it back into bytes,
            // so the characters survive the round trip.
            var lclpp = XmlUtil.GetXmlEncoding(path);

            var str = File.ReadAllText(path, lclpp);
            // The `\b` limits the match to the exact tag name: `<lclppolx` is left alone, since l
            // and x form no word boundary. The opening tag is matched ignoring case. The inserted
            // declarations put the renamed root in the empty namespace that CanDeserialize
            // requires. The closing-tag Replace is a plain string replace, which matches case
            // exactly.
            str = Regex.Replace(str, "<lclppol\\b", "<nclppol xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"\" ", RegexOptions.IgnoreCase)
                .Replace("</lclppol", "</nclppol");
            nclppol res = null;
            // The stream is re-encoded with the file's own encoding, which is what the reader
            // decodes.
            using (var ms = new MemoryStream(lclpp.GetBytes(str)))
            {
                try
                {
                    var xr = XmlReaderEx.Create(ms, null, path);
                    // This calls the reader overload directly, so no end-of-file check is made.
                    // Errors collected by the reader are raised here and handled below.
                    var parsed = Deserialize(xr);
                    xr.ThrowExceptionsIfAny();
                    res = parsed;
                }
                catch (Exception ex)
                {
                    // Any failure is only written to Trace, and res stays null. Callers must check
                    // for null instead of catching an exception, unlike Deserialize(Stream), which
                    // throws.
                    Trace.WriteLine(ex.ToString());
                }

            }
            // Null when reading, parsing or error checking failed.
            return res;
        }

        }
}
