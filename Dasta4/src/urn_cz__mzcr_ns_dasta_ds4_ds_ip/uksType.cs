/*
 * Holds one XML block of a patient-information schema as a mutable object tree. uksType carries
 * two attributes, dat_ab and ind_oprav_sd, and several optional child elements; its nested
 * __choiceType_0 holds one of two alternatives, __sequenceType_0_d1 (ks_rh, ks_rh_text) or
 * __sequenceType_1_d1 (krevskup, rh). Every type follows the same pattern: Deserialize reads from
 * an XmlReaderEx and Serialize writes the same element order back, Validate reports rule breaches
 * to a ValidationContext, GetActions diffs two versions into DocumentAction lists that
 * ProcessDocumentAction applies by property path, CopyTo and Clone deep-copy through a
 * MappingContext, and ToNode builds a display tree. Setters link each child object back to its
 * container through __Parent and raise change notifications.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Runtime.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;

    using X = System.Xml;
    
    #pragma warning disable CS1591, CS1573, CS0419, CS0105, CS1572, CS0234

    /// <summary>
    /// *uks - obsah bloku urgentní informace - krevní skupina
    /// (namespace urn:cz-mzcr:ns:dasta:ds4:ds_ip, remove {type_}, canonical: {flat_})
    /// 
    /// Urgentní informace o pacientovi - jeho krevní skupina (z dokumentace).
    /// </summary>
    [DataContract(Name="uksType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [obvaRel.Util.Field(Label="*uks - obsah bloku urgentní informace - krevní skupina", Description="Urgentní informace o pacientovi - jeho krevní skupina (z dokumentace).", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:uksType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public class uksType:
        obvaRel.Util.INativeSerializable,
        IValidatable,
        IVersioned<uksType>,
        IVersioned,
        IProcessActions,
        ITree,
        System.ComponentModel.INotifyPropertyChanged,
        System.ICloneable
    {


        #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234

        #region Constructor
        #pragma warning disable CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
        /// <summary>
        /// Default construction runs InitDefaults. Deserialize and Clone use this constructor.
        /// InitDefaults is empty in this class, so the new object starts with every field null
        /// unless a subclass overrides it.
        /// </summary>
        public uksType()
        {
            InitDefaults();
        }

        /// <summary>
        /// Lets a caller skip InitDefaults entirely. GetActions uses false to build a truly empty
        /// baseline, so that no default value is mistaken for data when the baseline is diffed
        /// against a real object.
        /// </summary>
        public uksType(bool initDefaults)
        {
            if(initDefaults)
                InitDefaults();
        }

        /// <summary>
        /// result of XmlSchemaGen.getInitDefaultsCode()
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
        #endregion

        #region Events
#pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
        /// <summary>
        /// Backing delegate for PropertyChanged. The custom add and remove accessors below update
        /// it without a lock, so handlers can be attached from several threads at once.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            // Compare-and-swap loop. It snapshots the current delegate, builds the combined
            // delegate, and installs it only if the field still holds the snapshot. If another
            // thread changed the field in between, CompareExchange returns that newer delegate,
            // the loop retries with it, and no subscription is lost.
            add
            {
                System.ComponentModel.PropertyChangedEventHandler comparand = _propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler value2;
                do
                {
                    value2 = comparand;
                    System.ComponentModel.PropertyChangedEventHandler value3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(value2, value);
                    comparand = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, value3, value2);
                } while (comparand != value2);
            }
            // Mirrors the add accessor, using Delegate.Remove. Removing a handler that was never
            // attached leaves the invocation list unchanged, so the loop ends after one pass.
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler comparand = _propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler value2;
                do
                {
                    value2 = comparand;
                    System.ComponentModel.PropertyChangedEventHandler value3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(value2, value);
                    comparand = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, value3, value2);
                } while (comparand != value2);
            }
        }
        #pragma warning disable CS1591, CS1573, CS0419, CS0105, CS1572, CS0234

        /// <summary>
        /// Notifies listeners if some properties are changed,
        /// used from derived partial classes.
        /// </summary>
        /// <param name="propertyName">optional, defaults to calling property</param>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // An exception thrown by any subscriber is caught and written to Trace, so a failing
            // handler cannot abort the property setter that raised the event.
            try
            {
                // Subscribers are invoked only when at least one handler is attached; otherwise
                // only the tree notification below runs.
                if (_propertyChanged != null)
                    _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }

            // Runs outside the try block, and runs even when no handler is subscribed, so tree
            // listeners hear every change. An exception thrown here propagates to the setter's
            // caller.
            TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region Serialization
        #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
        /// <summary>
        /// Writes only the content of an element that is already open, so the caller must have
        /// written the start tag. The attributes come first because an XmlWriter accepts attributes
        /// only before any child content. The child order _choice_0, autor, dat_du, dat_ak, iid,
        /// uksAny is the order Deserialize checks for, so a written document reads back into the
        /// same fields.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, dat_ab    , "dat_ab"    , "");
            XmlUtil.WriteAttribute(xw, ind_oprav_sd, "ind_oprav_sd", "");
            // The choice is written opaquely, with no wrapper element of its own. Its
            // alternative's elements, such as ks_rh or krevskup, therefore appear directly inside
            // this element. This matches __choiceType_0.Deserialize, which reads no wrapper.
            XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
            XmlUtil.WriteSerializableElement(xw, this.autor          , "autor"          , "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, this.dat_du         , "dat_du"         , "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, this.dat_ak         , "dat_ak"         , "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, this.iid            , "iid"            , "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, this.uksAny         , "uksAny"         , "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }

        /// <summary>
        /// Opens an element named uksType in the block's namespace, writes attributes and children
        /// through Serialize, then closes it. Use it when no enclosing element name is supplied.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("uksType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            Serialize(xw);
            xw.WriteEndElement();
        }
        #pragma warning disable CS1591, CS1573, CS0419, CS0105, CS1572, CS0234

        /// <summary>
        /// The reader must be positioned on this element's start tag. Problems such as unknown
        /// attributes, bad dates or stray child nodes are recorded with xr.AddException instead of
        /// thrown, so a partly valid block still yields an object. The reader is left just past the
        /// element's end tag, or past the empty element.
        /// </summary>
        public static uksType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            var o = new uksType();
            // Scans every attribute. Namespace declarations and xsi attributes are passed over.
            // Any other attribute not in the allowed set is recorded as an
            // UnexpectedAttributeException, and scanning continues with the next attribute.
            if(xr.MoveToFirstAttribute())
            {
                // Keys are formed as namespace plus ":" plus local name. Unqualified attributes
                // have an empty namespace, so dat_ab becomes ":dat_ab". An attribute written
                // foo="1" gives ":foo", which is not in the set and gets reported.
                var allowed = new HashSet<string>() { ":dat_ab", ":ind_oprav_sd" };
                do
                    if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                        xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                        !allowed.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 634 });
                    while(xr.MoveToNextAttribute());
            }

            // Reads by name after the scan, so attribute order in the source does not matter. If
            // ParseDateTime throws, xr.Try records the error with its schema position and dat_ab
            // stays null.
            if(xr.MoveToAttribute("dat_ab", ""))
                xr.Try(() => o.dat_ab = obvaRel.Xsd.TypeParser.ParseDateTime(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 652);
            // Taken as raw text with no check here; ValidateInd_oprav_sd enforces the enumeration
            // and the length later.
            if(xr.MoveToAttribute("ind_oprav_sd", ""))
                xr.Try(() => o.ind_oprav_sd = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 653);
            // Returns the reader from the last attribute to the element itself. IsEmptyElement and
            // Read only give the right answers when positioned on the element.
            xr.MoveToElement();
            // For a self-closing element there are no children to read. The else branch still
            // calls ObjectParsingStart, so every ObjectParsingEnd has a matching start.
            if(!xr.IsEmptyElement)
            {
                //XmlSchemaGen.Core.getCanDeserializeBodyBindings
                var elDepth = xr.Depth;
                // Registers the object before any child is parsed, so nested parsing sees it as
                // the current parent.
                xr.ObjectParsingStart(o);
                // Steps from the start tag onto the first child node, or onto the end tag if the
                // element has no children.
                xr.Read();
                // The children are tried in schema order, each at most once, and each Deserialize
                // moves the reader past what it consumed. Example: with iid appearing before
                // autor, the checks for choice, autor, dat_du and dat_ak fail, iid is read, uksAny
                // fails, and the later autor is left as a stray node. The choice takes null names
                // because it has no wrapper and matches on its alternatives' first elements.
                if(__choiceType_0.CanDeserialize(xr, null, null))
                    o._choice_0 = __choiceType_0.Deserialize(xr);
                if(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.CanDeserialize(xr, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.autor = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.Deserialize(xr);
                if(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.CanDeserialize(xr, "dat_du", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.dat_du = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.Deserialize(xr);
                if(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_ak", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.dat_ak = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
                if(iidType.CanDeserialize(xr, "iid", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.iid = iidType.Deserialize(xr);
                if(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "uksAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.uksAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                // Any node still present before the end tag was out of order or unknown. One
                // UnexpectedNodeException is recorded, then the reader skips forward until it is
                // back at this element's depth, which is its end tag.
                if(xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 634 });
                    while(xr.Read() && xr.Depth != elDepth);
                }
            }
            else
                xr.ObjectParsingStart(o);
            //XmlSchemaGen.Core.getCanDeserializeBody_EndBindings
            xr.Read();
            // The Read just before this moved past the end tag, or past the empty element, leaving
            // the reader on the next sibling for the caller's own checks.
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Matches only on the current node's kind, local name and namespace. Attributes and
        /// content are not examined, so a wrongly built element still matches and its problems
        /// surface in Deserialize.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
        #endregion

        #region Validation
        #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
        /// <summary>
        /// Children are validated first, in element order, then the two attributes, and finally
        /// ctx.Validate sees the whole object. When calledFromDerived is true, both context hooks
        /// are skipped so a subclass can run them around its own checks. Breaches are added to ctx,
        /// never thrown.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if(!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            // The choice receives this element's own path, not an extended one, because it has no
            // element of its own; its violations are reported at this element's path.
            Validate_choice_0(ctx, path);
            // Each named child extends the path with "/" and a Q{namespace}name step. Example:
            // with path "/doc/uks", autor is validated at "/doc/uks/Q{namespace}autor"; with a
            // null path the step stands alone without a leading slash.
            ValidateAutor(ctx, path);
            ValidateDat_du(ctx, path);
            ValidateDat_ak(ctx, path);
            ValidateIid(ctx, path);
            ValidateUksAny(ctx, path);
            // The attributes are checked after the children, so their violations follow the
            // children's violations in the context's list.
            ValidateDat_ab(ctx, path);
            ValidateInd_oprav_sd(ctx, path);


            if(!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Passes anonymous as true, unlike the named children, since the choice is not an element
        /// in the document.
        /// </summary>
        public void Validate_choice_0(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if(_choice_0 != null)
            {
                _choice_0.Validate(ctx, path, true, false, 0);
            }
        }

        public void ValidateAutor(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if(autor != null)
            {
                // Named children pass anonymous as false together with the extended path, so the
                // context can tell element nodes from anonymous ones.
                autor.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor", false, false, 0);
            }
        }

        public void ValidateDat_du(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if(dat_du != null)
            {
                dat_du.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_du", false, false, 0);
            }
        }

        public void ValidateDat_ak(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if(dat_ak != null)
            {
                dat_ak.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_ak", false, false, 0);
            }
        }

        public void ValidateIid(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if(iid != null)
            {
                iid.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}iid", false, false, 0);
            }
        }

        public void ValidateUksAny(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if(uksAny != null)
            {
                uksAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}uksAny", false, false, 0);
            }
        }

        /// <summary>
        /// A set dat_ab adds no violation, and a missing one adds none either, so dat_ab is
        /// optional here. Its date format was already enforced by ParseDateTime during Deserialize.
        /// </summary>
        public void ValidateDat_ab(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if(dat_ab != null)
            {
            }
        }

        /// <summary>
        /// ind_oprav_sd is required: null adds one Required violation. A non-null value is checked
        /// twice, against the seven allowed letters and for an exact length of 1, and both
        /// violations can be added. Example: "n" breaks only the enumeration, because comparison is
        /// case-sensitive; "NE" breaks both; "" breaks both.
        /// </summary>
        public void ValidateInd_oprav_sd(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if(ind_oprav_sd != null)
            {
                {
                    // The same seven letters appear in the Enumeration of the property's Field
                    // attribute, so both places must be kept in step.
                    var allowed = new [] { "N", "E", "S", "U", "Z", "P", "B" };
                    if(!allowed.Contains(this.ind_oprav_sd ?? ""))
                        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ind_oprav_sd]" , "Enumeration", "new []{\"N\", \"E\", \"S\", \"U\", \"Z\", \"P\", \"B\"}", ind_oprav_sd, ind_oprav_sd) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 653 });
                }
                // Count() over a string counts its characters, which here gives the same value as
                // Length.
                if(!(this.ind_oprav_sd.Count() == 1))
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ind_oprav_sd]" , "Length", "1", ind_oprav_sd.Length, ind_oprav_sd) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 653 });
            }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ind_oprav_sd]" , "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 653 });
        }
        #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
        #endregion

        #region Properties
        /// <summary>
        /// Block
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

        /// <summary>
        /// Created on the first read, so callers never get null; there is no setter to replace it.
        /// AccessControlPrev below is a separate instance built the same way.
        /// </summary>
        obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            get
            {
                if(_AccessControl == null)
                    _AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                return _AccessControl;
            }
        }

        obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get
            {
                if(_AccessControlPrev == null)
                    _AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                return _AccessControlPrev;
            }
        }

        /// <summary>
        /// Applies one change addressed by action.Path. The path is matched character by character
        /// through shared prefixes, and a null path is treated as empty, which matches nothing. For
        /// complex children, "delete" clears the field, "set" replaces it with the action's value,
        /// "update" applies the child blocks to the existing object, and any other kind throws. A
        /// path that matches no branch is ignored silently.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            string pp = action.Path ?? "";
            // An exact match on "_choice_0": the length test rejects longer paths that happen to
            // begin the same way.
            if(pp.Length == 9 && pp[0] == '_' && pp[1] == 'c' && pp[2] == 'h' && pp[3] == 'o' && pp[4] == 'i' && pp[5] == 'c' && pp[6] == 'e' && pp[7] == '_' && pp[8] == '0')
            {
                // "update" edits the object already held in _choice_0 in place. Unlike "set", it
                // does not replace the reference, so the parent link and the property-changed
                // event of this class are not involved.
                if(action.ActionKind == "delete")
                    _choice_0 = null;
                else if(action.ActionKind == "set")
                    _choice_0 = UtilIVersioned.GetValue<__choiceType_0>(action);
                else if(action.ActionKind == "update")
                    UtilIVersioned.ApplyChanges<__choiceType_0>(action.ChildBlocks, _choice_0);
                else throw new Exception("Invalid action kind: " + action.ActionKind);
            }
            else if(pp.Length == 5 && pp[0] == 'a' && pp[1] == 'u' && pp[2] == 't' && pp[3] == 'o' && pp[4] == 'r')
            {
                if(action.ActionKind == "delete")
                    autor = null;
                else if(action.ActionKind == "set")
                    autor = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(action);
                else if(action.ActionKind == "update")
                    UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(action.ChildBlocks, autor);
                else throw new Exception("Invalid action kind: " + action.ActionKind);
            }
            else if(pp.Length >= 4 && pp[0] == 'd' && pp[1] == 'a' && pp[2] == 't' && pp[3] == '_')
            {
                if(pp.Length == 6 && pp[4] == 'd' && pp[5] == 'u')
                {
                    if(action.ActionKind == "delete")
                        dat_du = null;
                    else if(action.ActionKind == "set")
                        dat_du = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(action);
                    else if(action.ActionKind == "update")
                        UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(action.ChildBlocks, dat_du);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                }
                else if(pp.Length >= 5 && pp[4] == 'a')
                {
                    if(pp.Length == 6 && pp[5] == 'k')
                    {
                        if(action.ActionKind == "delete")
                            dat_ak = null;
                        else if(action.ActionKind == "set")
                            dat_ak = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
                        else if(action.ActionKind == "update")
                            UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, dat_ak);
                        else throw new Exception("Invalid action kind: " + action.ActionKind);
                    }
                    else if(pp.Length == 6 && pp[5] == 'b')
                    {
                        // The attribute is overwritten from the action's date-time value whatever
                        // its ActionKind, unlike the element branches, which switch on the kind.
                        dat_ab = action.Value._choice_0.DateTimeValue;
                    }
                }
            }
            else if(pp.Length >= 1 && pp[0] == 'i')
            {
                if(pp.Length == 3 && pp[1] == 'i' && pp[2] == 'd')
                {
                    if(action.ActionKind == "delete")
                        iid = null;
                    else if(action.ActionKind == "set")
                        iid = UtilIVersioned.GetValue<iidType>(action);
                    else if(action.ActionKind == "update")
                        UtilIVersioned.ApplyChanges<iidType>(action.ChildBlocks, iid);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                }
                else if(pp.Length == 12 && pp[1] == 'n' && pp[2] == 'd' && pp[3] == '_' && pp[4] == 'o' && pp[5] == 'p' && pp[6] == 'r' && pp[7] == 'a' && pp[8] == 'v' && pp[9] == '_' && pp[10] == 's' && pp[11] == 'd')
                {
                    // As with dat_ab, the string value is taken regardless of ActionKind. Setting
                    // it through the property also raises the ind_oprav_sd_RefResolver change.
                    ind_oprav_sd = action.Value._choice_0.StringValue;
                }
            }
            else if(pp.Length == 6 && pp[0] == 'u' && pp[1] == 'k' && pp[2] == 's' && pp[3] == 'A' && pp[4] == 'n' && pp[5] == 'y')
            {
                if(action.ActionKind == "delete")
                    uksAny = null;
                else if(action.ActionKind == "set")
                    uksAny = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action);
                else if(action.ActionKind == "update")
                    UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, uksAny);
                else throw new Exception("Invalid action kind: " + action.ActionKind);
            }
        }

        /// <summary>
        /// Untyped entry point for the IVersioned interface. A null argument stays null after the
        /// cast and selects the create branch; an object of any other type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (uksType)newVersion);
        }

        /// <summary>
        /// Compares this object, the old version, with newVersion and returns the actions that turn
        /// one into the other, in field order. A null newVersion means this object is new: one
        /// create action is emitted, followed by the diff from an empty object to this one, so
        /// every set field appears as an update.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, uksType newVersion)
        {
            var l = new List<DocumentAction>();
            var oldVersion = this;
            if(newVersion == null)
            {
                // The baseline is built with initDefaults false, so all its fields are null and
                // every value set on this object shows up as a change.
                oldVersion = new uksType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(l, this);
                // The recursive call is given a non-null newVersion, so it takes the else branch
                // and cannot recurse again.
                l.AddRange(oldVersion.GetActions(ctx, newVersion));
            }
            else
            {
                // A complex child is handed to AddObjectUpdate whenever either side holds an
                // object; when both sides are null nothing is emitted. What action, if any,
                // results from the two values is decided inside AddObjectUpdate.
                if(oldVersion._choice_0 != null || newVersion._choice_0 != null)
                    UtilIVersioned.AddObjectUpdate(l, ctx, "_choice_0", oldVersion._choice_0, newVersion._choice_0);
                if(oldVersion.autor != null || newVersion.autor != null)
                    UtilIVersioned.AddObjectUpdate(l, ctx, "autor", oldVersion.autor, newVersion.autor);
                if(oldVersion.dat_du != null || newVersion.dat_du != null)
                    UtilIVersioned.AddObjectUpdate(l, ctx, "dat_du", oldVersion.dat_du, newVersion.dat_du);
                if(oldVersion.dat_ak != null || newVersion.dat_ak != null)
                    UtilIVersioned.AddObjectUpdate(l, ctx, "dat_ak", oldVersion.dat_ak, newVersion.dat_ak);
                if(oldVersion.iid != null || newVersion.iid != null)
                    UtilIVersioned.AddObjectUpdate(l, ctx, "iid", oldVersion.iid, newVersion.iid);
                if(oldVersion.uksAny != null || newVersion.uksAny != null)
                    UtilIVersioned.AddObjectUpdate(l, ctx, "uksAny", oldVersion.uksAny, newVersion.uksAny);
                // Nullable comparison: null against a value counts as a change, and two nulls do
                // not. Two DateTime values compare by ticks alone, so values that differ only in
                // DateTimeKind count as equal and produce no action.
                if(oldVersion.dat_ab != newVersion.dat_ab)
                    UtilIVersioned.AddUpdate(l, "dat_ab", oldVersion.dat_ab, newVersion.dat_ab);
                // String inequality compares contents ordinally, so a change in letter case
                // produces an update.
                if(oldVersion.ind_oprav_sd != newVersion.ind_oprav_sd)
                    UtilIVersioned.AddUpdate(l, "ind_oprav_sd", oldVersion.ind_oprav_sd, newVersion.ind_oprav_sd);
            }
            // The list may be empty when nothing differs. A caller can feed its actions back to
            // ProcessDocumentAction, which resolves the same path names used here.
            return l;
        }

        /// <summary>
        /// __choice_0 - klíč a opakování klíče k.s. nebo název dokumentu a součást dokumentace
        /// </summary>
        protected __choiceType_0 __choice_0;
        [DataMember(Name="_choice_0")]
        [obvaRel.Util.Field(Label="_choice_0", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:uksType:_choice_0", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="_choice_0")]
        public __choiceType_0 _choice_0
        {
            get
            {
                return __choice_0;
            }
            set
            {
                // Reference comparison: assigning the instance already held does nothing and
                // raises no event. A new non-null child gets __Parent pointing here; the replaced
                // child's __Parent is left as it was. The change notification passes "_choice_0"
                // through CallerMemberName.
                if(value != __choice_0)
                {
                    __choice_0 = value;
                    if(value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// _autor
        /// </summary>
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType _autor;
        /// <summary>
        /// autor
        /// ”autor vytvoření” nebo aktualizace údajů ”krevní skupina”
        ///<p>Pokyny</p>: psárna: zadává se klíč z číselníku LEK a adresa bez uzlu posádka (pokud je vyplně, zbytek je povinný); jednotlivec: 1. klíč z číselníku LEK nebo 2. Jméno a titul ošetřujícího lékaře + klíč z jeného váš kód pracoviště 3. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBDH.htm">autorType</a> 
        /// </summary>
        [obvaRel.Util.Field(Label="autor vložení nebo aktualizace údajů ”krevní skupina”", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#autor_pok\">autor - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:uksType:autor", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="autor")]
        [DataMember(Name="autor")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType autor
        {
            get
            {
                return _autor;
            }
            set
            {
                // Same rule as _choice_0: assigning the same reference changes nothing, and a
                // non-null new value is re-parented to this object before listeners are told.
                if(value != _autor)
                {
                    _autor = value;
                    if(value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// _dat_du
        /// </summary>
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType _dat_du;
        /// <summary>
        /// dat_du
        /// datum laboratorního vyšetření, u laboratorního NF nebo datum věrohodného zjištění u případu, kdy k.s. nebyla zjištěna laboratorně
        ///<p>Pokyny</p>: datum laboratorního vyšetření nebo datum věrohodného zjištění přístupné dokumentace z ASD (.. - */dat_prov, ../proj_a_vys/* - *dat) nebo dokumentace pacienta (udaná jim nebo z něho odráží) 
        /// </summary>
        [obvaRel.Util.Field(Label="datum věrohodného zjištění k. s.", Description="pokyny: datum laboratorního vyšetření nebo datum věrohodného zjištění", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:uksType:dat_du", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="dat_du")]
        [DataMember(Name="dat_du")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType dat_du
        {
            get
            {
                return _dat_du;
            }
            set
            {
                // Same parent-linking rule as the other complex children. Assigning null clears
                // the field and still raises the event.
                if(value != _dat_du)
                {
                    _dat_du = value;
                    if(value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// _dat_ak
        /// </summary>
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_ak;
        /// <summary>
        /// dat_ak
        /// datum a čas poslední aktualizace krevní skupiny dokumentace pacienta<p>Pokyny</p>: pro urgentní informaci o krevní skupině obsahuje datum a čas, kdy tato informace byla naposledy ověřena, aktualizována či potvrzena auktorem 
        /// </summary>
        [obvaRel.Util.Field(Label="dat_ak", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:uksType:dat_ak", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="dat_ak")]
        [DataMember(Name="dat_ak")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_ak
        {
            get
            {
                return _dat_ak;
            }
            set
            {
                // Same parent-linking rule; a dat_ak object copied from elsewhere is re-parented
                // here once assigned.
                if(value != _dat_ak)
                {
                    _dat_ak = value;
                    if(value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// _iid
        /// </summary>
        protected iidType _iid;
        /// <summary>
        /// iid
        /// identifikátor dílčího sdělení v IS odesílatele dokumentu
        ///<p>Pokyny</p>: unikátní identifikátor dílčího sdělení z IS odesílatele
        ///<p>Poznámky</p>: SWIFT datové instance, Jdentifkátor tohoto bloku jako počáteční aA smysl: generuje odesílatel + aby se vedle sebe nedostali stejné - odliší dle uzlu
        /// </summary>
        [obvaRel.Util.Field(Label="instance identifikátor", Description="pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:uksType:iid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="iid")]
        [DataMember(Name="iid")]
        public iidType iid
        {
            get
            {
                return _iid;
            }
            set
            {
                // Same parent-linking rule; iid is the only child whose type comes from this
                // block's own namespace rather than the shared type namespace.
                if(value != _iid)
                {
                    _iid = value;
                    if(value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// _uksAny
        /// </summary>
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _uksAny;
        /// <summary>
        /// uksAny
        /// firemní bloky určené pro zasílání výstupních zpráv v rámci jednoho systému
        ///<p>Pokyny</p>: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm">firemní bloky</a> 
        /// </summary>
        [obvaRel.Util.Field(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:uksType:uksAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="uksAny")]
        [System.Xml.Serialization.XmlElement(ElementName="uksAny")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType uksAny
        {
            get
            {
                return _uksAny;
            }
            set
            {
                // Same parent-linking rule as the other complex children.
                if(value != _uksAny)
                {
                    _uksAny = value;
                    if(value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// _dat_ab
        /// </summary>
        protected System.DateTime? _dat_ab;
        /// <summary>
        /// dat_ab
        /// datum a čas změny, aktualizace bloku, tj. aktualizace krevní skupiny<p>Pokyny</p>: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení 
        /// </summary>
        [DataMember(Name="dat_ab")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="dat_ab")]
        [obvaRel.Util.Field(Label="datum a čas aktualizace bloku ”krevní skupina”", Description="pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:uksType:dat_ab", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public System.DateTime? dat_ab
        {
            get
            {
                return _dat_ab;
            }
            set
            {
                var __value = value;
                var comparand = _dat_ab;
                // Raises the event only on a real change. Example: null to null is silent, null to
                // a date fires, and a date replaced by an equal date is silent. A nullable value
                // has no __Parent, so nothing is linked here.
                if(__value.HasValue != comparand.HasValue || (__value.HasValue && __value.GetValueOrDefault() != comparand.GetValueOrDefault()))
                {
                    _dat_ab = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// _ind_oprav_sd
        /// </summary>
        protected string _ind_oprav_sd;
        /// <summary>
        /// ind_oprav_sd
        /// indikace operace opravy - storna - opětovného sdělení (nové zprávy, nové cesty) aktualizace bloku v souboru, tj.aktualizace údajů o krevní skupině<p>Pokyny</p>: volí-li se sdělení aktualizace bloku, musí se mít k dispozici už dříve zaslané sdělení, se stejnými hodnotami: iid, pic, kat_o, valrivia_o, jm_prij, jm_odes, zprac_od, dat_ab, ktg_spr 
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="ind_oprav_sd")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [DataMember(Name="ind_oprav_sd")]
        [obvaRel.Util.Field(Label="indikace opravného sdělení", Enumeration=new [] { "N", "E", "S", "U", "Z", "P", "B" },Length=1, Description="", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:uksType:ind_oprav_sd", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string ind_oprav_sd
        {
            get
            {
                return _ind_oprav_sd;
            }
            set
            {
                // Two notifications are raised: one for this property and one for
                // ind_oprav_sd_RefResolver, whose text is computed from this field and so changes
                // with it.
                if(value != _ind_oprav_sd)
                {
                    _ind_oprav_sd = value;
                    NotifyPropertyChanged();
                    NotifyPropertyChanged("ind_oprav_sd_RefResolver");
                }
            }
        }

        /// <summary>
        /// ind_oprav_sd_RefResolver
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:uksType:ind_oprav_sd_RefResolver")]
        [System.Xml.Serialization.XmlElement(ElementName="ind_oprav_sd_RefResolver")]
        [System.Xml.Serialization.XmlIgnore]
        [DataMember(Name="ind_oprav_sd_RefResolver")]
        public string ind_oprav_sd_RefResolver
        {
            get
            {
                // Only "N", "E" and "S" map to a descriptive text. Any other value, including null
                // and the enumerated letters U, Z, P and B, returns null. The comparisons are
                // case-sensitive, so "n" also gives null. ToNode adds this value as a node in
                // every case.
                if(_ind_oprav_sd == "N")
                    return "nejedná se o opravu";
                else if(_ind_oprav_sd == "E")
                    return "sděluje se opětovně, jedná se o opravu původního chybného sdělení";
                else if(_ind_oprav_sd == "S")
                    return "původní sdělení stornovat! (bez dodání nové hodnoty)";
                else
                    return null;
            }
        }

        /// <summary>
        /// __Parent
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:uksType:__Parent")]
        [DataMember(Name="__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public object __Parent { get; set; }
        #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
        #endregion

        #region Copy
        #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
        /// <summary>
        /// Converts dest to its _uksType form and fills it through the overload below, then returns
        /// the same dest instance typed as uks.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002.uks CopyTo(Dasta4.http___tempuri_org_ds032002.uks dest, MappingContext ctx)
        {
            CopyTo((Dasta4.http___tempuri_org_ds032002._uksType)dest, ctx);

            return dest;
        }

        /// <summary>
        /// Maps this block onto a type from another namespace. autor, dat_du and dat_ak are
        /// converted by their own CopyTo into fresh target objects, dat_ab becomes XML date-time
        /// text, and ind_oprav_sd is copied as is; _choice_0, iid and uksAny are not assigned here.
        /// Any exception is caught and recorded with ctx.AddException, leaving dest with the fields
        /// set before the failure.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002._uksType CopyTo(Dasta4.http___tempuri_org_ds032002._uksType dest, MappingContext ctx)
        {
            try
            {
                if(this.autor != null)
                {
                    dest.autor = this.autor.CopyTo(new Dasta4.http___tempuri_org_ds032002.autor(), ctx);
                }

                if(this.dat_du != null)
                {
                    dest.dat_du = this.dat_du.CopyTo(new Dasta4.http___tempuri_org_ds032002.dat_du(), ctx);
                }

                if(this.dat_ak != null)
                {
                    dest.dat_ak = this.dat_ak.CopyTo(new Dasta4.http___tempuri_org_ds032002.dat_ak(), ctx);
                }

                // Only a set dat_ab is written. When it is null, dest.dat_ab keeps whatever value
                // it already had.
                if(this.dat_ab != null)
                {
                    dest.dat_ab = this.dat_ab.HasValue ? System.Xml.XmlConvert.ToString(this.dat_ab.Value) : null;
                }
                // Assigned unconditionally, so a null ind_oprav_sd overwrites the destination's
                // value with null.
                dest.ind_oprav_sd = this.ind_oprav_sd;
            }
            catch(System.Exception e)
            {
                ctx.AddException(e);
            }

            return dest;
        }

        /// <summary>
        /// Deep copy into another uksType. DestInstances.Add returns false for a dest already
        /// visited in this context, and the method then returns at once; this stops endless
        /// recursion when objects are shared or form a cycle. Attributes are copied first, then
        /// each child into the instance ctx.GetInstance supplies for that source child. A null
        /// child sets the destination field to null, so stale values on dest are cleared.
        /// </summary>
        public uksType CopyTo(uksType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest))
                return dest;

            // The attributes go through the dest property setters, so listeners on dest are
            // notified of changed values.
            CopyToAtomic(dest);

            // Assigning through dest's property sets the copied child's __Parent to dest, so the
            // copy links to its new container rather than to this object.
            if(_choice_0 != null)
                dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(_choice_0), ctx);
            else
                dest._choice_0 = null;

            if(autor != null)
                dest.autor = autor.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(autor), ctx);
            else
                dest.autor = null;

            if(dat_du != null)
                dest.dat_du = dat_du.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(dat_du), ctx);
            else
                dest.dat_du = null;

            if(dat_ak != null)
                dest.dat_ak = dat_ak.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(dat_ak), ctx);
            else
                dest.dat_ak = null;

            if(iid != null)
                dest.iid = iid.CopyTo(ctx.GetInstance<iidType>(iid), ctx);
            else
                dest.iid = null;

            if(uksAny != null)
                dest.uksAny = uksAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(uksAny), ctx);
            else
                dest.uksAny = null;

            // Called after all children are copied, so the context sees a complete destination.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// A new MappingContext per clone means no destination instances are shared with any other
        /// copy operation. The clone starts from the default constructor, so InitDefaults runs
        /// before the copy overwrites fields.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new uksType(), new MappingContext());
        }

        /// <summary>
        /// Copies only atomic properties (i.e. not complex nor lists). Faster then CopyTo.
        /// </summary>
        public uksType CopyToAtomic(uksType dest)
        {
            // Only the two attributes are copied; the child references on dest are left untouched.
            // Because the setters compare values, copying equal values raises no events.
            dest.dat_ab = this.dat_ab;
            dest.ind_oprav_sd = this.ind_oprav_sd;
            return dest;
        }
        #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
        #endregion

        #region Other
#pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
        /// <summary>
        /// Each field is turned into text and empty pieces are dropped before joining with ", ". A
        /// null object plus "" gives "", and so does a choice whose ToString returns null. Example:
        /// with ks_rh "A+" in the choice, ind_oprav_sd "N" and nothing else set, the result is "A+,
        /// N". dat_ab is formatted with the current culture.
        /// </summary>
        public override string ToString()
        {
            var v = new []{
                _choice_0 + "",
                autor + "",
                dat_du + "",
                dat_ak + "",
                iid + "",
                uksAny + "",
                dat_ab + "",
                ind_oprav_sd ?? ""
            };
            return LinqUtil.Join(v.Where(o => o != ""), ", ");
        }

        /// <summary>
        /// Makes a tree representation of self.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
        {
            // Without a supplied context a fresh one is made, so cache hits only happen within
            // this call.
            if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if(_n == null) _n = new obvaRel.Xsd.Node() { Name = "uksType" };
            obvaRel.Xsd.Node cachedNode;
            // If this object was already mapped in ctx, the cached node's children are copied into
            // _n and the method returns. A block referenced twice thus shows the same content
            // without being walked twice.
            if(ctx.TryGetNode(this, out cachedNode)) { _n.AddChildrenFromTypeNode(cachedNode); return _n; }
            // Registering before visiting any child means a child that refers back to this object
            // finds the cache entry rather than recursing forever.
            ctx.AddNode(this, _n); // Must be called exactly once for each key node pair.
            // The attribute nodes come first, then the child elements, then the resolver node,
            // mirroring the property order of the class rather than the XML order.
            if(this.dat_ab != null)
                _n.Add(new obvaRel.Xsd.Node() { Name = "dat_ab", Label = "datum a čas aktualizace bloku ”krevní skupina”", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAU.htm", Description="pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení", Value = "" + this.dat_ab, ValueObj = this.dat_ab, MinOccurs = 0, MaxOccurs = 1});
            if(this.ind_oprav_sd != null)
            {
                var value = this.ind_oprav_sd;
                _n.Add(new obvaRel.Xsd.Node() { Name = "ind_oprav_sd", Label = "indikace opravného sdělení", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAU.htm", Value = value ?? "", ValueObj = value ?? "", MinOccurs = 1, MaxOccurs = 1});
            }
            // Each child fills a node that is already labelled here and shares the same ctx, so a
            // shared child is built once and copied from the cache elsewhere.
            if(this._choice_0 != null)
                _n.Add(this._choice_0.ToNode(new obvaRel.Xsd.Node() { Name = "_choice_0", Label = "_choice_0", ValueObj = this._choice_0, MinOccurs = 0, MaxOccurs = 1}, ctx));
            if(this.autor != null)
                _n.Add(this.autor.ToNode(new obvaRel.Xsd.Node() { Name = "autor", Label = "autor vložení nebo aktualizace údajů ”krevní skupina”", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBDH.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#autor_pok\">autor - pokyny</a>", ValueObj = this.autor, MinOccurs = 0, MaxOccurs = 1}, ctx));
            if(this.dat_du != null)
                _n.Add(this.dat_du.ToNode(new obvaRel.Xsd.Node() { Name = "dat_du", Label = "datum věrohodného zjištění k. s.", Description="pokyny: datum laboratorního vyšetření nebo datum věrohodného zjištění", ValueObj = this.dat_du, MinOccurs = 0, MaxOccurs = 1}, ctx));
            if(this.dat_ak != null)
                _n.Add(this.dat_ak.ToNode(new obvaRel.Xsd.Node() { Name = "dat_ak", Label = "dat_ak", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", ValueObj = this.dat_ak, MinOccurs = 0, MaxOccurs = 1}, ctx));
            if(this.iid != null)
                _n.Add(this.iid.ToNode(new obvaRel.Xsd.Node() { Name = "iid", Label = "instance identifikátor", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAZY.htm", Description="pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", ValueObj = this.iid, MinOccurs = 0, MaxOccurs = 1}, ctx));
            if(this.uksAny != null)
                _n.Add(this.uksAny.ToNode(new obvaRel.Xsd.Node() { Name = "uksAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = this.uksAny, MinOccurs = 0, MaxOccurs = 1}, ctx));
            // Always added, with MinOccurs 1. When the resolver returns null, Value is "" and
            // ValueObj is null.
            _n.Add(new obvaRel.Xsd.Node() { Name = "ind_oprav_sd_RefResolver", Label = "ind_oprav_sd_RefResolver", Value = this.ind_oprav_sd_RefResolver ?? "", ValueObj = this.ind_oprav_sd_RefResolver, MinOccurs = 1, MaxOccurs = 1});
            // Set last, so even a node filled in from a cached entry points to this object.
            _n.ValueObj = this; // In case if this object was fetched from cache.
            return _n;
        }
        #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
        #endregion

        /// <summary>
        /// __choiceType_0
        /// </summary>
        [DataContract(Name="_choice_0", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
        [obvaRel.Util.Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:uksType:_choice_0", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public class __choiceType_0:
            obvaRel.Util.INativeSerializable,
            IValidatable,
            IVersioned<__choiceType_0>,
            IVersioned,
            IProcessActions,
            ITree,
            System.ComponentModel.INotifyPropertyChanged,
            System.ICloneable,
            obvaRel.Xsd.IChoice
        {


            #region Events
#pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
            /// <summary>
            /// Same lock-free subscription scheme as the PropertyChanged event of uksType, kept
            /// separately for the choice object.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                add
                {
                    System.ComponentModel.PropertyChangedEventHandler comparand = _propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler value2;
                    do
                    {
                        value2 = comparand;
                        System.ComponentModel.PropertyChangedEventHandler value3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(value2, value);
                        comparand = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, value3, value2);
                    } while (comparand != value2);
                }
                remove
                {
                    System.ComponentModel.PropertyChangedEventHandler comparand = _propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler value2;
                    do
                    {
                        value2 = comparand;
                        System.ComponentModel.PropertyChangedEventHandler value3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(value2, value);
                        comparand = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, value3, value2);
                    } while (comparand != value2);
                }
            }
            #pragma warning disable CS1591, CS1573, CS0419, CS0105, CS1572, CS0234

            /// <summary>
            /// Notifies listeners if some properties are changed,
            /// used from derived partial classes.
            /// </summary>
            /// <param name="propertyName">optional, defaults to calling property</param>
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
            {
                // Handler failures are written to Trace and swallowed; the tree listener call
                // below still runs.
                try
                {
                    if (_propertyChanged != null)
                        _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
                catch (System.Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine(ex.ToString());
                }

                TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            #endregion

            #region Serialization
            #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
            /// <summary>
            /// The alternatives are written in fixed order without a wrapper, so the active
            /// sequence's elements land directly inside the enclosing uksType element.
            /// </summary>
            public virtual void Serialize(System.Xml.XmlWriter xw)
            {
                XmlUtil.WriteOpaqueSerializableElement(xw, this._sequence_0);
                XmlUtil.WriteOpaqueSerializableElement(xw, this._sequence_1);
            }

            /// <summary>
            /// Opens an element named _choice_0 around the content. Deserialize of this type reads
            /// no such wrapper, so this form is only for writers that want an explicit element.
            /// </summary>
            public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
            {
                xw.WriteStartElement("_choice_0", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                Serialize(xw);
                xw.WriteEndElement();
            }
            #pragma warning disable CS1591, CS1573, CS0419, CS0105, CS1572, CS0234

            /// <summary>
            /// No wrapper element is expected: the reader already sits on the first element of one
            /// alternative. _sequence_0 is tried first, and _sequence_1 only when the first did not
            /// match. Example: positioned on krevskup, the first check fails because it needs
            /// ks_rh, and the second matches. If neither matches, both fields stay null and
            /// Validate later reports NonEmptyChoiceRequired.
            /// </summary>
            public static __choiceType_0 Deserialize(obvaRel.Xsd.XmlReaderEx xr)
            {
                var o = new __choiceType_0();

                // A no-op when the reader is already on an element; it only matters if the caller
                // left the reader on an attribute.
                xr.MoveToElement();
                //XmlSchemaGen.Core.getCanDeserializeBodyBindings
                xr.ObjectParsingStart(o);
                if(__sequenceType_0_d1.CanDeserialize(xr, null, null))
                    o._sequence_0 =  __sequenceType_0_d1.Deserialize(xr);
                // The empty block only marks that the first alternative was found; the else branch
                // runs only when _sequence_0 is still null.
                if(o._sequence_0 != null) {}
                else
                {
                    if(__sequenceType_1_d1.CanDeserialize(xr, null, null))
                        o._sequence_1 =  __sequenceType_1_d1.Deserialize(xr);
                    if(o._sequence_1 != null) {}
                }
                //XmlSchemaGen.Core.getCanDeserializeBody_EndBindings
                xr.ObjectParsingEnd(o);
                return o;
            }

            /// <summary>
            /// The localName and ns arguments are ignored. The result depends only on whether
            /// either alternative's own check accepts the current node, meaning a ks_rh or a
            /// krevskup element in the block's namespace.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
            {
                if((
                    __sequenceType_0_d1.CanDeserialize(xr, null, null) ||
                    __sequenceType_1_d1.CanDeserialize(xr, null, null) ))
                    return true;
                return false;
            }
            #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
            #endregion

            #region Validation
            #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
            /// <summary>
            /// Exactly one alternative is validated: _sequence_0 when set, otherwise _sequence_1.
            /// With both null, a NonEmptyChoiceRequired violation is added at path. If both are
            /// set, only _sequence_0 is checked and the other is ignored here.
            /// </summary>
            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
            {
                if(!calledFromDerived)
                    ctx.OnBeforeValidate(this, path, anonymous);

                // XmlSchemaGen.Core.getValidateCountBindings
                if (_sequence_0 != null)
                {
                    // The alternative gets the choice's path unchanged, so its field paths read as
                    // if they sat directly in the uksType element.
                    _sequence_0.Validate(ctx, path, false, false, 0);
                }
                else if (_sequence_1 != null)
                {
                    _sequence_1.Validate(ctx, path, false, false, 0);
                }
                else
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path ,"NonEmptyChoiceRequired", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 641 });





                if(!calledFromDerived)
                    ctx.Validate(this, path, anonymous);
            }

            /// <summary>
            /// Validates just the first alternative, without the rule that one of the two must be
            /// present.
            /// </summary>
            public void Validate_sequence_0(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
                if(_sequence_0 != null)
                {
                    _sequence_0.Validate(ctx, path, false, false, 0);
                }
            }

            /// <summary>
            /// Validates just the second alternative, again without the non-empty choice rule.
            /// </summary>
            public void Validate_sequence_1(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
                if(_sequence_1 != null)
                {
                    _sequence_1.Validate(ctx, path, false, false, 0);
                }
            }
            #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
            #endregion

            #region Properties
            /// <summary>
            /// Block
            /// </summary>
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

            /// <summary>
            /// Created on the first read and never null afterwards, like the other AccessControl
            /// properties; AccessControlPrev is a separate instance.
            /// </summary>
            obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
            {
                get
                {
                    if(_AccessControl == null)
                        _AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                    return _AccessControl;
                }
            }

            obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
            {
                get
                {
                    if(_AccessControlPrev == null)
                        _AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                    return _AccessControlPrev;
                }
            }

            /// <summary>
            /// Paths start with "_sequence_" (at least 10 characters), then the eleventh character
            /// picks the alternative. Example: "_sequence_1" targets _sequence_1, while
            /// "_sequence_2" or "_sequence_10" match neither branch and are ignored without error.
            /// </summary>
            public void ProcessDocumentAction(DocumentActionType action)
            {
                string pp = action.Path ?? "";
                if(pp.Length >= 10 && pp[0] == '_' && pp[1] == 's' && pp[2] == 'e' && pp[3] == 'q' && pp[4] == 'u' && pp[5] == 'e' && pp[6] == 'n' && pp[7] == 'c' && pp[8] == 'e' && pp[9] == '_')
                {
                    if(pp.Length == 11 && pp[10] == '0')
                    {
                        // The same delete, set and update handling as uksType's complex children.
                        // Setting one alternative here does not clear the other.
                        if(action.ActionKind == "delete")
                            _sequence_0 = null;
                        else if(action.ActionKind == "set")
                            _sequence_0 = UtilIVersioned.GetValue<__sequenceType_0_d1>(action);
                        else if(action.ActionKind == "update")
                            UtilIVersioned.ApplyChanges<__sequenceType_0_d1>(action.ChildBlocks, _sequence_0);
                        else throw new Exception("Invalid action kind: " + action.ActionKind);
                    }
                    else if(pp.Length == 11 && pp[10] == '1')
                    {
                        if(action.ActionKind == "delete")
                            _sequence_1 = null;
                        else if(action.ActionKind == "set")
                            _sequence_1 = UtilIVersioned.GetValue<__sequenceType_1_d1>(action);
                        else if(action.ActionKind == "update")
                            UtilIVersioned.ApplyChanges<__sequenceType_1_d1>(action.ChildBlocks, _sequence_1);
                        else throw new Exception("Invalid action kind: " + action.ActionKind);
                    }
                }
            }

            public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
            {
                return GetActions(ctx, (__choiceType_0)newVersion);
            }

            /// <summary>
            /// Same create-then-diff scheme as uksType.GetActions. The empty baseline comes from
            /// the default constructor, since this type defines no constructor or defaults of its
            /// own.
            /// </summary>
            public List<DocumentAction> GetActions(ActionsContext ctx, __choiceType_0 newVersion)
            {
                var l = new List<DocumentAction>();
                var oldVersion = this;
                if(newVersion == null)
                {
                    oldVersion = new __choiceType_0();
                    newVersion = this;
                    UtilIVersioned.AddCreateAction(l, this);
                    l.AddRange(oldVersion.GetActions(ctx, newVersion));
                }
                else
                {
                    // Each alternative is diffed on its own, so switching from one alternative to
                    // the other yields an entry for each field path.
                    if(oldVersion._sequence_0 != null || newVersion._sequence_0 != null)
                        UtilIVersioned.AddObjectUpdate(l, ctx, "_sequence_0", oldVersion._sequence_0, newVersion._sequence_0);
                    if(oldVersion._sequence_1 != null || newVersion._sequence_1 != null)
                        UtilIVersioned.AddObjectUpdate(l, ctx, "_sequence_1", oldVersion._sequence_1, newVersion._sequence_1);
                }
                return l;
            }

            /// <summary>
            /// __sequence_0 - kód druhu sdělení: krevní skupina
            /// </summary>
            protected __sequenceType_0_d1 __sequence_0;
            [obvaRel.Util.Field(Label="_sequence_0", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:uksType:_choice_0:_sequence_0", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Xml.Serialization.XmlElement(ElementName="_sequence_0")]
            [DataMember(Name="_sequence_0")]
            public __sequenceType_0_d1 _sequence_0
            {
                get
                {
                    return __sequence_0;
                }
                set
                {
                    // Assigning _sequence_0 does not clear _sequence_1, so both can end up set;
                    // Validate, GetValue, ToString and ToNode then all favour _sequence_0.
                    if(value != __sequence_0)
                    {
                        __sequence_0 = value;
                        if(value != null)
                            value.__Parent = this;
                        NotifyPropertyChanged();
                    }
                }
            }

            /// <summary>
            /// __sequence_1 - rok vzniku záznamu(sdělení)
            /// </summary>
            protected __sequenceType_1_d1 __sequence_1;
            [obvaRel.Util.Field(Label="_sequence_1", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:uksType:_choice_0:_sequence_1", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [DataMember(Name="_sequence_1")]
            [System.Xml.Serialization.XmlElement(ElementName="_sequence_1")]
            public __sequenceType_1_d1 _sequence_1
            {
                get
                {
                    return __sequence_1;
                }
                set
                {
                    // Same reference check and parent linking as _sequence_0; the alternatives are
                    // stored independently.
                    if(value != __sequence_1)
                    {
                        __sequence_1 = value;
                        if(value != null)
                            value.__Parent = this;
                        NotifyPropertyChanged();
                    }
                }
            }

            /// <summary>
            /// __Parent
            /// </summary>
            [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
            [DataMember(Name="__Parent")]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            [System.Xml.Serialization.XmlIgnore]
            [obvaRel.Util.Field(Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:uksType:_choice_0:__Parent")]
            public object __Parent { get; set; }
            #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
            #endregion

            #region Copy
            #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
            /// <summary>
            /// Both alternatives are copied independently, so a source with both set yields a
            /// destination with both set. There is no CopyToAtomic call because the choice has no
            /// plain fields.
            /// </summary>
            public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx)
            {
                if (!ctx.DestInstances.Add(dest))
                    return dest;

                if(_sequence_0 != null)
                    dest._sequence_0 = _sequence_0.CopyTo(ctx.GetInstance<__sequenceType_0_d1>(_sequence_0), ctx);
                else
                    dest._sequence_0 = null;

                if(_sequence_1 != null)
                    dest._sequence_1 = _sequence_1.CopyTo(ctx.GetInstance<__sequenceType_1_d1>(_sequence_1), ctx);
                else
                    dest._sequence_1 = null;


                ctx.AfterCopy(this, dest);
                return dest;
            }

            /// <summary>
            /// A fresh context, so the clone shares no destination instances with other copies.
            /// </summary>
            public object Clone()
            {
                return CopyTo(new __choiceType_0(), new MappingContext());
            }


            /// <summary>
            /// Copies only atomic properties (i.e. not complex nor lists). Faster then CopyTo.
            /// </summary>
            public __choiceType_0 CopyToAtomic(__choiceType_0 dest)
            {
                // Nothing to copy: the choice holds only complex alternatives, which CopyTo
                // handles.
                return dest;
            }

            #endregion

            #region Other
#pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
            /// <summary>
            /// Pseudo-access: set/get content of LastChoice-marked sequence
            /// </summary>
            public object GetValue()
            {
                // Returns the active alternative object, preferring _sequence_0, or null when the
                // choice is empty.
                if(_sequence_0 != null)
                    return _sequence_0;
                if(_sequence_1 != null)
                    return _sequence_1;
                return null;
            }

            /// <summary>
            /// Returns null, not "", for an empty choice; uksType.ToString turns that into an empty
            /// piece by concatenating with "".
            /// </summary>
            public override string ToString()
            {
                if(_sequence_0 != null)
                    return _sequence_0.ToString();
                if(_sequence_1 != null)
                    return _sequence_1.ToString();
                return null;
            }

            /// <summary>
            /// Makes a tree representation of self.
            /// </summary>
            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
            {
                // Context and cache handling follow uksType.ToNode. The active alternative fills
                // the same _n, so its fields appear directly under the choice's node with no extra
                // level. The alternative's ToNode registers _n again for itself and overwrites
                // ValueObj with the sequence object, so only an empty choice returns a node
                // pointing at the choice.
                if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
                if(_n == null) _n = new obvaRel.Xsd.Node() { Name = "_choice_0" };
                obvaRel.Xsd.Node cachedNode;
                if(ctx.TryGetNode(this, out cachedNode)) { _n.AddChildrenFromTypeNode(cachedNode); return _n; }
                ctx.AddNode(this, _n); // Must be called exactly once for each key node pair.
                // XmlSchemaGen.Core.getToNodeBindings
                _n.ValueObj = this; // In case if this object was fetched from cache.
                if(this._sequence_0 != null)
                {
                    return this._sequence_0.ToNode(_n, ctx);
                }
                else if(this._sequence_1 != null)
                {
                    return this._sequence_1.ToNode(_n, ctx);
                }


                return _n;
            }
            #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
            #endregion
        
        /// <summary>
        /// __sequence_0
        /// </summary>
        [DataContract(Name="_sequence_0", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
        [obvaRel.Util.Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:uksType:_choice_0:_sequence_0", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public class __sequenceType_0_d1:
            obvaRel.Util.INativeSerializable,
            IValidatable,
            IVersioned<__sequenceType_0_d1>,
            IVersioned,
            IProcessActions,
            ITree,
            System.ComponentModel.INotifyPropertyChanged,
            System.ICloneable
        {


            #region Constructor
            #pragma warning disable CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
            /// <summary>
            /// Runs the empty InitDefaults, so a new instance starts with both strings null.
            /// </summary>
            public __sequenceType_0_d1()
            {
                InitDefaults();
            }

            public __sequenceType_0_d1(bool initDefaults)
            {
                if(initDefaults)
                    InitDefaults();
            }

            /// <summary>
            /// result of XmlSchemaGen.getInitDefaultsCode()
            /// </summary>
            public virtual void InitDefaults()
            {
            }
            #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
            #endregion

            #region Events
#pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
            /// <summary>
            /// Same lock-free subscription scheme as the other types' PropertyChanged events.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                add
                {
                    System.ComponentModel.PropertyChangedEventHandler comparand = _propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler value2;
                    do
                    {
                        value2 = comparand;
                        System.ComponentModel.PropertyChangedEventHandler value3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(value2, value);
                        comparand = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, value3, value2);
                    } while (comparand != value2);
                }
                remove
                {
                    System.ComponentModel.PropertyChangedEventHandler comparand = _propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler value2;
                    do
                    {
                        value2 = comparand;
                        System.ComponentModel.PropertyChangedEventHandler value3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(value2, value);
                        comparand = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, value3, value2);
                    } while (comparand != value2);
                }
            }
            #pragma warning disable CS1591, CS1573, CS0419, CS0105, CS1572, CS0234

            /// <summary>
            /// Notifies listeners if some properties are changed,
            /// used from derived partial classes.
            /// </summary>
            /// <param name="propertyName">optional, defaults to calling property</param>
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
            {
                // Subscriber exceptions go to Trace and do not stop the setter.
                try
                {
                    if (_propertyChanged != null)
                        _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
                catch (System.Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine(ex.ToString());
                }

                TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            #endregion

            #region Serialization
            #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
            /// <summary>
            /// Writes ks_rh then ks_rh_text as simple text elements directly into the current
            /// element, matching the read order in Deserialize.
            /// </summary>
            public virtual void Serialize(System.Xml.XmlWriter xw)
            {
                XmlUtil.WriteElement(xw, this.ks_rh, "ks_rh", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                XmlUtil.WriteElement(xw, this.ks_rh_text, "ks_rh_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            }

            public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
            {
                xw.WriteStartElement("_sequence_0", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                Serialize(xw);
                xw.WriteEndElement();
            }
            #pragma warning disable CS1591, CS1573, CS0419, CS0105, CS1572, CS0234

            /// <summary>
            /// Reads from the current position with no wrapper: ks_rh first, then an optional
            /// ks_rh_text. Each ReadElementContentAsString leaves the reader past the element it
            /// read, so the second check sees the next sibling. A read failure is recorded by
            /// xr.Try with its schema position, and that field stays null.
            /// </summary>
            public static __sequenceType_0_d1 Deserialize(obvaRel.Xsd.XmlReaderEx xr)
            {
                var o = new __sequenceType_0_d1();

                xr.MoveToElement();
                xr.ObjectParsingStart(o);
                if(xr.IsElement("ks_rh", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() => o.ks_rh = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 638);
                if(xr.IsElement("ks_rh_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() => o.ks_rh_text = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 639);
                xr.ObjectParsingEnd(o);
                return o;
            }

            /// <summary>
            /// Keys only on the required first element, ks_rh; a ks_rh_text alone does not make
            /// this alternative match. The localName and ns arguments are ignored.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
            {
                if(xr.IsElement("ks_rh", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    return true;
                return false;
            }
            #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
            #endregion

            #region Validation
            #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
            /// <summary>
            /// Both fields are checked at path plus a Q{namespace}name step. Breaches are added to
            /// ctx, and the context hooks are skipped when calledFromDerived is true.
            /// </summary>
            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
            {
                if(!calledFromDerived)
                    ctx.OnBeforeValidate(this, path, anonymous);

                //GenValidateNode XmlSchemaGen.Core


                ValidateKs_rh(ctx, path);
                ValidateKs_rh_text(ctx, path);

                // XmlSchemaGen.Core.getValidateCountBindings

                if(!calledFromDerived)
                    ctx.Validate(this, path, anonymous);
            }

            /// <summary>
            /// ks_rh is required, and a present value must be 1 to 8 characters long. Example:
            /// "AB+" with 3 characters passes; "" adds MinLength; a 9-character value adds
            /// MaxLength; null adds Required.
            /// </summary>
            public void ValidateKs_rh(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
                if(ks_rh != null)
                {
                    if((this.ks_rh.Count() < 1))
                        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ks_rh" , "MinLength", "1", ks_rh.Length, ks_rh) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 638 });
                    if((this.ks_rh.Count() > 8))
                        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ks_rh" , "MaxLength", "8", ks_rh.Length, ks_rh) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 638 });
                }
                else
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ks_rh" , "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 638 });
            }

            /// <summary>
            /// ks_rh_text is optional, so null adds nothing; a present value must be 1 to 55
            /// characters long, with an empty string breaking MinLength.
            /// </summary>
            public void ValidateKs_rh_text(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
                if(ks_rh_text != null)
                {
                    if((this.ks_rh_text.Count() < 1))
                        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ks_rh_text" , "MinLength", "1", ks_rh_text.Length, ks_rh_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 639 });
                    if((this.ks_rh_text.Count() > 55))
                        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ks_rh_text" , "MaxLength", "55", ks_rh_text.Length, ks_rh_text) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 639 });
                }
            }
            #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
            #endregion

            #region Properties
            /// <summary>
            /// Block
            /// </summary>
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

            /// <summary>
            /// Lazily created on the first read, like the outer types' AccessControl;
            /// AccessControlPrev is its separate twin.
            /// </summary>
            obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
            {
                get
                {
                    if(_AccessControl == null)
                        _AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                    return _AccessControl;
                }
            }

            obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
            {
                get
                {
                    if(_AccessControlPrev == null)
                        _AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                    return _AccessControlPrev;
                }
            }

            /// <summary>
            /// Both fields start with "ks_rh", so that prefix is tested once and the length
            /// decides: exactly 5 characters means ks_rh, exactly 10 with the "_text" tail means
            /// ks_rh_text. The value is taken whatever the ActionKind, and other paths are ignored.
            /// </summary>
            public void ProcessDocumentAction(DocumentActionType action)
            {
                string pp = action.Path ?? "";
                if(pp.Length >= 5 && pp[0] == 'k' && pp[1] == 's' && pp[2] == '_' && pp[3] == 'r' && pp[4] == 'h')
                {
                    if(pp.Length == 5)
                    {
                        this.ks_rh = action.Value._choice_0.StringValue;
                    }
                    else if(pp.Length == 10 && pp[5] == '_' && pp[6] == 't' && pp[7] == 'e' && pp[8] == 'x' && pp[9] == 't')
                    {
                        this.ks_rh_text = action.Value._choice_0.StringValue;
                    }
                }
            }

            public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
            {
                return GetActions(ctx, (__sequenceType_0_d1)newVersion);
            }

            /// <summary>
            /// Same create-then-diff scheme as the outer types; plain string fields produce simple
            /// updates only when their contents differ.
            /// </summary>
            public List<DocumentAction> GetActions(ActionsContext ctx, __sequenceType_0_d1 newVersion)
            {
                var l = new List<DocumentAction>();
                var oldVersion = this;
                if(newVersion == null)
                {
                    oldVersion = new __sequenceType_0_d1();
                    newVersion = this;
                    UtilIVersioned.AddCreateAction(l, this);
                    l.AddRange(oldVersion.GetActions(ctx, newVersion));
                }
                else
                {
                    if(oldVersion.ks_rh != newVersion.ks_rh)
                        UtilIVersioned.AddUpdate(l, "ks_rh", oldVersion.ks_rh, newVersion.ks_rh);
                    if(oldVersion.ks_rh_text != newVersion.ks_rh_text)
                        UtilIVersioned.AddUpdate(l, "ks_rh_text", oldVersion.ks_rh_text, newVersion.ks_rh_text);
                }
                return l;
            }

            /// <summary>
            /// _ks_rh
            /// typ krevní skupiny v ABO systému + Rh(D) systému<p>Pokyny</p>: zadává se klíč z číselníku 1. exaktní zápis dle MTV ”KSAB0” (převoditelné do „PatSum“!) 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#ks_rh_pok">ks_rh - pokyny</a> 3. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#spok02">02</a> <p>Poznámky</p>: CIS/KS, pro zjištění v ABO i Rh systému: 0+, 0-, A+, A-, B+, B-, AB+, AB- až na 0 obdoba CIS/DAMEP, obdoba CIS/DMISp.i., obdoba ISIN – název, definice A – kódovací systémy / 01 - Předávání dat 
            /// </summary>
            protected string _ks_rh;
            [DataMember(Name="ks_rh")]
            [System.ComponentModel.DataAnnotations.MaxLength(8)]
            [obvaRel.Util.Field(Label="krevní skupina v AB0 Rh(D) systému kódem", MinLength=1, MaxLength=8, Description="pokyny: zadává se klíč z číselníku 1. exaktní zápis dle MTV ”KSAB0” (převoditelné do „PatSum“!) 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#ks_rh_pok\">ks_rh - pokyny</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#spok02\">02</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:uksType:_choice_0:_sequence_0:ks_rh", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Xml.Serialization.XmlElement(ElementName="ks_rh")]
            public string ks_rh
            {
                get
                {
                    return _ks_rh;
                }
                set
                {
                    // Raises a second notification for ks_rh_RefResolver, because that lookup is
                    // keyed on this field.
                    if(value != _ks_rh)
                    {
                        _ks_rh = value;
                        NotifyPropertyChanged();
                        NotifyPropertyChanged("ks_rh_RefResolver");
                    }
                }
            }

            /// <summary>
            /// _ks_rh_text
            /// typ krevní skupiny v ABO systému + Rh(D) systému<p>Pokyny</p>: název (n55) z číselníku odpovídající sdělovanému kódu ks_rh<p>Poznámky</p>: textem - muže: AB RhD-, O RhD+ až na 0 RhD+ obdoba CIS/DAMEP, obdoba CIS/DMISp.i., obdoba ISIN – název, definice A – kódovací systémy / 01 - Předávání dat 
            /// </summary>
            protected string _ks_rh_text;
            [System.Xml.Serialization.XmlElement(ElementName="ks_rh_text")]
            [System.ComponentModel.DataAnnotations.MaxLength(55)]
            [obvaRel.Util.Field(Label="krevní skupina v AB0 Rh(D) systému textem", MinLength=1, MaxLength=55, Description="pokyny: název (n55) z číselníku odpovídající sdělovanému kódu ks_rh", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:uksType:_choice_0:_sequence_0:ks_rh_text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [DataMember(Name="ks_rh_text")]
            public string ks_rh_text
            {
                get
                {
                    return _ks_rh_text;
                }
                set
                {
                    if(value != _ks_rh_text)
                    {
                        _ks_rh_text = value;
                        NotifyPropertyChanged();
                    }
                }
            }

            /// <summary>
            /// ks_rh_RefResolver
            /// </summary>
            [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:uksType:_choice_0:_sequence_0:ks_rh_RefResolver")]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            [System.Xml.Serialization.XmlIgnore]
            [System.Xml.Serialization.XmlElement(ElementName="ks_rh_RefResolver")]
            [DataMember(Name="ks_rh_RefResolver")]
            public luksab0VetaType ks_rh_RefResolver
            {
                // Recomputed on every read, with no caching. A null ks_rh gives null without
                // searching; otherwise LinqUtil.GetValue picks from the shared LUKSAB0 list by
                // comparing ks_rh with each row's klic trimmed by StringUtil.TrimOrNull.
                get
                {
                    if (ks_rh == null)return null;
                    return LinqUtil.GetValue(DataProvider.CiselnikDs.LUKSAB0.VETA, ks_rh, x => StringUtil.TrimOrNull(x.klic));
                }
            }

            /// <summary>
            /// ks_rh_ValueSet
            /// </summary>
            [System.Xml.Serialization.XmlElement(ElementName="ks_rh_ValueSet")]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            [System.Xml.Serialization.XmlIgnore]
            [obvaRel.Util.Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:uksType:_choice_0:_sequence_0:ks_rh_ValueSet")]
            [DataMember(Name="ks_rh_ValueSet")]
            public System.ComponentModel.BindingList<luksab0VetaType> ks_rh_ValueSet
            {
                // Exposes the LUKSAB0 rows as the list of choices for ks_rh; ks_rh_text_ValueSet
                // below reads the same source.
                get
                {
                    return DataProvider.CiselnikDs.LUKSAB0.VETA;
                }
            }

            /// <summary>
            /// ks_rh_text_ValueSet
            /// </summary>
            [DataMember(Name="ks_rh_text_ValueSet")]
            [System.Xml.Serialization.XmlElement(ElementName="ks_rh_text_ValueSet")]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            [System.Xml.Serialization.XmlIgnore]
            [obvaRel.Util.Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:uksType:_choice_0:_sequence_0:ks_rh_text_ValueSet")]
            public System.ComponentModel.BindingList<luksab0VetaType> ks_rh_text_ValueSet
            {
                // Reads the same LUKSAB0 list as ks_rh_ValueSet.
                get
                {
                    return DataProvider.CiselnikDs.LUKSAB0.VETA;
                }
            }

            /// <summary>
            /// __Parent
            /// </summary>
            [DataMember(Name="__Parent")]
            [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            [System.Xml.Serialization.XmlIgnore]
            [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:uksType:_choice_0:_sequence_0:__Parent")]
            public object __Parent { get; set; }
            #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
            #endregion

            #region Copy
            #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
            /// <summary>
            /// Only the two strings need copying, so after the visited check the copy is just
            /// CopyToAtomic plus the AfterCopy hook.
            /// </summary>
            public __sequenceType_0_d1 CopyTo(__sequenceType_0_d1 dest, MappingContext ctx)
            {
                if (!ctx.DestInstances.Add(dest))
                    return dest;

                CopyToAtomic(dest);

                ctx.AfterCopy(this, dest);
                return dest;
            }

            public object Clone()
            {
                return CopyTo(new __sequenceType_0_d1(), new MappingContext());
            }


            /// <summary>
            /// Copies only atomic properties (i.e. not complex nor lists). Faster then CopyTo.
            /// </summary>
            public __sequenceType_0_d1 CopyToAtomic(__sequenceType_0_d1 dest)
            {
                // Through the dest setters, so a changed ks_rh on dest also raises its
                // ks_rh_RefResolver notification.
                dest.ks_rh = this.ks_rh;
                dest.ks_rh_text = this.ks_rh_text;
                return dest;
            }

            #endregion

            #region Other
#pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
            /// <summary>
            /// The trailing "" is always filtered out along with any null fields. Example: ks_rh
            /// "A+" and ks_rh_text null give "A+"; both set give "A+, " followed by the text.
            /// </summary>
            public override string ToString()
            {
                var v = new []{
                    this.ks_rh ?? "",
                    this.ks_rh_text ?? "",
                    ""
                };
                return LinqUtil.Join(v.Where(o => o != ""), ", ");
            }

            /// <summary>
            /// Makes a tree representation of self.
            /// </summary>
            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
            {
                // The ks_rh node is always added, even when ks_rh is null, because it is required;
                // "" + null then shows as "". ks_rh_text is added only when set, and the resolver
                // node only when the lookup finds a row, which makes the lookup run twice. The row
                // is cast to ITree, so a row type without that interface would throw
                // InvalidCastException.
                if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
                if(_n == null) _n = new obvaRel.Xsd.Node() { Name = "_sequence_0" };
                obvaRel.Xsd.Node cachedNode;
                if(ctx.TryGetNode(this, out cachedNode)) { _n.AddChildrenFromTypeNode(cachedNode); return _n; }
                ctx.AddNode(this, _n); // Must be called exactly once for each key node pair.
                // GenToNode(XmlSchemaGen.Core)
                _n.Add(new obvaRel.Xsd.Node() { Name = "ks_rh", Label = "krevní skupina v AB0 Rh(D) systému kódem", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAU.htm", Description="pokyny: zadává se klíč z číselníku 1. exaktní zápis dle MTV ”KSAB0” (převoditelné do „PatSum“!) 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#ks_rh_pok\">ks_rh - pokyny</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#spok02\">02</a>", Value = "" + this.ks_rh, ValueObj = this.ks_rh, MinOccurs = 1, MaxOccurs = 1});
                if(this.ks_rh_text != null)
                    _n.Add(new obvaRel.Xsd.Node() { Name = "ks_rh_text", Label = "krevní skupina v AB0 Rh(D) systému textem", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAU.htm", Description="pokyny: název (n55) z číselníku odpovídající sdělovanému kódu ks_rh", Value = "" + this.ks_rh_text, ValueObj = this.ks_rh_text, MinOccurs = 0, MaxOccurs = 1});
                if(ks_rh_RefResolver != null)
                    _n.Add(((ITree)ks_rh_RefResolver).ToNode(new obvaRel.Xsd.Node() { Name = "ks_rh_RefResolver", Label = "ks_rh_RefResolver", ValueObj = this.ks_rh_RefResolver, MinOccurs = 1, MaxOccurs = 1}, ctx));
                _n.ValueObj = this; // In case if this object was fetched from cache.
                return _n;
            }
            #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
            #endregion
        
        }

        /// <summary>
        /// __sequenceType_1_d1
        /// </summary>
        [DataContract(Name="_sequence_1", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
        [obvaRel.Util.Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:uksType:_choice_0:_sequence_1", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public class __sequenceType_1_d1:
            obvaRel.Util.INativeSerializable,
            IValidatable,
            IVersioned<__sequenceType_1_d1>,
            IVersioned,
            IProcessActions,
            ITree,
            System.ComponentModel.INotifyPropertyChanged,
            System.ICloneable
        {


            #region Constructor
            #pragma warning disable CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
            /// <summary>
            /// Runs the empty InitDefaults, so krevskup and rh start null.
            /// </summary>
            public __sequenceType_1_d1()
            {
                InitDefaults();
            }

            public __sequenceType_1_d1(bool initDefaults)
            {
                if(initDefaults)
                    InitDefaults();
            }

            /// <summary>
            /// result of XmlSchemaGen.getInitDefaultsCode()
            /// </summary>
            public virtual void InitDefaults()
            {
            }
            #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
            #endregion

            #region Events
#pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
            /// <summary>
            /// Same lock-free subscription scheme as the other PropertyChanged events in this
            /// block.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
            {
                add
                {
                    System.ComponentModel.PropertyChangedEventHandler comparand = _propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler value2;
                    do
                    {
                        value2 = comparand;
                        System.ComponentModel.PropertyChangedEventHandler value3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(value2, value);
                        comparand = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, value3, value2);
                    } while (comparand != value2);
                }
                remove
                {
                    System.ComponentModel.PropertyChangedEventHandler comparand = _propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler value2;
                    do
                    {
                        value2 = comparand;
                        System.ComponentModel.PropertyChangedEventHandler value3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(value2, value);
                        comparand = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, value3, value2);
                    } while (comparand != value2);
                }
            }
            #pragma warning disable CS1591, CS1573, CS0419, CS0105, CS1572, CS0234

            /// <summary>
            /// Notifies listeners if some properties are changed,
            /// used from derived partial classes.
            /// </summary>
            /// <param name="propertyName">optional, defaults to calling property</param>
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
            {
                // Handler exceptions are traced and swallowed, as in the other types.
                try
                {
                    if (_propertyChanged != null)
                        _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
                catch (System.Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine(ex.ToString());
                }

                TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            #endregion

            #region Serialization
            #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
            public virtual void Serialize(System.Xml.XmlWriter xw)
            {
                // Writes krevskup then rh as text elements directly into the enclosing element, in
                // the order Deserialize expects.
                XmlUtil.WriteElement(xw, this.krevskup, "krevskup", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                XmlUtil.WriteElement(xw, this.rh, "rh", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            }

            public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
            {
                xw.WriteStartElement("_sequence_1", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                Serialize(xw);
                xw.WriteEndElement();
            }
            #pragma warning disable CS1591, CS1573, CS0419, CS0105, CS1572, CS0234

            /// <summary>
            /// Reads krevskup, then an optional rh, from the current position with no wrapper; each
            /// successful read moves the reader past its element. A failed read is recorded by
            /// xr.Try and leaves that field null.
            /// </summary>
            public static __sequenceType_1_d1 Deserialize(obvaRel.Xsd.XmlReaderEx xr)
            {
                var o = new __sequenceType_1_d1();

                xr.MoveToElement();
                xr.ObjectParsingStart(o);
                if(xr.IsElement("krevskup", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() => o.krevskup = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 642);
                if(xr.IsElement("rh", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() => o.rh = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 643);
                xr.ObjectParsingEnd(o);
                return o;
            }

            /// <summary>
            /// Keys only on krevskup, the required first element of this alternative; an rh element
            /// alone is not matched. The arguments are ignored.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
            {
                if(xr.IsElement("krevskup", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    return true;
                return false;
            }
            #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
            #endregion

            #region Validation
            #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
            /// <summary>
            /// Checks krevskup and rh under path plus a Q{namespace}name step, with the same
            /// context-hook rule as the other Validate methods.
            /// </summary>
            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
            {
                if(!calledFromDerived)
                    ctx.OnBeforeValidate(this, path, anonymous);

                //GenValidateNode XmlSchemaGen.Core


                ValidateKrevskup(ctx, path);
                ValidateRh(ctx, path);

                // XmlSchemaGen.Core.getValidateCountBindings

                if(!calledFromDerived)
                    ctx.Validate(this, path, anonymous);
            }

            /// <summary>
            /// krevskup is required and must be 1 to 3 characters long. Example: "A1B" passes at 3;
            /// "AB0x" adds MaxLength; "" adds MinLength; null adds Required.
            /// </summary>
            public void ValidateKrevskup(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
                if(krevskup != null)
                {
                    if((this.krevskup.Count() < 1))
                        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}krevskup" , "MinLength", "1", krevskup.Length, krevskup) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 642 });
                    if((this.krevskup.Count() > 3))
                        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}krevskup" , "MaxLength", "3", krevskup.Length, krevskup) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 642 });
                }
                else
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}krevskup" , "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 642 });
            }

            /// <summary>
            /// rh is optional, but a present value must be exactly one character long. Example: "+"
            /// passes, "+-" and "" each add one Length violation, and null adds nothing.
            /// </summary>
            public void ValidateRh(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
                if(rh != null)
                {
                    if(!(this.rh.Count() == 1))
                        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}rh" , "Length", "1", rh.Length, rh) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 643 });
                }
            }
            #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
            #endregion

            #region Properties
            /// <summary>
            /// Block
            /// </summary>
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

            /// <summary>
            /// Created on the first read and never null afterwards; AccessControlPrev is its
            /// separate counterpart.
            /// </summary>
            obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
            {
                get
                {
                    if(_AccessControl == null)
                        _AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                    return _AccessControl;
                }
            }

            obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
            {
                get
                {
                    if(_AccessControlPrev == null)
                        _AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                    return _AccessControlPrev;
                }
            }

            /// <summary>
            /// Exact matches only: "krevskup" at 8 characters or "rh" at 2. The string value is
            /// applied whatever the ActionKind, and any other path is ignored.
            /// </summary>
            public void ProcessDocumentAction(DocumentActionType action)
            {
                string pp = action.Path ?? "";
                if(pp.Length == 8 && pp[0] == 'k' && pp[1] == 'r' && pp[2] == 'e' && pp[3] == 'v' && pp[4] == 's' && pp[5] == 'k' && pp[6] == 'u' && pp[7] == 'p')
                {
                    this.krevskup = action.Value._choice_0.StringValue;
                }
                else if(pp.Length == 2 && pp[0] == 'r' && pp[1] == 'h')
                {
                    this.rh = action.Value._choice_0.StringValue;
                }
            }

            public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
            {
                return GetActions(ctx, (__sequenceType_1_d1)newVersion);
            }

            /// <summary>
            /// Same create-then-diff scheme as the sibling alternative, comparing krevskup and rh
            /// by string contents.
            /// </summary>
            public List<DocumentAction> GetActions(ActionsContext ctx, __sequenceType_1_d1 newVersion)
            {
                var l = new List<DocumentAction>();
                var oldVersion = this;
                if(newVersion == null)
                {
                    oldVersion = new __sequenceType_1_d1();
                    newVersion = this;
                    UtilIVersioned.AddCreateAction(l, this);
                    l.AddRange(oldVersion.GetActions(ctx, newVersion));
                }
                else
                {
                    if(oldVersion.krevskup != newVersion.krevskup)
                        UtilIVersioned.AddUpdate(l, "krevskup", oldVersion.krevskup, newVersion.krevskup);
                    if(oldVersion.rh != newVersion.rh)
                        UtilIVersioned.AddUpdate(l, "rh", oldVersion.rh, newVersion.rh);
                }
                return l;
            }

            /// <summary>
            /// _krevskup
            /// typ krevní skupiny v ABO systému<p>Pokyny</p>: 1. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#spok01">01</a> 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#spok02">02</a> poznámky: běžný zápis volným textem typu např.: A1B, 0, atd.<p>Poznámky</p>: volný text do 3 znaků, např.: A1B, 0 – to nejde převést do „PankSum“ obdoba CIS/DAMEP, obdoba CIS/DMISp.i., obdoba ISIN – název, definice A – kódovací systémy / 01 - Předávání dat 
            /// </summary>
            protected string _krevskup;
            [obvaRel.Util.Field(Label="krevní skupina", MinLength=1, MaxLength=3, Description="pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#spok01\">01</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#spok02\">02</a> poznámky: běžný zápis volným textem typu např.: A1B, 0, atd.", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:uksType:_choice_0:_sequence_1:krevskup", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [DataMember(Name="krevskup")]
            [System.ComponentModel.DataAnnotations.MaxLength(3)]
            [System.Xml.Serialization.XmlElement(ElementName="krevskup")]
            public string krevskup
            {
                get
                {
                    return _krevskup;
                }
                set
                {
                    if(value != _krevskup)
                    {
                        _krevskup = value;
                        NotifyPropertyChanged();
                    }
                }
            }

            /// <summary>
            /// _rh
            /// typ krevní skupiny v Rh(D) systému<p>Pokyny</p>: 1. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#spok01">01</a> 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#spok02">02</a> poznámky: běžný zápis jednoho znaku + nebo -<p>Poznámky</p>: +, -, p.n. /nulation - jak správně? / obdoba CIS/DAMEP, obdoba CIS/DMISp.i., obdoba ISIN – název, definice A – kódovací systémy / 01 - Předávání dat 
            /// </summary>
            protected string _rh;
            [System.Xml.Serialization.XmlElement(ElementName="rh")]
            [System.ComponentModel.DataAnnotations.MaxLength(1)]
            [obvaRel.Util.Field(Label="rh faktor", Length=1, Description="pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#spok01\">01</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#spok02\">02</a> poznámky: běžný zápis jednoho znaku + nebo -", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:uksType:_choice_0:_sequence_1:rh", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [DataMember(Name="rh")]
            public string rh
            {
                get
                {
                    return _rh;
                }
                // Plain string setter: an equal value is ignored, and a changed value raises one
                // notification, since nothing else depends on rh.
                set
                {
                    if(value != _rh)
                    {
                        _rh = value;
                        NotifyPropertyChanged();
                    }
                }
            }

            /// <summary>
            /// __Parent
            /// </summary>
            [DataMember(Name="__Parent")]
            [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            [System.Xml.Serialization.XmlIgnore]
            [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:uksType:_choice_0:_sequence_1:__Parent")]
            public object __Parent { get; set; }
            #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
            #endregion

            #region Copy
            #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
            /// <summary>
            /// Only the two strings need copying, after the usual visited-instance check and before
            /// the AfterCopy hook.
            /// </summary>
            public __sequenceType_1_d1 CopyTo(__sequenceType_1_d1 dest, MappingContext ctx)
            {
                if (!ctx.DestInstances.Add(dest))
                    return dest;

                CopyToAtomic(dest);

                ctx.AfterCopy(this, dest);
                return dest;
            }

            public object Clone()
            {
                return CopyTo(new __sequenceType_1_d1(), new MappingContext());
            }


            /// <summary>
            /// Copies only atomic properties (i.e. not complex nor lists). Faster then CopyTo.
            /// </summary>
            public __sequenceType_1_d1 CopyToAtomic(__sequenceType_1_d1 dest)
            {
                // Assigned through the dest setters, so dest raises events only for values that
                // actually change.
                dest.krevskup = this.krevskup;
                dest.rh = this.rh;
                return dest;
            }

            #endregion

            #region Other
#pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
            /// <summary>
            /// Null fields and the trailing "" are dropped before joining. Example: krevskup "0"
            /// and rh "+" give "0, +"; krevskup "A1B" with rh null gives "A1B".
            /// </summary>
            public override string ToString()
            {
                var v = new []{
                    this.krevskup ?? "",
                    this.rh ?? "",
                    ""
                };
                return LinqUtil.Join(v.Where(o => o != ""), ", ");
            }

            /// <summary>
            /// Makes a tree representation of self.
            /// </summary>
            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
            {
                // krevskup is always added as a required node, even when null, while rh appears
                // only when set. Unlike the other alternative, there is no resolver node, so the
                // result depends only on these two strings.
                if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
                if(_n == null) _n = new obvaRel.Xsd.Node() { Name = "_sequence_1" };
                obvaRel.Xsd.Node cachedNode;
                if(ctx.TryGetNode(this, out cachedNode)) { _n.AddChildrenFromTypeNode(cachedNode); return _n; }
                ctx.AddNode(this, _n); // Must be called exactly once for each key node pair.
                _n.Add(new obvaRel.Xsd.Node() { Name = "krevskup", Label = "krevní skupina", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAU.htm", Description="pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#spok01\">01</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#spok02\">02</a> poznámky: běžný zápis volným textem typu např.: A1B, 0, atd.", Value = "" + this.krevskup, ValueObj = this.krevskup, MinOccurs = 1, MaxOccurs = 1});
                if(this.rh != null)
                    _n.Add(new obvaRel.Xsd.Node() { Name = "rh", Label = "rh faktor", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAU.htm", Description="pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#spok01\">01</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAU.htm#spok02\">02</a> poznámky: běžný zápis jednoho znaku + nebo -", Value = "" + this.rh, ValueObj = this.rh, MinOccurs = 0, MaxOccurs = 1});
                _n.ValueObj = this; // In case if this object was fetched from cache.
                return _n;
            }
            #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
            #endregion
        
        }
        }
    }
    #pragma warning restore CS1591, CS1573, CS0419, CS0105, CS1572, CS0234
}
