/*
 * Holds one or more TypedDataType entries as ReportData elements in the ETSI validation report
 * namespace, and moves them between XML, a validation pass and a display tree. Deserialize reads
 * consecutive ReportData elements into a fresh BindingList and assigns it through the ReportData
 * property. That setter sets each entry's __Parent and hooks the list so later additions are
 * parented and announced through TreeExtensions.NotifyListener. Serialize writes each entry back
 * as its own ReportData element, and Validate hands each entry an indexed path, recording a
 * Required violation when the list is null or empty. ToNode builds a Node tree, reusing a node the
 * mapping context already holds for this object.
 */
#pragma warning disable 1591

namespace ETSI.http___uri_etsi_org_19102_v1_4_1_ {
    using System.Linq;
    
    
    /// <summary>
    /// Any additional information can be reported in the container ReportData.
    ///       The data in the element ReportData must still conform to the validation report.
    ///     </summary>
    [obvaRel.Util.FieldAttribute(NodeUri="http://uri.etsi.org/19102/v1.4.1#:AdditionalValidationReportDataType", XsdFile=@"C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
    public class AdditionalValidationReportDataType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged under the caller's member name and then informs the tree
        /// listener; an exception thrown by a handler is traced and swallowed, so the listener call
        /// after it still runs.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));} catch (System.Exception ex) {System.Diagnostics.Trace.WriteLine(ex);}
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Backing list for ReportData; it stays null when the object is built with the bool
        /// constructor unless InitDefaults or a caller assigns it.
        /// </summary>
        protected System.ComponentModel.BindingList<TypedDataType> _ReportData;
        
        /// <summary>
        /// The list is created before InitDefaults runs, so ReportData is non-null but empty, and
        /// that still counts as a Required violation until at least one entry is added.
        /// </summary>
        public AdditionalValidationReportDataType() {
            ReportData = new System.ComponentModel.BindingList<TypedDataType>();
            InitDefaults();
        }
        
        /// <summary>
        /// Unlike the default constructor this one creates no ReportData list, so even with
        /// initDefaults true the property is null afterwards.
        /// </summary>
        public AdditionalValidationReportDataType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        
        /// <summary>
        /// This method will initialize default values. It will be called as default constructor.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Writes no wrapper element of its own; each entry becomes a separate ReportData element,
        /// and a null list writes nothing.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            if (this.ReportData != null) {
                foreach (obvaRel.Util.INativeSerializable __o in this.ReportData) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, __o, "ReportData", "http://uri.etsi.org/19102/v1.4.1#");
                }
            }
        }
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("AdditionalValidationReportDataType", "http://uri.etsi.org/19102/v1.4.1#"); Serialize(xw); xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this element's start tag. A final Read moves past the end tag, or
        /// past the empty element, so the caller resumes at the next sibling.
        /// </summary>
        public static AdditionalValidationReportDataType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            var o = new AdditionalValidationReportDataType();
            if (!xr.IsEmptyElement) {
                var __d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                        // Entries are gathered into a new list and assigned once, so the setter
                        // parents them all in one pass; three consecutive ReportData elements
                        // yield a list with Count 3.
                        var __0 = new System.ComponentModel.BindingList<TypedDataType>();
                        while ((TypedDataType.CanDeserialize(xr, "ReportData", "http://uri.etsi.org/19102/v1.4.1#"))) {
                            __0.Add(TypedDataType.Deserialize(xr));
                        }
                        o.ReportData = __0;
                // Any content left after the ReportData run is read past until the depth returns
                // to this element's depth, so unknown trailing children are discarded instead of
                // confusing the caller.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    while (xr.Read() && xr.Depth != __d)
                        {}
                }
            }
            else xr.ObjectParsingStart(o);
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Matches only an element node with exactly this local name and namespace; callers use it
        /// to decide whether the next element belongs to this type before calling Deserialize.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// When calledFromDerived is true the context's before and after hooks are left to the
        /// derived type, so they run once per object.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                ValidateReportData(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        public void ValidateReportData(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // A null list and an empty list are handled alike and yield one Required violation;
            // when path is null the violation path starts with "/" because concatenating null adds
            // nothing.
            if (this.ReportData != null && this.ReportData.Count() > 0) {
                int __i = 0;
                foreach (obvaRel.Xsd.IValidatable item in this.ReportData) {
                    item.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/19102/v1.4.1#}ReportData[" + (__i + 1) + "]", anonymous: false, index: __i);
                    __i++;
                }
            }
            else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://uri.etsi.org/19102/v1.4.1#}ReportData", "Required", null) {XsdPath = @"C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", XsdLineNr = 272});
        }
        [obvaRel.Util.FieldAttribute(Label="ReportData", MinOccurs = 1,MaxOccurs = 2147483647,Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:AdditionalValidationReportDataType:ReportData", XsdFile=@"C:\git\ezprava\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
        public System.ComponentModel.BindingList<TypedDataType> ReportData {
            get {
                return _ReportData;
            }
            set {
                // Lists are compared by reference, so assigning the same list instance again
                // neither re-parents its items nor raises a notification.
                if (value != _ReportData) 
                {
                    _ReportData = value;
                    if (value != null) {
                        foreach (var item in value)
                            item.__Parent = this;
                        // The handler sets __Parent on each newly added non-null item and forwards
                        // every list change to the tree listener under the name ReportData.
                        ReportData.ListChanged += (sender,e) =>
                        { if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && ReportData[e.NewIndex] != null) {ReportData[e.NewIndex].__Parent = this;} obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("ReportData")); };
                    }
                    NotifyPropertyChanged();
                }
            }
        }
    
        /// <summary>
        /// Points to the owning object and is set by the owner's property setters; the attributes
        /// keep it out of XML serialization and entity mapping.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:AdditionalValidationReportDataType:__Parent")]
        public object __Parent {get; set;}
        /// <summary>
        /// Joins the entries' text forms with ", " and drops empty parts; a null or empty list
        /// gives an empty string.
        /// </summary>
        public override string ToString() {
            var _ret = new[] {(ReportData==null?"":obvaRel.Util.LinqUtil.Join(ReportData.Select(o=>$"{o}"), ", "))};
            return obvaRel.Util.LinqUtil.Join(_ret.Where(o=>o!=""), ", ");
        }
        /// <summary>
        /// The object is registered in the context before its children are visited, so any later
        /// reference back to it takes the cached branch that copies children from the stored node
        /// instead of expanding it again; entries that are not ITree are skipped.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node {Name="AdditionalValidationReportDataType"};
            obvaRel.Xsd.Node __node;
            if (ctx.TryGetNode(this, out __node)) {_n.AddChildrenFromTypeNode(__node); return _n;}
            ctx.AddNode(this, _n);
            if (this.ReportData != null) {
                    int __itmi = 0;
                    foreach (var __current in this.ReportData.OfType<obvaRel.Xsd.ITree>()) {
                        _n.Add(__current.ToNode(new obvaRel.Xsd.Node {Name="ReportData",Label="ReportData",ValueObj=__current, Index = __itmi, MinOccurs = 1, MaxOccurs = int.MaxValue}, ctx));
                        __itmi = __itmi+1;
                    }
            }
            _n.ValueObj = this; return _n;
        }
    }
}
#pragma warning restore 1591
