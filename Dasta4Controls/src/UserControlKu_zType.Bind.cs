using obvaRel.Controls;

namespace Dasta4
{
	public partial class UserControlKu_zType
	{
		/// <summary>
		/// Binds the designed controls to the model by their names (EditorBinder).
		/// Model_PropertyChanged keeps them in step with changes made elsewhere. Binding the same
		/// instance again does nothing.
		/// </summary>
		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_zType model)
		{
			if (Model == model) return;
			Model = model;
			EditorBinder.Bind(this, model);
			((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged += Model_PropertyChanged;
			OnBound();
		}

		/// <summary>
		/// Creates the dat_poz picker on first use, in its check box's row.
		/// </summary>
		public void Init_dateTimePickerWithPrecisionDat_poz()
		{
			dateTimePickerWithPrecisionDat_poz = new DatXxPicker();
			this.Controls.Add(dateTimePickerWithPrecisionDat_poz);
			dateTimePickerWithPrecisionDat_poz.Name = "dateTimePickerWithPrecisionDat_poz";
			dateTimePickerWithPrecisionDat_poz.Location = new System.Drawing.Point(156, checkBox_dateTimePickerWithPrecisionDat_poz.Top);
			dateTimePickerWithPrecisionDat_poz.Size = new System.Drawing.Size(300, 21);
		}

		/// <summary>
		/// Creates the dat_real_do picker on first use, in its check box's row.
		/// </summary>
		public void Init_dateTimePickerWithPrecisionDat_real_do()
		{
			dateTimePickerWithPrecisionDat_real_do = new DatXxPicker();
			this.Controls.Add(dateTimePickerWithPrecisionDat_real_do);
			dateTimePickerWithPrecisionDat_real_do.Name = "dateTimePickerWithPrecisionDat_real_do";
			dateTimePickerWithPrecisionDat_real_do.Location = new System.Drawing.Point(156, checkBox_dateTimePickerWithPrecisionDat_real_do.Top);
			dateTimePickerWithPrecisionDat_real_do.Size = new System.Drawing.Size(300, 21);
		}

		/// <summary>
		/// Creates the dat_real_od picker on first use, in its check box's row.
		/// </summary>
		public void Init_dateTimePickerWithPrecisionDat_real_od()
		{
			dateTimePickerWithPrecisionDat_real_od = new DatXxPicker();
			this.Controls.Add(dateTimePickerWithPrecisionDat_real_od);
			dateTimePickerWithPrecisionDat_real_od.Name = "dateTimePickerWithPrecisionDat_real_od";
			dateTimePickerWithPrecisionDat_real_od.Location = new System.Drawing.Point(156, checkBox_dateTimePickerWithPrecisionDat_real_od.Top);
			dateTimePickerWithPrecisionDat_real_od.Size = new System.Drawing.Size(300, 21);
		}

		/// <summary>
		/// Creates the choice editor on first use inside its group box, with this panel's Profile
		/// and Ctx.
		/// </summary>
		public void Init_userControl_choice_0()
		{
			userControl_choice_0 = new UserControl_choice_018 { Profile = Profile, Ctx = Ctx };
			groupBox_choice_0.Controls.Add(userControl_choice_0);
			userControl_choice_0.Name = "userControl_choice_0";
			userControl_choice_0.Location = new System.Drawing.Point(2, 7);
			userControl_choice_0.Size = new System.Drawing.Size(644, 528);
		}
	}
}
