/*
 * Models one XML complex type made of two strings, kod and nazev, and carries it between XML, a
 * validation context, a Node tree and copies of itself. Serialize writes kod and then nazev.
 * Deserialize reads them back in that same order and leaves a field null when its element is
 * absent or out of place. Validate then reports a Required violation for each null field and a
 * length violation for any value outside the type's limits. The setters notify only on a real
 * change, and CopyToAtomic assigns through them, so the destination of a copy raises its own
 * notifications.
 */
namespace CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1 {
    using obvaRel.Util;
    using obvaRel.Wsdl;
    using obvaRel.Xsd;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    [FieldAttribute(NodeUri="http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:kodNazevTyp", XsdFile="C:\\git\\ezprava\\CYDEVEX\\doc\\b2b_rozhrani_registrace_pojistence_pzs\\RegistracePojist" +
        "encePZSB2B.xsd")]
    public class kodNazevTyp : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
        
        /// <summary>
        /// These backing fields are reached only through the properties. A null here means the
        /// value was never set or was not found when reading.
        /// </summary>
        protected string _kod;

        protected string _nazev;

        /// <summary>
        /// Deserialize and Clone both use this constructor, so InitDefaults runs before any value
        /// is assigned. The bool overload lets a caller skip InitDefaults.
        /// </summary>
        public kodNazevTyp() {
            this.InitDefaults();
        }
        
        public kodNazevTyp(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }

        public virtual void InitDefaults() {
        }
        
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// An exception thrown by a PropertyChanged handler is written to the trace and swallowed,
        /// so one failing listener cannot break a setter. TreeExtensions.NotifyListener is still
        /// called afterwards with the same property name.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName="") {
            try {
                if ((this.PropertyChanged != null)) {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception error) {
                System.Diagnostics.Trace.WriteLine(error.ToString());
            }
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only the child elements, kod before nazev, into whatever element the caller has
        /// open. Deserialize depends on this order.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            XmlUtil.WriteElement(xw, this.kod, "kod", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1");
            XmlUtil.WriteElement(xw, this.nazev, "nazev", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1");
        }

        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("kodNazevTyp", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this type's start tag. It leaves the reader on the node after the
        /// matching end tag, so a parent can continue with its next child.
        /// </summary>
        public static kodNazevTyp Deserialize(XmlReaderEx xr) {
            kodNazevTyp obj = default(kodNazevTyp);
            obj = new kodNazevTyp();
            int depth;
            if (!xr.IsEmptyElement) {
                depth = xr.Depth;
                xr.ObjectParsingStart(obj);
                xr.Read();
                // Children are matched strictly in order. Take a nazev element followed by a kod
                // element: the kod test fails, nazev is read, and kod is then skipped by the loop
                // below. kod stays null, and Validate reports it as Required.
                if (xr.IsElement("kod", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1")) {
                    xr.Try(delegate () {
                            obj.kod = xr.ReadElementContentAsString();
                    });
                }
                if (xr.IsElement("nazev", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1")) {
                    xr.Try(delegate () {
                            obj.nazev = xr.ReadElementContentAsString();
                    });
                }
                // Anything still before the end tag, such as an unknown or out-of-order element,
                // is skipped. The loop reads on until the depth drops back to the depth saved for
                // the start tag, which is this element's own end tag.
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    for (
                    ; (xr.Read() 
                                && (xr.Depth != depth)); 
                    ) {
                    }
                }
            }
            else {
                // A self-closing element still gets both parsing callbacks but leaves both fields
                // null, so it later fails validation twice with Required.
                xr.ObjectParsingStart(obj);
            }
            xr.Read();
            xr.ObjectParsingEnd(obj);
            return obj;
        }
        
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == XmlNodeType.Element));
        }
        
