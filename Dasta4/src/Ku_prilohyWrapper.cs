/*
 * Holds a single required string child and moves it between XML, validation, change-action lists
 * and a display tree. Deserialize reads the wrapper element and its one child, and Serialize or
 * SerializeAsElement writes it back. Validate checks that the string is present and 1 to 64
 * characters long. GetActions compares two instances and emits update actions, and
 * ProcessDocumentAction applies such an action back onto the field. The property setter raises
 * PropertyChanged only on a real change, so every path that assigns ku_prilohy through the
 * property notifies listeners.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using System.Xml;
using System.Diagnostics;

namespace Dasta4 {
    [DataContract(Name = "Ku_prilohyWrapper", Namespace="")]
    [obvaRel.Util.Field(NodeUri = "Ku_prilohyWrapper")]
    public class Ku_prilohyWrapper : INativeSerializable, IValidatable, IVersioned<Ku_prilohyWrapper>, IProcessActions, ITree, INotifyPropertyChanged {
        
        public Ku_prilohyWrapper() {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults, which gives GetActions a blank baseline to diff
        /// against.
        /// </summary>
        public Ku_prilohyWrapper(bool initDefaults) {
            if (initDefaults)
                this.InitDefaults();
        }
        
        /// <summary>
        /// Virtual and called from the constructor, so an override in a derived class runs before
        /// that class's own constructor body.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// A handler that throws is traced and swallowed, so NotifyListener still runs after the
        /// handlers and the setter never fails because of a subscriber.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            try {
                if ((this.PropertyChanged != null))
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only the child element and no enclosing tag, so a caller that needs the wrapper
        /// element must use SerializeAsElement.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            xw.WriteElement(this.ku_prilohy, "ku_prilohy", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("Ku_prilohyWrapper", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static Ku_prilohyWrapper Deserialize(XmlReaderEx xr) {
            // Only the first attribute is inspected, and namespace declarations and xsi attributes
            // are accepted there.
            if (xr.MoveToFirstAttribute())
            {
                if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                            && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")))
                {
                    xr.AddException(new UnexpectedAttributeException(xr));
                }
            }
            Ku_prilohyWrapper o = new Ku_prilohyWrapper();
            xr.MoveToElement();
            if ((!xr.IsEmptyElement))
            {
                // The wrapper's depth is saved so recovery can skip ahead to its matching end tag.
                int index = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // A missing or nil child leaves ku_prilohy null, which ValidateKu_prilohy later
                // reports as Required.
                if ((xr.IsElement("ku_prilohy", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()))
                {
                    xr.Try(delegate() {
                                o.ku_prilohy = xr.ReadElementContentAsString();
                            }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2072);
                }
                // Anything left before the end tag, such as an unknown element or a second child,
                // is recorded and then skipped by reading until the depth returns to the saved
                // value.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement))
                {
                    xr.AddException(new UnexpectedNodeException(xr));
                    while ((xr.Read() && (xr.Depth != index))) {
                    }
                }
            }
            else
            {
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the empty element, so the reader sits on the next
            // sibling for the caller.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Only tests the current node and does not move the reader.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // A derived class calls this with calledFromDerived true, so the context hooks run
            // only once, from the outermost Validate.
            if ((calledFromDerived == false))
                ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateKu_prilohy(ctx, path);
            if ((calledFromDerived == false))
                ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// A null path produces a violation path that starts with the slash. For example, "" fails
        /// MinLength with length 0, a 65-character string fails MaxLength, and null fails Required.
        /// </summary>
        public void ValidateKu_prilohy(ValidationContext ctx, string path = null) {
            if ((this.ku_prilohy != null))
            {
                if ((this.ku_prilohy.Length < 1))
                    ctx.AddViolation(new SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_prilohy"), "MinLength", "1", this.ku_prilohy.Length, this.ku_prilohy)
                                {
                                    XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                    XsdLineNr = 2072});
                if ((this.ku_prilohy.Length > 64))
                    ctx.AddViolation(new SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_prilohy"), "MaxLength", "64", this.ku_prilohy.Length, this.ku_prilohy)
                                {
                                    XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                    XsdLineNr = 2072});
            }
            else
            {
                ctx.AddViolation(new SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_prilohy"), "Required", null, null, null)
                            {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                XsdLineNr = 2072});
            }
        }
        
        [NotMapped()]
        [XmlIgnore()]
        public https___ezprava_net_xsd.BlockType Block { get; set; }
        
        private https___ezprava_net_xsd.AccessControl _AccessControl = null;
        
        [XmlIgnore()]
        [NotMapped()]
        public https___ezprava_net_xsd.AccessControl AccessControl {
            // Created lazily on first read, so this getter never returns null.
            get {
                if ((this._AccessControl == null))
                    this._AccessControl = new https___ezprava_net_xsd.AccessControl();
                return this._AccessControl;
            }
        }
        
        private https___ezprava_net_xsd.AccessControl _AccessControlPrev = null;
        
        [NotMapped()]
        [XmlIgnore()]
        public https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // Created lazily like AccessControl and kept separately, so both instances exist side
            // by side.
            get {
                if ((this._AccessControlPrev == null))
                    this._AccessControlPrev = new https___ezprava_net_xsd.AccessControl();
                return this._AccessControlPrev;
            }
        }
        
        public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action) {
            // A null Path is treated as empty, and any path other than ku_prilohy is ignored
            // without error.
            switch (((action.Path != null) ? action.Path : "")) {
                case "ku_prilohy":
                    // Assigns through the property so the change is announced like any other edit.
                    this.ku_prilohy = action.Value._choice_0.StringValue;
                    break;
            }
        }
        
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            // The explicit cast throws InvalidCastException when newVersion is of another type.
            return this.GetActions(ctx, ((Ku_prilohyWrapper)(newVersion)));
        }
        
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, Ku_prilohyWrapper newVersion) {
            List<https___ezprava_net_xsd.DocumentAction> actions = new List<https___ezprava_net_xsd.DocumentAction>();
            Ku_prilohyWrapper oldVersion = this;
            // With no new version, this instance is treated as newly created. It is diffed against
            // a blank one, so "A" yields a create action and then an update from null to "A",
            // while null yields only the create action.
            if ((newVersion == null))
            {
                oldVersion = new Ku_prilohyWrapper(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // String inequality compares by value, so an equal string in a different instance
            // produces no action.
            if ((oldVersion.ku_prilohy != newVersion.ku_prilohy))
                actions.AddUpdate("ku_prilohy", oldVersion.ku_prilohy, newVersion.ku_prilohy);
            return actions;
        }
        
        [DataMember(Name="ku_prilohy")]
        [MaxLength(64)]
        [Field(Label="přílohové klinické události - výčet (fyzicky vložené do bloku ku)", MinLength=1, MaxLength=64, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#ku_prilohy_pok\">ku_prilohy" +
            " - pokyny</a>", Required=true, Optional=false, NodeUri="Ku_prilohyWrapper:ku_prilohy", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName="ku_prilohy")]
        public string ku_prilohy {
            get {
                return this._ku_prilohy;
            }
            set {
                // Assigning the same value raises no notification.
                if ((value != this._ku_prilohy))
                {
                    this._ku_prilohy = value;
                    this.NotifyPropertyChanged("ku_prilohy");
                }
            }
        }
        
        protected string _ku_prilohy;
        
        [DataMember(Name="__Parent")]
        [Field(Required=true, Optional=false, NodeUri="Ku_prilohyWrapper:__Parent")]
        [XmlElement(ElementName="__Parent")]
        [XmlIgnore()]
        [NotMapped()]
        public object __Parent { get; set; }
        
        /// <summary>
        /// Yields the value, or an empty string when it is null or empty.
        /// </summary>
        public override string ToString() {
            return ((new string[] {
                        (this.ku_prilohy != null ? this.ku_prilohy.ToString() : "")}).Where(o => (o != "")).Join(", "));
        }
        
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if ((ctx == null))
                ctx = new MappingContextBase();
            if ((_n == null))
                _n = new Node() {
                        Name = "Ku_prilohyWrapper"};
            Node original;
            // An already-mapped instance gets the earlier node's children copied instead of being
            // expanded again, which keeps shared or cyclic references from recursing.
            if (ctx.TryGetNode(this, out original)) {
                _n.AddChildrenFromTypeNode(original);
                return _n;
            }
            // The node is registered before its children are built, so a reference back to this
            // object reaching ToNode finds it.
            ctx.AddNode(this, _n);
            // Value shows null as an empty string while ValueObj keeps the null, and MinOccurs and
            // MaxOccurs of 1 mirror the Required rule in validation.
            _n.Add(new Node() {
                        Name = "ku_prilohy", 
                        Label = "přílohové klinické události - výčet (fyzicky vložené do bloku ku)", 
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUL.htm", 
                        Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#ku_prilohy_pok\">ku_prilohy" +
                            " - pokyny</a>", 
                        Value = (this.ku_prilohy ?? ""), 
                        ValueObj = this.ku_prilohy, 
                        MinOccurs = 1, 
                        MaxOccurs = 1});
            _n.ValueObj = this;
            return _n;
        }
    }
}
