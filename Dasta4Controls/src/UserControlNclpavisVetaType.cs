/*
 * A Windows Forms editor for one nclpavisVetaType record, showing klic as an always-editable text
 * box, n32, n55 and poradi as text boxes gated by check boxes, and plati_od and plati_do as date
 * pickers gated by check boxes. The constructor builds the controls first, because Bind and
 * BindExact read and wire them. Edits in a control are written into Model and revalidated by the
 * matching Changed method. The model's PropertyChanged event pushes outside changes back into the
 * controls, and a ticked or cleared check box sets its field to the current value or to null.
 */
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using Enumerable = System.Linq.Enumerable;

namespace Dasta4
{
public class UserControlNclpavisVetaType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
{
		private Dasta4.Nclp.nclpavisVetaType _Model;
		public Dasta4.Nclp.nclpavisVetaType Model
		{
			get { return _Model; } set { _Model = value; }
		}
		/// <summary>
		/// Returns the bound record, so base-class validation runs against whatever BindExact last
		/// stored.
		/// </summary>
		public override obvaRel.Xsd.IValidatable Validatable
		{
			get { return this.Model; }
		}
		public override obvaRel.Xsd.ValidationProfile Profile { get; set; }


	/// <summary>
	/// Not assigned in this class, so it stays null unless set from outside; ToString leaves it out
	/// while it is null.
	/// </summary>
	public System.ComponentModel.IContainer components = null;

	public UserControlNclpavisVetaType()
	{
		InitializeComponent();
	}

	/// <summary>
	/// This method is designed to allow data binding between xsd classes and form controls.
	/// </summary>
	/// <param name="model">External model as an instance of obvaRel.Xsd.IValidatable inteface.</param>
	public override void Bind(obvaRel.Xsd.IValidatable model)
	{
		// The cast throws InvalidCastException for any other model type; a null model is passed
		// through to BindExact.
		BindExact((Dasta4.Nclp.nclpavisVetaType)model);
	}

	/// <summary>
	/// This method is designed to allow data binding between Dasta4.Nclp.nclpavisVetaType class and form controls.
	/// </summary>
	/// <param name="model">External model as an instance of Dasta4.Nclp.nclpavisVetaType class.</param>
	public void BindExact(Dasta4.Nclp.nclpavisVetaType model)
	{
			// Binding the same instance again returns here, so its handlers are not attached a
			// second time. The model must not be null, because everything below dereferences
			// Model.
			if (this.Model == model) {return;}
			Model = model;
			
			
		// Each field follows the same order: show the validation result, load the control from the
		// model, then attach the handlers that write user edits back.
		SetValidationResult(Model.ValidateKlic, labelKlicError );
		textBoxKlic.Text = Model.klic;
		textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
		textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();
		SetValidationResult(Model.ValidateN32, labelN32Error );
		textBoxN32.Text = Model.n32;
		// This runs before the CheckedChanged handler is attached, so setting the initial state
		// does not write into the model.
		checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;
		textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
		textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
		// Ticking copies whatever text the box holds into n32, so text typed before unticking
		// comes back. Ticking with an empty box stores "" rather than null. Unticking sets n32 to
		// null but leaves the text in place.
		checkBox_textBoxN32.CheckedChanged += (e, o) =>
		{
			labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
			if (checkBox_textBoxN32.Checked)
			{
				Model.n32 = textBoxN32.Text;
				textBoxN32.Select();
			}
			else
			{
				Model.n32 = null;
			}
		};
		textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;
					SetValidationResult(Model.ValidateN55, labelN55Error );
		textBoxN55.Text = Model.n55;
		checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;
		textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
		textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
		checkBox_textBoxN55.CheckedChanged += (e, o) =>
		{
			labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
			if (checkBox_textBoxN55.Checked)
			{
				Model.n55 = textBoxN55.Text;
				textBoxN55.Select();
			}
			else
			{
				Model.n55 = null;
			}
		};
		textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;
					SetValidationResult(Model.ValidatePoradi, labelPoradiError );
		textBoxPoradi.Text = Model.poradi;
		checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
		textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
		textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
		checkBox_textBoxPoradi.CheckedChanged += (e, o) =>
		{
			labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
			if (checkBox_textBoxPoradi.Checked)
			{
				Model.poradi = textBoxPoradi.Text;
				textBoxPoradi.Select();
			}
			else
			{
				Model.poradi = null;
			}
		};
		textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;
					SetValidationResult(Model.ValidatePlati_od, labelPlati_odError );
		// With no date in the model the picker keeps its previous value and is hidden. Date rows
		// toggle Visible, while text rows toggle Enabled.
		if(Model.plati_od.HasValue) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
		checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;
		nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
		checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
		{
			labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
			if (checkBox_nullableDatePickerPlati_od.Checked)
			{
				Model.plati_od = nullableDatePickerPlati_od.Value;
				nullableDatePickerPlati_od.Select();
			}
			else
			{
				Model.plati_od = null;
			}
		};
		nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
					SetValidationResult(Model.ValidatePlati_do, labelPlati_doError );
		if(Model.plati_do.HasValue) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
		checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;
		nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
		checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) =>
		{
			labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
			if (checkBox_nullableDatePickerPlati_do.Checked)
			{
				Model.plati_do = nullableDatePickerPlati_do.Value;
				nullableDatePickerPlati_do.Select();
			}
			else
			{
				Model.plati_do = null;
			}
		};
		nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;

		
		
