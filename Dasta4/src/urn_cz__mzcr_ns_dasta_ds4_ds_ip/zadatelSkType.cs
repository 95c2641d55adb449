/*
 * Holds one element of the urn:cz-mzcr:ns:dasta:ds4:ds_ip namespace, which has four string
 * attributes, two BigInteger attributes and two optional child objects, and moves it between XML,
 * validation, a change-action log, copies and a display tree. Deserialize reads the attributes and
 * then the children from an XmlReaderEx, recording problems on the reader instead of throwing.
 * Serialize writes them back in the same order. Validate reports rule breaks to a
 * ValidationContext. GetActions diffs two instances into DocumentActions, and
 * ProcessDocumentAction replays them on another instance. Setters raise change notifications only
 * when the value changes.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using System.Numerics;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    /// <summary>
    /// The DataContract name and namespace are the same element name and namespace that
    /// SerializeAsElement writes and that Deserialize's child checks use.
    /// </summary>
    [DataContract(Name = "zadatelSkType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [Field(Label = "*zadatel_sk - informace o žadateli z hlediska výkaznictví ZP v SR", Description = "Informace o žadateli z hlediska výkonů účtovaných pacientově zdravotní pojišťovně typu VšZP.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:zadatelSkType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    public class zadatelSkType : INativeSerializable, IValidatable, IVersioned<zadatelSkType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        #region Members
        #region INotifyPropertyChanged
        /// <summary>
        /// Raised through NotifyPropertyChanged whenever a property setter stores a value different
        /// from the current one.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the given name, which defaults to the calling member's name.
        /// It then passes the same arguments to NotifyListener. An exception from a handler is
        /// caught and written to the trace output, so one failing subscriber cannot abort the
        /// setter that called this.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch(Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Runs even when nobody subscribed to PropertyChanged or a handler threw, because it
            // sits outside the try block.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        #region Instance constructors
        /// <summary>
        /// InitDefaults is empty here but virtual, so objects built by Deserialize and Clone
        /// through this constructor still pick up a derived type's defaults.
        /// </summary>
        public zadatelSkType() { InitDefaults(); }
        /// <summary>
        /// Passing false skips InitDefaults. GetActions uses this to get a bare baseline to diff
        /// against.
        /// </summary>
        public zadatelSkType(bool initDefaults)
        {
            if(initDefaults)
                InitDefaults();
        }
        public virtual void InitDefaults()
        {
        }
        #endregion
        #region Static deserializing methods
        /// <summary>
        /// Writes only the attributes and content of an element the caller has already opened.
        /// Attributes go first because an XmlWriter cannot add attributes after child content. The
        /// group child comes before zadatelSkAny, which is the same order Deserialize reads them
        /// in.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            xw.WriteAttribute(this.sr_typ, "sr_typ", "");
            xw.WriteAttribute(this.sr_pois, "sr_pois", "");
            xw.WriteAttribute(this.sr_kod, "sr_kod", "");
            xw.WriteAttribute(this.sr_lekar, "sr_lekar", "");
            // odb and ns are nullable BigIntegers, so they are turned into text through
            // XmlConvertAtomic before writing.
            xw.WriteAttribute(XmlConvertAtomic.ToString(this.odb), "odb", "");
            xw.WriteAttribute(XmlConvertAtomic.ToString(this.ns), "ns", "");
            #region Write Elements
            xw.WriteOpaqueSerializableElement(this.dsip_zadatelElemGroup);
            xw.WriteSerializableElement(zadatelSkAny, "zadatelSkAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            #endregion
        }
        /// <summary>
        /// Wraps Serialize in a zadatelSkType start and end tag. Use it when this object stands
        /// alone rather than being written inside a parent's element.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("zadatelSkType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on this element's start tag and leaves it on the node after the
        /// element. Problems go through xr.AddException or xr.Try instead of being thrown, so the
        /// caller gets a possibly partial object together with the recorded errors.
        /// </summary>
        public static zadatelSkType Deserialize(XmlReaderEx xr)
        {
            #region Check for unexpected attributes
            if(xr.MoveToFirstAttribute())
            {
                // Keys are the namespace URI, a colon and the local name. These attributes have no
                // namespace, so sr_typ arrives as ":sr_typ".
                var usedAttrs = new HashSet<string>() {":sr_typ", ":sr_pois", ":sr_kod", ":sr_lekar", ":odb", ":ns"};
                
                do
                {
                    // Namespace declarations and XMLSchema-instance attributes such as xsi:type
                    // are let through. Any other unknown attribute is recorded once and parsing
                    // carries on.
                    if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !usedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr)
                            { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1060 });
                } while(xr.MoveToNextAttribute());
            }
            #endregion
            zadatelSkType o = new zadatelSkType();
            #region attributes
            // Each attribute is read only if it is present. A missing one leaves its property
            // null, and Validate reports that as Required for every attribute except ns.
            if(xr.MoveToAttribute("sr_typ", ""))
                xr.Try(() => o.sr_typ = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1065);
            if(xr.MoveToAttribute("sr_pois", ""))
                xr.Try(() => o.sr_pois = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1066);
            if(xr.MoveToAttribute("sr_kod", ""))
                xr.Try(() => o.sr_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1067);
            if(xr.MoveToAttribute("sr_lekar", ""))
                xr.Try(() => o.sr_lekar = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1068);
            // odb and ns are parsed into BigInteger inside their own xr.Try call, so a bad number
            // affects only that attribute and the later ones are still read.
            if(xr.MoveToAttribute("odb", ""))
                xr.Try(() => o.odb = TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1069);
            if(xr.MoveToAttribute("ns", ""))
                xr.Try(() => o.ns = TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1070);
            // Returns from the attribute axis to the element, so IsEmptyElement and Read below act
            // on the element and not on the last attribute visited.
            xr.MoveToElement();
            #endregion
            // An empty element such as <zadatelSkType .../> has no end tag. It only gets
            // ObjectParsingStart here, and the Read at the end steps past the element itself.
            if(!xr.IsEmptyElement)
            {
                // Depth of the start tag. The skip loop below uses it to find the matching end
                // tag.
                var outerDepth0 = xr.Depth;
                xr.ObjectParsingStart(o);
                
                // Moves past the start tag onto the first child node.
                xr.Read();
                #region Elements
                // Each optional child is tried once, in this fixed order. A child that is not
                // recognised leaves the reader where it is, and the end-tag check below catches
                // it.
                if(zadatelElemGroup_group.CanDeserialize(xr, null, null))
                    o.dsip_zadatelElemGroup = zadatelElemGroup_group.Deserialize(xr);
                if(AnyType.CanDeserialize(xr, "zadatelSkAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.zadatelSkAny = AnyType.Deserialize(xr);
                // Any leftover content is recorded once and then skipped. Reading stops at the
                // first node back at the start tag's depth, which is the end tag. Example: start
                // tag at depth 3 with a stray child at depth 4 → the reads pass the child and stop
                // on the depth-3 end tag.
                if(xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr)
                        { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1060 });
                    while(xr.Read() && xr.Depth != outerDepth0) {}
                }
                #endregion
            }
            else
                xr.ObjectParsingStart(o);
            // Consumes either the end tag or the empty element. Both branches called
            // ObjectParsingStart, so this ObjectParsingEnd pairs with it.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// Only looks at the current node: it must be an element with exactly this local name and
        /// namespace. The reader is not moved.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion
        #region Validation
        /// <summary>
        /// Checks the children first and then each attribute in declaration order. Every problem is
        /// added to ctx instead of stopping at the first one. With calledFromDerived set, a derived
        /// type's Validate can call this without OnBeforeValidate and ctx.Validate running twice.
        /// path is the parent location that prefixes each violation.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateDsip_zadatelElemGroup(ctx, path);
            this.ValidateZadatelSkAny(ctx, path);
            this.ValidateSr_typ(ctx, path);
            this.ValidateSr_pois(ctx, path);
            this.ValidateSr_kod(ctx, path);
            this.ValidateSr_lekar(ctx, path);
            this.ValidateOdb(ctx, path);
            this.ValidateNs(ctx, path);
            if(!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public void ValidateDsip_zadatelElemGroup(ValidationContext ctx, string path = null)
        {
            if(dsip_zadatelElemGroup != null)
            {
                // The child path is path plus "/" plus the qualified child name, or just the
                // qualified name when path is null. anonymous is passed as false.
                dsip_zadatelElemGroup.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dsip:zadatelElemGroup", false);
            }
        }
        public void ValidateZadatelSkAny(ValidationContext ctx, string path = null)
        {
            if(zadatelSkAny != null)
            {
                zadatelSkAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}zadatelSkAny", false);
            }
        }
        public void ValidateSr_typ(ValidationContext ctx, string path = null)
        {
            if(this.sr_typ != null)
            {
                // A null value is handled by the Required branch, so only a present value reaches
                // this check. Matching is exact and case-sensitive, so "l" or "" is reported as an
                // Enumeration violation.
                if(new[] {"L", "O"}.Contains(sr_typ ?? "") == false)
                    ctx.AddViolation(new SchemaViolation(path + "[@sr_typ]", "Enumeration", "new []{\"L\", \"O\"}", sr_typ, sr_typ)
                        { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1065 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@sr_typ]", "Required", null, null, null)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1065 });
        }
        public void ValidateSr_pois(ValidationContext ctx, string path = null)
        {
            if(this.sr_pois != null)
            {
                // Allowed length is 1 to 4 characters, with the two bounds checked separately.
                // Examples: "" fails MinLength, "ABCD" passes, "12345" fails MaxLength.
                if(sr_pois.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@sr_pois]", "MinLength", "1", sr_pois.Length, sr_pois)
                        { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1066 });
                if(sr_pois.Length > 4)
                    ctx.AddViolation(new SchemaViolation(path + "[@sr_pois]", "MaxLength", "4", sr_pois.Length, sr_pois)
                        { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1066 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@sr_pois]", "Required", null, null, null)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1066 });
        }
        public void ValidateSr_kod(ValidationContext ctx, string path = null)
        {
            if(this.sr_kod != null)
            {
                // sr_kod must be exactly 9 characters. Any other length gets a Length violation
                // that carries the actual length and the value.
                if(sr_kod.Length != 9)
                    ctx.AddViolation(new SchemaViolation(path + "[@sr_kod]", "Length", "9", sr_kod.Length, sr_kod)
                        { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1067 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@sr_kod]", "Required", null, null, null)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1067 });
        }
        public void ValidateSr_lekar(ValidationContext ctx, string path = null)
        {
            if(this.sr_lekar != null)
            {
                // sr_lekar must be exactly 12 characters. A value of 11 or 13 characters is
                // reported with its real length.
                if(sr_lekar.Length != 12)
                    ctx.AddViolation(new SchemaViolation(path + "[@sr_lekar]", "Length", "12", sr_lekar.Length, sr_lekar)
                        { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1068 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@sr_lekar]", "Required", null, null, null)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1068 });
        }
        public void ValidateOdb(ValidationContext ctx, string path = null)
        {
            if(this.odb.HasValue)
            {
                // Digits are counted by stripping every non-digit from the decimal text, so a
                // minus sign does not count. Examples: 999 and -999 pass with 3 digits, while 1000
                // fails with 4. BigInteger text has no leading zeros, so "007" in the XML counts
                // as 1 digit.
                if(System.Text.RegularExpressions.Regex.Replace(odb.ToString(), @"\D", string.Empty).Length > 3)
                    ctx.AddViolation(new SchemaViolation(path + "[@odb]", "TotalDigits", "3", System.Text.RegularExpressions.Regex.Replace(odb.ToString(), @"\D", string.Empty).Length, odb)
                        { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1069 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@odb]", "Required", null, null, null)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1069 });
        }
        public void ValidateNs(ValidationContext ctx, string path = null)
        {
            // ns is optional, so an absent value passes with no violation. A present value may
            // have up to 8 digits: 12345678 passes and 123456789 fails.
            if(this.ns.HasValue)
            {
                if(System.Text.RegularExpressions.Regex.Replace(ns.ToString(), @"\D", string.Empty).Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@ns]", "TotalDigits", "8", System.Text.RegularExpressions.Regex.Replace(ns.ToString(), @"\D", string.Empty).Length, ns)
                        { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1070 });
            }
        }
        #endregion
        #region INativeSerializable.Block
        /// <summary>
        /// Excluded from both XmlSerializer output and database mapping.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public BlockType Block {get; set;}
        #endregion
        #region IVersioned<zadatelSkType>.AccessControl
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl
        {
            // Created on first read, so the getter never returns null and an object that never
            // touches it allocates nothing.
            get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
        }
        AccessControl _AccessControl;
        #endregion
        #region IVersioned<zadatelSkType>.AccessControlPrev
        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControlPrev
        {
            // Same lazy creation as AccessControl, using a separate instance.
            get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
        }
        AccessControl _AccessControlPrev;
        #endregion
        #region IVersioned<zadatelSkType>.ProcessDocumentAction(DocumentActionType action)
        /// <summary>
        /// Replays one action of the kind GetActions produces, chosen by action.Path. Element paths
        /// accept delete, set and update and throw for any other kind. Attribute paths take the new
        /// value from action.Value._choice_0 whatever the kind. A path that matches nothing is
        /// ignored, including an "sr_" prefix with an unknown ending.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            // A null path becomes "", so the index checks below cannot fail and nothing matches.
            var blockUriTail = action.Path ?? "";
            if(blockUriTail == "dsip:zadatelElemGroup")
            {
                // delete clears the child and set replaces it. update applies the nested
                // ChildBlocks to the existing child instance.
                if(action.ActionKind == "delete")
                    dsip_zadatelElemGroup = null;
                else if(action.ActionKind == "set")
                    dsip_zadatelElemGroup = UtilIVersioned.GetValue<zadatelElemGroup_group>(action);
                else if(action.ActionKind == "update")
                    UtilIVersioned.ApplyChanges<zadatelElemGroup_group>(action.ChildBlocks, dsip_zadatelElemGroup);
                else
                    throw new Exception("Invalid action kind: " + action.ActionKind);
            }
            else if(blockUriTail == "zadatelSkAny")
            {
                // Same three action kinds as for the group child, applied to zadatelSkAny.
                if(action.ActionKind == "delete")
                    zadatelSkAny = null;
                else if(action.ActionKind == "set")
                    zadatelSkAny = UtilIVersioned.GetValue<AnyType>(action);
                else if(action.ActionKind == "update")
                    UtilIVersioned.ApplyChanges<AnyType>(action.ChildBlocks, zadatelSkAny);
                else
                    throw new Exception("Invalid action kind: " + action.ActionKind);
            }
            else if((blockUriTail.Length >= 3 && blockUriTail[0] == 's' && blockUriTail[1] == 'r' && blockUriTail[2] == '_'))
            {
                // After the shared "sr_" prefix, the length narrows the candidates and the
                // remaining letters confirm the match: 6 means sr_typ or sr_kod, 7 means sr_pois,
                // 8 means sr_lekar.
                if((blockUriTail.Length == 6 && blockUriTail[3] == 't' && blockUriTail[4] == 'y' && blockUriTail[5] == 'p'))
                {
                    sr_typ = action.Value._choice_0.StringValue;
                }
                else if((blockUriTail.Length == 7 && blockUriTail[3] == 'p' && blockUriTail[4] == 'o' && blockUriTail[5] == 'i' && blockUriTail[6] == 's'))
                {
                    sr_pois = action.Value._choice_0.StringValue;
                }
                else if((blockUriTail.Length == 6 && blockUriTail[3] == 'k' && blockUriTail[4] == 'o' && blockUriTail[5] == 'd'))
                {
                    sr_kod = action.Value._choice_0.StringValue;
                }
                else if((blockUriTail.Length == 8 && blockUriTail[3] == 'l' && blockUriTail[4] == 'e' && blockUriTail[5] == 'k' && blockUriTail[6] == 'a' && blockUriTail[7] == 'r'))
                {
                    sr_lekar = action.Value._choice_0.StringValue;
                }
            }
            else if((blockUriTail.Length == 3 && blockUriTail[0] == 'o' && blockUriTail[1] == 'd' && blockUriTail[2] == 'b'))
            {
                // odb receives the unwrapped integer.
                odb = action.Value._choice_0.IntegerValue.Value;
            }
            else if((blockUriTail.Length == 2 && blockUriTail[0] == 'n' && blockUriTail[1] == 's'))
            {
                // ns receives IntegerValue as it is, so a null there leaves ns absent.
                ns = action.Value._choice_0.IntegerValue;
            }
        }
        #endregion
        #region IVersioned<zadatelSkType>.GetActions(ActionsContext ctx, zadatelSkType newVersion)
        /// <summary>
        /// Untyped IVersioned entry point that casts and forwards. A null argument stays null after
        /// the cast and reaches the creation branch.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (zadatelSkType)newVersion);
        }

        /// <summary>
        /// Lists the actions that turn this object into newVersion. A child emits an object update
        /// whenever either side has it, and AddObjectUpdate decides what the difference is. An
        /// attribute emits an update only when its two values differ.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, zadatelSkType newVersion)
        {
            var actions = new List<DocumentAction>();
            var oldTyped = this;
            // With no newVersion, the result describes creating this object: a create action, then
            // the diff from a blank instance built without InitDefaults. Example: only sr_typ "L"
            // and odb 5 set → create action plus updates for sr_typ and odb.
            if(newVersion == null)
            {
                oldTyped = new zadatelSkType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldTyped.GetActions(ctx, newVersion));
                return actions;
            }
            if((oldTyped.dsip_zadatelElemGroup != null || newVersion.dsip_zadatelElemGroup != null))
                actions.AddObjectUpdate<zadatelElemGroup_group>(ctx, "dsip:zadatelElemGroup", oldTyped.dsip_zadatelElemGroup, newVersion.dsip_zadatelElemGroup);
            if((oldTyped.zadatelSkAny != null || newVersion.zadatelSkAny != null))
                actions.AddObjectUpdate<AnyType>(ctx, "zadatelSkAny", oldTyped.zadatelSkAny, newVersion.zadatelSkAny);
            // String != compares contents, so an equal string held in a different instance
            // produces no action.
            if((oldTyped.sr_typ != newVersion.sr_typ))
                actions.AddUpdate("sr_typ", oldTyped.sr_typ, newVersion.sr_typ);
            if((oldTyped.sr_pois != newVersion.sr_pois))
                actions.AddUpdate("sr_pois", oldTyped.sr_pois, newVersion.sr_pois);
            if((oldTyped.sr_kod != newVersion.sr_kod))
                actions.AddUpdate("sr_kod", oldTyped.sr_kod, newVersion.sr_kod);
            if((oldTyped.sr_lekar != newVersion.sr_lekar))
                actions.AddUpdate("sr_lekar", oldTyped.sr_lekar, newVersion.sr_lekar);
            // A change means one side has a value and the other does not, or both have values that
            // differ. Examples: 12 → null and 12 → 13 emit an update, null → null emits nothing.
            if((oldTyped.odb.HasValue != newVersion.odb.HasValue || oldTyped.odb.HasValue && oldTyped.odb.GetValueOrDefault() != newVersion.odb.GetValueOrDefault()))
                actions.AddUpdate("odb", oldTyped.odb, newVersion.odb);
            if((oldTyped.ns.HasValue != newVersion.ns.HasValue || oldTyped.ns.HasValue && oldTyped.ns.GetValueOrDefault() != newVersion.ns.GetValueOrDefault()))
                actions.AddUpdate("ns", oldTyped.ns, newVersion.ns);
            return actions;
        }
        #endregion
        #endregion
        #region Elements
        /// <summary>
        /// Optional child. Its setter links it back to this object through __Parent.
        /// </summary>
        [DataMember(Name = "dsip:zadatelElemGroup")]
        [XmlElement(ElementName="dsip:zadatelElemGroup", IsNullable = false)]
        [Field(Label="dsip:zadatelElemGroup", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:zadatelSkType:dsip:zadatelElemGroup", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public zadatelElemGroup_group dsip_zadatelElemGroup
        {
            get
            {
                return this._dsip_zadatelElemGroup;
            }
            set
            {
                // Compares references, so assigning the same instance does nothing, while an equal
                // but distinct instance counts as a change. A new non-null child gets __Parent set
                // to this object, and the previous child keeps its old __Parent.
                if(!object.ReferenceEquals(value,this._dsip_zadatelElemGroup))
                {
                    this._dsip_zadatelElemGroup = value;
                    if(value != null) value.__Parent = this;
                    this.NotifyPropertyChanged();
                }
            }
        }
        protected zadatelElemGroup_group _dsip_zadatelElemGroup;
        
        [DataMember(Name = "zadatelSkAny")]
        [Field(Label="zadatelSkAny", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:zadatelSkType:zadatelSkAny", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName="zadatelSkAny", IsNullable = false)]
        public AnyType zadatelSkAny
        {
            get
            {
                return this._zadatelSkAny;
            }
            set
            {
                // Same reference check and parent linking as for the group child.
                if(!object.ReferenceEquals(value,this._zadatelSkAny))
                {
                    this._zadatelSkAny = value;
                    if(value != null) value.__Parent = this;
                    this.NotifyPropertyChanged();
                }
            }
        }
        protected AnyType _zadatelSkAny;
        #endregion
        #region Attributes
        [Field(Label=@"typ žadatele (SR)", Enumeration = new[]{"L", "O"}, Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABJ.htm#spok01"">01</a>", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:zadatelSkType:sr_typ", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlAttribute(AttributeName = "sr_typ")]
        [DataMember(Name = "sr_typ")]
        public string sr_typ
        {
            get
            {
                return this._sr_typ;
            }
            set
            {
                // String comparison is by value, so setting an identical string raises no
                // notification.
                if(value != this._sr_typ)
                {
                    this._sr_typ = value;
                    this.NotifyPropertyChanged();
                    // sr_typ_RefResolver has no setter and is computed from _sr_typ, so its
                    // listeners are told separately here.
                    NotifyPropertyChanged("sr_typ_RefResolver");
                }
            }
        }
        protected string _sr_typ;
        
        /// <summary>
        /// MaxLength(4) mirrors only the upper bound. The lower bound of 1 is enforced only by
        /// ValidateSr_pois.
        /// </summary>
        [XmlAttribute(AttributeName = "sr_pois")]
        [DataMember(Name = "sr_pois")]
        /// <summary>minLength: 1, maxLength: 4</summary>
        [MaxLength(4)]
        [Field(Label=@"kód pojišťovny žadatele (SR)", MinLength = 1, MaxLength = 4, Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABJ.htm#spok01"">01</a> údaj se již neužívá (historické)", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:zadatelSkType:sr_pois", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string sr_pois
        {
            get
            {
                return this._sr_pois;
            }
            set
            {
                if(value != this._sr_pois)
                {
                    this._sr_pois = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        protected string _sr_pois;
        
        /// <summary>
        /// MaxLength(9) only caps the length. The exact length of 9 is enforced by ValidateSr_kod.
        /// </summary>
        [DataMember(Name = "sr_kod")]
        [XmlAttribute(AttributeName = "sr_kod")]
        /// <summary>length: 9</summary>
        [MaxLength(9)]
        [Field(Label=@"kód PZS žadatele (SR)", Length = 9, Description=@"pokyny: 1. přiděluje UDZS 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABJ.htm#spok01"">01</a>", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:zadatelSkType:sr_kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string sr_kod
        {
            get
            {
                return this._sr_kod;
            }
            set
            {
                if(value != this._sr_kod)
                {
                    this._sr_kod = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        protected string _sr_kod;
        
        /// <summary>
        /// MaxLength(12) only caps the length. The exact length of 12 is enforced by
        /// ValidateSr_lekar.
        /// </summary>
        [DataMember(Name = "sr_lekar")]
        [XmlAttribute(AttributeName = "sr_lekar")]
        [Field(Label=@"kód lékaře žadatele (SR)", Length = 12, Description=@"pokyny: 1. přiděluje UDZS 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABJ.htm#spok01"">01</a>", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:zadatelSkType:sr_lekar", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        /// <summary>length: 12</summary>
        [MaxLength(12)]
        public string sr_lekar
        {
            get
            {
                return this._sr_lekar;
            }
            set
            {
                if(value != this._sr_lekar)
                {
                    this._sr_lekar = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        protected string _sr_lekar;
        
        /// <summary>
        /// Nullable, so an absent odb is different from zero. Validate reports absence as Required.
        /// </summary>
        [Field(Label=@"odbornost žádajícího pracoviště (SR)", TotalDigits = 3, Description=@"poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABJ.htm#odb_pozn"">odb - poznámky</a>", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:zadatelSkType:odb", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name = "odb")]
        public BigInteger? odb
        {
            get
            {
                return this._odb;
            }
            set
            {
                if(value != this._odb)
                {
                    this._odb = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        protected BigInteger? _odb;
        
        /// <summary>
        /// Nullable and optional: absence is allowed and only the digit count is checked.
        /// </summary>
        [DataMember(Name = "ns")]
        [Field(Label=@"nákladové středisko (SR)", TotalDigits = 8, Description=@"pokyny: variabilní symbol", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:zadatelSkType:ns", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public BigInteger? ns
        {
            get
            {
                return this._ns;
            }
            set
            {
                if(value != this._ns)
                {
                    this._ns = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        protected BigInteger? _ns;
        #endregion
        #region Attributes reference resolvers
        /// <summary>
        /// Read-only and recomputed on each read. It maps "L" and "O" to fixed strings, and any
        /// other value, including null, gives null.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:zadatelSkType:sr_typ_RefResolver")]
        [XmlElement(ElementName="sr_typ_RefResolver", IsNullable = false)]
        [DataMember(Name = "sr_typ_RefResolver")]
        /// <summary>L/O</summary>
        public string sr_typ_RefResolver
        {
            get
            {
                if(this._sr_typ == "L")
                    return "lékař";
                else if(this._sr_typ == "O")
                    return "oddělení";
                else
                    return null;
            }
        }
        #endregion
        
        #region Common properties
        /// <summary>
        /// Set by the child setters to the owning object. XmlIgnore keeps it out of XmlSerializer
        /// output, so serialization does not follow it back up the tree.
        /// </summary>
        [DataMember(Name = "__Parent")]
        [NotMapped]
        [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:zadatelSkType:__Parent")]
        [XmlElement(ElementName="__Parent", IsNullable = false)]
        [XmlIgnore]
        public object __Parent { get; set; }
        #endregion
        #region IVersioned<zadatelSkType>.CopyTo(zadatelSkType target, MappingContext ctx)
        /// <summary>
        /// ctx.DestInstances records destinations already filled, so a destination reached again
        /// through shared or cyclic references is returned at once instead of being copied twice.
        /// The attribute values are assigned directly. Each child is copied into the instance
        /// ctx.GetInstance supplies for it, a null child clears dest's child, and ctx.AfterCopy
        /// runs last.
        /// </summary>
        public zadatelSkType CopyTo(zadatelSkType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest)) return dest;
            this.CopyToAtomic(dest);
            if(this.dsip_zadatelElemGroup != null)
                dest.dsip_zadatelElemGroup = this.dsip_zadatelElemGroup.CopyTo(ctx.GetInstance<zadatelElemGroup_group>(this.dsip_zadatelElemGroup), ctx);
            else
                dest.dsip_zadatelElemGroup = null;
            if(this.zadatelSkAny != null)
                dest.zadatelSkAny = this.zadatelSkAny.CopyTo(ctx.GetInstance<AnyType>(this.zadatelSkAny), ctx);
            else
                dest.zadatelSkAny = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        #endregion
        #region ICloneable.Clone() 
        /// <summary>
        /// Deep copy into a new object. A fresh MappingContext means instance tracking starts empty
        /// for every clone.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new zadatelSkType(), new MappingContext());
        }
        #endregion
        #region IVersioned<zadatelSkType>.CopyToAtomic(zadatelSkType target)
        /// <summary>
        /// Copies only the six attribute values and leaves dest's children alone. Strings and
        /// BigInteger are immutable, so sharing them does not let one object change the other.
        /// </summary>
        public zadatelSkType CopyToAtomic(zadatelSkType dest)
        {
            dest.sr_typ = sr_typ;
            dest.sr_pois = sr_pois;
            dest.sr_kod = sr_kod;
            dest.sr_lekar = sr_lekar;
            dest.odb = odb;
            dest.ns = ns;
            return dest;
        }
        #endregion
        #region override ToString()
        public override string ToString()
        {
            // Joins the non-empty parts with ", " in a fixed order. A null child, a null string
            // and an absent odb or ns each give "" and are dropped. Example: sr_typ "L" and odb 5
            // with the rest unset → "L, 5".
            return LinqUtil.Join(
                new[] { 
                    string.Concat(dsip_zadatelElemGroup), 
                    string.Concat(zadatelSkAny), 
                    sr_typ ?? "", 
                    sr_pois ?? "", 
                    sr_kod ?? "", 
                    sr_lekar ?? "", 
                    odb.ToString(), 
                    ns.ToString()
                }.Where(o => o != ""), ", ");
        }
        #endregion
        #region INativeDescription.ToNode
        /// <summary>
        /// Builds a display tree. ctx maps objects to nodes already built. If this object was built
        /// before, its node's children are copied into _n and the method returns, so a shared or
        /// cyclic reference is not expanded again.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if(_n == null) _n = new Node() { Name = "zadatelSkType" };
            Node n2;
            if(ctx.TryGetNode(this, out n2))
            {
                _n.AddChildrenFromTypeNode(n2);
                return _n;
            }
            // Registered before any child is added, so a cycle reaching back here through a child
            // finds this node instead of recursing.
            ctx.AddNode(this, _n);
            // The sr_typ node is added only when sr_typ is non-null. The sr_pois, sr_kod, sr_lekar
            // and odb nodes below are added even when empty.
            if(this.sr_typ != null)
            {
                string sr_typValue;
                {
                    var _v = this.sr_typ;
                    {sr_typValue = _v ?? "";}
                    _n.Add(new Node()
                    {
                        Name = "sr_typ",
                        Label = "typ žadatele (SR)",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABJ.htm",
                        Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABJ.htm#spok01\">01</a>",
                        Value = sr_typValue ?? "",
                        ValueObj = sr_typValue ?? "",
                        MinOccurs = 1,
                        MaxOccurs = 1
                    });
                } 
            }
            // A missing sr_pois shows as Value "" while ValueObj stays null, so the two can
            // differ.
            _n.Add(new Node()
            {
                Name = "sr_pois",
                Label = "kód pojišťovny žadatele (SR)",
                DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABJ.htm",
                Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABJ.htm#spok01\">01</a> údaj se již neužívá (historické)",
                Value = this.sr_pois ?? "",
                ValueObj = this.sr_pois,
                MinOccurs = 1,
                MaxOccurs = 1
            });
            _n.Add(new Node()
            {
                Name = "sr_kod",
                Label = "kód PZS žadatele (SR)",
                DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABJ.htm",
                Description = "pokyny: 1. přiděluje UDZS 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABJ.htm#spok01\">01</a>",
                Value = this.sr_kod ?? "",
                ValueObj = this.sr_kod,
                MinOccurs = 1,
                MaxOccurs = 1
            });
            _n.Add(new Node()
            {
                Name = "sr_lekar",
                Label = "kód lékaře žadatele (SR)",
                DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABJ.htm",
                Description = "pokyny: 1. přiděluje UDZS 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABJ.htm#spok01\">01</a>",
                Value = this.sr_lekar ?? "",
                ValueObj = this.sr_lekar,
                MinOccurs = 1,
                MaxOccurs = 1
            });
            // ToString of an absent nullable gives "", so a missing odb shows as an empty value.
            _n.Add(new Node()
            {
                Name = "odb",
                Label = "odbornost žádajícího pracoviště (SR)",
                DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABJ.htm",
                Description = "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABJ.htm#odb_pozn\">odb - poznámky</a>",
                Value = this.odb.ToString(),
                ValueObj = this.odb,
                MinOccurs = 1,
                MaxOccurs = 1
            });
            // ns appears only when it has a value, matching its MinOccurs of 0.
            if(this.ns.HasValue) _n.Add(new Node()
            {
                Name = "ns",
                Label = "nákladové středisko (SR)",
                DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABJ.htm",
                Description = "pokyny: variabilní symbol",
                Value = this.ns.ToString(),
                ValueObj = this.ns,
                MinOccurs = 0,
                MaxOccurs = 1
            });
            // Each child builds its own subtree into the prepared node and shares ctx, so repeated
            // references are detected across the whole tree.
            if(this.dsip_zadatelElemGroup != null) _n.Add(((ITree)this.dsip_zadatelElemGroup).ToNode(new Node()
            {
                Name = "dsip:zadatelElemGroup",
                Label = "dsip:zadatelElemGroup",
                ValueObj = this.dsip_zadatelElemGroup,
                MinOccurs = 0,
                MaxOccurs = 1
            }, ctx));
            if(this.zadatelSkAny != null) _n.Add(((ITree)this.zadatelSkAny).ToNode(new Node()
            {
                Name = "zadatelSkAny",
                Label = "zadatelSkAny",
                DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm",
                ValueObj = this.zadatelSkAny,
                MinOccurs = 0,
                MaxOccurs = 1
            }, ctx));
            // Added unconditionally. Its Value is "" when sr_typ is not "L" or "O".
            _n.Add(new Node()
            {
                Name = "sr_typ_RefResolver",
                Label = "sr_typ_RefResolver",
                Value = this.sr_typ_RefResolver ?? "",
                ValueObj = this.sr_typ_RefResolver,
                MinOccurs = 1,
                MaxOccurs = 1
            });
            // The root node points back to this object so the tree can be traced to its source.
            _n.ValueObj = this;
            return _n;
        }
        #endregion
    }
}
