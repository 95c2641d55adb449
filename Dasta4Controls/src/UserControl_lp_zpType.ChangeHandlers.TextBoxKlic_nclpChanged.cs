/*
 * These handlers copy each text box on this control into the matching property of Model, then have
 * SetValidationResult refresh that field's error label using the model's own validate method. Each
 * handler writes the model before validating, so the validator sees the value just typed. Every
 * field except klic_nclp and nclpnazlpk also has a paired check box, which the handler ticks or
 * clears to match whether the model now holds a value. The handlers share no state beside Model
 * and the form's controls, and each one touches only its own field, so they can run in any order.
 */
using System.Windows.Forms;
using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Controls;


namespace Dasta4
{
    public partial class UserControl_lp_zpType : UserControlBaseWithCtx<Ctx>
    {
    /// <summary>
    /// Copies the klic_nclp box into the model and revalidates it; unlike most handlers here, it
    /// has no paired check box to update.
    /// </summary>
    public void TextBoxKlic_nclpChanged()
    {
        // Empty text is stored as null, not as an empty string, so clearing the box removes the
        // value from the model; whitespace such as " " is not equal to "" and is stored unchanged.
        Model.klic_nclp=textBoxKlic_nclp.Text == "" ? null : textBoxKlic_nclp.Text;	
        // The validator is passed uncalled together with this field's own error label; since the
        // assignment above has already run, validation sees the current text.
        SetValidationResult(Model.ValidateKlic_nclp, labelKlic_nclpError);
    }
    /// <summary>
    /// Like the klic_nclp handler, this field has no check box, so the handler only updates the
    /// model value and revalidates.
    /// </summary>
    public void TextBoxNclpnazlpkChanged()
    {
        Model.nclpnazlpk=textBoxNclpnazlpk.Text == "" ? null : textBoxNclpnazlpk.Text;	
        SetValidationResult(Model.ValidateNclpnazlpk, labelNclpnazlpkError);
    }
    /// <summary>
    /// First of the handlers with a paired check box; all of them copy the text, then set the check
    /// box, then validate, in that order.
    /// </summary>
    public void TextBoxLclpnazevlp1Changed()
    {
        Model.lclpnazevlp1=textBoxLclpnazevlp1.Text == "" ? null : textBoxLclpnazevlp1.Text;	
        // The tick is derived from the model value, not from the text, so it follows the
        // empty-to-null rule: "x" gives a non-null value and a ticked box, while "" gives null and
        // clears it.
        checkBox_textBoxLclpnazevlp1.Checked = (Model.lclpnazevlp1 != null);
        // Validation runs last, after both the model and the check box reflect the new text.
        SetValidationResult(Model.ValidateLclpnazevlp1, labelLclpnazevlp1Error);
    }
    /// <summary>
    /// Same pattern as the previous handler, applied to lclpnazevlp2 and its own check box and
    /// label.
    /// </summary>
    public void TextBoxLclpnazevlp2Changed()
    {
        Model.lclpnazevlp2=textBoxLclpnazevlp2.Text == "" ? null : textBoxLclpnazevlp2.Text;	
        checkBox_textBoxLclpnazevlp2.Checked = (Model.lclpnazevlp2 != null);
        SetValidationResult(Model.ValidateLclpnazevlp2, labelLclpnazevlp2Error);
    }
    /// <summary>
    /// Text is stored as a string without parsing; any format rule for this field is left to
    /// ValidateNclpsyst32.
    /// </summary>
    public void TextBoxNclpsyst32Changed()
    {
        Model.nclpsyst32=textBoxNclpsyst32.Text == "" ? null : textBoxNclpsyst32.Text;	
        checkBox_textBoxNclpsyst32.Checked = (Model.nclpsyst32 != null);
        SetValidationResult(Model.ValidateNclpsyst32, labelNclpsyst32Error);
    }
    public void TextBoxNclpkomp32Changed()
    {
        Model.nclpkomp32=textBoxNclpkomp32.Text == "" ? null : textBoxNclpkomp32.Text;	
        checkBox_textBoxNclpkomp32.Checked = (Model.nclpkomp32 != null);
        SetValidationResult(Model.ValidateNclpkomp32, labelNclpkomp32Error);
    }
    public void TextBoxNclpdrvl32Changed()
    {
        Model.nclpdrvl32=textBoxNclpdrvl32.Text == "" ? null : textBoxNclpdrvl32.Text;	
        checkBox_textBoxNclpdrvl32.Checked = (Model.nclpdrvl32 != null);
        SetValidationResult(Model.ValidateNclpdrvl32, labelNclpdrvl32Error);
    }
    /// <summary>
    /// Copies the text, mirrors presence in the check box, then validates, as the other handlers
    /// with check boxes do.
    /// </summary>
    public void TextBoxNclpjednChanged()
    {
        Model.nclpjedn=textBoxNclpjedn.Text == "" ? null : textBoxNclpjedn.Text;	
        checkBox_textBoxNclpjedn.Checked = (Model.nclpjedn != null);
        SetValidationResult(Model.ValidateNclpjedn, labelNclpjednError);
    }
    public void TextBoxLclpjednlChanged()
    {
        // Stored verbatim when non-empty; a null model value here later leaves
        // checkBox_textBoxLclpjednl cleared.
        Model.lclpjednl=textBoxLclpjednl.Text == "" ? null : textBoxLclpjednl.Text;	
        checkBox_textBoxLclpjednl.Checked = (Model.lclpjednl != null);
        SetValidationResult(Model.ValidateLclpjednl, labelLclpjednlError);
    }
    public void TextBoxLclpprepfakChanged()
    {
        Model.lclpprepfak=textBoxLclpprepfak.Text == "" ? null : textBoxLclpprepfak.Text;	
        checkBox_textBoxLclpprepfak.Checked = (Model.lclpprepfak != null);
        SetValidationResult(Model.ValidateLclpprepfak, labelLclpprepfakError);
    }
    public void TextBoxNclpproc32Changed()
    {
        Model.nclpproc32=textBoxNclpproc32.Text == "" ? null : textBoxNclpproc32.Text;	
        checkBox_textBoxNclpproc32.Checked = (Model.nclpproc32 != null);
        SetValidationResult(Model.ValidateNclpproc32, labelNclpproc32Error);
    }
    /// <summary>
    /// Each handler reads and writes only the controls whose names carry its field name, so editing
    /// one box never changes another field's check box or label.
    /// </summary>
    public void TextBoxLclpmat32lChanged()
    {
        Model.lclpmat32l=textBoxLclpmat32l.Text == "" ? null : textBoxLclpmat32l.Text;	
        checkBox_textBoxLclpmat32l.Checked = (Model.lclpmat32l != null);
        SetValidationResult(Model.ValidateLclpmat32l, labelLclpmat32lError);
    }
    public void TextBoxLclpodb_do32lChanged()
    {
        Model.lclpodb_do32l=textBoxLclpodb_do32l.Text == "" ? null : textBoxLclpodb_do32l.Text;	
        checkBox_textBoxLclpodb_do32l.Checked = (Model.lclpodb_do32l != null);
        SetValidationResult(Model.ValidateLclpodb_do32l, labelLclpodb_do32lError);
    }
    public void TextBoxLclpodb_mnjChanged()
    {
        Model.lclpodb_mnj=textBoxLclpodb_mnj.Text == "" ? null : textBoxLclpodb_mnj.Text;	
        checkBox_textBoxLclpodb_mnj.Checked = (Model.lclpodb_mnj != null);
        SetValidationResult(Model.ValidateLclpodb_mnj, labelLclpodb_mnjError);
    }
    public void TextBoxLclpanal_mnjChanged()
    {
        Model.lclpanal_mnj=textBoxLclpanal_mnj.Text == "" ? null : textBoxLclpanal_mnj.Text;	
        checkBox_textBoxLclpanal_mnj.Checked = (Model.lclpanal_mnj != null);
        SetValidationResult(Model.ValidateLclpanal_mnj, labelLclpanal_mnjError);
    }
    public void TextBoxLclpodbpoznChanged()
    {
        Model.lclpodbpozn=textBoxLclpodbpozn.Text == "" ? null : textBoxLclpodbpozn.Text;	
        checkBox_textBoxLclpodbpozn.Checked = (Model.lclpodbpozn != null);
        SetValidationResult(Model.ValidateLclpodbpozn, labelLclpodbpoznError);
    }
    /// <summary>
    /// Same copy, tick and validate sequence; only the property, check box and label names differ.
    /// </summary>
    public void TextBoxLclpklin_infoChanged()
    {
        Model.lclpklin_info=textBoxLclpklin_info.Text == "" ? null : textBoxLclpklin_info.Text;	
        checkBox_textBoxLclpklin_info.Checked = (Model.lclpklin_info != null);
        SetValidationResult(Model.ValidateLclpklin_info, labelLclpklin_infoError);
    }
    public void TextBoxLclptransportChanged()
    {
        Model.lclptransport=textBoxLclptransport.Text == "" ? null : textBoxLclptransport.Text;	
        checkBox_textBoxLclptransport.Checked = (Model.lclptransport != null);
        SetValidationResult(Model.ValidateLclptransport, labelLclptransportError);
    }
    public void TextBoxLclpintozjtChanged()
    {
        Model.lclpintozjt=textBoxLclpintozjt.Text == "" ? null : textBoxLclpintozjt.Text;	
        checkBox_textBoxLclpintozjt.Checked = (Model.lclpintozjt != null);
        SetValidationResult(Model.ValidateLclpintozjt, labelLclpintozjtError);
    }
    public void TextBoxLclppaupoznChanged()
    {
        Model.lclppaupozn=textBoxLclppaupozn.Text == "" ? null : textBoxLclppaupozn.Text;	
        checkBox_textBoxLclppaupozn.Checked = (Model.lclppaupozn != null);
        SetValidationResult(Model.ValidateLclppaupozn, labelLclppaupoznError);
    }
    public void TextBoxLclpstbpoznChanged()
    {
        Model.lclpstbpozn=textBoxLclpstbpozn.Text == "" ? null : textBoxLclpstbpozn.Text;	
        checkBox_textBoxLclpstbpozn.Checked = (Model.lclpstbpozn != null);
        SetValidationResult(Model.ValidateLclpstbpozn, labelLclpstbpoznError);
    }
    /// <summary>
    /// Same sequence for lclpdosr; its neighbour lclpdoss below is handled the same way with its
    /// own controls.
    /// </summary>
    public void TextBoxLclpdosrChanged()
    {
        Model.lclpdosr=textBoxLclpdosr.Text == "" ? null : textBoxLclpdosr.Text;	
        checkBox_textBoxLclpdosr.Checked = (Model.lclpdosr != null);
        SetValidationResult(Model.ValidateLclpdosr, labelLclpdosrError);
    }
    public void TextBoxLclpdossChanged()
    {
        Model.lclpdoss=textBoxLclpdoss.Text == "" ? null : textBoxLclpdoss.Text;	
        checkBox_textBoxLclpdoss.Checked = (Model.lclpdoss != null);
        SetValidationResult(Model.ValidateLclpdoss, labelLclpdossError);
    }
    /// <summary>
    /// Follows the shared pattern; an empty box leaves lclpdosodezpozn null and its check box
    /// cleared.
    /// </summary>
    public void TextBoxLclpdosodezpoznChanged()
    {
        Model.lclpdosodezpozn=textBoxLclpdosodezpozn.Text == "" ? null : textBoxLclpdosodezpozn.Text;	
        checkBox_textBoxLclpdosodezpozn.Checked = (Model.lclpdosodezpozn != null);
        SetValidationResult(Model.ValidateLclpdosodezpozn, labelLclpdosodezpoznError);
    }
    public void TextBoxLclpodezrChanged()
    {
        Model.lclpodezr=textBoxLclpodezr.Text == "" ? null : textBoxLclpodezr.Text;	
        checkBox_textBoxLclpodezr.Checked = (Model.lclpodezr != null);
        SetValidationResult(Model.ValidateLclpodezr, labelLclpodezrError);
    }
    public void TextBoxLclpodezsChanged()
    {
        Model.lclpodezs=textBoxLclpodezs.Text == "" ? null : textBoxLclpodezs.Text;	
        checkBox_textBoxLclpodezs.Checked = (Model.lclpodezs != null);
        SetValidationResult(Model.ValidateLclpodezs, labelLclpodezsError);
    }
    public void TextBoxLclptextlpChanged()
    {
        Model.lclptextlp=textBoxLclptextlp.Text == "" ? null : textBoxLclptextlp.Text;	
        checkBox_textBoxLclptextlp.Checked = (Model.lclptextlp != null);
        SetValidationResult(Model.ValidateLclptextlp, labelLclptextlpError);
    }
    /// <summary>
    /// The mez_stand and mez_stanh fields below are separate model properties, each with its own
    /// check box and error label.
    /// </summary>
    public void TextBoxLclpmez_standChanged()
    {
        Model.lclpmez_stand=textBoxLclpmez_stand.Text == "" ? null : textBoxLclpmez_stand.Text;	
        checkBox_textBoxLclpmez_stand.Checked = (Model.lclpmez_stand != null);
        SetValidationResult(Model.ValidateLclpmez_stand, labelLclpmez_standError);
    }
    public void TextBoxLclpmez_stanhChanged()
    {
        Model.lclpmez_stanh=textBoxLclpmez_stanh.Text == "" ? null : textBoxLclpmez_stanh.Text;	
        checkBox_textBoxLclpmez_stanh.Checked = (Model.lclpmez_stanh != null);
        SetValidationResult(Model.ValidateLclpmez_stanh, labelLclpmez_stanhError);
    }
    /// <summary>
    /// The three pokpac handlers work the same way and are independent; filling one does not tick
    /// the others' check boxes.
    /// </summary>
    public void TextBoxLclppokpac1Changed()
    {
        Model.lclppokpac1=textBoxLclppokpac1.Text == "" ? null : textBoxLclppokpac1.Text;	
        checkBox_textBoxLclppokpac1.Checked = (Model.lclppokpac1 != null);
        SetValidationResult(Model.ValidateLclppokpac1, labelLclppokpac1Error);
    }
    public void TextBoxLclppokpac2Changed()
    {
        Model.lclppokpac2=textBoxLclppokpac2.Text == "" ? null : textBoxLclppokpac2.Text;	
        checkBox_textBoxLclppokpac2.Checked = (Model.lclppokpac2 != null);
        SetValidationResult(Model.ValidateLclppokpac2, labelLclppokpac2Error);
    }
    public void TextBoxLclppokpac3Changed()
    {
        Model.lclppokpac3=textBoxLclppokpac3.Text == "" ? null : textBoxLclppokpac3.Text;	
        checkBox_textBoxLclppokpac3.Checked = (Model.lclppokpac3 != null);
        SetValidationResult(Model.ValidateLclppokpac3, labelLclppokpac3Error);
    }
    /// <summary>
    /// The three pokodd handlers likewise each cover one property, with their own check box and
    /// error label.
    /// </summary>
    public void TextBoxLclppokodd1Changed()
    {
        Model.lclppokodd1=textBoxLclppokodd1.Text == "" ? null : textBoxLclppokodd1.Text;	
        checkBox_textBoxLclppokodd1.Checked = (Model.lclppokodd1 != null);
        SetValidationResult(Model.ValidateLclppokodd1, labelLclppokodd1Error);
    }
    public void TextBoxLclppokodd2Changed()
    {
        Model.lclppokodd2=textBoxLclppokodd2.Text == "" ? null : textBoxLclppokodd2.Text;	
        checkBox_textBoxLclppokodd2.Checked = (Model.lclppokodd2 != null);
        SetValidationResult(Model.ValidateLclppokodd2, labelLclppokodd2Error);
    }
    /// <summary>
    /// Last handler in this part of the class; it uses the same empty-to-null rule and the same
    /// copy, tick, validate order as the rest.
    /// </summary>
    public void TextBoxLclppokodd3Changed()
    {
        Model.lclppokodd3=textBoxLclppokodd3.Text == "" ? null : textBoxLclppokodd3.Text;	
        checkBox_textBoxLclppokodd3.Checked = (Model.lclppokodd3 != null);
        // As in every handler here, the error label is refreshed after both the model value and
        // the check box have been updated.
        SetValidationResult(Model.ValidateLclppokodd3, labelLclppokodd3Error);
    }
    }
}
