/*
 * Each handler copies one control's value into the matching Model field, turning empty text into
 * null. It then ticks the paired checkbox only when that field is non-null, and validates the
 * field, showing the result in its error label. The assignment comes first so the checkbox and the
 * validator both see the new value.
 */
using System;
using System.Windows.Forms;
using obvaRel.Xsd;

namespace Dasta4
{
    /// <summary>
    /// Control for editing instances of Ku_o_labType.
    /// </summary>
    public partial class UserControlKu_o_labType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        #region Automatic code - do not modify

        public void TextBoxId_lo_isChanged()
        {
            Model.id_lo_is = (textBoxId_lo_is.Text == "" ? null : textBoxId_lo_is.Text);
            checkBox_textBoxId_lo_is.Checked = Model.id_lo_is != null;
            // The validator is passed as a delegate bound to Model, and labelId_lo_isError is the
            // label that receives its result.
            this.SetValidationResult(new Action<ValidationContext, string>(Model.ValidateId_lo_is), labelId_lo_isError);
        }

        public void ComboBoxTypedUrgChanged()
        {
            // Combo boxes follow the same rule, so an empty selected value clears urg to null.
            Model.urg = (comboBoxTypedUrg.Value == "" ? null : comboBoxTypedUrg.Value);
            checkBox_comboBoxTypedUrg.Checked = Model.urg != null;
            this.SetValidationResult(new Action<ValidationContext, string>(Model.ValidateUrg), labelUrgError);
        }

        public void ComboBoxTypedDodaniChanged()
        {
            Model.dodani = (comboBoxTypedDodani.Value == "" ? null : comboBoxTypedDodani.Value);
            checkBox_comboBoxTypedDodani.Checked = Model.dodani != null;
            this.SetValidationResult(new Action<ValidationContext, string>(Model.ValidateDodani), labelDodaniError);
        }

        public void ComboBoxTypedDuv_objedChanged()
        {
            Model.duv_objed = (comboBoxTypedDuv_objed.Value == "" ? null : comboBoxTypedDuv_objed.Value);
            checkBox_comboBoxTypedDuv_objed.Checked = Model.duv_objed != null;
            this.SetValidationResult(new Action<ValidationContext, string>(Model.ValidateDuv_objed), labelDuv_objedError);
        }
        #endregion
    }
}
