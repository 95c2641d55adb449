/*
 * Binds one ku_z_propz_prubh_dType model to its edit controls and writes the user's edits back
 * into it. BindExact copies each field into its text box or date picker, shows its validation
 * result, and wires TextChanged, KeyUp and check-box handlers that push changes into the model.
 * Each optional field is paired with a check box: ticked means the field holds a value, unticked
 * means it is null. Once everything is wired, the control subscribes to the model's
 * PropertyChanged, lays itself out and calls OnBound.
 */
using System.Linq;
using obvaRel.Controls;
using obvaRel.Util;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
namespace Dasta4 {
public partial class UserControlKu_z_propz_prubh_dType: UserControlBaseWithCtx<Ctx>{
public ku_z_propz_prubh_dType Model { get; set; }
public override obvaRel.Xsd.IValidatable Validatable {
   get {
     return Model;
   }
}
public UserControlKu_z_propz_prubh_dType() {
   InitializeComponent();
}
/// <summary>
/// Casts the generic model, so a model of any other type throws InvalidCastException.
/// </summary>
public override void Bind(obvaRel.Xsd.IValidatable model) {
   BindExact((ku_z_propz_prubh_dType)model);
}
public void BindExact(ku_z_propz_prubh_dType model) {
   // Rebinding the same instance returns at once, so its handlers are not attached a second time.
   if (Model == model) return;
   Model = model;
   SetValidationResult(Model.ValidateVykd_popis, labelVykd_popisError);
   textBoxVykd_popis.Text = Model.vykd_popis;
   textBoxVykd_popis.TextChanged += (o, e) => TextBoxVykd_popisChanged();
   textBoxVykd_popis.KeyUp += (o, e) => TextBoxVykd_popisChanged();
   SetValidationResult(Model.ValidateVykd_lokal, labelVykd_lokalError);
   textBoxVykd_lokal.Text = Model.vykd_lokal;
   // This runs before the check box handler below is attached, so no CheckedChanged logic runs
   // here. A null field leaves the box unticked and the text box disabled.
   checkBox_textBoxVykd_lokal.Checked = textBoxVykd_lokal.Enabled = !(Model.vykd_lokal == null);
   textBoxVykd_lokal.TextChanged += (o, e) => TextBoxVykd_lokalChanged();
   textBoxVykd_lokal.KeyUp += (o, e) => TextBoxVykd_lokalChanged();
   // Ticking copies the current text into the model, even an empty string, and focuses the box.
   // Unticking sets the field to null. The error label is visible only while the box is ticked.
   checkBox_textBoxVykd_lokal.CheckedChanged += (e, o) => {
        labelVykd_lokalError.Visible = textBoxVykd_lokal.Enabled = checkBox_textBoxVykd_lokal.Checked;
        if (checkBox_textBoxVykd_lokal.Checked) {
               Model.vykd_lokal = textBoxVykd_lokal.Text;
               textBoxVykd_lokal.Select();
        } else        Model.vykd_lokal = null;
   };
   textBoxVykd_lokal.Enabled = checkBox_textBoxVykd_lokal.Checked = !(Model.vykd_lokal == null);
   // The picker is created only when needed, and an existing date is bound to it.
   if (Model.dat_prov_vykd != null) {
        if (dateTimePickerWithPrecisionDat_prov_vykd == null) Init_dateTimePickerWithPrecisionDat_prov_vykd();
               dateTimePickerWithPrecisionDat_prov_vykd.BindExact(Model.dat_prov_vykd);
   }
   checkBox_dateTimePickerWithPrecisionDat_prov_vykd.CheckedChanged += (o, e) => {
        if (checkBox_dateTimePickerWithPrecisionDat_prov_vykd.Checked) {
               if (dateTimePickerWithPrecisionDat_prov_vykd == null) {
                    Init_dateTimePickerWithPrecisionDat_prov_vykd();
               }
               dateTimePickerWithPrecisionDat_prov_vykd.Visible = true;
               // Reuses any value the picker still holds, and otherwise starts from a new
               // dat_xxType.
               if (Model.dat_prov_vykd == null) Model.dat_prov_vykd = dateTimePickerWithPrecisionDat_prov_vykd.Model ?? new dat_xxType();
               dateTimePickerWithPrecisionDat_prov_vykd.BindExact(Model.dat_prov_vykd);
        } else {
               Model.dat_prov_vykd = null;
               dateTimePickerWithPrecisionDat_prov_vykd.Visible = false;
        }
   };
   // This is assigned after the handler is attached, so a change of value runs the handler and
   // shows or hides the picker.
   checkBox_dateTimePickerWithPrecisionDat_prov_vykd.Checked = Model.dat_prov_vykd != null;
   SetValidationResult(Model.ValidateVykd_duv_text, labelVykd_duv_textError);
   textBoxVykd_duv_text.Text = Model.vykd_duv_text;
   checkBox_textBoxVykd_duv_text.Checked = textBoxVykd_duv_text.Enabled = !(Model.vykd_duv_text == null);
   textBoxVykd_duv_text.TextChanged += (o, e) => TextBoxVykd_duv_textChanged();
   textBoxVykd_duv_text.KeyUp += (o, e) => TextBoxVykd_duv_textChanged();
   checkBox_textBoxVykd_duv_text.CheckedChanged += (e, o) => {
        labelVykd_duv_textError.Visible = textBoxVykd_duv_text.Enabled = checkBox_textBoxVykd_duv_text.Checked;
        if (checkBox_textBoxVykd_duv_text.Checked) {
               Model.vykd_duv_text = textBoxVykd_duv_text.Text;
               textBoxVykd_duv_text.Select();
        } else        Model.vykd_duv_text = null;
   };
   textBoxVykd_duv_text.Enabled = checkBox_textBoxVykd_duv_text.Checked = !(Model.vykd_duv_text == null);
   SetValidationResult(Model.ValidateVykd_duv_kod, labelVykd_duv_kodError);
   textBoxVykd_duv_kod.Text = Model.vykd_duv_kod;
   checkBox_textBoxVykd_duv_kod.Checked = textBoxVykd_duv_kod.Enabled = !(Model.vykd_duv_kod == null);
   textBoxVykd_duv_kod.TextChanged += (o, e) => TextBoxVykd_duv_kodChanged();
   textBoxVykd_duv_kod.KeyUp += (o, e) => TextBoxVykd_duv_kodChanged();
   checkBox_textBoxVykd_duv_kod.CheckedChanged += (e, o) => {
        labelVykd_duv_kodError.Visible = textBoxVykd_duv_kod.Enabled = checkBox_textBoxVykd_duv_kod.Checked;
        if (checkBox_textBoxVykd_duv_kod.Checked) {
               Model.vykd_duv_kod = textBoxVykd_duv_kod.Text;
               textBoxVykd_duv_kod.Select();
        } else        Model.vykd_duv_kod = null;
   };
   textBoxVykd_duv_kod.Enabled = checkBox_textBoxVykd_duv_kod.Checked = !(Model.vykd_duv_kod == null);
   // Subscribed last, once every control holds the model's values, so ModelPropertyChanged handles
   // only later changes.
   model.PropertyChanged += ModelPropertyChanged;
   VerticalFlowLayout.DoLayout(this);
   OnBound();
}
public void TextBoxVykd_popisChanged() {
   // An empty box is stored as null rather than "". For example, clearing the text sets vykd_popis
   // to null.
   Model.vykd_popis = textBoxVykd_popis.Text == "" ? null : textBoxVykd_popis.Text;
   SetValidationResult(Model.ValidateVykd_popis, labelVykd_popisError);
}
public void TextBoxVykd_lokalChanged() {
   Model.vykd_lokal = textBoxVykd_lokal.Text == "" ? null : textBoxVykd_lokal.Text;
   // Keeps the check box in step with the text. Clearing the box to "" makes the value null and
   // unticks the box. The tick handler then disables the text box and hides its error label.
   checkBox_textBoxVykd_lokal.Checked = !(Model.vykd_lokal == null);
   SetValidationResult(Model.ValidateVykd_lokal, labelVykd_lokalError);
}
public void TextBoxVykd_duv_textChanged() {
   Model.vykd_duv_text = textBoxVykd_duv_text.Text == "" ? null : textBoxVykd_duv_text.Text;
   checkBox_textBoxVykd_duv_text.Checked = !(Model.vykd_duv_text == null);
   SetValidationResult(Model.ValidateVykd_duv_text, labelVykd_duv_textError);
}
public void TextBoxVykd_duv_kodChanged() {
   Model.vykd_duv_kod = textBoxVykd_duv_kod.Text == "" ? null : textBoxVykd_duv_kod.Text;
   checkBox_textBoxVykd_duv_kod.Checked = !(Model.vykd_duv_kod == null);
   SetValidationResult(Model.ValidateVykd_duv_kod, labelVykd_duv_kodError);
}
}
}
