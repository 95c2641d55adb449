/*
 * Keeps UserControlVrkType's editors and its Model in step in both directions. Control events
 * forward to per-field update methods. Checkbox-driven click handlers either copy a field's
 * current control value into the Model or set that field to null. List change handlers relabel
 * link labels with an item count. model_PropertyChanged copies a changed Model property back into
 * its control and reruns that field's validation into the matching error label. The static Fn
 * methods turn lookup records into TextValue items for the typed combo boxes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using obvaRel.Xsd;
using obvaRel.Controls;
using obvaRel.Util;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using obvaRel;
using Dasta4.Nclp;

namespace Dasta4 {
	public partial class UserControlVrkType : UserControlBaseWithCtx<Ctx> {
		/// <summary>
		/// Both the text change event and the preview key event call the same update method, so the
		/// Model field is refreshed from either one.
		/// </summary>
		void textBoxSpec_text_TextChanged(object o, EventArgs e) { TextBoxSpec_textChanged(); }
		void textBoxSpec_text_PreviewKeyDown(object o, KeyEventArgs e) { TextBoxSpec_textChanged(); }
		/// <summary>
		/// Despite the button name, the outcome depends only on the checkbox. When it is checked,
		/// the handler enables the text box, shows the error label, copies the current text into
		/// Model.spec_text and focuses the box. When it is unchecked, the handler disables the box,
		/// hides the label and sets the field to null.
		/// </summary>
		void buttonRemoveSpec_text_Click(object e, EventArgs o) { labelSpec_textError.Visible = textBoxSpec_text.Enabled = checkBox_textBoxSpec_text.Checked; if (checkBox_textBoxSpec_text.Checked) { Model.spec_text=textBoxSpec_text.Text; textBoxSpec_text.Select(); } else Model.spec_text=null; }
		/// <summary>
		/// The subspec_text handlers repeat the spec_text pattern above, each with its own text
		/// box, checkbox and error label.
		/// </summary>
		void textBoxSubspec_text_TextChanged(object o, EventArgs e) { TextBoxSubspec_textChanged(); }
		void textBoxSubspec_text_PreviewKeyDown(object o, KeyEventArgs e) { TextBoxSubspec_textChanged(); }
		void buttonRemoveSubspec_text_Click(object e, EventArgs o) { labelSubspec_textError.Visible = textBoxSubspec_text.Enabled = checkBox_textBoxSubspec_text.Checked; if (checkBox_textBoxSubspec_text.Checked) { Model.subspec_text=textBoxSubspec_text.Text; textBoxSubspec_text.Select(); } else Model.subspec_text=null; }
		/// <summary>
		/// Turns one lookup record into a combo item, with klic as the stored value and n55 as the
		/// shown text.
		/// </summary>
		static TextValue fillComboBoxTextValueZiskmat_kodFn(ncmpzzmVetaType o) => new TextValue { Value = o.klic, Text = o.n55 };
		/// <summary>
		/// Picking an item and typing free text in the typed combo box both run the same update.
		/// </summary>
		void comboBoxTypedZiskmat_kod_SelectedIndexChanged(object o, EventArgs e) { ComboBoxTypedZiskmat_kodChanged(); }
		void comboBoxTypedZiskmat_kod_TextChanged(object o, EventArgs e) { ComboBoxTypedZiskmat_kodChanged(); }
		/// <summary>
		/// Unlike the text box handlers, this one hides the combo field rather than disabling it
		/// when its checkbox is cleared. Checking the box copies the combo's current Value into
		/// Model.ziskmat_kod.
		/// </summary>
		void buttonRemoveZiskmat_kod_Click(object e, EventArgs o) { labelZiskmat_kodError.Visible = comboBoxTypedZiskmat_kod.Visible = checkBox_comboBoxTypedZiskmat_kod.Checked; if (checkBox_comboBoxTypedZiskmat_kod.Checked) { Model.ziskmat_kod=comboBoxTypedZiskmat_kod.Value; comboBoxTypedZiskmat_kod.Select(); } else Model.ziskmat_kod=null; }
		void textBoxZiskmat_text_TextChanged(object o, EventArgs e) { TextBoxZiskmat_textChanged(); }
		void textBoxZiskmat_text_PreviewKeyDown(object o, KeyEventArgs e) { TextBoxZiskmat_textChanged(); }
		void buttonRemoveZiskmat_text_Click(object e, EventArgs o) { labelZiskmat_textError.Visible = textBoxZiskmat_text.Enabled = checkBox_textBoxZiskmat_text.Checked; if (checkBox_textBoxZiskmat_text.Checked) { Model.ziskmat_text=textBoxZiskmat_text.Text; textBoxZiskmat_text.Select(); } else Model.ziskmat_text=null; }
		void textBoxLokal_mo_TextChanged(object o, EventArgs e) { TextBoxLokal_moChanged(); }
		void textBoxLokal_mo_PreviewKeyDown(object o, KeyEventArgs e) { TextBoxLokal_moChanged(); }
		void buttonRemoveLokal_mo_Click(object e, EventArgs o) { labelLokal_moError.Visible = textBoxLokal_mo.Enabled = checkBox_textBoxLokal_mo.Checked; if (checkBox_textBoxLokal_mo.Checked) { Model.lokal_mo=textBoxLokal_mo.Text; textBoxLokal_mo.Select(); } else Model.lokal_mo=null; }
		static TextValue fillComboBoxTextValueStav_matFn(ncmpstmVetaType o) => new TextValue { Value = o.klic, Text = o.n55 };
		void comboBoxTypedStav_mat_SelectedIndexChanged(object o, EventArgs e) { ComboBoxTypedStav_matChanged(); }
		void comboBoxTypedStav_mat_TextChanged(object o, EventArgs e) { ComboBoxTypedStav_matChanged(); }
		void buttonRemoveStav_mat_Click(object e, EventArgs o) { labelStav_matError.Visible = comboBoxTypedStav_mat.Visible = checkBox_comboBoxTypedStav_mat.Checked; if (checkBox_comboBoxTypedStav_mat.Checked) { Model.stav_mat=comboBoxTypedStav_mat.Value; comboBoxTypedStav_mat.Select(); } else Model.stav_mat=null; }
		/// <summary>
		/// Works the same way as the other Fn methods, for the records that feed the stav_zprac
		/// combo.
		/// </summary>
		static TextValue fillComboBoxTextValueStav_zpracFn(lmszmmnVetaType o) => new TextValue { Value = o.klic, Text = o.n55 };
		void comboBoxTypedStav_zprac_SelectedIndexChanged(object o, EventArgs e) { ComboBoxTypedStav_zpracChanged(); }
		void comboBoxTypedStav_zprac_TextChanged(object o, EventArgs e) { ComboBoxTypedStav_zpracChanged(); }
		void textBoxInfo_s_TextChanged(object o, EventArgs e) { TextBoxInfo_sChanged(); }
		void textBoxInfo_s_PreviewKeyDown(object o, KeyEventArgs e) { TextBoxInfo_sChanged(); }
		void buttonRemoveInfo_s_Click(object e, EventArgs o) { labelInfo_sError.Visible = textBoxInfo_s.Enabled = checkBox_textBoxInfo_s.Checked; if (checkBox_textBoxInfo_s.Checked) { Model.info_s=textBoxInfo_s.Text; textBoxInfo_s.Select(); } else Model.info_s=null; }
		void textBoxSez_TextChanged(object o, EventArgs e) { TextBoxSezChanged(); }
		void textBoxSez_PreviewKeyDown(object o, KeyEventArgs e) { TextBoxSezChanged(); }
		void buttonRemoveSez_Click(object e, EventArgs o) { labelSezError.Visible = textBoxSez.Enabled = checkBox_textBoxSez.Checked; if (checkBox_textBoxSez.Checked) { Model.sez=textBoxSez.Text; textBoxSez.Select(); } else Model.sez=null; }
        /// <summary>
        /// Rebuilds the link text from the list each time the list changes. A list of three items
        /// gives "lopok (3)", and an empty list gives plain "lopok". The other ListChanged handlers
        /// below use the same format for their own list and link label.
        /// </summary>
        void lopok_ListChanged(object o, ListChangedEventArgs e) { linkLabelEx.Text = "lopok" + ( Model.lopok.Any() ? " (" + Model.lopok.Count() + ")" : ""); }
        void vrmp_ListChanged(object o, ListChangedEventArgs e) { linkLabelEx2.Text = "vrmp" + ( Model.vrmp.Any() ? " (" + Model.vrmp.Count() + ")" : ""); }
        void ttd_ListChanged(object o, ListChangedEventArgs e) { linkLabelEx3.Text = "ttd" + ( Model.ttd.Any() ? " (" + Model.ttd.Count() + ")" : ""); }
        void vrmmn_ListChanged(object o, ListChangedEventArgs e) { linkLabelEx4.Text = "vrmmn" + ( Model.vrmmn.Any() ? " (" + Model.vrmmn.Count() + ")" : ""); }
        void vrkpa_ListChanged(object o, ListChangedEventArgs e) { linkLabelEx5.Text = "vrkpa" + ( Model.vrkpa.Any() ? " (" + Model.vrkpa.Count() + ")" : ""); }
        void autor_ListChanged(object o, ListChangedEventArgs e) { linkLabelEx6.Text = "autor" + ( Model.autor.Any() ? " (" + Model.autor.Count() + ")" : ""); }
		/// <summary>
		/// Runs after the Model reports a property change and writes that one value back into its
		/// control, so edits made through the Model show up in the form. Each scalar branch then
		/// revalidates the field and shows the result in its error label. A property name that
		/// matches no branch is ignored, and the list branches do nothing here.
		/// </summary>
		void model_PropertyChanged(object o, PropertyChangedEventArgs e) {
			// For a nested object, the checkbox shows whether the object exists. The link label is
			// bound to it only when it is not null; when it becomes null, the checkbox is cleared
			// and no binding call is made.
			if(e.PropertyName=="nazvy") { checkBox_linkLabelExNazvy.Checked = Model.nazvy!=null; if(Model.nazvy!=null) linkLabelExNazvy.BindExact(Model.nazvy); }
			else if(e.PropertyName=="lopok") { }
			else if(e.PropertyName=="vrmp") { }
			else if(e.PropertyName=="ttd") { }
			else if(e.PropertyName=="vrmmn") { }
			else if(e.PropertyName=="vrmahn") { textBoxVrmahn.Text = Model.vrmahn; SetValidationResult(Model.ValidateVrmahn, labelVrmahnError); }
			else if(e.PropertyName=="vrmlpn") { textBoxVrmlpn.Text = Model.vrmlpn; SetValidationResult(Model.ValidateVrmlpn, labelVrmlpnError); }
			else if(e.PropertyName=="vrmzhl") { textBoxVrmzhl.Text = Model.vrmzhl; SetValidationResult(Model.ValidateVrmzhl, labelVrmzhlError); }
			else if(e.PropertyName=="vrkpa") { }
			else if(e.PropertyName=="vrkAny") { checkBox_linkLabelExVrkAny.Checked = Model.vrkAny!=null; if(Model.vrkAny!=null) linkLabelExVrkAny.BindExact(Model.vrkAny); }
			else if(e.PropertyName=="autor") { }
			else if(e.PropertyName=="systspec_kod") { comboBoxTypedSystspec_kod.Value = Model.systspec_kod; SetValidationResult(Model.ValidateSystspec_kod, labelSystspec_kodError); }
			else if(e.PropertyName=="spec_text") { textBoxSpec_text.Text = Model.spec_text; SetValidationResult(Model.ValidateSpec_text, labelSpec_textError); }
			else if(e.PropertyName=="subspec_text") { textBoxSubspec_text.Text = Model.subspec_text; SetValidationResult(Model.ValidateSubspec_text, labelSubspec_textError); }
			else if(e.PropertyName=="ziskmat_kod") { comboBoxTypedZiskmat_kod.Value = Model.ziskmat_kod; SetValidationResult(Model.ValidateZiskmat_kod, labelZiskmat_kodError); }
			else if(e.PropertyName=="ziskmat_text") { textBoxZiskmat_text.Text = Model.ziskmat_text; SetValidationResult(Model.ValidateZiskmat_text, labelZiskmat_textError); }
			else if(e.PropertyName=="lokal_mo") { textBoxLokal_mo.Text = Model.lokal_mo; SetValidationResult(Model.ValidateLokal_mo, labelLokal_moError); }
			else if(e.PropertyName=="stav_mat") { comboBoxTypedStav_mat.Value = Model.stav_mat; SetValidationResult(Model.ValidateStav_mat, labelStav_matError); }
			else if(e.PropertyName=="stav_zprac") { comboBoxTypedStav_zprac.Value = Model.stav_zprac; SetValidationResult(Model.ValidateStav_zprac, labelStav_zpracError); }
			else if(e.PropertyName=="info_s") { textBoxInfo_s.Text = Model.info_s; SetValidationResult(Model.ValidateInfo_s, labelInfo_sError); }
			else if(e.PropertyName=="sez") { textBoxSez.Text = Model.sez; SetValidationResult(Model.ValidateSez, labelSezError); }
		}
	}
}
