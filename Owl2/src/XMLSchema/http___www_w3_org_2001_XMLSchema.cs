/*
 * Six classes model the XML Schema date and time types dateTime, time, date, gYearMonth, gYear and
 * gMonthDay as objects for the obvaRel tree. They share one identical set of members that differ
 * only in element and node name. None of them stores a value: Serialize writes nothing, so
 * SerializeAsElement emits an empty element in the XML Schema namespace, and copying moves no
 * data. Reading goes through CanDeserialize and then Deserialize, while validation, cloning and
 * node building each hand the instance to a context object. The only per-instance state is the
 * parent reference and the change-handler list.
 */
#pragma warning disable 108, 114, 649, 1591

using System;
using System.Collections.Generic;

namespace XMLSchema {
    namespace http___www_w3_org_2001_XMLSchema {
        /// <summary>
        /// Metadata read by the obvaRel library. Every class here carries the same label,
        /// occurrence bounds of one and collapse whitespace, and only the NodeUri tells them apart.
        /// A class modelled on this one must change both the NodeUri and every literal dateTime
        /// inside it.
        /// </summary>
        [obvaRel.Util.Field(Label="xs:anySimpleType", MinOccurs=1, MaxOccurs=1, WhiteSpace="collapse", NodeUri="http://www.w3.org/2001/XMLSchema:dateTime", XsdFile=@"C:\git\ezprava\Data\xsd\XMLSchema.xsd")]
        public class dateTime : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
            /// <summary>
            /// Backing store for the PropertyChanged event. It is replaced only through the
            /// compare-and-swap loops below and read by the null-conditional invoke, with no lock
            /// anywhere.
            /// </summary>
            private global::System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;

            /// <summary>
            /// Holds whatever __Parent is set to. It is typed object, so any owner type can be
            /// stored without a cast.
            /// </summary>
            private object __CustomProperties;

            /// <summary>
            /// The parameterless constructor always runs InitDefaults. Deserialize and Clone both
            /// use it, so defaults set by an override apply to parsed and cloned objects alike.
            /// </summary>
            public dateTime() {
                InitDefaults();
            }
            
            /// <summary>
            /// Passing false skips InitDefaults and leaves the object as field initialisers left
            /// it; useful when values are filled in right after construction and defaults would
            /// only be overwritten.
            /// </summary>
            public dateTime(bool initDefaults) {
                if (initDefaults)
                    InitDefaults();
            }

            /// <summary>
            /// Refers back to the owning object. XmlIgnore keeps XmlSerializer from writing it and
            /// NotMapped keeps it out of database mapping, so the back reference cannot loop
            /// through either. CopyTo does not set it, so a Clone starts with __Parent null.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore]
            [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:dateTime:__Parent")]
            [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            public object __Parent { get => __CustomProperties; set => __CustomProperties = value; }
            /// <summary>
            /// Empty here and virtual. Because the constructor calls it, an override in a derived
            /// class runs before that class's own constructor body, so it must not rely on fields
            /// that body sets.
            /// </summary>
            public virtual void InitDefaults() {
            }
            /// <summary>
            /// Explicit accessors make subscribe and unsubscribe lock-free: each builds a new
            /// delegate list and publishes it only if no other thread changed the field in between.
            /// </summary>
            public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
                add {
                    // Snapshot of the current list. Delegate lists are immutable, so building on
                    // this copy cannot disturb an invoke running at the same time.
                    global::System.ComponentModel.PropertyChangedEventHandler handler = _PropertyChanged;
                    global::System.ComponentModel.PropertyChangedEventHandler assumed;
                    do {
                        assumed = handler;
                        // Delegate.Combine returns a new list with value appended; combining with
                        // null returns the list unchanged, so adding a null handler changes
                        // nothing.
                        global::System.ComponentModel.PropertyChangedEventHandler combined = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(assumed, value);
                        // CompareExchange stores combined only if the field still equals assumed,
                        // and it returns what the field held. Example: threads A and B both read
                        // list L. A stores L+a, so B's exchange returns L+a instead of L. B then
                        // loops and stores L+a+b, and no subscription is lost.
                        handler = global::System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, combined, assumed);
                    }
                    while (!object.ReferenceEquals(handler, assumed));
                }
          // Mirror of add. Delegate.Remove drops the last occurrence of value, and removing a
          // handler that was never added leaves the list as it was, so the exchange writes back
          // the same list.
          remove {
                    global::System.ComponentModel.PropertyChangedEventHandler handler = _PropertyChanged;
                    global::System.ComponentModel.PropertyChangedEventHandler assumed;
                    do {
                        assumed = handler;
                        global::System.ComponentModel.PropertyChangedEventHandler removed = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(assumed, value);
                        // Same retry rule as add: a concurrent change makes the returned handler
                        // differ from assumed, and the removal is redone on the newer list.
                        // Removing the only handler leaves the field null.
                        handler = global::System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, removed, assumed);
                    }
                    while (!object.ReferenceEquals(handler, assumed));
                }
            }
            
