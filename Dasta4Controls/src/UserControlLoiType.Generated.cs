/*
 * Keeps a form's editing controls and a bound Model in step in both directions. Checkbox handlers
 * switch an optional field on or off: when checked they copy the control's current value into the
 * Model and give the control focus, and when unchecked they set the Model field to null.
 * Selection, text and key handlers forward to the matching Changed method. ModelPropertyChanged
 * works the other way: when the Model raises PropertyChanged, it writes the new value into the
 * control and refreshes the field's error label. List-change handlers keep link label captions
 * showing how many items each list holds.
 */
namespace Dasta4 {
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
    using obvaRel.Controls;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Numerics;
    using System.Windows.Forms;
    
    /// <summary>UserControlLoiType</summary>
    public partial class UserControlLoiType : UserControlBaseWithCtx<Dasta4.Ctx> {
        
        /// <summary>
        /// Checked is read once and assigned through the chain, so the error label's visibility and
        /// the text box's Enabled state always match the checkbox. When checked, the Model takes
        /// the box's current Value, which can itself be null. When unchecked, poc_obalu is reset to
        /// a null BigInteger?, so the field counts as absent.
        /// </summary>
        private void CheckBoxPoc_obaluCheckedChanged(object e, EventArgs o) {
            labelPoc_obaluError.Visible = nullableBigIntegerTextBoxPoc_obalu.Enabled = checkBox_nullableBigIntegerTextBoxPoc_obalu.Checked;
            if (checkBox_nullableBigIntegerTextBoxPoc_obalu.Checked) {
                Model.poc_obalu = nullableBigIntegerTextBoxPoc_obalu.Value;
                // Focus moves to the re-enabled box so the user can type into it straight away.
                nullableBigIntegerTextBoxPoc_obalu.Select();
            }
            else Model.poc_obalu = default(BigInteger?);
        }

        /// <summary>
        /// Builds a TextValue from a code-list row, with klic as the stored Value and n55 as the
        /// displayed Text.
        /// </summary>
        private static obvaRel.Controls.TextValue MaterialToTextValue(Dasta4.Nclp.nclpmatVetaType o) { return new obvaRel.Controls.TextValue { Value = o.klic, Text = o.n55 }; }
        /// <summary>
        /// The selection handler and the text handler both call one method, so picking an item and
        /// typing a value lead to the same Model update.
        /// </summary>
        private void ComboBoxTypedMaterialSelectionHandler(object o, EventArgs e) { ComboBoxTypedMaterialChanged(); }
        private void ComboBoxTypedMaterialTextHandler(object o, EventArgs e) { ComboBoxTypedMaterialChanged(); }
        private static obvaRel.Controls.TextValue Anal_vzorekToTextValue(Dasta4.Nclp.nclptavVetaType o) { return new obvaRel.Controls.TextValue { Value = o.klic, Text = o.n55 }; }
        private void ComboBoxTypedAnal_vzorekSelectionHandler(object o, EventArgs e) { ComboBoxTypedAnal_vzorekChanged(); }
        private void ComboBoxTypedAnal_vzorekTextHandler(object o, EventArgs e) { ComboBoxTypedAnal_vzorekChanged(); }
        
        /// <summary>
        /// Unlike the number and text boxes, which are disabled, this combo box is hidden when
        /// unchecked, together with its error label.
        /// </summary>
        private void CheckBoxAnal_vzorekCheckedChanged(object e, EventArgs o) { labelAnal_vzorekError.Visible = comboBoxTypedAnal_vzorek.Visible = checkBox_comboBoxTypedAnal_vzorek.Checked;
            if (checkBox_comboBoxTypedAnal_vzorek.Checked) {
                Model.anal_vzorek = comboBoxTypedAnal_vzorek.Value;
                comboBoxTypedAnal_vzorek.Select();
            }
            else Model.anal_vzorek = null; }
        
