/*
 * Holds one XML element's text content together with its "encode" and "typ" attributes, and moves
 * it between XML, validation, other object models and a generic Node tree.
 * Deserialize(XmlReaderEx) does the parsing: it checks the attributes, then reads the text, and
 * records problems on the reader instead of throwing. The stream, string and file overloads wrap
 * it and throw everything that was recorded at the end. Validate runs the per-field checks and
 * reports violations to a ValidationContext. Every property setter raises change notifications
 * only when the value actually differs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Xml;
using System.IO;
using obvaRel.Util;
using System.ComponentModel;
using obvaRel.Xsd;
using System.Threading.Tasks;

namespace Dasta4.http___tempuri_org_ds032002
{
    [Field(NodeUri="http://tempuri.org/ds032002:_ktextType", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public class _ktextType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// A derived type that overrides InitDefaults gets its defaults applied here; the bool
        /// overload lets callers skip that step.
        /// </summary>
        public _ktextType()
        {
            InitDefaults();
        }
        public _ktextType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }
        public virtual void InitDefaults()
        {
        }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Notifies that the property value has changed.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            // A subscriber that throws is only traced, so a failing handler cannot abort the
            // setter, and the tree listener below is still notified.
            try
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception x) { System.Diagnostics.Trace.WriteLine(x.ToString()); }
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Converts the object to its Value string representation, if it's an xsd:simpleType
        /// based object, or to its XML string representation, otherwise.
        /// </summary>
        /// <returns>The object's Value string, or its XML string representation</returns>
        public virtual string SerializeToString()
        {
            // The element has simple text content, so the string form is just Value: the
            // attributes are left out, and a null Value gives null.
            return Value;
        }
    
        public virtual void Serialize(XmlWriter xw)
        {
            // Attributes must be written before the text content, because XmlWriter does not
            // accept attributes after content.
            XmlUtil.WriteAttribute(xw, encode, "encode", "");
            XmlUtil.WriteAttribute(xw, typ, "typ", "");
            XmlUtil.WriteValue(xw, Value);
        }
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_ktextType", "http://tempuri.org/ds032002");
            Serialize(xw); 
            xw.WriteEndElement();
        }
        public static _ktextType DeserializeFromString(string val, _ktextType o = null, IExceptionTracker xr = null, object src = null)
        {
            if (o == null) o = new _ktextType();
            o.Value = val;
            return o;
        }

        public static _ktextType Deserialize(XmlReaderEx xr)
        {
            // check for unexpected attributes
            if (xr.MoveToFirstAttribute())
            {
                // Keys are namespace + ":" + local name, and unqualified attributes have an empty
                // namespace, so "encode" becomes ":encode". Namespace declarations and xsi
                // attributes are exempt. Unknown attributes are recorded and parsing continues.
                HashSet<String> allowedAttrs = new HashSet<string> { ":encode", ":typ", };
                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                        xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                        !allowedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2888 });
                } while (xr.MoveToNextAttribute());
            }
            var o = new _ktextType();
            // Each attribute is read inside xr.Try, so a failed read is recorded against its
            // schema location and does not stop parsing.
            if (xr.MoveToAttribute("encode", ""))
                xr.Try(() => { o.encode = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 2892);
            if (xr.MoveToAttribute("typ", ""))
                xr.Try(() => { o.typ = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 2900);
            // The reader may still be on an attribute, so it returns to the element before
            // IsEmptyElement is checked.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The depth is saved so that, if there is unexpected content, the skip loop can
                // stop at this element's end tag.
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // ReadContentAsString joins the text and stops at the first non-text node. For
                // <ktext></ktext> it stops at the end tag and Value becomes "" rather than null.
                // For <ktext>ab<b/>c</ktext> it stops at <b> with Value "ab", and the branch below
                // records the child element and skips the rest.
                o.Value = xr.ReadContentAsString();
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2888 });
                    while (xr.Read() && xr.Depth != depth) ; // discard xml to the end of the current element
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the empty element, so the caller's reader is left on
            // the following node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Collects both the recorded and the thrown exceptions and raises them together through
        /// ThrowExceptionsIfAny. The EOF check flags any content left after the element.
        /// </summary>
        public static _ktextType Deserialize(Stream sr, String path=null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                _ktextType res = null;
                try
                {
                    res = _ktextType.Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }
        public static _ktextType Deserialize(String s)
        {
            // The string is encoded as UTF-8 bytes before parsing.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
        }
        public static _ktextType DeserializeFromFile(String path)
        {
            using (var fs = File.OpenRead(path))
                return Deserialize(fs);
        }
        /// <summary>
        /// The file is copied into memory asynchronously, and parsing then runs synchronously from
        /// that memory stream.
        /// </summary>
        public static async Task<_ktextType> DeserializeFromFileAsync(String path)
        {
            using (var m = new MemoryStream())
            {
                using (var fs = File.OpenRead(path))
                {
                    await fs.CopyToAsync(m);
                    m.Position = 0;
                    return Deserialize(m);
                }
            }
        }

        /// <summary>
        /// Matches only a start element with the given name and namespace, and does not move the
        /// reader.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        } 

        public virtual void Validate(ValidationContext ctx, String path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement(@"Q{http://tempuri.org/ds032002}ktext");
                path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}ktext" + (index == null ? "" : "[" + (index + 1) + "]");
            }

            ValidateEncode(ctx, path); 
            ValidateTyp(ctx, path); 
            Validate_Value(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        public void ValidateEncode(ValidationContext ctx, String path = null) // _ktextType
        {
            if (this.encode != null)
            {
                // The comparison is case-sensitive, so "base64" is reported as an enumeration
                // violation. A null encode falls to the "Required" violation in the else branch
                // instead.
                string[] enumValues = new string[] { "NONE", "Base64",  };
                if (!enumValues.Contains(encode ?? "")) // string enum
                    ctx.AddViolation(new SchemaViolation(path + "[@encode]", "Enumeration", "new []{\"NONE\", \"Base64\"}", encode, encode) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2892 });
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@encode]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2892 });
        }

        public void ValidateTyp(ValidationContext ctx, String path = null) // _ktextType
        {
            // No constraint is checked for typ, and null is accepted.
            if (this.typ != null)
            {
            }
        }

        public void Validate_Value(ValidationContext ctx, String path = null) // _ktextType
        {
            // Only presence is checked, so an empty string passes.
            if (this.Value != null)
            {
            }
            else ctx.AddViolation(new SchemaViolation(path, "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2888 });
        }
    
        /// <summary>
        /// xsd: _ktextType._encodeType: string
        /// </summary>
        [Field(Label="encode",Enumeration=new[] {"NONE","Base64"},Required=true,Optional=false,NodeUri="http://tempuri.org/ds032002:_ktextType:encode", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public String encode { get { return _encode; } set { if (value != _encode) { _encode = value;NotifyPropertyChanged(); } } }
        /// <summary>
        /// Backing field for encode; assigning it directly bypasses change notification, as with
        /// _typ and _Value.
        /// </summary>
        protected String _encode;
        /// <summary>
        /// xsd: _ktextType._typType: string
        /// </summary>
        [Field(Label="typ",Optional=true,NodeUri="http://tempuri.org/ds032002:_ktextType:typ", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
        public String typ { get { return _typ; } set { if (value != _typ) { _typ = value;NotifyPropertyChanged(); } } }
        protected String _typ;
        /// <summary>
        /// xsd: _ktextType._ValueType: string
        /// </summary>
        [Field(Required=true,Optional=false,NodeUri="http://tempuri.org/ds032002:_ktextType:Value")]
        public String Value { get { return _Value; } set { if (value != _Value) { _Value = value;NotifyPropertyChanged(); } } }
        protected String _Value;
        /// <summary>
        /// __Parent is excluded from database mapping and XmlSerializer, and the copy,
        /// serialization and Node methods here do not touch it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        [Field(Required=true,Optional=false,NodeUri="http://tempuri.org/ds032002:_ktextType:__Parent")]
        public Object __Parent { get; set; }
            
        /// <summary>
        /// Maps this object onto the equivalent type in another namespace. An exception from a
        /// destination setter is recorded in ctx, and dest is returned with whatever fields were
        /// set before it.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ktextType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ktextType dest, MappingContext ctx) // _ktextType
        {
            try
            {
                dest.encode = encode;
                dest.typ = typ;
                dest.Value = Value;
            }
            catch (Exception e) { ctx.AddException(e); }
            return dest;
        }

        public _ktextType CopyTo(_ktextType dest, MappingContext ctx)
        {
            // DestInstances stops the same destination from being filled twice; a repeated call
            // returns dest unchanged and skips AfterCopy.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// Uses a fresh MappingContext, so the clone shares no copy bookkeeping with other copies;
        /// the strings themselves are shared.
        /// </summary>
        public Object Clone()
        {
            return CopyTo(new _ktextType(), new MappingContext());
        }
        /// <summary>
        /// Copies the three values without context bookkeeping; the destination setters raise
        /// change events for any value that changes.
        /// </summary>
        public _ktextType CopyToAtomic(_ktextType dest) // _ktextType
        {
            dest.encode = encode;
            dest.typ = typ;
            dest.Value = Value;
            return dest;
        }
        /// <summary>
        /// Null and empty parts are dropped, so encode "Base64", typ null and Value "abc" give
        /// "Base64, abc".
        /// </summary>
        public override string ToString()
        {
            return new String[]
            {
                encode ?? "",
                typ ?? "",
                Value ?? "",
            }.Where(o => o != "").Join(", ");
        }
        /// <summary>
        /// If ctx has already mapped this object, the existing node's children are added to _n
        /// instead of being rebuilt, which keeps repeated or cyclic references from being expanded
        /// again. encode and Value are always added, and typ only when it is non-null, matching
        /// their MinOccurs.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "_ktextType" };
            Node existingNode;
            if (ctx.TryGetNode(this, out existingNode)) { _n.AddChildrenFromTypeNode(existingNode); return _n; }
            ctx.AddNode(this, _n);
            _n.Add(new Node { Name = "encode", Label = "encode", Value = encode ?? "", ValueObj = encode, MinOccurs = 1, MaxOccurs = 1 });
            if (typ != null) _n.Add(new Node { Name = "typ", Label = "typ", Value = typ ?? "", ValueObj = typ, MinOccurs = 0, MaxOccurs = 1 });
            _n.Add(new Node { Name = "Value", Label = "Value", Value = Value ?? "", ValueObj = Value, MinOccurs = 1, MaxOccurs = 1 });
            _n.ValueObj = this;
            return _n;
        }
    }
}
