/*
 * Represents the XAdES SignedDataObjectProperties content as a bindable object: four optional,
 * repeatable lists (data object formats, commitment type indications and two kinds of timestamps)
 * plus an optional Id attribute. Deserialize reads it from an XmlReaderEx in a fixed element
 * order, and Serialize writes it back in the same order. ToNode turns it into an obvaRel.Xsd.Node
 * tree shared through a mapping context, and Validate walks the same members under
 * Q{namespace}local paths. The list property setters give every item a __Parent back-reference and
 * forward list changes through NotifyListener. Lists must therefore be replaced through the
 * properties, not the protected fields, for that wiring to exist.
 */
#pragma warning disable 1591
#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable 105

#region Associated Namespace Mapping

/* Name Spaces
XAdES	  -->   http://uri.etsi.org/01903/v1.3.2#
ds        -->   http://www.w3.org/2000/09/xmldsig#
xsd       -->   http://www.w3.org/2001/XMLSchema
xml       -->   http://www.w3.org/XML/1998/namespace
*/

#endregion

#region ETSI.http___uri_etsi_org_01903_v1_3_2_

namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
    using System;
    using System.Linq;
    using System.Xml;
    using System.Text;
    using System.Diagnostics;
    using System.IO;
    using System.Xml.XPath;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using obvaRel.Xsd;
    using obvaRel.Util;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using System.Xml.Serialization;

