/*
 * Three WinForms user controls each edit one optional field of a data record: a big-integer kod
 * for two record types and a string kod_klip for the third. InitializeComponent builds a tick box,
 * an input and a red error label in one row. BindExact loads the record into them, then wires
 * edits back to the record and record changes back to the input. The tick box decides whether the
 * field is set: unticking writes null, and ticking copies the input's value. After each change,
 * the field's validation method runs and SetValidationResult shows its result in the label.
 */
using System.Linq;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Util;

namespace Dasta4
{
	/// <summary>
	/// Editor for the kod field of polozkaCiselnikaType.
	/// </summary>
	public class UserControlPolozkaCiselnikaType4 : UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components = null;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxKod;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxKod;
		public System.Windows.Forms.Label labelKodError;

		/// <summary>
		/// The new modifier hides base members of the same name; Model, Validatable and Profile
		/// read these fields rather than the base ones.
		/// </summary>
		new private polozkaCiselnikaType myModel;
		new private ValidationProfile myProfile = null;

		public polozkaCiselnikaType Model
		{
			get { return this.myModel; }
			set { myModel = value; }
		}

		public override IValidatable Validatable { get { return Model; } }
		public override ValidationProfile Profile { get { return myProfile; } set { myProfile = value; } }

		public UserControlPolozkaCiselnikaType4()
		{
			this.InitializeComponent();
		}

		public override void Bind(IValidatable model)
		{
			// A model of any other type fails this cast with InvalidCastException.
			BindExact((polozkaCiselnikaType)model);
		}

		public void BindExact(polozkaCiselnikaType model)
		{
			// Passing the record that is already bound skips the whole bind step.
			if (Model != model)
			{
				Model = model;

				// Validation runs before any edit, so the label first reflects the record as
				// loaded.
				this.SetValidationResult(Model.ValidateKod, labelKodError);

				// With no code on the record the box is emptied. The tick box below is cleared and
				// the box disabled.
				this.nullableBigIntegerTextBoxKod.Value = Model.kod;
				// The tick box is set before its CheckedChanged handler is attached, so this
				// assignment does not write back to the record.
				this.nullableBigIntegerTextBoxKod.Enabled = this.checkBox_nullableBigIntegerTextBoxKod.Checked = Model.kod.HasValue;

				// Both TextChanged and KeyUp route to the same method.
				this.nullableBigIntegerTextBoxKod.TextChanged += (o, e) => this.NullableBigIntegerTextBoxKodChanged();
				this.nullableBigIntegerTextBoxKod.KeyUp += (o, e) => this.NullableBigIntegerTextBoxKodChanged();
				this.checkBox_nullableBigIntegerTextBoxKod.CheckedChanged += (e, o) =>
				{
					// Ticking enables the box and shows the error label; unticking disables the
					// box and hides the label.
					this.labelKodError.Visible = this.nullableBigIntegerTextBoxKod.Enabled = this.checkBox_nullableBigIntegerTextBoxKod.Checked;
					if (this.checkBox_nullableBigIntegerTextBoxKod.Checked)
					{
						// Ticking restores whatever number the box still holds, which may be null.
						Model.kod = this.nullableBigIntegerTextBoxKod.Value;
						this.nullableBigIntegerTextBoxKod.Select();
					}
					else
						Model.kod = null;
				};
				// This runs after the handler is attached, but the value equals the one set above,
				// so CheckedChanged does not fire and the record is untouched.
				this.nullableBigIntegerTextBoxKod.Enabled = this.checkBox_nullableBigIntegerTextBoxKod.Checked = Model.kod.HasValue;

				// From here on, writes to the record from elsewhere reach the box through
				// ModelPropertyChanged.
				model.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ModelPropertyChanged);

				// Layout and OnBound run only after the controls hold the record's values.
				VerticalFlowLayout.DoLayout(this);
				OnBound();
			}
		}

		public void NullableBigIntegerTextBoxKodChanged()
		{
			// Example: if the box's Value becomes null, kod is set to null, the tick box clears,
			// and its handler disables the box and hides the label.
			Model.kod = this.nullableBigIntegerTextBoxKod.Value;
			this.checkBox_nullableBigIntegerTextBoxKod.Checked = Model.kod.HasValue;
			this.SetValidationResult(Model.ValidateKod, labelKodError);
		}

		private void ModelPropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Only changes to kod are mirrored; other property names are ignored.
			if (e.PropertyName == "kod")
			{
				// A null here empties the box, as the bind step does.
				this.nullableBigIntegerTextBoxKod.Value = Model.kod;
				this.SetValidationResult(Model.ValidateKod, labelKodError);
			}
		}

		public void InitializeComponent()
		{
			this.checkBox_nullableBigIntegerTextBoxKod = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxKod = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelKodError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxKod);
			this.Controls.Add(this.nullableBigIntegerTextBoxKod);
			this.Controls.Add(this.labelKodError);
			// 
			// checkBox_nullableBigIntegerTextBoxKod
			// 
			this.checkBox_nullableBigIntegerTextBoxKod.Name = "checkBox_nullableBigIntegerTextBoxKod";
			this.checkBox_nullableBigIntegerTextBoxKod.Location = new System.Drawing.Point(5, 5);
			this.checkBox_nullableBigIntegerTextBoxKod.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxKod.Text = "kod";
			checkBox_nullableBigIntegerTextBoxKod.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxKod.SetToolTip("Kód číselníkové položky", null);
			this.checkBox_nullableBigIntegerTextBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxKod
			// 
			this.nullableBigIntegerTextBoxKod.Name = "nullableBigIntegerTextBoxKod";
			this.nullableBigIntegerTextBoxKod.Location = new System.Drawing.Point(156, 5);
			this.nullableBigIntegerTextBoxKod.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxKod.SetToolTip("Kód číselníkové položky", null);
			this.nullableBigIntegerTextBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelKodError
			// 
			this.labelKodError.Name = "labelKodError";
			this.labelKodError.Location = new System.Drawing.Point(457, 5);
			this.labelKodError.Size = new System.Drawing.Size(150, 21);
			labelKodError.AutoEllipsis = true;
			this.labelKodError.ForeColor = System.Drawing.Color.Red;
			this.labelKodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// userControlPolozkaCiselnikaType4
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 31);
			this.Name = "userControlPolozkaCiselnikaType4";
			this.Text = "userControlPolozkaCiselnikaType4";
			this.ResumeLayout(false);
		}

    /// <summary>
    /// Concatenating "" with null gives an empty string, so a null components field is filtered
    /// out, and only the three controls' strings are joined with ", ".
    /// </summary>
    public override string ToString()  => LinqUtil.Join(new[] { "" + this.components, this.checkBox_nullableBigIntegerTextBoxKod+"", this.nullableBigIntegerTextBoxKod+"", this.labelKodError+"" }.Where(o => o != ""), ", ");
	}
}
namespace Dasta4
{
	/// <summary>
	/// Same flow as the control above, for the kod field of polozkaCiselnikuType.
	/// </summary>
	public class UserControlPolozkaCiselnikuType : UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components = null;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxKod;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxKod;
		public System.Windows.Forms.Label labelKodError;

