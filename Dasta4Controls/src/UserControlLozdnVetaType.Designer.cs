using obvaRel.Controls;
using obvaRel.Util;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4 {
	partial class UserControlLozdnVetaType {
		public System.ComponentModel.IContainer components;
		public Label label_textBoxKlic;
		public TextBox textBoxKlic;
		public Label labelKlicError;
		public CheckBox checkBox_textBoxN32;
		public TextBox textBoxN32;
		public Label labelN32Error;
		public CheckBox checkBox_textBoxN55;
		public TextBox textBoxN55;
		public Label labelN55Error;
		public CheckBox checkBox_textBoxPoradi;
		public TextBox textBoxPoradi;
		public Label labelPoradiError;
		public CheckBox checkBox_nullableDatePickerPlati_od;
		public NullableDatePicker nullableDatePickerPlati_od;
		public Label labelPlati_odError;
		public CheckBox checkBox_nullableDatePickerPlati_do;
		public NullableDatePicker nullableDatePickerPlati_do;
		public Label labelPlati_doError;

		public void InitializeComponent() {
			label_textBoxKlic                     = new Label();
			textBoxKlic                           = new TextBox();
			labelKlicError                        = new Label();
			checkBox_textBoxN32                   = new CheckBox();
			textBoxN32                            = new TextBox();
			labelN32Error                         = new Label();
			checkBox_textBoxN55                   = new CheckBox();
			textBoxN55                            = new TextBox();
			labelN55Error                         = new Label();
			checkBox_textBoxPoradi                = new CheckBox();
			textBoxPoradi                         = new TextBox();
			labelPoradiError                      = new Label();
			checkBox_nullableDatePickerPlati_od   = new CheckBox();
			nullableDatePickerPlati_od            = new NullableDatePicker();
			labelPlati_odError                    = new Label();
			checkBox_nullableDatePickerPlati_do   = new CheckBox();
			nullableDatePickerPlati_do            = new NullableDatePicker();
			labelPlati_doError                    = new Label();
			SuspendLayout();
			//
			// Model (UserControlLozdnVetaType)
			//
			this.Controls.Add(label_textBoxKlic);
			this.Controls.Add(textBoxKlic);
			this.Controls.Add(labelKlicError);
			this.Controls.Add(checkBox_textBoxN32);
			this.Controls.Add(textBoxN32);
			this.Controls.Add(labelN32Error);
			this.Controls.Add(checkBox_textBoxN55);
			this.Controls.Add(textBoxN55);
			this.Controls.Add(labelN55Error);
			this.Controls.Add(checkBox_textBoxPoradi);
			this.Controls.Add(textBoxPoradi);
			this.Controls.Add(labelPoradiError);
			this.Controls.Add(checkBox_nullableDatePickerPlati_od);
			this.Controls.Add(nullableDatePickerPlati_od);
			this.Controls.Add(labelPlati_odError);
			this.Controls.Add(checkBox_nullableDatePickerPlati_do);
			this.Controls.Add(nullableDatePickerPlati_do);
			this.Controls.Add(labelPlati_doError);
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// label_textBoxKlic
			//
			this.label_textBoxKlic.Name = "label_textBoxKlic";
			this.label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
			this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxKlic.Text = "klic";
			this.label_textBoxKlic.AutoEllipsis = true;
			this.label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// textBoxKlic
			//
			this.textBoxKlic.Name = "textBoxKlic";
			this.textBoxKlic.Location = new System.Drawing.Point(156, 5);
			this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
			this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelKlicError
			//
			this.labelKlicError.Name = "labelKlicError";
			this.labelKlicError.Location = new System.Drawing.Point(457, 5);
			this.labelKlicError.Size = new System.Drawing.Size(150, 21);
			this.labelKlicError.AutoEllipsis = true;
			this.labelKlicError.ForeColor = System.Drawing.Color.Red;
			this.labelKlicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKlicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_textBoxN32
			//
			this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
			this.checkBox_textBoxN32.Location = new System.Drawing.Point(5, 26);
			this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxN32.Text = "n32";
			this.checkBox_textBoxN32.AutoEllipsis = true;
			this.checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// textBoxN32
			//
			this.textBoxN32.Name = "textBoxN32";
			this.textBoxN32.Location = new System.Drawing.Point(156, 26);
			this.textBoxN32.Size = new System.Drawing.Size(300, 21);
			this.textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelN32Error
			//
			this.labelN32Error.Name = "labelN32Error";
			this.labelN32Error.Location = new System.Drawing.Point(457, 26);
			this.labelN32Error.Size = new System.Drawing.Size(150, 21);
			this.labelN32Error.AutoEllipsis = true;
			this.labelN32Error.ForeColor = System.Drawing.Color.Red;
			this.labelN32Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN32Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_textBoxN55
			//
			this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
			this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47);
			this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxN55.Text = "n55";
			this.checkBox_textBoxN55.AutoEllipsis = true;
			this.checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// textBoxN55
			//
			this.textBoxN55.Name = "textBoxN55";
			this.textBoxN55.Location = new System.Drawing.Point(156, 47);
			this.textBoxN55.Size = new System.Drawing.Size(300, 21);
			this.textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelN55Error
			//
			this.labelN55Error.Name = "labelN55Error";
			this.labelN55Error.Location = new System.Drawing.Point(457, 47);
			this.labelN55Error.Size = new System.Drawing.Size(150, 21);
			this.labelN55Error.AutoEllipsis = true;
			this.labelN55Error.ForeColor = System.Drawing.Color.Red;
			this.labelN55Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN55Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_textBoxPoradi
			//
			this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
			this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 68);
			this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPoradi.Text = "poradi";
			this.checkBox_textBoxPoradi.AutoEllipsis = true;
			this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// textBoxPoradi
			//
			this.textBoxPoradi.Name = "textBoxPoradi";
			this.textBoxPoradi.Location = new System.Drawing.Point(156, 68);
			this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
			this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelPoradiError
			//
			this.labelPoradiError.Name = "labelPoradiError";
			this.labelPoradiError.Location = new System.Drawing.Point(457, 68);
			this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
			this.labelPoradiError.AutoEllipsis = true;
			this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
			this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_nullableDatePickerPlati_od
			//
			this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
			this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 89);
			this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
			this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// nullableDatePickerPlati_od
			//
			this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
			this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 89);
			this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelPlati_odError
			//
			this.labelPlati_odError.Name = "labelPlati_odError";
			this.labelPlati_odError.Location = new System.Drawing.Point(457, 89);
			this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
			this.labelPlati_odError.AutoEllipsis = true;
			this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// checkBox_nullableDatePickerPlati_do
			//
			this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
			this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 110);
			this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
			this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// nullableDatePickerPlati_do
			//
			this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
			this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 110);
			this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			//
			// labelPlati_doError
			//
			this.labelPlati_doError.Name = "labelPlati_doError";
			this.labelPlati_doError.Location = new System.Drawing.Point(457, 110);
			this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
			this.labelPlati_doError.AutoEllipsis = true;
			this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "userControlLozdnVetaType";
			this.Text = "userControlLozdnVetaType";
			this.ClientSize = new System.Drawing.Size(610, 136);
			this.ResumeLayout(false);
		}

		public override string ToString() {
			var all = new object[] { components, label_textBoxKlic, textBoxKlic, labelKlicError, checkBox_textBoxN32, textBoxN32, labelN32Error, checkBox_textBoxN55, textBoxN55, labelN55Error, checkBox_textBoxPoradi, textBoxPoradi, labelPoradiError, checkBox_nullableDatePickerPlati_od, nullableDatePickerPlati_od, labelPlati_odError, checkBox_nullableDatePickerPlati_do, nullableDatePickerPlati_do, labelPlati_doError }.Select(o => string.Concat(o));
			return LinqUtil.Join(all.Where(o => o != ""), ", ");
		}
	}
}
