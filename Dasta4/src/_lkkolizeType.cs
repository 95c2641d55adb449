/*
 * Holds one _lkkolizeType record: nine scalar attributes and a BindingList of lkkolizeVetaType
 * rows in VETA. It moves that record between XML, a validation context, lists of document actions,
 * deep copies and a Node tree. Property setters raise PropertyChanged only on a real change. The
 * VETA setter also points each row's __Parent back to this object and relays list changes.
 * Deserialize reads the attributes and then the child VETA elements, collecting errors on the
 * XmlReaderEx instead of throwing at once, and Serialize writes the same shape back. GetActions
 * diffs two versions into actions keyed by path, and ProcessDocumentAction applies such actions to
 * this instance.
 */
namespace Dasta4
{
    using obvaRel.Util;
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using obvaRel.Xsd;
    using System.Xml;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.IO;
    using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
    using AtomicTypes = obvaRel.Xsd.AtomicTypes;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.Text;
    using System.Threading.Tasks;
    using System.Runtime.CompilerServices;
    using System.Diagnostics;
    using System.Threading;



    [FieldAttribute(NodeUri = "_lkkolizeType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    [DataContractAttribute(Name = "_lkkolizeType", Namespace = "")]
    public class _lkkolizeType : INativeSerializable, IValidatable, IVersioned<_lkkolizeType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {

        /// <summary>
        /// Backing delegate for the PropertyChanged event; the add and remove accessors swap it
        /// atomically and NotifyPropertyChanged reads it.
        /// </summary>
        private PropertyChangedEventHandler _PropertyChanged;

        /// <summary>
        /// Created lazily by the AccessControl getter, so it stays null until first read.
        /// </summary>
        private https___ezprava_net_xsd.AccessControl _AccessControl;

        private https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        /// <summary>
        /// Rows exposed through VETA; the default constructor starts it as an empty list, while the
        /// bool constructor leaves it null.
        /// </summary>
        protected BindingList<lkkolizeVetaType> _VETA;

        protected AtomicTypes.Date? _dat_gen;

        protected AtomicTypes.Time? _cas_gen;

        protected string _ver_nclp;

        protected string _ver_ds;

        protected string _uzivatel;

        protected string _cis_klic;

        protected string _e_vsid;

        protected string _e_vsname;

        protected string _e_vsverid;

        /// <summary>
        /// Plain storage for Block; nothing in this class reads it.
        /// </summary>
        private https___ezprava_net_xsd.BlockType _Block;

        /// <summary>
        /// Back-reference for the __Parent property; rows of VETA get their own __Parent set to
        /// this instance by the VETA setter.
        /// </summary>
        private System.Object _Parent;

        /// <summary>
        /// Assigns an empty VETA before InitDefaults, so an override of InitDefaults can already
        /// add rows.
        /// </summary>
        public _lkkolizeType()
        {
            this.VETA = new BindingList<lkkolizeVetaType>();
            InitDefaults();
        }

        /// <summary>
        /// Passing false leaves every field null, VETA included; GetActions uses such a blank
        /// instance as the "before" side when it reports a newly created object.
        /// </summary>
        public _lkkolizeType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }

        /// <summary>
        /// Empty virtual hook called by the constructors so that a subclass can set starting
        /// values.
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        /// <summary>Occurs when a property value changes.</summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Lock-free add: combine the handler with the delegate just read, and store the result
            // only if the field still holds that same delegate; otherwise retry with the newer
            // value, so concurrent subscribers are not lost.
            add
            {
                PropertyChangedEventHandler current = this._PropertyChanged,
                original;
                do
                {
                    original = current;
                    PropertyChangedEventHandler combined = (PropertyChangedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, combined, original);
                }
                while (current != (object)original);
            }
            // Same compare-and-swap loop as add, using Delegate.Remove; removing a handler that
            // was never added leaves the delegate as it was.
            remove
            {
                PropertyChangedEventHandler current = this._PropertyChanged,
                original;
                do
                {
                    original = current;
                    PropertyChangedEventHandler remaining = (PropertyChangedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, remaining, original);
                }
                while (current != (object)original);
            }
        }

        /// <summary>
        /// The property name defaults to the caller's name, so a setter such as ver_ds raises the
        /// event for "ver_ds" without passing a string.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                // The field is read directly; a handler that throws is caught and written to
                // Trace, so one bad subscriber cannot abort the property set that triggered it.
                if ((object)this._PropertyChanged != null)
                    this._PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception exc)
            {
                System.Diagnostics.Trace.WriteLine(exc.ToString());
            }

