/*
 * Maps one XML complex type of the urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr namespace to a bindable
 * object. The object holds a list of katetrizace child items plus fourteen optional scalar
 * attributes, each in a property that raises change notifications. Deserialize builds an instance
 * from an XmlReaderEx, reading attributes before child elements, and Serialize writes it back in
 * the same order; Validate then checks each value against its schema facets and reports violations
 * to a ValidationContext. GetActions compares two instances and emits document actions for the
 * differences, and ProcessDocumentAction applies such actions to an instance by member name.
 * CopyTo, Clone and ToNode walk the child list recursively and use a context so the same object is
 * not processed twice.
 */
using System;
using System.Linq;
using obvaRel.Util;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr
{
    /// <summary>
    /// Schema metadata on the class ties it to its XML type name and namespace. The DataContract
    /// name and namespace match the element that SerializeAsElement writes and the namespace in
    /// which Deserialize looks for child elements.
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpsrdType",
                          XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
    [System.Runtime.Serialization.DataContract(Name = "nkrpsrdType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")]
    public class nkrpsrdType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nkrpsrdType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        /// <summary>
        /// Backing delegate for the PropertyChanged event. The event accessors replace it with
        /// compare-and-swap loops rather than a lock, and NotifyPropertyChanged invokes it
        /// directly.
        /// </summary>
        System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        /// <summary>
        /// Default construction gives a ready-to-use object: katetrizace starts as an empty list
        /// rather than null, so Deserialize and the insert branch of ProcessDocumentAction can add
        /// items to it without a null check.
        /// </summary>
        public nkrpsrdType() : // Constructor
            base()
        {
            // Assigning through the property rather than the backing field runs the setter, which
            // subscribes to the new list's ListChanged so that later additions get this object as
            // parent.
            katetrizace = new System.ComponentModel.BindingList<polozkaCiselnikaType>();
            InitDefaults();
        }

        /// <summary>
        /// With initDefaults false this constructor sets nothing: katetrizace stays null and
        /// InitDefaults is skipped. GetActions uses such a blank instance as the before state when
        /// describing a newly created object.
        /// </summary>
        public nkrpsrdType(Boolean initDefaults) : // Constructor
            base()
        {
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// Hook for default values, called by the first constructor always and by the second only
        /// when asked; it sets nothing here, so an override is where construction-time values would
        /// go.
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        /// <summary>
        /// Adds a subscriber without locking: the loop combines the new delegate with a snapshot of
        /// the field and stores the result only if the field still holds that snapshot. Example: if
        /// another thread adds a handler between the snapshot and the swap, CompareExchange returns
        /// that thread's newer delegate, the comparison fails, and the loop retries by combining
        /// with it, so neither subscription is lost.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged { add { var handler = propertyChangedHandler;
        while (true) { var prev = handler;
        var newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(prev, value);
        handler = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, newHandler, prev);
        // Reference comparison: CompareExchange returns the value it found in the field, which is
        // the same object as prev only when the swap actually happened.
        if (handler == (object)prev) break;
        }
        } remove { var handler = propertyChangedHandler;
        while (true) { var prev = handler;
        var newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(prev, value);
        handler = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, newHandler, prev);
        if (handler == (object)prev) break;
        }
        } }
        /// <summary>
        /// Raises PropertyChanged for one member and then informs the tree listener. Setters in
        /// this class pass the name explicitly; the CallerMemberName default only fills it in when
        /// a member calls without an argument.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
            // A subscriber that throws is caught and written to the trace, so a failing handler
            // cannot abort the property setter that called here, and the listener notification
            // below still runs.
            try {
                if (propertyChangedHandler != null)
                    propertyChangedHandler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex) {
                // Writes the exception's full text, including its stack trace, rather than
                // rethrowing.
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // This notification sits outside the try block: it runs whether or not there are
            // PropertyChanged subscribers, and an exception from it propagates to the setter's
            // caller.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>XmlWriter serialization.</summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // Writes only attributes and child elements, not the surrounding start tag, so the
            // caller chooses the element name. All fourteen scalar members go out first because
            // XmlWriter accepts attributes only before any child content of the element; integer
            // and date values are turned into text by XmlConvertAtomic, while the two stenosa
            // strings are passed as they are.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(d_katetrizace), "d_katetrizace", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(postiz_tepen), "postiz_tepen", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(kmen), "kmen", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(tlak), "tlak", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(lvedp), "lvedp", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(pawpla), "pawpla", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(ef), "ef", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(kat_ef), "kat_ef", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(gradient_ao), "gradient_ao", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, ao_stenosa, "ao_stenosa", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, mi_stenosa, "mi_stenosa", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(insuf_ao), "insuf_ao", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(insuf_mi), "insuf_mi", @"");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(insuf_tr), "insuf_tr", @"");
                        // Each list item is written as its own katetrizace element in this type's
                        // namespace, in list order; a null list writes no children at all.
                        if (katetrizace != null) {
                foreach (obvaRel.Util.INativeSerializable item in katetrizace) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "katetrizace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
                }
            }
        }
        
        /// <summary>
        /// Wraps Serialize in a start and end tag named nkrpsrdType, for writing this object as a
        /// standalone element.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("nkrpsrdType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>Deserializuje objekt z xml.</summary>
        public static nkrpsrdType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            // The first pass over the attributes only reports unknown ones; values are read in the
            // second pass below. Keys are built as namespace + ':' + local name, and unqualified
            // attributes have an empty namespace, which is why every expected entry begins with a
            // colon. Example: an attribute named foo yields ':foo', which is not in the set, so an
            // UnexpectedAttributeException carrying the schema line is handed to xr.AddException.
            if (xr.MoveToFirstAttribute()) {
                var expectedAttribs = new System.Collections.Generic.HashSet<string>{":d_katetrizace", ":postiz_tepen", ":kmen", ":tlak", ":lvedp", ":pawpla", ":ef", ":kat_ef", ":gradient_ao", ":ao_stenosa", ":mi_stenosa", ":insuf_ao", ":insuf_mi", ":insuf_tr"};
                do {
                // Namespace declarations and attributes in the XML Schema instance namespace, such
                // as xsi:type or xsi:nil, are exempt from the check.
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttribs.Contains(xr.NamespaceURI + ':' + xr.LocalName))
                xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr)
                {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd",XsdLineNr=324});
                } while (xr.MoveToNextAttribute());
            }
            // Created with the default constructor, so katetrizace is already an empty list; an
            // empty element leaves it that way.
            var o = new nkrpsrdType();
            // Each attribute is looked up by local name in the empty namespace and parsed inside
            // xr.Try, which is given the schema line for error reporting. Dates go through
            // Date.Parse and numbers through ParseBigInteger; an absent attribute leaves its
            // property null.
            if (xr.MoveToAttribute("d_katetrizace", ""))
               xr.Try(() => o.d_katetrizace = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 333);
            if (xr.MoveToAttribute("postiz_tepen", ""))
               xr.Try(() => o.postiz_tepen = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 338);
            if (xr.MoveToAttribute("kmen", ""))
               xr.Try(() => o.kmen = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 344);
            if (xr.MoveToAttribute("tlak", ""))
               xr.Try(() => o.tlak = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 350);
            if (xr.MoveToAttribute("lvedp", ""))
               xr.Try(() => o.lvedp = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 355);
            if (xr.MoveToAttribute("pawpla", ""))
               xr.Try(() => o.pawpla = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 360);
            if (xr.MoveToAttribute("ef", ""))
               xr.Try(() => o.ef = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 365);
            if (xr.MoveToAttribute("kat_ef", ""))
               xr.Try(() => o.kat_ef = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 370);
            if (xr.MoveToAttribute("gradient_ao", ""))
               xr.Try(() => o.gradient_ao = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 376);
            // The two stenosa attributes are stored as raw strings with no check here; a value
            // outside the allowed set, such as '2', is only reported later by ValidateAo_stenosa
            // and ValidateMi_stenosa.
            if (xr.MoveToAttribute("ao_stenosa", ""))
               xr.Try(() => o.ao_stenosa = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 381);
            if (xr.MoveToAttribute("mi_stenosa", ""))
               xr.Try(() => o.mi_stenosa = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 386);
            if (xr.MoveToAttribute("insuf_ao", ""))
               xr.Try(() => o.insuf_ao = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 391);
            if (xr.MoveToAttribute("insuf_mi", ""))
               xr.Try(() => o.insuf_mi = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 397);
            if (xr.MoveToAttribute("insuf_tr", ""))
               xr.Try(() => o.insuf_tr = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 403);
            // Moves the reader from the last attribute back to the element node itself, which
            // IsEmptyElement and the following Read need as their starting point.
            xr.MoveToElement();
            // An element written as a self-closing tag has no children and no EndElement node, so
            // the child loop is skipped and only ObjectParsingStart runs before the shared Read
            // below.
            if (!xr.IsEmptyElement)
            {
                // The element's depth is kept so that the recovery below can skip unknown content
                // until the reader returns to this level.
                int parentDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read(); // Move from parent node to first child node. (can move to EndElement)
                var katetrizace_list = new System.ComponentModel.BindingList<polozkaCiselnikaType>();
                // Collects consecutive katetrizace elements. The loop stops at the first node that
                // is not a katetrizace start element in this namespace, so it relies on each
                // Deserialize call moving the reader past the element it read; otherwise the
                // condition would stay true.
                while (polozkaCiselnikaType.CanDeserialize(xr, "katetrizace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")) {
                  katetrizace_list.Add(polozkaCiselnikaType.Deserialize(xr));
                }
                // Assigning the whole list at once runs the setter, which sets __Parent on every
                // item and hooks later additions.
                o.katetrizace = katetrizace_list;
                // After the children the reader should sit on this element's EndElement. Anything
                // else, such as an element of another name, is reported once as an
                // UnexpectedNodeException and then skipped by reading until the depth returns to
                // parentDepth, which is the level of this element's EndElement; a katetrizace
                // element after the foreign node is skipped with it.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr)
                    {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd",XsdLineNr=324});
                    while (xr.Read() && xr.Depth != parentDepth) ; 
                }
            }
            else xr.ObjectParsingStart(o);
            xr.Read(); // Move from EndElement or empty element to next element.
            // Pairs with the ObjectParsingStart made in whichever branch ran; it comes after the
            // final Read, so the reader is already past this element when it is called.
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Tells whether the reader is on a start tag with the given local name and namespace. The
        /// node-type test matters because an EndElement node reports the same name and namespace as
        /// its start tag.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        /// <summary>Validace modelu.</summary>
        /// <param name="path">Slouží k sestavení xml cesty k chybnému elementu nebo atributu.</param>
        /// <param name="anonymous">Textový interval neobsahuje informace o pozici.</param>
        /// <param name="index">Index vektoru ve kterém se nachazí tento BlockType.</param>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // When calledFromDerived is true, both context hooks are skipped and only the member
            // checks run, leaving OnBeforeValidate and ctx.Validate to the caller.
            if (!calledFromDerived)
            ctx.OnBeforeValidate(this, path, anonymous);
            // Children are checked first, each with its own path, then the scalar attributes in
            // declaration order; none of the checks returns early, so one invalid value does not
            // keep the later ones from running.
            ValidateKatetrizace(ctx, path);
            ValidateD_katetrizace(ctx, path);
            ValidatePostiz_tepen(ctx, path);
            ValidateKmen(ctx, path);
            ValidateTlak(ctx, path);
            ValidateLvedp(ctx, path);
            ValidatePawpla(ctx, path);
            ValidateEf(ctx, path);
            ValidateKat_ef(ctx, path);
            ValidateGradient_ao(ctx, path);
            ValidateAo_stenosa(ctx, path);
            ValidateMi_stenosa(ctx, path);
            ValidateInsuf_ao(ctx, path);
            ValidateInsuf_mi(ctx, path);
            ValidateInsuf_tr(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// A null or empty list adds nothing.
        /// </summary>
        public void ValidateKatetrizace(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (katetrizace != null && katetrizace.Count() > 0) {
                int index = 0;
                foreach (obvaRel.Xsd.IValidatable child in katetrizace) {
                    // Child paths are 1-based while the index passed along is 0-based. Example:
                    // with path '/r' the second item is validated as
                    // '/r/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}katetrizace[2]' with index 1; with
                    // a null path the prefix and slash are left out. Children are validated with
                    // anonymous set to false.
                    child.Validate(ctx, (path == null ? "" : path + '/') + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr}katetrizace[" + (index + 1) + ']', false, false, index);
                    index++;
                }
            }

        }

        public void ValidateD_katetrizace(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (d_katetrizace != null)
            {
            }
        }

        public void ValidatePostiz_tepen(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (postiz_tepen != null) {
                if (System.Text.RegularExpressions.Regex.Replace(postiz_tepen.ToString(), @"\D", string.Empty).Length > 2)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@postiz_tepen]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(postiz_tepen.ToString(), @"\D", string.Empty).Length, postiz_tepen) { 
                        XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd",
                        XsdLineNr=338
                        });
            }

        }

        /// <summary>
        /// Same two-digit limit as ValidatePostiz_tepen, reported against the kmen attribute with
        /// its own schema line.
        /// </summary>
        public void ValidateKmen(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (kmen != null) {
                if (System.Text.RegularExpressions.Regex.Replace(kmen.ToString(), @"\D", string.Empty).Length > 2)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@kmen]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(kmen.ToString(), @"\D", string.Empty).Length, kmen) { 
                        XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd",
                        XsdLineNr=344
                        });
            }

        }

        /// <summary>
        /// Range check with both bounds inclusive; each bound is tested separately, so a value
        /// fails at most one of them. Example: 1000 produces a MaxInclusive violation, -1 a
        /// MinInclusive one, and both 0 and 999 pass.
        /// </summary>
        public void ValidateTlak(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (tlak != null) {
                if (!(tlak >= 0))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@tlak]", "MinInclusive", "0", tlak, tlak)
                    {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", XsdLineNr=350});
                if (!(tlak <= 999))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@tlak]", "MaxInclusive", "999", tlak, tlak)
                    {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", XsdLineNr=350});
            }

        }

        /// <summary>
        /// Inclusive range 0 to 99, so 100 is reported as a MaxInclusive violation and 99 passes.
        /// </summary>
        public void ValidateLvedp(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (lvedp != null) {
                if (!(lvedp >= 0))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@lvedp]", "MinInclusive", "0", lvedp, lvedp)
                    {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", XsdLineNr=355});
                if (!(lvedp <= 99))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@lvedp]", "MaxInclusive", "99", lvedp, lvedp)
                    {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", XsdLineNr=355});
            }

        }

        /// <summary>
        /// Same inclusive 0 to 99 range as lvedp.
        /// </summary>
        public void ValidatePawpla(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (pawpla != null) {
                if (!(pawpla >= 0))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@pawpla]", "MinInclusive", "0", pawpla, pawpla)
                    {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", XsdLineNr=360});
                if (!(pawpla <= 99))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@pawpla]", "MaxInclusive", "99", pawpla, pawpla)
                    {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", XsdLineNr=360});
            }

        }

        /// <summary>
        /// Inclusive range 0 to 100; both ends pass and 101 is reported.
        /// </summary>
        public void ValidateEf(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (ef != null) {
                if (!(ef >= 0))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ef]", "MinInclusive", "0", ef, ef)
                    {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", XsdLineNr=365});
                if (!(ef <= 100))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ef]", "MaxInclusive", "100", ef, ef)
                    {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", XsdLineNr=365});
            }

        }

        /// <summary>
        /// Two-digit TotalDigits check as for postiz_tepen; it limits the number of digits rather
        /// than the sign, so 99 and -99 pass while 100 does not.
        /// </summary>
        public void ValidateKat_ef(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (kat_ef != null) {
                if (System.Text.RegularExpressions.Regex.Replace(kat_ef.ToString(), @"\D", string.Empty).Length > 2)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@kat_ef]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(kat_ef.ToString(), @"\D", string.Empty).Length, kat_ef) { 
                        XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd",
                        XsdLineNr=370
                        });
            }

        }

        /// <summary>
        /// Inclusive range 0 to 200; 201 fails the upper bound.
        /// </summary>
        public void ValidateGradient_ao(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (gradient_ao != null) {
                if (!(gradient_ao >= 0))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@gradient_ao]", "MinInclusive", "0", gradient_ao, gradient_ao)
                    {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", XsdLineNr=376});
                if (!(gradient_ao <= 200))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@gradient_ao]", "MaxInclusive", "200", gradient_ao, gradient_ao)
                    {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", XsdLineNr=376});
            }

        }

        /// <summary>
        /// Only the exact strings '0' and '1' are accepted, compared case-sensitively and without
        /// trimming, so ' 1' or 'true' is reported as an Enumeration violation. A null value is not
        /// checked at all.
        /// </summary>
        public void ValidateAo_stenosa(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (ao_stenosa != null) {
                var values = new [] {"0","1"};
                if (!values.Contains(ao_stenosa ?? ""))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ao_stenosa]", "Enumeration", "new []{\"0\", \"1\"}", ao_stenosa, ao_stenosa)
                    {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", XsdLineNr=381});
            }

        }

        /// <summary>
        /// Same '0' or '1' rule as ValidateAo_stenosa, reported against mi_stenosa.
        /// </summary>
        public void ValidateMi_stenosa(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (mi_stenosa != null) {
                var values = new [] {"0","1"};
                if (!values.Contains(mi_stenosa ?? ""))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@mi_stenosa]", "Enumeration", "new []{\"0\", \"1\"}", mi_stenosa, mi_stenosa)
                    {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", XsdLineNr=386});
            }

        }

        /// <summary>
        /// Two-digit TotalDigits check as for postiz_tepen.
        /// </summary>
        public void ValidateInsuf_ao(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (insuf_ao != null) {
                if (System.Text.RegularExpressions.Regex.Replace(insuf_ao.ToString(), @"\D", string.Empty).Length > 2)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@insuf_ao]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(insuf_ao.ToString(), @"\D", string.Empty).Length, insuf_ao) { 
                        XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd",
                        XsdLineNr=391
                        });
            }

        }

        /// <summary>
        /// Two-digit TotalDigits check as for postiz_tepen.
        /// </summary>
        public void ValidateInsuf_mi(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (insuf_mi != null) {
                if (System.Text.RegularExpressions.Regex.Replace(insuf_mi.ToString(), @"\D", string.Empty).Length > 2)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@insuf_mi]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(insuf_mi.ToString(), @"\D", string.Empty).Length, insuf_mi) { 
                        XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd",
                        XsdLineNr=397
                        });
            }

        }

        /// <summary>
        /// Two-digit TotalDigits check as for postiz_tepen.
        /// </summary>
        public void ValidateInsuf_tr(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (insuf_tr != null) {
                if (System.Text.RegularExpressions.Regex.Replace(insuf_tr.ToString(), @"\D", string.Empty).Length > 2)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@insuf_tr]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(insuf_tr.ToString(), @"\D", string.Empty).Length, insuf_tr) { 
                        XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd",
                        XsdLineNr=403
                        });
            }

        }


        // Dodatecne vlastnosti:

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            // Plain auto-property without change notification; it is marked XmlIgnore and
            // NotMapped, and neither Serialize nor Deserialize here touches it.
            get; set;
        }

        /// <summary>
        /// Backing field, filled on the first read of AccessControl.
        /// </summary>
        obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Created lazily on first access, so the getter never returns null and there is no
            // setter; every later read returns the same instance.
            get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }

        obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // Same lazy creation as AccessControl, with its own separate instance.
            get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }

        /// <summary>
        /// Applies one document action to this object, chosen by action.Path; a null path is
        /// treated as empty and, like any unknown path, changes nothing. Scalar members take their
        /// value from the member of action.Value._choice_0 that matches their type and are assigned
        /// through the properties, so each real change raises PropertyChanged.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            switch (action.Path ?? "") {
                case "katetrizace":
                // For the list, ActionKind selects insert, update or delete, and any other kind is
                // ignored. Update and delete look up the target with GetValue, using action.Key
                // and a key built from each item's kod as text, so a null kod becomes the empty
                // string.
                switch (action.ActionKind) {
                    // Inserted items are appended at the end of the list with AddRange.
                    case "insert": katetrizace.AddRange(obvaRel.Xsd.UtilIVersioned.GetValues<polozkaCiselnikaType>(action)); break;
                    // Update applies the changes of the child blocks to the item of this list found
                    // by the action's key.
                    case "update": obvaRel.Xsd.UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, katetrizace.GetValue(action.Key, x => x.kod + "")); break;
                    // Delete removes whatever item GetValue returned for the key.
                    case "delete": var o_katetrizace = katetrizace.GetValue(action.Key, x => x.kod + ""); katetrizace.Remove(o_katetrizace);
                break;
                }
                break;
                case "d_katetrizace":
                // Date members read DateValue, the integer members IntegerValue, and the two
                // stenosa members StringValue.
                d_katetrizace = action.Value._choice_0.DateValue;
                break;
                case "postiz_tepen":
                postiz_tepen = action.Value._choice_0.IntegerValue;
                break;
                case "kmen":
                kmen = action.Value._choice_0.IntegerValue;
                break;
                case "tlak":
                tlak = action.Value._choice_0.IntegerValue;
                break;
                case "lvedp":
                lvedp = action.Value._choice_0.IntegerValue;
                break;
                case "pawpla":
                pawpla = action.Value._choice_0.IntegerValue;
                break;
                case "ef":
                ef = action.Value._choice_0.IntegerValue;
                break;
                case "kat_ef":
                kat_ef = action.Value._choice_0.IntegerValue;
                break;
                case "gradient_ao":
                gradient_ao = action.Value._choice_0.IntegerValue;
                break;
                case "ao_stenosa":
                ao_stenosa = action.Value._choice_0.StringValue;
                break;
                case "mi_stenosa":
                mi_stenosa = action.Value._choice_0.StringValue;
                break;
                case "insuf_ao":
                insuf_ao = action.Value._choice_0.IntegerValue;
                break;
                case "insuf_mi":
                insuf_mi = action.Value._choice_0.IntegerValue;
                break;
                case "insuf_tr":
                insuf_tr = action.Value._choice_0.IntegerValue;
                break;
            }
        }

        /// <summary>
        /// Untyped entry point that casts and hands over to the typed overload; a null argument
        /// passes through the cast and takes the creation path there, while an object of another
        /// type fails the cast with InvalidCastException.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (nkrpsrdType)newVersion);
        }

        /// <summary>
        /// Lists the actions that turn this object into newVersion: one collection diff for
        /// katetrizace, keyed by kod as text, then one update per scalar member whose values
        /// differ. Example: if only tlak changed from 20 to 25, the scalar part holds a single
        /// update for tlak with old value 20 and new value 25.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, nkrpsrdType newVersion) {
            var actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var old = this;
            // A null newVersion means this object is new. The method then emits a create action
            // for it and diffs a blank instance against it, so each member that is set here
            // becomes an update from null; the recursive call does not recurse further because its
            // newVersion is not null.
            if (newVersion == null) {
                // Built with initDefaults false, so katetrizace and every scalar are null in this
                // baseline.
                old = new nkrpsrdType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(old.GetActions(ctx, newVersion));
                return actions;
            }
