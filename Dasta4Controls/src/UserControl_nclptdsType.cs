/*
 * Binds a _nclptdsType model to a form of editors and keeps the two in sync. BindExact fills each
 * control from the model and wires the control events to the *Changed methods, which write values
 * back and refresh the red error labels. It also subscribes to the model's PropertyChanged so that
 * changes made elsewhere flow back into the controls. The VETA rows are edited only through a
 * modal dialog that opens from the link label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using Dasta4.Nclp;
using obvaRel.Xsd;

namespace Dasta4
{
	public partial class UserControl_nclptdsType : UserControlBaseWithCtx<Ctx>
	{
		public static Action<_nclptdsType> VETAAdd { get; set; }
		public static Func<_nclptdsType, nclptdsVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get; set; }
		public _nclptdsType Model
		{
			get;set;
		}
		
		/// <summary>
		/// The base class validates through this, so it is the bound model itself; it is null until
		/// BindExact runs.
		/// </summary>
		public override IValidatable Validatable
		{
			get 
			{
				return Model;
			}
		}

		private ValidationProfile profile;
		
		public override ValidationProfile Profile 
		{
			get { return profile; }
			set { profile = value; }
		}
		
		public UserControl_nclptdsType()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// The cast throws InvalidCastException for any IValidatable that is not a _nclptdsType.
		/// </summary>
		public override void Bind(IValidatable model)
		{
			BindExact((_nclptdsType)model);
		}
		
		public void BindExact(_nclptdsType model)
		{
			// Rebinding the same instance returns here, so no event handlers are attached twice.
			if (Model == model) return;
			Model = model;
				// The grid is not in this control's Controls, so it is seen only inside the dialog
				// this handler opens, with the grid moved into that dialog's panel.
				linkLabelEx.Click += (o2, e2) => 
				{
					obvaRel.Controls.UserControlDataGridView udgv;
					var edit = new Action(() => 
					{
						// Only the first selected row is edited, in place; the dialog result is
						// not checked, so changes made in the dialog stay even if it is cancelled.
						if (dataGridViewExVETA.SelectedRows.Count>0)
						{
							var f = (Dasta4.Nclp.nclptdsVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
							// Profile and Ctx are passed on so the row editor validates under the
							// same rules as this control.
							var uc = new UserControlNclptdsVetaType() { Profile = Profile, Ctx = Ctx };
							uc.BindExact(f);
							var form = new obvaRel.Controls.FormDialog(uc) { Text = "VETA"};
							form.ShowDialog();
						}
					} );

		            udgv=new obvaRel.Controls.UserControlDataGridView() {
			            Anchor = AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right
		            };
		            System.EventHandler gridDoubleClick = (o,e) => edit();
		            dataGridViewExVETA.DoubleClick += gridDoubleClick;
		            udgv.ButtonEdit.Click += (o,e) => edit();
		            udgv.ButtonAdd.Click  += (o,e) => 
		            {
			            var uc = new UserControlNclptdsVetaType() { Profile = Profile, Ctx = Ctx };
			            // __Parent is set before binding, so the new row refers to its owner while
			            // it is being edited.
			            uc.BindExact(new Dasta4.Nclp.nclptdsVetaType() {__Parent = this.Model});
			            var form = new obvaRel.Controls.FormDialog(uc) { Text = "VETA" };
			            // The row joins Model.VETA only when the dialog returns OK; a cancel
			            // discards it.
			            if (form.ShowDialog() == DialogResult.OK)
				            this.Model.VETA.Add(uc.Model);
		            };
		            udgv.ButtonDelete.Click += (o,e) => {
			            foreach (DataGridViewRow r in dataGridViewExVETA.SelectedRows)
				            dataGridViewExVETA.Rows.Remove(r);
		            };

		            this.dataGridViewExVETA.Dock = DockStyle.Fill;
		            udgv.PanelDgv.Controls.Add(this.dataGridViewExVETA);
		            new obvaRel.Controls.FormDialog(udgv) { Text = "VETA" }.ShowDialog();
		            // Detached after the modal dialog closes, so the next click on the link adds
		            // no second double-click edit handler to the grid.
		            dataGridViewExVETA.DoubleClick -= gridDoubleClick;
	            };

	            dataGridViewExVETA.DataSource = Model.VETA;

			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
			// The picker is set only when a value exists, so a null model value leaves the
			// picker's current value as it is.
			if (Model.dat_gen != null) nullableDatePickerDat_gen.Value =  Model.dat_gen;
			        // This runs before the CheckedChanged handler below is attached, so the
			        // starting state is shown without writing anything back to the model.
			        checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
			        nullableDatePickerDat_gen.ValueChanged += (o, e) => { NullableDatePickerDat_genChanged(); };

			checkBox_nullableDatePickerDat_gen.CheckedChanged += (e,o) => 
			{
				labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
				if (checkBox_nullableDatePickerDat_gen.Checked)
				{
					// Checking the box copies whatever the picker holds into the model; unchecking
					// clears the model value to null.
					Model.dat_gen = nullableDatePickerDat_gen.Value;
					nullableDatePickerDat_gen.Select();
				}
				else
				{
					Model.dat_gen = null;
				}
			};
			checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
			if (Model.cas_gen != null) nullableTimePickerCas_gen.Value =  Model.cas_gen;
			        nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
			        nullableTimePickerCas_gen.ValueChanged += (o, e) => { NullableTimePickerCas_genChanged(); };

			checkBox_nullableTimePickerCas_gen.CheckedChanged += (e,o) => 
			{
				labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
				if (checkBox_nullableTimePickerCas_gen.Checked)
				{
					Model.cas_gen = nullableTimePickerCas_gen.Value;
					nullableTimePickerCas_gen.Select();
				}
				else
				{
					Model.cas_gen = null;
				}
			};
			checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
			// ver_nclp and ver_ds have no checkbox, so their boxes are always enabled and empty
			// text simply maps to null.
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
			textBoxVer_nclp.Text =  Model.ver_nclp;
			textBoxVer_nclp.TextChanged += (o, e) => { TextBoxVer_nclpChanged(); };
			// KeyUp also triggers the sync, so the model is updated again after each key release
			// as well as on TextChanged.
			textBoxVer_nclp.KeyUp += (object  o, KeyEventArgs e) => { TextBoxVer_nclpChanged(); };
			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
			textBoxVer_ds.Text =  Model.ver_ds;
			textBoxVer_ds.TextChanged += (o, e) => { TextBoxVer_dsChanged(); };
			textBoxVer_ds.KeyUp += (object  o, KeyEventArgs e) => { TextBoxVer_dsChanged(); };
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
			textBoxUzivatel.Text =  Model.uzivatel;
			// Optional text fields are disabled rather than hidden while unchecked, unlike the
			// date and time pickers.
			checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
			textBoxUzivatel.TextChanged += (o, e) => { TextBoxUzivatelChanged(); };
			textBoxUzivatel.KeyUp += (object  o, KeyEventArgs e) => { TextBoxUzivatelChanged(); };

			checkBox_textBoxUzivatel.CheckedChanged += (e,o) => 
			{
				labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
				if (checkBox_textBoxUzivatel.Checked)
				{
					Model.uzivatel = textBoxUzivatel.Text;
					textBoxUzivatel.Select();
				}
				else
				{
					Model.uzivatel = null;
				}
			};
			checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
			textBoxCis_klic.Text =  Model.cis_klic;
			checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
			textBoxCis_klic.TextChanged += (o, e) => { TextBoxCis_klicChanged(); };
			textBoxCis_klic.KeyUp += (object  o, KeyEventArgs e) => { TextBoxCis_klicChanged(); };

			checkBox_textBoxCis_klic.CheckedChanged += (e,o) => 
			{
				labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
				if (checkBox_textBoxCis_klic.Checked)
				{
					Model.cis_klic = textBoxCis_klic.Text;
					textBoxCis_klic.Select();
				}
				else
				{
					Model.cis_klic = null;
				}
			};
			checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
			
			// Shows the row count, for example "VETA (3)" with three rows or just "VETA" when the
			// list is empty, and recomputes it on every ListChanged.
			linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? $" ({Model.VETA.Count()})" : "");
			Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? $" ({Model.VETA.Count()})" : "");
			
			// Pushes model changes back into the matching control and revalidates it, so code that
			// sets Model.ver_ds directly also updates textBoxVer_ds and its error label.
			model.PropertyChanged += (o, e) => 
			{
				switch (e.PropertyName)
				{
					case "dat_gen":
						nullableDatePickerDat_gen.Value = Model.dat_gen;
						SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
						break;
					case "cas_gen":
						nullableTimePickerCas_gen.Value = Model.cas_gen;
						SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
						break;
					case "ver_nclp":
						textBoxVer_nclp.Text = Model.ver_nclp;
						SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
						break;
					case "ver_ds":
						textBoxVer_ds.Text = Model.ver_ds;
						SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
						break;
					case "uzivatel":
						textBoxUzivatel.Text = Model.uzivatel;
						SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
						break;
					case "cis_klic":
						textBoxCis_klic.Text = Model.cis_klic;
						SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
						break;
				}
			};
			// Layout runs after every control's visibility has been set, so hidden pickers are
			// accounted for.
			obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		public void NullableDatePickerDat_genChanged()
		{
			Model.dat_gen = nullableDatePickerDat_gen.Value;
			// A picker value of null unchecks the box, which hides the picker through the
			// CheckedChanged handler.
			checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
		}

		public void NullableTimePickerCas_genChanged()
		{
			Model.cas_gen = nullableTimePickerCas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
		}

		public void TextBoxVer_nclpChanged()
		{
			// An empty string is stored as null, so the model never keeps "" for this field.
			Model.ver_nclp =  textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
		}

		public void TextBoxVer_dsChanged()
		{
			Model.ver_ds =  textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
		}

		public void TextBoxUzivatelChanged()
		{
			Model.uzivatel =  textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
			// Typing into an empty box checks it; clearing the text, for example deleting "ab"
			// down to "", stores null, unchecks the box, and the CheckedChanged handler then
			// disables the box and hides its error label.
			checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
		}

		public void TextBoxCis_klicChanged()
		{
			Model.cis_klic =  textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
			checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
		}
	}
}
