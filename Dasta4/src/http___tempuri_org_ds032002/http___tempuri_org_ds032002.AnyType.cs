#region Imports
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
#endregion // Imports

namespace Dasta4.http___tempuri_org_ds032002
{
    #region Methods
    #endregion // Methods
}
