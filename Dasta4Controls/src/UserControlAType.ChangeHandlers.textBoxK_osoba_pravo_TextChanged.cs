/*
 * Wires one part of an editor control to its Model, with data moving both ways. User edits flow
 * from text boxes, big-integer boxes and typed combo boxes into per-field change methods, fired
 * from both TextChanged and KeyUp or from selection and ReadOnly changes. Checkbox handlers say
 * whether an optional field is present: they turn its editor and error label on or off, then copy
 * the editor's current value into the Model or set that property to null. Model_PropertyChanged
 * runs the other way, pushing a changed Model property back into its control and refreshing that
 * field's error label. as_ListChanged keeps the collection link's caption in step with the number
 * of items.
 */
using System;
using System.ComponentModel;
using System.Linq;

using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
    
namespace Dasta4
{
    public partial class UserControlAType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// TextChanged and KeyUp both call the same change method, so the model update runs for
        /// typed input as well as for programmatic text changes. One keystroke can therefore run it
        /// more than once.
        /// </summary>
        private void textBoxK_osoba_pravo_TextChanged(object o, EventArgs e)
        {
           TextBoxK_osoba_pravoChanged();
        }

        private void textBoxK_osoba_pravo_KeyUp(object o, KeyEventArgs e)
        {
            TextBoxK_osoba_pravoChanged();
        }

        /// <summary>
        /// Each optional text field follows this pattern. The checkbox decides whether the property
        /// is present in the Model, and unchecking writes null rather than clearing the box.
        /// </summary>
        private void checkBox_textBoxK_osoba_pravo_CheckedChanged(object o, EventArgs e)
        {
            // The chained assignment gives the checkbox state to both Enabled and the error
            // label's Visible, so an absent field also hides any stale validation message.
            labelK_osoba_pravoError.Visible = textBoxK_osoba_pravo.Enabled = checkBox_textBoxK_osoba_pravo.Checked;
            if (checkBox_textBoxK_osoba_pravo.Checked) 
            {
                // The box keeps its text while unchecked, so checking it again restores what was
                // typed before. Select then moves focus into the re-enabled box.
                Model.k_osoba_pravo = textBoxK_osoba_pravo.Text;
                textBoxK_osoba_pravo.Select();
            } 
            else Model.k_osoba_pravo = null;
        }

        private void nullableBigIntegerTextBoxIcl_TextChanged(object o, EventArgs e)
        {
           NullableBigIntegerTextBoxIclChanged();
        }

        private void nullableBigIntegerTextBoxIcl_KeyUp(object o, KeyEventArgs e)
        {
            NullableBigIntegerTextBoxIclChanged();
        }

        private void checkBox_nullableBigIntegerTextBoxIcl_CheckedChanged(object o, EventArgs e)
        {
            // The pattern matches the text fields, but the nullable big-integer box supplies its
            // typed Value instead of raw Text.
            labelIclError.Visible = nullableBigIntegerTextBoxIcl.Enabled = checkBox_nullableBigIntegerTextBoxIcl.Checked;
            if (checkBox_nullableBigIntegerTextBoxIcl.Checked) 
            {
                Model.icl = nullableBigIntegerTextBoxIcl.Value;
                nullableBigIntegerTextBoxIcl.Select();
            } 
            else Model.icl = null;
        }

        private void textBoxId_zp_TextChanged(object o, EventArgs e)
        {
           TextBoxId_zpChanged();
        }

        private void textBoxId_zp_KeyUp(object o, KeyEventArgs e)
        {
            TextBoxId_zpChanged();
        }

        private void checkBox_textBoxId_zp_CheckedChanged(object o, EventArgs e)
        {
            labelId_zpError.Visible = textBoxId_zp.Enabled = checkBox_textBoxId_zp.Checked;
            if (checkBox_textBoxId_zp.Checked) 
            {
                Model.id_zp = textBoxId_zp.Text;
                textBoxId_zp.Select();
            } 
            else Model.id_zp = null;
        }

        private void textBoxPozn_TextChanged(object o, EventArgs e)
        {
           TextBoxPoznChanged();
        }

