/*
 * Edits a DSAKeyValue model through a Windows Forms control. It has two optional nested groups,
 * each switched by a checkbox that shows a group box holding a child control, optional G and J
 * values chosen through file pickers beside checkboxes, and a Y picker with no checkbox. BindExact
 * stores the model, copies its values into the controls and attaches handlers that write user
 * edits back to the model and refresh a red error label from the model's matching validation
 * method. Child controls are built lazily by the Init methods and copy Profile and Ctx from this
 * control at that moment, so both should be set before binding.
 */
using System;
using System.Linq;
using XmlDSig.http___www_w3_org_2000_09_xmldsig_;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Util;

namespace XmlDSig
{
	#region class UserControlDSAKeyValue
	public class UserControlDSAKeyValue : UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// string.Concat(null) yields "", so this drops controls that were never created from the
		/// ToString list.
		/// </summary>
		static Func<string, bool> fq = (o) => o != "";
		#region controls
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
		/// Stays null until the model has the first group or the user checks its box;
		/// Init_userControl_sequence_0 is the only shown place that assigns it.
		/// </summary>
		public UserControl_sequence_0 userControl_sequence_0;
		public UserControl_sequence_1 userControl_sequence_1;
		#endregion
		#region properties

        /// <summary>
        /// Null until BindExact runs. The change handlers and the Picker…Changed methods all
        /// dereference Model, so none of them may run before a model is bound.
        /// </summary>
        DSAKeyValue _model = null;
		/// <summary>
		/// Assigning Model directly does not refresh any control or attach handlers; BindExact is
		/// the path that does both.
		/// </summary>
		public DSAKeyValue Model { get { return _model; } set { _model = value; } }
		public override IValidatable Validatable // should be redefined in a subclass to act as a polymorphic method
		{
			get
			{
				return Model;
			}
		}
		ValidationProfile _profile = null;
		public override ValidationProfile Profile { get { return _profile; } set { _profile = value; } }
		#endregion
		#region constructors
		public UserControlDSAKeyValue()
		{
			InitializeComponent();
		}
		#endregion
		#region methods

		public override void Bind(IValidatable model)
		{
			// This throws InvalidCastException when the model is not a DSAKeyValue.
			BindExact((DSAKeyValue)model);
		}

