/*
 * Copies each edited control's value from the account configuration form into Model, then
 * refreshes every field's error label. Each text-box handler stores an empty string as null. For
 * fields that have a companion check box, the handler ticks or clears it to match whether the
 * stored value is now present. Each handler finishes by calling RevalidateAll. That call passes
 * each Model validator, paired with its error label, to SetValidationResult, so the labels always
 * reflect the Model after the latest edit.
 */
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;
using rensaVik.https___ezprava_net_eZpravaWindowsServiceGui;

namespace rensaVik
{
    public partial class UserControlAccountConfigType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Re-runs the whole set of field validators rather than only the one that changed. A
        /// validator that reads other Model properties therefore also refreshes when one of those
        /// properties is edited. The cost is one full pass over the validator list for each
        /// keystroke or toggle.
        /// </summary>
        public void RevalidateAll()
        {
            // Each call pairs one Model validator with the label for that same field. A field
            // added to the Model needs its own line here, or its error label is never refreshed.
            SetValidationResult(Model.ValidateCertPath, labelCertPathError);
            SetValidationResult(Model.ValidateCertPassword, labelCertPasswordError);
            SetValidationResult(Model.ValidateIncomingFolder, labelIncomingFolderError);
            SetValidationResult(Model.ValidateIncomingFolderDs4, labelIncomingFolderDs4Error);
            SetValidationResult(Model.ValidateOutgoingFolder, labelOutgoingFolderError);
            SetValidationResult(Model.ValidateProcessedFolder, labelProcessedFolderError);
            SetValidationResult(Model.ValidateDeleteProcessedFiles, labelDeleteProcessedFilesError);
            SetValidationResult(Model.ValidateErrorFolder, labelErrorFolderError);
            SetValidationResult(Model.ValidateVytvoritPodadresarOdchozi, labelVytvoritPodadresarOdchoziError);
            SetValidationResult(Model.ValidateVytvoritPodadresarPrichozi, labelVytvoritPodadresarPrichoziError);
            SetValidationResult(Model.ValidateVytvoritPodadresarPrichoziDleIc, labelVytvoritPodadresarPrichoziDleIcError);
            SetValidationResult(Model.ValidateVytvoritPodadresarPrichoziDleTypu, labelVytvoritPodadresarPrichoziDleTypuError);
            SetValidationResult(Model.ValidateVytvoritPodadresarPrichoziDlePodpisu, labelVytvoritPodadresarPrichoziDlePodpisuError);
            SetValidationResult(Model.ValidateRozdelitDASTAOdchoziPoPacientech, labelRozdelitDASTAOdchoziPoPacientechError);
            SetValidationResult(Model.ValidateImapUsername, labelImapUsernameError);
            SetValidationResult(Model.ValidateImapPassword, labelImapPasswordError);
            SetValidationResult(Model.ValidateImapHost, labelImapHostError);
            SetValidationResult(Model.ValidateImapPort, labelImapPortError);
            SetValidationResult(Model.ValidateLastSeenUidInbox, labelLastSeenUidInboxError);
            SetValidationResult(Model.ValidateExpungeMessagesOlderThan_days, labelExpungeMessagesOlderThan_daysError);
            SetValidationResult(Model.ValidateDontUseImap, labelDontUseImapError);
            SetValidationResult(Model.ValidateIncomingFilter, labelIncomingFilterError);
            SetValidationResult(Model.ValidateSenderIcpMustMatch, labelSenderIcpMustMatchError);
            SetValidationResult(Model.ValidateSmtpUsername, labelSmtpUsernameError);
            SetValidationResult(Model.ValidateSmtpPassword, labelSmtpPasswordError);
            SetValidationResult(Model.ValidateSmtpHost, labelSmtpHostError);
            SetValidationResult(Model.ValidateSmtpPort, labelSmtpPortError);
            SetValidationResult(Model.ValidateSmtpRateLimitMessagesPerMinute, labelSmtpRateLimitMessagesPerMinuteError);
            SetValidationResult(Model.ValidateNajitRegistrujicihoLekareB2BVZPDastaOdchozi, labelNajitRegistrujicihoLekareB2BVZPDastaOdchoziError);
            SetValidationResult(Model.ValidateOdeslatKopiiRegistrujicimuGynekologovi, labelOdeslatKopiiRegistrujicimuGynekologoviError);
            SetValidationResult(Model.ValidateB2bVzpCertThumbprint, labelB2bVzpCertThumbprintError);
            SetValidationResult(Model.ValidateB2bVzpZastupneIcp, labelB2bVzpZastupneIcpError);
            SetValidationResult(Model.ValidateB2bVzpMaxPocetOpakovaniVolani, labelB2bVzpMaxPocetOpakovaniVolaniError);
            SetValidationResult(Model.ValidateB2bVzpPockatPredOpakovanim_ms, labelB2bVzpPockatPredOpakovanim_msError);
            SetValidationResult(Model.ValidatePriOdesilaniPrevestExterniPrilohuNaInterni, labelPriOdesilaniPrevestExterniPrilohuNaInterniError);
            SetValidationResult(Model.ValidateSigningCertThumbprint, labelSigningCertThumbprintError);
            SetValidationResult(Model.ValidatePodepsatOdchoziDastaSouborSVlozenymPdf, labelPodepsatOdchoziDastaSouborSVlozenymPdfError);
        }

