/*
 * Two classes model types from the ETSI validation report schema namespace. Each one writes itself
 * to XML, reads itself back from an XmlReaderEx, reports missing required or out-of-range values
 * to a ValidationContext, and builds a Node tree for display. Deserialize expects the reader to
 * sit on the object's start element. It reads child elements in a fixed order, skips whatever is
 * left, and leaves the reader after the end tag. SACounterSignatureType builds on
 * AttributeBaseType and calls the base first when serializing and validating. Property setters
 * raise change notifications only when the value actually changes, and assigning a child object
 * points its __Parent back at the owner.
 */
namespace ETSI.http___uri_etsi_org_19102_v1_4_1_ {
    using System;
    using System.Linq;
    using System.Threading;
    using System.Xml;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using obvaRel.Xsd;
    using obvaRel.Util;


    [FieldAttribute(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SAOneSignerRoleType", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    public class SAOneSignerRoleType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
        
        

        #region INotifyPropertyChanged implementation
        /// <summary>
        /// The backing delegate is updated without locks. Both accessors retry a compare-and-swap
        /// until no other thread has replaced the field between the read and the write.
        /// </summary>
        event PropertyChangedEventHandler propertyChanged;
        public event PropertyChangedEventHandler PropertyChanged {
            // Builds the combined delegate from the last seen value. If CompareExchange returns
            // something else, another subscriber won the race, so the loop retries with that newer
            // value.
            add {
                var handler = propertyChanged;
                PropertyChangedEventHandler assumed;
                do {
                    assumed = handler;
                    var newHandler = (PropertyChangedEventHandler)Delegate.Combine(assumed, value);
                    handler = Interlocked.CompareExchange(ref propertyChanged, newHandler, assumed);
                } while (handler != assumed);
            }
            // Delegate.Remove returns the list unchanged when the handler is not subscribed, so
            // unsubscribing twice does no harm.
            remove {
                var handler = propertyChanged;
                PropertyChangedEventHandler assumed;
                do {
                    assumed = handler;
                    var newHandler = (PropertyChangedEventHandler)Delegate.Remove(assumed, value);
                    handler = Interlocked.CompareExchange(ref propertyChanged, newHandler, assumed);
                } while (handler != assumed);
            }
        }

        /// <summary>
        /// When called from a property setter, CallerMemberName supplies the property's name. An
        /// exception from any subscriber is caught and traced, so a failing handler cannot abort
        /// the setter that raised it.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                if (propertyChanged != null) propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e) {
                Trace.WriteLine(e.ToString());
            }

            // Runs after the event even when there are no subscribers or a subscriber threw.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        #endregion INotifyPropertyChanged implementation


        public SAOneSignerRoleType() {
            InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults. Here that makes no difference, but derived types use
        /// it to leave members unset.
        /// </summary>
        public SAOneSignerRoleType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }

        public virtual void InitDefaults() {
        }

        /// <summary>
        /// Writes only the child elements, Role then EndorsementType, without a wrapper.
        /// SerializeAsElement and enclosing types supply the surrounding element.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            xw.WriteElement(this.Role, "Role", "http://uri.etsi.org/19102/v1.4.1#");
            xw.WriteElement(this.EndorsementType, "EndorsementType", "http://uri.etsi.org/19102/v1.4.1#");
        }

        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("SAOneSignerRoleType", "http://uri.etsi.org/19102/v1.4.1#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Example: for
        /// &lt;SAOneSignerRoleType&gt;&lt;Role&gt;x&lt;/Role&gt;&lt;EndorsementType&gt;signed&lt;/EndorsementType&gt;&lt;/SAOneSignerRoleType&gt;,
        /// the first Read moves onto Role, and each match reads the value and moves on to the next
        /// sibling. The children are matched only in schema order. A Role appearing after
        /// EndorsementType is never matched and is passed over by the skip loop below.
        /// </summary>
        public static SAOneSignerRoleType Deserialize(XmlReaderEx xr) {
            var o = new SAOneSignerRoleType();
            if (!xr.IsEmptyElement) {
                var tcDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                if (xr.IsElement("Role", "http://uri.etsi.org/19102/v1.4.1#")) {
                    // The value is read only when SkipNill returns false. Otherwise the property
                    // keeps its constructor value, which is null for this type.
                    if (!xr.SkipNill()) {
                        xr.Try(() => o.Role = xr.ReadElementContentAsString(), @"C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", 470);
                    }
                }
                if (xr.IsElement("EndorsementType", "http://uri.etsi.org/19102/v1.4.1#")) {
                    if (!xr.SkipNill()) {
                        xr.Try(() => o.EndorsementType = xr.ReadElementContentAsString(), @"C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", 471);
                    }
                }

                // Reads forward until the depth returns to the start element's depth, which passes
                // over any unmatched children and stops on this object's end tag.
                if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != tcDepth) ;
            }
            else xr.ObjectParsingStart(o);
            // Consumes the end tag, or the self-closing element, so the caller's reader sits on
            // the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Matches only element nodes with the exact local name and namespace. Enclosing types use
        /// it as the test before calling Deserialize.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// With calledFromDerived true, the context hooks are skipped, so a derived override can
        /// call this method without firing OnBeforeValidate and ctx.Validate twice for one object.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateRole(ctx, path);
            this.ValidateEndorsementType(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Checks only that Role is present. An empty string counts as present and passes.
        /// </summary>
        public void ValidateRole(ValidationContext ctx, string path = null) {
            if (Role != null) {
            }
            else ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/19102/v1.4.1#}Role", "Required") {
                XsdPath = @"C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd",
                XsdLineNr = 470
            });
        }
        public void ValidateEndorsementType(ValidationContext ctx, string path = null) {
            if (EndorsementType != null) {

                var valuesEndorsementType = new[] { "certified", "claimed", "signed" };
                // The comparison is ordinal and case-sensitive, so "Signed" or "signed " produces
                // an Enumeration violation that carries the offending value.
                if (!valuesEndorsementType.Contains(this.EndorsementType ?? "")) ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/19102/v1.4.1#}EndorsementType", "Enumeration", @"new []{""certified"", ""claimed"", ""signed""}", this.EndorsementType, this.EndorsementType) {
                    XsdPath = @"C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd",
                    XsdLineNr = 471
                });
            }
            else ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/19102/v1.4.1#}EndorsementType", "Required") {
                XsdPath = @"C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd",
                XsdLineNr = 471
            });
        }

        /// <summary>
        /// Compared with != in the setter, which for strings means value equality, so assigning an
        /// equal string raises no notification.
        /// </summary>
        protected string _Role;
        [Field(Label="Role", Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SAOneSignerRoleType:Role", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public string Role {
            get => _Role;
            set {
                if (value != _Role) {
                    _Role = value;
                    NotifyPropertyChanged();
                }
            }
        }

        protected string _EndorsementType;
        [Field(Label="EndorsementType", Enumeration=new string[] { "certified", "claimed", "signed" }, Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SAOneSignerRoleType:EndorsementType", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public string EndorsementType {
            get => _EndorsementType;
            set {
                if (value != _EndorsementType) {
                    _EndorsementType = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Set by the enclosing object when this one is assigned to it. Changing it raises no
        /// notification.
        /// </summary>
        private object parent;

        [NotMapped]
		[XmlIgnore]
		[Field(Required = true, Optional = false, NodeUri = @"http://uri.etsi.org/19102/v1.4.1#:SAOneSignerRoleType:__Parent")]
		public object __Parent {
			get => parent;
		    set => parent = value;
		}

		/// <summary>
		/// Joins only the non-empty parts. Example: Role "author" with EndorsementType null gives
		/// "author".
		/// </summary>
		public override string ToString() {
            var s = new string[] { Role??"", EndorsementType??"" };
            return s.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// The context remembers each object already mapped. A repeat visit copies children from
        /// the existing node instead of rebuilding them, which keeps shared or cyclic references
        /// from recursing forever.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "SAOneSignerRoleType" };
            Node _res;
            if (ctx.TryGetNode(this, out _res)) {
                _n.AddChildrenFromTypeNode(_res);
                return _n;
            }
            
            // The object is registered before its children are added, so a cycle back to it hits
            // the lookup above.
            ctx.AddNode(this, _n);
            // A null value shows as "" in Value, while ValueObj keeps the null.
            _n.Add(new Node {
                Name = "Role",
                Label = "Role", Value = Role == null ? "" : Role, ValueObj = Role, 
                MinOccurs = 1, MaxOccurs = 1
            });
            _n.Add(new Node {
                Name = "EndorsementType",
                Label = "EndorsementType", Value = EndorsementType == null ? "" : EndorsementType, ValueObj = EndorsementType, 
                MinOccurs = 1, MaxOccurs = 1
            });
            _n.ValueObj = this;
            return _n;
        }
    }

    [FieldAttribute(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:SACounterSignatureType", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    public class SACounterSignatureType : AttributeBaseType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
        
        public SACounterSignatureType() {
            InitDefaults();
        }

        public SACounterSignatureType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// Creates an empty CounterSignature before running the base defaults. Through the setter,
        /// the new instance gets this object as its __Parent.
        /// </summary>
        public override void InitDefaults() {
            CounterSignature = new SignatureReferenceType();
            base.InitDefaults();
        }

        public override void Serialize(XmlWriter xw) {
            // The base content is written before CounterSignature, matching the read order in
            // Deserialize.
            base.Serialize(xw);
            xw.WriteSerializableElement(this.CounterSignature, "CounterSignature", "http://uri.etsi.org/19102/v1.4.1#");
        }

        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("SACounterSignatureType", "http://uri.etsi.org/19102/v1.4.1#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// The default constructor pre-fills CounterSignature. If the XML has no CounterSignature
        /// element, the result keeps that empty instance rather than null.
        /// </summary>
        public static SACounterSignatureType Deserialize(XmlReaderEx xr) {
            var o = new SACounterSignatureType();
            // The Signed attribute is read while the reader is still on the start element.
            if (xr.MoveToAttribute("Signed", "")) xr.Try(() => o.Signed = xr.ReadContentAsBoolean(), @"C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", 374);
            // Returns from the attribute to the element, so IsEmptyElement and Depth below
            // describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                var tcDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                {
                    // Collects every consecutive AttributeObject element. A non-empty element
                    // always replaces AttributeObject with a new list, which is empty if none are
                    // present.
                    var listResult = new System.ComponentModel.BindingList<VOReferenceType>();
                    while (VOReferenceType.CanDeserialize(xr, "AttributeObject", "http://uri.etsi.org/19102/v1.4.1#")) {
                        listResult.Add(VOReferenceType.Deserialize(xr));
                    }
                    o.AttributeObject = listResult;
                }
                // CounterSignature is checked only after the AttributeObject run, so one placed
                // before the list is not matched.
                if (SignatureReferenceType.CanDeserialize(xr, "CounterSignature", "http://uri.etsi.org/19102/v1.4.1#")) o.CounterSignature = SignatureReferenceType.Deserialize(xr);

                if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != tcDepth) ;
            }
            else xr.ObjectParsingStart(o);
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // The base part is checked first, with calledFromDerived true, so the context hooks
            // below fire once for this object.
            base.Validate(ctx, path, anonymous, true, 0);
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateCounterSignature(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public void ValidateCounterSignature(ValidationContext ctx, string path = null) {
            if (CounterSignature != null) {
                // The child path has no leading slash when path is null. Example: path "/r" gives
                // "/r/Q{…}CounterSignature", and null gives "Q{…}CounterSignature". The child is
                // validated with anonymous set to false.
                this.CounterSignature.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}CounterSignature", false, false, 0);
            }
            else ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/19102/v1.4.1#}CounterSignature", "Required") {
                XsdPath = @"C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd",
                XsdLineNr = 489
            });
        }

        protected SignatureReferenceType _CounterSignature;
        [Field(Label="CounterSignature", Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SACounterSignatureType:CounterSignature", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public SignatureReferenceType CounterSignature {
            get => _CounterSignature;
            set {
                if (value != _CounterSignature) {
                    _CounterSignature = value;
                    // Keeps the back-reference current so the child can reach its owner. The old
                    // child's __Parent is left as it was.
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }

        private object parent;

        [NotMapped]
		[XmlIgnore]
		[Field(Required = true, Optional = false, NodeUri = @"http://uri.etsi.org/19102/v1.4.1#:SACounterSignatureType:__Parent")]
		public object __Parent {
			get => parent;
		    set => parent = value;
		}

		public override string ToString() {
            // A null CounterSignature contributes "" and is dropped. Signed adds the word "Signed"
            // only when it is true.
            var s = new string[] { AttributeObject == null?"":AttributeObject.Select(o => o+"").Join(", "), Signed == true ?"Signed":"", CounterSignature+"" };
            return s.Where(o => o != "").Join(", ");
        }

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "SACounterSignatureType" };
            Node _res;
            if (ctx.TryGetNode(this, out _res)) {
                _n.AddChildrenFromTypeNode(_res);
                return _n;
            }
            
            ctx.AddNode(this, _n);
            // The Signed node is always added. It shows "Ano" when Signed is true and "Ne"
            // otherwise, including when it is null.
            _n.Add(new Node {
                Name = "Signed",
                Label = "Signed", Value = Signed == true ?"Ano":"Ne", ValueObj = Signed == true ?"Ano":"Ne", 
                MinOccurs = 0, MaxOccurs = 1
            });
            if (AttributeObject != null) {
                int index = 0;
                // OfType drops null entries and items that are not ITree. The index counts only
                // the items actually added, so positions stay contiguous.
                foreach (var o in AttributeObject.OfType<ITree>()) {
                    _n.Add(o.ToNode(new Node { Name = "AttributeObject", Label="AttributeObject", ValueObj = o, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                    ++index;
                }
            }
            // Passes the same context down, so objects shared with other branches are mapped only
            // once.
            if (CounterSignature != null) _n.Add(CounterSignature.ToNode(new Node { Name = "CounterSignature", Label="CounterSignature", ValueObj = CounterSignature, MinOccurs = 1, MaxOccurs = 1 }, ctx));
            _n.ValueObj = this;
            return _n;
        }
    }

}
