/*
 * Reads and writes the AnyValue element, which wraps the base AnyValueType whose content is one
 * optional choice child. Serializing writes the start and end tags around the base type's content.
 * The string, file and async-file loaders all reach the reader-based parser, which collects errors
 * on the reader that are then thrown together. CopyTo and Clone deep-copy the choice through a
 * MappingContext, and ToNode turns the object into a Node tree, reusing nodes already mapped.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using String = System.String;
using obvaRel.Util;

namespace obvaRel.Xsd.https___ezprava_net_xsd {
    [Field(NodeUri="https://belrolix.net/xsd:AnyValue")]
    public class AnyValue : AnyValueType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("AnyValue", "https://belrolix.net/xsd");
            Serialize(xw);
            xw.WriteEndElement();
        }
        public static AnyValue Deserialize(XmlReaderEx xr) {
            // A wrong current node is only recorded on the reader, not thrown, so parsing goes on
            // and the error comes out when the stream overload calls ThrowExceptionsIfAny.
            if (!CanDeserialize(xr, "AnyValue", "https://belrolix.net/xsd"))
                xr.AddException(new UnexpectedNodeException("'https://belrolix.net/xsd:AnyValue'", xr));
            var _go = new AnyValue();
            if (!xr.IsEmptyElement) {
                // The start tag's depth marks where this element ends: its end tag sits at the
                // same depth, while its children are one level deeper.
                var _d = xr.Depth;
                xr.ObjectParsingStart(_go);
                xr.Read();
                if (AnyValueType.__choiceType_0.CanDeserialize(xr, "_choice_0", "https://belrolix.net/xsd"))
                    _go._choice_0 = AnyValueType.__choiceType_0.Deserialize(xr);

                // A child that did not match, such as an unknown or misplaced element, is skipped
                // by reading until the depth falls back to the start tag's, which leaves the
                // reader on this element's end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != _d) {}
            } else
                xr.ObjectParsingStart(_go);
            // Moves past the end tag, or past the whole element when it was empty, so the caller's
            // reader sits on the next node.
            xr.Read();
            xr.ObjectParsingEnd(_go);
            return _go;
        }
        public static AnyValue Deserialize(Stream sr, String path = null) {
            using (var xr = XmlReaderEx.Create(sr, path: path)) {
                AnyValue o = null;
                try {
                    o = Deserialize(xr);
                    // After the root element the reader must be at end of input, and trailing
                    // content becomes a NotFullyParsedException.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception ex) {
                    // An exception thrown mid-parse joins the errors recorded earlier, so
                    // ThrowExceptionsIfAny reports all of them and o is not returned.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        public static AnyValue Deserialize(String s) {
            return AnyValue.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        public static AnyValue DeserializeFromFile(String path) {
            using (var sr = File.OpenRead(path)) {
                return AnyValue.Deserialize(sr);
            }
        }
        public static async System.Threading.Tasks.Task<AnyValue> DeserializeFromFileAsync(String path) {
            using (var origin_sr = File.OpenRead(path)) {
                using (var sr = new MemoryStream()) {
                    // The whole file is copied into memory asynchronously and then parsed
                    // synchronously from the memory stream.
                    await origin_sr.CopyToAsync(sr);
                    sr.Position = 0;
                    return AnyValue.Deserialize(sr);
                }
            }
        }
        public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        public AnyValue CopyTo(AnyValue dest, MappingContext ctx) {
            // The context supplies the destination instance for the source choice, and the
            // choice's own CopyTo fills it. A null source choice clears the destination's choice.
            if (_choice_0 != null) dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance<AnyValueType.__choiceType_0>(_choice_0), ctx);
            else dest._choice_0 = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone() {
            return CopyTo(new AnyValue(), new MappingContext());
        }
        public AnyValue CopyToAtomic(AnyValue dest) {
            // Copies nothing and returns dest as given.
            return dest;
        }
        public Node ToNode(Node _n = null, INodeMap ctx = null) {
            Node _o;
            // Without a node map a new one is used, as BlockType does.
            if (ctx == null) ctx = new MappingContextBase();
            // An object already mapped in this context returns its existing node, so an object
            // reached twice yields one node.
            if (ctx.TryGetNode(this, out _o))
                return _o;
            if (_n == null) _n = new Node() { Name = "AnyValue" };
            return base.ToNode(_n, ctx);
        }
    }
}
