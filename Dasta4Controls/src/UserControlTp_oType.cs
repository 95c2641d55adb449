/*
 * Edits one tp_oType through four text boxes and one nullable big-integer box, whose checkbox
 * switches that value between a number and null. Bind casts the model and hands it to BindExact.
 * BindExact loads each field, refreshes its error label and wires sync in both directions: control
 * events write into the model and revalidate, and the model's PropertyChanged events write back
 * into the controls. InitializeComponent must run first, because binding touches every control it
 * creates.
 */
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using obvaRel;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Controls;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4
{
	/// <summary>
	/// An editor for one tp_oType. Each field has a label, an input and a red error label, laid out
	/// in rows 21 pixels apart.
	/// </summary>
	public class UserControlTp_oType : UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components;
		public System.Windows.Forms.Label label_textBoxNazev_tp;
		public System.Windows.Forms.TextBox textBoxNazev_tp;
		public System.Windows.Forms.Label labelNazev_tpError;
		public System.Windows.Forms.Label label_textBoxZkratka_tp;
		public System.Windows.Forms.TextBox textBoxZkratka_tp;
		public System.Windows.Forms.Label labelZkratka_tpError;
		public System.Windows.Forms.Label label_textBoxKomkod_tp;
		public System.Windows.Forms.TextBox textBoxKomkod_tp;
		public System.Windows.Forms.Label labelKomkod_tpError;
		public System.Windows.Forms.Label label_textBoxTestovat;
		public System.Windows.Forms.TextBox textBoxTestovat;
		public System.Windows.Forms.Label labelTestovatError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxPocet_tu;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxPocet_tu;
		public System.Windows.Forms.Label labelPocet_tuError;

		/// <summary>
		/// Backing store for Model. It stays null until the first BindExact call, so Validatable
		/// also returns null until then.
		/// </summary>
		private tp_oType boundModel;
		private ValidationProfile profile;

		public UserControlTp_oType()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Declared with new, so it hides an inherited Model member; code that reaches this control
		/// through the base type sees that member, not boundModel.
		/// </summary>
		public new tp_oType Model
		{
			get
			{
				return boundModel;
			}

			set
			{
				boundModel = value;
			}
		}

		/// <summary>
		/// Returns the same object the controls edit, so validation always covers the values
		/// currently on screen.
		/// </summary>
		public override IValidatable Validatable
		{
			get
			{
				return Model;
			}
		}

		/// <summary>
		/// Only stored and returned here; nothing in this class reads it.
		/// </summary>
		public override ValidationProfile Profile
		{
			get
			{
				return profile;
			}

			set
			{
				profile = value;
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException when the model is not a tp_oType.
		/// </summary>
		public override void Bind(IValidatable model)
		{
			// A null model passes the cast, and BindExact then returns early only while no model
			// is bound yet.
			BindExact((tp_oType)model);
		}

		public void BindExact(tp_oType model)
		{
			// Rebinding the same model returns early, so the handlers below are attached only once
			// per distinct model. A different model attaches a fresh set, and the handlers from
			// earlier binds stay attached.
			if (Model == model) return;
			// Stored before any handler is attached, so every lambda below reads the new model
			// through Model.
			Model = model;

			// Each field's validation result is shown before its text is loaded, so the error
			// label reflects the model's state at bind time.
			SetValidationResult(Model.ValidateNazev_tp, labelNazev_tpError);
			// Text is loaded before the TextChanged handler exists, so loading it does not write
			// back into the model or rerun validation.
			this.textBoxNazev_tp.Text = Model.nazev_tp;
			// TextChanged and KeyUp both call the same handler, so one keystroke can run it twice.
			// The second run writes the same value and revalidates again.
			this.textBoxNazev_tp.TextChanged += (o, e) => TextBoxNazev_tpChanged();
			this.textBoxNazev_tp.KeyUp += (o, e) => TextBoxNazev_tpChanged();
			SetValidationResult(Model.ValidateZkratka_tp, labelZkratka_tpError);
			this.textBoxZkratka_tp.Text = Model.zkratka_tp;
			this.textBoxZkratka_tp.TextChanged += (o, e) => TextBoxZkratka_tpChanged();
			this.textBoxZkratka_tp.KeyUp += (o, e) => TextBoxZkratka_tpChanged();
			SetValidationResult(Model.ValidateKomkod_tp, labelKomkod_tpError);
			this.textBoxKomkod_tp.Text = Model.komkod_tp;
			this.textBoxKomkod_tp.TextChanged += (o, e) => TextBoxKomkod_tpChanged();
			this.textBoxKomkod_tp.KeyUp += (o, e) => TextBoxKomkod_tpChanged();
			SetValidationResult(Model.ValidateTestovat, labelTestovatError);
			this.textBoxTestovat.Text = Model.testovat;
			this.textBoxTestovat.TextChanged += (o, e) => TextBoxTestovatChanged();
			this.textBoxTestovat.KeyUp += (o, e) => TextBoxTestovatChanged();
			SetValidationResult(Model.ValidatePocet_tu, labelPocet_tuError);
			// The box is loaded even when pocet_tu is null; the checkbox line below then disables
			// it.
			this.nullableBigIntegerTextBoxPocet_tu.Value = Model.pocet_tu;
			// The checkbox is set before its CheckedChanged handler exists, so this first
			// assignment does not write back to the model.
			this.checkBox_nullableBigIntegerTextBoxPocet_tu.Checked = this.nullableBigIntegerTextBoxPocet_tu.Enabled = Model.pocet_tu != null;
			this.nullableBigIntegerTextBoxPocet_tu.TextChanged += (o, e) => NullableBigIntegerTextBoxPocet_tuChanged();
			this.nullableBigIntegerTextBoxPocet_tu.KeyUp += (o, e) => NullableBigIntegerTextBoxPocet_tuChanged();
			// Unchecking stores null in pocet_tu and hides the error label. Checking copies the
			// box's current value back and moves focus to the box.
			this.checkBox_nullableBigIntegerTextBoxPocet_tu.CheckedChanged += (e, o) =>
			{
				// The error label follows the checkbox, so it is hidden whenever the checkbox is
				// cleared.
				this.labelPocet_tuError.Visible = this.nullableBigIntegerTextBoxPocet_tu.Enabled = this.checkBox_nullableBigIntegerTextBoxPocet_tu.Checked;
				if (this.checkBox_nullableBigIntegerTextBoxPocet_tu.Checked)
				{
					Model.pocet_tu = this.nullableBigIntegerTextBoxPocet_tu.Value;
					this.nullableBigIntegerTextBoxPocet_tu.Select();
				}
				else Model.pocet_tu = null;
			};
			// This is repeated after the handler is attached. Because the value matches the
			// earlier assignment, CheckedChanged normally does not fire here.
			this.checkBox_nullableBigIntegerTextBoxPocet_tu.Checked = this.nullableBigIntegerTextBoxPocet_tu.Enabled = Model.pocet_tu != null;
			
			((INotifyPropertyChanged)model).PropertyChanged += (o, e) =>
			{
				// Any other property name leaves the controls unchanged.
				if (e.PropertyName == "nazev_tp")
				{
					this.textBoxNazev_tp.Text = Model.nazev_tp;
					SetValidationResult(Model.ValidateNazev_tp, labelNazev_tpError);
				}
				else if (e.PropertyName == "zkratka_tp")
				{
					this.textBoxZkratka_tp.Text = Model.zkratka_tp;
					SetValidationResult(Model.ValidateZkratka_tp, labelZkratka_tpError);
				}
				else if (e.PropertyName == "komkod_tp")
				{
					this.textBoxKomkod_tp.Text = Model.komkod_tp;
					SetValidationResult(Model.ValidateKomkod_tp, labelKomkod_tpError);
				}
				else if (e.PropertyName == "testovat")
				{
					this.textBoxTestovat.Text = Model.testovat;
					SetValidationResult(Model.ValidateTestovat, labelTestovatError);
				}
				else if (e.PropertyName == "pocet_tu")
				{
					// The box value is set even when it is null, as in the bind step.
					this.nullableBigIntegerTextBoxPocet_tu.Value = Model.pocet_tu;
					SetValidationResult(Model.ValidatePocet_tu, labelPocet_tuError);
				}
			};
			// The layout runs after binding so that rows can be arranged for the bound state.
			VerticalFlowLayout.DoLayout(this);
			// Runs last, once the handlers and layout are in place.
			OnBound();
		}

		/// <summary>
		/// For example, deleting the only character of "a" leaves Text as "", so nazev_tp becomes
		/// null and ValidateNazev_tp reruns on null.
		/// </summary>
		public void TextBoxNazev_tpChanged()
		{
			// An empty text box is stored as null rather than an empty string, so clearing the
			// field removes the value. The same rule applies to the other three text fields.
			Model.nazev_tp = textBoxNazev_tp.Text == "" ? null : textBoxNazev_tp.Text;
			SetValidationResult(Model.ValidateNazev_tp, labelNazev_tpError);
		}

		public void TextBoxZkratka_tpChanged()
		{
			Model.zkratka_tp = textBoxZkratka_tp.Text == "" ? null : textBoxZkratka_tp.Text;
			SetValidationResult(Model.ValidateZkratka_tp, labelZkratka_tpError);
		}

		public void TextBoxKomkod_tpChanged()
		{
			Model.komkod_tp = textBoxKomkod_tp.Text == "" ? null : textBoxKomkod_tp.Text;
			SetValidationResult(Model.ValidateKomkod_tp, labelKomkod_tpError);
		}

		public void TextBoxTestovatChanged()
		{
			Model.testovat = textBoxTestovat.Text == "" ? null : textBoxTestovat.Text;
			SetValidationResult(Model.ValidateTestovat, labelTestovatError);
		}

		/// <summary>
		/// Typing in the count box drives the checkbox. A box that reads back as null unchecks it,
		/// which disables the box and sets pocet_tu to null.
		/// </summary>
		public void NullableBigIntegerTextBoxPocet_tuChanged()
		{
			// pocet_tu is written before the checkbox changes. When unchecking fires
			// CheckedChanged, the model already holds null, and the handler's null write repeats
			// it.
			Model.pocet_tu = nullableBigIntegerTextBoxPocet_tu.Value;
			this.checkBox_nullableBigIntegerTextBoxPocet_tu.Checked = Model.pocet_tu != null;
			// Validation runs after any CheckedChanged handler has already changed the error
			// label's visibility.
			SetValidationResult(Model.ValidatePocet_tu, labelPocet_tuError);
		}

		/// <summary>
		/// Rows start at y 5, 26, 47, 68 and 89 and are each 21 high. Columns start at x 5, 156 and
		/// 457 with widths 150, 300 and 150, which leaves one-pixel gaps. The last row ends at y
		/// 110 and the error column ends at x 607, inside the 610 by 115 client size. Properties
		/// are set between SuspendLayout and ResumeLayout(false), so the many assignments do not
		/// each trigger a layout pass.
		/// </summary>
		public void InitializeComponent()
		{
			this.label_textBoxNazev_tp = new System.Windows.Forms.Label();
			this.textBoxNazev_tp = new System.Windows.Forms.TextBox();
			this.labelNazev_tpError = new System.Windows.Forms.Label();
			this.label_textBoxZkratka_tp = new System.Windows.Forms.Label();
			this.textBoxZkratka_tp = new System.Windows.Forms.TextBox();
			this.labelZkratka_tpError = new System.Windows.Forms.Label();
			this.label_textBoxKomkod_tp = new System.Windows.Forms.Label();
			this.textBoxKomkod_tp = new System.Windows.Forms.TextBox();
			this.labelKomkod_tpError = new System.Windows.Forms.Label();
			this.label_textBoxTestovat = new System.Windows.Forms.Label();
			this.textBoxTestovat = new System.Windows.Forms.TextBox();
			this.labelTestovatError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxPocet_tu = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxPocet_tu = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelPocet_tuError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.Controls.Add(this.label_textBoxNazev_tp);
			this.Controls.Add(this.textBoxNazev_tp);
			this.Controls.Add(this.labelNazev_tpError);
			this.Controls.Add(this.label_textBoxZkratka_tp);
			this.Controls.Add(this.textBoxZkratka_tp);
			this.Controls.Add(this.labelZkratka_tpError);
			this.Controls.Add(this.label_textBoxKomkod_tp);
			this.Controls.Add(this.textBoxKomkod_tp);
			this.Controls.Add(this.labelKomkod_tpError);
			this.Controls.Add(this.label_textBoxTestovat);
			this.Controls.Add(this.textBoxTestovat);
			this.Controls.Add(this.labelTestovatError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPocet_tu);
			this.Controls.Add(this.nullableBigIntegerTextBoxPocet_tu);
			this.Controls.Add(this.labelPocet_tuError);
			this.label_textBoxNazev_tp.Name = "label_textBoxNazev_tp";
			this.label_textBoxNazev_tp.Location = new System.Drawing.Point(5, 5);
			this.label_textBoxNazev_tp.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxNazev_tp.Text = "nazev_tp";
			this.label_textBoxNazev_tp.AutoEllipsis = true;
			this.label_textBoxNazev_tp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxNazev_tp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNazev_tp.Name = "textBoxNazev_tp";
			this.textBoxNazev_tp.Location = new System.Drawing.Point(156, 5);
			this.textBoxNazev_tp.Size = new System.Drawing.Size(300, 21);
			this.textBoxNazev_tp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNazev_tp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNazev_tp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNazev_tpError.Name = "labelNazev_tpError";
			this.labelNazev_tpError.Location = new System.Drawing.Point(457, 5);
			this.labelNazev_tpError.Size = new System.Drawing.Size(150, 21);
			this.labelNazev_tpError.AutoEllipsis = true;
			this.labelNazev_tpError.ForeColor = System.Drawing.Color.Red;
			this.labelNazev_tpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNazev_tpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxZkratka_tp.Name = "label_textBoxZkratka_tp";
			this.label_textBoxZkratka_tp.Location = new System.Drawing.Point(5, 26);
			this.label_textBoxZkratka_tp.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxZkratka_tp.Text = "zkratka_tp";
			this.label_textBoxZkratka_tp.AutoEllipsis = true;
			this.label_textBoxZkratka_tp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxZkratka_tp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxZkratka_tp.Name = "textBoxZkratka_tp";
			this.textBoxZkratka_tp.Location = new System.Drawing.Point(156, 26);
			this.textBoxZkratka_tp.Size = new System.Drawing.Size(300, 21);
			this.textBoxZkratka_tp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxZkratka_tp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxZkratka_tp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelZkratka_tpError.Name = "labelZkratka_tpError";
			this.labelZkratka_tpError.Location = new System.Drawing.Point(457, 26);
			this.labelZkratka_tpError.Size = new System.Drawing.Size(150, 21);
			this.labelZkratka_tpError.AutoEllipsis = true;
			this.labelZkratka_tpError.ForeColor = System.Drawing.Color.Red;
			this.labelZkratka_tpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelZkratka_tpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxKomkod_tp.Name = "label_textBoxKomkod_tp";
			this.label_textBoxKomkod_tp.Location = new System.Drawing.Point(5, 47);
			this.label_textBoxKomkod_tp.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxKomkod_tp.Text = "komkod_tp";
			this.label_textBoxKomkod_tp.AutoEllipsis = true;
			this.label_textBoxKomkod_tp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxKomkod_tp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKomkod_tp.Name = "textBoxKomkod_tp";
			this.textBoxKomkod_tp.Location = new System.Drawing.Point(156, 47);
			this.textBoxKomkod_tp.Size = new System.Drawing.Size(300, 21);
			this.textBoxKomkod_tp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKomkod_tp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKomkod_tp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKomkod_tpError.Name = "labelKomkod_tpError";
			this.labelKomkod_tpError.Location = new System.Drawing.Point(457, 47);
			this.labelKomkod_tpError.Size = new System.Drawing.Size(150, 21);
			this.labelKomkod_tpError.AutoEllipsis = true;
			this.labelKomkod_tpError.ForeColor = System.Drawing.Color.Red;
			this.labelKomkod_tpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKomkod_tpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxTestovat.Name = "label_textBoxTestovat";
			this.label_textBoxTestovat.Location = new System.Drawing.Point(5, 68);
			this.label_textBoxTestovat.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxTestovat.Text = "testovat";
			this.label_textBoxTestovat.AutoEllipsis = true;
			this.label_textBoxTestovat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxTestovat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxTestovat.Name = "textBoxTestovat";
			this.textBoxTestovat.Location = new System.Drawing.Point(156, 68);
			this.textBoxTestovat.Size = new System.Drawing.Size(300, 21);
			this.textBoxTestovat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTestovat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxTestovat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTestovatError.Name = "labelTestovatError";
			this.labelTestovatError.Location = new System.Drawing.Point(457, 68);
			this.labelTestovatError.Size = new System.Drawing.Size(150, 21);
			this.labelTestovatError.AutoEllipsis = true;
			this.labelTestovatError.ForeColor = System.Drawing.Color.Red;
			this.labelTestovatError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTestovatError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPocet_tu.Name = "checkBox_nullableBigIntegerTextBoxPocet_tu";
			this.checkBox_nullableBigIntegerTextBoxPocet_tu.Location = new System.Drawing.Point(5, 89);
			this.checkBox_nullableBigIntegerTextBoxPocet_tu.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxPocet_tu.Text = "pocet_tu";
			this.checkBox_nullableBigIntegerTextBoxPocet_tu.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxPocet_tu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPocet_tu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPocet_tu.Name = "nullableBigIntegerTextBoxPocet_tu";
			this.nullableBigIntegerTextBoxPocet_tu.Location = new System.Drawing.Point(156, 89);
			this.nullableBigIntegerTextBoxPocet_tu.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPocet_tu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxPocet_tu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPocet_tu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPocet_tuError.Name = "labelPocet_tuError";
			this.labelPocet_tuError.Location = new System.Drawing.Point(457, 89);
			this.labelPocet_tuError.Size = new System.Drawing.Size(150, 21);
			this.labelPocet_tuError.AutoEllipsis = true;
			this.labelPocet_tuError.ForeColor = System.Drawing.Color.Red;
			this.labelPocet_tuError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPocet_tuError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 115);
			this.Name = "userControlTp_oType";
			this.Text = "userControlTp_oType";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Lists the string form of every child control. Null entries become empty strings and are
		/// skipped, so `components`, which is never assigned, does not appear.
		/// </summary>
		public override string ToString()
		{
			// A control whose ToString returns an empty string is dropped as well, not only a null
			// field.
			return string.Join(", ", (new []
			{
				components + "",
				label_textBoxNazev_tp + "",
				textBoxNazev_tp + "",
				labelNazev_tpError + "",
				label_textBoxZkratka_tp + "",
				textBoxZkratka_tp + "",
				labelZkratka_tpError + "",
				label_textBoxKomkod_tp + "",
				textBoxKomkod_tp + "",
				labelKomkod_tpError + "",
				label_textBoxTestovat + "",
				textBoxTestovat + "",
				labelTestovatError + "",
				checkBox_nullableBigIntegerTextBoxPocet_tu + "",
				nullableBigIntegerTextBoxPocet_tu + "",
				labelPocet_tuError + ""
			}).Where(o => o != ""));
		}
	}
}