        /// <summary>
        /// This field has no companion check box, so only the Model and the validation labels
        /// change here.
        /// </summary>
        public void TextBoxCertPathChanged()
        {
            // Only an exactly empty string becomes null. A text of " " is stored as " ", so
            // whitespace-only input reaches the validator as a non-null value.
            Model.CertPath = (textBoxCertPath.Text == "") ? null : textBoxCertPath.Text;
            RevalidateAll();
        }

        public void TextBoxCertPasswordChanged()
        {
            // Follows the same empty-to-null rule as the path field. The text is copied into Model
            // as entered, with no trimming.
            Model.CertPassword = (textBoxCertPassword.Text == "") ? null : textBoxCertPassword.Text;
            RevalidateAll();
        }

        public void TextBoxIncomingFolderChanged()
        {
            // Like the certificate fields, the incoming folder has no companion check box, unlike
            // the DS4, processed and error folders.
            Model.IncomingFolder = (textBoxIncomingFolder.Text == "") ? null : textBoxIncomingFolder.Text;
            RevalidateAll();
        }

        public void TextBoxIncomingFolderDs4Changed()
        {
            Model.IncomingFolderDs4 = (textBoxIncomingFolderDs4.Text == "") ? null : textBoxIncomingFolderDs4.Text;
            // The check box follows the Model, not the raw text. Typing "C:\in" ticks it, and
            // clearing the box to "" sets null and unticks it. In WinForms, assigning Checked
            // raises CheckedChanged only when the value actually differs.
            checkBox_textBoxIncomingFolderDs4.Checked = (Model.IncomingFolderDs4 != null);
            RevalidateAll();
        }

        public void TextBoxOutgoingFolderChanged()
        {
            Model.OutgoingFolder = (textBoxOutgoingFolder.Text == "") ? null : textBoxOutgoingFolder.Text;
            RevalidateAll();
        }

        public void TextBoxProcessedFolderChanged()
        {
            Model.ProcessedFolder = (textBoxProcessedFolder.Text == "") ? null : textBoxProcessedFolder.Text;
            // Keeps the check box in step with whether a processed folder is set. This runs before
            // RevalidateAll, so the refreshed labels and the check box both reflect the same Model
            // state.
            checkBox_textBoxProcessedFolder.Checked = (Model.ProcessedFolder != null);
            RevalidateAll();
        }

        public void CheckBoxExDeleteProcessedFilesChanged()
        {
            // Check-box handlers copy a plain bool, so unlike the text fields there is no empty or
            // null case to map.
            Model.DeleteProcessedFiles = checkBoxExDeleteProcessedFiles.Checked;
            RevalidateAll();
        }

        public void TextBoxErrorFolderChanged()
        {
            Model.ErrorFolder = (textBoxErrorFolder.Text == "") ? null : textBoxErrorFolder.Text;
            // Same presence rule as the processed folder. A non-empty path ticks the check box,
            // and "" leaves the Model null and unticks it.
            checkBox_textBoxErrorFolder.Checked = (Model.ErrorFolder != null);
            RevalidateAll();
        }

        public void CheckBoxExVytvoritPodadresarOdchoziChanged()
        {
            // This check-box group writes directly to its Model flag. None of these handlers touch
            // any other control, so any interplay between the flags shows up only through the
            // validators.
            Model.VytvoritPodadresarOdchozi = checkBoxExVytvoritPodadresarOdchozi.Checked;
            RevalidateAll();
        }

        public void CheckBoxExVytvoritPodadresarPrichoziChanged()
        {
            Model.VytvoritPodadresarPrichozi = checkBoxExVytvoritPodadresarPrichozi.Checked;
            RevalidateAll();
        }