        private void textBoxPozn_KeyUp(object o, KeyEventArgs e)
        {
            TextBoxPoznChanged();
        }

        private void checkBox_textBoxPozn_CheckedChanged(object o, EventArgs e)
        {
            labelPoznError.Visible = textBoxPozn.Enabled = checkBox_textBoxPozn.Checked;
            if (checkBox_textBoxPozn.Checked) 
            {
                Model.pozn = textBoxPozn.Text;
                textBoxPozn.Select();
            } 
            else Model.pozn = null;
        }

        /// <summary>
        /// Unchecking sets Model.autor to null and hides the label, but it does not rebind the
        /// label. The label's own Model therefore still holds the earlier object when the box is
        /// checked again.
        /// </summary>
        private void checkBox_linkLabelExAutor_CheckedChanged(object o, EventArgs e)
        {
            if (checkBox_linkLabelExAutor.Checked)
            {
                linkLabelExAutor.Visible = true;
                // An existing Model.autor is kept. Otherwise the object last held by the label is
                // reused, and a new autorType is created only when the label has none, so toggling
                // off and on restores earlier edits.
                if (Model.autor == null)
                    Model.autor = (autorType)linkLabelExAutor.Model ?? new autorType();
                // Binding after the null check makes the label show the very instance now stored
                // in the Model, whichever branch supplied it.
                linkLabelExAutor.BindExact(Model.autor);
            }
            else
            {
                Model.autor = null;
                linkLabelExAutor.Visible = false;
            }
        }

        private void checkBox_linkLabelExAAny_CheckedChanged(object o, EventArgs e)
        {
            // This follows the autor handler, with AnyType as the object type and a new AnyType
            // created only when neither the Model nor the label holds one.
            if (checkBox_linkLabelExAAny.Checked)
            {
                linkLabelExAAny.Visible = true;
                if (Model.aAny == null)
                    Model.aAny = (AnyType)linkLabelExAAny.Model ?? new AnyType();
                linkLabelExAAny.BindExact(Model.aAny);
            }
            else
            {
                Model.aAny = null;
                linkLabelExAAny.Visible = false;
            }
        }

        /// <summary>
        /// Builds one combo-box entry from a table row: klic becomes the stored value and n55 the
        /// displayed text.
        /// </summary>
        private static TextValue cat28_comboBoxTypItemFactory(tab_taVetaType o)
        {
            return new TextValue { Value = o.klic, Text = o.n55 };
        }

        /// <summary>
        /// A selection change and a ReadOnly change both recompute the typ field, so switching
        /// read-only state re-runs the same update as picking an item.
        /// </summary>
        private void comboBoxTypedTyp_SelectedIndexOrItemChanged(object o, EventArgs e)
        {
           ComboBoxTypedTypChanged();
        }

        private void comboBoxTypedTyp_ReadOnlyChanged(object o, EventArgs e)
        {
           ComboBoxTypedTypChanged();
        }

        private void textBoxInd_kont_TextChanged(object o, EventArgs e)
        {
           TextBoxInd_kontChanged();
        }

        private void textBoxInd_kont_KeyUp(object o, KeyEventArgs e)
        {
            TextBoxInd_kontChanged();
        }

        private void checkBox_textBoxInd_kont_CheckedChanged(object o, EventArgs e)
        {
            labelInd_kontError.Visible = textBoxInd_kont.Enabled = checkBox_textBoxInd_kont.Checked;
            if (checkBox_textBoxInd_kont.Checked) 
            {
                Model.ind_kont = textBoxInd_kont.Text;
                textBoxInd_kont.Select();
            } 
            else Model.ind_kont = null;
        }

        private void comboBoxTypedSr_typ_SelectedIndexOrItemChanged(object o, EventArgs e)
        {
           ComboBoxTypedSr_typChanged();
        }

        private void comboBoxTypedSr_typ_ReadOnlyChanged(object o, EventArgs e)
        {
           ComboBoxTypedSr_typChanged();
        }

