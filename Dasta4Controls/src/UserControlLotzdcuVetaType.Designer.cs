namespace Dasta4 {
	using obvaRel.Controls;
	using obvaRel.Xsd.AtomicTypes;
	using System.ComponentModel;
	using System.Windows.Forms;
	using obvaRel.Util;
	
	
	partial class UserControlLotzdcuVetaType {
		
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		public System.ComponentModel.IContainer components = null;
		
		public System.Windows.Forms.Label label_textBoxKlic;
		public System.Windows.Forms.TextBox textBoxKlic;
		public System.Windows.Forms.Label labelKlicError;
		public System.Windows.Forms.CheckBox checkBox_textBoxN32;
		public System.Windows.Forms.TextBox textBoxN32;
		public System.Windows.Forms.Label labelN32Error;
		public System.Windows.Forms.CheckBox checkBox_textBoxN55;
		public System.Windows.Forms.TextBox textBoxN55;
		public System.Windows.Forms.Label labelN55Error;
		public System.Windows.Forms.CheckBox checkBox_textBoxPoradi;
		public System.Windows.Forms.TextBox textBoxPoradi;
		public System.Windows.Forms.Label labelPoradiError;
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
		public NullableDatePicker nullableDatePickerPlati_od;
		public System.Windows.Forms.Label labelPlati_odError;
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
		public NullableDatePicker nullableDatePickerPlati_do;
		public System.Windows.Forms.Label labelPlati_doError;
	}
}
