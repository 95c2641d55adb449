using obvaRel.Controls;

namespace Dasta4
{
	public partial class UserControlLoiType
	{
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
		void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			EditorBinder.Revalidate(this, Model, e.PropertyName);
		}
	}
}
