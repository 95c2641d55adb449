/*
 * Edits one _eroutadmType in a WinForms control. InitializeComponent builds and places the inputs;
 * Bind or BindExact then copies the model's values into them and attaches the handlers that carry
 * later edits back. Each input change goes through a *Changed method that writes the model field,
 * keeps the field's presence checkbox in step and passes the field's validator and red label to
 * SetValidationResult, while the model's PropertyChanged pushes outside changes back into the
 * inputs. The VETA list sits in a grid that the link label moves into a modal dialog with add,
 * edit and delete buttons; each entry is edited in a nested UserControlEroutadmVetaType that gets
 * the same Profile and Ctx. A model must be bound before any handler or *Changed method runs,
 * since they all read Model.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
	/// <summary>
	/// Editor for one _eroutadmType: the header fields get a checkbox, input and red error label
	/// each. The VETA rows open in a separate grid dialog from the link label.
	/// </summary>
	public class UserControl_eroutadmType:UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components;
		/// <summary>
		/// Its text shows the VETA entry count, and its click opens the dialog that holds the VETA
		/// grid.
		/// </summary>
		public global::obvaRel.Controls.LinkLabelEx linkLabelEx;
		/// <summary>
		/// The eleven VETA columns map by DataPropertyName to properties of the entries in
		/// Model.VETA, with header text equal to the property name, so renaming an entry property
		/// needs the matching column changed too.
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
		/// Placed with zero height in this control, so it takes no room here; it becomes visible
		/// only after a link-label click docks it into the dialog panel, and it stays in that panel
		/// after the dialog closes until the next click moves it into a new one.
		/// </summary>
		public global::obvaRel.Controls.DataGridViewEx dataGridViewExVETA;
		/// <summary>
		/// Each checkbox stands for a nullable field's presence: checked means the model holds a
		/// value, and unchecked sets the field to null and hides or disables the matching input.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
		public global::obvaRel.Controls.NullableDatePicker nullableDatePickerDat_gen;
		public System.Windows.Forms.Label labelDat_genError;
		public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
		public global::obvaRel.Controls.NullableTimePicker nullableTimePickerCas_gen;
		public System.Windows.Forms.Label labelCas_genError;
		/// <summary>
		/// ver_nclp and ver_ds get a plain label instead of a checkbox, so they have no presence
		/// toggle and only an emptied box makes them null.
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
		/// These hooks are static, so one assignment is shared by every instance of this control.
		/// </summary>
		public static Action<_eroutadmType> VETAAdd { get; set; }
		public static Func<_eroutadmType,eroutadmVetaType,Task<bool>> VETARemove { get; set; }

		/// <summary>
		/// Set by BindExact, which compares against it; assigning it directly skips all handler
		/// wiring and makes a later BindExact with the same object return at once.
		/// </summary>
		public _eroutadmType Model { get; set; }
		/// <summary>
		/// Validation goes through the bound model, so it is null until Bind is called.
		/// </summary>
		public override IValidatable Validatable { get { return Model; } }

		/// <summary>
		/// Passed to every nested VETA entry editor, so it validates with the same profile as this
		/// control.
		/// </summary>
		private ValidationProfile _profile;
		/// <summary>
		/// Keeps the current link-label handler so a later bind can remove it before adding the
		/// next; removing it while it is still null on the first bind does nothing.
		/// </summary>
		private EventHandler _linkLabelExClick;
		public override ValidationProfile Profile { get { return _profile; } set { _profile=value; } }

		public UserControl_eroutadmType()
		{
			// Only builds and places the controls; the inputs stay empty and have no handlers
			// until Bind supplies a model.
			InitializeComponent();

		}

		public override void Bind(IValidatable model)
		{
			// The cast throws for any model that is not an _eroutadmType.
			BindExact((_eroutadmType)model);
		}
		/// <summary>
		/// A different model replaces only the link-label handler. The input handlers, the
		/// PropertyChanged handler on the earlier model and the ListChanged handler on its list
		/// stay attached alongside the new ones.
		/// </summary>
		public void BindExact(_eroutadmType model)
		{
			// Binding the same model again returns at once, so the handlers below are attached
			// only once for that model.
			if(Model==model) return;
			// Assigned before any wiring, because every handler below reads this.Model when it
			// runs rather than the parameter.
			Model=model;

				linkLabelEx.Click -= _linkLabelExClick;
				linkLabelEx.Click += _linkLabelExClick = delegate(object o2,EventArgs e2)
				{
					Action edit=delegate()
					{
						// Only the first selected row is edited, and with no row selected the
						// action does nothing.
						if(dataGridViewExVETA.SelectedRows.Count>0)
						{
						// DataBoundItem is the list entry itself, so the dialog edits it in place
						// and the change stays whatever the dialog returns.
						eroutadmVetaType edited=(eroutadmVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
						// Profile and Ctx are passed on, so the nested editor works with the same
						// settings as this one.
						UserControlEroutadmVetaType userControl=new UserControlEroutadmVetaType{Profile=Profile,Ctx=Ctx};
						userControl.BindExact(edited);
						FormDialog formDialog=new FormDialog(userControl){Text="VETA"};
						formDialog.ShowDialog();
						}
					};
					// Kept in a variable so the same delegate can be removed after the dialog
					// closes. Without that, each link-label click would add another double-click
					// handler to the grid, which is reused on every click.
					EventHandler gridDoubleClick = (o,e)=>edit();
					dataGridViewExVETA.DoubleClick += gridDoubleClick;
					// A new grid host is built on every click, so its button handlers start fresh
					// and need no removal.
					UserControlDataGridView userControlDataGridView=new UserControlDataGridView{Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right};
					userControlDataGridView.ButtonEdit.Click+=(o,e)=>edit();
					userControlDataGridView.ButtonAdd.Click+=delegate(object o,EventArgs e)
					{
						UserControlEroutadmVetaType userControl=new UserControlEroutadmVetaType{Profile=Profile,Ctx=Ctx};
						// The new entry gets __Parent before editing. It joins Model.VETA only
						// when the dialog returns OK, so Cancel drops it.
						userControl.BindExact(new eroutadmVetaType{__Parent=Model});
						FormDialog formDialog=new FormDialog(userControl){Text="VETA"};
						if(formDialog.ShowDialog()==DialogResult.OK) Model.VETA.Add(userControl.Model);
					};
					userControlDataGridView.ButtonDelete.Click+=delegate(object o,EventArgs e)
					{
						// The selection is copied with ToList first, because removing rows changes
						// SelectedRows while it is being walked.
						foreach(DataGridViewRow selectedRow in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>().ToList())
						{
							// The grid is bound to Model.VETA, so removing a row goes through the
							// data source and takes the entry out of the list.
							dataGridViewExVETA.Rows.Remove(selectedRow);
						}
					};
						// Fill makes the grid take the whole panel despite the zero height it was
						// given in InitializeComponent.
						dataGridViewExVETA.Dock=DockStyle.Fill;
						// A control has only one parent, so adding the grid to the dialog panel
						// takes it out of this control.
						userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExVETA);
						FormDialog dg=new FormDialog(userControlDataGridView){Text="VETA"};
						// ShowDialog blocks until the dialog closes, so the double-click handler
						// is removed only after the user is done with the grid.
						dg.ShowDialog();
						dataGridViewExVETA.DoubleClick -= gridDoubleClick;
				};
			// The grid rows are the entries of Model.VETA itself, so edits and deletions in the
			// grid act on the model's list.
			dataGridViewExVETA.DataSource=Model.VETA;
			// Each field follows the same order: show the validation result for the stored value,
			// fill the input, set the checkbox, then attach handlers. Filling before attaching
			// means the initial fill does not write back into the model.
			SetValidationResult(Model.ValidateDat_gen,labelDat_genError);
			// When dat_gen is null, the picker keeps whatever value it already holds.
			if(Model.dat_gen.HasValue) nullableDatePickerDat_gen.Value=Model.dat_gen.Value;
			// Runs before the CheckedChanged handler is attached, so setting Checked here does not
			// write back to the model.
			checkBox_nullableDatePickerDat_gen.Checked=nullableDatePickerDat_gen.Visible=Model.dat_gen.HasValue;
			nullableDatePickerDat_gen.ValueChanged+=(o,e)=>this.NullableDatePickerDat_genChanged();
			checkBox_nullableDatePickerDat_gen.CheckedChanged+=delegate(object e,EventArgs o)
			{
				// The error label hides with the picker, so a stale message is not shown for a
				// field that is switched off.
				labelDat_genError.Visible=nullableDatePickerDat_gen.Visible=checkBox_nullableDatePickerDat_gen.Checked;
				if(checkBox_nullableDatePickerDat_gen.Checked)
				{
					// Checking the box copies whatever the hidden picker still holds into the
					// model, not an empty value.
					Model.dat_gen=nullableDatePickerDat_gen.Value;
					nullableDatePickerDat_gen.Select();
				}
				else Model.dat_gen=null;
			};
			// Checked already matches the model from the line above, so this raises no
			// CheckedChanged and leaves the model as it is.
			nullableDatePickerDat_gen.Visible=checkBox_nullableDatePickerDat_gen.Checked=Model.dat_gen.HasValue;
			// cas_gen repeats the dat_gen steps with the time picker and its own checkbox and
			// label.
			SetValidationResult(Model.ValidateCas_gen,labelCas_genError);
			if(Model.cas_gen.HasValue) nullableTimePickerCas_gen.Value=Model.cas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked=nullableTimePickerCas_gen.Visible=Model.cas_gen.HasValue;
			nullableTimePickerCas_gen.ValueChanged+=(o,e)=>this.NullableTimePickerCas_genChanged();
			checkBox_nullableTimePickerCas_gen.CheckedChanged+=delegate(object e,EventArgs o)
			{
				labelCas_genError.Visible=nullableTimePickerCas_gen.Visible=checkBox_nullableTimePickerCas_gen.Checked;
				if(checkBox_nullableTimePickerCas_gen.Checked)
				{
					Model.cas_gen=nullableTimePickerCas_gen.Value;
					nullableTimePickerCas_gen.Select();
				}
				else Model.cas_gen=null;
			};
			nullableTimePickerCas_gen.Visible=checkBox_nullableTimePickerCas_gen.Checked=Model.cas_gen.HasValue;
			SetValidationResult(Model.ValidateVer_nclp,labelVer_nclpError);
			textBoxVer_nclp.Text=Model.ver_nclp;
			// ver_nclp has no checkbox, so only TextChanged and KeyUp are wired and nothing here
			// hides its error label.
			textBoxVer_nclp.TextChanged+=(o,e)=>this.TextBoxVer_nclpChanged();
			// KeyUp calls the same handler as TextChanged, so it runs twice for one key. Both runs
			// write the same value, so nothing goes wrong.
			textBoxVer_nclp.KeyUp+=(o,e)=>this.TextBoxVer_nclpChanged();
			// ver_ds follows the same steps as ver_nclp.
			SetValidationResult(Model.ValidateVer_ds,labelVer_dsError);
			textBoxVer_ds.Text=Model.ver_ds;
			textBoxVer_ds.TextChanged+=(o,e)=>this.TextBoxVer_dsChanged();
			textBoxVer_ds.KeyUp+=(o,e)=>this.TextBoxVer_dsChanged();
			SetValidationResult(Model.ValidateUzivatel,labelUzivatelError);
			textBoxUzivatel.Text=Model.uzivatel;
			// A null value leaves the box unchecked and the text box disabled. An empty string
			// counts as present here, but typing stores it as null.
			checkBox_textBoxUzivatel.Checked=textBoxUzivatel.Enabled=Model.uzivatel!=null;
			textBoxUzivatel.TextChanged+=(o,e)=>this.TextBoxUzivatelChanged();
			textBoxUzivatel.KeyUp+=(o,e)=>this.TextBoxUzivatelChanged();
			checkBox_textBoxUzivatel.CheckedChanged+=delegate(object e,EventArgs o)
			{
				labelUzivatelError.Visible=textBoxUzivatel.Enabled=checkBox_textBoxUzivatel.Checked;
				if(checkBox_textBoxUzivatel.Checked)
				{
					// Re-checking stores the text as it stands, so an empty box gives an empty
					// string rather than null.
					Model.uzivatel=textBoxUzivatel.Text;
					textBoxUzivatel.Select();
				}
				else Model.uzivatel=null;
			};
			checkBox_textBoxUzivatel.Checked=textBoxUzivatel.Enabled=Model.uzivatel!=null;
			// cis_klic, e_vsid, e_vsname and e_vsverid repeat the uzivatel steps, each with its
			// own checkbox, text box and label.
			SetValidationResult(Model.ValidateCis_klic,labelCis_klicError);
			textBoxCis_klic.Text=Model.cis_klic;
			checkBox_textBoxCis_klic.Checked=textBoxCis_klic.Enabled=Model.cis_klic!=null;
			textBoxCis_klic.TextChanged+=(o,e)=>this.TextBoxCis_klicChanged();
			textBoxCis_klic.KeyUp+=(o,e)=>this.TextBoxCis_klicChanged();
			checkBox_textBoxCis_klic.CheckedChanged+=delegate(object e,EventArgs o)
			{
				labelCis_klicError.Visible=textBoxCis_klic.Enabled=checkBox_textBoxCis_klic.Checked;
				if(checkBox_textBoxCis_klic.Checked)
				{
					Model.cis_klic=textBoxCis_klic.Text;
					textBoxCis_klic.Select();
				}
				else Model.cis_klic=null;
			};
			checkBox_textBoxCis_klic.Checked=textBoxCis_klic.Enabled=Model.cis_klic!=null;
			SetValidationResult(Model.ValidateE_vsid,labelE_vsidError);
			textBoxE_vsid.Text=Model.e_vsid;
			checkBox_textBoxE_vsid.Checked=textBoxE_vsid.Enabled=Model.e_vsid!=null;
			textBoxE_vsid.TextChanged+=(o,e)=>this.TextBoxE_vsidChanged();
			textBoxE_vsid.KeyUp+=(o,e)=>this.TextBoxE_vsidChanged();
			checkBox_textBoxE_vsid.CheckedChanged+=delegate(object e,EventArgs o)
			{
				labelE_vsidError.Visible=textBoxE_vsid.Enabled=checkBox_textBoxE_vsid.Checked;
				if(checkBox_textBoxE_vsid.Checked)
				{
					Model.e_vsid=textBoxE_vsid.Text;
					textBoxE_vsid.Select();
				}
				else Model.e_vsid=null;
			};
			checkBox_textBoxE_vsid.Checked=textBoxE_vsid.Enabled=Model.e_vsid!=null;
			SetValidationResult(Model.ValidateE_vsname,labelE_vsnameError);
			textBoxE_vsname.Text=Model.e_vsname;
			checkBox_textBoxE_vsname.Checked=textBoxE_vsname.Enabled=Model.e_vsname!=null;
			textBoxE_vsname.TextChanged+=(o,e)=>this.TextBoxE_vsnameChanged();
			textBoxE_vsname.KeyUp+=(o,e)=>this.TextBoxE_vsnameChanged();
			checkBox_textBoxE_vsname.CheckedChanged+=delegate(object e,EventArgs o)
			{
				labelE_vsnameError.Visible=textBoxE_vsname.Enabled=checkBox_textBoxE_vsname.Checked;
				if(checkBox_textBoxE_vsname.Checked)
				{
					Model.e_vsname=textBoxE_vsname.Text;
					textBoxE_vsname.Select();
				}
				else Model.e_vsname=null;
			};
			checkBox_textBoxE_vsname.Checked=textBoxE_vsname.Enabled=Model.e_vsname!=null;
			SetValidationResult(Model.ValidateE_vsverid,labelE_vsveridError);
			textBoxE_vsverid.Text=Model.e_vsverid;
			checkBox_textBoxE_vsverid.Checked=textBoxE_vsverid.Enabled=Model.e_vsverid!=null;
			textBoxE_vsverid.TextChanged+=(o,e)=>this.TextBoxE_vsveridChanged();
			textBoxE_vsverid.KeyUp+=(o,e)=>this.TextBoxE_vsveridChanged();
			checkBox_textBoxE_vsverid.CheckedChanged+=delegate(object e,EventArgs o)
			{
				labelE_vsveridError.Visible=textBoxE_vsverid.Enabled=checkBox_textBoxE_vsverid.Checked;
				if(checkBox_textBoxE_vsverid.Checked)
				{
					Model.e_vsverid=textBoxE_vsverid.Text;
					textBoxE_vsverid.Select();
				}
				else Model.e_vsverid=null;
			};
			checkBox_textBoxE_vsverid.Checked=textBoxE_vsverid.Enabled=Model.e_vsverid!=null;
			// The label shows the count only when there are entries, for example "VETA (3)" for
			// three entries and plain "VETA" for none.
			linkLabelEx.Text="VETA"+(Model.VETA.Any()?" ("+Model.VETA.Count()+")":"");
			// ListChanged keeps the count right after adds, removals and edits made through either
			// dialog.
			Model.VETA.ListChanged+=(o,e)=>linkLabelEx.Text="VETA"+(Model.VETA.Any()?" ("+Model.VETA.Count()+")":"");
			// model is the same object as Model here, since it was assigned above. Changes made to
			// the model elsewhere come back into the inputs through this handler.
			model.PropertyChanged+=delegate(object o,System.ComponentModel.PropertyChangedEventArgs e)
			{
				// Property names are matched as string literals, so renaming a model property
				// needs the matching branch changed here; any other name is ignored.
				if(e.PropertyName=="dat_gen")
				{
					// Writing the value back from the model does not loop: the handlers set the
					// same value, and a TextBox raises TextChanged only when its text really
					// changes.
					this.nullableDatePickerDat_gen.Value=this.Model.dat_gen;
					SetValidationResult(Model.ValidateDat_gen,labelDat_genError);
				}
				else if(e.PropertyName=="cas_gen")
				{
					this.nullableTimePickerCas_gen.Value=this.Model.cas_gen;
					SetValidationResult(Model.ValidateCas_gen,labelCas_genError);
				}
				else if(e.PropertyName=="ver_nclp")
				{
					this.textBoxVer_nclp.Text=this.Model.ver_nclp;
					SetValidationResult(Model.ValidateVer_nclp,labelVer_nclpError);
				}
				else if(e.PropertyName=="ver_ds")
				{
					this.textBoxVer_ds.Text=this.Model.ver_ds;
					SetValidationResult(Model.ValidateVer_ds,labelVer_dsError);
				}
				else if(e.PropertyName=="uzivatel")
				{
					// Checked is not set here. When the new text differs, TextChanged runs
					// TextBoxUzivatelChanged, which sets Checked from the model, so a null
					// arriving from elsewhere empties the box, unchecks it and disables it.
					this.textBoxUzivatel.Text=this.Model.uzivatel;
					SetValidationResult(Model.ValidateUzivatel,labelUzivatelError);
				}
				else if(e.PropertyName=="cis_klic")
				{
					this.textBoxCis_klic.Text=this.Model.cis_klic;
					SetValidationResult(Model.ValidateCis_klic,labelCis_klicError);
				}
				else if(e.PropertyName=="e_vsid")
				{
					this.textBoxE_vsid.Text=this.Model.e_vsid;
					SetValidationResult(Model.ValidateE_vsid,labelE_vsidError);
				}
				else if(e.PropertyName=="e_vsname")
				{
					this.textBoxE_vsname.Text=this.Model.e_vsname;
					SetValidationResult(Model.ValidateE_vsname,labelE_vsnameError);
				}
				else if(e.PropertyName=="e_vsverid")
				{
					this.textBoxE_vsverid.Text=this.Model.e_vsverid;
					SetValidationResult(Model.ValidateE_vsverid,labelE_vsveridError);
				}
			};
			// Runs after all visibility flags are set, so the layout sees the final set of visible
			// controls.
			VerticalFlowLayout.DoLayout(this);
			// Called last, so listeners see a fully wired control.
			OnBound();
		}
		/// <summary>
		/// Reads Model directly, so calling it before a bind throws a NullReferenceException.
		/// </summary>
		public void NullableDatePickerDat_genChanged()
		{
			// A picker cleared to null unchecks the box, and the CheckedChanged handler then hides
			// the picker and sets the model to null again.
			Model.dat_gen=nullableDatePickerDat_gen.Value;
			// Turning Checked from false to true raises CheckedChanged, which shows the picker and
			// writes the same value back, so a value that arrives while the picker is hidden makes
			// it visible again.
			checkBox_nullableDatePickerDat_gen.Checked=Model.dat_gen.HasValue;
			SetValidationResult(Model.ValidateDat_gen,labelDat_genError);
		}
		/// <summary>
		/// Same steps as NullableDatePickerDat_genChanged, for cas_gen and the time picker.
		/// </summary>
		public void NullableTimePickerCas_genChanged()
		{
			Model.cas_gen=nullableTimePickerCas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked=Model.cas_gen.HasValue;
			SetValidationResult(Model.ValidateCas_gen,labelCas_genError);
		}
		public void TextBoxVer_nclpChanged()
		{
			// Empty text is stored as null, so an emptied box and a missing value look the same to
			// validation.
			Model.ver_nclp=textBoxVer_nclp.Text==""? null:textBoxVer_nclp.Text;
			SetValidationResult(Model.ValidateVer_nclp,labelVer_nclpError);
		}
		/// <summary>
		/// Same null-on-empty rule as ver_nclp; there is no checkbox to update.
		/// </summary>
		public void TextBoxVer_dsChanged()
		{
			Model.ver_ds=textBoxVer_ds.Text==""? null:textBoxVer_ds.Text;
			SetValidationResult(Model.ValidateVer_ds,labelVer_dsError);
		}
		public void TextBoxUzivatelChanged()
		{
			// Deleting the last character gives null, which unchecks the box. Through
			// CheckedChanged that disables the text box until it is checked again.
			Model.uzivatel=textBoxUzivatel.Text==""? null:textBoxUzivatel.Text;
			checkBox_textBoxUzivatel.Checked=Model.uzivatel!=null;
			SetValidationResult(Model.ValidateUzivatel,labelUzivatelError);
		}
		/// <summary>
		/// Same steps as TextBoxUzivatelChanged: empty text gives null, which unchecks and disables
		/// the box.
		/// </summary>
		public void TextBoxCis_klicChanged()
		{
			Model.cis_klic=textBoxCis_klic.Text==""? null:textBoxCis_klic.Text;
			checkBox_textBoxCis_klic.Checked=Model.cis_klic!=null;
			SetValidationResult(Model.ValidateCis_klic,labelCis_klicError);
		}
		/// <summary>
		/// Same steps as TextBoxUzivatelChanged, for e_vsid.
		/// </summary>
		public void TextBoxE_vsidChanged()
		{
			Model.e_vsid=textBoxE_vsid.Text==""? null:textBoxE_vsid.Text;
			checkBox_textBoxE_vsid.Checked=Model.e_vsid!=null;
			SetValidationResult(Model.ValidateE_vsid,labelE_vsidError);
		}
		/// <summary>
		/// Same steps as TextBoxUzivatelChanged, for e_vsname.
		/// </summary>
		public void TextBoxE_vsnameChanged()
		{
			Model.e_vsname=textBoxE_vsname.Text==""? null:textBoxE_vsname.Text;
			checkBox_textBoxE_vsname.Checked=Model.e_vsname!=null;
			SetValidationResult(Model.ValidateE_vsname,labelE_vsnameError);
		}
		/// <summary>
		/// Same steps as TextBoxUzivatelChanged, for e_vsverid.
		/// </summary>
		public void TextBoxE_vsveridChanged()
		{
			Model.e_vsverid=textBoxE_vsverid.Text==""? null:textBoxE_vsverid.Text;
			checkBox_textBoxE_vsverid.Checked=Model.e_vsverid!=null;
			SetValidationResult(Model.ValidateE_vsverid,labelE_vsveridError);
		}

		/// <summary>
		/// Rows are 21 pixels apart starting at y=5, and each row has three columns at x=5, 156 and
		/// 457.
		/// </summary>
		public void InitializeComponent()
		{
			linkLabelEx=new LinkLabelEx();
			dataGridViewTextBoxColumnKlic=new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnNazev=new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnE_ccode=new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnE_desc=new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnE_csid=new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnE_csver=new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnPlati_od=new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnPlati_do=new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnPoradi=new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnNe_epscis=new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnNe_dasta=new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewExVETA=new DataGridViewEx();
			checkBox_nullableDatePickerDat_gen=new System.Windows.Forms.CheckBox();
			nullableDatePickerDat_gen=new NullableDatePicker();
			labelDat_genError=new System.Windows.Forms.Label();
			checkBox_nullableTimePickerCas_gen=new System.Windows.Forms.CheckBox();
			nullableTimePickerCas_gen=new NullableTimePicker();
			labelCas_genError=new System.Windows.Forms.Label();
			label_textBoxVer_nclp=new System.Windows.Forms.Label();
			textBoxVer_nclp=new System.Windows.Forms.TextBox();
			labelVer_nclpError=new System.Windows.Forms.Label();
			label_textBoxVer_ds=new System.Windows.Forms.Label();
			textBoxVer_ds=new System.Windows.Forms.TextBox();
			labelVer_dsError=new System.Windows.Forms.Label();
			checkBox_textBoxUzivatel=new System.Windows.Forms.CheckBox();
			textBoxUzivatel=new System.Windows.Forms.TextBox();
			labelUzivatelError=new System.Windows.Forms.Label();
			checkBox_textBoxCis_klic=new System.Windows.Forms.CheckBox();
			textBoxCis_klic=new System.Windows.Forms.TextBox();
			labelCis_klicError=new System.Windows.Forms.Label();
			checkBox_textBoxE_vsid=new System.Windows.Forms.CheckBox();
			textBoxE_vsid=new System.Windows.Forms.TextBox();
			labelE_vsidError=new System.Windows.Forms.Label();
			checkBox_textBoxE_vsname=new System.Windows.Forms.CheckBox();
			textBoxE_vsname=new System.Windows.Forms.TextBox();
			labelE_vsnameError=new System.Windows.Forms.Label();
			checkBox_textBoxE_vsverid=new System.Windows.Forms.CheckBox();
			textBoxE_vsverid=new System.Windows.Forms.TextBox();
			labelE_vsveridError=new System.Windows.Forms.Label();
			SuspendLayout();
			Controls.Add(linkLabelEx);
			Controls.Add(checkBox_nullableDatePickerDat_gen);
			Controls.Add(nullableDatePickerDat_gen);
			Controls.Add(labelDat_genError);
			Controls.Add(checkBox_nullableTimePickerCas_gen);
			Controls.Add(nullableTimePickerCas_gen);
			Controls.Add(labelCas_genError);
			Controls.Add(label_textBoxVer_nclp);
			Controls.Add(textBoxVer_nclp);
			Controls.Add(labelVer_nclpError);
			Controls.Add(label_textBoxVer_ds);
			Controls.Add(textBoxVer_ds);
			Controls.Add(labelVer_dsError);
			Controls.Add(checkBox_textBoxUzivatel);
			Controls.Add(textBoxUzivatel);
			Controls.Add(labelUzivatelError);
			Controls.Add(checkBox_textBoxCis_klic);
			Controls.Add(textBoxCis_klic);
			Controls.Add(labelCis_klicError);
			Controls.Add(checkBox_textBoxE_vsid);
			Controls.Add(textBoxE_vsid);
			Controls.Add(labelE_vsidError);
			Controls.Add(checkBox_textBoxE_vsname);
			Controls.Add(textBoxE_vsname);
			Controls.Add(labelE_vsnameError);
			Controls.Add(checkBox_textBoxE_vsverid);
			Controls.Add(textBoxE_vsverid);
			Controls.Add(labelE_vsveridError);
			linkLabelEx.Name="linkLabelEx";
			linkLabelEx.Location=new Point(5,5);
			linkLabelEx.Size=new Size(300,21);
			linkLabelEx.Text="VETA";
			linkLabelEx.AutoEllipsis=true;
			linkLabelEx.Padding=new Padding(0,0,0,0);
			linkLabelEx.Margin=new Padding(0,0,0,0);
			dataGridViewTextBoxColumnKlic.Name="dataGridViewTextBoxColumnKlic";
			dataGridViewTextBoxColumnKlic.HeaderText="klic";
			dataGridViewTextBoxColumnKlic.DataPropertyName="klic";
			dataGridViewTextBoxColumnNazev.Name="dataGridViewTextBoxColumnNazev";
			dataGridViewTextBoxColumnNazev.HeaderText="nazev";
			dataGridViewTextBoxColumnNazev.DataPropertyName="nazev";
			dataGridViewTextBoxColumnE_ccode.Name="dataGridViewTextBoxColumnE_ccode";
			dataGridViewTextBoxColumnE_ccode.HeaderText="e_ccode";
			dataGridViewTextBoxColumnE_ccode.DataPropertyName="e_ccode";
			dataGridViewTextBoxColumnE_desc.Name="dataGridViewTextBoxColumnE_desc";
			dataGridViewTextBoxColumnE_desc.HeaderText="e_desc";
			dataGridViewTextBoxColumnE_desc.DataPropertyName="e_desc";
			dataGridViewTextBoxColumnE_csid.Name="dataGridViewTextBoxColumnE_csid";
			dataGridViewTextBoxColumnE_csid.HeaderText="e_csid";
			dataGridViewTextBoxColumnE_csid.DataPropertyName="e_csid";
			dataGridViewTextBoxColumnE_csver.Name="dataGridViewTextBoxColumnE_csver";
			dataGridViewTextBoxColumnE_csver.HeaderText="e_csver";
			dataGridViewTextBoxColumnE_csver.DataPropertyName="e_csver";
			dataGridViewTextBoxColumnPlati_od.Name="dataGridViewTextBoxColumnPlati_od";
			dataGridViewTextBoxColumnPlati_od.HeaderText="plati_od";
			dataGridViewTextBoxColumnPlati_od.DataPropertyName="plati_od";
			dataGridViewTextBoxColumnPlati_do.Name="dataGridViewTextBoxColumnPlati_do";
			dataGridViewTextBoxColumnPlati_do.HeaderText="plati_do";
			dataGridViewTextBoxColumnPlati_do.DataPropertyName="plati_do";
			dataGridViewTextBoxColumnPoradi.Name="dataGridViewTextBoxColumnPoradi";
			dataGridViewTextBoxColumnPoradi.HeaderText="poradi";
			dataGridViewTextBoxColumnPoradi.DataPropertyName="poradi";
			dataGridViewTextBoxColumnNe_epscis.Name="dataGridViewTextBoxColumnNe_epscis";
			dataGridViewTextBoxColumnNe_epscis.HeaderText="ne_epscis";
			dataGridViewTextBoxColumnNe_epscis.DataPropertyName="ne_epscis";
			dataGridViewTextBoxColumnNe_dasta.Name="dataGridViewTextBoxColumnNe_dasta";
			dataGridViewTextBoxColumnNe_dasta.HeaderText="ne_dasta";
			dataGridViewTextBoxColumnNe_dasta.DataPropertyName="ne_dasta";
			dataGridViewExVETA.Name="dataGridViewExVETA";
			dataGridViewExVETA.Location=new Point(5,26);
			dataGridViewExVETA.Size=new Size(550,0);
			dataGridViewExVETA.AllowUserToAddRows=false;
			dataGridViewExVETA.Anchor=AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			dataGridViewExVETA.ColumnHeadersHeightSizeMode=DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewExVETA.SelectionMode=DataGridViewSelectionMode.FullRowSelect;
			dataGridViewExVETA.InitDragDropSupport();
			dataGridViewExVETA.Columns.AddRange(
				dataGridViewTextBoxColumnKlic,
				dataGridViewTextBoxColumnNazev,
				dataGridViewTextBoxColumnE_ccode,
				dataGridViewTextBoxColumnE_desc,
				dataGridViewTextBoxColumnE_csid,
				dataGridViewTextBoxColumnE_csver,
				dataGridViewTextBoxColumnPlati_od,
				dataGridViewTextBoxColumnPlati_do,
				dataGridViewTextBoxColumnPoradi,
				dataGridViewTextBoxColumnNe_epscis,
				dataGridViewTextBoxColumnNe_dasta
			);
			dataGridViewExVETA.Padding=new Padding(0,0,0,0);
			dataGridViewExVETA.Margin=new Padding(0,0,0,0);
			checkBox_nullableDatePickerDat_gen.Name="checkBox_nullableDatePickerDat_gen";
			checkBox_nullableDatePickerDat_gen.Location=new Point(5,26);
			checkBox_nullableDatePickerDat_gen.Size=new Size(150,21);
			checkBox_nullableDatePickerDat_gen.Text="dat_gen";
			checkBox_nullableDatePickerDat_gen.AutoEllipsis=true;
			checkBox_nullableDatePickerDat_gen.Padding=new Padding(0,0,0,0);
			checkBox_nullableDatePickerDat_gen.Margin=new Padding(0,0,0,0);
			nullableDatePickerDat_gen.Name="nullableDatePickerDat_gen";
			nullableDatePickerDat_gen.Location=new Point(156,26);
			nullableDatePickerDat_gen.Size=new Size(300,21);
			nullableDatePickerDat_gen.Padding=new Padding(0,0,0,0);
			nullableDatePickerDat_gen.Margin=new Padding(0,0,0,0);
			labelDat_genError.Name="labelDat_genError";
			labelDat_genError.Location=new Point(457,26);
			labelDat_genError.Size=new Size(150,21);
			labelDat_genError.AutoEllipsis=true;
			labelDat_genError.ForeColor=Color.Red;
			labelDat_genError.Padding=new Padding(0,0,0,0);
			labelDat_genError.Margin=new Padding(0,0,0,0);
			checkBox_nullableTimePickerCas_gen.Name="checkBox_nullableTimePickerCas_gen";
			checkBox_nullableTimePickerCas_gen.Location=new Point(5,47);
			checkBox_nullableTimePickerCas_gen.Size=new Size(150,21);
			checkBox_nullableTimePickerCas_gen.Text="cas_gen";
			checkBox_nullableTimePickerCas_gen.AutoEllipsis=true;
			checkBox_nullableTimePickerCas_gen.Padding=new Padding(0,0,0,0);
			checkBox_nullableTimePickerCas_gen.Margin=new Padding(0,0,0,0);
			nullableTimePickerCas_gen.Name="nullableTimePickerCas_gen";
			nullableTimePickerCas_gen.Location=new Point(156,47);
			nullableTimePickerCas_gen.Size=new Size(300,21);
			nullableTimePickerCas_gen.Padding=new Padding(0,0,0,0);
			nullableTimePickerCas_gen.Margin=new Padding(0,0,0,0);
			labelCas_genError.Name="labelCas_genError";
			labelCas_genError.Location=new Point(457,47);
			labelCas_genError.Size=new Size(150,21);
			labelCas_genError.AutoEllipsis=true;
			labelCas_genError.ForeColor=Color.Red;
			labelCas_genError.Padding=new Padding(0,0,0,0);
			labelCas_genError.Margin=new Padding(0,0,0,0);
			label_textBoxVer_nclp.Name="label_textBoxVer_nclp";
			label_textBoxVer_nclp.Location=new Point(5,68);
			label_textBoxVer_nclp.Size=new Size(150,21);
			label_textBoxVer_nclp.Text="ver_nclp";
			label_textBoxVer_nclp.AutoEllipsis=true;
			label_textBoxVer_nclp.Padding=new Padding(0,0,0,0);
			label_textBoxVer_nclp.Margin=new Padding(0,0,0,0);
			textBoxVer_nclp.Name="textBoxVer_nclp";
			textBoxVer_nclp.Location=new Point(156,68);
			textBoxVer_nclp.Size=new Size(300,21);
			textBoxVer_nclp.BorderStyle=BorderStyle.FixedSingle;
			textBoxVer_nclp.Padding=new Padding(0,0,0,0);
			textBoxVer_nclp.Margin=new Padding(0,0,0,0);
			labelVer_nclpError.Name="labelVer_nclpError";
			labelVer_nclpError.Location=new Point(457,68);
			labelVer_nclpError.Size=new Size(150,21);
			labelVer_nclpError.AutoEllipsis=true;
			labelVer_nclpError.ForeColor=Color.Red;
			labelVer_nclpError.Padding=new Padding(0,0,0,0);
			labelVer_nclpError.Margin=new Padding(0,0,0,0);
			label_textBoxVer_ds.Name="label_textBoxVer_ds";
			label_textBoxVer_ds.Location=new Point(5,89);
			label_textBoxVer_ds.Size=new Size(150,21);
			label_textBoxVer_ds.Text="ver_ds";
			label_textBoxVer_ds.AutoEllipsis=true;
			label_textBoxVer_ds.Padding=new Padding(0,0,0,0);
			label_textBoxVer_ds.Margin=new Padding(0,0,0,0);
			textBoxVer_ds.Name="textBoxVer_ds";
			textBoxVer_ds.Location=new Point(156,89);
			textBoxVer_ds.Size=new Size(300,21);
			textBoxVer_ds.BorderStyle=BorderStyle.FixedSingle;
			textBoxVer_ds.Padding=new Padding(0,0,0,0);
			textBoxVer_ds.Margin=new Padding(0,0,0,0);
			labelVer_dsError.Name="labelVer_dsError";
			labelVer_dsError.Location=new Point(457,89);
			labelVer_dsError.Size=new Size(150,21);
			labelVer_dsError.AutoEllipsis=true;
			labelVer_dsError.ForeColor=Color.Red;
			labelVer_dsError.Padding=new Padding(0,0,0,0);
			labelVer_dsError.Margin=new Padding(0,0,0,0);
			checkBox_textBoxUzivatel.Name="checkBox_textBoxUzivatel";
			checkBox_textBoxUzivatel.Location=new Point(5,110);
			checkBox_textBoxUzivatel.Size=new Size(150,21);
			checkBox_textBoxUzivatel.Text="uzivatel";
			checkBox_textBoxUzivatel.AutoEllipsis=true;
			checkBox_textBoxUzivatel.Padding=new Padding(0,0,0,0);
			checkBox_textBoxUzivatel.Margin=new Padding(0,0,0,0);
			textBoxUzivatel.Name="textBoxUzivatel";
			textBoxUzivatel.Location=new Point(156,110);
			textBoxUzivatel.Size=new Size(300,21);
			textBoxUzivatel.BorderStyle=BorderStyle.FixedSingle;
			textBoxUzivatel.Padding=new Padding(0,0,0,0);
			textBoxUzivatel.Margin=new Padding(0,0,0,0);
			labelUzivatelError.Name="labelUzivatelError";
			labelUzivatelError.Location=new Point(457,110);
			labelUzivatelError.Size=new Size(150,21);
			labelUzivatelError.AutoEllipsis=true;
			labelUzivatelError.ForeColor=Color.Red;
			labelUzivatelError.Padding=new Padding(0,0,0,0);
			labelUzivatelError.Margin=new Padding(0,0,0,0);
			checkBox_textBoxCis_klic.Name="checkBox_textBoxCis_klic";
			checkBox_textBoxCis_klic.Location=new Point(5,131);
			checkBox_textBoxCis_klic.Size=new Size(150,21);
			checkBox_textBoxCis_klic.Text="cis_klic";
			checkBox_textBoxCis_klic.AutoEllipsis=true;
			checkBox_textBoxCis_klic.Padding=new Padding(0,0,0,0);
			checkBox_textBoxCis_klic.Margin=new Padding(0,0,0,0);
			textBoxCis_klic.Name="textBoxCis_klic";
			textBoxCis_klic.Location=new Point(156,131);
			textBoxCis_klic.Size=new Size(300,21);
			textBoxCis_klic.BorderStyle=BorderStyle.FixedSingle;
			textBoxCis_klic.Padding=new Padding(0,0,0,0);
			textBoxCis_klic.Margin=new Padding(0,0,0,0);
			labelCis_klicError.Name="labelCis_klicError";
			labelCis_klicError.Location=new Point(457,131);
			labelCis_klicError.Size=new Size(150,21);
			labelCis_klicError.AutoEllipsis=true;
			labelCis_klicError.ForeColor=Color.Red;
			labelCis_klicError.Padding=new Padding(0,0,0,0);
			labelCis_klicError.Margin=new Padding(0,0,0,0);
			checkBox_textBoxE_vsid.Name="checkBox_textBoxE_vsid";
			checkBox_textBoxE_vsid.Location=new Point(5,152);
			checkBox_textBoxE_vsid.Size=new Size(150,21);
			checkBox_textBoxE_vsid.Text="e_vsid";
			checkBox_textBoxE_vsid.AutoEllipsis=true;
			checkBox_textBoxE_vsid.Padding=new Padding(0,0,0,0);
			checkBox_textBoxE_vsid.Margin=new Padding(0,0,0,0);
			textBoxE_vsid.Name="textBoxE_vsid";
			textBoxE_vsid.Location=new Point(156,152);
			textBoxE_vsid.Size=new Size(300,21);
			textBoxE_vsid.BorderStyle=BorderStyle.FixedSingle;
			textBoxE_vsid.Padding=new Padding(0,0,0,0);
			textBoxE_vsid.Margin=new Padding(0,0,0,0);
			labelE_vsidError.Name="labelE_vsidError";
			labelE_vsidError.Location=new Point(457,152);
			labelE_vsidError.Size=new Size(150,21);
			labelE_vsidError.AutoEllipsis=true;
			labelE_vsidError.ForeColor=Color.Red;
			labelE_vsidError.Padding=new Padding(0,0,0,0);
			labelE_vsidError.Margin=new Padding(0,0,0,0);
			checkBox_textBoxE_vsname.Name="checkBox_textBoxE_vsname";
			checkBox_textBoxE_vsname.Location=new Point(5,173);
			checkBox_textBoxE_vsname.Size=new Size(150,21);
			checkBox_textBoxE_vsname.Text="e_vsname";
			checkBox_textBoxE_vsname.AutoEllipsis=true;
			checkBox_textBoxE_vsname.Padding=new Padding(0,0,0,0);
			checkBox_textBoxE_vsname.Margin=new Padding(0,0,0,0);
			textBoxE_vsname.Name="textBoxE_vsname";
			textBoxE_vsname.Location=new Point(156,173);
			textBoxE_vsname.Size=new Size(300,21);
			textBoxE_vsname.BorderStyle=BorderStyle.FixedSingle;
			textBoxE_vsname.Padding=new Padding(0,0,0,0);
			textBoxE_vsname.Margin=new Padding(0,0,0,0);
			labelE_vsnameError.Name="labelE_vsnameError";
			labelE_vsnameError.Location=new Point(457,173);
			labelE_vsnameError.Size=new Size(150,21);
			labelE_vsnameError.AutoEllipsis=true;
			labelE_vsnameError.ForeColor=Color.Red;
			labelE_vsnameError.Padding=new Padding(0,0,0,0);
			labelE_vsnameError.Margin=new Padding(0,0,0,0);
			checkBox_textBoxE_vsverid.Name="checkBox_textBoxE_vsverid";
			checkBox_textBoxE_vsverid.Location=new Point(5,194);
			checkBox_textBoxE_vsverid.Size=new Size(150,21);
			checkBox_textBoxE_vsverid.Text="e_vsverid";
			checkBox_textBoxE_vsverid.AutoEllipsis=true;
			checkBox_textBoxE_vsverid.Padding=new Padding(0,0,0,0);
			checkBox_textBoxE_vsverid.Margin=new Padding(0,0,0,0);
			textBoxE_vsverid.Name="textBoxE_vsverid";
			textBoxE_vsverid.Location=new Point(156,194);
			textBoxE_vsverid.Size=new Size(300,21);
			textBoxE_vsverid.BorderStyle=BorderStyle.FixedSingle;
			textBoxE_vsverid.Padding=new Padding(0,0,0,0);
			textBoxE_vsverid.Margin=new Padding(0,0,0,0);
			labelE_vsveridError.Name="labelE_vsveridError";
			labelE_vsveridError.Location=new Point(457,194);
			labelE_vsveridError.Size=new Size(150,21);
			labelE_vsveridError.AutoEllipsis=true;
			labelE_vsveridError.ForeColor=Color.Red;
			labelE_vsveridError.Padding=new Padding(0,0,0,0);
			labelE_vsveridError.Margin=new Padding(0,0,0,0);
			AutoScaleDimensions=new SizeF(6F,13F);
			AutoScaleMode=AutoScaleMode.Font;
			Padding=new Padding(5,5,5,5);
			Margin=new Padding(0,0,0,0);
			ClientSize=new Size(610,220);
			Name="userControl_eroutadmType";
			Text="userControl_eroutadmType";
			ResumeLayout(false);
		}

		/// <summary>
		/// Joins the ToString text of every control field, including components, in declaration
		/// order with ", " between them.
		/// </summary>
		public override string ToString()
		{
			// Null controls become empty strings, which the Where then drops, so only existing
			// controls appear in the comma list.
			return LinqUtil.Join((new string[] {
				""+components,
				""+linkLabelEx,
				""+dataGridViewTextBoxColumnKlic,
				""+dataGridViewTextBoxColumnNazev,
				""+dataGridViewTextBoxColumnE_ccode,
				""+dataGridViewTextBoxColumnE_desc,
				""+dataGridViewTextBoxColumnE_csid,
				""+dataGridViewTextBoxColumnE_csver,
				""+dataGridViewTextBoxColumnPlati_od,
				""+dataGridViewTextBoxColumnPlati_do,
				""+dataGridViewTextBoxColumnPoradi,
				""+dataGridViewTextBoxColumnNe_epscis,
				""+dataGridViewTextBoxColumnNe_dasta,
				""+dataGridViewExVETA,
				""+checkBox_nullableDatePickerDat_gen,
				""+nullableDatePickerDat_gen,
				""+labelDat_genError,
				""+checkBox_nullableTimePickerCas_gen,
				""+nullableTimePickerCas_gen,
				""+labelCas_genError,
				""+label_textBoxVer_nclp,
				""+textBoxVer_nclp,
				""+labelVer_nclpError,
				""+label_textBoxVer_ds,
				""+textBoxVer_ds,
				""+labelVer_dsError,
				""+checkBox_textBoxUzivatel,
				""+textBoxUzivatel,
				""+labelUzivatelError,
				""+checkBox_textBoxCis_klic,
				""+textBoxCis_klic,
				""+labelCis_klicError,
				""+checkBox_textBoxE_vsid,
				""+textBoxE_vsid,
				""+labelE_vsidError,
				""+checkBox_textBoxE_vsname,
				""+textBoxE_vsname,
				""+labelE_vsnameError,
				""+checkBox_textBoxE_vsverid,
				""+textBoxE_vsverid,
				""+labelE_vsveridError
			}).Where(o=>o != ""), ", ");
		}
	}
}
