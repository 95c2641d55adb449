namespace Dasta4
{
 using System.Windows.Forms; 
 using System.Drawing; 
 using System.ComponentModel; 
 using System.Linq; 
 using System.Linq.Expressions; 
 using Dasta4.Uzis; 
 using obvaRel.Xsd; 
 using obvaRel.Xsd.AtomicTypes; 
 using obvaRel.Controls; 
 using obvaRel.Util; 
public class UserControlCiselnikTNMVetaType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
 {
   public System.ComponentModel.IContainer components;  
  public Dasta4.Uzis.ciselnikTNMVetaType Model {
    get {
        return this._Model;
    }
    set {
        this._Model = value;
    }
  } 
 private Dasta4.Uzis.ciselnikTNMVetaType _Model; 
 
 public override obvaRel.Xsd.IValidatable Validatable {
   get {
     return this.Model;
   }
 }
 
 public override obvaRel.Xsd.ValidationProfile Profile {
   get {
     return this._Profile;
   }
   set {
     this._Profile = value;
   }
 }
 private obvaRel.Xsd.ValidationProfile _Profile; 
 public System.Windows.Forms.Label label_textBoxKod; 
 public System.Windows.Forms.TextBox textBoxKod; 
 public System.Windows.Forms.Label labelKodError; 
 public System.Windows.Forms.Label label_textBoxPopis; 
 public System.Windows.Forms.TextBox textBoxPopis; 
 public System.Windows.Forms.Label labelPopisError; 
 public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od; 
 public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od; 
 public System.Windows.Forms.Label labelPlati_odError; 
 public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do; 
 public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do; 
 public System.Windows.Forms.Label labelPlati_doError; 
 public System.Windows.Forms.CheckBox checkBox_textBoxPoradi; 
 public System.Windows.Forms.TextBox textBoxPoradi; 
 public System.Windows.Forms.Label labelPoradiError; 
 public System.Windows.Forms.CheckBox checkBox_textBoxPatkod; 
 public System.Windows.Forms.TextBox textBoxPatkod; 
 public System.Windows.Forms.Label labelPatkodError;  
 public UserControlCiselnikTNMVetaType ()
 {
 InitializeComponent ();
 } 
 
 public override void Bind(obvaRel.Xsd.IValidatable model)
 {
   this.BindExact((Dasta4.Uzis.ciselnikTNMVetaType)model);
 } 

 public void BindExact(Dasta4.Uzis.ciselnikTNMVetaType model)
 {
 if (this.Model == model) {
     return;
 }
 this.Model = model;

 this.SetValidationResult(this.Model.ValidateKod, this.labelKodError); this.textBoxKod.Text = this.Model.kod; this.textBoxKod.TextChanged += ((o, e) => this.TextBoxKodChanged()); this.textBoxKod.KeyUp += ((o, e) => this.TextBoxKodChanged());
 this.SetValidationResult(this.Model.ValidatePopis, this.labelPopisError); this.textBoxPopis.Text = this.Model.popis; this.textBoxPopis.TextChanged += ((o, e) => this.TextBoxPopisChanged()); this.textBoxPopis.KeyUp += ((o, e) => this.TextBoxPopisChanged());
 this.SetValidationResult(this.Model.ValidatePlati_od, this.labelPlati_odError); if (this.Model.plati_od.HasValue)
     this.nullableDatePickerPlati_od.Value = this.Model.plati_od.Value;
 this.checkBox_nullableDatePickerPlati_od.Checked = this.nullableDatePickerPlati_od.Visible = this.Model.plati_od.HasValue; this.nullableDatePickerPlati_od.ValueChanged += ((o, e) => this.NullableDatePickerPlati_odChanged());
 this.checkBox_nullableDatePickerPlati_od.CheckedChanged += ((e, o) =>
 {
   this.labelPlati_odError.Visible = this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked;
   if (this.checkBox_nullableDatePickerPlati_od.Checked)
   {
     this.Model.plati_od = this.nullableDatePickerPlati_od.Value;
     this.nullableDatePickerPlati_od.Select();
   }
   else
     this.Model.plati_od = null;
 }
);
 this.checkBox_nullableDatePickerPlati_od.Checked = this.nullableDatePickerPlati_od.Visible = this.Model.plati_od.HasValue;
 this.SetValidationResult(this.Model.ValidatePlati_do, this.labelPlati_doError); if (this.Model.plati_do.HasValue)
     this.nullableDatePickerPlati_do.Value = this.Model.plati_do.Value;
 this.checkBox_nullableDatePickerPlati_do.Checked = this.nullableDatePickerPlati_do.Visible = this.Model.plati_do.HasValue; this.nullableDatePickerPlati_do.ValueChanged += ((o, e) => this.NullableDatePickerPlati_doChanged());
 this.checkBox_nullableDatePickerPlati_do.CheckedChanged += ((e, o) =>
 {
   this.labelPlati_doError.Visible = this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked;
   if (this.checkBox_nullableDatePickerPlati_do.Checked)
   {
     this.Model.plati_do = this.nullableDatePickerPlati_do.Value;
     this.nullableDatePickerPlati_do.Select();
   }
   else
     this.Model.plati_do = null;
 }
);
 this.checkBox_nullableDatePickerPlati_do.Checked = this.nullableDatePickerPlati_do.Visible = this.Model.plati_do.HasValue;
 this.SetValidationResult(this.Model.ValidatePoradi, this.labelPoradiError); this.textBoxPoradi.Text = this.Model.poradi;
 this.checkBox_textBoxPoradi.Checked = this.textBoxPoradi.Enabled = (this.Model.poradi != null); this.textBoxPoradi.TextChanged += ((o, e) => this.TextBoxPoradiChanged()); this.textBoxPoradi.KeyUp += ((o, e) => this.TextBoxPoradiChanged());
 this.checkBox_textBoxPoradi.CheckedChanged += ((e, o) =>
 {
   this.labelPoradiError.Visible = this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked;
   if (this.checkBox_textBoxPoradi.Checked)
   {
     this.Model.poradi = textBoxPoradi.Text;
     this.textBoxPoradi.Select();
   }
   else
     this.Model.poradi = null;
 }
);
 this.checkBox_textBoxPoradi.Checked = this.textBoxPoradi.Enabled = (this.Model.poradi != null);
 this.SetValidationResult(this.Model.ValidatePatkod, this.labelPatkodError); this.textBoxPatkod.Text = this.Model.patkod;
 this.checkBox_textBoxPatkod.Checked = this.textBoxPatkod.Enabled = (this.Model.patkod != null); this.textBoxPatkod.TextChanged += ((o, e) => this.TextBoxPatkodChanged()); this.textBoxPatkod.KeyUp += ((o, e) => this.TextBoxPatkodChanged());
 this.checkBox_textBoxPatkod.CheckedChanged += ((e, o) =>
 {
   this.labelPatkodError.Visible = this.textBoxPatkod.Enabled = this.checkBox_textBoxPatkod.Checked;
   if (this.checkBox_textBoxPatkod.Checked)
   {
     this.Model.patkod = textBoxPatkod.Text;
     this.textBoxPatkod.Select();
   }
   else
     this.Model.patkod = null;
 }
);
 this.checkBox_textBoxPatkod.Checked = this.textBoxPatkod.Enabled = (this.Model.patkod != null); ((INotifyPropertyChanged)model).PropertyChanged += ModelPropertyChanged;
 VerticalFlowLayout.DoLayout(this);
 this.OnBound();
 } 
 
 public void TextBoxKodChanged()
 { this.Model.kod = (this.textBoxKod.Text == "") ? null : this.textBoxKod.Text; this.SetValidationResult(this.Model.ValidateKod, this.labelKodError); } 
 
 public void TextBoxPopisChanged()
 { this.Model.popis = (this.textBoxPopis.Text == "") ? null : this.textBoxPopis.Text; this.SetValidationResult(this.Model.ValidatePopis, this.labelPopisError); } 
 
 public void NullableDatePickerPlati_odChanged()
 { this.Model.plati_od = this.nullableDatePickerPlati_od.Value; this.checkBox_nullableDatePickerPlati_od.Checked = this.Model.plati_od.HasValue; this.SetValidationResult(this.Model.ValidatePlati_od, this.labelPlati_odError); } 
 
 public void NullableDatePickerPlati_doChanged()
 { this.Model.plati_do = this.nullableDatePickerPlati_do.Value; this.checkBox_nullableDatePickerPlati_do.Checked = this.Model.plati_do.HasValue; this.SetValidationResult(this.Model.ValidatePlati_do, this.labelPlati_doError); } 
 
 public void TextBoxPoradiChanged()
 { this.Model.poradi = (this.textBoxPoradi.Text == "") ? null : this.textBoxPoradi.Text; this.checkBox_textBoxPoradi.Checked = (this.Model.poradi != null); this.SetValidationResult(this.Model.ValidatePoradi, this.labelPoradiError); } 
 
 public void TextBoxPatkodChanged()
 { this.Model.patkod = (this.textBoxPatkod.Text == "") ? null : this.textBoxPatkod.Text; this.checkBox_textBoxPatkod.Checked = (this.Model.patkod != null); this.SetValidationResult(this.Model.ValidatePatkod, this.labelPatkodError); }

 private void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
 {
   if (e.PropertyName == "kod")
   { this.textBoxKod.Text = this.Model.kod; this.SetValidationResult(this.Model.ValidateKod, this.labelKodError); }
   else if (e.PropertyName == "popis")
   { this.textBoxPopis.Text = this.Model.popis; this.SetValidationResult(this.Model.ValidatePopis, this.labelPopisError); }
   else if (e.PropertyName == "plati_od")
   { this.nullableDatePickerPlati_od.Value = this.Model.plati_od; this.SetValidationResult(this.Model.ValidatePlati_od, this.labelPlati_odError); }
   else if (e.PropertyName == "plati_do")
   { this.nullableDatePickerPlati_do.Value = this.Model.plati_do; this.SetValidationResult(this.Model.ValidatePlati_do, this.labelPlati_doError); }
   else if (e.PropertyName == "poradi")
   { this.textBoxPoradi.Text = this.Model.poradi; this.SetValidationResult(this.Model.ValidatePoradi, this.labelPoradiError); }
   else if (e.PropertyName == "patkod")
   { this.textBoxPatkod.Text = this.Model.patkod; this.SetValidationResult(this.Model.ValidatePatkod, this.labelPatkodError); }
 }
 public  void InitializeComponent()  
    {
 		this.label_textBoxKod = new System.Windows.Forms.Label();
		this.textBoxKod = new System.Windows.Forms.TextBox();
		this.labelKodError = new System.Windows.Forms.Label();
		this.label_textBoxPopis = new System.Windows.Forms.Label();
		this.textBoxPopis = new System.Windows.Forms.TextBox();
		this.labelPopisError = new System.Windows.Forms.Label();
		this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
		this.nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
		this.labelPlati_odError = new System.Windows.Forms.Label();
		this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
		this.nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
		this.labelPlati_doError = new System.Windows.Forms.Label();
		this.checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
		this.textBoxPoradi = new System.Windows.Forms.TextBox();
		this.labelPoradiError = new System.Windows.Forms.Label();
		this.checkBox_textBoxPatkod = new System.Windows.Forms.CheckBox();
		this.textBoxPatkod = new System.Windows.Forms.TextBox();
		this.labelPatkodError = new System.Windows.Forms.Label();
		this.SuspendLayout();
		// 
		// label_textBoxKod
		// 
		this.label_textBoxKod.AutoEllipsis = true;
		this.label_textBoxKod.Location = new System.Drawing.Point(5, 5);
		this.label_textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.label_textBoxKod.Name = "label_textBoxKod";
		this.label_textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.label_textBoxKod.Size = new System.Drawing.Size(150, 21);
		this.label_textBoxKod.Text = "kod";
		this.label_textBoxKod.SetToolTip("Kód položky");
		// 
		// textBoxKod
		// 
		this.textBoxKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.textBoxKod.Location = new System.Drawing.Point(156, 5);
		this.textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.textBoxKod.Name = "textBoxKod";
		this.textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.textBoxKod.Size = new System.Drawing.Size(300, 21);
		this.textBoxKod.SetToolTip("Kód položky");
		// 
		// labelKodError
		// 
		this.labelKodError.AutoEllipsis = true;
		this.labelKodError.ForeColor = System.Drawing.Color.Red;
		this.labelKodError.Location = new System.Drawing.Point(457, 5);
		this.labelKodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelKodError.Name = "labelKodError";
		this.labelKodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelKodError.Size = new System.Drawing.Size(150, 21);
		// 
		// label_textBoxPopis
		// 
		this.label_textBoxPopis.AutoEllipsis = true;
		this.label_textBoxPopis.Location = new System.Drawing.Point(5, 26);
		this.label_textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.label_textBoxPopis.Name = "label_textBoxPopis";
		this.label_textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.label_textBoxPopis.Size = new System.Drawing.Size(150, 21);
		this.label_textBoxPopis.Text = "popis";
		this.label_textBoxPopis.SetToolTip("Popis položky");
		// 
		// textBoxPopis
		// 
		this.textBoxPopis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.textBoxPopis.Location = new System.Drawing.Point(156, 26);
		this.textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.textBoxPopis.Name = "textBoxPopis";
		this.textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.textBoxPopis.Size = new System.Drawing.Size(300, 21);
		this.textBoxPopis.SetToolTip("Popis položky");
		// 
		// labelPopisError
		// 
		this.labelPopisError.AutoEllipsis = true;
		this.labelPopisError.ForeColor = System.Drawing.Color.Red;
		this.labelPopisError.Location = new System.Drawing.Point(457, 26);
		this.labelPopisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelPopisError.Name = "labelPopisError";
		this.labelPopisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelPopisError.Size = new System.Drawing.Size(150, 21);
		// 
		// checkBox_nullableDatePickerPlati_od
		// 
		this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
		this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 47);
		this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
		this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
		this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
		this.checkBox_nullableDatePickerPlati_od.SetToolTip("Platnost od");
		// 
		// nullableDatePickerPlati_od
		// 
		this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 47);
		this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
		this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
		this.nullableDatePickerPlati_od.SetToolTip("Platnost od");
		// 
		// labelPlati_odError
		// 
		this.labelPlati_odError.AutoEllipsis = true;
		this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
		this.labelPlati_odError.Location = new System.Drawing.Point(457, 47);
		this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelPlati_odError.Name = "labelPlati_odError";
		this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
		// 
		// checkBox_nullableDatePickerPlati_do
		// 
		this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
		this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 68);
		this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
		this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
		this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
		// 
		// nullableDatePickerPlati_do
		// 
		this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 68);
		this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
		this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
		// 
		// labelPlati_doError
		// 
		this.labelPlati_doError.AutoEllipsis = true;
		this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
		this.labelPlati_doError.Location = new System.Drawing.Point(457, 68);
		this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelPlati_doError.Name = "labelPlati_doError";
		this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
		// 
		// checkBox_textBoxPoradi
		// 
		this.checkBox_textBoxPoradi.AutoEllipsis = true;
		this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 89);
		this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
		this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
		this.checkBox_textBoxPoradi.Text = "poradi";
		this.checkBox_textBoxPoradi.SetToolTip("Logické pořadí");
		// 
		// textBoxPoradi
		// 
		this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.textBoxPoradi.Location = new System.Drawing.Point(156, 89);
		this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.textBoxPoradi.Name = "textBoxPoradi";
		this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
		this.textBoxPoradi.SetToolTip("Logické pořadí");
		// 
		// labelPoradiError
		// 
		this.labelPoradiError.AutoEllipsis = true;
		this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
		this.labelPoradiError.Location = new System.Drawing.Point(457, 89);
		this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelPoradiError.Name = "labelPoradiError";
		this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
		// 
		// checkBox_textBoxPatkod
		// 
		this.checkBox_textBoxPatkod.AutoEllipsis = true;
		this.checkBox_textBoxPatkod.Location = new System.Drawing.Point(5, 110);
		this.checkBox_textBoxPatkod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.checkBox_textBoxPatkod.Name = "checkBox_textBoxPatkod";
		this.checkBox_textBoxPatkod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.checkBox_textBoxPatkod.Size = new System.Drawing.Size(150, 21);
		this.checkBox_textBoxPatkod.Text = "patkod";
		this.checkBox_textBoxPatkod.SetToolTip("--Uplný kód klasifikace pro patologickou zprávu");
		// 
		// textBoxPatkod
		// 
		this.textBoxPatkod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.textBoxPatkod.Location = new System.Drawing.Point(156, 110);
		this.textBoxPatkod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.textBoxPatkod.Name = "textBoxPatkod";
		this.textBoxPatkod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.textBoxPatkod.Size = new System.Drawing.Size(300, 21);
		this.textBoxPatkod.SetToolTip("--Uplný kód klasifikace pro patologickou zprávu");
		// 
		// labelPatkodError
		// 
		this.labelPatkodError.AutoEllipsis = true;
		this.labelPatkodError.ForeColor = System.Drawing.Color.Red;
		this.labelPatkodError.Location = new System.Drawing.Point(457, 110);
		this.labelPatkodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelPatkodError.Name = "labelPatkodError";
		this.labelPatkodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelPatkodError.Size = new System.Drawing.Size(150, 21);
		// 
		// userControlCiselnikTNMVetaType
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(610, 136);
		this.Controls.Add(this.label_textBoxKod);
		this.Controls.Add(this.textBoxKod);
		this.Controls.Add(this.labelKodError);
		this.Controls.Add(this.label_textBoxPopis);
		this.Controls.Add(this.textBoxPopis);
		this.Controls.Add(this.labelPopisError);
		this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
		this.Controls.Add(this.nullableDatePickerPlati_od);
		this.Controls.Add(this.labelPlati_odError);
		this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
		this.Controls.Add(this.nullableDatePickerPlati_do);
		this.Controls.Add(this.labelPlati_doError);
		this.Controls.Add(this.checkBox_textBoxPoradi);
		this.Controls.Add(this.textBoxPoradi);
		this.Controls.Add(this.labelPoradiError);
		this.Controls.Add(this.checkBox_textBoxPatkod);
		this.Controls.Add(this.textBoxPatkod);
		this.Controls.Add(this.labelPatkodError);
		this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.Name = "userControlCiselnikTNMVetaType";
		this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
		this.Text = "userControlCiselnikTNMVetaType";
		this.ResumeLayout(false);

    }

   public override string ToString()  
   {
  return LinqUtil.Join(new string [] { "" + this.components ,  "" + this.label_textBoxKod ,  "" + this.textBoxKod ,  "" + this.labelKodError ,  "" + this.label_textBoxPopis ,  "" + this.textBoxPopis ,  "" + this.labelPopisError ,  "" + this.checkBox_nullableDatePickerPlati_od ,  "" + this.nullableDatePickerPlati_od ,  "" + this.labelPlati_odError ,  "" + this.checkBox_nullableDatePickerPlati_do ,  "" + this.nullableDatePickerPlati_do ,  "" + this.labelPlati_doError ,  "" + this.checkBox_textBoxPoradi ,  "" + this.textBoxPoradi ,  "" + this.labelPoradiError ,  "" + this.checkBox_textBoxPatkod ,  "" + this.textBoxPatkod ,  "" + this.labelPatkodError }.Where (o => o != ""), ", ");
   }
 }
}
