/*
 * Edits one record held in Model through the form's controls. ToString lists the form's controls.
 * Double-clicking one of five grids opens a dialog with add, edit and delete buttons around that
 * grid. Four date link labels open a date editor for the linked value. Each optional field has a
 * checkbox that turns it on or off. A checked box copies the control's current value into Model
 * and an unchecked box sets that Model member to null. Model, Profile and Ctx are shared by every
 * handler, and each child editor gets the same Profile and Ctx.
 */
using System.Linq;

namespace Dasta4 {
	public partial class UserControlNkrpoopType: obvaRel.Controls.UserControlBaseWithCtx<Ctx> {
		/// <summary>
		/// Builds a comma-separated list of the designer fields' string forms, in declaration
		/// order. Example: if components is null and linkLabelEx prints "A", the output starts with
		/// "A" and not with an empty item.
		/// </summary>
		public override string ToString() {
			// Concatenating with "" turns a null field into an empty string rather than throwing,
			// so missing controls still take a slot and can be filtered out below.
			var s = new [] {
				""+components,
				""+linkLabelEx,
				""+dataGridViewTextBoxColumnKod,
				""+dataGridViewExRevize,
				""+linkLabelEx2,
				""+dataGridViewTextBoxColumnKod2,
				""+dataGridViewExJneurkomp,
				""+linkLabelEx3,
				""+dataGridViewTextBoxColumnKod3,
				""+dataGridViewExRannekomp,
				""+linkLabelEx4,
				""+dataGridViewTextBoxColumnKod4,
				""+dataGridViewExJkomp,
				""+linkLabelEx5,
				""+dataGridViewTextBoxColumnKod5,
				""+dataGridViewExTerapie,
				""+checkBox_nullableBigIntegerTextBoxRenalni,
				""+nullableBigIntegerTextBoxRenalni,
				""+labelRenalniError,
				""+checkBox_nullableBigIntegerTextBoxNeur_komp,
				""+nullableBigIntegerTextBoxNeur_komp,
				""+labelNeur_kompError,
				""+checkBox_textBoxMultiorganove,
				""+textBoxMultiorganove,
				""+labelMultiorganoveError,
				""+checkBox_nullableBigIntegerTextBoxIm,
				""+nullableBigIntegerTextBoxIm,
				""+labelImError,
				""+checkBox_nullableBigIntegerTextBoxStav,
				""+nullableBigIntegerTextBoxStav,
				""+labelStavError,
				""+checkBox_linkLabelExD_propusteni,
				""+linkLabelExD_propusteni,
				""+labelD_propusteniError,
				""+checkBox_nullableBigIntegerTextBoxPropusten,
				""+nullableBigIntegerTextBoxPropusten,
				""+labelPropustenError,
				""+checkBox_nullableBigIntegerTextBoxUstavni_pece,
				""+nullableBigIntegerTextBoxUstavni_pece,
				""+labelUstavni_peceError,
				""+checkBox_nullableBigIntegerTextBoxMisto_exitu,
				""+nullableBigIntegerTextBoxMisto_exitu,
				""+labelMisto_exituError,
				""+checkBox_nullableBigIntegerTextBoxPrim_pricina,
				""+nullableBigIntegerTextBoxPrim_pricina,
				""+labelPrim_pricinaError,
				""+checkBox_nullableDatePickerD_exitu,
				""+nullableDatePickerD_exitu,
				""+labelD_exituError,
				""+checkBox_textBoxPoznamky,
				""+textBoxPoznamky,
				""+labelPoznamkyError,
				""+checkBox_textBoxOsetrujici,
				""+textBoxOsetrujici,
				""+labelOsetrujiciError,
				""+checkBox_nullableDatePickerD_uzavreni,
				""+nullableDatePickerD_uzavreni,
				""+labelD_uzavreniError,
				""+checkBox_textBoxKr_derivaty,
				""+textBoxKr_derivaty,
				""+labelKr_derivatyError,
				""+checkBox_nullableBigIntegerTextBoxJednotek,
				""+nullableBigIntegerTextBoxJednotek,
				""+labelJednotekError,
				""+checkBox_nullableBigIntegerTextBoxZtraty,
				""+nullableBigIntegerTextBoxZtraty,
				""+labelZtratyError,
				""+checkBox_textBoxPobyt_jip,
				""+textBoxPobyt_jip,
				""+labelPobyt_jipError,
				""+checkBox_linkLabelExD_prijem_jip,
				""+linkLabelExD_prijem_jip,
				""+labelD_prijem_jipError,
				""+checkBox_linkLabelExD_extubace,
				""+linkLabelExD_extubace,
				""+labelD_extubaceError,
				""+checkBox_textBoxReintubace,
				""+textBoxReintubace,
				""+labelReintubaceError,
				""+checkBox_nullableDecimalTextBoxDoba_intubace,
				""+nullableDecimalTextBoxDoba_intubace,
				""+labelDoba_intubaceError,
				""+checkBox_linkLabelExD_prop_jip,
				""+linkLabelExD_prop_jip,
				""+labelD_prop_jipError,
			};
			// Dropping the empty strings before joining keeps empty items such as ", , " out of
			// the result.
			return obvaRel.Util.LinqUtil.Join(s.Where(o => o!=""), ", ");
		}
		/// <summary>
		/// Moves the revize grid into a button panel, shows the panel as a modal dialog, and then
		/// puts the grid back with the parent, z-order, dock and bounds it had before. Add, edit
		/// and delete act on that grid and on Model.revize while the dialog is open.
		/// </summary>
		private void dataGridViewExRevize_DoubleClick(object oo, System.EventArgs ee) {
			obvaRel.Controls.UserControlDataGridView btnPanel= new obvaRel.Controls.UserControlDataGridView { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
			// Edit acts only when a row is selected and uses the first selected row. Its bound
			// item is cast to polozkaCiselnikaType and opened in its own editor dialog. That
			// dialog's result is not checked.
			System.Action edit=() => {
				if(dataGridViewExRevize.SelectedRows.Count>0) {
					var n= (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType) dataGridViewExRevize.SelectedRows[0].DataBoundItem;
					var p= new UserControlPolozkaCiselnikaType { Profile= Profile, Ctx= this.Ctx };
					p.BindExact(n);
					var dg= new obvaRel.Controls.FormDialog(p) { Text="revize" };
					dg.ShowDialog();
				}
			};
			// The handler is kept in a variable because the same delegate instance must be passed
			// to -= after the dialog closes. An anonymous delegate written again would not match
			// it.
			System.EventHandler editHandler= delegate { edit(); };
			// While the panel is open, a double-click on the grid opens the selected item's editor
			// instead of running this method again.
			dataGridViewExRevize.DoubleClick-=dataGridViewExRevize_DoubleClick;
			dataGridViewExRevize.DoubleClick+=editHandler;
			btnPanel.ButtonEdit.Click+=delegate { edit(); };
			// New items get Model as __Parent and are added to Model.revize only when their dialog
			// returns OK. Cancelling drops the new instance.
			btnPanel.ButtonAdd.Click+=delegate(object o, System.EventArgs e) {
				var v= new UserControlPolozkaCiselnikaType { Profile= Profile, Ctx= this.Ctx };
				v.BindExact(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType { __Parent= Model });
				var dg= new obvaRel.Controls.FormDialog(v) { Text="revize" };
				if(dg.ShowDialog()== System.Windows.Forms.DialogResult.OK) Model.revize.Add(v.Model);
			};
			// Removes each selected row from the grid's Rows collection. SelectedRows is cast so
			// foreach gets typed DataGridViewRow values.
			btnPanel.ButtonDelete.Click+=delegate(object o, System.EventArgs e) {
				foreach(System.Windows.Forms.DataGridViewRow row in dataGridViewExRevize.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>()) {
					dataGridViewExRevize.Rows.Remove(row);
				}
			};
			// Adding the grid to PanelDgv below takes it out of its current parent. Parent, child
			// index, dock and bounds are saved first so the layout can be rebuilt afterwards.
			var origParent= dataGridViewExRevize.Parent;
			// -1 marks "no parent". It is read only inside the origParent!=null branch below.
			var origIndex= origParent!=null ? origParent.Controls.GetChildIndex(dataGridViewExRevize) : -1;
			var origDock= dataGridViewExRevize.Dock;
			var origBounds= dataGridViewExRevize.Bounds;
			dataGridViewExRevize.Dock= System.Windows.Forms.DockStyle.Fill;
			btnPanel.PanelDgv.Controls.Add(dataGridViewExRevize);
			var dgg= new obvaRel.Controls.FormDialog(btnPanel) { Text="revize" };
			// ShowDialog blocks until the panel dialog closes. Every restore step below runs only
			// after that.
			dgg.ShowDialog();
			// Swaps the handlers back so the next double-click opens the panel again instead of
			// the item editor.
			dataGridViewExRevize.DoubleClick-=editHandler;
			dataGridViewExRevize.DoubleClick+=dataGridViewExRevize_DoubleClick;
			if(origParent!=null) {
				// Adding the grid back appends it to the parent's controls. SetChildIndex then
				// puts it back in its old z-order position, which affects how docked siblings are
				// laid out.
				origParent.Controls.Add(dataGridViewExRevize);
				origParent.Controls.SetChildIndex(dataGridViewExRevize, origIndex);
			}
			// Dock is restored before Bounds, so a grid that was not docked gets its saved
			// position and size back.
			dataGridViewExRevize.Dock= origDock;
			dataGridViewExRevize.Bounds= origBounds;
		}
		/// <summary>
		/// Same panel dialog as revize, bound to the jneurkomp grid and Model.jneurkomp. After
		/// ShowDialog returns, no step moves the grid out of the panel or changes its Fill dock.
		/// </summary>
		private void dataGridViewExJneurkomp_DoubleClick(object oo, System.EventArgs ee) {
			obvaRel.Controls.UserControlDataGridView btnPanel= new obvaRel.Controls.UserControlDataGridView { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
			System.Action edit=() => {
				if(dataGridViewExJneurkomp.SelectedRows.Count>0) {
					var n= (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType) dataGridViewExJneurkomp.SelectedRows[0].DataBoundItem;
					var p= new UserControlPolozkaCiselnikaType { Profile= Profile, Ctx= this.Ctx };
					p.BindExact(n);
					var dg= new obvaRel.Controls.FormDialog(p) { Text="jneurkomp" };
					dg.ShowDialog();
				}
			};
			dataGridViewExJneurkomp.DoubleClick+=delegate { edit(); };
			btnPanel.ButtonEdit.Click+=delegate { edit(); };
			btnPanel.ButtonAdd.Click+=delegate(object o, System.EventArgs e) {
				var v= new UserControlPolozkaCiselnikaType { Profile= Profile, Ctx= this.Ctx };
				v.BindExact(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType { __Parent= Model });
				var dg= new obvaRel.Controls.FormDialog(v) { Text="jneurkomp" };
				// A new item reaches Model.jneurkomp only when its dialog returns OK.
				if(dg.ShowDialog()== System.Windows.Forms.DialogResult.OK) Model.jneurkomp.Add(v.Model);
			};
			btnPanel.ButtonDelete.Click+=delegate(object o, System.EventArgs e) {
				foreach(System.Windows.Forms.DataGridViewRow row in dataGridViewExJneurkomp.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>()) {
					dataGridViewExJneurkomp.Rows.Remove(row);
				}
			};
			dataGridViewExJneurkomp.Dock= System.Windows.Forms.DockStyle.Fill;
			btnPanel.PanelDgv.Controls.Add(dataGridViewExJneurkomp);
			var dgg= new obvaRel.Controls.FormDialog(btnPanel) { Text="jneurkomp" };
			dgg.ShowDialog();
		}
		/// <summary>
		/// Panel dialog for the rannekomp grid. Added items go to Model.rannekomp and take Model as
		/// __Parent.
		/// </summary>
		private void dataGridViewExRannekomp_DoubleClick(object oo, System.EventArgs ee) {
			obvaRel.Controls.UserControlDataGridView btnPanel= new obvaRel.Controls.UserControlDataGridView { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
			System.Action edit=() => {
				if(dataGridViewExRannekomp.SelectedRows.Count>0) {
					var n= (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType) dataGridViewExRannekomp.SelectedRows[0].DataBoundItem;
					var p= new UserControlPolozkaCiselnikaType { Profile= Profile, Ctx= this.Ctx };
					p.BindExact(n);
					var dg= new obvaRel.Controls.FormDialog(p) { Text="rannekomp" };
					dg.ShowDialog();
				}
			};
			dataGridViewExRannekomp.DoubleClick+=delegate { edit(); };
			btnPanel.ButtonEdit.Click+=delegate { edit(); };
			btnPanel.ButtonAdd.Click+=delegate(object o, System.EventArgs e) {
				var v= new UserControlPolozkaCiselnikaType { Profile= Profile, Ctx= this.Ctx };
				v.BindExact(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType { __Parent= Model });
				var dg= new obvaRel.Controls.FormDialog(v) { Text="rannekomp" };
				// Added only on OK. Cancelling leaves Model.rannekomp unchanged.
				if(dg.ShowDialog()== System.Windows.Forms.DialogResult.OK) Model.rannekomp.Add(v.Model);
			};
			btnPanel.ButtonDelete.Click+=delegate(object o, System.EventArgs e) {
				foreach(System.Windows.Forms.DataGridViewRow row in dataGridViewExRannekomp.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>()) {
					dataGridViewExRannekomp.Rows.Remove(row);
				}
			};
			dataGridViewExRannekomp.Dock= System.Windows.Forms.DockStyle.Fill;
			btnPanel.PanelDgv.Controls.Add(dataGridViewExRannekomp);
			var dgg= new obvaRel.Controls.FormDialog(btnPanel) { Text="rannekomp" };
			dgg.ShowDialog();
		}
		/// <summary>
		/// Panel dialog for the jkomp grid, using the same add, edit and delete wiring as the
		/// handlers above.
		/// </summary>
		private void dataGridViewExJkomp_DoubleClick(object oo, System.EventArgs ee) {
			obvaRel.Controls.UserControlDataGridView btnPanel= new obvaRel.Controls.UserControlDataGridView { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
			System.Action edit=() => {
				if(dataGridViewExJkomp.SelectedRows.Count>0) {
					var n= (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType) dataGridViewExJkomp.SelectedRows[0].DataBoundItem;
					var p= new UserControlPolozkaCiselnikaType { Profile= Profile, Ctx= this.Ctx };
					p.BindExact(n);
					var dg= new obvaRel.Controls.FormDialog(p) { Text="jkomp" };
					dg.ShowDialog();
				}
			};
			dataGridViewExJkomp.DoubleClick+=delegate { edit(); };
			btnPanel.ButtonEdit.Click+=delegate { edit(); };
			btnPanel.ButtonAdd.Click+=delegate(object o, System.EventArgs e) {
				var v= new UserControlPolozkaCiselnikaType { Profile= Profile, Ctx= this.Ctx };
				v.BindExact(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType { __Parent= Model });
				var dg= new obvaRel.Controls.FormDialog(v) { Text="jkomp" };
				// The new item joins Model.jkomp only when the dialog returns OK.
				if(dg.ShowDialog()== System.Windows.Forms.DialogResult.OK) Model.jkomp.Add(v.Model);
			};
			btnPanel.ButtonDelete.Click+=delegate(object o, System.EventArgs e) {
				foreach(System.Windows.Forms.DataGridViewRow row in dataGridViewExJkomp.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>()) {
					dataGridViewExJkomp.Rows.Remove(row);
				}
			};
			dataGridViewExJkomp.Dock= System.Windows.Forms.DockStyle.Fill;
			btnPanel.PanelDgv.Controls.Add(dataGridViewExJkomp);
			var dgg= new obvaRel.Controls.FormDialog(btnPanel) { Text="jkomp" };
			dgg.ShowDialog();
		}
		/// <summary>
		/// Panel dialog for the terapie grid. Edit opens the first selected row, and Add appends to
		/// Model.terapie.
		/// </summary>
		private void dataGridViewExTerapie_DoubleClick(object oo, System.EventArgs ee) {
			obvaRel.Controls.UserControlDataGridView btnPanel= new obvaRel.Controls.UserControlDataGridView { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
			System.Action edit=() => {
				if(dataGridViewExTerapie.SelectedRows.Count>0) {
					var n= (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType) dataGridViewExTerapie.SelectedRows[0].DataBoundItem;
					var p= new UserControlPolozkaCiselnikaType { Profile= Profile, Ctx= this.Ctx };
					p.BindExact(n);
					var dg= new obvaRel.Controls.FormDialog(p) { Text="terapie" };
					dg.ShowDialog();
				}
			};
			dataGridViewExTerapie.DoubleClick+=delegate { edit(); };
			btnPanel.ButtonEdit.Click+=delegate { edit(); };
			btnPanel.ButtonAdd.Click+=delegate(object o, System.EventArgs e) {
				var v= new UserControlPolozkaCiselnikaType { Profile= Profile, Ctx= this.Ctx };
				v.BindExact(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.polozkaCiselnikaType { __Parent= Model });
				var dg= new obvaRel.Controls.FormDialog(v) { Text="terapie" };
				// Model.terapie only grows when the add dialog returns OK.
				if(dg.ShowDialog()== System.Windows.Forms.DialogResult.OK) Model.terapie.Add(v.Model);
			};
			btnPanel.ButtonDelete.Click+=delegate(object o, System.EventArgs e) {
				foreach(System.Windows.Forms.DataGridViewRow row in dataGridViewExTerapie.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>()) {
					dataGridViewExTerapie.Rows.Remove(row);
				}
			};
			dataGridViewExTerapie.Dock= System.Windows.Forms.DockStyle.Fill;
			btnPanel.PanelDgv.Controls.Add(dataGridViewExTerapie);
			var dgg= new obvaRel.Controls.FormDialog(btnPanel) { Text="terapie" };
			dgg.ShowDialog();
		}
		/// <summary>
		/// Opens a date editor bound to Model.d_propusteni. It does nothing while that value is
		/// null, which is the state after its checkbox is cleared. The dialog result is not read.
		/// </summary>
		private void linkLabelExD_propusteni_Click(object o, System.EventArgs e) {
			if(Model.d_propusteni==null) return;
			var uc= new UserControlDateTime { Profile = Profile, Ctx = this.Ctx };
			uc.BindExact(Model.d_propusteni);
			obvaRel.Controls.FormDialog dlg= new obvaRel.Controls.FormDialog(uc) { Text="d_propusteni" };
			dlg.ShowDialog();
		}
		/// <summary>
		/// Same as the discharge date link, for Model.d_prijem_jip. A null value means no dialog
		/// opens.
		/// </summary>
		private void linkLabelExD_prijem_jip_Click(object o, System.EventArgs e) {
			if(Model.d_prijem_jip==null) return;
			var uc= new UserControlDateTime { Profile = Profile, Ctx = this.Ctx };
			uc.BindExact(Model.d_prijem_jip);
			obvaRel.Controls.FormDialog dlg= new obvaRel.Controls.FormDialog(uc) { Text="d_prijem_jip" };
			dlg.ShowDialog();
		}
		/// <summary>
		/// Opens the date editor for Model.d_extubace, or returns at once when it is null.
		/// </summary>
		private void linkLabelExD_extubace_Click(object o, System.EventArgs e) {
			if(Model.d_extubace==null) return;
			var uc= new UserControlDateTime { Profile = Profile, Ctx = this.Ctx };
			uc.BindExact(Model.d_extubace);
			obvaRel.Controls.FormDialog dlg= new obvaRel.Controls.FormDialog(uc) { Text="d_extubace" };
			dlg.ShowDialog();
		}
		/// <summary>
		/// Opens the date editor for Model.d_prop_jip, or returns at once when it is null.
		/// </summary>
		private void linkLabelExD_prop_jip_Click(object o, System.EventArgs e) {
			if(Model.d_prop_jip==null) return;
			var uc= new UserControlDateTime { Profile = Profile, Ctx = this.Ctx };
			uc.BindExact(Model.d_prop_jip);
			obvaRel.Controls.FormDialog dlg= new obvaRel.Controls.FormDialog(uc) { Text="d_prop_jip" };
			dlg.ShowDialog();
		}
		/// <summary>
		/// Both value changes and key presses go to the same update method. In WinForms, KeyDown
		/// fires before the key changes the text, so that call runs on the value from before the
		/// keystroke.
		/// </summary>
		private void nullableBigIntegerTextBoxRenalni_ValueChanged(object o, System.EventArgs e) => NullableBigIntegerTextBoxRenalniChanged();
		private void nullableBigIntegerTextBoxRenalni_KeyDown(object o, System.Windows.Forms.KeyEventArgs e) => NullableBigIntegerTextBoxRenalniChanged();
		/// <summary>
		/// Keeps the error label, the input box and Model.renalni in step with the checkbox. The
		/// chained assignment sets Enabled first, and the label's Visible then gets the same bool.
		/// Example: the box shows 5, so checking sets Model.renalni to 5. Unchecking sets it to
		/// null but leaves 5 in the box, so checking again restores 5.
		/// </summary>
		private void checkBox_nullableBigIntegerTextBoxRenalni_CheckedChanged(object e, System.EventArgs o) {
			labelRenalniError.Visible= nullableBigIntegerTextBoxRenalni.Enabled= 
				checkBox_nullableBigIntegerTextBoxRenalni.Checked
			;
			if(checkBox_nullableBigIntegerTextBoxRenalni.Checked) {
				Model.renalni= nullableBigIntegerTextBoxRenalni.Value;
				// Moves focus into the box just enabled so the user can type without clicking.
				nullableBigIntegerTextBoxRenalni.Select();
			} else Model.renalni= null;
		}
		private void nullableBigIntegerTextBoxNeur_komp_ValueChanged(object o, System.EventArgs e) => NullableBigIntegerTextBoxNeur_kompChanged();
		private void nullableBigIntegerTextBoxNeur_komp_KeyDown(object o, System.Windows.Forms.KeyEventArgs e) => NullableBigIntegerTextBoxNeur_kompChanged();
		/// <summary>
		/// Same checkbox rule for Model.neur_komp: checked copies the box's Value and focuses it,
		/// unchecked stores null.
		/// </summary>
		private void checkBox_nullableBigIntegerTextBoxNeur_komp_CheckedChanged(object e, System.EventArgs o) {
			labelNeur_kompError.Visible= nullableBigIntegerTextBoxNeur_komp.Enabled= 
				checkBox_nullableBigIntegerTextBoxNeur_komp.Checked
			;
			if(checkBox_nullableBigIntegerTextBoxNeur_komp.Checked) {
				Model.neur_komp= nullableBigIntegerTextBoxNeur_komp.Value;
				nullableBigIntegerTextBoxNeur_komp.Select();
			} else Model.neur_komp= null;
		}
		private void textBoxMultiorganove_TextChanged(object o, System.EventArgs e) => TextBoxMultiorganoveChanged();
		private void textBoxMultiorganove_KeyDown(object o, System.Windows.Forms.KeyEventArgs e) => TextBoxMultiorganoveChanged();
		/// <summary>
		/// Text field variant. When checked, the current Text is copied as is, so an empty box
		/// stores an empty string and not null. Only clearing the checkbox stores null.
		/// </summary>
		private void checkBox_textBoxMultiorganove_CheckedChanged(object e, System.EventArgs o) {
			labelMultiorganoveError.Visible= textBoxMultiorganove.Enabled= 
				checkBox_textBoxMultiorganove.Checked
			;
			if(checkBox_textBoxMultiorganove.Checked) {
				Model.multiorganove= textBoxMultiorganove.Text;
				textBoxMultiorganove.Select();
			} else Model.multiorganove= null;
		}
		private void nullableBigIntegerTextBoxIm_ValueChanged(object o, System.EventArgs e) => NullableBigIntegerTextBoxImChanged();
		private void nullableBigIntegerTextBoxIm_KeyDown(object o, System.Windows.Forms.KeyEventArgs e) => NullableBigIntegerTextBoxImChanged();
		/// <summary>
		/// Checkbox for Model.im. It enables the box and shows the label together, and copies the
		/// value or null.
		/// </summary>
		private void checkBox_nullableBigIntegerTextBoxIm_CheckedChanged(object e, System.EventArgs o) {
			labelImError.Visible= nullableBigIntegerTextBoxIm.Enabled= 
				checkBox_nullableBigIntegerTextBoxIm.Checked
			;
			if(checkBox_nullableBigIntegerTextBoxIm.Checked) {
				Model.im= nullableBigIntegerTextBoxIm.Value;
				nullableBigIntegerTextBoxIm.Select();
			} else Model.im= null;
		}
		private void nullableBigIntegerTextBoxStav_ValueChanged(object o, System.EventArgs e) => NullableBigIntegerTextBoxStavChanged();
		private void nullableBigIntegerTextBoxStav_KeyDown(object o, System.Windows.Forms.KeyEventArgs e) => NullableBigIntegerTextBoxStavChanged();
		/// <summary>
		/// Checkbox for Model.stav, using the same enable, copy and null rule as the other number
		/// fields.
		/// </summary>
		private void checkBox_nullableBigIntegerTextBoxStav_CheckedChanged(object e, System.EventArgs o) {
			labelStavError.Visible= nullableBigIntegerTextBoxStav.Enabled= 
				checkBox_nullableBigIntegerTextBoxStav.Checked
			;
			if(checkBox_nullableBigIntegerTextBoxStav.Checked) {
				Model.stav= nullableBigIntegerTextBoxStav.Value;
				nullableBigIntegerTextBoxStav.Select();
			} else Model.stav= null;
		}
		/// <summary>
		/// Date variant. It shows or hides the link label instead of enabling it. When Model has no
		/// date, the one the label was last bound to is reused if it is not null, and otherwise a
		/// new dateTime is created. The label is then bound to the value now held by Model.
		/// </summary>
		private void checkBox_linkLabelExD_propusteni_CheckedChanged(object o, System.EventArgs e) {
			if(checkBox_linkLabelExD_propusteni.Checked) {
				linkLabelExD_propusteni.Visible= true;
				if(Model.d_propusteni==null) Model.d_propusteni = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime) linkLabelExD_propusteni.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime();
				linkLabelExD_propusteni.BindExact(Model.d_propusteni);
			} else {
				// Only Model is cleared here. The label's own Model is not reset, which is what
				// the reuse on re-check depends on.
				Model.d_propusteni= null;
				linkLabelExD_propusteni.Visible= false;
			}
		}
		/// <summary>
		/// Both events route to the discharge-count update method. The KeyDown call sees the value
		/// from before the keystroke.
		/// </summary>
		private void nullableBigIntegerTextBoxPropusten_ValueChanged(object o, System.EventArgs e) => NullableBigIntegerTextBoxPropustenChanged();
		private void nullableBigIntegerTextBoxPropusten_KeyDown(object o, System.Windows.Forms.KeyEventArgs e) => NullableBigIntegerTextBoxPropustenChanged();
		/// <summary>
		/// Checkbox for Model.propusten: checked copies the box's Value and focuses it, unchecked
		/// stores null.
		/// </summary>
		private void checkBox_nullableBigIntegerTextBoxPropusten_CheckedChanged(object e, System.EventArgs o) {
			labelPropustenError.Visible= nullableBigIntegerTextBoxPropusten.Enabled= 
				checkBox_nullableBigIntegerTextBoxPropusten.Checked
			;
			if(checkBox_nullableBigIntegerTextBoxPropusten.Checked) {
				Model.propusten= nullableBigIntegerTextBoxPropusten.Value;
				nullableBigIntegerTextBoxPropusten.Select();
			} else Model.propusten= null;
		}
		/// <summary>
		/// ValueChanged and KeyDown for the institutional-care field both call the same update
		/// method.
		/// </summary>
		private void nullableBigIntegerTextBoxUstavni_pece_ValueChanged(object o, System.EventArgs e) => NullableBigIntegerTextBoxUstavni_peceChanged();
		private void nullableBigIntegerTextBoxUstavni_pece_KeyDown(object o, System.Windows.Forms.KeyEventArgs e) => NullableBigIntegerTextBoxUstavni_peceChanged();
	}
}
