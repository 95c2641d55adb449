/*
 * Writes an nrzzType to XML as one complete element, wrapping whatever Serialize writes in a start
 * and end tag named nrzzType in the ds_idu namespace.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
    /// <summary>*nrz:nrzz – list o prohlídce zemřelého - LPZ</summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "nrzzType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu")]
    [global::obvaRel.Util.FieldAttribute(Label = "*nrz:nrzz – list o prohlídce zemřelého - LPZ", Description = "Popis datového rozhraní a kontrolní vazby k LPZ – List o prohlídce zemřelého.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
    public partial class nrzzType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<nrzzType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
        /// <summary>
        /// Virtual, so subclasses can override how the wrapper is written.
        /// </summary>
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            xw.WriteStartElement("nrzzType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu");
            Serialize(xw);
            // Closes the wrapper; if Serialize throws, this line is skipped and the element stays
            // open in the writer.
            xw.WriteEndElement();
        }
    }
}
