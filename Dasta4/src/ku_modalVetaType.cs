/*
 * Represents one XML element type whose data lives entirely in six attributes: a required klic and
 * optional n32, n55, poradi, plati_od and plati_do. Instances are read from and written to XML,
 * checked against length rules taken from an XSD, and compared with another version to produce a
 * list of document actions. Those actions can later be replayed through ProcessDocumentAction.
 * Each property setter raises change notifications, and instances can be copied or mapped into a
 * Node tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml;
using System.Xml.Schema;
using obvaRel.Xsd;
using AtomicTypes = obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Util;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using ValidationContext = obvaRel.Xsd.ValidationContext;

namespace Dasta4
{
    [FieldAttribute(XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "ku_modalVetaType")]
    [DataContract(Name = "ku_modalVetaType", Namespace = "")]
    public class ku_modalVetaType : INativeSerializable, IValidatable, IVersioned<ku_modalVetaType>, INotifyPropertyChanged, IProcessActions, ICloneable, ITree
    {
        #region constructors
        public ku_modalVetaType()
        {
            // The parameterless constructor always runs InitDefaults, so Clone and Deserialize
            // both start from defaulted instances.
            InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults. GetActions relies on this to build a blank baseline
        /// whose fields are all null.
        /// </summary>
        public ku_modalVetaType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        public virtual void InitDefaults()
        {
        }
        #endregion
        #region events
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter calls this with its own property name, and only when the stored value
        /// actually changes.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            // An exception thrown by a subscriber is caught and traced, not rethrown. One failing
            // handler therefore cannot stop the setter or skip the NotifyListener call that
            // follows.
            try
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        #region XmlSerialization
        /// <summary>
        /// Writes only attributes, in field order. The caller must already have opened the element;
        /// SerializeAsElement does that.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, klic, "klic", "");
            XmlUtil.WriteAttribute(xw, n32, "n32", "");
            XmlUtil.WriteAttribute(xw, n55, "n55", "");
            XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
            // Both dates go through XmlConvertAtomic.ToString, so they are written in the text
            // form that AtomicTypes.Date.Parse reads back in Deserialize.
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(plati_od), "plati_od", "");
            XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(plati_do), "plati_do", "");
        }

        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("ku_modalVetaType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on the element. On return the reader is past the
        /// element's end, ready for the next sibling.
        /// </summary>
        public static ku_modalVetaType Deserialize(XmlReaderEx xr)
        {
            // verify that the available attributes are recognized
            {
                // The keys use the form "namespace:localname". Unqualified attributes have an
                // empty namespace, so a plain klic attribute gives ":klic" and matches, while a
                // namespaced one such as p:klic gives "<uri>:klic" and does not.
                var attrs = new System.Collections.Generic.HashSet<string>()
                            {
                                  ":klic"
                                , ":n32"
                                , ":n55"
                                , ":poradi"
                                , ":plati_od"
                                , ":plati_do"
                            };
                if (xr.MoveToFirstAttribute()) do
                                               {
                                                   // Namespace declarations and xsi attributes are
                                                   // skipped. Any other unknown attribute is reported
                                                   // through AddException, and reading carries on
                                                   // instead of stopping.
                                                   if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                                                       xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1203 });
                                               } while (xr.MoveToNextAttribute());
            }
            var o = new ku_modalVetaType();
            // Each attribute is read inside xr.Try together with its schema line. A bad value, for
            // example an unparsable date in plati_od, is tied to that attribute while the
            // remaining attributes are still read.
            if (xr.MoveToAttribute("klic", "")) xr.Try(() => o.klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1204);
            if (xr.MoveToAttribute("n32", "")) xr.Try(() => o.n32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1205);
            if (xr.MoveToAttribute("n55", "")) xr.Try(() => o.n55 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1206);
            if (xr.MoveToAttribute("poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1207);
            if (xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1208);
            if (xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1209);
            // The reader is still on the last attribute after the reads above. IsEmptyElement is
            // only meaningful once the reader is back on the element node itself.
            xr.MoveToElement();
            // This type allows no child content. A non-empty element gets its start notified, then
            // the reader moves one node in to check that the next node is the end tag.
            if (!xr.IsEmptyElement)
            {
                var cxDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    // Any text or child element is reported once. The loop then skips nodes until
                    // the depth returns to the element's own depth, which is its end tag.
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1203 });
                    while (xr.Read() && xr.Depth != cxDepth) ;
                }
            }
            else
                xr.ObjectParsingStart(o);
            // For an empty element this moves past the element itself; otherwise it moves past the
            // end tag. ObjectParsingEnd is then called with the reader on the following node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Checks only the current node's name, namespace and type, and does not move the reader.
        /// Callers use it to decide whether to hand the node to Deserialize.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
        }
        #endregion
        #region ValidityCheck
        /// <summary>
        /// When calledFromDerived is true, the context hooks before and after are skipped. A
        /// derived type can then run these member checks inside its own single
        /// OnBeforeValidate/Validate pair.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, String path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            ValidateKlic(ctx, path);
            ValidateN32(ctx, path);
            ValidateN55(ctx, path);
            ValidatePoradi(ctx, path);
            ValidatePlati_od(ctx, path);
            ValidatePlati_do(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// klic is the only required attribute. Null gives a Required violation; otherwise the
        /// length must be 1 to 8. For example, "ABCDEFGHI" has 9 characters and is reported as
        /// MaxLength with actual length 9, and "" is reported as MinLength.
        /// </summary>
        public void ValidateKlic(ValidationContext ctx, String path = null)
        {
            if (klic != null)
            {
                if (klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1204 });
                if (klic.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "8", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1204 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1204 });
        }

        /// <summary>
        /// Optional attribute: null passes silently, and a present value must be 1 to 32 characters
        /// long.
        /// </summary>
        public void ValidateN32(ValidationContext ctx, String path = null)
        {
            if (n32 != null)
            {
                if (n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1205 });
                if (n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1205 });
            }
        }

        /// <summary>
        /// Optional attribute: null passes, and a present value must be 1 to 55 characters long.
        /// </summary>
        public void ValidateN55(ValidationContext ctx, String path = null)
        {
            if (n55 != null)
            {
                if (n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1206 });
                if (n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1206 });
            }
        }

        /// <summary>
        /// Optional attribute: null passes, and a present value must be 1 to 6 characters long.
        /// </summary>
        public void ValidatePoradi(ValidationContext ctx, String path = null)
        {
            if (poradi != null)
            {
                if (poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1207 });
                if (poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1207 });
            }
        }

        public void ValidatePlati_od(ValidationContext ctx, String path = null)
        {
            if (plati_od != null)
            {
            }
        }

        public void ValidatePlati_do(ValidationContext ctx, String path = null)
        {
            if (plati_do != null)
            {
            }
        }
        #endregion

        #region documentactions
        /// <summary>
        /// Block, AccessControl and __Parent are ignored by XML and persistence mapping. Serialize,
        /// CopyToAtomic and GetActions also leave them out.
        /// </summary>
        [XmlIgnore]
        [NotMapped()]
        public BlockType Block { get; set; }
        [XmlIgnore]
        [NotMapped()]
        public AccessControl AccessControl { get { return _AccessControl == null ? _AccessControl = new AccessControl() : _AccessControl; } }

        private AccessControl _AccessControl = null;
        [XmlIgnore]
        [NotMapped()]
        public AccessControl AccessControlPrev { get { return _AccessControlPrev == null ? _AccessControlPrev = new AccessControl() : _AccessControlPrev; } }

        private AccessControl _AccessControlPrev = null;


        /// <summary>
        /// Applies a single update action by matching the action's Path one character at a time. A
        /// null path is treated as "", and any path that matches no attribute is ignored. For
        /// example, "plati_do" has length 8, starts with 'p', has "lati_" in positions 1 to 5 and
        /// ends with 'd','o', so it sets plati_do from DateValue.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            var path = action.Path ?? "";
            // String attributes take StringValue from the action's first value choice; the two
            // dates below take DateValue instead.
            if (path.Length == 4 && path[0] == 'k' && path[1] == 'l' && path[2] == 'i' && path[3] == 'c') { klic = action.Value._choice_0.StringValue; }
            else
            if (path.Length >= 1 && path[0] == 'n')
            {
                if (path.Length == 3 && path[1] == '3' && path[2] == '2') { n32 = action.Value._choice_0.StringValue; }
                else
                if (path.Length == 3 && path[1] == '5' && path[2] == '5') { n55 = action.Value._choice_0.StringValue; }
            }
            else
            if (path.Length >= 1 && path[0] == 'p')
            {
                if (path.Length == 6 && path[1] == 'o' && path[2] == 'r' && path[3] == 'a' && path[4] == 'd' && path[5] == 'i') { poradi = action.Value._choice_0.StringValue; }
                else
                if (path.Length >= 6 && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_')
                {
                    if (path.Length == 8 && path[6] == 'o' && path[7] == 'd') { plati_od = action.Value._choice_0.DateValue; }
                    else
                    if (path.Length == 8 && path[6] == 'd' && path[7] == 'o') { plati_do = action.Value._choice_0.DateValue; }
                }
            }
        }

        /// <summary>
        /// The argument is cast directly, so a non-null object of another type throws. Null is
        /// passed through and leads to the creation branch.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (ku_modalVetaType)newVersion);
        }

        /// <summary>
        /// Compares this (the old version) with newVersion and emits one update per attribute that
        /// differs, in field order. The path names used here are the ones ProcessDocumentAction
        /// accepts.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, ku_modalVetaType newVersion)
        {
            var res = new List<DocumentAction>();
            var oldVersion = this;
            // A null newVersion means this instance is new. A create action is emitted, followed
            // by the diff from an empty baseline. For example, with only klic = "A" set, the
            // result is the create action plus one update of klic from null to "A".
            if (newVersion == null)
            {
                // Built without InitDefaults, so every attribute that is non-null on this instance
                // shows up as a change.
                oldVersion = new ku_modalVetaType(false);
                newVersion = this;
                res.AddCreateAction(this);
                res.AddRange(oldVersion.GetActions(ctx, newVersion));
            }
            else
            {
                if (oldVersion.klic != newVersion.klic) res.AddUpdate("klic", oldVersion.klic, newVersion.klic);

                if (oldVersion.n32 != newVersion.n32) res.AddUpdate("n32", oldVersion.n32, newVersion.n32);

                if (oldVersion.n55 != newVersion.n55) res.AddUpdate("n55", oldVersion.n55, newVersion.n55);

                if (oldVersion.poradi != newVersion.poradi) res.AddUpdate("poradi", oldVersion.poradi, newVersion.poradi);

                if (oldVersion.plati_od != newVersion.plati_od) res.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od);

                if (oldVersion.plati_do != newVersion.plati_do) res.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do);

            }
            return res;
        }
        #endregion
        #region scalar_attribute_definitions
        /// <summary>
        /// Backing fields for the attribute properties. Assigning them directly bypasses change
        /// notification.
        /// </summary>
        protected string _klic;
        protected string _n32;
        protected string _n55;
        protected string _poradi;
        protected AtomicTypes.Date? _plati_od;
        protected AtomicTypes.Date? _plati_do;
        #endregion
        #region attributes
        [FieldAttribute(Label = "klic", MinLength = 1, MaxLength = 8, Required = true, Optional = false, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "ku_modalVetaType:klic")]
        [XmlAttribute(AttributeName = "klic")]
        [DataMember(Name = "klic")]
        [MaxLength(8)]
        public string klic
        {
            get
            {
                return _klic;
            }
            set
            {
                // The value is stored and the event raised only when it differs. Assigning the
                // current value again raises nothing.
                if (value != _klic)
                {
                    _klic = value;
                    NotifyPropertyChanged("klic");
                }
            }
        }

        [FieldAttribute(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "ku_modalVetaType:n32")]
        [XmlAttribute(AttributeName = "n32")]
        [DataMember(Name = "n32")]
        [MaxLength(32)]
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
                    NotifyPropertyChanged("n32");
                }
            }
        }

        [FieldAttribute(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "ku_modalVetaType:n55")]
        [XmlAttribute(AttributeName = "n55")]
        [DataMember(Name = "n55")]
        [MaxLength(55)]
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
                    NotifyPropertyChanged("n55");
                }
            }
        }

        [FieldAttribute(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "ku_modalVetaType:poradi")]
        [XmlAttribute(AttributeName = "poradi")]
        [DataMember(Name = "poradi")]
        [MaxLength(6)]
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
                    NotifyPropertyChanged("poradi");
                }
            }
        }

        [FieldAttribute(Label = "plati_od", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "ku_modalVetaType:plati_od")]
        [DataMember(Name = "plati_od")]
        public AtomicTypes.Date? plati_od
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
                    NotifyPropertyChanged("plati_od");
                }
            }
        }

        [FieldAttribute(Label = "plati_do", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri = "ku_modalVetaType:plati_do")]
        [DataMember(Name = "plati_do")]
        public AtomicTypes.Date? plati_do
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
                    NotifyPropertyChanged("plati_do");
                }
            }
        }
        #endregion
        #region non-standard-types
        /// <summary>
        /// Not part of the XML output or the persisted schema, and not copied by CopyToAtomic.
        /// Whoever builds the object graph must set it.
        /// </summary>
        [FieldAttribute(Required = true, Optional = false, NodeUri = "ku_modalVetaType:__Parent")]
        [DataMember(Name = "__Parent")]
        [NotMapped()]
        [XmlIgnore()]
        [XmlElement(ElementName = "__Parent")]
        public object __Parent { get; set; }
        #endregion

        /// <summary>
        /// DestInstances guards against copying into the same destination twice, which stops shared
        /// or cyclic references from repeating work. If Add reports dest as already present, dest
        /// is returned as it is.
        /// </summary>
        public ku_modalVetaType CopyTo(ku_modalVetaType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Produces a copy of the six attributes only. Because the context is fresh, the guard in
        /// CopyTo never blocks this copy.
        /// </summary>
        public object Clone() { return CopyTo(new ku_modalVetaType(), new MappingContext()); }

        /// <summary>
        /// Assigns through the public setters, so dest raises PropertyChanged for each value that
        /// actually changes. Non-attribute members stay as they are on dest.
        /// </summary>
        public ku_modalVetaType CopyToAtomic(ku_modalVetaType dest)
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
        /// Null strings become "", and a null date's ToString also gives "", so absent values are
        /// dropped before joining. For example, klic "K1" and n55 "X" with the rest unset gives
        /// "K1, X".
        /// </summary>
        public override string ToString()
        {
            String[] t = { klic ?? ""
                          , n32 ?? ""
                          , n55 ?? ""
                          , poradi ?? ""
                          , plati_od.ToString()
                          , plati_do.ToString()
                        };
            return LinqUtil.Join(t.Where(o => o != ""), ", ");
        }
        #region maptonode
        /// <summary>
        /// If ctx has already mapped this instance, the existing node's children are attached
        /// instead of being rebuilt. This keeps shared references from being expanded again.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "ku_modalVetaType" };
            Node typeNode;
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // The instance is registered before its children are added, so a nested reference back
            // to it finds the entry above.
            ctx.AddNode(this, _n);
            // klic is always added, with Value "" when it is null, because the schema requires it
            // once. The optional attributes that follow get a node only when they are set.
            _n.Add(new Node() { Name = "klic", Label = "klic", Value = klic ?? "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1});
            if (n32 != null) _n.Add(new Node() { Name = "n32", Label = "n32", Value = n32 ?? "", ValueObj = n32, MinOccurs = 0, MaxOccurs = 1});
            if (n55 != null) _n.Add(new Node() { Name = "n55", Label = "n55", Value = n55 ?? "", ValueObj = n55, MinOccurs = 0, MaxOccurs = 1});
            if (poradi != null) _n.Add(new Node() { Name = "poradi", Label = "poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1});
            if (plati_od != null) _n.Add(new Node() { Name = "plati_od", Label = "plati_od", Value = plati_od.ToString(), ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1});
            if (plati_do != null) _n.Add(new Node() { Name = "plati_do", Label = "plati_do", Value = plati_do.ToString(), ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1});
            _n.ValueObj = this;
            return _n;
        }
        #endregion
    }
}
