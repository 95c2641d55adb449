using System.Xml;

namespace obvaRel.Util
{
    /// <summary>
    /// A type that writes itself to XML: Serialize writes its attributes and content into an element
    /// the caller has opened, SerializeAsElement writes the whole element.
    /// </summary>
    public interface INativeSerializable
    {
        void Serialize(XmlWriter xw);
        void SerializeAsElement(XmlWriter xw);
    }
}
