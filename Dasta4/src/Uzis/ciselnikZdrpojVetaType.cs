/*
 * Holds one record of five string and date attributes (kod, ico, naz, plati_od, plati_do) and
 * moves it between XML, validation, a display tree and change actions. Deserialize fills a new
 * instance from the reader's attributes and skips any child content, while Serialize and
 * SerializeAsElement write the same attributes back. Validate checks each field against the length
 * and required rules repeated in the Field attributes. Every property setter raises change
 * notifications only when the value really differs. GetActions compares two instances into a list
 * of update actions, and ProcessDocumentAction applies one such action back onto a single field.
 */
namespace Dasta4.Uzis
{
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Threading;
    using System.Xml;
    using System.Xml.Serialization;
    using ValidationContext = obvaRel.Xsd.ValidationContext;

    [DataContract(Name="ciselnikZdrpojVetaType", Namespace="")]
    [Field(NodeUri="ciselnikZdrpojVetaType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    public class ciselnikZdrpojVetaType : INativeSerializable, IValidatable, IVersioned<ciselnikZdrpojVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing delegate for PropertyChanged; it is changed only through the compare-and-swap
        /// loops in the event accessors below.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;
        /// <summary>
        /// Created on first read through the AccessControl property, so that property never returns
        /// null.
        /// </summary>
        private AccessControl _AccessControl;
        private AccessControl _AccessControlPrev;
        protected string _kod;
        protected string _ico;
        protected string _naz;
        protected Date? _plati_od;
        protected Date? _plati_do;

        public ciselnikZdrpojVetaType()
        {
            this.InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults; GetActions relies on this to get a blank baseline
        /// instance to compare against.
        /// </summary>
        public ciselnikZdrpojVetaType(bool initDefaults)
        {
            if (initDefaults)
            {
                this.InitDefaults();
            }
        }

        public virtual void InitDefaults()
        {
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler previous;
                PropertyChangedEventHandler current = this.propertyChanged;
                // Lock-free subscribe: it builds the combined delegate from a snapshot and swaps
                // it in only if no other thread changed the field meanwhile; otherwise it retries
                // with the newer value.
                do
                {
                    previous = current;
                    current = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, previous + value, previous);
                }
                while (current != previous);
            }
            remove
            {
                PropertyChangedEventHandler previous;
                PropertyChangedEventHandler current = this.propertyChanged;
                do
                {
                    previous = current;
                    // Same retry loop as add, so a concurrent add or remove is never lost.
                    current = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, previous - value, previous);
                }
                while (current != previous);
            }
        }

