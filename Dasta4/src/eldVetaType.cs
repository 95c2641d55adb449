/*
 * Holds one record of eleven attribute values and moves it between XML, a node tree, lists of
 * change actions and copies. Deserialize reads the attributes from an XmlReaderEx and records
 * problems on the reader instead of stopping, and Serialize writes them back as XML attributes.
 * Validate runs a length check per string attribute and reports violations to a ValidationContext.
 * GetActions compares two instances into update actions, and ProcessDocumentAction applies one
 * action back by its path. Every property setter raises PropertyChanged only when the value really
 * changes, so parsing, copying and applying actions all reach the same listeners.
 */
using System;
using System.Linq;

namespace Dasta4
{
    [System.Runtime.Serialization.DataContract(Name="eldVetaType", Namespace="")]
    [obvaRel.Util.Field(NodeUri="eldVetaType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public class eldVetaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<global::Dasta4.eldVetaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        /// <summary>
        /// The parameterless constructor always runs InitDefaults, so objects built by Deserialize
        /// and Clone go through any override of it.
        /// </summary>
        public eldVetaType()
        {

            InitDefaults();

        }


        /// <summary>
        /// Passing false skips InitDefaults, so the object starts with every field null whatever an
        /// override would set; GetActions relies on this to get an empty baseline to compare
        /// against.
        /// </summary>
        public eldVetaType(bool initDefaults)
        {

            if (initDefaults) InitDefaults();

        }


        /// <summary>
        /// Empty here but virtual, so a derived type can set starting values; both constructors
        /// call it, so an override must not depend on state set later in a derived constructor.
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        /// <summary>
        /// Backing delegate for PropertyChanged; it is changed only through compare-and-swap in the
        /// accessors below, never by plain assignment.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler mPropertyChanged;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            // The loop reads the current delegate, builds the combined one, and swaps it in only
            // if the field still holds what was read; if another thread changed it in between,
            // CompareExchange returns the newer value and the loop retries with it.
            add
            {
                // Thread-safe:
                System.ComponentModel.PropertyChangedEventHandler x = mPropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler y;
                do
                {
                    y = x;
                    System.ComponentModel.PropertyChangedEventHandler z = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(y, value);
                    // CompareExchange returns the value the field held before the call, so the
                    // loop stops only when that equals y, meaning the swap really happened.
                    x = System.Threading.Interlocked.CompareExchange(ref mPropertyChanged, z, y);
                }
                while (x != (object)y);
            }

            // Same retry loop as add, but using Delegate.Remove; removing a handler that was never
            // added leaves the delegate as it was and still ends the loop.
            remove
            {
                // Thread-safe:
                System.ComponentModel.PropertyChangedEventHandler x = mPropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler y;
                do
                {
                    y = x;
                    System.ComponentModel.PropertyChangedEventHandler z = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(y, value);
                    x = System.Threading.Interlocked.CompareExchange(ref mPropertyChanged, z, y);
                }
                while (x != (object)y);
            }
        }


        /// <summary>
        /// CallerMemberName fills propertyName with the calling property's name, so a setter such
        /// as klic sends "klic" without passing it.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {

            // An exception thrown by a subscriber is caught and written to Trace, so a faulty
            // handler cannot stop the setter or the rest of the notification.
            try
            {
                if (mPropertyChanged != null)
                    mPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }

            // The tree listener is notified outside the try block, so it is reached even when no
            // one subscribes to PropertyChanged or a subscriber throws.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }


        /// <summary>
        /// Writes only attributes, in the fixed order below, so the writer must be positioned on an
        /// open start element with no content written yet. Dates and big integers are first turned
        /// into strings through XmlConvertAtomic.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {

            obvaRel.Util.XmlUtil.WriteAttribute(xw, klic, "klic", "");

            obvaRel.Util.XmlUtil.WriteAttribute(xw, nazev, "nazev", "");

            obvaRel.Util.XmlUtil.WriteAttribute(xw, e_ccode, "e_ccode", "");

            obvaRel.Util.XmlUtil.WriteAttribute(xw, e_desc, "e_desc", "");

            obvaRel.Util.XmlUtil.WriteAttribute(xw, e_csid, "e_csid", "");

            obvaRel.Util.XmlUtil.WriteAttribute(xw, e_csver, "e_csver", "");

            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_od), "plati_od", "");

            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_do), "plati_do", "");

            obvaRel.Util.XmlUtil.WriteAttribute(xw, poradi, "poradi", "");

            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(ne_epscis), "ne_epscis", "");

            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(ne_dasta), "ne_dasta", "");
        }

        /// <summary>
        /// Wraps the attributes in an element named eldVetaType in the empty namespace; the start,
        /// attributes and end must come in this order for the writer to accept them.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("eldVetaType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }


        /// <summary>
        /// Expects the reader on the element's start tag and leaves it on the node after that
        /// element. Unknown attributes, bad values and any child content are reported through the
        /// reader rather than thrown, so one call can collect several problems and still return an
        /// object.
        /// </summary>
        public static global::Dasta4.eldVetaType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            /* Read attributes: */
            if (xr.MoveToFirstAttribute())
            {
                // Keys are the namespace URI, a colon, then the local name; these attributes are
                // in the empty namespace, so klic appears as ":klic".
                var allowed = new System.Collections.Generic.HashSet<string> { ":klic", ":nazev", ":e_ccode", ":e_desc", ":e_csid", ":e_csver", ":plati_od", ":plati_do", ":poradi", ":ne_epscis", ":ne_dasta" };
                do
                {
                    // Namespace declarations and XML Schema instance attributes are always
                    // allowed. Anything else not in the set, such as an attribute "foo" in no
                    // namespace (key ":foo"), adds an UnexpectedAttributeException and the loop
                    // goes on.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowed.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 998 });
                } while (xr.MoveToNextAttribute());
            }

            // The object is created after the attribute scan, and each known attribute is then
            // looked up by name, so attribute order in the input does not matter.
            var o = new global::Dasta4.eldVetaType();


            // Each assignment runs inside xr.Try together with a location, so a value that fails
            // to read or convert is reported against this attribute while the rest keep going.
            if (xr.MoveToAttribute("klic", ""))
                xr.Try(() => o.klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 999);

            if (xr.MoveToAttribute("nazev", ""))
                xr.Try(() => o.nazev = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1000);

            if (xr.MoveToAttribute("e_ccode", ""))
                xr.Try(() => o.e_ccode = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1001);

            if (xr.MoveToAttribute("e_desc", ""))
                xr.Try(() => o.e_desc = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1002);

            if (xr.MoveToAttribute("e_csid", ""))
                xr.Try(() => o.e_csid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1003);

            if (xr.MoveToAttribute("e_csver", ""))
                xr.Try(() => o.e_csver = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1004);

            // Dates are read as text and parsed by Date.Parse, so a badly formed date fails inside
            // Try and leaves plati_od null.
            if (xr.MoveToAttribute("plati_od", ""))
                xr.Try(() => o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1005);

            if (xr.MoveToAttribute("plati_do", ""))
                xr.Try(() => o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1006);

            if (xr.MoveToAttribute("poradi", ""))
                xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1007);

            // Both integer attributes are parsed to BigInteger, so large values are not limited to
            // the range of long.
            if (xr.MoveToAttribute("ne_epscis", ""))
                xr.Try(() => o.ne_epscis = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1008);

            if (xr.MoveToAttribute("ne_dasta", ""))
                xr.Try(() => o.ne_dasta = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1009);

            // Returns the reader from the last attribute to the element itself, which is needed
            // before IsEmptyElement and Depth give the element's values.
            xr.MoveToElement();
            // A self-closing element has no end tag to look for, so only the start notification is
            // sent; otherwise the content is checked first.
            if (!xr.IsEmptyElement)
            {
                int tagDepth = xr.Depth;
                xr.ObjectParsingStart(o);

                // Steps into the element's content; this type allows none, so the next node should
                // be the element's own end tag.
                xr.Read();
                // Any child node or text is an error. After recording it, the reader skips forward
                // until it comes back to the starting depth, which is the matching end tag, so the
                // whole subtree is skipped and parsing does not loop.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 998 });

                    /* Even though there are exceptions, we will still deserialize the rest of the tree.
                       However, we can move to the end of tree, so that no other exceptions are thrown,
                       and to also prevent infinite loop: */
                    while (xr.Read() && xr.Depth != tagDepth)
                    {
                    }
                }
            }
            else
                xr.ObjectParsingStart(o);

            // Moves past the end tag, or past a self-closing element, so the caller continues with
            // the next sibling.
            xr.Read();

            // ObjectParsingEnd always follows the ObjectParsingStart called in one of the two
            // branches above, so the reader sees every start matched by an end.
            xr.ObjectParsingEnd(o);


            return o;
        }

        /// <summary>
        /// Only checks that the reader is on an element start with the given name and namespace; it
        /// does not look at attributes, so a true result does not mean Deserialize will find no
        /// errors.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
          return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// Checks every attribute in a fixed order and reports problems to ctx rather than
        /// throwing. When calledFromDerived is true both context hooks are skipped, leaving
        /// OnBeforeValidate and ctx.Validate to the caller.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // OnBeforeValidate runs before any attribute check, so the context can prepare for
            // this object before violations for it arrive.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

            ValidateKlic(ctx, path);
            ValidateNazev(ctx, path);
            ValidateE_ccode(ctx, path);
            ValidateE_desc(ctx, path);
            ValidateE_csid(ctx, path);
            ValidateE_csver(ctx, path);
            ValidatePlati_od(ctx, path);
            ValidatePlati_do(ctx, path);
            ValidatePoradi(ctx, path);
            ValidateNe_epscis(ctx, path);
            ValidateNe_dasta(ctx, path);

            // The object-level ctx.Validate runs after all attribute checks.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);

        }

        public void ValidateKlic(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {

            if (klic != null)
            {
                if (klic.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 999 });
                if (klic.Length > 32) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "MaxLength", "32", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 999 });
            }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 999 });
        }

        /// <summary>
        /// Optional, so null adds no violation; a non-null value must be 1 to 250 characters, so ""
        /// gives MinLength and 251 characters give MaxLength.
        /// </summary>
        public void ValidateNazev(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {

            if (nazev != null)
            {
                if (nazev.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nazev]", "MinLength", "1", nazev.Length, nazev) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1000 });
                if (nazev.Length > 250) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nazev]", "MaxLength", "250", nazev.Length, nazev) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1000 });
            }

        }

        /// <summary>
        /// Same pattern as nazev with a range of 1 to 32 characters; null is accepted.
        /// </summary>
        public void ValidateE_ccode(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {

            if (e_ccode != null)
            {
                if (e_ccode.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_ccode]", "MinLength", "1", e_ccode.Length, e_ccode) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1001 });
                if (e_ccode.Length > 32) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_ccode]", "MaxLength", "32", e_ccode.Length, e_ccode) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1001 });
            }

        }

        /// <summary>
        /// Allowed length 1 to 250 characters when present.
        /// </summary>
        public void ValidateE_desc(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {

            if (e_desc != null)
            {
                if (e_desc.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_desc]", "MinLength", "1", e_desc.Length, e_desc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1002 });
                if (e_desc.Length > 250) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_desc]", "MaxLength", "250", e_desc.Length, e_desc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1002 });
            }

        }

        public void ValidateE_csid(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {

            if (e_csid != null)
            {
                if (e_csid.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_csid]", "MinLength", "1", e_csid.Length, e_csid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1003 });
                if (e_csid.Length > 80) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_csid]", "MaxLength", "80", e_csid.Length, e_csid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1003 });
            }

        }

        /// <summary>
        /// Allowed length 1 to 32 characters when present.
        /// </summary>
        public void ValidateE_csver(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {

            if (e_csver != null)
            {
                if (e_csver.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_csver]", "MinLength", "1", e_csver.Length, e_csver) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1004 });
                if (e_csver.Length > 32) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_csver]", "MaxLength", "32", e_csver.Length, e_csver) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1004 });
            }

        }

        public void ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {

            if (plati_od != null)
            {
            }

        }

        public void ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {

            if (plati_do != null)
            {
            }

        }

        /// <summary>
        /// Allowed length 1 to 6 characters when present; poradi is held as a string, so its digits
        /// or other content are not checked here.
        /// </summary>
        public void ValidatePoradi(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {

            if (poradi != null)
            {
                if (poradi.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1007 });
                if (poradi.Length > 6) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1007 });
            }

        }

        public void ValidateNe_epscis(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {

            if (ne_epscis != null)
            {
            }

        }

        public void ValidateNe_dasta(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {

            if (ne_dasta != null)
            {
            }

        }
        /// <summary>
        /// Not written to XML or mapped to a database column; it is kept only on the object.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

        /// <summary>
        /// Created lazily on first read, so the AccessControl getter never returns null.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }

        /// <summary>
        /// A separate lazily created instance from AccessControl; reading one does not create the
        /// other.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }


        /// <summary>
        /// Applies one action by matching its path to an attribute name. A null path is treated as
        /// "" and, like any unknown path, matches no case and changes nothing. Each assignment goes
        /// through the setter, so PropertyChanged fires only if the value differs.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            // Strings, dates and integers come from different members of the action's value, so an
            // action must carry the member that matches its path's type.
            switch (action.Path ?? "")
            {
                case @"klic":
                        klic = action.Value._choice_0.StringValue;
                        break;
                case @"nazev":
                        nazev = action.Value._choice_0.StringValue;
                        break;
                case @"e_ccode":
                        e_ccode = action.Value._choice_0.StringValue;
                        break;
                case @"e_desc":
                        e_desc = action.Value._choice_0.StringValue;
                        break;
                case @"e_csid":
                        e_csid = action.Value._choice_0.StringValue;
                        break;
                case @"e_csver":
                        e_csver = action.Value._choice_0.StringValue;
                        break;
                case @"plati_od":
                        plati_od = action.Value._choice_0.DateValue;
                        break;
                case @"plati_do":
                        plati_do = action.Value._choice_0.DateValue;
                        break;
                case @"poradi":
                        poradi = action.Value._choice_0.StringValue;
                        break;
                case @"ne_epscis":
                        ne_epscis = action.Value._choice_0.IntegerValue;
                        break;
                case @"ne_dasta":
                        ne_dasta = action.Value._choice_0.IntegerValue;
                        break;
            }
        }


        /// <summary>
        /// Untyped entry point: a newVersion of another type throws InvalidCastException, while
        /// null passes the cast and reaches the creation branch below.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (global::Dasta4.eldVetaType)newVersion);
        }


        /// <summary>
        /// Returns one update action per attribute whose value differs between this object (old)
        /// and newVersion (new), in the fixed attribute order; equal instances give an empty list.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, global::Dasta4.eldVetaType newVersion)
        {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();

            var oldVersion = this;
            // A null newVersion means this object is new: a create action is added first, followed
            // by updates from a blank object to this one.
            if (newVersion == null)
            {
                // Built with initDefaults false so the baseline has every field null; then every
                // non-null field of this object differs and produces an update. For example, with
                // only klic "A" and nazev "B" set, the list is the create action plus two updates.
                oldVersion = new eldVetaType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                // The recursive call has a non-null newVersion, so it goes through the comparisons
                // below and does not recurse again.
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }


            // Strings compare by value with !=, and nullable dates and integers treat null and a
            // value as different, so setting a field to null also produces an update.
            if (oldVersion.klic != newVersion.klic) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "klic", oldVersion.klic, newVersion.klic);

            if (oldVersion.nazev != newVersion.nazev) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "nazev", oldVersion.nazev, newVersion.nazev);

            if (oldVersion.e_ccode != newVersion.e_ccode) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "e_ccode", oldVersion.e_ccode, newVersion.e_ccode);

            if (oldVersion.e_desc != newVersion.e_desc) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "e_desc", oldVersion.e_desc, newVersion.e_desc);

            if (oldVersion.e_csid != newVersion.e_csid) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "e_csid", oldVersion.e_csid, newVersion.e_csid);

            if (oldVersion.e_csver != newVersion.e_csver) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "e_csver", oldVersion.e_csver, newVersion.e_csver);

            if (oldVersion.plati_od != newVersion.plati_od) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "plati_od", oldVersion.plati_od, newVersion.plati_od);

            if (oldVersion.plati_do != newVersion.plati_do) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "plati_do", oldVersion.plati_do, newVersion.plati_do);

            if (oldVersion.poradi != newVersion.poradi) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "poradi", oldVersion.poradi, newVersion.poradi);

            if (oldVersion.ne_epscis != newVersion.ne_epscis) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "ne_epscis", oldVersion.ne_epscis, newVersion.ne_epscis);

            if (oldVersion.ne_dasta != newVersion.ne_dasta) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "ne_dasta", oldVersion.ne_dasta, newVersion.ne_dasta);

            return actions;
        }