            /// <summary>
            /// CallerMemberName fills propertyName with the calling member's name, so a setter can
            /// call this with no argument; an explicit name overrides it.
            /// </summary>
            protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
                // A subscriber that throws is caught and traced instead of propagating, so the
                // caller is not aborted. Handlers after the thrower in the list do not run,
                // because a multicast Invoke stops at the first exception.
                try
                {
                    // The ?. reads the field once, so a handler removed between the null check and
                    // the call cannot cause a null reference.
                    _PropertyChanged?.Invoke(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
                catch (Exception e)
                {
                    global::System.Diagnostics.Trace.WriteLine(e.ToString());
                }

                // Runs after the subscribers and outside the try, so the tree listener is told
                // even when a subscriber threw. An exception from NotifyListener itself does reach
                // the caller.
                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Writes the element's content, which here is nothing. A derived type that carries a
            /// value overrides this virtual method to write it.
            /// </summary>
            public virtual void Serialize(System.Xml.XmlWriter xw) {
            }

            /// <summary>
            /// Wraps Serialize in a start and end element named dateTime in the XML Schema
            /// namespace. With nothing written between the two calls, the XmlWriter output is a
            /// self-closing dateTime element.
            /// </summary>
            public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
                xw.WriteStartElement("dateTime", "http://www.w3.org/2001/XMLSchema");
                // Called between the start and end calls so that anything an override writes lands
                // inside this element; attributes must come before any text.
                Serialize(xw);
                xw.WriteEndElement();
            }
            
                        
            /// <summary>
            /// Builds a fresh instance through the default constructor and registers it with the
            /// reader. Nothing from the element is read in between, so the result carries no value
            /// from the input.
            /// </summary>
            public static dateTime Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
                dateTime tmp = new dateTime();

                // ObjectParsingStart must come before ObjectParsingEnd for the same object; the
                // reader sees the pair as the start and end of this object's parse.
                xr.ObjectParsingStart(tmp);
                
                xr.ObjectParsingEnd(tmp);

                return tmp;
            }

