/*
 * Keeps the text boxes, enable check boxes and error labels in step with the bound Model object
 * for the fields lclppokodd2 and lclppokodd3 and for every Model property named in the switch
 * below. User edits flow into the shared per-field change methods, and each check box decides
 * whether its field holds the box's text or null. Model_PropertyChanged carries changes the other
 * way: it writes the new model value into the matching text box and refreshes that field's error
 * label through SetValidationResult.
 */
using System;
using System.Windows.Forms;

using obvaRel.Controls;
using obvaRel.Xsd;

namespace Dasta4
{
  public partial class UserControl_lp_zpType : UserControlBaseWithCtx<Ctx>
  {
    /// <summary>
    /// Typing raises TextChanged and KeyUp, and both hand off to the same TextBoxLclppokodd2Changed
    /// method, so the shared logic lives in one place and the event arguments are not used.
    /// </summary>
    private void
    TextBoxLclppokodd2_TextChanged(object o, EventArgs e) => TextBoxLclppokodd2Changed();

    /// <summary>
    /// KeyUp also fires for keys that leave the text unchanged, so TextBoxLclppokodd2Changed may
    /// run on a key press even when TextChanged does not.
    /// </summary>
    private void
    TextBoxLclppokodd2_KeyUp(object o, KeyEventArgs e) => TextBoxLclppokodd2Changed();

    /// <summary>
    /// The check box marks whether the optional field is present, and its state decides whether the
    /// model value is the box's text or null.
    /// </summary>
    private void
    CheckBoxLclppokodd2_CheckedChanged(object e, EventArgs o)
    {
      // The chained assignment sets textBox.Enabled first, and the value of that assignment, the
      // Checked state, then sets the error label's Visible. Unchecking both disables the box and
      // hides any error shown for it.
      labelLclppokodd2Error.Visible = textBoxLclppokodd2.Enabled = checkBox_textBoxLclppokodd2.Checked;
      if (checkBox_textBoxLclppokodd2.Checked) {
        // Ticking the box adopts the text already in the box, even an empty string, as the model
        // value, so earlier input is not lost while the box was disabled.
        Model.lclppokodd2 = textBoxLclppokodd2.Text;
        // Select moves focus into the newly enabled box so the user can type straight away.
        textBoxLclppokodd2.Select();
      }
      else {
        // Null, not an empty string, marks the field as absent, so clearing the check box removes
        // the value while the box's text stays on screen.
        Model.lclppokodd2 = null;
      }
    }

    /// <summary>
    /// Same pattern as lclppokodd2: text and key changes both go to the shared
    /// TextBoxLclppokodd3Changed method.
    /// </summary>
    private void
    TextBoxLclppokodd3_TextChanged(object o, EventArgs e) => TextBoxLclppokodd3Changed();

    private void
    TextBoxLclppokodd3_KeyUp(object o, KeyEventArgs e) => TextBoxLclppokodd3Changed();

    /// <summary>
    /// Mirrors CheckBoxLclppokodd2_CheckedChanged: checked stores the box's text and focuses it,
    /// unchecked stores null and hides the error label.
    /// </summary>
    private void
    CheckBoxLclppokodd3_CheckedChanged(object e, EventArgs o)
    {
      labelLclppokodd3Error.Visible = textBoxLclppokodd3.Enabled = checkBox_textBoxLclppokodd3.Checked;
      if (checkBox_textBoxLclppokodd3.Checked) {
        Model.lclppokodd3 = textBoxLclppokodd3.Text;
        textBoxLclppokodd3.Select();
      }
      else {
        Model.lclppokodd3 = null;
      }
    }

