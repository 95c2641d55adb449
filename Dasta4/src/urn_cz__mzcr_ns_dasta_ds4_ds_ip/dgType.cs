#pragma warning disable 1591

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    
    
    /// <summary>
    ///*dg - diagnózy.&#xD;&#xA;&#xD;&#xA;Informace o diagnózách.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="dgType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [global::obvaRel.Util.Field(Label="*dg - diagnózy", Description="Informace o diagnózách.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:dgType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public partial class dgType : global::obvaRel.Util.INativeSerializable, global::System.ComponentModel.INotifyPropertyChanged, global::obvaRel.Xsd.IValidatable, global::System.ICloneable, global::obvaRel.Xsd.IVersioned<dgType>, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.ITree {
    }
}

#pragma warning restore 1591
