/*
 * Pushes the vys_f_typ text box value into the model and refreshes that field's error label.
 */
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using obvaRel.Controls;
using obvaRel.Xsd;
using System.Windows.Forms;

namespace Dasta4
{
    public partial class UserControlKu_z_propz_sprijType : UserControlBaseWithCtx<Ctx>
    {
           public void TextBoxVys_f_typChanged()
        {
            // An empty box becomes null, not an empty string.
            Model.vys_f_typ = (textBoxVys_f_typ.Text == "" ? null : textBoxVys_f_typ.Text);
            SetValidationResult(Model.ValidateVys_f_typ, labelVys_f_typError);
        }
 
    }
}
