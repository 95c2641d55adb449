/*
 * WinForms editor panel for one record that has an optional date, an optional time, two plain text
 * values, two optional text values and a VETA list of entries. BindExact fills each control from
 * the model and then attaches handlers. Control events write back into Model and rerun validation
 * through SetValidationResult. Model PropertyChanged events push values back into the controls.
 * For each optional value, a checkbox pairs with its editor: unticked means the model holds null.
 * The link label opens a dialog that hosts the VETA grid, where each entry is added or edited in
 * its own nested dialog.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace Dasta4 {
	/// <summary>
	/// Editor panel for one _nclptypdType record; Bind must run before any handler fires, since
	/// every handler reads Model.
	/// </summary>
	public class UserControl_nclptypdType : UserControlBaseWithCtx<Ctx> {
		/// <summary>
		/// Not assigned anywhere here, so in ToString it becomes an empty string, which is filtered
		/// out.
		/// </summary>
		public System.ComponentModel.IContainer components;

		/// <summary>
		/// Caption showing the VETA count; clicking it opens the grid dialog wired up in BindExact.
		/// </summary>
		public obvaRel.Controls.LinkLabelEx linkLabelEx;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
		/// <summary>
		/// Columns map to entry properties by DataPropertyName. The grid is created with height 0
		/// and is never added to this panel's Controls, so it shows only once moved into the
		/// dialog.
		/// </summary>
		public obvaRel.Controls.DataGridViewEx dataGridViewExVETA;
		public CheckBox checkBox_nullableDatePickerDat_gen;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerDat_gen;
		public Label labelDat_genError;
		public CheckBox checkBox_nullableTimePickerCas_gen;
		public obvaRel.Controls.NullableTimePicker nullableTimePickerCas_gen;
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
		/// <summary>
		/// Static, so a value assigned here is shared by every panel of this type.
		/// </summary>
		static Action<Dasta4.Nclp._nclptypdType> vetaAdd;
		public static Action<Dasta4.Nclp._nclptypdType> VETAAdd { get => vetaAdd; set => vetaAdd = value; }
		static Func<Dasta4.Nclp._nclptypdType, Dasta4.Nclp.nclptypdVetaType, System.Threading.Tasks.Task<bool>> vetaRemove;
		public static Func<Dasta4.Nclp._nclptypdType, Dasta4.Nclp.nclptypdVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get => vetaRemove; set => vetaRemove = value; }
		/// <summary>
		/// Null until BindExact runs; every handler attached there dereferences it.
		/// </summary>
		Dasta4.Nclp._nclptypdType boundModel;
		/// <summary>
		/// Assigning Model directly rewires no controls; only BindExact does that.
		/// </summary>
		public Dasta4.Nclp._nclptypdType Model { get => boundModel; set => boundModel = value; }
		/// <summary>
		/// Returns null before the first bind.
		/// </summary>
		public override IValidatable Validatable { get { return Model; } }
		ValidationProfile validationProfile;
		/// <summary>
		/// Handed on to each nested entry editor, so entries are validated under the same profile.
		/// </summary>
		public override ValidationProfile Profile { get => validationProfile; set => validationProfile = value; }

		/// <summary>
		/// Builds the controls only; they hold no data until Bind is called.
		/// </summary>
		public UserControl_nclptypdType() {
			InitializeComponent();
		}

		/// <summary>
		/// A model of another type throws InvalidCastException here. A null model before any bind
		/// equals the null Model, so BindExact returns at once and wires nothing.
		/// </summary>
		public override void Bind(IValidatable model) {
			BindExact((Dasta4.Nclp._nclptypdType)model);
		}

		public void BindExact(Dasta4.Nclp._nclptypdType model) {
			// Rebinding the same instance returns early, because each bind adds handlers and a
			// second pass would double every one of them.
			if(Model==model) return;
			Model=model;

			// Each click builds a new dialog and adds another DoubleClick handler to the grid, so
			// after several clicks one double-click opens the entry editor that many times.
			linkLabelEx.Click+=(o2,e2)=>{
				// Dialog host that supplies the Edit, Add and Delete buttons and the panel the
				// grid is moved into.
				UserControlDataGridView dg;
				dg=new UserControlDataGridView{
					Anchor=AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right,
				};
				// Shared by grid double-click and the Edit button, so both open the same editor.
				Action edit;
				edit=()=>{
					// Acts on the first selected row only; with no selection, nothing opens.
					if(dataGridViewExVETA.SelectedRows.Count>0) {
						// The row's bound item is the entry itself, so the dialog edits it in
						// place and there is no cancel to undo changes.
						var data=(Dasta4.Nclp.nclptypdVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
						var ctl=new UserControlNclptypdVetaType{
							Profile=this.Profile,
							Ctx=this.Ctx,
						};
						ctl.BindExact(data);
						var f=new FormDialog(ctl){
							Text="VETA",
						};
						f.ShowDialog();
					}
				};
				// Held in a variable so the same delegate can be detached after the dialog closes.
				EventHandler gridDoubleClick = (o,e)=>edit();
				dataGridViewExVETA.DoubleClick += gridDoubleClick;
				dg.ButtonEdit.Click+=(o,e)=>edit();
				dg.ButtonAdd.Click+=(o,e)=>{
					var ctl2=new UserControlNclptypdVetaType{
						Profile=this.Profile,
						Ctx=this.Ctx,
					};
					// A new entry gets __Parent before it is shown, so its validation can see the
					// header; it joins VETA only when the dialog returns OK.
					ctl2.BindExact(new Dasta4.Nclp.nclptypdVetaType{
						__Parent=Model,
					});
					var f=new FormDialog(ctl2){
						Text="VETA",
					};
					// On any result other than OK, the new entry and its editor are discarded.
					if(f.ShowDialog()==DialogResult.OK) Model.VETA.Add(ctl2.Model);
				};
				dg.ButtonDelete.Click+=(o,e)=>{
					// Cast to a list view of SelectedRows; rows leave the grid through the data
					// binding, which also drops them from VETA.
					foreach (DataGridViewRow row in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>()) {
						// Removing rows while looping is possible because the loop walks a cast
						// sequence of the selection.
						dataGridViewExVETA.Rows.Remove(row);
					}
				};
				// The grid is moved out of this panel into the dialog's panel and stays there once
				// the dialog closes.
				dataGridViewExVETA.Dock=DockStyle.Fill;
				// A WinForms control has one parent, so this Add also takes the grid out of any
				// earlier container.
				dg.PanelDgv.Controls.Add(dataGridViewExVETA);
				var f2=new FormDialog(dg){
					Text="VETA",
				};
				// Modal; the detach below runs only after the user closes the dialog.
				f2.ShowDialog();
				dataGridViewExVETA.DoubleClick -= gridDoubleClick;
			};
			// Binding the grid to VETA keeps its rows and the collection in step both ways.
			dataGridViewExVETA.DataSource=Model.VETA;

			// Shows the initial validation state before any edit happens.
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
			// The picker is filled before its ValueChanged handler is attached, so loading a value
			// does not write it back to the model.
			if(Model.dat_gen!=null) nullableDatePickerDat_gen.Value=Model.dat_gen.Value;
			// The CheckedChanged handler is not attached yet, so this tick changes nothing in the
			// model.
			checkBox_nullableDatePickerDat_gen.Checked=nullableDatePickerDat_gen.Visible=Model.dat_gen!=null;
			nullableDatePickerDat_gen.ValueChanged+=(o,e)=>NullableDatePickerDat_genChanged();
			checkBox_nullableDatePickerDat_gen.CheckedChanged+=(e,o)=>{
				labelDat_genError.Visible=nullableDatePickerDat_gen.Visible=checkBox_nullableDatePickerDat_gen.Checked;
				// Ticking the box copies the picker's current value into the model; unticking
				// stores null, so an unticked field is never saved.
				if(checkBox_nullableDatePickerDat_gen.Checked) {Model.dat_gen=nullableDatePickerDat_gen.Value;nullableDatePickerDat_gen.Select();}
				else Model.dat_gen=null;
			};
			// Set again after the handlers are attached, so the box, the picker and the model
			// agree whatever order the earlier setters took effect in.
			nullableDatePickerDat_gen.Visible=checkBox_nullableDatePickerDat_gen.Checked=Model.dat_gen!=null;

			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
			// Same sequence as the date field, applied to the time picker.
			if(Model.cas_gen!=null) nullableTimePickerCas_gen.Value=Model.cas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked=nullableTimePickerCas_gen.Visible=Model.cas_gen!=null;
			nullableTimePickerCas_gen.ValueChanged+=(o,e)=>NullableTimePickerCas_genChanged();
			checkBox_nullableTimePickerCas_gen.CheckedChanged+=(e,o)=>{
				labelCas_genError.Visible=nullableTimePickerCas_gen.Visible=checkBox_nullableTimePickerCas_gen.Checked;
				if(checkBox_nullableTimePickerCas_gen.Checked) {Model.cas_gen=nullableTimePickerCas_gen.Value;nullableTimePickerCas_gen.Select();}
				else Model.cas_gen=null;
			};
			nullableTimePickerCas_gen.Visible=checkBox_nullableTimePickerCas_gen.Checked=Model.cas_gen!=null;

			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
			// Assigned before TextChanged is attached, so loading does not write back. A null
			// value shows as an empty box.
			textBoxVer_nclp.Text=Model.ver_nclp;
			textBoxVer_nclp.TextChanged+=(o,e)=>TextBoxVer_nclpChanged();
			// KeyUp also runs the update, so validation also runs for key presses that leave Text
			// unchanged.
			textBoxVer_nclp.KeyUp+=(o,e)=>TextBoxVer_nclpChanged();

			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
			textBoxVer_ds.Text=Model.ver_ds;
			textBoxVer_ds.TextChanged+=(o,e)=>TextBoxVer_dsChanged();
			textBoxVer_ds.KeyUp+=(o,e)=>TextBoxVer_dsChanged();

			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
			// Filled even when null, so the box opens empty and disabled.
			textBoxUzivatel.Text=Model.uzivatel;
			// A null user disables the box and clears the tick; an empty string is never kept, as
			// typing it in stores null.
			checkBox_textBoxUzivatel.Checked=textBoxUzivatel.Enabled=Model.uzivatel!=null;
			textBoxUzivatel.TextChanged+=(o,e)=>TextBoxUzivatelChanged();
			textBoxUzivatel.KeyUp+=(o,e)=>TextBoxUzivatelChanged();
			checkBox_textBoxUzivatel.CheckedChanged+=(e,o)=>{
				labelUzivatelError.Visible=textBoxUzivatel.Enabled=checkBox_textBoxUzivatel.Checked;
				if(checkBox_textBoxUzivatel.Checked) {Model.uzivatel=textBoxUzivatel.Text;textBoxUzivatel.Select();}
				else Model.uzivatel=null;
			};
			textBoxUzivatel.Enabled=checkBox_textBoxUzivatel.Checked=Model.uzivatel!=null;

			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
			textBoxCis_klic.Text=Model.cis_klic;
			// Same pattern as uzivatel: the tick follows whether the value is non-null.
			checkBox_textBoxCis_klic.Checked=textBoxCis_klic.Enabled=Model.cis_klic!=null;
			textBoxCis_klic.TextChanged+=(o,e)=>TextBoxCis_klicChanged();
			textBoxCis_klic.KeyUp+=(o,e)=>TextBoxCis_klicChanged();
			checkBox_textBoxCis_klic.CheckedChanged+=(e,o)=>{
				labelCis_klicError.Visible=textBoxCis_klic.Enabled=checkBox_textBoxCis_klic.Checked;
				if(checkBox_textBoxCis_klic.Checked) {Model.cis_klic=textBoxCis_klic.Text;textBoxCis_klic.Select();}
				else Model.cis_klic=null;
			};
			textBoxCis_klic.Enabled=checkBox_textBoxCis_klic.Checked=Model.cis_klic!=null;

			// The caption shows the count, e.g. "VETA (3)" for three entries and plain "VETA" for
			// none; ListChanged keeps it current.
			linkLabelEx.Text="VETA"+(Model.VETA.Any()?" ("+Model.VETA.Count()+")":"");
			// Both Any and Count enumerate VETA, so each list change walks the collection twice.
			Model.VETA.ListChanged+=(o,e)=>linkLabelEx.Text="VETA"+(Model.VETA.Any()?" ("+Model.VETA.Count()+")":"");

			// Model changes made elsewhere are written back to the controls; the TextChanged this
			// causes writes the same value again, which raises no new change if the model skips
			// equal values.
			model.PropertyChanged+=(o,e)=>{
				// Names are compared as strings; changes to any other property, such as VETA, are
				// ignored here.
				if(e.PropertyName=="dat_gen") {
					// Assigning the picker raises its ValueChanged, which runs
					// NullableDatePickerDat_genChanged and writes the same value back.
					nullableDatePickerDat_gen.Value=Model.dat_gen;
					SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
				}
				else if(e.PropertyName=="cas_gen") {
					nullableTimePickerCas_gen.Value=Model.cas_gen;
					SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
				}
				else if(e.PropertyName=="ver_nclp") {
					textBoxVer_nclp.Text=Model.ver_nclp;
					SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
				}
				else if(e.PropertyName=="ver_ds") {
					textBoxVer_ds.Text=Model.ver_ds;
					SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
				}
				else if(e.PropertyName=="uzivatel") {
					textBoxUzivatel.Text=Model.uzivatel;
					SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
				}
				else if(e.PropertyName=="cis_klic") {
					textBoxCis_klic.Text=Model.cis_klic;
					SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
				}
			};
			// Layout runs after all values are set, so it can use the final visibility of each
			// row.
			VerticalFlowLayout.DoLayout(this);

			// Base-class hook, run only after values, handlers and layout are all in place.
			OnBound();
		}

		/// <summary>
		/// Reached from the picker's ValueChanged. A null value unticks the box, whose handler
		/// hides the picker and its error label.
		/// </summary>
		public void NullableDatePickerDat_genChanged() {
			Model.dat_gen=nullableDatePickerDat_gen.Value;
			// A value set on the picker ticks or unticks the box to match, which in turn runs the
			// box's own handler.
			checkBox_nullableDatePickerDat_gen.Checked=Model.dat_gen!=null;
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
		}

		/// <summary>
		/// Time counterpart of the date handler, with the same null-to-unticked rule.
		/// </summary>
		public void NullableTimePickerCas_genChanged() {
			Model.cas_gen=nullableTimePickerCas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked=Model.cas_gen!=null;
			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
		}

		public void TextBoxVer_nclpChanged() {
			// Empty text is stored as null, so an empty field and a missing value are one state
			// for validation.
			Model.ver_nclp=textBoxVer_nclp.Text==""?null:textBoxVer_nclp.Text;
			// Runs after the model update, so the label reflects the value just stored.
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
		}

		/// <summary>
		/// Same empty-to-null rule as ver_nclp; with no checkbox, the box always stays enabled.
		/// </summary>
		public void TextBoxVer_dsChanged() {
			Model.ver_ds=textBoxVer_ds.Text==""?null:textBoxVer_ds.Text;
			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
		}

		/// <summary>
		/// Typing into a disabled box is impossible, so this runs from user input only while
		/// ticked, or from code setting Text.
		/// </summary>
		public void TextBoxUzivatelChanged() {
			Model.uzivatel=textBoxUzivatel.Text==""?null:textBoxUzivatel.Text;
			// Clearing the text unticks the box, whose handler then disables the text box and sets
			// the model to null again.
			checkBox_textBoxUzivatel.Checked=Model.uzivatel!=null;
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
		}

		/// <summary>
		/// Same flow as uzivatel: empty text stores null and unticks the box.
		/// </summary>
		public void TextBoxCis_klicChanged() {
			Model.cis_klic=textBoxCis_klic.Text==""?null:textBoxCis_klic.Text;
			checkBox_textBoxCis_klic.Checked=Model.cis_klic!=null;
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
		}

		/// <summary>
		/// Lays out rows 21 pixels apart: y 26, 47, 68, 89, 110, 131. Each row has a 150-wide
		/// caption at x 5, a 300-wide editor at x 156 and a red error label at x 457. The last row
		/// ends at 131+21=152, and 5 of padding gives the client height 157. SuspendLayout and
		/// ResumeLayout(false) batch these settings without forcing a layout pass.
		/// </summary>
		public void InitializeComponent() {
			this.linkLabelEx=new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnKlic=new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnN32=new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnN55=new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPoradi=new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_od=new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_do=new System.Windows.Forms.DataGridViewTextBoxColumn();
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
			this.SuspendLayout();
			// 
			// Controls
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
			// 
			// linkLabelEx
			// 
			this.linkLabelEx.Name="linkLabelEx";
			this.linkLabelEx.Location=new System.Drawing.Point(5, 5);
			this.linkLabelEx.Size=new System.Drawing.Size(300, 21);
			this.linkLabelEx.Text="VETA";
			this.linkLabelEx.AutoEllipsis=true;
			this.linkLabelEx.Padding=new System.Windows.Forms.Padding(0);
			this.linkLabelEx.Margin=new System.Windows.Forms.Padding(0);
			// 
			// dataGridViewTextBoxColumnKlic
			// 
			this.dataGridViewTextBoxColumnKlic.Name="dataGridViewTextBoxColumnKlic";
			this.dataGridViewTextBoxColumnKlic.HeaderText="klic";
			this.dataGridViewTextBoxColumnKlic.DataPropertyName="klic";
			// 
			// dataGridViewTextBoxColumnN32
			// 
			this.dataGridViewTextBoxColumnN32.Name="dataGridViewTextBoxColumnN32";
			this.dataGridViewTextBoxColumnN32.HeaderText="n32";
			this.dataGridViewTextBoxColumnN32.DataPropertyName="n32";
			// 
			// dataGridViewTextBoxColumnN55
			// 
			this.dataGridViewTextBoxColumnN55.Name="dataGridViewTextBoxColumnN55";
			this.dataGridViewTextBoxColumnN55.HeaderText="n55";
			this.dataGridViewTextBoxColumnN55.DataPropertyName="n55";
			// 
			// dataGridViewTextBoxColumnPoradi
			// 
			this.dataGridViewTextBoxColumnPoradi.Name="dataGridViewTextBoxColumnPoradi";
			this.dataGridViewTextBoxColumnPoradi.HeaderText="poradi";
			this.dataGridViewTextBoxColumnPoradi.DataPropertyName="poradi";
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
			// dataGridViewExVETA
			// 
			this.dataGridViewExVETA.Name="dataGridViewExVETA";
			this.dataGridViewExVETA.Location=new System.Drawing.Point(5, 26);
			this.dataGridViewExVETA.Size=new System.Drawing.Size(550, 0);
			this.dataGridViewExVETA.AllowUserToAddRows=false;
			this.dataGridViewExVETA.Anchor=System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right;
			this.dataGridViewExVETA.ColumnHeadersHeightSizeMode=System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExVETA.SelectionMode=System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExVETA.InitDragDropSupport();
			this.dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewTextBoxColumnKlic,this.dataGridViewTextBoxColumnN32,this.dataGridViewTextBoxColumnN55,this.dataGridViewTextBoxColumnPoradi,this.dataGridViewTextBoxColumnPlati_od,this.dataGridViewTextBoxColumnPlati_do, });
			this.dataGridViewExVETA.Padding=new System.Windows.Forms.Padding(0);
			this.dataGridViewExVETA.Margin=new System.Windows.Forms.Padding(0);
			// 
			// checkBox_nullableDatePickerDat_gen
			// 
			this.checkBox_nullableDatePickerDat_gen.Name="checkBox_nullableDatePickerDat_gen";
			this.checkBox_nullableDatePickerDat_gen.Location=new System.Drawing.Point(5, 26);
			this.checkBox_nullableDatePickerDat_gen.Size=new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerDat_gen.Text="dat_gen";
			this.checkBox_nullableDatePickerDat_gen.AutoEllipsis=true;
			this.checkBox_nullableDatePickerDat_gen.Padding=new System.Windows.Forms.Padding(0);
			this.checkBox_nullableDatePickerDat_gen.Margin=new System.Windows.Forms.Padding(0);
			// 
			// nullableDatePickerDat_gen
			// 
			this.nullableDatePickerDat_gen.Name="nullableDatePickerDat_gen";
			this.nullableDatePickerDat_gen.Location=new System.Drawing.Point(156, 26);
			this.nullableDatePickerDat_gen.Size=new System.Drawing.Size(300, 21);
			this.nullableDatePickerDat_gen.Padding=new System.Windows.Forms.Padding(0);
			this.nullableDatePickerDat_gen.Margin=new System.Windows.Forms.Padding(0);
			// 
			// labelDat_genError
			// 
			this.labelDat_genError.Name="labelDat_genError";
			this.labelDat_genError.Location=new System.Drawing.Point(457, 26);
			this.labelDat_genError.Size=new System.Drawing.Size(150, 21);
			this.labelDat_genError.AutoEllipsis=true;
			this.labelDat_genError.ForeColor=System.Drawing.Color.Red;
			this.labelDat_genError.Padding=new System.Windows.Forms.Padding(0);
			this.labelDat_genError.Margin=new System.Windows.Forms.Padding(0);
			// 
			// checkBox_nullableTimePickerCas_gen
			// 
			this.checkBox_nullableTimePickerCas_gen.Name="checkBox_nullableTimePickerCas_gen";
			this.checkBox_nullableTimePickerCas_gen.Location=new System.Drawing.Point(5, 47);
			this.checkBox_nullableTimePickerCas_gen.Size=new System.Drawing.Size(150, 21);
			this.checkBox_nullableTimePickerCas_gen.Text="cas_gen";
			this.checkBox_nullableTimePickerCas_gen.AutoEllipsis=true;
			this.checkBox_nullableTimePickerCas_gen.Padding=new System.Windows.Forms.Padding(0);
			this.checkBox_nullableTimePickerCas_gen.Margin=new System.Windows.Forms.Padding(0);
			// 
			// nullableTimePickerCas_gen
			// 
			this.nullableTimePickerCas_gen.Name="nullableTimePickerCas_gen";
			this.nullableTimePickerCas_gen.Location=new System.Drawing.Point(156, 47);
			this.nullableTimePickerCas_gen.Size=new System.Drawing.Size(300, 21);
			this.nullableTimePickerCas_gen.Padding=new System.Windows.Forms.Padding(0);
			this.nullableTimePickerCas_gen.Margin=new System.Windows.Forms.Padding(0);
			// 
			// labelCas_genError
			// 
			this.labelCas_genError.Name="labelCas_genError";
			this.labelCas_genError.Location=new System.Drawing.Point(457, 47);
			this.labelCas_genError.Size=new System.Drawing.Size(150, 21);
			this.labelCas_genError.AutoEllipsis=true;
			this.labelCas_genError.ForeColor=System.Drawing.Color.Red;
			this.labelCas_genError.Padding=new System.Windows.Forms.Padding(0);
			this.labelCas_genError.Margin=new System.Windows.Forms.Padding(0);
			// 
			// label_textBoxVer_nclp
			// 
			this.label_textBoxVer_nclp.Name="label_textBoxVer_nclp";
			this.label_textBoxVer_nclp.Location=new System.Drawing.Point(5, 68);
			this.label_textBoxVer_nclp.Size=new System.Drawing.Size(150, 21);
			this.label_textBoxVer_nclp.Text="ver_nclp";
			this.label_textBoxVer_nclp.AutoEllipsis=true;
			this.label_textBoxVer_nclp.Padding=new System.Windows.Forms.Padding(0);
			this.label_textBoxVer_nclp.Margin=new System.Windows.Forms.Padding(0);
			// 
			// textBoxVer_nclp
			// 
			this.textBoxVer_nclp.Name="textBoxVer_nclp";
			this.textBoxVer_nclp.Location=new System.Drawing.Point(156, 68);
			this.textBoxVer_nclp.Size=new System.Drawing.Size(300, 21);
			this.textBoxVer_nclp.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxVer_nclp.Padding=new System.Windows.Forms.Padding(0);
			this.textBoxVer_nclp.Margin=new System.Windows.Forms.Padding(0);
			// 
			// labelVer_nclpError
			// 
			this.labelVer_nclpError.Name="labelVer_nclpError";
			this.labelVer_nclpError.Location=new System.Drawing.Point(457, 68);
			this.labelVer_nclpError.Size=new System.Drawing.Size(150, 21);
			this.labelVer_nclpError.AutoEllipsis=true;
			this.labelVer_nclpError.ForeColor=System.Drawing.Color.Red;
			this.labelVer_nclpError.Padding=new System.Windows.Forms.Padding(0);
			this.labelVer_nclpError.Margin=new System.Windows.Forms.Padding(0);
			// 
			// label_textBoxVer_ds
			// 
			this.label_textBoxVer_ds.Name="label_textBoxVer_ds";
			this.label_textBoxVer_ds.Location=new System.Drawing.Point(5, 89);
			this.label_textBoxVer_ds.Size=new System.Drawing.Size(150, 21);
			this.label_textBoxVer_ds.Text="ver_ds";
			this.label_textBoxVer_ds.AutoEllipsis=true;
			this.label_textBoxVer_ds.Padding=new System.Windows.Forms.Padding(0);
			this.label_textBoxVer_ds.Margin=new System.Windows.Forms.Padding(0);
			// 
			// textBoxVer_ds
			// 
			this.textBoxVer_ds.Name="textBoxVer_ds";
			this.textBoxVer_ds.Location=new System.Drawing.Point(156, 89);
			this.textBoxVer_ds.Size=new System.Drawing.Size(300, 21);
			this.textBoxVer_ds.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxVer_ds.Padding=new System.Windows.Forms.Padding(0);
			this.textBoxVer_ds.Margin=new System.Windows.Forms.Padding(0);
			// 
			// labelVer_dsError
			// 
			this.labelVer_dsError.Name="labelVer_dsError";
			this.labelVer_dsError.Location=new System.Drawing.Point(457, 89);
			this.labelVer_dsError.Size=new System.Drawing.Size(150, 21);
			this.labelVer_dsError.AutoEllipsis=true;
			this.labelVer_dsError.ForeColor=System.Drawing.Color.Red;
			this.labelVer_dsError.Padding=new System.Windows.Forms.Padding(0);
			this.labelVer_dsError.Margin=new System.Windows.Forms.Padding(0);
			// 
			// checkBox_textBoxUzivatel
			// 
			this.checkBox_textBoxUzivatel.Name="checkBox_textBoxUzivatel";
			this.checkBox_textBoxUzivatel.Location=new System.Drawing.Point(5, 110);
			this.checkBox_textBoxUzivatel.Size=new System.Drawing.Size(150, 21);
			this.checkBox_textBoxUzivatel.Text="uzivatel";
			this.checkBox_textBoxUzivatel.AutoEllipsis=true;
			this.checkBox_textBoxUzivatel.Padding=new System.Windows.Forms.Padding(0);
			this.checkBox_textBoxUzivatel.Margin=new System.Windows.Forms.Padding(0);
			// 
			// textBoxUzivatel
			// 
			this.textBoxUzivatel.Name="textBoxUzivatel";
			this.textBoxUzivatel.Location=new System.Drawing.Point(156, 110);
			this.textBoxUzivatel.Size=new System.Drawing.Size(300, 21);
			this.textBoxUzivatel.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxUzivatel.Padding=new System.Windows.Forms.Padding(0);
			this.textBoxUzivatel.Margin=new System.Windows.Forms.Padding(0);
			// 
			// labelUzivatelError
			// 
			this.labelUzivatelError.Name="labelUzivatelError";
			this.labelUzivatelError.Location=new System.Drawing.Point(457, 110);
			this.labelUzivatelError.Size=new System.Drawing.Size(150, 21);
			this.labelUzivatelError.AutoEllipsis=true;
			this.labelUzivatelError.ForeColor=System.Drawing.Color.Red;
			this.labelUzivatelError.Padding=new System.Windows.Forms.Padding(0);
			this.labelUzivatelError.Margin=new System.Windows.Forms.Padding(0);
			// 
			// checkBox_textBoxCis_klic
			// 
			this.checkBox_textBoxCis_klic.Name="checkBox_textBoxCis_klic";
			this.checkBox_textBoxCis_klic.Location=new System.Drawing.Point(5, 131);
			this.checkBox_textBoxCis_klic.Size=new System.Drawing.Size(150, 21);
			this.checkBox_textBoxCis_klic.Text="cis_klic";
			this.checkBox_textBoxCis_klic.AutoEllipsis=true;
			this.checkBox_textBoxCis_klic.Padding=new System.Windows.Forms.Padding(0);
			this.checkBox_textBoxCis_klic.Margin=new System.Windows.Forms.Padding(0);
			// 
			// textBoxCis_klic
			// 
			this.textBoxCis_klic.Name="textBoxCis_klic";
			this.textBoxCis_klic.Location=new System.Drawing.Point(156, 131);
			this.textBoxCis_klic.Size=new System.Drawing.Size(300, 21);
			this.textBoxCis_klic.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCis_klic.Padding=new System.Windows.Forms.Padding(0);
			this.textBoxCis_klic.Margin=new System.Windows.Forms.Padding(0);
			// 
			// labelCis_klicError
			// 
			this.labelCis_klicError.Name="labelCis_klicError";
			this.labelCis_klicError.Location=new System.Drawing.Point(457, 131);
			this.labelCis_klicError.Size=new System.Drawing.Size(150, 21);
			this.labelCis_klicError.AutoEllipsis=true;
			this.labelCis_klicError.ForeColor=System.Drawing.Color.Red;
			this.labelCis_klicError.Padding=new System.Windows.Forms.Padding(0);
			this.labelCis_klicError.Margin=new System.Windows.Forms.Padding(0);
			// 
			// UserControl_nclptypdType
			//
			this.AutoScaleDimensions=new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
			this.Padding=new System.Windows.Forms.Padding(5);
			this.Margin=new System.Windows.Forms.Padding(0);
			this.ClientSize=new System.Drawing.Size(610, 157);
			this.Name="userControl_nclptypdType";
			this.Text="userControl_nclptypdType";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Each entry relies on Control.ToString, which gives the type name and, for most controls,
		/// their Text.
		/// </summary>
		public override string ToString() {
			// Lists every control's text form; controls that give an empty string are dropped
			// before joining with ", ".
			string[] ss=new string[] { components+"",linkLabelEx+"",dataGridViewTextBoxColumnKlic+"",dataGridViewTextBoxColumnN32+"",dataGridViewTextBoxColumnN55+"",dataGridViewTextBoxColumnPoradi+"",dataGridViewTextBoxColumnPlati_od+"",dataGridViewTextBoxColumnPlati_do+"",dataGridViewExVETA+"",checkBox_nullableDatePickerDat_gen+"",nullableDatePickerDat_gen+"",labelDat_genError+"",checkBox_nullableTimePickerCas_gen+"",nullableTimePickerCas_gen+"",labelCas_genError+"",label_textBoxVer_nclp+"",textBoxVer_nclp+"",labelVer_nclpError+"",label_textBoxVer_ds+"",textBoxVer_ds+"",labelVer_dsError+"",checkBox_textBoxUzivatel+"",textBoxUzivatel+"",labelUzivatelError+"",checkBox_textBoxCis_klic+"",textBoxCis_klic+"",labelCis_klicError+"" };
			// Order follows the field order above.
			return LinqUtil.Join(ss.Where(o => o!=""), ", ");
		}
	}
}
