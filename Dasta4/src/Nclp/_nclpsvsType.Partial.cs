/*
 * Holds one XML element of this schema type, made of six attributes and a list of VETA child
 * records, and converts it to and from XML, validation results, a tree of Node objects and a list
 * of document actions. Deserialize reads the attributes first and then the VETA children. The
 * stream overloads wrap it so that parse errors are collected on the reader and raised through it.
 * Every property setter raises change notification, and the VETA setter also links each record
 * back to this object through __Parent. GetActions turns two versions into a list of actions, and
 * ProcessDocumentAction applies one action back; both find records by klic and fields by name.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using AtomicTypes = obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Serialization;
using ValidationContext = obvaRel.Xsd.ValidationContext;

namespace Dasta4.Nclp
{
    [DataContract(Name = "_nclpsvsType", Namespace = "")]
    [Field(NodeUri = "_nclpsvsType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    public class _nclpsvsType : INativeSerializable, IValidatable, IVersioned<_nclpsvsType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
    {
        protected BindingList<nclpsvsVetaType> _VETA;
        /// <summary>
        /// Nullable so that an attribute missing from the XML stays null, which validation then
        /// reports as Required.
        /// </summary>
        protected AtomicTypes.Date? _dat_gen;
        protected AtomicTypes.Time? _cas_gen;
        /// <summary>
        /// The string fields are null when their attribute is absent; an empty string is a separate
        /// state, and it fails the MinLength check.
        /// </summary>
        protected string _ver_nclp;
        protected string _ver_ds;
        protected string _uzivatel;
        protected string _cis_klic;

        /// <summary>
        /// Starts with an empty VETA list, so an empty XML element or a fresh object yields an
        /// empty list rather than null.
        /// </summary>
        public _nclpsvsType()
        {
            VETA = new BindingList<nclpsvsVetaType>();
            InitDefaults();
        }

        /// <summary>
        /// This overload leaves VETA null; GetActions calls it with false to get a blank instance
        /// to compare against.
        /// </summary>
        public _nclpsvsType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }

        /// <summary>
        /// Empty hook called by the parameterless constructor, and by the other one when asked;
        /// derived types can override it to set starting values.
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Handler exceptions are caught and written to Trace, so a failing subscriber cannot abort
        /// the setter that raised the event; NotifyListener runs after the event either way.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes only attributes and child elements into an element the caller has already opened;
        /// SerializeAsElement supplies that element. Attributes must be written before the VETA
        /// children, because XmlWriter cannot add attributes once element content has started.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
            // Each record is written as its own VETA element in list order; a null list writes no
            // children.
            if ((this.VETA != null))
            {
                foreach (obvaRel.Util.INativeSerializable item in VETA)
                {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "VETA", "");
                }
            }
        }

        /// <summary>
        /// Opens an element named after the type in the empty namespace, writes the content into it
        /// and closes it, so the object can be written as a standalone element.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("_nclpsvsType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on the element itself. Each attribute parse is
        /// wrapped in xr.Try, and then the reader goes back to the element to walk its children.
        /// </summary>
        public static _nclpsvsType Deserialize(XmlReaderEx xr)
        {
            _nclpsvsType _n = new _nclpsvsType();
            int _nDepth;
            BindingList<nclpsvsVetaType> _VETA;
            if (xr.MoveToAttribute("dat_gen", ""))
                xr.Try(() => _n.dat_gen = AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
            if (xr.MoveToAttribute("cas_gen", ""))
                xr.Try(() => _n.cas_gen = AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
            if (xr.MoveToAttribute("ver_nclp", ""))
                xr.Try(() => _n.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
            if (xr.MoveToAttribute("ver_ds", ""))
                xr.Try(() => _n.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
            if (xr.MoveToAttribute("uzivatel", ""))
                xr.Try(() => _n.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
            if (xr.MoveToAttribute("cis_klic", ""))
                xr.Try(() => _n.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
            xr.MoveToElement(); //Moves the reader back to the element node.
            // For an empty element, the VETA list created by the constructor is kept, so the
            // result has an empty list, not null.
            if (!xr.IsEmptyElement)
            {
                // The element's depth is stored so that unknown trailing content can be skipped
                // until the reader climbs back to this level.
                _nDepth = xr.Depth;
                xr.ObjectParsingStart(_n);
                xr.Read();
                _VETA = new BindingList<nclpsvsVetaType>();
                // Consumes consecutive VETA siblings; the loop stops at the first node that is not
                // a VETA element in the empty namespace, such as the closing tag.
                while (nclpsvsVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    _VETA.Add(nclpsvsVetaType.Deserialize(xr));
                    continue;
                }
                _n.VETA = _VETA;
                // If something other than the closing tag stopped the loop, the reader skips
                // forward until it is back at the element's own depth, which is its end tag.
                if (!(xr.NodeType == System.Xml.XmlNodeType.EndElement))
                {
                    while ((xr.Read() && (xr.Depth != _nDepth)))
                    {
                    }
                }
                
            }
            else
                xr.ObjectParsingStart(_n);
            // Moves past the end tag, or past the empty element, so the caller's reader is left on
            // the next node.
            xr.Read();
            xr.ObjectParsingEnd(_n);
            return _n;
        }

        /// <summary>
        /// Parses a whole document whose root is this element. Exceptions thrown during parsing are
        /// added to the reader instead of escaping directly, and ThrowExceptionsIfAny is called
        /// before the result is returned.
        /// </summary>
        public static _nclpsvsType Deserialize(System.IO.Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                _nclpsvsType _n = null;
                try
                {
                    _n = Deserialize(xr);
                    // Parsing stops after the root's end tag, so anything still unread means the
                    // input held further content after the root.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return _n;
            }
        }

        /// <summary>
        /// Encodes the string as UTF-8 and parses it through the stream overload, so errors are
        /// collected and raised the same way.
        /// </summary>
        public static _nclpsvsType Deserialize(string s)
        {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static _nclpsvsType DeserializeFromFile(string path)
        {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }

        /// <summary>
        /// The file is first copied into memory asynchronously; the parse itself then runs
        /// synchronously on that in-memory copy.
        /// </summary>
        public async static Task<_nclpsvsType> DeserializeFromFileAsync(string path)
        {
            using (MemoryStream ms = new MemoryStream())
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
            {
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        /// <summary>
        /// True only when the reader is on a start element whose local name and namespace both
        /// match exactly; end tags, text and other elements give false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return ((xr.NamespaceURI == ns)
                        && ((xr.LocalName == localName)
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }

        /// <summary>
        /// Runs the context's before-hook, then the member checks in a fixed order, then the
        /// context's own Validate. With calledFromDerived set to true, both context hooks are
        /// skipped and only the member checks run.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            // An anonymous element gets its own path segment, numbered from 1. For example, with
            // path "root" and a count of 1 already recorded for this name, index is 1 and the path
            // becomes "root/nclpsvs[2]". A null path gives just "nclpsvs[2]", and a null count
            // adds no bracket.
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("nclpsvs"); //pocet elementu s tym istym Path 
                path = ((path == null) ? "" : path + "/") + "nclpsvs" + ((index == null) ? "" : "[" + (index + 1) + "]"); //k tomu pridat index aktualneho elementu (pocinajuc [1]), takto vytvorene relativne Path sa pouzije pri validacii
            }

            ValidateVETA(ctx, path);
            ValidateDat_gen(ctx, path);
            ValidateCas_gen(ctx, path);
            ValidateVer_nclp(ctx, path);
            ValidateVer_ds(ctx, path);
            ValidateUzivatel(ctx, path);
            ValidateCis_klic(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Each record is validated under the path VETA[1], VETA[2] and so on, with anonymous false
        /// so the record adds no segment of its own. The index passed along is zero-based, while
        /// the number in the path is one-based.
        /// </summary>
        public void ValidateVETA(ValidationContext ctx, string path = null)
        {
            if (VETA != null && VETA.Count() > 0)
            {
                int idx = 0;
                foreach (obvaRel.Xsd.IValidatable v in VETA) 
                {
                    v.Validate(ctx, ((path == null) ? "" : path + "/") + "VETA[" + (idx + 1) + "]", false, false, idx);
                    ++idx;
                }
            }
        }

        /// <summary>
        /// A missing value is the only failure checked here; any non-null date passes.
        /// </summary>
        public void ValidateDat_gen(ValidationContext ctx, string path = null)
        {
            if (this.dat_gen != null)
            {
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 428 });
        }

        public void ValidateCas_gen(ValidationContext ctx, string path = null)
        {
            if (this.cas_gen != null)
            {
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 429 });
        }

        /// <summary>
        /// Null gives a Required violation. A set value must have 1 to 8 characters: an empty
        /// string gives MinLength and a nine-character string gives MaxLength, and both violations
        /// carry the actual length and value.
        /// </summary>
        public void ValidateVer_nclp(ValidationContext ctx, string path = null)
        {
            if (this.ver_nclp != null)
            {
                if (ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 430 });
                if (ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 430 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 430 });
        }

        /// <summary>
        /// Same rules as ver_nclp: the value is required and must have 1 to 8 characters.
        /// </summary>
        public void ValidateVer_ds(ValidationContext ctx, string path = null)
        {
            if (this.ver_ds != null)
            {
                if (ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 431 });
                if (ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 431 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 431 });
        }

        /// <summary>
        /// Optional: null passes without a violation, and only a set value is checked against the
        /// range of 1 to 50 characters.
        /// </summary>
        public void ValidateUzivatel(ValidationContext ctx, string path = null)
        {
            if (this.uzivatel != null)
            {
                if (uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 432 });
                if (uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 432 });
            }
        }

        /// <summary>
        /// Same optional rule of 1 to 50 characters as uzivatel.
        /// </summary>
        public void ValidateCis_klic(ValidationContext ctx, string path = null)
        {
            if (this.cis_klic != null)
            {
                if (cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 433 });
                if (cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 433 });
            }
        }

        /// <summary>
        /// BlockType 
        /// </summary>
        [NotMapped, XmlIgnore]
        public BlockType Block { get; set; }

        /// <summary>
        /// Created on first read, so the getter never returns null.
        /// </summary>
        private AccessControl _AccessControl;
        [NotMapped, XmlIgnore]
        public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }

        /// <summary>
        /// Created lazily in the same way as AccessControl.
        /// </summary>
        private AccessControl _AccessControlPrev;
        [NotMapped, XmlIgnore]
        public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }

        /// <summary>
        /// Applies one change of the kind GetActions produces. The path is compared character by
        /// character with member names. A path that matches none, or a VETA action whose kind is
        /// not insert, update or delete, changes nothing. A null path is treated as empty, so it
        /// also does nothing.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            {
                var path = action.Path ?? "";
                if (path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A')
                {
                    if (action.ActionKind == "insert")
                    {
                        // Inserted records are appended after the existing ones.
                        VETA.AddRange(action.GetValues<nclpsvsVetaType>());
                        return;
                    }
                    if (action.ActionKind == "update")
                    {
                        // The target record is found by its klic, with a null klic matched as an
                        // empty string, and the nested changes are applied to that record.
                        action.ChildBlocks.ApplyChanges<nclpsvsVetaType>(VETA.GetValue(action.Key, x => x.klic ?? ""));
                        return;
                    }
                    if (action.ActionKind == "delete")
                    {
                        // Removes the record whose klic matches the action key, using the same
                        // rule that a null klic counts as empty.
                        var v = VETA.GetValue(action.Key, x => x.klic ?? "");
                        VETA.Remove(v);
                        return;
                    }
                }
                else
                    if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
                {
                    // Scalar updates take the new value from the action's first choice, typed per
                    // field: a date here, a time for cas_gen and a string for the rest. Each value
                    // goes through the property setter, so the usual change notification is
                    // raised.
                    dat_gen = action.Value._choice_0.DateValue.Value;
                    return;
                }
                else
                        if (path.Length >= 1 && path[0] == 'c')
                {
                    if (path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
                    {
                        cas_gen = action.Value._choice_0.TimeValue.Value;
                        return;
                    }
                    else
                            if (path.Length == 8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c')
                    {
                        cis_klic = action.Value._choice_0.StringValue;
                        return;
                    }
                }
                else
                            if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_')
                {
                    if (path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p')
                    {
                        ver_nclp = action.Value._choice_0.StringValue;
                        return;
                    }
                    else
                                if (path.Length == 6 && path[4] == 'd' && path[5] == 's')
                    {
                        ver_ds = action.Value._choice_0.StringValue;
                        return;
                    }
                }
                else
                                if (path.Length == 8 && path[0] == 'u' && path[1] == 'z' && path[2] == 'i' && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l')
                {
                    uzivatel = action.Value._choice_0.StringValue;
                    return;
                }
            }
        }

            
        /// <summary>
        /// Untyped entry point. The cast throws InvalidCastException if newVersion is of another
        /// type, while null passes through to the typed overload.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, Object newVersion) { return GetActions(ctx, (_nclpsvsType)newVersion); }
        /// <summary>
        /// Builds the actions that turn this object into newVersion. With a null newVersion the
        /// object is treated as newly created: a create action for this object comes first,
        /// followed by the differences from a blank instance, so every field that differs from
        /// blank is listed as an update.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, _nclpsvsType newVersion)
        {
            var _nActions = new List<DocumentAction>();
            var _nThis = this;
            if (newVersion == null)
            {
                _nThis = new _nclpsvsType(false);
                newVersion = this;
                _nActions.AddCreateAction(this);
                _nActions.AddRange(_nThis.GetActions(ctx, newVersion));
                return _nActions;
            }

            // VETA records are paired by klic, with null treated as empty, so records are matched
            // by key rather than by their position in the list.
            _nActions.AddObjectCollectionUpdate(ctx, "VETA", _nThis.VETA, newVersion.VETA, x => x.klic ?? "");
            // Each scalar is compared with != and only changed fields get an update; strings
            // compare by value, so setting the same text again produces no action.
            if (_nThis.dat_gen != newVersion.dat_gen) _nActions.AddUpdate("dat_gen", _nThis.dat_gen, newVersion.dat_gen);
            if (_nThis.cas_gen != newVersion.cas_gen) _nActions.AddUpdate("cas_gen", _nThis.cas_gen, newVersion.cas_gen);
            if (_nThis.ver_nclp != newVersion.ver_nclp) _nActions.AddUpdate("ver_nclp", _nThis.ver_nclp, newVersion.ver_nclp);
            if (_nThis.ver_ds != newVersion.ver_ds) _nActions.AddUpdate("ver_ds", _nThis.ver_ds, newVersion.ver_ds);
            if (_nThis.uzivatel != newVersion.uzivatel) _nActions.AddUpdate("uzivatel", _nThis.uzivatel, newVersion.uzivatel);
            if (_nThis.cis_klic != newVersion.cis_klic) _nActions.AddUpdate("cis_klic", _nThis.cis_klic, newVersion.cis_klic);
            return _nActions;
        }

        [XmlElement(ElementName = "VETA")]
        [Field(Label = "VETA", Optional = true, NodeUri = "_nclpsvsType:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name = "VETA")]
        public BindingList<nclpsvsVetaType> VETA
        {
            get { return _VETA; }
            // Assigning the same list instance does nothing. A new list has each existing record's
            // __Parent set to this object. It also gets a ListChanged handler that sets __Parent
            // on records added later and reports every list change as a VETA change, so edits
            // inside the list reach listeners as well as replacing the whole list.
            set
            {
                if (value != _VETA)
                {
                    _VETA = value;
                    if (value != null)
                    {
                        foreach (var item in value)
                            item.__Parent = this;
                        VETA.ListChanged += (sender, e) =>
                        {
                            // NewIndex points at the new item only for additions, which is why the
                            // ItemAdded check comes before indexing; a null item is left without a
                            // parent.
                            if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
                                VETA[e.NewIndex].__Parent = this;
                            this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                        };
                    }
                    NotifyPropertyChanged("VETA");
                }
            }
        }

        [Field(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_nclpsvsType:dat_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name = "dat_gen")]
        public AtomicTypes.Date? dat_gen
        {
            get { return _dat_gen; }
            set
            {
                // Each setter compares first and raises notification only when the value actually
                // differs.
                if (value != _dat_gen)
                {
                    _dat_gen = value;
                    NotifyPropertyChanged("dat_gen");
                }
            }
        }

        [Field(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_nclpsvsType:cas_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name = "cas_gen")]
        public AtomicTypes.Time? cas_gen
        {
            get { return _cas_gen; }
            set
            {
                if (value != _cas_gen)
                {
                    _cas_gen = value;
                    NotifyPropertyChanged("cas_gen");
                }
            }
        }

        [DataMember(Name = "ver_nclp")]
        [Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_nclpsvsType:ver_nclp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName = "ver_nclp")]
        [MaxLength(8)]
        public string ver_nclp
        {
            get { return _ver_nclp; }
            set
            {
                if (value != _ver_nclp)
                {
                    _ver_nclp = value;
                    NotifyPropertyChanged("ver_nclp");
                }
            }
        }

        [XmlAttribute(AttributeName = "ver_ds")]
        [MaxLength(8)]
        [DataMember(Name = "ver_ds")]
        [Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_nclpsvsType:ver_ds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string ver_ds
        {
            get { return _ver_ds; }
            set
            {
                if (value != _ver_ds)
                {
                    _ver_ds = value;
                    NotifyPropertyChanged("ver_ds");
                }
            }
        }

        [XmlAttribute(AttributeName = "uzivatel")]
        [DataMember(Name = "uzivatel")]
        [MaxLength(50)]
        [Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_nclpsvsType:uzivatel", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string uzivatel
        {
            get { return _uzivatel; }
            set
            {
                if (value != _uzivatel)
                {
                    _uzivatel = value;
                    NotifyPropertyChanged("uzivatel");
                }
            }
        }

        [DataMember(Name = "cis_klic")]
        [XmlAttribute(AttributeName = "cis_klic")]
        [MaxLength(50)]
        [Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_nclpsvsType:cis_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public string cis_klic
        {
            get { return _cis_klic; }
            set
            {
                if (value != _cis_klic)
                {
                    _cis_klic = value;
                    NotifyPropertyChanged("cis_klic");
                }
            }
        }

        /// <summary>
        /// Not written by Serialize and not included in ToNode or GetActions, so it is not kept
        /// through any of these conversions.
        /// </summary>
        [DataMember(Name = "__Parent")]
        [NotMapped]
        [XmlElement(ElementName = "__Parent")]
        [Field(Required = true, Optional = false, NodeUri = "_nclpsvsType:__Parent")]
        [XmlIgnore]
        public object __Parent { get; set; }

        /// <summary>
        /// Maps the object into a Node tree. The context remembers each object already mapped; when
        /// the same object is met again, the children of its earlier node are copied instead of
        /// being mapped anew, so shared or cyclic references do not recurse without end.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            ctx = ctx ?? new obvaRel.Util.MappingContextBase();
            _n = _n ?? new Node() { Name = "_nclpsvsType" };
                
            if (ctx.TryGetNode(this, out Node lnNode)) { _n.AddChildrenFromTypeNode(lnNode); return _n; } else ctx.AddNode(this, _n);
            // Required fields are always added, as empty text when null, with MinOccurs 1; the
            // optional uzivatel and cis_klic are added only when set, with MinOccurs 0.
            _n.Add(new Node() { Name = "dat_gen", Label = "dat_gen", Value = this.dat_gen + "", ValueObj = this.dat_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "cas_gen", Label = "cas_gen", Value = this.cas_gen + "", ValueObj = this.cas_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "ver_nclp", Label = "ver_nclp", Value = this.ver_nclp ?? "", ValueObj = this.ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "ver_ds", Label = "ver_ds", Value = this.ver_ds ?? "", ValueObj = this.ver_ds, MinOccurs = 1, MaxOccurs = 1 });
            if (this.uzivatel != null) _n.Add(new Node() { Name = "uzivatel", Label = "uzivatel", Value = this.uzivatel ?? "", ValueObj = this.uzivatel, MinOccurs = 0, MaxOccurs = 1 });
            if (this.cis_klic != null) _n.Add(new Node() { Name = "cis_klic", Label = "cis_klic", Value = this.cis_klic ?? "", ValueObj = this.cis_klic, MinOccurs = 0, MaxOccurs = 1 });
            if (this.VETA != null) {
                int _i = 0; 
                // Each record fills a prepared VETA node that carries its zero-based index;
                // records that do not implement ITree are skipped without using up an index.
                foreach (var o in this.VETA.OfType<obvaRel.Xsd.ITree>()) { _n.Add(o.ToNode(new Node() { Name = "VETA", Label = "VETA", ValueObj = o, Index = _i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx)); _i = _i + 1; };
            } 
            _n.ValueObj = this;
            return _n;
        }

        ///<summary>
        ///Validuje kódy administrativy v <see cref="Dasta4.Nclp.nclppolVetaType.skalast"/>
        ///</summary>
        public static void ValidateKeys()
        {
            // A single scratch record is reused: each key is assigned to its skalast and checked
            // with a fresh context, so the violations of one key never mix with another's.
            // Failures are only written to Trace; nothing is thrown or returned.
            var n = new Nclp.nclppolVetaType();
            foreach (var item in DataProvider.CiselnikNclp.NCLPSVS.VETA)
            {
                n.skalast = item.klic;
                var ctx = new ValidationContext();
                n.ValidateSkalast(ctx);
                if (ctx.Violations.Any())
                    Trace.WriteLine("nclppolVetaType:skalast: " + (ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ")) + " (NCLPSVS.klic: " + item.klic + ")");
            }
        }

        /// <summary>
        /// Joins the non-empty parts with ", ": the records first, then the attributes in
        /// declaration order. For example, with no records, no date or time, ver_nclp "A" and
        /// ver_ds "B", the result is "A, B".
        /// </summary>
        public override string ToString()
        {
            var _nAll = new string[] {
                this.VETA == null ? "" : "" + this.VETA.Select(o => ""+o).Join(", "), 
                ""+this.dat_gen, 
                ""+this.cas_gen, 
                this.ver_nclp ?? "", 
                this.ver_ds ?? "", 
                this.uzivatel ?? "", 
                this.cis_klic ?? ""
            };
            return _nAll.Where(o => o != "").Join(", ");
        }
	}
}
