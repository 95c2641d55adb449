/*
 * Represents an XML element that holds one optional nazvy child. It converts that element between
 * XML text, an object graph, validation paths, a Node tree and the vrpType class in another
 * namespace. Deserialize reads through XmlReaderEx and records problems on the reader instead of
 * stopping at the first one. Setting nazvy links the child back through __Parent and raises
 * PropertyChanged. CopyTo and ToNode consult a shared context, so an object reached more than once
 * is copied or mapped once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002 {
    [FieldAttribute(NodeUri = "http://tempuri.org/ds032002:_vrpType", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public class _vrpType: INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable {

        /// <summary>
        /// The default constructor runs InitDefaults, which is empty here but virtual, so derived
        /// types can supply defaults.
        /// </summary>
        public _vrpType() {
            InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults and leaves fields at their language defaults.
        /// </summary>
        public _vrpType(bool initDefaults) {
            if(initDefaults)
                InitDefaults();
        }

        public virtual void InitDefaults() {
        }

        #region PropertyChanged
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Exceptions from PropertyChanged handlers are written to the trace and swallowed, so the
        /// NotifyListener call after the try block still runs.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            try
            {
                if(PropertyChanged != null)
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch(Exception x)
            {
                System.Diagnostics.Trace.WriteLine(x);
            }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        #endregion
        #region _Serialization
        /// <summary>
        /// Writes only the child content. SerializeAsElement wraps it in the _vrpType start and end
        /// tags, so call Serialize directly when the caller has already written the enclosing
        /// element.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            xw.WriteSerializableElement(nazvy, "nazvy", "http://tempuri.org/ds032002");
        }

        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("_vrpType", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        #endregion

        #region _Deserialization
        public static _vrpType Deserialize(XmlReaderEx xr) {
            #region Check for unexpected attributes
            // Only the first attribute is inspected. If its namespace is neither xmlns nor
            // XMLSchema-instance, an UnexpectedAttributeException is recorded and parsing
            // continues.
            if(xr.MoveToFirstAttribute()) {
                var attributeNs = xr.NamespaceURI;
                if(attributeNs != "http://www.w3.org/2000/xmlns/" && attributeNs != "http://www.w3.org/2001/XMLSchema-instance") {
                    xr.AddException(new UnexpectedAttributeException(xr) {
                        XsdPath = @"C:\hg\dasta4\ds032002.xsd",
                        XsdLineNr = 2528
                    });
                }
            }
            #endregion

            var result = new _vrpType();
            // Moves back from the attribute to the element, so that IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if(!xr.IsEmptyElement) {
                var depth = xr.Depth;
                xr.ObjectParsingStart(result);
                xr.Read();
                // nazvy is optional and is read only when the current node is a nazvy element in
                // this namespace; otherwise the reader stays where it is for the check below.
                if(nazvy.CanDeserialize(xr, "nazvy", "http://tempuri.org/ds032002"))
                    result.nazvy = nazvy.Deserialize(xr);
                if(xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) {
                        XsdPath = @"C:\hg\dasta4\ds032002.xsd",
                        XsdLineNr = 2528
                    });
                    // Reads forward until the reader is back at the element's own depth, so the
                    // caller resumes after this element.
                    while(xr.Read() && xr.Depth != depth) {
                    }
                }
            } else
                xr.ObjectParsingStart(result);
            // Consumes the end tag or the empty element, leaving the reader on the following node.
            xr.Read();
            xr.ObjectParsingEnd(result);
            return result;
        }

        public static _vrpType Deserialize(Stream sr, string path = null) {
            using(var xrEx = XmlReaderEx.Create(sr, null, path)) {
                _vrpType result = null;
                try {
                    result = Deserialize(xrEx);
                    // After the root element is read, any remaining unread input is reported as
                    // not fully parsed.
                    if(!xrEx.EOF)
                        xrEx.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xrEx));
                }
                catch(Exception x) {
                    // Thrown exceptions are stored with the recorded ones instead of propagating,
                    // and all of them go to ThrowExceptionsIfAny before the result is returned.
                    xrEx.AddException(x);
                }
                xrEx.ThrowExceptionsIfAny();
                return result;
            }
        }

        public static _vrpType Deserialize(string s) {
            // The string is encoded as UTF-8 bytes before parsing.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static _vrpType DeserializeFromFile(string path) {
            using(var fs = File.OpenRead(path)) {
                return Deserialize(fs, null);
            }
        }

        public async static System.Threading.Tasks.Task<_vrpType> DeserializeFromFileAsync(string path) {
            // The file is copied asynchronously into memory, rewound to position 0, then parsed
            // synchronously from the buffer.
            using(var ms = new MemoryStream()) {
                using(var fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return Deserialize(ms, null);
                }
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        #endregion
        #region _Validation
        public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // When a derived Validate calls with calledFromDerived true, these context callbacks
            // are skipped here and left to the caller.
            if(!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            if(anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}vrp");
                path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}vrp" + (index != null ? "[" + (index + 1) + "]" : "");
            }
            ValidateNazvy(ctx, path);
            if(!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        public void ValidateNazvy(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // A null nazvy is not validated, because the element is optional.
            if(nazvy != null)
            {
                nazvy.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}nazvy", false, false, 0);
            }
        }
        #endregion
        protected nazvy _nazvy;
        [FieldAttribute(
            Label = "nazvy",
            Optional = true,
            NodeUri = "http://tempuri.org/ds032002:_vrpType:nazvy",
            XsdFile = @"C:\hg\dasta4\ds032002.xsd"
        )]
        public nazvy nazvy {
            get {
                return _nazvy;
            }
            set {
                // Assigning the same reference does nothing. A new non-null value gets this object
                // as its __Parent. NotifyPropertyChanged shares the line with the null check but
                // is outside that if, so it also fires when the value is set to null.
                if(value != _nazvy) {
                    _nazvy = value;
                    if(value != null) value.__Parent = this; NotifyPropertyChanged("nazvy");
                }
            }
        }
        object _parent;
        [global::obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_vrpType:__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent { get { return _parent; } set { _parent = value; } }

        #region _MappingToDastaDs4
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrpType CopyTo(global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrpType dest, MappingContext ctx) {
            try {
                // An exception while copying nazvy is recorded on ctx, and dest is still returned,
                // possibly without nazvy.
                if(this.nazvy != null)
                {
                    dest.nazvy = nazvy.CopyTo(new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nazvyType(), ctx);
                }
            }
            catch(Exception x) {
                ctx.AddException(x);
            }
            return dest;
        }

        public _vrpType CopyTo(_vrpType dest, MappingContext ctx) {
            // If DestInstances.Add reports that dest is already present, dest is returned
            // unchanged, which stops repeated copying through shared or cyclic references.
            if(!ctx.DestInstances.Add(dest))
                return dest;
            if(nazvy != null)
                dest.nazvy = nazvy.CopyTo(ctx.GetInstance<nazvy>(nazvy), ctx);
            else
                dest.nazvy = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone() {
            // Copies into a new _vrpType using a fresh MappingContext.
            return CopyTo(new _vrpType(), new MappingContext());
        }
        public _vrpType CopyToAtomic(_vrpType dest) {
            // Copies nothing and returns dest as given.
            return dest;
        }
        #endregion

        public override string ToString() {
            var props = new string[] {
                nazvy+""
            };
            // A null nazvy becomes an empty string and is filtered out, so the result is empty in
            // that case.
            return String.Join(", ", props.Where(o=>o!=""));
        }
        public virtual Node ToNode(Node _n=null, INodeMap ctx=null) {
            if(ctx==null)
                ctx=new obvaRel.Util.MappingContextBase();
            if(_n==null)
                _n=new Node{Name="_vrpType"};
            // An object already mapped in ctx is not expanded again. The children of its existing
            // node are attached to _n instead.
            if(ctx.TryGetNode(this,out var exNode)) {
                _n.AddChildrenFromTypeNode(exNode);
                return _n;
            }
            else
                ctx.AddNode(this,_n);
            if(nazvy!=null)
                _n.Add(((ITree)nazvy).ToNode(new Node{Name="nazvy",Label="nazvy",ValueObj=nazvy,MinOccurs=0,MaxOccurs=1},ctx));
            _n.ValueObj=this;
            return _n;
        }
    }
}
