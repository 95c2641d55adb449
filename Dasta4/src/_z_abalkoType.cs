/*
 * Holds one z_abalko code-list block: nine scalar attributes and a list of VETA rows. It converts
 * that block to and from XML, validates it against the schema limits, tracks changes and copies
 * it. Deserialize reads the attributes first and then the VETA child elements, and Serialize
 * writes them back in that same order. Validate walks the same members and adds violations to a
 * ValidationContext instead of throwing. GetActions turns the difference between two instances
 * into DocumentAction records, and ProcessDocumentAction applies one such action by its Path.
 */
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Xml;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Xml.Serialization;
using System.Text;

namespace Dasta4
{
    /// <con>urn:cz-mzcr:ns:dasta:ds4:standard:nclidentifikace</con>
    [FieldAttribute(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_z_abalkoType")]
    [DataContractAttribute(Name="_z_abalkoType", Namespace="")]
    public class _z_abalkoType : INativeSerializable, IValidatable, IVersioned<_z_abalkoType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Creates an empty VETA list so rows can be added straight away; InitDefaults runs after
        /// it, so an override already sees the list in place.
        /// </summary>
        public _z_abalkoType()
        {
            VETA = new BindingList<z_abalkoVetaType>();
            InitDefaults();
        }

        
        /// <summary>
        /// Unlike the parameterless constructor, this leaves VETA null; GetActions calls it with
        /// false to get a blank baseline whose members are all null.
        /// </summary>
        public _z_abalkoType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }
        /// <summary>
        /// Empty hook that the constructors call; a derived type can override it to preset values.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged under the given name, which defaults to the calling member's
        /// name. If a handler throws, the exception is caught and written to Trace so one failing
        /// subscriber can't abort the setter. NotifyListener is called afterwards either way.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
            {
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }
            
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        


        /// <summary>Serializuje instanci objektu _z_abalkoType do XML streamu.</summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // Writes only attributes and child content into an element the caller has already
            // opened; SerializeAsElement supplies that wrapper. Attributes must come before VETA,
            // because an XmlWriter accepts no attribute once child content has started.
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
            XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
            XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
            XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
            XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
            XmlUtil.WriteAttribute(xw, e_vsid, "e_vsid", "");
            XmlUtil.WriteAttribute(xw, e_vsname, "e_vsname", "");
            XmlUtil.WriteAttribute(xw, e_vsverid, "e_vsverid", "");
            // Writes each row as its own VETA element in list order; a null list writes no rows.
            if (VETA != null) { foreach (INativeSerializable el in VETA) { XmlUtil.WriteSerializableElement(xw, el, "VETA", ""); } }
        }

