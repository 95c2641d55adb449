using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;

namespace Dasta4
{
	partial class UserControl_ciselnikDrogaType
	{
		public System.ComponentModel.IContainer components;
		public LinkLabelEx linkLabelEx;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPopis;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDruh_drogy_kod;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnMerna_jednotka;
		public DataGridViewEx dataGridViewExVETA;
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
		public NullableDatePicker nullableDatePickerDat_gen;
		public System.Windows.Forms.Label labelDat_genError;
		public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
		public NullableTimePicker nullableTimePickerCas_gen;
		public System.Windows.Forms.Label labelCas_genError;
		public System.Windows.Forms.Label label_textBoxVer_nclp;
		public System.Windows.Forms.TextBox textBoxVer_nclp;
		public System.Windows.Forms.Label labelVer_nclpError;
		public System.Windows.Forms.Label label_textBoxVer_ds;
		public System.Windows.Forms.TextBox textBoxVer_ds;
		public System.Windows.Forms.Label labelVer_dsError;
		public System.Windows.Forms.CheckBox checkBox_textBoxUzivatel;
		public System.Windows.Forms.TextBox textBoxUzivatel;
		public System.Windows.Forms.Label labelUzivatelError;
		public System.Windows.Forms.CheckBox checkBox_textBoxCis_klic;
		public System.Windows.Forms.TextBox textBoxCis_klic;
		public System.Windows.Forms.Label labelCis_klicError;
		public System.Windows.Forms.Label label_textBoxUzis_verze;
		public System.Windows.Forms.TextBox textBoxUzis_verze;
		public System.Windows.Forms.Label labelUzis_verzeError;
		public System.Windows.Forms.CheckBox checkBox_textBoxZkratka;
		public System.Windows.Forms.TextBox textBoxZkratka;
		public System.Windows.Forms.Label labelZkratkaError;
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerU_plati_od;
		public NullableDatePicker nullableDatePickerU_plati_od;
		public System.Windows.Forms.Label labelU_plati_odError;
		public System.Windows.Forms.Label label_textBoxNazev;
		public System.Windows.Forms.TextBox textBoxNazev;
		public System.Windows.Forms.Label labelNazevError;
		public System.Windows.Forms.Label label_textBoxPopis;
		public System.Windows.Forms.TextBox textBoxPopis;
		public System.Windows.Forms.Label labelPopisError;
		public System.Windows.Forms.CheckBox checkBox_textBoxPopis_eng;
		public System.Windows.Forms.TextBox textBoxPopis_eng;
		public System.Windows.Forms.Label labelPopis_engError;
		public System.Windows.Forms.Label label_textBoxSpravce;
		public System.Windows.Forms.TextBox textBoxSpravce;
		public System.Windows.Forms.Label labelSpravceError;
	}
}