        private void ComboBoxTypedIndikaceSelectionHandler(object o, EventArgs e) { ComboBoxTypedIndikaceChanged(); }
        private void ComboBoxTypedIndikaceTextHandler(object o, EventArgs e) { ComboBoxTypedIndikaceChanged(); }
        
        /// <summary>
        /// Same on/off pattern as anal_vzorek: the checkbox controls visibility, and the Model gets
        /// either the combo's Value or null.
        /// </summary>
        private void CheckBoxIndikaceCheckedChanged(object e, EventArgs o) { labelIndikaceError.Visible = comboBoxTypedIndikace.Visible = checkBox_comboBoxTypedIndikace.Checked;
            if (checkBox_comboBoxTypedIndikace.Checked) {
                Model.indikace = comboBoxTypedIndikace.Value;
                comboBoxTypedIndikace.Select();
            }
            else Model.indikace = null; }
        
        private static obvaRel.Controls.TextValue UrgToTextValue(loupVetaType o) { return new obvaRel.Controls.TextValue { Value = o.klic, Text = o.n55 }; }
        private void ComboBoxTypedUrgSelectionHandler(object o, EventArgs e) { ComboBoxTypedUrgChanged(); }
        private void ComboBoxTypedUrgTextHandler(object o, EventArgs e) { ComboBoxTypedUrgChanged(); }
        
        /// <summary>
        /// Same on/off pattern for urg. The combo's typed Value is copied as-is into the Model.
        /// </summary>
        private void CheckBoxUrgCheckedChanged(object e, EventArgs o) { labelUrgError.Visible = comboBoxTypedUrg.Visible = checkBox_comboBoxTypedUrg.Checked;
            if (checkBox_comboBoxTypedUrg.Checked) {
                Model.urg = comboBoxTypedUrg.Value;
                comboBoxTypedUrg.Select();
            }
            else Model.urg = null; }
        
        private void TextBoxPozn_loiTextHandler(object o, EventArgs e) { TextBoxPozn_loiChanged(); }
        /// <summary>
        /// Key events also call the change method, so the Model is updated on key presses as well
        /// as on text changes.
        /// </summary>
        private void TextBoxPozn_loiKeyHandler(object o, KeyEventArgs e) { TextBoxPozn_loiChanged(); }
        
        /// <summary>
        /// As with poc_obalu, the text box is enabled or disabled rather than hidden. Unchecking
        /// stores null, not an empty string, so an empty note and an absent note stay distinct.
        /// </summary>
        private void CheckBoxPozn_loiCheckedChanged(object e, EventArgs o) { labelPozn_loiError.Visible = textBoxPozn_loi.Enabled = checkBox_textBoxPozn_loi.Checked;
            if (checkBox_textBoxPozn_loi.Checked) {
                Model.pozn_loi = textBoxPozn_loi.Text;
                textBoxPozn_loi.Select();
            }
            else Model.pozn_loi = null; }
        /// <summary>
        /// The caption shows the count only when the list has items. For example, three items give
        /// "sci (3)", while an empty list gives just "sci".
        /// </summary>
        private void SciListChanged(object o, ListChangedEventArgs e) { linkLabelEx.Text = "sci" + (Model.sci.Any() ? " (" + Model.sci.Count() + ")" : ""); }
        private void LodListChanged(object o, ListChangedEventArgs e) { linkLabelEx2.Text = "lod" + (Model.lod.Any() ? " (" + Model.lod.Count() + ")" : ""); }
        private void LopListChanged(object o, ListChangedEventArgs e) { linkLabelEx3.Text = "lop" + (Model.lop.Any() ? " (" + Model.lop.Count() + ")" : ""); }
        private void LopkListChanged(object o, ListChangedEventArgs e) { linkLabelEx4.Text = "lopk" + (Model.lopk.Any() ? " (" + Model.lopk.Count() + ")" : ""); }
        
