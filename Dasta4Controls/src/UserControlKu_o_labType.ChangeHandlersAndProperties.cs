/*
 * Keeps this user control's editors and its Model in step in both directions. Checkbox handlers
 * switch optional fields on and off. Ticking one shows the editor and puts an object or value into
 * the model, while unticking nulls the model field and hides or disables the editor. Text and
 * combo events are forwarded to change methods defined elsewhere in the class. PropertyChanged
 * carries model changes back into the controls and refreshes validation labels, and the
 * ListChanged handlers relabel link labels with item counts.
 */
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Linq;
using System.Windows.Forms;
namespace Dasta4
{
    public partial class UserControlKu_o_labType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// The date picker is created lazily, so it does not exist until this box is first ticked.
        /// </summary>
        private void checkBox_dateTimePickerWithPrecisionDat_poc_hosp_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_dateTimePickerWithPrecisionDat_poc_hosp.Checked)
            {
                if (dateTimePickerWithPrecisionDat_poc_hosp == null) Init_dateTimePickerWithPrecisionDat_poc_hosp();
                dateTimePickerWithPrecisionDat_poc_hosp.Visible = true;
                // An existing model value wins. Otherwise the picker's own Model is reused if it
                // has one, and only then is an empty dat_xxType created.
                if (Model.dat_poc_hosp == null) Model.dat_poc_hosp = dateTimePickerWithPrecisionDat_poc_hosp.Model ?? new dat_xxType();
                // Binding comes after the assignment so the picker edits the same instance the
                // model now holds.
                dateTimePickerWithPrecisionDat_poc_hosp.BindExact(Model.dat_poc_hosp);
            }
            else
            {
                Model.dat_poc_hosp = null;
                dateTimePickerWithPrecisionDat_poc_hosp.Visible = false;
            }
        }
        private void checkBox_linkLabelExLos_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_linkLabelExLos.Checked)
            {
                linkLabelExLos.Visible = true;
                // The link label's Model is cast to losType before the ?? fallback, so the field
                // receives either that object or a fresh losType.
                if (Model.los == null) Model.los = (losType)linkLabelExLos.Model ?? new losType();
                // Bound to the model's instance, whether it already existed or was just created.
                linkLabelExLos.BindExact(Model.los);
            }
            else
            {
                Model.los = null;
                linkLabelExLos.Visible = false;
            }
        }
        private void checkBox_linkLabelExKuolabAny_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_linkLabelExKuolabAny.Checked)
            {
                linkLabelExKuolabAny.Visible = true;
                // Same pattern as los, with AnyType as both the cast and the fallback type.
                if (Model.kuolabAny == null) Model.kuolabAny = (AnyType)linkLabelExKuolabAny.Model ?? new AnyType();
                linkLabelExKuolabAny.BindExact(Model.kuolabAny);
            }
            else
            {
                Model.kuolabAny = null;
                linkLabelExKuolabAny.Visible = false;
            }
        }
        /// <summary>
        /// Both TextChanged and KeyUp route to the same method, so every edit path goes through one
        /// place.
        /// </summary>
        private void textBoxId_lo_is_TextChanged(object sender, EventArgs e) { TextBoxId_lo_isChanged(); }
        private void textBoxId_lo_is_KeyUp(object sender, KeyEventArgs e) { TextBoxId_lo_isChanged(); }
        private void checkBox_textBoxId_lo_is_CheckedChanged(object o, EventArgs e)
        {
            // The chained assignment makes the error label's visibility and the text box's enabled
            // state both follow the checkbox.
            labelId_lo_isError.Visible = textBoxId_lo_is.Enabled = checkBox_textBoxId_lo_is.Checked;
            if (checkBox_textBoxId_lo_is.Checked)
            {
                // Ticking copies the text still in the box into the model rather than starting
                // empty, so text left in the disabled box comes back.
                Model.id_lo_is = textBoxId_lo_is.Text;
                textBoxId_lo_is.Select();
            }
            else
                Model.id_lo_is = null;
        }
        /// <summary>
        /// Overloads of lotd_vAsTA differ only by row type, and the compiler picks one from the
        /// argument. Each maps klic to Value and n55 to Text.
        /// </summary>
        private static TextValue lotd_vAsTA(loupVetaType o) => new TextValue { Value = o.klic, Text = o.n55 };
        private void comboBoxTypedUrg_ValueMemberChanged(object sender, EventArgs e) { ComboBoxTypedUrgChanged(); }
        private void comboBoxTypedUrg_SelectedValueChanged(object sender, EventArgs e) { ComboBoxTypedUrgChanged(); }
        private void checkBox_comboBoxTypedUrg_CheckedChanged(object o, EventArgs e)
        {
            // Unlike the text box, which is only disabled, the combo is hidden together with its
            // error label when unticked.
            labelUrgError.Visible = comboBoxTypedUrg.Visible = checkBox_comboBoxTypedUrg.Checked;
            if (checkBox_comboBoxTypedUrg.Checked)
            {
                // The model takes the combo's current Value, which may be whatever was selected
                // before the box was unticked.
                Model.urg = comboBoxTypedUrg.Value;
                comboBoxTypedUrg.Select();
            }
            else
                Model.urg = null;
        }
        private static TextValue lotd_vAsTA(lotdvVetaType o) => new TextValue { Value = o.klic, Text = o.n55 };
        private void comboBoxTypedDodani_ValueMemberChanged(object sender, EventArgs e) { ComboBoxTypedDodaniChanged(); }
        private void comboBoxTypedDodani_SelectedValueChanged(object sender, EventArgs e) { ComboBoxTypedDodaniChanged(); }
        private void checkBox_comboBoxTypedDodani_CheckedChanged(object o, EventArgs e)
        {
            labelDodaniError.Visible = comboBoxTypedDodani.Visible = checkBox_comboBoxTypedDodani.Checked;
            if (checkBox_comboBoxTypedDodani.Checked)
            {
                Model.dodani = comboBoxTypedDodani.Value;
                comboBoxTypedDodani.Select();
            }
            else
                Model.dodani = null;
        }
        private static TextValue lotd_vAsTA(lodoVetaType o) => new TextValue { Value = o.klic, Text = o.n55 };
        private void comboBoxTypedDuv_objed_ValueMemberChanged(object sender, EventArgs e) { ComboBoxTypedDuv_objedChanged(); }
        private void comboBoxTypedDuv_objed_SelectedValueChanged(object sender, EventArgs e) { ComboBoxTypedDuv_objedChanged(); }
        private void checkBox_comboBoxTypedDuv_objed_CheckedChanged(object o, EventArgs e)
        {
            labelDuv_objedError.Visible = comboBoxTypedDuv_objed.Visible = checkBox_comboBoxTypedDuv_objed.Checked;
            if (checkBox_comboBoxTypedDuv_objed.Checked)
            {
                Model.duv_objed = comboBoxTypedDuv_objed.Value;
                comboBoxTypedDuv_objed.Select();
            }
            else
                Model.duv_objed = null;
        }
        /// <summary>
        /// The count appears only when the list is non-empty. For example, three items give "lip
        /// (3)" and none give "lip", with no "(0)".
        /// </summary>
        private void lip_ListChanged(object o, System.ComponentModel.ListChangedEventArgs e) { linkLabelEx.Text = "lip" + (Model.lip.Any() ? " (" + Model.lip.Count() + ")" : ""); }
        private void loi_ListChanged(object o, System.ComponentModel.ListChangedEventArgs e) { linkLabelEx2.Text = "loi" + (Model.loi.Any() ? " (" + Model.loi.Count() + ")" : ""); }
        private void lop_ListChanged(object o, System.ComponentModel.ListChangedEventArgs e) { linkLabelEx3.Text = "lop" + (Model.lop.Any() ? " (" + Model.lop.Count() + ")" : ""); }
        private void lopk_ListChanged(object o, System.ComponentModel.ListChangedEventArgs e) { linkLabelEx4.Text = "lopk" + (Model.lopk.Any() ? " (" + Model.lopk.Count() + ")" : ""); }
        private void lopz_ListChanged(object o, System.ComponentModel.ListChangedEventArgs e) { linkLabelEx5.Text = "lopz" + (Model.lopz.Any() ? " (" + Model.lopz.Count() + ")" : ""); }
        private void lopr_ListChanged(object o, System.ComponentModel.ListChangedEventArgs e) { linkLabelEx6.Text = "lopr" + (Model.lopr.Any() ? " (" + Model.lopr.Count() + ")" : ""); }
        /// <summary>
        /// Dispatches on the property name string, which must match the model's property names
        /// exactly. Names not listed here are ignored.
        /// </summary>
        private void PropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "dat_poc_hosp")
            {
                // Setting Checked to a new value runs the CheckedChanged handler, but setting it
                // to its current value does not. The explicit BindExact below therefore covers a
                // replaced object while the box is already ticked.
                checkBox_dateTimePickerWithPrecisionDat_poc_hosp.Checked = Model.dat_poc_hosp != null;
                if (Model.dat_poc_hosp != null) dateTimePickerWithPrecisionDat_poc_hosp.BindExact(Model.dat_poc_hosp);
            }
            else if (e.PropertyName == "los")
            {
                checkBox_linkLabelExLos.Checked = Model.los != null;
                if (Model.los != null) linkLabelExLos.BindExact(Model.los);
            }
            else if (e.PropertyName == "kuolabAny")
            {
                checkBox_linkLabelExKuolabAny.Checked = Model.kuolabAny != null;
                if (Model.kuolabAny != null) linkLabelExKuolabAny.BindExact(Model.kuolabAny);
            }
            else if (e.PropertyName == "id_lo_is")
            {
                // After the text is pushed into the box, the validation result for this field is
                // shown in its error label.
                textBoxId_lo_is.Text = Model.id_lo_is;
                SetValidationResult(Model.ValidateId_lo_is, labelId_lo_isError);
            }
            else if (e.PropertyName == "urg")
            {
                // The combo shows the model's value, and validation then updates the label. The
                // dodani and duv_objed branches below follow the same pattern.
                comboBoxTypedUrg.Value = Model.urg;
                SetValidationResult(Model.ValidateUrg, labelUrgError);
            }
            else if (e.PropertyName == "dodani")
            {
                comboBoxTypedDodani.Value = Model.dodani;
                SetValidationResult(Model.ValidateDodani, labelDodaniError);
            }
            else if (e.PropertyName == "duv_objed")
            {
                comboBoxTypedDuv_objed.Value = Model.duv_objed;
                SetValidationResult(Model.ValidateDuv_objed, labelDuv_objedError);
            }
        }
    }
}
