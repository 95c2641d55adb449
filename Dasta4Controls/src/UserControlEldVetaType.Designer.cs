using obvaRel.Controls;
using System.Windows.Forms;
using System.Drawing;
namespace Dasta4
{
	partial class UserControlEldVetaType
	{
		public System.ComponentModel.IContainer components = null;

		public Label label_textBoxKlic;
		public TextBox textBoxKlic;
		public Label labelKlicError;
		public CheckBox checkBox_textBoxNazev;
		public TextBox textBoxNazev;
		public Label labelNazevError;
		public CheckBox checkBox_textBoxE_ccode;
		public TextBox textBoxE_ccode;
		public Label labelE_ccodeError;
		public CheckBox checkBox_textBoxE_desc;
		public TextBox textBoxE_desc;
		public Label labelE_descError;
		public CheckBox checkBox_textBoxE_csid;
		public TextBox textBoxE_csid;
		public Label labelE_csidError;
		public CheckBox checkBox_textBoxE_csver;
		public TextBox textBoxE_csver;
		public Label labelE_csverError;
		public CheckBox checkBox_nullableDatePickerPlati_od;
		public NullableDatePicker nullableDatePickerPlati_od;
		public Label labelPlati_odError;
		public CheckBox checkBox_nullableDatePickerPlati_do;
		public NullableDatePicker nullableDatePickerPlati_do;
		public Label labelPlati_doError;
		public CheckBox checkBox_textBoxPoradi;
		public TextBox textBoxPoradi;
		public Label labelPoradiError;
		public CheckBox checkBox_nullableBigIntegerTextBoxNe_epscis;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxNe_epscis;
		public Label labelNe_epscisError;
		public CheckBox checkBox_nullableBigIntegerTextBoxNe_dasta;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxNe_dasta;
		public Label labelNe_dastaError;

