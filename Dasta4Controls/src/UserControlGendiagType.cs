/*
 * Edits one gendiagType record through a fixed panel of seven optional fields and a link that
 * opens the predrytmus list, and keeps the controls and the record in step in both directions.
 * InitializeComponent only creates and places the controls. BindExact stores the record, fills
 * each input, sets each checkbox from whether the value is non-null, and wires the handlers. Typed
 * input flows through the per-field Changed methods, which write the model, sync the checkbox and
 * refresh the red error label. Model changes made elsewhere come back through PropertyChanged and
 * take the same route. Bind or BindExact must run before any input is touched, because every
 * handler and Changed method reads Model.
 */
#pragma warning disable
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using obvaRel.Controls;
using obvaRel.Xsd;

namespace Dasta4
{
    /// <summary>
    /// Editor panel for one gendiagType record. Each optional field uses a checkbox, an input and a
    /// red error label, and the checkbox tracks whether the model value is non-null. The predrytmus
    /// list is edited through a grid shown in a separate dialog.
    /// </summary>
    public class UserControlGendiagType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Rows are laid out 21 px apart from y = 26, with columns at x = 5 (checkbox, 150 wide),
        /// 156 (input, 300 wide) and 457 (error label). Seven field rows end at 173 + 21 = 194, and
        /// the 5 px padding gives the client height of 199.
        /// </summary>
        public void InitializeComponent()
        {
			this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnKod = new DataGridViewTextBoxColumn();
			this.dataGridViewExPredrytmus = new obvaRel.Controls.DataGridViewEx();
			this.checkBox_textBoxPredrytmus_jine = new System.Windows.Forms.CheckBox();
			this.textBoxPredrytmus_jine = new System.Windows.Forms.TextBox();
			this.labelPredrytmus_jineError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxDyssynchronie = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxDyssynchronie = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelDyssynchronieError = new System.Windows.Forms.Label();
			this.checkBox_textBoxDyssynchronie_jine = new System.Windows.Forms.CheckBox();
			this.textBoxDyssynchronie_jine = new System.Windows.Forms.TextBox();
			this.labelDyssynchronie_jineError = new System.Windows.Forms.Label();
			this.checkBox_textBoxQrs_interval = new System.Windows.Forms.CheckBox();
			this.textBoxQrs_interval = new System.Windows.Forms.TextBox();
			this.labelQrs_intervalError = new System.Windows.Forms.Label();
			this.checkBox_textBoxEcho_srdce = new System.Windows.Forms.CheckBox();
			this.textBoxEcho_srdce = new System.Windows.Forms.TextBox();
			this.labelEcho_srdceError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxLs_rozmer = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxLs_rozmer = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelLs_rozmerError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxEf = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxEf = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelEfError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxEd_rozmer = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxEd_rozmer = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelEd_rozmerError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// userControlGendiagType
			// 
			this.Controls.Add(this.linkLabelEx);
			this.Controls.Add(this.checkBox_textBoxPredrytmus_jine);
			this.Controls.Add(this.textBoxPredrytmus_jine);
			this.Controls.Add(this.labelPredrytmus_jineError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxDyssynchronie);
			this.Controls.Add(this.nullableBigIntegerTextBoxDyssynchronie);
			this.Controls.Add(this.labelDyssynchronieError);
			this.Controls.Add(this.checkBox_textBoxDyssynchronie_jine);
			this.Controls.Add(this.textBoxDyssynchronie_jine);
			this.Controls.Add(this.labelDyssynchronie_jineError);
			this.Controls.Add(this.checkBox_textBoxQrs_interval);
			this.Controls.Add(this.textBoxQrs_interval);
			this.Controls.Add(this.labelQrs_intervalError);
			this.Controls.Add(this.checkBox_textBoxEcho_srdce);
			this.Controls.Add(this.textBoxEcho_srdce);
			this.Controls.Add(this.labelEcho_srdceError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxLs_rozmer);
			this.Controls.Add(this.nullableBigIntegerTextBoxLs_rozmer);
			this.Controls.Add(this.labelLs_rozmerError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxEf);
			this.Controls.Add(this.nullableBigIntegerTextBoxEf);
			this.Controls.Add(this.labelEfError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxEd_rozmer);
			this.Controls.Add(this.nullableBigIntegerTextBoxEd_rozmer);
			this.Controls.Add(this.labelEd_rozmerError);
			// 
			// linkLabelEx
			// 
			this.linkLabelEx.Name = "linkLabelEx";
			this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
			this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx.Text = "predrytmus";
			this.linkLabelEx.AutoEllipsis = true;
			this.linkLabelEx.SetToolTip("Srdeční rytmus před implantací dle číselníku");
			this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumnKod
			// 
			this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
			this.dataGridViewTextBoxColumnKod.HeaderText = "kod";
			this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
			this.dataGridViewTextBoxColumnKod.Width = 300;
			// 
			// dataGridViewExPredrytmus
			// 
			this.dataGridViewExPredrytmus.Name = "dataGridViewExPredrytmus";
			this.dataGridViewExPredrytmus.Location = new System.Drawing.Point(5, 26);
			this.dataGridViewExPredrytmus.Size = new System.Drawing.Size(550, 0);
			// 
			// dataGridViewExPredrytmus
			// 
			this.dataGridViewExPredrytmus.AllowUserToAddRows = false;
			this.dataGridViewExPredrytmus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.dataGridViewExPredrytmus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExPredrytmus.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExPredrytmus.InitDragDropSupport();
			this.dataGridViewExPredrytmus.Columns.AddRange(new DataGridViewColumn[] {
				this.dataGridViewTextBoxColumnKod});
			this.dataGridViewExPredrytmus.SetToolTip("Srdeční rytmus před implantací dle číselníku");
			this.dataGridViewExPredrytmus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExPredrytmus.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxPredrytmus_jine
			// 
			this.checkBox_textBoxPredrytmus_jine.Name = "checkBox_textBoxPredrytmus_jine";
			this.checkBox_textBoxPredrytmus_jine.Location = new System.Drawing.Point(5, 26);
			this.checkBox_textBoxPredrytmus_jine.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPredrytmus_jine.Text = "predrytmus_jine";
			this.checkBox_textBoxPredrytmus_jine.AutoEllipsis = true;
			this.checkBox_textBoxPredrytmus_jine.SetToolTip("Upřesnění srdečního rytmu (pouze pro typ výkonu 7)");
			this.checkBox_textBoxPredrytmus_jine.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPredrytmus_jine.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxPredrytmus_jine
			// 
			this.textBoxPredrytmus_jine.Name = "textBoxPredrytmus_jine";
			this.textBoxPredrytmus_jine.Location = new System.Drawing.Point(156, 26);
			this.textBoxPredrytmus_jine.Size = new System.Drawing.Size(300, 21);
			this.textBoxPredrytmus_jine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPredrytmus_jine.SetToolTip("Upřesnění srdečního rytmu (pouze pro typ výkonu 7)");
			this.textBoxPredrytmus_jine.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPredrytmus_jine.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPredrytmus_jineError
			// 
			this.labelPredrytmus_jineError.Name = "labelPredrytmus_jineError";
			this.labelPredrytmus_jineError.Location = new System.Drawing.Point(457, 26);
			this.labelPredrytmus_jineError.Size = new System.Drawing.Size(150, 21);
			this.labelPredrytmus_jineError.AutoEllipsis = true;
			this.labelPredrytmus_jineError.ForeColor = System.Drawing.Color.Red;
			this.labelPredrytmus_jineError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPredrytmus_jineError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxDyssynchronie
			// 
			this.checkBox_nullableBigIntegerTextBoxDyssynchronie.Name = "checkBox_nullableBigIntegerTextBoxDyssynchronie";
			this.checkBox_nullableBigIntegerTextBoxDyssynchronie.Location = new System.Drawing.Point(5, 47);
			this.checkBox_nullableBigIntegerTextBoxDyssynchronie.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxDyssynchronie.Text = "dyssynchronie";
			this.checkBox_nullableBigIntegerTextBoxDyssynchronie.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxDyssynchronie.SetToolTip("Známky komorové dyssynchronie, dle číselníku");
			this.checkBox_nullableBigIntegerTextBoxDyssynchronie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxDyssynchronie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxDyssynchronie
			// 
			this.nullableBigIntegerTextBoxDyssynchronie.Name = "nullableBigIntegerTextBoxDyssynchronie";
			this.nullableBigIntegerTextBoxDyssynchronie.Location = new System.Drawing.Point(156, 47);
			this.nullableBigIntegerTextBoxDyssynchronie.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxDyssynchronie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxDyssynchronie.SetToolTip("Známky komorové dyssynchronie, dle číselníku");
			this.nullableBigIntegerTextBoxDyssynchronie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxDyssynchronie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelDyssynchronieError
			// 
			this.labelDyssynchronieError.Name = "labelDyssynchronieError";
			this.labelDyssynchronieError.Location = new System.Drawing.Point(457, 47);
			this.labelDyssynchronieError.Size = new System.Drawing.Size(150, 21);
			this.labelDyssynchronieError.AutoEllipsis = true;
			this.labelDyssynchronieError.ForeColor = System.Drawing.Color.Red;
			this.labelDyssynchronieError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDyssynchronieError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxDyssynchronie_jine
			// 
			this.checkBox_textBoxDyssynchronie_jine.Name = "checkBox_textBoxDyssynchronie_jine";
			this.checkBox_textBoxDyssynchronie_jine.Location = new System.Drawing.Point(5, 68);
			this.checkBox_textBoxDyssynchronie_jine.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxDyssynchronie_jine.Text = "dyssynchronie_jine";
			this.checkBox_textBoxDyssynchronie_jine.AutoEllipsis = true;
			this.checkBox_textBoxDyssynchronie_jine.SetToolTip("Upřesnění dyssynchronie (pouze pro typ výkonu 7)");
			this.checkBox_textBoxDyssynchronie_jine.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxDyssynchronie_jine.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxDyssynchronie_jine
			// 
			this.textBoxDyssynchronie_jine.Name = "textBoxDyssynchronie_jine";
			this.textBoxDyssynchronie_jine.Location = new System.Drawing.Point(156, 68);
			this.textBoxDyssynchronie_jine.Size = new System.Drawing.Size(300, 21);
			this.textBoxDyssynchronie_jine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDyssynchronie_jine.SetToolTip("Upřesnění dyssynchronie (pouze pro typ výkonu 7)");
			this.textBoxDyssynchronie_jine.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxDyssynchronie_jine.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelDyssynchronie_jineError
			// 
			this.labelDyssynchronie_jineError.Name = "labelDyssynchronie_jineError";
			this.labelDyssynchronie_jineError.Location = new System.Drawing.Point(457, 68);
			this.labelDyssynchronie_jineError.Size = new System.Drawing.Size(150, 21);
			this.labelDyssynchronie_jineError.AutoEllipsis = true;
			this.labelDyssynchronie_jineError.ForeColor = System.Drawing.Color.Red;
			this.labelDyssynchronie_jineError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDyssynchronie_jineError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxQrs_interval
			// 
			this.checkBox_textBoxQrs_interval.Name = "checkBox_textBoxQrs_interval";
			this.checkBox_textBoxQrs_interval.Location = new System.Drawing.Point(5, 89);
			this.checkBox_textBoxQrs_interval.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxQrs_interval.Text = "qrs_interval";
			this.checkBox_textBoxQrs_interval.AutoEllipsis = true;
			this.checkBox_textBoxQrs_interval.SetToolTip("Interval QRS při indikaci [ms] (pouze pro typ výkonu 7)");
			this.checkBox_textBoxQrs_interval.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxQrs_interval.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxQrs_interval
			// 
			this.textBoxQrs_interval.Name = "textBoxQrs_interval";
			this.textBoxQrs_interval.Location = new System.Drawing.Point(156, 89);
			this.textBoxQrs_interval.Size = new System.Drawing.Size(300, 21);
			this.textBoxQrs_interval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxQrs_interval.SetToolTip("Interval QRS při indikaci [ms] (pouze pro typ výkonu 7)");
			this.textBoxQrs_interval.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxQrs_interval.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelQrs_intervalError
			// 
			this.labelQrs_intervalError.Name = "labelQrs_intervalError";
			this.labelQrs_intervalError.Location = new System.Drawing.Point(457, 89);
			this.labelQrs_intervalError.Size = new System.Drawing.Size(150, 21);
			this.labelQrs_intervalError.AutoEllipsis = true;
			this.labelQrs_intervalError.ForeColor = System.Drawing.Color.Red;
			this.labelQrs_intervalError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelQrs_intervalError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxEcho_srdce
			// 
			this.checkBox_textBoxEcho_srdce.Name = "checkBox_textBoxEcho_srdce";
			this.checkBox_textBoxEcho_srdce.Location = new System.Drawing.Point(5, 110);
			this.checkBox_textBoxEcho_srdce.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxEcho_srdce.Text = "echo_srdce";
			this.checkBox_textBoxEcho_srdce.AutoEllipsis = true;
			this.checkBox_textBoxEcho_srdce.SetToolTip("ECHO srdce provedeno (ano/ne) (pouze pro typ výkonu 7)");
			this.checkBox_textBoxEcho_srdce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxEcho_srdce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxEcho_srdce
			// 
			this.textBoxEcho_srdce.Name = "textBoxEcho_srdce";
			this.textBoxEcho_srdce.Location = new System.Drawing.Point(156, 110);
			this.textBoxEcho_srdce.Size = new System.Drawing.Size(300, 21);
			this.textBoxEcho_srdce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxEcho_srdce.SetToolTip("ECHO srdce provedeno (ano/ne) (pouze pro typ výkonu 7)");
			this.textBoxEcho_srdce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxEcho_srdce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelEcho_srdceError
			// 
			this.labelEcho_srdceError.Name = "labelEcho_srdceError";
			this.labelEcho_srdceError.Location = new System.Drawing.Point(457, 110);
			this.labelEcho_srdceError.Size = new System.Drawing.Size(150, 21);
			this.labelEcho_srdceError.AutoEllipsis = true;
			this.labelEcho_srdceError.ForeColor = System.Drawing.Color.Red;
			this.labelEcho_srdceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelEcho_srdceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxLs_rozmer
			// 
			this.checkBox_nullableBigIntegerTextBoxLs_rozmer.Name = "checkBox_nullableBigIntegerTextBoxLs_rozmer";
			this.checkBox_nullableBigIntegerTextBoxLs_rozmer.Location = new System.Drawing.Point(5, 131);
			this.checkBox_nullableBigIntegerTextBoxLs_rozmer.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxLs_rozmer.Text = "ls_rozmer";
			this.checkBox_nullableBigIntegerTextBoxLs_rozmer.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxLs_rozmer.SetToolTip("LS rozměr (mm, PLAX) (pouze pro typ výkonu 7 a 8)");
			this.checkBox_nullableBigIntegerTextBoxLs_rozmer.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxLs_rozmer.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxLs_rozmer
			// 
			this.nullableBigIntegerTextBoxLs_rozmer.Name = "nullableBigIntegerTextBoxLs_rozmer";
			this.nullableBigIntegerTextBoxLs_rozmer.Location = new System.Drawing.Point(156, 131);
			this.nullableBigIntegerTextBoxLs_rozmer.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxLs_rozmer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxLs_rozmer.SetToolTip("LS rozměr (mm, PLAX) (pouze pro typ výkonu 7 a 8)");
			this.nullableBigIntegerTextBoxLs_rozmer.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxLs_rozmer.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelLs_rozmerError
			// 
			this.labelLs_rozmerError.Name = "labelLs_rozmerError";
			this.labelLs_rozmerError.Location = new System.Drawing.Point(457, 131);
			this.labelLs_rozmerError.Size = new System.Drawing.Size(150, 21);
			this.labelLs_rozmerError.AutoEllipsis = true;
			this.labelLs_rozmerError.ForeColor = System.Drawing.Color.Red;
			this.labelLs_rozmerError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelLs_rozmerError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxEf
			// 
			this.checkBox_nullableBigIntegerTextBoxEf.Name = "checkBox_nullableBigIntegerTextBoxEf";
			this.checkBox_nullableBigIntegerTextBoxEf.Location = new System.Drawing.Point(5, 152);
			this.checkBox_nullableBigIntegerTextBoxEf.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxEf.Text = "ef";
			this.checkBox_nullableBigIntegerTextBoxEf.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxEf.SetToolTip("Ejekční frakce LK [%] (pro typy výkonů 4, 5, 7 a 8)");
			this.checkBox_nullableBigIntegerTextBoxEf.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxEf.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxEf
			// 
			this.nullableBigIntegerTextBoxEf.Name = "nullableBigIntegerTextBoxEf";
			this.nullableBigIntegerTextBoxEf.Location = new System.Drawing.Point(156, 152);
			this.nullableBigIntegerTextBoxEf.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxEf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxEf.SetToolTip("Ejekční frakce LK [%] (pro typy výkonů 4, 5, 7 a 8)");
			this.nullableBigIntegerTextBoxEf.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxEf.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelEfError
			// 
			this.labelEfError.Name = "labelEfError";
			this.labelEfError.Location = new System.Drawing.Point(457, 152);
			this.labelEfError.Size = new System.Drawing.Size(150, 21);
			this.labelEfError.AutoEllipsis = true;
			this.labelEfError.ForeColor = System.Drawing.Color.Red;
			this.labelEfError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelEfError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxEd_rozmer
			// 
			this.checkBox_nullableBigIntegerTextBoxEd_rozmer.Name = "checkBox_nullableBigIntegerTextBoxEd_rozmer";
			this.checkBox_nullableBigIntegerTextBoxEd_rozmer.Location = new System.Drawing.Point(5, 173);
			this.checkBox_nullableBigIntegerTextBoxEd_rozmer.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxEd_rozmer.Text = "ed_rozmer";
			this.checkBox_nullableBigIntegerTextBoxEd_rozmer.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxEd_rozmer.SetToolTip("Enddiastolický rozměr LK (mm) (pouze pro typ výkonu 7)");
			this.checkBox_nullableBigIntegerTextBoxEd_rozmer.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxEd_rozmer.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxEd_rozmer
			// 
			this.nullableBigIntegerTextBoxEd_rozmer.Name = "nullableBigIntegerTextBoxEd_rozmer";
			this.nullableBigIntegerTextBoxEd_rozmer.Location = new System.Drawing.Point(156, 173);
			this.nullableBigIntegerTextBoxEd_rozmer.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxEd_rozmer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxEd_rozmer.SetToolTip("Enddiastolický rozměr LK (mm) (pouze pro typ výkonu 7)");
			this.nullableBigIntegerTextBoxEd_rozmer.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxEd_rozmer.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelEd_rozmerError
			// 
			this.labelEd_rozmerError.Name = "labelEd_rozmerError";
			this.labelEd_rozmerError.Location = new System.Drawing.Point(457, 173);
			this.labelEd_rozmerError.Size = new System.Drawing.Size(150, 21);
			this.labelEd_rozmerError.AutoEllipsis = true;
			this.labelEd_rozmerError.ForeColor = System.Drawing.Color.Red;
			this.labelEd_rozmerError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelEd_rozmerError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// userControlGendiagType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 199);
			this.Name = "userControlGendiagType";
			this.Text = "userControlGendiagType";
			this.ResumeLayout(false);
        }

