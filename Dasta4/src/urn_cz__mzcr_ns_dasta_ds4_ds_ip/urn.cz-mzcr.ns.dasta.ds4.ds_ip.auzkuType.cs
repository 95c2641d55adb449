/*
 * Models one ds_ip XML element as a mutable object with string attributes and child elements, one
 * of which is a choice between a vykon and a zum block. Deserialize reads a positioned XmlReaderEx
 * into a new instance and records problems on the reader as it goes. Serialize writes the same
 * members back in the same order, and Validate reports schema rule breaks to a ValidationContext.
 * GetActions diffs two instances into DocumentAction lists, and ProcessDocumentAction applies such
 * actions one member at a time. CopyTo and Clone deep-copy through a MappingContext, and ToNode
 * builds a labelled Node tree. Every property setter raises change notifications and links object
 * children back through __Parent, and the nested __choiceType_0 repeats this pattern for its two
 * branches.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.ComponentModel;

using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    #region urn:cz-mzcr:ns:dasta:ds4:ds_ip:auzkuType
    /// <summary>
    /// Instances form a tree in which each object-valued property owns its child through __Parent.
    /// The string properties hold raw attribute or element text, and that text is checked only when
    /// Validate runs, never in the setters.
    /// </summary>
    [Field(Label="*auzku - popis výkonu nebo ZÚMu účtovaný pojišťovně - pro KU",
        Description="Výkon popř. ZÚM účtovaný pacientově zdravotní pojišťovně - pro klinické události - jen pro ČR."
        , NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:auzkuType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [DataContract(Name="auzkuType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    public class auzkuType
        : INativeSerializable, IValidatable, IVersioned<auzkuType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Within this class, every write to these fields goes through the matching property,
        /// including writes from InitDefaults, Deserialize, ProcessDocumentAction, GetActions and
        /// CopyTo. Parent links and notifications therefore follow the setters' rules. A derived
        /// class that assigns a field directly bypasses both.
        /// </summary>
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType _dat_du;
        /// <summary>
        /// This backing field has two leading underscores. The public property that wraps it is
        /// _choice_0 with one, and "_choice_0" is also the member name used by GetActions,
        /// ProcessDocumentAction and ToNode.
        /// </summary>
        protected auzkuType.__choiceType_0 __choice_0;
        protected pracovisteType _p_pracoviste;
        protected pracovnikType _p_pracovnik;
        /// <summary>
        /// pozn is the only child element kept as plain text. Unlike the object children, it gets
        /// no __Parent link, and Serialize writes it with WriteElement.
        /// </summary>
        protected string _pozn;
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _auzkuAny;
        /// <summary>
        /// The attribute values are stored as the exact strings read or assigned, and nothing here
        /// trims or parses them. For example, " I" stays distinct from "I" and fails the indikace
        /// enumeration.
        /// </summary>
        protected string _indikace;
        protected string _doklad_typ;
        protected string _doklad_kod;
        protected string _typpol_vz;
        protected string _diag;
        protected string _elabidzad_sk;

        /// <summary>
        /// Deserialize and Clone both build through this constructor. Their results therefore start
        /// with the three default children before anything is read or copied over them.
        /// </summary>
        public auzkuType()
        {
            InitDefaults();
        }

        /// <summary>
        /// Passing false leaves every member null. GetActions uses this to build an empty baseline
        /// to diff against.
        /// </summary>
        public auzkuType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// This method is virtual, so a derived type can change the defaults. It runs from the base
        /// constructor, before any derived constructor body.
        /// </summary>
        public virtual void InitDefaults()
        {
            // Only the three required child objects are created by default. p_pracovnik, pozn,
            // auzkuAny and all attributes stay null until they are set.
            dat_du = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType();
            // These assignments go through the setters, so each child gets its __Parent set and
            // NotifyPropertyChanged runs. No handler can be attached yet during construction, so
            // only NotifyListener sees these changes.
            _choice_0 = new auzkuType.__choiceType_0();
            p_pracoviste = new pracovisteType();
        }

        /// <summary>
        /// Every property setter raises this event, but only when the new value differs from the
        /// old one. Computed properties such as indikace_RefResolver are raised by the setter of
        /// the member they depend on.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// An exception thrown by a PropertyChanged subscriber is traced and swallowed. This keeps
        /// a failing handler from breaking the setter and from stopping the NotifyListener call.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try { 
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e) { Trace.WriteLine(e.ToString()); }
            // NotifyListener is called even when there are no PropertyChanged subscribers.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes only the attributes and children, not the element's own start and end tags. The
        /// caller must already have opened the element, and SerializeAsElement does that using the
        /// type name.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            // Attributes have to be written before any child element, because XmlWriter cannot add
            // attributes once element content has started.
            xw.WriteAttribute(indikace, "indikace", "");
            xw.WriteAttribute(doklad_typ, "doklad_typ", "");
            xw.WriteAttribute(doklad_kod, "doklad_kod", "");
            xw.WriteAttribute(typpol_vz, "typpol_vz", "");
            xw.WriteAttribute(diag, "diag", "");
            xw.WriteAttribute(elabidzad_sk, "elabidzad_sk", "");
            // The children are written in the same order that Deserialize matches them. Moving one
            // of these writes produces XML in which Deserialize reports the misplaced element as
            // unexpected.
            xw.WriteSerializableElement(dat_du, "dat_du", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            // The choice is written without a wrapper element: only the vykon or zum element shows
            // up, matching how Deserialize reads it.
            xw.WriteOpaqueSerializableElement(_choice_0);
            xw.WriteSerializableElement(p_pracoviste, "p_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            // p_pracovnik and auzkuAny are optional and may be null at this point. What a null
            // produces is decided inside WriteSerializableElement.
            xw.WriteSerializableElement(p_pracovnik, "p_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteElement(pozn, "pozn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteSerializableElement(auzkuAny, "auzkuAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }

        /// <summary>
        /// The wrapper element is named after the type itself, auzkuType in the ds_ip namespace,
        /// rather than after any property name a containing type may use.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("auzkuType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");

            Serialize(xw);

            xw.WriteEndElement();
        }

        /// <summary>
        /// Block has no logic of its own, and none of the methods in this file read or write it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore()]
        public BlockType Block { get; set; }
        AccessControl _AccessControl;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public AccessControl AccessControl
        {
            // The object is created on first read and then kept, so the getter never returns null.
            // CopyTo does not copy it and GetActions does not compare it.
            get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
        }
        AccessControl _AccessControlPrev;

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore()]
        public AccessControl AccessControlPrev
        {
            // Created lazily like AccessControl, but as a separate instance, so the two properties
            // never share one object.
            get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
        }

        /// <summary>
        /// The reader must sit on the start tag of the element to read, and the method returns with
        /// the reader on the node after that element. Problems are recorded through AddException
        /// and Try rather than reported by the return value, so the caller has to check the reader
        /// for collected errors.
        /// </summary>
        public static auzkuType Deserialize(XmlReaderEx xr)
        {
            // When the element has no attributes, this returns false and the whole check is
            // skipped. The required indikace, typpol_vz and diag then stay null for Validate to
            // report.
            if (xr.MoveToFirstAttribute())
            {
                // Keys are built as namespace + ':' + local name. Unqualified attributes have an
                // empty namespace, so "indikace" becomes ":indikace". Namespace declarations and
                // xsi attributes are let through; any other attribute is recorded as unexpected,
                // but parsing continues.
                var ns = new HashSet<string> { ":indikace", ":doklad_typ", ":doklad_kod", ":typpol_vz", ":diag", ":elabidzad_sk" };
                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" 
                        && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" 
                        && !ns.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr)
                        {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = 1954
                        });
                }
                while (xr.MoveToNextAttribute());
            }
            // The parameterless constructor runs InitDefaults. A required child that is absent
            // from the XML therefore stays as an empty default object rather than null, and the
            // Required violation in Validate will not fire for it.
            var o = new auzkuType();
            // Only unqualified attributes are read, because the namespace argument is empty. A
            // prefixed attribute with the same local name fails the set check above and is not
            // read here. Try is given the schema file and a position to use in its report.
            if (xr.MoveToAttribute("indikace", "")) xr.Try(() => o.indikace = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1966);
            if (xr.MoveToAttribute("doklad_typ", "")) xr.Try(() => o.doklad_typ = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1967);
            if (xr.MoveToAttribute("doklad_kod", "")) xr.Try(() => o.doklad_kod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1968);
            if (xr.MoveToAttribute("typpol_vz", "")) xr.Try(() => o.typpol_vz = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1969);
            if (xr.MoveToAttribute("diag", "")) xr.Try(() => o.diag = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1970);
            if (xr.MoveToAttribute("elabidzad_sk", "")) xr.Try(() => o.elabidzad_sk = xr.ReadContentAsString());
            // The attribute reads above moved the reader onto attribute nodes. It must be put back
            // on the element before checking IsEmptyElement or reading children.
            xr.MoveToElement();
            // A self-closing element such as <auzkuType indikace="I"/> has no children and no end
            // tag. In that case the else branch only marks the start, and all defaults stay in
            // place.
            if (!xr.IsEmptyElement)
            {
                // The start tag's depth equals the depth of its matching end tag, and that is what
                // the recovery loop below waits for.
                var d = xr.Depth;
                // This is marked before any child is read, so the start and end marks of nested
                // objects fall between this object's two marks.
                xr.ObjectParsingStart(o);
                // Moves from the start tag onto the first child node, which the chain of
                // CanDeserialize probes below inspects.
                xr.Read();
                // Child elements are matched strictly in schema order: dat_du, choice,
                // p_pracoviste, p_pracovnik, pozn, auzkuAny. Each step only looks at the current
                // node, so an element out of order is not read here. It is left for the EndElement
                // check below to report.
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.CanDeserialize(xr, "dat_du", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dat_du = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.Deserialize(xr);
                // The choice is probed with null name and namespace because
                // __choiceType_0.CanDeserialize looks only for the vykon or zum element. When
                // neither is present, _choice_0 keeps the empty instance made by InitDefaults, and
                // Validate then reports NonEmptyChoiceRequired.
                if (__choiceType_0.CanDeserialize(xr, null, null)) o._choice_0 = __choiceType_0.Deserialize(xr);
                // p_pracoviste is required, but when absent it keeps the default object from the
                // constructor. The optional p_pracovnik stays null when absent.
                if (pracovisteType.CanDeserialize(xr, "p_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.p_pracoviste = pracovisteType.Deserialize(xr);
                if (pracovnikType.CanDeserialize(xr, "p_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.p_pracovnik = pracovnikType.Deserialize(xr);
                // If SkipNill returns true, the text is not read and pozn stays null.
                // ReadElementContentAsString consumes the whole pozn element and leaves the reader
                // on the next sibling for the auzkuAny probe.
                if (xr.IsElement("pozn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.pozn = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1963);
                // auzkuAny is the last member in the order, so once it is handled the reader
                // should be on this element's end tag.
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "auzkuAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.auzkuAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                // Anything still unread at this point is unexpected content. One violation is
                // recorded, and the reader then skips forward to depth d, which is this element's
                // own end tag. This lets the trailing Read land on the next sibling instead of
                // throwing.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr)
                    {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                        XsdLineNr = 1954
                    });
                    while (xr.Read() && xr.Depth != d) ;
                }
            }
            else xr.ObjectParsingStart(o);
            // This Read consumes the end tag, or the self-closing element, so the caller's reader
            // is left on the node after this element.
            xr.Read();
            // This runs after the final Read, so the reader already points past this element when
            // ObjectParsingEnd is called.
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Matches namespace, local name and node type exactly and case-sensitively. An element
        /// with no namespace has NamespaceURI "", so it matches only when ns is "", never when ns
        /// is null.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// Validation reports problems to ctx instead of throwing. OnBeforeValidate and the final
        /// ctx.Validate run only for the outermost call, so a derived type can call this base
        /// method without doubling those hooks.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true,
            bool calledFromDerived = false, int? index = 0)
        {
            // The hook runs before any member check. When calledFromDerived is true, both hooks
            // are left to the derived caller.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // Checks run in member order, children first and then attributes, and each failure is
            // added without stopping the rest. For example, an instance with both indikace and
            // diag null gets two Required entries from one call.
            ValidateDat_du(ctx, path);
            Validate_choice_0(ctx, path);
            ValidateP_pracoviste(ctx, path);
            ValidateP_pracovnik(ctx, path);
            ValidatePozn(ctx, path);
            ValidateAuzkuAny(ctx, path);
            ValidateIndikace(ctx, path);
            ValidateDoklad_typ(ctx, path);
            ValidateDoklad_kod(ctx, path);
            ValidateTyppol_vz(ctx, path);
            ValidateDiag(ctx, path);
            ValidateElabidzad_sk(ctx, path);
            // This runs last, after every member check has added its violations for this object
            // and its children.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Each ValidateX method is public and can be called on its own. It checks one member,
        /// recurses into it when it is an object, and reports Required only for members the schema
        /// requires.
        /// </summary>
        public void ValidateDat_du(ValidationContext ctx, string path = null)
        {
            if (dat_du != null)
            {
                // Child paths get the Q{namespace}name form. With a null path the prefix is left
                // out. For example, a null path gives "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_du",
                // and path "a" gives "a/Q{...}dat_du".
                dat_du.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_du", false, false, 0);
            }
            else
            {
                // This branch is reached when dat_du is null, for example after a "delete" action,
                // an explicit null assignment, or construction with initDefaults false.
                ctx.AddViolation(new SchemaViolation(path + "/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_du", "Required")
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                    XsdLineNr = 1956
                });
            }
        }

        public void Validate_choice_0(ValidationContext ctx, string path = null)
        {
            if (_choice_0 != null)
            {
                // The choice validates under the parent's own path, because its branch element is
                // a direct child of this element.
                _choice_0.Validate(ctx, path);
            }
            else
            {
                // The path uses the property name _choice_0, which never appears as an element in
                // the XML because the choice has no element of its own.
                ctx.AddViolation(new SchemaViolation(path + "/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}_choice_0", "Required")
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                    XsdLineNr = 1957
                });
            }
        }

        /// <summary>
        /// Follows the same pattern as ValidateDat_du: recurse when the child is present, and add
        /// Required when it is null.
        /// </summary>
        public void ValidateP_pracoviste(ValidationContext ctx, string path = null)
        {
            if (p_pracoviste != null)
            {
                p_pracoviste.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}p_pracoviste", false, false, 0);
            }
            else
            {
                ctx.AddViolation(new SchemaViolation(path + "/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}p_pracoviste", "Required")
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                    XsdLineNr = 1961
                });
            }
        }

        /// <summary>
        /// p_pracovnik is optional, so a null value passes with no violation and only a present
        /// child is validated.
        /// </summary>
        public void ValidateP_pracovnik(ValidationContext ctx, string path = null)
        {
            if (p_pracovnik != null)
            {
                p_pracovnik.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}p_pracovnik", false, false, 0);
            }
        }

        /// <summary>
        /// Length is counted in UTF-16 chars, so text of 255 characters passes and 256 adds
        /// MaxLength. A null pozn passes because pozn is optional.
        /// </summary>
        public void ValidatePozn(ValidationContext ctx, string path = null)
        {
            if (pozn != null)
            {
                // An empty string is treated differently from null: "" fails MinLength, while null
                // skips every check.
                if (pozn.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pozn", "MinLength", "1", pozn.Length, pozn) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1963 });
                if (pozn.Length > 255) ctx.AddViolation(new SchemaViolation(path + "/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pozn", "MaxLength", "255", pozn.Length, pozn) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1963 });
            }
        }

        /// <summary>
        /// auzkuAny is optional like p_pracovnik, so it is validated only when present.
        /// </summary>
        public void ValidateAuzkuAny(ValidationContext ctx, string path = null)
        {
            if (auzkuAny != null)
            {
                auzkuAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}auzkuAny", false, false, 0);
            }
        }

        public void ValidateIndikace(ValidationContext ctx, string path = null)
        {
            if (indikace != null)
            {
                // indikace must be one of I, C, P, Z or X. Comparison is case-sensitive, so "i" is
                // rejected.
                if (!(new string[] { "I", "C", "P", "Z", "X" }).Contains(indikace ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@indikace]", "Enumeration", "new []{\"I\", \"C\", \"P\", \"Z\", \"X\"}", indikace, indikace) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1966 });
            }
            else
            {
                // Attribute violations use path + "[@name]" rather than a Q{} child path. For
                // example, path "a" gives "a[@indikace]".
                ctx.AddViolation(new SchemaViolation(path + "[@indikace]", "Required")
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                    XsdLineNr = 1966
                });
            }
        }

        /// <summary>
        /// doklad_typ is optional: null passes, and any non-null string must match the pattern.
        /// </summary>
        public void ValidateDoklad_typ(ValidationContext ctx, string path = null)
        {
            if (doklad_typ != null)
            {
                // The pattern allows exactly two digits with an optional leading minus. For
                // example, "05" and "-12" match, while "5" and "123" do not.
                if (!(new Regex("^(-?[0-9]{2})$", RegexOptions.Singleline)).IsMatch(doklad_typ ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@doklad_typ]", "Pattern", "@\"^(-?[0-9]{2})$\"", doklad_typ, doklad_typ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1967 });
            }
        }

        /// <summary>
        /// doklad_kod has only length limits of 1 to 7 characters, and any characters are accepted.
        /// For example, "1234567" passes and "12345678" adds MaxLength.
        /// </summary>
        public void ValidateDoklad_kod(ValidationContext ctx, string path = null)
        {
            if (doklad_kod != null)
            {
                if (doklad_kod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@doklad_kod]", "MinLength", "1", doklad_kod.Length, doklad_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1968 });
                if (doklad_kod.Length > 7) ctx.AddViolation(new SchemaViolation(path + "[@doklad_kod]", "MaxLength", "7", doklad_kod.Length, doklad_kod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1968 });
            }
        }

        /// <summary>
        /// typpol_vz is required and must be exactly "V" or "Z". An empty string gets both an
        /// Enumeration and a Length violation.
        /// </summary>
        public void ValidateTyppol_vz(ValidationContext ctx, string path = null)
        {
            if (typpol_vz != null)
            {
                if (!(new string[] { "V", "Z" }).Contains(typpol_vz ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@typpol_vz]", "Enumeration", "new []{\"V\", \"Z\"}", typpol_vz, typpol_vz) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1969 });
                // This length check adds a second violation only for values that have already
                // failed the enumeration, such as "VV".
                if (typpol_vz.Length != 1) ctx.AddViolation(new SchemaViolation(path + "[@typpol_vz]", "Length", "1", typpol_vz.Length, typpol_vz) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1969 });
            }
            else
            {
                ctx.AddViolation(new SchemaViolation(path + "[@typpol_vz]", "Required")
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                    XsdLineNr = 1969
                });
            }
        }

        public void ValidateDiag(ValidationContext ctx, string path = null)
        {
            if (diag != null)
            {
                if (diag.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@diag]", "MinLength", "1", diag.Length, diag) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1970 });
                // diag is bounded to 1 to 5 characters. An empty string gets a MinLength
                // violation, while null gets Required.
                if (diag.Length > 5) ctx.AddViolation(new SchemaViolation(path + "[@diag]", "MaxLength", "5", diag.Length, diag) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 1970 });
            }
            else
            {
                // A missing diag is reported here, yet ToNode still adds a diag node for it with
                // an empty value.
                ctx.AddViolation(new SchemaViolation(path + "[@diag]", "Required")
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                    XsdLineNr = 1970
                });
            }
        }

        /// <summary>
        /// Any value of elabidzad_sk, including null, passes.
        /// </summary>
        public void ValidateElabidzad_sk(ValidationContext ctx, string path = null)
        {
            // No facet of the later schema version is known here: an optional free text.
        }

        /// <summary>
        /// Applies one DocumentAction to the member named by action.Path. The path must be a bare
        /// member name such as "diag" or "p_pracovnik", and changes deeper down arrive through
        /// ChildBlocks on an "update".
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            // A null Path becomes "", which matches no branch, so the action does nothing.
            string name = action.Path ?? "";
            // The path is matched character by character, grouped by first letter. A path that
            // matches no member is ignored without error.
            if (name.Length >= 1 && name[0] == 'd')
            {
                // The length is tested first so that the index reads never run past the string.
                // For example, "dat" fails the length test before name[5] is touched.
                if (name.Length == 6 && name[1] == 'a' && name[2] == 't' && name[3] == '_' && name[4] == 'd' && name[5] == 'u')
                {
                    // For object members, "update" applies ChildBlocks through ApplyChanges and
                    // does not assign the property here. Any action kind other than delete, set or
                    // update throws.
                    if (action.ActionKind == "delete") dat_du = null;
                    else if (action.ActionKind == "set") dat_du = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>();
                    else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(dat_du);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                }
                else if (name.Length >= 7 && name[1] == 'o' && name[2] == 'k' && name[3] == 'l' && name[4] == 'a' && name[5] == 'd' && name[6] == '_')
                {
                    // doklad_typ and doklad_kod share the prefix "doklad_" checked above, and the
                    // last three characters decide which member is meant.
                    if (name.Length == 10 && name[7] == 't' && name[8] == 'y' && name[9] == 'p')
                    {
                        // Attribute and text members take the string from the action's value and
                        // never check ActionKind, so a "delete" also assigns that value.
                        doklad_typ = action.Value._choice_0.StringValue;
                    }
                    else if (name.Length == 10 && name[7] == 'k' && name[8] == 'o' && name[9] == 'd')
                    {
                        doklad_kod = action.Value._choice_0.StringValue;
                    }
                }
                else if (name.Length == 4 && name[1] == 'i' && name[2] == 'a' && name[3] == 'g')
                {
                    diag = action.Value._choice_0.StringValue;
                }
            }
            else if (name.Length == 9 && name[0] == '_' && name[1] == 'c' && name[2] == 'h' && name[3] == 'o' && name[4] == 'i' && name[5] == 'c' && name[6] == 'e' && name[7] == '_' && name[8] == '0')
            {
                // Deleting the choice leaves _choice_0 null. Validate then reports Required for it
                // rather than NonEmptyChoiceRequired.
                if (action.ActionKind == "delete") _choice_0 = null;
                else if (action.ActionKind == "set") _choice_0 = action.GetValue<auzkuType.__choiceType_0>();
                else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<auzkuType.__choiceType_0>(_choice_0);
                else throw new Exception("Invalid action kind: " + action.ActionKind);
            }
            else if (name.Length >= 1 && name[0] == 'p')
            {
                // p_pracoviste and p_pracovnik share the prefix "p_pracov", and the remaining
                // characters decide between them. "pozn" is matched in a separate 'p' branch.
                if (name.Length >= 8 && name[1] == '_' && name[2] == 'p' && name[3] == 'r' && name[4] == 'a' && name[5] == 'c' && name[6] == 'o' && name[7] == 'v')
                {
                    if (name.Length == 12 && name[8] == 'i' && name[9] == 's' && name[10] == 't' && name[11] == 'e')
                    {
                        if (action.ActionKind == "delete") p_pracoviste = null;
                        else if (action.ActionKind == "set") p_pracoviste = action.GetValue<pracovisteType>();
                        else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<pracovisteType>(p_pracoviste);
                        else throw new Exception("Invalid action kind: " + action.ActionKind);
                    }
                    else if (name.Length == 11 && name[8] == 'n' && name[9] == 'i' && name[10] == 'k')
                    {
                        // A "set" on an object member replaces the instance, and the setter then
                        // points the new child's __Parent at this object.
                        if (action.ActionKind == "delete") p_pracovnik = null;
                        else if (action.ActionKind == "set") p_pracovnik = action.GetValue<pracovnikType>();
                        else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<pracovnikType>(p_pracovnik);
                        else throw new Exception("Invalid action kind: " + action.ActionKind);
                    }
                }
                else if (name.Length == 4 && name[1] == 'o' && name[2] == 'z' && name[3] == 'n')
                {
                    pozn = action.Value._choice_0.StringValue;
                }
            }
            else if (name.Length == 8 && name[0] == 'a' && name[1] == 'u' && name[2] == 'z' && name[3] == 'k' && name[4] == 'u' && name[5] == 'A' && name[6] == 'n' && name[7] == 'y')
            {
                if (action.ActionKind == "delete") auzkuAny = null;
                else if (action.ActionKind == "set") auzkuAny = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
                else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(auzkuAny);
                else throw new Exception("Invalid action kind: " + action.ActionKind);
            }
            else if (name.Length == 8 && name[0] == 'i' && name[1] == 'n' && name[2] == 'd' && name[3] == 'i' && name[4] == 'k' && name[5] == 'a' && name[6] == 'c' && name[7] == 'e')
            {
                // Setting indikace through an action also raises the indikace_RefResolver
                // notification through the setter.
                indikace = action.Value._choice_0.StringValue;
            }
            else if (name.Length == 9 && name[0] == 't' && name[1] == 'y' && name[2] == 'p' && name[3] == 'p' && name[4] == 'o' && name[5] == 'l' && name[6] == '_' && name[7] == 'v' && name[8] == 'z')
            {
                typpol_vz = action.Value._choice_0.StringValue;
            }
        }

        /// <summary>
        /// This is the non-generic entry point. A null argument passes the cast and takes the
        /// create path, while an object of another type makes the cast throw InvalidCastException.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (auzkuType)newVersion);
        }

        /// <summary>
        /// Returns the actions that turn this instance into newVersion. The receiver is the old
        /// side, so a.GetActions(ctx, b) describes the change from a to b.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, auzkuType newVersion)
        {
            List<DocumentAction> acts = new List<DocumentAction>();
            auzkuType old = this;
            if (newVersion == null)
            {
                // A null newVersion means this whole object is new. The code diffs it against a
                // blank instance built without defaults, with the three default-created children
                // also nulled, so every set member of this instance shows up as an update after
                // the create action.
                old = new auzkuType(false);
                old.dat_du = null;
                old._choice_0 = null;
                old.p_pracoviste = null;
                newVersion = this;
                // The create action is placed first in the list, ahead of the member updates
                // produced by the recursive call.
                acts.AddCreateAction(this);
                // The recursion goes exactly one level deep. newVersion is now this, which is
                // non-null, so the inner call takes the diff path below.
                acts.AddRange(old.GetActions(ctx, newVersion));
                return acts;
            }
            // Object members are diffed only when at least one side is non-null. String members
            // are compared by value with !=, so an update is emitted only when the text actually
            // differs, including changes between null and a value.
            if (old.dat_du != null || newVersion.dat_du != null) acts.AddObjectUpdate(ctx, "dat_du", old.dat_du, newVersion.dat_du);
            if (old._choice_0 != null || newVersion._choice_0 != null) acts.AddObjectUpdate(ctx, "_choice_0", old._choice_0, newVersion._choice_0);
            if (old.p_pracoviste != null || newVersion.p_pracoviste != null) acts.AddObjectUpdate(ctx, "p_pracoviste", old.p_pracoviste, newVersion.p_pracoviste);
            if (old.p_pracovnik != null || newVersion.p_pracovnik != null) acts.AddObjectUpdate(ctx, "p_pracovnik", old.p_pracovnik, newVersion.p_pracovnik);
            // For example, an old pozn of null and a new pozn of "x" give one update. Equal texts
            // such as "x" and "x" give none, even when they are separate string objects.
            if (old.pozn != newVersion.pozn) acts.AddUpdate("pozn", old.pozn, newVersion.pozn);
            if (old.auzkuAny != null || newVersion.auzkuAny != null) acts.AddObjectUpdate(ctx, "auzkuAny", old.auzkuAny, newVersion.auzkuAny);
            if (old.indikace != newVersion.indikace) acts.AddUpdate("indikace", old.indikace, newVersion.indikace);
            if (old.doklad_typ != newVersion.doklad_typ) acts.AddUpdate("doklad_typ", old.doklad_typ, newVersion.doklad_typ);
            if (old.doklad_kod != newVersion.doklad_kod) acts.AddUpdate("doklad_kod", old.doklad_kod, newVersion.doklad_kod);
            if (old.typpol_vz != newVersion.typpol_vz) acts.AddUpdate("typpol_vz", old.typpol_vz, newVersion.typpol_vz);
            if (old.diag != newVersion.diag) acts.AddUpdate("diag", old.diag, newVersion.diag);
            return acts;
        }

        /// <summary>
        /// dat_du is a required child, and a new instance starts with an empty dat_duType from
        /// InitDefaults.
        /// </summary>
        [Field(Label="datum výkonu, ZÚMu", Description=""
            , Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:auzkuType:dat_du", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="dat_du")]
        [XmlElement(ElementName="dat_du")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType dat_du
        {
            get
            {
                return _dat_du;
            }
            set
            {
                // The setter exits early when the same reference is assigned, so re-setting the
                // same child neither re-parents it nor raises a notification.
                if (value != _dat_du)
                {
                    _dat_du = value;
                    // Assigning a child sets its __Parent back to this object. A child assigned to
                    // two parents keeps only the last one.
                    if (value != null) value.__Parent = this;
                    // The notification is raised only after the field and __Parent are updated, so
                    // a handler that reads dat_du sees the new child already linked.
                    NotifyPropertyChanged("dat_du");
                }
            }
        }

        /// <summary>
        /// This is the required slot for the vykon/zum choice. Replacing it swaps both branches at
        /// once, because both live on the choice object.
        /// </summary>
        [XmlElement(ElementName="_choice_0")]
        [Field(Label="_choice_0", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:auzkuType:_choice_0", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="_choice_0")]
        public auzkuType.__choiceType_0 _choice_0
        {
            get
            {
                return __choice_0;
            }
            set
            {
                // The comparison is by reference, so assigning an equal but distinct choice object
                // still counts as a change and raises a notification.
                if (value != __choice_0)
                {
                    __choice_0 = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("_choice_0");
                }
            }
        }

        /// <summary>
        /// p_pracoviste is a required child. Because it starts as an empty object, a fresh instance
        /// passes the Required check before anything is filled in.
        /// </summary>
        [DataMember(Name="p_pracoviste")]
        [Field(Label="provádějící pracoviště výkonu nebo ZÚMu", Description="poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a>"
            , Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:auzkuType:p_pracoviste", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName="p_pracoviste")]
        public pracovisteType p_pracoviste
        {
            get
            {
                return _p_pracoviste;
            }
            set
            {
                if (value != _p_pracoviste)
                {
                    _p_pracoviste = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("p_pracoviste");
                }
            }
        }

        /// <summary>
        /// p_pracovnik is an optional child that is null by default and skipped by
        /// ValidateP_pracovnik while null.
        /// </summary>
        [XmlElement(ElementName="p_pracovnik")]
        [DataMember(Name="p_pracovnik")]
        [Field(Label="provádějící pracovník výkonu nebo ZÚMu", Description="poznámky: 1. pracovník, odborník, lékař 2. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a>"
            , Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:auzkuType:p_pracovnik", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public pracovnikType p_pracovnik
        {
            get
            {
                return _p_pracovnik;
            }
            set
            {
                if (value != _p_pracovnik)
                {
                    _p_pracovnik = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("p_pracovnik");
                }
            }
        }

        /// <summary>
        /// The MaxLength(255) annotation holds the same bound that ValidatePozn checks. The setter
        /// enforces nothing, so over-long text can be assigned and is reported only on validation.
        /// </summary>
        [DataMember(Name="pozn")]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [XmlElement(ElementName="pozn")]
        [Field(Label="poznámka k bloku", MinLength=1, MaxLength=255, Description="poznámky: zcela fakultativní použití"
            , Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:auzkuType:pozn", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string pozn
        {
            get
            {
                return _pozn;
            }
            set
            {
                // String != compares by value, so assigning equal text raises no notification,
                // unlike the reference checks on the object children.
                if (value != _pozn)
                {
                    _pozn = value;
                    NotifyPropertyChanged("pozn");
                }
            }
        }

        /// <summary>
        /// auzkuAny is an optional object child, and like the other object properties its setter
        /// links the new value back through __Parent.
        /// </summary>
        [Field(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>"
            , Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:auzkuType:auzkuAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName="auzkuAny")]
        [DataMember(Name="auzkuAny")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType auzkuAny
        {
            get
            {
                return _auzkuAny;
            }
            set
            {
                if (value != _auzkuAny)
                {
                    _auzkuAny = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("auzkuAny");
                }
            }
        }

        /// <summary>
        /// indikace is a required attribute. Its setter raises two notifications, the second one
        /// for the computed label property.
        /// </summary>
        [Field(Label="indikace", Enumeration = new string[] { "I", "C", "P", "Z", "X" }, Description=""
            , Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:auzkuType:indikace", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="indikace")]
        [XmlAttribute(AttributeName="indikace")]
        public string indikace
        {
            get
            {
                return _indikace;
            }
            set
            {
                if (value != _indikace)
                {
                    _indikace = value;
                    NotifyPropertyChanged("indikace");
                    // indikace_RefResolver is derived from indikace, so a separate change
                    // notification lets bound views refresh the label.
                    NotifyPropertyChanged("indikace_RefResolver");
                }
            }
        }

        /// <summary>
        /// doklad_typ is an optional attribute. The Pattern in its Field attribute holds the same
        /// expression that ValidateDoklad_typ tests.
        /// </summary>
        [XmlAttribute(AttributeName="doklad_typ")]
        [Field(Label="typ dokladu", Pattern="^(-?[0-9]{2})$", Description="pokyny: dle metodiky VZP"
            , Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:auzkuType:doklad_typ", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="doklad_typ")]
        public string doklad_typ
        {
            get
            {
                return _doklad_typ;
            }
            set
            {
                if (value != _doklad_typ)
                {
                    _doklad_typ = value;
                    NotifyPropertyChanged("doklad_typ");
                }
            }
        }

        /// <summary>
        /// The MaxLength(7) annotation matches the upper bound in ValidateDoklad_kod. The lower
        /// bound of 1 appears only in the Field attribute and in the validator.
        /// </summary>
        [Field(Label="číselný kód dokladu", MinLength=1, MaxLength=7, Description="pokyny: dle metodiky VZP"
            , Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:auzkuType:doklad_kod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(7)]
        [DataMember(Name="doklad_kod")]
        [XmlAttribute(AttributeName="doklad_kod")]
        public string doklad_kod
        {
            get
            {
                return _doklad_kod;
            }
            set
            {
                if (value != _doklad_kod)
                {
                    _doklad_kod = value;
                    NotifyPropertyChanged("doklad_kod");
                }
            }
        }

        /// <summary>
        /// MaxLength(1) only caps the length, while Validate also requires exactly one character,
        /// either V or Z.
        /// </summary>
        [XmlAttribute(AttributeName="typpol_vz")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [Field(Label="typ položky - výkon nebo ZÚM", Enumeration = new string[] { "V", "Z" }, Length=1, Description="poznámky: Dle této hodnoty se volí následující blok vykon nebo zum"
            , Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:auzkuType:typpol_vz", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="typpol_vz")]
        public string typpol_vz
        {
            get
            {
                return _typpol_vz;
            }
            set
            {
                if (value != _typpol_vz)
                {
                    _typpol_vz = value;
                    NotifyPropertyChanged("typpol_vz");
                    // This is raised after the typpol_vz notification, so a listener that rereads
                    // the label sees the updated code.
                    NotifyPropertyChanged("typpol_vz_RefResolver");
                }
            }
        }

        /// <summary>
        /// diag is a required attribute of 1 to 5 characters. The same value is the key that
        /// diag_RefResolver looks up.
        /// </summary>
        [Field(Label="diagnóza pro výkon, ZÚM", MinLength=1, MaxLength=5, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVG.htm#diag_pok\">diag - pokyny</a>"
            , Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:auzkuType:diag", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [XmlAttribute(AttributeName="diag")]
        [System.ComponentModel.DataAnnotations.MaxLength(5)]
        [DataMember(Name="diag")]
        public string diag
        {
            get
            {
                return _diag;
            }
            set
            {
                if (value != _diag)
                {
                    _diag = value;
                    NotifyPropertyChanged("diag");
                    // diag_RefResolver is computed on every get, so this notification is the only
                    // signal that its result may have changed.
                    NotifyPropertyChanged("diag_RefResolver");
                }
            }
        }

        /// <summary>
        /// elabidzad_sk is an optional attribute. ValidateElabidzad_sk places no checks on it, and
        /// CopyToAtomic copies it with the other strings.
        /// </summary>
        [Field(Label="ID lab. žádanky NZIS pro SR (určeno pouze pro SR)", Description="poznámka: pouze pro SR (využívají IS používané na Slovensku, v ČR bezpředmětné)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:auzkuType:elabidzad_sk")]
        [XmlAttribute(AttributeName="elabidzad_sk")]
        [DataMember(Name="elabidzad_sk")]
        public string elabidzad_sk
        {
            get
            {
                return _elabidzad_sk;
            }
            set
            {
                if (value != _elabidzad_sk)
                {
                    _elabidzad_sk = value;
                    NotifyPropertyChanged("elabidzad_sk");
                }
            }
        }

        /// <summary>
        /// This property is read-only and computed from the backing field _indikace rather than the
        /// property. XmlIgnore keeps XmlSerializer from writing it, and Serialize does not write it
        /// either.
        /// </summary>
        [XmlElement(ElementName="indikace_RefResolver")]
        [XmlIgnore]
        [DataMember(Name="indikace_RefResolver")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:auzkuType:indikace_RefResolver")]
        public string indikace_RefResolver
        {
            // This maps each allowed code to its Czech label. Any other value, including null,
            // gives null.
            get { if (_indikace == "I") return @"úhrada PV (platebním vztahem)";  else if (_indikace == "C") return @"částečná úhrada PV (platebním vztahem)";  else if (_indikace == "P") return @"úhrada pacientem dle privátní ceny";  else if (_indikace == "Z") return @"úhrada pacientem dle ceny ZP";  else if (_indikace == "X") return @"bez úhrady";  else if (_indikace == "vztahem") return "viz\u00A0 pv_pac\u00A0 a\u00A0 pv_ku ."; else return null; }
        }

        [XmlElement(ElementName="typpol_vz_RefResolver")]
        [XmlIgnore]
        [DataMember(Name="typpol_vz_RefResolver")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:auzkuType:typpol_vz_RefResolver")]
        public string typpol_vz_RefResolver
        {
            // The match is case-sensitive: "V" and "Z" give a label, while "v", "" or null give
            // null.
            get { if (_typpol_vz == "V") return @"výkon";  else if (_typpol_vz == "Z") return @"ZÚM"; else return null; }
        }

        /// <summary>
        /// Unlike the two string resolvers, this returns a code list entry object and reads the
        /// diag property rather than the field. When no entry matches, the result is whatever
        /// GetValue returns for a miss.
        /// </summary>
        [XmlElement(ElementName="diag_RefResolver")]
        [DataMember(Name="diag_RefResolver")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlIgnore]
        [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:auzkuType:diag_RefResolver")]
        public Dasta4.Uzis.ciselnikMkn10_5VetaType diag_RefResolver
        {
            // diag is resolved against the MKN10_5 code list by comparing it with each entry's
            // trimmed kod. The value is looked up on every get and is not cached.
            get { if (diag == null) return null; else return DataProvider.CiselnikUzis.MKN10_5.VETA.GetValue(diag, x => x.kod.TrimOrNull()); }
        }

        /// <summary>
        /// Exposes the same MKN10_5 list that diag_RefResolver searches. The getter does not depend
        /// on this instance at all.
        /// </summary>
        [Field(MaxOccurs=Int32.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:auzkuType:diag_ValueSet")]
        [XmlElement(ElementName="diag_ValueSet")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlIgnore]
        [DataMember(Name="diag_ValueSet")]
        public BindingList < Dasta4.Uzis.ciselnikMkn10_5VetaType > diag_ValueSet
        {
            get { return DataProvider.CiselnikUzis.MKN10_5.VETA; }
        }

        /// <summary>
        /// The parent's setters only ever assign this a non-null value. A child removed by
        /// assigning null or another object keeps its old __Parent, and CopyTo does not copy this
        /// property.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [DataMember(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:auzkuType:__Parent")]
        [XmlIgnore]
        public object __Parent
        {
            get;
            set;
        }

        /// <summary>
        /// Copies this object into dest, returns dest, and recurses into every object child. One
        /// MappingContext has to be shared across the whole copy for the visited set and the
        /// source-to-destination mapping to work.
        /// </summary>
        public auzkuType CopyTo(auzkuType dest, MappingContext ctx)
        {
            // DestInstances acts as a visited set. If dest has already been filled during this
            // copy, the method returns at once, which stops cycles and shared children from being
            // copied twice.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            // Strings are copied by reference first. Child objects are then copied through
            // ctx.GetInstance, so a source object that appears more than once maps to a single
            // destination object.
            CopyToAtomic(dest);
            // GetInstance gives the destination object for dat_du, and the child's CopyTo fills it
            // and returns it. Assigning it through dest's setter then sets its __Parent to dest.
            if (dat_du != null) dest.dat_du = dat_du.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(dat_du), ctx);
            else dest.dat_du = null;
            if (_choice_0 != null) dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance<auzkuType.__choiceType_0>(_choice_0), ctx);
            else dest._choice_0 = null;
            if (p_pracoviste != null) dest.p_pracoviste = p_pracoviste.CopyTo(ctx.GetInstance<pracovisteType>(p_pracoviste), ctx);
            else dest.p_pracoviste = null;
            if (p_pracovnik != null) dest.p_pracovnik = p_pracovnik.CopyTo(ctx.GetInstance<pracovnikType>(p_pracovnik), ctx);
            else dest.p_pracovnik = null;
            if (auzkuAny != null) dest.auzkuAny = auzkuAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(auzkuAny), ctx);
            else dest.auzkuAny = null;
            // AfterCopy runs only after every child of this object has been copied.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// A fresh MappingContext is used for each call, so one clone does not reuse objects from
        /// another. The new instance's default children are replaced, or set to null where this
        /// object has null.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new auzkuType(), new MappingContext());
        }

        /// <summary>
        /// Copies only the string members, and dest shares the same string references. Strings are
        /// immutable in .NET, so later edits on either object do not reach the other. Child
        /// objects, Block, AccessControl and __Parent are not touched.
        /// </summary>
        public auzkuType CopyToAtomic(auzkuType dest)
        {
            dest.pozn = pozn;
            dest.indikace = indikace;
            dest.doklad_typ = doklad_typ;
            dest.doklad_kod = doklad_kod;
            dest.typpol_vz = typpol_vz;
            dest.diag = diag;
            dest.elabidzad_sk = elabidzad_sk;
            return dest;
        }

        /// <summary>
        /// string.Concat with a single object gives "" for a null child, so absent children drop
        /// out of the list the same way null strings do.
        /// </summary>
        public override string ToString()
        {
            // Empty parts are dropped before joining. For example, with only indikace "I" and diag
            // "A01" set, and children that print as empty, the result is "I, A01".
            return new string[] { string.Concat(dat_du), string.Concat(_choice_0), string.Concat(p_pracoviste), string.Concat(p_pracovnik), pozn ?? "", string.Concat(auzkuAny), indikace ?? "", doklad_typ ?? "", doklad_kod ?? "", typpol_vz ?? "", diag ?? "" }.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// Builds a display Node for this object. It creates a node named auzkuType when none is
        /// given and a fresh MappingContextBase when ctx is null. Pass the same ctx through a whole
        /// tree so that shared objects are found again.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node{ Name = "auzkuType" };
            Node tn;
            // If this object already has a node in ctx, its children are reused instead of being
            // rebuilt. This keeps shared or cyclic references from recursing without end.
            if (ctx.TryGetNode(this, out tn))
            {
                _n.AddChildrenFromTypeNode(tn);
                return _n;
            }
            // This object is registered before any child is visited, so a cycle that leads back to
            // it reaches TryGetNode above and stops there.
            ctx.AddNode(this, _n);
            {
                // Attribute nodes come first, then element nodes in schema order, and the resolver
                // nodes last. Each block scopes its own v.
                var v = indikace;
                if (v != null)
                {
                    // indikace has MinOccurs 1 yet is skipped when null, so a missing required
                    // attribute simply has no node.
                    _n.Add(new Node
                    {
                        Name = "indikace",
                        Label = "indikace",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVG.htm",
                        Value = v?.ToString(),
                        ValueObj = v,
                        MinOccurs = 1,
                        MaxOccurs = 1
                    });
                }
            }
            {
                var v = doklad_typ;
                if (v != null)
                    _n.Add(new Node
                    {
                        Name = "doklad_typ",
                        Label = "typ dokladu",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVG.htm",
                        Description = "pokyny: dle metodiky VZP",
                        Value = v?.ToString(),
                        ValueObj = v,
                        MinOccurs = 0,
                        MaxOccurs = 1
                    });
            }
            {
                var v = doklad_kod;
                if (v != null)
                    _n.Add(new Node
                    {
                        Name = "doklad_kod",
                        Label = "číselný kód dokladu",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVG.htm",
                        Description = "pokyny: dle metodiky VZP",
                        Value = v?.ToString(),
                        ValueObj = v,
                        MinOccurs = 0,
                        MaxOccurs = 1
                    });
            }
            {
                var v = typpol_vz;
                if (v != null)
                {
                    _n.Add(new Node
                    {
                        Name = "typpol_vz",
                        Label = "typ položky - výkon nebo ZÚM",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVG.htm",
                        Description = "poznámky: Dle této hodnoty se volí následující blok vykon nebo zum",
                        Value = v?.ToString(),
                        ValueObj = v,
                        MinOccurs = 1,
                        MaxOccurs = 1
                    });
                }
            }
            {
                var v = diag;
                // diag is always added, even when it is null, and shows "" in that case, whereas
                // the optional attributes above are skipped when null.
                _n.Add(new Node
                {
                    Name = "diag",
                    Label = "diagnóza pro výkon, ZÚM",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVG.htm",
                    Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVG.htm#diag_pok\">diag - pokyny</a>",
                    Value = v ?? "",
                    ValueObj = v,
                    MinOccurs = 1,
                    MaxOccurs = 1
                });
            }
            // elabidzad_sk gets no DocUrl, unlike the other attribute nodes.
            if (elabidzad_sk != null) _n.Add(new Node
                {
                    Name = "elabidzad_sk",
                    Label = "ID lab. žádanky NZIS pro SR (určeno pouze pro SR)",
                    Description = "poznámka: pouze pro SR (využívají IS používané na Slovensku, v ČR bezpředmětné)",
                    Value = elabidzad_sk,
                    ValueObj = elabidzad_sk,
                    MinOccurs = 0,
                    MaxOccurs = 1
                });
            // Each object child gets a prepared Node carrying its label and occurrence limits. The
            // child's ToNode fills that node and returns it, using the same ctx.
            if (dat_du != null) _n.Add(dat_du.ToNode(new Node
                {
                    Name = "dat_du",
                    Label = "datum výkonu, ZÚMu",
                    ValueObj = dat_du,
                    MinOccurs = 1,
                    MaxOccurs = 1
                }, ctx));
            // The choice's ToNode returns the branch node, so when vykon or zum is set, the child
            // added here is named after that branch rather than _choice_0.
            if (_choice_0 != null) _n.Add(_choice_0.ToNode(new Node
                {
                    Name = "_choice_0",
                    Label = "_choice_0",
                    ValueObj = _choice_0,
                    MinOccurs = 1,
                    MaxOccurs = 1
                }, ctx));
            if (p_pracoviste != null) _n.Add(p_pracoviste.ToNode(new Node
                {
                    Name = "p_pracoviste",
                    Label = "provádějící pracoviště výkonu nebo ZÚMu",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVA.htm",
                    Description = "poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a>",
                    ValueObj = p_pracoviste,
                    MinOccurs = 1,
                    MaxOccurs = 1
                }, ctx));
            if (p_pracovnik != null) _n.Add(p_pracovnik.ToNode(new Node
                {
                    Name = "p_pracovnik",
                    Label = "provádějící pracovník výkonu nebo ZÚMu",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVC.htm",
                    Description = "poznámky: 1. pracovník, odborník, lékař 2. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a>",
                    ValueObj = p_pracovnik,
                    MinOccurs = 0,
                    MaxOccurs = 1
                }, ctx));
            {
                // pozn is placed among the element nodes in schema order, between p_pracovnik and
                // auzkuAny.
                var v = pozn;
                if (v != null)
                    _n.Add(new Node
                    {
                        Name = "pozn",
                        Label = "poznámka k bloku",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVG.htm",
                        Description = "poznámky: zcela fakultativní použití",
                        Value = v?.ToString(),
                        ValueObj = v,
                        MinOccurs = 0,
                        MaxOccurs = 1
                    });
            }
            if (auzkuAny != null) _n.Add(auzkuAny.ToNode(new Node
                {
                    Name = "auzkuAny",
                    Label = "firemní blok",
                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm",
                    Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>",
                    ValueObj = auzkuAny,
                    MinOccurs = 0,
                    MaxOccurs = 1
                }, ctx));
            // The resolver labels are always added, showing "" when the code has no known mapping.
            _n.Add(new Node
            {
                Name = "indikace_RefResolver",
                Label = "indikace_RefResolver",
                Value = indikace_RefResolver ?? "",
                ValueObj = indikace_RefResolver,
                MinOccurs = 1,
                MaxOccurs = 1
            });
            _n.Add(new Node
            {
                Name = "typpol_vz_RefResolver",
                Label = "typpol_vz_RefResolver",
                Value = typpol_vz_RefResolver ?? "",
                ValueObj = typpol_vz_RefResolver,
                MinOccurs = 1,
                MaxOccurs = 1
            });
            // diag_RefResolver does a lookup on every get and is read up to three times here: for
            // the null test, as ValueObj, and for ToNode.
            if (diag_RefResolver != null) _n.Add(diag_RefResolver.ToNode(new Node
                {
                    Name = "diag_RefResolver",
                    Label = "diag_RefResolver",
                    ValueObj = diag_RefResolver,
                    MinOccurs = 1,
                    MaxOccurs = 1
                }, ctx));
            // ValueObj is set last. A node reused through TryGetNode above is returned before this
            // line and keeps whatever ValueObj the given _n already had.
            _n.ValueObj = this;
            return _n;
        }

        /// <summary>
        /// Holds the two alternatives, vykon and zum. Nothing in the setters stops both from being
        /// set at once. In that case Validate, GetValue and ToString use vykon, while Serialize
        /// calls the writer for both.
        /// </summary>
        [DataContract(Name="_choice_0", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
        [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:auzkuType:_choice_0", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public class __choiceType_0
            : INativeSerializable, IValidatable, IVersioned<auzkuType.__choiceType_0>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable, IChoice
        {
            /// <summary>
            /// Both branch fields start null, because this type has no constructor that sets
            /// defaults, unlike auzkuType.
            /// </summary>
            protected vykonType _vykon;
            protected zumType _zum;

            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Uses the same trace-and-swallow handling as the outer class's NotifyPropertyChanged,
            /// and it also always calls NotifyListener.
            /// </summary>
            protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
            {
                try { 
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
                catch (Exception e) { Trace.WriteLine(e.ToString()); }
                this.NotifyListener(new PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Writes vykon and then zum under their own element names. No wrapper is written here,
            /// which lets the outer Serialize embed the choice directly inside auzkuType.
            /// </summary>
            public virtual void Serialize(XmlWriter xw)
            {
                xw.WriteSerializableElement(vykon, "vykon", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                xw.WriteSerializableElement(zum, "zum", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            }

            /// <summary>
            /// Wraps the branches in a _choice_0 element. The outer Serialize does not use this
            /// method, and this type's Deserialize looks only for vykon or zum, so it would not
            /// read such a wrapper.
            /// </summary>
            public virtual void SerializeAsElement(XmlWriter xw)
            {
                xw.WriteStartElement("_choice_0", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");

                Serialize(xw);

                xw.WriteEndElement();
            }

            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            [System.Xml.Serialization.XmlIgnore()]
            public BlockType Block { get; set; }
            /// <summary>
            /// These AccessControl objects are separate from the outer auzkuType's and are created
            /// on first read.
            /// </summary>
            AccessControl _AccessControl;

            [System.Xml.Serialization.XmlIgnore()]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public AccessControl AccessControl
            {
                get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
            }
            AccessControl _AccessControlPrev;

            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            [System.Xml.Serialization.XmlIgnore()]
            public AccessControl AccessControlPrev
            {
                get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
            }

            /// <summary>
            /// Reads whichever branch the reader is positioned on, checking vykon first and trying
            /// zum only when no vykon element was read. Unlike the outer Deserialize, it does not
            /// consume a wrapping element, because the branch element sits directly inside
            /// auzkuType with no _choice_0 element of its own. If neither element matches, the
            /// result has both branches null and the reader does not move.
            /// </summary>
            public static auzkuType.__choiceType_0 Deserialize(XmlReaderEx xr)
            {
                var o = new auzkuType.__choiceType_0();
                // Returns the reader to the element node in case an earlier step left it on an
                // attribute, because the probes below compare element names.
                xr.MoveToElement();
                xr.ObjectParsingStart(o);
                if (vykonType.CanDeserialize(xr, "vykon", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.vykon = vykonType.Deserialize(xr);
                // Only one branch is read. Once vykon is read, a zum element that follows is not
                // consumed here.
                if (o.vykon != null) { }
                else
                {
                    if (zumType.CanDeserialize(xr, "zum", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.zum = zumType.Deserialize(xr);
                    if (o.zum != null) { }
                }
                // This method does no Read of its own, so the reader ends wherever the branch's
                // Deserialize left it.
                xr.ObjectParsingEnd(o);
                return o;
            }

            /// <summary>
            /// The localName and ns arguments are ignored. The choice has no element of its own, so
            /// it counts as present exactly when the current node is a vykon or zum element in the
            /// ds_ip namespace.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns)
            {
                return vykonType.CanDeserialize(xr, "vykon", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") || zumType.CanDeserialize(xr, "zum", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            }

            /// <summary>
            /// Exactly one outcome applies: the first set branch is validated, or
            /// NonEmptyChoiceRequired is added at the parent's path when both branches are null.
            /// </summary>
            public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true,
                bool calledFromDerived = false, int? index = 0)
            {
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                // When both branches are set, only vykon is validated, and zum is neither checked
                // nor reported.
                if (vykon != null)
                {
                    // The index is 0 by default, so the path gets a 1-based position. For example,
                    // index 0 gives "vykon[1]", and a null index leaves the suffix off.
                    vykon.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vykon" + (index == null ? "" : "[" + (index + 1) + "]"), false, false, 0);
                }
                else if (zum != null)
                {
                    // zum is validated only when vykon is null, using the same indexed path form.
                    // For example, path "a" gives "a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}zum[1]".
                    zum.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}zum" + (index == null ? "" : "[" + (index + 1) + "]"), false, false, 0);
                }
                else ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired")
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                    XsdLineNr = 1959
                });
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }

            /// <summary>
            /// Validate does not call this method. When called directly, the path has no [n]
            /// suffix: path "a" gives "a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vykon", and a null vykon
            /// adds nothing.
            /// </summary>
            public void ValidateVykon(ValidationContext ctx, string path = null)
            {
                if (vykon != null)
                {
                    vykon.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vykon", false, false, 0);
                }
            }

            /// <summary>
            /// Works like ValidateVykon for the zum branch, and it runs even if vykon is also set.
            /// </summary>
            public void ValidateZum(ValidationContext ctx, string path = null)
            {
                if (zum != null)
                {
                    zum.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}zum", false, false, 0);
                }
            }

            /// <summary>
            /// Only the paths "vykon" and "zum" are acted on, and other paths are ignored. Setting
            /// one branch leaves the other untouched, so a "set" on zum while vykon is present
            /// leaves both set.
            /// </summary>
            public void ProcessDocumentAction(DocumentActionType action)
            {
                string name = action.Path ?? "";
                if (name.Length == 5 && name[0] == 'v' && name[1] == 'y' && name[2] == 'k' && name[3] == 'o' && name[4] == 'n')
                {
                    if (action.ActionKind == "delete") vykon = null;
                    else if (action.ActionKind == "set") vykon = action.GetValue<vykonType>();
                    else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<vykonType>(vykon);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                }
                else if (name.Length == 3 && name[0] == 'z' && name[1] == 'u' && name[2] == 'm')
                {
                    if (action.ActionKind == "delete") zum = null;
                    else if (action.ActionKind == "set") zum = action.GetValue<zumType>();
                    else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<zumType>(zum);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                }
            }

            /// <summary>
            /// Casts like the outer non-generic GetActions: null takes the create path, and any
            /// other type throws.
            /// </summary>
            public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
            {
                return GetActions(ctx, (auzkuType.__choiceType_0)newVersion);
            }

            public List<DocumentAction> GetActions(ActionsContext ctx, auzkuType.__choiceType_0 newVersion)
            {
                List<DocumentAction> acts = new List<DocumentAction>();
                auzkuType.__choiceType_0 old = this;
                if (newVersion == null)
                {
                    // This uses the parameterless constructor, which leaves both branches null.
                    // They are cleared again anyway, so the diff against this instance sees every
                    // set branch as new.
                    old = new auzkuType.__choiceType_0();
                    old.vykon = null;
                    old.zum = null;
                    newVersion = this;
                    acts.AddCreateAction(this);
                    acts.AddRange(old.GetActions(ctx, newVersion));
                    return acts;
                }
                // Each branch is diffed on its own, so switching from vykon to zum yields two
                // object updates, one for each branch.
                if (old.vykon != null || newVersion.vykon != null) acts.AddObjectUpdate(ctx, "vykon", old.vykon, newVersion.vykon);
                if (old.zum != null || newVersion.zum != null) acts.AddObjectUpdate(ctx, "zum", old.zum, newVersion.zum);
                return acts;
            }

            [XmlElement(ElementName="vykon")]
            [Field(Label="výkon", Description="pokyny: musí být uveden blok výkon nebo blok zum - neopakuje se"
                , Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:auzkuType:_choice_0:vykon", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [DataMember(Name="vykon")]
            public vykonType vykon
            {
                get
                {
                    return _vykon;
                }
                set
                {
                    if (value != _vykon)
                    {
                        _vykon = value;
                        // Each branch setter links its child to this choice object, not to the
                        // enclosing auzkuType.
                        if (value != null) value.__Parent = this;
                        NotifyPropertyChanged("vykon");
                    }
                }
            }

            [XmlElement(ElementName="zum")]
            [Field(Label="ZÚM", Description="pokyny: musí být uveden blok výkon nebo blok zum - neopakuje se"
                , Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:auzkuType:_choice_0:zum", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [DataMember(Name="zum")]
            public zumType zum
            {
                get
                {
                    return _zum;
                }
                set
                {
                    if (value != _zum)
                    {
                        _zum = value;
                        if (value != null) value.__Parent = this;
                        NotifyPropertyChanged("zum");
                    }
                }
            }

            /// <summary>
            /// auzkuType's _choice_0 setter sets this value. Walking up from vykon or zum therefore
            /// passes through this choice object before reaching auzkuType.
            /// </summary>
            [XmlElement(ElementName="__Parent")]
            [XmlIgnore]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            [Field(Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:auzkuType:_choice_0:__Parent")]
            [DataMember(Name="__Parent")]
            public object __Parent
            {
                get;
                set;
            }

            /// <summary>
            /// Uses the same visited-set and GetInstance pattern as the outer CopyTo. The choice
            /// has no string members, so no CopyToAtomic call is made.
            /// </summary>
            public auzkuType.__choiceType_0 CopyTo(auzkuType.__choiceType_0 dest, MappingContext ctx)
            {
                if (!ctx.DestInstances.Add(dest))
                    return dest;
                if (vykon != null) dest.vykon = vykon.CopyTo(ctx.GetInstance<vykonType>(vykon), ctx);
                else dest.vykon = null;
                if (zum != null) dest.zum = zum.CopyTo(ctx.GetInstance<zumType>(zum), ctx);
                else dest.zum = null;
                ctx.AfterCopy(this, dest);
                return dest;
            }

            /// <summary>
            /// Uses its own MappingContext, separate from any copy already in progress.
            /// </summary>
            public object Clone()
            {
                return CopyTo(new auzkuType.__choiceType_0(), new MappingContext());
            }

            /// <summary>
            /// The choice has no plain values, so dest is returned unchanged.
            /// </summary>
            public auzkuType.__choiceType_0 CopyToAtomic(auzkuType.__choiceType_0 dest)
            {
                return dest;
            }

            /// <summary>
            /// vykon wins when both branches are set, matching Validate and ToString.
            /// </summary>
            public object GetValue()
            {
                if (vykon != null) return vykon;
                if (zum != null) return zum;
                return null;
            }

            /// <summary>
            /// Returns null, not "", when neither branch is set.
            /// </summary>
            public override string ToString()
            {
                if (vykon != null) return vykon.ToString();
                if (zum != null) return zum.ToString();
                return null;
            }

            /// <summary>
            /// When a default _n is created here it is named _choice_0, but that name is kept only
            /// when no branch is set.
            /// </summary>
            public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
            {
                if (ctx == null) ctx = new MappingContextBase();
                if (_n == null) _n = new Node{ Name = "_choice_0" };
                Node tn;
                if (ctx.TryGetNode(this, out tn))
                {
                    _n.AddChildrenFromTypeNode(tn);
                    return _n;
                }
                ctx.AddNode(this, _n);
                _n.ValueObj = this;
                // The node for the set branch is returned in place of _n, although _n has already
                // been registered in ctx. With neither branch set, the empty _n is returned.
                if (vykon != null) return vykon.ToNode(new Node
                    {
                        Name = "vykon",
                        Label = "výkon",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVH.htm",
                        Description = "pokyny: musí být uveden blok výkon nebo blok zum - neopakuje se",
                        ValueObj = vykon,
                        MinOccurs = 1,
                        MaxOccurs = 1
                    }, ctx);
                if (zum != null) return zum.ToNode(new Node
                    {
                        Name = "zum",
                        Label = "ZÚM",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVI.htm",
                        Description = "pokyny: musí být uveden blok výkon nebo blok zum - neopakuje se",
                        ValueObj = zum,
                        MinOccurs = 1,
                        MaxOccurs = 1
                    }, ctx);
                // When the choice is empty, the node is returned with no children and with
                // ValueObj set to this choice.
                return _n;
            }
        }

    }
    #endregion

}
