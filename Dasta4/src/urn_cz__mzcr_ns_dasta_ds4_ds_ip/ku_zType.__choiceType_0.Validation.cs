/*
 * Holds one branch of the ku_zType choice: seven optional slots, two of which are BindingList
 * collections, and exactly the first non-null one is treated as the chosen value by GetValue and
 * ToString. Every setter links the assigned child back through __Parent and raises a property
 * change, and list setters also hook ListChanged so that later additions are linked and reported.
 * ProcessDocumentAction applies one edit, addressed by slot name, to an existing instance.
 * GetActions goes the other way and diffs this instance against a newer one into a list of such
 * edits. CopyTo and Clone deep-copy through a shared MappingContext, and the Validate methods
 * forward validation to each child with an XPath-like location string.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using obvaRel.Util;


    public partial class ku_zType : INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ku_zType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree {
        public partial class __choiceType_0 : INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ku_zType.__choiceType_0>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, obvaRel.Xsd.IChoice {
            /// <summary>
            /// Validates every element of the ku_z_pat_n list and does nothing when the list is
            /// null or empty. Each child receives a path made of the caller's path, a slash, the
            /// namespace-qualified element name and a 1-based index. The zero-based position is
            /// passed separately as the last argument. For example, with path "r" the second item
            /// is validated at "r/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_pat_n[2]" with index 1. A
            /// null path produces no leading slash.
            /// </summary>
            public void ValidateKu_z_pat_n(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.ku_z_pat_n != null)) {
                    if ((System.Linq.Enumerable.Count(this.ku_z_pat_n) > 0)) {
                        // The counter runs alongside the foreach because BindingList enumeration
                        // gives no position. Index 0 becomes "[1]" in the path string.
                        int item_idx = 0;
                        foreach (obvaRel.Xsd.IValidatable item in this.ku_z_pat_n) {
                            item.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                            + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_pat_n[" 
                                            + ((item_idx + 1) + "]"))), false, false, item_idx);
                            item_idx = (item_idx + 1);
                        }
                    }
                }
            }
            /// <summary>
            /// Single-valued slot, so the path gets no index suffix and the position argument is
            /// always 0. Nothing is reported when ku_z_soupis is null, which matches its
            /// Optional=true field metadata.
            /// </summary>
            public void ValidateKu_z_soupis(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.ku_z_soupis != null)) {
                    this.ku_z_soupis.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                    + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_soupis"), false, false, 0);
                }
            }
            /// <summary>
            /// The sequence is a grouping with no element name of its own, so its members are
            /// validated under the caller's path unchanged instead of under an added "_sequence_0"
            /// segment.
            /// </summary>
            public void Validate_sequence_0(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this._sequence_0 != null)) {
                    this._sequence_0.Validate(ctx, path, false, false, 0);
                }
            }
            /// <summary>
            /// Same pattern as ku_z_soupis: when the slot is set, the child is validated at the
            /// parent path plus its qualified element name, with position 0.
            /// </summary>
            public void ValidateKu_z_patsumsest(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.ku_z_patsumsest != null)) {
                    this.ku_z_patsumsest.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                    + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_patsumsest"), false, false, 0);
                }
            }
            /// <summary>
            /// Validates ku_z_propz at the parent path plus its qualified element name. A null slot
            /// is skipped without any report.
            /// </summary>
            public void ValidateKu_z_propz(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.ku_z_propz != null)) {
                    this.ku_z_propz.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                    + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_z_propz"), false, false, 0);
                }
            }

            /// <summary>
            /// Backing store for Block, which is a plain pass-through with no notification and no
            /// parent linking. Both the field and the property are left out of XML serialization
            /// and out of the NotMapped persistence mapping.
            /// </summary>
            private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
            [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            [System.Xml.Serialization.XmlIgnore()]
            public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
            {
                get
                {
                    return this._block;
                }
                set
                {
                    this._block = value;
                }
            }

            [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            [System.Xml.Serialization.XmlIgnore()]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
            {
                // Created lazily on first read and then kept, so this getter never returns null
                // and two reads return the same instance. There is no setter, so callers change
                // the returned object rather than replace it.
                get
                {
                    return (this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
                }
            }

            [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            [System.Xml.Serialization.XmlIgnore()]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
            {
                // Lazily created in the same way as AccessControl but stored separately, so
                // changes made to one never show up in the other.
                get
                {
                    return (this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
                }
            }

#pragma warning disable 1591

            /// <summary>
            /// Applies one edit to this instance, with action.Path naming the slot and
            /// action.ActionKind naming the operation. The path is matched character by character
            /// against the seven slot names and must match exactly, including length. A path that
            /// matches no slot is ignored without error. Single-valued slots accept "delete" (clear
            /// to null), "set" (replace with the value taken from the action) and "update" (apply
            /// ChildBlocks to the existing object in place). Any other kind on those slots throws.
            /// </summary>
            public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
                // A null path is treated as empty, so it falls through every length check and the
                // action is ignored rather than failing on a null dereference.
                string xq1q = (action.Path ?? "");
                // The shared "ku_z_" prefix is tested once here, and the branches below only look
                // at characters from index 5 on. Only "_sequence_0" lives outside this prefix.
                if (((((((xq1q.Length >= 5) 
                            && (xq1q[0] == 'k')) 
                            && (xq1q[1] == 'u')) 
                            && (xq1q[2] == '_')) 
                            && (xq1q[3] == 'z')) 
                            && (xq1q[4] == '_'))) {
                    // Length 8 with "rdg" at indexes 5 to 7 selects exactly "ku_z_rdg". A longer
                    // name starting the same way does not match.
                    if (((((xq1q.Length == 8) 
                                && (xq1q[5] == 'r')) 
                                && (xq1q[6] == 'd')) 
                                && (xq1q[7] == 'g'))) {
                        if ((action.ActionKind == "delete")) {
                            this.ku_z_rdg = null;
                        }
                        else if ((action.ActionKind == "set")) {
                            this.ku_z_rdg = obvaRel.Xsd.UtilIVersioned.GetValue<ku_z_rdgType>(action);
                        }
                        else if ((action.ActionKind == "update")) {
                            // "update" changes the current ku_z_rdg object in place, so the slot
                            // must already be set. It does not create an object when the slot is
                            // null.
                            obvaRel.Xsd.UtilIVersioned.ApplyChanges<ku_z_rdgType>(action.ChildBlocks, this.ku_z_rdg);
                        }
                        else {
                            throw new System.Exception("Invalid action kind: " + action.ActionKind);
                        }
                    }
                    else if (((((xq1q.Length == 8) 
                                && (xq1q[5] == 'l')) 
                                && (xq1q[6] == 'a')) 
                                && (xq1q[7] == 'b'))) {
                        if ((action.ActionKind == "insert")) {
                            // The list is created on first insert and assigned through the
                            // property setter, so the ListChanged hook is attached before AddRange
                            // runs. Because of that, the inserted items get their __Parent set.
                            if ((this.ku_z_lab == null)) {
                                this.ku_z_lab = new System.ComponentModel.BindingList<ku_z_labType>();
                            }
                            this.ku_z_lab.AddRange(obvaRel.Xsd.UtilIVersioned.GetValues<ku_z_labType>(action));
                        }
                        else if ((action.ActionKind == "update")) {
                            // The target item is found by key, comparing action.Key with
                            // klic_nclp, and a null klic_nclp counts as the empty string. The
                            // changes are then applied to that item in place.
                            obvaRel.Xsd.UtilIVersioned.ApplyChanges<ku_z_labType>(action.ChildBlocks, this.ku_z_lab.GetValue(action.Key, (x) => (x.klic_nclp ?? "")));
                        }
                        else if ((action.ActionKind == "delete")) {
                            // Delete uses the same key lookup as update and then removes the found
                            // object from the list.
                            ku_z_labType item = this.ku_z_lab.GetValue(action.Key, (x) => (x.klic_nclp ?? ""));
                            this.ku_z_lab.Remove(item);
                        }
                    }
                    else if (((xq1q.Length >= 6) 
                                && (xq1q[5] == 'p'))) {
                        if ((((xq1q.Length >= 8) 
                                    && (xq1q[6] == 'a')) 
                                    && (xq1q[7] == 't'))) {
                            if ((((xq1q.Length == 10) 
                                        && (xq1q[8] == '_')) 
                                        && (xq1q[9] == 'n'))) {
                                // ku_z_pat_n has no key, so it supports only insert and delete,
                                // and other kinds are ignored here.
                                if ((action.ActionKind == "insert")) {
                                    if ((this.ku_z_pat_n == null)) {
                                        this.ku_z_pat_n = new System.ComponentModel.BindingList<ku_z_pat_nType>();
                                    }
                                    this.ku_z_pat_n.AddRange(obvaRel.Xsd.UtilIVersioned.GetValues<ku_z_pat_nType>(action));
                                }
                                else if ((action.ActionKind == "delete")) {
                                    {
                                        // Items are found by value, not by key. The item to delete
                                        // is the one equal to the first entry of the action's
                                        // previous value. Enumerable.Single throws if no item, or
                                        // more than one item, compares equal, so duplicates in the
                                        // list make this delete fail.
                                        ku_z_pat_nType itemToRemove = System.Linq.Enumerable.Single(this.ku_z_pat_n, ((System.Func<ku_z_pat_nType, bool>)((x) => 
                                                  obvaRel.Xsd.UtilIVersioned.AreEqual(
                                                      x,
                                                      ((ku_z_pat_nType)(action.PrevValue._choice_0.AnyValue[0])))
                                        )));
                                        this.ku_z_pat_n.Remove(itemToRemove);
                                    }
                                }
                            }
                            else if ((((((((((xq1q.Length == 15) 
                                        && (xq1q[8] == 's')) 
                                        && (xq1q[9] == 'u')) 
                                        && (xq1q[10] == 'm')) 
                                        && (xq1q[11] == 's')) 
                                        && (xq1q[12] == 'e')) 
                                        && (xq1q[13] == 's')) 
                                        && (xq1q[14] == 't')))) {
                                if ((action.ActionKind == "delete")) {
                                    this.ku_z_patsumsest = null;
                                }
                                else if ((action.ActionKind == "set")) {
                                    this.ku_z_patsumsest = obvaRel.Xsd.UtilIVersioned.GetValue<ku_z_patsumsestType>(action);
                                }
                                else if ((action.ActionKind == "update")) {
                                    obvaRel.Xsd.UtilIVersioned.ApplyChanges<ku_z_patsumsestType>(action.ChildBlocks, this.ku_z_patsumsest);
                                }
                                else {
                                    throw new System.Exception("Invalid action kind: " + action.ActionKind);
                                }
                            }
                        }
                        else if ((((((xq1q.Length == 10) 
                                    && (xq1q[6] == 'r')) 
                                    && (xq1q[7] == 'o')) 
                                    && (xq1q[8] == 'p')) 
                                    && (xq1q[9] == 'z'))) {
                            if ((action.ActionKind == "delete")) {
                                this.ku_z_propz = null;
                            }
                            else if ((action.ActionKind == "set")) {
                                this.ku_z_propz = obvaRel.Xsd.UtilIVersioned.GetValue<ku_z_propzType>(action);
                            }
                            else if ((action.ActionKind == "update")) {
                                obvaRel.Xsd.UtilIVersioned.ApplyChanges<ku_z_propzType>(action.ChildBlocks, this.ku_z_propz);
                            }
                            else {
                                throw new System.Exception("Invalid action kind: " + action.ActionKind);
                            }
                        }
                    }
                    else if ((((((((xq1q.Length == 11) 
                                && (xq1q[5] == 's')) 
                                && (xq1q[6] == 'o')) 
                                && (xq1q[7] == 'u')) 
                                && (xq1q[8] == 'p')) 
                                && (xq1q[9] == 'i')) 
                                && (xq1q[10] == 's'))) {
                        if ((action.ActionKind == "delete")) {
                            this.ku_z_soupis = null;
                        }
                        else if ((action.ActionKind == "set")) {
                            this.ku_z_soupis = obvaRel.Xsd.UtilIVersioned.GetValue<ku_z_soupisType>(action);
                        }
                        else if ((action.ActionKind == "update")) {
                            obvaRel.Xsd.UtilIVersioned.ApplyChanges<ku_z_soupisType>(action.ChildBlocks, this.ku_z_soupis);
                        }
                        else {
                            throw new System.Exception("Invalid action kind: " + action.ActionKind);
                        }
                    }
                }
                else if (((((((((((((xq1q.Length == 11) 
                            && (xq1q[0] == '_')) 
                            && (xq1q[1] == 's')) 
                            && (xq1q[2] == 'e')) 
                            && (xq1q[3] == 'q')) 
                            && (xq1q[4] == 'u')) 
                            && (xq1q[5] == 'e')) 
                            && (xq1q[6] == 'n')) 
                            && (xq1q[7] == 'c')) 
                            && (xq1q[8] == 'e')) 
                            && (xq1q[9] == '_')) 
                            && (xq1q[10] == '0'))) {
                    if ((action.ActionKind == "delete")) {
                        this._sequence_0 = null;
                    }
                    else if ((action.ActionKind == "set")) {
                        this._sequence_0 = obvaRel.Xsd.UtilIVersioned.GetValue<__sequenceType_0_d1>(action);
                    }
                    else if ((action.ActionKind == "update")) {
                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<__sequenceType_0_d1>(action.ChildBlocks, this._sequence_0);
                    }
                    else {
                        throw new System.Exception("Invalid action kind: " + action.ActionKind);
                    }
                }
            }

            /// <summary>
            /// Untyped entry point. It casts newVersion to this class, so an argument of another
            /// type throws InvalidCastException, while null passes through to the creation case
            /// below.
            /// </summary>
            public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
                return this.GetActions(ctx, ((__choiceType_0)(newVersion)));
            }

            /// <summary>
            /// Builds the edits that turn this instance into newVersion. Single-valued slots are
            /// compared only when at least one side is non-null. The two lists are always handed to
            /// the collection diff, which is keyed by klic_nclp for ku_z_lab and unkeyed for
            /// ku_z_pat_n. Slots are visited in a fixed order, so the resulting actions come out in
            /// that order.
            /// </summary>
            public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, __choiceType_0 newVersion) {
                System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> result = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
                __choiceType_0 thisObj = this;
                // A null newVersion means this instance is being created. The method emits a
                // create action and then diffs a fresh empty instance against this one, so every
                // non-null slot produces its own action. For example, if only ku_z_soupis is set,
                // the result is the create action followed by whatever AddObjectUpdate yields for
                // ku_z_soupis going from null to the current value.
                if ((newVersion == null)) {
                    thisObj = new ku_zType.__choiceType_0();
                    newVersion = this;
                    obvaRel.Xsd.UtilIVersioned.AddCreateAction(result, this);
                    result.AddRange(thisObj.GetActions(ctx, newVersion));
                    return result;
                }
                // Skipping the call when both sides are null means that unchanged empty slots add
                // nothing to the result.
                if (((thisObj.ku_z_rdg != null) 
                            || (newVersion.ku_z_rdg != null))) {
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<ku_z_rdgType>(result, ctx, "ku_z_rdg", thisObj.ku_z_rdg, newVersion.ku_z_rdg);
                }
                // The key selector must match the one ProcessDocumentAction uses for ku_z_lab
                // updates and deletes, with klic_nclp and null read as the empty string. Otherwise
                // the actions produced here would not find their items when applied.
                obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<ku_z_labType, string>(result, ctx, "ku_z_lab", thisObj.ku_z_lab, newVersion.ku_z_lab, (x) => (x.klic_nclp ?? ""));
                // No key selector is given, which matches the by-value delete in
                // ProcessDocumentAction for ku_z_pat_n.
                obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<ku_z_pat_nType>(result, ctx, "ku_z_pat_n", thisObj.ku_z_pat_n, newVersion.ku_z_pat_n);
                if (((thisObj.ku_z_soupis != null) 
                            || (newVersion.ku_z_soupis != null))) {
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<ku_z_soupisType>(result, ctx, "ku_z_soupis", thisObj.ku_z_soupis, newVersion.ku_z_soupis);
                }
                if (((thisObj._sequence_0 != null) 
                            || (newVersion._sequence_0 != null))) {
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<__sequenceType_0_d1>(result, ctx, "_sequence_0", thisObj._sequence_0, newVersion._sequence_0);
                }
                if (((thisObj.ku_z_patsumsest != null) 
                            || (newVersion.ku_z_patsumsest != null))) {
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<ku_z_patsumsestType>(result, ctx, "ku_z_patsumsest", thisObj.ku_z_patsumsest, newVersion.ku_z_patsumsest);
                }
                if (((thisObj.ku_z_propz != null) 
                            || (newVersion.ku_z_propz != null))) {
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<ku_z_propzType>(result, ctx, "ku_z_propz", thisObj.ku_z_propz, newVersion.ku_z_propz);
                }
                return result;
            }

#pragma warning restore 1591

            /// <summary>
            /// blok pro k. u. RDG
            /// 
            /// podmínky a pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#specpodm">speciální bloky -
            /// podmínky</a>
            /// </summary>
            [Field(Label="blok pro k. u. RDG", Description="podmínky a pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#specpodm\">" +
                    "speciální bloky - podmínky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:_choice_0:ku_z_rdg", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="ku_z_rdg")]
            [System.Xml.Serialization.XmlElement(ElementName="ku_z_rdg")]
            public ku_z_rdgType ku_z_rdg {
                get {
                    return this._ku_z_rdg;
                }
                set {
                    // A reference-equal assignment returns early, so reassigning the same object
                    // raises no change notification.
                    if ((value == this._ku_z_rdg)) {
                        return;
                    }
                    this._ku_z_rdg = value;
                    // Links the new child back to this choice so tree navigation can walk upward.
                    // The previous child's __Parent is left as it was.
                    if ((value != null)) value.__Parent = this;
                    this.NotifyPropertyChanged("ku_z_rdg");
                }
            }

            /// <summary>
            /// blok pro k. u. LAB (laboratoř)
            /// 
            /// podmínky a pokyny: 
            /// 
            /// <list type="number"><item><description>viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#specpodm">speciální bloky -
            ///   podmínky</a></description></item><item><description>Slouží pro formalizované sdělení všech
            /// lab. výsledků uvedených v elementu text</description></item><item><description>může být volán opakovaně</description></item></list>
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="ku_z_lab")]
            [Field(Label="blok pro k. u. LAB (laboratoř)", Description="podmínky a pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#specpodm\">" +
                    "speciální bloky - podmínky</a> 2. Slouží pro formalizované sdělení všech lab" +
                    ". výsledků uvedených v elementu text 3. může být volán opakovaně", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:_choice_0:ku_z_lab", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Xml.Serialization.XmlElement(ElementName="ku_z_lab")]
            public System.ComponentModel.BindingList<ku_z_labType> ku_z_lab {
                get {
                    return this._ku_z_lab;
                }
                set {
                    // Reassigning the same list returns before the handler is subscribed again, so
                    // assigning the same list twice cannot attach a second ListChanged handler to
                    // it.
                    if ((value == this._ku_z_lab)) {
                        return;
                    }
                    this._ku_z_lab = value;
                    if ((value != null)) {
                        // Items already in the assigned list are adopted here, because the
                        // ListChanged hook below only sees additions made after this point.
                        foreach (ku_z_labType i in value) {
                            i.__Parent = this;
                        }
                        // The handler sets __Parent on each newly added non-null item. For every
                        // kind of list change, including removals and resets, it also forwards a
                        // "ku_z_lab" property change up the tree. It reads the list through the
                        // captured value, which is the same list the handler is attached to.
                        this.ku_z_lab.ListChanged += (sender, e) => {
                            if ((((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null)))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("ku_z_lab"));
                        };
                    }
                    this.NotifyPropertyChanged("ku_z_lab");
                }
            }

            /// <summary>
            /// blok pro k. u. PAT.HISTOLOG a
            /// PAT.CYTOLOG
            /// 
            /// podmínky a pokyny: 
            /// 
            /// <list type="number"><item><description>viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#specpodm">speciální bloky -
            ///   podmínky</a></description></item><item><description>Slouží pro formalizované
            /// sdělení lab. výsledků.vyšetření nádorů</description></item><item><description>může být volán
            /// opakovaně</description></item></list>
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="ku_z_pat_n")]
            [Field(Label="blok pro k. u. PAT.HISTOLOG a PAT.CYTOLOG", Description="podmínky a pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#specpodm\">speci" +
                    "ální bloky - podmínky</a> 2. Slouží pro formalizované sdělení lab. výsledků" +
                    ".vyšetření nádorů 3. může být volán opakovaně", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:_choice_0:ku_z_pat_n", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Xml.Serialization.XmlElement(ElementName="ku_z_pat_n")]
            public System.ComponentModel.BindingList<ku_z_pat_nType> ku_z_pat_n {
                get {
                    return this._ku_z_pat_n;
                }
                set {
                    // Same identity check as ku_z_lab, so that the same list is never hooked
                    // twice.
                    if ((value == this._ku_z_pat_n)) {
                        return;
                    }
                    this._ku_z_pat_n = value;
                    if ((value != null)) {
                        // Adopts existing entries, for the same reason as in ku_z_lab.
                        foreach (ku_z_pat_nType i in value) {
                            i.__Parent = this;
                        }
                        // Links items added later and reports every list change as a "ku_z_pat_n"
                        // property change, just as the ku_z_lab hook does.
                        this.ku_z_pat_n.ListChanged += (sender, e) => {
                            if ((((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null)))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("ku_z_pat_n"));
                        };
                    }
                    this.NotifyPropertyChanged("ku_z_pat_n");
                }
            }

            /// <summary>
            /// blok pro k. u. SOUPIS
            /// 
            /// podmínky a pokyny:
            /// 
            /// <list type="number"><item><description>viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#specpodm">speciální bloky -
            ///   podmínky</a></description></item><item><description>Slouží pro sdělování soupisu zpráv.</description></item></list>
            /// </summary>
            [Field(Label="blok pro k. u. SOUPIS", Description="podmínky a pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#sp" +
                    "ecpodm\">speciální bloky - podmínky</a> 2. Slouží pro sdělování soupisu zpráv.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:_choice_0:ku_z_soupis", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="ku_z_soupis")]
            [System.Xml.Serialization.XmlElement(ElementName="ku_z_soupis")]
            public ku_z_soupisType ku_z_soupis {
                get {
                    return this._ku_z_soupis;
                }
                set {
                    // Same guarded setter as ku_z_rdg: no notification on identical reassignment,
                    // parent link set only for a non-null value.
                    if ((value == this._ku_z_soupis)) {
                        return;
                    }
                    this._ku_z_soupis = value;
                    if ((value != null)) value.__Parent = this;
                    this.NotifyPropertyChanged("ku_z_soupis");
                }
            }

            [Field(Label="_sequence_0", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:_choice_0:_sequence_0", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="_sequence_0")]
            [System.Xml.Serialization.XmlElement(ElementName="_sequence_0")]
            public __sequenceType_0_d1 _sequence_0 {
                get {
                    return this.__sequence_0;
                }
                set {
                    // Same guarded setter pattern, with the notification carrying the name
                    // "_sequence_0".
                    if ((value == this.__sequence_0)) {
                        return;
                    }
                    this.__sequence_0 = value;
                    if ((value != null)) value.__Parent = this;
                    this.NotifyPropertyChanged("_sequence_0");
                }
            }

            /// <summary>
            /// blok pro k. u. PATSUM.SEST
            /// 
            /// podmínky a pokyny:
            /// 
            /// <list type="number"><item><description>viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#specpodm">speciální bloky -
            ///   podmínky</a></description></item><item><description>Slouží pro sdělování souhrnu o pacientovi cestou
            /// dokumentu HL7 CDA.</description></item></list>
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute(Name="ku_z_patsumsest")]
            [Field(Label="blok pro k. u. PATSUM.SEST", Description="podmínky a pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUJ" +
                    ".htm#specpodm\">speciální bloky - podmínky</a> 2. Slouží pro sdělování so" +
                    "uhrnu o pacientovi cestou dokumentu HL7 CDA.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:_choice_0:ku_z_patsumsest", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Xml.Serialization.XmlElement(ElementName="ku_z_patsumsest")]
            public ku_z_patsumsestType ku_z_patsumsest {
                get {
                    return this._ku_z_patsumsest;
                }
                set {
                    // Same guarded setter pattern, notifying "ku_z_patsumsest".
                    if ((value == this._ku_z_patsumsest)) {
                        return;
                    }
                    this._ku_z_patsumsest = value;
                    if ((value != null)) value.__Parent = this;
                    this.NotifyPropertyChanged("ku_z_patsumsest");
                }
            }

            /// <summary>
            /// blok pro k. u. H.PROPZF i
            /// H.PROPPREDBF (propouštěcí zpráva formalizovaná)
            /// 
            /// podmínky a pokyny: 
            /// 
            /// <list type="number"><item><description>viz <a href="https://www.dastacr.cz/dasta/hypertext/MZAUJ.htm#specpodm">speciální bloky -
            ///   podmínky</a></description></item><item><description>Slouží pro formalizované sdělení propouštěcí
            /// zprávy</description></item></list>
            /// </summary>
            [Field(Label="blok pro k. u. H.PROPZF i H.PROPPREDBF (propouštěcí zpráva formalizovaná)", Description="podmínky a pokyny: 1. viz <a href=\"https://www.dastacr.cz/das" +
                    "ta/hypertext/MZAUJ.htm#specpodm\">speciální bloky - podmínky</a> 2. Slouží " +
                    "pro formalizované sdělení propouštěcí zprávy", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:_choice_0:ku_z_propz", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="ku_z_propz")]
            [System.Xml.Serialization.XmlElement(ElementName="ku_z_propz")]
            public ku_z_propzType ku_z_propz {
                get {
                    return this._ku_z_propz;
                }
                set {
                    // Same guarded setter pattern, notifying "ku_z_propz".
                    if ((value == this._ku_z_propz)) {
                        return;
                    }
                    this._ku_z_propz = value;
                    if ((value != null)) value.__Parent = this;
                    this.NotifyPropertyChanged("ku_z_propz");
                }
            }

            /// <summary>
            /// Back-reference to the enclosing object. Child setters of this class fill it in on
            /// their children.
            /// </summary>
            private object __parent;
            [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_zType:_choice_0:__Parent", Optional=false)]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            [System.Xml.Serialization.XmlIgnore()]
            [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
            public object __Parent {
                // Plain accessors that neither notify nor check identity, so the upward link can
                // be reassigned without triggering change events.
                get {
                    return this.__parent;
                }
                set {
                    this.__parent = value;
                }
            }

            /// <summary>
            /// Deep-copies every slot into dest and returns it. The destination object for each
            /// child comes from ctx.GetInstance keyed on the source child, so a child shared in the
            /// source tree maps to a single copy. Assignments go through dest's setters, so copied
            /// children get dest as their __Parent and notifications fire on dest.
            /// </summary>
            public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx) {
                // DestInstances records each destination already being filled. If dest was seen
                // before, it is returned as is, which stops endless recursion on cycles and
                // prevents filling the same object twice.
                if ((!(ctx.DestInstances.Add(dest)))) {
                    return dest;
                }
                // For single-valued slots a null source clears the destination slot, so after the
                // copy dest matches the source exactly.
                if ((this.ku_z_rdg != null)) {
                    dest.ku_z_rdg = this.ku_z_rdg.CopyTo(ctx.GetInstance<ku_z_rdgType>(this.ku_z_rdg), ctx);
                }
                else {
                    dest.ku_z_rdg = null;
                }
                // Lists are only assigned when the source has at least one item. A null or empty
                // source list leaves whatever list dest already holds. For example, if the source
                // ku_z_lab is empty and dest already has 2 items, dest keeps its 2 items.
                if (((this.ku_z_lab != null) 
                            && System.Linq.Enumerable.Any(this.ku_z_lab))) {
                    // Each item is copied into its own mapped instance, and the result becomes a
                    // new BindingList assigned through the setter, which links and hooks every
                    // item.
                    dest.ku_z_lab = System.Linq.Enumerable.Select(this.ku_z_lab, item => item.CopyTo(ctx.GetInstance<ku_z_labType>(item), ctx)).ToBindingList();
                }
                if (((this.ku_z_pat_n != null) 
                            && System.Linq.Enumerable.Any(this.ku_z_pat_n))) {
                    dest.ku_z_pat_n = System.Linq.Enumerable.Select(this.ku_z_pat_n, item => item.CopyTo(ctx.GetInstance<ku_z_pat_nType>(item), ctx)).ToBindingList();
                }
                if ((this.ku_z_soupis != null)) {
                    dest.ku_z_soupis = this.ku_z_soupis.CopyTo(ctx.GetInstance<ku_z_soupisType>(this.ku_z_soupis), ctx);
                }
                else {
                    dest.ku_z_soupis = null;
                }
                if ((this._sequence_0 != null)) {
                    dest._sequence_0 = this._sequence_0.CopyTo(ctx.GetInstance<__sequenceType_0_d1>(this._sequence_0), ctx);
                }
                else {
                    dest._sequence_0 = null;
                }
                if ((this.ku_z_patsumsest != null)) {
                    dest.ku_z_patsumsest = this.ku_z_patsumsest.CopyTo(ctx.GetInstance<ku_z_patsumsestType>(this.ku_z_patsumsest), ctx);
                }
                else {
                    dest.ku_z_patsumsest = null;
                }
                if ((this.ku_z_propz != null)) {
                    dest.ku_z_propz = this.ku_z_propz.CopyTo(ctx.GetInstance<ku_z_propzType>(this.ku_z_propz), ctx);
                }
                else {
                    dest.ku_z_propz = null;
                }
                // Runs after every slot is filled, so the hook sees a fully populated destination.
                ctx.AfterCopy(this, dest);
                return dest;
            }

            /// <summary>
            /// Deep copy into a new instance with a fresh MappingContext, so no instance mapping is
            /// shared with any earlier copy.
            /// </summary>
            public System.Object Clone() {
                return this.CopyTo(new ku_zType.__choiceType_0(), new MappingContext());
            }

            /// <summary>
            /// Copies nothing and hands dest back unchanged, because no slot of this choice is an
            /// atomic value.
            /// </summary>
            public __choiceType_0 CopyToAtomic(__choiceType_0 dest) {
                return dest;
            }

            /// <summary>
            /// Returns the first non-null slot in a fixed order: rdg, lab, pat_n, soupis,
            /// _sequence_0, patsumsest, propz. A non-null but empty list still counts as set. For
            /// example, an empty ku_z_lab list together with a set ku_z_propz returns the empty
            /// list. The method returns null when no slot is set.
            /// </summary>
            public object GetValue() {
                if ((this.ku_z_rdg != null)) {
                    return this.ku_z_rdg;
                }
                if ((this.ku_z_lab != null)) {
                    return this.ku_z_lab;
                }
                if ((this.ku_z_pat_n != null)) {
                    return this.ku_z_pat_n;
                }
                if ((this.ku_z_soupis != null)) {
                    return this.ku_z_soupis;
                }
                if ((this._sequence_0 != null)) {
                    return this._sequence_0;
                }
                if ((this.ku_z_patsumsest != null)) {
                    return this.ku_z_patsumsest;
                }
                if ((this.ku_z_propz != null)) {
                    return this.ku_z_propz;
                }
                return null;
            }

            /// <summary>
            /// Uses the same slot order as GetValue and delegates to the chosen slot's ToString.
            /// For the two list slots this is BindingList's inherited ToString, which gives the
            /// type name rather than the contents. Returns null when every slot is empty.
            /// </summary>
            public override string ToString() {
                if ((this.ku_z_rdg != null)) {
                    return this.ku_z_rdg.ToString();
                }
                if ((this.ku_z_lab != null)) {
                    return this.ku_z_lab.ToString();
                }
                if ((this.ku_z_pat_n != null)) {
                    return this.ku_z_pat_n.ToString();
                }
                if ((this.ku_z_soupis != null)) {
                    return this.ku_z_soupis.ToString();
                }
                if ((this._sequence_0 != null)) {
                    return this._sequence_0.ToString();
                }
                if ((this.ku_z_patsumsest != null)) {
                    return this.ku_z_patsumsest.ToString();
                }
                if ((this.ku_z_propz != null)) {
                    return this.ku_z_propz.ToString();
                }
                return null;
            }
        }
    }
}
