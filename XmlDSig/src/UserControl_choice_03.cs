/*
 * A Windows Forms control that edits a model offering six alternatives, X509IssuerSerial, X509SKI,
 * X509SubjectName, X509Certificate, X509CRL and any, with one radio button per alternative.
 * BindExact copies the model's values into the editors and then subscribes the event handlers. The
 * two nested alternatives are edited by child controls that the Init_ methods create lazily inside
 * group boxes, handing them this control's Profile and Ctx. Checking a radio button writes that
 * editor's value into the model, nulls the other five fields and disables their editors. Edits in
 * an editor push the new value back into the model and refresh that field's error label.
 */
#pragma warning disable CS0067, IDE1006, IDE0025, IDE0059, IDE0162, IDE0079, IDE1013
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Linq;
using System.Windows.Forms;
namespace XmlDSig {
	using xsc = XmlDSig.http___www_w3_org_2000_09_xmldsig_.X509DataType.__sequenceType_0.__choiceType_0_d1;
	/// <summary>
	/// The alternatives share one Controls collection, so their radio buttons form a single group,
	/// and checking one unchecks the rest.
	/// </summary>
	public class UserControl_choice_03 : UserControlBaseWithCtx<Ctx> {
		/// <summary>
		/// Nothing in this class assigns it. ToString still lists it.
		/// </summary>
		public System.ComponentModel.IContainer components;
		public System.Windows.Forms.RadioButton radioButton_userControlX509IssuerSerial;
		public System.Windows.Forms.GroupBox groupBoxX509IssuerSerial;
		public System.Windows.Forms.RadioButton radioButton_filePickerX509SKI;
		public FilePicker filePickerX509SKI;
		public System.Windows.Forms.Label labelX509SKIError;
		public System.Windows.Forms.RadioButton radioButton_textBoxX509SubjectName;
		public System.Windows.Forms.TextBox textBoxX509SubjectName;
		public System.Windows.Forms.Label labelX509SubjectNameError;
		public System.Windows.Forms.RadioButton radioButton_filePickerX509Certificate;
		public FilePicker filePickerX509Certificate;
		public System.Windows.Forms.Label labelX509CertificateError;
		public System.Windows.Forms.RadioButton radioButton_filePickerX509CRL;
		public FilePicker filePickerX509CRL;
		public System.Windows.Forms.Label labelX509CRLError;
		public System.Windows.Forms.RadioButton radioButton_userControlAny;
		public System.Windows.Forms.GroupBox groupBoxAny;
		/// <summary>
		/// Stays null until Init_userControlX509IssuerSerial runs. That happens either during
		/// binding, when the model already holds X509IssuerSerial, or when its radio button is
		/// first checked.
		/// </summary>
		public UserControlX509IssuerSerialType userControlX509IssuerSerial;
		/// <summary>
		/// Created lazily, in the same way as userControlX509IssuerSerial.
		/// </summary>
		public UserControlAny userControlAny;
		xsc _model;
		public xsc Model { get => _model; set => _model = value; }
		/// <summary>
		/// Exposes the bound model to the base class as the object to validate.
		/// </summary>
		public override IValidatable Validatable { get => Model; }
		ValidationProfile _profile;
		public override ValidationProfile Profile { get => _profile; set => _profile = value; }
		/// <summary>
		/// Builds only the fixed controls. The two nested child controls are not created here.
		/// </summary>
		public UserControl_choice_03() => InitializeComponent();
		/// <summary>
		/// Casts to the choice type, so a model of any other type throws InvalidCastException.
		/// </summary>
		public override void Bind(IValidatable model) => BindExact((xsc)model);
		/// <summary>
		/// The identity check skips rebinding to the same object, so a repeated call adds no second
		/// set of handlers. Binding null on a fresh control returns here, because Model is still
		/// null.
		/// </summary>
		public void BindExact(xsc model) {if (Model == model) return; Model = model;
			// The child control must exist and be bound before the group box is shown on the next
			// line.
			if (Model.X509IssuerSerial != null) {if (userControlX509IssuerSerial == null) Init_userControlX509IssuerSerial(); userControlX509IssuerSerial.BindExact(Model.X509IssuerSerial); }
			groupBoxX509IssuerSerial.Visible = radioButton_userControlX509IssuerSerial.Checked = Model.X509IssuerSerial != null;
			// This lambda is registered before the named handler added further down. Delegates run
			// in subscription order, so it creates the child before
			// RadioButton_userControlX509IssuerSerialCheckedChanged reads it. When the model field
			// is still empty, Ctx stores the child's model into it first, and then the child is
			// bound to that value.
			radioButton_userControlX509IssuerSerial.CheckedChanged += (object o, EventArgs e) => {if (radioButton_userControlX509IssuerSerial.Checked) { groupBoxX509IssuerSerial.Visible = true;
				if (userControlX509IssuerSerial == null) {Init_userControlX509IssuerSerial(); }
				if (Model.X509IssuerSerial == null) Ctx._sequence_0_X509IssuerSerial_Set(Model, userControlX509IssuerSerial.Model);
				userControlX509IssuerSerial.BindExact(Model.X509IssuerSerial);}
				else {Model.X509IssuerSerial = null; groupBoxX509IssuerSerial.Visible = false;}
				// Reflows the rows, because the group box has just been shown or hidden.
				VerticalFlowLayout.DoLayout(this);				};
			// Passes the field's validator and its red error label to SetValidationResult, so the
			// label reflects the value already in the model.
			SetValidationResult(Model.ValidateX509SKI, labelX509SKIError);
			// A null X509SKI leaves the picker disabled and its radio button unchecked. At this
			// point only Enabled is set, not Visible.
			filePickerX509SKI.Value = Model.X509SKI; radioButton_filePickerX509SKI.Checked = filePickerX509SKI.Enabled = (Model.X509SKI != null);
			filePickerX509SKI.ValueChanged += (object o, EventArgs e) => FilePickerX509SKIChanged();
			SetValidationResult(Model.ValidateX509SubjectName, labelX509SubjectNameError);
			textBoxX509SubjectName.Text = Model.X509SubjectName; radioButton_textBoxX509SubjectName.Checked = textBoxX509SubjectName.Enabled = (Model.X509SubjectName != null);
			textBoxX509SubjectName.TextChanged += (object o, EventArgs e) => TextBoxX509SubjectNameChanged();
			// KeyUp repeats the TextChanged update. Both lead to the same handler.
			textBoxX509SubjectName.KeyUp += (object o, KeyEventArgs e) => TextBoxX509SubjectNameChanged();
			SetValidationResult(Model.ValidateX509Certificate, labelX509CertificateError);
			filePickerX509Certificate.Value = Model.X509Certificate; radioButton_filePickerX509Certificate.Checked = filePickerX509Certificate.Enabled = (Model.X509Certificate != null);
			filePickerX509Certificate.ValueChanged += (object o, EventArgs e) => FilePickerX509CertificateChanged();
			SetValidationResult(Model.ValidateX509CRL, labelX509CRLError);
			filePickerX509CRL.Value = Model.X509CRL; radioButton_filePickerX509CRL.Checked = filePickerX509CRL.Enabled = (Model.X509CRL != null);
			filePickerX509CRL.ValueChanged += (object o, EventArgs e) => FilePickerX509CRLChanged();
			if (Model.any != null) {if (userControlAny == null) Init_userControlAny(); userControlAny.BindExact(Model.any); }
			groupBoxAny.Visible = radioButton_userControlAny.Checked = Model.any != null;
			// Mirrors the X509IssuerSerial lambda, using groupBoxAny, userControlAny and
			// Ctx._sequence_0_any_Set.
			radioButton_userControlAny.CheckedChanged += (object o, EventArgs e) => {if (radioButton_userControlAny.Checked) { groupBoxAny.Visible = true;
				if (userControlAny == null) {Init_userControlAny(); }
				if (Model.any == null) Ctx._sequence_0_any_Set(Model, userControlAny.Model);
				userControlAny.BindExact(Model.any);}
				else {Model.any = null; groupBoxAny.Visible = false;}
				VerticalFlowLayout.DoLayout(this);				};
			radioButton_userControlX509IssuerSerial.CheckedChanged += (object o, EventArgs e) => RadioButton_userControlX509IssuerSerialCheckedChanged();
			radioButton_filePickerX509SKI.CheckedChanged += (object o, EventArgs e) => RadioButton_filePickerX509SKICheckedChanged();
			radioButton_textBoxX509SubjectName.CheckedChanged += (object o, EventArgs e) => RadioButton_textBoxX509SubjectNameCheckedChanged();
			radioButton_filePickerX509Certificate.CheckedChanged += (object o, EventArgs e) => RadioButton_filePickerX509CertificateCheckedChanged();
			radioButton_filePickerX509CRL.CheckedChanged += (object o, EventArgs e) => RadioButton_filePickerX509CRLCheckedChanged();
			radioButton_userControlAny.CheckedChanged += (object o, EventArgs e) => RadioButton_userControlAnyCheckedChanged();
			// The final layout pass places every row after all visibilities have been settled.
			// OnBound then runs once per new model.
			VerticalFlowLayout.DoLayout(this); OnBound(); }
		public void RadioButton_userControlX509IssuerSerialCheckedChanged() {
			// Shows and enables the child only while its button is checked. This relies on the
			// earlier lambda having created the child.
			userControlX509IssuerSerial.Enabled = userControlX509IssuerSerial.Visible = radioButton_userControlX509IssuerSerial.Checked;
			if (radioButton_userControlX509IssuerSerial.Checked) {
				if (userControlX509IssuerSerial == null) {Init_userControlX509IssuerSerial();
					userControlX509IssuerSerial.BindExact(Model.X509IssuerSerial);}
				else Ctx._sequence_0_X509IssuerSerial_Set(Model, userControlX509IssuerSerial.Model);
				if (filePickerX509SKI != null) filePickerX509SKI.Enabled = false;
				if (textBoxX509SubjectName != null) textBoxX509SubjectName.Enabled = false;
				if (filePickerX509Certificate != null) filePickerX509Certificate.Enabled = false;
				if (filePickerX509CRL != null) filePickerX509CRL.Enabled = false;
				if (userControlAny != null) userControlAny.Enabled = false;
				// Nulls every other alternative. For example, switching from X509SKI to this
				// branch discards the chosen SKI value, although the picker keeps showing it.
				Model.X509SKI = null;
				Model.X509SubjectName = null;
				Model.X509Certificate = null;
				Model.X509CRL = null;
				Model.any = null;}}
		public void RadioButton_filePickerX509SKICheckedChanged() {
			// Unlike binding, this also hides the picker when its button becomes unchecked.
			filePickerX509SKI.Enabled = filePickerX509SKI.Visible = radioButton_filePickerX509SKI.Checked;
			if (radioButton_filePickerX509SKI.Checked) {
				// Re-selecting the branch restores whatever value the picker still holds, which
				// may be null.
				Model.X509SKI = filePickerX509SKI.Value;
				if (userControlX509IssuerSerial != null) userControlX509IssuerSerial.Enabled = false;
				if (textBoxX509SubjectName != null) textBoxX509SubjectName.Enabled = false;
				if (filePickerX509Certificate != null) filePickerX509Certificate.Enabled = false;
				if (filePickerX509CRL != null) filePickerX509CRL.Enabled = false;
				if (userControlAny != null) userControlAny.Enabled = false;
				Model.X509IssuerSerial = null;
				Model.X509SubjectName = null;
				Model.X509Certificate = null;
				Model.X509CRL = null;
				Model.any = null;}}
		public void RadioButton_textBoxX509SubjectNameCheckedChanged() {
			textBoxX509SubjectName.Enabled = textBoxX509SubjectName.Visible = radioButton_textBoxX509SubjectName.Checked;
			if (radioButton_textBoxX509SubjectName.Checked) {
				// An empty text box stores "" here. TextBoxX509SubjectNameChanged stores null
				// instead.
				Model.X509SubjectName = textBoxX509SubjectName.Text;
				if (userControlX509IssuerSerial != null) userControlX509IssuerSerial.Enabled = false;
				if (filePickerX509SKI != null) filePickerX509SKI.Enabled = false;
				if (filePickerX509Certificate != null) filePickerX509Certificate.Enabled = false;
				if (filePickerX509CRL != null) filePickerX509CRL.Enabled = false;
				if (userControlAny != null) userControlAny.Enabled = false;
				Model.X509IssuerSerial = null;
				Model.X509SKI = null;
				Model.X509Certificate = null;
				Model.X509CRL = null;
				Model.any = null;}}
		public void RadioButton_filePickerX509CertificateCheckedChanged() {
			filePickerX509Certificate.Enabled = filePickerX509Certificate.Visible = radioButton_filePickerX509Certificate.Checked;
			if (radioButton_filePickerX509Certificate.Checked) {
				// Takes the picker's current value, as the X509SKI branch does.
				Model.X509Certificate = filePickerX509Certificate.Value;
				if (userControlX509IssuerSerial != null) userControlX509IssuerSerial.Enabled = false;
				if (filePickerX509SKI != null) filePickerX509SKI.Enabled = false;
				if (textBoxX509SubjectName != null) textBoxX509SubjectName.Enabled = false;
				if (filePickerX509CRL != null) filePickerX509CRL.Enabled = false;
				if (userControlAny != null) userControlAny.Enabled = false;
				Model.X509IssuerSerial = null;
				Model.X509SKI = null;
				Model.X509SubjectName = null;
				Model.X509CRL = null;
				Model.any = null;}}
		public void RadioButton_filePickerX509CRLCheckedChanged() {
			filePickerX509CRL.Enabled = filePickerX509CRL.Visible = radioButton_filePickerX509CRL.Checked;
			if (radioButton_filePickerX509CRL.Checked) {
				// Takes the picker's current value, as the X509SKI branch does.
				Model.X509CRL = filePickerX509CRL.Value;
				if (userControlX509IssuerSerial != null) userControlX509IssuerSerial.Enabled = false;
				if (filePickerX509SKI != null) filePickerX509SKI.Enabled = false;
				if (textBoxX509SubjectName != null) textBoxX509SubjectName.Enabled = false;
				if (filePickerX509Certificate != null) filePickerX509Certificate.Enabled = false;
				if (userControlAny != null) userControlAny.Enabled = false;
				Model.X509IssuerSerial = null;
				Model.X509SKI = null;
				Model.X509SubjectName = null;
				Model.X509Certificate = null;
				Model.any = null;}}
		public void RadioButton_userControlAnyCheckedChanged() {
			// Follows the same pattern as the X509IssuerSerial handler, with the child for the any
			// alternative.
			userControlAny.Enabled = userControlAny.Visible = radioButton_userControlAny.Checked;
			if (radioButton_userControlAny.Checked) {
				if (userControlAny == null) {Init_userControlAny();
					userControlAny.BindExact(Model.any);}
				else Ctx._sequence_0_any_Set(Model, userControlAny.Model);
				if (userControlX509IssuerSerial != null) userControlX509IssuerSerial.Enabled = false;
				if (filePickerX509SKI != null) filePickerX509SKI.Enabled = false;
				if (textBoxX509SubjectName != null) textBoxX509SubjectName.Enabled = false;
				if (filePickerX509Certificate != null) filePickerX509Certificate.Enabled = false;
				if (filePickerX509CRL != null) filePickerX509CRL.Enabled = false;
				Model.X509IssuerSerial = null;
				Model.X509SKI = null;
				Model.X509SubjectName = null;
				Model.X509Certificate = null;
				Model.X509CRL = null;}}
		public void FilePickerX509SKIChanged() {
			// Writes the new value into the model even when its radio button is not checked, then
			// re-validates.
			Model.X509SKI = filePickerX509SKI.Value; SetValidationResult(Model.ValidateX509SKI, labelX509SKIError);}
		public void TextBoxX509SubjectNameChanged() {
			// Maps an empty box to null, so clearing the text removes X509SubjectName instead of
			// storing "". For example, deleting the last character stores null and re-validates.
			Model.X509SubjectName = textBoxX509SubjectName.Text == "" ? null : textBoxX509SubjectName.Text; SetValidationResult(Model.ValidateX509SubjectName, labelX509SubjectNameError);}
		public void FilePickerX509CertificateChanged() {
			Model.X509Certificate = filePickerX509Certificate.Value; SetValidationResult(Model.ValidateX509Certificate, labelX509CertificateError);}
		public void FilePickerX509CRLChanged() {
			Model.X509CRL = filePickerX509CRL.Value; SetValidationResult(Model.ValidateX509CRL, labelX509CRLError);}
		/// <summary>
		/// Lays out rows 21 pixels apart: a 150-wide radio button at x 5, a 300-wide editor at x
		/// 155 and a 150-wide red error label at x 455. The group boxes start empty.
		/// </summary>
		public void InitializeComponent() {
			radioButton_userControlX509IssuerSerial = new RadioButton();
			groupBoxX509IssuerSerial = new GroupBox();
			radioButton_filePickerX509SKI = new RadioButton();
			filePickerX509SKI = new FilePicker();
			labelX509SKIError = new Label();
			radioButton_textBoxX509SubjectName = new RadioButton();
			textBoxX509SubjectName = new TextBox();
			labelX509SubjectNameError = new Label();
			radioButton_filePickerX509Certificate = new RadioButton();
			filePickerX509Certificate = new FilePicker();
			labelX509CertificateError = new Label();
			radioButton_filePickerX509CRL = new RadioButton();
			filePickerX509CRL = new FilePicker();
			labelX509CRLError = new Label();
			radioButton_userControlAny = new RadioButton();
			groupBoxAny = new GroupBox();

			SuspendLayout();
			Controls.Add(radioButton_userControlX509IssuerSerial);
			Controls.Add(groupBoxX509IssuerSerial);
			Controls.Add(radioButton_filePickerX509SKI);
			Controls.Add(filePickerX509SKI);
			Controls.Add(labelX509SKIError);
			Controls.Add(radioButton_textBoxX509SubjectName);
			Controls.Add(textBoxX509SubjectName);
			Controls.Add(labelX509SubjectNameError);
			Controls.Add(radioButton_filePickerX509Certificate);
			Controls.Add(filePickerX509Certificate);
			Controls.Add(labelX509CertificateError);
			Controls.Add(radioButton_filePickerX509CRL);
			Controls.Add(filePickerX509CRL);
			Controls.Add(labelX509CRLError);
			Controls.Add(radioButton_userControlAny);
			Controls.Add(groupBoxAny);
			radioButton_userControlX509IssuerSerial.Name = "radioButton_userControlX509IssuerSerial"; radioButton_userControlX509IssuerSerial.Location = new System.Drawing.Point(5, 5); radioButton_userControlX509IssuerSerial.Size = new System.Drawing.Size(150, 21);
				radioButton_userControlX509IssuerSerial.Text = "X509IssuerSerial"; radioButton_userControlX509IssuerSerial.AutoEllipsis = true; 
				radioButton_userControlX509IssuerSerial.Padding = new Padding(0, 0, 0, 0);  radioButton_userControlX509IssuerSerial.Margin = new Padding(0, 0, 0, 0); 
			groupBoxX509IssuerSerial.Name = "groupBoxX509IssuerSerial"; groupBoxX509IssuerSerial.Location = new System.Drawing.Point(5, 26); groupBoxX509IssuerSerial.Size = new System.Drawing.Size(614, 61);
				groupBoxX509IssuerSerial.Padding = new Padding(2, 2, 2, 2);  groupBoxX509IssuerSerial.Margin = new Padding(0, 0, 0, 0); 
			radioButton_filePickerX509SKI.Name = "radioButton_filePickerX509SKI"; radioButton_filePickerX509SKI.Location = new System.Drawing.Point(5, 26); radioButton_filePickerX509SKI.Size = new System.Drawing.Size(150, 21);
				radioButton_filePickerX509SKI.Text = "X509SKI"; radioButton_filePickerX509SKI.AutoEllipsis = true; 
				radioButton_filePickerX509SKI.Padding = new Padding(0, 0, 0, 0);  radioButton_filePickerX509SKI.Margin = new Padding(0, 0, 0, 0); 
			filePickerX509SKI.Name = "filePickerX509SKI"; filePickerX509SKI.Location = new System.Drawing.Point(155, 26); filePickerX509SKI.Size = new System.Drawing.Size(300, 21);
				filePickerX509SKI.Padding = new Padding(0, 0, 0, 0);  filePickerX509SKI.Margin = new Padding(0, 0, 0, 0); 
			labelX509SKIError.Name = "labelX509SKIError"; labelX509SKIError.Location = new System.Drawing.Point(455, 26); labelX509SKIError.Size = new System.Drawing.Size(150, 21);
				labelX509SKIError.AutoEllipsis = true;  labelX509SKIError.ForeColor = System.Drawing.Color.Red; 
				labelX509SKIError.Padding = new Padding(0, 0, 0, 0);  labelX509SKIError.Margin = new Padding(0, 0, 0, 0); 
			radioButton_textBoxX509SubjectName.Name = "radioButton_textBoxX509SubjectName"; radioButton_textBoxX509SubjectName.Location = new System.Drawing.Point(5, 47); radioButton_textBoxX509SubjectName.Size = new System.Drawing.Size(150, 21);
				radioButton_textBoxX509SubjectName.Text = "X509SubjectName"; radioButton_textBoxX509SubjectName.AutoEllipsis = true; 
				radioButton_textBoxX509SubjectName.Padding = new Padding(0, 0, 0, 0);  radioButton_textBoxX509SubjectName.Margin = new Padding(0, 0, 0, 0); 
			textBoxX509SubjectName.Name = "textBoxX509SubjectName"; textBoxX509SubjectName.Location = new System.Drawing.Point(155, 47); textBoxX509SubjectName.Size = new System.Drawing.Size(300, 21);
				textBoxX509SubjectName.Padding = new Padding(0, 0, 0, 0);  textBoxX509SubjectName.Margin = new Padding(0, 0, 0, 0); 
			labelX509SubjectNameError.Name = "labelX509SubjectNameError"; labelX509SubjectNameError.Location = new System.Drawing.Point(455, 47); labelX509SubjectNameError.Size = new System.Drawing.Size(150, 21);
				labelX509SubjectNameError.AutoEllipsis = true;  labelX509SubjectNameError.ForeColor = System.Drawing.Color.Red; 
				labelX509SubjectNameError.Padding = new Padding(0, 0, 0, 0);  labelX509SubjectNameError.Margin = new Padding(0, 0, 0, 0); 
			radioButton_filePickerX509Certificate.Name = "radioButton_filePickerX509Certificate"; radioButton_filePickerX509Certificate.Location = new System.Drawing.Point(5, 68); radioButton_filePickerX509Certificate.Size = new System.Drawing.Size(150, 21);
				radioButton_filePickerX509Certificate.Text = "X509Certificate"; radioButton_filePickerX509Certificate.AutoEllipsis = true; 
				radioButton_filePickerX509Certificate.Padding = new Padding(0, 0, 0, 0);  radioButton_filePickerX509Certificate.Margin = new Padding(0, 0, 0, 0); 
			filePickerX509Certificate.Name = "filePickerX509Certificate"; filePickerX509Certificate.Location = new System.Drawing.Point(155, 68); filePickerX509Certificate.Size = new System.Drawing.Size(300, 21);
				filePickerX509Certificate.Padding = new Padding(0, 0, 0, 0);  filePickerX509Certificate.Margin = new Padding(0, 0, 0, 0); 
			labelX509CertificateError.Name = "labelX509CertificateError"; labelX509CertificateError.Location = new System.Drawing.Point(455, 68); labelX509CertificateError.Size = new System.Drawing.Size(150, 21);
				labelX509CertificateError.AutoEllipsis = true;  labelX509CertificateError.ForeColor = System.Drawing.Color.Red; 
				labelX509CertificateError.Padding = new Padding(0, 0, 0, 0);  labelX509CertificateError.Margin = new Padding(0, 0, 0, 0); 
			radioButton_filePickerX509CRL.Name = "radioButton_filePickerX509CRL"; radioButton_filePickerX509CRL.Location = new System.Drawing.Point(5, 89); radioButton_filePickerX509CRL.Size = new System.Drawing.Size(150, 21);
				radioButton_filePickerX509CRL.Text = "X509CRL"; radioButton_filePickerX509CRL.AutoEllipsis = true; 
				radioButton_filePickerX509CRL.Padding = new Padding(0, 0, 0, 0);  radioButton_filePickerX509CRL.Margin = new Padding(0, 0, 0, 0); 
			filePickerX509CRL.Name = "filePickerX509CRL"; filePickerX509CRL.Location = new System.Drawing.Point(155, 89); filePickerX509CRL.Size = new System.Drawing.Size(300, 21);
				filePickerX509CRL.Padding = new Padding(0, 0, 0, 0);  filePickerX509CRL.Margin = new Padding(0, 0, 0, 0); 
			labelX509CRLError.Name = "labelX509CRLError"; labelX509CRLError.Location = new System.Drawing.Point(455, 89); labelX509CRLError.Size = new System.Drawing.Size(150, 21);
				labelX509CRLError.AutoEllipsis = true;  labelX509CRLError.ForeColor = System.Drawing.Color.Red; 
				labelX509CRLError.Padding = new Padding(0, 0, 0, 0);  labelX509CRLError.Margin = new Padding(0, 0, 0, 0); 
			radioButton_userControlAny.Name = "radioButton_userControlAny"; radioButton_userControlAny.Location = new System.Drawing.Point(5, 110); radioButton_userControlAny.Size = new System.Drawing.Size(150, 21);
				radioButton_userControlAny.Text = "any"; radioButton_userControlAny.AutoEllipsis = true; 
				radioButton_userControlAny.Padding = new Padding(0, 0, 0, 0);  radioButton_userControlAny.Margin = new Padding(0, 0, 0, 0); 
			groupBoxAny.Name = "groupBoxAny"; groupBoxAny.Location = new System.Drawing.Point(5, 131); groupBoxAny.Size = new System.Drawing.Size(104, 30);
				groupBoxAny.Padding = new Padding(2, 2, 2, 2);  groupBoxAny.Margin = new Padding(0, 0, 0, 0); 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Padding = new Padding(5, 5, 5, 5);
			Margin = new Padding(0, 0, 0, 0);
			ClientSize = new System.Drawing.Size(610, 136);
			Name = "userControl_choice_03";
			Text = "userControl_choice_03";
			ResumeLayout(false); }
		/// <summary>
		/// Profile and Ctx are copied once, at creation, so they must be set before this runs.
		/// Later changes to them are not passed to the existing child.
		/// </summary>
		public void Init_userControlX509IssuerSerial() => groupBoxX509IssuerSerial.Controls.Add(userControlX509IssuerSerial = new UserControlX509IssuerSerialType {Profile = Profile, Ctx = Ctx, 
					Name = "userControlX509IssuerSerial", Location = new System.Drawing.Point(2, 7), Size = new System.Drawing.Size(610, 52)});
		/// <summary>
		/// Creates the any editor in the same way, with a smaller box that fits groupBoxAny.
		/// </summary>
		public void Init_userControlAny() => groupBoxAny.Controls.Add(userControlAny = new UserControlAny {Profile = Profile, Ctx = Ctx, 
					Name = "userControlAny", Location = new System.Drawing.Point(2, 7), Size = new System.Drawing.Size(100, 21)});
		/// <summary>
		/// Joins the string form of every control with ", ", skipping any that format to "". A null
		/// child formats to "", so it drops out.
		/// </summary>
		public override string ToString() => LinqUtil.Join(new string[]{$"{components}", $"{radioButton_userControlX509IssuerSerial}", $"{groupBoxX509IssuerSerial}", $"{radioButton_filePickerX509SKI}", $"{filePickerX509SKI}", $"{labelX509SKIError}", $"{radioButton_textBoxX509SubjectName}", $"{textBoxX509SubjectName}", $"{labelX509SubjectNameError}", $"{radioButton_filePickerX509Certificate}", $"{filePickerX509Certificate}", $"{labelX509CertificateError}", $"{radioButton_filePickerX509CRL}", $"{filePickerX509CRL}", $"{labelX509CRLError}", $"{radioButton_userControlAny}", $"{groupBoxAny}", $"{userControlX509IssuerSerial}", $"{userControlAny}"}.Where(o => o != ""), ", ");
	}
}
#pragma warning restore CS0067, IDE1006, IDE0025, IDE0059, IDE0162, IDE0079, IDE1013
