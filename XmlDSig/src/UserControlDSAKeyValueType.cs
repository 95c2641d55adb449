/*
 * Edits a DSAKeyValueType model in a WinForms control: InitializeComponent builds a fixed grid of
 * checkboxes, file pickers, red error labels and two group boxes, and BindExact ties them to one
 * model instance. The optional members (_sequence_0, _sequence_1, G, J) each have a checkbox that
 * switches the member between null and a value, while Y has only a plain label. Child editors for
 * the two sequences are created lazily by the Init_ methods and placed inside their group boxes.
 * Each picker change writes to the model and reruns that field's validation into its error label,
 * and VerticalFlowLayout reflows the control after binding and after each sequence toggle.
 */
using obvaRel.Xsd;
using obvaRel.Controls;
using obvaRel.Util;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using http___www_w3_org_2000_09_xmldsig_ = XmlDSig.http___www_w3_org_2000_09_xmldsig_;

namespace XmlDSig
{
	/// <summary>
	/// Each optional part is a row: a checkbox at x=5, a picker at x=155 and an error label at
	/// x=455, with rows 21 pixels apart.
	/// </summary>
	public class UserControlDSAKeyValueType : UserControlBaseWithCtx<XmlDSig.Ctx>
	{
		#region Initialize component

		public System.ComponentModel.IContainer components;
		public System.Windows.Forms.CheckBox checkBox_userControl_sequence_0;
		public System.Windows.Forms.GroupBox groupBox_sequence_0;
		public System.Windows.Forms.CheckBox checkBox_filePickerG;
		public obvaRel.Controls.FilePicker filePickerG;
		public System.Windows.Forms.Label labelGError;
		public System.Windows.Forms.Label label_filePickerY;
		public obvaRel.Controls.FilePicker filePickerY;
		public System.Windows.Forms.Label labelYError;
		public System.Windows.Forms.CheckBox checkBox_filePickerJ;
		public obvaRel.Controls.FilePicker filePickerJ;
		public System.Windows.Forms.Label labelJError;
		public System.Windows.Forms.CheckBox checkBox_userControl_sequence_1;
		public System.Windows.Forms.GroupBox groupBox_sequence_1;
		/// <summary>
		/// Stays null until a bind or checkbox toggle first needs it; see
		/// Init_userControl_sequence_0.
		/// </summary>
		public XmlDSig.UserControl_sequence_0 userControl_sequence_0;
		public XmlDSig.UserControl_sequence_1 userControl_sequence_1;