        private void checkBox_comboBoxTypedSr_typ_CheckedChanged(object o, EventArgs e)
        {
            // Unlike the text fields, this combo box is hidden rather than disabled when
            // unchecked, and its error label goes with it.
            labelSr_typError.Visible = comboBoxTypedSr_typ.Visible = checkBox_comboBoxTypedSr_typ.Checked;
            if (checkBox_comboBoxTypedSr_typ.Checked) 
            {
                // The typed combo box gives its selected Value, not display text, to the Model.
                Model.sr_typ = comboBoxTypedSr_typ.Value;
                comboBoxTypedSr_typ.Select();
            } 
            else Model.sr_typ = null;
        }

        private void textBoxSr_pois_TextChanged(object o, EventArgs e)
        {
           TextBoxSr_poisChanged();
        }

        private void textBoxSr_pois_KeyUp(object o, KeyEventArgs e)
        {
            TextBoxSr_poisChanged();
        }

        private void checkBox_textBoxSr_pois_CheckedChanged(object o, EventArgs e)
        {
            labelSr_poisError.Visible = textBoxSr_pois.Enabled = checkBox_textBoxSr_pois.Checked;
            if (checkBox_textBoxSr_pois.Checked) 
            {
                Model.sr_pois = textBoxSr_pois.Text;
                textBoxSr_pois.Select();
            } 
            else Model.sr_pois = null;
        }

        private void textBoxSr_kod_TextChanged(object o, EventArgs e)
        {
           TextBoxSr_kodChanged();
        }

        private void textBoxSr_kod_KeyUp(object o, KeyEventArgs e)
        {
            TextBoxSr_kodChanged();
        }

        private void checkBox_textBoxSr_kod_CheckedChanged(object o, EventArgs e)
        {
            labelSr_kodError.Visible = textBoxSr_kod.Enabled = checkBox_textBoxSr_kod.Checked;
            if (checkBox_textBoxSr_kod.Checked) 
            {
                Model.sr_kod = textBoxSr_kod.Text;
                textBoxSr_kod.Select();
            } 
            else Model.sr_kod = null;
        }

        private void textBoxSr_lekar_TextChanged(object o, EventArgs e)
        {
           TextBoxSr_lekarChanged();
        }

        private void textBoxSr_lekar_KeyUp(object o, KeyEventArgs e)
        {
            TextBoxSr_lekarChanged();
        }

        private void checkBox_textBoxSr_lekar_CheckedChanged(object o, EventArgs e)
        {
            labelSr_lekarError.Visible = textBoxSr_lekar.Enabled = checkBox_textBoxSr_lekar.Checked;
            if (checkBox_textBoxSr_lekar.Checked) 
            {
                Model.sr_lekar = textBoxSr_lekar.Text;
                textBoxSr_lekar.Select();
            } 
            else Model.sr_lekar = null;
        }

        /// <summary>
        /// Rebuilds the link caption on every list change. With three items it reads "as (3)"; with
        /// an empty list it reads just "as".
        /// </summary>
        private void as_ListChanged(object o, ListChangedEventArgs e)
        {
            linkLabelEx.Text = "as" + (Model.@as.Any() ? " (" + Model.@as.Count() + ")" : "");
        }