/// <summary>
/// Backing field for klic; protected, so a derived class that writes it directly bypasses change
/// notification.
/// </summary>
protected string _klic;

        [System.Xml.Serialization.XmlAttribute(AttributeName="klic")]
        [System.Runtime.Serialization.DataMember(Name="klic")]
        [obvaRel.Util.Field(Label="klic", MinLength=1, MaxLength=32, Required=true, Optional=false, NodeUri="eldVetaType:klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        public string klic
        {
            get
            {
                return _klic;
            }
            // Assigning the same value again is ignored, so no event fires and listeners see only
            // real changes.
            set
            {
                if (value != _klic)
                {
                    _klic = value;
                    NotifyPropertyChanged();
                }
            }
        }

protected string _nazev;

        [System.Xml.Serialization.XmlAttribute(AttributeName="nazev")]
        [System.Runtime.Serialization.DataMember(Name="nazev")]
        [obvaRel.Util.Field(Label="nazev", MinLength=1, MaxLength=250, Optional=true, NodeUri="eldVetaType:nazev", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(250)]
        public string nazev
        {
            get
            {
                return _nazev;
            }
            set
            {
                if (value != _nazev)
                {
                    _nazev = value;
                    NotifyPropertyChanged();
                }
            }
        }

        protected string _e_ccode;

        [System.Xml.Serialization.XmlAttribute(AttributeName="e_ccode")]
        [System.Runtime.Serialization.DataMember(Name="e_ccode")]
        [obvaRel.Util.Field(Label="e_ccode", MinLength=1, MaxLength=32, Optional=true, NodeUri="eldVetaType:e_ccode", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        public string e_ccode
        {
            get
            {
                return _e_ccode;
            }
            set
            {
                if (value != _e_ccode)
                {
                    _e_ccode = value;
                    NotifyPropertyChanged();
                }
            }
        }

        protected string _e_desc;

        [System.Xml.Serialization.XmlAttribute(AttributeName="e_desc")]
        [System.Runtime.Serialization.DataMember(Name="e_desc")]
        [obvaRel.Util.Field(Label="e_desc", MinLength=1, MaxLength=250, Optional=true, NodeUri="eldVetaType:e_desc", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(250)]
        public string e_desc
        {
            get
            {
                return _e_desc;
            }
            set
            {
                if (value != _e_desc)
                {
                    _e_desc = value;
                    NotifyPropertyChanged();
                }
            }
        }

        protected string _e_csid;

        [System.Xml.Serialization.XmlAttribute(AttributeName="e_csid")]
        [System.Runtime.Serialization.DataMember(Name="e_csid")]
        [obvaRel.Util.Field(Label="e_csid", MinLength=1, MaxLength=80, Optional=true, NodeUri="eldVetaType:e_csid", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        public string e_csid
        {
            get
            {
                return _e_csid;
            }
            set
            {
                if (value != _e_csid)
                {
                    _e_csid = value;
                    NotifyPropertyChanged();
                }
            }
        }

        protected string _e_csver;

        [System.Xml.Serialization.XmlAttribute(AttributeName="e_csver")]
        [System.Runtime.Serialization.DataMember(Name="e_csver")]
        [obvaRel.Util.Field(Label="e_csver", MinLength=1, MaxLength=32, Optional=true, NodeUri="eldVetaType:e_csver", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        public string e_csver
        {
            get
            {
                return _e_csver;
            }
            set
            {
                if (value != _e_csver)
                {
                    _e_csver = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Has no XmlAttribute marker, unlike the string fields; the XML form is produced by
        /// Serialize and Deserialize, which convert it through the Date type.
        /// </summary>
        protected obvaRel.Xsd.AtomicTypes.Date? _plati_od;

        [System.Runtime.Serialization.DataMember(Name="plati_od")]
        [obvaRel.Util.Field(Label="plati_od", Optional=true, NodeUri="eldVetaType:plati_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public obvaRel.Xsd.AtomicTypes.Date? plati_od
        {
            get
            {
                return _plati_od;
            }
            set
            {
                if (value != _plati_od)
                {
                    _plati_od = value;
                    NotifyPropertyChanged();
                }
            }
        }

        protected obvaRel.Xsd.AtomicTypes.Date? _plati_do;

        [System.Runtime.Serialization.DataMember(Name="plati_do")]
        [obvaRel.Util.Field(Label="plati_do", Optional=true, NodeUri="eldVetaType:plati_do", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public obvaRel.Xsd.AtomicTypes.Date? plati_do
        {
            get
            {
                return _plati_do;
            }
            set
            {
                if (value != _plati_do)
                {
                    _plati_do = value;
                    NotifyPropertyChanged();
                }
            }
        }

        protected string _poradi;

        [System.Xml.Serialization.XmlAttribute(AttributeName="poradi")]
        [System.Runtime.Serialization.DataMember(Name="poradi")]
        [obvaRel.Util.Field(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="eldVetaType:poradi", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(6)]
        public string poradi
        {
            get
            {
                return _poradi;
            }
            set
            {
                if (value != _poradi)
                {
                    _poradi = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// BigInteger? so any size of integer read from XML fits; null means the attribute is
        /// absent.
        /// </summary>
        protected System.Numerics.BigInteger? _ne_epscis;

        [System.Runtime.Serialization.DataMember(Name="ne_epscis")]
        [obvaRel.Util.Field(Label="ne_epscis", Optional=true, NodeUri="eldVetaType:ne_epscis", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public System.Numerics.BigInteger? ne_epscis
        {
            get
            {
                return _ne_epscis;
            }
            set
            {
                if (value != _ne_epscis)
                {
                    _ne_epscis = value;
                    NotifyPropertyChanged();
                }
            }
        }

        protected System.Numerics.BigInteger? _ne_dasta;

        [System.Runtime.Serialization.DataMember(Name="ne_dasta")]
        [obvaRel.Util.Field(Label="ne_dasta", Optional=true, NodeUri="eldVetaType:ne_dasta", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public System.Numerics.BigInteger? ne_dasta
        {
            get
            {
                return _ne_dasta;
            }
            set
            {
                if (value != _ne_dasta)
                {
                    _ne_dasta = value;
                    NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Link to the owning object, set by whoever builds the tree; the setter raises no change
        /// notification.
        /// </summary>
        private object _parentObject;

        [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.DataMember(Name = "__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "eldVetaType:__Parent")]
        public object __Parent
        {
            get
            {
                return _parentObject;
            }
            set
            {
                _parentObject = value;
            }
        }

        /// <summary>
        /// The first call for a given destination copies and runs AfterCopy; if the destination is
        /// already in ctx.DestInstances it is returned unchanged, so repeated references are copied
        /// only once.
        /// </summary>
        public global::Dasta4.eldVetaType CopyTo(global::Dasta4.eldVetaType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest)) return dest;

            // Copies through the destination's setters, so the destination fires PropertyChanged
            // for each field that differs from its current value.
            CopyToAtomic(dest);

            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Copies into a fresh instance with a new context; the result is returned as object, so
        /// callers cast it back to eldVetaType.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new global::Dasta4.eldVetaType(), new MappingContext());
        }

        /// <summary>
        /// Copies the eleven attribute values only; Block, AccessControl and __Parent are not
        /// copied.
        /// </summary>
        public global::Dasta4.eldVetaType CopyToAtomic(global::Dasta4.eldVetaType dest)
        {
            dest.klic = this.klic;
            dest.nazev = this.nazev;
            dest.e_ccode = this.e_ccode;
            dest.e_desc = this.e_desc;
            dest.e_csid = this.e_csid;
            dest.e_csver = this.e_csver;
            dest.plati_od = this.plati_od;
            dest.plati_do = this.plati_do;
            dest.poradi = this.poradi;
            dest.ne_epscis = this.ne_epscis;
            dest.ne_dasta = this.ne_dasta;
            return dest;
        }

        /// <summary>
        /// Joins the non-empty values with ", " in attribute order. Null strings become "", and
        /// Nullable ToString gives "" for an empty date or integer, so both are dropped; with only
        /// klic "A" and poradi "3" set, the result is "A, 3".
        /// </summary>
        public override string ToString()
        {
            return obvaRel.Util.LinqUtil.Join(new[] { klic ?? "", nazev ?? "", e_ccode ?? "", e_desc ?? "", e_csid ?? "", e_csver ?? "", this.plati_od.ToString() ?? "", this.plati_do.ToString() ?? "", poradi ?? "", this.ne_epscis.ToString() ?? "", this.ne_dasta.ToString() ?? "" }.Where(o => o != ""), ", ");
        }

        /// <summary>
        /// Builds a tree node with one child per attribute that is set. A context records which
        /// objects already have nodes, and without one a new MappingContextBase is used, so each
        /// call then starts its own mapping.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {

            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();

            // A caller can pass an existing node to fill; otherwise a new node named eldVetaType
            // is made.
            if (_n == null)
                _n = new obvaRel.Xsd.Node { Name = "eldVetaType" };

            obvaRel.Xsd.Node typeNode;
            // If this object was already mapped in this context, its earlier node's children are
            // added to _n and mapping stops, so an object reached twice is not built again.
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }

            // Registers the node before adding children, so a later lookup of this object in the
            // same context finds it.
            ctx.AddNode(this, _n);

            // klic is always added, even when null, with an empty Value and MinOccurs 1 to match
            // its required status; the other attributes are added only when non-null.
            _n.Add(new obvaRel.Xsd.Node { Name = "klic", Label = "klic", Value = (klic ?? ""), ValueObj = klic, MinOccurs = 1, MaxOccurs = 1 });

            if (nazev != null)
                _n.Add(new obvaRel.Xsd.Node { Name = "nazev", Label = "nazev", Value = (nazev ?? ""), ValueObj = nazev, MinOccurs = 0, MaxOccurs = 1 });

            if (e_ccode != null)
                _n.Add(new obvaRel.Xsd.Node { Name = "e_ccode", Label = "e_ccode", Value = (e_ccode ?? ""), ValueObj = e_ccode, MinOccurs = 0, MaxOccurs = 1 });

            if (e_desc != null)
                _n.Add(new obvaRel.Xsd.Node { Name = "e_desc", Label = "e_desc", Value = (e_desc ?? ""), ValueObj = e_desc, MinOccurs = 0, MaxOccurs = 1 });

            if (e_csid != null)
                _n.Add(new obvaRel.Xsd.Node { Name = "e_csid", Label = "e_csid", Value = (e_csid ?? ""), ValueObj = e_csid, MinOccurs = 0, MaxOccurs = 1 });

            if (e_csver != null)
                _n.Add(new obvaRel.Xsd.Node { Name = "e_csver", Label = "e_csver", Value = (e_csver ?? ""), ValueObj = e_csver, MinOccurs = 0, MaxOccurs = 1 });

            // String.Concat formats the nullable date as text; the null check above means it
            // always has a value here.
            if (plati_od != null)
                _n.Add(new obvaRel.Xsd.Node { Name = "plati_od", Label = "plati_od", Value = String.Concat(plati_od), ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1 });

            if (plati_do != null)
                _n.Add(new obvaRel.Xsd.Node { Name = "plati_do", Label = "plati_do", Value = String.Concat(plati_do), ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });

            if (poradi != null)
                _n.Add(new obvaRel.Xsd.Node { Name = "poradi", Label = "poradi", Value = (poradi ?? ""), ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 });

            if (ne_epscis != null)
                _n.Add(new obvaRel.Xsd.Node { Name = "ne_epscis", Label = "ne_epscis", Value = String.Concat(ne_epscis), ValueObj = ne_epscis, MinOccurs = 0, MaxOccurs = 1 });

            if (ne_dasta != null)
                _n.Add(new obvaRel.Xsd.Node { Name = "ne_dasta", Label = "ne_dasta", Value = String.Concat(ne_dasta), ValueObj = ne_dasta, MinOccurs = 0, MaxOccurs = 1 });

            // ValueObj of the parent node points back to this object, so code holding the node can
            // reach the instance it came from.
            _n.ValueObj = this;
            return _n;
        }
    }
}
