/*
 * Moves values between the controls of the ipType editor and its Model. Three sections hold lists
 * (fyznal, p, chv). For each one, a button moves that section's grid into a list dialog and wires
 * the dialog's edit, add and delete buttons to per-item editor dialogs. The other view buttons do
 * nothing while their Model property is null; otherwise they open that property's editor in a
 * modal dialog, passing on Profile and Ctx. Each check box decides whether its optional field is
 * present: checked copies the control's value into Model, and unchecked sets the field to null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Controls;
using System.Diagnostics.CodeAnalysis;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

namespace Dasta4 {
	public partial class UserControl_ipType : UserControlBaseWithCtx<Ctx> {
		/// <summary>
		/// Opens the fyznal list dialog around this control's own dataGridViewExFyznal grid, so
		/// rows shown there are the rows of the designer grid, not a copy.
		/// </summary>
		private void Button_fyznalView_Click(Object o2, EventArgs e2) {
			var uc = new UserControlDataGridView{
				Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
			};

			// Used by both double-click and the Edit button. It opens an editor for the first
			// selected row only and does nothing when no row is selected. It ignores the dialog
			// result, so nothing is added or removed when the editor closes.
			Action edit = () => {
				if (this.dataGridViewExFyznal.SelectedRows.Count > 0) {
					// DataBoundItem is the object behind the row, and the cast requires the grid
					// to be bound to fyznalType items.
					fyznalType item = (fyznalType) this.dataGridViewExFyznal.SelectedRows[0].DataBoundItem;
					var lc = new UserControlFyznalType {
					Profile = Profile, Ctx = Ctx} ;
					lc.BindExact(item);
					var dg = new FormDialog(lc) {
						Text= "fyzikální nález"
					} ;
					dg.ShowDialog();
				}
			};
			// These handlers are attached each time this button is clicked. Only the grid's
			// double-click handler is detached, once the list dialog closes.
			EventHandler doubleClick = (o,e) => edit();
			this.dataGridViewExFyznal.DoubleClick += doubleClick;
			uc.ButtonEdit.Click += (o, e) => edit();
			// The editor is bound to a new fyznalType whose __Parent is Model. The item is
			// appended to Model.fyznal only when the dialog returns OK; on Cancel or close the new
			// object is dropped.
			uc.ButtonAdd.Click += (o, e) => {
				var lc = new UserControlFyznalType {
					Profile = Profile, Ctx = Ctx} ;

				lc.BindExact(new fyznalType {__Parent = Model});
				var dg = new FormDialog(lc) {
						Text= "fyzikální nález"
				} ;
				
				if(dg.ShowDialog() == DialogResult.OK)
					Model.fyznal.Add(lc.Model);
			};
			// Removes each selected row from the grid, so several rows can go in one click.
			uc.ButtonDelete.Click += (o,e) => {
				foreach (DataGridViewRow r in dataGridViewExFyznal.SelectedRows.Cast<DataGridViewRow>()) {
					dataGridViewExFyznal.Rows.Remove(r);
				}
			};

			// Docking to Fill makes the grid take the whole panel once it is reparented below.
			this.dataGridViewExFyznal.Dock = DockStyle.Fill;
			// Adding the grid to PanelDgv takes it out of its current parent, since a Windows
			// Forms control has one parent at a time.
			uc.PanelDgv.Controls.Add(this.dataGridViewExFyznal);

			// ShowDialog blocks until the list dialog closes. The -= below therefore runs only
			// after all editing is done.
			new FormDialog(uc) {Text= "fyzikální nález"}.ShowDialog();
			this.dataGridViewExFyznal.DoubleClick -= doubleClick;


		}
		/// <summary>
		/// Edits the existing grav object in place through UserControlGravType. While Model.grav is
		/// null the button does nothing, so it never creates a grav.
		/// </summary>
		private void Button_gravView_Click(object o, EventArgs e) {
			if(Model.grav == null) return;
			var lc = new UserControlGravType {
					Profile = Profile, Ctx = Ctx} ;
			lc.BindExact(Model.grav);
			var dg = new FormDialog(lc) {
						Text= "gravidita pacientky (sděluje se pouze aktuální gravidita, ne předchozí)"
					} ;

			dg.ShowDialog();
		}

		/// <summary>
		/// Same view flow for pv_pac: null means no dialog, otherwise its editor is bound to the
		/// existing object.
		/// </summary>
		private void Button_pv_pacView_Click(object o, EventArgs e) {
			if(Model.pv_pac == null) return;
			var lc = new UserControlPv_pacType {
					Profile = Profile, Ctx = Ctx} ;
			lc.BindExact(Model.pv_pac);
			var dg = new FormDialog(lc) {
						Text= "platební vztah aktuální"
					} ;

			dg.ShowDialog();
		}

		/// <summary>
		/// Same list flow as fyznal, applied to Model.p with dataGridViewExP and UserControlPType
		/// editors.
		/// </summary>
		private void Button_pView_Click(Object o2, EventArgs e2) {
			var uc = new UserControlDataGridView{
				Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
			};

			Action edit = () => {
				if (this.dataGridViewExP.SelectedRows.Count > 0) {
					// The cast requires dataGridViewExP to be bound to pType items.
					pType item = (pType) this.dataGridViewExP.SelectedRows[0].DataBoundItem;
					var lc = new UserControlPType {
					Profile = Profile, Ctx = Ctx} ;
					lc.BindExact(item);
					var dg = new FormDialog(lc) {
						Text= "údaje o zdravotní pojišťovně (zdravotních pojišťovnách)"
					} ;
					dg.ShowDialog();
				}
			};
			// Named so exactly this delegate can be detached from dataGridViewExP after the list
			// dialog closes.
			EventHandler doubleClick = (o,e) => edit();
			this.dataGridViewExP.DoubleClick += doubleClick;
			uc.ButtonEdit.Click += (o, e) => edit();
			uc.ButtonAdd.Click += (o, e) => {
				var lc = new UserControlPType {
					Profile = Profile, Ctx = Ctx} ;

				// A new pType with __Parent set to Model. It is stored in Model.p only on OK.
				lc.BindExact(new pType {__Parent = Model});
				var dg = new FormDialog(lc) {
						Text= "údaje o zdravotní pojišťovně (zdravotních pojišťovnách)"
				} ;
				
				if(dg.ShowDialog() == DialogResult.OK)
					Model.p.Add(lc.Model);
			};
			uc.ButtonDelete.Click += (o,e) => {
				foreach (DataGridViewRow r in dataGridViewExP.SelectedRows.Cast<DataGridViewRow>()) {
					dataGridViewExP.Rows.Remove(r);
				}
			};

			this.dataGridViewExP.Dock = DockStyle.Fill;
			// Moves dataGridViewExP into the dialog's panel for the lifetime of the dialog.
			uc.PanelDgv.Controls.Add(this.dataGridViewExP);

			new FormDialog(uc) {Text= "údaje o zdravotní pojišťovně (zdravotních pojišťovnách)"}.ShowDialog();
			this.dataGridViewExP.DoubleClick -= doubleClick;


		}

		/// <summary>
		/// Opens the n editor on the existing object, or does nothing while Model.n is null.
		/// </summary>
		private void Button_nView_Click(object o, EventArgs e) {
			if(Model.n == null) return;
			var lc = new UserControlNType {
					Profile = Profile, Ctx = Ctx} ;
			lc.BindExact(Model.n);
			var dg = new FormDialog(lc) {
						Text= "údaje pro NZIS"
					} ;

			dg.ShowDialog();
		}

		/// <summary>
		/// Same pattern for u: returns early on null, otherwise binds the existing object.
		/// </summary>
		private void Button_uView_Click(object o, EventArgs e) {
			if(Model.u == null) return;
			var lc = new UserControlUType {
					Profile = Profile, Ctx = Ctx} ;
			lc.BindExact(Model.u);
			var dg = new FormDialog(lc) {
						Text= "urgentní informace o pacientovi"
					} ;

			dg.ShowDialog();
		}

		/// <summary>
		/// Same pattern for an.
		/// </summary>
		private void Button_anView_Click(object o, EventArgs e) {
			if(Model.an == null) return;
			var lc = new UserControlAnType {
					Profile = Profile, Ctx = Ctx} ;
			lc.BindExact(Model.an);
			var dg = new FormDialog(lc) {
						Text= "anamnéza souhrnná neformalizovaná"
					} ;

			dg.ShowDialog();
		}

		/// <summary>
		/// Same pattern for anf.
		/// </summary>
		private void Button_anfView_Click(object o, EventArgs e) {
			if(Model.anf == null) return;
			var lc = new UserControlAnfType {
					Profile = Profile, Ctx = Ctx} ;
			lc.BindExact(Model.anf);
			var dg = new FormDialog(lc) {
						Text= "anamnéza formalizovaná"
					} ;

			dg.ShowDialog();
		}

		/// <summary>
		/// Same pattern for oc.
		/// </summary>
		private void Button_ocView_Click(object o, EventArgs e) {
			if(Model.oc == null) return;
			var lc = new UserControlOcType {
					Profile = Profile, Ctx = Ctx} ;
			lc.BindExact(Model.oc);
			var dg = new FormDialog(lc) {
						Text= "očkování"
					} ;

			dg.ShowDialog();
		}

		/// <summary>
		/// Same pattern for dg. The local dialog variable named dg is unrelated to Model.dg.
		/// </summary>
		private void Button_dgView_Click(object o, EventArgs e) {
			if(Model.dg == null) return;
			var lc = new UserControlDgType {
					Profile = Profile, Ctx = Ctx} ;
			lc.BindExact(Model.dg);
			var dg = new FormDialog(lc) {
						Text= "diagnózy"
					} ;

			dg.ShowDialog();
		}

		/// <summary>
		/// Same pattern for le.
		/// </summary>
		private void Button_leView_Click(object o, EventArgs e) {
			if(Model.le == null) return;
			var lc = new UserControlLeType {
					Profile = Profile, Ctx = Ctx} ;
			lc.BindExact(Model.le);
			var dg = new FormDialog(lc) {
						Text= "podávané léky"
					} ;

			dg.ShowDialog();
		}

		/// <summary>
		/// Same pattern for lek.
		/// </summary>
		private void Button_lekView_Click(object o, EventArgs e) {
			if(Model.lek == null) return;
			var lc = new UserControlLekType {
					Profile = Profile, Ctx = Ctx} ;
			lc.BindExact(Model.lek);
			var dg = new FormDialog(lc) {
						Text= "léky vydané lékárnou"
					} ;

			dg.ShowDialog();
		}

		/// <summary>
		/// Same list flow as fyznal, applied to Model.chv with dataGridViewExChv and
		/// UserControlChvType editors.
		/// </summary>
		private void Button_chvView_Click(Object o2, EventArgs e2) {
			var uc = new UserControlDataGridView{
				Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
			};

			Action edit = () => {
				if (this.dataGridViewExChv.SelectedRows.Count > 0) {
					chvType item = (chvType) this.dataGridViewExChv.SelectedRows[0].DataBoundItem;
					var lc = new UserControlChvType {
					Profile = Profile, Ctx = Ctx} ;
					lc.BindExact(item);
					var dg = new FormDialog(lc) {
						Text= "chirurgické a jiné výkony"
					} ;
					dg.ShowDialog();
				}
			};
			// Named so the -= after ShowDialog removes this exact handler from dataGridViewExChv.
			EventHandler doubleClick = (o,e) => edit();
			this.dataGridViewExChv.DoubleClick += doubleClick;
			uc.ButtonEdit.Click += (o, e) => edit();
			uc.ButtonAdd.Click += (o, e) => {
				var lc = new UserControlChvType {
					Profile = Profile, Ctx = Ctx} ;

				// A new chvType with __Parent set to Model. It is appended to Model.chv only when
				// the editor returns OK.
				lc.BindExact(new chvType {__Parent = Model});
				var dg = new FormDialog(lc) {
						Text= "chirurgické a jiné výkony"
				} ;
				
				if(dg.ShowDialog() == DialogResult.OK)
					Model.chv.Add(lc.Model);
			};
			uc.ButtonDelete.Click += (o,e) => {
				foreach (DataGridViewRow r in dataGridViewExChv.SelectedRows.Cast<DataGridViewRow>()) {
					dataGridViewExChv.Rows.Remove(r);
				}
			};

			this.dataGridViewExChv.Dock = DockStyle.Fill;
			uc.PanelDgv.Controls.Add(this.dataGridViewExChv);

			// Blocks until the chv list dialog closes.
			new FormDialog(uc) {Text= "chirurgické a jiné výkony"}.ShowDialog();
			this.dataGridViewExChv.DoubleClick -= doubleClick;


		}

		/// <summary>
		/// Same view pattern for fzs.
		/// </summary>
		private void Button_fzsView_Click(object o, EventArgs e) {
			if(Model.fzs == null) return;
			var lc = new UserControlFzsType {
					Profile = Profile, Ctx = Ctx} ;
			lc.BindExact(Model.fzs);
			var dg = new FormDialog(lc) {
						Text= "faktory životního stylu (kouření, alkohol, drogy, pohyb)"
					} ;

			dg.ShowDialog();
		}

		/// <summary>
		/// Same view pattern for ld.
		/// </summary>
		private void Button_ldView_Click(object o, EventArgs e) {
			if(Model.ld == null) return;
			var lc = new UserControlLdType {
					Profile = Profile, Ctx = Ctx} ;
			lc.BindExact(Model.ld);
			var dg = new FormDialog(lc) {
						Text= "léčebná doporučení"
					} ;

			dg.ShowDialog();
		}

		/// <summary>
		/// Same view pattern for fs.
		/// </summary>
		private void Button_fsView_Click(object o, EventArgs e) {
			if(Model.fs == null) return;
			var lc = new UserControlFsType {
					Profile = Profile, Ctx = Ctx} ;
			lc.BindExact(Model.fs);
			var dg = new FormDialog(lc) {
						Text= "funkční stav pacienta (soběstačnost, invalidita aj.)"
					} ;

			dg.ShowDialog();
		}

		/// <summary>
		/// Same view pattern for pn.
		/// </summary>
		private void Button_pnView_Click(object o, EventArgs e) {
			if(Model.pn == null) return;
			var lc = new UserControlPnType {
					Profile = Profile, Ctx = Ctx} ;
			lc.BindExact(Model.pn);
			var dg = new FormDialog(lc) {
						Text= "pracovní neschopnosti"
					} ;

			dg.ShowDialog();
		}

		/// <summary>
		/// Same view pattern for ts.
		/// </summary>
		private void Button_tsView_Click(object o, EventArgs e) {
			if(Model.ts == null) return;
			var lc = new UserControlTsType {
					Profile = Profile, Ctx = Ctx} ;
			lc.BindExact(Model.ts);
			var dg = new FormDialog(lc) {
						Text= "transfúzní služba - obálka pro transfúzní službu"
					} ;

			dg.ShowDialog();
		}

		/// <summary>
		/// Same view pattern for tps.
		/// </summary>
		private void Button_tpsView_Click(object o, EventArgs e) {
			if(Model.tps == null) return;
			var lc = new UserControlTpsType {
					Profile = Profile, Ctx = Ctx} ;
			lc.BindExact(Model.tps);
			var dg = new FormDialog(lc) {
						Text= "transfúzní služba - obálka pro testy kompatibility"
					} ;

			dg.ShowDialog();
		}

		/// <summary>
		/// Same view pattern for ku, using UserControl_kuType as the editor.
		/// </summary>
		private void Button_kuView_Click(object o, EventArgs e) {
			if(Model.ku == null) return;
			var lc = new UserControl_kuType {
					Profile = Profile, Ctx = Ctx} ;
			lc.BindExact(Model.ku);
			var dg = new FormDialog(lc) {
						Text= "klinické události"
					} ;

			dg.ShowDialog();
		}

		/// <summary>
		/// Same view pattern for ipAny, using UserControlAnyType as the editor.
		/// </summary>
		private void Button_ipAnyView_Click(object o, EventArgs e) {
			if(Model.ipAny == null) return;
			var lc = new UserControlAnyType {
					Profile = Profile, Ctx = Ctx} ;
			lc.BindExact(Model.ipAny);
			var dg = new FormDialog(lc) {
						Text= "firemní blok"
					} ;

			dg.ShowDialog();
		}

		/// <summary>
		/// The check box and every key release both run the same sync, so Model.rodcis follows the
		/// text while the user types.
		/// </summary>
		private void checkBox_textBoxRodcis_CheckedChanged(object o, EventArgs e) => TextBoxRodcisChanged();
		private void textBoxRodcis_KeyUp(object o, KeyEventArgs e) => TextBoxRodcisChanged();
		/// <summary>
		/// Checked enables the box, shows labelRodcisError, copies the whole text into Model.rodcis
		/// and gives the box focus. Unchecked disables the box and sets Model.rodcis to null. A
		/// checked empty box therefore stores "" rather than null.
		/// </summary>
		private void TextBoxRodcisChanged(object e, EventArgs o) {
			// Checked is assigned to Enabled, and that same value is then assigned to Visible, so
			// the label and the box always share one state.
			labelRodcisError.Visible = textBoxRodcis.Enabled = checkBox_textBoxRodcis.Checked;
			if(checkBox_textBoxRodcis.Checked){
				Model.rodcis = textBoxRodcis.Text;
				textBoxRodcis.Select();
			}
			else Model.rodcis = null;
		}

		private void checkBox_textBoxRip_CheckedChanged(object o, EventArgs e) => TextBoxRipChanged();
		private void textBoxRip_KeyUp(object o, KeyEventArgs e) => TextBoxRipChanged();
		/// <summary>
		/// Same sync for rip. For example, checking with "12" typed stores "12", and unchecking
		/// stores null while the text stays in the box.
		/// </summary>
		private void TextBoxRipChanged(object e, EventArgs o) {
			labelRipError.Visible = textBoxRip.Enabled = checkBox_textBoxRip.Checked;
			if(checkBox_textBoxRip.Checked){
				Model.rip = textBoxRip.Text;
				textBoxRip.Select();
			}
			else Model.rip = null;
		}

		/// <summary>
		/// Shows the id_card link label and makes sure Model.id_card exists while checked.
		/// Unchecking hides the label and clears the Model value.
		/// </summary>
		private void checkBox_linkLabelExId_card_CheckedChanged(object o, EventArgs e) {
			if(checkBox_linkLabelExId_card.Checked){
				linkLabelExId_card.Visible = true;
				// Only when Model has no id_card: it reuses the object the link label still holds,
				// or creates a new id_cardType if the label holds none. Unchecking never clears
				// the label's Model, so unchecking and then rechecking brings the earlier object
				// back.
				if (Model.id_card == null) Model.id_card = (id_cardType)(linkLabelExId_card.Model ?? new id_cardType());
				linkLabelExId_card.BindExact(Model.id_card);
			} else {
				Model.id_card = null;
				linkLabelExId_card.Visible = false;
			}
		}

		/// <summary>
		/// Same show-or-clear logic for passport.
		/// </summary>
		private void checkBox_linkLabelExPassport_CheckedChanged(object o, EventArgs e) {
			if(checkBox_linkLabelExPassport.Checked){
				linkLabelExPassport.Visible = true;
				// Reuses the link label's previous passportType when Model.passport is null, and
				// creates one only if the label holds none.
				if (Model.passport == null) Model.passport = (passportType)(linkLabelExPassport.Model ?? new passportType());
				linkLabelExPassport.BindExact(Model.passport);
			} else {
				Model.passport = null;
				linkLabelExPassport.Visible = false;
			}
		}

		private void checkBox_textBoxJmeno_CheckedChanged(object o, EventArgs e) => TextBoxJmenoChanged();
		private void textBoxJmeno_KeyUp(object o, KeyEventArgs e) => TextBoxJmenoChanged();
		/// <summary>
		/// Same checked-text sync for jmeno.
		/// </summary>
		private void TextBoxJmenoChanged(object e, EventArgs o) {
			labelJmenoError.Visible = textBoxJmeno.Enabled = checkBox_textBoxJmeno.Checked;
			if(checkBox_textBoxJmeno.Checked){
				Model.jmeno = textBoxJmeno.Text;
				textBoxJmeno.Select();
			}
			else Model.jmeno = null;
		}

		/// <summary>
		/// The check box and key release for prijmeni both route to one sync method.
		/// </summary>
		private void checkBox_textBoxPrijmeni_CheckedChanged(object o, EventArgs e) => TextBoxPrijmeniChanged();
		private void textBoxPrijmeni_KeyUp(object o, KeyEventArgs e) => TextBoxPrijmeniChanged();

		private void checkBox_textBoxTitul_pred_CheckedChanged(object o, EventArgs e) => TextBoxTitul_predChanged();
		private void textBoxTitul_pred_KeyUp(object o, KeyEventArgs e) => TextBoxTitul_predChanged();
		/// <summary>
		/// Same sync for titul_pred: text or "" when checked, null when unchecked.
		/// </summary>
		private void TextBoxTitul_predChanged(object e, EventArgs o) {
			labelTitul_predError.Visible = textBoxTitul_pred.Enabled = checkBox_textBoxTitul_pred.Checked;
			if(checkBox_textBoxTitul_pred.Checked){
				Model.titul_pred = textBoxTitul_pred.Text;
				textBoxTitul_pred.Select();
			}
			else Model.titul_pred = null;
		}

		private void checkBox_textBoxTitul_za_CheckedChanged(object o, EventArgs e) => TextBoxTitul_zaChanged();
		private void textBoxTitul_za_KeyUp(object o, KeyEventArgs e) => TextBoxTitul_zaChanged();
		/// <summary>
		/// Same sync for titul_za.
		/// </summary>
		private void TextBoxTitul_zaChanged(object e, EventArgs o) {
			labelTitul_zaError.Visible = textBoxTitul_za.Enabled = checkBox_textBoxTitul_za.Checked;
			if(checkBox_textBoxTitul_za.Checked){
				Model.titul_za = textBoxTitul_za.Text;
				textBoxTitul_za.Select();
			}
			else Model.titul_za = null;
		}

		/// <summary>
		/// Shows the dat_dn picker while checked and clears Model.dat_dn when unchecked.
		/// </summary>
		private void checkBox_dateTimePickerWithPrecisionDat_dn_CheckedChanged(object o, EventArgs e) {
			if(checkBox_dateTimePickerWithPrecisionDat_dn.Checked){
				// The picker is created on first use, so it exists only after the box has been
				// checked at least once.
				if(dateTimePickerWithPrecisionDat_dn == null) Init_dateTimePickerWithPrecisionDat_dn();
				dateTimePickerWithPrecisionDat_dn.Visible = true;
				// As with id_card, the picker's previous dat_xxType is reused before a new one is
				// created.
				if (Model.dat_dn == null) Model.dat_dn = dateTimePickerWithPrecisionDat_dn.Model ?? new dat_xxType();
				dateTimePickerWithPrecisionDat_dn.BindExact(Model.dat_dn);
			} else {
				Model.dat_dn = null;
				dateTimePickerWithPrecisionDat_dn.Visible = false;
			}
		}

		private void checkBox_textBoxMisto_nar_CheckedChanged(object o, EventArgs e) => TextBoxMisto_narChanged();
		private void textBoxMisto_nar_KeyUp(object o, KeyEventArgs e) => TextBoxMisto_narChanged();
		/// <summary>
		/// Same checked-text sync for misto_nar.
		/// </summary>
		private void TextBoxMisto_narChanged(object e, EventArgs o) {
			labelMisto_narError.Visible = textBoxMisto_nar.Enabled = checkBox_textBoxMisto_nar.Checked;
			if(checkBox_textBoxMisto_nar.Checked){
				Model.misto_nar = textBoxMisto_nar.Text;
				textBoxMisto_nar.Select();
			}
			else Model.misto_nar = null;
		}

		private void checkBox_textBoxStat_pris_CheckedChanged(object o, EventArgs e) => TextBoxStat_prisChanged();
		private void textBoxStat_pris_KeyUp(object o, KeyEventArgs e) => TextBoxStat_prisChanged();
		/// <summary>
		/// Same checked-text sync for stat_pris.
		/// </summary>
		private void TextBoxStat_prisChanged(object e, EventArgs o) {
			labelStat_prisError.Visible = textBoxStat_pris.Enabled = checkBox_textBoxStat_pris.Checked;
			if(checkBox_textBoxStat_pris.Checked){
				Model.stat_pris = textBoxStat_pris.Text;
				textBoxStat_pris.Select();
			}
			else Model.stat_pris = null;
		}

		/// <summary>
		/// Same lazy-created picker flow for dat_de.
		/// </summary>
		private void checkBox_dateTimePickerWithPrecisionDat_de_CheckedChanged(object o, EventArgs e) {
			if(checkBox_dateTimePickerWithPrecisionDat_de.Checked){
				if(dateTimePickerWithPrecisionDat_de == null) Init_dateTimePickerWithPrecisionDat_de();
				dateTimePickerWithPrecisionDat_de.Visible = true;
				// Keeps an existing Model.dat_de. Otherwise it takes the picker's model, or a new
				// dat_xxType.
				if (Model.dat_de == null) Model.dat_de = dateTimePickerWithPrecisionDat_de.Model ?? new dat_xxType();
				dateTimePickerWithPrecisionDat_de.BindExact(Model.dat_de);
			} else {
				Model.dat_de = null;
				dateTimePickerWithPrecisionDat_de.Visible = false;
			}
		}

		private void checkBox_comboBoxTypedSex_CheckedChanged(object o, EventArgs e) => ComboBoxTypedSexChanged();
		private void comboBoxTypedSex_SelectedValueChanged(object o, EventArgs e) => ComboBoxTypedSexChanged();
		/// <summary>
		/// Unlike the text boxes, the combo box is hidden rather than disabled when unchecked.
		/// </summary>
		private void ComboBoxTypedSexChanged(object e, EventArgs o) {
			labelSexError.Visible = comboBoxTypedSex.Visible = checkBox_comboBoxTypedSex.Checked;
			if(checkBox_comboBoxTypedSex.Checked){
				// Stores the combo's typed Value, not its display text, and re-reads it on every
				// SelectedValueChanged while checked.
				Model.sex = comboBoxTypedSex.Value;
				comboBoxTypedSex.Select();
			}
			else Model.sex = null;
		}

		private void checkBox_comboBoxTypedSex_klin_CheckedChanged(object o, EventArgs e) => ComboBoxTypedSex_klinChanged();
		private void comboBoxTypedSex_klin_SelectedValueChanged(object o, EventArgs e) => ComboBoxTypedSex_klinChanged();
		/// <summary>
		/// Same sync for sex_klin, with the combo hidden when unchecked.
		/// </summary>
		private void ComboBoxTypedSex_klinChanged(object e, EventArgs o) {
			labelSex_klinError.Visible = comboBoxTypedSex_klin.Visible = checkBox_comboBoxTypedSex_klin.Checked;
			if(checkBox_comboBoxTypedSex_klin.Checked){
				Model.sex_klin = comboBoxTypedSex_klin.Value;
				comboBoxTypedSex_klin.Select();
			}
			else Model.sex_klin = null;
		}

		private void checkBox_textBoxRod_prijm_CheckedChanged(object o, EventArgs e) => TextBoxRod_prijmChanged();
		private void textBoxRod_prijm_KeyUp(object o, KeyEventArgs e) => TextBoxRod_prijmChanged();
		/// <summary>
		/// Same checked-text sync for rod_prijm.
		/// </summary>
		private void TextBoxRod_prijmChanged(object e, EventArgs o) {
			labelRod_prijmError.Visible = textBoxRod_prijm.Enabled = checkBox_textBoxRod_prijm.Checked;
			if(checkBox_textBoxRod_prijm.Checked){
				Model.rod_prijm = textBoxRod_prijm.Text;
				textBoxRod_prijm.Select();
			}
			else Model.rod_prijm = null;
		}

		/// <summary>
		/// The check box and each key release for jine_idu both run TextBoxJine_iduChanged.
		/// </summary>
		private void textBoxJine_idu_CheckedChanged(object o, EventArgs e) => TextBoxJine_iduChanged();
		private void textBoxJine_idu_KeyUp(object o, KeyEventArgs e) => TextBoxJine_iduChanged();
	}
}
