/*
 * Represents one record with three attributes (typ, dat_ab, ind_oprav_sd) and four optional child
 * objects, and handles its XML reading and writing, schema checks, version diffs, deep copies and
 * display trees. Deserialize reads the attributes, then the children in a fixed order, and hands
 * any unexpected attribute or node to the reader instead of throwing. Serialize writes the same
 * attributes and children back in that order. Property setters link each assigned child back
 * through __Parent and raise change notifications, which also reach the tree listener. GetActions
 * turns the difference between two versions into path-named actions, and ProcessDocumentAction
 * applies actions with those same path names to an instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    /// <summary>
    /// The four child objects get __Parent set to this instance when assigned. typ and ind_oprav_sd
    /// are plain coded strings that the validator requires; dat_ab is an optional date.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ldType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [obvaRel.Util.FieldAttribute(Label="*ld - léčebná doporučení", Description="Léčebná doporučení péče o zdraví. Vychází z požadavků Patient Summary.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ldType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public class ldType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ldType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        /// <summary>
        /// Backing delegate for PropertyChanged. It is changed only through the compare-exchange
        /// loops in the event accessors and read by NotifyPropertyChanged.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        /// <summary>
        /// Runs InitDefaults, which a derived type may override. GetActions instead uses the
        /// constructor below with false to get a blank baseline without defaults.
        /// </summary>
        public ldType() {
            InitDefaults();
        }

        public ldType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// Empty here and virtual, so a derived type can seed initial values; only the constructors
        /// call it.
        /// </summary>
        public virtual void InitDefaults() {
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Lock-free add: combines the handler with a snapshot and stores the result only if
            // the field still holds that snapshot. If another thread changed it in between,
            // CompareExchange returns the newer delegate and the loop retries on it, so no
            // concurrent subscription is lost.
            add {
                System.ComponentModel.PropertyChangedEventHandler preValue;
                System.ComponentModel.PropertyChangedEventHandler newValue;
                System.ComponentModel.PropertyChangedEventHandler loc = PropertyChangedEvent;
                do {
                    preValue = loc;
                    newValue = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(preValue, value);
                    loc = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, newValue, preValue);
                } while (preValue != (object)loc);
            }
            // Same retry loop as add, but with Delegate.Remove. Removing a handler that was never
            // added leaves the delegate unchanged.
            remove {
                System.ComponentModel.PropertyChangedEventHandler preValue;
                System.ComponentModel.PropertyChangedEventHandler newValue;
                System.ComponentModel.PropertyChangedEventHandler loc = PropertyChangedEvent;
                do {
                    preValue = loc;
                    newValue = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(preValue, value);
                    loc = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, newValue, preValue);
                } while (preValue != (object)loc);
            }
        }

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so setters call this without
        /// arguments. The setters pass explicit names only for the derived resolver properties.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            // Handler exceptions are caught and written to Trace, so one failing subscriber cannot
            // stop the tree listener call below or break the setter that raised the change.
            try {
                if (PropertyChangedEvent != null) PropertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception e) {
                Trace.WriteLine(e.ToString());
            }
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes only the content of the current element. Attributes come first because XmlWriter
        /// cannot add attributes after child content, and the child elements follow in the order
        /// Deserialize expects them.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            // Attributes are written in the empty namespace, which matches the ":typ"-style keys
            // that Deserialize accepts without a report.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, typ, "typ", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, dat_ab, "dat_ab", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, ind_oprav_sd, "ind_oprav_sd", "");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.text, "text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, autor, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, iid, "iid", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, ldAny, "ldAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }

        /// <summary>
        /// Wraps Serialize in an ldType start and end tag, for callers that have not opened the
        /// element themselves.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("ldType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the element's start tag. On return the reader is past the end tag
        /// (or past the self-closing element), ready for the caller's next sibling check.
        /// </summary>
        public static ldType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            if (xr.MoveToFirstAttribute()) {
                // Each key is the namespace, a colon and the local name. So an unqualified typ
                // gives ":typ" and passes, while an attribute foo gives ":foo" and is reported as
                // unexpected. Namespace declarations and xsi attributes are skipped by their
                // namespace.
                var _bannedAttributes = new HashSet<string> { ":typ", ":dat_ab", ":ind_oprav_sd"};
                do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
                        && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
                        && !_bannedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=243 });
                } while (xr.MoveToNextAttribute());
            }

            // The object is built only after the attribute scan, so a reported attribute never
            // stops parsing.
            var o = new ldType();

            // Each attribute is read inside xr.Try with its schema line. A failure, such as a
            // dat_ab string that ParseDateTime rejects, is handled by the reader rather than
            // ending the whole element.
            if (xr.MoveToAttribute("typ", "")) xr.Try(()=>o.typ = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 250);
            if (xr.MoveToAttribute("dat_ab", "")) xr.Try(()=>o.dat_ab = obvaRel.Xsd.TypeParser.ParseDateTime(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 257);
            if (xr.MoveToAttribute("ind_oprav_sd", "")) xr.Try(()=>o.ind_oprav_sd = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 258);

            // Moves back from the attribute nodes to the element, so IsEmptyElement and Depth
            // describe ldType itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Depth of the ldType start tag. The recovery loop below reads until the reader is
                // back at this depth, which is the matching end tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();

                // Children are optional but must come in the order text, autor, iid, ldAny,
                // because each check looks only at the current node. If autor comes before text,
                // text is skipped and autor is read; a text element after that is left for the
                // end-element check below.
                if (textType.CanDeserialize(xr, "text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.text = textType.Deserialize(xr);

                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.CanDeserialize(xr, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.autor = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.Deserialize(xr);

                if (iidType.CanDeserialize(xr, "iid", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.iid = iidType.Deserialize(xr);

                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "ldAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.ldAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);

                // Anything still unread, such as an out-of-order or unknown child, is reported
                // once. The rest of the content up to the closing tag is then skipped and dropped.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=243 });
                    while (xr.Read() && xr.Depth != depth);
                }
            } else xr.ObjectParsingStart(o);

            // Consumes the end tag, or the self-closing element in the empty case.
            // ObjectParsingStart has already run in both branches, so the start and end calls stay
            // paired.
            xr.Read();

            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Matches only an element start with the given name and namespace. End tags, text and
        /// whitespace nodes return false, which is how optional children are skipped.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns
                && xr.LocalName == localName
                && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// Not written by Serialize and excluded from XML serialization and entity mapping.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get; set;
        }

        /// <summary>
        /// Both access-control objects are created lazily on first read and are never reset in this
        /// type, so their getters never return null.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                return _AccessControl ?? (_AccessControl=new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                return _AccessControlPrev ?? (_AccessControlPrev=new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }

        /// <summary>
        /// Validates the child objects first, then the attributes, each under its own path.
        /// calledFromDerived suppresses the two context calls, so a derived type that chains in
        /// here does not report the same object twice. index is not used in this body.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

            ValidateText(ctx, path);
            ValidateAutor(ctx, path);
            ValidateIid(ctx, path);
            ValidateLdAny(ctx, path);
            ValidateTyp(ctx, path);
            ValidateDat_ab(ctx, path);
            ValidateInd_oprav_sd(ctx, path);

            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Each child validator extends the path as parent/Q{namespace}name. With path "x", text is
        /// checked under "x/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}text"; with a null path, only the
        /// Q{...} part is used. Missing children add no violation.
        /// </summary>
        public void ValidateText(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (text!=null) {
                this.text.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}text", false, false, 0);
            }
        }
        public void ValidateAutor(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (autor!=null) {
                this.autor.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor", false, false, 0);
            }
        }
        public void ValidateIid(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.iid!=null) {
                this.iid.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}iid", false, false, 0);
            }
        }
        public void ValidateLdAny(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (ldAny!=null) {
                this.ldAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ldAny", false, false, 0);
            }
        }
        public void ValidateTyp(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (typ != null) {
                var _validationTempVar = new [] { "U", "N", "A"};
                if (!_validationTempVar.Contains(typ ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@typ]", "Enumeration", "new []{\"U\", \"N\", \"A\"}", typ, typ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=250 });
                if (!(typ.Length==1)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@typ]", "Length", "1", typ.Length, typ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=250 });
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@typ]", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=250 });
            }
        }
        public void ValidateDat_ab(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (dat_ab!=null) {
            }
        }
        /// <summary>
        /// Follows the same scheme as typ, with seven allowed one-letter codes. A null value adds a
        /// Required violation.
        /// </summary>
        public void ValidateInd_oprav_sd(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (ind_oprav_sd != null) {
                var _validationTempVar = new [] { "N", "E", "S", "U", "Z", "P", "B"};
                if (!_validationTempVar.Contains(ind_oprav_sd ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@ind_oprav_sd]", "Enumeration", "new []{\"N\", \"E\", \"S\", \"U\", \"Z\", \"P\", \"B\"}", ind_oprav_sd, ind_oprav_sd) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=258 });
                if (!(ind_oprav_sd.Length==1)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@ind_oprav_sd]", "Length", "1", ind_oprav_sd.Length, ind_oprav_sd) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=258 });
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@ind_oprav_sd]", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr=258 });
            }
        }

        /// <summary>
        /// Dispatches on action.Path by comparing characters, grouped by first letter, so text and
        /// typ share one branch and iid and ind_oprav_sd share another. A null path becomes empty
        /// and, like any unmatched path, returns without changing anything.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            var _path = action.Path ?? "";
            if (_path.Length>=1 && _path[0]=='t') {
                if (_path.Length==4 && _path[1]=='e' && _path[2]=='x' && _path[3]=='t') {
                    // Object children accept three kinds: delete clears the child, set replaces it
                    // with the value the action carries, and update applies ChildBlocks to the
                    // existing instance. Any other kind throws.
                    if (action.ActionKind=="delete") { this.text = null; }
                    else if (action.ActionKind=="set") { this.text = obvaRel.Xsd.UtilIVersioned.GetValue<textType>(action); }
                    else if (action.ActionKind=="update") {
                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<textType>(action.ChildBlocks, this.text);
                    } else throw new Exception("Invalid action kind: " + action.ActionKind);
                    return;
                }
                if (_path.Length==3 && _path[1]=='y' && _path[2]=='p') {
                    // Scalar attribute paths do not look at ActionKind. They assign the string
                    // from _choice_0 through the setter, so change notifications still fire.
                    typ = action.Value._choice_0.StringValue;
                    return;
                }
            }
            if (_path.Length==5 && _path[0]=='a' && _path[1]=='u' && _path[2]=='t' && _path[3]=='o' && _path[4]=='r') {
                if (action.ActionKind=="delete") { this.autor = null; }
                else if (action.ActionKind=="set") { this.autor = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(action); }
                else if (action.ActionKind=="update") {
                    obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(action.ChildBlocks, this.autor);
                } else throw new Exception("Invalid action kind: " + action.ActionKind);
                return;
            }
            if (_path.Length>=1 && _path[0]=='i') {
                if (_path.Length==3 && _path[1]=='i' && _path[2]=='d') {
                    if (action.ActionKind=="delete") { this.iid = null; }
                    else if (action.ActionKind=="set") { this.iid = obvaRel.Xsd.UtilIVersioned.GetValue<iidType>(action); }
                    else if (action.ActionKind=="update") {
                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<iidType>(action.ChildBlocks, this.iid);
                    } else throw new Exception("Invalid action kind: " + action.ActionKind);
                    return;
                }
                // Length 12 together with the remaining letters identifies ind_oprav_sd, after the
                // first-letter check has already matched 'i'.
                if (_path.Length==12 && _path[1]=='n' && _path[2]=='d' && _path[3]=='_' && _path[4]=='o' && _path[5]=='p' && _path[6]=='r' && _path[7]=='a' && _path[8]=='v' && _path[9]=='_' && _path[10]=='s' && _path[11]=='d') {
                    ind_oprav_sd = action.Value._choice_0.StringValue;
                    return;
                }
            }
            if (_path.Length==5 && _path[0]=='l' && _path[1]=='d' && _path[2]=='A' && _path[3]=='n' && _path[4]=='y') {
                if (action.ActionKind=="delete") { this.ldAny = null; }
                else if (action.ActionKind=="set") { this.ldAny = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action); }
                else if (action.ActionKind=="update") {
                    obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, this.ldAny);
                } else throw new Exception("Invalid action kind: " + action.ActionKind);
                return;
            }
            if (_path.Length==6 && _path[0]=='d' && _path[1]=='a' && _path[2]=='t' && _path[3]=='_' && _path[4]=='a' && _path[5]=='b') {
                // Takes the DateTimeValue of the first value choice. The setter notifies only if
                // the date's presence or value actually changes.
                dat_ab = action.Value._choice_0.DateTimeValue;
                return;
            }
        }

        /// <summary>
        /// Untyped entry point. The cast throws InvalidCastException for a non-ldType argument,
        /// while null passes through and selects the creation path.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (ldType)newVersion);
        }

        /// <summary>
        /// Produces actions that turn this version into newVersion, using the same path names that
        /// ProcessDocumentAction dispatches on.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ldType newVersion) {
            var result = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();

            ldType oldVersion = this;
            // A null newVersion means this object is new. A create action is added, then a blank
            // instance (built without InitDefaults) is diffed against this, so every non-null
            // field of this becomes an action relative to empty.
            if (newVersion == null) {
                oldVersion = new ldType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(result, this);
                result.AddRange(oldVersion.GetActions(ctx, newVersion));
                return result;
            }

            // Object children go to AddObjectUpdate only when at least one side is present; two
            // nulls produce no action.
            if (oldVersion.text!=null || newVersion.text!=null) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<textType>(result, ctx, "text", oldVersion.text, newVersion.text);
            if (oldVersion.autor!=null || newVersion.autor!=null) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(result, ctx, "autor", oldVersion.autor, newVersion.autor);
            if (oldVersion.iid!=null || newVersion.iid!=null) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<iidType>(result, ctx, "iid", oldVersion.iid, newVersion.iid);
            if (oldVersion.ldAny!=null || newVersion.ldAny!=null) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(result, ctx, "ldAny", oldVersion.ldAny, newVersion.ldAny);
            // String != compares by value, so equal text held in different string instances
            // produces no action.
            if (oldVersion.typ != newVersion.typ) obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "typ", oldVersion.typ, newVersion.typ);
            // Dates count as different when one side is missing, or when both are present with
            // different values. Two nulls count as equal.
            if (oldVersion.dat_ab.HasValue != newVersion.dat_ab.HasValue ||  oldVersion.dat_ab.HasValue && oldVersion.dat_ab.GetValueOrDefault() != newVersion.dat_ab.GetValueOrDefault()) obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "dat_ab", oldVersion.dat_ab, newVersion.dat_ab);
            if (oldVersion.ind_oprav_sd != newVersion.ind_oprav_sd) obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "ind_oprav_sd", oldVersion.ind_oprav_sd, newVersion.ind_oprav_sd);
            return result;
        }

        /// <summary>
        /// The child setters do nothing when the same instance is assigned again, so no duplicate
        /// notification fires. A newly assigned non-null child gets __Parent set to this object.
        /// </summary>
        protected textType _text;
        [System.Xml.Serialization.XmlElement(ElementName="text")]
        [obvaRel.Util.FieldAttribute(Label="vlastní text sdělení", Description="pokyny: sděluje se jako volný text (pdf, rtf, atd.)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ldType:text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="text")]
        public textType text {
            get {
                return _text;
            }
            set {
                if (value != _text) {
                    _text = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }

        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType _autor;
        [System.Runtime.Serialization.DataMemberAttribute(Name="autor")]
        [obvaRel.Util.FieldAttribute(Label="autor vložení nebo aktualizace údaje", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZQ.htm#autor_pok\">autor - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ldType:autor", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="autor")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType autor {
            get {
                return _autor;
            }
            set {
                if (value != _autor) {
                    _autor = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }

        protected iidType _iid;
        [obvaRel.Util.FieldAttribute(Label="instance identifikátor", Description="pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ldType:iid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="iid")]
        [System.Xml.Serialization.XmlElement(ElementName="iid")]
        public iidType iid {
            get {
                return _iid;
            }
            set {
                if (value != _iid) {
                    _iid = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }

        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _ldAny;
        [System.Runtime.Serialization.DataMemberAttribute(Name="ldAny")]
        [obvaRel.Util.FieldAttribute(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ldType:ldAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="ldAny")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType ldAny {
            get {
                return _ldAny;
            }
            set {
                if (value != _ldAny) {
                    _ldAny = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }

        protected string _typ;
        [System.Xml.Serialization.XmlAttribute(AttributeName="typ")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="typ")]
        [obvaRel.Util.FieldAttribute(Label="typ informace", Enumeration=new string[] { "U", "N", "A" }, Length=1, Description="", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ldType:typ", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string typ {
            get {
                return _typ;
            }
            set {
                // String != compares contents, so assigning an equal string does not notify.
                if (value != _typ) {
                    _typ = value;
                    NotifyPropertyChanged();
                    // typ_RefResolver is computed from _typ, so its change is announced as well.
                    NotifyPropertyChanged("typ_RefResolver");
                }
            }
        }

        protected System.Nullable<System.DateTime> _dat_ab;
        [obvaRel.Util.FieldAttribute(Label="datum a čas aktualizace údaje", Description="pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ldType:dat_ab", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="dat_ab")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="dat_ab")]
        public System.Nullable<System.DateTime> dat_ab {
            get {
                return _dat_ab;
            }
            set {
                var _validationTempVar = value;
                var _validationTempVar2 = _dat_ab;
                // Compares Nullable values by hand: it stores and notifies only when presence
                // differs or both are present with different values. Assigning null over null does
                // nothing.
                if (_validationTempVar.HasValue!=_validationTempVar2.HasValue || _validationTempVar.HasValue && _validationTempVar.GetValueOrDefault()!=_validationTempVar2.GetValueOrDefault()) {
                    _dat_ab = value;
                    NotifyPropertyChanged();
                }
            }
        }

        protected string _ind_oprav_sd;
        [System.Runtime.Serialization.DataMemberAttribute(Name="ind_oprav_sd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ind_oprav_sd")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [obvaRel.Util.FieldAttribute(Label="indikace opravného sdělení", Enumeration=new string[] { "N", "E", "S", "U", "Z", "P", "B" }, Length=1, Description="", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ldType:ind_oprav_sd", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string ind_oprav_sd {
            get {
                return _ind_oprav_sd;
            }
            set {
                if (value != _ind_oprav_sd) {
                    _ind_oprav_sd = value;
                    NotifyPropertyChanged();
                    NotifyPropertyChanged("ind_oprav_sd_RefResolver");
                }
            }
        }

        /// <summary>
        /// Read-only label derived from _typ for the three listed codes; any other value, including
        /// null, gives null.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ldType:typ_RefResolver")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="typ_RefResolver")]
        [System.Xml.Serialization.XmlElement(ElementName="typ_RefResolver")]
        [System.Xml.Serialization.XmlIgnore]
        public string typ_RefResolver {
            get {
                if (_typ == "U") return "neznámá informace (informace nedostupná - tj. mohou i nemusí být patřičné údaje)";
                if (_typ == "N") return "nebyla dosud žádné zaznamenatelné léčebná doporučení";
                if (_typ == "A") return "sdělovaná léčebná doporučení";
                return null;
            }
        }

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ldType:ind_oprav_sd_RefResolver")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ind_oprav_sd_RefResolver")]
        [System.Xml.Serialization.XmlElement(ElementName="ind_oprav_sd_RefResolver")]
        [System.Xml.Serialization.XmlIgnore]
        public string ind_oprav_sd_RefResolver {
            // Gives labels for N, E and S only; any other code, or null, gives null.
            get {
                if (_ind_oprav_sd == "N") return "nejedná se o opravu";
                if (_ind_oprav_sd == "E") return "sděluje se opětovně, jedná se o opravu původního chybného sdělení";
                if (_ind_oprav_sd == "S") return "původní sdělení stornovat! (bez dodání nové hodnoty)";
                return null;
            }
        }

        /// <summary>
        /// Back-reference written by a parent's setter when this object is assigned as its child.
        /// It is plain storage and raises no notification.
        /// </summary>
        private object _parent;
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ldType:__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        public object __Parent {
            get {
                return _parent;
            }
            set {
                _parent = value;
            }
        }

        /// <summary>
        /// Deep copy into dest. Registering dest in ctx.DestInstances first means a dest already
        /// seen in this copy run is returned as is, which stops endless recursion on shared or
        /// cyclic references.
        /// </summary>
        public ldType CopyTo(ldType dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest;
            // Scalar attributes are copied first, through the setters, so dest raises its own
            // notifications.
            CopyToAtomic(dest);

            // Each child is copied into the instance that ctx supplies for that source child, so a
            // child reached twice maps to the same copy. A null source child clears the
            // destination's child.
            if (text != null) dest.text = text.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType>(text), ctx);
            else dest.text = null;

            if (autor != null) dest.autor = autor.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(autor), ctx);
            else dest.autor = null;

            if (iid != null) dest.iid = iid.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType>(iid), ctx);
            else dest.iid = null;

            if (ldAny != null) dest.ldAny = ldAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(ldAny), ctx);
            else dest.ldAny = null;

            ctx.AfterCopy(this, dest);

            return dest;
        }

        /// <summary>
        /// Uses a fresh MappingContext for each clone. The new instance runs InitDefaults before
        /// CopyTo overwrites its fields.
        /// </summary>
        public object Clone() {
            return CopyTo(new ldType(), new MappingContext());
        }

        /// <summary>
        /// Copies only typ, dat_ab and ind_oprav_sd; the child objects on dest are left as they
        /// are.
        /// </summary>
        public ldType CopyToAtomic(ldType dest) {
            dest.typ = typ;
            dest.dat_ab = dat_ab;
            dest.ind_oprav_sd = ind_oprav_sd;
            return dest;
        }

        /// <summary>
        /// Null fields become empty strings and are dropped before joining. With only typ "A" and
        /// ind_oprav_sd "N" set, the result is "A, N".
        /// </summary>
        public override string ToString() {
            return obvaRel.Util.LinqUtil.Join(new [] { text + "", autor + "", iid + "", ldAny + "", typ??"", dat_ab + "", ind_oprav_sd??"" }.Where(o=>o != ""), ", ");
        }

        /// <summary>
        /// Builds a display node tree. ctx maps each object to its node; if this object already has
        /// one, its children are copied into _n instead of walking again, which keeps shared or
        /// cyclic references finite.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // Null arguments get a new context and a node named ldType, so a top-level call needs
            // no setup.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "ldType" };
            obvaRel.Xsd.Node _resolvedType;
            if (ctx.TryGetNode(this, out _resolvedType)) {
                _n.AddChildrenFromTypeNode(_resolvedType);
                return _n;
            } else ctx.AddNode(this, _n);
            // Attribute nodes are added first, and only when the value is present. Each one
            // carries both a string Value and the raw ValueObj.
            if (typ != null) { var value = typ; _n.Add(new obvaRel.Xsd.Node() {
                Name="typ", Label="typ informace", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAZQ.htm", Value=(value==null?"":value + ""),
                ValueObj=value==null?(object)"":value, MinOccurs=1, MaxOccurs=1, });
            }
            if (dat_ab != null) _n.Add(new obvaRel.Xsd.Node() {
                Name="dat_ab", Label="datum a čas aktualizace údaje", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAZQ.htm", Description="pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení", Value=dat_ab + "",
                ValueObj=dat_ab, MinOccurs=0, MaxOccurs=1,
            });
            if (ind_oprav_sd != null) { var value = ind_oprav_sd; _n.Add(new obvaRel.Xsd.Node() {
                Name="ind_oprav_sd", Label="indikace opravného sdělení", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAZQ.htm", Value=(value==null?"":value + ""),
                ValueObj=value==null?(object)"":value, MinOccurs=1, MaxOccurs=1, });
            }
            // Children are added after the attributes. Each child fills a pre-labelled node
            // through its own ToNode, passing the same ctx so shared instances are detected.
            if (text != null) _n.Add(text.ToNode(new obvaRel.Xsd.Node() {
                Name="text", Label="vlastní text sdělení", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACS.htm", Description="pokyny: sděluje se jako volný text (pdf, rtf, atd.)",
                ValueObj=text, MinOccurs=0, MaxOccurs=1, }, 
                ctx));
            if (autor != null) _n.Add(autor.ToNode(new obvaRel.Xsd.Node() {
                Name="autor", Label="autor vložení nebo aktualizace údaje", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDH.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZQ.htm#autor_pok\">autor - pokyny</a>",
                ValueObj=autor, MinOccurs=0, MaxOccurs=1, }, 
                ctx));
            if (iid != null) _n.Add(iid.ToNode(new obvaRel.Xsd.Node() {
                Name="iid", Label="instance identifikátor", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAZY.htm", Description="pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele",
                ValueObj=iid, MinOccurs=0, MaxOccurs=1, }, 
                ctx));
            if (ldAny != null) _n.Add(ldAny.ToNode(new obvaRel.Xsd.Node() {
                Name="ldAny", Label="firemní blok", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>",
                ValueObj=ldAny, MinOccurs=0, MaxOccurs=1, }, 
                ctx));

            // Resolver nodes are always added, even when the code has no label, in which case
            // Value is an empty string.
            _n.Add(new obvaRel.Xsd.Node() {
                Name="typ_RefResolver", Label="typ_RefResolver", Value=(typ_RefResolver==null?"":typ_RefResolver + ""),
                ValueObj=typ_RefResolver, MinOccurs=1, MaxOccurs=1,
            });
            _n.Add(new obvaRel.Xsd.Node() {
                Name="ind_oprav_sd_RefResolver", Label="ind_oprav_sd_RefResolver", Value=(ind_oprav_sd_RefResolver==null?"":ind_oprav_sd_RefResolver + ""),
                ValueObj=ind_oprav_sd_RefResolver, MinOccurs=1, MaxOccurs=1,
            });
            // Points the node back to this object, so the tree can be mapped back to the record.
            _n.ValueObj = this;
            return _n;
        }
    }
}