        /// <summary>
        /// Stays null unless set from outside; ToString reads it through a null-conditional, so a
        /// null value costs nothing there.
        /// </summary>
        public System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Sits above the field rows at (5, 5). After binding, its caption shows the predrytmus
        /// item count, and a click opens the list dialog.
        /// </summary>
        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        /// <summary>
        /// The grid's only column. DataPropertyName "kod" binds it to the kod property of each list
        /// item, so the grid shows one kod per predrytmus entry.
        /// </summary>
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
        /// <summary>
        /// Created with zero height at the same point as the first field row, so it takes no space
        /// on the panel itself and is shown only when moved into the list dialog.
        /// </summary>
        public obvaRel.Controls.DataGridViewEx dataGridViewExPredrytmus;
        /// <summary>
        /// First field row, at y = 26. Text fields such as this one store empty text as null, so an
        /// empty box and an unchecked box both mean null in the model.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxPredrytmus_jine;
        public System.Windows.Forms.TextBox textBoxPredrytmus_jine;
        public System.Windows.Forms.Label labelPredrytmus_jineError;
        /// <summary>
        /// Numeric rows use NullableBigIntegerTextBox, whose Value is nullable. An empty or
        /// unparseable entry therefore reaches the model as null, just like an unchecked box.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxDyssynchronie;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxDyssynchronie;
        public System.Windows.Forms.Label labelDyssynchronieError;
        public System.Windows.Forms.CheckBox checkBox_textBoxDyssynchronie_jine;
        public System.Windows.Forms.TextBox textBoxDyssynchronie_jine;
        public System.Windows.Forms.Label labelDyssynchronie_jineError;
        public System.Windows.Forms.CheckBox checkBox_textBoxQrs_interval;
        public System.Windows.Forms.TextBox textBoxQrs_interval;
        public System.Windows.Forms.Label labelQrs_intervalError;
        public System.Windows.Forms.CheckBox checkBox_textBoxEcho_srdce;
        public System.Windows.Forms.TextBox textBoxEcho_srdce;
        public System.Windows.Forms.Label labelEcho_srdceError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxLs_rozmer;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxLs_rozmer;
        public System.Windows.Forms.Label labelLs_rozmerError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxEf;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxEf;
        public System.Windows.Forms.Label labelEfError;
        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxEd_rozmer;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxEd_rozmer;
        /// <summary>
        /// Last row, at y = 173. Its bottom edge at 194 plus the 5 px padding sets the client
        /// height.
        /// </summary>
        public System.Windows.Forms.Label labelEd_rozmerError;

