/*
 * Each handler copies one input control's current value into the matching property of Model,
 * storing null instead of an empty string so that a cleared control reads as an unset value. For
 * most fields it then ticks or clears a companion checkbox according to whether the model value is
 * now non-null. Last, it hands that field's validation method and its error label to
 * SetValidationResult. Three handlers (Typ_med, Ind_oprav_sd and Nazev_lek) have no checkbox step.
 * Each handler touches only its own controls and model property.
 */
using System;
using System.Windows.Forms;
using obvaRel.Util;
using obvaRel.Controls;

namespace Dasta4
{
  public partial class UserControl_lezType : UserControlBaseWithCtx<Ctx>
  {
    public void TextBoxInd_m_textChanged()
    {
      // Only an exactly empty Text becomes null. Any other text is stored as is, including
      // whitespace, so a Text of " " is kept as " ".
      Model.ind_m_text =
        this.textBoxInd_m_text.Text == "" ? null :
        this.textBoxInd_m_text.Text;
      // The checkbox reads the model rather than the text box, so it must follow the assignment.
      // Clearing the box gives Text "", which stores null and unchecks it.
      this.checkBox_textBoxInd_m_text.Checked = (Model.ind_m_text != null);
      // The validator is handed over only after Model holds the new value, so the error label
      // reflects the current input rather than the previous one.
      this.SetValidationResult(Model.ValidateInd_m_text, labelInd_m_textError);
    }
    public void TextBoxZmena_m_textChanged()
    {
      // Same empty-to-null rule as the other text fields: "" becomes null, and any other text is
      // kept unchanged.
      Model.zmena_m_text =
        this.textBoxZmena_m_text.Text == "" ? null :
        this.textBoxZmena_m_text.Text;
      this.checkBox_textBoxZmena_m_text.Checked = (Model.zmena_m_text != null);
      this.SetValidationResult(Model.ValidateZmena_m_text, labelZmena_m_textError);
    }
    public void ComboBoxTypedZmena_m_kodChanged()
    {
      // Value is compared to "", not tested for null. A null Value fails that test and is stored
      // as null, so both "" and null give a null model field and an unchecked box.
      Model.zmena_m_kod =
        this.comboBoxTypedZmena_m_kod.Value == "" ? null :
        this.comboBoxTypedZmena_m_kod.Value;
      // This combo box has a companion checkbox, unlike the Typ_med and Ind_oprav_sd combo boxes
      // further down.
      this.checkBox_comboBoxTypedZmena_m_kod.Checked = (Model.zmena_m_kod != null);
      this.SetValidationResult(Model.ValidateZmena_m_kod, labelZmena_m_kodError);
    }
    public void TextBoxRozpis_vChanged()
    {
      // Text such as "0" is non-empty, so it is stored as "0" and ticks the checkbox below.
      Model.rozpis_v =
        this.textBoxRozpis_v.Text == "" ? null :
        this.textBoxRozpis_v.Text;
      this.checkBox_textBoxRozpis_v.Checked = (Model.rozpis_v != null);
      this.SetValidationResult(Model.ValidateRozpis_v, labelRozpis_vError);
    }
    public void TextBoxMagistraliterChanged()
    {
      Model.magistraliter =
        this.textBoxMagistraliter.Text == "" ? null :
        this.textBoxMagistraliter.Text;
      this.checkBox_textBoxMagistraliter.Checked = (Model.magistraliter != null);
      this.SetValidationResult(Model.ValidateMagistraliter, labelMagistraliterError);
    }
    public void TextBoxPoznChanged()
    {
      // As with the other text fields, no trimming happens here. Leading or trailing spaces reach
      // Model and the validator unchanged.
      Model.pozn =
        this.textBoxPozn.Text == "" ? null :
        this.textBoxPozn.Text;
      this.checkBox_textBoxPozn.Checked = (Model.pozn != null);
      this.SetValidationResult(Model.ValidatePozn, labelPoznError);
    }
    public void TextBoxInstrukce_pacChanged()
    {
      Model.instrukce_pac =
        this.textBoxInstrukce_pac.Text == "" ? null :
        this.textBoxInstrukce_pac.Text;
      this.checkBox_textBoxInstrukce_pac.Checked = (Model.instrukce_pac != null);
      this.SetValidationResult(Model.ValidateInstrukce_pac, labelInstrukce_pacError);
    }
    public void TextBoxDelka_vybChanged()
    {
      Model.delka_vyb =
        this.textBoxDelka_vyb.Text == "" ? null :
        this.textBoxDelka_vyb.Text;
      this.checkBox_textBoxDelka_vyb.Checked = (Model.delka_vyb != null);
      this.SetValidationResult(Model.ValidateDelka_vyb, labelDelka_vybError);
    }
    public void ComboBoxTypedTyp_medChanged()
    {
      // Same empty-or-null-to-null rule as the other combo boxes, but this handler has no checkbox
      // step. Only the model value and the validation label change.
      Model.typ_med =
        this.comboBoxTypedTyp_med.Value == "" ? null :
        this.comboBoxTypedTyp_med.Value;
      // Validation still runs when the value becomes null. Whether an unset value is accepted is
      // left to ValidateTyp_med.
      this.SetValidationResult(Model.ValidateTyp_med, labelTyp_medError);
    }
    public void ComboBoxTypedInd_oprav_sdChanged()
    {
      // Like Typ_med, this combo box has no companion checkbox, so clearing it only nulls the
      // model field and revalidates.
      Model.ind_oprav_sd =
        this.comboBoxTypedInd_oprav_sd.Value == "" ? null :
        this.comboBoxTypedInd_oprav_sd.Value;
      this.SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
    }
    public void TextBoxNazev_lekChanged()
    {
      // This text field also lacks a checkbox. An empty box stores null, and the result shows only
      // through labelNazev_lekError.
      Model.nazev_lek =
        this.textBoxNazev_lek.Text == "" ? null :
        this.textBoxNazev_lek.Text;
      this.SetValidationResult(Model.ValidateNazev_lek, labelNazev_lekError);
    }
    public void TextBoxGene_lekChanged()
    {
      Model.gene_lek =
        this.textBoxGene_lek.Text == "" ? null :
        this.textBoxGene_lek.Text;
      this.checkBox_textBoxGene_lek.Checked = (Model.gene_lek != null);
      this.SetValidationResult(Model.ValidateGene_lek, labelGene_lekError);
    }
    public void TextBoxKod_lekChanged()
    {
      Model.kod_lek =
        this.textBoxKod_lek.Text == "" ? null :
        this.textBoxKod_lek.Text;
      this.checkBox_textBoxKod_lek.Checked = (Model.kod_lek != null);
      this.SetValidationResult(Model.ValidateKod_lek, labelKod_lekError);
    }
    public void ComboBoxTypedCis_kod_lekChanged()
    {
      // A null or "" Value both end up as null here, and the checkbox below is then cleared.
      Model.cis_kod_lek =
        this.comboBoxTypedCis_kod_lek.Value == "" ? null :
        this.comboBoxTypedCis_kod_lek.Value;
      this.checkBox_comboBoxTypedCis_kod_lek.Checked = (Model.cis_kod_lek != null);
      this.SetValidationResult(Model.ValidateCis_kod_lek, labelCis_kod_lekError);
    }
    public void TextBoxCis_kod_lek_vChanged()
    {
      // Kept separate from the combo-box field cis_kod_lek. Each handler writes only its own
      // property, so editing one never changes the other's model value or checkbox.
      Model.cis_kod_lek_v =
        this.textBoxCis_kod_lek_v.Text == "" ? null :
        this.textBoxCis_kod_lek_v.Text;
      this.checkBox_textBoxCis_kod_lek_v.Checked = (Model.cis_kod_lek_v != null);
      this.SetValidationResult(Model.ValidateCis_kod_lek_v, labelCis_kod_lek_vError);
    }
    public void TextBoxKod_atcChanged()
    {
      Model.kod_atc =
        this.textBoxKod_atc.Text == "" ? null :
        this.textBoxKod_atc.Text;
      this.checkBox_textBoxKod_atc.Checked = (Model.kod_atc != null);
      this.SetValidationResult(Model.ValidateKod_atc, labelKod_atcError);
    }
    public void ComboBoxTypedKod_atbChanged()
    {
      Model.kod_atb =
        this.comboBoxTypedKod_atb.Value == "" ? null :
        this.comboBoxTypedKod_atb.Value;
      this.checkBox_comboBoxTypedKod_atb.Checked = (Model.kod_atb != null);
      this.SetValidationResult(Model.ValidateKod_atb, labelKod_atbError);
    }
    public void ComboBoxTypedApl_cesta_klicChanged()
    {
      // The combo-box value and the free-text value in the next handler are separate model
      // properties, each with its own checkbox and error label.
      Model.apl_cesta_klic =
        this.comboBoxTypedApl_cesta_klic.Value == "" ? null :
        this.comboBoxTypedApl_cesta_klic.Value;
      this.checkBox_comboBoxTypedApl_cesta_klic.Checked = (Model.apl_cesta_klic != null);
      this.SetValidationResult(Model.ValidateApl_cesta_klic, labelApl_cesta_klicError);
    }
    public void TextBoxApl_cesta_textChanged()
    {
      Model.apl_cesta_text =
        this.textBoxApl_cesta_text.Text == "" ? null :
        this.textBoxApl_cesta_text.Text;
      this.checkBox_textBoxApl_cesta_text.Checked = (Model.apl_cesta_text != null);
      this.SetValidationResult(Model.ValidateApl_cesta_text, labelApl_cesta_textError);
    }
    public void ComboBoxTypedMisto_apl_klicChanged()
    {
      Model.misto_apl_klic =
        this.comboBoxTypedMisto_apl_klic.Value == "" ? null :
        this.comboBoxTypedMisto_apl_klic.Value;
      this.checkBox_comboBoxTypedMisto_apl_klic.Checked = (Model.misto_apl_klic != null);
      this.SetValidationResult(Model.ValidateMisto_apl_klic, labelMisto_apl_klicError);
    }
    public void TextBoxMisto_apl_textChanged()
    {
      // Text typed here is stored independently of misto_apl_klic. Neither handler reads or clears
      // the other.
      Model.misto_apl_text =
        this.textBoxMisto_apl_text.Text == "" ? null :
        this.textBoxMisto_apl_text.Text;
      this.checkBox_textBoxMisto_apl_text.Checked = (Model.misto_apl_text != null);
      this.SetValidationResult(Model.ValidateMisto_apl_text, labelMisto_apl_textError);
    }
    public void ComboBoxTypedForma_klicChanged()
    {
      // Same null handling as the other combo boxes: "" or null stores null and unticks the
      // checkbox.
      Model.forma_klic =
        this.comboBoxTypedForma_klic.Value == "" ? null :
        this.comboBoxTypedForma_klic.Value;
      this.checkBox_comboBoxTypedForma_klic.Checked = (Model.forma_klic != null);
      this.SetValidationResult(Model.ValidateForma_klic, labelForma_klicError);
    }
    public void TextBoxForma_textChanged()
    {
      Model.forma_text =
        this.textBoxForma_text.Text == "" ? null :
        this.textBoxForma_text.Text;
      this.checkBox_textBoxForma_text.Checked = (Model.forma_text != null);
      this.SetValidationResult(Model.ValidateForma_text, labelForma_textError);
    }
    public void TextBoxSila_lekuChanged()
    {
      // The text is stored as a string with no parsing. Any format rule is left to
      // ValidateSila_leku.
      Model.sila_leku =
        this.textBoxSila_leku.Text == "" ? null :
        this.textBoxSila_leku.Text;
      this.checkBox_textBoxSila_leku.Checked = (Model.sila_leku != null);
      this.SetValidationResult(Model.ValidateSila_leku, labelSila_lekuError);
    }
    public void TextBoxVelikost_baleniChanged()
    {
      // A value like "10" is stored as the string "10", which ticks the checkbox. Validation is
      // then reported through labelVelikost_baleniError.
      Model.velikost_baleni =
        this.textBoxVelikost_baleni.Text == "" ? null :
        this.textBoxVelikost_baleni.Text;
      this.checkBox_textBoxVelikost_baleni.Checked = (Model.velikost_baleni != null);
      this.SetValidationResult(Model.ValidateVelikost_baleni, labelVelikost_baleniError);
    }
  }
}