            // Runs after the event whether or not a handler failed, so NotifyListener is always
            // told of the change.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes onto the element the caller has already opened: attributes first, in schema
        /// order, then one VETA child element per row; attributes must come before child content on
        /// an XmlWriter.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            xw.WriteAttribute(AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            xw.WriteAttribute(AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            xw.WriteAttribute(this.ver_nclp, "ver_nclp", "");
            xw.WriteAttribute(this.ver_ds, "ver_ds", "");
            xw.WriteAttribute(this.uzivatel, "uzivatel", "");
            xw.WriteAttribute(this.cis_klic, "cis_klic", "");
            xw.WriteAttribute(this.e_vsid, "e_vsid", "");
            xw.WriteAttribute(this.e_vsname, "e_vsname", "");
            xw.WriteAttribute(this.e_vsverid, "e_vsverid", "");
            // A null VETA writes no children, and so does an empty one; either way the output has
            // no VETA elements.
            if (this.VETA != null)
                foreach (INativeSerializable nobj1 in this.VETA)
                    xw.WriteSerializableElement(nobj1, "VETA", "");
        }

        /// <summary>
        /// Wraps Serialize in a start and end tag named "_lkkolizeType" with no namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_lkkolizeType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Each attribute is optional in the input. When present, it is parsed inside xr.Try, so a
        /// bad value is handled by the reader instead of stopping the parse, and the field simply
        /// stays null.
        /// </summary>
        public static _lkkolizeType Deserialize(XmlReaderEx xr)
        {
            _lkkolizeType o = new _lkkolizeType();
            // dat_gen and cas_gen are parsed with the AtomicTypes Date and Time parsers; the other
            // seven attributes are kept as the raw string.
            if (xr.MoveToAttribute("dat_gen", ""))
                xr.Try(() => o.dat_gen = AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);

            if (xr.MoveToAttribute("cas_gen", ""))
                xr.Try(() => o.cas_gen = AtomicTypes.Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);

            if (xr.MoveToAttribute("ver_nclp", ""))
                xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);

            if (xr.MoveToAttribute("ver_ds", ""))
                xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);

            if (xr.MoveToAttribute("uzivatel", ""))
                xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);

            if (xr.MoveToAttribute("cis_klic", ""))
                xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);

            if (xr.MoveToAttribute("e_vsid", ""))
                xr.Try(() => o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);

            if (xr.MoveToAttribute("e_vsname", ""))
                xr.Try(() => o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);

            if (xr.MoveToAttribute("e_vsverid", ""))
                xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);

            // Returns from the attribute nodes to the element itself, so that IsEmptyElement and
            // Depth describe this element.
            xr.MoveToElement();
            // For a self-closing element there are no children, and VETA keeps the empty list from
            // the constructor.
            if (!xr.IsEmptyElement)
            {
                // Remembered so that error recovery can skip ahead to this element's end tag,
                // which sits at the same depth as its start tag.
                int startDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves onto the first child node.
                xr.Read();
                var nbindinglist1 = new BindingList<lkkolizeVetaType>();
                // Consumes consecutive VETA elements. Each row's Deserialize has to leave the
                // reader after its own element for the loop to move on. For example,
                // <_lkkolizeType ...><VETA/><VETA/></_lkkolizeType> yields two rows.
                while (lkkolizeVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    nbindinglist1.Add(lkkolizeVetaType.Deserialize(xr));
                }

                // Replaces the constructor's list even when no rows were read, which also runs the
                // VETA setter's parent wiring.
                o.VETA = nbindinglist1;
                // Anything other than the closing tag here is an unexpected child. It is recorded
                // on the reader, and the nodes up to this element's end tag are skipped so parsing
                // can continue with what follows.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 274 });
                    while (xr.Read() && xr.Depth != startDepth) ;
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Steps past the end tag, or past the self-closing element, so the caller sees the
            // next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Deserialize instance from file stream.
        /// </summary>
        /// <param name="sr">Stream with XML data.</param>
        /// <exception cref="ParsingException">Parsing Error</exception>
        public static _lkkolizeType Deserialize(Stream sr, string path = null)
        {
            // The path argument is handed to the reader, which stores it with any errors it
            // collects.
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                _lkkolizeType instance = null;

                try
                {
                    // After the root object, the reader should be at end of file; trailing content
                    // is reported as NotFullyParsedException instead of being ignored.
                    instance = _lkkolizeType.Deserialize(xr);
                    // read all
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    // Exceptions are gathered on the reader together with any recorded earlier,
                    // and ThrowExceptionsIfAny below decides what reaches the caller.
                    xr.AddException(e);
                }

                // Anything thrown by this call replaces the return; otherwise the parsed instance
                // is returned.
                xr.ThrowExceptionsIfAny();
                return instance;
            }
        }

        /// <summary>
        /// Encodes the text as UTF-8 bytes and parses them through the stream overload.
        /// </summary>
        public static _lkkolizeType Deserialize(string s)
        {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static _lkkolizeType DeserializeFromFile(string path)
        {
            using (var fs = File.OpenRead(path))
            {
                return Deserialize(fs, null);
            }
        }

        /// <summary>
        /// Only the file read is asynchronous: the whole file is copied into memory and then parsed
        /// synchronously by the stream overload. Position is reset to 0 so the parse starts at the
        /// first byte.
        /// </summary>
        public static async Task<_lkkolizeType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            {
                using (var fs = File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return _lkkolizeType.Deserialize(ms, null);
                }
            }
        }

        /// <summary>
        /// True only when the reader is on an element start tag whose local name and namespace both
        /// match exactly; an empty ns matches elements in no namespace.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// When anonymous, the path is extended with a counted "lkkolize" step. For example, path
        /// "root" with a counter result of 0 becomes "root/lkkolize[1]", and a null index gives
        /// "root/lkkolize".
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // When calledFromDerived is true, a subclass has already made this call and will make
            // the closing ctx.Validate, so each runs once per object.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("lkkolize");
                path = (path == null ? "" : path + "/") + "lkkolize" + (index == null ? "" : "[" + (index + 1) + "]");
            }

            // Rows are validated before this object's own attributes, so their violations are
            // added to the context first.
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
            // Final hook on the context, run after all field checks of this object.
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Each row gets an explicit one-based path step and its zero-based index, with anonymous
        /// set to false, so rows do not draw from the context's element counter. For example, the
        /// second row under "root/lkkolize[1]" is "root/lkkolize[1]/VETA[2]".
        /// </summary>
        public void ValidateVETA(ValidationContext ctx, string path = null)
        {
            if (this.VETA != null && this.VETA.Count() > 0)
            {
                int i = 0;
                foreach (var elem1 in this.VETA)
                {
                    elem1.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (i + 1) + "]", false, false, i);
                    i++;
                }
            }
        }

        public void ValidateDat_gen(ValidationContext ctx, string path = null)
        {
            if (this.dat_gen != null)
            {
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 869 });
        }

        public void ValidateCas_gen(ValidationContext ctx, string path = null)
        {
            if (this.cas_gen != null)
            {
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 870 });
        }

        /// <summary>
        /// A required string needs 1 to 8 characters. For example, "" yields MinLength with actual
        /// length 0, a 9-character value yields MaxLength with 9, and null yields Required. ver_ds
        /// follows the same rule.
        /// </summary>
        public void ValidateVer_nclp(ValidationContext ctx, string path = null)
        {
            if (this.ver_nclp != null)
            {
                if (this.ver_nclp.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });

                if (this.ver_nclp.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
        }

        public void ValidateVer_ds(ValidationContext ctx, string path = null)
        {
            if (this.ver_ds != null)
            {
                if (this.ver_ds.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });

                if (this.ver_ds.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
        }

        /// <summary>
        /// Optional: null adds nothing, while a value that is present must be 1 to 50 characters.
        /// cis_klic uses the same bounds.
        /// </summary>
        public void ValidateUzivatel(ValidationContext ctx, string path = null)
        {
            if (this.uzivatel != null)
            {
                if (this.uzivatel.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873 });

                if (this.uzivatel.Length > 50)
                    ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873 });
            }
        }

        public void ValidateCis_klic(ValidationContext ctx, string path = null)
        {
            if (this.cis_klic != null)
            {
                if (this.cis_klic.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874 });

                if (this.cis_klic.Length > 50)
                    ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874 });
            }
        }

        /// <summary>
        /// Optional, and when present must be 1 to 80 characters; e_vsname and e_vsverid below
        /// apply the same bounds.
        /// </summary>
        public void ValidateE_vsid(ValidationContext ctx, string path = null)
        {
            if (this.e_vsid != null)
            {
                if (this.e_vsid.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", this.e_vsid.Length, this.e_vsid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875 });

                if (this.e_vsid.Length > 80)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", this.e_vsid.Length, this.e_vsid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875 });
            }
        }

        public void ValidateE_vsname(ValidationContext ctx, string path = null)
        {
            if (this.e_vsname != null)
            {
                if (this.e_vsname.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", this.e_vsname.Length, this.e_vsname) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876 });

                if (this.e_vsname.Length > 80)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", this.e_vsname.Length, this.e_vsname) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876 });
            }
        }

        public void ValidateE_vsverid(ValidationContext ctx, string path = null)
        {
            if (this.e_vsverid != null)
            {
                if (this.e_vsverid.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", this.e_vsverid.Length, this.e_vsverid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877 });

                if (this.e_vsverid.Length > 80)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877 });
            }
        }

        [NotMapped]
        [XmlIgnore]
        public https___ezprava_net_xsd.BlockType Block
        {
            get
            {
                return this._Block;
            }

            set
            {
                this._Block = value;
            }
        }

        /// <summary>
        /// Never returns null: the first read creates and keeps an instance, and there is no setter
        /// to replace it. AccessControlPrev works the same way.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public https___ezprava_net_xsd.AccessControl AccessControl
        {
            get
            {
                return this._AccessControl ?? (this._AccessControl = new https___ezprava_net_xsd.AccessControl());
            }
        }

        [XmlIgnore]
        [NotMapped]
        public https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get
            {
                return this._AccessControlPrev ?? (this._AccessControlPrev = new https___ezprava_net_xsd.AccessControl());
            }
        }

        /// <summary>
        /// The path is matched character by character against the field names, which amounts to
        /// exact, case-sensitive string equality. A null path becomes "", and an unknown path
        /// changes nothing.
        /// </summary>
        public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action)
        {
            var p = action.Path ?? "";
            // Row actions are keyed by each row's klic, with a null klic treated as "". Insert
            // appends the action's values, and delete looks up the matching row and removes it.
            if (p.Length == 4 && p[0] == 'V' && p[1] == 'E' && p[2] == 'T' && p[3] == 'A')
            {
                if (action.ActionKind == "insert")
                {
                    this.VETA.AddRange(action.GetValues<lkkolizeVetaType>());
                }
                else if (action.ActionKind == "update")
                {
                    // The update is applied through the action's child blocks to the row of this
                    // object's list found by the action's key.
                    action.ChildBlocks.ApplyChanges<lkkolizeVetaType>(this.VETA.GetValue(action.Key, x => x.klic ?? ""));
                }
                else if (action.ActionKind == "delete")
                {
                    var old = this.VETA.GetValue(action.Key, x => x.klic ?? "");
                    this.VETA.Remove(old);
                }
            }
            else if (p.Length == 7 && p[0] == 'd' && p[1] == 'a' && p[2] == 't' && p[3] == '_' && p[4] == 'g' && p[5] == 'e' && p[6] == 'n')
            {
                // Scalar paths copy the value from the action's first choice: DateValue for
                // dat_gen, TimeValue for cas_gen, and StringValue for the string attributes.
                this.dat_gen = action.Value._choice_0.DateValue.Value;
            }
            else if (p.Length >= 1 && p[0] == 'c')
            {
                // Paths starting with 'c' branch on length: 7 characters is "cas_gen" and 8 is
                // "cis_klic". For example, "cis_klic" matches p[1] == 'i' and sets cis_klic.
                if (p.Length == 7 && p[1] == 'a' && p[2] == 's' && p[3] == '_' && p[4] == 'g' && p[5] == 'e' && p[6] == 'n')
                {
                    this.cas_gen = action.Value._choice_0.TimeValue.Value;
                }
                else if (p.Length == 8 && p[1] == 'i' && p[2] == 's' && p[3] == '_' && p[4] == 'k' && p[5] == 'l' && p[6] == 'i' && p[7] == 'c')
                {
                    this.cis_klic = action.Value._choice_0.StringValue;
                }
            }
            else if (p.Length >= 4 && p[0] == 'v' && p[1] == 'e' && p[2] == 'r' && p[3] == '_')
            {
                if (p.Length == 8 && p[4] == 'n' && p[5] == 'c' && p[6] == 'l' && p[7] == 'p')
                {
                    this.ver_nclp = action.Value._choice_0.StringValue;
                }
                else if (p.Length == 6 && p[4] == 'd' && p[5] == 's')
                {
                    this.ver_ds = action.Value._choice_0.StringValue;
                }
            }
            else if (p.Length == 8 && p[0] == 'u' && p[1] == 'z' && p[2] == 'i' && p[3] == 'v' && p[4] == 'a' && p[5] == 't' && p[6] == 'e' && p[7] == 'l')
            {
                this.uzivatel = action.Value._choice_0.StringValue;
            }
            else if (p.Length >= 4 && p[0] == 'e' && p[1] == '_' && p[2] == 'v' && p[3] == 's')
            {
                if (p.Length == 6 && p[4] == 'i' && p[5] == 'd')
                {
                    this.e_vsid = action.Value._choice_0.StringValue;
                }
                else if (p.Length == 8 && p[4] == 'n' && p[5] == 'a' && p[6] == 'm' && p[7] == 'e')
                {
                    this.e_vsname = action.Value._choice_0.StringValue;
                }
                else if (p.Length == 9 && p[4] == 'v' && p[5] == 'e' && p[6] == 'r' && p[7] == 'i' && p[8] == 'd')
                {
                    this.e_vsverid = action.Value._choice_0.StringValue;
                }
            }
        }

        /// <summary>
        /// Untyped entry point used through the interface. The explicit cast lets null through, and
        /// a newVersion of another type throws InvalidCastException.
        /// </summary>
        public System.Collections.Generic.List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, System.Object newVersion)
        {
            return this.GetActions(ctx, (_lkkolizeType) newVersion);
        }

        /// <summary>
        /// Compares this object, as the old version, with newVersion, and returns one action per
        /// difference.
        /// </summary>
        public System.Collections.Generic.List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, _lkkolizeType newVersion)
        {
            var list = new System.Collections.Generic.List<https___ezprava_net_xsd.DocumentAction>();
            _lkkolizeType oldVersion = this;
            // A null newVersion means this object is new. A create action is emitted, then a blank
            // instance built without defaults is diffed against this. As a result, every non-null
            // field of this object also appears as an update after the create.
            if (newVersion == null)
            {
                oldVersion = new _lkkolizeType(false);
                newVersion = this;
                list.AddCreateAction(this);
                list.AddRange(oldVersion.GetActions(ctx, newVersion));
                return list;
            }

            // Rows are matched between the two lists by klic, with null treated as "".
            list.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.klic ?? "");
            // Nullable fields count as changed when one side has a value and the other does not,
            // or when both do and they differ; null against null produces no action.
            System.Nullable<AtomicTypes.Date> old_dat_gen = oldVersion.dat_gen, new_dat_gen = newVersion.dat_gen;
            if (old_dat_gen.HasValue != new_dat_gen.HasValue || (old_dat_gen.HasValue && old_dat_gen.GetValueOrDefault() != new_dat_gen.GetValueOrDefault()))
                list.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);

            System.Nullable<AtomicTypes.Time> old_cas_gen = oldVersion.cas_gen, new_cas_gen = newVersion.cas_gen;
            if (old_cas_gen.HasValue != new_cas_gen.HasValue || (old_cas_gen.HasValue && old_cas_gen.GetValueOrDefault() != new_cas_gen.GetValueOrDefault()))
                list.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);

            // String comparison is by value, not reference. For example, old ver_ds "1" and new
            // "2" yields AddUpdate("ver_ds", "1", "2"), while two nulls yield nothing.
            if (oldVersion.ver_nclp != newVersion.ver_nclp)
                list.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);

            if (oldVersion.ver_ds != newVersion.ver_ds)
                list.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);

            if (oldVersion.uzivatel != newVersion.uzivatel)
                list.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);

            if (oldVersion.cis_klic != newVersion.cis_klic)
                list.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);

            if (oldVersion.e_vsid != newVersion.e_vsid)
                list.AddUpdate("e_vsid", oldVersion.e_vsid, newVersion.e_vsid);

            if (oldVersion.e_vsname != newVersion.e_vsname)
                list.AddUpdate("e_vsname", oldVersion.e_vsname, newVersion.e_vsname);

            if (oldVersion.e_vsverid != newVersion.e_vsverid)
                list.AddUpdate("e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);
            return list;
        }

        /// <summary>
        /// Every row in the assigned list has __Parent set to this instance, and rows added later
        /// are wired by the ListChanged handler.
        /// </summary>
        [DataMemberAttribute(Name = "VETA")]
        [XmlElement(ElementName = "VETA")]
        [FieldAttribute(Label = "VETA", Optional = true, NodeUri = "_lkkolizeType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public BindingList<lkkolizeVetaType> VETA
        {
            get
            {
                return this._VETA;
            }

            // Assigning the list already held does nothing, so it raises no event and attaches no
            // second handler.
            set
            {
                System.ComponentModel.ListChangedEventHandler a = null;
                if (!(object.ReferenceEquals(value, this._VETA)))
                {
                    this._VETA = value;
                    if (value != null)
                    {
                        // Rows already in the new list are claimed by this instance before any
                        // notification goes out.
                        foreach (var item in value)
                        {
                            item.__Parent = this;
                        }

                        if (a == null)
                            a = (sender, e) => {
                                // On ItemAdded, the new row's __Parent is set to this instance.
                                // Every list change, added or not, is also reported to
                                // NotifyListener as a change to "VETA".
                                if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null)
                                {
                                    value[e.NewIndex].__Parent = this;
                                }

                                this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                            };

                        // The handler is attached to the newly assigned list, which this.VETA now
                        // returns.
                        this.VETA.ListChanged += a;
                    }

                    // Raised for "VETA" on every real replacement, including assignment of null.
                    this.NotifyPropertyChanged();
                }
            }
        }

        [FieldAttribute(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_lkkolizeType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMemberAttribute(Name = "dat_gen")]
        public AtomicTypes.Date? dat_gen
        {
            get
            {
                return this._dat_gen;
            }

            // Stores and notifies only when presence or value differs. For example, setting the
            // same date twice raises PropertyChanged once, and null to null raises nothing.
            // cas_gen behaves the same way.
            set
            {
                var _value = value;
                var _storage = this._dat_gen;
                if (_value.HasValue != _storage.HasValue || (_value.HasValue && _value.GetValueOrDefault() != _storage.GetValueOrDefault()))
                {
                    this._dat_gen = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        [FieldAttribute(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_lkkolizeType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMemberAttribute(Name = "cas_gen")]
        public AtomicTypes.Time? cas_gen
        {
            get
            {
                return this._cas_gen;
            }

            set
            {
                var _value = value;
                var _storage = this._cas_gen;
                if (_value.HasValue != _storage.HasValue || (_value.HasValue && _value.GetValueOrDefault() != _storage.GetValueOrDefault()))
                {
                    this._cas_gen = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        [XmlAttribute(AttributeName = "ver_nclp")]
        [DataMemberAttribute(Name = "ver_nclp")]
        [MaxLength(8)]
        [FieldAttribute(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_lkkolizeType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string ver_nclp
        {
            get
            {
                return this._ver_nclp;
            }

            // Value comparison of strings, so assigning an equal string in a different instance
            // raises no event; the other string properties follow the same pattern.
            set
            {
                var _value = value;
                var _storage = this._ver_nclp;
                if (_value != _storage)
                {
                    this._ver_nclp = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        [DataMemberAttribute(Name = "ver_ds")]
        [MaxLength(8)]
        [FieldAttribute(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_lkkolizeType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName = "ver_ds")]
        public string ver_ds
        {
            get
            {
                return this._ver_ds;
            }

            set
            {
                var _value = value;
                var _storage = this._ver_ds;
                if (_value != _storage)
                {
                    this._ver_ds = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        [FieldAttribute(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_lkkolizeType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName = "uzivatel")]
        [DataMemberAttribute(Name = "uzivatel")]
        [MaxLength(50)]
        public string uzivatel
        {
            get
            {
                return this._uzivatel;
            }

            set
            {
                var _value = value;
                var _storage = this._uzivatel;
                if (_value != _storage)
                {
                    this._uzivatel = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        [MaxLength(50)]
        [FieldAttribute(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_lkkolizeType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMemberAttribute(Name = "cis_klic")]
        [XmlAttribute(AttributeName = "cis_klic")]
        public string cis_klic
        {
            get
            {
                return this._cis_klic;
            }

            set
            {
                var _value = value;
                var _storage = this._cis_klic;
                if (_value != _storage)
                {
                    this._cis_klic = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        [DataMemberAttribute(Name = "e_vsid")]
        [XmlAttribute(AttributeName = "e_vsid")]
        [FieldAttribute(Label = "e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lkkolizeType:e_vsid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [MaxLength(80)]
        public string e_vsid
        {
            get
            {
                return this._e_vsid;
            }

            set
            {
                var _value = value;
                var _storage = this._e_vsid;
                if (_value != _storage)
                {
                    this._e_vsid = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        [XmlAttribute(AttributeName = "e_vsname")]
        [DataMemberAttribute(Name = "e_vsname")]
        [FieldAttribute(Label = "e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lkkolizeType:e_vsname", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [MaxLength(80)]
        public string e_vsname
        {
            get
            {
                return this._e_vsname;
            }

            set
            {
                var _value = value;
                var _storage = this._e_vsname;
                if (_value != _storage)
                {
                    this._e_vsname = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        [DataMemberAttribute(Name = "e_vsverid")]
        [FieldAttribute(Label = "e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lkkolizeType:e_vsverid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [MaxLength(80)]
        [XmlAttribute(AttributeName = "e_vsverid")]
        public string e_vsverid
        {
            get
            {
                return this._e_vsverid;
            }

            set
            {
                var _value = value;
                var _storage = this._e_vsverid;
                if (_value != _storage)
                {
                    this._e_vsverid = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The VETA setter assigns this on each row, so a row can reach the _lkkolizeType that
        /// holds it.
        /// </summary>
        [FieldAttribute(Required = true, Optional = false, NodeUri = "_lkkolizeType:__Parent")]
        [NotMapped]
        [DataMemberAttribute(Name = "__Parent")]
        [XmlIgnore]
        [XmlElement(ElementName = "__Parent")]
        public System.Object __Parent
        {
            get
            {
                return this._Parent;
            }

            set
            {
                this._Parent = value;
            }
        }

        /// <summary>
        /// Deep copy guarded by ctx. When ctx.DestInstances.Add returns false, dest has been
        /// reached before and is returned untouched, so a destination is filled only once per
        /// context.
        /// </summary>
        public _lkkolizeType CopyTo(_lkkolizeType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest))
                return dest;
            this.CopyToAtomic(dest);
            // Each row is copied into the instance ctx supplies for that source row. A null or
            // empty source list leaves dest.VETA as it was, such as the empty list from the
            // default constructor in Clone.
            if (this.VETA != null && this.VETA.Any())
                dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<lkkolizeVetaType>(o), ctx)).ToBindingList();
            // Called last, after both scalars and rows are copied.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Returns a new instance built by the default constructor and filled by CopyTo with a
        /// fresh MappingContext.
        /// </summary>
        public System.Object Clone()
        {
            return this.CopyTo(new _lkkolizeType(), new MappingContext());
        }

        /// <summary>
        /// Copies only the nine scalar fields, through the setters, so dest raises PropertyChanged
        /// for each value that differs. VETA is not touched.
        /// </summary>
        public _lkkolizeType CopyToAtomic(_lkkolizeType dest)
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
        /// Checks each klic in DataProvider.CiselnikDs.LKKOLIZE.VETA against the err rule of
        /// kolize_vType. Problems are only written to Trace; nothing is thrown or returned.
        /// </summary>
        public static void ValidateKeys()
        {
            // A single validator instance is reused; only err is overwritten for each row.
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.kolize_vType keysValidatorKey = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.kolize_vType();
            foreach (var iter3 in DataProvider.CiselnikDs.LKKOLIZE.VETA)
            {
                keysValidatorKey.err = iter3.klic;
                // A fresh context for each row, so the violations reported belong to that klic
                // alone.
                var vc = new ValidationContext();
                keysValidatorKey.ValidateErr(vc);
                if (vc.Violations.Any())
                    System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:kolize_vType:err: " + vc.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (LKKOLIZE.klic: " + iter3.klic + ")");
            }
        }

        /// <summary>
        /// Joins the non-empty parts with ", ", starting with the rows' own strings. For example,
        /// an empty VETA, null dat_gen and cas_gen, ver_nclp "A" and ver_ds "B", with the rest
        /// null, gives "A, B".
        /// </summary>
        public override string ToString()
        {
            Object[] items = {
                this.VETA == null ? "" : this.VETA.Select(o => "" + o).Join(", "),
                "" + this.dat_gen,
                "" + this.cas_gen,
                this.ver_nclp == null ? "" : this.ver_nclp,
                this.ver_ds == null ? "" : this.ver_ds,
                this.uzivatel == null ? "" : this.uzivatel,
                this.cis_klic == null ? "" : this.cis_klic,
                this.e_vsid == null ? "" : this.e_vsid,
                this.e_vsname == null ? "" : this.e_vsname,
                this.e_vsverid == null ? "" : this.e_vsverid};
            return items.Where(o => (string) o != "").Join(", ");
        }

        /// <summary>
        /// Builds a Node tree for this object; ctx records objects already mapped, so that shared
        /// or cyclic references are not expanded twice.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null)
                _n = new Node() { Name = "_lkkolizeType" };
            Node existingNode = null;
            int index1 = 0;
            // When this object is already mapped, its existing node's children are added to _n and
            // the method returns without recursing into the rows again.
            if (ctx.TryGetNode(this, out existingNode))
            {
                _n.AddChildrenFromTypeNode(existingNode);
                return _n;
            }


            // Registered before the children are built, so a row that leads back to this object
            // finds it through TryGetNode.
            ctx.AddNode(this, _n);
            // The four required attributes always get a node with MinOccurs 1, even when null, and
            // then Value is "".
            _n.Add(new Node() { Name = "dat_gen", Label = "dat_gen", Value = "" + this.dat_gen, ValueObj = this.dat_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "cas_gen", Label = "cas_gen", Value = "" + this.cas_gen, ValueObj = this.cas_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "ver_nclp", Label = "ver_nclp", Value = this.ver_nclp == null ? "" : this.ver_nclp, ValueObj = this.ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "ver_ds", Label = "ver_ds", Value = this.ver_ds == null ? "" : this.ver_ds, ValueObj = this.ver_ds, MinOccurs = 1, MaxOccurs = 1 });
            // Optional attributes get a node only when non-null, with MinOccurs 0.
            if (this.uzivatel != null)
                _n.Add(new Node() { Name = "uzivatel", Label = "uzivatel", Value = this.uzivatel == null ? "" : this.uzivatel, ValueObj = this.uzivatel, MinOccurs = 0, MaxOccurs = 1 });

            if (this.cis_klic != null)
                _n.Add(new Node() { Name = "cis_klic", Label = "cis_klic", Value = this.cis_klic == null ? "" : this.cis_klic, ValueObj = this.cis_klic, MinOccurs = 0, MaxOccurs = 1 });

            if (this.e_vsid != null)
                _n.Add(new Node() { Name = "e_vsid", Label = "e_vsid", Value = this.e_vsid == null ? "" : this.e_vsid, ValueObj = this.e_vsid, MinOccurs = 0, MaxOccurs = 1 });

            if (this.e_vsname != null)
                _n.Add(new Node() { Name = "e_vsname", Label = "e_vsname", Value = this.e_vsname == null ? "" : this.e_vsname, ValueObj = this.e_vsname, MinOccurs = 0, MaxOccurs = 1 });

            if (this.e_vsverid != null)
                _n.Add(new Node() { Name = "e_vsverid", Label = "e_vsverid", Value = this.e_vsverid == null ? "" : this.e_vsverid, ValueObj = this.e_vsverid, MinOccurs = 0, MaxOccurs = 1 });

            // Only rows that implement ITree become child nodes, each named "VETA" with a
            // zero-based Index counted over those rows.
            if (this.VETA != null)
                foreach (var n in this.VETA.OfType<ITree>())
                {
                    _n.Add(n.ToNode(new Node() { Name = "VETA", Label = "VETA", ValueObj = n, Index = index1, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                    index1++;
                }

            // The root node's ValueObj is set after its children are added.
            _n.ValueObj = this;
            return _n;
        }
    }
}
