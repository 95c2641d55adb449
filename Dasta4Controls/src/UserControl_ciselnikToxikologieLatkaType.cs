/*
 * Edits one _ciselnikToxikologieLatkaType record in a Windows Forms control. Each scalar field
 * gets a row with a label or checkbox, an editor and a red error label, and the VETA child rows
 * are edited in a grid opened from a link. The constructor builds the controls through
 * InitializeComponent. BindExact then copies the model values into the editors, attaches the event
 * handlers and validates each field once. User edits go through the per-field *Changed methods,
 * which write the model and revalidate, while ModelPropertyChanged carries model changes back into
 * the editors, so Bind must run before any edit can reach a model.
 */
using System.ComponentModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using Dasta4.Uzis;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd;
using System.Threading.Tasks;
namespace Dasta4
{
	/// <summary>
	/// Every control is a public field, so outside code can reach the editors and error labels
	/// directly. The Ctx and Profile of this instance are handed to each child VETA editor that the
	/// link dialog opens, so those dialogs share this editor's context and validation profile.
	/// </summary>
	public class UserControl_ciselnikToxikologieLatkaType:UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// Static hook shared by every instance, so setting it affects all editors of this type.
		/// </summary>
		public static System.Action<_ciselnikToxikologieLatkaType> VETAAdd {get;set;}
		/// <summary>
		/// Static remove hook. The delete button in this file does not call it.
		/// </summary>
		public static System.Func<_ciselnikToxikologieLatkaType,ciselnikToxikologieLatkaVetaType,System.Threading.Tasks.Task<bool>> VETARemove {get;set;}
		/// <summary>
		/// Nothing here assigns this field, so it stays null and ToString leaves it out of its
		/// result.
		/// </summary>
		public System.ComponentModel.IContainer components=null;
		/// <summary>
		/// This is the only visible way into the VETA rows. Clicking it opens the grid dialog, and
		/// once BindExact has run its text also carries the current row count.
		/// </summary>
		public obvaRel.Controls.LinkLabelEx linkLabelEx;
		/// <summary>
		/// The seven columns below fill from the row objects by DataPropertyName, so each column
		/// shows the row property with the same name as its header.
		/// </summary>
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPopis;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnToxikologie_skupina_latky_kod;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnJednotka;
		/// <summary>
		/// InitializeComponent builds this grid but never adds it to this control's Controls, and
		/// it is created with zero height. It only appears after a link click moves it into a
		/// dialog panel, and from BindExact on its DataSource is Model.VETA.
		/// </summary>
		public obvaRel.Controls.DataGridViewEx dataGridViewExVETA;
		/// <summary>
		/// Each field gets three controls in one row: a checkbox for an optional field or a plain
		/// label for a required one, then the editor, then its error label. When their checkbox is
		/// off, date and time pickers are hidden, while text boxes are only disabled.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerDat_gen;
		public System.Windows.Forms.Label labelDat_genError;
		public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
		public obvaRel.Controls.NullableTimePicker nullableTimePickerCas_gen;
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
		public obvaRel.Controls.NullableDatePicker nullableDatePickerU_plati_od;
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
		/// <summary>
		/// Only BindExact sets this. The handlers read this property each time they fire rather
		/// than the model that was passed in, so they act on whatever Model holds at that moment.
		/// </summary>
		public _ciselnikToxikologieLatkaType Model {get;set;}
		/// <summary>
		/// Validation runs on the bound model, so this is null until Bind has been called.
		/// </summary>
		public override IValidatable Validatable
		{
			get
			{
				return Model;
			}
		}
		/// <summary>
		/// The VETA dialog reads this at each add or edit and copies it into the child editor, so a
		/// change made after binding applies to dialogs opened later.
		/// </summary>
		public override obvaRel.Xsd.ValidationProfile Profile {get;set;}
		public UserControl_ciselnikToxikologieLatkaType()
		{
			// Only creates and places the controls. The editors stay empty and nothing writes to a
			// model until Bind or BindExact is called.
			InitializeComponent();
		}
		/// <summary>
		/// The cast throws if a model of any other type is passed.
		/// </summary>
		public override void Bind(IValidatable model)
		{
			BindExact((_ciselnikToxikologieLatkaType)model);
		}
		/// <summary>
		/// The order of steps matters. Model is set first, and each field is validated and filled
		/// before its handlers are attached, so the first Text and Value assignments cannot write
		/// back to the model through TextChanged or ValueChanged. The count label and the model
		/// subscription come after that, and layout runs last.
		/// </summary>
		public void BindExact(_ciselnikToxikologieLatkaType model)
		{
			// Binding the same model again returns early, so no handler is attached twice. A
			// different model adds a second set of handlers to controls that still hold handlers
			// for the old model.
			if(Model==model)return;
			// This must be assigned before the reads of Model.VETA and the field values below,
			// since all of them go through this property.
			Model=model;
			// Each click builds a new host dialog and moves dataGridViewExVETA into its panel; the
			// DoubleClick handler it adds to that grid is removed when the dialog closes. The grid is still bound to Model.VETA,
			// so an add shows up in it right away. Delete takes rows out of the grid only, and
			// VETARemove is never called here.
			this.linkLabelEx.Click+=new EventHandler((o2,e2)=>{var g=new obvaRel.Controls.UserControlDataGridView() {Anchor=AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right};System.Action edit=delegate(){if(this.dataGridViewExVETA.SelectedRows.Count>0){var d=(ciselnikToxikologieLatkaVetaType)this.dataGridViewExVETA.SelectedRows[0].DataBoundItem;var b=new UserControlCiselnikToxikologieLatkaVetaType{Profile=this.Profile,Ctx=Ctx};b.BindExact(d);var a=new obvaRel.Controls.FormDialog(b){Text="VETA"};a.ShowDialog();}};System.EventHandler gridDoubleClick=(object o,System.EventArgs e)=>edit();this.dataGridViewExVETA.DoubleClick+=gridDoubleClick;g.ButtonEdit.Click+=(o,e)=>edit();g.ButtonAdd.Click+=delegate(System.Object o,EventArgs e){var c=new UserControlCiselnikToxikologieLatkaVetaType{Profile=this.Profile,Ctx=Ctx};c.BindExact(new ciselnikToxikologieLatkaVetaType{__Parent=Model});var b=new obvaRel.Controls.FormDialog(c){Text="VETA"};if(b.ShowDialog()==DialogResult.OK)Model.VETA.Add(c.Model);};g.ButtonDelete.Click+=delegate(System.Object o,EventArgs e){foreach(DataGridViewRow d in this.dataGridViewExVETA.SelectedRows){this.dataGridViewExVETA.Rows.Remove(d);}};dataGridViewExVETA.Dock=System.Windows.Forms.DockStyle.Fill;g.PanelDgv.Controls.Add(dataGridViewExVETA);var f=new obvaRel.Controls.FormDialog(g){Text="VETA"};f.ShowDialog();this.dataGridViewExVETA.DoubleClick-=gridDoubleClick;});dataGridViewExVETA.DataSource=Model.VETA;
			// The value goes into the picker only when it is non-null, so an empty field keeps the
			// picker's own default. Turning the checkbox on copies that default into
			// Model.dat_gen. The checkbox and the picker are set twice, and the later block wins,
			// so the final state is always Checked = Visible = (dat_gen != null).
			SetValidationResult(Model.ValidateDat_gen,labelDat_genError);if(Model.dat_gen!=null)nullableDatePickerDat_gen.Value=Model.dat_gen;{var c=nullableDatePickerDat_gen.Visible=Model.dat_gen!=null;checkBox_nullableDatePickerDat_gen.Checked=c;}nullableDatePickerDat_gen.ValueChanged+=delegate(System.Object o,EventArgs e){NullableDatePickerDat_genChanged();};checkBox_nullableDatePickerDat_gen.CheckedChanged+=delegate(System.Object e,EventArgs o){labelDat_genError.Visible=nullableDatePickerDat_gen.Visible=checkBox_nullableDatePickerDat_gen.Checked;if(checkBox_nullableDatePickerDat_gen.Checked){Model.dat_gen=nullableDatePickerDat_gen.Value;nullableDatePickerDat_gen.Select();}else Model.dat_gen=null;};{var c=checkBox_nullableDatePickerDat_gen.Checked=Model.dat_gen!=null;nullableDatePickerDat_gen.Visible=c;};
			// Same wiring as dat_gen above, with the time picker and Model.cas_gen.
			SetValidationResult(Model.ValidateCas_gen,labelCas_genError);if(Model.cas_gen!=null)nullableTimePickerCas_gen.Value=Model.cas_gen;{var c=nullableTimePickerCas_gen.Visible=Model.cas_gen!=null;checkBox_nullableTimePickerCas_gen.Checked=c;}nullableTimePickerCas_gen.ValueChanged+=delegate(System.Object o,EventArgs e){NullableTimePickerCas_genChanged();};checkBox_nullableTimePickerCas_gen.CheckedChanged+=delegate(System.Object e,EventArgs o){labelCas_genError.Visible=nullableTimePickerCas_gen.Visible=checkBox_nullableTimePickerCas_gen.Checked;if(checkBox_nullableTimePickerCas_gen.Checked){Model.cas_gen=nullableTimePickerCas_gen.Value;nullableTimePickerCas_gen.Select();}else Model.cas_gen=null;};{var c=checkBox_nullableTimePickerCas_gen.Checked=Model.cas_gen!=null;nullableTimePickerCas_gen.Visible=c;};
			// A required text field has no checkbox. Both TextChanged and KeyUp call the handler,
			// so one keystroke can write the model and revalidate twice.
			SetValidationResult(Model.ValidateVer_nclp,labelVer_nclpError);textBoxVer_nclp.Text=Model.ver_nclp;textBoxVer_nclp.TextChanged+=delegate(System.Object o,EventArgs e){TextBoxVer_nclpChanged();};textBoxVer_nclp.KeyUp+=delegate(System.Object o,KeyEventArgs e){TextBoxVer_nclpChanged();};
			// Required field wired like ver_nclp: there is no checkbox and the box is always
			// enabled.
			SetValidationResult(Model.ValidateVer_ds,labelVer_dsError);textBoxVer_ds.Text=Model.ver_ds;textBoxVer_ds.TextChanged+=delegate(System.Object o,EventArgs e){TextBoxVer_dsChanged();};textBoxVer_ds.KeyUp+=delegate(System.Object o,KeyEventArgs e){TextBoxVer_dsChanged();};
			// Optional text field: the checkbox turns the box on or off and unchecking writes null
			// to the model. Checking copies the current text, which can be an empty string. Once
			// the box is edited, TextBoxUzivatelChanged turns empty text back into null.
			SetValidationResult(Model.ValidateUzivatel,labelUzivatelError);textBoxUzivatel.Text=Model.uzivatel;{var c=checkBox_textBoxUzivatel.Checked=Model.uzivatel!=null;textBoxUzivatel.Enabled=c;}textBoxUzivatel.TextChanged+=delegate(System.Object o,EventArgs e){TextBoxUzivatelChanged();};textBoxUzivatel.KeyUp+=delegate(System.Object o,KeyEventArgs e){TextBoxUzivatelChanged();};checkBox_textBoxUzivatel.CheckedChanged+=delegate(System.Object e,EventArgs o){labelUzivatelError.Visible=textBoxUzivatel.Enabled=checkBox_textBoxUzivatel.Checked;if(checkBox_textBoxUzivatel.Checked){Model.uzivatel=textBoxUzivatel.Text;textBoxUzivatel.Select();}else Model.uzivatel=null;};{var c=textBoxUzivatel.Enabled=checkBox_textBoxUzivatel.Checked=Model.uzivatel!=null;}
			// Optional text field, wired the same way as uzivatel above.
			SetValidationResult(Model.ValidateCis_klic,labelCis_klicError);textBoxCis_klic.Text=Model.cis_klic;{var c=checkBox_textBoxCis_klic.Checked=Model.cis_klic!=null;textBoxCis_klic.Enabled=c;}textBoxCis_klic.TextChanged+=delegate(System.Object o,EventArgs e){TextBoxCis_klicChanged();};textBoxCis_klic.KeyUp+=delegate(System.Object o,KeyEventArgs e){TextBoxCis_klicChanged();};checkBox_textBoxCis_klic.CheckedChanged+=delegate(System.Object e,EventArgs o){labelCis_klicError.Visible=textBoxCis_klic.Enabled=checkBox_textBoxCis_klic.Checked;if(checkBox_textBoxCis_klic.Checked){Model.cis_klic=textBoxCis_klic.Text;textBoxCis_klic.Select();}else Model.cis_klic=null;};{var c=textBoxCis_klic.Enabled=checkBox_textBoxCis_klic.Checked=Model.cis_klic!=null;}
			// Required text field, wired the same way as ver_nclp.
			SetValidationResult(Model.ValidateUzis_verze,labelUzis_verzeError);textBoxUzis_verze.Text=Model.uzis_verze;textBoxUzis_verze.TextChanged+=delegate(System.Object o,EventArgs e){TextBoxUzis_verzeChanged();};textBoxUzis_verze.KeyUp+=delegate(System.Object o,KeyEventArgs e){TextBoxUzis_verzeChanged();};
			// Optional text field, wired the same way as uzivatel.
			SetValidationResult(Model.ValidateZkratka,labelZkratkaError);textBoxZkratka.Text=Model.zkratka;{var c=checkBox_textBoxZkratka.Checked=Model.zkratka!=null;textBoxZkratka.Enabled=c;}textBoxZkratka.TextChanged+=delegate(System.Object o,EventArgs e){TextBoxZkratkaChanged();};textBoxZkratka.KeyUp+=delegate(System.Object o,KeyEventArgs e){TextBoxZkratkaChanged();};checkBox_textBoxZkratka.CheckedChanged+=delegate(System.Object e,EventArgs o){labelZkratkaError.Visible=textBoxZkratka.Enabled=checkBox_textBoxZkratka.Checked;if(checkBox_textBoxZkratka.Checked){Model.zkratka=textBoxZkratka.Text;textBoxZkratka.Select();}else Model.zkratka=null;};{var c=textBoxZkratka.Enabled=checkBox_textBoxZkratka.Checked=Model.zkratka!=null;}
			// Optional date, wired the same way as dat_gen, so the picker is hidden while
			// u_plati_od is null.
			SetValidationResult(Model.ValidateU_plati_od,labelU_plati_odError);if(Model.u_plati_od!=null)nullableDatePickerU_plati_od.Value=Model.u_plati_od;{var c=nullableDatePickerU_plati_od.Visible=Model.u_plati_od!=null;checkBox_nullableDatePickerU_plati_od.Checked=c;}nullableDatePickerU_plati_od.ValueChanged+=delegate(System.Object o,EventArgs e){NullableDatePickerU_plati_odChanged();};checkBox_nullableDatePickerU_plati_od.CheckedChanged+=delegate(System.Object e,EventArgs o){labelU_plati_odError.Visible=nullableDatePickerU_plati_od.Visible=checkBox_nullableDatePickerU_plati_od.Checked;if(checkBox_nullableDatePickerU_plati_od.Checked){Model.u_plati_od=nullableDatePickerU_plati_od.Value;nullableDatePickerU_plati_od.Select();}else Model.u_plati_od=null;};{var c=checkBox_nullableDatePickerU_plati_od.Checked=Model.u_plati_od!=null;nullableDatePickerU_plati_od.Visible=c;};
			// The nazev, popis and spravce rows are required text fields wired like ver_nclp;
			// popis_eng between them is optional.
			SetValidationResult(Model.ValidateNazev,labelNazevError);textBoxNazev.Text=Model.nazev;textBoxNazev.TextChanged+=delegate(System.Object o,EventArgs e){TextBoxNazevChanged();};textBoxNazev.KeyUp+=delegate(System.Object o,KeyEventArgs e){TextBoxNazevChanged();};
			SetValidationResult(Model.ValidatePopis,labelPopisError);textBoxPopis.Text=Model.popis;textBoxPopis.TextChanged+=delegate(System.Object o,EventArgs e){TextBoxPopisChanged();};textBoxPopis.KeyUp+=delegate(System.Object o,KeyEventArgs e){TextBoxPopisChanged();};
			// Optional like uzivatel, so unchecking its box also hides labelPopis_engError and
			// writes null to Model.popis_eng.
			SetValidationResult(Model.ValidatePopis_eng,labelPopis_engError);textBoxPopis_eng.Text=Model.popis_eng;{var c=checkBox_textBoxPopis_eng.Checked=Model.popis_eng!=null;textBoxPopis_eng.Enabled=c;}textBoxPopis_eng.TextChanged+=delegate(System.Object o,EventArgs e){TextBoxPopis_engChanged();};textBoxPopis_eng.KeyUp+=delegate(System.Object o,KeyEventArgs e){TextBoxPopis_engChanged();};checkBox_textBoxPopis_eng.CheckedChanged+=delegate(System.Object e,EventArgs o){labelPopis_engError.Visible=textBoxPopis_eng.Enabled=checkBox_textBoxPopis_eng.Checked;if(checkBox_textBoxPopis_eng.Checked){Model.popis_eng=textBoxPopis_eng.Text;textBoxPopis_eng.Select();}else Model.popis_eng=null;};{var c=textBoxPopis_eng.Enabled=checkBox_textBoxPopis_eng.Checked=Model.popis_eng!=null;}
			SetValidationResult(Model.ValidateSpravce,labelSpravceError);textBoxSpravce.Text=Model.spravce;textBoxSpravce.TextChanged+=delegate(System.Object o,EventArgs e){TextBoxSpravceChanged();};textBoxSpravce.KeyUp+=delegate(System.Object o,KeyEventArgs e){TextBoxSpravceChanged();};
			// The link text shows the row count only when there is at least one row. For example,
			// "VETA (3)" with three rows and plain "VETA" with none.
			this.linkLabelEx.Text="VETA"+((Model.VETA.Any())?" ("+Model.VETA.Count()+")":"");
			// This keeps the count label current for every add or remove on Model.VETA, including
			// rows removed through the grid's binding.
			Model.VETA.ListChanged+=delegate(System.Object o,System.ComponentModel.ListChangedEventArgs e){this.linkLabelEx.Text="VETA"+((Model.VETA.Any())?" ("+Model.VETA.Count()+")":"");};
			((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged+=ModelPropertyChanged;
			// Runs after every field has its value and visibility set, so hidden pickers and
			// disabled rows are already final when the layout is stacked.
			VerticalFlowLayout.DoLayout(this);
			// Called only once every value, handler and row position is in place.
			this.OnBound();}
		/// <summary>
		/// This mirrors model changes made outside the control back into the editors and
		/// revalidates. Writing to a text box's Text raises TextChanged, which writes the same
		/// value back to the model. That only stops if the model skips raising PropertyChanged when
		/// the value is unchanged.
		/// </summary>
		void ModelPropertyChanged(object o,System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Only the thirteen scalar property names are matched. Any other name, VETA included,
			// falls through and does nothing, because the VETA count is kept current by the
			// ListChanged handler. Unlike BindExact, the picker branches assign the value even
			// when it is null, and no checkbox is set directly here.
			if(e.PropertyName=="dat_gen"){nullableDatePickerDat_gen.Value=Model.dat_gen;this.SetValidationResult(Model.ValidateDat_gen,labelDat_genError);}
			else if(e.PropertyName=="cas_gen"){nullableTimePickerCas_gen.Value=Model.cas_gen;this.SetValidationResult(Model.ValidateCas_gen,labelCas_genError);}
			else if(e.PropertyName=="ver_nclp"){textBoxVer_nclp.Text=Model.ver_nclp;this.SetValidationResult(Model.ValidateVer_nclp,labelVer_nclpError);}
			else if(e.PropertyName=="ver_ds"){textBoxVer_ds.Text=Model.ver_ds;this.SetValidationResult(Model.ValidateVer_ds,labelVer_dsError);}
			else if(e.PropertyName=="uzivatel"){textBoxUzivatel.Text=Model.uzivatel;this.SetValidationResult(Model.ValidateUzivatel,labelUzivatelError);}
			else if(e.PropertyName=="cis_klic"){textBoxCis_klic.Text=Model.cis_klic;this.SetValidationResult(Model.ValidateCis_klic,labelCis_klicError);}
			else if(e.PropertyName=="uzis_verze"){textBoxUzis_verze.Text=Model.uzis_verze;this.SetValidationResult(Model.ValidateUzis_verze,labelUzis_verzeError);}
			else if(e.PropertyName=="zkratka"){textBoxZkratka.Text=Model.zkratka;this.SetValidationResult(Model.ValidateZkratka,labelZkratkaError);}
			else if(e.PropertyName=="u_plati_od"){nullableDatePickerU_plati_od.Value=Model.u_plati_od;this.SetValidationResult(Model.ValidateU_plati_od,labelU_plati_odError);}
			else if(e.PropertyName=="nazev"){textBoxNazev.Text=Model.nazev;this.SetValidationResult(Model.ValidateNazev,labelNazevError);}
			else if(e.PropertyName=="popis"){textBoxPopis.Text=Model.popis;this.SetValidationResult(Model.ValidatePopis,labelPopisError);}
			else if(e.PropertyName=="popis_eng"){textBoxPopis_eng.Text=Model.popis_eng;this.SetValidationResult(Model.ValidatePopis_eng,labelPopis_engError);}
			else if(e.PropertyName=="spravce"){textBoxSpravce.Text=Model.spravce;this.SetValidationResult(Model.ValidateSpravce,labelSpravceError);}
		}
		/// <summary>
		/// The picker's value is the source of truth. A null value clears the checkbox, and the
		/// checkbox handler then hides the picker and the error label.
		/// </summary>
		public void NullableDatePickerDat_genChanged()
		{
			// The model is written before the checkbox, so if clearing the checkbox fires its
			// handler, that handler finds Model.dat_gen already null and only repeats the null
			// write.
			Model.dat_gen=nullableDatePickerDat_gen.Value;
			// Setting Checked to the value it already holds raises no CheckedChanged, so moving
			// from one date to another changes only the model. For example, a picker cleared to
			// null gives Checked = false, which fires the checkbox handler once and hides the
			// picker.
			checkBox_nullableDatePickerDat_gen.Checked=Model.dat_gen!=null;
			this.SetValidationResult(Model.ValidateDat_gen,labelDat_genError);
		}
		/// <summary>
		/// Time counterpart of NullableDatePickerDat_genChanged, with the same order: write the
		/// model, sync the checkbox, then revalidate.
		/// </summary>
		public void NullableTimePickerCas_genChanged()
		{
			Model.cas_gen=nullableTimePickerCas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked=Model.cas_gen!=null;
			this.SetValidationResult(Model.ValidateCas_gen,labelCas_genError);
		}
		public void TextBoxVer_nclpChanged()
		{
			// An empty box is stored as null, never as "", so a cleared required field reaches
			// validation as a missing value.
			Model.ver_nclp=textBoxVer_nclp.Text==""?null:textBoxVer_nclp.Text;
			// Validation runs after the write, so the error label reflects the value just stored
			// and not the previous one.
			this.SetValidationResult(Model.ValidateVer_nclp,labelVer_nclpError);
		}
		/// <summary>
		/// Same as TextBoxVer_nclpChanged, for ver_ds.
		/// </summary>
		public void TextBoxVer_dsChanged()
		{
			Model.ver_ds=textBoxVer_ds.Text==""?null:textBoxVer_ds.Text;
			this.SetValidationResult(Model.ValidateVer_ds,labelVer_dsError);
		}
		public void TextBoxUzivatelChanged()
		{
			// Clearing the text also clears the checkbox. Its handler then disables the box and
			// hides the error label, so typing again needs the checkbox turned back on first.
			Model.uzivatel=textBoxUzivatel.Text==""?null:textBoxUzivatel.Text;
			checkBox_textBoxUzivatel.Checked=Model.uzivatel!=null;
			this.SetValidationResult(Model.ValidateUzivatel,labelUzivatelError);
		}
		/// <summary>
		/// Works like TextBoxUzivatelChanged. Typing "ab" keeps Checked at true and raises no
		/// checkbox event, while deleting the last character stores null, unchecks the box, and the
		/// checkbox handler then disables the text box.
		/// </summary>
		public void TextBoxCis_klicChanged()
		{
			Model.cis_klic=textBoxCis_klic.Text==""?null:textBoxCis_klic.Text;
			checkBox_textBoxCis_klic.Checked=Model.cis_klic!=null;
			this.SetValidationResult(Model.ValidateCis_klic,labelCis_klicError);
		}
		/// <summary>
		/// Required-field pattern for uzis_verze, with empty text stored as null and no checkbox to
		/// sync.
		/// </summary>
		public void TextBoxUzis_verzeChanged()
		{
			Model.uzis_verze=textBoxUzis_verze.Text==""?null:textBoxUzis_verze.Text;
			this.SetValidationResult(Model.ValidateUzis_verze,labelUzis_verzeError);
		}
		/// <summary>
		/// Optional-field pattern for zkratka: empty text becomes null and clears the checkbox.
		/// </summary>
		public void TextBoxZkratkaChanged()
		{
			Model.zkratka=textBoxZkratka.Text==""?null:textBoxZkratka.Text;
			checkBox_textBoxZkratka.Checked=Model.zkratka!=null;
			this.SetValidationResult(Model.ValidateZkratka,labelZkratkaError);
		}
		/// <summary>
		/// Same steps as NullableDatePickerDat_genChanged, for u_plati_od.
		/// </summary>
		public void NullableDatePickerU_plati_odChanged()
		{
			Model.u_plati_od=nullableDatePickerU_plati_od.Value;
			checkBox_nullableDatePickerU_plati_od.Checked=Model.u_plati_od!=null;
			this.SetValidationResult(Model.ValidateU_plati_od,labelU_plati_odError);
		}
		/// <summary>
		/// Required-field pattern for nazev: empty text is stored as null, then validated.
		/// </summary>
		public void TextBoxNazevChanged()
		{
			Model.nazev=textBoxNazev.Text==""?null:textBoxNazev.Text;
			this.SetValidationResult(Model.ValidateNazev,labelNazevError);
		}
		/// <summary>
		/// Required-field pattern for popis, the same as nazev.
		/// </summary>
		public void TextBoxPopisChanged()
		{
			Model.popis=textBoxPopis.Text==""?null:textBoxPopis.Text;
			this.SetValidationResult(Model.ValidatePopis,labelPopisError);
		}
		/// <summary>
		/// Optional-field pattern for popis_eng: empty text becomes null and clears the checkbox.
		/// </summary>
		public void TextBoxPopis_engChanged()
		{
			Model.popis_eng=textBoxPopis_eng.Text==""?null:textBoxPopis_eng.Text;
			checkBox_textBoxPopis_eng.Checked=Model.popis_eng!=null;
			this.SetValidationResult(Model.ValidatePopis_eng,labelPopis_engError);
		}
		/// <summary>
		/// Required-field pattern for spravce, the same as nazev.
		/// </summary>
		public void TextBoxSpravceChanged()
		{
			Model.spravce=textBoxSpravce.Text==""?null:textBoxSpravce.Text;
			this.SetValidationResult(Model.ValidateSpravce,labelSpravceError);
		}
		/// <summary>
		/// Control positions follow rows 21 px apart starting at y = 5. Each row has a label or
		/// checkbox at x 5, the editor at 156 and the error label at 457. The VETA grid is created
		/// with zero height and is only shown inside the dialog.
		/// </summary>
		public void InitializeComponent()
		{
			this.linkLabelEx=new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnKod=new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPopis=new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_od=new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_do=new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPoradi=new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnToxikologie_skupina_latky_kod=new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnJednotka=new System.Windows.Forms.DataGridViewTextBoxColumn();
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
			this.label_textBoxUzis_verze=new System.Windows.Forms.Label();
			this.textBoxUzis_verze=new System.Windows.Forms.TextBox();
			this.labelUzis_verzeError=new System.Windows.Forms.Label();
			this.checkBox_textBoxZkratka=new System.Windows.Forms.CheckBox();
			this.textBoxZkratka=new System.Windows.Forms.TextBox();
			this.labelZkratkaError=new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerU_plati_od=new System.Windows.Forms.CheckBox();
			this.nullableDatePickerU_plati_od=new obvaRel.Controls.NullableDatePicker();
			this.labelU_plati_odError=new System.Windows.Forms.Label();
			this.label_textBoxNazev=new System.Windows.Forms.Label();
			this.textBoxNazev=new System.Windows.Forms.TextBox();
			this.labelNazevError=new System.Windows.Forms.Label();
			this.label_textBoxPopis=new System.Windows.Forms.Label();
			this.textBoxPopis=new System.Windows.Forms.TextBox();
			this.labelPopisError=new System.Windows.Forms.Label();
			this.checkBox_textBoxPopis_eng=new System.Windows.Forms.CheckBox();
			this.textBoxPopis_eng=new System.Windows.Forms.TextBox();
			this.labelPopis_engError=new System.Windows.Forms.Label();
			this.label_textBoxSpravce=new System.Windows.Forms.Label();
			this.textBoxSpravce=new System.Windows.Forms.TextBox();
			this.labelSpravceError=new System.Windows.Forms.Label();
			this.SuspendLayout();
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
			this.Controls.Add(this.label_textBoxUzis_verze);
			this.Controls.Add(this.textBoxUzis_verze);
			this.Controls.Add(this.labelUzis_verzeError);
			this.Controls.Add(this.checkBox_textBoxZkratka);
			this.Controls.Add(this.textBoxZkratka);
			this.Controls.Add(this.labelZkratkaError);
			this.Controls.Add(this.checkBox_nullableDatePickerU_plati_od);
			this.Controls.Add(this.nullableDatePickerU_plati_od);
			this.Controls.Add(this.labelU_plati_odError);
			this.Controls.Add(this.label_textBoxNazev);
			this.Controls.Add(this.textBoxNazev);
			this.Controls.Add(this.labelNazevError);
			this.Controls.Add(this.label_textBoxPopis);
			this.Controls.Add(this.textBoxPopis);
			this.Controls.Add(this.labelPopisError);
			this.Controls.Add(this.checkBox_textBoxPopis_eng);
			this.Controls.Add(this.textBoxPopis_eng);
			this.Controls.Add(this.labelPopis_engError);
			this.Controls.Add(this.label_textBoxSpravce);
			this.Controls.Add(this.textBoxSpravce);
			this.Controls.Add(this.labelSpravceError);
			this.linkLabelEx.Name="linkLabelEx";
			this.linkLabelEx.Location=new System.Drawing.Point(5, 5);
			this.linkLabelEx.Size=new System.Drawing.Size(300, 21);
			this.linkLabelEx.Text="VETA";
			this.linkLabelEx.AutoEllipsis=true;
			this.linkLabelEx.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewTextBoxColumnKod.Name="dataGridViewTextBoxColumnKod";
			this.dataGridViewTextBoxColumnKod.HeaderText="kod";
			this.dataGridViewTextBoxColumnKod.DataPropertyName="kod";
			this.dataGridViewTextBoxColumnPopis.Name="dataGridViewTextBoxColumnPopis";
			this.dataGridViewTextBoxColumnPopis.HeaderText="popis";
			this.dataGridViewTextBoxColumnPopis.DataPropertyName="popis";
			this.dataGridViewTextBoxColumnPlati_od.Name="dataGridViewTextBoxColumnPlati_od";
			this.dataGridViewTextBoxColumnPlati_od.HeaderText="plati_od";
			this.dataGridViewTextBoxColumnPlati_od.DataPropertyName="plati_od";
			this.dataGridViewTextBoxColumnPlati_do.Name="dataGridViewTextBoxColumnPlati_do";
			this.dataGridViewTextBoxColumnPlati_do.HeaderText="plati_do";
			this.dataGridViewTextBoxColumnPlati_do.DataPropertyName="plati_do";
			this.dataGridViewTextBoxColumnPoradi.Name="dataGridViewTextBoxColumnPoradi";
			this.dataGridViewTextBoxColumnPoradi.HeaderText="poradi";
			this.dataGridViewTextBoxColumnPoradi.DataPropertyName="poradi";
			this.dataGridViewTextBoxColumnToxikologie_skupina_latky_kod.Name="dataGridViewTextBoxColumnToxikologie_skupina_latky_kod";
			this.dataGridViewTextBoxColumnToxikologie_skupina_latky_kod.HeaderText="toxikologie_skupina_latky_kod";
			this.dataGridViewTextBoxColumnToxikologie_skupina_latky_kod.DataPropertyName="toxikologie_skupina_latky_kod";
			this.dataGridViewTextBoxColumnJednotka.Name="dataGridViewTextBoxColumnJednotka";
			this.dataGridViewTextBoxColumnJednotka.HeaderText="jednotka";
			this.dataGridViewTextBoxColumnJednotka.DataPropertyName="jednotka";
			this.dataGridViewExVETA.Name="dataGridViewExVETA";
			this.dataGridViewExVETA.Location=new System.Drawing.Point(5, 26);
			this.dataGridViewExVETA.Size=new System.Drawing.Size(550, 0);
			this.dataGridViewExVETA.AllowUserToAddRows=false;
			this.dataGridViewExVETA.Anchor=AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dataGridViewExVETA.ColumnHeadersHeightSizeMode=System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExVETA.SelectionMode=System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			dataGridViewExVETA.InitDragDropSupport();
			this.dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{this.dataGridViewTextBoxColumnKod,this.dataGridViewTextBoxColumnPopis,this.dataGridViewTextBoxColumnPlati_od,this.dataGridViewTextBoxColumnPlati_do,this.dataGridViewTextBoxColumnPoradi,this.dataGridViewTextBoxColumnToxikologie_skupina_latky_kod,this.dataGridViewTextBoxColumnJednotka});
			this.dataGridViewExVETA.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExVETA.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerDat_gen.Name="checkBox_nullableDatePickerDat_gen";
			this.checkBox_nullableDatePickerDat_gen.Location=new System.Drawing.Point(5, 26);
			this.checkBox_nullableDatePickerDat_gen.Size=new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerDat_gen.Text="dat_gen";
			this.checkBox_nullableDatePickerDat_gen.AutoEllipsis=true;
			this.checkBox_nullableDatePickerDat_gen.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerDat_gen.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerDat_gen.Name="nullableDatePickerDat_gen";
			this.nullableDatePickerDat_gen.Location=new System.Drawing.Point(156, 26);
			this.nullableDatePickerDat_gen.Size=new System.Drawing.Size(300, 21);
			this.nullableDatePickerDat_gen.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerDat_gen.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_genError.Name="labelDat_genError";
			this.labelDat_genError.Location=new System.Drawing.Point(457, 26);
			this.labelDat_genError.Size=new System.Drawing.Size(150, 21);
			this.labelDat_genError.AutoEllipsis=true;
			this.labelDat_genError.ForeColor=System.Drawing.Color.Red;
			this.labelDat_genError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_genError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableTimePickerCas_gen.Name="checkBox_nullableTimePickerCas_gen";
			this.checkBox_nullableTimePickerCas_gen.Location=new System.Drawing.Point(5, 47);
			this.checkBox_nullableTimePickerCas_gen.Size=new System.Drawing.Size(150, 21);
			this.checkBox_nullableTimePickerCas_gen.Text="cas_gen";
			this.checkBox_nullableTimePickerCas_gen.AutoEllipsis=true;
			this.checkBox_nullableTimePickerCas_gen.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableTimePickerCas_gen.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableTimePickerCas_gen.Name="nullableTimePickerCas_gen";
			this.nullableTimePickerCas_gen.Location=new System.Drawing.Point(156, 47);
			this.nullableTimePickerCas_gen.Size=new System.Drawing.Size(300, 21);
			this.nullableTimePickerCas_gen.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableTimePickerCas_gen.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelCas_genError.Name="labelCas_genError";
			this.labelCas_genError.Location=new System.Drawing.Point(457, 47);
			this.labelCas_genError.Size=new System.Drawing.Size(150, 21);
			this.labelCas_genError.AutoEllipsis=true;
			this.labelCas_genError.ForeColor=System.Drawing.Color.Red;
			this.labelCas_genError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelCas_genError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxVer_nclp.Name="label_textBoxVer_nclp";
			this.label_textBoxVer_nclp.Location=new System.Drawing.Point(5, 68);
			this.label_textBoxVer_nclp.Size=new System.Drawing.Size(150, 21);
			this.label_textBoxVer_nclp.Text="ver_nclp";
			this.label_textBoxVer_nclp.AutoEllipsis=true;
			this.label_textBoxVer_nclp.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxVer_nclp.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxVer_nclp.Name="textBoxVer_nclp";
			this.textBoxVer_nclp.Location=new System.Drawing.Point(156, 68);
			this.textBoxVer_nclp.Size=new System.Drawing.Size(300, 21);
			this.textBoxVer_nclp.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxVer_nclp.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxVer_nclp.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVer_nclpError.Name="labelVer_nclpError";
			this.labelVer_nclpError.Location=new System.Drawing.Point(457, 68);
			this.labelVer_nclpError.Size=new System.Drawing.Size(150, 21);
			this.labelVer_nclpError.AutoEllipsis=true;
			this.labelVer_nclpError.ForeColor=System.Drawing.Color.Red;
			this.labelVer_nclpError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVer_nclpError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxVer_ds.Name="label_textBoxVer_ds";
			this.label_textBoxVer_ds.Location=new System.Drawing.Point(5, 89);
			this.label_textBoxVer_ds.Size=new System.Drawing.Size(150, 21);
			this.label_textBoxVer_ds.Text="ver_ds";
			this.label_textBoxVer_ds.AutoEllipsis=true;
			this.label_textBoxVer_ds.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxVer_ds.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxVer_ds.Name="textBoxVer_ds";
			this.textBoxVer_ds.Location=new System.Drawing.Point(156, 89);
			this.textBoxVer_ds.Size=new System.Drawing.Size(300, 21);
			this.textBoxVer_ds.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxVer_ds.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxVer_ds.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVer_dsError.Name="labelVer_dsError";
			this.labelVer_dsError.Location=new System.Drawing.Point(457, 89);
			this.labelVer_dsError.Size=new System.Drawing.Size(150, 21);
			this.labelVer_dsError.AutoEllipsis=true;
			this.labelVer_dsError.ForeColor=System.Drawing.Color.Red;
			this.labelVer_dsError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVer_dsError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxUzivatel.Name="checkBox_textBoxUzivatel";
			this.checkBox_textBoxUzivatel.Location=new System.Drawing.Point(5, 110);
			this.checkBox_textBoxUzivatel.Size=new System.Drawing.Size(150, 21);
			this.checkBox_textBoxUzivatel.Text="uzivatel";
			this.checkBox_textBoxUzivatel.AutoEllipsis=true;
			this.checkBox_textBoxUzivatel.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxUzivatel.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxUzivatel.Name="textBoxUzivatel";
			this.textBoxUzivatel.Location=new System.Drawing.Point(156, 110);
			this.textBoxUzivatel.Size=new System.Drawing.Size(300, 21);
			this.textBoxUzivatel.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxUzivatel.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxUzivatel.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelUzivatelError.Name="labelUzivatelError";
			this.labelUzivatelError.Location=new System.Drawing.Point(457, 110);
			this.labelUzivatelError.Size=new System.Drawing.Size(150, 21);
			this.labelUzivatelError.AutoEllipsis=true;
			this.labelUzivatelError.ForeColor=System.Drawing.Color.Red;
			this.labelUzivatelError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelUzivatelError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxCis_klic.Name="checkBox_textBoxCis_klic";
			this.checkBox_textBoxCis_klic.Location=new System.Drawing.Point(5, 131);
			this.checkBox_textBoxCis_klic.Size=new System.Drawing.Size(150, 21);
			this.checkBox_textBoxCis_klic.Text="cis_klic";
			this.checkBox_textBoxCis_klic.AutoEllipsis=true;
			this.checkBox_textBoxCis_klic.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxCis_klic.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxCis_klic.Name="textBoxCis_klic";
			this.textBoxCis_klic.Location=new System.Drawing.Point(156, 131);
			this.textBoxCis_klic.Size=new System.Drawing.Size(300, 21);
			this.textBoxCis_klic.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCis_klic.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxCis_klic.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelCis_klicError.Name="labelCis_klicError";
			this.labelCis_klicError.Location=new System.Drawing.Point(457, 131);
			this.labelCis_klicError.Size=new System.Drawing.Size(150, 21);
			this.labelCis_klicError.AutoEllipsis=true;
			this.labelCis_klicError.ForeColor=System.Drawing.Color.Red;
			this.labelCis_klicError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelCis_klicError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxUzis_verze.Name="label_textBoxUzis_verze";
			this.label_textBoxUzis_verze.Location=new System.Drawing.Point(5, 152);
			this.label_textBoxUzis_verze.Size=new System.Drawing.Size(150, 21);
			this.label_textBoxUzis_verze.Text="uzis_verze";
			this.label_textBoxUzis_verze.AutoEllipsis=true;
			this.label_textBoxUzis_verze.SetToolTip("rokcilovectvrtleti 201520");
			this.label_textBoxUzis_verze.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxUzis_verze.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxUzis_verze.Name="textBoxUzis_verze";
			this.textBoxUzis_verze.Location=new System.Drawing.Point(156, 152);
			this.textBoxUzis_verze.Size=new System.Drawing.Size(300, 21);
			this.textBoxUzis_verze.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxUzis_verze.SetToolTip("rokcilovectvrtleti 201520");
			this.textBoxUzis_verze.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxUzis_verze.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelUzis_verzeError.Name="labelUzis_verzeError";
			this.labelUzis_verzeError.Location=new System.Drawing.Point(457, 152);
			this.labelUzis_verzeError.Size=new System.Drawing.Size(150, 21);
			this.labelUzis_verzeError.AutoEllipsis=true;
			this.labelUzis_verzeError.ForeColor=System.Drawing.Color.Red;
			this.labelUzis_verzeError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelUzis_verzeError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxZkratka.Name="checkBox_textBoxZkratka";
			this.checkBox_textBoxZkratka.Location=new System.Drawing.Point(5, 173);
			this.checkBox_textBoxZkratka.Size=new System.Drawing.Size(150, 21);
			this.checkBox_textBoxZkratka.Text="zkratka";
			this.checkBox_textBoxZkratka.AutoEllipsis=true;
			this.checkBox_textBoxZkratka.SetToolTip("Původní název číselníku do 8 znaků");
			this.checkBox_textBoxZkratka.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxZkratka.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxZkratka.Name="textBoxZkratka";
			this.textBoxZkratka.Location=new System.Drawing.Point(156, 173);
			this.textBoxZkratka.Size=new System.Drawing.Size(300, 21);
			this.textBoxZkratka.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxZkratka.SetToolTip("Původní název číselníku do 8 znaků");
			this.textBoxZkratka.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxZkratka.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelZkratkaError.Name="labelZkratkaError";
			this.labelZkratkaError.Location=new System.Drawing.Point(457, 173);
			this.labelZkratkaError.Size=new System.Drawing.Size(150, 21);
			this.labelZkratkaError.AutoEllipsis=true;
			this.labelZkratkaError.ForeColor=System.Drawing.Color.Red;
			this.labelZkratkaError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelZkratkaError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerU_plati_od.Name="checkBox_nullableDatePickerU_plati_od";
			this.checkBox_nullableDatePickerU_plati_od.Location=new System.Drawing.Point(5, 194);
			this.checkBox_nullableDatePickerU_plati_od.Size=new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerU_plati_od.Text="u_plati_od";
			this.checkBox_nullableDatePickerU_plati_od.AutoEllipsis=true;
			this.checkBox_nullableDatePickerU_plati_od.SetToolTip("první den čtvrtletí");
			this.checkBox_nullableDatePickerU_plati_od.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerU_plati_od.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerU_plati_od.Name="nullableDatePickerU_plati_od";
			this.nullableDatePickerU_plati_od.Location=new System.Drawing.Point(156, 194);
			this.nullableDatePickerU_plati_od.Size=new System.Drawing.Size(300, 21);
			this.nullableDatePickerU_plati_od.SetToolTip("první den čtvrtletí");
			this.nullableDatePickerU_plati_od.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerU_plati_od.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelU_plati_odError.Name="labelU_plati_odError";
			this.labelU_plati_odError.Location=new System.Drawing.Point(457, 194);
			this.labelU_plati_odError.Size=new System.Drawing.Size(150, 21);
			this.labelU_plati_odError.AutoEllipsis=true;
			this.labelU_plati_odError.ForeColor=System.Drawing.Color.Red;
			this.labelU_plati_odError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelU_plati_odError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxNazev.Name="label_textBoxNazev";
			this.label_textBoxNazev.Location=new System.Drawing.Point(5, 215);
			this.label_textBoxNazev.Size=new System.Drawing.Size(150, 21);
			this.label_textBoxNazev.Text="nazev";
			this.label_textBoxNazev.AutoEllipsis=true;
			this.label_textBoxNazev.SetToolTip("Název číselníku v JTP");
			this.label_textBoxNazev.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxNazev.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNazev.Name="textBoxNazev";
			this.textBoxNazev.Location=new System.Drawing.Point(156, 215);
			this.textBoxNazev.Size=new System.Drawing.Size(300, 21);
			this.textBoxNazev.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNazev.SetToolTip("Název číselníku v JTP");
			this.textBoxNazev.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNazev.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNazevError.Name="labelNazevError";
			this.labelNazevError.Location=new System.Drawing.Point(457, 215);
			this.labelNazevError.Size=new System.Drawing.Size(150, 21);
			this.labelNazevError.AutoEllipsis=true;
			this.labelNazevError.ForeColor=System.Drawing.Color.Red;
			this.labelNazevError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNazevError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxPopis.Name="label_textBoxPopis";
			this.label_textBoxPopis.Location=new System.Drawing.Point(5, 236);
			this.label_textBoxPopis.Size=new System.Drawing.Size(150, 21);
			this.label_textBoxPopis.Text="popis";
			this.label_textBoxPopis.AutoEllipsis=true;
			this.label_textBoxPopis.SetToolTip("Popis číselníku pro zobrazení v DASTA jako vysvětlení");
			this.label_textBoxPopis.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxPopis.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPopis.Name="textBoxPopis";
			this.textBoxPopis.Location=new System.Drawing.Point(156, 236);
			this.textBoxPopis.Size=new System.Drawing.Size(300, 21);
			this.textBoxPopis.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPopis.SetToolTip("Popis číselníku pro zobrazení v DASTA jako vysvětlení");
			this.textBoxPopis.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPopis.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPopisError.Name="labelPopisError";
			this.labelPopisError.Location=new System.Drawing.Point(457, 236);
			this.labelPopisError.Size=new System.Drawing.Size(150, 21);
			this.labelPopisError.AutoEllipsis=true;
			this.labelPopisError.ForeColor=System.Drawing.Color.Red;
			this.labelPopisError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPopisError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPopis_eng.Name="checkBox_textBoxPopis_eng";
			this.checkBox_textBoxPopis_eng.Location=new System.Drawing.Point(5, 257);
			this.checkBox_textBoxPopis_eng.Size=new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPopis_eng.Text="popis_eng";
			this.checkBox_textBoxPopis_eng.AutoEllipsis=true;
			this.checkBox_textBoxPopis_eng.SetToolTip("Volitelně popis v angličtině");
			this.checkBox_textBoxPopis_eng.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPopis_eng.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPopis_eng.Name="textBoxPopis_eng";
			this.textBoxPopis_eng.Location=new System.Drawing.Point(156, 257);
			this.textBoxPopis_eng.Size=new System.Drawing.Size(300, 21);
			this.textBoxPopis_eng.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPopis_eng.SetToolTip("Volitelně popis v angličtině");
			this.textBoxPopis_eng.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPopis_eng.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPopis_engError.Name="labelPopis_engError";
			this.labelPopis_engError.Location=new System.Drawing.Point(457, 257);
			this.labelPopis_engError.Size=new System.Drawing.Size(150, 21);
			this.labelPopis_engError.AutoEllipsis=true;
			this.labelPopis_engError.ForeColor=System.Drawing.Color.Red;
			this.labelPopis_engError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPopis_engError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxSpravce.Name="label_textBoxSpravce";
			this.label_textBoxSpravce.Location=new System.Drawing.Point(5, 278);
			this.label_textBoxSpravce.Size=new System.Drawing.Size(150, 21);
			this.label_textBoxSpravce.Text="spravce";
			this.label_textBoxSpravce.AutoEllipsis=true;
			this.label_textBoxSpravce.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxSpravce.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxSpravce.Name="textBoxSpravce";
			this.textBoxSpravce.Location=new System.Drawing.Point(156, 278);
			this.textBoxSpravce.Size=new System.Drawing.Size(300, 21);
			this.textBoxSpravce.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSpravce.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxSpravce.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSpravceError.Name="labelSpravceError";
			this.labelSpravceError.Location=new System.Drawing.Point(457, 278);
			this.labelSpravceError.Size=new System.Drawing.Size(150, 21);
			this.labelSpravceError.AutoEllipsis=true;
			this.labelSpravceError.ForeColor=System.Drawing.Color.Red;
			this.labelSpravceError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSpravceError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.AutoScaleDimensions=new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode=AutoScaleMode.Font;
			this.Padding=new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize=new System.Drawing.Size(610, 304);
			this.Name="userControl_ciselnikToxikologieLatkaType";
			this.Text="userControl_ciselnikToxikologieLatkaType";
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Joins the string form of every non-null member with ", ". Members that are null become
		/// "" and are left out.
		/// </summary>
		public override string ToString()
		{
			// The expression ""+x turns a null field into "" and any other into its ToString text,
			// and the Where drops the empty entries before the join. For example, with components
			// null and all 48 controls created, the result has 48 entries in field order. For the
			// standard controls, each entry reflects that control's state at the moment of the
			// call.
			return new string[]{""+components,			""+linkLabelEx,			""+dataGridViewTextBoxColumnKod,			""+dataGridViewTextBoxColumnPopis,			""+dataGridViewTextBoxColumnPlati_od,			""+dataGridViewTextBoxColumnPlati_do,			""+dataGridViewTextBoxColumnPoradi,			""+dataGridViewTextBoxColumnToxikologie_skupina_latky_kod,			""+dataGridViewTextBoxColumnJednotka,			""+dataGridViewExVETA,			""+checkBox_nullableDatePickerDat_gen,			""+nullableDatePickerDat_gen,			""+labelDat_genError,			""+checkBox_nullableTimePickerCas_gen,			""+nullableTimePickerCas_gen,			""+labelCas_genError,			""+label_textBoxVer_nclp,			""+textBoxVer_nclp,			""+labelVer_nclpError,			""+label_textBoxVer_ds,			""+textBoxVer_ds,			""+labelVer_dsError,			""+checkBox_textBoxUzivatel,			""+textBoxUzivatel,			""+labelUzivatelError,			""+checkBox_textBoxCis_klic,			""+textBoxCis_klic,			""+labelCis_klicError,			""+label_textBoxUzis_verze,			""+textBoxUzis_verze,			""+labelUzis_verzeError,			""+checkBox_textBoxZkratka,			""+textBoxZkratka,			""+labelZkratkaError,			""+checkBox_nullableDatePickerU_plati_od,			""+nullableDatePickerU_plati_od,			""+labelU_plati_odError,			""+label_textBoxNazev,			""+textBoxNazev,			""+labelNazevError,			""+label_textBoxPopis,			""+textBoxPopis,			""+labelPopisError,			""+checkBox_textBoxPopis_eng,			""+textBoxPopis_eng,			""+labelPopis_engError,			""+label_textBoxSpravce,			""+textBoxSpravce,			""+labelSpravceError}.Where(o=>o!="").Join(", ");
		}
	}
}
