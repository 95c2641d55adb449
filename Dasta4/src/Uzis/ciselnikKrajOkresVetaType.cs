/*
 * Holds one record made of ten string fields, two nullable dates (plati_od, plati_do) and thirteen
 * nullable flags (skupina_platnosti_01 to skupina_platnosti_13), and moves it between XML, change
 * actions, a validation context and a display tree. Deserialize reads the record from the
 * attributes of one element, and Serialize or SerializeAsElement writes the same attributes back
 * in a fixed order. GetActions compares two instances field by field and emits one named update
 * per difference. ProcessDocumentAction applies one named value back onto an instance through the
 * property setters, and each setter raises PropertyChanged only on a real change and also forwards
 * it to TreeExtensions.NotifyListener. Validate checks required fields and string lengths, and
 * ToString and ToNode produce a text view and a tree view of the same fields.
 */
#pragma warning disable 1591
#pragma warning disable 0169

namespace Dasta4.Uzis {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.IO;
    using System.Net.Mime;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    using System.Xml;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;

    /// <summary>
    /// The class-level FieldAttribute carries the schema node name that starts the NodeUri of every
    /// property below, followed by a colon. The data-contract name, with its empty namespace, is
    /// the same string as the element name written by SerializeAsElement and the node name used in
    /// ToNode. None of these strings is taken from the class name at run time, so renaming the type
    /// means updating each of them by hand.
    /// </summary>
    [global::obvaRel.Util.FieldAttribute(NodeUri="ciselnikKrajOkresVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ciselnikKrajOkresVetaType", Namespace="")]
    public class ciselnikKrajOkresVetaType : global::obvaRel.Util.INativeSerializable, IValidatable, IVersioned<ciselnikKrajOkresVetaType>, IVersioned, IProcessActions, ITree, global::System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Default construction runs InitDefaults. Deserialize uses this constructor, so any
        /// defaults set by an override are in place before the attribute values read from XML are
        /// applied on top of them.
        /// </summary>
        public ciselnikKrajOkresVetaType()
        {
            // InitDefaults is virtual and is called from the constructor. A derived override
            // therefore runs before the derived class's own constructor body, and it must not rely
            // on fields that body sets.
            InitDefaults();
        }

