/*
 * Edits the five optional fields of an amapovaniType model through WinForms controls, one row per
 * field made of a checkbox, an editor and a red error label. BindExact copies the model into the
 * controls, adds handlers that write edits back into the model, and subscribes to the model's
 * PropertyChanged so changes made elsewhere reach the controls. Each row's checkbox mirrors
 * whether its field is non-null: clearing the editor or unchecking the box stores null. After each
 * write, the field's Validate member goes to SetValidationResult to refresh that row's error
 * label. The constructor runs InitializeComponent first because BindExact uses the controls it
 * creates.
 */
namespace Dasta4 {
  using obvaRel.Xsd;
  using obvaRel.Util;
  using obvaRel.Controls;
  using System;
  using System.Linq;

  public class UserControlAmapovaniType: UserControlBaseWithCtx<Ctx> {
    private urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.amapovaniType model;
    public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.amapovaniType Model { get { return model;} set {model = value;} }
    /// <summary>
    /// The base class validates whatever BindExact bound last; this is null before any binding.
    /// </summary>
    public override IValidatable Validatable { get { return this.Model;} }
    private ValidationProfile profile;
    public override ValidationProfile Profile { get { return profile;} set {profile = value;} }

    public System.ComponentModel.IContainer components;
    public System.Windows.Forms.CheckBox checkBox_textBoxMap_konvencni;
    public System.Windows.Forms.TextBox textBoxMap_konvencni;
    public System.Windows.Forms.Label labelMap_konvencniError;
    public System.Windows.Forms.CheckBox checkBox_textBoxMap_elanatom;
    public System.Windows.Forms.TextBox textBoxMap_elanatom;
    public System.Windows.Forms.Label labelMap_elanatomError;
    public System.Windows.Forms.CheckBox checkBox_comboBoxTypedMap_elanatom_system;
    public ComboBoxTyped<string> comboBoxTypedMap_elanatom_system;
    public System.Windows.Forms.LinkLabel linkLabelMap_elanatom_system_RefResolver;
    public System.Windows.Forms.LinkLabel linkLabelMap_elanatom_system_RefResolver2;
    public System.Windows.Forms.Label labelMap_elanatom_systemError;
    public System.Windows.Forms.CheckBox checkBox_textBoxMap_jine;
    public System.Windows.Forms.TextBox textBoxMap_jine;
    public System.Windows.Forms.Label labelMap_jineError;
    public System.Windows.Forms.CheckBox checkBox_textBoxMap_jine_upr;
    public System.Windows.Forms.TextBox textBoxMap_jine_upr;
    public System.Windows.Forms.Label labelMap_jine_uprError;
    public UserControlAmapovaniType(): base() {
      InitializeComponent();
    }
    /// <summary>
    /// A model of any other runtime type makes the cast throw InvalidCastException.
    /// </summary>
    public override void Bind(IValidatable model) {
      BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.amapovaniType)model);
    }
    public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.amapovaniType model) {
      // The comparison is by reference, so binding the same instance again returns here without
      // adding a second set of handlers.
      if(Model == model) return;
      Model = model;
      // The handler reads Model when clicked, not when bound. It does nothing while the resolved
      // reference is null; otherwise it shows a modal dialog whose control shares this control's
      // Profile and Ctx.
      linkLabelMap_elanatom_system_RefResolver.Click += (o, e) => {
        if(Model.map_elanatom_system_RefResolver == null) return;
        var x = new UserControlCiselnikVetaType{Profile = this.Profile, Ctx = this.Ctx};
        x.BindExact(Model.map_elanatom_system_RefResolver);
        var f = new FormDialog(x);
        f.Text = "Specifikace systému elektroanatomického mapování, dle číselníku TypElektroanatomickehoMapovani";
        f.ShowDialog();
      };
      SetValidationResult(Model.ValidateMap_konvencni, labelMap_konvencniError);
      // Text is filled before the TextChanged handler below is attached, so loading the model does
      // not write the value straight back into it.
      textBoxMap_konvencni.Text = Model.map_konvencni;
      textBoxMap_konvencni.Enabled = checkBox_textBoxMap_konvencni.Checked = Model.map_konvencni != null;
      textBoxMap_konvencni.TextChanged += (o, e) => TextBoxMap_konvencniChanged(); 
      textBoxMap_konvencni.KeyUp += (o, e) => TextBoxMap_konvencniChanged(); 
      // Checking the box copies the current text as it stands, so an empty box stores "" rather
      // than the null that TextBoxMap_konvencniChanged would store for the same text.
      checkBox_textBoxMap_konvencni.CheckedChanged += (e, o) => {
        labelMap_konvencniError.Visible = textBoxMap_konvencni.Enabled = checkBox_textBoxMap_konvencni.Checked;
        if(checkBox_textBoxMap_konvencni.Checked) {
          Model.map_konvencni = textBoxMap_konvencni.Text;
          textBoxMap_konvencni.Select();
        }else {
          Model.map_konvencni = null;
        }
      };
      // This runs after the handler above is attached; the value equals what was set earlier, and
      // a CheckBox raises CheckedChanged only on a real change, so the model is not written here.
      textBoxMap_konvencni.Enabled = checkBox_textBoxMap_konvencni.Checked = Model.map_konvencni != null;
      SetValidationResult(Model.ValidateMap_elanatom, labelMap_elanatomError);
      textBoxMap_elanatom.Text = Model.map_elanatom;
      textBoxMap_elanatom.Enabled = checkBox_textBoxMap_elanatom.Checked = Model.map_elanatom != null;
      textBoxMap_elanatom.TextChanged += (o, e) => TextBoxMap_elanatomChanged(); 
      textBoxMap_elanatom.KeyUp += (o, e) => TextBoxMap_elanatomChanged(); 
      checkBox_textBoxMap_elanatom.CheckedChanged += (e, o) => {
        labelMap_elanatomError.Visible = textBoxMap_elanatom.Enabled = checkBox_textBoxMap_elanatom.Checked;
        if(checkBox_textBoxMap_elanatom.Checked) {
          Model.map_elanatom = textBoxMap_elanatom.Text;
          textBoxMap_elanatom.Select();
        }else {
          Model.map_elanatom = null;
        }
      };
      textBoxMap_elanatom.Enabled = checkBox_textBoxMap_elanatom.Checked = Model.map_elanatom != null;
      SetValidationResult(Model.ValidateMap_elanatom_system, labelMap_elanatom_systemError);
      // Each value-set item becomes an entry whose Value is its kod and whose Text is its popis,
      // which matches the ValueMember and DisplayMember set in InitializeComponent.
      comboBoxTypedMap_elanatom_system.DataSource = Model.map_elanatom_system_ValueSet.Select(o => new TextValue(){ Value = o.kod, Text = o.popis}).ToArray();
      ControlUtil.SetValue<String>(comboBoxTypedMap_elanatom_system, Model.map_elanatom_system);
      // Unlike the text rows, this row hides the combo box when its field is null instead of
      // disabling it.
      comboBoxTypedMap_elanatom_system.Visible = checkBox_comboBoxTypedMap_elanatom_system.Checked = Model.map_elanatom_system != null;
      comboBoxTypedMap_elanatom_system.TextChanged += (o, e) => ComboBoxTypedMap_elanatom_systemChanged(); 
      comboBoxTypedMap_elanatom_system.SelectedValueChanged += (o, e) => ComboBoxTypedMap_elanatom_systemChanged(); 
      checkBox_comboBoxTypedMap_elanatom_system.CheckedChanged += (e, o) => {
        labelMap_elanatom_systemError.Visible = comboBoxTypedMap_elanatom_system.Visible = checkBox_comboBoxTypedMap_elanatom_system.Checked;
        if(checkBox_comboBoxTypedMap_elanatom_system.Checked) {
          Model.map_elanatom_system = comboBoxTypedMap_elanatom_system.Value;
          comboBoxTypedMap_elanatom_system.Select();
        }else {
          Model.map_elanatom_system = null;
        }
      };
      comboBoxTypedMap_elanatom_system.Visible = checkBox_comboBoxTypedMap_elanatom_system.Checked = Model.map_elanatom_system != null;
      SetValidationResult(Model.ValidateMap_jine, labelMap_jineError);
      textBoxMap_jine.Text = Model.map_jine;
      textBoxMap_jine.Enabled = checkBox_textBoxMap_jine.Checked = Model.map_jine != null;
      textBoxMap_jine.TextChanged += (o, e) => TextBoxMap_jineChanged(); 
      textBoxMap_jine.KeyUp += (o, e) => TextBoxMap_jineChanged(); 
      checkBox_textBoxMap_jine.CheckedChanged += (e, o) => {
        labelMap_jineError.Visible = textBoxMap_jine.Enabled = checkBox_textBoxMap_jine.Checked;
        if(checkBox_textBoxMap_jine.Checked) {
          Model.map_jine = textBoxMap_jine.Text;
          textBoxMap_jine.Select();
        }else {
          Model.map_jine = null;
        }
      };
      textBoxMap_jine.Enabled = checkBox_textBoxMap_jine.Checked = Model.map_jine != null;
      SetValidationResult(Model.ValidateMap_jine_upr, labelMap_jine_uprError);
      textBoxMap_jine_upr.Text = Model.map_jine_upr;
      textBoxMap_jine_upr.Enabled = checkBox_textBoxMap_jine_upr.Checked = Model.map_jine_upr != null;
      textBoxMap_jine_upr.TextChanged += (o, e) => TextBoxMap_jine_uprChanged(); 
      textBoxMap_jine_upr.KeyUp += (o, e) => TextBoxMap_jine_uprChanged(); 
      checkBox_textBoxMap_jine_upr.CheckedChanged += (e, o) => {
        labelMap_jine_uprError.Visible = textBoxMap_jine_upr.Enabled = checkBox_textBoxMap_jine_upr.Checked;
        if(checkBox_textBoxMap_jine_upr.Checked) {
          Model.map_jine_upr = textBoxMap_jine_upr.Text;
          textBoxMap_jine_upr.Select();
        }else {
          Model.map_jine_upr = null;
        }
      };
      textBoxMap_jine_upr.Enabled = checkBox_textBoxMap_jine_upr.Checked = Model.map_jine_upr != null;

      // Assigning Text or Value here raises the control's change event, which runs the matching
      // Changed method and brings the checkbox in line with the new value.
      model.PropertyChanged += delegate(object o, System.ComponentModel.PropertyChangedEventArgs e) {
        if(e.PropertyName == "map_konvencni") {
          textBoxMap_konvencni.Text = Model.map_konvencni;
          SetValidationResult(Model.ValidateMap_konvencni, labelMap_konvencniError);
        } else if(e.PropertyName == "map_elanatom") {
          textBoxMap_elanatom.Text = Model.map_elanatom;
          SetValidationResult(Model.ValidateMap_elanatom, labelMap_elanatomError);
        } else if(e.PropertyName == "map_elanatom_system") {
          comboBoxTypedMap_elanatom_system.Value = Model.map_elanatom_system;
          SetValidationResult(Model.ValidateMap_elanatom_system, labelMap_elanatom_systemError);
        } else if(e.PropertyName == "map_jine") {
          textBoxMap_jine.Text = Model.map_jine;
          SetValidationResult(Model.ValidateMap_jine, labelMap_jineError);
        } else if(e.PropertyName == "map_jine_upr") {
          textBoxMap_jine_upr.Text = Model.map_jine_upr;
          SetValidationResult(Model.ValidateMap_jine_upr, labelMap_jine_uprError);
        }
      };
      // Layout runs last, after the checkbox and visibility states of every row are set.
      VerticalFlowLayout.DoLayout(this);
      OnBound();
    }

    /// <summary>
    /// TextChanged and KeyUp both call this, so it can run twice per keystroke and store the same
    /// value each time. Example: deleting all text gives "", which stores null and unchecks the
    /// box; CheckedChanged then disables the text box and hides the error label. Typing "a" stores
    /// "a" and checks the box.
    /// </summary>
    public void TextBoxMap_konvencniChanged() {
      Model.map_konvencni = textBoxMap_konvencni.Text == "" ? null : textBoxMap_konvencni.Text;
      checkBox_textBoxMap_konvencni.Checked = Model.map_konvencni != null;
      SetValidationResult(Model.ValidateMap_konvencni, labelMap_konvencniError);
    }

    public void TextBoxMap_elanatomChanged() {
      Model.map_elanatom = textBoxMap_elanatom.Text == "" ? null : textBoxMap_elanatom.Text;
      checkBox_textBoxMap_elanatom.Checked = Model.map_elanatom != null;
      SetValidationResult(Model.ValidateMap_elanatom, labelMap_elanatomError);
    }

    /// <summary>
    /// An empty Value is stored as null, which unchecks the box, so the combo box is hidden.
    /// </summary>
    public void ComboBoxTypedMap_elanatom_systemChanged() {
      Model.map_elanatom_system = comboBoxTypedMap_elanatom_system.Value == "" ? null : comboBoxTypedMap_elanatom_system.Value;
      checkBox_comboBoxTypedMap_elanatom_system.Checked = Model.map_elanatom_system != null;
      SetValidationResult(Model.ValidateMap_elanatom_system, labelMap_elanatom_systemError);
    }

    /// <summary>
    /// Works the same way as TextBoxMap_konvencniChanged, for map_jine.
    /// </summary>
    public void TextBoxMap_jineChanged() {
      Model.map_jine = textBoxMap_jine.Text == "" ? null : textBoxMap_jine.Text;
      checkBox_textBoxMap_jine.Checked = Model.map_jine != null;
      SetValidationResult(Model.ValidateMap_jine, labelMap_jineError);
    }

    /// <summary>
    /// Works the same way as TextBoxMap_konvencniChanged, for map_jine_upr.
    /// </summary>
    public void TextBoxMap_jine_uprChanged() {
      Model.map_jine_upr = textBoxMap_jine_upr.Text == "" ? null : textBoxMap_jine_upr.Text;
      checkBox_textBoxMap_jine_upr.Checked = Model.map_jine_upr != null;
      SetValidationResult(Model.ValidateMap_jine_upr, labelMap_jine_uprError);
    }

    /// <summary>
    /// Rows are 21 pixels high at y = 5, 26, 47, 68 and 89, with the checkbox at x = 5, the editor
    /// at 156 and the error label at 457. The map_elanatom_system row has its two link labels at
    /// 457 and 503, which pushes its error label to 549. The "Vybrat" link stores the kod of the
    /// first selected item only if the selector returns at least one item, and the PropertyChanged
    /// handler added in BindExact carries the value to the combo box.
    /// </summary>
    public void InitializeComponent() {
      this.checkBox_textBoxMap_konvencni = new System.Windows.Forms.CheckBox();
      this.textBoxMap_konvencni = new System.Windows.Forms.TextBox();
      this.labelMap_konvencniError = new System.Windows.Forms.Label();
      this.checkBox_textBoxMap_elanatom = new System.Windows.Forms.CheckBox();
      this.textBoxMap_elanatom = new System.Windows.Forms.TextBox();
      this.labelMap_elanatomError = new System.Windows.Forms.Label();
      this.checkBox_comboBoxTypedMap_elanatom_system = new System.Windows.Forms.CheckBox();
      this.comboBoxTypedMap_elanatom_system = new ComboBoxTyped<string>();
      this.linkLabelMap_elanatom_system_RefResolver = new System.Windows.Forms.LinkLabel();
      this.linkLabelMap_elanatom_system_RefResolver2 = new System.Windows.Forms.LinkLabel();
      this.labelMap_elanatom_systemError = new System.Windows.Forms.Label();
      this.checkBox_textBoxMap_jine = new System.Windows.Forms.CheckBox();
      this.textBoxMap_jine = new System.Windows.Forms.TextBox();
      this.labelMap_jineError = new System.Windows.Forms.Label();
      this.checkBox_textBoxMap_jine_upr = new System.Windows.Forms.CheckBox();
      this.textBoxMap_jine_upr = new System.Windows.Forms.TextBox();
      this.labelMap_jine_uprError = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // this.Controls
      this.Controls.Add(this.checkBox_textBoxMap_konvencni);
      this.Controls.Add(this.textBoxMap_konvencni);
      this.Controls.Add(this.labelMap_konvencniError);
      this.Controls.Add(this.checkBox_textBoxMap_elanatom);
      this.Controls.Add(this.textBoxMap_elanatom);
      this.Controls.Add(this.labelMap_elanatomError);
      this.Controls.Add(this.checkBox_comboBoxTypedMap_elanatom_system);
      this.Controls.Add(this.comboBoxTypedMap_elanatom_system);
      this.Controls.Add(this.linkLabelMap_elanatom_system_RefResolver);
      this.Controls.Add(this.linkLabelMap_elanatom_system_RefResolver2);
      this.Controls.Add(this.labelMap_elanatom_systemError);
      this.Controls.Add(this.checkBox_textBoxMap_jine);
      this.Controls.Add(this.textBoxMap_jine);
      this.Controls.Add(this.labelMap_jineError);
      this.Controls.Add(this.checkBox_textBoxMap_jine_upr);
      this.Controls.Add(this.textBoxMap_jine_upr);
      this.Controls.Add(this.labelMap_jine_uprError);
      // checkBox_textBoxMap_konvencni
      this.checkBox_textBoxMap_konvencni.Name = "checkBox_textBoxMap_konvencni";
      this.checkBox_textBoxMap_konvencni.Location = new System.Drawing.Point(5,5);
      this.checkBox_textBoxMap_konvencni.Size = new System.Drawing.Size(150,21);
      this.checkBox_textBoxMap_konvencni.Text = "Mapování - Konvenční";
      this.checkBox_textBoxMap_konvencni.AutoEllipsis = true;
      this.checkBox_textBoxMap_konvencni.SetToolTip("pouze pro typ výkonu 8",null);this.checkBox_textBoxMap_konvencni.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.checkBox_textBoxMap_konvencni.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // this.textBoxMap_konvencni
      this.textBoxMap_konvencni.Name = "textBoxMap_konvencni";
      this.textBoxMap_konvencni.Location = new System.Drawing.Point(156,5);
      this.textBoxMap_konvencni.Size = new System.Drawing.Size(300,21);
      this.textBoxMap_konvencni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxMap_konvencni.SetToolTip("pouze pro typ výkonu 8",null);this.textBoxMap_konvencni.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.textBoxMap_konvencni.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // this.labelMap_konvencniError
      this.labelMap_konvencniError.Name = "labelMap_konvencniError";
      this.labelMap_konvencniError.Location = new System.Drawing.Point(457,5);
      this.labelMap_konvencniError.Size = new System.Drawing.Size(150,21);
      this.labelMap_konvencniError.AutoEllipsis = true;
      this.labelMap_konvencniError.ForeColor = System.Drawing.Color.Red;
      this.labelMap_konvencniError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.labelMap_konvencniError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // this.checkBox_textBoxMap_elanatom
      this.checkBox_textBoxMap_elanatom.Name = "checkBox_textBoxMap_elanatom";
      this.checkBox_textBoxMap_elanatom.Location = new System.Drawing.Point(5,26);
      this.checkBox_textBoxMap_elanatom.Size = new System.Drawing.Size(150,21);
      this.checkBox_textBoxMap_elanatom.Text = "Mapování - Elektroanatomické";
      this.checkBox_textBoxMap_elanatom.AutoEllipsis = true;
      this.checkBox_textBoxMap_elanatom.SetToolTip("pouze pro typ výkonu 8",null);this.checkBox_textBoxMap_elanatom.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.checkBox_textBoxMap_elanatom.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // this.textBoxMap_elanatom
      this.textBoxMap_elanatom.Name = "textBoxMap_elanatom";
      this.textBoxMap_elanatom.Location = new System.Drawing.Point(156,26);
      this.textBoxMap_elanatom.Size = new System.Drawing.Size(300,21);
      this.textBoxMap_elanatom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxMap_elanatom.SetToolTip("pouze pro typ výkonu 8",null);this.textBoxMap_elanatom.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.textBoxMap_elanatom.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // this.labelMap_elanatomError
      this.labelMap_elanatomError.Name = "labelMap_elanatomError";
      this.labelMap_elanatomError.Location = new System.Drawing.Point(457,26);
      this.labelMap_elanatomError.Size = new System.Drawing.Size(150,21);
      this.labelMap_elanatomError.AutoEllipsis = true;
      this.labelMap_elanatomError.ForeColor = System.Drawing.Color.Red;
      this.labelMap_elanatomError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.labelMap_elanatomError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // this.checkBox_comboBoxTypedMap_elanatom_system
      this.checkBox_comboBoxTypedMap_elanatom_system.Name = "checkBox_comboBoxTypedMap_elanatom_system";
      this.checkBox_comboBoxTypedMap_elanatom_system.Location = new System.Drawing.Point(5,47);
      this.checkBox_comboBoxTypedMap_elanatom_system.Size = new System.Drawing.Size(150,21);
      this.checkBox_comboBoxTypedMap_elanatom_system.Text = "Specifikace systému elektroanatomického mapování, dle číselníku TypElektroanatomickehoMapovani";
      this.checkBox_comboBoxTypedMap_elanatom_system.AutoEllipsis = true;
      this.checkBox_comboBoxTypedMap_elanatom_system.SetToolTip("pouze pro typ výkonu 8",null);this.checkBox_comboBoxTypedMap_elanatom_system.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.checkBox_comboBoxTypedMap_elanatom_system.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // this.comboBoxTypedMap_elanatom_system
      this.comboBoxTypedMap_elanatom_system.Name = "comboBoxTypedMap_elanatom_system";
      this.comboBoxTypedMap_elanatom_system.Location = new System.Drawing.Point(156,47);
      this.comboBoxTypedMap_elanatom_system.Size = new System.Drawing.Size(300,21);
      this.comboBoxTypedMap_elanatom_system.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxTypedMap_elanatom_system.DisplayMember = "Text";
      this.comboBoxTypedMap_elanatom_system.ValueMember = "Value";
      this.comboBoxTypedMap_elanatom_system.SetToolTip("pouze pro typ výkonu 8",null);this.comboBoxTypedMap_elanatom_system.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.comboBoxTypedMap_elanatom_system.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // this.linkLabelMap_elanatom_system_RefResolver
      this.linkLabelMap_elanatom_system_RefResolver.Name = "linkLabelMap_elanatom_system_RefResolver";
      this.linkLabelMap_elanatom_system_RefResolver.Location = new System.Drawing.Point(457,47);
      this.linkLabelMap_elanatom_system_RefResolver.Size = new System.Drawing.Size(45,21);
      this.linkLabelMap_elanatom_system_RefResolver.Text = "Zobrazit";
      this.linkLabelMap_elanatom_system_RefResolver.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.linkLabelMap_elanatom_system_RefResolver.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // this.linkLabelMap_elanatom_system_RefResolver2
      this.linkLabelMap_elanatom_system_RefResolver2.Name = "linkLabelMap_elanatom_system_RefResolver2";
      this.linkLabelMap_elanatom_system_RefResolver2.Location = new System.Drawing.Point(503,47);
      this.linkLabelMap_elanatom_system_RefResolver2.Size = new System.Drawing.Size(45,21);
      this.linkLabelMap_elanatom_system_RefResolver2.Text = "Vybrat";
      this.linkLabelMap_elanatom_system_RefResolver2.Click += (o, e) => {
        var value = FormItemSelector.SelectItems(Model.map_elanatom_system_ValueSet, "map_elanatom_system");
        if(value != null && value.Any()) Model.map_elanatom_system = value.Select(x => x.kod).First();
      };
      this.linkLabelMap_elanatom_system_RefResolver2.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.linkLabelMap_elanatom_system_RefResolver2.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // this.labelMap_elanatom_systemError
      this.labelMap_elanatom_systemError.Name = "labelMap_elanatom_systemError";
      this.labelMap_elanatom_systemError.Location = new System.Drawing.Point(549,47);
      this.labelMap_elanatom_systemError.Size = new System.Drawing.Size(150,21);
      this.labelMap_elanatom_systemError.AutoEllipsis = true;
      this.labelMap_elanatom_systemError.ForeColor = System.Drawing.Color.Red;
      this.labelMap_elanatom_systemError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.labelMap_elanatom_systemError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // this.checkBox_textBoxMap_jine
      this.checkBox_textBoxMap_jine.Name = "checkBox_textBoxMap_jine";
      this.checkBox_textBoxMap_jine.Location = new System.Drawing.Point(5,68);
      this.checkBox_textBoxMap_jine.Size = new System.Drawing.Size(150,21);
      this.checkBox_textBoxMap_jine.Text = "Mapování - jiné";
      this.checkBox_textBoxMap_jine.AutoEllipsis = true;
      this.checkBox_textBoxMap_jine.SetToolTip("pouze pro typ výkonu 8",null);this.checkBox_textBoxMap_jine.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.checkBox_textBoxMap_jine.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // this.textBoxMap_jine
      this.textBoxMap_jine.Name = "textBoxMap_jine";
      this.textBoxMap_jine.Location = new System.Drawing.Point(156,68);
      this.textBoxMap_jine.Size = new System.Drawing.Size(300,21);
      this.textBoxMap_jine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxMap_jine.SetToolTip("pouze pro typ výkonu 8",null);this.textBoxMap_jine.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.textBoxMap_jine.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // this.labelMap_jineError
      this.labelMap_jineError.Name = "labelMap_jineError";
      this.labelMap_jineError.Location = new System.Drawing.Point(457,68);
      this.labelMap_jineError.Size = new System.Drawing.Size(150,21);
      this.labelMap_jineError.AutoEllipsis = true;
      this.labelMap_jineError.ForeColor = System.Drawing.Color.Red;
      this.labelMap_jineError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.labelMap_jineError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // this.checkBox_textBoxMap_jine_upr
      this.checkBox_textBoxMap_jine_upr.Name = "checkBox_textBoxMap_jine_upr";
      this.checkBox_textBoxMap_jine_upr.Location = new System.Drawing.Point(5,89);
      this.checkBox_textBoxMap_jine_upr.Size = new System.Drawing.Size(150,21);
      this.checkBox_textBoxMap_jine_upr.Text = "Jiné mapování - upřesnění";
      this.checkBox_textBoxMap_jine_upr.AutoEllipsis = true;
      this.checkBox_textBoxMap_jine_upr.SetToolTip("pouze pro typ výkonu 8",null);this.checkBox_textBoxMap_jine_upr.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.checkBox_textBoxMap_jine_upr.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // this.textBoxMap_jine_upr
      this.textBoxMap_jine_upr.Name = "textBoxMap_jine_upr";
      this.textBoxMap_jine_upr.Location = new System.Drawing.Point(156,89);
      this.textBoxMap_jine_upr.Size = new System.Drawing.Size(300,21);
      this.textBoxMap_jine_upr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxMap_jine_upr.SetToolTip("pouze pro typ výkonu 8",null);this.textBoxMap_jine_upr.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.textBoxMap_jine_upr.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // this.labelMap_jine_uprError
      this.labelMap_jine_uprError.Name = "labelMap_jine_uprError";
      this.labelMap_jine_uprError.Location = new System.Drawing.Point(457,89);
      this.labelMap_jine_uprError.Size = new System.Drawing.Size(150,21);
      this.labelMap_jine_uprError.AutoEllipsis = true;
      this.labelMap_jine_uprError.ForeColor = System.Drawing.Color.Red;
      this.labelMap_jine_uprError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.labelMap_jine_uprError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      this.AutoScaleDimensions = new System.Drawing.SizeF(6f,13f);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new System.Windows.Forms.Padding(5,5,5,5);
      this.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      this.ClientSize = new System.Drawing.Size(700,115);
      this.Name = "userControlAmapovaniType";
      this.Text = "userControlAmapovaniType";
      this.ResumeLayout(false);

    }
    /// <summary>
    /// A null field becomes "" when concatenated, so it is left out of the comma-separated result.
    /// </summary>
    public override string ToString() {
      var result = new [] { ""+this.components, ""+this.checkBox_textBoxMap_konvencni, ""+this.textBoxMap_konvencni, ""+this.labelMap_konvencniError, ""+this.checkBox_textBoxMap_elanatom, ""+this.textBoxMap_elanatom, ""+this.labelMap_elanatomError, ""+this.checkBox_comboBoxTypedMap_elanatom_system, ""+this.comboBoxTypedMap_elanatom_system, ""+this.linkLabelMap_elanatom_system_RefResolver, ""+this.linkLabelMap_elanatom_system_RefResolver2, ""+this.labelMap_elanatom_systemError, ""+this.checkBox_textBoxMap_jine, ""+this.textBoxMap_jine, ""+this.labelMap_jineError, ""+this.checkBox_textBoxMap_jine_upr, ""+this.textBoxMap_jine_upr, ""+this.labelMap_jine_uprError};
      return LinqUtil.Join(result.Where(o => o != ""), ", ");
    }
  }

}
