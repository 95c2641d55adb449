/*
 * Shows one nrvvrType record as five rows. The first four rows are diagnosis codes, each behind a
 * check box that decides whether the value exists; the fifth is a kdo field with no check box.
 * BindExact copies the model into the controls and shows validation results before it attaches
 * handlers, so loading does not write values back. After binding, data moves three ways: typing
 * writes the field and re-validates it, the check box clears or restores the field, and the
 * model's PropertyChanged pushes outside changes back into the text boxes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv;

namespace Dasta4 {
	/// <summary>
	/// Edits one nrvvrType record. The four diagnosis fields are read through nrvdgType, so Model
	/// must always be convertible to that type, or every access to them throws.
	/// </summary>
	public class UserControlNrvvrType : UserControlBaseWithCtx<Ctx> {
		public System.ComponentModel.IContainer components;
		/// <summary>
		/// Each diagnosis row is a trio of check box, text box and red error label; the kdo row
		/// uses a plain label in place of the check box.
		/// </summary>
		public CheckBox checkBox_textBoxDg;
		public TextBox textBoxDg;
		public Label labelDgError;
		public CheckBox checkBox_textBoxDgoro;
		public TextBox textBoxDgoro;
		public Label labelDgoroError;
		public CheckBox checkBox_textBoxDgomim;
		public TextBox textBoxDgomim;
		public Label labelDgomimError;
		public CheckBox checkBox_textBoxDgssiem;
		public TextBox textBoxDgssiem;
		public Label labelDgssiemError;
		public Label label_textBoxKdo;
		public TextBox textBoxKdo;
		public Label labelKdoError;

		/// <summary>
		/// Stays null until BindExact runs; every handler reads through it, so none may fire before
		/// binding.
		/// </summary>
		nrvvrType boundModel;
		ValidationProfile validationProfile;

		public nrvvrType Model { get { return boundModel; } set { boundModel = value; } }

		/// <summary>
		/// Returns null before the first bind.
		/// </summary>
		public override IValidatable Validatable { get { return Model; } }

		public override ValidationProfile Profile { get { return validationProfile; } set { validationProfile = value; } }

		/// <summary>
		/// Only builds and places the controls. No handlers are attached until BindExact, so edits
		/// made before binding reach no model.
		/// </summary>
		public UserControlNrvvrType() {
			InitializeComponent();
		}

		public override void Bind(IValidatable model) {
			// Any model that is not an nrvvrType throws here with InvalidCastException.
			BindExact((nrvvrType)model);
		}

		public void BindExact(nrvvrType model) {
			// Binding the same instance again returns early. Every later step attaches handlers,
			// so a second pass would fire each handler twice per edit.
			if ((object)Model == (object)model) return;
			// Set first because every later step in this method reads the values through Model.
			Model = model;
				
			// Validation runs before the text box is filled, so the error label shows the stored
			// value's state even if it was invalid when loaded.
			SetValidationResult(Model.ValidateDg, this.labelDgError);
			this.textBoxDg.Text = Model.dg;
			// Set before any handlers are attached, so the assignments above do not write back to
			// the model or re-run validation.
			checkBox_textBoxDg.Checked = textBoxDg.Enabled = Model.dg != null;
			this.textBoxDg.TextChanged += new EventHandler(TextBoxDg_TextChanged);
			this.textBoxDg.KeyUp += new KeyEventHandler(TextBoxDg_KeyUp);
			checkBox_textBoxDg.CheckedChanged += new EventHandler(CheckBoxDg_CheckedChanged);
			// Re-applied after the CheckedChanged handler is attached; the handler does nothing
			// here because the Checked value is unchanged. If the field is null the box stays
			// disabled, and if it is not null the box is enabled and ticked.
			textBoxDg.Enabled = checkBox_textBoxDg.Checked = Model.dg != null;
				
			SetValidationResult(Model.ValidateDgoro, this.labelDgoroError);
			this.textBoxDgoro.Text = Model.dgoro;
			checkBox_textBoxDgoro.Checked = textBoxDgoro.Enabled = Model.dgoro != null;
			this.textBoxDgoro.TextChanged += new EventHandler(TextBoxDgoro_TextChanged);
			this.textBoxDgoro.KeyUp += new KeyEventHandler(TextBoxDgoro_KeyUp);
			checkBox_textBoxDgoro.CheckedChanged += new EventHandler(CheckBoxDgoro_CheckedChanged);
			textBoxDgoro.Enabled = checkBox_textBoxDgoro.Checked = Model.dgoro != null;
				
			SetValidationResult(Model.ValidateDgomim, this.labelDgomimError);
			this.textBoxDgomim.Text = Model.dgomim;
			checkBox_textBoxDgomim.Checked = textBoxDgomim.Enabled = Model.dgomim != null;
			this.textBoxDgomim.TextChanged += new EventHandler(TextBoxDgomim_TextChanged);
			this.textBoxDgomim.KeyUp += new KeyEventHandler(TextBoxDgomim_KeyUp);
			checkBox_textBoxDgomim.CheckedChanged += new EventHandler(CheckBoxDgomim_CheckedChanged);
			textBoxDgomim.Enabled = checkBox_textBoxDgomim.Checked = Model.dgomim != null;
				
			SetValidationResult(Model.ValidateDgssiem, this.labelDgssiemError);
			this.textBoxDgssiem.Text = Model.dgssiem;
			checkBox_textBoxDgssiem.Checked = textBoxDgssiem.Enabled = Model.dgssiem != null;
			this.textBoxDgssiem.TextChanged += new EventHandler(TextBoxDgssiem_TextChanged);
			this.textBoxDgssiem.KeyUp += new KeyEventHandler(TextBoxDgssiem_KeyUp);
			checkBox_textBoxDgssiem.CheckedChanged += new EventHandler(CheckBoxDgssiem_CheckedChanged);
			textBoxDgssiem.Enabled = checkBox_textBoxDgssiem.Checked = Model.dgssiem != null;
				
			SetValidationResult(Model.ValidateKdo, this.labelKdoError);
			this.textBoxKdo.Text = Model.kdo;
			this.textBoxKdo.TextChanged += new EventHandler(TextBoxKdo_TextChanged);
			this.textBoxKdo.KeyUp += new KeyEventHandler(TextBoxKdo_KeyUp);
			((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Model_PropertyChanged);

			// Runs after all values are set, so the layout reflects the final enabled and visible
			// states.
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		/// <summary>
		/// Example: typing "Q87" stores "Q87", and the box stays ticked. Deleting the last
		/// character stores null.
		/// </summary>
		public void TextBoxDgChanged() {
			((nrvdgType)Model).dg = textBoxDg.Text == "" ? null : textBoxDg.Text;
			// Clearing the text unticks the box. That raises CheckedChanged, which disables the
			// text box and sets the field to null again.
			checkBox_textBoxDg.Checked = Model.dg != null;
			SetValidationResult(Model.ValidateDg, this.labelDgError);
		}

		/// <summary>
		/// Same pattern as dg, but the field is read back through the nrvdgType cast.
		/// </summary>
		public void TextBoxDgoroChanged() {
			((nrvdgType)Model).dgoro = textBoxDgoro.Text == "" ? null : textBoxDgoro.Text;
			checkBox_textBoxDgoro.Checked = ((nrvdgType)Model).dgoro != null;
			SetValidationResult(Model.ValidateDgoro, this.labelDgoroError);
		}

		public void TextBoxDgomimChanged() {
			((nrvdgType)Model).dgomim = textBoxDgomim.Text == "" ? null : textBoxDgomim.Text;
			checkBox_textBoxDgomim.Checked = ((nrvdgType)Model).dgomim != null;
			SetValidationResult(Model.ValidateDgomim, this.labelDgomimError);
		}

		public void TextBoxDgssiemChanged() {
			((nrvdgType)Model).dgssiem = textBoxDgssiem.Text == "" ? null : textBoxDgssiem.Text;
			checkBox_textBoxDgssiem.Checked = ((nrvdgType)Model).dgssiem != null;
			SetValidationResult(Model.ValidateDgssiem, this.labelDgssiemError);
		}

		public void TextBoxKdoChanged() {
			// Kdo has no check box, so it is always editable. An empty value is still stored as
			// null.
			Model.kdo = textBoxKdo.Text == "" ? null : textBoxKdo.Text;
			SetValidationResult(Model.ValidateKdo, this.labelKdoError);
		}

		/// <summary>
		/// Places five rows 21 px high at y 5, 26, 47, 68 and 89, in columns at x 5, 156 and 457.
		/// The last row ends at 89 + 21 = 110, and the 5 px padding gives the client height of 115.
		/// ResumeLayout(false) skips an immediate layout pass; VerticalFlowLayout arranges the
		/// controls during BindExact.
		/// </summary>
		public void InitializeComponent() {
			this.checkBox_textBoxDg = new CheckBox();
			this.textBoxDg = new TextBox();
			this.labelDgError = new Label();
			this.checkBox_textBoxDgoro = new CheckBox();
			this.textBoxDgoro = new TextBox();
			this.labelDgoroError = new Label();
			this.checkBox_textBoxDgomim = new CheckBox();
			this.textBoxDgomim = new TextBox();
			this.labelDgomimError = new Label();
			this.checkBox_textBoxDgssiem = new CheckBox();
			this.textBoxDgssiem = new TextBox();
			this.labelDgssiemError = new Label();
			this.label_textBoxKdo = new Label();
			this.textBoxKdo = new TextBox();
			this.labelKdoError = new Label();
			this.SuspendLayout();
			// 
			// userControlNrvvrType
			// 
			this.Controls.Add(this.checkBox_textBoxDg);
			this.Controls.Add(this.textBoxDg);
			this.Controls.Add(this.labelDgError);
			this.Controls.Add(this.checkBox_textBoxDgoro);
			this.Controls.Add(this.textBoxDgoro);
			this.Controls.Add(this.labelDgoroError);
			this.Controls.Add(this.checkBox_textBoxDgomim);
			this.Controls.Add(this.textBoxDgomim);
			this.Controls.Add(this.labelDgomimError);
			this.Controls.Add(this.checkBox_textBoxDgssiem);
			this.Controls.Add(this.textBoxDgssiem);
			this.Controls.Add(this.labelDgssiemError);
			this.Controls.Add(this.label_textBoxKdo);
			this.Controls.Add(this.textBoxKdo);
			this.Controls.Add(this.labelKdoError);
			// 
			// checkBox_textBoxDg
			// 
			this.checkBox_textBoxDg.Location = new System.Drawing.Point(5, 5);
			this.checkBox_textBoxDg.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_textBoxDg.Margin = new System.Windows.Forms.Padding(0);
			this.checkBox_textBoxDg.Name = "checkBox_textBoxDg";
			this.checkBox_textBoxDg.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxDg.AutoEllipsis = true;
			this.checkBox_textBoxDg.Text = "dg";
			this.checkBox_textBoxDg.SetToolTip("Dg. dle číselníku MKN10_5");
			// 
			// textBoxDg
			// 
			this.textBoxDg.Location = new System.Drawing.Point(156, 5);
			this.textBoxDg.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxDg.Margin = new System.Windows.Forms.Padding(0);
			this.textBoxDg.Name = "textBoxDg";
			this.textBoxDg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDg.Size = new System.Drawing.Size(300, 21);
			this.textBoxDg.SetToolTip("Dg. dle číselníku MKN10_5");
			// 
			// labelDgError
			// 
			this.labelDgError.Location = new System.Drawing.Point(457, 5);
			this.labelDgError.Padding = new System.Windows.Forms.Padding(0);
			this.labelDgError.Margin = new System.Windows.Forms.Padding(0);
			this.labelDgError.Name = "labelDgError";
			this.labelDgError.Size = new System.Drawing.Size(150, 21);
			this.labelDgError.AutoEllipsis = true;
			this.labelDgError.ForeColor = System.Drawing.Color.Red;
			// 
			// checkBox_textBoxDgoro
			// 
			this.checkBox_textBoxDgoro.Location = new System.Drawing.Point(5, 26);
			this.checkBox_textBoxDgoro.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_textBoxDgoro.Margin = new System.Windows.Forms.Padding(0);
			this.checkBox_textBoxDgoro.Name = "checkBox_textBoxDgoro";
			this.checkBox_textBoxDgoro.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxDgoro.AutoEllipsis = true;
			this.checkBox_textBoxDgoro.Text = "dgoro";
			this.checkBox_textBoxDgoro.SetToolTip("Dg. dle číselníku DgOro (Orpha number Orphanetu)");
			// 
			// textBoxDgoro
			// 
			this.textBoxDgoro.Location = new System.Drawing.Point(156, 26);
			this.textBoxDgoro.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxDgoro.Margin = new System.Windows.Forms.Padding(0);
			this.textBoxDgoro.Name = "textBoxDgoro";
			this.textBoxDgoro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDgoro.Size = new System.Drawing.Size(300, 21);
			this.textBoxDgoro.SetToolTip("Dg. dle číselníku DgOro (Orpha number Orphanetu)");
			// 
			// labelDgoroError
			// 
			this.labelDgoroError.Location = new System.Drawing.Point(457, 26);
			this.labelDgoroError.Padding = new System.Windows.Forms.Padding(0);
			this.labelDgoroError.Margin = new System.Windows.Forms.Padding(0);
			this.labelDgoroError.Name = "labelDgoroError";
			this.labelDgoroError.Size = new System.Drawing.Size(150, 21);
			this.labelDgoroError.AutoEllipsis = true;
			this.labelDgoroError.ForeColor = System.Drawing.Color.Red;
			// 
			// checkBox_textBoxDgomim
			// 
			this.checkBox_textBoxDgomim.Location = new System.Drawing.Point(5, 47);
			this.checkBox_textBoxDgomim.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_textBoxDgomim.Margin = new System.Windows.Forms.Padding(0);
			this.checkBox_textBoxDgomim.Name = "checkBox_textBoxDgomim";
			this.checkBox_textBoxDgomim.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxDgomim.AutoEllipsis = true;
			this.checkBox_textBoxDgomim.Text = "dgomim";
			this.checkBox_textBoxDgomim.SetToolTip("Dg. dle číselníku DgOmim (Online Mendelian Inheritance in Man)");
			// 
			// textBoxDgomim
			// 
			this.textBoxDgomim.Location = new System.Drawing.Point(156, 47);
			this.textBoxDgomim.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxDgomim.Margin = new System.Windows.Forms.Padding(0);
			this.textBoxDgomim.Name = "textBoxDgomim";
			this.textBoxDgomim.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDgomim.Size = new System.Drawing.Size(300, 21);
			this.textBoxDgomim.SetToolTip("Dg. dle číselníku DgOmim (Online Mendelian Inheritance in Man)");
			// 
			// labelDgomimError
			// 
			this.labelDgomimError.Location = new System.Drawing.Point(457, 47);
			this.labelDgomimError.Padding = new System.Windows.Forms.Padding(0);
			this.labelDgomimError.Margin = new System.Windows.Forms.Padding(0);
			this.labelDgomimError.Name = "labelDgomimError";
			this.labelDgomimError.Size = new System.Drawing.Size(150, 21);
			this.labelDgomimError.AutoEllipsis = true;
			this.labelDgomimError.ForeColor = System.Drawing.Color.Red;
			// 
			// checkBox_textBoxDgssiem
			// 
			this.checkBox_textBoxDgssiem.Location = new System.Drawing.Point(5, 68);
			this.checkBox_textBoxDgssiem.Padding = new System.Windows.Forms.Padding(0);
			this.checkBox_textBoxDgssiem.Margin = new System.Windows.Forms.Padding(0);
			this.checkBox_textBoxDgssiem.Name = "checkBox_textBoxDgssiem";
			this.checkBox_textBoxDgssiem.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxDgssiem.AutoEllipsis = true;
			this.checkBox_textBoxDgssiem.Text = "dgssiem";
			this.checkBox_textBoxDgssiem.SetToolTip("Dg. dle číselníku DgSsiem (Society for the Study of Inborn Errors of Metabolism)");
			// 
			// textBoxDgssiem
			// 
			this.textBoxDgssiem.Location = new System.Drawing.Point(156, 68);
			this.textBoxDgssiem.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxDgssiem.Margin = new System.Windows.Forms.Padding(0);
			this.textBoxDgssiem.Name = "textBoxDgssiem";
			this.textBoxDgssiem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDgssiem.Size = new System.Drawing.Size(300, 21);
			this.textBoxDgssiem.SetToolTip("Dg. dle číselníku DgSsiem (Society for the Study of Inborn Errors of Metabolism)");
			// 
			// labelDgssiemError
			// 
			this.labelDgssiemError.Location = new System.Drawing.Point(457, 68);
			this.labelDgssiemError.Padding = new System.Windows.Forms.Padding(0);
			this.labelDgssiemError.Margin = new System.Windows.Forms.Padding(0);
			this.labelDgssiemError.Name = "labelDgssiemError";
			this.labelDgssiemError.Size = new System.Drawing.Size(150, 21);
			this.labelDgssiemError.AutoEllipsis = true;
			this.labelDgssiemError.ForeColor = System.Drawing.Color.Red;
			// 
			// label_textBoxKdo
			// 
			this.label_textBoxKdo.Location = new System.Drawing.Point(5, 89);
			this.label_textBoxKdo.Padding = new System.Windows.Forms.Padding(0);
			this.label_textBoxKdo.Margin = new System.Windows.Forms.Padding(0);
			this.label_textBoxKdo.Name = "label_textBoxKdo";
			this.label_textBoxKdo.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxKdo.AutoEllipsis = true;
			this.label_textBoxKdo.Text = "kdo";
			this.label_textBoxKdo.SetToolTip("Kdo dle číselníku VrozenaVadaVRodine");
			// 
			// textBoxKdo
			// 
			this.textBoxKdo.Location = new System.Drawing.Point(156, 89);
			this.textBoxKdo.Padding = new System.Windows.Forms.Padding(0);
			this.textBoxKdo.Margin = new System.Windows.Forms.Padding(0);
			this.textBoxKdo.Name = "textBoxKdo";
			this.textBoxKdo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKdo.Size = new System.Drawing.Size(300, 21);
			this.textBoxKdo.SetToolTip("Kdo dle číselníku VrozenaVadaVRodine");
			// 
			// labelKdoError
			// 
			this.labelKdoError.Location = new System.Drawing.Point(457, 89);
			this.labelKdoError.Padding = new System.Windows.Forms.Padding(0);
			this.labelKdoError.Margin = new System.Windows.Forms.Padding(0);
			this.labelKdoError.Name = "labelKdoError";
			this.labelKdoError.Size = new System.Drawing.Size(150, 21);
			this.labelKdoError.AutoEllipsis = true;
			this.labelKdoError.ForeColor = System.Drawing.Color.Red;
			// 
			// userControlNrvvrType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.ClientSize = new System.Drawing.Size(610, 115);
			this.Name = "userControlNrvvrType";
			this.Text = "userControlNrvvrType";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Joins the string forms of all controls with ", ", dropping any that come out empty. A
		/// null components field becomes "" and is dropped too.
		/// </summary>
		public override string ToString() { return new [] { ""+components, ""+checkBox_textBoxDg, ""+textBoxDg, ""+labelDgError, ""+checkBox_textBoxDgoro, ""+textBoxDgoro, ""+labelDgoroError, ""+checkBox_textBoxDgomim, ""+textBoxDgomim, ""+labelDgomimError, ""+checkBox_textBoxDgssiem, ""+textBoxDgssiem, ""+labelDgssiemError, ""+label_textBoxKdo, ""+textBoxKdo, ""+labelKdoError}.Where(o => o != "").Join(", "); }

		/// <summary>
		/// TextChanged and KeyUp both call the same update. One typed character runs it twice, and
		/// keys that change no text, such as arrows, still rewrite the same value and validate
		/// again.
		/// </summary>
		void TextBoxDg_TextChanged(object o, EventArgs e) { TextBoxDgChanged(); }
		void TextBoxDg_KeyUp(object o, KeyEventArgs e) { TextBoxDgChanged(); }
		/// <summary>
		/// Hiding the error label on untick keeps a stale message from sitting next to a disabled
		/// field.
		/// </summary>
		void CheckBoxDg_CheckedChanged(object e, EventArgs o) {
			// The label's visibility and the text box's enabled state both follow the tick in a
			// single chained assignment.
			labelDgError.Visible = textBoxDg.Enabled = checkBox_textBoxDg.Checked;
			// Ticking the box writes the current text straight into the model, even an empty
			// string. Typing afterwards replaces an empty string with null again.
			if (checkBox_textBoxDg.Checked) { Model.dg = textBoxDg.Text; textBoxDg.Select(); }
			else { Model.dg = null; }
		}
		void TextBoxDgoro_TextChanged(object o, EventArgs e) { TextBoxDgoroChanged(); }
		void TextBoxDgoro_KeyUp(object o, KeyEventArgs e) { TextBoxDgoroChanged(); }
		/// <summary>
		/// Same rules as the dg check box: ticking copies the text in as it stands, and unticking
		/// stores null.
		/// </summary>
		void CheckBoxDgoro_CheckedChanged(object e, EventArgs o) {
			labelDgoroError.Visible = textBoxDgoro.Enabled = checkBox_textBoxDgoro.Checked;
			if (checkBox_textBoxDgoro.Checked) { Model.dgoro = textBoxDgoro.Text; textBoxDgoro.Select(); }
			else { Model.dgoro = null; }
		}
		void TextBoxDgomim_TextChanged(object o, EventArgs e) { TextBoxDgomimChanged(); }
		void TextBoxDgomim_KeyUp(object o, KeyEventArgs e) { TextBoxDgomimChanged(); }
		void CheckBoxDgomim_CheckedChanged(object e, EventArgs o) {
			labelDgomimError.Visible = textBoxDgomim.Enabled = checkBox_textBoxDgomim.Checked;
			if (checkBox_textBoxDgomim.Checked) { Model.dgomim = textBoxDgomim.Text; textBoxDgomim.Select(); }
			else { Model.dgomim = null; }
		}
		void TextBoxDgssiem_TextChanged(object o, EventArgs e) { TextBoxDgssiemChanged(); }
		void TextBoxDgssiem_KeyUp(object o, KeyEventArgs e) { TextBoxDgssiemChanged(); }
		void CheckBoxDgssiem_CheckedChanged(object e, EventArgs o) {
			labelDgssiemError.Visible = textBoxDgssiem.Enabled = checkBox_textBoxDgssiem.Checked;
			if (checkBox_textBoxDgssiem.Checked) { Model.dgssiem = textBoxDgssiem.Text; textBoxDgssiem.Select(); }
			else { Model.dgssiem = null; }
		}
		/// <summary>
		/// Kdo has no check box handler, so clearing this text only stores null and never disables
		/// the box.
		/// </summary>
		void TextBoxKdo_TextChanged(object o, EventArgs e) { TextBoxKdoChanged(); }
		void TextBoxKdo_KeyUp(object o, KeyEventArgs e) { TextBoxKdoChanged(); }
		/// <summary>
		/// Writing Text raises TextChanged, which writes the same value back to the model and
		/// validates it again. Each branch therefore validates twice, and there is no loop as long
		/// as the model raises no event for an unchanged value.
		/// </summary>
		void Model_PropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e) {
			// Matches the lowercase field names exactly, and any other property name is ignored.
			if (e.PropertyName == "dg") {
				// Example: if something outside sets dg to null, assigning null makes the text box
				// empty. TextChanged then stores null and unticks the box, and CheckedChanged
				// disables the text box and hides the error label.
				this.textBoxDg.Text = Model.dg;
			SetValidationResult(Model.ValidateDg, this.labelDgError);
			}
			else if (e.PropertyName == "dgoro") {
				this.textBoxDgoro.Text = Model.dgoro;
			SetValidationResult(Model.ValidateDgoro, this.labelDgoroError);
			}
			else if (e.PropertyName == "dgomim") {
				this.textBoxDgomim.Text = Model.dgomim;
			SetValidationResult(Model.ValidateDgomim, this.labelDgomimError);
			}
			else if (e.PropertyName == "dgssiem") {
				this.textBoxDgssiem.Text = Model.dgssiem;
			SetValidationResult(Model.ValidateDgssiem, this.labelDgssiemError);
			}
			else if (e.PropertyName == "kdo") {
				this.textBoxKdo.Text = Model.kdo;
			SetValidationResult(Model.ValidateKdo, this.labelKdoError);
			}
		}
	}
}
