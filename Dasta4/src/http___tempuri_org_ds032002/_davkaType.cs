/*
 * Models an XML element type that holds an optional autor, a required dat_du, a list of reakce and
 * six string attributes, and moves that data between XML, validation results, a display tree and
 * copies. Deserialize reads the attributes first and then the child elements in the fixed order
 * autor, dat_du, reakce, recording problems on the reader instead of stopping; Serialize writes
 * them back in the same order. Property setters raise change notifications and set each child's
 * __Parent back-reference, so the objects form a navigable tree. Validate walks the same members
 * and reports violations to a ValidationContext, and the CopyTo overloads use a MappingContext to
 * copy into this type or into the davkaType of another namespace.
 */
using System.Linq;
using obvaRel.Util;

namespace Dasta4.http___tempuri_org_ds032002
{
    [obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:_davkaType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _davkaType:obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        /// <summary>
        /// Backing delegate for PropertyChanged; the custom add and remove accessors below update
        /// it without a lock.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// The parameterless constructor creates an empty reakce list and a default dat_du, so a
        /// new instance always has both set.
        /// </summary>
        public _davkaType()
        {
            this.reakce = new System.ComponentModel.BindingList<reakce>();
            this.InitDefaults();
        }
        /// <summary>
        /// With initDefaults false, neither reakce nor dat_du is created, and both stay null until
        /// they are assigned.
        /// </summary>
        public _davkaType(bool initDefaults)
        {
            if (initDefaults)
                this.InitDefaults();
        }
        /// <summary>
        /// Virtual so a derived type can supply other defaults; the public constructors run it
        /// after their own setup.
        /// </summary>
        public virtual void InitDefaults()
        {
            this.dat_du = new dat_du();
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged{
            add{
                // Compare-and-swap loop: the combined delegate is stored only if the field still
                // holds the handler read earlier; if another thread changed it in between, the
                // loop retries with the newer value, so no subscription is lost.
                System.ComponentModel.PropertyChangedEventHandler handler = _propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler newHandler;
                do
                {
                    newHandler = handler;
                    System.ComponentModel.PropertyChangedEventHandler temp = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(newHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, temp, newHandler);
                }
                while (handler != newHandler);

            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler handler = _propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler newHandler;
                do
                {
                    newHandler = handler;
                    // Same retry pattern as add, using Delegate.Remove; removing a handler that
                    // was never added leaves the delegate unchanged and still ends the loop.
                    System.ComponentModel.PropertyChangedEventHandler temp = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(newHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, temp, newHandler);
                }
                while (handler != newHandler);

            }
        }
        /// <summary>
        /// Used by every setter. Exceptions thrown by subscribers are traced and swallowed so a
        /// failing handler cannot break the assignment; the tree listener is notified afterwards,
        /// outside the try, so it runs even when a subscriber failed.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName="") {
            try
            {
            
                if (_propertyChanged != null)
                    _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Backing fields for the properties below. Assigning them directly skips both the change
        /// notification and the __Parent wiring, so code outside the properties should go through
        /// the properties.
        /// </summary>
        protected autor _autor;
        protected dat_du _dat_du;
        protected System.ComponentModel.BindingList<reakce> _reakce;
        protected string _cis_davky;
        protected string _ind_oprav_sd;
        protected string _nazev_ol;
        protected string _gene_ol;
        protected string _kod_ol;
        protected string _cis_sarze;
        /// <summary>
        /// Writes only the content of the element: the six attributes with no namespace, then
        /// autor, dat_du and each reakce item in the same order that Deserialize expects. The
        /// caller must already have opened the enclosing element, as SerializeAsElement does.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, cis_davky, "cis_davky", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, ind_oprav_sd, "ind_oprav_sd", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, nazev_ol, "nazev_ol", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, gene_ol, "gene_ol", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, kod_ol, "kod_ol", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, cis_sarze, "cis_sarze", "");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, autor,"autor","http://tempuri.org/ds032002");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, dat_du,"dat_du","http://tempuri.org/ds032002");
            if(this.reakce!= null)
            {
                foreach (obvaRel.Util.INativeSerializable o in this.reakce)
                {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o,"reakce","http://tempuri.org/ds032002");
                }
            }
        }
        /// <summary>
        /// Wraps Serialize in a start and end element named _davkaType, so the output can be read
        /// back by the stream and string Deserialize overloads.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("_davkaType","http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader to be on this element's start tag and leaves it on the node after the
        /// matching end tag. Errors are added to the reader through AddException and Try instead of
        /// being thrown, so one call can collect several problems.
        /// </summary>
        public static _davkaType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            _davkaType o=null;
            {
                System.Collections.Generic.HashSet<string> hs;
                if(xr.MoveToFirstAttribute())
                {
                    // Keys are namespace plus ":" plus local name; the allowed attributes have no
                    // namespace, so cis_davky is looked up as ":cis_davky". Namespace declarations
                    // and schema-instance attributes are skipped, and any other attribute is
                    // reported as unexpected.
                    hs = new System.Collections.Generic.HashSet<string>(){":cis_davky",":ind_oprav_sd",":nazev_ol",":gene_ol",":kod_ol",":cis_sarze"};
                    do{
                        if (
                            xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                            && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
                            && !hs.Contains(xr.NamespaceURI + ":" + xr.LocalName)
                        ){
                            xr.AddException( new obvaRel.Xsd.UnexpectedAttributeException(xr){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1003});
                        }
                    } while (xr.MoveToNextAttribute());
                }
            }
            // The object is built only after the attribute scan. The constructor has already given
            // it an empty reakce list and a default dat_du, so when the dat_du element is absent
            // the default instance stays in place.
            o = new _davkaType();
            // attribute cis_davky
            if(xr.MoveToAttribute("cis_davky",""))
                xr.Try(()=>o.cis_davky = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1010);
            if(xr.MoveToAttribute("ind_oprav_sd",""))
                xr.Try(()=>o.ind_oprav_sd = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1011);
            if(xr.MoveToAttribute("nazev_ol",""))
                xr.Try(()=>o.nazev_ol = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1022);
            if(xr.MoveToAttribute("gene_ol",""))
                xr.Try(()=>o.gene_ol = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1023);
            if(xr.MoveToAttribute("kod_ol",""))
                xr.Try(()=>o.kod_ol = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1024);
            if(xr.MoveToAttribute("cis_sarze",""))
                xr.Try(()=>o.cis_sarze = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1025);

            // Returns the reader from the last attribute to the element itself, so that
            // IsEmptyElement and Depth below describe the element and not an attribute.
            xr.MoveToElement(); 
            if (!xr.IsEmptyElement)
            {
                // The depth of the start tag is recorded so that, after unexpected content, the
                // skip loop can stop on this element's own end tag.
                int outerDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read(); // move to subelement or end element
                // Each child is optional at this point and is matched only in this order; an autor
                // that appears after dat_du is not consumed here and ends up reported as an
                // unexpected node.
                if (autor.CanDeserialize(xr, "autor", "http://tempuri.org/ds032002"))
                    o.autor = autor.Deserialize(xr);
                if (dat_du.CanDeserialize(xr, "dat_du", "http://tempuri.org/ds032002"))
                    o.dat_du = dat_du.Deserialize(xr);
                {
                    // Consecutive reakce elements are collected into a fresh list, which replaces
                    // the constructor's list even when none are found, so o.reakce is never null
                    // after parsing.
                    System.ComponentModel.BindingList<reakce> list = new System.ComponentModel.BindingList<reakce>();
                    while (global::Dasta4.http___tempuri_org_ds032002.reakce.CanDeserialize(xr, "reakce", "http://tempuri.org/ds032002"))
                    {
                        list.Add( global::Dasta4.http___tempuri_org_ds032002.reakce.Deserialize(xr));
                    }
                    o.reakce = list;
                }
                // Anything that is not the end tag at this point was not matched above. It is
                // reported once, and the reader skips forward until it comes back to the outer
                // depth, which is the end tag of this element.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException( new obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1003});
                    while (xr.Read() && xr.Depth != outerDepth) { }
                }
            }
            else
                xr.ObjectParsingStart(o);
            // For an element with content this consumes the end tag; for an empty element it
            // consumes the element itself. In both cases the reader ends on the next sibling or
            // parent node.
            xr.Read(); // read end tag or read next
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// Parses a whole document whose root is this element. Errors from parsing, including a
        /// NotFullyParsedException when content remains after the root, are gathered on the reader
        /// and thrown together by ThrowExceptionsIfAny, so a document with problems never returns a
        /// partial object.
        /// </summary>
        public static _davkaType Deserialize(System.IO.Stream sr, string path=null)
        {
            using(obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {

                _davkaType o =null;
                try
                {
                    {
                        o = Deserialize(xr);
                        if (!xr.EOF)
                            xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                    }
                }catch(System.Exception Exception_e){
                        xr.AddException(Exception_e);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        /// <summary>
        /// The string is encoded as UTF-8 before parsing, so its bytes and any encoding named in
        /// the XML declaration should agree.
        /// </summary>
        public static _davkaType Deserialize(string s)
        {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)),null);
        }
        public static _davkaType DeserializeFromFile(string path)
        {
            using(System.IO.FileStream fs = System.IO.File.OpenRead(path))
            {
                return Deserialize(fs,null);
            }
        }
        /// <summary>
        /// Only the file read is asynchronous: the whole file is buffered in memory and then parsed
        /// synchronously with the stream overload.
        /// </summary>
        public async static System.Threading.Tasks.Task<_davkaType> DeserializeFromFileAsync(string path)
        {
            using(System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                using(System.IO.FileStream fs = System.IO.File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                }
                ms.Position = 0; // prepare for reading
                return Deserialize(ms);
            }
        }
        /// <summary>
        /// True only when the reader is on a start element whose local name and namespace match the
        /// arguments; end tags and text nodes with the same name do not count.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element);
        }
        /// <summary>
        /// When anonymous, the element path is built from a per-name counter in the context. For
        /// example, parent path "p" and a counter value of 2 give "p/Q{ns}davka[3]", because the
        /// index is shown one-based. calledFromDerived suppresses the before and final context
        /// hooks so that a derived type can call them itself.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                index= (ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}"+"davka"));
                path = (path==null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}"+"davka" +(index==null?"":"[" + (index+1) + "]");
            }

            ValidateAutor(ctx, path);
            ValidateDat_du(ctx, path);
            ValidateReakce(ctx, path);
            ValidateCis_davky(ctx, path);
            ValidateInd_oprav_sd(ctx, path);
            ValidateNazev_ol(ctx, path);
            ValidateGene_ol(ctx, path);
            ValidateKod_ol(ctx, path);
            ValidateCis_sarze(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        /// Child paths omit the leading slash when path is null; the child is validated with
        /// anonymous false, so it keeps this path instead of building its own.
        /// </summary>
        public void ValidateAutor(obvaRel.Xsd.ValidationContext ctx, string path=null)
        {
            if (this.autor != null)
            {
                this.autor.Validate(ctx,(path==null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}"+"autor",false, false, 0);
            }
        }
        public void ValidateDat_du(obvaRel.Xsd.ValidationContext ctx, string path=null)
        {
            if (this.dat_du != null)
            {
                this.dat_du.Validate(ctx,(path==null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}"+"dat_du",false, false, 0);
            }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/" + "Q{http://tempuri.org/ds032002}"+"dat_du", "Required",null,null){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 468});
        }
        /// <summary>
        /// The loop counter is zero-based and is passed as the index, but the path shows it
        /// one-based, so the first item validates at ".../Q{ns}reakce[1]".
        /// </summary>
        public void ValidateReakce(obvaRel.Xsd.ValidationContext ctx, string path=null)
        {
            if (this.reakce != null
                && this.reakce.Count() > 0)
            {
                int i=0;
                foreach (obvaRel.Xsd.IValidatable o in this.reakce)
                {
                    o.Validate(ctx,(path==null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}"+"reakce" +"[" + (i + 1) + "]",false,false, i);
                    ++i;
                }
            }
        }
        public void ValidateCis_davky(obvaRel.Xsd.ValidationContext ctx, string path=null)
        {
            if (this.cis_davky != null)
            {
            }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_davky]", "Required",null,null){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1010});
        }
        public void ValidateInd_oprav_sd(obvaRel.Xsd.ValidationContext ctx, string path=null)
        {
            if (this.ind_oprav_sd != null)
            {
                // Membership is an ordinal, case-sensitive string comparison, so "n" or " N"
                // produces an Enumeration violation, and a null value produces a Required
                // violation instead.
                string[] _e=new string[]{"N","E","S","U","Z"};
                if(!_e.Contains(ind_oprav_sd))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ind_oprav_sd]", "Enumeration", "new []{\"N\", \"E\", \"S\", \"U\", \"Z\"}", ind_oprav_sd, ind_oprav_sd){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1011});
            }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ind_oprav_sd]", "Required",null,null){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1011});
        }
        public void ValidateNazev_ol(obvaRel.Xsd.ValidationContext ctx, string path=null)
        {
            if (this.nazev_ol != null)
            {
            }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nazev_ol]", "Required",null,null){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1022});
        }
        /// <summary>
        /// gene_ol, kod_ol and cis_sarze are optional, so a null value produces no violation, and
        /// their content is not checked here.
        /// </summary>
        public void ValidateGene_ol(obvaRel.Xsd.ValidationContext ctx, string path=null)
        {
            if (this.gene_ol != null)
            {
            }
        }
        public void ValidateKod_ol(obvaRel.Xsd.ValidationContext ctx, string path=null)
        {
            if (this.kod_ol != null)
            {
            }
        }
        public void ValidateCis_sarze(obvaRel.Xsd.ValidationContext ctx, string path=null)
        {
            if (this.cis_sarze != null)
            {
            }
        }
        [obvaRel.Util.FieldAttribute(Label="autor",Optional = true,NodeUri="http://tempuri.org/ds032002:_davkaType:autor", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public autor autor{
            get {
                return this._autor;
            }
            // The reference comparison skips notification when the same instance is assigned
            // again. A new non-null child gets this object as its __Parent, while the previous
            // child keeps its old back-reference.
            set {
                if (value != this._autor)
                {
                    this._autor = value;
                    if(value!=null)
                        value.__Parent = this;
                    this.NotifyPropertyChanged("autor");
                }
            }
        }
        [obvaRel.Util.FieldAttribute(Label="dat_du",Required = true,Optional = false,NodeUri="http://tempuri.org/ds032002:_davkaType:dat_du", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public dat_du dat_du{
            get {
                return this._dat_du;
            }
            set {
                if (value != this._dat_du)
                {
                    this._dat_du = value;
                    if(value!=null)
                        value.__Parent = this;
                    this.NotifyPropertyChanged("dat_du");
                }
            }
        }
        [obvaRel.Util.FieldAttribute(Label="reakce",Optional = true,NodeUri="http://tempuri.org/ds032002:_davkaType:reakce", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public System.ComponentModel.BindingList<reakce> reakce{
            get {
                return this._reakce;
            }
            // Each item of the new list gets this object as __Parent. A ListChanged handler is
            // then attached to the list so that items added later get the same parent and tree
            // listeners hear about any list change. The handler indexes the list it closes over,
            // value, which is the list being assigned.
            set {
                if (value != this._reakce)
                {
                    this._reakce = value;
                    if (value != null)
                    {
                        foreach (reakce inst in value)
                        {
                            inst.__Parent = this;
                        }
                        this.reakce.ListChanged += (sender, e)=>{
                            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null)
                                value[e.NewIndex].__Parent = this;
                            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("reakce"));
                        };
                    }
                    this.NotifyPropertyChanged("reakce");
                }
            }
        }
        [obvaRel.Util.FieldAttribute(Label="cis_davky",Required = true,Optional = false,NodeUri="http://tempuri.org/ds032002:_davkaType:cis_davky", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string cis_davky{
            get {
                return this._cis_davky;
            }
            set {
                if (value != this._cis_davky)
                {
                    this._cis_davky = value;
                    this.NotifyPropertyChanged("cis_davky");
                }
            }
        }
        [obvaRel.Util.FieldAttribute(Label="ind_oprav_sd",Enumeration = new []{"N","E","S","U","Z"},Required = true,Optional = false,NodeUri="http://tempuri.org/ds032002:_davkaType:ind_oprav_sd", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string ind_oprav_sd{
            get {
                return this._ind_oprav_sd;
            }
            set {
                if (value != this._ind_oprav_sd)
                {
                    this._ind_oprav_sd = value;
                    this.NotifyPropertyChanged("ind_oprav_sd");
                }
            }
        }
        [obvaRel.Util.FieldAttribute(Label="nazev_ol",Required = true,Optional = false,NodeUri="http://tempuri.org/ds032002:_davkaType:nazev_ol", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string nazev_ol{
            get {
                return this._nazev_ol;
            }
            set {
                if (value != this._nazev_ol)
                {
                    this._nazev_ol = value;
                    this.NotifyPropertyChanged("nazev_ol");
                }
            }
        }
        [obvaRel.Util.FieldAttribute(Label="gene_ol",Optional = true,NodeUri="http://tempuri.org/ds032002:_davkaType:gene_ol", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string gene_ol{
            get {
                return this._gene_ol;
            }
            set {
                if (value != this._gene_ol)
                {
                    this._gene_ol = value;
                    this.NotifyPropertyChanged("gene_ol");
                }
            }
        }
        [obvaRel.Util.FieldAttribute(Label="kod_ol",Optional = true,NodeUri="http://tempuri.org/ds032002:_davkaType:kod_ol", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string kod_ol{
            get {
                return this._kod_ol;
            }
            set {
                if (value != this._kod_ol)
                {
                    this._kod_ol = value;
                    this.NotifyPropertyChanged("kod_ol");
                }
            }
        }
        [obvaRel.Util.FieldAttribute(Label="cis_sarze",Optional = true,NodeUri="http://tempuri.org/ds032002:_davkaType:cis_sarze", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string cis_sarze{
            get {
                return this._cis_sarze;
            }
            set {
                if (value != this._cis_sarze)
                {
                    this._cis_sarze = value;
                    this.NotifyPropertyChanged("cis_sarze");
                }
            }
        }
        /// <summary>
        /// Back-reference to the owning object, set by the parent's property setters and list
        /// handler. It is excluded from XML serialization and mapping, and is not copied by CopyTo
        /// or Clone.
        /// </summary>
        private object _parent;
        [System.Xml.Serialization.XmlIgnore]
        [obvaRel.Util.FieldAttribute(Required = true, Optional = false,NodeUri="http://tempuri.org/ds032002:_davkaType:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent {
            get => _parent; 
            set => _parent=value;
        }
        /// <summary>
        /// Maps into the davkaType of another namespace. cis_davky is parsed as a BigInteger, and
        /// the other attributes are copied as strings. Any exception is recorded on ctx, and the
        /// partly filled dest is still returned, so the members assigned before the failure stay
        /// set.
        /// </summary>
        public urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType CopyTo(urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType dest, MappingContext ctx)
        {
            try
            {
                if(this.autor != null)
                {
                    dest.autor = autor.CopyTo(new urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType(), ctx);
                }
                if(this.dat_du != null)
                {
                    dest.dat_du = dat_du.CopyTo(new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType(), ctx);
                }
                if(this.reakce != null
                    && this.reakce.Any())
                {
                    dest.reakce= this.reakce.Select(o=>((_reakceType)o).CopyTo(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType._reakceType(), ctx)).ToBindingList();
                }
                if (cis_davky != null)
                {
                    dest.cis_davky = obvaRel.Xsd.TypeParser.ParseBigInteger(cis_davky);
                }
                dest.ind_oprav_sd = ind_oprav_sd;
                dest.nazev_ol = nazev_ol;
                dest.gene_ol = gene_ol;
                dest.kod_ol = kod_ol;
                dest.cis_sarze = cis_sarze;
            }
            catch(System.Exception Exception_e){
                    ctx.AddException(Exception_e);
            }
            return dest;
        }
        public _davkaType CopyTo(_davkaType dest, MappingContext ctx)
        {
            // DestInstances acts as a visited set: if this dest has already been filled during the
            // same mapping, it is returned at once, which stops repeated copying of shared or
            // cyclic references.
            if (!ctx.DestInstances.Add(dest)) return dest;
            this.CopyToAtomic(dest);
            // Children are copied into instances supplied by ctx.GetInstance, so a source child
            // that is reached twice maps to one destination object. A null child clears the
            // destination's child.
            if (this.autor != null) dest.autor = this.autor.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.autor>(this.autor),ctx); else dest.autor=null;
            if (this.dat_du != null) dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.dat_du>(this.dat_du),ctx); else dest.dat_du=null;
            // A null or empty reakce leaves dest.reakce untouched; with a fresh destination that
            // means its constructor's empty list is kept.
            if (this.reakce != null
                && this.reakce.Any())
            {
                dest.reakce = this.reakce.Select(o=>o.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.reakce>(o),ctx)).ToBindingList();
            }
            ctx.AfterCopy(this,dest);
            return dest;
        }
        /// <summary>
        /// Deep copy through a fresh MappingContext, so nothing is shared with earlier copies;
        /// __Parent on the copy is not set by CopyTo itself.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new _davkaType(), new MappingContext());
        }
        /// <summary>
        /// Copies only the six string attributes, with no child objects and no visited check.
        /// </summary>
        public _davkaType CopyToAtomic(_davkaType dest)
        {
            dest.cis_davky = cis_davky;
            dest.ind_oprav_sd = ind_oprav_sd;
            dest.nazev_ol = nazev_ol;
            dest.gene_ol = gene_ol;
            dest.kod_ol = kod_ol;
            dest.cis_sarze = cis_sarze;
            return dest;
        }
        public override string ToString()
        {
            // Empty parts are dropped before joining. For example, with only cis_davky "7" and
            // nazev_ol "X" set and the children rendering as empty, the result is "7, X". The
            // reakce items are joined among themselves first and count as one part.
            string[] _o = new string[] {
                 autor+""
                ,  dat_du+""
                , this.reakce==null ? "" : this.reakce.Select(o=>o+"").Join(", ")
                ,  cis_davky??""
                ,  ind_oprav_sd??""
                ,  nazev_ol??""
                ,  gene_ol??""
                ,  kod_ol??""
                ,  cis_sarze??""
            }.Where(o=>o!="").ToArray();
            return _o.Join(", ");
        }
        /// <summary>
        /// Builds a display tree. The context maps already visited objects to their nodes, so an
        /// object reached a second time reuses the children of its first node instead of recursing
        /// again.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null)
        {
            if (ctx == null)
                ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null)
                _n = new obvaRel.Xsd.Node(){Name="_davkaType"};
            if (ctx.TryGetNode(this, out var node))
            {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            }
            ctx.AddNode(this, _n);
            // The required attributes are always added, showing an empty Value when they are null,
            // while the optional attributes and child objects are added only when they are
            // non-null.
            _n.Add(new obvaRel.Xsd.Node(){Name="cis_davky",Label="cis_davky",Value=""+cis_davky,ValueObj=cis_davky
                    ,MinOccurs=1,MaxOccurs=1});
            _n.Add(new obvaRel.Xsd.Node(){Name="ind_oprav_sd",Label="ind_oprav_sd",Value=""+ind_oprav_sd,ValueObj=ind_oprav_sd
                    ,MinOccurs=1,MaxOccurs=1});
            _n.Add(new obvaRel.Xsd.Node(){Name="nazev_ol",Label="nazev_ol",Value=""+nazev_ol,ValueObj=nazev_ol
                    ,MinOccurs=1,MaxOccurs=1});
            if(gene_ol!=null)_n.Add(new obvaRel.Xsd.Node(){Name="gene_ol",Label="gene_ol",Value=""+gene_ol,ValueObj=gene_ol
                    ,MinOccurs=0,MaxOccurs=1});
            if(kod_ol!=null)_n.Add(new obvaRel.Xsd.Node(){Name="kod_ol",Label="kod_ol",Value=""+kod_ol,ValueObj=kod_ol
                    ,MinOccurs=0,MaxOccurs=1});
            if(cis_sarze!=null)_n.Add(new obvaRel.Xsd.Node(){Name="cis_sarze",Label="cis_sarze",Value=""+cis_sarze,ValueObj=cis_sarze
                    ,MinOccurs=0,MaxOccurs=1});
            if (this.autor!=null)_n.Add(this.autor.ToNode(new obvaRel.Xsd.Node(){Name="autor",Label="autor",ValueObj=this.autor
                    ,MinOccurs=0,MaxOccurs=1}, ctx));
            if (this.dat_du!=null)_n.Add(this.dat_du.ToNode(new obvaRel.Xsd.Node(){Name="dat_du",Label="dat_du",ValueObj=this.dat_du
                    ,MinOccurs=1,MaxOccurs=1}, ctx));
            if (this.reakce!=null)
            {
                int _i=0;
                // Only items that implement ITree are added. Index is zero-based and counts only
                // the items added, and MaxOccurs int.MaxValue marks the list as unbounded.
                foreach (obvaRel.Xsd.ITree o in this.reakce.OfType<obvaRel.Xsd.ITree>())
                {
                    _n.Add(o.ToNode(new obvaRel.Xsd.Node(){Name="reakce",Label="reakce",ValueObj=o
                        ,Index=_i
                        ,MinOccurs=0,MaxOccurs=int.MaxValue}, ctx));
                    ++_i;
                }
            }
            // The node is tied back to this object, so the tree can be mapped back to the model.
            _n.ValueObj = this;
            return _n;
        }
    }
}