        /// <summary>
        /// Matches on exact property-name strings, so a name that differs from the Model property
        /// by a single character is silently ignored.
        /// </summary>
        private void ModelPropertyChanged(object o, PropertyChangedEventArgs e) {
            if (e.PropertyName == "o_pracovnik") {
                // The checkbox shows whether the value is present. BindExact runs only for a
                // non-null value, so a null leaves the link label with whatever it was last bound
                // to.
                checkBox_linkLabelExO_pracovnik.Checked = Model.o_pracovnik != null;
                if (Model.o_pracovnik != null) linkLabelExO_pracovnik.BindExact(Model.o_pracovnik);
            }
            else if (e.PropertyName == "text") {
                checkBox_linkLabelExText.Checked = Model.text != null;
                if (Model.text != null) linkLabelExText.BindExact(Model.text);
            }
            else if (e.PropertyName == "dat_zt") {
                checkBox_dateTimePickerWithPrecisionDat_zt.Checked = Model.dat_zt != null;
                if (Model.dat_zt != null) dateTimePickerWithPrecisionDat_zt.BindExact(Model.dat_zt);
            }
            else if (e.PropertyName == "loiAny") {
                checkBox_linkLabelExLoiAny.Checked = Model.loiAny != null;
                if (Model.loiAny != null) linkLabelExLoiAny.BindExact(Model.loiAny);
            }
            else if (e.PropertyName == "typ_znac") {
                // For these fields the control takes the Model value first, and then
                // SetValidationResult runs the Model's validator and shows the result in the
                // field's error label.
                comboBoxTypedTyp_znac.Value = Model.typ_znac;
                base.SetValidationResult(Model.ValidateTyp_znac, labelTyp_znacError);
            }
            else if (e.PropertyName == "id_loi_is") {
                textBoxId_loi_is.Text = Model.id_loi_is;
                base.SetValidationResult(Model.ValidateId_loi_is, labelId_loi_isError);
            }
            else if (e.PropertyName == "odber_mist") {
                textBoxOdber_mist.Text = Model.odber_mist;
                base.SetValidationResult(Model.ValidateOdber_mist, labelOdber_mistError);
            }
            else if (e.PropertyName == "typ_obalu") {
                comboBoxTypedTyp_obalu.Value = Model.typ_obalu;
                base.SetValidationResult(Model.ValidateTyp_obalu, labelTyp_obaluError);
            }
            else if (e.PropertyName == "poc_obalu") {
                // The nullable value is passed straight through, so a null Model value clears the
                // box.
                nullableBigIntegerTextBoxPoc_obalu.Value = Model.poc_obalu;
                base.SetValidationResult(Model.ValidatePoc_obalu, labelPoc_obaluError);
            }
            else if (e.PropertyName == "material") {
                comboBoxTypedMaterial.Value = Model.material;
                base.SetValidationResult(Model.ValidateMaterial, labelMaterialError);
            }
            else if (e.PropertyName == "anal_vzorek") {
                comboBoxTypedAnal_vzorek.Value = Model.anal_vzorek;
                base.SetValidationResult(Model.ValidateAnal_vzorek, labelAnal_vzorekError);
            }
            else if (e.PropertyName == "indikace") {
                comboBoxTypedIndikace.Value = Model.indikace;
                base.SetValidationResult(Model.ValidateIndikace, labelIndikaceError);
            }
            else if (e.PropertyName == "urg") {
                comboBoxTypedUrg.Value = Model.urg;
                base.SetValidationResult(Model.ValidateUrg, labelUrgError);
            }
            else if (e.PropertyName == "pozn_loi") {
                // A null pozn_loi assigned to Text shows as an empty box, while the Model keeps
                // null until the user edits the text.
                textBoxPozn_loi.Text = Model.pozn_loi;
                base.SetValidationResult(Model.ValidatePozn_loi, labelPozn_loiError);
            }
        }
    }
}
