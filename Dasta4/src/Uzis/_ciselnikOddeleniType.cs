/*
 * Holds one list object with thirteen scalar attributes and a required list of
 * ciselnikOddeleniVetaType rows, and converts it between XML, a Node tree, validation reports and
 * change actions. Deserialize reads the attributes first and then the VETA child elements, and
 * Serialize writes them in the same order; the stream, string and file overloads all end in the
 * XmlReaderEx overload. Validate walks VETA and then each attribute, adding SchemaViolation
 * entries to a shared ValidationContext. GetActions diffs two instances into DocumentAction lists
 * keyed by property name, and ProcessDocumentAction applies such an action back by matching its
 * Path; both identify VETA rows by the same kod/plati_od/plati_do key. Setters raise change
 * notifications only when the value differs, and the VETA setter keeps each row's __Parent
 * pointing at this object.
 */
namespace Dasta4.Uzis
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Util;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using AtomicTypes = obvaRel.Xsd.AtomicTypes;
    
    /// <summary>
    /// The same name appears as the element name in SerializeAsElement and as the default Node name
    /// in ToNode.
    /// </summary>
    [DataContract(Name="_ciselnikOddeleniType", Namespace="")]
    [FieldAttribute(NodeUri = "_ciselnikOddeleniType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    public class _ciselnikOddeleniType : INativeSerializable, IValidatable, IVersioned<_ciselnikOddeleniType>, IProcessActions, ITree, INotifyPropertyChanged
    {
    
        #region PropertyChanged Event
        
        /// <summary>
        /// Raised by NotifyPropertyChanged, which every property setter calls after a real change.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Exceptions thrown by a subscriber are caught and written to Trace, so one failing
        /// handler cannot abort the setter that called this. NotifyListener runs afterwards in
        /// either case. CallerMemberName fills the name when it is omitted, but the setters here
        /// pass it explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") 
        {
            try 
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            } 
            catch (Exception ex) 
            {
                Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        
        #region Construtor
        /// <summary>
        /// Starts with an empty VETA list assigned through the property, so the ListChanged hook
        /// and the __Parent wiring are in place before any row is added.
        /// </summary>
        public _ciselnikOddeleniType()
        {
            this.VETA = new BindingList<ciselnikOddeleniVetaType>();
            this.InitDefaults();
        }
    
        /// <summary>
        /// With initDefaults false, VETA stays null and no defaults run. GetActions uses this form
        /// to get an all-null baseline to diff against.
        /// </summary>
        public _ciselnikOddeleniType(bool initDefaults)
        {
            if (initDefaults)
                this.InitDefaults();
        }

        /// <summary>
        /// Empty here; a derived class can override it to set starting values. Both constructors
        /// call it, the second only when asked.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        
        #endregion
    
        #region Serialization functions
        /// <summary>
        /// Writes this object's content into an element the caller has already opened: all
        /// attributes first, then one VETA element per row. The order matters because XmlWriter
        /// cannot write an attribute after child content has started. Date and Time values go
        /// through XmlConvertAtomic.ToString before they are written.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            xw.WriteAttribute(AtomicTypes.XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
            xw.WriteAttribute(AtomicTypes.XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
            xw.WriteAttribute(ver_nclp, "ver_nclp", "");
            xw.WriteAttribute(ver_ds, "ver_ds", "");
            xw.WriteAttribute(uzivatel, "uzivatel", "");
            xw.WriteAttribute(cis_klic, "cis_klic", "");
            xw.WriteAttribute(uzis_verze, "uzis_verze", "");
            xw.WriteAttribute(zkratka, "zkratka", "");
            xw.WriteAttribute(AtomicTypes.XmlConvertAtomic.ToString(u_plati_od), "u_plati_od", "");
            xw.WriteAttribute(nazev, "nazev", "");
            xw.WriteAttribute(popis, "popis", "");
            xw.WriteAttribute(popis_eng, "popis_eng", "");
            xw.WriteAttribute(spravce, "spravce", "");
            // A null VETA writes no child elements, and so does an empty list.
            if (VETA != null)
                foreach (var obj in VETA)
                    xw.WriteSerializableElement(obj, "VETA", "");
        }
        
        /// <summary>
        /// Wraps Serialize in a start and end element named after the type, in the empty namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_ciselnikOddeleniType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to be on the element's start tag. Each attribute that is present is
        /// parsed inside xr.Try, together with a schema location whose number matches the XsdLineNr
        /// used by that attribute's Validate method. Absent attributes leave their property null.
        /// The reader finishes positioned after the element.
        /// </summary>
        public static _ciselnikOddeleniType Deserialize(XmlReaderEx xr)
        {
            // The parameterless constructor gives VETA an empty list, which remains if the element
            // is empty or has no VETA children.
            var o = new _ciselnikOddeleniType();
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => { o.dat_gen = AtomicTypes.Date.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => { o.cas_gen = AtomicTypes.Time.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => { o.ver_nclp = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => { o.ver_ds = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => { o.uzivatel = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => { o.cis_klic = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);
            if (xr.MoveToAttribute("uzis_verze", "")) xr.Try(() => { o.uzis_verze = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);
            if (xr.MoveToAttribute("zkratka", "")) xr.Try(() => { o.zkratka = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);
            if (xr.MoveToAttribute("u_plati_od", "")) xr.Try(() => { o.u_plati_od = AtomicTypes.Date.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);
            if (xr.MoveToAttribute("nazev", "")) xr.Try(() => { o.nazev = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);
            if (xr.MoveToAttribute("popis", "")) xr.Try(() => { o.popis = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);
            if (xr.MoveToAttribute("popis_eng", "")) xr.Try(() => { o.popis_eng = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);
            if (xr.MoveToAttribute("spravce", "")) xr.Try(() => { o.spravce = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);
            // Moves back from the last attribute to the element node, so IsEmptyElement and Depth
            // refer to the element itself.
            xr.MoveToElement();
            // An empty element such as <x/> has no end tag, so the else branch only marks the
            // start of parsing and leaves VETA as the constructor's empty list.
            if (!xr.IsEmptyElement)
            {
                // Depth of the element itself, used below to find its matching end tag.
                int __lp = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves onto the first child node.
                xr.Read();
                {
                                // Rows are gathered into a fresh list and assigned once, so the
                                // VETA setter sets __Parent on all of them and raises a single
                                // change notification. Collection stops at the first node that is
                                // not a VETA element in the empty namespace.
                                var capture200 = new BindingList<ciselnikOddeleniVetaType>();
                                while (ciselnikOddeleniVetaType.CanDeserialize(xr, "VETA", ""))
                                    capture200.Add(ciselnikOddeleniVetaType.Deserialize(xr));
                            o.VETA = capture200;
                }
                // Skips any remaining children until the reader is back at the element's own
                // depth, which is its end tag. Without this, unexpected children would be left in
                // the caller's reader.
                if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != __lp) {}
            } else xr.ObjectParsingStart(o);
            // Consumes the end tag, or the empty element itself, so the next sibling is current
            // for the caller.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Parses a whole document from a stream. Exceptions are collected on the reader instead of
        /// escaping. A NotFullyParsedException is also added when content remains after the root
        /// element. All of them are passed to ThrowExceptionsIfAny before returning, and o stays
        /// null if the element parse itself threw.
        /// </summary>
        public static _ciselnikOddeleniType Deserialize(System.IO.Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                _ciselnikOddeleniType o = null;
                try
                {
                    o = _ciselnikOddeleniType.Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        /// <summary>
        /// Encodes the string as UTF-8 bytes and parses them through the stream overload. The path
        /// argument is null, so no location is supplied to the reader.
        /// </summary>
        public static _ciselnikOddeleniType Deserialize(string s)
        {
            return _ciselnikOddeleniType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }

        /// <summary>
        /// Opens the file for reading and disposes the stream once parsing finishes or throws. The
        /// file path itself is not passed on to the reader.
        /// </summary>
        public static _ciselnikOddeleniType DeserializeFromFile(string path) 
        {
            using (var fs = System.IO.File.OpenRead(path)) 
            {
                return _ciselnikOddeleniType.Deserialize(fs, null);
            }
        }

        /// <summary>
        /// Reads the whole file into memory asynchronously, then parses synchronously from memory.
        /// </summary>
        public static async System.Threading.Tasks.Task<_ciselnikOddeleniType> DeserializeFromFileAsync(string path)
        {
            using(var memoryStream = new System.IO.MemoryStream())
            {
                using(var fileStream = System.IO.File.OpenRead(path))
                {
                    await fileStream.CopyToAsync(memoryStream);
                }
                // CopyToAsync leaves the memory stream at its end. Rewinding is required, or the
                // reader would see no data.
                memoryStream.Position = 0;
                return _ciselnikOddeleniType.Deserialize(memoryStream, null);
            }
        }

        /// <summary>
        /// True only when the reader is on an element start with the given local name and
        /// namespace. A text node, comment or end tag returns false even when the names match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion
        
        #region Validator functions
        /// <summary>
        /// Adds violations to ctx and never throws for them itself. With anonymous true, the
        /// element gets a numbered path from the context's counter: path "root" with a counter
        /// result of 2 gives "root/ciselnikOddeleni[3]", and a null path with a result of 0 gives
        /// "ciselnikOddeleni[1]". calledFromDerived true skips the OnBeforeValidate and
        /// ctx.Validate calls around the checks.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                // Any index passed by the caller is replaced here. With anonymous false, index is
                // not used at all in this method.
                index = ctx.GetCountOfElementAndIncrement("ciselnikOddeleni");
                path = (path == null ? "" : path + "/") + "ciselnikOddeleni" + (index == null ? "" : "[" + (index + 1) + "]");
            }
            // VETA is checked first, then the attributes in declaration order, and violations
            // accumulate in that order.
            this.ValidateVETA(ctx, path);
            this.ValidateDat_gen(ctx, path);
            this.ValidateCas_gen(ctx, path);
            this.ValidateVer_nclp(ctx, path);
            this.ValidateVer_ds(ctx, path);
            this.ValidateUzivatel(ctx, path);
            this.ValidateCis_klic(ctx, path);
            this.ValidateUzis_verze(ctx, path);
            this.ValidateZkratka(ctx, path);
            this.ValidateU_plati_od(ctx, path);
            this.ValidateNazev(ctx, path);
            this.ValidatePopis(ctx, path);
            this.ValidatePopis_eng(ctx, path);
            this.ValidateSpravce(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// A null or empty list yields one Required violation on path + "/VETA", which is "/VETA"
        /// when path is null. Otherwise each row is validated with a 1-based indexed path and a
        /// 0-based index, for example "root/ciselnikOddeleni[1]/VETA[2]" with index 1 for the
        /// second row, and with anonymous false.
        /// </summary>
        public void ValidateVETA(ValidationContext ctx, string path = null)
        {
            if (VETA != null && VETA.Count() > 0)
            {
                int __i = 0;
                foreach (var item in VETA)
                {
                    item.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (__i + 1) + "]", anonymous: false, calledFromDerived: false, index: __i);
                    __i++;
                }
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "/VETA", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 1080 });
        }

        public void ValidateDat_gen(ValidationContext ctx, string path = null)
        {
            if (dat_gen != null)
            {
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 123 });
        }

        /// <summary>
        /// Presence only: a null cas_gen gives a Required violation.
        /// </summary>
        public void ValidateCas_gen(ValidationContext ctx, string path = null)
        {
            if (cas_gen != null)
            {
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 124 });
        }

        /// <summary>
        /// Required, with a length from 1 to 8. An empty string reports MinLength rather than
        /// Required, and a 9-character value reports MaxLength with the actual length and value
        /// attached. These limits match the MaxLength and FieldAttribute limits on the property, so
        /// a change to one needs the other.
        /// </summary>
        public void ValidateVer_nclp(ValidationContext ctx, string path = null)
        {
            if (ver_nclp != null)
            {
            if (ver_nclp.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125 });
            if (ver_nclp.Length > 8)
                ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125 });
        }

        /// <summary>
        /// Same rule as ver_nclp: required, 1 to 8 characters.
        /// </summary>
        public void ValidateVer_ds(ValidationContext ctx, string path = null)
        {
            if (ver_ds != null)
            {
            if (ver_ds.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126 });
            if (ver_ds.Length > 8)
                ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126 });
        }

        /// <summary>
        /// Optional: null adds nothing. A present value must be 1 to 50 characters, so an empty
        /// string still fails MinLength.
        /// </summary>
        public void ValidateUzivatel(ValidationContext ctx, string path = null)
        {
            if (uzivatel != null)
            {
            if (uzivatel.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 127 });
            if (uzivatel.Length > 50)
                ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 127 });
            }
        }

        /// <summary>
        /// Optional, 1 to 50 characters when present.
        /// </summary>
        public void ValidateCis_klic(ValidationContext ctx, string path = null)
        {
            if (cis_klic != null)
            {
            if (cis_klic.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 128 });
            if (cis_klic.Length > 50)
                ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 128 });
            }
        }

        /// <summary>
        /// Required, 1 to 20 characters.
        /// </summary>
        public void ValidateUzis_verze(ValidationContext ctx, string path = null)
        {
            if (uzis_verze != null)
            {
            if (uzis_verze.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@uzis_verze]", "MinLength", "1", uzis_verze.Length, uzis_verze) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129 });
            if (uzis_verze.Length > 20)
                ctx.AddViolation(new SchemaViolation(path + "[@uzis_verze]", "MaxLength", "20", uzis_verze.Length, uzis_verze) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@uzis_verze]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129 });
        }

        /// <summary>
        /// Optional, 1 to 8 characters when present.
        /// </summary>
        public void ValidateZkratka(ValidationContext ctx, string path = null)
        {
            if (zkratka != null)
            {
            if (zkratka.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@zkratka]", "MinLength", "1", zkratka.Length, zkratka) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 134 });
            if (zkratka.Length > 8)
                ctx.AddViolation(new SchemaViolation(path + "[@zkratka]", "MaxLength", "8", zkratka.Length, zkratka) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 134 });
            }
        }

        /// <summary>
        /// Required, presence only.
        /// </summary>
        public void ValidateU_plati_od(ValidationContext ctx, string path = null)
        {
            if (u_plati_od != null)
            {
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@u_plati_od]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 139 });
        }

        /// <summary>
        /// Required, 1 to 50 characters.
        /// </summary>
        public void ValidateNazev(ValidationContext ctx, string path = null)
        {
            if (nazev != null)
            {
            if (nazev.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MinLength", "1", nazev.Length, nazev) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144 });
            if (nazev.Length > 50)
                ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MaxLength", "50", nazev.Length, nazev) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144 });
        }

        /// <summary>
        /// Required, 1 to 255 characters.
        /// </summary>
        public void ValidatePopis(ValidationContext ctx, string path = null)
        {
            if (popis != null)
            {
            if (popis.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MinLength", "1", popis.Length, popis) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149 });
            if (popis.Length > 255)
                ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MaxLength", "255", popis.Length, popis) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@popis]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149 });
        }

        /// <summary>
        /// Optional, 1 to 255 characters when present.
        /// </summary>
        public void ValidatePopis_eng(ValidationContext ctx, string path = null)
        {
            if (popis_eng != null)
            {
            if (popis_eng.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@popis_eng]", "MinLength", "1", popis_eng.Length, popis_eng) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 154 });
            if (popis_eng.Length > 255)
                ctx.AddViolation(new SchemaViolation(path + "[@popis_eng]", "MaxLength", "255", popis_eng.Length, popis_eng) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 154 });
            }
        }

        /// <summary>
        /// Required, 1 to 20 characters.
        /// </summary>
        public void ValidateSpravce(ValidationContext ctx, string path = null)
        {
            if (spravce != null)
            {
            if (spravce.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@spravce]", "MinLength", "1", spravce.Length, spravce) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159 });
            if (spravce.Length > 20)
                ctx.AddViolation(new SchemaViolation(path + "[@spravce]", "MaxLength", "20", spravce.Length, spravce) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@spravce]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159 });
        }
        #endregion
        
        #region && (ITree & Block)
            
        /// <summary>
        /// Not serialized or mapped, and not assigned anywhere in this class.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
        #endregion
        #region AccessControl
        
        /// <summary>
        /// Backing field for the lazily created AccessControl. It stays null until the getter is
        /// first read.
        /// </summary>
        AccessControl _AccessControl;
        /// <summary>
        /// Never returns null: the first read creates and keeps an empty AccessControl.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }
        /// <summary>
        /// A separate lazily created instance, independent of AccessControl.
        /// </summary>
        AccessControl _AccessControlPrev;
        [XmlIgnore]
        [NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }
        #endregion

        #region IProcessActions
        /// <summary>
        /// Applies one DocumentAction to this object by matching action.Path character by character
        /// against the property names. A null Path becomes empty and, like any unknown path,
        /// changes nothing. Scalar paths assign the action's _choice_0 value, read as DateValue,
        /// TimeValue or StringValue to match the property type. VETA handles insert, update and
        /// delete, and any other action kind on VETA is ignored.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            var xpath = action.Path ?? "";
        
        // Exact match on "VETA", length 4.
        if (xpath.Length == 4 && xpath[0] == 'V' && xpath[1] == 'E' && xpath[2] == 'T' && xpath[3] == 'A') 
        {
            if (action.ActionKind == "insert") 
            {
                // Appends the action's values as new rows.
                VETA.AddRange(action.GetValues<ciselnikOddeleniVetaType>());
            }
            else if (action.ActionKind == "update") 
            {
                // Finds the existing row whose key kod + " " + plati_od + " " + plati_do equals
                // action.Key and applies the child blocks to it. This key must stay identical to
                // the one GetActions uses, or generated updates would not find their rows.
                action.ChildBlocks.ApplyChanges<ciselnikOddeleniVetaType>(VETA.GetValue(action.Key, x => x.kod+" "+x.plati_od+" "+x.plati_do));
            }
            else if (action.ActionKind == "delete") 
            { 
                // Looks up the row by the same key and removes it.
                var item = VETA.GetValue(action.Key, x => x.kod+" "+x.plati_od+" "+x.plati_do);
                VETA.Remove(item);
            }
        }
        else if (xpath.Length == 7 && xpath[0] == 'd' && xpath[1] == 'a' && xpath[2] == 't' && xpath[3] == '_' && xpath[4] == 'g' && xpath[5] == 'e' && xpath[6] == 'n') 
        {
            // Reached only for a path of exactly "dat_gen".
            dat_gen = action.Value._choice_0.DateValue.Value;
        }
        else if (xpath.Length >= 1 && xpath[0] == 'c') 
        {
            // Paths beginning with 'c' are split by length: 7 for cas_gen and 8 for cis_klic. Any
            // other 'c' path does nothing.
            if (xpath.Length == 7 && xpath[1] == 'a' && xpath[2] == 's' && xpath[3] == '_' && xpath[4] == 'g' && xpath[5] == 'e' && xpath[6] == 'n') 
            {
                cas_gen = action.Value._choice_0.TimeValue.Value;
            }
            else if (xpath.Length == 8 && xpath[1] == 'i' && xpath[2] == 's' && xpath[3] == '_' && xpath[4] == 'k' && xpath[5] == 'l' && xpath[6] == 'i' && xpath[7] == 'c') 
            {
                cis_klic = action.Value._choice_0.StringValue;
            }
        }
        else if (xpath.Length >= 4 && xpath[0] == 'v' && xpath[1] == 'e' && xpath[2] == 'r' && xpath[3] == '_') 
        {
            // Within the "ver_" prefix, length 8 ending in "nclp" sets ver_nclp, and length 6
            // ending in "ds" sets ver_ds.
            if (xpath.Length == 8 && xpath[4] == 'n' && xpath[5] == 'c' && xpath[6] == 'l' && xpath[7] == 'p') 
            {
                ver_nclp = action.Value._choice_0.StringValue;
            }
            else if (xpath.Length == 6 && xpath[4] == 'd' && xpath[5] == 's') 
            {
                ver_ds = action.Value._choice_0.StringValue;
            }
        }
        else if (xpath.Length >= 1 && xpath[0] == 'u') 
        {
            // Paths starting with "uzi" are told apart by length: 8 for uzivatel, 10 for
            // uzis_verze. u_plati_od is also length 10 but is matched separately by the '_' in its
            // second place, so the two never collide.
            if (xpath.Length >= 3 && xpath[1] == 'z' && xpath[2] == 'i') 
            {
                if (xpath.Length == 8 && xpath[3] == 'v' && xpath[4] == 'a' && xpath[5] == 't' && xpath[6] == 'e' && xpath[7] == 'l') 
                {
                    uzivatel = action.Value._choice_0.StringValue;
                }
                else if (xpath.Length == 10 && xpath[3] == 's' && xpath[4] == '_' && xpath[5] == 'v' && xpath[6] == 'e' && xpath[7] == 'r' && xpath[8] == 'z' && xpath[9] == 'e') 
                {
                    uzis_verze = action.Value._choice_0.StringValue;
                }
            }
            else if (xpath.Length == 10 && xpath[1] == '_' && xpath[2] == 'p' && xpath[3] == 'l' && xpath[4] == 'a' && xpath[5] == 't' && xpath[6] == 'i' && xpath[7] == '_' && xpath[8] == 'o' && xpath[9] == 'd') 
            {
                u_plati_od = action.Value._choice_0.DateValue.Value;
            }
        }
        else if (xpath.Length == 7 && xpath[0] == 'z' && xpath[1] == 'k' && xpath[2] == 'r' && xpath[3] == 'a' && xpath[4] == 't' && xpath[5] == 'k' && xpath[6] == 'a') 
        {
            zkratka = action.Value._choice_0.StringValue;
        }
        else if (xpath.Length == 5 && xpath[0] == 'n' && xpath[1] == 'a' && xpath[2] == 'z' && xpath[3] == 'e' && xpath[4] == 'v') 
        {
            nazev = action.Value._choice_0.StringValue;
        }
        else if (xpath.Length >= 5 && xpath[0] == 'p' && xpath[1] == 'o' && xpath[2] == 'p' && xpath[3] == 'i' && xpath[4] == 's') 
        {
            // popis and popis_eng share their first five letters. Length 5 means exactly popis,
            // and length 9 ending in "_eng" means popis_eng. For example, "popis_eng" passes the
            // outer prefix test and then the second check.
            if (xpath.Length == 5) 
            {
                popis = action.Value._choice_0.StringValue;
            }
            else if (xpath.Length == 9 && xpath[5] == '_' && xpath[6] == 'e' && xpath[7] == 'n' && xpath[8] == 'g') 
            {
                popis_eng = action.Value._choice_0.StringValue;
            }
        }
        else if (xpath.Length == 7 && xpath[0] == 's' && xpath[1] == 'p' && xpath[2] == 'r' && xpath[3] == 'a' && xpath[4] == 'v' && xpath[5] == 'c' && xpath[6] == 'e') 
        {
            spravce = action.Value._choice_0.StringValue;
        }
        }
        #endregion
        
        #region IVersioned<>
        /// <summary>
        /// Accepts the other version as object. A null argument reaches the typed overload's create
        /// path, and an object of another type makes the cast throw InvalidCastException.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return this.GetActions(ctx, (_ciselnikOddeleniType)newVersion);
        }

        /// <summary>
        /// Compares this object, as the old version, with newVersion and returns the actions that
        /// turn one into the other. VETA is diffed first as a keyed collection. Then each scalar
        /// gets an update only when old and new differ, so equal objects yield only what the
        /// collection diff returns.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, _ciselnikOddeleniType newVersion)
        {
            var actions = new List<DocumentAction>();
            var oldVersion = this;
            // A null newVersion means this object is being created. A blank instance, built
            // without defaults and with VETA and all fields null, is diffed against this object,
            // so after the create action every non-null field appears as an update. For example,
            // with only nazev and spravce set apart from VETA, the scalar part holds exactly those
            // two updates.
            if (newVersion == null)
            {
                oldVersion = new _ciselnikOddeleniType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // Rows are matched by the key kod + " " + plati_od + " " + plati_do, so two rows with
            // the same three values share a key.
            actions.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.kod+" "+x.plati_od+" "+x.plati_do);
            // Strings compare by value, so a different instance with equal text produces no
            // action.
            if (oldVersion.dat_gen != newVersion.dat_gen)
                actions.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
            if (oldVersion.cas_gen != newVersion.cas_gen)
                actions.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
            if (oldVersion.ver_nclp != newVersion.ver_nclp)
                actions.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
            if (oldVersion.ver_ds != newVersion.ver_ds)
                actions.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
            if (oldVersion.uzivatel != newVersion.uzivatel)
                actions.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
            if (oldVersion.cis_klic != newVersion.cis_klic)
                actions.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            if (oldVersion.uzis_verze != newVersion.uzis_verze)
                actions.AddUpdate("uzis_verze", oldVersion.uzis_verze, newVersion.uzis_verze);
            if (oldVersion.zkratka != newVersion.zkratka)
                actions.AddUpdate("zkratka", oldVersion.zkratka, newVersion.zkratka);
            if (oldVersion.u_plati_od != newVersion.u_plati_od)
                actions.AddUpdate("u_plati_od", oldVersion.u_plati_od, newVersion.u_plati_od);
            if (oldVersion.nazev != newVersion.nazev)
                actions.AddUpdate("nazev", oldVersion.nazev, newVersion.nazev);
            if (oldVersion.popis != newVersion.popis)
                actions.AddUpdate("popis", oldVersion.popis, newVersion.popis);
            if (oldVersion.popis_eng != newVersion.popis_eng)
                actions.AddUpdate("popis_eng", oldVersion.popis_eng, newVersion.popis_eng);
            if (oldVersion.spravce != newVersion.spravce)
                actions.AddUpdate("spravce", oldVersion.spravce, newVersion.spravce);
            return actions;
        }
        #endregion
        #region Fields
        
        /// <summary>
        /// The VETA setter does the parent wiring and the notification, and a direct write to this
        /// field skips both.
        /// </summary>
        protected BindingList<ciselnikOddeleniVetaType> _VETA;

        /// <summary>
        /// The schema requires at least one row (MinOccurs 1), which ValidateVETA enforces. The
        /// property itself accepts null or an empty list.
        /// </summary>
        [FieldAttribute(MinOccurs = 1, MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = "_ciselnikOddeleniType:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label = "VETA")]
        [XmlElement(ElementName="VETA")]
        [DataMember(Name="VETA")]
        public BindingList<ciselnikOddeleniVetaType> VETA 
        { 
            get 
            {
                return _VETA;
            }
            set
            {
                // Assigning the same list instance again does nothing, not even a notification.
                if (value != _VETA)
                {
                    _VETA = value;
                    if(value != null)
                    {
                        // Every row already in the new list gets this object as __Parent.
                        for(int __i = 0; __i < value.Count; __i++)
                        {
                            value[__i].__Parent = this;
                        }
                        // Rows added later get __Parent from this handler. Every list change,
                        // including removals and edits, is forwarded to NotifyListener under the
                        // name VETA.
                        value.ListChanged += new ListChangedEventHandler((sender, e) => 
                        {
                        if(e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null) 
                        {
                            VETA[e.NewIndex].__Parent = this;
                        }
                            this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                        });
                    }
                    // Raised for any new list, including null.
                    NotifyPropertyChanged("VETA");
                }
            }
        }
        
        protected Date? _dat_gen;

        /// <summary>
        /// Nullable: a missing attribute leaves it null, which ValidateDat_gen reports as Required.
        /// </summary>
        [FieldAttribute(Required = true, Optional = false, NodeUri = "_ciselnikOddeleniType:dat_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label = "dat_gen")]
        [DataMember(Name="dat_gen")]
        public Date? dat_gen 
        { 
            get 
            {
                return _dat_gen;
            }
            set
            {
                // Notifies only when the value changes, and every scalar setter below follows the
                // same rule.
                if (value != _dat_gen)
                {
                    _dat_gen = value;
                    NotifyPropertyChanged("dat_gen");
                }
            }
        }
        
        protected Time? _cas_gen;

        [FieldAttribute(Required = true, Optional = false, NodeUri = "_ciselnikOddeleniType:cas_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label = "cas_gen")]
        [DataMember(Name="cas_gen")]
        public Time? cas_gen 
        { 
            get 
            {
                return _cas_gen;
            }
            set
            {
                if (value != _cas_gen)
                {
                    _cas_gen = value;
                    NotifyPropertyChanged("cas_gen");
                }
            }
        }
        
        protected string _ver_nclp;

        /// <summary>
        /// The limits of 1 to 8 here match the checks in ValidateVer_nclp.
        /// </summary>
        [FieldAttribute(Required = true, Optional = false, NodeUri = "_ciselnikOddeleniType:ver_nclp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label = "ver_nclp", MinLength = 1, MaxLength = 8)]
        [XmlAttribute(AttributeName="ver_nclp")]
        [DataMember(Name="ver_nclp")]
        [MaxLength(8)]
        public string ver_nclp
        { 
            get 
            {
                return _ver_nclp;
            }
            set
            {
                if (value != _ver_nclp)
                {
                    _ver_nclp = value;
                    NotifyPropertyChanged("ver_nclp");
                }
            }
        }
        
        protected string _ver_ds;

        [FieldAttribute(Required = true, Optional = false, NodeUri = "_ciselnikOddeleniType:ver_ds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label = "ver_ds", MinLength = 1, MaxLength = 8)]
        [XmlAttribute(AttributeName="ver_ds")]
        [DataMember(Name="ver_ds")]
        [MaxLength(8)]
        public string ver_ds
        { 
            get 
            {
                return _ver_ds;
            }
            set
            {
                if (value != _ver_ds)
                {
                    _ver_ds = value;
                    NotifyPropertyChanged("ver_ds");
                }
            }
        }
        
        protected string _uzivatel;

        /// <summary>
        /// Optional: ToNode adds it only when non-null, and validation skips it when null.
        /// </summary>
        [FieldAttribute(Optional = true, NodeUri = "_ciselnikOddeleniType:uzivatel", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label = "uzivatel", MinLength = 1, MaxLength = 50)]
        [XmlAttribute(AttributeName="uzivatel")]
        [DataMember(Name="uzivatel")]
        [MaxLength(50)]
        public string uzivatel
        { 
            get 
            {
                return _uzivatel;
            }
            set
            {
                if (value != _uzivatel)
                {
                    _uzivatel = value;
                    NotifyPropertyChanged("uzivatel");
                }
            }
        }
        
        protected string _cis_klic;

        [FieldAttribute(Optional = true, NodeUri = "_ciselnikOddeleniType:cis_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label = "cis_klic", MinLength = 1, MaxLength = 50)]
        [XmlAttribute(AttributeName="cis_klic")]
        [DataMember(Name="cis_klic")]
        [MaxLength(50)]
        public string cis_klic
        { 
            get 
            {
                return _cis_klic;
            }
            set
            {
                if (value != _cis_klic)
                {
                    _cis_klic = value;
                    NotifyPropertyChanged("cis_klic");
                }
            }
        }
        
        protected string _uzis_verze;

        [FieldAttribute(Required = true, Optional = false, NodeUri = "_ciselnikOddeleniType:uzis_verze", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label = "uzis_verze", Description = "rokcilovectvrtleti 201520", MinLength = 1, MaxLength = 20)]
        [XmlAttribute(AttributeName="uzis_verze")]
        [DataMember(Name="uzis_verze")]
        [MaxLength(20)]
        public string uzis_verze
        { 
            get 
            {
                return _uzis_verze;
            }
            set
            {
                if (value != _uzis_verze)
                {
                    _uzis_verze = value;
                    NotifyPropertyChanged("uzis_verze");
                }
            }
        }
        
        protected string _zkratka;

        [FieldAttribute(Optional = true, NodeUri = "_ciselnikOddeleniType:zkratka", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label = "zkratka", Description = "Původní název číselníku do 8 znaků", MinLength = 1, MaxLength = 8)]
        [XmlAttribute(AttributeName="zkratka")]
        [DataMember(Name="zkratka")]
        [MaxLength(8)]
        public string zkratka
        { 
            get 
            {
                return _zkratka;
            }
            set
            {
                if (value != _zkratka)
                {
                    _zkratka = value;
                    NotifyPropertyChanged("zkratka");
                }
            }
        }
        
        protected Date? _u_plati_od;

        /// <summary>
        /// Nullable like dat_gen: a missing attribute leaves it null, which ValidateU_plati_od
        /// reports as Required.
        /// </summary>
        [FieldAttribute(Required = true, Optional = false, NodeUri = "_ciselnikOddeleniType:u_plati_od", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label = "u_plati_od", Description = "první den čtvrtletí")]
        [DataMember(Name="u_plati_od")]
        public Date? u_plati_od 
        { 
            get 
            {
                return _u_plati_od;
            }
            set
            {
                if (value != _u_plati_od)
                {
                    _u_plati_od = value;
                    NotifyPropertyChanged("u_plati_od");
                }
            }
        }
        
        protected string _nazev;

        [FieldAttribute(Required = true, Optional = false, NodeUri = "_ciselnikOddeleniType:nazev", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label = "nazev", Description = "Název číselníku v JTP", MinLength = 1, MaxLength = 50)]
        [XmlAttribute(AttributeName="nazev")]
        [DataMember(Name="nazev")]
        [MaxLength(50)]
        public string nazev
        { 
            get 
            {
                return _nazev;
            }
            set
            {
                if (value != _nazev)
                {
                    _nazev = value;
                    NotifyPropertyChanged("nazev");
                }
            }
        }
        
        protected string _popis;

        [FieldAttribute(Required = true, Optional = false, NodeUri = "_ciselnikOddeleniType:popis", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label = "popis", Description = "Popis číselníku pro zobrazení v DASTA jako vysvětlení", MinLength = 1, MaxLength = 255)]
        [XmlAttribute(AttributeName="popis")]
        [DataMember(Name="popis")]
        [MaxLength(255)]
        public string popis
        { 
            get 
            {
                return _popis;
            }
            set
            {
                if (value != _popis)
                {
                    _popis = value;
                    NotifyPropertyChanged("popis");
                }
            }
        }
        
        protected string _popis_eng;

        [FieldAttribute(Optional = true, NodeUri = "_ciselnikOddeleniType:popis_eng", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label = "popis_eng", Description = "Volitelně popis v angličtině", MinLength = 1, MaxLength = 255)]
        [XmlAttribute(AttributeName="popis_eng")]
        [DataMember(Name="popis_eng")]
        [MaxLength(255)]
        public string popis_eng
        { 
            get 
            {
                return _popis_eng;
            }
            set
            {
                if (value != _popis_eng)
                {
                    _popis_eng = value;
                    NotifyPropertyChanged("popis_eng");
                }
            }
        }
        
        protected string _spravce;

        [FieldAttribute(Required = true, Optional = false, NodeUri = "_ciselnikOddeleniType:spravce", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label = "spravce", MinLength = 1, MaxLength = 20)]
        [XmlAttribute(AttributeName="spravce")]
        [DataMember(Name="spravce")]
        [MaxLength(20)]
        public string spravce
        { 
            get 
            {
                return _spravce;
            }
            set
            {
                if (value != _spravce)
                {
                    _spravce = value;
                    NotifyPropertyChanged("spravce");
                }
            }
        }
          
        /// <summary>
        /// This object's own owner reference, marked XmlIgnore and NotMapped. This class sets the
        /// same-named property on its VETA rows, not on itself.
        /// </summary>
        [XmlElement(ElementName="__Parent")]
        [FieldAttribute(Optional = false, NodeUri = "_ciselnikOddeleniType:__Parent", Required = true)]
        [XmlIgnore]
        [DataMember(Name="__Parent")]
        [NotMapped]
        public object __Parent { get; set; }
        #endregion
    
        /// <summary>
        /// Checks every kod in the shared CiselnikUzis.ODDELENI list against five fields of other
        /// generated types, by assigning the kod and running that field's own validator. Problems
        /// are only written to Trace, prefixed with the field's qualified name and followed by the
        /// kod. Nothing is returned or thrown.
        /// </summary>
        public static void ValidateKeys()
        {
            // One instance per target field is reused for every row, and only the checked field
            // changes each time.
            var nrzso = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzType();
            foreach(var item in global::Dasta4.DataProvider.CiselnikUzis.ODDELENI.VETA)
            {
                var oc = item;
                nrzso.zodd = oc.kod;
                // A fresh context per row keeps each trace line limited to that row's violations.
                var ctx = new global::obvaRel.Xsd.ValidationContext();
                nrzso.ValidateZodd(ctx);
                if(ctx.Violations.Any()) System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzType:zodd: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (Oddeleni.kod: " + oc.kod + ")");
            }
            var nrzzo = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType();
            foreach(var item in global::Dasta4.DataProvider.CiselnikUzis.ODDELENI.VETA)
            {
                var oc = item;
                nrzzo.zmutehod = oc.kod;
                var ctx = new global::obvaRel.Xsd.ValidationContext();
                nrzzo.ValidateZmutehod(ctx);
                if(ctx.Violations.Any()) System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmutehod: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (Oddeleni.kod: " + oc.kod + ")");
            }
            var nrzzo2 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType();
            foreach(var item in global::Dasta4.DataProvider.CiselnikUzis.ODDELENI.VETA)
            {
                var oc = item;
                nrzzo2.zprohod = oc.kod;
                var ctx = new global::obvaRel.Xsd.ValidationContext();
                nrzzo2.ValidateZprohod(ctx);
                if(ctx.Violations.Any()) System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zprohod: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (Oddeleni.kod: " + oc.kod + ")");
            }
            var nrzpito = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType();
            foreach(var item in global::Dasta4.DataProvider.CiselnikUzis.ODDELENI.VETA)
            {
                var oc = item;
                nrzpito.zpitod = oc.kod;
                var ctx = new global::obvaRel.Xsd.ValidationContext();
                nrzpito.ValidateZpitod(ctx);
                if(ctx.Violations.Any()) System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpitod: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (Oddeleni.kod: " + oc.kod + ")");
            }
            var dgtypeo = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType();
            foreach(var item in global::Dasta4.DataProvider.CiselnikUzis.ODDELENI.VETA)
            {
                var oc = item;
                dgtypeo.hodd = oc.kod;
                var ctx = new global::obvaRel.Xsd.ValidationContext();
                dgtypeo.ValidateHodd(ctx);
                if(ctx.Violations.Any()) System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:hodd: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (Oddeleni.kod: " + oc.kod + ")");
            }
        }
    
        #region ToNode
        /// <summary>
        /// Joins the non-empty values with ", ": VETA rows first, then the attributes in
        /// declaration order. Null values become empty strings and are dropped. For example, with
        /// VETA null and only nazev "N" and spravce "S" set, the result is "N, S".
        /// </summary>
        public override string ToString()
        {
            string[] propertyValues = 
            {
                VETA?.Select(o => "" + o)?.Join(", ") ?? "",
                "" + dat_gen,
                "" + cas_gen,
                "" + ver_nclp ?? "",
                "" + ver_ds ?? "",
                "" + uzivatel ?? "",
                "" + cis_klic ?? "",
                "" + uzis_verze ?? "",
                "" + zkratka ?? "",
                "" + u_plati_od,
                "" + nazev ?? "",
                "" + popis ?? "",
                "" + popis_eng ?? "",
                "" + spravce ?? ""
            };
            return propertyValues.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// Builds a Node tree, creating a mapping context and a root node when none are given. ctx
        /// tracks objects already mapped. If this object was mapped before, the existing node's
        /// children are copied into _n and the walk stops there, so a shared object is not expanded
        /// twice.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node { Name = "_ciselnikOddeleniType" };
            if (ctx.TryGetNode(this, out var _nExisted))
            {
                _n.AddChildrenFromTypeNode(_nExisted);
                return _n;
            }
            // Registered before the children are built, so a nested reference back to this object
            // during the walk finds it in ctx.
            ctx.AddNode(this, _n);
            // Required attributes always get a node, even when null, in which case Value is empty.
            // Optional ones (uzivatel, cis_klic, zkratka, popis_eng) are added only when non-null.
            _n.Add(new Node{Name = "dat_gen", Label = "dat_gen", Value = "" + dat_gen, ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new Node{Name = "cas_gen", Label = "cas_gen", Value = "" + cas_gen, ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new Node{Name = "ver_nclp", Label = "ver_nclp", Value = "" + ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new Node{Name = "ver_ds", Label = "ver_ds", Value = "" + ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1});
            if (uzivatel != null)
                _n.Add(new Node{Name = "uzivatel", Label = "uzivatel", Value = "" + uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1});
            if (cis_klic != null)
                _n.Add(new Node{Name = "cis_klic", Label = "cis_klic", Value = "" + cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1});
            _n.Add(new Node{Name = "uzis_verze", Label = "uzis_verze", Description = "rokcilovectvrtleti 201520", Value = "" + uzis_verze ?? "", ValueObj = uzis_verze, MinOccurs = 1, MaxOccurs = 1});
            if (zkratka != null)
                _n.Add(new Node{Name = "zkratka", Label = "zkratka", Description = "Původní název číselníku do 8 znaků", Value = "" + zkratka ?? "", ValueObj = zkratka, MinOccurs = 0, MaxOccurs = 1});
            _n.Add(new Node{Name = "u_plati_od", Label = "u_plati_od", Description = "první den čtvrtletí", Value = "" + u_plati_od, ValueObj = u_plati_od, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new Node{Name = "nazev", Label = "nazev", Description = "Název číselníku v JTP", Value = "" + nazev ?? "", ValueObj = nazev, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new Node{Name = "popis", Label = "popis", Description = "Popis číselníku pro zobrazení v DASTA jako vysvětlení", Value = "" + popis ?? "", ValueObj = popis, MinOccurs = 1, MaxOccurs = 1});
            if (popis_eng != null)
                _n.Add(new Node{Name = "popis_eng", Label = "popis_eng", Description = "Volitelně popis v angličtině", Value = "" + popis_eng ?? "", ValueObj = popis_eng, MinOccurs = 0, MaxOccurs = 1});
            _n.Add(new Node{Name = "spravce", Label = "spravce", Value = "" + spravce ?? "", ValueObj = spravce, MinOccurs = 1, MaxOccurs = 1});
                if(VETA != null)
                {
                    int __i = 0;
                    // Only rows implementing ITree are added, and Index counts only those, so it
                    // is the position among the added rows. Each row fills the VETA node passed to
                    // it and shares ctx.
                    foreach (var item in VETA.OfType<ITree>())
                    {
                        _n.Add(item.ToNode(new Node{Name = "VETA", Label = "VETA", ValueObj = item, Index = __i, MinOccurs = 1, MaxOccurs = Int32.MaxValue}, ctx));
                        __i++;
                    }
                }
            // ValueObj is set last, after all children are attached.
            _n.ValueObj = this;
            return _n;
        }
            
        #endregion
    }
}
