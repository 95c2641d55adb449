/*
 * Models one record with six attribute values, four length-limited strings and two optional dates,
 * and moves it between XML, schema validation, change actions, cloning and a display tree.
 * Deserialize reads the attributes from an XmlReaderEx and reports unknown attributes or any child
 * content to the reader instead of throwing, while Serialize writes the values back as attributes
 * only. Each of the six value setters raises PropertyChanged only when the new value differs, so
 * deserializing, ProcessDocumentAction and CopyToAtomic all notify listeners as they fill an
 * instance. GetActions turns the differences between two instances into updates, keyed by the same
 * path names that ProcessDocumentAction matches when it applies them.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Util;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;

namespace Dasta4 {
/// <summary>Generated from C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd, line 1239.</summary>
[Field(NodeUri="lgkbnVetaType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
[DataContract(Name="lgkbnVetaType", Namespace="")]
public class lgkbnVetaType : INativeSerializable, IValidatable, IVersioned<lgkbnVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
    /// <summary>
    /// Backing delegate for PropertyChanged. It is changed only through the compare-exchange loops
    /// in the event accessors.
    /// </summary>
    PropertyChangedEventHandler _PropertyChanged;
    /// <summary>
    /// Both access-control objects stay null until their property getter is first read, and are
    /// then created and cached.
    /// </summary>
    AccessControl _AccessControl = null;
    AccessControl _AccessControlPrev = null;

    /// <summary>
    /// Runs the virtual InitDefaults, which does nothing here, so an override in a derived type can
    /// supply starting values.
    /// </summary>
    public lgkbnVetaType() {
        InitDefaults();
    }

    /// <summary>
    /// GetActions passes false to get a blank baseline to compare against.
    /// </summary>
    public lgkbnVetaType(bool initDefaults) {
        if (initDefaults) InitDefaults();
    }

    public virtual void InitDefaults() {
    }

    /// <summary>Raised when a property on this object has a new value.</summary>
    public event PropertyChangedEventHandler PropertyChanged { add {
        // Lock-free subscribe: build the combined delegate from the value last seen, and install
        // it only if the field still holds that value. If another thread changed the field first,
        // CompareExchange returns the newer delegate and the loop retries, so concurrent
        // subscriptions are not lost.
        PropertyChangedEventHandler _handler = _PropertyChanged;
        PropertyChangedEventHandler _orign;
        do {
            _orign = _handler;
            _handler = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, (PropertyChangedEventHandler)System.Delegate.Combine(_orign, value), _orign);
        } while (_orign != _handler);
    } remove {
        // Same retry loop as add, using Delegate.Remove so that concurrent unsubscribes are not
        // lost either.
        PropertyChangedEventHandler _handler = _PropertyChanged;
        PropertyChangedEventHandler _orign;
        do {
            _orign = _handler;
            _handler = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, (PropertyChangedEventHandler)System.Delegate.Remove(_orign, value), _orign);
        } while (_orign != _handler);
    } }

    /// <summary>Raises a <see cref="PropertyChanged"/> event on this object.</summary>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
        // An exception from a handler is traced rather than passed on to the property setter.
        // Handlers later in the same invocation list are skipped, but NotifyListener below still
        // runs.
        try {
            if (_PropertyChanged != null) _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        } catch(Exception ex) {
            System.Diagnostics.Trace.WriteLine(ex.ToString());
        }

        // Runs whether or not any handler is attached.
        this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Writes attributes only, onto an element the caller must already have started. Both dates go
    /// through XmlConvertAtomic.ToString first.
    /// </summary>
    public virtual void Serialize(XmlWriter xw) {
        // Attributes
        XmlUtil.WriteAttribute(xw, klic, "klic", "");
        XmlUtil.WriteAttribute(xw, n32, "n32", "");
        XmlUtil.WriteAttribute(xw, n55, "n55", "");
        XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
        XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), "plati_od", "");
        XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), "plati_do", "");
    }

    /// <summary>
    /// Wraps the attributes in an lgkbnVetaType element in the empty namespace.
    /// </summary>
    public virtual void SerializeAsElement(XmlWriter xw) {
        xw.WriteStartElement("lgkbnVetaType", "");
        this.Serialize(xw);
        xw.WriteEndElement();
    }

    // deserializer

    public static lgkbnVetaType Deserialize(XmlReaderEx xr) {
        // First pass over the attributes only checks for unknown names. Each key is namespace +
        // ":" + local name, so an attribute with no namespace such as klic becomes ":klic".
        // Namespace declarations and XML Schema instance attributes are skipped. Any other unknown
        // attribute is recorded on the reader, and parsing continues.
        if (xr.MoveToFirstAttribute()) {
            var __foundAttributes = new HashSet<string>{":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do"};

            do {
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !__foundAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                    xr.AddException(new UnexpectedAttributeException(xr){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1239 });
                }
            } while (xr.MoveToNextAttribute());
        }

        // Uses the parameterless constructor, so InitDefaults runs before the attribute values are
        // assigned.
        lgkbnVetaType o = new lgkbnVetaType();

        // Each attribute is read inside xr.Try along with the schema line number used for its
        // reports. An absent attribute leaves its property null.
        if (xr.MoveToAttribute("klic", "")) {
            xr.Try(
                delegate { o.klic = xr.ReadContentAsString(); },
                @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1240
            );
        }

        if (xr.MoveToAttribute("n32", "")) {
            xr.Try(
                delegate { o.n32 = xr.ReadContentAsString(); },
                @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1241
            );
        }

        if (xr.MoveToAttribute("n55", "")) {
            xr.Try(
                delegate { o.n55 = xr.ReadContentAsString(); },
                @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1242
            );
        }

        if (xr.MoveToAttribute("poradi", "")) {
            xr.Try(
                delegate { o.poradi = xr.ReadContentAsString(); },
                @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1243
            );
        }

        // The raw attribute text goes to Date.Parse.
        if (xr.MoveToAttribute("plati_od", "")) {
            xr.Try(
                delegate { o.plati_od = Date.Parse(xr.ReadContentAsString()); },
                @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1244
            );
        }

        if (xr.MoveToAttribute("plati_do", "")) {
            xr.Try(
                delegate { o.plati_do = Date.Parse(xr.ReadContentAsString()); },
                @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1245
            );
        }

        // Returns from the attributes to the element, so that IsEmptyElement and Depth below
        // describe the element itself.
        xr.MoveToElement();
        if (!xr.IsEmptyElement) {
            // This type allows no content. The element's depth is kept so that, if anything other
            // than its end tag follows, the loop can skip nodes until it reaches that depth again.
            // Example: in <lgkbnVetaType klic="A"><x/></lgkbnVetaType>, the reader lands on <x/>,
            // an exception is recorded, and reading stops at the closing tag.
            int __xsdDepth = xr.Depth;
            xr.ObjectParsingStart(o);
            xr.Read();
            if (!(xr.NodeType == XmlNodeType.EndElement)) {
                xr.AddException(new UnexpectedNodeException(xr){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1239 });

                while (xr.Read()) { if (xr.Depth == __xsdDepth) break; }
            }
        } else xr.ObjectParsingStart(o);
        // Consumes the end tag, or the empty element itself, and leaves the reader on the next
        // node.
        xr.Read();

        xr.ObjectParsingEnd(o);

        return o;
    }

    /// <summary>
    /// Only inspects the current node and does not move the reader.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
        return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
    }

    /// <summary>
    /// calledFromDerived suppresses the before and after hooks, so that only the outermost call
    /// raises them. Every field check runs and adds its violations without stopping the others.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
        if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
        ValidateKlic(ctx, path);
        ValidateN32(ctx, path);
        ValidateN55(ctx, path);
        ValidatePoradi(ctx, path);
        ValidatePlati_od(ctx, path);
        ValidatePlati_do(ctx, path);
        if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }

    /// <summary>
    /// klic is required, so null gives a Required violation. Otherwise its length must be 1 to 8:
    /// "" gives MinLength with actual length 0, and a nine-character value gives MaxLength.
    /// </summary>
    public void ValidateKlic(ValidationContext ctx, string path = null) {
        if (this.klic != null) {
            if (this.klic.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", this.klic.Length, this.klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1240 });
            if (this.klic.Length > 8)
                ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "8", this.klic.Length, this.klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1240 });
        } else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1240 });
    }


    /// <summary>
    /// Optional: null is accepted without a violation, and any other value must have a length from
    /// 1 to 32.
    /// </summary>
    public void ValidateN32(ValidationContext ctx, string path = null) {
        if (this.n32 != null) {
            if (this.n32.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", this.n32.Length, this.n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1241 });
            if (this.n32.Length > 32)
                ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", this.n32.Length, this.n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1241 });
        }
    }


    /// <summary>
    /// Optional: null is accepted, and any other value must have a length from 1 to 55.
    /// </summary>
    public void ValidateN55(ValidationContext ctx, string path = null) {
        if (this.n55 != null) {
            if (this.n55.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", this.n55.Length, this.n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1242 });
            if (this.n55.Length > 55)
                ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", this.n55.Length, this.n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1242 });
        }
    }


    /// <summary>
    /// Optional: null is accepted, and any other value must have a length from 1 to 6.
    /// </summary>
    public void ValidatePoradi(ValidationContext ctx, string path = null) {
        if (this.poradi != null) {
            if (this.poradi.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1243 });
            if (this.poradi.Length > 6)
                ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1243 });
        }
    }


    public void ValidatePlati_od(ValidationContext ctx, string path = null) {
        if (plati_od != null) {
        }
    }


    public void ValidatePlati_do(ValidationContext ctx, string path = null) {
        if (plati_do != null) {
        }
    }


    /// <summary>
    /// Excluded from XML serialization and mapping, and not touched by validation, diffing or
    /// copying.
    /// </summary>
    BlockType _Block = null;
    [NotMapped]
    [XmlIgnore]
    public BlockType Block { get { return _Block; } set { _Block = value; } }

    [NotMapped]
    [XmlIgnore]
    public AccessControl AccessControl {
        get {
            // Creates the object on first access and caches it, so this getter never returns null.
            return _AccessControl = _AccessControl ?? new AccessControl();
        }
    }

    [NotMapped]
    [XmlIgnore]
    public AccessControl AccessControlPrev {
        get {
            return _AccessControlPrev = _AccessControlPrev ?? new AccessControl();
        }
    }

    /// <summary>
    /// Matches the path character by character and assigns the matching property through its
    /// setter. For example, "plati_od" takes the 'p' branch, fails the "poradi" test, passes
    /// "lati_", and then matches length 8 with "od", so it sets plati_od from DateValue. A null
    /// path is treated as "". Any path that matches nothing is ignored without error.
    /// </summary>
    public void ProcessDocumentAction(DocumentActionType action) {
        string p = (action.Path ?? "");

        if (p.Length == 4 && p[0] == 'k' && p[1] == 'l' && p[2] == 'i' && p[3] == 'c') {
            this.klic = action.Value._choice_0.StringValue;
        } else if (p.Length >= 1 && p[0] == 'n') {
            if (p.Length == 3 && p[1] == '3' && p[2] == '2') {
                this.n32 = action.Value._choice_0.StringValue;
            } else if (p.Length == 3 && p[1] == '5' && p[2] == '5') {
                this.n55 = action.Value._choice_0.StringValue;
            }
        } else if (p.Length >= 1 && p[0] == 'p') {
            if (p.Length == 6 && p[1] == 'o' && p[2] == 'r' && p[3] == 'a' && p[4] == 'd' && p[5] == 'i') {
                this.poradi = action.Value._choice_0.StringValue;
            } else if (p.Length >= 6 && p[1] == 'l' && p[2] == 'a' && p[3] == 't' && p[4] == 'i' && p[5] == '_') {
                if (p.Length == 8 && p[6] == 'o' && p[7] == 'd') {
                    this.plati_od = action.Value._choice_0.DateValue;
                } else if (p.Length == 8 && p[6] == 'd' && p[7] == 'o') {
                    this.plati_do = action.Value._choice_0.DateValue;
                }
            }
        }
    }

    /// <summary>
    /// Casts newVersion to this type. A null stays null and takes the creation path; an object of
    /// another type throws InvalidCastException.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
        return GetActions(ctx, (lgkbnVetaType)newVersion);
    }

    public List<DocumentAction> GetActions(ActionsContext ctx, lgkbnVetaType newVersion) {
        var actions = new List<DocumentAction>();
        var prev = this;

        // A null newVersion means this object is new. The method then compares a blank instance
        // against this one, emitting a create action and an update for each non-null value.
        // Example: with klic "A" and all other values null, the result is a create action plus one
        // klic update.
        if (newVersion == null) {
            prev = new lgkbnVetaType(false);
            newVersion = this;
            actions.AddCreateAction(this);
        }

        // Each differing value adds an update carrying the old and new values, under the same path
        // names that ProcessDocumentAction matches.
        if (prev.klic != newVersion.klic) actions.AddUpdate("klic", prev.klic, newVersion.klic);
        if (prev.n32 != newVersion.n32) actions.AddUpdate("n32", prev.n32, newVersion.n32);
        if (prev.n55 != newVersion.n55) actions.AddUpdate("n55", prev.n55, newVersion.n55);
        if (prev.poradi != newVersion.poradi) actions.AddUpdate("poradi", prev.poradi, newVersion.poradi);

        if (prev.plati_od != newVersion.plati_od) actions.AddUpdate("plati_od", prev.plati_od, newVersion.plati_od);
        if (prev.plati_do != newVersion.plati_do) actions.AddUpdate("plati_do", prev.plati_do, newVersion.plati_do);

        return actions;
    }

    /// <summary>
    /// Protected backing fields, so derived code can set a value without raising PropertyChanged.
    /// </summary>
    protected string _klic = null;
    protected string _n32 = null;
    protected string _n55 = null;
    protected string _poradi = null;
    protected Date? _plati_od = null;
    protected Date? _plati_do = null;

    /// <summary>Generated from C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd, line 1240.</summary>
    [Field(Label="klic", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="lgkbnVetaType:klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    [DataMember(Name="klic")]
    [MaxLength(8)]
    [XmlAttribute(AttributeName="klic")]
    public string klic { get { return _klic; } set { if (value != _klic) { _klic = value; NotifyPropertyChanged("klic"); } } }
    /// <summary>Generated from C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd, line 1241.</summary>
    [Field(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="lgkbnVetaType:n32", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    [DataMember(Name="n32")]
    [MaxLength(32)]
    [XmlAttribute(AttributeName="n32")]
    public string n32 { get { return _n32; } set { if (value != _n32) { _n32 = value; NotifyPropertyChanged("n32"); } } }
    /// <summary>Generated from C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd, line 1242.</summary>
    [Field(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="lgkbnVetaType:n55", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    [DataMember(Name="n55")]
    [MaxLength(55)]
    [XmlAttribute(AttributeName="n55")]
    public string n55 { get { return _n55; } set { if (value != _n55) { _n55 = value; NotifyPropertyChanged("n55"); } } }
    /// <summary>Generated from C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd, line 1243.</summary>
    [Field(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="lgkbnVetaType:poradi", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    [DataMember(Name="poradi")]
    [MaxLength(6)]
    [XmlAttribute(AttributeName="poradi")]
    public string poradi { get { return _poradi; } set { if (value != _poradi) { _poradi = value; NotifyPropertyChanged("poradi"); } } }
    /// <summary>Generated from C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd, line 1244.</summary>
    [Field(Label="plati_od", Optional=true, NodeUri="lgkbnVetaType:plati_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    [DataMember(Name="plati_od")]
    public Date? plati_od { get { return _plati_od; } set { if (value != _plati_od) { _plati_od = value; NotifyPropertyChanged("plati_od"); } } }
    /// <summary>Generated from C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd, line 1245.</summary>
    [Field(Label="plati_do", Optional=true, NodeUri="lgkbnVetaType:plati_do", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    [DataMember(Name="plati_do")]
    public Date? plati_do { get { return _plati_do; } set { if (value != _plati_do) { _plati_do = value; NotifyPropertyChanged("plati_do"); } } }

    #region Pseudo properties

    /// <summary>
    /// Parent link. CopyToAtomic does not copy it and GetActions does not compare it.
    /// </summary>
    object _parent = null;

    [Field(Required = true, Optional = false, NodeUri = "lgkbnVetaType:__Parent")]
    [DataMember(Name="__Parent")]
    [XmlElement(ElementName="__Parent")]
    [NotMapped]
    [XmlIgnore]
    public object __Parent { get { return _parent; } set { _parent = value; } }

    #endregion

    #region Mapping/cloning

    #region CopyTo
    /// <summary>
    /// DestInstances acts as a visited set. If dest was already added in this context, it is
    /// returned without copying again, so the same target is never copied into twice.
    /// </summary>
    public lgkbnVetaType CopyTo(lgkbnVetaType dest, MappingContext ctx) {
        if (!ctx.DestInstances.Add(dest)) return dest;

        this.CopyToAtomic(dest);
        ctx.AfterCopy(this, dest);
        return dest;
    }

    /// <summary>
    /// A fresh MappingContext per clone. Only the six values are copied; Block, __Parent and the
    /// access-control objects are not.
    /// </summary>
    public object Clone() {
        return CopyTo(new lgkbnVetaType(), new MappingContext());
    }

    /// <summary>
    /// Assigns through the property setters, so dest raises PropertyChanged for each value that
    /// changes.
    /// </summary>
    public lgkbnVetaType CopyToAtomic(lgkbnVetaType dest) {
        dest.klic = klic;
        dest.n32 = n32;
        dest.n55 = n55;
        dest.poradi = poradi;
        dest.plati_od = plati_od;
        dest.plati_do = plati_do;
        return dest;
    }
    #endregion

    #endregion

    #region ToString
    /// <summary>Implements <see cref="Object.ToString">Object.ToString()</see></summary>
    public override string ToString() {
        // Nulls and empty strings drop out before joining. Example: with klic "A1", poradi "3" and
        // the rest null, the result is "A1, 3", since a null date concatenated with "" is also "".
        var strings = new[] {
            klic ?? "",
            n32 ?? "",
            n55 ?? "",
            poradi ?? "",
            plati_od + "",
            plati_do + ""
        }.Where(o => o != "");
        return LinqUtil.Join(strings, ", ");
    }
    #endregion

    #region Tree support
    /// <summary>
    /// If ctx already maps this instance, the children of the earlier node are copied in instead of
    /// being rebuilt. This stops repeated references from recursing.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
        if (ctx == null) ctx = new MappingContextBase();
        if (_n == null) _n = new Node { Name = "lgkbnVetaType" };

        Node prev;
        if (ctx.TryGetNode(this, out prev)) {
            _n.AddChildrenFromTypeNode(prev);
            return _n;
        }

        ctx.AddNode(this, _n);

        // klic is always added as required (MinOccurs 1), with Value "" when it is null. The
        // optional values are added only when they are non-null.
        _n.Add(new Node { Name = "klic", Label = "klic", Value = "" + klic, ValueObj = klic, MinOccurs = 1, MaxOccurs = 1 });
        if (n32 != null)
            _n.Add(new Node { Name = "n32", Label = "n32", Value = "" + n32, ValueObj = n32, MinOccurs = 0, MaxOccurs = 1 });
        if (n55 != null)
            _n.Add(new Node { Name = "n55", Label = "n55", Value = "" + n55, ValueObj = n55, MinOccurs = 0, MaxOccurs = 1 });
        if (poradi != null)
            _n.Add(new Node { Name = "poradi", Label = "poradi", Value = "" + poradi, ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 });
        if (plati_od != null)
            _n.Add(new Node { Name = "plati_od", Label = "plati_od", Value = "" + plati_od, ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1 });
        if (plati_do != null)
            _n.Add(new Node { Name = "plati_do", Label = "plati_do", Value = "" + plati_do, ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });

        // Lets code holding the node get back to this instance.
        _n.ValueObj = this;
        return _n;
    }
    #endregion
}
}
