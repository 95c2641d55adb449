/*
 * Enum types that XmlSerializer maps to attribute values, each marked as an anonymous type in one
 * shared namespace. Where XmlEnumAttribute is set, the text written and read is that string, not
 * the member name, so a member can be renamed without changing the XML, while changing the string
 * changes it. Members take the default int numbering from 0 in declaration order, and that
 * numbering decides each type's default value. A type with no members has no text that
 * XmlSerializer can map into it.
 */
namespace Dasta
{
    using System.Xml.Serialization;

    // Attribute value types of the DS3 (ds031901) model. Members stand only where the code names them.

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum LoUrgency
    {
        /// <summary>
        /// Value 0, so a LoUrgency that is never set equals N; it is written and read as "N".
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("N")]
        N,
        /// <summary>
        /// The member name and the wire text differ: Urgent (value 1) is written as "S", and "S"
        /// reads back as Urgent. Matching is exact, so "s" or "Urgent" in the XML is not accepted.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("S")]
        Urgent,
    }

    /// <summary>
    /// Same scheme as LoUrgency: D is 0 and so the default, and Original is 1.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum DataUnitType
    {
        /// <summary>
        /// Written and read as "D".
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("D")]
        D,
        /// <summary>
        /// Original travels as "O"; only the attribute string, not the member name, has to match
        /// the XML.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("O")]
        Original,
    }

    /// <summary>
    /// Only one member, Negated, with value 0, so a zonStorno that is never set already equals
    /// Negated. Enum.IsDefined holds for 0 and for no other value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum zonStorno
    {
        /// <summary>
        /// The text is "N" even though the member is named Negated.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("N")]
        Negated,
    }

    /// <summary>
    /// This enum and every enum after it declare no members. Such a type still holds any int and
    /// defaults to 0, yet Enum.GetNames returns an empty array and Enum.IsDefined is false for
    /// every value, 0 included.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum ArrivalMode { }

    /// <summary>
    /// Worked case: (CareStay)2 compiles and holds 2, and its ToString gives "2", as there is no
    /// name to print.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum CareStay { }

    /// <summary>
    /// XmlSerializer reads attribute text into an enum by matching member names or XmlEnum strings;
    /// with none here, reading any text as ConvictionScale fails, and Deserialize reports it as
    /// InvalidOperationException.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum ConvictionScale { }

    /// <summary>
    /// Enum.TryParse accepts digit text even for undefined values: "5" parses to
    /// (DispatchPriority)5, while any name fails.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum DispatchPriority { }

    /// <summary>
    /// No underlying type is given, so it is int, and a value can be any int, such as
    /// (EhkType)(-1).
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum EhkType { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum HospitalReview { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum HospitalSeverityScale { }

    /// <summary>
    /// AnonymousType=true means XmlSerializer gives this type no named schema type of its own; it
    /// is described inside the declaration that uses it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum IllnessSeverity { }

    /// <summary>
    /// Unlike the three enums at the top, these carry no Serializable attribute; enum types are
    /// serializable by the runtime without it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum LcType { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum LoiSignType { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum LoiUrgency { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum LopUrgency { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum LopzUrgency { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum LpType { }

    /// <summary>
    /// A switch over a value of this type has no member to name in its cases, so only numeric casts
    /// or default can match.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum LphType { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum OccurrenceType { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum OpinionScale1 { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum OpinionScale2 { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum OpinionScale3 { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum OpinionScale4 { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum OsType { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum PlaceOfOrigin { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum UrgencyLevel { }

    /// <summary>
    /// Casting back gives the number unchanged: (int)(dat_dvFormat)7 is 7.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum dat_dvFormat { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum dat_poc_hospFormat { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum int_prilEncode { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum kvantitaPriznak { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum lipPriznak_kvant { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum loDodani { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum loDuv_objed { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum loIndikace { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum lodPriznak_kvant { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum loiAnal_vzorek { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum loiIndikace { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum lopkUrg { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum loprUrg { }

    /// <summary>
    /// Comparison and equality work on the numbers alone: (losDodform)1 &lt; (losDodform)2 holds.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum losDodform { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum losDodgraf { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum losDodkoment { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum losDodnadpis { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum losDodsest { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum losDodskal { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum losExt_vysled { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum losKolize { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum losPrijeti { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum losRut_vysled { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum losTypskal { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum losUrg_vysled { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum nejist_var1T_nejist { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum nejist_var2T_nejist_n { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum nejist_var2T_nejist_v { }

    /// <summary>
    /// Enum.GetValues(typeof(nrhiHdroper)) returns an empty array, so nothing can be listed from
    /// this type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum nrhiHdroper { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum nrhiHpodape { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum nrhiHreoper { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum nrhiHrostav { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum skalaS_hodn_o { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum skalaT_hodn_o { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum skalaTyp { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum skala_lokS_hodn_o { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum skala_lokT_hodn_o { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum skala_lokTyp { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum vracHod_citlivosti { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum vravPritomnost { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum vrbAutorizace { }

    /// <summary>
    /// Like the others, Enum.Parse succeeds only on digit text such as "3" and throws
    /// ArgumentException for any name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum vrfS_hodn_ko { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum vrkpaDalsi_vys { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum vrkpaPritomnost { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum vrnPriznak_kvant { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum vrrAutorizace { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum vrs_hPriznak2_kvant { }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum zonDuv_objed { }

    /// <summary>
    /// A first member added later without an explicit value gets 0, and that becomes the value of
    /// every unset field of this type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum zonPrijeti { }
}
