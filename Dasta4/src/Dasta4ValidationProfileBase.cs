namespace Dasta4 {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute(Name="Dasta4ValidationProfileBase", Namespace="")]
    public partial class Dasta4ValidationProfileBase : DastaValidator.AbstractDasta4ValidationProfile {
    }
}