		// Names are compared as literal strings that must match the model's property names; any
		// other name is ignored. Each branch refreshes one control and then its error label.
		model.PropertyChanged += (o, e) =>
				{
		if (e.PropertyName == "klic")
		{
		textBoxKlic.Text = Model.klic;
		SetValidationResult(Model.ValidateKlic, labelKlicError );

		}
		else if (e.PropertyName == "n32")
		{
		textBoxN32.Text = Model.n32;
		SetValidationResult(Model.ValidateN32, labelN32Error );

		}
		else if (e.PropertyName == "n55")
		{
		textBoxN55.Text = Model.n55;
		SetValidationResult(Model.ValidateN55, labelN55Error );

		}
		else if (e.PropertyName == "poradi")
		{
		textBoxPoradi.Text = Model.poradi;
		SetValidationResult(Model.ValidatePoradi, labelPoradiError );

		}
		else if (e.PropertyName == "plati_od")
		{
		// The nullable date is assigned as it is, so a null from the model clears the picker.
		nullableDatePickerPlati_od.Value = Model.plati_od;
		SetValidationResult(Model.ValidatePlati_od, labelPlati_odError );

		}
		else if (e.PropertyName == "plati_do")
		{
		nullableDatePickerPlati_do.Value = Model.plati_do;
		SetValidationResult(Model.ValidatePlati_do, labelPlati_doError );

		}
				};
		// Rows are rearranged only after binding, because the check-box handlers above change
		// which controls are visible.
		VerticalFlowLayout.DoLayout(this);
		this.OnBound();
	}
		public void TextBoxKlicChanged()
		{
			// Empty text is stored as null, so clearing klic makes ValidateKlic see a missing
			// value rather than "".
			Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
			SetValidationResult(Model.ValidateKlic, labelKlicError );

		}
		public void TextBoxN32Changed()
		{
			// Typing a character ticks the check box. Deleting the last character sets n32 to null
			// and unticks it, which runs the CheckedChanged handler, disables the box, hides the
			// error label and sets n32 to null again.
			Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
			checkBox_textBoxN32.Checked = Model.n32 != null;
			SetValidationResult(Model.ValidateN32, labelN32Error );

		}
		public void TextBoxN55Changed()
		{
			Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
			checkBox_textBoxN55.Checked = Model.n55 != null;
			SetValidationResult(Model.ValidateN55, labelN55Error );

		}
		public void TextBoxPoradiChanged()
		{
			Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
			checkBox_textBoxPoradi.Checked = Model.poradi != null;
			SetValidationResult(Model.ValidatePoradi, labelPoradiError );

		}
		public void NullableDatePickerPlati_odChanged()
		{
			// A null picker value unticks the check box, and the CheckedChanged handler then hides
			// the picker itself.
			Model.plati_od = nullableDatePickerPlati_od.Value;
			checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError );

		}
		public void NullableDatePickerPlati_doChanged()
		{
			Model.plati_do = nullableDatePickerPlati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError );

		}
	#region Windows Form Designer generated code
	// declaration of controls
	public System.Windows.Forms.Label label_textBoxKlic; 
	public System.Windows.Forms.TextBox textBoxKlic;
	public System.Windows.Forms.Label labelKlicError;
	public System.Windows.Forms.CheckBox checkBox_textBoxN32; 
	public System.Windows.Forms.TextBox textBoxN32;
	public System.Windows.Forms.Label labelN32Error;
	public System.Windows.Forms.CheckBox checkBox_textBoxN55; 
	public System.Windows.Forms.TextBox textBoxN55;
	public System.Windows.Forms.Label labelN55Error;
	public System.Windows.Forms.CheckBox checkBox_textBoxPoradi; 
	public System.Windows.Forms.TextBox textBoxPoradi;
	public System.Windows.Forms.Label labelPoradiError;
	public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od; 
	public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od;
	public System.Windows.Forms.Label labelPlati_odError;
	public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do; 
	public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do;
	public System.Windows.Forms.Label labelPlati_doError;

	/// <summary>
	/// Lays out a fixed grid of rows 21 pixels apart, starting at y = 5. Column x = 5 holds the
	/// caption or check box, x = 156 the 300-wide editor, and x = 457 the red error label. The
	/// sixth row starts at y = 110 and ends at 131, and the 5-pixel padding brings the client
	/// height to 136.
	/// </summary>
	public void InitializeComponent() {
			
		// Instances:
		label_textBoxKlic = new System.Windows.Forms.Label();
		textBoxKlic = new System.Windows.Forms.TextBox();
		labelKlicError = new System.Windows.Forms.Label();
		checkBox_textBoxN32 = new System.Windows.Forms.CheckBox();
		textBoxN32 = new System.Windows.Forms.TextBox();
		labelN32Error = new System.Windows.Forms.Label();
		checkBox_textBoxN55 = new System.Windows.Forms.CheckBox();
		textBoxN55 = new System.Windows.Forms.TextBox();
		labelN55Error = new System.Windows.Forms.Label();
		checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
		textBoxPoradi = new System.Windows.Forms.TextBox();
		labelPoradiError = new System.Windows.Forms.Label();
		checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
		nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
		labelPlati_odError = new System.Windows.Forms.Label();
		checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
		nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
		labelPlati_doError = new System.Windows.Forms.Label();

		// SuspendLayout:
		this.SuspendLayout();

		// Controls:
		this.Controls.Add(label_textBoxKlic);
		this.Controls.Add(textBoxKlic);
		this.Controls.Add(labelKlicError);
		this.Controls.Add(checkBox_textBoxN32);
		this.Controls.Add(textBoxN32);
		this.Controls.Add(labelN32Error);
		this.Controls.Add(checkBox_textBoxN55);
		this.Controls.Add(textBoxN55);
		this.Controls.Add(labelN55Error);
		this.Controls.Add(checkBox_textBoxPoradi);
		this.Controls.Add(textBoxPoradi);
		this.Controls.Add(labelPoradiError);
		this.Controls.Add(checkBox_nullableDatePickerPlati_od);
		this.Controls.Add(nullableDatePickerPlati_od);
		this.Controls.Add(labelPlati_odError);
		this.Controls.Add(checkBox_nullableDatePickerPlati_do);
		this.Controls.Add(nullableDatePickerPlati_do);
		this.Controls.Add(labelPlati_doError);
		
		// label_textBoxKlic
		label_textBoxKlic.Name = "label_textBoxKlic";
		label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
		label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
		label_textBoxKlic.Text = "klic";
		label_textBoxKlic.AutoEllipsis = true;
		label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// textBoxKlic
		textBoxKlic.Name = "textBoxKlic";
		textBoxKlic.Location = new System.Drawing.Point(156, 5);
		textBoxKlic.Size = new System.Drawing.Size(300, 21);
		textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		textBoxKlic.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		textBoxKlic.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// labelKlicError
		labelKlicError.Name = "labelKlicError";
		labelKlicError.Location = new System.Drawing.Point(457, 5);
		labelKlicError.Size = new System.Drawing.Size(150, 21);
		labelKlicError.AutoEllipsis = true;
		labelKlicError.ForeColor = System.Drawing.Color.Red;
		labelKlicError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		labelKlicError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// checkBox_textBoxN32
		checkBox_textBoxN32.Name = "checkBox_textBoxN32";
		checkBox_textBoxN32.Location = new System.Drawing.Point(5, 26);
		checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
		checkBox_textBoxN32.Text = "n32";
		checkBox_textBoxN32.AutoEllipsis = true;
		checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// textBoxN32
		textBoxN32.Name = "textBoxN32";
		textBoxN32.Location = new System.Drawing.Point(156, 26);
		textBoxN32.Size = new System.Drawing.Size(300, 21);
		textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		textBoxN32.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		textBoxN32.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// labelN32Error
		labelN32Error.Name = "labelN32Error";
		labelN32Error.Location = new System.Drawing.Point(457, 26);
		labelN32Error.Size = new System.Drawing.Size(150, 21);
		labelN32Error.AutoEllipsis = true;
		labelN32Error.ForeColor = System.Drawing.Color.Red;
		labelN32Error.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		labelN32Error.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// checkBox_textBoxN55
		checkBox_textBoxN55.Name = "checkBox_textBoxN55";
		checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47);
		checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
		checkBox_textBoxN55.Text = "n55";
		checkBox_textBoxN55.AutoEllipsis = true;
		checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// textBoxN55
		textBoxN55.Name = "textBoxN55";
		textBoxN55.Location = new System.Drawing.Point(156, 47);
		textBoxN55.Size = new System.Drawing.Size(300, 21);
		textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		textBoxN55.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		textBoxN55.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// labelN55Error
		labelN55Error.Name = "labelN55Error";
		labelN55Error.Location = new System.Drawing.Point(457, 47);
		labelN55Error.Size = new System.Drawing.Size(150, 21);
		labelN55Error.AutoEllipsis = true;
		labelN55Error.ForeColor = System.Drawing.Color.Red;
		labelN55Error.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		labelN55Error.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// checkBox_textBoxPoradi
		checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
		checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 68);
		checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
		checkBox_textBoxPoradi.Text = "poradi";
		checkBox_textBoxPoradi.AutoEllipsis = true;
		checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// textBoxPoradi
		textBoxPoradi.Name = "textBoxPoradi";
		textBoxPoradi.Location = new System.Drawing.Point(156, 68);
		textBoxPoradi.Size = new System.Drawing.Size(300, 21);
		textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		textBoxPoradi.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		textBoxPoradi.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// labelPoradiError
		labelPoradiError.Name = "labelPoradiError";
		labelPoradiError.Location = new System.Drawing.Point(457, 68);
		labelPoradiError.Size = new System.Drawing.Size(150, 21);
		labelPoradiError.AutoEllipsis = true;
		labelPoradiError.ForeColor = System.Drawing.Color.Red;
		labelPoradiError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		labelPoradiError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// checkBox_nullableDatePickerPlati_od
		checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
		checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 89);
		checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
		checkBox_nullableDatePickerPlati_od.Text = "plati_od";
		checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
		checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// nullableDatePickerPlati_od
		nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
		nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 89);
		nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
		nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// labelPlati_odError
		labelPlati_odError.Name = "labelPlati_odError";
		labelPlati_odError.Location = new System.Drawing.Point(457, 89);
		labelPlati_odError.Size = new System.Drawing.Size(150, 21);
		labelPlati_odError.AutoEllipsis = true;
		labelPlati_odError.ForeColor = System.Drawing.Color.Red;
		labelPlati_odError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		labelPlati_odError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// checkBox_nullableDatePickerPlati_do
		checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
		checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 110);
		checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
		checkBox_nullableDatePickerPlati_do.Text = "plati_do";
		checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
		checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// nullableDatePickerPlati_do
		nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
		nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 110);
		nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
		nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// labelPlati_doError
		labelPlati_doError.Name = "labelPlati_doError";
		labelPlati_doError.Location = new System.Drawing.Point(457, 110);
		labelPlati_doError.Size = new System.Drawing.Size(150, 21);
		labelPlati_doError.AutoEllipsis = true;
		labelPlati_doError.ForeColor = System.Drawing.Color.Red;
		labelPlati_doError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		labelPlati_doError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		
		// userControlNclpavisVetaType
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		
		// Padding
		this.Padding = new System.Windows.Forms.Padding(5,5,5,5);
		this.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		this.ClientSize = new System.Drawing.Size(610, 136);
		this.Name = "userControlNclpavisVetaType";
		this.Text = "userControlNclpavisVetaType";
		
		// ResumeLayout:
		this.ResumeLayout(false);
	}
	#endregion

	/// <summary>
	/// Builds a text of the string forms of the child controls. Fields that are null become "" and
	/// are filtered out before joining, as is any control whose own ToString returns "".
	/// </summary>
	public override string ToString()
	{
		const string separator = ", ";
		string[] fields = {
			this.components == null ? "" : this.components.ToString(),
			this.label_textBoxKlic == null ? "" : this.label_textBoxKlic.ToString(),
			this.textBoxKlic == null ? "" : this.textBoxKlic.ToString(),
			this.labelKlicError == null ? "" : this.labelKlicError.ToString(),
			this.checkBox_textBoxN32 == null ? "" : this.checkBox_textBoxN32.ToString(),
			this.textBoxN32 == null ? "" : this.textBoxN32.ToString(),
			this.labelN32Error == null ? "" : this.labelN32Error.ToString(),
			this.checkBox_textBoxN55 == null ? "" : this.checkBox_textBoxN55.ToString(),
			this.textBoxN55 == null ? "" : this.textBoxN55.ToString(),
			this.labelN55Error == null ? "" : this.labelN55Error.ToString(),
			this.checkBox_textBoxPoradi == null ? "" : this.checkBox_textBoxPoradi.ToString(),
			this.textBoxPoradi == null ? "" : this.textBoxPoradi.ToString(),
			this.labelPoradiError == null ? "" : this.labelPoradiError.ToString(),
			this.checkBox_nullableDatePickerPlati_od == null ? "" : this.checkBox_nullableDatePickerPlati_od.ToString(),
			this.nullableDatePickerPlati_od == null ? "" : this.nullableDatePickerPlati_od.ToString(),
			this.labelPlati_odError == null ? "" : this.labelPlati_odError.ToString(),
			this.checkBox_nullableDatePickerPlati_do == null ? "" : this.checkBox_nullableDatePickerPlati_do.ToString(),
			this.nullableDatePickerPlati_do == null ? "" : this.nullableDatePickerPlati_do.ToString(),
			this.labelPlati_doError == null ? "" : this.labelPlati_doError.ToString()
		};
		// The remaining strings keep their declaration order and are joined with the comma
		// separator.
		return LinqUtil.Join(fields.Where(o => o != ""), separator);
	}

}

}
