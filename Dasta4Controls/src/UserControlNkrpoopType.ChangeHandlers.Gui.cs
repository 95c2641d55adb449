/*
 * Keeps the model behind this WinForms control and its editor controls in step, in both
 * directions. Each optional field has a checkbox handler that enables or shows its editor. When
 * the box is checked it copies the editor's current value into Model, and when unchecked it sets
 * that model field to null. Paired EventArgs and KeyEventArgs overloads forward edits to a
 * per-field change method. List-change handlers refresh link label captions with item counts.
 * ModelPropertyChanged pushes a changed model property back into its editor and re-runs that
 * field's validation into its error label.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Numerics;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;
using Dasta4;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

namespace Dasta4
{
	public partial class UserControlNkrpoopType : UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// Checkbox handler for ustavni_pece: the checkbox decides whether the field exists in the
		/// model at all, and the text box only supplies its value while the box is checked.
		/// </summary>
		void ustavni_peceGui(object _, EventArgs e)
		{
			// The chained assignment runs right to left: Enabled gets the checkbox state first,
			// then the error label's Visible gets the same value, so the error label is only shown
			// while the field is editable.
			labelUstavni_peceError.Visible = nullableBigIntegerTextBoxUstavni_pece.Enabled = checkBox_nullableBigIntegerTextBoxUstavni_pece.Checked;
			if (checkBox_nullableBigIntegerTextBoxUstavni_pece.Checked)
			{
				// The value is read at the moment of checking, so whatever the box already holds
				// becomes the model value. If the model raises PropertyChanged here,
				// ModelPropertyChanged writes it back into this box and revalidates.
				Model.ustavni_pece = nullableBigIntegerTextBoxUstavni_pece.Value;
				// Select moves focus into the freshly enabled box so the user can type straight
				// away.
				nullableBigIntegerTextBoxUstavni_pece.Select();
			}
			else Model.ustavni_pece = null;
		}
		/// <summary>
		/// Both overloads forward to the same change method, so one body serves events that pass
		/// plain EventArgs and events that pass KeyEventArgs. This pair forwards to the misto_exitu
		/// change method, whatever its own name says.
		/// </summary>
		void MisizaceObsahZmeneno(object sender, EventArgs e) { NullableBigIntegerTextBoxMisto_exituChanged(); }
		void MisizaceObsahZmeneno(object sender, KeyEventArgs e) { NullableBigIntegerTextBoxMisto_exituChanged(); }
		/// <summary>
		/// Same pattern as ustavni_pece. Unchecking stores null in the model but leaves the text in
		/// the box, so rechecking restores the earlier value.
		/// </summary>
		void misto_exituGui(object _, EventArgs e)
		{
			labelMisto_exituError.Visible = nullableBigIntegerTextBoxMisto_exitu.Enabled = checkBox_nullableBigIntegerTextBoxMisto_exitu.Checked;
			if (checkBox_nullableBigIntegerTextBoxMisto_exitu.Checked)
			{
				Model.misto_exitu = nullableBigIntegerTextBoxMisto_exitu.Value;
				nullableBigIntegerTextBoxMisto_exitu.Select();
			}
			else Model.misto_exitu = null;
		}
		/// <summary>
		/// This pair forwards to the prim_pricina change method.
		/// </summary>
		void PricinaPridanaObsahZmeneno(object sender, EventArgs e) { NullableBigIntegerTextBoxPrim_pricinaChanged(); }
		void PricinaPridanaObsahZmeneno(object sender, KeyEventArgs e) { NullableBigIntegerTextBoxPrim_pricinaChanged(); }
		/// <summary>
		/// Same checkbox pattern for prim_pricina, a nullable big-integer field.
		/// </summary>
		void prim_pricinaGui(object _, EventArgs e)
		{
			labelPrim_pricinaError.Visible = nullableBigIntegerTextBoxPrim_pricina.Enabled = checkBox_nullableBigIntegerTextBoxPrim_pricina.Checked;
			if (checkBox_nullableBigIntegerTextBoxPrim_pricina.Checked)
			{
				Model.prim_pricina = nullableBigIntegerTextBoxPrim_pricina.Value;
				nullableBigIntegerTextBoxPrim_pricina.Select();
			}
			else Model.prim_pricina = null;
		}
		void nullableDatePickerD_exituChanged(object sender, EventArgs e) { NullableDatePickerD_exituChanged(); }
		void d_exituGui(object _, EventArgs e)
		{
			// Date fields toggle Visible instead of Enabled, so an unchecked date picker is hidden
			// rather than greyed out, together with its error label.
			labelD_exituError.Visible = nullableDatePickerD_exitu.Visible = checkBox_nullableDatePickerD_exitu.Checked;
			if (checkBox_nullableDatePickerD_exitu.Checked)
			{
				Model.d_exitu = nullableDatePickerD_exitu.Value;
				nullableDatePickerD_exitu.Select();
			}
			else Model.d_exitu = null;
		}
		void textBoxPoznamkyChange(object sender, EventArgs e) { TextBoxPoznamkyChanged(); }
		void textBoxPoznamkyChange(object sender, KeyEventArgs e) { TextBoxPoznamkyChanged(); }
		/// <summary>
		/// Text fields follow the same pattern, but the model receives the box's Text. A checked
		/// box with no text stores the empty string, not null.
		/// </summary>
		void poznamkyGui(object _, EventArgs e)
		{
			labelPoznamkyError.Visible = textBoxPoznamky.Enabled = checkBox_textBoxPoznamky.Checked;
			if (checkBox_textBoxPoznamky.Checked)
			{
				Model.poznamky = textBoxPoznamky.Text;
				textBoxPoznamky.Select();
			}
			else Model.poznamky = null;
		}
		void textBoxOsetrujiciChange(object sender, EventArgs e) { TextBoxOsetrujiciChanged(); }
		void textBoxOsetrujiciChange(object sender, KeyEventArgs e) { TextBoxOsetrujiciChanged(); }
		void osetrujiciGui(object _, EventArgs e)
		{
			labelOsetrujiciError.Visible = textBoxOsetrujici.Enabled = checkBox_textBoxOsetrujici.Checked;
			if (checkBox_textBoxOsetrujici.Checked)
			{
				Model.osetrujici = textBoxOsetrujici.Text;
				textBoxOsetrujici.Select();
			}
			else Model.osetrujici = null;
		}
		void nullableDatePickerD_uzavreniChanged(object sender, EventArgs e) { NullableDatePickerD_uzavreniChanged(); }
		void d_uzavreniGui(object _, EventArgs e)
		{
			// Same hide/show pattern as d_exitu, applied to d_uzavreni.
			labelD_uzavreniError.Visible = nullableDatePickerD_uzavreni.Visible = checkBox_nullableDatePickerD_uzavreni.Checked;
			if (checkBox_nullableDatePickerD_uzavreni.Checked)
			{
				Model.d_uzavreni = nullableDatePickerD_uzavreni.Value;
				nullableDatePickerD_uzavreni.Select();
			}
			else Model.d_uzavreni = null;
		}
		void textBoxKr_derivatyChange(object sender, EventArgs e) { TextBoxKr_derivatyChanged(); }
		void textBoxKr_derivatyChange(object sender, KeyEventArgs e) { TextBoxKr_derivatyChanged(); }
		void kr_derivatyGui(object _, EventArgs e)
		{
			labelKr_derivatyError.Visible = textBoxKr_derivaty.Enabled = checkBox_textBoxKr_derivaty.Checked;
			if (checkBox_textBoxKr_derivaty.Checked)
			{
				Model.kr_derivaty = textBoxKr_derivaty.Text;
				textBoxKr_derivaty.Select();
			}
			else Model.kr_derivaty = null;
		}
		void NullableBigIntegerTextBoxJednotekChange(object sender, EventArgs e) { NullableBigIntegerTextBoxJednotekChanged(); }
		void NullableBigIntegerTextBoxJednotekChange(object sender, KeyEventArgs e) { NullableBigIntegerTextBoxJednotekChanged(); }
		/// <summary>
		/// Same pattern for jednotek, a nullable big-integer field.
		/// </summary>
		void jednotekGui(object _, EventArgs e)
		{
			labelJednotekError.Visible = nullableBigIntegerTextBoxJednotek.Enabled = checkBox_nullableBigIntegerTextBoxJednotek.Checked;
			if (checkBox_nullableBigIntegerTextBoxJednotek.Checked)
			{
				Model.jednotek = nullableBigIntegerTextBoxJednotek.Value;
				nullableBigIntegerTextBoxJednotek.Select();
			}
			else Model.jednotek = null;
		}
		void NullableBigIntegerTextBoxZtratyChange(object sender, EventArgs e) { NullableBigIntegerTextBoxZtratyChanged(); }
		void NullableBigIntegerTextBoxZtratyChange(object sender, KeyEventArgs e) { NullableBigIntegerTextBoxZtratyChanged(); }
		void ztratyGui(object _, EventArgs e)
		{
			labelZtratyError.Visible = nullableBigIntegerTextBoxZtraty.Enabled = checkBox_nullableBigIntegerTextBoxZtraty.Checked;
			if (checkBox_nullableBigIntegerTextBoxZtraty.Checked)
			{
				Model.ztraty = nullableBigIntegerTextBoxZtraty.Value;
				nullableBigIntegerTextBoxZtraty.Select();
			}
			else Model.ztraty = null;
		}
		void textBoxPobyt_jipChange(object sender, EventArgs e) { TextBoxPobyt_jipChanged(); }
		void textBoxPobyt_jipChange(object sender, KeyEventArgs e) { TextBoxPobyt_jipChanged(); }
		/// <summary>
		/// Same text-field pattern for pobyt_jip.
		/// </summary>
		void pobyt_jipGui(object _, EventArgs e)
		{
			labelPobyt_jipError.Visible = textBoxPobyt_jip.Enabled = checkBox_textBoxPobyt_jip.Checked;
			if (checkBox_textBoxPobyt_jip.Checked)
			{
				Model.pobyt_jip = textBoxPobyt_jip.Text;
				textBoxPobyt_jip.Select();
			}
			else Model.pobyt_jip = null;
		}
		/// <summary>
		/// Handler for a dateTime field edited through a link label rather than a value box.
		/// Checking it makes sure the model holds a dateTime object and binds the label to it.
		/// </summary>
		void d_prijem_jipGui(object _, EventArgs e)
		{
			if (checkBox_linkLabelExD_prijem_jip.Checked)
			{
				linkLabelExD_prijem_jip.Visible = true;
				// An existing model object is kept as is. Otherwise the label's Model, which the
				// else branch never clears, is reused, so unchecking and rechecking brings back
				// the earlier object. A fresh dateTime is created only when neither exists. A
				// label Model of another type would make the explicit cast throw.
				if (Model.d_prijem_jip == null)
					Model.d_prijem_jip = (dateTime)linkLabelExD_prijem_jip.Model ?? new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime();
				// BindExact runs on every check, including when the object was already present, so
				// the label always points at the object now stored in the model.
				linkLabelExD_prijem_jip.BindExact(Model.d_prijem_jip);
			}
			else
			{
				// The model field is cleared before the label is hidden, and the label keeps its
				// own reference for a later recheck.
				Model.d_prijem_jip = null;
				linkLabelExD_prijem_jip.Visible = false;
			}
		}
		/// <summary>
		/// Same link-label pattern as d_prijem_jip, applied to d_extubace.
		/// </summary>
		void d_extubaceGui(object _, EventArgs e)
		{
			if (checkBox_linkLabelExD_extubace.Checked)
			{
				linkLabelExD_extubace.Visible = true;
				if (Model.d_extubace == null)
					Model.d_extubace = (dateTime)linkLabelExD_extubace.Model ?? new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime();
				linkLabelExD_extubace.BindExact(Model.d_extubace);
			}
			else
			{
				Model.d_extubace = null;
				linkLabelExD_extubace.Visible = false;
			}
		}
		void textBoxReintubaceChange(object sender, EventArgs e) { TextBoxReintubaceChanged(); }
		void textBoxReintubaceChange(object sender, KeyEventArgs e) { TextBoxReintubaceChanged(); }
		/// <summary>
		/// Same text-field pattern for reintubace.
		/// </summary>
		void reintubaceGui(object _, EventArgs e)
		{
			labelReintubaceError.Visible = textBoxReintubace.Enabled = checkBox_textBoxReintubace.Checked;
			if (checkBox_textBoxReintubace.Checked)
			{
				Model.reintubace = textBoxReintubace.Text;
				textBoxReintubace.Select();
			}
			else Model.reintubace = null;
		}
		void NullableDecimalTextBoxDoba_intubaceChange(object sender, EventArgs e) { NullableDecimalTextBoxDoba_intubaceChanged(); }
		void NullableDecimalTextBoxDoba_intubaceChange(object sender, KeyEventArgs e) { NullableDecimalTextBoxDoba_intubaceChanged(); }
		/// <summary>
		/// Same pattern for doba_intubace, which uses a decimal editor instead of a big-integer
		/// one.
		/// </summary>
		void doba_intubaceGui(object _, EventArgs e)
		{
			labelDoba_intubaceError.Visible = nullableDecimalTextBoxDoba_intubace.Enabled = checkBox_nullableDecimalTextBoxDoba_intubace.Checked;
			if (checkBox_nullableDecimalTextBoxDoba_intubace.Checked)
			{
				Model.doba_intubace = nullableDecimalTextBoxDoba_intubace.Value;
				nullableDecimalTextBoxDoba_intubace.Select();
			}
			else Model.doba_intubace = null;
		}
		/// <summary>
		/// Same link-label pattern, applied to d_prop_jip.
		/// </summary>
		void d_prop_jipGui(object _, EventArgs e)
		{
			if (checkBox_linkLabelExD_prop_jip.Checked)
			{
				linkLabelExD_prop_jip.Visible = true;
				if (Model.d_prop_jip == null)
					Model.d_prop_jip = (dateTime)linkLabelExD_prop_jip.Model ?? new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime();
				linkLabelExD_prop_jip.BindExact(Model.d_prop_jip);
			}
			else
			{
				Model.d_prop_jip = null;
				linkLabelExD_prop_jip.Visible = false;
			}
		}
		/// <summary>
		/// Rebuilds the caption on every list change by counting the list again. For example, three
		/// entries give "revize (3)" and an empty list gives plain "revize".
		/// </summary>
		void revizeListChanged(object o, ListChangedEventArgs e)
		{
			linkLabelEx.Text = "revize" + (Model.revize.Any() ? " (" + Model.revize.Count() + ")" : "");
		}
		/// <summary>
		/// Same caption rule for jneurkomp, shown on linkLabelEx2.
		/// </summary>
		void jneurkompListChanged(object o, ListChangedEventArgs e)
		{
			linkLabelEx2.Text = "jneurkomp" + (Model.jneurkomp.Any() ? " (" + Model.jneurkomp.Count() + ")" : "");
		}
		/// <summary>
		/// Same caption rule for rannekomp, shown on linkLabelEx3.
		/// </summary>
		void rannekompListChanged(object o, ListChangedEventArgs e)
		{
			linkLabelEx3.Text = "rannekomp" + (Model.rannekomp.Any() ? " (" + Model.rannekomp.Count() + ")" : "");
		}
		/// <summary>
		/// Same caption rule for jkomp, shown on linkLabelEx4.
		/// </summary>
		void jkompListChanged(object o, ListChangedEventArgs e)
		{
			linkLabelEx4.Text = "jkomp" + (Model.jkomp.Any() ? " (" + Model.jkomp.Count() + ")" : "");
		}
		/// <summary>
		/// Same caption rule for terapie, shown on linkLabelEx5.
		/// </summary>
		void terapieListChanged(object o, ListChangedEventArgs e)
		{
			linkLabelEx5.Text = "terapie" + (Model.terapie.Any() ? " (" + Model.terapie.Count() + ")" : "");
		}
		/// <summary>
		/// Model-to-view direction: dispatches on the exact, case-sensitive property name string,
		/// and any name not listed is ignored. Value fields write the model value into their editor
		/// and then validate. Link-label dateTime fields instead mirror whether a value exists into
		/// their checkbox.
		/// </summary>
		void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == @"renalni")
			{
				nullableBigIntegerTextBoxRenalni.Value = Model.renalni;
				// The model's validation method is passed as a delegate together with the label
				// that should show its outcome.
				SetValidationResult(Model.ValidateRenalni, labelRenalniError);
			}
			else if (e.PropertyName == @"neur_komp")
			{
				nullableBigIntegerTextBoxNeur_komp.Value = Model.neur_komp;
				SetValidationResult(Model.ValidateNeur_komp, labelNeur_kompError);
			}
			else if (e.PropertyName == @"multiorganove")
			{
				textBoxMultiorganove.Text = Model.multiorganove;
				SetValidationResult(Model.ValidateMultiorganove, labelMultiorganoveError);
			}
			else if (e.PropertyName == @"im")
			{
				nullableBigIntegerTextBoxIm.Value = Model.im;
				SetValidationResult(Model.ValidateIm, labelImError);
			}
			else if (e.PropertyName == @"stav")
			{
				nullableBigIntegerTextBoxStav.Value = Model.stav;
				SetValidationResult(Model.ValidateStav, labelStavError);
			}
			else if (e.PropertyName == @"d_propusteni")
			{
				// The checkbox state mirrors whether the model holds a value. The label is rebound
				// only for a non-null object, so clearing the value leaves the label's old binding
				// in place.
				checkBox_linkLabelExD_propusteni.Checked = Model.d_propusteni != null;
				if (Model.d_propusteni != null) linkLabelExD_propusteni.BindExact(Model.d_propusteni);
			}
			else if (e.PropertyName == @"propusten")
			{
				nullableBigIntegerTextBoxPropusten.Value = Model.propusten;
				SetValidationResult(Model.ValidatePropusten, labelPropustenError);
			}
			else if (e.PropertyName == @"ustavni_pece")
			{
				nullableBigIntegerTextBoxUstavni_pece.Value = Model.ustavni_pece;
				SetValidationResult(Model.ValidateUstavni_pece, labelUstavni_peceError);
			}
			else if (e.PropertyName == @"misto_exitu")
			{
				nullableBigIntegerTextBoxMisto_exitu.Value = Model.misto_exitu;
				SetValidationResult(Model.ValidateMisto_exitu, labelMisto_exituError);
			}
			else if (e.PropertyName == @"prim_pricina")
			{
				nullableBigIntegerTextBoxPrim_pricina.Value = Model.prim_pricina;
				SetValidationResult(Model.ValidatePrim_pricina, labelPrim_pricinaError);
			}
			else if (e.PropertyName == @"d_exitu")
			{
				// Writing the model value into the picker may raise the picker's own change event,
				// which leads back into the per-field change method.
				nullableDatePickerD_exitu.Value = Model.d_exitu;
				SetValidationResult(Model.ValidateD_exitu, labelD_exituError);
			}
			else if (e.PropertyName == @"poznamky")
			{
				textBoxPoznamky.Text = Model.poznamky;
				SetValidationResult(Model.ValidatePoznamky, labelPoznamkyError);
			}
			else if (e.PropertyName == @"osetrujici")
			{
				textBoxOsetrujici.Text = Model.osetrujici;
				SetValidationResult(Model.ValidateOsetrujici, labelOsetrujiciError);
			}
			else if (e.PropertyName == @"d_uzavreni")
			{
				nullableDatePickerD_uzavreni.Value = Model.d_uzavreni;
				SetValidationResult(Model.ValidateD_uzavreni, labelD_uzavreniError);
			}
			else if (e.PropertyName == @"kr_derivaty")
			{
				textBoxKr_derivaty.Text = Model.kr_derivaty;
				SetValidationResult(Model.ValidateKr_derivaty, labelKr_derivatyError);
			}
			else if (e.PropertyName == @"jednotek")
			{
				nullableBigIntegerTextBoxJednotek.Value = Model.jednotek;
				SetValidationResult(Model.ValidateJednotek, labelJednotekError);
			}
			else if (e.PropertyName == @"ztraty")
			{
				nullableBigIntegerTextBoxZtraty.Value = Model.ztraty;
				SetValidationResult(Model.ValidateZtraty, labelZtratyError);
			}
			else if (e.PropertyName == @"pobyt_jip")
			{
				textBoxPobyt_jip.Text = Model.pobyt_jip;
				SetValidationResult(Model.ValidatePobyt_jip, labelPobyt_jipError);
			}
			else if (e.PropertyName == @"d_prijem_jip")
			{
				// Setting Checked can fire the checkbox's change event and so run d_prijem_jipGui.
				// That handler keeps a non-null model object, so it does not replace the value
				// being shown here.
				checkBox_linkLabelExD_prijem_jip.Checked = Model.d_prijem_jip != null;
				if (Model.d_prijem_jip != null) linkLabelExD_prijem_jip.BindExact(Model.d_prijem_jip);
			}
			else if (e.PropertyName == @"d_extubace")
			{
				checkBox_linkLabelExD_extubace.Checked = Model.d_extubace != null;
				if (Model.d_extubace != null) linkLabelExD_extubace.BindExact(Model.d_extubace);
			}
			else if (e.PropertyName == @"reintubace")
			{
				textBoxReintubace.Text = Model.reintubace;
				SetValidationResult(Model.ValidateReintubace, labelReintubaceError);
			}
			else if (e.PropertyName == @"doba_intubace")
			{
				// The decimal box takes the model's doba_intubace value directly, with the same
				// write-then-validate order as the other value fields.
				nullableDecimalTextBoxDoba_intubace.Value = Model.doba_intubace;
				SetValidationResult(Model.ValidateDoba_intubace, labelDoba_intubaceError);
			}
			else if (e.PropertyName == @"d_prop_jip")
			{
				// Same mirroring as d_prijem_jip: the checkbox follows whether d_prop_jip is null,
				// and binding happens only for a non-null object.
				checkBox_linkLabelExD_prop_jip.Checked = Model.d_prop_jip != null;
				if (Model.d_prop_jip != null) linkLabelExD_prop_jip.BindExact(Model.d_prop_jip);
			}
		}
	}
}