		new private polozkaCiselnikuType myModel;
		new private ValidationProfile myProfile = null;

		public polozkaCiselnikuType Model
		{
			get { return this.myModel; }
			set { myModel = value; }
		}

		public override IValidatable Validatable { get { return Model; } }
		public override ValidationProfile Profile { get { return myProfile; } set { myProfile = value; } }

		public UserControlPolozkaCiselnikuType()
		{
			this.InitializeComponent();
		}

		public override void Bind(IValidatable model)
		{
			BindExact((polozkaCiselnikuType)model);
		}

		public void BindExact(polozkaCiselnikuType model)
		{
			if (Model != model)
			{
				Model = model;

				// As above, the label is set from the record before any edit.
				this.SetValidationResult(Model.ValidateKod, labelKodError);

				// With no code the box is emptied, and it is disabled and unticked below.
				this.nullableBigIntegerTextBoxKod.Value = Model.kod;
				this.nullableBigIntegerTextBoxKod.Enabled = this.checkBox_nullableBigIntegerTextBoxKod.Checked = Model.kod.HasValue;

				this.nullableBigIntegerTextBoxKod.TextChanged += (o, e) => this.NullableBigIntegerTextBoxKodChanged();
				this.nullableBigIntegerTextBoxKod.KeyUp += (o, e) => this.NullableBigIntegerTextBoxKodChanged();
				this.checkBox_nullableBigIntegerTextBoxKod.CheckedChanged += (e, o) =>
				{
					this.labelKodError.Visible = this.nullableBigIntegerTextBoxKod.Enabled = this.checkBox_nullableBigIntegerTextBoxKod.Checked;
					if (this.checkBox_nullableBigIntegerTextBoxKod.Checked)
					{
						Model.kod = this.nullableBigIntegerTextBoxKod.Value;
						this.nullableBigIntegerTextBoxKod.Select();
					}
					else
						Model.kod = null;
				};
				// The second assignment matches the first, so CheckedChanged does not fire here.
				this.nullableBigIntegerTextBoxKod.Enabled = this.checkBox_nullableBigIntegerTextBoxKod.Checked = Model.kod.HasValue;

				model.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ModelPropertyChanged);

				VerticalFlowLayout.DoLayout(this);
				OnBound();
			}
		}

		public void NullableBigIntegerTextBoxKodChanged()
		{
			Model.kod = this.nullableBigIntegerTextBoxKod.Value;
			// Unticking here fires the CheckedChanged handler, which disables the box and hides
			// the label.
			this.checkBox_nullableBigIntegerTextBoxKod.Checked = Model.kod.HasValue;
			this.SetValidationResult(Model.ValidateKod, labelKodError);
		}

		private void ModelPropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "kod")
			{
				this.nullableBigIntegerTextBoxKod.Value = Model.kod;
				this.SetValidationResult(Model.ValidateKod, labelKodError);
			}
		}

		public void InitializeComponent()
		{
			this.checkBox_nullableBigIntegerTextBoxKod = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxKod = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelKodError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxKod);
			this.Controls.Add(this.nullableBigIntegerTextBoxKod);
			this.Controls.Add(this.labelKodError);
			// 
			// checkBox_nullableBigIntegerTextBoxKod
			// 
			this.checkBox_nullableBigIntegerTextBoxKod.Name = "checkBox_nullableBigIntegerTextBoxKod";
			this.checkBox_nullableBigIntegerTextBoxKod.Location = new System.Drawing.Point(5, 5);
			this.checkBox_nullableBigIntegerTextBoxKod.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxKod.Text = "kod";
			checkBox_nullableBigIntegerTextBoxKod.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxKod.SetToolTip("Kód číselníkové položky", null);
			this.checkBox_nullableBigIntegerTextBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxKod
			// 
			this.nullableBigIntegerTextBoxKod.Name = "nullableBigIntegerTextBoxKod";
			this.nullableBigIntegerTextBoxKod.Location = new System.Drawing.Point(156, 5);
			this.nullableBigIntegerTextBoxKod.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxKod.SetToolTip("Kód číselníkové položky", null);
			this.nullableBigIntegerTextBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelKodError
			// 
			this.labelKodError.Name = "labelKodError";
			this.labelKodError.Location = new System.Drawing.Point(457, 5);
			this.labelKodError.Size = new System.Drawing.Size(150, 21);
			labelKodError.AutoEllipsis = true;
			this.labelKodError.ForeColor = System.Drawing.Color.Red;
			this.labelKodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// userControlPolozkaCiselnikuType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 31);
			this.Name = "userControlPolozkaCiselnikuType";
			this.Text = "userControlPolozkaCiselnikuType";
			this.ResumeLayout(false);
		}

    public override string ToString()  => LinqUtil.Join(new[] { "" + this.components, this.checkBox_nullableBigIntegerTextBoxKod+"", this.nullableBigIntegerTextBoxKod+"", this.labelKodError+"" }.Where(o => o != ""), ", ");
	}
}
namespace Dasta4
{
	/// <summary>
	/// Same flow, but the field is the string kod_klip, edited in a plain TextBox, where an empty
	/// string and null are handled differently.
	/// </summary>
	public class UserControlPolozkaKlipType : UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components = null;
		public System.Windows.Forms.CheckBox checkBox_textBoxKod_klip;
		public System.Windows.Forms.TextBox textBoxKod_klip;
		public System.Windows.Forms.Label labelKod_klipError;

