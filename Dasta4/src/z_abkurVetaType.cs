/*
 * Maps one XML element, with six attributes and no child content, onto an object that can be read,
 * written, validated, diffed and copied. Deserialize reads the attributes from an XmlReaderEx and
 * records problems on the reader instead of throwing, while Serialize writes them back as
 * attributes. The property setters raise change notifications only when a value really changes,
 * and they are the common path for deserialization, ProcessDocumentAction and CopyToAtomic.
 * GetActions turns differences between two instances into update actions, and
 * ProcessDocumentAction applies one such action by attribute name. ToNode and ToString give tree
 * and text views of the same six values.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Dasta4
{
    [DataContract(Name = "z_abkurVetaType", Namespace = "")]
    [Field(NodeUri = "z_abkurVetaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public class z_abkurVetaType : INativeSerializable, IValidatable, IVersioned<z_abkurVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Lazily created by the AccessControl getter below, so the property never returns null.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        /// <summary>
        /// Runs InitDefaults. GetActions uses the bool overload instead when it needs a blank
        /// instance for diffing.
        /// </summary>
        public z_abkurVetaType()
        {
            InitDefaults();
        }


        /// <summary>
        /// Lets a caller skip InitDefaults, so every field keeps its language default (null).
        /// </summary>
        public z_abkurVetaType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }


        /// <summary>
        /// Empty here and virtual. Because constructors call it, an override in a derived type runs
        /// before that derived constructor's own body.
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        /// <summary>
        /// Backing fields for the properties of the same names. Writing them directly bypasses
        /// change notification.
        /// </summary>
        protected string _klic;
        protected string _n32;
        protected string _n55;
        protected string _poradi;
        protected Date? _plati_od;
        protected Date? _plati_do;


        /// <summary>
        /// Writes attributes only, so the caller must already have an element open on the writer.
        /// SerializeAsElement is the variant that opens and closes one.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            xw.WriteAttribute(klic, "klic");
            xw.WriteAttribute(n32, "n32");
            xw.WriteAttribute(n55, "n55");
            xw.WriteAttribute(poradi, "poradi");
            // The nullable dates go through XmlConvertAtomic to get their lexical form before
            // being written.
            xw.WriteAttribute(XmlConvertAtomic.ToString(plati_od), "plati_od");
            xw.WriteAttribute(XmlConvertAtomic.ToString(plati_do), "plati_do");
        }


        /// <summary>
        /// Uses the type name as the element name with an empty namespace, matching the empty
        /// DataContract namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("z_abkurVetaType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }


        /// <summary>
        /// Expects the reader on the start tag and leaves it just past this element's end. Bad
        /// input is recorded through AddException or Try rather than thrown, so a partly filled
        /// object is still returned. It does not check the element name; CanDeserialize is the
        /// separate check for that.
        /// </summary>
        public static z_abkurVetaType Deserialize(XmlReaderEx xr)
        {
            if (xr.MoveToFirstAttribute())
            {
                // Keys are namespace plus ':' plus local name. Unqualified attributes have an
                // empty namespace, so klic is looked up as ":klic".
                HashSet<String> expectedAttributes = new HashSet<String> { ":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do" };
                do
                {
                    // Namespace declarations and xsi attributes such as xsi:type are allowed on
                    // any element, so they are excluded from the unexpected-attribute check.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1764 });
                    }
                } while (xr.MoveToNextAttribute());
            }
            // Created only after the attribute scan, using the defaulting constructor, so
            // InitDefaults runs before any parsed value is assigned.
            var o = new z_abkurVetaType();
            // Each assignment is wrapped in Try so that a failure, such as a bad date in
            // Date.Parse below, is recorded against its schema line. The remaining attributes are
            // still read.
            if (xr.MoveToAttribute("klic", "")) { xr.Try(() => o.klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1765); }
            if (xr.MoveToAttribute("n32", "")) { xr.Try(() => o.n32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1766); }
            if (xr.MoveToAttribute("n55", "")) { xr.Try(() => o.n55 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1767); }
            if (xr.MoveToAttribute("poradi", "")) { xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1768); }
            if (xr.MoveToAttribute("plati_od", "")) { xr.Try(() => o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1769); }
            if (xr.MoveToAttribute("plati_do", "")) { xr.Try(() => o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1770); }
            // Returns from the attribute nodes to the element, so IsEmptyElement and Depth refer
            // to the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Depth of the start tag. The end tag is reported at the same depth, which is what
                // the skip loop below waits for.
                var outerDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // The type allows no content, so the first node after the start tag should be its
                // end tag. Any text or child element is reported once, then everything is skipped
                // until the reader is back at outerDepth, which is the end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1764 });
                    while (xr.Read() && xr.Depth != outerDepth) ;
                }
            }
            else xr.ObjectParsingStart(o);

            // Steps past the end tag, or past the self-closing element in the empty case, so the
            // caller's next read sees the following sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }


        /// <summary>
        /// Matches only when the reader is on an element node with exactly this local name and
        /// namespace. Callers use it to decide whether to call Deserialize.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }


        /// <summary>
        /// With calledFromDerived set, the before and after hooks on ctx are skipped, so a derived
        /// type can call this inside its own hook pair without them firing twice. The index
        /// argument is not used here.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateKlic(ctx, path);
            ValidateN32(ctx, path);
            ValidateN55(ctx, path);
            ValidatePoradi(ctx, path);
            ValidatePlati_od(ctx, path);
            ValidatePlati_do(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        #region Validate schema model


        /// <summary>
        /// klic is the only required attribute. Null gives a Required violation, while an empty
        /// string gives MinLength instead. A 9-character value gives a MaxLength violation that
        /// carries limit "8" and actual length 9.
        /// </summary>
        public void ValidateKlic(ValidationContext ctx, string path = null)
        {
            if (klic != null)
            {
                if (klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1765 });
                if (klic.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "8", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1765 });
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1765 });
        }
        /// <summary>
        /// Optional, so null is accepted. When present the value must be 1 to 32 characters.
        /// ValidateN55 and ValidatePoradi follow the same pattern with limits 55 and 6.
        /// </summary>
        public void ValidateN32(ValidationContext ctx, string path = null)
        {
            if (n32 != null)
            {
                if (n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1766 });
                if (n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1766 });
            }
        }
        public void ValidateN55(ValidationContext ctx, string path = null)
        {
            if (n55 != null)
            {
                if (n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1767 });
                if (n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1767 });
            }
        }
        public void ValidatePoradi(ValidationContext ctx, string path = null)
        {
            if (poradi != null)
            {
                if (poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1768 });
                if (poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1768 });
            }
        }
        public void ValidatePlati_od(ValidationContext ctx, string path = null)
        {
            if (plati_od != null)
            {
            }
        }
        public void ValidatePlati_do(ValidationContext ctx, string path = null)
        {
            if (plati_do != null)
            {
            }
        }
        #endregion


        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Subscriber exceptions are caught and traced so that TreeExtensions.NotifyListener is
        /// still reached. CallerMemberName supplies the property name when none is passed.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }

        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

        /// <summary>
        /// Created on first read and kept, so repeated reads return the same instance.
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get => _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get => _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        /// <summary>
        /// Applies one update by matching Path character by character against the six attribute
        /// names. A null path is treated as empty, and any unmatched path changes nothing. String
        /// attributes take StringValue and the two dates take DateValue, both via the property
        /// setters, so notifications fire.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            string path = action.Path ?? "";
            if (path.Length == 4 && path[0] == 'k' && path[1] == 'l' && path[2] == 'i' && path[3] == 'c')
            {
                klic = action.Value._choice_0.StringValue;
                return;
            }
            if (path.Length >= 1 && path[0] == 'n')
            {
                if (path.Length == 3 && path[1] == '3' && path[2] == '2')
                {
                    n32 = action.Value._choice_0.StringValue;
                    return;
                }
                if (path.Length == 3 && path[1] == '5' && path[2] == '5')
                {
                    n55 = action.Value._choice_0.StringValue;
                    return;
                }
            }
            if (path.Length >= 1 && path[0] == 'p')
            {
                if (path.Length == 6 && path[1] == 'o' && path[2] == 'r' && path[3] == 'a' && path[4] == 'd' && path[5] == 'i')
                {
                    poradi = action.Value._choice_0.StringValue;
                    return;
                }
                // Shared "plati_" prefix. The last two characters choose between plati_od and
                // plati_do, and any other suffix falls through with no change.
                if (path.Length >= 6 && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_')
                {
                    if (path.Length == 8 && path[6] == 'o' && path[7] == 'd')
                    {
                        plati_od = action.Value._choice_0.DateValue;
                        return;
                    }
                    if (path.Length == 8 && path[6] == 'd' && path[7] == 'o')
                    {
                        plati_do = action.Value._choice_0.DateValue;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Casts to the typed overload, so an argument of another type throws InvalidCastException.
        /// A null argument stays null and takes the creation path.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (z_abkurVetaType)newVersion);
        }
        /// <summary>
        /// With this as the old version, every field that differs yields one update carrying the
        /// old and new values. Strings compare by value.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, z_abkurVetaType newVersion)
        {
            var actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var orig = this;
            // A null newVersion means this object is new. A create action is emitted, then the
            // diff is run from a blank instance built without defaults, so each non-null field
            // becomes an update. For example, only klic = "A1" set gives one create action plus
            // one klic update.
            if (newVersion == null)
            {
                orig = new z_abkurVetaType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(orig.GetActions(ctx, newVersion));
            }
            else
            {
                if (orig.klic != newVersion.klic) actions.AddUpdate("klic", orig.klic, newVersion.klic);
                if (orig.n32 != newVersion.n32) actions.AddUpdate("n32", orig.n32, newVersion.n32);
                if (orig.n55 != newVersion.n55) actions.AddUpdate("n55", orig.n55, newVersion.n55);
                if (orig.poradi != newVersion.poradi) actions.AddUpdate("poradi", orig.poradi, newVersion.poradi);
                if (orig.plati_od != newVersion.plati_od) actions.AddUpdate("plati_od", orig.plati_od, newVersion.plati_od);
                if (orig.plati_do != newVersion.plati_do) actions.AddUpdate("plati_do", orig.plati_do, newVersion.plati_do);
            }
            return actions;
        }
        /// <summary>
        /// Required, 1 to 8 characters. These Field attributes mirror the checks in ValidateKlic.
        /// </summary>
        [XmlAttribute(AttributeName = "klic")]
        [DataMember(Name = "klic")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [Field(Label = "klic", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "z_abkurVetaType:klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string klic
        {
            get
            {
                return _klic;
            }
            set
            {
                // Assigning an equal value raises no notification. The other five setters follow
                // the same rule.
                if (value != _klic)
                {
                    _klic = value;
                    NotifyPropertyChanged(nameof(klic));
                }
            }
        }
        [XmlAttribute(AttributeName = "n32")]
        [DataMember(Name = "n32")]
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        [Field(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "z_abkurVetaType:n32", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string n32
        {
            get
            {
                return _n32;
            }
            set
            {
                if (value != _n32)
                {
                    _n32 = value;
                    NotifyPropertyChanged(nameof(n32));
                }
            }
        }
        [XmlAttribute(AttributeName = "n55")]
        [DataMember(Name = "n55")]
        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        [Field(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "z_abkurVetaType:n55", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string n55
        {
            get
            {
                return _n55;
            }
            set
            {
                if (value != _n55)
                {
                    _n55 = value;
                    NotifyPropertyChanged(nameof(n55));
                }
            }
        }
        [XmlAttribute(AttributeName = "poradi")]
        [DataMember(Name = "poradi")]
        [System.ComponentModel.DataAnnotations.MaxLength(6)]
        [Field(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "z_abkurVetaType:poradi", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string poradi
        {
            get
            {
                return _poradi;
            }
            set
            {
                if (value != _poradi)
                {
                    _poradi = value;
                    NotifyPropertyChanged(nameof(poradi));
                }
            }
        }

        /// <summary>
        /// Has no XmlAttribute, unlike the string properties. The date reaches XML only through the
        /// custom Serialize, which formats it with XmlConvertAtomic.
        /// </summary>
        [DataMember(Name = "plati_od")]
        [Field(Label = "plati_od", Optional = true, NodeUri = "z_abkurVetaType:plati_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public Date? plati_od
        {
            get
            {
                return _plati_od;
            }
            set
            {
                if (value != _plati_od)
                {
                    _plati_od = value;
                    NotifyPropertyChanged(nameof(plati_od));
                }
            }
        }
        [DataMember(Name = "plati_do")]
        [Field(Label = "plati_do", Optional = true, NodeUri = "z_abkurVetaType:plati_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public Date? plati_do
        {
            get
            {
                return _plati_do;
            }
            set
            {
                if (value != _plati_do)
                {
                    _plati_do = value;
                    NotifyPropertyChanged(nameof(plati_do));
                }
            }
        }
        /// <summary>
        /// XmlIgnore keeps it out of XmlSerializer output. Serialize, CopyToAtomic and ToNode don't
        /// touch it either.
        /// </summary>
        [XmlIgnore]
        [XmlElement(ElementName = "__Parent")]
        [DataMember(Name = "__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Required = true, Optional = false, NodeUri = "z_abkurVetaType:__Parent")]
        public object __Parent { get; set; }







        /// <summary>
        /// If dest is already recorded in ctx.DestInstances, it is returned unchanged, so an
        /// instance reached twice during one mapping is copied only once. AfterCopy runs only after
        /// a real copy.
        /// </summary>
        public z_abkurVetaType CopyTo(z_abkurVetaType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// Uses a fresh MappingContext, so the clone is independent of any copy already in
        /// progress.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new z_abkurVetaType(), new MappingContext());
        }


        /// <summary>
        /// Copies only the six attribute values, through the setters, so dest raises notifications
        /// for each value that differs. __Parent, Block and access control are not copied.
        /// </summary>
        public z_abkurVetaType CopyToAtomic(z_abkurVetaType dest)
        {
            dest.klic = klic;
            dest.n32 = n32;
            dest.n55 = n55;
            dest.poradi = poradi;
            dest.plati_od = plati_od;
            dest.plati_do = plati_do;
            return dest;
        }
        /// <summary>
        /// Null and empty values are both dropped before joining. For example, klic "A1" and poradi
        /// "3" with the rest null give "A1, 3".
        /// </summary>
        public override string ToString()
        {
            List<string> tmpOut = new List<string>() { klic ?? "", n32 ?? "", n55 ?? "", poradi ?? "", plati_od?.ToString() ?? "", plati_do?.ToString() ?? "", };
            return LinqUtil.Join(tmpOut.Where(o => o != ""), ", ");
        }


        /// <summary>
        /// Creates a context and a root node when none are given. If ctx already holds a node for
        /// this object, that node's children are copied instead of expanding again, which keeps
        /// shared or repeated references from being built twice.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node { Name = "z_abkurVetaType" };
            if (ctx.TryGetNode(this, out obvaRel.Xsd.Node existing))
            {
                _n.AddChildrenFromTypeNode(existing);
                return _n;
            }
            ctx.AddNode(this, _n);
            // klic is always added, because of MinOccurs 1, using "" as the display value when it
            // is null. The optional attributes below are added only when they are non-null.
            _n.Add(new obvaRel.Xsd.Node { Name = "klic", Label = "klic", Value = klic ?? "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1 });
            if (n32 != null) _n.Add(new obvaRel.Xsd.Node { Name = "n32", Label = "n32", Value = n32 ?? "", ValueObj = n32, MinOccurs = 0, MaxOccurs = 1 });
            if (n55 != null) _n.Add(new obvaRel.Xsd.Node { Name = "n55", Label = "n55", Value = n55 ?? "", ValueObj = n55, MinOccurs = 0, MaxOccurs = 1 });
            if (poradi != null) _n.Add(new obvaRel.Xsd.Node { Name = "poradi", Label = "poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 });
            if (plati_od != null) _n.Add(new obvaRel.Xsd.Node { Name = "plati_od", Label = "plati_od", Value = plati_od?.ToString(), ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1 });
            if (plati_do != null) _n.Add(new obvaRel.Xsd.Node { Name = "plati_do", Label = "plati_do", Value = plati_do?.ToString(), ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });
            // Links the node back to this object, so consumers of the tree can reach the source
            // instance.
            _n.ValueObj = this;
            return _n;
        }
    }
}
