/*
 * Wires this control's input widgets to its Model in both directions. Text box key and text events
 * forward to per-field ...Changed methods. Each optional field's check box turns its text box and
 * error label on or off, and either copies the box text into the matching Model property or clears
 * that property to null. List-change handlers relabel link labels with the size of the model's
 * collections. ModelPropertyChanged goes the other way: it matches the changed property name,
 * writes the model value back into its box and reruns that field's validation against its error
 * label.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;
using System.Xml.XPath;
using System.Numerics;

using obvaRel.Xsd;
using Dasta4;
using obvaRel.Controls;
using urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki;


namespace Dasta4
{
    public partial class UserControlAarytmieType : UserControlBaseWithCtx< Ctx >
    {
        /// <summary>
        /// Runs the same update as the text-changed path. WinForms raises KeyDown before the
        /// pressed character reaches Text, so at this point the call sees the text as it stood
        /// before the key.
        /// </summary>
        private void TextBoxTyp_ktKeyDown(object o, KeyEventArgs e)
        {
            TextBoxTyp_ktChanged();
        }

        /// <summary>
        /// The ticked state drives three things together: whether the box accepts input, whether
        /// the error label shows, and whether the model field holds a value. Unticking stores null
        /// rather than an empty string, so a switched-off field stays distinct from a ticked but
        /// blank one.
        /// </summary>
        private void CheckBoxTyp_ktCheckedChanged(object e, EventArgs o)
        {
            // Chained assignment: Enabled receives Checked, and that same value then goes to
            // Visible, so the label and the box always switch together.
            labelTyp_ktError.Visible = textBoxTyp_kt.Enabled = checkBox_textBoxTyp_kt.Checked;
            if (checkBox_textBoxTyp_kt.Checked)
            {
                // Copies the box's current text, which may be empty, into the model as soon as the
                // field is switched on.
                Model.typ_kt = textBoxTyp_kt.Text;
                // Select moves focus into the newly enabled box so typing can start at once. It
                // has to come after the Enabled assignment above, because a disabled control
                // cannot take focus.
                textBoxTyp_kt.Select();
            }
            else Model.typ_kt = null;
        }

        /// <summary>
        /// TextChanged and KeyDown both route to one per-field method. TextChanged catches the text
        /// after the key lands, and it also catches pastes and programmatic changes. The same pair
        /// is repeated for each optional text field below.
        /// </summary>
        private void TextBoxPricina_kt_jinaTextChanged(object o, EventArgs e)
        {
            TextBoxPricina_kt_jinaChanged();
        }

        private void TextBoxPricina_kt_jinaKeyDown(object o, KeyEventArgs e)
        {
            TextBoxPricina_kt_jinaChanged();
        }

        /// <summary>
        /// Same switch pattern as the typ_kt check box, applied to pricina_kt_jina.
        /// </summary>
        private void CheckBoxPricina_kt_jinaCheckedChanged(object e, EventArgs o)
        {
            labelPricina_kt_jinaError.Visible = textBoxPricina_kt_jina.Enabled = checkBox_textBoxPricina_kt_jina.Checked;
            if (checkBox_textBoxPricina_kt_jina.Checked)
            {
                Model.pricina_kt_jina = textBoxPricina_kt_jina.Text;
                textBoxPricina_kt_jina.Select();
            }
            else Model.pricina_kt_jina = null;
        }

        private void TextBoxLokal_kt_jinaTextChanged(object o, EventArgs e)
        {
            TextBoxLokal_kt_jinaChanged();
        }

        private void TextBoxLokal_kt_jinaKeyDown(object o, KeyEventArgs e)
        {
            TextBoxLokal_kt_jinaChanged();
        }

        /// <summary>
        /// Same switch pattern, applied to lokal_kt_jina.
        /// </summary>
        private void CheckBoxLokal_kt_jinaCheckedChanged(object e, EventArgs o)
        {
            labelLokal_kt_jinaError.Visible = textBoxLokal_kt_jina.Enabled = checkBox_textBoxLokal_kt_jina.Checked;
            if (checkBox_textBoxLokal_kt_jina.Checked)
            {
                Model.lokal_kt_jina = textBoxLokal_kt_jina.Text;
                textBoxLokal_kt_jina.Select();
            }
            else Model.lokal_kt_jina = null;
        }

        private void TextBoxS_tachykardieTextChanged(object o, EventArgs e)
        {
            TextBoxS_tachykardieChanged();
        }

        private void TextBoxS_tachykardieKeyDown(object o, KeyEventArgs e)
        {
            TextBoxS_tachykardieChanged();
        }

        /// <summary>
        /// Same switch pattern, applied to s_tachykardie.
        /// </summary>
        private void CheckBoxS_tachykardieCheckedChanged(object e, EventArgs o)
        {
            labelS_tachykardieError.Visible = textBoxS_tachykardie.Enabled = checkBox_textBoxS_tachykardie.Checked;
            if (checkBox_textBoxS_tachykardie.Checked)
            {
                Model.s_tachykardie = textBoxS_tachykardie.Text;
                textBoxS_tachykardie.Select();
            }
            else Model.s_tachykardie = null;
        }

        private void TextBoxBradyarytmieTextChanged(object o, EventArgs e)
        {
            TextBoxBradyarytmieChanged();
        }

        private void TextBoxBradyarytmieKeyDown(object o, KeyEventArgs e)
        {
            TextBoxBradyarytmieChanged();
        }

        /// <summary>
        /// Same switch pattern, applied to bradyarytmie.
        /// </summary>
        private void CheckBoxBradyarytmieCheckedChanged(object e, EventArgs o)
        {
            labelBradyarytmieError.Visible = textBoxBradyarytmie.Enabled = checkBox_textBoxBradyarytmie.Checked;
            if (checkBox_textBoxBradyarytmie.Checked)
            {
                Model.bradyarytmie = textBoxBradyarytmie.Text;
                textBoxBradyarytmie.Select();
            }
            else Model.bradyarytmie = null;
        }

        private void TextBoxPorucha_bradyarytmieTextChanged(object o, EventArgs e)
        {
            TextBoxPorucha_bradyarytmieChanged();
        }

        private void TextBoxPorucha_bradyarytmieKeyDown(object o, KeyEventArgs e)
        {
            TextBoxPorucha_bradyarytmieChanged();
        }

        /// <summary>
        /// Same switch pattern, applied to porucha_bradyarytmie.
        /// </summary>
        private void CheckBoxPorucha_bradyarytmieCheckedChanged(object e, EventArgs o)
        {
            labelPorucha_bradyarytmieError.Visible = textBoxPorucha_bradyarytmie.Enabled = checkBox_textBoxPorucha_bradyarytmie.Checked;
            if (checkBox_textBoxPorucha_bradyarytmie.Checked)
            {
                Model.porucha_bradyarytmie = textBoxPorucha_bradyarytmie.Text;
                textBoxPorucha_bradyarytmie.Select();
            }
            else Model.porucha_bradyarytmie = null;
        }

        private void TextBoxJina_arytmieTextChanged(object o, EventArgs e)
        {
            TextBoxJina_arytmieChanged();
        }

        private void TextBoxJina_arytmieKeyDown(object o, KeyEventArgs e)
        {
            TextBoxJina_arytmieChanged();
        }

        /// <summary>
        /// Same switch pattern, applied to jina_arytmie.
        /// </summary>
        private void CheckBoxJina_arytmieCheckedChanged(object e, EventArgs o)
        {
            labelJina_arytmieError.Visible = textBoxJina_arytmie.Enabled = checkBox_textBoxJina_arytmie.Checked;
            if (checkBox_textBoxJina_arytmie.Checked)
            {
                Model.jina_arytmie = textBoxJina_arytmie.Text;
                textBoxJina_arytmie.Select();
            }
            else Model.jina_arytmie = null;
        }

        private void TextBoxJina_arytmie_uprTextChanged(object o, EventArgs e)
        {
            TextBoxJina_arytmie_uprChanged();
        }

        private void TextBoxJina_arytmie_uprKeyDown(object o, KeyEventArgs e)
        {
            TextBoxJina_arytmie_uprChanged();
        }

        /// <summary>
        /// Same switch pattern, applied to jina_arytmie_upr.
        /// </summary>
        private void CheckBoxJina_arytmie_uprCheckedChanged(object e, EventArgs o)
        {
            labelJina_arytmie_uprError.Visible = textBoxJina_arytmie_upr.Enabled = checkBox_textBoxJina_arytmie_upr.Checked;
            if (checkBox_textBoxJina_arytmie_upr.Checked)
            {
                Model.jina_arytmie_upr = textBoxJina_arytmie_upr.Text;
                textBoxJina_arytmie_upr.Select();
            }
            else Model.jina_arytmie_upr = null;
        }

        /// <summary>
        /// The label text is the collection name, followed by its size in parentheses when the
        /// collection is not empty. Three items give "oblast_fibrilace (3)"; none gives just
        /// "oblast_fibrilace".
        /// </summary>
        private void Oblast_fibrilaceListChanged(object o, ListChangedEventArgs e)
        {
            // The Any() test keeps an empty list from showing a " (0)" suffix. Count() then walks
            // the sequence a second time to get the number.
            linkLabelEx.Text = ("oblast_fibrilace" + (Model.oblast_fibrilace.Any() ? (" (" + Model.oblast_fibrilace.Count() + ")") : ""));
        }

        /// <summary>
        /// Same labelling rule for pricina_kt, shown on linkLabelEx2.
        /// </summary>
        private void Pricina_ktListChanged(object o, ListChangedEventArgs e)
        {
            linkLabelEx2.Text = ("pricina_kt" + (Model.pricina_kt.Any() ? (" (" + Model.pricina_kt.Count() + ")") : ""));
        }

        /// <summary>
        /// Same labelling rule for lokal_kt, shown on linkLabelEx3.
        /// </summary>
        private void Lokal_ktListChanged(object o, ListChangedEventArgs e)
        {
            linkLabelEx3.Text = ("lokal_kt" + (Model.lokal_kt.Any() ? (" (" + Model.lokal_kt.Count() + ")") : ""));
        }

        /// <summary>
        /// Same labelling rule for typ_s_tachykardie, shown on linkLabelEx4.
        /// </summary>
        private void Typ_s_tachykardieListChanged(object o, ListChangedEventArgs e)
        {
            linkLabelEx4.Text = ("typ_s_tachykardie" + (Model.typ_s_tachykardie.Any() ? (" (" + Model.typ_s_tachykardie.Count() + ")") : ""));
        }

        /// <summary>
        /// Same labelling rule for ablace_bradyarytmie, shown on linkLabelEx5.
        /// </summary>
        private void Ablace_bradyarytmieListChanged(object o, ListChangedEventArgs e)
        {
            linkLabelEx5.Text = ("ablace_bradyarytmie" + (Model.ablace_bradyarytmie.Any() ? (" (" + Model.ablace_bradyarytmie.Count() + ")") : ""));
        }

        /// <summary>
        /// Each recognised property name pushes the model's current value into its control and then
        /// revalidates that field. Names not matched here, such as the collection properties above,
        /// fall through and change nothing. Matching is by exact string, so a renamed model
        /// property would silently stop refreshing its box.
        /// </summary>
        private void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "flutter_sini")
            {
                // The box is refreshed from the model first. SetValidationResult then receives the
                // field's validator and labelFlutter_siniError to show the outcome.
                textBoxFlutter_sini.Text = Model.flutter_sini;
                SetValidationResult(Model.ValidateFlutter_sini, labelFlutter_siniError);
            }
            else if (e.PropertyName == "avnrt")
            {
                textBoxAvnrt.Text = Model.avnrt;
                SetValidationResult(Model.ValidateAvnrt, labelAvnrtError);
            }
            else if (e.PropertyName == "ablace_av")
            {
                textBoxAblace_av.Text = Model.ablace_av;
                SetValidationResult(Model.ValidateAblace_av, labelAblace_avError);
            }
            else if (e.PropertyName == "fibrilace")
            {
                textBoxFibrilace.Text = Model.fibrilace;
                SetValidationResult(Model.ValidateFibrilace, labelFibrilaceError);
            }
            else if (e.PropertyName == "typ_fibrilace")
            {
                // typ_fibrilace and lokal_pd go through the Value property of nullable BigInteger
                // boxes instead of Text, unlike the string fields.
                nullableBigIntegerTextBoxTyp_fibrilace.Value = Model.typ_fibrilace;
                SetValidationResult(Model.ValidateTyp_fibrilace, labelTyp_fibrilaceError);
            }
            else if (e.PropertyName == "pd")
            {
                textBoxPd.Text = Model.pd;
                SetValidationResult(Model.ValidatePd, labelPdError);
            }
            else if (e.PropertyName == "typ_pd")
            {
                textBoxTyp_pd.Text = Model.typ_pd;
                SetValidationResult(Model.ValidateTyp_pd, labelTyp_pdError);
            }
            else if (e.PropertyName == "lokal_pd")
            {
                // Second numeric field; it is assigned through Value, like typ_fibrilace.
                nullableBigIntegerTextBoxLokal_pd.Value = Model.lokal_pd;
                SetValidationResult(Model.ValidateLokal_pd, labelLokal_pdError);
            }
            else if (e.PropertyName == "spojka_upr")
            {
                textBoxSpojka_upr.Text = Model.spojka_upr;
                SetValidationResult(Model.ValidateSpojka_upr, labelSpojka_uprError);
            }
            else if (e.PropertyName == "dalsi_spojka")
            {
                textBoxDalsi_spojka.Text = Model.dalsi_spojka;
                SetValidationResult(Model.ValidateDalsi_spojka, labelDalsi_spojkaError);
            }
            else if (e.PropertyName == "dalsi_spojka_upr")
            {
                textBoxDalsi_spojka_upr.Text = Model.dalsi_spojka_upr;
                SetValidationResult(Model.ValidateDalsi_spojka_upr, labelDalsi_spojka_uprError);
            }
            else if (e.PropertyName == "kt")
            {
                textBoxKt.Text = Model.kt;
                SetValidationResult(Model.ValidateKt, labelKtError);
            }
            else if (e.PropertyName == "typ_kt")
            {
                // This branch and the seven after it belong to the check-box fields above, whose
                // handlers write these same model properties.
                textBoxTyp_kt.Text = Model.typ_kt;
                SetValidationResult(Model.ValidateTyp_kt, labelTyp_ktError);
            }
            else if (e.PropertyName == "pricina_kt_jina")
            {
                textBoxPricina_kt_jina.Text = Model.pricina_kt_jina;
                SetValidationResult(Model.ValidatePricina_kt_jina, labelPricina_kt_jinaError);
            }
            else if (e.PropertyName == "lokal_kt_jina")
            {
                textBoxLokal_kt_jina.Text = Model.lokal_kt_jina;
                SetValidationResult(Model.ValidateLokal_kt_jina, labelLokal_kt_jinaError);
            }
            else if (e.PropertyName == "s_tachykardie")
            {
                textBoxS_tachykardie.Text = Model.s_tachykardie;
                SetValidationResult(Model.ValidateS_tachykardie, labelS_tachykardieError);
            }
            else if (e.PropertyName == "bradyarytmie")
            {
                textBoxBradyarytmie.Text = Model.bradyarytmie;
                SetValidationResult(Model.ValidateBradyarytmie, labelBradyarytmieError);
            }
            else if (e.PropertyName == "porucha_bradyarytmie")
            {
                textBoxPorucha_bradyarytmie.Text = Model.porucha_bradyarytmie;
                SetValidationResult(Model.ValidatePorucha_bradyarytmie, labelPorucha_bradyarytmieError);
            }
            else if (e.PropertyName == "jina_arytmie")
            {
                textBoxJina_arytmie.Text = Model.jina_arytmie;
                SetValidationResult(Model.ValidateJina_arytmie, labelJina_arytmieError);
            }
            else if (e.PropertyName == "jina_arytmie_upr")
            {
                // Last branch. A new field needs its own else-if here, keyed by its property name.
                textBoxJina_arytmie_upr.Text = Model.jina_arytmie_upr;
                SetValidationResult(Model.ValidateJina_arytmie_upr, labelJina_arytmie_uprError);
            }
        }
    }
}
