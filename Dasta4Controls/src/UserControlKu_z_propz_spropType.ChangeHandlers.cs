/*
 * Copies the note box into the model, ticks its checkbox when a note exists, then refreshes the
 * note's error label.
 */
using obvaRel.Util;
using System.Windows.Forms;

namespace Dasta4
{
    public partial class UserControlKu_z_propz_spropType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        public void TextBoxPoznamkaChanged()
        {
            // Empty text is stored as null, so the checkbox below unticks.
            Model.poznamka = textBoxPoznamka.Text == "" ? null : textBoxPoznamka.Text;
            checkBox_textBoxPoznamka.Checked = Model.poznamka != null;
            SetValidationResult(Model.ValidatePoznamka, labelPoznamkaError);
        }
    }
}
