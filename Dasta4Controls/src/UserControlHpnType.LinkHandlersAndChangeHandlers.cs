/*
 * Handles the events of a WinForms editor for a record whose optional parts each sit behind a
 * checkbox. Link-label clicks open nested editors: the handler builds the matching user control,
 * gives it this control's Profile and Ctx, binds it to the sub-object in Model and shows it in a
 * modal FormDialog. Checkbox handlers keep Model and the controls in step: checking creates or
 * restores a value and shows or enables its editor, while unchecking sets the model field to null.
 * Text, numeric and combo-box events only forward to per-field ...Changed methods declared in
 * another part of this partial class. ToString summarises the child controls.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Numerics;
using obvaRel.Util;
using obvaRel.Controls;
using UiBigIntegerTextBox = obvaRel.Controls.NullableBigIntegerTextBox;
using Uzis = Dasta4.Uzis;
using UiDath_xx = Dasta4.UserControlDath_xxType;
using UiUrssz = Dasta4.UserControlUrsszType;
using UiPece_zm = Dasta4.UserControlPece_zmType;
using UiHsp = Dasta4.UserControlHspType;
using UiZpshl = Dasta4.UserControlZpshlType;
using UiVchz = Dasta4.UserControlVchzType;
using UiIzam = Dasta4.UserControlIzamType;
using UiAhpn = Dasta4.UserControlAhpnType;

namespace Dasta4 {
	public partial class UserControlHpnType: obvaRel.Controls.UserControlBaseWithCtx<Ctx> {
		
		/// <summary>
		/// Builds a diagnostic string from the child controls in layout order: each field's
		/// checkbox or label, its editor, any resolver links, then its error label.
		/// </summary>
		public override string ToString() {
			// Interpolating a null field yields "", so controls that were never created drop out
			// in the Where filter below, as does any control whose own ToString returns "".
			var d = new[] {
				$"{components}",
								$"{label_linkLabelExChpn}", $"{linkLabelExChpn}", $"{labelChpnError}",
								$"{label_linkLabelExIdl}", $"{linkLabelExIdl}", $"{labelIdlError}",
								$"{checkBox_linkLabelExAhpn}", $"{linkLabelExAhpn}", $"{labelAhpnError}",
								$"{checkBox_linkLabelExIzam}", $"{linkLabelExIzam}", $"{labelIzamError}",
								$"{checkBox_linkLabelExVchz}", $"{linkLabelExVchz}", $"{labelVchzError}",
								$"{checkBox_linkLabelExHsp}", $"{linkLabelExHsp}", $"{labelHspError}",
								$"{checkBox_linkLabelExZpshl}", $"{linkLabelExZpshl}", $"{labelZpshlError}",
								$"{checkBox_textBoxAstat}", $"{textBoxAstat}", $"{labelAstatError}",
								$"{checkBox_linkLabelExDath_diag_zm}", $"{linkLabelExDath_diag_zm}", $"{labelDath_diag_zmError}",
								$"{checkBox_linkLabelExUrssz}", $"{linkLabelExUrssz}", $"{labelUrsszError}",
								$"{checkBox_linkLabelExPece_zm}", $"{linkLabelExPece_zm}", $"{labelPece_zmError}",
								$"{checkBox_textBoxPorus_rzm_pozn}", $"{textBoxPorus_rzm_pozn}", $"{labelPorus_rzm_poznError}",
								$"{checkBox_linkLabelExDath_od}", $"{linkLabelExDath_od}", $"{labelDath_odError}",
								$"{checkBox_linkLabelExDath_du}", $"{linkLabelExDath_du}", $"{labelDath_duError}",
								$"{checkBox_linkLabelExDath_ru}", $"{linkLabelExDath_ru}", $"{labelDath_ruError}",
								$"{checkBox_linkLabelExDath_do}", $"{linkLabelExDath_do}", $"{labelDath_doError}",
								$"{checkBox_nullableBigIntegerTextBoxCfrm}", $"{nullableBigIntegerTextBoxCfrm}", $"{labelCfrmError}",
								$"{label_comboBoxTypedTfrm}", $"{comboBoxTypedTfrm}", $"{labelTfrmError}",
								$"{checkBox_comboBoxTypedInd_oprav_sd}", $"{comboBoxTypedInd_oprav_sd}", $"{labelInd_oprav_sdError}",
								$"{checkBox_comboBoxTypedDiag_poc}", $"{comboBoxTypedDiag_poc}", $"{linkLabelDiag_poc_RefResolver}", $"{linkLabelDiag_poc_RefResolver2}", $"{labelDiag_pocError}",
								$"{checkBox_comboBoxTypedUraz_kod}", $"{comboBoxTypedUraz_kod}", $"{labelUraz_kodError}",
								$"{checkBox_comboBoxTypedAlkoml}", $"{comboBoxTypedAlkoml}", $"{labelAlkomlError}",
								$"{checkBox_comboBoxTypedDiag_kon}", $"{comboBoxTypedDiag_kon}", $"{linkLabelDiag_kon_RefResolver}", $"{linkLabelDiag_kon_RefResolver2}", $"{labelDiag_konError}",
								$"{checkBox_comboBoxTypedDiag_zm}", $"{comboBoxTypedDiag_zm}", $"{linkLabelDiag_zm_RefResolver}", $"{linkLabelDiag_zm_RefResolver2}", $"{labelDiag_zmError}",
								$"{checkBox_comboBoxTypedInd_diag_zm}", $"{comboBoxTypedInd_diag_zm}", $"{labelInd_diag_zmError}",
								$"{checkBox_comboBoxTypedUk_duvod}", $"{comboBoxTypedUk_duvod}", $"{linkLabelUk_duvod_RefResolver}", $"{linkLabelUk_duvod_RefResolver2}", $"{labelUk_duvodError}",
								$"{checkBox_comboBoxTypedInd_porus_rzm}", $"{comboBoxTypedInd_porus_rzm}", $"{labelInd_porus_rzmError}"	
			};
			// Only non-empty entries are passed to LinqUtil.Join with ", " as separator; for
			// example, if components is null it leaves no leading empty item.
			return LinqUtil.Join(d.Where(o => o != ""), ", ");
		}

		/// <summary>
		/// Does nothing while the checkbox for this part is unchecked, because the checkbox
		/// handlers set the model field to null then.
		/// </summary>
		void LinkLabelExChpnProcessLinkClicked(System.Object o, System.EventArgs e) {
			if(Model.chpn == null) return;
			// The nested editor receives the same Profile and Ctx as this control, so it works in
			// the same context.
			var c = new UserControlChpnType {Profile = Profile, Ctx = Ctx};
			// BindExact is given the Model's own sub-object rather than a fresh instance, so the
			// dialog shows the values already held for this record.
			c.BindExact(Model.chpn);
			var c2 = new FormDialog(c) {Text = "číslo hlášení pracovní neschopnosti"};
			// ShowDialog blocks until the user closes the dialog, so this handler returns only
			// afterwards.
			c2.ShowDialog();
		}
		
		/// <summary>
		/// Same pattern as the handler above, for the idl part; only the editor type, bound object
		/// and title differ.
		/// </summary>
		void LinkLabelExIdlProcessLinkClicked(System.Object o, System.EventArgs e) {
			if(Model.idl == null) return;
			var c = new UserControlIdlType {Profile = Profile, Ctx = Ctx};
			c.BindExact(Model.idl);
			var c2 = new FormDialog(c) {Text = "identifikace odesílatele (lékařeči pracoviště)"};
			c2.ShowDialog();
		}
		
		void LinkLabelExAhpnProcessLinkClicked(System.Object o, System.EventArgs e) {
			if(Model.ahpn == null) return;
			var c = new UserControlAhpnType {Profile = Profile, Ctx = Ctx};
			c.BindExact(Model.ahpn);
			var c2 = new FormDialog(c) {Text = "adresa pobytu pacienta v době pracovní neschopnosti či změna adresy"};
			c2.ShowDialog();
		}
		
		void LinkLabelExIzamProcessLinkClicked(System.Object o, System.EventArgs e) {
			if(Model.izam == null) return;
			var c = new UserControlIzamType {Profile = Profile, Ctx = Ctx};
			c.BindExact(Model.izam);
			var c2 = new FormDialog(c) {Text = "informace o zaměstnání"};
			c2.ShowDialog();
		}
		
		void LinkLabelExVchzProcessLinkClicked(System.Object o, System.EventArgs e) {
			if(Model.vchz == null) return;
			var c = new UserControlVchzType {Profile = Profile, Ctx = Ctx};
			c.BindExact(Model.vchz);
			var c2 = new FormDialog(c) {Text = "vycházky"};
			c2.ShowDialog();
		}
		
		void LinkLabelExHspProcessLinkClicked(System.Object o, System.EventArgs e) {
			if(Model.hsp == null) return;
			var c = new UserControlHspType {Profile = Profile, Ctx = Ctx};
			c.BindExact(Model.hsp);
			var c2 = new FormDialog(c) {Text = "hospitalizace"};
			c2.ShowDialog();
		}
		
		void LinkLabelExZpshlProcessLinkClicked(System.Object o, System.EventArgs e) {
			if(Model.zpshl == null) return;
			var c = new UserControlZpshlType {Profile = Profile, Ctx = Ctx};
			c.BindExact(Model.zpshl);
			var c2 = new FormDialog(c) {Text = "zpětný souhlas"};
			c2.ShowDialog();
		}
		
		/// <summary>
		/// UserControlDath_xxType edits all five date parts (dath_diag_zm, dath_od, dath_du,
		/// dath_ru, dath_do); the handlers differ only in which Model field they bind and in the
		/// dialog title.
		/// </summary>
		void LinkLabelExDath_xx_diag_zmProcessLinkClicked(System.Object o, System.EventArgs e) {
			if(Model.dath_diag_zm == null) return;
			var c = new UserControlDath_xxType {Profile = Profile, Ctx = Ctx};
			c.BindExact(Model.dath_diag_zm);
			var c2 = new FormDialog(c) {Text = "datum změny daignózy"};
			c2.ShowDialog();
		}
		
		void LinkLabelExUrsszProcessLinkClicked(System.Object o, System.EventArgs e) {
			if(Model.urssz == null) return;
			var c = new UserControlUrsszType {Profile = Profile, Ctx = Ctx};
			c.BindExact(Model.urssz);
			var c2 = new FormDialog(c) {Text = "ukončení pracovní neschopnosti rozhodnutím SSZ"};
			c2.ShowDialog();
		}
		
		void LinkLabelExPece_zmProcessLinkClicked(System.Object o, System.EventArgs e) {
			if(Model.pece_zm == null) return;
			var c = new UserControlPece_zmType {Profile = Profile, Ctx = Ctx};
			c.BindExact(Model.pece_zm);
			var c2 = new FormDialog(c) {Text = "změna péče"};
			c2.ShowDialog();
		}
		
		/// <summary>
		/// Opens the shared date editor for dath_od; the early return keeps it from binding null.
		/// </summary>
		void LinkLabelExDath_xx_odProcessLinkClicked(System.Object o, System.EventArgs e) {
			if(Model.dath_od == null) return;
			var c = new UserControlDath_xxType {Profile = Profile, Ctx = Ctx};
			c.BindExact(Model.dath_od);
			var c2 = new FormDialog(c) {Text = "datum počátku pracovní neschopnosti"};
			c2.ShowDialog();
		}
		
		void LinkLabelExDath_xx_duProcessLinkClicked(System.Object o, System.EventArgs e) {
			if(Model.dath_du == null) return;
			var c = new UserControlDath_xxType {Profile = Profile, Ctx = Ctx};
			c.BindExact(Model.dath_du);
			var c2 = new FormDialog(c) {Text = "datum vystavení neschopenky"};
			c2.ShowDialog();
		}
		
		void LinkLabelExDath_xx_ruProcessLinkClicked(System.Object o, System.EventArgs e) {
			if(Model.dath_ru == null) return;
			var c = new UserControlDath_xxType {Profile = Profile, Ctx = Ctx};
			c.BindExact(Model.dath_ru);
			var c2 = new FormDialog(c) {Text = "rozhodnutí o ukončení pracovní neschopnosti"};
			c2.ShowDialog();
		}
		
		void LinkLabelExDath_xx_doProcessLinkClicked(System.Object o, System.EventArgs e) {
			if(Model.dath_do == null) return;
			var c = new UserControlDath_xxType {Profile = Profile, Ctx = Ctx};
			c.BindExact(Model.dath_do);
			var c2 = new FormDialog(c) {Text = "datum konce pracovní neschopnosti"};
			c2.ShowDialog();
		}
		
		/// <summary>
		/// The RefResolver links open a record editor instead of a DASTA sub-part editor: diag_poc,
		/// diag_kon and diag_zm use UserControlCiselnikMkn10_5VetaType, and the click does nothing
		/// when no resolved record is present.
		/// </summary>
		void LinkLabelDiag_poc_RefResolverProcessLinkClicked(System.Object o, System.EventArgs e) {
			if(Model.diag_poc_RefResolver == null) return;
			var c = new UserControlCiselnikMkn10_5VetaType {Profile = Profile, Ctx = Ctx};
			c.BindExact(Model.diag_poc_RefResolver);
			var c2 = new FormDialog(c) {Text = "diagnóza počáteční či aktuální"};
			c2.ShowDialog();
		}
		
		void LinkLabelDiag_kon_RefResolverProcessLinkClicked(System.Object o, System.EventArgs e) {
			if(Model.diag_kon_RefResolver == null) return;
			var c = new UserControlCiselnikMkn10_5VetaType {Profile = Profile, Ctx = Ctx};
			c.BindExact(Model.diag_kon_RefResolver);
			var c2 = new FormDialog(c) {Text = "diagnóza konečná"};
			c2.ShowDialog();
		}
		
		void LinkLabelDiag_zm_RefResolverProcessLinkClicked(System.Object o, System.EventArgs e) {
			if(Model.diag_zm_RefResolver == null) return;
			var c = new UserControlCiselnikMkn10_5VetaType {Profile = Profile, Ctx = Ctx};
			c.BindExact(Model.diag_zm_RefResolver);
			var c2 = new FormDialog(c) {Text = "diagnóza změněná"};
			c2.ShowDialog();
		}
		
		/// <summary>
		/// Same as the diagnosis resolvers, but the record for uk_duvod is shown in
		/// UserControlDuprpVetaType.
		/// </summary>
		void LinkLabelUk_duvod_RefResolverProcessLinkClicked(System.Object o, System.EventArgs e) {
			if(Model.uk_duvod_RefResolver == null) return;
			var c = new UserControlDuprpVetaType {Profile = Profile, Ctx = Ctx};
			c.BindExact(Model.uk_duvod_RefResolver);
			var c2 = new FormDialog(c) {Text = "důvod ukončení pracovní neschopnosti"};
			c2.ShowDialog();
		}
		
		/// <summary>
		/// Checking shows the link and makes sure Model.ahpn is set; unchecking drops the part from
		/// the model and hides the link.
		/// </summary>
		void CheckBox_linkLabelExAhpnCheckedChanged(object o, System.EventArgs e) {
			if(checkBox_linkLabelExAhpn.Checked) {
				linkLabelExAhpn.Visible = true;
				// An existing Model.ahpn is kept. Otherwise the object the link label still holds
				// is reused when it casts to ahpnType, else a new one is made. Trace: the user
				// checks, edits via the dialog and unchecks, so Model.ahpn is null but the link
				// keeps the object; rechecking puts that same object back, so earlier edits
				// return.
				if (Model.ahpn == null) Model.ahpn = linkLabelExAhpn.Model as urn_cz__mzcr_ns_dasta_ds4_ds_ip.ahpnType ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ahpnType();
				// Rebinding here means that later clicks on the link open the object now stored in
				// Model.
				linkLabelExAhpn.BindExact(Model.ahpn);
			} else {
				// The link label is not rebound when unchecking, which is why the object it holds
				// can be restored by the branch above.
				Model.ahpn = null; 
				linkLabelExAhpn.Visible = false;
			}
		}
		
		/// <summary>
		/// Same check and uncheck pattern as for ahpn, applied to izam with izamType.
		/// </summary>
		void CheckBox_linkLabelExIzamCheckedChanged(object o, System.EventArgs e) {
			if(checkBox_linkLabelExIzam.Checked) {
				linkLabelExIzam.Visible = true;
				if (Model.izam == null) Model.izam = linkLabelExIzam.Model as urn_cz__mzcr_ns_dasta_ds4_ds_ip.izamType ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.izamType();
				linkLabelExIzam.BindExact(Model.izam);
			} else {
				Model.izam = null; 
				linkLabelExIzam.Visible = false;
			}
		}
		
		/// <summary>
		/// Same pattern for vchz: on checking, an object held by the link label is reused before a
		/// new vchzType is created.
		/// </summary>
		void CheckBox_linkLabelExVchzCheckedChanged(object o, System.EventArgs e) {
			if(checkBox_linkLabelExVchz.Checked) {
				linkLabelExVchz.Visible = true;
				if (Model.vchz == null) Model.vchz = linkLabelExVchz.Model as urn_cz__mzcr_ns_dasta_ds4_ds_ip.vchzType ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vchzType();
				linkLabelExVchz.BindExact(Model.vchz);
			} else {
				Model.vchz = null; 
				linkLabelExVchz.Visible = false;
			}
		}
		
		/// <summary>
		/// Same pattern for hsp; unchecking nulls Model.hsp but leaves the link label's object in
		/// place.
		/// </summary>
		void CheckBox_linkLabelExHspCheckedChanged(object o, System.EventArgs e) {
			if(checkBox_linkLabelExHsp.Checked) {
				linkLabelExHsp.Visible = true;
				if (Model.hsp == null) Model.hsp = linkLabelExHsp.Model as urn_cz__mzcr_ns_dasta_ds4_ds_ip.hspType ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.hspType();
				linkLabelExHsp.BindExact(Model.hsp);
			} else {
				Model.hsp = null; 
				linkLabelExHsp.Visible = false;
			}
		}
		
		/// <summary>
		/// Same pattern for zpshl with zpshlType.
		/// </summary>
		void CheckBox_linkLabelExZpshlCheckedChanged(object o, System.EventArgs e) {
			if(checkBox_linkLabelExZpshl.Checked) {
				linkLabelExZpshl.Visible = true;
				if (Model.zpshl == null) Model.zpshl = linkLabelExZpshl.Model as urn_cz__mzcr_ns_dasta_ds4_ds_ip.zpshlType ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.zpshlType();
				linkLabelExZpshl.BindExact(Model.zpshl);
			} else {
				Model.zpshl = null; 
				linkLabelExZpshl.Visible = false;
			}
		}

		/// <summary>
		/// Text edits go to the shared TextBoxAstatChanged update.
		/// </summary>
		private void TextBoxAstatTextChanged(object o, System.EventArgs e) {
			TextBoxAstatChanged();
		}

		/// <summary>
		/// KeyUp calls the same update, so after one typed key it can run twice, once from
		/// TextChanged and once here.
		/// </summary>
		private void TextBoxAstatKeyUp(object o, System.Windows.Forms.KeyEventArgs e) {
			TextBoxAstatChanged();
		}

		/// <summary>
		/// The parameter names are swapped (e is the sender, o the event args), but neither is
		/// used.
		/// </summary>
		private void CheckBox_textBoxAstatCheckedChanged(object e, System.EventArgs o) {
			// One assignment chain makes the error label's visibility and the text box's Enabled
			// state both follow the checkbox.
			labelAstatError.Visible = textBoxAstat.Enabled = checkBox_textBoxAstat.Checked;
			if(checkBox_textBoxAstat.Checked) {
				// On checking, the text already in the box becomes the model value at once, even
				// if it is empty.
				Model.astat = textBoxAstat.Text;
				// Select moves focus into the enabled box so the user can type immediately.
				textBoxAstat.Select();
			}
			else Model.astat = null;
		}
		
		/// <summary>
		/// Date parts follow the same pattern as ahpn; the link label's Model is cast to
		/// dath_xxType before a new one is created.
		/// </summary>
		void CheckBox_linkLabelExDath_diag_zmCheckedChanged(object o, System.EventArgs e) {
			if(checkBox_linkLabelExDath_diag_zm.Checked) {
				linkLabelExDath_diag_zm.Visible = true;
				if (Model.dath_diag_zm == null) Model.dath_diag_zm = linkLabelExDath_diag_zm.Model as urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType();
				linkLabelExDath_diag_zm.BindExact(Model.dath_diag_zm);
			} else {
				Model.dath_diag_zm = null; 
				linkLabelExDath_diag_zm.Visible = false;
			}
		}
		
		/// <summary>
		/// Same pattern for urssz with ursszType.
		/// </summary>
		void CheckBox_linkLabelExUrsszCheckedChanged(object o, System.EventArgs e) {
			if(checkBox_linkLabelExUrssz.Checked) {
				linkLabelExUrssz.Visible = true;
				if (Model.urssz == null) Model.urssz = linkLabelExUrssz.Model as urn_cz__mzcr_ns_dasta_ds4_ds_ip.ursszType ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ursszType();
				linkLabelExUrssz.BindExact(Model.urssz);
			} else {
				Model.urssz = null; 
				linkLabelExUrssz.Visible = false;
			}
		}
		
		/// <summary>
		/// Same pattern for pece_zm with pece_zmType.
		/// </summary>
		void CheckBox_linkLabelExPece_zmCheckedChanged(object o, System.EventArgs e) {
			if(checkBox_linkLabelExPece_zm.Checked) {
				linkLabelExPece_zm.Visible = true;
				if (Model.pece_zm == null) Model.pece_zm = linkLabelExPece_zm.Model as urn_cz__mzcr_ns_dasta_ds4_ds_ip.pece_zmType ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.pece_zmType();
				linkLabelExPece_zm.BindExact(Model.pece_zm);
			} else {
				Model.pece_zm = null; 
				linkLabelExPece_zm.Visible = false;
			}
		}

		/// <summary>
		/// Forwards to TextBoxPorus_rzm_poznChanged, as for the astat box.
		/// </summary>
		private void TextBoxPorus_rzm_poznTextChanged(object o, System.EventArgs e) {
			TextBoxPorus_rzm_poznChanged();
		}

		/// <summary>
		/// KeyUp triggers the same update as TextChanged.
		/// </summary>
		private void TextBoxPorus_rzm_poznKeyUp(object o, System.Windows.Forms.KeyEventArgs e) {
			TextBoxPorus_rzm_poznChanged();
		}

		/// <summary>
		/// Mirrors the astat checkbox: enablement, the error label, the copy of the text into the
		/// model on checking and null on unchecking.
		/// </summary>
		private void CheckBox_textBoxPorus_rzm_poznCheckedChanged(object e, System.EventArgs o) {
			labelPorus_rzm_poznError.Visible = textBoxPorus_rzm_pozn.Enabled = checkBox_textBoxPorus_rzm_pozn.Checked;
			if(checkBox_textBoxPorus_rzm_pozn.Checked) {
				Model.porus_rzm_pozn = textBoxPorus_rzm_pozn.Text;
				textBoxPorus_rzm_pozn.Select();
			}
			else Model.porus_rzm_pozn = null;
		}
		
		/// <summary>
		/// The four date checkboxes below (od, du, ru, do) repeat the dath_diag_zm logic, each with
		/// its own Model field and link label.
		/// </summary>
		void CheckBox_linkLabelExDath_odCheckedChanged(object o, System.EventArgs e) {
			if(checkBox_linkLabelExDath_od.Checked) {
				linkLabelExDath_od.Visible = true;
				if (Model.dath_od == null) Model.dath_od = linkLabelExDath_od.Model as urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType();
				linkLabelExDath_od.BindExact(Model.dath_od);
			} else {
				Model.dath_od = null; 
				linkLabelExDath_od.Visible = false;
			}
		}
		
		void CheckBox_linkLabelExDath_duCheckedChanged(object o, System.EventArgs e) {
			if(checkBox_linkLabelExDath_du.Checked) {
				linkLabelExDath_du.Visible = true;
				if (Model.dath_du == null) Model.dath_du = linkLabelExDath_du.Model as urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType();
				linkLabelExDath_du.BindExact(Model.dath_du);
			} else {
				Model.dath_du = null; 
				linkLabelExDath_du.Visible = false;
			}
		}
		
		void CheckBox_linkLabelExDath_ruCheckedChanged(object o, System.EventArgs e) {
			if(checkBox_linkLabelExDath_ru.Checked) {
				linkLabelExDath_ru.Visible = true;
				if (Model.dath_ru == null) Model.dath_ru = linkLabelExDath_ru.Model as urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType();
				linkLabelExDath_ru.BindExact(Model.dath_ru);
			} else {
				Model.dath_ru = null; 
				linkLabelExDath_ru.Visible = false;
			}
		}
		
		void CheckBox_linkLabelExDath_doCheckedChanged(object o, System.EventArgs e) {
			if(checkBox_linkLabelExDath_do.Checked) {
				linkLabelExDath_do.Visible = true;
				if (Model.dath_do == null) Model.dath_do = linkLabelExDath_do.Model as urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType();
				linkLabelExDath_do.BindExact(Model.dath_do);
			} else {
				Model.dath_do = null; 
				linkLabelExDath_do.Visible = false;
			}
		}

		/// <summary>
		/// The value-change and KeyUp events of the numeric box both call
		/// NullableBigIntegerTextBoxCfrmChanged.
		/// </summary>
		private void NullableBigIntegerTextBoxCfrmValueChanged(object o, System.EventArgs e) {
			NullableBigIntegerTextBoxCfrmChanged();
		}

		private void NullableBigIntegerTextBoxCfrmKeyUp(object o, System.Windows.Forms.KeyEventArgs e) {
			NullableBigIntegerTextBoxCfrmChanged();
		}

		/// <summary>
		/// Same structure as the text-box checkboxes, but it copies the parsed Value rather than
		/// the raw text.
		/// </summary>
		private void CheckBox_nullableBigIntegerTextBoxCfrmCheckedChanged(object e, System.EventArgs o) {
			labelCfrmError.Visible = nullableBigIntegerTextBoxCfrm.Enabled = checkBox_nullableBigIntegerTextBoxCfrm.Checked;
			if(checkBox_nullableBigIntegerTextBoxCfrm.Checked) {
				// Model.cfrm takes the box's nullable Value, so a checked but empty or unparsed
				// box can still store null here.
				Model.cfrm = nullableBigIntegerTextBoxCfrm.Value;
				nullableBigIntegerTextBoxCfrm.Select();
			}
			else Model.cfrm = null;
		}

		/// <summary>
		/// Tfrm has a plain label rather than a checkbox in ToString, and here only its value and
		/// text events are routed to ComboBoxTypedTfrmChanged.
		/// </summary>
		void ComboBoxTypedTfrmValueChanged(object o, System.EventArgs e) {
			ComboBoxTypedTfrmChanged();
		}

		void ComboBoxTypedTfrmTextChanged(object o, System.EventArgs e) {
			ComboBoxTypedTfrmChanged();
		}

		/// <summary>
		/// Both the selection (ValueChanged) and free text (TextChanged) route to the same update,
		/// so typed and picked values are handled alike.
		/// </summary>
		void ComboBoxTypedInd_oprav_sdValueChanged(object o, System.EventArgs e) {
			ComboBoxTypedInd_oprav_sdChanged();
		}

		void ComboBoxTypedInd_oprav_sdTextChanged(object o, System.EventArgs e) {
			ComboBoxTypedInd_oprav_sdChanged();
		}
		
		/// <summary>
		/// Unlike the text boxes, combo boxes are hidden rather than disabled when unchecked.
		/// </summary>
		void CheckBox_comboBoxTypedInd_oprav_sdCheckedChanged(object e, System.EventArgs o) {
			// The error label and the combo box both become visible only while the checkbox is
			// checked.
			labelInd_oprav_sdError.Visible = comboBoxTypedInd_oprav_sd.Visible = checkBox_comboBoxTypedInd_oprav_sd.Checked;
			if(checkBox_comboBoxTypedInd_oprav_sd.Checked) {
				// The combo's current Value goes into the model on checking; unchecking sets
				// Model.ind_oprav_sd to null.
				Model.ind_oprav_sd = comboBoxTypedInd_oprav_sd.Value;
				comboBoxTypedInd_oprav_sd.Select();
			}
			else Model.ind_oprav_sd = null;
		}
		
		/// <summary>
		/// Converts a code-list record into a combo-box entry: kod becomes Value and naz becomes
		/// the shown Text. A null record throws NullReferenceException when kod is read.
		/// </summary>
		static TextValue ComboBoxTypedDiag_pocCreateTextValue(Uzis.ciselnikMkn10_5VetaType o) {
			return new TextValue {Value = o.kod, Text = o.naz};
		}

		/// <summary>
		/// Diag_poc changes, whether picked or typed, go to ComboBoxTypedDiag_pocChanged.
		/// </summary>
		void ComboBoxTypedDiag_pocValueChanged(object o, System.EventArgs e) {
			ComboBoxTypedDiag_pocChanged();
		}

		void ComboBoxTypedDiag_pocTextChanged(object o, System.EventArgs e) {
			ComboBoxTypedDiag_pocChanged();
		}
		
		/// <summary>
		/// Same visibility and model sync as for ind_oprav_sd, storing the combo's Value in
		/// Model.diag_poc.
		/// </summary>
		void CheckBox_comboBoxTypedDiag_pocCheckedChanged(object e, System.EventArgs o) {
			labelDiag_pocError.Visible = comboBoxTypedDiag_poc.Visible = checkBox_comboBoxTypedDiag_poc.Checked;
			if(checkBox_comboBoxTypedDiag_poc.Checked) {
				Model.diag_poc = comboBoxTypedDiag_poc.Value;
				comboBoxTypedDiag_poc.Select();
			}
			else Model.diag_poc = null;
		}

		/// <summary>
		/// Uraz_kod's value and text events both forward to ComboBoxTypedUraz_kodChanged.
		/// </summary>
		void ComboBoxTypedUraz_kodValueChanged(object o, System.EventArgs e) {
			ComboBoxTypedUraz_kodChanged();
		}

		void ComboBoxTypedUraz_kodTextChanged(object o, System.EventArgs e) {
			ComboBoxTypedUraz_kodChanged();
		}
	}
}
