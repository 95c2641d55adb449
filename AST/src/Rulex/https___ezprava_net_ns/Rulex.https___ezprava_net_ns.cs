/*
 * RuleReferenceType holds a LocalName and a ReferencedRule, raises PropertyChanged when either one
 * changes, and can copy, serialize, deserialize and validate itself. Serialize writes the two
 * children in the same order in which Deserialize expects them. Validate checks each field and
 * reports problems to a ValidationContext as SchemaViolation entries, calling ReferencedRule's own
 * Validate for the nested rule.
 */
namespace Rulex.https___ezprava_net_ns {
    using System;
    using System.Xml;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    using obvaRel.Xsd;
    using obvaRel.Util;
    using System.Linq;
    /// <summary>
    /// [Type] RuleReferenceType  (ns: https://ezprava.net/ns)
    /// </summary>
    [FieldAttribute(NodeUri = "https://ezprava.net/ns:RuleReferenceType", XsdFile = "C:\\git\\ezprava\\AST\\xsd\\rulex.xsd")]
    public partial class RuleReferenceType : INativeSerializable, IValidatable, INotifyPropertyChanged {
        private String __LocalName;
        /// <summary>
        /// Name part of the referenced rule
        /// </summary>
        [FieldAttribute(Label = "LocalName", Pattern = "^(.+)$", Required = true, Optional = false, NodeUri = "https://ezprava.net/ns:RuleReferenceType:LocalName")]
        public String LocalName {
            get {
                return __LocalName;
            }
            set {
                // Setting the value the property already holds raises no event.
                if (value != __LocalName) {
                    __LocalName = value;
                    NotifyPropertyChanged("LocalName");
                }
            }
        }
        private RuleType __ReferencedRule;
        /// <summary>
        /// Resolved reference to the full rule
        /// </summary>
        [FieldAttribute(Label = "ReferencedRule", Required = true, Optional = false, NodeUri = "https://ezprava.net/ns:RuleReferenceType:ReferencedRule")]
        public RuleType ReferencedRule {
            get {
                return __ReferencedRule;
            }
            set {
                if (value != __ReferencedRule) { 
                    __ReferencedRule = value;
                    NotifyPropertyChanged("ReferencedRule");
                }
            }
        }
        /// <summary>
        /// LocalName is shared, since strings are immutable, but ReferencedRule is copied into a
        /// new RuleType; when the source's is null, dest keeps the value it already had.
        /// </summary>
        public RuleReferenceType CopyTo(RuleReferenceType dest) {
            dest.LocalName = LocalName;
            if (ReferencedRule != null) dest.ReferencedRule = ReferencedRule.CopyTo(new RuleType());
            return dest;
        }
        public override string ToString() {
            // A null LocalName becomes "", String.Concat turns a null rule into "", and the empty
            // parts are left out before joining; LocalName "r1" with a rule whose ToString is ""
            // gives "r1".
            String[] parts = new String[] { LocalName ?? "", String.Concat(ReferencedRule) };
            return LinqUtil.Join(parts.Where(o => o != ""), ", ");
        }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        public RuleReferenceType() {
            // Because of this, ReferencedRule is never null after construction, and Deserialize
            // replaces it only when a ReferencedRule child is present.
            ReferencedRule = new RuleType();
        }
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteElement(xw, LocalName, "LocalName", "https://ezprava.net/ns");
            XmlUtil.WriteSerializableElement(xw, ReferencedRule, "ReferencedRule", "https://ezprava.net/ns");
        }
        public virtual void SerializeAsElement(XmlWriter xw) {
            throw new Exception();
        }
        public static RuleReferenceType Deserialize(XmlReaderEx xr) {
            // The element's own name is not checked here, so the caller must already have placed
            // the reader on the right start element, for example after a CanDeserialize test.
            if (xr.MoveToFirstAttribute()) {
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") throw new UnexpectedAttributeException(xr);
            }
            RuleReferenceType ret = new RuleReferenceType();
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                int depth = xr.Depth;
                xr.Read();
                xr.ObjectParsingStart(ret);
                if (String.Equals(xr.NamespaceURI, "https://ezprava.net/ns", StringComparison.OrdinalIgnoreCase) && String.Equals(xr.LocalName, "LocalName", StringComparison.OrdinalIgnoreCase) && xr.NodeType == XmlNodeType.Element) ret.LocalName = xr.ReadElementContentAsString("LocalName", "https://ezprava.net/ns");
                // Unlike the LocalName test above, this match on ReferencedRule is exact and
                // case-sensitive.
                if (RuleType.CanDeserialize(xr, "ReferencedRule", "https://ezprava.net/ns")) ret.ReferencedRule = RuleType.Deserialize(xr);
                // A missing end tag, an unknown child or the children in the wrong order end up
                // here and throw.
                if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
            } else xr.ObjectParsingStart(ret);
            xr.ObjectParsingEnd(ret);
            xr.Read();
            return ret;
        }
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        public virtual void Validate(ValidationContext ctx, String path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // When calledFromDerived is true, both context hooks are skipped and only the field
            // checks run.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateLocalName(ctx, path);
            ValidateReferencedRule(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        public void ValidateLocalName(ValidationContext ctx, String path = null) {

            if (LocalName != null) {
                // With Singleline, the pattern accepts any string of at least one character,
                // newlines included, so "" fails the pattern while "a\nb" passes; only null counts
                // as Required.
                if (!Regex.IsMatch(LocalName ?? "", @"^(.+)$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(String.Concat(path, "/Q{https://ezprava.net/ns}LocalName"), "Pattern", "@\"^(.+)$\"", LocalName, LocalName));
            } else ctx.AddViolation(new SchemaViolation(String.Concat(path, "/Q{https://ezprava.net/ns}LocalName"), "Required", null, null, null));
        }
        public void ValidateReferencedRule(ValidationContext ctx, String path = null) {

            if (ReferencedRule != null) {
                // The child's path gets a slash only when path is non-null: null gives
                // "Q{…}ReferencedRule", while "/r" gives "/r/Q{…}ReferencedRule".
                ReferencedRule.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{https://ezprava.net/ns}ReferencedRule", false, false, 0);
            } else ctx.AddViolation(new SchemaViolation(String.Concat(path, "/Q{https://ezprava.net/ns}ReferencedRule"), "Required", null, null, null));
        }
    }
}
