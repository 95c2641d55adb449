/*
 * Edits one instance of the model type: a file picker for its SPKISexp value with a red error
 * label, plus an optional nested editor for its `any` part, shown or hidden by a check box.
 * BindExact loads the model into the controls, then hooks handlers that write edits back and
 * revalidate. The nested editor is created lazily by Init_userControlAny and removed when a
 * rebound model has no `any`. Layout is redone after every bind and toggle.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace XmlDSig {
	public class UserControl_sequence_04 : UserControlBaseWithCtx<Ctx> {
		public System.ComponentModel.IContainer components;
		public Label label_filePickerSPKISexp;
		public FilePicker filePickerSPKISexp;
		public Label labelSPKISexpError;
		public CheckBox checkBox_userControlAny;
		public GroupBox groupBoxAny;
		public UserControlAny userControlAny;

		public http___www_w3_org_2000_09_xmldsig_.SPKIDataType.__sequenceType_0 Model { get; set; }

		/// <summary>
		/// Returns Model itself, so it is null until a model has been bound.
		/// </summary>
		public override IValidatable Validatable {
			get {
				return Model;
			}
		}

		public override ValidationProfile Profile { get; set; }

		public UserControl_sequence_04() {
			InitializeComponent();
		}

		/// <summary>
		/// The cast throws InvalidCastException for a model of any other type.
		/// </summary>
		public override void Bind(IValidatable model) {
			BindExact((http___www_w3_org_2000_09_xmldsig_.SPKIDataType.__sequenceType_0)model);
		}

		public void BindExact(http___www_w3_org_2000_09_xmldsig_.SPKIDataType.__sequenceType_0 model) {
			// Rebinding the same model returns early, so the handlers are not attached again.
			if (ReferenceEquals(Model, model)) return;
			Model = model;
			// Validating on bind, not only on edit, makes the error label match the loaded value
			// straight away.
			base.SetValidationResult(new Action<ValidationContext, string>(Model.ValidateSPKISexp), labelSPKISexpError);
			filePickerSPKISexp.Value = Model.SPKISexp;
			// Hooked after the picker is filled, so loading the model's value does not write it
			// back.
			filePickerSPKISexp.ValueChanged += (o, e) => FilePickerSPKISexpChanged();
			if (Model.any != null) {
				if (userControlAny == null) Init_userControlAny();
				userControlAny.BindExact(Model.any);
			} else if (userControlAny != null) {
				groupBoxAny.Controls.Remove(userControlAny);
				userControlAny.Dispose();
				userControlAny = null;
			}
			// Set before CheckedChanged is hooked, so this first sync neither creates nor clears
			// Model.any.
			groupBoxAny.Visible = checkBox_userControlAny.Checked = Model.any != null;
			checkBox_userControlAny.CheckedChanged += (o, e) => {
				if (checkBox_userControlAny.Checked) {
					groupBoxAny.Visible = true;
					if (userControlAny == null) {
						Init_userControlAny();
					}
					// Only an empty Model.any is given the nested editor's model, through
					// Ctx._sequence_0_any_Set; existing content is just rebound.
					if (Model.any == null) this.Ctx._sequence_0_any_Set(Model, userControlAny.Model);
					userControlAny.BindExact(Model.any);
				} else {
					// The nested editor is kept, so checking again passes its current Model back
					// in.
					Model.any = null;
					groupBoxAny.Visible = false;
				}
				VerticalFlowLayout.DoLayout(this);
			};
			VerticalFlowLayout.DoLayout(this);
			this.OnBound();
		}

		/// <summary>
		/// Runs on each picker change: stores the value first, so the revalidation sees the new
		/// SPKISexp.
		/// </summary>
		public void FilePickerSPKISexpChanged() {
			Model.SPKISexp = filePickerSPKISexp.Value;
			base.SetValidationResult(new Action<ValidationContext, string>(Model.ValidateSPKISexp), labelSPKISexpError);
		}

		public void InitializeComponent() {
			label_filePickerSPKISexp = new Label();
			filePickerSPKISexp = new FilePicker();
			labelSPKISexpError = new Label();
			checkBox_userControlAny = new CheckBox();
			groupBoxAny = new GroupBox();
			this.SuspendLayout();
			this.Controls.Add(label_filePickerSPKISexp);
			this.Controls.Add(filePickerSPKISexp);
			this.Controls.Add(labelSPKISexpError);
			this.Controls.Add(checkBox_userControlAny);
			this.Controls.Add(groupBoxAny);
			label_filePickerSPKISexp.Name = "label_filePickerSPKISexp";
			label_filePickerSPKISexp.Location = new Point(5, 5);
			label_filePickerSPKISexp.Size = new Size(150, 21);
			label_filePickerSPKISexp.Text = "SPKISexp";
			label_filePickerSPKISexp.AutoEllipsis = true;
			label_filePickerSPKISexp.Padding = new Padding(0, 0, 0, 0);
			label_filePickerSPKISexp.Margin = new Padding(0, 0, 0, 0);
			filePickerSPKISexp.Name = "filePickerSPKISexp";
			filePickerSPKISexp.Location = new Point(155, 5);
			filePickerSPKISexp.Size = new Size(300, 21);
			filePickerSPKISexp.Padding = new Padding(0, 0, 0, 0);
			filePickerSPKISexp.Margin = new Padding(0, 0, 0, 0);
			labelSPKISexpError.Name = "labelSPKISexpError";
			labelSPKISexpError.Location = new Point(455, 5);
			labelSPKISexpError.Size = new Size(150, 21);
			labelSPKISexpError.AutoEllipsis = true;
			labelSPKISexpError.ForeColor = Color.Red;
			labelSPKISexpError.Padding = new Padding(0, 0, 0, 0);
			labelSPKISexpError.Margin = new Padding(0, 0, 0, 0);
			checkBox_userControlAny.Name = "checkBox_userControlAny";
			checkBox_userControlAny.Location = new Point(5, 26);
			checkBox_userControlAny.Size = new Size(300, 21);
			checkBox_userControlAny.Text = "any";
			checkBox_userControlAny.AutoEllipsis = true;
			checkBox_userControlAny.Padding = new Padding(0, 0, 0, 0);
			checkBox_userControlAny.Margin = new Padding(0, 0, 0, 0);
			groupBoxAny.Name = "groupBoxAny";
			groupBoxAny.Location = new Point(5, 47);
			groupBoxAny.Size = new Size(104, 30);
			groupBoxAny.Padding = new Padding(2, 2, 2, 2);
			groupBoxAny.Margin = new Padding(0, 0, 0, 0);
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin = new Padding(0, 0, 0, 0);
			this.ClientSize = new Size(610, 52);
			this.Name = "userControl_sequence_04";
			this.Text = "userControl_sequence_04";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Profile and Ctx are copied from this control, so they must be set before the nested
		/// editor is first created.
		/// </summary>
		public void Init_userControlAny() {
			UserControlAny control = new UserControlAny();
			control.Profile = this.Profile;
			control.Ctx = this.Ctx;
			userControlAny = control;
			groupBoxAny.Controls.Add(userControlAny);
			userControlAny.Name = "userControlAny";
			userControlAny.Location = new Point(2, 7);
			// 100 wide plus 2 padding per side gives the group box's 104; 7 + 21 + 2 gives its
			// height of 30.
			userControlAny.Size = new Size(100, 21);
		}

		public override string ToString() {
			string[] parts = new string[] {
				string.Concat(components),
				string.Concat(label_filePickerSPKISexp),
				string.Concat(filePickerSPKISexp),
				string.Concat(labelSPKISexpError),
				string.Concat(checkBox_userControlAny),
				string.Concat(groupBoxAny),
				string.Concat(userControlAny)
			};
			// string.Concat of a null control yields "", so filtering "" drops absent parts, such
			// as userControlAny before it exists.
			return LinqUtil.Join(parts.Where(o => o != ""), ", ");
		}
	}
}
