/*
 * Event handlers that keep a ku_oType model and the controls of this form in step, in both
 * directions. Each optional sub-object has a checkbox: checking it shows its editor, puts a
 * sub-object into the model if it has none and binds the editor to it, while unchecking it sets
 * the model property to null and hides the editor. Text boxes and combo boxes pass every edit on
 * to shared *Changed methods. Model_PropertyChanged goes the other way and pushes model changes
 * back into the checkboxes, editors and validation labels. Setting a checkbox's Checked from there
 * raises CheckedChanged when the value changes, so both paths run in turn.
 */
using System;
using System.Linq;

using System.Xml.Serialization;
using System.ComponentModel;
using System.Windows.Forms;

using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Controls;

using Dasta4;
using ArrayClasses = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using ArrayClasses2 = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

namespace Dasta4
{
	public partial class UserControlKu_oType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
	{
		#region Event handlers

		void checkBox_linkLabelExLek_poz_CheckedChanged(object o, EventArgs e)
		{
			if (checkBox_linkLabelExLek_poz.Checked)
			{
				linkLabelExLek_poz.Visible = true;
				// An existing model object is kept. Otherwise the object the link label already
				// holds as its Model is reused before a new empty leType is made. The cast throws
				// if that object is of another type.
				if (Model.lek_poz == null) Model.lek_poz = (ArrayClasses.leType)linkLabelExLek_poz.Model ?? new ArrayClasses.leType();
				// Binding comes after the assignment, so the label edits the same instance the
				// model now owns.
				linkLabelExLek_poz.BindExact(Model.lek_poz);
			}
			else
			{
				Model.lek_poz = null;
				linkLabelExLek_poz.Visible = false;
			}
		}

		void checkBox_linkLabelExUrg_poz_CheckedChanged(object o, EventArgs e)
		{
			if (checkBox_linkLabelExUrg_poz.Checked)
			{
				linkLabelExUrg_poz.Visible = true;
				if (Model.urg_poz == null) Model.urg_poz = (ArrayClasses.uType)linkLabelExUrg_poz.Model ?? new ArrayClasses.uType();
				linkLabelExUrg_poz.BindExact(Model.urg_poz);
			}
			else
			{
				Model.urg_poz = null;
				linkLabelExUrg_poz.Visible = false;
			}
		}

		void checkBox_linkLabelExLeg_vyk_CheckedChanged(object o, EventArgs e)
		{
			if (checkBox_linkLabelExLeg_vyk.Checked)
			{
				linkLabelExLeg_vyk.Visible = true;
				if (Model.leg_vyk == null) Model.leg_vyk = (ArrayClasses.legVykType)linkLabelExLeg_vyk.Model ?? new ArrayClasses.legVykType();
				linkLabelExLeg_vyk.BindExact(Model.leg_vyk);
			}
			else
			{
				Model.leg_vyk = null;
				linkLabelExLeg_vyk.Visible = false;
			}
		}

		void checkBox_linkLabelExText_zadosti_CheckedChanged(object o, EventArgs e)
		{
			if (checkBox_linkLabelExText_zadosti.Checked)
			{
				linkLabelExText_zadosti.Visible = true;
				if (Model.text_zadosti == null) Model.text_zadosti = (ArrayClasses.textType)linkLabelExText_zadosti.Model ?? new ArrayClasses.textType();
				linkLabelExText_zadosti.BindExact(Model.text_zadosti);
			}
			else
			{
				Model.text_zadosti = null;
				linkLabelExText_zadosti.Visible = false;
			}
		}

		void checkBox_userControl_choice_0_CheckedChanged(object o, EventArgs e)
		{
			if (checkBox_userControl_choice_0.Checked)
			{
				groupBox_choice_0.Visible = true;
				// The choice control is created on first use. Without this, reading
				// userControl_choice_0.Model on the next line would throw a
				// NullReferenceException.
				if (userControl_choice_0 == null) Init_userControl_choice_0();
				if (Model._choice_0 == null) Model._choice_0 = userControl_choice_0.Model ?? new ArrayClasses.ku_oType.__choiceType_0();
				userControl_choice_0.BindExact(Model._choice_0);
			}
			else
			{
				Model._choice_0 = null;
				groupBox_choice_0.Visible = false;
			}
			// The group box can change its visibility here, unlike the link labels above, so the
			// vertical layout is run again to close or open the gap.
			VerticalFlowLayout.DoLayout(this);
		}

		void checkBox_linkLabelExKuoAny_CheckedChanged(object o, EventArgs e)
		{
			if (checkBox_linkLabelExKuoAny.Checked)
			{
				linkLabelExKuoAny.Visible = true;
				if (Model.kuoAny == null) Model.kuoAny = (ArrayClasses2.AnyType)linkLabelExKuoAny.Model ?? new ArrayClasses2.AnyType();
				linkLabelExKuoAny.BindExact(Model.kuoAny);
			}
			else
			{
				Model.kuoAny = null;
				linkLabelExKuoAny.Visible = false;
			}
		}

