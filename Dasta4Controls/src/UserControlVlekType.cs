/*
 * Edits a URN.vlekType object through three rows, one each for its optional fields typ, kod and
 * atc, each row made of a checkbox, an input box and a red error label. BindExact copies the
 * model's values into the controls and wires handlers that write edits back to the model. It also
 * subscribes to the model's PropertyChanged, so outside changes refresh the controls. After each
 * write, SetValidationResult runs that field's Validate method against its label.
 * InitializeComponent must run before binding, because every handler uses the controls it creates.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Numerics;
using System.Xml.Serialization;
using global::obvaRel.Controls;
using global::obvaRel.Xsd;
using global::System.Windows.Forms;
using global::obvaRel.Util;

using URN = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv;
#pragma warning disable 1591

namespace Dasta4
{
public class UserControlVlekType : UserControlBaseWithCtx<Ctx>
{
	public System.ComponentModel.IContainer components;
	public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxTyp;
	public global::obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxTyp;
	public System.Windows.Forms.Label labelTypError;
	public System.Windows.Forms.CheckBox checkBox_textBoxKod;
	public System.Windows.Forms.TextBox textBoxKod;
	public System.Windows.Forms.Label labelKodError;
	public System.Windows.Forms.CheckBox checkBox_textBoxAtc;
	public System.Windows.Forms.TextBox textBoxAtc;
	public System.Windows.Forms.Label labelAtcError;

	public UserControlVlekType()
	{
		InitializeComponent();
	}

	public URN.vlekType Model { get; set; }
	public override IValidatable Validatable { get { return Model; } }
	public override ValidationProfile Profile { get; set; }

	public override void Bind(IValidatable model) { BindExact((URN.vlekType)model); }
	public void BindExact(URN.vlekType model)
	{
		// Rebinding the same instance does nothing. The handlers below read the Model property,
		// not the parameter, so they act on whichever object is bound when they fire.
		if (Model == model) return;
        Model = model;

        
        SetValidationResult(Model.ValidateTyp, labelTypError);
        nullableBigIntegerTextBoxTyp.Value = Model.typ;
        // A checked box means the field is present. A null value leaves the box unchecked and the
        // input disabled.
        checkBox_nullableBigIntegerTextBoxTyp.Checked = nullableBigIntegerTextBoxTyp.Enabled = Model.typ != null;
        nullableBigIntegerTextBoxTyp.TextChanged += (o, e) => NullableBigIntegerTextBoxTypChanged();
        nullableBigIntegerTextBoxTyp.KeyUp += (o, e) => NullableBigIntegerTextBoxTypChanged();
        checkBox_nullableBigIntegerTextBoxTyp.CheckedChanged += (e, o) =>
        {
            labelTypError.Visible = nullableBigIntegerTextBoxTyp.Enabled = checkBox_nullableBigIntegerTextBoxTyp.Checked;
            // Checking the box copies the value still in the input back into the model. Unchecking
            // sets the field to null but leaves the input's contents alone, so toggling the box
            // again restores the old value.
            if (checkBox_nullableBigIntegerTextBoxTyp.Checked) { Model.typ = nullableBigIntegerTextBoxTyp.Value; nullableBigIntegerTextBoxTyp.Select(); }
            else Model.typ = null;
        };
        nullableBigIntegerTextBoxTyp.Enabled = checkBox_nullableBigIntegerTextBoxTyp.Checked = Model.typ != null;


        SetValidationResult(Model.ValidateKod, labelKodError);
        textBoxKod.Text = Model.kod;
        checkBox_textBoxKod.Checked = textBoxKod.Enabled = Model.kod != null;
        textBoxKod.TextChanged += (o, e) => TextBoxKodChanged();
        textBoxKod.KeyUp += (o, e) => TextBoxKodChanged();
        checkBox_textBoxKod.CheckedChanged += (e, o) =>
        {
            labelKodError.Visible = textBoxKod.Enabled = checkBox_textBoxKod.Checked;
            if (checkBox_textBoxKod.Checked) { Model.kod = textBoxKod.Text; textBoxKod.Select(); }
            else Model.kod = null;
        };
        textBoxKod.Enabled = checkBox_textBoxKod.Checked = Model.kod != null;


        SetValidationResult(Model.ValidateAtc, labelAtcError);
        textBoxAtc.Text = Model.atc;
        checkBox_textBoxAtc.Checked = textBoxAtc.Enabled = Model.atc != null;
        textBoxAtc.TextChanged += (o, e) => TextBoxAtcChanged();
        textBoxAtc.KeyUp += (o, e) => TextBoxAtcChanged();
        checkBox_textBoxAtc.CheckedChanged += (e, o) =>
        {
            labelAtcError.Visible = textBoxAtc.Enabled = checkBox_textBoxAtc.Checked;
            if (checkBox_textBoxAtc.Checked) { Model.atc = textBoxAtc.Text; textBoxAtc.Select(); }
            else Model.atc = null;
        };
        textBoxAtc.Enabled = checkBox_textBoxAtc.Checked = Model.atc != null;

		((INotifyPropertyChanged)model).PropertyChanged += ModelPropertyChanged;

        VerticalFlowLayout.DoLayout(this);
		OnBound();
    }

    /// <summary>
    /// Only typ, kod and atc are handled; any other property name is ignored. Setting a control
    /// here raises its TextChanged event, which writes the same value back into the model.
    /// </summary>
    private void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == "typ") { nullableBigIntegerTextBoxTyp.Value = Model.typ; SetValidationResult(Model.ValidateTyp, labelTypError); }
        else if (e.PropertyName == "kod") { textBoxKod.Text = Model.kod; SetValidationResult(Model.ValidateKod, labelKodError); }
        else if (e.PropertyName == "atc") { textBoxAtc.Text = Model.atc; SetValidationResult(Model.ValidateAtc, labelAtcError); }
    }


    /// <summary>
    /// A null Value from the box clears typ and unchecks the row. Through CheckedChanged, this
    /// disables the box and hides the error label.
    /// </summary>
    public void NullableBigIntegerTextBoxTypChanged() { Model.typ = nullableBigIntegerTextBoxTyp.Value; checkBox_nullableBigIntegerTextBoxTyp.Checked = Model.typ != null; 
SetValidationResult(Model.ValidateTyp, labelTypError); }
    /// <summary>
    /// Empty text is stored as null rather than "". For example, deleting "A01" down to "" sets kod
    /// to null and unchecks the box, which disables the input and hides labelKodError.
    /// </summary>
    public void TextBoxKodChanged() { Model.kod = textBoxKod.Text != "" ? textBoxKod.Text : null; checkBox_textBoxKod.Checked = Model.kod != null; 
SetValidationResult(Model.ValidateKod, labelKodError); }
    public void TextBoxAtcChanged() { Model.atc = textBoxAtc.Text != "" ? textBoxAtc.Text : null; checkBox_textBoxAtc.Checked = Model.atc != null; 
SetValidationResult(Model.ValidateAtc, labelAtcError); }


	/// <summary>
	/// Rows sit at y 5, 26 and 47, 21 pixels apart. Columns start at x 5 for the checkbox (150
	/// wide), 156 for the input (300 wide) and 457 for the label (150 wide), which fits the 610 ×
	/// 73 client size.
	/// </summary>
	public void InitializeComponent()
	{
        this.checkBox_nullableBigIntegerTextBoxTyp = new System.Windows.Forms.CheckBox();
        this.nullableBigIntegerTextBoxTyp = new global::obvaRel.Controls.NullableBigIntegerTextBox();
        this.labelTypError = new global::System.Windows.Forms.Label();
        this.checkBox_textBoxKod = new System.Windows.Forms.CheckBox();
        this.textBoxKod = new global::System.Windows.Forms.TextBox();
        this.labelKodError = new global::System.Windows.Forms.Label();
        this.checkBox_textBoxAtc = new System.Windows.Forms.CheckBox();
        this.textBoxAtc = new global::System.Windows.Forms.TextBox();
        this.labelAtcError = new global::System.Windows.Forms.Label();
        this.SuspendLayout();
        this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxTyp);
        this.Controls.Add(this.nullableBigIntegerTextBoxTyp);
        this.Controls.Add(this.labelTypError);
        this.Controls.Add(this.checkBox_textBoxKod);
        this.Controls.Add(this.textBoxKod);
        this.Controls.Add(this.labelKodError);
        this.Controls.Add(this.checkBox_textBoxAtc);
        this.Controls.Add(this.textBoxAtc);
        this.Controls.Add(this.labelAtcError);
        //
        // checkBox_nullableBigIntegerTextBoxTyp
        // 
        this.checkBox_nullableBigIntegerTextBoxTyp.Name = "checkBox_nullableBigIntegerTextBoxTyp";
        this.checkBox_nullableBigIntegerTextBoxTyp.Location = new System.Drawing.Point(5, 5);
        this.checkBox_nullableBigIntegerTextBoxTyp.Size = new System.Drawing.Size(150, 21);
        this.checkBox_nullableBigIntegerTextBoxTyp.Text = "typ";
        this.checkBox_nullableBigIntegerTextBoxTyp.AutoEllipsis = true;
        this.checkBox_nullableBigIntegerTextBoxTyp.SetToolTip("Typ léku v těhotenství dle číselníku TypLekuVTehotenstvi");
        this.checkBox_nullableBigIntegerTextBoxTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_nullableBigIntegerTextBoxTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // nullableBigIntegerTextBoxTyp
        // 
        this.nullableBigIntegerTextBoxTyp.Name = "nullableBigIntegerTextBoxTyp";
        this.nullableBigIntegerTextBoxTyp.Location = new System.Drawing.Point(156, 5);
        this.nullableBigIntegerTextBoxTyp.Size = new System.Drawing.Size(300, 21);
        this.nullableBigIntegerTextBoxTyp.BorderStyle = BorderStyle.FixedSingle;
        this.nullableBigIntegerTextBoxTyp.SetToolTip("Typ léku v těhotenství dle číselníku TypLekuVTehotenstvi");
        this.nullableBigIntegerTextBoxTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.nullableBigIntegerTextBoxTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelTypError
        // 
        this.labelTypError.Name = "labelTypError";
        this.labelTypError.Location = new System.Drawing.Point(457, 5);
        this.labelTypError.Size = new System.Drawing.Size(150, 21);
        this.labelTypError.AutoEllipsis = true;
        this.labelTypError.ForeColor = System.Drawing.Color.Red;
        this.labelTypError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelTypError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_textBoxKod
        // 
        this.checkBox_textBoxKod.Name = "checkBox_textBoxKod";
        this.checkBox_textBoxKod.Location = new System.Drawing.Point(5, 26);
        this.checkBox_textBoxKod.Size = new System.Drawing.Size(150, 21);
        this.checkBox_textBoxKod.Text = "kod";
        this.checkBox_textBoxKod.AutoEllipsis = true;
        this.checkBox_textBoxKod.SetToolTip("Kód léku v těhotenství dle číselníku Leky");
        this.checkBox_textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // textBoxKod
        // 
        this.textBoxKod.Name = "textBoxKod";
        this.textBoxKod.Location = new System.Drawing.Point(156, 26);
        this.textBoxKod.Size = new System.Drawing.Size(300, 21);
        this.textBoxKod.BorderStyle = BorderStyle.FixedSingle;
        this.textBoxKod.SetToolTip("Kód léku v těhotenství dle číselníku Leky");
        this.textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelKodError
        // 
        this.labelKodError.Name = "labelKodError";
        this.labelKodError.Location = new System.Drawing.Point(457, 26);
        this.labelKodError.Size = new System.Drawing.Size(150, 21);
        this.labelKodError.AutoEllipsis = true;
        this.labelKodError.ForeColor = System.Drawing.Color.Red;
        this.labelKodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelKodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // checkBox_textBoxAtc
        // 
        this.checkBox_textBoxAtc.Name = "checkBox_textBoxAtc";
        this.checkBox_textBoxAtc.Location = new System.Drawing.Point(5, 47);
        this.checkBox_textBoxAtc.Size = new System.Drawing.Size(150, 21);
        this.checkBox_textBoxAtc.Text = "atc";
        this.checkBox_textBoxAtc.AutoEllipsis = true;
        this.checkBox_textBoxAtc.SetToolTip("ATC skupina léku v těhotenství dle číselníku Leky");
        this.checkBox_textBoxAtc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.checkBox_textBoxAtc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // textBoxAtc
        // 
        this.textBoxAtc.Name = "textBoxAtc";
        this.textBoxAtc.Location = new System.Drawing.Point(156, 47);
        this.textBoxAtc.Size = new System.Drawing.Size(300, 21);
        this.textBoxAtc.BorderStyle = BorderStyle.FixedSingle;
        this.textBoxAtc.SetToolTip("ATC skupina léku v těhotenství dle číselníku Leky");
        this.textBoxAtc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.textBoxAtc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        // 
        // labelAtcError
        // 
        this.labelAtcError.Name = "labelAtcError";
        this.labelAtcError.Location = new System.Drawing.Point(457, 47);
        this.labelAtcError.Size = new System.Drawing.Size(150, 21);
        this.labelAtcError.AutoEllipsis = true;
        this.labelAtcError.ForeColor = System.Drawing.Color.Red;
        this.labelAtcError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.labelAtcError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
        this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        this.ClientSize = new System.Drawing.Size(610, 73);
        this.Name = "userControlVlekType";
        this.Text = "userControlVlekType";
        this.ResumeLayout(false);
    }


    /// <summary>
    /// string.Concat turns a null field into "", so null controls drop out of the comma-separated
    /// list.
    /// </summary>
    public override string ToString() => LinqUtil.Join(new string[] { string.Concat(components), string.Concat(checkBox_nullableBigIntegerTextBoxTyp), string.Concat(nullableBigIntegerTextBoxTyp), string.Concat(labelTypError), string.Concat(checkBox_textBoxKod), string.Concat(textBoxKod), string.Concat(labelKodError), string.Concat(checkBox_textBoxAtc), string.Concat(textBoxAtc), string.Concat(labelAtcError) }.Where(o => o != ""), ", ");
}
}