        /// <summary>Serializuje instanci objektu do XML streamu cele jako korenovy element.</summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            // Wraps Serialize in a start and end element named after the type, in no namespace.
            xw.WriteStartElement("_z_abalkoType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>Deserializuje XML stream do instance objektu _z_abalkoType.</summary>
        public static _z_abalkoType Deserialize(XmlReaderEx xr)
        {
            // Expects the reader to be on this type's start element. Each attribute that is
            // present is parsed inside xr.Try together with its schema location; any attribute
            // that is absent keeps its null default.
            var o = new _z_abalkoType();
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(()=>o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(()=>o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=>o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(()=>o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(()=>o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(()=>o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", "")) xr.Try(()=>o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", "")) xr.Try(()=>o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(()=>o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            // Moves back from the last attribute to the element node, so that IsEmptyElement and
            // Depth below describe the element itself.
            xr.MoveToElement();
            
            if (!xr.IsEmptyElement)
            {
                // Remembers the element's depth so that unexpected content can be skipped up to
                // this element's own end tag.
                var originalDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves into the content. The loop then reads VETA rows for as long as the current
                // node is a VETA start element in no namespace.
                xr.Read();
                // Rows are collected in a new list that is assigned in one step, so the VETA
                // setter links all of them to o at once.
                var colVETA = new BindingList<z_abalkoVetaType>();
                while (z_abalkoVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    colVETA.Add(z_abalkoVetaType.Deserialize(xr));
                }
                o.VETA = colVETA;
                // Anything other than the end tag here is content the schema doesn't allow, so it
                // is recorded as an exception and skipped. Example: for
                // <_z_abalkoType><X/></_z_abalkoType> one UnexpectedNodeException is recorded at
                // X. The reader then reads on until it is back at the element's depth, which is
                // its end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 751 });
                    while (xr.Read() && xr.Depth != originalDepth) ; // read until closing element
                }
            }
            else
            {
                // An empty element has no content, so VETA stays the empty list created by the
                // constructor.
                xr.ObjectParsingStart(o);
            }
            // Steps past the end tag, or past the empty element, leaving the reader on the
            // following node for the caller.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>Nacte objekt ze stravy ve formatu XML.</summary>
        /// <param name="sr">Stream se vstupnim XML</param>
        public static _z_abalkoType Deserialize(Stream sr, string path = null)
        {
            // Parses a whole document whose root element is this type. Parsing errors are
            // collected on the reader rather than raised at once, and ThrowExceptionsIfAny raises
            // them after parsing stops. The optional path is handed to the reader.
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                _z_abalkoType res = null;
                try
                {
                    res = Deserialize(xr);
                    // Content left over after the root element is recorded as a
                    // NotFullyParsedException. For example, a stream holding two root elements
                    // ends up here.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    // An exception that escapes parsing is also added to the reader's list instead
                    // of propagating, so all errors are raised from the single
                    // ThrowExceptionsIfAny call.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }

        /// <summary>Nacte objekt z retezce ve formatu XML.</summary>
        /// <param name="s">Retezec se vstupnim XML</param>
        public static _z_abalkoType Deserialize(string s)
        {
            // Encodes the string as UTF-8 bytes and parses them through the stream overload.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>Nacte objekt ze souboru ve formatu XML.</summary>
        /// <param name="path">cesta k souboru</param>
        public static _z_abalkoType DeserializeFromFile(string path)
        {
            // Passes no path to the stream overload, so the reader is not given the file name.
            using (var sr = File.OpenRead(path))
            {
                return Deserialize(sr, null);
            }
        }

        /// <summary>Nacte objekt ze souboru ve formatu XML.</summary>
        /// <param name="path">cesta k souboru</param>
        public static async Task<_z_abalkoType> DeserializeFromFileAsync(string path)
        {
            // Only the file read is asynchronous: the whole file is copied into memory, and that
            // copy is then parsed synchronously from its start.
            using (var ms = new MemoryStream())
            using (var sr = File.OpenRead(path))
            {
                await sr.CopyToAsync(ms);
                // Rewinds the copy, because CopyToAsync leaves it positioned at its end.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // True only when the reader is on a start element whose local name and namespace both
            // match. Deserialize uses this to find where the run of VETA rows ends.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        /// <summary>Validuje objekt, pripadne chyby prida do kontextu.</summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // calledFromDerived lets a derived type wrap this method and make the before and after
            // context calls itself.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                // When anonymous is true, the path is rebuilt from a per-context counter. Example:
                // path "doc" with a counter returning 0 gives "doc/z_abalko[1]", a null path gives
                // "z_abalko[1]", and a null count drops the brackets. The index argument is
                // overwritten here, so a caller's value matters only when anonymous is false.
                index = ctx.GetCountOfElementAndIncrement("z_abalko");
                string d1 = path == null ? "" : path + "/";
                string d2 = "z_abalko";
                string d3 = index == null ? "" : "[" + ((index ?? 0) + 1) + "]";
                path = d1 + d2 + d3;
            }
            // Rows are checked first, then the attributes in schema order, so violations build up
            // in ctx in that order.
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
            
            // Called after all member checks, so ctx receives the object once its members'
            // violations are already recorded.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        public void ValidateVETA(ValidationContext ctx, string path = null)
        {
            // Each row gets a one-based path, such as "doc/z_abalko[1]/VETA[2]" for the second
            // row. Rows are validated with anonymous false so they keep that path instead of
            // building their own. An empty or null list adds nothing.
            if (VETA != null && VETA.Count() > 0)
            {
                int i = 0;
                foreach (z_abalkoVetaType o in VETA)
                {
                    ((IValidatable)o).Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (i + 1) + "]", false, false, index: i);
                    i++;
                }
            }
        }
        public void ValidateDat_gen(ValidationContext ctx, string path = null)
        {
                        // dat_gen is required: a missing value gets one Required violation and
                        // nothing more is checked.
                        if (dat_gen == null)
            {
                ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required"){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 869});
                return;
            }
        }
        public void ValidateCas_gen(ValidationContext ctx, string path = null)
        {
                        // Applies the same required check as dat_gen, here to cas_gen.
                        if (cas_gen == null)
            {
                ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required"){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 870});
                return;
            }
        }
        public void ValidateVer_nclp(ValidationContext ctx, string path = null)
        {
                        // A null value gets only a Required violation; otherwise the length must
                        // be 1 to 8. Example: "" adds MinLength, a 9-character value adds
                        // MaxLength, and "4.08" adds nothing.
                        if (ver_nclp == null)
            {
                ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required"){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871});
                return;
            }
            if (ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871});
            if (ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871});
        }
        public void ValidateVer_ds(ValidationContext ctx, string path = null)
        {
                        // Same rules as ver_nclp: required, and 1 to 8 characters long.
                        if (ver_ds == null)
            {
                ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required"){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872});
                return;
            }
            if (ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872});
            if (ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872});
        }
        public void ValidateUzivatel(ValidationContext ctx, string path = null)
        {
            // Optional, so null passes without a violation. An empty string still fails MinLength,
            // and more than 50 characters fails MaxLength.
            if (uzivatel != null)
            {
                if (uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873});
                if (uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873});
            }
        }
        public void ValidateCis_klic(ValidationContext ctx, string path = null)
        {
            // Optional, and 1 to 50 characters when present, the same as uzivatel.
            if (cis_klic != null)
            {
                if (cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874});
                if (cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874});
            }
        }
        public void ValidateE_vsid(ValidationContext ctx, string path = null)
        {
            // Optional, and 1 to 80 characters when present; e_vsname and e_vsverid below apply
            // the same limits.
            if (e_vsid != null)
            {
                if (e_vsid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875});
                if (e_vsid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875});
            }
        }
        public void ValidateE_vsname(ValidationContext ctx, string path = null)
        {
            if (e_vsname != null)
            {
                if (e_vsname.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876});
                if (e_vsname.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876});
            }
        }
        public void ValidateE_vsverid(ValidationContext ctx, string path = null)
        {
            if (e_vsverid != null)
            {
                if (e_vsverid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877});
                if (e_vsverid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877});
            }
        }
        #region ITree
        
        [XmlIgnore]
        [NotMapped]
        public BlockType Block { get; set; }
        AccessControl _AccessControl;
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl
        {
            get
            {
                // Created on the first read and then kept, so this getter never returns null and
                // callers may change the returned object in place.
                return _AccessControl ?? (_AccessControl = new AccessControl());
            }
        }
        AccessControl _AccessControlPrev;
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControlPrev
        {
            get
            {
                // Uses the same lazy creation as AccessControl, but for a separate instance.
                return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
            }
        }
        public void ProcessDocumentAction(DocumentActionType action)
        {
            // Dispatches on action.Path by comparing its length and characters one at a time; a
            // null path becomes "" and matches nothing. A path that matches no member is ignored
            // without error. Example: "ver_ds" has length 6 and starts with "ver_", so it reaches
            // the ver_ds branch.
            var key = action.Path ?? "";
            int l1 = key.Length;
            if (l1 == 4 && key[0]=='V' && key[1]=='E' && key[2]=='T' && key[3]=='A') {
                // Row actions: insert appends every supplied row. Update and delete look up the
                // row whose klic equals action.Key, with a null klic counting as "".
                if (action.ActionKind == "insert")
                {
                    VETA.AddRange(action.GetValues<z_abalkoVetaType>());
                }
                else if (action.ActionKind == "update")
                {
                    // Changes the matching row in place from the action's child blocks; no new row
                    // is created.
                    UtilIVersioned.ApplyChanges<z_abalkoVetaType>(action.ChildBlocks, VETA.GetValue(action.Key, x => x.klic ?? ""));
                }
                else if (action.ActionKind == "delete")
                {
                    var o = VETA.GetValue(action.Key, x => x.klic ?? "");
                    VETA.Remove(o);
                }
                return;
            }
            // Scalar paths take their value from the action's first choice: a date for dat_gen, a
            // time for cas_gen, and a string for all the others.
            if (l1 == 7 && key[0]=='d' && key[1]=='a' && key[2]=='t' && key[3]=='_' && key[4]=='g' && key[5]=='e' && key[6]=='n') {
                this.dat_gen = action.Value._choice_0.DateValue.Value;
                return;
            }
            // Keys starting with 'c' that are neither cas_gen nor cis_klic stop here without any
            // change.
            if (l1 >= 1 && key[0]=='c') {
                if (l1 == 7 && key[1]=='a' && key[2]=='s' && key[3]=='_' && key[4]=='g' && key[5]=='e' && key[6]=='n') {
                    this.cas_gen = action.Value._choice_0.TimeValue.Value;
                    return;
                }
                if (l1 == 8 && key[1]=='i' && key[2]=='s' && key[3]=='_' && key[4]=='k' && key[5]=='l' && key[6]=='i' && key[7]=='c') {
                    this.cis_klic = action.Value._choice_0.StringValue;
                    return;
                }
                return;
            }
            // Shared "ver_" prefix; the length then tells ver_nclp (8) apart from ver_ds (6).
            if (l1 >= 4 && key[0]=='v' && key[1]=='e' && key[2]=='r' && key[3]=='_') {
                if (l1 == 8 && key[4]=='n' && key[5]=='c' && key[6]=='l' && key[7]=='p') {
                    this.ver_nclp = action.Value._choice_0.StringValue;
                    return;
                }
                if (l1 == 6 && key[4]=='d' && key[5]=='s') {
                    this.ver_ds = action.Value._choice_0.StringValue;
                    return;
                }
                return;
            }
            if (l1 == 8 && key[0]=='u' && key[1]=='z' && key[2]=='i' && key[3]=='v' && key[4]=='a' && key[5]=='t' && key[6]=='e' && key[7]=='l') {
                this.uzivatel = action.Value._choice_0.StringValue;
                return;
            }
            // Shared "e_vs" prefix; lengths 6, 8 and 9 select e_vsid, e_vsname and e_vsverid.
            if (l1 >= 4 && key[0]=='e' && key[1]=='_' && key[2]=='v' && key[3]=='s') {
                if (l1 == 6 && key[4]=='i' && key[5]=='d') {
                    this.e_vsid = action.Value._choice_0.StringValue;
                    return;
                }
                if (l1 == 8 && key[4]=='n' && key[5]=='a' && key[6]=='m' && key[7]=='e') {
                    this.e_vsname = action.Value._choice_0.StringValue;
                    return;
                }
                if (l1 == 9 && key[4]=='v' && key[5]=='e' && key[6]=='r' && key[7]=='i' && key[8]=='d') {
                    this.e_vsverid = action.Value._choice_0.StringValue;
                    return;
                }
                return;
            }
        }
        #endregion

        /// <summary>
        /// Porovna aktualni verzi objektu s novou a vrati seznam operaci na update objektu.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // Entry point for callers that hold the new version as object; a non-null value of any
            // other type makes the cast throw InvalidCastException.
            return GetActions(ctx, (_z_abalkoType)newVersion);
        }
        
        /// <summary>
        /// Porovna aktualni verzi objektu s novou a vrati seznam operaci na update objektu.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, _z_abalkoType newVersion)
        {
            var a = new List<DocumentAction>();
            var oldVersion = this;
            
            // A null new version means this object is new. One create action is emitted, and then
            // a blank instance is diffed against this one, so every member set here also produces
            // an update action.
            if (newVersion == null)
            {
                oldVersion = new _z_abalkoType(false);
                newVersion = this;
                a.AddCreateAction(this);
                a.AddRange(oldVersion.GetActions(ctx, newVersion));
                return a;
            }
            // Rows are matched between the two versions by klic, with null counting as ""; the
            // helper works out which rows were inserted, updated or deleted.
            a.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA, new Func<z_abalkoVetaType, string>(x => x.klic ?? ""));
            // Each attribute produces an update action, with old and new values, only when the two
            // versions differ. The string attributes compare by value, so a copy with equal text
            // adds nothing.
            if (oldVersion.dat_gen != newVersion.dat_gen) a.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
            if (oldVersion.cas_gen != newVersion.cas_gen) a.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
            if (oldVersion.ver_nclp != newVersion.ver_nclp) a.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
            if (oldVersion.ver_ds != newVersion.ver_ds) a.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
            if (oldVersion.uzivatel != newVersion.uzivatel) a.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
            if (oldVersion.cis_klic != newVersion.cis_klic) a.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            if (oldVersion.e_vsid != newVersion.e_vsid) a.AddUpdate("e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
            if (oldVersion.e_vsname != newVersion.e_vsname) a.AddUpdate("e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
            if (oldVersion.e_vsverid != newVersion.e_vsverid) a.AddUpdate("e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);
            return a;
        }
        
        /// <con>urn:cz-mzcr:ns:dasta:ds4:standard:nclidentifikace</con>
        [Field(Label="VETA", NodeUri="_z_abalkoType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Optional=true)]
        [XmlElement(ElementName = "VETA")]
        [DataMember(Name = "VETA")]
        public BindingList<z_abalkoVetaType> VETA
        {
            get {
                return _VETA;
            }
            set {
                // Assigning the same list again does nothing. For a new list, each current row's
                // __Parent is set to this. A handler is also attached so that later additions get
                // the same link and every list change reaches NotifyListener under the name VETA.
                if (value != _VETA) {
                    _VETA = value;
                    if (value != null) {
                        foreach (var child in value) { child.__Parent = this; }
                        this.VETA.ListChanged += (sender, e) =>
                        {
                            // ItemAdded carries the new row's index; null rows are skipped so that
                            // the assignment can't throw.
                            if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
                                VETA[e.NewIndex].__Parent = this;
                            this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                        };
                    }
                    // Also raised when the list is set to null, in which case no handler is
                    // attached.
                    NotifyPropertyChanged("VETA");
                }
            }
        }
        protected BindingList<z_abalkoVetaType> _VETA ;
        
        /// <con>urn:cz-mzcr:ns:dasta:ds4:standard:nclidentifikace</con>
        [Field(Label="dat_gen", NodeUri="_z_abalkoType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Required=true, Optional=false)]
        [DataMember(Name = "dat_gen")]
        public Date? dat_gen {
            get {
                return _dat_gen;
            }
            set {
                // Only an actual change stores the value and raises the notification; the other
                // property setters follow the same pattern.
                if (value != _dat_gen) {
                    _dat_gen = value;
                    NotifyPropertyChanged("dat_gen");
                }
            }
        }
        protected Date? _dat_gen ;
        
        /// <con>urn:cz-mzcr:ns:dasta:ds4:standard:nclidentifikace</con>
        [Field(Label="cas_gen", NodeUri="_z_abalkoType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Required=true, Optional=false)]
        [DataMember(Name = "cas_gen")]
        public Time? cas_gen {
            get {
                return _cas_gen;
            }
            set {
                if (value != _cas_gen) {
                    _cas_gen = value;
                    NotifyPropertyChanged("cas_gen");
                }
            }
        }
        protected Time? _cas_gen ;
        
        /// <con>urn:cz-mzcr:ns:dasta:ds4:standard:nclidentifikace</con>
        [Field(Label="ver_nclp", MinLength=1, MaxLength=8, NodeUri="_z_abalkoType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Required=true, Optional=false)]
        [System.ComponentModel.DataAnnotations.MaxLength(8) /* mzcr.nclpv4_nclp */]
        [XmlAttribute(AttributeName = "ver_nclp")]
        [DataMember(Name = "ver_nclp")]
        public string ver_nclp {
            get {
                return _ver_nclp;
            }
            set {
                if (value != _ver_nclp) {
                    _ver_nclp = value;
                    NotifyPropertyChanged("ver_nclp");
                }
            }
        }
        protected string _ver_nclp ;
        
        /// <con>urn:cz-mzcr:ns:dasta:ds4:standard:nclidentifikace</con>
        [Field(Label="ver_ds", MinLength=1, MaxLength=8, NodeUri="_z_abalkoType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Required=true, Optional=false)]
        [System.ComponentModel.DataAnnotations.MaxLength(8) /* mzcr.nclpv4_nclp */]
        [XmlAttribute(AttributeName = "ver_ds")]
        [DataMember(Name = "ver_ds")]
        public string ver_ds {
            get {
                return _ver_ds;
            }
            set {
                if (value != _ver_ds) {
                    _ver_ds = value;
                    NotifyPropertyChanged("ver_ds");
                }
            }
        }
        protected string _ver_ds ;
        
        /// <con>urn:cz-mzcr:ns:dasta:ds4:standard:nclidentifikace</con>
        [Field(Label="uzivatel", MinLength=1, MaxLength=50, NodeUri="_z_abalkoType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Optional=true)]
        [System.ComponentModel.DataAnnotations.MaxLength(50) /* mzcr.nclpv4_user_name */]
        [XmlAttribute(AttributeName = "uzivatel")]
        [DataMember(Name = "uzivatel")]
        public string uzivatel {
            get {
                return _uzivatel;
            }
            set {
                if (value != _uzivatel) {
                    _uzivatel = value;
                    NotifyPropertyChanged("uzivatel");
                }
            }
        }
        protected string _uzivatel ;
        
        /// <con>urn:cz-mzcr:ns:dasta:ds4:standard:nclidentifikace</con>
        [Field(Label="cis_klic", MinLength=1, MaxLength=50, NodeUri="_z_abalkoType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Optional=true)]
        [System.ComponentModel.DataAnnotations.MaxLength(50) /* mzcr.string50 */]
        [XmlAttribute(AttributeName = "cis_klic")]
        [DataMember(Name = "cis_klic")]
        public string cis_klic {
            get {
                return _cis_klic;
            }
            set {
                if (value != _cis_klic) {
                    _cis_klic = value;
                    NotifyPropertyChanged("cis_klic");
                }
            }
        }
        protected string _cis_klic ;
        
        /// <con>urn:cz-mzcr:ns:dasta:ds4:standard:nclidentifikace</con>
        [Field(Label="e_vsid", MinLength=1, MaxLength=80, NodeUri="_z_abalkoType:e_vsid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Optional=true)]
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [XmlAttribute(AttributeName = "e_vsid")]
        [DataMember(Name = "e_vsid")]
        public string e_vsid {
            get {
                return _e_vsid;
            }
            set {
                if (value != _e_vsid) {
                    _e_vsid = value;
                    NotifyPropertyChanged("e_vsid");
                }
            }
        }
        protected string _e_vsid ;
        
        /// <con>urn:cz-mzcr:ns:dasta:ds4:standard:nclidentifikace</con>
        [Field(Label="e_vsname", MinLength=1, MaxLength=80, NodeUri="_z_abalkoType:e_vsname", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Optional=true)]
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [XmlAttribute(AttributeName = "e_vsname")]
        [DataMember(Name = "e_vsname")]
        public string e_vsname {
            get {
                return _e_vsname;
            }
            set {
                if (value != _e_vsname) {
                    _e_vsname = value;
                    NotifyPropertyChanged("e_vsname");
                }
            }
        }
        protected string _e_vsname ;
        
        /// <con>urn:cz-mzcr:ns:dasta:ds4:standard:nclidentifikace</con>
        [Field(Label="e_vsverid", MinLength=1, MaxLength=80, NodeUri="_z_abalkoType:e_vsverid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Optional=true)]
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [XmlAttribute(AttributeName = "e_vsverid")]
        [DataMember(Name = "e_vsverid")]
        public string e_vsverid {
            get {
                return _e_vsverid;
            }
            set {
                if (value != _e_vsverid) {
                    _e_vsverid = value;
                    NotifyPropertyChanged("e_vsverid");
                }
            }
        }
        protected string _e_vsverid ;
        
        /// <summary>
        /// Points back to the owning object; this type's own VETA setter sets it the same way on
        /// each row. XmlIgnore keeps it out of XmlSerializer output.
        /// </summary>
        [XmlIgnore]
        [Field(NodeUri="_z_abalkoType:__Parent", Required=true, Optional=false)]
        [XmlElement(ElementName = "__Parent")]
        [NotMapped]
        [DataMember(Name = "__Parent")]
        public object __Parent {
            get;
            set;
        }
        
        
        public _z_abalkoType CopyTo(_z_abalkoType dest, MappingContext ctx)
        {
            // The context's set of destinations stops the same object from being copied into
            // twice. This avoids repeated work and endless recursion when one object is reachable
            // along more than one path.
            if (!ctx.DestInstances.Add(dest)) return dest;
            // Scalars are copied first and VETA second, so each row is copied after the parent's
            // values are already in place.
            CopyToAtomic(dest);
            // Each row is copied into the instance the context supplies for it. When the source
            // list is null or empty, dest.VETA is left as it was rather than cleared.
            if (VETA != null && VETA.Any())
                dest.VETA = VETA.Select(o=>o.CopyTo(ctx.GetInstance<z_abalkoVetaType>(o), ctx)).ToBindingList();
            // Runs the context's after-copy step once this object and its rows are done.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone()
        {
            // Makes a deep copy into a new instance, using a new mapping context of its own.
            return this.CopyTo(new _z_abalkoType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the nine scalar attributes; VETA and __Parent are left alone. Each
        /// assignment goes through the setter, so dest raises notifications for the values that
        /// actually change.
        /// </summary>
        public _z_abalkoType CopyToAtomic(_z_abalkoType dest)
        {
            dest.dat_gen = this.dat_gen;
            dest.cas_gen = this.cas_gen;
            dest.ver_nclp = this.ver_nclp;
            dest.ver_ds = this.ver_ds;
            dest.uzivatel = this.uzivatel;
            dest.cis_klic = this.cis_klic;
            dest.e_vsid = this.e_vsid;
            dest.e_vsname = this.e_vsname;
            dest.e_vsverid = this.e_vsverid;
            return dest;
        }
        
        #region validation utilities
        /// <summary>
        /// Checks every row of the shared Z_ABALKO code list against the aba_stav_kod rule of
        /// anam_abaType. One scratch object is reused, but each key gets a fresh ValidationContext
        /// so violations don't pile up across keys. Problems are only written to Trace; nothing is
        /// returned or thrown.
        /// </summary>
        public static void ValidateKeys()
        {
            {
                var res = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_abaType();
                foreach (var veta in DataProvider.CiselnikDs.Z_ABALKO.VETA)
                {
                    res.aba_stav_kod = veta.klic;
                    var ctx = new ValidationContext();
                    res.ValidateAba_stav_kod(ctx);
                    if (ctx.Violations.Any()) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abaType:aba_stav_kod: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (Z_ABALKO.klic: " + veta.klic + ")");
                    
                }
                
                }
        }
        #endregion

        
        public override string ToString()
        {
            // Order is the VETA rows first, then the attributes in schema order, with empty parts
            // dropped. Example: with only ver_nclp "a" and ver_ds "b" set, the result is "a, b".
            string[] a = new string[] { this.VETA==null ? "" : this.VETA.Select(o=>o+"").Join(", "), this.dat_gen+"", this.cas_gen+"", this.ver_nclp??"", this.ver_ds??"", this.uzivatel??"", this.cis_klic??"", this.e_vsid??"", this.e_vsname??"", this.e_vsverid??"" };
            return a.Where(o=>o!="").Join(", ");
        }
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            // Without a context a new one is created, so separate calls don't share node reuse.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node{Name="_z_abalkoType"};
            Node n;
            // An object already mapped in this context is not walked again; its children are
            // copied from the existing node, which stops shared or cyclic references from
            // recursing.
            if (ctx.TryGetNode(this, out n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
                // Registered before any children are added, so a row that refers back to this
                // object finds this node.
                ctx.AddNode(this, _n);
                // Required attributes are always added, using "" as the text of a null value; the
                // optional ones below are added only when non-null.
                _n.Add(new Node { Name = "dat_gen", Label = "dat_gen", Value = this.dat_gen + "", ValueObj = this.dat_gen, MinOccurs = 1, MaxOccurs = 1 });
                _n.Add(new Node { Name = "cas_gen", Label = "cas_gen", Value = this.cas_gen + "", ValueObj = this.cas_gen, MinOccurs = 1, MaxOccurs = 1 });
                _n.Add(new Node { Name = "ver_nclp", Label = "ver_nclp", Value = this.ver_nclp??"", ValueObj = this.ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
                _n.Add(new Node { Name = "ver_ds", Label = "ver_ds", Value = this.ver_ds??"", ValueObj = this.ver_ds, MinOccurs = 1, MaxOccurs = 1 });
				if (this.uzivatel != null) _n.Add(new Node { Name = "uzivatel", Label = "uzivatel", Value = this.uzivatel??"", ValueObj = this.uzivatel, MinOccurs = 0, MaxOccurs = 1 });
            
				if (this.cis_klic != null) _n.Add(new Node { Name = "cis_klic", Label = "cis_klic", Value = this.cis_klic??"", ValueObj = this.cis_klic, MinOccurs = 0, MaxOccurs = 1 });
            
				if (this.e_vsid != null) _n.Add(new Node { Name = "e_vsid", Label = "e_vsid", Value = this.e_vsid??"", ValueObj = this.e_vsid, MinOccurs = 0, MaxOccurs = 1 });
            
				if (this.e_vsname != null) _n.Add(new Node { Name = "e_vsname", Label = "e_vsname", Value = this.e_vsname??"", ValueObj = this.e_vsname, MinOccurs = 0, MaxOccurs = 1 });
            
				if (this.e_vsverid != null) _n.Add(new Node { Name = "e_vsverid", Label = "e_vsverid", Value = this.e_vsverid??"", ValueObj = this.e_vsverid, MinOccurs = 0, MaxOccurs = 1 });
            
            if (this.VETA != null)
            {
                int i = 0;
                // OfType drops null rows, and Index counts only the rows that are actually added,
                // starting from zero.
                foreach (var o in this.VETA.OfType<obvaRel.Xsd.ITree>())
                {
                    _n.Add(o.ToNode(new Node { Name = "VETA", Label="VETA", ValueObj = o, Index = i, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx));
                    i++;
                }
            }
            _n.ValueObj = this;
            return _n;
        }
    }
}