        protected void NotifyPropertyChanged([CallerMemberName] string propertyName="")
        {
            // An exception thrown by any subscriber is written to the trace and swallowed, so a
            // failing handler cannot abort the setter that raised it.
            try
            {
                if (this.propertyChanged != null)
                {
                    this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception exception1)
            {
                Trace.WriteLine(exception1.ToString());
            }
            // Runs outside the try block, so the tree listener is notified even if a
            // PropertyChanged handler threw.
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }

        public virtual void Serialize(XmlWriter xw)
        {
            // Only attributes are written; the caller must already have opened the element, as
            // SerializeAsElement does.
            XmlUtil.WriteAttribute(xw, this.kod, "kod", "");
            XmlUtil.WriteAttribute(xw, this.ico, "ico", "");
            XmlUtil.WriteAttribute(xw, this.naz, "naz", "");
            // The nullable dates go through XmlConvertAtomic to get their XML text form.
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
        }

        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("ciselnikZdrpojVetaType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        public static ciselnikZdrpojVetaType Deserialize(XmlReaderEx xr)
        {
            // The parameterless constructor runs InitDefaults before any attribute is read, so
            // missing attributes keep their default values.
            ciselnikZdrpojVetaType result = new ciselnikZdrpojVetaType();
            // Each attribute is optional on input; an absent one leaves its field untouched, and
            // each read goes through xr.Try with the schema location of that attribute.
            if (xr.MoveToAttribute("kod", ""))
            {
                xr.Try(delegate {
                    result.kod = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 0x37b);
            }
            if (xr.MoveToAttribute("ico", ""))
            {
                xr.Try(delegate {
                    result.ico = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 0x37c);
            }
            if (xr.MoveToAttribute("naz", ""))
            {
                xr.Try(delegate {
                    result.naz = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 0x37d);
            }
            if (xr.MoveToAttribute("plati_od", ""))
            {
                xr.Try(delegate {
                    result.plati_od = new Date?(Date.Parse(xr.ReadContentAsString()));
                }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 0x37e);
            }
            if (xr.MoveToAttribute("plati_do", ""))
            {
                xr.Try(delegate {
                    result.plati_do = new Date?(Date.Parse(xr.ReadContentAsString()));
                }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 0x37f);
            }
            // Returns from the last attribute to the element itself so IsEmptyElement and Depth
            // describe the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Any child content is skipped rather than parsed: after the first Read, the loop
                // reads until the reader comes back to the element's own depth, which is its end
                // tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(result);
                xr.Read();
                // If the first Read already lands on the end tag, as for a start tag directly
                // followed by its end tag, no skipping is needed.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    while (xr.Read() && (xr.Depth != depth))
                    {
                    }
                }
            }
            else
            {
                xr.ObjectParsingStart(result);
            }
            // Moves past the end tag, or past the empty element, so the caller's reader sits on
            // the next sibling node.
            xr.Read();
            xr.ObjectParsingEnd(result);
            return result;
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // All three checks must hold: the reader must be on an element start node whose local
            // name and namespace match exactly.
            return ((xr.NamespaceURI == ns) && (xr.LocalName == localName)) && (xr.NodeType == XmlNodeType.Element);
        }

        public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
        {
            // When a derived type calls this, calledFromDerived is true and both context hooks are
            // skipped, so the derived override can raise them once around its own checks.
            if (!calledFromDerived)
            {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateKod(ctx, path);
            this.ValidateIco(ctx, path);
            this.ValidateNaz(ctx, path);
            this.ValidatePlati_od(ctx, path);
            this.ValidatePlati_do(ctx, path);
            if (!calledFromDerived)
            {
                ctx.Validate(this, path, anonymous);
            }
        }

        /// <summary>
        /// kod is the only required field: null gives a Required violation, and otherwise the
        /// length must lie between 1 and 3. For example, "" reports MinLength with length 0, and
        /// "ABCD" reports MaxLength with length 4.
        /// </summary>
        public void ValidateKod(ValidationContext ctx, string path=null)
        {
            if (this.kod != null)
            {
                if (this.kod.Length < 1)
                {
                    // The violation path is the caller's path with [@kod] appended, so an empty
                    // path yields just "[@kod]".
                    ctx.AddViolation(new SchemaViolation(path + @"[@kod]", "MinLength", "1", this.kod.Length, this.kod) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr= 0x37b });
                }
                if (this.kod.Length > 3)
                {
                    ctx.AddViolation(new SchemaViolation(path + @"[@kod]", "MaxLength", "3", this.kod.Length, this.kod) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr= 0x37b });
                }
            }
            else
            {
                ctx.AddViolation(new SchemaViolation(path + @"[@kod]", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr= 0x37b });
            }
        }

        public void ValidateIco(ValidationContext ctx, string path=null)
        {
            // ico is optional, so null adds no violation; a non-null value must have 1 to 8
            // characters.
            if (this.ico != null)
            {
                if (this.ico.Length < 1)
                {
                    ctx.AddViolation(new SchemaViolation(path + @"[@ico]", "MinLength", "1", this.ico.Length, this.ico) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr= 0x37c });
                }
                if (this.ico.Length > 8)
                {
                    ctx.AddViolation(new SchemaViolation(path + @"[@ico]", "MaxLength", "8", this.ico.Length, this.ico) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr= 0x37c });
                }
            }
        }

