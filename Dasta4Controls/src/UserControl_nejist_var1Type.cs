/*
 * Edits one nejistotaType._nejist_var1Type model through three optional fields: a block opened in
 * a dialog from a link, a code picked from a fixed list, and a decimal value. Each field has a
 * checkbox that marks whether the field is present and a red label for validation messages.
 * BindExact loads the model into the controls and wires control events that write back to the
 * model and revalidate. It also subscribes to the model's PropertyChanged event, so changes made
 * elsewhere reach the controls. The constructor runs InitializeComponent first, because binding
 * uses every control it creates.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4 {
  public class UserControl_nejist_var1Type : UserControlBaseWithCtx<Ctx> {
    public IContainer components;
    public CheckBox checkBox_linkLabelExNejistvar1Any;
    public LinkLabelEx linkLabelExNejistvar1Any;
    public Label labelNejistvar1AnyError;
    public CheckBox checkBox_comboBoxTypedT_nejist;
    public ComboBoxTyped<string> comboBoxTypedT_nejist;
    public Label labelT_nejistError;
    public CheckBox checkBox_nullableDecimalTextBoxH_nejist;
    public NullableDecimalTextBox nullableDecimalTextBoxH_nejist;
    public Label labelH_nejistError;
    private nejistotaType._nejist_var1Type model;

    public nejistotaType._nejist_var1Type Model { get => model; set => model = value; }
    
    private ValidationProfile profile;
    public override IValidatable Validatable { get { return Model; } }
    public override ValidationProfile Profile { get => profile; set => profile = value; }
    public UserControl_nejist_var1Type() { InitializeComponent(); }
    
    public override void Bind(IValidatable model) { BindExact((nejistotaType._nejist_var1Type) model); }
    
    public void BindExact(nejistotaType._nejist_var1Type model) {
      // Returning early for the same instance keeps event handlers from being attached a second
      // time.
      if(Model == model) return;
      Model = model;
      linkLabelExNejistvar1Any.Click += LinkLabelExNejistvar1AnyClick;
      if(Model.nejistvar1Any != null) linkLabelExNejistvar1Any.BindExact(Model.nejistvar1Any);
      // Checked is set here before the CheckedChanged handler is attached on the next line, so
      // this first sync does not write back into the model.
      linkLabelExNejistvar1Any.Visible = checkBox_linkLabelExNejistvar1Any.Checked = Model.nejistvar1Any != null;
      checkBox_linkLabelExNejistvar1Any.CheckedChanged += CheckBoxLinkLabelExNejistvar1AnyCheckedChanged;
      SetValidationResult(Model.ValidateT_nejist, labelT_nejistError);
      comboBoxTypedT_nejist.Value = Model.t_nejist;
      // Same order as above: the checkbox and visibility follow whether t_nejist has a value
      // before any handlers are attached.
      checkBox_comboBoxTypedT_nejist.Checked = comboBoxTypedT_nejist.Visible = Model.t_nejist != null;
      comboBoxTypedT_nejist.TextChanged += ComboBoxTypedT_nejistTextChanged;
      comboBoxTypedT_nejist.SelectedValueChanged += ComboBoxTypedT_nejistSelectedValueChanged;
      checkBox_comboBoxTypedT_nejist.CheckedChanged += CheckBoxComboBoxTypedT_nejistCheckedChanged;
      SetValidationResult(Model.ValidateH_nejist, labelH_nejistError);
      // When h_nejist is null, the text box is left as it is. Only the checkbox and Enabled state
      // show that the value is absent.
      if(Model.h_nejist.HasValue) nullableDecimalTextBoxH_nejist.Value = Model.h_nejist.Value;
      nullableDecimalTextBoxH_nejist.Enabled = checkBox_nullableDecimalTextBoxH_nejist.Checked = Model.h_nejist.HasValue;
      nullableDecimalTextBoxH_nejist.TextChanged += NullableDecimalTextBoxH_nejistTextChanged;
      nullableDecimalTextBoxH_nejist.KeyUp += NullableDecimalTextBoxH_nejistKeyUp;
      checkBox_nullableDecimalTextBoxH_nejist.CheckedChanged += CheckBoxNullableDecimalTextBoxH_nejistCheckedChanged;
      model.PropertyChanged += ModelPropertyChanged;
      VerticalFlowLayout.DoLayout(this);
      OnBound();
    }
    
    /// <summary>
    /// A blank selection maps to null. For example, picking "dle postupu 2." stores "2", while the
    /// empty first entry stores null and clears the checkbox.
    /// </summary>
    public void ComboBoxTypedT_nejistChanged() {
      Model.t_nejist = comboBoxTypedT_nejist.Value == "" ? null : comboBoxTypedT_nejist.Value;
      // Clearing Checked raises the CheckedChanged handler, which hides the combo box and its
      // error label.
      checkBox_comboBoxTypedT_nejist.Checked = Model.t_nejist != null;
      SetValidationResult(Model.ValidateT_nejist, labelT_nejistError);
    }
    
    public void NullableDecimalTextBoxH_nejistChanged() {
      // A null Value removes h_nejist and clears the checkbox, and the checkbox handler then
      // disables the text box.
      Model.h_nejist = nullableDecimalTextBoxH_nejist.Value;
      checkBox_nullableDecimalTextBoxH_nejist.Checked = Model.h_nejist.HasValue;
      SetValidationResult(Model.ValidateH_nejist, labelH_nejistError);
    }
    
    public void InitializeComponent() {
      checkBox_linkLabelExNejistvar1Any = new CheckBox();
      linkLabelExNejistvar1Any = new LinkLabelEx();
      labelNejistvar1AnyError = new Label();
      checkBox_comboBoxTypedT_nejist = new CheckBox();
      comboBoxTypedT_nejist = new ComboBoxTyped<string>();
      labelT_nejistError = new Label();
      checkBox_nullableDecimalTextBoxH_nejist = new CheckBox();
      nullableDecimalTextBoxH_nejist = new NullableDecimalTextBox();
      labelH_nejistError = new Label();
      SuspendLayout();
      Controls.Add(checkBox_linkLabelExNejistvar1Any);
      Controls.Add(linkLabelExNejistvar1Any);
      Controls.Add(labelNejistvar1AnyError);
      Controls.Add(checkBox_comboBoxTypedT_nejist);
      Controls.Add(comboBoxTypedT_nejist);
      Controls.Add(labelT_nejistError);
      Controls.Add(checkBox_nullableDecimalTextBoxH_nejist);
      Controls.Add(nullableDecimalTextBoxH_nejist);
      Controls.Add(labelH_nejistError);
      //
      // checkBox_linkLabelExNejistvar1Any
      //
      checkBox_linkLabelExNejistvar1Any.Name = "checkBox_linkLabelExNejistvar1Any";
      checkBox_linkLabelExNejistvar1Any.Location = new Point(5, 5);
      checkBox_linkLabelExNejistvar1Any.Size = new Size(150, 21);
      checkBox_linkLabelExNejistvar1Any.Text = "firemní blok";
      checkBox_linkLabelExNejistvar1Any.AutoEllipsis = true;
      checkBox_linkLabelExNejistvar1Any.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
      checkBox_linkLabelExNejistvar1Any.Padding = new Padding(0, 0, 0, 0);
      checkBox_linkLabelExNejistvar1Any.Margin = new Padding(0, 0, 0, 0);
      //
      // linkLabelExNejistvar1Any
      //
      linkLabelExNejistvar1Any.Name = "linkLabelExNejistvar1Any";
      linkLabelExNejistvar1Any.Location = new Point(156, 5);
      linkLabelExNejistvar1Any.Size = new Size(300, 21);
      linkLabelExNejistvar1Any.Text = "Zobrazit";
      linkLabelExNejistvar1Any.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
      linkLabelExNejistvar1Any.Padding = new Padding(0, 0, 0, 0);
      linkLabelExNejistvar1Any.Margin = new Padding(0, 0, 0, 0);
      //
      // labelNejistvar1AnyError
      //
      labelNejistvar1AnyError.Name = "labelNejistvar1AnyError";
      labelNejistvar1AnyError.Location = new Point(457, 5);
      labelNejistvar1AnyError.Size = new Size(150, 21);
      labelNejistvar1AnyError.AutoEllipsis = true;
      labelNejistvar1AnyError.ForeColor = Color.Red;
      labelNejistvar1AnyError.Padding = new Padding(0, 0, 0, 0);
      labelNejistvar1AnyError.Margin = new Padding(0, 0, 0, 0);
      //
      // checkBox_comboBoxTypedT_nejist
      //
      checkBox_comboBoxTypedT_nejist.Name = "checkBox_comboBoxTypedT_nejist";
      checkBox_comboBoxTypedT_nejist.Location = new Point(5, 26);
      checkBox_comboBoxTypedT_nejist.Size = new Size(150, 21);
      checkBox_comboBoxTypedT_nejist.Text = "typ nejistoty stanovení výsledku (varianta 1)";
      checkBox_comboBoxTypedT_nejist.AutoEllipsis = true;
      checkBox_comboBoxTypedT_nejist.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEF.htm#t_nejist_pozn\">t_nejist - poznámky</a>");
      checkBox_comboBoxTypedT_nejist.Padding = new Padding(0, 0, 0, 0);
      checkBox_comboBoxTypedT_nejist.Margin = new Padding(0, 0, 0, 0);
      //
      // comboBoxTypedT_nejist
      //
      comboBoxTypedT_nejist.Name = "comboBoxTypedT_nejist";
      comboBoxTypedT_nejist.Location = new Point(156, 26);
      comboBoxTypedT_nejist.Size = new Size(300, 21);
      comboBoxTypedT_nejist.DataSource = new TextValue[]{new TextValue {Value = null, Text = ""}, new TextValue {Value = "1", Text = "dle postupu 1."}, new TextValue {Value = "2", Text = "dle postupu 2."}};
      comboBoxTypedT_nejist.DropDownStyle = ComboBoxStyle.DropDownList;
      comboBoxTypedT_nejist.DisplayMember = "Text";
      comboBoxTypedT_nejist.ValueMember = "Value";
      comboBoxTypedT_nejist.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEF.htm#t_nejist_pozn\">t_nejist - poznámky</a>");
      comboBoxTypedT_nejist.Padding = new Padding(0, 0, 0, 0);
      comboBoxTypedT_nejist.Margin = new Padding(0, 0, 0, 0);
      //
      // labelT_nejistError
      //
      labelT_nejistError.Name = "labelT_nejistError";
      labelT_nejistError.Location = new Point(457, 26);
      labelT_nejistError.Size = new Size(150, 21);
      labelT_nejistError.AutoEllipsis = true;
      labelT_nejistError.ForeColor = Color.Red;
      labelT_nejistError.Padding = new Padding(0, 0, 0, 0);
      labelT_nejistError.Margin = new Padding(0, 0, 0, 0);
      //
      // checkBox_nullableDecimalTextBoxH_nejist
      //
      checkBox_nullableDecimalTextBoxH_nejist.Name = "checkBox_nullableDecimalTextBoxH_nejist";
      checkBox_nullableDecimalTextBoxH_nejist.Location = new Point(5, 47);
      checkBox_nullableDecimalTextBoxH_nejist.Size = new Size(150, 21);
      checkBox_nullableDecimalTextBoxH_nejist.Text = "hodnota nejistoty stanovení výsledku (varianta 1)";
      checkBox_nullableDecimalTextBoxH_nejist.AutoEllipsis = true;
      checkBox_nullableDecimalTextBoxH_nejist.SetToolTip("pokyny: interpretuje se jako ± číslo v jednotkách definovaných v NČLP poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEF.htm#t_nejist_pozn\">t_nejist - poznámky</a> 1,3");
      checkBox_nullableDecimalTextBoxH_nejist.Padding = new Padding(0, 0, 0, 0);
      checkBox_nullableDecimalTextBoxH_nejist.Margin = new Padding(0, 0, 0, 0);
      //
      // nullableDecimalTextBoxH_nejist
      //
      nullableDecimalTextBoxH_nejist.Name = "nullableDecimalTextBoxH_nejist";
      nullableDecimalTextBoxH_nejist.Location = new Point(156, 47);
      nullableDecimalTextBoxH_nejist.Size = new Size(300, 21);
      nullableDecimalTextBoxH_nejist.BorderStyle = BorderStyle.FixedSingle;
      nullableDecimalTextBoxH_nejist.SetToolTip("pokyny: interpretuje se jako ± číslo v jednotkách definovaných v NČLP poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEF.htm#t_nejist_pozn\">t_nejist - poznámky</a> 1,3");
      nullableDecimalTextBoxH_nejist.Padding = new Padding(0, 0, 0, 0);
      nullableDecimalTextBoxH_nejist.Margin = new Padding(0, 0, 0, 0);
      //
      // labelH_nejistError
      //
      labelH_nejistError.Name = "labelH_nejistError";
      labelH_nejistError.Location = new Point(457, 47);
      labelH_nejistError.Size = new Size(150, 21);
      labelH_nejistError.AutoEllipsis = true;
      labelH_nejistError.ForeColor = Color.Red;
      labelH_nejistError.Padding = new Padding(0, 0, 0, 0);
      labelH_nejistError.Margin = new Padding(0, 0, 0, 0);
      //
      // UserControl_nejist_var1Type
      //
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      Padding = new Padding(5, 5, 5, 5);
      Margin = new Padding(0, 0, 0, 0);
      ClientSize = new Size(610, 73);
      Name = "userControl_nejist_var1Type";
      Text = "userControl_nejist_var1Type";
      ResumeLayout(false);
    }
    
    public override string ToString() { return new[]{components+"", checkBox_linkLabelExNejistvar1Any+"", linkLabelExNejistvar1Any+"", labelNejistvar1AnyError+"", checkBox_comboBoxTypedT_nejist+"", comboBoxTypedT_nejist+"", labelT_nejistError+"", checkBox_nullableDecimalTextBoxH_nejist+"", nullableDecimalTextBoxH_nejist+"", labelH_nejistError+""}.Where(o => o != "").Join(", "); }
    
    /// <summary>
    /// Nothing opens while the block is absent. The modal dialog edits the same AnyType instance
    /// and shares this control's Profile and Ctx.
    /// </summary>
    private void LinkLabelExNejistvar1AnyClick(object o, EventArgs e) { if(Model.nejistvar1Any == null) return; var anyControl = new UserControlAnyType{Profile = Profile, Ctx = Ctx}; anyControl.BindExact(Model.nejistvar1Any); var dg = new FormDialog(anyControl){Text = "firemní blok"}; dg.ShowDialog(); }
    /// <summary>
    /// Checking reuses any AnyType still held by the link label, so a block that was unchecked and
    /// checked again keeps its earlier content. Unchecking drops it from the model.
    /// </summary>
    private void CheckBoxLinkLabelExNejistvar1AnyCheckedChanged(object o, EventArgs e) { if(checkBox_linkLabelExNejistvar1Any.Checked) { linkLabelExNejistvar1Any.Visible = true; if(Model.nejistvar1Any == null) Model.nejistvar1Any = (AnyType) linkLabelExNejistvar1Any.Model ?? new AnyType(); linkLabelExNejistvar1Any.BindExact(Model.nejistvar1Any); } else { Model.nejistvar1Any = null; linkLabelExNejistvar1Any.Visible = false; } }
    private void ComboBoxTypedT_nejistTextChanged(object o, EventArgs e) { ComboBoxTypedT_nejistChanged(); }
    private void ComboBoxTypedT_nejistSelectedValueChanged(object o, EventArgs e) { ComboBoxTypedT_nejistChanged(); }
    /// <summary>
    /// Unchecking clears the model but keeps the combo box selection, so checking again restores
    /// the previous code.
    /// </summary>
    private void CheckBoxComboBoxTypedT_nejistCheckedChanged(object e, EventArgs o) { labelT_nejistError.Visible = comboBoxTypedT_nejist.Visible = checkBox_comboBoxTypedT_nejist.Checked; if(checkBox_comboBoxTypedT_nejist.Checked) {Model.t_nejist = comboBoxTypedT_nejist.Value; comboBoxTypedT_nejist.Select();} else Model.t_nejist = null; }
    private void NullableDecimalTextBoxH_nejistTextChanged(object o, EventArgs e) { NullableDecimalTextBoxH_nejistChanged(); }
    /// <summary>
    /// KeyUp also pushes the value, so the model follows each keystroke as well as each text
    /// change.
    /// </summary>
    private void NullableDecimalTextBoxH_nejistKeyUp(object o, KeyEventArgs e) { NullableDecimalTextBoxH_nejistChanged(); }
    private void CheckBoxNullableDecimalTextBoxH_nejistCheckedChanged(object e, EventArgs o) { labelH_nejistError.Visible = nullableDecimalTextBoxH_nejist.Enabled = checkBox_nullableDecimalTextBoxH_nejist.Checked; if(checkBox_nullableDecimalTextBoxH_nejist.Checked) {Model.h_nejist = nullableDecimalTextBoxH_nejist.Value; nullableDecimalTextBoxH_nejist.Select();} else Model.h_nejist = null; }
    /// <summary>
    /// Writes from the handlers above raise this event too. Each branch copies the changed model
    /// property back into its control and refreshes that field's error label.
    /// </summary>
    private void ModelPropertyChanged(object o, PropertyChangedEventArgs e) { if(e.PropertyName == nameof(Model.nejistvar1Any)) { checkBox_linkLabelExNejistvar1Any.Checked = Model.nejistvar1Any != null; if(Model.nejistvar1Any != null) linkLabelExNejistvar1Any.BindExact(Model.nejistvar1Any); } else if(e.PropertyName == nameof(Model.t_nejist)) { comboBoxTypedT_nejist.Value = Model.t_nejist; SetValidationResult(Model.ValidateT_nejist, labelT_nejistError); } else if(e.PropertyName == nameof(Model.h_nejist)) { nullableDecimalTextBoxH_nejist.Value = Model.h_nejist; SetValidationResult(Model.ValidateH_nejist, labelH_nejistError); } }
  }
}
