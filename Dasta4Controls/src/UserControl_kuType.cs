/*
 * Edits a ku record that holds one optional choice sub-record. A check box decides whether the
 * sub-record exists, a group box shows its editor, and that editor is created only when first
 * needed. BindExact links the model's change notification and the check box, so a change on either
 * side is reflected on the other.
 */
using System.Windows.Forms;

using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Controls;

using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;


namespace Dasta4
{
	public partial class UserControl_kuType : UserControlBaseWithCtx<Ctx>
	{
		public _ipType._kuType Model { get; set; }

		public override IValidatable Validatable { get { return Model; } } 
		ValidationProfile profile;
		/// <summary>
		/// Records the model for which userControl_choice_0 last bound a sub-record, so that
		/// sub-record is reused only for that same model.
		/// </summary>
		_ipType._kuType choice_0Owner;
		public override ValidationProfile Profile { get { return this.profile; } set { this.profile = value; } }

		public UserControl_kuType()
		{
			this.InitializeComponent();
		}

		public override void Bind(IValidatable model)
		{
			// The cast throws if model is not a _kuType.
			this.BindExact((_ipType._kuType)(object)model);
		}

		public void BindExact(_ipType._kuType model)
		{
			// Binding the same instance again does nothing, so no second set of handlers is added.
			if (this.Model == model) return;
			this.Model = model;
			if (this.Model._choice_0 != null)
			{
				if (this.userControl_choice_0 == null) this.Init_userControl_choice_0();
				this.userControl_choice_0.BindExact(this.Model._choice_0);
				this.choice_0Owner = this.Model;
			}
			// Checked is set before the CheckedChanged handler below is attached, so showing the
			// initial state does not run that handler.
			this.groupBox_choice_0.Visible = this.checkBox_userControl_choice_0.Checked = this.Model._choice_0 != null;
			this.checkBox_userControl_choice_0.CheckedChanged
				+= (o, e) =>
				{
					if (this.checkBox_userControl_choice_0.Checked)
					{
						this.groupBox_choice_0.Visible = true;
						if (this.userControl_choice_0 == null)
						{
							this.Init_userControl_choice_0();
						}
						// A sub-record the child control already holds for this record is reused, so turning the
						// box off and on again restores what was entered. A new empty one is
						// created only when the child has none.
						if (this.Model._choice_0 == null) this.Model._choice_0 = (this.choice_0Owner == this.Model ? this.userControl_choice_0.Model : null) ?? new _ipType._kuType.__choiceType_0_d1();
						this.userControl_choice_0.BindExact(this.Model._choice_0);
						this.choice_0Owner = this.Model;
					}
					else
					{
						// Clearing the property removes the sub-record from the model, while the
						// child control keeps it for reuse.
						this.Model._choice_0 = null;
						this.groupBox_choice_0.Visible = false;
					}

					VerticalFlowLayout.DoLayout(this);
				};

			model.PropertyChanged
				+= (o, e) =>
				{
					if (e.PropertyName == "_choice_0")
					{
						this.checkBox_userControl_choice_0.Checked = this.Model._choice_0 != null;
						// Rebinds the editor when the model gets a new non-null sub-record from
						// outside this control.
						if (this.Model._choice_0 != null) this.userControl_choice_0.BindExact(this.Model._choice_0);
					}
				};

			VerticalFlowLayout.DoLayout(this);

			this.OnBound();
		}
	}
}
