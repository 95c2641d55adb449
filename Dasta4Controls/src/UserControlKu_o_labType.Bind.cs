using obvaRel.Controls;

namespace Dasta4
{
	public partial class UserControlKu_o_labType
	{
		/// <summary>
		/// Binds the designed controls to the model by their names (EditorBinder). PropertyChanged
		/// keeps them in step with changes made elsewhere. Binding the same instance again does
		/// nothing.
		/// </summary>
		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_o_labType model)
		{
			if (Model == model) return;
			Model = model;
			EditorBinder.Bind(this, model);
			((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged += PropertyChanged;
			OnBound();
		}

		/// <summary>
		/// Creates the dat_poc_hosp picker on first use, in its check box's row.
		/// </summary>
		public void Init_dateTimePickerWithPrecisionDat_poc_hosp()
		{
			dateTimePickerWithPrecisionDat_poc_hosp = new DatXxPicker();
			this.Controls.Add(dateTimePickerWithPrecisionDat_poc_hosp);
			dateTimePickerWithPrecisionDat_poc_hosp.Name = "dateTimePickerWithPrecisionDat_poc_hosp";
			dateTimePickerWithPrecisionDat_poc_hosp.Location = new System.Drawing.Point(156, checkBox_dateTimePickerWithPrecisionDat_poc_hosp.Top);
			dateTimePickerWithPrecisionDat_poc_hosp.Size = new System.Drawing.Size(300, 21);
		}
	}
}
