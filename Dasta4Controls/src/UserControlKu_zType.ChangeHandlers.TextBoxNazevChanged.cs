/*
 * Copies each edited text box or typed combo box value into the matching field of Model, turning
 * an empty string into null so the field counts as absent. Most handlers then tick or clear a
 * companion checkbox to show whether a value is present. Each passes the field's validator and its
 * error label to SetValidationResult. Every handler writes Model before validating, so the
 * validator sees the new value.
 */
namespace Dasta4
{
    using System.Windows.Forms;
    using System.Numerics;
    using obvaRel.Controls;
    using Dasta4;
    using obvaRel.Util;
    using obvaRel.Xsd;

    public partial class UserControlKu_zType : UserControlBaseWithCtx<Dasta4.Ctx>
    {
        /// <summary>
        /// Empty text stores null rather than "", so clearing the box unsets nazev: text "" gives
        /// Model.nazev null and an unchecked checkbox, while "A" stores "A" and checks it.
        /// </summary>
        public void TextBoxNazevChanged()
        {
            Model.nazev = textBoxNazev.Text == "" ? null : textBoxNazev.Text;
            checkBox_textBoxNazev.Checked = Model.nazev != null;
            SetValidationResult(Model.ValidateNazev, labelNazevError);
        }
        /// <summary>
        /// Unlike the other handlers, this one and ComboBoxTypedFazespecChanged set no checkbox, so
        /// only the model field and its error label change.
        /// </summary>
        public void ComboBoxTypedTypkuChanged()
        {
            Model.typku = comboBoxTypedTypku.Value == "" ? null : comboBoxTypedTypku.Value;
            SetValidationResult(Model.ValidateTypku, labelTypkuError);
        }
        /// <summary>
        /// Same sequence with typkuspeclok: store the value or null, mirror its presence in the
        /// checkbox, then refresh labelTypkuspeclokError.
        /// </summary>
        public void TextBoxTypkuspeclokChanged()
        {
            Model.typkuspeclok = textBoxTypkuspeclok.Text == "" ? null : textBoxTypkuspeclok.Text;
            checkBox_textBoxTypkuspeclok.Checked = Model.typkuspeclok != null;
            SetValidationResult(Model.ValidateTypkuspeclok, labelTypkuspeclokError);
        }
        public void ComboBoxTypedFazespecChanged()
        {
            Model.fazespec = comboBoxTypedFazespec.Value == "" ? null : comboBoxTypedFazespec.Value;
            SetValidationResult(Model.ValidateFazespec, labelFazespecError);
        }
        public void TextBoxIdkuChanged()
        {
            Model.idku = textBoxIdku.Text == "" ? null : textBoxIdku.Text;
            checkBox_textBoxIdku.Checked = Model.idku != null;
            SetValidationResult(Model.ValidateIdku, labelIdkuError);
        }
        public void TextBoxIdsubChanged()
        {
            Model.idsub = textBoxIdsub.Text == "" ? null : textBoxIdsub.Text;
            checkBox_textBoxIdsub.Checked = Model.idsub != null;
            SetValidationResult(Model.ValidateIdsub, labelIdsubError);
        }
        public void TextBoxIdkulokChanged()
        {
            Model.idkulok = textBoxIdkulok.Text == "" ? null : textBoxIdkulok.Text;
            checkBox_textBoxIdkulok.Checked = Model.idkulok != null;
            SetValidationResult(Model.ValidateIdkulok, labelIdkulokError);
        }
        /// <summary>
        /// Combo boxes are read through Value, not Text; an empty Value clears urgentni and
        /// unchecks its checkbox.
        /// </summary>
        public void ComboBoxTypedUrgentniChanged()
        {
            Model.urgentni = comboBoxTypedUrgentni.Value == "" ? null : comboBoxTypedUrgentni.Value;
            checkBox_comboBoxTypedUrgentni.Checked = Model.urgentni != null;
            SetValidationResult(Model.ValidateUrgentni, labelUrgentniError);
        }
        public void ComboBoxTypedUrg_infoChanged()
        {
            Model.urg_info = comboBoxTypedUrg_info.Value == "" ? null : comboBoxTypedUrg_info.Value;
            checkBox_comboBoxTypedUrg_info.Checked = Model.urg_info != null;
            SetValidationResult(Model.ValidateUrg_info, labelUrg_infoError);
        }
        public void ComboBoxTypedDuvernostChanged()
        {
            Model.duvernost = comboBoxTypedDuvernost.Value == "" ? null : comboBoxTypedDuvernost.Value;
            checkBox_comboBoxTypedDuvernost.Checked = Model.duvernost != null;
            SetValidationResult(Model.ValidateDuvernost, labelDuvernostError);
        }
        /// <summary>
        /// ValidateDuverne is handed over only after duverne is assigned, so it checks the value
        /// just stored.
        /// </summary>
        public void ComboBoxTypedDuverneChanged()
        {
            Model.duverne = comboBoxTypedDuverne.Value == "" ? null : comboBoxTypedDuverne.Value;
            checkBox_comboBoxTypedDuverne.Checked = Model.duverne != null;
            SetValidationResult(Model.ValidateDuverne, labelDuverneError);
        }
	}
}
