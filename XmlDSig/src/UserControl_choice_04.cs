/*
 * Shows two mutually exclusive radio-button branches, each with a group box holding a child
 * control that is created only when first needed. BindExact takes a model, shows the branch whose
 * field is non-null, and subscribes the handlers. Selecting a branch fills its model field, either
 * through Ctx or from the child control. It also clears the other branch's field. Profile and Ctx
 * must be set before binding, since child controls copy them when they are created.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using __choiceType_0 = XmlDSig.http___www_w3_org_2000_09_xmldsig_.PGPDataType.__choiceType_0;

namespace XmlDSig {
	public class UserControl_choice_04 : UserControlBaseWithCtx<Ctx> {
		public IContainer components;
		public RadioButton radioButton_userControl_sequence_0;
		public GroupBox groupBox_sequence_0;
		public RadioButton radioButton_userControl_sequence_1;
		public GroupBox groupBox_sequence_1;
		public UserControl_sequence_03 userControl_sequence_0;
		public UserControl_sequence_12 userControl_sequence_1;

		private __choiceType_0 _Model;
		public __choiceType_0 Model { get { return _Model; } set { _Model = value; } }
		/// <summary>
		/// Validation runs against the bound model itself, so it is null until Bind is called.
		/// </summary>
		public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }

		private obvaRel.Xsd.ValidationProfile _Profile;
		public override obvaRel.Xsd.ValidationProfile Profile { get { return _Profile; } set { _Profile = value; } }

		public UserControl_choice_04() {
			InitializeComponent();
		}

		/// <summary>
		/// Any model that is not of the choice type throws on the cast.
		/// </summary>
		public override void Bind(obvaRel.Xsd.IValidatable model) { BindExact((__choiceType_0)model); }

		public void BindExact(__choiceType_0 model) {
			// Rebinding the same instance returns at once, so no handlers are added a second time
			// for it.
			if(Model == model) return;
			Model = model;
			if(Model._sequence_0 != null) {
				if(userControl_sequence_0 == null) Init_userControl_sequence_0();
				userControl_sequence_0.BindExact(Model._sequence_0);
			}
			// This runs before the CheckedChanged handlers below are attached, so setting the
			// initial state does not fire them. With both fields null, both radio buttons end up
			// unchecked and both boxes hidden.
			groupBox_sequence_0.Visible = radioButton_userControl_sequence_0.Checked = (Model._sequence_0 != null) ? true : false;
			radioButton_userControl_sequence_0.CheckedChanged += delegate(object o, EventArgs e) {
				if(radioButton_userControl_sequence_0.Checked) {
					groupBox_sequence_0.Visible = true;
					if(userControl_sequence_0 == null)
						Init_userControl_sequence_0();
					// When the branch is empty, the child's model is passed to Ctx together with
					// Model, and the child is then bound to whatever Model._sequence_0 holds
					// afterwards.
					if(Model._sequence_0 == null) Ctx.PGPDataType__sequence_0_Set(Model, userControl_sequence_0.Model);
					userControl_sequence_0.BindExact(Model._sequence_0);
				} else {
					// Both radio buttons sit in the same parent, so checking one unchecks the
					// other, and this branch clears the field the user left.
					Model._sequence_0 = null;
					groupBox_sequence_0.Visible = false;
				}
				// Group box visibility has changed, so the stacked layout is recomputed.
				VerticalFlowLayout.DoLayout(this);
			};
			if(Model._sequence_1 != null) {
				if(userControl_sequence_1 == null) Init_userControl_sequence_1();
				userControl_sequence_1.BindExact(Model._sequence_1);
			}
			groupBox_sequence_1.Visible = radioButton_userControl_sequence_1.Checked = (Model._sequence_1 != null) ? true : false;
			radioButton_userControl_sequence_1.CheckedChanged += delegate(object o, EventArgs e) {
				if(radioButton_userControl_sequence_1.Checked) {
					groupBox_sequence_1.Visible = true;
					if(userControl_sequence_1 == null)
						Init_userControl_sequence_1();
					if(Model._sequence_1 == null) Ctx.PGPDataType__sequence_1_Set(Model, userControl_sequence_1.Model);
					userControl_sequence_1.BindExact(Model._sequence_1);
				} else {
					Model._sequence_1 = null;
					groupBox_sequence_1.Visible = false;
				}
				VerticalFlowLayout.DoLayout(this);
			};

			// These are subscribed after the handlers above, so on each change they run second and
			// find the child control already created.
			radioButton_userControl_sequence_0.CheckedChanged += delegate(object o, EventArgs e) { RadioButton_userControl_sequence_0CheckedChanged(); };
			radioButton_userControl_sequence_1.CheckedChanged += delegate(object o, EventArgs e) { RadioButton_userControl_sequence_1CheckedChanged(); };
			
			VerticalFlowLayout.DoLayout(this);
			this.OnBound();
		}
		
		public void RadioButton_userControl_sequence_0CheckedChanged() {
			// The child's Enabled and Visible both follow the radio button's checked state.
			userControl_sequence_0.Enabled = userControl_sequence_0.Visible = radioButton_userControl_sequence_0.Checked;
			if(radioButton_userControl_sequence_0.Checked) {
				if(userControl_sequence_0 == null) {
					Init_userControl_sequence_0();
					userControl_sequence_0.BindExact(Model._sequence_0);
				} else Ctx.PGPDataType__sequence_0_Set(Model, userControl_sequence_0.Model);
				// The other branch is disabled and its field nulled, so at most one field stays
				// set once a selection is made.
				if(userControl_sequence_1 != null) userControl_sequence_1.Enabled = false;
				Model._sequence_1 = null;
			}
		}

		public void RadioButton_userControl_sequence_1CheckedChanged() {
			userControl_sequence_1.Enabled = userControl_sequence_1.Visible = radioButton_userControl_sequence_1.Checked;
			if(radioButton_userControl_sequence_1.Checked) {
				if(userControl_sequence_1 == null) {
					Init_userControl_sequence_1();
					userControl_sequence_1.BindExact(Model._sequence_1);
				} else Ctx.PGPDataType__sequence_1_Set(Model, userControl_sequence_1.Model);
				if(userControl_sequence_0 != null) userControl_sequence_0.Enabled = false;
				Model._sequence_0 = null;
			}
		}

		#region Windows Form Designer generated components

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		public void InitializeComponent() {
			this.radioButton_userControl_sequence_0 = new System.Windows.Forms.RadioButton();
			this.groupBox_sequence_0 = new System.Windows.Forms.GroupBox();
			this.radioButton_userControl_sequence_1 = new System.Windows.Forms.RadioButton();
			this.groupBox_sequence_1 = new System.Windows.Forms.GroupBox();
			this.SuspendLayout();
			// 
			// radioButton_userControl_sequence_0
			// 
			this.Controls.Add(this.radioButton_userControl_sequence_0);
			this.radioButton_userControl_sequence_0.Name = "radioButton_userControl_sequence_0";
			this.radioButton_userControl_sequence_0.Location = new System.Drawing.Point(5, 5);
			this.radioButton_userControl_sequence_0.Size = new System.Drawing.Size(300, 21);
			this.radioButton_userControl_sequence_0.Text = "_sequence_0";
			this.radioButton_userControl_sequence_0.AutoEllipsis = true;
			this.radioButton_userControl_sequence_0.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.radioButton_userControl_sequence_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// groupBox_sequence_0
			// 
			this.Controls.Add(this.groupBox_sequence_0);
			this.groupBox_sequence_0.Name = "groupBox_sequence_0";
			this.groupBox_sequence_0.Location = new System.Drawing.Point(5, 26);
			this.groupBox_sequence_0.Size = new System.Drawing.Size(648, 278);
			this.groupBox_sequence_0.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.groupBox_sequence_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// radioButton_userControl_sequence_1
			// 
			this.Controls.Add(this.radioButton_userControl_sequence_1);
			this.radioButton_userControl_sequence_1.Name = "radioButton_userControl_sequence_1";
			this.radioButton_userControl_sequence_1.Location = new System.Drawing.Point(5, 26);
			this.radioButton_userControl_sequence_1.Size = new System.Drawing.Size(300, 21);
			this.radioButton_userControl_sequence_1.Text = "_sequence_1";
			this.radioButton_userControl_sequence_1.AutoEllipsis = true;
			this.radioButton_userControl_sequence_1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.radioButton_userControl_sequence_1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// groupBox_sequence_1
			// 
			this.Controls.Add(this.groupBox_sequence_1);
			this.groupBox_sequence_1.Name = "groupBox_sequence_1";
			this.groupBox_sequence_1.Location = new System.Drawing.Point(5, 47);
			this.groupBox_sequence_1.Size = new System.Drawing.Size(648, 257);
			this.groupBox_sequence_1.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.groupBox_sequence_1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// UserControl_choice_04
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(310, 52);
			this.Name = "userControl_choice_04";
			this.Text = "userControl_choice_04";
			this.ResumeLayout(false);
		}
		#endregion
		#region Initialize userControl_sequence_0
		public void Init_userControl_sequence_0() {
			// Profile and Ctx are copied at creation time, so later changes to them do not reach
			// an existing child.
			userControl_sequence_0 = new UserControl_sequence_03 { Profile = Profile, Ctx = Ctx };
			groupBox_sequence_0.Controls.Add(userControl_sequence_0);
			userControl_sequence_0.Name = "userControl_sequence_0";
			userControl_sequence_0.Location = new System.Drawing.Point(2, 7);
			userControl_sequence_0.Size = new System.Drawing.Size(644, 269);
		}
		#endregion
		#region Initialize userControl_sequence_1
		public void Init_userControl_sequence_1() {
			userControl_sequence_1 = new UserControl_sequence_12 { Profile = Profile, Ctx = Ctx };
			groupBox_sequence_1.Controls.Add(userControl_sequence_1);
			userControl_sequence_1.Name = "userControl_sequence_1";
			userControl_sequence_1.Location = new System.Drawing.Point(2, 7);
			userControl_sequence_1.Size = new System.Drawing.Size(644, 248);
		}
		#endregion
		
		public override string ToString() {
			// string.Concat turns null into an empty string, so controls never created are dropped
			// from the list.
			return new string[] { string.Concat(components),
				string.Concat(radioButton_userControl_sequence_0),
				string.Concat(groupBox_sequence_0),
				string.Concat(radioButton_userControl_sequence_1),
				string.Concat(groupBox_sequence_1),
				string.Concat(userControl_sequence_0),
				string.Concat(userControl_sequence_1),
			}.Where(o=>o!="").Join(", ");
		}
	}
}
