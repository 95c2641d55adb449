/*
 * Holds one XML complex type: an optional attribute s_hodn_ko limited to nine string values from
 * "-4" to "4", an optional child nazvy, a required hodnota_kod and optional hodnota_text and pozn.
 * Property setters raise change notifications, and the nazvy setter also points the child's
 * __Parent back at this object. Deserialize reads the attributes and then the child elements in
 * one fixed order, recording problems on the reader; the stream-based overloads throw them
 * together at the end. Validate reports rule violations to a ValidationContext. The CopyTo
 * overloads, Clone and ToNode copy the data into another object or into a Node tree, using a
 * context to handle shared objects.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Numerics;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.Threading.Tasks;
namespace Dasta4.http___tempuri_org_ds032002
{
    /// <summary>Wsdl:http://tempuri.org/ds032002:_vrfType</summary>
    [Field(NodeUri = "http://tempuri.org/ds032002:_vrfType", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public class _vrfType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {
        
        #region _vrfType members

        /// <summary>Wsdl:http://tempuri.org/ds032002:_vrfType:s_hodn_ko</summary>
        [Field(Label = "s_hodn_ko", Optional = true, NodeUri = "http://tempuri.org/ds032002:_vrfType:s_hodn_ko", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd", Enumeration = new[] {"-4", "-3", "-2", "-1", "0", "1", "2", "3", "4"})]
        public string s_hodn_ko
        {
            get { return _s_hodn_ko; }
            // Strings compare by value here, so assigning an equal string raises no
            // PropertyChanged event.
            set { if (value != _s_hodn_ko) { _s_hodn_ko = value; NotifyPropertyChanged("s_hodn_ko"); } }
        }
        protected string _s_hodn_ko;
        
        /// <summary>Wsdl:http://tempuri.org/ds032002:_vrfType:nazvy</summary>
        [Field(Label = "nazvy", Optional = true, NodeUri = "http://tempuri.org/ds032002:_vrfType:nazvy", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public Dasta4.http___tempuri_org_ds032002.nazvy nazvy
        {
            get { return _nazvy; }
            // The check is by reference, so assigning a different but equal nazvy object still
            // counts as a change and re-parents the new object.
            set { if (!ReferenceEquals(value, _nazvy)) { _nazvy = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("nazvy"); } }
        }
        protected Dasta4.http___tempuri_org_ds032002.nazvy _nazvy;

        /// <summary>Wsdl:http://tempuri.org/ds032002:_vrfType:hodnota_kod</summary>
        [Field(Label = "hodnota_kod", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_vrfType:hodnota_kod", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string hodnota_kod
        {
            get { return _hodnota_kod; }
            // Null is accepted here even though the element is required; only ValidateHodnota_kod
            // reports it.
            set { if (value != _hodnota_kod) { _hodnota_kod = value; NotifyPropertyChanged("hodnota_kod"); } }
        }
        protected string _hodnota_kod;

        /// <summary>Wsdl:http://tempuri.org/ds032002:_vrfType:hodnota_text</summary>
        [Field(Label = "hodnota_text", Optional = true, NodeUri = "http://tempuri.org/ds032002:_vrfType:hodnota_text", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string hodnota_text
        {
            get { return _hodnota_text; }
            set { if (value != _hodnota_text) { _hodnota_text = value; NotifyPropertyChanged("hodnota_text"); } }
        }
        protected string _hodnota_text;

        /// <summary>Wsdl:http://tempuri.org/ds032002:_vrfType:pozn</summary>
        [Field(Label = "pozn", Optional = true, NodeUri = "http://tempuri.org/ds032002:_vrfType:pozn", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string pozn
        {
            get { return _pozn; }
            set { if (value != _pozn) { _pozn = value; NotifyPropertyChanged("pozn"); } }
        }
        protected string _pozn;

        
        /// <summary>
        /// <para>Wsdl:http://tempuri.org/ds032002:_vrfType:__Parent</para>
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        [Field(NodeUri = "http://tempuri.org/ds032002:_vrfType:__Parent", Required = true, Optional = false)]
        public object __Parent { get; set; }
        #endregion // _vrfType members
        #region _vrfType constructors

        /// <summary>
        /// Always runs InitDefaults through the bool constructor.
        /// </summary>
        public _vrfType(): this(true)
        {
        }
        
        public _vrfType(bool initDefaults)
        {
            // InitDefaults is virtual and called from the constructor, so a derived override runs
            // before the derived constructor's own body.
            if (initDefaults) InitDefaults();
        }
        
        public virtual void        InitDefaults() {}
        #endregion //_vrfType constructors
        #region _vrfType Serialize

        public virtual void Serialize(XmlWriter xw)
        {
            // Writes only this type's content, not its enclosing element, so the caller must have
            // opened that element. The attribute goes first because an XmlWriter accepts
            // attributes only before any child content.
            XmlUtil.WriteAttribute(xw, s_hodn_ko, "s_hodn_ko", "");
            // Elements are written in the same order that Deserialize expects to read them.
            XmlUtil.WriteSerializableElement(xw, this.nazvy, "nazvy", "http://tempuri.org/ds032002");
            XmlUtil.WriteElement(xw, hodnota_kod, "hodnota_kod", "http://tempuri.org/ds032002");
            XmlUtil.WriteElement(xw, hodnota_text, "hodnota_text", "http://tempuri.org/ds032002");
            XmlUtil.WriteElement(xw, pozn, "pozn", "http://tempuri.org/ds032002");
        }
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            // Supplies the enclosing element when there is no outer element name to use.
            xw.WriteStartElement("_vrfType", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        #endregion // _vrfType Serialize
        #region _vrfType Deserialize

        /// <summary xml:lang="cs">Deserializuje XML z předaného objektu `System.Xml.XmlReader`.</summary>
        /// <param name="xr">Objekt `System.Xml.XmlReader`, ze kterého se načítá XML.</param>
        public static    Dasta4.http___tempuri_org_ds032002._vrfType Deserialize(XmlReaderEx xr)
        {
            // Reading attributes
            if (xr.MoveToFirstAttribute())
            {
                // Allowed attributes are keyed as namespace + ":" + local name; s_hodn_ko has no
                // namespace, so its key is ":s_hodn_ko".
                var attrs = new HashSet<string>{":s_hodn_ko"}; // xmlns attributes are IGNORED
                do {
                    // Namespace declarations and XML Schema instance attributes such as xsi:nil
                    // are skipped. Any other attribute is recorded as an
                    // UnexpectedAttributeException, and parsing continues.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attrs.Contains(xr.NamespaceURI+":"+xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=2267});                } while (xr.MoveToNextAttribute());
            }
            var result=new   Dasta4.http___tempuri_org_ds032002._vrfType();

            // The attribute value is read through xr.Try, which is given the schema location for
            // its report.
            if (xr.MoveToAttribute("s_hodn_ko", ""))
                xr.Try(()=>result.s_hodn_ko = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2275);
            // Returns from the attribute nodes to the element, so that IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // <element name="vrf" type="tns:_vrfType">
                var depth = xr.Depth;
                // The object is announced before the reader moves into its children. The
                // empty-element branch makes the same call, so every path reaches
                // ObjectParsingEnd.
                xr.ObjectParsingStart(result);
                xr.Read();
                // Each check looks only at the current node, so elements must appear in schema
                // order. For example, with pozn before hodnota_kod, pozn is read, the reader then
                // stops on hodnota_kod, and that is reported below as an unexpected node.
                if (Dasta4.http___tempuri_org_ds032002.nazvy.CanDeserialize(xr, "nazvy", "http://tempuri.org/ds032002"))
                    result.nazvy = Dasta4.http___tempuri_org_ds032002.nazvy.Deserialize(xr);
                // When SkipNill returns true, the element is skipped without being read, so the
                // property stays null.
                if (xr.IsElement("hodnota_kod", "http://tempuri.org/ds032002"))
                    if(!xr.SkipNill())
                        xr.Try(()=>result.hodnota_kod = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2963);
                if (xr.IsElement("hodnota_text", "http://tempuri.org/ds032002"))
                    if(!xr.SkipNill())
                        xr.Try(()=>result.hodnota_text = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2964);
                if (xr.IsElement("pozn", "http://tempuri.org/ds032002"))
                    if(!xr.SkipNill())
                        xr.Try(()=>result.pozn = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2980);

                // Check whether we're (still) on the expected node. Otherwise we might have hit an &lt;xsd:any> or &lt;xsd:anyAttribute>
                if(xr.NodeType != XmlNodeType.EndElement) 
                {
                  // After the error is recorded, the reader advances until it returns to the
                  // element's depth, which discards the rest of the content.
                  xr.AddException(new UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=2267});
                  while (xr.Read() && xr.Depth != depth);
                }
            }
            else xr.ObjectParsingStart(result);
            // Moves past the end tag, or past the empty element, so the caller's reader is left on
            // the following node.
            xr.Read();
            xr.ObjectParsingEnd(result);

            return result;
        }

        /// <summary xml:lang="cs">Deserializuje XML z předaného proudu.</summary>
        /// <param name="sr">Stream s daty k deserializaci.</param>
        /// <param name="path">Cesta ke zdrojovému .xml souboru (volitelné).</param>
        public static    Dasta4.http___tempuri_org_ds032002._vrfType Deserialize(Stream sr, string path = null)
        {
            using(var hXR = XmlReaderEx.Create(sr, null, path))
            {
                Dasta4.http___tempuri_org_ds032002._vrfType x = null;
                try
                {
                    x = _vrfType.Deserialize(hXR);
                    // Content left after the root object is reported rather than silently ignored.
                    if (!hXR.EOF) hXR.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", hXR));
                }
                catch(Exception ex) {hXR.AddException(ex);}
                // Exceptions collected during parsing, including one caught above, are raised
                // here, so a partly built object is not returned once ThrowExceptionsIfAny throws.
                hXR.ThrowExceptionsIfAny();
                return x;
            }
        }

        /// <summary xml:lang="cs">Deserializuje XML z předaného řetězce.</summary>
        /// <param name="s">Řetězec s XML dokumentem k deserializaci.</param>
        public static    Dasta4.http___tempuri_org_ds032002._vrfType Deserialize(string s)
        {
            // The string is encoded as UTF-8 and parsed like any other stream.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        /// <summary xml:lang="cs">Deserializuje XML ze souboru XML.</summary>
        /// <param name="path">Cesta k souboru, ze kterého se XML načítá.</param>
        public static    Dasta4.http___tempuri_org_ds032002._vrfType DeserializeFromFile(string path)
        {
            // The file stream is closed once parsing returns or throws.
            using(var fs = File.OpenRead(path)) return Deserialize(fs);
        }

        public static    async Task<Dasta4.http___tempuri_org_ds032002._vrfType> DeserializeFromFileAsync(string path)
        {
            using(var ms = new MemoryStream()){
            using(var fs = File.OpenRead(path)){
                // The whole file is copied into memory asynchronously, and parsing then runs
                // synchronously on that buffer.
                await fs.CopyToAsync(ms);
                // Copying leaves the position at the end, so it must be reset before the parser
                // reads from the buffer.
                ms.Position = 0;
                return Deserialize(ms);
            }}
        }
        #endregion // _vrfType Deserialize

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // Matches only an element node whose local name and namespace both match exactly.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType==XmlNodeType.Element;
        }
        #region _vrfType Validate

        /// <summary>
        /// The calledFromDerived flag suppresses the before and after hooks, so a derived type can
        /// call them once itself.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous){
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}vrf");
                path = (path==null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}vrf" + (index.HasValue ? "["+(index+1)+"]" : "");
            }
            // Child elements are checked in schema order first, then the attribute.
            ValidateNazvy(ctx, path);
            ValidateHodnota_kod(ctx, path);
            ValidateHodnota_text(ctx, path);
            ValidatePozn(ctx, path);
            ValidateS_hodn_ko(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        public void ValidateNazvy(ValidationContext ctx, string path = null) {
            if (this.nazvy != null) {
                // The child is validated with anonymous false, so it uses the path built here and
                // does not append an index.
                this.nazvy.Validate(ctx, (path==null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}nazvy", false);
            }
        }
        public void ValidateHodnota_kod(ValidationContext ctx, string path = null) {
            if (hodnota_kod != null) {
            } else {
                // Only null is reported as a "Required" violation; an empty string passes.
                ctx.AddViolation(new SchemaViolation(path + "/Q{http://tempuri.org/ds032002}hodnota_kod", "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=2963});            }
        }
        public void ValidateHodnota_text(ValidationContext ctx, string path = null) {
            if (hodnota_text != null) {
            }
        }
        public void ValidatePozn(ValidationContext ctx, string path = null) {
            if (pozn != null) {
            }
        }
        public void ValidateS_hodn_ko(ValidationContext ctx, string path = null) {
            if (s_hodn_ko != null) {
                // The check is an exact string comparison, so "+1" or "04" fail even though their
                // numbers are in range.
                string[] enums = {"-4", "-3", "-2", "-1", "0", "1", "2", "3", "4"};
                if (!enums.Contains(s_hodn_ko ?? "")) ctx.AddViolation(new SchemaViolation(path+"[@s_hodn_ko]", "Enumeration", "new []{\"-4\", \"-3\", \"-2\", \"-1\", \"0\", \"1\", \"2\", \"3\", \"4\"}", s_hodn_ko, s_hodn_ko){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=2275});
            }
        }
        #endregion // _vrfType Validate
        #region _vrfType Misc

        /// <summary>
        /// Performs a deep copy of existing instance of _vrfType.
        /// </summary>
        /// <param name="dest">vrfType - target class.</param>
        public     Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrfType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrfType dest, MappingContext ctx)
        {
            // Any exception is added to ctx instead of propagating, so dest may come back partly
            // filled.
            try {
                if (this.nazvy != null){
                    // The child is copied into a new nazvyType rather than shared.
                    dest.nazvy = ((_nazvyType)this.nazvy).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nazvyType(), ctx);
                }
                dest.hodnota_kod = hodnota_kod;
                dest.hodnota_text = hodnota_text;
                dest.pozn = pozn;
                // The string is parsed into a BigInteger; for example, "-3" becomes -3. A null
                // value leaves dest.s_hodn_ko unchanged.
                if (s_hodn_ko != null) {dest.s_hodn_ko = TypeParser.ParseBigInteger(s_hodn_ko);}
            }
            catch(Exception E) {ctx.AddException(E);}
            return dest;
        }

        /// <summary>
        /// Performs a deep copy of existing instance of _vrfType.
        /// </summary>
        /// <param name="dest">_vrfType - target class.</param>
        public     _vrfType CopyTo(_vrfType dest, MappingContext ctx)
        {
            // If dest is already in DestInstances, it is being filled higher up the call chain, so
            // it is returned as it is. This stops shared or cyclic references from being copied
            // twice.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // GetInstance supplies the destination for this source nazvy, so a child reached twice
            // maps to a single copy. A null source clears dest.nazvy.
            if (this.nazvy != null) dest.nazvy = this.nazvy.CopyTo(ctx.GetInstance<nazvy>(this.nazvy), ctx); else dest.nazvy = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Performs a deep copy of existing instance of _vrfType.
        /// </summary>
        /// <returns>_vrfType - copy of this </returns>
        public     object Clone()
        {
            // A fresh MappingContext means each clone is built without reusing objects from
            // earlier copies.
            return CopyTo(new _vrfType(), new MappingContext());
        }

        /// <summary>
        /// Performs a shallow copy (copies only non-referencing properties) of existing instance of _vrfType.
        /// </summary>
        /// <param name="dest">_vrfType - target class.</param>
        public     _vrfType CopyToAtomic(_vrfType dest)
        {
            // Strings are immutable, so sharing the references here is enough. The assignments go
            // through the setters, so dest raises its own change notifications.
            dest.hodnota_kod = hodnota_kod;
            dest.hodnota_text = hodnota_text;
            dest.pozn = pozn;
            dest.s_hodn_ko = s_hodn_ko;
            return dest;
        }
        public override string ToString()
        {
            // Values are taken in the order nazvy, hodnota_kod, hodnota_text, pozn, s_hodn_ko, and
            // empty ones are dropped. For example, hodnota_kod "A" and pozn "x" give "A, x".
            return (new[]{(nazvy)+"", hodnota_kod == null ? "" : hodnota_kod+"", hodnota_text == null ? "" : hodnota_text+"", pozn == null ? "" : pozn+"", s_hodn_ko == null ? "" : s_hodn_ko+""}).Where(o=>o!="").Join(", ");
        }
        #endregion // _vrfType Misc

        #region _vrfType INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged([CallerMemberName]string propertyName="")
        {
            try {
                // An exception from a subscriber is written to the trace and swallowed, so it does
                // not escape the property setter.
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex) {Trace.WriteLine(ex.ToString());}
            // NotifyListener runs even when a PropertyChanged handler has thrown.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        #endregion // _vrfType INotifyPropertyChanged

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // Without a context there is no memory of objects already converted, so each call
            // starts a fresh map.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node{Name="_vrfType"};
            Node typeNode;
            // If this object already has a node, the children of that node are reused instead of
            // being built again, which ends recursion on cycles.
            if (ctx.TryGetNode(this, out typeNode)) {_n.AddChildrenFromTypeNode(typeNode); return _n;}
            // The node is registered before the children are built, so a cycle back to this object
            // reaches the branch above.
            ctx.AddNode(this, _n);
            if (s_hodn_ko != null) _n.Add(new Node{Name="s_hodn_ko", Label="s_hodn_ko", Value=this.s_hodn_ko ?? "", ValueObj=s_hodn_ko, MinOccurs = 0, MaxOccurs = 1});
            if (this.nazvy != null) _n.Add(((ITree)this.nazvy).ToNode(new Node{Name="nazvy", Label="nazvy", ValueObj=this.nazvy, MinOccurs = 0, MaxOccurs = 1}, ctx));
            // hodnota_kod is always added, with MinOccurs 1, even when it is null, in which case
            // Value is "". The optional values are added only when they are non-null.
            _n.Add(new Node{Name="hodnota_kod", Label="hodnota_kod", Value=this.hodnota_kod ?? "", ValueObj=hodnota_kod, MinOccurs = 1, MaxOccurs = 1});
            if (hodnota_text != null) _n.Add(new Node{Name="hodnota_text", Label="hodnota_text", Value=this.hodnota_text ?? "", ValueObj=hodnota_text, MinOccurs = 0, MaxOccurs = 1});
            if (pozn != null) _n.Add(new Node{Name="pozn", Label="pozn", Value=this.pozn ?? "", ValueObj=pozn, MinOccurs = 0, MaxOccurs = 1});
            // The node keeps a reference to this object so that the tree can lead back to the
            // data.
            _n.ValueObj = this;
            return _n;
        }
    }
}
