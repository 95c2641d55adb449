/*
 * Holds a value that is either a two-digit string from 00 to 59 or one of the codes 60 to 63, kept
 * in two alternative string slots, Value0 and Value1. Text enters through DeserializeFromString,
 * either directly or through Deserialize from an XmlReaderEx; it tries the pattern first and the
 * code list second to pick a slot. SerializeToString, Validate, GetValue and ToNode all read
 * Value0 first and fall back to Value1. Setters notify listeners only on real changes. GetActions
 * turns differences between two instances into update actions that ProcessDocumentAction replays.
 * CopyTo and Clone copy just the two slots.
 */
using System.Linq;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_cisidu
{
    /// <summary>
    /// Union type: nothing clears the other slot when one is set, so both can hold values. In that
    /// case serialization, validation, GetValue and ToNode use Value0 only.
    /// </summary>
    [global::obvaRel.Util.Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_cisidu:ra_druhType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_cisidu-4.03.05.xsd")]
    [global::System.Runtime.Serialization.DataContract(Name = "ra_druhType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_cisidu")]
    public class ra_druhType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<ra_druhType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable, global::obvaRel.Xsd.IChoice
    {
        /// <summary>
        /// Backing delegate for PropertyChanged. It is replaced only through
        /// Interlocked.CompareExchange in the accessors below and is read directly by
        /// NotifyPropertyChanged.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler __PropertyChanged;
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        /// <summary>
        /// The 00–59 alternative. DeserializeFromString stores text here only when it matches
        /// ^([0-5][0-9])$.
        /// </summary>
        protected global::System.String _Value0;
        /// <summary>
        /// The 60–63 alternative. DeserializeFromString stores text here only when the pattern
        /// failed and the text is one of the four listed codes.
        /// </summary>
        protected global::System.String _Value1;
        private global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType __Block;
        /// <summary>
        /// InitDefaults is empty here but virtual, so a derived override runs during construction,
        /// before the derived constructor body.
        /// </summary>
        public ra_druhType()
        {
            this.InitDefaults();
        }

        public ra_druhType(bool initDefaults)
        {
            if (initDefaults)
                this.InitDefaults();
        }

        public virtual void InitDefaults()
        {
        }

        #region Notify Property Changed
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            // Lock-free subscription. It combines the current delegate with the new handler and
            // publishes the result only if the field still holds what was read. If another thread
            // swapped the field in between, CompareExchange returns the newer delegate and the
            // loop retries with it, so no concurrent subscription is lost.
            add
            {
                global::System.ComponentModel.PropertyChangedEventHandler handler = this.__PropertyChanged;
                global::System.ComponentModel.PropertyChangedEventHandler b;
                do
                {
                    b = handler;
                    global::System.ComponentModel.PropertyChangedEventHandler c = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(b, value);
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.__PropertyChanged, c, b);
                } while (handler != (object)b);
            }

            // Uses the same compare-and-swap retry as add, with Delegate.Remove. Removing a
            // handler that was never added leaves the delegate unchanged, and the loop ends after
            // one pass.
            remove
            {
                global::System.ComponentModel.PropertyChangedEventHandler handler = this.__PropertyChanged;
                global::System.ComponentModel.PropertyChangedEventHandler o;
                do
                {
                    o = handler;
                    global::System.ComponentModel.PropertyChangedEventHandler p = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(o, value);
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.__PropertyChanged, p, o);
                } while (handler != (object)o);
            }
        }

        /// <summary>
        /// The setters call this after a value actually changes. Subscriber exceptions are caught
        /// and written to Trace, so a failing handler cannot abort the assignment.
        /// TreeExtensions.NotifyListener then runs in every case, outside the try, so its own
        /// exceptions propagate.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] global::System.String propertyName = "")
        {
            try
            {
                if (this.__PropertyChanged != null)
                    this.__PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (global::System.Exception ex)
            {
                global::System.Diagnostics.Trace.WriteLine(ex.ToString());
            }

            global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        #endregion
        #region NativeSerializable
        /// <summary>
        /// Serializes instance value to string
        /// </summary>
        public virtual global::System.String SerializeToString()
        {
            // Returns the first non-null slot. Value0 "07" gives "07" even if Value1 holds "61",
            // and with both slots null the result is null.
            return this.Value0 != null ? Value0 : this.Value1 != null ? Value1 : null;
        }

        /// <summary>
        /// Serializes instance value to xml
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw)
        {
            global::obvaRel.Util.XmlUtil.WriteValue(xw, this.SerializeToString());
        }

        /// <summary>
        /// Serializes instance value to xml as element
        /// </summary>
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
        {
            // Wraps the chosen value in an element named after the type, in its schema namespace.
            // For example, a Value1 of "62" becomes that element containing 62.
            xw.WriteStartElement("ra_druhType", "urn:cz-mzcr:ns:dasta:ds4:ds_cisidu");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Deserializes instance from a string.
        /// </summary>
        public static ra_druhType DeserializeFromString(global::System.String val, ra_druhType o = null, global::obvaRel.Xsd.IExceptionTracker xr = null, global::System.Object src = null)
        {
            // With no target, a fresh instance is filled. With a target, only the matching slot is
            // assigned, and the other slot keeps whatever it held.
            if (o == null)
                o = new ra_druhType();
            // First alternative: exactly two characters, the first 0–5 and the second 0–9. "00" to
            // "59" match, while "6", "060" and "5a" do not. Null is tested as "" and fails.
            if (global::System.Text.RegularExpressions.Regex.IsMatch((val) == null ? "" : val, @"^([0-5][0-9])$", global::System.Text.RegularExpressions.RegexOptions.Singleline))
            {
                o.Value0 = val;
                return o;
            }
            // Reached only when the pattern failed. This is an exact ordinal match against the
            // four codes, so "61" goes to Value1 but "64" or " 61" fall through.
            if (new global::System.String[] {"60", "61", "62", "63"}.Contains((val) == null ? "" : val))
            {
                o.Value1 = val;
                return o;
            }
            // Neither alternative matched. The failure is recorded on the tracker if one was given
            // and otherwise dropped. A fresh instance therefore ends with both slots null, which
            // Validate reports as NonEmptyChoiceRequired.
            if (xr != null)
                xr.AddException(new global::obvaRel.Xsd.UnionParseException(val, xr as global::obvaRel.Xsd.XmlReaderEx, o, src) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_cisidu-4.03.05.xsd", XsdLineNr = 314 });
            return o;
        }

        /// <summary>
        /// Deserializes instance from xr
        /// </summary>
        public static ra_druhType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
        {
            // Brackets parsing with ObjectParsingStart and ObjectParsingEnd. It passes the reader
            // itself as the exception tracker, so mismatches are collected on it rather than
            // thrown. ReadElementContentAsString consumes the whole element and leaves the reader
            // past its end tag.
            var o = new ra_druhType();
            xr.MoveToElement();
            xr.ObjectParsingStart(o);
            ra_druhType.DeserializeFromString(xr.ReadElementContentAsString(), o, xr);
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Checks whether instance can be deserialized from xr
        /// </summary>
        public static global::System.Boolean CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, global::System.String localName, global::System.String ns)
        {
            // True only when the reader sits on an element node whose local name and namespace
            // equal the requested ones. Attribute or text nodes yield false.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }
        #endregion
        #region Validation
        /// <summary>
        /// Validates instance value according to instance constraints.
        /// </summary>
        public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, global::System.String path = null, global::System.Boolean anonymous = true, global::System.Boolean calledFromDerived = false, global::System.Int32? index = 0)
        {
            // calledFromDerived lets an override run the OnBeforeValidate and ctx.Validate hooks
            // once itself and use this body only for the value checks.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            // Checks follow the serialization precedence, so Value1 is not examined when Value0 is
            // set. With both slots null, a NonEmptyChoiceRequired violation is added.
            if (this.Value0 != null)
            {
                if (!global::System.Text.RegularExpressions.Regex.IsMatch((this.Value0) == null ? "" : this.Value0, @"^([0-5][0-9])$", global::System.Text.RegularExpressions.RegexOptions.Singleline))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path, "Pattern", "@\"^([0-5][0-9])$\"", this.Value0, this.Value0) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_cisidu-4.03.05.xsd", XsdLineNr = 314 });
            }
            else if (this.Value1 != null)
            {
                if (!new global::System.String[] {"60", "61", "62", "63"}.Contains((this.Value1) == null ? "" : this.Value1))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path, "Enumeration", "new []{\"60\", \"61\", \"62\", \"63\"}", this.Value1, this.Value1) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_cisidu-4.03.05.xsd", XsdLineNr = 314 });
            }
            else
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_cisidu-4.03.05.xsd", XsdLineNr = 314 });
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Validates Value0 according to instance constraints.
        /// </summary>
        public void ValidateValue0(global::obvaRel.Xsd.ValidationContext ctx, global::System.String path = null)
        {
            // Checks only Value0. A null Value0 reports nothing here, whereas Validate treats an
            // empty choice as a violation.
            if (this.Value0 != null)
            {
                if (!global::System.Text.RegularExpressions.Regex.IsMatch((this.Value0) == null ? "" : this.Value0, @"^([0-5][0-9])$", global::System.Text.RegularExpressions.RegexOptions.Singleline))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path, "Pattern", "@\"^([0-5][0-9])$\"", this.Value0, this.Value0) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_cisidu-4.03.05.xsd", XsdLineNr = 314 });
            }
        }

        /// <summary>
        /// Validates Value1 according to instance constraints.
        /// </summary>
        public void ValidateValue1(global::obvaRel.Xsd.ValidationContext ctx, global::System.String path = null)
        {
            // Enumeration check for Value1 alone. A null Value1 passes.
            if (this.Value1 != null)
            {
                if (!new global::System.String[] {"60", "61", "62", "63"}.Contains((this.Value1) == null ? "" : this.Value1))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path, "Enumeration", "new []{\"60\", \"61\", \"62\", \"63\"}", this.Value1, this.Value1) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_cisidu-4.03.05.xsd", XsdLineNr = 314 });
            }
        }

        #endregion
        /// <summary>
        /// Stored as given, without change notification, and excluded from XML serialization and
        /// mapping.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
        {
            get
            {
                return this.__Block;
            }

            set
            {
                this.__Block = value;
            }
        }

        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::System.Xml.Serialization.XmlIgnore]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            // Created on first read, so the getter never returns null. There is no setter.
            get
            {
                return _AccessControl ?? (_AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }

        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::System.Xml.Serialization.XmlIgnore]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get
            {
                return _AccessControlPrev ?? (_AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }

        /// <summary>
        /// Applies one replayed change. The path is compared character by character, and only
        /// exactly "Value0" or "Value1" assigns its slot from the action's string value. Other
        /// paths, such as "Value" or "Value01", are ignored, and a null path is treated as empty.
        /// The assignment goes through the setters, so listeners are notified.
        /// </summary>
        public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            var p = (action.Path) == null ? "" : action.Path;
            if (p.Length >= 5 && p[0] == 'V' && p[1] == 'a' && p[2] == 'l' && p[3] == 'u' && p[4] == 'e')
            {
                if (p.Length == 6 && p[5] == '0')
                {
                    this.Value0 = action.Value._choice_0.StringValue;
                }
                else if (p.Length == 6 && p[5] == '1')
                {
                    this.Value1 = action.Value._choice_0.StringValue;
                }
            }
        }

        /// <summary>
        /// Untyped overload for IVersioned. A newVersion of another type throws
        /// InvalidCastException, while null passes through as the create case.
        /// </summary>
        public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, global::System.Object newVersion)
        {
            return this.GetActions(ctx, (ra_druhType)newVersion);
        }

        public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, ra_druhType newVersion)
        {
            var r = new global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var oldVersion = this;
            // A missing new version means this instance is being created. A create action is
            // added, then a blank instance is diffed against this one, so each non-null slot also
            // becomes an update. For example, Value0 "12" alone gives a create action plus an
            // update of Value0 from null to "12".
            if (newVersion == null)
            {
                oldVersion = new ra_druhType();
                newVersion = this;
                global::obvaRel.Xsd.UtilIVersioned.AddCreateAction(r, this);
                r.AddRange(oldVersion.GetActions(ctx, newVersion));
                return r;
            }

            // String != compares values ordinally, so each differing slot yields exactly one
            // update carrying its old and new value. Identical instances yield an empty list.
            if (oldVersion.Value0 != newVersion.Value0)
                global::obvaRel.Xsd.UtilIVersioned.AddUpdate(r, "Value0", oldVersion.Value0, newVersion.Value0);
            if (oldVersion.Value1 != newVersion.Value1)
                global::obvaRel.Xsd.UtilIVersioned.AddUpdate(r, "Value1", oldVersion.Value1, newVersion.Value1);
            return r;
        }

        [global::System.Runtime.Serialization.DataMember(Name = "Value0")]
        [global::System.Xml.Serialization.XmlElement(ElementName = "Value0")]
        [global::obvaRel.Util.Field(Label = "xs:string", Optional = false, Pattern = "^([0-5][0-9])$", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_cisidu:ra_druhType:Value0")]
        public global::System.String Value0
        {
            get
            {
                return this._Value0;
            }

            set
            {
                // Equal assignments are ignored, so notifications fire only on real changes.
                // Setting Value0 leaves Value1 untouched.
                if (value != this._Value0)
                {
                    this._Value0 = value;
                    this.NotifyPropertyChanged(nameof(this.Value0));
                }
            }
        }

        [global::obvaRel.Util.Field(Label = "xs:string", Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_cisidu:ra_druhType:Value1", Enumeration = new global::System.String[] {"60", "61", "62", "63"})]
        [global::System.Xml.Serialization.XmlElement(ElementName = "Value1")]
        [global::System.Runtime.Serialization.DataMember(Name = "Value1")]
        public global::System.String Value1
        {
            get
            {
                return this._Value1;
            }

            set
            {
                if (value != this._Value1)
                {
                    this._Value1 = value;
                    this.NotifyPropertyChanged(nameof(this.Value1));
                }
            }
        }

        /// <summary>
        /// Plain auto-property for the parent object, excluded from XmlSerializer and mapping by
        /// its attributes and not copied by CopyTo.
        /// </summary>
        [global::obvaRel.Util.Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_cisidu:ra_druhType:__Parent", Optional = false)]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        [global::System.Runtime.Serialization.DataMember(Name = "__Parent")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public global::System.Object __Parent { get; set; }
        #region Clonnable
        /// <summary>
        /// DestInstances acts as a visited set. If dest is already registered in this context, the
        /// copy is skipped and dest is returned as it is, so a shared or cyclic graph copies each
        /// target once. Otherwise the slots are copied and the context's AfterCopy hook runs.
        /// </summary>
        public ra_druhType CopyTo(ra_druhType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest))
                return dest;
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public global::System.Object Clone()
        {
            return this.CopyTo(new ra_druhType(), new MappingContext());
        }

        /// <summary>
        /// Copies the two slots through their setters, so dest raises change notifications. Block,
        /// AccessControl, AccessControlPrev and __Parent are not copied.
        /// </summary>
        public ra_druhType CopyToAtomic(ra_druhType dest)
        {
            dest.Value0 = this.Value0;
            dest.Value1 = this.Value1;
            return dest;
        }

        #endregion
        #region IChoice
        public global::System.Object GetValue()
        {
            return this.Value0 != null ? Value0 : this.Value1 != null ? (global::System.Object)this.Value1 : null;
        }

        public override string ToString()
        {
            // Unlike the readers above, this lists both slots: Value0 "12" and Value1 "61" give
            // "12, 61". Null slots become "" and are filtered out.
            var r = new global::System.String[] {(Value0) == null ? "" : Value0, (Value1) == null ? "" : Value1};
            return global::obvaRel.Util.LinqUtil.Join(r.Where(o => o != ""), ", ");
        }

        #endregion
        #region ToNode

        public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new global::obvaRel.Util.MappingContextBase();
            if (_n == null)
                _n = new global::obvaRel.Xsd.Node { Name = "ra_druhType" };
            global::obvaRel.Xsd.Node existing;
            // If this instance was already mapped in this context, the existing node's children
            // are copied into _n instead of mapping again. This stops repeated or cyclic
            // references from being mapped twice.
            if (ctx.TryGetNode(this, out existing))
            {
                _n.AddChildrenFromTypeNode(existing);
                return _n;
            }

            // The node is registered before its value is filled, then the first non-null slot
            // becomes its text. With both slots null, the node is returned without assigning
            // Value.
            ctx.AddNode(this, _n);
            _n.ValueObj = this;
            if (this.Value0 != null)
            {
                _n.Value = ((this.Value0) == null ? "" : this.Value0);
                return _n;
            }

            if (this.Value1 != null)
            {
                _n.Value = ((this.Value1) == null ? "" : this.Value1);
                return _n;
            }

            return _n;
        }

        #endregion
    }
}
