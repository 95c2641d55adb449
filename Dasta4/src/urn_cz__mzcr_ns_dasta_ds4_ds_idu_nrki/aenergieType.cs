/*
 * Holds twelve optional attributes and moves them between XML, validation, change tracking and a
 * display tree. The attributes are seven "0"/"1" flags, four whole-number durations limited to
 * 0..10000, and one free text of 1 to 100 characters. Deserialize reads the attributes from an
 * XmlReaderEx and records unknown attributes and any element content with AddException instead of
 * throwing. Serialize and SerializeAsElement write the attributes back. Every setter raises
 * PropertyChanged and the listener hook only when the stored value really changes, so parsing,
 * copying and document actions all notify. Validate records enumeration, range and length breaches
 * in a ValidationContext, while GetActions turns differences into named updates that
 * ProcessDocumentAction can apply again by attribute name.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki
{
    /// <summary>
    /// nrki:aenergie - ablační výkon - platné od 1.1.2024
    /// </summary>
    [FieldAttribute(Label = "*nrki:aenergie - ablační výkon - platné od 1.1.2024", Description = "", NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aenergieType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [DataContract(Namespace = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki", Name = @"aenergieType")]
    public class aenergieType : IValidatable, IVersioned<aenergieType>, IProcessActions, INativeSerializable, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Raised from NotifyPropertyChanged after a setter has stored a different value; handlers
        /// run synchronously on the thread that assigned the property.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the name of the calling property, so each setter calls this
        /// with no argument and subscribers receive names such as radio_cas.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // A handler exception is caught and traced instead of escaping the setter, so the new
            // value stays stored; a throwing handler still stops the remaining subscribers of the
            // multicast event.
            try
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e)
            {
                // The exception goes only to the registered trace listeners and is not rethrown.
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }

            // Runs after the event whether or not a handler threw, so the listener hook sees every
            // real change.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes only the twelve attributes, in fixed declaration order, onto the element already
        /// open on the writer; it starts no element of its own, so a parent that opened its own tag
        /// can call it directly.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, radio_energie, @"radio_energie", @"");

            // The BigInteger? durations go through XmlConvertAtomic.ToString before writing, while
            // flag and text properties are passed as their stored strings.
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(radio_cas), @"radio_cas", @"");

            XmlUtil.WriteAttribute(xw, pulzni_energ, @"pulzni_energ", @"");

            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(pulzni_cas), @"pulzni_cas", @"");

            XmlUtil.WriteAttribute(xw, kryo_energie, @"kryo_energie", @"");

            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(kryo_cas), @"kryo_cas", @"");

            XmlUtil.WriteAttribute(xw, laser_energie, @"laser_energie", @"");

            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(laser_cas), @"laser_cas", @"");

            XmlUtil.WriteAttribute(xw, alkohol_energie, @"alkohol_energie", @"");

            XmlUtil.WriteAttribute(xw, energ_jina, @"energ_jina", @"");

            XmlUtil.WriteAttribute(xw, energ_jina_upr, @"energ_jina_upr", @"");

            XmlUtil.WriteAttribute(xw, anestezie_celkova, @"anestezie_celkova", @"");

        }

        /// <summary>
        /// Wraps the attributes from Serialize in an element named after the type in its schema
        /// namespace; the start tag must come before the attributes, and because no content is
        /// written WriteEndElement closes it as an empty element.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement(@"aenergieType", @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Backing fields are protected so derived types can reach them, but writing a field
        /// directly skips the notification that the setters raise.
        /// </summary>
        protected string _radio_energie;
        /// <summary>
        /// * Radiofrekvenční energie
        /// </summary>
        [FieldAttribute(Label = "Radiofrekvenční energie", Description = "", Optional = true, Enumeration = new string[] { "0", "1" }, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aenergieType:radio_energie", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlAttribute(AttributeName = "radio_energie")]
        [DataMember(Name = @"radio_energie")]
        public string radio_energie
        {
            get
            {
                return _radio_energie;
            }
            set
            {
                // String != compares contents ordinally, so assigning an equal string, or null
                // over null, neither stores nor notifies.
                if (value != _radio_energie)
                {
                    _radio_energie = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Null means the attribute is absent; the 0..10000 range in FieldAttribute is checked only
        /// by ValidateRadio_cas, never by the setter, so out-of-range values are stored as given.
        /// </summary>
        protected Nullable<System.Numerics.BigInteger> _radio_cas;
        /// <summary>
        /// * Čas - radiofrekvenční [sekundy]
        /// </summary>
        [FieldAttribute(Label = "Čas - radiofrekvenční [sekundy]", Description = "", Optional = true, MinInclusive = 0, MaxInclusive = 10000, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aenergieType:radio_cas", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name = @"radio_cas")]
        public Nullable<System.Numerics.BigInteger> radio_cas
        {
            get
            {
                return _radio_cas;
            }
            set
            {
                // Lifted != on Nullable<BigInteger>: null against 5 counts as a change, null
                // against null does not.
                if (value != _radio_cas)
                {
                    _radio_cas = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Like the other flags this is held as a string whose allowed values are "0" and "1"; any
        /// other text is accepted here and reported only during validation.
        /// </summary>
        protected string _pulzni_energ;
        /// <summary>
        /// * Pulzní elektrické pole
        /// </summary>
        [FieldAttribute(Label = "Pulzní elektrické pole", Description = "", Optional = true, Enumeration = new string[] { "0", "1" }, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aenergieType:pulzni_energ", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlAttribute(AttributeName = "pulzni_energ")]
        [DataMember(Name = @"pulzni_energ")]
        public string pulzni_energ
        {
            get
            {
                return _pulzni_energ;
            }
            set
            {
                if (value != _pulzni_energ)
                {
                    _pulzni_energ = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Same rule as radio_cas: null means absent, and 0..10000 is enforced only in
        /// ValidatePulzni_cas.
        /// </summary>
        protected Nullable<System.Numerics.BigInteger> _pulzni_cas;
        /// <summary>
        /// * Čas - pulzní elektrické pole [sekundy]
        /// </summary>
        [FieldAttribute(Label = "Čas - pulzní elektrické pole [sekundy]", Description = "", Optional = true, MinInclusive = 0, MaxInclusive = 10000, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aenergieType:pulzni_cas", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name = @"pulzni_cas")]
        public Nullable<System.Numerics.BigInteger> pulzni_cas
        {
            get
            {
                return _pulzni_cas;
            }
            set
            {
                if (value != _pulzni_cas)
                {
                    _pulzni_cas = value;
                    NotifyPropertyChanged();
                }
            }
        }

        protected string _kryo_energie;
        /// <summary>
        /// * Kryoenergie
        /// </summary>
        [FieldAttribute(Label = "Kryoenergie", Description = "", Optional = true, Enumeration = new string[] { "0", "1" }, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aenergieType:kryo_energie", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlAttribute(AttributeName = "kryo_energie")]
        [DataMember(Name = @"kryo_energie")]
        public string kryo_energie
        {
            get
            {
                return _kryo_energie;
            }
            set
            {
                if (value != _kryo_energie)
                {
                    _kryo_energie = value;
                    NotifyPropertyChanged();
                }
            }
        }

        protected Nullable<System.Numerics.BigInteger> _kryo_cas;
        /// <summary>
        /// * Čas - kryoenergie [sekundy]
        /// </summary>
        [FieldAttribute(Label = "Čas - kryoenergie [sekundy]", Description = "", Optional = true, MinInclusive = 0, MaxInclusive = 10000, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aenergieType:kryo_cas", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name = @"kryo_cas")]
        public Nullable<System.Numerics.BigInteger> kryo_cas
        {
            get
            {
                return _kryo_cas;
            }
            set
            {
                if (value != _kryo_cas)
                {
                    _kryo_cas = value;
                    NotifyPropertyChanged();
                }
            }
        }

        protected string _laser_energie;
        /// <summary>
        /// * Laserová energie
        /// </summary>
        [FieldAttribute(Label = "Laserová energie", Description = "", Optional = true, Enumeration = new string[] { "0", "1" }, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aenergieType:laser_energie", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlAttribute(AttributeName = "laser_energie")]
        [DataMember(Name = @"laser_energie")]
        public string laser_energie
        {
            get
            {
                return _laser_energie;
            }
            set
            {
                if (value != _laser_energie)
                {
                    _laser_energie = value;
                    NotifyPropertyChanged();
                }
            }
        }

        protected Nullable<System.Numerics.BigInteger> _laser_cas;
        /// <summary>
        /// * Čas - laserová energie [sekundy
        /// </summary>
        [FieldAttribute(Label = "Čas - laserová energie [sekundy", Description = "", Optional = true, MinInclusive = 0, MaxInclusive = 10000, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aenergieType:laser_cas", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [DataMember(Name = @"laser_cas")]
        public Nullable<System.Numerics.BigInteger> laser_cas
        {
            get
            {
                return _laser_cas;
            }
            set
            {
                if (value != _laser_cas)
                {
                    _laser_cas = value;
                    NotifyPropertyChanged();
                }
            }
        }

        protected string _alkohol_energie;
        /// <summary>
        /// * Alkohol
        /// </summary>
        [FieldAttribute(Label = "Alkohol", Description = "", Optional = true, Enumeration = new string[] { "0", "1" }, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aenergieType:alkohol_energie", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlAttribute(AttributeName = "alkohol_energie")]
        [DataMember(Name = @"alkohol_energie")]
        public string alkohol_energie
        {
            get
            {
                return _alkohol_energie;
            }
            set
            {
                if (value != _alkohol_energie)
                {
                    _alkohol_energie = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// A flag whose text detail lives in energ_jina_upr; nothing here ties the two, so "1"
        /// without a detail, or a detail with "0", is stored and validates.
        /// </summary>
        protected string _energ_jina;
        /// <summary>
        /// * Jiná energie
        /// </summary>
        [FieldAttribute(Label = "Jiná energie", Description = "", Optional = true, Enumeration = new string[] { "0", "1" }, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aenergieType:energ_jina", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlAttribute(AttributeName = "energ_jina")]
        [DataMember(Name = @"energ_jina")]
        public string energ_jina
        {
            get
            {
                return _energ_jina;
            }
            set
            {
                if (value != _energ_jina)
                {
                    _energ_jina = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Length 1..100 is checked by ValidateEnerg_jina_upr; the MaxLength annotation restates
        /// the upper bound for data-annotation users, but the setter accepts any length.
        /// </summary>
        protected string _energ_jina_upr;
        /// <summary>
        /// * Jiná energie - upřesnění
        /// </summary>
        [FieldAttribute(Label = "Jiná energie - upřesnění", Description = "", Optional = true, MinLength = 1, MaxLength = 100, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aenergieType:energ_jina_upr", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlAttribute(AttributeName = "energ_jina_upr")]
        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        [DataMember(Name = @"energ_jina_upr")]
        public string energ_jina_upr
        {
            get
            {
                return _energ_jina_upr;
            }
            set
            {
                if (value != _energ_jina_upr)
                {
                    _energ_jina_upr = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Another "0"/"1" flag; its Description text is carried into the tree node built by
        /// ToNode.
        /// </summary>
        protected string _anestezie_celkova;
        /// <summary>
        /// * Celková anestezie (ano/ne) - pouze pro typ výkonu 8
        /// </summary>
        [FieldAttribute(Label = "Celková anestezie (ano/ne)", Description = "pouze pro typ výkonu 8", Optional = true, Enumeration = new string[] { "0", "1" }, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aenergieType:anestezie_celkova", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlAttribute(AttributeName = "anestezie_celkova")]
        [DataMember(Name = @"anestezie_celkova")]
        public string anestezie_celkova
        {
            get
            {
                return _anestezie_celkova;
            }
            set
            {
                if (value != _anestezie_celkova)
                {
                    _anestezie_celkova = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Na XML se nikdy neserializuje. Pouziva se kvuli jednotnemu STL rozhrani, kde potrebujeme znat rodice i u elementarnich typu.
        /// </summary>
        [XmlElement(ElementName = @"__Parent")]

        [FieldAttribute(Optional = false, Required = true, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aenergieType:__Parent")]
        [DataMember(Name = "__Parent")]
        [XmlIgnore]
        [NotMapped]
        public object __Parent { get; set; }

        /// <summary>
        /// The parameterless constructor, used by Deserialize and Clone, runs InitDefaults; the
        /// bool overload lets GetActions build a baseline with no defaults applied.
        /// </summary>
        public aenergieType()
        {
            InitDefaults();
        }
        public aenergieType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }
        /// <summary>
        /// Empty here, so every property starts null; a derived override that seeds values would
        /// affect every new instance, including those created by Deserialize before the attributes
        /// are read.
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        /// <summary>
        /// Expects the reader on this element's start tag. It first scans all attributes for
        /// unknown names, then reads each known attribute by name, and finally consumes the
        /// element, leaving the reader on the node after it. Unknown attributes and content are
        /// recorded with AddException, so parsing carries on and returns the object.
        /// </summary>
        public static aenergieType Deserialize(XmlReaderEx xr)
        {
            {
                //kontrola neznamych atributu.
                if (xr.MoveToFirstAttribute())
                {
                    // Keys are namespace URI, colon and local name; the schema's attributes are
                    // unqualified, so their namespace is empty and the key for radio_cas is
                    // ":radio_cas", while a radio_cas attribute bound to some namespace does not
                    // match and is reported.
                    var known = new HashSet<string>() {
                            @":radio_energie"
                            ,@":radio_cas"
                            ,@":pulzni_energ"
                            ,@":pulzni_cas"
                            ,@":kryo_energie"
                            ,@":kryo_cas"
                            ,@":laser_energie"
                            ,@":laser_cas"
                            ,@":alkohol_energie"
                            ,@":energ_jina"
                            ,@":energ_jina_upr"
                            ,@":anestezie_celkova"
                         };
                    do
                    {
                        // Namespace declarations and XML Schema instance attributes such as
                        // xsi:type are exempt, so an element carrying xmlns declarations passes
                        // without a report.
                        if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" &&
                            xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance" &&
                            !known.Contains(xr.NamespaceURI + @":" + xr.LocalName))
                            xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2932 });
                    } while (xr.MoveToNextAttribute());
                }
            }

            // Created before any attribute is applied, so each assignment below goes through its
            // setter and raises PropertyChanged.
            var o = new aenergieType();

            // MoveToAttribute with an empty namespace finds only the unqualified attribute; when
            // it is missing the property keeps its null default.
            if (xr.MoveToAttribute(@"radio_energie", @""))
            {
                xr.Try(() =>
                {
                    o.radio_energie = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2933);
            }
            // The text is converted by TypeParser.ParseBigInteger inside xr.Try, which also
            // receives the schema location for this attribute; radio_cas="120" stores 120, and an
            // out-of-range "20000" is stored too and flagged only later by Validate.
            if (xr.MoveToAttribute(@"radio_cas", @""))
            {
                xr.Try(() =>
                {
                    o.radio_cas = TypeParser.ParseBigInteger(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2938);
            }
            if (xr.MoveToAttribute(@"pulzni_energ", @""))
            {
                xr.Try(() =>
                {
                    o.pulzni_energ = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2943);
            }
            if (xr.MoveToAttribute(@"pulzni_cas", @""))
            {
                xr.Try(() =>
                {
                    o.pulzni_cas = TypeParser.ParseBigInteger(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2948);
            }
            if (xr.MoveToAttribute(@"kryo_energie", @""))
            {
                xr.Try(() =>
                {
                    o.kryo_energie = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2953);
            }
            if (xr.MoveToAttribute(@"kryo_cas", @""))
            {
                xr.Try(() =>
                {
                    o.kryo_cas = TypeParser.ParseBigInteger(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2958);
            }
            if (xr.MoveToAttribute(@"laser_energie", @""))
            {
                xr.Try(() =>
                {
                    o.laser_energie = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2963);
            }
            if (xr.MoveToAttribute(@"laser_cas", @""))
            {
                xr.Try(() =>
                {
                    o.laser_cas = TypeParser.ParseBigInteger(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2968);
            }
            if (xr.MoveToAttribute(@"alkohol_energie", @""))
            {
                xr.Try(() =>
                {
                    o.alkohol_energie = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2973);
            }
            if (xr.MoveToAttribute(@"energ_jina", @""))
            {
                xr.Try(() =>
                {
                    o.energ_jina = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2978);
            }
            if (xr.MoveToAttribute(@"energ_jina_upr", @""))
            {
                xr.Try(() =>
                {
                    o.energ_jina_upr = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2983);
            }
            if (xr.MoveToAttribute(@"anestezie_celkova", @""))
            {
                xr.Try(() =>
                {
                    o.anestezie_celkova = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2988);
            }
            // Returns from the attribute list to the element node, which IsEmptyElement and Depth
            // below depend on.
            xr.MoveToElement();

            // Content is not allowed: for a self-closing element the else branch runs, and for an
            // empty start and end tag pair the first Read lands directly on the end tag.
            if (!xr.IsEmptyElement)
            {
                // Depth of the start tag; this element's end tag has the same depth, which is
                // where the skip loop stops.
                var _d = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps to the first node inside the element.
                xr.Read();
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    // Any text or child node is reported once, and the loop then reads past
                    // everything nested until it is back at this depth. For example, with text
                    // between the tags, Read reaches the text at depth _d+1, a report is added,
                    // and the loop reads on to the end tag at depth _d and stops.
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2932 });
                    while (xr.Read() && xr.Depth != _d) ;
                }
            }
            else
            {
                // An empty element has no content, so it only needs the start notification before
                // the final Read.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the self-closing element, so the caller's reader
            // ends up on the next sibling or the parent's end tag.
            xr.Read();

            // ObjectParsingStart and ObjectParsingEnd bracket the object in both branches, in that
            // order and after all attributes are set.
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Only tests the current node and does not move the reader; attribute, text and whitespace
        /// nodes never match because NodeType must be Element.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// Na elementech a na complexech se nevola, pokud jsou volane hierarchicky z rodice.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // A derived type calling this with calledFromDerived true runs the context hooks
            // itself around its own full check, so they are not run a second time here.
            if (!calledFromDerived)
            {
                ctx.OnBeforeValidate(this, path, anonymous);
            }

            // Each field check is independent and none stops the others, so one call can record
            // several violations, for example an out-of-range radio_cas and a bad flag together.
            ValidateRadio_energie(ctx, path);
            ValidateRadio_cas(ctx, path);
            ValidatePulzni_energ(ctx, path);
            ValidatePulzni_cas(ctx, path);
            ValidateKryo_energie(ctx, path);
            ValidateKryo_cas(ctx, path);
            ValidateLaser_energie(ctx, path);
            ValidateLaser_cas(ctx, path);
            ValidateAlkohol_energie(ctx, path);
            ValidateEnerg_jina(ctx, path);
            ValidateEnerg_jina_upr(ctx, path);
            ValidateAnestezie_celkova(ctx, path);

            if (!calledFromDerived)
            {
                // Called only after every field check has added its violations.
                ctx.Validate(this, path, anonymous);
            }
        }

        /// <summary>
        /// A null flag means the attribute is absent and is valid; any other value must equal "0"
        /// or "1" exactly, so "1 ", "true" or an empty string each record one Enumeration violation
        /// carrying the offending value.
        /// </summary>
        public void ValidateRadio_energie(ValidationContext ctx, string path = null)
        {
            if (radio_energie != null)
            {
                var _d0 = new string[] { @"0", @"1" };
                if (!_d0.Contains(radio_energie))
                    ctx.AddViolation(new SchemaViolation(path + "[@radio_energie]", "Enumeration", @"new []{""0"", ""1""}", radio_energie, radio_energie) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2933 });
            }
        }

        /// <summary>
        /// Both bounds are tested separately on the non-null value with lifted comparisons: 0 and
        /// 10000 pass, -1 records only MinInclusive, and 10001 records only MaxInclusive.
        /// </summary>
        public void ValidateRadio_cas(ValidationContext ctx, string path = null)
        {
            if (radio_cas != null)
            {
                if (!(radio_cas >= 0))
                    ctx.AddViolation(new SchemaViolation(path + "[@radio_cas]", "MinInclusive", @"0", radio_cas, radio_cas) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2938 });
                if (!(radio_cas <= 10000))
                    ctx.AddViolation(new SchemaViolation(path + "[@radio_cas]", "MaxInclusive", @"10000", radio_cas, radio_cas) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2938 });

            }
        }

        public void ValidatePulzni_energ(ValidationContext ctx, string path = null)
        {
            if (pulzni_energ != null)
            {
                var _d0 = new string[] { @"0", @"1" };
                if (!_d0.Contains(pulzni_energ))
                    ctx.AddViolation(new SchemaViolation(path + "[@pulzni_energ]", "Enumeration", @"new []{""0"", ""1""}", pulzni_energ, pulzni_energ) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2943 });
            }
        }

        public void ValidatePulzni_cas(ValidationContext ctx, string path = null)
        {
            if (pulzni_cas != null)
            {
                if (!(pulzni_cas >= 0))
                    ctx.AddViolation(new SchemaViolation(path + "[@pulzni_cas]", "MinInclusive", @"0", pulzni_cas, pulzni_cas) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2948 });
                if (!(pulzni_cas <= 10000))
                    ctx.AddViolation(new SchemaViolation(path + "[@pulzni_cas]", "MaxInclusive", @"10000", pulzni_cas, pulzni_cas) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2948 });

            }
        }

        public void ValidateKryo_energie(ValidationContext ctx, string path = null)
        {
            if (kryo_energie != null)
            {
                var _d0 = new string[] { @"0", @"1" };
                if (!_d0.Contains(kryo_energie))
                    ctx.AddViolation(new SchemaViolation(path + "[@kryo_energie]", "Enumeration", @"new []{""0"", ""1""}", kryo_energie, kryo_energie) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2953 });
            }
        }

        public void ValidateKryo_cas(ValidationContext ctx, string path = null)
        {
            if (kryo_cas != null)
            {
                if (!(kryo_cas >= 0))
                    ctx.AddViolation(new SchemaViolation(path + "[@kryo_cas]", "MinInclusive", @"0", kryo_cas, kryo_cas) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2958 });
                if (!(kryo_cas <= 10000))
                    ctx.AddViolation(new SchemaViolation(path + "[@kryo_cas]", "MaxInclusive", @"10000", kryo_cas, kryo_cas) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2958 });

            }
        }

        public void ValidateLaser_energie(ValidationContext ctx, string path = null)
        {
            if (laser_energie != null)
            {
                var _d0 = new string[] { @"0", @"1" };
                if (!_d0.Contains(laser_energie))
                    ctx.AddViolation(new SchemaViolation(path + "[@laser_energie]", "Enumeration", @"new []{""0"", ""1""}", laser_energie, laser_energie) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2963 });
            }
        }

        public void ValidateLaser_cas(ValidationContext ctx, string path = null)
        {
            if (laser_cas != null)
            {
                if (!(laser_cas >= 0))
                    ctx.AddViolation(new SchemaViolation(path + "[@laser_cas]", "MinInclusive", @"0", laser_cas, laser_cas) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2968 });
                if (!(laser_cas <= 10000))
                    ctx.AddViolation(new SchemaViolation(path + "[@laser_cas]", "MaxInclusive", @"10000", laser_cas, laser_cas) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2968 });

            }
        }

        public void ValidateAlkohol_energie(ValidationContext ctx, string path = null)
        {
            if (alkohol_energie != null)
            {
                var _d0 = new string[] { @"0", @"1" };
                if (!_d0.Contains(alkohol_energie))
                    ctx.AddViolation(new SchemaViolation(path + "[@alkohol_energie]", "Enumeration", @"new []{""0"", ""1""}", alkohol_energie, alkohol_energie) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2973 });
            }
        }

        public void ValidateEnerg_jina(ValidationContext ctx, string path = null)
        {
            if (energ_jina != null)
            {
                var _d0 = new string[] { @"0", @"1" };
                if (!_d0.Contains(energ_jina))
                    ctx.AddViolation(new SchemaViolation(path + "[@energ_jina]", "Enumeration", @"new []{""0"", ""1""}", energ_jina, energ_jina) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2978 });
            }
        }

        /// <summary>
        /// Length counts UTF-16 code units: an empty string records MinLength with actual value 0,
        /// a 101-character string records MaxLength with 101, and null is skipped as an absent
        /// attribute.
        /// </summary>
        public void ValidateEnerg_jina_upr(ValidationContext ctx, string path = null)
        {
            if (energ_jina_upr != null)
            {
                if (energ_jina_upr.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@energ_jina_upr]", "MinLength", @"1", energ_jina_upr.Length, energ_jina_upr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2983 });
                if (energ_jina_upr.Length > 100)
                    ctx.AddViolation(new SchemaViolation(path + "[@energ_jina_upr]", "MaxLength", @"100", energ_jina_upr.Length, energ_jina_upr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2983 });

            }
        }

        public void ValidateAnestezie_celkova(ValidationContext ctx, string path = null)
        {
            if (anestezie_celkova != null)
            {
                var _d0 = new string[] { @"0", @"1" };
                if (!_d0.Contains(anestezie_celkova))
                    ctx.AddViolation(new SchemaViolation(path + "[@anestezie_celkova]", "Enumeration", @"new []{""0"", ""1""}", anestezie_celkova, anestezie_celkova) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2988 });
            }
        }

        /// <summary>
        /// Not written by Serialize, not included by ToNode, and not copied by CopyToAtomic.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        /// <summary>
        /// Tento node si ulozi DastaValidator, kdyz se importuje z DastaSoubor podle schematu, aby rozeznal, podle ktereho schematu dokument vznikl.
        /// </summary>
        public BlockType Block { get; set; }

        /// <summary>
        /// Created lazily on first read and cached in _AccessControl, so the getter never returns
        /// null and there is no setter; CopyToAtomic does not carry it to a copy.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        /// <summary>
        /// Pristupove udaje k elementu. Delsi kod, ktery cte z teto promenne pouziva metodu AccessControlExtensions.ReadAccessGranted.
        /// Lze nastavit primo nebo pomoci metody AccessControlExtensions.SetAccessControlTo<TAttribute>.
        /// </summary>
        public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
        private AccessControl _AccessControl;

        /// <summary>
        /// Follows the same lazy pattern with its own field, so it is a separate instance from
        /// AccessControl.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
        private AccessControl _AccessControlPrev;
        /// <summary>
        /// Set atributy a potomky objektu podle udaju z prislusneho DocumentAction.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            // A null Path becomes empty, which matches none of the branches, so the action is
            // ignored; an unrecognised name is ignored silently as well.
            var p = action.Path ?? @"";
            // Names are dispatched by comparing characters in place: a prefix test picks the
            // group, then an exact length and the remaining characters pick the attribute. For
            // example, "radio_cas" has length 9, matches the radio_ prefix, and has c, a, s at
            // positions 6 to 8, so it selects radio_cas; "radio_c" matches the prefix but neither
            // length and does nothing.
            if (p.Length >= 6 && p[0] == 'r' && p[1] == 'a' && p[2] == 'd' && p[3] == 'i' && p[4] == 'o' && p[5] == '_')
            {
                if (p.Length == 13 && p[6] == 'e' && p[7] == 'n' && p[8] == 'e' && p[9] == 'r' && p[10] == 'g' && p[11] == 'i' && p[12] == 'e')
                {
                    radio_energie = action.Value._choice_0.StringValue;
                    //Set
                }
                else if (p.Length == 9 && p[6] == 'c' && p[7] == 'a' && p[8] == 's')
                {
                    // Duration attributes take IntegerValue and the other attributes take
                    // StringValue from the first choice of the action value; the assignment goes
                    // through the setter, so it notifies but is not validated.
                    radio_cas = action.Value._choice_0.IntegerValue;
                    //Set
                }
            }
            else if (p.Length >= 7 && p[0] == 'p' && p[1] == 'u' && p[2] == 'l' && p[3] == 'z' && p[4] == 'n' && p[5] == 'i' && p[6] == '_')
            {
                if (p.Length == 12 && p[7] == 'e' && p[8] == 'n' && p[9] == 'e' && p[10] == 'r' && p[11] == 'g')
                {
                    pulzni_energ = action.Value._choice_0.StringValue;
                    //Set
                }
                else if (p.Length == 10 && p[7] == 'c' && p[8] == 'a' && p[9] == 's')
                {
                    pulzni_cas = action.Value._choice_0.IntegerValue;
                    //Set
                }
            }
            else if (p.Length >= 5 && p[0] == 'k' && p[1] == 'r' && p[2] == 'y' && p[3] == 'o' && p[4] == '_')
            {
                if (p.Length == 12 && p[5] == 'e' && p[6] == 'n' && p[7] == 'e' && p[8] == 'r' && p[9] == 'g' && p[10] == 'i' && p[11] == 'e')
                {
                    kryo_energie = action.Value._choice_0.StringValue;
                    //Set
                }
                else if (p.Length == 8 && p[5] == 'c' && p[6] == 'a' && p[7] == 's')
                {
                    kryo_cas = action.Value._choice_0.IntegerValue;
                    //Set
                }
            }
            else if (p.Length >= 6 && p[0] == 'l' && p[1] == 'a' && p[2] == 's' && p[3] == 'e' && p[4] == 'r' && p[5] == '_')
            {
                if (p.Length == 13 && p[6] == 'e' && p[7] == 'n' && p[8] == 'e' && p[9] == 'r' && p[10] == 'g' && p[11] == 'i' && p[12] == 'e')
                {
                    laser_energie = action.Value._choice_0.StringValue;
                    //Set
                }
                else if (p.Length == 9 && p[6] == 'c' && p[7] == 'a' && p[8] == 's')
                {
                    laser_cas = action.Value._choice_0.IntegerValue;
                    //Set
                }
            }
            else if (p.Length >= 1 && p[0] == 'a')
            {
                // alkohol_energie (15 characters) and anestezie_celkova (17 characters) both start
                // with a, so this group tests only the first letter and lets the length tell them
                // apart.
                if (p.Length == 15 && p[1] == 'l' && p[2] == 'k' && p[3] == 'o' && p[4] == 'h' && p[5] == 'o' && p[6] == 'l' && p[7] == '_' && p[8] == 'e' && p[9] == 'n' && p[10] == 'e' && p[11] == 'r' && p[12] == 'g' && p[13] == 'i' && p[14] == 'e')
                {
                    alkohol_energie = action.Value._choice_0.StringValue;
                    //Set
                }
                else if (p.Length == 17 && p[1] == 'n' && p[2] == 'e' && p[3] == 's' && p[4] == 't' && p[5] == 'e' && p[6] == 'z' && p[7] == 'i' && p[8] == 'e' && p[9] == '_' && p[10] == 'c' && p[11] == 'e' && p[12] == 'l' && p[13] == 'k' && p[14] == 'o' && p[15] == 'v' && p[16] == 'a')
                {
                    anestezie_celkova = action.Value._choice_0.StringValue;
                    //Set
                }
            }
            else if (p.Length >= 10 && p[0] == 'e' && p[1] == 'n' && p[2] == 'e' && p[3] == 'r' && p[4] == 'g' && p[5] == '_' && p[6] == 'j' && p[7] == 'i' && p[8] == 'n' && p[9] == 'a')
            {
                // energ_jina and energ_jina_upr share the ten-character stem, so length 10 alone
                // means the flag, and length 14 ending in _upr means the detail text.
                if (p.Length == 10)
                {
                    energ_jina = action.Value._choice_0.StringValue;
                    //Set
                }
                else if (p.Length == 14 && p[10] == '_' && p[11] == 'u' && p[12] == 'p' && p[13] == 'r')
                {
                    energ_jina_upr = action.Value._choice_0.StringValue;
                    //Set
                }
            }
        }

        /// <summary>
        /// Vrati DocumentAction, ktere popisuji zmeny vuci druhemu objektu.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // Casts to the typed overload: null stays null and takes the creation path, while an
            // object of another type throws InvalidCastException.
            return GetActions(ctx, (aenergieType)newVersion);
        }

        /// <summary>
        /// Vrati DocumentAction, ktere popisuji zmeny vuci druhemu objektu.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, aenergieType newVersion)
        {
            var l = new List<DocumentAction>();
            var oldVersion = this;
            // With no new version, changes are computed from a fresh instance without defaults to
            // this one. This gives a create action followed by one update for each property that
            // is non-null here. For example, if only radio_cas is set to 120, the list is a create
            // action and then an update of radio_cas from null to 120.
            if (newVersion == null)
            {
                oldVersion = new aenergieType(false);
                newVersion = this;

                // Vytvor objekt
                l.AddCreateAction(this);
                l.AddRange(oldVersion.GetActions(ctx, newVersion));
                return l;
            }



            // Each property is compared on its own with != (ordinal for strings, lifted for
            // BigInteger?), and an update with the attribute name, old value and new value is
            // appended in declaration order; these names are the paths ProcessDocumentAction
            // accepts.
            if (oldVersion.radio_energie != newVersion.radio_energie)
                l.AddUpdate(@"radio_energie", oldVersion.radio_energie, newVersion.radio_energie);


            if (oldVersion.radio_cas != newVersion.radio_cas)
                l.AddUpdate(@"radio_cas", oldVersion.radio_cas, newVersion.radio_cas);


            if (oldVersion.pulzni_energ != newVersion.pulzni_energ)
                l.AddUpdate(@"pulzni_energ", oldVersion.pulzni_energ, newVersion.pulzni_energ);


            if (oldVersion.pulzni_cas != newVersion.pulzni_cas)
                l.AddUpdate(@"pulzni_cas", oldVersion.pulzni_cas, newVersion.pulzni_cas);


            if (oldVersion.kryo_energie != newVersion.kryo_energie)
                l.AddUpdate(@"kryo_energie", oldVersion.kryo_energie, newVersion.kryo_energie);


            if (oldVersion.kryo_cas != newVersion.kryo_cas)
                l.AddUpdate(@"kryo_cas", oldVersion.kryo_cas, newVersion.kryo_cas);


            if (oldVersion.laser_energie != newVersion.laser_energie)
                l.AddUpdate(@"laser_energie", oldVersion.laser_energie, newVersion.laser_energie);


            if (oldVersion.laser_cas != newVersion.laser_cas)
                l.AddUpdate(@"laser_cas", oldVersion.laser_cas, newVersion.laser_cas);


            if (oldVersion.alkohol_energie != newVersion.alkohol_energie)
                l.AddUpdate(@"alkohol_energie", oldVersion.alkohol_energie, newVersion.alkohol_energie);


            if (oldVersion.energ_jina != newVersion.energ_jina)
                l.AddUpdate(@"energ_jina", oldVersion.energ_jina, newVersion.energ_jina);


            if (oldVersion.energ_jina_upr != newVersion.energ_jina_upr)
                l.AddUpdate(@"energ_jina_upr", oldVersion.energ_jina_upr, newVersion.energ_jina_upr);


            if (oldVersion.anestezie_celkova != newVersion.anestezie_celkova)
                l.AddUpdate(@"anestezie_celkova", oldVersion.anestezie_celkova, newVersion.anestezie_celkova);


            // An empty list means both objects agree on all twelve attributes; __Parent, Block and
            // the access data are not compared.
            return l;
        }

        /// <summary>
        /// Udela plne hluboke kopie vsech atributu a potomku. Na rozdil od operatoru = nezkopiruje promenne, ktere si nese Dasta.
        /// </summary>
        public aenergieType CopyTo(aenergieType dest, MappingContext ctx)
        {
            // When DestInstances.Add reports dest as already present, dest is returned unchanged,
            // so within one MappingContext each destination is filled at most once.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // AfterCopy runs only after all attribute values are in place on dest.
            ctx.AfterCopy(this, dest); return dest;
        }

        /// <summary>
        /// Udela plne hluboke kopie vsech atributu a potomku. Na rozdil od operatoru = nezkopiruje promenne, ktere si nese Dasta.
        /// </summary>
        public object Clone() { return CopyTo(new aenergieType(), new MappingContext()); }

        /// <summary>
        /// Udela plne hluboke kopie atomickych atributu (Potomci, parent, block jsou null). Na rozdil od operatoru = nezkopiruje promenne, ktere si nese Dasta.
        /// </summary>
        public aenergieType CopyToAtomic(aenergieType dest)
        {
            // Assigns through dest's setters, so dest notifies for each value that differs;
            // strings and BigInteger values are immutable, so sharing them between source and copy
            // acts as a copy. __Parent, Block and access control stay as dest had them.
            dest.radio_energie = radio_energie;//0
            dest.radio_cas = radio_cas;//0
            dest.pulzni_energ = pulzni_energ;//0
            dest.pulzni_cas = pulzni_cas;//0
            dest.kryo_energie = kryo_energie;//0
            dest.kryo_cas = kryo_cas;//0
            dest.laser_energie = laser_energie;//0
            dest.laser_cas = laser_cas;//0
            dest.alkohol_energie = alkohol_energie;//0
            dest.energ_jina = energ_jina;//0
            dest.energ_jina_upr = energ_jina_upr;//0
            dest.anestezie_celkova = anestezie_celkova;//0
            return dest;
        }

        /// <summary>
        /// Potomci, block, parent jsou vynechane. Kazda trida implementpje. Nepouzivat get_ColumnsToDisplay, protoze se tga nacita pouze pro atomicke typy.
        /// </summary>
        public override string ToString()
        {
            // Missing values become empty strings and are then dropped, so the result lists only
            // the present values, without names, in declaration order. For example, radio_energie
            // "1" and radio_cas 120 give "1, 120"; an empty energ_jina_upr is dropped as well.
            var r = new string[] { radio_energie ?? "", radio_cas?.ToString() ?? "", pulzni_energ ?? "", pulzni_cas?.ToString() ?? "", kryo_energie ?? "", kryo_cas?.ToString() ?? "", laser_energie ?? "", laser_cas?.ToString() ?? "", alkohol_energie ?? "", energ_jina ?? "", energ_jina_upr ?? "", anestezie_celkova ?? "" };
            return r.Where(o => o != "").Join(", ");
        }
        /// <summary>
        /// Builds or extends a display tree node for this object; a MappingContextBase and a node
        /// named after the type are created when the caller supplies none.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = @"aenergieType" };
            Node _t;
            // If this instance already has a node in the context, that node's children are copied
            // into _n instead of being rebuilt, so the same instance is expanded only once per
            // context.
            if (ctx.TryGetNode(this, out _t))
            {
                _n.AddChildrenFromTypeNode(_t);
                return _n;
            }
            // Registered before any children are added, so a later visit of the same instance
            // within this context finds it.
            ctx.AddNode(this, _n);
            // Only non-null properties get a child node, each with its label, MinOccurs 0 and
            // MaxOccurs 1; Value holds the display text and ValueObj the raw value.
            if (radio_energie != null) _n.Add(new Node() { Name = @"radio_energie", Label = "Radiofrekvenční energie", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBWU.htm", Value = radio_energie ?? "", ValueObj = radio_energie, MinOccurs = 0, MaxOccurs = 1 });
            // Inside the null check, ToString gives the decimal digits of the BigInteger, so 120
            // is shown as "120".
            if (radio_cas != null) _n.Add(new Node() { Name = @"radio_cas", Label = "Čas - radiofrekvenční [sekundy]", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBWU.htm", Value = (radio_cas ?? null).ToString(), ValueObj = radio_cas, MinOccurs = 0, MaxOccurs = 1 });
            if (pulzni_energ != null) _n.Add(new Node() { Name = @"pulzni_energ", Label = "Pulzní elektrické pole", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBWU.htm", Value = pulzni_energ ?? "", ValueObj = pulzni_energ, MinOccurs = 0, MaxOccurs = 1 });
            if (pulzni_cas != null) _n.Add(new Node() { Name = @"pulzni_cas", Label = "Čas - pulzní elektrické pole [sekundy]", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBWU.htm", Value = (pulzni_cas ?? null).ToString(), ValueObj = pulzni_cas, MinOccurs = 0, MaxOccurs = 1 });
            if (kryo_energie != null) _n.Add(new Node() { Name = @"kryo_energie", Label = "Kryoenergie", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBWU.htm", Value = kryo_energie ?? "", ValueObj = kryo_energie, MinOccurs = 0, MaxOccurs = 1 });
            if (kryo_cas != null) _n.Add(new Node() { Name = @"kryo_cas", Label = "Čas - kryoenergie [sekundy]", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBWU.htm", Value = (kryo_cas ?? null).ToString(), ValueObj = kryo_cas, MinOccurs = 0, MaxOccurs = 1 });
            if (laser_energie != null) _n.Add(new Node() { Name = @"laser_energie", Label = "Laserová energie", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBWU.htm", Value = laser_energie ?? "", ValueObj = laser_energie, MinOccurs = 0, MaxOccurs = 1 });
            if (laser_cas != null) _n.Add(new Node() { Name = @"laser_cas", Label = "Čas - laserová energie [sekundy", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBWU.htm", Value = (laser_cas ?? null).ToString(), ValueObj = laser_cas, MinOccurs = 0, MaxOccurs = 1 });
            if (alkohol_energie != null) _n.Add(new Node() { Name = @"alkohol_energie", Label = "Alkohol", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBWU.htm", Value = alkohol_energie ?? "", ValueObj = alkohol_energie, MinOccurs = 0, MaxOccurs = 1 });
            if (energ_jina != null) _n.Add(new Node() { Name = @"energ_jina", Label = "Jiná energie", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBWU.htm", Value = energ_jina ?? "", ValueObj = energ_jina, MinOccurs = 0, MaxOccurs = 1 });
            if (energ_jina_upr != null) _n.Add(new Node() { Name = @"energ_jina_upr", Label = "Jiná energie - upřesnění", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBWU.htm", Value = energ_jina_upr ?? "", ValueObj = energ_jina_upr, MinOccurs = 0, MaxOccurs = 1 });
            if (anestezie_celkova != null) _n.Add(new Node() { Name = @"anestezie_celkova", Label = "Celková anestezie (ano/ne)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBWU.htm", Description = "pouze pro typ výkonu 8", Value = anestezie_celkova ?? "", ValueObj = anestezie_celkova, MinOccurs = 0, MaxOccurs = 1 });

            // The node keeps a reference back to this object, so tree consumers can reach the
            // source instance.
            _n.ValueObj = this;
            return _n;
        }
    }
}
