/*
 * Holds one string value in one of two alternatives: Value0 for a two-character code whose first
 * digit is 0 to 5 (such as "07" or "59"), and Value1 for one of the codes "60" to "64".
 * DeserializeFromString tries the pattern first and then the list, and stores the text in
 * whichever alternative matches. Serialization, GetValue and ToNode read Value0 before Value1. The
 * property setters raise change events that also reach NotifyListener. GetActions turns
 * differences between two instances into update actions on "Value0" and "Value1", and
 * ProcessDocumentAction applies such actions back.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.RegularExpressions;
using obvaRel.Util;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_cisidu
{
    [DataContract(Name = @"lecba_umType", Namespace = @"urn:cz-mzcr:ns:dasta:ds4:ds_cisidu")]
    [Field(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_cisidu:lecba_umType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_cisidu-4.03.05.xsd")]
    public class lecba_umType: INativeSerializable,  IValidatable, IVersioned<lecba_umType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable, IChoice  {
        
        /// <summary>
        /// The default constructor runs InitDefaults, and the bool overload lets a caller skip it.
        /// InitDefaults is empty here and virtual, so a derived type can override it.
        /// </summary>
        public lecba_umType() {
            InitDefaults();
        }
        
        public lecba_umType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        
        public virtual void InitDefaults() {
        }
        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// An exception from a subscriber is caught and traced, so NotifyListener still runs
        /// afterwards. The listener is called even when the event has no subscribers.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try {
                var handler = this.PropertyChanged;
                if (handler != null) {
                    handler(this, new PropertyChangedEventArgs(propertyName));
                }
            } catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        
        /// <summary>
        /// Value0 wins when both alternatives are set: Value0 "12" with Value1 "61" gives "12". The
        /// result is null when neither is set.
        /// </summary>
        public virtual string SerializeToString() {
            if (Value0 != null) return Value0;
            else if (Value1 != null) return Value1;
            else return null;
        }
        
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteValue(xw, SerializeToString());
        }
        
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("lecba_umType", @"urn:cz-mzcr:ns:dasta:ds4:ds_cisidu");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// For example, "07" matches the pattern and goes to Value0. "62" fails the pattern because
        /// its first digit is 6, then hits the list and goes to Value1. "65" fails both. A null val
        /// is tested as "", so it fails both. Setting one alternative leaves the other untouched,
        /// so a passed-in o that already holds a value can end up with both set.
        /// </summary>
        public static lecba_umType DeserializeFromString(string val, lecba_umType o = null, IExceptionTracker xr = null, object src = null) {
            if (o == null) o = new lecba_umType();
            if (Regex.IsMatch(val ?? "", @"^([0-5][0-9])$", RegexOptions.Singleline)) {
                o.Value0 = val;
                return o;
            }
            var choices = new [] { "60", "61", "62", "63", "64" };
            if (choices.Contains(val ?? "")) {
                o.Value1 = val;
                return o;
            } else {
                var x = xr;
                // On a value that matches neither branch the exception is recorded through xr
                // rather than thrown, and o is returned with neither value set. With no tracker
                // the failure is not recorded and o is returned the same way.
                if (x != null) x.AddException(new UnionParseException(val, xr as XmlReaderEx, o, src){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_cisidu-4.03.05.xsd", XsdLineNr = 394});
                return o;
            }
        }
        
        /// <summary>
        /// MoveToElement returns the reader from any attribute to its element. The reader itself is
        /// passed as the exception tracker, so a value that fits neither alternative is recorded on
        /// it rather than thrown.
        /// </summary>
        public static lecba_umType Deserialize(XmlReaderEx xr) {
            lecba_umType r = new lecba_umType();
            xr.MoveToElement();
            xr.ObjectParsingStart(r);
            lecba_umType.DeserializeFromString(xr.ReadElementContentAsString(), r, xr);
            xr.ObjectParsingEnd(r);
            return r;
        }
        
        /// <summary>
        /// Only inspects the current node and does not advance the reader.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        
        /// <summary>
        /// Only the first non-null alternative is checked, so a set Value1 is ignored whenever
        /// Value0 is set. When calledFromDerived is true, the before-hook and ctx.Validate are
        /// skipped, leaving them to the derived type's own call.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (Value0 != null) {
                if (!Regex.IsMatch(Value0 ?? "", @"^([0-5][0-9])$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path, "Pattern", "@\"^([0-5][0-9])$\"", Value0, Value0) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_cisidu-4.03.05.xsd", XsdLineNr = 394 });
            } else if (Value1 != null) {
                var enumeration = new [] { "60", "61", "62", "63", "64" };
                if (!enumeration.Contains(Value1 ?? "")) ctx.AddViolation(new SchemaViolation(path, "Enumeration", "new []{\"60\", \"61\", \"62\", \"63\", \"64\"}", Value1, Value1) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_cisidu-4.03.05.xsd", XsdLineNr = 394 });
            } else {
                ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_cisidu-4.03.05.xsd", XsdLineNr = 394 });
            }
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// Checks Value0 alone, without the context hooks and without the rule that one alternative
        /// must be set.
        /// </summary>
        public void ValidateValue0(ValidationContext ctx, string path = null) {
            if (Value0 != null) {
                if (!Regex.IsMatch(Value0 ?? "", @"^([0-5][0-9])$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path, "Pattern", "@\"^([0-5][0-9])$\"", Value0, Value0) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_cisidu-4.03.05.xsd", XsdLineNr = 394 });
            }
        }
        
        /// <summary>
        /// Checks Value1 alone, with the same limits as ValidateValue0.
        /// </summary>
        public void ValidateValue1(ValidationContext ctx, string path = null) {
            if (Value1 != null) {
                var enumeration = new [] { "60", "61", "62", "63", "64" };
                if (!enumeration.Contains(Value1 ?? "")) ctx.AddViolation(new SchemaViolation(path, "Enumeration", "new []{\"60\", \"61\", \"62\", \"63\", \"64\"}", Value1, Value1) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_cisidu-4.03.05.xsd", XsdLineNr = 394 });
            }
        }
        private https___ezprava_net_xsd.BlockType _Block;
        
        [XmlIgnore]
        [NotMapped]
        public https___ezprava_net_xsd.BlockType Block { get { return _Block; } set { _Block = value; } }
        private https___ezprava_net_xsd.AccessControl _AccessControl;
        
        [XmlIgnore]
        [NotMapped]
        public https___ezprava_net_xsd.AccessControl AccessControl { get {
                if (_AccessControl == null) {
                    _AccessControl = new https___ezprava_net_xsd.AccessControl();
                }
                return _AccessControl;
                } }
        private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        [XmlIgnore]
        [NotMapped]
        public https___ezprava_net_xsd.AccessControl AccessControlPrev { get {
                if (_AccessControlPrev == null) {
                    _AccessControlPrev = new https___ezprava_net_xsd.AccessControl();
                }
                return _AccessControlPrev;
                } }
        
        /// <summary>
        /// Only a path of exactly "Value0" or "Value1" changes anything. "Value", "Value2" or a
        /// null path are ignored. The new string comes from action.Value._choice_0.StringValue.
        /// </summary>
        public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action) {
            var p  = action.Path ?? "";
            if (p.Length >= 5 && p[0] == 'V' && p[1] == 'a' && p[2] == 'l' && p[3] == 'u' && p[4] == 'e') {
                if (p.Length == 6 && p[5] == '0') {
                    Value0 = action.Value._choice_0.StringValue;
                } else if (p.Length == 6 && p[5] == '1') {
                    Value1 = action.Value._choice_0.StringValue;
                }
            }
        }
        
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (lecba_umType)newVersion);
        }
        
        /// <summary>
        /// With no newVersion, this instance is diffed against a fresh empty one. The result is a
        /// create action followed by an update for each non-null alternative. The != on strings
        /// compares contents, so equal text yields no action.
        /// </summary>
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, lecba_umType newVersion) {
            var r = new List<https___ezprava_net_xsd.DocumentAction>();
            var oldVersion = this;
            if (newVersion == null) {
                oldVersion = new lecba_umType();
                newVersion = this;
                r.AddCreateAction(this);
                r.AddRange(oldVersion.GetActions(ctx, newVersion));
                return r;
            }
            if (oldVersion.Value0 != newVersion.Value0) r.AddUpdate("Value0", oldVersion.Value0, newVersion.Value0);
            if (oldVersion.Value1 != newVersion.Value1) r.AddUpdate("Value1", oldVersion.Value1, newVersion.Value1);
            return r;
        }
        protected string _Value0;
        
        [DataMember(Name = @"Value0")]
        [XmlElement("Value0")]
        [Field(Label = @"xs:string", Pattern = @"^([0-5][0-9])$", Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_cisidu:lecba_umType:Value0")]
        public string Value0 { get { return _Value0; } set { if (value != _Value0) { _Value0 = value; NotifyPropertyChanged(); } } }
        protected string _Value1;
        
        [XmlElement("Value1")]
        [Field(Label = @"xs:string", Enumeration = new []{ @"60", @"61", @"62", @"63", @"64" }, Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_cisidu:lecba_umType:Value1")]
        [DataMember(Name = @"Value1")]
        public string Value1 { get { return _Value1; } set { if (value != _Value1) { _Value1 = value; NotifyPropertyChanged(); } } }
        private object _Parent;
        
        [Field(Optional = false, NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_cisidu:lecba_umType:__Parent")]
        [NotMapped]
        [DataMember(Name = @"__Parent")]
        [XmlElement("__Parent")]
        [XmlIgnore]
        public object __Parent { get { return _Parent; } set { _Parent = value; } }
        
        /// <summary>
        /// When DestInstances.Add reports that dest is already present, dest is returned without
        /// copying again. This stops repeated or cyclic copies within one context.
        /// </summary>
        public lecba_umType CopyTo(lecba_umType dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Each clone uses a fresh MappingContext. Only Value0 and Value1 are copied, not Block,
        /// the access-control objects or __Parent.
        /// </summary>
        public object Clone() {
            return CopyTo(new lecba_umType(), new MappingContext());
        }
        
        public lecba_umType CopyToAtomic(lecba_umType dest) {
            dest.Value0 = Value0;
            dest.Value1 = Value1;
            return dest;
        }
        
        public object GetValue() {
            if (Value0 != null) return Value0;
            else if (Value1 != null) return Value1;
            else return null;
        }
        
        /// <summary>
        /// Joins the non-empty alternatives with ", ". Both set gives "12, 61", and neither gives
        /// an empty string.
        /// </summary>
        public override string ToString() {
            var vv = new string[] {Value0 ??"", Value1 ??""};
            return vv.Where( o => o != "").Join(", ");
        }
        
        /// <summary>
        /// If this instance was already mapped in ctx, the earlier node's children are added to _n
        /// instead of building it again. Otherwise the instance is registered before its value is
        /// set, and Value0 takes precedence over Value1, as in SerializeToString.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node{ Name = "lecba_umType" };
            Node tn;
            if (ctx.TryGetNode(this, out tn)) {
                _n.AddChildrenFromTypeNode(tn);
                return _n;
            }
            ctx.AddNode(this, _n);
            _n.ValueObj = this;
            if (Value0 != null) {
                _n.Value = Value0 ?? "";
                return _n;
            }
            else if (Value1 != null) {
                _n.Value = Value1 ?? "";
                return _n;
            }
            else return _n;
        }
    }
}
