/*
 * Holds an XML-bound record made of eight optional attributes and a repeatable child element list,
 * and moves it between XML, validation, change actions, copies and display nodes. Deserialize
 * reads attributes first and then the onem_predvykony children, while Serialize writes them back
 * in that same order. Validate runs one check per property and reports schema violations to the
 * context instead of throwing. ProcessDocumentAction applies a single change by property path, and
 * GetActions produces such changes by comparing two instances. Setters raise change events only on
 * real changes, and the list setter makes this object the __Parent of each list item.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki
{
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.Linq;
    using System.Numerics;
    using System.Runtime.Serialization;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Xml.Serialization;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    /// <summary>
    /// Each property setter raises PropertyChanged and NotifyListener, so any edit made through the
    /// public properties, including edits from deserialization, actions and copying, reaches
    /// listeners.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="genpredchoziType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
    [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genpredchoziType",
       XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
    public class genpredchoziType :
       INativeSerializable, INotifyPropertyChanged, ICloneable, IValidatable,
          IVersioned<genpredchoziType>, IVersioned, IProcessActions, ITree
    {
        /// <summary>
        /// The default constructor starts with an empty list, so Deserialize, Clone and the insert
        /// and update action paths can use onem_predvykony without a null check.
        /// </summary>
        public genpredchoziType()
        {
            this.onem_predvykony = new BindingList<polozkaCiselnikuType>();
            this.InitDefaults();
        }

        /// <summary>
        /// Unlike the default constructor, this one never creates the list, so onem_predvykony
        /// stays null. GetActions relies on this to get a blank baseline object when it describes a
        /// creation.
        /// </summary>
        public genpredchoziType(bool initDefaults)
        {
            if (initDefaults) this.InitDefaults();
        }

        /// <summary>
        /// Initialize default/fixed values
        /// </summary>
        public virtual void InitDefaults()
        {
        }


        #region INotifyPropertyChanged implementation

        /// <summary>
        /// This event is raised only from the setters, through NotifyPropertyChanged. Item edits
        /// inside onem_predvykony reach NotifyListener but do not raise this event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name when none is passed. The setters
        /// here still pass their names explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
            // A subscriber that throws is caught and traced, so the setter that called this still
            // finishes and NotifyListener below still runs.
            try {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception __ex) {
                System.Diagnostics.Trace.WriteLine(__ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region XML serialization

        /// <summary>
        /// Serializes object into specified XmlWriter (considered as child,
        /// with all barriers).
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            // XmlWriter requires every attribute before any child content, so all eight attributes
            // are written before the list elements. The two BigInteger values are turned into XML
            // text through XmlConvertAtomic.
            XmlUtil.WriteAttribute(xw, diab_mellitus, @"diab_mellitus");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(druh_lecby), @"druh_lecby");
            XmlUtil.WriteAttribute(xw, renalni_selh, @"renalni_selh");
            XmlUtil.WriteAttribute(xw, dialyza, @"dialyza");
            XmlUtil.WriteAttribute(xw, koronarografie, @"koronarografie");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(vencite_tepny), @"vencite_tepny");
            XmlUtil.WriteAttribute(xw, predpci, @"predpci");
            XmlUtil.WriteAttribute(xw, predcabg, @"predcabg");
            // Each list item becomes its own onem_predvykony element in the ds_idu_nrki namespace,
            // in list order. A null list and an empty list both write no elements.
            if (onem_predvykony != null)
                foreach (INativeSerializable obj in onem_predvykony)
                    XmlUtil.WriteSerializableElement(xw, obj, @"onem_predvykony", @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
        }

        /// <summary>
        /// Serialize writes only the content of an element the caller has already opened. This
        /// wrapper opens and closes a genpredchoziType element around it for use as a standalone
        /// element.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("genpredchoziType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Deserializes data from specified XmlReader (considered as child,
        /// with all barriers).
        /// </summary>
        public static genpredchoziType Deserialize(XmlReaderEx xr) {
            // The first pass only checks attribute names. Values are read in a second pass after
            // the object has been created.
            if (xr.MoveToFirstAttribute()) {
                // Despite its name, this set lists the permitted attributes rather than tracking
                // which were found. Keys have the form namespace + ":" + local name, so an
                // unprefixed attribute such as diab_mellitus, whose namespace is empty, gives
                // ":diab_mellitus".
                var __requiredAttributeFound = new HashSet<String> {":diab_mellitus",
                   ":druh_lecby",
                   ":renalni_selh",
                   ":dialyza",
                   ":koronarografie",
                   ":vencite_tepny",
                   ":predpci",
                   ":predcabg"};
                do {
                    // Namespace declarations and XML Schema instance attributes such as xsi:type
                    // are skipped. Any other attribute is reported, for example one named "foo",
                    // keyed ":foo", or a namespaced diab_mellitus.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
                        && !__requiredAttributeFound.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        // The unexpected attribute is handed to xr.AddException and parsing
                        // continues. It is not thrown here.
                        xr.AddException(new UnexpectedAttributeException(xr)
                           {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2132});
                    }
                } while (xr.MoveToNextAttribute());
            }
            // The default constructor gives the new object an empty list. That list is replaced
            // later only if the element has content.
            var o = new genpredchoziType();
            // Only unprefixed attributes are read, because the namespace argument is "". Each
            // assignment runs inside xr.Try, which receives the schema file and position for that
            // attribute. A missing attribute leaves the property null.
            if (xr.MoveToAttribute("diab_mellitus", "")) xr.Try(()=>o.diab_mellitus = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2140);
            // The BigInteger attributes are parsed from their text by TypeParser.ParseBigInteger.
            // The digit limit is not checked here; ValidateDruh_lecby and ValidateVencite_tepny
            // apply it later.
            if (xr.MoveToAttribute("druh_lecby", "")) xr.Try(()=>o.druh_lecby = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2145);
            if (xr.MoveToAttribute("renalni_selh", "")) xr.Try(()=>o.renalni_selh = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2150);
            if (xr.MoveToAttribute("dialyza", "")) xr.Try(()=>o.dialyza = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2155);
            if (xr.MoveToAttribute("koronarografie", "")) xr.Try(()=>o.koronarografie = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2160);
            if (xr.MoveToAttribute("vencite_tepny", "")) xr.Try(()=>o.vencite_tepny = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2165);
            if (xr.MoveToAttribute("predpci", "")) xr.Try(()=>o.predpci = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2170);
            if (xr.MoveToAttribute("predcabg", "")) xr.Try(()=>o.predcabg = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2175);
            // This returns the reader from the last attribute visited to the owning element, so
            // IsEmptyElement and Read act on the element itself.
            xr.MoveToElement();
            // A self-closing element has no content to read, so its list stays the empty one from
            // the constructor.
            if (!xr.IsEmptyElement) {
                // The element's own depth is recorded. Its end tag sits at this same depth, which
                // is what the recovery loop below uses to find it.
                int __callerDepth = xr.Depth;
                // The object is announced to the reader before its children are read. The
                // empty-element branch does the same, so each path pairs this call with the
                // ObjectParsingEnd call at the end.
                xr.ObjectParsingStart(o);
                // This moves off the start tag onto the first child node, or onto the end tag when
                // there are no children.
                xr.Read();

                // BindingList sub-element
                {
                    // The items are collected in a fresh list and assigned once at the end.
                    // Assigning through the setter sets __Parent on each item and subscribes to
                    // the new list in one step.
                    var __list = new BindingList<polozkaCiselnikuType>();
                    // Reading continues while the current node is an onem_predvykony start element
                    // in this namespace. The first node that does not match, whether text, a
                    // different element or the end tag, ends the list.
                    while (polozkaCiselnikuType.CanDeserialize(xr, "onem_predvykony", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                        __list.Add(polozkaCiselnikuType.Deserialize(xr));
                    }
                    // A present but childless element still gets an empty list assigned here, and
                    // the setter skips its work only when the same list instance is passed back.
                    o.onem_predvykony = __list;
                }

                // After the list, the only node allowed is this element's end tag. Anything else,
                // such as a second unknown child, is reported once, and the loop that follows
                // skips ahead to the end tag at the recorded depth.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr)
                       {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2132});
                    while (xr.Read() && xr.Depth != __callerDepth) ;
                }
            }
            else   {
                // For a self-closing element, the object is announced here without reading any
                // content.
                xr.ObjectParsingStart(o);
            }
            // This single Read moves past the end tag, or past the self-closing element, so the
            // caller resumes on the next sibling node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Callers check this before calling Deserialize. It is true only on a start element whose
        /// namespace and local name both match exactly.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        #endregion

        #region IValidatable implementation

        /// <summary>
        /// Validates object tree.
        /// </summary>
        /// <param name="ctx">validation context object</param>
        /// <param name="path">path to this</param>
        /// <param name="anonymous">flag whether this instance is anonymous (root level)</param>
        /// <param name="calledFromDerived">true if we were called from derived class object.
        /// Do not use.</param>
        /// <param name="index">index, if we are part of some collection, -1 otherwise</param>
        public virtual void Validate(ValidationContext ctx, String path = null, bool anonymous = true,
           bool calledFromDerived = false, int? index = 0) {
            // A derived class that calls this base method passes true, so the context's before and
            // after hooks run only once, in the derived override.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            // The list items are checked first and then each attribute. Every check records
            // violations on ctx and keeps going, so one call reports every problem found in the
            // tree.
            this.ValidateOnem_predvykony(ctx, path);
            this.ValidateDiab_mellitus(ctx, path);
            this.ValidateDruh_lecby(ctx, path);
            this.ValidateRenalni_selh(ctx, path);
            this.ValidateDialyza(ctx, path);
            this.ValidateKoronarografie(ctx, path);
            this.ValidateVencite_tepny(ctx, path);
            this.ValidatePredpci(ctx, path);
            this.ValidatePredcabg(ctx, path);
            // The context's own validation of the whole object runs last, after all the
            // per-property checks.
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }


        /// <summary>
        /// Validation of property onem_predvykony.
        /// </summary>
        public void ValidateOnem_predvykony(ValidationContext ctx, string path = null) {
            // Is required or exists, check cardinality
            if (this.onem_predvykony != null && this.onem_predvykony.Count() > 0) {
                {
                    // The counter starts at zero because it is passed on as the item's index. The
                    // path text uses i__ + 1 so that positions start at one, as in XPath.
                    int i__ = 0;
                    foreach (IValidatable obj in this.onem_predvykony) {
                        // The child path adds "/" only when a parent path exists. For example,
                        // path "root" and the second item give
                        // "root/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}onem_predvykony[2]" with
                        // index 1, while a null path gives just the "Q{...}onem_predvykony[2]"
                        // part.
                        obj.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}onem_predvykony["
                              + (i__ + 1) + "]", false, false, i__);
                        i__++;
                    }
                }
            }
        }

        /// <summary>
        /// Validation of property diab_mellitus.
        /// </summary>
        public void ValidateDiab_mellitus(ValidationContext ctx, string path = null) {
            // Is required or exists, check cardinality
            if (this.diab_mellitus != null) {
                // A null value passes, because the attribute is optional. Otherwise the text must
                // equal "0" or "1" exactly under ordinal comparison, so "1" passes, while " 1",
                // "01" and "true" each add an Enumeration violation.
                var __value = new String[] {@"0",
                       @"1"};
                // is there a value (possibly nil = invalid)
                if (!__value.Contains(this.diab_mellitus??"")) ctx.AddViolation(new SchemaViolation(path +
                               "[@diab_mellitus]", "Enumeration", "new []{\"0\", \"1\"}", this.diab_mellitus, this.diab_mellitus)
                           {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2140});
            }
        }

        /// <summary>
        /// Validation of property druh_lecby.
        /// </summary>
        public void ValidateDruh_lecby(ValidationContext ctx, string path = null) {
            // Is required or exists, check cardinality
            if (this.druh_lecby!=null) {
                // This counts the decimal digits in the value after removing every non-digit
                // character, such as a minus sign. For example, -12 becomes "12", which has two
                // digits and passes, while 100 has three digits and adds a TotalDigits violation
                // that reports 3 as the actual length.
                if (Regex.Replace(this.druh_lecby.ToString(), @"\D", String.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@druh_lecby]", "TotalDigits", "2", Regex.Replace(this.druh_lecby.ToString(), @"\D", String.Empty).Length, this.druh_lecby) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2145});
            }
        }

        /// <summary>
        /// Validation of property renalni_selh.
        /// </summary>
        public void ValidateRenalni_selh(ValidationContext ctx, string path = null) {
            // Is required or exists, check cardinality
            if (this.renalni_selh != null) {
                // The same two-value check as for diab_mellitus: null is allowed, and anything
                // other than exactly "0" or "1" adds a violation.
                var __value = new String[] {@"0",
                       @"1"};
                // is there a value (possibly nil = invalid)
                if (!__value.Contains(this.renalni_selh??"")) ctx.AddViolation(new SchemaViolation(path +
                               "[@renalni_selh]", "Enumeration", "new []{\"0\", \"1\"}", this.renalni_selh, this.renalni_selh)
                           {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2150});
            }
        }

        /// <summary>
        /// Validation of property dialyza.
        /// </summary>
        public void ValidateDialyza(ValidationContext ctx, string path = null) {
            // Is required or exists, check cardinality
            if (this.dialyza != null) {
                // The same two-value rule, checked for dialyza.
                var __value = new String[] {@"0",
                       @"1"};
                // is there a value (possibly nil = invalid)
                if (!__value.Contains(this.dialyza??"")) ctx.AddViolation(new SchemaViolation(path + "[@dialyza]",
                               "Enumeration", "new []{\"0\", \"1\"}", this.dialyza, this.dialyza)
                           {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2155});
            }
        }

        /// <summary>
        /// Validation of property koronarografie.
        /// </summary>
        public void ValidateKoronarografie(ValidationContext ctx, string path = null) {
            // Is required or exists, check cardinality
            if (this.koronarografie != null) {
                // The same two-value rule, checked for koronarografie.
                var __value = new String[] {@"0",
                       @"1"};
                // is there a value (possibly nil = invalid)
                if (!__value.Contains(this.koronarografie??"")) ctx.AddViolation(new SchemaViolation(path + "[@koronarografie]",
                               "Enumeration", "new []{\"0\", \"1\"}", this.koronarografie, this.koronarografie)
                           {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2160});
            }
        }

        /// <summary>
        /// Validation of property vencite_tepny.
        /// </summary>
        public void ValidateVencite_tepny(ValidationContext ctx, string path = null) {
            // Is required or exists, check cardinality
            if (this.vencite_tepny!=null) {
                // The same digit count as for druh_lecby: non-digits are removed, and more than
                // two digits remaining is a violation, so 99 passes and -100 fails.
                if (Regex.Replace(this.vencite_tepny.ToString(), @"\D", String.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@vencite_tepny]", "TotalDigits", "2", Regex.Replace(this.vencite_tepny.ToString(), @"\D", String.Empty).Length, this.vencite_tepny) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2165});
            }
        }

        /// <summary>
        /// Validation of property predpci.
        /// </summary>
        public void ValidatePredpci(ValidationContext ctx, string path = null) {
            // Is required or exists, check cardinality
            if (this.predpci != null) {
                // The same two-value rule, checked for predpci.
                var __value = new String[] {@"0",
                       @"1"};
                // is there a value (possibly nil = invalid)
                if (!__value.Contains(this.predpci??"")) ctx.AddViolation(new SchemaViolation(path + "[@predpci]",
                               "Enumeration", "new []{\"0\", \"1\"}", this.predpci, this.predpci)
                           {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2170});
            }
        }

        /// <summary>
        /// Validation of property predcabg.
        /// </summary>
        public void ValidatePredcabg(ValidationContext ctx, string path = null) {
            // Is required or exists, check cardinality
            if (this.predcabg != null) {
                // predcabg is the one enumeration here that also accepts "9". Its permitted values
                // are "0", "1" and "9", compared exactly.
                var __value = new String[] {@"0",
                       @"1",
                       @"9"};
                // is there a value (possibly nil = invalid)
                if (!__value.Contains(this.predcabg??"")) ctx.AddViolation(new SchemaViolation(path + "[@predcabg]",
                               "Enumeration", "new []{\"0\", \"1\", \"9\"}", this.predcabg, this.predcabg)
                           {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2175});
            }
        }

        #endregion

        /// <summary>
        /// XmlIgnore and NotMapped leave this out of both XML serialization and database mapping.
        /// Nothing else in this class reads or writes it.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public BlockType Block { get; set; }

        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl {
            // The object is created on first read and then kept, so this getter never returns null
            // and each read returns the same instance.
            get {
                return this._AccessControl ?? (this._AccessControl = new AccessControl());
            }
        }

        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControlPrev {
            get {
                // This is lazily created in the same way as AccessControl, but it is a separate
                // instance kept in its own field.
                return this._AccessControlPrev ?? (this._AccessControlPrev = new AccessControl());
            }
        }
        /// <summary>
        /// The action's path is matched character by character against the property names, with
        /// shared prefixes such as "d" and "pred" tested only once. A path that matches nothing,
        /// including a null path, which is treated as "", changes nothing.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            var path = action.Path ?? "";
            // Only the exact 15-character path "onem_predvykony" reaches the list branch. A longer
            // path that merely starts with those letters matches no branch.
            if (path.Length == 15 && path[0] == 'o' && path[1] == 'n' && path[2] == 'e' && path[3] == 'm' && path[4] == '_' && path[5] == 'p' && path[6] == 'r' && path[7] == 'e' && path[8] == 'd' && path[9] == 'v' && path[10] == 'y' && path[11] == 'k' && path[12] == 'o' && path[13] == 'n' && path[14] == 'y')
            {
                // The list branch dereferences onem_predvykony directly, so it expects the list
                // that the default constructor or Deserialize creates.
                if (action.ActionKind == "insert")
                {
                    // Inserted items are appended after the existing ones. The ListChanged handler
                    // wired by the setter makes each new item's __Parent this object.
                    this.onem_predvykony.AddRange(action.GetValues<polozkaCiselnikuType>());
                }
                else if (action.ActionKind == "update")
                {
                    // Update is applied by the child blocks to the item found by the action's key,
                    // so this object's list keeps its items.
                    action.ChildBlocks.ApplyChanges<polozkaCiselnikuType>(this.onem_predvykony.GetValue(action.Key, x => x.kod + ""));
                }
                else if (action.ActionKind == "delete")
                {
                    // The item is found by action.Key compared with each item's kod turned to text
                    // (a null kod gives ""). That is the same key GetActions uses when it builds
                    // collection actions, so removal finds the item that was diffed.
                    var obj = this.onem_predvykony.GetValue(action.Key, x => x.kod + "");
                    // Removal goes through the BindingList, so ListChanged fires and listeners are
                    // notified through NotifyListener.
                    this.onem_predvykony.Remove(obj);
                }
            }
            else if (path.Length >= 1 && path[0] == 'd')
            {
                // After the shared "d", "dia" leads either to diab_mellitus (13 characters) or to
                // dialyza (7 characters). Any other "d" path is checked only against druh_lecby
                // below.
                if (path.Length >= 3 && path[1] == 'i' && path[2] == 'a')
                {
                    // Scalar values come from the action's first choice. The string properties
                    // take StringValue and go through the setter, so PropertyChanged fires when
                    // the value differs.
                    if (path.Length == 13 && path[3] == 'b' && path[4] == '_' && path[5] == 'm' && path[6] == 'e' && path[7] == 'l' && path[8] == 'l' && path[9] == 'i' && path[10] == 't' && path[11] == 'u' && path[12] == 's')
                    {
                        this.diab_mellitus = action.Value._choice_0.StringValue;
                    }
                    else if (path.Length == 7 && path[3] == 'l' && path[4] == 'y' && path[5] == 'z' && path[6] == 'a')
                    {
                        this.dialyza = action.Value._choice_0.StringValue;
                    }
                }
                else if (path.Length == 10 && path[1] == 'r' && path[2] == 'u' && path[3] == 'h' && path[4] == '_' && path[5] == 'l' && path[6] == 'e' && path[7] == 'c' && path[8] == 'b' && path[9] == 'y')
                {
                    // The BigInteger properties take IntegerValue instead of StringValue. A value
                    // of more than two digits is accepted here and is reported only by Validate.
                    this.druh_lecby = action.Value._choice_0.IntegerValue;
                }
            }
            else if (path.Length == 12 && path[0] == 'r' && path[1] == 'e' && path[2] == 'n' && path[3] == 'a' && path[4] == 'l' && path[5] == 'n' && path[6] == 'i' && path[7] == '_' && path[8] == 's' && path[9] == 'e' && path[10] == 'l' && path[11] == 'h')
            {
                // This applies the action's string value to renalni_selh through its setter.
                this.renalni_selh = action.Value._choice_0.StringValue;
            }
            else if (path.Length == 14 && path[0] == 'k' && path[1] == 'o' && path[2] == 'r' && path[3] == 'o' && path[4] == 'n' && path[5] == 'a' && path[6] == 'r' && path[7] == 'o' && path[8] == 'g' && path[9] == 'r' && path[10] == 'a' && path[11] == 'f' && path[12] == 'i' && path[13] == 'e')
            {
                // This applies the action's string value to koronarografie through its setter.
                this.koronarografie = action.Value._choice_0.StringValue;
            }
            else if (path.Length == 13 && path[0] == 'v' && path[1] == 'e' && path[2] == 'n' && path[3] == 'c' && path[4] == 'i' && path[5] == 't' && path[6] == 'e' && path[7] == '_' && path[8] == 't' && path[9] == 'e' && path[10] == 'p' && path[11] == 'n' && path[12] == 'y')
            {
                // Like druh_lecby, this takes the action's IntegerValue.
                this.vencite_tepny = action.Value._choice_0.IntegerValue;
            }
            else if (path.Length >= 4 && path[0] == 'p' && path[1] == 'r' && path[2] == 'e' && path[3] == 'd')
            {
                // After "pred", the length tells the two names apart: 7 characters for predpci and
                // 8 for predcabg. The remaining letters must still match.
                if (path.Length == 7 && path[4] == 'p' && path[5] == 'c' && path[6] == 'i')
                {
                    this.predpci = action.Value._choice_0.StringValue;
                }
                else if (path.Length == 8 && path[4] == 'c' && path[5] == 'a' && path[6] == 'b' && path[7] == 'g')
                {
                    this.predcabg = action.Value._choice_0.StringValue;
                }
            }
        }

        /// <summary>
        /// This overload satisfies the untyped interface member. An argument of another type fails
        /// the cast with InvalidCastException, while null passes through and selects the creation
        /// path below.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, Object newVersion)
        {
            return this.GetActions(ctx, (genpredchoziType)newVersion);
        }

        /// <summary>
        /// This object is the old state and newVersion is the new one. The list is compared first
        /// and then each attribute in a fixed order, and one update is added only for each property
        /// that differs.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, genpredchoziType newVersion)
        {
            var actions = new List<DocumentAction>();
            var original = this;
            // A null newVersion means this object is being created. It is described as a create
            // action followed by the updates that turn a blank object into this one.
            if (newVersion == null)
            {
                // The blank baseline skips InitDefaults and has a null list, so every non-null
                // property of this object shows up as a difference. For example, diab_mellitus "1"
                // compared with null gives an update from null to "1".
                original = new genpredchoziType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                // The recursive call passes this object as newVersion, which is not null, so it
                // takes the comparison path and does not recurse again.
                actions.AddRange(original.GetActions(ctx, newVersion));
                return actions;
            }
            // List items are matched between the two versions by their kod text, the same key
            // ProcessDocumentAction uses for update and delete.
            actions.AddObjectCollectionUpdate(ctx, "onem_predvykony", original.onem_predvykony, newVersion.onem_predvykony, x => x.kod+"");
            // For strings, != compares content, so equal text held in different string instances
            // adds no action.
            if (original.diab_mellitus != newVersion.diab_mellitus) actions.AddUpdate("diab_mellitus", original.diab_mellitus, newVersion.diab_mellitus);
            // Lifted != on BigInteger? compares values and treats two nulls as equal. A change
            // between null and any number is reported as an update.
            if (original.druh_lecby != newVersion.druh_lecby) actions.AddUpdate("druh_lecby", original.druh_lecby, newVersion.druh_lecby);
            if (original.renalni_selh != newVersion.renalni_selh) actions.AddUpdate("renalni_selh", original.renalni_selh, newVersion.renalni_selh);
            if (original.dialyza != newVersion.dialyza) actions.AddUpdate("dialyza", original.dialyza, newVersion.dialyza);
            if (original.koronarografie != newVersion.koronarografie) actions.AddUpdate("koronarografie", original.koronarografie, newVersion.koronarografie);
            if (original.vencite_tepny != newVersion.vencite_tepny) actions.AddUpdate("vencite_tepny", original.vencite_tepny, newVersion.vencite_tepny);
            if (original.predpci != newVersion.predpci) actions.AddUpdate("predpci", original.predpci, newVersion.predpci);
            if (original.predcabg != newVersion.predcabg) actions.AddUpdate("predcabg", original.predcabg, newVersion.predcabg);
            return actions;
        }

        /// <summary>
        /// These are the backing fields for the lazily created AccessControl properties. They stay
        /// null until first read and are not copied by CopyTo.
        /// </summary>
        private AccessControl _AccessControl;
        private AccessControl _AccessControlPrev;

        /// <summary>
        /// Field Ostatní onemocnění a předchozí výkony, dle číselníku .
        /// Element is optional.
        /// </summary>
        [DataMember(Name="onem_predvykony")]
        [XmlElement(ElementName="onem_predvykony")]
        [Field(Label="onem_predvykony", Description="Ostatní onemocnění a předchozí výkony, dle číselníku ",
           Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genpredchoziType:onem_predvykony", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public BindingList<polozkaCiselnikuType> onem_predvykony {
            get {
                return this._onem_predvykony;
            }
            set {
                // Reassigning the same list instance does nothing: parents are not reset and no
                // event is raised.
                if (value != this._onem_predvykony)
                {
                    this._onem_predvykony = value;
                    // Assigning null simply clears the list, with no parent wiring. The
                    // PropertyChanged notification below still fires.
                    if (value != null) {
                        // Assign this as __Parent to each element in the set
                        foreach (polozkaCiselnikuType __item in value) {
                            // Items that are already in the list get their back-reference here,
                            // because ListChanged reports only changes made after this point.
                            __item.__Parent = this;
                        }
                        // The handler is attached to the list just assigned. Only later additions
                        // are re-parented, while every kind of list change, including removals, is
                        // passed to NotifyListener under the property name.
                        this.onem_predvykony.ListChanged += delegate(object sender, ListChangedEventArgs e) {
                            // ItemAdded reports the new item's position in NewIndex, and null
                            // entries are skipped so that assigning __Parent cannot fail.
                            if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("onem_predvykony"));
                        };
                    }
                    // PropertyChanged fires only when a different list is assigned. Edits inside
                    // the list reach only NotifyListener, through the handler above.
                    NotifyPropertyChanged("onem_predvykony");
                }
            }
        }

        protected BindingList<polozkaCiselnikuType> _onem_predvykony;


        /// <summary>
        /// Field Diabetes mellitus (ano/ne) (diab_mellitus).
        /// Element is optional.
        /// </summary>
        [XmlAttribute(AttributeName="diab_mellitus")]
        [DataMember(Name="diab_mellitus")]
        [Field(Label="diab_mellitus", Description="Diabetes mellitus (ano/ne)", Enumeration=new String[] {@"0",
           @"1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genpredchoziType:diab_mellitus",
           XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public string diab_mellitus {
            get {
                return this._diab_mellitus;
            }
            set {
                // All the scalar setters follow this pattern: compare first, and notify only on a
                // real change. Setting "1" twice raises one event.
                if (value != this._diab_mellitus)
                {
                    this._diab_mellitus = value;
                    NotifyPropertyChanged("diab_mellitus");
                }
            }
        }

        protected string _diab_mellitus;


        /// <summary>
        /// Field Druh léčby, dle číselníku  (druh_lecby).
        /// Element is optional.
        /// </summary>
        [DataMember(Name="druh_lecby")]
        [Field(Label="druh_lecby", Description="Druh léčby, dle číselníku ", TotalDigits=2,
           Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genpredchoziType:druh_lecby", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public BigInteger? druh_lecby {
            get {
                return this._druh_lecby;
            }
            set {
               // BigInteger? comparison is by value, so assigning an equal number held in a new
               // instance raises no event.
               if (value != this._druh_lecby)
               {
                   this._druh_lecby = value;
                   NotifyPropertyChanged("druh_lecby");
               }
            }
        }

        protected BigInteger? _druh_lecby;


        /// <summary>
        /// Field Renální selhání (ano/ne), (Definice ano: stadium CKD 3 - CKD 5 (glomeruální filtrace < 60
        /// ml/min/1,73 m2) (renalni_selh).
        /// Element is optional.
        /// </summary>
        [Field(Label="renalni_selh", Description="Renální selhání (ano/ne), (Definice ano: stadium CKD 3 - CKD 5 (glomeruální filtrace < 60 ml/min/1,73 m2)",
           Enumeration=new String[] {@"0",
           @"1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genpredchoziType:renalni_selh",
           XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [XmlAttribute(AttributeName="renalni_selh")]
        [DataMember(Name="renalni_selh")]
        public string renalni_selh {
            get {
                return this._renalni_selh;
            }
            set {
                if (value != this._renalni_selh)
                {
                    this._renalni_selh = value;
                    NotifyPropertyChanged("renalni_selh");
                }
            }
        }

        protected string _renalni_selh;


        /// <summary>
        /// Field Dialýza (ano/ne), (Definice ano: pro stadium CKD 5 (end stage, eGFR < 15 ml/min nebo dialýza);
        /// ne: pro stadium: CKD 3-4 (eGFR 15-60 ml/min)  (dialyza).
        /// Element is optional.
        /// </summary>
        [Field(Label="dialyza", Description="Dialýza (ano/ne), (Definice ano: pro stadium CKD 5 (end stage, eGFR < 15 ml/min nebo dialýza); ne: pro stadium: CKD 3-4 (eGFR 15-60 ml/min) ",
           Enumeration=new String[] {@"0",
           @"1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genpredchoziType:dialyza",
           XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name="dialyza")]
        [XmlAttribute(AttributeName="dialyza")]
        public string dialyza {
            get {
                return this._dialyza;
            }
            set {
                if (value != this._dialyza)
                {
                    this._dialyza = value;
                    NotifyPropertyChanged("dialyza");
                }
            }
        }

        protected string _dialyza;


        /// <summary>
        /// Field Koronarografie (pouze pro výkony 7) (koronarografie).
        /// Element is optional.
        /// </summary>
        [XmlAttribute(AttributeName="koronarografie")]
        [Field(Label="koronarografie", Description="Koronarografie (pouze pro výkony 7)",
           Enumeration=new String[] {@"0",
           @"1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genpredchoziType:koronarografie",
           XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name="koronarografie")]
        public string koronarografie {
            get {
                return this._koronarografie;
            }
            set {
                if (value != this._koronarografie)
                {
                    this._koronarografie = value;
                    NotifyPropertyChanged("koronarografie");
                }
            }
        }

        protected string _koronarografie;


        /// <summary>
        /// Field Postižení věnčitých tepen, dle číselníku  (vencite_tepny).
        /// Element is optional.
        /// </summary>
        [Field(Label="vencite_tepny", Description="Postižení věnčitých tepen, dle číselníku ", TotalDigits=2,
           Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genpredchoziType:vencite_tepny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name="vencite_tepny")]
        public BigInteger? vencite_tepny {
            get {
                return this._vencite_tepny;
            }
            set {
               if (value != this._vencite_tepny)
               {
                   this._vencite_tepny = value;
                   NotifyPropertyChanged("vencite_tepny");
               }
            }
        }

        protected BigInteger? _vencite_tepny;


        /// <summary>
        /// Field Předchozí PCI (koronární intervence) (pouze pro typ výkonu 4, 5, 6 a 7) (predpci).
        /// Element is optional.
        /// </summary>
        [XmlAttribute(AttributeName="predpci")]
        [DataMember(Name="predpci")]
        [Field(Label="predpci", Description="Předchozí PCI (koronární intervence) (pouze pro typ výkonu 4, 5, 6 a 7)",
           Enumeration=new String[] {@"0",
           @"1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genpredchoziType:predpci",
           XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public string predpci {
            get {
                return this._predpci;
            }
            set {
                if (value != this._predpci)
                {
                    this._predpci = value;
                    NotifyPropertyChanged("predpci");
                }
            }
        }

        protected string _predpci;


        /// <summary>
        /// Field Předchocí operace koronárního bypassu (CABG), hodnoty: 0 - ne, 1 - ano, 9 -neznámo, (pouze
        /// pro typ výkonu 4 a 7) (predcabg).
        /// Element is optional.
        /// </summary>
        [XmlAttribute(AttributeName="predcabg")]
        [Field(Label="predcabg", Description="Předchocí operace koronárního bypassu (CABG), hodnoty: 0 - ne, 1 - ano, 9 -neznámo, (pouze pro typ výkonu 4 a 7)",
           Enumeration=new String[] {@"0",
           @"1",
           @"9"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genpredchoziType:predcabg",
           XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name="predcabg")]
        public string predcabg {
            get {
                return this._predcabg;
            }
            set {
                if (value != this._predcabg)
                {
                    this._predcabg = value;
                    NotifyPropertyChanged("predcabg");
                }
            }
        }

        protected string _predcabg;


        /// <summary>
        /// Reference to parent object in composition or aggregation.
        /// </summary>

        [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:genpredchoziType:__Parent")]
        [NotMapped]
        [DataMember(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        [XmlIgnore]
        public Object __Parent
        {
            // The containing object sets this; for example, the onem_predvykony setter does so for
            // its items. XmlIgnore keeps the back-reference out of XML, so serializing does not
            // loop back to the parent.
            get { return this._ParentGeneralized; }
            set { this._ParentGeneralized = value; }
        }

         Object _ParentGeneralized;


        /// <summary>
        /// Copies values from this object into a destination, depending on the context.
        /// </summary>
        /// <param name="dest">the destination object</param>
        /// <param name="ctx">the mapping context</param>
        public genpredchoziType CopyTo(genpredchoziType dest, MappingContext ctx)
        {
            // When Add reports that dest has already been visited in this copy, dest is returned
            // untouched. This stops shared or cyclic references from being copied twice or
            // recursing without end.
            if (!ctx.DestInstances.Add(dest)) return dest;
            // The attribute values are copied first; the list is handled separately so that it can
            // be deep-copied through the same context.
            this.CopyToAtomic(dest);
            // The list is replaced only when the source has items. A null or empty source list
            // leaves dest's existing list as it is. Each item is copied into the instance the
            // context supplies for it, and assigning the new list through the setter makes dest
            // each item's __Parent.
            if (this.onem_predvykony != null && this.onem_predvykony.Any()) dest.onem_predvykony = this.onem_predvykony.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikuType>(o), ctx)).ToBindingList();
            // The context's AfterCopy hook runs once dest is fully populated.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Clones this object, returning an exact deep copy of it.
        /// </summary>
        /// <returns>cloned object</returns>
        public object Clone() {
            // A fresh MappingContext gives the clone its own record of visited instances, so
            // nothing is shared with any earlier copy.
            return this.CopyTo(new genpredchoziType(), new MappingContext());
        }

        /// <summary>
        /// Copies values from this object into a destination.
        /// All values (including collections, attributes) are copied as-is, so the destination object
        /// becomes very similar to this object, but it doesn't become an equal instance.
        /// </summary>
        /// <param name="dest">the destination object</param>
        /// <returns>the dest object</returns>
        public genpredchoziType CopyToAtomic(genpredchoziType dest)
        {
            // Only the eight attributes are copied, not the list, __Parent or access control. The
            // values are immutable strings and nullable BigIntegers, so the two objects do not
            // share anything that can change.
            dest.diab_mellitus = this.diab_mellitus;
            dest.druh_lecby = this.druh_lecby;
            dest.renalni_selh = this.renalni_selh;
            dest.dialyza = this.dialyza;
            dest.koronarografie = this.koronarografie;
            dest.vencite_tepny = this.vencite_tepny;
            dest.predpci = this.predpci;
            dest.predcabg = this.predcabg;
            return dest;
        }



        /// <summary>
        /// Returns string representation ofthis object.
        /// </summary>
        /// <returns>string representation ofthis object.</returns>
        public override string ToString()
        {
            // Null parts become "" so they can be dropped below. A null BigInteger? plus "" gives
            // "", and each list item is rendered through its own ToString and joined with ", ".
            var items = new String[] {this.onem_predvykony == null ? "" : this.onem_predvykony.Select(o => o + "").Join(", "),
               this.diab_mellitus??"",
               this.druh_lecby+"",
               this.renalni_selh??"",
               this.dialyza??"",
               this.koronarografie??"",
               this.vencite_tepny+"",
               this.predpci??"",
               this.predcabg??""};
            // Empty parts are dropped before joining. For example, diab_mellitus "1", druh_lecby 5
            // and everything else null or empty give "1, 5".
            return items.Where(o=>o!="").Join(", ");
        }

        /// <summary>
        /// Converts this object to a node.
        /// </summary>
        /// <param name="_n">node to populate into; if null, creates its own</param>
        /// <param name="ctx">conversion context</param>
        /// <returns>the node with inner properties</returns>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // With no context given, a fresh MappingContextBase is used, so repeats are detected
            // only within this one call tree.
            if (ctx == null) ctx = new MappingContextBase();
            // When no node is supplied, a new one named after the type is created. A caller that
            // passes its own node, as this method does for list items, keeps that node's name,
            // index and limits.
            if (_n == null) _n = new Node { Name = "genpredchoziType" };
            Node _tn;
            // When this object has already been turned into a node, that node's children are
            // copied into _n instead of expanding it again. Otherwise this object is registered
            // before its children are added, so a reference back to it from inside the tree takes
            // this short path.
            if (ctx.TryGetNode(this, out _tn))
            {
                _n.AddChildrenFromTypeNode(_tn);
                return _n;
            }
            else ctx.AddNode(this, _n);
            // A child node is added only for an attribute that is not null, and each one is marked
            // as optional and single (MinOccurs 0, MaxOccurs 1).
            if (this.diab_mellitus != null) _n.Add(new Node { Name = "diab_mellitus", Label = "diab_mellitus", Description = "Diabetes mellitus (ano/ne)", Value = this.diab_mellitus ?? "", ValueObj = this.diab_mellitus, MinOccurs = 0, MaxOccurs = 1 });
            if (this.druh_lecby != null) _n.Add(new Node { Name = "druh_lecby", Label = "druh_lecby", Description = "Druh léčby, dle číselníku", Value = this.druh_lecby + "", ValueObj = this.druh_lecby, MinOccurs = 0, MaxOccurs = 1 });
            if (this.renalni_selh != null) _n.Add(new Node { Name = "renalni_selh", Label = "renalni_selh", Description = "Renální selhání (ano/ne), (Definice ano: stadium CKD 3 - CKD 5 (glomeruální filtrace < 60 ml/min/1,73 m2)", Value = this.renalni_selh ?? "", ValueObj = this.renalni_selh, MinOccurs = 0, MaxOccurs = 1 });
            if (this.dialyza != null) _n.Add(new Node { Name = "dialyza", Label = "dialyza", Description = "Dialýza (ano/ne), (Definice ano: pro stadium CKD 5 (end stage, eGFR < 15 ml/min nebo dialýza); ne: pro stadium: CKD 3-4 (eGFR 15-60 ml/min)", Value = this.dialyza ?? "", ValueObj = this.dialyza, MinOccurs = 0, MaxOccurs = 1 });
            if (this.koronarografie != null) _n.Add(new Node { Name = "koronarografie", Label = "koronarografie", Description = "Koronarografie (pouze pro výkony 7)", Value = this.koronarografie ?? "", ValueObj = this.koronarografie, MinOccurs = 0, MaxOccurs = 1 });
            // The BigInteger attributes keep the number in ValueObj and its text form, made with +
            // "", in Value.
            if (this.vencite_tepny != null) _n.Add(new Node { Name = "vencite_tepny", Label = "vencite_tepny", Description = "Postižení věnčitých tepen, dle číselníku", Value = this.vencite_tepny + "", ValueObj = this.vencite_tepny, MinOccurs = 0, MaxOccurs = 1 });
            if (this.predpci != null) _n.Add(new Node { Name = "predpci", Label = "predpci", Description = "Předchozí PCI (koronární intervence) (pouze pro typ výkonu 4, 5, 6 a 7)", Value = this.predpci ?? "", ValueObj = this.predpci, MinOccurs = 0, MaxOccurs = 1 });
            if (this.predcabg != null) _n.Add(new Node { Name = "predcabg", Label = "predcabg", Description = "Předchocí operace koronárního bypassu (CABG), hodnoty: 0 - ne, 1 - ano, 9 -neznámo, (pouze pro typ výkonu 4 a 7)", Value = this.predcabg ?? "", ValueObj = this.predcabg, MinOccurs = 0, MaxOccurs = 1 });
            // A null list adds no children, and an empty list adds none either.
            if (this.onem_predvykony != null)
            {
               var __i = 0;
               // Only items that implement ITree become nodes, and __i counts only those, starting
               // at 0, so Index follows the position among converted items.
               foreach (ITree __obj in this.onem_predvykony.OfType<ITree>())
               {
               // Each item fills a pre-built node that carries its list name, index and unbounded
               // MaxOccurs. The shared ctx is passed on so that items already converted are
               // reused.
               _n.Add(__obj.ToNode(new Node { Name = "onem_predvykony", Label = "onem_predvykony", Description = "Ostatní onemocnění a předchozí výkony, dle číselníku", ValueObj = __obj, Index = __i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
               __i++;
               }
            }

            // The node's ValueObj is set to this object last, after all child nodes have been
            // added.
            _n.ValueObj = this;
            return _n;
        }

    }
}
