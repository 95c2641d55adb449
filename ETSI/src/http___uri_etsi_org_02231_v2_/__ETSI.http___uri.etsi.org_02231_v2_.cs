using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using obvaRel.Xsd;
using obvaRel.Util;

namespace ETSI.http___uri_etsi_org_02231_v2_
{
    [Field(XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd",NodeUri = @"http://uri.etsi.org/02231/v2#:NextUpdateType")]
    public partial class NextUpdateType : INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Backing field for the dateTime property; null means the optional element is absent.
        /// </summary>
        protected System.Nullable<System.DateTime> _dateTime;

        /// <summary>
        /// Back-reference to the containing object, exposed through __Parent and set by the
        /// container, not by this class.
        /// </summary>
        private object __parent;
        public NextUpdateType()
        {
            InitDefaults();
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one can skip InitDefaults, which is empty
        /// here but virtual.
        /// </summary>
        public NextUpdateType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }

        public virtual void InitDefaults()
        {
        }

        /// <summary>
        /// Handler exceptions are caught and traced, so a failing subscriber cannot abort the
        /// setter that raised the event. NotifyListener still runs afterwards in every case.
        /// </summary>
        protected void NotifyPropertyChanged(
            [global::System.Runtime.CompilerServices.CallerMemberName]
            string propertyName = "")
        {
            try
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(
                        propertyName));
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        public virtual void Serialize(XmlWriter xw)
        {
            // A missing value is passed to WriteElement as null rather than skipped here; a
            // present one is formatted with XmlConvert.
            XmlUtil.WriteElement(xw, dateTime.HasValue ? XmlConvert.ToString(dateTime.Value) : null
                ,"dateTime","http://uri.etsi.org/02231/v2#");
        }

        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("NextUpdateType", @"http://uri.etsi.org/02231/v2#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag. Non-empty content is read with a
        /// depth-based skip, and the final Read steps past the end tag, or past the empty element.
        /// ObjectParsingStart and ObjectParsingEnd bracket the object in both branches.
        /// </summary>
        public static NextUpdateType Deserialize(XmlReaderEx xr)
        {
            NextUpdateType   o = new NextUpdateType();
            if (!xr.IsEmptyElement)
            {
                // The start tag's depth marks where the skip loop below must stop.
                var d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Only a leading dateTime child is recognised; an xsi:nil one is passed over by
                // SkipNill. Parse failures go through Try, which receives the schema file and a
                // position for reporting.
                if (xr.IsElement("dateTime", @"http://uri.etsi.org/02231/v2#") && !xr.SkipNill())
                    xr.Try(() => o.dateTime = TypeParser.ParseDateTime(xr.ReadElementContentAsString()),@"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd",260);
                // Any remaining unknown content is read past until the reader is back at the start
                // tag's depth, which is this element's end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read()
                        && xr.Depth != d) /*despite xr.IsEmptyElement*/;
            }
            else
                xr.ObjectParsingStart(o);
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Errors from parsing, including unread trailing content (EOF not reached), are gathered
        /// on the reader. ThrowExceptionsIfAny is called before the result is returned.
        /// </summary>
        public static NextUpdateType Deserialize(System.IO.Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                NextUpdateType o = null;
                try
                {
                    o = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException(
                            "XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static NextUpdateType Deserialize(string s)
        {
            // The string is encoded as UTF-8, so any encoding declared inside the text is not what
            // produced these bytes.
            return Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static NextUpdateType DeserializeFromFile(string path)
        {
            using (var fs = System.IO.File.OpenRead(path))
                return Deserialize(fs);
        }

        /// <summary>
        /// The whole file is first copied into memory asynchronously; only that copy is awaited,
        /// and parsing then runs synchronously.
        /// </summary>
        public static async System.Threading.Tasks.Task<NextUpdateType> DeserializeFromFileAsync(string path)
        {
            using (var fs = new System.IO.MemoryStream())
            {
                using (var _f = System.IO.File.OpenRead(path))
                    await _f.CopyToAsync(fs);
                // The copy leaves the position at the end, so it must be rewound before parsing or
                // the reader would see no data.
                fs.Position = 0;
                return Deserialize(fs);
            }
        }

        /// <summary>
        /// Checks for a start element with the given local name and namespace only. The caller uses
        /// it to decide whether another element of this type follows.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName &&
                 xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// With calledFromDerived true, OnBeforeValidate and ctx.Validate are skipped so a derived
        /// type's Validate calls them once. When anonymous, the incoming index is replaced by a
        /// counter from the context.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true
            , bool calledFromDerived = false, int? index = 0
            )
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) 
            {
                index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/02231/v2#}NextUpdate");
                path = (path == null ? "" : path + "/")
                            + "Q{http://uri.etsi.org/02231/v2#}NextUpdate"
                            + (index != null ? "[" + (index + 1) + "]" : "");
            }
            ValidateDateTime(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        public void ValidateDateTime(ValidationContext ctx,
            string path = null)
        {
            if ( dateTime.HasValue)
            {
            }
        }

        [Field(XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd",NodeUri = @"http://uri.etsi.org/02231/v2#:NextUpdateType:dateTime",Optional = true,Label = "dateTime")]
        
        public System.Nullable<System.DateTime> dateTime
        {
            get { return _dateTime; }
            // Nullable comparison treats two nulls as equal, so assigning null to an already empty
            // value raises no notification.
            set
            {
                System.Nullable<System.DateTime> _v = value;
                if (_v != _dateTime)
                {
                    _dateTime = value;
                    NotifyPropertyChanged("dateTime");
                }
            }
        }

 
        /// <summary>
        /// XmlIgnore and NotMapped keep this back-reference out of XmlSerializer output and out of
        /// entity mapping.
        /// </summary>
        [NotMapped()]
        [XmlIgnore()]
        [Field(Required = true, Optional = false, NodeUri = @"http://uri.etsi.org/02231/v2#:NextUpdateType:__Parent")]
        public object __Parent
        {
            get => __parent;
            set => __parent = value;
        }

        public override string ToString()
        {
            // Empty parts are filtered out, so a missing dateTime yields an empty string.
            return new string[] {
                dateTime.ToString(),""}.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// ctx maps objects to nodes already built. If this object was seen before, its existing
        /// node's children are copied into _n instead of being rebuilt, which also stops endless
        /// recursion on repeated references.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() {Name = "NextUpdateType"};
            Node n;
            if (ctx.TryGetNode(this, out n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            ctx.AddNode(this, _n);
            // A child node is added only when a value exists, with occurrence bounds 0..1.
            if ( dateTime.HasValue)
                _n.Add(new Node { Name = @"dateTime", Label = @"dateTime", Value = dateTime.ToString(), ValueObj = dateTime , MinOccurs = 0, MaxOccurs = 1});
            _n.ValueObj = this;
            return _n;
        }
    }

    /// <summary>
    /// Holder of a list of pointers to TSLs operated by third-parties
    /// </summary>
    [Field(XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd",NodeUri = @"http://uri.etsi.org/02231/v2#:OtherTSLPointersType")]
    public partial class OtherTSLPointersType : INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Backing list; assigned only through the property setter so that parent links and change
        /// listeners are wired.
        /// </summary>
        protected BindingList<OtherTSLPointer> _OtherTSLPointer;

        private object __parent;
        /// <summary>
        /// Starts with an empty list, so the parameterless form never leaves OtherTSLPointer null.
        /// </summary>
        public OtherTSLPointersType()
        {
            this.OtherTSLPointer = new System.ComponentModel.BindingList<OtherTSLPointer>();
            InitDefaults();
        }

        /// <summary>
        /// This overload does not create the list, so OtherTSLPointer stays null whether or not
        /// defaults are initialised.
        /// </summary>
        public OtherTSLPointersType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }

        public virtual void InitDefaults()
        {
        }

        protected void NotifyPropertyChanged(
            [global::System.Runtime.CompilerServices.CallerMemberName]
            string propertyName = "")
        {
            try
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(
                        propertyName));
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        public virtual void Serialize(XmlWriter xw)
        {
            // Each item becomes its own OtherTSLPointer element; a null list writes nothing.
            if (this.OtherTSLPointer != null)
                foreach (INativeSerializable x in OtherTSLPointer)
                    XmlUtil.WriteSerializableElement(xw, x, @"OtherTSLPointer", "http://uri.etsi.org/02231/v2#" );
        }

        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("OtherTSLPointersType", @"http://uri.etsi.org/02231/v2#");
            Serialize(xw);
            xw.WriteEndElement();
        }

        public static OtherTSLPointersType Deserialize(XmlReaderEx xr)
        {
            OtherTSLPointersType   o = new OtherTSLPointersType();
            if (!xr.IsEmptyElement)
            {
                var d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Consecutive OtherTSLPointer elements are collected until the first node that is
                // not one. Each item's Deserialize leaves the reader on the node that follows it.
                var g = new System.ComponentModel.BindingList<OtherTSLPointer>();
                while (ETSI.http___uri_etsi_org_02231_v2_.OtherTSLPointer.CanDeserialize(xr,"OtherTSLPointer",@"http://uri.etsi.org/02231/v2#"))
                    g.Add(ETSI.http___uri_etsi_org_02231_v2_.OtherTSLPointer.Deserialize(xr));
                // Assigning through the setter replaces the constructor's empty list and sets each
                // item's __Parent.
                o.OtherTSLPointer = g;
                // Anything after the recognised items is read past until depth returns to the
                // start tag's level.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read()
                        && xr.Depth != d) /*despite xr.IsEmptyElement*/;
            }
            else
                xr.ObjectParsingStart(o);
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static OtherTSLPointersType Deserialize(System.IO.Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                OtherTSLPointersType o = null;
                try
                {
                    o = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException(
                            "XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static OtherTSLPointersType Deserialize(string s)
        {
            return Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static OtherTSLPointersType DeserializeFromFile(string path)
        {
            using (var fs = System.IO.File.OpenRead(path))
                return Deserialize(fs);
        }

        public static async System.Threading.Tasks.Task<OtherTSLPointersType> DeserializeFromFileAsync(string path)
        {
            using (var fs = new System.IO.MemoryStream())
            {
                using (var _f = System.IO.File.OpenRead(path))
                    await _f.CopyToAsync(fs);
                fs.Position = 0;
                return Deserialize(fs);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName &&
                 xr.NodeType == XmlNodeType.Element;
        }

        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true
            , bool calledFromDerived = false, int? index = 0
            )
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) 
            {
                // Same path scheme as NextUpdateType, but named PointersToOtherTSL; the first such
                // element gets "[1]".
                index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/02231/v2#}PointersToOtherTSL");
                path = (path == null ? "" : path + "/")
                            + "Q{http://uri.etsi.org/02231/v2#}PointersToOtherTSL"
                            + (index != null ? "[" + (index + 1) + "]" : "");
            }
            ValidateOtherTSLPointer(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        public void ValidateOtherTSLPointer(ValidationContext ctx,
            string path = null)
        {
            // At least one item is required. A null or empty list adds one "Required" violation
            // instead of validating items.
            if (OtherTSLPointer != null && OtherTSLPointer.Count() > 0)
            {
                int _i = 0;
                foreach (IValidatable e in OtherTSLPointer)
                {
                    e.Validate(ctx, (path == null ? "" : path + "/")
                        + "Q{http://uri.etsi.org/02231/v2#}OtherTSLPointer[" + (_i + 1) + "]", anonymous: false, index: _i);
                    _i++;
                }
            }
            else ctx.AddViolation(new SchemaViolation(
                path + "/" + "Q{http://uri.etsi.org/02231/v2#}OtherTSLPointer",
                "Required", null, null, null)
            {
                XsdPath = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd",
                XsdLineNr = 271
              });
        }
        /// <summary>
        /// MaxOccurs equals int.MaxValue, which stands for no upper bound.
        /// </summary>
        [Field(XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd",NodeUri = @"http://uri.etsi.org/02231/v2#:OtherTSLPointersType:OtherTSLPointer",Optional = false,Label = "tsl:OtherTSLPointer",MinOccurs = 1,MaxOccurs = 2147483647)]
        
        public BindingList<OtherTSLPointer> OtherTSLPointer
        {
            get { return _OtherTSLPointer; }
            set
            {
                BindingList<OtherTSLPointer> _v = value;
                // Reference comparison: reassigning the same list instance changes nothing and
                // raises no event.
                if (_v != _OtherTSLPointer)
                {
                    _OtherTSLPointer = value;
                    if (value != null)
                    {
                        // Items already in the new list get this object as parent right away.
                        foreach (var x in value)
                            x.__Parent = this;
                        // Later additions get their parent set as they arrive, and every list
                        // change is forwarded to NotifyListener under the property name.
                        value.ListChanged += (sender, e) => {
                            if (e.ListChangedType == ListChangedType.ItemAdded
                                && OtherTSLPointer[e.NewIndex] != null)
                                OtherTSLPointer[e.NewIndex].__Parent = this;
                           this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("OtherTSLPointer"));
                        };
                    }
                    // Also runs when the new value is null, after the backing field has been
                    // cleared.
                    NotifyPropertyChanged("OtherTSLPointer");
                }
            }
        }

 
        [NotMapped()]
        [XmlIgnore()]
        [Field(Required = true, Optional = false, NodeUri = @"http://uri.etsi.org/02231/v2#:OtherTSLPointersType:__Parent")]
        public object __Parent
        {
            get => __parent;
            set => __parent = value;
        }

        public override string ToString()
        {
            // Each item's ToString is taken through string.Concat, which gives "" for a null item,
            // and the results are joined with ", ".
            return new string[] {
                (OtherTSLPointer == null ? "" : OtherTSLPointer.Select(o => string.Concat(o)).Join(", "))}.Where(o => o != "").Join(", ");
        }

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() {Name = "OtherTSLPointersType"};
            Node n;
            if (ctx.TryGetNode(this, out n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            ctx.AddNode(this, _n);
            if (this.OtherTSLPointer != null)
            {
                var _i = 0;
                // OfType skips null items and items that are not ITree. _i counts only the
                // included items, so Index can differ from the list position.
                foreach (ITree q in this.OtherTSLPointer.OfType<ITree>())
                {
                    // Each child is built into a prepared node named OtherTSLPointer, sharing ctx
                    // so repeated objects are detected across the whole tree.
                    _n.Add(q.ToNode(new Node() { Name = @"OtherTSLPointer", Label = @"tsl:OtherTSLPointer", ValueObj = q , Index = _i, MinOccurs = 1, MaxOccurs = 2147483647}, ctx));
                    _i++;
                }
            }
            _n.ValueObj = this;
            return _n;
        }
    }

}
