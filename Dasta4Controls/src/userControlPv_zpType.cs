/*
 * Edits a pv_zpType model through three fields: a link that opens a dialog for the cispoj object,
 * a big-integer text box for kodpoj and a drop-down list for typpoj. Bind casts its argument and
 * forwards to BindExact, which fills the controls from the model, wires the handlers and then lays
 * out the panel. Each of the two optional fields is paired with a check box: ticking it includes
 * the field, unticking it writes null, and editing the control ticks or unticks the box. Edits
 * flow from the control handlers into the model, and the model's PropertyChanged events flow back
 * to the controls and their error labels.
 */
namespace Dasta4
{
  using global::System;
  using global::System.ComponentModel;
  using global::System.Drawing;
  using global::System.Linq;
  using global::System.Numerics;
  using global::System.Windows.Forms;
  using global::obvaRel.Controls;
  using global::obvaRel.Util;
  using global::obvaRel.Xsd;
  
  /// <summary>
  /// type
  /// </summary>
  public class UserControlPv_zpType : UserControlBaseWithCtx<Ctx>
  {
    public IContainer components;
    public Label label_linkLabelExCispoj;
    public LinkLabelEx linkLabelExCispoj;
    public Label labelCispojError;
    public CheckBox checkBox_nullableBigIntegerTextBoxKodpoj;
    public NullableBigIntegerTextBox nullableBigIntegerTextBoxKodpoj;
    public Label labelKodpojError;
    public CheckBox checkBox_comboBoxTypedTyppoj;
    public ComboBoxTyped<string> comboBoxTypedTyppoj;
    public Label labelTyppojError;
  
  #region Model
  
    /// <summary>
    /// Validatable exposes this same object, so both are null until the first BindExact.
    /// </summary>
    public urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_zpType Model { get; set; }
    public override IValidatable Validatable { get { return Model; } }
  
  #endregion
  
  #region AppProfile
  
    public override global::obvaRel.Xsd.ValidationProfile Profile { get; set; }
  
  #endregion
    
    public UserControlPv_zpType()
    {
  
      InitializeComponent();
    }
  
