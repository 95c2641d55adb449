/*
 * Holds one code-list block as an object: two required generation stamps (`dat_gen` date,
 * `cas_gen` time), two required short version strings, five optional strings and a list of `VETA`
 * entries keyed by `klic`. `Deserialize` reads the attributes and then the consecutive `VETA`
 * children from an `XmlReaderEx`, and `Serialize` writes them back in that same order. `Validate`
 * reports schema limits into a `ValidationContext` instead of throwing. `GetActions` and
 * `ProcessDocumentAction` turn two versions into field-level change actions and apply them again,
 * and `CopyTo` and `ToNode` copy or map the object. Every property setter raises change
 * notifications, and the `VETA` setter makes this instance the `__Parent` of each entry.
 */
#pragma warning disable 1591

namespace Dasta4
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Xml.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;

    /// <summary>
    /// The `DataContract` name and empty namespace match the element name and namespace used by
    /// `SerializeAsElement` and `CanDeserialize`.
    /// </summary>
    [DataContract(Name = "_lvuinType", Namespace = "")]
    [Field(NodeUri = "_lvuinType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class _lvuinType : INativeSerializable, IValidatable, IVersioned<_lvuinType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        #region Constructors

        /// <summary>
        /// `VETA` is assigned through its setter, so even a fresh instance has an empty list with
        /// the `ListChanged` hook attached. `Deserialize`, `Clone` and `ProcessDocumentAction`
        /// inserts can therefore add entries without a null check.
        /// </summary>
        public _lvuinType()
        {
            this.VETA = new BindingList<lvuinVetaType>();
            this.InitDefaults();
        }

        /// <summary>
        /// Leaves `VETA` null, even when `initDefaults` is true. `GetActions` relies on this to get
        /// a blank baseline in which every field, the list included, counts as absent.
        /// </summary>
        public _lvuinType(bool initDefaults)
        {
            if (initDefaults) this.InitDefaults();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Empty here; virtual so a derived type can set starting values. Both constructors call it
        /// last, after any `VETA` allocation.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        #endregion

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// An exception from a subscriber is caught and traced, so a failing handler cannot abort
        /// the setter that raised it. `NotifyListener` is called after the handlers whatever
        /// happened in them, so it runs on every change.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
            {
                if (this.PropertyChanged != null) this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        #region Serialization
        /// <summary>
        /// Writes only the content of an element whose start tag the caller has already opened. All
        /// attributes go first because an `XmlWriter` accepts attributes only before any child
        /// element. Moving the `VETA` loop above them would break the output.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
            XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
            XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
            XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
            XmlUtil.WriteAttribute(xw, this.e_vsid, "e_vsid", "");
            XmlUtil.WriteAttribute(xw, this.e_vsname, "e_vsname", "");
            XmlUtil.WriteAttribute(xw, this.e_vsverid, "e_vsverid", "");
            // A null list and an empty list both produce no `VETA` children.
            if(VETA != null) foreach(INativeSerializable o in VETA)
            XmlUtil.WriteSerializableElement(xw, o, "VETA", "");
        }

        /// <summary>
        /// Use this overload when the object is the root or stands alone. `Serialize` by itself
        /// emits no start or end tag.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("_lvuinType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        #endregion
        #region Deserialization
        /// <summary>
        /// Expects the reader to be on this element's start tag. It leaves the reader on the node
        /// after the matching end tag, or after the empty element. Each present attribute is parsed
        /// through `xr.Try` together with the schema location for that attribute. An absent
        /// attribute leaves its property null, which `Validate` later reports for the required
        /// ones.
        /// </summary>
        public static _lvuinType Deserialize(XmlReaderEx xr)
        {
            _lvuinType o = new _lvuinType();
            if(xr.MoveToAttribute("dat_gen", "")) xr.Try(()=>o.dat_gen=Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
            if(xr.MoveToAttribute("cas_gen", "")) xr.Try(()=>o.cas_gen=Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
            if(xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=>o.ver_nclp=xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
            if(xr.MoveToAttribute("ver_ds", "")) xr.Try(()=>o.ver_ds=xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
            if(xr.MoveToAttribute("uzivatel", "")) xr.Try(()=>o.uzivatel=xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
            if(xr.MoveToAttribute("cis_klic", "")) xr.Try(()=>o.cis_klic=xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
            if(xr.MoveToAttribute("e_vsid", "")) xr.Try(()=>o.e_vsid=xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
            if(xr.MoveToAttribute("e_vsname", "")) xr.Try(()=>o.e_vsname=xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
            if(xr.MoveToAttribute("e_vsverid", "")) xr.Try(()=>o.e_vsverid=xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
            xr.MoveToElement();  //Moves the reader back 
            // An empty element has no children. `VETA` stays the empty list from the constructor,
            // but `ObjectParsingStart` is still called so that every `ObjectParsingEnd` has a
            // matching start.
            if(!xr.IsEmptyElement)
            {
                    // Remembers this element's depth so that recovery after an unexpected child
                    // can skip forward to its own end tag.
                    int depth=xr.Depth;
                    xr.ObjectParsingStart(o);
                    xr.Read(); // Move to the first child node.
                    // Entries are gathered in a local list and assigned once, so the `VETA` setter
                    // runs one time, setting each `__Parent` and attaching a single `ListChanged`
                    // hook.
                    BindingList<lvuinVetaType> col_VETA = new BindingList<lvuinVetaType>();
                    // Reads consecutive `VETA` elements and stops at the first node that is not
                    // one. The loop therefore relies on each child `Deserialize` leaving the
                    // reader past its own element, as this method does for itself.
                    while(lvuinVetaType.CanDeserialize(xr, "VETA", ""))
                    {
                        col_VETA.Add(lvuinVetaType.Deserialize(xr));
                    }
                    o.VETA = col_VETA;
                    // After the `VETA` run only this element's end tag may follow. Anything else
                    // is recorded as an exception and then skipped. For example, if this element
                    // sits at depth 2 and an unknown child is at depth 3, reading stops once the
                    // depth is back at 2.
                    if(xr.NodeType!=XmlNodeType.EndElement)
                    {
                        xr.AddException(new UnexpectedNodeException(xr){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 598});
                        while(xr.Read() && depth!=xr.Depth);
                    }
            }
            else xr.ObjectParsingStart(o);
            xr.Read(); // Move to the next XML node
            xr.ObjectParsingEnd(o);
            return o;
            }

        /// <summary>
        /// Parse errors are not thrown one by one. An exception from parsing and any content left
        /// after the root are both added to the reader, and `ThrowExceptionsIfAny` then throws once
        /// if any were collected. When it throws, the caller gets no object at all. The `path`
        /// value is used only to create the reader.
        /// </summary>
        public static _lvuinType Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                _lvuinType o = null;
                try
                {
                    o = _lvuinType.Deserialize(xr);
                    // Here we might check if the xml file isn't corrupted at the end
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch(Exception e)
                {
                    // Adding the exception instead of rethrowing it lets it be reported together
                    // with the errors already collected by `xr.Try` and `AddException`.
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        /// <summary>
        /// The text is encoded as UTF-8 bytes before parsing.
        /// </summary>
        public static _lvuinType Deserialize(string s)
        {
            return _lvuinType.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
        /// The file stream is closed when parsing finishes, whether it returns or throws.
        /// </summary>
        public static _lvuinType DeserializeFromFile(string path)
        {
            using (var sr = File.OpenRead(path))
            {
                return _lvuinType.Deserialize(sr);
            }
        }

        /// <summary>
        /// Only the file read is asynchronous. The whole file is buffered in memory and then parsed
        /// synchronously by the stream overload.
        /// </summary>
        public static async Task<_lvuinType> DeserializeFromFileAsync(string path)
        { 
            using(var stream = new MemoryStream())
            using(var fileStr = File.OpenRead(path))
            {
                await fileStr.CopyToAsync(stream);
                // `CopyToAsync` leaves the buffer positioned at its end, so without this rewind
                // the parser would see an empty stream.
                stream.Position = 0;
                return Deserialize(stream);
            }
        }

        #region CanDeserialize
        /// <summary>
        /// Returns true only when the reader is on a start tag whose local name and namespace both
        /// match exactly. An empty `ns` matches only elements with no namespace. Callers use it as
        /// the loop test for runs of repeated children, as `Deserialize` does for `VETA`.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion
        #endregion
        #region Validation

        /// <summary>
        /// `calledFromDerived` lets a derived type run these checks without calling the
        /// `OnBeforeValidate` and `ctx.Validate` hooks a second time. When `anonymous` is true, the
        /// given `index` is replaced by the context's counter and the path gets a 1-based step. If
        /// the counter returns 0 and `path` is "root", the path becomes "root/lvuin[1]". When
        /// `anonymous` is false, `path` is used unchanged.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived=false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if(anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("lvuin");
                path = (path == null ? "" : path + "/") + "lvuin" + (index!=null ? string.Format("[{0}]", index+1) : "");
            }
            // `VETA` is checked before the attributes. Checks only add violations, so every later
            // check still runs after one fails.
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
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Each entry is validated as non-anonymous with a 1-based path step and a 0-based `index`.
        /// With `path` "lvuin[1]", the second entry gets "lvuin[1]/VETA[2]" and `index` 1. A null
        /// or empty list adds nothing.
        /// </summary>
        public void ValidateVETA(ValidationContext ctx, string path = null)
        {
            if(VETA != null && VETA.Count() > 0)
            {
                    int i = 0;
                    foreach(IValidatable o in VETA)
                    {
                        o.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (i+1) + "]", false, index:i);
                        i++;
                    }
            }
        }
        public void ValidateDat_gen(ValidationContext ctx, string path = null)
        {
                if (dat_gen != null)
                {
                }
                else ctx.AddViolation(new SchemaViolation(path+"[@dat_gen]","Required"){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 869});
        }

        /// <summary>
        /// Same rule as `dat_gen`: a null value is reported as Required, and any value present is
        /// accepted.
        /// </summary>
        public void ValidateCas_gen(ValidationContext ctx, string path = null)
        {
                if (cas_gen != null)
                {
                }
                else ctx.AddViolation(new SchemaViolation(path+"[@cas_gen]","Required"){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 870});
        }

        /// <summary>
        /// Null gives Required and a present value must be 1 to 8 characters. An empty string gives
        /// MinLength. A 9-character value gives MaxLength with the limit "8" and the actual length
        /// 9.
        /// </summary>
        public void ValidateVer_nclp(ValidationContext ctx, string path = null)
        {
                if (ver_nclp != null)
                {
                    { if(ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@ver_nclp]","MinLength","1", ver_nclp.Length, ver_nclp){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871}); }
                    { if(ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path+"[@ver_nclp]","MaxLength","8", ver_nclp.Length, ver_nclp){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871}); }
                }
                else ctx.AddViolation(new SchemaViolation(path+"[@ver_nclp]","Required"){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871});
        }

        /// <summary>
        /// Same limits as `ver_nclp`: required, 1 to 8 characters.
        /// </summary>
        public void ValidateVer_ds(ValidationContext ctx, string path = null)
        {
                if (ver_ds != null)
                {
                    { if(ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@ver_ds]","MinLength","1", ver_ds.Length, ver_ds){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872}); }
                    { if(ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path+"[@ver_ds]","MaxLength","8", ver_ds.Length, ver_ds){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872}); }
                }
                else ctx.AddViolation(new SchemaViolation(path+"[@ver_ds]","Required"){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872});
        }

        /// <summary>
        /// Optional: null adds nothing, and a present value must be 1 to 50 characters, so an empty
        /// string still fails MinLength.
        /// </summary>
        public void ValidateUzivatel(ValidationContext ctx, string path = null)
        {
                if (uzivatel != null)
                {
                    { if(uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@uzivatel]","MinLength","1", uzivatel.Length, uzivatel){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873}); }
                    { if(uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path+"[@uzivatel]","MaxLength","50", uzivatel.Length, uzivatel){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873}); }
                }
        }

        /// <summary>
        /// Optional, 1 to 50 characters, with the same empty-string rule as `uzivatel`.
        /// </summary>
        public void ValidateCis_klic(ValidationContext ctx, string path = null)
        {
                if (cis_klic != null)
                {
                    { if(cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@cis_klic]","MinLength","1", cis_klic.Length, cis_klic){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874}); }
                    { if(cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path+"[@cis_klic]","MaxLength","50", cis_klic.Length, cis_klic){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874}); }
                }
        }

        /// <summary>
        /// Optional, 1 to 80 characters. An empty string is reported, a null is not.
        /// </summary>
        public void ValidateE_vsid(ValidationContext ctx, string path = null)
        {
                if (e_vsid != null)
                {
                    { if(e_vsid.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@e_vsid]","MinLength","1", e_vsid.Length, e_vsid){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875}); }
                    { if(e_vsid.Length > 80) ctx.AddViolation(new SchemaViolation(path+"[@e_vsid]","MaxLength","80", e_vsid.Length, e_vsid){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875}); }
                }
        }

        /// <summary>
        /// Optional, 1 to 80 characters.
        /// </summary>
        public void ValidateE_vsname(ValidationContext ctx, string path = null)
        {
                if (e_vsname != null)
                {
                    { if(e_vsname.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@e_vsname]","MinLength","1", e_vsname.Length, e_vsname){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876}); }
                    { if(e_vsname.Length > 80) ctx.AddViolation(new SchemaViolation(path+"[@e_vsname]","MaxLength","80", e_vsname.Length, e_vsname){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876}); }
                }
        }

        /// <summary>
        /// Optional, 1 to 80 characters.
        /// </summary>
        public void ValidateE_vsverid(ValidationContext ctx, string path = null)
        {
                if (e_vsverid != null)
                {
                    { if(e_vsverid.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@e_vsverid]","MinLength","1", e_vsverid.Length, e_vsverid){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877}); }
                    { if(e_vsverid.Length > 80) ctx.AddViolation(new SchemaViolation(path+"[@e_vsverid]","MaxLength","80", e_vsverid.Length, e_vsverid){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877}); }
                }
        }
        #endregion
        #region Block

        /// <summary>
        /// Not serialized to XML and not mapped. Nothing in this class reads or writes it.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public BlockType Block { get; set; }
        #endregion

        #region AccessControl

        /// <summary>
        /// Backing field for `AccessControl`; created on first read.
        /// </summary>
        private AccessControl _AccessControl; 
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl 
        { 
            get 
            {
                // Lazily created on first read, so the getter never returns null. There is no
                // setter, so the instance cannot be replaced from outside.
                return _AccessControl ?? (_AccessControl = new AccessControl());
            }
        }

        /// <summary>
        /// A second, independent lazily created `AccessControl`. It is never the same object as the
        /// one behind `AccessControl`.
        /// </summary>
        private AccessControl _AccessControlPrev; 
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControlPrev 
        { 
            get 
            {
                return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
            }
        }
        #endregion
        /// <summary>
        /// Applies one action produced by `GetActions` to this instance. The path must equal a
        /// field name exactly, character by character, so "veta" or "VETA/x" match nothing, and an
        /// unmatched path is ignored without error. Scalar fields are set through their properties,
        /// so the change notifications still fire.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            // A null path becomes "", which matches no branch, so the action has no effect.
            string path = action.Path ?? "";
            // For VETA, delete finds the entry by klic, with null treated as "", and removes it.
            // Insert appends the values. Update hands the child blocks to ApplyChanges with the
            // entry found by klic.
            if (path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A') { if(action.ActionKind == "insert") { this.VETA.AddRange(action.GetValues<lvuinVetaType>()); } else if(action.ActionKind == "update") { UtilIVersioned.ApplyChanges<lvuinVetaType>(action.ChildBlocks, this.VETA.GetValue(action.Key, x => x.klic ?? "")); } else if(action.ActionKind == "delete") { var item = this.VETA.GetValue(action.Key, x => x.klic ?? ""); this.VETA.Remove(item); } } else if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') { this.dat_gen = action.Value.@_choice_0.DateValue.Value;} else if (path.Length == 7 && path[0] == 'c' && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') { this.cas_gen = action.Value.@_choice_0.TimeValue.Value;} else if (path.Length == 8 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_' && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p') { this.ver_nclp = action.Value.@_choice_0.StringValue;} else if (path.Length == 6 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_' && path[4] == 'd' && path[5] == 's') { this.ver_ds = action.Value.@_choice_0.StringValue;} else if (path.Length == 8 && path[0] == 'u' && path[1] == 'z' && path[2] == 'i' && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l') { this.uzivatel = action.Value.@_choice_0.StringValue;} else if (path.Length == 8 && path[0] == 'c' && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c') { this.cis_klic = action.Value.@_choice_0.StringValue;} else if (path.Length == 6 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's' && path[4] == 'i' && path[5] == 'd') { this.e_vsid = action.Value.@_choice_0.StringValue;} else if (path.Length == 8 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's' && path[4] == 'n' && path[5] == 'a' && path[6] == 'm' && path[7] == 'e') { this.e_vsname = action.Value.@_choice_0.StringValue;} else if (path.Length == 9 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's' && path[4] == 'v' && path[5] == 'e' && path[6] == 'r' && path[7] == 'i' && path[8] == 'd') { this.e_vsverid = action.Value.@_choice_0.StringValue;}
        }

        /// <summary>
        /// Untyped entry point for the versioning interface. A `newVersion` of another type throws
        /// `InvalidCastException`, and a null passes through as null.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (_lvuinType)newVersion);
        }

        /// <summary>
        /// Treats this instance as the old version and emits one update per field whose value
        /// differs, so identical versions give an empty list. A null `newVersion` means this object
        /// is new. A create action is added, and then the object is compared against a blank
        /// instance without defaults. For example, if only `ver_ds` is set to "x", the result is
        /// the create action plus one update of `ver_ds` from null to "x".
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, _lvuinType newVersion)
        {
            var res = new List<DocumentAction>();
            _lvuinType oldVersion = this;
            if (newVersion == null)
            {
                oldVersion = new _lvuinType(false);
                newVersion = this;
                res.AddCreateAction(this);
                res.AddRange(oldVersion.GetActions(ctx, newVersion));
                return res;
            }
            // Entries are matched with the same key selector, null `klic` as "", that
            // `ProcessDocumentAction` uses for update and delete. Keys produced here therefore
            // find the same entries when applied. String fields below are compared by value.
            res.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.klic ?? "");
            if(oldVersion.dat_gen != newVersion.dat_gen) 
            {
                res.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
            }
            if(oldVersion.cas_gen != newVersion.cas_gen) 
            {
                res.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
            }
            if(oldVersion.ver_nclp != newVersion.ver_nclp) 
            {
                res.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
            }
            if(oldVersion.ver_ds != newVersion.ver_ds) 
            {
                res.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
            }
            if(oldVersion.uzivatel != newVersion.uzivatel) 
            {
                res.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
            }
            if(oldVersion.cis_klic != newVersion.cis_klic) 
            {
                res.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            }
            if(oldVersion.e_vsid != newVersion.e_vsid) 
            {
                res.AddUpdate("e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
            }
            if(oldVersion.e_vsname != newVersion.e_vsname) 
            {
                res.AddUpdate("e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
            }
            if(oldVersion.e_vsverid != newVersion.e_vsverid) 
            {
                res.AddUpdate("e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);
            }
            return res;
        }

        #region VETA

        /// <summary>
        /// Backing field for `VETA`. Assign through the property so that parents and the change
        /// hook are set up.
        /// </summary>
        protected BindingList<lvuinVetaType> _VETA;

        /// <summary>
        /// Optional repeated child list. Replacing the list makes this instance the `__Parent` of
        /// every entry in it. Entries added later get their parent from the `ListChanged` handler.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "VETA")]
        [DataMember(Name = "VETA")]
        [Field(Label = "VETA", Optional = true, NodeUri = "_lvuinType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public BindingList<lvuinVetaType> VETA 
        { 
            get 
            {
                return _VETA;
            } 
            set 
            {
                // Assigning the same list again does nothing, so no second `ListChanged` handler
                // is attached.
                if(value != _VETA)
                {
                    _VETA = value;
                    // A null list is accepted and gets no handler. `Serialize`, `ToString` and
                    // `ToNode` treat it like an empty list.
                    if (value != null) {
                        foreach(var o in value) {
                            o.__Parent = this;
                        }
                        // Any change inside the list, including removal or reordering, reaches
                        // listeners only through `NotifyListener`. `PropertyChanged` is not raised
                        // for changes inside the list.
                        VETA.ListChanged+= (sender, e) => {
                            if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null) {
                                VETA[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                        };
                    }
                    // `PropertyChanged` for "VETA" is raised only when the list reference itself
                    // changes.
                    this.NotifyPropertyChanged("VETA");
                }
            }
        }
        #endregion
        #region dat_gen
        /// <summary>
        /// Nullable so that a missing attribute stays distinguishable. The required rule is
        /// enforced only by `ValidateDat_gen`, not by the setter.
        /// </summary>
        protected Nullable<Date> _dat_gen;

        [DataMember(Name = "dat_gen")]
        [Field(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_lvuinType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public Nullable<Date> dat_gen 
        { 
            get 
            { 
                return _dat_gen;
            }
            set 
            { 
                // Setting an equal value raises no notification, so repeated assignments during
                // copy or apply stay quiet.
                if(value != _dat_gen)
                {
                    _dat_gen = value;
                    this.NotifyPropertyChanged("dat_gen");
                }
            }
        }
        #endregion
        #region cas_gen
        /// <summary>
        /// Nullable for the same reason as `dat_gen`. Only `ValidateCas_gen` reports it as missing.
        /// </summary>
        protected Nullable<Time> _cas_gen;

        [DataMember(Name = "cas_gen")]
        [Field(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_lvuinType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public Nullable<Time> cas_gen 
        { 
            get 
            { 
                return _cas_gen;
            }
            set 
            { 
                if(value != _cas_gen)
                {
                    _cas_gen = value;
                    this.NotifyPropertyChanged("cas_gen");
                }
            }
        }
        #endregion
        #region ver_nclp
        /// <summary>
        /// The setter accepts any string, including null or one longer than 8 characters. The
        /// length attributes only describe the limits that `ValidateVer_nclp` checks.
        /// </summary>
        protected string _ver_nclp;

        [XmlAttribute(AttributeName = "ver_nclp")]
        [DataMember(Name = "ver_nclp")]
        [MaxLength(8)]
        [Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_lvuinType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string ver_nclp 
        { 
            get 
            { 
                return _ver_nclp;
            }
            set 
            { 
                if(value != _ver_nclp)
                {
                    _ver_nclp = value;
                    this.NotifyPropertyChanged("ver_nclp");
                }
            }
        }
        #endregion
        #region ver_ds
        /// <summary>
        /// Like `ver_nclp`, limits are checked only by its `Validate` method, never on assignment.
        /// </summary>
        protected string _ver_ds;

        [XmlAttribute(AttributeName = "ver_ds")]
        [DataMember(Name = "ver_ds")]
        [MaxLength(8)]
        [Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_lvuinType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string ver_ds 
        { 
            get 
            { 
                return _ver_ds;
            }
            set 
            { 
                if(value != _ver_ds)
                {
                    _ver_ds = value;
                    this.NotifyPropertyChanged("ver_ds");
                }
            }
        }
        #endregion
        #region uzivatel
        /// <summary>
        /// Optional, so null is a valid state and is left out of `ToNode`. The 50-character limit
        /// is enforced only during validation.
        /// </summary>
        protected string _uzivatel;

        [XmlAttribute(AttributeName = "uzivatel")]
        [DataMember(Name = "uzivatel")]
        [MaxLength(50)]
        [Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_lvuinType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string uzivatel 
        { 
            get 
            { 
                return _uzivatel;
            }
            set 
            { 
                if(value != _uzivatel)
                {
                    _uzivatel = value;
                    this.NotifyPropertyChanged("uzivatel");
                }
            }
        }
        #endregion
        #region cis_klic
        /// <summary>
        /// Optional string, with the same null and length handling as `uzivatel`.
        /// </summary>
        protected string _cis_klic;

        [XmlAttribute(AttributeName = "cis_klic")]
        [DataMember(Name = "cis_klic")]
        [MaxLength(50)]
        [Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_lvuinType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string cis_klic 
        { 
            get 
            { 
                return _cis_klic;
            }
            set 
            { 
                if(value != _cis_klic)
                {
                    _cis_klic = value;
                    this.NotifyPropertyChanged("cis_klic");
                }
            }
        }
        #endregion
        #region e_vsid
        /// <summary>
        /// Optional, up to 80 characters, checked only in `ValidateE_vsid`.
        /// </summary>
        protected string _e_vsid;

        [XmlAttribute(AttributeName = "e_vsid")]
        [DataMember(Name = "e_vsid")]
        [MaxLength(80)]
        [Field(Label = "e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lvuinType:e_vsid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string e_vsid 
        { 
            get 
            { 
                return _e_vsid;
            }
            set 
            { 
                if(value != _e_vsid)
                {
                    _e_vsid = value;
                    this.NotifyPropertyChanged("e_vsid");
                }
            }
        }
        #endregion
        #region e_vsname
        /// <summary>
        /// Optional, up to 80 characters, checked only in `ValidateE_vsname`.
        /// </summary>
        protected string _e_vsname;

        [XmlAttribute(AttributeName = "e_vsname")]
        [DataMember(Name = "e_vsname")]
        [MaxLength(80)]
        [Field(Label = "e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lvuinType:e_vsname", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string e_vsname 
        { 
            get 
            { 
                return _e_vsname;
            }
            set 
            { 
                if(value != _e_vsname)
                {
                    _e_vsname = value;
                    this.NotifyPropertyChanged("e_vsname");
                }
            }
        }
        #endregion
        #region e_vsverid
        /// <summary>
        /// Optional, up to 80 characters, checked only in `ValidateE_vsverid`.
        /// </summary>
        protected string _e_vsverid;

        [XmlAttribute(AttributeName = "e_vsverid")]
        [DataMember(Name = "e_vsverid")]
        [MaxLength(80)]
        [Field(Label = "e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lvuinType:e_vsverid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string e_vsverid 
        { 
            get 
            { 
                return _e_vsverid;
            }
            set 
            { 
                if(value != _e_vsverid)
                {
                    _e_vsverid = value;
                    this.NotifyPropertyChanged("e_vsverid");
                }
            }
        }
        #endregion
        #region __Parent

        /// <summary>
        /// Link to the owning object. `XmlIgnore` keeps it out of XML output even though it also
        /// carries an `XmlElement` attribute. This class sets it only on its own `VETA` entries,
        /// pointing them at itself.
        /// </summary>
        [XmlElement(ElementName = "__Parent")]
        [XmlIgnore]
        [NotMapped]
        [DataMember(Name = "__Parent")]
        [Field(Required = true, Optional = false, NodeUri = "_lvuinType:__Parent")]
        public object __Parent { get; set; }
        #endregion
        #region Copy

        /// <summary>
        /// `DestInstances` makes each destination filled at most once. A second call with the same
        /// `dest` returns it untouched, which stops endless copying when objects refer to each
        /// other. `VETA` is rebuilt only when the source has entries, and `ctx.GetInstance`
        /// supplies each entry's destination. With a null or empty source list, `dest.VETA` keeps
        /// whatever it had. `AfterCopy` runs last, after all fields are set.
        /// </summary>
        public _lvuinType CopyTo(_lvuinType dest, MappingContext ctx)
        {
            if(!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            if (this.VETA != null && this.VETA.Any()) dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<lvuinVetaType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Starts from a fresh instance and a fresh mapping context, so nothing from earlier copies
        /// is reused. The new `VETA` list holds copied entries whose parent is the clone.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new _lvuinType(), new MappingContext());
        }

        /// <summary>
        /// Copies only the nine scalar fields and leaves `VETA` alone. The values pass through the
        /// setters, so `dest` raises notifications only for fields that actually change.
        /// </summary>
        public _lvuinType CopyToAtomic(_lvuinType dest)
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
        #endregion
        #region Validate Enumerations
        /// <summary>
        /// Cross-checks the loaded `LVUIN` code list against the `urg_info` fields of `ku_zType`
        /// and `ku_z_labType`, in both directions. Each of the six enumeration keys must appear as
        /// a `klic` in the list, and each `klic` in the list must pass that type's own `urg_info`
        /// validation. Problems are only written to trace output; nothing is thrown or returned.
        /// </summary>
        public static void ValidateKeys()
        {
            string key;
            foreach(string k in new string[] { "E","R","Z","P","N","S" })
            {
                key = k;
                if(!DataProvider.CiselnikDs.LVUIN.VETA.ContainsValue(key, o=>o.klic)) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:urg_info: key '" + key + "' from enumeration not found in LVUIN.klic");
            }
            // One object is reused and its `urg_info` is overwritten for each entry. Each check
            // gets a new `ValidationContext`, so violations from one key never show up under the
            // next.
            urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_zType objku_zType = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_zType();
            foreach(var value in DataProvider.CiselnikDs.LVUIN.VETA)
            {
                objku_zType.urg_info = value.klic;
                ValidationContext ctx = new ValidationContext();
                objku_zType.ValidateUrg_info(ctx);
                if (ctx.Violations.Any()) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:urg_info: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (LVUIN.klic: " + value.klic + ")");
            }
            // Same key check as above, repeated for `ku_z_labType` with the same six keys.
            foreach(string k in new string[] { "E","R","Z","P","N","S" })
            {
                key = k;
                if(!DataProvider.CiselnikDs.LVUIN.VETA.ContainsValue(key, o=>o.klic)) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:urg_info: key '" + key + "' from enumeration not found in LVUIN.klic");
            }
            urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType objku_z_labType = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType();
            foreach(var value in DataProvider.CiselnikDs.LVUIN.VETA)
            {
                objku_z_labType.urg_info = value.klic;
                ValidationContext ctx = new ValidationContext();
                objku_z_labType.ValidateUrg_info(ctx);
                if (ctx.Violations.Any()) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:urg_info: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (LVUIN.klic: " + value.klic + ")");
            }
        }
        #endregion
        #region ToString(), ToNode()
        /// <summary>
        /// Joins the parts that are not empty with ", ", starting with the `VETA` entries. Null
        /// fields, an empty or null list, and empty strings are all dropped. For example, with
        /// `ver_nclp` "a", `ver_ds` "b" and everything else null or empty, the result is "a, b".
        /// </summary>
        public override string ToString()
        {
            string[] paramsForConcat = new string[]{
                (VETA == null ? "" : VETA.Select(o => o +"").Join(", ")),
                dat_gen +"",
                cas_gen +"",
                (ver_nclp ?? ""),
                (ver_ds ?? ""),
                (uzivatel ?? ""),
                (cis_klic ?? ""),
                (e_vsid ?? ""),
                (e_vsname ?? ""),
                (e_vsverid ?? "")
                };
            return paramsForConcat.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// The context records each object already mapped. If this instance was mapped before, its
        /// children are copied from that node instead of being built again, which stops infinite
        /// recursion when objects refer to each other. The instance is registered before its
        /// children are added so that a reference back to it during the `VETA` loop hits that early
        /// return.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "_lvuinType" };

            Node n;
            if(ctx.TryGetNode(this, out n)) 
            { 
                _n.AddChildrenFromTypeNode(n);
                return _n; 
            }
            ctx.AddNode(this, _n);
            // The four required fields always get a node, even when null. Their `Value` is then
            // "", because concatenating a null with "" yields "".
            _n.Add(new Node { Name="dat_gen", Label="dat_gen", Value=dat_gen +"", ValueObj=dat_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node { Name="cas_gen", Label="cas_gen", Value=cas_gen +"", ValueObj=cas_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node { Name="ver_nclp", Label="ver_nclp", Value=(ver_nclp ?? ""), ValueObj=ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node { Name="ver_ds", Label="ver_ds", Value=(ver_ds ?? ""), ValueObj=ver_ds, MinOccurs = 1, MaxOccurs = 1 });
            // Optional strings get a node only when they are not null. An empty string still
            // produces a node with `Value` "".
            if (uzivatel != null) _n.Add(new Node { Name="uzivatel", Label="uzivatel", Value=(uzivatel ?? ""), ValueObj=uzivatel, MinOccurs = 0, MaxOccurs = 1 });
            if (cis_klic != null) _n.Add(new Node { Name="cis_klic", Label="cis_klic", Value=(cis_klic ?? ""), ValueObj=cis_klic, MinOccurs = 0, MaxOccurs = 1 });
            if (e_vsid != null) _n.Add(new Node { Name="e_vsid", Label="e_vsid", Value=(e_vsid ?? ""), ValueObj=e_vsid, MinOccurs = 0, MaxOccurs = 1 });
            if (e_vsname != null) _n.Add(new Node { Name="e_vsname", Label="e_vsname", Value=(e_vsname ?? ""), ValueObj=e_vsname, MinOccurs = 0, MaxOccurs = 1 });
            if (e_vsverid != null) _n.Add(new Node { Name="e_vsverid", Label="e_vsverid", Value=(e_vsverid ?? ""), ValueObj=e_vsverid, MinOccurs = 0, MaxOccurs = 1 });
            if (VETA != null) {
                int i = 0;
                // Entries that do not implement `ITree` are skipped, and `Index` counts only the
                // entries actually added, starting at 0.
                foreach(ITree itmVETA in VETA.OfType<ITree>()) { _n.Add(itmVETA.ToNode(new Node { Name="VETA", Label="VETA", ValueObj = itmVETA, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx)); i++; } 
            }
            // Set last, after the children, so the node's value refers back to this instance.
            _n.ValueObj = this;
            return _n;
        }
        #endregion
    }
}

#pragma warning restore 1591
