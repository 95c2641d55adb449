/*
 * Holds one record of a clinical-procedure-denominator code list with six attributes: kod, popis,
 * plati_od, plati_do, poradi and odbornosti. Instances are read from and written to XML
 * attributes, checked against length and required-value rules, diffed into document actions and
 * rebuilt from them, and mapped to a Node tree. Every property setter goes through
 * NotifyPropertyChanged, and ProcessDocumentAction assigns through those setters, so applying
 * actions raises the same change events as direct edits. GetActions compares this instance, as the
 * older version, against a newer one, and treats a null newer version as the creation of this
 * instance.
 */
using System;using System.Collections.Generic;using Linq=System.Linq.Enumerable;using System.Diagnostics;using System.Xml;using System.Xml.Serialization;using System.ComponentModel;using System.ComponentModel.DataAnnotations;using System.ComponentModel.DataAnnotations.Schema;using System.Runtime.CompilerServices;using System.Runtime.Serialization;using obvaRel.Util;using obvaRel.Xsd;using obvaRel.Xsd.AtomicTypes;using obvaRel.Xsd.https___ezprava_net_xsd;using ValidationContext=obvaRel.Xsd.ValidationContext;namespace Dasta4.Uzis {

    [DataContract(Name="ciselnikVykonyKlinDenominatoruUzisVetaType", Namespace="")]
    [Field(NodeUri="ciselnikVykonyKlinDenominatoruUzisVetaType",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    public class ciselnikVykonyKlinDenominatoruUzisVetaType : INativeSerializable, IValidatable, IVersioned<ciselnikVykonyKlinDenominatoruUzisVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged {

        /// <summary>
        /// Runs InitDefaults, which subclasses may override to seed values.
        /// </summary>
        public ciselnikVykonyKlinDenominatoruUzisVetaType() {InitDefaults();}

        /// <summary>
        /// Passing false leaves every field null; GetActions uses this to build an empty baseline
        /// for a creation diff.
        /// </summary>
        public ciselnikVykonyKlinDenominatoruUzisVetaType(bool initDefaults) {if (initDefaults) InitDefaults();}

        public virtual void InitDefaults() {}

        #region PropertyChanged event

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Handler exceptions are traced and swallowed, so NotifyListener still runs even if a
        /// subscriber throws.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try {if (this.PropertyChanged != null) this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));}
            catch (Exception ex) {Trace.WriteLine(ex.ToString());}
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        #endregion
        #region serialize/deserialize

        /// <summary>
        /// Writes only attributes, in property order; the two dates are first converted to text
        /// with XmlConvertAtomic, and the caller owns the surrounding element.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {XmlUtil.WriteAttribute(xw,this.kod,"kod","");XmlUtil.WriteAttribute(xw,this.popis,"popis","");XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_od),"plati_od","");XmlUtil.WriteAttribute(xw,obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_do),"plati_do","");XmlUtil.WriteAttribute(xw,this.poradi,"poradi","");XmlUtil.WriteAttribute(xw,this.odbornosti,"odbornosti","");
        }

        /// <summary>
        /// Wraps the attributes in an element named after the type, in the empty namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {xw.WriteStartElement("ciselnikVykonyKlinDenominatoruUzisVetaType","");this.Serialize(xw);xw.WriteEndElement();}

        /// <summary>
        /// Expects the reader on the start tag and leaves it on the node after this element.
        /// Attributes are read first, each inside xr.Try together with a schema line number used
        /// for error reporting. Any child content is skipped, not parsed.
        /// </summary>
        public static ciselnikVykonyKlinDenominatoruUzisVetaType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            var o = new ciselnikVykonyKlinDenominatoruUzisVetaType();
            int depth;
            // An absent attribute leaves the property null, and Validate later reports that as
            // Required for kod, popis, plati_od and odbornosti.
            if (xr.MoveToAttribute("kod","")) xr.Try(()=>o.kod = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",177);
            if (xr.MoveToAttribute("popis","")) xr.Try(()=>o.popis = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",182);
            if (xr.MoveToAttribute("plati_od","")) xr.Try(()=>o.plati_od = Date.Parse(xr.ReadContentAsString()),"C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",187);
            if (xr.MoveToAttribute("plati_do","")) xr.Try(()=>o.plati_do = Date.Parse(xr.ReadContentAsString()),"C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",192);
            if (xr.MoveToAttribute("poradi","")) xr.Try(()=>o.poradi = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",193);
            if (xr.MoveToAttribute("odbornosti","")) xr.Try(()=>o.odbornosti = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",367);
            // Returns from the attribute nodes to the element so that IsEmptyElement and Depth
            // refer to the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Remembers the element's depth so the skip loop can tell when it reaches the
                // matching end tag.
                depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps into the content; if the first node is already the end tag, the element
                // had no children and nothing needs to be skipped.
                xr.Read();
                if (xr.NodeType != XmlNodeType.EndElement) {
                    // Reads past all descendants until a node at the element's own depth appears,
                    // which is its end tag; for example, with the element at depth 2, its children
                    // at depth 3 and deeper are discarded.
                    while (xr.Read() && xr.Depth != depth) {}
                }
            }
            else xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the self-closing element, so the caller continues
            // with the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// True only when the reader is on a start element with exactly this local name and
        /// namespace.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr,string localName,string ns)
        {return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;}
        #endregion
        #region Validation

        /// <summary>
        /// When calledFromDerived is true, the context's before and after hooks are left to the
        /// derived type, so they run once per object. The field checks run in property order and
        /// add violations to ctx without throwing.
        /// </summary>
        public virtual void Validate(ValidationContext ctx,string path=null,bool anonymous=true,bool calledFromDerived=false,int? index=0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateKod(ctx, path);
            ValidatePopis(ctx, path);
            ValidatePlati_od(ctx, path);
            ValidatePlati_do(ctx, path);
            ValidatePoradi(ctx, path);
            ValidateOdbornosti(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Required, with 1 to 30 characters. An empty string counts as present, so it yields
        /// MinLength with length 0 instead of Required, and a 31-character code yields MaxLength
        /// with length 31.
        /// </summary>
        public void ValidateKod(ValidationContext ctx,string path=null)
        {
            if (kod != null)
            {
                if (kod.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@kod]","MinLength","1",kod.Length,kod) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=177});
                if (kod.Length > 30) ctx.AddViolation(new SchemaViolation(path+"[@kod]","MaxLength","30",kod.Length,kod) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=177});
            }
            else ctx.AddViolation(new SchemaViolation(path+"[@kod]","Required",null,null,null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=177});
        }

        /// <summary>
        /// Required, with 1 to 255 characters; null gives Required, and length outside that range
        /// gives MinLength or MaxLength.
        /// </summary>
        public void ValidatePopis(ValidationContext ctx,string path=null)
        {
            if (popis != null)
            {
                if (popis.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@popis]","MinLength","1",popis.Length,popis) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=182});
                if (popis.Length > 255) ctx.AddViolation(new SchemaViolation(path+"[@popis]","MaxLength","255",popis.Length,popis) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=182});
            }
            else ctx.AddViolation(new SchemaViolation(path+"[@popis]","Required",null,null,null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=182});
        }

        /// <summary>
        /// Only presence is checked; the date has no range rule.
        /// </summary>
        public void ValidatePlati_od(ValidationContext ctx,string path=null)
        {
            if (plati_od != null)
            {
            }
            else ctx.AddViolation(new SchemaViolation(path+"[@plati_od]","Required",null,null,null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=187});
        }

        /// <summary>
        /// plati_do is optional and carries no constraint, so this method adds no violation.
        /// </summary>
        public void ValidatePlati_do(ValidationContext ctx,string path=null)
        {
            if (plati_do != null)
            {
            }
        }

        /// <summary>
        /// Optional, so null is accepted, but a value that is set must have 1 to 6 characters.
        /// </summary>
        public void ValidatePoradi(ValidationContext ctx,string path=null)
        {
            if (poradi != null)
            {
                if (poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@poradi]","MinLength","1",poradi.Length,poradi) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=193});
                if (poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path+"[@poradi]","MaxLength","6",poradi.Length,poradi) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=193});
            }
        }

        /// <summary>
        /// Required, with 1 to 255 characters, in the same way as popis.
        /// </summary>
        public void ValidateOdbornosti(ValidationContext ctx,string path=null)
        {
            if (odbornosti != null)
            {
                if (odbornosti.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@odbornosti]","MinLength","1",odbornosti.Length,odbornosti) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=367});
                if (odbornosti.Length > 255) ctx.AddViolation(new SchemaViolation(path+"[@odbornosti]","MaxLength","255",odbornosti.Length,odbornosti) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=367});
            }
            else ctx.AddViolation(new SchemaViolation(path+"[@odbornosti]","Required",null,null,null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=367});
        }
        #endregion
        #region Access control

        [XmlIgnore]
        [NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {get;set;}

        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

        /// <summary>
        /// Created on first read, so this getter never returns null.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {get{return this._AccessControl??(this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());}}

        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        /// <summary>
        /// Also created on first read, and kept separately from AccessControl.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {get{return this._AccessControlPrev??(this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());}}

        #endregion
        #region State actions

        /// <summary>
        /// Backing fields are protected, so derived types can assign them directly without raising
        /// change notifications.
        /// </summary>
        protected string _kod;
        protected string _popis;
        protected Date? _plati_od;
        protected Date? _plati_do;
        protected string _poradi;
        protected string _odbornosti;

        /// <summary>
        /// Treats action.Path as the attribute name and matches it character by character, grouped
        /// by first letter. For example, "poradi" passes the 'p', then 'o' branches, has length 6
        /// and ends "radi", so poradi is set. A null path becomes empty, and any path that matches
        /// no attribute is ignored.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            var p = action.Path??"";
            if (p.Length == 3 && p[0]=='k' && p[1]=='o' && p[2]=='d') this.kod = action.Value._choice_0.StringValue;
            else if (p.Length >= 1 && p[0]=='p')
            {
                if (p.Length >= 2 && p[1]=='o')
                {
                    if (p.Length == 5 && p[2]=='p' && p[3]=='i' && p[4]=='s') this.popis = action.Value._choice_0.StringValue;
                    else if (p.Length == 6 && p[2]=='r' && p[3]=='a' && p[4]=='d' && p[5]=='i') this.poradi = action.Value._choice_0.StringValue;
                }
                else if (p.Length >= 6 && p[1]=='l' && p[2]=='a' && p[3]=='t' && p[4]=='i' && p[5]=='_')
                {
                    // plati_od takes DateValue.Value, while plati_do takes DateValue as it is,
                    // which lets an action clear the optional end date.
                    if (p.Length == 8 && p[6]=='o' && p[7]=='d') this.plati_od = action.Value._choice_0.DateValue.Value;
                    else if (p.Length == 8 && p[6]=='d' && p[7]=='o') this.plati_do = action.Value._choice_0.DateValue;
                }
            }
            else if (p.Length == 10 && p[0]=='o' && p[1]=='d' && p[2]=='b' && p[3]=='o' && p[4]=='r' && p[5]=='n' && p[6]=='o' && p[7]=='s' && p[8]=='t' && p[9]=='i') this.odbornosti = action.Value._choice_0.StringValue;
        }

        /// <summary>
        /// Casts the untyped version. A null argument stays null and goes down the creation path,
        /// while an object of another type makes the cast throw.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx,object newVersion) {return this.GetActions(ctx, (ciselnikVykonyKlinDenominatoruUzisVetaType)newVersion);}

        /// <summary>
        /// this is the previous version. Each property that differs produces an update action
        /// carrying its name, old value and new value, in property order.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx,ciselnikVykonyKlinDenominatoruUzisVetaType newVersion)
        {
            var actions = new List<DocumentAction>();
            var prevVersion = this;
            // For creation, a create action is followed by the diff from an empty instance to this
            // one. As a result, every attribute that is set on this instance, and only those, also
            // appears as an update.
            if (newVersion == null) {prevVersion = new ciselnikVykonyKlinDenominatoruUzisVetaType(false); newVersion = this; actions.AddCreateAction(this); actions.AddRange(prevVersion.GetActions(ctx,newVersion)); return actions;}
            // Strings compare by value here, so equal text in two different string objects
            // produces no action.
            if (prevVersion.kod != newVersion.kod) actions.AddUpdate("kod", prevVersion.kod, newVersion.kod);
            if (prevVersion.popis != newVersion.popis) actions.AddUpdate("popis", prevVersion.popis, newVersion.popis);
            if (prevVersion.plati_od != newVersion.plati_od) actions.AddUpdate("plati_od", prevVersion.plati_od, newVersion.plati_od);
            if (prevVersion.plati_do != newVersion.plati_do) actions.AddUpdate("plati_do", prevVersion.plati_do, newVersion.plati_do);
            if (prevVersion.poradi != newVersion.poradi) actions.AddUpdate("poradi", prevVersion.poradi, newVersion.poradi);
            if (prevVersion.odbornosti != newVersion.odbornosti) actions.AddUpdate("odbornosti", prevVersion.odbornosti, newVersion.odbornosti);
            return actions;
        }
        #endregion

        #region Properties

        [DataMember(Name="kod")]
        [XmlAttribute(AttributeName="kod")]
        [MaxLength(30)]
        [Field(Label="kod", Description="Kód položky",MinLength=1,MaxLength=30,Required=true,Optional=false,NodeUri="ciselnikVykonyKlinDenominatoruUzisVetaType:kod",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        public string kod
        {
            get {return this._kod;}
            // Assigns and notifies only on a real change; setting the same text again raises no
            // event.
            set {if (value != this._kod) {this._kod = value; NotifyPropertyChanged();}}
        }

        [DataMember(Name="popis")]
        [XmlAttribute(AttributeName="popis")]
        [MaxLength(255)]
        [Field(Label="popis", Description="Popis položky",MinLength=1,MaxLength=255,Required=true,Optional=false,NodeUri="ciselnikVykonyKlinDenominatoruUzisVetaType:popis",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        public string popis
        {
            get {return this._popis;}
            set {if (value != this._popis) {this._popis = value; NotifyPropertyChanged();}}
        }

        [DataMember(Name="plati_od")]
        [Field(Label="plati_od", Description="Platnost od",Required=true,Optional=false,NodeUri="ciselnikVykonyKlinDenominatoruUzisVetaType:plati_od",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        public Date? plati_od
        {
            get {return this._plati_od;}
            // The nullable comparison lets null-to-value and value-to-null both count as changes.
            set {if (value != this._plati_od) {this._plati_od = value; NotifyPropertyChanged();}}
        }

        [DataMember(Name="plati_do")]
        [Field(Label="plati_do", Optional=true,NodeUri="ciselnikVykonyKlinDenominatoruUzisVetaType:plati_do",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        public Date? plati_do
        {
            get {return this._plati_do;}
            set {if (value != this._plati_do) {this._plati_do = value; NotifyPropertyChanged();}}
        }

        [DataMember(Name="poradi")]
        [XmlAttribute(AttributeName="poradi")]
        [MaxLength(6)]
        [Field(Label="poradi", Description="Logické pořadí",MinLength=1,MaxLength=6,Optional=true,NodeUri="ciselnikVykonyKlinDenominatoruUzisVetaType:poradi",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        public string poradi
        {
            get {return this._poradi;}
            set {if (value != this._poradi) {this._poradi = value; NotifyPropertyChanged();}}
        }

        [DataMember(Name="odbornosti")]
        [XmlAttribute(AttributeName="odbornosti")]
        [MaxLength(255)]
        [Field(Label="odbornosti", Description="Odbornosti",MinLength=1,MaxLength=255,Required=true,Optional=false,NodeUri="ciselnikVykonyKlinDenominatoruUzisVetaType:odbornosti",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        public string odbornosti
        {
            get {return this._odbornosti;}
            set {if (value != this._odbornosti) {this._odbornosti = value; NotifyPropertyChanged();}}
        }

        [DataMember(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        [XmlIgnore]
        [NotMapped]
        [Field(Required=true,Optional=false,NodeUri="ciselnikVykonyKlinDenominatoruUzisVetaType:__Parent")]
        public object __Parent { get; set; }

        #endregion

        /// <summary>
        /// Joins the non-empty values with ", ". Null strings become "" and null dates turn into ""
        /// through concatenation, so both are dropped. With kod "A1", popis "X" and the rest null,
        /// the result is "A1, X".
        /// </summary>
        public override string ToString() {return Linq.Where(new string[] {this.kod??"", this.popis??"", this.plati_od+"", this.plati_do+"", this.poradi??"", this.odbornosti??""}, o=>o!="").Join(", ");}

        /// <summary>
        /// Builds a Node for this record, creating a mapping context and a root node when none are
        /// passed.
        /// </summary>
        public virtual Node ToNode(Node _n = null,INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() {Name = "ciselnikVykonyKlinDenominatoruUzisVetaType"};
            Node n;
            // If this object was already mapped in ctx, its existing node's children are copied
            // instead of being rebuilt, which keeps shared or repeated references from being
            // expanded again.
            if (ctx.TryGetNode(this,out n)) {_n.AddChildrenFromTypeNode(n); return _n;}
            // The object is registered before its children are added, so any lookup that comes
            // back to it during mapping finds the node.
            ctx.AddNode(this,_n);
            // Required attributes always get a child node, with Value "" when unset, and MinOccurs
            // 1.
            _n.Add(new Node() {Name = "kod", Label="kod", Description="Kód položky", Value=kod??"", ValueObj=kod,MinOccurs = 1,MaxOccurs = 1});
            _n.Add(new Node() {Name = "popis", Label="popis", Description="Popis položky", Value=popis??"", ValueObj=popis,MinOccurs = 1,MaxOccurs = 1});
            _n.Add(new Node() {Name = "plati_od", Label="plati_od", Description="Platnost od", Value=plati_od+"", ValueObj=plati_od,MinOccurs = 1,MaxOccurs = 1});
            // Optional plati_do and poradi get a child node only when set, with MinOccurs 0.
            if (plati_do != null) _n.Add(new Node() {Name = "plati_do", Label="plati_do", Value=plati_do+"", ValueObj=plati_do,MinOccurs = 0,MaxOccurs = 1});
            if (poradi != null) _n.Add(new Node() {Name = "poradi", Label="poradi", Description="Logické pořadí", Value=poradi??"", ValueObj=poradi,MinOccurs = 0,MaxOccurs = 1});
            _n.Add(new Node() {Name = "odbornosti", Label="odbornosti", Description="Odbornosti", Value=odbornosti??"", ValueObj=odbornosti,MinOccurs = 1,MaxOccurs = 1});
            // Points the node back at this instance so that consumers of the tree can reach the
            // record.
            _n.ValueObj = this;
            return _n;
        }
    }
}