        public void CheckBoxExVytvoritPodadresarPrichoziDleIcChanged()
        {
            Model.VytvoritPodadresarPrichoziDleIc = checkBoxExVytvoritPodadresarPrichoziDleIc.Checked;
            RevalidateAll();
        }

        public void CheckBoxExVytvoritPodadresarPrichoziDleTypuChanged()
        {
            Model.VytvoritPodadresarPrichoziDleTypu = checkBoxExVytvoritPodadresarPrichoziDleTypu.Checked;
            RevalidateAll();
        }

        public void CheckBoxExVytvoritPodadresarPrichoziDlePodpisuChanged()
        {
            Model.VytvoritPodadresarPrichoziDlePodpisu = checkBoxExVytvoritPodadresarPrichoziDlePodpisu.Checked;
            RevalidateAll();
        }

        public void CheckBoxExRozdelitDASTAOdchoziPoPacientechChanged()
        {
            Model.RozdelitDASTAOdchoziPoPacientech = checkBoxExRozdelitDASTAOdchoziPoPacientech.Checked;
            RevalidateAll();
        }

        public void TextBoxImapUsernameChanged()
        {
            Model.ImapUsername = (textBoxImapUsername.Text == "") ? null : textBoxImapUsername.Text;
            RevalidateAll();
        }

        public void TextBoxImapPasswordChanged()
        {
            Model.ImapPassword = (textBoxImapPassword.Text == "") ? null : textBoxImapPassword.Text;
            RevalidateAll();
        }

        public void TextBoxImapHostChanged()
        {
            Model.ImapHost = (textBoxImapHost.Text == "") ? null : textBoxImapHost.Text;
            RevalidateAll();
        }

        public void UInt16TextBoxImapPortChanged()
        {
            // The port control's Value is assigned as is. No empty-to-null mapping applies,
            // because the Model property takes the control's numeric value directly.
            Model.ImapPort = uInt16TextBoxImapPort.Value;
            RevalidateAll();
        }

        public void Int32TextBoxLastSeenUidInboxChanged()
        {
            // Written straight from the int control, like the ports. Whatever validity rule
            // applies is left to the validator and its label.
            Model.LastSeenUidInbox = int32TextBoxLastSeenUidInbox.Value;
            RevalidateAll();
        }

        public void NullableInt32TextBoxExpungeMessagesOlderThan_daysChanged()
        {
            // This is the one numeric field whose control yields a nullable value, so an empty
            // entry can reach the Model as no value.
            Model.ExpungeMessagesOlderThan_days = nullableInt32TextBoxExpungeMessagesOlderThan_days.Value;
            // Presence is tested with HasValue rather than a null string. For example, 30 ticks
            // the check box, and an empty control leaves it unticked.
            checkBox_nullableInt32TextBoxExpungeMessagesOlderThan_days.Checked = Model.ExpungeMessagesOlderThan_days.HasValue;
            RevalidateAll();
        }

        public void CheckBoxExDontUseImapChanged()
        {
            // Changing this flag still re-runs the IMAP validators below it. Any validator that
            // consults the flag then updates its label in the same pass.
            Model.DontUseImap = checkBoxExDontUseImap.Checked;
            RevalidateAll();
        }

        public void TextBoxIncomingFilterChanged()
        {
            // An empty filter is stored as null and unticks its check box. Any non-empty text,
            // even a single space, ticks it.
            Model.IncomingFilter = (textBoxIncomingFilter.Text == "") ? null : textBoxIncomingFilter.Text;
            checkBox_textBoxIncomingFilter.Checked = (Model.IncomingFilter != null);
            RevalidateAll();
        }

        public void CheckBoxExSenderIcpMustMatchChanged()
        {
            Model.SenderIcpMustMatch = checkBoxExSenderIcpMustMatch.Checked;
            RevalidateAll();
        }

        public void TextBoxSmtpUsernameChanged()
        {
            Model.SmtpUsername = (textBoxSmtpUsername.Text == "") ? null : textBoxSmtpUsername.Text;
            // SMTP username and password have companion check boxes, whereas the SMTP host handler
            // below does not sync one.
            checkBox_textBoxSmtpUsername.Checked = (Model.SmtpUsername != null);
            RevalidateAll();
        }

        public void TextBoxSmtpPasswordChanged()
        {
            Model.SmtpPassword = (textBoxSmtpPassword.Text == "") ? null : textBoxSmtpPassword.Text;
            checkBox_textBoxSmtpPassword.Checked = (Model.SmtpPassword != null);
            RevalidateAll();
        }

