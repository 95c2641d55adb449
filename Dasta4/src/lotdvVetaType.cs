/*
 * Models a record with six attributes (klic, n32, n55, poradi, plati_od, plati_do) and moves it
 * between XML, a generic Node tree, object copies and lists of document actions. Deserialize reads
 * the attributes from an XmlReaderEx and reports unexpected attributes or child content to the
 * reader instead of throwing, while Serialize and SerializeAsElement write the attributes back.
 * Each property setter raises change notification only on a real change, so edits from
 * deserializing, CopyToAtomic and ProcessDocumentAction all reach listeners through the same path.
 * GetActions diffs two instances into update actions keyed by the field names, the same strings
 * ProcessDocumentAction switches on. Validate collects the required and length rules into a
 * ValidationContext.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Dasta4
{
    /// <EZUtilPlaceholder none="1"/>
    [Field(NodeUri = "lotdvVetaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    [DataContract(Namespace = "", Name = "lotdvVetaType")]
    public class lotdvVetaType: INativeSerializable, IValidatable, IVersioned<lotdvVetaType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        #region Variables

        /// <summary>
        /// Backing delegate for PropertyChanged; it is only replaced as a whole through the
        /// compare-exchange loops below, so readers see either the old or the new invocation list.
        /// </summary>
        private PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Created by the AccessControl getter on first read and null until then; CopyTo and Clone
        /// do not copy it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        /// <summary>
        /// Same lazy pattern as _AccessControl, backing AccessControlPrev with its own separate
        /// instance.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        /// <EZUtilPlaceholder none="1"/>
        protected string _klic;
        /// <EZUtilPlaceholder none="1"/>
        protected string _n32;
        /// <EZUtilPlaceholder none="1"/>
        protected string _n55;
        /// <EZUtilPlaceholder none="1"/>
        protected string _poradi;
        /// <EZUtilPlaceholder none="1"/>
        protected Date? _plati_od;
        /// <EZUtilPlaceholder none="1"/>
        protected Date? _plati_do;
        /// <EZUtilPlaceholder none="1"/>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
        /// <summary>
        /// Object set from outside through __Parent; Serialize does not write it, CopyToAtomic does
        /// not copy it and GetActions does not compare it.
        /// </summary>
        private object _parent;

        #endregion

        #region Constructors and Initialization
        /// <EZUtilPlaceholder none="1"/>
        public lotdvVetaType()
        {
            // InitDefaults is virtual and empty here, so this only has an effect when a derived
            // class overrides it.
            InitDefaults();
        }

        /// <EZUtilPlaceholder none="1"/>
        public lotdvVetaType(bool initDefaults)
        {
            // Passing false skips even an overriding InitDefaults; GetActions uses this to get a
            // blank baseline with every field null.
            if (initDefaults) InitDefaults();
        }

        /// <EZUtilPlaceholder none="1"/>
        public virtual void InitDefaults()
        {
        }

        #endregion

        #region Infrastructure
        /// <EZUtilPlaceholder none="1"/>
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Lock-free subscribe: read the current list, combine, and swap it in only if no other
            // thread replaced it meanwhile; if CompareExchange returns a different list, loop and
            // combine again with that one.
            add
            {
                PropertyChangedEventHandler event_ = _propertyChanged;
                PropertyChangedEventHandler event2;
                do
                {
                    event2 = event_;
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)System.Delegate.Combine(event2, value);
                    event_ = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, value2, event2);
                }
                while ((object)event_ != event2);
            }
            // Mirror of add using Delegate.Remove; removing a handler that was never added leaves
            // the list unchanged, the exchange succeeds and the loop ends after one pass.
            remove
            {
                PropertyChangedEventHandler event_ = _propertyChanged;
                PropertyChangedEventHandler event2;
                do
                {
                    event2 = event_;
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)System.Delegate.Remove(event2, value);
                    event_ = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, value2, event2);
                }
                while ((object)event_ != event2);
            }
        }

        /// <EZUtilPlaceholder none="1"/>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // A throwing subscriber is traced and swallowed, so a property setter that calls this
            // never fails because of a listener.
            try
            {
                if (_propertyChanged != null)
                    _propertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }

            // The tree listener is told of every change, even when no handler is subscribed or a
            // handler threw.
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region Serialization
        /// <EZUtilPlaceholder none="1"/>
        public virtual void Serialize(XmlWriter xw)
        {
            // Only attributes are written, in schema order; the element's start and end tags are
            // the caller's job, which SerializeAsElement does for the standalone case.
            XmlUtil.WriteAttribute(xw, klic, "klic", "");
            XmlUtil.WriteAttribute(xw, n32, "n32", "");
            XmlUtil.WriteAttribute(xw, n55, "n55", "");
            XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
            // The nullable dates go through XmlConvertAtomic.ToString before being handed to the
            // same attribute writer as the strings.
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), "plati_od", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), "plati_do", "");
        }

        /// <EZUtilPlaceholder none="1"/>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            // Writes an element named after the type in the empty namespace, then the attributes,
            // then closes it; the type has no child content, so the element holds only attributes.
            xw.WriteStartElement("lotdvVetaType", ""); // lotdvVetaType
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <EZUtilPlaceholder none="1"/>
        public static lotdvVetaType Deserialize(XmlReaderEx xr)
        {
            {
                // First pass: check every attribute on the element against the allowed set before
                // any values are read.
                HashSet<string> foundAttributes = null;

                if (xr.MoveToFirstAttribute())
                {
                    // Keys are namespace plus ':' plus local name; the six attributes are
                    // unqualified, so their namespace is empty and each key starts with ':'.
                    foundAttributes = new HashSet<string>
                    {
                        ":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do"
                    };

                    do
                    { // ':' instead of '{' to save one concatenation per iteration.
                        // Namespace declarations and xsi attributes are always allowed; anything
                        // else not in the set, e.g. an attribute foo giving the key ':foo', is
                        // recorded as an exception on the reader and parsing goes on.
                        if (
                            xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                            xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                            !foundAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)
                        )
                        {
                            xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1367 });
                        }
                    } while (xr.MoveToNextAttribute());
                }
            }

            // The parameterless constructor runs InitDefaults, so any overriding defaults apply
            // before attribute values overwrite them.
            lotdvVetaType o = new lotdvVetaType();

            // Each known attribute is read only if present, inside xr.Try, which is given the
            // schema location for reporting; an absent attribute leaves the field as the
            // constructor set it.
            if (xr.MoveToAttribute("klic", "")) xr.Try(delegate { o.klic = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1368);
            if (xr.MoveToAttribute("n32", "")) xr.Try(delegate { o.n32 = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1369);
            if (xr.MoveToAttribute("n55", "")) xr.Try(delegate { o.n55 = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1370);
            if (xr.MoveToAttribute("poradi", "")) xr.Try(delegate { o.poradi = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1371);
            // Dates are parsed from the attribute text with Date.Parse inside the same Try
            // wrapper; the assignment happens only if the parse returns.
            if (xr.MoveToAttribute("plati_od", "")) xr.Try(delegate { o.plati_od = Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1372);
            if (xr.MoveToAttribute("plati_do", "")) xr.Try(delegate { o.plati_do = Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1373);
            // Return from the attribute nodes to the element itself, because IsEmptyElement and
            // Depth below must be read on the element node.
            xr.MoveToElement();
            {
                if (!xr.IsEmptyElement)
                {
                    // Depth of the start tag; its end tag has the same depth, which the skip loop
                    // uses to find it.
                    int depth = xr.Depth;
                    // ObjectParsingStart is called on both branches before the reader moves into
                    // content, and is paired with ObjectParsingEnd below.
                    xr.ObjectParsingStart(o);
                    xr.Read();
                    // The type allows no content, so the first node after the start tag must be
                    // its end tag; any other node is reported once and the content is then
                    // skipped.
                    if (xr.NodeType != XmlNodeType.EndElement)
                    {
                        xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1367 });
                        // Read until back at the start tag's depth, which lands on the matching
                        // end tag; nested children sit deeper and are passed over.
                        while (xr.Read() && xr.Depth != depth) { }
                    }
                }
                else xr.ObjectParsingStart(o);
            }
            // Move past the end tag, or past the empty element itself, so the caller's reader is
            // left on the following node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <EZUtilPlaceholder none="1"/>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // True only when the reader is on an element whose local name and namespace both match
            // exactly; attributes or end tags with the same name do not qualify.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion

        #region Validation
        /// <EZUtilPlaceholder none="1"/>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // A derived class calling its base passes calledFromDerived = true, so the context's
            // before and after hooks run only once, from the most derived Validate.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

            // Each field check adds violations to ctx rather than stopping, so all problems are
            // collected in one pass in this fixed order.
            ValidateKlic(ctx, path);
            ValidateN32(ctx, path);
            ValidateN55(ctx, path);
            ValidatePoradi(ctx, path);
            ValidatePlati_od(ctx, path);
            ValidatePlati_do(ctx, path);

            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// klic is the one required attribute and must be exactly one character: null gives
        /// Required, "" gives MinLength with actual length 0, "AB" gives MaxLength with 2.
        /// </summary>
        public void ValidateKlic(ValidationContext ctx, string path = null)
        {
            if (klic != null)
            {
                if (klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1368 });
                if (klic.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "1", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1368 });
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1368 });
        }

        /// <summary>
        /// Optional: null produces no violation; a non-null value must be 1 to 32 characters, so an
        /// empty string is a MinLength violation.
        /// </summary>
        public void ValidateN32(ValidationContext ctx, string path = null)
        {
            if (n32 != null)
            {
                if (n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1369 });
                if (n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1369 });
            }
        }

        /// <summary>
        /// Same rule as n32 with an upper bound of 55 characters.
        /// </summary>
        public void ValidateN55(ValidationContext ctx, string path = null)
        {
            if (n55 != null)
            {
                if (n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1370 });
                if (n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1370 });
            }
        }

        /// <summary>
        /// Same rule with an upper bound of 6; e.g. "1234567" gives one MaxLength violation
        /// reporting length 7.
        /// </summary>
        public void ValidatePoradi(ValidationContext ctx, string path = null)
        {
            if (poradi != null)
            {
                if (poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1371 });
                if (poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1371 });
            }
        }

        /// <summary>
        /// Dates have no facets checked here, so a set or unset plati_od adds no violation.
        /// </summary>
        public void ValidatePlati_od(ValidationContext ctx, string path = null)
        {
            if (plati_od != null)
            {
            }
        }

        /// <summary>
        /// Likewise for plati_do.
        /// </summary>
        public void ValidatePlati_do(ValidationContext ctx, string path = null)
        {
            if (plati_do != null)
            {
            }
        }
        #endregion

        #region Access
        /// <EZUtilPlaceholder none="1"/>
        [XmlIgnore]
        [NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
        {
            get
            {
                return _block;
            }
            // Plain get and set with no change notification, unlike the schema properties below.
            set
            {
                _block = value;
            }
        }

        /// <EZUtilPlaceholder none="1"/>
        [XmlIgnore]
        [NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            get
            {
                // Created on first read, so callers never get null; the same instance is returned
                // on later reads.
                return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        /// <EZUtilPlaceholder none="1"/>
        [XmlIgnore]
        [NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get
            {
                return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        #endregion

        #region Versioning
        /// <EZUtilPlaceholder none="1"/>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            // A null path is treated as empty, which matches no case and leaves the object
            // untouched; unknown paths are likewise ignored.
            string path = action.Path ?? "";
            // Dispatch on length first, then compare characters, so only a path exactly equal to a
            // field name matches; e.g. "n55" reaches case 3, fails the n32 test at its second
            // character and takes the n55 branch.
            switch (path.Length)
            {
                case 4: // klic {}
                    if (path.Length == 4 && path[0] == 'k' && path[1] == 'l' && path[2] == 'i' && path[3] == 'c')
                    {
                        // Assignment goes through the property setter, so a real change raises
                        // PropertyChanged like any other edit.
                        klic = action.Value._choice_0.StringValue;
                    }
                    break;
                case 3: // n32 {} | n55 {}
                    if (path.Length == 3 && path[0] == 'n' && path[1] == '3' && path[2] == '2')
                    {
                        n32 = action.Value._choice_0.StringValue;
                    }
                    else if (path.Length == 3 && path[0] == 'n' && path[1] == '5' && path[2] == '5')
                    {
                        n55 = action.Value._choice_0.StringValue;
                    }
                    break;
                case 6: // poradi {}
                    if (path.Length == 6 && path[0] == 'p' && path[1] == 'o' && path[2] == 'r' && path[3] == 'a' && path[4] == 'd' && path[5] == 'i')
                    {
                        poradi = action.Value._choice_0.StringValue;
                    }
                    break;
                case 8: // plati_od {} | plati_do {}
                    if (path.Length == 8 && path[0] == 'p' && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_' && path[6] == 'o' && path[7] == 'd')
                    {
                        // Date fields take DateValue from the action value instead of StringValue;
                        // "plati_od" and "plati_do" first differ at the seventh character.
                        plati_od = action.Value._choice_0.DateValue;
                    }
                    else if (path.Length == 8 && path[0] == 'p' && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_' && path[6] == 'd' && path[7] == 'o')
                    {
                        plati_do = action.Value._choice_0.DateValue;
                    }
                    break;
            }
        }

        /// <EZUtilPlaceholder none="1"/>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // Cast for the untyped interface; a null argument stays null and leads to the creation
            // branch, while an object of another type makes the cast throw.
            return GetActions(ctx, (lotdvVetaType)newVersion);
        }

        /// <EZUtilPlaceholder none="1"/>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, lotdvVetaType newVersion)
        {
            List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            lotdvVetaType oldVersion = this;

            // No new version means this object is treated as newly created: a create action for
            // it, then the updates that turn a blank instance into this one.
            if (newVersion == null)
            {
                // Built without InitDefaults so every field is null and each non-null field of
                // this gives an update; e.g. klic "A" and poradi "3" with the rest null yield a
                // create plus two updates.
                oldVersion = new lotdvVetaType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }

            // Strings compare by value; a change between null and "" also counts as an update.
            if (oldVersion.klic != newVersion.klic) actions.AddUpdate(nameof(klic), oldVersion.klic, newVersion.klic);
            if (oldVersion.n32 != newVersion.n32) actions.AddUpdate(nameof(n32), oldVersion.n32, newVersion.n32);
            if (oldVersion.n55 != newVersion.n55) actions.AddUpdate(nameof(n55), oldVersion.n55, newVersion.n55);
            if (oldVersion.poradi != newVersion.poradi) actions.AddUpdate(nameof(poradi), oldVersion.poradi, newVersion.poradi);
            {
                // Nullable dates differ when exactly one is null or both are set with different
                // values; two nulls are equal and add nothing.
                Date? a = oldVersion.plati_od;
                Date? b = newVersion.plati_od;
                if ((a == null) != (b == null) || (a != null && a.GetValueOrDefault() != b.GetValueOrDefault())) actions.AddUpdate(nameof(plati_od), oldVersion.plati_od, newVersion.plati_od);
            }

            {
                Date? a = oldVersion.plati_do;
                Date? b = newVersion.plati_do;
                if ((a == null) != (b == null) || (a != null && a.GetValueOrDefault() != b.GetValueOrDefault())) actions.AddUpdate(nameof(plati_do), oldVersion.plati_do, newVersion.plati_do);
            }

            return actions;
        }
        #endregion

        #region Properties

        /// <EZUtilPlaceholder none="1"/>
        [Field(Label = "klic", NodeUri = "lotdvVetaType:klic", MinLength = 1, MaxLength = 1, Required = true, Optional = false, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name = "klic")]
        [XmlAttribute(AttributeName = "klic")]
        [MaxLength(1)]
        public string klic {
            get
            {
                return _klic;
            }
            set
            {
                // Notifies only when the value actually changes, so re-assigning the current
                // string raises nothing; length limits are not enforced here and an over-long
                // value is only reported by Validate.
                if (value != _klic)
                {
                    _klic = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <EZUtilPlaceholder none="1"/>
        [Field(Label = "n32", NodeUri = "lotdvVetaType:n32", MinLength = 1, MaxLength = 32, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name = "n32")]
        [XmlAttribute(AttributeName = "n32")]
        [MaxLength(32)]
        public string n32 {
            get
            {
                return _n32;
            }
            set
            {
                if (value != _n32)
                {
                    _n32 = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <EZUtilPlaceholder none="1"/>
        [Field(Label = "n55", NodeUri = "lotdvVetaType:n55", MinLength = 1, MaxLength = 55, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name = "n55")]
        [XmlAttribute(AttributeName = "n55")]
        [MaxLength(55)]
        public string n55 {
            get
            {
                return _n55;
            }
            set
            {
                if (value != _n55)
                {
                    _n55 = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <EZUtilPlaceholder none="1"/>
        [Field(Label = "poradi", NodeUri = "lotdvVetaType:poradi", MinLength = 1, MaxLength = 6, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name = "poradi")]
        [XmlAttribute(AttributeName = "poradi")]
        [MaxLength(6)]
        public string poradi {
            get
            {
                return _poradi;
            }
            set
            {
                if (value != _poradi)
                {
                    _poradi = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <EZUtilPlaceholder none="1"/>
        [Field(Label = "plati_od", NodeUri = "lotdvVetaType:plati_od", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name = "plati_od")]
        public Date? plati_od {
            get
            {
                return _plati_od;
            }
            set
            {
                // Same null-aware comparison as GetActions: null to a date or a date to null
                // notifies, two nulls or two equal dates do not.
                Date? a = value;
                Date? b = _plati_od;
                if ((a == null) != (b == null) || (a != null && a.GetValueOrDefault() != b.GetValueOrDefault()))
                {
                    _plati_od = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <EZUtilPlaceholder none="1"/>
        [Field(Label = "plati_do", NodeUri = "lotdvVetaType:plati_do", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name = "plati_do")]
        public Date? plati_do {
            get
            {
                return _plati_do;
            }
            set
            {
                Date? a = value;
                Date? b = _plati_do;
                if ((a == null) != (b == null) || (a != null && a.GetValueOrDefault() != b.GetValueOrDefault()))
                {
                    _plati_do = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <EZUtilPlaceholder none="1"/>
        [Field(NodeUri = "lotdvVetaType:__Parent", Required = true, Optional = false)]
        [XmlElement(ElementName = "__Parent")]
        [XmlIgnore]
        [NotMapped]
        [DataMember(Name = "__Parent")]
        public object __Parent {
            get
            {
                return _parent;
            }
            set
            {
                // Stored as given, with no change notification.
                _parent = value;
            }
        }
        #endregion

        #region Mapping

        /// <EZUtilPlaceholder none="1"/>
        public lotdvVetaType CopyTo(lotdvVetaType dest, MappingContext ctx)
        {
            // DestInstances records destinations already filled in this mapping run; if dest was
            // seen before it is returned as is, so shared or cyclic references are copied only
            // once.
            if (!ctx.DestInstances.Add(dest)) return dest;
            // Copying goes through dest's setters, so dest raises PropertyChanged for each field
            // that differs; Block, AccessControl and __Parent are not copied.
            CopyToAtomic(dest);

            // AfterCopy runs only for a first-time copy, after all fields are set.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <EZUtilPlaceholder none="1"/>
        public object Clone()
        {
            // A fresh MappingContext per call, so every Clone copies into its new instance; that
            // instance runs InitDefaults first and is then overwritten field by field.
            return CopyTo(new lotdvVetaType(), new MappingContext());
        }

        /// <EZUtilPlaceholder none="1"/>
        public lotdvVetaType CopyToAtomic(lotdvVetaType dest)
        {
            dest.klic = klic;
            dest.n32 = n32;
            dest.n55 = n55;
            dest.poradi = poradi;
            dest.plati_od = plati_od;
            dest.plati_do = plati_do;
            return dest;
        }
        #endregion

        #region ToString
        /// <EZUtilPlaceholder none="1"/>
        public override string ToString()
        {
            // Non-empty values joined with ", "; null and empty strings are dropped alike, e.g.
            // klic "A", n32 "", poradi "12" with no dates gives "A, 12".
            return LinqUtil.Join(new string[]
            {
                klic ?? "",
                n32 ?? "",
                n55 ?? "",
                poradi ?? "",
                "" + plati_od,
                "" + plati_do,
            }.Where(o => o != ""), ", ");
        }
        #endregion

        #region Tree serialization and deserialization
        /// <EZUtilPlaceholder none="1"/>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
        {
            // Without a context a new one is made, which only detects repeats within this single
            // call.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            // With no target node a new one is created named after the type; a passed node keeps
            // its own name and just receives children.
            if (_n == null)
            {
                _n = new obvaRel.Xsd.Node();
                _n.Name = "lotdvVetaType";
            }

            {
                Node tn;
                // If this object was already mapped in this context, its existing node's children
                // are copied in instead of rebuilding, which stops endless recursion on repeated
                // references.
                if (ctx.TryGetNode(this, out tn))
                {
                    _n.AddChildrenFromTypeNode(tn);
                    return _n;
                }
                // Registered before children are added, so any later encounter during this mapping
                // finds it.
                ctx.AddNode(this, _n);
            }

            // klic is always added with MinOccurs 1, showing an empty Value when null; the
            // optional fields below are added only when set.
            _n.Add(new obvaRel.Xsd.Node() { Name = "klic", Label = "klic", Value = klic ?? "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1 });
            if (n32 != null) _n.Add(new obvaRel.Xsd.Node() { Name = "n32", Label = "n32", Value = n32 ?? "", ValueObj = n32, MinOccurs = 0, MaxOccurs = 1 });
            if (n55 != null) _n.Add(new obvaRel.Xsd.Node() { Name = "n55", Label = "n55", Value = n55 ?? "", ValueObj = n55, MinOccurs = 0, MaxOccurs = 1 });
            if (poradi != null) _n.Add(new obvaRel.Xsd.Node() { Name = "poradi", Label = "poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 });
            // Dates become text through string concatenation and keep the typed value in ValueObj.
            if (plati_od != null) _n.Add(new obvaRel.Xsd.Node() { Name = "plati_od", Label = "plati_od", Value = "" + plati_od, ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1 });
            if (plati_do != null) _n.Add(new obvaRel.Xsd.Node() { Name = "plati_do", Label = "plati_do", Value = "" + plati_do, ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });

            // The node points back to this object through ValueObj.
            _n.ValueObj = this;
            return _n;
        }
        #endregion
    }
}
