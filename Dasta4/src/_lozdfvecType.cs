/*
 * Maps one XML element type, with nine attributes and a repeated VETA child list, to a bindable
 * object and converts it both ways: Deserialize reads attributes and child elements from an
 * XmlReaderEx and records errors instead of stopping at the first one, and Serialize writes the
 * same data back. Validate walks the same fields and records schema violations into a
 * ValidationContext, validating each VETA item under an indexed path. GetActions diffs two
 * instances into document actions, and ProcessDocumentAction applies such actions by field path,
 * so the two must use the same path strings. Property setters raise change notifications and keep
 * each VETA item's __Parent pointing at this instance, while CopyTo and ToNode use a context so
 * that each instance is visited once.
 */
namespace Dasta4
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using _ENS = obvaRel.Xsd;
    using _EUTIL = obvaRel.Util;
    using DsIpNamespace = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

    /// <summary>
    /// Each scalar attribute is a string or nullable value, and VETA is a BindingList whose items
    /// are re-parented to this instance whenever the list is assigned or an item is added.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="_lozdfvecType", Namespace="")]
    [obvaRel.Util.FieldAttribute(NodeUri="_lozdfvecType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class _lozdfvecType : _EUTIL.INativeSerializable, _ENS.IValidatable, _ENS.IVersioned<_lozdfvecType>, _ENS.IVersioned, _ENS.IProcessActions, _ENS.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        /// <summary>
        /// Exceptions thrown by PropertyChanged subscribers are caught and written to the trace, so
        /// one failing handler cannot break a setter. The tree listener is notified afterwards in
        /// every case.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged; protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") { try { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch (Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); } _ENS.TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Passing false skips InitDefaults and, unlike the parameterless constructor, leaves VETA
        /// null. GetActions relies on this to build a truly empty baseline to diff against.
        /// </summary>
        public _lozdfvecType(bool initDefaults)
        {
            if (initDefaults)
                this.InitDefaults();
        }

        /// <summary>
        /// The parameterless constructor gives VETA an empty list before InitDefaults runs, so
        /// Deserialize and Clone start from a non-null collection.
        /// </summary>
        public _lozdfvecType()
        {
            // Assigning through the property, not the field, attaches the ListChanged handler that
            // sets __Parent on items added later.
            this.VETA = new System.ComponentModel.BindingList<lozdfvecVetaType>();
            this.InitDefaults();
        }

        public virtual void InitDefaults()
        {
        }

        /// <summary>
        /// Writes only attributes and child elements into the element the writer currently has
        /// open. SerializeAsElement supplies the enclosing start and end tags.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // Date and time values go through XmlConvertAtomic so they use the XML lexical form.
            // The string attributes are passed as they are.
            _EUTIL.XmlUtil.WriteAttribute(xw, _ENS.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            _EUTIL.XmlUtil.WriteAttribute(xw, _ENS.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            _EUTIL.XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
            _EUTIL.XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
            _EUTIL.XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
            _EUTIL.XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
            _EUTIL.XmlUtil.WriteAttribute(xw, this.e_vsid, "e_vsid", "");
            _EUTIL.XmlUtil.WriteAttribute(xw, this.e_vsname, "e_vsname", "");
            _EUTIL.XmlUtil.WriteAttribute(xw, this.e_vsverid, "e_vsverid", "");
            // Each VETA item writes itself as a "VETA" child in the empty namespace, in list
            // order. A null list writes no children.
            if (VETA != null)
            {
                foreach (_EUTIL.INativeSerializable item5 in this.VETA)
                {
                    _EUTIL.XmlUtil.WriteSerializableElement(xw, item5, "VETA", "");
                }
            }
        }

        /// <summary>
        /// Wraps Serialize in a "_lozdfvecType" element in the empty namespace, for use when this
        /// object is the root of a document.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("_lozdfvecType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on this type's start element. It leaves the reader just past
        /// the matching end tag, or past a self-closing tag, so that a parent's parsing loop can
        /// continue from there.
        /// </summary>
        public static _lozdfvecType Deserialize(_ENS.XmlReaderEx xr)
        {
            _lozdfvecType o = new _lozdfvecType();

            // Each attribute is read only when present. Parse or read failures inside xr.Try are
            // recorded against a schema location instead of being thrown, so the rest of the
            // element is still read.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => { o.dat_gen = _ENS.AtomicTypes.Date.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => { o.cas_gen = _ENS.AtomicTypes.Time.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => { o.ver_nclp =                              xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => { o.ver_ds =                                   xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => { o.uzivatel =                               xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => { o.cis_klic =                               xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => { o.e_vsid =                                   xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => { o.e_vsname =                               xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => { o.e_vsverid =                             xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
// MoveToElement returns the reader from the last attribute to the element itself so that
// IsEmptyElement is meaningful. _d0 records the element's depth, which the recovery loop below
// uses to find its own end tag.
xr.MoveToElement(); if (!xr.IsEmptyElement) { Int32 _d0 = xr.Depth;
// ObjectParsingStart is called on both branches, before child reading here and before skipping the
// self-closing tag in the else branch, so the reader sees start and end for every object.
xr.ObjectParsingStart(o); xr.Read();

            // A fresh list replaces the constructor's empty one. Assigning it through the setter
            // parents all parsed items at once.
            var n0 = new System.ComponentModel.BindingList<lozdfvecVetaType>();
// Consumes consecutive VETA elements only. The first node that is not a VETA element in the empty
// namespace ends the loop, whether it is the closing tag or something unexpected.
while (lozdfvecVetaType.CanDeserialize(xr, "VETA", "")) { n0.Add(lozdfvecVetaType.Deserialize(xr)); }
o.VETA = n0;
// If anything other than the end tag remains, an UnexpectedNodeException is recorded and the
// reader skips forward until it returns to depth _d0, which is this element's end tag. The final
// Read then steps past that tag, in the same way as on the normal path.
if (xr.NodeType != System.Xml.XmlNodeType.EndElement) { xr.AddException(new _ENS.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 445 });  while (xr.Read() && !(xr.Depth == _d0)) { }; } } else xr.ObjectParsingStart(o); xr.Read();

            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Parses a whole stream whose root is this element. All problems are gathered on the
        /// reader and raised together by ThrowExceptionsIfAny instead of one at a time.
        /// </summary>
        public static _lozdfvecType Deserialize(System.IO.Stream sr, string path = null)
        {
            using (_ENS.XmlReaderEx xr = _ENS.XmlReaderEx.Create(sr, null, path))
            {
                _lozdfvecType o = null;
                try
                {
                    o = _lozdfvecType.Deserialize(xr);
                    // After the root element the reader should be at end of file. Any trailing
                    // content is reported as NotFullyParsedException rather than being ignored.
                    if (!xr.EOF)
                        xr.AddException(new _ENS.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    // A thrown exception is added to the same collection as the recorded ones. o
                    // stays null if the throw happened before Deserialize returned.
                    xr.AddException(e);
                }
                // Raises the gathered exceptions, if there are any. Otherwise the parsed object is
                // returned.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        /// <summary>
        /// Encodes the string as UTF-8 bytes and parses them through the stream overload.
        /// </summary>
        public static _lozdfvecType Deserialize(string s) { return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null); }

        public static _lozdfvecType DeserializeFromFile(string path)
        {
            using (var fs = System.IO.File.OpenRead(path))
            {
                return Deserialize(fs, null);
            }
        }

        /// <summary>
        /// Only the file read is asynchronous. The whole file is copied into memory first and then
        /// parsed synchronously from that copy.
        /// </summary>
        public static async System.Threading.Tasks.Task<_lozdfvecType> DeserializeFromFileAsync(string path)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                    // CopyToAsync leaves the memory stream positioned at its end, so the position
                    // is reset to 0 before parsing.
                    ms.Position = 0;
                    return Deserialize(ms);
                }
            }
        }

        /// <summary>
        /// Matches only an element node with exactly this local name and namespace URI. Attribute
        /// and text nodes with the same name return false.
        /// </summary>
        public static bool CanDeserialize(_ENS.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// Validates children first and then each attribute, adding violations to ctx.
        /// OnBeforeValidate and the final ctx.Validate run only when no derived class is driving
        /// the call, so they happen once per object.
        /// </summary>
        public virtual void Validate(_ENS.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            // In anonymous mode the element name and a per-context occurrence index are appended
            // here. Otherwise the caller's path already names this element.
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("lozdfvec");
                // For example, path "root" with a counter value of 2 gives "root/lozdfvec[3]". A
                // null index gives "root/lozdfvec", and a null path gives "lozdfvec[3]".
                path = (path == null ? "" : path + "/") + "lozdfvec" + (index == null ? "" : "[" + (index + 1) + "]");
            }
            this.ValidateVETA(ctx, path);
            this.ValidateDat_gen(ctx, path);
            this.ValidateCas_gen(ctx, path);
            this.ValidateVer_nclp(ctx, path);
            this.ValidateVer_ds(ctx, path);
            this.ValidateUzivatel(ctx, path);
            this.ValidateCis_klic(ctx, path);
            this.ValidateE_vsid(ctx, path);
            this.ValidateE_vsname(ctx, path);
            this.ValidateE_vsverid(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        public void ValidateVETA(_ENS.ValidationContext ctx, string path = null)
        {
            // An empty or null VETA list produces no violations, because no minimum item count is
            // checked here.
            if (VETA != null && System.Linq.Enumerable.Count(this.VETA) > 0)
            {
                int i = 0;
                foreach (_ENS.IValidatable item in this.VETA)
                {
                    // Items are validated non-anonymously with one-based paths. The first item of
                    // "root/lozdfvec[3]" becomes "root/lozdfvec[3]/VETA[1]", and its zero-based
                    // position is passed as the index.
                    item.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (i + 1) + "]", false, false, i);
                    i++;
                }
            }
        }

        /// <summary>
        /// dat_gen and cas_gen are required. Only their absence is reported, because no range check
        /// is made on a present value.
        /// </summary>
        public void ValidateDat_gen(_ENS.ValidationContext ctx, string path = null)
        {
            if (this.dat_gen != null) 
            {
            } else ctx.AddViolation(new _ENS.SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 869 });
        }

        public void ValidateCas_gen(_ENS.ValidationContext ctx, string path = null)
        {
            if (this.cas_gen != null) 
            {
            } else ctx.AddViolation(new _ENS.SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 870 });
        }

        public void ValidateVer_nclp(_ENS.ValidationContext ctx, string path = null)
        {
            if (this.ver_nclp != null) 
            {
                // The violation carries the limit as text along with the actual length and value,
                // so a report can show both.
                if (this.ver_nclp.Length < 1) ctx.AddViolation(new _ENS.SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
                if (this.ver_nclp.Length > 8) ctx.AddViolation(new _ENS.SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 }); 
            } else ctx.AddViolation(new _ENS.SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
        }

        public void ValidateVer_ds(_ENS.ValidationContext ctx, string path = null)
        {
            if (this.ver_ds != null) 
            {
                if (this.ver_ds.Length < 1) ctx.AddViolation(new _ENS.SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
                if (this.ver_ds.Length > 8) ctx.AddViolation(new _ENS.SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 }); 
            } else ctx.AddViolation(new _ENS.SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
        }

        /// <summary>
        /// uzivatel is optional: null passes silently, but a present value must be 1 to 50
        /// characters long, so an empty string is still rejected.
        /// </summary>
        public void ValidateUzivatel(_ENS.ValidationContext ctx, string path = null)
        {
            if (this.uzivatel != null) 
            {
                if (this.uzivatel.Length < 1) ctx.AddViolation(new _ENS.SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
                if (this.uzivatel.Length > 50) ctx.AddViolation(new _ENS.SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 }); 
            } 
        }

        /// <summary>
        /// Same rule as uzivatel, with the 1 to 50 character range, for the optional cis_klic
        /// attribute.
        /// </summary>
        public void ValidateCis_klic(_ENS.ValidationContext ctx, string path = null)
        {
            if (this.cis_klic != null) 
            {
                if (this.cis_klic.Length < 1) ctx.AddViolation(new _ENS.SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
                if (this.cis_klic.Length > 50) ctx.AddViolation(new _ENS.SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 }); 
            } 
        }

        /// <summary>
        /// The three e_vs attributes are optional and each is limited to 1 to 80 characters. This
        /// check and the next two differ only in the field they read.
        /// </summary>
        public void ValidateE_vsid(_ENS.ValidationContext ctx, string path = null)
        {
            if (this.e_vsid != null) 
            {
                if (this.e_vsid.Length < 1) ctx.AddViolation(new _ENS.SchemaViolation(path + "[@e_vsid]", "MinLength", "1", this.e_vsid.Length, this.e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
                if (this.e_vsid.Length > 80) ctx.AddViolation(new _ENS.SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", this.e_vsid.Length, this.e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 }); 
            } 
        }

        public void ValidateE_vsname(_ENS.ValidationContext ctx, string path = null)
        {
            if (this.e_vsname != null) 
            {
                if (this.e_vsname.Length < 1) ctx.AddViolation(new _ENS.SchemaViolation(path + "[@e_vsname]", "MinLength", "1", this.e_vsname.Length, this.e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
                if (this.e_vsname.Length > 80) ctx.AddViolation(new _ENS.SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", this.e_vsname.Length, this.e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 }); 
            } 
        }

        public void ValidateE_vsverid(_ENS.ValidationContext ctx, string path = null)
        {
            if (this.e_vsverid != null) 
            {
                if (this.e_vsverid.Length < 1) ctx.AddViolation(new _ENS.SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", this.e_vsverid.Length, this.e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
                if (this.e_vsverid.Length > 80) ctx.AddViolation(new _ENS.SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 }); 
            } 
        }

        /// <summary>
        /// Block is kept only in memory. It is excluded from XML serialization and from mapping,
        /// and no method here reads it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public _ENS.https___ezprava_net_xsd.BlockType Block
        {
            get => _Block; set => _Block = value;
        } private _ENS.https___ezprava_net_xsd.BlockType _Block;

        /// <summary>
        /// Backing field for AccessControl. It stays null until the getter is first read.
        /// </summary>
        _ENS.https___ezprava_net_xsd.AccessControl _AccessControl;
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public _ENS.https___ezprava_net_xsd.AccessControl AccessControl
        {
            // Lazily creates an AccessControl on first read, so callers never get null and an
            // instance that is never read allocates nothing.
            get { return _AccessControl ?? (_AccessControl = new _ENS.https___ezprava_net_xsd.AccessControl()); }
        }

        /// <summary>
        /// Backing field for AccessControlPrev, with the same lazy creation as AccessControl.
        /// </summary>
        private _ENS.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public _ENS.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get { return _AccessControlPrev ?? (_AccessControlPrev = new _ENS.https___ezprava_net_xsd.AccessControl()); }
        }

        /// <summary>
        /// Applies one action produced by GetActions on this or another instance, choosing the
        /// target field by comparing action.Path character by character. A path that matches no
        /// branch changes nothing.
        /// </summary>
        public void ProcessDocumentAction(_ENS.https___ezprava_net_xsd.DocumentActionType action)
        {
            // A null path is treated as empty and therefore falls through every branch.
            string path = action.Path ?? "";
            // VETA actions work on items keyed by klic, with a null klic read as "". An insert
            // appends the action's values, an update applies child blocks to the item with the
            // matching key, and a delete removes that item.
            if (path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A')
            {
                if (action.ActionKind == "insert")
                    this.VETA.AddRange(action.GetValues<lozdfvecVetaType>());
                else if (action.ActionKind == "update")
                    _ENS.UtilIVersioned.ApplyChanges<lozdfvecVetaType>(action.ChildBlocks, this.VETA.GetValue(action.Key, x => x.klic ?? ""));
                else if (action.ActionKind == "delete")
                    this.VETA.Remove(this.VETA.GetValue(action.Key, x => x.klic ?? ""));
            }
            else if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
                this.dat_gen = action.Value._choice_0.DateValue.Value;
            else if (path.Length >= 1 && path[0] == 'c')
            {
                // cas_gen and cis_klic share the leading 'c' and are separated by length, 7 or 8.
                // For example, "cis_klic" reaches the length-8 test and sets cis_klic from the
                // action's string value.
                if (path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
                    this.cas_gen = action.Value._choice_0.TimeValue.Value;
                else if (path.Length == 8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c')
                    this.cis_klic = action.Value._choice_0.StringValue;
            }
            else if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_')
            {
                // After the shared "ver_" prefix, length 8 with "nclp" selects ver_nclp and length
                // 6 with "ds" selects ver_ds.
                if (path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p')
                    this.ver_nclp = action.Value._choice_0.StringValue;
                else if (path.Length == 6 && path[4] == 'd' && path[5] == 's')
                    this.ver_ds = action.Value._choice_0.StringValue;
            }
            else if (path.Length == 8 && path[0] == 'u' && path[1] == 'z' && path[2] == 'i' && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l')
                this.uzivatel = action.Value._choice_0.StringValue;
            else if (path.Length >= 4 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's')
            {
                // After the shared "e_vs" prefix, the remaining characters and the total length
                // decide between e_vsid (6), e_vsname (8) and e_vsverid (9).
                if (path.Length == 6 && path[4] == 'i' && path[5] == 'd')
                    this.e_vsid = action.Value._choice_0.StringValue;
                else if (path.Length == 8 && path[4] == 'n' && path[5] == 'a' && path[6] == 'm' && path[7] == 'e')
                    this.e_vsname = action.Value._choice_0.StringValue;
                else if (path.Length == 9 && path[4] == 'v' && path[5] == 'e' && path[6] == 'r' && path[7] == 'i' && path[8] == 'd')
                    this.e_vsverid = action.Value._choice_0.StringValue;
            }
        }

        /// <summary>
        /// Untyped entry point for callers that hold the version as an object. An argument of a
        /// different type makes the cast throw InvalidCastException.
        /// </summary>
        public System.Collections.Generic.List<_ENS.https___ezprava_net_xsd.DocumentAction> GetActions(_ENS.ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (_lozdfvecType)newVersion);
        }

        /// <summary>
        /// Produces the actions that turn this instance into newVersion. The paths it emits are the
        /// same strings that ProcessDocumentAction dispatches on.
        /// </summary>
        public System.Collections.Generic.List<_ENS.https___ezprava_net_xsd.DocumentAction> GetActions(_ENS.ActionsContext ctx, _lozdfvecType newVersion)
        {
            List<_ENS.https___ezprava_net_xsd.DocumentAction> actions = new List<_ENS.https___ezprava_net_xsd.DocumentAction>();
            _lozdfvecType prevVersion = this;

            // With no new version, the result describes creating this instance: a create action
            // followed by the diff from an empty baseline to this object.
            if (newVersion == null)
            {
                // The bool constructor leaves every field null, including VETA, so every field
                // that is set on this instance shows up as an update in the recursive call.
                prevVersion = new _lozdfvecType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(prevVersion.GetActions(ctx, newVersion));
                return actions;
            }

            // VETA items are matched between versions by klic, with null read as "". Item
            // insertions, removals and changes come before the scalar updates.
            actions.AddObjectCollectionUpdate(ctx, "VETA", prevVersion.VETA, newVersion.VETA, x => x.klic ?? "");

                // Each scalar attribute yields an update only when its two values differ. Strings
                // are compared by content, so two equal strings produce no action.
                if (prevVersion.dat_gen != newVersion.dat_gen)
                    actions.AddUpdate("dat_gen", prevVersion.dat_gen, newVersion.dat_gen);
                if (prevVersion.cas_gen != newVersion.cas_gen)
                    actions.AddUpdate("cas_gen", prevVersion.cas_gen, newVersion.cas_gen);
                if (prevVersion.ver_nclp != newVersion.ver_nclp)
                    actions.AddUpdate("ver_nclp", prevVersion.ver_nclp, newVersion.ver_nclp);
                if (prevVersion.ver_ds != newVersion.ver_ds)
                    actions.AddUpdate("ver_ds", prevVersion.ver_ds, newVersion.ver_ds);
                if (prevVersion.uzivatel != newVersion.uzivatel)
                    actions.AddUpdate("uzivatel", prevVersion.uzivatel, newVersion.uzivatel);
                if (prevVersion.cis_klic != newVersion.cis_klic)
                    actions.AddUpdate("cis_klic", prevVersion.cis_klic, newVersion.cis_klic);
                if (prevVersion.e_vsid != newVersion.e_vsid)
                    actions.AddUpdate("e_vsid", prevVersion.e_vsid, newVersion.e_vsid);
                if (prevVersion.e_vsname != newVersion.e_vsname)
                    actions.AddUpdate("e_vsname", prevVersion.e_vsname, newVersion.e_vsname);
                if (prevVersion.e_vsverid != newVersion.e_vsverid)
                    actions.AddUpdate("e_vsverid", prevVersion.e_vsverid, newVersion.e_vsverid);
            return actions;
        }

        [obvaRel.Util.FieldAttribute(Label="VETA", Optional=true, NodeUri="_lozdfvecType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="VETA")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="VETA")]
        public System.ComponentModel.BindingList<lozdfvecVetaType> VETA
        {
            get { return _VETA; }
            // Assigning the same list reference does nothing. A new list has each of its current
            // items parented to this instance, and it gets a ListChanged handler that parents
            // items added later and notifies the tree listener on every list change. Only
            // ItemAdded events set __Parent.
            set { if (value != _VETA) { _VETA = value; if (value != null) { foreach (lozdfvecVetaType item in value) { item.__Parent = this; }; VETA.ListChanged += new ListChangedEventHandler((object sender, ListChangedEventArgs e) => { if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null) { VETA[e.NewIndex].__Parent = this; } _ENS.TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("VETA")); }); } NotifyPropertyChanged("VETA");} }
        }
        /// <summary>
        /// Backing field for VETA. Writing it directly skips parenting, the ListChanged
        /// subscription and change notification.
        /// </summary>
        protected System.ComponentModel.BindingList<lozdfvecVetaType> _VETA;

        /// <summary>
        /// dat_gen and cas_gen are nullable so that a missing required attribute can be told apart
        /// from a set value. Validation reports null as Required.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="dat_gen", Required=true, Optional=false, NodeUri="_lozdfvecType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="dat_gen")]
        public System.Nullable<_ENS.AtomicTypes.Date> dat_gen
        {
            get { return _dat_gen; }
            set { if (value != _dat_gen) { _dat_gen = value; NotifyPropertyChanged("dat_gen");} }
        }
        protected System.Nullable<_ENS.AtomicTypes.Date> _dat_gen;

        [obvaRel.Util.FieldAttribute(Label="cas_gen", Required=true, Optional=false, NodeUri="_lozdfvecType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="cas_gen")]
        public System.Nullable<_ENS.AtomicTypes.Time> cas_gen
        {
            get { return _cas_gen; }
            set { if (value != _cas_gen) { _cas_gen = value; NotifyPropertyChanged("cas_gen");} }
        }
        protected System.Nullable<_ENS.AtomicTypes.Time> _cas_gen;

        /// <summary>
        /// The MaxLength attributes mirror the length limits checked in the Validate methods.
        /// ver_nclp and ver_ds are the only required string attributes.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [obvaRel.Util.FieldAttribute(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_lozdfvecType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ver_nclp")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ver_nclp")]
        public string ver_nclp
        {
            get { return _ver_nclp; }
            set { if (value != _ver_nclp) { _ver_nclp = value; NotifyPropertyChanged("ver_nclp");} }
        }
        protected string _ver_nclp;

        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [obvaRel.Util.FieldAttribute(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_lozdfvecType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ver_ds")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ver_ds")]
        public string ver_ds
        {
            get { return _ver_ds; }
            set { if (value != _ver_ds) { _ver_ds = value; NotifyPropertyChanged("ver_ds");} }
        }
        protected string _ver_ds;

        /// <summary>
        /// The remaining string attributes are optional. Null means absent, so Serialize, Validate
        /// and ToNode each treat null differently from an empty string.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [obvaRel.Util.FieldAttribute(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_lozdfvecType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="uzivatel")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="uzivatel")]
        public string uzivatel
        {
            get { return _uzivatel; }
            set { if (value != _uzivatel) { _uzivatel = value; NotifyPropertyChanged("uzivatel");} }
        }
        protected string _uzivatel;

        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [obvaRel.Util.FieldAttribute(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_lozdfvecType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="cis_klic")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="cis_klic")]
        public string cis_klic
        {
            get { return _cis_klic; }
            set { if (value != _cis_klic) { _cis_klic = value; NotifyPropertyChanged("cis_klic");} }
        }
        protected string _cis_klic;

        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [obvaRel.Util.FieldAttribute(Label="e_vsid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_lozdfvecType:e_vsid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="e_vsid")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="e_vsid")]
        public string e_vsid
        {
            get { return _e_vsid; }
            set { if (value != _e_vsid) { _e_vsid = value; NotifyPropertyChanged("e_vsid");} }
        }
        protected string _e_vsid;

        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [obvaRel.Util.FieldAttribute(Label="e_vsname", MinLength=1, MaxLength=80, Optional=true, NodeUri="_lozdfvecType:e_vsname", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="e_vsname")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="e_vsname")]
        public string e_vsname
        {
            get { return _e_vsname; }
            set { if (value != _e_vsname) { _e_vsname = value; NotifyPropertyChanged("e_vsname");} }
        }
        protected string _e_vsname;

        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [obvaRel.Util.FieldAttribute(Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_lozdfvecType:e_vsverid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="e_vsverid")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="e_vsverid")]
        public string e_vsverid
        {
            get { return _e_vsverid; }
            set { if (value != _e_vsverid) { _e_vsverid = value; NotifyPropertyChanged("e_vsverid");} }
        }
        protected string _e_vsverid;

        /// <summary>
        /// Back-reference to the owning object, set by a parent's collection setter. It is held as
        /// object so that instances with different parent types can share one field.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="_lozdfvecType:__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        public object __Parent
        {
            get => _parent; set => _parent = value;
        } private object _parent;

        /// <summary>
        /// Deep-copies into dest. Registering dest in ctx.DestInstances first means that an object
        /// reached again through shared or cyclic references is returned as is instead of being
        /// copied twice.
        /// </summary>
        public _lozdfvecType CopyTo(_lozdfvecType dest, MappingContext ctx)
        {
            // When Add returns false, dest is already being or has been filled during this copy,
            // so it is returned unchanged.
            if (!ctx.DestInstances.Add(dest)) return dest;

            this.CopyToAtomic(dest);
            // VETA is replaced only when the source has items. A null or empty source list leaves
            // dest's own list untouched, so dest does not become null.
            if (this.VETA != null && this.VETA.Any())
                dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<lozdfvecVetaType>(o), ctx)).ToBindingList();
            // AfterCopy runs once the attributes and children are in place, so ctx sees the
            // completed destination.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Uses a fresh instance, whose VETA is already an empty list, and a fresh context, so the
        /// clone shares no visited-instance state with any other copy.
        /// </summary>
        public object Clone() { return CopyTo(new _lozdfvecType(), new MappingContext()); }

        /// <summary>
        /// Copies only the nine attributes, leaving VETA and __Parent alone. Strings and value
        /// types are assigned directly.
        /// </summary>
        public _lozdfvecType CopyToAtomic(_lozdfvecType dest)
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

        /// <summary>
        /// Checks the LOZDFVEC code list from DataProvider in two directions and writes every
        /// mismatch to the trace instead of throwing. Each enumeration key must be present as a
        /// row's klic, and each row's klic must pass losType's dodform validation.
        /// </summary>
        public static void ValidateKeys()
        {
            // These four keys are the values expected to exist in the code list. A missing key
            // produces one trace line that names it.
            foreach (string key in new[] { "V", "K", "N", "B" })
            {
                if (!DataProvider.CiselnikDs.LOZDFVEC.VETA.ContainsValue(key, o => o.klic))
                    System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:dodform: key '" + key + "' from enumeration not found in LOZDFVEC.klic");
            }
            // A single losType instance is reused as a probe. Setting dodform and running only
            // ValidateDodform checks each klic against that attribute's rules.
            var _ds_onGet = new DsIpNamespace.losType();
            foreach (var _r in DataProvider.CiselnikDs.LOZDFVEC.VETA)
            {
                _ds_onGet.dodform = _r.klic;
                // Each row gets a new ValidationContext, so the violations reported for a row
                // belong to that row alone.
                var _vc = new _ENS.ValidationContext();
                _ds_onGet.ValidateDodform(_vc, null);
                if (_vc.Violations.Any())
                    System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:dodform: " + _vc.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (LOZDFVEC.klic: " + _r.klic + ")");
            }
        }

        /// <summary>
        /// Joins the non-empty parts with ", " in the order VETA, dat_gen, cas_gen and then the
        /// string attributes. If only ver_nclp = "1" and ver_ds = "2" are set, the result is "1,
        /// 2", because null values and an empty VETA become "" and are filtered out.
        /// </summary>
        public override string ToString()
        {
            return new string[] { VETA == null ? "" : VETA.Select(o => "" + o).Join(", "), "" + this.dat_gen, "" + this.cas_gen, this.ver_nclp ?? "", this.ver_ds ?? "", this.uzivatel ?? "", this.cis_klic ?? "", this.e_vsid ?? "", this.e_vsname ?? "", this.e_vsverid ?? "" }.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// Builds a generic tree node for this instance. Required attributes are always added,
        /// optional ones only when non-null, and then each VETA item is added as a child. A caller
        /// can pass an existing node to fill and a shared map.
        /// </summary>
        public virtual _ENS.Node ToNode(_ENS.Node _n = null, _ENS.INodeMap ctx = null)
        {
            // A new map is made only for a top-level call. Nested calls receive the caller's map
            // so that instances seen earlier are recognized.
            if (ctx == null) ctx = new _EUTIL.MappingContextBase();
            if (_n == null) _n = new _ENS.Node { Name = "_lozdfvecType" };
            _ENS.Node _existing;
            // An instance that is already mapped does not have its children built again. Its
            // existing node's children are reused, which stops infinite recursion through cyclic
            // references.
            if (ctx.TryGetNode(this, out _existing))
            {
                _n.AddChildrenFromTypeNode(_existing);
                return _n;
            }
            else ctx.AddNode(this, _n);
            // dat_gen and cas_gen are rendered with "" + value, so a null value shows as "" while
            // ValueObj keeps the null.
            _n.Add(new _ENS.Node { Name = "dat_gen", Label = "dat_gen", Value = "" + this.dat_gen, ValueObj = this.dat_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new _ENS.Node { Name = "cas_gen", Label = "cas_gen", Value = "" + this.cas_gen, ValueObj = this.cas_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new _ENS.Node { Name = "ver_nclp", Label = "ver_nclp", Value = this.ver_nclp ?? "", ValueObj = this.ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new _ENS.Node { Name = "ver_ds", Label = "ver_ds", Value = this.ver_ds ?? "", ValueObj = this.ver_ds, MinOccurs = 1, MaxOccurs = 1 });
            // Optional attributes get MinOccurs 0 and are left out entirely when null. The
            // required ones above are added even when empty.
            if (this.uzivatel != null) _n.Add(new _ENS.Node { Name = "uzivatel", Label = "uzivatel", Value = this.uzivatel ?? "", ValueObj = this.uzivatel, MinOccurs = 0, MaxOccurs = 1 });
            if (this.cis_klic != null) _n.Add(new _ENS.Node { Name = "cis_klic", Label = "cis_klic", Value = this.cis_klic ?? "", ValueObj = this.cis_klic, MinOccurs = 0, MaxOccurs = 1 });
            if (this.e_vsid != null) _n.Add(new _ENS.Node { Name = "e_vsid", Label = "e_vsid", Value = this.e_vsid ?? "", ValueObj = this.e_vsid, MinOccurs = 0, MaxOccurs = 1 });
            if (this.e_vsname != null) _n.Add(new _ENS.Node { Name = "e_vsname", Label = "e_vsname", Value = this.e_vsname ?? "", ValueObj = this.e_vsname, MinOccurs = 0, MaxOccurs = 1 });
            if (this.e_vsverid != null) _n.Add(new _ENS.Node { Name = "e_vsverid", Label = "e_vsverid", Value = this.e_vsverid ?? "", ValueObj = this.e_vsverid, MinOccurs = 0, MaxOccurs = 1 });
            if (this.VETA != null)
            {
                int _i0 = 0; foreach (_ENS.ITree item in this.VETA.OfType<_ENS.ITree>())
                {
                    // Each VETA item fills a node with its zero-based index and unbounded
                    // MaxOccurs, sharing the same map. Items that do not implement ITree are
                    // skipped by OfType and do not advance the index.
                    _n.Add(item.ToNode(new _ENS.Node { Name = "VETA", Label = "VETA", ValueObj = item, Index = _i0, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx)); _i0++;
                }
            }
            // ValueObj is set last, so both the new-node path and a caller-supplied node end up
            // pointing at this instance.
            _n.ValueObj = this;
            return _n;
        }
    }
}
