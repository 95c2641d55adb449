/*
 * Shows one lopokType model in a Windows Forms panel and keeps the two in step in both directions.
 * BindExact copies each field into its control, attaches the control handlers once, and subscribes
 * a single PropertyChanged delegate to the current model. Edits in the controls write to the model
 * and revalidate into the red error labels, and model changes refresh the controls. The firemní
 * blok and Zobrazit links open nested editors in a FormDialog, and the Vybrat link picks a code
 * from the value set. InitializeComponent must run before any bind, because BindExact reads and
 * wires the controls it creates.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4;

namespace Dasta4 {
	/// <summary>
	/// Editor panel for one lopokType. Each optional field pairs a check box with an input: ticking
	/// it creates the value in the model, unticking sets it to null.
	/// </summary>
	public class UserControlLopokType: UserControlBaseWithCtx<Ctx> {
		public System.ComponentModel.IContainer components;
		public System.Windows.Forms.CheckBox checkBox_linkLabelExLopokAny;
		public obvaRel.Controls.LinkLabelEx linkLabelExLopokAny;
		public System.Windows.Forms.Label labelLopokAnyError;
		public System.Windows.Forms.Label label_comboBoxTypedObj_mv_kod;
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedObj_mv_kod;
		public System.Windows.Forms.LinkLabel linkLabelObj_mv_kod_RefResolver;
		public System.Windows.Forms.LinkLabel linkLabelObj_mv_kod_RefResolver2;
		public System.Windows.Forms.Label labelObj_mv_kodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxObj_mv_text;
		public System.Windows.Forms.TextBox textBoxObj_mv_text;
		public System.Windows.Forms.Label labelObj_mv_textError;
		public System.Windows.Forms.CheckBox checkBox_textBoxUpresneni;
		public System.Windows.Forms.TextBox textBoxUpresneni;
		public System.Windows.Forms.Label labelUpresneniError;

		/// <summary>
		/// Backs Model. The handlers read Model when they fire, so they act on the most recently
		/// bound model rather than on the one bound when they were attached.
		/// </summary>
		Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopokType Model_;
		/// <summary>
		/// Created on the first bind and reused afterwards. Whether it is still null is what marks
		/// a call as the first bind.
		/// </summary>
		System.ComponentModel.PropertyChangedEventHandler modelPropertyChanged_;
		/// <summary>
		/// The model that currently holds the listener. It is kept so the next bind can detach the
		/// listener before attaching it to the new model.
		/// </summary>
		System.ComponentModel.INotifyPropertyChanged boundModel_;
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopokType Model { get { return Model_; } set { Model_ = value; } }
		/// <summary>
		/// Exposes the bound lopokType itself as the object to validate.
		/// </summary>
		public override IValidatable Validatable { get {
			return Model;
		}}

		ValidationProfile Profile_;
		public override ValidationProfile Profile { get { return Profile_; } set { Profile_ = value; } }

		public UserControlLopokType() {
			InitializeComponent();
		}

		public override void Bind(IValidatable model) {
			// The cast throws unless the model is a lopokType.
			BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopokType)model);
		}

		public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopokType model) {
			// Binding the model already shown does nothing. Control handlers are attached on the
			// first bind only; later binds move the model listener to the new model.
			if (Model == model) return;
			if (boundModel_ != null) boundModel_.PropertyChanged -= modelPropertyChanged_;
			// This is computed before modelPropertyChanged_ is assigned further down, so it stays
			// true for the whole first call.
			bool firstBind = modelPropertyChanged_ == null;
			Model = model;

			// bind elements
			// .lopokAny
			#region
			checkBox_linkLabelExLopokAny.Checked = linkLabelExLopokAny.Visible = (Model.lopokAny != null);
			if (firstBind) linkLabelExLopokAny.Click += (object o, EventArgs e) => {
				// With the block switched off there is nothing to show, so the link does nothing.
				if (Model.lopokAny == null) return;

				UserControlAnyType c = new UserControlAnyType { 
					Profile = Profile,
					Ctx = Ctx,
				};
				// The nested editor receives the same lopokAny reference the model holds.
				c.BindExact(Model.lopokAny);

				FormDialog d = new FormDialog(c) {
					Text = "firemní blok",
				};
				d.ShowDialog();
			};
			// When there is no block, the link keeps its earlier model, which the tick handler
			// below reuses.
			if (Model.lopokAny != null) {
				linkLabelExLopokAny.BindExact(Model.lopokAny);
			}
			if (firstBind) checkBox_linkLabelExLopokAny.CheckedChanged += (object o, EventArgs e) => {
				if (checkBox_linkLabelExLopokAny.Checked) {
					linkLabelExLopokAny.Visible = true;
					// Re-ticking reuses the block the link label was last bound to, so switching
					// off and on again brings back the earlier content instead of an empty
					// AnyType.
					if (Model.lopokAny == null) Model.lopokAny = linkLabelExLopokAny.Model != null ? (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExLopokAny.Model : new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
					linkLabelExLopokAny.BindExact(Model.lopokAny);
				}
				else {
					Model.lopokAny = null;
					linkLabelExLopokAny.Visible = false;
				}
			};
			#endregion

			// .obj_mv_kod
			#region
			SetValidationResult(Model.ValidateObj_mv_kod, labelObj_mv_kodError);
			// Items show n55 as their text and store klic as their value. With DropDownList style,
			// only codes from this list can be chosen.
			comboBoxTypedObj_mv_kod.DataSource =
				Model.obj_mv_kod_ValueSet
				.Select(o => new TextValue { Value = o.klic, Text = o.n55 })
				.ToArray();
			;
			// The model's code is applied only after DataSource is replaced, because replacing the
			// item list can change the selection.
			comboBoxTypedObj_mv_kod.SetValue(Model.obj_mv_kod);
			if (firstBind) comboBoxTypedObj_mv_kod.TextChanged += (object o, EventArgs e) => ComboBoxTypedObj_mv_kodChanged();
			// Both events call the same handler. Running it twice for one change is harmless,
			// because it writes the same value and repeats the same validation.
			if (firstBind) comboBoxTypedObj_mv_kod.SelectedValueChanged += (object o, EventArgs e) => ComboBoxTypedObj_mv_kodChanged();
			if (firstBind) linkLabelObj_mv_kod_RefResolver.Click += (object o, EventArgs e) => {
				// The link does nothing when the code has no resolved list entry.
				if (Model.obj_mv_kod_RefResolver == null) return;

				UserControlNcmpobjkVetaType c = new UserControlNcmpobjkVetaType { 
					Profile = Profile,
					Ctx = Ctx,
				};
				c.BindExact(Model.obj_mv_kod_RefResolver);

				FormDialog d = new FormDialog(c) {
					Text = "specifikace objednávky mikrobiologického vyšetření - kód",
				};
				d.ShowDialog();
			};
			#endregion

			// .obj_mv_text
			#region
			SetValidationResult(Model.ValidateObj_mv_text, labelObj_mv_textError);
			// On later binds the text handlers are already attached, so this assignment can run
			// TextBoxObj_mv_textChanged. That handler writes the text back to the new model, so an
			// empty box becomes null.
			textBoxObj_mv_text.Text = Model.obj_mv_text;
			// The text box is enabled exactly when the model holds text, empty or not.
			checkBox_textBoxObj_mv_text.Checked = textBoxObj_mv_text.Enabled = (Model.obj_mv_text != null);
			if (firstBind) textBoxObj_mv_text.TextChanged += (object o, EventArgs e) => TextBoxObj_mv_textChanged();
			// KeyUp is handled as well as TextChanged, so the model and the validation label
			// follow every keystroke.
			if (firstBind) textBoxObj_mv_text.KeyUp += (object o, KeyEventArgs e) => TextBoxObj_mv_textChanged();
			if (firstBind) checkBox_textBoxObj_mv_text.CheckedChanged += (object o, EventArgs e) => {
				// The error label is hidden while the field is switched off, because a null value
				// has nothing to report.
				labelObj_mv_textError.Visible = textBoxObj_mv_text.Enabled = checkBox_textBoxObj_mv_text.Checked;
				if (checkBox_textBoxObj_mv_text.Checked) {
					// Ticking stores the box's current text even when it is "". Unlike typing,
					// this path can leave an empty string in the model.
					Model.obj_mv_text = textBoxObj_mv_text.Text;
					textBoxObj_mv_text.Select();
				}
				else Model.obj_mv_text = null;
			};
			#endregion

			// .upresneni
			#region
			SetValidationResult(Model.ValidateUpresneni, labelUpresneniError);
			textBoxUpresneni.Text = Model.upresneni;
			checkBox_textBoxUpresneni.Checked = textBoxUpresneni.Enabled = (Model.upresneni != null);
			if (firstBind) textBoxUpresneni.TextChanged += (object o, EventArgs e) => TextBoxUpresneniChanged();
			if (firstBind) textBoxUpresneni.KeyUp += (object o, KeyEventArgs e) => TextBoxUpresneniChanged();
			if (firstBind) checkBox_textBoxUpresneni.CheckedChanged += (object o, EventArgs e) => {
				labelUpresneniError.Visible = textBoxUpresneni.Enabled = checkBox_textBoxUpresneni.Checked;
				if (checkBox_textBoxUpresneni.Checked) {
					Model.upresneni = textBoxUpresneni.Text;
					textBoxUpresneni.Select();
				}
				else Model.upresneni = null;
			};
			#endregion

			// propagate "PropertyChanged" from the model to update the widgets
			if (firstBind) modelPropertyChanged_ = (o, e) => {
				// Only these four property names are handled. Notifications for any other name
				// change nothing.
				if (e.PropertyName == "lopokAny") {
					// Setting Checked runs the check box handler when the state flips. Ticking
					// reuses or creates the block, and unticking sets lopokAny to null and hides
					// the link.
					checkBox_linkLabelExLopokAny.Checked = (Model.lopokAny != null);
					if (Model.lopokAny != null) linkLabelExLopokAny.BindExact(Model.lopokAny);
				}
				else if (e.PropertyName == "obj_mv_kod") {
					// Setting the combo value here raises its change events, which write the same
					// value back and validate it again.
					comboBoxTypedObj_mv_kod.Value = Model.obj_mv_kod;
					SetValidationResult(Model.ValidateObj_mv_kod, labelObj_mv_kodError);
				}
				else if (e.PropertyName == "obj_mv_text") {
					textBoxObj_mv_text.Text = Model.obj_mv_text;
					SetValidationResult(Model.ValidateObj_mv_text, labelObj_mv_textError);
				}
				else if (e.PropertyName == "upresneni") {
					textBoxUpresneni.Text = Model.upresneni;
					SetValidationResult(Model.ValidateUpresneni, labelUpresneniError);
				}
			};
			// The listener is attached only after every control has been filled. On a rebind,
			// model writes caused by filling the controls therefore don't come back through the
			// refresh handler.
			boundModel_ = model;
			boundModel_.PropertyChanged += modelPropertyChanged_;

			// Layout runs after all values are set, so the positions reflect the final visibility
			// of each control.
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
		/// <summary>
		/// Example: choosing an item whose klic is "A" stores "A", while an empty Value stores
		/// null. The label is then revalidated either way.
		/// </summary>
		public void ComboBoxTypedObj_mv_kodChanged() {
			// An empty combo value is stored as null, so the model field becomes absent rather
			// than an empty code.
			Model.obj_mv_kod = comboBoxTypedObj_mv_kod.Value == "" ? null : comboBoxTypedObj_mv_kod.Value;
			SetValidationResult(Model.ValidateObj_mv_kod, labelObj_mv_kodError);
		}
		/// <summary>
		/// Example: deleting the last character gives Text "" and so a null model value. The check
		/// box is then unticked, and its handler disables the box and hides the error label.
		/// </summary>
		public void TextBoxObj_mv_textChanged() {
			// Clearing the box stores null and unticks the check box; typing into it ticks the box
			// again. The check box therefore always shows whether the model holds a value.
			Model.obj_mv_text = textBoxObj_mv_text.Text == "" ? null : textBoxObj_mv_text.Text;
			// A CheckBox raises CheckedChanged only when the state actually changes. While the
			// user keeps typing, this assignment therefore does not re-run the check box handler.
			checkBox_textBoxObj_mv_text.Checked = (Model.obj_mv_text != null);
			SetValidationResult(Model.ValidateObj_mv_text, labelObj_mv_textError);
		}
		/// <summary>
		/// Follows the same rules as TextBoxObj_mv_textChanged, applied to upresneni.
		/// </summary>
		public void TextBoxUpresneniChanged() {
			Model.upresneni = textBoxUpresneni.Text == "" ? null : textBoxUpresneni.Text;
			checkBox_textBoxUpresneni.Checked = (Model.upresneni != null);
			SetValidationResult(Model.ValidateUpresneni, labelUpresneniError);
		}

		/// <summary>
		/// Creates the controls and places them in rows 21 px apart (y = 5, 26, 47, 68). Labels and
		/// check boxes sit in a 150 px column at x = 5, and inputs start at x = 156. BindExact
		/// later reflows these positions with VerticalFlowLayout. The Vybrat click handler is
		/// attached here, once per instance, and reads Model only when clicked. Its assignment to
		/// obj_mv_kod reaches the combo through the model listener.
		/// </summary>
		public void InitializeComponent() {
			this.checkBox_linkLabelExLopokAny = new System.Windows.Forms.CheckBox();
			this.linkLabelExLopokAny = new obvaRel.Controls.LinkLabelEx();
			this.labelLopokAnyError = new System.Windows.Forms.Label();
			this.label_comboBoxTypedObj_mv_kod = new System.Windows.Forms.Label();
			this.comboBoxTypedObj_mv_kod = new obvaRel.Controls.ComboBoxTyped<string>();
			this.linkLabelObj_mv_kod_RefResolver = new System.Windows.Forms.LinkLabel();
			this.linkLabelObj_mv_kod_RefResolver2 = new System.Windows.Forms.LinkLabel();
			this.labelObj_mv_kodError = new System.Windows.Forms.Label();
			this.checkBox_textBoxObj_mv_text = new System.Windows.Forms.CheckBox();
			this.textBoxObj_mv_text = new System.Windows.Forms.TextBox();
			this.labelObj_mv_textError = new System.Windows.Forms.Label();
			this.checkBox_textBoxUpresneni = new System.Windows.Forms.CheckBox();
			this.textBoxUpresneni = new System.Windows.Forms.TextBox();
			this.labelUpresneniError = new System.Windows.Forms.Label();

			this.SuspendLayout();

			checkBox_linkLabelExLopokAny.Name = "checkBox_linkLabelExLopokAny";
			checkBox_linkLabelExLopokAny.Location = new System.Drawing.Point(5, 5);
			checkBox_linkLabelExLopokAny.Size = new System.Drawing.Size(150, 21);
			checkBox_linkLabelExLopokAny.Text = "firemní blok";
			checkBox_linkLabelExLopokAny.AutoEllipsis = true;
			checkBox_linkLabelExLopokAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
			checkBox_linkLabelExLopokAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_linkLabelExLopokAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			linkLabelExLopokAny.Name = "linkLabelExLopokAny";
			linkLabelExLopokAny.Location = new System.Drawing.Point(156, 5);
			linkLabelExLopokAny.Size = new System.Drawing.Size(300, 21);
			linkLabelExLopokAny.Text = "Zobrazit";
			linkLabelExLopokAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
			linkLabelExLopokAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelExLopokAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			labelLopokAnyError.Name = "labelLopokAnyError";
			labelLopokAnyError.Location = new System.Drawing.Point(457, 5);
			labelLopokAnyError.Size = new System.Drawing.Size(150, 21);
			labelLopokAnyError.AutoEllipsis = true;
			labelLopokAnyError.ForeColor = System.Drawing.Color.Red;
			labelLopokAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelLopokAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			label_comboBoxTypedObj_mv_kod.Name = "label_comboBoxTypedObj_mv_kod";
			label_comboBoxTypedObj_mv_kod.Location = new System.Drawing.Point(5, 26);
			label_comboBoxTypedObj_mv_kod.Size = new System.Drawing.Size(150, 21);
			label_comboBoxTypedObj_mv_kod.Text = "specifikace objednávky mikrobiologického vyšetření - kód";
			label_comboBoxTypedObj_mv_kod.AutoEllipsis = true;
			label_comboBoxTypedObj_mv_kod.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACO.htm#spozn01\">01</a>");
			label_comboBoxTypedObj_mv_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_comboBoxTypedObj_mv_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			comboBoxTypedObj_mv_kod.Name = "comboBoxTypedObj_mv_kod";
			comboBoxTypedObj_mv_kod.Location = new System.Drawing.Point(156, 26);
			comboBoxTypedObj_mv_kod.Size = new System.Drawing.Size(300, 21);
			comboBoxTypedObj_mv_kod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxTypedObj_mv_kod.DisplayMember = "Text";
			comboBoxTypedObj_mv_kod.ValueMember = "Value";
			comboBoxTypedObj_mv_kod.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACO.htm#spozn01\">01</a>");
			comboBoxTypedObj_mv_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			comboBoxTypedObj_mv_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			linkLabelObj_mv_kod_RefResolver.Name = "linkLabelObj_mv_kod_RefResolver";
			linkLabelObj_mv_kod_RefResolver.Location = new System.Drawing.Point(457, 26);
			linkLabelObj_mv_kod_RefResolver.Size = new System.Drawing.Size(45, 21);
			linkLabelObj_mv_kod_RefResolver.Text = "Zobrazit";
			linkLabelObj_mv_kod_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelObj_mv_kod_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			linkLabelObj_mv_kod_RefResolver2.Name = "linkLabelObj_mv_kod_RefResolver2";
			linkLabelObj_mv_kod_RefResolver2.Location = new System.Drawing.Point(503, 26);
			linkLabelObj_mv_kod_RefResolver2.Size = new System.Drawing.Size(45, 21);
			linkLabelObj_mv_kod_RefResolver2.Text = "Vybrat";
			linkLabelObj_mv_kod_RefResolver2.Click += (object o, EventArgs e) => {
				var r = FormItemSelector.SelectItems(Model.obj_mv_kod_ValueSet, "obj_mv_kod");
				if (r != null && r.Any()) Model.obj_mv_kod = r.Select(x => x.klic).First();
			};
			linkLabelObj_mv_kod_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelObj_mv_kod_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			labelObj_mv_kodError.Name = "labelObj_mv_kodError";
			labelObj_mv_kodError.Location = new System.Drawing.Point(549, 26);
			labelObj_mv_kodError.Size = new System.Drawing.Size(150, 21);
			labelObj_mv_kodError.AutoEllipsis = true;
			labelObj_mv_kodError.ForeColor = System.Drawing.Color.Red;
			labelObj_mv_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelObj_mv_kodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			checkBox_textBoxObj_mv_text.Name = "checkBox_textBoxObj_mv_text";
			checkBox_textBoxObj_mv_text.Location = new System.Drawing.Point(5, 47);
			checkBox_textBoxObj_mv_text.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxObj_mv_text.Text = "specifikace objednávky mikrobiologického vyšetření - text";
			checkBox_textBoxObj_mv_text.AutoEllipsis = true;
			checkBox_textBoxObj_mv_text.SetToolTip("pokyny: text je svázaný s kódem; poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACO.htm#spozn01\">01</a>");
			checkBox_textBoxObj_mv_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxObj_mv_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			textBoxObj_mv_text.Name = "textBoxObj_mv_text";
			textBoxObj_mv_text.Location = new System.Drawing.Point(156, 47);
			textBoxObj_mv_text.Size = new System.Drawing.Size(300, 21);
			textBoxObj_mv_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxObj_mv_text.SetToolTip("pokyny: text je svázaný s kódem; poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACO.htm#spozn01\">01</a>");
			textBoxObj_mv_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxObj_mv_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			labelObj_mv_textError.Name = "labelObj_mv_textError";
			labelObj_mv_textError.Location = new System.Drawing.Point(457, 47);
			labelObj_mv_textError.Size = new System.Drawing.Size(150, 21);
			labelObj_mv_textError.AutoEllipsis = true;
			labelObj_mv_textError.ForeColor = System.Drawing.Color.Red;
			labelObj_mv_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelObj_mv_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			checkBox_textBoxUpresneni.Name = "checkBox_textBoxUpresneni";
			checkBox_textBoxUpresneni.Location = new System.Drawing.Point(5, 68);
			checkBox_textBoxUpresneni.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxUpresneni.Text = "sdělení upřesňující specifikaci objednávky";
			checkBox_textBoxUpresneni.AutoEllipsis = true;
			checkBox_textBoxUpresneni.SetToolTip("poznámky: fakultativní");
			checkBox_textBoxUpresneni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxUpresneni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			textBoxUpresneni.Name = "textBoxUpresneni";
			textBoxUpresneni.Location = new System.Drawing.Point(156, 68);
			textBoxUpresneni.Size = new System.Drawing.Size(300, 21);
			textBoxUpresneni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxUpresneni.SetToolTip("poznámky: fakultativní");
			textBoxUpresneni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxUpresneni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			labelUpresneniError.Name = "labelUpresneniError";
			labelUpresneniError.Location = new System.Drawing.Point(457, 68);
			labelUpresneniError.Size = new System.Drawing.Size(150, 21);
			labelUpresneniError.AutoEllipsis = true;
			labelUpresneniError.ForeColor = System.Drawing.Color.Red;
			labelUpresneniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelUpresneniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.Controls.Add(checkBox_linkLabelExLopokAny);
			this.Controls.Add(linkLabelExLopokAny);
			this.Controls.Add(labelLopokAnyError);
			this.Controls.Add(label_comboBoxTypedObj_mv_kod);
			this.Controls.Add(comboBoxTypedObj_mv_kod);
			this.Controls.Add(linkLabelObj_mv_kod_RefResolver);
			this.Controls.Add(linkLabelObj_mv_kod_RefResolver2);
			this.Controls.Add(labelObj_mv_kodError);
			this.Controls.Add(checkBox_textBoxObj_mv_text);
			this.Controls.Add(textBoxObj_mv_text);
			this.Controls.Add(labelObj_mv_textError);
			this.Controls.Add(checkBox_textBoxUpresneni);
			this.Controls.Add(textBoxUpresneni);
			this.Controls.Add(labelUpresneniError);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(700, 94);
			this.Name = "userControlLopokType";
			this.Text = "userControlLopokType";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Converts each field with string concatenation and joins the non-empty results with ", ",
		/// in declaration order.
		/// </summary>
		public override String ToString() {
			var r = new String[] {
				""+components, // System.ComponentModel.IContainer
				""+checkBox_linkLabelExLopokAny, // System.Windows.Forms.CheckBox
				""+linkLabelExLopokAny, // obvaRel.Controls.LinkLabelEx
				""+labelLopokAnyError, // System.Windows.Forms.Label
				""+label_comboBoxTypedObj_mv_kod, // System.Windows.Forms.Label
				""+comboBoxTypedObj_mv_kod, // obvaRel.Controls.ComboBoxTyped`1[System.String]
				""+linkLabelObj_mv_kod_RefResolver, // System.Windows.Forms.LinkLabel
				""+linkLabelObj_mv_kod_RefResolver2, // System.Windows.Forms.LinkLabel
				""+labelObj_mv_kodError, // System.Windows.Forms.Label
				""+checkBox_textBoxObj_mv_text, // System.Windows.Forms.CheckBox
				""+textBoxObj_mv_text, // System.Windows.Forms.TextBox
				""+labelObj_mv_textError, // System.Windows.Forms.Label
				""+checkBox_textBoxUpresneni, // System.Windows.Forms.CheckBox
				""+textBoxUpresneni, // System.Windows.Forms.TextBox
				""+labelUpresneniError, // System.Windows.Forms.Label
			};
			// Controls that are null convert to empty strings and are left out of the joined list.
			return LinqUtil.Join(r.Where(o => o != ""), ", ");
		}
	}
}
