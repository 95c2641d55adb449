/*
 * Pushes edits from the form's text boxes and typed combo boxes into the bound Model, one handler
 * per field. Each handler stores the control's value, turning an empty string into null so an
 * empty field reads as absent. It then passes the matching Model validator and that field's error
 * label to SetValidationResult. Most text-box handlers also tick or clear a companion checkbox to
 * show whether the field now holds a value; the combo-box handlers and the agens_text handler do
 * not. The field is always assigned before validation is requested.
 */
using obvaRel.Controls;
using obvaRel.Xsd;
using System.Windows.Forms;

namespace Dasta4
{
    public partial class UserControlVrkpaType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// For example, clearing the box stores null in dourceni and unchecks its checkbox, while
        /// typing "12" stores "12" and checks it; only an exact empty string maps to null, so a
        /// single space is kept as text and counts as present.
        /// </summary>
        public void TextBoxDourceniChanged()
        {
            Model.dourceni = this.textBoxDourceni.Text == "" ? null : this.textBoxDourceni.Text;
            // Assigning Checked raises the checkbox's CheckedChanged event when the state actually
            // changes, so any handler attached to it runs during this text-change handling.
            checkBox_textBoxDourceni.Checked = (Model.dourceni != null);
            SetValidationResult(Model.ValidateDourceni, labelDourceniError);
        }

        public void TextBoxVrmahnChanged()
        {
            Model.vrmahn = this.textBoxVrmahn.Text == "" ? null : this.textBoxVrmahn.Text;
            checkBox_textBoxVrmahn.Checked = (Model.vrmahn != null);
            SetValidationResult(Model.ValidateVrmahn, labelVrmahnError);
        }

        public void TextBoxVrmlpnChanged()
        {
            Model.vrmlpn = this.textBoxVrmlpn.Text == "" ? null : this.textBoxVrmlpn.Text;
            checkBox_textBoxVrmlpn.Checked = (Model.vrmlpn != null);
            SetValidationResult(Model.ValidateVrmlpn, labelVrmlpnError);
        }

        public void TextBoxVrmzhlChanged()
        {
            Model.vrmzhl = this.textBoxVrmzhl.Text == "" ? null : this.textBoxVrmzhl.Text;
            checkBox_textBoxVrmzhl.Checked = (Model.vrmzhl != null);
            SetValidationResult(Model.ValidateVrmzhl, labelVrmzhlError);
        }

        public void ComboBoxTypedAgens_kodChanged()
        {
            // The typed combo box is read through Value rather than Text; an empty Value becomes
            // null just like an empty text box, but no checkbox is updated here.
            Model.agens_kod = this.comboBoxTypedAgens_kod.Value == "" ? null : this.comboBoxTypedAgens_kod.Value;
            SetValidationResult(Model.ValidateAgens_kod, labelAgens_kodError);
        }

        public void TextBoxAgens_textChanged()
        {
            // Unlike the surrounding text-box handlers, this one keeps no companion checkbox in
            // step, so only the model field and its error label change.
            Model.agens_text = this.textBoxAgens_text.Text == "" ? null : this.textBoxAgens_text.Text;
            SetValidationResult(Model.ValidateAgens_text, labelAgens_textError);
        }

        public void TextBoxAgens_snmd_kChanged()
        {
            Model.agens_snmd_k = this.textBoxAgens_snmd_k.Text == "" ? null : this.textBoxAgens_snmd_k.Text;
            checkBox_textBoxAgens_snmd_k.Checked = (Model.agens_snmd_k != null);
            SetValidationResult(Model.ValidateAgens_snmd_k, labelAgens_snmd_kError);
        }

        public void ComboBoxTypedDalsi_vysChanged()
        {
            Model.dalsi_vys = this.comboBoxTypedDalsi_vys.Value == "" ? null : this.comboBoxTypedDalsi_vys.Value;
            SetValidationResult(Model.ValidateDalsi_vys, labelDalsi_vysError);
        }

        public void ComboBoxTypedPritomnostChanged()
        {
            Model.pritomnost = this.comboBoxTypedPritomnost.Value == "" ? null : this.comboBoxTypedPritomnost.Value;
            SetValidationResult(Model.ValidatePritomnost, labelPritomnostError);
        }

        public void TextBoxV_mikroChanged()
        {
            Model.v_mikro = this.textBoxV_mikro.Text == "" ? null : this.textBoxV_mikro.Text;
            checkBox_textBoxV_mikro.Checked = (Model.v_mikro != null);
            SetValidationResult(Model.ValidateV_mikro, labelV_mikroError);
        }

        public void TextBoxV_kultivChanged()
        {
            Model.v_kultiv = this.textBoxV_kultiv.Text == "" ? null : this.textBoxV_kultiv.Text;
            checkBox_textBoxV_kultiv.Checked = (Model.v_kultiv != null);
            SetValidationResult(Model.ValidateV_kultiv, labelV_kultivError);
        }

        public void TextBoxV_pcrChanged()
        {
            Model.v_pcr = this.textBoxV_pcr.Text == "" ? null : this.textBoxV_pcr.Text;
            // The checkbox is derived from the model value after the null mapping, so it goes
            // unchecked as soon as the box is emptied, even if it was checked before.
            checkBox_textBoxV_pcr.Checked = (Model.v_pcr != null);
            SetValidationResult(Model.ValidateV_pcr, labelV_pcrError);
        }

        public void TextBoxV_seqChanged()
        {
            Model.v_seq = this.textBoxV_seq.Text == "" ? null : this.textBoxV_seq.Text;
            checkBox_textBoxV_seq.Checked = (Model.v_seq != null);
            SetValidationResult(Model.ValidateV_seq, labelV_seqError);
        }

        public void TextBoxV_antigChanged()
        {
            Model.v_antig = this.textBoxV_antig.Text == "" ? null : this.textBoxV_antig.Text;
            checkBox_textBoxV_antig.Checked = (Model.v_antig != null);
            SetValidationResult(Model.ValidateV_antig, labelV_antigError);
        }

        public void TextBoxDruh_velicinyChanged()
        {
            Model.druh_veliciny = this.textBoxDruh_veliciny.Text == "" ? null : this.textBoxDruh_veliciny.Text;
            checkBox_textBoxDruh_veliciny.Checked = (Model.druh_veliciny != null);
            SetValidationResult(Model.ValidateDruh_veliciny, labelDruh_velicinyError);
        }

        public void TextBoxJednotkaChanged()
        {
            Model.jednotka = this.textBoxJednotka.Text == "" ? null : this.textBoxJednotka.Text;
            checkBox_textBoxJednotka.Checked = (Model.jednotka != null);
            SetValidationResult(Model.ValidateJednotka, labelJednotkaError);
        }

        public void TextBoxSezChanged()
        {
            // Same pattern as the others: sez is null when the box is empty, its checkbox follows
            // that, and labelSezError shows the ValidateSez outcome.
            Model.sez = this.textBoxSez.Text == "" ? null : this.textBoxSez.Text;
            checkBox_textBoxSez.Checked = (Model.sez != null);
            SetValidationResult(Model.ValidateSez, labelSezError);
        }
    }
}
