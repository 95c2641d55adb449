/*
 * Keeps the controls in step with the model when it reports a changed property. The matching text
 * box or date picker is refreshed from the model, and for text fields the validation result is
 * shown again in its error label.
 */
using obvaRel.Controls;
using obvaRel.Util;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using System.ComponentModel;
namespace Dasta4 {
public partial class UserControlKu_z_propz_prubh_dType: obvaRel.Controls.UserControlBaseWithCtx<Ctx>{
void ModelPropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e) {
   if (e.PropertyName == "vykd_popis") {
          textBoxVykd_popis.Text = Model.vykd_popis;
          SetValidationResult(Model.ValidateVykd_popis, labelVykd_popisError);
   } else if (e.PropertyName == "vykd_lokal") {
          textBoxVykd_lokal.Text = Model.vykd_lokal;
          SetValidationResult(Model.ValidateVykd_lokal, labelVykd_lokalError);
   } else if (e.PropertyName == "dat_prov_vykd") {
          // Setting the check box runs its CheckedChanged handler from BindExact whenever the
          // value changes, and that handler shows or hides the picker. The picker is bound here
          // only to a non-null date.
          checkBox_dateTimePickerWithPrecisionDat_prov_vykd.Checked = !(Model.dat_prov_vykd == null);
          if (Model.dat_prov_vykd != null) dateTimePickerWithPrecisionDat_prov_vykd.BindExact(Model.dat_prov_vykd);
   } else if (e.PropertyName == "vykd_duv_text") {
          textBoxVykd_duv_text.Text = Model.vykd_duv_text;
          SetValidationResult(Model.ValidateVykd_duv_text, labelVykd_duv_textError);
   } else if (e.PropertyName == "vykd_duv_kod") {
          textBoxVykd_duv_kod.Text = Model.vykd_duv_kod;
          SetValidationResult(Model.ValidateVykd_duv_kod, labelVykd_duv_kodError);
   }
}
}
}