		static obvaRel.Controls.TextValue TypkuToTextValue(typ_kuVetaType o)
		{
			// Turns a code-list row into a combo item, with klic as the value and n55 as the text.
			// A null row throws.
			return new obvaRel.Controls.TextValue { Value = o.klic, Text = o.n55 };
		}

		void comboBoxTypedTypku_SelectedValueChanged(object o, EventArgs e)
		{
			// Picking an item and typing text both lead to the same update, so either kind of edit
			// reaches the model.
			ComboBoxTypedTypkuChanged();
		}

		void comboBoxTypedTypku_TextChanged(object o, EventArgs e)
		{
			ComboBoxTypedTypkuChanged();
		}

		void textBoxTypkuspeclok_TextChanged(object o, EventArgs e)
		{
			TextBoxTypkuspeclokChanged();
		}

		void textBoxTypkuspeclok_KeyUp(object o, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyUp also calls the update, on top of TextChanged, so the same method can run twice
			// for one keystroke.
			TextBoxTypkuspeclokChanged();
		}

		void checkBox_textBoxTypkuspeclok_CheckedChanged(object e, EventArgs o)
		{
			// A chained assignment: Enabled takes Checked first, and the error label's visibility
			// then takes the same value. Text boxes are disabled rather than hidden, so their text
			// stays on screen.
			labelTypkuspeclokError.Visible = textBoxTypkuspeclok.Enabled = checkBox_textBoxTypkuspeclok.Checked;
			if (checkBox_textBoxTypkuspeclok.Checked)
			{
				// The text left in the box goes back into the model, so unchecking and checking
				// again restores the last value. Select then puts the focus on the box.
				Model.typkuspeclok = textBoxTypkuspeclok.Text;
				textBoxTypkuspeclok.Select();
			}
			else Model.typkuspeclok = null;
		}

		void comboBoxTypedFazespec_SelectedValueChanged(object o, EventArgs e)
		{
			ComboBoxTypedFazespecChanged();
		}

		void comboBoxTypedFazespec_TextChanged(object o, EventArgs e)
		{
			ComboBoxTypedFazespecChanged();
		}

		void textBoxIdku_TextChanged(object o, EventArgs e)
		{
			TextBoxIdkuChanged();
		}

		void textBoxIdku_KeyUp(object o, System.Windows.Forms.KeyEventArgs e)
		{
			TextBoxIdkuChanged();
		}

		void checkBox_textBoxIdku_CheckedChanged(object e, EventArgs o)
		{
			// Same pattern as the typkuspeclok checkbox: enable the box and copy its text into the
			// model, or set the model value to null.
			labelIdkuError.Visible = textBoxIdku.Enabled = checkBox_textBoxIdku.Checked;
			if (checkBox_textBoxIdku.Checked)
			{
				Model.idku = textBoxIdku.Text;
				textBoxIdku.Select();
			}
			else Model.idku = null;
		}

		void textBoxIdsub_TextChanged(object o, EventArgs e)
		{
			TextBoxIdsubChanged();
		}

		void textBoxIdsub_KeyUp(object o, System.Windows.Forms.KeyEventArgs e)
		{
			TextBoxIdsubChanged();
		}

		void checkBox_textBoxIdsub_CheckedChanged(object e, EventArgs o)
		{
			// Same pattern as the typkuspeclok checkbox, applied to idsub.
			labelIdsubError.Visible = textBoxIdsub.Enabled = checkBox_textBoxIdsub.Checked;
			if (checkBox_textBoxIdsub.Checked)
			{
				Model.idsub = textBoxIdsub.Text;
				textBoxIdsub.Select();
			}
			else Model.idsub = null;
		}

		void textBoxIdkulok_TextChanged(object o, EventArgs e)
		{
			TextBoxIdkulokChanged();
		}

		void textBoxIdkulok_KeyUp(object o, System.Windows.Forms.KeyEventArgs e)
		{
			TextBoxIdkulokChanged();
		}

		void checkBox_textBoxIdkulok_CheckedChanged(object e, EventArgs o)
		{
			// Same pattern as the typkuspeclok checkbox, applied to idkulok.
			labelIdkulokError.Visible = textBoxIdkulok.Enabled = checkBox_textBoxIdkulok.Checked;
			if (checkBox_textBoxIdkulok.Checked)
			{
				Model.idkulok = textBoxIdkulok.Text;
				textBoxIdkulok.Select();
			}
			else Model.idkulok = null;
		}

		void comboBoxTypedUrgentni_SelectedValueChanged(object o, EventArgs e)
		{
			ComboBoxTypedUrgentniChanged();
		}

