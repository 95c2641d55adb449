using obvaRel.Controls;

namespace Dasta4
{
	public partial class UserControlKu_z_propz_sprijType
	{
		/// <summary>
		/// Creates the dat_hodn_fs picker on first use, in its check box's row.
		/// </summary>
		public void Init_dateTimePickerWithPrecisionDat_hodn_fs()
		{
			dateTimePickerWithPrecisionDat_hodn_fs = new DatXxPicker();
			this.Controls.Add(dateTimePickerWithPrecisionDat_hodn_fs);
			dateTimePickerWithPrecisionDat_hodn_fs.Name = "dateTimePickerWithPrecisionDat_hodn_fs";
			dateTimePickerWithPrecisionDat_hodn_fs.Location = new System.Drawing.Point(156, checkBox_dateTimePickerWithPrecisionDat_hodn_fs.Top);
			dateTimePickerWithPrecisionDat_hodn_fs.Size = new System.Drawing.Size(300, 21);
		}

		/// <summary>
		/// Creates the dat_vys_prij picker on first use, in its check box's row.
		/// </summary>
		public void Init_dateTimePickerWithPrecisionDat_vys_prij()
		{
			dateTimePickerWithPrecisionDat_vys_prij = new DatXxPicker();
			this.Controls.Add(dateTimePickerWithPrecisionDat_vys_prij);
			dateTimePickerWithPrecisionDat_vys_prij.Name = "dateTimePickerWithPrecisionDat_vys_prij";
			dateTimePickerWithPrecisionDat_vys_prij.Location = new System.Drawing.Point(156, checkBox_dateTimePickerWithPrecisionDat_vys_prij.Top);
			dateTimePickerWithPrecisionDat_vys_prij.Size = new System.Drawing.Size(300, 21);
		}

		/// <summary>
		/// Creates the choice editor on first use inside its group box, with this panel's Profile
		/// and Ctx.
		/// </summary>
		public void Init_userControl_choice_0()
		{
			userControl_choice_0 = new UserControl_choice_015 { Profile = Profile, Ctx = Ctx };
			groupBox_choice_0.Controls.Add(userControl_choice_0);
			userControl_choice_0.Name = "userControl_choice_0";
			userControl_choice_0.Location = new System.Drawing.Point(2, 7);
			userControl_choice_0.Size = new System.Drawing.Size(644, 528);
		}

		/// <summary>
		/// Creates the choice editor on first use inside its group box, with this panel's Profile
		/// and Ctx.
		/// </summary>
		public void Init_userControl_choice_1()
		{
			userControl_choice_1 = new UserControl_choice_1 { Profile = Profile, Ctx = Ctx };
			groupBox_choice_1.Controls.Add(userControl_choice_1);
			userControl_choice_1.Name = "userControl_choice_1";
			userControl_choice_1.Location = new System.Drawing.Point(2, 7);
			userControl_choice_1.Size = new System.Drawing.Size(644, 528);
		}

		/// <summary>
		/// A value changed elsewhere in the model gets its field's validation message refreshed.
		/// </summary>
		void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			EditorBinder.Revalidate(this, Model, e.PropertyName);
		}

		/// <summary>
		/// Creates the declared controls and lays them out in rows (EditorBinder.CreateControls).
		/// </summary>
		public void InitializeComponent()
		{
			EditorBinder.CreateControls(this);
		}
	}
}