    /// <summary>
    /// Runs when the model reports a change and copies the model's value for that property back
    /// into the control, so values set in code also reach the screen.
    /// </summary>
    private void
    Model_PropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e)
    {
      // Matching is exact and case sensitive, and names with no case here are ignored. For example
      // "lclppokodd2" updates textBoxLclppokodd2 and labelLclppokodd2Error, while "Lclppokodd2"
      // changes nothing.
      switch (e.PropertyName) {
      case "klic_nclp":
        // Setting Text raises the box's TextChanged event whenever the new value differs from the
        // old one, so any handler wired to that event runs again here.
        textBoxKlic_nclp.Text = Model.klic_nclp;
        // The model's Validate member for the same property goes to SetValidationResult together
        // with the label that shows its error. Each case pairs one property name, one text box,
        // one validator and one label, and all four must be kept in step when a field is added or
        // renamed.
        SetValidationResult(Model.ValidateKlic_nclp, labelKlic_nclpError);
        break;
      case "nclpnazlpk":
        textBoxNclpnazlpk.Text = Model.nclpnazlpk;
        SetValidationResult(Model.ValidateNclpnazlpk, labelNclpnazlpkError);
        break;
      case "lclpnazevlp1":
        textBoxLclpnazevlp1.Text = Model.lclpnazevlp1;
        SetValidationResult(Model.ValidateLclpnazevlp1, labelLclpnazevlp1Error);
        break;
      case "lclpnazevlp2":
        textBoxLclpnazevlp2.Text = Model.lclpnazevlp2;
        SetValidationResult(Model.ValidateLclpnazevlp2, labelLclpnazevlp2Error);
        break;
      case "nclpsyst32":
        textBoxNclpsyst32.Text = Model.nclpsyst32;
        SetValidationResult(Model.ValidateNclpsyst32, labelNclpsyst32Error);
        break;
      case "nclpkomp32":
        textBoxNclpkomp32.Text = Model.nclpkomp32;
        SetValidationResult(Model.ValidateNclpkomp32, labelNclpkomp32Error);
        break;
      case "nclpdrvl32":
        textBoxNclpdrvl32.Text = Model.nclpdrvl32;
        SetValidationResult(Model.ValidateNclpdrvl32, labelNclpdrvl32Error);
        break;
      case "nclpjedn":
        textBoxNclpjedn.Text = Model.nclpjedn;
        SetValidationResult(Model.ValidateNclpjedn, labelNclpjednError);
        break;
      case "lclpjednl":
        textBoxLclpjednl.Text = Model.lclpjednl;
        SetValidationResult(Model.ValidateLclpjednl, labelLclpjednlError);
        break;
      case "lclpprepfak":
        textBoxLclpprepfak.Text = Model.lclpprepfak;
        SetValidationResult(Model.ValidateLclpprepfak, labelLclpprepfakError);
        break;
      case "nclpproc32":
        textBoxNclpproc32.Text = Model.nclpproc32;
        SetValidationResult(Model.ValidateNclpproc32, labelNclpproc32Error);
        break;
      case "lclpmat32l":
        textBoxLclpmat32l.Text = Model.lclpmat32l;
        SetValidationResult(Model.ValidateLclpmat32l, labelLclpmat32lError);
        break;
      case "lclpodb_do32l":
        textBoxLclpodb_do32l.Text = Model.lclpodb_do32l;
        SetValidationResult(Model.ValidateLclpodb_do32l, labelLclpodb_do32lError);
        break;
      case "lclpodb_mnj":
        textBoxLclpodb_mnj.Text = Model.lclpodb_mnj;
        SetValidationResult(Model.ValidateLclpodb_mnj, labelLclpodb_mnjError);
        break;
      case "lclpanal_mnj":
        textBoxLclpanal_mnj.Text = Model.lclpanal_mnj;
        SetValidationResult(Model.ValidateLclpanal_mnj, labelLclpanal_mnjError);
        break;
      case "lclpodbpozn":
        textBoxLclpodbpozn.Text = Model.lclpodbpozn;
        SetValidationResult(Model.ValidateLclpodbpozn, labelLclpodbpoznError);
        break;
      case "lclpklin_info":
        textBoxLclpklin_info.Text = Model.lclpklin_info;
        SetValidationResult(Model.ValidateLclpklin_info, labelLclpklin_infoError);
        break;
      case "lclptransport":
        textBoxLclptransport.Text = Model.lclptransport;
        SetValidationResult(Model.ValidateLclptransport, labelLclptransportError);
        break;
      case "lclpintozjt":
        textBoxLclpintozjt.Text = Model.lclpintozjt;
        SetValidationResult(Model.ValidateLclpintozjt, labelLclpintozjtError);
        break;
      case "lclppaupozn":
        textBoxLclppaupozn.Text = Model.lclppaupozn;
        SetValidationResult(Model.ValidateLclppaupozn, labelLclppaupoznError);
        break;
      case "lclpstbpozn":
        textBoxLclpstbpozn.Text = Model.lclpstbpozn;
        SetValidationResult(Model.ValidateLclpstbpozn, labelLclpstbpoznError);
        break;
      case "lclpdosr":
        textBoxLclpdosr.Text = Model.lclpdosr;
        SetValidationResult(Model.ValidateLclpdosr, labelLclpdosrError);
        break;
      case "lclpdoss":
        textBoxLclpdoss.Text = Model.lclpdoss;
        SetValidationResult(Model.ValidateLclpdoss, labelLclpdossError);
        break;
      case "lclpdosodezpozn":
        textBoxLclpdosodezpozn.Text = Model.lclpdosodezpozn;
        SetValidationResult(Model.ValidateLclpdosodezpozn, labelLclpdosodezpoznError);
        break;
      case "lclpodezr":
        textBoxLclpodezr.Text = Model.lclpodezr;
        SetValidationResult(Model.ValidateLclpodezr, labelLclpodezrError);
        break;
      case "lclpodezs":
        textBoxLclpodezs.Text = Model.lclpodezs;
        SetValidationResult(Model.ValidateLclpodezs, labelLclpodezsError);
        break;
      case "lclptextlp":
        textBoxLclptextlp.Text = Model.lclptextlp;
        SetValidationResult(Model.ValidateLclptextlp, labelLclptextlpError);
        break;
      case "lclpmez_stand":
        textBoxLclpmez_stand.Text = Model.lclpmez_stand;
        SetValidationResult(Model.ValidateLclpmez_stand, labelLclpmez_standError);
        break;
      case "lclpmez_stanh":
        textBoxLclpmez_stanh.Text = Model.lclpmez_stanh;
        SetValidationResult(Model.ValidateLclpmez_stanh, labelLclpmez_stanhError);
        break;
      case "lclppokpac1":
        textBoxLclppokpac1.Text = Model.lclppokpac1;
        SetValidationResult(Model.ValidateLclppokpac1, labelLclppokpac1Error);
        break;
      case "lclppokpac2":
        textBoxLclppokpac2.Text = Model.lclppokpac2;
        SetValidationResult(Model.ValidateLclppokpac2, labelLclppokpac2Error);
        break;
      case "lclppokpac3":
        textBoxLclppokpac3.Text = Model.lclppokpac3;
        SetValidationResult(Model.ValidateLclppokpac3, labelLclppokpac3Error);
        break;
      case "lclppokodd1":
        textBoxLclppokodd1.Text = Model.lclppokodd1;
        SetValidationResult(Model.ValidateLclppokodd1, labelLclppokodd1Error);
        break;
      case "lclppokodd2":
        // Writing a null value here leaves the box empty but does not change the check box, which
        // is only set by the user in CheckBoxLclppokodd2_CheckedChanged.
        textBoxLclppokodd2.Text = Model.lclppokodd2;
        SetValidationResult(Model.ValidateLclppokodd2, labelLclppokodd2Error);
        break;
      case "lclppokodd3":
        textBoxLclppokodd3.Text = Model.lclppokodd3;
        SetValidationResult(Model.ValidateLclppokodd3, labelLclppokodd3Error);
        break;
      }
    }
  }
}
