using System;
using System.Drawing;
using System.Linq;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using rensaVik;
namespace rensaVik
{
    public partial class UserControlAccountConfigType : UserControlBaseWithCtx<Ctx>
    {
        public void Init_userControlTimestampingSettings()
        {
            this.userControlTimestampingSettings = new UserControlTimestampingSettingsType() { Profile = this.Profile, Ctx = this.Ctx };
            this.groupBoxTimestampingSettings.Controls.Add(this.userControlTimestampingSettings);
            this.userControlTimestampingSettings.Name = "userControlTimestampingSettings";
            this.userControlTimestampingSettings.Location = new System.Drawing.Point(2, 7);
            this.userControlTimestampingSettings.Size = new System.Drawing.Size(644, 116);
        }

        public override string ToString()
        {
            var array = new string[] {
                this.components + "",
                this.label_textBoxCertPath + "",
                this.textBoxCertPath + "",
                this.buttonCertPath + "",
                this.labelCertPathError + "",
                this.label_textBoxCertPassword + "",
                this.textBoxCertPassword + "",
                this.labelCertPasswordError + "",
                this.label_textBoxIncomingFolder + "",
                this.textBoxIncomingFolder + "",
                this.buttonIncomingFolder + "",
                this.labelIncomingFolderError + "",
                this.checkBox_textBoxIncomingFolderDs4 + "",
                this.textBoxIncomingFolderDs4 + "",
                this.buttonIncomingFolderDs4 + "",
                this.labelIncomingFolderDs4Error + "",
                this.label_textBoxOutgoingFolder + "",
                this.textBoxOutgoingFolder + "",
                this.buttonOutgoingFolder + "",
                this.labelOutgoingFolderError + "",
                this.checkBox_textBoxProcessedFolder + "",
                this.textBoxProcessedFolder + "",
                this.buttonProcessedFolder + "",
                this.labelProcessedFolderError + "",
                this.checkBoxExDeleteProcessedFiles + "",
                this.labelDeleteProcessedFilesError + "",
                this.checkBox_textBoxErrorFolder + "",
                this.textBoxErrorFolder + "",
                this.buttonErrorFolder + "",
                this.labelErrorFolderError + "",
                this.checkBoxExVytvoritPodadresarOdchozi + "",
                this.labelVytvoritPodadresarOdchoziError + "",
                this.checkBoxExVytvoritPodadresarPrichozi + "",
                this.labelVytvoritPodadresarPrichoziError + "",
                this.checkBoxExVytvoritPodadresarPrichoziDleIc + "",
                this.labelVytvoritPodadresarPrichoziDleIcError + "",
                this.checkBoxExVytvoritPodadresarPrichoziDleTypu + "",
                this.labelVytvoritPodadresarPrichoziDleTypuError + "",
                this.checkBoxExVytvoritPodadresarPrichoziDlePodpisu + "",
                this.labelVytvoritPodadresarPrichoziDlePodpisuError + "",
                this.checkBoxExRozdelitDASTAOdchoziPoPacientech + "",
                this.labelRozdelitDASTAOdchoziPoPacientechError + "",
                this.label_textBoxImapUsername + "",
                this.textBoxImapUsername + "",
                this.labelImapUsernameError + "",
                this.label_textBoxImapPassword + "",
                this.textBoxImapPassword + "",
                this.labelImapPasswordError + "",
                this.label_textBoxImapHost + "",
                this.textBoxImapHost + "",
                this.labelImapHostError + "",
                this.label_uInt16TextBoxImapPort + "",
                this.uInt16TextBoxImapPort + "",
                this.labelImapPortError + "",
                this.label_int32TextBoxLastSeenUidInbox + "",
                this.int32TextBoxLastSeenUidInbox + "",
                this.labelLastSeenUidInboxError + "",
                this.checkBox_nullableInt32TextBoxExpungeMessagesOlderThan_days + "",
                this.nullableInt32TextBoxExpungeMessagesOlderThan_days + "",
                this.labelExpungeMessagesOlderThan_daysError + "",
                this.checkBoxExDontUseImap + "",
                this.labelDontUseImapError + "",
                this.checkBox_textBoxIncomingFilter + "",
                this.textBoxIncomingFilter + "",
                this.labelIncomingFilterError + "",
                this.checkBoxExSenderIcpMustMatch + "",
                this.labelSenderIcpMustMatchError + "",
                this.checkBox_textBoxSmtpUsername + "",
                this.textBoxSmtpUsername + "",
                this.labelSmtpUsernameError + "",
                this.checkBox_textBoxSmtpPassword + "",
                this.textBoxSmtpPassword + "",
                this.labelSmtpPasswordError + "",
                this.label_textBoxSmtpHost + "",
                this.textBoxSmtpHost + "",
                this.labelSmtpHostError + "",
                this.label_uInt16TextBoxSmtpPort + "",
                this.uInt16TextBoxSmtpPort + "",
                this.labelSmtpPortError + "",
                this.label_int32TextBoxSmtpRateLimitMessagesPerMinute + "",
                this.int32TextBoxSmtpRateLimitMessagesPerMinute + "",
                this.labelSmtpRateLimitMessagesPerMinuteError + "",
                this.checkBoxExNajitRegistrujicihoLekareB2BVZPDastaOdchozi + "",
                this.labelNajitRegistrujicihoLekareB2BVZPDastaOdchoziError + "",
                this.checkBoxExOdeslatKopiiRegistrujicimuGynekologovi + "",
                this.labelOdeslatKopiiRegistrujicimuGynekologoviError + "",
                this.checkBox_textBoxB2bVzpCertThumbprint + "",
                this.textBoxB2bVzpCertThumbprint + "",
                this.buttonB2bVzpCertThumbprint + "",
                this.labelB2bVzpCertThumbprintError + "",
                this.checkBox_textBoxB2bVzpZastupneIcp + "",
                this.textBoxB2bVzpZastupneIcp + "",
                this.labelB2bVzpZastupneIcpError + "",
                this.label_int32TextBoxB2bVzpMaxPocetOpakovaniVolani + "",
                this.int32TextBoxB2bVzpMaxPocetOpakovaniVolani + "",
                this.labelB2bVzpMaxPocetOpakovaniVolaniError + "",
                this.label_int32TextBoxB2bVzpPockatPredOpakovanim_ms + "",
                this.int32TextBoxB2bVzpPockatPredOpakovanim_ms + "",
                this.labelB2bVzpPockatPredOpakovanim_msError + "",
                this.checkBoxExPriOdesilaniPrevestExterniPrilohuNaInterni + "",
                this.labelPriOdesilaniPrevestExterniPrilohuNaInterniError + "",
                this.checkBox_textBoxSigningCertThumbprint + "",
                this.textBoxSigningCertThumbprint + "",
                this.buttonSigningCertThumbprint + "",
                this.labelSigningCertThumbprintError + "",
                this.checkBoxExPodepsatOdchoziDastaSouborSVlozenymPdf + "",
                this.labelPodepsatOdchoziDastaSouborSVlozenymPdfError + "",
                this.checkBox_userControlTimestampingSettings + "",
                this.groupBoxTimestampingSettings + "",
                this.dataGridViewTextBoxColumnIcp + "",
                this.groupBoxForwardingRules + "",
                this.groupBoxWatchDog + "",
                this.buttonTestCert + "",
                this.buttonTestIMAP + "",
                this.buttonTestSMTP + "",
                this.buttonTestB2BVZP + "",
                this.buttonTestDir + "",
                this.buttonGenerovatTestovacíZprávu + "",
                this.buttonTestSigningCert + "",
                this.userControlTimestampingSettings + "",
                this.dataGridViewExForwardingRules + "",
                this.button + "",
                this.button2 + "",
                this.button3 + "",
                this.userControlWatchDog + "",
            };
            return LinqUtil.Join(array.Where(o => o != ""), ", ");
        }

        void ButtonB2bVzpCertThumbprintClick()
        {
            var cert = CertUtil.SelectCert("B2B VZP", "Zvolte certfikát pro B2B službu VZP.", false, false, null);
            this.textBoxB2bVzpCertThumbprint.Text = (cert != null ? cert.Thumbprint : null);
        }

        async void ForwardingRulesRemove_Click(Object o, EventArgs e)
        {
            foreach (DataGridViewRow dataGridViewRow in this.dataGridViewExForwardingRules.SelectedRows.Cast<DataGridViewRow>())
            {
                if (
                    ForwardingRulesRemove == null
                    ||
                    await ForwardingRulesRemove(this.Model, (https___ezprava_net_eZpravaWindowsServiceGui.ForwardingRuleType)dataGridViewRow.DataBoundItem)
                )
                {
                    this.dataGridViewExForwardingRules.Rows.Remove(dataGridViewRow);
                }
                else
                {
                    break;
                }
            }
        }
    }
}
