/*
 * Each public handler copies one input control's current value into the matching property of the
 * shared Model, sets that field's paired checkbox to whether the property is now non-null, and
 * then passes the property's Validate method and its error label to SetValidationResult. Text-box
 * handlers store empty text as null. Nullable big-integer boxes, the nullable date picker and the
 * typed combo boxes pass their Value straight into the model. Within each handler the order is
 * model, then checkbox, then validation, and the handlers in this part do not call one another.
 */
using obvaRel.Xsd;
using System.Windows.Forms;
using obvaRel.Controls;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv;

namespace Dasta4
{
    /// <summary>
    /// Оболочка для элемента nrvsType.
    /// </summary>

    public partial class UserControlNrvsType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// The checkbox is derived from the model after the assignment rather than from the
        /// control, so it is ticked exactly when the control's Value produced a non-null number.
        /// </summary>
        public void NullableBigIntegerTextBoxVasreprChanged() {
            Model.vasrepr = nullableBigIntegerTextBoxVasrepr.Value;
            checkBox_nullableBigIntegerTextBoxVasrepr.Checked = (Model.vasrepr != null);
            // Validation runs last so that ValidateVasrepr sees the value just assigned. Running
            // it before the assignment would report on the previous value.
            SetValidationResult(Model.ValidateVasrepr, labelVasreprError);
        }
        
        /// <summary>
        /// This is the text pattern used throughout the file. An empty box clears the property to
        /// null, while any other text, including whitespace only, is stored unchanged. For example,
        /// "" gives null and an unticked checkbox, while " " is stored as a one-space string and
        /// ticks the checkbox.
        /// </summary>
        public void TextBoxVprendiagChanged() {
            if (textBoxVprendiag.Text == "")
                Model.vprendiag = null;
            else
                Model.vprendiag = textBoxVprendiag.Text;
            // Because empty text was turned into null just above, this test ticks the checkbox
            // only for non-empty text.
            checkBox_textBoxVprendiag.Checked = (Model.vprendiag != null);
            SetValidationResult(Model.ValidateVprendiag, labelVprendiagError);
        }
        
        public void NullableBigIntegerTextBoxVprendiaginChanged() {
            Model.vprendiagin = nullableBigIntegerTextBoxVprendiagin.Value;
            checkBox_nullableBigIntegerTextBoxVprendiagin.Checked = (Model.vprendiagin != null);
            SetValidationResult(Model.ValidateVprendiagin, labelVprendiaginError);
        }
        
        public void NullableBigIntegerTextBoxVscreenChanged() {
            Model.vscreen = nullableBigIntegerTextBoxVscreen.Value;
            checkBox_nullableBigIntegerTextBoxVscreen.Checked = (Model.vscreen != null);
            SetValidationResult(Model.ValidateVscreen, labelVscreenError);
        }
        
        public void TextBoxVuidmChanged() {
            if (textBoxVuidm.Text == "")
                Model.vuidm = null;
            else
                Model.vuidm = textBoxVuidm.Text;
            checkBox_textBoxVuidm.Checked = (Model.vuidm != null);
            SetValidationResult(Model.ValidateVuidm, labelVuidmError);
        }
        
        /// <summary>
        /// Like the other text handlers, this maps empty text to null, but it has no paired
        /// checkbox step. The only side effects are the model update and the validation call.
        /// </summary>
        public void TextBoxVobecChanged() {
            if (textBoxVobec.Text == "")
                Model.vobec = null;
            else
                Model.vobec = textBoxVobec.Text;
            SetValidationResult(Model.ValidateVobec, labelVobecError);
        }
        
        public void TextBoxVbydlChanged() {
            if (textBoxVbydl.Text == "")
                Model.vbydl = null;
            else
                Model.vbydl = textBoxVbydl.Text;
            checkBox_textBoxVbydl.Checked = (Model.vbydl != null);
            SetValidationResult(Model.ValidateVbydl, labelVbydlError);
        }
        
        /// <summary>
        /// The same empty-to-null rule applies. Clearing the box both nulls vorp and unticks its
        /// checkbox before ValidateVorp runs.
        /// </summary>
        public void TextBoxVorpChanged() {
            if (textBoxVorp.Text == "")
                Model.vorp = null;
            else
                Model.vorp = textBoxVorp.Text;
            checkBox_textBoxVorp.Checked = (Model.vorp != null);
            SetValidationResult(Model.ValidateVorp, labelVorpError);
        }
        