        /// <summary>
        /// The ctx hooks before and after the field checks run only when calledFromDerived is
        /// false. This lets a derived type run the field checks inside its own hooks.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, Nullable<int> index=0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateKod(ctx, path);
            this.ValidateNazev(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// A null path still works because string concatenation treats it as empty, so the
        /// violation path then starts at /Q{.
        /// </summary>
        public void ValidateKod(ValidationContext ctx, string path=null) {
            if ((this.kod != null)) {
                // Only a length of exactly 3 passes. An empty string or "AB" gives a Length
                // violation with expected "3" and the actual length 0 or 2, while null falls
                // through to Required below.
                if ((this.kod.Length != 3)) {
                    ctx.AddViolation(new SchemaViolation((path + "/Q{http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1}kod"), 
                        "Length", "3", this.kod.Length, this.kod) {
                            XsdPath="C:\\git\\ezprava\\CYDEVEX\\doc\\b2b_rozhrani_registrace_pojistence_pzs\\RegistracePojistence" +
                                "PZSB2B.xsd",
                            XsdLineNr=91});
                }
                return;
            }
            ctx.AddViolation(new SchemaViolation((path + "/Q{http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1}kod"), 
                "Required", null, null, null) {
                    XsdPath="C:\\git\\ezprava\\CYDEVEX\\doc\\b2b_rozhrani_registrace_pojistence_pzs\\RegistracePojistence" +
                        "PZSB2B.xsd",
                    XsdLineNr=91});
            return;
        }
        
        public void ValidateNazev(ValidationContext ctx, string path=null) {
            if ((this.nazev != null)) {
                // Up to 100 characters pass, so a 101-character nazev adds one MaxLength
                // violation. An empty string passes this check, but null does not.
                if ((this.nazev.Length > 100)) {
                    ctx.AddViolation(new SchemaViolation((path + "/Q{http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1}nazev"), 
                        "MaxLength", "100", this.nazev.Length, this.nazev) {
                            XsdPath="C:\\git\\ezprava\\CYDEVEX\\doc\\b2b_rozhrani_registrace_pojistence_pzs\\RegistracePojistence" +
                                "PZSB2B.xsd",
                            XsdLineNr=91});
                }
                return;
            }
            ctx.AddViolation(new SchemaViolation((path + "/Q{http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1}nazev"), 
                "Required", null, null, null) {
                    XsdPath="C:\\git\\ezprava\\CYDEVEX\\doc\\b2b_rozhrani_registrace_pojistence_pzs\\RegistracePojistence" +
                        "PZSB2B.xsd",
                    XsdLineNr=91});
            return;
        }

        [FieldAttribute(NodeUri="http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:kodNazevTyp:kod", Label="kod", Length=3, Required=true, Optional=false)]
        [MaxLength(3)]
        public string kod {
            get {
                return this._kod;
            }
            set {
                // String != compares values, so assigning an equal string, or null to a null
                // field, raises no notification.
                if ((value != this._kod)) {
                    this._kod = value;
                    this.NotifyPropertyChanged("kod");
                }
            }
        }

        [FieldAttribute(NodeUri="http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:kodNazevTyp:nazev", Label="nazev", MaxLength=100, Required=true, Optional=false)]
        [MaxLength(100)]
        public string nazev {
            get {
                return this._nazev;
            }
            set {
                if ((value != this._nazev)) {
                    this._nazev = value;
                    this.NotifyPropertyChanged("nazev");
                }
            }
        }
        
        /// <summary>
        /// Copies both values through dest's setters, so dest notifies for each value that differs,
        /// and then lets ctx run its after-copy step on the pair.
        /// </summary>
        public kodNazevTyp CopyTo(kodNazevTyp dest, MappingContext ctx) {
            this.CopyToAtomic(dest);
        		ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            return this.CopyTo(new kodNazevTyp(), new MappingContext());
        }
        
        /// <summary>
        /// Assigns only kod and nazev. __Parent on dest is left untouched.
        /// </summary>
        public kodNazevTyp CopyToAtomic(kodNazevTyp dest) {
            dest.kod = this.kod;
            dest.nazev = this.nazev;
            return dest;
        }

        [FieldAttribute(NodeUri="http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:kodNazevTyp:__Parent", Required=true, Optional=false)]
        [XmlIgnore()]
        [NotMapped()]
        public object __Parent { get; set; }

        /// <summary>
        /// Null fields become empty strings and are filtered out before joining. With kod "ABC" and
        /// a null nazev the result is "ABC"; with both set, the two values are separated by a comma
        /// and a space.
        /// </summary>
        public override string ToString() {
            string[] ss = new string[] {
                    ("" + this.kod),
                    ("" + this.nazev)};
            return ss.Where(o => o != "").Join(", ");
        }
        
        public Node ToNode(Node _n=null, INodeMap ctx=null) {
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            Node existing;
            // Returns the node already mapped for this instance. A shared reference therefore maps
            // to one node, and its children are not added twice.
            if (ctx.TryGetNode(this, out existing)) {
                return existing;
            }
            // When the caller passes _n, the children are appended to that node and its existing
            // name is kept.
            if ((_n == null)) {
                _n = new Node();
                _n.Name = "kodNazevTyp";
            }
            // Value holds the text form, which is empty for null, while ValueObj keeps the raw
            // string, null included. MinOccurs and MaxOccurs of 1 mark the field as required
            // exactly once.
            _n.Add(new Node() {
                    Name="kod",
                    Label="kod",
                    Value=("" + this.kod),
                    ValueObj=this.kod,
                    MinOccurs=1,
                    MaxOccurs=1});
            _n.Add(new Node() {
                    Name="nazev",
                    Label="nazev",
                    Value=("" + this.nazev),
                    ValueObj=this.nazev,
                    MinOccurs=1,
                    MaxOccurs=1});
            _n.ValueObj = this;
            return ctx.AddNode(this, _n);
        }
    }
}