		public void InitializeComponent()
		{
			this.checkBox_userControl_sequence_0 = new System.Windows.Forms.CheckBox();
			this.groupBox_sequence_0 = new System.Windows.Forms.GroupBox();
			this.checkBox_filePickerG = new System.Windows.Forms.CheckBox();
			this.filePickerG = new obvaRel.Controls.FilePicker();
			this.labelGError = new System.Windows.Forms.Label();
			this.label_filePickerY = new System.Windows.Forms.Label();
			this.filePickerY = new obvaRel.Controls.FilePicker();
			this.labelYError = new System.Windows.Forms.Label();
			this.checkBox_filePickerJ = new System.Windows.Forms.CheckBox();
			this.filePickerJ = new obvaRel.Controls.FilePicker();
			this.labelJError = new System.Windows.Forms.Label();
			this.checkBox_userControl_sequence_1 = new System.Windows.Forms.CheckBox();
			this.groupBox_sequence_1 = new System.Windows.Forms.GroupBox();

			this.SuspendLayout();
			this.Controls.Add(this.checkBox_userControl_sequence_0);
			this.Controls.Add(this.groupBox_sequence_0);
			this.Controls.Add(this.checkBox_filePickerG);
			this.Controls.Add(this.filePickerG);
			this.Controls.Add(this.labelGError);
			this.Controls.Add(this.label_filePickerY);
			this.Controls.Add(this.filePickerY);
			this.Controls.Add(this.labelYError);
			this.Controls.Add(this.checkBox_filePickerJ);
			this.Controls.Add(this.filePickerJ);
			this.Controls.Add(this.labelJError);
			this.Controls.Add(this.checkBox_userControl_sequence_1);
			this.Controls.Add(this.groupBox_sequence_1);
			// 
			// checkBox_userControl_sequence_0
			// 
			this.checkBox_userControl_sequence_0.Name = "checkBox_userControl_sequence_0";
			this.checkBox_userControl_sequence_0.Location = new System.Drawing.Point(5, 5);
			this.checkBox_userControl_sequence_0.Size = new System.Drawing.Size(300, 21);
			this.checkBox_userControl_sequence_0.Text = "_sequence_0";
			this.checkBox_userControl_sequence_0.AutoEllipsis = true;
			this.checkBox_userControl_sequence_0.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_userControl_sequence_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// groupBox_sequence_0
			// 
			this.groupBox_sequence_0.Name = "groupBox_sequence_0";
			this.groupBox_sequence_0.Location = new System.Drawing.Point(5, 26);
			this.groupBox_sequence_0.Size = new System.Drawing.Size(614, 61);
			this.groupBox_sequence_0.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.groupBox_sequence_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_filePickerG
			// 
			this.checkBox_filePickerG.Name = "checkBox_filePickerG";
			this.checkBox_filePickerG.Location = new System.Drawing.Point(5, 26);
			this.checkBox_filePickerG.Size = new System.Drawing.Size(150, 21);
			this.checkBox_filePickerG.Text = "G";
			this.checkBox_filePickerG.AutoEllipsis = true;
			this.checkBox_filePickerG.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_filePickerG.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// filePickerG
			// 
			this.filePickerG.Name = "filePickerG";
			this.filePickerG.Location = new System.Drawing.Point(155, 26);
			this.filePickerG.Size = new System.Drawing.Size(300, 21);
			this.filePickerG.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.filePickerG.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelGError
			// 
			this.labelGError.Name = "labelGError";
			this.labelGError.Location = new System.Drawing.Point(455, 26);
			this.labelGError.Size = new System.Drawing.Size(150, 21);
			this.labelGError.AutoEllipsis = true;
			this.labelGError.ForeColor = System.Drawing.Color.Red;
			this.labelGError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelGError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_filePickerY
			// 
			this.label_filePickerY.Name = "label_filePickerY";
			this.label_filePickerY.Location = new System.Drawing.Point(5, 47);
			this.label_filePickerY.Size = new System.Drawing.Size(150, 21);
			this.label_filePickerY.Text = "Y";
			this.label_filePickerY.AutoEllipsis = true;
			this.label_filePickerY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_filePickerY.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// filePickerY
			// 
			this.filePickerY.Name = "filePickerY";
			this.filePickerY.Location = new System.Drawing.Point(155, 47);
			this.filePickerY.Size = new System.Drawing.Size(300, 21);
			this.filePickerY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.filePickerY.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelYError
			// 
			this.labelYError.Name = "labelYError";
			this.labelYError.Location = new System.Drawing.Point(455, 47);
			this.labelYError.Size = new System.Drawing.Size(150, 21);
			this.labelYError.AutoEllipsis = true;
			this.labelYError.ForeColor = System.Drawing.Color.Red;
			this.labelYError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelYError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_filePickerJ
			// 
			this.checkBox_filePickerJ.Name = "checkBox_filePickerJ";
			this.checkBox_filePickerJ.Location = new System.Drawing.Point(5, 68);
			this.checkBox_filePickerJ.Size = new System.Drawing.Size(150, 21);
			this.checkBox_filePickerJ.Text = "J";
			this.checkBox_filePickerJ.AutoEllipsis = true;
			this.checkBox_filePickerJ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_filePickerJ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// filePickerJ
			// 
			this.filePickerJ.Name = "filePickerJ";
			this.filePickerJ.Location = new System.Drawing.Point(155, 68);
			this.filePickerJ.Size = new System.Drawing.Size(300, 21);
			this.filePickerJ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.filePickerJ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelJError
			// 
			this.labelJError.Name = "labelJError";
			this.labelJError.Location = new System.Drawing.Point(455, 68);
			this.labelJError.Size = new System.Drawing.Size(150, 21);
			this.labelJError.AutoEllipsis = true;
			this.labelJError.ForeColor = System.Drawing.Color.Red;
			this.labelJError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelJError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_userControl_sequence_1
			// 
			this.checkBox_userControl_sequence_1.Name = "checkBox_userControl_sequence_1";
			this.checkBox_userControl_sequence_1.Location = new System.Drawing.Point(5, 89);
			this.checkBox_userControl_sequence_1.Size = new System.Drawing.Size(300, 21);
			this.checkBox_userControl_sequence_1.Text = "_sequence_1";
			this.checkBox_userControl_sequence_1.AutoEllipsis = true;
			this.checkBox_userControl_sequence_1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_userControl_sequence_1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// groupBox_sequence_1
			// 
			this.groupBox_sequence_1.Name = "groupBox_sequence_1";
			this.groupBox_sequence_1.Location = new System.Drawing.Point(5, 110);
			this.groupBox_sequence_1.Size = new System.Drawing.Size(614, 61);
			this.groupBox_sequence_1.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.groupBox_sequence_1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// UserControlDSAKeyValueType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 115);
			this.Name = "userControlDSAKeyValueType";
			this.Text = "userControlDSAKeyValueType";
			this.ResumeLayout(false);
		}
		#endregion

