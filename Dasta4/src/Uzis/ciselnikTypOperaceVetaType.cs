namespace Dasta4.Uzis
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Security.Cryptography;
    using System.Xml;
    using System.Xml.Serialization;

    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using Date = obvaRel.Xsd.AtomicTypes.Date;
    using obvaRel.Xsd.https___ezprava_net_xsd;

#if EF
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration.Conventions;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel.DataAnnotations;
#endif
    
    /// <summary>
    /// The class corresponds to the following XSD type:<p>
    /// &lt;xs:complexType name="ciselnikTypOperaceVetaType" xmlns:xs="http://www.w3.org/2001/XMLSchema"&gt;<br />
    /// &#160;&lt;xs:attribute name="kod" use="required"&gt;<br />
    /// &#160;&#160;&lt;xs:simpleType&gt;<br />
    /// &#160;&#160;&#160;&lt;xs:restriction base="xs:string"&gt;<br />
    /// &#160;&#160;&#160;&#160;&lt;xs:minLength value="1"/&gt;<br />
    /// &#160;&#160;&#160;&#160;&lt;xs:maxLength value="30"/&gt;<br />
    /// &#160;&#160;&#160;&lt;/xs:restriction&gt;<br />
    /// &#160;&#160;&lt;/xs:simpleType&gt;<br />
    /// &#160;&lt;/xs:attribute&gt;<br />
    /// &#160;&lt;xs:attribute name="popis" use="required"&gt;<br />
    /// &#160;&#160;&lt;xs:simpleType&gt;<br />
    /// &#160;&#160;&#160;&lt;xs:restriction base="xs:string"&gt;<br />
    /// &#160;&#160;&#160;&#160;&lt;xs:minLength value="1"/&gt;<br />
    /// &#160;&#160;&#160;&#160;&lt;xs:maxLength value="255"/&gt;<br />
    /// &#160;&#160;&#160;&lt;/xs:restriction&gt;<br />
    /// &#160;&#160;&lt;/xs:simpleType&gt;<br />
    /// &#160;&lt;/xs:attribute&gt;<br />
    /// &#160;&lt;xs:attribute name="plati_od" use="required"&gt;<br />
    /// &#160;&#160;&lt;xs:simpleType&gt;<br />
    /// &#160;&#160;&#160;&lt;xs:restriction base="xs:date"&gt;<br />
    /// &#160;&#160;&#160;&#160;&lt;xs:pattern value="[0-9]{4}-[0-9]{2}-[0-9]{2}Z?"/&gt;<br />
    /// &#160;&#160;&#160;&lt;/xs:restriction&gt;<br />
    /// &#160;&#160;&lt;/xs:simpleType&gt;<br />
    /// &#160;&lt;/xs:attribute&gt;<br />
    /// &#160;&lt;xs:attribute name="plati_do"&gt;<br />
    /// &#160;&#160;&lt;xs:simpleType&gt;<br />
    /// &#160;&#160;&#160;&lt;xs:restriction base="xs:date"&gt;<br />
    /// &#160;&#160;&#160;&#160;&lt;xs:pattern value="[0-9]{4}-[0-9]{2}-[0-9]{2}Z?"/&gt;<br />
    /// &#160;&#160;&#160;&lt;/xs:restriction&gt;<br />
    /// &#160;&#160;&lt;/xs:simpleType&gt;<br />
    /// &#160;&lt;/xs:attribute&gt;<br />
    /// &#160;&lt;xs:attribute name="poradi"&gt;<br />
    /// &#160;&#160;&lt;xs:simpleType&gt;<br />
    /// &#160;&#160;&#160;&lt;xs:restriction base="xs:string"&gt;<br />
    /// &#160;&#160;&#160;&#160;&lt;xs:minLength value="1"/&gt;<br />
    /// &#160;&#160;&#160;&#160;&lt;xs:maxLength value="6"/&gt;<br />
    /// &#160;&#160;&#160;&lt;/xs:restriction&gt;<br />
    /// &#160;&#160;&lt;/xs:simpleType&gt;<br />
    /// &#160;&lt;/xs:attribute&gt;<br />
    /// &#160;&lt;xs:attribute name="typ_operace"&gt;<br />
    /// &#160;&#160;&lt;xs:simpleType&gt;<br />
    /// &#160;&#160;&#160;&lt;xs:restriction base="xs:string"&gt;<br />
    /// &#160;&#160;&#160;&#160;&lt;xs:minLength value="1"/&gt;<br />
    /// &#160;&#160;&#160;&#160;&lt;xs:maxLength value="1"/&gt;<br />
    /// &#160;&#160;&#160;&lt;/xs:restriction&gt;<br />
    /// &#160;&#160;&lt;/xs:simpleType&gt;<br />
    /// &#160;&lt;/xs:attribute&gt;<br />
    /// &lt;/xs:complexType&gt;
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri="ciselnikTypOperaceVetaType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ciselnikTypOperaceVetaType", Namespace="")]
    public class ciselnikTypOperaceVetaType : INativeSerializable, IValidatable, IVersioned<ciselnikTypOperaceVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]String propertyName = "")
        {
            try
            {
                PropertyChangedEventHandler handler = PropertyChanged;
                if (handler != null)
                    handler(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        #region Initializers, InitDefaults

        /// <summary>
        /// Initializes a new instance of the <see cref="ciselnikTypOperaceVetaType"/> class and provides an opportunity to override and implement own default initialization. 
        /// </summary>
        public ciselnikTypOperaceVetaType()
        {
            this.InitDefaults();
        }

        /// <summary>
        /// The constructor which allows to skip initialization of default values for properties, 
        /// thus making it possible to use autogenerated InitDefaults implementation.
        /// </summary>
        /// <param name="initDefaults">True if you want to initialize with default values, false if you want to keep C#'s automatic initialization.</param>
        public ciselnikTypOperaceVetaType(bool initDefaults)
        {
            if (initDefaults)
                this.InitDefaults();
        }

        /// <summary>
        /// Initialize complex types with no default constructor, bypassing C#'s timing limitations  
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        #endregion Initializers, InitDefaults

        #region Serialization

        /// <summary>
        /// Serializes to the specified XmlWriter
        /// </summary>
        /// <param name="xw">Where to write</param>
        public virtual void Serialize(XmlWriter xw) 
        {
          // attributes
            XmlUtil.WriteAttribute(xw, kod, "kod", "");
            XmlUtil.WriteAttribute(xw, popis, "popis", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), "plati_od", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), "plati_do", "");
            XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
            XmlUtil.WriteAttribute(xw, typ_operace, "typ_operace", "");
        } 
        /// <summary>
        /// Serializes to the specified XmlWriter in form of the parent element with specified ElementName, 
        /// such that the result is valid against the type.
        /// </summary>
        /// <param name="xw">Where to write</param>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("ciselnikTypOperaceVetaType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }   

        /// <summary>
        /// Deserializes the object by reading from XmlReaderEx
        /// </summary>
        /// <param name="xr">Where to read from</param>
        /// <returns>The object of type ciselnikTypOperaceVetaType </returns>
        public static ciselnikTypOperaceVetaType Deserialize(XmlReaderEx xr)
        {
            ciselnikTypOperaceVetaType o = new ciselnikTypOperaceVetaType();
            // attributes
            if (xr.MoveToAttribute("kod", ""))
                xr.Try(() => o.kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 177);
            if (xr.MoveToAttribute("popis", ""))
                xr.Try(() => o.popis = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 182);
            if (xr.MoveToAttribute("plati_od", ""))
                xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 187);
            if (xr.MoveToAttribute("plati_do", ""))
                xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 192);
            if (xr.MoveToAttribute("poradi", ""))
                xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 193);
            if (xr.MoveToAttribute("typ_operace", ""))
                xr.Try(() => o.typ_operace = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 240);
            xr.MoveToElement(); //Moves the reader back to the element node.
            if (!xr.IsEmptyElement) {
                int d = xr.Depth; 
                xr.ObjectParsingStart(o);

  				// Skips any content up to the end element node
  				xr.Read();
  				if (xr.NodeType != XmlNodeType.EndElement) {
  					while (xr.Read() && xr.Depth != d) {
  					}
  				}
            } else xr.ObjectParsingStart(o);
			// Moves to the next element node.
			xr.Read();
			xr.ObjectParsingEnd(o);
            return o;
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion //Serialization

        #region Validation

        /// <summary>
        /// Validates the object to provided context ctx, using the provided path as the current path of the object.
        /// if anonymous is set to false, the function ctx.OnBeforeValidate(this, path) will be called before validation of all properties, 
        /// allowing either not-provided or erroneous data to be supplemented by default values or corrected version of the data, before they get validated.
        /// Remember to check the code in ctx.OnBeforeValidate to know how this object is able to transform itself.
        /// after the validation, ctx.OnAfterValidate() function will be called too, which should be implemented for cross-checks and getting the final ValidationResult.
        /// The index parameter will be ignored for all cases except for validating simple list types - lists of the non-complex type.      
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateKod(ctx, path); // - Limitation: maxLength("30")
            ValidatePopis(ctx, path); // - Limitation: maxLength("255")
            ValidatePlati_od(ctx, path); // - Limitation: pattern("[0-9]{4}-[0-9]{2}-[0-9]{2}Z?")
            ValidatePlati_do(ctx, path); // - Limitation: pattern("[0-9]{4}-[0-9]{2}-[0-9]{2}Z?")
            ValidatePoradi(ctx, path); // - Limitation: maxLength("6")
            ValidateTyp_operace(ctx, path); // - Limitation: maxLength("1")
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }


        /// <summary>
        /// Validation function for field View of type xs:string with limitations minLength("1") maxLength("30")
        /// </summary>
        public void ValidateKod(ValidationContext ctx, string path=null) 
        {
            if (kod != null)
            {
                if (kod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MinLength", actualValue: kod.Length, expectedValue: "1", fieldValue: kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr= 177 });
                if (kod.Length > 30) ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MaxLength", actualValue: kod.Length, expectedValue: "30", fieldValue: kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr= 177 });
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@kod]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr= 177 });
        }


        /// <summary>
        /// Validation function for field View of type xs:string with limitations minLength("1") maxLength("255")
        /// </summary>
        public void ValidatePopis(ValidationContext ctx, string path=null) 
        {
            if (popis != null)
            {
                if (popis.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MinLength", actualValue: popis.Length, expectedValue: "1", fieldValue: popis) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr= 182 });
                if (popis.Length > 255) ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MaxLength", actualValue: popis.Length, expectedValue: "255", fieldValue: popis) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr= 182 });
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@popis]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr= 182 });
        }


        /// <summary>
        /// Validation function for field View of type xs:date where Required=true
        /// </summary>
        public void ValidatePlati_od(ValidationContext ctx, string path=null) 
        {
            if (plati_od != null) //if required
            {
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@plati_od]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr= 187 });
        }


        /// <summary>
        /// Validation function for field View of type xs:date
        /// </summary>
        public void ValidatePlati_do(ValidationContext ctx, string path=null) 
        {
            if (plati_do != null)
            {
            }
        }


        /// <summary>
        /// Validation function for field View of type xs:string with limitations minLength("1") maxLength("6")
        /// </summary>
        public void ValidatePoradi(ValidationContext ctx, string path=null) 
        {
            if (poradi != null)
            {
                if (poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", actualValue: poradi.Length, expectedValue: "1", fieldValue: poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr= 193 });
                if (poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", actualValue: poradi.Length, expectedValue: "6", fieldValue: poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr= 193 });
            }
        }


        /// <summary>
        /// Validation function for field View of type xs:string with limitations minLength("1") maxLength("1")
        /// </summary>
        public void ValidateTyp_operace(ValidationContext ctx, string path=null) 
        {
            if (typ_operace != null)
            {
                if (typ_operace.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@typ_operace]", "MinLength", actualValue: typ_operace.Length, expectedValue: "1", fieldValue: typ_operace) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr= 240 });
                if (typ_operace.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@typ_operace]", "MaxLength", actualValue: typ_operace.Length, expectedValue: "1", fieldValue: typ_operace) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr= 240 });
            }
        }
        #endregion //Validation

        #region Properties

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlIgnore]
        public BlockType Block { get; set; }

        private AccessControl _AccessControl = null;

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlIgnore]
        public AccessControl AccessControl
        {
            get { return _AccessControl ?? (_AccessControl = new AccessControl() /* if no other is provided*/); }
        }

        private AccessControl _AccessControlPrev = null;

        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlIgnore]
        public AccessControl AccessControlPrev
        {
            get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl() /* if no other is provided*/); }
        }


        public void ProcessDocumentAction(DocumentActionType action)
        {
            string path = action.Path ?? "";
            if (path.Length == 3 && path[0] == 'k' && path[1] == 'o' && path[2] == 'd') {
                kod = action.Value._choice_0.StringValue;
            }

            else
            if (path.Length >= 1 && path[0] == 'p') {
            	if (path.Length >= 2 && path[1] == 'o' ) {
            		if (path.Length == 5 &&path[2] == 'p' && path[3] == 'i' && path[4] == 's') {
            			popis = action.Value._choice_0.StringValue;
            		}

            		
            		else
            		if (path.Length == 6 &&path[2] == 'r' && path[3] == 'a' && path[4] == 'd' && path[5] == 'i') {
            			poradi = action.Value._choice_0.StringValue;
            		}
            	}
            	else
            	if (path.Length >= 6 && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_' ) {
            		if (path.Length == 8 && path[6] == 'o' && path[7] == 'd') {
            			plati_od = action.Value._choice_0.DateValue.Value;
            		}

            		
            		else
            		if (path.Length == 8 && path[6] == 'd' && path[7] == 'o') {
            			plati_do = action.Value._choice_0.DateValue;
            		}
            	}
            } else
            if (path.Length == 11 &&path[0] == 't' && path[1] == 'y' && path[2] == 'p' && path[3] == '_' && path[4] == 'o' && path[5] == 'p' && path[6] == 'e' && path[7] == 'r' && path[8] == 'a' && path[9] == 'c' && path[10] == 'e') {
            	typ_operace = action.Value._choice_0.StringValue;
            }
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return this.GetActions(ctx, (ciselnikTypOperaceVetaType)newVersion);
        }

        public List<DocumentAction> GetActions(ActionsContext ctx, ciselnikTypOperaceVetaType newVersion)
        {
            List<DocumentAction> actions = new List<DocumentAction>();
            ciselnikTypOperaceVetaType oldVersion = this;
            if (newVersion == null)
            {
                oldVersion = new ciselnikTypOperaceVetaType(false);// we just want default (empty) values in usual cases.
                newVersion = this;
                UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            if (oldVersion.kod != newVersion.kod) UtilIVersioned.AddUpdate(actions, "kod", oldVersion.kod, newVersion.kod);
            if (oldVersion.popis != newVersion.popis) UtilIVersioned.AddUpdate(actions, "popis", oldVersion.popis, newVersion.popis);
            if (oldVersion.plati_od != newVersion.plati_od) UtilIVersioned.AddUpdate(actions, "plati_od", oldVersion.plati_od, newVersion.plati_od);
            if (oldVersion.plati_do != newVersion.plati_do) UtilIVersioned.AddUpdate(actions, "plati_do", oldVersion.plati_do, newVersion.plati_do);
            if (oldVersion.poradi != newVersion.poradi) UtilIVersioned.AddUpdate(actions, "poradi", oldVersion.poradi, newVersion.poradi);
            if (oldVersion.typ_operace != newVersion.typ_operace) UtilIVersioned.AddUpdate(actions, "typ_operace", oldVersion.typ_operace, newVersion.typ_operace);
            return actions;
        }


        /// <summary>
        /// View of the attribute: Kód položky, limitations: minLength("1") maxLength("30")
        /// The corresponding XSD element is
        /// <xs:attribute name="kod" use="required">
        ///  <xs:simpleType>
        ///   <xs:restriction base="xs:string">
        ///    <xs:minLength value="1"/>
        ///    <xs:maxLength value="30"/>
        ///   </xs:restriction>
        ///  </xs:simpleType>
        /// </xs:attribute>
        /// </summary>
        [FieldAttribute(Label="kod",Description="Kód položky",MinLength=1,MaxLength=30,Required=true,Optional=false, NodeUri= "ciselnikTypOperaceVetaType:kod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [DataMember(Name = "kod")]
        [XmlAttribute(AttributeName="kod")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(30)]
        public string kod
        {
            get
            {
                return this._kod;
            }
            set
            {
                if (value != this._kod)
                {
                    this._kod = value;
                    this.NotifyPropertyChanged("kod");
                }
            }
        }
        protected string _kod;

        /// <summary>
        /// View of the attribute: Popis položky, limitations: minLength("1") maxLength("255")
        /// The corresponding XSD element is
        /// <xs:attribute name="popis" use="required">
        ///  <xs:simpleType>
        ///   <xs:restriction base="xs:string">
        ///    <xs:minLength value="1"/>
        ///    <xs:maxLength value="255"/>
        ///   </xs:restriction>
        ///  </xs:simpleType>
        /// </xs:attribute>
        /// </summary>
        [FieldAttribute(Label="popis",Description="Popis položky",MinLength=1,MaxLength=255,Required=true,Optional=false, NodeUri= "ciselnikTypOperaceVetaType:popis", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [DataMember(Name = "popis")]
        [XmlAttribute(AttributeName="popis")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(255)]
        public string popis
        {
            get
            {
                return this._popis;
            }
            set
            {
                if (value != this._popis)
                {
                    this._popis = value;
                    this.NotifyPropertyChanged("popis");
                }
            }
        }
        protected string _popis;

        /// <summary>
        /// View of the attribute: Platnost od, where Required=true
        /// The corresponding XSD element is
        /// <xs:attribute name="plati_od" use="required">
        ///  <xs:simpleType>
        ///   <xs:restriction base="xs:date">
        ///    <xs:pattern value="[0-9]{4}-[0-9]{2}-[0-9]{2}Z?"/>
        ///   </xs:restriction>
        ///  </xs:simpleType>
        /// </xs:attribute>
        /// </summary>
        [FieldAttribute(Label="plati_od",Description="Platnost od",Required=true,Optional=false, NodeUri= "ciselnikTypOperaceVetaType:plati_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [DataMember(Name = "plati_od")]
        public Date? plati_od
        {
            get
            {
                return this._plati_od;
            }
            set
            {
                if (((plati_od.HasValue == true) && (value.HasValue == false)) || ((plati_od.HasValue == false) && (value.HasValue == true)) || ((plati_od.HasValue == true) && (value.HasValue == true) && (plati_od != value.Value)))
                {
                    this._plati_od = value;
                    this.NotifyPropertyChanged("plati_od");
                }
            }
        }
        protected Date? _plati_od;

        /// <summary>
        /// View of the attribute: Platnost do, optional
        /// The corresponding XSD element is
        /// <xs:attribute name="plati_do">
        ///  <xs:simpleType>
        ///   <xs:restriction base="xs:date">
        ///    <xs:pattern value="[0-9]{4}-[0-9]{2}-[0-9]{2}Z?"/>
        ///   </xs:restriction>
        ///  </xs:simpleType>
        /// </xs:attribute>
        /// </summary>
        [FieldAttribute(Label="plati_do",Optional=true, NodeUri= "ciselnikTypOperaceVetaType:plati_do", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [DataMember(Name = "plati_do")]
        public Date? plati_do
        {
            get
            {
                return this._plati_do;
            }
            set
            {
                if (((plati_do.HasValue == true) && (value.HasValue == false)) || ((plati_do.HasValue == false) && (value.HasValue == true)) || ((plati_do.HasValue == true) && (value.HasValue == true) && (plati_do != value.Value)))
                {
                    this._plati_do = value;
                    this.NotifyPropertyChanged("plati_do");
                }
            }
        }
        protected Date? _plati_do;

        /// <summary>
        /// View of the attribute: Logické pořadí, limitations: minLength("1") maxLength("6")
        /// The corresponding XSD element is
        /// <xs:attribute name="poradi">
        ///  <xs:simpleType>
        ///   <xs:restriction base="xs:string">
        ///    <xs:minLength value="1"/>
        ///    <xs:maxLength value="6"/>
        ///   </xs:restriction>
        ///  </xs:simpleType>
        /// </xs:attribute>
        /// </summary>
        [FieldAttribute(Label="poradi",Description="Logické pořadí",MinLength=1,MaxLength=6,Optional=true, NodeUri= "ciselnikTypOperaceVetaType:poradi", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [DataMember(Name = "poradi")]
        [XmlAttribute(AttributeName="poradi")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(6)]
        public string poradi
        {
            get
            {
                return this._poradi;
            }
            set
            {
                if (value != this._poradi)
                {
                    this._poradi = value;
                    this.NotifyPropertyChanged("poradi");
                }
            }
        }
        protected string _poradi;

        /// <summary>
        /// View of the attribute: Primární operace nebo revize, limitations: minLength("1") maxLength("1")
        /// The corresponding XSD element is
        /// <xs:attribute name="typ_operace">
        ///  <xs:simpleType>
        ///   <xs:restriction base="xs:string">
        ///    <xs:minLength value="1"/>
        ///    <xs:maxLength value="1"/>
        ///   </xs:restriction>
        ///  </xs:simpleType>
        /// </xs:attribute>
        /// </summary>
        [FieldAttribute(Label="typ_operace",Description="Primární operace nebo revize",MinLength=1,MaxLength=1,Optional=true, NodeUri= "ciselnikTypOperaceVetaType:typ_operace", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [DataMember(Name = "typ_operace")]
        [XmlAttribute(AttributeName="typ_operace")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(1)]
        public string typ_operace
        {
            get
            {
                return this._typ_operace;
            }
            set
            {
                if (value != this._typ_operace)
                {
                    this._typ_operace = value;
                    this.NotifyPropertyChanged("typ_operace");
                }
            }
        }
        protected string _typ_operace;
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [FieldAttribute(Required=true,Optional=false, NodeUri= "ciselnikTypOperaceVetaType:__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        public object __Parent
        {
            get
            {
                return this._Parent;
            }
            set
            {
                this._Parent = value;
            }
        }
        private object _Parent;
        #endregion //Properties

        /// <summary>
        /// Returns string representation of the object - useful for debugging at least
        /// </summary>
        public override string ToString()
        {
            return new string[] {
            kod ?? ""
             , 
            popis ?? ""
             , 
            string.Format("{0}", plati_od)
             , 
            string.Format("{0}", plati_do)
             , 
            poradi ?? ""
             , 
            typ_operace ?? ""
            }.Where(o=>o != "").Join(", ");
            
        }

        #region Node
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();//we will still need the context to avoid endless loops with bidirectional pointers
            if (_n == null) _n = new Node() { Name = "ciselnikTypOperaceVetaType" };
            Node existingNode;
            if (ctx.TryGetNode(this, out existingNode))
            {
                _n.AddChildrenFromTypeNode(existingNode);
                return _n; 
            }
            ctx.AddNode(this, _n);
            _n.Add(new Node() { Name = "kod", Label = "kod", Description = "Kód položky", Value = kod ?? "", ValueObj = kod, MinOccurs=1, MaxOccurs=1 });
            _n.Add(new Node() { Name = "popis", Label = "popis", Description = "Popis položky", Value = popis ?? "", ValueObj = popis, MinOccurs=1, MaxOccurs=1 });
            _n.Add(new Node() { Name = "plati_od", Label = "plati_od", Description = "Platnost od", Value = string.Format("{0}", plati_od), ValueObj = plati_od, MinOccurs=1, MaxOccurs=1 });
            if (plati_do != null) _n.Add(new Node() { Name = "plati_do", Label = "plati_do", Value = string.Format("{0}", plati_do), ValueObj = plati_do, MinOccurs=0, MaxOccurs=1 });
            if (poradi != null) _n.Add(new Node() { Name = "poradi", Label = "poradi", Description = "Logické pořadí", Value = poradi ?? "", ValueObj = poradi, MinOccurs=0, MaxOccurs=1 });
            if (typ_operace != null) _n.Add(new Node() { Name = "typ_operace", Label = "typ_operace", Description = "Primární operace nebo revize", Value = typ_operace ?? "", ValueObj = typ_operace, MinOccurs=0, MaxOccurs=1 });
            _n.ValueObj = this;
            return _n;
        }    
        #endregion Node
    } // end class ciselnikTypOperaceVetaType
} // end ns