		public void InitializeComponent()
		{
			label_textBoxKlic = new System.Windows.Forms.Label();
			textBoxKlic = new System.Windows.Forms.TextBox();
			labelKlicError = new System.Windows.Forms.Label();
			checkBox_textBoxNazev = new System.Windows.Forms.CheckBox();
			textBoxNazev = new System.Windows.Forms.TextBox();
			labelNazevError = new System.Windows.Forms.Label();
			checkBox_textBoxE_ccode = new System.Windows.Forms.CheckBox();
			textBoxE_ccode = new System.Windows.Forms.TextBox();
			labelE_ccodeError = new System.Windows.Forms.Label();
			checkBox_textBoxE_desc = new System.Windows.Forms.CheckBox();
			textBoxE_desc = new System.Windows.Forms.TextBox();
			labelE_descError = new System.Windows.Forms.Label();
			checkBox_textBoxE_csid = new System.Windows.Forms.CheckBox();
			textBoxE_csid = new System.Windows.Forms.TextBox();
			labelE_csidError = new System.Windows.Forms.Label();
			checkBox_textBoxE_csver = new System.Windows.Forms.CheckBox();
			textBoxE_csver = new System.Windows.Forms.TextBox();
			labelE_csverError = new System.Windows.Forms.Label();
			checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
			nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
			labelPlati_odError = new System.Windows.Forms.Label();
			checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
			nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
			labelPlati_doError = new System.Windows.Forms.Label();
			checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
			textBoxPoradi = new System.Windows.Forms.TextBox();
			labelPoradiError = new System.Windows.Forms.Label();
			checkBox_nullableBigIntegerTextBoxNe_epscis = new System.Windows.Forms.CheckBox();
			nullableBigIntegerTextBoxNe_epscis = new obvaRel.Controls.NullableBigIntegerTextBox();
			labelNe_epscisError = new System.Windows.Forms.Label();
			checkBox_nullableBigIntegerTextBoxNe_dasta = new System.Windows.Forms.CheckBox();
			nullableBigIntegerTextBoxNe_dasta = new obvaRel.Controls.NullableBigIntegerTextBox();
			labelNe_dastaError = new System.Windows.Forms.Label();
			SuspendLayout();
			//
			// userControlEldVetaType
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 241);
			this.Controls.Add(label_textBoxKlic);
			this.Controls.Add(textBoxKlic);
			this.Controls.Add(labelKlicError);
			this.Controls.Add(checkBox_textBoxNazev);
			this.Controls.Add(textBoxNazev);
			this.Controls.Add(labelNazevError);
			this.Controls.Add(checkBox_textBoxE_ccode);
			this.Controls.Add(textBoxE_ccode);
			this.Controls.Add(labelE_ccodeError);
			this.Controls.Add(checkBox_textBoxE_desc);
			this.Controls.Add(textBoxE_desc);
			this.Controls.Add(labelE_descError);
			this.Controls.Add(checkBox_textBoxE_csid);
			this.Controls.Add(textBoxE_csid);
			this.Controls.Add(labelE_csidError);
			this.Controls.Add(checkBox_textBoxE_csver);
			this.Controls.Add(textBoxE_csver);
			this.Controls.Add(labelE_csverError);
			this.Controls.Add(checkBox_nullableDatePickerPlati_od);
			this.Controls.Add(nullableDatePickerPlati_od);
			this.Controls.Add(labelPlati_odError);
			this.Controls.Add(checkBox_nullableDatePickerPlati_do);
			this.Controls.Add(nullableDatePickerPlati_do);
			this.Controls.Add(labelPlati_doError);
			this.Controls.Add(checkBox_textBoxPoradi);
			this.Controls.Add(textBoxPoradi);
			this.Controls.Add(labelPoradiError);
			this.Controls.Add(checkBox_nullableBigIntegerTextBoxNe_epscis);
			this.Controls.Add(nullableBigIntegerTextBoxNe_epscis);
			this.Controls.Add(labelNe_epscisError);
			this.Controls.Add(checkBox_nullableBigIntegerTextBoxNe_dasta);
			this.Controls.Add(nullableBigIntegerTextBoxNe_dasta);
			this.Controls.Add(labelNe_dastaError);
			this.Name = "userControlEldVetaType";
			this.Text = "userControlEldVetaType";
			//
			// label_textBoxKlic
			//
			label_textBoxKlic.Name = "label_textBoxKlic";
			label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
			label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
			label_textBoxKlic.Text = "klic";
			label_textBoxKlic.AutoEllipsis = true;
			label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// textBoxKlic
			//
			textBoxKlic.Name = "textBoxKlic";
			textBoxKlic.Location = new System.Drawing.Point(156, 5);
			textBoxKlic.Size = new System.Drawing.Size(300, 21);
			textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelKlicError
			//
			labelKlicError.Name = "labelKlicError";
			labelKlicError.Location = new System.Drawing.Point(457, 5);
			labelKlicError.Size = new System.Drawing.Size(150, 21);
			labelKlicError.AutoEllipsis = true;
			labelKlicError.ForeColor = System.Drawing.Color.Red;
			labelKlicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelKlicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_textBoxNazev
			//
			checkBox_textBoxNazev.Name = "checkBox_textBoxNazev";
			checkBox_textBoxNazev.Location = new System.Drawing.Point(5, 26);
			checkBox_textBoxNazev.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxNazev.Text = "nazev";
			checkBox_textBoxNazev.AutoEllipsis = true;
			checkBox_textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// textBoxNazev
			//
			textBoxNazev.Name = "textBoxNazev";
			textBoxNazev.Location = new System.Drawing.Point(156, 26);
			textBoxNazev.Size = new System.Drawing.Size(300, 21);
			textBoxNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelNazevError
			//
			labelNazevError.Name = "labelNazevError";
			labelNazevError.Location = new System.Drawing.Point(457, 26);
			labelNazevError.Size = new System.Drawing.Size(150, 21);
			labelNazevError.AutoEllipsis = true;
			labelNazevError.ForeColor = System.Drawing.Color.Red;
			labelNazevError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelNazevError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_textBoxE_ccode
			//
			checkBox_textBoxE_ccode.Name = "checkBox_textBoxE_ccode";
			checkBox_textBoxE_ccode.Location = new System.Drawing.Point(5, 47);
			checkBox_textBoxE_ccode.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxE_ccode.Text = "e_ccode";
			checkBox_textBoxE_ccode.AutoEllipsis = true;
			checkBox_textBoxE_ccode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxE_ccode.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// textBoxE_ccode
			//
			textBoxE_ccode.Name = "textBoxE_ccode";
			textBoxE_ccode.Location = new System.Drawing.Point(156, 47);
			textBoxE_ccode.Size = new System.Drawing.Size(300, 21);
			textBoxE_ccode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxE_ccode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxE_ccode.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelE_ccodeError
			//
			labelE_ccodeError.Name = "labelE_ccodeError";
			labelE_ccodeError.Location = new System.Drawing.Point(457, 47);
			labelE_ccodeError.Size = new System.Drawing.Size(150, 21);
			labelE_ccodeError.AutoEllipsis = true;
			labelE_ccodeError.ForeColor = System.Drawing.Color.Red;
			labelE_ccodeError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelE_ccodeError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_textBoxE_desc
			//
			checkBox_textBoxE_desc.Name = "checkBox_textBoxE_desc";
			checkBox_textBoxE_desc.Location = new System.Drawing.Point(5, 68);
			checkBox_textBoxE_desc.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxE_desc.Text = "e_desc";
			checkBox_textBoxE_desc.AutoEllipsis = true;
			checkBox_textBoxE_desc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxE_desc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// textBoxE_desc
			//
			textBoxE_desc.Name = "textBoxE_desc";
			textBoxE_desc.Location = new System.Drawing.Point(156, 68);
			textBoxE_desc.Size = new System.Drawing.Size(300, 21);
			textBoxE_desc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxE_desc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxE_desc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelE_descError
			//
			labelE_descError.Name = "labelE_descError";
			labelE_descError.Location = new System.Drawing.Point(457, 68);
			labelE_descError.Size = new System.Drawing.Size(150, 21);
			labelE_descError.AutoEllipsis = true;
			labelE_descError.ForeColor = System.Drawing.Color.Red;
			labelE_descError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelE_descError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_textBoxE_csid
			//
			checkBox_textBoxE_csid.Name = "checkBox_textBoxE_csid";
			checkBox_textBoxE_csid.Location = new System.Drawing.Point(5, 89);
			checkBox_textBoxE_csid.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxE_csid.Text = "e_csid";
			checkBox_textBoxE_csid.AutoEllipsis = true;
			checkBox_textBoxE_csid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxE_csid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// textBoxE_csid
			//
			textBoxE_csid.Name = "textBoxE_csid";
			textBoxE_csid.Location = new System.Drawing.Point(156, 89);
			textBoxE_csid.Size = new System.Drawing.Size(300, 21);
			textBoxE_csid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxE_csid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxE_csid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelE_csidError
			//
			labelE_csidError.Name = "labelE_csidError";
			labelE_csidError.Location = new System.Drawing.Point(457, 89);
			labelE_csidError.Size = new System.Drawing.Size(150, 21);
			labelE_csidError.AutoEllipsis = true;
			labelE_csidError.ForeColor = System.Drawing.Color.Red;
			labelE_csidError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelE_csidError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_textBoxE_csver
			//
			checkBox_textBoxE_csver.Name = "checkBox_textBoxE_csver";
			checkBox_textBoxE_csver.Location = new System.Drawing.Point(5, 110);
			checkBox_textBoxE_csver.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxE_csver.Text = "e_csver";
			checkBox_textBoxE_csver.AutoEllipsis = true;
			checkBox_textBoxE_csver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxE_csver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// textBoxE_csver
			//
			textBoxE_csver.Name = "textBoxE_csver";
			textBoxE_csver.Location = new System.Drawing.Point(156, 110);
			textBoxE_csver.Size = new System.Drawing.Size(300, 21);
			textBoxE_csver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxE_csver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxE_csver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelE_csverError
			//
			labelE_csverError.Name = "labelE_csverError";
			labelE_csverError.Location = new System.Drawing.Point(457, 110);
			labelE_csverError.Size = new System.Drawing.Size(150, 21);
			labelE_csverError.AutoEllipsis = true;
			labelE_csverError.ForeColor = System.Drawing.Color.Red;
			labelE_csverError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelE_csverError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_nullableDatePickerPlati_od
			//
			checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
			checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 131);
			checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
			checkBox_nullableDatePickerPlati_od.Text = "plati_od";
			checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// nullableDatePickerPlati_od
			//
			nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
			nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 131);
			nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
			nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelPlati_odError
			//
			labelPlati_odError.Name = "labelPlati_odError";
			labelPlati_odError.Location = new System.Drawing.Point(457, 131);
			labelPlati_odError.Size = new System.Drawing.Size(150, 21);
			labelPlati_odError.AutoEllipsis = true;
			labelPlati_odError.ForeColor = System.Drawing.Color.Red;
			labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_nullableDatePickerPlati_do
			//
			checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
			checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 152);
			checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
			checkBox_nullableDatePickerPlati_do.Text = "plati_do";
			checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// nullableDatePickerPlati_do
			//
			nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
			nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 152);
			nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
			nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelPlati_doError
			//
			labelPlati_doError.Name = "labelPlati_doError";
			labelPlati_doError.Location = new System.Drawing.Point(457, 152);
			labelPlati_doError.Size = new System.Drawing.Size(150, 21);
			labelPlati_doError.AutoEllipsis = true;
			labelPlati_doError.ForeColor = System.Drawing.Color.Red;
			labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_textBoxPoradi
			//
			checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
			checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 173);
			checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxPoradi.Text = "poradi";
			checkBox_textBoxPoradi.AutoEllipsis = true;
			checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// textBoxPoradi
			//
			textBoxPoradi.Name = "textBoxPoradi";
			textBoxPoradi.Location = new System.Drawing.Point(156, 173);
			textBoxPoradi.Size = new System.Drawing.Size(300, 21);
			textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelPoradiError
			//
			labelPoradiError.Name = "labelPoradiError";
			labelPoradiError.Location = new System.Drawing.Point(457, 173);
			labelPoradiError.Size = new System.Drawing.Size(150, 21);
			labelPoradiError.AutoEllipsis = true;
			labelPoradiError.ForeColor = System.Drawing.Color.Red;
			labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_nullableBigIntegerTextBoxNe_epscis
			//
			checkBox_nullableBigIntegerTextBoxNe_epscis.Name = "checkBox_nullableBigIntegerTextBoxNe_epscis";
			checkBox_nullableBigIntegerTextBoxNe_epscis.Location = new System.Drawing.Point(5, 194);
			checkBox_nullableBigIntegerTextBoxNe_epscis.Size = new System.Drawing.Size(150, 21);
			checkBox_nullableBigIntegerTextBoxNe_epscis.Text = "ne_epscis";
			checkBox_nullableBigIntegerTextBoxNe_epscis.AutoEllipsis = true;
			checkBox_nullableBigIntegerTextBoxNe_epscis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_nullableBigIntegerTextBoxNe_epscis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// nullableBigIntegerTextBoxNe_epscis
			//
			nullableBigIntegerTextBoxNe_epscis.Name = "nullableBigIntegerTextBoxNe_epscis";
			nullableBigIntegerTextBoxNe_epscis.Location = new System.Drawing.Point(156, 194);
			nullableBigIntegerTextBoxNe_epscis.Size = new System.Drawing.Size(300, 21);
			nullableBigIntegerTextBoxNe_epscis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			nullableBigIntegerTextBoxNe_epscis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			nullableBigIntegerTextBoxNe_epscis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelNe_epscisError
			//
			labelNe_epscisError.Name = "labelNe_epscisError";
			labelNe_epscisError.Location = new System.Drawing.Point(457, 194);
			labelNe_epscisError.Size = new System.Drawing.Size(150, 21);
			labelNe_epscisError.AutoEllipsis = true;
			labelNe_epscisError.ForeColor = System.Drawing.Color.Red;
			labelNe_epscisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelNe_epscisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_nullableBigIntegerTextBoxNe_dasta
			//
			checkBox_nullableBigIntegerTextBoxNe_dasta.Name = "checkBox_nullableBigIntegerTextBoxNe_dasta";
			checkBox_nullableBigIntegerTextBoxNe_dasta.Location = new System.Drawing.Point(5, 215);
			checkBox_nullableBigIntegerTextBoxNe_dasta.Size = new System.Drawing.Size(150, 21);
			checkBox_nullableBigIntegerTextBoxNe_dasta.Text = "ne_dasta";
			checkBox_nullableBigIntegerTextBoxNe_dasta.AutoEllipsis = true;
			checkBox_nullableBigIntegerTextBoxNe_dasta.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_nullableBigIntegerTextBoxNe_dasta.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// nullableBigIntegerTextBoxNe_dasta
			//
			nullableBigIntegerTextBoxNe_dasta.Name = "nullableBigIntegerTextBoxNe_dasta";
			nullableBigIntegerTextBoxNe_dasta.Location = new System.Drawing.Point(156, 215);
			nullableBigIntegerTextBoxNe_dasta.Size = new System.Drawing.Size(300, 21);
			nullableBigIntegerTextBoxNe_dasta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			nullableBigIntegerTextBoxNe_dasta.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			nullableBigIntegerTextBoxNe_dasta.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelNe_dastaError
			//
			labelNe_dastaError.Name = "labelNe_dastaError";
			labelNe_dastaError.Location = new System.Drawing.Point(457, 215);
			labelNe_dastaError.Size = new System.Drawing.Size(150, 21);
			labelNe_dastaError.AutoEllipsis = true;
			labelNe_dastaError.ForeColor = System.Drawing.Color.Red;
			labelNe_dastaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelNe_dastaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			ResumeLayout(false);
		}
	}
}