        /// <summary>
        /// Passing false leaves every field at null, and GetActions uses such an instance as its
        /// empty baseline when building a creation diff. Passing true behaves exactly like the
        /// parameterless constructor.
        /// </summary>
        public ciselnikKrajOkresVetaType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }

        /// <summary>
        /// This method is empty here and is the single hook both constructors share. If an override
        /// assigns values through the properties, those assignments raise change notifications
        /// while the object is still being constructed.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        
        /// <summary>
        /// Every property setter below raises this event through NotifyPropertyChanged, after the
        /// stored value has been replaced, with the property's own name as the argument.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills propertyName with the name of the calling member. A setter that
        /// calls this without arguments reports its own property, for example "kod" from the kod
        /// setter. Called from anywhere else, it reports that caller's name instead.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            // An exception thrown by a handler is caught and written to the trace output instead
            // of propagating. A failing subscriber therefore cannot abort the assignment that
            // triggered it, although handlers after it in the invocation list are not called for
            // that change. The tree notification below still runs.
            try {
                if (PropertyChanged != null)
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch(Exception e) {
                global::System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            // NotifyListener runs on every change, whether or not anything subscribed to
            // PropertyChanged and whether or not a handler threw, so it receives the same property
            // names as the event.
            TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only attributes onto an element the caller has already opened, and never starts
        /// or ends an element itself. It must therefore be called between WriteStartElement and
        /// WriteEndElement, as SerializeAsElement does. The attribute order is fixed and matches
        /// the order in which Deserialize reads them.
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw)
        {
            // Each call passes the XML attribute name and an empty namespace. Deserialize looks
            // the attributes up with the same names and the same empty namespace in
            // MoveToAttribute, so renaming one here without renaming it there breaks reading the
            // output back.
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.kod, "kod", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.oblast, "oblast", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.kraj_v_oblasti, "kraj_v_oblasti", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.okres_v_kraji, "okres_v_kraji", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nazev, "nazev", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nazev_zkraceny, "nazev_zkraceny", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.kraj, "kraj", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.okres, "okres", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.kraj1960, "kraj1960", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.okres1960, "okres1960", "");
            // The two date fields are converted to text with XmlConvertAtomic.ToString before
            // being written. String and bool? values are passed to WriteAttribute directly. On the
            // reading side, Deserialize parses the date text with Date.Parse.
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
            // The thirteen flags are written in numeric order. Each is a bool?, so a flag can be
            // true, false or unset, which is the same three-way state that GetActions compares and
            // ProcessDocumentAction assigns.
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.skupina_platnosti_01, "skupina_platnosti_01", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.skupina_platnosti_02, "skupina_platnosti_02", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.skupina_platnosti_03, "skupina_platnosti_03", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.skupina_platnosti_04, "skupina_platnosti_04", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.skupina_platnosti_05, "skupina_platnosti_05", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.skupina_platnosti_06, "skupina_platnosti_06", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.skupina_platnosti_07, "skupina_platnosti_07", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.skupina_platnosti_08, "skupina_platnosti_08", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.skupina_platnosti_09, "skupina_platnosti_09", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.skupina_platnosti_10, "skupina_platnosti_10", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.skupina_platnosti_11, "skupina_platnosti_11", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.skupina_platnosti_12, "skupina_platnosti_12", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.skupina_platnosti_13, "skupina_platnosti_13", "");
        }
        
        /// <summary>
        /// Wraps Serialize in an element named after the type, in the empty namespace. Because the
        /// method is virtual, a derived type can write a different element while still reusing
        /// Serialize for the attributes.
        /// </summary>
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("ciselnikKrajOkresVetaType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Backing store for Block. It is a plain reference with no change notification and no lazy
        /// creation, so it stays null until someone sets it.
        /// </summary>
        private global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        
        /// <summary>
        /// Excluded from XML serialization and database mapping. Block is also not used by
        /// Serialize, GetActions, Validate, ToString or ToNode, so setting it changes none of their
        /// outputs.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::System.Xml.Serialization.XmlIgnore]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return _Block;
            }
            set{
                _Block = value;
            }
        }

        /// <summary>
        /// Created on the first read of AccessControl and never reset, so every later read returns
        /// the same instance.
        /// </summary>
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        [global::System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // There is no setter, so callers change the returned object rather than replace it.
            // Reading the property is enough to allocate it, so this getter never returns null.
            get {
                if (this._AccessControl == null) {
                    this._AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControl;
            }
        }
        
        /// <summary>
        /// A second, separate lazily created AccessControl instance that follows the same rules as
        /// _AccessControl. The two getters never share or copy an instance between them.
        /// </summary>
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        [global::System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                if (this._AccessControlPrev == null) {
                    this._AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControlPrev;
            }
        }
        
        /// <summary>
        /// Applies a single named value to this record. The path is matched one character at a
        /// time: first on its first letter, then on a shared stem, then on its exact length and
        /// suffix. An accepted path must equal a field name exactly, with no prefix matching and no
        /// case folding. Any other path changes nothing and raises no error. Assignments go through
        /// the property setters, so a real change raises PropertyChanged.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) {
            // A null Path is replaced with an empty string so that every later test can safely
            // index it. A length of zero then fails the first test of every branch, and the method
            // returns without assigning anything.
            string path = action.Path ?? "";
            // Paths starting with 'k' can be kod, kraj, kraj_v_oblasti or kraj1960. For example,
            // "kraj1960" has length 8 and passes the 'r','a','j' stem test. It then fails the
            // length-4 and length-14 checks and matches the last branch on its trailing "1960".
            if (path.Length >= 1 && path[0] == 'k') {
                // The length of 3 is checked before positions 1 and 2 are read, so a one-letter
                // path "k" is rejected without an out-of-range index. It then also fails the next
                // branch, which needs a length of at least 4.
                if (path.Length == 3 && path[1] == 'o' && path[2] == 'd') {
                    // The string fields all read StringValue from the action's value, the dates
                    // read DateValue, and the flags read BooleanValue. The kind of value carried
                    // by the action must therefore match the field the path names.
                    kod = action.Value._choice_0.StringValue;
                }
                else if (path.Length >= 4 && path[1] == 'r' && path[2] == 'a' && path[3] == 'j') {
                    // Matches exactly "kraj". Longer paths with the same stem fall through to the
                    // suffix checks that follow.
                    if (path.Length == 4) {
                        kraj = action.Value._choice_0.StringValue;
                    }
                    else if (path.Length == 14 && path[4] == '_' && path[5] == 'v' && path[6] == '_' && path[7] == 'o' && path[8] == 'b' && path[9] == 'l' && path[10] == 'a' && path[11] == 's' && path[12] == 't' && path[13] == 'i') {
                        kraj_v_oblasti = action.Value._choice_0.StringValue;
                    }
                    else if (path.Length == 8 && path[4] == '1' && path[5] == '9' && path[6] == '6' && path[7] == '0') {
                        kraj1960 = action.Value._choice_0.StringValue;
                    }
                }
            }
            else if (path.Length >= 1 && path[0] == 'o') {
                // For paths starting with 'o', "oblast" is matched first by its full length of 6.
                // Otherwise the "okres" stem is tested and split by length: 5 is okres, 13 is
                // okres_v_kraji and 9 is okres1960.
                if (path.Length == 6 && path[1] == 'b' && path[2] == 'l' && path[3] == 'a' && path[4] == 's' && path[5] == 't') {
                    oblast = action.Value._choice_0.StringValue;
                }
                else if (path.Length >= 5 && path[1] == 'k' && path[2] == 'r' && path[3] == 'e' && path[4] == 's') {
                    if (path.Length == 5) {
                        okres = action.Value._choice_0.StringValue;
                    }
                    else if (path.Length == 13 && path[5] == '_' && path[6] == 'v' && path[7] == '_' && path[8] == 'k' && path[9] == 'r' && path[10] == 'a' && path[11] == 'j' && path[12] == 'i') {
                        okres_v_kraji = action.Value._choice_0.StringValue;
                    }
                    else if (path.Length == 9 && path[5] == '1' && path[6] == '9' && path[7] == '6' && path[8] == '0') {
                        okres1960 = action.Value._choice_0.StringValue;
                    }
                }
            }
            else if (path.Length >= 5 && path[0] == 'n' && path[1] == 'a' && path[2] == 'z' && path[3] == 'e' && path[4] == 'v') {
                if (path.Length == 5) {
                    nazev = action.Value._choice_0.StringValue;
                }
                else if (path.Length == 14 && path[5] == '_' && path[6] == 'z' && path[7] == 'k' && path[8] == 'r' && path[9] == 'a' && path[10] == 'c' && path[11] == 'e' && path[12] == 'n' && path[13] == 'y') {
                    nazev_zkraceny = action.Value._choice_0.StringValue;
                }
            }
            else if (path.Length >= 6 && path[0] == 'p' && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_') {
                if (path.Length == 8 && path[6] == 'o' && path[7] == 'd') {
                    // The value read from DateValue is assigned through the plati_od setter, so an
                    // unchanged date raises no notification.
                    plati_od = action.Value._choice_0.DateValue;
                }
                else if (path.Length == 8 && path[6] == 'd' && path[7] == 'o') {
                    plati_do = action.Value._choice_0.DateValue;
                }
            }
            else if (path.Length >= 18 && path[0] == 's' && path[1] == 'k' && path[2] == 'u' && path[3] == 'p' && path[4] == 'i' && path[5] == 'n' && path[6] == 'a' && path[7] == '_' && path[8] == 'p' && path[9] == 'l' && path[10] == 'a' && path[11] == 't' && path[12] == 'n' && path[13] == 'o' && path[14] == 's' && path[15] == 't' && path[16] == 'i' && path[17] == '_') {
                // A tens digit of '0' selects flags 01 to 09. A path such as
                // "skupina_platnosti_00", or one of length 19, matches no inner branch and is
                // ignored.
                if (path.Length >= 19 && path[18] == '0') {
                    if (path.Length == 20 && path[19] == '1') {
                        skupina_platnosti_01 = action.Value._choice_0.BooleanValue;
                    }
                    else if (path.Length == 20 && path[19] == '2') {
                        skupina_platnosti_02 = action.Value._choice_0.BooleanValue;
                    }
                    else if (path.Length == 20 && path[19] == '3') {
                        skupina_platnosti_03 = action.Value._choice_0.BooleanValue;
                    }
                    else if (path.Length == 20 && path[19] == '4') {
                        skupina_platnosti_04 = action.Value._choice_0.BooleanValue;
                    }
                    else if (path.Length == 20 && path[19] == '5') {
                        skupina_platnosti_05 = action.Value._choice_0.BooleanValue;
                    }
                    else if (path.Length == 20 && path[19] == '6') {
                        skupina_platnosti_06 = action.Value._choice_0.BooleanValue;
                    }
                    else if (path.Length == 20 && path[19] == '7') {
                        skupina_platnosti_07 = action.Value._choice_0.BooleanValue;
                    }
                    else if (path.Length == 20 && path[19] == '8') {
                        skupina_platnosti_08 = action.Value._choice_0.BooleanValue;
                    }
                    else if (path.Length == 20 && path[19] == '9') {
                        skupina_platnosti_09 = action.Value._choice_0.BooleanValue;
                    }
                }
                else if (path.Length >= 19 && path[18] == '1') {
                    if (path.Length == 20 && path[19] == '0') {
                        skupina_platnosti_10 = action.Value._choice_0.BooleanValue;
                    }
                    else if (path.Length == 20 && path[19] == '1') {
                        skupina_platnosti_11 = action.Value._choice_0.BooleanValue;
                    }
                    else if (path.Length == 20 && path[19] == '2') {
                        skupina_platnosti_12 = action.Value._choice_0.BooleanValue;
                    }
                    else if (path.Length == 20 && path[19] == '3') {
                        skupina_platnosti_13 = action.Value._choice_0.BooleanValue;
                    }
                }
            }
        }
        
        /// <summary>
        /// Object-typed overload that casts and delegates to the typed overload. A null argument
        /// arrives there as null and takes the creation path. An object of an unrelated type makes
        /// the cast throw InvalidCastException.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, Object newVersion) {
            return this.GetActions(ctx, (ciselnikKrajOkresVetaType) newVersion);
        }
        
        /// <summary>
        /// Builds the list of changes that turn this instance into newVersion. When newVersion is
        /// not null, each of the 25 data fields is compared with !=, and one update is added per
        /// differing field, carrying the old and new values. The update names are the same strings
        /// ProcessDocumentAction matches. Equal fields add nothing, so two identical records give
        /// an empty list. Block, AccessControl and __Parent are not compared.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, ciselnikKrajOkresVetaType newVersion) {
            List<DocumentAction> actions = new List<DocumentAction>();
            // oldVersion starts as this instance and is replaced only in the creation branch
            // below.
            var oldVersion = this;
            // A null newVersion means this instance is being created. The method records a create
            // action for this, then diffs a blank instance against this, so the updates that
            // follow list every field of this that is not null. For example, if kod is "A1", nazev
            // is "B" and everything else is null, the result is the create action followed by
            // updates kod null to "A1" and nazev null to "B".
            if (newVersion == null) {
                // Built with false so that InitDefaults does not run. A blank that had defaults
                // assigned would hide those same values on this from the diff.
                oldVersion = new ciselnikKrajOkresVetaType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(actions, this);
                // The recursive call runs on the blank instance with this as a non-null
                // newVersion. It therefore goes straight to the field comparisons and cannot
                // recurse again.
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            
            // Strings are compared with the string != operator, which compares contents. Two
            // separate but equal strings produce no update, while null against an empty string
            // does produce one.
            if ( oldVersion.kod != newVersion.kod ) {
                UtilIVersioned.AddUpdate(actions, "kod", oldVersion.kod, newVersion.kod);
            }
            if ( oldVersion.oblast != newVersion.oblast ) {
                UtilIVersioned.AddUpdate(actions, "oblast", oldVersion.oblast, newVersion.oblast);
            }
            if ( oldVersion.kraj_v_oblasti != newVersion.kraj_v_oblasti ) {
                UtilIVersioned.AddUpdate(actions, "kraj_v_oblasti", oldVersion.kraj_v_oblasti, newVersion.kraj_v_oblasti);
            }
            if ( oldVersion.okres_v_kraji != newVersion.okres_v_kraji ) {
                UtilIVersioned.AddUpdate(actions, "okres_v_kraji", oldVersion.okres_v_kraji, newVersion.okres_v_kraji);
            }
            if ( oldVersion.nazev != newVersion.nazev ) {
                UtilIVersioned.AddUpdate(actions, "nazev", oldVersion.nazev, newVersion.nazev);
            }
            if ( oldVersion.nazev_zkraceny != newVersion.nazev_zkraceny ) {
                UtilIVersioned.AddUpdate(actions, "nazev_zkraceny", oldVersion.nazev_zkraceny, newVersion.nazev_zkraceny);
            }
            if ( oldVersion.kraj != newVersion.kraj ) {
                UtilIVersioned.AddUpdate(actions, "kraj", oldVersion.kraj, newVersion.kraj);
            }
            if ( oldVersion.okres != newVersion.okres ) {
                UtilIVersioned.AddUpdate(actions, "okres", oldVersion.okres, newVersion.okres);
            }
            if ( oldVersion.kraj1960 != newVersion.kraj1960 ) {
                UtilIVersioned.AddUpdate(actions, "kraj1960", oldVersion.kraj1960, newVersion.kraj1960);
            }
            if ( oldVersion.okres1960 != newVersion.okres1960 ) {
                UtilIVersioned.AddUpdate(actions, "okres1960", oldVersion.okres1960, newVersion.okres1960);
            }
            // Date? values use the lifted != operator. A null on one side and a value on the other
            // counts as a change, and two nulls count as equal.
            if ( oldVersion.plati_od != newVersion.plati_od ) {
                UtilIVersioned.AddUpdate(actions, "plati_od", oldVersion.plati_od, newVersion.plati_od);
            }
            if ( oldVersion.plati_do != newVersion.plati_do ) {
                UtilIVersioned.AddUpdate(actions, "plati_do", oldVersion.plati_do, newVersion.plati_do);
            }
            // bool? comparisons treat null, false and true as three distinct states. Changing a
            // flag from false to null is reported as an update, even though ToString and ToNode
            // display the two the same way.
            if ( oldVersion.skupina_platnosti_01 != newVersion.skupina_platnosti_01 ) {
                UtilIVersioned.AddUpdate(actions, "skupina_platnosti_01", oldVersion.skupina_platnosti_01, newVersion.skupina_platnosti_01);
            }
            if ( oldVersion.skupina_platnosti_02 != newVersion.skupina_platnosti_02 ) {
                UtilIVersioned.AddUpdate(actions, "skupina_platnosti_02", oldVersion.skupina_platnosti_02, newVersion.skupina_platnosti_02);
            }
            if ( oldVersion.skupina_platnosti_03 != newVersion.skupina_platnosti_03 ) {
                UtilIVersioned.AddUpdate(actions, "skupina_platnosti_03", oldVersion.skupina_platnosti_03, newVersion.skupina_platnosti_03);
            }
            if ( oldVersion.skupina_platnosti_04 != newVersion.skupina_platnosti_04 ) {
                UtilIVersioned.AddUpdate(actions, "skupina_platnosti_04", oldVersion.skupina_platnosti_04, newVersion.skupina_platnosti_04);
            }
            if ( oldVersion.skupina_platnosti_05 != newVersion.skupina_platnosti_05 ) {
                UtilIVersioned.AddUpdate(actions, "skupina_platnosti_05", oldVersion.skupina_platnosti_05, newVersion.skupina_platnosti_05);
            }
            if ( oldVersion.skupina_platnosti_06 != newVersion.skupina_platnosti_06 ) {
                UtilIVersioned.AddUpdate(actions, "skupina_platnosti_06", oldVersion.skupina_platnosti_06, newVersion.skupina_platnosti_06);
            }
            if ( oldVersion.skupina_platnosti_07 != newVersion.skupina_platnosti_07 ) {
                UtilIVersioned.AddUpdate(actions, "skupina_platnosti_07", oldVersion.skupina_platnosti_07, newVersion.skupina_platnosti_07);
            }
            if ( oldVersion.skupina_platnosti_08 != newVersion.skupina_platnosti_08 ) {
                UtilIVersioned.AddUpdate(actions, "skupina_platnosti_08", oldVersion.skupina_platnosti_08, newVersion.skupina_platnosti_08);
            }
            if ( oldVersion.skupina_platnosti_09 != newVersion.skupina_platnosti_09 ) {
                UtilIVersioned.AddUpdate(actions, "skupina_platnosti_09", oldVersion.skupina_platnosti_09, newVersion.skupina_platnosti_09);
            }
            if ( oldVersion.skupina_platnosti_10 != newVersion.skupina_platnosti_10 ) {
                UtilIVersioned.AddUpdate(actions, "skupina_platnosti_10", oldVersion.skupina_platnosti_10, newVersion.skupina_platnosti_10);
            }
            if ( oldVersion.skupina_platnosti_11 != newVersion.skupina_platnosti_11 ) {
                UtilIVersioned.AddUpdate(actions, "skupina_platnosti_11", oldVersion.skupina_platnosti_11, newVersion.skupina_platnosti_11);
            }
            if ( oldVersion.skupina_platnosti_12 != newVersion.skupina_platnosti_12 ) {
                UtilIVersioned.AddUpdate(actions, "skupina_platnosti_12", oldVersion.skupina_platnosti_12, newVersion.skupina_platnosti_12);
            }
            if ( oldVersion.skupina_platnosti_13 != newVersion.skupina_platnosti_13 ) {
                UtilIVersioned.AddUpdate(actions, "skupina_platnosti_13", oldVersion.skupina_platnosti_13, newVersion.skupina_platnosti_13);
            }
            // The list keeps the order of the comparisons above, so the same pair of instances
            // always yields the same actions in the same order.
            return actions;
        }
        
        /// <summary>
        /// The backing fields are protected, so a derived type can read or write them directly. A
        /// direct write skips NotifyPropertyChanged and the tree listener, so writing through the
        /// properties keeps notifications consistent.
        /// </summary>
        protected string _kod;
        /// <summary>
        ///Kód
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="kod")]
        [global::obvaRel.Util.FieldAttribute(Label="kod", Description="Kód", MinLength=1, MaxLength=6, Required=true, Optional=false, NodeUri="ciselnikKrajOkresVetaType:kod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(6)]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="kod")]
        public string kod
        {
            get
            {
                return _kod;
            }
            set
            {
                // The setter does nothing when the new value equals the stored one. Assigning the
                // same value again, for example when ProcessDocumentAction replays an unchanged
                // value, raises no event.
                if (value != _kod) {
                    _kod = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// oblast is optional. Its limit of exactly one character, given in FieldAttribute and
        /// MaxLength(1), is enforced only when Validate or ValidateOblast runs; this setter accepts
        /// any string.
        /// </summary>
        protected string _oblast;
        /// <summary>
        ///Oblast
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="oblast")]
        [global::obvaRel.Util.FieldAttribute(Label="oblast", Description="Oblast", MinLength=1, MaxLength=1, Required=false, Optional=true, NodeUri="ciselnikKrajOkresVetaType:oblast", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(1)]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="oblast")]
        public string oblast
        {
            get
            {
                return _oblast;
            }
            set
            {
                if (value != _oblast) {
                    _oblast = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Has the same one-character limit as oblast. The setter, Serialize and GetActions accept
        /// longer values unchanged, and only the validation methods report them.
        /// </summary>
        protected string _kraj_v_oblasti;
        /// <summary>
        ///Kraj v oblasti
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="kraj_v_oblasti")]
        [global::obvaRel.Util.FieldAttribute(Label="kraj_v_oblasti", Description="Kraj v oblasti", MinLength=1, MaxLength=1, Required=false, Optional=true, NodeUri="ciselnikKrajOkresVetaType:kraj_v_oblasti", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(1)]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="kraj_v_oblasti")]
        public string kraj_v_oblasti
        {
            get
            {
                return _kraj_v_oblasti;
            }
            set
            {
                if (value != _kraj_v_oblasti) {
                    _kraj_v_oblasti = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// An optional one-character field. ProcessDocumentAction reaches it through the 'o' branch
        /// and the okres stem, with a total path length of 13.
        /// </summary>
        protected string _okres_v_kraji;
        /// <summary>
        ///Okres v kraji
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="okres_v_kraji")]
        [global::obvaRel.Util.FieldAttribute(Label="okres_v_kraji", Description="Okres v kraji", MinLength=1, MaxLength=1, Required=false, Optional=true, NodeUri="ciselnikKrajOkresVetaType:okres_v_kraji", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(1)]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="okres_v_kraji")]
        public string okres_v_kraji
        {
            get
            {
                return _okres_v_kraji;
            }
            set
            {
                if (value != _okres_v_kraji) {
                    _okres_v_kraji = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Required like kod: Validate reports Required when nazev is null, and ToNode always adds
        /// a node for it, with an empty Value when null. Its allowed length is 1 to 20 characters.
        /// </summary>
        protected string _nazev;
        /// <summary>
        ///Název položky
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="nazev")]
        [global::obvaRel.Util.FieldAttribute(Label="nazev", Description="Název položky", MinLength=1, MaxLength=20, Required=true, Optional=false, NodeUri="ciselnikKrajOkresVetaType:nazev", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(20)]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="nazev")]
        public string nazev
        {
            get
            {
                return _nazev;
            }
            set
            {
                if (value != _nazev) {
                    _nazev = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Optional, and 1 to 3 characters when present. A null value is skipped by Validate and
        /// ToNode and left out of ToString.
        /// </summary>
        protected string _nazev_zkraceny;
        /// <summary>
        ///Zkrácený název položky
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="nazev_zkraceny")]
        [global::obvaRel.Util.FieldAttribute(Label="nazev_zkraceny", Description="Zkrácený název položky", MinLength=1, MaxLength=3, Required=false, Optional=true, NodeUri="ciselnikKrajOkresVetaType:nazev_zkraceny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(3)]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="nazev_zkraceny")]
        public string nazev_zkraceny
        {
            get
            {
                return _nazev_zkraceny;
            }
            set
            {
                if (value != _nazev_zkraceny) {
                    _nazev_zkraceny = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Unlike the fields above, kraj has no Description in its FieldAttribute, so the node
        /// ToNode builds for it has a Label but no Description. Its allowed length is 1 to 2
        /// characters.
        /// </summary>
        protected string _kraj;
        [global::System.Runtime.Serialization.DataMember(Name="kraj")]
        [global::obvaRel.Util.FieldAttribute(Label="kraj", MinLength=1, MaxLength=2, Required=false, Optional=true, NodeUri="ciselnikKrajOkresVetaType:kraj", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(2)]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="kraj")]
        public string kraj
        {
            get
            {
                return _kraj;
            }
            set
            {
                if (value != _kraj) {
                    _kraj = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Optional, and one character when present. okres_v_kraji and okres1960 share its first
        /// five characters, which is why ProcessDocumentAction checks the exact length before
        /// reading further characters.
        /// </summary>
        protected string _okres;
        [global::System.Runtime.Serialization.DataMember(Name="okres")]
        [global::obvaRel.Util.FieldAttribute(Label="okres", MinLength=1, MaxLength=1, Required=false, Optional=true, NodeUri="ciselnikKrajOkresVetaType:okres", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(1)]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="okres")]
        public string okres
        {
            get
            {
                return _okres;
            }
            set
            {
                if (value != _okres) {
                    _okres = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Optional, 1 to 2 characters. In ProcessDocumentAction its path differs from kraj only by
        /// its length of 8 and the trailing digits.
        /// </summary>
        protected string _kraj1960;
        [global::System.Runtime.Serialization.DataMember(Name="kraj1960")]
        [global::obvaRel.Util.FieldAttribute(Label="kraj1960", MinLength=1, MaxLength=2, Required=false, Optional=true, NodeUri="ciselnikKrajOkresVetaType:kraj1960", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(2)]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="kraj1960")]
        public string kraj1960
        {
            get
            {
                return _kraj1960;
            }
            set
            {
                if (value != _kraj1960) {
                    _kraj1960 = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Optional, 1 to 2 characters, one more than the single character allowed for okres.
        /// </summary>
        protected string _okres1960;
        [global::System.Runtime.Serialization.DataMember(Name="okres1960")]
        [global::obvaRel.Util.FieldAttribute(Label="okres1960", MinLength=1, MaxLength=2, Required=false, Optional=true, NodeUri="ciselnikKrajOkresVetaType:okres1960", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(2)]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="okres1960")]
        public string okres1960
        {
            get
            {
                return _okres1960;
            }
            set
            {
                if (value != _okres1960) {
                    _okres1960 = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// A nullable date with no length rule. Serialize converts it with
        /// XmlConvertAtomic.ToString and Deserialize parses it with Date.Parse. ToString and ToNode
        /// render it by string concatenation, which gives an empty string when it is null.
        /// </summary>
        protected Date? _plati_od;
        [global::System.Runtime.Serialization.DataMember(Name="plati_od")]
        [global::obvaRel.Util.FieldAttribute(Label="plati_od", Required=false, Optional=true, NodeUri="ciselnikKrajOkresVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        public Date? plati_od
        {
            get
            {
                return _plati_od;
            }
            set
            {
                if (value!= _plati_od) {
                    _plati_od = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Handled exactly like plati_od in every method. In ProcessDocumentAction the two are told
        /// apart only by their final two characters.
        /// </summary>
        protected Date? _plati_do;
        [global::System.Runtime.Serialization.DataMember(Name="plati_do")]
        [global::obvaRel.Util.FieldAttribute(Label="plati_do", Required=false, Optional=true, NodeUri="ciselnikKrajOkresVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        public Date? plati_do
        {
            get
            {
                return _plati_do;
            }
            set
            {
                if (value!= _plati_do) {
                    _plati_do = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Each flag is a bool? with its own backing field. Deserialize reads it with
        /// ReadContentAsBoolean, and a missing attribute leaves it at the constructor's value,
        /// which is null in this class.
        /// </summary>
        protected bool? _skupina_platnosti_01;
        [global::System.Runtime.Serialization.DataMember(Name="skupina_platnosti_01")]
        [global::obvaRel.Util.FieldAttribute(Label="skupina_platnosti_01", Required=false, Optional=true, NodeUri="ciselnikKrajOkresVetaType:skupina_platnosti_01", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="skupina_platnosti_01")]
        public bool? skupina_platnosti_01
        {
            get
            {
                return _skupina_platnosti_01;
            }
            set
            {
                if (value!= _skupina_platnosti_01) {
                    _skupina_platnosti_01 = value;
                    NotifyPropertyChanged();
                }
            }
        }

        protected bool? _skupina_platnosti_02;
        [global::System.Runtime.Serialization.DataMember(Name="skupina_platnosti_02")]
        [global::obvaRel.Util.FieldAttribute(Label="skupina_platnosti_02", Required=false, Optional=true, NodeUri="ciselnikKrajOkresVetaType:skupina_platnosti_02", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="skupina_platnosti_02")]
        public bool? skupina_platnosti_02
        {
            get
            {
                return _skupina_platnosti_02;
            }
            set
            {
                if (value!= _skupina_platnosti_02) {
                    _skupina_platnosti_02 = value;
                    NotifyPropertyChanged();
                }
            }
        }

        protected bool? _skupina_platnosti_03;
        [global::System.Runtime.Serialization.DataMember(Name="skupina_platnosti_03")]
        [global::obvaRel.Util.FieldAttribute(Label="skupina_platnosti_03", Required=false, Optional=true, NodeUri="ciselnikKrajOkresVetaType:skupina_platnosti_03", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="skupina_platnosti_03")]
        public bool? skupina_platnosti_03
        {
            get
            {
                return _skupina_platnosti_03;
            }
            set
            {
                if (value!= _skupina_platnosti_03) {
                    _skupina_platnosti_03 = value;
                    NotifyPropertyChanged();
                }
            }
        }

        protected bool? _skupina_platnosti_04;
        [global::System.Runtime.Serialization.DataMember(Name="skupina_platnosti_04")]
        [global::obvaRel.Util.FieldAttribute(Label="skupina_platnosti_04", Required=false, Optional=true, NodeUri="ciselnikKrajOkresVetaType:skupina_platnosti_04", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="skupina_platnosti_04")]
        public bool? skupina_platnosti_04
        {
            get
            {
                return _skupina_platnosti_04;
            }
            set
            {
                if (value!= _skupina_platnosti_04) {
                    _skupina_platnosti_04 = value;
                    NotifyPropertyChanged();
                }
            }
        }

        protected bool? _skupina_platnosti_05;
        [global::System.Runtime.Serialization.DataMember(Name="skupina_platnosti_05")]
        [global::obvaRel.Util.FieldAttribute(Label="skupina_platnosti_05", Required=false, Optional=true, NodeUri="ciselnikKrajOkresVetaType:skupina_platnosti_05", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="skupina_platnosti_05")]
        public bool? skupina_platnosti_05
        {
            get
            {
                return _skupina_platnosti_05;
            }
            set
            {
                if (value!= _skupina_platnosti_05) {
                    _skupina_platnosti_05 = value;
                    NotifyPropertyChanged();
                }
            }
        }

        protected bool? _skupina_platnosti_06;
        [global::System.Runtime.Serialization.DataMember(Name="skupina_platnosti_06")]
        [global::obvaRel.Util.FieldAttribute(Label="skupina_platnosti_06", Required=false, Optional=true, NodeUri="ciselnikKrajOkresVetaType:skupina_platnosti_06", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="skupina_platnosti_06")]
        public bool? skupina_platnosti_06
        {
            get
            {
                return _skupina_platnosti_06;
            }
            set
            {
                if (value!= _skupina_platnosti_06) {
                    _skupina_platnosti_06 = value;
                    NotifyPropertyChanged();
                }
            }
        }

        protected bool? _skupina_platnosti_07;
        [global::System.Runtime.Serialization.DataMember(Name="skupina_platnosti_07")]
        [global::obvaRel.Util.FieldAttribute(Label="skupina_platnosti_07", Required=false, Optional=true, NodeUri="ciselnikKrajOkresVetaType:skupina_platnosti_07", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="skupina_platnosti_07")]
        public bool? skupina_platnosti_07
        {
            get
            {
                return _skupina_platnosti_07;
            }
            set
            {
                if (value!= _skupina_platnosti_07) {
                    _skupina_platnosti_07 = value;
                    NotifyPropertyChanged();
                }
            }
        }

        protected bool? _skupina_platnosti_08;
        [global::System.Runtime.Serialization.DataMember(Name="skupina_platnosti_08")]
        [global::obvaRel.Util.FieldAttribute(Label="skupina_platnosti_08", Required=false, Optional=true, NodeUri="ciselnikKrajOkresVetaType:skupina_platnosti_08", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="skupina_platnosti_08")]
        public bool? skupina_platnosti_08
        {
            get
            {
                return _skupina_platnosti_08;
            }
            set
            {
                if (value!= _skupina_platnosti_08) {
                    _skupina_platnosti_08 = value;
                    NotifyPropertyChanged();
                }
            }
        }

        protected bool? _skupina_platnosti_09;
        [global::System.Runtime.Serialization.DataMember(Name="skupina_platnosti_09")]
        [global::obvaRel.Util.FieldAttribute(Label="skupina_platnosti_09", Required=false, Optional=true, NodeUri="ciselnikKrajOkresVetaType:skupina_platnosti_09", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="skupina_platnosti_09")]
        public bool? skupina_platnosti_09
        {
            get
            {
                return _skupina_platnosti_09;
            }
            set
            {
                if (value!= _skupina_platnosti_09) {
                    _skupina_platnosti_09 = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Flags 10 to 13 are reached through the tens-digit '1' branch of ProcessDocumentAction,
        /// while flags 01 to 09 go through the '0' branch.
        /// </summary>
        protected bool? _skupina_platnosti_10;
        [global::System.Runtime.Serialization.DataMember(Name="skupina_platnosti_10")]
        [global::obvaRel.Util.FieldAttribute(Label="skupina_platnosti_10", Required=false, Optional=true, NodeUri="ciselnikKrajOkresVetaType:skupina_platnosti_10", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="skupina_platnosti_10")]
        public bool? skupina_platnosti_10
        {
            get
            {
                return _skupina_platnosti_10;
            }
            set
            {
                if (value!= _skupina_platnosti_10) {
                    _skupina_platnosti_10 = value;
                    NotifyPropertyChanged();
                }
            }
        }

        protected bool? _skupina_platnosti_11;
        [global::System.Runtime.Serialization.DataMember(Name="skupina_platnosti_11")]
        [global::obvaRel.Util.FieldAttribute(Label="skupina_platnosti_11", Required=false, Optional=true, NodeUri="ciselnikKrajOkresVetaType:skupina_platnosti_11", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="skupina_platnosti_11")]
        public bool? skupina_platnosti_11
        {
            get
            {
                return _skupina_platnosti_11;
            }
            set
            {
                if (value!= _skupina_platnosti_11) {
                    _skupina_platnosti_11 = value;
                    NotifyPropertyChanged();
                }
            }
        }

        protected bool? _skupina_platnosti_12;
        [global::System.Runtime.Serialization.DataMember(Name="skupina_platnosti_12")]
        [global::obvaRel.Util.FieldAttribute(Label="skupina_platnosti_12", Required=false, Optional=true, NodeUri="ciselnikKrajOkresVetaType:skupina_platnosti_12", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="skupina_platnosti_12")]
        public bool? skupina_platnosti_12
        {
            get
            {
                return _skupina_platnosti_12;
            }
            set
            {
                if (value!= _skupina_platnosti_12) {
                    _skupina_platnosti_12 = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Flag 13 is the highest number that ProcessDocumentAction, GetActions, Serialize,
        /// Deserialize, ToString and ToNode handle. A fourteenth flag would need an entry in each
        /// of them, including a new digit case in the '1' branch of the path matcher.
        /// </summary>
        protected bool? _skupina_platnosti_13;
        [global::System.Runtime.Serialization.DataMember(Name="skupina_platnosti_13")]
        [global::obvaRel.Util.FieldAttribute(Label="skupina_platnosti_13", Required=false, Optional=true, NodeUri="ciselnikKrajOkresVetaType:skupina_platnosti_13", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="skupina_platnosti_13")]
        public bool? skupina_platnosti_13
        {
            get
            {
                return _skupina_platnosti_13;
            }
            set
            {
                if (value!= _skupina_platnosti_13) {
                    _skupina_platnosti_13 = value;
                    NotifyPropertyChanged();
                }
            }
        }

        public virtual void Validate(ValidationContext ctx, string path = null, Boolean anonymous=true, Boolean calledFromDerived=false, int? index=0) {
            // OnBeforeValidate runs first and ctx.Validate runs last only when calledFromDerived
            // is false. Passing true skips both hooks, so a caller that wraps this method can run
            // them once around its own checks.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

            // kod is required. A null value gives one Required violation and skips the length
            // checks, while an empty string counts as present and gives a MinLength violation
            // instead. A seven-character value gives MaxLength with the limit "6" and an actual
            // length of 7.
            if (kod!=null) {
                if (kod.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MinLength", "1", kod.Length, kod) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=714});
                if (kod.Length>6) ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MaxLength", "6", kod.Length, kod) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=714});
            } else
                ctx.AddViolation(new SchemaViolation(path + "[@kod]", "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=714});

            // Optional fields are checked only when not null, so leaving one unset is never
            // reported. Each violation carries the rule name, the limit as text, the actual length
            // and the offending value.
            if (oblast!=null) {
                if (oblast.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@oblast]", "MinLength", "1", oblast.Length, oblast) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=719});
                if (oblast.Length>1) ctx.AddViolation(new SchemaViolation(path + "[@oblast]", "MaxLength", "1", oblast.Length, oblast) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=719});
            }

            if (kraj_v_oblasti!=null) {
                if (kraj_v_oblasti.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@kraj_v_oblasti]", "MinLength", "1", kraj_v_oblasti.Length, kraj_v_oblasti) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=724});
                if (kraj_v_oblasti.Length>1) ctx.AddViolation(new SchemaViolation(path + "[@kraj_v_oblasti]", "MaxLength", "1", kraj_v_oblasti.Length, kraj_v_oblasti) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=724});
            }

            if (okres_v_kraji!=null) {
                if (okres_v_kraji.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@okres_v_kraji]", "MinLength", "1", okres_v_kraji.Length, okres_v_kraji) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=729});
                if (okres_v_kraji.Length>1) ctx.AddViolation(new SchemaViolation(path + "[@okres_v_kraji]", "MaxLength", "1", okres_v_kraji.Length, okres_v_kraji) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=729});
            }

            // nazev follows the same required pattern as kod, with an upper limit of 20
            // characters.
            if (nazev!=null) {
                if (nazev.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MinLength", "1", nazev.Length, nazev) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=734});
                if (nazev.Length>20) ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MaxLength", "20", nazev.Length, nazev) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=734});
            } else
                ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=734});

            if (nazev_zkraceny!=null) {
                if (nazev_zkraceny.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@nazev_zkraceny]", "MinLength", "1", nazev_zkraceny.Length, nazev_zkraceny) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=739});
                if (nazev_zkraceny.Length>3) ctx.AddViolation(new SchemaViolation(path + "[@nazev_zkraceny]", "MaxLength", "3", nazev_zkraceny.Length, nazev_zkraceny) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=739});
            }


            // kraj, kraj1960 and okres1960 allow up to 2 characters, while okres allows 1. The
            // same numbers appear separately in the MaxLength and FieldAttribute values on the
            // properties and in the single-field methods below, so a change to a limit has to be
            // made in each place.
            if (kraj!=null) {
                if (kraj.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@kraj]", "MinLength", "1", kraj.Length, kraj) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=744});
                if (kraj.Length>2) ctx.AddViolation(new SchemaViolation(path + "[@kraj]", "MaxLength", "2", kraj.Length, kraj) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=744});
            }


            if (okres!=null) {
                if (okres.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@okres]", "MinLength", "1", okres.Length, okres) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=745});
                if (okres.Length>1) ctx.AddViolation(new SchemaViolation(path + "[@okres]", "MaxLength", "1", okres.Length, okres) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=745});
            }


            if (kraj1960!=null) {
                if (kraj1960.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@kraj1960]", "MinLength", "1", kraj1960.Length, kraj1960) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=746});
                if (kraj1960.Length>2) ctx.AddViolation(new SchemaViolation(path + "[@kraj1960]", "MaxLength", "2", kraj1960.Length, kraj1960) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=746});
            }


            if (okres1960!=null) {
                if (okres1960.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@okres1960]", "MinLength", "1", okres1960.Length, okres1960) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=747});
                if (okres1960.Length>2) ctx.AddViolation(new SchemaViolation(path + "[@okres1960]", "MaxLength", "2", okres1960.Length, okres1960) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=747});
            }


            if (plati_od!=null) {
            }


            if (plati_do!=null) {
            }


            if (skupina_platnosti_01!=null) {
            }


            if (skupina_platnosti_02!=null) {
            }


            if (skupina_platnosti_03!=null) {
            }


            if (skupina_platnosti_04!=null) {
            }


            if (skupina_platnosti_05!=null) {
            }


            if (skupina_platnosti_06!=null) {
            }


            if (skupina_platnosti_07!=null) {
            }


            if (skupina_platnosti_08!=null) {
            }


            if (skupina_platnosti_09!=null) {
            }


            if (skupina_platnosti_10!=null) {
            }


            if (skupina_platnosti_11!=null) {
            }


            if (skupina_platnosti_12!=null) {
            }


            if (skupina_platnosti_13!=null) {
            }

            // ctx.Validate receives the whole object only after all field checks have added their
            // violations, so it runs with those violations already in the context.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Runs the same kod check as Validate on its own, without the OnBeforeValidate and
        /// Validate hooks, so a single field can be checked. This is a separate copy of the check,
        /// so a change to the kod limits has to be made in both places.
        /// </summary>
        public void ValidateKod(ValidationContext ctx, string path = null)
        {
            if (kod!=null) {
                if (kod.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MinLength", "1", kod.Length, kod) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=714});
                if (kod.Length>6) ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MaxLength", "6", kod.Length, kod) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=714});
            } else
                ctx.AddViolation(new SchemaViolation(path + "[@kod]", "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=714});
        }
        
        
        /// <summary>
        /// Optional-field check. Nothing is reported for null, and any non-null value that is not
        /// exactly one character gives a MinLength or MaxLength violation.
        /// </summary>
        public void ValidateOblast(ValidationContext ctx, string path = null)
        {
            if (oblast!=null) {
                if (oblast.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@oblast]", "MinLength", "1", oblast.Length, oblast) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=719});
                if (oblast.Length>1) ctx.AddViolation(new SchemaViolation(path + "[@oblast]", "MaxLength", "1", oblast.Length, oblast) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=719});
            }
        }
        
        
        public void ValidateKraj_v_oblasti(ValidationContext ctx, string path = null)
        {
            if (kraj_v_oblasti!=null) {
                if (kraj_v_oblasti.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@kraj_v_oblasti]", "MinLength", "1", kraj_v_oblasti.Length, kraj_v_oblasti) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=724});
                if (kraj_v_oblasti.Length>1) ctx.AddViolation(new SchemaViolation(path + "[@kraj_v_oblasti]", "MaxLength", "1", kraj_v_oblasti.Length, kraj_v_oblasti) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=724});
            }
        }
        
        
        public void ValidateOkres_v_kraji(ValidationContext ctx, string path = null)
        {
            if (okres_v_kraji!=null) {
                if (okres_v_kraji.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@okres_v_kraji]", "MinLength", "1", okres_v_kraji.Length, okres_v_kraji) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=729});
                if (okres_v_kraji.Length>1) ctx.AddViolation(new SchemaViolation(path + "[@okres_v_kraji]", "MaxLength", "1", okres_v_kraji.Length, okres_v_kraji) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=729});
            }
        }
        
        
        /// <summary>
        /// A required-field check like ValidateKod. It reports Required for null, and MinLength or
        /// MaxLength for lengths outside 1 to 20.
        /// </summary>
        public void ValidateNazev(ValidationContext ctx, string path = null)
        {
            if (nazev!=null) {
                if (nazev.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MinLength", "1", nazev.Length, nazev) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=734});
                if (nazev.Length>20) ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MaxLength", "20", nazev.Length, nazev) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=734});
            } else
                ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=734});
        }
        
        
        public void ValidateNazev_zkraceny(ValidationContext ctx, string path = null)
        {
            if (nazev_zkraceny!=null) {
                if (nazev_zkraceny.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@nazev_zkraceny]", "MinLength", "1", nazev_zkraceny.Length, nazev_zkraceny) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=739});
                if (nazev_zkraceny.Length>3) ctx.AddViolation(new SchemaViolation(path + "[@nazev_zkraceny]", "MaxLength", "3", nazev_zkraceny.Length, nazev_zkraceny) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=739});
            }
        }
        
        
        /// <summary>
        /// Reports a kraj value that is empty or longer than 2 characters. ValidateKraj1960 and
        /// ValidateOkres1960 apply the same bounds to their fields.
        /// </summary>
        public void ValidateKraj(ValidationContext ctx, string path = null)
        {
            if (kraj!=null) {
                if (kraj.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@kraj]", "MinLength", "1", kraj.Length, kraj) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=744});
                if (kraj.Length>2) ctx.AddViolation(new SchemaViolation(path + "[@kraj]", "MaxLength", "2", kraj.Length, kraj) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=744});
            }
        }
        
        
        /// <summary>
        /// Reports an okres value of any length other than one character, and nothing when okres is
        /// null.
        /// </summary>
        public void ValidateOkres(ValidationContext ctx, string path = null)
        {
            if (okres!=null) {
                if (okres.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@okres]", "MinLength", "1", okres.Length, okres) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=745});
                if (okres.Length>1) ctx.AddViolation(new SchemaViolation(path + "[@okres]", "MaxLength", "1", okres.Length, okres) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=745});
            }
        }
        
        
        public void ValidateKraj1960(ValidationContext ctx, string path = null)
        {
            if (kraj1960!=null) {
                if (kraj1960.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@kraj1960]", "MinLength", "1", kraj1960.Length, kraj1960) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=746});
                if (kraj1960.Length>2) ctx.AddViolation(new SchemaViolation(path + "[@kraj1960]", "MaxLength", "2", kraj1960.Length, kraj1960) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=746});
            }
        }
        
        
        public void ValidateOkres1960(ValidationContext ctx, string path = null)
        {
            if (okres1960!=null) {
                if (okres1960.Length<1) ctx.AddViolation(new SchemaViolation(path + "[@okres1960]", "MinLength", "1", okres1960.Length, okres1960) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=747});
                if (okres1960.Length>2) ctx.AddViolation(new SchemaViolation(path + "[@okres1960]", "MaxLength", "2", okres1960.Length, okres1960) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=747});
            }
        }
        
        
        public void ValidatePlati_od(ValidationContext ctx, string path = null)
        {
            if (plati_od!=null) {
            }
        }
        
        
        public void ValidatePlati_do(ValidationContext ctx, string path = null)
        {
            if (plati_do!=null) {
            }
        }
        
        
        public void ValidateSkupina_platnosti_01(ValidationContext ctx, string path = null)
        {
            if (skupina_platnosti_01!=null) {
            }
        }
        
        
        public void ValidateSkupina_platnosti_02(ValidationContext ctx, string path = null)
        {
            if (skupina_platnosti_02!=null) {
            }
        }
        
        
        public void ValidateSkupina_platnosti_03(ValidationContext ctx, string path = null)
        {
            if (skupina_platnosti_03!=null) {
            }
        }
        
        
        public void ValidateSkupina_platnosti_04(ValidationContext ctx, string path = null)
        {
            if (skupina_platnosti_04!=null) {
            }
        }
        
        
        public void ValidateSkupina_platnosti_05(ValidationContext ctx, string path = null)
        {
            if (skupina_platnosti_05!=null) {
            }
        }
        
        
        public void ValidateSkupina_platnosti_06(ValidationContext ctx, string path = null)
        {
            if (skupina_platnosti_06!=null) {
            }
        }
        
        
        public void ValidateSkupina_platnosti_07(ValidationContext ctx, string path = null)
        {
            if (skupina_platnosti_07!=null) {
            }
        }
        
        
        public void ValidateSkupina_platnosti_08(ValidationContext ctx, string path = null)
        {
            if (skupina_platnosti_08!=null) {
            }
        }
        
        
        public void ValidateSkupina_platnosti_09(ValidationContext ctx, string path = null)
        {
            if (skupina_platnosti_09!=null) {
            }
        }
        
        
        public void ValidateSkupina_platnosti_10(ValidationContext ctx, string path = null)
        {
            if (skupina_platnosti_10!=null) {
            }
        }
        
        
        public void ValidateSkupina_platnosti_11(ValidationContext ctx, string path = null)
        {
            if (skupina_platnosti_11!=null) {
            }
        }
        
        
        public void ValidateSkupina_platnosti_12(ValidationContext ctx, string path = null)
        {
            if (skupina_platnosti_12!=null) {
            }
        }
        
        
        public void ValidateSkupina_platnosti_13(ValidationContext ctx, string path = null)
        {
            if (skupina_platnosti_13!=null) {
            }
        }

        /// <summary>
        /// A reference to another object that nothing in this class sets or reads. It is excluded
        /// from XML serialization and database mapping, and it is not compared, validated or
        /// written by any method here.
        /// </summary>
        [global::System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Runtime.Serialization.DataMember(Name="__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="ciselnikKrajOkresVetaType:__Parent")]
        public object __Parent { get; set; }
        
        /// <summary>
        /// Builds a record from the element the reader is positioned on. Attributes are looked up
        /// by name in the empty namespace, and each assignment runs inside xr.Try together with a
        /// schema file and line number. Afterwards the reader is moved past the element, with
        /// ObjectParsingStart and ObjectParsingEnd called around that step for the new object.
        /// </summary>
        public static ciselnikKrajOkresVetaType Deserialize(XmlReaderEx xr)
        {
            // Uses the default constructor, so InitDefaults runs before any attribute is applied.
            // The property setters then raise a change notification for each value read.
            ciselnikKrajOkresVetaType o = new ciselnikKrajOkresVetaType();

            // MoveToAttribute returns false when an attribute is absent; the assignment is then
            // skipped and the field keeps its constructor value.
            if (xr.MoveToAttribute("kod", "")) xr.Try(()=>o.kod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 714);
            if (xr.MoveToAttribute("oblast", "")) xr.Try(()=>o.oblast = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 719);
            if (xr.MoveToAttribute("kraj_v_oblasti", "")) xr.Try(()=>o.kraj_v_oblasti = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 724);
            if (xr.MoveToAttribute("okres_v_kraji", "")) xr.Try(()=>o.okres_v_kraji = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 729);
            if (xr.MoveToAttribute("nazev", "")) xr.Try(()=>o.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 734);
            if (xr.MoveToAttribute("nazev_zkraceny", "")) xr.Try(()=>o.nazev_zkraceny = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 739);
            if (xr.MoveToAttribute("kraj", "")) xr.Try(()=>o.kraj = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 744);
            if (xr.MoveToAttribute("okres", "")) xr.Try(()=>o.okres = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 745);
            if (xr.MoveToAttribute("kraj1960", "")) xr.Try(()=>o.kraj1960 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 746);
            if (xr.MoveToAttribute("okres1960", "")) xr.Try(()=>o.okres1960 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 747);
            // Date attributes are read as text and parsed with Date.Parse. Text that Date.Parse
            // rejects makes the lambda throw inside xr.Try.
            if (xr.MoveToAttribute("plati_od", "")) xr.Try(()=>o.plati_od = global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 748);
            if (xr.MoveToAttribute("plati_do", "")) xr.Try(()=>o.plati_do = global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 749);
            // ReadContentAsBoolean converts the attribute text to a bool, which is stored as a
            // non-null value in the nullable field.
            if (xr.MoveToAttribute("skupina_platnosti_01", "")) xr.Try(()=>o.skupina_platnosti_01 = xr.ReadContentAsBoolean(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 162);
            if (xr.MoveToAttribute("skupina_platnosti_02", "")) xr.Try(()=>o.skupina_platnosti_02 = xr.ReadContentAsBoolean(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 163);
            if (xr.MoveToAttribute("skupina_platnosti_03", "")) xr.Try(()=>o.skupina_platnosti_03 = xr.ReadContentAsBoolean(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 164);
            if (xr.MoveToAttribute("skupina_platnosti_04", "")) xr.Try(()=>o.skupina_platnosti_04 = xr.ReadContentAsBoolean(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 165);
            if (xr.MoveToAttribute("skupina_platnosti_05", "")) xr.Try(()=>o.skupina_platnosti_05 = xr.ReadContentAsBoolean(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 166);
            if (xr.MoveToAttribute("skupina_platnosti_06", "")) xr.Try(()=>o.skupina_platnosti_06 = xr.ReadContentAsBoolean(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 167);
            if (xr.MoveToAttribute("skupina_platnosti_07", "")) xr.Try(()=>o.skupina_platnosti_07 = xr.ReadContentAsBoolean(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 168);
            if (xr.MoveToAttribute("skupina_platnosti_08", "")) xr.Try(()=>o.skupina_platnosti_08 = xr.ReadContentAsBoolean(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 169);
            if (xr.MoveToAttribute("skupina_platnosti_09", "")) xr.Try(()=>o.skupina_platnosti_09 = xr.ReadContentAsBoolean(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 170);
            if (xr.MoveToAttribute("skupina_platnosti_10", "")) xr.Try(()=>o.skupina_platnosti_10 = xr.ReadContentAsBoolean(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 171);
            if (xr.MoveToAttribute("skupina_platnosti_11", "")) xr.Try(()=>o.skupina_platnosti_11 = xr.ReadContentAsBoolean(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 172);
            if (xr.MoveToAttribute("skupina_platnosti_12", "")) xr.Try(()=>o.skupina_platnosti_12 = xr.ReadContentAsBoolean(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 173);
            if (xr.MoveToAttribute("skupina_platnosti_13", "")) xr.Try(()=>o.skupina_platnosti_13 = xr.ReadContentAsBoolean(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 174);
            // MoveToAttribute leaves the reader on an attribute node. It must go back to the
            // owning element before the IsEmptyElement and Depth checks below, which describe the
            // element itself.
            xr.MoveToElement();
            
            // For a non-empty element, the current depth is remembered and the reader steps onto
            // the first child node. The loop then reads forward until the reader stands on an end
            // element, runs out of input, or comes back to the starting depth. No child content is
            // assigned to any field.
            if(!xr.IsEmptyElement) {
                var depth = xr.Depth;
                // ObjectParsingStart is called on both branches, before the final Read. Each
                // returned object therefore gets exactly one start call and one end call.
                xr.ObjectParsingStart(o);
                xr.Read(); // First child object or property
                while(xr.NodeType != System.Xml.XmlNodeType.EndElement) 
                    if(!xr.Read() || xr.Depth == depth) break;
            }
            else xr.ObjectParsingStart(o);
            
            // Moves one node further from where the branch above left the reader. For an empty
            // element, or a non-empty one whose closing tag the loop stopped on, this is the node
            // after the record, so the caller can continue from there.
            xr.Read(); // next ELEMENT
            
            xr.ObjectParsingEnd(o);
            
            return o;
        }
        
        /// <summary>
        /// Returns true only when the reader is on a start element whose local name and namespace
        /// both equal the given ones exactly. It only reads the reader's properties and does not
        /// move it.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element);
        }

        /// <summary>
        /// Builds a comma-separated summary of the fields that are set. Strings appear as their
        /// values, dates in their string form, and each flag appears as its own name only when it
        /// is true. With kod "A1", nazev "B" and only skupina_platnosti_03 true, the result is "A1,
        /// B, skupina_platnosti_03".
        /// </summary>
        public override string ToString() {
            // plati_od+"" turns a null Date? into an empty string. That entry is then dropped by
            // the filter below, like a null string field, a null flag or a false flag.
            var arr = new string[] { kod ?? "", oblast ?? "", kraj_v_oblasti ?? "", okres_v_kraji ?? "", nazev ?? "", nazev_zkraceny ?? "", kraj ?? "", okres ?? "", kraj1960 ?? "", okres1960 ?? "", plati_od+"", plati_do+"", (skupina_platnosti_01??false)?"skupina_platnosti_01":"", (skupina_platnosti_02??false)?"skupina_platnosti_02":"", (skupina_platnosti_03??false)?"skupina_platnosti_03":"", (skupina_platnosti_04??false)?"skupina_platnosti_04":"", (skupina_platnosti_05??false)?"skupina_platnosti_05":"", (skupina_platnosti_06??false)?"skupina_platnosti_06":"", (skupina_platnosti_07??false)?"skupina_platnosti_07":"", (skupina_platnosti_08??false)?"skupina_platnosti_08":"", (skupina_platnosti_09??false)?"skupina_platnosti_09":"", (skupina_platnosti_10??false)?"skupina_platnosti_10":"", (skupina_platnosti_11??false)?"skupina_platnosti_11":"", (skupina_platnosti_12??false)?"skupina_platnosti_12":"", (skupina_platnosti_13??false)?"skupina_platnosti_13":"" };
            // Entries equal to "" are removed before LinqUtil.Join combines the rest with ", ". A
            // string field holding an empty string is therefore left out, just like an unset one.
            return LinqUtil.Join(arr.Where(o=>o!=""), ", ");
        }
        
        /// <summary>
        /// Produces a display tree for this record. Each field becomes a node with a name, a label,
        /// an optional description, a text Value, the raw ValueObj, and occurrence bounds that
        /// reflect whether the field is required. Both arguments are optional: without a map a new
        /// MappingContextBase is used, and without a node a new one named after the type is
        /// created.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx==null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n==null) _n = new Node() { Name = "ciselnikKrajOkresVetaType" };

            Node typeNode;
            // If the map already holds a node for this exact object, its children are copied onto
            // _n and nothing else is added. An object reached twice through the same map is
            // therefore expanded only once.
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // The object is registered before any child is added, so a later lookup for the same
            // object during this build already finds _n.
            ctx.AddNode(this, _n);

            // kod and nazev are always added, with MinOccurs 1, and fall back to an empty Value
            // when null. The optional strings and dates below are added only when not null and
            // carry MinOccurs 0.
            _n.Add(new Node { Name="kod", Label="kod", Description="Kód", Value=kod ?? "", ValueObj=kod, MinOccurs=1, MaxOccurs=1 });
            if (oblast!=null) _n.Add(new Node { Name="oblast", Label="oblast", Description="Oblast", Value=oblast ?? "", ValueObj=oblast, MinOccurs=0, MaxOccurs=1 });
            if (kraj_v_oblasti!=null) _n.Add(new Node { Name="kraj_v_oblasti", Label="kraj_v_oblasti", Description="Kraj v oblasti", Value=kraj_v_oblasti ?? "", ValueObj=kraj_v_oblasti, MinOccurs=0, MaxOccurs=1 });
            if (okres_v_kraji!=null) _n.Add(new Node { Name="okres_v_kraji", Label="okres_v_kraji", Description="Okres v kraji", Value=okres_v_kraji ?? "", ValueObj=okres_v_kraji, MinOccurs=0, MaxOccurs=1 });
            _n.Add(new Node { Name="nazev", Label="nazev", Description="Název položky", Value=nazev ?? "", ValueObj=nazev, MinOccurs=1, MaxOccurs=1 });
            if (nazev_zkraceny!=null) _n.Add(new Node { Name="nazev_zkraceny", Label="nazev_zkraceny", Description="Zkrácený název položky", Value=nazev_zkraceny ?? "", ValueObj=nazev_zkraceny, MinOccurs=0, MaxOccurs=1 });
            if (kraj!=null) _n.Add(new Node { Name="kraj", Label="kraj", Value=kraj ?? "", ValueObj=kraj, MinOccurs=0, MaxOccurs=1 });
            if (okres!=null) _n.Add(new Node { Name="okres", Label="okres", Value=okres ?? "", ValueObj=okres, MinOccurs=0, MaxOccurs=1 });
            if (kraj1960!=null) _n.Add(new Node { Name="kraj1960", Label="kraj1960", Value=kraj1960 ?? "", ValueObj=kraj1960, MinOccurs=0, MaxOccurs=1 });
            if (okres1960!=null) _n.Add(new Node { Name="okres1960", Label="okres1960", Value=okres1960 ?? "", ValueObj=okres1960, MinOccurs=0, MaxOccurs=1 });
            // Date nodes get their Value text by string concatenation and keep the nullable Date
            // itself as ValueObj.
            if (plati_od!=null) _n.Add(new Node { Name="plati_od", Label="plati_od", Value=plati_od+"", ValueObj=plati_od, MinOccurs=0, MaxOccurs=1 });
            if (plati_do!=null) _n.Add(new Node { Name="plati_do", Label="plati_do", Value=plati_do+"", ValueObj=plati_do, MinOccurs=0, MaxOccurs=1 });
            // Flag nodes are always added, even when the flag is null. Both Value and ValueObj
            // hold the text "Ano" for true, and "Ne" for both false and null, so the tree loses
            // the distinction between unset and false that GetActions keeps.
            _n.Add(new Node { Name="skupina_platnosti_01", Label="skupina_platnosti_01", Value=((skupina_platnosti_01??false)?"Ano":"Ne")??"", ValueObj=((skupina_platnosti_01??false)?"Ano":"Ne"), MinOccurs=0, MaxOccurs=1 });
            _n.Add(new Node { Name="skupina_platnosti_02", Label="skupina_platnosti_02", Value=((skupina_platnosti_02??false)?"Ano":"Ne")??"", ValueObj=((skupina_platnosti_02??false)?"Ano":"Ne"), MinOccurs=0, MaxOccurs=1 });
            _n.Add(new Node { Name="skupina_platnosti_03", Label="skupina_platnosti_03", Value=((skupina_platnosti_03??false)?"Ano":"Ne")??"", ValueObj=((skupina_platnosti_03??false)?"Ano":"Ne"), MinOccurs=0, MaxOccurs=1 });
            _n.Add(new Node { Name="skupina_platnosti_04", Label="skupina_platnosti_04", Value=((skupina_platnosti_04??false)?"Ano":"Ne")??"", ValueObj=((skupina_platnosti_04??false)?"Ano":"Ne"), MinOccurs=0, MaxOccurs=1 });
            _n.Add(new Node { Name="skupina_platnosti_05", Label="skupina_platnosti_05", Value=((skupina_platnosti_05??false)?"Ano":"Ne")??"", ValueObj=((skupina_platnosti_05??false)?"Ano":"Ne"), MinOccurs=0, MaxOccurs=1 });
            _n.Add(new Node { Name="skupina_platnosti_06", Label="skupina_platnosti_06", Value=((skupina_platnosti_06??false)?"Ano":"Ne")??"", ValueObj=((skupina_platnosti_06??false)?"Ano":"Ne"), MinOccurs=0, MaxOccurs=1 });
            _n.Add(new Node { Name="skupina_platnosti_07", Label="skupina_platnosti_07", Value=((skupina_platnosti_07??false)?"Ano":"Ne")??"", ValueObj=((skupina_platnosti_07??false)?"Ano":"Ne"), MinOccurs=0, MaxOccurs=1 });
            _n.Add(new Node { Name="skupina_platnosti_08", Label="skupina_platnosti_08", Value=((skupina_platnosti_08??false)?"Ano":"Ne")??"", ValueObj=((skupina_platnosti_08??false)?"Ano":"Ne"), MinOccurs=0, MaxOccurs=1 });
            _n.Add(new Node { Name="skupina_platnosti_09", Label="skupina_platnosti_09", Value=((skupina_platnosti_09??false)?"Ano":"Ne")??"", ValueObj=((skupina_platnosti_09??false)?"Ano":"Ne"), MinOccurs=0, MaxOccurs=1 });
            _n.Add(new Node { Name="skupina_platnosti_10", Label="skupina_platnosti_10", Value=((skupina_platnosti_10??false)?"Ano":"Ne")??"", ValueObj=((skupina_platnosti_10??false)?"Ano":"Ne"), MinOccurs=0, MaxOccurs=1 });
            _n.Add(new Node { Name="skupina_platnosti_11", Label="skupina_platnosti_11", Value=((skupina_platnosti_11??false)?"Ano":"Ne")??"", ValueObj=((skupina_platnosti_11??false)?"Ano":"Ne"), MinOccurs=0, MaxOccurs=1 });
            _n.Add(new Node { Name="skupina_platnosti_12", Label="skupina_platnosti_12", Value=((skupina_platnosti_12??false)?"Ano":"Ne")??"", ValueObj=((skupina_platnosti_12??false)?"Ano":"Ne"), MinOccurs=0, MaxOccurs=1 });
            _n.Add(new Node { Name="skupina_platnosti_13", Label="skupina_platnosti_13", Value=((skupina_platnosti_13??false)?"Ano":"Ne")??"", ValueObj=((skupina_platnosti_13??false)?"Ano":"Ne"), MinOccurs=0, MaxOccurs=1 });

            // Finally, the container node's ValueObj is pointed back at this instance, so the tree
            // can be traced to the record it was built from.
            _n.ValueObj = this;
            return _n;
        }
    }
}