        public void TextBoxVstaobcmChanged() {
            if (textBoxVstaobcm.Text == "")
                Model.vstaobcm = null;
            else
                Model.vstaobcm = textBoxVstaobcm.Text;
            checkBox_textBoxVstaobcm.Checked = (Model.vstaobcm != null);
            SetValidationResult(Model.ValidateVstaobcm, labelVstaobcmError);
        }
        
        public void TextBoxVvzdelmChanged() {
            if (textBoxVvzdelm.Text == "")
                Model.vvzdelm = null;
            else
                Model.vvzdelm = textBoxVvzdelm.Text;
            checkBox_textBoxVvzdelm.Checked = (Model.vvzdelm != null);
            SetValidationResult(Model.ValidateVvzdelm, labelVvzdelmError);
        }
        
        /// <summary>
        /// The nullable big-integer pattern is used here. The model simply takes the control's
        /// Value, so whatever empty-input handling exists lives in that control, not here.
        /// </summary>
        public void NullableBigIntegerTextBoxVkzammChanged() {
            Model.vkzamm = nullableBigIntegerTextBoxVkzamm.Value;
            checkBox_nullableBigIntegerTextBoxVkzamm.Checked = (Model.vkzamm != null);
            SetValidationResult(Model.ValidateVkzamm, labelVkzammError);
        }
        
        public void TextBoxVrostavChanged() {
            if (textBoxVrostav.Text == "")
                Model.vrostav = null;
            else
                Model.vrostav = textBoxVrostav.Text;
            checkBox_textBoxVrostav.Checked = (Model.vrostav != null);
            SetValidationResult(Model.ValidateVrostav, labelVrostavError);
        }
        
        public void NullableBigIntegerTextBoxVtytehdChanged() {
            Model.vtytehd = nullableBigIntegerTextBoxVtytehd.Value;
            checkBox_nullableBigIntegerTextBoxVtytehd.Checked = (Model.vtytehd != null);
            SetValidationResult(Model.ValidateVtytehd, labelVtytehdError);
        }
        
        /// <summary>
        /// This is the only date field in this part. The picker's nullable Value is assigned as is,
        /// and the checkbox follows whether it is null.
        /// </summary>
        public void NullableDatePickerVdatnarmChanged() {
            Model.vdatnarm = nullableDatePickerVdatnarm.Value;
            checkBox_nullableDatePickerVdatnarm.Checked = (Model.vdatnarm != null);
            // The checkbox is updated before validation, so it already reflects the new date when
            // ValidateVdatnarm's result is shown in labelVdatnarmError.
            SetValidationResult(Model.ValidateVdatnarm, labelVdatnarmError);
        }
        
        public void NullableBigIntegerTextBoxVdatnarmrChanged() {
            Model.vdatnarmr = nullableBigIntegerTextBoxVdatnarmr.Value;
            checkBox_nullableBigIntegerTextBoxVdatnarmr.Checked = (Model.vdatnarmr != null);
            SetValidationResult(Model.ValidateVdatnarmr, labelVdatnarmrError);
        }
        
        /// <summary>
        /// This is the second text handler with no checkbox step. Empty text still becomes null
        /// before ValidateVcetteh runs.
        /// </summary>
        public void TextBoxVcettehChanged() {
            if (textBoxVcetteh.Text == "")
                Model.vcetteh = null;
            else
                Model.vcetteh = textBoxVcetteh.Text;
            SetValidationResult(Model.ValidateVcetteh, labelVcettehError);
        }
        
        public void NullableBigIntegerTextBoxVcettehdvChanged() {
            Model.vcettehdv = nullableBigIntegerTextBoxVcettehdv.Value;
            checkBox_nullableBigIntegerTextBoxVcettehdv.Checked = (Model.vcettehdv != null);
            SetValidationResult(Model.ValidateVcettehdv, labelVcettehdvError);
        }
        
        /// <summary>
        /// Typed combo boxes follow the same flow. The selected Value goes into vonem1, and a null
        /// selection unticks the checkbox.
        /// </summary>
        public void ComboBoxTypedVonem1Changed() {
            Model.vonem1 = comboBoxTypedVonem1.Value;
            checkBox_comboBoxTypedVonem1.Checked = (Model.vonem1 != null);
            SetValidationResult(Model.ValidateVonem1, labelVonem1Error);
        }
        
