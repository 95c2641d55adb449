/*
 * Holds a set of filter settings and moves them between XML, schema validation, change actions,
 * copies and a display tree. The settings are two optional dat_xxType bounds, the typ_ku and idku
 * string lists, the max_pocet and min_pocet counts, the typ_puvod and typ_urg attributes and an
 * AnyType block. Deserialize reads the attributes first and then the child elements in one fixed
 * order, and Serialize writes them back in that same order. Setters raise PropertyChanged through
 * NotifyPropertyChanged, and the object-valued setters also set __Parent on the child they take
 * in. GetActions turns the difference between two instances into update actions, and
 * ProcessDocumentAction applies such actions back by matching the action's Path.
 */
#pragma warning disable 612, 618
#pragma warning disable 1587

namespace  Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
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
    using obvaRel.Xsd;
    using obvaRel.Util;
    using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;


    /// <summary>
    /// Informace o intervalu za který mají být výpisy zpracované a nastavení filtrů - vše k jednomu pacientovi.
    /// </summary>
    [DataContract(Name = @"ku_o_vypisType", Namespace = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [Field(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Label = @"*ku_o_vypis - nastavení požadavků pro objednávku výpisu (kopií) zpráv z archivu (pro DS4)", Description = @"Informace o intervalu za který mají být výpisy zpracované a nastavení filtrů - vše k jednomu pacientovi.", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_vypisType")]
    public class ku_o_vypisType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ku_o_vypisType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        /// <summary>
        /// Backing delegate for PropertyChanged. The custom add and remove accessors below update
        /// it without a lock, and NotifyPropertyChanged invokes it.
        /// </summary>
        private event System.ComponentModel.PropertyChangedEventHandler PropertyChangedImpl;


        /// <summary>
        /// Subscriptions use a compare-and-swap loop rather than a lock, so concurrent add or
        /// remove calls on different threads cannot lose each other's handlers.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // The current delegate is read once before the loop; each pass rebuilds the
                // combined delegate from the value last seen and retries if another thread changed
                // the field in the meantime.
                System.ComponentModel.PropertyChangedEventHandler current = this.PropertyChangedImpl;
                System.ComponentModel.PropertyChangedEventHandler assumed;
                do
                {
                    assumed = current;
                    // Delegate.Combine returns a new delegate and leaves assumed unchanged,
                    // because delegates are immutable; that is what lets the compare step below
                    // detect a concurrent change.
                    System.ComponentModel.PropertyChangedEventHandler desired = ( System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(assumed, value);
                    // CompareExchange stores desired only if the field still holds assumed, and it
                    // returns whatever it found. The loop ends once that returned value equals
                    // assumed, meaning this thread's write succeeded.
                    current = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedImpl, desired, assumed);
                }
                while (current != assumed);
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.PropertyChangedImpl;
                System.ComponentModel.PropertyChangedEventHandler assumed;
                do
                {
                    assumed = current;
                    // Delegate.Remove drops the last occurrence of value from the invocation list;
                    // if value was never added, the result equals assumed, so the exchange
                    // succeeds and nothing changes.
                    System.ComponentModel.PropertyChangedEventHandler desired = ( System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(assumed, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedImpl, desired, assumed);
                }
                while (current != assumed);
            }
        }


        /// <summary>
        /// Every setter in this class passes the property name explicitly; CallerMemberName only
        /// fills it in when a caller omits the argument.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = @"")
        {
            try
            {
                // With no subscribers the event step is skipped, but the listener call at the end
                // still runs.
                if ((this.PropertyChangedImpl != null))
                {
                    this.PropertyChangedImpl(this,  new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception __exception_)
            {
                // Anything a handler throws is written to the trace output instead of propagating,
                // so a failing subscriber cannot abort the setter that triggered it or block the
                // listener notification.
                System.Diagnostics.Trace.WriteLine(__exception_.ToString());
            }
            // This runs after the event whether or not there were subscribers and whether or not a
            // handler threw, so the listener sees every change the setters report.
            this.NotifyListener( new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }


        /// <summary>
        /// Runs InitDefaults, which is empty here but virtual, so a derived class's defaults apply
        /// to objects built this way.
        /// </summary>
        public ku_o_vypisType()
        {
            this.InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults entirely. GetActions relies on this to build a blank
        /// baseline to compare a new object against.
        /// </summary>
        public ku_o_vypisType(bool initDefaults)
        {
            if (initDefaults)
            {
                this.InitDefaults();
            }
        }

        /// <summary>
        /// Hook for derived classes; this class sets no defaults, so all fields start null, apart
        /// from the two lists, which start empty.
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        /// <summary>
        /// Writes only the contents of an element that the caller has already opened. The
        /// attributes go first because an XmlWriter accepts attributes only before any child
        /// content of the current element. The child elements then follow in the same order that
        /// Deserialize expects to read them.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.typ_puvod, @"typ_puvod", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.typ_urg, @"typ_urg", @"");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, 
            this.dat_vypis_od, @"dat_vypis_od", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, 
            this.dat_vypis_do, @"dat_vypis_do", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            // One local is reused by both list loops.
            string value;
            // A null list writes nothing, and an empty list also writes nothing. Each item becomes
            // its own typ_ku element, so ["A", "B"] produces two sibling elements.
            if ((this.typ_ku != null))
            {
                foreach (string item in this.typ_ku)
                {
                    value = item;
                    obvaRel.Util.XmlUtil.WriteElement(xw, value, @"typ_ku", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
            // The count is formatted through XmlConvertAtomic only when it has a value; a null
            // count passes null to WriteElement. min_pocet on the next line is handled the same
            // way.
            obvaRel.Util.XmlUtil.WriteElement(xw, max_pocet == null?null:obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(max_pocet), @"max_pocet", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteElement(xw, min_pocet == null?null:obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(min_pocet), @"min_pocet", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            // idku follows the same one-element-per-item rule as typ_ku.
            if ((this.idku != null))
            {
                foreach (string item in this.idku)
                {
                    value = item;
                    obvaRel.Util.XmlUtil.WriteElement(xw, value, @"idku", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, 
            this.kuovypisAny, @"kuovypisAny", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }

        /// <summary>
        /// Wraps Serialize in a ku_o_vypisType element in the ds_ip namespace, for callers that
        /// need a standalone element rather than the contents of an element they opened themselves.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement(@"ku_o_vypisType", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }



        /// <summary>
        /// Expects the reader to be positioned on this type's element. It reads the attributes and
        /// then the known children in schema order, and it leaves the reader on the node after this
        /// element's end tag. Problems are added to the reader with AddException or handled by
        /// xr.Try instead of being thrown, so parsing goes on after them.
        /// </summary>
        public static ku_o_vypisType Deserialize(XmlReaderEx xr)
        {
            // A first pass over all attributes only reports names that are not allowed; the values
            // themselves are read later, by name.
            if ((xr.MoveToFirstAttribute() == true))
            {
                // Keys have the form namespace + ":" + local name. Both allowed attributes have no
                // namespace, so each key is a colon followed by the name.
                System.Collections.Generic.HashSet<string> attrAllowed = new System.Collections.Generic.HashSet<string> {
                    @":typ_puvod",
                    @":typ_urg"};
                do
                {
                    // Namespace declarations and XML Schema instance attributes are always let
                    // through. Any other attribute not in the set is reported as unexpected, but
                    // parsing continues.
                    if ((((xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/") && (xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance")) && (attrAllowed.Contains((xr.NamespaceURI + (@":" + xr.LocalName))) == false)))
                    {
                        xr.AddException( new UnexpectedAttributeException(xr) {
                                XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                XsdLineNr=2146});
                    }
                }
                while ((xr.MoveToNextAttribute() == true));
            }
            // The object is created with the default constructor, so InitDefaults runs before any
            // parsed value is assigned.
            ku_o_vypisType o = new ku_o_vypisType();
            // Each attribute is looked up with an empty namespace. The read runs inside xr.Try
            // together with a schema line number, which is used when the read fails.
            if ((xr.MoveToAttribute(@"typ_puvod", @"") == true))
            {
                xr.Try(delegate  {
                            o.typ_puvod = xr.ReadContentAsString();
                        }
                , @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2156);
            }
            if ((xr.MoveToAttribute(@"typ_urg", @"") == true))
            {
                xr.Try(delegate  {
                            o.typ_urg = xr.ReadContentAsString();
                        }
                , @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2164);
            }
            // Returns from the attribute nodes to the element itself, because IsEmptyElement
            // describes the element node.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false))
            {
                // The element's own depth is saved so the reader can later skip to this element's
                // end tag if unexpected content turns up.
                int __xsd_depth = xr.Depth;
                // Both branches call ObjectParsingStart, so every object is paired with the
                // ObjectParsingEnd call at the end.
                xr.ObjectParsingStart(o);
                // Moves from the start tag onto the first child node.
                xr.Read();
                // Each optional child is consumed only if the current node is an element with the
                // expected name and namespace. Because the checks run in a fixed sequence, a child
                // that appears out of order is not read here and falls through to the
                // unexpected-node check.
                if ((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, 
                @"dat_vypis_od", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true))
                {
                    o.dat_vypis_od = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
                }
                if ((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, 
                @"dat_vypis_do", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true))
                {
                    o.dat_vypis_do = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
                }
                // Consecutive typ_ku elements are collected until the next node is not a typ_ku
                // element or SkipNill returns true.
                System.ComponentModel.BindingList<string> __typ_ku544 = new System.ComponentModel.BindingList<string>();
                while (((xr.IsElement(@"typ_ku", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true) 
                            && (xr.SkipNill() == false)))
                {
                    __typ_ku544.Add(xr.ReadElementContentAsString());
                }
                // The list is assigned even when no typ_ku element was present, so a parsed object
                // has an empty list rather than null.
                o.typ_ku = __typ_ku544.ToBindingList();
                if (((xr.IsElement(@"max_pocet", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true) 
                            && (xr.SkipNill() == false)))
                {
                    xr.Try(delegate  {
                                // The text is parsed as a BigInteger; a value that cannot be
                                // parsed is handled by xr.Try with the schema line number instead
                                // of ending the parse.
                                o.max_pocet = TypeParser.ParseBigInteger(xr.ReadElementContentAsString());
                            }
                    , @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2151);
                }
                if (((xr.IsElement(@"min_pocet", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true) 
                            && (xr.SkipNill() == false)))
                {
                    xr.Try(delegate  {
                                o.min_pocet = TypeParser.ParseBigInteger(xr.ReadElementContentAsString());
                            }
                    , @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2152);
                }
                // idku items are gathered the same way as typ_ku, and an absent idku also leaves
                // an empty list.
                System.ComponentModel.BindingList<string> __idku558 = new System.ComponentModel.BindingList<string>();
                while (((xr.IsElement(@"idku", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true) 
                            && (xr.SkipNill() == false)))
                {
                    __idku558.Add(xr.ReadElementContentAsString());
                }
                o.idku = __idku558.ToBindingList();
                // The AnyType block is the last child this type knows about.
                if ((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, @"kuovypisAny", 
                            @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true))
                {
                    o.kuovypisAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                }
                // After the last known child the reader should be on this element's end tag.
                // Anything else is reported once, and the loop then reads forward until the depth
                // returns to the saved value, which is this element's end tag.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement))
                {
                    xr.AddException( new UnexpectedNodeException(xr) {
                            XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                            XsdLineNr=2146});
                    while ((xr.Read() && (xr.Depth != __xsd_depth)))
                    {
                    }
                }
            }
            else
            {
                // An empty element such as <ku_o_vypisType typ_urg="N"/> has no children, so only
                // the attributes are set.
                xr.ObjectParsingStart(o);
            }
            // Steps past the end tag, or past the empty element, so the caller continues at the
            // next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }



        /// <summary>
        /// True only when the reader is on an element start node whose local name and namespace
        /// both match. A parent calls this before Deserialize to decide whether the optional
        /// element is present.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == XmlNodeType.Element)));
        }



        /// <summary>
        /// Validates the child elements in schema order and then the two attributes.
        /// OnBeforeValidate and ctx.Validate run only when calledFromDerived is false, so a derived
        /// class can call this base method with true and keep those two calls around its own
        /// validation.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if ((calledFromDerived == false))
            {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateDat_vypis_od(ctx, path);
            this.ValidateDat_vypis_do(ctx, path);
            this.ValidateTyp_ku(ctx, path);
            this.ValidateMax_pocet(ctx, path);
            this.ValidateMin_pocet(ctx, path);
            this.ValidateIdku(ctx, path);
            this.ValidateKuovypisAny(ctx, path);
            this.ValidateTyp_puvod(ctx, path);
            this.ValidateTyp_urg(ctx, path);
            if ((calledFromDerived == false))
            {
                ctx.Validate(this, path, anonymous);
            }
        }


        /// <summary>
        /// A null child is not validated. Otherwise the child's path is the parent path plus
        /// "/Q{namespace}dat_vypis_od"; when path is null the leading slash is left out.
        /// </summary>
        public void ValidateDat_vypis_od(ValidationContext ctx, string path = null)
        {
            if ((this.dat_vypis_od != null))
            {
                this.dat_vypis_od.Validate( ctx, ((path == null)?"":(path + @"/")) + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_vypis_od", false);
            }
        }

        public void ValidateDat_vypis_do(ValidationContext ctx, string path = null)
        {
            if ((this.dat_vypis_do != null))
            {
                this.dat_vypis_do.Validate( ctx, ((path == null)?"":(path + @"/")) + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_vypis_do", false);
            }
        }

        /// <summary>
        /// Each typ_ku item must be 1 to 20 characters long. The violation path uses a one-based
        /// index, so the third item is reported as "/typ_ku[3]". A null or empty list produces no
        /// checks.
        /// </summary>
        public void ValidateTyp_ku(ValidationContext ctx, string path = null)
        {
            const int __minLength = 1;
            const int __maxLength = 20;
            if (((this.typ_ku != null) 
                        && (this.typ_ku.Count() > 0)))
            {
                int __ctr = (0 - 1);
                foreach (string node in this.typ_ku)
                {
                    ++ __ctr;
                    // An empty string has length 0, which is below the minimum, so it gets a
                    // MinLength violation. An item can never break both limits at once.
                    if ((node.Length < __minLength))
                    {
                        ctx.AddViolation( new SchemaViolation((path + ((@"/typ_ku[" + (__ctr + 1)) + @"]")), @"MinLength", __minLength.ToString(), node.Length, node) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2150});
                    }
                    if ((node.Length > __maxLength))
                    {
                        ctx.AddViolation( new SchemaViolation((path + ((@"/typ_ku[" + (__ctr + 1)) + @"]")), @"MaxLength", __maxLength.ToString(), node.Length, node) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2150});
                    }
                }
            }
        }

        /// <summary>
        /// TotalDigits counts only the digit characters in the number's text, because \D removes
        /// everything else, including a minus sign. For example, -1234567 leaves "1234567", which
        /// is 7 digits and over the limit of 6, while 999999 is 6 digits and passes.
        /// </summary>
        public void ValidateMax_pocet(ValidationContext ctx, string path = null)
        {
            const int __totalDigits = 6;
            {
                    // A null count means the element is absent and is not checked.
                    if (((max_pocet != null) 
                                && (System.Text.RegularExpressions.Regex.Replace(max_pocet.ToString(), @"\D", string.Empty).Length > __totalDigits)))
                    {
                        ctx.AddViolation( new SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}max_pocet", @"TotalDigits", __totalDigits.ToString(), System.Text.RegularExpressions.Regex.Replace(max_pocet.ToString(), @"\D", string.Empty).Length, max_pocet) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2151});
                    }
            }
        }

        /// <summary>
        /// Same digit-count rule as max_pocet, with its own schema line number in the violation.
        /// </summary>
        public void ValidateMin_pocet(ValidationContext ctx, string path = null)
        {
            const int __totalDigits = 6;
            {
                    if (((min_pocet != null) 
                                && (System.Text.RegularExpressions.Regex.Replace(min_pocet.ToString(), @"\D", string.Empty).Length > __totalDigits)))
                    {
                        ctx.AddViolation( new SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}min_pocet", @"TotalDigits", __totalDigits.ToString(), System.Text.RegularExpressions.Regex.Replace(min_pocet.ToString(), @"\D", string.Empty).Length, min_pocet) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2152});
                    }
            }
        }

        /// <summary>
        /// Each idku item must match the pattern and be 1 to 40 characters long. The pattern needs
        /// at least 8 characters from letters, digits, underscore, colon, dot and hyphen, then a
        /// dot, then 1 to 10 digits. For example, "ABCDEFGH.12" matches, while "ABC.1" fails
        /// because only 3 characters come before the dot.
        /// </summary>
        public void ValidateIdku(ValidationContext ctx, string path = null)
        {
            const string __pattern = @"^([_0-9A-Za-z:.\-]{8,}\.[0-9]{1,10})$";
            const int __minLength = 1;
            const int __maxLength = 40;
            if (((this.idku != null) 
                        && (this.idku.Count() > 0)))
            {
                int __ctr = (0 - 1);
                foreach (string node in this.idku)
                {
                    ++ __ctr;
                    // The pattern check treats a null item as an empty string, which does not
                    // match. The pattern and length checks are independent, so one item can
                    // collect several violations.
                    if ((System.Text.RegularExpressions.Regex.IsMatch(node ?? @"", __pattern, System.Text.RegularExpressions.RegexOptions.Singleline) == false))
                    {
                        // The expected value is recorded as the pattern written in C#
                        // verbatim-string form, that is, wrapped in @"…".
                        ctx.AddViolation( new SchemaViolation((path + ((@"/idku[" + (__ctr + 1)) + @"]")), @"Pattern", @"@""" + (__pattern + @""""), node, node) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2153});
                    }
                    if ((node.Length < __minLength))
                    {
                        ctx.AddViolation( new SchemaViolation((path + ((@"/idku[" + (__ctr + 1)) + @"]")), @"MinLength", __minLength.ToString(), node.Length, node) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2153});
                    }
                    if ((node.Length > __maxLength))
                    {
                        ctx.AddViolation( new SchemaViolation((path + ((@"/idku[" + (__ctr + 1)) + @"]")), @"MaxLength", __maxLength.ToString(), node.Length, node) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2153});
                    }
                }
            }
        }

        /// <summary>
        /// The AnyType child is validated under its own "Q{namespace}kuovypisAny" path segment, in
        /// the same way as the date children.
        /// </summary>
        public void ValidateKuovypisAny(ValidationContext ctx, string path = null)
        {
            if ((this.kuovypisAny != null))
            {
                this.kuovypisAny.Validate( ctx, ((path == null)?"":(path + @"/")) + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kuovypisAny", false);
            }
        }

        public void ValidateTyp_puvod(ValidationContext ctx, string path = null)
        {
            if ((this.typ_puvod != null))
            {
                var enumValues = new string[] {
                    @"I",
                    @"E"};
                if ((enumValues.Contains(this.typ_puvod ?? @"") == false))
                {
                    ctx.AddViolation( new SchemaViolation(path + @"[@typ_puvod]", @"Enumeration", @"new []{""I"", ""E""}", this.typ_puvod, this.typ_puvod) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2156});
                }
            }
        }

        /// <summary>
        /// Same rule as typ_puvod, with the allowed values V, S, A and N.
        /// </summary>
        public void ValidateTyp_urg(ValidationContext ctx, string path = null)
        {
            if ((this.typ_urg != null))
            {
                var enumValues = new string[] {
                    @"V",
                    @"S",
                    @"A",
                    @"N"};
                if ((enumValues.Contains(this.typ_urg ?? @"") == false))
                {
                    ctx.AddViolation( new SchemaViolation(path + @"[@typ_urg]", @"Enumeration", @"new []{""V"", ""S"", ""A"", ""N""}", this.typ_urg, this.typ_urg) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=2164});
                }
            }
        }


        /// <summary>
        /// Excluded from XML and from the mapping through NotMapped; no code in this class reads or
        /// writes it.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

        /// <summary>
        /// Created on first use by the AccessControl getter below.
        /// </summary>
        private https___ezprava_net_xsd.AccessControl _AccessControl;

        private https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        [XmlIgnore()]
        [NotMapped()]
        public https___ezprava_net_xsd.AccessControl AccessControl
        {
            get
            {
                // The getter creates an empty AccessControl on first read, so it never returns
                // null. There is no setter, so callers change the returned instance in place.
                return this._AccessControl ?? ( this._AccessControl =  new https___ezprava_net_xsd.AccessControl());
            }
        }

        [XmlIgnore()]
        [NotMapped()]
        public https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get
            {
                // Lazily created in the same way as AccessControl, and kept in a separate field,
                // so the two never share an instance.
                return this._AccessControlPrev ?? ( this._AccessControlPrev =  new https___ezprava_net_xsd.AccessControl());
            }
        }


        /// <summary>
        /// Applies one change action to this object by matching action.Path against the property
        /// names one character at a time: first a shared prefix, then the exact length and the
        /// remaining characters. A path that matches nothing leaves the object unchanged.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            // A null Path is treated as empty, which matches none of the branches.
            string path = (action.Path ?? @"");
            // Both date paths are 12 characters long and share the 10-character prefix
            // "dat_vypis_"; characters 10 and 11 then pick "od" or "do".
            if (((path.Length >= 10) && (path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'v' && path[5] == 'y' && path[6] == 'p' && path[7] == 'i' && path[8] == 's' && path[9] == '_')))
            {
                if (((path.Length == 12) && (path[10] == 'o' && path[11] == 'd')))
                {
                    // For object-valued properties, "delete" clears the property, "set" replaces
                    // it with the action's value, and "update" applies the child blocks to the
                    // existing object. Any other ActionKind throws.
                    if ((action.ActionKind == @"delete"))
                        this.dat_vypis_od = null;
                    else if ((action.ActionKind == @"set"))
                        this.dat_vypis_od = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
                    else if ((action.ActionKind == @"update"))
                        action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_vypis_od);
                    else
                        throw new System.Exception("Invalid action kind: " + action.ActionKind);
                }
                else if (((path.Length == 12) && (path[10] == 'd' && path[11] == 'o')))
                {
                    if ((action.ActionKind == @"delete"))
                        this.dat_vypis_do = null;
                    else if ((action.ActionKind == @"set"))
                        this.dat_vypis_do = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
                    else if ((action.ActionKind == @"update"))
                        action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_vypis_do);
                    else
                        throw new System.Exception("Invalid action kind: " + action.ActionKind);
                }
            }
            else if (((path.Length >= 4) && (path[0] == 't' && path[1] == 'y' && path[2] == 'p' && path[3] == '_')))
            {
                if (((path.Length == 6) && (path[4] == 'k' && path[5] == 'u')))
                {
                }
                else if (((path.Length == 9) && (path[4] == 'p' && path[5] == 'u' && path[6] == 'v' && path[7] == 'o' && path[8] == 'd')))
                {
                    // For the attribute paths the ActionKind is not examined: the string from the
                    // value's first choice is always assigned.
                    this.typ_puvod = action.Value.@_choice_0.StringValue;
                }
                else if (((path.Length == 7) && (path[4] == 'u' && path[5] == 'r' && path[6] == 'g')))
                {
                    this.typ_urg = action.Value.@_choice_0.StringValue;
                }
            }
            else if (((path.Length >= 1) && (path[0] == 'm')))
            {
                // Both count paths are 9 characters long and begin with "m"; characters 1 and 2
                // ("ax" or "in") tell them apart before the shared "_pocet" is checked.
                if (((path.Length == 9) && (path[1] == 'a' && path[2] == 'x' && path[3] == '_' && path[4] == 'p' && path[5] == 'o' && path[6] == 'c' && path[7] == 'e' && path[8] == 't')))
                {
                    // The integer from the value's first choice is assigned as the new max_pocet.
                    this.max_pocet = action.Value.@_choice_0.IntegerValue;
                }
                else if (((path.Length == 9) && (path[1] == 'i' && path[2] == 'n' && path[3] == '_' && path[4] == 'p' && path[5] == 'o' && path[6] == 'c' && path[7] == 'e' && path[8] == 't')))
                {
                    this.min_pocet = action.Value.@_choice_0.IntegerValue;
                }
            }
            else
            {
                if (((path.Length == 4) && (path[0] == 'i' && path[1] == 'd' && path[2] == 'k' && path[3] == 'u')))
                {
                    return;
                }
                else if (((path.Length == 11) && (path[0] == 'k' && path[1] == 'u' && path[2] == 'o' && path[3] == 'v' && path[4] == 'y' && path[5] == 'p' && path[6] == 'i' && path[7] == 's' && path[8] == 'A' && path[9] == 'n' && path[10] == 'y')))
                {
                    // kuovypisAny follows the same delete, set and update handling as the two date
                    // properties.
                    if ((action.ActionKind == @"delete"))
                        this.kuovypisAny = null;
                    else if ((action.ActionKind == @"set"))
                        this.kuovypisAny = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
                    else if ((action.ActionKind == @"update"))
                        action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.kuovypisAny);
                    else
                        throw new System.Exception("Invalid action kind: " + action.ActionKind);
                }
            }
        }


        /// <summary>
        /// Non-generic entry point. A newVersion of another type throws InvalidCastException in the
        /// cast, while null passes through and means "newly created".
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return this.GetActions(ctx, (ku_o_vypisType) newVersion);
        }


        /// <summary>
        /// Treats this object as the old version and newVersion as the new one, and returns the
        /// actions that turn one into the other.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ku_o_vypisType newVersion)
        {
            List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions =  new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            ku_o_vypisType __oldVersion = this;
            // A null newVersion means this object is being created. A create action is added
            // first, then a blank instance built without InitDefaults is diffed against this
            // object, so each set field shows up as an update from null.
            if ((newVersion == null))
            {
                __oldVersion =  new ku_o_vypisType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(__oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            else
            {
                // Object-valued children are passed to AddObjectUpdate whenever either side is
                // non-null; that helper decides which actions to add, if any.
                if (((__oldVersion.dat_vypis_od != null) 
                            || (newVersion.dat_vypis_od != null)))
                {
                    actions.AddObjectUpdate(ctx, @"dat_vypis_od", __oldVersion.dat_vypis_od, newVersion.dat_vypis_od);
                }
                if (((__oldVersion.dat_vypis_do != null) 
                            || (newVersion.dat_vypis_do != null)))
                {
                    actions.AddObjectUpdate(ctx, @"dat_vypis_do", __oldVersion.dat_vypis_do, newVersion.dat_vypis_do);
                }
                // Lifted comparison on nullable BigInteger, so going from null to 0 counts as a
                // change, as does going from 0 to null.
                if ((__oldVersion.max_pocet != newVersion.max_pocet))
                {
                    actions.AddUpdate(@"max_pocet", __oldVersion.max_pocet, newVersion.max_pocet);
                }
                if ((__oldVersion.min_pocet != newVersion.min_pocet))
                {
                    actions.AddUpdate(@"min_pocet", __oldVersion.min_pocet, newVersion.min_pocet);
                }
                if (((__oldVersion.kuovypisAny != null) 
                            || (newVersion.kuovypisAny != null)))
                {
                    actions.AddObjectUpdate(ctx, @"kuovypisAny", __oldVersion.kuovypisAny, newVersion.kuovypisAny);
                }
                // String inequality compares the contents, so two separate but equal strings
                // produce no action.
                if ((__oldVersion.typ_puvod != newVersion.typ_puvod))
                {
                    actions.AddUpdate(@"typ_puvod", __oldVersion.typ_puvod, newVersion.typ_puvod);
                }
                if ((__oldVersion.typ_urg != newVersion.typ_urg))
                {
                    actions.AddUpdate(@"typ_urg", __oldVersion.typ_urg, newVersion.typ_urg);
                }
                return actions;
            }
        }




        /// <summary>
        /// Backing field for dat_vypis_od; null means the element is absent.
        /// </summary>
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_vypis_od;


        [FieldAttribute(NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_vypisType:dat_vypis_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Label=@"datum a čas počátku výpisů", Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAWW.htm#dc_pok"">datumy a časy - pokyny</a>", Optional=true)]
        [XmlElement(ElementName=@"dat_vypis_od")]
        [DataMember(Name=@"dat_vypis_od")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_vypis_od
        {
            get
            {
                return this._dat_vypis_od;
            }
            set
            {
                // The setter compares references only. Assigning the same instance again does
                // nothing, even if its contents were changed, while assigning an equal but
                // separate instance raises a change.
                if ((object.ReferenceEquals(value, this._dat_vypis_od) == false))
                {
                    this._dat_vypis_od = value;
                    // The new child gets this object as its __Parent.
                    if ((value != null))
                        value.__Parent = this;
                    this.NotifyPropertyChanged("dat_vypis_od");
                }
            }
        }



        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_vypis_do;


        [FieldAttribute(NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_vypisType:dat_vypis_do", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Label=@"datum a čas ukončení výpisů", Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAWW.htm#dc_pok"">datumy a časy - pokyny</a>", Optional=true)]
        [XmlElement(ElementName=@"dat_vypis_do")]
        [DataMember(Name=@"dat_vypis_do")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_vypis_do
        {
            get
            {
                return this._dat_vypis_do;
            }
            set
            {
                // Same reference test and parent assignment as dat_vypis_od.
                if ((object.ReferenceEquals(value, this._dat_vypis_do) == false))
                {
                    this._dat_vypis_do = value;
                    if ((value != null))
                        value.__Parent = this;
                    this.NotifyPropertyChanged("dat_vypis_do");
                }
            }
        }



        /// <summary>
        /// Starts as an empty list, so a newly constructed object never has a null typ_ku.
        /// </summary>
        protected BindingList<string> _typ_ku = new BindingList<string>();


        [MaxLength(20)]
        [FieldAttribute(NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_vypisType:typ_ku", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Label=@"výčet typů klinických událostí", MinLength=1, MaxLength=20, Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAWW.htm#typ_ku_pok"">typ_ku - pokyny</a>", Optional=true)]
        [DataMember(Name=@"typ_ku")]
        [XmlElement(ElementName=@"typ_ku")]
        public BindingList<string> typ_ku
        {
            get
            {
                return this._typ_ku;
            }
            set
            {
                // Only replacing the whole list raises typ_ku; adding or removing items through
                // the BindingList does not go through this setter.
                if ((object.ReferenceEquals(value, this._typ_ku) == false))
                {
                    this._typ_ku = value;
                    this.NotifyPropertyChanged("typ_ku");
                }
            }
        }



        /// <summary>
        /// Null means the element is absent; BigInteger allows any size, and ValidateMax_pocet
        /// limits it to 6 digits.
        /// </summary>
        protected BigInteger? _max_pocet;


        [FieldAttribute(NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_vypisType:max_pocet", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Label=@"maximální počet zpráv", TotalDigits=6, Description=@"pokyny: nezasílat více zpráv, než uvedený maximální počet - potlačují se zprávy starší", Optional=true)]
        [XmlElement(ElementName=@"max_pocet")]
        [DataMember(Name=@"max_pocet")]
        public BigInteger? max_pocet
        {
            get
            {
                return this._max_pocet;
            }
            set
            {
                BigInteger? before = this._max_pocet;
                BigInteger? after = value;
                // A change is reported when both values are set and differ, or when exactly one of
                // them is null. For example, 5 to 5 is no change, while null to 0 is a change.
                bool changed = (((before != null) 
                            && (after != null)) 
                            && (((before == after) 
                            || before.Equals(after)) == false)
                            || ((before != null) 
                            && (after == null))
                            || ((before == null) 
                            && (after != null)));
                if (changed)
                {
                    this._max_pocet = value;
                    this.NotifyPropertyChanged("max_pocet");
                }
            }
        }



        protected BigInteger? _min_pocet;


        [FieldAttribute(NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_vypisType:min_pocet", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Label=@"minimální počet zpráv", TotalDigits=6, Description=@"pokyny: pokud výše uvedenými časovými filtry projde menší počet zpráv, než je zde uvedeno, doplnit další z množiny starších", Optional=true)]
        [DataMember(Name=@"min_pocet")]
        [XmlElement(ElementName=@"min_pocet")]
        public BigInteger? min_pocet
        {
            get
            {
                return this._min_pocet;
            }
            set
            {
                BigInteger? before = this._min_pocet;
                BigInteger? after = value;
                // Same change test as max_pocet.
                bool changed = (((before != null) 
                            && (after != null)) 
                            && (((before == after) 
                            || before.Equals(after)) == false)
                            || ((before != null) 
                            && (after == null))
                            || ((before == null) 
                            && (after != null)));
                if (changed)
                {
                    this._min_pocet = value;
                    this.NotifyPropertyChanged("min_pocet");
                }
            }
        }



        /// <summary>
        /// Starts as an empty list, like typ_ku, so idku is never null on a new object.
        /// </summary>
        protected BindingList<string> _idku = new BindingList<string>();


        [MaxLength(40)]
        [FieldAttribute(NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_vypisType:idku", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Label=@"výčet ID klinických událostí žádaných zpráv pacienta", Pattern=@"^([_0-9A-Za-z:.\-]{8,}\.[0-9]{1,10})$", MinLength=1, MaxLength=40, Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAWW.htm#idku_pok"">idku - pokyny</a>", Optional=true)]
        [DataMember(Name=@"idku")]
        [XmlElement(ElementName=@"idku")]
        public BindingList<string> idku
        {
            get
            {
                return this._idku;
            }
            set
            {
                // Reference test only; edits to the items inside the list are not reported here.
                if ((object.ReferenceEquals(value, this._idku) == false))
                {
                    this._idku = value;
                    this.NotifyPropertyChanged("idku");
                }
            }
        }



        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _kuovypisAny;


        [DataMember(Name=@"kuovypisAny")]
        [XmlElement(ElementName=@"kuovypisAny")]
        [FieldAttribute(NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_vypisType:kuovypisAny", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Label=@"firemní blok", Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", Optional=true)]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType kuovypisAny
        {
            get
            {
                return this._kuovypisAny;
            }
            set
            {
                // Same reference test and parent assignment as the two date properties.
                if ((object.ReferenceEquals(value, this._kuovypisAny) == false))
                {
                    this._kuovypisAny = value;
                    if ((value != null))
                        value.__Parent = this;
                    this.NotifyPropertyChanged("kuovypisAny");
                }
            }
        }



        /// <summary>
        /// Stored exactly as given; the allowed values are only checked by ValidateTyp_puvod.
        /// </summary>
        protected string _typ_puvod;


        [FieldAttribute(NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_vypisType:typ_puvod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Label=@"typ - původ zprávy", Enumeration=new string[] {
            @"I",
            @"E"}, Description=@"pokyny: 1. sdělovat jen ty zprávy, které vznikly v IS odesílatele (I), nebo jen zprávy přejaté (E); není-li uvedeno, sděluje se bez ohledu na původ 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAWW.htm#typ_puvod_pok"">typ_puvod - pokyny</a>", Optional=true)]
        [XmlAttribute(AttributeName=@"typ_puvod")]
        [DataMember(Name=@"typ_puvod")]
        public string typ_puvod
        {
            get
            {
                return this._typ_puvod;
            }
            set
            {
                // Nothing happens when the new value is the same reference or an equal string, so
                // assigning "I" over "I" raises no event.
                if (((object.ReferenceEquals(value, this._typ_puvod) == false) 
                            && (((value == this._typ_puvod) 
                            || ((value != null) 
                            && value.Equals(this._typ_puvod))) == false)))
                {
                    this._typ_puvod = value;
                    this.NotifyPropertyChanged("typ_puvod");
                    // typ_puvod_RefResolver is derived from typ_puvod, so listeners are also told
                    // that it changed.
                    this.NotifyPropertyChanged("typ_puvod_RefResolver");
                }
            }
        }

        [XmlIgnore()]
        [FieldAttribute(NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_vypisType:typ_puvod_RefResolver", Optional=true)]
        [XmlElement(ElementName=@"typ_puvod_RefResolver")]
        [DataMember(Name=@"typ_puvod_RefResolver")]
        [NotMapped()]
        public string typ_puvod_RefResolver
        {
            // Read-only text for the two known codes. Any other value, null included, gives null,
            // and ToNode then leaves the node out.
            get
            {
                if ((this._typ_puvod == @"I"))
                    return "požadují se jen zprávy vzniklé v\u00A0IS odesílatele";
                else if ((this._typ_puvod == @"E"))
                    return "požadují se jen zprávy vzniklé mimo systém odesílatele, přejaté z\u00A0jiných IS (externí)";
                else
                    return null;
            }
        }


        protected string _typ_urg;


        [FieldAttribute(NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_vypisType:typ_urg", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Label=@"typ - urgentnost zprávy", Enumeration=new string[] {
            @"V",
            @"S",
            @"A",
            @"N"}, Description=@"pokyny: 1. sdělovat jen zprávy urgentní, jen nebo zprávy běžné; není-li uvedeno, sděluje se bez ohledu na urgentnost 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAWW.htm#typ_urg_pok"">typ_urg - pokyny</a>", Optional=true)]
        [XmlAttribute(AttributeName=@"typ_urg")]
        [DataMember(Name=@"typ_urg")]
        public string typ_urg
        {
            get
            {
                // Returns the raw code; its display text comes from typ_urg_RefResolver.
                return this._typ_urg;
            }
            set
            {
                if (((object.ReferenceEquals(value, this._typ_urg) == false) 
                            && (((value == this._typ_urg) 
                            || ((value != null) 
                            && value.Equals(this._typ_urg))) == false)))
                {
                    this._typ_urg = value;
                    this.NotifyPropertyChanged("typ_urg");
                    // Raised together with typ_urg because the resolver text depends on it.
                    this.NotifyPropertyChanged("typ_urg_RefResolver");
                }
            }
        }

        [XmlIgnore()]
        [FieldAttribute(NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_vypisType:typ_urg_RefResolver", Optional=true)]
        [DataMember(Name=@"typ_urg_RefResolver")]
        [XmlElement(ElementName=@"typ_urg_RefResolver")]
        [NotMapped()]
        public string typ_urg_RefResolver
        {
            // Maps each of the four codes to its text; any other value, including null, gives
            // null.
            get
            {
                if ((this._typ_urg == @"V"))
                    return @"požadují se urgentní zprávy typu ""vitální indikace""";
                else if ((this._typ_urg == @"S"))
                    return @"požadují se urgentní zprávy typu ""statim""";
                else if ((this._typ_urg == @"A"))
                    return "požadují se urgentní zprávy - varianta V\u00A0i S (všechny typy urgentních)";
                else if ((this._typ_urg == @"N"))
                    return @"požadují se neurgentní zprávy";
                else
                    return null;
            }
        }


        [FieldAttribute(NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_vypisType:typ_ku_RefResolver", Optional=true)]
        [XmlElement(ElementName=@"typ_ku_RefResolver")]
        [DataMember(Name=@"typ_ku_RefResolver")]
        [XmlIgnore()]
        [NotMapped()]
        public BindingList<Dasta4.typ_kuVetaType> typ_ku_RefResolver
        {
            // Builds a new list on each read. Each code maps to the code-list entry whose trimmed
            // klic equals it, so positions match typ_ku, and a code with no entry gives null at
            // its position. SingleOrDefault throws if more than one entry matches a code.
            get
            {
                if ((this.typ_ku == null))
                    return null;
                else
                    return this.typ_ku.Select(o => (DataProvider.CiselnikDs.TYP_KU.VETA.SingleOrDefault(x => x.klic.TrimOrNull() == o))).ToBindingList();
            }
        }

        [FieldAttribute(NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_vypisType:typ_ku_ValueSet", MaxOccurs=2147483647, Optional=false)]
        [XmlElement(ElementName=@"typ_ku_ValueSet")]
        [XmlIgnore()]
        [NotMapped()]
        [DataMember(Name=@"typ_ku_ValueSet")]
        public BindingList<Dasta4.typ_kuVetaType> typ_ku_ValueSet
        {
            // Returns the shared code-list collection itself on each read, not a copy, so changes
            // made through it affect every reader.
            get
            {
                return DataProvider.CiselnikDs.TYP_KU.VETA;
            }
        }



        /// <summary>
        /// Set by the dat_vypis_od, dat_vypis_do and kuovypisAny setters on their child objects;
        /// this class never sets its own __Parent.
        /// </summary>
        [XmlIgnore()]
        [FieldAttribute(NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_vypisType:__Parent", Required=true, Optional=false)]
        [XmlElement(ElementName=@"__Parent")]
        [DataMember(Name=@"__Parent")]
        [NotMapped()]
        public object __Parent { get; set; }





        /// <summary>
        /// Deep copy without copied references to parent
        /// </summary>
        public ku_o_vypisType CopyTo(ku_o_vypisType dest, MappingContext ctx)
        {
            // DestInstances records every destination already filled in this copy run. If dest is
            // already in it, the copy returns at once, so shared or cyclic references are not
            // copied twice.
            if (ctx.DestInstances.Add(dest) == false)
            {
                return dest;
            }
            // Plain values and lists are copied first. Each child object is then copied into the
            // destination instance that ctx.GetInstance supplies for it, and assigning it through
            // the setter sets that copy's __Parent to dest.
            this.CopyToAtomic(dest);
            if ((this.dat_vypis_od != null))
                dest.dat_vypis_od = this.dat_vypis_od.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_vypis_od), ctx);
            else
                dest.dat_vypis_od = null;
            if ((this.dat_vypis_do != null))
                dest.dat_vypis_do = this.dat_vypis_do.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_vypis_do), ctx);
            else
                dest.dat_vypis_do = null;
            if ((this.kuovypisAny != null))
                dest.kuovypisAny = this.kuovypisAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.kuovypisAny), ctx);
            else
                dest.kuovypisAny = null;
            // Lets the mapping context run its after-copy step once dest is complete.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Deep copy
        /// </summary>
        public object Clone()
        {
            // A fresh MappingContext keeps this clone from sharing its tracked instances with any
            // other copy run.
            return this.CopyTo(new ku_o_vypisType(), new MappingContext());
        }

        /// <summary>
        /// Shallow copy
        /// </summary>
        public ku_o_vypisType CopyToAtomic(ku_o_vypisType dest)
        {
            // Builds new lists, so edits to the copy's typ_ku or idku do not affect the source.
            // The string items themselves are shared, which is harmless because strings are
            // immutable. Child objects are not touched here.
            dest.typ_ku = this.typ_ku.Select(o => (o)).ToBindingList();
            dest.max_pocet = this.max_pocet;
            dest.min_pocet = this.min_pocet;
            dest.idku = this.idku.Select(o => (o)).ToBindingList();
            dest.typ_puvod = this.typ_puvod;
            dest.typ_urg = this.typ_urg;
            return dest;
        }

        public override string ToString()
        {
            // Values appear in schema order, with list items joined by ", ". string.Concat turns a
            // null child or count into an empty string.
            var values = new string[] {
                string.Concat(dat_vypis_od),
                string.Concat(dat_vypis_do),
                ((typ_ku == null)?"":typ_ku.Select(o => (o ?? "")).Join(", ")),
                string.Concat(max_pocet),
                string.Concat(min_pocet),
                ((idku == null)?"":idku.Select(o => (o ?? "")).Join(", ")),
                string.Concat(kuovypisAny),
                string.Concat(typ_puvod ?? ""),
                string.Concat(typ_urg ?? "")};
            // Empty parts are dropped. For example, with max_pocet 10 and typ_puvod "I" set and
            // everything else empty, the result is "10, I".
            return values.Where(o => o != @"").Join(@", ");
        }


        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // With no context given, a new one is made, so a top-level call starts with no nodes
            // registered.
            ctx = ctx ?? new MappingContextBase();
            _n = _n ?? new Node() {Name=@"ku_o_vypisType"};
            Node asIs;
            // If this object already has a node in ctx, the children of that node are copied in
            // instead of being built again, which stops a cycle from recursing forever.
            if (ctx.TryGetNode(this, out asIs))
            {
                _n.AddChildrenFromTypeNode(asIs);
                return _n;
            }
            // The node is registered before any children are built, so a path that leads back to
            // this object hits the check above.
            ctx.AddNode(this, _n);
            // Each attribute becomes a leaf node only when it is set; an unset attribute produces
            // no node.
            if ((this.typ_puvod != null))
            {
                var value = this.typ_puvod;
                _n.Add( new Node() {Name=@"typ_puvod", Label=@"typ - původ zprávy", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/MZAWW.htm", Description=@"pokyny: 1. sdělovat jen ty zprávy, které vznikly v IS odesílatele (I), nebo jen zprávy přejaté (E); není-li uvedeno, sděluje se bez ohledu na původ 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAWW.htm#typ_puvod_pok"">typ_puvod - pokyny</a>", Value=(value ?? ""), ValueObj=(value ?? ""), MinOccurs=0, MaxOccurs=1});
            }
            if ((this.typ_urg != null))
            {
                var value = this.typ_urg;
                _n.Add( new Node() {Name=@"typ_urg", Label=@"typ - urgentnost zprávy", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/MZAWW.htm", Description=@"pokyny: 1. sdělovat jen zprávy urgentní, jen nebo zprávy běžné; není-li uvedeno, sděluje se bez ohledu na urgentnost 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAWW.htm#typ_urg_pok"">typ_urg - pokyny</a>", Value=(value ?? ""), ValueObj=(value ?? ""), MinOccurs=0, MaxOccurs=1});
            }
            // Child objects build their own subtrees through ITree, using the same ctx, so objects
            // shared within the whole tree are tracked together.
            if ((this.dat_vypis_od != null))
                _n.Add((this.dat_vypis_od as ITree).ToNode( new Node() {Name=@"dat_vypis_od", Label=@"datum a čas počátku výpisů", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAWW.htm#dc_pok"">datumy a časy - pokyny</a>", ValueObj=this.dat_vypis_od, MinOccurs=0, MaxOccurs=1}, ctx));
            if ((this.dat_vypis_do != null))
                _n.Add((this.dat_vypis_do as ITree).ToNode( new Node() {Name=@"dat_vypis_do", Label=@"datum a čas ukončení výpisů", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAWW.htm#dc_pok"">datumy a časy - pokyny</a>", ValueObj=this.dat_vypis_do, MinOccurs=0, MaxOccurs=1}, ctx));
            // Each list becomes a single node whose value is all its items joined by ", ", not one
            // node per item; an empty list produces no node.
            if (((this.typ_ku != null) 
                        && this.typ_ku.Any()))
                _n.Add( new Node() {Name=@"typ_ku", Label=@"výčet typů klinických událostí", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/MZAWW.htm", Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAWW.htm#typ_ku_pok"">typ_ku - pokyny</a>", Value=(this.typ_ku.Select(o => (o ?? "")).Join(", ") ?? ""), ValueObj=this.typ_ku.Select(o => (o ?? "")).Join(", "), MinOccurs=0, MaxOccurs=2147483647});
            // The value shown is the number's text, and ValueObj keeps the BigInteger itself.
            if ((this.max_pocet != null))
                _n.Add( new Node() {Name=@"max_pocet", Label=@"maximální počet zpráv", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/MZAWW.htm", Description=@"pokyny: nezasílat více zpráv, než uvedený maximální počet - potlačují se zprávy starší", Value=string.Concat(this.max_pocet), ValueObj=this.max_pocet, MinOccurs=0, MaxOccurs=1});
            if ((this.min_pocet != null))
                _n.Add( new Node() {Name=@"min_pocet", Label=@"minimální počet zpráv", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/MZAWW.htm", Description=@"pokyny: pokud výše uvedenými časovými filtry projde menší počet zpráv, než je zde uvedeno, doplnit další z množiny starších", Value=string.Concat(this.min_pocet), ValueObj=this.min_pocet, MinOccurs=0, MaxOccurs=1});
            if (((this.idku != null) 
                        && this.idku.Any()))
                _n.Add( new Node() {Name=@"idku", Label=@"výčet ID klinických událostí žádaných zpráv pacienta", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/MZAWW.htm", Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAWW.htm#idku_pok"">idku - pokyny</a>", Value=(this.idku.Select(o => (o ?? "")).Join(", ") ?? ""), ValueObj=this.idku.Select(o => (o ?? "")).Join(", "), MinOccurs=0, MaxOccurs=2147483647});
            if ((this.kuovypisAny != null))
                _n.Add((this.kuovypisAny as ITree).ToNode( new Node() {Name=@"kuovypisAny", Label=@"firemní blok", DocUrl=@"https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", ValueObj=this.kuovypisAny, MinOccurs=0, MaxOccurs=1}, ctx));
            // Resolver texts are added only for known codes, since the resolver returns null for
            // anything else.
            if ((this.typ_puvod_RefResolver != null))
                _n.Add( new Node() {Name=@"typ_puvod_RefResolver", Label=@"typ_puvod_RefResolver", Value=(this.typ_puvod_RefResolver ?? ""), ValueObj=this.typ_puvod_RefResolver, MinOccurs=0, MaxOccurs=1});
            if ((this.typ_urg_RefResolver != null))
                _n.Add( new Node() {Name=@"typ_urg_RefResolver", Label=@"typ_urg_RefResolver", Value=(this.typ_urg_RefResolver ?? ""), ValueObj=this.typ_urg_RefResolver, MinOccurs=0, MaxOccurs=1});
            // Each resolved code-list entry becomes its own child node. OfType<ITree> leaves out
            // the null entries for unmatched codes, and Index counts only the entries kept. For
            // example, codes A, X and B with X unmatched give indexes 0 and 1.
            if ((this.typ_ku_RefResolver != null))
            {
                int itemSortOrder = 0;
                foreach (var item in this.typ_ku_RefResolver.OfType<ITree>())
                {
                    _n.Add(item.ToNode( new Node() {Name=@"typ_ku_RefResolver", Label=@"typ_ku_RefResolver", ValueObj=item, Index=itemSortOrder, MinOccurs=0, MaxOccurs=2147483647}, ctx));
                    ++itemSortOrder;
                }
            }
            // The finished node points back to this object, so a tree consumer can reach it from
            // the node.
            _n.ValueObj = this;
            return _n;
        }
    }
}
#pragma warning restore 612, 618
#pragma warning restore 1587
