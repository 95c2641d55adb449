/*
 * A WinForms editor for one pv_zpeuType record with three fields: euro_ide, stat_poj and the
 * optional typpoj. BindExact copies the model's values into the controls and wires two-way sync.
 * Control events write trimmed-to-null values into Model and re-run that field's validator into
 * its red error label. The model's PropertyChanged pushes changes back into the controls.
 * InitializeComponent must run before any bind, since BindExact uses the controls it creates.
 */
using System.Linq;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Util;
using System.Xml.Schema;
namespace Dasta4
{
  ///<summary>PřihláškaVZP_ZPE_EU_typ</summary>
  public class UserControlPv_zpeuType : UserControlBaseWithCtx<Ctx>
  {
    public System.ComponentModel.IContainer components;
    public global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_zpeuType Model { get; set; }
    ///<summary>Control label_textBoxEuro_ide</summary>
    public Label label_textBoxEuro_ide;
    ///<summary>Control textBoxEuro_ide</summary>
    public TextBox textBoxEuro_ide;
    ///<summary>Control labelEuro_ideError</summary>
    public Label labelEuro_ideError;
    ///<summary>Control label_textBoxStat_poj</summary>
    public Label label_textBoxStat_poj;
    ///<summary>Control textBoxStat_poj</summary>
    public TextBox textBoxStat_poj;
    ///<summary>Control labelStat_pojError</summary>
    public Label labelStat_pojError;
    ///<summary>Control checkBox_comboBoxTypedTyppoj</summary>
    public System.Windows.Forms.CheckBox checkBox_comboBoxTypedTyppoj;
    ///<summary>Control comboBoxTypedTyppoj</summary>
    public ComboBoxTyped<string> comboBoxTypedTyppoj;
    ///<summary>Control labelTyppojError</summary>
    public Label labelTyppojError;
    /// <summary>
    /// Returns the bound model, so it is null until Bind or BindExact has run.
    /// </summary>
    public override IValidatable Validatable { get { return Model; } }
    ValidationProfile profile;
    public override ValidationProfile Profile 
    { 
      get { return profile; }
      set { profile = value; }
    }
    public UserControlPv_zpeuType()
    {
      InitializeComponent();
    }
    public override void Bind(IValidatable model)
    {
      // A model that is not a pv_zpeuType makes this cast throw InvalidCastException.
      BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_zpeuType)model);
    }
    public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_zpeuType model)
    {
      // Binding the same instance again returns here, so its handlers are not attached a second
      // time.
      if (Model == model) return;
      Model = model;
      SetValidationResult(Model.ValidateEuro_ide, labelEuro_ideError);//.euro_ide
      // The text is set before TextChanged is subscribed, so this first fill does not write back
      // into the model.
      textBoxEuro_ide.Text = Model.euro_ide;
      // Both TextChanged and KeyUp lead to the same handler, which reads the control's current
      // text into Model.
      textBoxEuro_ide.TextChanged += (o, e) => TextBoxEuro_ideChanged();
      textBoxEuro_ide.KeyUp += (o, e) => TextBoxEuro_ideChanged();
      SetValidationResult(Model.ValidateStat_poj, labelStat_pojError);//.stat_poj
      textBoxStat_poj.Text = Model.stat_poj;
      textBoxStat_poj.TextChanged += (o, e) => TextBoxStat_pojChanged();
      textBoxStat_poj.KeyUp += (o, e) => TextBoxStat_pojChanged();
      SetValidationResult(Model.ValidateTyppoj, labelTyppojError);//.typpoj
      comboBoxTypedTyppoj.Value = Model.typpoj;
      checkBox_comboBoxTypedTyppoj.Checked = comboBoxTypedTyppoj.Visible = Model.typpoj != null;
      comboBoxTypedTyppoj.TextChanged += (o, e) => ComboBoxTypedTyppojChanged();
      comboBoxTypedTyppoj.SelectedValueChanged += (o, e) => ComboBoxTypedTyppojChanged();
      // Unchecking hides the combo and its error label and clears typpoj to null. Checking copies
      // the combo's current value into the model and moves focus to the combo.
      checkBox_comboBoxTypedTyppoj.CheckedChanged += (o, e)=>
      {
        labelTyppojError.Visible = comboBoxTypedTyppoj.Visible = checkBox_comboBoxTypedTyppoj.Checked;
        if(checkBox_comboBoxTypedTyppoj.Checked) 
        { 
          Model.typpoj = comboBoxTypedTyppoj.Value;
          comboBoxTypedTyppoj.Select(); 
        } else Model.typpoj = null;
      };
      checkBox_comboBoxTypedTyppoj.Checked = comboBoxTypedTyppoj.Visible = Model.typpoj != null;
      // The model raises PropertyChanged for changes from other code. Each handled name refreshes
      // its control and its validation label.
      model.PropertyChanged += (o, e)=>
      {
        if(e.PropertyName == "euro_ide") 
        { 
          textBoxEuro_ide.Text = Model.euro_ide;
          SetValidationResult(Model.ValidateEuro_ide, labelEuro_ideError);//.euro_ide
        }
        else  if(e.PropertyName == "stat_poj") 
        { 
          textBoxStat_poj.Text = Model.stat_poj;
          SetValidationResult(Model.ValidateStat_poj, labelStat_pojError);//.stat_poj
        }
        else  if(e.PropertyName == "typpoj") 
        { 
          comboBoxTypedTyppoj.Value = Model.typpoj;
          SetValidationResult(Model.ValidateTyppoj, labelTyppojError);//.typpoj
        }
      };
      VerticalFlowLayout.DoLayout(this);
      this.OnBound();
    }
    public void TextBoxEuro_ideChanged()
    { 
      // An empty box is stored as null rather than "", so a cleared field reads as absent.
      Model.euro_ide = textBoxEuro_ide.Text == "" ? null : textBoxEuro_ide.Text; 
      SetValidationResult(Model.ValidateEuro_ide, labelEuro_ideError);//.euro_ide
    }
    public void TextBoxStat_pojChanged()
    { 
      Model.stat_poj = textBoxStat_poj.Text == "" ? null : textBoxStat_poj.Text; 
      SetValidationResult(Model.ValidateStat_poj, labelStat_pojError);//.stat_poj
    }
    public void ComboBoxTypedTyppojChanged()
    { 
      // Picking the blank first entry gives a null or empty value, which is stored as null and
      // unchecks the checkbox. Picking "2" stores "2" and checks it.
      Model.typpoj = comboBoxTypedTyppoj.Value == "" ? null : comboBoxTypedTyppoj.Value; 
      checkBox_comboBoxTypedTyppoj.Checked = Model.typpoj != null;
      SetValidationResult(Model.ValidateTyppoj, labelTyppojError);//.typpoj
    }
    /// <summary>
    /// The rows sit at y 5, 26 and 47, each 21 px tall. Each row has a 150 px caption at x 5, a 300
    /// px input at x 156 and a 150 px error label at x 457.
    /// </summary>
    public void InitializeComponent()
    {
      this.label_textBoxEuro_ide = new System.Windows.Forms.Label();
      this.textBoxEuro_ide = new System.Windows.Forms.TextBox();
      this.labelEuro_ideError = new System.Windows.Forms.Label();
      this.label_textBoxStat_poj = new System.Windows.Forms.Label();
      this.textBoxStat_poj = new System.Windows.Forms.TextBox();
      this.labelStat_pojError = new System.Windows.Forms.Label();
      this.checkBox_comboBoxTypedTyppoj = new System.Windows.Forms.CheckBox();
      this.comboBoxTypedTyppoj = new ComboBoxTyped<string>();
      this.labelTyppojError = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      //this.label_textBoxEuro_ide
      // 
      this.Controls.Add(this.label_textBoxEuro_ide);
      this.label_textBoxEuro_ide.Name = "label_textBoxEuro_ide";
      this.label_textBoxEuro_ide.Location = new System.Drawing.Point(5, 5);
      this.label_textBoxEuro_ide.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxEuro_ide.Text = "číslo pojištěnce EU";
      this.label_textBoxEuro_ide.AutoEllipsis = true;
      this.label_textBoxEuro_ide.SetToolTip("pokyny: údaj přidělený zahraniční zdravotní pojišťovnou; přepisuje se údaj z průkazu, nyní bez kontrol");
      this.label_textBoxEuro_ide.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.label_textBoxEuro_ide.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      //this.textBoxEuro_ide
      // 
      this.Controls.Add(this.textBoxEuro_ide);
      this.textBoxEuro_ide.Name = "textBoxEuro_ide";
      this.textBoxEuro_ide.Location = new System.Drawing.Point(156, 5);
      this.textBoxEuro_ide.Size = new System.Drawing.Size(300, 21);
      this.textBoxEuro_ide.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxEuro_ide.SetToolTip("pokyny: údaj přidělený zahraniční zdravotní pojišťovnou; přepisuje se údaj z průkazu, nyní bez kontrol");
      this.textBoxEuro_ide.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxEuro_ide.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      //this.labelEuro_ideError
      // 
      this.Controls.Add(this.labelEuro_ideError);
      this.labelEuro_ideError.Name = "labelEuro_ideError";
      this.labelEuro_ideError.Location = new System.Drawing.Point(457, 5);
      this.labelEuro_ideError.Size = new System.Drawing.Size(150, 21);
      this.labelEuro_ideError.AutoEllipsis = true;
      this.labelEuro_ideError.ForeColor = System.Drawing.Color.Red;
      this.labelEuro_ideError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelEuro_ideError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      //this.label_textBoxStat_poj
      // 
      this.Controls.Add(this.label_textBoxStat_poj);
      this.label_textBoxStat_poj.Name = "label_textBoxStat_poj";
      this.label_textBoxStat_poj.Location = new System.Drawing.Point(5, 26);
      this.label_textBoxStat_poj.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxStat_poj.Text = "stát EU, v němž byl vydán průkaz pojištěnce";
      this.label_textBoxStat_poj.AutoEllipsis = true;
      this.label_textBoxStat_poj.SetToolTip("pokyny: přepisuje se údaj z průkazu, nyní bez kontrol");
      this.label_textBoxStat_poj.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.label_textBoxStat_poj.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      //this.textBoxStat_poj
      // 
      this.Controls.Add(this.textBoxStat_poj);
      this.textBoxStat_poj.Name = "textBoxStat_poj";
      this.textBoxStat_poj.Location = new System.Drawing.Point(156, 26);
      this.textBoxStat_poj.Size = new System.Drawing.Size(300, 21);
      this.textBoxStat_poj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxStat_poj.SetToolTip("pokyny: přepisuje se údaj z průkazu, nyní bez kontrol");
      this.textBoxStat_poj.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxStat_poj.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      //this.labelStat_pojError
      // 
      this.Controls.Add(this.labelStat_pojError);
      this.labelStat_pojError.Name = "labelStat_pojError";
      this.labelStat_pojError.Location = new System.Drawing.Point(457, 26);
      this.labelStat_pojError.Size = new System.Drawing.Size(150, 21);
      this.labelStat_pojError.AutoEllipsis = true;
      this.labelStat_pojError.ForeColor = System.Drawing.Color.Red;
      this.labelStat_pojError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelStat_pojError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      //this.checkBox_comboBoxTypedTyppoj
      // 
      this.Controls.Add(this.checkBox_comboBoxTypedTyppoj);
      this.checkBox_comboBoxTypedTyppoj.Name = "checkBox_comboBoxTypedTyppoj";
      this.checkBox_comboBoxTypedTyppoj.Location = new System.Drawing.Point(5, 47);
      this.checkBox_comboBoxTypedTyppoj.Size = new System.Drawing.Size(150, 21);
      this.checkBox_comboBoxTypedTyppoj.Text = "typ pojištění";
      this.checkBox_comboBoxTypedTyppoj.AutoEllipsis = true;
      this.checkBox_comboBoxTypedTyppoj.SetToolTip("pokyny: typ pojištění, pokud je vyžadováno");
      this.checkBox_comboBoxTypedTyppoj.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_comboBoxTypedTyppoj.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      //this.comboBoxTypedTyppoj
      // 
      this.Controls.Add(this.comboBoxTypedTyppoj);
      this.comboBoxTypedTyppoj.Name = "comboBoxTypedTyppoj";
      this.comboBoxTypedTyppoj.Location = new System.Drawing.Point(156, 47);
      this.comboBoxTypedTyppoj.Size = new System.Drawing.Size(300, 21);
      this.comboBoxTypedTyppoj.DataSource = new TextValue[]{
        new TextValue() { Value = null, Text = "" },
        new TextValue() { Value = @"1", Text = @"veřejné zdravotní pojištění" },
        new TextValue() { Value = @"2", Text = @"smluvní připojištění" },
        new TextValue() { Value = @"3", Text = @"cestovní zdravotní připojištění" },
        new TextValue() { Value = @"4", Text = @"pojištění EU a mezinárodní smlouvy" },
      };
      this.comboBoxTypedTyppoj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxTypedTyppoj.DisplayMember = "Text";
      this.comboBoxTypedTyppoj.ValueMember = "Value";
      this.comboBoxTypedTyppoj.SetToolTip("pokyny: typ pojištění, pokud je vyžadováno");
      this.comboBoxTypedTyppoj.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.comboBoxTypedTyppoj.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      //this.labelTyppojError
      // 
      this.Controls.Add(this.labelTyppojError);
      this.labelTyppojError.Name = "labelTyppojError";
      this.labelTyppojError.Location = new System.Drawing.Point(457, 47);
      this.labelTyppojError.Size = new System.Drawing.Size(150, 21);
      this.labelTyppojError.AutoEllipsis = true;
      this.labelTyppojError.ForeColor = System.Drawing.Color.Red;
      this.labelTyppojError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelTyppojError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // userControlPv_zpeuType
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(610, 73);
      this.Name = "userControlPv_zpeuType";
      this.Text = "userControlPv_zpeuType";
      this.ResumeLayout(false);
    }
    public override string ToString() 
    { 
      // A null field becomes "" through the concatenation and is filtered out, so only existing
      // parts are joined with ", ".
      return LinqUtil.Join(new string[]
      {
        ""+this.components,
        ""+this.label_textBoxEuro_ide,
        ""+this.textBoxEuro_ide,
        ""+this.labelEuro_ideError,
        ""+this.label_textBoxStat_poj,
        ""+this.textBoxStat_poj,
        ""+this.labelStat_pojError,
        ""+this.checkBox_comboBoxTypedTyppoj,
        ""+this.comboBoxTypedTyppoj,
        ""+this.labelTyppojError
      }
        .Where(o => o != ""), ", ");
    }
  }
}
