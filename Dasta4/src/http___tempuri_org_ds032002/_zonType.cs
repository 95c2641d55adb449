#pragma warning disable 1591

namespace Dasta4.http___tempuri_org_ds032002
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.Linq;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;
    
    
    /// <summary>
    /// Holds the attribute values as strings and the child elements as objects; the nested
    /// __choiceType_0 holds the zadatel/zadatel_sk alternative that sits between dat_du and
    /// vystavil.
    /// </summary>
    [global::obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:_zonType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _zonType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {
        protected dat_du _dat_du;
        protected __choiceType_0 __choice_0;
        protected vystavil _vystavil;
        /// <summary>
        /// Kept as a BindingList so the dgz setter can subscribe to ListChanged and give items
        /// added later their __Parent.
        /// </summary>
        protected BindingList<dgz> _dgz;
        protected text _text;
        protected string _urg;
        protected string _duv_objed;
        protected string _prijeti;
        protected string _oznaceni_z;
        /// <summary>
        /// InitDefaults sets this to "N", and Serialize leaves the attribute out while it still
        /// holds that value.
        /// </summary>
        protected string _storno;
        
        /// <summary>
        ///Initializes a new instance of the <see cref="_zonType" /> class.
        ///</summary>
        public _zonType()
        {
            // Assigned through the property so the ListChanged handler is attached to this first
            // list; InitDefaults then adds the empty dat_du and storno "N".
            this.dgz = new BindingList<dgz>();
            InitDefaults();
        }
        
        /// <summary>
        /// With false, dat_du, storno and dgz all stay null, because the dgz list is created only
        /// by the parameterless constructor.
        /// </summary>
        public _zonType(bool initDefaults)
        {
            if (initDefaults)
            {
                InitDefaults();
            }
        }
        
        /// <summary>
        /// Virtual so a derived type can add its own defaults; it replaces dat_du with a new empty
        /// instance even if one was already set.
        /// </summary>
        public virtual void InitDefaults()
        {
            this.dat_du = new dat_du();
            storno = "N";
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises PropertyChanged and then passes the same event to NotifyListener, which runs even
        /// when a handler threw.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            // An exception thrown by a subscriber is written to Trace and goes no further, so one
            // failing handler cannot stop the setter that called this.
            try
            {
                if ((PropertyChanged != null))
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes only the content of the element; the caller must already have opened it, as
        /// SerializeAsElement does. Children come out in the same order in which Deserialize
        /// expects them.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            // Attributes go first, because an XmlWriter accepts attributes only before any child
            // content is written.
            xw.WriteAttribute(urg, "urg", "");
            xw.WriteAttribute(duv_objed, "duv_objed", "");
            xw.WriteAttribute(prijeti, "prijeti", "");
            xw.WriteAttribute(oznaceni_z, "oznaceni_z", "");
            // Only the value "N" is left out; a null storno turns into "" for this comparison, so
            // it still reaches WriteAttribute.
            if (((storno ?? "") != "N"))
                xw.WriteAttribute(storno, "storno", "");
            xw.WriteSerializableElement(this.dat_du, "dat_du", "http://tempuri.org/ds032002");
            
            // No element name is passed for the choice, and Deserialize expects zadatel or
            // zadatel_sk directly in this position, with no _choice_0 element around them.
            xw.WriteOpaqueSerializableElement(_choice_0);
            xw.WriteSerializableElement(this.vystavil, "vystavil", "http://tempuri.org/ds032002");
            {
                // Each item becomes its own dgz element in list order; a null list writes nothing.
                if ((this.dgz != null))
                {
                    foreach (INativeSerializable o in this.dgz)
                    {
                        xw.WriteSerializableElement(o, "dgz", "http://tempuri.org/ds032002");
                    }
                }
            }
            xw.WriteSerializableElement(this.text, "text", "http://tempuri.org/ds032002");
        }
        
        /// <summary>
        /// Wraps Serialize in a start and end tag named _zonType in the ds032002 namespace.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("_zonType", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the start tag of the element. It leaves the reader on the node
        /// after the matching end tag, or after a self-closing tag, so a parent's parser can go on
        /// with the next sibling.
        /// </summary>
        public static _zonType Deserialize(XmlReaderEx xr)
        {
            {
                // Keys are namespace + ":" + local name, so the unprefixed attribute urg, whose
                // namespace is empty, is matched as ":urg".
                HashSet<string> knownAttributes = new HashSet<string>(
                    new string[]
                    {
                            ":urg",
                            ":duv_objed",
                            ":prijeti",
                            ":oznaceni_z",
                            ":storno"});
                if (xr.MoveToFirstAttribute())
                {
                    do
                    {
                        // Namespace declarations and xsi attributes such as xsi:type are skipped.
                        // Any other attribute not in the set is recorded as an exception on the
                        // reader and parsing continues.
                        if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                    && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                    && !knownAttributes.Contains((xr.NamespaceURI + (":" + xr.LocalName))))))
                        {
                            xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2033});
                        }
                    }
                    while (xr.MoveToNextAttribute());
                }
            }
            // The parameterless constructor runs InitDefaults, so an absent storno attribute
            // leaves "N" and an absent dat_du element leaves the new empty dat_du in place.
            _zonType retval = new _zonType();
            int walkUpDepth;
            // Each known attribute is read only when present, inside xr.Try, which is given the
            // schema file and position for that attribute.
            if (xr.MoveToAttribute("urg", ""))
            {
                xr.Try(
                    delegate()
                    {
                        retval.urg = xr.ReadContentAsString();
                    }, "C:\\hg\\dasta4\\ds032002.xsd", 2045);
            }
            if (xr.MoveToAttribute("duv_objed", ""))
            {
                xr.Try(
                    delegate()
                    {
                        retval.duv_objed = xr.ReadContentAsString();
                    }, "C:\\hg\\dasta4\\ds032002.xsd", 2054);
            }
            if (xr.MoveToAttribute("prijeti", ""))
            {
                xr.Try(
                    delegate()
                    {
                        retval.prijeti = xr.ReadContentAsString();
                    }, "C:\\hg\\dasta4\\ds032002.xsd", 2069);
            }
            if (xr.MoveToAttribute("oznaceni_z", ""))
            {
                xr.Try(
                    delegate()
                    {
                        retval.oznaceni_z = xr.ReadContentAsString();
                    }, "C:\\hg\\dasta4\\ds032002.xsd", 2077);
            }
            if (xr.MoveToAttribute("storno", ""))
            {
                xr.Try(
                    delegate()
                    {
                        retval.storno = xr.ReadContentAsString();
                    }, "C:\\hg\\dasta4\\ds032002.xsd", 2078);
            }
            // Moves back from the last attribute visited to the element itself, which
            // IsEmptyElement and Depth need.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Depth of this element's start tag; if unexpected content turns up, the reader
                // skips forward until it is back at this depth, which is the matching end tag.
                walkUpDepth = xr.Depth;
                xr.ObjectParsingStart(retval);
                // Steps onto the first child node. Each CanDeserialize below then checks that the
                // current node is an element with the expected name and namespace, so missing
                // optional children are simply passed over.
                xr.Read();
                if (global::Dasta4.http___tempuri_org_ds032002.dat_du.CanDeserialize(xr, "dat_du", "http://tempuri.org/ds032002"))
                {
                    retval.dat_du = global::Dasta4.http___tempuri_org_ds032002.dat_du.Deserialize(xr);
                }
                // The arguments are null because the choice checks its own two element names,
                // zadatel and zadatel_sk.
                if (__choiceType_0.CanDeserialize(xr, null, null))
                {
                    retval._choice_0 = __choiceType_0.Deserialize(xr);
                }
                if (global::Dasta4.http___tempuri_org_ds032002.vystavil.CanDeserialize(xr, "vystavil", "http://tempuri.org/ds032002"))
                {
                    retval.vystavil = global::Dasta4.http___tempuri_org_ds032002.vystavil.Deserialize(xr);
                }
                // Every consecutive dgz element is read into a fresh list; for example, three dgz
                // siblings give a list of three in document order, and none give an empty list.
                BindingList<dgz> tmp1_dgz;
                tmp1_dgz = new BindingList<dgz>();
                while (global::Dasta4.http___tempuri_org_ds032002.dgz.CanDeserialize(xr, "dgz", "http://tempuri.org/ds032002"))
                {
                    tmp1_dgz.Add(global::Dasta4.http___tempuri_org_ds032002.dgz.Deserialize(xr));
                }
                // The property setter replaces the list made by the constructor, sets __Parent on
                // every item and attaches the ListChanged handler to the new list.
                retval.dgz = tmp1_dgz;
                if (global::Dasta4.http___tempuri_org_ds032002.text.CanDeserialize(xr, "text", "http://tempuri.org/ds032002"))
                {
                    retval.text = global::Dasta4.http___tempuri_org_ds032002.text.Deserialize(xr);
                }
                // After the last known child the reader should be on this element's end tag.
                // Anything else, such as a repeated vystavil or children out of order, is recorded
                // and skipped.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement))
                {
                    xr.AddException(new UnexpectedNodeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2033});
                    // Stops on the end tag at walkUpDepth, so the Read after this block moves past
                    // it just as it would with no error.
                    while (xr.Read())
                    {
                        if ((xr.Depth == walkUpDepth))
                        {
                            break;
                        }
                    }
                }
            }
            else
            {
                // A self-closing element has no children to read, but the parse is still started
                // and ended so the reader sees the object either way.
                xr.ObjectParsingStart(retval);
            }
            // Consumes the end tag, or the self-closing tag, before the object is reported as
            // finished.
            xr.Read();
            xr.ObjectParsingEnd(retval);
            return retval;
        }
        
        /// <summary>
        ///Deserializes from stream.
        ///</summary>
        /// <param name="sr">Stream to read from</param>
        public static _zonType Deserialize(System.IO.Stream sr, string path = null)
        {
            // The path is passed on to the reader; the file overloads here pass null.
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, path: path))
            {
                _zonType retval = null;
                try
                {
                    retval = _zonType.Deserialize(xr);
                    // Once the root element is read, the reader should be at end of input;
                    // trailing content is recorded as not fully parsed.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                }
                catch (System.Exception ex)
                {
                    xr.AddException(ex);
                }
                // Everything recorded during parsing, including unexpected attributes and nodes,
                // is raised here after the reader is done, rather than at the place where it
                // occurred.
                xr.ThrowExceptionsIfAny();
                return retval;
            }
        }
        
        /// <summary>
        ///Deserializes from string.
        ///</summary>
        /// <param name="s">String to read from</param>
        public static _zonType Deserialize(string s)
        {
            // The string is encoded as UTF-8 and parsed through the Stream overload, with no path.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        ///Deserializes from file.
        ///</summary>
        /// <param name="path">File to read from</param>
        public static _zonType DeserializeFromFile(string path)
        {
            using (var fs = System.IO.File.OpenRead(path))
            {
                return Deserialize(fs, null);
            }
        }
        
        /// <summary>
        ///Deserializes from file asynchronously.
        ///</summary>
        /// <param name="path">File to read from</param>
        public static async System.Threading.Tasks.Task<_zonType> DeserializeFromFileAsync(string path)
        {
            // Only the file read is asynchronous; the whole file is copied into memory and then
            // parsed on the calling thread.
            _zonType result;
            using (var ms = new System.IO.MemoryStream())
            {
                using (var fs = System.IO.File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                    // CopyToAsync leaves the memory stream at its end, so it must be rewound
                    // before parsing or the reader would see no data.
                    ms.Position = 0;
                    result = Deserialize(ms, null);
                }
            }
            return result;
        }
        
        /// <summary>
        /// True only when the current node is an element and both its namespace and its local name
        /// match; an end tag or text node with the same name gives false.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Checks children first and attributes after, adding a violation to ctx for each problem
        /// instead of throwing. calledFromDerived lets a derived type skip the before and after
        /// hooks here so it can call them once itself.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if ((!calledFromDerived))
                ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}zon");
                path = ((path == null 
                                ? "" 
                                : (path + "/")) + ("Q{http://tempuri.org/ds032002}zon" + (index.HasValue 
                                    ? ("[" + (( 
                                index 
                                ) 
                                + ( 
                                1 
                                ) 
                                + "]")) 
                                    : "")));
            }
            // These calls do not depend on each other, so their order only sets the order of the
            // reported violations.
            ValidateDat_du(ctx, path);
            Validate_choice_0(ctx, path);
            ValidateVystavil(ctx, path);
            ValidateDgz(ctx, path);
            ValidateText(ctx, path);
            ValidateUrg(ctx, path);
            ValidateDuv_objed(ctx, path);
            ValidatePrijeti(ctx, path);
            ValidateOznaceni_z(ctx, path);
            ValidateStorno(ctx, path);
            if ((!calledFromDerived))
                ctx.Validate(this, path, anonymous);
        }

        public void ValidateDat_du(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.dat_du != null))
            {
                this.dat_du.Validate(ctx, ((path == null 
                                    ? "" 
                                    : (path + "/")) + "Q{http://tempuri.org/ds032002}dat_du"), anonymous: false, index: 0);
            }
            else
                ctx.AddViolation(new SchemaViolation((path + "/Q{http://tempuri.org/ds032002}dat_du"), "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 468});
        }
        
        /// <summary>
        /// The choice gets the parent's path unchanged and adds its own child segment; a null
        /// choice is allowed and reports nothing.
        /// </summary>
        public void Validate_choice_0(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((_choice_0 != null))
            {
                _choice_0.Validate(ctx, path, anonymous: true, index: 0);
            }
        }
        
        public void ValidateVystavil(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.vystavil != null))
            {
                this.vystavil.Validate(ctx, ((path == null 
                                    ? "" 
                                    : (path + "/")) + "Q{http://tempuri.org/ds032002}vystavil"), anonymous: false, index: 0);
            }
        }
        
        /// <summary>
        /// Paths use a 1-based position while index is 0-based: the third item gets "...dgz[3]" and
        /// index 2.
        /// </summary>
        public void ValidateDgz(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (((this.dgz != null) 
                        && (this.dgz.Count() > 0)))
            {
                int i_val = 0;
                foreach (IValidatable o in this.dgz)
                {
                    // Each item is validated through IValidatable with anonymous false, so the
                    // path built here is used as it stands.
                    o.Validate(ctx, (((path == null 
                                        ? "" 
                                        : (path + "/")) + "Q{http://tempuri.org/ds032002}dgz[") + (( 
                                        i_val 
                                        + ( 
                                        1 
                                        )) + "]")), anonymous: false, index: i_val);
                    i_val = ( 
                                i_val 
                                + ( 
                                1 
                                ));
                }
            }
        }
        
        public void ValidateText(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.text != null))
            {
                this.text.Validate(ctx, ((path == null 
                                    ? "" 
                                    : (path + "/")) + "Q{http://tempuri.org/ds032002}text"), anonymous: false, index: 0);
            }
        }
        
        public void ValidateUrg(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((urg != null))
            {
                var validValues = new []{"S", "K", "R"};
                if (!validValues.Contains(urg ?? ""))
                    ctx.AddViolation(new SchemaViolation((path + "[@urg]"), "Enumeration", "new []{\"S\", \"K\", \"R\"}", urg, urg) {XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2045});
            }
        }
        
        /// <summary>
        /// Same rule as urg over nine allowed values; the match is exact, so "uz" fails where "UZ"
        /// passes.
        /// </summary>
        public void ValidateDuv_objed(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((duv_objed != null))
            {
                var validValues = new []{"B", "P", "S", "E", "UZ", "UP", "UO", "D", "V"};
                if (!validValues.Contains(duv_objed ?? ""))
                    ctx.AddViolation(new SchemaViolation((path + "[@duv_objed]"), "Enumeration", "new []{\"B\", \"P\", \"S\", \"E\", \"UZ\", \"UP\", \"UO\", \"D\", \"V\"}", duv_objed, duv_objed) {XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2054});
            }
        }
        
        public void ValidatePrijeti(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((prijeti != null))
            {
                var validValues = new []{"N", "P"};
                if (!validValues.Contains(prijeti ?? ""))
                    ctx.AddViolation(new SchemaViolation((path + "[@prijeti]"), "Enumeration", "new []{\"N\", \"P\"}", prijeti, prijeti) {XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2069});
            }
        }
        
        /// <summary>
        /// Only presence is checked: any non-null value, the empty string included, passes, and
        /// null adds a Required violation.
        /// </summary>
        public void ValidateOznaceni_z(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((oznaceni_z != null))
            {
            }
            else
                ctx.AddViolation(new SchemaViolation((path + "[@oznaceni_z]"), "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2077});
        }
        
        /// <summary>
        /// Only "A" or "N" pass. A null storno is not checked; it cannot come from Deserialize or
        /// the parameterless constructor, because InitDefaults sets "N".
        /// </summary>
        public void ValidateStorno(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((storno != null))
            {
                var validValues = new []{"A", "N"};
                if (!validValues.Contains(storno ?? ""))
                    ctx.AddViolation(new SchemaViolation((path + "[@storno]"), "Enumeration", "new []{\"A\", \"N\"}", storno, storno) {XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2078});
            }
        }
        
        /// <summary>
        /// Like the other child properties, the setter works only when the reference changes: it
        /// sets the new child's __Parent to this object and raises a notice. Setting null leaves
        /// the old child's __Parent unchanged.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="dat_du", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_zonType:dat_du", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public dat_du dat_du
        {
            get
            {
                return this._dat_du;
            }
            set
            {
                if (value != this._dat_du)
                {
                    this._dat_du = value;
                    if (value != null)
                    {
                        value.__Parent = this;
                    }
                    NotifyPropertyChanged("dat_du");
                }
            }
        }

        /// <summary>
        /// Holds the alternative between zadatel and zadatel_sk. Its setters do not clear one when
        /// the other is set, so both can be non-null; then Serialize writes both, while Validate,
        /// GetValue, ToString and ToNode use only zadatel.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:_zonType:_choice_0", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public class __choiceType_0 : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, obvaRel.Xsd.IChoice
        {
            protected zadatel _zadatel;
            protected zadatel_sk _zadatel_sk;
            
            public __choiceType_0()
            {
            }
            
            public event PropertyChangedEventHandler PropertyChanged;
            
            /// <summary>
            /// Same pattern as the outer class: handler exceptions are traced and NotifyListener is
            /// always called.
            /// </summary>
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
            {
                try
                {
                    if ((PropertyChanged != null))
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                    }
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine(ex.ToString());
                }
                this.NotifyListener(new PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Writes whichever alternatives are set, as sibling elements at the parent's current
            /// position, with no element of its own.
            /// </summary>
            public virtual void Serialize(XmlWriter xw)
            {
                xw.WriteSerializableElement(this.zadatel, "zadatel", "http://tempuri.org/ds032002");
                xw.WriteSerializableElement(this.zadatel_sk, "zadatel_sk", "http://tempuri.org/ds032002");
            }
            
            /// <summary>
            /// Produces a _choice_0 wrapper, unlike Serialize and the parent's Serialize;
            /// Deserialize does not read such a wrapper.
            /// </summary>
            public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
            {
                xw.WriteStartElement("_choice_0", "http://tempuri.org/ds032002");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
            
            /// <summary>
            /// Reads no wrapper tag and calls no Read of its own; the alternative's Deserialize
            /// consumes the element the reader is on.
            /// </summary>
            public static _zonType.__choiceType_0 Deserialize(XmlReaderEx xr)
            {
                __choiceType_0 retval = new __choiceType_0();
                xr.MoveToElement();
                xr.ObjectParsingStart(retval);
                if (global::Dasta4.http___tempuri_org_ds032002.zadatel.CanDeserialize(xr, "zadatel", "http://tempuri.org/ds032002"))
                {
                    retval.zadatel = global::Dasta4.http___tempuri_org_ds032002.zadatel.Deserialize(xr);
                }
                // zadatel_sk is tried only when no zadatel was read, so at most one alternative
                // comes out of one call; with neither present an empty choice is returned.
                if ((retval.zadatel == null))
                {
                    if (global::Dasta4.http___tempuri_org_ds032002.zadatel_sk.CanDeserialize(xr, "zadatel_sk", "http://tempuri.org/ds032002"))
                    {
                        retval.zadatel_sk = global::Dasta4.http___tempuri_org_ds032002.zadatel_sk.Deserialize(xr);
                    }
                }
                xr.ObjectParsingEnd(retval);
                return retval;
            }
            
            /// <summary>
            /// localName and ns are ignored; true when the current element is either alternative.
            /// </summary>
            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
            {
                return (global::Dasta4.http___tempuri_org_ds032002.zadatel.CanDeserialize(xr, "zadatel", "http://tempuri.org/ds032002") || global::Dasta4.http___tempuri_org_ds032002.zadatel_sk.CanDeserialize(xr, "zadatel_sk", "http://tempuri.org/ds032002"));
            }
            
            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
            {
                if ((!calledFromDerived))
                    ctx.OnBeforeValidate(this, path, anonymous);
                if (this.zadatel != null)
                {
                    this.zadatel.Validate(ctx, (((path == null 
                                        ? "" 
                                        : (path + "/")) + "Q{http://tempuri.org/ds032002}zadatel") 
                                        + (index.HasValue 
                                            ? ("[" + (( 
                                        index 
                                        ) 
                                        + ( 
                                        1 
                                        ) 
                                        + "]")) 
                                            : "")), anonymous: false, index: 0);
                }
                else if ((this.zadatel_sk != null))
                {
                    this.zadatel_sk.Validate(ctx, (((path == null 
                                        ? "" 
                                        : (path + "/")) + "Q{http://tempuri.org/ds032002}zadatel_sk") 
                                        + (index.HasValue 
                                            ? ("[" + (( 
                                        index 
                                        ) 
                                        + ( 
                                        1 
                                        ) 
                                        + "]")) 
                                            : "")), anonymous: false, index: 0);
                }
                else
                    ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1777});
                if ((!calledFromDerived))
                    ctx.Validate(this, path, anonymous);
            }
            
            /// <summary>
            /// Unlike Validate, this adds no position suffix to the path and reports nothing when
            /// zadatel is null.
            /// </summary>
            public void ValidateZadatel(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
                if ((this.zadatel != null))
                {
                    this.zadatel.Validate(ctx, ((path == null 
                                        ? "" 
                                        : (path + "/")) + "Q{http://tempuri.org/ds032002}zadatel"), anonymous: false, index: 0);
                }
            }
            
            public void ValidateZadatel_sk(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
                if ((this.zadatel_sk != null))
                {
                    this.zadatel_sk.Validate(ctx, ((path == null 
                                        ? "" 
                                        : (path + "/")) + "Q{http://tempuri.org/ds032002}zadatel_sk"), anonymous: false, index: 0);
                }
            }
            
            /// <summary>
            /// zadatel and zadatel_sk share the setter pattern: a change sets the new value's
            /// __Parent to this choice object and raises a notice.
            /// </summary>
            [global::obvaRel.Util.FieldAttribute(Label="zadatel", Optional=false, NodeUri="http://tempuri.org/ds032002:_zonType:_choice_0:zadatel", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
            public zadatel zadatel
            {
                get
                {
                    return this._zadatel;
                }
                set
                {
                    if (value != this._zadatel)
                    {
                        this._zadatel = value;
                        if (value != null)
                        {
                            value.__Parent = this;
                        }
                        NotifyPropertyChanged("zadatel");
                    }
                }
            }
            
            [global::obvaRel.Util.FieldAttribute(Label="zadatel_sk", Optional=false, NodeUri="http://tempuri.org/ds032002:_zonType:_choice_0:zadatel_sk", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
            public zadatel_sk zadatel_sk
            {
                get
                {
                    return this._zadatel_sk;
                }
                set
                {
                    if (value != this._zadatel_sk)
                    {
                        this._zadatel_sk = value;
                        if (value != null)
                        {
                            value.__Parent = this;
                        }
                        NotifyPropertyChanged("zadatel_sk");
                    }
                }
            }

            /// <summary>
            /// Back link set by the owning _zonType's _choice_0 setter; XmlIgnore and NotMapped
            /// keep it out of XmlSerializer and Entity Framework mapping.
            /// </summary>
            [global::obvaRel.Util.FieldAttribute(Optional=false, NodeUri="http://tempuri.org/ds032002:_zonType:_choice_0:__Parent")]
            [NotMapped()]
            [XmlIgnore()]
            public object __Parent { get; set; }

            /// <summary>
            /// Deep-copies both alternatives into dest through ctx, and a null source alternative
            /// clears the one in dest.
            /// </summary>
            public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx)
            {
                // DestInstances.Add returns false for a dest already being filled, so an object
                // reached twice in one copy is not copied again and recursion stops.
                if ((!ctx.DestInstances.Add(dest)))
                    return dest;
                if ((this.zadatel != null))
                    dest.zadatel = this.zadatel.CopyTo(ctx.GetInstance<zadatel>(this.zadatel), ctx);
                else
                    dest.zadatel = null;
                if ((this.zadatel_sk != null))
                    dest.zadatel_sk = this.zadatel_sk.CopyTo(ctx.GetInstance<zadatel_sk>(this.zadatel_sk), ctx);
                else
                    dest.zadatel_sk = null;
                ctx.AfterCopy(this, dest);
                return dest;
            }

            public object Clone()
            {
                return this.CopyTo(new __choiceType_0(), new MappingContext());
            }
    
            /// <summary>
            /// The choice has no plain-value fields, so dest comes back unchanged.
            /// </summary>
            public __choiceType_0 CopyToAtomic(__choiceType_0 dest)
            {
                return dest;
            }

            /// <summary>
            /// Returns the set alternative, checking zadatel first, or null when neither is set.
            /// </summary>
            public object GetValue()
            {
                if ((this.zadatel != null))
                    return this.zadatel;
                if ((this.zadatel_sk != null))
                    return this.zadatel_sk;
                return null;
            }

            /// <summary>
            /// Returns null, not "", when the choice is empty; the outer ToString turns that into
            /// "" with string.Concat.
            /// </summary>
            public override string ToString()
            {
                if ((this.zadatel != null))
                    return this.zadatel.ToString();
                if ((this.zadatel_sk != null))
                    return this.zadatel_sk.ToString();
                return null;
            }

            /// <summary>
            /// When an alternative is set, the node returned is the one built for that alternative,
            /// not _n, so the caller adds a zadatel or zadatel_sk node where _choice_0 would be;
            /// with nothing set the empty _n comes back.
            /// </summary>
            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
            {
                if ((ctx == null))
                    ctx = new obvaRel.Util.MappingContextBase();
                if ((_n == null))
                    _n = new obvaRel.Xsd.Node {Name = "_choice_0"};
                // An object already mapped in this ctx is not walked again; _n takes copies of the
                // children of the earlier node instead.
                if (ctx.TryGetNode(this, out var typeNode))
                {
                    _n.AddChildrenFromTypeNode(typeNode);
                    return _n;
                }
                ctx.AddNode(this, _n);
                _n.ValueObj = this;
                if ((this.zadatel != null))
                {
                    return ((ITree)(this.zadatel)).ToNode(new obvaRel.Xsd.Node {Name = "zadatel", Label = "zadatel", ValueObj = this.zadatel, MinOccurs = 1, MaxOccurs = 1}, ctx);
                }
                if ((this.zadatel_sk != null))
                {
                    return ((ITree)(this.zadatel_sk)).ToNode(new obvaRel.Xsd.Node {Name = "zadatel_sk", Label = "zadatel_sk", ValueObj = this.zadatel_sk, MinOccurs = 1, MaxOccurs = 1}, ctx);
                }
                return _n;
            }
        }

        /// <summary>
        /// Optional: Validate accepts null, and Serialize and ToNode then write nothing for it.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="_choice_0", Optional=true, NodeUri="http://tempuri.org/ds032002:_zonType:_choice_0", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public __choiceType_0 _choice_0
        {
            get
            {
                return this.__choice_0;
            }
            set
            {
                if (value != this.__choice_0)
                {
                    this.__choice_0 = value;
                    if (value != null)
                    {
                        value.__Parent = this;
                    }
                    NotifyPropertyChanged("_choice_0");
                }
            }
        }
        
    [global::obvaRel.Util.FieldAttribute(Label="vystavil", Optional=true, NodeUri="http://tempuri.org/ds032002:_zonType:vystavil", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public vystavil vystavil
        {
            get
            {
                return this._vystavil;
            }
            set
            {
                if (value != this._vystavil)
                {
                    this._vystavil = value;
                    if (value != null)
                    {
                        value.__Parent = this;
                    }
                    NotifyPropertyChanged("vystavil");
                }
            }
        }
        
    /// <summary>
    /// Replacing the list raises PropertyChanged once. Later edits inside the list reach only
    /// NotifyListener, through the handler attached below.
    /// </summary>
    [global::obvaRel.Util.FieldAttribute(Label="dgz", Optional=true, NodeUri="http://tempuri.org/ds032002:_zonType:dgz", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public BindingList<dgz> dgz
        {
            get
            {
                return this._dgz;
            }
            set
            {
                if (value != this._dgz)
                {
                    this._dgz = value;
                    // Items already in the new list get their __Parent here; items added later get
                    // it in the ListChanged handler.
                    if (value != null)
                    {
                        foreach (dgz o in value)
                        {
                            o.__Parent = this;
                        }
                        // The handler captures value, the list it was attached to, so it indexes
                        // that list on each change.
                        this.dgz.ListChanged += delegate(object sender, System.ComponentModel.ListChangedEventArgs e)
                                {
                                    // Only additions set a parent; removal, reset and item changes
                                    // skip to the notice below.
                                    if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                                && (value[e.NewIndex] != null)))
                                    {
                                        value[e.NewIndex].__Parent = this;
                                    }
                                    // Sent for every kind of list change, additions included.
                                    this.NotifyListener(new PropertyChangedEventArgs("dgz"));
                                };
                    }
                    NotifyPropertyChanged("dgz");
                }
            }
        }
        
    [global::obvaRel.Util.FieldAttribute(Label="text", Optional=true, NodeUri="http://tempuri.org/ds032002:_zonType:text", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public text text
        {
            get
            {
                return this._text;
            }
            set
            {
                if (value != this._text)
                {
                    this._text = value;
                    if (value != null)
                    {
                        value.__Parent = this;
                    }
                    NotifyPropertyChanged("text");
                }
            }
        }
        
    /// <summary>
    /// The Enumeration list in the attribute matches the values ValidateUrg accepts; the setter
    /// itself accepts any string.
    /// </summary>
    [global::obvaRel.Util.FieldAttribute(Label="urg", Enumeration=new string[] {"S", "K", "R"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_zonType:urg", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string urg
        {
            get
            {
                return this._urg;
            }
            set
            {
                // String != compares by value, so setting an equal string raises no notice.
                if ((value != this._urg))
                {
                    this._urg = value;
                    NotifyPropertyChanged("urg");
                }
            }
        }
        
    [global::obvaRel.Util.FieldAttribute(Label="duv_objed", Enumeration=new string[] {"B", "P", "S", "E", "UZ", "UP", "UO", "D", "V"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_zonType:duv_objed", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string duv_objed
        {
            get
            {
                return this._duv_objed;
            }
            set
            {
                if ((value != this._duv_objed))
                {
                    this._duv_objed = value;
                    NotifyPropertyChanged("duv_objed");
                }
            }
        }
        
    [global::obvaRel.Util.FieldAttribute(Label="prijeti", Enumeration=new string[] {"N", "P"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_zonType:prijeti", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string prijeti
        {
            get
            {
                return this._prijeti;
            }
            set
            {
                if ((value != this._prijeti))
                {
                    this._prijeti = value;
                    NotifyPropertyChanged("prijeti");
                }
            }
        }
        
    [global::obvaRel.Util.FieldAttribute(Label="oznaceni_z", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_zonType:oznaceni_z", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string oznaceni_z
        {
            get
            {
                return this._oznaceni_z;
            }
            set
            {
                if ((value != this._oznaceni_z))
                {
                    this._oznaceni_z = value;
                    NotifyPropertyChanged("oznaceni_z");
                }
            }
        }
        
    /// <summary>
    /// Default "N" matches what InitDefaults sets and what Serialize leaves out.
    /// </summary>
    [global::obvaRel.Util.FieldAttribute(Label="storno", Default="N", Enumeration=new string[] {"A", "N"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_zonType:storno", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string storno
        {
            get
            {
                return this._storno;
            }
            set
            {
                if ((value != this._storno))
                {
                    this._storno = value;
                    NotifyPropertyChanged("storno");
                }
            }
        }

        /// <summary>
        /// Back link set by whatever object holds this instance, for example through its own
        /// property setter; excluded from XmlSerializer and Entity Framework mapping.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_zonType:__Parent")]
        [NotMapped()]
        [XmlIgnore()]
        public object __Parent { get; set; }

        /// <summary>
        /// Copies the attributes first and then deep-copies each child element through ctx, so
        /// shared or cyclic references map to a single destination object.
        /// </summary>
        public _zonType CopyTo(_zonType dest, MappingContext ctx)
        {
            if ((!ctx.DestInstances.Add(dest)))
                return dest;
            // The five attribute strings are assigned directly; strings are immutable, so sharing
            // them with the source is harmless.
            this.CopyToAtomic(dest);
            if ((this.dat_du != null))
                dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance<dat_du>(this.dat_du), ctx);
            else
                dest.dat_du = null;
            if ((this._choice_0 != null))
                dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(this._choice_0), ctx);
            else
                dest._choice_0 = null;
            if ((this.vystavil != null))
                dest.vystavil = this.vystavil.CopyTo(ctx.GetInstance<vystavil>(this.vystavil), ctx);
            else
                dest.vystavil = null;
            // dest.dgz is replaced only when the source list has items. With a null or empty
            // source list, dest keeps whatever list it had, such as the empty one made by its
            // constructor.
            if (((this.dgz != null) 
                        && this.dgz.Any()))
                dest.dgz = System.Linq.Enumerable.Select(this.dgz, o => ((global::System.Func<dgz, dgz>)(o_delegate =>  {
                    return o_delegate.CopyTo(ctx.GetInstance<dgz>(o_delegate), ctx);
                }))(o)).ToBindingList<dgz>();
            if ((this.text != null))
                dest.text = this.text.CopyTo(ctx.GetInstance<text>(this.text), ctx);
            else
                dest.text = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// new _zonType() runs InitDefaults, but CopyTo then overwrites dat_du and storno from the
        /// source, and sets dat_du to null when the source has none.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new _zonType(), new MappingContext());
        }
    
        /// <summary>
        /// Copies only the string attributes and no child elements; CopyTo calls it before the
        /// children.
        /// </summary>
        public _zonType CopyToAtomic(_zonType dest)
        {
            dest.urg = this.urg;
            dest.duv_objed = this.duv_objed;
            dest.prijeti = this.prijeti;
            dest.oznaceni_z = this.oznaceni_z;
            dest.storno = this.storno;
            return dest;
        }

        /// <summary>
        ///Returns a <see cref="System.String" /> that represents this instance.
        ///</summary>
        /// <returns>
        ///  <see cref="System.String" /> containing object's data.
        ///</returns>
        public override string ToString()
        {
            // Null children and attributes become "" tokens; dgz items are joined with ", " inside
            // their own token.
            var tokens = new string[]
                    {
                            string.Concat(this.dat_du),
                            string.Concat(this._choice_0),
                            string.Concat(this.vystavil),
                            ((this.dgz == null) 
                                        ? "" 
                                        : obvaRel.Util.LinqUtil.Join(this.dgz.Select(o => string.Concat(o)), ", ")),
                            string.Concat(this.text),
                            this.urg ?? "",
                            this.duv_objed ?? "",
                            this.prijeti ?? "",
                            this.oznaceni_z ?? "",
                            this.storno ?? ""};
            // Empty tokens are dropped before joining. For example, urg "S", oznaceni_z "Z1",
            // storno "N" and no children give "S, Z1, N".
            return obvaRel.Util.LinqUtil.Join((from o in tokens
                    where (o != "")
                    select o), ", ");
        }

        /// <summary>
        /// Builds an obvaRel.Xsd.Node tree: attributes first as leaf nodes, then one child node for
        /// each element object. ctx records each object's node so shared objects are not walked
        /// twice.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if ((ctx == null))
                ctx = new obvaRel.Util.MappingContextBase();
            if ((_n == null))
                _n = new obvaRel.Xsd.Node {Name = "_zonType"};
            // Registering this object before walking its children means a path back to it reuses
            // this node instead of recursing without end.
            if (ctx.TryGetNode(this, out var typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            ctx.AddNode(this, _n);
            // Optional attributes get a node only when set, with MinOccurs 0.
            if ((this.urg != null))
            {
                _n.Add(new obvaRel.Xsd.Node {Name = "urg", Label = "urg", Value = this.urg ?? "", ValueObj = this.urg, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((this.duv_objed != null))
            {
                _n.Add(new obvaRel.Xsd.Node {Name = "duv_objed", Label = "duv_objed", Value = this.duv_objed ?? "", ValueObj = this.duv_objed, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((this.prijeti != null))
            {
                _n.Add(new obvaRel.Xsd.Node {Name = "prijeti", Label = "prijeti", Value = this.prijeti ?? "", ValueObj = this.prijeti, MinOccurs = 0, MaxOccurs = 1});
            }
            // oznaceni_z is required, so its node is always added, with MinOccurs 1 and Value ""
            // when it is null.
            _n.Add(new obvaRel.Xsd.Node {Name = "oznaceni_z", Label = "oznaceni_z", Value = this.oznaceni_z ?? "", ValueObj = this.oznaceni_z, MinOccurs = 1, MaxOccurs = 1});
            if ((this.storno != null))
            {
                _n.Add(new obvaRel.Xsd.Node {Name = "storno", Label = "storno", Value = this.storno ?? "", ValueObj = this.storno, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((this.dat_du != null))
            {
                _n.Add(((ITree)(this.dat_du)).ToNode(new obvaRel.Xsd.Node {Name = "dat_du", Label = "dat_du", ValueObj = this.dat_du, MinOccurs = 1, MaxOccurs = 1}, ctx));
            }
            if ((this._choice_0 != null))
            {
                _n.Add(((ITree)(this._choice_0)).ToNode(new obvaRel.Xsd.Node {Name = "_choice_0", Label = "_choice_0", ValueObj = this._choice_0, MinOccurs = 0, MaxOccurs = 1}, ctx));
            }
            if ((this.vystavil != null))
            {
                _n.Add(((ITree)(this.vystavil)).ToNode(new obvaRel.Xsd.Node {Name = "vystavil", Label = "vystavil", ValueObj = this.vystavil, MinOccurs = 0, MaxOccurs = 1}, ctx));
            }
            if ((this.dgz != null))
            {
                int i_val = 0;
                // OfType skips null entries. Index counts only the items that get a node, starting
                // at 0, and MaxOccurs int.MaxValue stands for no upper limit.
                foreach (ITree o in this.dgz.OfType<ITree>())
                {
                    _n.Add(o.ToNode(new obvaRel.Xsd.Node {Name = "dgz", Label = "dgz", ValueObj=o, Index=i_val, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                    i_val = (i_val + 1);
                }
            }
            if ((this.text != null))
            {
                _n.Add(((ITree)(this.text)).ToNode(new obvaRel.Xsd.Node {Name = "text", Label = "text", ValueObj = this.text, MinOccurs = 0, MaxOccurs = 1}, ctx));
            }
            // ValueObj is set last, after all the children have been added.
            _n.ValueObj = this;
            return _n;
        }
    }
}
#pragma warning restore 1591
