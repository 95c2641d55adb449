/*
 * Maps a DS3 file's root element, its recipient block and its address types onto classes for
 * XmlSerializer, all in one XML namespace. Public fields with no attribute become child elements,
 * and fields marked XmlAttribute become attributes. Is and Lois are marked XmlIgnore, so they are
 * never written: they are helpers over the is array. Is guarantees that the array has at least one
 * entry, and Lois flattens the nested orders into one sequence of SampleGroup items.
 */
namespace Dasta
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;

    /// <summary>
    /// Korenovy element souboru DS3 (dasta): hlavicka, prijemce (pm) a informacni systemy odesilatele (is).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    [System.Xml.Serialization.XmlRootAttribute("dasta", Namespace="http://tempuri.org/ds031901", IsNullable=false)]
    public class dasta
    {
        /// <summary>
        /// With no XML attribute on it, the serializer reads and writes this field as a child
        /// element named zdroj_is.
        /// </summary>
        public zdroj_is zdroj_is;

        public pm pm;

        /// <summary>
        /// The verbatim @ is needed because is is a C# keyword. XmlElement gives each array entry
        /// its own is element beside the others, with no wrapping array element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("is")]
        public ClaimDocument[] @is;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id_soubor;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string verze_ds;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string verze_nclp;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public dastaBin_priloha bin_priloha;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public dastaUR ur;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typ_odesm;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ozn_soub;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dat_vb;

        /// <summary>
        /// Prvni informacni system odesilatele; zalozi ho, pokud chybi.
        /// </summary>
        [XmlIgnore]
        public ClaimDocument Is
        {
            get
            {
                // A null or empty array is replaced by one new entry, so even reading this
                // property changes the object. A later serialization then writes one is element.
                if (@is == null || @is.Length == 0) @is = new[] { new ClaimDocument() };
                return @is[0];
            }
        }

        /// <summary>
        /// Vsechny polozky zadanek (loi) ze vsech pacientu a zadanek souboru.
        /// </summary>
        [XmlIgnore]
        public IEnumerable<SampleGroup> Lois
        {
            get
            {
                // A null at any level counts as empty, so the query never fails on a missing
                // branch. Items is untyped, so OfType keeps only the InsuredPerson entries. The
                // query is lazy and is evaluated again on each enumeration, so it shows the data
                // as it is at that moment.
                return from i in @is ?? new ClaimDocument[0]
                       from ip in (i.Items ?? new object[0]).OfType<InsuredPerson>()
                       from lo in ip.lo ?? new LabOrder[0]
                       from loi in lo.OrderItems ?? new SampleGroup[0]
                       select loi;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class zdroj_is
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kod_firmy;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kod_prog;
    }

    /// <summary>
    /// Prijemce souboru.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class pm
    {
        [System.Xml.Serialization.XmlElementAttribute("as")]
        public Communication @as;

        public Party a;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string ico;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string icp;
    }

    /// <summary>
    /// Adresa (element a).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class Party
    {
        public string jmeno;

        public string adr;

        public string valrivia;

        public string mesto;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public aTyp typ;
    }

    /// <summary>
    /// Adresa pro spojeni (element as).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public class Communication
    {
        public string vnitrni;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public asTyp typ;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum aTyp
    {
        /// <summary>
        /// XmlEnum maps each member to its one-letter attribute text. An attribute value other than
        /// O or P makes XmlSerializer reject the document.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("O")]
        O_odesilatel,

        [System.Xml.Serialization.XmlEnumAttribute("P")]
        P_prijemce,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ds031901")]
    public enum asTyp
    {
        [System.Xml.Serialization.XmlEnumAttribute("I")]
        I_interni,
    }
}
