/*
 * Edits one _eprocType model in a Windows Forms control: a link opens a dialog over the VETA list,
 * and the rows below hold the dat_gen and cas_gen pickers and seven text fields, each with a red
 * error label. InitializeComponent creates and places the controls, and BindExact must run after
 * it to load a model and attach handlers. Edits flow from each control through its *Changed method
 * into the model and re-run that field's validation, while the model's PropertyChanged handler
 * pushes outside changes back into the controls. Seven of the nine fields pair their input with a
 * check box that records whether the value is present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Controls;
using Dasta4;

namespace Dasta4
{
	/// <summary>
	/// Provides a user interface for editing [eprocType] type.
	/// This code is automatically generated. Any changes to this file will be lost during next update.
	/// </summary>
	public class UserControl_eprocType : UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		public System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Clicking this link opens the VETA dialog built in BindExact, and its text carries the
		/// entry count set there.
		/// </summary>
		public LinkLabelEx linkLabelEx;
		/// <summary>
		/// Each of the eleven columns shows the property of a list entry named by its
		/// DataPropertyName, in the order the columns are added to dataGridViewExVETA.
		/// </summary>
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNazev;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnE_ccode;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnE_desc;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnE_csid;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnE_csver;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNe_epscis;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNe_dasta;
		/// <summary>
		/// Created in InitializeComponent but not added to this control's Controls. The link's
		/// click handler moves it into the dialog's panel and docks it to fill that space, so its
		/// starting height of 0 does not matter.
		/// </summary>
		public DataGridViewEx dataGridViewExVETA;
		/// <summary>
		/// A ticked box means dat_gen holds a value. Unticking sets dat_gen to null and hides the
		/// picker.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
		public NullableDatePicker nullableDatePickerDat_gen;
		public System.Windows.Forms.Label labelDat_genError;
		public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
		public NullableTimePicker nullableTimePickerCas_gen;
		public System.Windows.Forms.Label labelCas_genError;
		/// <summary>
		/// ver_nclp and ver_ds have a plain caption instead of a check box, so emptying the text
		/// box is the only way for them to become null.
		/// </summary>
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
		public System.Windows.Forms.CheckBox checkBox_textBoxE_vsid;
		public System.Windows.Forms.TextBox textBoxE_vsid;
		public System.Windows.Forms.Label labelE_vsidError;
		public System.Windows.Forms.CheckBox checkBox_textBoxE_vsname;
		public System.Windows.Forms.TextBox textBoxE_vsname;
		public System.Windows.Forms.Label labelE_vsnameError;
		public System.Windows.Forms.CheckBox checkBox_textBoxE_vsverid;
		public System.Windows.Forms.TextBox textBoxE_vsverid;
		public System.Windows.Forms.Label labelE_vsveridError;
				
		/// <summary>
		/// Static, so each delegate is shared by every instance of this control rather than set per
		/// instance.
		/// </summary>
		public static Action<_eprocType> VETAAdd { get; set; }
		public static Func<_eprocType, eprocVetaType, Task<bool>> VETARemove { get; set; }

		/// <summary>
		/// Backing field for Model. BindExact compares the incoming model with it to tell a new
		/// model from a repeat call.
		/// </summary>
		_eprocType model;
		public _eprocType Model { get { return model; } set { model = value; } }

		/// <summary>
		/// Returns the bound model, so the base class validates whatever BindExact last stored. It
		/// is null until the first bind.
		/// </summary>
		public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }

		/// <summary>
		/// Handed on, together with Ctx, to each nested VETA editor, so entries are checked under
		/// the same profile as their parent.
		/// </summary>
		obvaRel.Xsd.ValidationProfile profile;
		public override obvaRel.Xsd.ValidationProfile Profile { get { return profile; } set { profile = value; } }

		/// <summary>
		/// Defines a form [userControl_eprocType].
		/// </summary>
		public UserControl_eprocType() { InitializeComponent(); }

		/// <summary>
		/// Binds [model] to this instance
		/// </summary>
		public override void Bind(obvaRel.Xsd.IValidatable model) { BindExact((_eprocType)model); }

		/// <summary>
		/// Wires every control to the given model and shows the model's current values and
		/// validation messages. Passing the model that is already bound returns at once, so its
		/// handlers are not attached a second time.
		/// </summary>
		public void BindExact(_eprocType model)
		{
			// ignore the request if model has not changed in case of bindings of ref types
			if (Model == model)
			{
				// The handlers below are attached on every bind to a different model and are never
				// detached. Earlier models therefore keep their PropertyChanged subscriptions to
				// this control.
				return;
			}
				
			//
			// save the model first
			//
			Model = model;

			//
			// generate each component
			//
			#region userControl_eprocType


			linkLabelEx.Click += (o2, e2)
			=> {
			// A new host is built on each click, so the Add, Edit and Delete handlers attached to
			// its buttons belong to that one dialog and need no removal.
			UserControlDataGridView u = new UserControlDataGridView ()
				{
					Anchor = AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right
				};

				// Only the first selected row is edited. With no selection the action does
				// nothing.
				Action edit = () => {
					if(dataGridViewExVETA.SelectedRows.Count > 0)
					{
					 	// Editing works on the bound eprocVetaType itself, not on a copy. Changes
					 	// made in the edit dialog reach Model.VETA whatever the dialog's result.
					 	eprocVetaType selectedItem = (eprocVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
					 	// A fresh editor is made for each edit, and binding it to selectedItem
					 	// attaches its handlers to that entry.
					 	UserControlEprocVetaType ucVETA = new UserControlEprocVetaType (){Profile = Profile,Ctx = this.Ctx};
					 	ucVETA.BindExact(selectedItem);
					 	FormDialog f = new FormDialog(ucVETA){Text = "VETA"};
						f.ShowDialog ();
					}
				};

				// Kept in a variable because the grid outlives each dialog. The handler is removed
				// again at the end of the click; otherwise every opening would add one more
				// DoubleClick handler, and a single double-click would open several edit dialogs.
				EventHandler gridDoubleClick = (o,e) => edit();
				dataGridViewExVETA.DoubleClick += gridDoubleClick;
				u.ButtonEdit.Click += (o,e) => edit();
				
				u.ButtonAdd.Click += (o, e) => {
					// Built like the edit editor, so a new entry gets the same Profile and Ctx as
					// the existing ones.
					UserControlEprocVetaType ucVETA = new UserControlEprocVetaType (){Profile = Profile,Ctx = this.Ctx};
					// The new entry records its parent before it is edited. It joins Model.VETA
					// only when the dialog closes with OK, so a cancelled add leaves the list
					// unchanged.
					ucVETA.BindExact(new eprocVetaType { __Parent = Model });

				 	FormDialog f = new FormDialog(ucVETA){Text = "VETA"};
					// Any result other than OK, including closing the window, discards the new
					// entry.
					if(f.ShowDialog () == DialogResult.OK)
						Model.VETA.Add (ucVETA.Model);
				};

				u.ButtonDelete.Click += (o, e) => {
					// Deleting removes rows through the grid, which is bound to Model.VETA through
					// DataSource. Only the selected rows are removed, and with nothing selected
					// nothing happens.
					foreach(DataGridViewRow row in dataGridViewExVETA.SelectedRows)
					{
						dataGridViewExVETA.Rows.Remove(row);
					}					
				};

				// Fill docking gives the grid the panel's full size, replacing the zero height it
				// was created with.
				dataGridViewExVETA.Dock = DockStyle.Fill;
				u.PanelDgv.Controls.Add (dataGridViewExVETA);

				 	FormDialog f = new FormDialog(u){Text = "VETA"};
					// The dialog is modal, so the detach below runs only after the user closes the
					// VETA dialog.
					f.ShowDialog ();
					dataGridViewExVETA.DoubleClick -= gridDoubleClick;
			};

			// Binding the grid straight to Model.VETA makes adds and removes on the list appear as
			// grid rows.
			dataGridViewExVETA.DataSource = Model.VETA;



			// Validation error and bind [dat_gen]
			SetValidationResult (Model.ValidateDat_gen, labelDat_genError);
			// When dat_gen is null, the picker keeps whatever value it already had, and ticking
			// the box would then adopt that value.
			if (Model.dat_gen != null)
			{
				// dat_gen is nullable, so .Value unwraps it once the null check has passed.
				nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
			}
			// The box and the picker start out matching whether dat_gen is set, so an unset date
			// shows as an unticked box with no picker; line 180 sets the same pair again after the
			// CheckedChanged handler is attached.
			checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
			// Attached only after the initial value is loaded, so loading the picker does not
			// write straight back into the model.
			nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
			checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o)
			=> {
				// The error label is hidden together with the picker whenever the field is
				// switched off, so a stale message never shows for a value that is absent.
				labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked; 
				if(checkBox_nullableDatePickerDat_gen.Checked)
				{
					// Ticking the box adopts whatever the picker currently shows as the model
					// value, even if the user has not picked anything yet.
					Model.dat_gen = nullableDatePickerDat_gen.Value;
					// Moves focus to the picker so the user can set the date at once.
					nullableDatePickerDat_gen.Select ();
				}
				else
				{
					Model.dat_gen = null;
				}
			};
			// Checked already holds this value, so CheckedChanged does not fire and the model is
			// left as it is.
			nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;

			// Validation error and bind [cas_gen]
			SetValidationResult (Model.ValidateCas_gen, labelCas_genError);
			// cas_gen follows the same steps as dat_gen, with the time picker in place of the date
			// picker.
			if (Model.cas_gen != null)
			{
				nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
			}
			checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
			nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
			checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o)
			=> {
				labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked; 
				if(checkBox_nullableTimePickerCas_gen.Checked)
				{
					Model.cas_gen = nullableTimePickerCas_gen.Value;
					nullableTimePickerCas_gen.Select ();
				}
				else
				{
					Model.cas_gen = null;
				}
			};
			nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;

			// Validation error
			SetValidationResult (Model.ValidateVer_nclp, labelVer_nclpError);
			// Set before the handlers are attached, so loading does not trigger a write back. A
			// null ver_nclp shows as an empty box.
			textBoxVer_nclp.Text = Model.ver_nclp;
			textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
			// KeyUp calls the same method as TextChanged. Every key release therefore re-runs the
			// write and the validation even when the text did not change, for example after an
			// arrow key.
			textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();

			// Validation error
			SetValidationResult (Model.ValidateVer_ds, labelVer_dsError);
			// ver_ds is loaded and wired the same way as ver_nclp.
			textBoxVer_ds.Text = Model.ver_ds;
			textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
			textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();

			// Validation error
			SetValidationResult (Model.ValidateUzivatel, labelUzivatelError);
			textBoxUzivatel.Text = Model.uzivatel;
			// Unlike the date and time pickers, text boxes are disabled rather than hidden when
			// their field is absent.
			checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
			textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
			textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
			checkBox_textBoxUzivatel.CheckedChanged += (e, o)
			=> {
				labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked; 
				if(checkBox_textBoxUzivatel.Checked)
				{
					// Ticking copies the current text into the model as it is. An empty box then
					// stores "" rather than null until the text changes again.
					Model.uzivatel = textBoxUzivatel.Text;
					textBoxUzivatel.Select ();
				}
				else
				{
					Model.uzivatel = null;
				}
			};
			// Both properties already hold these values, so no handler fires and the model stays
			// untouched.
			textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;

			// Validation error
			SetValidationResult (Model.ValidateCis_klic, labelCis_klicError);
			// cis_klic, e_vsid, e_vsname and e_vsverid below repeat the uzivatel steps field by
			// field.
			textBoxCis_klic.Text = Model.cis_klic;
			checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
			textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
			textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
			checkBox_textBoxCis_klic.CheckedChanged += (e, o)
			=> {
				labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked; 
				if(checkBox_textBoxCis_klic.Checked)
				{
					Model.cis_klic = textBoxCis_klic.Text;
					textBoxCis_klic.Select ();
				}
				else
				{
					Model.cis_klic = null;
				}
			};
			textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;

			// Validation error
			SetValidationResult (Model.ValidateE_vsid, labelE_vsidError);
			textBoxE_vsid.Text = Model.e_vsid;
			checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled = Model.e_vsid != null;
			textBoxE_vsid.TextChanged += (o, e) => TextBoxE_vsidChanged();
			textBoxE_vsid.KeyUp += (o, e) => TextBoxE_vsidChanged();
			checkBox_textBoxE_vsid.CheckedChanged += (e, o)
			=> {
				labelE_vsidError.Visible = textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked; 
				if(checkBox_textBoxE_vsid.Checked)
				{
					Model.e_vsid = textBoxE_vsid.Text;
					textBoxE_vsid.Select ();
				}
				else
				{
					Model.e_vsid = null;
				}
			};
			textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;

			// Validation error
			SetValidationResult (Model.ValidateE_vsname, labelE_vsnameError);
			textBoxE_vsname.Text = Model.e_vsname;
			checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = Model.e_vsname != null;
			textBoxE_vsname.TextChanged += (o, e) => TextBoxE_vsnameChanged();
			textBoxE_vsname.KeyUp += (o, e) => TextBoxE_vsnameChanged();
			checkBox_textBoxE_vsname.CheckedChanged += (e, o)
			=> {
				labelE_vsnameError.Visible = textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked; 
				if(checkBox_textBoxE_vsname.Checked)
				{
					Model.e_vsname = textBoxE_vsname.Text;
					textBoxE_vsname.Select ();
				}
				else
				{
					Model.e_vsname = null;
				}
			};
			textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;

			// Validation error
			SetValidationResult (Model.ValidateE_vsverid, labelE_vsveridError);
			textBoxE_vsverid.Text = Model.e_vsverid;
			checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled = Model.e_vsverid != null;
			textBoxE_vsverid.TextChanged += (o, e) => TextBoxE_vsveridChanged();
			textBoxE_vsverid.KeyUp += (o, e) => TextBoxE_vsveridChanged();
			checkBox_textBoxE_vsverid.CheckedChanged += (e, o)
			=> {
				labelE_vsveridError.Visible = textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked; 
				if(checkBox_textBoxE_vsverid.Checked)
				{
					Model.e_vsverid = textBoxE_vsverid.Text;
					textBoxE_vsverid.Select ();
				}
				else
				{
					Model.e_vsverid = null;
				}
			};
			textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
			#endregion // typeDefinition[userControl_eprocType]

			#region canBeAdded[userControl_eprocType]
			// The link text shows the entry count in brackets only when there are entries. For
			// example, three entries give "VETA (3)" and an empty list gives plain "VETA".
			linkLabelEx.Text = "VETA" + (Model.VETA.Any () ? " (" + Model.VETA.Count () + ")" : "");
			// Keeps the count in the link text current after any add, remove or change made to the
			// list elsewhere.
			Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any () ? " (" + Model.VETA.Count () + ")" : "");
			#endregion // canBeAdded[userControl_eprocType]


			#region autoupdates
			// Mirrors model changes made outside this control back into the controls and re-runs
			// their validation. Setting the text or picker here raises the controls' own change
			// handlers as well, which write the same value back to the model.
			model.PropertyChanged += (o, e) => {

				#region dat_gen
				// Each branch is checked against the property name in turn, so a name outside
				// these nine fields changes no control.
				if(e.PropertyName == "dat_gen")
				{
					// This assigns dat_gen directly, including null, while the bind step above
					// copies the value only when it is set.
					nullableDatePickerDat_gen.Value = Model.dat_gen;
					SetValidationResult (Model.ValidateDat_gen, labelDat_genError);
				}
				#endregion

				#region cas_gen
				// As with dat_gen, cas_gen is passed to the picker as it is, null included.
				if(e.PropertyName == "cas_gen")
				{
					nullableTimePickerCas_gen.Value = Model.cas_gen;
					SetValidationResult (Model.ValidateCas_gen, labelCas_genError);
				}
				#endregion

				#region ver_nclp
				if(e.PropertyName == "ver_nclp")
				{
					// Setting Text raises TextChanged only when the text differs. In that case
					// TextBoxVer_nclpChanged runs and stores "" as null, so an outside "" can come
					// back as null.
					textBoxVer_nclp.Text = Model.ver_nclp;
					SetValidationResult (Model.ValidateVer_nclp, labelVer_nclpError);
				}
				#endregion

				#region ver_ds
				if(e.PropertyName == "ver_ds")
				{
					textBoxVer_ds.Text = Model.ver_ds;
					SetValidationResult (Model.ValidateVer_ds, labelVer_dsError);
				}
				#endregion

				#region uzivatel
				if(e.PropertyName == "uzivatel")
				{
					// For fields with a check box, the text handler also ticks or unticks the box
					// to match the new value.
					textBoxUzivatel.Text = Model.uzivatel;
					SetValidationResult (Model.ValidateUzivatel, labelUzivatelError);
				}
				#endregion

				#region cis_klic
				if(e.PropertyName == "cis_klic")
				{
					textBoxCis_klic.Text = Model.cis_klic;
					SetValidationResult (Model.ValidateCis_klic, labelCis_klicError);
				}
				#endregion

				#region e_vsid
				if(e.PropertyName == "e_vsid")
				{
					textBoxE_vsid.Text = Model.e_vsid;
					SetValidationResult (Model.ValidateE_vsid, labelE_vsidError);
				}
				#endregion

				#region e_vsname
				if(e.PropertyName == "e_vsname")
				{
					textBoxE_vsname.Text = Model.e_vsname;
					SetValidationResult (Model.ValidateE_vsname, labelE_vsnameError);
				}
				#endregion

				#region e_vsverid
				if(e.PropertyName == "e_vsverid")
				{
					textBoxE_vsverid.Text = Model.e_vsverid;
					SetValidationResult (Model.ValidateE_vsverid, labelE_vsveridError);
				}
				#endregion
			};
			#endregion

			// Perform the final layout of the UC, which is stretched by children - is necessary for proper layout management
			VerticalFlowLayout.DoLayout (this);
			// Called last, after every value, every handler and the layout are in place.
			OnBound ();
		}

		/// <summary>
		/// Handles the date picker's ValueChanged. It copies the picker's value, null included,
		/// into dat_gen, syncs the check box and shows the new validation result.
		/// </summary>
		public void NullableDatePickerDat_genChanged()
		{
			Model.dat_gen = nullableDatePickerDat_gen.Value;
			// Picking a value ticks the box and clearing it unticks it. The box's CheckedChanged
			// handler then writes the picker's value back into Model.dat_gen, which is the same
			// value.
			checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
			SetValidationResult (Model.ValidateDat_gen, labelDat_genError);
		}

		/// <summary>
		/// Same steps as NullableDatePickerDat_genChanged, for cas_gen and the time picker,
		/// including the check box sync.
		/// </summary>
		public void NullableTimePickerCas_genChanged()
		{
			Model.cas_gen = nullableTimePickerCas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
			SetValidationResult (Model.ValidateCas_gen, labelCas_genError);
		}

		/// <summary>
		/// Handles both TextChanged and KeyUp for ver_nclp. With no check box to sync, only the
		/// model and its error label are updated.
		/// </summary>
		public void TextBoxVer_nclpChanged()
		{
			// An empty text box is stored as null rather than "", so clearing the field has the
			// same effect as leaving the optional value out.
			Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
			// Validation runs after the model is written, so the label reflects the value just
			// stored.
			SetValidationResult (Model.ValidateVer_nclp, labelVer_nclpError);
		}

		/// <summary>
		/// Same conversion as TextBoxVer_nclpChanged, for ver_ds.
		/// </summary>
		public void TextBoxVer_dsChanged()
		{
			Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
			SetValidationResult (Model.ValidateVer_ds, labelVer_dsError);
		}

		public void TextBoxUzivatelChanged()
		{
			Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
			// Typing ticks the box and emptying the text unticks it. Unticking disables the text
			// box, so emptying it by typing leaves it disabled until the box is ticked again.
			checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
			SetValidationResult (Model.ValidateUzivatel, labelUzivatelError);
		}

		/// <summary>
		/// cis_klic gets the same treatment as uzivatel: "" becomes null and the box follows the
		/// value. For example, deleting the last character stores null and unticks the box.
		/// </summary>
		public void TextBoxCis_klicChanged()
		{
			Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
			checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
			SetValidationResult (Model.ValidateCis_klic, labelCis_klicError);
		}

		/// <summary>
		/// Same steps as TextBoxCis_klicChanged, for e_vsid.
		/// </summary>
		public void TextBoxE_vsidChanged()
		{
			Model.e_vsid = textBoxE_vsid.Text == "" ? null : textBoxE_vsid.Text;
			checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
			SetValidationResult (Model.ValidateE_vsid, labelE_vsidError);
		}

		/// <summary>
		/// Same steps as TextBoxCis_klicChanged, for e_vsname.
		/// </summary>
		public void TextBoxE_vsnameChanged()
		{
			Model.e_vsname = textBoxE_vsname.Text == "" ? null : textBoxE_vsname.Text;
			checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
			SetValidationResult (Model.ValidateE_vsname, labelE_vsnameError);
		}

		/// <summary>
		/// Same steps as TextBoxCis_klicChanged, for e_vsverid.
		/// </summary>
		public void TextBoxE_vsveridChanged()
		{
			Model.e_vsverid = textBoxE_vsverid.Text == "" ? null : textBoxE_vsverid.Text;
			checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
			SetValidationResult (Model.ValidateE_vsverid, labelE_vsveridError);
		}


		#region userControl_eprocType
		/// <summary>
		/// Rows are 21 pixels high, starting at y = 5 and stepping by 21: 26, 47, 68 and so on up
		/// to 194. Columns start at x = 5 for the captions, 156 for the inputs and 457 for the
		/// errors, and the last row ends inside the 220-pixel client height.
		/// </summary>
		public void InitializeComponent()
		{
			linkLabelEx = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnKlic = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnNazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnE_ccode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnE_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnE_csid = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnE_csver = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnNe_epscis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnNe_dasta = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewExVETA = new DataGridViewEx ();
			checkBox_nullableDatePickerDat_gen = new System.Windows.Forms.CheckBox();
			nullableDatePickerDat_gen = new NullableDatePicker();
			labelDat_genError = new System.Windows.Forms.Label();
			checkBox_nullableTimePickerCas_gen = new System.Windows.Forms.CheckBox();
			nullableTimePickerCas_gen = new NullableTimePicker();
			labelCas_genError = new System.Windows.Forms.Label();
			label_textBoxVer_nclp = new System.Windows.Forms.Label();
			textBoxVer_nclp = new System.Windows.Forms.TextBox();
			labelVer_nclpError = new System.Windows.Forms.Label();
			label_textBoxVer_ds = new System.Windows.Forms.Label();
			textBoxVer_ds = new System.Windows.Forms.TextBox();
			labelVer_dsError = new System.Windows.Forms.Label();
			checkBox_textBoxUzivatel = new System.Windows.Forms.CheckBox();
			textBoxUzivatel = new System.Windows.Forms.TextBox();
			labelUzivatelError = new System.Windows.Forms.Label();
			checkBox_textBoxCis_klic = new System.Windows.Forms.CheckBox();
			textBoxCis_klic = new System.Windows.Forms.TextBox();
			labelCis_klicError = new System.Windows.Forms.Label();
			checkBox_textBoxE_vsid = new System.Windows.Forms.CheckBox();
			textBoxE_vsid = new System.Windows.Forms.TextBox();
			labelE_vsidError = new System.Windows.Forms.Label();
			checkBox_textBoxE_vsname = new System.Windows.Forms.CheckBox();
			textBoxE_vsname = new System.Windows.Forms.TextBox();
			labelE_vsnameError = new System.Windows.Forms.Label();
			checkBox_textBoxE_vsverid = new System.Windows.Forms.CheckBox();
			textBoxE_vsverid = new System.Windows.Forms.TextBox();
			labelE_vsveridError = new System.Windows.Forms.Label();
			SuspendLayout();

			// Add controls to UserControl
			this.Controls.Add(linkLabelEx);
			this.Controls.Add(checkBox_nullableDatePickerDat_gen);
			this.Controls.Add(nullableDatePickerDat_gen);
			this.Controls.Add(labelDat_genError);
			this.Controls.Add(checkBox_nullableTimePickerCas_gen);
			this.Controls.Add(nullableTimePickerCas_gen);
			this.Controls.Add(labelCas_genError);
			this.Controls.Add(label_textBoxVer_nclp);
			this.Controls.Add(textBoxVer_nclp);
			this.Controls.Add(labelVer_nclpError);
			this.Controls.Add(label_textBoxVer_ds);
			this.Controls.Add(textBoxVer_ds);
			this.Controls.Add(labelVer_dsError);
			this.Controls.Add(checkBox_textBoxUzivatel);
			this.Controls.Add(textBoxUzivatel);
			this.Controls.Add(labelUzivatelError);
			this.Controls.Add(checkBox_textBoxCis_klic);
			this.Controls.Add(textBoxCis_klic);
			this.Controls.Add(labelCis_klicError);
			this.Controls.Add(checkBox_textBoxE_vsid);
			this.Controls.Add(textBoxE_vsid);
			this.Controls.Add(labelE_vsidError);
			this.Controls.Add(checkBox_textBoxE_vsname);
			this.Controls.Add(textBoxE_vsname);
			this.Controls.Add(labelE_vsnameError);
			this.Controls.Add(checkBox_textBoxE_vsverid);
			this.Controls.Add(textBoxE_vsverid);
			this.Controls.Add(labelE_vsveridError);

			// linkLabelEx
			linkLabelEx.Name = "linkLabelEx";
			linkLabelEx.Location = new System.Drawing.Point(5, 5);
			linkLabelEx.Size = new System.Drawing.Size(300, 21);
			linkLabelEx.Text = "VETA";
			linkLabelEx.AutoEllipsis = true;
			linkLabelEx.Padding = new Padding(0, 0, 0, 0);
			linkLabelEx.Margin = new Padding(0, 0, 0, 0);
		//
		// dataGridViewVETA
		//
		// 
		// dataGridViewTextBoxColumnklic
		// 
		this.dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
		this.dataGridViewTextBoxColumnKlic.HeaderText = "klic";
		this.dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";
		// 
		// dataGridViewTextBoxColumnnazev
		// 
		this.dataGridViewTextBoxColumnNazev.Name = "dataGridViewTextBoxColumnNazev";
		this.dataGridViewTextBoxColumnNazev.HeaderText = "nazev";
		this.dataGridViewTextBoxColumnNazev.DataPropertyName = "nazev";
		// 
		// dataGridViewTextBoxColumne_ccode
		// 
		this.dataGridViewTextBoxColumnE_ccode.Name = "dataGridViewTextBoxColumnE_ccode";
		this.dataGridViewTextBoxColumnE_ccode.HeaderText = "e_ccode";
		this.dataGridViewTextBoxColumnE_ccode.DataPropertyName = "e_ccode";
		// 
		// dataGridViewTextBoxColumne_desc
		// 
		this.dataGridViewTextBoxColumnE_desc.Name = "dataGridViewTextBoxColumnE_desc";
		this.dataGridViewTextBoxColumnE_desc.HeaderText = "e_desc";
		this.dataGridViewTextBoxColumnE_desc.DataPropertyName = "e_desc";
		// 
		// dataGridViewTextBoxColumne_csid
		// 
		this.dataGridViewTextBoxColumnE_csid.Name = "dataGridViewTextBoxColumnE_csid";
		this.dataGridViewTextBoxColumnE_csid.HeaderText = "e_csid";
		this.dataGridViewTextBoxColumnE_csid.DataPropertyName = "e_csid";
		// 
		// dataGridViewTextBoxColumne_csver
		// 
		this.dataGridViewTextBoxColumnE_csver.Name = "dataGridViewTextBoxColumnE_csver";
		this.dataGridViewTextBoxColumnE_csver.HeaderText = "e_csver";
		this.dataGridViewTextBoxColumnE_csver.DataPropertyName = "e_csver";
		// 
		// dataGridViewTextBoxColumnplati_od
		// 
		this.dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
		this.dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
		this.dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
		// 
		// dataGridViewTextBoxColumnplati_do
		// 
		this.dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
		this.dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
		this.dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
		// 
		// dataGridViewTextBoxColumnporadi
		// 
		this.dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
		this.dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
		this.dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
		// 
		// dataGridViewTextBoxColumnne_epscis
		// 
		this.dataGridViewTextBoxColumnNe_epscis.Name = "dataGridViewTextBoxColumnNe_epscis";
		this.dataGridViewTextBoxColumnNe_epscis.HeaderText = "ne_epscis";
		this.dataGridViewTextBoxColumnNe_epscis.DataPropertyName = "ne_epscis";
		// 
		// dataGridViewTextBoxColumnne_dasta
		// 
		this.dataGridViewTextBoxColumnNe_dasta.Name = "dataGridViewTextBoxColumnNe_dasta";
		this.dataGridViewTextBoxColumnNe_dasta.HeaderText = "ne_dasta";
		this.dataGridViewTextBoxColumnNe_dasta.DataPropertyName = "ne_dasta";
		// 
		// dataGridViewExVETA
		// 
		dataGridViewExVETA.Name = "dataGridViewExVETA";
		dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
		dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
		dataGridViewExVETA.AllowUserToAddRows = false;
		dataGridViewExVETA.Anchor = AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right;
		dataGridViewExVETA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		dataGridViewExVETA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		dataGridViewExVETA.InitDragDropSupport ();
		dataGridViewExVETA.Columns.AddRange (new System.Windows.Forms.DataGridViewColumn[] {
			this.dataGridViewTextBoxColumnKlic,
			this.dataGridViewTextBoxColumnNazev,
			this.dataGridViewTextBoxColumnE_ccode,
			this.dataGridViewTextBoxColumnE_desc,
			this.dataGridViewTextBoxColumnE_csid,
			this.dataGridViewTextBoxColumnE_csver,
			this.dataGridViewTextBoxColumnPlati_od,
			this.dataGridViewTextBoxColumnPlati_do,
			this.dataGridViewTextBoxColumnPoradi,
			this.dataGridViewTextBoxColumnNe_epscis,
			this.dataGridViewTextBoxColumnNe_dasta
		});
		dataGridViewExVETA.Padding = new Padding(0, 0, 0, 0);
		dataGridViewExVETA.Margin = new Padding(0, 0, 0, 0);
		// checkBox_dat_gen
		checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
		checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
		checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
		checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
		checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
		checkBox_nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
		checkBox_nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
		// nullableDatePicker_dat_gen
		nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
		nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
		nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
		nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
		nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
		// labelDat_genError
		labelDat_genError.Name = "labelDat_genError";
		labelDat_genError.Location = new System.Drawing.Point(457, 26);
		labelDat_genError.Size = new System.Drawing.Size(150, 21);
		labelDat_genError.AutoEllipsis = true;
		labelDat_genError.ForeColor = System.Drawing.Color.Red;
		labelDat_genError.Padding = new Padding(0, 0, 0, 0);
		labelDat_genError.Margin = new Padding(0, 0, 0, 0);
		// checkBox_cas_gen
		checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
		checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
		checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
		checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
		checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
		checkBox_nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
		checkBox_nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
		// nullableTimePicker_cas_gen
		nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
		nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
		nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
		nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
		nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
		// labelCas_genError
		labelCas_genError.Name = "labelCas_genError";
		labelCas_genError.Location = new System.Drawing.Point(457, 47);
		labelCas_genError.Size = new System.Drawing.Size(150, 21);
		labelCas_genError.AutoEllipsis = true;
		labelCas_genError.ForeColor = System.Drawing.Color.Red;
		labelCas_genError.Padding = new Padding(0, 0, 0, 0);
		labelCas_genError.Margin = new Padding(0, 0, 0, 0);
		// label_textBoxVer_nclp
		label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
		label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
		label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
		label_textBoxVer_nclp.Text = "ver_nclp";
		label_textBoxVer_nclp.AutoEllipsis = true;
		label_textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
		label_textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
		// textBoxVer_nclp
		textBoxVer_nclp.Name = "textBoxVer_nclp";
		textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
		textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
		textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
		textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
		// labelVer_nclpError
		labelVer_nclpError.Name = "labelVer_nclpError";
		labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
		labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
		labelVer_nclpError.AutoEllipsis = true;
		labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
		labelVer_nclpError.Padding = new Padding(0, 0, 0, 0);
		labelVer_nclpError.Margin = new Padding(0, 0, 0, 0);
		// label_textBoxVer_ds
		label_textBoxVer_ds.Name = "label_textBoxVer_ds";
		label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
		label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
		label_textBoxVer_ds.Text = "ver_ds";
		label_textBoxVer_ds.AutoEllipsis = true;
		label_textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
		label_textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
		// textBoxVer_ds
		textBoxVer_ds.Name = "textBoxVer_ds";
		textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
		textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
		textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
		textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
		// labelVer_dsError
		labelVer_dsError.Name = "labelVer_dsError";
		labelVer_dsError.Location = new System.Drawing.Point(457, 89);
		labelVer_dsError.Size = new System.Drawing.Size(150, 21);
		labelVer_dsError.AutoEllipsis = true;
		labelVer_dsError.ForeColor = System.Drawing.Color.Red;
		labelVer_dsError.Padding = new Padding(0, 0, 0, 0);
		labelVer_dsError.Margin = new Padding(0, 0, 0, 0);
		// checkBox_uzivatel
		checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
		checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
		checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
		checkBox_textBoxUzivatel.Text = "uzivatel";
		checkBox_textBoxUzivatel.AutoEllipsis = true;
		checkBox_textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
		checkBox_textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
		// uzivatel
		textBoxUzivatel.Name = "textBoxUzivatel";
		textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
		textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
		textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
		textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
		// labelUzivatelError
		labelUzivatelError.Name = "labelUzivatelError";
		labelUzivatelError.Location = new System.Drawing.Point(457, 110);
		labelUzivatelError.Size = new System.Drawing.Size(150, 21);
		labelUzivatelError.AutoEllipsis = true;
		labelUzivatelError.ForeColor = System.Drawing.Color.Red;
		labelUzivatelError.Padding = new Padding(0, 0, 0, 0);
		labelUzivatelError.Margin = new Padding(0, 0, 0, 0);
		// checkBox_cis_klic
		checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
		checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
		checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
		checkBox_textBoxCis_klic.Text = "cis_klic";
		checkBox_textBoxCis_klic.AutoEllipsis = true;
		checkBox_textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
		checkBox_textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
		// cis_klic
		textBoxCis_klic.Name = "textBoxCis_klic";
		textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
		textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
		textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
		textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
		// labelCis_klicError
		labelCis_klicError.Name = "labelCis_klicError";
		labelCis_klicError.Location = new System.Drawing.Point(457, 131);
		labelCis_klicError.Size = new System.Drawing.Size(150, 21);
		labelCis_klicError.AutoEllipsis = true;
		labelCis_klicError.ForeColor = System.Drawing.Color.Red;
		labelCis_klicError.Padding = new Padding(0, 0, 0, 0);
		labelCis_klicError.Margin = new Padding(0, 0, 0, 0);
		// checkBox_e_vsid
		checkBox_textBoxE_vsid.Name = "checkBox_textBoxE_vsid";
		checkBox_textBoxE_vsid.Location = new System.Drawing.Point(5, 152);
		checkBox_textBoxE_vsid.Size = new System.Drawing.Size(150, 21);
		checkBox_textBoxE_vsid.Text = "e_vsid";
		checkBox_textBoxE_vsid.AutoEllipsis = true;
		checkBox_textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
		checkBox_textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
		// e_vsid
		textBoxE_vsid.Name = "textBoxE_vsid";
		textBoxE_vsid.Location = new System.Drawing.Point(156, 152);
		textBoxE_vsid.Size = new System.Drawing.Size(300, 21);
		textBoxE_vsid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
		textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
		// labelE_vsidError
		labelE_vsidError.Name = "labelE_vsidError";
		labelE_vsidError.Location = new System.Drawing.Point(457, 152);
		labelE_vsidError.Size = new System.Drawing.Size(150, 21);
		labelE_vsidError.AutoEllipsis = true;
		labelE_vsidError.ForeColor = System.Drawing.Color.Red;
		labelE_vsidError.Padding = new Padding(0, 0, 0, 0);
		labelE_vsidError.Margin = new Padding(0, 0, 0, 0);
		// checkBox_e_vsname
		checkBox_textBoxE_vsname.Name = "checkBox_textBoxE_vsname";
		checkBox_textBoxE_vsname.Location = new System.Drawing.Point(5, 173);
		checkBox_textBoxE_vsname.Size = new System.Drawing.Size(150, 21);
		checkBox_textBoxE_vsname.Text = "e_vsname";
		checkBox_textBoxE_vsname.AutoEllipsis = true;
		checkBox_textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
		checkBox_textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
		// e_vsname
		textBoxE_vsname.Name = "textBoxE_vsname";
		textBoxE_vsname.Location = new System.Drawing.Point(156, 173);
		textBoxE_vsname.Size = new System.Drawing.Size(300, 21);
		textBoxE_vsname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
		textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
		// labelE_vsnameError
		labelE_vsnameError.Name = "labelE_vsnameError";
		labelE_vsnameError.Location = new System.Drawing.Point(457, 173);
		labelE_vsnameError.Size = new System.Drawing.Size(150, 21);
		labelE_vsnameError.AutoEllipsis = true;
		labelE_vsnameError.ForeColor = System.Drawing.Color.Red;
		labelE_vsnameError.Padding = new Padding(0, 0, 0, 0);
		labelE_vsnameError.Margin = new Padding(0, 0, 0, 0);
		// checkBox_e_vsverid
		checkBox_textBoxE_vsverid.Name = "checkBox_textBoxE_vsverid";
		checkBox_textBoxE_vsverid.Location = new System.Drawing.Point(5, 194);
		checkBox_textBoxE_vsverid.Size = new System.Drawing.Size(150, 21);
		checkBox_textBoxE_vsverid.Text = "e_vsverid";
		checkBox_textBoxE_vsverid.AutoEllipsis = true;
		checkBox_textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
		checkBox_textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
		// e_vsverid
		textBoxE_vsverid.Name = "textBoxE_vsverid";
		textBoxE_vsverid.Location = new System.Drawing.Point(156, 194);
		textBoxE_vsverid.Size = new System.Drawing.Size(300, 21);
		textBoxE_vsverid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
		textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
		// labelE_vsveridError
		labelE_vsveridError.Name = "labelE_vsveridError";
		labelE_vsveridError.Location = new System.Drawing.Point(457, 194);
		labelE_vsveridError.Size = new System.Drawing.Size(150, 21);
		labelE_vsveridError.AutoEllipsis = true;
		labelE_vsveridError.ForeColor = System.Drawing.Color.Red;
		labelE_vsveridError.Padding = new Padding(0, 0, 0, 0);
		labelE_vsveridError.Margin = new Padding(0, 0, 0, 0);
		//
		// UserControl_eprocType
		//
		AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		Padding = new Padding(5, 5, 5, 5);
		Margin = new Padding(0, 0, 0, 0);
		ClientSize = new System.Drawing.Size(610, 220);
		Name = "userControl_eprocType";
		Text = "userControl_eprocType";
		ResumeLayout(false);

		}
		#endregion // userControl_eprocType

		/// <summary>
		/// Builds a single comma-separated string from the text form of every field declared above.
		/// </summary>
		public override string ToString()
		{
#region all controls
			// Appending "" turns each field into a string and gives "" for a null field instead of
			// throwing, and the filter below then drops that empty string.
			var controlsToString = new string[]{components + "", linkLabelEx + "", dataGridViewTextBoxColumnKlic + "", dataGridViewTextBoxColumnNazev + "", dataGridViewTextBoxColumnE_ccode + "", dataGridViewTextBoxColumnE_desc + "", dataGridViewTextBoxColumnE_csid + "", dataGridViewTextBoxColumnE_csver + "", dataGridViewTextBoxColumnPlati_od + "", dataGridViewTextBoxColumnPlati_do + "", dataGridViewTextBoxColumnPoradi + "", dataGridViewTextBoxColumnNe_epscis + "", dataGridViewTextBoxColumnNe_dasta + "", dataGridViewExVETA + "", checkBox_nullableDatePickerDat_gen + "", nullableDatePickerDat_gen + "", labelDat_genError + "", checkBox_nullableTimePickerCas_gen + "", nullableTimePickerCas_gen + "", labelCas_genError + "", label_textBoxVer_nclp + "", textBoxVer_nclp + "", labelVer_nclpError + "", label_textBoxVer_ds + "", textBoxVer_ds + "", labelVer_dsError + "", checkBox_textBoxUzivatel + "", textBoxUzivatel + "", labelUzivatelError + "", checkBox_textBoxCis_klic + "", textBoxCis_klic + "", labelCis_klicError + "", checkBox_textBoxE_vsid + "", textBoxE_vsid + "", labelE_vsidError + "", checkBox_textBoxE_vsname + "", textBoxE_vsname + "", labelE_vsnameError + "", checkBox_textBoxE_vsverid + "", textBoxE_vsverid + "", labelE_vsveridError + ""};
#endregion
			// Controls whose text form is empty are left out of the list. The value of components,
			// which is never assigned here, is also left out.
			return controlsToString.Where (o => o != "").Join (", ");
		}
	}
}