        /// <summary>
        /// Dispatches on the raised property name, so each string must match the Model's property
        /// name exactly. Any name not listed here is ignored.
        /// </summary>
        private void Model_PropertyChanged(object o, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "dat_od")
            {
                // Optional complex values set their checkbox from null-ness and bind only when
                // non-null. Changing Checked raises the checkbox's CheckedChanged handler, which
                // shows or hides the editor and, when checked, keeps the Model value that is
                // already present.
                checkBox_dateTimePickerWithPrecisionDat_od.Checked = Model.dat_od != null;
                if (Model.dat_od != null)
                    dateTimePickerWithPrecisionDat_od.BindExact(Model.dat_od);
            }
            else if (e.PropertyName == "dat_do")
            {
                // Follows dat_od: a null dat_do unchecks its box, and a non-null one is bound into
                // the picker after the box is checked.
                checkBox_dateTimePickerWithPrecisionDat_do.Checked = Model.dat_do != null;
                if (Model.dat_do != null)
                    dateTimePickerWithPrecisionDat_do.BindExact(Model.dat_do);
            }
            else if (e.PropertyName == "o_jmeno")
            {
                // Assigning Text raises TextChanged when the text differs, so the field's change
                // method runs again with the value just taken from the Model.
                textBoxO_jmeno.Text = Model.o_jmeno;
                // The validation method is passed as a delegate along with its label, so
                // SetValidationResult can re-validate after the new value is in place.
                SetValidationResult(Model.ValidateO_jmeno, labelO_jmenoError);
            }
            else if (e.PropertyName == "o_prijmeni")
            {
                textBoxO_prijmeni.Text = Model.o_prijmeni;
                SetValidationResult(Model.ValidateO_prijmeni, labelO_prijmeniError);
            }
            else if (e.PropertyName == "o_titul_pred")
            {
                textBoxO_titul_pred.Text = Model.o_titul_pred;
                SetValidationResult(Model.ValidateO_titul_pred, labelO_titul_predError);
            }
            else if (e.PropertyName == "o_titul_za")
            {
                textBoxO_titul_za.Text = Model.o_titul_za;
                SetValidationResult(Model.ValidateO_titul_za, labelO_titul_zaError);
            }
            else if (e.PropertyName == "f_jmeno")
            {
                textBoxF_jmeno.Text = Model.f_jmeno;
                SetValidationResult(Model.ValidateF_jmeno, labelF_jmenoError);
            }
            else if (e.PropertyName == "f_ico")
            {
                textBoxF_ico.Text = Model.f_ico;
                SetValidationResult(Model.ValidateF_ico, labelF_icoError);
            }
            else if (e.PropertyName == "jmeno")
            {
                textBoxJmeno.Text = Model.jmeno;
                SetValidationResult(Model.ValidateJmeno, labelJmenoError);
            }
            else if (e.PropertyName == "adr")
            {
                textBoxAdr.Text = Model.adr;
                SetValidationResult(Model.ValidateAdr, labelAdrError);
            }
            else if (e.PropertyName == "dop1")
            {
                textBoxDop1.Text = Model.dop1;
                SetValidationResult(Model.ValidateDop1, labelDop1Error);
            }
            else if (e.PropertyName == "dop2")
            {
                textBoxDop2.Text = Model.dop2;
                SetValidationResult(Model.ValidateDop2, labelDop2Error);
            }
            else if (e.PropertyName == "valrivia")
            {
                // valrivia and icl go through nullable big-integer boxes, so a null model value clears
                // the box instead of showing zero.
                nullableBigIntegerTextBoxValrivia.Value = Model.valrivia;
                // The validation result is refreshed only after the box holds the new value,
                // matching the order used for the text fields.
                SetValidationResult(Model.ValidateValrivia, labelValriviaError);
            }
            else if (e.PropertyName == "mesto")
            {
                textBoxMesto.Text = Model.mesto;
                SetValidationResult(Model.ValidateMesto, labelMestoError);
            }
            else if (e.PropertyName == "stat")
            {
                textBoxStat.Text = Model.stat;
                SetValidationResult(Model.ValidateStat, labelStatError);
            }
            else if (e.PropertyName == "stat_text")
            {
                textBoxStat_text.Text = Model.stat_text;
                SetValidationResult(Model.ValidateStat_text, labelStat_textError);
            }
            else if (e.PropertyName == "gps")
            {
                // GPS is handled like the dates: its checkbox follows null-ness, and the link
                // label is rebound only to a non-null value.
                checkBox_linkLabelExGps.Checked = Model.gps != null;
                if (Model.gps != null)
                    linkLabelExGps.BindExact(Model.gps);
            }
            else if (e.PropertyName == "vztah")
            {
                textBoxVztah.Text = Model.vztah;
                SetValidationResult(Model.ValidateVztah, labelVztahError);
            }
            else if (e.PropertyName == "k_osoba_klic")
            {
                // The typed combo box is assigned the Model's key value directly, not a display
                // string.
                comboBoxTypedK_osoba_klic.Value = Model.k_osoba_klic;
                SetValidationResult(Model.ValidateK_osoba_klic, labelK_osoba_klicError);
            }
            else if (e.PropertyName == "k_osoba_text")
            {
                textBoxK_osoba_text.Text = Model.k_osoba_text;
                SetValidationResult(Model.ValidateK_osoba_text, labelK_osoba_textError);
            }
            else if (e.PropertyName == "k_osoba_pozn")
            {
                textBoxK_osoba_pozn.Text = Model.k_osoba_pozn;
                SetValidationResult(Model.ValidateK_osoba_pozn, labelK_osoba_poznError);
            }
            else if (e.PropertyName == "k_osoba_typ")
            {
                textBoxK_osoba_typ.Text = Model.k_osoba_typ;
                SetValidationResult(Model.ValidateK_osoba_typ, labelK_osoba_typError);
            }
            else if (e.PropertyName == "k_osoba_pravo")
            {
                // For plain text fields this branch sets the text and error label but leaves the
                // presence checkbox alone. A Model value set to null from elsewhere therefore does
                // not uncheck it.
                textBoxK_osoba_pravo.Text = Model.k_osoba_pravo;
                SetValidationResult(Model.ValidateK_osoba_pravo, labelK_osoba_pravoError);
            }
            else if (e.PropertyName == "icl")
            {
                // Setting Value on the nullable box mirrors the checkbox handler, which reads
                // Value back into Model.icl.
                nullableBigIntegerTextBoxIcl.Value = Model.icl;
                SetValidationResult(Model.ValidateIcl, labelIclError);
            }
            else if (e.PropertyName == "id_zp")
            {
                textBoxId_zp.Text = Model.id_zp;
                SetValidationResult(Model.ValidateId_zp, labelId_zpError);
            }
            else if (e.PropertyName == "pozn")
            {
                textBoxPozn.Text = Model.pozn;
                SetValidationResult(Model.ValidatePozn, labelPoznError);
            }
            else if (e.PropertyName == "autor")
            {
                // Checking the box here can run checkBox_linkLabelExAutor_CheckedChanged, which
                // binds Model.autor. This line then binds the same instance again.
                checkBox_linkLabelExAutor.Checked = Model.autor != null;
                if (Model.autor != null)
                    linkLabelExAutor.BindExact(Model.autor);
            }
            else if (e.PropertyName == "aAny")
            {
                // The aAny branch mirrors autor: null-ness drives the checkbox, and only a
                // non-null AnyType is bound into the link label.
                checkBox_linkLabelExAAny.Checked = Model.aAny != null;
                if (Model.aAny != null)
                    linkLabelExAAny.BindExact(Model.aAny);
            }
            else if (e.PropertyName == "typ")
            {
                // typ has no presence checkbox handled in this file. Its combo box value and error
                // label are refreshed on every typ notification.
                comboBoxTypedTyp.Value = Model.typ;
                SetValidationResult(Model.ValidateTyp, labelTypError);
            }
            else if (e.PropertyName == "ind_kont")
            {
                textBoxInd_kont.Text = Model.ind_kont;
                SetValidationResult(Model.ValidateInd_kont, labelInd_kontError);
            }
            else if (e.PropertyName == "sr_typ")
            {
                // Setting the Value only refreshes the sr_typ combo box. Whether it is visible
                // still depends on the checkbox.
                comboBoxTypedSr_typ.Value = Model.sr_typ;
                SetValidationResult(Model.ValidateSr_typ, labelSr_typError);
            }
            else if (e.PropertyName == "sr_pois")
            {
                textBoxSr_pois.Text = Model.sr_pois;
                SetValidationResult(Model.ValidateSr_pois, labelSr_poisError);
            }
            else if (e.PropertyName == "sr_kod")
            {
                textBoxSr_kod.Text = Model.sr_kod;
                SetValidationResult(Model.ValidateSr_kod, labelSr_kodError);
            }
            else if (e.PropertyName == "sr_lekar")
            {
                // As with the other plain text fields, the doctor field's text and error label are
                // refreshed, and its checkbox is left as it was.
                textBoxSr_lekar.Text = Model.sr_lekar;
                SetValidationResult(Model.ValidateSr_lekar, labelSr_lekarError);
            }
        }
    }
}