        public void TextBoxSmtpHostChanged()
        {
            // Host follows the empty-to-null rule without a check box, matching the IMAP host
            // handler.
            Model.SmtpHost = (textBoxSmtpHost.Text == "") ? null : textBoxSmtpHost.Text;
            RevalidateAll();
        }

        public void UInt16TextBoxSmtpPortChanged()
        {
            Model.SmtpPort = uInt16TextBoxSmtpPort.Value;
            RevalidateAll();
        }

        public void Int32TextBoxSmtpRateLimitMessagesPerMinuteChanged()
        {
            // The rate limit is copied as an int with no range check here. Any bound on it is
            // enforced only through its validator's label.
            Model.SmtpRateLimitMessagesPerMinute = int32TextBoxSmtpRateLimitMessagesPerMinute.Value;
            RevalidateAll();
        }

        public void CheckBoxExNajitRegistrujicihoLekareB2BVZPDastaOdchoziChanged()
        {
            Model.NajitRegistrujicihoLekareB2BVZPDastaOdchozi = checkBoxExNajitRegistrujicihoLekareB2BVZPDastaOdchozi.Checked;
            RevalidateAll();
        }

        public void CheckBoxExOdeslatKopiiRegistrujicimuGynekologoviChanged()
        {
            Model.OdeslatKopiiRegistrujicimuGynekologovi = checkBoxExOdeslatKopiiRegistrujicimuGynekologovi.Checked;
            RevalidateAll();
        }

        public void TextBoxB2bVzpCertThumbprintChanged()
        {
            // Both B2B thumbprint text and the substitute field below use the same null-or-text
            // rule plus check-box sync.
            Model.B2bVzpCertThumbprint = (textBoxB2bVzpCertThumbprint.Text == "") ? null : textBoxB2bVzpCertThumbprint.Text;
            checkBox_textBoxB2bVzpCertThumbprint.Checked = (Model.B2bVzpCertThumbprint != null);
            RevalidateAll();
        }

        public void TextBoxB2bVzpZastupneIcpChanged()
        {
            Model.B2bVzpZastupneIcp = (textBoxB2bVzpZastupneIcp.Text == "") ? null : textBoxB2bVzpZastupneIcp.Text;
            checkBox_textBoxB2bVzpZastupneIcp.Checked = (Model.B2bVzpZastupneIcp != null);
            RevalidateAll();
        }

        public void Int32TextBoxB2bVzpMaxPocetOpakovaniVolaniChanged()
        {
            // The retry count and the delay below are each stored independently. Neither handler
            // reads the other's value.
            Model.B2bVzpMaxPocetOpakovaniVolani = int32TextBoxB2bVzpMaxPocetOpakovaniVolani.Value;
            RevalidateAll();
        }

        public void Int32TextBoxB2bVzpPockatPredOpakovanim_msChanged()
        {
            // The value is copied unchanged from the control. The _ms suffix in the name is the
            // only unit shown.
            Model.B2bVzpPockatPredOpakovanim_ms = int32TextBoxB2bVzpPockatPredOpakovanim_ms.Value;
            RevalidateAll();
        }

        public void CheckBoxExPriOdesilaniPrevestExterniPrilohuNaInterniChanged()
        {
            Model.PriOdesilaniPrevestExterniPrilohuNaInterni = checkBoxExPriOdesilaniPrevestExterniPrilohuNaInterni.Checked;
            RevalidateAll();
        }

        public void TextBoxSigningCertThumbprintChanged()
        {
            // The signing thumbprint follows the same pattern, with "" mapped to null and its
            // check box ticked only when text is present, then a full revalidation.
            Model.SigningCertThumbprint = (textBoxSigningCertThumbprint.Text == "") ? null : textBoxSigningCertThumbprint.Text;
            checkBox_textBoxSigningCertThumbprint.Checked = (Model.SigningCertThumbprint != null);
            RevalidateAll();
        }

        public void CheckBoxExPodepsatOdchoziDastaSouborSVlozenymPdfChanged()
        {
            // This is the last flag in the validator list. Its change, like every other, ends in
            // the same full RevalidateAll pass.
            Model.PodepsatOdchoziDastaSouborSVlozenymPdf = checkBoxExPodepsatOdchoziDastaSouborSVlozenymPdf.Checked;
            RevalidateAll();
        }
    }
}
