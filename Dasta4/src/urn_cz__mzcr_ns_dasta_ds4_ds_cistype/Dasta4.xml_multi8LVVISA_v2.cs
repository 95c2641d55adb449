/*
 * Wraps one required string that must be one to eight letters drawn from P, V, H, U, D, O and A,
 * and links it to an entry of the list at DataProvider.CiselnikDs.LVVISA.VETA. Deserializing
 * stores the text unchecked; the pattern is enforced only by Validate, which reports a Pattern
 * violation, or a Required violation for null. Setting Value notifies listeners for both Value and
 * the derived Value_RefResolver. GetActions and ProcessDocumentAction exchange changes under the
 * path "Value". ToNode emits the value plus, when the lookup yields an entry, that entry as a
 * child node.
 */
using System.Linq;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_cistype
{
    /// <summary>
    /// The pattern allows one to eight characters, each one of PVHUDOA. "PVA" passes, while "",
    /// "PX" and any nine-letter string fail.
    /// </summary>
    [global::obvaRel.Util.Field(Label = "xs:string", MinOccurs = 1, MaxOccurs = 1, Pattern = "^([PVHUDOA]{1,8})$", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_cistype:multi8LVVISA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_cistype-4.01.11.xsd")]
    [global::System.Runtime.Serialization.DataContract(Name = "multi8LVVISA", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_cistype")]
    public class multi8LVVISA : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<multi8LVVISA>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
    {
        private global::System.ComponentModel.PropertyChangedEventHandler __PropertyChanged;
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        protected global::System.String _Value;
        private global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType __Block;
        /// <summary>
        /// InitDefaults is virtual and empty, so only a derived override adds defaults. The bool
        /// constructor can skip it.
        /// </summary>
        public multi8LVVISA()
        {
            this.InitDefaults();
        }

        public multi8LVVISA(bool initDefaults)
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
            // Compare-and-swap loop. It retries Delegate.Combine until no other thread changed the
            // field between the read and the exchange, so concurrent subscriptions are not lost.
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

            // Uses the same retry with Delegate.Remove. An unknown handler leaves the delegate
            // unchanged.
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
        /// Subscriber exceptions are traced and swallowed. NotifyListener runs afterwards in every
        /// case and is not inside the try.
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
            // Returns Value as stored, with no pattern check, so null stays null.
            return this.Value;
        }

        /// <summary>
        /// Serializes instance value to xml
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw)
        {
            global::obvaRel.Util.XmlUtil.WriteValue(xw, this.Value);
        }

        /// <summary>
        /// Serializes instance value to xml as element
        /// </summary>
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
        {
            // Wraps the value in an element named after the type, in its schema namespace.
            xw.WriteStartElement("multi8LVVISA", "urn:cz-mzcr:ns:dasta:ds4:ds_cistype");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Deserializes instance from a string.
        /// </summary>
        public static multi8LVVISA DeserializeFromString(global::System.String val, multi8LVVISA o = null, global::obvaRel.Xsd.IExceptionTracker xr = null, global::System.Object src = null)
        {
            // Performs no check at all. Any string, including null or "X", is stored as given
            // through the setter, and problems surface only when Validate runs.
            if (o == null)
                o = new multi8LVVISA();
            o.Value = val;
            return o;
        }

        /// <summary>
        /// Deserializes instance from xr
        /// </summary>
        public static multi8LVVISA Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
        {
            // Brackets the read with ObjectParsingStart and ObjectParsingEnd and stores the text
            // content straight into Value, without the checks of Validate.
            var o = new multi8LVVISA();
            xr.MoveToElement();
            xr.ObjectParsingStart(o);
            o.Value = xr.ReadContentAsString();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Checks whether instance can be deserialized from xr
        /// </summary>
        public static global::System.Boolean CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, global::System.String localName, global::System.String ns)
        {
            // True only for an element node whose local name and namespace equal the requested
            // ones.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }
        #endregion
        #region Validation
        /// <summary>
        /// Validates instance value according to instance constraints.
        /// </summary>
        public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, global::System.String path = null, global::System.Boolean anonymous = true, global::System.Boolean calledFromDerived = false, global::System.Int32? index = 0)
        {
            // calledFromDerived lets an override run the before and after context hooks itself and
            // use this body only for the value check.
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            this.Validate_Value(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        public void Validate_Value(global::obvaRel.Xsd.ValidationContext ctx, global::System.String path = null)
        {
            // Null is a Required violation. Otherwise the whole string must match
            // case-sensitively. "HUD" and the eight-letter "PVHUDOAP" pass, while "hud" and nine
            // letters fail.
            if (this.Value != null)
            {
                if (!global::System.Text.RegularExpressions.Regex.IsMatch((this.Value) == null ? "" : this.Value, @"^([PVHUDOA]{1,8})$", global::System.Text.RegularExpressions.RegexOptions.Singleline))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path, "Pattern", "@\"^([PVHUDOA]{1,8})$\"", this.Value, this.Value) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_cistype-4.01.11.xsd", XsdLineNr = 218 });
            }
            else
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path, "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_cistype-4.01.11.xsd", XsdLineNr = 218 });
        }

        #endregion
        /// <summary>
        /// Stored as given, without change notification, and excluded from XML serialization and
        /// mapping.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::System.Xml.Serialization.XmlIgnore]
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

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            // Created on first read, so the getter never returns null. There is no setter.
            get
            {
                return _AccessControl ?? (_AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get
            {
                return _AccessControlPrev ?? (_AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }

        /// <summary>
        /// Only an exact path of "Value" assigns, through the setter. "Value0" or any other path is
        /// ignored, and a null path counts as empty.
        /// </summary>
        public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            var p = (action.Path) == null ? "" : action.Path;
            if (p.Length == 5 && p[0] == 'V' && p[1] == 'a' && p[2] == 'l' && p[3] == 'u' && p[4] == 'e')
            {
                this.Value = action.Value._choice_0.StringValue;
            }
        }

        /// <summary>
        /// A newVersion of another type throws InvalidCastException, while null passes through as
        /// the create case.
        /// </summary>
        public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, global::System.Object newVersion)
        {
            return this.GetActions(ctx, (multi8LVVISA)newVersion);
        }

        public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, multi8LVVISA newVersion)
        {
            var r = new global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var oldVersion = this;
            // A missing new version means creation. A create action is added, then a blank
            // instance is diffed against this one. For example, Value "PV" yields a create action
            // followed by an update of Value from null to "PV".
            if (newVersion == null)
            {
                oldVersion = new multi8LVVISA();
                newVersion = this;
                global::obvaRel.Xsd.UtilIVersioned.AddCreateAction(r, this);
                r.AddRange(oldVersion.GetActions(ctx, newVersion));
                return r;
            }

            // Ordinal string comparison. At most one update is produced, and equal values give an
            // empty list.
            if (oldVersion.Value != newVersion.Value)
                global::obvaRel.Xsd.UtilIVersioned.AddUpdate(r, "Value", oldVersion.Value, newVersion.Value);
            return r;
        }

        [global::System.Runtime.Serialization.DataMember(Name = "Value")]
        [global::obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_cistype:multi8LVVISA:Value")]
        [global::System.Xml.Serialization.XmlElement(ElementName = "Value")]
        public global::System.String Value
        {
            get
            {
                return this._Value;
            }

            set
            {
                // On a real change, both Value and Value_RefResolver are announced, because the
                // resolver is computed from Value and has no field of its own.
                if (value != this._Value)
                {
                    this._Value = value;
                    this.NotifyPropertyChanged(nameof(this.Value));
                    this.NotifyPropertyChanged(nameof(this.Value_RefResolver));
                }
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.DataMember(Name = "Value_RefResolver")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::obvaRel.Util.Field(Optional = false, Required = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_cistype:multi8LVVISA:Value_RefResolver")]
        [global::System.Xml.Serialization.XmlElement(ElementName = "Value_RefResolver")]
        public lvvisaVetaType Value_RefResolver
        {
            // Computed on every read and not cached. A null Value returns null before any lookup.
            // Otherwise LinqUtil.GetValue receives the LVVISA.VETA list, the untrimmed Value, and
            // a key selector that trims each entry's klic with StringUtil.TrimOrNull.
            get
            {
                if (this.Value == null)
                    return null;
                global::System.String v = this.Value;
                return global::obvaRel.Util.LinqUtil.GetValue<lvvisaVetaType, global::System.String>(DataProvider.CiselnikDs.LVVISA.VETA, v, x => global::obvaRel.Util.StringUtil.TrimOrNull(x.klic));
            }
        }

        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::System.Runtime.Serialization.DataMember(Name = "Value_ValueSet")]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.XmlElement(ElementName = "Value_ValueSet")]
        [global::obvaRel.Util.Field(Optional = false, MaxOccurs = 2147483647, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_cistype:multi8LVVISA:Value_ValueSet")]
        public global::System.ComponentModel.BindingList<lvvisaVetaType> Value_ValueSet
        {
            // Returns, on each read, the list that Value_RefResolver searches, as held by
            // DataProvider.CiselnikDs.LVVISA.VETA.
            get
            {
                return DataProvider.CiselnikDs.LVVISA.VETA;
            }
        }

        /// <summary>
        /// Plain auto-property for the parent object, excluded from XmlSerializer and mapping and
        /// not copied by CopyTo.
        /// </summary>
        [global::obvaRel.Util.Field(Optional = false, Required = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_cistype:multi8LVVISA:__Parent")]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        [global::System.Runtime.Serialization.DataMember(Name = "__Parent")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public global::System.Object __Parent { get; set; }
        #region Clonnable
        /// <summary>
        /// DestInstances acts as a visited set. A dest already registered in this context is
        /// returned without copying, so each target is copied once per context. Otherwise Value is
        /// copied and AfterCopy runs.
        /// </summary>
        public multi8LVVISA CopyTo(multi8LVVISA dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest))
                return dest;
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Each Clone starts a fresh MappingContext, so nothing is shared with earlier copies.
        /// </summary>
        public global::System.Object Clone()
        {
            return this.CopyTo(new multi8LVVISA(), new MappingContext());
        }

        /// <summary>
        /// Copies only Value. Value_RefResolver follows on dest because it is derived from Value,
        /// but Block, AccessControl and __Parent are not copied.
        /// </summary>
        public multi8LVVISA CopyToAtomic(multi8LVVISA dest)
        {
            dest.Value = this.Value;
            return dest;
        }

        #endregion
        public override string ToString()
        {
            // A null Value becomes "" and is filtered out before joining.
            var r = new global::System.String[] {(Value) == null ? "" : Value};
            return global::obvaRel.Util.LinqUtil.Join(r.Where(o => o != ""), ", ");
        }

        #region ToNode

        public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new global::obvaRel.Util.MappingContextBase();
            if (_n == null)
                _n = new global::obvaRel.Xsd.Node { Name = "multi8LVVISA" };
            global::obvaRel.Xsd.Node existing;
            // If this instance was already mapped in this context, the existing node's children
            // are copied into _n instead of mapping again, which stops repeated or cyclic
            // references from being mapped twice.
            if (ctx.TryGetNode(this, out existing))
            {
                _n.AddChildrenFromTypeNode(existing);
                return _n;
            }

            ctx.AddNode(this, _n);
            // The Value child is always added, showing "" for null while ValueObj keeps the null
            // itself. The resolver child is added only when the lookup yields an entry. Each read
            // of Value_RefResolver here repeats the lookup.
            _n.Add(new global::obvaRel.Xsd.Node { Name = "Value", Label = "Value", Value = ((this.Value) == null ? "" : this.Value), ValueObj = this.Value, MinOccurs = 1, MaxOccurs = 1 });
            if (this.Value_RefResolver != null)
                _n.Add(((global::obvaRel.Xsd.ITree)this.Value_RefResolver).ToNode(new global::obvaRel.Xsd.Node { Name = "Value_RefResolver", Label = "Value_RefResolver", ValueObj = this.Value_RefResolver, MinOccurs = 1, MaxOccurs = 1 }, ctx));
            _n.ValueObj = this;
            return _n;
        }

        #endregion
    }
}