		public XmlDSig.http___www_w3_org_2000_09_xmldsig_.DSAKeyValueType Model
		{
			get { return currentModel; }
			set { currentModel = value; }
		}
		/// <summary>
		/// Null until the first BindExact call; the event handlers read it whenever they run.
		/// </summary>
		XmlDSig.http___www_w3_org_2000_09_xmldsig_.DSAKeyValueType currentModel;

		public override IValidatable Validatable
		{
			get
			{
				return Model;
			}
		}
		public override obvaRel.Xsd.ValidationProfile Profile
		{
			get { return currentProfile; }
			set { currentProfile = value; }
		}
		ValidationProfile currentProfile;

		public UserControlDSAKeyValueType()
		{
			InitializeComponent();
		}
		public override void Bind(obvaRel.Xsd.IValidatable model)
		{
			// The cast throws if the model is not a DSAKeyValueType.
			BindExact((XmlDSig.http___www_w3_org_2000_09_xmldsig_.DSAKeyValueType)model);
		}
		public void BindExact(XmlDSig.http___www_w3_org_2000_09_xmldsig_.DSAKeyValueType model)
		{
			// Rebinding the same instance skips all work, including attaching handlers.
			if (this.Model == model) return;
			this.Model = model;
			#region UserControl for _sequence_0
			if (Model._sequence_0 != null)
			{
				if (userControl_sequence_0 == null)
					Init_userControl_sequence_0();
				userControl_sequence_0.BindExact(Model._sequence_0);
			}
			// Set before the handler below is subscribed, so this initial state does not run the
			// toggle logic.
			groupBox_sequence_0.Visible = checkBox_userControl_sequence_0.Checked = Model._sequence_0 != null;
			checkBox_userControl_sequence_0.CheckedChanged += (o, e) =>
			{
				if (checkBox_userControl_sequence_0.Checked)
				{
					groupBox_sequence_0.Visible = true;
					if (userControl_sequence_0 == null)
					{
						Init_userControl_sequence_0();
					}
					// Only when the model lacks the member is the child editor's current Model
					// handed to Ctx together with this model.
					if (Model._sequence_0 == null)
						Ctx.DSAKeyValueType__sequence_0_Set(Model, userControl_sequence_0.Model);
					userControl_sequence_0.BindExact(Model._sequence_0);
				}
				else
				{
					// Only the model member is cleared; the child editor stays in the hidden group
					// box and is reused if the box is checked again.
					Model._sequence_0 = null;
					groupBox_sequence_0.Visible = false;
				}
				// Showing or hiding the group box changes the control's height, so the rows below
				// must be repositioned.
				VerticalFlowLayout.DoLayout(this);
			};
			#endregion
			SetValidationResult(Model.ValidateG, labelGError);
			// The value is assigned before ValueChanged is subscribed, so this assignment does not
			// reach FilePickerGChanged.
			filePickerG.Value = Model.G;
			checkBox_filePickerG.Checked = (filePickerG.Enabled = Model.G != null);
			filePickerG.ValueChanged += (o, e) => FilePickerGChanged();
			// Checking copies the picker's current value back into the model; unchecking nulls it
			// and hides the error label.
			checkBox_filePickerG.CheckedChanged += (e, o) =>
			{
				if (checkBox_filePickerG.Checked) Model.G = filePickerG.Value;
				else Model.G = null;
				labelGError.Visible = filePickerG.Enabled = checkBox_filePickerG.Checked;
			};
			filePickerG.Enabled = checkBox_filePickerG.Checked = Model.G != null;
			SetValidationResult(Model.ValidateY, labelYError);
			filePickerY.Value = Model.Y;
			filePickerY.ValueChanged += (o, e) => FilePickerYChanged();
			SetValidationResult(Model.ValidateJ, labelJError);
			filePickerJ.Value = Model.J;
			checkBox_filePickerJ.Checked = (filePickerJ.Enabled = Model.J != null);
			filePickerJ.ValueChanged += (o, e) => FilePickerJChanged();
			checkBox_filePickerJ.CheckedChanged += (e, o) =>
			{
				if (checkBox_filePickerJ.Checked) Model.J = filePickerJ.Value;
				else Model.J = null;
				labelJError.Visible = filePickerJ.Enabled = checkBox_filePickerJ.Checked;
			};
			filePickerJ.Enabled = checkBox_filePickerJ.Checked = Model.J != null;
			#region UserControl for _sequence_1
			if (Model._sequence_1 != null)
			{
				if (userControl_sequence_1 == null)
					Init_userControl_sequence_1();
				userControl_sequence_1.BindExact(Model._sequence_1);
			}
			groupBox_sequence_1.Visible = checkBox_userControl_sequence_1.Checked = Model._sequence_1 != null;
			checkBox_userControl_sequence_1.CheckedChanged += (o, e) =>
			{
				if (checkBox_userControl_sequence_1.Checked)
				{
					groupBox_sequence_1.Visible = true;
					if (userControl_sequence_1 == null)
					{
						Init_userControl_sequence_1();
					}
					if (Model._sequence_1 == null)
						Ctx.DSAKeyValueType__sequence_1_Set(Model, userControl_sequence_1.Model);
					userControl_sequence_1.BindExact(Model._sequence_1);
				}
				else
				{
					Model._sequence_1 = null;
					groupBox_sequence_1.Visible = false;
				}
				VerticalFlowLayout.DoLayout(this);
			};
			#endregion
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
		public void FilePickerGChanged()
		{
			Model.G = filePickerG.Value;
			// A null picker value unchecks the box, which through its handler also nulls G and
			// disables the picker; a non-null value checks it.
			checkBox_filePickerG.Checked = Model.G != null;
			SetValidationResult(Model.ValidateG, labelGError);
		}
		public void FilePickerYChanged()
		{
			Model.Y = filePickerY.Value;
			SetValidationResult(Model.ValidateY, labelYError);
		}
		public void FilePickerJChanged()
		{
			Model.J = filePickerJ.Value;
			checkBox_filePickerJ.Checked = Model.J != null;
			SetValidationResult(Model.ValidateJ, labelJError);
		}

		public void Init_userControl_sequence_0()
		{
			// Profile and Ctx are copied once at creation; later changes to this control's Profile
			// do not reach the child.
			userControl_sequence_0 = new UserControl_sequence_0 { Profile = Profile, Ctx = Ctx };
			this.groupBox_sequence_0.Controls.Add(userControl_sequence_0);
			userControl_sequence_0.Name = "userControl_sequence_0";
			// Offset (2,7) places the 610x52 child inside the 614x61 group box below its caption.
			userControl_sequence_0.Location = new System.Drawing.Point(2, 7);
			userControl_sequence_0.Size = new System.Drawing.Size(610, 52);
		}
		public void Init_userControl_sequence_1()
		{
			userControl_sequence_1 = new UserControl_sequence_1 { Profile = Profile, Ctx = Ctx };
			this.groupBox_sequence_1.Controls.Add(userControl_sequence_1);
			userControl_sequence_1.Name = "userControl_sequence_1";
			userControl_sequence_1.Location = new System.Drawing.Point(2, 7);
			userControl_sequence_1.Size = new System.Drawing.Size(610, 52);
		}
		public override string ToString()
		{
			var parts = new[] { string.Concat(components), string.Concat(checkBox_userControl_sequence_0), string.Concat(groupBox_sequence_0), string.Concat(checkBox_filePickerG), string.Concat(filePickerG), string.Concat(labelGError), string.Concat(label_filePickerY), string.Concat(filePickerY), string.Concat(labelYError), string.Concat(checkBox_filePickerJ), string.Concat(filePickerJ), string.Concat(labelJError), string.Concat(checkBox_userControl_sequence_1), string.Concat(groupBox_sequence_1), string.Concat(userControl_sequence_0), string.Concat(userControl_sequence_1) };
			// string.Concat turns null fields into empty strings, so unset controls such as an
			// uncreated child editor drop out of the list.
			return LinqUtil.Join(parts.Where(o => o != ""), ", ");
		}
	}
}