		public void BindExact(DSAKeyValue model)
		{
			// Returning early on the same model keeps the handlers below from being attached a
			// second time.
			if (Model == model)
				return;
			Model = model;
			// The child control is built here only when the model already holds the group;
			// otherwise it waits until the box is checked.
			if (Model._sequence_0 != null)
			{
				if (userControl_sequence_0 == null)
					Init_userControl_sequence_0();
				userControl_sequence_0.BindExact(Model._sequence_0);
			}
			// Checked is set before the handler below is attached, so showing the initial state
			// does not run the handler and write back to the model.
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
					// Only creates the group when the model has none. It passes the child's
					// existing model, so re-checking after a clear offers the earlier values
					// again.
					if (Model._sequence_0 == null)
						Ctx.DSAKeyValueType__sequence_0_Set(Model, userControl_sequence_0.Model);
					// Rebinds the child to whatever the model holds after the set call, so the
					// child edits the same object the model now references.
					userControl_sequence_0.BindExact(Model._sequence_0);
				}
				else
				{
					// Clearing the box removes the group from the model but keeps the child
					// control for reuse.
					Model._sequence_0 = null;
					groupBox_sequence_0.Visible = false;
				}
				// Showing or hiding a group changes the height, so the stack is laid out again.
				VerticalFlowLayout.DoLayout(this);
			};
			// The error labels are filled from the model before the pickers receive their values,
			// so a value that starts out invalid shows its message at once.
			SetValidationResult(Model.ValidateG, labelGError);
			filePickerG.Value = Model.G;
			filePickerG.Enabled = checkBox_filePickerG.Checked = Model.G != null;
			filePickerG.ValueChanged += (o, e) => FilePickerGChanged();
		    checkBox_filePickerG.CheckedChanged += (e, o) =>
		    {
		        if (checkBox_filePickerG.Checked)
		            Model.G = filePickerG.Value;
		        else
		            Model.G = null;
                // The error label is hidden while the optional value is switched off.
                labelGError.Visible = filePickerG.Enabled = checkBox_filePickerG.Checked;
		    };
			filePickerG.Enabled = checkBox_filePickerG.Checked = Model.G != null;
			SetValidationResult(Model.ValidateY, labelYError);
			filePickerY.Value = Model.Y;
			// Y has no checkbox, so it is always written to the model and validated.
			filePickerY.ValueChanged += (o, e) => FilePickerYChanged();
			SetValidationResult(Model.ValidateJ, labelJError);
			filePickerJ.Value = Model.J;
			// J is optional in the same way as G: an unchecked box disables the picker and leaves
			// J null.
			filePickerJ.Enabled = checkBox_filePickerJ.Checked = Model.J != null;
			filePickerJ.ValueChanged += (o, e) => FilePickerJChanged();
		    checkBox_filePickerJ.CheckedChanged += (e, o) =>
		    {
		        if (checkBox_filePickerJ.Checked)
		            Model.J = filePickerJ.Value;
		        else
		            Model.J = null;
		        // As with G, a value typed while J is unchecked stays in the picker and is written
		        // back when the box is checked again.
		        labelJError.Visible = filePickerJ.Enabled = checkBox_filePickerJ.Checked;
		    };
			filePickerJ.Enabled = checkBox_filePickerJ.Checked = Model.J != null;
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
					// Mirrors the first group: an existing _sequence_1 is kept, and only a missing
					// one is created from the child's current model.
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
			// Runs once after every group's visibility has been set from the model, so the first
			// layout matches the bound state.
			VerticalFlowLayout.DoLayout(this);
            // OnBound runs after the final layout, once every field reflects the model.
            OnBound();
		}
		#region 
		public void FilePickerGChanged()
		{
			// The model is updated before validating, so ValidateG checks the value just picked.
			Model.G = filePickerG.Value;
			// Choosing a file checks the box, and clearing the picker unchecks it, which sets G
			// back to null.
			checkBox_filePickerG.Checked = Model.G != null;
			SetValidationResult(Model.ValidateG, labelGError);
		}
		#endregion
		#region 
		public void FilePickerYChanged()
		{
			// Y is written unconditionally, so clearing the picker stores the cleared value and
			// the error label reports it.
			Model.Y = filePickerY.Value;
			SetValidationResult(Model.ValidateY, labelYError);
		}
		#endregion
		#region 
		public void FilePickerJChanged()
		{
			Model.J = filePickerJ.Value;
			// Same round trip as G: a null value unchecks the box, whose handler then sets J to
			// null and disables the picker.
			checkBox_filePickerJ.Checked = Model.J != null;
			SetValidationResult(Model.ValidateJ, labelJError);
		}
		#endregion
		#endregion

		/// <summary>
		/// Rows step down by 21 pixels (y = 5, 26, 47, 68, 89) and each value row has three columns
		/// at x = 5, 155 and 455, giving 150 + 300 + 150 = 600 pixels of width.
		/// </summary>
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
			this.checkBox_userControl_sequence_0.Name = "checkBox_userControl_sequence_0";
			this.checkBox_userControl_sequence_0.Location = new System.Drawing.Point(5, 5);
			this.checkBox_userControl_sequence_0.Size = new System.Drawing.Size(300, 21);
			this.checkBox_userControl_sequence_0.Text = "_sequence_0";
			this.checkBox_userControl_sequence_0.AutoEllipsis = true;
			this.checkBox_userControl_sequence_0.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_userControl_sequence_0.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.groupBox_sequence_0.Name = "groupBox_sequence_0";
			this.groupBox_sequence_0.Location = new System.Drawing.Point(5,26);
			this.groupBox_sequence_0.Size = new System.Drawing.Size(614,61);
			this.groupBox_sequence_0.Padding = new System.Windows.Forms.Padding(2,2,2,2);
			this.groupBox_sequence_0.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_filePickerG.Name = "checkBox_filePickerG";
			this.checkBox_filePickerG.Location = new System.Drawing.Point(5, 26);
			this.checkBox_filePickerG.Size = new System.Drawing.Size(150, 21);
			this.checkBox_filePickerG.Text = "G";
			this.checkBox_filePickerG.AutoEllipsis = true;
			this.checkBox_filePickerG.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_filePickerG.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.filePickerG.Name = "filePickerG";
			this.filePickerG.Location = new System.Drawing.Point(155, 26);
			this.filePickerG.Size = new System.Drawing.Size(300, 21);
			this.filePickerG.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.filePickerG.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelGError.Name = "labelGError";
			this.labelGError.Location = new System.Drawing.Point(455, 26);
			this.labelGError.Size = new System.Drawing.Size(150, 21);
			this.labelGError.AutoEllipsis = true;
			this.labelGError.ForeColor = System.Drawing.Color.Red;
			this.labelGError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelGError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.label_filePickerY.Name = "label_filePickerY";
			this.label_filePickerY.Location = new System.Drawing.Point(5, 47);
			this.label_filePickerY.Size = new System.Drawing.Size(150, 21);
			this.label_filePickerY.Text = "Y";
			this.label_filePickerY.AutoEllipsis = true;
			this.label_filePickerY.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.label_filePickerY.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.filePickerY.Name = "filePickerY";
			this.filePickerY.Location = new System.Drawing.Point(155, 47);
			this.filePickerY.Size = new System.Drawing.Size(300, 21);
			this.filePickerY.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.filePickerY.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelYError.Name = "labelYError";
			this.labelYError.Location = new System.Drawing.Point(455, 47);
			this.labelYError.Size = new System.Drawing.Size(150, 21);
			this.labelYError.AutoEllipsis = true;
			this.labelYError.ForeColor = System.Drawing.Color.Red;
			this.labelYError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelYError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_filePickerJ.Name = "checkBox_filePickerJ";
			this.checkBox_filePickerJ.Location = new System.Drawing.Point(5, 68);
			this.checkBox_filePickerJ.Size = new System.Drawing.Size(150, 21);
			this.checkBox_filePickerJ.Text = "J";
			this.checkBox_filePickerJ.AutoEllipsis = true;
			this.checkBox_filePickerJ.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_filePickerJ.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.filePickerJ.Name = "filePickerJ";
			this.filePickerJ.Location = new System.Drawing.Point(155, 68);
			this.filePickerJ.Size = new System.Drawing.Size(300, 21);
			this.filePickerJ.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.filePickerJ.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelJError.Name = "labelJError";
			this.labelJError.Location = new System.Drawing.Point(455, 68);
			this.labelJError.Size = new System.Drawing.Size(150, 21);
			this.labelJError.AutoEllipsis = true;
			this.labelJError.ForeColor = System.Drawing.Color.Red;
			this.labelJError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelJError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_userControl_sequence_1.Name = "checkBox_userControl_sequence_1";
			this.checkBox_userControl_sequence_1.Location = new System.Drawing.Point(5, 89);
			this.checkBox_userControl_sequence_1.Size = new System.Drawing.Size(300, 21);
			this.checkBox_userControl_sequence_1.Text = "_sequence_1";
			this.checkBox_userControl_sequence_1.AutoEllipsis = true;
			this.checkBox_userControl_sequence_1.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_userControl_sequence_1.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.groupBox_sequence_1.Name = "groupBox_sequence_1";
			this.groupBox_sequence_1.Location = new System.Drawing.Point(5,110);
			this.groupBox_sequence_1.Size = new System.Drawing.Size(614,61);
			this.groupBox_sequence_1.Padding = new System.Windows.Forms.Padding(2,2,2,2);
			this.groupBox_sequence_1.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5,5,5,5);
			this.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.ClientSize = new System.Drawing.Size(610, 115);
			this.Name = "userControlDSAKeyValue";
			this.Text = "userControlDSAKeyValue";
			this.ResumeLayout(false);
		}
		/// <summary>
		/// The child is created only when the group is needed. Profile and Ctx are set here because
		/// the child's BindExact runs after this.
		/// </summary>
		public void Init_userControl_sequence_0()
		{
			// Callers check for null first; a second call would add another child to the group box
			// and drop the reference to the first.
			userControl_sequence_0 = new UserControl_sequence_0();
            userControl_sequence_0.Profile = Profile;
			userControl_sequence_0.Ctx = Ctx;
			groupBox_sequence_0.Controls.Add(userControl_sequence_0);
			userControl_sequence_0.Name = "userControl_sequence_0";
			userControl_sequence_0.Location = new System.Drawing.Point(2, 7);
			userControl_sequence_0.Size = new System.Drawing.Size(610,52);
		}
		public void Init_userControl_sequence_1()
		{
			userControl_sequence_1 = new UserControl_sequence_1();
            // Profile is copied once here, so later changes to this control's Profile do not reach
            // an existing child.
            userControl_sequence_1.Profile = Profile;
			userControl_sequence_1.Ctx = Ctx;
			groupBox_sequence_1.Controls.Add(userControl_sequence_1);
			userControl_sequence_1.Name = "userControl_sequence_1";
			userControl_sequence_1.Location = new System.Drawing.Point(2, 7);
			userControl_sequence_1.Size = new System.Drawing.Size(610,52);
		}
		public override String ToString()
		{
			// Each entry is the control's string form, or "" for a control that is null. For
			// example, if neither child has been created, the last two entries are empty and fq
			// drops them.
			var os = new String[]{string.Concat(components), string.Concat(checkBox_userControl_sequence_0), string.Concat(groupBox_sequence_0), string.Concat(checkBox_filePickerG), string.Concat(filePickerG), string.Concat(labelGError), string.Concat(label_filePickerY), string.Concat(filePickerY), string.Concat(labelYError), string.Concat(checkBox_filePickerJ), string.Concat(filePickerJ), string.Concat(labelJError), string.Concat(checkBox_userControl_sequence_1), string.Concat(groupBox_sequence_1), string.Concat(userControl_sequence_0), string.Concat(userControl_sequence_1)};
			return os.Where(fq).Join(", ");
		}
	}
	#endregion
}