    public override void Bind(IValidatable model)
    {
      // The cast throws InvalidCastException when the argument is some other model type.
      BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_zpType) model);
    }
  
    /// <summary>
    /// Exact binding method with the model.
    /// </summary>
    /// <param name='model'>An instance of the model.</param>
    public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_zpType model)
    {
      // Binding the same instance again returns here, so the handlers wired below are attached
      // only once per model; rebinding a different model adds a further set without removing the
      // earlier ones.
      if (Model == model)
        return;
      Model = model;
  
      linkLabelExCispoj.Click += (o, e) =>
        {
          // With no number in the model a new cispoj object is created first; the dialog then
          // edits the cispoj object in place.
          if (Model.cispoj == null) Model.cispoj = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.cisloPojistenceType();
          var f = new UserControlCisloPojistenceType { Profile = Profile, Ctx = this.Ctx };
          f.BindExact(Model.cispoj);
          new FormDialog(f) { Text = "číslo pojištěnce (z průkazu pojištěnce vydaného tuzemskou zdravotní pojišťovnou)" }
          .ShowDialog();
        }
      ;
      // The link label gets cispoj as it stands at bind time, which may still be null; the click
      // handler above creates the object on demand.
      linkLabelExCispoj.BindExact(Model.cispoj);
      // The error label is set from the stored model value before the text box is filled.
      SetValidationResult(Model.ValidateKodpoj, labelKodpojError);
      // Only a present value is copied; when kodpoj is absent, the text box keeps whatever it
      // already held.
      if (Model.kodpoj.HasValue)
        nullableBigIntegerTextBoxKodpoj.Value = Model.kodpoj.Value; 
      // Sets the check box before its CheckedChanged handler exists, so this first assignment
      // cannot write back into the model.
      checkBox_nullableBigIntegerTextBoxKodpoj.Checked = nullableBigIntegerTextBoxKodpoj.Enabled = Model.kodpoj.HasValue;
      // TextChanged and KeyUp both call the same method, so a single keystroke can write the same
      // value to the model twice.
      nullableBigIntegerTextBoxKodpoj.TextChanged += (o, e) => NullableBigIntegerTextBoxKodpojChanged();
      nullableBigIntegerTextBoxKodpoj.KeyUp +=     (o, e) => NullableBigIntegerTextBoxKodpojChanged();
      checkBox_nullableBigIntegerTextBoxKodpoj.CheckedChanged +=  (e, o) =>
        {
          // The error label is shown only while the field is included, so a hidden field shows no
          // stale message.
          labelKodpojError.Visible = nullableBigIntegerTextBoxKodpoj.Enabled = checkBox_nullableBigIntegerTextBoxKodpoj.Checked;
          if (checkBox_nullableBigIntegerTextBoxKodpoj.Checked)
          {
            // Re-checking copies whatever the text box still holds into the model, which may be
            // null if it was left empty.
            Model.kodpoj = nullableBigIntegerTextBoxKodpoj.Value;
            nullableBigIntegerTextBoxKodpoj.Select();
          }
          else
            Model.kodpoj = null;
        }
      ;
      // Repeats the earlier assignment now that the handler is attached; the value is unchanged,
      // so the model is not rewritten.
      checkBox_nullableBigIntegerTextBoxKodpoj.Checked = nullableBigIntegerTextBoxKodpoj.Enabled = Model.kodpoj.HasValue;
      SetValidationResult(Model.ValidateTyppoj, labelTyppojError);
      comboBoxTypedTyppoj.Value = Model.typpoj;
      // Unlike kodpoj, whose text box is only disabled, the type list is hidden while its check
      // box is unticked.
      checkBox_comboBoxTypedTyppoj.Checked = comboBoxTypedTyppoj.Visible = Model.typpoj != null;
      comboBoxTypedTyppoj.TextChanged += (o, e) => ComboBoxTypedTyppojChanged();
      comboBoxTypedTyppoj.SelectedValueChanged += (o, e) => ComboBoxTypedTyppojChanged();
      checkBox_comboBoxTypedTyppoj.CheckedChanged +=  (e, o) =>
        {
          labelTyppojError.Visible = comboBoxTypedTyppoj.Visible = checkBox_comboBoxTypedTyppoj.Checked;
          if (checkBox_comboBoxTypedTyppoj.Checked)
          {
            Model.typpoj = comboBoxTypedTyppoj.Value;
            comboBoxTypedTyppoj.Select();
          }
          else
            Model.typpoj = null;
        }
      ;
      checkBox_comboBoxTypedTyppoj.Checked = comboBoxTypedTyppoj.Visible = Model.typpoj != null;
      // Model changes made elsewhere refresh the control and its error label; other property names
      // are ignored.
      model.PropertyChanged += (o, e) =>
        {
          switch (e.PropertyName)
          {
            case "kodpoj":
              // For example, when Model.kodpoj is set to 5 elsewhere, the text box shows 5 and the
              // error label is re-validated against the new value.
              nullableBigIntegerTextBoxKodpoj.Value = Model.kodpoj;
              SetValidationResult(Model.ValidateKodpoj, labelKodpojError);
              return;
            case "typpoj":
              comboBoxTypedTyppoj.Value = Model.typpoj;
              SetValidationResult(Model.ValidateTyppoj, labelTyppojError);
              return;
          }
        }
      ;
      VerticalFlowLayout.DoLayout(this);
      OnBound();
    }
    /// <summary>
    /// Runs on every text change or key release: it reads the parsed value from the text box,
    /// stores it in the model, syncs the check box to whether a value exists and refreshes the
    /// error label.
    /// </summary>
    public void NullableBigIntegerTextBoxKodpojChanged()
    {
  
      Model.kodpoj = nullableBigIntegerTextBoxKodpoj.Value;
      // Clearing the text unticks the check box, whose handler then sets the model value to null
      // again.
      checkBox_nullableBigIntegerTextBoxKodpoj.Checked = Model.kodpoj.HasValue;
  
      SetValidationResult(Model.ValidateKodpoj, labelKodpojError);
    }
    /// <summary>
    /// Follows the same path as kodpoj: choosing "smluvní připojištění" stores "2" and ticks the
    /// box, while choosing the blank entry stores null and unticks it, and the check box handler
    /// then hides the list.
    /// </summary>
    public void ComboBoxTypedTyppojChanged()
    {
  
      // The blank first list entry can surface as an empty string; it is stored as null so that
      // field counts as absent.
      Model.typpoj = comboBoxTypedTyppoj.Value == "" ? null : comboBoxTypedTyppoj.Value;
      checkBox_comboBoxTypedTyppoj.Checked = Model.typpoj != null;
  
      SetValidationResult(Model.ValidateTyppoj, labelTyppojError);
    }
  
    public void InitializeComponent()
    {
      this.label_linkLabelExCispoj = new System.Windows.Forms.Label();
      this.linkLabelExCispoj = new obvaRel.Controls.LinkLabelEx();
      this.labelCispojError = new System.Windows.Forms.Label();
      this.checkBox_nullableBigIntegerTextBoxKodpoj = new System.Windows.Forms.CheckBox();
      this.nullableBigIntegerTextBoxKodpoj = new obvaRel.Controls.NullableBigIntegerTextBox();
      this.labelKodpojError = new System.Windows.Forms.Label();
      this.checkBox_comboBoxTypedTyppoj = new System.Windows.Forms.CheckBox();
      this.comboBoxTypedTyppoj = new obvaRel.Controls.ComboBoxTyped<string>();
      this.labelTyppojError = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // label_linkLabelExCispoj
      // 
      this.label_linkLabelExCispoj.Name = "label_linkLabelExCispoj";
      this.label_linkLabelExCispoj.Location = new System.Drawing.Point(5, 5);
      this.label_linkLabelExCispoj.Size = new System.Drawing.Size(150, 21);
      this.label_linkLabelExCispoj.Text = "číslo pojištěnce (z průkazu pojištěnce vydaného tuzemskou zdravotní pojišťovnou)";
      this.label_linkLabelExCispoj.AutoEllipsis = true;
      this.label_linkLabelExCispoj.SetToolTip("pokyny: údaj přidělený českou zdravotní pojišťovnou");
      this.label_linkLabelExCispoj.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.label_linkLabelExCispoj.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // linkLabelExCispoj
      // 
      this.linkLabelExCispoj.Name = "linkLabelExCispoj";
      this.linkLabelExCispoj.Location = new System.Drawing.Point(156, 5);
      this.linkLabelExCispoj.Size = new System.Drawing.Size(300, 21);
      this.linkLabelExCispoj.Text = "Zobrazit";
      this.linkLabelExCispoj.SetToolTip("pokyny: údaj přidělený českou zdravotní pojišťovnou");
      this.linkLabelExCispoj.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.linkLabelExCispoj.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelCispojError
      // 
      this.labelCispojError.Name = "labelCispojError";
      this.labelCispojError.Location = new System.Drawing.Point(457, 5);
      this.labelCispojError.Size = new System.Drawing.Size(150, 21);
      this.labelCispojError.AutoEllipsis = true;
      this.labelCispojError.ForeColor = System.Drawing.Color.Red;
      this.labelCispojError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelCispojError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableBigIntegerTextBoxKodpoj
      // 
      this.checkBox_nullableBigIntegerTextBoxKodpoj.Name = "checkBox_nullableBigIntegerTextBoxKodpoj";
      this.checkBox_nullableBigIntegerTextBoxKodpoj.Location = new System.Drawing.Point(5, 26);
      this.checkBox_nullableBigIntegerTextBoxKodpoj.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableBigIntegerTextBoxKodpoj.Text = "kód pojišťovny (kód tuzemské pojišťovny)";
      this.checkBox_nullableBigIntegerTextBoxKodpoj.AutoEllipsis = true;
      this.checkBox_nullableBigIntegerTextBoxKodpoj.SetToolTip("poznámky: číselník není součástí DS (je užíváno i v SR, proto až 4 zn)");
      this.checkBox_nullableBigIntegerTextBoxKodpoj.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableBigIntegerTextBoxKodpoj.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // nullableBigIntegerTextBoxKodpoj
      // 
      this.nullableBigIntegerTextBoxKodpoj.Name = "nullableBigIntegerTextBoxKodpoj";
      this.nullableBigIntegerTextBoxKodpoj.Location = new System.Drawing.Point(156, 26);
      this.nullableBigIntegerTextBoxKodpoj.Size = new System.Drawing.Size(300, 21);
      this.nullableBigIntegerTextBoxKodpoj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxKodpoj.SetToolTip("poznámky: číselník není součástí DS (je užíváno i v SR, proto až 4 zn)");
      this.nullableBigIntegerTextBoxKodpoj.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableBigIntegerTextBoxKodpoj.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelKodpojError
      // 
      this.labelKodpojError.Name = "labelKodpojError";
      this.labelKodpojError.Location = new System.Drawing.Point(457, 26);
      this.labelKodpojError.Size = new System.Drawing.Size(150, 21);
      this.labelKodpojError.AutoEllipsis = true;
      this.labelKodpojError.ForeColor = System.Drawing.Color.Red;
      this.labelKodpojError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelKodpojError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_comboBoxTypedTyppoj
      // 
      this.checkBox_comboBoxTypedTyppoj.Name = "checkBox_comboBoxTypedTyppoj";
      this.checkBox_comboBoxTypedTyppoj.Location = new System.Drawing.Point(5, 47);
      this.checkBox_comboBoxTypedTyppoj.Size = new System.Drawing.Size(150, 21);
      this.checkBox_comboBoxTypedTyppoj.Text = "typ pojištění (pro připojištění atd.)";
      this.checkBox_comboBoxTypedTyppoj.AutoEllipsis = true;
      this.checkBox_comboBoxTypedTyppoj.SetToolTip("pokyny: typ pojišťovny dle metodiky pojišťovny");
      this.checkBox_comboBoxTypedTyppoj.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_comboBoxTypedTyppoj.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // comboBoxTypedTyppoj
      // 
      this.comboBoxTypedTyppoj.Name = "comboBoxTypedTyppoj";
      this.comboBoxTypedTyppoj.Location = new System.Drawing.Point(156, 47);
      this.comboBoxTypedTyppoj.Size = new System.Drawing.Size(300, 21);
      this.comboBoxTypedTyppoj.DataSource = new obvaRel.Controls.TextValue[] { new obvaRel.Controls.TextValue { Value = null, Text = "" }, new obvaRel.Controls.TextValue { Value = "1", Text = "veřejné zdravotní pojištění," }, new obvaRel.Controls.TextValue { Value = "2", Text = "smluvní připojištění," }, new obvaRel.Controls.TextValue { Value = "3", Text = "cestovní zdravotní připojištění," }, new obvaRel.Controls.TextValue { Value = "4", Text = "pojištění EU a mezinárodní smlouvy (cizinec dlouhodobě žijící v ČR, pojištěn u české pojišťovny)" } };
      this.comboBoxTypedTyppoj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxTypedTyppoj.DisplayMember = "Text";
      this.comboBoxTypedTyppoj.ValueMember = "Value";
      this.comboBoxTypedTyppoj.SetToolTip("pokyny: typ pojišťovny dle metodiky pojišťovny");
      this.comboBoxTypedTyppoj.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.comboBoxTypedTyppoj.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelTyppojError
      // 
      this.labelTyppojError.Name = "labelTyppojError";
      this.labelTyppojError.Location = new System.Drawing.Point(457, 47);
      this.labelTyppojError.Size = new System.Drawing.Size(150, 21);
      this.labelTyppojError.AutoEllipsis = true;
      this.labelTyppojError.ForeColor = System.Drawing.Color.Red;
      this.labelTyppojError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelTyppojError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // userControlPv_zpType
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(610, 73);
      this.Controls.Add(this.label_linkLabelExCispoj);
      this.Controls.Add(this.linkLabelExCispoj);
      this.Controls.Add(this.labelCispojError);
      this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxKodpoj);
      this.Controls.Add(this.nullableBigIntegerTextBoxKodpoj);
      this.Controls.Add(this.labelKodpojError);
      this.Controls.Add(this.checkBox_comboBoxTypedTyppoj);
      this.Controls.Add(this.comboBoxTypedTyppoj);
      this.Controls.Add(this.labelTyppojError);
      this.Name = "userControlPv_zpType";
      this.Text = "userControlPv_zpType";
      this.ResumeLayout(false);
    }
  
    /// <summary>
    /// A null field turns into an empty string through "" + null, and the filter then drops it, so
    /// only controls that exist are joined with ", ".
    /// </summary>
    public override string ToString()
    {
      var a = new[]
      {
        "" + components,
        "" + label_linkLabelExCispoj,
        "" + linkLabelExCispoj,
        "" + labelCispojError,
        "" + checkBox_nullableBigIntegerTextBoxKodpoj,
        "" + nullableBigIntegerTextBoxKodpoj,
        "" + labelKodpojError,
        "" + checkBox_comboBoxTypedTyppoj,
        "" + comboBoxTypedTyppoj,
        "" + labelTyppojError,
      };
      return a.Where(o => o != "").Join(", ");
    }
  }
}
