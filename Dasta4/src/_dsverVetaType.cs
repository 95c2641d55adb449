/*
 * Models an XML element that carries only attributes: six strings and a generation date and time,
 * all held in backing fields that change only through the property setters. A reader creates an
 * instance with Deserialize, which checks the attribute names, fills the properties and reports
 * any child content to the reader's exception list. Writers emit the same attributes through
 * Serialize or SerializeAsElement. Validate checks required attributes and length ranges against a
 * ValidationContext, and GetActions and ProcessDocumentAction turn differences between two
 * instances into path/value actions and apply them back. Clone, CopyTo and ToNode produce copies
 * and display trees, using a context to handle instances they have already visited.
 */
namespace Dasta4
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.CompilerServices;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Linq;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using Dasta4;
    
    
    /// <summary>
    /// Attribute-only record whose string lengths and required flags are checked in Validate and
    /// also declared on each property's Field attribute, so both places must change together.
    /// </summary>
    [DataContract(Name="_dsverVetaType",Namespace="")]
    [Field(NodeUri="_dsverVetaType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public class _dsverVetaType: INativeSerializable, IValidatable, IVersioned<_dsverVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises PropertyChanged and then passes the same property name on to NotifyListener; it
        /// is called from every setter only after the backing field has already taken the new
        /// value.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // Handler exceptions are caught and traced, so a failing subscriber cannot abort the
            // setter that raised the event; the NotifyListener call below is outside this try, so
            // anything it throws still reaches the caller.
            try {
            if(PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch(Exception ex) {
                Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener( new PropertyChangedEventArgs(propertyName) );
        }
        
        /// <summary>
        /// Created on first read of AccessControl and never replaced after that, so callers share
        /// one instance per object.
        /// </summary>
        private AccessControl _AccessControl;
        
        private AccessControl _AccessControlPrev;
        
        protected string _jm_prog;
        
        protected string _lic_c;
        
        protected string _ver_prog;
        
        protected string _ver_nclp;
        
        /// <summary>
        /// Nullable so that a missing dat_gen can be told apart from a real date; Validate reports
        /// a Required violation when it has no value.
        /// </summary>
        protected Nullable<Date> _dat_gen;
        
        protected Nullable<Time> _cas_gen;
        
        protected string _kod_ces;
        
        protected string _xsd;
        
        /// <summary>
        /// Default constructor, used by Deserialize and Clone, which runs InitDefaults.
        /// </summary>
        public _dsverVetaType()
        {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults; GetActions relies on this to build a blank baseline in
        /// which every field is null.
        /// </summary>
        public _dsverVetaType(bool initDefaults)
        {
            if (initDefaults)
                this.InitDefaults();
        }
        
        /// <summary>
        /// Empty here; it is virtual so derived types can preset values, and because it runs inside
        /// the constructor, an override runs before the derived constructor body.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        
        /// <summary>
        /// Writes the eight attributes in schema order onto the element that is currently open; the
        /// caller must already have started that element, as SerializeAsElement does.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            xw.WriteAttribute(this.jm_prog, "jm_prog", "");
            xw.WriteAttribute(this.lic_c, "lic_c", "");
            xw.WriteAttribute(this.ver_prog, "ver_prog", "");
            xw.WriteAttribute(this.ver_nclp, "ver_nclp", "");
            // The nullable date and time go through XmlConvertAtomic.ToString before being
            // written; Deserialize reads them back with Date.Parse and Time.Parse.
            xw.WriteAttribute(XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            xw.WriteAttribute(XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            xw.WriteAttribute(this.kod_ces, "kod_ces", "");
            xw.WriteAttribute(this.xsd, "xsd", "");
        }
        
        /// <summary>
        /// Wraps the attributes in an element named after the type, in the empty namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_dsverVetaType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Builds an instance from the element the reader is positioned on. Unknown attributes, bad
        /// values and child content are each recorded with AddException and parsing carries on, so
        /// the result can be partly filled; the reader ends up just past this element.
        /// </summary>
        public static _dsverVetaType Deserialize(XmlReaderEx xr)
        {
            if (xr.MoveToFirstAttribute())
            {
                // Keys are namespace + ":" + local name; these attributes have no namespace, so
                // each key starts with a colon. For example, an unqualified attribute foo gives
                // ":foo", which is not in the set, so it is reported.
                HashSet<string> acceptedAttributes = new HashSet<string>() {":jm_prog", ":lic_c", ":ver_prog", ":ver_nclp", ":dat_gen", ":cas_gen", ":kod_ces", ":xsd"};
                do
                {
                    // Namespace declarations and schema-instance attributes are let through
                    // without being reported.
                    if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !acceptedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=880});
                } while (xr.MoveToNextAttribute());
            }
            // Created only after the attribute scan, so an unexpected attribute is reported but
            // does not stop the object from being built.
            _dsverVetaType o = new _dsverVetaType();
            // Each attribute is read inside xr.Try together with the schema location, so a parse
            // failure, such as a bad dat_gen, is recorded against that attribute and the property
            // stays unset.
            if (xr.MoveToAttribute("jm_prog", ""))
                xr.Try(() => {o.jm_prog = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 881);
            if (xr.MoveToAttribute("lic_c", ""))
                xr.Try(() => {o.lic_c = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 882);
            if (xr.MoveToAttribute("ver_prog", ""))
                xr.Try(() => {o.ver_prog = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 883);
            if (xr.MoveToAttribute("ver_nclp", ""))
                xr.Try(() => {o.ver_nclp = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 884);
            if (xr.MoveToAttribute("dat_gen", ""))
                xr.Try(() => {o.dat_gen = Date.Parse(xr.ReadContentAsString());}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 885);
            if (xr.MoveToAttribute("cas_gen", ""))
                xr.Try(() => {o.cas_gen = Time.Parse(xr.ReadContentAsString());}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 886);
            if (xr.MoveToAttribute("kod_ces", ""))
                xr.Try(() => {o.kod_ces = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 887);
            if (xr.MoveToAttribute("xsd", ""))
                xr.Try(() => {o.xsd = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 888);
            // Inside of _dsverVetaType element.
            xr.MoveToElement();
            // The type has no child content, so anything found between the start and end tags is
            // an error.
            if (!xr.IsEmptyElement)
            {
                // Depth of the start tag; the matching end tag has the same depth, which the skip
                // loop below uses to stop.
                int __d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // After one Read, a well-formed element with no content is already on its end tag;
                // any other node is reported once, and then the loop skips every node until the
                // end tag at depth __d.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=880});
                    while (xr.Read() && xr.Depth != __d) {}
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the self-closing element, so the caller's reader is
            // on the next sibling before ObjectParsingEnd is called.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Checks only the current node's name, namespace and node type and does not move the
        /// reader; callers test this before calling Deserialize.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
        }
        
        /// <summary>
        /// Adds one violation per broken rule instead of stopping at the first one. A derived type
        /// passes calledFromDerived=true so that only its own call runs the context's before and
        /// after hooks around the whole check; the checks run in the same order as the attributes
        /// are serialized.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateJm_prog(ctx, path);
            ValidateLic_c(ctx, path);
            ValidateVer_prog(ctx, path);
            ValidateVer_nclp(ctx, path);
            ValidateDat_gen(ctx, path);
            ValidateCas_gen(ctx, path);
            ValidateKod_ces(ctx, path);
            ValidateXsd(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        public void ValidateJm_prog(ValidationContext ctx, string path=null)
        {
            if (this.jm_prog != null)
            {
                if (this.jm_prog.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path+"[@jm_prog]", "MinLength", "1", this.jm_prog.Length, this.jm_prog) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=881});
                if (this.jm_prog.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path+"[@jm_prog]", "MaxLength", "8", this.jm_prog.Length, this.jm_prog) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=881});
            }
            else
                ctx.AddViolation(new SchemaViolation(path+"[@jm_prog]", "Required", null, null, null) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=881});
        }
        
        /// <summary>
        /// Optional, so null passes; when present, 1 to 10 characters.
        /// </summary>
        public void ValidateLic_c(ValidationContext ctx, string path=null)
        {
            if (this.lic_c != null)
            {
                if (this.lic_c.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path+"[@lic_c]", "MinLength", "1", this.lic_c.Length, this.lic_c) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=882});
                if (this.lic_c.Length > 10)
                    ctx.AddViolation(new SchemaViolation(path+"[@lic_c]", "MaxLength", "10", this.lic_c.Length, this.lic_c) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=882});
            }
        }
        
        /// <summary>
        /// Optional, 1 to 8 characters when present.
        /// </summary>
        public void ValidateVer_prog(ValidationContext ctx, string path=null)
        {
            if (this.ver_prog != null)
            {
                if (this.ver_prog.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path+"[@ver_prog]", "MinLength", "1", this.ver_prog.Length, this.ver_prog) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=883});
                if (this.ver_prog.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path+"[@ver_prog]", "MaxLength", "8", this.ver_prog.Length, this.ver_prog) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=883});
            }
        }
        
        /// <summary>
        /// Required, 1 to 8 characters, with the same rules as jm_prog.
        /// </summary>
        public void ValidateVer_nclp(ValidationContext ctx, string path=null)
        {
            if (this.ver_nclp != null)
            {
                if (this.ver_nclp.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path+"[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=884});
                if (this.ver_nclp.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path+"[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=884});
            }
            else
                ctx.AddViolation(new SchemaViolation(path+"[@ver_nclp]", "Required", null, null, null) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=884});
        }
        
        /// <summary>
        /// Only presence is checked; any parsed Date value is accepted.
        /// </summary>
        public void ValidateDat_gen(ValidationContext ctx, string path=null)
        {
            if (!this.dat_gen.HasValue)
                ctx.AddViolation(new SchemaViolation(path+"[@dat_gen]", "Required", null, null, null) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=885});
        }
        
        /// <summary>
        /// Only presence is checked; any parsed Time value is accepted.
        /// </summary>
        public void ValidateCas_gen(ValidationContext ctx, string path=null)
        {
            if (!this.cas_gen.HasValue)
                ctx.AddViolation(new SchemaViolation(path+"[@cas_gen]", "Required", null, null, null) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=886});
        }
        
        /// <summary>
        /// Required, 1 to 6 characters.
        /// </summary>
        public void ValidateKod_ces(ValidationContext ctx, string path=null)
        {
            if (this.kod_ces != null)
            {
                if (this.kod_ces.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path+"[@kod_ces]", "MinLength", "1", this.kod_ces.Length, this.kod_ces) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=887});
                if (this.kod_ces.Length > 6)
                    ctx.AddViolation(new SchemaViolation(path+"[@kod_ces]", "MaxLength", "6", this.kod_ces.Length, this.kod_ces) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=887});
            }
            else
                ctx.AddViolation(new SchemaViolation(path+"[@kod_ces]", "Required", null, null, null) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=887});
        }
        
        /// <summary>
        /// Optional, 1 to 70 characters when present.
        /// </summary>
        public void ValidateXsd(ValidationContext ctx, string path=null)
        {
            if (this.xsd != null)
            {
                if (this.xsd.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path+"[@xsd]", "MinLength", "1", this.xsd.Length, this.xsd) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=888});
                if (this.xsd.Length > 70)
                    ctx.AddViolation(new SchemaViolation(path+"[@xsd]", "MaxLength", "70", this.xsd.Length, this.xsd) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=888});
            }
        }
        
        [XmlIgnore()]
        [NotMapped()]
        public BlockType Block
        {
            get;
            set;
        }
        
        [XmlIgnore()]
        [NotMapped()]
        public AccessControl AccessControl
        {
            get
            {
                // Lazily creates the object on first access, so this getter never returns null.
                return this._AccessControl ?? (this._AccessControl = new AccessControl());
            }
        }
        
        [XmlIgnore()]
        [NotMapped()]
        public AccessControl AccessControlPrev
        {
            get
            {
                // Same lazy creation as AccessControl, with a separate instance.
                return this._AccessControlPrev ?? (this._AccessControlPrev = new AccessControl());
            }
        }
        
        /// <summary>
        /// Applies one action to the attribute named by action.Path, compared character by
        /// character. A null path is treated as empty, and a path that matches no attribute is
        /// ignored without any error. Values go through the setters, so change notification fires
        /// only when the value really differs.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            string path = action.Path ?? "";
            if (path.Length == 7 && path[0] == 'j' && path[1] == 'm' && path[2] == '_' && path[3] == 'p' && path[4] == 'r' && path[5] == 'o' && path[6] == 'g')
            { // "jm_prog"
                this.jm_prog = action.Value._choice_0.StringValue;
            }
            else if (path.Length == 5 && path[0] == 'l' && path[1] == 'i' && path[2] == 'c' && path[3] == '_' && path[4] == 'c')
            { // "lic_c"
                this.lic_c = action.Value._choice_0.StringValue;
            }
            else if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_')
            { 
                if (path.Length == 8 && path[4] == 'p' && path[5] == 'r' && path[6] == 'o' && path[7] == 'g')
                { // "ver_prog"
                    this.ver_prog = action.Value._choice_0.StringValue;
                }
                else if (path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p')
                { // "ver_nclp"
                    this.ver_nclp = action.Value._choice_0.StringValue;
                }
            }
            else if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
            { // "dat_gen"
                // Takes .Value of the action's nullable date, so an action carrying no date throws
                // InvalidOperationException instead of clearing dat_gen; cas_gen below works the
                // same way.
                this.dat_gen = action.Value._choice_0.DateValue.Value;
            }
            else if (path.Length == 7 && path[0] == 'c' && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
            { // "cas_gen"
                this.cas_gen = action.Value._choice_0.TimeValue.Value;
            }
            else if (path.Length == 7 && path[0] == 'k' && path[1] == 'o' && path[2] == 'd' && path[3] == '_' && path[4] == 'c' && path[5] == 'e' && path[6] == 's')
            { // "kod_ces"
                this.kod_ces = action.Value._choice_0.StringValue;
            }
            else if (path.Length == 3 && path[0] == 'x' && path[1] == 's' && path[2] == 'd')
            { // "xsd"
                this.xsd = action.Value._choice_0.StringValue;
            }
        }
        
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return this.GetActions(ctx, (_dsverVetaType)newVersion);
        }
        
        /// <summary>
        /// Lists the updates that turn this instance into newVersion, one per attribute that
        /// differs, in serialization order. For example, if only kod_ces differs, the list holds a
        /// single update for "kod_ces" carrying the old and new values.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, _dsverVetaType newVersion)
        {
            List<DocumentAction> actions = new List<DocumentAction>();
            _dsverVetaType this_ = this;
            // A null newVersion means this object is new: a create action is added, and then this
            // object is diffed against a blank instance built with initDefaults false. For
            // example, an object with only jm_prog and kod_ces set yields the create action and
            // two updates.
            if (newVersion == null)
            {
                this_ = new _dsverVetaType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(this_.GetActions(ctx, newVersion));
                return actions;
            }
            // String == compares by value, so two distinct but equal strings produce no update,
            // and null to "" counts as a change.
            if (this_.jm_prog != newVersion.jm_prog)
                UtilIVersioned.AddUpdate(actions, "jm_prog", this_.jm_prog, newVersion.jm_prog);
            if (this_.lic_c != newVersion.lic_c)
                UtilIVersioned.AddUpdate(actions, "lic_c", this_.lic_c, newVersion.lic_c);
            if (this_.ver_prog != newVersion.ver_prog)
                UtilIVersioned.AddUpdate(actions, "ver_prog", this_.ver_prog, newVersion.ver_prog);
            if (this_.ver_nclp != newVersion.ver_nclp)
                UtilIVersioned.AddUpdate(actions, "ver_nclp", this_.ver_nclp, newVersion.ver_nclp);
            {
                Nullable<Date> __tmp0 = this_.dat_gen;
                Nullable<Date> __tmp1 = newVersion.dat_gen;
                // Differ when exactly one side has a value, or when both have values that compare
                // unequal; two nulls count as equal.
                if (__tmp0.HasValue != __tmp1.HasValue || (__tmp0.HasValue && __tmp0.GetValueOrDefault() != __tmp1.GetValueOrDefault()))
                    UtilIVersioned.AddUpdate(actions, "dat_gen", this_.dat_gen, newVersion.dat_gen);
            }
            {
                Nullable<Time> __tmp2 = this_.cas_gen;
                Nullable<Time> __tmp3 = newVersion.cas_gen;
                if (__tmp2.HasValue != __tmp3.HasValue || (__tmp2.HasValue && __tmp2.GetValueOrDefault() != __tmp3.GetValueOrDefault()))
                    UtilIVersioned.AddUpdate(actions, "cas_gen", this_.cas_gen, newVersion.cas_gen);
            }
            if (this_.kod_ces != newVersion.kod_ces)
                UtilIVersioned.AddUpdate(actions, "kod_ces", this_.kod_ces, newVersion.kod_ces);
            if (this_.xsd != newVersion.xsd)
                UtilIVersioned.AddUpdate(actions, "xsd", this_.xsd, newVersion.xsd);
            return actions;
        }
        
        [DataMember(Name="jm_prog")]
        [Field(Label="jm_prog", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_dsverVetaType:jm_prog", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [XmlAttribute(AttributeName="jm_prog")]
        public string jm_prog
        {
            get { return this._jm_prog; }
            set
            {  // The backing field is only changed if actually different, this has outgrowed only to avoid the creation of unnecessary version items when a web service call sets all the fields unconditionally.
                if (value != this._jm_prog)
                {
                    this._jm_prog = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [DataMember(Name="lic_c")]
        [Field(Label="lic_c", MinLength=1, MaxLength=10, Optional=true, NodeUri="_dsverVetaType:lic_c", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        [XmlAttribute(AttributeName="lic_c")]
        public string lic_c
        {
            get { return this._lic_c; }
            set
            {  // The backing field is only changed if actually different, this has outgrowed only to avoid the creation of unnecessary version items when a web service call sets all the fields unconditionally.
                if (value != this._lic_c)
                {
                    this._lic_c = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [DataMember(Name="ver_prog")]
        [Field(Label="ver_prog", MinLength=1, MaxLength=8, Optional=true, NodeUri="_dsverVetaType:ver_prog", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [XmlAttribute(AttributeName="ver_prog")]
        public string ver_prog
        {
            get { return this._ver_prog; }
            set
            {  // The backing field is only changed if actually different, this has outgrowed only to avoid the creation of unnecessary version items when a web service call sets all the fields unconditionally.
                if (value != this._ver_prog)
                {
                    this._ver_prog = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [DataMember(Name="ver_nclp")]
        [Field(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_dsverVetaType:ver_nclp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [XmlAttribute(AttributeName="ver_nclp")]
        public string ver_nclp
        {
            get { return this._ver_nclp; }
            set
            {  // The backing field is only changed if actually different, this has outgrowed only to avoid the creation of unnecessary version items when a web service call sets all the fields unconditionally.
                if (value != this._ver_nclp)
                {
                    this._ver_nclp = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [DataMember(Name="dat_gen")]
        [Field(Label="dat_gen", Required=true, Optional=false, NodeUri="_dsverVetaType:dat_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public Nullable<Date> dat_gen
        {
            get { return this._dat_gen; }
            set
            {  // The backing field is only changed if actually different, this has outgrowed only to avoid the creation of unnecessary version items when a web service call sets all the fields unconditionally.
                if (value != this._dat_gen)
                {
                    this._dat_gen = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [DataMember(Name="cas_gen")]
        [Field(Label="cas_gen", Required=true, Optional=false, NodeUri="_dsverVetaType:cas_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public Nullable<Time> cas_gen
        {
            get { return this._cas_gen; }
            set
            {  // The backing field is only changed if actually different, this has outgrowed only to avoid the creation of unnecessary version items when a web service call sets all the fields unconditionally.
                if (value != this._cas_gen)
                {
                    this._cas_gen = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [DataMember(Name="kod_ces")]
        [Field(Label="kod_ces", MinLength=1, MaxLength=6, Required=true, Optional=false, NodeUri="_dsverVetaType:kod_ces", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(6)]
        [XmlAttribute(AttributeName="kod_ces")]
        public string kod_ces
        {
            get { return this._kod_ces; }
            set
            {  // The backing field is only changed if actually different, this has outgrowed only to avoid the creation of unnecessary version items when a web service call sets all the fields unconditionally.
                if (value != this._kod_ces)
                {
                    this._kod_ces = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [DataMember(Name="xsd")]
        [Field(Label="xsd", MinLength=1, MaxLength=70, Optional=true, NodeUri="_dsverVetaType:xsd", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(70)]
        [XmlAttribute(AttributeName="xsd")]
        public string xsd
        {
            get { return this._xsd; }
            set
            {  // The backing field is only changed if actually different, this has outgrowed only to avoid the creation of unnecessary version items when a web service call sets all the fields unconditionally.
                if (value != this._xsd)
                {
                    this._xsd = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [DataMember(Name="__Parent")]
        [Field(Required=true, Optional=false, NodeUri="_dsverVetaType:__Parent")]
        [XmlIgnore()]
        [XmlElement(ElementName="__Parent")]
        [NotMapped()]
        public object __Parent
        {
            get;
            set;
        }

        public object Clone()
        {
            // Copies into a fresh default-constructed instance with a new mapping context, so this
            // call starts with no instances already visited.
            return CopyTo(new _dsverVetaType(), new MappingContext());
        }
        
        public _dsverVetaType CopyTo(_dsverVetaType dest, MappingContext ctx)
        {
            // If dest has been registered already, it is returned as is and nothing is copied
            // again; this is what stops cycles in larger object graphs.
            if (!ctx.DestInstances.Add(dest)) return dest; // The `dest` has already been cloned => prevent infinite loop
            this.CopyToAtomic(dest);
            // Lets the context act on the source/destination pair after the values have been
            // copied.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Copies the eight attribute values through the setters, so dest raises change
        /// notification for each value that differs; Block, AccessControl and __Parent are not
        /// copied.
        /// </summary>
        public _dsverVetaType CopyToAtomic(_dsverVetaType dest)
        {
            dest.jm_prog = this.jm_prog;
            dest.lic_c = this.lic_c;
            dest.ver_prog = this.ver_prog;
            dest.ver_nclp = this.ver_nclp;

            dest.dat_gen = this.dat_gen;

            dest.cas_gen = this.cas_gen;
            dest.kod_ces = this.kod_ces;
            dest.xsd = this.xsd;

            return dest;
        }
        
        /// <summary>
        /// Joins the non-empty attribute values with ", " in serialization order; null strings,
        /// empty strings and missing date or time all drop out. For example, jm_prog "A", kod_ces
        /// "B" and everything else null give "A, B".
        /// </summary>
        public override string ToString()
        {
            string[] attribs = {
jm_prog ?? ""
, lic_c ?? ""
, ver_prog ?? ""
, ver_nclp ?? ""
, dat_gen + ""
, cas_gen + ""
, kod_ces ?? ""
, xsd ?? ""
            };
            return LinqUtil.Join(attribs.Where(o => o != ""), ", ");
        }
        /// <param name="_n">If provided, the children of `this` are added to this node, which is then returned. If omitted, a new node named after this type is created, but not inserted to any parent subnode list.</param>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // Without a context, each call gets its own context, so repeated visits can only be
            // recognised within a single call.
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node() { Name = "_dsverVetaType" };
            Node ret;
            // If this object was mapped already, its children are copied onto _n instead of being
            // built again, which keeps shared or cyclic references from being expanded twice.
            if (ctx.TryGetNode(this, out ret))
            {
                _n.AddChildrenFromTypeNode(ret);
                return _n;
            }
            // Registered before the children are added, so a reference back to this object found
            // later in the same mapping hits the branch above.
            ctx.AddNode(this, _n);
            // Required attributes always get a node, with Value "" when null and MinOccurs 1;
            // optional ones get a node only when non-null, with MinOccurs 0, which matches the
            // Required flags in Validate.
            _n.Add(new Node { Name = "jm_prog", Label = "jm_prog", Value=jm_prog ?? "", ValueObj=jm_prog, MinOccurs=1, MaxOccurs=1});
            if(lic_c != null)
            _n.Add(new Node { Name = "lic_c", Label = "lic_c", Value=lic_c ?? "", ValueObj=lic_c, MinOccurs=0, MaxOccurs=1});
            if(ver_prog != null)
            _n.Add(new Node { Name = "ver_prog", Label = "ver_prog", Value=ver_prog ?? "", ValueObj=ver_prog, MinOccurs=0, MaxOccurs=1});
            _n.Add(new Node { Name = "ver_nclp", Label = "ver_nclp", Value=ver_nclp ?? "", ValueObj=ver_nclp, MinOccurs=1, MaxOccurs=1});
            // A missing date or time shows as an empty Value, while ValueObj keeps the nullable
            // itself.
            _n.Add(new Node { Name = "dat_gen", Label = "dat_gen", Value=dat_gen + "", ValueObj=dat_gen, MinOccurs=1, MaxOccurs=1});
            _n.Add(new Node { Name = "cas_gen", Label = "cas_gen", Value=cas_gen + "", ValueObj=cas_gen, MinOccurs=1, MaxOccurs=1});
            _n.Add(new Node { Name = "kod_ces", Label = "kod_ces", Value=kod_ces ?? "", ValueObj=kod_ces, MinOccurs=1, MaxOccurs=1});
            if(xsd != null)
            _n.Add(new Node { Name = "xsd", Label = "xsd", Value=xsd ?? "", ValueObj=xsd, MinOccurs=0, MaxOccurs=1});
            // The node keeps a reference to this object, not a copy, so later edits to the object
            // are visible through ValueObj.
            _n.ValueObj = this;
            return _n;
        }
    }
}