        /// <summary>
        /// Static hook shared by every instance of this panel. It takes the record whose predrytmus
        /// list an item is added to.
        /// </summary>
        private static System.Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.gendiagType> _predrytmusAdd;
        /// <summary>
        /// The setter stores the delegate without checks. Null is accepted, and a later assignment
        /// replaces an earlier delegate instead of combining with it.
        /// </summary>
        public static System.Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.gendiagType> predrytmusAdd {
            get => _predrytmusAdd;
            set => _predrytmusAdd = value;
        }
        /// <summary>
        /// Static hook shared by every instance. It takes the record and the list item and returns
        /// an awaitable yes/no result.
        /// </summary>
        private static System.Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.gendiagType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.polozkaCiselnikuType, System.Threading.Tasks.Task<bool>> _predrytmusRemove;
        /// <summary>
        /// The Task&lt;bool&gt; return means a caller awaits the yes/no answer. As with
        /// predrytmusAdd, assignment replaces any earlier delegate rather than chaining.
        /// </summary>
        public static System.Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.gendiagType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.polozkaCiselnikuType, System.Threading.Tasks.Task<bool>> predrytmusRemove {
            get => _predrytmusRemove;
            set => _predrytmusRemove = value;
        }

        /// <summary>
        /// Parameterless constructor builds the controls only. Bind or BindExact must be called
        /// before any field is usable.
        /// </summary>
        public UserControlGendiagType() // Designer
        {
            // Only builds and places the controls. No handler is attached and no input is filled
            // until a record is bound.
            this.InitializeComponent();
        }

