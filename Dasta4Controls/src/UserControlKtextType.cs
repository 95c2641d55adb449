/*
 * A WinForms editor for a ktextType model with three rows: an encode choice from a fixed list, an
 * optional typ text guarded by a checkbox, and a Value text, each followed by a red error label.
 * BindExact loads the model into the controls and wires two-way sync: control events write back
 * into the model through the *Changed methods, and the model's PropertyChanged events push values
 * back into the controls. Each write re-runs that field's validation via SetValidationResult.
 * InitializeComponent must run first, since BindExact uses the controls it creates.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Util;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4
{
public class UserControlKtextType : UserControlBaseWithCtx<Ctx>
{
	public new IContainer components;
	public Label label_comboBoxTypedEncode;
	public ComboBoxTyped<string> comboBoxTypedEncode;
	public Label labelEncodeError;
	public CheckBox checkBox_textBoxTyp;
	public TextBox textBoxTyp;
	public Label labelTypError;
	public Label label_textBoxValue;
	public TextBox textBoxValue;
	public Label labelValueError;

	ktextType model;
	public ktextType Model
	{
		get => model;
		set => model = value;
	}
	/// <summary>
	/// Validation for this control runs against the currently bound model, so it follows whatever
	/// BindExact last assigned.
	/// </summary>
	public override IValidatable Validatable => Model;

	ValidationProfile profile;
	public override ValidationProfile Profile
	{
		get => profile;
		set => profile = value;
	}

	public UserControlKtextType ()
	{
		InitializeComponent ();
	}
	/// <summary>
	/// The cast throws InvalidCastException if the model is not a ktextType.
	/// </summary>
	public override void Bind (IValidatable model)
	{
		BindExact ((ktextType) model);
	}
	public void BindExact (ktextType model)
	{
		// Re-binding the same instance does nothing; a different instance attaches a further set
		// of handlers to the same controls.
		if (Model == model)
			return;
		Model = model;
		SetValidationResult (Model.ValidateEncode, labelEncodeError);
		comboBoxTypedEncode.Value = Model.encode;
		comboBoxTypedEncode.TextChanged += (o, e) => ComboBoxTypedEncodeChanged ();
		comboBoxTypedEncode.SelectedValueChanged += (o, e) => ComboBoxTypedEncodeChanged ();
		SetValidationResult (Model.ValidateTyp, labelTypError);
		textBoxTyp.Text = Model.typ;
		bool present;
		// The chained assignment evaluates the null test once, then copies it into Enabled and
		// Checked. This runs before the CheckedChanged handler below is attached, so the initial
		// state does not write back into the model.
		checkBox_textBoxTyp.Checked = textBoxTyp.Enabled = present = Model.typ != null;
		textBoxTyp.TextChanged += (o, e) => TextBoxTypChanged ();
		textBoxTyp.KeyUp += (o, e) => TextBoxTypChanged ();
		// Checking the box copies the current text into typ and focuses the box, so checking with
		// an empty box stores "" rather than null. Unchecking clears typ to null.
		checkBox_textBoxTyp.CheckedChanged += (e, o) =>
		{
			labelTypError.Visible = textBoxTyp.Enabled = checkBox_textBoxTyp.Checked;
			if (checkBox_textBoxTyp.Checked)
			{
				Model.typ = textBoxTyp.Text;
				textBoxTyp.Select ();
			}
			else
			{
				Model.typ = null;
			}
		};
		textBoxTyp.Enabled = checkBox_textBoxTyp.Checked = present = Model.typ != null;

		SetValidationResult (Model.Validate_Value, labelValueError);
		textBoxValue.Text = Model.Value;
		textBoxValue.TextChanged += (o, e) => TextBoxValueChanged ();
		textBoxValue.KeyUp += (o, e) => TextBoxValueChanged ();

		((INotifyPropertyChanged) model).PropertyChanged += (o, e) =>
		{
			if (e.PropertyName == "encode")
			{
				comboBoxTypedEncode.Value = Model.encode;
				SetValidationResult (Model.ValidateEncode, labelEncodeError);
			}
			else if (e.PropertyName == "typ")
			{
				textBoxTyp.Text = Model.typ;
				SetValidationResult (Model.ValidateTyp, labelTypError);
			}
			else if (e.PropertyName == "Value")
			{
				textBoxValue.Text = Model.Value;
				SetValidationResult (Model.Validate_Value, labelValueError);
			}
		};

		VerticalFlowLayout.DoLayout (this);
		this.OnBound ();
	}

	public void ComboBoxTypedEncodeChanged ()
	{
		// The empty first list entry shows as "", which is stored as null so an unset encode stays
		// absent.
		Model.encode = comboBoxTypedEncode.Value == "" ? null : comboBoxTypedEncode.Value;
		SetValidationResult (Model.ValidateEncode, labelEncodeError);
	}

	public void TextBoxTypChanged ()
	{
		// Clearing the text sets typ to null and unchecks the box. That fires the checkbox
		// handler, which disables the text box and hides its error label; typing text keeps the
		// box checked.
		Model.typ = textBoxTyp.Text == "" ? null : textBoxTyp.Text;
		checkBox_textBoxTyp.Checked = Model.typ != null;
		SetValidationResult (Model.ValidateTyp, labelTypError);
	}

	public void TextBoxValueChanged ()
	{
		// As with the other fields, an empty box is stored as null.
		Model.Value = textBoxValue.Text == "" ? null : textBoxValue.Text;
		SetValidationResult (Model.Validate_Value, labelValueError);
	}

	/// <summary>
	/// Rows sit at y 5, 26 and 47, each 21 pixels high. The columns are a caption at x 5 (150
	/// wide), the editor at x 156 (300 wide), and the error label at x 457 (150 wide).
	/// </summary>
	public void InitializeComponent ()
	{
		label_comboBoxTypedEncode = new Label ();
		comboBoxTypedEncode = new ComboBoxTyped<string> ();
		labelEncodeError = new Label ();
		checkBox_textBoxTyp = new CheckBox ();
		textBoxTyp = new TextBox ();
		labelTypError = new Label ();
		label_textBoxValue = new Label ();
		textBoxValue = new TextBox ();
		labelValueError = new Label ();
		// Layout is suspended while the nine children are added and positioned, and resumed once
		// at the end.
		SuspendLayout ();
		Controls.Add (label_comboBoxTypedEncode);
		Controls.Add (comboBoxTypedEncode);
		Controls.Add (labelEncodeError);
		Controls.Add (checkBox_textBoxTyp);
		Controls.Add (textBoxTyp);
		Controls.Add (labelTypError);
		Controls.Add (label_textBoxValue);
		Controls.Add (textBoxValue);
		Controls.Add (labelValueError);
		//
		// label_comboBoxTypedEncode
		//
		label_comboBoxTypedEncode.Name = "label_comboBoxTypedEncode";
		label_comboBoxTypedEncode.Location = new Point (5, 5);
		label_comboBoxTypedEncode.Size = new Size (150, 21);
		label_comboBoxTypedEncode.Text = "typ použitého kódování";
		label_comboBoxTypedEncode.AutoEllipsis = true;
		label_comboBoxTypedEncode.SetToolTip ("poznámky: je součástí volajícího datového bloku");
		label_comboBoxTypedEncode.Padding = new Padding (0, 0, 0, 0);
		label_comboBoxTypedEncode.Margin = new Padding (0, 0, 0, 0);
		//
		// comboBoxTypedEncode
		//
		comboBoxTypedEncode.Name = "comboBoxTypedEncode";
		comboBoxTypedEncode.Location = new Point (156, 5);
		comboBoxTypedEncode.Size = new Size (300, 21);
		// The list has three entries; the first pairs a null value with empty text so that no
		// encoding can be selected.
		comboBoxTypedEncode.DataSource = new TextValue[] {
			new TextValue () { Value = null, Text = "" },
			new TextValue () { Value = "NONE", Text = "NONE" },
			new TextValue () { Value = "Base64", Text = "Base64" },
		};
		// DropDownList stops free typing, so encode can only take one of the three listed values.
		comboBoxTypedEncode.DropDownStyle = ComboBoxStyle.DropDownList;
		comboBoxTypedEncode.DisplayMember = "Text";
		comboBoxTypedEncode.ValueMember = "Value";
		comboBoxTypedEncode.SetToolTip ("poznámky: je součástí volajícího datového bloku");
		comboBoxTypedEncode.Padding = new Padding (0, 0, 0, 0);
		comboBoxTypedEncode.Margin = new Padding (0, 0, 0, 0);
		//
		// labelEncodeError
		//
		labelEncodeError.Name = "labelEncodeError";
		labelEncodeError.Location = new Point (457, 5);
		labelEncodeError.Size = new Size (150, 21);
		labelEncodeError.AutoEllipsis = true;
		labelEncodeError.ForeColor = Color.Red;
		labelEncodeError.Padding = new Padding (0, 0, 0, 0);
		labelEncodeError.Margin = new Padding (0, 0, 0, 0);
		//
		// checkBox_textBoxTyp
		//
		checkBox_textBoxTyp.Name = "checkBox_textBoxTyp";
		checkBox_textBoxTyp.Location = new Point (5, 26);
		checkBox_textBoxTyp.Size = new Size (150, 21);
		checkBox_textBoxTyp.Text = "typ přílohy";
		checkBox_textBoxTyp.AutoEllipsis = true;
		checkBox_textBoxTyp.SetToolTip ("poznámka: zadává se typ kódovaného textu");
		checkBox_textBoxTyp.Padding = new Padding (0, 0, 0, 0);
		checkBox_textBoxTyp.Margin = new Padding (0, 0, 0, 0);
		//
		// textBoxTyp
		//
		textBoxTyp.Name = "textBoxTyp";
		textBoxTyp.Location = new Point (156, 26);
		textBoxTyp.Size = new Size (300, 21);
		textBoxTyp.BorderStyle = BorderStyle.FixedSingle;
		textBoxTyp.SetToolTip ("poznámka: zadává se typ kódovaného textu");
		textBoxTyp.Padding = new Padding (0, 0, 0, 0);
		textBoxTyp.Margin = new Padding (0, 0, 0, 0);
		//
		// labelTypError
		//
		labelTypError.Name = "labelTypError";
		labelTypError.Location = new Point (457, 26);
		labelTypError.Size = new Size (150, 21);
		labelTypError.AutoEllipsis = true;
		labelTypError.ForeColor = Color.Red;
		labelTypError.Padding = new Padding (0, 0, 0, 0);
		labelTypError.Margin = new Padding (0, 0, 0, 0);
		//
		// label_textBoxValue
		//
		label_textBoxValue.Name = "label_textBoxValue";
		label_textBoxValue.Location = new Point (5, 47);
		label_textBoxValue.Size = new Size (150, 21);
		label_textBoxValue.Text = "Value";
		label_textBoxValue.AutoEllipsis = true;
		label_textBoxValue.Padding = new Padding (0, 0, 0, 0);
		label_textBoxValue.Margin = new Padding (0, 0, 0, 0);
		//
		// textBoxValue
		//
		textBoxValue.Name = "textBoxValue";
		textBoxValue.Location = new Point (156, 47);
		textBoxValue.Size = new Size (300, 21);
		textBoxValue.BorderStyle = BorderStyle.FixedSingle;
		textBoxValue.Padding = new Padding (0, 0, 0, 0);
		textBoxValue.Margin = new Padding (0, 0, 0, 0);
		//
		// labelValueError
		//
		labelValueError.Name = "labelValueError";
		labelValueError.Location = new Point (457, 47);
		labelValueError.Size = new Size (150, 21);
		labelValueError.AutoEllipsis = true;
		labelValueError.ForeColor = Color.Red;
		labelValueError.Padding = new Padding (0, 0, 0, 0);
		labelValueError.Margin = new Padding (0, 0, 0, 0);
		//
		//userControlKtextType
		//
		AutoScaleDimensions = new SizeF (6F, 13F);
		AutoScaleMode = AutoScaleMode.Font;
		Padding = new Padding (5, 5, 5, 5);
		Margin = new Padding (0, 0, 0, 0);
		ClientSize = new Size (610, 73);
		Name = "userControlKtextType";
		Text = "userControlKtextType";
		// Passing false resumes layout without forcing an immediate layout pass; the final
		// arrangement comes from VerticalFlowLayout.DoLayout during binding.
		ResumeLayout (false);
	}

	public override string ToString ()
	{
		// Concatenating with "" turns a null member into "", which the Where filter then drops. An
		// unset components field is therefore left out of the joined list.
		var l = new string[] { "" + components, "" + label_comboBoxTypedEncode, "" + comboBoxTypedEncode, "" + labelEncodeError, "" + checkBox_textBoxTyp, "" + textBoxTyp, "" + labelTypError, "" + label_textBoxValue, "" + textBoxValue, "" + labelValueError };
		return LinqUtil.Join (l.Where (o => o != ""), ", ");
	}
}
}
