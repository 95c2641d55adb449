/*
 * Two XML-bound classes for the 19102 v1.4.1 namespace: a base type with an optional Signed
 * attribute and a list of AttributeObject references, and a derived type that adds a required Time
 * element. Each class reads itself from an XmlReaderEx, writes itself to an XmlWriter, validates
 * through a ValidationContext and maps itself into a Node tree. Property setters raise change
 * notifications, and the list setter keeps each item's __Parent pointing at its owner. Reading
 * takes the attribute first, then children in a fixed order: every AttributeObject, then Time,
 * then it skips whatever remains up to the end tag. Derived overrides pass calledFromDerived to
 * the base so that the context hooks fire once per object.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using obvaRel.Util;
using obvaRel.Xsd;
using XmlDSig.http___www_w3_org_2000_09_xmldsig_;
using ETSI.http___uri_etsi_org_01903_v1_3_2_;
using System.Diagnostics;

namespace ETSI.http___uri_etsi_org_19102_v1_4_1_
    {
    #region AttributeBaseType

    /// <summary>
    /// <para>Element Path: Q{http://uri.etsi.org/19102/v1.4.1#}AttributeBase/AttributeBaseType</para>
    /// <para> XSD Path: file:///C:/git/ezprava/Data/xsd/ETSI/ValidationReport/1910202xmlSchema.xsd#//xsd:complexType[@name="AttributeBaseType"]</para>
    /// </summary>
    [Field(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:AttributeBaseType",
            XsdFile = @"C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
    public class AttributeBaseType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
        {
        /// <summary> Backing field of Property <see cref="AttributeObject"/></summary>
        protected BindingList<VOReferenceType> _AttributeObject;
        /// <summary> Backing field of Property <see cref="Signed"/></summary>
        protected bool? _Signed;
        /// <summary>
        /// Back-reference to the owning object, assigned by a parent's list setter or ListChanged
        /// handler. It is never read or written by serialization.
        /// </summary>
        [Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:AttributeBaseType:__Parent")]
        [NotMapped]
        [XmlIgnore]
        public object __Parent
            {
            get
                {
                return _Parent;
                }

            set
                {
                _Parent = value;
                }
            }

        object _Parent;

        /// <summary>
        /// The parameterless constructor always creates an empty AttributeObject list, so
        /// Deserialize and ToString start with a non-null collection.
        /// </summary>
        public AttributeBaseType()
            {
            AttributeObject = new BindingList<VOReferenceType>();
            InitDefaults();
            }

        /// <summary>
        /// Unlike the parameterless constructor, this one leaves AttributeObject null, and
        /// Serialize, ToNode and ToString then skip the list.
        /// </summary>
        public AttributeBaseType(bool initDefaults)
            {
            if (initDefaults)
                {
                InitDefaults();
                }
            }

        public virtual void InitDefaults()
            {
            }

        #region Property Extensions
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Handler exceptions are caught and traced so a faulty subscriber cannot stop the setter.
        /// NotifyListener runs after the try block, whether or not a handler threw.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
            {
            try
                {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            catch (Exception ex)
                {
                Trace.WriteLine(ex.ToString());
                }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
            }
        #endregion

        #region Serialize/Deserialize

        #region Serialize
        /// <summary>
        /// The attribute is written before any child element because an XmlWriter accepts
        /// attributes only while the start tag is still open. Derived types call this method first
        /// for the same reason.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
            {
            XmlUtil.WriteAttribute(xw, Signed, "Signed", "");
            if (AttributeObject != null)
                {
                foreach (var item in AttributeObject)
                    {
                    XmlUtil.WriteSerializableElement(xw, item, "AttributeObject", @"http://uri.etsi.org/19102/v1.4.1#");
                    }
                }
            }

        public virtual void SerializeAsElement(XmlWriter xw)
            {
            xw.WriteStartElement("AttributeBaseType", @"http://uri.etsi.org/19102/v1.4.1#");
            Serialize(xw);
            xw.WriteEndElement();
            }
        #endregion


        #region Deserialize

        /// <summary>
        /// The reader must be positioned on the element's start tag. On return it sits on the node
        /// after the element's end tag, or after the tag itself if the element is empty.
        /// </summary>
        public static AttributeBaseType Deserialize(XmlReaderEx xr)
            {
            var o = new AttributeBaseType();
            // Signed is read only when the attribute is present. Otherwise it stays null.
            if (xr.MoveToAttribute("Signed", ""))
                xr.Try(() => o.Signed = xr.ReadContentAsBoolean(), (@"C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd"), 374);

            // The reader is moved back from the attribute to the element so IsEmptyElement and
            // Depth describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
                {
                // The start depth is saved so the skip loop below can find the matching end tag.
                var cnt = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                var col1 = new BindingList<VOReferenceType>();
                // Only consecutive AttributeObject elements are collected. The first other sibling
                // ends the loop, so an AttributeObject that appears after it is not read.
                while (VOReferenceType.CanDeserialize(xr, "AttributeObject", @"http://uri.etsi.org/19102/v1.4.1#"))
                    {
                    col1.Add(VOReferenceType.Deserialize(xr));
                    }
                // Assigning the whole list through the property sets each item's __Parent and
                // subscribes to the new list's changes.
                o.AttributeObject = col1;
                // Any leftover content is read past until the reader returns to the start depth,
                // which is the element's own end tag.
                if (xr.NodeType != XmlNodeType.EndElement) // cover the case where xsi-nil element is implicitly terminated 
                    {
                    while (xr.Read() && xr.Depth != cnt) ;
                    }
                }
            else xr.ObjectParsingStart(o);
            xr.Read(); // reader is already reverted back from child to parent element, so other routines could call  "xr.IsElement(xxx)" right after Deserialize().
            xr.ObjectParsingEnd(o);
            return o;
            }




        /// <summary>
        /// Only the reader's current node is checked: it must be an element start with this local
        /// name and namespace. The reader is not moved.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
            {
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
            }

        #endregion

        #endregion

        #region Validator

        /// <summary>
        /// When calledFromDerived is true, the OnBeforeValidate and Validate hooks are skipped
        /// because the derived caller fires them itself.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
            {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            ValidateAttributeObject(ctx, path);
            ValidateSigned(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
            }


        public void ValidateAttributeObject(ValidationContext ctx, string path = null)
            {
            if (AttributeObject != null && AttributeObject.Count() > 0)
                {
                int index = 0;
                foreach (var item in AttributeObject)
                    {
                    item.Validate(ctx, (path == null ? "" : path + "/") + "Q{" + @"http://uri.etsi.org/19102/v1.4.1#" + "}AttributeObject[" + (index + 1) + "]", false, false, index);
                    index++;
                    }
                }
            }

        public void ValidateSigned(ValidationContext ctx, string path = null)
            {
            if (Signed.HasValue)
                {

                }
            }

        #endregion

        #region Property AttributeObject


        [Field(Label = "AttributeObject", Optional = true, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:AttributeBaseType:AttributeObject", XsdFile = @"C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
        public BindingList<VOReferenceType> AttributeObject
            {
            get
                {
                return _AttributeObject;
                }
            set
                {
                // The comparison is by reference, so assigning the same list instance again does
                // nothing.
                if (value != this._AttributeObject)
                    {
                    this._AttributeObject = value;
                    if (value != null)
                        {
                        foreach (var item in value)
                            {
                            // Items already in the list are adopted here, and items added later
                            // are adopted by the ListChanged handler below.
                            item.__Parent = this;
                            }
                        // The handler reads the AttributeObject property rather than sender, so it
                        // works with whichever list is current when the event fires.
                        AttributeObject.ListChanged += (sender, e) =>
                            {
                                // Only additions set a parent. Removal or replacement does not
                                // clear the removed item's __Parent.
                                if (e.ListChangedType == ListChangedType.ItemAdded && AttributeObject[e.NewIndex] != null)
                                    {
                                    AttributeObject[e.NewIndex].__Parent = this;
                                    }
                                this.NotifyListener(new PropertyChangedEventArgs("AttributeObject"));
                            };
                        }
                    NotifyPropertyChanged("AttributeObject");
                    }
                }
            }
        #endregion

        #region Property Signed


        [Field(Label = "Signed", Optional = true, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:AttributeBaseType:Signed", XsdFile = @"C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
        public bool? Signed
            {
            get
                {
                return _Signed;
                }
            set
                {
                // No event is raised when the nullable value stays the same; null compared with
                // null counts as unchanged.
                if (value != this._Signed)
                    {
                    this._Signed = value;
                    NotifyPropertyChanged("Signed");
                    }
                }
            }
        #endregion

        #region ToString
        public override string ToString()
            {
            // Empty parts are dropped before joining. For example, items "a" and "b" with Signed
            // true give "a, b, Signed", and no items with Signed null give "".
            return LinqUtil.Join((new String[] { (AttributeObject == null ? "" : LinqUtil.Join(AttributeObject.Select<VOReferenceType, string>(o => o + ""), ", ")), (Signed == true ? "Signed" : "") }).Where(o => (o != "")), ", ");
            }
        #endregion


        #region ToNode

        /// <summary>
        /// An existing _n is filled in place, and a new node named after the type is created only
        /// when none is passed. A shared ctx records which objects are already mapped.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
            {
            ctx = ctx ?? new MappingContextBase();
            _n = _n ?? new Node() { Name = @"AttributeBaseType" };

            Node n;
            // If this object was mapped earlier in the same context, the recorded node's children
            // are reused instead of mapping again, which stops the recursion on repeated or cyclic
            // references.
            if (ctx.TryGetNode(this, out n))
                {
                _n.AddChildrenFromTypeNode(n);
                return _n;
                }
            // The node is registered before its children are mapped, so a child that refers back
            // to this object takes the reuse branch.
            ctx.AddNode(this, _n);
            // Pridani atributu, elementu a obsahu
            _n.Add(new Node() { Name = "Signed", Label = "Signed", Value = ((Signed == true) ? "Ano" : "Ne") ?? "", ValueObj = ((Signed == true) ? "Ano" : "Ne"), MinOccurs = 0, MaxOccurs = 1, }); // parsovani atributu
            if (AttributeObject != null) // radic: optional element se strukturovanym obsahem
                {
                int i = 0;
                // OfType drops items that do not implement ITree, and the index i counts only the
                // items that remain.
                foreach (var item in AttributeObject.OfType<ITree>())
                    {
                    _n.Add(item.ToNode(new Node() { Name = "AttributeObject", Label = "AttributeObject", ValueObj = item, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                    i++;
                    }
                }
            _n.ValueObj = this;
            return _n;

            }

        #endregion

        }
    #endregion // AttributeBaseType
    }
namespace ETSI.http___uri_etsi_org_19102_v1_4_1_
    {
    #region SASigningTimeType

    /// <summary>
    /// <para>Element Path: Q{http://uri.etsi.org/19102/v1.4.1#}SAAttributes/SASigningTime/SASigningTimeType</para>
    /// <para> XSD Path: file:///C:/git/ezprava/Data/xsd/ETSI/ValidationReport/1910202xmlSchema.xsd#//xsd:complexType[@name="SASigningTimeType"]</para>
    /// </summary>
    [Field(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SASigningTimeType",
            XsdFile = @"C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
    public class SASigningTimeType : AttributeBaseType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
        {
        /// <summary> Backing field of Property <see cref="Time"/></summary>
        protected System.DateTime _Time;

        /// <summary>
        /// This property hides the base __Parent and has its own field, so a value set through a
        /// base-typed reference does not appear here.
        /// </summary>
        [XmlIgnore]
        [Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SASigningTimeType:__Parent")]
        [NotMapped]
        public new object __Parent
            {
            get
                {
                return _Parent;
                }

            set
                {
                _Parent = value;
                }
            }

        object _Parent;

        public SASigningTimeType() : base()
            {
            this.InitDefaults();
            }

        public SASigningTimeType(bool initDefaults)
            {
            if (initDefaults)
                this.InitDefaults();
            }

        /// <summary>
        /// Time defaults to the current local time, so a parsed element without a Time child keeps
        /// the moment of construction.
        /// </summary>
        public override void InitDefaults()
            {
            base.InitDefaults();
            this.Time = System.DateTime.Now;
            }

        #region Property Extensions
        #endregion

        #region Serialize/Deserialize

        #region Serialize
        public override void Serialize(XmlWriter xw)
            {
            // Call base class serialization method
            base.Serialize(xw);
            // Time comes after the inherited attribute and AttributeObject elements, the same
            // order that Deserialize expects.
            XmlUtil.WriteElement(xw, System.Xml.XmlConvert.ToString(Time), "Time", @"http://uri.etsi.org/19102/v1.4.1#");
            }

        public override void SerializeAsElement(XmlWriter xw)
            {
            xw.WriteStartElement("SASigningTimeType", @"http://uri.etsi.org/19102/v1.4.1#");
            Serialize(xw);
            xw.WriteEndElement();
            }
        #endregion

        #region Deserialize

        /// <summary>
        /// Declared with new, so calling the static AttributeBaseType.Deserialize on this element
        /// builds a base object without Time.
        /// </summary>
        public static new SASigningTimeType Deserialize(XmlReaderEx xr)
            {
            var o = new SASigningTimeType();
            if (xr.MoveToAttribute("Signed", ""))
                xr.Try(() => o.Signed = xr.ReadContentAsBoolean(), (@"C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd"), 374);

            xr.MoveToElement();
            if (!xr.IsEmptyElement)
                {
                var cnt = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                var col1 = new BindingList<VOReferenceType>();
                while (VOReferenceType.CanDeserialize(xr, "AttributeObject", @"http://uri.etsi.org/19102/v1.4.1#"))
                    {
                    col1.Add(VOReferenceType.Deserialize(xr));
                    }
                o.AttributeObject = col1;
                // Time is read only when it directly follows the AttributeObject run. A nil Time
                // is skipped and keeps its default value.
                if (xr.IsElement("Time", @"http://uri.etsi.org/19102/v1.4.1#") && !xr.SkipNill())
                    xr.Try(() => o.Time = TypeParser.ParseDateTime(xr.ReadElementContentAsString()), (@"C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd"), 383);

                if (xr.NodeType != XmlNodeType.EndElement) // cover the case where xsi-nil element is implicitly terminated 
                    {
                    while (xr.Read() && xr.Depth != cnt) ;
                    }
                }
            else xr.ObjectParsingStart(o);
            xr.Read(); // reader is already reverted back from child to parent element, so other routines could call  "xr.IsElement(xxx)" right after Deserialize().
            xr.ObjectParsingEnd(o);
            return o;
            }




        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
            {
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
            }

        #endregion

        #endregion

        #region Validator

        /// <summary>
        /// The base validates the inherited members with calledFromDerived set to true. This method
        /// then fires the context hooks once for the whole object, unless it was itself called from
        /// a further derived type.
        /// </summary>
        public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, Int32? index = 0)
            {
            // Validate the members of the base class
            base.Validate(ctx, path, anonymous, true, 0);
            // Call validation delegate for this type and all derived classes
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            ValidateTime(ctx, path);
            // Call validation delegate for this type and all derived classes
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
            }


        public void ValidateTime(ValidationContext ctx, string path = null)
            {
            }

        #endregion


        #region Property Time


        [Field(Label = "Time", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SASigningTimeType:Time", XsdFile = @"C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
        public System.DateTime Time
            {
            get
                {
                return _Time;
                }
            set
                {
                // DateTime is compared by value, so setting an equal time raises no notification.
                if (value != this._Time)
                    {
                    this._Time = value;
                    NotifyPropertyChanged("Time");
                    }
                }
            }
        #endregion

        #region ToString

        public override string ToString()
            {
            string[] sa = new string[3];
            sa[0] = (AttributeObject == null ? "" : LinqUtil.Join(AttributeObject.Select<VOReferenceType, string>(o => o + ""), ", "));
            sa[1] = (Signed == true ? "Signed" : "");
            // Time always formats to a non-empty string, so it is always the last part of the
            // result.
            sa[2] = (Time + "");
            return LinqUtil.Join(sa.Where(o => (o != "")), ", ");
            }
        #endregion


        #region ToNode

        /// <summary>
        /// This method hides rather than overrides the base ToNode, so a call through an
        /// AttributeBaseType reference produces a node without Time.
        /// </summary>
        public new virtual Node ToNode(Node _n = null, INodeMap ctx = null)
            {
            ctx = ctx ?? new MappingContextBase();
            _n = _n ?? new Node() { Name = @"SASigningTimeType" };

            Node n;
            if (ctx.TryGetNode(this, out n))
                {
                _n.AddChildrenFromTypeNode(n);
                return _n;
                }
            ctx.AddNode(this, _n);
            // Pridani atributu, elementu a obsahu
            _n.Add(new Node() { Name = "Signed", Label = "Signed", Value = ((Signed == true) ? "Ano" : "Ne") ?? "", ValueObj = ((Signed == true) ? "Ano" : "Ne"), MinOccurs = 0, MaxOccurs = 1, }); // parsovani atributu
            if (AttributeObject != null) // radic: optional element se strukturovanym obsahem
                {
                int i = 0;
                foreach (var item in AttributeObject.OfType<ITree>())
                    {
                    _n.Add(item.ToNode(new Node() { Name = "AttributeObject", Label = "AttributeObject", ValueObj = item, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                    i++;
                    }
                }
            // Time is added after the list with a minimum and maximum of 1, because the property
            // always holds a value.
            _n.Add(new Node() { Name = "Time", Label = "Time", Value = Time + "", ValueObj = Time, MinOccurs = 1, MaxOccurs = 1, }); // parsovani elementu
            _n.ValueObj = this;
            return _n;

            }

        #endregion

        }
    #endregion // SASigningTimeType
    }
