/*
 * Binds one vrrType model to rows of WinForms controls and keeps the two in step in both
 * directions. The constructor builds the controls. BindExact then loads each model value and
 * attaches control handlers, which write back through the four ...Changed methods and refresh the
 * matching red error label. Last, it subscribes to the model's PropertyChanged so that outside
 * changes are pushed back into the controls. The text and vendor-block rows open a nested editor
 * in a modal dialog instead of editing inline.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4 {
	/// <summary>
	/// Editor for one vrrType block. Each optional field is a check box, an input and a red error
	/// label. Unchecking a box sets the model field to null; editing the input sets the field and
	/// keeps the box in step.
	/// </summary>
	public class UserControlVrrType : UserControlBaseWithCtx<Ctx> {
		public IContainer components;
		public Label label_linkLabelExText;
		public LinkLabelEx linkLabelExText;
		public Label labelTextError;
		public CheckBox checkBox_linkLabelExVrrAny;
		public LinkLabelEx linkLabelExVrrAny;
		public Label labelVrrAnyError;
		public CheckBox checkBox_textBoxRad_zahlavi;
		public TextBox textBoxRad_zahlavi;
		public Label labelRad_zahlaviError;
		public CheckBox checkBox_textBoxRad_paty;
		public TextBox textBoxRad_paty;
		public Label labelRad_patyError;
		public CheckBox checkBox_nullableBigIntegerTextBoxPoc_stran;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxPoc_stran;
		public Label labelPoc_stranError;
		public Label label_comboBoxTypedAutorizace;
		public ComboBoxTyped<string> comboBoxTypedAutorizace;
		public Label labelAutorizaceError;

		vrrType modelValue;
		public vrrType Model { get => modelValue; set => modelValue = value; }
		/// <summary>
		/// Validation runs against the bound model itself, so it sees edits as soon as each change
		/// handler stores them.
		/// </summary>
		public override IValidatable Validatable { get { return Model; } }
		/// <summary>
		/// Passed on, together with Ctx, to each nested editor that the link labels open.
		/// </summary>
		ValidationProfile profileValue;
		public override ValidationProfile Profile { get => profileValue; set => profileValue = value; }
		/// <summary>
		/// BindExact reads and wires the controls, so they must exist before it runs;
		/// InitializeComponent creates them here.
		/// </summary>
		public UserControlVrrType() { InitializeComponent(); }
		public override void Bind(IValidatable model) {
			// A model of any other type fails the cast. A null passed before the first bind
			// returns early in BindExact, because Model is still null and compares equal.
			BindExact((vrrType)model);
		}
		public void BindExact(vrrType model) {
			// Rebinding the same instance does nothing. Each bind to a different model adds
			// another set of handlers. The handlers read Model when they fire, so they act on the
			// latest bound model.
			if (Model == model) return;
			Model = model;

			// Opens a modal dialog that edits the same text object in place. It does nothing while
			// Model.text is null.
			linkLabelExText.Click += (o, e) => { if (Model.text == null) return; var userControl = new UserControlTextType() { Profile = Profile, Ctx = Ctx }; userControl.BindExact(Model.text); var dg = new FormDialog(userControl) { Text = "vlastní text" }; dg.ShowDialog(); };
			// Works like the text link, but for the vendor block. The nested editor receives this
			// control's Profile and Ctx.
			linkLabelExVrrAny.Click += (o, e) => { if (Model.vrrAny == null) return; var userControl = new UserControlAnyType() { Profile = Profile, Ctx = Ctx }; userControl.BindExact(Model.vrrAny); var dg = new FormDialog(userControl) { Text = "firemní blok" }; dg.ShowDialog(); };
			// Bound even when text is null, so the link may hold a null model. Only the null check
			// in the click handler keeps the dialog from opening.
			linkLabelExText.BindExact(Model.text);
			// When vrrAny is null, the link keeps whatever model it held before. The re-check
			// branch below reads that model back.
			if (Model.vrrAny != null) {
				linkLabelExVrrAny.BindExact(Model.vrrAny);
			}
			// The link is shown only while a vendor block exists; the check box mirrors that
			// state.
			linkLabelExVrrAny.Visible = checkBox_linkLabelExVrrAny.Checked = Model.vrrAny != null;
			// Unchecking sets vrrAny to null but leaves the link label bound to the old object,
			// which is the object restored on re-check.
			checkBox_linkLabelExVrrAny.CheckedChanged += (o, e) => {
				if (checkBox_linkLabelExVrrAny.Checked) {
					linkLabelExVrrAny.Visible = true;
					// On re-check, this reuses the object the link label last held, so unchecking
					// and checking again restores the earlier vendor block instead of creating an
					// empty one.
					if (Model.vrrAny == null) Model.vrrAny = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExVrrAny.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
					linkLabelExVrrAny.BindExact(Model.vrrAny);
				} else { Model.vrrAny = null; linkLabelExVrrAny.Visible = false; }
			};
			SetValidationResult(Model.ValidateRad_zahlavi, labelRad_zahlaviError);
			// The text is loaded before the TextChanged handler exists, so loading does not write
			// back. A null value shows as an empty box.
			textBoxRad_zahlavi.Text = Model.rad_zahlavi;
			// The check box state is set before its CheckedChanged handler is attached, so loading
			// the model does not write the text back into it.
			checkBox_textBoxRad_zahlavi.Checked = textBoxRad_zahlavi.Enabled = Model.rad_zahlavi != null;
			textBoxRad_zahlavi.TextChanged += (o, e) => TextBoxRad_zahlaviChanged();
			// KeyUp also fires for keys that leave the text unchanged. The handler then stores the
			// same value again and validates again.
			textBoxRad_zahlavi.KeyUp += (o, e) => TextBoxRad_zahlaviChanged();
			checkBox_textBoxRad_zahlavi.CheckedChanged += (e, o) => {
				labelRad_zahlaviError.Visible = textBoxRad_zahlavi.Enabled = checkBox_textBoxRad_zahlavi.Checked;
				// Checking stores whatever the box holds. Checking an empty box therefore stores
				// "" until the next edit turns it into null.
				if (checkBox_textBoxRad_zahlavi.Checked) { Model.rad_zahlavi = textBoxRad_zahlavi.Text; textBoxRad_zahlavi.Select(); }
				else Model.rad_zahlavi = null;
			};
			// This repeats the earlier assignment with the same values. Because nothing changes,
			// the newly attached handler does not fire.
			textBoxRad_zahlavi.Enabled = checkBox_textBoxRad_zahlavi.Checked = Model.rad_zahlavi != null;
			// The footer rows follow the same load, wire and re-sync sequence as the header rows
			// above.
			SetValidationResult(Model.ValidateRad_paty, labelRad_patyError);
			textBoxRad_paty.Text = Model.rad_paty;
			checkBox_textBoxRad_paty.Checked = textBoxRad_paty.Enabled = Model.rad_paty != null;
			textBoxRad_paty.TextChanged += (o, e) => TextBoxRad_patyChanged();
			textBoxRad_paty.KeyUp += (o, e) => TextBoxRad_patyChanged();
			checkBox_textBoxRad_paty.CheckedChanged += (e, o) => {
				labelRad_patyError.Visible = textBoxRad_paty.Enabled = checkBox_textBoxRad_paty.Checked;
				if (checkBox_textBoxRad_paty.Checked) { Model.rad_paty = textBoxRad_paty.Text; textBoxRad_paty.Select(); }
				else Model.rad_paty = null;
			};
			textBoxRad_paty.Enabled = checkBox_textBoxRad_paty.Checked = Model.rad_paty != null;
			SetValidationResult(Model.ValidatePoc_stran, labelPoc_stranError);
			// This assigns the value, clearing the box for null. For null the check box on the
			// next line then starts unchecked.
			nullableBigIntegerTextBoxPoc_stran.Value = Model.poc_stran;
			checkBox_nullableBigIntegerTextBoxPoc_stran.Checked = nullableBigIntegerTextBoxPoc_stran.Enabled = Model.poc_stran != null;
			nullableBigIntegerTextBoxPoc_stran.TextChanged += (o, e) => NullableBigIntegerTextBoxPoc_stranChanged();
			nullableBigIntegerTextBoxPoc_stran.KeyUp += (o, e) => NullableBigIntegerTextBoxPoc_stranChanged();
			checkBox_nullableBigIntegerTextBoxPoc_stran.CheckedChanged += (e, o) => {
				labelPoc_stranError.Visible = nullableBigIntegerTextBoxPoc_stran.Enabled = checkBox_nullableBigIntegerTextBoxPoc_stran.Checked;
				if (checkBox_nullableBigIntegerTextBoxPoc_stran.Checked) { Model.poc_stran = nullableBigIntegerTextBoxPoc_stran.Value; nullableBigIntegerTextBoxPoc_stran.Select(); }
				else Model.poc_stran = null;
			};
			nullableBigIntegerTextBoxPoc_stran.Enabled = checkBox_nullableBigIntegerTextBoxPoc_stran.Checked = Model.poc_stran != null;
			SetValidationResult(Model.ValidateAutorizace, labelAutorizaceError);
			// The value is loaded before either handler is attached, so binding does not write it
			// back to the model.
			comboBoxTypedAutorizace.Value = Model.autorizace;
			comboBoxTypedAutorizace.TextChanged += (o, e) => ComboBoxTypedAutorizaceChanged();
			comboBoxTypedAutorizace.SelectedValueChanged += (o, e) => ComboBoxTypedAutorizaceChanged();
			// The handler is attached to the model passed in. Writing back into a control fires
			// its TextChanged, which writes the same value to the model again, so each model
			// setter must tolerate being given an unchanged value.
			model.PropertyChanged += (o, e) => {
				// Setting Checked fires the check box handler only when the state changes. For
				// example, an outside vrrAny = null unchecks the box, and that handler then sets
				// vrrAny to null again and hides the link.
				if (e.PropertyName == "vrrAny") {
					checkBox_linkLabelExVrrAny.Checked = !(Model.vrrAny == null);
					if (Model.vrrAny != null) linkLabelExVrrAny.BindExact(Model.vrrAny);
				} else if (e.PropertyName == "rad_zahlavi") {
					// This branch does not touch the check box. If the new text differs,
					// TextChanged runs TextBoxRad_zahlaviChanged, and that method updates the box.
					textBoxRad_zahlavi.Text = Model.rad_zahlavi;
					SetValidationResult(Model.ValidateRad_zahlavi, labelRad_zahlaviError);
				} else if (e.PropertyName == "rad_paty") {
					textBoxRad_paty.Text = Model.rad_paty;
					SetValidationResult(Model.ValidateRad_paty, labelRad_patyError);
				} else if (e.PropertyName == "poc_stran") {
					nullableBigIntegerTextBoxPoc_stran.Value = Model.poc_stran;
					SetValidationResult(Model.ValidatePoc_stran, labelPoc_stranError);
				} else if (e.PropertyName == "autorizace") {
					comboBoxTypedAutorizace.Value = Model.autorizace;
					SetValidationResult(Model.ValidateAutorizace, labelAutorizaceError);
				}
			};
			// Layout runs last, after every control's visibility and enabled state has been set.
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
		/// <summary>
		/// An empty box stores null rather than "". That unchecks the check box, whose handler then
		/// disables the input and hides the error label.
		/// </summary>
		public void TextBoxRad_zahlaviChanged() { Model.rad_zahlavi = textBoxRad_zahlavi.Text == "" ? null : textBoxRad_zahlavi.Text; checkBox_textBoxRad_zahlavi.Checked = Model.rad_zahlavi != null; SetValidationResult(Model.ValidateRad_zahlavi, labelRad_zahlaviError); }
		/// <summary>
		/// The footer counterpart of TextBoxRad_zahlaviChanged, with the same rule that an empty
		/// box stores null.
		/// </summary>
		public void TextBoxRad_patyChanged() { Model.rad_paty = textBoxRad_paty.Text == "" ? null : textBoxRad_paty.Text; checkBox_textBoxRad_paty.Checked = Model.rad_paty != null; SetValidationResult(Model.ValidateRad_paty, labelRad_patyError); }
		/// <summary>
		/// Unlike the text rows, this has no "" check. The Value reported by the numeric box is
		/// stored as is and decides the check box.
		/// </summary>
		public void NullableBigIntegerTextBoxPoc_stranChanged() { Model.poc_stran = nullableBigIntegerTextBoxPoc_stran.Value; checkBox_nullableBigIntegerTextBoxPoc_stran.Checked = Model.poc_stran != null; SetValidationResult(Model.ValidatePoc_stran, labelPoc_stranError); }
		/// <summary>
		/// The blank first item in the list has a null value, so both it and "" store null.
		/// Authorization has no check box; clearing the selection is how it is switched off.
		/// </summary>
		public void ComboBoxTypedAutorizaceChanged() { Model.autorizace = comboBoxTypedAutorizace.Value == "" ? null : comboBoxTypedAutorizace.Value; SetValidationResult(Model.ValidateAutorizace, labelAutorizaceError); }
		/// <summary>
		/// Each field is concatenated with "", so a null field becomes "" and is filtered out. The
		/// remaining strings are joined with ", ".
		/// </summary>
		public override string ToString() { var values = new string[] { components+"", label_linkLabelExText+"", linkLabelExText+"", labelTextError+"", checkBox_linkLabelExVrrAny+"", linkLabelExVrrAny+"", labelVrrAnyError+"", checkBox_textBoxRad_zahlavi+"", textBoxRad_zahlavi+"", labelRad_zahlaviError+"", checkBox_textBoxRad_paty+"", textBoxRad_paty+"", labelRad_patyError+"", checkBox_nullableBigIntegerTextBoxPoc_stran+"", nullableBigIntegerTextBoxPoc_stran+"", labelPoc_stranError+"", label_comboBoxTypedAutorizace+"", comboBoxTypedAutorizace+"", labelAutorizaceError+"" }; return values.Where(o => o != "").Join(", "); }
		/// <summary>
		/// Lays the controls out as six rows of three columns: x at 5, 156 and 457 with widths 150,
		/// 300 and 150, and y stepping by 21 through 5, 26, 47, 68, 89 and 110. The last row ends
		/// at 131, and the 5-pixel bottom padding gives the 136 client height. Layout is suspended
		/// while controls are added and configured.
		/// </summary>
		public void InitializeComponent() {
			this.label_linkLabelExText = new System.Windows.Forms.Label();
			this.linkLabelExText = new obvaRel.Controls.LinkLabelEx();
			this.labelTextError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExVrrAny = new System.Windows.Forms.CheckBox();
			this.linkLabelExVrrAny = new obvaRel.Controls.LinkLabelEx();
			this.labelVrrAnyError = new System.Windows.Forms.Label();
			this.checkBox_textBoxRad_zahlavi = new System.Windows.Forms.CheckBox();
			this.textBoxRad_zahlavi = new System.Windows.Forms.TextBox();
			this.labelRad_zahlaviError = new System.Windows.Forms.Label();
			this.checkBox_textBoxRad_paty = new System.Windows.Forms.CheckBox();
			this.textBoxRad_paty = new System.Windows.Forms.TextBox();
			this.labelRad_patyError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxPoc_stran = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxPoc_stran = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelPoc_stranError = new System.Windows.Forms.Label();
			this.label_comboBoxTypedAutorizace = new System.Windows.Forms.Label();
			this.comboBoxTypedAutorizace = new obvaRel.Controls.ComboBoxTyped<string>();
			this.labelAutorizaceError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.Controls.Add(this.label_linkLabelExText);
			this.Controls.Add(this.linkLabelExText);
			this.Controls.Add(this.labelTextError);
			this.Controls.Add(this.checkBox_linkLabelExVrrAny);
			this.Controls.Add(this.linkLabelExVrrAny);
			this.Controls.Add(this.labelVrrAnyError);
			this.Controls.Add(this.checkBox_textBoxRad_zahlavi);
			this.Controls.Add(this.textBoxRad_zahlavi);
			this.Controls.Add(this.labelRad_zahlaviError);
			this.Controls.Add(this.checkBox_textBoxRad_paty);
			this.Controls.Add(this.textBoxRad_paty);
			this.Controls.Add(this.labelRad_patyError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPoc_stran);
			this.Controls.Add(this.nullableBigIntegerTextBoxPoc_stran);
			this.Controls.Add(this.labelPoc_stranError);
			this.Controls.Add(this.label_comboBoxTypedAutorizace);
			this.Controls.Add(this.comboBoxTypedAutorizace);
			this.Controls.Add(this.labelAutorizaceError);
			this.label_linkLabelExText.Name = "label_linkLabelExText";
			this.label_linkLabelExText.Location = new System.Drawing.Point(5, 5);
			this.label_linkLabelExText.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelExText.Text = "vlastní text";
			this.label_linkLabelExText.AutoEllipsis = true;
			this.label_linkLabelExText.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSACD.htm#text_pok"">text - pokyny</a>", null);
			this.label_linkLabelExText.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelExText.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExText.Name = "linkLabelExText";
			this.linkLabelExText.Location = new System.Drawing.Point(156, 5);
			this.linkLabelExText.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExText.Text = "Zobrazit";
			this.linkLabelExText.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSACD.htm#text_pok"">text - pokyny</a>", null);
			this.linkLabelExText.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExText.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTextError.Name = "labelTextError";
			this.labelTextError.Location = new System.Drawing.Point(457, 5);
			this.labelTextError.Size = new System.Drawing.Size(150, 21);
			this.labelTextError.AutoEllipsis = true;
			this.labelTextError.ForeColor = System.Drawing.Color.Red;
			this.labelTextError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTextError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExVrrAny.Name = "checkBox_linkLabelExVrrAny";
			this.checkBox_linkLabelExVrrAny.Location = new System.Drawing.Point(5, 26);
			this.checkBox_linkLabelExVrrAny.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExVrrAny.Text = "firemní blok";
			this.checkBox_linkLabelExVrrAny.AutoEllipsis = true;
			this.checkBox_linkLabelExVrrAny.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", null);
			this.checkBox_linkLabelExVrrAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExVrrAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExVrrAny.Name = "linkLabelExVrrAny";
			this.linkLabelExVrrAny.Location = new System.Drawing.Point(156, 26);
			this.linkLabelExVrrAny.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExVrrAny.Text = "Zobrazit";
			this.linkLabelExVrrAny.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", null);
			this.linkLabelExVrrAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExVrrAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVrrAnyError.Name = "labelVrrAnyError";
			this.labelVrrAnyError.Location = new System.Drawing.Point(457, 26);
			this.labelVrrAnyError.Size = new System.Drawing.Size(150, 21);
			this.labelVrrAnyError.AutoEllipsis = true;
			this.labelVrrAnyError.ForeColor = System.Drawing.Color.Red;
			this.labelVrrAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVrrAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxRad_zahlavi.Name = "checkBox_textBoxRad_zahlavi";
			this.checkBox_textBoxRad_zahlavi.Location = new System.Drawing.Point(5, 47);
			this.checkBox_textBoxRad_zahlavi.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxRad_zahlavi.Text = "počet řádků záhlaví sestavy";
			this.checkBox_textBoxRad_zahlavi.AutoEllipsis = true;
			this.checkBox_textBoxRad_zahlavi.SetToolTip(@"pokyny: 1. implicitně = 0 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSACD.htm#spok01"">01</a>", null);
			this.checkBox_textBoxRad_zahlavi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxRad_zahlavi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxRad_zahlavi.Name = "textBoxRad_zahlavi";
			this.textBoxRad_zahlavi.Location = new System.Drawing.Point(156, 47);
			this.textBoxRad_zahlavi.Size = new System.Drawing.Size(300, 21);
			this.textBoxRad_zahlavi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxRad_zahlavi.SetToolTip(@"pokyny: 1. implicitně = 0 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSACD.htm#spok01"">01</a>", null);
			this.textBoxRad_zahlavi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxRad_zahlavi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelRad_zahlaviError.Name = "labelRad_zahlaviError";
			this.labelRad_zahlaviError.Location = new System.Drawing.Point(457, 47);
			this.labelRad_zahlaviError.Size = new System.Drawing.Size(150, 21);
			this.labelRad_zahlaviError.AutoEllipsis = true;
			this.labelRad_zahlaviError.ForeColor = System.Drawing.Color.Red;
			this.labelRad_zahlaviError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelRad_zahlaviError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxRad_paty.Name = "checkBox_textBoxRad_paty";
			this.checkBox_textBoxRad_paty.Location = new System.Drawing.Point(5, 68);
			this.checkBox_textBoxRad_paty.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxRad_paty.Text = "počet řádků paty sestavy";
			this.checkBox_textBoxRad_paty.AutoEllipsis = true;
			this.checkBox_textBoxRad_paty.SetToolTip(@"pokyny: 1. implicitně = 0 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSACD.htm#spok01"">01</a>", null);
			this.checkBox_textBoxRad_paty.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxRad_paty.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxRad_paty.Name = "textBoxRad_paty";
			this.textBoxRad_paty.Location = new System.Drawing.Point(156, 68);
			this.textBoxRad_paty.Size = new System.Drawing.Size(300, 21);
			this.textBoxRad_paty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxRad_paty.SetToolTip(@"pokyny: 1. implicitně = 0 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSACD.htm#spok01"">01</a>", null);
			this.textBoxRad_paty.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxRad_paty.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelRad_patyError.Name = "labelRad_patyError";
			this.labelRad_patyError.Location = new System.Drawing.Point(457, 68);
			this.labelRad_patyError.Size = new System.Drawing.Size(150, 21);
			this.labelRad_patyError.AutoEllipsis = true;
			this.labelRad_patyError.ForeColor = System.Drawing.Color.Red;
			this.labelRad_patyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelRad_patyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPoc_stran.Name = "checkBox_nullableBigIntegerTextBoxPoc_stran";
			this.checkBox_nullableBigIntegerTextBoxPoc_stran.Location = new System.Drawing.Point(5, 89);
			this.checkBox_nullableBigIntegerTextBoxPoc_stran.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxPoc_stran.Text = "počet stran nálezu celkem";
			this.checkBox_nullableBigIntegerTextBoxPoc_stran.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxPoc_stran.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSACD.htm#spok01"">01</a>", null);
			this.checkBox_nullableBigIntegerTextBoxPoc_stran.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPoc_stran.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPoc_stran.Name = "nullableBigIntegerTextBoxPoc_stran";
			this.nullableBigIntegerTextBoxPoc_stran.Location = new System.Drawing.Point(156, 89);
			this.nullableBigIntegerTextBoxPoc_stran.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPoc_stran.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxPoc_stran.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSACD.htm#spok01"">01</a>", null);
			this.nullableBigIntegerTextBoxPoc_stran.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPoc_stran.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPoc_stranError.Name = "labelPoc_stranError";
			this.labelPoc_stranError.Location = new System.Drawing.Point(457, 89);
			this.labelPoc_stranError.Size = new System.Drawing.Size(150, 21);
			this.labelPoc_stranError.AutoEllipsis = true;
			this.labelPoc_stranError.ForeColor = System.Drawing.Color.Red;
			this.labelPoc_stranError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPoc_stranError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_comboBoxTypedAutorizace.Name = "label_comboBoxTypedAutorizace";
			this.label_comboBoxTypedAutorizace.Location = new System.Drawing.Point(5, 110);
			this.label_comboBoxTypedAutorizace.Size = new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedAutorizace.Text = "autorizace sestavy";
			this.label_comboBoxTypedAutorizace.AutoEllipsis = true;
			this.label_comboBoxTypedAutorizace.SetToolTip(@"pokyny: příslušný autor je v bloku <a href=""https://www.dastacr.cz/dasta/hypertext/MZAVE.htm"">ku_z_lab</a>", null);
			this.label_comboBoxTypedAutorizace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_comboBoxTypedAutorizace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedAutorizace.Name = "comboBoxTypedAutorizace";
			this.comboBoxTypedAutorizace.Location = new System.Drawing.Point(156, 110);
			this.comboBoxTypedAutorizace.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedAutorizace.DataSource = new obvaRel.Controls.TextValue[] { new obvaRel.Controls.TextValue{ Value = null, Text = "" }, new obvaRel.Controls.TextValue{ Value = "N", Text = "neautorizováno" }, new obvaRel.Controls.TextValue{ Value = "A", Text = "autorizováno" } };
			this.comboBoxTypedAutorizace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedAutorizace.DisplayMember = nameof(obvaRel.Controls.TextValue.Text);
			this.comboBoxTypedAutorizace.ValueMember = nameof(obvaRel.Controls.TextValue.Value);
			this.comboBoxTypedAutorizace.SetToolTip(@"pokyny: příslušný autor je v bloku <a href=""https://www.dastacr.cz/dasta/hypertext/MZAVE.htm"">ku_z_lab</a>", null);
			this.comboBoxTypedAutorizace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedAutorizace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelAutorizaceError.Name = "labelAutorizaceError";
			this.labelAutorizaceError.Location = new System.Drawing.Point(457, 110);
			this.labelAutorizaceError.Size = new System.Drawing.Size(150, 21);
			this.labelAutorizaceError.AutoEllipsis = true;
			this.labelAutorizaceError.ForeColor = System.Drawing.Color.Red;
			this.labelAutorizaceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelAutorizaceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 136);
			this.Name = "userControlVrrType";
			this.Text = "userControlVrrType";
			this.ResumeLayout(false);
		}
	}
}
