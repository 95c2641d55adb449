/*
 * Models a GPS coordinate as two nullable decimals, lat and lon, which travel as XML attributes.
 * Deserialize reads them from an element and records unexpected attributes or content on the
 * reader, and Serialize writes them back. Validate reports each value that is missing or out of
 * range. Setters raise change notifications, and GetActions and ProcessDocumentAction produce and
 * replay per-field update actions between versions. The CopyTo overloads and ToNode map the values
 * onto other types and onto a display tree.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type
{
    /// <summary>
    /// gpsType
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "gpsType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_type")]
    [global::obvaRel.Util.FieldAttribute(Label = "*gps - gps souřadnice", Description = "", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:gpsType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd")]
    public class gpsType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<gpsType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
    {
        /// <summary>
        /// Backing delegate for PropertyChanged; the add and remove accessors replace it atomically
        /// instead of locking.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler __propertyChanged;
        
        /// <summary>
        /// Runs InitDefaults, which is empty here but virtual, so a derived type can give new
        /// instances starting values.
        /// </summary>
        public gpsType()
        {
            InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults; GetActions uses this to get a blank baseline to
        /// compare against.
        /// </summary>
        public gpsType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }
        
        public virtual void InitDefaults()
        {
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Compare-and-swap loop: CompareExchange installs the combined list only if the
                // field still equals the assumed value. If another thread changed it meanwhile,
                // the newer value comes back and the loop retries with it, so a concurrent
                // subscription is not lost.
                var propertyChanged = __propertyChanged;
                global::System.ComponentModel.PropertyChangedEventHandler assumed;
                do
                {
                    assumed = propertyChanged;
                    var combined = global::System.Delegate.Combine(assumed, value);
                    propertyChanged = global::System.Threading.Interlocked.CompareExchange(
                        ref __propertyChanged,
                        combined as global::System.ComponentModel.PropertyChangedEventHandler,
                        assumed);
                } while (propertyChanged != assumed);
            }
            remove
            {
                // Same loop for removal; removing a handler that is not subscribed leaves the list
                // equal, so the first pass succeeds with no change.
                var propertyChanged = __propertyChanged;
                global::System.ComponentModel.PropertyChangedEventHandler assumed;
                do
                {
                    assumed = propertyChanged;
                    var removed = global::System.Delegate.Remove(assumed, value);
                    propertyChanged = global::System.Threading.Interlocked.CompareExchange(
                        ref __propertyChanged,
                        removed as global::System.ComponentModel.PropertyChangedEventHandler,
                        assumed);
                } while (propertyChanged != assumed);
            }
        }

        /// <summary>
        /// The field is copied to a local first, so a concurrent unsubscribe cannot null it between
        /// the check and the call. A throwing subscriber is only traced, so the setter still
        /// completes. The tree listener is notified in every case, even with no subscribers.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                var propertyChanged = __propertyChanged;
                if (propertyChanged != null)
         		    propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (global::System.Exception __e)
            {
                global::System.Diagnostics.Trace.WriteLine(__e.ToString());
            }
            global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes only the lat and lon attributes in the empty namespace; the caller must already
        /// have opened the element.
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw)
        {
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, lat, "lat", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, lon, "lon", "");
        }

        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
        {
      		// Opens a gpsType element in the ds_type namespace around the attributes.
      		xw.WriteStartElement("gpsType", "urn:cz-mzcr:ns:dasta:ds4:ds_type");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the element start and leaves it past the element's end. Any
        /// problem is recorded on the reader rather than thrown, and a partly filled object is
        /// still returned.
        /// </summary>
        public static gpsType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {            
            gpsType o;
            if (xr.MoveToFirstAttribute())
            {
                // Keys are namespace plus ":" plus local name, so an unprefixed lat becomes
                // ":lat". Namespace declarations and xsi attributes are never reported.
                var expAttributes = new global::System.Collections.Generic.HashSet<string> { ":lat" , ":lon" };
                do
                {                                                        
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                        && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
                        && !expAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 103 });
                } while (xr.MoveToNextAttribute());
            }
            o = new gpsType();
            // An absent attribute leaves the property null, and Validate later reports it as
            // Required. A value that does not parse as a decimal goes through xr.Try together with
            // its schema reference.
            if (xr.MoveToAttribute("lat", ""))
                xr.Try(() => o.lat = global::System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", 104);
            if (xr.MoveToAttribute("lon", ""))
                xr.Try(() => o.lon = global::System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", 105);
            // Returns from the attributes to the element, so that IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            // The type has no child content, so a non-empty element must reach its end tag on the
            // first Read.
            if (!xr.IsEmptyElement)
            {
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // has errors
                if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                {            
                    // Any other node is recorded, then reading continues until the depth drops
                    // back to the element's own, which is its end tag.
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 103 });
                    // skip element
                    while (xr.Read() && xr.Depth != depth) {}
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the empty element, so the caller's next node is the
            // following sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Only inspects the current node and never moves the reader.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// When a derived type calls this with calledFromDerived true, the context hooks are
        /// skipped so they run only once. Both fields are checked on every call.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            ValidateLat(ctx, path);
            ValidateLon(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// A null lat gives a single Required violation. Otherwise -90 to 90 is accepted
        /// inclusively: 95 yields only MaxInclusive, and -90 passes both checks.
        /// </summary>
        public void ValidateLat(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (lat != null)
            {
              if (!(lat >= -9.0E+1m) || !(lat is decimal))
                  ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@lat]", "MinInclusive", "-90.0", lat, lat) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 104 });
              if (!(lat <= 9.0E+1m) || !(lat is decimal))
                  ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@lat]", "MaxInclusive", "90.0", lat, lat) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 104 });
            }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@lat]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 104 });
        }

        /// <summary>
        /// Same pattern with -180 to 180 inclusive; for example, -180.5 yields one MinInclusive
        /// violation.
        /// </summary>
        public void ValidateLon(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (lon != null)
            {
              if (!(lon >= -1.8E+2m) || !(lon is decimal))
                  ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@lon]", "MinInclusive", "-180.0", lon, lon) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 105 });
              if (!(lon <= 1.8E+2m) || !(lon is decimal))
                  ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@lon]", "MaxInclusive", "180.0", lon, lon) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 105 });
            }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@lon]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = 105 });
        }
        
        /// <summary>
        /// Excluded from XmlSerializer output and from entity mapping, as is each AccessControl
        /// property below.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            // Created on first read, so this getter never returns null; there is no setter.
            get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            // Lazily created in the same way as AccessControl.
            get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }

        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            // Matches the path by characters: only exactly "lat" or "lon" assigns a value. Null,
            // empty or any other path is ignored. The assignment goes through the setter, so a
            // changed value raises a notification.
            var path = action.Path ?? "";
            if (path.Length >= 1 && path[0] == 'l')
            {
                if (path.Length == 3 && path[1] == 'a' && path[2] == 't')
                     this.lat = action.Value._choice_0.DecimalValue.Value;
                else if (path.Length == 3 && path[1] == 'o' && path[2] == 'n')
                     this.lon = action.Value._choice_0.DecimalValue.Value;
            }
        }

        public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
        {
            // A null argument passes through and means creation; an object of another type fails
            // the cast.
            return GetActions(ctx, (gpsType)newVersion);
        }
        
        public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, gpsType newVersion)
        {
            var actions = new global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var oldVersion = this;
            // A null newVersion describes this object as newly created: a create action, then a
            // diff against a blank instance, so each non-null field adds an update. Example: lat
            // 50.08 and lon null give a create action plus a lat update from null to 50.08.
            if (newVersion == null)
            {
                oldVersion = new gpsType(false);
                newVersion = this;
                global::obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // The lifted != treats null versus a value as a change and null versus null as equal,
            // so only fields that changed produce updates.
            if (oldVersion.lat != newVersion.lat) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "lat", oldVersion.lat, newVersion.lat);
            if (oldVersion.lon != newVersion.lon) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "lon", oldVersion.lon, newVersion.lon);
            return actions;
        }

        /// <summary>
        /// zeměpisná šířka
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name = "lat")]
        [global::obvaRel.Util.FieldAttribute(Label = "zeměpisná šířka", MinInclusive = -9.0E+1, MaxInclusive = 9.0E+1, Description = "pokyny: zeměpisná šířka v rozsahu od -90,0 do 90,0", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:gpsType:lat", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd")]
        public decimal? lat 
        {
            get
            {
                return _lat;
            }
            set
            {
                // Notifies only on a real change. Decimal equality ignores scale, so setting 1.00
                // over 1.0 raises no event.
                if (_lat != value)
                {
                    _lat = value;
                    NotifyPropertyChanged("lat");
                }
            }
        }
        /// <summary>
        /// Protected backing field; writing it directly skips change notification.
        /// </summary>
        protected decimal? _lat;
        
        /// <summary>
        /// zeměpisná délka
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name = "lon")]
        [global::obvaRel.Util.FieldAttribute(Label = "zeměpisná délka", MinInclusive = -1.8E+2, MaxInclusive = 1.8E+2, Description = "pokyny: zeměpisná délka v rozsahu od -180,0 do 180,0", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:gpsType:lon", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd")]
        public decimal? lon 
        {
            get
            {
                return _lon;
            }
            set
            {
                // Same change check and notification as lat.
                if (_lon != value)
                {
                    _lon = value;
                    NotifyPropertyChanged("lon");
                }
            }
        }
        protected decimal? _lon;
        
        [global::obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:gpsType:__Parent")]
        [global::System.Runtime.Serialization.DataMember(Name = "__Parent")]
        [global::System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent { get; set; }

        public Dasta4.http___tempuri_org_ds032002.gps CopyTo(Dasta4.http___tempuri_org_ds032002.gps dest, MappingContext ctx)
        {
            // Delegates to the _gpsType overload through a cast and returns the original
            // destination.
            CopyTo((global::Dasta4.http___tempuri_org_ds032002._gpsType) dest, ctx);
            return dest;
        }

        public Dasta4.http___tempuri_org_ds032002._gpsType CopyTo(Dasta4.http___tempuri_org_ds032002._gpsType dest, MappingContext ctx)
        {
            try
            {
                // Values are written as XmlConvert strings, for example 49.5 becomes "49.5". A
                // null field leaves the destination's value unchanged rather than clearing it.
                if (lat != null)
                {
                    dest.lat = lat != null ? global::System.Xml.XmlConvert.ToString(lat.Value) : null;
                }
                if (lon != null)
                {
                    dest.lon = lon != null ? global::System.Xml.XmlConvert.ToString(lon.Value) : null;
                }
            }
            catch (global::System.Exception __e)
            {
                // A failure is collected in the context instead of thrown; fields already written
                // stay written.
                ctx.AddException(__e);
            }

            return dest;
        }

        public gpsType CopyTo(gpsType dest, MappingContext ctx)
        {
            // A false result means this destination was already filled during this mapping, so it
            // is returned unchanged. This avoids repeated copies.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            CopyToAtomic(dest);
            
            // Copies values first, then runs the context's after-copy hook with source and
            // destination.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone()
        {
            // Each clone uses a fresh context, so no destination counts as already copied.
            return CopyTo(new gpsType(), new MappingContext());
        }

        /// <summary>
        /// Assigns through the setters, so the destination's subscribers hear about each changed
        /// value. No mapping context is involved.
        /// </summary>
        public gpsType CopyToAtomic(gpsType dest)
        {
            dest.lat = this.lat;
            dest.lon = this.lon;
            return dest;
        }

        public override string ToString()
        {
            // string.Concat turns null into "", and such entries are dropped. Example: lat 50.1
            // and lon null give "50.1", and both set give "50.1, 14.4".
            string[] words = { string.Concat(lat), string.Concat(lon) };
            return global::obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Where(words, o => o != ""), ", ");
        }


        /// <summary>
        /// Builds or fills a display node; a default context is created when none is passed.
        /// </summary>
        public virtual global::obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new global::obvaRel.Util.MappingContextBase();

            if (_n == null)
                _n = new obvaRel.Xsd.Node() { Name = "gpsType" };
            obvaRel.Xsd.Node n;

            // An object already in the context is not rebuilt; its existing node's children are
            // attached instead, so shared references map to one node.
            if (ctx.TryGetNode(this, out n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }

            // Registered before the children are added, so a later lookup of this object finds the
            // node.
            ctx.AddNode(this, _n);

            // MinOccurs and MaxOccurs of 1 match the single required attribute. Value holds the
            // text, empty for null, and ValueObj holds the raw nullable decimal.
            _n.Add(new global::obvaRel.Xsd.Node() { Name = "lat", Label = "zeměpisná šířka", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBKS.htm", Description = "pokyny: zeměpisná šířka v rozsahu od -90,0 do 90,0", Value = string.Concat(this.lat), ValueObj = this.lat, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new global::obvaRel.Xsd.Node() { Name = "lon", Label = "zeměpisná délka", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBKS.htm", Description = "pokyny: zeměpisná délka v rozsahu od -180,0 do 180,0", Value = string.Concat(this.lon), ValueObj = this.lon, MinOccurs = 1, MaxOccurs = 1});
            _n.ValueObj = this;
            return _n;
        }
    }
}
