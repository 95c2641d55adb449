using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4 {
	public class UserControlNcmpstmVetaType: UserControlBaseWithCtx<Ctx> {
		public IContainer components;
		//@field {ncmpstmVetaType}
		public Label label_textBoxKlic;
		public TextBox textBoxKlic;
		//@type {string} = klic;
		public Label labelKlicError;
		//@foField {label}
		public CheckBox checkBox_textBoxN32;
		public TextBox textBoxN32;
		//@type {string} = n32;
		public Label labelN32Error;
		//@foField {label}
		public CheckBox checkBox_textBoxN55;
		public TextBox textBoxN55;
		//@type {string} = n55;
		public Label labelN55Error;
		//@foField {label}
		public CheckBox checkBox_textBoxPoradi;
		public TextBox textBoxPoradi;
		//@type {string} = poradi;
		public Label labelPoradiError;
		//@foField {label}
		public CheckBox checkBox_nullableDatePickerPlati_od;
		public NullableDatePicker nullableDatePickerPlati_od;
		//@type {Date?} = plati_od;
		public Label labelPlati_odError;
		//@foField {label}
		public CheckBox checkBox_nullableDatePickerPlati_do;
		public NullableDatePicker nullableDatePickerPlati_do;
		//@type {Date?} = plati_do;
		public Label labelPlati_doError;
		//@foField {label}
		
		private Nclp.ncmpstmVetaType model;
		public Nclp.ncmpstmVetaType Model {
			get { return model; }
			set { model = value; }
		}

		public override IValidatable Validatable {
			get { return this.Model; }
		}
		
		ValidationProfile profile;
		public override ValidationProfile Profile { 
			get { return profile; }
			set { profile = value; }
		}

		public UserControlNcmpstmVetaType() {
			InitializeComponent();
		}

		public override void Bind(IValidatable model) {
			BindExact((Nclp.ncmpstmVetaType)model);
		}

		public void BindExact(Nclp.ncmpstmVetaType model) {
			if (this.Model == model)
				return;
			this.Model = model;


			
			//bind textBoxKlic string text
			//	bind Model.klic
			//	@type = string
			//	@isRequired = False
			//@value
			this.SetValidationResult(this.Model.ValidateKlic, labelKlicError);
			//bind string
			this.textBoxKlic.Text = this.Model.klic;
			this.textBoxKlic.TextChanged += (o, e) => this.TextBoxKlicChanged();
			this.textBoxKlic.KeyUp += (o, e) => this.TextBoxKlicChanged();

			//bind textBoxN32 string text
			//	bind Model.n32
			//	@type = string
			//	@isRequired = False
			//@nbField
			this.SetValidationResult(this.Model.ValidateN32, labelN32Error);
			//bind string
			this.textBoxN32.Text = this.Model.n32;
			this.checkBox_textBoxN32.Checked = this.textBoxN32.Enabled = this.Model.n32 != null;
			this.textBoxN32.TextChanged += (o, e) => this.TextBoxN32Changed();
			this.textBoxN32.KeyUp += (o, e) => this.TextBoxN32Changed();
			this.checkBox_textBoxN32.CheckedChanged += (e, o) => {
				this.labelN32Error.Visible = this.textBoxN32.Enabled = this.checkBox_textBoxN32.Checked;
				if (this.checkBox_textBoxN32.Checked) {
					this.Model.n32 = this.textBoxN32.Text;
					this.textBoxN32.Select();
				} else
					this.Model.n32 = null;
			};
			this.textBoxN32.Enabled = this.checkBox_textBoxN32.Checked = this.Model.n32 != null;

			//bind textBoxN55 string text
			//	bind Model.n55
			//	@type = string
			//	@isRequired = False
			//@value
			this.SetValidationResult(this.Model.ValidateN55, labelN55Error);
			//bind string
			this.textBoxN55.Text = this.Model.n55;
			this.checkBox_textBoxN55.Checked = this.textBoxN55.Enabled = this.Model.n55 != null;
			this.textBoxN55.TextChanged += (o, e) => this.TextBoxN55Changed();
			this.textBoxN55.KeyUp += (o, e) => this.TextBoxN55Changed();
			this.checkBox_textBoxN55.CheckedChanged += (e, o) => {
				this.labelN55Error.Visible = this.textBoxN55.Enabled = this.checkBox_textBoxN55.Checked;
				if (this.checkBox_textBoxN55.Checked) {
					this.Model.n55 = this.textBoxN55.Text;
					this.textBoxN55.Select();
				} else
					this.Model.n55 = null;
			};
			this.textBoxN55.Enabled = this.checkBox_textBoxN55.Checked = this.Model.n55 != null;

			//bind textBoxPoradi string text
			//	bind Model.poradi
			//	@type = string
			//	@isRequired = False
			//@value
			this.SetValidationResult(this.Model.ValidatePoradi, labelPoradiError);
			//bind string
			this.textBoxPoradi.Text = this.Model.poradi;
			this.checkBox_textBoxPoradi.Checked = this.textBoxPoradi.Enabled = this.Model.poradi != null;
			this.textBoxPoradi.TextChanged += (o, e) => this.TextBoxPoradiChanged();
			this.textBoxPoradi.KeyUp += (o, e) => this.TextBoxPoradiChanged();
			this.checkBox_textBoxPoradi.CheckedChanged += (e, o) => {
				this.labelPoradiError.Visible = this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked;
				if (this.checkBox_textBoxPoradi.Checked) {
					this.Model.poradi = this.textBoxPoradi.Text;
					this.textBoxPoradi.Select();
				} else
					this.Model.poradi = null;
			};
			this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked = this.Model.poradi != null;

			//bind nullableDatePickerPlati_od RFC 3339 date nullable
			//	bind Model.plati_od
			//	@type = Date?
			//	@kind = nullable
			//	@isRequired = False
			//@NullableValue
			this.SetValidationResult(this.Model.ValidatePlati_od, labelPlati_odError);
			//bind Date
			if (this.Model.plati_od != null)
				this.nullableDatePickerPlati_od.Value = this.Model.plati_od.Value;
			this.checkBox_nullableDatePickerPlati_od.Checked = this.nullableDatePickerPlati_od.Visible = this.Model.plati_od != null;
			this.nullableDatePickerPlati_od.ValueChanged += (o, e) => this.NullableDatePickerPlati_odChanged();
			this.checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {
				this.labelPlati_odError.Visible = this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked;
				if (this.checkBox_nullableDatePickerPlati_od.Checked) {
					this.Model.plati_od = this.nullableDatePickerPlati_od.Value;
					this.nullableDatePickerPlati_od.Select();
				} else
					this.Model.plati_od = null;
			};
			this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked = this.Model.plati_od != null;

			//bind nullableDatePickerPlati_do RFC 3339 date nullable
			//	bind Model.plati_do
			//	@type = Date?
			//	@kind = nullable
			//	@isRequired = False
			//@NullableValue
			this.SetValidationResult(this.Model.ValidatePlati_do, labelPlati_doError);
			//bind Date
			if (this.Model.plati_do != null)
				this.nullableDatePickerPlati_do.Value = this.Model.plati_do.Value;
			this.checkBox_nullableDatePickerPlati_do.Checked = this.nullableDatePickerPlati_do.Visible = this.Model.plati_do != null;
			this.nullableDatePickerPlati_do.ValueChanged += (o, e) => this.NullableDatePickerPlati_doChanged();
			this.checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {
				this.labelPlati_doError.Visible = this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked;
				if (this.checkBox_nullableDatePickerPlati_do.Checked) {
					this.Model.plati_do = this.nullableDatePickerPlati_do.Value;
					this.nullableDatePickerPlati_do.Select();
				} else
					this.Model.plati_do = null;
			};
			this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked = this.Model.plati_do != null;

			//auto-updating from Model
			(model as INotifyPropertyChanged).PropertyChanged += (o, e) => {
				if (e.PropertyName == "klic") {
					this.textBoxKlic.Text = this.Model.klic;
					this.SetValidationResult(this.Model.ValidateKlic, labelKlicError);
				} else if (e.PropertyName == "n32") {
					this.textBoxN32.Text = this.Model.n32;
					this.SetValidationResult(this.Model.ValidateN32, labelN32Error);
				} else if (e.PropertyName == "n55") {
					this.textBoxN55.Text = this.Model.n55;
					this.SetValidationResult(this.Model.ValidateN55, labelN55Error);
				} else if (e.PropertyName == "poradi") {
					this.textBoxPoradi.Text = this.Model.poradi;
					this.SetValidationResult(this.Model.ValidatePoradi, labelPoradiError);
				} else if (e.PropertyName == "plati_od") {
					this.nullableDatePickerPlati_od.Value = this.Model.plati_od;
					this.SetValidationResult(this.Model.ValidatePlati_od, labelPlati_odError);
				} else if (e.PropertyName == "plati_do") {
					this.nullableDatePickerPlati_do.Value = this.Model.plati_do;
					this.SetValidationResult(this.Model.ValidatePlati_do, labelPlati_doError);
				}
			};
			
			
			
			//manual layout
			VerticalFlowLayout.DoLayout(this);
			
			OnBound();
		}
		
		
		
		
		public void TextBoxKlicChanged() {
			this.Model.klic = this.textBoxKlic.Text == "" ? null : this.textBoxKlic.Text;
			this.SetValidationResult(this.Model.ValidateKlic, this.labelKlicError);
		}
		public void TextBoxN32Changed() {
			this.Model.n32 = this.textBoxN32.Text == "" ? null : this.textBoxN32.Text;
			this.checkBox_textBoxN32.Checked = this.Model.n32 != null;
			this.SetValidationResult(this.Model.ValidateN32, this.labelN32Error);
		}
		public void TextBoxN55Changed() {
			this.Model.n55 = this.textBoxN55.Text == "" ? null : this.textBoxN55.Text;
			this.checkBox_textBoxN55.Checked = this.Model.n55 != null;
			this.SetValidationResult(this.Model.ValidateN55, this.labelN55Error);
		}
		public void TextBoxPoradiChanged() {
			this.Model.poradi = this.textBoxPoradi.Text == "" ? null : this.textBoxPoradi.Text;
			this.checkBox_textBoxPoradi.Checked = this.Model.poradi != null;
			this.SetValidationResult(this.Model.ValidatePoradi, this.labelPoradiError);
		}
		public void NullableDatePickerPlati_odChanged() {
			this.Model.plati_od = this.nullableDatePickerPlati_od.Value;
			this.checkBox_nullableDatePickerPlati_od.Checked = this.Model.plati_od != null;
			this.SetValidationResult(this.Model.ValidatePlati_od, this.labelPlati_odError);
		}
		public void NullableDatePickerPlati_doChanged() {
			this.Model.plati_do = this.nullableDatePickerPlati_do.Value;
			this.checkBox_nullableDatePickerPlati_do.Checked = this.Model.plati_do != null;
			this.SetValidationResult(this.Model.ValidatePlati_do, this.labelPlati_doError);
		}
		
		
		
		#region InitializeComponent
		public void InitializeComponent() {
		this.label_textBoxKlic = new System.Windows.Forms.Label();
		this.textBoxKlic = new System.Windows.Forms.TextBox();
		this.labelKlicError = new System.Windows.Forms.Label();
		this.checkBox_textBoxN32 = new System.Windows.Forms.CheckBox();
		this.textBoxN32 = new System.Windows.Forms.TextBox();
		this.labelN32Error = new System.Windows.Forms.Label();
		this.checkBox_textBoxN55 = new System.Windows.Forms.CheckBox();
		this.textBoxN55 = new System.Windows.Forms.TextBox();
		this.labelN55Error = new System.Windows.Forms.Label();
		this.checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
		this.textBoxPoradi = new System.Windows.Forms.TextBox();
		this.labelPoradiError = new System.Windows.Forms.Label();
		this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
		this.nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
		this.labelPlati_odError = new System.Windows.Forms.Label();
		this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
		this.nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
		this.labelPlati_doError = new System.Windows.Forms.Label();
		this.SuspendLayout();
		// 
		// label_textBoxKlic
		// 
		this.label_textBoxKlic.Name = "label_textBoxKlic";
		this.label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
		this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
		this.label_textBoxKlic.Text = "klic";
		this.label_textBoxKlic.AutoEllipsis = true;
		this.label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// textBoxKlic
		// 
		this.textBoxKlic.Name = "textBoxKlic";
		this.textBoxKlic.Location = new System.Drawing.Point(156, 5);
		this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
		this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// labelKlicError
		// 
		this.labelKlicError.Name = "labelKlicError";
		this.labelKlicError.Location = new System.Drawing.Point(457, 5);
		this.labelKlicError.Size = new System.Drawing.Size(150, 21);
		this.labelKlicError.AutoEllipsis = true;
		this.labelKlicError.ForeColor = System.Drawing.Color.Red;
		this.labelKlicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelKlicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// checkBox_textBoxN32
		// 
		this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
		this.checkBox_textBoxN32.Location = new System.Drawing.Point(5, 26);
		this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
		this.checkBox_textBoxN32.Text = "n32";
		this.checkBox_textBoxN32.AutoEllipsis = true;
		this.checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// textBoxN32
		// 
		this.textBoxN32.Name = "textBoxN32";
		this.textBoxN32.Location = new System.Drawing.Point(156, 26);
		this.textBoxN32.Size = new System.Drawing.Size(300, 21);
		this.textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// labelN32Error
		// 
		this.labelN32Error.Name = "labelN32Error";
		this.labelN32Error.Location = new System.Drawing.Point(457, 26);
		this.labelN32Error.Size = new System.Drawing.Size(150, 21);
		this.labelN32Error.AutoEllipsis = true;
		this.labelN32Error.ForeColor = System.Drawing.Color.Red;
		this.labelN32Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelN32Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// checkBox_textBoxN55
		// 
		this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
		this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47);
		this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
		this.checkBox_textBoxN55.Text = "n55";
		this.checkBox_textBoxN55.AutoEllipsis = true;
		this.checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// textBoxN55
		// 
		this.textBoxN55.Name = "textBoxN55";
		this.textBoxN55.Location = new System.Drawing.Point(156, 47);
		this.textBoxN55.Size = new System.Drawing.Size(300, 21);
		this.textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// labelN55Error
		// 
		this.labelN55Error.Name = "labelN55Error";
		this.labelN55Error.Location = new System.Drawing.Point(457, 47);
		this.labelN55Error.Size = new System.Drawing.Size(150, 21);
		this.labelN55Error.AutoEllipsis = true;
		this.labelN55Error.ForeColor = System.Drawing.Color.Red;
		this.labelN55Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelN55Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// checkBox_textBoxPoradi
		// 
		this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
		this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 68);
		this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
		this.checkBox_textBoxPoradi.Text = "poradi";
		this.checkBox_textBoxPoradi.AutoEllipsis = true;
		this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// textBoxPoradi
		// 
		this.textBoxPoradi.Name = "textBoxPoradi";
		this.textBoxPoradi.Location = new System.Drawing.Point(156, 68);
		this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
		this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// labelPoradiError
		// 
		this.labelPoradiError.Name = "labelPoradiError";
		this.labelPoradiError.Location = new System.Drawing.Point(457, 68);
		this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
		this.labelPoradiError.AutoEllipsis = true;
		this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
		this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// checkBox_nullableDatePickerPlati_od
		// 
		this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
		this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 89);
		this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
		this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
		this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
		this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// nullableDatePickerPlati_od
		// 
		this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
		this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 89);
		this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
		this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// labelPlati_odError
		// 
		this.labelPlati_odError.Name = "labelPlati_odError";
		this.labelPlati_odError.Location = new System.Drawing.Point(457, 89);
		this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
		this.labelPlati_odError.AutoEllipsis = true;
		this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
		this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// checkBox_nullableDatePickerPlati_do
		// 
		this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
		this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 110);
		this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
		this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
		this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
		this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// nullableDatePickerPlati_do
		// 
		this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
		this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 110);
		this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
		this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// labelPlati_doError
		// 
		this.labelPlati_doError.Name = "labelPlati_doError";
		this.labelPlati_doError.Location = new System.Drawing.Point(457, 110);
		this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
		this.labelPlati_doError.AutoEllipsis = true;
		this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
		this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		// 
		// this
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.label_textBoxKlic);
		this.Controls.Add(this.textBoxKlic);
		this.Controls.Add(this.labelKlicError);
		this.Controls.Add(this.checkBox_textBoxN32);
		this.Controls.Add(this.textBoxN32);
		this.Controls.Add(this.labelN32Error);
		this.Controls.Add(this.checkBox_textBoxN55);
		this.Controls.Add(this.textBoxN55);
		this.Controls.Add(this.labelN55Error);
		this.Controls.Add(this.checkBox_textBoxPoradi);
		this.Controls.Add(this.textBoxPoradi);
		this.Controls.Add(this.labelPoradiError);
		this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
		this.Controls.Add(this.nullableDatePickerPlati_od);
		this.Controls.Add(this.labelPlati_odError);
		this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
		this.Controls.Add(this.nullableDatePickerPlati_do);
		this.Controls.Add(this.labelPlati_doError);
		this.Name = "userControlNcmpstmVetaType";
		this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
		this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		this.ClientSize = new System.Drawing.Size(610, 136);
		this.Text = "userControlNcmpstmVetaType";
		this.ResumeLayout(false);
		
		}
		#endregion

		public override string ToString() {
			return new [] { "" + this.components,"" + this.label_textBoxKlic,"" + this.textBoxKlic,"" + this.labelKlicError,"" + this.checkBox_textBoxN32,"" + this.textBoxN32,"" + this.labelN32Error,"" + this.checkBox_textBoxN55,"" + this.textBoxN55,"" + this.labelN55Error,"" + this.checkBox_textBoxPoradi,"" + this.textBoxPoradi,"" + this.labelPoradiError,"" + this.checkBox_nullableDatePickerPlati_od,"" + this.nullableDatePickerPlati_od,"" + this.labelPlati_odError,"" + this.checkBox_nullableDatePickerPlati_do,"" + this.nullableDatePickerPlati_do,"" + this.labelPlati_doError }.Where(o=>o!="").Join(", ");
		}
	}
}
