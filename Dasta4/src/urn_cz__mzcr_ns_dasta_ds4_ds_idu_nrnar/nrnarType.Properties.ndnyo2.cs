using System;
using System.Linq;
using System.ComponentModel;
using obvaRel.Xsd;
using System.Numerics;
using obvaRel.Util;
using System.Runtime.Serialization;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar
{
    /// <summary>
    /// __
    ///<p>
    ///XSD file: C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd
    ///</p>
    ///<p>
    ///XML schema 'http://www.w3.org/2001/XMLSchema' documentation element:<br>
    ///"Souhrnná zpráva o novorozenci - NRN-AR"
    ///</p> 
    ///<p>
    ///<b>Note:</b>
    ///<br/><i>This class is generated automatically.</i>
    ///<br/><i>Source of data: TagType obvaRel XML Schema.</i>
    ///</p>
    /// </summary>
    public partial class nrnarType : INativeSerializable, IValidatable, IVersioned<nrnarType>
    {

        /// <summary>
        /// __
        ///<p>
        ///XSD file: C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd
        ///</p>
        ///<p>
        ///XML schema documentation element:<br>
        ///"* Počet dní na O2"
        ///</p> 
        ///<p>
        ///<b>Note:</b>
        ///<br/><i>This field is generated from the XSD field _ndnyo2.</i>
        ///</p>
        /// </summary>
        [FieldAttribute(Label = "ndnyo2", Description = @"* Počet dní na O2", TotalDigits = 3, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:ndnyo2")]
        [DataMember(Name = "ndnyo2")]
        public Nullable<System.Numerics.BigInteger> ndnyo2 { get {return _ndnyo2; } set
    {
        // The lifted != on Nullable<BigInteger> treats null and any number as different. Clearing
        // a set value, or setting one on an empty field, always notifies. Setting the same number
        // again does not notify.
        if (value != _ndnyo2)
        {
            // BigInteger has no size limit of its own. The 3-digit cap (at most 999 days) lives
            // only in the metadata, so larger values are stored and fail later at validation.
            _ndnyo2 = value;
            // The store happens before the notification so listeners see the updated day count.
            NotifyPropertyChanged("ndnyo2");
        }
    }}

        /// <summary>
        /// __
        ///<p>
        ///XSD file: C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd
        ///</p>
        ///<p>
        ///XML schema documentation element:<br>
        ///"*Počet dní na parenterální nutrici "
        ///</p> 
        ///<p>
        ///<b>Note:</b>
        ///<br/><i>This field is generated from the XSD field _ndnyparnut.</i>
        ///</p>
        /// </summary>
        [FieldAttribute(Label = "ndnyparnut", Description = @"*Počet dní na parenterální nutrici ", TotalDigits = 3, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:ndnyparnut")]
        [DataMember(Name = "ndnyparnut")]
        public Nullable<System.Numerics.BigInteger> ndnyparnut { get {return _ndnyparnut; } set
    {
        // The guard suppresses change events when the value is reassigned unchanged. This keeps
        // bound views and change tracking from firing for no-op writes.
        if (value != _ndnyparnut)
        {
            // TotalDigits = 3 allows up to 999 days. Null means the optional field is omitted.
            _ndnyparnut = value;
            // The name passed must match the property name exactly, or binding listeners will not
            // pick up the change.
            NotifyPropertyChanged("ndnyparnut");
        }
    }}

        /// <summary>
        /// __
        ///<p>
        ///XSD file: C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd
        ///</p>
        ///<p>
        ///XML schema documentation element:<br>
        ///"Operační dg (upřesnení léčba na oddělení - operace) dle číselníku MKN10_5 "
        ///</p> 
        ///<p>
        ///<b>Note:</b>
        ///<br/><i>This field is generated from the XSD field _ndgop.</i>
        ///</p>
        /// </summary>
        [FieldAttribute(Label = "ndgop", Description = "Operační dg (upřesnení léčba na oddělení - operace) dle číselníku MKN10_5 ", MinLength = 1, MaxLength = 5, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:ndgop")]
        [DataMember(Name = "ndgop")]
        [System.ComponentModel.DataAnnotations.MaxLength(5)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ndgop")]
public string ndgop { get {return _ndgop; } set
    {
        // String != compares by ordinal value, not by reference. An equal string instance assigned
        // again raises no event, and null versus an empty string counts as a change.
        if (value != _ndgop)
        {
            // The metadata requires 1 to 5 characters and MaxLength(5) caps it. An empty string is
            // still stored here, and only validation rejects it.
            _ndgop = value;
            // Raised only after the value differs, so repeated identical writes stay silent.
            NotifyPropertyChanged("ndgop");
        }
    }}

        /// <summary>
        /// __
        ///<p>
        ///XSD file: C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd
        ///</p>
        ///<p>
        ///XML schema documentation element:<br>
        ///"Vitamin K dle číselníku VitaminK "
        ///</p> 
        ///<p>
        ///<b>Note:</b>
        ///<br/><i>This field is generated from the XSD field _nvitak.</i>
        ///</p>
        /// </summary>
        [FieldAttribute(Label = "nvitak", Description = "Vitamin K dle číselníku VitaminK ", TotalDigits = 2, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nvitak")]
        [DataMember(Name = "nvitak")]
        public Nullable<System.Numerics.BigInteger> nvitak { get {return _nvitak; } set
    {
        // The guard works the same as the other numeric fields: null and a number are unequal, and
        // equal numbers are skipped.
        if (value != _nvitak)
        {
            // The 2-digit limit permits codes 0 to 99 from the code list. Nothing here checks
            // membership in that list.
            _nvitak = value;
            // Listeners fire after the store.
            NotifyPropertyChanged("nvitak");
        }
    }}

        /// <summary>
        /// __
        ///<p>
        ///XSD file: C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd
        ///</p>
        ///<p>
        ///XML schema documentation element:<br>
        ///"* Surfaktant - způsob aplikace první dávky dle číselníku SurfaktantAplikace "
        ///</p> 
        ///<p>
        ///<b>Note:</b>
        ///<br/><i>This field is generated from the XSD field _nsurfaktant.</i>
        ///</p>
        /// </summary>
        [FieldAttribute(Label = "nsurfaktant", Description = "* Surfaktant - způsob aplikace první dávky dle číselníku SurfaktantAplikace ", TotalDigits = 1, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nsurfaktant")]
        [DataMember(Name = "nsurfaktant")]
        public Nullable<System.Numerics.BigInteger> nsurfaktant { get {return _nsurfaktant; } set
    {
        // Only a real change notifies. Reassigning the same code is a no-op.
        if (value != _nsurfaktant)
        {
            // TotalDigits = 1 limits the code to a single digit, 0 to 9.
            _nsurfaktant = value;
            // The notification follows the store.
            NotifyPropertyChanged("nsurfaktant");
        }
    }}

        /// <summary>
        /// __
        ///<p>
        ///XSD file: C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd
        ///</p>
        ///<p>
        ///XML schema documentation element:<br>
        ///"* Čas první dávky surfaktantu (datum + čas)"
        ///</p> 
        ///<p>
        ///<b>Note:</b>
        ///<br/><i>This field is generated from the XSD field _nsurfaktantcas.</i>
        ///</p>
        /// </summary>
        [FieldAttribute(Label = "nsurfaktantcas", Description = "* Čas první dávky surfaktantu (datum + čas)", Pattern = @"^(\d{4}-\d{2}-\d{2}T\d{2}:\d{2})$", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nsurfaktantcas")]
        [DataMember(Name = "nsurfaktantcas")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="nsurfaktantcas")]
public string nsurfaktantcas { get {return _nsurfaktantcas; } set
    {
        // The pattern requires exactly YYYY-MM-DDThh:mm, with minutes but no seconds, fraction or
        // zone offset. A full ISO timestamp with seconds fails validation even though the setter
        // accepts it.
        if (value != _nsurfaktantcas)
        {
            // The value is kept as raw text. No parsing happens, so an impossible calendar date
            // that matches the digit layout still passes the pattern.
            _nsurfaktantcas = value;
            // The notification follows the store.
            NotifyPropertyChanged("nsurfaktantcas");
        }
    }}

        /// <summary>
        /// __
        ///<p>
        ///XSD file: C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd
        ///</p>
        ///<p>
        ///XML schema documentation element:<br>
        ///"* Počet dávek surfaktantu "
        ///</p> 
        ///<p>
        ///<b>Note:</b>
        ///<br/><i>This field is generated from the XSD field _nsurfaktantpocet.</i>
        ///</p>
        /// </summary>
        [FieldAttribute(Label = "nsurfaktantpocet", Description = "* Počet dávek surfaktantu ", TotalDigits = 2, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nsurfaktantpocet")]
        [DataMember(Name = "nsurfaktantpocet")]
        public Nullable<System.Numerics.BigInteger> nsurfaktantpocet { get {return _nsurfaktantpocet; } set
    {
        // The lifted inequality means clearing to null notifies, while an equal count does not.
        if (value != _nsurfaktantpocet)
        {
            // A dose count of up to 2 digits, 0 to 99, is enforced only by validation.
            _nsurfaktantpocet = value;
            // The notification follows the store.
            NotifyPropertyChanged("nsurfaktantpocet");
        }
    }}

        /// <summary>
        /// __
        ///<p>
        ///XSD file: C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd
        ///</p>
        ///<p>
        ///XML schema documentation element:<br>
        ///"*Air-leak syndrome - léčba - číselník AirLeakLecba "
        ///</p> 
        ///<p>
        ///<b>Note:</b>
        ///<br/><i>This field is generated from the XSD field _nairleaklecba.</i>
        ///</p>
        /// </summary>
        [FieldAttribute(Label = "nairleaklecba", Description = "*Air-leak syndrome - léčba - číselník AirLeakLecba ", TotalDigits = 1, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nairleaklecba")]
        [DataMember(Name = "nairleaklecba")]
        public Nullable<System.Numerics.BigInteger> nairleaklecba { get {return _nairleaklecba; } set
    {
        // Unchanged values are skipped to avoid redundant events.
        if (value != _nairleaklecba)
        {
            // A single-digit code. Range checks are left to validation.
            _nairleaklecba = value;
            // The notification follows the store.
            NotifyPropertyChanged("nairleaklecba");
        }
    }}

        /// <summary>
        /// __
        ///<p>
        ///XSD file: C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd
        ///</p>
        ///<p>
        ///XML schema documentation element:<br>
        ///"* Ventilační podpora ve 36+0 (ano/ne)"
        ///</p> 
        ///<p>
        ///<b>Note:</b>
        ///<br/><i>This field is generated from the XSD field _nvent36.</i>
        ///</p>
        /// </summary>
        [FieldAttribute(Label = "nvent36", Description = "* Ventilační podpora ve 36+0 (ano/ne)", Enumeration = new string[] {"0","1"}, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nvent36")]
        [DataMember(Name = "nvent36")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="nvent36")]
public string nvent36 { get {return _nvent36; } set
    {
        // This field is a string rather than a number, so "0" and "00" are distinct values. Only
        // "0" or "1" is in the enumeration.
        if (value != _nvent36)
        {
            // Any text is stored, and values outside {"0","1"} fail only at validation.
            _nvent36 = value;
            // The notification follows the store.
            NotifyPropertyChanged("nvent36");
        }
    }}

        /// <summary>
        /// __
        ///<p>
        ///XSD file: C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd
        ///</p>
        ///<p>
        ///XML schema documentation element:<br>
        ///"* BPD - stupeň - číselník BPDStupen "
        ///</p> 
        ///<p>
        ///<b>Note:</b>
        ///<br/><i>This field is generated from the XSD field _nbpdstupen.</i>
        ///</p>
        /// </summary>
        [FieldAttribute(Label = "nbpdstupen", Description = "* BPD - stupeň - číselník BPDStupen ", TotalDigits = 1, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nbpdstupen")]
        [DataMember(Name = "nbpdstupen")]
        public Nullable<System.Numerics.BigInteger> nbpdstupen { get {return _nbpdstupen; } set
    {
        // Only an actual change triggers notification.
        if (value != _nbpdstupen)
        {
            // A single-digit grade code. This is not checked here.
            _nbpdstupen = value;
            // The notification follows the store.
            NotifyPropertyChanged("nbpdstupen");
        }
    }}

        /// <summary>
        /// __
        ///<p>
        ///XSD file: C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd
        ///</p>
        ///<p>
        ///XML schema documentation element:<br>
        ///"* Screeningové vyšetření sluchu dle číselníku ScreeningProvedeno "
        ///</p> 
        ///<p>
        ///<b>Note:</b>
        ///<br/><i>This field is generated from the XSD field _nsluch.</i>
        ///</p>
        /// </summary>
        [FieldAttribute(Label = "nsluch", Description = "* Screeningové vyšetření sluchu dle číselníku ScreeningProvedeno ", Length = 1, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nsluch")]
        [DataMember(Name = "nsluch")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="nsluch")]
public string nsluch { get {return _nsluch; } set
    {
        // The ordinal string comparison means a case difference counts as a change.
        if (value != _nsluch)
        {
            // MaxLength(1) caps the code at one character.
            _nsluch = value;
            // The notification follows the store.
            NotifyPropertyChanged("nsluch");
        }
    }}

        /// <summary>
        /// __
        ///<p>
        ///XSD file: C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd
        ///</p>
        ///<p>
        ///XML schema documentation element:<br>
        ///"Screeningvá metoda vyšetření sluchu dle číselníku ScreeningSluchuMetoda "
        ///</p> 
        ///<p>
        ///<b>Note:</b>
        ///<br/><i>This field is generated from the XSD field _nsluchmet.</i>
        ///</p>
        /// </summary>
        [FieldAttribute(Label = "nsluchmet", Description = "Screeningvá metoda vyšetření sluchu dle číselníku ScreeningSluchuMetoda ", Length = 1, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nsluchmet")]
        [DataMember(Name = "nsluchmet")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="nsluchmet")]
public string nsluchmet { get {return _nsluchmet; } set
    {
        // Unchanged values raise nothing.
        if (value != _nsluchmet)
        {
            // Limited to one character by metadata. It is not checked against the code list here.
            _nsluchmet = value;
            // The notification follows the store.
            NotifyPropertyChanged("nsluchmet");
        }
    }}

        /// <summary>
        /// __
        ///<p>
        ///XSD file: C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd
        ///</p>
        ///<p>
        ///XML schema documentation element:<br>
        ///"Výsledek screeningu sluchu dle číselníku ScreeningSluchuVysledek "
        ///</p> 
        ///<p>
        ///<b>Note:</b>
        ///<br/><i>This field is generated from the XSD field _nsluchvysl.</i>
        ///</p>
        /// </summary>
        [FieldAttribute(Label = "nsluchvysl", Description = "Výsledek screeningu sluchu dle číselníku ScreeningSluchuVysledek ", Length = 1, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nsluchvysl")]
        [DataMember(Name = "nsluchvysl")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="nsluchvysl")]
public string nsluchvysl { get {return _nsluchvysl; } set
    {
        // Reassigning the same result is silent.
        if (value != _nsluchvysl)
        {
            // A one-character result code. It is stored as given.
            _nsluchvysl = value;
            // The notification follows the store.
            NotifyPropertyChanged("nsluchvysl");
        }
    }}

        /// <summary>
        /// __
        ///<p>
        ///XSD file: C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd
        ///</p>
        ///<p>
        ///XML schema documentation element:<br>
        ///"Nevýbavná pravá strana (ano/ne)"
        ///</p> 
        ///<p>
        ///<b>Note:</b>
        ///<br/><i>This field is generated from the XSD field _nsluchprava.</i>
        ///</p>
        /// </summary>
        [FieldAttribute(Label = "nsluchprava", Description = "Nevýbavná pravá strana (ano/ne)", Enumeration = new string[] {"0","1"}, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nsluchprava")]
        [DataMember(Name = "nsluchprava")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="nsluchprava")]
public string nsluchprava { get {return _nsluchprava; } set
    {
        // The right-side flag is a string in {"0","1"}. Null means it is omitted.
        if (value != _nsluchprava)
        {
            // Values outside the enumeration are still stored and are rejected only by validation.
            _nsluchprava = value;
            // The notification follows the store.
            NotifyPropertyChanged("nsluchprava");
        }
    }}

        /// <summary>
        /// __
        ///<p>
        ///XSD file: C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd
        ///</p>
        ///<p>
        ///XML schema documentation element:<br>
        ///"Nevýbavná levá strana (ano/ne)"
        ///</p> 
        ///<p>
        ///<b>Note:</b>
        ///<br/><i>This field is generated from the XSD field _nsluchleva.</i>
        ///</p>
        /// </summary>
        [FieldAttribute(Label = "nsluchleva", Description = "Nevýbavná levá strana (ano/ne)", Enumeration = new string[] {"0","1"}, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nsluchleva")]
        [DataMember(Name = "nsluchleva")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="nsluchleva")]
public string nsluchleva { get {return _nsluchleva; } set
    {
        // This mirrors the right-side flag: the same enumeration and the same guard.
        if (value != _nsluchleva)
        {
            // Values outside {"0","1"} are caught only at validation.
            _nsluchleva = value;
            // The notification follows the store.
            NotifyPropertyChanged("nsluchleva");
        }
    }}

        /// <summary>
        /// __
        ///<p>
        ///XSD file: C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd
        ///</p>
        ///<p>
        ///XML schema documentation element:<br>
        ///"*Vyšetření NLS z kapky krve dle číselníku ScreeningProvedeno "
        ///</p> 
        ///<p>
        ///<b>Note:</b>
        ///<br/><i>This field is generated from the XSD field _nskrinnls.</i>
        ///</p>
        /// </summary>
        [FieldAttribute(Label = "nskrinnls", Description = "*Vyšetření NLS z kapky krve dle číselníku ScreeningProvedeno ", Length = 1, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nskrinnls")]
        [DataMember(Name = "nskrinnls")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="nskrinnls")]
public string nskrinnls { get {return _nskrinnls; } set
    {
        // Skipped when unchanged.
        if (value != _nskrinnls)
        {
            // One character from the ScreeningProvedeno list, enforced by metadata only.
            _nskrinnls = value;
            // The notification follows the store.
            NotifyPropertyChanged("nskrinnls");
        }
    }}

        /// <summary>
        /// __
        ///<p>
        ///XSD file: C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd
        ///</p>
        ///<p>
        ///XML schema documentation element:<br>
        ///"* Katarakta, hodnota dle číselníku ScreeningVysledek "
        ///</p> 
        ///<p>
        ///<b>Note:</b>
        ///<br/><i>This field is generated from the XSD field _nkatarakta.</i>
        ///</p>
        /// </summary>
        [FieldAttribute(Label = "nkatarakta", Description = "* Katarakta, hodnota dle číselníku ScreeningVysledek ", Length = 1, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nkatarakta")]
        [DataMember(Name = "nkatarakta")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="nkatarakta")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
public string nkatarakta { get {return _nkatarakta; } set
    {
        // Skipped when unchanged.
        if (value != _nkatarakta)
        {
            // One character from the ScreeningVysledek list. Attribute order here does not affect
            // behaviour.
            _nkatarakta = value;
            // The notification follows the store.
            NotifyPropertyChanged("nkatarakta");
        }
    }}

        /// <summary>
        /// __
        ///<p>
        ///XSD file: C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd
        ///</p>
        ///<p>
        ///XML schema documentation element:<br>
        ///"* Pulzní oxymetrie dle číselníku ScreeningVysledek "
        ///</p> 
        ///<p>
        ///<b>Note:</b>
        ///<br/><i>This field is generated from the XSD field _noxymetrie.</i>
        ///</p>
        /// </summary>
        [FieldAttribute(Label = "noxymetrie", Description = "* Pulzní oxymetrie dle číselníku ScreeningVysledek ", Length = 1, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:noxymetrie")]
        [DataMember(Name = "noxymetrie")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="noxymetrie")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
public string noxymetrie { get {return _noxymetrie; } set
    {
        // Skipped when unchanged.
        if (value != _noxymetrie)
        {
            // One character, capped by MaxLength(1).
            _noxymetrie = value;
            // The notification follows the store.
            NotifyPropertyChanged("noxymetrie");
        }
    }}

        /// <summary>
        /// __
        ///<p>
        ///XSD file: C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd
        ///</p>
        ///<p>
        ///XML schema documentation element:<br>
        ///"* Vyšetření SMA/SCID dle číselníku ScreeningProvedeno "
        ///</p> 
        ///<p>
        ///<b>Note:</b>
        ///<br/><i>This field is generated from the XSD field _nsmascid.</i>
        ///</p>
        /// </summary>
        [FieldAttribute(Label = "nsmascid", Description = "* Vyšetření SMA/SCID dle číselníku ScreeningProvedeno ", Length = 1, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nsmascid")]
        [DataMember(Name = "nsmascid")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="nsmascid")]
public string nsmascid { get {return _nsmascid; } set
    {
        // Skipped when unchanged.
        if (value != _nsmascid)
        {
            // One character from ScreeningProvedeno, the same list used by nsluch and nskrinnls.
            _nsmascid = value;
            // The notification follows the store.
            NotifyPropertyChanged("nsmascid");
        }
    }}

        /// <summary>
        /// __
        ///<p>
        ///XSD file: C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd
        ///</p>
        ///<p>
        ///XML schema documentation element:<br>
        ///"* Vyšetření kyčlí dle číselníku ScreeningVysledek "
        ///</p> 
        ///<p>
        ///<b>Note:</b>
        ///<br/><i>This field is generated from the XSD field _nkycle.</i>
        ///</p>
        /// </summary>
        [FieldAttribute(Label = "nkycle", Description = "* Vyšetření kyčlí dle číselníku ScreeningVysledek ", Length = 1, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nkycle")]
        [DataMember(Name = "nkycle")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="nkycle")]
public string nkycle { get {return _nkycle; } set
    {
        // Skipped when unchanged.
        if (value != _nkycle)
        {
            // A one-character ScreeningVysledek code.
            _nkycle = value;
            // The notification follows the store.
            NotifyPropertyChanged("nkycle");
        }
    }}

        /// <summary>
        /// __
        ///<p>
        ///XSD file: C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd
        ///</p>
        ///<p>
        ///XML schema documentation element:<br>
        ///"* Koarktace AO (puls AF) dle číselníku ScreeningVysledek "
        ///</p> 
        ///<p>
        ///<b>Note:</b>
        ///<br/><i>This field is generated from the XSD field _nkoarktace.</i>
        ///</p>
        /// </summary>
        [FieldAttribute(Label = "nkoarktace", Description = "* Koarktace AO (puls AF) dle číselníku ScreeningVysledek ", Length = 1, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nkoarktace")]
        [DataMember(Name = "nkoarktace")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="nkoarktace")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
public string nkoarktace { get {return _nkoarktace; } set
    {
        // Skipped when unchanged.
        if (value != _nkoarktace)
        {
            // A one-character ScreeningVysledek code.
            _nkoarktace = value;
            // The notification follows the store.
            NotifyPropertyChanged("nkoarktace");
        }
    }}

        /// <summary>
        /// __
        ///<p>
        ///XSD file: C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd
        ///</p>
        ///<p>
        ///XML schema documentation element:<br>
        ///"Vrozená vada (ano/ne)"
        ///</p> 
        ///<p>
        ///<b>Note:</b>
        ///<br/><i>This field is generated from the XSD field _nvv.</i>
        ///</p>
        /// </summary>
        [FieldAttribute(Label = "nvv", Description = "Vrozená vada (ano/ne)", Enumeration = new string[] {"0","1"}, Required = true, Optional = false, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nvv")]
        [DataMember(Name = "nvv")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="nvv")]
public string nvv { get {return _nvv; } set
    {
        // This field is marked Required, yet the property accepts null. A new instance starts with
        // no value, so validation fails until "0" or "1" is set.
        if (value != _nvv)
        {
            // The enumeration {"0","1"} is checked only during validation.
            _nvv = value;
            // The notification follows the store.
            NotifyPropertyChanged("nvv");
        }
    }}

        /// <summary>
        /// __
        ///<p>
        ///XSD file: C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd
        ///</p>
        ///<p>
        ///XML schema documentation element:<br>
        ///"Datum a hodina ukončení ZN"
        ///</p> 
        ///<p>
        ///<b>Note:</b>
        ///<br/><i>This field is generated from the XSD field _nuko.</i>
        ///</p>
        /// </summary>
        [FieldAttribute(Label = "nuko", Description = "Datum a hodina ukončení ZN", Pattern = @"^(\d{4}-\d{2}-\d{2}T\d{2}:\d{2})$", Required = true, Optional = false, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nuko")]
        [DataMember(Name = "nuko")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="nuko")]
public string nuko { get {return _nuko; } set
    {
        // Required, and uses the same minute-precision YYYY-MM-DDThh:mm pattern as nsurfaktantcas.
        // The setter accepts any text, including null.
        if (value != _nuko)
        {
            // Stored as raw text. There is no date parsing or time-zone handling.
            _nuko = value;
            // The notification follows the store.
            NotifyPropertyChanged("nuko");
        }
    }}

        /// <summary>
        /// __
        ///<p>
        ///XSD file: C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd
        ///</p>
        ///<p>
        ///XML schema documentation element:<br>
        ///"Hmotnost (g) při propuštění dítěte"
        ///</p> 
        ///<p>
        ///<b>Note:</b>
        ///<br/><i>This field is generated from the XSD field _nhmotp.</i>
        ///</p>
        /// </summary>
        [FieldAttribute(Label = "nhmotp", Description = @"Hmotnost (g) při propuštění dítěte", TotalDigits = 4, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nhmotp")]
        [DataMember(Name = "nhmotp")]
        public Nullable<System.Numerics.BigInteger> nhmotp { get {return _nhmotp; } set
    {
        // Weight in grams with 4 digits at most, so values up to 9999 g pass and 10000 fails
        // validation.
        if (value != _nhmotp)
        {
            // Stored unchecked. BigInteger will hold any magnitude.
            _nhmotp = value;
            // The notification follows the store.
            NotifyPropertyChanged("nhmotp");
        }
    }}

        /// <summary>
        /// __
        ///<p>
        ///XSD file: C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd
        ///</p>
        ///<p>
        ///XML schema documentation element:<br>
        ///"Hlava (cm) obvod při propuštění dítěte"
        ///</p> 
        ///<p>
        ///<b>Note:</b>
        ///<br/><i>This field is generated from the XSD field _nhlava.</i>
        ///</p>
        /// </summary>
        [FieldAttribute(Label = "nhlava", Description = "Hlava (cm) obvod při propuštění dítěte", TotalDigits = 3, FractionDigits = 1, MaxExclusive = 100, MinExclusive = -100, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nhlava")]
        [DataMember(Name = "nhlava")]
        public Nullable<decimal> nhlava { get {return _nhlava; } set
    {
        // Decimal equality ignores scale, so 35.5 and 35.50 compare equal. Setting 35.50 over a
        // stored 35.5 therefore raises no notification and keeps the old scale. The schema allows
        // 3 total digits with 1 after the point, strictly between -100 and 100. For example, 35.5
        // fits, but 100.0 and 35.55 fail validation. The setter itself enforces none of this.
        if (value != _nhlava)
        {
            // The value is stored as given. Rounding to one fraction digit and range checks happen
            // only during validation against the field metadata.
            _nhlava = value;
            // Notification comes after the store, so handlers reading nhlava see the new
            // circumference.
            NotifyPropertyChanged("nhlava");
        }
    }}

        /// <summary>
        /// __
        ///<p>
        ///XSD file: C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd
        ///</p>
        ///<p>
        ///XML schema documentation element:<br>
        ///"* Délka při propuštění (cm) "
        ///</p> 
        ///<p>
        ///<b>Note:</b>
        ///<br/><i>This field is generated from the XSD field _ndelkap.</i>
        ///</p>
        /// </summary>
        [FieldAttribute(Label = "ndelkap", Description = "* Délka při propuštění (cm) ", TotalDigits = 2, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:ndelkap")]
        [DataMember(Name = "ndelkap")]
        public Nullable<System.Numerics.BigInteger> ndelkap { get {return _ndelkap; } set
    {
        // Length in whole centimetres with 2 digits, so at most 99 cm. Fractions cannot be
        // represented because the type is integral.
        if (value != _ndelkap)
        {
            // Stored unchecked.
            _ndelkap = value;
            // The notification follows the store.
            NotifyPropertyChanged("ndelkap");
        }
    }}

        /// <summary>
        /// __
        ///<p>
        ///XSD file: C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd
        ///</p>
        ///<p>
        ///XML schema documentation element:<br>
        ///"* Ventilační podpora při dimisi/překladu/úmrtí dle číselníku VentilacniPodpora "
        ///</p> 
        ///<p>
        ///<b>Note:</b>
        ///<br/><i>This field is generated from the XSD field _nventp.</i>
        ///</p>
        /// </summary>
        [FieldAttribute(Label = "nventp", Description = "* Ventilační podpora při dimisi/překladu/úmrtí dle číselníku VentilacniPodpora ", TotalDigits = 1, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nventp")]
        [DataMember(Name = "nventp")]
        public Nullable<System.Numerics.BigInteger> nventp { get {return _nventp; } set
    {
        // Skipped when unchanged.
        if (value != _nventp)
        {
            // A single-digit VentilacniPodpora code.
            _nventp = value;
            // The notification follows the store.
            NotifyPropertyChanged("nventp");
        }
    }}

        /// <summary>
        /// __
        ///<p>
        ///XSD file: C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd
        ///</p>
        ///<p>
        ///XML schema documentation element:<br>
        ///"Výživa dle číselníku VyzivaNovorozence "
        ///</p> 
        ///<p>
        ///<b>Note:</b>
        ///<br/><i>This field is generated from the XSD field _nvyziv.</i>
        ///</p>
        /// </summary>
        [FieldAttribute(Label = "nvyziv", Description = "Výživa dle číselníku VyzivaNovorozence ", TotalDigits = 2, Required = true, Optional = false, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nvyziv")]
        [DataMember(Name = "nvyziv")]
        public Nullable<System.Numerics.BigInteger> nvyziv { get {return _nvyziv; } set
    {
        // Required, but nullable, so an unset instance fails validation rather than defaulting to
        // 0.
        if (value != _nvyziv)
        {
            // A 2-digit code, 0 to 99, validated elsewhere.
            _nvyziv = value;
            // The notification follows the store.
            NotifyPropertyChanged("nvyziv");
        }
    }}

        /// <summary>
        /// __
        ///<p>
        ///XSD file: C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd
        ///</p>
        ///<p>
        ///XML schema documentation element:<br>
        ///"Důvod ukončení ZN dle číselníku DuvodUkonceniZpravyONovorozenci "
        ///</p> 
        ///<p>
        ///<b>Note:</b>
        ///<br/><i>This field is generated from the XSD field _nduvuk.</i>
        ///</p>
        /// </summary>
        [FieldAttribute(Label = "nduvuk", Description = "Důvod ukončení ZN dle číselníku DuvodUkonceniZpravyONovorozenci ", Pattern = @"^([0-5])$", Required = true, Optional = false, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nduvuk")]
        [DataMember(Name = "nduvuk")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="nduvuk")]
public string nduvuk { get {return _nduvuk; } set
    {
        // Required. The pattern allows exactly one digit from 0 to 5, so "6", "05" and an empty
        // string all fail.
        if (value != _nduvuk)
        {
            // Stored as text. No numeric conversion happens.
            _nduvuk = value;
            // The notification follows the store.
            NotifyPropertyChanged("nduvuk");
        }
    }}

        /// <summary>
        /// __
        ///<p>
        ///XSD file: C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd
        ///</p>
        ///<p>
        ///XML schema documentation element:<br>
        ///"Překlad - IČO zařízení"
        ///</p> 
        ///<p>
        ///<b>Note:</b>
        ///<br/><i>This field is generated from the XSD field _nicoprel.</i>
        ///</p>
        /// </summary>
        [FieldAttribute(Label = "nicoprel", Description = "Překlad - IČO zařízení", Pattern = @"^([0-9]{8})$", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nicoprel")]
        [DataMember(Name = "nicoprel")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="nicoprel")]
public string nicoprel { get {return _nicoprel; } set
    {
        // The pattern demands exactly eight digits. Leading zeros are significant, which is why
        // this is a string and not a number.
        if (value != _nicoprel)
        {
            // Stored as given. Whitespace or a shorter value fails only at validation.
            _nicoprel = value;
            // The notification follows the store.
            NotifyPropertyChanged("nicoprel");
        }
    }}

        /// <summary>
        /// __
        ///<p>
        ///XSD file: C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd
        ///</p>
        ///<p>
        ///XML schema documentation element:<br>
        ///"Překlad - PČZ zařízení"
        ///</p> 
        ///<p>
        ///<b>Note:</b>
        ///<br/><i>This field is generated from the XSD field _npczprel.</i>
        ///</p>
        /// </summary>
        [FieldAttribute(Label = "npczprel", Description = "Překlad - PČZ zařízení", Pattern = @"^(-?[0-9]{3})$", Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:npczprel")]
        [DataMember(Name = "npczprel")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="npczprel")]
public string npczprel { get {return _npczprel; } set
    {
        // The pattern allows an optional leading minus followed by exactly three digits. For
        // example, "123" and "-123" match, but "12" and "+123" do not. Kept as a string so leading
        // zeros survive.
        if (value != _npczprel)
        {
            // Stored without checks.
            _npczprel = value;
            // The notification follows the store.
            NotifyPropertyChanged("npczprel");
        }
    }}

        /// <summary>
        /// __
        ///<p>
        ///XSD file: C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd
        ///</p>
        ///<p>
        ///XML schema documentation element:<br>
        ///"* Primární důvod překladu (pouze 1) - číselník PrimarniDuvodPrekladu "
        ///</p> 
        ///<p>
        ///<b>Note:</b>
        ///<br/><i>This field is generated from the XSD field _nprekladduvod.</i>
        ///</p>
        /// </summary>
        [FieldAttribute(Label = "nprekladduvod", Description = "* Primární důvod překladu (pouze 1) - číselník PrimarniDuvodPrekladu ", TotalDigits = 1, Optional = true, XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrnar-4.03.07.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar:nrnarType:nprekladduvod")]
        [DataMember(Name = "nprekladduvod")]
        public Nullable<System.Numerics.BigInteger> nprekladduvod { get {return _nprekladduvod; } set
    {
        // Skipped when unchanged. Only one reason is held, since this is a single value and not a
        // list.
        if (value != _nprekladduvod)
        {
            // A single-digit PrimarniDuvodPrekladu code.
            _nprekladduvod = value;
            // The notification follows the store.
            NotifyPropertyChanged("nprekladduvod");
        }
    }}
        } 


}
