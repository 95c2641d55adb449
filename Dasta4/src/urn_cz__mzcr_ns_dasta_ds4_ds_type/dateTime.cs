/*
 * Models an XML Schema union whose value is either an xs:date or an xs:dateTime, keeping each
 * option in its own nullable field; wherever both are read, the date option takes precedence. Text
 * is parsed by DeserializeFromString, which tries date before dateTime, and produced by
 * SerializeToString, while Serialize, SerializeAsElement and Deserialize wrap those two around XML
 * writers and readers. Property setters raise change notifications only when the value actually
 * changes, and every notification also reaches the tree listener. GetActions and
 * ProcessDocumentAction form a pair: the first records changed fields under the paths "xs_date" or
 * "xs_dateTime", and the second applies such paths back onto an instance.
 */
#pragma warning disable 1591
#pragma warning disable CS0108 // hides inherited member

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type
{
    /// <summary>
    /// Dataová reprezentace pro typy date nebo dateTime. <br/> - NodeUri: `urn:cz-mzcr:ns:dasta:ds4:ds_type:dateTime` <br/> - Namespace: `urn:cz-mzcr:ns:dasta:ds4:ds_type`
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_type", Name = "dateTime")]
    [obvaRel.Util.FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:dateTime", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd", Label = "xs:date; xs:dateTime")]
    public class dateTime : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<dateTime>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable, obvaRel.Xsd.IChoice
    {

        /// <summary>
        /// Backing delegate for PropertyChanged; it is replaced only through compare-and-swap in
        /// the event accessors, so concurrent subscriptions are not lost.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Both access-control fields stay null until their properties are first read, which
        /// creates them.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        /// <summary>
        /// The date option of the choice; when it has a value it wins over _xs_dateTime in
        /// SerializeToString, GetValue and ToNode.
        /// </summary>
        protected global::System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _xs_date;

        /// <summary>
        /// The dateTime option, consulted by those members only when _xs_date has no value.
        /// </summary>
        protected global::System.Nullable<global::System.DateTime> _xs_dateTime;


        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType block;

        /// <summary>
        /// Owning object in the tree, assigned only through __Parent.
        /// </summary>
        private object parent;


        /// <summary>
        /// Creates instance
        /// </summary>
        public dateTime()
        {
            // Calls the overridable defaults hook; a derived override runs here, before the
            // derived constructor body.
            InitDefaults();
        }

        /// <summary>
        /// Creates instance
        /// </summary>
        public dateTime(bool initDefaults)
        {
            // Passing false skips InitDefaults, so the instance starts with both options null.
            if (initDefaults)
                InitDefaults();
        }


        /// <summary>
        /// Initializes fields to their defualt values (if any are defined in xsd).
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        /// <summary>
        /// Event rised on change of public property value or addition of a new item (or removal) to any collection property.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                global::System.ComponentModel.PropertyChangedEventHandler handler = propertyChanged;
                global::System.ComponentModel.PropertyChangedEventHandler expected;
                do
                {
                    // Combines the handler onto a snapshot and publishes it only if
                    // propertyChanged still equals that snapshot; after a lost race
                    // CompareExchange returns the newer delegate, which becomes the next snapshot.
                    expected = handler;
                    global::System.ComponentModel.PropertyChangedEventHandler combined = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(expected, value);
                    handler = global::System.Threading.Interlocked.CompareExchange(ref propertyChanged, combined, expected);
                }
                while (handler != (object)expected)
                    ;
            }
            remove
            {
                global::System.ComponentModel.PropertyChangedEventHandler handler = propertyChanged;
                global::System.ComponentModel.PropertyChangedEventHandler expected;
                do
                {
                    // Same compare-and-swap loop as add; removing a handler that was never added
                    // returns the same delegate, so the exchange succeeds and the loop ends.
                    expected = handler;
                    global::System.ComponentModel.PropertyChangedEventHandler removed = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(expected, value);
                    handler = global::System.Threading.Interlocked.CompareExchange(ref propertyChanged, removed, expected);
                }
                while (handler != (object)expected)
                    ;
            }
        }

        /// <summary>
        /// Called after public property change. If change event was attached, sends notification.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                // Handler exceptions are caught and written to Trace, so a failing subscriber
                // cannot abort the setter that raised the change.
                if ((object)propertyChanged != null)
                    propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (global::System.Exception ex)
            {
                global::System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Sits outside the try, so the tree listener is notified even when no handler is
            // attached or a handler threw.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }


        /// <summary>
        /// Serializes into XML text. (Native)
        /// </summary>
        public virtual string SerializeToString()
        {
            // The date is checked first, so if both options hold values only the date is written;
            // an empty choice yields null.
            if (xs_date.HasValue) return obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(xs_date);
            else if (xs_dateTime.HasValue) return global::System.Xml.XmlConvert.ToString(xs_dateTime.Value);
            return null ;
        }

        /// <summary>
        /// Serializes into XML writer
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw)
        {
            obvaRel.Util.XmlUtil.WriteValue(xw, SerializeToString());
        }

        /// <summary>
        /// Serializes type into XML writer with root element &amp;lt;dateTime&amp;gt;.
        /// </summary>
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
        {
            // Wraps the value in a dateTime element in the ds_type namespace; Serialize itself
            // writes only the text content.
            xw.WriteStartElement("dateTime", "urn:cz-mzcr:ns:dasta:ds4:ds_type");
            Serialize(xw);
            xw.WriteEndElement();
        }


        /// <summary>
        /// Deserializes a new instances from native XML text
        /// </summary>
        public static dateTime DeserializeFromString(string val, dateTime o = null, obvaRel.Xsd.IExceptionTracker xr = null, object src = null)
        {
            // A supplied o is filled in place and an option already set on it is not cleared, so
            // after parsing the other kind both options can hold values.
            if (o == null)
                o = new dateTime();
            {
                obvaRel.Xsd.AtomicTypes.Date ___xs_date;
                
                // The date parser runs first; text it accepts never reaches the dateTime parser.
                if (obvaRel.Xsd.AtomicTypes.Date.TryParse(val, out ___xs_date))
                {
                    o.xs_date = ___xs_date;
                    return o;
                }
            }
            {
                global::System.DateTime ___xs_dateTime;
                
                if (obvaRel.Xsd.TypeParser.TryParseDateTime(val, out ___xs_dateTime))
                {
                    o.xs_dateTime = ___xs_dateTime;
                    return o;
                }
            }
            // When neither parser accepts the text, the failure is recorded only if a tracker was
            // given; the instance is returned without change, so with no tracker bad text leaves
            // whatever o held, or an empty choice for a new instance.
            if (xr != null)
                xr.AddException(new obvaRel.Xsd.UnionParseException(val, xr as obvaRel.Xsd.XmlReaderEx, o, src){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd", XsdLineNr = 1111});
            return o;
        }


        /// <summary>
        /// Deserialization method
        /// </summary>
        public static dateTime Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            dateTime o = new dateTime();
            // Moves back from any attribute to the element, then brackets the read with
            // ObjectParsingStart and ObjectParsingEnd; the reader doubles as the exception tracker
            // so parse failures are recorded on it.
            xr.MoveToElement();
            xr.ObjectParsingStart(o);
            DeserializeFromString(xr.ReadElementContentAsString(), o, xr, null);
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Check if deserializer can deserilize an instance
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            // True only when the reader sits on an element node whose namespace and local name
            // both match; text, end tags and attributes return false.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// Validates object instance
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // With calledFromDerived true the before and final context callbacks are skipped here.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            // Only emptiness is checked: at least one option must be set, and having both set adds
            // no violation.
            if (xs_date.HasValue)
            {
            }
            else if (xs_dateTime.HasValue)
            {
            }
            else 
            {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd", XsdLineNr = 1111});
            }
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Validates whether xs_date satisfies constarints and adds any violation to the validation context.
        /// </summary>
        public void ValidateXs_date(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (xs_date.HasValue)
            {
            }
        }

        /// <summary>
        /// Validates whether xs_dateTime satisfies constarints and adds any violation to the validation context.
        /// </summary>
        public void ValidateXs_dateTime(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (xs_dateTime.HasValue)
            {
            }
        }

        /// <summary>
        /// Not persistent
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
        {
            get
            { return block; }
            set
            { block = value; }

        }

        /// <summary>
        /// Version informations
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            // Creates the access-control object on first read, so the getter never returns null;
            // there is no setter.
            get
            { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }

        }

        /// <summary>
        /// Version informations
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            // Same lazy creation for the previous access-control object.
            get
            { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }

        }

        /// <summary>
        /// Applies DocumentAction on the object instance assuming action corresponds to this type.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            // A null path is treated as empty, which matches neither option, so the action is
            // ignored.
            string path = (action.Path ?? "");
            // Matches "xs_date" as a prefix character by character; the length then decides
            // between "xs_date" (7 characters) and "xs_dateTime" (11). Any other path, such as
            // "xs_dates", falls through and nothing changes.
            if (path.Length >= 7 && path[0] == 'x' && path[1] == 's' && path[2] == '_' && path[3] == 'd' && path[4] == 'a' && path[5] == 't' && path[6] == 'e')
            {
                if (path.Length == 7)
                {
                    // Assigns through the property, so a real change raises PropertyChanged and
                    // notifies the tree listener.
                    xs_date = action.Value._choice_0.DateValue.Value;
                    return;
                }
                else if (path.Length == 11 && path[7] == 'T' && path[8] == 'i' && path[9] == 'm' && path[10] == 'e')
                {
                    // Takes the dateTime carried by the action's value and assigns it through the
                    // property, with the same notification.
                    xs_dateTime = action.Value._choice_0.DateTimeValue.Value;
                    return;
                }
            }
        }

        /// <summary>
        /// Get difference(aka DocumentActions) between this instance (old) and the new version.
        /// </summary>
        public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
        {
            // Casts the untyped version; an object of another type throws InvalidCastException,
            // while null passes through to the creation branch.
            return GetActions(ctx, (dateTime)newVersion);
        }

        /// <summary>
        /// Get difference(aka DocumentActions) between this instance (old) and the new version.
        /// </summary>
        public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, dateTime newVersion)
        {
            global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            dateTime old = this;
            // A null new version means this instance is being created: a create action is added,
            // then a fresh empty instance is diffed against this, so each set option yields one
            // update from null. With only xs_date set, the list holds the create action followed
            // by one xs_date update.
            if (newVersion == null)
            {
                old = new dateTime();
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(old.GetActions(ctx, newVersion));
                return actions;
            }
            // Options are compared as nullables, so going from set to null or from null to set
            // also records an update carrying both old and new values.
            if (old.xs_date != newVersion.xs_date) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "xs_date", old.xs_date, newVersion.xs_date);
            if (old.xs_dateTime != newVersion.xs_dateTime) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "xs_dateTime", old.xs_dateTime, newVersion.xs_dateTime);
            return actions;
        }



        /// <summary>
        /// Getter/setter for property xs_date. (NodeUri: &lt;urn:cz-mzcr:ns:dasta:ds4:ds_type:dateTime:xs_date&gt;.)
        /// </summary>
        [obvaRel.Util.FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:dateTime:xs_date", Optional = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "xs_date")]
        [global::System.Xml.Serialization.XmlElement(ElementName = "xs_date")]
        public global::System.Nullable<obvaRel.Xsd.AtomicTypes.Date> xs_date
        {
            get
            {
                return _xs_date;
            }
            set
            {
                global::System.Nullable<obvaRel.Xsd.AtomicTypes.Date> old = value;
                global::System.Nullable<obvaRel.Xsd.AtomicTypes.Date> new_ = _xs_date;
                // Assigning an equal value, including null over null, changes nothing and raises
                // no notification.
                if (old != new_)
                {
                    _xs_date = value;
                    NotifyPropertyChanged("xs_date");
                }
            }
        }

        /// <summary>
        /// Getter/setter for property xs_dateTime. (NodeUri: &lt;urn:cz-mzcr:ns:dasta:ds4:ds_type:dateTime:xs_dateTime&gt;.)
        /// </summary>
        [obvaRel.Util.FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:dateTime:xs_dateTime", Optional = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "xs_dateTime")]
        [global::System.Xml.Serialization.XmlElement(ElementName = "xs_dateTime")]
        public global::System.Nullable<global::System.DateTime> xs_dateTime
        {
            get
            {
                return _xs_dateTime;
            }
            set
            {
                global::System.Nullable<global::System.DateTime> old = value;
                global::System.Nullable<global::System.DateTime> new_ = _xs_dateTime;
                // Same equality guard as xs_date; DateTime equality compares ticks only, so a
                // value that differs only in Kind counts as unchanged and is not stored.
                if (old != new_)
                {
                    _xs_dateTime = value;
                    NotifyPropertyChanged("xs_dateTime");
                }
            }
        }


        /// <summary>
        /// Getter/setter for property __Parent. (NodeUri: &lt;urn:cz-mzcr:ns:dasta:ds4:ds_type:dateTime:__Parent&gt;.)
        /// </summary>
        [obvaRel.Util.FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:dateTime:__Parent", Optional = false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        [global::System.Xml.Serialization.XmlIgnore()]
        public object __Parent
        {
            get
            {
                return parent;
            }
            set
            {
                // Assigning the parent raises no change notification.
                parent = value;
            }
        }


        /// <summary>
        /// Copies values into the destination instance.
        /// </summary>
        public dateTime CopyTo(dateTime dest, MappingContext ctx)
        {
            // When dest is already recorded in the context's DestInstances, Add reports false and
            // dest is returned without copying again, which stops repeated or cyclic copies.
            if (!ctx.DestInstances.Add(dest)) return dest;

            CopyToAtomic(dest);
            // AfterCopy runs only on a first-time copy, after the atomic values are in place.
            ctx.AfterCopy(this, dest);
            return dest;
        }


        /// <summary>
        /// Creates deep copy.
        /// </summary>
        public object Clone() { return CopyTo(new dateTime(), new MappingContext()); }


        /// <summary>
        /// Copies atomic values into the destination instance.
        /// </summary>
        public dateTime CopyToAtomic(dateTime dest)
        {
            // Assigns through the destination's properties, so dest raises notifications for
            // options that differ; parent, block and access control are not copied.
            dest.xs_date = xs_date;
            dest.xs_dateTime = xs_dateTime;
            return dest;
        }

        /// <summary>
        /// Returns value of the non-null option
        /// </summary>
        public object GetValue()
        {
            // Returns the boxed value of the date when set, otherwise of the dateTime, otherwise
            // null.
            if (xs_date.HasValue) return xs_date;
            else if (xs_dateTime.HasValue) return xs_dateTime;
            return null ;
        }

        /// <summary>
        /// Converts instance into string for display purposes.
        /// </summary>
        public override string ToString()
        {
            // Concatenating an empty nullable with "" yields "", so unset options are filtered
            // out; with both set the two texts are joined by ", ".
            string[] res = new string[] {"" + xs_date, "" + xs_dateTime};
            return obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Where(res, o => o != ""), ", ");
        }

        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            // Without a map, a fresh one is created, so repeated objects are detected only within
            // this call.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node(){ Name = "dateTime"};
            obvaRel.Xsd.Node def;
            // If this object was already mapped, the earlier node's children are added to _n
            // instead of rebuilding, so a repeated reference is not expanded twice.
            if (ctx.TryGetNode(this, out def))
            {
                _n.AddChildrenFromTypeNode(def);
                return _n;
            }
            // Registers the node before filling it so later lookups of this instance find it.
            ctx.AddNode(this, _n);
            _n.ValueObj = this;
            // Uses the same precedence as serialization but default string formatting rather than
            // XML formatting, so the node text can differ from SerializeToString output.
            if (xs_date.HasValue)
            {
                _n.Value = "" + xs_date;
                return _n;
            }
            else if (xs_dateTime.HasValue)
            {
                _n.Value = "" + xs_dateTime;
                return _n;
            }
            return _n;
        }


    }

}
#pragma warning restore 1591
