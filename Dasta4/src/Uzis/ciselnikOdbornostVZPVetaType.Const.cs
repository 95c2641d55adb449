using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Util;

namespace Dasta4.Uzis {
	/// <summary>
	/// Sada služeb OKPSZ - služba 9zp62 ciselnikOdbornostVZP
	/// </summary>
	[FieldAttribute( NodeUri = "ciselnikOdbornostVZPVetaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd" )]
	[DataContract( Name = "ciselnikOdbornostVZPVetaType", Namespace = "" )]
	public partial class ciselnikOdbornostVZPVetaType:INativeSerializable, IValidatable, IVersioned<ciselnikOdbornostVZPVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged {}
}
