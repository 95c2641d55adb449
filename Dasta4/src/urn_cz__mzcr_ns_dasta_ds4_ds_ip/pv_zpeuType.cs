/*
 * Holds one patient payment relationship with a foreign EU health insurer as three string fields,
 * and moves them between XML, schema validation, version diffs and a display node tree.
 * Deserialize builds an instance from an XmlReaderEx by reading the child elements in a fixed
 * order, and Serialize writes them back in that same order. Validate checks presence and length
 * limits and reports them to a ValidationContext. GetActions turns the differences between two
 * versions into update actions that ProcessDocumentAction can replay by field name. Each property
 * setter raises PropertyChanged only on a real change and also forwards it to the tree listener.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    /// <summary>
    /// Definice platebního vztahu pacienta - zahraniční zdravotní pojišťovna v rámci EU.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="pv_zpeuType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [obvaRel.Util.FieldAttribute(Label="*pv_zpeu - platební vztah: zdravotní pojišťovna EU", Description="Definice platebního vztahu pacienta - zahraniční zdravotní pojišťovna v rámci EU.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_zpeuType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    public class pv_zpeuType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<pv_zpeuType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Backing delegate for PropertyChanged. The event accessors below update it without locks,
        /// and NotifyPropertyChanged reads it directly.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        /// <summary>
        /// Created on the first read of AccessControl, so that property never returns null. The
        /// attributes keep it out of XML and out of database mapping.
        /// </summary>
        obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }

        /// <summary>
        /// Uses the same lazy creation as _AccessControl but holds a separate instance.
        /// </summary>
        obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }

        /// <summary>
        /// Backing field for euro_ide. Writes through the property raise notifications; direct
        /// writes to the field do not.
        /// </summary>
        protected string _euro_ide;
        
        protected string _stat_poj;
        
        protected string _typpoj;
        
        /// <summary>
        /// Deserialize and Clone create instances through this constructor, so InitDefaults runs
        /// for them.
        /// </summary>
        public pv_zpeuType() {
            InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults. GetActions uses this to get a baseline whose three
        /// fields are all null.
        /// </summary>
        public pv_zpeuType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        
        /// <summary>
        /// Empty here. Because the base constructor calls it, an override runs before the
        /// constructor body of the derived type.
        /// </summary>
        public virtual void InitDefaults() { }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Combines the handler with a snapshot of the delegate and retries until
            // CompareExchange finds the field unchanged. This way two concurrent subscriptions
            // cannot overwrite each other.
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler assumed;
                do {
                    assumed = handler;
                    System.ComponentModel.PropertyChangedEventHandler newValue = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, newValue, assumed);
                } while ((object)handler != assumed);
            }
            // Uses the same retry loop with Delegate.Remove. Removing a handler that was never
            // added leaves the list unchanged.
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler assumed;
                do {
                    assumed = handler;
                    System.ComponentModel.PropertyChangedEventHandler newValue = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, newValue, assumed);
                } while ((object)handler != assumed);
            }
        }
        
        /// <summary>
        /// Any exception thrown by a subscriber is caught and written to Trace, so a failing
        /// handler does not abort the property setter. The tree listener is notified afterwards in
        /// either case.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName="") {               
            try {
                if (PropertyChangedEvent != null) PropertyChangedEvent(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            } catch (System.Exception x) {
                System.Diagnostics.Trace.WriteLine(x.ToString());
            }
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only the three children in schema order, with no wrapping element.
        /// SerializeAsElement or the caller supplies the enclosing element.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteElement(xw, euro_ide, "euro_ide", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteElement(xw, stat_poj, "stat_poj", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteElement(xw, typpoj, "typpoj", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        /// <summary>
        /// Wraps the fields in an element named pv_zpeuType in the ds_ip namespace.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("pv_zpeuType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the start tag. An attribute outside the namespace-declaration and
        /// schema-instance namespaces is recorded on the reader as an UnexpectedAttributeException
        /// instead of being thrown. Only the first attribute is inspected.
        /// </summary>
        public static pv_zpeuType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            if (xr.MoveToFirstAttribute()) {
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 470 });
            }
            pv_zpeuType o = new pv_zpeuType();
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Remembers the depth of the wrapper element so the recovery loop below can skip
                // to its end tag.
                int __depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves from the wrapper start tag onto its first child.
                xr.Read();
                // Each child is matched only at this point in the sequence. A missing element
                // leaves its property null, and Validate reports that later. If stat_poj comes
                // before euro_ide, the euro_ide test fails, stat_poj is then read, and euro_ide
                // stays null.
                if (xr.IsElement("euro_ide", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) {
                    // Runs the read through xr.Try together with a schema location, which ties any
                    // failure to this element.
                    xr.Try(() => { o.euro_ide = xr.ReadElementContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 472);
                }
                if (xr.IsElement("stat_poj", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) {
                    xr.Try(() => { o.stat_poj = xr.ReadElementContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 473);
                }
                if (xr.IsElement("typpoj", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) {
                    xr.Try(() => { o.typpoj = xr.ReadElementContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 474);
                }
                // After the three optional children the reader must be on the wrapper end tag. An
                // unknown, repeated or out-of-order element is recorded, and the loop then reads
                // forward until it is back at the wrapper's depth.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 470 });
                    while (xr.Read() && xr.Depth != __depth) ;
                }
            }
            else {
                // An empty element has no children, but ObjectParsingStart is still called so it
                // stays paired with ObjectParsingEnd below.
                xr.ObjectParsingStart(o);
            }
            // Consumes the end tag, or the empty element, so the caller's reader is left on
            // whatever follows.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Returns true only when the reader is on an element start tag with exactly the given
        /// local name and namespace.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) { return ((xr.NamespaceURI == ns && xr.LocalName == localName) && xr.NodeType == System.Xml.XmlNodeType.Element); }
        
        /// <summary>
        /// When calledFromDerived is true, both context hooks are skipped and only the field checks
        /// run.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateEuro_ide(ctx, path);
            ValidateStat_poj(ctx, path);
            ValidateTyppoj(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// euro_ide is required and must be 1 to 20 characters long. Null adds a Required
        /// violation, and "" adds MinLength with length 0. A 21-character value adds MaxLength with
        /// length 21. With path "/p" the violation path becomes
        /// "/p/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}euro_ide".
        /// </summary>
        public void ValidateEuro_ide(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (euro_ide != null) {
                if (euro_ide.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}euro_ide", "MinLength", "1", euro_ide.Length, euro_ide) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 472 });
                if (euro_ide.Length > 20) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}euro_ide", "MaxLength", "20", euro_ide.Length, euro_ide) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 472 });
            } else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}euro_ide", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 472 });
        }
        
        /// <summary>
        /// stat_poj is required and must be 1 or 2 characters long. For example, "CZE" has length 3
        /// and adds a MaxLength violation.
        /// </summary>
        public void ValidateStat_poj(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (stat_poj != null) {
                if (stat_poj.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}stat_poj", "MinLength", "1", stat_poj.Length, stat_poj) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 473 });
                if (stat_poj.Length > 2) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}stat_poj", "MaxLength", "2", stat_poj.Length, stat_poj) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 473 });
            } else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}stat_poj", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 473 });
        }
        
        /// <summary>
        /// typpoj is optional. Null passes without a violation, and only a non-null value is
        /// checked against the 1 to 2 character limit.
        /// </summary>
        public void ValidateTyppoj(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (typpoj != null) {
                if (typpoj.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}typpoj", "MinLength", "1", typpoj.Length, typpoj) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 474 });
                if (typpoj.Length > 2) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}typpoj", "MaxLength", "2", typpoj.Length, typpoj) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 474 });
            }
        }

        /// <summary>
        /// Applies one recorded change, chosen by field name. A null Path becomes "", matches no
        /// case, and is ignored along with any other unknown name.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            switch (action.Path ?? "") {
                case "euro_ide": euro_ide = action.Value._choice_0.StringValue; break;
                case "stat_poj": stat_poj = action.Value._choice_0.StringValue; break;
                case "typpoj": typpoj = action.Value._choice_0.StringValue; break;
            }
        }

        /// <summary>
        /// Casts the untyped version. An object of another type throws InvalidCastException, while
        /// null goes to the creation branch of the typed overload.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (pv_zpeuType)newVersion);
        }

        /// <summary>
        /// With no newVersion, this object is treated as newly created. A create action is added,
        /// then an empty instance is diffed against this one. For example, with euro_ide "A1" and
        /// the other fields null, the result is the create action plus one update of euro_ide from
        /// null to "A1". The inner call always has a non-null newVersion, so it does not recurse
        /// again.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, pv_zpeuType newVersion) {
            var actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            pv_zpeuType old = this;
            if (newVersion == null) {
                old = new pv_zpeuType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(old.GetActions(ctx, newVersion));
                return actions;
            }
            // String != compares values. A change between null and "" counts as a difference.
            if (old.euro_ide != newVersion.euro_ide) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "euro_ide", old.euro_ide, newVersion.euro_ide);
            if (old.stat_poj != newVersion.stat_poj) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "stat_poj", old.stat_poj, newVersion.stat_poj);
            if (old.typpoj != newVersion.typpoj) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "typpoj", old.typpoj, newVersion.typpoj);
            return actions;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="euro_ide")]
        [System.Xml.Serialization.XmlElement(ElementName="euro_ide")]
        [obvaRel.Util.FieldAttribute(Label="číslo pojištěnce EU", MinLength=1, MaxLength=20, Description="pokyny: údaj přidělený zahraniční zdravotní pojišťovnou; přepisuje se údaj z průkazu, nyní bez kontrol", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_zpeuType:euro_ide", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(20)]
        public string euro_ide {
            get {
                return _euro_ide;
            }
            // Assigning the value that is already stored changes nothing and raises no
            // notification.
            set {
                if (value != _euro_ide) {
                    _euro_ide = value;
                    NotifyPropertyChanged("euro_ide");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="stat_poj")]
        [System.Xml.Serialization.XmlElement(ElementName="stat_poj")]
        [obvaRel.Util.FieldAttribute(Label="stát EU, v němž byl vydán průkaz pojištěnce", MinLength=1, MaxLength=2, Description="pokyny: přepisuje se údaj z průkazu, nyní bez kontrol", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_zpeuType:stat_poj", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(2)]
        public string stat_poj {
            get {
                return _stat_poj;
            }
            set {
                if (value != _stat_poj) {
                    _stat_poj = value;
                    NotifyPropertyChanged("stat_poj");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="typpoj")]
        [System.Xml.Serialization.XmlElement(ElementName="typpoj")]
        [obvaRel.Util.FieldAttribute(Label="typ pojištění", MinLength=1, MaxLength=2, Description="pokyny: typ pojištění, pokud je vyžadováno", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_zpeuType:typpoj", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(2)]
        public string typpoj {
            get {
                return _typpoj;
            }
            set {
                if (value != _typpoj) {
                    _typpoj = value;
                    NotifyPropertyChanged("typpoj");
                    // typpoj_RefResolver is computed from _typpoj, so listeners are told that it
                    // changed too.
                    NotifyPropertyChanged("typpoj_RefResolver");
                }
            }
        }


        /// <summary>
        /// Visible for serializer engine
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="typpoj_RefResolver")]
        [System.Xml.Serialization.XmlElement(ElementName="typpoj_RefResolver")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [obvaRel.Util.FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_zpeuType:typpoj_RefResolver")]
        public string typpoj_RefResolver {
            // Maps the codes "1" to "4" to fixed labels. Any other value, including null, gives
            // null. For example, "2" returns "smluvní připojištění".
            get {
                if (_typpoj == "1") return "veřejné zdravotní pojištění";
                else if (_typpoj == "2") return "smluvní připojištění";
                else if (_typpoj == "3") return "cestovní zdravotní připojištění";
                else if (_typpoj == "4") return "pojištění EU a mezinárodní smlouvy";
                else return null;
            }
        }
        
        
        /// <summary>
        /// Link to the owning object. It is not set by Deserialize, not written by Serialize and
        /// not copied by CopyToAtomic.
        /// </summary>
        object ___Parent;

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_zpeuType:__Parent")]
        public object __Parent {
            get {
                return ___Parent;
            }
            set {
                ___Parent = value;
            }
        }
        
        /// <summary>
        /// DestInstances records each destination. A destination that was already added is returned
        /// without copying again, which stops repeated copies when references loop back. AfterCopy
        /// runs only after a real copy.
        /// </summary>
        public pv_zpeuType CopyTo(pv_zpeuType dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Copies only the three string fields into a new instance. __Parent, Block and both
        /// AccessControl objects are not carried over.
        /// </summary>
        public object Clone() { return CopyTo(new pv_zpeuType(), new MappingContext()); }

        /// <summary>
        /// Assigns through the setters, so dest raises PropertyChanged for each field that actually
        /// changes.
        /// </summary>
        public pv_zpeuType CopyToAtomic(pv_zpeuType dest) {
            dest.euro_ide = euro_ide;
            dest.stat_poj = stat_poj;
            dest.typpoj = typpoj;
            return dest;
        }
        
        /// <summary>
        /// Joins the non-empty fields with ", ". For example, euro_ide "123", stat_poj null and
        /// typpoj "1" give "123, 1". An empty string is dropped the same way as null.
        /// </summary>
        public override string ToString() {
            string[] strings = new string[]{ euro_ide ?? "", stat_poj ?? "", typpoj ?? ""};
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(strings, o => o != ""), ", ");
        }

        /// <summary>
        /// Konvertovat Node strom
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null) {
            // The context records objects that are already converted, across nested ToNode calls.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "pv_zpeuType" };
            obvaRel.Xsd.Node __n;
            // If this object was converted before, that earlier node's children are copied instead
            // of being rebuilt. This keeps shared or repeated references from being expanded
            // again.
            if (ctx.TryGetNode(this, out __n)) { _n.AddChildrenFromTypeNode(__n); return _n; } else ctx.AddNode(this, _n);
            // The required fields are always added. Null shows as "" in Value, while ValueObj
            // keeps the null.
            _n.Add(new obvaRel.Xsd.Node() { Name = "euro_ide", Label = "číslo pojištěnce EU", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBIS.htm", Description="pokyny: údaj přidělený zahraniční zdravotní pojišťovnou; přepisuje se údaj z průkazu, nyní bez kontrol", Value = euro_ide ?? "", ValueObj = euro_ide, MinOccurs=1, MaxOccurs=1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = "stat_poj", Label = "stát EU, v němž byl vydán průkaz pojištěnce", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBIS.htm", Description="pokyny: přepisuje se údaj z průkazu, nyní bez kontrol", Value = stat_poj ?? "", ValueObj = stat_poj, MinOccurs=1, MaxOccurs=1 });
            // The optional typpoj node is added only when a value is set.
            if (typpoj != null) {
                string conv_typpoj;
                _n.Add(new obvaRel.Xsd.Node() { Name="typpoj", Label="typ pojištění", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBIS.htm", Description="pokyny: typ pojištění, pokud je vyžadováno", Value=(conv_typpoj=typpoj)??"", ValueObj=conv_typpoj??"", MinOccurs=0, MaxOccurs=1});
            }
            // The label node appears only for the codes that typpoj_RefResolver recognises.
            if (typpoj_RefResolver != null) _n.Add(new obvaRel.Xsd.Node() { Name="typpoj_RefResolver", Label="typpoj_RefResolver", Value=typpoj_RefResolver??"", ValueObj=typpoj_RefResolver, MinOccurs=0, MaxOccurs=1 });
            // The node points back to this instance so the tree can reach the source object.
            _n.ValueObj = this;
            return _n;
        }
    }
}
