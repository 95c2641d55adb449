/*
 * Edits a prov_perif_anastomozaType model through two optional integer fields, poradi and misto.
 * Each field gets a row with a checkbox, a nullable big-integer text box and a red error label.
 * BindExact stores the model, copies its values into the boxes, wires control events back to the
 * model, and subscribes to the model's PropertyChanged so that later changes reach the boxes.
 * Unchecking a row sets its field to null, while typing writes the box value into the field. After
 * each write, the field's validator and its label are passed to SetValidationResult.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using static System.Diagnostics.Debug;
using static System.Math;
using static System.Windows.Forms.MessageBoxButtons;

namespace Dasta4 {
	using urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr;
	using static ControlExtensions;
	using static DialogResult;
	using static InputLanguage;
	using static VerticalFlowLayout;

	public class UserControlProv_perif_anastomozaType: UserControlBaseWithCtx<Ctx> {
		public IContainer components;
		public CheckBox checkBox_nullableBigIntegerTextBoxPoradi;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxPoradi;
		public Label labelPoradiError;
		public CheckBox checkBox_nullableBigIntegerTextBoxMisto;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxMisto;
		public Label labelMistoError;

		prov_perif_anastomozaType m_model;
		ValidationProfile m_profile;

		public prov_perif_anastomozaType Model {
			get => m_model;
			set => m_model = value;
		}

		public override IValidatable Validatable {
			get { return Model; }
		}

		public override ValidationProfile Profile {
			get => m_profile;
			set => m_profile = value;
		}

		public UserControlProv_perif_anastomozaType() {
			InitializeComponent();
		}

		//t overriden method
		public override void Bind(IValidatable model) {
			// The cast throws InvalidCastException when a model of another type is passed in.
			BindExact((prov_perif_anastomozaType)model);
		}

		//t model-specific method
		public void BindExact(prov_perif_anastomozaType model) {
			// Rebinding the same instance returns here, before any handler is attached a second
			// time for it.
			if (Model == model) return;

			Model = model;

			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
			// The box is only written when the field has a value, so a null field leaves the box
			// showing whatever it already held.
			if (Model.poradi.HasValue) nullableBigIntegerTextBoxPoradi.Value = Model.poradi.Value;
			checkBox_nullableBigIntegerTextBoxPoradi.Checked = nullableBigIntegerTextBoxPoradi.Enabled = Model.poradi != null;
			nullableBigIntegerTextBoxPoradi.TextChanged += (o, e) => NullableBigIntegerTextBoxPoradiChanged();
			nullableBigIntegerTextBoxPoradi.KeyUp += (o, e) => NullableBigIntegerTextBoxPoradiChanged();
			// Toggling the checkbox enables the box and shows the error label together. Checking
			// copies the box value into the model, even when that value is null, and focuses the
			// box.
			checkBox_nullableBigIntegerTextBoxPoradi.CheckedChanged += (e, o) => {
				labelPoradiError.Visible = nullableBigIntegerTextBoxPoradi.Enabled = checkBox_nullableBigIntegerTextBoxPoradi.Checked;
				if(checkBox_nullableBigIntegerTextBoxPoradi.Checked) {
					Model.poradi = nullableBigIntegerTextBoxPoradi.Value;
					nullableBigIntegerTextBoxPoradi.Select();
				} else Model.poradi = null;
			};
			// This runs after the handler is attached, so if it changes the checked state, the
			// handler fires and copies the box value into poradi.
			checkBox_nullableBigIntegerTextBoxPoradi.Checked = nullableBigIntegerTextBoxPoradi.Enabled = Model.poradi.HasValue;

			SetValidationResult(Model.ValidateMisto, labelMistoError);
			if (Model.misto.HasValue) nullableBigIntegerTextBoxMisto.Value = Model.misto.Value;
			checkBox_nullableBigIntegerTextBoxMisto.Checked = nullableBigIntegerTextBoxMisto.Enabled = Model.misto != null;
			nullableBigIntegerTextBoxMisto.TextChanged += (o, e) => NullableBigIntegerTextBoxMistoChanged();
			nullableBigIntegerTextBoxMisto.KeyUp += (o, e) => NullableBigIntegerTextBoxMistoChanged();
			checkBox_nullableBigIntegerTextBoxMisto.CheckedChanged += (e, o) => {
				labelMistoError.Visible = nullableBigIntegerTextBoxMisto.Enabled = checkBox_nullableBigIntegerTextBoxMisto.Checked;
				if(checkBox_nullableBigIntegerTextBoxMisto.Checked) {
					Model.misto = nullableBigIntegerTextBoxMisto.Value;
					nullableBigIntegerTextBoxMisto.Select();
				} else Model.misto = null;
			};
			checkBox_nullableBigIntegerTextBoxMisto.Checked = nullableBigIntegerTextBoxMisto.Enabled = Model.misto.HasValue;
			
			// After this point, outside changes to poradi or misto are pushed into the boxes by
			// OnModelPropertyChanged.
			model.PropertyChanged += OnModelPropertyChanged;
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		/// <summary>
		/// Runs on every text change and key release. For example, clearing the box gives a null
		/// value, so poradi becomes null and the checkbox unchecks; the CheckedChanged handler then
		/// disables the box and hides the label.
		/// </summary>
		public void NullableBigIntegerTextBoxPoradiChanged() {
			Model.poradi = nullableBigIntegerTextBoxPoradi.Value;
			checkBox_nullableBigIntegerTextBoxPoradi.Checked = Model.poradi.HasValue;
			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
		}

		/// <summary>
		/// Same flow as the poradi method, applied to misto and its own checkbox and label.
		/// </summary>
		public void NullableBigIntegerTextBoxMistoChanged() {
			Model.misto = nullableBigIntegerTextBoxMisto.Value;
			checkBox_nullableBigIntegerTextBoxMisto.Checked = Model.misto.HasValue;
			SetValidationResult(Model.ValidateMisto, labelMistoError);
		}

		/// <summary>
		/// Places two rows 21 pixels apart, at y 5 and 26, with the checkbox at x 5, the box at x
		/// 156 and the error label at x 457.
		/// </summary>
		public void InitializeComponent() {
			checkBox_nullableBigIntegerTextBoxPoradi = new CheckBox();
			nullableBigIntegerTextBoxPoradi = new NullableBigIntegerTextBox();
			labelPoradiError = new Label();
			checkBox_nullableBigIntegerTextBoxMisto = new CheckBox();
			nullableBigIntegerTextBoxMisto = new NullableBigIntegerTextBox();
			labelMistoError = new Label();
			SuspendLayout();
			Controls.Add(checkBox_nullableBigIntegerTextBoxPoradi);
			Controls.Add(nullableBigIntegerTextBoxPoradi);
			Controls.Add(labelPoradiError);
			Controls.Add(checkBox_nullableBigIntegerTextBoxMisto);
			Controls.Add(nullableBigIntegerTextBoxMisto);
			Controls.Add(labelMistoError);
			checkBox_nullableBigIntegerTextBoxPoradi.Name = "checkBox_nullableBigIntegerTextBoxPoradi";
			checkBox_nullableBigIntegerTextBoxPoradi.Location = new System.Drawing.Point(5, 5);
			checkBox_nullableBigIntegerTextBoxPoradi.Size = new System.Drawing.Size(150, 21);
			checkBox_nullableBigIntegerTextBoxPoradi.Text = "poradi";
			checkBox_nullableBigIntegerTextBoxPoradi.AutoEllipsis = true;
			checkBox_nullableBigIntegerTextBoxPoradi.SetToolTip("Pořadí");
			checkBox_nullableBigIntegerTextBoxPoradi.Padding = new Padding(0, 0, 0, 0);
			checkBox_nullableBigIntegerTextBoxPoradi.Margin = new Padding(0, 0, 0, 0);
			nullableBigIntegerTextBoxPoradi.Name = "nullableBigIntegerTextBoxPoradi";
			nullableBigIntegerTextBoxPoradi.Location = new System.Drawing.Point(156, 5);
			nullableBigIntegerTextBoxPoradi.Size = new System.Drawing.Size(300, 21);
			nullableBigIntegerTextBoxPoradi.BorderStyle = BorderStyle.FixedSingle;
			nullableBigIntegerTextBoxPoradi.SetToolTip("Pořadí");
			nullableBigIntegerTextBoxPoradi.Padding = new Padding(0, 0, 0, 0);
			nullableBigIntegerTextBoxPoradi.Margin = new Padding(0, 0, 0, 0);
			labelPoradiError.Name = "labelPoradiError";
			labelPoradiError.Location = new System.Drawing.Point(457, 5);
			labelPoradiError.Size = new System.Drawing.Size(150, 21);
			labelPoradiError.AutoEllipsis = true;
			labelPoradiError.ForeColor = System.Drawing.Color.Red;
			labelPoradiError.Padding = new Padding(0, 0, 0, 0);
			labelPoradiError.Margin = new Padding(0, 0, 0, 0);
			checkBox_nullableBigIntegerTextBoxMisto.Name = "checkBox_nullableBigIntegerTextBoxMisto";
			checkBox_nullableBigIntegerTextBoxMisto.Location = new System.Drawing.Point(5, 26);
			checkBox_nullableBigIntegerTextBoxMisto.Size = new System.Drawing.Size(150, 21);
			checkBox_nullableBigIntegerTextBoxMisto.Text = "misto";
			checkBox_nullableBigIntegerTextBoxMisto.AutoEllipsis = true;
			checkBox_nullableBigIntegerTextBoxMisto.SetToolTip("Místo provedení periferních anastomóz dle číselníku MistoProvedenychPerifernichAnastomoz");
			checkBox_nullableBigIntegerTextBoxMisto.Padding = new Padding(0, 0, 0, 0);
			checkBox_nullableBigIntegerTextBoxMisto.Margin = new Padding(0, 0, 0, 0);
			nullableBigIntegerTextBoxMisto.Name = "nullableBigIntegerTextBoxMisto";
			nullableBigIntegerTextBoxMisto.Location = new System.Drawing.Point(156, 26);
			nullableBigIntegerTextBoxMisto.Size = new System.Drawing.Size(300, 21);
			nullableBigIntegerTextBoxMisto.BorderStyle = BorderStyle.FixedSingle;
			nullableBigIntegerTextBoxMisto.SetToolTip("Místo provedení periferních anastomóz dle číselníku MistoProvedenychPerifernichAnastomoz");
			nullableBigIntegerTextBoxMisto.Padding = new Padding(0, 0, 0, 0);
			nullableBigIntegerTextBoxMisto.Margin = new Padding(0, 0, 0, 0);
			labelMistoError.Name = "labelMistoError";
			labelMistoError.Location = new System.Drawing.Point(457, 26);
			labelMistoError.Size = new System.Drawing.Size(150, 21);
			labelMistoError.AutoEllipsis = true;
			labelMistoError.ForeColor = System.Drawing.Color.Red;
			labelMistoError.Padding = new Padding(0, 0, 0, 0);
			labelMistoError.Margin = new Padding(0, 0, 0, 0);
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Padding = new Padding(5, 5, 5, 5);
			Margin = new Padding(0, 0, 0, 0);
			ClientSize = new System.Drawing.Size(610, 52);
			Name = "userControlProv_perif_anastomozaType";
			Text = "userControlProv_perif_anastomozaType";
			ResumeLayout(false);
		}

		/// <summary>
		/// Null fields concatenate to empty strings and are filtered out, so only the controls that
		/// exist are joined with commas.
		/// </summary>
		public override string ToString() {
			return new[] {
				components				 +  "",
				checkBox_nullableBigIntegerTextBoxPoradi +  "",
				nullableBigIntegerTextBoxPoradi +  "",
				labelPoradiError +  "",
				checkBox_nullableBigIntegerTextBoxMisto +  "",
				nullableBigIntegerTextBoxMisto +  "",
				labelMistoError +  ""
			}.Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// Unlike the typing path, this writes a null value into the box as well and leaves the
		/// checkbox unchanged.
		/// </summary>
		void OnModelPropertyChanged(object o, PropertyChangedEventArgs e) {
			if(e.PropertyName == "poradi") {
				nullableBigIntegerTextBoxPoradi.Value = Model.poradi;
				SetValidationResult(Model.ValidatePoradi, labelPoradiError);
			}
			if(e.PropertyName == "misto") {
				nullableBigIntegerTextBoxMisto.Value = Model.misto;
				SetValidationResult(Model.ValidateMisto, labelMistoError);
			}
		}
	} //t class UserControlProv_perif_anastomozaType
} //t namespace Dasta4