        private urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.gendiagType _Model;
        /// <summary>
        /// The setter is a plain store with no wiring. BindExact compares against this value, so
        /// assigning Model directly and then calling BindExact with the same instance would make
        /// BindExact return early and attach nothing.
        /// </summary>
        public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.gendiagType Model {
            get => _Model;
            set => _Model = value;
        }
        /// <summary>
        /// Validation runs against the bound model, which is null until Bind is called.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }

        /// <summary>
        /// Handed on, together with Ctx, to every nested item editor that the list dialog creates,
        /// so those editors validate under the same profile as this panel.
        /// </summary>
        private ValidationProfile _Profile;
        public override ValidationProfile Profile {
            get => _Profile;
            set => _Profile = value;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the model is not a gendiagType.
        /// </summary>
        public override void Bind(IValidatable model) => BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.gendiagType)model);
        /// <summary>
        /// Wires in a fixed order: the list link and grid source, then each field in turn
        /// (validation label, input, checkbox, handlers, state re-applied), then the caption, the
        /// model change subscription, layout and OnBound. If nothing is bound yet and model is
        /// null, the equality check returns at once.
        /// </summary>
        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.gendiagType model)
        {
            // Rebinding the same instance returns at once, so its handlers are not attached a
            // second time.
            if (Model == model) return;

            // Stored before any handler is attached. Every lambda below reads the Model property
            // when it runs, not a copy taken at wiring time.
            Model = model;

#pragma warning disable 168
	        // Each click builds a new panel and moves the shared grid into it. The grid keeps its
	        // DataSource, so edits in the dialog act on Model.predrytmus.
	        linkLabelEx.Click += (o2, e2) => {
		        // A fresh list panel is built on every click. Anchoring it to all four sides lets
		        // it stretch with the dialog.
		        var panelDgv = new obvaRel.Controls.UserControlDataGridView {Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,};
		        // Shared by the grid's double-click and the Edit button, so both open the same
		        // editor for the same row.
		        Action edit = () => {
			        // FullRowSelect, set when the controls are built, makes a cell click select
			        // its whole row, so SelectedRows is filled after an ordinary click.
			        var selRows = dataGridViewExPredrytmus.SelectedRows;
			        if (selRows.Count > 0) {
				        // Only the first selected row is opened for editing. The edit dialog's
				        // result is not checked, so changes made through the bound child model
				        // stay.
				        var x = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.polozkaCiselnikuType) selRows[0].DataBoundItem;
				        // The nested editor gets this panel's Profile and Ctx, so an item is
				        // checked under the same rules as its owning record.
				        var user = new UserControlPolozkaCiselnikuType {Profile = Profile, Ctx = Ctx,};
				        user.BindExact(x);
				        // FormDialog hosts the item editor; ShowDialog on the next line blocks
				        // until the editor is closed.
				        var fd = new obvaRel.Controls.FormDialog(user) {Text = "predrytmus",};
				        fd.ShowDialog();
			        }
		        }; EventHandler dblClick = (o, e) => edit(); dataGridViewExPredrytmus.DoubleClick += dblClick;
		        // The button handlers are attached to panelDgv, which is rebuilt per click, so
		        // they do not pile up across clicks.
		        panelDgv.ButtonEdit.Click += (o, e) => edit();
		        // Builds a fresh item each time; nothing is added to the list until the dialog
		        // result is checked below.
		        panelDgv.ButtonAdd.Click += (o, e) => {
			        var user = new UserControlPolozkaCiselnikuType {Profile = Profile, Ctx = Ctx,};
			        // The new item gets this record as its __Parent before binding, so its editor
			        // and validation can see the owning record.
			        user.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.polozkaCiselnikuType {__Parent = Model,});
			        var fd = new obvaRel.Controls.FormDialog(user) {Text = "predrytmus",};
			        // The dialog result is kept here, unlike in edit, because it decides whether
			        // the new item is kept.
			        var res = fd.ShowDialog();
			        // The item joins the list only when the dialog returns OK. Any other result
			        // discards it.
			        if (res == DialogResult.OK) Model.predrytmus.Add(user.Model);
		        };
		        // Works directly on the grid's rows, with no confirmation step.
		        panelDgv.ButtonDelete.Click += (o, e) => {
			        // Removes every selected row from the grid, not just the first.
			        foreach (DataGridViewRow i in dataGridViewExPredrytmus.SelectedRows) {
				        dataGridViewExPredrytmus.Rows.Remove(i);
			        }
		        }; dataGridViewExPredrytmus.Dock = DockStyle.Fill;
		        // The grid is never added to this panel's own controls, so here it goes straight
		        // into the dialog's grid host. Dock Fill, set just before, lets it take the host's
		        // full area.
		        panelDgv.PanelDgv.Controls.Add(dataGridViewExPredrytmus);
		        // ShowDialog blocks, so the line after it runs only once the list dialog closes.
		        new obvaRel.Controls.FormDialog(panelDgv) {Text = "predrytmus",}.ShowDialog();
		        // The double-click handler sits on the long-lived grid. Without this removal,
		        // every later click on the link would stack one more handler, and a single
		        // double-click would open several editors.
		        dataGridViewExPredrytmus.DoubleClick -= dblClick;
	        };
	        // With AllowUserToAddRows off, the grid shows no blank new row, so items arrive only
	        // through the Add button.
	        dataGridViewExPredrytmus.DataSource = Model.predrytmus;
	        // Validation of each field is shown from the bound model before its input is filled.
	        SetValidationResult(Model.ValidatePredrytmus_jine, labelPredrytmus_jineError);
	        // Text is filled before TextChanged is wired, so this does not run
	        // TextBoxPredrytmus_jineChanged. A null value shows as an empty box.
	        this.textBoxPredrytmus_jine.Text = Model.predrytmus_jine;
	        // The checkbox is set before its CheckedChanged handler is attached, so the initial
	        // state does not write back into the model.
	        checkBox_textBoxPredrytmus_jine.Checked = textBoxPredrytmus_jine.Enabled = Model.predrytmus_jine != null;
	        // TextChanged and KeyUp both call the same method, so one keystroke can run it twice.
	        // The second run writes the same value again.
	        textBoxPredrytmus_jine.TextChanged += (o, e) => TextBoxPredrytmus_jineChanged();
	        textBoxPredrytmus_jine.KeyUp += (o, e) => TextBoxPredrytmus_jineChanged();
	        // Checking the box copies the current text into the model as-is, so an empty box
	        // stores "" here, not null. Unchecking always stores null and hides the error label.
	        checkBox_textBoxPredrytmus_jine.CheckedChanged += (o, e) => { labelPredrytmus_jineError.Visible = textBoxPredrytmus_jine.Enabled = checkBox_textBoxPredrytmus_jine.Checked; if (checkBox_textBoxPredrytmus_jine.Checked) {Model.predrytmus_jine = textBoxPredrytmus_jine.Text; textBoxPredrytmus_jine.Select();} else Model.predrytmus_jine = null;};
	        // This runs after the handler is attached. It assigns the state already set above, so
	        // CheckBox raises no CheckedChanged and the model stays untouched.
	        textBoxPredrytmus_jine.Enabled = checkBox_textBoxPredrytmus_jine.Checked = Model.predrytmus_jine != null;
	        // Numeric fields follow the same sequence as text fields: validation label, then
	        // input, then checkbox, then handlers.
	        SetValidationResult(Model.ValidateDyssynchronie, labelDyssynchronieError);
	        // A null model value leaves the input's existing content in place; only the checkbox
	        // and Enabled state reflect the null.
	        if (Model.dyssynchronie != null) nullableBigIntegerTextBoxDyssynchronie.Value = Model.dyssynchronie.Value;
	        // Set before the CheckedChanged handler exists, so this first assignment does not
	        // write into the model.
	        checkBox_nullableBigIntegerTextBoxDyssynchronie.Checked = nullableBigIntegerTextBoxDyssynchronie.Enabled = Model.dyssynchronie != null;
	        nullableBigIntegerTextBoxDyssynchronie.TextChanged += (o, e) => NullableBigIntegerTextBoxDyssynchronieChanged();
	        nullableBigIntegerTextBoxDyssynchronie.KeyUp += (o, e) => NullableBigIntegerTextBoxDyssynchronieChanged();
	        // Checking the box takes whatever Value the input currently parses to, which may
	        // itself be null.
	        checkBox_nullableBigIntegerTextBoxDyssynchronie.CheckedChanged += (o, e) => { labelDyssynchronieError.Visible = nullableBigIntegerTextBoxDyssynchronie.Enabled = checkBox_nullableBigIntegerTextBoxDyssynchronie.Checked; if (checkBox_nullableBigIntegerTextBoxDyssynchronie.Checked) {Model.dyssynchronie = nullableBigIntegerTextBoxDyssynchronie.Value; nullableBigIntegerTextBoxDyssynchronie.Select();} else Model.dyssynchronie = null;};
	        nullableBigIntegerTextBoxDyssynchronie.Enabled = checkBox_nullableBigIntegerTextBoxDyssynchronie.Checked = Model.dyssynchronie != null;
	        // Same sequence as predrytmus_jine: empty text maps to null, and the checkbox mirrors
	        // non-null.
	        SetValidationResult(Model.ValidateDyssynchronie_jine, labelDyssynchronie_jineError);
	        this.textBoxDyssynchronie_jine.Text = Model.dyssynchronie_jine;
	        checkBox_textBoxDyssynchronie_jine.Checked = textBoxDyssynchronie_jine.Enabled = Model.dyssynchronie_jine != null;
	        textBoxDyssynchronie_jine.TextChanged += (o, e) => TextBoxDyssynchronie_jineChanged();
	        textBoxDyssynchronie_jine.KeyUp += (o, e) => TextBoxDyssynchronie_jineChanged();
	        checkBox_textBoxDyssynchronie_jine.CheckedChanged += (o, e) => { labelDyssynchronie_jineError.Visible = textBoxDyssynchronie_jine.Enabled = checkBox_textBoxDyssynchronie_jine.Checked; if (checkBox_textBoxDyssynchronie_jine.Checked) {Model.dyssynchronie_jine = textBoxDyssynchronie_jine.Text; textBoxDyssynchronie_jine.Select();} else Model.dyssynchronie_jine = null;};
	        textBoxDyssynchronie_jine.Enabled = checkBox_textBoxDyssynchronie_jine.Checked = Model.dyssynchronie_jine != null;
	        SetValidationResult(Model.ValidateQrs_interval, labelQrs_intervalError);
	        // qrs_interval is a string in the model, so it uses a plain TextBox with no number
	        // parsing here. Only ValidateQrs_interval can reject a non-numeric entry.
	        this.textBoxQrs_interval.Text = Model.qrs_interval;
	        checkBox_textBoxQrs_interval.Checked = textBoxQrs_interval.Enabled = Model.qrs_interval != null;
	        textBoxQrs_interval.TextChanged += (o, e) => TextBoxQrs_intervalChanged();
	        textBoxQrs_interval.KeyUp += (o, e) => TextBoxQrs_intervalChanged();
	        checkBox_textBoxQrs_interval.CheckedChanged += (o, e) => { labelQrs_intervalError.Visible = textBoxQrs_interval.Enabled = checkBox_textBoxQrs_interval.Checked; if (checkBox_textBoxQrs_interval.Checked) {Model.qrs_interval = textBoxQrs_interval.Text; textBoxQrs_interval.Select();} else Model.qrs_interval = null;};
	        textBoxQrs_interval.Enabled = checkBox_textBoxQrs_interval.Checked = Model.qrs_interval != null;
	        SetValidationResult(Model.ValidateEcho_srdce, labelEcho_srdceError);
	        // echo_srdce is also a string field, so any text is accepted and left to
	        // ValidateEcho_srdce.
	        this.textBoxEcho_srdce.Text = Model.echo_srdce;
	        checkBox_textBoxEcho_srdce.Checked = textBoxEcho_srdce.Enabled = Model.echo_srdce != null;
	        textBoxEcho_srdce.TextChanged += (o, e) => TextBoxEcho_srdceChanged();
	        textBoxEcho_srdce.KeyUp += (o, e) => TextBoxEcho_srdceChanged();
	        checkBox_textBoxEcho_srdce.CheckedChanged += (o, e) => { labelEcho_srdceError.Visible = textBoxEcho_srdce.Enabled = checkBox_textBoxEcho_srdce.Checked; if (checkBox_textBoxEcho_srdce.Checked) {Model.echo_srdce = textBoxEcho_srdce.Text; textBoxEcho_srdce.Select();} else Model.echo_srdce = null;};
	        textBoxEcho_srdce.Enabled = checkBox_textBoxEcho_srdce.Checked = Model.echo_srdce != null;
	        // ls_rozmer, ef and ed_rozmer repeat the dyssynchronie pattern, and each uses its own
	        // Changed method and validator.
	        SetValidationResult(Model.ValidateLs_rozmer, labelLs_rozmerError);
	        if (Model.ls_rozmer != null) nullableBigIntegerTextBoxLs_rozmer.Value = Model.ls_rozmer.Value;
	        checkBox_nullableBigIntegerTextBoxLs_rozmer.Checked = nullableBigIntegerTextBoxLs_rozmer.Enabled = Model.ls_rozmer != null;
	        nullableBigIntegerTextBoxLs_rozmer.TextChanged += (o, e) => NullableBigIntegerTextBoxLs_rozmerChanged();
	        nullableBigIntegerTextBoxLs_rozmer.KeyUp += (o, e) => NullableBigIntegerTextBoxLs_rozmerChanged();
	        checkBox_nullableBigIntegerTextBoxLs_rozmer.CheckedChanged += (o, e) => { labelLs_rozmerError.Visible = nullableBigIntegerTextBoxLs_rozmer.Enabled = checkBox_nullableBigIntegerTextBoxLs_rozmer.Checked; if (checkBox_nullableBigIntegerTextBoxLs_rozmer.Checked) {Model.ls_rozmer = nullableBigIntegerTextBoxLs_rozmer.Value; nullableBigIntegerTextBoxLs_rozmer.Select();} else Model.ls_rozmer = null;};
	        nullableBigIntegerTextBoxLs_rozmer.Enabled = checkBox_nullableBigIntegerTextBoxLs_rozmer.Checked = Model.ls_rozmer != null;
	        SetValidationResult(Model.ValidateEf, labelEfError);
	        if (Model.ef != null) nullableBigIntegerTextBoxEf.Value = Model.ef.Value;
	        checkBox_nullableBigIntegerTextBoxEf.Checked = nullableBigIntegerTextBoxEf.Enabled = Model.ef != null;
	        nullableBigIntegerTextBoxEf.TextChanged += (o, e) => NullableBigIntegerTextBoxEfChanged();
	        nullableBigIntegerTextBoxEf.KeyUp += (o, e) => NullableBigIntegerTextBoxEfChanged();
	        checkBox_nullableBigIntegerTextBoxEf.CheckedChanged += (o, e) => { labelEfError.Visible = nullableBigIntegerTextBoxEf.Enabled = checkBox_nullableBigIntegerTextBoxEf.Checked; if (checkBox_nullableBigIntegerTextBoxEf.Checked) {Model.ef = nullableBigIntegerTextBoxEf.Value; nullableBigIntegerTextBoxEf.Select();} else Model.ef = null;};
	        nullableBigIntegerTextBoxEf.Enabled = checkBox_nullableBigIntegerTextBoxEf.Checked = Model.ef != null;
	        SetValidationResult(Model.ValidateEd_rozmer, labelEd_rozmerError);
	        if (Model.ed_rozmer != null) nullableBigIntegerTextBoxEd_rozmer.Value = Model.ed_rozmer.Value;
	        checkBox_nullableBigIntegerTextBoxEd_rozmer.Checked = nullableBigIntegerTextBoxEd_rozmer.Enabled = Model.ed_rozmer != null;
	        nullableBigIntegerTextBoxEd_rozmer.TextChanged += (o, e) => NullableBigIntegerTextBoxEd_rozmerChanged();
	        nullableBigIntegerTextBoxEd_rozmer.KeyUp += (o, e) => NullableBigIntegerTextBoxEd_rozmerChanged();
	        checkBox_nullableBigIntegerTextBoxEd_rozmer.CheckedChanged += (o, e) => { labelEd_rozmerError.Visible = nullableBigIntegerTextBoxEd_rozmer.Enabled = checkBox_nullableBigIntegerTextBoxEd_rozmer.Checked; if (checkBox_nullableBigIntegerTextBoxEd_rozmer.Checked) {Model.ed_rozmer = nullableBigIntegerTextBoxEd_rozmer.Value; nullableBigIntegerTextBoxEd_rozmer.Select();} else Model.ed_rozmer = null;};
	        nullableBigIntegerTextBoxEd_rozmer.Enabled = checkBox_nullableBigIntegerTextBoxEd_rozmer.Checked = Model.ed_rozmer != null;