		void comboBoxTypedUrgentni_TextChanged(object o, EventArgs e)
		{
			ComboBoxTypedUrgentniChanged();
		}

		void checkBox_comboBoxTypedUrgentni_CheckedChanged(object e, EventArgs o)
		{
			// Combo boxes are hidden, not disabled, when their optional value is off. The error
			// label follows the same flag.
			labelUrgentniError.Visible = comboBoxTypedUrgentni.Visible = checkBox_comboBoxTypedUrgentni.Checked;
			if (checkBox_comboBoxTypedUrgentni.Checked)
			{
				// The combo's typed Value is copied into the model, so the current selection
				// becomes the value straight away.
				Model.urgentni = comboBoxTypedUrgentni.Value;
				comboBoxTypedUrgentni.Select();
			}
			else Model.urgentni = null;
		}

		void comboBoxTypedDuvernost_SelectedValueChanged(object o, EventArgs e)
		{
			ComboBoxTypedDuvernostChanged();
		}

		void comboBoxTypedDuvernost_TextChanged(object o, EventArgs e)
		{
			ComboBoxTypedDuvernostChanged();
		}

		void checkBox_comboBoxTypedDuvernost_CheckedChanged(object e, EventArgs o)
		{
			// Same hide-or-show pattern as the urgentni combo, applied to duvernost.
			labelDuvernostError.Visible = comboBoxTypedDuvernost.Visible = checkBox_comboBoxTypedDuvernost.Checked;
			if (checkBox_comboBoxTypedDuvernost.Checked)
			{
				Model.duvernost = comboBoxTypedDuvernost.Value;
				comboBoxTypedDuvernost.Select();
			}
			else Model.duvernost = null;
		}

		void textBoxHandicap_TextChanged(object o, EventArgs e)
		{
			TextBoxHandicapChanged();
		}

		void textBoxHandicap_KeyUp(object o, System.Windows.Forms.KeyEventArgs e)
		{
			TextBoxHandicapChanged();
		}

		void checkBox_textBoxHandicap_CheckedChanged(object e, EventArgs o)
		{
			// Same pattern as the typkuspeclok checkbox, applied to handicap.
			labelHandicapError.Visible = textBoxHandicap.Enabled = checkBox_textBoxHandicap.Checked;
			if (checkBox_textBoxHandicap.Checked)
			{
				Model.handicap = textBoxHandicap.Text;
				textBoxHandicap.Select();
			}
			else Model.handicap = null;
		}


		void Sdilejici_ListChanged(object o, ListChangedEventArgs e)
		{
			// The caption shows the item count only when the list has items. Three items give
			// "sdilejici (3)" and an empty list gives plain "sdilejici". Any and Count each walk
			// the sequence.
			linkLabelEx.Text = "sdilejici" + ((Model.sdilejici.Any()) ? " (" + Model.sdilejici.Count() + ")" : "");
		}

		void Dg_poz_ListChanged(object o, ListChangedEventArgs e)
		{
			// Same caption rule as sdilejici, for dg_poz.
			linkLabelEx2.Text = "dg_poz" + ((Model.dg_poz.Any()) ? " (" + Model.dg_poz.Count() + ")" : "");
		}

		void Ku_prilohy_ListChanged(object o, ListChangedEventArgs e)
		{
			// Same caption rule as sdilejici, for ku_prilohy.
			linkLabelEx3.Text = "ku_prilohy" + ((Model.ku_prilohy.Any()) ? " (" + Model.ku_prilohy.Count() + ")" : "");
		}


