/*
 * Holds the dgstanType model that BindExact assigns, exposes that same model as Validatable, and
 * keeps a settable validation profile.
 */
using obvaRel.Xsd;
using obvaRel.Util;

namespace Dasta4
{
    public partial class UserControlDgstanType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        public urn_cz__mzcr_ns_dasta_ds4_ds_cisidu.dgstanType Model { get; set; }

        public override IValidatable Validatable
        {
            get { return Model; }
        }

        public override ValidationProfile Profile { get; set; }
    }
}