        public void ValidateNaz(ValidationContext ctx, string path=null)
        {
            // naz is optional; a non-null value must have 1 to 255 characters.
            if (this.naz != null)
            {
                if (this.naz.Length < 1)
                {
                    ctx.AddViolation(new SchemaViolation(path + @"[@naz]", "MinLength", "1", this.naz.Length, this.naz) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr= 0x37d });
                }
                if (this.naz.Length > 0xff)
                {
                    ctx.AddViolation(new SchemaViolation(path + @"[@naz]", "MaxLength", "255", this.naz.Length, this.naz) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr= 0x37d });
                }
            }
        }

        public void ValidatePlati_od(ValidationContext ctx, string path=null)
        {
            if (this.plati_od.HasValue)
            {
            }
        }

        public void ValidatePlati_do(ValidationContext ctx, string path=null)
        {
            if (this.plati_do.HasValue)
            {
            }
        }

        [XmlIgnore]
        [NotMapped]
        public BlockType Block { get; set; }

        [XmlIgnore, NotMapped]
        public AccessControl AccessControl
        {
            get
            {
                // Created on first access and then kept, so callers can use it without null
                // checks.
                return (this._AccessControl ?? (this._AccessControl = new AccessControl()));
            }
        }

        [XmlIgnore, NotMapped]
        public AccessControl AccessControlPrev
        {
            get
            {
                return (this._AccessControlPrev ?? (this._AccessControlPrev = new AccessControl()));
            }
        }

        [XmlAttribute(AttributeName="kod")]
        [MaxLength(3), DataMember(Name="kod")]
        [Field(Label="kod", MinLength=1, MaxLength=3, Required=true, Optional=false, NodeUri="ciselnikZdrpojVetaType:kod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        public string kod
        {
            get
            {
                return this._kod;
            }
            set
            {
                // String != compares contents, so assigning an equal string raises no
                // notification.
                if (value != this._kod)
                {
                    this._kod = value;
                    this.NotifyPropertyChanged("kod");
                }
            }
        }

        [XmlAttribute(AttributeName="ico")]
        [Field(Label="ico", MinLength=1, MaxLength=8, Optional=true, NodeUri="ciselnikZdrpojVetaType:ico", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [MaxLength(8), DataMember(Name="ico")]
        public string ico
        {
            get
            {
                return this._ico;
            }
            set
            {
                if (value != this._ico)
                {
                    this._ico = value;
                    this.NotifyPropertyChanged("ico");
                }
            }
        }

        [XmlAttribute(AttributeName="naz")]
        [MaxLength(0xff), DataMember(Name="naz")]
        [Field(Label="naz", MinLength=1, MaxLength=255, Optional=true, NodeUri="ciselnikZdrpojVetaType:naz", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        public string naz
        {
            get
            {
                return this._naz;
            }
            set
            {
                if (value != this._naz)
                {
                    this._naz = value;
                    this.NotifyPropertyChanged("naz");
                }
            }
        }

        [Field(Label="plati_od", Optional=true, NodeUri="ciselnikZdrpojVetaType:plati_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd"), DataMember(Name="plati_od")]
        public Date? plati_od
        {
            get
            {
                return this._plati_od;
            }
            set
            {
                Date? newValue = value;
                Date? oldValue = this._plati_od;
                // Raises a notification only when presence changes, or when both values exist and
                // differ; null to null or equal dates stay silent.
                if ((newValue.HasValue != oldValue.HasValue) || (newValue.HasValue && (newValue.GetValueOrDefault() != oldValue.GetValueOrDefault())))
                {
                    this._plati_od = value;
                    this.NotifyPropertyChanged("plati_od");
                }
            }
        }

        [Field(Label="plati_do", Optional=true, NodeUri="ciselnikZdrpojVetaType:plati_do", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd"), DataMember(Name="plati_do")]
        public Date? plati_do
        {
            get
            {
                return this._plati_do;
            }
            set
            {
                Date? newValue = value;
                Date? oldValue = this._plati_do;
                // Same change test as plati_od.
                if ((newValue.HasValue != oldValue.HasValue) || (newValue.HasValue && (newValue.GetValueOrDefault() != oldValue.GetValueOrDefault())))
                {
                    this._plati_do = value;
                    this.NotifyPropertyChanged("plati_do");
                }
            }
        }

        [XmlIgnore, NotMapped, Field(Required=true, Optional=false, NodeUri="ciselnikZdrpojVetaType:__Parent"), XmlElement(ElementName="__Parent"), DataMember(Name="__Parent")]
        public object __Parent { get; set; }

        public override string ToString()
        {
            // A null Date? gives an empty string from ToString, so it is dropped by the filter
            // along with null strings. For example, kod "A", naz "B" and everything else null
            // gives "A, B".
            string[] valueArray1 = new string[] { this.kod ?? "", this.ico ?? "", this.naz ?? "", this.plati_od.ToString(), this.plati_do.ToString() };
            return LinqUtil.Join(valueArray1.Where<string>(o=>o != ""), ", ");
        }

        public virtual Node ToNode(Node _n=null, INodeMap ctx=null)
        {
            Node node;
            if (ctx == null)
            {
                // A fresh mapping context is used when none is passed, so a standalone call still
                // records this object.
                ctx = new MappingContextBase();
            }
            if (_n == null)
            {
                _n = new Node { Name="ciselnikZdrpojVetaType" };
            }
            // If this object was already mapped in the context, its earlier node's children are
            // copied in instead of being built again, which keeps shared or cyclic references from
            // expanding repeatedly.
            if (ctx.TryGetNode(this, out node))
            {
                _n.AddChildrenFromTypeNode(node);
            }
            else
            {
                // Registered before children are added, so any later reference to this same object
                // during the mapping finds the node.
                ctx.AddNode(this, _n);
                // kod is always added as a required child, using an empty Value when it is null;
                // the optional fields are added only when present.
                _n.Add(new Node { Name="kod", Label="kod", Value=this.kod ?? "", ValueObj=this.kod, MinOccurs=1, MaxOccurs=1 });
                if (this.ico != null)
                {
                    _n.Add(new Node { Name="ico", Label="ico", Value=this.ico ?? "", ValueObj=this.ico, MinOccurs=0, MaxOccurs=1 });
                }
                if (this.naz != null)
                {
                    _n.Add(new Node { Name="naz", Label="naz", Value=this.naz ?? "", ValueObj=this.naz, MinOccurs=0, MaxOccurs=1 });
                }
                if (this.plati_od.HasValue)
                {
                    _n.Add(new Node { Name="plati_od", Label="plati_od", Value=this.plati_od.ToString(), ValueObj=this.plati_od, MinOccurs=0, MaxOccurs=1 });
                }
                if (this.plati_do.HasValue)
                {
                    _n.Add(new Node { Name="plati_do", Label="plati_do", Value=this.plati_do.ToString(), ValueObj=this.plati_do, MinOccurs=0, MaxOccurs=1 });
                }
                _n.ValueObj = this;
            }
            return _n;
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // Casts to this type; a null argument stays null and takes the creation branch, while
            // an object of another type throws InvalidCastException.
            return this.GetActions(ctx, (ciselnikZdrpojVetaType) newVersion);
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, ciselnikZdrpojVetaType newVersion)
        {
            List<DocumentAction> actions = new List<DocumentAction>();
            ciselnikZdrpojVetaType oldVersion = this;
            // A null newVersion means this object is new: a create action is added, then a blank
            // instance built without defaults is compared against this one, so every set field
            // becomes an update. For example, only kod "A1" set gives the create action plus one
            // kod update from null to "A1".
            if (newVersion == null)
            {
                oldVersion = new ciselnikZdrpojVetaType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(actions, this);
                // In the recursive call newVersion is this non-null object, so it takes the
                // comparison branch and cannot recurse again.
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
            }
            else
            {
                // Each field is compared separately, and only changed fields produce an update
                // action, in the order kod, ico, naz, plati_od, plati_do.
                if (oldVersion.kod != newVersion.kod)
                {
                    UtilIVersioned.AddUpdate(actions, "kod", oldVersion.kod, newVersion.kod);
                }
                if (oldVersion.ico != newVersion.ico)
                {
                    UtilIVersioned.AddUpdate(actions, "ico", oldVersion.ico, newVersion.ico);
                }
                if (oldVersion.naz != newVersion.naz)
                {
                    UtilIVersioned.AddUpdate(actions, "naz", oldVersion.naz, newVersion.naz);
                }
                Date? oldDate = oldVersion.plati_od;
                Date? newDate = newVersion.plati_od;
                // Dates count as changed when their presence differs or both are present with
                // different values, the same test the setters use.
                if ((oldDate.HasValue != newDate.HasValue) || (oldDate.HasValue && (oldDate.GetValueOrDefault() != newDate.GetValueOrDefault())))
                {
                    UtilIVersioned.AddUpdate(actions, "plati_od", oldVersion.plati_od, newVersion.plati_od);
                }
                oldDate = oldVersion.plati_do;
                newDate = newVersion.plati_do;
                if ((oldDate.HasValue != newDate.HasValue) || (oldDate.HasValue && (oldDate.GetValueOrDefault() != newDate.GetValueOrDefault())))
                {
                    UtilIVersioned.AddUpdate(actions, "plati_do", oldVersion.plati_do, newVersion.plati_do);
                }
            }
            return actions;
        }

        public void ProcessDocumentAction(DocumentActionType action)
        {
            // A null path is treated as empty, which matches no field, so the action is ignored.
            string s = action.Path ?? "";
            // The path is matched character by character against the field names; only exact
            // matches update a field, and any other path does nothing.
            if (((s.Length == 3) && ((s[0] == 'k') && (s[1] == 'o'))) && (s[2] == 'd'))
            {
                // Assigning through the property rather than the field means applying an action
                // also raises change notifications.
                this.kod = action.Value._choice_0.StringValue;
            }
            else if (((s.Length == 3) && ((s[0] == 'i') && (s[1] == 'c'))) && (s[2] == 'o'))
            {
                this.ico = action.Value._choice_0.StringValue;
            }
            else if (((s.Length == 3) && ((s[0] == 'n') && (s[1] == 'a'))) && (s[2] == 'z'))
            {
                this.naz = action.Value._choice_0.StringValue;
            }
            else if ((s.Length >= 6) && (((s[0] == 'p') && (s[1] == 'l')) && ((s[2] == 'a') && (s[3] == 't')) && ((s[4] == 'i') && (s[5] == '_'))))
            {
                if ((((s.Length == 8) && (s[6] == 'o')) && (s[7] == 'd')))
                {
                    this.plati_od = action.Value._choice_0.DateValue;
                }
                else if ((((s.Length == 8) && (s[6] == 'd')) && (s[7] == 'o')))
                {
                    this.plati_do = action.Value._choice_0.DateValue;
                }
            }
        }
    }
}
