/*
 * A WinForms editor for a zadatelElemGroup_group model with three optional fields: jmeno and pozn
 * in text boxes, dat_za in a date picker. Each field has a checkbox: checking it enables the field
 * and stores a value in the model, and unchecking it sets the model field to null. BindExact makes
 * the controls write edits into the model and revalidate. modelPropertyChanged pushes model
 * changes back into the controls. The date picker is created only when a date exists or its
 * checkbox is checked.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4 {
  public class UserControlZadatelElemGroup: UserControlBaseWithCtx<Ctx> {

    #region generated code

      #region components

      public System.ComponentModel.IContainer components;
      public CheckBox checkBox_textBoxJmeno;
      public TextBox textBoxJmeno;
      public Label labelJmenoError;
      public CheckBox checkBox_textBoxPozn;
      public TextBox textBoxPozn;
      public Label labelPoznError;
      public CheckBox checkBox_dateTimePickerWithPrecisionDat_za;
      public DatXxPicker dateTimePickerWithPrecisionDat_za;
      public Label labelDat_zaError;
      
      #endregion components

    Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.zadatelElemGroup_group model;
    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.zadatelElemGroup_group Model {
      get => model;
      set {
        model = value;
      }
    }
    public override IValidatable Validatable {
      get {
        return Model;
      }
    }

    obvaRel.Xsd.ValidationProfile profile;
    public override obvaRel.Xsd.ValidationProfile Profile { get => profile; set => profile = value; }

    public UserControlZadatelElemGroup() {
      InitializeComponent();
    }

    public override void Bind(IValidatable model) {
      BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.zadatelElemGroup_group)model);
    }

    public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.zadatelElemGroup_group model) {
      // Binding the same instance again returns early, so its handlers are not attached twice.
      if(Model == model) return;
      this.Model = model;

      SetValidationResult(Model.ValidateJmeno, labelJmenoError);
      textBoxJmeno.Text = Model.jmeno;
      // Only null counts as absent here, so an empty string leaves the checkbox checked.
      checkBox_textBoxJmeno.Checked = textBoxJmeno.Enabled = Model.jmeno != null;

      textBoxJmeno.TextChanged += (o,e) => TextBoxJmenoChanged();
      textBoxJmeno.KeyUp += (o,e) => TextBoxJmenoChanged();

      // Checking copies the current text into the model, even an empty one, and focuses the box.
      // Unchecking stores null and hides the error label.
      checkBox_textBoxJmeno.CheckedChanged += (e,o) => {
        labelJmenoError.Visible = textBoxJmeno.Enabled = checkBox_textBoxJmeno.Checked;
        
        if(checkBox_textBoxJmeno.Checked) {
          Model.jmeno = textBoxJmeno.Text;
          textBoxJmeno.Select();
        }
        else Model.jmeno = null;
      };
      // Checked already holds this value, so setting it again raises no CheckedChanged and leaves
      // the model untouched.
      checkBox_textBoxJmeno.Checked = textBoxJmeno.Enabled = Model.jmeno != null;

        SetValidationResult(Model.ValidatePozn, labelPoznError);
      textBoxPozn.Text = Model.pozn;
      checkBox_textBoxPozn.Checked = textBoxPozn.Enabled = Model.pozn != null;

      textBoxPozn.TextChanged += (o,e) => TextBoxPoznChanged();
      textBoxPozn.KeyUp += (o,e) => TextBoxPoznChanged();

      checkBox_textBoxPozn.CheckedChanged += (e,o) => {
        labelPoznError.Visible = textBoxPozn.Enabled = checkBox_textBoxPozn.Checked;
        
        if(checkBox_textBoxPozn.Checked) {
          Model.pozn = textBoxPozn.Text;
          textBoxPozn.Select();
        }
        else Model.pozn = null;
      };
      checkBox_textBoxPozn.Checked = textBoxPozn.Enabled = Model.pozn != null;

      // The picker is built and shown only when the model already has a date.
      if(Model.dat_za != null) {
        if(dateTimePickerWithPrecisionDat_za == null) Init_dateTimePickerWithPrecisionDat_za();
        dateTimePickerWithPrecisionDat_za.BindExact(Model.dat_za);
        checkBox_dateTimePickerWithPrecisionDat_za.Checked = true;
      }
      
      checkBox_dateTimePickerWithPrecisionDat_za.CheckedChanged += (o,e) => {
        if(checkBox_dateTimePickerWithPrecisionDat_za.Checked) {
          if(dateTimePickerWithPrecisionDat_za == null) {
            Init_dateTimePickerWithPrecisionDat_za();
          }
          dateTimePickerWithPrecisionDat_za.Visible = true;
          // Rechecking reuses the picker's previous Model if there is one, so a date entered
          // before unchecking comes back. Otherwise an empty dat_xxType is stored.
          if(Model.dat_za == null) Model.dat_za = dateTimePickerWithPrecisionDat_za.Model ?? new dat_xxType();
          dateTimePickerWithPrecisionDat_za.BindExact(Model.dat_za);
        } else {
          // The picker is hidden, not removed, so its last Model survives for a later recheck.
          Model.dat_za = null;
          dateTimePickerWithPrecisionDat_za.Visible = false;
        }
      };

      // This subscribes last, after the initial Text assignments above, which ran while no
      // TextChanged handlers were attached.
      model.PropertyChanged += modelPropertyChanged;

      VerticalFlowLayout.DoLayout(this);
      OnBound();
    }

    public void TextBoxJmenoChanged() {
      // Clearing the box stores null and unchecks the checkbox, whose handler then disables the
      // box. Typing "A" stores "A" and checks it.
      Model.jmeno = textBoxJmeno.Text == "" ? null : textBoxJmeno.Text;
      checkBox_textBoxJmeno.Checked = Model.jmeno != null;

      SetValidationResult(Model.ValidateJmeno, labelJmenoError);
    }

    public void TextBoxPoznChanged() {
      Model.pozn = textBoxPozn.Text == "" ? null : textBoxPozn.Text;
      checkBox_textBoxPozn.Checked = Model.pozn != null;

      SetValidationResult(Model.ValidatePozn, labelPoznError);
    }

    public void InitializeComponent() {
      this.checkBox_textBoxJmeno = new System.Windows.Forms.CheckBox();
      this.textBoxJmeno = new System.Windows.Forms.TextBox();
      this.labelJmenoError = new System.Windows.Forms.Label();
      this.checkBox_textBoxPozn = new System.Windows.Forms.CheckBox();
      this.textBoxPozn = new System.Windows.Forms.TextBox();
      this.labelPoznError = new System.Windows.Forms.Label();
      this.checkBox_dateTimePickerWithPrecisionDat_za = new System.Windows.Forms.CheckBox();
      this.labelDat_zaError = new System.Windows.Forms.Label();
      this.SuspendLayout();
      this.Controls.Add(this.checkBox_textBoxJmeno);
      this.Controls.Add(this.textBoxJmeno);
      this.Controls.Add(this.labelJmenoError);
      this.Controls.Add(this.checkBox_textBoxPozn);
      this.Controls.Add(this.textBoxPozn);
      this.Controls.Add(this.labelPoznError);
      this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_za);
      this.Controls.Add(this.dateTimePickerWithPrecisionDat_za);
      this.Controls.Add(this.labelDat_zaError);
      // 
      // checkBox_textBoxJmeno
      // 
      this.checkBox_textBoxJmeno.Name = "checkBox_textBoxJmeno";
      this.checkBox_textBoxJmeno.Location = new System.Drawing.Point(5, 5);
      this.checkBox_textBoxJmeno.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxJmeno.Text = "jméno a příjmení žádajícího lékaře";
      this.checkBox_textBoxJmeno.AutoEllipsis = true;
      this.checkBox_textBoxJmeno.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxJmeno.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxJmeno
      // 
      this.textBoxJmeno.Name = "textBoxJmeno";
      this.textBoxJmeno.Location = new System.Drawing.Point(156, 5);
      this.textBoxJmeno.Size = new System.Drawing.Size(300, 21);
      this.textBoxJmeno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxJmeno.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxJmeno.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelJmenoError
      // 
      this.labelJmenoError.Name = "labelJmenoError";
      this.labelJmenoError.Location = new System.Drawing.Point(457, 5);
      this.labelJmenoError.Size = new System.Drawing.Size(150, 21);
      this.labelJmenoError.AutoEllipsis = true;
      this.labelJmenoError.ForeColor = System.Drawing.Color.Red;
      this.labelJmenoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelJmenoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxPozn
      // 
      this.checkBox_textBoxPozn.Name = "checkBox_textBoxPozn";
      this.checkBox_textBoxPozn.Location = new System.Drawing.Point(5, 26);
      this.checkBox_textBoxPozn.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxPozn.Text = "další údaje, poznámky aj.";
      this.checkBox_textBoxPozn.AutoEllipsis = true;
      this.checkBox_textBoxPozn.SetToolTip("pokyny: pro případ změny požadavků ZP", null);
      this.checkBox_textBoxPozn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxPozn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxPozn
      // 
      this.textBoxPozn.Name = "textBoxPozn";
      this.textBoxPozn.Location = new System.Drawing.Point(156, 26);
      this.textBoxPozn.Size = new System.Drawing.Size(300, 21);
      this.textBoxPozn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxPozn.SetToolTip("pokyny: pro případ změny požadavků ZP", null);
      this.textBoxPozn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxPozn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelPoznError
      // 
      this.labelPoznError.Name = "labelPoznError";
      this.labelPoznError.Location = new System.Drawing.Point(457, 26);
      this.labelPoznError.Size = new System.Drawing.Size(150, 21);
      this.labelPoznError.AutoEllipsis = true;
      this.labelPoznError.ForeColor = System.Drawing.Color.Red;
      this.labelPoznError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPoznError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_dateTimePickerWithPrecisionDat_za
      // 
      this.checkBox_dateTimePickerWithPrecisionDat_za.Name = "checkBox_dateTimePickerWithPrecisionDat_za";
      this.checkBox_dateTimePickerWithPrecisionDat_za.Location = new System.Drawing.Point(5, 47);
      this.checkBox_dateTimePickerWithPrecisionDat_za.Size = new System.Drawing.Size(150, 21);
      this.checkBox_dateTimePickerWithPrecisionDat_za.Text = "datum a čas vystavení žádosti";
      this.checkBox_dateTimePickerWithPrecisionDat_za.AutoEllipsis = true;
      this.checkBox_dateTimePickerWithPrecisionDat_za.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABJ.htm#dat_za_pok\">dat_za - pokyny</a>", null);
      this.checkBox_dateTimePickerWithPrecisionDat_za.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_dateTimePickerWithPrecisionDat_za.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelDat_zaError
      // 
      this.labelDat_zaError.Name = "labelDat_zaError";
      this.labelDat_zaError.Location = new System.Drawing.Point(457, 47);
      this.labelDat_zaError.Size = new System.Drawing.Size(150, 21);
      this.labelDat_zaError.AutoEllipsis = true;
      this.labelDat_zaError.ForeColor = System.Drawing.Color.Red;
      this.labelDat_zaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelDat_zaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // userControlZadatelElemGroup
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(610, 73);
      this.Name = "userControlZadatelElemGroup";
      this.Text = "userControlZadatelElemGroup";
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Places the picker in the date row, in the same column and width as the text boxes.
    /// </summary>
    public void Init_dateTimePickerWithPrecisionDat_za() {
      this.dateTimePickerWithPrecisionDat_za = new DatXxPicker();
      this.Controls.Add(this.dateTimePickerWithPrecisionDat_za);
      this.dateTimePickerWithPrecisionDat_za.Name = "dateTimePickerWithPrecisionDat_za";
      this.dateTimePickerWithPrecisionDat_za.Location = new System.Drawing.Point(156, 47);
      this.dateTimePickerWithPrecisionDat_za.Size = new System.Drawing.Size(300, 21);
      this.dateTimePickerWithPrecisionDat_za.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABJ.htm#dat_za_pok\">dat_za - pokyny</a>", null);
      this.dateTimePickerWithPrecisionDat_za.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.dateTimePickerWithPrecisionDat_za.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    }

    public override string ToString() {
      // Null fields turn into "" through +"" and are filtered out, so only existing controls are
      // joined.
      return LinqUtil.Join(new[] { this.components+""
, this.checkBox_textBoxJmeno+""
, this.textBoxJmeno+""
, this.labelJmenoError+""
, this.checkBox_textBoxPozn+""
, this.textBoxPozn+""
, this.labelPoznError+""
, this.checkBox_dateTimePickerWithPrecisionDat_za+""
, this.dateTimePickerWithPrecisionDat_za+""
, this.labelDat_zaError+""
}.Where(o => o != ""), ", ");
    }

    void modelPropertyChanged(object o, PropertyChangedEventArgs e) {
      if(e.PropertyName == "jmeno") {
        // Setting Text raises TextChanged, which runs TextBoxJmenoChanged and writes the value
        // back to the model. A null jmeno appears as empty text.
        textBoxJmeno.Text = Model.jmeno;
        SetValidationResult(Model.ValidateJmeno, labelJmenoError);
      }
      else if(e.PropertyName == "pozn") {
        textBoxPozn.Text = Model.pozn;
        SetValidationResult(Model.ValidatePozn, labelPoznError);
      }
      else if(e.PropertyName == "dat_za") {
        // Changing Checked fires the checkbox handler, which may create and bind the picker.
        checkBox_dateTimePickerWithPrecisionDat_za.Checked = Model.dat_za != null;
        // If the checkbox was already checked, the picker exists, so it is rebound to the new date
        // here.
        if(Model.dat_za != null) dateTimePickerWithPrecisionDat_za.BindExact(Model.dat_za);
      }
    }

      #endregion generated code
  }
}
