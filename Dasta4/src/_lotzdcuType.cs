/*
 * Holds one lotzdcu record and moves it between XML, a validation pass, a list of change actions
 * and a display tree. The record has nine scalar attributes: a required date and time, two
 * required short strings and five optional strings. It also has an ordered, unbounded list of VETA
 * children. Deserialize reads the attributes and then the VETA elements, and Serialize writes them
 * in the same order. Validate reports each broken rule to a shared ValidationContext instead of
 * throwing. GetActions diffs two instances into path-named actions that ProcessDocumentAction can
 * replay, and every property setter skips unchanged values and then raises change notification.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Serialization;
using System.Xml;
namespace Dasta4
{
    [Field(NodeUri = "_lotzdcuType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataContract(Namespace="", Name="_lotzdcuType")]
    public class _lotzdcuType: INativeSerializable, IValidatable, IVersioned<_lotzdcuType>, INotifyPropertyChanged, ICloneable, IProcessActions, ITree
    {
        /// <summary>
        /// Starting VETA as an empty list through its setter means the list already sets parents
        /// and listens for changes before any item is added. InitDefaults runs afterwards, and
        /// because it is virtual, an override in a derived type runs before that type's own
        /// constructor body.
        /// </summary>
        public _lotzdcuType()
        {
            VETA = new BindingList<lotzdcuVetaType>();
            InitDefaults();
        }
        
        /// <summary>
        /// Leaves VETA null and, when initDefaults is false, every field unset. GetActions uses
        /// this form with false to get an all-empty baseline to diff against.
        /// </summary>
        public _lotzdcuType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }
        
        /// <summary>
        /// Empty here. It is a hook for derived types to fill default values, called by both
        /// constructors (by the bool one only when asked).
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Handler exceptions are caught and written to the trace, so a failing subscriber cannot
        /// abort the setter that called this. NotifyListener still runs afterwards in every case.
        /// CallerMemberName fills propertyName with the calling property's name, for example
        /// "ver_ds" from the ver_ds setter.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName="")
        {
            try
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only attributes and child elements, so the caller must already have opened the
        /// enclosing element; SerializeAsElement does that. All attributes come before the VETA
        /// elements because XmlWriter accepts attributes only before any content of the current
        /// element.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            // The nullable date and time go through XmlConvertAtomic for their XML text. The
            // string fields are passed as they are.
            XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
            XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
            XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
            XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
            XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
            XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
            XmlUtil.WriteAttribute(xw, e_vsid, "e_vsid", "");
            XmlUtil.WriteAttribute(xw, e_vsname, "e_vsname", "");
            XmlUtil.WriteAttribute(xw, e_vsverid, "e_vsverid", "");
    // Each VETA item becomes its own VETA element, in list order. A null list writes no children.
    if(VETA != null)
    foreach(INativeSerializable o in VETA)
    {
        XmlUtil.WriteSerializableElement(xw, o, "VETA", "");
    }
        }
        
        /// <summary>
        /// Wraps Serialize in an element named _lotzdcuType in the empty namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_lotzdcuType", "");
    Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader positioned on this type's element. Each attribute is read inside
        /// xr.Try, along with the same schema reference that the matching Validate method reports
        /// for that attribute. An absent attribute leaves its property null, which Validate later
        /// reports only for the four required ones.
        /// </summary>
        public static _lotzdcuType Deserialize(XmlReaderEx xr)
        {
            _lotzdcuType o = new _lotzdcuType();
            if(xr.MoveToAttribute("dat_gen", ""))
                xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if(xr.MoveToAttribute("cas_gen", ""))
                xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if(xr.MoveToAttribute("ver_nclp", ""))
                xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if(xr.MoveToAttribute("ver_ds", ""))
                xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if(xr.MoveToAttribute("uzivatel", ""))
                xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if(xr.MoveToAttribute("cis_klic", ""))
                xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if(xr.MoveToAttribute("e_vsid", ""))
                xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if(xr.MoveToAttribute("e_vsname", ""))
                xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if(xr.MoveToAttribute("e_vsverid", ""))
                xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            // Returns the reader from the last attribute visited to the element itself, which
            // IsEmptyElement and the following Read need.
            xr.MoveToElement();
            // A self-closing element has no content and no end tag, so the child loop is skipped
            // and VETA keeps the empty list made by the constructor.
            if (!xr.IsEmptyElement)
            {
                // Depth of this element itself, used below to skip ahead to its end tag if
                // unexpected content turns up.
                int _startDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps onto the first child node.
                xr.Read();
                BindingList<lotzdcuVetaType> lo = new BindingList<lotzdcuVetaType>();
                // Reads consecutive VETA elements in the empty namespace. The loop stops at the
                // first node that is not one, so a nested Deserialize has to leave the reader on
                // the node after its element, as this type's own Deserialize does with its final
                // Read.
                while(lotzdcuVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    lo.Add(lotzdcuVetaType.Deserialize(xr));
                }
                // Assigning through the setter points every item's __Parent at o and hooks the
                // list's change events.
                o.VETA = lo;
                // Anything other than the closing tag here, such as an unknown element or stray
                // text, is recorded as an UnexpectedNodeException. The reader then skips forward
                // until it is back at the starting depth, which is this element's end tag, so
                // parsing goes on instead of stopping at the first problem.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException((new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 427 }));
                    while (xr.Read() && (xr.Depth != _startDepth))
                    {
                    }
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the self-closing element, so the caller's reader
            // sits on the following node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Parses a whole document whose root is this type. Problems are not thrown where they
        /// occur: both a thrown exception and input left after the root are recorded in the reader.
        /// ThrowExceptionsIfAny then receives all of them together at the end.
        /// </summary>
        public static _lotzdcuType Deserialize(Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                _lotzdcuType _object = null;
                try
                {
                    _object = Deserialize(xr);
                    // Once the root element has been consumed, the reader should be at the end of
                    // input. If it is not, whatever follows is reported as not parsed.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    // An exception escaping Deserialize, including one from a nested element, is
                    // recorded rather than rethrown here. In that case the end-of-input check
                    // above is skipped.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return _object;
            }
        }
        
        /// <summary>
        /// Encodes the text as UTF-8 bytes and parses them through the stream overload, so the same
        /// error collection applies.
        /// </summary>
        public static _lotzdcuType Deserialize(string s)
        {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// The file stream is closed when parsing finishes or throws.
        /// </summary>
        public static _lotzdcuType DeserializeFromFile(string path)
        {
            using(FileStream fileStream = File.OpenRead(path))
            {
                return Deserialize(fileStream);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous. The whole file is copied into memory first and then
        /// parsed synchronously.
        /// </summary>
        public static async Task<_lotzdcuType> DeserializeFromFileAsync(string path)
        {
            using(var reader = new MemoryStream())
            using(var fileStream = File.OpenRead(path))
            {
                await fileStream.CopyToAsync(reader);
                // CopyToAsync leaves the memory stream positioned at its end, and without
                // rewinding the parser would see no input.
                reader.Position = 0;
                return Deserialize(reader);
            }
        }
        
        /// <summary>
        /// True only when the reader sits on a start element whose local name and namespace URI
        /// both equal the given strings. Because the namespace URI is compared, the prefix used in
        /// the document does not matter.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return (((xr.NamespaceURI == ns)
                        && (xr.LocalName == localName))
                        && (xr.NodeType == XmlNodeType.Element));
        }
        
        /// <summary>
        /// When anonymous is true, the element gets a numbered path from the context's per-name
        /// counter. With path "root" and a counter value of 0 the path becomes "root/lotzdcu[1]",
        /// and a null path gives "lotzdcu[1]". Children are checked before the attributes. The
        /// before and after hooks on ctx run only in the outermost call, not when a derived type
        /// calls down with calledFromDerived set.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("lotzdcu");
                path = ($"{(path == null ? "" : path + "/")}lotzdcu{(index.HasValue ? $"[{index + 1}]" : "")}");
            }
            // None of these checks returns early, so one pass collects every violation found.
            ValidateVETA(ctx, path);
            ValidateDat_gen(ctx, path);
            ValidateCas_gen(ctx, path);
            ValidateVer_nclp(ctx, path);
            ValidateVer_ds(ctx, path);
            ValidateUzivatel(ctx, path);
            ValidateCis_klic(ctx, path);
            ValidateE_vsid(ctx, path);
            ValidateE_vsname(ctx, path);
            ValidateE_vsverid(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// Validates each item with a ready-made path such as "root/lotzdcu[1]/VETA[1]", passing
        /// anonymous as false and the zero-based position as index. A null or empty list adds
        /// nothing, matching minOccurs 0 for VETA.
        /// </summary>
        public void ValidateVETA(ValidationContext ctx, string path = null)
        {
            if (VETA != null && VETA.Count() > 0)
            {
                int _i = 0;
                foreach (IValidatable o in VETA)
                {
                    o.Validate(ctx, ($"{(path == null ? "" : path + "/")}VETA[{_i + 1}]"), false, false, _i);
                    // checked makes an overflow of the counter throw OverflowException instead of
                    // wrapping to a negative index.
                    _i = checked(_i + 1);
                }
            }
        }
        
        /// <summary>
        /// dat_gen is required, so only a missing value is reported. A present date is not checked
        /// further here, and cas_gen below gets the same single check.
        /// </summary>
        public void ValidateDat_gen(ValidationContext ctx, string path = null)
        {
            if (dat_gen == null)
                ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" ,XsdLineNr = 869});
        }
        
        public void ValidateCas_gen(ValidationContext ctx, string path = null)
        {
            if (cas_gen == null)
                ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" ,XsdLineNr = 870});
        }
        
        public void ValidateVer_nclp(ValidationContext ctx, string path = null)
        {
            if (ver_nclp != null)
            {
                if (ver_nclp.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" ,XsdLineNr = 871});
                if (ver_nclp.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" ,XsdLineNr = 871});
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" ,XsdLineNr = 871});
        }
        
        /// <summary>
        /// Same rules as ver_nclp: required, and 1 to 8 characters long.
        /// </summary>
        public void ValidateVer_ds(ValidationContext ctx, string path = null)
        {
            if (ver_ds != null)
            {
                if (ver_ds.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" ,XsdLineNr = 872});
                if (ver_ds.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" ,XsdLineNr = 872});
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" ,XsdLineNr = 872});
        }
        
        /// <summary>
        /// Optional, so null passes silently. An empty string still fails MinLength because the
        /// schema allows the attribute to be absent but not empty. The limit is 50, so a
        /// 51-character value is reported.
        /// </summary>
        public void ValidateUzivatel(ValidationContext ctx, string path = null)
        {
            if (uzivatel != null)
            {
                if (uzivatel.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" ,XsdLineNr = 873});
                if (uzivatel.Length > 50)
                    ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" ,XsdLineNr = 873});
            }
        }
        
        /// <summary>
        /// Same as uzivatel: optional, and 1 to 50 characters when present.
        /// </summary>
        public void ValidateCis_klic(ValidationContext ctx, string path = null)
        {
            if (cis_klic != null)
            {
                if (cis_klic.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" ,XsdLineNr = 874});
                if (cis_klic.Length > 50)
                    ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" ,XsdLineNr = 874});
            }
        }
        
        /// <summary>
        /// Optional, and 1 to 80 characters when present. e_vsname and e_vsverid below follow the
        /// same rule, each with its own schema reference.
        /// </summary>
        public void ValidateE_vsid(ValidationContext ctx, string path = null)
        {
            if (e_vsid != null)
            {
                if (e_vsid.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" ,XsdLineNr = 875});
                if (e_vsid.Length > 80)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" ,XsdLineNr = 875});
            }
        }
        
        public void ValidateE_vsname(ValidationContext ctx, string path = null)
        {
            if (e_vsname != null)
            {
                if (e_vsname.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" ,XsdLineNr = 876});
                if (e_vsname.Length > 80)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" ,XsdLineNr = 876});
            }
        }
        
        public void ValidateE_vsverid(ValidationContext ctx, string path = null)
        {
            if (e_vsverid != null)
            {
                if (e_vsverid.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" ,XsdLineNr = 877});
                if (e_vsverid.Length > 80)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" ,XsdLineNr = 877});
            }
        }
        
        /// <summary>
        /// Backing field for Block. Serialize, Validate, GetActions and CopyToAtomic do not touch
        /// it.
        /// </summary>
        private BlockType __Block;
        
        [XmlIgnore()]
        [NotMapped()]
        public BlockType Block
        {
            get
            {
                return __Block;
            }
            set
            {
                __Block = value;
            }
        }
        
        /// <summary>
        /// Created on first read, so the getter never returns null. It is marked XmlIgnore and
        /// NotMapped, and CopyTo does not copy it.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public AccessControl AccessControl
        {
            get
            {
                if (_AccessControl == null)
                    _AccessControl = new AccessControl();
                return _AccessControl;
            }
        }
        private AccessControl _AccessControl;
        
        /// <summary>
        /// A second lazily created AccessControl, separate from AccessControl. Reading one never
        /// creates or changes the other.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public AccessControl AccessControlPrev
        {
            get
            {
                if (_AccessControlPrev == null)
                    _AccessControlPrev = new AccessControl();
                return _AccessControlPrev;
            }
        }
        private AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Applies one recorded change by matching action.Path against the known names character by
        /// character, grouped by shared prefixes. Paths starting with 'c' split into cas_gen and
        /// cis_klic, "ver_" into ver_nclp and ver_ds, and "e_vs" into the three e_vs fields. A null
        /// path counts as "". A path matching no name, such as "VETAX" or "cas", changes nothing
        /// and raises no error.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            string path = action.Path ?? "";
            if(path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A')
            {
                // Only "insert" and "delete" are handled for VETA, and any other action kind on
                // this path changes nothing. The values to add come from UtilIVersioned.GetValues
                // for this action.
                if(action.ActionKind == "insert")
                {
                    VETA.AddRange(UtilIVersioned.GetValues<lotzdcuVetaType>(action));
                }
                else
                if(action.ActionKind == "delete")
                {
                    // The item to delete is found by content, not by reference: it is the element
                    // whose GetActions against the previous value yields no actions. Single
                    // requires exactly one such element and throws when there is none or when
                    // duplicates match.
                    lotzdcuVetaType val = (lotzdcuVetaType)action.PrevValue._choice_0.AnyValue[0];
                    VETA.Remove(VETA.Single(o => o.GetActions(new ActionsContext(), val).Count == 0));
                }
            }
            else
            if(path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
            {
                // Takes the date from action.Value._choice_0. cas_gen reads TimeValue and the
                // string fields read StringValue from the same place, so the action's value must
                // be of the kind the field expects.
                dat_gen = action.Value._choice_0.DateValue.Value;
            }
            else
            if(path.Length >= 1 && path[0] == 'c')
            {
                if(path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
                {
                    cas_gen = action.Value._choice_0.TimeValue.Value;
                }
                else
                if(path.Length == 8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c')
                {
                    cis_klic = action.Value._choice_0.StringValue;
                }
            }
            else
            if(path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_')
            {
                // Length is checked along with the characters, so "ver_ds" (6) and "ver_nclp" (8)
                // are not confused with other names sharing the prefix.
                if(path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p')
                {
                    ver_nclp = action.Value._choice_0.StringValue;
                }
                else
                if(path.Length == 6 && path[4] == 'd' && path[5] == 's')
                {
                    ver_ds = action.Value._choice_0.StringValue;
                }
            }
            else
            if(path.Length == 8 && path[0] == 'u' && path[1] == 'z' && path[2] == 'i' && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l')
            {
                uzivatel = action.Value._choice_0.StringValue;
            }
            else
            if(path.Length >= 4 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's')
            {
                if(path.Length == 6 && path[4] == 'i' && path[5] == 'd')
                {
                    e_vsid = action.Value._choice_0.StringValue;
                }
                else
                if(path.Length == 8 && path[4] == 'n' && path[5] == 'a' && path[6] == 'm' && path[7] == 'e')
                {
                    e_vsname = action.Value._choice_0.StringValue;
                }
                else
                if(path.Length == 9 && path[4] == 'v' && path[5] == 'e' && path[6] == 'r' && path[7] == 'i' && path[8] == 'd')
                {
                    e_vsverid = action.Value._choice_0.StringValue;
                }
            }
        }
        
        /// <summary>
        /// Untyped entry point for the versioning interface. The cast throws InvalidCastException
        /// for another type, while null passes through and is treated as creation.
        /// </summary>
        public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (_lotzdcuType)newVersion);
        }
        
        /// <summary>
        /// Diffs this instance, the old version, against newVersion and returns the actions that
        /// turn one into the other. Scalars are compared with !=, so strings compare by value and
        /// two nulls count as equal. For example, old ver_ds "A" and new "B" give one update for
        /// "ver_ds" from "A" to "B", and unchanged fields add nothing. VETA is compared first, so
        /// its actions come before the attribute updates.
        /// </summary>
        public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, _lotzdcuType newVersion)
        {
            var actions = new System.Collections.Generic.List<DocumentAction>();
            _lotzdcuType oldVersion = this;
            // A null new version means this object is being created. After a create action, this
            // is diffed against a blank instance built without defaults, so every scalar set here
            // shows up as an update from null.
            if (newVersion == null)
            {
                oldVersion = new _lotzdcuType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            actions.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA);
            if(oldVersion.dat_gen != newVersion.dat_gen)
                actions.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
            if(oldVersion.cas_gen != newVersion.cas_gen)
                actions.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
            if(oldVersion.ver_nclp != newVersion.ver_nclp)
                actions.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
            if(oldVersion.ver_ds != newVersion.ver_ds)
                actions.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
            if(oldVersion.uzivatel != newVersion.uzivatel)
                actions.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
            if(oldVersion.cis_klic != newVersion.cis_klic)
                actions.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            if(oldVersion.e_vsid != newVersion.e_vsid)
                actions.AddUpdate("e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
            if(oldVersion.e_vsname != newVersion.e_vsname)
                actions.AddUpdate("e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
            if(oldVersion.e_vsverid != newVersion.e_vsverid)
                actions.AddUpdate("e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);
            return actions;
        }
        
        // <xsd:element maxOccurs="unbounded" name="VETA" minOccurs="0"/>
        protected BindingList<lotzdcuVetaType> _VETA;
        [XmlElement(ElementName="VETA")]
        [DataMember(Name="VETA")]
        [Field(Label="VETA", Optional=true, NodeUri = "_lotzdcuType:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public BindingList<lotzdcuVetaType> VETA
        {
            get
            {
                return _VETA;
            }
            // Assigning the same list object again returns at once, so a second change handler is
            // not attached to it. For a new list, every existing item's __Parent is pointed at
            // this object. A ListChanged handler then sets __Parent on the non-null item at the
            // new index of each added item, and forwards any list change to NotifyListener as a
            // VETA change. Setting null attaches nothing but still raises PropertyChanged.
            set
            {
                if (ReferenceEquals(value, _VETA))
                    return;
                
                _VETA = value;
                if (value != null)
                {
                    foreach(lotzdcuVetaType o in value)
                    {
                        o.__Parent = this;
                    }
                    BindingList<lotzdcuVetaType> o2 = VETA;
    o2.ListChanged += (sender, e) =>
    {
        if (e.ListChangedType == ListChangedType.ItemAdded)
            if (VETA[e.NewIndex] != null)
            VETA[e.NewIndex].__Parent = this;
        this.NotifyListener(new PropertyChangedEventArgs("VETA"));
    };
                }
                NotifyPropertyChanged();
            }
        }
        
        // <xsd:attribute name="dat_gen" type="d:Date" use="required"/>
        protected obvaRel.Xsd.AtomicTypes.Date? _dat_gen;
        [DataMember(Name="dat_gen")]
        [Field(Label="dat_gen", Required=true, Optional=false, NodeUri = "_lotzdcuType:dat_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public obvaRel.Xsd.AtomicTypes.Date? dat_gen
        {
            get
            {
                return _dat_gen;
            }
            // Equal values return early, so reassigning the current value raises no
            // PropertyChanged. The same holds for every scalar setter below.
            set
            {
                if (value == _dat_gen)
                    return;
                
                _dat_gen = value;
                NotifyPropertyChanged();
            }
        }
        
        // <xsd:attribute name="cas_gen" type="d:Time" use="required"/>
        protected obvaRel.Xsd.AtomicTypes.Time? _cas_gen;
        [DataMember(Name="cas_gen")]
        [Field(Label="cas_gen", Required=true, Optional=false, NodeUri = "_lotzdcuType:cas_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public obvaRel.Xsd.AtomicTypes.Time? cas_gen
        {
            get
            {
                return _cas_gen;
            }
            set
            {
                if (value == _cas_gen)
                    return;
                
                _cas_gen = value;
                NotifyPropertyChanged();
            }
        }
        
        // <xsd:attribute name="ver_nclp" use="required">
        // <xsd:simpleType>
        // <xsd:restriction base="xsd:string">
        // <xsd:minLength value="1"/>
        // <xsd:maxLength value="8"/>
        // </xsd:restriction>
        // </xsd:simpleType>
        // </xsd:attribute>
        protected string _ver_nclp;
        [XmlAttribute(AttributeName="ver_nclp")]
        [DataMember(Name="ver_nclp")]
        [Field(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri = "_lotzdcuType:ver_nclp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [MaxLength(8)]
        public string ver_nclp
        {
            get
            {
                return _ver_nclp;
            }
            // No length limit is enforced when the value is set. A value that is too long is
            // stored as it is, and only ValidateVer_nclp reports it; the other string setters
            // behave the same way.
            set
            {
                if (value == _ver_nclp)
                    return;
                
                _ver_nclp = value;
                NotifyPropertyChanged();
            }
        }
        
        // <xsd:attribute name="ver_ds" use="required">
        // <xsd:simpleType>
        // <xsd:restriction base="xsd:string">
        // <xsd:minLength value="1"/>
        // <xsd:maxLength value="8"/>
        // </xsd:restriction>
        // </xsd:simpleType>
        // </xsd:attribute>
        protected string _ver_ds;
        [XmlAttribute(AttributeName="ver_ds")]
        [DataMember(Name="ver_ds")]
        [Field(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri = "_lotzdcuType:ver_ds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [MaxLength(8)]
        public string ver_ds
        {
            get
            {
                return _ver_ds;
            }
            set
            {
                if (value == _ver_ds)
                    return;
                
                _ver_ds = value;
                NotifyPropertyChanged();
            }
        }
        
        // <xsd:attribute name="uzivatel" use="optional">
        // <xsd:simpleType>
        // <xsd:restriction base="xsd:string">
        // <xsd:minLength value="1"/>
        // <xsd:maxLength value="50"/>
        // </xsd:restriction>
        // </xsd:simpleType>
        // </xsd:attribute>
        protected string _uzivatel;
        [XmlAttribute(AttributeName="uzivatel")]
        [DataMember(Name="uzivatel")]
        [Field(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri = "_lotzdcuType:uzivatel", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [MaxLength(50)]
        public string uzivatel
        {
            get
            {
                return _uzivatel;
            }
            set
            {
                if (value == _uzivatel)
                    return;
                
                _uzivatel = value;
                NotifyPropertyChanged();
            }
        }
        
        // <xsd:attribute name="cis_klic" use="optional">
        // <xsd:simpleType>
        // <xsd:restriction base="xsd:string">
        // <xsd:minLength value="1"/>
        // <xsd:maxLength value="50"/>
        // </xsd:restriction>
        // </xsd:simpleType>
        // </xsd:attribute>
        protected string _cis_klic;
        [XmlAttribute(AttributeName="cis_klic")]
        [DataMember(Name="cis_klic")]
        [Field(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri = "_lotzdcuType:cis_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [MaxLength(50)]
        public string cis_klic
        {
            get
            {
                return _cis_klic;
            }
            set
            {
                if (value == _cis_klic)
                    return;
                
                _cis_klic = value;
                NotifyPropertyChanged();
            }
        }
        
        // <xsd:attribute name="e_vsid" use="optional">
        // <xsd:simpleType>
        // <xsd:restriction base="xsd:string">
        // <xsd:minLength value="1"/>
        // <xsd:maxLength value="80"/>
        // </xsd:restriction>
        // </xsd:simpleType>
        // </xsd:attribute>
        protected string _e_vsid;
        [XmlAttribute(AttributeName="e_vsid")]
        [DataMember(Name="e_vsid")]
        [Field(Label="e_vsid", MinLength=1, MaxLength=80, Optional=true, NodeUri = "_lotzdcuType:e_vsid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [MaxLength(80)]
        public string e_vsid
        {
            get
            {
                return _e_vsid;
            }
            set
            {
                if (value == _e_vsid)
                    return;
                
                _e_vsid = value;
                NotifyPropertyChanged();
            }
        }
        
        // <xsd:attribute name="e_vsname" use="optional">
        // <xsd:simpleType>
        // <xsd:restriction base="xsd:string">
        // <xsd:minLength value="1"/>
        // <xsd:maxLength value="80"/>
        // </xsd:restriction>
        // </xsd:simpleType>
        // </xsd:attribute>
        protected string _e_vsname;
        [XmlAttribute(AttributeName="e_vsname")]
        [DataMember(Name="e_vsname")]
        [Field(Label="e_vsname", MinLength=1, MaxLength=80, Optional=true, NodeUri = "_lotzdcuType:e_vsname", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [MaxLength(80)]
        public string e_vsname
        {
            get
            {
                return _e_vsname;
            }
            set
            {
                if (value == _e_vsname)
                    return;
                
                _e_vsname = value;
                NotifyPropertyChanged();
            }
        }
        
        // <xsd:attribute name="e_vsverid" use="optional">
        // <xsd:simpleType>
        // <xsd:restriction base="xsd:string">
        // <xsd:minLength value="1"/>
        // <xsd:maxLength value="80"/>
        // </xsd:restriction>
        // </xsd:simpleType>
        // </xsd:attribute>
        protected string _e_vsverid;
        [XmlAttribute(AttributeName="e_vsverid")]
        [DataMember(Name="e_vsverid")]
        [Field(Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true, NodeUri = "_lotzdcuType:e_vsverid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [MaxLength(80)]
        public string e_vsverid
        {
            get
            {
                return _e_vsverid;
            }
            set
            {
                if (value == _e_vsverid)
                    return;
                
                _e_vsverid = value;
                NotifyPropertyChanged();
            }
        }
        
        /// <summary>
        /// Within this type, only the same-named property on each VETA item is assigned, by the
        /// VETA setter and its list handler. Serialize, Validate, GetActions and CopyTo do not read
        /// or write this one.
        /// </summary>
        [NotMapped()]
        [DataMember(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        [Field(Required=true, Optional=false, NodeUri = "_lotzdcuType:__Parent")]
        [XmlIgnore()]
        public object __Parent
        {
            get;
            set;
        }
        
        /// <summary>
        /// Uses ctx to track work: if dest is already in ctx.DestInstances, it is returned
        /// unchanged, so a graph that leads back to the same destination is not copied again.
        /// Scalars are copied first. Then each VETA item is copied into an instance obtained from
        /// ctx.GetInstance, and finally ctx.AfterCopy runs. When this VETA is null or empty,
        /// dest.VETA is left as it was rather than cleared.
        /// </summary>
        public _lotzdcuType CopyTo(_lotzdcuType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest))
                return dest;
            
            // copy this to dest
            CopyToAtomic(dest);
            // post-processing
            if(VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<lotzdcuVetaType>(o), ctx)).ToBindingList();
            // raise event
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// A fresh MappingContext on each call keeps one clone's bookkeeping apart from another's.
        /// The target comes from the default constructor, so its VETA is an empty list unless this
        /// object has items.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new _lotzdcuType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the nine scalar attributes, through the setters, so dest raises
        /// PropertyChanged for each value that differs. VETA, __Parent, Block and both access
        /// controls are not touched.
        /// </summary>
        public _lotzdcuType CopyToAtomic(_lotzdcuType dest)
        {
            dest.dat_gen = dat_gen;
            dest.cas_gen = cas_gen;
            dest.ver_nclp = ver_nclp;
            dest.ver_ds = ver_ds;
            dest.uzivatel = uzivatel;
            dest.cis_klic = cis_klic;
            dest.e_vsid = e_vsid;
            dest.e_vsname = e_vsname;
            dest.e_vsverid = e_vsverid;
            return dest;
        }
        
        /// <summary>
        /// Joins the VETA items and then the field values with ", ", dropping empty parts. Null
        /// strings become "", and an unset date or time prints "" through Nullable.ToString. With
        /// only ver_nclp "A" and ver_ds "B" set and an empty VETA, the result is "A, B".
        /// </summary>
        public override string ToString() {
            return String.Join(", ", new string[]{ VETA == null ? "" : String.Join(", ", VETA.Select(o => o?.ToString()))
                , dat_gen.ToString()
                , cas_gen.ToString()
                , ver_nclp ?? ""
                , ver_ds ?? ""
                , uzivatel ?? ""
                , cis_klic ?? ""
                , e_vsid ?? ""
                , e_vsname ?? ""
                , e_vsverid ?? ""
            }.Where(o => o != ""));
        }
        
        /// <summary>
        /// ctx is created when absent and passed on to the children. An object met a second time is
        /// not rebuilt; the children of its earlier node are added to _n through
        /// AddChildrenFromTypeNode instead. This object is registered before its children are
        /// added, so a child that leads back here finds it.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node { Name = "_lotzdcuType" };
            if (ctx.TryGetNode(this, out Node n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            ctx.AddNode(this, _n);
            // Required attributes always get a node with MinOccurs 1, even when unset, in which
            // case Value is "". The optional ones below appear only when they are non-null.
            _n.Add(new Node { Name = "dat_gen", Label = "dat_gen", Value = dat_gen.ToString(), ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new Node { Name = "cas_gen", Label = "cas_gen", Value = cas_gen.ToString(), ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new Node { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new Node { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1});
            if(uzivatel != null) _n.Add(new Node { Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1});
            if(cis_klic != null) _n.Add(new Node { Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1});
            if(e_vsid != null) _n.Add(new Node { Name = "e_vsid", Label = "e_vsid", Value = e_vsid ?? "", ValueObj = e_vsid, MinOccurs = 0, MaxOccurs = 1});
            if(e_vsname != null) _n.Add(new Node { Name = "e_vsname", Label = "e_vsname", Value = e_vsname ?? "", ValueObj = e_vsname, MinOccurs = 0, MaxOccurs = 1});
            if(e_vsverid != null) _n.Add(new Node { Name = "e_vsverid", Label = "e_vsverid", Value = e_vsverid ?? "", ValueObj = e_vsverid, MinOccurs = 0, MaxOccurs = 1});
            // Only items that implement ITree are listed, so null entries are skipped and _index
            // counts just the listed items. MaxOccurs Int32.MaxValue matches maxOccurs unbounded
            // in the schema comment above VETA.
            if(VETA != null) {
                int _index = 0;
                foreach (ITree o in VETA.OfType<ITree>())
                {
                    _n.Add(o.ToNode(new Node { Name = "VETA", Label = "VETA", ValueObj = o, Index = _index, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx));
                    ++_index;
                }
            }
            // ValueObj is set last, so the node refers back to this object whether the caller
            // supplied the node or it was created here.
            _n.ValueObj = this;
            return _n;
        }
    }
}
