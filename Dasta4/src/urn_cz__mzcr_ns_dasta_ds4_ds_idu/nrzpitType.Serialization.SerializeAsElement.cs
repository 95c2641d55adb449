/*
 * Writes an nrzpitType as one complete XML element: it opens a start tag in the ds_idu namespace,
 * calls Serialize for the content, then closes the tag.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System.Xml;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu
{
	public partial class nrzpitType: INativeSerializable, IValidatable, IVersioned<nrzpitType>
	{
		#region Serialization to text
		// ------------------------------------------------
		// Serialization to text files
		// ------------------------------------------------
		public virtual void SerializeAsElement( XmlWriter xw )
		{
			xw.WriteStartElement("nrzpitType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu");
			// Must run between the start and end calls so that whatever Serialize writes lands
			// inside this element.
			Serialize(xw);
			xw.WriteEndElement();
		}
		#endregion
	}
}
