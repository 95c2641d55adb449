/*
 * Edits a PGPData element: a check box toggles whether its optional _choice_0 content is present,
 * and a lazily created UserControl_choice_04 inside a group box edits that content. BindExact
 * syncs the visible state with the model and wires the toggle. Checking the box fills an empty
 * field through Ctx, and unchecking it nulls the field.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using XmlDSig;
using XmlDSig.http___www_w3_org_2000_09_xmldsig_;

namespace XmlDSig
{
	// Элемент: 'dsig:PGPData' [http://www.w3.org/2000/09/xmldsig#]
	public class UserControlPGPData : UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components;
		public CheckBox checkBox_userControl_choice_0;
		public GroupBox groupBox_choice_0;
		public UserControl_choice_04 userControl_choice_0;
		public PGPData Model { get; set; }
		/// <summary>
		/// Validation reads the bound model through this property, so it stays null before binding.
		/// </summary>
		public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }
		public override obvaRel.Xsd.ValidationProfile Profile { get; set; }
		public UserControlPGPData()
		{
			InitializeComponent();
		}
		public override void Bind(obvaRel.Xsd.IValidatable model)
		{
			// Passing a non-null object that is not a PGPData throws InvalidCastException here.
			BindExact((PGPData) model);
		}
		public void BindExact(PGPData model)
		{
			// Only a repeat bind of the identical instance is skipped. Each distinct model bound
			// adds one more CheckedChanged handler.
			if(Model == model) return;
			Model = model;
			if(Model._choice_0 != null) {
				if (userControl_choice_0 == null) Init_userControl_choice_0();
				userControl_choice_0.BindExact(Model._choice_0);
			}
			// This runs before the handler below is subscribed, so it does not trigger that
			// handler on the first bind.
			groupBox_choice_0.Visible = checkBox_userControl_choice_0.Checked = (Model._choice_0 != null);
			checkBox_userControl_choice_0.CheckedChanged += (o, e) => {
				if (checkBox_userControl_choice_0.Checked) {
					groupBox_choice_0.Visible = true;
					if (userControl_choice_0 == null) {
						Init_userControl_choice_0();
					}
					// Ctx receives the child's existing model to fill the empty field. The child
					// is then rebound to the field's resulting value.
					if(Model._choice_0 == null) Ctx.PGPDataType__choice_0_Set(Model, userControl_choice_0.Model);
					userControl_choice_0.BindExact(Model._choice_0);
				} else {
					// The child control and its model are kept, so re-checking the box offers that
					// same model to Ctx again.
					Model._choice_0 = null;
					groupBox_choice_0.Visible = false;
				}
				// The group box's visibility changed, so the children are restacked vertically.
				VerticalFlowLayout.DoLayout(this);
			};
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
		public void InitializeComponent()
		{
			checkBox_userControl_choice_0 = new System.Windows.Forms.CheckBox();
			groupBox_choice_0 = new System.Windows.Forms.GroupBox();
			SuspendLayout();
			Controls.Add(checkBox_userControl_choice_0);
			Controls.Add(groupBox_choice_0);
			// checkBox_userControl_choice_0
			checkBox_userControl_choice_0.Name = "checkBox_userControl_choice_0";
			checkBox_userControl_choice_0.Location = new System.Drawing.Point(5, 5);
			checkBox_userControl_choice_0.Size = new System.Drawing.Size(300, 21);
			checkBox_userControl_choice_0.Text = "_choice_0";
			checkBox_userControl_choice_0.AutoEllipsis = true;
			checkBox_userControl_choice_0.Padding = new System.Windows.Forms.Padding(0);
			checkBox_userControl_choice_0.Margin = new System.Windows.Forms.Padding(0);
			// groupBox_choice_0
			groupBox_choice_0.Name = "groupBox_choice_0";
			groupBox_choice_0.Location = new System.Drawing.Point(5, 26);
			groupBox_choice_0.Size = new System.Drawing.Size(314, 61);
			groupBox_choice_0.Padding = new System.Windows.Forms.Padding(2);
			groupBox_choice_0.Margin = new System.Windows.Forms.Padding(0);
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Padding = new System.Windows.Forms.Padding(5);
			Margin = new System.Windows.Forms.Padding(0);
			ClientSize = new System.Drawing.Size(310, 31);
			Name = "userControlPGPData";
			Text = "userControlPGPData";
			ResumeLayout(false);
		}
		public void Init_userControl_choice_0()
		{
			// Profile and Ctx are copied once at creation and are not kept in sync afterwards.
			this.userControl_choice_0 = new UserControl_choice_04{Profile = this.Profile, Ctx = this.Ctx};
			groupBox_choice_0.Controls.Add(userControl_choice_0);
			// userControl_choice_0
			userControl_choice_0.Name = "userControl_choice_0";
			// The position and size keep the child within the group box's 314x61 bounds.
			userControl_choice_0.Location = new System.Drawing.Point(2, 7);
			userControl_choice_0.Size = new System.Drawing.Size(310, 52);
		}
		public override string ToString()
		{
			var parts = new string[] {
				components == null ? "" : (components.ToString()),
				checkBox_userControl_choice_0 == null ? "" : (checkBox_userControl_choice_0.ToString()),
				groupBox_choice_0 == null ? "" : (groupBox_choice_0.ToString()),
				userControl_choice_0 == null ? "" : (userControl_choice_0.ToString())
			};
			// Empty strings mark controls that are null and are filtered out before joining.
			return parts.Where(o => (o != "")).Join(", ");
		}
	}
}