            /// <summary>
            /// Tests only the reader's current position and does not move it. The result is true
            /// just when the reader sits on an element whose namespace and local name equal ns and
            /// localName. The caller supplies the expected name, so nothing here checks for
            /// dateTime itself, and an end element or text node yields false.
            /// </summary>
            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
                return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
                
            }          

            /// <summary>
            /// calledFromDerived set to true skips both context calls, so a derived override can
            /// run its own hooks once and call this base for its checks alone. path and anonymous
            /// pass unchanged to both calls.
            /// </summary>
            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
                // OnBeforeValidate comes before this type's checks and ctx.Validate after them, so
                // the context sees the object both before and after its rules run.
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);


                
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }

            /// <summary>
            /// Copies this object's data into dest, which here is none, then calls AfterCopy so the
            /// context can record the source-to-copy pair. dest itself is returned, so a
            /// caller-supplied instance is filled in place.
            /// </summary>
            public dateTime CopyTo(dateTime dest, MappingContext ctx) {
                ctx.AfterCopy(this, dest);
                return dest;
            }

            /// <summary>
            /// ICloneable entry point. It builds a new default instance with InitDefaults applied
            /// and uses a MappingContext made for this one copy, so no mapping is shared between
            /// clones. The result is typed object and needs a cast.
            /// </summary>
            public object Clone() {
                return CopyTo(new dateTime(), new MappingContext());
            }

          

            /// <summary>
            /// Returns dest unchanged and, unlike CopyTo, calls no context hook.
            /// </summary>
            public dateTime CopyToAtomic(dateTime dest) {
                return dest;
            }

            /// <summary>
            /// Turns this object into a tree node, reusing what ctx already holds for this exact
            /// instance. With no context passed, a new MappingContextBase is used, so the lookup
            /// below always misses and the node is registered in a map the caller never sees.
            /// </summary>
            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
                if (ctx == null)
                    ctx = new obvaRel.Util.MappingContextBase();

                // A caller-supplied node keeps its own name; only a node made here is named
                // dateTime.
                if (_n == null)
                    _n = new obvaRel.Xsd.Node() { Name = "dateTime" };

                obvaRel.Xsd.Node tmp;
                // Lookup is by this instance. Example: a first call with node A registers A. A
                // second call on the same object and context with node B finds A, adds A's
                // children to B, and returns B rather than A.
                if (ctx.TryGetNode(this, out tmp)) {
                    _n.AddChildrenFromTypeNode(tmp);
                    return _n;
                } else {
                    // First sighting of this instance: _n is stored so later calls with the same
                    // context take the branch above. Either way the returned node is _n.
                    ctx.AddNode(this, _n);
                    return _n;
                }
            }



        }
        /// <summary>
        /// Same members and rules as dateTime, but with its own NodeUri and the literal time as
        /// element and node name. A change to the shared pattern has to be repeated in every class
        /// here.
        /// </summary>
        [obvaRel.Util.Field(Label="xs:anySimpleType", MinOccurs=1, MaxOccurs=1, WhiteSpace="collapse", NodeUri="http://www.w3.org/2001/XMLSchema:time", XsdFile=@"C:\git\ezprava\Data\xsd\XMLSchema.xsd")]
        public class time : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
            private global::System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;

            private object __CustomProperties;

            public time() {
                InitDefaults();
            }
            
            /// <summary>
            /// Only this overload with false skips InitDefaults; Deserialize and Clone always go
            /// through the parameterless constructor.
            /// </summary>
            public time(bool initDefaults) {
                if (initDefaults)
                    InitDefaults();
            }

            [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:time:__Parent")]
            [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            [global::System.Xml.Serialization.XmlIgnore]
            public object __Parent { get => __CustomProperties; set => __CustomProperties = value; }
            public virtual void InitDefaults() {
            }
            public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
                add {
                    global::System.ComponentModel.PropertyChangedEventHandler handler = _PropertyChanged;
                    global::System.ComponentModel.PropertyChangedEventHandler assumed;
                    do {
                        assumed = handler;
                        global::System.ComponentModel.PropertyChangedEventHandler combined = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(assumed, value);
                        // Retry loop as in dateTime: if another thread swapped the list between
                        // the read and the exchange, the loop rebuilds from the list it got back.
                        handler = global::System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, combined, assumed);
                    }
                    while (!object.ReferenceEquals(handler, assumed));
                }
          remove {
                    global::System.ComponentModel.PropertyChangedEventHandler handler = _PropertyChanged;
                    global::System.ComponentModel.PropertyChangedEventHandler assumed;
                    do {
                        assumed = handler;
                        global::System.ComponentModel.PropertyChangedEventHandler removed = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(assumed, value);
                        handler = global::System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, removed, assumed);
                    }
                    while (!object.ReferenceEquals(handler, assumed));
                }
            }
            
            protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
                try
                {
                    _PropertyChanged?.Invoke(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
                catch (Exception e)
                {
                    // The failure is written to the trace and swallowed, so NotifyListener below
                    // still runs.
                    global::System.Diagnostics.Trace.WriteLine(e.ToString());
                }

                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            public virtual void Serialize(System.Xml.XmlWriter xw) {
            }

            public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
                // The element is named time in the XML Schema namespace; because Serialize writes
                // nothing, it comes out empty.
                xw.WriteStartElement("time", "http://www.w3.org/2001/XMLSchema");
                Serialize(xw);
                xw.WriteEndElement();
            }
            
                        
            public static time Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
                time tmp = new time();

                xr.ObjectParsingStart(tmp);
                
                xr.ObjectParsingEnd(tmp);

                return tmp;
            }

            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
                // All three conditions must hold: a matching name in another namespace, or a
                // matching end element, returns false.
                return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
                
            }          

            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);


                
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }

            public time CopyTo(time dest, MappingContext ctx) {
                ctx.AfterCopy(this, dest);
                return dest;
            }

            public object Clone() {
                // Each Clone call uses its own context, so two clones of one time object are
                // mapped independently of each other.
                return CopyTo(new time(), new MappingContext());
            }

          

            public time CopyToAtomic(time dest) {
                return dest;
            }

            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
                if (ctx == null)
                    ctx = new obvaRel.Util.MappingContextBase();

                if (_n == null)
                    _n = new obvaRel.Xsd.Node() { Name = "time" };

                obvaRel.Xsd.Node tmp;
                // A second ToNode on the same instance with the same context fills _n from the
                // earlier node instead of registering _n again.
                if (ctx.TryGetNode(this, out tmp)) {
                    _n.AddChildrenFromTypeNode(tmp);
                    return _n;
                } else {
                    ctx.AddNode(this, _n);
                    return _n;
                }
            }



        }
        /// <summary>
        /// Type date, with the same members as the classes above and date as element and node name.
        /// </summary>
        [obvaRel.Util.Field(Label="xs:anySimpleType", MinOccurs=1, MaxOccurs=1, WhiteSpace="collapse", NodeUri="http://www.w3.org/2001/XMLSchema:date", XsdFile=@"C:\git\ezprava\Data\xsd\XMLSchema.xsd")]
        public class date : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
            private global::System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;

            private object __CustomProperties;

            public date() {
                InitDefaults();
            }
            
            public date(bool initDefaults) {
                if (initDefaults)
                    InitDefaults();
            }

            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:date:__Parent")]
            public object __Parent { get => __CustomProperties; set => __CustomProperties = value; }
            public virtual void InitDefaults() {
            }
            public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
                add {
                    global::System.ComponentModel.PropertyChangedEventHandler handler = _PropertyChanged;
                    global::System.ComponentModel.PropertyChangedEventHandler assumed;
                    do {
                        assumed = handler;
                        global::System.ComponentModel.PropertyChangedEventHandler combined = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(assumed, value);
                        handler = global::System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, combined, assumed);
                    }
                    while (!object.ReferenceEquals(handler, assumed));
                }
          // Removing follows the same read, rebuild and exchange cycle as adding, retrying until
          // no other thread got in between.
          remove {
                    global::System.ComponentModel.PropertyChangedEventHandler handler = _PropertyChanged;
                    global::System.ComponentModel.PropertyChangedEventHandler assumed;
                    do {
                        assumed = handler;
                        global::System.ComponentModel.PropertyChangedEventHandler removed = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(assumed, value);
                        handler = global::System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, removed, assumed);
                    }
                    while (!object.ReferenceEquals(handler, assumed));
                }
            }
            
            protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
                try
                {
                    // A subscriber's exception stops the remaining handlers but is caught here and
                    // only traced.
                    _PropertyChanged?.Invoke(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
                catch (Exception e)
                {
                    global::System.Diagnostics.Trace.WriteLine(e.ToString());
                }

                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            public virtual void Serialize(System.Xml.XmlWriter xw) {
            }

            public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
                // Element name date in the XML Schema namespace, written around the empty
                // Serialize output.
                xw.WriteStartElement("date", "http://www.w3.org/2001/XMLSchema");
                Serialize(xw);
                xw.WriteEndElement();
            }
            
                        
            public static date Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
                date tmp = new date();

                // The reader is told about tmp before any other code can touch it, then again
                // right away through ObjectParsingEnd.
                xr.ObjectParsingStart(tmp);
                
                xr.ObjectParsingEnd(tmp);

                return tmp;
            }

            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
                return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
                
            }          

            /// <summary>
            /// A top-level call leaves calledFromDerived false, so both context hooks fire once for
            /// this object.
            /// </summary>
            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);


                
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }

            /// <summary>
            /// AfterCopy receives this as source and dest as target after the copy, in that
            /// argument order.
            /// </summary>
            public date CopyTo(date dest, MappingContext ctx) {
                ctx.AfterCopy(this, dest);
                return dest;
            }

            public object Clone() {
                return CopyTo(new date(), new MappingContext());
            }

          

            public date CopyToAtomic(date dest) {
                return dest;
            }

            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
                if (ctx == null)
                    ctx = new obvaRel.Util.MappingContextBase();

                if (_n == null)
                    _n = new obvaRel.Xsd.Node() { Name = "date" };

                obvaRel.Xsd.Node tmp;
                // The context is keyed on the date instance, not on its node, so two distinct date
                // objects always get separate registrations.
                if (ctx.TryGetNode(this, out tmp)) {
                    _n.AddChildrenFromTypeNode(tmp);
                    return _n;
                } else {
                    ctx.AddNode(this, _n);
                    return _n;
                }
            }



        }
        /// <summary>
        /// Type gYearMonth: the element and node names are gYearMonth, and the NodeUri differs from
        /// its siblings; everything else matches dateTime.
        /// </summary>
        [obvaRel.Util.Field(Label="xs:anySimpleType", MinOccurs=1, MaxOccurs=1, WhiteSpace="collapse", NodeUri="http://www.w3.org/2001/XMLSchema:gYearMonth", XsdFile=@"C:\git\ezprava\Data\xsd\XMLSchema.xsd")]
        public class gYearMonth : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
            private global::System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;

            private object __CustomProperties;

            public gYearMonth() {
                InitDefaults();
            }
            
            public gYearMonth(bool initDefaults) {
                if (initDefaults)
                    InitDefaults();
            }

            [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            [global::System.Xml.Serialization.XmlIgnore]
            [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:gYearMonth:__Parent")]
            public object __Parent { get => __CustomProperties; set => __CustomProperties = value; }
            /// <summary>
            /// Virtual and empty; any override runs during construction unless the false
            /// constructor overload was used.
            /// </summary>
            public virtual void InitDefaults() {
            }
            public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
                add {
                    global::System.ComponentModel.PropertyChangedEventHandler handler = _PropertyChanged;
                    global::System.ComponentModel.PropertyChangedEventHandler assumed;
                    do {
                        assumed = handler;
                        global::System.ComponentModel.PropertyChangedEventHandler combined = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(assumed, value);
                        // The exchange succeeds only when the field still equals assumed, so
                        // concurrent subscribers each see their handler kept.
                        handler = global::System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, combined, assumed);
                    }
                    while (!object.ReferenceEquals(handler, assumed));
                }
          remove {
                    global::System.ComponentModel.PropertyChangedEventHandler handler = _PropertyChanged;
                    global::System.ComponentModel.PropertyChangedEventHandler assumed;
                    do {
                        assumed = handler;
                        global::System.ComponentModel.PropertyChangedEventHandler removed = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(assumed, value);
                        handler = global::System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, removed, assumed);
                    }
                    while (!object.ReferenceEquals(handler, assumed));
                }
            }
            
            protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
                try
                {
                    _PropertyChanged?.Invoke(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
                catch (Exception e)
                {
                    global::System.Diagnostics.Trace.WriteLine(e.ToString());
                }

                // Reached whether or not a subscriber threw, so tree listeners always hear about
                // the change.
                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            public virtual void Serialize(System.Xml.XmlWriter xw) {
            }

            public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
                xw.WriteStartElement("gYearMonth", "http://www.w3.org/2001/XMLSchema");
                Serialize(xw);
                xw.WriteEndElement();
            }
            
                        
            public static gYearMonth Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
                gYearMonth tmp = new gYearMonth();

                // ObjectParsingStart and ObjectParsingEnd are called back to back with the same
                // object, with no parsing of content between them.
                xr.ObjectParsingStart(tmp);
                
                xr.ObjectParsingEnd(tmp);

                return tmp;
            }

            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
                return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
                
            }          

            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
                // Skipped when a derived class calls in with calledFromDerived true, so the before
                // hook does not fire twice.
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);


                
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }

            public gYearMonth CopyTo(gYearMonth dest, MappingContext ctx) {
                ctx.AfterCopy(this, dest);
                return dest;
            }

            public object Clone() {
                // The new instance passes through the parameterless constructor, so InitDefaults
                // runs on the clone.
                return CopyTo(new gYearMonth(), new MappingContext());
            }

          

            public gYearMonth CopyToAtomic(gYearMonth dest) {
                return dest;
            }

            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
                if (ctx == null)
                    ctx = new obvaRel.Util.MappingContextBase();

                // Only when no node is passed in is a new one created with the name gYearMonth.
                if (_n == null)
                    _n = new obvaRel.Xsd.Node() { Name = "gYearMonth" };

                obvaRel.Xsd.Node tmp;
                if (ctx.TryGetNode(this, out tmp)) {
                    _n.AddChildrenFromTypeNode(tmp);
                    return _n;
                } else {
                    ctx.AddNode(this, _n);
                    return _n;
                }
            }



        }
        /// <summary>
        /// Type gYear, built like dateTime with gYear as element and node name.
        /// </summary>
        [obvaRel.Util.Field(Label="xs:anySimpleType", MinOccurs=1, MaxOccurs=1, WhiteSpace="collapse", NodeUri="http://www.w3.org/2001/XMLSchema:gYear", XsdFile=@"C:\git\ezprava\Data\xsd\XMLSchema.xsd")]
        public class gYear : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
            private global::System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;

            private object __CustomProperties;

            public gYear() {
                InitDefaults();
            }
            
            public gYear(bool initDefaults) {
                // Skipping defaults suits callers that set every value themselves; the
                // parameterless constructor never skips them.
                if (initDefaults)
                    InitDefaults();
            }

            [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:gYear:__Parent")]
            [global::System.Xml.Serialization.XmlIgnore]
            public object __Parent { get => __CustomProperties; set => __CustomProperties = value; }
            public virtual void InitDefaults() {
            }
            public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
                add {
                    global::System.ComponentModel.PropertyChangedEventHandler handler = _PropertyChanged;
                    global::System.ComponentModel.PropertyChangedEventHandler assumed;
                    do {
                        assumed = handler;
                        global::System.ComponentModel.PropertyChangedEventHandler combined = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(assumed, value);
                        handler = global::System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, combined, assumed);
                    }
                    while (!object.ReferenceEquals(handler, assumed));
                }
          remove {
                    global::System.ComponentModel.PropertyChangedEventHandler handler = _PropertyChanged;
                    global::System.ComponentModel.PropertyChangedEventHandler assumed;
                    do {
                        assumed = handler;
                        global::System.ComponentModel.PropertyChangedEventHandler removed = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(assumed, value);
                        // When another thread changed the list first, the returned handler differs
                        // from assumed and the removal repeats on the current list.
                        handler = global::System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, removed, assumed);
                    }
                    while (!object.ReferenceEquals(handler, assumed));
                }
            }
            
            protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
                try
                {
                    _PropertyChanged?.Invoke(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
                catch (Exception e)
                {
                    global::System.Diagnostics.Trace.WriteLine(e.ToString());
                }

                // Called after subscribers, even when one of them threw, and outside the try
                // block.
                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            public virtual void Serialize(System.Xml.XmlWriter xw) {
            }

            public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
                xw.WriteStartElement("gYear", "http://www.w3.org/2001/XMLSchema");
                Serialize(xw);
                xw.WriteEndElement();
            }
            
                        
            /// <summary>
            /// Returns a gYear with only its defaults set; the element's content is not read here.
            /// </summary>
            public static gYear Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
                gYear tmp = new gYear();

                xr.ObjectParsingStart(tmp);
                
                xr.ObjectParsingEnd(tmp);

                return tmp;
            }

            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
                return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
                
            }          

            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);


                
                // Paired with OnBeforeValidate above; both calls are skipped together when
                // calledFromDerived is true.
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }

            public gYear CopyTo(gYear dest, MappingContext ctx) {
                ctx.AfterCopy(this, dest);
                return dest;
            }

            public object Clone() {
                // A fresh MappingContext per call means the clone's AfterCopy record is not kept
                // anywhere after this returns.
                return CopyTo(new gYear(), new MappingContext());
            }

          

            public gYear CopyToAtomic(gYear dest) {
                return dest;
            }

            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
                if (ctx == null)
                    ctx = new obvaRel.Util.MappingContextBase();

                if (_n == null)
                    _n = new obvaRel.Xsd.Node() { Name = "gYear" };

                obvaRel.Xsd.Node tmp;
                // If this gYear was already mapped in ctx, _n is filled from that node and
                // returned without a new registration.
                if (ctx.TryGetNode(this, out tmp)) {
                    _n.AddChildrenFromTypeNode(tmp);
                    return _n;
                } else {
                    ctx.AddNode(this, _n);
                    return _n;
                }
            }



        }
        /// <summary>
        /// Type gMonthDay, with gMonthDay as element and node name and its own NodeUri; the members
        /// match dateTime.
        /// </summary>
        [obvaRel.Util.Field(Label="xs:anySimpleType", MinOccurs=1, MaxOccurs=1, WhiteSpace="collapse", NodeUri="http://www.w3.org/2001/XMLSchema:gMonthDay", XsdFile=@"C:\git\ezprava\Data\xsd\XMLSchema.xsd")]
        public class gMonthDay : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
            private global::System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;

            private object __CustomProperties;

            public gMonthDay() {
                InitDefaults();
            }
            
            public gMonthDay(bool initDefaults) {
                if (initDefaults)
                    InitDefaults();
            }

            [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            [global::System.Xml.Serialization.XmlIgnore]
            [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:gMonthDay:__Parent")]
            public object __Parent { get => __CustomProperties; set => __CustomProperties = value; }
            /// <summary>
            /// Empty and virtual; because the constructor calls it, derived overrides run before
            /// derived constructor bodies.
            /// </summary>
            public virtual void InitDefaults() {
            }
            public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
                add {
                    global::System.ComponentModel.PropertyChangedEventHandler handler = _PropertyChanged;
                    global::System.ComponentModel.PropertyChangedEventHandler assumed;
                    do {
                        assumed = handler;
                        global::System.ComponentModel.PropertyChangedEventHandler combined = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(assumed, value);
                        handler = global::System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, combined, assumed);
                    }
                    while (!object.ReferenceEquals(handler, assumed));
                }
          remove {
                    global::System.ComponentModel.PropertyChangedEventHandler handler = _PropertyChanged;
                    global::System.ComponentModel.PropertyChangedEventHandler assumed;
                    do {
                        assumed = handler;
                        global::System.ComponentModel.PropertyChangedEventHandler removed = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(assumed, value);
                        handler = global::System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, removed, assumed);
                    }
                    while (!object.ReferenceEquals(handler, assumed));
                }
            }
            
            protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
                try
                {
                    // The delegate is read once by ?., so a concurrent removal cannot make this
                    // call hit null.
                    _PropertyChanged?.Invoke(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
                catch (Exception e)
                {
                    global::System.Diagnostics.Trace.WriteLine(e.ToString());
                }

                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            public virtual void Serialize(System.Xml.XmlWriter xw) {
            }

            public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
                // The element is named gMonthDay in the XML Schema namespace, and it stays empty
                // unless Serialize is overridden.
                xw.WriteStartElement("gMonthDay", "http://www.w3.org/2001/XMLSchema");
                Serialize(xw);
                xw.WriteEndElement();
            }
            
                        
            public static gMonthDay Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
                gMonthDay tmp = new gMonthDay();

                xr.ObjectParsingStart(tmp);
                
                xr.ObjectParsingEnd(tmp);

                return tmp;
            }

            /// <summary>
            /// The test is static and reads only the reader's current node; the caller picks the
            /// expected name and namespace.
            /// </summary>
            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
                return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
                
            }          

            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);


                
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }

            /// <summary>
            /// Only AfterCopy runs, and dest is returned as given.
            /// </summary>
            public gMonthDay CopyTo(gMonthDay dest, MappingContext ctx) {
                ctx.AfterCopy(this, dest);
                return dest;
            }

            public object Clone() {
                return CopyTo(new gMonthDay(), new MappingContext());
            }

          

            /// <summary>
            /// Returns dest untouched and calls no context.
            /// </summary>
            public gMonthDay CopyToAtomic(gMonthDay dest) {
                return dest;
            }

            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
                if (ctx == null)
                    ctx = new obvaRel.Util.MappingContextBase();

                if (_n == null)
                    _n = new obvaRel.Xsd.Node() { Name = "gMonthDay" };

                obvaRel.Xsd.Node tmp;
                if (ctx.TryGetNode(this, out tmp)) {
                    _n.AddChildrenFromTypeNode(tmp);
                    return _n;
                } else {
                    // Registers _n under this instance so that a repeat call in the same context
                    // reuses it; the node passed in or made here is returned.
                    ctx.AddNode(this, _n);
                    return _n;
                }
            }



        }
    }
}
#pragma warning restore 108, 114, 649, 1591
