/*
 * A Windows Forms control that shows and edits one Dasta4._edosformType: two nullable date/time
 * pickers, two always-present text fields, five text fields that can be switched off by a check
 * box, and a VETA list. The constructor builds the controls, and BindExact must run before the
 * per-field *Changed methods, because each of them dereferences Model. BindExact loads each value
 * into its control, then wires two directions of sync: control events write into the model and
 * refresh the red error label, and the model's PropertyChanged writes back into the controls. The
 * VETA grid is not one of the control's own children; it is shown only inside a modal dialog
 * opened by clicking the link label, where rows can be edited, added or removed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;

namespace Dasta4
{
	/// <summary>отображение Dasta4._edosformType</summary>
	public class UserControl_edosformType : UserControlBaseWithCtx<Ctx>
	{
		/// <summary>контейнер на форме</summary>
		public System.ComponentModel.IContainer components;
		/// <summary>отображение</summary>
		public obvaRel.Controls.LinkLabelEx linkLabelEx;
		/// <summary>отображение</summary>
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
		/// <summary>отображение</summary>
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNazev;
		/// <summary>отображение</summary>
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnE_ccode;
		/// <summary>отображение</summary>
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnE_desc;
		/// <summary>отображение</summary>
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnE_csid;
		/// <summary>отображение</summary>
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnE_csver;
		/// <summary>отображение</summary>
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
		/// <summary>отображение</summary>
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
		/// <summary>отображение</summary>
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
		/// <summary>отображение</summary>
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNe_epscis;
		/// <summary>отображение</summary>
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNe_dasta;
		/// <summary>отображение</summary>
		public obvaRel.Controls.DataGridViewEx dataGridViewExVETA;
		/// <summary>отображение</summary>
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
		/// <summary>отображение</summary>
		public obvaRel.Controls.NullableDatePicker nullableDatePickerDat_gen;
		/// <summary>отображение</summary>
		public System.Windows.Forms.Label labelDat_genError;
		/// <summary>отображение</summary>
		public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
		/// <summary>отображение</summary>
		public obvaRel.Controls.NullableTimePicker nullableTimePickerCas_gen;
		/// <summary>отображение</summary>
		public System.Windows.Forms.Label labelCas_genError;
		/// <summary>отображение</summary>
		public System.Windows.Forms.Label label_textBoxVer_nclp;
		/// <summary>отображение</summary>
		public System.Windows.Forms.TextBox textBoxVer_nclp;
		/// <summary>отображение</summary>
		public System.Windows.Forms.Label labelVer_nclpError;
		/// <summary>отображение</summary>
		public System.Windows.Forms.Label label_textBoxVer_ds;
		/// <summary>отображение</summary>
		public System.Windows.Forms.TextBox textBoxVer_ds;
		/// <summary>отображение</summary>
		public System.Windows.Forms.Label labelVer_dsError;
		/// <summary>отображение</summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxUzivatel;
		/// <summary>отображение</summary>
		public System.Windows.Forms.TextBox textBoxUzivatel;
		/// <summary>отображение</summary>
		public System.Windows.Forms.Label labelUzivatelError;
		/// <summary>отображение</summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxCis_klic;
		/// <summary>отображение</summary>
		public System.Windows.Forms.TextBox textBoxCis_klic;
		/// <summary>отображение</summary>
		public System.Windows.Forms.Label labelCis_klicError;
		/// <summary>отображение</summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxE_vsid;
		/// <summary>отображение</summary>
		public System.Windows.Forms.TextBox textBoxE_vsid;
		/// <summary>отображение</summary>
		public System.Windows.Forms.Label labelE_vsidError;
		/// <summary>отображение</summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxE_vsname;
		/// <summary>отображение</summary>
		public System.Windows.Forms.TextBox textBoxE_vsname;
		/// <summary>отображение</summary>
		public System.Windows.Forms.Label labelE_vsnameError;
		/// <summary>отображение</summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxE_vsverid;
		/// <summary>отображение</summary>
		public System.Windows.Forms.TextBox textBoxE_vsverid;
		/// <summary>отображение</summary>
		public System.Windows.Forms.Label labelE_vsveridError;
		/// <summary>добавляет Add</summary>
		static public Action<_edosformType> VETAAdd { get; set; }
		/// <summary>удаляет VETARemove</summary>
		static public Func<_edosformType, edosformVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get; set; }
		/// <summary>
		/// Stays null until BindExact assigns it.
		/// </summary>
		Dasta4._edosformType Model_;
		/// <summary>Модель (именно Dasta4._edosformType может иметь тот или иной производный тип)</summary>
		public Dasta4._edosformType Model {
			get { return Model_; }
			// Assigning here skips all control loading and event wiring. A later BindExact with
			// the same object then returns early, so the controls would never show it.
			set { Model_ = value; }
		}
		/// <summary>
		/// Gives the base class the model to validate; it is null before binding.
		/// </summary>
		public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }
		/// <summary>
		/// Passed on to every child VETA editor created in the list dialog, so child rows are
		/// checked against the same profile.
		/// </summary>
		obvaRel.Xsd.ValidationProfile Profile_;
		/// <summary>Профиль проверки валидности</summary>
		public override obvaRel.Xsd.ValidationProfile Profile { get { return Profile_; } set { Profile_ = value; } }
		/// <summary>конструктор по умолчанию</summary>
		public UserControl_edosformType()
		{
			// Creates and positions every control that BindExact later fills and subscribes to, so
			// it has to run before any binding.
			InitializeComponent();
		}
		/// <summary>
		/// The cast throws InvalidCastException for a model of another type. A null model casts
		/// without error, and on a control that was never bound Model is already null, so BindExact
		/// returns at once and nothing is wired.
		/// </summary>
		public override void Bind(obvaRel.Xsd.IValidatable model) { BindExact((Dasta4._edosformType)model); }
		/// <summary>
		/// For each field the order is: show the validation result, load the control, attach the
		/// control handlers, then reapply the check box state once the CheckedChanged handler is in
		/// place. Model-to-control sync is attached last.
		/// </summary>
		public void BindExact(Dasta4._edosformType model)
		{
			// Binding happens only once per distinct model object. Every later line adds event
			// handlers with +=, so binding to a second model would leave the handlers from the
			// first in place and the first model would keep receiving edits.
			if(Model==model) // повторное связывание с тем же объектом не делает ничего
				return;
			// Model is assigned before any handler is attached, because every handler reads Model
			// when it runs, not the model parameter.
			Model=model;

			// VETA
			linkLabelEx.Click+=(object o2,EventArgs e2)=>{
				// A fresh list control is built on every click, so the button handlers below are
				// attached to a new instance each time and do not pile up.
				var uc1=new UserControlDataGridView{Anchor=AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right};
				// Only the first selected row is edited. With no selection the action does nothing
				// and no dialog opens.
				Action edit=()=>{
					if(dataGridViewExVETA.SelectedRows.Count>0){
						// The child editor inherits this control's validation profile and context.
						var uc2=new UserControlEdosformVetaType{Profile=Profile, Ctx=Ctx};
						// The selected row's DataBoundItem is the edosformVetaType instance held
						// in Model.VETA, so the child dialog edits the stored object directly. Its
						// edits stay even if the dialog is not closed with OK.
						var child=(Dasta4.edosformVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
						uc2.BindExact(child);
						var dg=new FormDialog(uc2){Text="VETA"};
						// The dialog result is not checked, because the row was already being
						// edited in place.
						dg.ShowDialog();
					}
				};
				// This subscription is made inside the click handler, so it is removed again when
				// the list dialog closes.
				EventHandler gridDoubleClick = (object o, EventArgs e)=>edit();
				dataGridViewExVETA.DoubleClick += gridDoubleClick;
				// Edit button and double-click share the same action.
				uc1.ButtonEdit.Click+=(object o, EventArgs e)=>edit();
				uc1.ButtonAdd.Click+=(object o, EventArgs e)=>{
					// A new child editor with the same Profile and Ctx as the edit path.
					var uc2=new UserControlEdosformVetaType{Profile=Profile, Ctx=Ctx};
					// The new row gets __Parent set before it is bound. It is added to Model.VETA
					// only when the dialog returns OK, so a cancelled dialog leaves the list
					// unchanged.
					uc2.BindExact(new Dasta4.edosformVetaType{__Parent=Model});
					// The add dialog uses the same caption as the list and edit dialogs.
					var dg=new FormDialog(uc2){Text="VETA"};
					if(dg.ShowDialog()==DialogResult.OK)
						Model.VETA.Add(uc2.Model);
				};
				// With nothing selected the loop body never runs and the list is unchanged.
				uc1.ButtonDelete.Click+=(object o, EventArgs e)=>{
					foreach(DataGridViewRow row in dataGridViewExVETA.SelectedRows){
						// Rows are removed through the grid bound to Model.VETA, and VETARemove is
						// not consulted here. Selected rows are removed one by one in selection
						// order.
						dataGridViewExVETA.Rows.Remove(row);
					}
				};
				// InitializeComponent never adds the grid to this control's Controls, so it is
				// visible only here. Docking fills the dialog panel.
				dataGridViewExVETA.Dock=DockStyle.Fill;
				// Adding the grid to the panel makes the panel its parent for as long as the
				// dialog is open.
				uc1.PanelDgv.Controls.Add(dataGridViewExVETA);
				var dialog=new FormDialog(uc1){Text="VETA"};
				// ShowDialog is modal, so the unsubscribe below runs only after the user closes
				// the list dialog.
				dialog.ShowDialog();
				// Without this, every later click would add another double-click handler and one
				// double-click would open several edit dialogs.
				dataGridViewExVETA.DoubleClick -= gridDoubleClick;
			};
			// The grid shares the live VETA list, so changes made in the dialog and in the list
			// appear in each other.
			dataGridViewExVETA.DataSource=Model.VETA;
			// The error label is filled before the picker is loaded, so it reflects the model as
			// handed in.
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
			// A null date leaves the picker at whatever value it already had.
			if(Model.dat_gen!=null)
				nullableDatePickerDat_gen.Value=Model.dat_gen.Value;
			// Visible and Checked are set from the same expression. When dat_gen is null the
			// picker keeps its default value but stays hidden.
			checkBox_nullableDatePickerDat_gen.Checked=nullableDatePickerDat_gen.Visible=Model.dat_gen!=null;
			// Subscribed after the initial Value is set, so loading the model does not write back
			// into it.
			nullableDatePickerDat_gen.ValueChanged+=(object o, EventArgs e)=>NullableDatePickerDat_genChanged();
				// Checking the box copies the picker's current value into dat_gen, and unchecking
				// stores null. The check box is the only way to clear the date, since
				// NullableDatePickerDat_genChanged sets Checked back to match the value.
				checkBox_nullableDatePickerDat_gen.CheckedChanged+=(object e,EventArgs o)=>{
					// The error label is shown or hidden together with the picker, so a
					// switched-off field shows no error.
					labelDat_genError.Visible=nullableDatePickerDat_gen.Visible=checkBox_nullableDatePickerDat_gen.Checked;
					if(checkBox_nullableDatePickerDat_gen.Checked)
					{
						// Whatever the hidden picker held becomes the new dat_gen. For a field
						// that was null at bind time, this is the picker's default value.
						Model.dat_gen=nullableDatePickerDat_gen.Value;
						// Moves focus to the picker that was just shown.
						nullableDatePickerDat_gen.Select();
					}
					else
						Model.dat_gen=null;
				};
				// This repeats the assignment on line 162 now that CheckedChanged is wired. If the
				// state differs, the handler runs and writes the picker value or null into the
				// model.
				checkBox_nullableDatePickerDat_gen.Checked=nullableDatePickerDat_gen.Visible=Model.dat_gen!=null;
			// The time field follows the same order as the date field: validate, load if non-null,
			// show or hide, then subscribe.
			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
			if(Model.cas_gen!=null)
				nullableTimePickerCas_gen.Value=Model.cas_gen.Value;
			// Same pattern as dat_gen: the time picker is shown only when cas_gen has a value.
			checkBox_nullableTimePickerCas_gen.Checked=nullableTimePickerCas_gen.Visible=Model.cas_gen!=null;
			// Attached after the initial Value is set, so loading cas_gen does not write it
			// straight back.
			nullableTimePickerCas_gen.ValueChanged+=(object o, EventArgs e)=>NullableTimePickerCas_genChanged();
				// Checking the box stores the picker's time in cas_gen, and unchecking stores
				// null.
				checkBox_nullableTimePickerCas_gen.CheckedChanged+=(object e,EventArgs o)=>{
					// Hides the error label together with the time picker.
					labelCas_genError.Visible=nullableTimePickerCas_gen.Visible=checkBox_nullableTimePickerCas_gen.Checked;
					if(checkBox_nullableTimePickerCas_gen.Checked)
					{
						// Checking stores the time picker's current value, even if the user never
						// touched it.
						Model.cas_gen=nullableTimePickerCas_gen.Value;
						nullableTimePickerCas_gen.Select();
					}
					else
						Model.cas_gen=null;
				};
				// When the value equals what was set a few lines earlier, Checked does not change
				// and CheckedChanged is not raised.
				checkBox_nullableTimePickerCas_gen.Checked=nullableTimePickerCas_gen.Visible=Model.cas_gen!=null;
			// ver_nclp has no check box; its error label stays visible whatever the value is.
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
			// ver_nclp and ver_ds have a plain label instead of a check box, so they cannot be
			// switched off. They are emptied only by clearing the text, which stores null.
			textBoxVer_nclp.Text=Model.ver_nclp;
			// Attached after Text is loaded, so the initial value is not written back through the
			// empty-to-null conversion.
			textBoxVer_nclp.TextChanged+=(object o, EventArgs e)=>TextBoxVer_nclpChanged();
			// Both TextChanged and KeyUp call the same handler, so one keystroke writes the model
			// and revalidates twice. The handler is idempotent, so the result is the same.
			textBoxVer_nclp.KeyUp+=(object o, KeyEventArgs e)=>TextBoxVer_nclpChanged();
			// ver_ds is handled exactly like ver_nclp: validate, load the text, then subscribe
			// TextChanged and KeyUp.
			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
			textBoxVer_ds.Text=Model.ver_ds;
			textBoxVer_ds.TextChanged+=(object o, EventArgs e)=>TextBoxVer_dsChanged();
			textBoxVer_ds.KeyUp+=(object o, KeyEventArgs e)=>TextBoxVer_dsChanged();
			// The five optional text fields below all follow one pattern: validate, load the text,
			// set check box and Enabled from non-null, subscribe text events, subscribe
			// CheckedChanged, then reapply the check state.
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
			textBoxUzivatel.Text=Model.uzivatel;
			// The text box is enabled only while uzivatel is non-null. Typing into an enabled box
			// cannot reach null without emptying it, which unchecks the box and disables further
			// typing.
			checkBox_textBoxUzivatel.Checked=textBoxUzivatel.Enabled=Model.uzivatel!=null;
			// Any text edit passes through TextBoxUzivatelChanged, which also keeps the check box
			// in step with the value.
			textBoxUzivatel.TextChanged+=(object o, EventArgs e)=>TextBoxUzivatelChanged();
			textBoxUzivatel.KeyUp+=(object o, KeyEventArgs e)=>TextBoxUzivatelChanged();
			// Unchecking sets the model to null but leaves the text in the box. Checking again
			// stores that text back, and an empty box gives an empty string rather than null.
			checkBox_textBoxUzivatel.CheckedChanged+=(object e,EventArgs o)=>{
				// Enabled and the error label follow the check box, so a cleared field shows no
				// error.
				labelUzivatelError.Visible=textBoxUzivatel.Enabled=checkBox_textBoxUzivatel.Checked;
				if(checkBox_textBoxUzivatel.Checked)
				{
					// Example: with the box holding "abc", unchecking sets uzivatel to null, and
					// checking again stores "abc" once more.
					Model.uzivatel=textBoxUzivatel.Text;
					textBoxUzivatel.Select();
				}
				else
					Model.uzivatel=null;
			};
			// If uzivatel is "x", the box is already checked, so this raises no CheckedChanged and
			// the model is not rewritten.
			checkBox_textBoxUzivatel.Checked=textBoxUzivatel.Enabled=Model.uzivatel!=null;
			// cis_klic is handled like uzivatel, with its own check box, text box and error label.
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
			// Text is loaded before TextChanged is subscribed, so loading does not write back into
			// the model.
			textBoxCis_klic.Text=Model.cis_klic;
			checkBox_textBoxCis_klic.Checked=textBoxCis_klic.Enabled=Model.cis_klic!=null;
			textBoxCis_klic.TextChanged+=(object o, EventArgs e)=>TextBoxCis_klicChanged();
			textBoxCis_klic.KeyUp+=(object o, KeyEventArgs e)=>TextBoxCis_klicChanged();
			checkBox_textBoxCis_klic.CheckedChanged+=(object e,EventArgs o)=>{
				// The text box is disabled and its error hidden whenever the box is unchecked.
				labelCis_klicError.Visible=textBoxCis_klic.Enabled=checkBox_textBoxCis_klic.Checked;
				if(checkBox_textBoxCis_klic.Checked)
				{
					// Re-checking copies the text box contents back into the model, and an empty
					// box gives an empty string.
					Model.cis_klic=textBoxCis_klic.Text;
					textBoxCis_klic.Select();
				}
				else
					Model.cis_klic=null;
			};
			// It only raises CheckedChanged if the check state differs from the value set just
			// after loading the text.
			checkBox_textBoxCis_klic.Checked=textBoxCis_klic.Enabled=Model.cis_klic!=null;
			// e_vsid uses the same optional-text pattern as cis_klic.
			SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
			textBoxE_vsid.Text=Model.e_vsid;
			checkBox_textBoxE_vsid.Checked=textBoxE_vsid.Enabled=Model.e_vsid!=null;
			textBoxE_vsid.TextChanged+=(object o, EventArgs e)=>TextBoxE_vsidChanged();
			textBoxE_vsid.KeyUp+=(object o, KeyEventArgs e)=>TextBoxE_vsidChanged();
			checkBox_textBoxE_vsid.CheckedChanged+=(object e,EventArgs o)=>{
				// The error label follows the check box, like the other optional fields.
				labelE_vsidError.Visible=textBoxE_vsid.Enabled=checkBox_textBoxE_vsid.Checked;
				if(checkBox_textBoxE_vsid.Checked)
				{
					// Checking stores the text as shown; an empty box yields an empty string, not
					// null.
					Model.e_vsid=textBoxE_vsid.Text;
					textBoxE_vsid.Select();
				}
				else
					Model.e_vsid=null;
			};
			// Normally equal to the state set after loading, so no event is raised.
			checkBox_textBoxE_vsid.Checked=textBoxE_vsid.Enabled=Model.e_vsid!=null;
			// e_vsname uses the same optional-text pattern.
			SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
			textBoxE_vsname.Text=Model.e_vsname;
			checkBox_textBoxE_vsname.Checked=textBoxE_vsname.Enabled=Model.e_vsname!=null;
			textBoxE_vsname.TextChanged+=(object o, EventArgs e)=>TextBoxE_vsnameChanged();
			textBoxE_vsname.KeyUp+=(object o, KeyEventArgs e)=>TextBoxE_vsnameChanged();
			checkBox_textBoxE_vsname.CheckedChanged+=(object e,EventArgs o)=>{
				// Disables editing and hides the error when the field is switched off.
				labelE_vsnameError.Visible=textBoxE_vsname.Enabled=checkBox_textBoxE_vsname.Checked;
				if(checkBox_textBoxE_vsname.Checked)
				{
					// Restores whatever text remained in the box when the field is switched back
					// on.
					Model.e_vsname=textBoxE_vsname.Text;
					textBoxE_vsname.Select();
				}
				else
					Model.e_vsname=null;
			};
			// Reapplies the check state now that the handler is wired.
			checkBox_textBoxE_vsname.Checked=textBoxE_vsname.Enabled=Model.e_vsname!=null;
			// e_vsverid is the last optional text field and uses the same pattern.
			SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
			textBoxE_vsverid.Text=Model.e_vsverid;
			checkBox_textBoxE_vsverid.Checked=textBoxE_vsverid.Enabled=Model.e_vsverid!=null;
			textBoxE_vsverid.TextChanged+=(object o, EventArgs e)=>TextBoxE_vsveridChanged();
			textBoxE_vsverid.KeyUp+=(object o, KeyEventArgs e)=>TextBoxE_vsveridChanged();
			checkBox_textBoxE_vsverid.CheckedChanged+=(object e,EventArgs o)=>{
				// The error label is shown only while the field is enabled.
				labelE_vsveridError.Visible=textBoxE_vsverid.Enabled=checkBox_textBoxE_vsverid.Checked;
				if(checkBox_textBoxE_vsverid.Checked)
				{
					// Checking writes the box text, possibly empty, into e_vsverid.
					Model.e_vsverid=textBoxE_vsverid.Text;
					textBoxE_vsverid.Select();
				}
				else
					Model.e_vsverid=null;
			};
			// Reapplies the check state for the last optional field.
			checkBox_textBoxE_vsverid.Checked=textBoxE_vsverid.Enabled=Model.e_vsverid!=null;
			// VETA
			linkLabelEx.Text="VETA"+(Model.VETA.Any()?" ("+Model.VETA.Count()+")":"");
			// ListChanged fires for adds, removes and item edits, so the count stays current for
			// changes made through the dialog or the model.
			Model.VETA.ListChanged+=(object o, ListChangedEventArgs e)=>linkLabelEx.Text="VETA"+(Model.VETA.Any()?" ("+Model.VETA.Count()+")":"");
			((INotifyPropertyChanged)model).PropertyChanged+=(object o, PropertyChangedEventArgs e)=>{
				// Only the nine listed property names are handled; other names, including VETA,
				// change nothing here. The text reaches the link label through the list's
				// ListChanged instead.
				if(e.PropertyName=="dat_gen"){
					// dat_gen and cas_gen assign the nullable value directly, unlike the initial
					// load, which set Value only when non-null.
					nullableDatePickerDat_gen.Value=Model.dat_gen;
					SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
				}
				else if(e.PropertyName=="cas_gen"){
					nullableTimePickerCas_gen.Value=Model.cas_gen;
					SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
				}
				else if(e.PropertyName=="ver_nclp"){
					// If the text changes, TextChanged runs TextBoxVer_nclpChanged, which writes
					// it back with an empty string turned into null.
					textBoxVer_nclp.Text=Model.ver_nclp;
					SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
				}
				else if(e.PropertyName=="ver_ds"){
					textBoxVer_ds.Text=Model.ver_ds;
					SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
				}
				else if(e.PropertyName=="uzivatel"){
					// Example: uzivatel set to "x" from code while the box is empty. TextChanged
					// runs TextBoxUzivatelChanged, which checks the box, and CheckedChanged then
					// enables the text box.
					textBoxUzivatel.Text=Model.uzivatel;
					SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
				}
				else if(e.PropertyName=="cis_klic"){
					textBoxCis_klic.Text=Model.cis_klic;
					SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
				}
				else if(e.PropertyName=="e_vsid"){
					textBoxE_vsid.Text=Model.e_vsid;
					SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
				}
				else if(e.PropertyName=="e_vsname"){
					textBoxE_vsname.Text=Model.e_vsname;
					SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
				}
				else if(e.PropertyName=="e_vsverid"){
					textBoxE_vsverid.Text=Model.e_vsverid;
					SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
				}
			};
			// Layout runs after every control has its initial value and visibility, so hidden
			// pickers are placed correctly.
			VerticalFlowLayout.DoLayout(this);
			// Runs last, once values, visibility, handlers and layout are all in place.
			OnBound();
		}
		/// <summary>
		/// Reached through the picker's ValueChanged; it copies the picker into the model, syncs
		/// the check box and revalidates.
		/// </summary>
		public void NullableDatePickerDat_genChanged()
		{
			// A cleared picker gives null, which unchecks the box. That runs the CheckedChanged
			// handler, which sets dat_gen to null again and hides the picker.
			Model.dat_gen=nullableDatePickerDat_gen.Value;
			// A non-null value checks the box, which makes CheckedChanged show the picker if it
			// was hidden.
			checkBox_nullableDatePickerDat_gen.Checked=Model.dat_gen!=null;
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
		}

		/// <summary>
		/// Same flow as the date version, for cas_gen and the time picker.
		/// </summary>
		public void NullableTimePickerCas_genChanged()
		{
			Model.cas_gen=nullableTimePickerCas_gen.Value;
			// A non-null time checks the box, and a null time unchecks it and hides the picker.
			checkBox_nullableTimePickerCas_gen.Checked=Model.cas_gen!=null;
			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
		}

		/// <summary>
		/// Called from both TextChanged and KeyUp; each call rewrites ver_nclp from the current
		/// text and refreshes its error label.
		/// </summary>
		public void TextBoxVer_nclpChanged()
		{
			// An empty text box is stored as null, not as an empty string, so null is the only
			// value that marks the field as absent.
			Model.ver_nclp=textBoxVer_nclp.Text=="" ? null : textBoxVer_nclp.Text;
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
		}

		/// <summary>
		/// Same empty-to-null rule for ver_ds, which has no check box to keep in step.
		/// </summary>
		public void TextBoxVer_dsChanged()
		{
			Model.ver_ds=textBoxVer_ds.Text=="" ? null : textBoxVer_ds.Text;
			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
		}

		/// <summary>
		/// Copies the text box into uzivatel and keeps the check box in step with the result.
		/// </summary>
		public void TextBoxUzivatelChanged()
		{
			Model.uzivatel=textBoxUzivatel.Text=="" ? null : textBoxUzivatel.Text;
			// Emptying the box unchecks it. That disables the box and raises CheckedChanged, which
			// sets the model to null again.
			checkBox_textBoxUzivatel.Checked=Model.uzivatel!=null;
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
		}

		/// <summary>
		/// Same as the uzivatel handler: an empty box stores null and unchecks cis_klic.
		/// </summary>
		public void TextBoxCis_klicChanged()
		{
			Model.cis_klic=textBoxCis_klic.Text=="" ? null : textBoxCis_klic.Text;
			checkBox_textBoxCis_klic.Checked=Model.cis_klic!=null;
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
		}

		/// <summary>
		/// Example: deleting the last character of e_vsid stores null, unchecks the box and
		/// disables the text box.
		/// </summary>
		public void TextBoxE_vsidChanged()
		{
			Model.e_vsid=textBoxE_vsid.Text=="" ? null : textBoxE_vsid.Text;
			checkBox_textBoxE_vsid.Checked=Model.e_vsid!=null;
			SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
		}

		/// <summary>
		/// An empty box stores null and switches the e_vsname field off.
		/// </summary>
		public void TextBoxE_vsnameChanged()
		{
			Model.e_vsname=textBoxE_vsname.Text=="" ? null : textBoxE_vsname.Text;
			checkBox_textBoxE_vsname.Checked=Model.e_vsname!=null;
			SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
		}

		/// <summary>
		/// Same empty-to-null rule for e_vsverid, with the check box following the result.
		/// </summary>
		public void TextBoxE_vsveridChanged()
		{
			Model.e_vsverid=textBoxE_vsverid.Text=="" ? null : textBoxE_vsverid.Text;
			checkBox_textBoxE_vsverid.Checked=Model.e_vsverid!=null;
			SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
		}
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		public void InitializeComponent()
		{
			this.linkLabelEx=new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnKlic=new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnNazev=new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnE_ccode=new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnE_desc=new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnE_csid=new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnE_csver=new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_od=new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_do=new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPoradi=new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnNe_epscis=new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnNe_dasta=new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewExVETA=new obvaRel.Controls.DataGridViewEx();
			this.checkBox_nullableDatePickerDat_gen=new System.Windows.Forms.CheckBox();
			this.nullableDatePickerDat_gen=new obvaRel.Controls.NullableDatePicker();
			this.labelDat_genError=new System.Windows.Forms.Label();
			this.checkBox_nullableTimePickerCas_gen=new System.Windows.Forms.CheckBox();
			this.nullableTimePickerCas_gen=new obvaRel.Controls.NullableTimePicker();
			this.labelCas_genError=new System.Windows.Forms.Label();
			this.label_textBoxVer_nclp=new System.Windows.Forms.Label();
			this.textBoxVer_nclp=new System.Windows.Forms.TextBox();
			this.labelVer_nclpError=new System.Windows.Forms.Label();
			this.label_textBoxVer_ds=new System.Windows.Forms.Label();
			this.textBoxVer_ds=new System.Windows.Forms.TextBox();
			this.labelVer_dsError=new System.Windows.Forms.Label();
			this.checkBox_textBoxUzivatel=new System.Windows.Forms.CheckBox();
			this.textBoxUzivatel=new System.Windows.Forms.TextBox();
			this.labelUzivatelError=new System.Windows.Forms.Label();
			this.checkBox_textBoxCis_klic=new System.Windows.Forms.CheckBox();
			this.textBoxCis_klic=new System.Windows.Forms.TextBox();
			this.labelCis_klicError=new System.Windows.Forms.Label();
			this.checkBox_textBoxE_vsid=new System.Windows.Forms.CheckBox();
			this.textBoxE_vsid=new System.Windows.Forms.TextBox();
			this.labelE_vsidError=new System.Windows.Forms.Label();
			this.checkBox_textBoxE_vsname=new System.Windows.Forms.CheckBox();
			this.textBoxE_vsname=new System.Windows.Forms.TextBox();
			this.labelE_vsnameError=new System.Windows.Forms.Label();
			this.checkBox_textBoxE_vsverid=new System.Windows.Forms.CheckBox();
			this.textBoxE_vsverid=new System.Windows.Forms.TextBox();
			this.labelE_vsveridError=new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// linkLabelEx
			// 
			this.linkLabelEx.Name="linkLabelEx";
			this.linkLabelEx.Location=new System.Drawing.Point(5, 5);
			this.linkLabelEx.Size=new System.Drawing.Size(300, 21);
			this.linkLabelEx.Text="VETA";
			this.linkLabelEx.AutoEllipsis=true;
			this.linkLabelEx.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumnKlic
			// 
			this.dataGridViewTextBoxColumnKlic.Name="dataGridViewTextBoxColumnKlic";
			this.dataGridViewTextBoxColumnKlic.HeaderText="klic";
			this.dataGridViewTextBoxColumnKlic.DataPropertyName="klic";
			// 
			// dataGridViewTextBoxColumnNazev
			// 
			this.dataGridViewTextBoxColumnNazev.Name="dataGridViewTextBoxColumnNazev";
			this.dataGridViewTextBoxColumnNazev.HeaderText="nazev";
			this.dataGridViewTextBoxColumnNazev.DataPropertyName="nazev";
			// 
			// dataGridViewTextBoxColumnE_ccode
			// 
			this.dataGridViewTextBoxColumnE_ccode.Name="dataGridViewTextBoxColumnE_ccode";
			this.dataGridViewTextBoxColumnE_ccode.HeaderText="e_ccode";
			this.dataGridViewTextBoxColumnE_ccode.DataPropertyName="e_ccode";
			// 
			// dataGridViewTextBoxColumnE_desc
			// 
			this.dataGridViewTextBoxColumnE_desc.Name="dataGridViewTextBoxColumnE_desc";
			this.dataGridViewTextBoxColumnE_desc.HeaderText="e_desc";
			this.dataGridViewTextBoxColumnE_desc.DataPropertyName="e_desc";
			// 
			// dataGridViewTextBoxColumnE_csid
			// 
			this.dataGridViewTextBoxColumnE_csid.Name="dataGridViewTextBoxColumnE_csid";
			this.dataGridViewTextBoxColumnE_csid.HeaderText="e_csid";
			this.dataGridViewTextBoxColumnE_csid.DataPropertyName="e_csid";
			// 
			// dataGridViewTextBoxColumnE_csver
			// 
			this.dataGridViewTextBoxColumnE_csver.Name="dataGridViewTextBoxColumnE_csver";
			this.dataGridViewTextBoxColumnE_csver.HeaderText="e_csver";
			this.dataGridViewTextBoxColumnE_csver.DataPropertyName="e_csver";
			// 
			// dataGridViewTextBoxColumnPlati_od
			// 
			this.dataGridViewTextBoxColumnPlati_od.Name="dataGridViewTextBoxColumnPlati_od";
			this.dataGridViewTextBoxColumnPlati_od.HeaderText="plati_od";
			this.dataGridViewTextBoxColumnPlati_od.DataPropertyName="plati_od";
			// 
			// dataGridViewTextBoxColumnPlati_do
			// 
			this.dataGridViewTextBoxColumnPlati_do.Name="dataGridViewTextBoxColumnPlati_do";
			this.dataGridViewTextBoxColumnPlati_do.HeaderText="plati_do";
			this.dataGridViewTextBoxColumnPlati_do.DataPropertyName="plati_do";
			// 
			// dataGridViewTextBoxColumnPoradi
			// 
			this.dataGridViewTextBoxColumnPoradi.Name="dataGridViewTextBoxColumnPoradi";
			this.dataGridViewTextBoxColumnPoradi.HeaderText="poradi";
			this.dataGridViewTextBoxColumnPoradi.DataPropertyName="poradi";
			// 
			// dataGridViewTextBoxColumnNe_epscis
			// 
			this.dataGridViewTextBoxColumnNe_epscis.Name="dataGridViewTextBoxColumnNe_epscis";
			this.dataGridViewTextBoxColumnNe_epscis.HeaderText="ne_epscis";
			this.dataGridViewTextBoxColumnNe_epscis.DataPropertyName="ne_epscis";
			// 
			// dataGridViewTextBoxColumnNe_dasta
			// 
			this.dataGridViewTextBoxColumnNe_dasta.Name="dataGridViewTextBoxColumnNe_dasta";
			this.dataGridViewTextBoxColumnNe_dasta.HeaderText="ne_dasta";
			this.dataGridViewTextBoxColumnNe_dasta.DataPropertyName="ne_dasta";
			// 
			// dataGridViewExVETA
			// 
			this.dataGridViewExVETA.Name="dataGridViewExVETA";
			this.dataGridViewExVETA.Location=new System.Drawing.Point(5, 26);
			this.dataGridViewExVETA.Size=new System.Drawing.Size(550, 0);
			this.dataGridViewExVETA.AllowUserToAddRows=false;
			this.dataGridViewExVETA.Anchor=((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Bottom)
						|System.Windows.Forms.AnchorStyles.Left)
						|System.Windows.Forms.AnchorStyles.Right)));
			this.dataGridViewExVETA.ColumnHeadersHeightSizeMode=System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExVETA.SelectionMode=System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExVETA.InitDragDropSupport();
			this.dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
					this.dataGridViewTextBoxColumnNe_dasta});
			this.dataGridViewExVETA.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExVETA.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDatePickerDat_gen
			// 
			this.checkBox_nullableDatePickerDat_gen.Name="checkBox_nullableDatePickerDat_gen";
			this.checkBox_nullableDatePickerDat_gen.Location=new System.Drawing.Point(5, 26);
			this.checkBox_nullableDatePickerDat_gen.Size=new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerDat_gen.Text="dat_gen";
			this.checkBox_nullableDatePickerDat_gen.AutoEllipsis=true;
			this.checkBox_nullableDatePickerDat_gen.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerDat_gen.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDatePickerDat_gen
			// 
			this.nullableDatePickerDat_gen.Name="nullableDatePickerDat_gen";
			this.nullableDatePickerDat_gen.Location=new System.Drawing.Point(156, 26);
			this.nullableDatePickerDat_gen.Size=new System.Drawing.Size(300, 21);
			this.nullableDatePickerDat_gen.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerDat_gen.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelDat_genError
			// 
			this.labelDat_genError.Name="labelDat_genError";
			this.labelDat_genError.Location=new System.Drawing.Point(457, 26);
			this.labelDat_genError.Size=new System.Drawing.Size(150, 21);
			this.labelDat_genError.AutoEllipsis=true;
			this.labelDat_genError.ForeColor=System.Drawing.Color.Red;
			this.labelDat_genError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_genError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableTimePickerCas_gen
			// 
			this.checkBox_nullableTimePickerCas_gen.Name="checkBox_nullableTimePickerCas_gen";
			this.checkBox_nullableTimePickerCas_gen.Location=new System.Drawing.Point(5, 47);
			this.checkBox_nullableTimePickerCas_gen.Size=new System.Drawing.Size(150, 21);
			this.checkBox_nullableTimePickerCas_gen.Text="cas_gen";
			this.checkBox_nullableTimePickerCas_gen.AutoEllipsis=true;
			this.checkBox_nullableTimePickerCas_gen.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableTimePickerCas_gen.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableTimePickerCas_gen
			// 
			this.nullableTimePickerCas_gen.Name="nullableTimePickerCas_gen";
			this.nullableTimePickerCas_gen.Location=new System.Drawing.Point(156, 47);
			this.nullableTimePickerCas_gen.Size=new System.Drawing.Size(300, 21);
			this.nullableTimePickerCas_gen.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableTimePickerCas_gen.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelCas_genError
			// 
			this.labelCas_genError.Name="labelCas_genError";
			this.labelCas_genError.Location=new System.Drawing.Point(457, 47);
			this.labelCas_genError.Size=new System.Drawing.Size(150, 21);
			this.labelCas_genError.AutoEllipsis=true;
			this.labelCas_genError.ForeColor=System.Drawing.Color.Red;
			this.labelCas_genError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelCas_genError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxVer_nclp
			// 
			this.label_textBoxVer_nclp.Name="label_textBoxVer_nclp";
			this.label_textBoxVer_nclp.Location=new System.Drawing.Point(5, 68);
			this.label_textBoxVer_nclp.Size=new System.Drawing.Size(150, 21);
			this.label_textBoxVer_nclp.Text="ver_nclp";
			this.label_textBoxVer_nclp.AutoEllipsis=true;
			this.label_textBoxVer_nclp.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxVer_nclp.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxVer_nclp
			// 
			this.textBoxVer_nclp.Name="textBoxVer_nclp";
			this.textBoxVer_nclp.Location=new System.Drawing.Point(156, 68);
			this.textBoxVer_nclp.Size=new System.Drawing.Size(300, 21);
			this.textBoxVer_nclp.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxVer_nclp.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxVer_nclp.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelVer_nclpError
			// 
			this.labelVer_nclpError.Name="labelVer_nclpError";
			this.labelVer_nclpError.Location=new System.Drawing.Point(457, 68);
			this.labelVer_nclpError.Size=new System.Drawing.Size(150, 21);
			this.labelVer_nclpError.AutoEllipsis=true;
			this.labelVer_nclpError.ForeColor=System.Drawing.Color.Red;
			this.labelVer_nclpError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVer_nclpError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxVer_ds
			// 
			this.label_textBoxVer_ds.Name="label_textBoxVer_ds";
			this.label_textBoxVer_ds.Location=new System.Drawing.Point(5, 89);
			this.label_textBoxVer_ds.Size=new System.Drawing.Size(150, 21);
			this.label_textBoxVer_ds.Text="ver_ds";
			this.label_textBoxVer_ds.AutoEllipsis=true;
			this.label_textBoxVer_ds.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxVer_ds.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxVer_ds
			// 
			this.textBoxVer_ds.Name="textBoxVer_ds";
			this.textBoxVer_ds.Location=new System.Drawing.Point(156, 89);
			this.textBoxVer_ds.Size=new System.Drawing.Size(300, 21);
			this.textBoxVer_ds.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxVer_ds.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxVer_ds.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelVer_dsError
			// 
			this.labelVer_dsError.Name="labelVer_dsError";
			this.labelVer_dsError.Location=new System.Drawing.Point(457, 89);
			this.labelVer_dsError.Size=new System.Drawing.Size(150, 21);
			this.labelVer_dsError.AutoEllipsis=true;
			this.labelVer_dsError.ForeColor=System.Drawing.Color.Red;
			this.labelVer_dsError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVer_dsError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxUzivatel
			// 
			this.checkBox_textBoxUzivatel.Name="checkBox_textBoxUzivatel";
			this.checkBox_textBoxUzivatel.Location=new System.Drawing.Point(5, 110);
			this.checkBox_textBoxUzivatel.Size=new System.Drawing.Size(150, 21);
			this.checkBox_textBoxUzivatel.Text="uzivatel";
			this.checkBox_textBoxUzivatel.AutoEllipsis=true;
			this.checkBox_textBoxUzivatel.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxUzivatel.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxUzivatel
			// 
			this.textBoxUzivatel.Name="textBoxUzivatel";
			this.textBoxUzivatel.Location=new System.Drawing.Point(156, 110);
			this.textBoxUzivatel.Size=new System.Drawing.Size(300, 21);
			this.textBoxUzivatel.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxUzivatel.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxUzivatel.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelUzivatelError
			// 
			this.labelUzivatelError.Name="labelUzivatelError";
			this.labelUzivatelError.Location=new System.Drawing.Point(457, 110);
			this.labelUzivatelError.Size=new System.Drawing.Size(150, 21);
			this.labelUzivatelError.AutoEllipsis=true;
			this.labelUzivatelError.ForeColor=System.Drawing.Color.Red;
			this.labelUzivatelError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelUzivatelError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxCis_klic
			// 
			this.checkBox_textBoxCis_klic.Name="checkBox_textBoxCis_klic";
			this.checkBox_textBoxCis_klic.Location=new System.Drawing.Point(5, 131);
			this.checkBox_textBoxCis_klic.Size=new System.Drawing.Size(150, 21);
			this.checkBox_textBoxCis_klic.Text="cis_klic";
			this.checkBox_textBoxCis_klic.AutoEllipsis=true;
			this.checkBox_textBoxCis_klic.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxCis_klic.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxCis_klic
			// 
			this.textBoxCis_klic.Name="textBoxCis_klic";
			this.textBoxCis_klic.Location=new System.Drawing.Point(156, 131);
			this.textBoxCis_klic.Size=new System.Drawing.Size(300, 21);
			this.textBoxCis_klic.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCis_klic.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxCis_klic.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelCis_klicError
			// 
			this.labelCis_klicError.Name="labelCis_klicError";
			this.labelCis_klicError.Location=new System.Drawing.Point(457, 131);
			this.labelCis_klicError.Size=new System.Drawing.Size(150, 21);
			this.labelCis_klicError.AutoEllipsis=true;
			this.labelCis_klicError.ForeColor=System.Drawing.Color.Red;
			this.labelCis_klicError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelCis_klicError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxE_vsid
			// 
			this.checkBox_textBoxE_vsid.Name="checkBox_textBoxE_vsid";
			this.checkBox_textBoxE_vsid.Location=new System.Drawing.Point(5, 152);
			this.checkBox_textBoxE_vsid.Size=new System.Drawing.Size(150, 21);
			this.checkBox_textBoxE_vsid.Text="e_vsid";
			this.checkBox_textBoxE_vsid.AutoEllipsis=true;
			this.checkBox_textBoxE_vsid.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxE_vsid.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxE_vsid
			// 
			this.textBoxE_vsid.Name="textBoxE_vsid";
			this.textBoxE_vsid.Location=new System.Drawing.Point(156, 152);
			this.textBoxE_vsid.Size=new System.Drawing.Size(300, 21);
			this.textBoxE_vsid.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxE_vsid.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxE_vsid.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelE_vsidError
			// 
			this.labelE_vsidError.Name="labelE_vsidError";
			this.labelE_vsidError.Location=new System.Drawing.Point(457, 152);
			this.labelE_vsidError.Size=new System.Drawing.Size(150, 21);
			this.labelE_vsidError.AutoEllipsis=true;
			this.labelE_vsidError.ForeColor=System.Drawing.Color.Red;
			this.labelE_vsidError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelE_vsidError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxE_vsname
			// 
			this.checkBox_textBoxE_vsname.Name="checkBox_textBoxE_vsname";
			this.checkBox_textBoxE_vsname.Location=new System.Drawing.Point(5, 173);
			this.checkBox_textBoxE_vsname.Size=new System.Drawing.Size(150, 21);
			this.checkBox_textBoxE_vsname.Text="e_vsname";
			this.checkBox_textBoxE_vsname.AutoEllipsis=true;
			this.checkBox_textBoxE_vsname.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxE_vsname.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxE_vsname
			// 
			this.textBoxE_vsname.Name="textBoxE_vsname";
			this.textBoxE_vsname.Location=new System.Drawing.Point(156, 173);
			this.textBoxE_vsname.Size=new System.Drawing.Size(300, 21);
			this.textBoxE_vsname.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxE_vsname.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxE_vsname.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelE_vsnameError
			// 
			this.labelE_vsnameError.Name="labelE_vsnameError";
			this.labelE_vsnameError.Location=new System.Drawing.Point(457, 173);
			this.labelE_vsnameError.Size=new System.Drawing.Size(150, 21);
			this.labelE_vsnameError.AutoEllipsis=true;
			this.labelE_vsnameError.ForeColor=System.Drawing.Color.Red;
			this.labelE_vsnameError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelE_vsnameError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxE_vsverid
			// 
			this.checkBox_textBoxE_vsverid.Name="checkBox_textBoxE_vsverid";
			this.checkBox_textBoxE_vsverid.Location=new System.Drawing.Point(5, 194);
			this.checkBox_textBoxE_vsverid.Size=new System.Drawing.Size(150, 21);
			this.checkBox_textBoxE_vsverid.Text="e_vsverid";
			this.checkBox_textBoxE_vsverid.AutoEllipsis=true;
			this.checkBox_textBoxE_vsverid.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxE_vsverid.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxE_vsverid
			// 
			this.textBoxE_vsverid.Name="textBoxE_vsverid";
			this.textBoxE_vsverid.Location=new System.Drawing.Point(156, 194);
			this.textBoxE_vsverid.Size=new System.Drawing.Size(300, 21);
			this.textBoxE_vsverid.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxE_vsverid.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxE_vsverid.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelE_vsveridError
			// 
			this.labelE_vsveridError.Name="labelE_vsveridError";
			this.labelE_vsveridError.Location=new System.Drawing.Point(457, 194);
			this.labelE_vsveridError.Size=new System.Drawing.Size(150, 21);
			this.labelE_vsveridError.AutoEllipsis=true;
			this.labelE_vsveridError.ForeColor=System.Drawing.Color.Red;
			this.labelE_vsveridError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelE_vsveridError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// userControl_edosformType
			// 
			this.Controls.Add(this.linkLabelEx);
			this.Controls.Add(this.checkBox_nullableDatePickerDat_gen);
			this.Controls.Add(this.nullableDatePickerDat_gen);
			this.Controls.Add(this.labelDat_genError);
			this.Controls.Add(this.checkBox_nullableTimePickerCas_gen);
			this.Controls.Add(this.nullableTimePickerCas_gen);
			this.Controls.Add(this.labelCas_genError);
			this.Controls.Add(this.label_textBoxVer_nclp);
			this.Controls.Add(this.textBoxVer_nclp);
			this.Controls.Add(this.labelVer_nclpError);
			this.Controls.Add(this.label_textBoxVer_ds);
			this.Controls.Add(this.textBoxVer_ds);
			this.Controls.Add(this.labelVer_dsError);
			this.Controls.Add(this.checkBox_textBoxUzivatel);
			this.Controls.Add(this.textBoxUzivatel);
			this.Controls.Add(this.labelUzivatelError);
			this.Controls.Add(this.checkBox_textBoxCis_klic);
			this.Controls.Add(this.textBoxCis_klic);
			this.Controls.Add(this.labelCis_klicError);
			this.Controls.Add(this.checkBox_textBoxE_vsid);
			this.Controls.Add(this.textBoxE_vsid);
			this.Controls.Add(this.labelE_vsidError);
			this.Controls.Add(this.checkBox_textBoxE_vsname);
			this.Controls.Add(this.textBoxE_vsname);
			this.Controls.Add(this.labelE_vsnameError);
			this.Controls.Add(this.checkBox_textBoxE_vsverid);
			this.Controls.Add(this.textBoxE_vsverid);
			this.Controls.Add(this.labelE_vsveridError);
			this.AutoScaleDimensions=new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
			this.Padding=new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize=new System.Drawing.Size(610, 220);
			this.Name="userControl_edosformType";
			this.Text="userControl_edosformType";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Each field is turned into a string by concatenation, so a null field becomes an empty
		/// string. Example: two controls describing themselves as "A" and "B" and one null field
		/// give "A, B".
		/// </summary>
		public override string ToString()
		{
			// Only non-empty control descriptions are joined with ", ". components is never
			// assigned here, so it contributes an empty string and is dropped.
			return obvaRel.Util.LinqUtil.Join(new[]{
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
			}.Where(o=>o!=""), ", ");
		}
	}
}
