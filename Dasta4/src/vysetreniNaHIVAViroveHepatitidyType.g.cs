using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Numerics;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
    namespace urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud
    {

        #region vysetreniNaHIVAViroveHepatitidyType
        [DataContract(Name="vysetreniNaHIVAViroveHepatitidyType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud")]            
        [Field(Description="Jednotlivá evidovaná vyšetření na HIV a virové hepatitidy.", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:vysetreniNaHIVAViroveHepatitidyType")]
        public class vysetreniNaHIVAViroveHepatitidyType : obvaRel.Util.INativeSerializable, IValidatable, IVersioned<vysetreniNaHIVAViroveHepatitidyType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
        {
            #region INotifyPropertyChanged

            public event PropertyChangedEventHandler PropertyChanged;

            protected void NotifyPropertyChanged( [System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
            {
                try
                {
                    if ( PropertyChanged != null )
                        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
                    catch ( Exception x)
                {
                    Trace.WriteLine( x.ToString());
                }
                this.NotifyListener( new PropertyChangedEventArgs(propertyName));
            }
            #endregion


               #region Native serialization
            public virtual void Serialize(XmlWriter xw)
            {
                xw.WriteAttribute( this.vysetreni_kod, "vysetreni_kod", "");
                xw.WriteAttribute( this.vysledek_kod, "vysledek_kod", "");
                xw.WriteAttribute( this.rok, "rok", "");
                xw.WriteAttribute( obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.mesic), "mesic", "");
                xw.WriteAttribute( obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.den), "den", "");
                xw.WriteAttribute( this.poznamka, "poznamka", "");
                if ( this.smazano != null)
                    xw.WriteAttribute( this.smazano.SerializeToString(), "smazano", "");
            }

            public virtual void SerializeAsElement(XmlWriter xw)
            {
                xw.WriteStartElement( "vysetreniNaHIVAViroveHepatitidyType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud");
                this.Serialize(xw);
                xw.WriteEndElement();
            }

            public static vysetreniNaHIVAViroveHepatitidyType Deserialize(XmlReaderEx xr)
            { 
                HashSet<string> __allowedAttributes = new HashSet<string>
                {
                    ":vysetreni_kod",
                    ":vysledek_kod",
                    ":rok",
                    ":mesic",
                    ":den",
                    ":poznamka",
                    ":smazano"
                };

                if ( xr.MoveToFirstAttribute())
                {
                    do
                    {
                        if ( xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" // ignore namespace declarations
                            && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" // ignore xml:schemaLocation declarations
                            && !__allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        {
                            xr.AddException(new UnexpectedAttributeException( xr){ XsdPath= @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr=393});
                        }
                    }
                    while( xr.MoveToNextAttribute());
                }

                vysetreniNaHIVAViroveHepatitidyType o = new vysetreniNaHIVAViroveHepatitidyType();	            
                if( xr.MoveToAttribute( "vysetreni_kod", ""))
                    xr.Try(() => o.vysetreni_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 397);
                if( xr.MoveToAttribute( "vysledek_kod", ""))
                    xr.Try(() => o.vysledek_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 403);
                if( xr.MoveToAttribute( "rok", ""))
                    xr.Try(() => o.rok = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 409);
                if( xr.MoveToAttribute( "mesic", ""))
                    xr.Try(() => o.mesic = TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 414);
                if( xr.MoveToAttribute( "den", ""))
                    xr.Try(() => o.den = TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 419);
                if( xr.MoveToAttribute( "poznamka", ""))
                    xr.Try(() => o.poznamka = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 424);
                if( xr.MoveToAttribute( "smazano", ""))
                    xr.Try(() => o.smazano = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin.DeserializeFromString(xr.ReadContentAsString(), null, xr, null), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", 429);
	            xr.MoveToElement();                
                
                if ( !xr.IsEmptyElement)
                {                    
                    int parentDepth = xr.Depth;
                    xr.ObjectParsingStart(o);
                    xr.Read();

                    if( xr.NodeType != XmlNodeType.EndElement)
                    {
                        xr.AddException( new UnexpectedNodeException( xr){ XsdPath= @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr=393});
                        while( xr.Read() && xr.Depth != parentDepth) {}
                    }
                }
                else xr.ObjectParsingStart(o); // empty element or mastery element
                xr.Read();
                xr.ObjectParsingEnd(o);

                return o;
            }

            public static bool CanDeserialize( XmlReaderEx xr, string localName, string ns)
            {
                return xr.NamespaceURI == ns
                    && xr.LocalName == localName 
                    && xr.NodeType == XmlNodeType.Element;
            }
            #endregion // Native XML serialization

            #region Validace

            
            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
            {
                if ( !calledFromDerived) ctx.OnBeforeValidate( this, path, anonymous);
                
                ValidateVysetreni_kod( ctx, path);
                ValidateVysledek_kod( ctx, path);
                ValidateRok( ctx, path);
                ValidateMesic( ctx, path);
                ValidateDen( ctx, path);
                ValidatePoznamka( ctx, path);
                ValidateSmazano( ctx, path);

                if ( !calledFromDerived) ctx.Validate( this, path, anonymous);
            }

            public void ValidateVysetreni_kod(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
                if ( this.vysetreni_kod != null)
                {
                    if( this.vysetreni_kod.Length < 1) ctx.AddViolation( new SchemaViolation(path + "[@vysetreni_kod]", "MinLength", "1", this.vysetreni_kod.Length, this.vysetreni_kod){ XsdPath= @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr=397});
                    if( this.vysetreni_kod.Length > 10) ctx.AddViolation( new SchemaViolation(path + "[@vysetreni_kod]", "MaxLength", "10", this.vysetreni_kod.Length, this.vysetreni_kod){ XsdPath= @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr=397});
                }
                else ctx.AddViolation( new SchemaViolation(path + "[@vysetreni_kod]", "Required"){ XsdPath= @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr=397});
            }

            public void ValidateVysledek_kod(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
                if ( this.vysledek_kod != null)
                {
                    if( this.vysledek_kod.Length != 1) ctx.AddViolation( new SchemaViolation(path + "[@vysledek_kod]", "Length", "1", this.vysledek_kod.Length, this.vysledek_kod){ XsdPath= @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr=403});
                }
                else ctx.AddViolation( new SchemaViolation(path + "[@vysledek_kod]", "Required"){ XsdPath= @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr=403});
            }

            public void ValidateRok(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
                if ( this.rok != null)
                {
                    if( !Regex.IsMatch( rok ?? "",  @"^(-?[0-9]{4})$", RegexOptions.Singleline))
                        ctx.AddViolation( new SchemaViolation(path + "[@rok]", "Pattern", "@\"^(-?[0-9]{4})$\"", this.rok, this.rok){ XsdPath= @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr=409});
                }
                else ctx.AddViolation( new SchemaViolation(path + "[@rok]", "Required"){ XsdPath= @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr=409});
            }

            public void ValidateMesic(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
                if ( this.mesic != null)
                {
                    if( System.Text.RegularExpressions.Regex.Replace(this.mesic.ToString(), @"\D", string.Empty).Length > 2) ctx.AddViolation( new SchemaViolation(path + "[@mesic]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.mesic.ToString(), @"\D", string.Empty).Length, this.mesic){ XsdPath= @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr=414});
                }
            }

            public void ValidateDen(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
                if ( this.den != null)
                {
                    if( System.Text.RegularExpressions.Regex.Replace(this.den.ToString(), @"\D", string.Empty).Length > 2) ctx.AddViolation( new SchemaViolation(path + "[@den]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.den.ToString(), @"\D", string.Empty).Length, this.den){ XsdPath= @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr=419});
                }
            }

            public void ValidatePoznamka(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
                if ( this.poznamka != null)
                {
                    if( this.poznamka.Length < 1) ctx.AddViolation( new SchemaViolation(path + "[@poznamka]", "MinLength", "1", this.poznamka.Length, this.poznamka){ XsdPath= @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr=424});
                    if( this.poznamka.Length > 500) ctx.AddViolation( new SchemaViolation(path + "[@poznamka]", "MaxLength", "500", this.poznamka.Length, this.poznamka){ XsdPath= @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd", XsdLineNr=424});
                }
            }

            public void ValidateSmazano(obvaRel.Xsd.ValidationContext ctx, string path = null)
            {
                if ( this.smazano != null)
                {
                    this.smazano.Validate( ctx, path + "[@smazano]", anonymous: true, index: 0);
                }
            }
            #endregion
            #region IProcessActions

            [NotMapped()]
            [XmlIgnore()]
            public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

            [NotMapped()]
            [XmlIgnore()]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
            {
                get{ return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());}
            }
            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
            [XmlIgnore()]
            [NotMapped()]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
            {
                get{ return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());}
            }
            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
            #endregion

            #region Deserializace

            public void ProcessDocumentAction( obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
            {
                switch( action.Path ?? "")
                {
                    case "vysetreni_kod":
                    {
                        this.vysetreni_kod = action.Value._choice_0.StringValue;
                        break;
                    }
                    case "vysledek_kod":
                    {
                        this.vysledek_kod = action.Value._choice_0.StringValue;
                        break;
                    }
                    case "rok":
                    {
                        this.rok = action.Value._choice_0.StringValue;
                        break;
                    }
                    case "mesic":
                    {
                        this.mesic = action.Value._choice_0.IntegerValue;
                        break;
                    }
                    case "den":
                    {
                        this.den = action.Value._choice_0.IntegerValue;
                        break;
                    }
                    case "poznamka":
                    {
                        this.poznamka = action.Value._choice_0.StringValue;
                        break;
                    }
                    case "smazano":
                    {
                        if( action.ActionKind == @"delete")
                         this.smazano = null;
                        else if( action.ActionKind == @"set")
                         this.smazano = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin>();
                        else if( action.ActionKind == @"update")
                         action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin>(this.smazano);
                        else throw new Exception( "Invalid action kind: " + action.ActionKind);
                        break;
                    }
                }
            }
            #endregion // Deserializace

            #region Porovnání a akce
            public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions( ActionsContext ctx, object newVersion)
            {
                return GetActions( ctx, (vysetreniNaHIVAViroveHepatitidyType) newVersion);
            }

            public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions( ActionsContext ctx, vysetreniNaHIVAViroveHepatitidyType newVersion)
            {
                List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> list = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
                vysetreniNaHIVAViroveHepatitidyType oldVersion = this;

                if( newVersion == null)
                {
                    oldVersion = new vysetreniNaHIVAViroveHepatitidyType(false);
                    newVersion = this;
                    list.AddCreateAction( this);
                    list.AddRange( oldVersion.GetActions( ctx, newVersion));
                    return list;
                }
                

                if( oldVersion.vysetreni_kod != newVersion.vysetreni_kod)
                    list.AddUpdate( "vysetreni_kod", oldVersion.vysetreni_kod, newVersion.vysetreni_kod);
                if( oldVersion.vysledek_kod != newVersion.vysledek_kod)
                    list.AddUpdate( "vysledek_kod", oldVersion.vysledek_kod, newVersion.vysledek_kod);
                if( oldVersion.rok != newVersion.rok)
                    list.AddUpdate( "rok", oldVersion.rok, newVersion.rok);

                if( oldVersion.mesic != newVersion.mesic)
                    list.AddUpdate( "mesic", oldVersion.mesic, newVersion.mesic);

                if( oldVersion.den != newVersion.den)
                    list.AddUpdate( "den", oldVersion.den, newVersion.den);

                if( oldVersion.poznamka != newVersion.poznamka)
                    list.AddUpdate( "poznamka", oldVersion.poznamka, newVersion.poznamka);

                if( oldVersion.smazano != null || newVersion.smazano != null)
                    list.AddObjectUpdate( ctx, "smazano", oldVersion.smazano, newVersion.smazano);

                return list;
            }
            #endregion // Porovnání a akce


            #region Items

            /// <summary>
            /// Vyšetření, odkaz do číselníku.DruhVysetreni 
            /// </summary>
            [DataMember(Name="vysetreni_kod")]
            [XmlAttribute(AttributeName="vysetreni_kod")]
            [MaxLength(10)]
            [Field(Label="vysetreni_kod", Description="Vyšetření, odkaz do číselníku.DruhVysetreni ", MinLength=1, MaxLength=10, Optional=false, Required=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:vysetreniNaHIVAViroveHepatitidyType:vysetreni_kod", XsdFile= @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public string vysetreni_kod
            {
                get { return _vysetreni_kod; }
                set
                {
                    if ( value != _vysetreni_kod)
                    {
                        _vysetreni_kod = value;
                        NotifyPropertyChanged("vysetreni_kod");
                    }
                }
            }
            protected string _vysetreni_kod;

            /// <summary>
            /// Výsledek vyšetření na infekce, odkaz do číselníku.VysledekVysetreni 
            /// </summary>
            [DataMember(Name="vysledek_kod")]
            [XmlAttribute(AttributeName="vysledek_kod")]
            [MaxLength(1)]
            [Field(Label="vysledek_kod", Description="Výsledek vyšetření na infekce, odkaz do číselníku.VysledekVysetreni ", Length=1, Optional=false, Required=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:vysetreniNaHIVAViroveHepatitidyType:vysledek_kod", XsdFile= @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public string vysledek_kod
            {
                get { return _vysledek_kod; }
                set
                {
                    if ( value != _vysledek_kod)
                    {
                        _vysledek_kod = value;
                        NotifyPropertyChanged("vysledek_kod");
                    }
                }
            }
            protected string _vysledek_kod;

            /// <summary>
            /// Rok vyšetření.
            /// </summary>
            [DataMember(Name="rok")]
            [XmlAttribute(AttributeName="rok")]
            [Field(Label="rok", Description="Rok vyšetření.", Pattern= @"^(-?[0-9]{4})$", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:vysetreniNaHIVAViroveHepatitidyType:rok", XsdFile= @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public string rok
            {
                get { return _rok; }
                set
                {
                    if ( value != _rok)
                    {
                        _rok = value;
                        NotifyPropertyChanged("rok");
                    }
                }
            }
            protected string _rok;

            /// <summary>
            /// Měsíc vyšetření.
            /// </summary>
            [DataMember(Name="mesic")]
            [Field(Label="mesic", Description="Měsíc vyšetření.", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:vysetreniNaHIVAViroveHepatitidyType:mesic", XsdFile= @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public BigInteger? mesic
            {
                get { return _mesic; }
                set
                {
                    if ( value != _mesic)
                    {
                        _mesic = value;
                        NotifyPropertyChanged("mesic");
                    }
                }
            }
            protected BigInteger? _mesic;

            /// <summary>
            /// Den vyšetření.
            /// </summary>
            [DataMember(Name="den")]
            [Field(Label="den", Description="Den vyšetření.", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:vysetreniNaHIVAViroveHepatitidyType:den", XsdFile= @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public BigInteger? den
            {
                get { return _den; }
                set
                {
                    if ( value != _den)
                    {
                        _den = value;
                        NotifyPropertyChanged("den");
                    }
                }
            }
            protected BigInteger? _den;

            /// <summary>
            /// Poznámka.
            /// </summary>
            [DataMember(Name="poznamka")]
            [XmlAttribute(AttributeName="poznamka")]
            [MaxLength(500)]
            [Field(Label="poznamka", Description="Poznámka.", MinLength=1, MaxLength=500, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:vysetreniNaHIVAViroveHepatitidyType:poznamka", XsdFile= @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public string poznamka
            {
                get { return _poznamka; }
                set
                {
                    if ( value != _poznamka)
                    {
                        _poznamka = value;
                        NotifyPropertyChanged("poznamka");
                    }
                }
            }
            protected string _poznamka;

            /// <summary>
            /// Datum a čas smazání záznamu.
            /// </summary>
            [DataMember(Name="smazano")]
            [XmlAttribute(AttributeName="smazano")]
            [Field(Label="smazano", Description="Datum a čas smazání záznamu.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:vysetreniNaHIVAViroveHepatitidyType:smazano", XsdFile= @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrlud-4.01.15.xsd")]
            public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin smazano
            {
                get { return _smazano; }
                set
                {
                    if ( value != _smazano)
                    {
                        _smazano = value;
                        if( value != null)
                            value.__Parent = this;
                        NotifyPropertyChanged("smazano");
                    }
                }
            }
            protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin _smazano;

            [DataMember(Name="__Parent")]
            [XmlElement(ElementName="__Parent")]
            [NotMapped()]
            [XmlIgnore()]
            [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrlud:vysetreniNaHIVAViroveHepatitidyType:__Parent")]
            public object __Parent { get; set; }
            #endregion // Items

            #region Initializations

            public vysetreniNaHIVAViroveHepatitidyType() {InitDefaults();}
            
            public vysetreniNaHIVAViroveHepatitidyType( bool initDefaults) { if( initDefaults) InitDefaults(); }
            
            public virtual void InitDefaults()
            {}
            #endregion

            #region Kopírování
            public vysetreniNaHIVAViroveHepatitidyType CopyTo( vysetreniNaHIVAViroveHepatitidyType dest, MappingContext ctx)
            {
                if ( !ctx.DestInstances.Add( dest)) return dest; 
                    
                CopyToAtomic( dest);
                

                if ( smazano != null)
                    dest.smazano = smazano.CopyTo( ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin>(smazano), ctx);
                else
                    dest.smazano = null;

                ctx.AfterCopy(this, dest);
                return dest;
            }

            public object Clone()
            {
                return this.CopyTo( new vysetreniNaHIVAViroveHepatitidyType(), new MappingContext());
            }
            #endregion

            #region Atomic copy & equality
            public vysetreniNaHIVAViroveHepatitidyType CopyToAtomic( vysetreniNaHIVAViroveHepatitidyType dest)
            {
                dest.vysetreni_kod = vysetreni_kod;
                dest.vysledek_kod = vysledek_kod;
                dest.rok = rok;
                dest.mesic = mesic;
                dest.den = den;

                dest.poznamka = poznamka;
                return dest;
            }

            public override string ToString()
            {
                string[] stringValues = { 
                    vysetreni_kod ?? "",
                    vysledek_kod ?? "",
                    rok ?? "",
                    mesic.ToString(), 
                    den.ToString(), 
                    poznamka ?? "",
                    string.Concat(smazano)};

                return stringValues.Where(o => o != "").Join(", ");
            }
                #endregion // Atomic copy & equality

            #region ToTree

            /// <summary>
            /// Converts to hierarchical structure that is used for generic processing without reflection and business logic information burden.
            /// </summary>
            /// <param name="_n">Node to upsert into</param>
            /// <returns></returns>
            public virtual Node ToNode( Node _n = null, INodeMap ctx = null)
            {
                if ( ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            
                if ( _n == null) _n = new Node{ Name="vysetreniNaHIVAViroveHepatitidyType"};

                Node n;
                if ( ctx.TryGetNode(this, out n)) { _n.AddChildrenFromTypeNode( n); return _n;} 
                ctx.AddNode(this, _n);
                _n.Add( new Node{ Name="vysetreni_kod", Label="vysetreni_kod", Description="Vyšetření, odkaz do číselníku.DruhVysetreni", Value= vysetreni_kod?? "", ValueObj=vysetreni_kod, MinOccurs=1, MaxOccurs=1});
                _n.Add( new Node{ Name="vysledek_kod", Label="vysledek_kod", Description="Výsledek vyšetření na infekce, odkaz do číselníku.VysledekVysetreni", Value= vysledek_kod?? "", ValueObj=vysledek_kod, MinOccurs=1, MaxOccurs=1});
                _n.Add( new Node{ Name="rok", Label="rok", Description="Rok vyšetření.", Value= rok ?? "", ValueObj=rok, MinOccurs=1, MaxOccurs=1});
                if ( mesic != null) _n.Add( new Node{ Name="mesic", Label="mesic", Description="Měsíc vyšetření.", Value= mesic.ToString() ?? "", ValueObj=mesic, MinOccurs=0, MaxOccurs=1});
                if ( den != null) _n.Add( new Node{ Name="den", Label="den", Description="Den vyšetření.", Value= den.ToString() ?? "", ValueObj=den, MinOccurs=0, MaxOccurs=1});
                if( poznamka != null) _n.Add( new Node{ Name="poznamka", Label="poznamka", Description="Poznámka.", Value= poznamka ?? "", ValueObj=poznamka, MinOccurs=0, MaxOccurs=1});
                if ( smazano != null) _n.Add( smazano.ToNode( new Node{ Name="smazano", Label="smazano", Description="Datum a čas smazání záznamu.", ValueObj=smazano, MinOccurs=0, MaxOccurs=1}, ctx));
                _n.ValueObj = this;
                return _n;

            }
            #endregion // ToTree

        }

        #endregion // vysetreniNaHIVAViroveHepatitidyType
    #region Global element deklaration
    #endregion
    }
}

#pragma warning restore 1591
