/*
 * Places form rows, each a caption, a 300-pixel input and a red error label, then sets control
 * scaling.
 */
using obvaRel.Controls;
using obvaRel.Util;
using System.Windows.Forms;

namespace Dasta4 {
    /// <summary>
    /// Základní GUI modulu NRN
    /// </summary>
    public partial class UserControlNrnarType : UserControlBaseWithCtx<Ctx> {

     /// <summary>
     /// Rows sit 21 pixels apart; ResumeLayout(false) skips forcing an immediate relayout.
     /// </summary>
     private void InitializeComponentPart6() {
      // textBoxNderivaty
      this.textBoxNderivaty.Margin = new Padding(left: 0, top: 0, right: 0, bottom: 0);
      // labelNderivatyError
      this.labelNderivatyError.Name = "labelNderivatyError";
      this.labelNderivatyError.Location = new System.Drawing.Point(457, 2189);
      this.labelNderivatyError.Size = new System.Drawing.Size(150, 21);
      this.labelNderivatyError.AutoEllipsis = true;
      this.labelNderivatyError.ForeColor = System.Drawing.Color.Red;
      this.labelNderivatyError.Padding = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      this.labelNderivatyError.Margin = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      // checkBox_textBoxNuac
      this.checkBox_textBoxNuac.Name = "checkBox_textBoxNuac";
      this.checkBox_textBoxNuac.Location = new System.Drawing.Point(5, 2210);
      this.checkBox_textBoxNuac.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxNuac.Text = "nuac";
      this.checkBox_textBoxNuac.AutoEllipsis = true;
      this.checkBox_textBoxNuac.SetToolTip("* UAC (ano/ne)", null);
      this.checkBox_textBoxNuac.Padding = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      this.checkBox_textBoxNuac.Margin = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      // textBoxNuac
      this.textBoxNuac.Name = "textBoxNuac";
      this.textBoxNuac.Location = new System.Drawing.Point(156, 2210);
      this.textBoxNuac.Size = new System.Drawing.Size(300, 21);
      this.textBoxNuac.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxNuac.SetToolTip("* UAC (ano/ne)", null);
      this.textBoxNuac.Padding = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      this.textBoxNuac.Margin = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      // labelNuacError
      this.labelNuacError.Name = "labelNuacError";
      this.labelNuacError.Location = new System.Drawing.Point(457, 2210);
      this.labelNuacError.Size = new System.Drawing.Size(150, 21);
      this.labelNuacError.AutoEllipsis = true;
      this.labelNuacError.ForeColor = System.Drawing.Color.Red;
      this.labelNuacError.Padding = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      this.labelNuacError.Margin = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      // checkBox_nullableBigIntegerTextBoxNuacdny
      this.checkBox_nullableBigIntegerTextBoxNuacdny.Name = "checkBox_nullableBigIntegerTextBoxNuacdny";
      this.checkBox_nullableBigIntegerTextBoxNuacdny.Location = new System.Drawing.Point(5, 2231);
      this.checkBox_nullableBigIntegerTextBoxNuacdny.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableBigIntegerTextBoxNuacdny.Text = "nuacdny";
      this.checkBox_nullableBigIntegerTextBoxNuacdny.AutoEllipsis = true;
      this.checkBox_nullableBigIntegerTextBoxNuacdny.SetToolTip("*UAC - počet dní", null);
      this.checkBox_nullableBigIntegerTextBoxNuacdny.Padding = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      this.checkBox_nullableBigIntegerTextBoxNuacdny.Margin = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      // nullableBigIntegerTextBoxNuacdny
      this.nullableBigIntegerTextBoxNuacdny.Name = "nullableBigIntegerTextBoxNuacdny";
      this.nullableBigIntegerTextBoxNuacdny.Location = new System.Drawing.Point(156, 2231);
      this.nullableBigIntegerTextBoxNuacdny.Size = new System.Drawing.Size(300, 21);
      this.nullableBigIntegerTextBoxNuacdny.BorderStyle = BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxNuacdny.SetToolTip("*UAC - počet dní", null);
      this.nullableBigIntegerTextBoxNuacdny.Padding = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      this.nullableBigIntegerTextBoxNuacdny.Margin = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      // labelNuacdnyError
      this.labelNuacdnyError.Name = "labelNuacdnyError";
      this.labelNuacdnyError.Location = new System.Drawing.Point(457, 2231);
      this.labelNuacdnyError.Size = new System.Drawing.Size(150, 21);
      this.labelNuacdnyError.AutoEllipsis = true;
      this.labelNuacdnyError.ForeColor = System.Drawing.Color.Red;
      this.labelNuacdnyError.Padding = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      this.labelNuacdnyError.Margin = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      // checkBox_textBoxNuvc
      this.checkBox_textBoxNuvc.Name = "checkBox_textBoxNuvc";
      this.checkBox_textBoxNuvc.Location = new System.Drawing.Point(5, 2252);
      this.checkBox_textBoxNuvc.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxNuvc.Text = "nuvc";
      this.checkBox_textBoxNuvc.AutoEllipsis = true;
      this.checkBox_textBoxNuvc.SetToolTip("*UVC (ano/ne)", null);
      this.checkBox_textBoxNuvc.Padding = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      this.checkBox_textBoxNuvc.Margin = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      // textBoxNuvc
      this.textBoxNuvc.Name = "textBoxNuvc";
      this.textBoxNuvc.Location = new System.Drawing.Point(156, 2252);
      this.textBoxNuvc.Size = new System.Drawing.Size(300, 21);
      this.textBoxNuvc.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxNuvc.SetToolTip("*UVC (ano/ne)", null);
      this.textBoxNuvc.Padding = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      this.textBoxNuvc.Margin = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      // labelNuvcError
      this.labelNuvcError.Name = "labelNuvcError";
      this.labelNuvcError.Location = new System.Drawing.Point(457, 2252);
      this.labelNuvcError.Size = new System.Drawing.Size(150, 21);
      this.labelNuvcError.AutoEllipsis = true;
      this.labelNuvcError.ForeColor = System.Drawing.Color.Red;
      this.labelNuvcError.Padding = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      this.labelNuvcError.Margin = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      // checkBox_nullableBigIntegerTextBoxNuvcdny
      this.checkBox_nullableBigIntegerTextBoxNuvcdny.Name = "checkBox_nullableBigIntegerTextBoxNuvcdny";
      this.checkBox_nullableBigIntegerTextBoxNuvcdny.Location = new System.Drawing.Point(5, 2273);
      this.checkBox_nullableBigIntegerTextBoxNuvcdny.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableBigIntegerTextBoxNuvcdny.Text = "nuvcdny";
      this.checkBox_nullableBigIntegerTextBoxNuvcdny.AutoEllipsis = true;
      this.checkBox_nullableBigIntegerTextBoxNuvcdny.SetToolTip("* UVC - počet dní", null);
      this.checkBox_nullableBigIntegerTextBoxNuvcdny.Padding = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      this.checkBox_nullableBigIntegerTextBoxNuvcdny.Margin = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      // nullableBigIntegerTextBoxNuvcdny
      this.nullableBigIntegerTextBoxNuvcdny.Name = "nullableBigIntegerTextBoxNuvcdny";
      this.nullableBigIntegerTextBoxNuvcdny.Location = new System.Drawing.Point(156, 2273);
      this.nullableBigIntegerTextBoxNuvcdny.Size = new System.Drawing.Size(300, 21);
      this.nullableBigIntegerTextBoxNuvcdny.BorderStyle = BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxNuvcdny.SetToolTip("* UVC - počet dní", null);
      this.nullableBigIntegerTextBoxNuvcdny.Padding = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      this.nullableBigIntegerTextBoxNuvcdny.Margin = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      // labelNuvcdnyError
      this.labelNuvcdnyError.Name = "labelNuvcdnyError";
      this.labelNuvcdnyError.Location = new System.Drawing.Point(457, 2273);
      this.labelNuvcdnyError.Size = new System.Drawing.Size(150, 21);
      this.labelNuvcdnyError.AutoEllipsis = true;
      this.labelNuvcdnyError.ForeColor = System.Drawing.Color.Red;
      this.labelNuvcdnyError.Padding = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      this.labelNuvcdnyError.Margin = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      // checkBox_textBoxNcvk
      this.checkBox_textBoxNcvk.Name = "checkBox_textBoxNcvk";
      this.checkBox_textBoxNcvk.Location = new System.Drawing.Point(5, 2294);
      this.checkBox_textBoxNcvk.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxNcvk.Text = "ncvk";
      this.checkBox_textBoxNcvk.AutoEllipsis = true;
      this.checkBox_textBoxNcvk.SetToolTip("* CVK (ano/ne)", null);
      this.checkBox_textBoxNcvk.Padding = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      this.checkBox_textBoxNcvk.Margin = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      // textBoxNcvk
      this.textBoxNcvk.Name = "textBoxNcvk";
      this.textBoxNcvk.Location = new System.Drawing.Point(156, 2294);
      this.textBoxNcvk.Size = new System.Drawing.Size(300, 21);
      this.textBoxNcvk.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxNcvk.SetToolTip("* CVK (ano/ne)", null);
      this.textBoxNcvk.Padding = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      this.textBoxNcvk.Margin = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      // labelNcvkError
      this.labelNcvkError.Name = "labelNcvkError";
      this.labelNcvkError.Location = new System.Drawing.Point(457, 2294);
      this.labelNcvkError.Size = new System.Drawing.Size(150, 21);
      this.labelNcvkError.AutoEllipsis = true;
      this.labelNcvkError.ForeColor = System.Drawing.Color.Red;
      this.labelNcvkError.Padding = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      this.labelNcvkError.Margin = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      // checkBox_nullableBigIntegerTextBoxNcvkdny
      this.checkBox_nullableBigIntegerTextBoxNcvkdny.Name = "checkBox_nullableBigIntegerTextBoxNcvkdny";
      this.checkBox_nullableBigIntegerTextBoxNcvkdny.Location = new System.Drawing.Point(5, 2315);
      this.checkBox_nullableBigIntegerTextBoxNcvkdny.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableBigIntegerTextBoxNcvkdny.Text = "ncvkdny";
      this.checkBox_nullableBigIntegerTextBoxNcvkdny.AutoEllipsis = true;
      this.checkBox_nullableBigIntegerTextBoxNcvkdny.SetToolTip("* CVK - počet dní", null);
      this.checkBox_nullableBigIntegerTextBoxNcvkdny.Padding = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      this.checkBox_nullableBigIntegerTextBoxNcvkdny.Margin = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      // nullableBigIntegerTextBoxNcvkdny
      this.nullableBigIntegerTextBoxNcvkdny.Name = "nullableBigIntegerTextBoxNcvkdny";
      this.nullableBigIntegerTextBoxNcvkdny.Location = new System.Drawing.Point(156, 2315);
      this.nullableBigIntegerTextBoxNcvkdny.Size = new System.Drawing.Size(300, 21);
      this.nullableBigIntegerTextBoxNcvkdny.BorderStyle = BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxNcvkdny.SetToolTip("* CVK - počet dní", null);
      this.nullableBigIntegerTextBoxNcvkdny.Padding = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      this.nullableBigIntegerTextBoxNcvkdny.Margin = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      // labelNcvkdnyError
      this.labelNcvkdnyError.Name = "labelNcvkdnyError";
      this.labelNcvkdnyError.Location = new System.Drawing.Point(457, 2315);
      this.labelNcvkdnyError.Size = new System.Drawing.Size(150, 21);
      this.labelNcvkdnyError.AutoEllipsis = true;
      this.labelNcvkdnyError.ForeColor = System.Drawing.Color.Red;
      this.labelNcvkdnyError.Padding = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      this.labelNcvkdnyError.Margin = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      // label_textBoxNdghlavni
      this.label_textBoxNdghlavni.Name = "label_textBoxNdghlavni";
      this.label_textBoxNdghlavni.Location = new System.Drawing.Point(5, 2336);
      this.label_textBoxNdghlavni.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxNdghlavni.Text = "ndghlavni";
      this.label_textBoxNdghlavni.AutoEllipsis = true;
      this.label_textBoxNdghlavni.SetToolTip("Diagnóza při propuštění, překladu, úmrtí - hlavní dle číselníku MKN10_5", null);
      this.label_textBoxNdghlavni.Padding = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      this.label_textBoxNdghlavni.Margin = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      // textBoxNdghlavni
      this.textBoxNdghlavni.Name = "textBoxNdghlavni";
      this.textBoxNdghlavni.Location = new System.Drawing.Point(156, 2336);
      this.textBoxNdghlavni.Size = new System.Drawing.Size(300, 21);
      this.textBoxNdghlavni.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxNdghlavni.SetToolTip("Diagnóza při propuštění, překladu, úmrtí - hlavní dle číselníku MKN10_5", null);
      this.textBoxNdghlavni.Padding = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      this.textBoxNdghlavni.Margin = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      // labelNdghlavniError
      this.labelNdghlavniError.Name = "labelNdghlavniError";
      this.labelNdghlavniError.Location = new System.Drawing.Point(457, 2336);
      this.labelNdghlavniError.Size = new System.Drawing.Size(150, 21);
      this.labelNdghlavniError.AutoEllipsis = true;
      this.labelNdghlavniError.ForeColor = System.Drawing.Color.Red;
      this.labelNdghlavniError.Padding = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      this.labelNdghlavniError.Margin = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new System.Windows.Forms.Padding(left: 5, top: 5, right: 5, bottom: 5);
      this.Margin = new System.Windows.Forms.Padding(left: 0, top: 0, right: 0, bottom: 0);
      this.ClientSize = new System.Drawing.Size(610, 2362);
      this.Name = "userControlNrnarType";
      this.Text = "userControlNrnarType";
      this.ResumeLayout(false);
    } // InitializeComponentPart6

  } // UserControl

} // namespace
