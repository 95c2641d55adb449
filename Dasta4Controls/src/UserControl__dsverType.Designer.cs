using obvaRel.Controls;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dasta4
{
	public partial class UserControl__dsverType
	{
		public IContainer components;

		public LinkLabelEx linkLabelEx;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnJm_prog;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnLic_c;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVer_prog;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVer_nclp;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_gen;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnCas_gen;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod_ces;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnXsd;
		public DataGridViewEx dataGridViewExVETA;
		public CheckBox checkBox_nullableDatePickerDat_gen;
		public NullableDatePicker nullableDatePickerDat_gen;
		public Label labelDat_genError;
		public CheckBox checkBox_nullableTimePickerCas_gen;
		public NullableTimePicker nullableTimePickerCas_gen;
		public Label labelCas_genError;
		public Label label_textBoxVer_nclp;
		public TextBox textBoxVer_nclp;
		public Label labelVer_nclpError;
		public Label label_textBoxVer_ds;
		public TextBox textBoxVer_ds;
		public Label labelVer_dsError;
		public CheckBox checkBox_textBoxUzivatel;
		public TextBox textBoxUzivatel;
		public Label labelUzivatelError;
		public CheckBox checkBox_textBoxCis_klic;
		public TextBox textBoxCis_klic;
		public Label labelCis_klicError;
		public CheckBox checkBox_textBoxE_vsid;
		public TextBox textBoxE_vsid;
		public Label labelE_vsidError;
		public CheckBox checkBox_textBoxE_vsname;
		public TextBox textBoxE_vsname;
		public Label labelE_vsnameError;
		public CheckBox checkBox_textBoxE_vsverid;
		public TextBox textBoxE_vsverid;
		public Label labelE_vsveridError;
	}
}