        /// <summary>
        /// This is the companion text field to vonem1. It is kept in a separate property with its
        /// own checkbox and validator, and this handler does not touch vonem1.
        /// </summary>
        public void TextBoxVonem1dgChanged() {
            if (textBoxVonem1dg.Text == "")
                Model.vonem1dg = null;
            else
                Model.vonem1dg = textBoxVonem1dg.Text;
            checkBox_textBoxVonem1dg.Checked = (Model.vonem1dg != null);
            SetValidationResult(Model.ValidateVonem1dg, labelVonem1dgError);
        }
        
        /// <summary>
        /// This mirrors the vonem1 handler for the second combo box. Each combo and text pair
        /// updates only its own property.
        /// </summary>
        public void ComboBoxTypedVonem2Changed() {
            Model.vonem2 = comboBoxTypedVonem2.Value;
            checkBox_comboBoxTypedVonem2.Checked = (Model.vonem2 != null);
            SetValidationResult(Model.ValidateVonem2, labelVonem2Error);
        }
        
        public void TextBoxVonem2dgChanged() {
            if (textBoxVonem2dg.Text == "")
                Model.vonem2dg = null;
            else
                Model.vonem2dg = textBoxVonem2dg.Text;
            checkBox_textBoxVonem2dg.Checked = (Model.vonem2dg != null);
            SetValidationResult(Model.ValidateVonem2dg, labelVonem2dgError);
        }
        
        /// <summary>
        /// From here to the end, each handler uses the big-integer pattern. Only the property,
        /// checkbox and error label differ.
        /// </summary>
        public void NullableBigIntegerTextBoxVuzkysChanged() {
            Model.vuzkys = nullableBigIntegerTextBoxVuzkys.Value;
            checkBox_nullableBigIntegerTextBoxVuzkys.Checked = (Model.vuzkys != null);
            SetValidationResult(Model.ValidateVuzkys, labelVuzkysError);
        }
        
        public void NullableBigIntegerTextBoxVporgraChanged() {
            Model.vporgra = nullableBigIntegerTextBoxVporgra.Value;
            checkBox_nullableBigIntegerTextBoxVporgra.Checked = (Model.vporgra != null);
            SetValidationResult(Model.ValidateVporgra, labelVporgraError);
        }
        
        public void NullableBigIntegerTextBoxVporparChanged() {
            Model.vporpar = nullableBigIntegerTextBoxVporpar.Value;
            checkBox_nullableBigIntegerTextBoxVporpar.Checked = (Model.vporpar != null);
            SetValidationResult(Model.ValidateVporpar, labelVporparError);
        }
        
        public void NullableBigIntegerTextBoxVposapChanged() {
            Model.vposap = nullableBigIntegerTextBoxVposap.Value;
            checkBox_nullableBigIntegerTextBoxVposap.Checked = (Model.vposap != null);
            SetValidationResult(Model.ValidateVposap, labelVposapError);
        }
        
        public void NullableBigIntegerTextBoxVpointChanged() {
            Model.vpoint = nullableBigIntegerTextBoxVpoint.Value;
            checkBox_nullableBigIntegerTextBoxVpoint.Checked = (Model.vpoint != null);
            SetValidationResult(Model.ValidateVpoint, labelVpointError);
        }
        
        public void NullableBigIntegerTextBoxVvekoChanged() {
            Model.vveko = nullableBigIntegerTextBoxVveko.Value;
            checkBox_nullableBigIntegerTextBoxVveko.Checked = (Model.vveko != null);
            SetValidationResult(Model.ValidateVveko, labelVvekoError);
        }
        
        /// <summary>
        /// This is the last handler in this part, following the same order: model assignment, then
        /// checkbox from the model, then SetValidationResult with ValidateVkzamo and
        /// labelVkzamoError.
        /// </summary>
        public void NullableBigIntegerTextBoxVkzamoChanged() {
            Model.vkzamo = nullableBigIntegerTextBoxVkzamo.Value;
            checkBox_nullableBigIntegerTextBoxVkzamo.Checked = (Model.vkzamo != null);
            SetValidationResult(Model.ValidateVkzamo, labelVkzamoError);
        }
        
    }
}
