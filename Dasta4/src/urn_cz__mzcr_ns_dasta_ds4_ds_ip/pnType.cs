/*
 * Maps one XML block onto editable objects. pnType holds an optional dat_ab timestamp attribute, a
 * required choice and an optional pnAny extension. The nested __choiceType_0 holds either a list
 * of _pnzType records or a single hpn or pdhpn object, and _pnzType carries dates, a note, codes
 * and A/N flags. All three types follow the same cycle: Deserialize reads from an XmlReaderEx and
 * records problems on the reader instead of throwing, Serialize writes the same order back, and
 * Validate collects schema violations in a ValidationContext under Q{}-style paths. GetActions
 * diffs an old and a new version into actions that ProcessDocumentAction applies by member name,
 * CopyTo deep-copies or maps to the older ds032002 classes, and ToNode builds a display tree.
 * Setters store the value, set the child's __Parent back link and raise change notifications, so
 * child objects point back to their owner.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using FieldAttribute = obvaRel.Util.FieldAttribute;
using ds032002 = Dasta4.http___tempuri_org_ds032002;
using ds_type = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    /// <summary>
    /// The DataContract name and namespace give the serialised identity of the block. The Field
    /// attribute attaches a label, description, node URI and schema location that code inspecting
    /// these attributes can show. The nested choice and item types are declared inside this class,
    /// so they share its private helpers ChildPath, CheckAttributes and SkipUnexpectedContent and
    /// its Ns and SchemaFile constants.
    /// </summary>
    [DataContract(Name = "pnType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [Field(Label = "*pn - pracovní neschopnosti", Description = "Informace o pracovních neschopnostech pacienta.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public class pnType : INativeSerializable, IValidatable, IVersioned<pnType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Every child element this class and its nested types write or match is qualified with
        /// this namespace, while their attributes are unqualified. ChildPath also puts it inside
        /// the Q{} part of each validation path, so the paths in violations carry the full
        /// namespace rather than a prefix.
        /// </summary>
        private const string Ns = "urn:cz-mzcr:ns:dasta:ds4:ds_ip";
        /// <summary>
        /// Passed as XsdPath with every parse exception and schema violation raised here and in the
        /// nested types, so a reported problem can be traced back to the schema. The Field
        /// attributes of the members refer to it as well.
        /// </summary>
        private const string SchemaFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd";
        /// <summary>
        /// Attributes in these two namespaces are accepted by CheckAttributes without being listed.
        /// Namespace declarations therefore never count as unexpected, and neither do xsi
        /// attributes such as the nil marker that SkipNill looks for on pozn.
        /// </summary>
        private const string XmlnsNamespace = "http://www.w3.org/2000/xmlns/";
        private const string XsiNamespace = "http://www.w3.org/2001/XMLSchema-instance";

        /// <summary>
        /// Backing fields of the two AccessControl properties. They stay null until the matching
        /// getter is first read, and that getter then creates and keeps the object.
        /// </summary>
        private AccessControl _AccessControl;
        private AccessControl _AccessControlPrev;
        /// <summary>
        /// Backing field of the required choice. Within this class it is only assigned through the
        /// _choice_0 property, so every assignment also sets the parent link and raises a
        /// notification.
        /// </summary>
        protected __choiceType_0 __choice_0;
        protected ds_type.AnyType _pnAny;
        protected DateTime? _dat_ab;

        /// <summary>
        /// Deserialize and Clone both create their objects through this constructor, so every
        /// parsed or cloned block starts with an empty choice before any content is applied.
        /// </summary>
        public pnType()
        {
            InitDefaults();
        }

        public pnType(bool initDefaults)
        {
            // Passing false leaves every member null; the diffing code relies on this for its
            // empty baseline.
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// The method is virtual and is called from the constructor, so an override in a derived
        /// type runs before that derived type's own constructor body and cannot rely on fields set
        /// there.
        /// </summary>
        public virtual void InitDefaults()
        {
            // _choice_0 is required, so a new block starts with an empty choice. That choice still
            // fails validation until one branch is filled.
            _choice_0 = new __choiceType_0();
        }

        /// <summary>
        /// Raised by the setters only when the stored value really changes, and only after the new
        /// value is stored. A handler reading the property therefore already sees the new value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName would fill in the name when it is omitted, but every setter here passes
        /// the name explicitly. Some calls name a computed property instead of the one being set.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // Exceptions from subscribers are traced and swallowed, so the tree listener below is
            // still notified and the setter does not fail.
            try
            {
                // The handler is copied to a local so that an unsubscribe between the check and
                // the call cannot leave a null delegate.
                var handler = PropertyChanged;
                if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // The tree listener is called whether or not any handler is attached, so change
            // tracking through TreeExtensions does not depend on anyone subscribing to
            // PropertyChanged.
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }

        private static string ChildPath(string path, string localName)
        {
            // Builds an XPath-like path with the namespace in Q{} notation. For example, "p" and
            // "dat_od" give "p/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_od". A null path gives just
            // "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_od".
            return (path == null ? "" : path + "/") + "Q{" + Ns + "}" + localName;
        }

        /// <summary>
        /// Leaves the reader on the last attribute when there are any. Callers must move back with
        /// MoveToAttribute or MoveToElement before reading the element itself, which is what every
        /// Deserialize here does right after this call. lineNr is stored as XsdLineNr on each
        /// reported exception.
        /// </summary>
        private static void CheckAttributes(XmlReaderEx xr, HashSet<string> allowed, int lineNr)
        {
            // An element with no attributes returns at once, and the reader stays on the element.
            if (!xr.MoveToFirstAttribute()) return;
            // A do-while loop is used because MoveToFirstAttribute has already positioned the
            // reader on the first attribute, which must be checked before moving on.
            do
            {
                // Namespace declarations and xsi attributes are always accepted. Other attributes
                // are matched as "namespace:localName". Unqualified attributes have an empty
                // namespace, which is why the allowed keys look like ":dat_ab".
                if (xr.NamespaceURI != XmlnsNamespace && xr.NamespaceURI != XsiNamespace && !allowed.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                {
                    // Errors are collected on the reader rather than thrown, so parsing goes on
                    // and reports all problems at once.
                    xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = SchemaFile, XsdLineNr = lineNr });
                }
            } while (xr.MoveToNextAttribute());
        }

        /// <summary>
        /// Called after all expected children have been tried in order. Anything the reader still
        /// sits on inside this element was not matched, whether it is an element out of order, a
        /// repeat or an unknown name. depth is the element's own depth, captured before its first
        /// child was read.
        /// </summary>
        private static void SkipUnexpectedContent(XmlReaderEx xr, int depth, int lineNr)
        {
            if (xr.NodeType == System.Xml.XmlNodeType.EndElement) return;
            xr.AddException(new UnexpectedNodeException(xr) { XsdPath = SchemaFile, XsdLineNr = lineNr });
            // After reporting the first unexpected node, the reader is advanced until it is back
            // at the depth of this element. That is where its end tag sits, so the caller's final
            // Read steps past it. If the reader is already on an end tag, nothing is reported.
            while (xr.Read() && xr.Depth != depth)
            {
            }
        }

        /// <summary>
        /// Writes only the content of the element, attributes first and then children. The caller
        /// writes the start and end tags around it, either a parent naming the member element or
        /// SerializeAsElement.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // Attributes must be written before any child element, so dat_ab comes first.
            XmlUtil.WriteAttribute(xw, dat_ab, "dat_ab", "");
            // The choice is written without a wrapper; only its branch elements appear.
            XmlUtil.WriteOpaqueSerializableElement(xw, _choice_0);
            XmlUtil.WriteSerializableElement(xw, pnAny, "pnAny", Ns);
        }

        /// <summary>
        /// Uses the type name as the element name. Deserialize never checks the element name, so
        /// reading back depends on the caller testing that name with CanDeserialize first.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("pnType", Ns);
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the start tag of the element and consumes the whole element,
        /// leaving the reader on whatever follows it. Problems are recorded on xr, so a partly
        /// invalid element still yields an object.
        /// </summary>
        public static pnType Deserialize(XmlReaderEx xr)
        {
            // Attributes are checked before the object exists. Unknown attributes are reported but
            // otherwise ignored.
            CheckAttributes(xr, new HashSet<string> { ":dat_ab" }, 1003);
            // Created with defaults, so input with no recognised choice content keeps the empty
            // choice from InitDefaults rather than null. Validation then reports that case as
            // NonEmptyChoiceRequired instead of Required.
            var o = new pnType();
            // A dat_ab value that fails to parse is recorded through Try and leaves dat_ab null.
            // Parsing continues.
            if (xr.MoveToAttribute("dat_ab", "")) xr.Try(() => o.dat_ab = TypeParser.ParseDateTime(xr.ReadContentAsString()), SchemaFile, 1033);
            // MoveToElement returns the reader from an attribute to the element node.
            // IsEmptyElement and Depth describe the element only when the reader is on it, and
            // IsEmptyElement is false on an attribute.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The depth is the element's own depth. SkipUnexpectedContent reads until the
                // reader returns to it.
                int depth = xr.Depth;
                // ObjectParsingStart is called in both branches, so every object, including one
                // read from an empty element, is bracketed by a start and an end call.
                xr.ObjectParsingStart(o);
                // Moves from the start tag onto the first child node, where the choice check below
                // looks for a branch element.
                xr.Read();
                // The choice ignores the name arguments and checks for any of its own element
                // names.
                if (__choiceType_0.CanDeserialize(xr, null, null)) o._choice_0 = __choiceType_0.Deserialize(xr);
                // pnAny is only recognised after the choice content, matching the order used in
                // Serialize.
                if (ds_type.AnyType.CanDeserialize(xr, "pnAny", Ns)) o.pnAny = ds_type.AnyType.Deserialize(xr);
                // Anything left after the choice and pnAny is reported and skipped. This covers a
                // second pnAny, a pdhpn after an hpn, or an unknown element.
                SkipUnexpectedContent(xr, depth, 1003);
            }
            else xr.ObjectParsingStart(o);
            // This Read moves past the end tag, or past the element itself when it is empty, so
            // the caller's reader is positioned on the next sibling.
            xr.Read();
            // ObjectParsingEnd is called after the final Read, so the object is closed only once
            // the reader has left the element.
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// The NodeType test matters because an end tag has the same LocalName as its start tag.
        /// Without it, an end tag could be taken for a new element. ns must be the exact namespace
        /// URI, not a prefix.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// Checks members in the order choice, pnAny, dat_ab. Violations collect in ctx and nothing
        /// is thrown. anonymous is only passed on to the context hooks, and index is not used by
        /// this class.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // The hooks run only for the outermost call. A derived type calling this with
            // calledFromDerived set runs them itself, once.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // The choice is validated at the same path as this block because it has no element of
            // its own. Its branch elements appear directly under this block's path.
            Validate_choice_0(ctx, path);
            ValidatePnAny(ctx, path);
            ValidateDat_ab(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// A null choice gives one Required violation. An empty choice object passes this test and
        /// is then reported by the choice itself as NonEmptyChoiceRequired, so exactly one of the
        /// two violations appears.
        /// </summary>
        public void Validate_choice_0(ValidationContext ctx, string path = null)
        {
            if (_choice_0 != null)
            {
                // Index 0 makes the choice append "[1]" to its hpn or pdhpn path. A block at path
                // "p" holding hpn is therefore checked at "p/Q{" + Ns + "}hpn[1]".
                _choice_0.Validate(ctx, path, true, false, 0);
            }
            else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}_choice_0", "Required", null, null, null) { XsdPath = SchemaFile, XsdLineNr = 1005 });
        }

        /// <summary>
        /// pnAny is optional. A null value passes without any violation, and a set value is
        /// validated at ChildPath(path, "pnAny") without an index suffix.
        /// </summary>
        public void ValidatePnAny(ValidationContext ctx, string path = null)
        {
            if (pnAny != null)
            {
                pnAny.Validate(ctx, ChildPath(path, "pnAny"), false, false, 0);
            }
        }

        /// <summary>
        /// No checks are made for dat_ab. Any value passes, including null, because the member is
        /// already a parsed DateTime or absent.
        /// </summary>
        public void ValidateDat_ab(ValidationContext ctx, string path = null)
        {
        }

        /// <summary>
        /// XmlIgnore and NotMapped keep this slot out of XML serialisation and persistence. Nothing
        /// in this class reads or writes it.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public BlockType Block { get; set; }

        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl
        {
            // Created on first access, so the getter never returns null.
            get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
        }

        /// <summary>
        /// A second lazily created AccessControl, kept apart from AccessControl. Neither property
        /// is read by this class itself.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControlPrev
        {
            get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
        }

        /// <summary>
        /// Applies one action produced by GetActions. Path names a direct member of this object,
        /// not a nested path. Changes inside a child object arrive as an update carrying
        /// ChildBlocks for that child.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            // A null path is treated as empty and falls through every case. Unknown paths are
            // ignored without an error.
            switch (action.Path ?? "")
            {
                // Deleting the choice leaves _choice_0 null, which Validate then reports as
                // Required.
                case "_choice_0":
                    // An update applies the child actions to the current choice instance in place,
                    // so it keeps its identity and its parent link. A set replaces it with the
                    // value carried in the action, and that value gets its parent link through the
                    // property setter.
                    if (action.ActionKind == "delete") _choice_0 = null;
                    else if (action.ActionKind == "set") _choice_0 = UtilIVersioned.GetValue<__choiceType_0>(action);
                    else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<__choiceType_0>(action.ChildBlocks, _choice_0);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
                // pnAny follows the same delete, set and update rules as the choice. A delete
                // simply leaves the optional member null, which is valid.
                case "pnAny":
                    if (action.ActionKind == "delete") pnAny = null;
                    else if (action.ActionKind == "set") pnAny = UtilIVersioned.GetValue<ds_type.AnyType>(action);
                    else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<ds_type.AnyType>(action.ChildBlocks, pnAny);
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
                case "dat_ab":
                    // A dat_ab action is applied as a plain value, whatever the action kind. A
                    // delete arrives as a null DateTimeValue.
                    dat_ab = action.Value._choice_0.DateTimeValue;
                    break;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when the argument is not a pnType. A null argument
        /// passes through the cast and takes the create path of the typed overload.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (pnType)newVersion);
        }

        /// <summary>
        /// Treats this object as the old version and compares it with newVersion. The action paths
        /// are the member names that ProcessDocumentAction switches on, so the returned list can be
        /// applied by it. Each call returns a new list.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, pnType newVersion)
        {
            var actions = new List<DocumentAction>();
            var oldVersion = this;
            if (newVersion == null)
            {
                // With no newer version, the object is compared against an empty baseline, so
                // every member that is set produces an action after the create action. The
                // constructor is called with false so that default values do not hide members.
                // _choice_0 is cleared because it is required and would otherwise still differ.
                oldVersion = new pnType(false);
                oldVersion._choice_0 = null;
                newVersion = this;
                UtilIVersioned.AddCreateAction(actions, this);
                // The recursive call receives a non-null newVersion, so it takes the ordinary diff
                // path below against the bare baseline rather than recursing again.
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // Object members are diffed only when at least one side is set. Two nulls produce no
            // action.
            if (oldVersion._choice_0 != null || newVersion._choice_0 != null) UtilIVersioned.AddObjectUpdate<__choiceType_0>(actions, ctx, "_choice_0", oldVersion._choice_0, newVersion._choice_0);
            // pnAny is diffed the same way as the choice. An extension added, removed or changed
            // gives an object update under the path "pnAny".
            if (oldVersion.pnAny != null || newVersion.pnAny != null) UtilIVersioned.AddObjectUpdate<ds_type.AnyType>(actions, ctx, "pnAny", oldVersion.pnAny, newVersion.pnAny);
            // dat_ab is a Nullable DateTime, so lifted equality applies: two nulls are equal, and
            // null against a value is a change.
            if (oldVersion.dat_ab != newVersion.dat_ab) UtilIVersioned.AddUpdate(actions, "dat_ab", oldVersion.dat_ab, newVersion.dat_ab);
            // An unchanged object yields an empty list, which is also how the choice's delete
            // handling recognises an equal item.
            return actions;
        }

        /// <summary>
        /// The choice is marked Required in its Field metadata, matching the Required violation in
        /// Validate_choice_0. In XML it never appears under the name _choice_0, because Serialize
        /// writes it without a wrapper.
        /// </summary>
        [DataMember(Name = "_choice_0")]
        [XmlElement(ElementName = "_choice_0")]
        [Field(Label = "_choice_0", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType:_choice_0", XsdFile = SchemaFile)]
        public __choiceType_0 _choice_0
        {
            get { return __choice_0; }
            set
            {
                // Comparison is by reference for object members, so assigning the same instance
                // again raises no notification and does not re-parent it.
                if (value != __choice_0)
                {
                    __choice_0 = value;
                    // Each child keeps a back link to its owner. A null value clears the member
                    // without touching the old child's link.
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("_choice_0");
                }
            }
        }

        /// <summary>
        /// Optional extension content kept as an opaque AnyType. When set it receives this block as
        /// its parent, like the choice does.
        /// </summary>
        [XmlElement(ElementName = "pnAny")]
        [DataMember(Name = "pnAny")]
        [Field(Label = "firemní blok", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType:pnAny", XsdFile = SchemaFile)]
        public ds_type.AnyType pnAny
        {
            get { return _pnAny; }
            set
            {
                if (value != _pnAny)
                {
                    _pnAny = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("pnAny");
                }
            }
        }

        /// <summary>
        /// Stored as an unqualified XML attribute. On read it is parsed with
        /// TypeParser.ParseDateTime, and on write it is passed to XmlUtil.WriteAttribute.
        /// </summary>
        [DataMember(Name = "dat_ab")]
        [Field(Label = "datum a čas aktualizace bloku", Description = "", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType:dat_ab", XsdFile = SchemaFile)]
        [XmlAttribute(AttributeName = "dat_ab")]
        public DateTime? dat_ab
        {
            get { return _dat_ab; }
            set
            {
                // Lifted equality on DateTime? compares ticks only, not DateTimeKind. Assigning
                // the same instant with a different Kind raises nothing and keeps the old Kind.
                if (value != _dat_ab)
                {
                    _dat_ab = value;
                    NotifyPropertyChanged("dat_ab");
                }
            }
        }

        /// <summary>
        /// The back link is set by an owner's setter. Nothing in pnType sets its own __Parent, so a
        /// block that no owner has taken stays with null here.
        /// </summary>
        [DataMember(Name = "__Parent")]
        [XmlElement(ElementName = "__Parent")]
        [NotMapped]
        [XmlIgnore]
        [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType:__Parent")]
        public object __Parent { get; set; }

        /// <summary>
        /// Lets callers pass and get back the older format's pn class. The actual filling is done
        /// by the _pnType overload, and the same dest object is returned.
        /// </summary>
        public ds032002.pn CopyTo(ds032002.pn dest, MappingContext ctx)
        {
            CopyTo((ds032002._pnType)dest, ctx);
            return dest;
        }

        /// <summary>
        /// Copies into the older format. Any exception is recorded in the context instead of
        /// thrown, so the destination may be partly filled. pnAny has no place in the older format
        /// and is not copied.
        /// </summary>
        public ds032002._pnType CopyTo(ds032002._pnType dest, MappingContext ctx)
        {
            try
            {
                // The choice is converted into a newly created choice object of the older format.
                // A null choice leaves dest._choice_0 as it was.
                if (_choice_0 != null)
                {
                    dest._choice_0 = _choice_0.CopyTo(new ds032002._pnType.__choiceType_0(), ctx);
                }
                // A null dat_ab leaves dest.dat_ab untouched rather than clearing it. The same
                // holds for a null choice, so copying into a filled destination can keep old
                // values.
                if (dat_ab.HasValue)
                {
                    // The older format stores the date as text, converted with XmlConvert.
                    dest.dat_ab = System.Xml.XmlConvert.ToString(dat_ab.Value);
                }
            }
            catch (Exception ex)
            {
                ctx.AddException(ex);
            }
            return dest;
        }

        /// <summary>
        /// Deep copy into an object of the same type. Value members are copied first, then each
        /// child through its own CopyTo into an instance supplied by ctx.
        /// </summary>
        public pnType CopyTo(pnType dest, MappingContext ctx)
        {
            // DestInstances records each destination already being filled. A source graph that
            // reaches the same destination twice returns early, so shared or cyclic references are
            // copied once.
            if (!ctx.DestInstances.Add(dest)) return dest;
            // dat_ab is the only value member of this class. Everything else is a child object
            // copied below.
            CopyToAtomic(dest);
            // Each child target comes from ctx.GetInstance, so a source object referenced twice
            // maps to a single destination object.
            dest._choice_0 = _choice_0 != null ? _choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(_choice_0), ctx) : null;
            // Null source children are copied as null. dest therefore ends up with exactly the
            // source's members, unlike the older-format copy, which leaves unset members alone.
            dest.pnAny = pnAny != null ? pnAny.CopyTo(ctx.GetInstance<ds_type.AnyType>(pnAny), ctx) : null;
            // Runs after the whole subtree of dest has been filled, because each child's CopyTo
            // has already returned.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone()
        {
            // Deep clone with a fresh context, so shared children within this object stay shared
            // in the clone.
            return CopyTo(new pnType(), new MappingContext());
        }

        /// <summary>
        /// Copies value members only and leaves dest's child objects alone. CopyTo calls it before
        /// copying the children.
        /// </summary>
        public pnType CopyToAtomic(pnType dest)
        {
            dest.dat_ab = dat_ab;
            return dest;
        }

        public override string ToString()
        {
            // Members are joined with ", ", and empty ones are left out. A block holding only
            // dat_ab yields just that date.
            var parts = new[] { string.Concat(_choice_0), string.Concat(pnAny), string.Concat(dat_ab) };
            // string.Concat turns a null member into "", which the filter then drops. An empty
            // choice also gives "", because its ToString returns null. dat_ab is formatted with
            // DateTime.ToString, so the text follows the current culture.
            return LinqUtil.Join(parts.Where(o => o != ""), ", ");
        }

        /// <summary>
        /// Builds a display tree for this object, with labels and occurrence limits on each node.
        /// If no context is given a new MappingContextBase is created, so a top-level call needs no
        /// argument.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            // Without a supplied node, a node named after the type is created. Callers pass a
            // pre-labelled node for member positions.
            if (_n == null) _n = new Node { Name = "pnType" };
            Node existing;
            // An object already mapped in this context contributes the children of its earlier
            // node instead of being expanded again. This prevents endless recursion on shared or
            // cyclic references.
            if (ctx.TryGetNode(this, out existing))
            {
                _n.AddChildrenFromTypeNode(existing);
                return _n;
            }
            ctx.AddNode(this, _n);
            // Children are added in the order dat_ab, choice, pnAny. A null member adds no node,
            // so an empty block yields a node with no children.
            if (dat_ab.HasValue) _n.Add(new Node { Name = "dat_ab", Label = "datum a čas aktualizace bloku", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABF.htm", Value = string.Concat(dat_ab), ValueObj = dat_ab, MinOccurs = 0, MaxOccurs = 1 });
            // For an hpn or pdhpn branch, _choice_0.ToNode returns that branch's own node instead
            // of the "_choice_0" node passed in, so the branch node is added directly under this
            // one. For the pnz branch, the "_choice_0" node is added with the items beneath it.
            if (_choice_0 != null) _n.Add(_choice_0.ToNode(new Node { Name = "_choice_0", Label = "_choice_0", ValueObj = _choice_0, MinOccurs = 1, MaxOccurs = 1 }, ctx));
            if (pnAny != null) _n.Add(pnAny.ToNode(new Node { Name = "pnAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = pnAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            // ValueObj is set after the children are added. Any value a caller put on a supplied
            // node is replaced by this object.
            _n.ValueObj = this;
            return _n;
        }

        /// <summary>
        /// Holds the three alternatives of the required choice. It has no element of its own: its
        /// branch elements are read and written directly inside the enclosing pnType element.
        /// </summary>
        [DataContract(Name = "_choice_0", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
        [Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType:_choice_0", XsdFile = SchemaFile)]
        public class __choiceType_0 : INativeSerializable, IValidatable, IVersioned<__choiceType_0>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable, IChoice
        {
            private AccessControl _AccessControl;
            private AccessControl _AccessControlPrev;
            /// <summary>
            /// Backing fields of the three branches. More than one can be set in code, even though
            /// reading XML fills at most one.
            /// </summary>
            protected BindingList<_pnzType> _pnz;
            protected hpnType _hpn;
            protected pdhpnType _pdhpn;

            /// <summary>
            /// No defaults are set. A new choice has every branch null and fails validation until
            /// one is filled.
            /// </summary>
            public __choiceType_0()
            {
            }

            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Uses the same notification scheme as pnType. Subscriber exceptions are traced and
            /// swallowed, and the tree listener is called afterwards.
            /// </summary>
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
            {
                try
                {
                    var handler = PropertyChanged;
                    if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine(ex.ToString());
                }
                TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Each branch is checked and written on its own, in the order pnz items, hpn, pdhpn.
            /// Branches that are null or have no items write nothing here.
            /// </summary>
            public virtual void Serialize(System.Xml.XmlWriter xw)
            {
                if (pnz != null)
                {
                    // Each pnz item becomes its own sibling element.
                    foreach (var item in pnz)
                    {
                        XmlUtil.WriteSerializableElement(xw, item, "pnz", Ns);
                    }
                }
                XmlUtil.WriteSerializableElement(xw, hpn, "hpn", Ns);
                XmlUtil.WriteSerializableElement(xw, pdhpn, "pdhpn", Ns);
            }

            /// <summary>
            /// Unlike Serialize, adds an enclosing element named _choice_0 in Ns around the branch
            /// elements.
            /// </summary>
            public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
            {
                xw.WriteStartElement("_choice_0", Ns);
                Serialize(xw);
                xw.WriteEndElement();
            }

            /// <summary>
            /// Called by pnType.Deserialize once CanDeserialize has matched a branch element. It
            /// reads only branch elements and stops at the first node that belongs to none.
            /// </summary>
            public static __choiceType_0 Deserialize(XmlReaderEx xr)
            {
                // The choice has no wrapper element. The reader is already on the first branch
                // element, so there are no attributes to check and no end tag to consume.
                var o = new __choiceType_0();
                // Makes sure the reader is on the element node and not on an attribute before the
                // branch checks test its name and type.
                xr.MoveToElement();
                xr.ObjectParsingStart(o);
                // Items are collected in a temporary list first, so pnz is assigned only once
                // through its setter. That gives one notification and attaches the change handler
                // to the final list.
                var items = new BindingList<_pnzType>();
                // The branches are tried in a fixed order: pnz, then hpn, then pdhpn. Once one or
                // more pnz elements are read, hpn and pdhpn are not looked for. hpn is tried next,
                // and pdhpn only if no hpn was read. So reading XML fills at most one branch of
                // the choice.
                while (_pnzType.CanDeserialize(xr, "pnz", Ns))
                {
                    // Each call consumes one whole pnz element and leaves the reader on the next
                    // sibling, which the loop condition tests again.
                    items.Add(_pnzType.Deserialize(xr));
                }
                // An empty run of pnz leaves pnz null rather than an empty list. That keeps
                // GetValue, ToString and the copy methods moving on to the hpn and pdhpn branches.
                if (items.Count > 0)
                {
                    o.pnz = LinqUtil.ToBindingList<_pnzType>(items);
                }
                else
                {
                    if (hpnType.CanDeserialize(xr, "hpn", Ns)) o.hpn = hpnType.Deserialize(xr);
                    // The o.hpn == null test keeps pdhpn from being read after a successful hpn. A
                    // following pdhpn element is left for the caller, whose SkipUnexpectedContent
                    // reports it.
                    if (o.hpn == null && pdhpnType.CanDeserialize(xr, "pdhpn", Ns)) o.pdhpn = pdhpnType.Deserialize(xr);
                }
                xr.ObjectParsingEnd(o);
                return o;
            }

            /// <summary>
            /// True when the reader is on the start tag of any branch element in Ns. The localName
            /// and ns arguments are ignored.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
            {
                return _pnzType.CanDeserialize(xr, "pnz", Ns) || hpnType.CanDeserialize(xr, "hpn", Ns) || pdhpnType.CanDeserialize(xr, "pdhpn", Ns);
            }

            public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
            {
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                // The suffix is the 1-based XPath position. An index of 0 gives "[1]", and a null
                // index gives no suffix. It is added to the hpn and pdhpn paths but not to pnz,
                // whose items carry their own positions.
                string suffix = index.HasValue ? "[" + (index + 1) + "]" : "";
                // Only the first non-empty branch is validated, in the same order as Deserialize:
                // pnz, hpn, pdhpn. If more than one branch is set in code, the later ones are not
                // checked. If none is set, a single NonEmptyChoiceRequired violation is reported
                // at the choice path.
                if (pnz != null && pnz.Count > 0)
                {
                    ValidatePnz(ctx, path);
                }
                else if (hpn != null)
                {
                    // For a choice at path "p" with index 0, hpn is checked at "p/Q{" + Ns +
                    // "}hpn[1]". With a null index it is checked at "p/Q{" + Ns + "}hpn".
                    hpn.Validate(ctx, ChildPath(path, "hpn") + suffix, false, false, 0);
                }
                else if (pdhpn != null)
                {
                    pdhpn.Validate(ctx, ChildPath(path, "pdhpn") + suffix, false, false, 0);
                }
                else ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) { XsdPath = SchemaFile, XsdLineNr = 1029 });
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }

            /// <summary>
            /// Validates every item of the list branch at its own position. A null or empty list
            /// reports nothing here.
            /// </summary>
            public void ValidatePnz(ValidationContext ctx, string path = null)
            {
                if (pnz != null && pnz.Count > 0)
                {
                    int i = 0;
                    foreach (var item in pnz)
                    {
                        // Item paths are 1-based, while the index passed down is 0-based. The
                        // third item gets ".../Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pnz[3]" with index
                        // 2.
                        item.Validate(ctx, ChildPath(path, "pnz[" + (i + 1) + "]"), false, false, i);
                        i++;
                    }
                }
            }

            /// <summary>
            /// Validates hpn at ChildPath(path, "hpn"). A null hpn passes without a violation.
            /// </summary>
            public void ValidateHpn(ValidationContext ctx, string path = null)
            {
                if (hpn != null)
                {
                    hpn.Validate(ctx, ChildPath(path, "hpn"), false, false, 0);
                }
            }

            public void ValidatePdhpn(ValidationContext ctx, string path = null)
            {
                if (pdhpn != null)
                {
                    pdhpn.Validate(ctx, ChildPath(path, "pdhpn"), false, false, 0);
                }
            }

            [NotMapped]
            [XmlIgnore]
            public BlockType Block { get; set; }

            [XmlIgnore]
            [NotMapped]
            public AccessControl AccessControl
            {
                get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
            }

            [NotMapped]
            [XmlIgnore]
            public AccessControl AccessControlPrev
            {
                get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
            }

            /// <summary>
            /// Applies one action to a branch of the choice. Paths other than pnz, pdhpn and hpn
            /// are ignored.
            /// </summary>
            public void ProcessDocumentAction(DocumentActionType action)
            {
                switch (action.Path ?? "")
                {
                    case "pnz":
                        // For pnz only insert and delete are handled. Any other kind on pnz passes
                        // through without change or error.
                        if (action.ActionKind == "insert")
                        {
                            // An insert on a block that has no list yet creates the list first.
                            // Assigning it through the property sets the parent link and hooks the
                            // change listener.
                            if (pnz == null) pnz = new BindingList<_pnzType>();
                            LinqUtil.AddRange<_pnzType>(pnz, UtilIVersioned.GetValues<_pnzType>(action));
                        }
                        else if (action.ActionKind == "delete")
                        {
                            // A delete action carries the removed item as its previous value. The
                            // matching list entry is found by structural comparison: an item for
                            // which GetActions against that value yields no actions. Single throws
                            // if no entry matches, or if two or more entries are identical.
                            var val = (_pnzType)action.PrevValue._choice_0.AnyValue[0];
                            var item = pnz.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
                            // Remove on a BindingList raises ListChanged with ItemDeleted. The
                            // handler attached by the pnz setter forwards this to the tree
                            // listener.
                            pnz.Remove(item);
                        }
                        break;
                    // Setting pdhpn here does not clear pnz or hpn, so an action can leave more
                    // than one branch set. Validate then checks only the first set branch in the
                    // order pnz, hpn, pdhpn.
                    case "pdhpn":
                        if (action.ActionKind == "delete") pdhpn = null;
                        else if (action.ActionKind == "set") pdhpn = UtilIVersioned.GetValue<pdhpnType>(action);
                        else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<pdhpnType>(action.ChildBlocks, pdhpn);
                        else throw new Exception("Invalid action kind: " + action.ActionKind);
                        break;
                    case "hpn":
                        if (action.ActionKind == "delete") hpn = null;
                        else if (action.ActionKind == "set") hpn = UtilIVersioned.GetValue<hpnType>(action);
                        else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<hpnType>(action.ChildBlocks, hpn);
                        else throw new Exception("Invalid action kind: " + action.ActionKind);
                        break;
                }
            }

            /// <summary>
            /// The cast throws for an argument of another type. A null argument passes through and
            /// takes the create path.
            /// </summary>
            public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
            {
                return GetActions(ctx, (__choiceType_0)newVersion);
            }

            /// <summary>
            /// Diffs each branch on its own, with this object as the old version and newVersion as
            /// the new one.
            /// </summary>
            public List<DocumentAction> GetActions(ActionsContext ctx, __choiceType_0 newVersion)
            {
                var actions = new List<DocumentAction>();
                var oldVersion = this;
                if (newVersion == null)
                {
                    // The baseline choice has every branch null, so whichever branch this object
                    // holds is reported as new.
                    oldVersion = new __choiceType_0();
                    oldVersion.hpn = null;
                    oldVersion.pdhpn = null;
                    newVersion = this;
                    UtilIVersioned.AddCreateAction(actions, this);
                    // The recursive call gets a non-null newVersion, so it runs the ordinary
                    // branch diff below against the all-null baseline.
                    actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                    return actions;
                }
                // The pnz collection is always handed to the collection diff, even when both sides
                // are null. The diff decides the inserts and deletes per item.
                UtilIVersioned.AddObjectCollectionUpdate<_pnzType>(actions, ctx, "pnz", oldVersion.pnz, newVersion.pnz);
                // Branches are compared independently. Switching from hpn to pdhpn passes both
                // members to AddObjectUpdate, one going from set to null and the other from null
                // to set.
                if (oldVersion.hpn != null || newVersion.hpn != null) UtilIVersioned.AddObjectUpdate<hpnType>(actions, ctx, "hpn", oldVersion.hpn, newVersion.hpn);
                if (oldVersion.pdhpn != null || newVersion.pdhpn != null) UtilIVersioned.AddObjectUpdate<pdhpnType>(actions, ctx, "pdhpn", oldVersion.pdhpn, newVersion.pdhpn);
                return actions;
            }

            /// <summary>
            /// The Field metadata allows one to any number of items. An empty list still counts as
            /// not set for Validate, while GetValue and ToString only test for null.
            /// </summary>
            [Field(Label = "pracovní neschopnosti", MinOccurs = 1, MaxOccurs = int.MaxValue, Description = "podmínky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABF.htm#pn_podm\">01</a>", Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType:_choice_0:pnz", XsdFile = SchemaFile)]
            [XmlElement(ElementName = "pnz")]
            [DataMember(Name = "pnz")]
            public BindingList<_pnzType> pnz
            {
                get { return _pnz; }
                set
                {
                    // The list is compared by reference. Assigning the same list instance again
                    // attaches no second handler and raises no notification.
                    if (value != _pnz)
                    {
                        _pnz = value;
                        if (value != null)
                        {
                            // Items already in the assigned list are re-parented to this choice.
                            foreach (var item in value)
                            {
                                item.__Parent = this;
                            }
                            // The handler is attached to each list assigned here. Items added
                            // later get their parent link, and every list change is reported to
                            // the tree listener under "pnz". Replacing the list in place bypasses
                            // the setter and is not seen.
                            pnz.ListChanged += (sender, e) =>
                            {
                                // Only additions set the parent link. Replaced or removed items
                                // keep whatever parent they had.
                                if (e.ListChangedType == ListChangedType.ItemAdded && pnz[e.NewIndex] != null)
                                {
                                    pnz[e.NewIndex].__Parent = this;
                                }
                                TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("pnz"));
                            };
                        }
                        // The property notification is raised after the parent links and the
                        // handler are in place, once for each assignment of a new list.
                        NotifyPropertyChanged("pnz");
                    }
                }
            }

            [Field(Label = "hlášení pracovní neschopnosti (ČSSZ)", Description = "podmínky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABF.htm#pn_podm\">01</a>", Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType:_choice_0:hpn", XsdFile = SchemaFile)]
            [XmlElement(ElementName = "hpn")]
            [DataMember(Name = "hpn")]
            public hpnType hpn
            {
                get { return _hpn; }
                set
                {
                    if (value != _hpn)
                    {
                        _hpn = value;
                        // The hpn branch receives this choice, not the enclosing pnType, as its
                        // parent.
                        if (value != null) value.__Parent = this;
                        NotifyPropertyChanged("hpn");
                    }
                }
            }

            [XmlElement(ElementName = "pdhpn")]
            [Field(Label = "potvrzení doručení hlášení pracovní neschopnosti (ČSSZ)", Description = "podmínky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABF.htm#pn_podm\">01</a>", Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType:_choice_0:pdhpn", XsdFile = SchemaFile)]
            [DataMember(Name = "pdhpn")]
            public pdhpnType pdhpn
            {
                get { return _pdhpn; }
                set
                {
                    if (value != _pdhpn)
                    {
                        _pdhpn = value;
                        if (value != null) value.__Parent = this;
                        NotifyPropertyChanged("pdhpn");
                    }
                }
            }

            /// <summary>
            /// Set by pnType's _choice_0 setter to the owning pnType. A choice created on its own
            /// keeps null here until it is assigned to a block.
            /// </summary>
            [XmlElement(ElementName = "__Parent")]
            [XmlIgnore]
            [DataMember(Name = "__Parent")]
            [NotMapped]
            [Field(Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType:_choice_0:__Parent")]
            public object __Parent { get; set; }

            /// <summary>
            /// Maps every set branch into the older format's choice object. Branches that are null
            /// or have no items leave the matching destination members as they were.
            /// </summary>
            public ds032002._pnType.__choiceType_0 CopyTo(ds032002._pnType.__choiceType_0 dest, MappingContext ctx)
            {
                try
                {
                    // An empty pnz list is not copied, so the older format receives either items
                    // or nothing.
                    if (pnz != null && pnz.Any())
                    {
                        // Each item's own CopyTo records its exceptions in ctx, so one bad item
                        // does not stop the rest of the list.
                        dest.pnz = LinqUtil.ToBindingList<ds032002.pnz>(pnz.Select(o => o.CopyTo(new ds032002.pnz(), ctx)));
                    }
                    // All set branches are copied, not only the first one. A choice with both hpn
                    // and pdhpn set fills both in the destination.
                    if (hpn != null)
                    {
                        dest.hpn = hpn.CopyTo(new ds032002.hpn(), ctx);
                    }
                    if (pdhpn != null)
                    {
                        dest.pdhpn = pdhpn.CopyTo(new ds032002.pdhpn(), ctx);
                    }
                }
                catch (Exception ex)
                {
                    // An exception escaping a branch stops the branches after it. Whatever was
                    // assigned before the exception stays in dest.
                    ctx.AddException(ex);
                }
                return dest;
            }

            public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx)
            {
                if (!ctx.DestInstances.Add(dest)) return dest;
                // The list is replaced only when the source has items. An empty or null source
                // list leaves dest.pnz as it was.
                if (pnz != null && pnz.Any()) dest.pnz = LinqUtil.ToBindingList<_pnzType>(pnz.Select(o => o.CopyTo(ctx.GetInstance<_pnzType>(o), ctx)));
                // hpn and pdhpn are always assigned, so a null source branch clears the
                // destination's branch. pnz is only replaced when the source has items.
                dest.hpn = hpn != null ? hpn.CopyTo(ctx.GetInstance<hpnType>(hpn), ctx) : null;
                dest.pdhpn = pdhpn != null ? pdhpn.CopyTo(ctx.GetInstance<pdhpnType>(pdhpn), ctx) : null;
                ctx.AfterCopy(this, dest);
                return dest;
            }

            /// <summary>
            /// A fresh context means no destination is shared with earlier copies. Only references
            /// within this choice are mapped to single copies.
            /// </summary>
            public object Clone()
            {
                return CopyTo(new __choiceType_0(), new MappingContext());
            }

            /// <summary>
            /// The choice has no value members, so there is nothing atomic to copy and dest is
            /// returned unchanged.
            /// </summary>
            public __choiceType_0 CopyToAtomic(__choiceType_0 dest)
            {
                return dest;
            }

            /// <summary>
            /// Returns the branch value in the same precedence order: pnz, hpn, pdhpn.
            /// </summary>
            public object GetValue()
            {
                // pnz counts as set here even when it is an empty list, so an empty list hides an
                // hpn or pdhpn that is also set.
                if (pnz != null) return pnz;
                if (hpn != null) return hpn;
                if (pdhpn != null) return pdhpn;
                return null;
            }

            public override string ToString()
            {
                // The text comes from the first branch that is set, in the same order as
                // deserialization. With no branch set the result is null.
                if (pnz != null) return pnz.ToString();
                if (hpn != null) return hpn.ToString();
                if (pdhpn != null) return pdhpn.ToString();
                return null;
            }

            /// <summary>
            /// Builds the display node for the choice. Its result depends on the branch: the node
            /// passed in for pnz or no branch, the branch's own node for hpn or pdhpn.
            /// </summary>
            public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
            {
                if (ctx == null) ctx = new MappingContextBase();
                // Without a supplied node, one named after the member is created, because the
                // choice has no element name of its own.
                if (_n == null) _n = new Node { Name = "_choice_0" };
                Node existing;
                if (ctx.TryGetNode(this, out existing))
                {
                    _n.AddChildrenFromTypeNode(existing);
                    return _n;
                }
                ctx.AddNode(this, _n);
                // ValueObj is set before the branches are added. For a single-object branch the
                // returned node is a different one, and it carries the branch object instead.
                _n.ValueObj = this;
                // For the pnz branch the item nodes are attached under _n, and _n is returned.
                if (pnz != null)
                {
                    int i = 0;
                    foreach (var item in pnz)
                    {
                        // Index is the 0-based position among the items, so the third item's node
                        // gets Index 2. The same context is passed on, so items shared with
                        // earlier nodes are not expanded again.
                        _n.Add(item.ToNode(new Node { Name = "pnz", Label = "pracovní neschopnosti", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABG.htm", Description = "podmínky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABF.htm#pn_podm\">01</a>", ValueObj = item, Index = i, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
                        i++;
                    }
                    return _n;
                }
                if (hpn != null)
                {
                    // For a single-object branch, the child's node is returned directly.
                    return hpn.ToNode(new Node { Name = "hpn", Label = "hlášení pracovní neschopnosti (ČSSZ)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBEC.htm", Description = "podmínky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABF.htm#pn_podm\">01</a>", ValueObj = hpn, MinOccurs = 1, MaxOccurs = 1 }, ctx);
                }
                if (pdhpn != null)
                {
                    return pdhpn.ToNode(new Node { Name = "pdhpn", Label = "potvrzení doručení hlášení pracovní neschopnosti (ČSSZ)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBEB.htm", Description = "podmínky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABF.htm#pn_podm\">01</a>", ValueObj = pdhpn, MinOccurs = 1, MaxOccurs = 1 }, ctx);
                }
                // With no branch set, the node is returned with no children.
                return _n;
            }

            /// <summary>
            /// One record of the list branch. Its dates are child elements, the note and extension
            /// follow them, and the codes and A/N flags are unqualified attributes.
            /// </summary>
            [DataContract(Name = "_pnzType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
            [Field(Label = "*pnz - obsah bloku pracovní neschopnost", Description = "Informace o pracovní neschopnosti pacienta v uváděném časovém intervalu.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType:_choice_0:_pnzType", XsdFile = SchemaFile)]
            public class _pnzType : INativeSerializable, IValidatable, IVersioned<_pnzType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
            {
                /// <summary>
                /// Shared by every A/N flag check in ValidateYesNo, which matches it with
                /// RegexOptions.Singleline.
                /// </summary>
                private const string YesNoPattern = "^(A|N)$";

                private AccessControl _AccessControl;
                private AccessControl _AccessControlPrev;
                /// <summary>
                /// Backing fields of the item's members. The four object members get a parent link
                /// in their setters, while the twelve strings do not.
                /// </summary>
                protected ds_type.dat_xxType _dat_od;
                protected ds_type.dat_duType _dat_du;
                protected ds_type.dat_xxType _dat_do;
                protected string _pozn;
                protected ds_type.AnyType _pnzAny;
                protected string _cislo_tiskopisu;
                protected string _ind_oprav_sd;
                protected string _diag_poc;
                protected string _uraz_prac;
                protected string _uraz_ostatni;
                protected string _uraz_zavineny;
                protected string _nemoc_povol;
                protected string _alkohol;
                protected string _drogy;
                protected string _jinemu_lekari;
                protected string _diag_kon;

                /// <summary>
                /// Deserialize and Clone create items through this constructor, so parsed and
                /// cloned items start with every flag at "N" before their own values are applied.
                /// </summary>
                public _pnzType()
                {
                    InitDefaults();
                }

                /// <summary>
                /// With false every member stays null, which gives the bare baseline that
                /// GetActions compares a new item against.
                /// </summary>
                public _pnzType(bool initDefaults)
                {
                    if (initDefaults) InitDefaults();
                }

                /// <summary>
                /// The yes/no flags default to "N", matching the schema default and the value
                /// WriteFlag omits. dat_od is required, so it starts as an empty date object.
                /// </summary>
                public virtual void InitDefaults()
                {
                    dat_od = new ds_type.dat_xxType();
                    uraz_prac = "N";
                    uraz_ostatni = "N";
                    uraz_zavineny = "N";
                    nemoc_povol = "N";
                    alkohol = "N";
                    drogy = "N";
                    jinemu_lekari = "N";
                }

                public event PropertyChangedEventHandler PropertyChanged;

                /// <summary>
                /// Uses the same notification scheme as the other two types. Subscriber exceptions
                /// are traced and the tree listener is still called.
                /// </summary>
                protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
                {
                    try
                    {
                        var handler = PropertyChanged;
                        if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Trace.WriteLine(ex.ToString());
                    }
                    TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
                }

                private static void WriteFlag(System.Xml.XmlWriter xw, string value, string name)
                {
                    // Writes a flag attribute only when it differs from "N". "N" is the schema
                    // default, and InitDefaults sets every flag to "N" on read, so an omitted
                    // attribute comes back as "N". A non-null value such as "A" is always written.
                    if ((value ?? "") != "N") XmlUtil.WriteAttribute(xw, value, name, "");
                }

                public virtual void Serialize(System.Xml.XmlWriter xw)
                {
                    // Attributes are written before the child elements, as XmlWriter requires.
                    XmlUtil.WriteAttribute(xw, cislo_tiskopisu, "cislo_tiskopisu", "");
                    XmlUtil.WriteAttribute(xw, ind_oprav_sd, "ind_oprav_sd", "");
                    XmlUtil.WriteAttribute(xw, diag_poc, "diag_poc", "");
                    WriteFlag(xw, uraz_prac, "uraz_prac");
                    WriteFlag(xw, uraz_ostatni, "uraz_ostatni");
                    WriteFlag(xw, uraz_zavineny, "uraz_zavineny");
                    WriteFlag(xw, nemoc_povol, "nemoc_povol");
                    WriteFlag(xw, alkohol, "alkohol");
                    WriteFlag(xw, drogy, "drogy");
                    WriteFlag(xw, jinemu_lekari, "jinemu_lekari");
                    XmlUtil.WriteAttribute(xw, diag_kon, "diag_kon", "");
                    // Child elements follow the attributes in the order dat_od, dat_du, dat_do,
                    // pozn, pnzAny, the same order Deserialize tests them in.
                    XmlUtil.WriteSerializableElement(xw, dat_od, "dat_od", Ns);
                    XmlUtil.WriteSerializableElement(xw, dat_du, "dat_du", Ns);
                    XmlUtil.WriteSerializableElement(xw, dat_do, "dat_do", Ns);
                    // pozn is plain text, so it is written with WriteElement rather than as a
                    // serialisable object.
                    XmlUtil.WriteElement(xw, pozn, "pozn", Ns);
                    XmlUtil.WriteSerializableElement(xw, pnzAny, "pnzAny", Ns);
                }

                public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
                {
                    // The element is named after the type, not pnz. The choice writes its items as
                    // pnz elements through WriteSerializableElement instead.
                    xw.WriteStartElement("_pnzType", Ns);
                    Serialize(xw);
                    xw.WriteEndElement();
                }

                /// <summary>
                /// Reads one item element. The reader must be on its start tag, and it is left
                /// after the element, as in pnType.Deserialize.
                /// </summary>
                public static _pnzType Deserialize(XmlReaderEx xr)
                {
                    // All eleven attributes are listed as ":name" keys because none of them is
                    // namespace-qualified. An attribute spelled differently is reported as
                    // unexpected and otherwise ignored.
                    CheckAttributes(xr, new HashSet<string> { ":cislo_tiskopisu", ":ind_oprav_sd", ":diag_poc", ":uraz_prac", ":uraz_ostatni", ":uraz_zavineny", ":nemoc_povol", ":alkohol", ":drogy", ":jinemu_lekari", ":diag_kon" }, 1006);
                    var o = new _pnzType();
                    // Attribute values are stored as read, without trimming or checks. Validate
                    // reports bad lengths or values later.
                    if (xr.MoveToAttribute("cislo_tiskopisu", "")) xr.Try(() => o.cislo_tiskopisu = xr.ReadContentAsString(), SchemaFile, 1015);
                    if (xr.MoveToAttribute("ind_oprav_sd", "")) xr.Try(() => o.ind_oprav_sd = xr.ReadContentAsString(), SchemaFile, 1016);
                    if (xr.MoveToAttribute("diag_poc", "")) xr.Try(() => o.diag_poc = xr.ReadContentAsString(), SchemaFile, 1017);
                    // An explicit uraz_prac="N" and an absent attribute give the same object,
                    // because the constructor has already set the flag to "N".
                    if (xr.MoveToAttribute("uraz_prac", "")) xr.Try(() => o.uraz_prac = xr.ReadContentAsString(), SchemaFile, 1018);
                    if (xr.MoveToAttribute("uraz_ostatni", "")) xr.Try(() => o.uraz_ostatni = xr.ReadContentAsString(), SchemaFile, 1019);
                    if (xr.MoveToAttribute("uraz_zavineny", "")) xr.Try(() => o.uraz_zavineny = xr.ReadContentAsString(), SchemaFile, 1020);
                    if (xr.MoveToAttribute("nemoc_povol", "")) xr.Try(() => o.nemoc_povol = xr.ReadContentAsString(), SchemaFile, 1021);
                    if (xr.MoveToAttribute("alkohol", "")) xr.Try(() => o.alkohol = xr.ReadContentAsString(), SchemaFile, 1022);
                    if (xr.MoveToAttribute("drogy", "")) xr.Try(() => o.drogy = xr.ReadContentAsString(), SchemaFile, 1023);
                    if (xr.MoveToAttribute("jinemu_lekari", "")) xr.Try(() => o.jinemu_lekari = xr.ReadContentAsString(), SchemaFile, 1024);
                    if (xr.MoveToAttribute("diag_kon", "")) xr.Try(() => o.diag_kon = xr.ReadContentAsString(), SchemaFile, 1025);
                    xr.MoveToElement();
                    if (!xr.IsEmptyElement)
                    {
                        int depth = xr.Depth;
                        xr.ObjectParsingStart(o);
                        xr.Read();
                        // The order of these checks follows the element order in the schema:
                        // dat_od, dat_du, dat_do, pozn, pnzAny. An element out of order falls
                        // through to SkipUnexpectedContent.
                        if (ds_type.dat_xxType.CanDeserialize(xr, "dat_od", Ns)) o.dat_od = ds_type.dat_xxType.Deserialize(xr);
                        if (ds_type.dat_duType.CanDeserialize(xr, "dat_du", Ns)) o.dat_du = ds_type.dat_duType.Deserialize(xr);
                        if (ds_type.dat_xxType.CanDeserialize(xr, "dat_do", Ns)) o.dat_do = ds_type.dat_xxType.Deserialize(xr);
                        // An element marked xsi:nil is skipped and leaves pozn null. Otherwise its
                        // text is read, and a read error is recorded through Try.
                        if (xr.IsElement("pozn", Ns) && !xr.SkipNill())
                        {
                            xr.Try(() => o.pozn = xr.ReadElementContentAsString(), SchemaFile, 1012);
                        }
                        if (ds_type.AnyType.CanDeserialize(xr, "pnzAny", Ns)) o.pnzAny = ds_type.AnyType.Deserialize(xr);
                        // A second pozn, a repeated date, or any element after pnzAny is reported
                        // and skipped here.
                        SkipUnexpectedContent(xr, depth, 1006);
                    }
                    else xr.ObjectParsingStart(o);
                    xr.Read();
                    xr.ObjectParsingEnd(o);
                    return o;
                }

                public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
                {
                    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
                }

                /// <summary>
                /// Checks the child elements first, then the attributes, in declaration order. All
                /// violations are collected, and none of them stops the later checks.
                /// </summary>
                public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
                {
                    if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                    ValidateDat_od(ctx, path);
                    ValidateDat_du(ctx, path);
                    ValidateDat_do(ctx, path);
                    ValidatePozn(ctx, path);
                    ValidatePnzAny(ctx, path);
                    ValidateCislo_tiskopisu(ctx, path);
                    ValidateInd_oprav_sd(ctx, path);
                    ValidateDiag_poc(ctx, path);
                    ValidateUraz_prac(ctx, path);
                    ValidateUraz_ostatni(ctx, path);
                    ValidateUraz_zavineny(ctx, path);
                    ValidateNemoc_povol(ctx, path);
                    ValidateAlkohol(ctx, path);
                    ValidateDrogy(ctx, path);
                    ValidateJinemu_lekari(ctx, path);
                    ValidateDiag_kon(ctx, path);
                    if (!calledFromDerived) ctx.Validate(this, path, anonymous);
                }

                private static void ValidateLength(ValidationContext ctx, string violationPath, string value, int minLength, int maxLength, int lineNr)
                {
                    // Null means the member is absent and is not checked. Length counts UTF-16
                    // chars. With limits 1 to 5, "" gives MinLength and "A1234X" gives MaxLength.
                    if (value == null) return;
                    // The violation carries the limit as text, followed by the actual length and
                    // the value itself.
                    if (value.Length < minLength) ctx.AddViolation(new SchemaViolation(violationPath, "MinLength", minLength.ToString(), value.Length, value) { XsdPath = SchemaFile, XsdLineNr = lineNr });
                    if (value.Length > maxLength) ctx.AddViolation(new SchemaViolation(violationPath, "MaxLength", maxLength.ToString(), value.Length, value) { XsdPath = SchemaFile, XsdLineNr = lineNr });
                }

                private static void ValidateYesNo(ValidationContext ctx, string path, string attributeName, string value, int lineNr)
                {
                    // A null flag is absent and is accepted. Only exactly "A" or "N" passes the
                    // pattern; "a" and "AN" do not.
                    if (value == null) return;
                    // The violation path is path[@name]. For an item at path "P" with alkohol set
                    // to "Y", the violation is reported at "P[@alkohol]" with the value "Y".
                    if (!Regex.IsMatch(value, YesNoPattern, RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "[@" + attributeName + "]", "Pattern", "@\"^(A|N)$\"", value, value) { XsdPath = SchemaFile, XsdLineNr = lineNr });
                }

                /// <summary>
                /// dat_od is required, so a null value is reported at the dat_od path. An empty
                /// date object passes this test and is then checked by its own Validate.
                /// </summary>
                public void ValidateDat_od(ValidationContext ctx, string path = null)
                {
                    if (dat_od != null)
                    {
                        dat_od.Validate(ctx, ChildPath(path, "dat_od"), false, false, 0);
                    }
                    else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_od", "Required", null, null, null) { XsdPath = SchemaFile, XsdLineNr = 1009 });
                }

                public void ValidateDat_du(ValidationContext ctx, string path = null)
                {
                    if (dat_du != null)
                    {
                        dat_du.Validate(ctx, ChildPath(path, "dat_du"), false, false, 0);
                    }
                }

                public void ValidateDat_do(ValidationContext ctx, string path = null)
                {
                    if (dat_do != null)
                    {
                        dat_do.Validate(ctx, ChildPath(path, "dat_do"), false, false, 0);
                    }
                }

                public void ValidatePozn(ValidationContext ctx, string path = null)
                {
                    // pozn may have 1 to 255 chars. An empty string fails MinLength, while null is
                    // treated as absent and passes.
                    ValidateLength(ctx, path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pozn", pozn, 1, 255, 1012);
                }

                public void ValidatePnzAny(ValidationContext ctx, string path = null)
                {
                    if (pnzAny != null)
                    {
                        pnzAny.Validate(ctx, ChildPath(path, "pnzAny"), false, false, 0);
                    }
                }

                public void ValidateCislo_tiskopisu(ValidationContext ctx, string path = null)
                {
                    // cislo_tiskopisu may have 1 to 12 chars, so a 13-char value gives MaxLength
                    // with limit 12.
                    ValidateLength(ctx, path + "[@cislo_tiskopisu]", cislo_tiskopisu, 1, 12, 1015);
                }

                public void ValidateInd_oprav_sd(ValidationContext ctx, string path = null)
                {
                    // Unlike the other attributes, ind_oprav_sd is required, and null gives a
                    // Required violation. A new item leaves it null, so it fails validation until
                    // a value is set.
                    string violationPath = path + "[@ind_oprav_sd]";
                    if (ind_oprav_sd != null)
                    {
                        // The comparison is case-sensitive, so "n" fails the enumeration even
                        // though "N" passes.
                        var allowed = new[] { "N", "E", "S", "U", "Z", "P", "B" };
                        if (!allowed.Contains(ind_oprav_sd)) ctx.AddViolation(new SchemaViolation(violationPath, "Enumeration", "new []{\"N\", \"E\", \"S\", \"U\", \"Z\", \"P\", \"B\"}", ind_oprav_sd, ind_oprav_sd) { XsdPath = SchemaFile, XsdLineNr = 1016 });
                        // Enumeration and length are checked separately, so "NN" reports two
                        // violations.
                        if (ind_oprav_sd.Length != 1) ctx.AddViolation(new SchemaViolation(violationPath, "Length", "1", ind_oprav_sd.Length, ind_oprav_sd) { XsdPath = SchemaFile, XsdLineNr = 1016 });
                    }
                    else ctx.AddViolation(new SchemaViolation(violationPath, "Required", null, null, null) { XsdPath = SchemaFile, XsdLineNr = 1016 });
                }

                public void ValidateDiag_poc(ValidationContext ctx, string path = null)
                {
                    // diag_poc may have 1 to 5 chars. Six chars give MaxLength and "" gives
                    // MinLength.
                    ValidateLength(ctx, path + "[@diag_poc]", diag_poc, 1, 5, 1017);
                }

                public void ValidateUraz_prac(ValidationContext ctx, string path = null)
                {
                    ValidateYesNo(ctx, path, "uraz_prac", uraz_prac, 1018);
                }

                public void ValidateUraz_ostatni(ValidationContext ctx, string path = null)
                {
                    ValidateYesNo(ctx, path, "uraz_ostatni", uraz_ostatni, 1019);
                }

                public void ValidateUraz_zavineny(ValidationContext ctx, string path = null)
                {
                    ValidateYesNo(ctx, path, "uraz_zavineny", uraz_zavineny, 1020);
                }

                public void ValidateNemoc_povol(ValidationContext ctx, string path = null)
                {
                    ValidateYesNo(ctx, path, "nemoc_povol", nemoc_povol, 1021);
                }

                public void ValidateAlkohol(ValidationContext ctx, string path = null)
                {
                    ValidateYesNo(ctx, path, "alkohol", alkohol, 1022);
                }

                public void ValidateDrogy(ValidationContext ctx, string path = null)
                {
                    ValidateYesNo(ctx, path, "drogy", drogy, 1023);
                }

                public void ValidateJinemu_lekari(ValidationContext ctx, string path = null)
                {
                    ValidateYesNo(ctx, path, "jinemu_lekari", jinemu_lekari, 1024);
                }

                public void ValidateDiag_kon(ValidationContext ctx, string path = null)
                {
                    ValidateLength(ctx, path + "[@diag_kon]", diag_kon, 1, 5, 1025);
                }

                [XmlIgnore]
                [NotMapped]
                public BlockType Block { get; set; }

                [XmlIgnore]
                [NotMapped]
                public AccessControl AccessControl
                {
                    get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
                }

                [NotMapped]
                [XmlIgnore]
                public AccessControl AccessControlPrev
                {
                    get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
                }

                /// <summary>
                /// Applies one action to a member of the item. Paths not listed here are ignored
                /// without an error.
                /// </summary>
                public void ProcessDocumentAction(DocumentActionType action)
                {
                    switch (action.Path ?? "")
                    {
                        case "dat_od":
                            if (action.ActionKind == "delete") dat_od = null;
                            else if (action.ActionKind == "set") dat_od = UtilIVersioned.GetValue<ds_type.dat_xxType>(action);
                            else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<ds_type.dat_xxType>(action.ChildBlocks, dat_od);
                            else throw new Exception("Invalid action kind: " + action.ActionKind);
                            break;
                        case "dat_du":
                            if (action.ActionKind == "delete") dat_du = null;
                            else if (action.ActionKind == "set") dat_du = UtilIVersioned.GetValue<ds_type.dat_duType>(action);
                            else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<ds_type.dat_duType>(action.ChildBlocks, dat_du);
                            else throw new Exception("Invalid action kind: " + action.ActionKind);
                            break;
                        case "dat_do":
                            if (action.ActionKind == "delete") dat_do = null;
                            else if (action.ActionKind == "set") dat_do = UtilIVersioned.GetValue<ds_type.dat_xxType>(action);
                            else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<ds_type.dat_xxType>(action.ChildBlocks, dat_do);
                            else throw new Exception("Invalid action kind: " + action.ActionKind);
                            break;
                        // The action kind is not consulted for string attributes. Set, update and
                        // delete all store StringValue.
                        case "diag_poc":
                            // Attribute actions replace the value directly from StringValue; a
                            // null StringValue clears the attribute.
                            diag_poc = action.Value._choice_0.StringValue;
                            break;
                        case "diag_kon":
                            diag_kon = action.Value._choice_0.StringValue;
                            break;
                        case "drogy":
                            drogy = action.Value._choice_0.StringValue;
                            break;
                        case "pozn":
                            pozn = action.Value._choice_0.StringValue;
                            break;
                        case "pnzAny":
                            if (action.ActionKind == "delete") pnzAny = null;
                            else if (action.ActionKind == "set") pnzAny = UtilIVersioned.GetValue<ds_type.AnyType>(action);
                            else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<ds_type.AnyType>(action.ChildBlocks, pnzAny);
                            else throw new Exception("Invalid action kind: " + action.ActionKind);
                            break;
                        case "cislo_tiskopisu":
                            cislo_tiskopisu = action.Value._choice_0.StringValue;
                            break;
                        case "ind_oprav_sd":
                            ind_oprav_sd = action.Value._choice_0.StringValue;
                            break;
                        case "uraz_prac":
                            uraz_prac = action.Value._choice_0.StringValue;
                            break;
                        case "uraz_ostatni":
                            uraz_ostatni = action.Value._choice_0.StringValue;
                            break;
                        case "uraz_zavineny":
                            uraz_zavineny = action.Value._choice_0.StringValue;
                            break;
                        case "nemoc_povol":
                            nemoc_povol = action.Value._choice_0.StringValue;
                            break;
                        case "alkohol":
                            alkohol = action.Value._choice_0.StringValue;
                            break;
                        case "jinemu_lekari":
                            jinemu_lekari = action.Value._choice_0.StringValue;
                            break;
                    }
                }

                public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
                {
                    return GetActions(ctx, (_pnzType)newVersion);
                }

                /// <summary>
                /// Attribute and text members are compared by value. Object members are handed to
                /// AddObjectUpdate whenever either side is set.
                /// </summary>
                public List<DocumentAction> GetActions(ActionsContext ctx, _pnzType newVersion)
                {
                    var actions = new List<DocumentAction>();
                    var oldVersion = this;
                    if (newVersion == null)
                    {
                        // The empty baseline is built without InitDefaults, so the flags start out
                        // null. A new item therefore produces an update for every flag, including
                        // flags left at "N". dat_od is cleared so the required date also shows up
                        // as a change.
                        oldVersion = new _pnzType(false);
                        oldVersion.dat_od = null;
                        newVersion = this;
                        UtilIVersioned.AddCreateAction(actions, this);
                        actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                        return actions;
                    }
                    if (oldVersion.dat_od != null || newVersion.dat_od != null) UtilIVersioned.AddObjectUpdate<ds_type.dat_xxType>(actions, ctx, "dat_od", oldVersion.dat_od, newVersion.dat_od);
                    if (oldVersion.dat_du != null || newVersion.dat_du != null) UtilIVersioned.AddObjectUpdate<ds_type.dat_duType>(actions, ctx, "dat_du", oldVersion.dat_du, newVersion.dat_du);
                    if (oldVersion.dat_do != null || newVersion.dat_do != null) UtilIVersioned.AddObjectUpdate<ds_type.dat_xxType>(actions, ctx, "dat_do", oldVersion.dat_do, newVersion.dat_do);
                    // == on strings compares text, so equal text held in different string
                    // instances is not reported as a change.
                    if (oldVersion.pozn != newVersion.pozn) UtilIVersioned.AddUpdate(actions, "pozn", oldVersion.pozn, newVersion.pozn);
                    if (oldVersion.pnzAny != null || newVersion.pnzAny != null) UtilIVersioned.AddObjectUpdate<ds_type.AnyType>(actions, ctx, "pnzAny", oldVersion.pnzAny, newVersion.pnzAny);
                    if (oldVersion.cislo_tiskopisu != newVersion.cislo_tiskopisu) UtilIVersioned.AddUpdate(actions, "cislo_tiskopisu", oldVersion.cislo_tiskopisu, newVersion.cislo_tiskopisu);
                    if (oldVersion.ind_oprav_sd != newVersion.ind_oprav_sd) UtilIVersioned.AddUpdate(actions, "ind_oprav_sd", oldVersion.ind_oprav_sd, newVersion.ind_oprav_sd);
                    if (oldVersion.diag_poc != newVersion.diag_poc) UtilIVersioned.AddUpdate(actions, "diag_poc", oldVersion.diag_poc, newVersion.diag_poc);
                    if (oldVersion.uraz_prac != newVersion.uraz_prac) UtilIVersioned.AddUpdate(actions, "uraz_prac", oldVersion.uraz_prac, newVersion.uraz_prac);
                    if (oldVersion.uraz_ostatni != newVersion.uraz_ostatni) UtilIVersioned.AddUpdate(actions, "uraz_ostatni", oldVersion.uraz_ostatni, newVersion.uraz_ostatni);
                    if (oldVersion.uraz_zavineny != newVersion.uraz_zavineny) UtilIVersioned.AddUpdate(actions, "uraz_zavineny", oldVersion.uraz_zavineny, newVersion.uraz_zavineny);
                    if (oldVersion.nemoc_povol != newVersion.nemoc_povol) UtilIVersioned.AddUpdate(actions, "nemoc_povol", oldVersion.nemoc_povol, newVersion.nemoc_povol);
                    if (oldVersion.alkohol != newVersion.alkohol) UtilIVersioned.AddUpdate(actions, "alkohol", oldVersion.alkohol, newVersion.alkohol);
                    if (oldVersion.drogy != newVersion.drogy) UtilIVersioned.AddUpdate(actions, "drogy", oldVersion.drogy, newVersion.drogy);
                    if (oldVersion.jinemu_lekari != newVersion.jinemu_lekari) UtilIVersioned.AddUpdate(actions, "jinemu_lekari", oldVersion.jinemu_lekari, newVersion.jinemu_lekari);
                    if (oldVersion.diag_kon != newVersion.diag_kon) UtilIVersioned.AddUpdate(actions, "diag_kon", oldVersion.diag_kon, newVersion.diag_kon);
                    return actions;
                }

                /// <summary>
                /// Required in its Field metadata, matching the Required violation in
                /// ValidateDat_od. The date object gets this item as its parent.
                /// </summary>
                [Field(Label = "datum počátku pracovní neschopnosti", Description = "", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType:_choice_0:_pnzType:dat_od", XsdFile = SchemaFile)]
                [DataMember(Name = "dat_od")]
                [XmlElement(ElementName = "dat_od")]
                public ds_type.dat_xxType dat_od
                {
                    get { return _dat_od; }
                    set
                    {
                        if (value != _dat_od)
                        {
                            _dat_od = value;
                            if (value != null) value.__Parent = this;
                            NotifyPropertyChanged("dat_od");
                        }
                    }
                }

                [DataMember(Name = "dat_du")]
                [XmlElement(ElementName = "dat_du")]
                [Field(Label = "datum vystavení neschopenky", Description = "", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType:_choice_0:_pnzType:dat_du", XsdFile = SchemaFile)]
                public ds_type.dat_duType dat_du
                {
                    get { return _dat_du; }
                    set
                    {
                        if (value != _dat_du)
                        {
                            _dat_du = value;
                            if (value != null) value.__Parent = this;
                            NotifyPropertyChanged("dat_du");
                        }
                    }
                }

                [Field(Label = "datum ukončení neschopnosti", Description = "", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType:_choice_0:_pnzType:dat_do", XsdFile = SchemaFile)]
                [XmlElement(ElementName = "dat_do")]
                [DataMember(Name = "dat_do")]
                public ds_type.dat_xxType dat_do
                {
                    get { return _dat_do; }
                    set
                    {
                        if (value != _dat_do)
                        {
                            _dat_do = value;
                            if (value != null) value.__Parent = this;
                            NotifyPropertyChanged("dat_do");
                        }
                    }
                }

                /// <summary>
                /// The DataAnnotations MaxLength repeats the 255 limit. The 1-char minimum exists
                /// only in the Field metadata and in ValidateLength.
                /// </summary>
                [XmlElement(ElementName = "pozn")]
                [DataMember(Name = "pozn")]
                [System.ComponentModel.DataAnnotations.MaxLength(255)]
                [Field(Label = "poznámka k bloku pracovní neschopnosti", MinLength = 1, MaxLength = 255, Description = "poznámky: fakultativní", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType:_choice_0:_pnzType:pozn", XsdFile = SchemaFile)]
                public string pozn
                {
                    get { return _pozn; }
                    set
                    {
                        if (value != _pozn)
                        {
                            _pozn = value;
                            NotifyPropertyChanged("pozn");
                        }
                    }
                }

                [Field(Label = "firemní blok", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType:_choice_0:_pnzType:pnzAny", XsdFile = SchemaFile)]
                [DataMember(Name = "pnzAny")]
                [XmlElement(ElementName = "pnzAny")]
                public ds_type.AnyType pnzAny
                {
                    get { return _pnzAny; }
                    set
                    {
                        if (value != _pnzAny)
                        {
                            _pnzAny = value;
                            if (value != null) value.__Parent = this;
                            NotifyPropertyChanged("pnzAny");
                        }
                    }
                }

                [Field(Label = "číslo z tiskopisu pracovní neschopnosti", MinLength = 1, MaxLength = 12, Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABG.htm#spok01\">01</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType:_choice_0:_pnzType:cislo_tiskopisu", XsdFile = SchemaFile)]
                [System.ComponentModel.DataAnnotations.MaxLength(12)]
                [DataMember(Name = "cislo_tiskopisu")]
                [XmlAttribute(AttributeName = "cislo_tiskopisu")]
                public string cislo_tiskopisu
                {
                    get { return _cislo_tiskopisu; }
                    set
                    {
                        if (value != _cislo_tiskopisu)
                        {
                            _cislo_tiskopisu = value;
                            NotifyPropertyChanged("cislo_tiskopisu");
                        }
                    }
                }

                /// <summary>
                /// MaxLength(1) and Length = 1 both express the single-character rule that
                /// ValidateInd_oprav_sd checks.
                /// </summary>
                [System.ComponentModel.DataAnnotations.MaxLength(1)]
                [Field(Label = "indikace opravného sdělení", Enumeration = new string[] { "N", "E", "S", "U", "Z", "P", "B" }, Length = 1, Description = "", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType:_choice_0:_pnzType:ind_oprav_sd", XsdFile = SchemaFile)]
                [DataMember(Name = "ind_oprav_sd")]
                [XmlAttribute(AttributeName = "ind_oprav_sd")]
                public string ind_oprav_sd
                {
                    get { return _ind_oprav_sd; }
                    set
                    {
                        if (value != _ind_oprav_sd)
                        {
                            _ind_oprav_sd = value;
                            NotifyPropertyChanged("ind_oprav_sd");
                        }
                    }
                }

                /// <summary>
                /// diag_poc is a code that diag_poc_RefResolver looks up in a shared code list. The
                /// setter accepts any string, even one with no match in that list.
                /// </summary>
                [XmlAttribute(AttributeName = "diag_poc")]
                [System.ComponentModel.DataAnnotations.MaxLength(5)]
                [Field(Label = "diagnóza počáteční", MinLength = 1, MaxLength = 5, Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABG.htm#spok01\">01</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType:_choice_0:_pnzType:diag_poc", XsdFile = SchemaFile)]
                [DataMember(Name = "diag_poc")]
                public string diag_poc
                {
                    get { return _diag_poc; }
                    set
                    {
                        if (value != _diag_poc)
                        {
                            _diag_poc = value;
                            NotifyPropertyChanged("diag_poc");
                            // The resolver is computed from diag_poc, so bindings to it are told
                            // to refresh as well.
                            NotifyPropertyChanged("diag_poc_RefResolver");
                        }
                    }
                }

                /// <summary>
                /// Default = "N" in the Field metadata matches InitDefaults and WriteFlag. The
                /// setter itself accepts any string, and only Validate checks the A/N pattern.
                /// </summary>
                [Field(Label = "úraz pracovní", Default = "N", Pattern = "^(A|N)$", Description = "pokyny: implicitně = N", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType:_choice_0:_pnzType:uraz_prac", XsdFile = SchemaFile)]
                [XmlAttribute(AttributeName = "uraz_prac")]
                [DataMember(Name = "uraz_prac")]
                public string uraz_prac
                {
                    get { return _uraz_prac; }
                    set
                    {
                        if (value != _uraz_prac)
                        {
                            _uraz_prac = value;
                            NotifyPropertyChanged("uraz_prac");
                        }
                    }
                }

                [Field(Label = "úraz ostatní", Default = "N", Pattern = "^(A|N)$", Description = "pokyny: implicitně = N", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType:_choice_0:_pnzType:uraz_ostatni", XsdFile = SchemaFile)]
                [DataMember(Name = "uraz_ostatni")]
                [XmlAttribute(AttributeName = "uraz_ostatni")]
                public string uraz_ostatni
                {
                    get { return _uraz_ostatni; }
                    set
                    {
                        if (value != _uraz_ostatni)
                        {
                            _uraz_ostatni = value;
                            NotifyPropertyChanged("uraz_ostatni");
                        }
                    }
                }

                [DataMember(Name = "uraz_zavineny")]
                [XmlAttribute(AttributeName = "uraz_zavineny")]
                [Field(Label = "úraz zaviněný", Default = "N", Pattern = "^(A|N)$", Description = "pokyny: implicitně = N", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType:_choice_0:_pnzType:uraz_zavineny", XsdFile = SchemaFile)]
                public string uraz_zavineny
                {
                    get { return _uraz_zavineny; }
                    set
                    {
                        if (value != _uraz_zavineny)
                        {
                            _uraz_zavineny = value;
                            NotifyPropertyChanged("uraz_zavineny");
                        }
                    }
                }

                [DataMember(Name = "nemoc_povol")]
                [XmlAttribute(AttributeName = "nemoc_povol")]
                [Field(Label = "nemoc z povolání", Default = "N", Pattern = "^(A|N)$", Description = "pokyny: implicitně = N", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType:_choice_0:_pnzType:nemoc_povol", XsdFile = SchemaFile)]
                public string nemoc_povol
                {
                    get { return _nemoc_povol; }
                    set
                    {
                        if (value != _nemoc_povol)
                        {
                            _nemoc_povol = value;
                            NotifyPropertyChanged("nemoc_povol");
                        }
                    }
                }

                [Field(Label = "vliv alkoholu", Default = "N", Pattern = "^(A|N)$", Description = "pokyny: implicitně = N", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType:_choice_0:_pnzType:alkohol", XsdFile = SchemaFile)]
                [XmlAttribute(AttributeName = "alkohol")]
                [DataMember(Name = "alkohol")]
                public string alkohol
                {
                    get { return _alkohol; }
                    set
                    {
                        if (value != _alkohol)
                        {
                            _alkohol = value;
                            NotifyPropertyChanged("alkohol");
                        }
                    }
                }

                [Field(Label = "vliv omamných látek", Default = "N", Pattern = "^(A|N)$", Description = "pokyny: implicitně = N", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType:_choice_0:_pnzType:drogy", XsdFile = SchemaFile)]
                [DataMember(Name = "drogy")]
                [XmlAttribute(AttributeName = "drogy")]
                public string drogy
                {
                    get { return _drogy; }
                    set
                    {
                        if (value != _drogy)
                        {
                            _drogy = value;
                            NotifyPropertyChanged("drogy");
                        }
                    }
                }

                [Field(Label = "předáno jinému lékaři", Default = "N", Pattern = "^(A|N)$", Description = "pokyny: implicitně = N", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType:_choice_0:_pnzType:jinemu_lekari", XsdFile = SchemaFile)]
                [DataMember(Name = "jinemu_lekari")]
                [XmlAttribute(AttributeName = "jinemu_lekari")]
                public string jinemu_lekari
                {
                    get { return _jinemu_lekari; }
                    set
                    {
                        if (value != _jinemu_lekari)
                        {
                            _jinemu_lekari = value;
                            NotifyPropertyChanged("jinemu_lekari");
                        }
                    }
                }

                [Field(Label = "diagnóza konečná", MinLength = 1, MaxLength = 5, Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABG.htm#spok01\">01</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType:_choice_0:_pnzType:diag_kon", XsdFile = SchemaFile)]
                [DataMember(Name = "diag_kon")]
                [XmlAttribute(AttributeName = "diag_kon")]
                [System.ComponentModel.DataAnnotations.MaxLength(5)]
                public string diag_kon
                {
                    get { return _diag_kon; }
                    set
                    {
                        if (value != _diag_kon)
                        {
                            _diag_kon = value;
                            NotifyPropertyChanged("diag_kon");
                            // diag_kon_RefResolver depends on diag_kon and is refreshed together
                            // with it.
                            NotifyPropertyChanged("diag_kon_RefResolver");
                        }
                    }
                }

                /// <summary>
                /// A computed value that is never stored. XmlIgnore and NotMapped keep it out of
                /// XML and persistence.
                /// </summary>
                [Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType:_choice_0:_pnzType:diag_poc_RefResolver")]
                [XmlElement(ElementName = "diag_poc_RefResolver")]
                [XmlIgnore]
                [DataMember(Name = "diag_poc_RefResolver")]
                [NotMapped]
                public Dasta4.Uzis.ciselnikMkn10_5VetaType diag_poc_RefResolver
                {
                    get
                    {
                        // No lookup is made without a code.
                        if (diag_poc == null) return null;
                        // Looks the code up in the shared MKN10_5 code list. List entries are
                        // compared with their kod trimmed, so padded codes still match an exact
                        // diag_poc. This runs on every read and is not cached.
                        return LinqUtil.GetValue<Dasta4.Uzis.ciselnikMkn10_5VetaType, string>(DataProvider.CiselnikUzis.MKN10_5.VETA, diag_poc, x => StringUtil.TrimOrNull(x.kod));
                    }
                }

                [Field(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType:_choice_0:_pnzType:diag_poc_ValueSet")]
                [DataMember(Name = "diag_poc_ValueSet")]
                [XmlElement(ElementName = "diag_poc_ValueSet")]
                [NotMapped]
                [XmlIgnore]
                public BindingList<Dasta4.Uzis.ciselnikMkn10_5VetaType> diag_poc_ValueSet
                {
                    // Returns the provider's shared list itself. Changes made through it affect
                    // every consumer.
                    get { return DataProvider.CiselnikUzis.MKN10_5.VETA; }
                }

                /// <summary>
                /// Uses the same lookup as diag_poc_RefResolver, keyed by diag_kon. It returns null
                /// when diag_kon is null.
                /// </summary>
                [Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType:_choice_0:_pnzType:diag_kon_RefResolver")]
                [XmlElement(ElementName = "diag_kon_RefResolver")]
                [NotMapped]
                [DataMember(Name = "diag_kon_RefResolver")]
                [XmlIgnore]
                public Dasta4.Uzis.ciselnikMkn10_5VetaType diag_kon_RefResolver
                {
                    get
                    {
                        if (diag_kon == null) return null;
                        return LinqUtil.GetValue<Dasta4.Uzis.ciselnikMkn10_5VetaType, string>(DataProvider.CiselnikUzis.MKN10_5.VETA, diag_kon, x => StringUtil.TrimOrNull(x.kod));
                    }
                }

                /// <summary>
                /// Returns the same shared list as diag_poc_ValueSet, so both properties hand out
                /// one object.
                /// </summary>
                [Field(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType:_choice_0:_pnzType:diag_kon_ValueSet")]
                [DataMember(Name = "diag_kon_ValueSet")]
                [XmlElement(ElementName = "diag_kon_ValueSet")]
                [NotMapped]
                [XmlIgnore]
                public BindingList<Dasta4.Uzis.ciselnikMkn10_5VetaType> diag_kon_ValueSet
                {
                    get { return DataProvider.CiselnikUzis.MKN10_5.VETA; }
                }

                /// <summary>
                /// Set to the owning choice, not to pnType, both by the choice's pnz setter and by
                /// the ListChanged handler for added items.
                /// </summary>
                [DataMember(Name = "__Parent")]
                [XmlIgnore]
                [XmlElement(ElementName = "__Parent")]
                [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pnType:_choice_0:_pnzType:__Parent")]
                [NotMapped]
                public object __Parent { get; set; }

                /// <summary>
                /// Lets callers pass and get back the older format's pnz class. The filling is done
                /// by the _pnzType overload.
                /// </summary>
                public ds032002.pnz CopyTo(ds032002.pnz dest, MappingContext ctx)
                {
                    CopyTo((ds032002._pnzType)dest, ctx);
                    return dest;
                }

                /// <summary>
                /// The older format takes the attributes as the same strings. Dates are converted
                /// element by element, and pnzAny is not carried over.
                /// </summary>
                public ds032002._pnzType CopyTo(ds032002._pnzType dest, MappingContext ctx)
                {
                    try
                    {
                        if (dat_od != null)
                        {
                            // Each date is copied into a new older-format element object. A null
                            // date leaves the destination's date alone.
                            dest.dat_od = dat_od.CopyTo(new ds032002.dat_od(), ctx);
                        }
                        if (dat_du != null)
                        {
                            dest.dat_du = dat_du.CopyTo(new ds032002.dat_du(), ctx);
                        }
                        if (dat_do != null)
                        {
                            dest.dat_do = dat_do.CopyTo(new ds032002.dat_do(), ctx);
                        }
                        // The strings are assigned even when null, so these members do clear the
                        // destination, unlike the dates above.
                        dest.pozn = pozn;
                        dest.cislo_tiskopisu = cislo_tiskopisu;
                        dest.ind_oprav_sd = ind_oprav_sd;
                        dest.diag_poc = diag_poc;
                        dest.uraz_prac = uraz_prac;
                        dest.uraz_ostatni = uraz_ostatni;
                        dest.uraz_zavineny = uraz_zavineny;
                        dest.nemoc_povol = nemoc_povol;
                        dest.alkohol = alkohol;
                        dest.drogy = drogy;
                        dest.jinemu_lekari = jinemu_lekari;
                        dest.diag_kon = diag_kon;
                    }
                    catch (Exception ex)
                    {
                        ctx.AddException(ex);
                    }
                    return dest;
                }

                public _pnzType CopyTo(_pnzType dest, MappingContext ctx)
                {
                    // As in the outer copy, a destination already being filled is returned
                    // unchanged.
                    if (!ctx.DestInstances.Add(dest)) return dest;
                    // Atomic values are copied before the child objects. AfterCopy then runs with
                    // both parts complete.
                    CopyToAtomic(dest);
                    dest.dat_od = dat_od != null ? dat_od.CopyTo(ctx.GetInstance<ds_type.dat_xxType>(dat_od), ctx) : null;
                    dest.dat_du = dat_du != null ? dat_du.CopyTo(ctx.GetInstance<ds_type.dat_duType>(dat_du), ctx) : null;
                    dest.dat_do = dat_do != null ? dat_do.CopyTo(ctx.GetInstance<ds_type.dat_xxType>(dat_do), ctx) : null;
                    dest.pnzAny = pnzAny != null ? pnzAny.CopyTo(ctx.GetInstance<ds_type.AnyType>(pnzAny), ctx) : null;
                    ctx.AfterCopy(this, dest);
                    return dest;
                }

                /// <summary>
                /// The new item starts with flags at "N", but CopyToAtomic then overwrites every
                /// flag. A flag that is null in the source therefore stays null in the clone.
                /// </summary>
                public object Clone()
                {
                    return CopyTo(new _pnzType(), new MappingContext());
                }

                /// <summary>
                /// Copies all twelve string members. The four object members are handled by CopyTo.
                /// </summary>
                public _pnzType CopyToAtomic(_pnzType dest)
                {
                    dest.pozn = pozn;
                    dest.cislo_tiskopisu = cislo_tiskopisu;
                    dest.ind_oprav_sd = ind_oprav_sd;
                    dest.diag_poc = diag_poc;
                    dest.uraz_prac = uraz_prac;
                    dest.uraz_ostatni = uraz_ostatni;
                    dest.uraz_zavineny = uraz_zavineny;
                    dest.nemoc_povol = nemoc_povol;
                    dest.alkohol = alkohol;
                    dest.drogy = drogy;
                    dest.jinemu_lekari = jinemu_lekari;
                    dest.diag_kon = diag_kon;
                    return dest;
                }

                /// <summary>
                /// Members are joined with ", ", and empty ones are dropped. A new item whose
                /// dat_od prints as empty text gives seven "N" values: "N, N, N, N, N, N, N".
                /// </summary>
                public override string ToString()
                {
                    var parts = new[]
                    {
                        string.Concat(dat_od), string.Concat(dat_du), string.Concat(dat_do), pozn ?? "", string.Concat(pnzAny),
                        cislo_tiskopisu ?? "", ind_oprav_sd ?? "", diag_poc ?? "", uraz_prac ?? "", uraz_ostatni ?? "",
                        uraz_zavineny ?? "", nemoc_povol ?? "", alkohol ?? "", drogy ?? "", jinemu_lekari ?? "", diag_kon ?? ""
                    };
                    return LinqUtil.Join(parts.Where(o => o != ""), ", ");
                }

                /// <summary>
                /// Builds the display node for one item. If this item was already mapped in ctx,
                /// the children of its earlier node are reused instead of building new ones.
                /// </summary>
                public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
                {
                    if (ctx == null) ctx = new MappingContextBase();
                    if (_n == null) _n = new Node { Name = "_pnzType" };
                    Node existing;
                    if (ctx.TryGetNode(this, out existing))
                    {
                        _n.AddChildrenFromTypeNode(existing);
                        return _n;
                    }
                    ctx.AddNode(this, _n);
                    // Shared text for the attribute and pozn nodes, declared once so every node of
                    // this item uses the same values.
                    const string docUrl = "https://www.dastacr.cz/dasta/hypertext/DSABG.htm";
                    const string diagDescription = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABG.htm#spok01\">01</a>";
                    const string flagDescription = "pokyny: implicitně = N";
                    // Attribute nodes are added first, then the nodes for dat_od, dat_du, dat_do,
                    // pozn and pnzAny. Optional members get a node only when set.
                    if (cislo_tiskopisu != null) _n.Add(new Node { Name = "cislo_tiskopisu", Label = "číslo z tiskopisu pracovní neschopnosti", DocUrl = docUrl, Description = diagDescription, Value = cislo_tiskopisu ?? "", ValueObj = cislo_tiskopisu, MinOccurs = 0, MaxOccurs = 1 });
                    // ind_oprav_sd is required, so its node is always added, with an empty value
                    // when unset.
                    _n.Add(new Node { Name = "ind_oprav_sd", Label = "indikace opravného sdělení", DocUrl = docUrl, Value = ind_oprav_sd ?? "", ValueObj = ind_oprav_sd, MinOccurs = 1, MaxOccurs = 1 });
                    if (diag_poc != null) _n.Add(new Node { Name = "diag_poc", Label = "diagnóza počáteční", DocUrl = docUrl, Description = diagDescription, Value = diag_poc ?? "", ValueObj = diag_poc, MinOccurs = 0, MaxOccurs = 1 });
                    if (uraz_prac != null) _n.Add(new Node { Name = "uraz_prac", Label = "úraz pracovní", DocUrl = docUrl, Description = flagDescription, Value = uraz_prac ?? "", ValueObj = uraz_prac, MinOccurs = 0, MaxOccurs = 1 });
                    if (uraz_ostatni != null) _n.Add(new Node { Name = "uraz_ostatni", Label = "úraz ostatní", DocUrl = docUrl, Description = flagDescription, Value = uraz_ostatni ?? "", ValueObj = uraz_ostatni, MinOccurs = 0, MaxOccurs = 1 });
                    if (uraz_zavineny != null) _n.Add(new Node { Name = "uraz_zavineny", Label = "úraz zaviněný", DocUrl = docUrl, Description = flagDescription, Value = uraz_zavineny ?? "", ValueObj = uraz_zavineny, MinOccurs = 0, MaxOccurs = 1 });
                    if (nemoc_povol != null) _n.Add(new Node { Name = "nemoc_povol", Label = "nemoc z povolání", DocUrl = docUrl, Description = flagDescription, Value = nemoc_povol ?? "", ValueObj = nemoc_povol, MinOccurs = 0, MaxOccurs = 1 });
                    if (alkohol != null) _n.Add(new Node { Name = "alkohol", Label = "vliv alkoholu", DocUrl = docUrl, Description = flagDescription, Value = alkohol ?? "", ValueObj = alkohol, MinOccurs = 0, MaxOccurs = 1 });
                    if (drogy != null) _n.Add(new Node { Name = "drogy", Label = "vliv omamných látek", DocUrl = docUrl, Description = flagDescription, Value = drogy ?? "", ValueObj = drogy, MinOccurs = 0, MaxOccurs = 1 });
                    if (jinemu_lekari != null) _n.Add(new Node { Name = "jinemu_lekari", Label = "předáno jinému lékaři", DocUrl = docUrl, Description = flagDescription, Value = jinemu_lekari ?? "", ValueObj = jinemu_lekari, MinOccurs = 0, MaxOccurs = 1 });
                    if (diag_kon != null) _n.Add(new Node { Name = "diag_kon", Label = "diagnóza konečná", DocUrl = docUrl, Description = diagDescription, Value = diag_kon ?? "", ValueObj = diag_kon, MinOccurs = 0, MaxOccurs = 1 });
                    // dat_od gets a node only when set, even though its MinOccurs is 1. A missing
                    // required date shows up as an absent node.
                    if (dat_od != null) _n.Add(dat_od.ToNode(new Node { Name = "dat_od", Label = "datum počátku pracovní neschopnosti", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", ValueObj = dat_od, MinOccurs = 1, MaxOccurs = 1 }, ctx));
                    if (dat_du != null) _n.Add(dat_du.ToNode(new Node { Name = "dat_du", Label = "datum vystavení neschopenky", ValueObj = dat_du, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                    if (dat_do != null) _n.Add(dat_do.ToNode(new Node { Name = "dat_do", Label = "datum ukončení neschopnosti", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", ValueObj = dat_do, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                    if (pozn != null) _n.Add(new Node { Name = "pozn", Label = "poznámka k bloku pracovní neschopnosti", DocUrl = docUrl, Description = "poznámky: fakultativní", Value = pozn ?? "", ValueObj = pozn, MinOccurs = 0, MaxOccurs = 1 });
                    if (pnzAny != null) _n.Add(pnzAny.ToNode(new Node { Name = "pnzAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = pnzAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                    // The resolved code-list entries are shown as extra child nodes. Each one
                    // looks the code up again.
                    if (diag_poc_RefResolver != null) _n.Add(((ITree)diag_poc_RefResolver).ToNode(new Node { Name = "diag_poc_RefResolver", Label = "diag_poc_RefResolver", ValueObj = diag_poc_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                    if (diag_kon_RefResolver != null) _n.Add(((ITree)diag_kon_RefResolver).ToNode(new Node { Name = "diag_kon_RefResolver", Label = "diag_kon_RefResolver", ValueObj = diag_kon_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                    _n.ValueObj = this;
                    return _n;
                }
            }
        }
    }
}
