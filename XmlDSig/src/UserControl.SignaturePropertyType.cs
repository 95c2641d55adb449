/*
 * Edits a SignaturePropertyType model. InitializeComponent places the any grid and the Target and
 * Id rows at fixed coordinates. BindExact fills these controls from the model and wires handlers
 * that store each edit and then rerun that field's validation into its red label. The Id checkbox
 * decides whether Id holds the box text or null. The controls must exist before binding, which is
 * why the constructor calls InitializeComponent.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
namespace XmlDSig {
	public class UserControlSignaturePropertyType : UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		public System.ComponentModel.IContainer components = null;
		public GroupBox groupBoxAny;
		public Label label_textBoxTarget;
		public TextBox textBoxTarget;
		public Label labelTargetError;
		public CheckBox checkBox_textBoxId;
		public TextBox textBoxId;
		public Label labelIdError;
		public DataGridViewEx dataGridViewExAny;
		public Button button;
		http___www_w3_org_2000_09_xmldsig_.SignaturePropertyType Model_;
		public http___www_w3_org_2000_09_xmldsig_.SignaturePropertyType Model
		{
			get { return Model_; }
			set { Model_ = value; }
		}
		public override IValidatable Validatable {
			get { return Model; }
		}
		ValidationProfile Profile_;
		public override ValidationProfile Profile
		{
			get { return this.Profile_; }
			set { this.Profile_ = value; }
		}
		public UserControlSignaturePropertyType() : base()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Binds the specified model.
		/// </summary>
		/// <param name='model'>
		/// Model.
		/// </param>
		public override void Bind(IValidatable model)
		{
			// Bind accepts any IValidatable, but only a SignaturePropertyType gets past this cast.
			// Any other type throws InvalidCastException.
			BindExact((http___www_w3_org_2000_09_xmldsig_.SignaturePropertyType)model);
		}
		public void BindExact(http___www_w3_org_2000_09_xmldsig_.SignaturePropertyType model)
		{
			// When the same instance is bound again, the call returns at once. Binding null after
			// a non-null model passes this test and fails at Model.any.
			if (Model == model) return;
			Model = model;
			dataGridViewExAny.DataSource = Model.any;				
			// FieldControl
			SetValidationResult(Model.ValidateTarget, labelTargetError);
			textBoxTarget.Text = Model.Target;
			textBoxTarget.TextChanged += delegate(object o, EventArgs e) { TextBoxTargetChanged(); };
			textBoxTarget.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxTargetChanged(); };
			// FieldControl
			SetValidationResult(Model.ValidateId, labelIdError);
			textBoxId.Text = Model.Id;
			// The initial check state is set while no CheckedChanged handler is attached yet, so
			// it leaves Model.Id untouched.
			checkBox_textBoxId.Checked = textBoxId.Enabled = (Model.Id != null);
			textBoxId.TextChanged += delegate(object o, EventArgs e) { TextBoxIdChanged(); };
			textBoxId.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxIdChanged(); };
			// Checking with an empty box stores "" in Id, not null, because the text is copied as
			// it stands. Unchecking stores null, disables the box and hides the error label.
			checkBox_textBoxId.CheckedChanged += delegate(object e, EventArgs o) {
				if (checkBox_textBoxId.Checked) Model.Id = textBoxId.Text;
				else                            Model.Id = null;
				labelIdError.Visible = textBoxId.Enabled = checkBox_textBoxId.Checked;
			};
			textBoxId.Enabled = checkBox_textBoxId.Checked = (Model.Id != null);
			VerticalFlowLayout.DoLayout(this); OnBound();
		}
		public void TextBoxTargetChanged()
		{
			Model.Target = (textBoxTarget.Text == "") ? null : textBoxTarget.Text;
			SetValidationResult(Model.ValidateTarget, labelTargetError);
		}
		public void TextBoxIdChanged()
		{
			// Example: typing "x" into an empty box stores "x" and checks the checkbox. Its
			// handler copies the same text into Id and enables the box.
			Model.Id = (textBoxId.Text == "") ? null : textBoxId.Text;
			checkBox_textBoxId.Checked = Model.Id != null;
			SetValidationResult(Model.ValidateId, labelIdError);
		}
		/// <summary>
		/// Initializes the component.
		/// </summary>
		public void InitializeComponent()
		{
			groupBoxAny = new System.Windows.Forms.GroupBox();
			label_textBoxTarget = new System.Windows.Forms.Label();
			textBoxTarget = new System.Windows.Forms.TextBox();
			labelTargetError = new System.Windows.Forms.Label();
			checkBox_textBoxId = new System.Windows.Forms.CheckBox();
			textBoxId = new System.Windows.Forms.TextBox();
			labelIdError = new System.Windows.Forms.Label();
			dataGridViewExAny = new obvaRel.Controls.DataGridViewEx();
			button = new System.Windows.Forms.Button();
			// userControlSignaturePropertyType
			this.SuspendLayout();
			this.Controls.Add(groupBoxAny);
			this.Controls.Add(label_textBoxTarget);
			this.Controls.Add(textBoxTarget);
			this.Controls.Add(labelTargetError);
			this.Controls.Add(checkBox_textBoxId);
			this.Controls.Add(textBoxId);
			this.Controls.Add(labelIdError);
			// groupBoxAny
			groupBoxAny.Name = "groupBoxAny";
			groupBoxAny.Location = new System.Drawing.Point(5, 5);
			groupBoxAny.Size = new System.Drawing.Size(634, 217);
			groupBoxAny.Text = "any";
			groupBoxAny.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			groupBoxAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			groupBoxAny.Controls.Add(dataGridViewExAny);
			groupBoxAny.Controls.Add(button);
			// label_textBoxTarget
			label_textBoxTarget.Name = "label_textBoxTarget";
			label_textBoxTarget.Location = new System.Drawing.Point(5, 222);
			label_textBoxTarget.Size = new System.Drawing.Size(150, 21);
			label_textBoxTarget.Text = "Target";
			label_textBoxTarget.AutoEllipsis = true;
			label_textBoxTarget.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_textBoxTarget.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// textBoxTarget
			textBoxTarget.Name = "textBoxTarget";
			textBoxTarget.Location = new System.Drawing.Point(155, 222);
			textBoxTarget.Size = new System.Drawing.Size(300, 21);
			textBoxTarget.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxTarget.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// labelTargetError
			labelTargetError.Name = "labelTargetError";
			labelTargetError.Location = new System.Drawing.Point(455, 222);
			labelTargetError.Size = new System.Drawing.Size(150, 21);
			labelTargetError.AutoEllipsis = true;
			labelTargetError.ForeColor = System.Drawing.Color.Red;
			labelTargetError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelTargetError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// checkBox_textBoxId
			checkBox_textBoxId.Name = "checkBox_textBoxId";
			checkBox_textBoxId.Location = new System.Drawing.Point(5, 243);
			checkBox_textBoxId.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxId.Text = "Id";
			checkBox_textBoxId.AutoEllipsis = true;
			checkBox_textBoxId.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxId.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// textBoxId
			textBoxId.Name = "textBoxId";
			textBoxId.Location = new System.Drawing.Point(155, 243);
			textBoxId.Size = new System.Drawing.Size(300, 21);
			textBoxId.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxId.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// labelIdError
			labelIdError.Name = "labelIdError";
			labelIdError.Location = new System.Drawing.Point(455, 243);
			labelIdError.Size = new System.Drawing.Size(150, 21);
			labelIdError.AutoEllipsis = true;
			labelIdError.ForeColor = System.Drawing.Color.Red;
			labelIdError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelIdError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// dataGridViewExAny
			dataGridViewExAny.Name = "dataGridViewExAny";
			dataGridViewExAny.Location = new System.Drawing.Point(2, 15);
			dataGridViewExAny.Size = new System.Drawing.Size(550, 200);
			dataGridViewExAny.AllowUserToAddRows = false;
			dataGridViewExAny.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			dataGridViewExAny.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dataGridViewExAny.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {});
			dataGridViewExAny.DoubleClick += delegate(object o, EventArgs e) {};
			dataGridViewExAny.ReadOnly = true;
			dataGridViewExAny.EnableSearch = true;
			dataGridViewExAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			dataGridViewExAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// button
			button.Name = "button";
			button.Location = new System.Drawing.Point(552, 15);
			button.Size = new System.Drawing.Size(80, 21);
			button.Text = "Zobrazit";
			button.Click += delegate(object o, EventArgs e) {};
			button.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			button.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// userControlSignaturePropertyType
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(644, 269);
			this.Name = "userControlSignaturePropertyType";
			this.Text = "userControlSignaturePropertyType";
			this.ResumeLayout(false);
		}
		public override string ToString()
		{
			var i = new string [] {
"" + components,
"" + groupBoxAny,
"" + label_textBoxTarget,
"" + textBoxTarget,
"" + labelTargetError,
"" + labelIdError,
"" + dataGridViewExAny,
"" + button,
};
			// Empty strings, such as the one from the null components field, are dropped before
			// joining with ", ".
			return LinqUtil.Join(i.Where(o => o != ""), ", ");
		}
	}
}
