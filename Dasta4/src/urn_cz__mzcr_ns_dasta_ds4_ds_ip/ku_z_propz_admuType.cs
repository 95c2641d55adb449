/*
 * Models one administrative-data block made of optional and required worker, workplace and date
 * sub-blocks plus four string codes. Each member is a property whose setter sets itself as the
 * child's __Parent and raises PropertyChanged. Serialize and Deserialize write and read the child
 * elements in one fixed sequence, and Validate walks the same order, reporting missing required
 * members and facet violations to a ValidationContext. GetActions turns the difference between two
 * instances into document actions, and ProcessDocumentAction applies such actions by member name.
 * CopyTo, Clone and ToNode walk the same members, using a context to handle instances reached more
 * than once.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    using System;
    using System.Linq;
    using obvaRel.Util;
    using System.Xml.Serialization;
    using obvaRel.Xsd;
    using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using ValidationContext = obvaRel.Xsd.ValidationContext;

    /// <summary>
    /// The Required, MinLength, MaxLength and Enumeration values declared on the schema properties
    /// below are the same rules the Validate methods enforce in code. The one exception is
    /// __Parent, which is marked Required but is never checked.
    /// </summary>
    [DataContract(Name = "ku_z_propz_admuType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [FieldAttribute(Label = "*ku_z_propz_admu - propouštěcí zpráva - administrativní údaje", Description = "Propouštěcí zpráva pacienta - A.1 - administrativní údaje (povinné)", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_admuType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    public class ku_z_propz_admuType : INativeSerializable, IValidatable, IVersioned<ku_z_propz_admuType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Parameterless construction always runs InitDefaults, so Clone and Deserialize, which
        /// both use this constructor, start from an object whose four defaulted sub-blocks already
        /// exist.
        /// </summary>
        public ku_z_propz_admuType()
        {
            InitDefaults();
        }

        /// <summary>
        /// Passing false leaves every member null; GetActions relies on this to build an empty
        /// baseline when it describes a newly created block.
        /// </summary>
        public ku_z_propz_admuType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }


        /// <summary>
        /// Creates empty instances for a_pracovnik, a_pracoviste, dat_a_mod and dat_dokum, the
        /// object-typed members that validation reports as Required. The required strings
        /// kat_dokum, stav_dokum and spr_dokum get no default, so a freshly built block still fails
        /// validation until they are set. The assignments go through the property setters, so each
        /// new child gets this object as __Parent.
        /// </summary>
        public virtual void InitDefaults()
        {
            this.a_pracovnik = new pracovnikType();
            this.a_pracoviste = new pracovisteType();
            this.dat_a_mod = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
            this.dat_dokum = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
        }

        /// <summary>
        /// Backing delegate for PropertyChanged; the accessors below never modify it in place but
        /// swap in a newly combined delegate atomically.
        /// </summary>
        private PropertyChangedEventHandler PropertyChangedPrivate;

        public event PropertyChangedEventHandler PropertyChanged
        {

            // Subscribes without a lock: the handler is combined with a snapshot of the current
            // delegate, and CompareExchange stores the result only if the field still holds that
            // snapshot. If another thread changed the field in between, CompareExchange returns
            // the newer delegate, so prev no longer equals act. The loop then retries with the
            // fresh value, and no concurrent subscription is lost.
            add
            {

                var prev = this.PropertyChangedPrivate;
                PropertyChangedEventHandler act;
                do
                {

                    act = prev;
                    var newobj = (PropertyChangedEventHandler)global::System.Delegate.Combine(act, value);
                    prev = global::System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.PropertyChangedPrivate, newobj, act);

                } while (prev != act);
            }

            // Uses the same compare-and-swap loop as add, but with Delegate.Remove. Removing a
            // handler that is not subscribed leaves the list as it was, and removing the last
            // handler leaves the field null.
            remove
            {
                var prev = this.PropertyChangedPrivate;
                PropertyChangedEventHandler act;
                do
                {

                    act = prev;
                    var newobj = (PropertyChangedEventHandler)global::System.Delegate.Remove(act, value);
                    prev = global::System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.PropertyChangedPrivate, newobj, act);

                } while (prev != act);
            }

        }

        /// <summary>
        /// Raises PropertyChanged, then forwards an event with the same name to NotifyListener. Any
        /// exception thrown by a subscriber is caught and written to Trace, so a failing handler
        /// cannot abort the setter that called this method, and NotifyListener still runs. The
        /// setters in this class pass their names explicitly; CallerMemberName fills the name only
        /// when a caller omits it.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {

                if (this.PropertyChangedPrivate != null)
                    this.PropertyChangedPrivate(this, new PropertyChangedEventArgs(propertyName));

            }
            catch (Exception e)
            {
                global::System.Diagnostics.Trace.WriteLine(e.ToString());
            }

            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes each member as a child element in the block's namespace, in the same sequence
        /// that Deserialize checks. Deserialize looks for each element only once, in turn, so
        /// changing the order here produces output it cannot read back fully. Object members go
        /// through WriteSerializableElement and the four strings through WriteElement. No wrapping
        /// element is written; SerializeAsElement adds one.
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw)
        {
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.p_pracovnik, "p_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.p_pracoviste, "p_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.a_pracovnik, "a_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.a_pracoviste, "a_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_a_mod, "dat_a_mod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.o_pracovnik, "o_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.o_pracoviste, "o_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_overeni, "dat_overeni", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.z_pracovnik, "z_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.z_pracoviste, "z_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_autorizace, "dat_autorizace", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            global::obvaRel.Util.XmlUtil.WriteElement(xw, this.kat_dokum, "kat_dokum", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            global::obvaRel.Util.XmlUtil.WriteElement(xw, this.stav_dokum, "stav_dokum", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_dokum, "dat_dokum", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            global::obvaRel.Util.XmlUtil.WriteElement(xw, this.verze_dokum, "verze_dokum", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            global::obvaRel.Util.XmlUtil.WriteElement(xw, this.spr_dokum, "spr_dokum", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }

        /// <summary>
        /// Wraps Serialize in start and end tags named after the type, for writing this block on
        /// its own rather than as a named child of another element.
        /// </summary>
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("ku_z_propz_admuType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Reads one element, starting with the reader on its start tag, and returns the populated
        /// object, leaving the reader on the node after the element's end. Problems are passed to
        /// xr.AddException together with the schema location instead of being thrown here, and
        /// parsing continues after them.
        /// </summary>
        public static ku_z_propz_admuType Deserialize(XmlReaderEx xr)
        {
            // Only the element's first attribute is examined. Namespace declarations and XML
            // Schema instance attributes are accepted; any other attribute is reported as
            // unexpected.
            if (xr.MoveToFirstAttribute())
            {

                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
                    xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2785 });
            }

            // The default constructor runs InitDefaults, so a_pracovnik, a_pracoviste, dat_a_mod
            // and dat_dokum start as empty instances and keep them if the matching child element
            // is absent from the input.
            var o = new ku_z_propz_admuType();
            // Moves back from the attribute to the element node, so that IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {

                // Remembers the element's own depth. After an unexpected child, the loop below
                // reads forward until the reader is back at this depth, which inside the element
                // can only be its end tag.
                var __d = xr.Depth;
                // Registers o with the reader before its children are read; the matching
                // ObjectParsingEnd comes after the final Read. The empty-element branch makes the
                // same start call, so every parsed object is bracketed the same way.
                xr.ObjectParsingStart(o);
                // Moves from the start tag onto the first child node.
                xr.Read();

                // Children are matched strictly in sequence: each check tests only the current
                // node, and a successful Deserialize leaves the reader on the next sibling for the
                // following check. A missing element is passed over. An out-of-order element is
                // never matched. For example, with a_pracovnik placed before p_pracovnik,
                // a_pracovnik is read, then every later check fails on p_pracovnik, and control
                // reaches the end-tag check below.
                if (pracovnikType.CanDeserialize(xr, "p_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.p_pracovnik = pracovnikType.Deserialize(xr);

                if (pracovisteType.CanDeserialize(xr, "p_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.p_pracoviste = pracovisteType.Deserialize(xr);

                if (pracovnikType.CanDeserialize(xr, "a_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.a_pracovnik = pracovnikType.Deserialize(xr);

                if (pracovisteType.CanDeserialize(xr, "a_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.a_pracoviste = pracovisteType.Deserialize(xr);

                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_a_mod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.dat_a_mod = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);

                if (pracovnikType.CanDeserialize(xr, "o_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.o_pracovnik = pracovnikType.Deserialize(xr);

                if (pracovisteType.CanDeserialize(xr, "o_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.o_pracoviste = pracovisteType.Deserialize(xr);

                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_overeni", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.dat_overeni = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);

                if (pracovnikType.CanDeserialize(xr, "z_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.z_pracovnik = pracovnikType.Deserialize(xr);

                if (pracovisteType.CanDeserialize(xr, "z_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.z_pracoviste = pracovisteType.Deserialize(xr);

                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_autorizace", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.dat_autorizace = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);

                // A scalar string is read as element text only when the name and namespace match
                // and SkipNill returns false. The read runs inside xr.Try together with the schema
                // location used for error reporting.
                if (xr.IsElement("kat_dokum", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() => o.kat_dokum = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2798);

                if (xr.IsElement("stav_dokum", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() => o.stav_dokum = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2799);

                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_dokum", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.dat_dokum = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);

                if (xr.IsElement("verze_dokum", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() => o.verze_dokum = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2809);

                if (xr.IsElement("spr_dokum", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() => o.spr_dokum = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2810);

                // Anything other than this element's end tag here is a child that did not fit the
                // sequence. It is reported once, and all remaining content up to the end tag is
                // read past without being parsed.
                if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2785 });
                    // Stops when Read returns false at the end of input, or when the reader
                    // returns to depth __d, which is this element's end tag.
                    while (xr.Read() && xr.Depth != __d) { }
                }
            }
            else
                xr.ObjectParsingStart(o);

            // Consumes the end tag, or the self-closing element in the empty case, so the caller's
            // next check sees the following sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Returns true only when the reader is on a start element whose local name and namespace
        /// both equal the arguments. An end tag with that name, or the same name in another
        /// namespace, gives false. The child types' CanDeserialize is called the same way in
        /// Deserialize above.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// Runs the member checks in schema order; each check adds violations to ctx rather than
        /// throwing. When a derived type's Validate calls this one with calledFromDerived set to
        /// true, the OnBeforeValidate and ctx.Validate hooks are skipped here, so they fire once,
        /// from the derived call. The path is the parent's location, and each member check appends
        /// '/Q{ns}name' to it.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateP_pracovnik(ctx, path);
            this.ValidateP_pracoviste(ctx, path);
            this.ValidateA_pracovnik(ctx, path);
            this.ValidateA_pracoviste(ctx, path);
            this.ValidateDat_a_mod(ctx, path);
            this.ValidateO_pracovnik(ctx, path);
            this.ValidateO_pracoviste(ctx, path);
            this.ValidateDat_overeni(ctx, path);
            this.ValidateZ_pracovnik(ctx, path);
            this.ValidateZ_pracoviste(ctx, path);
            this.ValidateDat_autorizace(ctx, path);
            this.ValidateKat_dokum(ctx, path);
            this.ValidateStav_dokum(ctx, path);
            this.ValidateDat_dokum(ctx, path);
            this.ValidateVerze_dokum(ctx, path);
            this.ValidateSpr_dokum(ctx, path);
            // Runs after every member check has added its violations, so ctx.Validate is reached
            // only once all member results for this object are in.
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Optional member: a null value reports nothing. When present, the child validates itself
        /// under the extended path with anonymous set to false. For path 'root' the child sees
        /// 'root/Q{ns}p_pracovnik', where ns is the block's namespace; with a null path the prefix
        /// and slash are left out and the child sees 'Q{ns}p_pracovnik'.
        /// </summary>
        public void ValidateP_pracovnik(ValidationContext ctx, string path = null)
        {
            if (this.p_pracovnik != null)
            {
                var we256 = this.p_pracovnik;
                we256.Validate(ctx, ((path != null)
                            ? (path + "/")
                            : "")
                            + "Q{"
                            + "urn:cz-mzcr:ns:dasta:ds4:ds_ip"
                            + "}p_pracovnik", false);
            }
        }

        /// <summary>
        /// Follows the same optional pattern as ValidateP_pracovnik, here for p_pracoviste; a null
        /// value produces no violation.
        /// </summary>
        public void ValidateP_pracoviste(ValidationContext ctx, string path = null)
        {
            if (this.p_pracoviste != null)
            {
                var we257 = this.p_pracoviste;
                we257.Validate(ctx, ((path != null)
                            ? (path + "/")
                            : "")
                            + "Q{"
                            + "urn:cz-mzcr:ns:dasta:ds4:ds_ip"
                            + "}p_pracoviste", false);
            }
        }

        /// <summary>
        /// Required member: a null value yields a 'Required' violation at path +
        /// '/Q{ns}a_pracovnik', and no child is visited. Because InitDefaults fills this member,
        /// the violation appears only after the member was set to null explicitly, by a delete
        /// action, or by copying from a source where it is null.
        /// </summary>
        public void ValidateA_pracovnik(ValidationContext ctx, string path = null)
        {
            if (this.a_pracovnik != null)
            {
                var we258 = this.a_pracovnik;
                we258.Validate(ctx, ((path != null)
                            ? (path + "/")
                            : "")
                            + "Q{"
                            + "urn:cz-mzcr:ns:dasta:ds4:ds_ip"
                            + "}a_pracovnik", false);
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "/Q{" + "urn:cz-mzcr:ns:dasta:ds4:ds_ip" + "}a_pracovnik", "Required")
                                         {
                                             XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                             XsdLineNr = 2789
                                         });
        }

        /// <summary>
        /// Required, like a_pracovnik. The violation path is built by plain concatenation, so a
        /// null path gives '/Q{ns}a_pracoviste' with a leading slash.
        /// </summary>
        public void ValidateA_pracoviste(ValidationContext ctx, string path = null)
        {
            if (this.a_pracoviste != null)
            {
                var we259 = this.a_pracoviste;
                we259.Validate(ctx, ((path != null)
                            ? (path + "/")
                            : "")
                            + "Q{"
                            + "urn:cz-mzcr:ns:dasta:ds4:ds_ip"
                            + "}a_pracoviste", false);
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "/Q{" + "urn:cz-mzcr:ns:dasta:ds4:ds_ip" + "}a_pracoviste", "Required")
                                         {
                                             XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                             XsdLineNr = 2790
                                         });
        }

        /// <summary>
        /// Required date block. A present value is validated by the date type itself, so its own
        /// content rules are enforced there rather than here.
        /// </summary>
        public void ValidateDat_a_mod(ValidationContext ctx, string path = null)
        {
            if (this.dat_a_mod != null)
            {
                var we260 = this.dat_a_mod;
                we260.Validate(ctx, ((path != null)
                            ? (path + "/")
                            : "")
                            + "Q{"
                            + "urn:cz-mzcr:ns:dasta:ds4:ds_ip"
                            + "}dat_a_mod", false);
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "/Q{" + "urn:cz-mzcr:ns:dasta:ds4:ds_ip" + "}dat_a_mod", "Required")
                                         {
                                             XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                             XsdLineNr = 2791
                                         });
        }

        /// <summary>
        /// Optional; o_pracovnik is checked only when set.
        /// </summary>
        public void ValidateO_pracovnik(ValidationContext ctx, string path = null)
        {
            if (this.o_pracovnik != null)
            {
                var we261 = this.o_pracovnik;
                we261.Validate(ctx, ((path != null)
                            ? (path + "/")
                            : "")
                            + "Q{"
                            + "urn:cz-mzcr:ns:dasta:ds4:ds_ip"
                            + "}o_pracovnik", false);
            }
        }

        /// <summary>
        /// Optional; o_pracoviste is checked only when set, under its own path segment.
        /// </summary>
        public void ValidateO_pracoviste(ValidationContext ctx, string path = null)
        {
            if (this.o_pracoviste != null)
            {
                var we262 = this.o_pracoviste;
                we262.Validate(ctx, ((path != null)
                            ? (path + "/")
                            : "")
                            + "Q{"
                            + "urn:cz-mzcr:ns:dasta:ds4:ds_ip"
                            + "}o_pracoviste", false);
            }
        }

        /// <summary>
        /// Optional date block; a null value is accepted without a violation.
        /// </summary>
        public void ValidateDat_overeni(ValidationContext ctx, string path = null)
        {
            if (this.dat_overeni != null)
            {
                var we263 = this.dat_overeni;
                we263.Validate(ctx, ((path != null)
                            ? (path + "/")
                            : "")
                            + "Q{"
                            + "urn:cz-mzcr:ns:dasta:ds4:ds_ip"
                            + "}dat_overeni", false);
            }
        }

        /// <summary>
        /// Optional; z_pracovnik is delegated to the worker type's own Validate only when present.
        /// </summary>
        public void ValidateZ_pracovnik(ValidationContext ctx, string path = null)
        {
            if (this.z_pracovnik != null)
            {
                var we264 = this.z_pracovnik;
                we264.Validate(ctx, ((path != null)
                            ? (path + "/")
                            : "")
                            + "Q{"
                            + "urn:cz-mzcr:ns:dasta:ds4:ds_ip"
                            + "}z_pracovnik", false);
            }
        }

        /// <summary>
        /// Optional; z_pracoviste follows the same presence-only pattern.
        /// </summary>
        public void ValidateZ_pracoviste(ValidationContext ctx, string path = null)
        {
            if (this.z_pracoviste != null)
            {
                var we265 = this.z_pracoviste;
                we265.Validate(ctx, ((path != null)
                            ? (path + "/")
                            : "")
                            + "Q{"
                            + "urn:cz-mzcr:ns:dasta:ds4:ds_ip"
                            + "}z_pracoviste", false);
            }
        }

        /// <summary>
        /// Optional date block, with the same pattern as dat_overeni.
        /// </summary>
        public void ValidateDat_autorizace(ValidationContext ctx, string path = null)
        {
            if (this.dat_autorizace != null)
            {
                var we266 = this.dat_autorizace;
                we266.Validate(ctx, ((path != null)
                            ? (path + "/")
                            : "")
                            + "Q{"
                            + "urn:cz-mzcr:ns:dasta:ds4:ds_ip"
                            + "}dat_autorizace", false);
            }
        }

        /// <summary>
        /// Required string limited to 1 to 8 characters; both limits are checked on their own. An
        /// empty string gives a MinLength violation, a 9-character code gives MaxLength, and
        /// '1234567' passes. Each violation carries the limit, the actual length and the value.
        /// Length counts UTF-16 code units, as string.Length does.
        /// </summary>
        public void ValidateKat_dokum(ValidationContext ctx, string path = null)
        {
            if (this.kat_dokum != null)
            {
                if ((this.kat_dokum.Length < 1))
                    ctx.AddViolation(new SchemaViolation(path + "/Q{" + "urn:cz-mzcr:ns:dasta:ds4:ds_ip" + "}kat_dokum", "MinLength", "1", this.kat_dokum.Length, this.kat_dokum)
                                             {
                                                 XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                                 XsdLineNr = 2798
                                             });

                // The lower and upper bounds cannot both fail at once, so a value produces at most
                // one length violation.
                if ((this.kat_dokum.Length > 8))
                    ctx.AddViolation(new SchemaViolation(path + "/Q{" + "urn:cz-mzcr:ns:dasta:ds4:ds_ip" + "}kat_dokum", "MaxLength", "8", this.kat_dokum.Length, this.kat_dokum)
                                             {
                                                 XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                                 XsdLineNr = 2798
                                             });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "/Q{" + "urn:cz-mzcr:ns:dasta:ds4:ds_ip" + "}kat_dokum", "Required")
                                         {
                                             XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                             XsdLineNr = 2798
                                         });
        }

        /// <summary>
        /// Required code limited to exactly 'P', 'F' or 'Z'. Contains on a string array uses
        /// ordinal, case-sensitive equality, so 'p' or 'F ' with a trailing space is reported as an
        /// Enumeration violation that carries the offending value.
        /// </summary>
        public void ValidateStav_dokum(ValidationContext ctx, string path = null)
        {
            if (this.stav_dokum != null)
            {
                System.String[] enums = new System.String[] { "P", "F", "Z" };
                if (!enums.Contains(this.stav_dokum ?? ""))
                    ctx.AddViolation(new SchemaViolation(path + "/Q{" + "urn:cz-mzcr:ns:dasta:ds4:ds_ip" + "}stav_dokum", "Enumeration", "new []{\"P\", \"F\", \"Z\"}", this.stav_dokum, this.stav_dokum)
                                             {
                                                 XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                                 XsdLineNr = 2799
                                             });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "/Q{" + "urn:cz-mzcr:ns:dasta:ds4:ds_ip" + "}stav_dokum", "Required")
                                         {
                                             XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                             XsdLineNr = 2799
                                         });
        }

        /// <summary>
        /// Required date block, handled like dat_a_mod. InitDefaults supplies an instance, so a
        /// fresh object passes the presence check.
        /// </summary>
        public void ValidateDat_dokum(ValidationContext ctx, string path = null)
        {
            if (this.dat_dokum != null)
            {
                var we267 = this.dat_dokum;
                we267.Validate(ctx, ((path != null)
                            ? (path + "/")
                            : "")
                            + "Q{"
                            + "urn:cz-mzcr:ns:dasta:ds4:ds_ip"
                            + "}dat_dokum", false);
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "/Q{" + "urn:cz-mzcr:ns:dasta:ds4:ds_ip" + "}dat_dokum", "Required")
                                         {
                                             XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                             XsdLineNr = 2808
                                         });
        }

        /// <summary>
        /// Optional string with no content rule checked here; both null and any value are accepted.
        /// </summary>
        public void ValidateVerze_dokum(ValidationContext ctx, string path = null)
        {
            if (this.verze_dokum != null)
            {
            }
        }

        /// <summary>
        /// Required string with only a presence check; any non-null value, including the empty
        /// string, passes.
        /// </summary>
        public void ValidateSpr_dokum(ValidationContext ctx, string path = null)
        {
            if (this.spr_dokum != null)
            {
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "/Q{" + "urn:cz-mzcr:ns:dasta:ds4:ds_ip" + "}spr_dokum", "Required")
                                         {
                                             XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                             XsdLineNr = 2810
                                         });
        }

        ///<summary>Datová vrstva - blok dat_*, atd. (element Block je deklarován v ds_ext-5.0.0.xsd)</summary>        
        [NotMapped]
        [XmlIgnore]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

        /// <summary>
        /// These backing fields are created on first read of AccessControl or AccessControlPrev, so
        /// those getters never return null. Neither field is serialized, copied, compared or shown
        /// in the node tree by the methods in this class.
        /// </summary>
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        ///<summary>Řízení přístupu (element AccessControl je deklarován v ds_ext-5.0.0.xsd)</summary>        
        [NotMapped]
        [XmlIgnore()]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return this._AccessControl ?? (this._AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }

        ///<summary>Poslední záchytný bod pro možnost hledat ACL pravidla pro nekompatibilní verze</summary>
        [NotMapped]
        [XmlIgnore()]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return this._AccessControlPrev ?? (this._AccessControlPrev = new https___ezprava_net_xsd.AccessControl()); } }

        /// <summary>
        /// Applies one action addressed by member name. A null Path is treated as an empty string;
        /// such a path, or any name not listed, falls out of the switch with no change and no
        /// error. Object members accept 'delete', 'set' and 'update'; any other kind throws.
        /// Assignments go through the setters, so a new child gets this object as __Parent and
        /// PropertyChanged fires.
        /// </summary>
        public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action)
        {
            switch (action.Path ?? "")
            {

                case "p_pracovnik":
                    // 'update' passes the existing child instance and the action's child blocks to
                    // ApplyChanges, leaving the reference unchanged. 'set' replaces the reference
                    // with the value built by GetValue, and 'delete' clears it.
                    if (action.ActionKind == "delete") this.p_pracovnik = null;
                    else if (action.ActionKind == "set") this.p_pracovnik = UtilIVersioned.GetValue<pracovnikType>(action);
                    else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<pracovnikType>(action.ChildBlocks, this.p_pracovnik);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);

                    return;

                case "p_pracoviste":
                    if (action.ActionKind == "delete") this.p_pracoviste = null;
                    else if (action.ActionKind == "set") this.p_pracoviste = UtilIVersioned.GetValue<pracovisteType>(action);
                    else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<pracovisteType>(action.ChildBlocks, this.p_pracoviste);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);

                    return;

                case "a_pracovnik":
                    if (action.ActionKind == "delete") this.a_pracovnik = null;
                    else if (action.ActionKind == "set") this.a_pracovnik = UtilIVersioned.GetValue<pracovnikType>(action);
                    else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<pracovnikType>(action.ChildBlocks, this.a_pracovnik);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);

                    return;

                case "a_pracoviste":
                    if (action.ActionKind == "delete") this.a_pracoviste = null;
                    else if (action.ActionKind == "set") this.a_pracoviste = UtilIVersioned.GetValue<pracovisteType>(action);
                    else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<pracovisteType>(action.ChildBlocks, this.a_pracoviste);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);

                    return;

                case "dat_a_mod":
                    // dat_a_mod is required by validation, but 'delete' still sets it to null. The
                    // missing member is then reported by the next Validate call rather than
                    // refused here.
                    if (action.ActionKind == "delete") this.dat_a_mod = null;
                    else if (action.ActionKind == "set") this.dat_a_mod = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
                    else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.dat_a_mod);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);

                    return;

                case "o_pracovnik":
                    if (action.ActionKind == "delete") this.o_pracovnik = null;
                    else if (action.ActionKind == "set") this.o_pracovnik = UtilIVersioned.GetValue<pracovnikType>(action);
                    else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<pracovnikType>(action.ChildBlocks, this.o_pracovnik);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);

                    return;

                case "o_pracoviste":
                    if (action.ActionKind == "delete") this.o_pracoviste = null;
                    else if (action.ActionKind == "set") this.o_pracoviste = UtilIVersioned.GetValue<pracovisteType>(action);
                    else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<pracovisteType>(action.ChildBlocks, this.o_pracoviste);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);

                    return;

                case "dat_overeni":
                    if (action.ActionKind == "delete") this.dat_overeni = null;
                    else if (action.ActionKind == "set") this.dat_overeni = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
                    else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.dat_overeni);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);

                    return;

                case "z_pracovnik":
                    if (action.ActionKind == "delete") this.z_pracovnik = null;
                    else if (action.ActionKind == "set") this.z_pracovnik = UtilIVersioned.GetValue<pracovnikType>(action);
                    else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<pracovnikType>(action.ChildBlocks, this.z_pracovnik);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);

                    return;

                case "z_pracoviste":
                    if (action.ActionKind == "delete") this.z_pracoviste = null;
                    else if (action.ActionKind == "set") this.z_pracoviste = UtilIVersioned.GetValue<pracovisteType>(action);
                    else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<pracovisteType>(action.ChildBlocks, this.z_pracoviste);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);

                    return;

                case "dat_autorizace":
                    if (action.ActionKind == "delete") this.dat_autorizace = null;
                    else if (action.ActionKind == "set") this.dat_autorizace = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
                    else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.dat_autorizace);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);

                    return;

                case "kat_dokum":
                    // String members ignore ActionKind: the value is always read from
                    // Value._choice_0.StringValue, whatever kind the action has.
                    this.kat_dokum = action.Value._choice_0.StringValue;
                    return;

                case "stav_dokum":
                    // The code is stored without checking it against P, F and Z; a value outside
                    // the list is caught only by ValidateStav_dokum.
                    this.stav_dokum = action.Value._choice_0.StringValue;
                    return;

                case "dat_dokum":
                    // Uses the same three-way handling as dat_a_mod; deleting this required date
                    // block is also reported only at validation.
                    if (action.ActionKind == "delete") this.dat_dokum = null;
                    else if (action.ActionKind == "set") this.dat_dokum = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
                    else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.dat_dokum);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);

                    return;

                case "verze_dokum":
                    // Uses the same value-only assignment as kat_dokum.
                    this.verze_dokum = action.Value._choice_0.StringValue;
                    return;

                case "spr_dokum":
                    // Uses the same value-only assignment; a null StringValue leaves spr_dokum
                    // null, which ValidateSpr_dokum then reports as Required.
                    this.spr_dokum = action.Value._choice_0.StringValue;
                    return;

            }
        }

        /// <summary>
        /// Non-generic entry point for IVersioned. The argument is cast to this type, so a null
        /// argument reaches the creation branch below, while an object of another type throws
        /// InvalidCastException.
        /// </summary>
        public List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (ku_z_propz_admuType)newVersion);
        }

        /// <summary>
        /// Lists the actions that turn this instance into newVersion, member by member in schema
        /// order. A null newVersion means this object is new: a create action is recorded first,
        /// followed by the actions that fill an empty block up to this one.
        /// </summary>
        public List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ku_z_propz_admuType newVersion)
        {
            var ret = new List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var old = this;

            if (newVersion == null)
            {

                // The baseline is built without defaults, so every member set on this instance
                // shows up as a change. For example, kat_dokum 'X' here yields an update from null
                // to 'X'.
                old = new ku_z_propz_admuType(initDefaults: false);
                old.a_pracovnik = null;
                old.a_pracoviste = null;
                old.dat_a_mod = null;
                old.dat_dokum = null;

                // In the recursive call newVersion is this, which is not null, so it runs the
                // normal comparison once and cannot recurse again.
                newVersion = this;
                UtilIVersioned.AddCreateAction(ret, this);
                ret.AddRange(old.GetActions(ctx, newVersion));
                return ret;
            }


            // Object members go to AddObjectUpdate whenever either side is present, which leaves
            // the comparison of added, removed and changed children to it. When both sides are
            // null, nothing is recorded.
            if ((old.p_pracovnik != null) || (newVersion.p_pracovnik != null))
                UtilIVersioned.AddObjectUpdate(ret, ctx, "p_pracovnik", old.p_pracovnik, newVersion.p_pracovnik);

            if ((old.p_pracoviste != null) || (newVersion.p_pracoviste != null))
                UtilIVersioned.AddObjectUpdate(ret, ctx, "p_pracoviste", old.p_pracoviste, newVersion.p_pracoviste);

            if ((old.a_pracovnik != null) || (newVersion.a_pracovnik != null))
                UtilIVersioned.AddObjectUpdate(ret, ctx, "a_pracovnik", old.a_pracovnik, newVersion.a_pracovnik);

            if ((old.a_pracoviste != null) || (newVersion.a_pracoviste != null))
                UtilIVersioned.AddObjectUpdate(ret, ctx, "a_pracoviste", old.a_pracoviste, newVersion.a_pracoviste);

            if ((old.dat_a_mod != null) || (newVersion.dat_a_mod != null))
                UtilIVersioned.AddObjectUpdate(ret, ctx, "dat_a_mod", old.dat_a_mod, newVersion.dat_a_mod);

            if ((old.o_pracovnik != null) || (newVersion.o_pracovnik != null))
                UtilIVersioned.AddObjectUpdate(ret, ctx, "o_pracovnik", old.o_pracovnik, newVersion.o_pracovnik);

            if ((old.o_pracoviste != null) || (newVersion.o_pracoviste != null))
                UtilIVersioned.AddObjectUpdate(ret, ctx, "o_pracoviste", old.o_pracoviste, newVersion.o_pracoviste);

            if ((old.dat_overeni != null) || (newVersion.dat_overeni != null))
                UtilIVersioned.AddObjectUpdate(ret, ctx, "dat_overeni", old.dat_overeni, newVersion.dat_overeni);

            if ((old.z_pracovnik != null) || (newVersion.z_pracovnik != null))
                UtilIVersioned.AddObjectUpdate(ret, ctx, "z_pracovnik", old.z_pracovnik, newVersion.z_pracovnik);

            if ((old.z_pracoviste != null) || (newVersion.z_pracoviste != null))
                UtilIVersioned.AddObjectUpdate(ret, ctx, "z_pracoviste", old.z_pracoviste, newVersion.z_pracoviste);

            if ((old.dat_autorizace != null) || (newVersion.dat_autorizace != null))
                UtilIVersioned.AddObjectUpdate(ret, ctx, "dat_autorizace", old.dat_autorizace, newVersion.dat_autorizace);

            // Strings are compared with the string equality operator, which is ordinal and treats
            // null and '' as different; changing kat_dokum from null to '' therefore produces an
            // update.
            if (old.kat_dokum != newVersion.kat_dokum)
                UtilIVersioned.AddUpdate(ret, "kat_dokum", old.kat_dokum, newVersion.kat_dokum);


            if (old.stav_dokum != newVersion.stav_dokum)
                UtilIVersioned.AddUpdate(ret, "stav_dokum", old.stav_dokum, newVersion.stav_dokum);


            if ((old.dat_dokum != null) || (newVersion.dat_dokum != null))
                UtilIVersioned.AddObjectUpdate(ret, ctx, "dat_dokum", old.dat_dokum, newVersion.dat_dokum);

            if (old.verze_dokum != newVersion.verze_dokum)
                UtilIVersioned.AddUpdate(ret, "verze_dokum", old.verze_dokum, newVersion.verze_dokum);


            // The result lists the actions in the same member order used by Serialize and
            // Validate, with no action for any member that is unchanged.
            if (old.spr_dokum != newVersion.spr_dokum)
                UtilIVersioned.AddUpdate(ret, "spr_dokum", old.spr_dokum, newVersion.spr_dokum);


            return ret;
        }

        ///<summary>příjemce dokumentu - pracovník</summary>        
        [XmlElement(ElementName = "p_pracovnik")]
        [FieldAttribute(Label = "příjemce dokumentu - pracovník", Description = "Datový blok pracovník. Identifikační číslo zdravotnického pracovníka. V případě, kdy příjemcem není zdravotnický pracovník, např. pacient, měl by být použit vhodný osobní identifikátor. (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_admuType:p_pracovnik", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name = "p_pracovnik")]
        public pracovnikType p_pracovnik
        {
            get { return this._p_pracovnik; }
            // Assigning the instance already held is a no-op and raises no event. Otherwise the
            // field is replaced, a non-null child gets this object as __Parent, and
            // PropertyChanged fires. The previous child keeps its own __Parent value, and a child
            // object assigned to two owners ends up pointing at whichever set it last.
            set
            {
                if (object.ReferenceEquals(value, this._p_pracovnik))
                    return;

                this._p_pracovnik = value;

                if (value != null)
                    value.__Parent = this;

                this.NotifyPropertyChanged("p_pracovnik");
            }
        }
        /// <summary>
        /// The field is protected, so a derived type can write it directly, which skips both the
        /// __Parent assignment and the notification done by the setter.
        /// </summary>
        protected pracovnikType _p_pracovnik;

        ///<summary>příjemce dokumentu - pracoviště</summary>        
        [XmlElement(ElementName = "p_pracoviste")]
        [FieldAttribute(Label = "příjemce dokumentu - pracoviště", Description = "Datový blok pracoviste. (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_admuType:p_pracoviste", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name = "p_pracoviste")]
        public pracovisteType p_pracoviste
        {
            get { return this._p_pracoviste; }
            set
            {
                if (object.ReferenceEquals(value, this._p_pracoviste))
                    return;

                this._p_pracoviste = value;

                if (value != null)
                    value.__Parent = this;

                this.NotifyPropertyChanged("p_pracoviste");
            }
        }
        protected pracovisteType _p_pracoviste;

        ///<summary>autor dokumentu - pracovník</summary>        
        [XmlElement(ElementName = "a_pracovnik")]
        [FieldAttribute(Label = "autor dokumentu - pracovník", Description = "Datový blok pracovník. Autor dokumentu dle zákona 372/2011 §54 odst. (3) Identifikační číslo zdravotnického pracovníka (nebo informačního systému), který provedl zápis do zdravotnické dokumentace. (povinné)", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_admuType:a_pracovnik", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name = "a_pracovnik")]
        public pracovnikType a_pracovnik
        {
            get { return this._a_pracovnik; }
            // Uses the same setter pattern. Null is accepted here even though the member is
            // required; the Required violation appears only when Validate runs.
            set
            {
                if (object.ReferenceEquals(value, this._a_pracovnik))
                    return;

                this._a_pracovnik = value;

                if (value != null)
                    value.__Parent = this;

                this.NotifyPropertyChanged("a_pracovnik");
            }
        }
        protected pracovnikType _a_pracovnik;

        ///<summary>autor dokumentu - pracoviště</summary>        
        [XmlElement(ElementName = "a_pracoviste")]
        [FieldAttribute(Label = "autor dokumentu - pracoviště", Description = "Datový blok pracoviste. Název a identifikační údaje zdravotnického zařízení, které je reprezentováno autorem dokumentu. (povinné)", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_admuType:a_pracoviste", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name = "a_pracoviste")]
        public pracovisteType a_pracoviste
        {
            get { return this._a_pracoviste; }
            // Reference equality decides the no-op case, so assigning a different but equal-valued
            // workplace object still replaces the child and raises the event.
            set
            {
                if (object.ReferenceEquals(value, this._a_pracoviste))
                    return;

                this._a_pracoviste = value;

                if (value != null)
                    value.__Parent = this;

                this.NotifyPropertyChanged("a_pracoviste");
            }
        }
        protected pracovisteType _a_pracoviste;

        ///<summary>datum a čas poslední modifikace autorem</summary>        
        [XmlElement(ElementName = "dat_a_mod")]
        [FieldAttribute(Label = "datum a čas poslední modifikace autorem", Description = "Datový blok dat_xx. (povinné)", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_admuType:dat_a_mod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name = "dat_a_mod")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_a_mod
        {
            get { return this._dat_a_mod; }
            // A date object moved here from another block is given this object as its __Parent,
            // replacing the link to its previous owner.
            set
            {
                if (object.ReferenceEquals(value, this._dat_a_mod))
                    return;

                this._dat_a_mod = value;

                if (value != null)
                    value.__Parent = this;

                this.NotifyPropertyChanged("dat_a_mod");
            }
        }
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_a_mod;

        ///<summary>ověření dokumentu - pracovník</summary>        
        [XmlElement(ElementName = "o_pracovnik")]
        [FieldAttribute(Label = "ověření dokumentu - pracovník", Description = "Datový blok pracovník. Identifikační číslo zdravotnického pracovníka, který ověřil dokument. Osoba ověřující dokument se uvádí pouze pokud je odlišná od autora dokumentu. V případě propouštěcí zprávy jde o ošetřujícího lékaře, který měl pacienta v péči na propouštějícím oddělení. (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_admuType:o_pracovnik", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name = "o_pracovnik")]
        public pracovnikType o_pracovnik
        {
            get { return this._o_pracovnik; }
            // Optional member, so null is a normal value here; setting it to null raises
            // PropertyChanged like any other change.
            set
            {
                if (object.ReferenceEquals(value, this._o_pracovnik))
                    return;

                this._o_pracovnik = value;

                if (value != null)
                    value.__Parent = this;

                this.NotifyPropertyChanged("o_pracovnik");
            }
        }
        protected pracovnikType _o_pracovnik;

        ///<summary>ověření dokumentu - pracoviště</summary>        
        [XmlElement(ElementName = "o_pracoviste")]
        [FieldAttribute(Label = "ověření dokumentu - pracoviště", Description = "Datový blok pracoviste. Název a identifikační údaje zdravotnického zařízení, které je reprezentováno osobou, která dokument ověřila. (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_admuType:o_pracoviste", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name = "o_pracoviste")]
        public pracovisteType o_pracoviste
        {
            get { return this._o_pracoviste; }
            // Uses the same setter pattern as o_pracovnik, for the o_pracoviste child.
            set
            {
                if (object.ReferenceEquals(value, this._o_pracoviste))
                    return;

                this._o_pracoviste = value;

                if (value != null)
                    value.__Parent = this;

                this.NotifyPropertyChanged("o_pracoviste");
            }
        }
        protected pracovisteType _o_pracoviste;

        ///<summary>datum a čas ověření dokumentu</summary>        
        [XmlElement(ElementName = "dat_overeni")]
        [FieldAttribute(Label = "datum a čas ověření dokumentu", Description = "Datový blok dat_xx. (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_admuType:dat_overeni", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name = "dat_overeni")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_overeni
        {
            get { return this._dat_overeni; }
            // Optional date block. Assigning the default-free null state is allowed and does not
            // touch any previous child's __Parent.
            set
            {
                if (object.ReferenceEquals(value, this._dat_overeni))
                    return;

                this._dat_overeni = value;

                if (value != null)
                    value.__Parent = this;

                this.NotifyPropertyChanged("dat_overeni");
            }
        }
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_overeni;

        ///<summary>zodpovídající pracovník</summary>        
        [XmlElement(ElementName = "z_pracovnik")]
        [FieldAttribute(Label = "zodpovídající pracovník", Description = "Datový blok pracovník. Identifikační číslo zdravotnického pracovníka, který zodpovídá za celkový obsah dokumentu. Primář či vedoucí oddělení, který zodpovídá za propouštěcí zprávu jako celek. Může být totožný s ověřujícím pracovníkem. (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_admuType:z_pracovnik", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name = "z_pracovnik")]
        public pracovnikType z_pracovnik
        {
            get { return this._z_pracovnik; }
            // Uses the same setter pattern; z_pracovnik and o_pracovnik are separate references,
            // even if one worker object is assigned to both.
            set
            {
                if (object.ReferenceEquals(value, this._z_pracovnik))
                    return;

                this._z_pracovnik = value;

                if (value != null)
                    value.__Parent = this;

                this.NotifyPropertyChanged("z_pracovnik");
            }
        }
        protected pracovnikType _z_pracovnik;

        ///<summary>zodpovídající pracoviště</summary>        
        [XmlElement(ElementName = "z_pracoviste")]
        [FieldAttribute(Label = "zodpovídající pracoviště", Description = "Datový blok pracoviste. Název a identifikační údaje zdravotnického zařízení, které je reprezentováno osobou, která zodpovídá za obsah dokumentu. (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_admuType:z_pracoviste", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name = "z_pracoviste")]
        public pracovisteType z_pracoviste
        {
            get { return this._z_pracoviste; }
            // Uses the same setter pattern as the other workplace members.
            set
            {
                if (object.ReferenceEquals(value, this._z_pracoviste))
                    return;

                this._z_pracoviste = value;

                if (value != null)
                    value.__Parent = this;

                this.NotifyPropertyChanged("z_pracoviste");
            }
        }
        protected pracovisteType _z_pracoviste;

        ///<summary>datum a čas autorizace dokumentu</summary>        
        [XmlElement(ElementName = "dat_autorizace")]
        [FieldAttribute(Label = "datum a čas autorizace dokumentu", Description = "Datový blok dat_xx. (požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_admuType:dat_autorizace", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name = "dat_autorizace")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_autorizace
        {
            get { return this._dat_autorizace; }
            // Uses the same setter pattern; a non-null value becomes a child of this block.
            set
            {
                if (object.ReferenceEquals(value, this._dat_autorizace))
                    return;

                this._dat_autorizace = value;

                if (value != null)
                    value.__Parent = this;

                this.NotifyPropertyChanged("dat_autorizace");
            }
        }
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_autorizace;

        ///<summary>kategorie dokumentu kódem A.1.8.2</summary>        
        [DataMember(Name = "kat_dokum")]
        [FieldAttribute(Label = "kategorie dokumentu kódem A.1.8.2", MinLength = 1, MaxLength = 8, Description = "Kód dle LOINC, vkládá se fixně: 34105-7 (povinné)", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_admuType:kat_dokum", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement("kat_dokum")]
        [MaxLength(8)]
        public string kat_dokum
        {
            get { return this._kat_dokum; }
            // Strings use value equality rather than reference equality, so assigning an equal
            // string raises no event. No length check happens here; the 1 to 8 limit is enforced
            // only by ValidateKat_dokum.
            set
            {
                if (value == this._kat_dokum)
                    return;

                this._kat_dokum = value;
                this.NotifyPropertyChanged("kat_dokum");
            }
        }
        protected string _kat_dokum;

        ///<summary>stav dokumentu A.1.8.3</summary>        
        [DataMember(Name = "stav_dokum")]
        [FieldAttribute(Label = "stav dokumentu A.1.8.3", Enumeration = new string[] {
                "P",
                "F",
                "Z"
            }, Description = "Interní číselník: P, F, Z. V DASTA svázáno s typem KU: P - H.PROPPREDBZF F - H.PROPZF Z - doplnění, změna pro obě KU (povinné)", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_admuType:stav_dokum", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement("stav_dokum")]
        public string stav_dokum
        {
            get { return this._stav_dokum; }
            // Any string is stored, including codes outside P, F and Z; only ValidateStav_dokum
            // rejects them.
            set
            {
                if (value == this._stav_dokum)
                    return;

                this._stav_dokum = value;
                this.NotifyPropertyChanged("stav_dokum");
            }
        }
        protected string _stav_dokum;

        ///<summary>datum a čas vytvoření dokumentu A.1.8.4</summary>        
        [XmlElement(ElementName = "dat_dokum")]
        [DataMember(Name = "dat_dokum")]
        [FieldAttribute(Label = "datum a čas vytvoření dokumentu A.1.8.4", Description = "Datový blok dat_xx. Vztahuje se k celé propouštěcí zprávě, čili k bloku ku_z_propoz. (povinné)", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_admuType:dat_dokum", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_dokum
        {
            get { return this._dat_dokum; }
            set
            {
                if (object.ReferenceEquals(value, this._dat_dokum))
                    return;

                // Assigning a new date block here also makes this object its __Parent, before the
                // change event is raised.
                this._dat_dokum = value;

                if (value != null)
                    value.__Parent = this;

                this.NotifyPropertyChanged("dat_dokum");
            }
        }
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_dokum;

        ///<summary>verze dokumentu A.1.8.9</summary>        
        [DataMember(Name = "verze_dokum")]
        [FieldAttribute(Label = "verze dokumentu A.1.8.9", Description = "(požadované)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_admuType:verze_dokum", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement("verze_dokum")]
        public string verze_dokum
        {
            get { return this._verze_dokum; }
            // Null is a valid value here; ToNode then omits this member entirely.
            set
            {
                if (value == this._verze_dokum)
                    return;

                this._verze_dokum = value;
                this.NotifyPropertyChanged("verze_dokum");
            }
        }
        protected string _verze_dokum;

        ///<summary>správce dokumentu A.1.8.6</summary>        
        [DataMember(Name = "spr_dokum")]
        [FieldAttribute(Label = "správce dokumentu A.1.8.6", Description = "Datový blok pracoviste. Název a identifikační údaje subjektu, který dokument spravuje. Alias technický správce dokumentu. (organizace, nemocnice) (volitelné)", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_admuType:spr_dokum", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement("spr_dokum")]
        public string spr_dokum
        {
            get { return this._spr_dokum; }
            // The setter stores any value even though the member is required. ToNode still emits a
            // node for it, with an empty Value when it is null.
            set
            {
                if (value == this._spr_dokum)
                    return;

                this._spr_dokum = value;
                this.NotifyPropertyChanged("spr_dokum");
            }
        }
        protected string _spr_dokum;

        ///<summary>Odkaz na rodičovský objekt</summary>        
        [DataMember(Name = "__Parent")]
        [XmlElement(ElementName = "__Parent")]
        [NotMapped]
        [XmlIgnore()]
        [FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_admuType:__Parent")]
        public object __Parent { get; set; }

        /// <summary>
        /// Deep-copies this block into dest and returns dest. Strings are copied first by
        /// CopyToAtomic. Each object member is then copied into the instance that ctx.GetInstance
        /// supplies for it, and ctx.AfterCopy runs last.
        /// </summary>
        public ku_z_propz_admuType CopyTo(ku_z_propz_admuType dest, MappingContext ctx)
        {

            // ctx.DestInstances records every destination already filled. If dest is already
            // there, the method returns at once, so a destination reached twice through shared
            // references is filled only once, and cycles end.
            if (!ctx.DestInstances.Add(dest))
                return dest;


            // Strings are assigned before the children, so subscribers on dest see the string
            // changes first.
            this.CopyToAtomic(dest);

            // A null source member clears the destination member, overriding any default instance
            // dest was built with. A Clone of a block whose a_pracovnik is null therefore has a
            // null a_pracovnik as well.
            if (this.p_pracovnik != null)
                dest.p_pracovnik = this.p_pracovnik.CopyTo(ctx.GetInstance<pracovnikType>(this.p_pracovnik), ctx);
            else
                dest.p_pracovnik = null;

            if (this.p_pracoviste != null)
                dest.p_pracoviste = this.p_pracoviste.CopyTo(ctx.GetInstance<pracovisteType>(this.p_pracoviste), ctx);
            else
                dest.p_pracoviste = null;

            if (this.a_pracovnik != null)
                dest.a_pracovnik = this.a_pracovnik.CopyTo(ctx.GetInstance<pracovnikType>(this.a_pracovnik), ctx);
            else
                dest.a_pracovnik = null;

            if (this.a_pracoviste != null)
                dest.a_pracoviste = this.a_pracoviste.CopyTo(ctx.GetInstance<pracovisteType>(this.a_pracoviste), ctx);
            else
                dest.a_pracoviste = null;

            if (this.dat_a_mod != null)
                dest.dat_a_mod = this.dat_a_mod.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_a_mod), ctx);
            else
                dest.dat_a_mod = null;

            if (this.o_pracovnik != null)
                dest.o_pracovnik = this.o_pracovnik.CopyTo(ctx.GetInstance<pracovnikType>(this.o_pracovnik), ctx);
            else
                dest.o_pracovnik = null;

            if (this.o_pracoviste != null)
                dest.o_pracoviste = this.o_pracoviste.CopyTo(ctx.GetInstance<pracovisteType>(this.o_pracoviste), ctx);
            else
                dest.o_pracoviste = null;

            if (this.dat_overeni != null)
                dest.dat_overeni = this.dat_overeni.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_overeni), ctx);
            else
                dest.dat_overeni = null;

            if (this.z_pracovnik != null)
                dest.z_pracovnik = this.z_pracovnik.CopyTo(ctx.GetInstance<pracovnikType>(this.z_pracovnik), ctx);
            else
                dest.z_pracovnik = null;

            if (this.z_pracoviste != null)
                dest.z_pracoviste = this.z_pracoviste.CopyTo(ctx.GetInstance<pracovisteType>(this.z_pracoviste), ctx);
            else
                dest.z_pracoviste = null;

            if (this.dat_autorizace != null)
                dest.dat_autorizace = this.dat_autorizace.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_autorizace), ctx);
            else
                dest.dat_autorizace = null;

            if (this.dat_dokum != null)
                dest.dat_dokum = this.dat_dokum.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_dokum), ctx);
            else
                dest.dat_dokum = null;

            // Only the sixteen schema members are transferred. Block, AccessControl and __Parent
            // of dest are left as they were, although dest's children get dest as their __Parent
            // through its setters.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Returns a deep copy made with a fresh MappingContext, so no destination mappings are
        /// shared with any other copy operation.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new ku_z_propz_admuType(), new MappingContext());
        }

        /// <summary>
        /// Copies the four string members through the setters, so dest raises PropertyChanged for
        /// each one that differs. Strings are immutable, so dest and the source holding the same
        /// string instance cannot affect each other.
        /// </summary>
        public ku_z_propz_admuType CopyToAtomic(ku_z_propz_admuType dest)
        {
            dest.kat_dokum = this.kat_dokum;
            dest.stav_dokum = this.stav_dokum;
            dest.verze_dokum = this.verze_dokum;
            dest.spr_dokum = this.spr_dokum;
            return dest;
        }

        /// <summary>
        /// Joins the text of all sixteen members with ', ' in schema order, skipping members whose
        /// text is empty. Null members become '' through concatenation and are dropped. For a block
        /// where only kat_dokum is 'A' and stav_dokum is 'F', and every other member is null, the
        /// result is 'A, F'.
        /// </summary>
        public override string ToString()
        {
            return LinqUtil.Join((new string[16] { p_pracovnik + "", p_pracoviste + "", a_pracovnik + "", a_pracoviste + "", dat_a_mod + "", o_pracovnik + "", o_pracoviste + "", dat_overeni + "", z_pracovnik + "", z_pracoviste + "", dat_autorizace + "", kat_dokum + "", stav_dokum + "", dat_dokum + "", verze_dokum + "", spr_dokum + "" }).Where(o => o != ""), ", ");
        }

        /// <summary>
        /// Builds a display node for this block and its members, reusing _n when one is given.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {

            // A fresh MappingContextBase is created when ctx is null; the same ctx is then passed
            // down to every child, so the whole walk shares one map.
            if (ctx == null)
                ctx = new MappingContextBase();

            if (_n == null)
                _n = new Node { Name = "ku_z_propz_admuType" };

            Node bn;
            // If this instance was already turned into a node during the same walk, the children
            // of that earlier node are copied into _n and the method returns. Shared or cyclic
            // references therefore do not recurse again.
            if (ctx.TryGetNode(this, out bn))
            { _n.AddChildrenFromTypeNode(bn); return _n; }

            // The node is registered before the members are visited, so a member that leads back
            // to this object finds the entry above instead of recursing.
            ctx.AddNode(this, _n);

            // Object members are added only when non-null. MinOccurs is 1 for the required ones
            // and 0 for the optional ones, matching the presence rules in Validate.
            if (p_pracovnik != null)
                _n.Add(p_pracovnik.ToNode(new Node { Name = "p_pracovnik", Label = "příjemce dokumentu - pracovník", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Description = "Datový blok pracovník. Identifikační číslo zdravotnického pracovníka. V případě, kdy příjemcem není zdravotnický pracovník, např. pacient, měl by být použit vhodný osobní identifikátor. (požadované)", ValueObj = p_pracovnik, MinOccurs = 0, MaxOccurs = 1 }, ctx));

            if (p_pracoviste != null)
                _n.Add(p_pracoviste.ToNode(new Node { Name = "p_pracoviste", Label = "příjemce dokumentu - pracoviště", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", Description = "Datový blok pracoviste. (požadované)", ValueObj = p_pracoviste, MinOccurs = 0, MaxOccurs = 1 }, ctx));

            if (a_pracovnik != null)
                _n.Add(a_pracovnik.ToNode(new Node { Name = "a_pracovnik", Label = "autor dokumentu - pracovník", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Description = "Datový blok pracovník. Autor dokumentu dle zákona 372/2011 §54 odst. (3) Identifikační číslo zdravotnického pracovníka (nebo informačního systému), který provedl zápis do zdravotnické dokumentace. (povinné)", ValueObj = a_pracovnik, MinOccurs = 1, MaxOccurs = 1 }, ctx));

            if (a_pracoviste != null)
                _n.Add(a_pracoviste.ToNode(new Node { Name = "a_pracoviste", Label = "autor dokumentu - pracoviště", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", Description = "Datový blok pracoviste. Název a identifikační údaje zdravotnického zařízení, které je reprezentováno autorem dokumentu. (povinné)", ValueObj = a_pracoviste, MinOccurs = 1, MaxOccurs = 1 }, ctx));

            if (dat_a_mod != null)
                _n.Add(dat_a_mod.ToNode(new Node { Name = "dat_a_mod", Label = "datum a čas poslední modifikace autorem", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "Datový blok dat_xx. (povinné)", ValueObj = dat_a_mod, MinOccurs = 1, MaxOccurs = 1 }, ctx));

            if (o_pracovnik != null)
                _n.Add(o_pracovnik.ToNode(new Node { Name = "o_pracovnik", Label = "ověření dokumentu - pracovník", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Description = "Datový blok pracovník. Identifikační číslo zdravotnického pracovníka, který ověřil dokument. Osoba ověřující dokument se uvádí pouze pokud je odlišná od autora dokumentu. V případě propouštěcí zprávy jde o ošetřujícího lékaře, který měl pacienta v péči na propouštějícím oddělení. (požadované)", ValueObj = o_pracovnik, MinOccurs = 0, MaxOccurs = 1 }, ctx));

            if (o_pracoviste != null)
                _n.Add(o_pracoviste.ToNode(new Node { Name = "o_pracoviste", Label = "ověření dokumentu - pracoviště", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", Description = "Datový blok pracoviste. Název a identifikační údaje zdravotnického zařízení, které je reprezentováno osobou, která dokument ověřila. (požadované)", ValueObj = o_pracoviste, MinOccurs = 0, MaxOccurs = 1 }, ctx));

            if (dat_overeni != null)
                _n.Add(dat_overeni.ToNode(new Node { Name = "dat_overeni", Label = "datum a čas ověření dokumentu", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "Datový blok dat_xx. (požadované)", ValueObj = dat_overeni, MinOccurs = 0, MaxOccurs = 1 }, ctx));

            if (z_pracovnik != null)
                _n.Add(z_pracovnik.ToNode(new Node { Name = "z_pracovnik", Label = "zodpovídající pracovník", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Description = "Datový blok pracovník. Identifikační číslo zdravotnického pracovníka, který zodpovídá za celkový obsah dokumentu. Primář či vedoucí oddělení, který zodpovídá za propouštěcí zprávu jako celek. Může být totožný s ověřujícím pracovníkem. (požadované)", ValueObj = z_pracovnik, MinOccurs = 0, MaxOccurs = 1 }, ctx));

            if (z_pracoviste != null)
                _n.Add(z_pracoviste.ToNode(new Node { Name = "z_pracoviste", Label = "zodpovídající pracoviště", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", Description = "Datový blok pracoviste. Název a identifikační údaje zdravotnického zařízení, které je reprezentováno osobou, která zodpovídá za obsah dokumentu. (požadované)", ValueObj = z_pracoviste, MinOccurs = 0, MaxOccurs = 1 }, ctx));

            if (dat_autorizace != null)
                _n.Add(dat_autorizace.ToNode(new Node { Name = "dat_autorizace", Label = "datum a čas autorizace dokumentu", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "Datový blok dat_xx. (požadované)", ValueObj = dat_autorizace, MinOccurs = 0, MaxOccurs = 1 }, ctx));

            // kat_dokum and stav_dokum are always added, with an empty Value when null, while
            // ValueObj keeps the actual null value.
            _n.Add(new Node { Name = "kat_dokum", Label = "kategorie dokumentu kódem A.1.8.2", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBEO.htm", Description = "Kód dle LOINC, vkládá se fixně: 34105-7 (povinné)", Value = kat_dokum ?? "", ValueObj = kat_dokum, MinOccurs = 1, MaxOccurs = 1 });

            _n.Add(new Node { Name = "stav_dokum", Label = "stav dokumentu A.1.8.3", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBEO.htm", Description = "Interní číselník: P, F, Z. V DASTA svázáno s typem KU: P - H.PROPPREDBZF F - H.PROPZF Z - doplnění, změna pro obě KU (povinné)", Value = stav_dokum ?? "", ValueObj = stav_dokum, MinOccurs = 1, MaxOccurs = 1 });

            if (dat_dokum != null)
                _n.Add(dat_dokum.ToNode(new Node { Name = "dat_dokum", Label = "datum a čas vytvoření dokumentu A.1.8.4", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "Datový blok dat_xx. Vztahuje se k celé propouštěcí zprávě, čili k bloku ku_z_propoz. (povinné)", ValueObj = dat_dokum, MinOccurs = 1, MaxOccurs = 1 }, ctx));

            // verze_dokum is optional and is added only when present, so a null value leaves no
            // node in the tree.
            if (verze_dokum != null)
                _n.Add(new Node { Name = "verze_dokum", Label = "verze dokumentu A.1.8.9", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBEO.htm", Description = "(požadované)", Value = verze_dokum ?? "", ValueObj = verze_dokum, MinOccurs = 0, MaxOccurs = 1 });

            // spr_dokum is added unconditionally with MinOccurs 1, in the same way as the other
            // required strings.
            _n.Add(new Node { Name = "spr_dokum", Label = "správce dokumentu A.1.8.6", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBEO.htm", Description = "Datový blok pracoviste. Název a identifikační údaje subjektu, který dokument spravuje. Alias technický správce dokumentu. (organizace, nemocnice) (volitelné)", Value = spr_dokum ?? "", ValueObj = spr_dokum, MinOccurs = 1, MaxOccurs = 1 });


            // The block node's ValueObj is set last and points back to this object, just as each
            // member node's ValueObj points at its member.
            _n.ValueObj = this;

            return _n;
        }
    }
}