		void Model_PropertyChanged(object o, PropertyChangedEventArgs e)
		{
			// Branches are chosen by exact property-name strings. A name that matches no branch
			// leaves the controls unchanged.
			if (e.PropertyName == "dat_prov_od")
			{
				// Setting Checked only raises CheckedChanged when the value differs. The explicit
				// BindExact that follows also rebinds when the box was already checked and the
				// model now holds a different non-null object.
				checkBox_dateTimePickerWithPrecisionDat_prov_od.Checked = Model.dat_prov_od != null;
				if (Model.dat_prov_od != null) dateTimePickerWithPrecisionDat_prov_od.BindExact(Model.dat_prov_od);
			}
			else if (e.PropertyName == "dat_prov_do")
			{
				checkBox_dateTimePickerWithPrecisionDat_prov_do.Checked = Model.dat_prov_do != null;
				if (Model.dat_prov_do != null) dateTimePickerWithPrecisionDat_prov_do.BindExact(Model.dat_prov_do);
			}
			else if (e.PropertyName == "z_pracovnik")
			{
				checkBox_linkLabelExZ_pracovnik.Checked = Model.z_pracovnik != null;
				if (Model.z_pracovnik != null) linkLabelExZ_pracovnik.BindExact(Model.z_pracovnik);
			}
			else if (e.PropertyName == "p_pracoviste")
			{
				checkBox_linkLabelExP_pracoviste.Checked = Model.p_pracoviste != null;
				if (Model.p_pracoviste != null) linkLabelExP_pracoviste.BindExact(Model.p_pracoviste);
			}
			else if (e.PropertyName == "p_pracovnik")
			{
				checkBox_linkLabelExP_pracovnik.Checked = Model.p_pracovnik != null;
				if (Model.p_pracovnik != null) linkLabelExP_pracovnik.BindExact(Model.p_pracovnik);
			}
			else if (e.PropertyName == "pv_ku")
			{
				checkBox_linkLabelExPv_ku.Checked = Model.pv_ku != null;
				if (Model.pv_ku != null) linkLabelExPv_ku.BindExact(Model.pv_ku);
			}
			else if (e.PropertyName == "studie")
			{
				checkBox_linkLabelExStudie.Checked = Model.studie != null;
				if (Model.studie != null) linkLabelExStudie.BindExact(Model.studie);
			}
			else if (e.PropertyName == "lek_poz")
			{
				checkBox_linkLabelExLek_poz.Checked = Model.lek_poz != null;
				if (Model.lek_poz != null) linkLabelExLek_poz.BindExact(Model.lek_poz);
			}
			else if (e.PropertyName == "urg_poz")
			{
				checkBox_linkLabelExUrg_poz.Checked = Model.urg_poz != null;
				if (Model.urg_poz != null) linkLabelExUrg_poz.BindExact(Model.urg_poz);
			}
			else if (e.PropertyName == "leg_vyk")
			{
				checkBox_linkLabelExLeg_vyk.Checked = Model.leg_vyk != null;
				if (Model.leg_vyk != null) linkLabelExLeg_vyk.BindExact(Model.leg_vyk);
			}
			else if (e.PropertyName == "ku_prilohy")
			{
			}
			else if (e.PropertyName == "text_zadosti")
			{
				checkBox_linkLabelExText_zadosti.Checked = Model.text_zadosti != null;
				if (Model.text_zadosti != null) linkLabelExText_zadosti.BindExact(Model.text_zadosti);
			}
			else if (e.PropertyName == "kuoAny")
			{
				checkBox_linkLabelExKuoAny.Checked = Model.kuoAny != null;
				if (Model.kuoAny != null) linkLabelExKuoAny.BindExact(Model.kuoAny);
			}
			else if (e.PropertyName == "typku")
			{
				// For simple values the control is set straight from the model. The matching
				// validation method then decides what the error label shows.
				comboBoxTypedTypku.Value = Model.typku;
				SetValidationResult(Model.ValidateTypku, labelTypkuError);
			}
			else if (e.PropertyName == "typkuspeclok")
			{
				// Assigning a different Text raises TextChanged, which calls
				// TextBoxTypkuspeclokChanged again with the same value.
				textBoxTypkuspeclok.Text = Model.typkuspeclok;
				SetValidationResult(Model.ValidateTypkuspeclok, labelTypkuspeclokError);
			}
			else if (e.PropertyName == "fazespec")
			{
				comboBoxTypedFazespec.Value = Model.fazespec;
				SetValidationResult(Model.ValidateFazespec, labelFazespecError);
			}
			else if (e.PropertyName == "idku")
			{
				textBoxIdku.Text = Model.idku;
				SetValidationResult(Model.ValidateIdku, labelIdkuError);
			}
			else if (e.PropertyName == "idsub")
			{
				textBoxIdsub.Text = Model.idsub;
				SetValidationResult(Model.ValidateIdsub, labelIdsubError);
			}
			else if (e.PropertyName == "idkulok")
			{
				textBoxIdkulok.Text = Model.idkulok;
				SetValidationResult(Model.ValidateIdkulok, labelIdkulokError);
			}
			else if (e.PropertyName == "urgentni")
			{
				comboBoxTypedUrgentni.Value = Model.urgentni;
				SetValidationResult(Model.ValidateUrgentni, labelUrgentniError);
			}
			else if (e.PropertyName == "duvernost")
			{
				comboBoxTypedDuvernost.Value = Model.duvernost;
				SetValidationResult(Model.ValidateDuvernost, labelDuvernostError);
			}
			else if (e.PropertyName == "handicap")
			{
				textBoxHandicap.Text = Model.handicap;
				SetValidationResult(Model.ValidateHandicap, labelHandicapError);
			}
			else if (e.PropertyName == "_choice_0")
			{
				checkBox_userControl_choice_0.Checked = Model._choice_0 != null;
				if (Model._choice_0 != null) userControl_choice_0.BindExact(Model._choice_0);
			}
		}

		#endregion Event handlers
	}
}