// The collection diff is added to the list before any scalar update, so its actions come first in
// the result.
obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "katetrizace", old.katetrizace, newVersion.katetrizace, x => x.kod + "");
            // Nullable comparisons are lifted: null against null counts as equal and null against
            // a value as different, so clearing a member also yields an update.
            if (old.d_katetrizace != newVersion.d_katetrizace) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "d_katetrizace", old.d_katetrizace, newVersion.d_katetrizace);
            if (old.postiz_tepen != newVersion.postiz_tepen) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "postiz_tepen", old.postiz_tepen, newVersion.postiz_tepen);
            if (old.kmen != newVersion.kmen) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "kmen", old.kmen, newVersion.kmen);
            if (old.tlak != newVersion.tlak) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "tlak", old.tlak, newVersion.tlak);
            if (old.lvedp != newVersion.lvedp) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "lvedp", old.lvedp, newVersion.lvedp);
            if (old.pawpla != newVersion.pawpla) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "pawpla", old.pawpla, newVersion.pawpla);
            if (old.ef != newVersion.ef) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "ef", old.ef, newVersion.ef);
            if (old.kat_ef != newVersion.kat_ef) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "kat_ef", old.kat_ef, newVersion.kat_ef);
            if (old.gradient_ao != newVersion.gradient_ao) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "gradient_ao", old.gradient_ao, newVersion.gradient_ao);
            // String members compare by content, so equal text held in two different string
            // instances yields no update.
            if (old.ao_stenosa != newVersion.ao_stenosa) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "ao_stenosa", old.ao_stenosa, newVersion.ao_stenosa);
            if (old.mi_stenosa != newVersion.mi_stenosa) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "mi_stenosa", old.mi_stenosa, newVersion.mi_stenosa);
            if (old.insuf_ao != newVersion.insuf_ao) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "insuf_ao", old.insuf_ao, newVersion.insuf_ao);
            if (old.insuf_mi != newVersion.insuf_mi) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "insuf_mi", old.insuf_mi, newVersion.insuf_mi);
            if (old.insuf_tr != newVersion.insuf_tr) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "insuf_tr", old.insuf_tr, newVersion.insuf_tr);
            return actions;
        }

        [obvaRel.Util.FieldAttribute(Label = "katetrizace",
                              Description = "Levostranná nebo pravostranná srdeční katetrizace dle číselníku SrdecniKatetrizace (povinné pro uzavřený záznam) ",
                              Optional = true,
                              NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpsrdType:katetrizace",
                              XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [System.Xml.Serialization.XmlElement("katetrizace", ElementName = "katetrizace")]
        [System.Runtime.Serialization.DataMember(Name = "katetrizace")]
        
        public System.ComponentModel.BindingList<polozkaCiselnikaType> katetrizace { get {
            return _katetrizace; }
        set {
            // Assigning the same list instance returns before any work, so it neither re-parents
            // the items nor subscribes a second ListChanged handler.
            if (value == _katetrizace) return;
            _katetrizace = value;
            // A null list skips parenting and subscription but still raises the change
            // notification below.
            if (value != null) {
                foreach (var c in value) {
                    // Items already in the list are claimed as children of this object when the
                    // list is assigned.
                    c.__Parent = this;
                }
                // Later additions are parented as they happen; the handler reads the added item
                // through the katetrizace property at the reported index. Every list change, not
                // only additions, is also passed on to the tree listener under the name
                // katetrizace, without going through PropertyChanged.
                katetrizace.ListChanged += (sender, e) => {
                    if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
                        if (katetrizace[e.NewIndex] != null) {
                            katetrizace[e.NewIndex].__Parent = this;
                        }
        obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("katetrizace"));
                };
            }
                NotifyPropertyChanged("katetrizace");
        } }
        /// <summary>
        /// Backing field; writing it directly skips parenting, the ListChanged subscription and
        /// every notification.
        /// </summary>
        protected System.ComponentModel.BindingList<polozkaCiselnikaType> _katetrizace;

        [System.Runtime.Serialization.DataMember(Name = "d_katetrizace")]
        [obvaRel.Util.FieldAttribute(Label = "d_katetrizace",
                              Description = "Datum poslední katetrizace",
                              Optional = true,
                              NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpsrdType:d_katetrizace",
                              XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        public obvaRel.Xsd.AtomicTypes.Date? d_katetrizace { get {
            return _d_katetrizace; }
        set {
            // Like every scalar setter in this class, an equal value returns early, so assigning
            // the same date twice raises PropertyChanged only once.
            if (value == _d_katetrizace) return;
            _d_katetrizace = value;
            NotifyPropertyChanged("d_katetrizace");
        } }
        protected obvaRel.Xsd.AtomicTypes.Date? _d_katetrizace;

        /// <summary>
        /// The TotalDigits value in this metadata matches the two-digit limit that
        /// ValidatePostiz_tepen enforces.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label = "postiz_tepen",
                              Description = "Počet postižených koronárních tepen dle číselníku PocetPostizenychKoronTepen (povinné pro uzavřený záznam) ",
                              TotalDigits = 2,
                              Optional = true,
                              NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpsrdType:postiz_tepen",
                              XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        [System.Runtime.Serialization.DataMember(Name = "postiz_tepen")]
        public System.Numerics.BigInteger? postiz_tepen { get {
            return _postiz_tepen; }
        set {
            if (value == _postiz_tepen) return;
            _postiz_tepen = value;
            NotifyPropertyChanged("postiz_tepen");
        } }
        protected System.Numerics.BigInteger? _postiz_tepen;

        [System.Runtime.Serialization.DataMember(Name = "kmen")]
        [obvaRel.Util.FieldAttribute(Label = "kmen",
                              Description = "Postižení kmene levé koronární tepny PocetPostizeneKmeneLeveKoronTepny (povinné pro uzavřený záznam) ",
                              TotalDigits = 2,
                              Optional = true,
                              NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpsrdType:kmen",
                              XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        public System.Numerics.BigInteger? kmen { get {
            return _kmen; }
        set {
            if (value == _kmen) return;
            _kmen = value;
            NotifyPropertyChanged("kmen");
        } }
        protected System.Numerics.BigInteger? _kmen;

        /// <summary>
        /// The MinInclusive and MaxInclusive values here match the bounds that ValidateTlak checks.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "tlak")]
        [obvaRel.Util.FieldAttribute(Label = "tlak",
                              Description = "Systolický tlak v a. pulmonalis",
                              MinInclusive = 0,
                              MaxInclusive = 999,
                              Optional = true,
                              NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpsrdType:tlak",
                              XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        public System.Numerics.BigInteger? tlak { get {
            return _tlak; }
        set {
            if (value == _tlak) return;
            _tlak = value;
            NotifyPropertyChanged("tlak");
        } }
        protected System.Numerics.BigInteger? _tlak;

        [System.Runtime.Serialization.DataMember(Name = "lvedp")]
        [obvaRel.Util.FieldAttribute(Label = "lvedp",
                              Description = "LVEDP",
                              MinInclusive = 0,
                              MaxInclusive = 99,
                              Optional = true,
                              NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpsrdType:lvedp",
                              XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        public System.Numerics.BigInteger? lvedp { get {
            return _lvedp; }
        set {
            if (value == _lvedp) return;
            _lvedp = value;
            NotifyPropertyChanged("lvedp");
        } }
        protected System.Numerics.BigInteger? _lvedp;

        [System.Runtime.Serialization.DataMember(Name = "pawpla")]
        [obvaRel.Util.FieldAttribute(Label = "pawpla",
                              Description = "Střední hodnota PAWP/LA",
                              MinInclusive = 0,
                              MaxInclusive = 99,
                              Optional = true,
                              NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpsrdType:pawpla",
                              XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        public System.Numerics.BigInteger? pawpla { get {
            return _pawpla; }
        set {
            if (value == _pawpla) return;
            _pawpla = value;
            NotifyPropertyChanged("pawpla");
        } }
        protected System.Numerics.BigInteger? _pawpla;

        [System.Runtime.Serialization.DataMember(Name = "ef")]
        [obvaRel.Util.FieldAttribute(Label = "ef",
                              Description = "Ejekční frakce",
                              MinInclusive = 0,
                              MaxInclusive = 100,
                              Optional = true,
                              NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpsrdType:ef",
                              XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        public System.Numerics.BigInteger? ef { get {
            return _ef; }
        set {
            if (value == _ef) return;
            _ef = value;
            NotifyPropertyChanged("ef");
        } }
        protected System.Numerics.BigInteger? _ef;

        [System.Runtime.Serialization.DataMember(Name = "kat_ef")]
        [obvaRel.Util.FieldAttribute(Label = "kat_ef",
                              Description = "Kategorie ejekční frakce dle číselníku KategoriaEF ",
                              TotalDigits = 2,
                              Optional = true,
                              NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpsrdType:kat_ef",
                              XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        public System.Numerics.BigInteger? kat_ef { get {
            return _kat_ef; }
        set {
            if (value == _kat_ef) return;
            _kat_ef = value;
            NotifyPropertyChanged("kat_ef");
        } }
        protected System.Numerics.BigInteger? _kat_ef;

        [System.Runtime.Serialization.DataMember(Name = "gradient_ao")]
        [obvaRel.Util.FieldAttribute(Label = "gradient_ao",
                              Description = "Stř. gradient na aortální chlopni",
                              MinInclusive = 0,
                              MaxInclusive = 200,
                              Optional = true,
                              NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpsrdType:gradient_ao",
                              XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        public System.Numerics.BigInteger? gradient_ao { get {
            return _gradient_ao; }
        set {
            if (value == _gradient_ao) return;
            _gradient_ao = value;
            NotifyPropertyChanged("gradient_ao");
        } }
        protected System.Numerics.BigInteger? _gradient_ao;

        /// <summary>
        /// Kept as a string rather than a number; the allowed values in this metadata are the same
        /// ones ValidateAo_stenosa accepts.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "ao_stenosa")]
        [System.Runtime.Serialization.DataMember(Name = "ao_stenosa")]
        [obvaRel.Util.FieldAttribute(Label = "ao_stenosa",
                              Description = "Aortální stenosa (ano / ne) (povinné pro uzavřený záznam)",
                              Enumeration = new string[]{"0","1"},
                              Optional = true,
                              NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpsrdType:ao_stenosa",
                              XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        public string ao_stenosa { get {
            return _ao_stenosa; }
        set {
            if (value == _ao_stenosa) return;
            _ao_stenosa = value;
            NotifyPropertyChanged("ao_stenosa");
        } }
        protected string _ao_stenosa;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "mi_stenosa")]
        [System.Runtime.Serialization.DataMember(Name = "mi_stenosa")]
        [obvaRel.Util.FieldAttribute(Label = "mi_stenosa",
                              Description = "Mitrální stenosa (ano / ne) (povinné pro uzavřený záznam)",
                              Enumeration = new string[]{"0","1"},
                              Optional = true,
                              NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpsrdType:mi_stenosa",
                              XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        public string mi_stenosa { get {
            return _mi_stenosa; }
        set {
            if (value == _mi_stenosa) return;
            _mi_stenosa = value;
            NotifyPropertyChanged("mi_stenosa");
        } }
        protected string _mi_stenosa;

        [System.Runtime.Serialization.DataMember(Name = "insuf_ao")]
        [obvaRel.Util.FieldAttribute(Label = "insuf_ao",
                              Description = "Insuficience aortální chlopně dle číselníku Insuficience (povinné pro uzavřený záznam) ",
                              TotalDigits = 2,
                              Optional = true,
                              NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpsrdType:insuf_ao",
                              XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        public System.Numerics.BigInteger? insuf_ao { get {
            return _insuf_ao; }
        set {
            if (value == _insuf_ao) return;
            _insuf_ao = value;
            NotifyPropertyChanged("insuf_ao");
        } }
        protected System.Numerics.BigInteger? _insuf_ao;

        [System.Runtime.Serialization.DataMember(Name = "insuf_mi")]
        [obvaRel.Util.FieldAttribute(Label = "insuf_mi",
                              Description = "Insuficience mitrální chlopně dle číselníku Insuficience (povinné pro uzavřený záznam) ",
                              TotalDigits = 2,
                              Optional = true,
                              NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpsrdType:insuf_mi",
                              XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        public System.Numerics.BigInteger? insuf_mi { get {
            return _insuf_mi; }
        set {
            if (value == _insuf_mi) return;
            _insuf_mi = value;
            NotifyPropertyChanged("insuf_mi");
        } }
        protected System.Numerics.BigInteger? _insuf_mi;

        [System.Runtime.Serialization.DataMember(Name = "insuf_tr")]
        [obvaRel.Util.FieldAttribute(Label = "insuf_tr",
                              Description = "Insuficience trikuspidální chlopně dle číselníku Insuficience (povinné pro uzavřený záznam) ",
                              TotalDigits = 2,
                              Optional = true,
                              NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpsrdType:insuf_tr",
                              XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd")]
        public System.Numerics.BigInteger? insuf_tr { get {
            return _insuf_tr; }
        set {
            if (value == _insuf_tr) return;
            _insuf_tr = value;
            NotifyPropertyChanged("insuf_tr");
        } }
        protected System.Numerics.BigInteger? _insuf_tr;

        /// <summary>
        /// Link to the owning object in the tree: the katetrizace setter and its ListChanged
        /// handler set it on child items, and CopyTo sets it on copies through that setter. It is
        /// typed as object, and nothing in this class checks what it holds.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrpsrdType:__Parent")]
        [System.Xml.Serialization.XmlElement("__Parent", ElementName = "__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Runtime.Serialization.DataMember(Name = "__Parent")]
        public object __Parent { get; set; }

        /// Vrací kopii tohoto objektu.
        public nkrpsrdType CopyTo(nkrpsrdType dest, MappingContext ctx) {
            // DestInstances works as a visited set: if dest is already in it, the copy into dest
            // is under way or done, so the method returns at once. This stops endless recursion
            // when objects refer to each other and avoids copying into the same destination twice.
            if (!ctx.DestInstances.Add(dest)) return dest;
            // Scalars are copied first and through the setters, so dest raises PropertyChanged for
            // each value that actually changes.
            CopyToAtomic(dest);
            // Each child is copied into the instance that ctx.GetInstance supplies for it, and the
            // new list is assigned through the setter, which parents the copies to dest. A null or
            // empty source list leaves dest.katetrizace as it was, which for a freshly constructed
            // dest is an empty list.
            if (katetrizace != null && katetrizace.Any())
                dest.katetrizace = katetrizace.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList();
            // Called last, once all members and children of dest are in place.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Deep copy into a new default-constructed object with a fresh MappingContext, so nothing
        /// is shared with earlier copy operations; the result is returned as object to satisfy
        /// ICloneable.
        /// </summary>
        public object Clone() {
            return CopyTo(new nkrpsrdType(), new MappingContext());
        }

        /// Vrací kopii tohoto objektu kopírující pouze jeho atomické členské proměnné.
        public nkrpsrdType CopyToAtomic(nkrpsrdType dest) {
            // Copies the fourteen scalar members by assignment; all are value types or strings, so
            // dest shares nothing mutable with this object. katetrizace, __Parent, Block and the
            // two AccessControl objects are not touched, leaving the list to the caller.
            dest.d_katetrizace = d_katetrizace;
            dest.postiz_tepen = postiz_tepen;
            dest.kmen = kmen;
            dest.tlak = tlak;
            dest.lvedp = lvedp;
            dest.pawpla = pawpla;
            dest.ef = ef;
            dest.kat_ef = kat_ef;
            dest.gradient_ao = gradient_ao;
            dest.ao_stenosa = ao_stenosa;
            dest.mi_stenosa = mi_stenosa;
            dest.insuf_ao = insuf_ao;
            dest.insuf_mi = insuf_mi;
            dest.insuf_tr = insuf_tr;
            return dest;
        }

        /// <summary>
        /// Builds a short summary from the non-empty values in member order, joined with ', '; null
        /// values and an empty list drop out. Example: tlak 30, ef 55 and everything else null give
        /// '30, 55'.
        /// </summary>
        public override string ToString() {
            // Children come first, each rendered by its own ToString and joined with ', ', so they
            // run together with the scalar values in one flat list.
            var values = new [] {
                katetrizace == null ? "" : katetrizace.Select(o => o + "").Join(", "), d_katetrizace + "", postiz_tepen + "", kmen + "", tlak + "", lvedp + "", pawpla + "", ef + "", kat_ef + "", gradient_ao + "", ao_stenosa ?? "", mi_stenosa ?? "", insuf_ao + "", insuf_mi + "", insuf_tr + ""}.Where(o => o != "");
            return values.Join(", ");
        }
       
        /// <summary>
        /// Converts this object into a generic Node tree. When ctx is omitted a new
        /// MappingContextBase is made, so repeated objects are only recognised within a single call
        /// tree.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node { Name = "nkrpsrdType" };
            obvaRel.Xsd.Node prevNode;
            // If this object was already converted in this context, the earlier node's children
            // are copied into _n instead of being rebuilt, which keeps shared or cyclic references
            // from recursing forever.
            if (ctx.TryGetNode(this, out prevNode)) {
                _n.AddChildrenFromTypeNode(prevNode);
                return _n;
            }
            // The node is registered before any child is visited, so a child that leads back to
            // this object hits the branch above.
            ctx.AddNode(this, _n);
            // Only non-null scalars become child nodes, each with MinOccurs 0 and MaxOccurs 1; an
            // unset member leaves no node at all.
            if (d_katetrizace != null) _n.Add(new obvaRel.Xsd.Node { Name = "d_katetrizace", Label = "d_katetrizace", Description = "Datum poslední katetrizace", Value = d_katetrizace + "", ValueObj = d_katetrizace, MinOccurs = 0, MaxOccurs = 1 });
            if (postiz_tepen != null) _n.Add(new obvaRel.Xsd.Node { Name = "postiz_tepen", Label = "postiz_tepen", Description = "Počet postižených koronárních tepen dle číselníku PocetPostizenychKoronTepen (povinné pro uzavřený záznam)", Value = postiz_tepen + "", ValueObj = postiz_tepen, MinOccurs = 0, MaxOccurs = 1 });
            if (kmen != null) _n.Add(new obvaRel.Xsd.Node { Name = "kmen", Label = "kmen", Description = "Postižení kmene levé koronární tepny PocetPostizeneKmeneLeveKoronTepny (povinné pro uzavřený záznam)", Value = kmen + "", ValueObj = kmen, MinOccurs = 0, MaxOccurs = 1 });
            if (tlak != null) _n.Add(new obvaRel.Xsd.Node { Name = "tlak", Label = "tlak", Description = "Systolický tlak v a. pulmonalis", Value = tlak + "", ValueObj = tlak, MinOccurs = 0, MaxOccurs = 1 });
            if (lvedp != null) _n.Add(new obvaRel.Xsd.Node { Name = "lvedp", Label = "lvedp", Description = "LVEDP", Value = lvedp + "", ValueObj = lvedp, MinOccurs = 0, MaxOccurs = 1 });
            if (pawpla != null) _n.Add(new obvaRel.Xsd.Node { Name = "pawpla", Label = "pawpla", Description = "Střední hodnota PAWP/LA", Value = pawpla + "", ValueObj = pawpla, MinOccurs = 0, MaxOccurs = 1 });
            if (ef != null) _n.Add(new obvaRel.Xsd.Node { Name = "ef", Label = "ef", Description = "Ejekční frakce", Value = ef + "", ValueObj = ef, MinOccurs = 0, MaxOccurs = 1 });
            if (kat_ef != null) _n.Add(new obvaRel.Xsd.Node { Name = "kat_ef", Label = "kat_ef", Description = "Kategorie ejekční frakce dle číselníku KategoriaEF", Value = kat_ef + "", ValueObj = kat_ef, MinOccurs = 0, MaxOccurs = 1 });
            if (gradient_ao != null) _n.Add(new obvaRel.Xsd.Node { Name = "gradient_ao", Label = "gradient_ao", Description = "Stř. gradient na aortální chlopni", Value = gradient_ao + "", ValueObj = gradient_ao, MinOccurs = 0, MaxOccurs = 1 });
            if (ao_stenosa != null) _n.Add(new obvaRel.Xsd.Node { Name = "ao_stenosa", Label = "ao_stenosa", Description = "Aortální stenosa (ano / ne) (povinné pro uzavřený záznam)", Value = ao_stenosa ?? "", ValueObj = ao_stenosa, MinOccurs = 0, MaxOccurs = 1 });
            if (mi_stenosa != null) _n.Add(new obvaRel.Xsd.Node { Name = "mi_stenosa", Label = "mi_stenosa", Description = "Mitrální stenosa (ano / ne) (povinné pro uzavřený záznam)", Value = mi_stenosa ?? "", ValueObj = mi_stenosa, MinOccurs = 0, MaxOccurs = 1 });
            if (insuf_ao != null) _n.Add(new obvaRel.Xsd.Node { Name = "insuf_ao", Label = "insuf_ao", Description = "Insuficience aortální chlopně dle číselníku Insuficience (povinné pro uzavřený záznam)", Value = insuf_ao + "", ValueObj = insuf_ao, MinOccurs = 0, MaxOccurs = 1 });
            if (insuf_mi != null) _n.Add(new obvaRel.Xsd.Node { Name = "insuf_mi", Label = "insuf_mi", Description = "Insuficience mitrální chlopně dle číselníku Insuficience (povinné pro uzavřený záznam)", Value = insuf_mi + "", ValueObj = insuf_mi, MinOccurs = 0, MaxOccurs = 1 });
            if (insuf_tr != null) _n.Add(new obvaRel.Xsd.Node { Name = "insuf_tr", Label = "insuf_tr", Description = "Insuficience trikuspidální chlopně dle číselníku Insuficience (povinné pro uzavřený záznam)", Value = insuf_tr + "", ValueObj = insuf_tr, MinOccurs = 0, MaxOccurs = 1 });
            // List items become repeated child nodes named katetrizace, each carrying its 0-based
            // position and MaxOccurs Int32.MaxValue. Items that do not implement ITree, including
            // null entries, are filtered out by OfType and do not advance the index.
            if (katetrizace != null) {
                int index = 0;
                foreach (var item in katetrizace.OfType<obvaRel.Xsd.ITree>()) {
                    _n.Add(item.ToNode(new obvaRel.Xsd.Node { Name = "katetrizace", Label = "katetrizace", Description = "Levostranná nebo pravostranná srdeční katetrizace dle číselníku SrdecniKatetrizace (povinné pro uzavřený záznam)", ValueObj = item, Index = index, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx));
                    index++;
                }
            }
            // The finished node keeps a reference back to this object as its value.
            _n.ValueObj = this;
            return _n;
        }}
}
