/*
 * A Windows Forms editor for two optional text fields of a FyzNalSouhrn model, tk_syst_avg and
 * tk_diast_avg, each shown as a row with a checkbox, a text box and a red error label. The
 * checkbox shows whether the field holds a value: a null value means unchecked and a disabled box.
 * BindExact copies the model into the controls and wires the handlers. From then on, edits write
 * to the model and rerun its validation. Model PropertyChanged events push outside changes back
 * into the text boxes.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Font = System.Drawing.Font;
using Graphics = System.Drawing.Graphics;
using Pen = System.Drawing.Pen;
 
namespace Dasta4 {
 public class UserControlFyzNalSouhrn:UserControlBaseWithCtx<Ctx> {

FyzNalSouhrn model;
public FyzNalSouhrn Model { get { return model; } set { model = value; } }

public override IValidatable Validatable { get { return Model; } }

ValidationProfile profile;
public override ValidationProfile Profile { get { return profile; } set { profile=value; } }

public UserControlFyzNalSouhrn() {
	InitializeComponent();
}

public override void Bind(IValidatable model) { BindExact((FyzNalSouhrn)model); }
public void BindExact(FyzNalSouhrn model) {
	// Binding the same instance again returns here, so its handlers are not attached a second
	// time.
	if (Model==model) return;
	Model=model;



	SetValidationResult(Model.ValidateTk_syst_avg, labelTk_syst_avgError);
	textBoxTk_syst_avg.Text=Model.tk_syst_avg;
	// An empty string is non-null, so it still counts as present and leaves the row checked.
	textBoxTk_syst_avg.Enabled=checkBox_textBoxTk_syst_avg.Checked=Model.tk_syst_avg!=null;
	textBoxTk_syst_avg.TextChanged+=(o,e)=>TextBoxTk_syst_avgChanged();
	textBoxTk_syst_avg.KeyUp+=(o,e)=>TextBoxTk_syst_avgChanged();
	checkBox_textBoxTk_syst_avg.CheckedChanged+=(e,o)=> {
		labelTk_syst_avgError.Visible=textBoxTk_syst_avg.Enabled=checkBox_textBoxTk_syst_avg.Checked;
		// Checking copies whatever the box holds into the model, even an empty string. Unchecking
		// stores null.
		if (checkBox_textBoxTk_syst_avg.Checked) { Model.tk_syst_avg=textBoxTk_syst_avg.Text; textBoxTk_syst_avg.Select(); } else Model.tk_syst_avg=null;
	};
	// CheckedChanged fires only when Checked actually changes value, so setting it to the value it
	// already has raises nothing.
	textBoxTk_syst_avg.Enabled=checkBox_textBoxTk_syst_avg.Checked=Model.tk_syst_avg!=null;



	SetValidationResult(Model.ValidateTk_diast_avg, labelTk_diast_avgError);
	textBoxTk_diast_avg.Text=Model.tk_diast_avg;
	textBoxTk_diast_avg.Enabled=checkBox_textBoxTk_diast_avg.Checked=Model.tk_diast_avg!=null;
	textBoxTk_diast_avg.TextChanged+=(o,e)=>TextBoxTk_diast_avgChanged();
	textBoxTk_diast_avg.KeyUp+=(o,e)=>TextBoxTk_diast_avgChanged();
	checkBox_textBoxTk_diast_avg.CheckedChanged+=(e,o)=> {
		labelTk_diast_avgError.Visible=textBoxTk_diast_avg.Enabled=checkBox_textBoxTk_diast_avg.Checked;
		if (checkBox_textBoxTk_diast_avg.Checked) { Model.tk_diast_avg=textBoxTk_diast_avg.Text; textBoxTk_diast_avg.Select(); } else Model.tk_diast_avg=null;
	};
	textBoxTk_diast_avg.Enabled=checkBox_textBoxTk_diast_avg.Checked=Model.tk_diast_avg!=null;
	// Lets changes made to the model elsewhere reach the text boxes through ModelPropertyChanged.
	model.PropertyChanged+=ModelPropertyChanged;
VerticalFlowLayout.DoLayout(this);
	OnBound();

 }
public void TextBoxTk_syst_avgChanged() {
	// Empty text becomes null. Typing "120" stores "120" and checks the box. Deleting every
	// character stores null and unchecks it, and that CheckedChanged disables the box and hides
	// the error label.
	Model.tk_syst_avg=textBoxTk_syst_avg.Text=="" ? null : textBoxTk_syst_avg.Text;
	checkBox_textBoxTk_syst_avg.Checked=Model.tk_syst_avg!=null;
	SetValidationResult(Model.ValidateTk_syst_avg, labelTk_syst_avgError);
}
public void TextBoxTk_diast_avgChanged() {
	Model.tk_diast_avg=textBoxTk_diast_avg.Text=="" ? null : textBoxTk_diast_avg.Text;
	checkBox_textBoxTk_diast_avg.Checked=Model.tk_diast_avg!=null;
	SetValidationResult(Model.ValidateTk_diast_avg, labelTk_diast_avgError);
}


public IContainer components;
public CheckBox checkBox_textBoxTk_syst_avg;
public TextBox textBoxTk_syst_avg;
public Label labelTk_syst_avgError;
public CheckBox checkBox_textBoxTk_diast_avg;
public TextBox textBoxTk_diast_avg;
public Label labelTk_diast_avgError;
 
/// <summary>
/// Lays out the controls in two rows at y 5 and 26, with columns at x 5, 156 and 457.
/// </summary>
public void InitializeComponent() 
{
this.checkBox_textBoxTk_syst_avg=new CheckBox();
this.textBoxTk_syst_avg=new TextBox();
this.labelTk_syst_avgError=new Label();
this.checkBox_textBoxTk_diast_avg=new CheckBox();
this.textBoxTk_diast_avg=new TextBox();
this.labelTk_diast_avgError=new Label();
this.SuspendLayout();
this.Controls.Add(this.checkBox_textBoxTk_syst_avg);
this.Controls.Add(this.textBoxTk_syst_avg);
this.Controls.Add(this.labelTk_syst_avgError);
this.Controls.Add(this.checkBox_textBoxTk_diast_avg);
this.Controls.Add(this.textBoxTk_diast_avg);
this.Controls.Add(this.labelTk_diast_avgError);
checkBox_textBoxTk_syst_avg.Name="checkBox_textBoxTk_syst_avg";
checkBox_textBoxTk_syst_avg.Location=new System.Drawing.Point(5, 5);
checkBox_textBoxTk_syst_avg.Size=new System.Drawing.Size(150, 21);
checkBox_textBoxTk_syst_avg.Text="tk_syst_avg";
checkBox_textBoxTk_syst_avg.AutoEllipsis=true;
checkBox_textBoxTk_syst_avg.Padding=new Padding(0, 0, 0, 0);
checkBox_textBoxTk_syst_avg.Margin=new Padding(0, 0, 0, 0);
textBoxTk_syst_avg.Name="textBoxTk_syst_avg";
textBoxTk_syst_avg.Location=new System.Drawing.Point(156, 5);
textBoxTk_syst_avg.Size=new System.Drawing.Size(300, 21);
textBoxTk_syst_avg.BorderStyle=BorderStyle.FixedSingle;
textBoxTk_syst_avg.Padding=new Padding(0, 0, 0, 0);
textBoxTk_syst_avg.Margin=new Padding(0, 0, 0, 0);
labelTk_syst_avgError.Name="labelTk_syst_avgError";
labelTk_syst_avgError.Location=new System.Drawing.Point(457, 5);
labelTk_syst_avgError.Size=new System.Drawing.Size(150, 21);
labelTk_syst_avgError.AutoEllipsis=true;
labelTk_syst_avgError.ForeColor=System.Drawing.Color.Red;
labelTk_syst_avgError.Padding=new Padding(0, 0, 0, 0);
labelTk_syst_avgError.Margin=new Padding(0, 0, 0, 0);
checkBox_textBoxTk_diast_avg.Name="checkBox_textBoxTk_diast_avg";
checkBox_textBoxTk_diast_avg.Location=new System.Drawing.Point(5, 26);
checkBox_textBoxTk_diast_avg.Size=new System.Drawing.Size(150, 21);
checkBox_textBoxTk_diast_avg.Text="tk_diast_avg";
checkBox_textBoxTk_diast_avg.AutoEllipsis=true;
checkBox_textBoxTk_diast_avg.Padding=new Padding(0, 0, 0, 0);
checkBox_textBoxTk_diast_avg.Margin=new Padding(0, 0, 0, 0);
textBoxTk_diast_avg.Name="textBoxTk_diast_avg";
textBoxTk_diast_avg.Location=new System.Drawing.Point(156, 26);
textBoxTk_diast_avg.Size=new System.Drawing.Size(300, 21);
textBoxTk_diast_avg.BorderStyle=BorderStyle.FixedSingle;
textBoxTk_diast_avg.Padding=new Padding(0, 0, 0, 0);
textBoxTk_diast_avg.Margin=new Padding(0, 0, 0, 0);
labelTk_diast_avgError.Name="labelTk_diast_avgError";
labelTk_diast_avgError.Location=new System.Drawing.Point(457, 26);
labelTk_diast_avgError.Size=new System.Drawing.Size(150, 21);
labelTk_diast_avgError.AutoEllipsis=true;
labelTk_diast_avgError.ForeColor=System.Drawing.Color.Red;
labelTk_diast_avgError.Padding=new Padding(0, 0, 0, 0);
labelTk_diast_avgError.Margin=new Padding(0, 0, 0, 0);
this.AutoScaleDimensions=new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode=AutoScaleMode.Font;
 Padding=new Padding(5, 5, 5, 5);
 Margin=new Padding(0, 0, 0, 0);
this.ClientSize=new System.Drawing.Size(610, 52);
 Name="userControlFyzNalSouhrn";
 Text="userControlFyzNalSouhrn";
this.ResumeLayout(false);
}
 
/// <summary>
/// A null member turns into an empty string and is filtered out of the join.
/// </summary>
public override string ToString() {
	string[] m=new string[] { ""+components, ""+checkBox_textBoxTk_syst_avg, ""+textBoxTk_syst_avg, ""+labelTk_syst_avgError, ""+checkBox_textBoxTk_diast_avg, ""+textBoxTk_diast_avg, ""+labelTk_diast_avgError};
	return LinqUtil.Join(m.Where(o => o!=""), ", ");
}

 /// <summary>
 /// These named handlers behave the same as the lambdas attached in BindExact.
 /// </summary>
 private void TextBoxTk_syst_avgTextChanged(object o, EventArgs e) { TextBoxTk_syst_avgChanged(); }
 private void TextBoxTk_syst_avgKeyUp(object o, KeyEventArgs e) { TextBoxTk_syst_avgChanged(); }
 private void CheckBoxTk_syst_avgCheckedChanged(object e, EventArgs o) {
		labelTk_syst_avgError.Visible=textBoxTk_syst_avg.Enabled=checkBox_textBoxTk_syst_avg.Checked;
		if (checkBox_textBoxTk_syst_avg.Checked) { Model.tk_syst_avg=textBoxTk_syst_avg.Text; textBoxTk_syst_avg.Select(); } else Model.tk_syst_avg=null;
	}
 private void TextBoxTk_diast_avgTextChanged(object o, EventArgs e) { TextBoxTk_diast_avgChanged(); }
 private void TextBoxTk_diast_avgKeyUp(object o, KeyEventArgs e) { TextBoxTk_diast_avgChanged(); }
 private void CheckBoxTk_diast_avgCheckedChanged(object e, EventArgs o) {
		labelTk_diast_avgError.Visible=textBoxTk_diast_avg.Enabled=checkBox_textBoxTk_diast_avg.Checked;
		if (checkBox_textBoxTk_diast_avg.Checked) { Model.tk_diast_avg=textBoxTk_diast_avg.Text; textBoxTk_diast_avg.Select(); } else Model.tk_diast_avg=null;
	}
 /// <summary>
 /// Setting Text raises TextChanged, which writes the value back to the model and revalidates. A
 /// null value shows as an empty box.
 /// </summary>
 private void ModelPropertyChanged(object o, PropertyChangedEventArgs e) {
		if (e.PropertyName=="tk_syst_avg") { 
			textBoxTk_syst_avg.Text=Model.tk_syst_avg; 
			SetValidationResult(Model.ValidateTk_syst_avg,labelTk_syst_avgError); 
		} else if (e.PropertyName=="tk_diast_avg") { 
			textBoxTk_diast_avg.Text=Model.tk_diast_avg; 
			SetValidationResult(Model.ValidateTk_diast_avg,labelTk_diast_avgError); 
		}
	}
 } 
}