#line 1 "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd"
    /// <summary>
    /// The Field attribute ties the class to the SignedDataObjectPropertiesType definition in the
    /// XAdES v1.3.2 namespace; the member-level Field attributes below extend the same NodeUri with
    /// the member name after a colon.
    /// </summary>
    [Field(NodeUri = @"http://uri.etsi.org/01903/v1.3.2#:SignedDataObjectPropertiesType", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
    public class SignedDataObjectPropertiesType : INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Event for INotifyPropertyChanged interface.
        ///</summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the given member (the caller's name when omitted), then calls
        /// NotifyListener with the same name whether or not a handler is attached or a handler
        /// threw.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
            {
                if (PropertyChanged!=null)
                    PropertyChanged(this,new PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception exception)
            {
                // An exception from a subscriber is only written to the trace output and
                // swallowed, so a failing handler cannot abort the property assignment or the
                // NotifyListener call that follows.
                System.Diagnostics.Trace.WriteLine(exception.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Assigning through the properties, not the fields, means each empty list already has its
        /// ListChanged hook in place, so items added later get __Parent set; each assignment also
        /// raises a change notification before InitDefaults runs.
        /// </summary>
        public SignedDataObjectPropertiesType()
        {
            // initialise list
            this.DataObjectFormat = new BindingList<DataObjectFormatType>();
            // initialise list
            this.CommitmentTypeIndication = new BindingList<CommitmentTypeIndicationType>();
            // initialise list
            this.AllDataObjectsTimeStamp = new BindingList<XAdESTimeStampType>();
            // initialise list
            this.IndividualDataObjectsTimeStamp = new BindingList<XAdESTimeStampType>();
            // call default initializer
            InitDefaults();
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one leaves all four lists null whether
        /// initDefaults is true or false, so callers must null-check them or assign lists through
        /// the properties before adding items.
        /// </summary>
        public SignedDataObjectPropertiesType(bool initDefaults)
        {
            // call default initializer
            if (initDefaults)
            {
                InitDefaults();
            }
        }

        /// <summary>
        /// Empty here; a virtual hook that both constructors call last, so an override can set
        /// default values once the lists (if any) exist.
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        /// <summary>
        /// Null until a list is assigned through the property; writing this field directly skips
        /// the parent stamping and the ListChanged subscription done in the setter.
        /// </summary>
        protected System.ComponentModel.BindingList<ETSI.http___uri_etsi_org_01903_v1_3_2_.DataObjectFormatType> _DataObjectFormat = null;

        [FieldAttribute(Label = "DataObjectFormat", Optional = true , NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignedDataObjectPropertiesType:DataObjectFormat", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
        public System.ComponentModel.BindingList<ETSI.http___uri_etsi_org_01903_v1_3_2_.DataObjectFormatType> DataObjectFormat
        {
            get
            {
                return _DataObjectFormat;
            }
            set
            {
                // Reference comparison: reassigning the same list instance does nothing, so no
                // second ListChanged handler is attached and no notification is raised.
                if (value != _DataObjectFormat)
                {
                    _DataObjectFormat = value;
                    if (value != null)
                    {
                        // Items already in the incoming list get this object as their __Parent
                        // here, because ListChanged only reports items added from now on.
                        foreach (var item_DataObjectFormat in value)
                            item_DataObjectFormat.__Parent = this;
                        // The handler captures value, the list being assigned; on ItemAdded it
                        // reads the new item at e.NewIndex and sets its parent, and for every
                        // change kind (add, remove, reset, item change) it forwards a
                        // NotifyListener call under the property name.
                        this.DataObjectFormat.ListChanged += (object sender, ListChangedEventArgs e) =>
                        {
                            // The null check on the added slot lets a null entry be added without
                            // error; it simply gets no parent.
                            if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
                            {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("DataObjectFormat"));
                        };
                    }
                    // Raised after the new list is stored and wired, including when value is null,
                    // so listeners also see a cleared property.
                    NotifyPropertyChanged("DataObjectFormat");
                }
            }
        } 

        /// <summary>
        /// CommitmentTypeIndication follows the DataObjectFormat pattern: parent stamping of
        /// existing items, an ItemAdded hook, and notifications under its own name.
        /// </summary>
        protected System.ComponentModel.BindingList<ETSI.http___uri_etsi_org_01903_v1_3_2_.CommitmentTypeIndicationType> _CommitmentTypeIndication = null;

        [FieldAttribute(Label = "CommitmentTypeIndication", Optional = true , NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignedDataObjectPropertiesType:CommitmentTypeIndication", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
        public System.ComponentModel.BindingList<ETSI.http___uri_etsi_org_01903_v1_3_2_.CommitmentTypeIndicationType> CommitmentTypeIndication
        {
            get
            {
                return _CommitmentTypeIndication;
            }
            set
            {
                if (value != _CommitmentTypeIndication)
                {
                    _CommitmentTypeIndication = value;
                    if (value != null)
                    {
                        foreach (var item_CommitmentTypeIndication in value)
                            item_CommitmentTypeIndication.__Parent = this;
                        this.CommitmentTypeIndication.ListChanged += (object sender, ListChangedEventArgs e) =>
                        {
                            if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
                            {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("CommitmentTypeIndication"));
                        };
                    }
                    NotifyPropertyChanged("CommitmentTypeIndication");
                }
            }
        } 

        /// <summary>
        /// AllDataObjectsTimeStamp and IndividualDataObjectsTimeStamp share the XAdESTimeStampType
        /// item type but are separate lists, serialized, parsed and validated under different
        /// element names.
        /// </summary>
        protected System.ComponentModel.BindingList<ETSI.http___uri_etsi_org_01903_v1_3_2_.XAdESTimeStampType> _AllDataObjectsTimeStamp = null;

        [FieldAttribute(Label = "AllDataObjectsTimeStamp", Optional = true , NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignedDataObjectPropertiesType:AllDataObjectsTimeStamp", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
        public System.ComponentModel.BindingList<ETSI.http___uri_etsi_org_01903_v1_3_2_.XAdESTimeStampType> AllDataObjectsTimeStamp
        {
            get
            {
                return _AllDataObjectsTimeStamp;
            }
            set
            {
                if (value != _AllDataObjectsTimeStamp)
                {
                    _AllDataObjectsTimeStamp = value;
                    if (value != null)
                    {
                        foreach (var item_AllDataObjectsTimeStamp in value)
                            item_AllDataObjectsTimeStamp.__Parent = this;
                        this.AllDataObjectsTimeStamp.ListChanged += (object sender, ListChangedEventArgs e) =>
                        {
                            if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
                            {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("AllDataObjectsTimeStamp"));
                        };
                    }
                    NotifyPropertyChanged("AllDataObjectsTimeStamp");
                }
            }
        } 

        protected System.ComponentModel.BindingList<ETSI.http___uri_etsi_org_01903_v1_3_2_.XAdESTimeStampType> _IndividualDataObjectsTimeStamp = null;

        [FieldAttribute(Label = "IndividualDataObjectsTimeStamp", Optional = true , NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignedDataObjectPropertiesType:IndividualDataObjectsTimeStamp", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
        public System.ComponentModel.BindingList<ETSI.http___uri_etsi_org_01903_v1_3_2_.XAdESTimeStampType> IndividualDataObjectsTimeStamp
        {
            get
            {
                return _IndividualDataObjectsTimeStamp;
            }
            set
            {
                if (value != _IndividualDataObjectsTimeStamp)
                {
                    _IndividualDataObjectsTimeStamp = value;
                    if (value != null)
                    {
                        foreach (var item_IndividualDataObjectsTimeStamp in value)
                            item_IndividualDataObjectsTimeStamp.__Parent = this;
                        this.IndividualDataObjectsTimeStamp.ListChanged += (object sender, ListChangedEventArgs e) =>
                        {
                            if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
                            {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("IndividualDataObjectsTimeStamp"));
                        };
                    }
                    NotifyPropertyChanged("IndividualDataObjectsTimeStamp");
                }
            }
        }  
        /// <summary>
        /// Id is the only scalar member; Serialize and Deserialize treat it as an unqualified
        /// attribute, not a child element.
        /// </summary>
        protected string _Id;

        [FieldAttribute(Label = "Id", Optional = true , NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignedDataObjectPropertiesType:Id", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
        public string Id
        { 
            get
            {
                return _Id;
            }
            set
            {
                // String comparison is by value, so assigning an equal string raises no
                // notification.
                if (value != _Id)
                {
                    _Id = value;
                    NotifyPropertyChanged("Id");
                }
            }
        }  

        /// <summary>
        /// Back-reference to the owning object; within this class it is only read and written
        /// through __Parent, and this class writes the same property on its own list items.
        /// </summary>
        private object _parent; 
     
        /// <summary>
        /// XmlIgnore and NotMapped keep the back-reference out of XmlSerializer output and Entity
        /// Framework model mapping.
        /// </summary>
        [Field(Required = true , Optional = false , NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignedDataObjectPropertiesType:__Parent" )]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public object __Parent
        {
            get
            {
                return _parent;
            }
            set
            {
                _parent = value; 
            }
        }

        /// <summary>
        /// Id is not part of the text. Each list becomes its items' strings joined with ", " (a
        /// null item adds an empty string), lists yielding an empty string are dropped, and the
        /// rest are joined with ", "; DataObjectFormat items "a" and "b" plus one
        /// AllDataObjectsTimeStamp "t" give "a, b, t".
        /// </summary>
        public override string ToString()
        {
            var _n = new[] { 
					DataObjectFormat == null ? "" : DataObjectFormat.Select(o=>o?.ToString()??"").Join(", "),
					CommitmentTypeIndication == null ? "" : CommitmentTypeIndication.Select(o=>o?.ToString()??"").Join(", "),
					AllDataObjectsTimeStamp == null ? "" : AllDataObjectsTimeStamp.Select(o=>o?.ToString()??"").Join(", "),
					IndividualDataObjectsTimeStamp == null ? "" : IndividualDataObjectsTimeStamp.Select(o=>o?.ToString()??"").Join(", ")
			}.Where(o => o != "").Join(", ");
            return _n;
        }

        /// <summary>
        /// Fills the caller's node and mapping context when given, otherwise a fresh node named
        /// after the type and a new MappingContextBase.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new obvaRel.Xsd.Node() { Name = "SignedDataObjectPropertiesType" };
            obvaRel.Xsd.Node existingNode;
            // If this instance was already mapped in the same context, the earlier node is handed
            // to AddChildrenFromTypeNode and the members are not walked again.
            if (ctx.TryGetNode(this, out existingNode))
            {
                _n.AddChildrenFromTypeNode(existingNode);
                return _n;
            }
            // Registered before the children are visited, so a child that leads back to this
            // object finds it in the context instead of recursing without end.
            ctx.AddNode(this, _n);
            // Id becomes a leaf with MinOccurs 0 and MaxOccurs 1; when Id is null no node is added
            // at all.
            if (this.Id != null)
                _n.Add(new obvaRel.Xsd.Node() { Name = "Id", Label = "Id", Value = this.Id ?? "", ValueObj = this.Id, MinOccurs = 0, MaxOccurs = 1 });
            if (this.DataObjectFormat != null)
            {
                var index = 0;
                // OfType<ITree>() drops null items and items that are not ITree, and index counts
                // only the items kept: for [x, null, y] the nodes get Index 0 and 1. Each child
                // fills its preset node, named after the list and marked unbounded with MaxOccurs
                // int.MaxValue, using the shared context.
                foreach (var child in this.DataObjectFormat.OfType<ITree>())
                {
                    _n.Add(child.ToNode(new obvaRel.Xsd.Node() { Name = "DataObjectFormat", Label = "DataObjectFormat", ValueObj = child, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                    index++;
                }
            }
            if (this.CommitmentTypeIndication != null)
            {
                var index = 0;
                foreach (var child in this.CommitmentTypeIndication.OfType<ITree>())
                {
                    _n.Add(child.ToNode(new obvaRel.Xsd.Node() { Name = "CommitmentTypeIndication", Label = "CommitmentTypeIndication", ValueObj = child, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                    index++;
                }
            }
            if (this.AllDataObjectsTimeStamp != null)
            {
                var index = 0;
                foreach (var child in this.AllDataObjectsTimeStamp.OfType<ITree>())
                {
                    _n.Add(child.ToNode(new obvaRel.Xsd.Node() { Name = "AllDataObjectsTimeStamp", Label = "AllDataObjectsTimeStamp", ValueObj = child, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                    index++;
                }
            }
            if (this.IndividualDataObjectsTimeStamp != null)
            {
                var index = 0;
                foreach (var child in this.IndividualDataObjectsTimeStamp.OfType<ITree>())
                {
                    _n.Add(child.ToNode(new obvaRel.Xsd.Node() { Name = "IndividualDataObjectsTimeStamp", Label = "IndividualDataObjectsTimeStamp", ValueObj = child, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                    index++;
                }
            }
            // ValueObj is set at the end of the full walk; the early-return branch above returns
            // the node without this assignment.
            _n.ValueObj = this;
            return _n;
        }

        /// <summary>
        /// Writes only the element's content, so the caller must already have opened the element.
        /// The Id attribute goes first because XmlWriter accepts attributes only before child
        /// content; the lists follow as XAdES-namespace elements in a fixed order:
        /// DataObjectFormat, CommitmentTypeIndication, AllDataObjectsTimeStamp,
        /// IndividualDataObjectsTimeStamp.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            xw.WriteAttribute(this.Id,"Id","");
            // A null list and an empty list both write nothing.
            if (this.DataObjectFormat != null)
            {
                foreach (var item_DataObjectFormat in this.DataObjectFormat)
                    xw.WriteSerializableElement(item_DataObjectFormat, "DataObjectFormat", @"http://uri.etsi.org/01903/v1.3.2#");
            }
            if (this.CommitmentTypeIndication != null)
            {
                foreach (var item_CommitmentTypeIndication in this.CommitmentTypeIndication)
                    xw.WriteSerializableElement(item_CommitmentTypeIndication, "CommitmentTypeIndication", @"http://uri.etsi.org/01903/v1.3.2#");
            }
            if (this.AllDataObjectsTimeStamp != null)
            {
                foreach (var item_AllDataObjectsTimeStamp in this.AllDataObjectsTimeStamp)
                    xw.WriteSerializableElement(item_AllDataObjectsTimeStamp, "AllDataObjectsTimeStamp", @"http://uri.etsi.org/01903/v1.3.2#");
            }
            if (this.IndividualDataObjectsTimeStamp != null)
            {
                foreach (var item_IndividualDataObjectsTimeStamp in this.IndividualDataObjectsTimeStamp)
                    xw.WriteSerializableElement(item_IndividualDataObjectsTimeStamp, "IndividualDataObjectsTimeStamp", @"http://uri.etsi.org/01903/v1.3.2#");
            }
        }

        /// <summary>
        /// Wraps Serialize in a start and end element named after the type,
        /// SignedDataObjectPropertiesType, in the XAdES namespace; a caller needing another element
        /// name opens it itself and calls Serialize.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("SignedDataObjectPropertiesType", @"http://uri.etsi.org/01903/v1.3.2#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the element's start tag and leaves it on the node after the
        /// element's end. Children are read in four consecutive passes in the order Serialize
        /// writes them, and each pass takes only an unbroken run of matching elements.
        /// </summary>
        public static ETSI.http___uri_etsi_org_01903_v1_3_2_.SignedDataObjectPropertiesType Deserialize(XmlReaderEx xr)
        {
            var o = new SignedDataObjectPropertiesType();
            // The attribute read is wrapped in xr.Try together with a source reference.
            if (xr.MoveToAttribute("Id",""))
                xr.Try(() => o.Id = xr.ReadContentAsString(), "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", 177);
            // Returns from the attribute to the element node, so IsEmptyElement and Depth below
            // describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Depth of the start tag, used to find the matching end tag if unread content
                // remains.
                var _curDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps onto the first child node; each loop's CanDeserialize check rejects
                // anything that is not a matching element.
                xr.Read();
                // A run ends at the first node that is not a matching DataObjectFormat element.
                // Order matters: with a CommitmentTypeIndication before a DataObjectFormat, this
                // list stays empty, the second pass takes the CommitmentTypeIndication, and the
                // later DataObjectFormat is passed over by the skip loop below.
                var v0 = new BindingList<ETSI.http___uri_etsi_org_01903_v1_3_2_.DataObjectFormatType>();
                while (ETSI.http___uri_etsi_org_01903_v1_3_2_.DataObjectFormatType.CanDeserialize(xr, "DataObjectFormat", @"http://uri.etsi.org/01903/v1.3.2#"))
                {
                    v0.Add(ETSI.http___uri_etsi_org_01903_v1_3_2_.DataObjectFormatType.Deserialize(xr));
                }
                // The list is assigned even when empty, so after a non-empty element every list
                // property is non-null, and the setter stamps __Parent on each parsed item.
                o.DataObjectFormat = v0;
                var v2 = new BindingList<ETSI.http___uri_etsi_org_01903_v1_3_2_.CommitmentTypeIndicationType>();
                while (ETSI.http___uri_etsi_org_01903_v1_3_2_.CommitmentTypeIndicationType.CanDeserialize(xr, "CommitmentTypeIndication", @"http://uri.etsi.org/01903/v1.3.2#"))
                {
                    v2.Add(ETSI.http___uri_etsi_org_01903_v1_3_2_.CommitmentTypeIndicationType.Deserialize(xr));
                }
                o.CommitmentTypeIndication = v2;
                var v4 = new BindingList<ETSI.http___uri_etsi_org_01903_v1_3_2_.XAdESTimeStampType>();
                while (ETSI.http___uri_etsi_org_01903_v1_3_2_.XAdESTimeStampType.CanDeserialize(xr, "AllDataObjectsTimeStamp", @"http://uri.etsi.org/01903/v1.3.2#"))
                {
                    v4.Add(ETSI.http___uri_etsi_org_01903_v1_3_2_.XAdESTimeStampType.Deserialize(xr));
                }
                o.AllDataObjectsTimeStamp = v4;
                var v6 = new BindingList<ETSI.http___uri_etsi_org_01903_v1_3_2_.XAdESTimeStampType>();
                while (ETSI.http___uri_etsi_org_01903_v1_3_2_.XAdESTimeStampType.CanDeserialize(xr, "IndividualDataObjectsTimeStamp", @"http://uri.etsi.org/01903/v1.3.2#"))
                {
                    v6.Add(ETSI.http___uri_etsi_org_01903_v1_3_2_.XAdESTimeStampType.Deserialize(xr));
                }
                o.IndividualDataObjectsTimeStamp = v6;
                // Remaining unmatched content is skipped by reading until the depth returns to the
                // start tag's depth, which is where its end tag sits.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != _curDepth) ;
            }
            else xr.ObjectParsingStart(o);
            // Moves past the end tag, or past a self-closing element, whose lists stay the empty
            // ones the constructor made.
            xr.Read();
            // ObjectParsingStart and ObjectParsingEnd bracket the parse of this object on both
            // branches.
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Parses a whole document from the stream, passing path to the reader. Exceptions, plus a
        /// NotFullyParsedException when content remains after the element, are collected on the
        /// reader and raised together by ThrowExceptionsIfAny.
        /// </summary>
        public static ETSI.http___uri_etsi_org_01903_v1_3_2_.SignedDataObjectPropertiesType Deserialize(System.IO.Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                ETSI.http___uri_etsi_org_01903_v1_3_2_.SignedDataObjectPropertiesType o = null;
                try
                {
                    o = Deserialize(xr);
                    // EOF false means the reader stopped with input still following the parsed
                    // element.
                    if (xr.EOF==false)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed." , xr));
                }
                catch (System.Exception exception)
                {
                    // Caught exceptions are recorded rather than rethrown, so they surface
                    // alongside anything else the reader recorded through the single
                    // ThrowExceptionsIfAny call.
                    xr.AddException(exception);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }

        }

        public static ETSI.http___uri_etsi_org_01903_v1_3_2_.SignedDataObjectPropertiesType Deserialize(string s)
        {
            // The string is converted to UTF-8 bytes and parsed through the stream overload, with
            // no path.
            using (var ms = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)))
                return ETSI.http___uri_etsi_org_01903_v1_3_2_.SignedDataObjectPropertiesType.Deserialize(ms);
        }

        public static ETSI.http___uri_etsi_org_01903_v1_3_2_.SignedDataObjectPropertiesType DeserializeFromFile(string path)
        {
            // Opens the file read-only and parses it through the stream overload; the path is not
            // forwarded to the reader.
            using (var fs = File.OpenRead(path))
                return ETSI.http___uri_etsi_org_01903_v1_3_2_.SignedDataObjectPropertiesType.Deserialize(fs);

        }

        /// <summary>
        /// Only the file read is asynchronous: the whole file is copied into memory, the file is
        /// closed, and parsing then runs synchronously on the memory stream.
        /// </summary>
        public static async Task<ETSI.http___uri_etsi_org_01903_v1_3_2_.SignedDataObjectPropertiesType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            {
                using (var fs = File.OpenRead(path))
                    await fs.CopyToAsync(ms);
                // Rewinding is required because CopyToAsync leaves the position at the end;
                // without it the reader would start at the end of the data.
                ms.Position = 0;
                return ETSI.http___uri_etsi_org_01903_v1_3_2_.SignedDataObjectPropertiesType.Deserialize(ms);
            }

        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // True only when the reader is on an element with the given local name and namespace;
            // it does not move the reader, and Deserialize above uses the same check on each item
            // type as its loop condition.
            return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element);
        }

        #region Validation

        /// <summary>
        /// calledFromDerived suppresses the OnBeforeValidate and Validate context calls, so a
        /// derived type calling this as its base runs them once itself. With anonymous set, the
        /// path segment's position comes from the context's per-element counter and replaces the
        /// index argument.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/01903/v1.3.2#}SignedDataObjectProperties");
                path = ((path == null) ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}SignedDataObjectProperties" + (index != null ? "[" + (index + 1) + "]" : "");
            }

            // Children are checked, in the same order as Serialize, before ctx.Validate runs on
            // this object.
            ValidateDataObjectFormat(ctx, path);
            ValidateCommitmentTypeIndication(ctx, path);
            ValidateAllDataObjectsTimeStamp(ctx, path);
            ValidateIndividualDataObjectsTimeStamp(ctx, path);
            ValidateId(ctx, path);

            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        public void ValidateDataObjectFormat(ValidationContext ctx, string path = null)
        { 
            // Null and empty lists are skipped; neither is reported here.
            if (this.DataObjectFormat != null && this.DataObjectFormat.Count() > 0)
            {
                var i0 = 0;
                foreach (var i in this.DataObjectFormat)
                {
                        i.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}DataObjectFormat" + "[" + (i0 + 1) + "]", false, false, i0);
                    i0++;
                }
            }
        }

        public void ValidateCommitmentTypeIndication(ValidationContext ctx, string path = null)
        { 
            if (this.CommitmentTypeIndication != null && this.CommitmentTypeIndication.Count() > 0)
            {
                var i0 = 0;
                foreach (var i in this.CommitmentTypeIndication)
                {
                        i.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}CommitmentTypeIndication" + "[" + (i0 + 1) + "]", false, false, i0);
                    i0++;
                }
            }
        }

        /// <summary>
        /// The two timestamp lists share the item type but get separate path segments, so results
        /// for each are reported under their own element name.
        /// </summary>
        public void ValidateAllDataObjectsTimeStamp(ValidationContext ctx, string path = null)
        { 
            if (this.AllDataObjectsTimeStamp != null && this.AllDataObjectsTimeStamp.Count() > 0)
            {
                var i0 = 0;
                foreach (var i in this.AllDataObjectsTimeStamp)
                {
                        i.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}AllDataObjectsTimeStamp" + "[" + (i0 + 1) + "]", false, false, i0);
                    i0++;
                }
            }
        }

        public void ValidateIndividualDataObjectsTimeStamp(ValidationContext ctx, string path = null)
        { 
            if (this.IndividualDataObjectsTimeStamp != null && this.IndividualDataObjectsTimeStamp.Count() > 0)
            {
                var i0 = 0;
                foreach (var i in this.IndividualDataObjectsTimeStamp)
                {
                        i.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{http://uri.etsi.org/01903/v1.3.2#}IndividualDataObjectsTimeStamp" + "[" + (i0 + 1) + "]", false, false, i0);
                    i0++;
                }
            }
        }

        public void ValidateId(ValidationContext ctx, string path = null)
        { 
        
                if (this.Id != null)
                {
                }
        }
        #endregion

        
    }

    #endregion

}