#pragma warning restore 168
			// The count suffix appears only when the list is non-empty. For example, three items
			// give "predrytmus (3)", and an empty list gives plain "predrytmus".
			linkLabelEx.Text = $"predrytmus{(Model.predrytmus.Any() ? $" ({Model.predrytmus.Count()})" : "")}";
			// Keeps the link caption in step with adds and removes made through the list dialog.
			Model.predrytmus.ListChanged += (o, e) => linkLabelEx.Text = $"predrytmus{(Model.predrytmus.Any() ? $" ({Model.predrytmus.Count()})" : "")}";
			// Model changes made elsewhere are pushed back into the controls. Setting Text or
			// Value here raises the control's change handler, which writes the same value back
			// into the model and revalidates.
			model.PropertyChanged += (o, e) => {
				// Property names are matched as exact strings, so they must equal the model's
				// property names. Any other name, predrytmus included, is ignored.
				if (e.PropertyName == "predrytmus_jine") {
					this.textBoxPredrytmus_jine.Text = Model.predrytmus_jine;
					SetValidationResult(Model.ValidatePredrytmus_jine, labelPredrytmus_jineError);
				}
				else if (e.PropertyName == "dyssynchronie") {
					// Assigning Value raises the input's TextChanged, so
					// NullableBigIntegerTextBoxDyssynchronieChanged runs and also syncs the
					// checkbox.
					this.nullableBigIntegerTextBoxDyssynchronie.Value = Model.dyssynchronie;
					SetValidationResult(Model.ValidateDyssynchronie, labelDyssynchronieError);
				}
				else if (e.PropertyName == "dyssynchronie_jine") {
					this.textBoxDyssynchronie_jine.Text = Model.dyssynchronie_jine;
					SetValidationResult(Model.ValidateDyssynchronie_jine, labelDyssynchronie_jineError);
				}
				else if (e.PropertyName == "qrs_interval") {
					this.textBoxQrs_interval.Text = Model.qrs_interval;
					SetValidationResult(Model.ValidateQrs_interval, labelQrs_intervalError);
				}
				else if (e.PropertyName == "echo_srdce") {
					this.textBoxEcho_srdce.Text = Model.echo_srdce;
					SetValidationResult(Model.ValidateEcho_srdce, labelEcho_srdceError);
				}
				else if (e.PropertyName == "ls_rozmer") {
					this.nullableBigIntegerTextBoxLs_rozmer.Value = Model.ls_rozmer;
					SetValidationResult(Model.ValidateLs_rozmer, labelLs_rozmerError);
				}
				else if (e.PropertyName == "ef") {
					this.nullableBigIntegerTextBoxEf.Value = Model.ef;
					SetValidationResult(Model.ValidateEf, labelEfError);
				}
				else if (e.PropertyName == "ed_rozmer") {
					this.nullableBigIntegerTextBoxEd_rozmer.Value = Model.ed_rozmer;
					SetValidationResult(Model.ValidateEd_rozmer, labelEd_rozmerError);
				}
			};
			// Layout runs only after every field has been filled from the model.
			this.DoLayout();
			// Notifies the base class once binding is complete.
			OnBound();
        }

        /// <summary>
        /// This is the only path from typed text to the model. Called before Bind, it throws,
        /// because Model is still null.
        /// </summary>
        public void TextBoxPredrytmus_jineChanged()
        {
	        // Empty text is stored as null rather than "". The next line then unchecks the box,
	        // and that handler disables the input and nulls the value again.
	        Model.predrytmus_jine = this.textBoxPredrytmus_jine.Text == "" ? null : this.textBoxPredrytmus_jine.Text;
	        // While the user types, the box is already checked (the input is enabled only then),
	        // so nothing fires. If text arrives from a model change while the box is unchecked,
	        // this re-checks it, and the CheckedChanged handler then enables the input and copies
	        // the text in.
	        checkBox_textBoxPredrytmus_jine.Checked = Model.predrytmus_jine != null;
	        // Runs after the model write, so the label reflects the value just stored.
	        SetValidationResult(Model.ValidatePredrytmus_jine, labelPredrytmus_jineError);
        }

        /// <summary>
        /// Example: the box shows 42 and the user clears it. Value becomes null, the model is
        /// cleared, and the checkbox unchecks, which disables the input.
        /// </summary>
        public void NullableBigIntegerTextBoxDyssynchronieChanged()
        {
	        // A value the input cannot parse comes back as null here, which unchecks the box and
	        // clears the model value.
	        Model.dyssynchronie = this.nullableBigIntegerTextBoxDyssynchronie.Value;
	        // If this checks the box, CheckedChanged reads Value again and stores the same number.
	        checkBox_nullableBigIntegerTextBoxDyssynchronie.Checked = Model.dyssynchronie != null;
	        SetValidationResult(Model.ValidateDyssynchronie, labelDyssynchronieError);
        }

        /// <summary>
        /// Same rules as TextBoxPredrytmus_jineChanged. Clearing the text unchecks the box and
        /// disables the input until it is checked again.
        /// </summary>
        public void TextBoxDyssynchronie_jineChanged()
        {
	        Model.dyssynchronie_jine = this.textBoxDyssynchronie_jine.Text == "" ? null : this.textBoxDyssynchronie_jine.Text;
	        checkBox_textBoxDyssynchronie_jine.Checked = Model.dyssynchronie_jine != null;
	        SetValidationResult(Model.ValidateDyssynchronie_jine, labelDyssynchronie_jineError);
        }

        /// <summary>
        /// Stores the raw text, for example "120", with no trimming or numeric conversion.
        /// </summary>
        public void TextBoxQrs_intervalChanged()
        {
	        Model.qrs_interval = this.textBoxQrs_interval.Text == "" ? null : this.textBoxQrs_interval.Text;
	        checkBox_textBoxQrs_interval.Checked = Model.qrs_interval != null;
	        SetValidationResult(Model.ValidateQrs_interval, labelQrs_intervalError);
        }

        /// <summary>
        /// Any non-empty text is stored as typed; only its validator judges it.
        /// </summary>
        public void TextBoxEcho_srdceChanged()
        {
	        Model.echo_srdce = this.textBoxEcho_srdce.Text == "" ? null : this.textBoxEcho_srdce.Text;
	        checkBox_textBoxEcho_srdce.Checked = Model.echo_srdce != null;
	        SetValidationResult(Model.ValidateEcho_srdce, labelEcho_srdceError);
        }

        /// <summary>
        /// Reached from the input's TextChanged and KeyUp, and through those from the
        /// PropertyChanged push in BindExact.
        /// </summary>
        public void NullableBigIntegerTextBoxLs_rozmerChanged()
        {
	        // As with the other numeric fields, unparseable input yields null and unchecks the
	        // box.
	        Model.ls_rozmer = this.nullableBigIntegerTextBoxLs_rozmer.Value;
	        checkBox_nullableBigIntegerTextBoxLs_rozmer.Checked = Model.ls_rozmer != null;
	        SetValidationResult(Model.ValidateLs_rozmer, labelLs_rozmerError);
        }

        /// <summary>
        /// Like the other numeric fields, it needs a bound Model before it is called.
        /// </summary>
        public void NullableBigIntegerTextBoxEfChanged()
        {
	        // Unparseable input yields null, clears ef and unchecks its box.
	        Model.ef = this.nullableBigIntegerTextBoxEf.Value;
	        checkBox_nullableBigIntegerTextBoxEf.Checked = Model.ef != null;
	        SetValidationResult(Model.ValidateEf, labelEfError);
        }

        /// <summary>
        /// Like the other numeric fields, it needs a bound Model before it is called.
        /// </summary>
        public void NullableBigIntegerTextBoxEd_rozmerChanged()
        {
	        // Unparseable input yields null, clears ed_rozmer and unchecks its box.
	        Model.ed_rozmer = this.nullableBigIntegerTextBoxEd_rozmer.Value;
	        checkBox_nullableBigIntegerTextBoxEd_rozmer.Checked = Model.ed_rozmer != null;
	        SetValidationResult(Model.ValidateEd_rozmer, labelEd_rozmerError);
        }

        /// <summary>
        /// Lists the controls' own ToString texts, comma-separated. Controls that are null are
        /// skipped, and so are any that render as "".
        /// </summary>
        override public string ToString()
        {
            // Entries follow the field declaration order, starting with components, so reordering
            // this array changes the output order.
            var parts = new[] {
                components?.ToString()??"",
                linkLabelEx?.ToString()??"",
                dataGridViewTextBoxColumnKod?.ToString()??"",
                dataGridViewExPredrytmus?.ToString()??"",
                checkBox_textBoxPredrytmus_jine?.ToString()??"",
                textBoxPredrytmus_jine?.ToString()??"",
                labelPredrytmus_jineError?.ToString()??"",
                checkBox_nullableBigIntegerTextBoxDyssynchronie?.ToString()??"",
                nullableBigIntegerTextBoxDyssynchronie?.ToString()??"",
                labelDyssynchronieError?.ToString()??"",
                checkBox_textBoxDyssynchronie_jine?.ToString()??"",
                textBoxDyssynchronie_jine?.ToString()??"",
                labelDyssynchronie_jineError?.ToString()??"",
                checkBox_textBoxQrs_interval?.ToString()??"",
                textBoxQrs_interval?.ToString()??"",
                labelQrs_intervalError?.ToString()??"",
                checkBox_textBoxEcho_srdce?.ToString()??"",
                textBoxEcho_srdce?.ToString()??"",
                labelEcho_srdceError?.ToString()??"",
                checkBox_nullableBigIntegerTextBoxLs_rozmer?.ToString()??"",
                nullableBigIntegerTextBoxLs_rozmer?.ToString()??"",
                labelLs_rozmerError?.ToString()??"",
                checkBox_nullableBigIntegerTextBoxEf?.ToString()??"",
                nullableBigIntegerTextBoxEf?.ToString()??"",
                labelEfError?.ToString()??"",
                checkBox_nullableBigIntegerTextBoxEd_rozmer?.ToString()??"",
                nullableBigIntegerTextBoxEd_rozmer?.ToString()??"",
                labelEd_rozmerError?.ToString()??"",
            };
            // Filtering out "" keeps missing members from leaving ", ," gaps in the output.
            return obvaRel.Util.LinqUtil.Join(parts.Where(o => o != ""), ", ");
        }
    }
}
#pragma warning restore
