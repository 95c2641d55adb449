#pragma warning disable 1591 

namespace Dasta4
{
    using System.Windows.Forms;
    using obvaRel.Xsd;
    using obvaRel.Controls;

    /// <summary>
    /// Controls class for ku_oType.
    /// This class implements all the event handlers and
    /// utility methods needed to connect controls to properties of @ku_oType.
    /// </summary>
    public partial class UserControlKu_oType : UserControlBaseWithCtx<Ctx> {
        #region event handlers
        /// <summary>
        /// Handles changes in @ComboBoxTypedTypku and assigns it to @ku_oType
        /// </summary>
        public void ComboBoxTypedTypkuChanged() {
            // An empty selection is stored as null rather than "", so an unset field stays absent
            // from the record; validation runs after the assignment so the label reflects the new
            // value.
            Model.typku = comboBoxTypedTypku.Value == "" ? null : comboBoxTypedTypku.Value;
            SetValidationResult(Model.ValidateTypku, labelTypkuError);
        }


        /// <summary>
        /// Handles changes in textBoxTypkuspeclok and assigns it to @ku_oType
        /// </summary>
        public void TextBoxTypkuspeclokChanged() {
            Model.typkuspeclok = textBoxTypkuspeclok.Text == "" ? null : textBoxTypkuspeclok.Text;
            // The "present" box mirrors the model: set when text is non-empty, cleared when the
            // box is emptied, so a field is only marked present while it holds a value.
            checkBox_textBoxTypkuspeclok.Checked = Model.typkuspeclok != null;
            SetValidationResult(Model.ValidateTypkuspeclok, labelTypkuspeclokError);
        }


        /// <summary>
        /// Handles changes in @ComboBoxTypedFazespec and assigns it to @ku_oType
        /// </summary>
        public void ComboBoxTypedFazespecChanged() {
            // Like typku, this field has no "present" box; only the value is written and
            // validated.
            Model.fazespec = comboBoxTypedFazespec.Value == "" ? null : comboBoxTypedFazespec.Value;
            SetValidationResult(Model.ValidateFazespec, labelFazespecError);
        }


        /// <summary>
        /// Handles changes in textBoxIdku and assigns it to @ku_oType
        /// </summary>
        public void TextBoxIdkuChanged() {
            Model.idku = textBoxIdku.Text == "" ? null : textBoxIdku.Text;
            // Box state is derived after the null mapping, so clearing the text to "" both nulls
            // idku and unticks its box.
            checkBox_textBoxIdku.Checked = Model.idku != null;
            SetValidationResult(Model.ValidateIdku, labelIdkuError);
        }


        /// <summary>
        /// Handles changes in textBoxIdsub and assigns it to @ku_oType
        /// </summary>
        public void TextBoxIdsubChanged() {
            Model.idsub = textBoxIdsub.Text == "" ? null : textBoxIdsub.Text;
            checkBox_textBoxIdsub.Checked = Model.idsub != null;
            SetValidationResult(Model.ValidateIdsub, labelIdsubError);
        }


        /// <summary>
        /// Handles changes in textBoxIdkulok and assigns it to @ku_oType
        /// </summary>
        public void TextBoxIdkulokChanged() {
            Model.idkulok = textBoxIdkulok.Text == "" ? null : textBoxIdkulok.Text;
            checkBox_textBoxIdkulok.Checked = Model.idkulok != null;
            SetValidationResult(Model.ValidateIdkulok, labelIdkulokError);
        }


        /// <summary>
        /// Handles changes in @ComboBoxTypedUrgentni and assigns it to @ku_oType
        /// </summary>
        public void ComboBoxTypedUrgentniChanged() {
            Model.urgentni = comboBoxTypedUrgentni.Value == "" ? null : comboBoxTypedUrgentni.Value;
            // For combo boxes the same rule applies: choosing the empty entry unticks the box.
            checkBox_comboBoxTypedUrgentni.Checked = Model.urgentni != null;
            SetValidationResult(Model.ValidateUrgentni, labelUrgentniError);
        }


        /// <summary>
        /// Handles changes in @ComboBoxTypedDuvernost and assigns it to @ku_oType
        /// </summary>
        public void ComboBoxTypedDuvernostChanged() {
            Model.duvernost = comboBoxTypedDuvernost.Value == "" ? null : comboBoxTypedDuvernost.Value;
            checkBox_comboBoxTypedDuvernost.Checked = Model.duvernost != null;
            SetValidationResult(Model.ValidateDuvernost, labelDuvernostError);
        }


        /// <summary>
        /// Handles changes in textBoxHandicap and assigns it to @ku_oType
        /// </summary>
        public void TextBoxHandicapChanged() {
            // Whitespace-only text is kept as entered, not treated as empty, so it still ticks the
            // box and goes to validation.
            Model.handicap = textBoxHandicap.Text == "" ? null : textBoxHandicap.Text;
            checkBox_textBoxHandicap.Checked = Model.handicap != null;
            SetValidationResult(Model.ValidateHandicap, labelHandicapError);
        }

        #endregion event handlers
    }
} 
