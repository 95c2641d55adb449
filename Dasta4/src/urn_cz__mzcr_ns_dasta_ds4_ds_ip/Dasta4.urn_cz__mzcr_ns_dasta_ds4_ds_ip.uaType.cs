/*
 * Models one allergy entry: three XML attributes (typ, dat_ab, ind_oprav_sd) and a fixed sequence
 * of optional child elements, the first being the u_al or uaf choice held in a nested
 * __choiceType_0. Deserialize checks attributes against an allow list and reads children in schema
 * order, recording misplaced content on the reader instead of throwing, while Serialize writes the
 * same order back. Validate runs one check per member into a shared ValidationContext. GetActions
 * and ProcessDocumentAction produce and apply per-member change actions, CopyTo clones or maps to
 * another type, and ToNode builds a labelled tree with code-list lookups taken from DataProvider
 * tables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Linq.Expressions;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using ValidationContext = obvaRel.Xsd.ValidationContext;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    [DataContract(Name = "uaType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [Field(Label = "*ua - obsah bloku urgentní informace - alergie", Description = "Urgentní informace o pacientovi - alergie.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uaType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public partial class uaType : INativeSerializable, IValidatable, IVersioned<uaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        
        /// <summary>
        /// Raised by NotifyPropertyChanged, both for the changed property and for the derived
        /// *_RefResolver names.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Lazily created by the AccessControl getter and excluded from binary serialization.
        /// </summary>
        [field: NonSerialized]
        private AccessControl _AccessControl;
        
        /// <summary>
        /// Lazily created by the AccessControl getter's companion, AccessControlPrev, and likewise
        /// not serialized.
        /// </summary>
        [field: NonSerialized]
        private AccessControl _AccessControlPrev;
        
        /// <summary>Vyvola událost PropertyChanged.</summary>
        /// <param name="propertyName">Název změněné vlastnosti.</param>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // Exceptions from subscribers are only traced, so a failing handler cannot break the
            // setter or skip the tree listener below.
            try
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }
            // Runs after the event even when a handler threw.
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }
        
        public uaType()
        {
            // InitDefaults is virtual and empty here, so any override in a derived type runs
            // before that type's own constructor body.
            InitDefaults();
        }
        
        /// <summary>Parametr je zde kvůli rozlišení konstruktorů. Pokud je initDefaults true,
        /// je zavoláno InitDefaults.</summary>
        /// <param name="initDefaults">Pokud je true, je zavoláno InitDefaults.</param>
        public uaType(bool initDefaults)
        {
            // Passing false gives a blank instance with no defaults, which GetActions uses as the
            // baseline when diffing a new object.
            if (initDefaults)
                InitDefaults();
        }
        
        /// <summary>Tato metoda je zavolána v konstruktoru.</summary>
        public virtual void InitDefaults()
        {
        }
        
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // Attributes go first, because an XmlWriter accepts attributes only before any child
            // content of the current element.
            XmlUtil.WriteAttribute(xw, typ, "typ", "");
            XmlUtil.WriteAttribute(xw, dat_ab, "dat_ab", "");
            XmlUtil.WriteAttribute(xw, ind_oprav_sd, "ind_oprav_sd", "");
            // The choice must be written without a _choice_0 wrapper, because Deserialize expects
            // u_al or uaf directly among uaType's own children.
            XmlUtil.WriteOpaqueSerializableElement(xw, _choice_0);
            // From here the children follow the same order that Deserialize reads them in, so
            // changing one order without the other breaks round-tripping.
            XmlUtil.WriteElement(xw, stav, "stav", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteElement(xw, jistota_text, "jistota_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteElement(xw, jistota_kod, "jistota_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, autor, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, dat_du, "dat_du", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, dat_up, "dat_up", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteElement(xw, obdobi_text, "obdobi_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteElement(xw, obdobi_kod, "obdobi_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, iid, "iid", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, uaAny, "uaAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            // Uses the type name as the element name; callers that need a different element name
            // write their own start and end tags around Serialize.
            xw.WriteStartElement("uaType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Deserializuje instanci objektu uaType ze čtečky <paramref name="xr"/>.
        /// </summary>
        /// <param name="xr">Čtečka, ze které se čte.</param>
        /// <returns>Instance objektu uaType deserializovaná z <paramref name="xr"/>.</returns>
        public static uaType Deserialize(XmlReaderEx xr)
        {
            // Each attribute is checked against the allow list, whose keys are namespace plus ":"
            // plus local name, so unqualified attributes appear as ":typ" and so on. Namespace
            // declarations and xsi attributes are always allowed. Anything else, such as foo="1"
            // (key ":foo"), is recorded as an UnexpectedAttributeException while parsing carries
            // on.
            if (xr.MoveToFirstAttribute())
            {
                var allowedAttributes = new HashSet<string>()
                {
                    ":typ",
                    ":dat_ab",
                    ":ind_oprav_sd",
                };
                do 
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                        && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
                        && !allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 515, });
                } 
                while (xr.MoveToNextAttribute());
            }
            // The parameterless constructor is used, so InitDefaults runs before any value is read
            // in.
            var retval = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uaType();
            // Each attribute is read inside Try, which reports failures with the schema location;
            // dat_ab text goes through TypeParser.ParseDateTime.
            if (xr.MoveToAttribute("typ", ""))
                xr.Try(delegate { retval.typ = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 541);
            if (xr.MoveToAttribute("dat_ab", ""))
                xr.Try(delegate { retval.dat_ab = TypeParser.ParseDateTime(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 551);
            if (xr.MoveToAttribute("ind_oprav_sd", ""))
                xr.Try(delegate { retval.ind_oprav_sd = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 552);
            
            // Returns from the attribute nodes to the element itself; IsEmptyElement and Depth are
            // read from the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Remembers the element's depth so that leftover children can be skipped up to the
                // matching end tag.
                int outerDepth=xr.Depth;
                xr.ObjectParsingStart(retval);
                // Steps onto the first child, where the fixed sequence of checks begins.
                xr.Read();
                
                // Each check looks only at the current node: when it does not match, nothing is
                // consumed and the next check tries the same node. An element out of schema order
                // (stav after jistota_text, say) therefore matches no later check and ends up as
                // an unexpected node, and a repeated element is read only once.
                if (__choiceType_0.CanDeserialize(xr, null, null))
                    retval._choice_0 = __choiceType_0.Deserialize(xr);
                if (xr.IsElement("stav", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")&&!xr.SkipNill())
                    xr.Try(delegate { retval.stav = xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 521);

                if (xr.IsElement("jistota_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")&&!xr.SkipNill())
                    xr.Try(delegate { retval.jistota_text = xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 531);

                if (xr.IsElement("jistota_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")&&!xr.SkipNill())
                    xr.Try(delegate { retval.jistota_kod = xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 532);

                if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.CanDeserialize(xr, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    retval.autor = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.Deserialize(xr);

                if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.CanDeserialize(xr, "dat_du", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    retval.dat_du = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.Deserialize(xr);

                // dat_up is read with dat_duType under its own element name, matching the type of
                // the dat_up property.
                if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.CanDeserialize(xr, "dat_up", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    retval.dat_up = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.Deserialize(xr);

                if (xr.IsElement("obdobi_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")&&!xr.SkipNill())
                    xr.Try(delegate { retval.obdobi_text = xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 536);

                if (xr.IsElement("obdobi_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")&&!xr.SkipNill())
                    xr.Try(delegate { retval.obdobi_kod = xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 537);

                if (iidType.CanDeserialize(xr, "iid", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    retval.iid = iidType.Deserialize(xr);

                if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "uaAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    retval.uaAny = global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                // After all the optional checks the reader should be on uaType's end tag; anything
                // else is recorded once, and reading then skips forward until the depth is back to
                // the element's own.
                if (xr.NodeType!=XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 515, });
                    while (xr.Read() && (xr.Depth != outerDepth)) {}
                }
            }
            else xr.ObjectParsingStart(retval);
            // Moves past the end tag, or past the empty element, leaving the reader on the next
            // sibling for the caller.
            xr.Read();
            xr.ObjectParsingEnd(retval);
            return retval;
        }
        
        /// <summary>Vrátí, zda lze v <paramref name="xr"/> serializovat objekt uaType s daným jménem uzlu a jmenným prostorem.</summary>
        /// <param name="xr">Čtečka xml.</param>
        /// <param name="localName">Jméno uzlu.</param>
        /// <param name="ns">Jmenný prostor.</param>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Tests only the node type, local name and namespace; attributes and content are not
            // looked at.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        
        /// <summary>
        /// Every member is checked in turn and violations accumulate in ctx; none of the checks
        /// stops the others. The before and after context calls are skipped when a derived type
        /// calls in.
        /// </summary>
        public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            Validate_choice_0(ctx, path);
            ValidateStav(ctx, path);
            ValidateJistota_text(ctx, path);
            ValidateJistota_kod(ctx, path);
            ValidateAutor(ctx, path);
            ValidateDat_du(ctx, path);
            ValidateDat_up(ctx, path);
            ValidateObdobi_text(ctx, path);
            ValidateObdobi_kod(ctx, path);
            ValidateIid(ctx, path);
            ValidateUaAny(ctx, path);
            ValidateTyp(ctx, path);
            ValidateDat_ab(ctx, path);
            ValidateInd_oprav_sd(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        public void Validate_choice_0(ValidationContext ctx, string path=null)
        {
            // Validace instanční proměnné _choice_0
            if (_choice_0!=null)
            {
                 // The choice is validated with the parent's path unchanged and anonymous set, so
                 // its u_al violations appear as if u_al were a direct child of uaType. A missing
                 // choice adds nothing here.
                 _choice_0.Validate(ctx, path, true, false, 0);
            }
        }
        
        public void ValidateStav(ValidationContext ctx, string path=null)
        {
            // stav is optional, so null passes; any other value must be one of the four listed
            // codes, and for example "X" gives an Enumeration violation at path/Q{ns}stav.
            if (stav!=null)
            {
                var stavEnumeration = new string[] {"A", "SP", "U", "Z"};
                if (!stavEnumeration.Contains(stav??""))
                    ctx.AddViolation(new SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}" + "stav", "Enumeration", "new []{\"A\", \"SP\", \"U\", \"Z\"}", stav, stav)
{
XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 521
});
            }
        }
        
        public void ValidateJistota_text(ValidationContext ctx, string path=null)
        {
            if (jistota_text!=null)
            {
            }
        }
        
        public void ValidateJistota_kod(ValidationContext ctx, string path=null)
        {
            // Optional; when set, the length must be 1 to 32: "" gives MinLength and a
            // 33-character code gives MaxLength. The code is not checked against the code list
            // here.
            if (jistota_kod!=null)
            {
            if (jistota_kod.Length < 1)
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}"+"jistota_kod", "MinLength", "1", jistota_kod.Length, jistota_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 532 });
            if (jistota_kod.Length > 32)
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}"+"jistota_kod", "MaxLength", "32", jistota_kod.Length, jistota_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 532 });
            }
        }
        
        public void ValidateAutor(ValidationContext ctx, string path=null)
        {
            // Validace instanční proměnné autor
            if (autor!=null)
            {
                 // Child paths drop the leading slash when path is null, giving "Q{ns}autor"; the
                 // string members instead append "/Q{ns}name" to path directly.
                 autor.Validate(ctx, (path==null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor"
                     , false, false, 0);
            }
        }
        
        public void ValidateDat_du(ValidationContext ctx, string path=null)
        {
            // Validace instanční proměnné dat_du
            if (dat_du!=null)
            {
                 // Same path rule as for autor; dat_du validates its own content under that path.
                 dat_du.Validate(ctx, (path==null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_du"
                     , false, false, 0);
            }
        }
        
        public void ValidateDat_up(ValidationContext ctx, string path=null)
        {
            // Validace instanční proměnné dat_up
            if (dat_up!=null)
            {
                 // dat_up is a dat_duType like dat_du, so it gets the same rules under its own
                 // path.
                 dat_up.Validate(ctx, (path==null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_up"
                     , false, false, 0);
            }
        }
        
        public void ValidateObdobi_text(ValidationContext ctx, string path=null)
        {
            if (obdobi_text!=null)
            {
            }
        }
        
        public void ValidateObdobi_kod(ValidationContext ctx, string path=null)
        {
            // Same 1 to 32 length bounds as jistota_kod, with no code-list check.
            if (obdobi_kod!=null)
            {
            if (obdobi_kod.Length < 1)
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}"+"obdobi_kod", "MinLength", "1", obdobi_kod.Length, obdobi_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 537 });
            if (obdobi_kod.Length > 32)
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}"+"obdobi_kod", "MaxLength", "32", obdobi_kod.Length, obdobi_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 537 });
            }
        }
        
        public void ValidateIid(ValidationContext ctx, string path=null)
        {
            // Validace instanční proměnné iid
            if (iid!=null)
            {
                 // The identifier validates itself under the iid path.
                 iid.Validate(ctx, (path==null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}iid"
                     , false, false, 0);
            }
        }
        
        public void ValidateUaAny(ValidationContext ctx, string path=null)
        {
            // Validace instanční proměnné uaAny
            if (uaAny!=null)
            {
                 // The uaAny block's own Validate decides what its content must satisfy.
                 uaAny.Validate(ctx, (path==null ? "" : path + "/")+"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}uaAny"
                     , false, false, 0);
            }
        }
        
        public void ValidateTyp(ValidationContext ctx, string path=null)
        {
            // typ is a required attribute, so null gives Required. Otherwise it must be one of
            // four codes, and violations are reported at path + "[@typ]".
            if (typ!=null)
            {
                var typEnumeration = new string[] {"U", "N", "AF", "AN"};
                if (!typEnumeration.Contains(typ??""))
                    ctx.AddViolation(new SchemaViolation(path+"[@typ]", "Enumeration", "new []{\"U\", \"N\", \"AF\", \"AN\"}", typ, typ)
{
XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 541
});
            }
            else
                ctx.AddViolation(new SchemaViolation(path+"[@typ]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 541 });
        }
        
        public void ValidateDat_ab(ValidationContext ctx, string path=null)
        {
            if (dat_ab!=null)
            {
            }
        }
        
        public void ValidateInd_oprav_sd(ValidationContext ctx, string path=null)
        {
            // Two independent checks apply when the value is set, so one value can produce two
            // violations: "NN" gives both Enumeration and Length, while "Q" gives only
            // Enumeration. A null value gives Required.
            if (ind_oprav_sd!=null)
            {
                var ind_oprav_sdEnumeration = new string[] {"N", "E", "S", "U", "Z", "P", "B"};
                if (!ind_oprav_sdEnumeration.Contains(ind_oprav_sd??""))
                    ctx.AddViolation(new SchemaViolation(path+"[@ind_oprav_sd]", "Enumeration", "new []{\"N\", \"E\", \"S\", \"U\", \"Z\", \"P\", \"B\"}", ind_oprav_sd, ind_oprav_sd)
{
XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 552
});
            if (ind_oprav_sd.Length != 1)
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path+"[@ind_oprav_sd]", "Length", "1", ind_oprav_sd.Length, ind_oprav_sd) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 552 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path+"[@ind_oprav_sd]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 552 });
        }
#region IProcessActions members

        /// <summary>
        /// Specifikace bloku XML, do kterého byla deserializována instance tohoto
        /// objektu.
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public BlockType Block
        {
            get;

            set;
        }
        
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl
        {
            get
            {
                // Created on first read, so callers always get an instance.
                return _AccessControl ?? (_AccessControl = new AccessControl());
            }
        }
        
        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControlPrev
        {
            get
            {
                // Lazily created in the same way as AccessControl.
                return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
            }
        }
        
        /// <summary>
        /// Aplikuje na instanci tohoto objektu akci popsanou v <paramref
        /// name="action"/>. Tato metoda je vygenerována na základu schématu dokumentu,
        /// a umožňuje objektu aktualizovat svoji instanci na základě aplikování změn
        /// z nové verze dokumentu.
        /// </summary>
        /// <param name="action">Akce popisující změnu, která má být provedena v objektu.
        /// </param>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            // The action's path names one member; a null path is treated as empty and, like any
            // unknown path, changes nothing. Plain members take the carried value regardless of
            // ActionKind (dat_ab reads DateTimeValue, the others StringValue). Object members
            // switch on delete, set or update and throw on any other kind. All assignments go
            // through the setters, so change notifications fire.
            string input=action.Path??"";
            switch (input)
            {
            case "_choice_0":
                if (action.ActionKind=="delete") _choice_0 = null;
                else if (action.ActionKind=="set") _choice_0 = UtilIVersioned.GetValue<__choiceType_0>(action);
                else if (action.ActionKind=="update") action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uaType.__choiceType_0>(_choice_0);
                else throw new Exception("Invalid action kind: " + action.ActionKind);
                break;
            case "stav":
                this.stav = action.Value._choice_0.StringValue;
                break;
            case "jistota_text":
                this.jistota_text = action.Value._choice_0.StringValue;
                break;
            case "jistota_kod":
                this.jistota_kod = action.Value._choice_0.StringValue;
                break;
            case "autor":
                if (action.ActionKind=="delete") autor = null;
                else if (action.ActionKind=="set") autor = UtilIVersioned.GetValue<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(action);
                else if (action.ActionKind=="update") action.ChildBlocks.ApplyChanges<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(autor);
                else throw new Exception("Invalid action kind: " + action.ActionKind);
                break;
            case "dat_du":
                if (action.ActionKind=="delete") dat_du = null;
                else if (action.ActionKind=="set") dat_du = UtilIVersioned.GetValue<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(action);
                else if (action.ActionKind=="update") action.ChildBlocks.ApplyChanges<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(dat_du);
                else throw new Exception("Invalid action kind: " + action.ActionKind);
                break;
            case "dat_up":
                if (action.ActionKind=="delete") dat_up = null;
                else if (action.ActionKind=="set") dat_up = UtilIVersioned.GetValue<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(action);
                else if (action.ActionKind=="update") action.ChildBlocks.ApplyChanges<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(dat_up);
                else throw new Exception("Invalid action kind: " + action.ActionKind);
                break;
            case "dat_ab":
                this.dat_ab = action.Value._choice_0.DateTimeValue;
                break;
            case "obdobi_text":
                this.obdobi_text = action.Value._choice_0.StringValue;
                break;
            case "obdobi_kod":
                this.obdobi_kod = action.Value._choice_0.StringValue;
                break;
            case "iid":
                if (action.ActionKind=="delete") iid = null;
                else if (action.ActionKind=="set") iid = UtilIVersioned.GetValue<iidType>(action);
                else if (action.ActionKind=="update") action.ChildBlocks.ApplyChanges<iidType>(iid);
                else throw new Exception("Invalid action kind: " + action.ActionKind);
                break;
            case "ind_oprav_sd":
                this.ind_oprav_sd = action.Value._choice_0.StringValue;
                break;
            case "uaAny":
                if (action.ActionKind=="delete") uaAny = null;
                else if (action.ActionKind=="set") uaAny = UtilIVersioned.GetValue<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action);
                else if (action.ActionKind=="update") action.ChildBlocks.ApplyChanges<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(uaAny);
                else throw new Exception("Invalid action kind: " + action.ActionKind);
                break;
            case "typ":
                this.typ = action.Value._choice_0.StringValue;
                break;
            default:
                break;
            }
        }
        
        public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // Casts without checking the type: null stays null, and another type throws
            // InvalidCastException.
            return GetActions(ctx, (uaType) newVersion);
        }
        
        public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, uaType newVersion)
        {
            var actions = new List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var oldVersion = this;

            if (newVersion == null)
            {
                // The blank baseline is built without defaults, so every member set on this
                // instance shows up as an update. For example, typ "AF" alone gives a create
                // action followed by a single typ update from null to "AF".
                oldVersion = new uaType(false);
                newVersion = this;

                UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
            }
            else
            {
                // Object members go to AddObjectUpdate whenever either side is non-null; when both
                // are null, no action is recorded.
                if (oldVersion._choice_0 != null || newVersion._choice_0 != null) actions.AddObjectUpdate(ctx, "_choice_0", oldVersion._choice_0, newVersion._choice_0);
                // Strings are compared by value, and dat_ab uses the lifted nullable comparison,
                // so null versus a date counts as a change and two nulls do not.
                if (oldVersion.stav != newVersion.stav) actions.AddUpdate("stav", oldVersion.stav, newVersion.stav);
                if (oldVersion.jistota_text != newVersion.jistota_text) actions.AddUpdate("jistota_text", oldVersion.jistota_text, newVersion.jistota_text);
                if (oldVersion.jistota_kod != newVersion.jistota_kod) actions.AddUpdate("jistota_kod", oldVersion.jistota_kod, newVersion.jistota_kod);
                if (oldVersion.autor != null || newVersion.autor != null) actions.AddObjectUpdate(ctx, "autor", oldVersion.autor, newVersion.autor);
                if (oldVersion.dat_du != null || newVersion.dat_du != null) actions.AddObjectUpdate(ctx, "dat_du", oldVersion.dat_du, newVersion.dat_du);
                if (oldVersion.dat_up != null || newVersion.dat_up != null) actions.AddObjectUpdate(ctx, "dat_up", oldVersion.dat_up, newVersion.dat_up);
                if (oldVersion.obdobi_text != newVersion.obdobi_text) actions.AddUpdate("obdobi_text", oldVersion.obdobi_text, newVersion.obdobi_text);
                if (oldVersion.obdobi_kod != newVersion.obdobi_kod) actions.AddUpdate("obdobi_kod", oldVersion.obdobi_kod, newVersion.obdobi_kod);
                if (oldVersion.iid != null || newVersion.iid != null) actions.AddObjectUpdate(ctx, "iid", oldVersion.iid, newVersion.iid);
                if (oldVersion.uaAny != null || newVersion.uaAny != null) actions.AddObjectUpdate(ctx, "uaAny", oldVersion.uaAny, newVersion.uaAny);
                if (oldVersion.typ != newVersion.typ) actions.AddUpdate("typ", oldVersion.typ, newVersion.typ);
                if (oldVersion.dat_ab != newVersion.dat_ab) actions.AddUpdate("dat_ab", oldVersion.dat_ab, newVersion.dat_ab);
                if (oldVersion.ind_oprav_sd != newVersion.ind_oprav_sd) actions.AddUpdate("ind_oprav_sd", oldVersion.ind_oprav_sd, newVersion.ind_oprav_sd);
            }

            return actions;
        }
#endregion
#region Fields 
    
        /// <summary>
        /// Backing field for the _choice_0 property, hence the extra leading underscore.
        /// </summary>
        protected __choiceType_0 __choice_0;

        [DataMember(Name = "_choice_0")]
        [XmlElement(ElementName = "_choice_0")]
        [Field(Label = "_choice_0", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uaType:_choice_0", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public __choiceType_0 _choice_0
        {
            get
            {
                return __choice_0;
            }
            set
            {
                // Reference equality decides whether the value changed. The new choice's __Parent
                // is pointed at this entry, and a replaced choice keeps its old __Parent.
                if (!System.Object.ReferenceEquals(value, __choice_0))
                {
                    __choice_0 = value;
                    if (value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
    
        protected string _stav;    
    
        [Field(Label = "stav alergie", Enumeration = new[] {"A",
        "SP",
        "U",
        "Z"}, Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAR.htm#stav_pok\">stav - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uaType:stav", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName = "stav")]
        [DataMember(Name = "stav")]
        public string stav
        {
            get
            {
                return _stav;
            }
            set
            {
                // The second notification is needed because stav_RefResolver is derived from _stav
                // and has no setter of its own to announce changes.
                if (value != _stav)
                {
                    _stav = value;
                    NotifyPropertyChanged();
                    NotifyPropertyChanged("stav_RefResolver");
                }
            }
        }
    
        protected string _jistota_text;
        
        [DataMember(Name = "jistota_text")]
        [Field(Label = "míra jistoty ve vztahu k uvedeným údajům - text", Description = "pokyny: Míra jistoty zapisujícího lékaře ve vztahu k uváděným údajům. Údaje jistota_text a jistota_kod musí být v souladu.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uaType:jistota_text", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName = "jistota_text")]
        public string jistota_text
        {
            get
            {
                return _jistota_text;
            }
            set
            {
                if (value != _jistota_text)
                {
                    _jistota_text = value;
                    NotifyPropertyChanged();
                }
            }
        }
    
        protected string _jistota_kod;
        
        [Field(Label = "míra jistoty ve vztahu k uvedeným údajům - kód", MinLength = 1, MaxLength = 32, Description = "pokyny: Údaje jistota_text a jistota_kod musí být v souladu. Bude doplněn obsah číselníku s mapováním na SNOMED CT.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uaType:jistota_kod", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name = "jistota_kod")]
        [XmlElement(ElementName = "jistota_kod")]
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        public string jistota_kod
        {
            get
            {
                return _jistota_kod;
            }
            set
            {
                if (value != _jistota_kod)
                {
                    _jistota_kod = value;
                    NotifyPropertyChanged();
                    // jistota_kod_RefResolver looks up this code, so listeners bound to it are
                    // told to refresh as well.
                    NotifyPropertyChanged("jistota_kod_RefResolver");
                }
            }
        }
    
        /// <summary>Položka autor.</summary>
        protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType _autor;
    
        /// <summary>
        /// Položka autor.
        /// </summary>
        [DataMember(Name = "autor")]
        [XmlElement(ElementName = "autor")]
        [Field(Label = "autor vložení nebo aktualizace údaje ”alergie”", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAR.htm#autor_pok\">autor - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uaType:autor", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType autor
        {
            get
            {
                return _autor;
            }
            set
            {
                // Same pattern for every object member: reference equality for the change test,
                // then __Parent set on the new child.
                if (!System.Object.ReferenceEquals(value, _autor))
                {
                    _autor = value;
                    if (value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
    
        /// <summary>Položka dat_du.</summary>
        protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType _dat_du;
    
        /// <summary>
        /// Položka dat_du.
        /// </summary>
        [XmlElement(ElementName = "dat_du")]
        [Field(Label = "datum diagnostikování na tento agens (této alergie)", Description = "pokyny: tj. počátek období projevu; může být diagnostikováno opakovaně (potvrzení)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uaType:dat_du", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name = "dat_du")]
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType dat_du
        {
            get
            {
                return _dat_du;
            }
            set
            {
                // Links a newly assigned dat_du back to this entry before notifying.
                if (!System.Object.ReferenceEquals(value, _dat_du))
                {
                    _dat_du = value;
                    if (value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
    
        /// <summary>Položka dat_up.</summary>
        protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType _dat_up;
    
        /// <summary>
        /// Položka dat_up.
        /// </summary>
        [XmlElement(ElementName = "dat_up")]
        [Field(Label = "datum ukončení platnosti vázané k tomuto agens (této alergii)", Description = "pokyny: tj. konec období projevu; též datum poslední známé reakce (projevu)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uaType:dat_up", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name = "dat_up")]
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType dat_up
        {
            get
            {
                return _dat_up;
            }
            set
            {
                // dat_up reuses dat_duType and is linked to this entry the same way.
                if (!System.Object.ReferenceEquals(value, _dat_up))
                {
                    _dat_up = value;
                    if (value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
    
        protected string _obdobi_text;
        
        [DataMember(Name = "obdobi_text")]
        [XmlElement(ElementName = "obdobi_text")]
        [Field(Label = "období, v němž bylo diagnostikováno (probíhalo) - text", Description = "pokyny: Nelze-li sdělit přesněji v položkách dat_du a dat_up. Údaje obdobi_text a obdobi_kod musí být v souladu.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uaType:obdobi_text", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string obdobi_text
        {
            get
            {
                return _obdobi_text;
            }
            set
            {
                if (value != _obdobi_text)
                {
                    _obdobi_text = value;
                    NotifyPropertyChanged();
                }
            }
        }
    
        protected string _obdobi_kod;
        
        [DataMember(Name = "obdobi_kod")]
        [XmlElement(ElementName = "obdobi_kod")]
        [Field(Label = "období, v němž bylo diagnostikováno (probíhalo) - kód", MinLength = 1, MaxLength = 32, Description = "pokyny: Nelze-li sdělit přesněji v položkách dat_du a dat_up. Údaje obdobi_text a obdobi_kod musí být v souladu. Číselník mapovaný na SNOMED CT.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uaType:obdobi_kod", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        public string obdobi_kod
        {
            get
            {
                return _obdobi_kod;
            }
            set
            {
                if (value != _obdobi_kod)
                {
                    _obdobi_kod = value;
                    NotifyPropertyChanged();
                    // Notifies obdobi_kod_RefResolver as well, since it looks up this code.
                    NotifyPropertyChanged("obdobi_kod_RefResolver");
                }
            }
        }
    
        /// <summary>Položka iid.</summary>
        protected iidType _iid;
    
        /// <summary>
        /// Položka iid.
        /// </summary>
        [XmlElement(ElementName = "iid")]
        [Field(Label = "instance identifikátor", Description = "pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uaType:iid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name = "iid")]
        public iidType iid
        {
            get
            {
                return _iid;
            }
            set
            {
                // Assigning an iid links it back here through __Parent.
                if (!System.Object.ReferenceEquals(value, _iid))
                {
                    _iid = value;
                    if (value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
    
        /// <summary>Položka uaAny.</summary>
        protected global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _uaAny;
    
        /// <summary>
        /// Položka uaAny.
        /// </summary>
        [Field(Label = "firemní blok", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uaType:uaAny", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name = "uaAny")]
        [XmlElement(ElementName = "uaAny")]
        public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType uaAny
        {
            get
            {
                return _uaAny;
            }
            set
            {
                // The uaAny block is linked back here like the other object members.
                if (!System.Object.ReferenceEquals(value, _uaAny))
                {
                    _uaAny = value;
                    if (value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
    
        protected string _typ;
        
        [XmlAttribute(AttributeName = "typ")]
        [DataMember(Name = "typ")]
        [Field(Label = "typ", Enumeration = new[] {"U",
        "N",
        "AF",
        "AN"}, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uaType:typ", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string typ
        {
            get
            {
                return _typ;
            }
            set
            {
                // typ has no derived resolver, so only its own name is announced.
                if (value != _typ)
                {
                    _typ = value;
                    NotifyPropertyChanged();
                }
            }
        }
    
        protected System.Nullable<System.DateTime> _dat_ab;    
        
        [XmlAttribute(AttributeName = "dat_ab")]
        [DataMember(Name = "dat_ab")]
        [Field(Label = "datum a čas aktualizace bloku alergie", Description = "pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uaType:dat_ab", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public System.Nullable<System.DateTime> dat_ab
        {
            get
            {
                return _dat_ab;
            }
            set
            {
                // Nullable comparison: setting null over a date, or a date over null, counts as a
                // change and notifies.
                if (value != _dat_ab)
                {
                    _dat_ab = value;
                    NotifyPropertyChanged();
                }
            }
        }
    
        protected string _ind_oprav_sd;

        [XmlAttribute(AttributeName = "ind_oprav_sd")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [Field(Label = "indikace opravného sdělení", Enumeration = new[] {"N",
        "E",
        "S",
        "U",
        "Z",
        "P",
        "B"}, Length = 1, Description = "", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uaType:ind_oprav_sd", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name = "ind_oprav_sd")]
        public string ind_oprav_sd
        {
            get
            {
                return _ind_oprav_sd;
            }
            set
            {
                if (value != _ind_oprav_sd)
                {
                    _ind_oprav_sd = value;
                    NotifyPropertyChanged();
                    // ind_oprav_sd_RefResolver depends on this value, so it is notified too.
                    NotifyPropertyChanged("ind_oprav_sd_RefResolver");
                }
            }
        }
        
        [XmlElement(ElementName = "stav_RefResolver")]
        [Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uaType:stav_RefResolver")]
        [NotMapped]
        [XmlIgnore]
        [DataMember(Name = "stav_RefResolver")]
        public string stav_RefResolver
        {
            get
            {
                // Read-only label for stav, covering the four codes that ValidateStav accepts;
                // anything else, including null, gives null. XmlIgnore keeps it out of XML.
                if (_stav == "A") return "aktivní (active)";
                else if (_stav == "SP") return "suspendovaný, přerušený (suspended)";
                else if (_stav == "U") return "ukončený (completed)";
                else if (_stav == "Z") return "zrušený (aborted)";
                else return null;
            }
        }
        
        
        [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uaType:ind_oprav_sd_RefResolver")]
        [NotMapped]
        [XmlIgnore]
        [DataMember(Name="ind_oprav_sd_RefResolver")]
        [XmlElement(ElementName="ind_oprav_sd_RefResolver")]
        public string ind_oprav_sd_RefResolver
        {
            get
            {
                // Only N, E and S have labels; the other allowed codes U, Z, P and B, as well as
                // null, return null.
                if (_ind_oprav_sd == "N") return "nejedná se o opravu";
                else if (_ind_oprav_sd == "E") return "sděluje se opětovně, jedná se o opravu původního chybného sdělení";
                else if (_ind_oprav_sd == "S") return "původní sdělení stornovat! (bez dodání nové hodnoty)";
                else return null;
            }
        }
        
        [XmlIgnore]
        [Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uaType:jistota_kod_RefResolver")]
        [XmlElement(ElementName = "jistota_kod_RefResolver")]
        [DataMember(Name = "jistota_kod_RefResolver")]
        [NotMapped]
        public z_jistotVetaType jistota_kod_RefResolver
        {
            get
            {
                // A null code skips the lookup. Otherwise the Z_JISTOT rows are searched with a
                // key selector that trims each row's klic before it is compared with jistota_kod.
                if (jistota_kod == null) return null;
                return DataProvider.CiselnikDs.Z_JISTOT.VETA.GetValue(jistota_kod, x => (x.klic).TrimOrNull());
            }
        }
        
        [XmlElement(ElementName = "jistota_kod_ValueSet")]
        [NotMapped]
        [XmlIgnore]
        [Field(MaxOccurs = 2147483647, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uaType:jistota_kod_ValueSet")]
        [DataMember(Name = "jistota_kod_ValueSet")]
        public BindingList<z_jistotVetaType> jistota_kod_ValueSet
        {
            get
            {
                // Exposes the Z_JISTOT rows that jistota_kod_RefResolver searches, for use as a
                // pick list.
                return DataProvider.CiselnikDs.Z_JISTOT.VETA;
            }
        }
        
        [Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uaType:obdobi_kod_RefResolver")]
        [NotMapped]
        [DataMember(Name = "obdobi_kod_RefResolver")]
        [XmlElement(ElementName = "obdobi_kod_RefResolver")]
        [XmlIgnore]
        public z_obdobiVetaType obdobi_kod_RefResolver
        {
            get
            {
                // Same lookup as jistota_kod_RefResolver, but on the Z_OBDOBI rows and keyed by
                // obdobi_kod.
                if (obdobi_kod == null) return null;
                return DataProvider.CiselnikDs.Z_OBDOBI.VETA.GetValue(obdobi_kod, x => (x.klic).TrimOrNull());
            }
        }
        
        [NotMapped]
        [XmlIgnore]
        [Field(MaxOccurs = 2147483647, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uaType:obdobi_kod_ValueSet")]
        [DataMember(Name = "obdobi_kod_ValueSet")]
        [XmlElement(ElementName = "obdobi_kod_ValueSet")]
        public BindingList<z_obdobiVetaType> obdobi_kod_ValueSet
        {
            get
            {
                // Exposes the Z_OBDOBI rows that obdobi_kod_RefResolver searches.
                return DataProvider.CiselnikDs.Z_OBDOBI.VETA;
            }
        }
#endregion
        /// <summary>Odkaz na nadřazený uzel.</summary>
        [DataMember(Name = "__Parent")]
        [XmlIgnore]
        [NotMapped]
        [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:uaType:__Parent")]
        [XmlElement(ElementName = "__Parent")]
        public object __Parent
        {
            // Set by whichever owner's property setter receives this entry; XmlIgnore keeps it out
            // of XML serialization.
            get;
            set;
        }
        
        #region Copy to

        /// <summary>Zkopíruje hodnoty členských proměnných do objektu v parametru <paramref name="dest"/>.
        /// Původní hodnoty cílových členských proměnných jsou přepsány.</summary>
        /// <param name="dest">Cílový objekt</param>
        /// <param name="ctx">Kontext</param>
        public global::Dasta4.http___tempuri_org_ds032002.ua CopyTo(global::Dasta4.http___tempuri_org_ds032002.ua dest, MappingContext ctx)
        {
            // Delegates to the _uaType overload by treating dest as a _uaType, then returns the
            // original ua reference.
            CopyTo(( global::Dasta4.http___tempuri_org_ds032002._uaType)dest, ctx);
            return dest;
        }

        /// <summary>Zkopíruje hodnoty členských proměnných do objektu v parametru <paramref name="dest"/>.
        /// Původní hodnoty cílových členských proměnných jsou přepsány.</summary>
        /// <param name="dest">Cílový objekt</param>
        /// <param name="ctx">Kontext</param>
        public global::Dasta4.http___tempuri_org_ds032002._uaType CopyTo(global::Dasta4.http___tempuri_org_ds032002._uaType dest, MappingContext ctx)
        {
            // Maps only autor, dat_du, dat_ab and ind_oprav_sd into the other type; dat_ab becomes
            // text through XmlConvert. Destination members whose source is null keep their
            // previous values. Any exception is stored in ctx instead of thrown, so dest can come
            // back partly filled.
            try
            {
                // Kopírování polí 
                if (this.autor != null)
                {
                    dest.autor = this.autor.CopyTo(new global::Dasta4.http___tempuri_org_ds032002.autor(), ctx);
                }
                if (this.dat_du != null)
                {
                    dest.dat_du = this.dat_du.CopyTo(new global::Dasta4.http___tempuri_org_ds032002.dat_du(), ctx);
                }
                if (this.dat_ab != null)
                {
                    dest.dat_ab = dat_ab.HasValue ? System.Xml.XmlConvert.ToString(dat_ab.Value) : null;
                }
                dest.ind_oprav_sd = this.ind_oprav_sd;
            }
            catch (Exception exc)
            {
                ctx.AddException(exc);
            }
            return dest;
        }
        
        public uaType CopyTo(uaType dest, MappingContext ctx)
        {
            // If dest was already visited in this context, it is returned untouched, which stops
            // endless recursion on shared or cyclic graphs.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            
            // Kopírování atomických hodnot 
            CopyToAtomic(dest);
            
            // Kopírování polí 
            if (this._choice_0!=null) dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(this._choice_0), ctx); else dest._choice_0 = null;
            // Each child is copied into an instance supplied by ctx for that source object, and a
            // null source sets dest's member to null, so dest mirrors this entry exactly.
            if (this.autor!=null) dest.autor = this.autor.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(this.autor), ctx); else dest.autor = null;
            if (this.dat_du!=null) dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(this.dat_du), ctx); else dest.dat_du = null;
            if (this.dat_up!=null) dest.dat_up = this.dat_up.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(this.dat_up), ctx); else dest.dat_up = null;
            if (this.iid!=null) dest.iid = this.iid.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType>(this.iid), ctx); else dest.iid = null;
            if (this.uaAny!=null) dest.uaAny = this.uaAny.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.uaAny), ctx); else dest.uaAny = null;
            // Lets the context run its post-copy step after the whole subtree is done.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>Creates a new object that is a copy of the current instance.</summary>
        /// <returns>A new object that is a copy of this instance.</returns>
        public object Clone()
        {
            // A fresh MappingContext makes this a deep copy of every object member.
            return CopyTo(new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uaType(), new MappingContext());
        }
        
        /// <summary>
        /// Zkopíruje atomické hodnoty do příslušných položek instance objektu
        /// <paramref name="dest"/>.
        /// </summary>
        /// <param name="dest">Cílová instance</param>
        public uaType CopyToAtomic(uaType dest)
        {
            // Values go through dest's setters, so dest raises PropertyChanged for each member
            // that actually changes, including the resolver names.
            dest.stav = this.stav;
            dest.jistota_text = this.jistota_text;
            dest.jistota_kod = this.jistota_kod;
            dest.obdobi_text = this.obdobi_text;
            dest.obdobi_kod = this.obdobi_kod;
            dest.typ = this.typ;
            dest.dat_ab = this.dat_ab;
            dest.ind_oprav_sd = this.ind_oprav_sd;


            return dest;
        }
        #endregion

        public override string ToString()
        {
            // Null members turn into empty strings and are filtered out. For example, typ "AF" and
            // ind_oprav_sd "N" with everything else null leave two entries, "AF" and "N", to be
            // joined with ", ".
            var strs = new string[] { 
            	_choice_0 + "",
            	stav ?? "",
            	jistota_text ?? "",
            	jistota_kod ?? "",
            	autor + "",
            	dat_du + "",
            	dat_up + "",
            	obdobi_text ?? "",
            	obdobi_kod ?? "",
            	iid + "",
            	uaAny + "",
            	typ ?? "",
            	dat_ab + "",
            	ind_oprav_sd ?? "",
            }
            .Where(o => o != "");
            
            return strs.Join(", ");
        }

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // Both arguments are optional; a new map and a node named uaType are created when they
            // are missing.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "uaType" };
            Node typeNode;
            // An instance that is already mapped reuses the children of its earlier node instead
            // of walking again.
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // _n is registered before any child is built, so a child that leads back to this entry
            // finds it in TryGetNode instead of recursing.
            ctx.AddNode(this, _n);
            // typ is always added, with an empty Value when null, because it is a required
            // attribute (MinOccurs 1).
            _n.Add(new Node() { Name = "typ", Label = "typ", Value = typ ?? "", ValueObj = typ, MinOccurs = 1, MaxOccurs = 1 });
            if (dat_ab.HasValue)
                _n.Add(new Node() { Name = "dat_ab", Label = "datum a čas aktualizace bloku alergie", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAR.htm", Description = "pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení", Value = dat_ab + "", ValueObj = dat_ab, MinOccurs = 0, MaxOccurs = 1 });
            // ind_oprav_sd is added only when set, even though its node is marked MinOccurs 1.
            if (ind_oprav_sd != null)
                _n.Add(new Node() { Name = "ind_oprav_sd", Label = "indikace opravného sdělení", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAR.htm", Value = ind_oprav_sd ?? "", ValueObj = ind_oprav_sd ?? "", MinOccurs = 1, MaxOccurs = 1 });
            // Object members build their own subtrees through ITree.ToNode, sharing ctx so shared
            // instances are detected.
            if (_choice_0 != null)
                _n.Add(((ITree)_choice_0).ToNode(new Node() { Name = "_choice_0", Label = "_choice_0", ValueObj = _choice_0, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (stav != null)
                _n.Add(new Node() { Name = "stav", Label = "stav alergie", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAR.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAR.htm#stav_pok\">stav - pokyny</a>", Value = stav ?? "", ValueObj = stav ?? "", MinOccurs = 0, MaxOccurs = 1 });
            if (jistota_text != null)
                _n.Add(new Node() { Name = "jistota_text", Label = "míra jistoty ve vztahu k uvedeným údajům - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAR.htm", Description = "pokyny: Míra jistoty zapisujícího lékaře ve vztahu k uváděným údajům. Údaje jistota_text a jistota_kod musí být v souladu.", Value = jistota_text ?? "", ValueObj = jistota_text, MinOccurs = 0, MaxOccurs = 1 });
            if (jistota_kod != null)
                _n.Add(new Node() { Name = "jistota_kod", Label = "míra jistoty ve vztahu k uvedeným údajům - kód", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAR.htm", Description = "pokyny: Údaje jistota_text a jistota_kod musí být v souladu. Bude doplněn obsah číselníku s mapováním na SNOMED CT.", Value = jistota_kod ?? "", ValueObj = jistota_kod, MinOccurs = 0, MaxOccurs = 1 });
            if (autor != null)
                _n.Add(((ITree)autor).ToNode(new Node() { Name = "autor", Label = "autor vložení nebo aktualizace údaje ”alergie”", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBDH.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAR.htm#autor_pok\">autor - pokyny</a>", ValueObj = autor, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (dat_du != null)
                _n.Add(((ITree)dat_du).ToNode(new Node() { Name = "dat_du", Label = "datum diagnostikování na tento agens (této alergie)", Description = "pokyny: tj. počátek období projevu; může být diagnostikováno opakovaně (potvrzení)", ValueObj = dat_du, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (dat_up != null)
                _n.Add(((ITree)dat_up).ToNode(new Node() { Name = "dat_up", Label = "datum ukončení platnosti vázané k tomuto agens (této alergii)", Description = "pokyny: tj. konec období projevu; též datum poslední známé reakce (projevu)", ValueObj = dat_up, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (obdobi_text != null)
                _n.Add(new Node() { Name = "obdobi_text", Label = "období, v němž bylo diagnostikováno (probíhalo) - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAR.htm", Description = "pokyny: Nelze-li sdělit přesněji v položkách dat_du a dat_up. Údaje obdobi_text a obdobi_kod musí být v souladu.", Value = obdobi_text ?? "", ValueObj = obdobi_text, MinOccurs = 0, MaxOccurs = 1 });
            if (obdobi_kod != null)
                _n.Add(new Node() { Name = "obdobi_kod", Label = "období, v němž bylo diagnostikováno (probíhalo) - kód", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAR.htm", Description = "pokyny: Nelze-li sdělit přesněji v položkách dat_du a dat_up. Údaje obdobi_text a obdobi_kod musí být v souladu. Číselník mapovaný na SNOMED CT.", Value = obdobi_kod ?? "", ValueObj = obdobi_kod, MinOccurs = 0, MaxOccurs = 1 });
            if (iid != null)
                _n.Add(((ITree)iid).ToNode(new Node() { Name = "iid", Label = "instance identifikátor", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAZY.htm", Description = "pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", ValueObj = iid, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (uaAny != null)
                _n.Add(((ITree)uaAny).ToNode(new Node() { Name = "uaAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = uaAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            // Derived labels are added after the real members so they appear last in the tree.
            if (stav_RefResolver != null)
                _n.Add(new Node() { Name = "stav_RefResolver", Label = "stav_RefResolver", Value = stav_RefResolver ?? "", ValueObj = stav_RefResolver, MinOccurs = 0, MaxOccurs = 1 });
            // Always added, with an empty Value when the code has no label.
            _n.Add(new Node() { Name = "ind_oprav_sd_RefResolver", Label = "ind_oprav_sd_RefResolver", Value = ind_oprav_sd_RefResolver ?? "", ValueObj = ind_oprav_sd_RefResolver, MinOccurs = 1, MaxOccurs = 1 });
            // The resolved code-list row is itself a tree and contributes its own subtree.
            if (jistota_kod_RefResolver != null)
                _n.Add(((ITree)jistota_kod_RefResolver).ToNode(new Node() { Name = "jistota_kod_RefResolver", Label = "jistota_kod_RefResolver", ValueObj = jistota_kod_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (obdobi_kod_RefResolver != null)
                _n.Add(((ITree)obdobi_kod_RefResolver).ToNode(new Node() { Name = "obdobi_kod_RefResolver", Label = "obdobi_kod_RefResolver", ValueObj = obdobi_kod_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            // ValueObj is set last, after all children are attached.
            _n.ValueObj = this;
            return _n;
        }
    }
}

#pragma warning restore 1591
