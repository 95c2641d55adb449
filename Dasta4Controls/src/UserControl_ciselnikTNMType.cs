/*
 * Keeps the form in step with changes made to the bound ciselnikTNMType model from outside the
 * form. BindExact subscribes to_Model_PropertyChanged to the model's PropertyChanged event. Each
 * handled property change copies the new model value into its control and re-runs that field's
 * validator into its error label. This is the model-to-UI half; the ...Changed methods carry edits
 * from the controls back to the model.
 */
using Dasta4.Uzis;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.Windows.Forms;
using obvaRel.Util;

namespace Dasta4
{
    public partial class UserControl_ciselnikTNMType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Property names not listed here, such as VETA, are ignored; the VETA link text is kept
        /// current by a ListChanged handler instead. Matching uses exact, case-sensitive strings.
        /// </summary>
        private void to_Model_PropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // update ui
            if (e.PropertyName == "dat_gen") {
                // The nullable value goes straight to the picker, so a model date cleared to null
                // reaches the control as null.
                nullableDatePickerDat_gen.Value = Model.dat_gen;
                SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
            } else if (e.PropertyName == "cas_gen") {
                nullableTimePickerCas_gen.Value = Model.cas_gen;
                SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
            } else if (e.PropertyName == "ver_nclp") {
                textBoxVer_nclp.Text = Model.ver_nclp;
                SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            } else if (e.PropertyName == "ver_ds") {
                textBoxVer_ds.Text = Model.ver_ds;
                SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            } else if (e.PropertyName == "uzivatel") {
                // Setting Text to a different string raises TextChanged, which runs
                // TextBoxUzivatelChanged and writes the value back to the model, turning an empty
                // string into null and updating the checkbox.
                textBoxUzivatel.Text = Model.uzivatel;
                SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            } else if (e.PropertyName == "cis_klic") {
                textBoxCis_klic.Text = Model.cis_klic;
                SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            } else if (e.PropertyName == "uzis_verze") {
                textBoxUzis_verze.Text = Model.uzis_verze;
                SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
            } else if (e.PropertyName == "zkratka") {
                textBoxZkratka.Text = Model.zkratka;
                SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
            } else if (e.PropertyName == "u_plati_od") {
                nullableDatePickerU_plati_od.Value = Model.u_plati_od;
                SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
            } else if (e.PropertyName == "nazev") {
                textBoxNazev.Text = Model.nazev;
                SetValidationResult(Model.ValidateNazev, labelNazevError);
            } else if (e.PropertyName == "popis") {
                textBoxPopis.Text = Model.popis;
                SetValidationResult(Model.ValidatePopis, labelPopisError);
            } else if (e.PropertyName == "popis_eng") {
                textBoxPopis_eng.Text = Model.popis_eng;
                SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
            } else if (e.PropertyName == "spravce") {
                textBoxSpravce.Text = Model.spravce;
                SetValidationResult(Model.ValidateSpravce, labelSpravceError);
            }
        }

    } // class userControlCiselnikTNMType
} // namespace Dasta4
