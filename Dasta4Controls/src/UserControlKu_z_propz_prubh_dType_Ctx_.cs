/*
 * Builds a fixed form panel with five rows 21 pixels apart. Each row has a caption (a plain label
 * or a tick box) at x 5, an input at x 156 and a red error label at x 457. The panel is 610 by 115
 * pixels. The date input in the third row is not built with the other rows:
 * Init_dateTimePickerWithPrecisionDat_prov_vykd creates it later, called from BindExact or when
 * the date row's tick box is ticked. ToString skips controls that are still null.
 */
using System.Linq;
using obvaRel.Controls;
using obvaRel.Util;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using System.ComponentModel;
namespace Dasta4 {
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
public partial class UserControlKu_z_propz_prubh_dType: obvaRel.Controls.UserControlBaseWithCtx<Ctx>{
/// <summary>
/// Lists the non-empty string forms of the child controls, separated by commas.
/// </summary>
public override string ToString() {
// A null control concatenated with "" gives "", so the unset components field and a date picker
// not yet created drop out through the Where filter.
return LinqUtil.Join(new [] { components + "", label_textBoxVykd_popis + "", textBoxVykd_popis + "", labelVykd_popisError + "", checkBox_textBoxVykd_lokal + "", textBoxVykd_lokal + "", labelVykd_lokalError + "", checkBox_dateTimePickerWithPrecisionDat_prov_vykd + "", dateTimePickerWithPrecisionDat_prov_vykd + "", labelDat_prov_vykdError + "", checkBox_textBoxVykd_duv_text + "", textBoxVykd_duv_text + "", labelVykd_duv_textError + "", checkBox_textBoxVykd_duv_kod + "", textBoxVykd_duv_kod + "", labelVykd_duv_kodError + "" }.Where(o => o != ""), ", ");
}
/// <summary>
/// Stays null here; it is listed for the designer pattern only.
/// </summary>
public System.ComponentModel.IContainer components = null;
/// <summary>
/// Only the first row has a plain label rather than a tick box, so there is no box to untick; its
/// field is cleared only by emptying the text.
/// </summary>
public System.Windows.Forms.Label label_textBoxVykd_popis;
public System.Windows.Forms.TextBox textBoxVykd_popis;
public System.Windows.Forms.Label labelVykd_popisError;
/// <summary>
/// Ticked means the field is present. Unticking writes null to the model and disables the text box
/// next to it.
/// </summary>
public System.Windows.Forms.CheckBox checkBox_textBoxVykd_lokal;
public System.Windows.Forms.TextBox textBoxVykd_lokal;
public System.Windows.Forms.Label labelVykd_lokalError;
public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionDat_prov_vykd;
/// <summary>
/// Stays null until Init_dateTimePickerWithPrecisionDat_prov_vykd runs, so code that uses it must
/// create it first.
/// </summary>
public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_prov_vykd;
public System.Windows.Forms.Label labelDat_prov_vykdError;
public System.Windows.Forms.CheckBox checkBox_textBoxVykd_duv_text;
public System.Windows.Forms.TextBox textBoxVykd_duv_text;
public System.Windows.Forms.Label labelVykd_duv_textError;
public System.Windows.Forms.CheckBox checkBox_textBoxVykd_duv_kod;
public System.Windows.Forms.TextBox textBoxVykd_duv_kod;
public System.Windows.Forms.Label labelVykd_duv_kodError;
/// <summary>
/// Creates and places the fixed rows at 21 pixel steps: label or checkbox at x 5, input at 156, red
/// error label at 457. The date picker is not created here, so the Controls.Add for it receives
/// null.
/// </summary>
public void InitializeComponent() {
            this.label_textBoxVykd_popis = new System.Windows.Forms.Label();
            this.textBoxVykd_popis = new System.Windows.Forms.TextBox();
            this.labelVykd_popisError = new System.Windows.Forms.Label();
            this.checkBox_textBoxVykd_lokal = new System.Windows.Forms.CheckBox();
            this.textBoxVykd_lokal = new System.Windows.Forms.TextBox();
            this.labelVykd_lokalError = new System.Windows.Forms.Label();
            this.checkBox_dateTimePickerWithPrecisionDat_prov_vykd = new System.Windows.Forms.CheckBox();
            this.labelDat_prov_vykdError = new System.Windows.Forms.Label();
            this.checkBox_textBoxVykd_duv_text = new System.Windows.Forms.CheckBox();
            this.textBoxVykd_duv_text = new System.Windows.Forms.TextBox();
            this.labelVykd_duv_textError = new System.Windows.Forms.Label();
            this.checkBox_textBoxVykd_duv_kod = new System.Windows.Forms.CheckBox();
            this.textBoxVykd_duv_kod = new System.Windows.Forms.TextBox();
            this.labelVykd_duv_kodError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.Controls.Add(label_textBoxVykd_popis);
            this.Controls.Add(textBoxVykd_popis);
            this.Controls.Add(labelVykd_popisError);
            this.Controls.Add(checkBox_textBoxVykd_lokal);
            this.Controls.Add(textBoxVykd_lokal);
            this.Controls.Add(labelVykd_lokalError);
            this.Controls.Add(checkBox_dateTimePickerWithPrecisionDat_prov_vykd);
            this.Controls.Add(dateTimePickerWithPrecisionDat_prov_vykd);
            this.Controls.Add(labelDat_prov_vykdError);
            this.Controls.Add(checkBox_textBoxVykd_duv_text);
            this.Controls.Add(textBoxVykd_duv_text);
            this.Controls.Add(labelVykd_duv_textError);
            this.Controls.Add(checkBox_textBoxVykd_duv_kod);
            this.Controls.Add(textBoxVykd_duv_kod);
            this.Controls.Add(labelVykd_duv_kodError);
            // 
            // label_textBoxVykd_popis
            // 
            this.label_textBoxVykd_popis.Name = "label_textBoxVykd_popis";
            this.label_textBoxVykd_popis.Location = new System.Drawing.Point(5, 5);
            this.label_textBoxVykd_popis.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxVykd_popis.Text = "popis výkonu A.2.7.4.1";
            this.label_textBoxVykd_popis.AutoEllipsis = true;
            this.label_textBoxVykd_popis.SetToolTip("Popis výkonu volným textem. (povinné)");
            this.label_textBoxVykd_popis.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxVykd_popis.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxVykd_popis
            // 
            this.textBoxVykd_popis.Name = "textBoxVykd_popis";
            this.textBoxVykd_popis.Location = new System.Drawing.Point(156, 5);
            this.textBoxVykd_popis.Size = new System.Drawing.Size(300, 21);
            this.textBoxVykd_popis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVykd_popis.SetToolTip("Popis výkonu volným textem. (povinné)");
            this.textBoxVykd_popis.Padding = new Padding(0, 0, 0, 0);
            this.textBoxVykd_popis.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelVykd_popisError
            // 
            this.labelVykd_popisError.Name = "labelVykd_popisError";
            this.labelVykd_popisError.Location = new System.Drawing.Point(457, 5);
            this.labelVykd_popisError.Size = new System.Drawing.Size(150, 21);
            this.labelVykd_popisError.AutoEllipsis = true;
            this.labelVykd_popisError.ForeColor = System.Drawing.Color.Red;
            this.labelVykd_popisError.Padding = new Padding(0, 0, 0, 0);
            this.labelVykd_popisError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxVykd_lokal
            // 
            this.checkBox_textBoxVykd_lokal.Name = "checkBox_textBoxVykd_lokal";
            this.checkBox_textBoxVykd_lokal.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxVykd_lokal.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxVykd_lokal.Text = "lokalizace A.2.7.4.2";
            this.checkBox_textBoxVykd_lokal.AutoEllipsis = true;
            this.checkBox_textBoxVykd_lokal.SetToolTip("SNOMED CT < 442083009 | Anatomical or acquired body structure (body structure) | (požadované)");
            this.checkBox_textBoxVykd_lokal.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxVykd_lokal.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxVykd_lokal
            // 
            this.textBoxVykd_lokal.Name = "textBoxVykd_lokal";
            this.textBoxVykd_lokal.Location = new System.Drawing.Point(156, 26);
            this.textBoxVykd_lokal.Size = new System.Drawing.Size(300, 21);
            this.textBoxVykd_lokal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVykd_lokal.SetToolTip("SNOMED CT < 442083009 | Anatomical or acquired body structure (body structure) | (požadované)");
            this.textBoxVykd_lokal.Padding = new Padding(0, 0, 0, 0);
            this.textBoxVykd_lokal.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelVykd_lokalError
            // 
            this.labelVykd_lokalError.Name = "labelVykd_lokalError";
            this.labelVykd_lokalError.Location = new System.Drawing.Point(457, 26);
            this.labelVykd_lokalError.Size = new System.Drawing.Size(150, 21);
            this.labelVykd_lokalError.AutoEllipsis = true;
            this.labelVykd_lokalError.ForeColor = System.Drawing.Color.Red;
            this.labelVykd_lokalError.Padding = new Padding(0, 0, 0, 0);
            this.labelVykd_lokalError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_dateTimePickerWithPrecisionDat_prov_vykd
            // 
            this.checkBox_dateTimePickerWithPrecisionDat_prov_vykd.Name = "checkBox_dateTimePickerWithPrecisionDat_prov_vykd";
            this.checkBox_dateTimePickerWithPrecisionDat_prov_vykd.Location = new System.Drawing.Point(5, 47);
            this.checkBox_dateTimePickerWithPrecisionDat_prov_vykd.Size = new System.Drawing.Size(150, 21);
            this.checkBox_dateTimePickerWithPrecisionDat_prov_vykd.Text = "datum provedení A.2.7.4.3";
            this.checkBox_dateTimePickerWithPrecisionDat_prov_vykd.AutoEllipsis = true;
            this.checkBox_dateTimePickerWithPrecisionDat_prov_vykd.SetToolTip("Datový blok dat_xx.");
            this.checkBox_dateTimePickerWithPrecisionDat_prov_vykd.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_dateTimePickerWithPrecisionDat_prov_vykd.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelDat_prov_vykdError
            // 
            this.labelDat_prov_vykdError.Name = "labelDat_prov_vykdError";
            this.labelDat_prov_vykdError.Location = new System.Drawing.Point(457, 47);
            this.labelDat_prov_vykdError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_prov_vykdError.AutoEllipsis = true;
            this.labelDat_prov_vykdError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_prov_vykdError.Padding = new Padding(0, 0, 0, 0);
            this.labelDat_prov_vykdError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxVykd_duv_text
            // 
            this.checkBox_textBoxVykd_duv_text.Name = "checkBox_textBoxVykd_duv_text";
            this.checkBox_textBoxVykd_duv_text.Location = new System.Drawing.Point(5, 68);
            this.checkBox_textBoxVykd_duv_text.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxVykd_duv_text.Text = "důvod provedení - text A.2.7.4.4";
            this.checkBox_textBoxVykd_duv_text.AutoEllipsis = true;
            this.checkBox_textBoxVykd_duv_text.SetToolTip("Důvod provedení výkonu textem. (požadované)");
            this.checkBox_textBoxVykd_duv_text.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxVykd_duv_text.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxVykd_duv_text
            // 
            this.textBoxVykd_duv_text.Name = "textBoxVykd_duv_text";
            this.textBoxVykd_duv_text.Location = new System.Drawing.Point(156, 68);
            this.textBoxVykd_duv_text.Size = new System.Drawing.Size(300, 21);
            this.textBoxVykd_duv_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVykd_duv_text.SetToolTip("Důvod provedení výkonu textem. (požadované)");
            this.textBoxVykd_duv_text.Padding = new Padding(0, 0, 0, 0);
            this.textBoxVykd_duv_text.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelVykd_duv_textError
            // 
            this.labelVykd_duv_textError.Name = "labelVykd_duv_textError";
            this.labelVykd_duv_textError.Location = new System.Drawing.Point(457, 68);
            this.labelVykd_duv_textError.Size = new System.Drawing.Size(150, 21);
            this.labelVykd_duv_textError.AutoEllipsis = true;
            this.labelVykd_duv_textError.ForeColor = System.Drawing.Color.Red;
            this.labelVykd_duv_textError.Padding = new Padding(0, 0, 0, 0);
            this.labelVykd_duv_textError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxVykd_duv_kod
            // 
            this.checkBox_textBoxVykd_duv_kod.Name = "checkBox_textBoxVykd_duv_kod";
            this.checkBox_textBoxVykd_duv_kod.Location = new System.Drawing.Point(5, 89);
            this.checkBox_textBoxVykd_duv_kod.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxVykd_duv_kod.Text = "důvod provedení - kód A.2.7.4.4";
            this.checkBox_textBoxVykd_duv_kod.AutoEllipsis = true;
            this.checkBox_textBoxVykd_duv_kod.SetToolTip("Datový blok mknorpha. Důvod provedení výkonu kódem. (požadované)");
            this.checkBox_textBoxVykd_duv_kod.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxVykd_duv_kod.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxVykd_duv_kod
            // 
            this.textBoxVykd_duv_kod.Name = "textBoxVykd_duv_kod";
            this.textBoxVykd_duv_kod.Location = new System.Drawing.Point(156, 89);
            this.textBoxVykd_duv_kod.Size = new System.Drawing.Size(300, 21);
            this.textBoxVykd_duv_kod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVykd_duv_kod.SetToolTip("Datový blok mknorpha. Důvod provedení výkonu kódem. (požadované)");
            this.textBoxVykd_duv_kod.Padding = new Padding(0, 0, 0, 0);
            this.textBoxVykd_duv_kod.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelVykd_duv_kodError
            // 
            this.labelVykd_duv_kodError.Name = "labelVykd_duv_kodError";
            this.labelVykd_duv_kodError.Location = new System.Drawing.Point(457, 89);
            this.labelVykd_duv_kodError.Size = new System.Drawing.Size(150, 21);
            this.labelVykd_duv_kodError.AutoEllipsis = true;
            this.labelVykd_duv_kodError.ForeColor = System.Drawing.Color.Red;
            this.labelVykd_duv_kodError.Padding = new Padding(0, 0, 0, 0);
            this.labelVykd_duv_kodError.Margin = new Padding(0, 0, 0, 0);
            // 
            // UserControlKu_z_propz_prubh_dType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 115);
            this.Name = "userControlKu_z_propz_prubh_dType";
            this.Text = "userControlKu_z_propz_prubh_dType";
            this.ResumeLayout(false);
}
/// <summary>
/// Creates the date picker in the date row between its checkbox and error label; callers check for
/// null first so this runs once.
/// </summary>
public void Init_dateTimePickerWithPrecisionDat_prov_vykd() {
             dateTimePickerWithPrecisionDat_prov_vykd = new obvaRel.Controls.DatXxPicker();
             this.Controls.Add(dateTimePickerWithPrecisionDat_prov_vykd);
             dateTimePickerWithPrecisionDat_prov_vykd.Name = "dateTimePickerWithPrecisionDat_prov_vykd";
             // Point (156, 47) puts the picker in the input column of the date row, level with its
             // tick box at (5, 47) and its error label at (457, 47).
             dateTimePickerWithPrecisionDat_prov_vykd.Location = new System.Drawing.Point(156, 47);
             dateTimePickerWithPrecisionDat_prov_vykd.Size = new System.Drawing.Size(300, 21);
             dateTimePickerWithPrecisionDat_prov_vykd.SetToolTip("Datový blok dat_xx.");
             dateTimePickerWithPrecisionDat_prov_vykd.Padding = new Padding(0, 0, 0, 0);
             dateTimePickerWithPrecisionDat_prov_vykd.Margin = new Padding(0, 0, 0, 0);
}
}
}
