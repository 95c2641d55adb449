/*
 * Holds one nrvsType record as observable properties: nine child lists (seven of
 * polozkaCiselnikaType, one of nrvvrType, one of vlekType) and twenty-eight scalar attributes
 * stored as string, nullable BigInteger, nullable int or nullable Date. Deserialize builds an
 * instance from an XmlReaderEx in three steps: it checks attribute names, parses each known
 * attribute, then reads the child lists in one fixed order. Serialize writes the attributes and
 * then the lists in that same order. Validate walks the lists and then the attributes, and records
 * facet breaches through ctx.AddViolation. GetActions diffs two versions into DocumentAction
 * records, and ProcessDocumentAction applies such records by element name, so the names and key
 * selectors in the two methods must agree. CopyTo, Clone, ToString and ToNode give a deep copy, a
 * flat text and a display tree, and the list setters keep each item's __Parent pointing at the
 * object that owns the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd.AtomicTypes;
using AtomicTypes = obvaRel.Xsd.AtomicTypes;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv
{
    /// <summary>
    /// Generated data contract for the nrvsType element. It handles XML read and write, schema
    /// checks with file and line references, change actions between versions, deep copy and a
    /// display tree.
    /// </summary>
    [DataContract(Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv", Name = "nrvsType")]
    [obvaRel.Util.FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
    public class nrvsType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrvsType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Backing list for vduvvys. Like the other eight list fields, it is meant to be replaced
        /// through its property setter, which reparents the items and attaches the ListChanged
        /// handler; assigning the protected field directly from a derived type skips both.
        /// </summary>
        protected BindingList<polozkaCiselnikaType> _vduvvys;
        /// <summary>
        /// Backing list for vmetoda. It is filled by Deserialize, by ProcessDocumentAction insert
        /// actions and by CopyTo, and each of these goes through the property setter or through the
        /// list itself.
        /// </summary>
        protected BindingList<polozkaCiselnikaType> _vmetoda;
        /// <summary>
        /// Backing list for vvysetr; its items are keyed by kod, turned into text, in both
        /// GetActions and ProcessDocumentAction.
        /// </summary>
        protected BindingList<polozkaCiselnikaType> _vvysetr;
        /// <summary>
        /// Backing list for vpredne. Like every code-list collection here, it has no item-count
        /// limit in its FieldAttribute, and ToNode gives it MaxOccurs int.MaxValue.
        /// </summary>
        protected BindingList<polozkaCiselnikaType> _vpredne;
        /// <summary>
        /// Backing list for vpostdg, keyed by kod text in the version actions like the other
        /// polozkaCiselnikaType lists.
        /// </summary>
        protected BindingList<polozkaCiselnikaType> _vpostdg;
        /// <summary>
        /// Backing list for vvyspost; it is serialized, read and validated in sixth position among
        /// the lists.
        /// </summary>
        protected BindingList<polozkaCiselnikaType> _vvyspost;
        /// <summary>
        /// Backing list of nrvvrType entries. It is the only list whose items are matched by
        /// content rather than by a key when a delete action is applied.
        /// </summary>
        protected BindingList<nrvvrType> _nrvvr;
        /// <summary>
        /// Backing list for vduvnepr; its FieldAttribute allows at most two items, and ToNode
        /// repeats that limit as MaxOccurs 2.
        /// </summary>
        protected BindingList<polozkaCiselnikaType> _vduvnepr;
        /// <summary>
        /// Backing list of vlekType entries. vlek is the only list with MinOccurs 1, so an empty or
        /// null list is reported as Required by ValidateVlek.
        /// </summary>
        protected BindingList<vlekType> _vlek;
        /// <summary>
        /// Nullable BigInteger attributes accept integers of any size when read. null means the
        /// attribute was absent, and both Validate and ToNode skip null optional values.
        /// </summary>
        protected BigInteger? _vasrepr;
        /// <summary>
        /// String attributes keep the raw attribute text. Pattern and length checks such as
        /// ^([0-3])$ run only in Validate, so any string can be stored here.
        /// </summary>
        protected string _vprendiag;
        /// <summary>
        /// Checked in validation only by a two-digit TotalDigits rule; the sign is not counted.
        /// </summary>
        protected BigInteger? _vprendiagin;
        protected BigInteger? _vscreen;
        /// <summary>
        /// Text of nine or ten digits when valid; kept as a string, so leading zeros survive a read
        /// and write round trip.
        /// </summary>
        protected string _vuidm;
        /// <summary>
        /// Required attribute. It stays null until it is read or set, and ValidateVobec reports
        /// that null as Required.
        /// </summary>
        protected string _vobec;
        protected string _vbydl;
        protected string _vorp;
        protected string _vstaobcm;
        protected string _vvzdelm;
        protected BigInteger? _vkzamm;
        protected string _vrostav;
        protected BigInteger? _vtytehd;
        /// <summary>
        /// Nullable Date struct from AtomicTypes. It is parsed with Date.Parse on read and turned
        /// into text with XmlConvertAtomic.ToString on write.
        /// </summary>
        protected Date? _vdatnarm;
        /// <summary>
        /// Year value held separately from _vdatnarm; no code here keeps the two in agreement.
        /// </summary>
        protected BigInteger? _vdatnarmr;
        /// <summary>
        /// Required single-digit text; like vobec, a null value here becomes a Required violation
        /// in Validate.
        /// </summary>
        protected string _vcetteh;
        protected BigInteger? _vcettehdv;
        /// <summary>
        /// int? rather than BigInteger?, which matches the XmlConvert.ToInt32 parse in Deserialize
        /// and the IntValue choice in ProcessDocumentAction.
        /// </summary>
        protected int? _vonem1;
        protected string _vonem1dg;
        /// <summary>
        /// Same int? handling as _vonem1, with its own diagnosis text in _vonem2dg.
        /// </summary>
        protected int? _vonem2;
        protected string _vonem2dg;
        protected BigInteger? _vuzkys;
        protected BigInteger? _vporgra;
        protected BigInteger? _vporpar;
        protected BigInteger? _vposap;
        protected BigInteger? _vpoint;
        /// <summary>
        /// Required attribute, yet nullable, so a missing value can be held in memory and then
        /// reported by ValidateVveko.
        /// </summary>
        protected BigInteger? _vveko;
        protected BigInteger? _vkzamo;

        /// <summary>
        /// Creates all nine lists through the property setters. Each list therefore already has its
        /// ListChanged handler, and the setters' NotifyPropertyChanged calls run before any
        /// subscriber can have been added.
        /// </summary>
        public nrvsType()
        {
            vduvvys = new BindingList<polozkaCiselnikaType>();
            vmetoda = new BindingList<polozkaCiselnikaType>();
            vvysetr = new BindingList<polozkaCiselnikaType>();
            vpredne = new BindingList<polozkaCiselnikaType>();
            vpostdg = new BindingList<polozkaCiselnikaType>();
            vvyspost = new BindingList<polozkaCiselnikaType>();
            nrvvr = new BindingList<nrvvrType>();
            vduvnepr = new BindingList<polozkaCiselnikaType>();
            vlek = new BindingList<vlekType>();

            // InitDefaults runs after the lists exist, so an override can add items to them or set
            // scalar defaults.
            InitDefaults();
        }

        /// <summary>
        /// With false, the collections are not created and stay null. Callers must set them before
        /// adding items; the other members of this class check for null.
        /// </summary>
        public nrvsType(bool initDefaults)
        {
            // The if has no braces and only InitDefaults depends on it. With true, InitDefaults
            // runs while every list is still null, so an override that adds to a list would throw
            // NullReferenceException.
            if (initDefaults)
            InitDefaults();
        }

        /// <summary>
        /// Empty here and virtual, so a derived type can set initial values. GetActions builds its
        /// blank baseline with nrvsType(false), which skips this method.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        
        /// <summary>
        /// Raised by NotifyPropertyChanged, which each property setter calls only after the stored
        /// value has actually changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Exceptions from PropertyChanged subscribers are traced and swallowed, so a failing UI
        /// handler cannot block the setter. NotifyListener still runs afterwards.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
        {
            try
            {
                // The event args carry the name passed by the setter; a call without an argument
                // would get the caller's member name through CallerMemberName.
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception exc)
            {
                System.Diagnostics.Trace.WriteLine(exc.ToString());
            }

            // NotifyListener is called outside the try, so an exception from it reaches the setter
            // that triggered it. The backing field has already been assigned by then, so the new
            // value stays.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Attributes are written before child elements, as XML requires; writing an attribute
        /// after the first child element would throw.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            // Null values are passed through as well. Whether a null is left out is up to
            // XmlUtil.WriteAttribute.
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(vasrepr), "vasrepr", "");
            // String attributes go to WriteAttribute as they are. BigInteger and Date values are
            // first turned into text by XmlConvertAtomic.ToString, so the helper receives text in
            // both cases.
            XmlUtil.WriteAttribute(xw, vprendiag, "vprendiag", "");
            // vprendiagin is written from its BigInteger value. A value such as 123, which
            // Validate would report, is still written unchanged.
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(vprendiagin), "vprendiagin", "");
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(vscreen), "vscreen", "");
            // vuidm is written as stored, so leading zeros in the text are kept.
            XmlUtil.WriteAttribute(xw, vuidm, "vuidm", "");
            XmlUtil.WriteAttribute(xw, vobec, "vobec", "");
            XmlUtil.WriteAttribute(xw, vbydl, "vbydl", "");
            XmlUtil.WriteAttribute(xw, vorp, "vorp", "");
            XmlUtil.WriteAttribute(xw, vstaobcm, "vstaobcm", "");
            XmlUtil.WriteAttribute(xw, vvzdelm, "vvzdelm", "");
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(vkzamm), "vkzamm", "");
            XmlUtil.WriteAttribute(xw, vrostav, "vrostav", "");
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(vtytehd), "vtytehd", "");
            // The Date is formatted by XmlConvertAtomic.ToString, the counterpart of the
            // Date.Parse call that reads it back in Deserialize.
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(vdatnarm), "vdatnarm", "");
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(vdatnarmr), "vdatnarmr", "");
            XmlUtil.WriteAttribute(xw, vcetteh, "vcetteh", "");
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(vcettehdv), "vcettehdv", "");
            // vonem1 is an int? and goes to a WriteAttribute overload that takes it without
            // XmlConvertAtomic conversion, unlike the BigInteger attributes.
            XmlUtil.WriteAttribute(xw, vonem1, "vonem1", "");
            XmlUtil.WriteAttribute(xw, vonem1dg, "vonem1dg", "");
            // Same int? path as vonem1; the enumeration 0, 1, 9 is not checked while writing.
            XmlUtil.WriteAttribute(xw, vonem2, "vonem2", "");
            XmlUtil.WriteAttribute(xw, vonem2dg, "vonem2dg", "");
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(vuzkys), "vuzkys", "");
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(vporgra), "vporgra", "");
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(vporpar), "vporpar", "");
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(vposap), "vposap", "");
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(vpoint), "vpoint", "");
            // vveko is written even when Validate would report it; Serialize runs no validation.
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(vveko), "vveko", "");
            // vkzamo is the last attribute, and every list loop below must stay after it.
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(vkzamo), "vkzamo", "");
            // Child element order here must match the read order in Deserialize, which accepts
            // only this order.
            if (vduvvys != null)
            foreach (var item in vduvvys)
            XmlUtil.WriteSerializableElement(xw, item, "vduvvys", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv");
            // An empty list writes no elements, so its name is absent from the output. For vlek,
            // writing an empty list gives XML that ValidateVlek reports as Required once it has
            // been read back.
            if (vmetoda != null)
            foreach (var item in vmetoda)
            XmlUtil.WriteSerializableElement(xw, item, "vmetoda", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv");
            if (vvysetr != null)
            foreach (var item in vvysetr)
            XmlUtil.WriteSerializableElement(xw, item, "vvysetr", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv");
            if (vpredne != null)
            foreach (var item in vpredne)
            XmlUtil.WriteSerializableElement(xw, item, "vpredne", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv");
            if (vpostdg != null)
            foreach (var item in vpostdg)
            XmlUtil.WriteSerializableElement(xw, item, "vpostdg", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv");
            if (vvyspost != null)
            foreach (var item in vvyspost)
            XmlUtil.WriteSerializableElement(xw, item, "vvyspost", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv");
            // nrvvr items are nrvvrType objects and go through the same WriteSerializableElement
            // helper as the code-list items, each under the element name nrvvr.
            if (nrvvr != null)
            foreach (var item in nrvvr)
            XmlUtil.WriteSerializableElement(xw, item, "nrvvr", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv");
            // vduvnepr is written after nrvvr and before vlek, which matches the order of the read
            // loops in Deserialize.
            if (vduvnepr != null)
            foreach (var item in vduvnepr)
            XmlUtil.WriteSerializableElement(xw, item, "vduvnepr", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv");
            // vlek is written last, matching its place as the last list read in Deserialize.
            if (vlek != null)
            foreach (var item in vlek)
            XmlUtil.WriteSerializableElement(xw, item, "vlek", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv");
        }

        /// <summary>
        /// Wraps Serialize in an element named after the type. Callers that embed this under
        /// another element name call Serialize directly.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            // The wrapper element is written in the ds_idu_nrvv namespace. The attributes inside
            // it are written with an empty namespace, which matches the MoveToAttribute(name, "")
            // lookups in Deserialize.
            xw.WriteStartElement("nrvsType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv");
            Serialize(xw);
            // Closes the element opened above. This only pairs correctly if Serialize leaves no
            // element of its own open.
            xw.WriteEndElement();
        }

        /// <summary>
        /// Precondition: xr sits on the start tag of the element to read. Problems are handed to
        /// the reader through AddException, and each attribute parse runs inside xr.Try with a
        /// schema line, so a partly valid element still returns an object.
        /// </summary>
        public static nrvsType Deserialize(XmlReaderEx xr)
        {
            {
                // This set lists the attributes that are allowed, despite its name. Keys are
                // "namespace:local" with an empty namespace, which is why each entry starts with
                // ':'.
                var unexpectedAttributes = new System.Collections.Generic.HashSet<string>() { ":vasrepr", ":vprendiag", ":vprendiagin", ":vscreen", ":vuidm", ":vobec", ":vbydl", ":vorp", ":vstaobcm", ":vvzdelm", ":vkzamm", ":vrostav", ":vtytehd", ":vdatnarm", ":vdatnarmr", ":vcetteh", ":vcettehdv", ":vonem1", ":vonem1dg", ":vonem2", ":vonem2dg", ":vuzkys", ":vporgra", ":vporpar", ":vposap", ":vpoint", ":vveko", ":vkzamo" };
                // Visits every attribute once before any value is read. MoveToElement further down
                // returns the reader to the element before the children are read.
                if (xr.MoveToFirstAttribute())
                {
                    // A do-while is used because MoveToFirstAttribute has already placed the
                    // reader on the first attribute.
                    do
                    {
                        // xmlns declarations and xsi:* attributes are always allowed. Anything
                        // else not in the set is recorded on the reader and not thrown, so parsing
                        // goes on.
                        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !unexpectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                            xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 196 });
                    }
                    while (xr.MoveToNextAttribute());
                }
            }

            // The parameterless constructor already creates empty lists. The child-node block
            // below replaces them, so for an empty element the lists are still empty and never
            // null.
            var o = new nrvsType();
            #region Attributes
            // Each attribute is looked up by local name in the empty namespace. When it is
            // missing, the property keeps its constructor value, which is null for every attribute
            // of this type.
            if (xr.MoveToAttribute("vasrepr", ""))
                xr.Try(() => o.vasrepr = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 252);

            // String attributes are stored as read, with no trimming or check. For example, "7"
            // for vprendiag is accepted here and only reported later by ValidateVprendiag.
            if (xr.MoveToAttribute("vprendiag", ""))
                xr.Try(() => o.vprendiag = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 258);

            // ParseBigInteger receives the raw text and decides what it accepts. Facets such as
            // TotalDigits 2 are checked later in Validate, not at this point.
            if (xr.MoveToAttribute("vprendiagin", ""))
                xr.Try(() => o.vprendiagin = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 264);

            // vscreen is parsed the same way as vprendiagin; a three-digit value parses here and
            // fails only in validation.
            if (xr.MoveToAttribute("vscreen", ""))
                xr.Try(() => o.vscreen = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 269);

            // vuidm is read as text and not as a number, so a value such as "012345678" keeps its
            // leading zero.
            if (xr.MoveToAttribute("vuidm", ""))
                xr.Try(() => o.vuidm = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 275);

            // vobec is required, but a missing attribute only leaves the property null here;
            // ValidateVobec reports it later.
            if (xr.MoveToAttribute("vobec", ""))
                xr.Try(() => o.vobec = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 280);

            if (xr.MoveToAttribute("vbydl", ""))
                xr.Try(() => o.vbydl = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 286);

            if (xr.MoveToAttribute("vorp", ""))
                xr.Try(() => o.vorp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 292);

            if (xr.MoveToAttribute("vstaobcm", ""))
                xr.Try(() => o.vstaobcm = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 297);

            if (xr.MoveToAttribute("vvzdelm", ""))
                xr.Try(() => o.vvzdelm = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 303);

            // vkzamm is parsed as an unbounded BigInteger; its two-digit limit is checked only by
            // ValidateVkzamm.
            if (xr.MoveToAttribute("vkzamm", ""))
                xr.Try(() => o.vkzamm = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 309);

            if (xr.MoveToAttribute("vrostav", ""))
                xr.Try(() => o.vrostav = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 315);

            // A vtytehd of 60 parses fine here and is reported only later, by ValidateVtytehd, as
            // above MaxInclusive 47.
            if (xr.MoveToAttribute("vtytehd", ""))
                xr.Try(() => o.vtytehd = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 321);

            // Invalid dates stay null. ValidateVdatnarm checks nothing, so the date is only ever
            // checked by this parse.
            if (xr.MoveToAttribute("vdatnarm", ""))
                xr.Try(() => o.vdatnarm = AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 326);

            // vdatnarmr is read independently of vdatnarm; nothing in this method checks that the
            // year agrees with the full date.
            if (xr.MoveToAttribute("vdatnarmr", ""))
                xr.Try(() => o.vdatnarmr = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 331);

            // vcetteh is a required attribute read as text; when it is absent the property stays
            // null.
            if (xr.MoveToAttribute("vcetteh", ""))
                xr.Try(() => o.vcetteh = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 336);

            if (xr.MoveToAttribute("vcettehdv", ""))
                xr.Try(() => o.vcettehdv = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 342);

            // vonem1 and vonem2 are read as int and not BigInteger, so a value outside the Int32
            // range fails here and not in validation.
            if (xr.MoveToAttribute("vonem1", ""))
                xr.Try(() => o.vonem1 = XmlConvert.ToInt32(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 348);

            // vonem1dg is read whether or not vonem1 is present; no rule in this code ties the two
            // together.
            if (xr.MoveToAttribute("vonem1dg", ""))
                xr.Try(() => o.vonem1dg = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 354);

            if (xr.MoveToAttribute("vonem2", ""))
                xr.Try(() => o.vonem2 = XmlConvert.ToInt32(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 360);

            if (xr.MoveToAttribute("vonem2dg", ""))
                xr.Try(() => o.vonem2dg = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 366);

            // vuzkys, vposap and vpoint are parsed as BigInteger even though Validate allows them
            // only a single digit.
            if (xr.MoveToAttribute("vuzkys", ""))
                xr.Try(() => o.vuzkys = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 372);

            if (xr.MoveToAttribute("vporgra", ""))
                xr.Try(() => o.vporgra = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 378);

            if (xr.MoveToAttribute("vporpar", ""))
                xr.Try(() => o.vporpar = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 383);

            if (xr.MoveToAttribute("vposap", ""))
                xr.Try(() => o.vposap = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 388);

            if (xr.MoveToAttribute("vpoint", ""))
                xr.Try(() => o.vpoint = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 393);

            // vveko is required; when it is absent no exception is recorded here, and the null is
            // reported by ValidateVveko.
            if (xr.MoveToAttribute("vveko", ""))
                xr.Try(() => o.vveko = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 398);

            // The XsdLineNr values passed to Try match the ones the Validate methods use for the
            // same attribute, so read errors and validation errors point to the same schema line.
            if (xr.MoveToAttribute("vkzamo", ""))
                xr.Try(() => o.vkzamo = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 403);
            #endregion

            // MoveToElement returns from whichever attribute was visited last. IsEmptyElement and
            // Depth below must be read on the element itself and not on an attribute.
            xr.MoveToElement();
            // A self-closing <nrvsType/> has no child nodes and no end tag. Calling Read here
            // would consume the next sibling.
            if (!xr.IsEmptyElement)
            {
                // Depth of the nrvsType start tag. The skip loop below uses it to stop on the
                // matching end tag.
                var depth = xr.Depth;
                // ObjectParsingStart is called before the children are read in both branches, and
                // ObjectParsingEnd after the final Read, so each object is bracketed once on the
                // reader.
                xr.ObjectParsingStart(o);
                // Children must come in schema order: each list loop takes only consecutive
                // elements with its own name, so an out-of-order child stops all later lists and
                // counts as unexpected.
                xr.Read(); // move to node behind <nrvsType>
                #region Child Nodes
                // Each list is filled into a fresh local list that has no handler, and then
                // assigned through the setter. The items are reparented in one pass, and no
                // per-item NotifyListener calls happen while reading.
                var l_vduvvys = new BindingList<polozkaCiselnikaType>();
                while (polozkaCiselnikaType.CanDeserialize(xr, "vduvvys", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv")) l_vduvvys.Add(polozkaCiselnikaType.Deserialize(xr));
                // This replaces the empty list made by the constructor. The old list keeps its
                // handler but is no longer referenced through the property.
                o.vduvvys = l_vduvvys;
                var l_vmetoda = new BindingList<polozkaCiselnikaType>();
                while (polozkaCiselnikaType.CanDeserialize(xr, "vmetoda", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv")) l_vmetoda.Add(polozkaCiselnikaType.Deserialize(xr));
                // vmetoda follows vduvvys; a vmetoda element that comes before any vduvvys simply
                // leaves l_vduvvys empty.
                o.vmetoda = l_vmetoda;
                var l_vvysetr = new BindingList<polozkaCiselnikaType>();
                while (polozkaCiselnikaType.CanDeserialize(xr, "vvysetr", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv")) l_vvysetr.Add(polozkaCiselnikaType.Deserialize(xr));
                o.vvysetr = l_vvysetr;
                var l_vpredne = new BindingList<polozkaCiselnikaType>();
                while (polozkaCiselnikaType.CanDeserialize(xr, "vpredne", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv")) l_vpredne.Add(polozkaCiselnikaType.Deserialize(xr));
                o.vpredne = l_vpredne;
                var l_vpostdg = new BindingList<polozkaCiselnikaType>();
                while (polozkaCiselnikaType.CanDeserialize(xr, "vpostdg", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv")) l_vpostdg.Add(polozkaCiselnikaType.Deserialize(xr));
                o.vpostdg = l_vpostdg;
                var l_vvyspost = new BindingList<polozkaCiselnikaType>();
                while (polozkaCiselnikaType.CanDeserialize(xr, "vvyspost", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv")) l_vvyspost.Add(polozkaCiselnikaType.Deserialize(xr));
                o.vvyspost = l_vvyspost;
                // nrvvr entries are read by nrvvrType's own CanDeserialize and Deserialize. Each
                // Deserialize call leaves the reader on the next sibling, which keeps the while
                // test moving forward.
                var l_nrvvr = new BindingList<nrvvrType>();
                while (nrvvrType.CanDeserialize(xr, "nrvvr", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv")) l_nrvvr.Add(nrvvrType.Deserialize(xr));
                o.nrvvr = l_nrvvr;
                var l_vduvnepr = new BindingList<polozkaCiselnikaType>();
                while (polozkaCiselnikaType.CanDeserialize(xr, "vduvnepr", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv")) l_vduvnepr.Add(polozkaCiselnikaType.Deserialize(xr));
                o.vduvnepr = l_vduvnepr;
                // vlek is read last. A document with no vlek elements leaves an empty list here,
                // which ValidateVlek then reports.
                var l_vlek = new BindingList<vlekType>();
                while (vlekType.CanDeserialize(xr, "vlek", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv")) l_vlek.Add(vlekType.Deserialize(xr));
                o.vlek = l_vlek;
                // Anything left before the end tag is reported once. The loop then skips up to the
                // end tag at the starting depth, so the caller's reader position stays in step.
                if (xr.NodeType != XmlNodeType.EndElement) 
                {
                    // The exception is built from the reader at its current node, so it describes
                    // the first child that did not fit any list loop.
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 196 });
                    while (xr.Read() && xr.Depth != depth) ;
                }
                #endregion
            }
            else
                xr.ObjectParsingStart(o);

            // Moves past </nrvsType>, or past the empty element, so the caller sits on the next
            // sibling.
            xr.Read();
            // ObjectParsingEnd comes after the final Read, so at that point the reader is already
            // past this element.
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Tests the current node only and does not move the reader. A parent type can use it to
        /// decide whether the next child is an nrvsType element before it calls Deserialize.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // NodeType is checked so that an end tag with the same name is not taken for a new
            // element.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
#pragma warning disable 1591 // Missing XML Comment

        /// <summary>
        /// The OnBeforeValidate and final ctx.Validate calls are skipped when a derived type's
        /// Validate calls this. The derived type then makes those calls once for the whole object.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // OnBeforeValidate receives the path and the anonymous flag given by the caller,
            // before any list or attribute is checked.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            #region Children
            // Lists are validated first and attributes after them, so violations for child items
            // are added before violations for attributes.
            ValidateVduvvys(ctx, path);
            ValidateVmetoda(ctx, path);
            ValidateVvysetr(ctx, path);
            ValidateVpredne(ctx, path);
            ValidateVpostdg(ctx, path);
            ValidateVvyspost(ctx, path);
            // nrvvr is validated between the code-list collections, in the same position it holds
            // in Serialize.
            ValidateNrvvr(ctx, path);
            ValidateVduvnepr(ctx, path);
            // vlek is the only list call that can add a violation for the list itself, namely
            // Required when it is null or empty.
            ValidateVlek(ctx, path);
            // Attribute validators append [@name] to the element path, so path "a" gives
            // "a[@vasrepr]", while a null path gives "[@vasrepr]".
            ValidateVasrepr(ctx, path);
            ValidateVprendiag(ctx, path);
            ValidateVprendiagin(ctx, path);
            ValidateVscreen(ctx, path);
            // The order of these calls follows the attribute order of Serialize; it decides only
            // the order in which violations are added.
            ValidateVuidm(ctx, path);
            ValidateVobec(ctx, path);
            ValidateVbydl(ctx, path);
            ValidateVorp(ctx, path);
            ValidateVstaobcm(ctx, path);
            ValidateVvzdelm(ctx, path);
            ValidateVkzamm(ctx, path);
            ValidateVrostav(ctx, path);
            ValidateVtytehd(ctx, path);
            // ValidateVdatnarm is called like every other attribute validator, even though it adds
            // no violations.
            ValidateVdatnarm(ctx, path);
            ValidateVdatnarmr(ctx, path);
            ValidateVcetteh(ctx, path);
            ValidateVcettehdv(ctx, path);
            // vonem1 and vonem2 are checked against an enumeration, while most numeric attributes
            // use range or digit-count facets.
            ValidateVonem1(ctx, path);
            ValidateVonem1dg(ctx, path);
            ValidateVonem2(ctx, path);
            ValidateVonem2dg(ctx, path);
            ValidateVuzkys(ctx, path);
            ValidateVporgra(ctx, path);
            ValidateVporpar(ctx, path);
            ValidateVposap(ctx, path);
            ValidateVpoint(ctx, path);
            ValidateVveko(ctx, path);
            ValidateVkzamo(ctx, path);
            #endregion

            // ctx.Validate is called after every list and attribute check has run for this object.
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Items are validated with anonymous false and calledFromDerived false, so each item gets
        /// its own OnBeforeValidate and Validate calls on ctx, and it also receives its zero-based
        /// list position as index.
        /// </summary>
        public void ValidateVduvvys(ValidationContext ctx, string path = null)
        {
            // Count() is the LINQ extension over the list. An empty list skips the loop, and since
            // vduvvys is optional, no violation is added for it.
            if (vduvvys != null && vduvvys.Count() > 0)
            {
                var index = 0;
                // The foreach casts each item to IValidatable and calls its Validate with the
                // built path.
                foreach (obvaRel.Xsd.IValidatable item in vduvvys)
                {
                    // Builds a 1-based XPath-like step, for example path "a" and the second item
                    // gives "a/Q{ns}vduvvys[2]". A null path gives a path with no leading slash.
                    item.Validate(ctx, path + (path == null ? "" : "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv}vduvvys[" + (index + 1) + "]", false, false, index);
                    // index counts every item, so the third item is reported as [3] in the path
                    // and passes 2 as its index.
                    ++index;
                }
            }
        }

        /// <summary>
        /// Same per-item walk as ValidateVduvvys, with the step name vmetoda; a null or empty list
        /// adds nothing.
        /// </summary>
        public void ValidateVmetoda(ValidationContext ctx, string path = null)
        {
            if (vmetoda != null && vmetoda.Count() > 0)
            {
                var index = 0;
                foreach (obvaRel.Xsd.IValidatable item in vmetoda)
                {
                    item.Validate(ctx, path + (path == null ? "" : "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv}vmetoda[" + (index + 1) + "]", false, false, index);
                    ++index;
                }
            }
        }

        /// <summary>
        /// Same walk for vvysetr. The path step uses the Q{namespace}name form, so the namespace is
        /// part of every reported path.
        /// </summary>
        public void ValidateVvysetr(ValidationContext ctx, string path = null)
        {
            if (vvysetr != null && vvysetr.Count() > 0)
            {
                var index = 0;
                foreach (obvaRel.Xsd.IValidatable item in vvysetr)
                {
                    item.Validate(ctx, path + (path == null ? "" : "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv}vvysetr[" + (index + 1) + "]", false, false, index);
                    ++index;
                }
            }
        }

        /// <summary>
        /// Same walk for vpredne; no count limit is checked here.
        /// </summary>
        public void ValidateVpredne(ValidationContext ctx, string path = null)
        {
            if (vpredne != null && vpredne.Count() > 0)
            {
                var index = 0;
                foreach (obvaRel.Xsd.IValidatable item in vpredne)
                {
                    item.Validate(ctx, path + (path == null ? "" : "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv}vpredne[" + (index + 1) + "]", false, false, index);
                    ++index;
                }
            }
        }

        /// <summary>
        /// Same walk for vpostdg, with 1-based positions in the path.
        /// </summary>
        public void ValidateVpostdg(ValidationContext ctx, string path = null)
        {
            if (vpostdg != null && vpostdg.Count() > 0)
            {
                var index = 0;
                foreach (obvaRel.Xsd.IValidatable item in vpostdg)
                {
                    item.Validate(ctx, path + (path == null ? "" : "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv}vpostdg[" + (index + 1) + "]", false, false, index);
                    ++index;
                }
            }
        }

        /// <summary>
        /// Same walk for vvyspost; an empty list adds nothing, because the list is optional.
        /// </summary>
        public void ValidateVvyspost(ValidationContext ctx, string path = null)
        {
            if (vvyspost != null && vvyspost.Count() > 0)
            {
                var index = 0;
                foreach (obvaRel.Xsd.IValidatable item in vvyspost)
                {
                    item.Validate(ctx, path + (path == null ? "" : "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv}vvyspost[" + (index + 1) + "]", false, false, index);
                    ++index;
                }
            }
        }

        /// <summary>
        /// nrvvr items are validated like the code-list items. This method checks each entry, and
        /// the limit of eight items from FieldAttribute is not part of it.
        /// </summary>
        public void ValidateNrvvr(ValidationContext ctx, string path = null)
        {
            if (nrvvr != null && nrvvr.Count() > 0)
            {
                var index = 0;
                foreach (obvaRel.Xsd.IValidatable item in nrvvr)
                {
                    item.Validate(ctx, path + (path == null ? "" : "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv}nrvvr[" + (index + 1) + "]", false, false, index);
                    ++index;
                }
            }
        }

        /// <summary>
        /// vduvnepr allows two items in its FieldAttribute; this method validates each item and
        /// adds no violation based on the item count.
        /// </summary>
        public void ValidateVduvnepr(ValidationContext ctx, string path = null)
        {
            if (vduvnepr != null && vduvnepr.Count() > 0)
            {
                var index = 0;
                foreach (obvaRel.Xsd.IValidatable item in vduvnepr)
                {
                    item.Validate(ctx, path + (path == null ? "" : "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv}vduvnepr[" + (index + 1) + "]", false, false, index);
                    ++index;
                }
            }
        }

        /// <summary>
        /// The else branch covers both null and empty. Zero items give one Required violation at
        /// path + "/Q{…}vlek" with no index, and with a null path that violation path starts with a
        /// slash, unlike the item paths.
        /// </summary>
        public void ValidateVlek(ValidationContext ctx, string path = null)
        {
            if (vlek != null && vlek.Count() > 0)
            {
                var index = 0;
                foreach (obvaRel.Xsd.IValidatable item in vlek)
                {
                    item.Validate(ctx, path + (path == null ? "" : "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv}vlek[" + (index + 1) + "]", false, false, index);
                    ++index;
                }
            }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv}vlek", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 245 });
        }

        /// <summary>
        /// BigInteger is compared with int literals through implicit conversion. Example: 10
        /// passes, while 11 and -1 each add exactly one violation.
        /// </summary>
        public void ValidateVasrepr(ValidationContext ctx, string path = null)
        {
            if (vasrepr != null)
            {
                // A value can break at most one of the two bounds, so at most one violation is
                // added.
                if (vasrepr < 0)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vasrepr]", "MinInclusive", "0", vasrepr, vasrepr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 252 });
                if (vasrepr > 10)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vasrepr]", "MaxInclusive", "10", vasrepr, vasrepr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 252 });
            }
        }

        /// <summary>
        /// A null vprendiag counts as absent and adds nothing. An empty string fails, because
        /// ^([0-3])$ needs exactly one character.
        /// </summary>
        public void ValidateVprendiag(ValidationContext ctx, string path = null)
        {
            if (vprendiag != null)
            {
                // The pattern allows exactly one digit from 0 to 3. The Singleline option only
                // affects "." and does not change this match.
                if (!System.Text.RegularExpressions.Regex.IsMatch(vprendiag,@"^([0-3])$", RegexOptions.Singleline))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vprendiag]", "Pattern", "@\"^([0-3])$\"", vprendiag, vprendiag) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 258 });
            }
        }

        /// <summary>
        /// BigInteger.ToString gives plain digits with a leading '-' for negative values, so
        /// stripping the non-digits leaves just the digit count.
        /// </summary>
        public void ValidateVprendiagin(ValidationContext ctx, string path = null)
        {
            if (vprendiagin != null)
            {
                // TotalDigits counts digit characters only, so the minus sign is dropped: -12
                // gives 2 digits and passes, 123 gives 3 and fails.
                if (Regex.Replace(vprendiagin.ToString(), @"\D", string.Empty).Length > 2)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vprendiagin]", "TotalDigits", "2", Regex.Replace(vprendiagin.ToString(), @"\D", string.Empty).Length, vprendiagin) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 264 });
            }
        }

        /// <summary>
        /// vscreen uses the same two-digit count: 99 passes, and 100 reports TotalDigits with
        /// actual length 3.
        /// </summary>
        public void ValidateVscreen(ValidationContext ctx, string path = null)
        {
            if (vscreen != null)
            {
                if (Regex.Replace(vscreen.ToString(), @"\D", string.Empty).Length > 2)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vscreen]", "TotalDigits", "2", Regex.Replace(vscreen.ToString(), @"\D", string.Empty).Length, vscreen) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 269 });
            }
        }

        /// <summary>
        /// Null passes. Eight digits fail and eleven digits fail, and the violation reports the
        /// stored text as the value.
        /// </summary>
        public void ValidateVuidm(ValidationContext ctx, string path = null)
        {
            if (vuidm != null)
            {
                // Requires 9 or 10 ASCII digits; separators such as '/' are rejected.
                if (!System.Text.RegularExpressions.Regex.IsMatch(vuidm,@"^([0-9]{9,10})$", RegexOptions.Singleline))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vuidm]", "Pattern", "@\"^([0-9]{9,10})$\"", vuidm, vuidm) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 275 });
            }
        }

        public void ValidateVobec(ValidationContext ctx, string path = null)
        {
            if (vobec != null)
            {
                // Six digits with an optional leading minus, for example "-123456". This attribute
                // is required, so null is also a violation.
                if (!System.Text.RegularExpressions.Regex.IsMatch(vobec,@"^(-?[0-9]{6})$", RegexOptions.Singleline))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vobec]", "Pattern", "@\"^(-?[0-9]{6})$\"", vobec, vobec) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 280 });
            }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vobec]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 280 });
        }

        /// <summary>
        /// Length counts UTF-16 code units, so "12345" passes MaxLength 5 and "123456" fails. The
        /// DataAnnotations MaxLength(5) on the property sets the same upper bound.
        /// </summary>
        public void ValidateVbydl(ValidationContext ctx, string path = null)
        {
            if (vbydl != null)
            {
                // An empty string fails MinLength here, while null counts as absent and passes.
                if (vbydl.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vbydl]", "MinLength", "1", vbydl.Length, vbydl) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 286 });
                // This check and the MinLength check cannot both fire, because a non-null string
                // is below 1, above 5 or within the range.
                if (vbydl.Length > 5)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vbydl]", "MaxLength", "5", vbydl.Length, vbydl) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 286 });
            }
        }

        /// <summary>
        /// Four digits with an optional minus, so "0123" and "-0123" pass and "123" fails.
        /// </summary>
        public void ValidateVorp(ValidationContext ctx, string path = null)
        {
            if (vorp != null)
            {
                if (!System.Text.RegularExpressions.Regex.IsMatch(vorp,@"^(-?[0-9]{4})$", RegexOptions.Singleline))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vorp]", "Pattern", "@\"^(-?[0-9]{4})$\"", vorp, vorp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 292 });
            }
        }

        /// <summary>
        /// Same length check as vbydl, with an upper bound of 3: "ABC" passes and "ABCD" fails.
        /// </summary>
        public void ValidateVstaobcm(ValidationContext ctx, string path = null)
        {
            if (vstaobcm != null)
            {
                if (vstaobcm.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vstaobcm]", "MinLength", "1", vstaobcm.Length, vstaobcm) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 297 });
                if (vstaobcm.Length > 3)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vstaobcm]", "MaxLength", "3", vstaobcm.Length, vstaobcm) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 297 });
            }
        }

        /// <summary>
        /// Exactly one digit from 1 to 9, so "0" and "10" both fail.
        /// </summary>
        public void ValidateVvzdelm(ValidationContext ctx, string path = null)
        {
            if (vvzdelm != null)
            {
                if (!System.Text.RegularExpressions.Regex.IsMatch(vvzdelm,@"^([1-9])$", RegexOptions.Singleline))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vvzdelm]", "Pattern", "@\"^([1-9])$\"", vvzdelm, vvzdelm) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 303 });
            }
        }

        /// <summary>
        /// Two-digit count on the BigInteger text, so -99 passes and 100 fails.
        /// </summary>
        public void ValidateVkzamm(ValidationContext ctx, string path = null)
        {
            if (vkzamm != null)
            {
                if (Regex.Replace(vkzamm.ToString(), @"\D", string.Empty).Length > 2)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vkzamm]", "TotalDigits", "2", Regex.Replace(vkzamm.ToString(), @"\D", string.Empty).Length, vkzamm) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 309 });
            }
        }

        /// <summary>
        /// One digit from 0 to 5; "6" fails, and so does "05" because it has two characters.
        /// </summary>
        public void ValidateVrostav(ValidationContext ctx, string path = null)
        {
            if (vrostav != null)
            {
                if (!System.Text.RegularExpressions.Regex.IsMatch(vrostav,@"^([0-5])$", RegexOptions.Singleline))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vrostav]", "Pattern", "@\"^([0-5])$\"", vrostav, vrostav) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 315 });
            }
        }

        /// <summary>
        /// Negative weeks add MinInclusive and values over 47 add MaxInclusive; the two checks
        /// cannot both fire.
        /// </summary>
        public void ValidateVtytehd(ValidationContext ctx, string path = null)
        {
            if (vtytehd != null)
            {
                if (vtytehd < 0)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vtytehd]", "MinInclusive", "0", vtytehd, vtytehd) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 321 });
                // Range is 0 to 47 inclusive, so 47 passes and 48 fails.
                if (vtytehd > 47)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vtytehd]", "MaxInclusive", "47", vtytehd, vtytehd) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 321 });
            }
        }

        public void ValidateVdatnarm(ValidationContext ctx, string path = null)
        {
            // Date carries no facets in the schema, so a non-null value is never checked further.
            if (vdatnarm != null)
            {
            }
        }

        /// <summary>
        /// Only the digits of the year are counted, so -2024 also passes, because the minus is
        /// stripped.
        /// </summary>
        public void ValidateVdatnarmr(ValidationContext ctx, string path = null)
        {
            if (vdatnarmr != null)
            {
                // Up to 4 digits, so 2024 passes and 12345 fails; the year's value itself is not
                // range-checked.
                if (Regex.Replace(vdatnarmr.ToString(), @"\D", string.Empty).Length > 4)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vdatnarmr]", "TotalDigits", "4", Regex.Replace(vdatnarmr.ToString(), @"\D", string.Empty).Length, vdatnarmr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 331 });
            }
        }

        /// <summary>
        /// vcetteh is required and must be one digit from 1 to 9: null adds Required and "0" adds
        /// Pattern.
        /// </summary>
        public void ValidateVcetteh(ValidationContext ctx, string path = null)
        {
            if (vcetteh != null)
            {
                if (!System.Text.RegularExpressions.Regex.IsMatch(vcetteh,@"^([1-9])$", RegexOptions.Singleline))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vcetteh]", "Pattern", "@\"^([1-9])$\"", vcetteh, vcetteh) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 336 });
            }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vcetteh]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 336 });
        }

        /// <summary>
        /// Two-digit count like vscreen: 10 passes and 100 fails.
        /// </summary>
        public void ValidateVcettehdv(ValidationContext ctx, string path = null)
        {
            if (vcettehdv != null)
            {
                if (Regex.Replace(vcettehdv.ToString(), @"\D", string.Empty).Length > 2)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vcettehdv]", "TotalDigits", "2", Regex.Replace(vcettehdv.ToString(), @"\D", string.Empty).Length, vcettehdv) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 342 });
            }
        }

        /// <summary>
        /// ""+vonem1 turns the int into its decimal text, so 9 becomes "9" and matches, while 2 and
        /// -1 each add an Enumeration violation.
        /// </summary>
        public void ValidateVonem1(ValidationContext ctx, string path = null)
        {
            if (vonem1 != null)
            {
                // The enumeration is checked by turning the int into a string, so for example 1
                // matches "1". Leading zeros never reach this check because the value is already
                // an int.
                if (!(new [] {@"0", @"1", @"9"}).Contains(""+vonem1))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vonem1]", "Enumeration", "new []{\"0\", \"1\", \"9\"}", vonem1, vonem1) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 348 });
            }
        }

        /// <summary>
        /// vonem1dg must have 1 to 5 characters; its value is not compared with vonem1.
        /// </summary>
        public void ValidateVonem1dg(ValidationContext ctx, string path = null)
        {
            if (vonem1dg != null)
            {
                if (vonem1dg.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vonem1dg]", "MinLength", "1", vonem1dg.Length, vonem1dg) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 354 });
                if (vonem1dg.Length > 5)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vonem1dg]", "MaxLength", "5", vonem1dg.Length, vonem1dg) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 354 });
            }
        }

        /// <summary>
        /// Same enumeration test as vonem1, with the same allowed texts 0, 1 and 9.
        /// </summary>
        public void ValidateVonem2(ValidationContext ctx, string path = null)
        {
            if (vonem2 != null)
            {
                if (!(new [] {@"0", @"1", @"9"}).Contains(""+vonem2))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vonem2]", "Enumeration", "new []{\"0\", \"1\", \"9\"}", vonem2, vonem2) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 360 });
            }
        }

        /// <summary>
        /// Same 1 to 5 length bounds as vonem1dg; an empty string adds MinLength.
        /// </summary>
        public void ValidateVonem2dg(ValidationContext ctx, string path = null)
        {
            if (vonem2dg != null)
            {
                if (vonem2dg.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vonem2dg]", "MinLength", "1", vonem2dg.Length, vonem2dg) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 366 });
                if (vonem2dg.Length > 5)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vonem2dg]", "MaxLength", "5", vonem2dg.Length, vonem2dg) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 366 });
            }
        }

        /// <summary>
        /// vuzkys, vposap and vpoint share the TotalDigits 1 rule, and only vuzkys's method is
        /// annotated with examples.
        /// </summary>
        public void ValidateVuzkys(ValidationContext ctx, string path = null)
        {
            if (vuzkys != null)
            {
                // TotalDigits 1 allows 0 to 9 and -9 to -1; 10 fails. Negative values get through
                // this check.
                if (Regex.Replace(vuzkys.ToString(), @"\D", string.Empty).Length > 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vuzkys]", "TotalDigits", "1", Regex.Replace(vuzkys.ToString(), @"\D", string.Empty).Length, vuzkys) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 372 });
            }
        }

        /// <summary>
        /// The two bounds are checked separately, so 21 adds only MaxInclusive.
        /// </summary>
        public void ValidateVporgra(ValidationContext ctx, string path = null)
        {
            if (vporgra != null)
            {
                if (vporgra < 0)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vporgra]", "MinInclusive", "0", vporgra, vporgra) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 378 });
                // Range is 0 to 20 inclusive for both gravidity and parity order.
                if (vporgra > 20)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vporgra]", "MaxInclusive", "20", vporgra, vporgra) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 378 });
            }
        }

        /// <summary>
        /// Same 0 to 20 range as vporgra; 20 passes and 21 fails.
        /// </summary>
        public void ValidateVporpar(ValidationContext ctx, string path = null)
        {
            if (vporpar != null)
            {
                if (vporpar < 0)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vporpar]", "MinInclusive", "0", vporpar, vporpar) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 383 });
                if (vporpar > 20)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vporpar]", "MaxInclusive", "20", vporpar, vporpar) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 383 });
            }
        }

        /// <summary>
        /// One digit: 9 passes and 10 fails, and -9 also passes, because only digits are counted.
        /// </summary>
        public void ValidateVposap(ValidationContext ctx, string path = null)
        {
            if (vposap != null)
            {
                if (Regex.Replace(vposap.ToString(), @"\D", string.Empty).Length > 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vposap]", "TotalDigits", "1", Regex.Replace(vposap.ToString(), @"\D", string.Empty).Length, vposap) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 388 });
            }
        }

        /// <summary>
        /// Same single-digit rule as vposap; null adds nothing, because vpoint is optional.
        /// </summary>
        public void ValidateVpoint(ValidationContext ctx, string path = null)
        {
            if (vpoint != null)
            {
                if (Regex.Replace(vpoint.ToString(), @"\D", string.Empty).Length > 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vpoint]", "TotalDigits", "1", Regex.Replace(vpoint.ToString(), @"\D", string.Empty).Length, vpoint) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 393 });
            }
        }

        /// <summary>
        /// vveko is required: null adds Required, 100 adds TotalDigits with actual length 3, and 99
        /// passes.
        /// </summary>
        public void ValidateVveko(ValidationContext ctx, string path = null)
        {
            if (vveko != null)
            {
                if (Regex.Replace(vveko.ToString(), @"\D", string.Empty).Length > 2)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vveko]", "TotalDigits", "2", Regex.Replace(vveko.ToString(), @"\D", string.Empty).Length, vveko) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 398 });
            }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vveko]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 398 });
        }

        /// <summary>
        /// Same two-digit count as vkzamm; null adds nothing, because vkzamo is optional.
        /// </summary>
        public void ValidateVkzamo(ValidationContext ctx, string path = null)
        {
            if (vkzamo != null)
            {
                if (Regex.Replace(vkzamo.ToString(), @"\D", string.Empty).Length > 2)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vkzamo]", "TotalDigits", "2", Regex.Replace(vkzamo.ToString(), @"\D", string.Empty).Length, vkzamo) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", XsdLineNr = 403 });
            }
        }
        #pragma warning restore 1591 // Missing XML Comment

        /// <summary>Not mapped</summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
        
        /// <summary>Not mapped</summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            // There is no setter, so callers change the returned object in place, and every later
            // get returns that same instance.
            get
            {
                // Created on first access, so reading AccessControl never returns null.
                if (_AccessControl == null)
                    _AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                
                return _AccessControl;
            }
        }

        /// <summary>
        /// Backing field, null until AccessControl is first read.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        /// <summary>Not mapped</summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            // Same lazy creation as AccessControl, but in its own field, so the two properties
            // never return the same instance.
            get
            {
                if (_AccessControlPrev == null)
                    _AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                
                return _AccessControlPrev;
            }
        }

        /// <summary>
        /// Backing field, null until AccessControlPrev is first read.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// ActionKind selects insert, update or delete only on list paths. Scalar paths assign
        /// action.Value._choice_0 without looking at ActionKind, so any action on a scalar path
        /// sets that value.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            // Dispatches on the element name one character at a time instead of comparing whole
            // strings. Each branch checks the exact length, so "vonem1" and "vonem1dg" go to
            // different branches. A path that matches no branch is ignored. A null path is treated
            // as empty.
            var p = action.Path ?? "";
            {
            // Every name except nrvvr starts with 'v'; the nrvvr check is the else-branch of this
            // test at the end.
            if (p.Length>=1 && p[0]=='v')
            {
            // A second character 'd' covers vduvvys, vduvnepr and vdatnarm, and the third
            // character then separates them.
            if (p.Length>=2 && p[1]=='d') // vduvvys/vduvnepr/vdatnarm
            {
            // 'u' and 'v' at positions 2 and 3 leave vduvvys and vduvnepr, which differ in length,
            // 7 against 8.
            if (p.Length>=4 && p[2]=='u' && p[3]=='v') // vduvvys/vduvnepr
            {
            if (p.Length==7 && p[4]=='v' && p[5]=='y' && p[6]=='s') // vduvvys
            {
            // The inserted values come from action.GetValues as polozkaCiselnikaType objects and
            // are appended after the existing items.
            if (action.ActionKind == "insert")
            {
            this.vduvvys.AddRange(action.GetValues<polozkaCiselnikaType>());
            }
            else if (action.ActionKind == "update")
            {
            // Update actions are applied through the child blocks to the item of vduvvys found by
            // the action's key.
            UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, this.vduvvys.GetValue(action.Key, x => ""+x.kod));
            }
            else if (action.ActionKind == "delete")
            {
            // Removes by code-list key; kod is turned into a string so that it can be compared
            // with action.Key. If no entry matches, Remove gets whatever GetValue returns for a
            // miss.
            var item = this.vduvvys.GetValue(action.Key, x => ""+x.kod);
            // When the item is found, BindingList.Remove raises ListChanged with ItemDeleted. The
            // setter's handler forwards that to NotifyListener and does not touch __Parent.
            this.vduvvys.Remove(item);
            }
            }
            else if (p.Length==8 && p[4]=='n' && p[5]=='e' && p[6]=='p' && p[7]=='r') // vduvnepr
            {
            if (action.ActionKind == "insert")
            {
            // Insert for vduvnepr adds to the list without checking its two-item limit; only
            // Validate and the attributes carry that limit.
            this.vduvnepr.AddRange(action.GetValues<polozkaCiselnikaType>());
            }
            else if (action.ActionKind == "update")
            {
            UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, this.vduvnepr.GetValue(action.Key, x => ""+x.kod));
            }
            else if (action.ActionKind == "delete")
            {
            var item = this.vduvnepr.GetValue(action.Key, x => ""+x.kod);
            this.vduvnepr.Remove(item);
            }
            }
            }
            else if (p.Length>=8 && p[2]=='a' && p[3]=='t' && p[4]=='n' && p[5]=='a' && p[6]=='r' && p[7]=='m') // vdatnarm
            {
            // Length 8 is vdatnarm itself, and a ninth character 'r' selects vdatnarmr; any other
            // length falls through without a change.
            if (p.Length==8) // vdatnarm/.
            {
            // Assigned through the property setter, which raises PropertyChanged only if the new
            // date differs from the stored one.
            this.vdatnarm = action.Value._choice_0.DateValue;
            }
            else if (p.Length==9 && p[8]=='r') // vdatnarmr/.
            {
            // IntegerValue goes straight into the BigInteger? property. TotalDigits is not checked
            // here, only by a later Validate.
            this.vdatnarmr = action.Value._choice_0.IntegerValue;
            }
            }
            }
            else if (p.Length==7 && p[1]=='m' && p[2]=='e' && p[3]=='t' && p[4]=='o' && p[5]=='d' && p[6]=='a') // vmetoda/.
            {
            // vmetoda is keyed by the text of kod, like the other code-list lists, so update and
            // delete use the same key that GetActions produced.
            if (action.ActionKind == "insert")
            {
            this.vmetoda.AddRange(action.GetValues<polozkaCiselnikaType>());
            }
            else if (action.ActionKind == "update")
            {
            UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, this.vmetoda.GetValue(action.Key, x => ""+x.kod));
            }
            else if (action.ActionKind == "delete")
            {
            var item = this.vmetoda.GetValue(action.Key, x => ""+x.kod);
            this.vmetoda.Remove(item);
            }
            }
            else if (p.Length>=2 && p[1]=='v') // vvysetr/vvyspost/vvzdelm/vveko
            {
            // 'y' and 's' at positions 2 and 3 separate vvysetr and vvyspost from vvzdelm and
            // vveko, and the lengths 7 and 8 then pick one of the two.
            if (p.Length>=4 && p[2]=='y' && p[3]=='s') // vvysetr/vvyspost
            {
            if (p.Length==7 && p[4]=='e' && p[5]=='t' && p[6]=='r') // vvysetr
            {
            if (action.ActionKind == "insert")
            {
            this.vvysetr.AddRange(action.GetValues<polozkaCiselnikaType>());
            }
            else if (action.ActionKind == "update")
            {
            UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, this.vvysetr.GetValue(action.Key, x => ""+x.kod));
            }
            else if (action.ActionKind == "delete")
            {
            var item = this.vvysetr.GetValue(action.Key, x => ""+x.kod);
            this.vvysetr.Remove(item);
            }
            }
            else if (p.Length==8 && p[4]=='p' && p[5]=='o' && p[6]=='s' && p[7]=='t') // vvyspost
            {
            if (action.ActionKind == "insert")
            {
            this.vvyspost.AddRange(action.GetValues<polozkaCiselnikaType>());
            }
            else if (action.ActionKind == "update")
            {
            UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, this.vvyspost.GetValue(action.Key, x => ""+x.kod));
            }
            else if (action.ActionKind == "delete")
            {
            var item = this.vvyspost.GetValue(action.Key, x => ""+x.kod);
            this.vvyspost.Remove(item);
            }
            }
            }
            else if (p.Length==7 && p[2]=='z' && p[3]=='d' && p[4]=='e' && p[5]=='l' && p[6]=='m') // vvzdelm
            {
            // StringValue is stored without the ^([1-9])$ check; an invalid value is reported only
            // when Validate runs.
            this.vvzdelm = action.Value._choice_0.StringValue;
            }
            else if (p.Length==5 && p[2]=='e' && p[3]=='k' && p[4]=='o') // vveko
            {
            // Reads .Value directly, so an action that clears vveko throws
            // InvalidOperationException instead of setting null; every other scalar path casts and
            // keeps null.
            this.vveko = action.Value._choice_0.IntegerValue.Value;
            }
            }
            else if (p.Length>=2 && p[1]=='p') // vpredne/vprendiag/vpostdg/vposap/vporgra/vporpar/vpoint
            {
            // 'r' and 'e' pick vpredne, vprendiag and vprendiagin, which then differ by length and
            // by the fifth character.
            if (p.Length>=4 && p[2]=='r' && p[3]=='e') // vpredne/vprendiag
            {
            if (p.Length==7 && p[4]=='d' && p[5]=='n' && p[6]=='e') // vpredne
            {
            if (action.ActionKind == "insert")
            {
            this.vpredne.AddRange(action.GetValues<polozkaCiselnikaType>());
            }
            else if (action.ActionKind == "update")
            {
            UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, this.vpredne.GetValue(action.Key, x => ""+x.kod));
            }
            else if (action.ActionKind == "delete")
            {
            var item = this.vpredne.GetValue(action.Key, x => ""+x.kod);
            this.vpredne.Remove(item);
            }
            }
            else if (p.Length>=9 && p[4]=='n' && p[5]=='d' && p[6]=='i' && p[7]=='a' && p[8]=='g') // vprendiag
            {
            // vprendiag has length 9 and vprendiagin has length 11. Both start with the same nine
            // characters, so the length test decides between them.
            if (p.Length==9) // vprendiag/.
            {
            // The text is stored as given; the one-digit pattern is applied later, by
            // ValidateVprendiag.
            this.vprendiag = action.Value._choice_0.StringValue;
            }
            else if (p.Length==11 && p[9]=='i' && p[10]=='n')
            {
            this.vprendiagin = action.Value._choice_0.IntegerValue;
            }
            }
            }
            else if (p.Length>=3 && p[2]=='o') // vpostdg/vposap/vporgra/vporpar/vpoint
            {
            // A fourth character 's' picks vpostdg or vposap, 'r' picks vporgra or vporpar, and
            // 'i' picks vpoint.
            if (p.Length>=4 && p[3]=='s') // vpostdg/vposap
            {
            if (p.Length==7 && p[4]=='t' && p[5]=='d' && p[6]=='g') // vpostdg
            {
            if (action.ActionKind == "insert")
            {
            this.vpostdg.AddRange(action.GetValues<polozkaCiselnikaType>());
            }
            else if (action.ActionKind == "update")
            {
            UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, this.vpostdg.GetValue(action.Key, x => ""+x.kod));
            }
            else if (action.ActionKind == "delete")
            {
            var item = this.vpostdg.GetValue(action.Key, x => ""+x.kod);
            this.vpostdg.Remove(item);
            }
            }
            else if (p.Length==6 && p[4]=='a' && p[5]=='p') // vposap/.
            {
            this.vposap = action.Value._choice_0.IntegerValue;
            }
            }
            else if (p.Length>=4 && p[3]=='r') // vporgra/vporpar
            {
            // vporgra and vporpar both have length 7 and differ only from the fifth character on.
            if (p.Length==7 && p[4]=='g' && p[5]=='r' && p[6]=='a') // vporgra/.
            {
            this.vporgra = action.Value._choice_0.IntegerValue;
            }
            else if (p.Length==7 && p[4]=='p' && p[5]=='a' && p[6]=='r') // vporpar/.
            {
            this.vporpar = action.Value._choice_0.IntegerValue;
            }
            }
            else if (p.Length==6 && p[3]=='i' && p[4]=='n' && p[5]=='t') // vpoint/.
            {
            this.vpoint = action.Value._choice_0.IntegerValue;
            }
            }
            }
            else if (p.Length==4 && p[1]=='l' && p[2]=='e' && p[3]=='k') // vlek/.
            {
            // A vlek insert takes vlekType values from the action and appends them to the list.
            if (action.ActionKind == "insert")
            {
            this.vlek.AddRange(action.GetValues<vlekType>());
            }
            else if (action.ActionKind == "update")
            {
            // The key selector maps a null kod to "", so an item without a kod is addressed by an
            // empty key.
            UtilIVersioned.ApplyChanges<vlekType>(action.ChildBlocks, this.vlek.GetValue(action.Key, x => x.kod ?? ""));
            }
            else if (action.ActionKind == "delete")
            {
            // vlek is keyed by a string kod, with null mapped to "", the same selector GetActions
            // uses at 1153, so insert and delete keys match.
            var item = this.vlek.GetValue(action.Key, x => x.kod ?? "");
            this.vlek.Remove(item);
            }
            }
            else if (p.Length==7 && p[1]=='a' && p[2]=='s' && p[3]=='r' && p[4]=='e' && p[5]=='p' && p[6]=='r') // vasrepr/.
            {
            // The 0 to 10 range of vasrepr is not applied here; a later Validate reports values
            // outside it.
            this.vasrepr = action.Value._choice_0.IntegerValue;
            }
            else if (p.Length>=2 && p[1]=='s') // vscreen/vstaobcm
            {
            // vscreen and vstaobcm share the 's' and differ in length, 7 against 8.
            if (p.Length==7 && p[2]=='c' && p[3]=='r' && p[4]=='e' && p[5]=='e' && p[6]=='n') // vscreen/.
            {
            this.vscreen = action.Value._choice_0.IntegerValue;
            }
            else if (p.Length==8 && p[2]=='t' && p[3]=='a' && p[4]=='o' && p[5]=='b' && p[6]=='c' && p[7]=='m') // vstaobcm/.
            {
            this.vstaobcm = action.Value._choice_0.StringValue;
            }
            }
            else if (p.Length>=2 && p[1]=='u') // vuidm/vuzkys
            {
            // vuidm is stored as given, and the 9 or 10 digit pattern is checked only by Validate.
            if (p.Length==5 && p[2]=='i' && p[3]=='d' && p[4]=='m') // vuidm/.
            {
            this.vuidm = action.Value._choice_0.StringValue;
            }
            else if (p.Length==6 && p[2]=='z' && p[3]=='k' && p[4]=='y' && p[5]=='s') // vuzkys/.
            {
            this.vuzkys = action.Value._choice_0.IntegerValue;
            }
            }
            else if (p.Length>=2 && p[1]=='o') // vobec/vorp/vonem1/vonem2
            {
            // The action value for vobec is stored without the six-digit check.
            if (p.Length==5 && p[2]=='b' && p[3]=='e' && p[4]=='c') // vobec/.
            {
            this.vobec = action.Value._choice_0.StringValue;
            }
            else if (p.Length==4 && p[2]=='r' && p[3]=='p') // vorp/.
            {
            this.vorp = action.Value._choice_0.StringValue;
            }
            else if (p.Length>=5 && p[2]=='n' && p[3]=='e' && p[4]=='m') // vonem1/vonem2
            {
            // Position 5 holds '1' or '2'. Length 6 then means the int value, and length 8 ending
            // in 'dg' means the diagnosis text.
            if (p.Length>=6 && p[5]=='1') // vonem1/.
            {
            if (p.Length==6) // vonem1/.
            {
            // IntValue is the int choice, which matches the int? type of vonem1; the 0, 1, 9
            // enumeration is checked only by Validate.
            this.vonem1 = action.Value._choice_0.IntValue;
            }
            else if (p.Length==8 && p[6]=='d' && p[7]=='g') // vonem1dg/.
            {
            this.vonem1dg = action.Value._choice_0.StringValue;
            }
            }
            else if (p.Length>=6 && p[5]=='2') // vonem2
            {
            if (p.Length==6) // vonem2/.
            {
            // Same int choice as vonem1, for the second value.
            this.vonem2 = action.Value._choice_0.IntValue;
            }
            else if (p.Length==8 && p[6]=='d' && p[7]=='g') // vonem2dg/.
            {
            this.vonem2dg = action.Value._choice_0.StringValue;
            }
            }
            }
            }
            else if (p.Length==5 && p[1]=='b' && p[2]=='y' && p[3]=='d' && p[4]=='l') // vbydl/.
            {
            // vbydl is the only name whose second character is 'b', so it is checked with its full
            // spelling at once.
            this.vbydl = action.Value._choice_0.StringValue;
            }
            else if (p.Length>=5 && p[1]=='k' && p[2]=='z' && p[3]=='a' && p[4]=='m') // vkzamm/vkzamo
            {
            // vkzamm and vkzamo both have length 6 and differ only in the last character, 'm' or
            // 'o'.
            if (p.Length==6 && p[5]=='m') // vkzamm/.
            {
            this.vkzamm = action.Value._choice_0.IntegerValue;
            }
            else if (p.Length==6 && p[5]=='o') // vkzamo/.
            {
            this.vkzamo = action.Value._choice_0.IntegerValue;
            }
            }
            else if (p.Length==7 && p[1]=='r' && p[2]=='o' && p[3]=='s' && p[4]=='t' && p[5]=='a' && p[6]=='v') // vrostav/.
            {
            // The 0 to 5 pattern of vrostav is not applied here; the text is stored as given.
            this.vrostav = action.Value._choice_0.StringValue;
            }
            else if (p.Length==7 && p[1]=='t' && p[2]=='y' && p[3]=='t' && p[4]=='e' && p[5]=='h' && p[6]=='d') // vtytehd/.
            {
            // IntegerValue is stored even if it is above 47; ValidateVtytehd reports that later.
            this.vtytehd = action.Value._choice_0.IntegerValue;
            }
            else if (p.Length>=7 && p[1]=='c' && p[2]=='e' && p[3]=='t' && p[4]=='t' && p[5]=='e' && p[6]=='h') // vcetteh/vcettehdv
            {
            // Length 7 is vcetteh, and length 9 ending in 'dv' is vcettehdv.
            if (p.Length==7) // vcetteh/.
            {
            this.vcetteh = action.Value._choice_0.StringValue;
            }
            else if (p.Length==9 && p[7]=='d' && p[8]=='v') // vcettehdv/.
            {
            this.vcettehdv = action.Value._choice_0.IntegerValue;
            }
            }
            }
            else if (p.Length==5 && p[0]=='n' && p[1]=='r' && p[2]=='v' && p[3]=='v' && p[4]=='r') // nrvvr
            {
            // nrvvr has insert and delete branches only, so an update action on the nrvvr path
            // leaves the list unchanged.
            if (action.ActionKind == "insert")
            {
            // Appended after the current entries, in the order GetValues returns them.
            this.nrvvr.AddRange(action.GetValues<nrvvrType>());
            }
            else if (action.ActionKind == "delete")
            {
            // nrvvr entries have no key selector like kod, so a delete is matched by content taken
            // from PrevValue rather than by action.Key.
            var val = (nrvvrType)action.PrevValue._choice_0.AnyValue[0];
            // Finds the family-defect entry to remove by diffing each current entry against the
            // previous value and taking the one that yields no actions. Single throws if none or
            // more than one entry matches, so two identical entries make the delete fail.
            var item = this.nrvvr.Single(o => o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0);
            // Remove receives the exact instance that Single found in this list.
            this.nrvvr.Remove(item);
            }
            }
        }
    }

    /// <summary>
    /// Non-generic entry point; the cast throws InvalidCastException if newVersion is some other
    /// non-null type.
    /// </summary>
    public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
    {
        // A null newVersion passes this cast and reaches the null branch of the typed overload.
        return GetActions(ctx, (nrvsType)newVersion);
    }

    /// <summary>
    /// Returns the actions that turn this object into newVersion: collection changes first, in list
    /// order, then one update for each differing attribute, in declaration order.
    /// </summary>
    public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, nrvsType newVersion)
    {
            var actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            // oldVersion starts as this and is replaced only in the null branch below, where this
            // becomes the new version.
            var oldVersion = this;
            // With no new version given, this object is diffed against a blank instance. The
            // result is a create action followed by one action for each populated field, which
            // describes the whole object as new.
            if (newVersion == null)
            {
            // Constructed with false so InitDefaults does not run; any defaults would otherwise be
            // missing from the diff. The collections stay null here, and the collection-diff
            // helpers have to accept null old lists.
            oldVersion = new nrvsType(false);
            newVersion = this;
            UtilIVersioned.AddCreateAction(actions, this);
            // The recursive call has a non-null newVersion, so it takes the normal diff path and
            // returns. For example, an object with only vobec set gives the create action,
            // whatever the collection helpers emit for null old lists, and one vobec update from
            // null.
            actions.AddRange(oldVersion.GetActions(ctx, newVersion));
            return actions;
            }

            // Code-list collections are diffed by kod, turned into a string, so a kod that is null
            // and an empty kod give the same key.
            UtilIVersioned.AddObjectCollectionUpdate<polozkaCiselnikaType, string>(actions, ctx, "vduvvys", oldVersion.vduvvys, newVersion.vduvvys, x => ""+x.kod);
            // Each collection helper gets the element name that becomes the action path. These
            // names must match the branches in ProcessDocumentAction, or the actions would not be
            // applied back.
            UtilIVersioned.AddObjectCollectionUpdate<polozkaCiselnikaType, string>(actions, ctx, "vmetoda", oldVersion.vmetoda, newVersion.vmetoda, x => ""+x.kod);
            UtilIVersioned.AddObjectCollectionUpdate<polozkaCiselnikaType, string>(actions, ctx, "vvysetr", oldVersion.vvysetr, newVersion.vvysetr, x => ""+x.kod);
            UtilIVersioned.AddObjectCollectionUpdate<polozkaCiselnikaType, string>(actions, ctx, "vpredne", oldVersion.vpredne, newVersion.vpredne, x => ""+x.kod);
            UtilIVersioned.AddObjectCollectionUpdate<polozkaCiselnikaType, string>(actions, ctx, "vpostdg", oldVersion.vpostdg, newVersion.vpostdg, x => ""+x.kod);
            UtilIVersioned.AddObjectCollectionUpdate<polozkaCiselnikaType, string>(actions, ctx, "vvyspost", oldVersion.vvyspost, newVersion.vvyspost, x => ""+x.kod);
            // nrvvr is compared without a key selector, unlike the code-list collections, which is
            // why ProcessDocumentAction deletes nrvvr entries by content match.
            UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "nrvvr", oldVersion.nrvvr, newVersion.nrvvr);
            UtilIVersioned.AddObjectCollectionUpdate<polozkaCiselnikaType, string>(actions, ctx, "vduvnepr", oldVersion.vduvnepr, newVersion.vduvnepr, x => ""+x.kod);
            // vlek's kod is compared as a string with null mapped to "", the same selector that
            // ProcessDocumentAction uses for vlek updates.
            UtilIVersioned.AddObjectCollectionUpdate<vlekType, string>(actions, ctx, "vlek", oldVersion.vlek, newVersion.vlek, x => x.kod ?? "");
            // The scalar comparisons use lifted != on nullables, so going from null to a value or
            // from a value to null also records an update.
            if (oldVersion.vasrepr != newVersion.vasrepr) UtilIVersioned.AddUpdate(actions, "vasrepr", oldVersion.vasrepr, newVersion.vasrepr);
            // Strings use string !=, which compares content, so two equal strings from different
            // sources give no update.
            if (oldVersion.vprendiag != newVersion.vprendiag) UtilIVersioned.AddUpdate(actions, "vprendiag", oldVersion.vprendiag, newVersion.vprendiag);
            if (oldVersion.vprendiagin != newVersion.vprendiagin) UtilIVersioned.AddUpdate(actions, "vprendiagin", oldVersion.vprendiagin, newVersion.vprendiagin);
            if (oldVersion.vscreen != newVersion.vscreen) UtilIVersioned.AddUpdate(actions, "vscreen", oldVersion.vscreen, newVersion.vscreen);
            if (oldVersion.vuidm != newVersion.vuidm) UtilIVersioned.AddUpdate(actions, "vuidm", oldVersion.vuidm, newVersion.vuidm);
            if (oldVersion.vobec != newVersion.vobec) UtilIVersioned.AddUpdate(actions, "vobec", oldVersion.vobec, newVersion.vobec);
            if (oldVersion.vbydl != newVersion.vbydl) UtilIVersioned.AddUpdate(actions, "vbydl", oldVersion.vbydl, newVersion.vbydl);
            if (oldVersion.vorp != newVersion.vorp) UtilIVersioned.AddUpdate(actions, "vorp", oldVersion.vorp, newVersion.vorp);
            if (oldVersion.vstaobcm != newVersion.vstaobcm) UtilIVersioned.AddUpdate(actions, "vstaobcm", oldVersion.vstaobcm, newVersion.vstaobcm);
            if (oldVersion.vvzdelm != newVersion.vvzdelm) UtilIVersioned.AddUpdate(actions, "vvzdelm", oldVersion.vvzdelm, newVersion.vvzdelm);
            if (oldVersion.vkzamm != newVersion.vkzamm) UtilIVersioned.AddUpdate(actions, "vkzamm", oldVersion.vkzamm, newVersion.vkzamm);
            if (oldVersion.vrostav != newVersion.vrostav) UtilIVersioned.AddUpdate(actions, "vrostav", oldVersion.vrostav, newVersion.vrostav);
            if (oldVersion.vtytehd != newVersion.vtytehd) UtilIVersioned.AddUpdate(actions, "vtytehd", oldVersion.vtytehd, newVersion.vtytehd);
            // Date? uses the lifted != of the Date struct, so an update is recorded when the dates
            // differ or when exactly one side is null.
            if (oldVersion.vdatnarm != newVersion.vdatnarm) UtilIVersioned.AddUpdate(actions, "vdatnarm", oldVersion.vdatnarm, newVersion.vdatnarm);
            if (oldVersion.vdatnarmr != newVersion.vdatnarmr) UtilIVersioned.AddUpdate(actions, "vdatnarmr", oldVersion.vdatnarmr, newVersion.vdatnarmr);
            if (oldVersion.vcetteh != newVersion.vcetteh) UtilIVersioned.AddUpdate(actions, "vcetteh", oldVersion.vcetteh, newVersion.vcetteh);
            if (oldVersion.vcettehdv != newVersion.vcettehdv) UtilIVersioned.AddUpdate(actions, "vcettehdv", oldVersion.vcettehdv, newVersion.vcettehdv);
            // vonem1 is compared as int?, so 0 and null differ and give an update.
            if (oldVersion.vonem1 != newVersion.vonem1) UtilIVersioned.AddUpdate(actions, "vonem1", oldVersion.vonem1, newVersion.vonem1);
            if (oldVersion.vonem1dg != newVersion.vonem1dg) UtilIVersioned.AddUpdate(actions, "vonem1dg", oldVersion.vonem1dg, newVersion.vonem1dg);
            if (oldVersion.vonem2 != newVersion.vonem2) UtilIVersioned.AddUpdate(actions, "vonem2", oldVersion.vonem2, newVersion.vonem2);
            if (oldVersion.vonem2dg != newVersion.vonem2dg) UtilIVersioned.AddUpdate(actions, "vonem2dg", oldVersion.vonem2dg, newVersion.vonem2dg);
            if (oldVersion.vuzkys != newVersion.vuzkys) UtilIVersioned.AddUpdate(actions, "vuzkys", oldVersion.vuzkys, newVersion.vuzkys);
            if (oldVersion.vporgra != newVersion.vporgra) UtilIVersioned.AddUpdate(actions, "vporgra", oldVersion.vporgra, newVersion.vporgra);
            if (oldVersion.vporpar != newVersion.vporpar) UtilIVersioned.AddUpdate(actions, "vporpar", oldVersion.vporpar, newVersion.vporpar);
            if (oldVersion.vposap != newVersion.vposap) UtilIVersioned.AddUpdate(actions, "vposap", oldVersion.vposap, newVersion.vposap);
            if (oldVersion.vpoint != newVersion.vpoint) UtilIVersioned.AddUpdate(actions, "vpoint", oldVersion.vpoint, newVersion.vpoint);
            // vveko is diffed like the optional fields; its being required has no effect on the
            // diff.
            if (oldVersion.vveko != newVersion.vveko) UtilIVersioned.AddUpdate(actions, "vveko", oldVersion.vveko, newVersion.vveko);
            if (oldVersion.vkzamo != newVersion.vkzamo) UtilIVersioned.AddUpdate(actions, "vkzamo", oldVersion.vkzamo, newVersion.vkzamo);
            // An empty list means that no difference was found.
            return actions;
    }

        /// <summary>
        /// vduvvys is an optional repeated element. Its FieldAttribute sets no MaxOccurs, and
        /// ToNode gives it int.MaxValue.
        /// </summary>
        [DataMember(Name = "vduvvys")]
        [obvaRel.Util.FieldAttribute(Label = "vduvvys", Description = "Důvod provedení invazivní prenatální diagnostiky dle číselníku TypDuvoduProvedeniInvPrenDiagnostiky ", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vduvvys", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName = "vduvvys")]
        public BindingList<polozkaCiselnikaType> vduvvys
        {
            get { return _vduvvys; }
            set
            {
                // Reassigning the same list instance does nothing, so a second ListChanged handler
                // is not added.
                if (value != _vduvvys)
                {
                    // The field is assigned before the items are reparented and before
                    // PropertyChanged, so subscribers see the new list.
                    _vduvvys = value;
                    if (value != null)
                    {
                        // Items already in the new list are reparented at once. Items added later
                        // get their parent in the handler below.
                        foreach (var item in value)
                            item.__Parent = this;
                        // The handler is attached to the new list and never removed from a
                        // replaced one. A list shared with another object therefore keeps setting
                        // __Parent to this object.
                        vduvvys.ListChanged += (sender, e) =>
                        {
                            // Only ItemAdded sets the parent. ItemChanged, for example an item
                            // replaced through the indexer, keeps the old __Parent.
                            if (e.ListChangedType == ListChangedType.ItemAdded && vduvvys[e.NewIndex] != null)
                                vduvvys[e.NewIndex].__Parent = this;
                            // NotifyListener is told about every change in the list under the
                            // property name, including removals and resets, not just additions.
                            this.NotifyListener(new PropertyChangedEventArgs("vduvvys"));
                        };
                    }
                    // PropertyChanged fires once for the replacement, also when the new value is
                    // null.
                    NotifyPropertyChanged("vduvvys");
                }
            }
        }

        [obvaRel.Util.FieldAttribute(Label = "vmetoda", Description = "Provedená invazivní prenatální diagnostika - Metoda dle číselníku PrenatalniDiagnostikaMetoda ", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vmetoda", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [DataMember(Name = "vmetoda")]
        [System.Xml.Serialization.XmlElement(ElementName = "vmetoda")]
        public BindingList<polozkaCiselnikaType> vmetoda
        {
            get { return _vmetoda; }
            set
            {
                if (value != _vmetoda)
                {
                    _vmetoda = value;
                    if (value != null)
                    {
                        foreach (var item in value)
                            item.__Parent = this;
                        // Same wiring as vduvvys: the existing items get __Parent first, then the
                        // handler covers the items added later.
                        vmetoda.ListChanged += (sender, e) =>
                        {
                            if (e.ListChangedType == ListChangedType.ItemAdded && vmetoda[e.NewIndex] != null)
                                vmetoda[e.NewIndex].__Parent = this;
                            // Every ListChanged of vmetoda is reported to NotifyListener as a
                            // change of the vmetoda property.
                            this.NotifyListener(new PropertyChangedEventArgs("vmetoda"));
                        };
                    }
                    NotifyPropertyChanged("vmetoda");
                }
            }
        }

        [obvaRel.Util.FieldAttribute(Label = "vvysetr", Description = "Vyšetření v rámci invazivní prenatální diagnostiky dle číselníku PrenatalniDiagnostikaVysetreni ", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vvysetr", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [DataMember(Name = "vvysetr")]
        [System.Xml.Serialization.XmlElement(ElementName = "vvysetr")]
        public BindingList<polozkaCiselnikaType> vvysetr
        {
            get { return _vvysetr; }
            set
            {
                if (value != _vvysetr)
                {
                    _vvysetr = value;
                    if (value != null)
                    {
                        foreach (var item in value)
                            item.__Parent = this;
                        // Same handler pattern for vvysetr; ItemAdded with a null item skips the
                        // __Parent step and still notifies.
                        vvysetr.ListChanged += (sender, e) =>
                        {
                            if (e.ListChangedType == ListChangedType.ItemAdded && vvysetr[e.NewIndex] != null)
                                vvysetr[e.NewIndex].__Parent = this;
                            this.NotifyListener(new PropertyChangedEventArgs("vvysetr"));
                        };
                    }
                    NotifyPropertyChanged("vvysetr");
                }
            }
        }

        [DataMember(Name = "vpredne")]
        [System.Xml.Serialization.XmlElement(ElementName = "vpredne")]
        [obvaRel.Util.FieldAttribute(Label = "vpredne", Description = "Prenatální diagnostika neinvazivní dle číselníku TypPrenatalniDiagnostikaNeinvazivni ", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vpredne", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        public BindingList<polozkaCiselnikaType> vpredne
        {
            get { return _vpredne; }
            set
            {
                if (value != _vpredne)
                {
                    _vpredne = value;
                    if (value != null)
                    {
                        foreach (var item in value)
                            item.__Parent = this;
                        // Same handler pattern for vpredne.
                        vpredne.ListChanged += (sender, e) =>
                        {
                            if (e.ListChangedType == ListChangedType.ItemAdded && vpredne[e.NewIndex] != null)
                                vpredne[e.NewIndex].__Parent = this;
                            this.NotifyListener(new PropertyChangedEventArgs("vpredne"));
                        };
                    }
                    NotifyPropertyChanged("vpredne");
                }
            }
        }

        [DataMember(Name = "vpostdg")]
        [obvaRel.Util.FieldAttribute(Label = "vpostdg", Description = "Postnatální diagnostika dle číselníku TypPostnatalniDiagnostika ", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vpostdg", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName = "vpostdg")]
        public BindingList<polozkaCiselnikaType> vpostdg
        {
            get { return _vpostdg; }
            set
            {
                if (value != _vpostdg)
                {
                    _vpostdg = value;
                    if (value != null)
                    {
                        foreach (var item in value)
                            item.__Parent = this;
                        // Same handler pattern for vpostdg.
                        vpostdg.ListChanged += (sender, e) =>
                        {
                            if (e.ListChangedType == ListChangedType.ItemAdded && vpostdg[e.NewIndex] != null)
                                vpostdg[e.NewIndex].__Parent = this;
                            this.NotifyListener(new PropertyChangedEventArgs("vpostdg"));
                        };
                    }
                    NotifyPropertyChanged("vpostdg");
                }
            }
        }

        [obvaRel.Util.FieldAttribute(Label = "vvyspost", Description = "Vyšetření v rámci postnatální diagnostiky dle číselníku TypVysetreniPostDiagnostiky ", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vvyspost", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [DataMember(Name = "vvyspost")]
        [System.Xml.Serialization.XmlElement(ElementName = "vvyspost")]
        public BindingList<polozkaCiselnikaType> vvyspost
        {
            get { return _vvyspost; }
            set
            {
                if (value != _vvyspost)
                {
                    _vvyspost = value;
                    if (value != null)
                    {
                        foreach (var item in value)
                            item.__Parent = this;
                        // Same handler pattern for vvyspost.
                        vvyspost.ListChanged += (sender, e) =>
                        {
                            if (e.ListChangedType == ListChangedType.ItemAdded && vvyspost[e.NewIndex] != null)
                                vvyspost[e.NewIndex].__Parent = this;
                            this.NotifyListener(new PropertyChangedEventArgs("vvyspost"));
                        };
                    }
                    NotifyPropertyChanged("vvyspost");
                }
            }
        }

        /// <summary>
        /// nrvvr carries MinOccurs 0 and MaxOccurs 8 in its FieldAttribute, and ToNode uses the
        /// same numbers.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "nrvvr")]
        [DataMember(Name = "nrvvr")]
        [obvaRel.Util.FieldAttribute(Label = "nrvvr", MinOccurs = 0, MaxOccurs = 8, Description = "Vrozená vada v rodině", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:nrvvr", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        public BindingList<nrvvrType> nrvvr
        {
            get { return _nrvvr; }
            set
            {
                if (value != _nrvvr)
                {
                    _nrvvr = value;
                    if (value != null)
                    {
                        foreach (var item in value)
                            item.__Parent = this;
                        // Same handler pattern, applied to nrvvrType items; their __Parent is set
                        // to this object on ItemAdded.
                        nrvvr.ListChanged += (sender, e) =>
                        {
                            if (e.ListChangedType == ListChangedType.ItemAdded && nrvvr[e.NewIndex] != null)
                                nrvvr[e.NewIndex].__Parent = this;
                            this.NotifyListener(new PropertyChangedEventArgs("nrvvr"));
                        };
                    }
                    NotifyPropertyChanged("nrvvr");
                }
            }
        }

        /// <summary>
        /// vduvnepr is limited to two items in its FieldAttribute, and ToNode uses MaxOccurs 2.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "vduvnepr")]
        [obvaRel.Util.FieldAttribute(Label = "vduvnepr", MinOccurs = 0, MaxOccurs = 2, Description = "Důvod neprovedení prenatální diagnostiky dle číselníku DuvodNeprovedeniPrenatalniDiagnostiky ", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vduvnepr", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [DataMember(Name = "vduvnepr")]
        public BindingList<polozkaCiselnikaType> vduvnepr
        {
            get { return _vduvnepr; }
            set
            {
                if (value != _vduvnepr)
                {
                    _vduvnepr = value;
                    if (value != null)
                    {
                        foreach (var item in value)
                            item.__Parent = this;
                        vduvnepr.ListChanged += (sender, e) =>
                        {
                            if (e.ListChangedType == ListChangedType.ItemAdded && vduvnepr[e.NewIndex] != null)
                                vduvnepr[e.NewIndex].__Parent = this;
                            this.NotifyListener(new PropertyChangedEventArgs("vduvnepr"));
                        };
                    }
                    NotifyPropertyChanged("vduvnepr");
                }
            }
        }

        /// <summary>
        /// vlek is the only list with Optional false and MinOccurs 1; its FieldAttribute allows up
        /// to three items.
        /// </summary>
        [DataMember(Name = "vlek")]
        [obvaRel.Util.FieldAttribute(Label = "vlek", MinOccurs = 1, MaxOccurs = 3, Description = "Léky v těhotenství (1, 2, 3) dle číselníku TypLekuVTehotenstvi nebo Leky ", Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vlek", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName = "vlek")]
        public BindingList<vlekType> vlek
        {
            get { return _vlek; }
            set
            {
                if (value != _vlek)
                {
                    _vlek = value;
                    if (value != null)
                    {
                        foreach (var item in value)
                            item.__Parent = this;
                        // Same handler pattern for vlekType items; ProcessDocumentAction inserts
                        // go through this list.
                        vlek.ListChanged += (sender, e) =>
                        {
                            if (e.ListChangedType == ListChangedType.ItemAdded && vlek[e.NewIndex] != null)
                                vlek[e.NewIndex].__Parent = this;
                            this.NotifyListener(new PropertyChangedEventArgs("vlek"));
                        };
                    }
                    NotifyPropertyChanged("vlek");
                }
            }
        }

        /// <summary>
        /// The scalar setters compare with lifted !=, so setting the same value, or null over null,
        /// raises no event.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label = "vasrepr", Description = "Asistovaná reprodukce dle číselníku AsistovanaReprodukce ", MinInclusive = 0d, MaxInclusive = 10d, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vasrepr", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [DataMember(Name = "vasrepr")]
        public BigInteger? vasrepr
        {
            get { return _vasrepr; }
            set
            {
                if (value != _vasrepr)
                {
                    _vasrepr = value;
                    NotifyPropertyChanged("vasrepr");
                }
            }
        }

        /// <summary>
        /// XmlAttribute marks the property for XmlSerializer, while Serialize and Deserialize here
        /// handle the attribute directly by name.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label = "vprendiag", Description = "Prenatální diagnostika dle číselníku PrenatalniDiagnostika ", Pattern = "^([0-3])$", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vprendiag", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "vprendiag")]
        [DataMember(Name = "vprendiag")]
        public string vprendiag
        {
            get { return _vprendiag; }
            set
            {
                if (value != _vprendiag)
                {
                    _vprendiag = value;
                    NotifyPropertyChanged("vprendiag");
                }
            }
        }

        /// <summary>
        /// The two-digit limit from TotalDigits is enforced by ValidateVprendiagin, not by this
        /// setter.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label = "vprendiagin", Description = "Prenatální diagnostika invazivní (0 - neudáno, 1 - ano, 2 - ne)", TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vprendiagin", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [DataMember(Name = "vprendiagin")]
        public BigInteger? vprendiagin
        {
            get { return _vprendiagin; }
            set
            {
                if (value != _vprendiagin)
                {
                    _vprendiagin = value;
                    NotifyPropertyChanged("vprendiagin");
                }
            }
        }

        [DataMember(Name = "vscreen")]
        [obvaRel.Util.FieldAttribute(Label = "vscreen", Description = "V případě známého výsledku screeningu uveďte dle číselníku TypVysledkuPrenScreening ", TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vscreen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        public BigInteger? vscreen
        {
            get { return _vscreen; }
            set
            {
                if (value != _vscreen)
                {
                    _vscreen = value;
                    NotifyPropertyChanged("vscreen");
                }
            }
        }

        /// <summary>
        /// The setter accepts any string; the 9 or 10 digit pattern applies only in ValidateVuidm.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label = "vuidm", Description = "Údaje matky - Rodné číslo matky", Pattern = "^([0-9]{9,10})$", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vuidm", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [DataMember(Name = "vuidm")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "vuidm")]
        public string vuidm
        {
            get { return _vuidm; }
            set
            {
                if (value != _vuidm)
                {
                    _vuidm = value;
                    NotifyPropertyChanged("vuidm");
                }
            }
        }

        /// <summary>
        /// Required in FieldAttribute, yet the setter accepts null, and ValidateVobec reports it.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "vobec")]
        [obvaRel.Util.FieldAttribute(Label = "vobec", Description = "Obec bydliště matky dle číselníku Obec ", Pattern = "^(-?[0-9]{6})$", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vobec", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [DataMember(Name = "vobec")]
        public string vobec
        {
            get { return _vobec; }
            set
            {
                if (value != _vobec)
                {
                    _vobec = value;
                    NotifyPropertyChanged("vobec");
                }
            }
        }

        /// <summary>
        /// vbydl carries both the FieldAttribute lengths 1 to 5 and a DataAnnotations MaxLength(5).
        /// </summary>
        [DataMember(Name = "vbydl")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "vbydl")]
        [obvaRel.Util.FieldAttribute(Label = "vbydl", Description = "Číslo kraje a okresu (NUTS3 a NUTS4) dle číselníku KrajOkres ", MinLength = 1, MaxLength = 5, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vbydl", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(5)]
        public string vbydl
        {
            get { return _vbydl; }
            set
            {
                if (value != _vbydl)
                {
                    _vbydl = value;
                    NotifyPropertyChanged("vbydl");
                }
            }
        }

        [obvaRel.Util.FieldAttribute(Label = "vorp", Description = "Číslo obce s rozšířenou působností", Pattern = "^(-?[0-9]{4})$", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vorp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "vorp")]
        [DataMember(Name = "vorp")]
        public string vorp
        {
            get { return _vorp; }
            set
            {
                if (value != _vorp)
                {
                    _vorp = value;
                    NotifyPropertyChanged("vorp");
                }
            }
        }

        /// <summary>
        /// MaxLength(3) here matches the MaxLength 3 check in ValidateVstaobcm.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(3)]
        [obvaRel.Util.FieldAttribute(Label = "vstaobcm", Description = "Státní občanství matky dle číselníku Zeme ", MinLength = 1, MaxLength = 3, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vstaobcm", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "vstaobcm")]
        [DataMember(Name = "vstaobcm")]
        public string vstaobcm
        {
            get { return _vstaobcm; }
            set
            {
                if (value != _vstaobcm)
                {
                    _vstaobcm = value;
                    NotifyPropertyChanged("vstaobcm");
                }
            }
        }

        [System.Xml.Serialization.XmlAttribute(AttributeName = "vvzdelm")]
        [obvaRel.Util.FieldAttribute(Label = "vvzdelm", Description = "Vzdělání matky dle číselníku TypVzdelani ", Pattern = "^([1-9])$", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vvzdelm", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [DataMember(Name = "vvzdelm")]
        public string vvzdelm
        {
            get { return _vvzdelm; }
            set
            {
                if (value != _vvzdelm)
                {
                    _vvzdelm = value;
                    NotifyPropertyChanged("vvzdelm");
                }
            }
        }

        [obvaRel.Util.FieldAttribute(Label = "vkzamm", Description = "Zaměstnání matky dle číselníku ZamestnaniVV ", TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vkzamm", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [DataMember(Name = "vkzamm")]
        public BigInteger? vkzamm
        {
            get { return _vkzamm; }
            set
            {
                if (value != _vkzamm)
                {
                    _vkzamm = value;
                    NotifyPropertyChanged("vkzamm");
                }
            }
        }

        [DataMember(Name = "vrostav")]
        [obvaRel.Util.FieldAttribute(Label = "vrostav", Description = "Rodinný stav matky dle číselníku Stav ", Pattern = "^([0-5])$", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vrostav", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "vrostav")]
        public string vrostav
        {
            get { return _vrostav; }
            set
            {
                if (value != _vrostav)
                {
                    _vrostav = value;
                    NotifyPropertyChanged("vrostav");
                }
            }
        }

        /// <summary>
        /// The 0 to 47 range lives in FieldAttribute and in ValidateVtytehd, and the setter accepts
        /// any BigInteger.
        /// </summary>
        [DataMember(Name = "vtytehd")]
        [obvaRel.Util.FieldAttribute(Label = "vtytehd", Description = "Dokončený týden těhotenství (při narození)", MinInclusive = 0d, MaxInclusive = 47d, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vtytehd", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        public BigInteger? vtytehd
        {
            get { return _vtytehd; }
            set
            {
                if (value != _vtytehd)
                {
                    _vtytehd = value;
                    NotifyPropertyChanged("vtytehd");
                }
            }
        }

        /// <summary>
        /// Like the BigInteger properties, vdatnarm has no XmlAttribute marking, while the string
        /// and int attributes have one; Serialize writes all of them as attributes either way.
        /// </summary>
        [DataMember(Name = "vdatnarm")]
        [obvaRel.Util.FieldAttribute(Label = "vdatnarm", Description = "Datum narození matky", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vdatnarm", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        public Date? vdatnarm
        {
            get { return _vdatnarm; }
            set
            {
                if (value != _vdatnarm)
                {
                    _vdatnarm = value;
                    NotifyPropertyChanged("vdatnarm");
                }
            }
        }

        [DataMember(Name = "vdatnarmr")]
        [obvaRel.Util.FieldAttribute(Label = "vdatnarmr", Description = "Rok narození matky", TotalDigits = 4, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vdatnarmr", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        public BigInteger? vdatnarmr
        {
            get { return _vdatnarmr; }
            set
            {
                if (value != _vdatnarmr)
                {
                    _vdatnarmr = value;
                    NotifyPropertyChanged("vdatnarmr");
                }
            }
        }

        /// <summary>
        /// vcetteh is a string even though it holds one digit, so the pattern ^([1-9])$ is applied
        /// to text.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "vcetteh")]
        [obvaRel.Util.FieldAttribute(Label = "vcetteh", Description = "Četnost těhotenství dle číselníku CetnostTehotenstvi ", Pattern = "^([1-9])$", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vcetteh", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [DataMember(Name = "vcetteh")]
        public string vcetteh
        {
            get { return _vcetteh; }
            set
            {
                if (value != _vcetteh)
                {
                    _vcetteh = value;
                    NotifyPropertyChanged("vcetteh");
                }
            }
        }

        [obvaRel.Util.FieldAttribute(Label = "vcettehdv", Description = "Četnost těhotenství - Dvojčata dle číselníku CetnostTehotenstviDvojcata ", TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vcettehdv", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [DataMember(Name = "vcettehdv")]
        public BigInteger? vcettehdv
        {
            get { return _vcettehdv; }
            set
            {
                if (value != _vcettehdv)
                {
                    _vcettehdv = value;
                    NotifyPropertyChanged("vcettehdv");
                }
            }
        }

        /// <summary>
        /// vonem1 is int? while most numeric attributes are BigInteger?; a valid value is one of 0,
        /// 1 or 9.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "vonem1")]
        [DataMember(Name = "vonem1")]
        [obvaRel.Util.FieldAttribute(Label = "vonem1", Description = "Onemocnění matky v těhotenství 1 dle číselníku TypOnemocneniVTehotenstvi ", Enumeration = new string[] { "0", "1", "9" }, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vonem1", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        public int? vonem1
        {
            get { return _vonem1; }
            set
            {
                if (value != _vonem1)
                {
                    _vonem1 = value;
                    NotifyPropertyChanged("vonem1");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.MaxLength(5)]
        [obvaRel.Util.FieldAttribute(Label = "vonem1dg", Description = "Onemocnění matky v těhotenství 1 - diagnóza dle číselníku MKN10_5 ", MinLength = 1, MaxLength = 5, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vonem1dg", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "vonem1dg")]
        [DataMember(Name = "vonem1dg")]
        public string vonem1dg
        {
            get { return _vonem1dg; }
            set
            {
                if (value != _vonem1dg)
                {
                    _vonem1dg = value;
                    NotifyPropertyChanged("vonem1dg");
                }
            }
        }

        [DataMember(Name = "vonem2")]
        [obvaRel.Util.FieldAttribute(Label = "vonem2", Description = "Onemocnění matky v těhotenství 2 dle číselníku TypOnemocneniVTehotenstvi ", Enumeration = new string[] { "0", "1", "9" }, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vonem2", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "vonem2")]
        public int? vonem2
        {
            get { return _vonem2; }
            set
            {
                if (value != _vonem2)
                {
                    _vonem2 = value;
                    NotifyPropertyChanged("vonem2");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.MaxLength(5)]
        [obvaRel.Util.FieldAttribute(Label = "vonem2dg", Description = "Onemocnění matky v těhotenství 2 - diagnóza dle číselníku MKN10_5 ", MinLength = 1, MaxLength = 5, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vonem2dg", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [DataMember(Name = "vonem2dg")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "vonem2dg")]
        public string vonem2dg
        {
            get { return _vonem2dg; }
            set
            {
                if (value != _vonem2dg)
                {
                    _vonem2dg = value;
                    NotifyPropertyChanged("vonem2dg");
                }
            }
        }

        [DataMember(Name = "vuzkys")]
        [obvaRel.Util.FieldAttribute(Label = "vuzkys", Description = "Užívání kyseliny listové dle číselníku TypUzivaniKyselinyListovej ", TotalDigits = 1, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vuzkys", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        public BigInteger? vuzkys
        {
            get { return _vuzkys; }
            set
            {
                if (value != _vuzkys)
                {
                    _vuzkys = value;
                    NotifyPropertyChanged("vuzkys");
                }
            }
        }

        [obvaRel.Util.FieldAttribute(Label = "vporgra", Description = "Pořadí gravidity", MinInclusive = 0d, MaxInclusive = 20d, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vporgra", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [DataMember(Name = "vporgra")]
        public BigInteger? vporgra
        {
            get { return _vporgra; }
            set
            {
                if (value != _vporgra)
                {
                    _vporgra = value;
                    NotifyPropertyChanged("vporgra");
                }
            }
        }

        [obvaRel.Util.FieldAttribute(Label = "vporpar", Description = "Pořadí parity", MinInclusive = 0d, MaxInclusive = 20d, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vporpar", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [DataMember(Name = "vporpar")]
        public BigInteger? vporpar
        {
            get { return _vporpar; }
            set
            {
                if (value != _vporpar)
                {
                    _vporpar = value;
                    NotifyPropertyChanged("vporpar");
                }
            }
        }

        [DataMember(Name = "vposap")]
        [obvaRel.Util.FieldAttribute(Label = "vposap", Description = "Počet předchádzejících samovolných potratů", TotalDigits = 1, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vposap", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        public BigInteger? vposap
        {
            get { return _vposap; }
            set
            {
                if (value != _vposap)
                {
                    _vposap = value;
                    NotifyPropertyChanged("vposap");
                }
            }
        }

        [obvaRel.Util.FieldAttribute(Label = "vpoint", Description = "Počet předcházejících UPT", TotalDigits = 1, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vpoint", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [DataMember(Name = "vpoint")]
        public BigInteger? vpoint
        {
            get { return _vpoint; }
            set
            {
                if (value != _vpoint)
                {
                    _vpoint = value;
                    NotifyPropertyChanged("vpoint");
                }
            }
        }

        /// <summary>
        /// vveko is required but nullable; ToNode always adds its node, and ValidateVveko reports a
        /// null.
        /// </summary>
        [DataMember(Name = "vveko")]
        [obvaRel.Util.FieldAttribute(Label = "vveko", Description = "Věk otce", TotalDigits = 2, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vveko", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        public BigInteger? vveko
        {
            get { return _vveko; }
            set
            {
                if (value != _vveko)
                {
                    _vveko = value;
                    NotifyPropertyChanged("vveko");
                }
            }
        }

        /// <summary>
        /// Optional like vkzamm, with the same two-digit limit.
        /// </summary>
        [DataMember(Name = "vkzamo")]
        [obvaRel.Util.FieldAttribute(Label = "vkzamo", Description = "Zaměstnání otce dle číselníku ZamestnaniVV ", TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:vkzamo", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        public BigInteger? vkzamo
        {
            get { return _vkzamo; }
            set
            {
                if (value != _vkzamo)
                {
                    _vkzamo = value;
                    NotifyPropertyChanged("vkzamo");
                }
            }
        }

        /// <summary>
        /// A back-reference set by the collection setters. It is excluded from XmlSerializer output
        /// by XmlIgnore and is not written by Serialize.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvsType:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        [DataMember(Name = "__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        public object __Parent { get; set; }

    /// <summary>
    /// Copies scalars and lists into dest. The list items are copied into instances that
    /// ctx.GetInstance provides, so ctx decides whether a child gets a new or a reused destination.
    /// </summary>
    public nrvsType CopyTo(nrvsType dest, MappingContext ctx)
    {
            // DestInstances records each destination already being filled. A cycle or a shared
            // reference returns the partly filled dest and does not recurse forever.
            if (!ctx.DestInstances.Add(dest))    
                return dest;
            // Scalars are copied before the lists. Both go through dest's setters, so dest raises
            // change events for each value that differs.
            this.CopyToAtomic(dest);
            // Only non-empty lists are copied. Empty or null source lists leave dest's own lists
            // as they are, so copying into a populated dest keeps its old items.
            if (this.vduvvys != null && this.vduvvys.Any())
            dest.vduvvys = this.vduvvys.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList<polozkaCiselnikaType>();
            // Each list becomes a new BindingList through ToBindingList, and assigning it through
            // dest's setter reparents the copied items to dest.
            if (this.vmetoda != null && this.vmetoda.Any())
            dest.vmetoda = this.vmetoda.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList<polozkaCiselnikaType>();
            if (this.vvysetr != null && this.vvysetr.Any())
            dest.vvysetr = this.vvysetr.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList<polozkaCiselnikaType>();
            if (this.vpredne != null && this.vpredne.Any())
            dest.vpredne = this.vpredne.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList<polozkaCiselnikaType>();
            if (this.vpostdg != null && this.vpostdg.Any())
            dest.vpostdg = this.vpostdg.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList<polozkaCiselnikaType>();
            if (this.vvyspost != null && this.vvyspost.Any())
            dest.vvyspost = this.vvyspost.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList<polozkaCiselnikaType>();
            // nrvvr entries are copied with nrvvrType.CopyTo in the same ctx, so a repeated entry
            // maps to the destination ctx returns for it.
            if (this.nrvvr != null && this.nrvvr.Any())
            dest.nrvvr = this.nrvvr.Select(o => o.CopyTo(ctx.GetInstance<nrvvrType>(o), ctx)).ToBindingList<nrvvrType>();
            if (this.vduvnepr != null && this.vduvnepr.Any())
            dest.vduvnepr = this.vduvnepr.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList<polozkaCiselnikaType>();
            if (this.vlek != null && this.vlek.Any())
            dest.vlek = this.vlek.Select(o => o.CopyTo(ctx.GetInstance<vlekType>(o), ctx)).ToBindingList<vlekType>();
            // AfterCopy receives the source and the destination after both the scalars and the
            // lists are filled.
            ctx.AfterCopy(this, dest);
            return dest;
    }

    /// <summary>
    /// Deep copy through a fresh MappingContext; the new instance first gets the empty lists and
    /// defaults from its constructor.
    /// </summary>
    public object Clone()
    {
        // The new dest already has empty lists from its constructor, so a null or empty source
        // list leaves an empty list, and no list of the clone is null.
        return CopyTo(new nrvsType(), new MappingContext());
    }

    /// <summary>
    /// Copies only scalar fields, and copies by value; collections are handled in CopyTo. The
    /// setters fire PropertyChanged on dest when a value changes.
    /// </summary>
    public nrvsType CopyToAtomic(nrvsType dest)
    {
            // Plain assignment is enough for a deep copy here: BigInteger, int and Date values are
            // value types and strings are immutable, so dest shares no mutable state with this.
            dest.vasrepr = vasrepr;
            dest.vprendiag = vprendiag;
            dest.vprendiagin = vprendiagin;
            dest.vscreen = vscreen;
            dest.vuidm = vuidm;
            dest.vobec = vobec;
            dest.vbydl = vbydl;
            dest.vorp = vorp;
            dest.vstaobcm = vstaobcm;
            dest.vvzdelm = vvzdelm;
            dest.vkzamm = vkzamm;
            dest.vrostav = vrostav;
            dest.vtytehd = vtytehd;
            dest.vdatnarm = vdatnarm;
            dest.vdatnarmr = vdatnarmr;
            dest.vcetteh = vcetteh;
            dest.vcettehdv = vcettehdv;
            dest.vonem1 = vonem1;
            dest.vonem1dg = vonem1dg;
            dest.vonem2 = vonem2;
            dest.vonem2dg = vonem2dg;
            dest.vuzkys = vuzkys;
            dest.vporgra = vporgra;
            dest.vporpar = vporpar;
            dest.vposap = vposap;
            dest.vpoint = vpoint;
            dest.vveko = vveko;
            dest.vkzamo = vkzamo;
        return dest;
    }
    
    public override string ToString()
    {
        // Order: the nine lists, then the scalars in declaration order. Nullable values use +""
        // and strings use ?? "", so a null in either gives "".
        var members = new string[]{
            vduvvys == null ? "" : vduvvys.Select(o => ""+o).Join(", "),
            vmetoda == null ? "" : vmetoda.Select(o => ""+o).Join(", "),
            vvysetr == null ? "" : vvysetr.Select(o => ""+o).Join(", "),
            vpredne == null ? "" : vpredne.Select(o => ""+o).Join(", "),
            vpostdg == null ? "" : vpostdg.Select(o => ""+o).Join(", "),
            vvyspost == null ? "" : vvyspost.Select(o => ""+o).Join(", "),
            nrvvr == null ? "" : nrvvr.Select(o => ""+o).Join(", "),
            vduvnepr == null ? "" : vduvnepr.Select(o => ""+o).Join(", "),
            vlek == null ? "" : vlek.Select(o => ""+o).Join(", "),
            vasrepr+"",
            vprendiag ?? "",
            vprendiagin+"",
            vscreen+"",
            vuidm ?? "",
            vobec ?? "",
            vbydl ?? "",
            vorp ?? "",
            vstaobcm ?? "",
            vvzdelm ?? "",
            vkzamm+"",
            vrostav ?? "",
            vtytehd+"",
            vdatnarm+"",
            vdatnarmr+"",
            vcetteh ?? "",
            vcettehdv+"",
            vonem1+"",
            vonem1dg ?? "",
            vonem2+"",
            vonem2dg ?? "",
            vuzkys+"",
            vporgra+"",
            vporpar+"",
            vposap+"",
            vpoint+"",
            vveko+"",
            vkzamo+""};
        // Null and empty members are left out, so an object with only vobec "123456" and vcetteh
        // "1" prints "123456, 1".
        return members.Where(o => o != "").Join(", ");
    }
    
    /// <summary>
    /// Builds a display Node for this object. A caller can pass its own node to fill, and a shared
    /// ctx so that a repeated object maps to one node.
    /// </summary>
    public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
    {
        // Without a ctx, a new MappingContextBase tracks only the nodes of this call's tree.
        if (ctx == null)
            ctx = new obvaRel.Util.MappingContextBase();
            
        // A node passed in by the caller keeps its own Name; only a node created here is named
        // nrvsType.
        if (_n == null)
        _n = new obvaRel.Xsd.Node() { Name = "nrvsType" };
        obvaRel.Xsd.Node typeNode;
        // An object already mapped in this context is not expanded again. Its existing node's
        // children are reused, which stops infinite recursion on cyclic graphs.
        if (ctx.TryGetNode(this, out typeNode))
        {
        _n.AddChildrenFromTypeNode(typeNode);
        return _n;
        }
        // Registered before the children are built, so a cycle back to this object hits the
        // TryGetNode branch above.
        ctx.AddNode(this, _n);
        // Scalar nodes carry Value as text for display and ValueObj as the raw value; MinOccurs 0
        // marks them as optional.
        if (this.vasrepr != null)
        _n.Add(new obvaRel.Xsd.Node{ Name = "vasrepr", Label = "vasrepr", Description = "Asistovaná reprodukce dle číselníku AsistovanaReprodukce", Value = ""+this.vasrepr, ValueObj = vasrepr, MinOccurs = 0, MaxOccurs = 1 });
        if (this.vprendiag != null)
        _n.Add(new obvaRel.Xsd.Node{ Name = "vprendiag", Label = "vprendiag", Description = "Prenatální diagnostika dle číselníku PrenatalniDiagnostika", Value = vprendiag ?? "", ValueObj = vprendiag, MinOccurs = 0, MaxOccurs = 1 });
        if (this.vprendiagin != null)
        _n.Add(new obvaRel.Xsd.Node{ Name = "vprendiagin", Label = "vprendiagin", Description = "Prenatální diagnostika invazivní (0 - neudáno, 1 - ano, 2 - ne)", Value = ""+this.vprendiagin, ValueObj = vprendiagin, MinOccurs = 0, MaxOccurs = 1 });
        if (this.vscreen != null)
        _n.Add(new obvaRel.Xsd.Node{ Name = "vscreen", Label = "vscreen", Description = "V případě známého výsledku screeningu uveďte dle číselníku TypVysledkuPrenScreening", Value = ""+this.vscreen, ValueObj = vscreen, MinOccurs = 0, MaxOccurs = 1 });
        if (this.vuidm != null)
        _n.Add(new obvaRel.Xsd.Node{ Name = "vuidm", Label = "vuidm", Description = "Údaje matky - Rodné číslo matky", Value = vuidm ?? "", ValueObj = vuidm, MinOccurs = 0, MaxOccurs = 1 });
        // Required fields vobec, vcetteh and vveko always get a node, even when null, so the tree
        // shows them as missing; optional fields appear only when set.
        _n.Add(new obvaRel.Xsd.Node{ Name = "vobec", Label = "vobec", Description = "Obec bydliště matky dle číselníku Obec", Value = vobec ?? "", ValueObj = vobec, MinOccurs = 1, MaxOccurs = 1 });
        if (this.vbydl != null)
        _n.Add(new obvaRel.Xsd.Node{ Name = "vbydl", Label = "vbydl", Description = "Číslo kraje a okresu (NUTS3 a NUTS4) dle číselníku KrajOkres", Value = vbydl ?? "", ValueObj = vbydl, MinOccurs = 0, MaxOccurs = 1 });
        if (this.vorp != null)
        _n.Add(new obvaRel.Xsd.Node{ Name = "vorp", Label = "vorp", Description = "Číslo obce s rozšířenou působností", Value = vorp ?? "", ValueObj = vorp, MinOccurs = 0, MaxOccurs = 1 });
        if (this.vstaobcm != null)
        _n.Add(new obvaRel.Xsd.Node{ Name = "vstaobcm", Label = "vstaobcm", Description = "Státní občanství matky dle číselníku Zeme", Value = vstaobcm ?? "", ValueObj = vstaobcm, MinOccurs = 0, MaxOccurs = 1 });
        if (this.vvzdelm != null)
        _n.Add(new obvaRel.Xsd.Node{ Name = "vvzdelm", Label = "vvzdelm", Description = "Vzdělání matky dle číselníku TypVzdelani", Value = vvzdelm ?? "", ValueObj = vvzdelm, MinOccurs = 0, MaxOccurs = 1 });
        if (this.vkzamm != null)
        _n.Add(new obvaRel.Xsd.Node{ Name = "vkzamm", Label = "vkzamm", Description = "Zaměstnání matky dle číselníku ZamestnaniVV", Value = ""+this.vkzamm, ValueObj = vkzamm, MinOccurs = 0, MaxOccurs = 1 });
        if (this.vrostav != null)
        _n.Add(new obvaRel.Xsd.Node{ Name = "vrostav", Label = "vrostav", Description = "Rodinný stav matky dle číselníku Stav", Value = vrostav ?? "", ValueObj = vrostav, MinOccurs = 0, MaxOccurs = 1 });
        if (this.vtytehd != null)
        _n.Add(new obvaRel.Xsd.Node{ Name = "vtytehd", Label = "vtytehd", Description = "Dokončený týden těhotenství (při narození)", Value = ""+this.vtytehd, ValueObj = vtytehd, MinOccurs = 0, MaxOccurs = 1 });
        if (this.vdatnarm != null)
        _n.Add(new obvaRel.Xsd.Node{ Name = "vdatnarm", Label = "vdatnarm", Description = "Datum narození matky", Value = ""+this.vdatnarm, ValueObj = vdatnarm, MinOccurs = 0, MaxOccurs = 1 });
        if (this.vdatnarmr != null)
        _n.Add(new obvaRel.Xsd.Node{ Name = "vdatnarmr", Label = "vdatnarmr", Description = "Rok narození matky", Value = ""+this.vdatnarmr, ValueObj = vdatnarmr, MinOccurs = 0, MaxOccurs = 1 });
        // vcetteh is always added, with an empty Value text when it is null.
        _n.Add(new obvaRel.Xsd.Node{ Name = "vcetteh", Label = "vcetteh", Description = "Četnost těhotenství dle číselníku CetnostTehotenstvi", Value = vcetteh ?? "", ValueObj = vcetteh, MinOccurs = 1, MaxOccurs = 1 });
        if (this.vcettehdv != null)
        _n.Add(new obvaRel.Xsd.Node{ Name = "vcettehdv", Label = "vcettehdv", Description = "Četnost těhotenství - Dvojčata dle číselníku CetnostTehotenstviDvojcata", Value = ""+this.vcettehdv, ValueObj = vcettehdv, MinOccurs = 0, MaxOccurs = 1 });
        if (this.vonem1 != null)
        _n.Add(new obvaRel.Xsd.Node{ Name = "vonem1", Label = "vonem1", Description = "Onemocnění matky v těhotenství 1 dle číselníku TypOnemocneniVTehotenstvi", Value = ""+this.vonem1, ValueObj = vonem1, MinOccurs = 0, MaxOccurs = 1 });
        if (this.vonem1dg != null)
        _n.Add(new obvaRel.Xsd.Node{ Name = "vonem1dg", Label = "vonem1dg", Description = "Onemocnění matky v těhotenství 1 - diagnóza dle číselníku MKN10_5", Value = vonem1dg ?? "", ValueObj = vonem1dg, MinOccurs = 0, MaxOccurs = 1 });
        if (this.vonem2 != null)
        _n.Add(new obvaRel.Xsd.Node{ Name = "vonem2", Label = "vonem2", Description = "Onemocnění matky v těhotenství 2 dle číselníku TypOnemocneniVTehotenstvi", Value = ""+this.vonem2, ValueObj = vonem2, MinOccurs = 0, MaxOccurs = 1 });
        if (this.vonem2dg != null)
        _n.Add(new obvaRel.Xsd.Node{ Name = "vonem2dg", Label = "vonem2dg", Description = "Onemocnění matky v těhotenství 2 - diagnóza dle číselníku MKN10_5", Value = vonem2dg ?? "", ValueObj = vonem2dg, MinOccurs = 0, MaxOccurs = 1 });
        if (this.vuzkys != null)
        _n.Add(new obvaRel.Xsd.Node{ Name = "vuzkys", Label = "vuzkys", Description = "Užívání kyseliny listové dle číselníku TypUzivaniKyselinyListovej", Value = ""+this.vuzkys, ValueObj = vuzkys, MinOccurs = 0, MaxOccurs = 1 });
        if (this.vporgra != null)
        _n.Add(new obvaRel.Xsd.Node{ Name = "vporgra", Label = "vporgra", Description = "Pořadí gravidity", Value = ""+this.vporgra, ValueObj = vporgra, MinOccurs = 0, MaxOccurs = 1 });
        if (this.vporpar != null)
        _n.Add(new obvaRel.Xsd.Node{ Name = "vporpar", Label = "vporpar", Description = "Pořadí parity", Value = ""+this.vporpar, ValueObj = vporpar, MinOccurs = 0, MaxOccurs = 1 });
        if (this.vposap != null)
        _n.Add(new obvaRel.Xsd.Node{ Name = "vposap", Label = "vposap", Description = "Počet předchádzejících samovolných potratů", Value = ""+this.vposap, ValueObj = vposap, MinOccurs = 0, MaxOccurs = 1 });
        if (this.vpoint != null)
        _n.Add(new obvaRel.Xsd.Node{ Name = "vpoint", Label = "vpoint", Description = "Počet předcházejících UPT", Value = ""+this.vpoint, ValueObj = vpoint, MinOccurs = 0, MaxOccurs = 1 });
        // For a null vveko, ""+this.vveko gives an empty Value, and ValueObj is null.
        _n.Add(new obvaRel.Xsd.Node{ Name = "vveko", Label = "vveko", Description = "Věk otce", Value = ""+this.vveko, ValueObj = vveko, MinOccurs = 1, MaxOccurs = 1 });
        if (this.vkzamo != null)
        _n.Add(new obvaRel.Xsd.Node{ Name = "vkzamo", Label = "vkzamo", Description = "Zaměstnání otce dle číselníku ZamestnaniVV", Value = ""+this.vkzamo, ValueObj = vkzamo, MinOccurs = 0, MaxOccurs = 1 });
        // OfType filters out items that are not ITree, including nulls, but index still counts
        // only the items it yields. The Index values therefore skip nothing and can differ from
        // the list positions.
        if (this.vduvvys != null) { var index = 0; foreach (var item in this.vduvvys.OfType<obvaRel.Xsd.ITree>()) { var val = item; _n.Add(val.ToNode
        (new obvaRel.Xsd.Node{ Name = "vduvvys", Label = "vduvvys", Description = "Důvod provedení invazivní prenatální diagnostiky dle číselníku TypDuvoduProvedeniInvPrenDiagnostiky", ValueObj = val, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue },ctx)); ++index; } }
        // Item nodes are built by each item's own ToNode from a preset node that carries the list
        // name, Index and MaxOccurs; these lists have no limit in FieldAttribute, and their
        // MaxOccurs is int.MaxValue.
        if (this.vmetoda != null) { var index = 0; foreach (var item in this.vmetoda.OfType<obvaRel.Xsd.ITree>()) { var val = item; _n.Add(val.ToNode
        (new obvaRel.Xsd.Node{ Name = "vmetoda", Label = "vmetoda", Description = "Provedená invazivní prenatální diagnostika - Metoda dle číselníku PrenatalniDiagnostikaMetoda", ValueObj = val, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue },ctx)); ++index; } }
        if (this.vvysetr != null) { var index = 0; foreach (var item in this.vvysetr.OfType<obvaRel.Xsd.ITree>()) { var val = item; _n.Add(val.ToNode
        (new obvaRel.Xsd.Node{ Name = "vvysetr", Label = "vvysetr", Description = "Vyšetření v rámci invazivní prenatální diagnostiky dle číselníku PrenatalniDiagnostikaVysetreni", ValueObj = val, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue },ctx)); ++index; } }
        if (this.vpredne != null) { var index = 0; foreach (var item in this.vpredne.OfType<obvaRel.Xsd.ITree>()) { var val = item; _n.Add(val.ToNode
        (new obvaRel.Xsd.Node{ Name = "vpredne", Label = "vpredne", Description = "Prenatální diagnostika neinvazivní dle číselníku TypPrenatalniDiagnostikaNeinvazivni", ValueObj = val, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue },ctx)); ++index; } }
        if (this.vpostdg != null) { var index = 0; foreach (var item in this.vpostdg.OfType<obvaRel.Xsd.ITree>()) { var val = item; _n.Add(val.ToNode
        (new obvaRel.Xsd.Node{ Name = "vpostdg", Label = "vpostdg", Description = "Postnatální diagnostika dle číselníku TypPostnatalniDiagnostika", ValueObj = val, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue },ctx)); ++index; } }
        if (this.vvyspost != null) { var index = 0; foreach (var item in this.vvyspost.OfType<obvaRel.Xsd.ITree>()) { var val = item; _n.Add(val.ToNode
        (new obvaRel.Xsd.Node{ Name = "vvyspost", Label = "vvyspost", Description = "Vyšetření v rámci postnatální diagnostiky dle číselníku TypVysetreniPostDiagnostiky", ValueObj = val, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue },ctx)); ++index; } }
        // nrvvr uses MaxOccurs 8 here, vduvnepr uses 2, and vlek uses MinOccurs 1 with MaxOccurs
        // 3, the same numbers as their FieldAttributes.
        if (this.nrvvr != null) { var index = 0; foreach (var item in this.nrvvr.OfType<obvaRel.Xsd.ITree>()) { var val = item; _n.Add(val.ToNode
        (new obvaRel.Xsd.Node{ Name = "nrvvr", Label = "nrvvr", Description = "Vrozená vada v rodině", ValueObj = val, Index = index, MinOccurs = 0, MaxOccurs = 8 },ctx)); ++index; } }
        if (this.vduvnepr != null) { var index = 0; foreach (var item in this.vduvnepr.OfType<obvaRel.Xsd.ITree>()) { var val = item; _n.Add(val.ToNode
        (new obvaRel.Xsd.Node{ Name = "vduvnepr", Label = "vduvnepr", Description = "Důvod neprovedení prenatální diagnostiky dle číselníku DuvodNeprovedeniPrenatalniDiagnostiky", ValueObj = val, Index = index, MinOccurs = 0, MaxOccurs = 2 },ctx)); ++index; } }
        if (this.vlek != null) { var index = 0; foreach (var item in this.vlek.OfType<obvaRel.Xsd.ITree>()) { var val = item; _n.Add(val.ToNode
        (new obvaRel.Xsd.Node{ Name = "vlek", Label = "vlek", Description = "Léky v těhotenství (1, 2, 3) dle číselníku TypLekuVTehotenstvi nebo Leky", ValueObj = val, Index = index, MinOccurs = 1, MaxOccurs = 3 },ctx)); ++index; } }
        // ValueObj is set last, after all children, so the node refers to this object; for a node
        // passed in by the caller, any earlier ValueObj is replaced.
        _n.ValueObj = this;
        return _n;
    }
    }
}
