/*
 * Binds a model to this control by casting it to the IP type and handing it to BindExact.
 */
using obvaRel.Controls;
using obvaRel.Xsd;
using System.Windows.Forms;

namespace Dasta4 {
    using _ipType = urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType;

    public partial class UserControl_ipType : UserControlBaseWithCtx<Ctx> {

        public override void Bind(IValidatable model) {
            // A model of any other runtime type throws InvalidCastException here, before BindExact
            // runs.
            BindExact((_ipType)model);
        }
    }
}
