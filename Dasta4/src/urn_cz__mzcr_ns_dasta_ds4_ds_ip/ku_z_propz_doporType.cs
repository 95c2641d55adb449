/*
 * Holds one XML element of the ds_ip namespace and keeps it in step with its XML, validation,
 * change-tracking and tree views. Serialize writes the child elements in a fixed order, and
 * Deserialize reads them back in that same order from an XmlReaderEx, which collects problems
 * through AddException instead of throwing. Validate walks the children and builds
 * Q{namespace}name[index] paths for each one. GetActions compares this instance with a newer one
 * and produces DocumentAction records, and ProcessDocumentAction applies such records back to an
 * instance. The property setters raise change notifications and set __Parent on child objects, so
 * CopyTo, Clone and Deserialize assign through the properties rather than the fields.
 */
#pragma warning disable 1591

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using obvaRel.Util;
    using System.ComponentModel;
    using obvaRel.Xsd;
    using System.Linq;

    /// <summary>
    /// The marker interfaces tie this type into the shared serialization, validation, versioning,
    /// tree and cloning machinery. Each of them is implemented by the members below, and the XML
    /// child order those members follow is the same throughout.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ku_z_propz_doporType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [obvaRel.Util.FieldAttribute(Label="*ku_z_propz_dopor - propouštěcí zpráva - doporučení", Description="Propouštěcí zpráva pacienta - A.2.9 - doporučení (požadované)", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_doporType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    public class ku_z_propz_doporType : INativeSerializable, IValidatable, IVersioned<ku_z_propz_doporType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        /// <summary>
        /// Created on first read by the AccessControl getter. Nothing else in this class assigns
        /// it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        /// <summary>
        /// Created on first read by the AccessControlPrev getter, in the same way as
        /// _AccessControl.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        protected string _pp_nazev;
        
        /// <summary>
        /// Written through the pp_nemstav setter, so that every item gets __Parent and the list
        /// gets its ListChanged handler.
        /// </summary>
        protected System.ComponentModel.BindingList<mknorphaType> _pp_nemstav;
        
        protected string _popis_dopor;
        
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _ppo_dat_od;
        
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _ppo_dat_do;
        
        /// <summary>
        /// This is the only list with an inline initializer. The field initializer runs for both
        /// constructors, so pp_podrob is non-null even after new ku_z_propz_doporType(false).
        /// </summary>
        protected System.ComponentModel.BindingList<string> _pp_podrob = new System.ComponentModel.BindingList<string>();
        
        protected System.ComponentModel.BindingList<pp_aktivitaType> _pp_aktivita;
        
        protected leType _medikace;
        
        /// <summary>
        /// Goes through the property setters, so both object lists get their ListChanged handlers
        /// before any item is added. InitDefaults then supplies the required medikace. Deserialize
        /// and Clone both start from this constructor.
        /// </summary>
        public ku_z_propz_doporType() {
            this.pp_nemstav = new System.ComponentModel.BindingList<mknorphaType>();
            this.pp_aktivita = new System.ComponentModel.BindingList<pp_aktivitaType>();
            this.InitDefaults();
        }

        /// <summary>
        /// With false, pp_nemstav, pp_aktivita and medikace stay null. GetActions relies on this to
        /// get an empty baseline for comparison.
        /// </summary>
        public ku_z_propz_doporType(bool initDefaults) {
            if (initDefaults) this.InitDefaults();
        }
        
        
        /// <summary>
        /// medikace is the one element marked Required. ValidateMedikace reports a Required
        /// violation whenever it is null, so a new instance starts with an empty leType in its
        /// place.
        /// </summary>
        public virtual void InitDefaults() {
            this.medikace = new leType();
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// CallerMemberName fills in the property name, for example "pp_nazev" when called from
        /// that setter. An exception from a handler is written to Trace and swallowed, so the
        /// setter still finishes. NotifyListener receives the same event whether or not a handler
        /// threw.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            try {
                if (this.PropertyChanged != null) this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch(Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only the child elements, not a wrapper. The order here must match the order
        /// Deserialize expects, because Deserialize matches each child only at its own position.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            XmlUtil.WriteElement(xw, this.pp_nazev, "pp_nazev", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            
            INativeSerializable serializable;
            // A null list writes nothing. Otherwise every item becomes its own repeated pp_nemstav
            // element.
            if ((this.pp_nemstav != null)) {
                foreach (mknorphaType item in this.pp_nemstav) {
                    serializable = item;
                    XmlUtil.WriteSerializableElement(xw, serializable, "pp_nemstav", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }

            XmlUtil.WriteElement(xw, this.popis_dopor, "popis_dopor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, this.ppo_dat_od, "ppo_dat_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, this.ppo_dat_do, "ppo_dat_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            
            // Each string becomes a separate pp_podrob element. Two entries produce two sibling
            // elements, not one joined value.
            if ((this.pp_podrob != null)) {
                foreach (string item in this.pp_podrob) {
                    XmlUtil.WriteElement(xw, item, "pp_podrob", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }

            if ((this.pp_aktivita != null)) {
                foreach (pp_aktivitaType item in this.pp_aktivita) {
                    serializable = item;
                    XmlUtil.WriteSerializableElement(xw, serializable, "pp_aktivita", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }

            XmlUtil.WriteSerializableElement(xw, this.medikace, "medikace", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        /// <summary>
        /// Adds the start and end tags named after the type around the children written by
        /// Serialize.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("ku_z_propz_doporType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to be on this element's start tag, and leaves it past the end tag.
        /// Unexpected attributes and nodes are recorded on the reader, and parsing goes on with
        /// what could be read.
        /// </summary>
        public static ku_z_propz_doporType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            ku_z_propz_doporType o = new ku_z_propz_doporType();
            // Namespace declarations and XML Schema instance attributes are let through. Any other
            // attribute in the first position is recorded as UnexpectedAttributeException.
            if (xr.MoveToFirstAttribute()) {if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2831 });}
            // Returns the reader from the attribute to the element, so that IsEmptyElement and
            // Depth refer to the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Saved so that, after unexpected content, the skip loop can read forward to this
                // element's own end tag.
                int xmlDepthInitial_ = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps from the start tag onto the first child node.
                xr.Read();
                // Every optional child is tested once, at its own place in the order. A child that
                // arrives out of order is not matched and is handled by the unexpected-node check
                // at the end.
                if (xr.IsElement("pp_nazev", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && (!xr.SkipNill())) {
                    xr.Try(() => { o.pp_nazev = xr.ReadElementContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2833);
                }
                // Collects consecutive pp_nemstav elements into a new list. Three in a row give
                // three items, and one that comes after popis_dopor is not collected. Assigning
                // the list through the setter sets __Parent on each item and attaches the handler,
                // replacing the empty list from the constructor.
                var nemstavList = new System.ComponentModel.BindingList<mknorphaType>();
                while (mknorphaType.CanDeserialize(xr, "pp_nemstav", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    nemstavList.Add(mknorphaType.Deserialize(xr));
                }
                o.pp_nemstav = nemstavList;

                // Read only when it directly follows any pp_nazev and pp_nemstav elements.
                if (xr.IsElement("popis_dopor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && (!xr.SkipNill())) {
                    xr.Try(() => { o.popis_dopor = xr.ReadElementContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2835);
                }
                // The two date children each occur at most once, with od before do. When absent
                // they stay null.
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "ppo_dat_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.ppo_dat_od = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "ppo_dat_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.ppo_dat_do = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
                // Collects consecutive pp_podrob elements as plain strings, in document order.
                var podrobList = new System.ComponentModel.BindingList<string>();
                while (xr.IsElement("pp_podrob", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && (!xr.SkipNill())) {
                    podrobList.Add(xr.ReadElementContentAsString());
                }
                o.pp_podrob = podrobList.ToBindingList();
                // Gathered into a new list like pp_nemstav and assigned through the setter, so the
                // items get __Parent.
                var aktivitaList = new System.ComponentModel.BindingList<pp_aktivitaType>();
                while (pp_aktivitaType.CanDeserialize(xr, "pp_aktivita", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    aktivitaList.Add(pp_aktivitaType.Deserialize(xr));
                }
                o.pp_aktivita = aktivitaList;

                // When the element is absent, o keeps the empty leType created by InitDefaults. In
                // that case ValidateMedikace sees a non-null value and reports no Required
                // violation.
                if (leType.CanDeserialize(xr, "medikace", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.medikace = leType.Deserialize(xr);
                // When the reader is not at this element's end tag after the last known child, the
                // remaining content is unexpected. It is recorded, and the reader moves forward
                // until the depth returns to the starting depth, that is, to the closing tag.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2831 });
                while (xr.Read() && xr.Depth != xmlDepthInitial_) {} }
            }
            else xr.ObjectParsingStart(o);
            // Consumes the end tag or the empty element, so the caller's next CanDeserialize test
            // sees the following sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Parent readers use this in their loops to decide whether the current node starts another
        /// element of this type. It matches only on namespace, local name and element node type,
        /// and it does not move the reader.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName &&
    xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        
        /// <summary>
        /// Validates the children in element order and passes path down so that violations are
        /// located. When calledFromDerived is true, OnBeforeValidate and ctx.Validate are skipped,
        /// so that a derived type calling this method can do the bracketing itself.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidatePp_nazev(ctx, path);
            this.ValidatePp_nemstav(ctx, path);
            this.ValidatePopis_dopor(ctx, path);
            this.ValidatePpo_dat_od(ctx, path);
            this.ValidatePpo_dat_do(ctx, path);
            this.ValidatePp_podrob(ctx, path);
            this.ValidatePp_aktivita(ctx, path);
            this.ValidateMedikace(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        
        public void ValidatePp_nazev(ValidationContext ctx, string path = null) {
            if ((this.pp_nazev != null)) {
            }
        }
        
        /// <summary>
        /// Gives each item its own path with a 1-based position, while passing the 0-based index.
        /// With path "x", the second item is validated at
        /// "x/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pp_nemstav[2]" with index 1. A null path gives no
        /// leading slash. Null and empty lists are skipped.
        /// </summary>
        public void ValidatePp_nemstav(ValidationContext ctx, string path = null) {
            if ((this.pp_nemstav != null)) {
                if ((this.pp_nemstav.Count() > 0)) {
                    int index = 0;
                    foreach (IValidatable item in this.pp_nemstav) {
                        item.Validate(ctx, string.Concat(((path == null) ? "" : (path + "/")), "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pp_nemstav[", (index + 1), "]"), false, false, index);
                        index = (index + 1);
                    }
                }
            }
        }
        
        public void ValidatePopis_dopor(ValidationContext ctx, string path = null) {
            if ((this.popis_dopor != null)) {
            }
        }
        
        /// <summary>
        /// A null date is allowed and produces no violation. A present one is validated under its
        /// element name, without a position index.
        /// </summary>
        public void ValidatePpo_dat_od(ValidationContext ctx, string path = null) {
            if ((this.ppo_dat_od != null)) {
                this.ppo_dat_od.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ppo_dat_od", false, false, 0);
            }
        }
        
        /// <summary>
        /// Works the same way as ValidatePpo_dat_od, for the end date.
        /// </summary>
        public void ValidatePpo_dat_do(ValidationContext ctx, string path = null) {
            if ((this.ppo_dat_do != null)) {
                this.ppo_dat_do.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ppo_dat_do", false, false, 0);
            }
        }
        
        public void ValidatePp_podrob(ValidationContext ctx, string path = null) {
            if ((this.pp_podrob != null)) {
                if ((this.pp_podrob.Count() > 0)) {
                    int index = 0;
                    foreach (string item in this.pp_podrob) {
                        index = (index + 1);
                    }
                }
            }
        }
        
        /// <summary>
        /// Numbers each activity the same way as ValidatePp_nemstav, 1-based in the path and
        /// 0-based in index.
        /// </summary>
        public void ValidatePp_aktivita(ValidationContext ctx, string path = null) {
            if ((this.pp_aktivita != null)) {
                if ((this.pp_aktivita.Count() > 0)) {
                    int index = 0;
                    foreach (IValidatable item in this.pp_aktivita) {
                        item.Validate(ctx, string.Concat(((path == null) ? "" : (path + "/")), "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pp_aktivita[", (index + 1), "]"), false, false, index);
                        index = (index + 1);
                    }
                }
            }
        }
        
        /// <summary>
        /// medikace is the required child. A null value adds a Required SchemaViolation at this
        /// element's path, and a present value is validated recursively.
        /// </summary>
        public void ValidateMedikace(ValidationContext ctx, string path = null) {
            if ((this.medikace != null)) {
                this.medikace.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}medikace", false, false, 0);
            }
            else ctx.AddViolation(new SchemaViolation(path + "/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}medikace", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2840 });
        }

        /// <summary>
        /// Kept out of XML serialization and out of mapping. Only callers of this class read or
        /// write it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get;set;}        
        
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Never returns null. The first read creates and stores an empty AccessControl, and
            // later reads return the same instance.
            get {
                return this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // Created lazily in the same way as AccessControl and kept as a separate instance.
            get {
                return this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        /// <summary>
        /// Chooses the target field by matching action.Path against the exact element names one
        /// character at a time, checking length at each branch. For example, "ppo_dat_od" starts
        /// with 'p','p', then takes the 'o' branch, matches "_dat_", then "od". A path that matches
        /// no field, including "pp_podrob", leaves the instance unchanged.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            var path_523a1 = (action.Path ?? "");
            if (path_523a1.Length >= 1 && path_523a1[0] == 'p') {
                if (path_523a1.Length >= 2 && path_523a1[1] == 'p') {
                    if (path_523a1.Length >= 3 && path_523a1[2] == '_') {
                        if (path_523a1.Length >= 4 && path_523a1[3] == 'n') {
                            // The string elements ignore ActionKind and take the new text from
                            // action.Value.
                            if (path_523a1.Length == 8 && path_523a1[4] == 'a' && path_523a1[5] == 'z' && path_523a1[6] == 'e' && path_523a1[7] == 'v') {
                                this.pp_nazev = action.Value._choice_0.StringValue;
                            }
                            else if (path_523a1.Length == 10 && path_523a1[4] == 'e' && path_523a1[5] == 'm' && path_523a1[6] == 's' && path_523a1[7] == 't' && path_523a1[8] == 'a' && path_523a1[9] == 'v') {
                                // For pp_nemstav, insert appends the action's values and delete
                                // removes the item whose key matches. Items are keyed by kod, with
                                // a null kod read as "", which is the same key GetActions uses.
                                // Other action kinds do nothing here.
                                if (action.ActionKind == "insert") {
                                    this.pp_nemstav.AddRange(action.GetValues<mknorphaType>());
                                }
                                else if (action.ActionKind == "update") {
                                    // Update applies the child blocks through UtilIVersioned to the
                                    // item of this list found by the action's key.
                                    UtilIVersioned.ApplyChanges<mknorphaType>(action.ChildBlocks, this.pp_nemstav.GetValue(action.Key, x => x.kod ?? ""));
                                }
                                else if (action.ActionKind == "delete") {
                                    // The item is looked up by the same kod key, with null read as
                                    // "", before it is removed.
                                    var item = this.pp_nemstav.GetValue(action.Key, x => x.kod ?? "");
                                    this.pp_nemstav.Remove(item);
                                }
                            }
            
                        }
                        else {
                            if (path_523a1.Length == 9 && path_523a1[3] == 'p' && path_523a1[4] == 'o' && path_523a1[5] == 'd' && path_523a1[6] == 'r' && path_523a1[7] == 'o' && path_523a1[8] == 'b') {
                            }
                            else if (path_523a1.Length == 11 && path_523a1[3] == 'a' && path_523a1[4] == 'k' && path_523a1[5] == 't' && path_523a1[6] == 'i' && path_523a1[7] == 'v' && path_523a1[8] == 'i' && path_523a1[9] == 't' && path_523a1[10] == 'a') {
                                // Insert appends the new activities, and their parent is set by
                                // the ListChanged handler.
                                if (action.ActionKind == "insert") {
                                    this.pp_aktivita.AddRange(action.GetValues<pp_aktivitaType>());
                                }
                                else if (action.ActionKind == "delete") {
                                    // Activities have no key, so delete finds the item by content.
                                    // An item matches when diffing it against the previous value
                                    // produces no actions. Single throws when no item matches or
                                    // when more than one does, for example with two identical
                                    // activities.
                                    var val = (pp_aktivitaType)action.PrevValue._choice_0.AnyValue[0];
                                    var item = this.pp_aktivita.Single(o => o.GetActions(new ActionsContext(), val).Count() == 0);
                                    this.pp_aktivita.Remove(item);
                                }
            
                            }
                        }
            
                    }
                    else if (path_523a1.Length >= 8 && path_523a1[2] == 'o' && path_523a1[3] == '_' && path_523a1[4] == 'd' && path_523a1[5] == 'a' && path_523a1[6] == 't' && path_523a1[7] == '_') {
                        if (path_523a1.Length == 10 && path_523a1[8] == 'o' && path_523a1[9] == 'd') {
                            // Every single-object child follows the same rules. Delete sets it to
                            // null, set replaces it, and update applies the child blocks to the
                            // existing object in place. Any other kind throws.
                            if (action.ActionKind == "delete") this.ppo_dat_od = null;
                            else if (action.ActionKind == "set") this.ppo_dat_od =
    action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
                            else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.ppo_dat_od);
                            else throw new Exception("Invalid action kind: " + action.ActionKind);
            
                        }
                        else if (path_523a1.Length == 10 && path_523a1[8] == 'd' && path_523a1[9] == 'o') {
                            if (action.ActionKind == "delete") this.ppo_dat_do = null;
                            else if (action.ActionKind == "set") this.ppo_dat_do =
    action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
                            else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.ppo_dat_do);
                            else throw new Exception("Invalid action kind: " + action.ActionKind);
            
                        }
            
                    }
            
                }
                else if (path_523a1.Length == 11 && path_523a1[1] == 'o' && path_523a1[2] == 'p' && path_523a1[3] == 'i' && path_523a1[4] == 's' && path_523a1[5] == '_' && path_523a1[6] == 'd' && path_523a1[7] == 'o' && path_523a1[8] == 'p' && path_523a1[9] == 'o' && path_523a1[10] == 'r') {
                    // Reached when the path starts with 'p','o' and spells out popis_dopor
                    // exactly. Like pp_nazev, it is set whatever the action kind.
                    this.popis_dopor = action.Value._choice_0.StringValue;
                }
            
            }
            else if (path_523a1.Length == 8 && path_523a1[0] == 'm' && path_523a1[1] == 'e' && path_523a1[2] == 'd' && path_523a1[3] == 'i' && path_523a1[4] == 'k' && path_523a1[5] == 'a' && path_523a1[6] == 'c' && path_523a1[7] == 'e') {
                // Uses the same delete, set and update rules as the dates. After a delete,
                // medikace is null and Validate reports it as Required.
                if (action.ActionKind == "delete") this.medikace = null;
                else if (action.ActionKind == "set") this.medikace = action.GetValue<leType>();
                else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<leType>(action.ChildBlocks, this.medikace);
                else throw new Exception("Invalid action kind: " + action.ActionKind);
            
            }
        }        
        
        /// <summary>
        /// Entry point through the untyped interface. An object of another type throws
        /// InvalidCastException, and null is passed on as null, which selects the creation path.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, (ku_z_propz_doporType)newVersion);
        }
        
        /// <summary>
        /// This instance is the previous version and the argument is the new one. Comparing them in
        /// that order gives the actions that turn this instance into the argument, as
        /// ProcessDocumentAction applies them.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ku_z_propz_doporType newVersion) {
            var result = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var prevVersion = this;
            // With no new version, the result is a create action for this instance, followed by a
            // diff from an empty baseline to this instance. Every populated field then shows up as
            // an addition. For example, a set pp_nazev becomes an update from null to its value.
            if (newVersion == null) {
                // Passing false skips InitDefaults and leaves the object lists null, so the
                // baseline holds no content of its own.
                prevVersion = new ku_z_propz_doporType(false);
                // Keeps medikace null in the baseline, so a medikace on this instance is reported
                // as newly added.
                prevVersion.medikace = null;
                newVersion = this;
                result.AddCreateAction(this);
                result.AddRange(prevVersion.GetActions(ctx, newVersion));
                return result;
            }
            
            // String != compares by value. Two separate strings with the same text produce no
            // update.
            if (prevVersion.pp_nazev != newVersion.pp_nazev) result.AddUpdate("pp_nazev", prevVersion.pp_nazev, newVersion.pp_nazev);
            // Pairs the items by kod, with null read as "", which is the key ProcessDocumentAction
            // uses for update and delete.
            result.AddObjectCollectionUpdate<mknorphaType, string>(ctx, "pp_nemstav", prevVersion.pp_nemstav, newVersion.pp_nemstav, x => x.kod ?? "");
            if (prevVersion.popis_dopor != newVersion.popis_dopor) result.AddUpdate("popis_dopor", prevVersion.popis_dopor, newVersion.popis_dopor);
            // Runs only when at least one side has a date. When both are null, nothing is emitted.
            if (prevVersion.ppo_dat_od != null || newVersion.ppo_dat_od != null) result.AddObjectUpdate(ctx, "ppo_dat_od", prevVersion.ppo_dat_od, newVersion.ppo_dat_od);
            if (prevVersion.ppo_dat_do != null || newVersion.ppo_dat_do != null) result.AddObjectUpdate(ctx, "ppo_dat_do", prevVersion.ppo_dat_do, newVersion.ppo_dat_do);
            // Activities are compared without a key. This matches the content-based lookup on
            // delete in ProcessDocumentAction.
            result.AddObjectCollectionUpdate<pp_aktivitaType>(ctx, "pp_aktivita", prevVersion.pp_aktivita, newVersion.pp_aktivita);
            // Emitted whenever either version has a medikace, including a removal when only the
            // previous one does.
            if (prevVersion.medikace != null || newVersion.medikace != null) result.AddObjectUpdate(ctx, "medikace", prevVersion.medikace, newVersion.medikace);
            return result;
        }
        [System.Runtime.Serialization.DataMemberAttribute(Name = "pp_nazev")]
        [obvaRel.Util.FieldAttribute(Label="název plánu péče A.2.9.1.1", Description="Zadání prostým volným textem či výběr z definovaných šablon. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_doporType:pp_nazev", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="pp_nazev")]
        public string pp_nazev {
            get {
                return this._pp_nazev;
            }
            set {
                // Compared by value, so setting the same text again raises no notification.
                if ((value != this._pp_nazev)) {
                    this._pp_nazev = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="onemocnění či stavy, na které se plán vztahuje A.2.9.1.2", Description="Datový blok mknorpha. MKN-10 Orphacode SNOMED CT (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_doporType:pp_nemstav", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="pp_nemstav")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="pp_nemstav")]
        public System.ComponentModel.BindingList<mknorphaType> pp_nemstav {
            get {
                return this._pp_nemstav;
            }
            set {
                // The lists are compared by reference. A new list has each of its existing items
                // given this instance as __Parent, and then gets a handler that does the same for
                // later additions and forwards every list change to NotifyListener. Assigning null
                // only raises the notification.
                if ((value != this._pp_nemstav)) {
                    this._pp_nemstav = value;
                    if (value != null) {
                        foreach (var o in value) {
                            o.__Parent = this;
                        }
                        // The handler captures value, the list assigned in this call, so
                        // value[e.NewIndex] is read from that list.
                        this.pp_nemstav.ListChanged += (sender, e) => {
                            if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("pp_nemstav"));
                        };
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "popis_dopor")]
        [obvaRel.Util.FieldAttribute(Label="popis doporučení A.2.9.1.3", Description="Popis typu a povahy plánu péče. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_doporType:popis_dopor", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="popis_dopor")]
        public string popis_dopor {
            get {
                return this._popis_dopor;
            }
            set {
                if ((value != this._popis_dopor)) {
                    this._popis_dopor = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="období plánu péče od A.2.9.1.4", Description="Datový blok dat_xx. Období, ve kterém by měl být plán péče realizován - údaj od. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_doporType:ppo_dat_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ppo_dat_od")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ppo_dat_od")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType ppo_dat_od {
            get {
                return this._ppo_dat_od;
            }
            set {
                // Compared by reference. A non-null date is given this instance as its parent
                // before the notification is raised.
                if ((value != this._ppo_dat_od)) {
                    this._ppo_dat_od = value;
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="období plánu péče do A.2.9.1.4", Description="Datový blok dat_xx. Období, ve kterém by měl být plán péče realizován - údaj do. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_doporType:ppo_dat_do", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ppo_dat_do")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ppo_dat_do")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType ppo_dat_do {
            get {
                return this._ppo_dat_do;
            }
            set {
                if ((value != this._ppo_dat_do)) {
                    this._ppo_dat_do = value;
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="další podrobnosti plánu A.2.9.1.5", Description="Zadá lékař, nebo vybere z definovaných šablon. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_doporType:pp_podrob", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="pp_podrob")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="pp_podrob")]
        public System.ComponentModel.BindingList<string> pp_podrob {
            get {
                return this._pp_podrob;
            }
            set {
                // The list is replaced by reference. No ListChanged handler is attached, so adding
                // or removing strings in place raises no notification from this class.
                if ((value != this._pp_podrob)) {
                    this._pp_podrob = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="pp_aktivita")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="pp_aktivita")]
        [obvaRel.Util.FieldAttribute(Label="aktivita A.2.9.1.6", Description="Jednotlivé aktivity plánu, opakuje se pro každou z aktivit. (požadované)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_doporType:pp_aktivita", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public System.ComponentModel.BindingList<pp_aktivitaType> pp_aktivita {
            get {
                return this._pp_aktivita;
            }
            set {
                // Works like the pp_nemstav setter. Items get __Parent, and later additions are
                // re-parented by the ListChanged handler.
                if ((value != this._pp_aktivita)) {
                    this._pp_aktivita = value;
                    if (value != null) {
                        foreach (var o in value) {
                            o.__Parent = this;
                        }
                        this.pp_aktivita.ListChanged += (sender, e) => {
                            if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("pp_aktivita"));
                        };
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="medikace")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="medikace")]
        [obvaRel.Util.FieldAttribute(Label="souhrn medikace po propuštění A.2.9.2", Description="Datový blok le (dat_ab se nevyplňuje). Souhrnná informace o medikaci, doporučené na období po propuštění, s vyznačením, zda se jedná o medikaci změněnou či nově zahájenou. Přehled je oproti dosavadním zvyklostem doplněn o medikaci ukončenou. Pokyny: Viz TAB 1 (níže). (povinné)", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_doporType:medikace", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public leType medikace {
            get {
                return this._medikace;
            }
            set {
                // medikace is the required element. Setting null here passes without complaint,
                // and it shows up only as a Required violation during Validate.
                if ((value != this._medikace)) {
                    this._medikace = value;
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Points to the object that last assigned this instance through one of its setters. It is
        /// marked XmlIgnore, so it does not appear in XML output.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
        [XmlElement(ElementName = "__Parent")]
        [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_doporType:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlIgnore]
        public object __Parent { get; set; }

        /// <summary>
        /// Guards against repeat copies: if dest is already in DestInstances, it is returned
        /// unchanged, which stops shared or cyclic references from being copied twice. Strings and
        /// pp_podrob go through CopyToAtomic, and child objects are copied into instances that
        /// ctx.GetInstance supplies for each source.
        /// </summary>
        public ku_z_propz_doporType CopyTo(ku_z_propz_doporType dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest;
            this.CopyToAtomic(dest);
            // When the source list is null or empty, the destination list is left as it is. After
            // Clone this means the empty list created by the constructor.
            if ((this.pp_nemstav != null && this.pp_nemstav.Any())) dest.pp_nemstav = this.pp_nemstav.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType>(o), ctx)).ToBindingList();
            // A source without a date sets the destination date to null, so that an existing value
            // on dest is not kept.
            if (this.ppo_dat_od != null) dest.ppo_dat_od = this.ppo_dat_od.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.ppo_dat_od), ctx); else dest.ppo_dat_od = null;
            if (this.ppo_dat_do != null) dest.ppo_dat_do = this.ppo_dat_do.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.ppo_dat_do), ctx); else dest.ppo_dat_do = null;
            if ((this.pp_aktivita != null && this.pp_aktivita.Any())) dest.pp_aktivita = this.pp_aktivita.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pp_aktivitaType>(o), ctx)).ToBindingList();
            // A null medikace on the source also clears the default leType that dest got from its
            // constructor.
            if (this.medikace != null) dest.medikace = this.medikace.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType>(this.medikace), ctx); else dest.medikace = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Builds a new instance with a new MappingContext. The copy therefore shares no mapping
        /// state with any earlier copy.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new ku_z_propz_doporType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the values that need no mapping. pp_podrob gets a new list, so adding to one
        /// copy's list does not change the other's, while the strings themselves are shared.
        /// </summary>
        public ku_z_propz_doporType CopyToAtomic(ku_z_propz_doporType dest) {
            dest.pp_nazev = this.pp_nazev;
            dest.popis_dopor = this.popis_dopor;
            dest.pp_podrob = this.pp_podrob.Select(o => o).ToBindingList();
            return dest;
        }
        
        /// <summary>
        /// Builds one part per child in element order. Lists are joined with ", " and empty parts
        /// are dropped before the final join, so unset fields leave no empty entries between
        /// commas.
        /// </summary>
        public override string ToString() {
            var s = new string[]{
                this.pp_nazev??"",
                this.pp_nemstav == null ? "" : this.pp_nemstav.Select(o => o?.ToString()??"").Join(", "),
                this.popis_dopor??"",
                this.ppo_dat_od?.ToString()??"",
                this.ppo_dat_do?.ToString()??"",
                this.pp_podrob == null ? "" : this.pp_podrob.Select(o => o??"").Join(", "),
                this.pp_aktivita == null ? "" : this.pp_aktivita.Select(o => o?.ToString()??"").Join(", "),
                this.medikace?.ToString()??"",
            };
            return s.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// ctx maps objects to nodes already built. An object reached a second time copies its
        /// children from the existing node instead of walking its children again. The node is
        /// registered before its children are added, so a cycle back to this instance ends at that
        /// check.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "ku_z_propz_doporType" };
            if (ctx.TryGetNode(this, out Node n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            ctx.AddNode(this, _n);
            if (this.pp_nazev != null) _n.Add(new Node { Name = "pp_nazev", Label = "název plánu péče A.2.9.1.1", DocUrl = "https:\u002f\u002fwww.dastacr.cz\u002fdasta\u002fhypertext\u002fMZBEX.htm", Description = "Zadání prostým volným textem či výběr z definovaných šablon. (požadované)", Value = this.pp_nazev??"", ValueObj = this.pp_nazev, MinOccurs = 0, MaxOccurs = 1 });
            if (this.pp_nemstav != null) {
                // Each item becomes a node with a 0-based Index. OfType<ITree> leaves out null
                // entries.
                var nemstavIndex = 0; foreach (var nemstavItem in this.pp_nemstav.OfType<ITree>()) { var item = nemstavItem; 
                _n.Add(item.ToNode(new Node { Name = "pp_nemstav", Label = "onemocnění či stavy, na které se plán vztahuje A.2.9.1.2", DocUrl = "https:\u002f\u002fwww.dastacr.cz\u002fdasta\u002fhypertext\u002fMZBEY.htm", Description = "Datový blok mknorpha. MKN-10 Orphacode SNOMED CT (požadované)", ValueObj = item, Index = nemstavIndex, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                nemstavIndex++; }
            }
            if (this.popis_dopor != null) _n.Add(new Node { Name = "popis_dopor", Label = "popis doporučení A.2.9.1.3", DocUrl = "https:\u002f\u002fwww.dastacr.cz\u002fdasta\u002fhypertext\u002fMZBEX.htm", Description = "Popis typu a povahy plánu péče. (požadované)", Value = this.popis_dopor??"", ValueObj = this.popis_dopor, MinOccurs = 0, MaxOccurs = 1 });
            if (this.ppo_dat_od != null) _n.Add((this.ppo_dat_od as ITree).ToNode(new Node { Name = "ppo_dat_od", Label = "období plánu péče od A.2.9.1.4", DocUrl = "https:\u002f\u002fwww.dastacr.cz\u002fdasta\u002fhypertext\u002fDSACW.htm", Description = "Datový blok dat_xx. Období, ve kterém by měl být plán péče realizován - údaj od. (požadované)", ValueObj = this.ppo_dat_od, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (this.ppo_dat_do != null) _n.Add((this.ppo_dat_do as ITree).ToNode(new Node { Name = "ppo_dat_do", Label = "období plánu péče do A.2.9.1.4", DocUrl = "https:\u002f\u002fwww.dastacr.cz\u002fdasta\u002fhypertext\u002fDSACW.htm", Description = "Datový blok dat_xx. Období, ve kterém by měl být plán péče realizován - údaj do. (požadované)", ValueObj = this.ppo_dat_do, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            // All strings go into a single node, with the value joined by ", ". The node is added
            // only when the list has entries.
            if (this.pp_podrob != null && this.pp_podrob.Any()) _n.Add(new Node { Name = "pp_podrob", Label = "další podrobnosti plánu A.2.9.1.5", DocUrl = "https:\u002f\u002fwww.dastacr.cz\u002fdasta\u002fhypertext\u002fMZBEX.htm", Description = "Zadá lékař, nebo vybere z definovaných šablon. (požadované)", Value = (this.pp_podrob == null ? "" : this.pp_podrob.Select(o => o??"").Join(", "))??"", ValueObj = (this.pp_podrob == null ? "" : this.pp_podrob.Select(o => o??"").Join(", ")), MinOccurs = 0, MaxOccurs = int.MaxValue });
            if (this.pp_aktivita != null) {
                var aktivitaIndex = 0; foreach (var aktivitaItem in this.pp_aktivita.OfType<ITree>()) { var item = aktivitaItem; 
                _n.Add(item.ToNode(new Node { Name = "pp_aktivita", Label = "aktivita A.2.9.1.6", DocUrl = "https:\u002f\u002fwww.dastacr.cz\u002fdasta\u002fhypertext\u002fMZBFE.htm", Description = "Jednotlivé aktivity plánu, opakuje se pro každou z aktivit. (požadované)", ValueObj = item, Index = aktivitaIndex, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                aktivitaIndex++; }
            }
            // MinOccurs is 1 only for medikace, which matches its Required flag. The other
            // children use 0.
            if (this.medikace != null) _n.Add((this.medikace as ITree).ToNode(new Node { Name = "medikace", Label = "souhrn medikace po propuštění A.2.9.2", DocUrl = "https:\u002f\u002fwww.dastacr.cz\u002fdasta\u002fhypertext\u002fDSABD.htm", Description = "Datový blok le (dat_ab se nevyplňuje). Souhrnná informace o medikaci, doporučené na období po propuštění, s vyznačením, zda se jedná o medikaci změněnou či nově zahájenou. Přehled je oproti dosavadním zvyklostem doplněn o medikaci ukončenou. Pokyny: Viz TAB 1 (níže). (povinné)", ValueObj = this.medikace, MinOccurs = 1, MaxOccurs = 1 }, ctx));
            // Set last, so the root node refers to this instance after all child nodes are in
            // place.
            _n.ValueObj = this;
            return _n;
        }
    }
}
#pragma warning restore 1591