		new private polozkaKlipType myModel;
		new private ValidationProfile myProfile = null;

		public polozkaKlipType Model
		{
			get { return this.myModel; }
			set { myModel = value; }
		}

		public override IValidatable Validatable { get { return Model; } }
		public override ValidationProfile Profile { get { return myProfile; } set { myProfile = value; } }

		public UserControlPolozkaKlipType()
		{
			this.InitializeComponent();
		}

		public override void Bind(IValidatable model)
		{
			BindExact((polozkaKlipType)model);
		}

		public void BindExact(polozkaKlipType model)
		{
			if (Model != model)
			{
				Model = model;

				this.SetValidationResult(Model.ValidateKod_klip, labelKod_klipError);

				this.textBoxKod_klip.Text = Model.kod_klip;
				// Only null counts as missing, so an empty string in the record still ticks the
				// box.
				this.textBoxKod_klip.Enabled = this.checkBox_textBoxKod_klip.Checked = Model.kod_klip != null;

				this.textBoxKod_klip.TextChanged += (o, e) => this.TextBoxKod_klipChanged();
				this.textBoxKod_klip.KeyUp += (o, e) => this.TextBoxKod_klipChanged();
				this.checkBox_textBoxKod_klip.CheckedChanged += (e, o) =>
				{
					this.labelKod_klipError.Visible = this.textBoxKod_klip.Enabled = this.checkBox_textBoxKod_klip.Checked;
					if (this.checkBox_textBoxKod_klip.Checked)
					{
						// Ticking copies the current text into the record even when it is "",
						// whereas TextBoxKod_klipChanged stores null for empty text.
						Model.kod_klip = this.textBoxKod_klip.Text;
						this.textBoxKod_klip.Select();
					}
					else
						Model.kod_klip = null;
				};
				this.textBoxKod_klip.Enabled = this.checkBox_textBoxKod_klip.Checked = Model.kod_klip != null;

				model.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ModelPropertyChanged);

				VerticalFlowLayout.DoLayout(this);
				OnBound();
			}
		}

		public void TextBoxKod_klipChanged()
		{
			// Empty text becomes null, so clearing the box unticks it: Text "" gives kod_klip null
			// and Checked false, and the CheckedChanged handler then disables the box and hides
			// the label.
			Model.kod_klip = this.textBoxKod_klip.Text == "" ? null : this.textBoxKod_klip.Text;
			this.checkBox_textBoxKod_klip.Checked = Model.kod_klip != null;
			this.SetValidationResult(Model.ValidateKod_klip, labelKod_klipError);
		}

		private void ModelPropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "kod_klip")
			{
				// A null kod_klip shows as an empty box.
				this.textBoxKod_klip.Text = Model.kod_klip;
				this.SetValidationResult(Model.ValidateKod_klip, labelKod_klipError);
			}
		}

		public void InitializeComponent()
		{
			this.checkBox_textBoxKod_klip = new System.Windows.Forms.CheckBox();
			this.textBoxKod_klip = new System.Windows.Forms.TextBox();
			this.labelKod_klipError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.Controls.Add(this.checkBox_textBoxKod_klip);
			this.Controls.Add(this.textBoxKod_klip);
			this.Controls.Add(this.labelKod_klipError);
			// 
			// checkBox_textBoxKod_klip
			// 
			this.checkBox_textBoxKod_klip.Name = "checkBox_textBoxKod_klip";
			this.checkBox_textBoxKod_klip.Location = new System.Drawing.Point(5, 5);
			this.checkBox_textBoxKod_klip.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxKod_klip.Text = "kod_klip";
			checkBox_textBoxKod_klip.AutoEllipsis = true;
			this.checkBox_textBoxKod_klip.SetToolTip("Kód číselníkové položky pro multivýběr typu klipu", null);
			this.checkBox_textBoxKod_klip.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxKod_klip.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxKod_klip
			// 
			this.textBoxKod_klip.Name = "textBoxKod_klip";
			this.textBoxKod_klip.Location = new System.Drawing.Point(156, 5);
			this.textBoxKod_klip.Size = new System.Drawing.Size(300, 21);
			this.textBoxKod_klip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKod_klip.SetToolTip("Kód číselníkové položky pro multivýběr typu klipu", null);
			this.textBoxKod_klip.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKod_klip.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelKod_klipError
			// 
			this.labelKod_klipError.Name = "labelKod_klipError";
			this.labelKod_klipError.Location = new System.Drawing.Point(457, 5);
			this.labelKod_klipError.Size = new System.Drawing.Size(150, 21);
			labelKod_klipError.AutoEllipsis = true;
			this.labelKod_klipError.ForeColor = System.Drawing.Color.Red;
			this.labelKod_klipError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKod_klipError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// userControlPolozkaKlipType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 31);
			this.Name = "userControlPolozkaKlipType";
			this.Text = "userControlPolozkaKlipType";
			this.ResumeLayout(false);
		}

    /// <summary>
    /// Uses the same joining as the other controls: the empty string from a null components field
    /// is dropped.
    /// </summary>
    public override string ToString()  => LinqUtil.Join(new[] { "" + this.components, this.checkBox_textBoxKod_klip+"", this.textBoxKod_klip+"", this.labelKod_klipError+"" }.Where(o => o != ""), ", ");
	}
}
