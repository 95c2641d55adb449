/*
 * Two classes bound to one XML schema namespace: TimestampingSettingsType holds a list of
 * TimestampingUnitType items, and ForwardingRuleType holds a single Icp string. Each class reads
 * itself from an XmlReaderEx and writes its children to an XmlWriter. Each also records schema
 * rule breaks in a ValidationContext, copies to and from a model class through a MappingContext,
 * and builds a Node tree. Property changes go both to PropertyChanged subscribers and to
 * NotifyListener. Deserialize expects the reader on the type's own start element and leaves it
 * just past that element.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml;

namespace rensaVik.https___ezprava_net_eZpravaWindowsServiceGui {
    /// <summary>
    /// Holds the TimestampingUnits list, which needs at least one item. Through the property
    /// setter, each item's __Parent points back to this object.
    /// </summary>
    [Field (NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:TimestampingSettingsType", XsdFile="C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
    public class TimestampingSettingsType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
        /// <summary>
        /// The list is assigned through the property setter, so a new object already has its
        /// ListChanged handler attached and reports an empty list rather than null.
        /// </summary>
        public TimestampingSettingsType() {
            TimestampingUnits = new BindingList<TimestampingUnitType>();

            InitDefaults();
        } // TimestampingSettingsType

        /// <summary>
        /// This overload creates no list, so TimestampingUnits stays null until assigned.
        /// Serialize, ToString and ToNode skip a null list, while validation reports it as
        /// Required.
        /// </summary>
        public TimestampingSettingsType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        } // TimestampingSettingsType

        /// <summary>
        /// Empty virtual hook. The parameterless constructor always calls it, and the bool overload
        /// calls it only when passed true.
        /// </summary>
        public virtual void InitDefaults() {

        } // InitDefaults

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Exceptions thrown by PropertyChanged handlers are caught and written to Trace, so
        /// NotifyListener still runs after a failing subscriber.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception e) { System.Diagnostics.Trace.WriteLine (e.ToString()); }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        } // NotifyPropertyChanged
        /// <summary>
        /// Writes only the child elements, one TimestampingUnits element per item, with no wrapper
        /// element; a null or empty list writes nothing.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            if (TimestampingUnits != null) {
                foreach (var p in TimestampingUnits) {
                    xw.WriteSerializableElement(p, "TimestampingUnits", "https://ezprava.net/eZpravaWindowsServiceGui");
                } // for p
            } // if TimestampingUnits
        } // Serialize
        /// <summary>
        /// Wraps the children in a TimestampingSettingsType element of the same namespace, for use
        /// when this object is the root being written.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("TimestampingSettingsType", "https://ezprava.net/eZpravaWindowsServiceGui");
            Serialize(xw);
            xw.WriteEndElement();
        } // SerializeAsElement
        /// <summary>
        /// Reads the element under the reader, collects TimestampingUnits children into a fresh
        /// list, then moves the reader past the end tag. ObjectParsingStart and ObjectParsingEnd
        /// bracket the parse on both the empty and non-empty paths.
        /// </summary>
        public static TimestampingSettingsType Deserialize(XmlReaderEx xr)
         {
            var o = new TimestampingSettingsType();
            if (!xr.IsEmptyElement) {
                // The start element's depth marks where its end tag will be when unread content
                // has to be skipped.
                int itemDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read ();
                var TimestampingUnits = new BindingList<TimestampingUnitType>();
                // Takes consecutive TimestampingUnits elements and stops at the first node that is
                // anything else. Each item Deserialize advances the reader past its own element.
                while (TimestampingUnitType.CanDeserialize(xr, "TimestampingUnits", "https://ezprava.net/eZpravaWindowsServiceGui")) {
                    TimestampingUnits.Add(TimestampingUnitType.Deserialize(xr));
                } // while TimestampingUnitType.CanDeserialize(xr, "TimestampingUnits", "https://ezprava.net/eZpravaWindowsServiceGui")
                // Assigning through the setter replaces the constructor's empty list, sets
                // __Parent on every read item and attaches the change handler.
                o.TimestampingUnits = TimestampingUnits;
                // When unrecognised children remain, this reads forward until the depth matches
                // the start element again, which lands on its end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                while (xr.Read() && xr.Depth != itemDepth) { }
            } // if !xr.IsEmptyElement
            else
                xr.ObjectParsingStart(o);
            // Steps past the end tag, or past the self-closing element on the empty path, so the
            // caller continues with the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        } // Deserialize
        /// <summary>
        /// True only when the reader is on a start element whose local name and namespace both
        /// equal the arguments.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element; }

        /// <summary>
        /// calledFromDerived suppresses the before and after context calls, so a derived type that
        /// calls this base method still triggers each hook once.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

            ValidateTimestampingUnits(ctx, path);

            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        } // Validate

        /// <summary>
        /// An empty or null list adds a Required violation, since at least one item is needed.
        /// Otherwise each item validates under an indexed path.
        /// </summary>
        public void ValidateTimestampingUnits(ValidationContext ctx, string path=null) {
            if (TimestampingUnits != null && TimestampingUnits.Count() > 0) {
                int itemIndex = 0;
                foreach (var item in TimestampingUnits) {
                    // With path "root", the second item gets "root/Q{…}TimestampingUnits[2]" and
                    // index 1. The one-based bracket value is computed before itemIndex++ supplies
                    // the zero-based index.
                    item.Validate(ctx, (path!=null? path+"/": "")+"Q{https://ezprava.net/eZpravaWindowsServiceGui}TimestampingUnits["+((itemIndex+1))+"]", false, false, itemIndex++);
                } // for p
            } else ctx.AddViolation(new SchemaViolation (path + "/Q{https://ezprava.net/eZpravaWindowsServiceGui}TimestampingUnits", "Required", null, null, null) { XsdPath = "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd", XsdLineNr = 56 });
        } // ValidateTimestampingUnits

        [System.ComponentModel.DataAnnotations.Display (Name="Poskytovatel")]
[Field (Label="Poskytovatel", MinOccurs=1, MaxOccurs=int.MaxValue, Optional=false, NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:TimestampingSettingsType:TimestampingUnits", XsdFile="C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
        public BindingList<TimestampingUnitType> TimestampingUnits {
            get {
                return _TimestampingUnits;
            } // get
            // Comparison is by reference, so assigning the same list again does nothing and raises
            // no notification.
            set {
                if (value != _TimestampingUnits) {
                    _TimestampingUnits = value;
                    if (value != null) {
                        foreach (var n in value)
                            n.__Parent = this;
                        TimestampingUnits.ListChanged += (sender, e) => {
                            // Only added items get their __Parent set, and null entries are
                            // skipped. Every kind of list change, removals included, is forwarded
                            // to NotifyListener.
                            if (e.ListChangedType == ListChangedType.ItemAdded && TimestampingUnits[e.NewIndex] != null) TimestampingUnits[e.NewIndex].__Parent = this;
                            this.NotifyListener(new PropertyChangedEventArgs("TimestampingUnits"));
                        };
                    }
                    NotifyPropertyChanged("TimestampingUnits");
                } // if value != _TimestampingUnits
            } // set
        } // TimestampingUnits

        protected BindingList<TimestampingUnitType> _TimestampingUnits;

        /// <summary>
        /// Back-reference to the owning object. It is excluded from XML serialization and from
        /// schema mapping.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field (Required=true, Optional=false, NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:TimestampingSettingsType:__Parent")]
        public object __Parent { get; set; }

        /// <summary>
        /// Builds a new TimestampingUnitType from each source item. A null source list leaves the
        /// current list untouched.
        /// </summary>
        public TimestampingSettingsType CopyFrom(TimestampingSettings src) {
            if (src.TimestampingUnits!=null) TimestampingUnits = src.TimestampingUnits.Select(o => new TimestampingUnitType().CopyFrom(o)).ToBindingList();
            return this;
        } // CopyFrom
        public TimestampingSettings CopyTo(TimestampingSettings dest, MappingContext ctx) {
             // A non-empty list replaces dest's list with copies whose targets come from
             // ctx.GetInstance. An empty or null list clears dest's existing list in place rather
             // than assigning null.
             if (TimestampingUnits!= null && TimestampingUnits.Any()) dest.TimestampingUnits = TimestampingUnits.Select(o => o.CopyTo(ctx.GetInstance<TimestampingUnit>(o), ctx)).ToBindingList(); else if (dest.TimestampingUnits != null) dest.TimestampingUnits.Clear();
            ctx.AfterCopy(this, dest);
            return dest;
        } // CopyTo
        public TimestampingSettings CopyToAtomic(TimestampingSettings dest) {
            return dest;
        } // CopyToAtomic
        
        /// <summary>
        /// DestInstances.Add returns false for a dest already visited, which stops repeated or
        /// cyclic copying into the same object. Unlike the model overload, an empty source list
        /// leaves dest's list unchanged.
        /// </summary>
        public TimestampingSettingsType CopyTo(TimestampingSettingsType dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest;
            if (TimestampingUnits!= null && TimestampingUnits.Any()) dest.TimestampingUnits = TimestampingUnits.Select(o => o.CopyTo(ctx.GetInstance<TimestampingUnitType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        } // CopyTo
        /// <summary>
        /// A fresh MappingContext gives the copy an empty visited set. Items are copied into
        /// instances supplied by GetInstance rather than shared.
        /// </summary>
        public object Clone() {
            return CopyTo(new TimestampingSettingsType(), new MappingContext());
        }
        
        public TimestampingSettingsType CopyToAtomic(TimestampingSettingsType dest) {
            return dest;
        } // CopyToAtomic

        /// <summary>
        /// Joins the items' ToString results with ", " and drops empty parts; units printing "A"
        /// and "B" give "A, B", and a null list gives "".
        /// </summary>
        public override string ToString() {
            var s = new [] {
                TimestampingUnits == null? "": TimestampingUnits.Select(o => o+"").Join(", ")
            };
            return s.Where(o => o != "").Join(", ");
        } // ToString
        /// <summary>
        /// ctx maps objects to nodes. If this object already has a node, its children are copied
        /// into _n and recursion stops, which keeps shared or cyclic references finite.
        /// </summary>
        public virtual Node ToNode(Node _n=null, INodeMap ctx=null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new Node() { Name="TimestampingSettingsType" };
            Node typeNode;
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // Registration comes before the children are visited, so a cycle back to this object
            // hits the TryGetNode branch.
            ctx.AddNode(this, _n);

            if (TimestampingUnits!=null) {
                int n = 0;
                // OfType skips items that are not ITree, and n counts only the items added, so
                // Index has no gaps.
                foreach (var o in TimestampingUnits.OfType<ITree>()) _n.Add(o.ToNode(new Node() { Name="TimestampingUnits", Label="Poskytovatel", ValueObj=o, Index=n++, MinOccurs=1, MaxOccurs=int.MaxValue }, ctx));
            } // if TimestampingUnits
            _n.ValueObj = this;
            return _n;
        } // ToNode
    } // TimestampingSettingsType

    /// <summary>
    /// Holds one required Icp string that validation expects to be exactly eight characters
    /// matching \d.
    /// </summary>
    [Field (NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:ForwardingRuleType", XsdFile="C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
    public class ForwardingRuleType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
        public ForwardingRuleType() {

            InitDefaults();
        } // ForwardingRuleType

        public ForwardingRuleType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        } // ForwardingRuleType

        public virtual void InitDefaults() {

        } // InitDefaults

        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception e) { System.Diagnostics.Trace.WriteLine (e.ToString()); }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        } // NotifyPropertyChanged
        /// <summary>
        /// Writes only the Icp child element; SerializeAsElement supplies the ForwardingRuleType
        /// wrapper.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            xw.WriteElement(Icp, "Icp", "https://ezprava.net/eZpravaWindowsServiceGui");
        } // Serialize
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("ForwardingRuleType", "https://ezprava.net/eZpravaWindowsServiceGui");
            Serialize(xw);
            xw.WriteEndElement();
        } // SerializeAsElement
        public static ForwardingRuleType Deserialize(XmlReaderEx xr)
         {
            var o = new ForwardingRuleType();
            if (!xr.IsEmptyElement) {
                int itemDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read ();
                // Icp is read only when the first child is an Icp element that is not nil. The
                // read is passed to xr.Try together with the schema file reference, and
                // ReadElementContentAsString moves the reader past the element.
                if (xr.IsElement ("Icp", "https://ezprava.net/eZpravaWindowsServiceGui") && !xr.SkipNill()) xr.Try(() => o.Icp = xr.ReadElementContentAsString(), "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd", 71);
                // Any remaining children, including an Icp that came after other content, are
                // skipped until the reader is back at the start element's depth.
                if (xr.NodeType != XmlNodeType.EndElement)
                while (xr.Read() && xr.Depth != itemDepth) { }
            } // if !xr.IsEmptyElement
            else
                xr.ObjectParsingStart(o);
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        } // Deserialize
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element; }

        public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

            // Only Icp is checked, and the result depends solely on its value.
            ValidateIcp(ctx, path);

            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        } // Validate

        public void ValidateIcp(ValidationContext ctx, string path=null) {
            if (Icp != null) {
                // "12345678" passes, while "1234567" and "123456789" add a Pattern violation that
                // carries the offending value. A null Icp adds a Required violation instead.
                if (!System.Text.RegularExpressions.Regex.IsMatch (Icp??"", @"^(\d{8})$",  System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation (path + "/Q{https://ezprava.net/eZpravaWindowsServiceGui}Icp", "Pattern", "@\"^(\\d{8})$\"", Icp, Icp) { XsdPath = "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd", XsdLineNr = 71 });
            } else ctx.AddViolation(new SchemaViolation (path + "/Q{https://ezprava.net/eZpravaWindowsServiceGui}Icp", "Required", null, null, null) { XsdPath = "C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd", XsdLineNr = 71 });
        } // ValidateIcp

        [System.ComponentModel.DataAnnotations.Display (Name="IČP příjemce kopie")]
[Field (Label="IČP příjemce kopie", Pattern=@"^(\d{8})$", Required=true, Optional=false, NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:ForwardingRuleType:Icp", XsdFile="C:\\git\\ezprava\\eZpravaWindowsServiceGui\\generated\\eZpravaWindowsService.xsd")]
        public string Icp {
            get {
                return _Icp;
            } // get
            set {
                // String comparison is by value, so setting an equal string raises no
                // notification.
                if (value != _Icp) {
                    _Icp = value;
                    NotifyPropertyChanged("Icp");
                } // if value != _Icp
            } // set
        } // Icp

        protected string _Icp;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field (Required=true, Optional=false, NodeUri="https://ezprava.net/eZpravaWindowsServiceGui:ForwardingRuleType:__Parent")]
        public object __Parent { get; set; }

        /// <summary>
        /// Copies only Icp and returns this so calls can be chained.
        /// </summary>
        public ForwardingRuleType CopyFrom(ForwardingRule src) {
            Icp = src.Icp;
            return this;
        } // CopyFrom
        /// <summary>
        /// Unlike the ForwardingRuleType overload, this one does not consult DestInstances and
        /// always copies into dest.
        /// </summary>
        public ForwardingRule CopyTo(ForwardingRule dest, MappingContext ctx) {
            CopyToAtomic (dest);
            ctx.AfterCopy(this, dest);
            return dest;
        } // CopyTo
        public ForwardingRule CopyToAtomic(ForwardingRule dest) {
            dest.Icp = Icp;
            return dest;
        } // CopyToAtomic
        
        /// <summary>
        /// Returns dest unchanged when it was already visited in this context. Otherwise it copies
        /// Icp and runs the AfterCopy hook.
        /// </summary>
        public ForwardingRuleType CopyTo(ForwardingRuleType dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic (dest);
            ctx.AfterCopy(this, dest);
            return dest;
        } // CopyTo
        /// <summary>
        /// Uses a fresh MappingContext, so the visited check never skips the new object.
        /// </summary>
        public object Clone() {
            return CopyTo(new ForwardingRuleType(), new MappingContext());
        }
        
        public ForwardingRuleType CopyToAtomic(ForwardingRuleType dest) {
            dest.Icp = Icp;
            return dest;
        } // CopyToAtomic

        /// <summary>
        /// Yields Icp, or "" when Icp is null, because empty parts are filtered out.
        /// </summary>
        public override string ToString() {
            var s = new [] {
                Icp+""
            };
            return s.Where(o => o != "").Join(", ");
        } // ToString
        public virtual Node ToNode(Node _n=null, INodeMap ctx=null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new Node() { Name="ForwardingRuleType" };
            Node typeNode;
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            ctx.AddNode(this, _n);
            // Icp becomes a leaf node whose Value is the string form ("" when null), with
            // MinOccurs and MaxOccurs both 1.
            _n.Add(new Node() { Name="Icp", Label="IČP příjemce kopie", Value=Icp+"", ValueObj=Icp, MinOccurs=1,MaxOccurs=1});
            _n.ValueObj = this;
            return _n;
        } // ToNode
    } // ForwardingRuleType
} // eZpravaWindowsService.https___ezprava_net_eZpravaWindowsServiceGui
