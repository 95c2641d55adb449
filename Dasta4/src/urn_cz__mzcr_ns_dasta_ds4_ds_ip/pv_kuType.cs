/*
 * Models a DS4 payment relationship element as an object that the surrounding framework reads from
 * and writes to XML, validates against schema rules, diffs into document actions, replays those
 * actions on, deep-copies and exposes as a display tree. The element carries two attributes,
 * typ_pv (required, one of seven codes) and dat_ab, followed by an optional nested payer choice,
 * an optional address a and an optional extension pv_kuAny. The nested __choiceType_0 has no XML
 * element of its own, so its alternatives appear directly inside pv_kuType. Object-valued setters
 * link the child back through __Parent, and all setters raise change notifications, so edits made
 * through properties reach the parent tree. Serialization, parsing, validation, diffing and tree
 * building are separate hand-written walks over the members, so each one has to be touched when a
 * member is added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.IO;
using obvaRel.Xsd;
using obvaRel.Util;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Reflection.Emit;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.ComponentModel.DataAnnotations.Schema;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    /// <summary>
    /// platební vztah pojištěnce (DS4)
    /// </summary>
    [DataContract(Name = "pv_kuType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [Field(Label = "*pv_ku - platební vztah (pouze pro DS4)", Description = "Definice aktuálního okamžitého platebního vztahu pacienta (tj. ”kdo hradí právě tuto KU”).", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_kuType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    public class pv_kuType : INativeSerializable, IValidatable, IVersioned<pv_kuType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        #region INotifyPropertyChanged members

        /// <summary>
        /// Backing delegate for PropertyChanged; the custom add and remove accessors below update
        /// it without taking a lock.
        /// </summary>
        private PropertyChangedEventHandler _PropertyChanged;
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Retries until no other thread replaced the delegate between reading prev and storing
            // the combined list: CompareExchange returns the value it found, and curr has been
            // stored only when that value equals prev.
            add
            {
                PropertyChangedEventHandler prev, curr;
                do
                {
                    prev = _PropertyChanged;
                    curr = (PropertyChangedEventHandler)Delegate.Combine(prev, value);
                }
                while (prev != Interlocked.CompareExchange(ref _PropertyChanged, curr, prev));
            }
            // Same compare-and-swap loop as add. Removing a handler that was never added leaves
            // the list as it was, so the loop ends on the first pass unless another thread
            // interferes.
            remove
            {
                PropertyChangedEventHandler prev, curr;
                do
                {
                    prev = _PropertyChanged;
                    curr = (PropertyChangedEventHandler)Delegate.Remove(prev, value);
                }
                while (prev != Interlocked.CompareExchange(ref _PropertyChanged, curr, prev));
            }
        }

        /// <summary>
        /// Every property setter calls this with its own member name. A handler that throws is only
        /// traced, so it cannot abort the setter or the tree notification that follows.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        {
            try { if (_PropertyChanged != null) _PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
            catch (Exception e) { Trace.WriteLine(e.ToString()); }

            this.NotifyListener(new PropertyChangedEventArgs(propertyName)); // notify parent tree items about changes in member of this item
        }
        #endregion

        /// <summary>
        /// Backing fields for the properties near the end of the class. Assign through the
        /// properties when notifications and __Parent links are wanted.
        /// </summary>
        protected __choiceType_0 __choice_0;
        protected urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a _a;
        protected AnyType _pv_kuAny;
        protected string _typ_pv;
        protected DateTime? _dat_ab;

        /// <summary>
        /// Writes content only, without the enclosing element, so the caller picks the element
        /// name. Attributes go first because XmlWriter does not accept attributes once child
        /// content has been written. The choice is passed without an element name. This matches
        /// Deserialize, which finds the alternative's own element directly inside pv_kuType rather
        /// than inside a _choice_0 wrapper.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, typ_pv, "typ_pv", "");
            XmlUtil.WriteAttribute(xw, dat_ab, "dat_ab", "");
            XmlUtil.WriteOpaqueSerializableElement(xw, _choice_0);
            XmlUtil.WriteSerializableElement(xw, this.a, "a", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            XmlUtil.WriteSerializableElement(xw, this.pv_kuAny, "pv_kuAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }

        /// <summary>
        /// Wraps Serialize in an element named pv_kuType in the ds_ip namespace, for when this
        /// object is itself the element being written.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("pv_kuType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's element, which may have any name, and leaves it just
        /// past that element's end. Unexpected attributes and nodes are recorded through
        /// AddException rather than thrown, so malformed input still yields an object, and Validate
        /// later reports what is missing.
        /// </summary>
        public static pv_kuType Deserialize(XmlReaderEx xr)
        {
            {
                // Keys are namespace plus ':' plus local name. Unqualified attributes have an
                // empty namespace, so typ_pv becomes ':typ_pv', and a typ_pv attribute in any
                // other namespace counts as unexpected.
                var expectedAttributes = new HashSet<string>{
                    ":typ_pv",
                    ":dat_ab"
                };
                if (xr.MoveToFirstAttribute()) do {
                        // Namespace declarations and xsi attributes are allowed on any element, so
                        // they are skipped rather than reported.
                        if (xr.NamespaceURI == "http://www.w3.org/2000/xmlns/" || xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance") continue;
                        if (!expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 437 });
                    } while (xr.MoveToNextAttribute());
            }
            var o = new pv_kuType();
            // Each attribute value is read inside xr.Try, which is given the schema position for
            // its report. dat_ab is parsed from text through TypeParser.ParseDateTime.
            if (xr.MoveToAttribute("typ_pv", "")) xr.Try(() => { o.typ_pv = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 448);
            if (xr.MoveToAttribute("dat_ab", "")) xr.Try(() => { o.dat_ab = TypeParser.ParseDateTime(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 461);
            // Attribute navigation left the reader on an attribute node. IsEmptyElement and Depth
            // below are only meaningful on the element itself, so the reader has to return to it
            // first.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Depth of this element. The recovery loop below reads until it returns to this
                // depth, which is the matching end tag.
                var initialDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps onto the first child node. Each child parser leaves the reader on what
                // follows it, so the three checks below see the children one after another.
                xr.Read();
                // Children are tried once each in schema order: choice alternative, then a, then
                // pv_kuAny. A child that appears out of this order is not matched by any later
                // check and ends up in the unexpected-node branch. The choice's CanDeserialize
                // ignores its name arguments, which is why null is passed.
                if (pv_kuType.__choiceType_0.CanDeserialize(xr, null, null)) o._choice_0 = pv_kuType.__choiceType_0.Deserialize(xr);
                if (urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a.CanDeserialize(xr, "a", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) o.a = urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a.Deserialize(xr);
                if (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "pv_kuAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.pv_kuAny = urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                // Anything other than the end tag here, such as a second choice alternative, a
                // repeated a or an unknown element, is recorded once. All remaining content up to
                // the closing tag is then skipped without being parsed.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 437 });
                    while (xr.Read() && xr.Depth != initialDepth) ;
                }
            } else xr.ObjectParsingStart(o);
            // Moves past the end tag or, for an empty element, past the element itself, so the
            // caller continues at the next sibling.
            xr.Read();
            // ObjectParsingStart is called on both branches above, so every start is paired with
            // this end.
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Matches only an element start with exactly this local name and namespace. Callers pass
        /// the name under which pv_kuType appears in their own content model.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
        }
                

        /// <summary>
        /// Validates children first, then attributes, and adds violations to ctx rather than
        /// throwing. OnBeforeValidate and ctx.Validate run only when calledFromDerived is false, so
        /// a derived type that calls this method after its own checks does not fire them twice. The
        /// index parameter is not used here.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            Validate_choice_0(ctx, path);
            this.ValidateA(ctx, path);
            this.ValidatePv_kuAny(ctx, path);
            this.ValidateTyp_pv(ctx, path);
            this.ValidateDat_ab(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// The choice gets this element's own path with no segment added, because it has no XML
        /// element; the choice appends the alternative's name itself. It is called with the default
        /// index 0, so the segment ends in [1]: path p gives
        /// p/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pv_zp[1].
        /// </summary>
        public void Validate_choice_0(ValidationContext ctx, string path = null)
        {
            if (_choice_0 != null)
            {
                _choice_0.Validate(ctx, path);
            }
        }       

        /// <summary>
        /// Child paths use the braced Q{namespace}local form and have no leading slash when path is
        /// null. a lives in the ds_dasta namespace, not ds_ip. The final false is passed as the
        /// anonymous flag.
        /// </summary>
        public void ValidateA(ValidationContext ctx, string path = null)
        {
            if (this.a != null)
            {
                this.a.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}a", false);
            }
        }

        /// <summary>
        /// Same path scheme as ValidateA, in the ds_ip namespace; an absent extension is not a
        /// violation.
        /// </summary>
        public void ValidatePv_kuAny(ValidationContext ctx, string path = null)
        {
            if (this.pv_kuAny != null)
            {
                this.pv_kuAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pv_kuAny", false);
            }
        }

        public void ValidateTyp_pv(ValidationContext ctx, string path = null)
        {
            if (this.typ_pv != null)
            {
                var validValues_typ_pv = new []{"ZP", "ZPEU", "JP", "ST", "SM", "N", "X"};
                if (!validValues_typ_pv.Contains(typ_pv ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@typ_pv]", "Enumeration", "new []{\"ZP\", \"ZPEU\", \"JP\", \"ST\", \"SM\", \"N\", \"X\"}", typ_pv, this.typ_pv) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 448 });
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@typ_pv]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 448 });
        }

        public void ValidateDat_ab(ValidationContext ctx, string path = null)
        {
            if (this.dat_ab != null)
            {
            }
        }

        /// <summary>
        /// Excluded from XML serialization and from entity mapping; it is set and read by code
        /// outside this class.
        /// </summary>
        [XmlIgnore, NotMapped]
        public BlockType Block { get; set; }

        /// <summary>
        /// Created on first read and kept afterwards; AccessControlPrev below follows the same
        /// pattern, and neither is written to XML.
        /// </summary>
        [NotMapped, XmlIgnore]
        public AccessControl AccessControl => _AccessControl ?? (_AccessControl = new AccessControl());
        AccessControl _AccessControl;

        [NotMapped, XmlIgnore]
        public AccessControl AccessControlPrev => _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
        AccessControl _AccessControlPrev;        

        /// <summary>
        /// Applies one change produced by GetActions. The path is compared character by character
        /// against _choice_0, a, pv_kuAny, typ_pv and dat_ab, and a null path or one matching none
        /// of them is ignored without error. For object members, 'delete' clears the member, 'set'
        /// replaces it with the carried value, and 'update' applies nested changes to the current
        /// object. Any other kind throws.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            var path = action.Path ?? "";
            if (path.Length == 9 && path[0] == '_' && path[1] == 'c' && path[2] == 'h' && path[3] == 'o' && path[4] == 'i' && path[5] == 'c' && path[6] == 'e' && path[7] == '_' && path[8] == '0')
            {
                if (action.ActionKind == "delete") _choice_0 = null;
                else if (action.ActionKind == "set") _choice_0 = action.GetValue<__choiceType_0>();
                else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<__choiceType_0>(_choice_0);
                else throw new Exception("Invalid action kind: " + action.ActionKind);
            }
            else if (path.Length == 1 && path[0] == 'a')
            {
                // Here the generic argument a names the ds_dasta type, while the assignment
                // targets the property of the same name.
                if (action.ActionKind == "delete") a = null;
                else if (action.ActionKind == "set") a = action.GetValue<a>();
                else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<a>(a);
                else throw new Exception("Invalid action kind: " + action.ActionKind);
            }
            else if (path.Length == 8 && path[0] == 'p' && path[1] == 'v' && path[2] == '_' && path[3] == 'k' && path[4] == 'u' && path[5] == 'A' && path[6] == 'n' && path[7] == 'y')
            {
                if (action.ActionKind == "delete") pv_kuAny = null;
                else if (action.ActionKind == "set") pv_kuAny = action.GetValue<AnyType>();
                else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<AnyType>(pv_kuAny);
                else throw new Exception("Invalid action kind: " + action.ActionKind);
            }
            else if (path.Length == 6 && path[0] == 't' && path[1] == 'y' && path[2] == 'p' && path[3] == '_' && path[4] == 'p' && path[5] == 'v')
            {
                // Attribute paths ignore ActionKind: whatever the kind, the attribute is
                // overwritten from action.Value._choice_0, using StringValue here and
                // DateTimeValue for dat_ab.
                typ_pv = action.Value._choice_0.StringValue;
            }
            else if (path.Length == 6 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'a' && path[5] == 'b')
            {
                dat_ab = action.Value._choice_0.DateTimeValue;
            }
        }

        /// <summary>
        /// Untyped entry point. newVersion must be a pv_kuType or null; a non-null object of
        /// another type makes the cast throw InvalidCastException.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (pv_kuType)newVersion);
        }

        /// <summary>
        /// Produces the actions that turn this instance into newVersion. Object members get
        /// AddObjectUpdate only when at least one side is non-null, so two absent members produce
        /// nothing. Attributes are compared with !=, which compares values for both the string and
        /// the nullable date.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, pv_kuType newVersion)
        {
            var result = new List<DocumentAction>();
            var prevVersion = this;
            // A null newVersion means describing this object from scratch: a create action for
            // this, followed by the diff from a blank instance built without defaults to this.
            // Example: with typ_pv 'ZP' and nothing else set, that diff holds only an update of
            // typ_pv from null to 'ZP'.
            if (newVersion == null)
            {
                prevVersion = new pv_kuType(initDefaults: false);
                newVersion = this;
                result.AddCreateAction(this);
                result.AddRange(prevVersion.GetActions(ctx, newVersion));
                return result;
            }
            if (prevVersion._choice_0 != null || newVersion._choice_0 != null) result.AddObjectUpdate(ctx, "_choice_0", prevVersion._choice_0, newVersion._choice_0);
            if (prevVersion.a != null || newVersion.a != null) result.AddObjectUpdate(ctx, "a", prevVersion.a, newVersion.a);
            if (prevVersion.pv_kuAny != null || newVersion.pv_kuAny != null) result.AddObjectUpdate(ctx, "pv_kuAny", prevVersion.pv_kuAny, newVersion.pv_kuAny);
            if (prevVersion.typ_pv != newVersion.typ_pv) result.AddUpdate("typ_pv", prevVersion.typ_pv, newVersion.typ_pv);
            if (prevVersion.dat_ab != newVersion.dat_ab) result.AddUpdate("dat_ab", prevVersion.dat_ab, newVersion.dat_ab);
            return result;
        }

        /// <summary>
        /// Empty here. The parameterless constructor and pv_kuType(true) both call it, and because
        /// it is virtual an override runs before the derived constructor's body.
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        /// <summary>
        /// The setter acts only when a different reference is assigned. It then points the new
        /// child's __Parent at this object and raises PropertyChanged for _choice_0; the previous
        /// child keeps its __Parent.
        /// </summary>
        [XmlElement(ElementName = "_choice_0")]
        [Field(Label = "_choice_0", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_kuType:_choice_0", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name = "_choice_0")]
        public __choiceType_0 _choice_0 { get { return this.__choice_0; } set { if (value != this.__choice_0) { this.__choice_0 = value; if (value != null) value.__Parent = this; this.NotifyPropertyChanged(); } } }

        /// <summary>
        /// Same setter pattern as _choice_0. The Field attribute names the ds_dasta schema because
        /// a is defined there.
        /// </summary>
        [DataMember(Name = "a")]
        [XmlElement(ElementName = "a")]
        [Field(Label = "adresa plátce", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIQ.htm#a_pok\">a - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_kuType:a", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd")]
        public urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a a { get { return this._a; } set { if (value != this._a) { this._a = value; if (value != null) value.__Parent = this; this.NotifyPropertyChanged(); } } }

        [XmlElement(ElementName = "pv_kuAny")]
        [DataMember(Name = "pv_kuAny")]
        [Field(Label = "pv_kuAny", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_kuType:pv_kuAny", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public AnyType pv_kuAny { get { return this._pv_kuAny; } set { if (value != this._pv_kuAny) { this._pv_kuAny = value; if (value != null) value.__Parent = this; this.NotifyPropertyChanged(); } } }

        /// <summary>
        /// Stored as given; the code is checked only by ValidateTyp_pv. A change also raises
        /// PropertyChanged for typ_pv_RefResolver, which is computed from typ_pv and has no setter
        /// of its own to raise it.
        /// </summary>
        [XmlAttribute(AttributeName = "typ_pv")]
        [DataMember(Name = "typ_pv")]
        [Field(Label = "typ platebního vztahu", Enumeration = new[]{"ZP", "ZPEU", "JP", "ST", "SM", "N", "X"}, Description = "podmínky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIQ.htm#typ_pv_podm\">typ_pv - podmínky</a>", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_kuType:typ_pv", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string typ_pv { get { return this._typ_pv; } set { if (value != this._typ_pv) { this._typ_pv = value; this.NotifyPropertyChanged(); this.NotifyPropertyChanged("typ_pv_RefResolver"); } } }

        /// <summary>
        /// Compares nullable dates by value, so assigning an equal date raises no notification.
        /// </summary>
        [XmlAttribute(AttributeName = "dat_ab")]
        [DataMember(Name = "dat_ab")]
        [Field(Label = "datum aktualizace bloku", Description = "", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_kuType:dat_ab", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public DateTime? dat_ab { get { return this._dat_ab; } set { if (value != this._dat_ab) { this._dat_ab = value; this.NotifyPropertyChanged(); } } }
        
        /// <summary>
        /// Maps each of the seven typ_pv codes to its Czech label and gives null for null or any
        /// other value. It is read-only and excluded from XML, yet ToNode always emits it.
        /// </summary>
        [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_kuType:typ_pv_RefResolver")]
        [XmlElement(ElementName = "typ_pv_RefResolver"), XmlIgnore, NotMapped]
        [DataMember(Name = "typ_pv_RefResolver")]
        public String typ_pv_RefResolver => typ_pv == "ZP" ? "pacientova tuzemská zdravotní pojišťovna" : typ_pv == "ZPEU" ? "pacientova zahraniční zdravotní pojišťovna v rámci EU" : typ_pv == "JP" ? "jiný plátce" : typ_pv == "ST" ? "studie" : typ_pv == "SM" ? "samoplátce" : typ_pv == "N" ? "neznámý plátce" : typ_pv == "X" ? "bez úhrady" : null;

        /// <summary>
        /// Back-reference set by whichever owning setter last received this object; Serialize does
        /// not write it.
        /// </summary>
        [NotMapped]
        [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_kuType:__Parent")]
        [XmlElement(ElementName = "__Parent")]
        [XmlIgnore]
        [DataMember(Name = "__Parent")]
        public object __Parent { get; set; }

        /// <summary>
        /// Holds the alternatives of the payer choice inside pv_kuType. It has no element of its
        /// own in XML: Serialize writes each non-null alternative straight into the parent's
        /// content, and Deserialize reads at most one alternative from the parent's current
        /// position. GetValue, ToString, Validate and ToNode each take the first non-null
        /// alternative in the order pv_zp, pv_zpeu, pv_jp, pv_st, pv_sm.
        /// </summary>
        [DataContract(Name = "_choice_0", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
        [Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_kuType:_choice_0", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public class __choiceType_0 : INativeSerializable, IValidatable, IVersioned<__choiceType_0>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable, IChoice
        {
            #region INotifyPropertyChanged members
            /// <summary>
            /// Same lock-free handler list as in pv_kuType.
            /// </summary>
            private PropertyChangedEventHandler _PropertyChanged;
            public event PropertyChangedEventHandler PropertyChanged
            {
                add
                {
                    PropertyChangedEventHandler prev, curr;
                    do
                    {
                        prev = _PropertyChanged;
                        curr = (PropertyChangedEventHandler)Delegate.Combine(prev, value);
                    }
                    while (prev != Interlocked.CompareExchange(ref _PropertyChanged, curr, prev));
                }
                remove
                {
                    PropertyChangedEventHandler prev, curr;
                    do
                    {
                        prev = _PropertyChanged;
                        curr = (PropertyChangedEventHandler)Delegate.Remove(prev, value);
                    }
                    while (prev != Interlocked.CompareExchange(ref _PropertyChanged, curr, prev));
                }
            }

            /// <summary>
            /// Same notification path as the outer class: local handlers first, with their
            /// exceptions traced, then NotifyListener.
            /// </summary>
            protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
            {
                try { if (_PropertyChanged != null) _PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
                catch (Exception e) { Trace.WriteLine(e.ToString()); }

                this.NotifyListener(new PropertyChangedEventArgs(propertyName)); // notify parent tree items about changes in member of this item
            }
            #endregion

            /// <summary>
            /// Backing fields for the five alternatives. The setters do not clear the other
            /// alternatives, so which one counts is decided by the first-non-null order used
            /// throughout the class.
            /// </summary>
            protected pv_zpType _pv_zp;
            protected pv_zpeuType _pv_zpeu;
            protected pv_jpType _pv_jp;
            protected studieType _pv_st;
            protected samoplatceType _pv_sm;

            /// <summary>
            /// Writes each non-null alternative as its own element in the ds_ip namespace. With one
            /// alternative set, as Deserialize produces, the output is a single element.
            /// </summary>
            public virtual void Serialize(XmlWriter xw)
            {
                XmlUtil.WriteSerializableElement(xw, this.pv_zp, "pv_zp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                XmlUtil.WriteSerializableElement(xw, this.pv_zpeu, "pv_zpeu", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                XmlUtil.WriteSerializableElement(xw, this.pv_jp, "pv_jp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                XmlUtil.WriteSerializableElement(xw, this.pv_st, "pv_st", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                XmlUtil.WriteSerializableElement(xw, this.pv_sm, "pv_sm", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            }

            /// <summary>
            /// Wraps the content in an element named _choice_0 in the ds_ip namespace.
            /// </summary>
            public virtual void SerializeAsElement(XmlWriter xw)
            {
                xw.WriteStartElement("_choice_0", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                this.Serialize(xw);
                xw.WriteEndElement();
            }

            /// <summary>
            /// Reads no wrapper. Starting at the reader's current element, it tries the
            /// alternatives in order and stops at the first whose element name matches, leaving the
            /// reader wherever that alternative's parser left it. If none matches, nothing is
            /// consumed and every alternative stays null, which Validate then reports as
            /// NonEmptyChoiceRequired.
            /// </summary>
            public static __choiceType_0 Deserialize(XmlReaderEx xr)
            {            
                var o = new __choiceType_0();                
                // Returns from an attribute to its element if needed, so the name checks below
                // look at the element.
                xr.MoveToElement();
                xr.ObjectParsingStart(o);
                if (pv_zpType.CanDeserialize(xr, "pv_zp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.pv_zp = pv_zpType.Deserialize(xr);
                // Each later alternative is tried only while every earlier one is still null, so
                // at most one is filled.
                if (o.pv_zp == null)
                {
                    if (pv_zpeuType.CanDeserialize(xr, "pv_zpeu", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.pv_zpeu = pv_zpeuType.Deserialize(xr);
                    if (o.pv_zpeu == null)
                    {
                        if (pv_jpType.CanDeserialize(xr, "pv_jp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.pv_jp = pv_jpType.Deserialize(xr);
                        if (o.pv_jp == null)
                        {
                            if (studieType.CanDeserialize(xr, "pv_st", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.pv_st = studieType.Deserialize(xr);
                            if (o.pv_st == null)
                            {
                                if (samoplatceType.CanDeserialize(xr, "pv_sm", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.pv_sm = samoplatceType.Deserialize(xr);
                            }
                        }
                    }
                }
                xr.ObjectParsingEnd(o);
                return o;
            }

            /// <summary>
            /// True when the current node starts any alternative's element. localName and ns are
            /// ignored because the choice has no name of its own.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
            {
                return (pv_zpType.CanDeserialize(xr, "pv_zp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") ||
                    pv_zpeuType.CanDeserialize(xr, "pv_zpeu", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") ||
                    pv_jpType.CanDeserialize(xr, "pv_jp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") ||
                    studieType.CanDeserialize(xr, "pv_st", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") ||
                    samoplatceType.CanDeserialize(xr, "pv_sm", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"));
            }
            

            /// <summary>
            /// Validates only the first non-null alternative and reports NonEmptyChoiceRequired at
            /// path when all are null. The alternative's path is path + '/Q{ns}name' plus a 1-based
            /// position from index, and a null index drops the brackets. Example: path 'r' with
            /// index 0 and pv_jp as the first set alternative gives
            /// 'r/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pv_jp[1]'.
            /// </summary>
            public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
            {
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                if (this.pv_zp != null)
                {
                    this.pv_zp.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pv_zp" + (index.HasValue?"[" + (index+1) + "]":""), false);
                }
                else if (this.pv_zpeu != null)
                {
                    this.pv_zpeu.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pv_zpeu" + (index.HasValue?"[" + (index+1) + "]":""), false);
                }
                else if (this.pv_jp != null)
                {
                    this.pv_jp.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pv_jp" + (index.HasValue?"[" + (index+1) + "]":""), false);
                }
                else if (this.pv_st != null)
                {
                    this.pv_st.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pv_st" + (index.HasValue?"[" + (index+1) + "]":""), false);
                }
                else if (this.pv_sm != null)
                {
                    this.pv_sm.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pv_sm" + (index.HasValue?"[" + (index+1) + "]":""), false);
                }
                else ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 443 });
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }        

            /// <summary>
            /// These single-alternative validators add no index suffix, unlike Validate, and
            /// Validate does not call them.
            /// </summary>
            public void ValidatePv_zp(ValidationContext ctx, string path = null)
            {
                if (this.pv_zp != null)
                {
                    this.pv_zp.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pv_zp", false);
                }
            }

            public void ValidatePv_zpeu(ValidationContext ctx, string path = null)
            {
                if (this.pv_zpeu != null)
                {
                    this.pv_zpeu.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pv_zpeu", false);
                }
            }

            public void ValidatePv_jp(ValidationContext ctx, string path = null)
            {
                if (this.pv_jp != null)
                {
                    this.pv_jp.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pv_jp", false);
                }
            }

            public void ValidatePv_st(ValidationContext ctx, string path = null)
            {
                if (this.pv_st != null)
                {
                    this.pv_st.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pv_st", false);
                }
            }

            public void ValidatePv_sm(ValidationContext ctx, string path = null)
            {
                if (this.pv_sm != null)
                {
                    this.pv_sm.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pv_sm", false);
                }
            }
                        
            [XmlIgnore, NotMapped]
            public BlockType Block { get; set; }

            /// <summary>
            /// Created on first read, as in pv_kuType; AccessControlPrev below works the same way.
            /// </summary>
            [NotMapped, XmlIgnore]
            public AccessControl AccessControl => _AccessControl ?? (_AccessControl = new AccessControl());
            AccessControl _AccessControl;

            [NotMapped, XmlIgnore]
            public AccessControl AccessControlPrev => _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
            AccessControl _AccessControlPrev;            

            /// <summary>
            /// Dispatches on the alternative name by comparing characters: 'pv_' first, then 'zp'
            /// followed either by the end of the path or by 'eu', then 'jp' or 'st'. Paths that
            /// reach none of these branches are ignored. Each matched branch handles delete, set
            /// and update as the outer class does and throws on any other kind.
            /// </summary>
            public void ProcessDocumentAction(DocumentActionType action)
            {
                var path = action.Path ?? "";                
                if (path.Length >= 3 && path[0] == 'p' && path[1] == 'v' && path[2] == '_') {
                    if (path.Length >= 5 && path[3] == 'z' && path[4] == 'p') {
                        // Length 5 means exactly pv_zp, and length 7 ending in 'eu' means pv_zpeu.
                        // A path such as pv_zpx reaches neither branch.
                        if (path.Length == 5) {
                            if (action.ActionKind == "delete") pv_zp = null;
                            else if (action.ActionKind == "set") pv_zp = action.GetValue<pv_zpType>();
                            else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<pv_zpType>(pv_zp);
                            else throw new Exception("Invalid action kind: " + action.ActionKind);
                        } else if (path.Length == 7 && path[5] == 'e' && path[6] == 'u') {
                            if (action.ActionKind == "delete") pv_zpeu = null;
                            else if (action.ActionKind == "set") pv_zpeu = action.GetValue<pv_zpeuType>();
                            else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<pv_zpeuType>(pv_zpeu);
                            else throw new Exception("Invalid action kind: " + action.ActionKind);
                        }
                    } else if (path.Length == 5 && path[3] == 'j' && path[4] == 'p') {
                        if (action.ActionKind == "delete") pv_jp = null;
                        else if (action.ActionKind == "set") pv_jp = action.GetValue<pv_jpType>();
                        else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<pv_jpType>(pv_jp);
                        else throw new Exception("Invalid action kind: " + action.ActionKind);
                    } else if (path.Length == 5 && path[3] == 's' && path[4] == 't') {
                        if (action.ActionKind == "delete") pv_st = null;
                        else if (action.ActionKind == "set") pv_st = action.GetValue<studieType>();
                        else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<studieType>(pv_st);
                        else throw new Exception("Invalid action kind: " + action.ActionKind);
                    }
                }
            }

            /// <summary>
            /// Casts to the typed overload; a non-null argument of another type throws
            /// InvalidCastException.
            /// </summary>
            public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
            {
                return GetActions(ctx, (__choiceType_0)newVersion);
            }

            /// <summary>
            /// Diffs alternative by alternative, calling AddObjectUpdate wherever either side is
            /// non-null, so switching from pv_zp to pv_jp yields one change for each of them. A
            /// null newVersion yields a create action plus the diff from a blank choice to this.
            /// </summary>
            public List<DocumentAction> GetActions(ActionsContext ctx, __choiceType_0 newVersion)
            {                
                var result = new List<DocumentAction>();
                var prevVersion = this;
                if (newVersion == null)
                {
                    prevVersion = new __choiceType_0();
                    newVersion = this;
                    result.AddCreateAction(this);
                    result.AddRange(prevVersion.GetActions(ctx, newVersion));
                    return result;
                }
                if (prevVersion.pv_zp != null || newVersion.pv_zp != null) result.AddObjectUpdate(ctx, "pv_zp", prevVersion.pv_zp, newVersion.pv_zp);
                if (prevVersion.pv_zpeu != null || newVersion.pv_zpeu != null) result.AddObjectUpdate(ctx, "pv_zpeu", prevVersion.pv_zpeu, newVersion.pv_zpeu);
                if (prevVersion.pv_jp != null || newVersion.pv_jp != null) result.AddObjectUpdate(ctx, "pv_jp", prevVersion.pv_jp, newVersion.pv_jp);
                if (prevVersion.pv_st != null || newVersion.pv_st != null) result.AddObjectUpdate(ctx, "pv_st", prevVersion.pv_st, newVersion.pv_st);
                return result;
            }

            [Field(Label = "pacientova tuzemská zdravotní pojišťovna", Description = "pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIQ.htm#pv_zp_pok\">pv_zp - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIQ.htm#spok01\">01</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_kuType:_choice_0:pv_zp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [DataMember(Name = "pv_zp")]
            [XmlElement(ElementName = "pv_zp")]
            public pv_zpType pv_zp { get { return this._pv_zp; } set { if (value != this._pv_zp) { this._pv_zp = value; if (value != null) value.__Parent = this; this.NotifyPropertyChanged(); } } }

            [DataMember(Name = "pv_zpeu")]
            [Field(Label = "pacientova zahraniční zdravotní pojišťovna v rámci EU", Description = "pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIQ.htm#pv_zpeu_pok\">pv_zpeu - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIQ.htm#spok01\">01</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_kuType:_choice_0:pv_zpeu", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [XmlElement(ElementName = "pv_zpeu")]
            public pv_zpeuType pv_zpeu { get { return this._pv_zpeu; } set { if (value != this._pv_zpeu) { this._pv_zpeu = value; if (value != null) value.__Parent = this; this.NotifyPropertyChanged(); } } }

            [Field(Label = "jiný plátce", Description = "pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIQ.htm#pv_jp_pok\">pv_jp - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIQ.htm#spok01\">01</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_kuType:_choice_0:pv_jp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [XmlElement(ElementName = "pv_jp")]
            [DataMember(Name = "pv_jp")]
            public pv_jpType pv_jp { get { return this._pv_jp; } set { if (value != this._pv_jp) { this._pv_jp = value; if (value != null) value.__Parent = this; this.NotifyPropertyChanged(); } } }

            [XmlElement(ElementName = "pv_st")]
            [Field(Label = "studie", Description = "pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIQ.htm#pv_st_pok\">pv_st - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIQ.htm#spok01\">01</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_kuType:_choice_0:pv_st", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
            [DataMember(Name = "pv_st")]
            public studieType pv_st { get { return this._pv_st; } set { if (value != this._pv_st) { this._pv_st = value; if (value != null) value.__Parent = this; this.NotifyPropertyChanged(); } } }

            [XmlElement(ElementName = "pv_sm")]
            [Field(Label = "samoplátce", Description = "pokyny: 1. není nutné uvádět, dle potřeby 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIQ.htm#spok01\">01</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_kuType:_choice_0:pv_sm", XsdFile = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd")]
            [DataMember(Name = "pv_sm")]
            public samoplatceType pv_sm { get { return this._pv_sm; } set { if (value != this._pv_sm) { this._pv_sm = value; if (value != null) value.__Parent = this; this.NotifyPropertyChanged(); } } }
            
            [NotMapped]
            [Field(Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pv_kuType:_choice_0:__Parent")]
            [XmlElement(ElementName = "__Parent")]
            [XmlIgnore]
            [DataMember(Name = "__Parent")]
            public object __Parent { get; set; }

            /// <summary>
            /// Returns dest unchanged if it is already registered in ctx.DestInstances, which ends
            /// recursion when the same destination is reached twice. Otherwise each non-null
            /// alternative is copied into the instance that ctx.GetInstance supplies for that
            /// source, a null alternative clears the destination's, and ctx.AfterCopy runs last.
            /// </summary>
            public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx)
            {
                if (!ctx.DestInstances.Add(dest)) return dest;
                if (pv_zp != null) dest.pv_zp = (pv_zp.CopyTo(ctx.GetInstance<pv_zpType>((object)pv_zp), ctx)); else dest.pv_zp = null;
                if (pv_zpeu != null) dest.pv_zpeu = (pv_zpeu.CopyTo(ctx.GetInstance<pv_zpeuType>((object)pv_zpeu), ctx)); else dest.pv_zpeu = null;
                if (pv_jp != null) dest.pv_jp = (pv_jp.CopyTo(ctx.GetInstance<pv_jpType>((object)pv_jp), ctx)); else dest.pv_jp = null;
                if (pv_st != null) dest.pv_st = (pv_st.CopyTo(ctx.GetInstance<studieType>((object)pv_st), ctx)); else dest.pv_st = null;                
                if (pv_sm != null) dest.pv_sm = (pv_sm.CopyTo(ctx.GetInstance<samoplatceType>((object)pv_sm), ctx)); else dest.pv_sm = null;
                ctx.AfterCopy(this, dest);
                return dest;
            }

            /// <summary>
            /// Deep copy into a new choice with a new MappingContext for this call.
            /// </summary>
            public object Clone() => CopyTo(new __choiceType_0(), new MappingContext());

            /// <summary>
            /// The choice has no attributes or simple values, so there is nothing to copy and dest
            /// is returned untouched.
            /// </summary>
            public __choiceType_0 CopyToAtomic(__choiceType_0 dest)
            {
                return dest;
            }

            /// <summary>
            /// Returns the first non-null alternative in declaration order, or null when none is
            /// set.
            /// </summary>
            public object GetValue()
            {
                if (pv_zp != null) return pv_zp;
                if (pv_zpeu != null) return pv_zpeu;
                if (pv_jp != null) return pv_jp;
                if (pv_st != null) return pv_st;
                if (pv_sm != null) return pv_sm;
                return null;
            }

            /// <summary>
            /// Returns the text of the first non-null alternative, or null rather than an empty
            /// string when none is set; pv_kuType.ToString turns that null into an empty part and
            /// drops it.
            /// </summary>
            public override string ToString()
            {
                if (pv_zp != null) return pv_zp.ToString();
                if (pv_zpeu != null) return pv_zpeu.ToString();
                if (pv_jp != null) return pv_jp.ToString();
                if (pv_st != null) return pv_st.ToString();
                if (pv_sm != null) return pv_sm.ToString();
                return null;
            }

            /// <summary>
            /// Uses ctx to recognise objects already mapped. A repeat visit copies the children of
            /// the earlier node into _n instead of rebuilding, and the first visit registers _n
            /// before recursing, so a cycle ends on the repeat branch. For a set alternative, the
            /// result is that alternative's ToNode on a new node named after it, with its label and
            /// MinOccurs 0, MaxOccurs 1. _n is returned only when every alternative is null.
            /// </summary>
            public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
            {
                if (ctx == null) ctx = new MappingContextBase();            
                if (_n == null) _n = new Node { Name = "_choice_0" };
                Node existing;
                if (ctx.TryGetNode(this, out existing)) {
                    _n.AddChildrenFromTypeNode(existing);
                    return _n;
                } else {
                    ctx.AddNode(this, _n);
                _n.ValueObj = this;
                if (pv_zp != null) return pv_zp.ToNode(new Node{ Name = "pv_zp",  Label = "pacientova tuzemská zdravotní pojišťovna",  DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBIR.htm",  Description = "pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIQ.htm#pv_zp_pok\">pv_zp - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIQ.htm#spok01\">01</a>",  ValueObj = pv_zp,  MinOccurs = 0, MaxOccurs = 1}, ctx);
                if (pv_zpeu != null) return pv_zpeu.ToNode(new Node{ Name = "pv_zpeu",  Label = "pacientova zahraniční zdravotní pojišťovna v rámci EU",  DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBIS.htm",  Description = "pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIQ.htm#pv_zpeu_pok\">pv_zpeu - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIQ.htm#spok01\">01</a>",  ValueObj = pv_zpeu,  MinOccurs = 0, MaxOccurs = 1}, ctx);
                if (pv_jp != null) return pv_jp.ToNode(new Node{ Name = "pv_jp",  Label = "jiný plátce",  DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBIT.htm",  Description = "pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIQ.htm#pv_jp_pok\">pv_jp - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIQ.htm#spok01\">01</a>",  ValueObj = pv_jp,  MinOccurs = 0, MaxOccurs = 1}, ctx);
                if (pv_st != null) return pv_st.ToNode(new Node{ Name = "pv_st",  Label = "studie",  DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBIU.htm",  Description = "pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIQ.htm#pv_st_pok\">pv_st - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIQ.htm#spok01\">01</a>",  ValueObj = pv_st,  MinOccurs = 0, MaxOccurs = 1}, ctx);
                if (pv_sm != null) return pv_sm.ToNode(new Node{ Name = "pv_sm",  Label = "samoplátce",  Description = "pokyny: 1. není nutné uvádět, dle potřeby 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIQ.htm#spok01\">01</a>",  ValueObj = pv_sm,  MinOccurs = 0, MaxOccurs = 1}, ctx);
                return _n;
                }
            }

        }

        /// <summary>
        /// Builds the display tree for this element under _n, which is named pv_kuType when none is
        /// given. Nodes are added in the order typ_pv, dat_ab, choice, a, pv_kuAny, then the
        /// typ_pv_RefResolver label. The label node is always added, with an empty Value when
        /// typ_pv has no known label. The ctx check works as in the choice: an object already
        /// mapped contributes the children of its earlier node.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();            
            if (_n == null) _n = new Node { Name = "pv_kuType" };
            Node existing;
            if (ctx.TryGetNode(this, out existing)) {
                _n.AddChildrenFromTypeNode(existing);
                return _n;
            } else {
                ctx.AddNode(this, _n);
            // The node declares MinOccurs 1 because typ_pv is required, but it is added only when
            // a value is present.
            if (typ_pv != null) { var value = typ_pv; 
            _n.Add(new Node{Name = "typ_pv", Label = "typ platebního vztahu", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBIQ.htm", Description = "podmínky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIQ.htm#typ_pv_podm\">typ_pv - podmínky</a>", Value = value ?? "", ValueObj = (object)value ?? "", MinOccurs = 1, MaxOccurs = 1});
            }
            // Value is DateTime.ToString, so its text follows the current culture; ValueObj keeps
            // the typed date.
            if (this.dat_ab.HasValue) _n.Add(new Node{Name = "dat_ab", Label = "datum aktualizace bloku", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBIQ.htm", Value = this.dat_ab.ToString(), ValueObj = dat_ab, MinOccurs = 0, MaxOccurs = 1});
            // The choice's ToNode may return the alternative's node rather than the _choice_0 node
            // passed in, and whatever it returns is what gets added here.
            if (_choice_0 != null) _n.Add(_choice_0.ToNode(new Node{Name = "_choice_0", Label = "_choice_0", ValueObj = _choice_0, MinOccurs = 0, MaxOccurs = 1}, ctx));
            if (this.a != null) _n.Add(this.a.ToNode(new Node{Name = "a", Label = "adresa plátce", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBIQ.htm#a_pok\">a - pokyny</a>", ValueObj = a, MinOccurs = 0, MaxOccurs = 1}, ctx));
            if (this.pv_kuAny != null) _n.Add(this.pv_kuAny.ToNode(new Node{Name = "pv_kuAny", Label = "pv_kuAny", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", ValueObj = pv_kuAny, MinOccurs = 0, MaxOccurs = 1}, ctx));
            _n.Add(new Node{Name = "typ_pv_RefResolver", Label = "typ_pv_RefResolver", Value = this.typ_pv_RefResolver ?? "", ValueObj = typ_pv_RefResolver, MinOccurs = 1, MaxOccurs = 1});
            _n.ValueObj = this;
            return _n;
            }
        }

        /// <summary>
        /// Runs InitDefaults. pv_kuType(false) gives a blank instance instead, which GetActions
        /// uses as its baseline.
        /// </summary>
        public pv_kuType()
        {
            InitDefaults();
        }

        public pv_kuType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// Deep copy into dest: attributes through CopyToAtomic, then each child through the
        /// instance ctx.GetInstance supplies for it. Returns at once when dest is already in
        /// ctx.DestInstances. Null children clear dest's members, so existing values in dest are
        /// overwritten, not merged.
        /// </summary>
        public pv_kuType CopyTo(pv_kuType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            if (_choice_0 != null) dest._choice_0 = (_choice_0.CopyTo(ctx.GetInstance<__choiceType_0>((object)_choice_0), ctx)); else dest._choice_0 = null;
            if (a != null) dest.a = (a.CopyTo(ctx.GetInstance<a>((object)a), ctx)); else dest.a = null;
            if (pv_kuAny != null) dest.pv_kuAny = (pv_kuAny.CopyTo(ctx.GetInstance<AnyType>((object)pv_kuAny), ctx)); else dest.pv_kuAny = null;            
            ctx.AfterCopy(this, dest);            
            return dest;
        }

        /// <summary>
        /// Copies into a new instance made by the parameterless constructor, so InitDefaults runs
        /// on it before the copy.
        /// </summary>
        public object Clone() => CopyTo(new pv_kuType(), new MappingContext());

        /// <summary>
        /// Copies only the two attributes; child objects are left to CopyTo.
        /// </summary>
        public pv_kuType CopyToAtomic(pv_kuType dest)
        {
            dest.typ_pv = typ_pv;
            dest.dat_ab = dat_ab;
            return dest;
        }

        /// <summary>
        /// Joins the text of the choice, a, pv_kuAny, typ_pv and dat_ab with ', ', skipping empty
        /// parts. Example: typ_pv 'ZP', dat_ab null and no children give 'ZP'.
        /// </summary>
        public override string ToString()
        {
            var buf = new []{_choice_0+"", a+"", pv_kuAny+"", typ_pv ?? "", dat_ab+""};
            return LinqUtil.Join(buf.Where(o => o != ""), ", ");
        }
    }
}
