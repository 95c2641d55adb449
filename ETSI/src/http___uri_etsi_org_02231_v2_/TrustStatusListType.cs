/*
 * Holds the root of a trust status list (scheme information, an optional provider list, an
 * optional XML signature and two string attributes) and moves it between XML, a validation pass
 * and a generic node tree. Deserialize reads the attributes, then the three child elements in a
 * fixed order, then skips to the matching end tag, and Serialize writes the same order. Property
 * setters link each child back through __Parent and raise change notifications that also reach a
 * listener. Validate builds an XML path and passes it to one check per child and attribute, all
 * reporting into a shared context. ToNode registers each object in a mapping context, so an object
 * met again is not walked twice.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
using obvaRel.Xsd;

namespace ETSI.http___uri_etsi_org_02231_v2_
{
    [FieldAttribute(NodeUri = "http://uri.etsi.org/02231/v2#:TrustStatusListType", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]    
    public class TrustStatusListType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {

        protected SchemeInformation _SchemeInformation;
        protected TrustServiceProviderList _TrustServiceProviderList;
        protected XmlDSig.http___www_w3_org_2000_09_xmldsig_.Signature _Signature;
        protected string _TSLTag;
        protected string _Id;

        /// <summary>
        /// Fills defaults, so a new list starts with an empty SchemeInformation rather than null.
        /// </summary>
        public TrustStatusListType() {
            InitDefaults();
        }

        /// <summary>
        /// Deserialize passes false here, which leaves every child null until the XML supplies it.
        /// </summary>
        public TrustStatusListType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// The assignment goes through the property, so the new SchemeInformation gets __Parent set
        /// and a change notification fires before its own defaults are filled.
        /// </summary>
        public virtual void InitDefaults() {
            this.SchemeInformation = new SchemeInformation();
            this.SchemeInformation.InitDefaults();
        }
    
        #region Property Changed Notification
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the name of the calling property; a handler that throws is
        /// only traced, so one failing subscriber cannot abort the setter, and NotifyListener runs
        /// even when no subscriber exists.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            try {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        #endregion Property Changed Notification
        
        /// <summary>
        /// Attributes are written before any child, since an XmlWriter takes attributes only while
        /// the element has no content yet; the child order matches the order Deserialize expects.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            xw.WriteAttribute(TSLTag, "TSLTag", "");
            xw.WriteAttribute(Id, "Id", "");
            xw.WriteSerializableElement(this.SchemeInformation, "SchemeInformation", "http://uri.etsi.org/02231/v2#");
            xw.WriteSerializableElement(this.TrustServiceProviderList, "TrustServiceProviderList", "http://uri.etsi.org/02231/v2#");
            xw.WriteSerializableElement(Signature, "Signature", "http://www.w3.org/2000/09/xmldsig#");
        }

        /// <summary>
        /// Wraps the content in an element named after the type, unlike the child elements, which
        /// are written under their own names.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("TrustStatusListType", "http://uri.etsi.org/02231/v2#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static TrustStatusListType Deserialize(XmlReaderEx xr) {
            // Defaults are not filled in here, so SchemeInformation stays null when the XML has no
            // such child, and ValidateSchemeInformation reports its absence.
            TrustStatusListType o = new TrustStatusListType(false);
            
            // Attributes are looked up by local name with an empty namespace; an absent TSLTag
            // stays null and is later reported by ValidateTSLTag.
            if (xr.MoveToAttribute("TSLTag","")) xr.Try(() => o.TSLTag = xr.ReadContentAsString(), @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 173);
            if (xr.MoveToAttribute("Id","")) xr.Try(() => o.Id = xr.ReadContentAsString(), @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 174);
            // Returns the reader from the last attribute to the element node, so IsEmptyElement
            // and Depth describe the element itself.
            xr.MoveToElement();

            // A self-closing element has no children and no end tag, so it only gets the
            // parsing-start call, and the single Read below moves past it.
            if (!xr.IsEmptyElement) {
                int startDepth = xr.Depth; // čteme element jehož obsahem jsou další elementy, text, nebo prázdný text
                xr.ObjectParsingStart(o);
                // Steps from the start tag onto its first child node.
                xr.Read();
                
                // Each CanDeserialize matches only the current node, so the children are accepted
                // only in this order; after a child is read, the reader sits past that child and
                // is ready for the next check.
                if (SchemeInformation.CanDeserialize(xr, "SchemeInformation", "http://uri.etsi.org/02231/v2#")) o.SchemeInformation = SchemeInformation.Deserialize(xr);
                if (TrustServiceProviderList.CanDeserialize(xr, "TrustServiceProviderList", "http://uri.etsi.org/02231/v2#")) o.TrustServiceProviderList = TrustServiceProviderList.Deserialize(xr);
                if (XmlDSig.http___www_w3_org_2000_09_xmldsig_.Signature.CanDeserialize(xr, "Signature", "http://www.w3.org/2000/09/xmldsig#")) o.Signature = XmlDSig.http___www_w3_org_2000_09_xmldsig_.Signature.Deserialize(xr);
                
                // Anything not consumed above is skipped until the depth returns to the start
                // depth. For example, if Signature comes before SchemeInformation, the first two
                // checks fail, Signature is read, SchemeInformation is then skipped, and
                // validation later reports it as Required.
                if (xr.NodeType != XmlNodeType.EndElement) do ; while (xr.Read() && xr.Depth != startDepth); // posuneme se na koncovy element ktery odpovida nasemu otevirajicimu (v podstate pokracuj dokuda se nedostaneme k adekvatnimu koncovemu)
            } else xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the self-closing element, so the caller's reader
            // sits on the next sibling.
            xr.Read(); // přesuneme se na další element
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Errors, including an exception caught here, are collected on the reader, and trailing
        /// content after the root counts as an error; ThrowExceptionsIfAny runs before o is
        /// returned.
        /// </summary>
        public static TrustStatusListType Deserialize(System.IO.Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                TrustStatusListType o = null;
                try {
                    o = Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        /// <summary>
        /// The string is encoded to UTF-8 bytes and parsed through the stream overload, so the same
        /// error collection applies.
        /// </summary>
        public static TrustStatusListType Deserialize(string s) {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static TrustStatusListType DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return TrustStatusListType.Deserialize(fs);
            }
        }
        
        /// <summary>
        /// Only the file copy is asynchronous: the whole file is buffered in memory, the position
        /// is reset to 0 so the parser starts at the first byte, and parsing then runs
        /// synchronously.
        /// </summary>
        public static async System.Threading.Tasks.Task<TrustStatusListType> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return TrustStatusListType.Deserialize(ms, null);
                }
            }
        }

        /// <summary>
        /// True only when the reader is on a start element whose namespace and local name both
        /// match exactly.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
        }

        /// <summary>
        /// When calledFromDerived is true, both context hooks are skipped, so a derived type that
        /// calls this base method does not trigger them twice.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0 /* pro anonymni cislovane objekty */) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // An anonymous list numbers itself under the element name TrustServiceStatusList; with
            // path "root" and a counter value of 1, the path becomes
            // "root/Q{...}TrustServiceStatusList[2]".
            if (anonymous) { // pokud je anonymní, určíme si svoji xml cestu (path) sami
                index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/02231/v2#}TrustServiceStatusList");
                path = (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}TrustServiceStatusList" + (index.HasValue ? ("[" + (index + 1) + "]") : "");
            }

            // Children are checked first, then attributes, and each check appends its own step to
            // the same path.
            ValidateSchemeInformation(ctx, path);
            ValidateTrustServiceProviderList(ctx, path);
            ValidateSignature(ctx, path);
            ValidateTSLTag(ctx, path);
            ValidateId(ctx, path);

            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// The child is validated as non-anonymous, so it uses the path built here; a missing
        /// SchemeInformation is the only missing child reported.
        /// </summary>
        public void ValidateSchemeInformation(ValidationContext ctx, string path = null) {
            if (this.SchemeInformation != null) {
                this.SchemeInformation.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}SchemeInformation", false, false, 0);
            } else ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}SchemeInformation", @"Required") { XsdPath=@"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr=190 });
        }

        /// <summary>
        /// Optional child: null adds no violation, and only a present list is validated.
        /// </summary>
        public void ValidateTrustServiceProviderList(ValidationContext ctx, string path = null) {
            if (this.TrustServiceProviderList != null) {
                this.TrustServiceProviderList.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}TrustServiceProviderList", false, false, 0);
            }
        }

        /// <summary>
        /// Optional signature: validated only when present, under the xmldsig namespace path.
        /// </summary>
        public void ValidateSignature(ValidationContext ctx, string path = null) {
            if (Signature != null) {
                Signature.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2000/09/xmldsig#}Signature", false, false, 0);
            }
        }
        
        /// <summary>
        /// Only presence is checked; any non-null value, even an empty string, passes.
        /// </summary>
        public void ValidateTSLTag(ValidationContext ctx, string path = null) {
            if (TSLTag == null) ctx.AddViolation(new SchemaViolation(path + "[@TSLTag]", @"Required") { XsdPath=@"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr=173 }); else {
            }
        }
        /// <summary>
        /// Id has no checks in either branch, so any value, null included, passes.
        /// </summary>
        public void ValidateId(ValidationContext ctx, string path = null) {
            if (Id == null) { /* attribute is optional */
            } else {
            }
        }

        #region Properties

        /// <summary>
        /// (Required, non-nillable)
        /// </summary>
        [Field(Label = "tsl:SchemeInformation", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:TrustStatusListType:SchemeInformation", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
        public SchemeInformation SchemeInformation { get { return _SchemeInformation; } set { if (value != _SchemeInformation) { _SchemeInformation = value; if (value != null) value.__Parent=this; NotifyPropertyChanged(); } } }
        /// <summary>
        /// (Optional, non-nillable)
        /// </summary>
        [Field(Label = "tsl:TrustServiceProviderList", Optional = true, NodeUri = "http://uri.etsi.org/02231/v2#:TrustStatusListType:TrustServiceProviderList", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
        public TrustServiceProviderList TrustServiceProviderList { get { return _TrustServiceProviderList; } set { if (value != _TrustServiceProviderList) { _TrustServiceProviderList = value; if (value != null) value.__Parent=this; NotifyPropertyChanged(); } } }
        /// <summary>
        /// (Optional, non-nillable)
        /// </summary>
        [Field(Label = "ds:Signature", Optional = true, NodeUri = "http://uri.etsi.org/02231/v2#:TrustStatusListType:Signature", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\xmldsig-core-schema.xsd")]
        public XmlDSig.http___www_w3_org_2000_09_xmldsig_.Signature Signature { get { return _Signature; } set { if (value != _Signature) { _Signature = value; if (value != null) value.__Parent=this; NotifyPropertyChanged(); } } }
        /// <summary>
        /// Required, non-nulabble
        /// </summary>
        [Field(Label = "TSLTag", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:TrustStatusListType:TSLTag", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
        public string TSLTag { get { return _TSLTag; } set { if (value != _TSLTag) { _TSLTag = value; NotifyPropertyChanged(); } } }
        /// <summary>
        /// Optional, nulabble (wrapped)
        /// </summary>
        [Field(Label = "Id", Optional = true, NodeUri = "http://uri.etsi.org/02231/v2#:TrustStatusListType:Id", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
        public string Id { get { return _Id; } set { if (value != _Id) { _Id = value; NotifyPropertyChanged(); } } }

        /// <summary>
        /// Required, non-nulabble
        /// </summary>
        [Field(Required=true, Optional=false, NodeUri="http://uri.etsi.org/02231/v2#:TrustStatusListType:__Parent")]
        [XmlIgnore] [NotMapped]
        public object __Parent { set; get; }
    
        #endregion Properties


        /// <summary>
        /// Joins the non-empty text of the children and TSLTag with ", " and leaves out Id; with
        /// only TSLTag "x" set, the result is "x".
        /// </summary>
        public override string ToString() {
            var tmp = new string[] { "" + this.SchemeInformation, "" + this.TrustServiceProviderList, "" + Signature, TSLTag ?? "" };
            return tmp.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// Creates a mapping context when none is given, so a call without one maps this object
        /// tree with no shared state.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();

            if (_n == null) _n = new Node() { Name = "TrustStatusListType" };
            Node typeNode;
            // An object that is already mapped gets the children of its earlier node copied onto
            // the new node, rather than being walked again.
            if (ctx.TryGetNode(this, out typeNode)) { 
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            
            // The node is registered before its children are built, so a child that refers back to
            // this object finds it in the context and does not recurse.
            ctx.AddNode(this, _n);        

            // TSLTag is always added with MinOccurs 1 and shows "" when null; Id is added only
            // when it is set.
            _n.Add(new Node() { Name = "TSLTag", Label = "TSLTag", Value = this.TSLTag ?? "", ValueObj = this.TSLTag, MinOccurs = 1, MaxOccurs = 1 });
            if (Id != null)
                _n.Add(new Node() { Name = "Id", Label = "Id", Value = this.Id ?? "", ValueObj = this.Id, MinOccurs = 0, MaxOccurs = 1 });

            // Each present child is mapped through its own ToNode with the same context; MinOccurs
            // and MaxOccurs match the Required and Optional flags on the properties.
            if (this.SchemeInformation != null)
                _n.Add(this.SchemeInformation.ToNode(new Node() { Name = "SchemeInformation", Label = "tsl:SchemeInformation", ValueObj = this.SchemeInformation, MinOccurs = 1, MaxOccurs = 1 }, ctx));
            if (this.TrustServiceProviderList != null)
                _n.Add(this.TrustServiceProviderList.ToNode(new Node() { Name = "TrustServiceProviderList", Label = "tsl:TrustServiceProviderList", ValueObj = this.TrustServiceProviderList, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (Signature != null)
                _n.Add(Signature.ToNode(new Node() { Name = "Signature", Label = "ds:Signature", ValueObj = Signature, MinOccurs = 0, MaxOccurs = 1 }, ctx));

            // Sets ValueObj after the children are added, so the finished node points back to this
            // object.
            _n.ValueObj = this;
            return _n;
        }
        
    }
}
