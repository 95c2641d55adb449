/*
 * Holds one record of eight XML attributes: six strings and two nullable Date values. It reads and
 * writes those attributes with an XmlWriter or XmlReaderEx, and checks required and length rules
 * into a ValidationContext. It also turns the difference between two versions into DocumentAction
 * updates, applies such an action back by attribute name, and maps itself into a Node tree. Every
 * property setter raises a notification only when the value really changes, and that notification
 * reaches both PropertyChanged subscribers and TreeExtensions listeners. Serialize writes
 * attributes only, so an element must already be open, as SerializeAsElement does; Deserialize
 * expects the reader to sit on the element's start tag.
 */
namespace Dasta4.Uzis
{
    using obvaRel.Xsd;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;



    using System.Collections.Generic;
    using System.Linq;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.ComponentModel.DataAnnotations;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System.Linq.Expressions;
    using obvaRel.Util;
    using obvaRel.Xsd.AtomicTypes;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml.XPath;


    /// <summary>
    /// The data contract uses an empty namespace, and SerializeAsElement writes the element in the
    /// empty namespace too, so both forms name the type without a namespace.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ciselnikNezadouciUdalostVetaType", Namespace="")]
    [FieldAttribute(NodeUri="ciselnikNezadouciUdalostVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    public class ciselnikNezadouciUdalostVetaType : INativeSerializable, IValidatable, IVersioned<ciselnikNezadouciUdalostVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
    {
        /// <summary>
        /// Deserialize builds its result through this constructor, so anything InitDefaults sets is
        /// the value for each attribute missing from the input.
        /// </summary>
        public ciselnikNezadouciUdalostVetaType()
        {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults and leaves every field null; GetActions uses this to
        /// get a blank baseline to diff against.
        /// </summary>
        public ciselnikNezadouciUdalostVetaType(bool initDefaults)
        {
            if (initDefaults) this.InitDefaults();
        }
        /// <summary>
        /// Initializes default values as specified in the schema.
        /// </summary>
        public virtual void InitDefaults()
        {
            
        }
        
        /// <summary>
        /// Raised from NotifyPropertyChanged with the property name of each setter that actually
        /// changed a value.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills propertyName when a property calls this without an argument; the
        /// setters below pass the name explicitly anyway.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName="")
        {
            // A throwing subscriber is only traced and swallowed, so one faulty handler cannot
            // stop the tree listener call on the next line or abort the setter.
            try { if (PropertyChanged!=null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch (System.Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
            // Tree listeners are notified even when no PropertyChanged handler is attached.
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }
        



        /// <summary>
        /// Writes the eight attributes in a fixed order onto whatever element the writer currently
        /// has open; the caller owns the start and end tags.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
			XmlUtil.WriteAttribute(xw, kod, "kod", "");
			XmlUtil.WriteAttribute(xw, zkratka, "zkratka", "");
			XmlUtil.WriteAttribute(xw, kategorie, "kategorie", "");
			XmlUtil.WriteAttribute(xw, typ_dimenze, "typ_dimenze", "");
			XmlUtil.WriteAttribute(xw, nazev, "nazev", "");
			XmlUtil.WriteAttribute(xw, plny_nazev, "plny_nazev", "");
			// Both dates go through XmlConvertAtomic.ToString so they are written in that
			// converter's text form rather than through Date's own ToString.
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), "plati_od", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), "plati_do", "");
		}
        /// <summary>
        /// Wraps Serialize in a start and end tag named after the type, for callers that need a
        /// complete element.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("ciselnikNezadouciUdalostVetaType", "");
			Serialize(xw);
			xw.WriteEndElement();
        }



        /// <summary>
        /// The reader must be on this element's start tag. Each attribute is read only if present,
        /// so an absent one keeps its constructor value. Each read runs inside xr.Try along with a
        /// schema location, which lets the reader handle a failed parse. Child content is skipped,
        /// and on return the reader sits on the node after this element.
        /// </summary>
        public static ciselnikNezadouciUdalostVetaType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            var o = new ciselnikNezadouciUdalostVetaType();
            if (xr.MoveToAttribute("kod", ""))
                xr.Try(() => o.kod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 477);
            if (xr.MoveToAttribute("zkratka", ""))
                xr.Try(() => o.zkratka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 482);
            if (xr.MoveToAttribute("kategorie", ""))
                xr.Try(() => o.kategorie = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 487);
            if (xr.MoveToAttribute("typ_dimenze", ""))
                xr.Try(() => o.typ_dimenze = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 492);
            if (xr.MoveToAttribute("nazev", ""))
                xr.Try(() => o.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 497);
            if (xr.MoveToAttribute("plny_nazev", ""))
                xr.Try(() => o.plny_nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 502);
            // The date attributes are parsed from raw text with Date.Parse; a malformed value
            // fails inside that call and is left to xr.Try.
            if (xr.MoveToAttribute("plati_od", ""))
                xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 507);
            if (xr.MoveToAttribute("plati_do", ""))
                xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 508);
            // Returns the reader from the last attribute it visited to the element itself, so that
            // IsEmptyElement and Depth below describe the element and not an attribute.
            xr.MoveToElement();
            int startDepth;
            // A self-closing element has no end tag, so only a non-empty one needs the skip loop
            // before the final Read.
            if (!xr.IsEmptyElement)
            {
                // Remembers the element's depth so the loop can recognise its matching end tag.
                startDepth = xr.Depth;
                // ObjectParsingStart is called before the reader moves into the content in both
                // branches, so the reader sees start and end paired around this object.
                xr.ObjectParsingStart(o);
                // Steps into the content; if the very next node is the end tag, the element was
                // empty and there is nothing to skip.
                xr.Read();
                // Otherwise reads until depth returns to the start depth. For example, with
                // <x><y/></x> at depth 0, the first Read lands on y at depth 1, then the loop
                // reads </x> at depth 0 and stops; all children are discarded.
                if (xr.NodeType!=XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != startDepth) ;
            }
            else
                xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the self-closing element, so the caller continues at
            // the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// True only when the reader is on an element whose local name and namespace URI both match
        /// exactly; it does not move the reader.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }





        /// <summary>
        /// A derived class passes calledFromDerived true so that OnBeforeValidate and the final
        /// ctx.Validate run once for the whole object and not once per level. The attribute checks
        /// run in declaration order, which is the order their violations are added.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived=false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            
            ValidateKod(ctx, path);
            ValidateZkratka(ctx, path);
            ValidateKategorie(ctx, path);
            ValidateTyp_dimenze(ctx, path);
            ValidateNazev(ctx, path);
            ValidatePlny_nazev(ctx, path);
            ValidatePlati_od(ctx, path);
            ValidatePlati_do(ctx, path);
            
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
         
		/// <summary>
		/// kod is required. Null adds a single Required violation, and any other value is checked
		/// against the 1 to 5 length range. For example, "ABCDEF" adds MaxLength with actual length
		/// 6, and "" adds MinLength with 0.
		/// </summary>
		public void ValidateKod(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.kod != null) {
                if (this.kod.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@kod]", "MinLength", "1", this.kod.Length, this.kod) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=477 });
                if (this.kod.Length > 5) ctx.AddViolation(new SchemaViolation(path+"[@kod]", "MaxLength", "5", this.kod.Length, this.kod) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=477 });
            }
            else ctx.AddViolation(new SchemaViolation(path+"[@kod]", "Required", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=477 });
        }

		/// <summary>
		/// zkratka is optional, so null adds nothing; a set value must be 1 to 4 characters.
		/// </summary>
		public void ValidateZkratka(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.zkratka != null) {
                if (this.zkratka.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@zkratka]", "MinLength", "1", this.zkratka.Length, this.zkratka) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=482 });
                if (this.zkratka.Length > 4) ctx.AddViolation(new SchemaViolation(path+"[@zkratka]", "MaxLength", "4", this.zkratka.Length, this.zkratka) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=482 });
            }
        }

		/// <summary>
		/// kategorie is required, and because both bounds are 1 it must be exactly one character:
		/// "" fails MinLength and "AB" fails MaxLength.
		/// </summary>
		public void ValidateKategorie(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.kategorie != null) {
                if (this.kategorie.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@kategorie]", "MinLength", "1", this.kategorie.Length, this.kategorie) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=487 });
                if (this.kategorie.Length > 1) ctx.AddViolation(new SchemaViolation(path+"[@kategorie]", "MaxLength", "1", this.kategorie.Length, this.kategorie) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=487 });
            }
            else ctx.AddViolation(new SchemaViolation(path+"[@kategorie]", "Required", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=487 });
        }

		/// <summary>
		/// typ_dimenze is optional; null passes, and a set value must be 1 to 5 characters.
		/// </summary>
		public void ValidateTyp_dimenze(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.typ_dimenze != null) {
                if (this.typ_dimenze.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@typ_dimenze]", "MinLength", "1", this.typ_dimenze.Length, this.typ_dimenze) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=492 });
                if (this.typ_dimenze.Length > 5) ctx.AddViolation(new SchemaViolation(path+"[@typ_dimenze]", "MaxLength", "5", this.typ_dimenze.Length, this.typ_dimenze) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=492 });
            }
        }

		/// <summary>
		/// nazev is required and must be 1 to 255 characters; null yields Required instead of a
		/// length violation.
		/// </summary>
		public void ValidateNazev(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.nazev != null) {
                if (this.nazev.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@nazev]", "MinLength", "1", this.nazev.Length, this.nazev) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=497 });
                if (this.nazev.Length > 255) ctx.AddViolation(new SchemaViolation(path+"[@nazev]", "MaxLength", "255", this.nazev.Length, this.nazev) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=497 });
            }
            else ctx.AddViolation(new SchemaViolation(path+"[@nazev]", "Required", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=497 });
        }

		/// <summary>
		/// Same rule as nazev: required, 1 to 255 characters.
		/// </summary>
		public void ValidatePlny_nazev(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.plny_nazev != null) {
                if (this.plny_nazev.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@plny_nazev]", "MinLength", "1", this.plny_nazev.Length, this.plny_nazev) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=502 });
                if (this.plny_nazev.Length > 255) ctx.AddViolation(new SchemaViolation(path+"[@plny_nazev]", "MaxLength", "255", this.plny_nazev.Length, this.plny_nazev) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=502 });
            }
            else ctx.AddViolation(new SchemaViolation(path+"[@plny_nazev]", "Required", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=502 });
        }

		/// <summary>
		/// plati_od is required; a present date is not checked further.
		/// </summary>
		public void ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (!plati_od.HasValue) ctx.AddViolation(new SchemaViolation(path+"[@plati_od]", "Required", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=507 });
            else{
            }
        }

		/// <summary>
		/// plati_do is optional, and this method adds no violation whether or not a date is set.
		/// </summary>
		public void ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (!plati_do.HasValue) return;
            else{
            }
        }

         



        
        /// <summary>
        /// Backing field for AccessControl, created on first read of the property.
        /// </summary>
        private AccessControl _AccessControl;
         
        /// <summary>
        /// Kept out of XML serialization and database mapping; a plain auto-property that raises no
        /// change notification.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

		/// <summary>
		/// The getter creates the object on first access, so it never returns null. There is no
		/// setter, so callers modify the returned instance.
		/// </summary>
		[XmlIgnore]
        [NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            get
            {
                if (_AccessControl == null) _AccessControl = new AccessControl();
                return _AccessControl;
            }
        }

		/// <summary>
		/// Backing field for AccessControlPrev, lazily created like _AccessControl.
		/// </summary>
		private AccessControl _AccessControlPrev;
        [XmlIgnore]
        [NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            // Never returns null: the first read creates an empty AccessControl, and later reads
            // return the same instance.
            get
            {
                if (_AccessControlPrev == null) _AccessControlPrev = new AccessControl();
                return _AccessControlPrev;
            }
        }





        /// <summary>
        /// Applies one update action by matching action.Path exactly against the attribute names. A
        /// null path becomes empty, and an empty or unmatched path changes nothing and reports
        /// nothing. Values are read from the action's first choice, as a string for text attributes
        /// and as a date for the two date attributes.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            var path = action.Path ?? "";
            // Switching on the first character narrows the candidates before the
            // character-by-character comparisons, and ' ' stands in for an empty path, which
            // matches no case.
            switch (path.Length > 0 ? path[0] : ' ')
            {
            // Both kod and kategorie start with 'k'; the length check (3 or 9) tells them apart
            // before any further characters are compared.
            case 'k':
                if (path.Length == 3 && path[1] == 'o' && path[2] == 'd')
                    kod = action.Value._choice_0.StringValue;
                else if (path.Length == 9 && path[1] == 'a' && path[2] == 't' && path[3] == 'e' && path[4] == 'g' && path[5] == 'o' && path[6] == 'r' && path[7] == 'i' && path[8] == 'e')
                    kategorie = action.Value._choice_0.StringValue;
                break;
            // Only zkratka starts with 'z'; the exact length of 7 stops prefixes or longer strings
            // from matching.
            case 'z':
                if (path.Length == 7 && path[1] == 'k' && path[2] == 'r' && path[3] == 'a' && path[4] == 't' && path[5] == 'k' && path[6] == 'a')
                    zkratka = action.Value._choice_0.StringValue;
                break;
            // Only typ_dimenze starts with 't', matched at exactly 11 characters.
            case 't':
                if (path.Length == 11 && path[1] == 'y' && path[2] == 'p' && path[3] == '_' && path[4] == 'd' && path[5] == 'i' && path[6] == 'm' && path[7] == 'e' && path[8] == 'n' && path[9] == 'z' && path[10] == 'e')
                    typ_dimenze = action.Value._choice_0.StringValue;
                break;
            // Only nazev starts with 'n', matched at exactly 5 characters.
            case 'n':
                if (path.Length == 5 && path[1] == 'a' && path[2] == 'z' && path[3] == 'e' && path[4] == 'v')
                    nazev = action.Value._choice_0.StringValue;
                break;
            // plny_nazev, plati_od and plati_do share the prefix "pl". For example, "plati_do" has
            // length 8, so it is not plny_nazev; characters 2 to 5 are "ati_", and characters 6
            // and 7 are "do", so plati_do is set.
            case 'p':
                if (path.Length >= 2 && path[1] == 'l')
                    if (path.Length == 10 && path[2] == 'n' && path[3] == 'y' && path[4] == '_' && path[5] == 'n' && path[6] == 'a' && path[7] == 'z' && path[8] == 'e' && path[9] == 'v')
                        plny_nazev = action.Value._choice_0.StringValue;
                    else if (path.Length >= 6 && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_')
                        if (path.Length == 8 && path[6] == 'o' && path[7] == 'd')
                            plati_od = action.Value._choice_0.DateValue.Value;
                        else if (path.Length == 8 && path[6] == 'd' && path[7] == 'o')
                            plati_do = action.Value._choice_0.DateValue;
                break;
            }
        }
        /// <summary>
        /// Untyped entry point for IVersioned; a newVersion of another type throws
        /// InvalidCastException, while null casts to null and takes the create path.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (ciselnikNezadouciUdalostVetaType)newVersion);
        }
        /// <summary>
        /// Lists one update action for each attribute whose value differs between this object (the
        /// old version) and newVersion. When newVersion is null, it first adds a create action for
        /// this object, then diffs a blank instance built without defaults against this one. Every
        /// non-null attribute therefore appears as an update from null. For example, an object with
        /// only kod and nazev set yields a create action plus two updates.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, ciselnikNezadouciUdalostVetaType newVersion)
        {
            var actions = new List<DocumentAction>();
            var m = this;
            if (newVersion == null)
            {
                m = new ciselnikNezadouciUdalostVetaType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(m.GetActions(ctx, newVersion));
                return actions;
            }
    	 	// String != compares by value, so an equal copy produces no action, while null against
    	 	// "" counts as a change.
    	 	if (m.kod != newVersion.kod) actions.AddUpdate("kod", m.kod, newVersion.kod);
    	 	if (m.zkratka != newVersion.zkratka) actions.AddUpdate("zkratka", m.zkratka, newVersion.zkratka);
    	 	if (m.kategorie != newVersion.kategorie) actions.AddUpdate("kategorie", m.kategorie, newVersion.kategorie);
    	 	if (m.typ_dimenze != newVersion.typ_dimenze) actions.AddUpdate("typ_dimenze", m.typ_dimenze, newVersion.typ_dimenze);
    	 	if (m.nazev != newVersion.nazev) actions.AddUpdate("nazev", m.nazev, newVersion.nazev);
    	 	if (m.plny_nazev != newVersion.plny_nazev) actions.AddUpdate("plny_nazev", m.plny_nazev, newVersion.plny_nazev);
    	 	// The dates use the lifted != of Date?: two nulls are equal, and null against a date
    	 	// is a change.
    	 	if (m.plati_od != newVersion.plati_od) actions.AddUpdate("plati_od", m.plati_od, newVersion.plati_od);
    	 	if (m.plati_do != newVersion.plati_do) actions.AddUpdate("plati_do", m.plati_do, newVersion.plati_do);
            return actions;
        }






		/// <summary>
		/// The backing fields are protected, so derived code can assign them directly without
		/// raising change notifications.
		/// </summary>
		protected string _kod;
		/// <summary>Kód nežádoucí události</summary>
		[XmlAttribute(AttributeName="kod")]
		[FieldAttribute(Label="kod", Description="Kód nežádoucí události", MinLength=1, MaxLength=5, Required=true, Optional=false, NodeUri="ciselnikNezadouciUdalostVetaType:kod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[DataMemberAttribute(Name="kod")]
        [MaxLength(5)]
		public string kod { 
			get { return _kod; }
			// The setter notifies only on a real change, so assigning the current value again is
			// silent and fires no listeners.
			set { if (value != _kod) { _kod = value; NotifyPropertyChanged("kod"); } }
		}


		protected string _zkratka;
		/// <summary>Zkratka nežádoucí události</summary>
		[XmlAttribute(AttributeName="zkratka")]
		[FieldAttribute(Label="zkratka", Description="Zkratka nežádoucí události", MinLength=1, MaxLength=4, Optional=true, NodeUri="ciselnikNezadouciUdalostVetaType:zkratka", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[DataMemberAttribute(Name="zkratka")]
        [MaxLength(4)]
		public string zkratka { 
			get { return _zkratka; }
			set { if (value != _zkratka) { _zkratka = value; NotifyPropertyChanged("zkratka"); } }
		}


		/// <summary>
		/// Backing field for kategorie, which Validate limits to exactly one character.
		/// </summary>
		protected string _kategorie;
		/// <summary>Kategorie nežádoucí události</summary>
		[XmlAttribute(AttributeName="kategorie")]
		[FieldAttribute(Label="kategorie", Description="Kategorie nežádoucí události", MinLength=1, MaxLength=1, Required=true, Optional=false, NodeUri="ciselnikNezadouciUdalostVetaType:kategorie", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[DataMemberAttribute(Name="kategorie")]
        [MaxLength(1)]
		public string kategorie { 
			get { return _kategorie; }
			set { if (value != _kategorie) { _kategorie = value; NotifyPropertyChanged("kategorie"); } }
		}


		protected string _typ_dimenze;
		/// <summary>Hlavní kategorie nežádoucí události</summary>
		[XmlAttribute(AttributeName="typ_dimenze")]
		[FieldAttribute(Label="typ_dimenze", Description="Hlavní kategorie nežádoucí události", MinLength=1, MaxLength=5, Optional=true, NodeUri="ciselnikNezadouciUdalostVetaType:typ_dimenze", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[DataMemberAttribute(Name="typ_dimenze")]
        [MaxLength(5)]
		public string typ_dimenze { 
			get { return _typ_dimenze; }
			set { if (value != _typ_dimenze) { _typ_dimenze = value; NotifyPropertyChanged("typ_dimenze"); } }
		}


		protected string _nazev;
		/// <summary>Název položky</summary>
		[XmlAttribute(AttributeName="nazev")]
		[FieldAttribute(Label="nazev", Description="Název položky", MinLength=1, MaxLength=255, Required=true, Optional=false, NodeUri="ciselnikNezadouciUdalostVetaType:nazev", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[DataMemberAttribute(Name="nazev")]
        [MaxLength(255)]
		public string nazev { 
			get { return _nazev; }
			set { if (value != _nazev) { _nazev = value; NotifyPropertyChanged("nazev"); } }
		}


		/// <summary>
		/// Backing field for plny_nazev, required and limited to 255 characters by Validate.
		/// </summary>
		protected string _plny_nazev;
		/// <summary>Plný název položky</summary>
		[XmlAttribute(AttributeName="plny_nazev")]
		[FieldAttribute(Label="plny_nazev", Description="Plný název položky", MinLength=1, MaxLength=255, Required=true, Optional=false, NodeUri="ciselnikNezadouciUdalostVetaType:plny_nazev", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[DataMemberAttribute(Name="plny_nazev")]
        [MaxLength(255)]
		public string plny_nazev { 
			get { return _plny_nazev; }
			set { if (value != _plny_nazev) { _plny_nazev = value; NotifyPropertyChanged("plny_nazev"); } }
		}


		/// <summary>
		/// Nullable even though the attribute is required, so a missing date can still be held in
		/// memory; ValidatePlati_od reports it.
		/// </summary>
		protected Date? _plati_od;
		[FieldAttribute(Label="plati_od", Required=true, Optional=false, NodeUri="ciselnikNezadouciUdalostVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[DataMemberAttribute(Name="plati_od")]
		public Date? plati_od { 
			get { return _plati_od; }
			set { if (value != _plati_od) { _plati_od = value; NotifyPropertyChanged("plati_od"); } }
		}


		/// <summary>
		/// Optional end date; null means the attribute is omitted from ToNode and causes no
		/// violation.
		/// </summary>
		protected Date? _plati_do;
		[FieldAttribute(Label="plati_do", Optional=true, NodeUri="ciselnikNezadouciUdalostVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[DataMemberAttribute(Name="plati_do")]
		public Date? plati_do { 
			get { return _plati_do; }
			set { if (value != _plati_do) { _plati_do = value; NotifyPropertyChanged("plati_do"); } }
		}


        /// <summary>
        /// Excluded from the XmlSerializer by XmlIgnore despite its XmlElement name, and not mapped
        /// to a database. It is a plain auto-property with no change notification.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        [DataMemberAttribute(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        [FieldAttribute(Required = true, Optional = false, NodeUri="ciselnikNezadouciUdalostVetaType:__Parent")]
        public object __Parent { get; set; }


        /// <summary>
        /// Joins the non-empty values with ", " in attribute order. Null strings and null dates
        /// (via +"") become "" and are dropped. For example, kod "A1", nazev "X" and no dates give
        /// "A1, X".
        /// </summary>
        public override string ToString() {
            return new[]{kod ?? "",
zkratka ?? "",
kategorie ?? "",
typ_dimenze ?? "",
nazev ?? "",
plny_nazev ?? "",
plati_od+"",
plati_do+""}.Where(o=>o!="").Join(", ");
        }


        /// <summary>
        /// Projects the object into a Node whose children are the attributes. ctx remembers objects
        /// already mapped, so a repeated object reuses its first node's children instead of being
        /// walked again. A new context and a new node are created when none are given.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "ciselnikNezadouciUdalostVetaType", };
            Node typeNode;
            // An object already in the map contributes copies of its existing children, which
            // keeps shared or cyclic references from being expanded twice.
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);

                return _n;
            }
            // Registered before the children are added, so any lookup of this object during the
            // mapping already finds its node.
            ctx.AddNode(this, _n);

            // Required attributes get a child even when null, shown as an empty Value with a null
            // ValueObj, and with MinOccurs 1.
            _n.Add(new Node {
                Name = "kod"
                , Label = "kod"
                
                , Description = "Kód nežádoucí události"
                
                , Value = kod ?? ""
                , ValueObj = kod
                
                , MinOccurs = 1
                
                , MaxOccurs = 1
                
            });
            // Optional text attributes get a child only when set, with MinOccurs 0.
            if (zkratka!=null)
            _n.Add(new Node {
                Name = "zkratka"
                , Label = "zkratka"
                
                , Description = "Zkratka nežádoucí události"
                
                , Value = zkratka ?? ""
                , ValueObj = zkratka
                
                , MinOccurs = 0
                
                , MaxOccurs = 1
                
            });
            _n.Add(new Node {
                Name = "kategorie"
                , Label = "kategorie"
                
                , Description = "Kategorie nežádoucí události"
                
                , Value = kategorie ?? ""
                , ValueObj = kategorie
                
                , MinOccurs = 1
                
                , MaxOccurs = 1
                
            });
            if (typ_dimenze!=null)
            _n.Add(new Node {
                Name = "typ_dimenze"
                , Label = "typ_dimenze"
                
                , Description = "Hlavní kategorie nežádoucí události"
                
                , Value = typ_dimenze ?? ""
                , ValueObj = typ_dimenze
                
                , MinOccurs = 0
                
                , MaxOccurs = 1
                
            });
            _n.Add(new Node {
                Name = "nazev"
                , Label = "nazev"
                
                , Description = "Název položky"
                
                , Value = nazev ?? ""
                , ValueObj = nazev
                
                , MinOccurs = 1
                
                , MaxOccurs = 1
                
            });
            _n.Add(new Node {
                Name = "plny_nazev"
                , Label = "plny_nazev"
                
                , Description = "Plný název položky"
                
                , Value = plny_nazev ?? ""
                , ValueObj = plny_nazev
                
                , MinOccurs = 1
                
                , MaxOccurs = 1
                
            });
            // plati_od is always added, because it is required; a null date gives an empty Value.
            _n.Add(new Node {
                Name = "plati_od"
                , Label = "plati_od"
                
                , Value = plati_od+""
                , ValueObj = plati_od
                
                , MinOccurs = 1
                
                , MaxOccurs = 1
                
            });
            // plati_do is optional and gets a child only when it has a value.
            if (plati_do.HasValue)
            _n.Add(new Node {
                Name = "plati_do"
                , Label = "plati_do"
                
                , Value = plati_do+""
                , ValueObj = plati_do
                
                , MinOccurs = 0
                
                , MaxOccurs = 1
                
            });

            // Links the node back to this object, so consumers of the tree can reach the source
            // record.
            _n.ValueObj = this;
            return _n;
        }
    }
}
