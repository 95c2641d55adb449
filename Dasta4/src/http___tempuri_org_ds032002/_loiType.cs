/*
 * Models one element of the ds032002 namespace as a bindable object with ten string attributes
 * plus the children text and dat_zt and the repeated sci, lod and lop. Serialize writes the
 * attributes and then the children in a fixed order, and the XmlReaderEx-based Deserialize reads
 * them back in that same order, recording problems on the reader instead of stopping at the first
 * one. The stream, string and file overloads all lead into that method. Validate walks the
 * children and then the attributes, building a path for each and reporting enumeration and
 * required-value violations to a ValidationContext. Property setters raise change notifications
 * and point each child's __Parent at this object. CopyTo and ToNode carry a context that lets them
 * stop when they meet an instance they have already handled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Numerics;
using System.Text;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002 {
    /// <summary>
    /// 
    ///       Pole barcode je zrušena.
    ///       Jeden požadavek obsahuje pouze jednu žádanku
    ///     
    /// </summary>
    [Field(NodeUri = "http://tempuri.org/ds032002:_loiType", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public class _loiType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {

        #region ctor

        /// <summary>
        /// The parameterless constructor starts with three empty lists, so sci, lod and lop are
        /// non-null on a fresh object. Assigning them through the setters also subscribes the list
        /// handlers that set __Parent on items added later.
        /// </summary>
        public _loiType() {
            sci = new BindingList<sci>();
            lod = new BindingList<lod>();
            lop = new BindingList<lop>();
            InitDefaults();
        }

        /// <summary>
        /// This overload skips creating the lists, so sci, lod and lop stay null. Every method that
        /// touches them must tolerate null, as Serialize, Validate, ToString and ToNode do with
        /// their null checks.
        /// </summary>
        public _loiType(bool initDefaults) { if (initDefaults) InitDefaults(); }

        /// <summary>
        /// Empty hook run by the parameterless constructor after the lists exist, and by the other
        /// constructor only when its flag is true; a derived class can override it to preset
        /// values.
        /// </summary>
        public virtual void InitDefaults() {
        }

        #endregion ctor

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// An exception from a subscribed handler is caught and written to Trace, so it cannot
        /// abort the setter that has already stored the new value. NotifyListener is still called
        /// afterwards with the same property name.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            try {
                if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception ex) {
                Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        #endregion INotifyPropertyChanged

        #region Serialization

        /// <summary>
        /// Attributes must come before any child element, because an XmlWriter cannot add
        /// attributes once element content has started. Children follow the order text, sci,
        /// dat_zt, lod, lop, which is the only order Deserialize accepts.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            xw.WriteAttribute(typ_znac, "typ_znac", "");
            xw.WriteAttribute(id_loi_is, "id_loi_is", "");
            xw.WriteAttribute(odebral, "odebral", "");
            xw.WriteAttribute(typ_obalu, "typ_obalu", "");
            xw.WriteAttribute(poc_obalu, "poc_obalu", "");
            xw.WriteAttribute(material, "material", "");
            xw.WriteAttribute(anal_vzorek, "anal_vzorek", "");
            xw.WriteAttribute(indikace, "indikace", "");
            xw.WriteAttribute(urg, "urg", "");
            xw.WriteAttribute(pozn_loi, "pozn_loi", "");
            xw.WriteSerializableElement(text, "text", "http://tempuri.org/ds032002");
            // A null list writes nothing, the same as an empty one; each item becomes its own sci
            // element.
            if (sci != null)
            foreach (var o in sci) {
                xw.WriteSerializableElement(o, "sci", "http://tempuri.org/ds032002");
            }
            xw.WriteSerializableElement(dat_zt, "dat_zt", "http://tempuri.org/ds032002");
            if (lod != null)
            foreach (var o in lod) {
                xw.WriteSerializableElement(o, "lod", "http://tempuri.org/ds032002");
            }
            if (lop != null)
            foreach (var o in lop) {
                xw.WriteSerializableElement(o, "lop", "http://tempuri.org/ds032002");
            }
        }

        /// <summary>
        /// Serialize writes only attributes and content into an element that is already open; this
        /// wrapper opens and closes one named _loiType around it.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("_loiType", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the start element and leaves it just past the matching end tag or
        /// past the empty element. Problems are handed to AddException, and each attribute read
        /// goes through xr.Try, so one pass can record several issues instead of throwing at the
        /// first.
        /// </summary>
        public static _loiType Deserialize(XmlReaderEx xr) {
            if (xr.MoveToFirstAttribute()) {
                // Keys are the namespace URI, a colon and the local name; these attributes have no
                // namespace, so typ_znac is matched as ":typ_znac". An unprefixed attribute foo
                // gives ":foo", is not in the set and is reported as unexpected, while parsing
                // continues.
                var known = new HashSet<string>() {
                        ":typ_znac", ":id_loi_is", ":odebral", ":typ_obalu", ":poc_obalu", ":material", ":anal_vzorek", ":indikace", ":urg", ":pozn_loi"
                    };
                do {
                    // Namespace declarations and xsi attributes such as xsi:type may appear on any
                    // element, so they are skipped rather than reported.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                         && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
                         && !known.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {

                        xr.AddException(new UnexpectedAttributeException(xr) {
                            XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                            XsdLineNr = 1824
                        });
                    }
                } while (xr.MoveToNextAttribute());
            }
            // The object is created after the attribute scan, so its lists start empty from the
            // constructor. For an element with content, they are replaced below by freshly filled
            // lists.
            var o = new _loiType();
            // Each attribute is looked up by name in the empty namespace. An absent attribute
            // leaves its property null, which Validate later reports for the required ones.
            if (xr.MoveToAttribute("typ_znac", ""))
            xr.Try(() => { o.typ_znac = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 1833);
            if (xr.MoveToAttribute("id_loi_is", ""))
            xr.Try(() => { o.id_loi_is = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 1843);
            if (xr.MoveToAttribute("odebral", ""))
            xr.Try(() => { o.odebral = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 1844);
            if (xr.MoveToAttribute("typ_obalu", ""))
            xr.Try(() => { o.typ_obalu = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 1845);
            if (xr.MoveToAttribute("poc_obalu", ""))
            xr.Try(() => { o.poc_obalu = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 1846);
            if (xr.MoveToAttribute("material", ""))
            xr.Try(() => { o.material = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 1847);
            if (xr.MoveToAttribute("anal_vzorek", ""))
            xr.Try(() => { o.anal_vzorek = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 1848);
            if (xr.MoveToAttribute("indikace", ""))
            xr.Try(() => { o.indikace = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 1856);
            if (xr.MoveToAttribute("urg", ""))
            xr.Try(() => { o.urg = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 1865);
            if (xr.MoveToAttribute("pozn_loi", ""))
            xr.Try(() => { o.pozn_loi = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 1874);
            // Returns from the attribute node to the element itself, so IsEmptyElement and Depth
            // describe the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // The element's depth is kept for the recovery loop below, which reads forward
                // until the reader is back at this level.
                var _d = xr.Depth;
                // The start hook fires before any child is parsed, and ObjectParsingEnd fires only
                // after the end tag has been read.
                xr.ObjectParsingStart(o);
                // Moves onto the first child node; each CanDeserialize test below then checks
                // whatever node is current.
                xr.Read();
                if (Dasta4.http___tempuri_org_ds032002.text.CanDeserialize(xr, "text", "http://tempuri.org/ds032002"))
                o.text = Dasta4.http___tempuri_org_ds032002.text.Deserialize(xr);
                var __sci = new BindingList<sci>();
                // Repeated sci elements are consumed while the current node matches, and the loop
                // stops at the first node that is not a sci element.
                while (Dasta4.http___tempuri_org_ds032002.sci.CanDeserialize(xr, "sci", "http://tempuri.org/ds032002")) {
                    __sci.Add(Dasta4.http___tempuri_org_ds032002.sci.Deserialize(xr));
                }
                // Assigned through the setter, so the parsed items get __Parent and the list gets
                // its ListChanged handler.
                o.sci = __sci;
                if (Dasta4.http___tempuri_org_ds032002.dat_zt.CanDeserialize(xr, "dat_zt", "http://tempuri.org/ds032002"))
                o.dat_zt = Dasta4.http___tempuri_org_ds032002.dat_zt.Deserialize(xr);
                var __lod = new BindingList<lod>();
                while (Dasta4.http___tempuri_org_ds032002.lod.CanDeserialize(xr, "lod", "http://tempuri.org/ds032002")) {
                    __lod.Add(Dasta4.http___tempuri_org_ds032002.lod.Deserialize(xr));
                }
                o.lod = __lod;
                var __lop = new BindingList<lop>();
                while (Dasta4.http___tempuri_org_ds032002.lop.CanDeserialize(xr, "lop", "http://tempuri.org/ds032002")) {
                    __lop.Add(Dasta4.http___tempuri_org_ds032002.lop.Deserialize(xr));
                }
                o.lop = __lop;
                // A child the fixed sequence could not consume, for example a text element placed
                // after a sci element, leaves the reader short of the end tag. It is reported
                // once, and the loop then reads until the depth equals this element's depth again,
                // which lands on its end tag.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) {
                        XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                        XsdLineNr = 1824
                    });
                    while (xr.Read() && xr.Depth != _d) {}
                }
            } else xr.ObjectParsingStart(o);
            // Steps past the end tag or the empty element, so the caller's next CanDeserialize
            // sees the following sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Any thrown exception and any content left after the root are added to the reader, and
        /// ThrowExceptionsIfAny is called once with everything recorded before the result is
        /// returned. The path is passed to the reader.
        /// </summary>
        public static _loiType Deserialize(Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                _loiType o = null;
                try {
                    o = Deserialize(xr);
                    // Once the root element has been consumed the reader should be at end of
                    // input; anything left behind is recorded as NotFullyParsedException.
                    if (!xr.EOF)
                    xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception ex) {
                    // If the inner Deserialize throws, o keeps its null value.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        /// <summary>
        /// The string is encoded as UTF-8 bytes and parsed from memory with a null path.
        /// </summary>
        public static _loiType Deserialize(string s) {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static _loiType DeserializeFromFile(string path) {
            using (FileStream fs = File.OpenRead(path)) {
                return Deserialize(fs, null);
            }
        }

        /// <summary>
        /// Reads the entire file into memory asynchronously, then parses the buffered copy
        /// synchronously, so memory use grows with the file's size.
        /// </summary>
        public static async Task<_loiType> DeserializeFromFileAsync(string path) {
            using (var ms = new MemoryStream ()) {
                using (FileStream fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return Deserialize(ms, null);
                }
            }
        }

        /// <summary>
        /// True only when the reader is on a start element whose local name and namespace both
        /// match; an end tag with the same name does not count.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        #endregion Serialization

        #region Validate

        /// <summary>
        /// anonymous decides whether this call adds its own path step. calledFromDerived lets a
        /// subclass run these checks without firing the OnBeforeValidate and ctx.Validate hooks a
        /// second time.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived)
            ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}loi");
                path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}loi" + (index.HasValue ? "[" + (index + 1) + "]" : "");
            }
            // Children are checked before attributes. They get anonymous set to false because this
            // method has already placed them in the path.
            ValidateText(ctx, path);
            ValidateSci(ctx, path);
            ValidateDat_zt(ctx, path);
            ValidateLod(ctx, path);
            ValidateLop(ctx, path);
            ValidateTyp_znac(ctx, path);
            ValidateId_loi_is(ctx, path);
            ValidateOdebral(ctx, path);
            ValidateTyp_obalu(ctx, path);
            ValidatePoc_obalu(ctx, path);
            ValidateMaterial(ctx, path);
            ValidateAnal_vzorek(ctx, path);
            ValidateIndikace(ctx, path);
            ValidateUrg(ctx, path);
            ValidatePozn_loi(ctx, path);
            if (!calledFromDerived)
            ctx.Validate(this, path, anonymous);
        }

        public void ValidateText(ValidationContext ctx, string path = null) {
            if (text != null) {
                text.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}text", false, false, 0);
            }
        }

        public void ValidateSci(ValidationContext ctx, string path = null) {
            if (sci != null && sci.Count() > 0) {
                int i = 0;
                foreach (var o in sci) {
                    // The path step uses a 1-based position while the index argument stays
                    // 0-based, so the third item gets "sci[3]" and index 2.
                    o.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}sci[" + (i + 1) + "]", false, false, i);
                    i++;
                }
            }
        }

        public void ValidateDat_zt(ValidationContext ctx, string path = null) {
            if (dat_zt != null) {
                dat_zt.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dat_zt", false, false, 0);
            }
        }

        public void ValidateLod(ValidationContext ctx, string path = null) {
            if (lod != null && lod.Count() > 0) {
                int i = 0;
                foreach (var o in lod) {
                    o.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}lod[" + (i + 1) + "]", false, false, i);
                    i++;
                }
            }
        }

        public void ValidateLop(ValidationContext ctx, string path = null) {
            if (lop != null && lop.Count() > 0) {
                int i = 0;
                foreach (var o in lop) {
                    o.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}lop[" + (i + 1) + "]", false, false, i);
                    i++;
                }
            }
        }

        public void ValidateTyp_znac(ValidationContext ctx, string path = null) {
            if (typ_znac != null) {
                // Only the four listed codes pass. A value such as "X" records an Enumeration
                // violation carrying that value, and null records a Required violation instead, so
                // each call adds at most one violation.
                if (!(new[]{"T", "N", "E", "B"}).Contains(typ_znac ?? "")) ctx.AddViolation(new SchemaViolation(path+"[@typ_znac]", "Enumeration", "new []{\"T\", \"N\", \"E\", \"B\"}", typ_znac, typ_znac) {
                    XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1833
                });
            }
            else ctx.AddViolation(new SchemaViolation(path+"[@typ_znac]", "Required", null, null, null) {
                XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1833
            });
        }

        /// <summary>
        /// id_loi_is only has to be present; any non-null string passes, including an empty one.
        /// </summary>
        public void ValidateId_loi_is(ValidationContext ctx, string path = null) {
            if (id_loi_is != null) {
            }
            else
            ctx.AddViolation(new SchemaViolation(path+"[@id_loi_is]", "Required", null, null, null) {
                XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1843
            });
        }

        public void ValidateOdebral(ValidationContext ctx, string path = null) {
            if (odebral != null) {
            }
        }

        public void ValidateTyp_obalu(ValidationContext ctx, string path = null) {
            if (typ_obalu != null) {
            }
            else
            ctx.AddViolation(new SchemaViolation(path+"[@typ_obalu]", "Required", null, null, null) {
                XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1845
            });
        }

        public void ValidatePoc_obalu(ValidationContext ctx, string path = null) {
            if (poc_obalu != null) {
            }
        }

        public void ValidateMaterial(ValidationContext ctx, string path = null) {
            if (material != null) {
            }
            else
            ctx.AddViolation(new SchemaViolation(path+"[@material]", "Required", null, null, null) {
                XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1847
            });
        }

        public void ValidateAnal_vzorek(ValidationContext ctx, string path = null) {
            if (anal_vzorek != null) {
                // anal_vzorek is optional: null is accepted, and only a non-null value other than
                // N or S is reported.
                if (!(new[]{"N", "S"}).Contains(anal_vzorek ?? "")) ctx.AddViolation(new SchemaViolation(path+"[@anal_vzorek]", "Enumeration", "new []{\"N\", \"S\"}", anal_vzorek, anal_vzorek) {
                    XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1848
                });
            }
        }

        public void ValidateIndikace(ValidationContext ctx, string path = null) {
            if (indikace != null) {
                // Optional like anal_vzorek; a non-null value must be N, Z or S.
                if (!(new[]{"N", "Z", "S"}).Contains(indikace ?? "")) ctx.AddViolation(new SchemaViolation(path+"[@indikace]", "Enumeration", "new []{\"N\", \"Z\", \"S\"}", indikace, indikace) {
                    XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1856
                });
            }
        }

        public void ValidateUrg(ValidationContext ctx, string path = null) {
            if (urg != null) {
                // Same pattern, with the codes S, K and R.
                if (!(new[]{"S", "K", "R"}).Contains(urg ?? "")) ctx.AddViolation(new SchemaViolation(path+"[@urg]", "Enumeration", "new []{\"S\", \"K\", \"R\"}", urg, urg) {
                    XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1865
                });
            }
        }

        public void ValidatePozn_loi(ValidationContext ctx, string path = null) {
            if (pozn_loi != null) {
            }
        }

        #endregion Validate

        #region Fields

        [Field(Label = "text", Optional = true, NodeUri = "http://tempuri.org/ds032002:_loiType:text", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public text text {
            get { return _text; }
            // Assigning the instance already held does nothing. A new non-null child has __Parent
            // pointed here before listeners are notified.
            set { if (value != _text) { _text = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("text"); } }
        }
        /// <summary>
        /// Writing this field directly skips both the notification and the parent link made by the
        /// setter.
        /// </summary>
        protected text _text;

        [Field(Label = "sci", Optional = true, NodeUri = "http://tempuri.org/ds032002:_loiType:sci", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public BindingList<sci> sci {
            get { return _sci; }
            // Assigning a list marks each existing item with this object as parent and subscribes
            // to the list's ListChanged event. Items added later are then marked too, and every
            // list change is passed on through NotifyListener.
            set { if (value != _sci) { _sci = value; if (value != null) { foreach (var o in value) {o.__Parent = this;} sci.ListChanged+= (sender, e) => { if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && sci[e.NewIndex] != null) { sci[e.NewIndex].__Parent = this; } this.NotifyListener(new PropertyChangedEventArgs("sci")); }; } NotifyPropertyChanged("sci"); } }
        }
        /// <summary>
        /// Writing _sci directly skips the parent marking and the ListChanged subscription done in
        /// the setter.
        /// </summary>
        protected BindingList<sci> _sci;

        [Field(Label = "dat_zt", Optional = true, NodeUri = "http://tempuri.org/ds032002:_loiType:dat_zt", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public dat_zt dat_zt {
            get { return _dat_zt; }
            set { if (value != _dat_zt) { _dat_zt = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("dat_zt"); } }
        }
        protected dat_zt _dat_zt;

        [Field(Label = "lod", Optional = true, NodeUri = "http://tempuri.org/ds032002:_loiType:lod", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public BindingList<lod> lod {
            get { return _lod; }
            set { if (value != _lod) { _lod = value; if (value != null) { foreach (var o in value) {o.__Parent = this;} lod.ListChanged+= (sender, e) => { if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && lod[e.NewIndex] != null) { lod[e.NewIndex].__Parent = this; } this.NotifyListener(new PropertyChangedEventArgs("lod")); }; } NotifyPropertyChanged("lod"); } }
        }
        protected BindingList<lod> _lod;

        [Field(Label = "lop", Optional = true, NodeUri = "http://tempuri.org/ds032002:_loiType:lop", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public BindingList<lop> lop {
            get { return _lop; }
            set { if (value != _lop) { _lop = value; if (value != null) { foreach (var o in value) {o.__Parent = this;} lop.ListChanged+= (sender, e) => { if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && lop[e.NewIndex] != null) { lop[e.NewIndex].__Parent = this; } this.NotifyListener(new PropertyChangedEventArgs("lop")); }; } NotifyPropertyChanged("lop"); } }
        }
        protected BindingList<lop> _lop;

        /// <summary>
        /// 
        ///            Povolené hodnoty:
        ///            T – techniky paralelní
        ///            N – návazné
        ///            
        /// </summary>
        [Field(Label = "typ_znac", Enumeration = new[]{"T", "N", "E", "B"}, Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_loiType:typ_znac", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string typ_znac {
            // The Field attribute lists the same four codes that ValidateTyp_znac checks. The
            // setter does not enforce them, so any string can be stored and only Validate reports
            // it.
            get { return _typ_znac; }
            set { if (value != _typ_znac) { _typ_znac = value; NotifyPropertyChanged("typ_znac"); } }
        }
        protected string _typ_znac;

        [Field(Label = "id_loi_is", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_loiType:id_loi_is", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string id_loi_is {
            get { return _id_loi_is; }
            set { if (value != _id_loi_is) { _id_loi_is = value; NotifyPropertyChanged("id_loi_is"); } }
        }
        protected string _id_loi_is;

        /// <summary>
        /// 
        ///            Osobní číslo odebírajícího pracovníka.
        ///          
        /// </summary>
        [Field(Label = "odebral", Optional = true, NodeUri = "http://tempuri.org/ds032002:_loiType:odebral", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string odebral {
            get { return _odebral; }
            set { if (value != _odebral) { _odebral = value; NotifyPropertyChanged("odebral"); } }
        }
        protected string _odebral;

        /// <summary>
        /// 
        ///            Typ odebírací nádobky
        ///          
        /// </summary>
        [Field(Label = "typ_obalu", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_loiType:typ_obalu", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string typ_obalu {
            get { return _typ_obalu; }
            set { if (value != _typ_obalu) { _typ_obalu = value; NotifyPropertyChanged("typ_obalu"); } }
        }
        protected string _typ_obalu;

        /// <summary>
        /// 
        ///            Počet obalů vzorků. Povinný, pokud je požadováno podrobné zobrazování
        ///          
        /// </summary>
        [Field(Label = "poc_obalu", Optional = true, NodeUri = "http://tempuri.org/ds032002:_loiType:poc_obalu", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string poc_obalu {
            // poc_obalu is kept as text here; it is converted to a number only when CopyTo maps it
            // into the other loiType with ParseBigInteger.
            get { return _poc_obalu; }
            set { if (value != _poc_obalu) { _poc_obalu = value; NotifyPropertyChanged("poc_obalu"); } }
        }
        protected string _poc_obalu;

        [Field(Label = "material", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_loiType:material", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string material {
            get { return _material; }
            set { if (value != _material) { _material = value; NotifyPropertyChanged("material"); } }
        }
        protected string _material;

        [Field(Label = "anal_vzorek", Enumeration = new[]{"N", "S"}, Optional = true, NodeUri = "http://tempuri.org/ds032002:_loiType:anal_vzorek", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string anal_vzorek {
            get { return _anal_vzorek; }
            set { if (value != _anal_vzorek) { _anal_vzorek = value; NotifyPropertyChanged("anal_vzorek"); } }
        }
        protected string _anal_vzorek;

        [Field(Label = "indikace", Enumeration = new[]{"N", "Z", "S"}, Optional = true, NodeUri = "http://tempuri.org/ds032002:_loiType:indikace", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string indikace {
            get { return _indikace; }
            set { if (value != _indikace) { _indikace = value; NotifyPropertyChanged("indikace"); } }
        }
        protected string _indikace;

        [Field(Label = "urg", Enumeration = new[]{"S", "K", "R"}, Optional = true, NodeUri = "http://tempuri.org/ds032002:_loiType:urg", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string urg {
            get { return _urg; }
            set { if (value != _urg) { _urg = value; NotifyPropertyChanged("urg"); } }
        }
        protected string _urg;

        [Field(Label = "pozn_loi", Optional = true, NodeUri = "http://tempuri.org/ds032002:_loiType:pozn_loi", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
        public string pozn_loi {
            get { return _pozn_loi; }
            set { if (value != _pozn_loi) { _pozn_loi = value; NotifyPropertyChanged("pozn_loi"); } }
        }
        protected string _pozn_loi;

        /// <summary>
        /// The owning object's setters set this back-reference. It is typed as object, so callers
        /// must cast it, and it is marked to be ignored by XmlSerializer and by entity mapping.
        /// </summary>
        [NotMapped, Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_loiType:__Parent")]
        [XmlIgnore]
        public object __Parent { get; set; }

        #endregion Fields

        /// <summary>
        /// Maps to the loiType of the urn_cz__mzcr_ns_dasta_ds4_ds_ip namespace, creating a new
        /// destination object for each child. Null or empty lists are not assigned, so dest keeps
        /// what it had. Any exception is recorded on ctx and the partly filled dest is returned.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.loiType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.loiType dest, MappingContext ctx) {
            try {
                if (this.text != null) {
                    dest.text = text.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType(), ctx);
                }
                if (this.sci != null && this.sci.Any()) {
                    dest.sci = this.sci.Select(o => o.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.sciType(), ctx)).ToBindingList();
                }
                if (this.dat_zt != null) {
                    dest.dat_zt = dat_zt.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType(), ctx);
                }
                if (this.lod != null && this.lod.Any()) {
                    dest.lod = this.lod.Select(o => o.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lodType(), ctx)).ToBindingList();
                }
                if (this.lop != null && this.lop.Any()) {
                    dest.lop = this.lop.Select(o => o.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopType(), ctx)).ToBindingList();
                }
                // odebral has no same-named target and is carried over by CopyToPartial instead.
                dest.typ_znac = this.typ_znac;
                dest.id_loi_is = this.id_loi_is;
                dest.typ_obalu = this.typ_obalu;
                if (this.poc_obalu != null) {
                    // Only a non-null poc_obalu is parsed; null leaves dest.poc_obalu unchanged.
                    dest.poc_obalu = obvaRel.Xsd.TypeParser.ParseBigInteger(this.poc_obalu);
                }
                dest.material = this.material;
                dest.anal_vzorek = this.anal_vzorek;
                dest.indikace = this.indikace;
                dest.urg = this.urg;
                dest.pozn_loi = this.pozn_loi;
                // Runs after the plain copies, and only if none of them threw.
                CopyToPartial(dest, ctx);
            }
            catch (Exception ex) {
                ctx.AddException(ex);
            }
            return dest;
        }

        /// <summary>
        /// The DestInstances set stops a second copy into the same destination: if dest was already
        /// added, it is returned at once. This ends recursion when objects are reachable along more
        /// than one route. Attributes are copied first, then each child into an instance taken from
        /// ctx.GetInstance.
        /// </summary>
        public _loiType CopyTo(_loiType dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest;
            this.CopyToAtomic(dest);
            // Single children are cleared on dest when the source has none. The lists below are
            // assigned only when non-empty, so an empty or null source list leaves dest's list
            // untouched.
            if(this.text != null) dest.text = this.text.CopyTo(ctx.GetInstance<text>(this.text), ctx); else dest.text = null;
            if(this.sci != null && this.sci.Any()) dest.sci = this.sci.Select(o => o.CopyTo(ctx.GetInstance<sci>(o), ctx)).ToBindingList();
            if(this.dat_zt != null) dest.dat_zt = this.dat_zt.CopyTo(ctx.GetInstance<dat_zt>(this.dat_zt), ctx); else dest.dat_zt = null;
            if(this.lod != null && this.lod.Any()) dest.lod = this.lod.Select(o => o.CopyTo(ctx.GetInstance<lod>(o), ctx)).ToBindingList();
            if(this.lop != null && this.lop.Any()) dest.lop = this.lop.Select(o => o.CopyTo(ctx.GetInstance<lop>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone() {
            // Uses a fresh MappingContext, so nothing from earlier copies is reused, and a new
            // object whose constructor supplies empty lists.
            return this.CopyTo(new _loiType(), new MappingContext());
        }
        /// <summary>
        /// Copies only the ten string attributes, by reference; no children are touched.
        /// </summary>
        public _loiType CopyToAtomic(_loiType dest) {
            dest.typ_znac = this.typ_znac;
            dest.id_loi_is = this.id_loi_is;
            dest.odebral = this.odebral;
            dest.typ_obalu = this.typ_obalu;
            dest.poc_obalu = this.poc_obalu;
            dest.material = this.material;
            dest.anal_vzorek = this.anal_vzorek;
            dest.indikace = this.indikace;
            dest.urg = this.urg;
            dest.pozn_loi = this.pozn_loi;
            return dest;
        }
        /// <summary>
        /// Builds a comma-separated summary of the non-empty parts, children first and then
        /// attributes. With all children and lists null, typ_znac "T", id_loi_is "7" and the other
        /// attributes null, the result is "T, 7".
        /// </summary>
        public override string ToString() {
            var acp = new[] {
                ""+text,
                sci == null ? "" : LinqUtil.Join(sci.Select(o => ""+o), ", "),
                ""+dat_zt,
                lod == null ? "" : LinqUtil.Join(lod.Select(o => ""+o), ", "),
                lop == null ? "" : LinqUtil.Join(lop.Select(o => ""+o), ", "),
                typ_znac != null ? typ_znac : "",
                id_loi_is != null ? id_loi_is : "",
                odebral != null ? odebral : "",
                typ_obalu != null ? typ_obalu : "",
                poc_obalu != null ? poc_obalu : "",
                material != null ? material : "",
                anal_vzorek != null ? anal_vzorek : "",
                indikace != null ? indikace : "",
                urg != null ? urg : "",
                pozn_loi != null ? pozn_loi : "",
            };
            return LinqUtil.Join(acp.Where(o => o != ""), ", ");
        }

        /// <summary>
        /// ctx remembers which objects already have a node. On a second encounter the subtree is
        /// not rebuilt; instead, children are copied from the earlier node by
        /// AddChildrenFromTypeNode.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if(_n == null) _n = new Node { Name=@"_loiType" };
            Node _tn;
            if (ctx.TryGetNode(this, out _tn)) {
                _n.AddChildrenFromTypeNode(_tn);
                return _n;
            }
            else {
                // The node is registered before any child is visited, so a child that leads back
                // to this object finds it in ctx instead of recursing without end.
                ctx.AddNode(this, _n);
                // Required attributes (MinOccurs 1) always get a node, with "" as Value when null,
                // while optional ones get a node only when set. ValueObj keeps the raw value, so
                // null can still be told apart from empty.
                _n.Add(new Node{ Name=@"typ_znac", Label=@"typ_znac", Value = typ_znac != null ? typ_znac : "", ValueObj = typ_znac, MinOccurs = 1, MaxOccurs = 1});
                _n.Add(new Node{ Name=@"id_loi_is", Label=@"id_loi_is", Value = id_loi_is != null ? id_loi_is : "", ValueObj = id_loi_is, MinOccurs = 1, MaxOccurs = 1});
                if (odebral != null) _n.Add(new Node{ Name=@"odebral", Label=@"odebral", Value = odebral != null ? odebral : "", ValueObj = odebral, MinOccurs = 0, MaxOccurs = 1});
                _n.Add(new Node{ Name=@"typ_obalu", Label=@"typ_obalu", Value = typ_obalu != null ? typ_obalu : "", ValueObj = typ_obalu, MinOccurs = 1, MaxOccurs = 1});
                if (poc_obalu != null) _n.Add(new Node{ Name=@"poc_obalu", Label=@"poc_obalu", Value = poc_obalu != null ? poc_obalu : "", ValueObj = poc_obalu, MinOccurs = 0, MaxOccurs = 1});
                _n.Add(new Node{ Name=@"material", Label=@"material", Value = material != null ? material : "", ValueObj = material, MinOccurs = 1, MaxOccurs = 1});
                if (anal_vzorek != null) _n.Add(new Node{ Name=@"anal_vzorek", Label=@"anal_vzorek", Value = anal_vzorek != null ? anal_vzorek : "", ValueObj = anal_vzorek, MinOccurs = 0, MaxOccurs = 1});
                if (indikace != null) _n.Add(new Node{ Name=@"indikace", Label=@"indikace", Value = indikace != null ? indikace : "", ValueObj = indikace, MinOccurs = 0, MaxOccurs = 1});
                if (urg != null) _n.Add(new Node{ Name=@"urg", Label=@"urg", Value = urg != null ? urg : "", ValueObj = urg, MinOccurs = 0, MaxOccurs = 1});
                if (pozn_loi != null) _n.Add(new Node{ Name=@"pozn_loi", Label=@"pozn_loi", Value = pozn_loi != null ? pozn_loi : "", ValueObj = pozn_loi, MinOccurs = 0, MaxOccurs = 1});
                if (text != null) _n.Add(((ITree)text).ToNode(new Node { Name=@"text" , Label=@"text" , ValueObj = text, MinOccurs = 0, MaxOccurs = 1}, ctx));
                if (sci != null) {
                    int i = 0;
                    // OfType<ITree> skips null entries and items that do not implement ITree, and
                    // i counts only the kept items. For [a, null, b], a gets Index 0 and b gets
                    // Index 1.
                    foreach(var o in sci.OfType<ITree>()) {
                        var _tx = o;
                        _n.Add(_tx.ToNode(new Node { Name=@"sci" , Label=@"sci" , ValueObj = _tx,  Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                        i++;
                    }
                }
                if (dat_zt != null) _n.Add(((ITree)dat_zt).ToNode(new Node { Name=@"dat_zt" , Label=@"dat_zt" , ValueObj = dat_zt, MinOccurs = 0, MaxOccurs = 1}, ctx));
                if (lod != null) {
                    int i = 0;
                    foreach(var o in lod.OfType<ITree>()) {
                        var _tx = o;
                        _n.Add(_tx.ToNode(new Node { Name=@"lod" , Label=@"lod" , ValueObj = _tx,  Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                        i++;
                    }
                }
                if (lop != null) {
                    int i = 0;
                    foreach(var o in lop.OfType<ITree>()) {
                        var _tx = o;
                        _n.Add(_tx.ToNode(new Node { Name=@"lop" , Label=@"lop" , ValueObj = _tx,  Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                        i++;
                    }
                }
                // The node is bound to this object only after all its children have been added.
                _n.ValueObj = this;
                return _n;
            }
        }

        /// <summary>
        /// A non-empty odebral becomes the prijmeni of a new pracovnikType on dest. A null or empty
        /// odebral sets o_pracovnik to null, replacing whatever dest held.
        /// </summary>
        private void CopyToPartial(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.loiType dest, MappingContext ctx) {
            if(!string.IsNullOrEmpty(odebral)) dest.o_pracovnik = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType { prijmeni = odebral}; else dest.o_pracovnik = null;
        }
    }
}
