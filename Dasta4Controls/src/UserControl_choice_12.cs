/*
 * Edits a choice between the fyznal and vys_f_param blocks of a model object. Each option has a
 * radio button, a link that opens a dialog editing that block, and a red error label. BindExact
 * stores the model and attaches the control event handlers once per instance. It then sets each
 * radio and link from whether its property is non-null, and subscribes to the model's
 * PropertyChanged so that model edits reach the radios. Checking either radio fills its property
 * and clears the other one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
	public class UserControl_choice_12 : UserControlBaseWithCtx<Dasta4.Ctx>
	{
		public System.ComponentModel.IContainer components;
		public System.Windows.Forms.RadioButton radioButton_linkLabelExFyznal;
		public obvaRel.Controls.LinkLabelEx linkLabelExFyznal;
		public System.Windows.Forms.Label labelFyznalError;
		public System.Windows.Forms.RadioButton radioButton_linkLabelExVys_f_param;
		public obvaRel.Controls.LinkLabelEx linkLabelExVys_f_param;
		public System.Windows.Forms.Label labelVys_f_paramError;
		/// <summary>
		/// Every handler reads this field when it runs, so after a rebind the handlers already
		/// attached act on the new model.
		/// </summary>
		Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_spropType.__choiceType_1 _Model;
		obvaRel.Xsd.ValidationProfile _Profile;
		/// <summary>
		/// Set at the end of the first BindExact, so the control handlers are added once however
		/// many binds follow.
		/// </summary>
		bool _HandlersAttached;

		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_spropType.__choiceType_1 Model
		{
			get
			{
				return _Model;
			}
			set
			{
				_Model = value;
			}
		}
		public override obvaRel.Xsd.IValidatable Validatable
		{
			get
			{
				return Model;
			}
		}
		public override obvaRel.Xsd.ValidationProfile Profile
		{
			get
			{
				return _Profile;
			}
			set
			{
				_Profile = value;
			}
		}
		public UserControl_choice_12()
		{
			InitializeComponent();
		}
		/// <summary>
		/// The cast throws InvalidCastException if the model is not a __choiceType_1.
		/// </summary>
		public override void Bind(obvaRel.Xsd.IValidatable model)
		{
			BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_spropType.__choiceType_1) model);
		}
		public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_spropType.__choiceType_1 model)
		{
			// Binding the same instance again returns early, which avoids a second PropertyChanged
			// subscription and another layout pass.
			if (Model == model)
				return;
			Model = model;
			if (!_HandlersAttached)
			linkLabelExFyznal.Click += delegate (object o, EventArgs e)
			{
				// Clicking the link does nothing while the block is null. Otherwise the dialog
				// edits the same object the model holds.
				if (Model.fyznal == null)
					return;
				UserControlFyznalType control = new UserControlFyznalType {
					Profile = Profile,
					Ctx = Ctx
				};
				control.BindExact(Model.fyznal);
				var sender = new FormDialog(control) {
					Text = "vyšetření vitálních funkcí souhrnně"
				};
				sender.ShowDialog();
			};
			if (!_HandlersAttached)
			linkLabelExVys_f_param.Click += delegate (object o, EventArgs e)
			{
				if (Model.vys_f_param == null)
					return;
				UserControlP_zap_vysType control = new UserControlP_zap_vysType {
					Profile = Profile,
					Ctx = Ctx
				};
				control.BindExact(Model.vys_f_param);
				var sender = new FormDialog(control) {
					Text = "vyšetření vitálních funkcí - parametrický záznam A.2.8.1.4.2"
				};
				sender.ShowDialog();
			};
			if (Model.fyznal != null)
			{
				linkLabelExFyznal.BindExact(Model.fyznal);
			}
			// On the first bind, Checked is set before the CheckedChanged handlers are attached, so
			// that sync does not write back to the model.
			linkLabelExFyznal.Visible = radioButton_linkLabelExFyznal.Checked = ((Model.fyznal != null));
			if (!_HandlersAttached)
			radioButton_linkLabelExFyznal.CheckedChanged += delegate (object o, EventArgs e)
			{
				if (radioButton_linkLabelExFyznal.Checked)
				{
					linkLabelExFyznal.Visible =
					true;
					// Prefers the link's current Model over creating a new fyznalType.
					if (Model.fyznal == null)
						Model.fyznal = ((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fyznalType) linkLabelExFyznal.Model) ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fyznalType();
					linkLabelExFyznal.BindExact(Model.fyznal);
				}
				else
				{
					Model.fyznal = null;
					linkLabelExFyznal.Visible = false;
				}
			};
			if (Model.vys_f_param != null)
			{
				linkLabelExVys_f_param.BindExact(Model.vys_f_param);
			}
			linkLabelExVys_f_param.Visible = radioButton_linkLabelExVys_f_param.Checked = ((Model.vys_f_param != null));
			if (!_HandlersAttached)
			radioButton_linkLabelExVys_f_param.CheckedChanged += delegate (object o, EventArgs e)
			{
				if (radioButton_linkLabelExVys_f_param.Checked)
				{
					linkLabelExVys_f_param.Visible =
					true;
					if (Model.vys_f_param == null)
						Model.vys_f_param = ((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.p_zap_vysType) linkLabelExVys_f_param.Model) ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.p_zap_vysType();
					linkLabelExVys_f_param.BindExact(Model.vys_f_param);
				}
				else
				{
					Model.vys_f_param = null;
					linkLabelExVys_f_param.Visible = false;
				}
			};
			// These second CheckedChanged handlers run after the ones above, because handlers run
			// in the order they were added. They keep the two options exclusive.
			if (!_HandlersAttached)
			radioButton_linkLabelExFyznal.CheckedChanged += delegate (object o, EventArgs e) { RadioButton_linkLabelExFyznalCheckedChanged(); };
			if (!_HandlersAttached)
			radioButton_linkLabelExVys_f_param.CheckedChanged += delegate (object o, EventArgs e) { RadioButton_linkLabelExVys_f_paramCheckedChanged(); };
			_HandlersAttached = true;
			// This subscription is made for every newly bound model and sits outside the once-only
			// guard. Setting Checked here raises CheckedChanged, which runs the radio handlers
			// above.
			model.PropertyChanged += delegate (object o, PropertyChangedEventArgs e)
			{
				if (e.PropertyName == "fyznal")
				{
					radioButton_linkLabelExFyznal.Checked = (Model.fyznal != null);
					if (Model.fyznal != null)
					{
						linkLabelExFyznal.BindExact(Model.fyznal);
					}
				}
				else if (e.PropertyName == "vys_f_param")
				{
					radioButton_linkLabelExVys_f_param.Checked = (Model.vys_f_param != null);
					if (Model.vys_f_param != null)
					{
						linkLabelExVys_f_param.BindExact(Model.vys_f_param);
					}
				}
			};
			VerticalFlowLayout.DoLayout(this);
			this.OnBound();
		}
		/// <summary>
		/// Copies Checked into the link's Enabled and Visible. When the radio is checked, the
		/// link's block goes into the model, the other link is disabled and vys_f_param is cleared.
		/// Example: if the link holds block X, checking gives Model.fyznal = X and
		/// Model.vys_f_param = null.
		/// </summary>
		public void RadioButton_linkLabelExFyznalCheckedChanged()
		{
			linkLabelExFyznal.Enabled = linkLabelExFyznal.Visible = radioButton_linkLabelExFyznal.Checked;
			if (radioButton_linkLabelExFyznal.Checked)
			{
				Model.fyznal = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fyznalType) linkLabelExFyznal.Model;
				if (linkLabelExVys_f_param != null)
					linkLabelExVys_f_param.Enabled = false;
				Model.vys_f_param = null;
			}
		}
		/// <summary>
		/// The mirror of the fyznal handler. Checking stores the link's p_zap_vysType in the model
		/// and sets Model.fyznal to null.
		/// </summary>
		public void RadioButton_linkLabelExVys_f_paramCheckedChanged()
		{
			linkLabelExVys_f_param.Enabled = linkLabelExVys_f_param.Visible = radioButton_linkLabelExVys_f_param.Checked;
			if (radioButton_linkLabelExVys_f_param.Checked)
			{
				Model.vys_f_param = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.p_zap_vysType) linkLabelExVys_f_param.Model;
				if (linkLabelExFyznal != null)
					linkLabelExFyznal.Enabled = false;
				Model.fyznal = null;
			}
		}
		/// <summary>
		/// Lays out two rows at y=5 and y=26. Each row holds a radio at x=5, a link at x=156 and an
		/// error label at x=457, inside a 610 by 52 client area.
		/// </summary>
		public void InitializeComponent()
		{
			this.radioButton_linkLabelExFyznal = new System.Windows.Forms.RadioButton();
			this.linkLabelExFyznal = new obvaRel.Controls.LinkLabelEx();
			this.labelFyznalError = new System.Windows.Forms.Label();
			this.radioButton_linkLabelExVys_f_param = new System.Windows.Forms.RadioButton();
			this.linkLabelExVys_f_param = new obvaRel.Controls.LinkLabelEx();
			this.labelVys_f_paramError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.Controls.Add(this.radioButton_linkLabelExFyznal);
			this.Controls.Add(this.linkLabelExFyznal);
			this.Controls.Add(this.labelFyznalError);
			this.Controls.Add(this.radioButton_linkLabelExVys_f_param);
			this.Controls.Add(this.linkLabelExVys_f_param);
			this.Controls.Add(this.labelVys_f_paramError);
			//
			//radioButton_linkLabelExFyznal
			//
			this.radioButton_linkLabelExFyznal.Name = "radioButton_linkLabelExFyznal";
			this.radioButton_linkLabelExFyznal.Location = new System.Drawing.Point(5, 5);
			this.radioButton_linkLabelExFyznal.Size = new System.Drawing.Size(150, 21);
			this.radioButton_linkLabelExFyznal.Text = "vyšetření vitálních funkcí souhrnně";
			this.radioButton_linkLabelExFyznal.AutoEllipsis = true;
			this.radioButton_linkLabelExFyznal.SetToolTip("Datový blok fyznal, zavedený v DASTA pro souhrnné formalizované sdělování základních parametrů vyšetření vitálních funkcí. Sděluje se buď prostřednictvím bloku fyznal, nebo vys_f_param. (volitelné)");
			this.radioButton_linkLabelExFyznal.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.radioButton_linkLabelExFyznal.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			//linkLabelExFyznal
			//
			this.linkLabelExFyznal.Name = "linkLabelExFyznal";
			this.linkLabelExFyznal.Location = new System.Drawing.Point(156, 5);
			this.linkLabelExFyznal.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExFyznal.Text = "Zobrazit";
			this.linkLabelExFyznal.SetToolTip("Datový blok fyznal, zavedený v DASTA pro souhrnné formalizované sdělování základních parametrů vyšetření vitálních funkcí. Sděluje se buď prostřednictvím bloku fyznal, nebo vys_f_param. (volitelné)");
			this.linkLabelExFyznal.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExFyznal.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			//labelFyznalError
			//
			this.labelFyznalError.Name = "labelFyznalError";
			this.labelFyznalError.Location = new System.Drawing.Point(457, 5);
			this.labelFyznalError.Size = new System.Drawing.Size(150, 21);
			this.labelFyznalError.AutoEllipsis = true;
			this.labelFyznalError.ForeColor = System.Drawing.Color.Red;
			this.labelFyznalError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelFyznalError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			//radioButton_linkLabelExVys_f_param
			//
			this.radioButton_linkLabelExVys_f_param.Name = "radioButton_linkLabelExVys_f_param";
			this.radioButton_linkLabelExVys_f_param.Location = new System.Drawing.Point(5, 26);
			this.radioButton_linkLabelExVys_f_param.Size = new System.Drawing.Size(150, 21);
			this.radioButton_linkLabelExVys_f_param.Text = "vyšetření vitálních funkcí - parametrický záznam A.2.8.1.4.2";
			this.radioButton_linkLabelExVys_f_param.AutoEllipsis = true;
			this.radioButton_linkLabelExVys_f_param.SetToolTip("Datový blok p_zap_vys. Sděluje se buď prostřednictvím bloku fyznal, nebo vys_f_param. (volitelné)");
			this.radioButton_linkLabelExVys_f_param.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.radioButton_linkLabelExVys_f_param.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			//linkLabelExVys_f_param
			//
			this.linkLabelExVys_f_param.Name = "linkLabelExVys_f_param";
			this.linkLabelExVys_f_param.Location = new System.Drawing.Point(156, 26);
			this.linkLabelExVys_f_param.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExVys_f_param.Text = "Zobrazit";
			this.linkLabelExVys_f_param.SetToolTip("Datový blok p_zap_vys. Sděluje se buď prostřednictvím bloku fyznal, nebo vys_f_param. (volitelné)");
			this.linkLabelExVys_f_param.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExVys_f_param.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			//labelVys_f_paramError
			//
			this.labelVys_f_paramError.Name = "labelVys_f_paramError";
			this.labelVys_f_paramError.Location = new System.Drawing.Point(457, 26);
			this.labelVys_f_paramError.Size = new System.Drawing.Size(150, 21);
			this.labelVys_f_paramError.AutoEllipsis = true;
			this.labelVys_f_paramError.ForeColor = System.Drawing.Color.Red;
			this.labelVys_f_paramError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVys_f_paramError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			//UserControl_choice_12
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 52);
			this.Name = "userControl_choice_12";
			this.Text = "userControl_choice_12";
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Joins the string forms of components and the six child controls with ", ". string.Concat
		/// turns a null field into an empty string, so the Where filter drops it.
		/// </summary>
		public override string ToString()
		{
			return new string[] {
string.Concat(components),
string.Concat(radioButton_linkLabelExFyznal),
string.Concat(linkLabelExFyznal),
string.Concat(labelFyznalError),
string.Concat(radioButton_linkLabelExVys_f_param),
string.Concat(linkLabelExVys_f_param),
string.Concat(labelVys_f_paramError)}.Where(o => o != "").Join(", ");
		}
	}
}
