/*
 * Provides two constructors: the parameterless one creates an empty VETA list and applies
 * defaults, while passing false leaves VETA null and skips defaults.
 */
namespace Dasta4.Nclp {
    #pragma warning disable 1591
    #pragma warning disable 660, 661
    using System.Xml.Serialization;
    using System.ComponentModel;
	
	using obvaRel.Xsd;
	using obvaRel.Xsd.https___ezprava_net_xsd;
	public partial class _nclppolrType
	{
		public _nclppolrType()
		{
			VETA = new BindingList<nclppolrVetaType>();
			
			InitDefaults();
		}		
		
		public _nclppolrType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}
	}
}
#pragma warning restore 1591
