/*
 * Edits the Modulus and Exponent of an RSAKeyValue model through two file pickers, each with a
 * caption on its left and a red error label on its right. Bind or BindExact must run first. That
 * call stores the model, copies each value into its picker, shows each field's validation result
 * and hooks ValueChanged. After that, each picker change writes its value back into the model and
 * revalidates only that field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Util;
using obvaRel.Xsd;

using XmlDSig;
using XmlDSig.http___www_w3_org_2000_09_xmldsig_;

namespace XmlDSig
{
public class UserControlRSAKeyValue
  : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
{
  public System.ComponentModel.IContainer components;
  public System.Windows.Forms.Label label_filePickerModulus;
  public obvaRel.Controls.FilePicker filePickerModulus;
  public System.Windows.Forms.Label labelModulusError;
  public System.Windows.Forms.Label label_filePickerExponent;
  public obvaRel.Controls.FilePicker filePickerExponent;
  public System.Windows.Forms.Label labelExponentError;

  //+ Model
  public RSAKeyValue Model { get; set; }

  public override IValidatable Validatable { get { return this.Model; } }

  // allow to you to override which validation profile is used
  public override ValidationProfile Profile { get; set; }

  //+ Constructor
  public UserControlRSAKeyValue()
  {
    InitializeComponent();
  }

  public override void Bind(IValidatable model)
  {
    this.BindExact((RSAKeyValue)model);
  }

  /// <summary>
  /// Returns at once when the same model reference is bound again, so a repeated call neither
  /// reassigns the picker values nor subscribes the handlers a second time.
  /// </summary>
  public void BindExact(RSAKeyValue model)
  {
    if (this.Model == model) return;

    this.Model = model;

    // binding Modulus
    SetValidationResult(this.Model.ValidateModulus, this.labelModulusError);

    this.filePickerModulus.Value = this.Model.Modulus;

    this.filePickerModulus.ValueChanged += ((object o, EventArgs e) => this.FilePickerModulusChanged());


    // binding Exponent
    SetValidationResult(this.Model.ValidateExponent, this.labelExponentError);

    this.filePickerExponent.Value = this.Model.Exponent;

    this.filePickerExponent.ValueChanged += ((object o, EventArgs e) => this.FilePickerExponentChanged());


    obvaRel.Controls.VerticalFlowLayout.DoLayout(this);

    this.OnBound();
  }

  public void FilePickerModulusChanged()
  {
    this.Model.Modulus = this.filePickerModulus.Value;

    SetValidationResult(this.Model.ValidateModulus, this.labelModulusError);
  }

  public void FilePickerExponentChanged()
  {
    this.Model.Exponent = this.filePickerExponent.Value;

    SetValidationResult(this.Model.ValidateExponent, this.labelExponentError);
  }

  /// <summary>
  /// Lays out two rows 21 pixels high at y 5 and y 26. Columns sit at x 5, 155 and 455, with widths
  /// 150, 300 and 150, so the last one ends at 605. The bottom row ends at 26 plus 21, and adding
  /// the 5 pixel padding gives the 52 pixel client height.
  /// </summary>
  public void InitializeComponent()
  {
    this.label_filePickerModulus = new System.Windows.Forms.Label();
    this.filePickerModulus = new obvaRel.Controls.FilePicker();
    this.labelModulusError = new System.Windows.Forms.Label();

    this.label_filePickerExponent = new System.Windows.Forms.Label();
    this.filePickerExponent = new obvaRel.Controls.FilePicker();
    this.labelExponentError = new System.Windows.Forms.Label();

    this.SuspendLayout();

    this.Controls.Add(this.label_filePickerModulus);
    this.Controls.Add(this.filePickerModulus);
    this.Controls.Add(this.labelModulusError);

    this.Controls.Add(this.label_filePickerExponent);
    this.Controls.Add(this.filePickerExponent);
    this.Controls.Add(this.labelExponentError);

    this.label_filePickerModulus.Name = "label_filePickerModulus";
    this.label_filePickerModulus.Location = new System.Drawing.Point(5, 5);
    this.label_filePickerModulus.Size = new System.Drawing.Size(150, 21);
    this.label_filePickerModulus.Text = "Modulus";
    this.label_filePickerModulus.AutoEllipsis = true;
    this.label_filePickerModulus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.label_filePickerModulus.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

    this.filePickerModulus.Name = "filePickerModulus";
    this.filePickerModulus.Location = new System.Drawing.Point(155, 5);
    this.filePickerModulus.Size = new System.Drawing.Size(300, 21);
    this.filePickerModulus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.filePickerModulus.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

    this.labelModulusError.Name = "labelModulusError";
    this.labelModulusError.Location = new System.Drawing.Point(455, 5);
    this.labelModulusError.Size = new System.Drawing.Size(150, 21);
    this.labelModulusError.AutoEllipsis = true;
    this.labelModulusError.ForeColor = System.Drawing.Color.Red;
    this.labelModulusError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelModulusError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

    this.label_filePickerExponent.Name = "label_filePickerExponent";
    this.label_filePickerExponent.Location = new System.Drawing.Point(5, 26);
    this.label_filePickerExponent.Size = new System.Drawing.Size(150, 21);
    this.label_filePickerExponent.Text = "Exponent";
    this.label_filePickerExponent.AutoEllipsis = true;
    this.label_filePickerExponent.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.label_filePickerExponent.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

    this.filePickerExponent.Name = "filePickerExponent";
    this.filePickerExponent.Location = new System.Drawing.Point(155, 26);
    this.filePickerExponent.Size = new System.Drawing.Size(300, 21);
    this.filePickerExponent.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.filePickerExponent.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

    this.labelExponentError.Name = "labelExponentError";
    this.labelExponentError.Location = new System.Drawing.Point(455, 26);
    this.labelExponentError.Size = new System.Drawing.Size(150, 21);
    this.labelExponentError.AutoEllipsis = true;
    this.labelExponentError.ForeColor = System.Drawing.Color.Red;
    this.labelExponentError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelExponentError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
    this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

    this.ClientSize = new System.Drawing.Size(610, 52);
    this.Name = "userControlRSAKeyValue";
    this.Text = "userControlRSAKeyValue";

    this.ResumeLayout(false);
  }

  public override System.String ToString()
  {
    var children = new string[]{
      this.components + "",
      this.label_filePickerModulus + "",
      this.filePickerModulus + "",
      this.labelModulusError + "",
      this.label_filePickerExponent + "",
      this.filePickerExponent + "",
      this.labelExponentError + ""
    };

    // Concatenating a null field with an empty string gives an empty string. So null children such
    // as components, which is never assigned here, are dropped before the rest are joined with
    // commas.
    return LinqUtil.Join(children.Where((o) => o != ""), ", ");
  }
}
}
