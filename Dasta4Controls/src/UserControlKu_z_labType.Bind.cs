using obvaRel.Controls;

namespace Dasta4
{
	public partial class UserControlKu_z_labType
	{
		/// <summary>
		/// Creates the dat_pl picker on first use, in its check box's row.
		/// </summary>
		public void Init_dateTimePickerWithPrecisionDat_pl()
		{
			dateTimePickerWithPrecisionDat_pl = new DatXxPicker();
			this.Controls.Add(dateTimePickerWithPrecisionDat_pl);
			dateTimePickerWithPrecisionDat_pl.Name = "dateTimePickerWithPrecisionDat_pl";
			dateTimePickerWithPrecisionDat_pl.Location = new System.Drawing.Point(156, checkBox_dateTimePickerWithPrecisionDat_pl.Top);
			dateTimePickerWithPrecisionDat_pl.Size = new System.Drawing.Size(300, 21);
		}

		/// <summary>
		/// Creates the dat_vv picker on first use, in its check box's row.
		/// </summary>
		public void Init_dateTimePickerWithPrecisionDat_vv()
		{
			dateTimePickerWithPrecisionDat_vv = new DatXxPicker();
			this.Controls.Add(dateTimePickerWithPrecisionDat_vv);
			dateTimePickerWithPrecisionDat_vv.Name = "dateTimePickerWithPrecisionDat_vv";
			dateTimePickerWithPrecisionDat_vv.Location = new System.Drawing.Point(156, checkBox_dateTimePickerWithPrecisionDat_vv.Top);
			dateTimePickerWithPrecisionDat_vv.Size = new System.Drawing.Size(300, 21);
		}

		/// <summary>
		/// Creates the dat_zt picker on first use, in its check box's row.
		/// </summary>
		public void Init_dateTimePickerWithPrecisionDat_zt()
		{
			dateTimePickerWithPrecisionDat_zt = new DatXxPicker();
			this.Controls.Add(dateTimePickerWithPrecisionDat_zt);
			dateTimePickerWithPrecisionDat_zt.Name = "dateTimePickerWithPrecisionDat_zt";
			dateTimePickerWithPrecisionDat_zt.Location = new System.Drawing.Point(156, checkBox_dateTimePickerWithPrecisionDat_zt.Top);
			dateTimePickerWithPrecisionDat_zt.Size = new System.Drawing.Size(300, 21);
		}

		/// <summary>
		/// A value changed elsewhere in the model gets its field's validation message refreshed.
		/// </summary>
		void ModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			EditorBinder.Revalidate(this, Model, e.PropertyName);
		}
	}
}
