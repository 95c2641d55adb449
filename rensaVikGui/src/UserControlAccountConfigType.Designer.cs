using obvaRel.Controls;

namespace rensaVik
{
    public partial class UserControlAccountConfigType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {

        public void InitializeComponent()
        {
            label_textBoxCertPath = new System.Windows.Forms.Label();
            textBoxCertPath = new System.Windows.Forms.TextBox();
            buttonCertPath = new System.Windows.Forms.Button();
            labelCertPathError = new System.Windows.Forms.Label();
            label_textBoxCertPassword = new System.Windows.Forms.Label();
            textBoxCertPassword = new System.Windows.Forms.TextBox();
            labelCertPasswordError = new System.Windows.Forms.Label();
            label_textBoxIncomingFolder = new System.Windows.Forms.Label();
            textBoxIncomingFolder = new System.Windows.Forms.TextBox();
            buttonIncomingFolder = new System.Windows.Forms.Button();
            labelIncomingFolderError = new System.Windows.Forms.Label();
            checkBox_textBoxIncomingFolderDs4 = new System.Windows.Forms.CheckBox();
            textBoxIncomingFolderDs4 = new System.Windows.Forms.TextBox();
            buttonIncomingFolderDs4 = new System.Windows.Forms.Button();
            labelIncomingFolderDs4Error = new System.Windows.Forms.Label();
            label_textBoxOutgoingFolder = new System.Windows.Forms.Label();
            textBoxOutgoingFolder = new System.Windows.Forms.TextBox();
            buttonOutgoingFolder = new System.Windows.Forms.Button();
            labelOutgoingFolderError = new System.Windows.Forms.Label();
            checkBox_textBoxProcessedFolder = new System.Windows.Forms.CheckBox();
            textBoxProcessedFolder = new System.Windows.Forms.TextBox();
            buttonProcessedFolder = new System.Windows.Forms.Button();
            labelProcessedFolderError = new System.Windows.Forms.Label();
            checkBoxExDeleteProcessedFiles = new obvaRel.Controls.CheckBoxEx();
            labelDeleteProcessedFilesError = new System.Windows.Forms.Label();
            checkBox_textBoxErrorFolder = new System.Windows.Forms.CheckBox();
            textBoxErrorFolder = new System.Windows.Forms.TextBox();
            buttonErrorFolder = new System.Windows.Forms.Button();
            labelErrorFolderError = new System.Windows.Forms.Label();
            checkBoxExVytvoritPodadresarOdchozi = new obvaRel.Controls.CheckBoxEx();
            labelVytvoritPodadresarOdchoziError = new System.Windows.Forms.Label();
            checkBoxExVytvoritPodadresarPrichozi = new obvaRel.Controls.CheckBoxEx();
            labelVytvoritPodadresarPrichoziError = new System.Windows.Forms.Label();
            checkBoxExVytvoritPodadresarPrichoziDleIc = new obvaRel.Controls.CheckBoxEx();
            labelVytvoritPodadresarPrichoziDleIcError = new System.Windows.Forms.Label();
            checkBoxExVytvoritPodadresarPrichoziDleTypu = new obvaRel.Controls.CheckBoxEx();
            labelVytvoritPodadresarPrichoziDleTypuError = new System.Windows.Forms.Label();
            checkBoxExVytvoritPodadresarPrichoziDlePodpisu = new obvaRel.Controls.CheckBoxEx();
            labelVytvoritPodadresarPrichoziDlePodpisuError = new System.Windows.Forms.Label();
            checkBoxExRozdelitDASTAOdchoziPoPacientech = new obvaRel.Controls.CheckBoxEx();
            labelRozdelitDASTAOdchoziPoPacientechError = new System.Windows.Forms.Label();
            label_textBoxImapUsername = new System.Windows.Forms.Label();
            textBoxImapUsername = new System.Windows.Forms.TextBox();
            labelImapUsernameError = new System.Windows.Forms.Label();
            label_textBoxImapPassword = new System.Windows.Forms.Label();
            textBoxImapPassword = new System.Windows.Forms.TextBox();
            labelImapPasswordError = new System.Windows.Forms.Label();
            label_textBoxImapHost = new System.Windows.Forms.Label();
            textBoxImapHost = new System.Windows.Forms.TextBox();
            labelImapHostError = new System.Windows.Forms.Label();
            label_uInt16TextBoxImapPort = new System.Windows.Forms.Label();
            uInt16TextBoxImapPort = new obvaRel.Controls.UInt16TextBox();
            labelImapPortError = new System.Windows.Forms.Label();
            label_int32TextBoxLastSeenUidInbox = new System.Windows.Forms.Label();
            int32TextBoxLastSeenUidInbox = new obvaRel.Controls.Int32TextBox();
            labelLastSeenUidInboxError = new System.Windows.Forms.Label();
            checkBox_nullableInt32TextBoxExpungeMessagesOlderThan_days = new System.Windows.Forms.CheckBox();
            nullableInt32TextBoxExpungeMessagesOlderThan_days = new obvaRel.Controls.NullableInt32TextBox();
            labelExpungeMessagesOlderThan_daysError = new System.Windows.Forms.Label();
            checkBoxExDontUseImap = new obvaRel.Controls.CheckBoxEx();
            labelDontUseImapError = new System.Windows.Forms.Label();
            checkBox_textBoxIncomingFilter = new System.Windows.Forms.CheckBox();
            textBoxIncomingFilter = new System.Windows.Forms.TextBox();
            labelIncomingFilterError = new System.Windows.Forms.Label();
            checkBoxExSenderIcpMustMatch = new obvaRel.Controls.CheckBoxEx();
            labelSenderIcpMustMatchError = new System.Windows.Forms.Label();
            checkBox_textBoxSmtpUsername = new System.Windows.Forms.CheckBox();
            textBoxSmtpUsername = new System.Windows.Forms.TextBox();
            labelSmtpUsernameError = new System.Windows.Forms.Label();
            checkBox_textBoxSmtpPassword = new System.Windows.Forms.CheckBox();
            textBoxSmtpPassword = new System.Windows.Forms.TextBox();
            labelSmtpPasswordError = new System.Windows.Forms.Label();
            label_textBoxSmtpHost = new System.Windows.Forms.Label();
            textBoxSmtpHost = new System.Windows.Forms.TextBox();
            labelSmtpHostError = new System.Windows.Forms.Label();
            label_uInt16TextBoxSmtpPort = new System.Windows.Forms.Label();
            uInt16TextBoxSmtpPort = new obvaRel.Controls.UInt16TextBox();
            labelSmtpPortError = new System.Windows.Forms.Label();
            label_int32TextBoxSmtpRateLimitMessagesPerMinute = new System.Windows.Forms.Label();
            int32TextBoxSmtpRateLimitMessagesPerMinute = new obvaRel.Controls.Int32TextBox();
            labelSmtpRateLimitMessagesPerMinuteError = new System.Windows.Forms.Label();
            checkBoxExNajitRegistrujicihoLekareB2BVZPDastaOdchozi = new obvaRel.Controls.CheckBoxEx();
            labelNajitRegistrujicihoLekareB2BVZPDastaOdchoziError = new System.Windows.Forms.Label();
            checkBoxExOdeslatKopiiRegistrujicimuGynekologovi = new obvaRel.Controls.CheckBoxEx();
            labelOdeslatKopiiRegistrujicimuGynekologoviError = new System.Windows.Forms.Label();
            checkBox_textBoxB2bVzpCertThumbprint = new System.Windows.Forms.CheckBox();
            textBoxB2bVzpCertThumbprint = new System.Windows.Forms.TextBox();
            buttonB2bVzpCertThumbprint = new System.Windows.Forms.Button();
            labelB2bVzpCertThumbprintError = new System.Windows.Forms.Label();
            checkBox_textBoxB2bVzpZastupneIcp = new System.Windows.Forms.CheckBox();
            textBoxB2bVzpZastupneIcp = new System.Windows.Forms.TextBox();
            labelB2bVzpZastupneIcpError = new System.Windows.Forms.Label();
            label_int32TextBoxB2bVzpMaxPocetOpakovaniVolani = new System.Windows.Forms.Label();
            int32TextBoxB2bVzpMaxPocetOpakovaniVolani = new obvaRel.Controls.Int32TextBox();
            labelB2bVzpMaxPocetOpakovaniVolaniError = new System.Windows.Forms.Label();
            label_int32TextBoxB2bVzpPockatPredOpakovanim_ms = new System.Windows.Forms.Label();
            int32TextBoxB2bVzpPockatPredOpakovanim_ms = new obvaRel.Controls.Int32TextBox();
            labelB2bVzpPockatPredOpakovanim_msError = new System.Windows.Forms.Label();
            checkBoxExPriOdesilaniPrevestExterniPrilohuNaInterni = new obvaRel.Controls.CheckBoxEx();
            labelPriOdesilaniPrevestExterniPrilohuNaInterniError = new System.Windows.Forms.Label();
            checkBox_textBoxSigningCertThumbprint = new System.Windows.Forms.CheckBox();
            textBoxSigningCertThumbprint = new System.Windows.Forms.TextBox();
            buttonSigningCertThumbprint = new System.Windows.Forms.Button();
            labelSigningCertThumbprintError = new System.Windows.Forms.Label();
            checkBoxExPodepsatOdchoziDastaSouborSVlozenymPdf = new obvaRel.Controls.CheckBoxEx();
            labelPodepsatOdchoziDastaSouborSVlozenymPdfError = new System.Windows.Forms.Label();
            checkBox_userControlTimestampingSettings = new System.Windows.Forms.CheckBox();
            groupBoxTimestampingSettings = new System.Windows.Forms.GroupBox();
            dataGridViewTextBoxColumnIcp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            groupBoxForwardingRules = new System.Windows.Forms.GroupBox();
            groupBoxWatchDog = new System.Windows.Forms.GroupBox();
            buttonTestCert = new System.Windows.Forms.Button();
            buttonTestIMAP = new System.Windows.Forms.Button();
            buttonTestSMTP = new System.Windows.Forms.Button();
            buttonTestB2BVZP = new System.Windows.Forms.Button();
            buttonTestDir = new System.Windows.Forms.Button();
            buttonGenerovatTestovacíZprávu = new System.Windows.Forms.Button();
            buttonTestSigningCert = new System.Windows.Forms.Button();
            dataGridViewExForwardingRules = new obvaRel.Controls.DataGridViewEx();
            button = new System.Windows.Forms.Button();
            button2 = new System.Windows.Forms.Button();
            button3 = new System.Windows.Forms.Button();
            userControlWatchDog = new rensaVik.UserControlWatchDogConfigType();
            SuspendLayout();
            Controls.Add(label_textBoxCertPath);
            Controls.Add(textBoxCertPath);
            Controls.Add(buttonCertPath);
            Controls.Add(labelCertPathError);
            Controls.Add(label_textBoxCertPassword);
            Controls.Add(textBoxCertPassword);
            Controls.Add(labelCertPasswordError);
            Controls.Add(label_textBoxIncomingFolder);
            Controls.Add(textBoxIncomingFolder);
            Controls.Add(buttonIncomingFolder);
            Controls.Add(labelIncomingFolderError);
            Controls.Add(checkBox_textBoxIncomingFolderDs4);
            Controls.Add(textBoxIncomingFolderDs4);
            Controls.Add(buttonIncomingFolderDs4);
            Controls.Add(labelIncomingFolderDs4Error);
            Controls.Add(label_textBoxOutgoingFolder);
            Controls.Add(textBoxOutgoingFolder);
            Controls.Add(buttonOutgoingFolder);
            Controls.Add(labelOutgoingFolderError);
            Controls.Add(checkBox_textBoxProcessedFolder);
            Controls.Add(textBoxProcessedFolder);
            Controls.Add(buttonProcessedFolder);
            Controls.Add(labelProcessedFolderError);
            Controls.Add(checkBoxExDeleteProcessedFiles);
            Controls.Add(labelDeleteProcessedFilesError);
            Controls.Add(checkBox_textBoxErrorFolder);
            Controls.Add(textBoxErrorFolder);
            Controls.Add(buttonErrorFolder);
            Controls.Add(labelErrorFolderError);
            Controls.Add(checkBoxExVytvoritPodadresarOdchozi);
            Controls.Add(labelVytvoritPodadresarOdchoziError);
            Controls.Add(checkBoxExVytvoritPodadresarPrichozi);
            Controls.Add(labelVytvoritPodadresarPrichoziError);
            Controls.Add(checkBoxExVytvoritPodadresarPrichoziDleIc);
            Controls.Add(labelVytvoritPodadresarPrichoziDleIcError);
            Controls.Add(checkBoxExVytvoritPodadresarPrichoziDleTypu);
            Controls.Add(labelVytvoritPodadresarPrichoziDleTypuError);
            Controls.Add(checkBoxExVytvoritPodadresarPrichoziDlePodpisu);
            Controls.Add(labelVytvoritPodadresarPrichoziDlePodpisuError);
            Controls.Add(checkBoxExRozdelitDASTAOdchoziPoPacientech);
            Controls.Add(labelRozdelitDASTAOdchoziPoPacientechError);
            Controls.Add(label_textBoxImapUsername);
            Controls.Add(textBoxImapUsername);
            Controls.Add(labelImapUsernameError);
            Controls.Add(label_textBoxImapPassword);
            Controls.Add(textBoxImapPassword);
            Controls.Add(labelImapPasswordError);
            Controls.Add(label_textBoxImapHost);
            Controls.Add(textBoxImapHost);
            Controls.Add(labelImapHostError);
            Controls.Add(label_uInt16TextBoxImapPort);
            Controls.Add(uInt16TextBoxImapPort);
            Controls.Add(labelImapPortError);
            Controls.Add(label_int32TextBoxLastSeenUidInbox);
            Controls.Add(int32TextBoxLastSeenUidInbox);
            Controls.Add(labelLastSeenUidInboxError);
            Controls.Add(checkBox_nullableInt32TextBoxExpungeMessagesOlderThan_days);
            Controls.Add(nullableInt32TextBoxExpungeMessagesOlderThan_days);
            Controls.Add(labelExpungeMessagesOlderThan_daysError);
            Controls.Add(checkBoxExDontUseImap);
            Controls.Add(labelDontUseImapError);
            Controls.Add(checkBox_textBoxIncomingFilter);
            Controls.Add(textBoxIncomingFilter);
            Controls.Add(labelIncomingFilterError);
            Controls.Add(checkBoxExSenderIcpMustMatch);
            Controls.Add(labelSenderIcpMustMatchError);
            Controls.Add(checkBox_textBoxSmtpUsername);
            Controls.Add(textBoxSmtpUsername);
            Controls.Add(labelSmtpUsernameError);
            Controls.Add(checkBox_textBoxSmtpPassword);
            Controls.Add(textBoxSmtpPassword);
            Controls.Add(labelSmtpPasswordError);
            Controls.Add(label_textBoxSmtpHost);
            Controls.Add(textBoxSmtpHost);
            Controls.Add(labelSmtpHostError);
            Controls.Add(label_uInt16TextBoxSmtpPort);
            Controls.Add(uInt16TextBoxSmtpPort);
            Controls.Add(labelSmtpPortError);
            Controls.Add(label_int32TextBoxSmtpRateLimitMessagesPerMinute);
            Controls.Add(int32TextBoxSmtpRateLimitMessagesPerMinute);
            Controls.Add(labelSmtpRateLimitMessagesPerMinuteError);
            Controls.Add(checkBoxExNajitRegistrujicihoLekareB2BVZPDastaOdchozi);
            Controls.Add(labelNajitRegistrujicihoLekareB2BVZPDastaOdchoziError);
            Controls.Add(checkBoxExOdeslatKopiiRegistrujicimuGynekologovi);
            Controls.Add(labelOdeslatKopiiRegistrujicimuGynekologoviError);
            Controls.Add(checkBox_textBoxB2bVzpCertThumbprint);
            Controls.Add(textBoxB2bVzpCertThumbprint);
            Controls.Add(buttonB2bVzpCertThumbprint);
            Controls.Add(labelB2bVzpCertThumbprintError);
            Controls.Add(checkBox_textBoxB2bVzpZastupneIcp);
            Controls.Add(textBoxB2bVzpZastupneIcp);
            Controls.Add(labelB2bVzpZastupneIcpError);
            Controls.Add(label_int32TextBoxB2bVzpMaxPocetOpakovaniVolani);
            Controls.Add(int32TextBoxB2bVzpMaxPocetOpakovaniVolani);
            Controls.Add(labelB2bVzpMaxPocetOpakovaniVolaniError);
            Controls.Add(label_int32TextBoxB2bVzpPockatPredOpakovanim_ms);
            Controls.Add(int32TextBoxB2bVzpPockatPredOpakovanim_ms);
            Controls.Add(labelB2bVzpPockatPredOpakovanim_msError);
            Controls.Add(checkBoxExPriOdesilaniPrevestExterniPrilohuNaInterni);
            Controls.Add(labelPriOdesilaniPrevestExterniPrilohuNaInterniError);
            Controls.Add(checkBox_textBoxSigningCertThumbprint);
            Controls.Add(textBoxSigningCertThumbprint);
            Controls.Add(buttonSigningCertThumbprint);
            Controls.Add(labelSigningCertThumbprintError);
            Controls.Add(checkBoxExPodepsatOdchoziDastaSouborSVlozenymPdf);
            Controls.Add(labelPodepsatOdchoziDastaSouborSVlozenymPdfError);
            Controls.Add(checkBox_userControlTimestampingSettings);
            Controls.Add(groupBoxTimestampingSettings);
            Controls.Add(groupBoxForwardingRules);
            Controls.Add(groupBoxWatchDog);
            Controls.Add(buttonTestCert);
            Controls.Add(buttonTestIMAP);
            Controls.Add(buttonTestSMTP);
            Controls.Add(buttonTestB2BVZP);
            Controls.Add(buttonTestDir);
            Controls.Add(buttonGenerovatTestovacíZprávu);
            Controls.Add(buttonTestSigningCert);
            // label_textBoxCertPath
            label_textBoxCertPath.Name = "label_textBoxCertPath";
            label_textBoxCertPath.Location = new System.Drawing.Point(5, 5);
            label_textBoxCertPath.Size = new System.Drawing.Size(200, 21);
            label_textBoxCertPath.Text = "Certifikát";
            label_textBoxCertPath.AutoEllipsis = true;
            label_textBoxCertPath.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_textBoxCertPath.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxCertPath
            textBoxCertPath.Name = "textBoxCertPath";
            textBoxCertPath.Location = new System.Drawing.Point(205, 5);
            textBoxCertPath.Size = new System.Drawing.Size(270, 21);
            textBoxCertPath.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxCertPath.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // buttonCertPath
            buttonCertPath.Name = "buttonCertPath";
            buttonCertPath.Location = new System.Drawing.Point(475, 5);
            buttonCertPath.Size = new System.Drawing.Size(30, 20);
            buttonCertPath.Text = "...";
            buttonCertPath.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            buttonCertPath.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelCertPathError
            labelCertPathError.Name = "labelCertPathError";
            labelCertPathError.Location = new System.Drawing.Point(505, 5);
            labelCertPathError.Size = new System.Drawing.Size(150, 21);
            labelCertPathError.AutoEllipsis = true;
            labelCertPathError.ForeColor = System.Drawing.Color.Red;
            labelCertPathError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelCertPathError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // label_textBoxCertPassword
            label_textBoxCertPassword.Name = "label_textBoxCertPassword";
            label_textBoxCertPassword.Location = new System.Drawing.Point(5, 26);
            label_textBoxCertPassword.Size = new System.Drawing.Size(200, 21);
            label_textBoxCertPassword.Text = "Heslo";
            label_textBoxCertPassword.AutoEllipsis = true;
            label_textBoxCertPassword.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_textBoxCertPassword.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxCertPassword
            textBoxCertPassword.Name = "textBoxCertPassword";
            textBoxCertPassword.Location = new System.Drawing.Point(205, 26);
            textBoxCertPassword.Size = new System.Drawing.Size(300, 21);
            textBoxCertPassword.UseSystemPasswordChar = true;
            textBoxCertPassword.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxCertPassword.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelCertPasswordError
            labelCertPasswordError.Name = "labelCertPasswordError";
            labelCertPasswordError.Location = new System.Drawing.Point(505, 26);
            labelCertPasswordError.Size = new System.Drawing.Size(150, 21);
            labelCertPasswordError.AutoEllipsis = true;
            labelCertPasswordError.ForeColor = System.Drawing.Color.Red;
            labelCertPasswordError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelCertPasswordError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // label_textBoxIncomingFolder
            label_textBoxIncomingFolder.Name = "label_textBoxIncomingFolder";
            label_textBoxIncomingFolder.Location = new System.Drawing.Point(5, 47);
            label_textBoxIncomingFolder.Size = new System.Drawing.Size(200, 21);
            label_textBoxIncomingFolder.Text = "Příchozí";
            label_textBoxIncomingFolder.AutoEllipsis = true;
            label_textBoxIncomingFolder.SetToolTip("Adresář do nějž jsou ukládány příchozí soubory.");
            label_textBoxIncomingFolder.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_textBoxIncomingFolder.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxIncomingFolder
            textBoxIncomingFolder.Name = "textBoxIncomingFolder";
            textBoxIncomingFolder.Location = new System.Drawing.Point(205, 47);
            textBoxIncomingFolder.Size = new System.Drawing.Size(270, 21);
            textBoxIncomingFolder.SetToolTip("Adresář do nějž jsou ukládány příchozí soubory.");
            textBoxIncomingFolder.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxIncomingFolder.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // buttonIncomingFolder
            buttonIncomingFolder.Name = "buttonIncomingFolder";
            buttonIncomingFolder.Location = new System.Drawing.Point(475, 47);
            buttonIncomingFolder.Size = new System.Drawing.Size(30, 20);
            buttonIncomingFolder.Text = "...";
            buttonIncomingFolder.SetToolTip("Adresář do nějž jsou ukládány příchozí soubory.");
            buttonIncomingFolder.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            buttonIncomingFolder.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelIncomingFolderError
            labelIncomingFolderError.Name = "labelIncomingFolderError";
            labelIncomingFolderError.Location = new System.Drawing.Point(505, 47);
            labelIncomingFolderError.Size = new System.Drawing.Size(150, 21);
            labelIncomingFolderError.AutoEllipsis = true;
            labelIncomingFolderError.ForeColor = System.Drawing.Color.Red;
            labelIncomingFolderError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelIncomingFolderError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBox_textBoxIncomingFolderDs4
            checkBox_textBoxIncomingFolderDs4.Name = "checkBox_textBoxIncomingFolderDs4";
            checkBox_textBoxIncomingFolderDs4.Location = new System.Drawing.Point(5, 68);
            checkBox_textBoxIncomingFolderDs4.Size = new System.Drawing.Size(200, 21);
            checkBox_textBoxIncomingFolderDs4.Text = "Příchozí DS4";
            checkBox_textBoxIncomingFolderDs4.AutoEllipsis = true;
            checkBox_textBoxIncomingFolderDs4.SetToolTip("Adresář do nějž jsou ukládány příchozí soubory ve formátu DASTA4. Pokud adresář není nastaven, tak jsou soubory ukládány do adresáře 'Příchozí'.");
            checkBox_textBoxIncomingFolderDs4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxIncomingFolderDs4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxIncomingFolderDs4
            textBoxIncomingFolderDs4.Name = "textBoxIncomingFolderDs4";
            textBoxIncomingFolderDs4.Location = new System.Drawing.Point(205, 68);
            textBoxIncomingFolderDs4.Size = new System.Drawing.Size(270, 21);
            textBoxIncomingFolderDs4.SetToolTip("Adresář do nějž jsou ukládány příchozí soubory ve formátu DASTA4. Pokud adresář není nastaven, tak jsou soubory ukládány do adresáře 'Příchozí'.");
            textBoxIncomingFolderDs4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxIncomingFolderDs4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // buttonIncomingFolderDs4
            buttonIncomingFolderDs4.Name = "buttonIncomingFolderDs4";
            buttonIncomingFolderDs4.Location = new System.Drawing.Point(475, 68);
            buttonIncomingFolderDs4.Size = new System.Drawing.Size(30, 20);
            buttonIncomingFolderDs4.Text = "...";
            buttonIncomingFolderDs4.SetToolTip("Adresář do nějž jsou ukládány příchozí soubory ve formátu DASTA4. Pokud adresář není nastaven, tak jsou soubory ukládány do adresáře 'Příchozí'.");
            buttonIncomingFolderDs4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            buttonIncomingFolderDs4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelIncomingFolderDs4Error
            labelIncomingFolderDs4Error.Name = "labelIncomingFolderDs4Error";
            labelIncomingFolderDs4Error.Location = new System.Drawing.Point(505, 68);
            labelIncomingFolderDs4Error.Size = new System.Drawing.Size(150, 21);
            labelIncomingFolderDs4Error.AutoEllipsis = true;
            labelIncomingFolderDs4Error.ForeColor = System.Drawing.Color.Red;
            labelIncomingFolderDs4Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelIncomingFolderDs4Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // label_textBoxOutgoingFolder
            label_textBoxOutgoingFolder.Name = "label_textBoxOutgoingFolder";
            label_textBoxOutgoingFolder.Location = new System.Drawing.Point(5, 89);
            label_textBoxOutgoingFolder.Size = new System.Drawing.Size(200, 21);
            label_textBoxOutgoingFolder.Text = "K odeslání";
            label_textBoxOutgoingFolder.AutoEllipsis = true;
            label_textBoxOutgoingFolder.SetToolTip("Umístěním DASTA souboru do tohoto adresáře dojde k jeho odeslání.");
            label_textBoxOutgoingFolder.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_textBoxOutgoingFolder.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxOutgoingFolder
            textBoxOutgoingFolder.Name = "textBoxOutgoingFolder";
            textBoxOutgoingFolder.Location = new System.Drawing.Point(205, 89);
            textBoxOutgoingFolder.Size = new System.Drawing.Size(270, 21);
            textBoxOutgoingFolder.SetToolTip("Umístěním DASTA souboru do tohoto adresáře dojde k jeho odeslání.");
            textBoxOutgoingFolder.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxOutgoingFolder.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // buttonOutgoingFolder
            buttonOutgoingFolder.Name = "buttonOutgoingFolder";
            buttonOutgoingFolder.Location = new System.Drawing.Point(475, 89);
            buttonOutgoingFolder.Size = new System.Drawing.Size(30, 20);
            buttonOutgoingFolder.Text = "...";
            buttonOutgoingFolder.SetToolTip("Umístěním DASTA souboru do tohoto adresáře dojde k jeho odeslání.");
            buttonOutgoingFolder.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            buttonOutgoingFolder.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelOutgoingFolderError
            labelOutgoingFolderError.Name = "labelOutgoingFolderError";
            labelOutgoingFolderError.Location = new System.Drawing.Point(505, 89);
            labelOutgoingFolderError.Size = new System.Drawing.Size(150, 21);
            labelOutgoingFolderError.AutoEllipsis = true;
            labelOutgoingFolderError.ForeColor = System.Drawing.Color.Red;
            labelOutgoingFolderError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelOutgoingFolderError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBox_textBoxProcessedFolder
            checkBox_textBoxProcessedFolder.Name = "checkBox_textBoxProcessedFolder";
            checkBox_textBoxProcessedFolder.Location = new System.Drawing.Point(5, 110);
            checkBox_textBoxProcessedFolder.Size = new System.Drawing.Size(200, 21);
            checkBox_textBoxProcessedFolder.Text = "Odesláno";
            checkBox_textBoxProcessedFolder.AutoEllipsis = true;
            checkBox_textBoxProcessedFolder.SetToolTip("V tomto adresáři se nachází úspěšně odeslané soubory. Není-li nastaveno, vytvoří se podsložka 'zpracovano' v adresáři 'K odeslání'.");
            checkBox_textBoxProcessedFolder.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxProcessedFolder.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxProcessedFolder
            textBoxProcessedFolder.Name = "textBoxProcessedFolder";
            textBoxProcessedFolder.Location = new System.Drawing.Point(205, 110);
            textBoxProcessedFolder.Size = new System.Drawing.Size(270, 21);
            textBoxProcessedFolder.SetToolTip("V tomto adresáři se nachází úspěšně odeslané soubory. Není-li nastaveno, vytvoří se podsložka 'zpracovano' v adresáři 'K odeslání'.");
            textBoxProcessedFolder.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxProcessedFolder.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // buttonProcessedFolder
            buttonProcessedFolder.Name = "buttonProcessedFolder";
            buttonProcessedFolder.Location = new System.Drawing.Point(475, 110);
            buttonProcessedFolder.Size = new System.Drawing.Size(30, 20);
            buttonProcessedFolder.Text = "...";
            buttonProcessedFolder.SetToolTip("V tomto adresáři se nachází úspěšně odeslané soubory. Není-li nastaveno, vytvoří se podsložka 'zpracovano' v adresáři 'K odeslání'.");
            buttonProcessedFolder.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            buttonProcessedFolder.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelProcessedFolderError
            labelProcessedFolderError.Name = "labelProcessedFolderError";
            labelProcessedFolderError.Location = new System.Drawing.Point(505, 110);
            labelProcessedFolderError.Size = new System.Drawing.Size(150, 21);
            labelProcessedFolderError.AutoEllipsis = true;
            labelProcessedFolderError.ForeColor = System.Drawing.Color.Red;
            labelProcessedFolderError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelProcessedFolderError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBoxExDeleteProcessedFiles
            checkBoxExDeleteProcessedFiles.Name = "checkBoxExDeleteProcessedFiles";
            checkBoxExDeleteProcessedFiles.Location = new System.Drawing.Point(5, 131);
            checkBoxExDeleteProcessedFiles.Size = new System.Drawing.Size(500, 21);
            checkBoxExDeleteProcessedFiles.Text = "Mazat úspěšně zpracované soubory";
            checkBoxExDeleteProcessedFiles.AutoEllipsis = true;
            checkBoxExDeleteProcessedFiles.SetToolTip("Pokud je soubor úspěšně zpracován, pak bude smazán (nebude přemístěn do složky 'Odesláno').");
            checkBoxExDeleteProcessedFiles.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBoxExDeleteProcessedFiles.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelDeleteProcessedFilesError
            labelDeleteProcessedFilesError.Name = "labelDeleteProcessedFilesError";
            labelDeleteProcessedFilesError.Location = new System.Drawing.Point(505, 131);
            labelDeleteProcessedFilesError.Size = new System.Drawing.Size(150, 21);
            labelDeleteProcessedFilesError.AutoEllipsis = true;
            labelDeleteProcessedFilesError.ForeColor = System.Drawing.Color.Red;
            labelDeleteProcessedFilesError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelDeleteProcessedFilesError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBox_textBoxErrorFolder
            checkBox_textBoxErrorFolder.Name = "checkBox_textBoxErrorFolder";
            checkBox_textBoxErrorFolder.Location = new System.Drawing.Point(5, 152);
            checkBox_textBoxErrorFolder.Size = new System.Drawing.Size(200, 21);
            checkBox_textBoxErrorFolder.Text = "Neodesláno";
            checkBox_textBoxErrorFolder.AutoEllipsis = true;
            checkBox_textBoxErrorFolder.SetToolTip("V tomto adresáři se nachází soubory, které nebylo možné z důvodu chyby odeslat. Není-li nastaveno, vytvoří se podsložka 'chyba' v adresáři 'K odeslání'.");
            checkBox_textBoxErrorFolder.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxErrorFolder.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxErrorFolder
            textBoxErrorFolder.Name = "textBoxErrorFolder";
            textBoxErrorFolder.Location = new System.Drawing.Point(205, 152);
            textBoxErrorFolder.Size = new System.Drawing.Size(270, 21);
            textBoxErrorFolder.SetToolTip("V tomto adresáři se nachází soubory, které nebylo možné z důvodu chyby odeslat. Není-li nastaveno, vytvoří se podsložka 'chyba' v adresáři 'K odeslání'.");
            textBoxErrorFolder.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxErrorFolder.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // buttonErrorFolder
            buttonErrorFolder.Name = "buttonErrorFolder";
            buttonErrorFolder.Location = new System.Drawing.Point(475, 152);
            buttonErrorFolder.Size = new System.Drawing.Size(30, 20);
            buttonErrorFolder.Text = "...";
            buttonErrorFolder.SetToolTip("V tomto adresáři se nachází soubory, které nebylo možné z důvodu chyby odeslat. Není-li nastaveno, vytvoří se podsložka 'chyba' v adresáři 'K odeslání'.");
            buttonErrorFolder.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            buttonErrorFolder.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelErrorFolderError
            labelErrorFolderError.Name = "labelErrorFolderError";
            labelErrorFolderError.Location = new System.Drawing.Point(505, 152);
            labelErrorFolderError.Size = new System.Drawing.Size(150, 21);
            labelErrorFolderError.AutoEllipsis = true;
            labelErrorFolderError.ForeColor = System.Drawing.Color.Red;
            labelErrorFolderError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelErrorFolderError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBoxExVytvoritPodadresarOdchozi
            checkBoxExVytvoritPodadresarOdchozi.Name = "checkBoxExVytvoritPodadresarOdchozi";
            checkBoxExVytvoritPodadresarOdchozi.Location = new System.Drawing.Point(5, 173);
            checkBoxExVytvoritPodadresarOdchozi.Size = new System.Drawing.Size(500, 21);
            checkBoxExVytvoritPodadresarOdchozi.Text = "Podsložky dle IČP v 'Odesláno'";
            checkBoxExVytvoritPodadresarOdchozi.AutoEllipsis = true;
            checkBoxExVytvoritPodadresarOdchozi.SetToolTip("Ve v podsložce 'zpracovano' ve složce 'Odesláno' vytvořit podsložku dle IČP příjemce.");
            checkBoxExVytvoritPodadresarOdchozi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBoxExVytvoritPodadresarOdchozi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelVytvoritPodadresarOdchoziError
            labelVytvoritPodadresarOdchoziError.Name = "labelVytvoritPodadresarOdchoziError";
            labelVytvoritPodadresarOdchoziError.Location = new System.Drawing.Point(505, 173);
            labelVytvoritPodadresarOdchoziError.Size = new System.Drawing.Size(150, 21);
            labelVytvoritPodadresarOdchoziError.AutoEllipsis = true;
            labelVytvoritPodadresarOdchoziError.ForeColor = System.Drawing.Color.Red;
            labelVytvoritPodadresarOdchoziError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelVytvoritPodadresarOdchoziError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBoxExVytvoritPodadresarPrichozi
            checkBoxExVytvoritPodadresarPrichozi.Name = "checkBoxExVytvoritPodadresarPrichozi";
            checkBoxExVytvoritPodadresarPrichozi.Location = new System.Drawing.Point(5, 194);
            checkBoxExVytvoritPodadresarPrichozi.Size = new System.Drawing.Size(500, 21);
            checkBoxExVytvoritPodadresarPrichozi.Text = "Podsložky dle IČP v 'Příchozí'";
            checkBoxExVytvoritPodadresarPrichozi.AutoEllipsis = true;
            checkBoxExVytvoritPodadresarPrichozi.SetToolTip("Ve složce 'Příchozí' vytvořit podsložku dle IČP odesílatele.");
            checkBoxExVytvoritPodadresarPrichozi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBoxExVytvoritPodadresarPrichozi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelVytvoritPodadresarPrichoziError
            labelVytvoritPodadresarPrichoziError.Name = "labelVytvoritPodadresarPrichoziError";
            labelVytvoritPodadresarPrichoziError.Location = new System.Drawing.Point(505, 194);
            labelVytvoritPodadresarPrichoziError.Size = new System.Drawing.Size(150, 21);
            labelVytvoritPodadresarPrichoziError.AutoEllipsis = true;
            labelVytvoritPodadresarPrichoziError.ForeColor = System.Drawing.Color.Red;
            labelVytvoritPodadresarPrichoziError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelVytvoritPodadresarPrichoziError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBoxExVytvoritPodadresarPrichoziDleIc
            checkBoxExVytvoritPodadresarPrichoziDleIc.Name = "checkBoxExVytvoritPodadresarPrichoziDleIc";
            checkBoxExVytvoritPodadresarPrichoziDleIc.Location = new System.Drawing.Point(5, 215);
            checkBoxExVytvoritPodadresarPrichoziDleIc.Size = new System.Drawing.Size(500, 21);
            checkBoxExVytvoritPodadresarPrichoziDleIc.Text = "Podsložky dle IČO v 'Příchozí'";
            checkBoxExVytvoritPodadresarPrichoziDleIc.AutoEllipsis = true;
            checkBoxExVytvoritPodadresarPrichoziDleIc.SetToolTip("Ve složce 'Příchozí' vytvořit podsložku dle IČO odesílatele.");
            checkBoxExVytvoritPodadresarPrichoziDleIc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBoxExVytvoritPodadresarPrichoziDleIc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelVytvoritPodadresarPrichoziDleIcError
            labelVytvoritPodadresarPrichoziDleIcError.Name = "labelVytvoritPodadresarPrichoziDleIcError";
            labelVytvoritPodadresarPrichoziDleIcError.Location = new System.Drawing.Point(505, 215);
            labelVytvoritPodadresarPrichoziDleIcError.Size = new System.Drawing.Size(150, 21);
            labelVytvoritPodadresarPrichoziDleIcError.AutoEllipsis = true;
            labelVytvoritPodadresarPrichoziDleIcError.ForeColor = System.Drawing.Color.Red;
            labelVytvoritPodadresarPrichoziDleIcError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelVytvoritPodadresarPrichoziDleIcError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBoxExVytvoritPodadresarPrichoziDleTypu
            checkBoxExVytvoritPodadresarPrichoziDleTypu.Name = "checkBoxExVytvoritPodadresarPrichoziDleTypu";
            checkBoxExVytvoritPodadresarPrichoziDleTypu.Location = new System.Drawing.Point(5, 236);
            checkBoxExVytvoritPodadresarPrichoziDleTypu.Size = new System.Drawing.Size(500, 21);
            checkBoxExVytvoritPodadresarPrichoziDleTypu.Text = "Podsložky dle typu DASTA v 'Příchozí'";
            checkBoxExVytvoritPodadresarPrichoziDleTypu.AutoEllipsis = true;
            checkBoxExVytvoritPodadresarPrichoziDleTypu.SetToolTip("Ve složce 'Příchozí' vytvořit podsložku dle typu DASTA souboru ('zadanky_lab', 'vysledky_lab', 'ostatni', 'non_dasta').");
            checkBoxExVytvoritPodadresarPrichoziDleTypu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBoxExVytvoritPodadresarPrichoziDleTypu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelVytvoritPodadresarPrichoziDleTypuError
            labelVytvoritPodadresarPrichoziDleTypuError.Name = "labelVytvoritPodadresarPrichoziDleTypuError";
            labelVytvoritPodadresarPrichoziDleTypuError.Location = new System.Drawing.Point(505, 236);
            labelVytvoritPodadresarPrichoziDleTypuError.Size = new System.Drawing.Size(150, 21);
            labelVytvoritPodadresarPrichoziDleTypuError.AutoEllipsis = true;
            labelVytvoritPodadresarPrichoziDleTypuError.ForeColor = System.Drawing.Color.Red;
            labelVytvoritPodadresarPrichoziDleTypuError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelVytvoritPodadresarPrichoziDleTypuError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBoxExVytvoritPodadresarPrichoziDlePodpisu
            checkBoxExVytvoritPodadresarPrichoziDlePodpisu.Name = "checkBoxExVytvoritPodadresarPrichoziDlePodpisu";
            checkBoxExVytvoritPodadresarPrichoziDlePodpisu.Location = new System.Drawing.Point(5, 257);
            checkBoxExVytvoritPodadresarPrichoziDlePodpisu.Size = new System.Drawing.Size(500, 21);
            checkBoxExVytvoritPodadresarPrichoziDlePodpisu.Text = "Podsložky dle podpisu kvalifikovaným certifikátem PDF v 'Příchozí'";
            checkBoxExVytvoritPodadresarPrichoziDlePodpisu.AutoEllipsis = true;
            checkBoxExVytvoritPodadresarPrichoziDlePodpisu.SetToolTip("Ve složce 'Příchozí' vytvoří podsložku: 'qsigned' - pokud je obsah zprávy obsažen v PDF podepsaném kvalifikovaným certifikátem, 'unsigned' - v opačném případě.");
            checkBoxExVytvoritPodadresarPrichoziDlePodpisu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBoxExVytvoritPodadresarPrichoziDlePodpisu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelVytvoritPodadresarPrichoziDlePodpisuError
            labelVytvoritPodadresarPrichoziDlePodpisuError.Name = "labelVytvoritPodadresarPrichoziDlePodpisuError";
            labelVytvoritPodadresarPrichoziDlePodpisuError.Location = new System.Drawing.Point(505, 257);
            labelVytvoritPodadresarPrichoziDlePodpisuError.Size = new System.Drawing.Size(150, 21);
            labelVytvoritPodadresarPrichoziDlePodpisuError.AutoEllipsis = true;
            labelVytvoritPodadresarPrichoziDlePodpisuError.ForeColor = System.Drawing.Color.Red;
            labelVytvoritPodadresarPrichoziDlePodpisuError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelVytvoritPodadresarPrichoziDlePodpisuError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBoxExRozdelitDASTAOdchoziPoPacientech
            checkBoxExRozdelitDASTAOdchoziPoPacientech.Name = "checkBoxExRozdelitDASTAOdchoziPoPacientech";
            checkBoxExRozdelitDASTAOdchoziPoPacientech.Location = new System.Drawing.Point(5, 278);
            checkBoxExRozdelitDASTAOdchoziPoPacientech.Size = new System.Drawing.Size(500, 21);
            checkBoxExRozdelitDASTAOdchoziPoPacientech.Text = "Rozdělit odchozí DASTA soubor s více pacienty";
            checkBoxExRozdelitDASTAOdchoziPoPacientech.AutoEllipsis = true;
            checkBoxExRozdelitDASTAOdchoziPoPacientech.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBoxExRozdelitDASTAOdchoziPoPacientech.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelRozdelitDASTAOdchoziPoPacientechError
            labelRozdelitDASTAOdchoziPoPacientechError.Name = "labelRozdelitDASTAOdchoziPoPacientechError";
            labelRozdelitDASTAOdchoziPoPacientechError.Location = new System.Drawing.Point(505, 278);
            labelRozdelitDASTAOdchoziPoPacientechError.Size = new System.Drawing.Size(150, 21);
            labelRozdelitDASTAOdchoziPoPacientechError.AutoEllipsis = true;
            labelRozdelitDASTAOdchoziPoPacientechError.ForeColor = System.Drawing.Color.Red;
            labelRozdelitDASTAOdchoziPoPacientechError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelRozdelitDASTAOdchoziPoPacientechError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // label_textBoxImapUsername
            label_textBoxImapUsername.Name = "label_textBoxImapUsername";
            label_textBoxImapUsername.Location = new System.Drawing.Point(5, 299);
            label_textBoxImapUsername.Size = new System.Drawing.Size(200, 21);
            label_textBoxImapUsername.Text = "IMAP - uživatelské jméno";
            label_textBoxImapUsername.AutoEllipsis = true;
            label_textBoxImapUsername.SetToolTip("Zpravidla emailová adresa, případně část před zavináčem.");
            label_textBoxImapUsername.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_textBoxImapUsername.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxImapUsername
            textBoxImapUsername.Name = "textBoxImapUsername";
            textBoxImapUsername.Location = new System.Drawing.Point(205, 299);
            textBoxImapUsername.Size = new System.Drawing.Size(300, 21);
            textBoxImapUsername.SetToolTip("Zpravidla emailová adresa, případně část před zavináčem.");
            textBoxImapUsername.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxImapUsername.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelImapUsernameError
            labelImapUsernameError.Name = "labelImapUsernameError";
            labelImapUsernameError.Location = new System.Drawing.Point(505, 299);
            labelImapUsernameError.Size = new System.Drawing.Size(150, 21);
            labelImapUsernameError.AutoEllipsis = true;
            labelImapUsernameError.ForeColor = System.Drawing.Color.Red;
            labelImapUsernameError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelImapUsernameError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // label_textBoxImapPassword
            label_textBoxImapPassword.Name = "label_textBoxImapPassword";
            label_textBoxImapPassword.Location = new System.Drawing.Point(5, 320);
            label_textBoxImapPassword.Size = new System.Drawing.Size(200, 21);
            label_textBoxImapPassword.Text = "Heslo";
            label_textBoxImapPassword.AutoEllipsis = true;
            label_textBoxImapPassword.SetToolTip("IMAP - heslo.");
            label_textBoxImapPassword.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_textBoxImapPassword.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxImapPassword
            textBoxImapPassword.Name = "textBoxImapPassword";
            textBoxImapPassword.Location = new System.Drawing.Point(205, 320);
            textBoxImapPassword.Size = new System.Drawing.Size(300, 21);
            textBoxImapPassword.SetToolTip("IMAP - heslo.");
            textBoxImapPassword.UseSystemPasswordChar = true;
            textBoxImapPassword.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxImapPassword.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelImapPasswordError
            labelImapPasswordError.Name = "labelImapPasswordError";
            labelImapPasswordError.Location = new System.Drawing.Point(505, 320);
            labelImapPasswordError.Size = new System.Drawing.Size(150, 21);
            labelImapPasswordError.AutoEllipsis = true;
            labelImapPasswordError.ForeColor = System.Drawing.Color.Red;
            labelImapPasswordError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelImapPasswordError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // label_textBoxImapHost
            label_textBoxImapHost.Name = "label_textBoxImapHost";
            label_textBoxImapHost.Location = new System.Drawing.Point(5, 341);
            label_textBoxImapHost.Size = new System.Drawing.Size(200, 21);
            label_textBoxImapHost.Text = "Host";
            label_textBoxImapHost.AutoEllipsis = true;
            label_textBoxImapHost.SetToolTip("IMAP - adresa serveru.");
            label_textBoxImapHost.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_textBoxImapHost.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxImapHost
            textBoxImapHost.Name = "textBoxImapHost";
            textBoxImapHost.Location = new System.Drawing.Point(205, 341);
            textBoxImapHost.Size = new System.Drawing.Size(300, 21);
            textBoxImapHost.SetToolTip("IMAP - adresa serveru.");
            textBoxImapHost.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxImapHost.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelImapHostError
            labelImapHostError.Name = "labelImapHostError";
            labelImapHostError.Location = new System.Drawing.Point(505, 341);
            labelImapHostError.Size = new System.Drawing.Size(150, 21);
            labelImapHostError.AutoEllipsis = true;
            labelImapHostError.ForeColor = System.Drawing.Color.Red;
            labelImapHostError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelImapHostError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // label_uInt16TextBoxImapPort
            label_uInt16TextBoxImapPort.Name = "label_uInt16TextBoxImapPort";
            label_uInt16TextBoxImapPort.Location = new System.Drawing.Point(5, 362);
            label_uInt16TextBoxImapPort.Size = new System.Drawing.Size(200, 21);
            label_uInt16TextBoxImapPort.Text = "Port";
            label_uInt16TextBoxImapPort.AutoEllipsis = true;
            label_uInt16TextBoxImapPort.SetToolTip("IMAP - port.");
            label_uInt16TextBoxImapPort.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_uInt16TextBoxImapPort.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // uInt16TextBoxImapPort
            uInt16TextBoxImapPort.Name = "uInt16TextBoxImapPort";
            uInt16TextBoxImapPort.Location = new System.Drawing.Point(205, 362);
            uInt16TextBoxImapPort.Size = new System.Drawing.Size(300, 21);
            uInt16TextBoxImapPort.SetToolTip("IMAP - port.");
            uInt16TextBoxImapPort.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            uInt16TextBoxImapPort.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelImapPortError
            labelImapPortError.Name = "labelImapPortError";
            labelImapPortError.Location = new System.Drawing.Point(505, 362);
            labelImapPortError.Size = new System.Drawing.Size(150, 21);
            labelImapPortError.AutoEllipsis = true;
            labelImapPortError.ForeColor = System.Drawing.Color.Red;
            labelImapPortError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelImapPortError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // label_int32TextBoxLastSeenUidInbox
            label_int32TextBoxLastSeenUidInbox.Name = "label_int32TextBoxLastSeenUidInbox";
            label_int32TextBoxLastSeenUidInbox.Location = new System.Drawing.Point(5, 383);
            label_int32TextBoxLastSeenUidInbox.Size = new System.Drawing.Size(200, 21);
            label_int32TextBoxLastSeenUidInbox.Text = "UID poslední stažené zprávy";
            label_int32TextBoxLastSeenUidInbox.AutoEllipsis = true;
            label_int32TextBoxLastSeenUidInbox.SetToolTip("Pokud je nastaveno -1, pak budou staženy jen zprávy, které dorazily po prvním spuštění služby.");
            label_int32TextBoxLastSeenUidInbox.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_int32TextBoxLastSeenUidInbox.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // int32TextBoxLastSeenUidInbox
            int32TextBoxLastSeenUidInbox.Name = "int32TextBoxLastSeenUidInbox";
            int32TextBoxLastSeenUidInbox.Location = new System.Drawing.Point(205, 383);
            int32TextBoxLastSeenUidInbox.Size = new System.Drawing.Size(300, 21);
            int32TextBoxLastSeenUidInbox.SetToolTip("Pokud je nastaveno -1, pak budou staženy jen zprávy, které dorazily po prvním spuštění služby.");
            int32TextBoxLastSeenUidInbox.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            int32TextBoxLastSeenUidInbox.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelLastSeenUidInboxError
            labelLastSeenUidInboxError.Name = "labelLastSeenUidInboxError";
            labelLastSeenUidInboxError.Location = new System.Drawing.Point(505, 383);
            labelLastSeenUidInboxError.Size = new System.Drawing.Size(150, 21);
            labelLastSeenUidInboxError.AutoEllipsis = true;
            labelLastSeenUidInboxError.ForeColor = System.Drawing.Color.Red;
            labelLastSeenUidInboxError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelLastSeenUidInboxError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBox_nullableInt32TextBoxExpungeMessagesOlderThan_days
            checkBox_nullableInt32TextBoxExpungeMessagesOlderThan_days.Name = "checkBox_nullableInt32TextBoxExpungeMessagesOlderThan_days";
            checkBox_nullableInt32TextBoxExpungeMessagesOlderThan_days.Location = new System.Drawing.Point(5, 404);
            checkBox_nullableInt32TextBoxExpungeMessagesOlderThan_days.Size = new System.Drawing.Size(200, 21);
            checkBox_nullableInt32TextBoxExpungeMessagesOlderThan_days.Text = "Mazat zprávy starší než X dní";
            checkBox_nullableInt32TextBoxExpungeMessagesOlderThan_days.AutoEllipsis = true;
            checkBox_nullableInt32TextBoxExpungeMessagesOlderThan_days.SetToolTip("Pokud je hodnota vyplněna, pak služba automaticky smaže (pomocí IMAP EXPUNGE) všechny zprávy starší než zadaný počet dní.");
            checkBox_nullableInt32TextBoxExpungeMessagesOlderThan_days.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_nullableInt32TextBoxExpungeMessagesOlderThan_days.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // nullableInt32TextBoxExpungeMessagesOlderThan_days
            nullableInt32TextBoxExpungeMessagesOlderThan_days.Name = "nullableInt32TextBoxExpungeMessagesOlderThan_days";
            nullableInt32TextBoxExpungeMessagesOlderThan_days.Location = new System.Drawing.Point(205, 404);
            nullableInt32TextBoxExpungeMessagesOlderThan_days.Size = new System.Drawing.Size(300, 21);
            nullableInt32TextBoxExpungeMessagesOlderThan_days.SetToolTip("Pokud je hodnota vyplněna, pak služba automaticky smaže (pomocí IMAP EXPUNGE) všechny zprávy starší než zadaný počet dní.");
            nullableInt32TextBoxExpungeMessagesOlderThan_days.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableInt32TextBoxExpungeMessagesOlderThan_days.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelExpungeMessagesOlderThan_daysError
            labelExpungeMessagesOlderThan_daysError.Name = "labelExpungeMessagesOlderThan_daysError";
            labelExpungeMessagesOlderThan_daysError.Location = new System.Drawing.Point(505, 404);
            labelExpungeMessagesOlderThan_daysError.Size = new System.Drawing.Size(150, 21);
            labelExpungeMessagesOlderThan_daysError.AutoEllipsis = true;
            labelExpungeMessagesOlderThan_daysError.ForeColor = System.Drawing.Color.Red;
            labelExpungeMessagesOlderThan_daysError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelExpungeMessagesOlderThan_daysError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBoxExDontUseImap
            checkBoxExDontUseImap.Name = "checkBoxExDontUseImap";
            checkBoxExDontUseImap.Location = new System.Drawing.Point(5, 425);
            checkBoxExDontUseImap.Size = new System.Drawing.Size(500, 21);
            checkBoxExDontUseImap.Text = "Nepoužívat IMAP";
            checkBoxExDontUseImap.AutoEllipsis = true;
            checkBoxExDontUseImap.SetToolTip("Nebudou kontrolovány nové zprávy na serveru - budete pouze odesílat.");
            checkBoxExDontUseImap.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBoxExDontUseImap.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelDontUseImapError
            labelDontUseImapError.Name = "labelDontUseImapError";
            labelDontUseImapError.Location = new System.Drawing.Point(505, 425);
            labelDontUseImapError.Size = new System.Drawing.Size(150, 21);
            labelDontUseImapError.AutoEllipsis = true;
            labelDontUseImapError.ForeColor = System.Drawing.Color.Red;
            labelDontUseImapError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelDontUseImapError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBox_textBoxIncomingFilter
            checkBox_textBoxIncomingFilter.Name = "checkBox_textBoxIncomingFilter";
            checkBox_textBoxIncomingFilter.Location = new System.Drawing.Point(5, 446);
            checkBox_textBoxIncomingFilter.Size = new System.Drawing.Size(200, 21);
            checkBox_textBoxIncomingFilter.Text = "Filtr příloh";
            checkBox_textBoxIncomingFilter.AutoEllipsis = true;
            checkBox_textBoxIncomingFilter.SetToolTip("Regulární výraz jenž musí název přílohy splnit aby byl umístěn do složky 'Příchozí'. Není-li nastaveno, ukládají se pouze XML a PDF přílohy.");
            checkBox_textBoxIncomingFilter.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxIncomingFilter.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxIncomingFilter
            textBoxIncomingFilter.Name = "textBoxIncomingFilter";
            textBoxIncomingFilter.Location = new System.Drawing.Point(205, 446);
            textBoxIncomingFilter.Size = new System.Drawing.Size(300, 21);
            textBoxIncomingFilter.SetToolTip("Regulární výraz jenž musí název přílohy splnit aby byl umístěn do složky 'Příchozí'. Není-li nastaveno, ukládají se pouze XML a PDF přílohy.");
            textBoxIncomingFilter.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxIncomingFilter.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelIncomingFilterError
            labelIncomingFilterError.Name = "labelIncomingFilterError";
            labelIncomingFilterError.Location = new System.Drawing.Point(505, 446);
            labelIncomingFilterError.Size = new System.Drawing.Size(150, 21);
            labelIncomingFilterError.AutoEllipsis = true;
            labelIncomingFilterError.ForeColor = System.Drawing.Color.Red;
            labelIncomingFilterError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelIncomingFilterError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBoxExSenderIcpMustMatch
            checkBoxExSenderIcpMustMatch.Name = "checkBoxExSenderIcpMustMatch";
            checkBoxExSenderIcpMustMatch.Location = new System.Drawing.Point(5, 467);
            checkBoxExSenderIcpMustMatch.Size = new System.Drawing.Size(500, 21);
            checkBoxExSenderIcpMustMatch.Text = "Filtr dle IČP odesílatele";
            checkBoxExSenderIcpMustMatch.AutoEllipsis = true;
            checkBoxExSenderIcpMustMatch.SetToolTip("Pokud zaškrtnuto, tak budou odeslány pouze soubory, ktere v hlavičce odesílatele is/icp obsahují IČP účtu pod kterým služba běží.");
            checkBoxExSenderIcpMustMatch.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBoxExSenderIcpMustMatch.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelSenderIcpMustMatchError
            labelSenderIcpMustMatchError.Name = "labelSenderIcpMustMatchError";
            labelSenderIcpMustMatchError.Location = new System.Drawing.Point(505, 467);
            labelSenderIcpMustMatchError.Size = new System.Drawing.Size(150, 21);
            labelSenderIcpMustMatchError.AutoEllipsis = true;
            labelSenderIcpMustMatchError.ForeColor = System.Drawing.Color.Red;
            labelSenderIcpMustMatchError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelSenderIcpMustMatchError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBox_textBoxSmtpUsername
            checkBox_textBoxSmtpUsername.Name = "checkBox_textBoxSmtpUsername";
            checkBox_textBoxSmtpUsername.Location = new System.Drawing.Point(5, 488);
            checkBox_textBoxSmtpUsername.Size = new System.Drawing.Size(200, 21);
            checkBox_textBoxSmtpUsername.Text = "SMTP - uživatelské jméno";
            checkBox_textBoxSmtpUsername.AutoEllipsis = true;
            checkBox_textBoxSmtpUsername.SetToolTip("Zpravidla emailová adresa, případně část před zavináčem.");
            checkBox_textBoxSmtpUsername.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxSmtpUsername.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxSmtpUsername
            textBoxSmtpUsername.Name = "textBoxSmtpUsername";
            textBoxSmtpUsername.Location = new System.Drawing.Point(205, 488);
            textBoxSmtpUsername.Size = new System.Drawing.Size(300, 21);
            textBoxSmtpUsername.SetToolTip("Zpravidla emailová adresa, případně část před zavináčem.");
            textBoxSmtpUsername.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxSmtpUsername.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelSmtpUsernameError
            labelSmtpUsernameError.Name = "labelSmtpUsernameError";
            labelSmtpUsernameError.Location = new System.Drawing.Point(505, 488);
            labelSmtpUsernameError.Size = new System.Drawing.Size(150, 21);
            labelSmtpUsernameError.AutoEllipsis = true;
            labelSmtpUsernameError.ForeColor = System.Drawing.Color.Red;
            labelSmtpUsernameError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelSmtpUsernameError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBox_textBoxSmtpPassword
            checkBox_textBoxSmtpPassword.Name = "checkBox_textBoxSmtpPassword";
            checkBox_textBoxSmtpPassword.Location = new System.Drawing.Point(5, 509);
            checkBox_textBoxSmtpPassword.Size = new System.Drawing.Size(200, 21);
            checkBox_textBoxSmtpPassword.Text = "Heslo";
            checkBox_textBoxSmtpPassword.AutoEllipsis = true;
            checkBox_textBoxSmtpPassword.SetToolTip("SMTP - heslo. Zpravidla stejné jako IMAP heslo.");
            checkBox_textBoxSmtpPassword.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxSmtpPassword.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxSmtpPassword
            textBoxSmtpPassword.Name = "textBoxSmtpPassword";
            textBoxSmtpPassword.Location = new System.Drawing.Point(205, 509);
            textBoxSmtpPassword.Size = new System.Drawing.Size(300, 21);
            textBoxSmtpPassword.SetToolTip("SMTP - heslo. Zpravidla stejné jako IMAP heslo.");
            textBoxSmtpPassword.UseSystemPasswordChar = true;
            textBoxSmtpPassword.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxSmtpPassword.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelSmtpPasswordError
            labelSmtpPasswordError.Name = "labelSmtpPasswordError";
            labelSmtpPasswordError.Location = new System.Drawing.Point(505, 509);
            labelSmtpPasswordError.Size = new System.Drawing.Size(150, 21);
            labelSmtpPasswordError.AutoEllipsis = true;
            labelSmtpPasswordError.ForeColor = System.Drawing.Color.Red;
            labelSmtpPasswordError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelSmtpPasswordError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // label_textBoxSmtpHost
            label_textBoxSmtpHost.Name = "label_textBoxSmtpHost";
            label_textBoxSmtpHost.Location = new System.Drawing.Point(5, 530);
            label_textBoxSmtpHost.Size = new System.Drawing.Size(200, 21);
            label_textBoxSmtpHost.Text = "Host";
            label_textBoxSmtpHost.AutoEllipsis = true;
            label_textBoxSmtpHost.SetToolTip("SMTP - adresa serveru.");
            label_textBoxSmtpHost.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_textBoxSmtpHost.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxSmtpHost
            textBoxSmtpHost.Name = "textBoxSmtpHost";
            textBoxSmtpHost.Location = new System.Drawing.Point(205, 530);
            textBoxSmtpHost.Size = new System.Drawing.Size(300, 21);
            textBoxSmtpHost.SetToolTip("SMTP - adresa serveru.");
            textBoxSmtpHost.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxSmtpHost.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelSmtpHostError
            labelSmtpHostError.Name = "labelSmtpHostError";
            labelSmtpHostError.Location = new System.Drawing.Point(505, 530);
            labelSmtpHostError.Size = new System.Drawing.Size(150, 21);
            labelSmtpHostError.AutoEllipsis = true;
            labelSmtpHostError.ForeColor = System.Drawing.Color.Red;
            labelSmtpHostError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelSmtpHostError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // label_uInt16TextBoxSmtpPort
            label_uInt16TextBoxSmtpPort.Name = "label_uInt16TextBoxSmtpPort";
            label_uInt16TextBoxSmtpPort.Location = new System.Drawing.Point(5, 551);
            label_uInt16TextBoxSmtpPort.Size = new System.Drawing.Size(200, 21);
            label_uInt16TextBoxSmtpPort.Text = "Port";
            label_uInt16TextBoxSmtpPort.AutoEllipsis = true;
            label_uInt16TextBoxSmtpPort.SetToolTip("SMTP - port.");
            label_uInt16TextBoxSmtpPort.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_uInt16TextBoxSmtpPort.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // uInt16TextBoxSmtpPort
            uInt16TextBoxSmtpPort.Name = "uInt16TextBoxSmtpPort";
            uInt16TextBoxSmtpPort.Location = new System.Drawing.Point(205, 551);
            uInt16TextBoxSmtpPort.Size = new System.Drawing.Size(300, 21);
            uInt16TextBoxSmtpPort.SetToolTip("SMTP - port.");
            uInt16TextBoxSmtpPort.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            uInt16TextBoxSmtpPort.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelSmtpPortError
            labelSmtpPortError.Name = "labelSmtpPortError";
            labelSmtpPortError.Location = new System.Drawing.Point(505, 551);
            labelSmtpPortError.Size = new System.Drawing.Size(150, 21);
            labelSmtpPortError.AutoEllipsis = true;
            labelSmtpPortError.ForeColor = System.Drawing.Color.Red;
            labelSmtpPortError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelSmtpPortError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // label_int32TextBoxSmtpRateLimitMessagesPerMinute
            label_int32TextBoxSmtpRateLimitMessagesPerMinute.Name = "label_int32TextBoxSmtpRateLimitMessagesPerMinute";
            label_int32TextBoxSmtpRateLimitMessagesPerMinute.Location = new System.Drawing.Point(5, 572);
            label_int32TextBoxSmtpRateLimitMessagesPerMinute.Size = new System.Drawing.Size(200, 21);
            label_int32TextBoxSmtpRateLimitMessagesPerMinute.Text = "Limit odesílání";
            label_int32TextBoxSmtpRateLimitMessagesPerMinute.AutoEllipsis = true;
            label_int32TextBoxSmtpRateLimitMessagesPerMinute.SetToolTip("Maximální počet odeslaných zpráv za minutu. 0 - neomezeno.");
            label_int32TextBoxSmtpRateLimitMessagesPerMinute.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_int32TextBoxSmtpRateLimitMessagesPerMinute.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // int32TextBoxSmtpRateLimitMessagesPerMinute
            int32TextBoxSmtpRateLimitMessagesPerMinute.Name = "int32TextBoxSmtpRateLimitMessagesPerMinute";
            int32TextBoxSmtpRateLimitMessagesPerMinute.Location = new System.Drawing.Point(205, 572);
            int32TextBoxSmtpRateLimitMessagesPerMinute.Size = new System.Drawing.Size(300, 21);
            int32TextBoxSmtpRateLimitMessagesPerMinute.SetToolTip("Maximální počet odeslaných zpráv za minutu. 0 - neomezeno.");
            int32TextBoxSmtpRateLimitMessagesPerMinute.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            int32TextBoxSmtpRateLimitMessagesPerMinute.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelSmtpRateLimitMessagesPerMinuteError
            labelSmtpRateLimitMessagesPerMinuteError.Name = "labelSmtpRateLimitMessagesPerMinuteError";
            labelSmtpRateLimitMessagesPerMinuteError.Location = new System.Drawing.Point(505, 572);
            labelSmtpRateLimitMessagesPerMinuteError.Size = new System.Drawing.Size(150, 21);
            labelSmtpRateLimitMessagesPerMinuteError.AutoEllipsis = true;
            labelSmtpRateLimitMessagesPerMinuteError.ForeColor = System.Drawing.Color.Red;
            labelSmtpRateLimitMessagesPerMinuteError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelSmtpRateLimitMessagesPerMinuteError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBoxExNajitRegistrujicihoLekareB2BVZPDastaOdchozi
            checkBoxExNajitRegistrujicihoLekareB2BVZPDastaOdchozi.Name = "checkBoxExNajitRegistrujicihoLekareB2BVZPDastaOdchozi";
            checkBoxExNajitRegistrujicihoLekareB2BVZPDastaOdchozi.Location = new System.Drawing.Point(5, 593);
            checkBoxExNajitRegistrujicihoLekareB2BVZPDastaOdchozi.Size = new System.Drawing.Size(500, 21);
            checkBoxExNajitRegistrujicihoLekareB2BVZPDastaOdchozi.Text = "Najít registrujícího lékaře pomocí B2B služby VZP";
            checkBoxExNajitRegistrujicihoLekareB2BVZPDastaOdchozi.AutoEllipsis = true;
            checkBoxExNajitRegistrujicihoLekareB2BVZPDastaOdchozi.SetToolTip("B2B služba bude volána pouze pokud nebude v soboru uvedeno IČP příjemce, nebo bude mít hodnotu nastavenou v poli 'Filtr IČP'");
            checkBoxExNajitRegistrujicihoLekareB2BVZPDastaOdchozi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBoxExNajitRegistrujicihoLekareB2BVZPDastaOdchozi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelNajitRegistrujicihoLekareB2BVZPDastaOdchoziError
            labelNajitRegistrujicihoLekareB2BVZPDastaOdchoziError.Name = "labelNajitRegistrujicihoLekareB2BVZPDastaOdchoziError";
            labelNajitRegistrujicihoLekareB2BVZPDastaOdchoziError.Location = new System.Drawing.Point(505, 593);
            labelNajitRegistrujicihoLekareB2BVZPDastaOdchoziError.Size = new System.Drawing.Size(150, 21);
            labelNajitRegistrujicihoLekareB2BVZPDastaOdchoziError.AutoEllipsis = true;
            labelNajitRegistrujicihoLekareB2BVZPDastaOdchoziError.ForeColor = System.Drawing.Color.Red;
            labelNajitRegistrujicihoLekareB2BVZPDastaOdchoziError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelNajitRegistrujicihoLekareB2BVZPDastaOdchoziError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBoxExOdeslatKopiiRegistrujicimuGynekologovi
            checkBoxExOdeslatKopiiRegistrujicimuGynekologovi.Name = "checkBoxExOdeslatKopiiRegistrujicimuGynekologovi";
            checkBoxExOdeslatKopiiRegistrujicimuGynekologovi.Location = new System.Drawing.Point(5, 614);
            checkBoxExOdeslatKopiiRegistrujicimuGynekologovi.Size = new System.Drawing.Size(500, 21);
            checkBoxExOdeslatKopiiRegistrujicimuGynekologovi.Text = "Najít registrujícího gynekologa pomocí B2B služby VZP pokud ku_z/p_pracoviste[@odb]=6H3";
            checkBoxExOdeslatKopiiRegistrujicimuGynekologovi.AutoEllipsis = true;
            checkBoxExOdeslatKopiiRegistrujicimuGynekologovi.SetToolTip("B2B služba bude volána pouze pokud nebude v soboru uvedeno IČP příjemce, nebo bude mít hodnotu nastavenou v poli 'Filtr IČP'");
            checkBoxExOdeslatKopiiRegistrujicimuGynekologovi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBoxExOdeslatKopiiRegistrujicimuGynekologovi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelOdeslatKopiiRegistrujicimuGynekologoviError
            labelOdeslatKopiiRegistrujicimuGynekologoviError.Name = "labelOdeslatKopiiRegistrujicimuGynekologoviError";
            labelOdeslatKopiiRegistrujicimuGynekologoviError.Location = new System.Drawing.Point(505, 614);
            labelOdeslatKopiiRegistrujicimuGynekologoviError.Size = new System.Drawing.Size(150, 21);
            labelOdeslatKopiiRegistrujicimuGynekologoviError.AutoEllipsis = true;
            labelOdeslatKopiiRegistrujicimuGynekologoviError.ForeColor = System.Drawing.Color.Red;
            labelOdeslatKopiiRegistrujicimuGynekologoviError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelOdeslatKopiiRegistrujicimuGynekologoviError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBox_textBoxB2bVzpCertThumbprint
            checkBox_textBoxB2bVzpCertThumbprint.Name = "checkBox_textBoxB2bVzpCertThumbprint";
            checkBox_textBoxB2bVzpCertThumbprint.Location = new System.Drawing.Point(5, 635);
            checkBox_textBoxB2bVzpCertThumbprint.Size = new System.Drawing.Size(200, 21);
            checkBox_textBoxB2bVzpCertThumbprint.Text = "B2B služba VZP - certifikát";
            checkBox_textBoxB2bVzpCertThumbprint.AutoEllipsis = true;
            checkBox_textBoxB2bVzpCertThumbprint.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxB2bVzpCertThumbprint.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxB2bVzpCertThumbprint
            textBoxB2bVzpCertThumbprint.Name = "textBoxB2bVzpCertThumbprint";
            textBoxB2bVzpCertThumbprint.Location = new System.Drawing.Point(205, 635);
            textBoxB2bVzpCertThumbprint.Size = new System.Drawing.Size(270, 21);
            textBoxB2bVzpCertThumbprint.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxB2bVzpCertThumbprint.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // buttonB2bVzpCertThumbprint
            buttonB2bVzpCertThumbprint.Name = "buttonB2bVzpCertThumbprint";
            buttonB2bVzpCertThumbprint.Location = new System.Drawing.Point(475, 635);
            buttonB2bVzpCertThumbprint.Size = new System.Drawing.Size(30, 20);
            buttonB2bVzpCertThumbprint.Text = "...";
            buttonB2bVzpCertThumbprint.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            buttonB2bVzpCertThumbprint.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelB2bVzpCertThumbprintError
            labelB2bVzpCertThumbprintError.Name = "labelB2bVzpCertThumbprintError";
            labelB2bVzpCertThumbprintError.Location = new System.Drawing.Point(505, 635);
            labelB2bVzpCertThumbprintError.Size = new System.Drawing.Size(150, 21);
            labelB2bVzpCertThumbprintError.AutoEllipsis = true;
            labelB2bVzpCertThumbprintError.ForeColor = System.Drawing.Color.Red;
            labelB2bVzpCertThumbprintError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelB2bVzpCertThumbprintError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBox_textBoxB2bVzpZastupneIcp
            checkBox_textBoxB2bVzpZastupneIcp.Name = "checkBox_textBoxB2bVzpZastupneIcp";
            checkBox_textBoxB2bVzpZastupneIcp.Location = new System.Drawing.Point(5, 656);
            checkBox_textBoxB2bVzpZastupneIcp.Size = new System.Drawing.Size(200, 21);
            checkBox_textBoxB2bVzpZastupneIcp.Text = "Filtr IČP";
            checkBox_textBoxB2bVzpZastupneIcp.AutoEllipsis = true;
            checkBox_textBoxB2bVzpZastupneIcp.SetToolTip("Vyhledat registrujícího lékaře pomocí B2B služby VZP pouze pokud příjemcem je toto IČP (a zaměnit jej za nalezené IČP). Hodnota je regulární výraz, např. dvě alternativní IČP se zadají jako 00000001|00000002.");
            checkBox_textBoxB2bVzpZastupneIcp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxB2bVzpZastupneIcp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxB2bVzpZastupneIcp
            textBoxB2bVzpZastupneIcp.Name = "textBoxB2bVzpZastupneIcp";
            textBoxB2bVzpZastupneIcp.Location = new System.Drawing.Point(205, 656);
            textBoxB2bVzpZastupneIcp.Size = new System.Drawing.Size(300, 21);
            textBoxB2bVzpZastupneIcp.SetToolTip("Vyhledat registrujícího lékaře pomocí B2B služby VZP pouze pokud příjemcem je toto IČP (a zaměnit jej za nalezené IČP). Hodnota je regulární výraz, např. dvě alternativní IČP se zadají jako 00000001|00000002.");
            textBoxB2bVzpZastupneIcp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxB2bVzpZastupneIcp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelB2bVzpZastupneIcpError
            labelB2bVzpZastupneIcpError.Name = "labelB2bVzpZastupneIcpError";
            labelB2bVzpZastupneIcpError.Location = new System.Drawing.Point(505, 656);
            labelB2bVzpZastupneIcpError.Size = new System.Drawing.Size(150, 21);
            labelB2bVzpZastupneIcpError.AutoEllipsis = true;
            labelB2bVzpZastupneIcpError.ForeColor = System.Drawing.Color.Red;
            labelB2bVzpZastupneIcpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelB2bVzpZastupneIcpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // label_int32TextBoxB2bVzpMaxPocetOpakovaniVolani
            label_int32TextBoxB2bVzpMaxPocetOpakovaniVolani.Name = "label_int32TextBoxB2bVzpMaxPocetOpakovaniVolani";
            label_int32TextBoxB2bVzpMaxPocetOpakovaniVolani.Location = new System.Drawing.Point(5, 677);
            label_int32TextBoxB2bVzpMaxPocetOpakovaniVolani.Size = new System.Drawing.Size(200, 21);
            label_int32TextBoxB2bVzpMaxPocetOpakovaniVolani.Text = "Limit opakování";
            label_int32TextBoxB2bVzpMaxPocetOpakovaniVolani.AutoEllipsis = true;
            label_int32TextBoxB2bVzpMaxPocetOpakovaniVolani.SetToolTip("B2B služba VZP - maximální počet opakování volání.");
            label_int32TextBoxB2bVzpMaxPocetOpakovaniVolani.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_int32TextBoxB2bVzpMaxPocetOpakovaniVolani.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // int32TextBoxB2bVzpMaxPocetOpakovaniVolani
            int32TextBoxB2bVzpMaxPocetOpakovaniVolani.Name = "int32TextBoxB2bVzpMaxPocetOpakovaniVolani";
            int32TextBoxB2bVzpMaxPocetOpakovaniVolani.Location = new System.Drawing.Point(205, 677);
            int32TextBoxB2bVzpMaxPocetOpakovaniVolani.Size = new System.Drawing.Size(300, 21);
            int32TextBoxB2bVzpMaxPocetOpakovaniVolani.SetToolTip("B2B služba VZP - maximální počet opakování volání.");
            int32TextBoxB2bVzpMaxPocetOpakovaniVolani.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            int32TextBoxB2bVzpMaxPocetOpakovaniVolani.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelB2bVzpMaxPocetOpakovaniVolaniError
            labelB2bVzpMaxPocetOpakovaniVolaniError.Name = "labelB2bVzpMaxPocetOpakovaniVolaniError";
            labelB2bVzpMaxPocetOpakovaniVolaniError.Location = new System.Drawing.Point(505, 677);
            labelB2bVzpMaxPocetOpakovaniVolaniError.Size = new System.Drawing.Size(150, 21);
            labelB2bVzpMaxPocetOpakovaniVolaniError.AutoEllipsis = true;
            labelB2bVzpMaxPocetOpakovaniVolaniError.ForeColor = System.Drawing.Color.Red;
            labelB2bVzpMaxPocetOpakovaniVolaniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelB2bVzpMaxPocetOpakovaniVolaniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // label_int32TextBoxB2bVzpPockatPredOpakovanim_ms
            label_int32TextBoxB2bVzpPockatPredOpakovanim_ms.Name = "label_int32TextBoxB2bVzpPockatPredOpakovanim_ms";
            label_int32TextBoxB2bVzpPockatPredOpakovanim_ms.Location = new System.Drawing.Point(5, 698);
            label_int32TextBoxB2bVzpPockatPredOpakovanim_ms.Size = new System.Drawing.Size(200, 21);
            label_int32TextBoxB2bVzpPockatPredOpakovanim_ms.Text = "Prodleva před opakováním";
            label_int32TextBoxB2bVzpPockatPredOpakovanim_ms.AutoEllipsis = true;
            label_int32TextBoxB2bVzpPockatPredOpakovanim_ms.SetToolTip("B2B služba VZP - vyčkat před opakováním volání [ms].");
            label_int32TextBoxB2bVzpPockatPredOpakovanim_ms.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_int32TextBoxB2bVzpPockatPredOpakovanim_ms.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // int32TextBoxB2bVzpPockatPredOpakovanim_ms
            int32TextBoxB2bVzpPockatPredOpakovanim_ms.Name = "int32TextBoxB2bVzpPockatPredOpakovanim_ms";
            int32TextBoxB2bVzpPockatPredOpakovanim_ms.Location = new System.Drawing.Point(205, 698);
            int32TextBoxB2bVzpPockatPredOpakovanim_ms.Size = new System.Drawing.Size(300, 21);
            int32TextBoxB2bVzpPockatPredOpakovanim_ms.SetToolTip("B2B služba VZP - vyčkat před opakováním volání [ms].");
            int32TextBoxB2bVzpPockatPredOpakovanim_ms.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            int32TextBoxB2bVzpPockatPredOpakovanim_ms.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelB2bVzpPockatPredOpakovanim_msError
            labelB2bVzpPockatPredOpakovanim_msError.Name = "labelB2bVzpPockatPredOpakovanim_msError";
            labelB2bVzpPockatPredOpakovanim_msError.Location = new System.Drawing.Point(505, 698);
            labelB2bVzpPockatPredOpakovanim_msError.Size = new System.Drawing.Size(150, 21);
            labelB2bVzpPockatPredOpakovanim_msError.AutoEllipsis = true;
            labelB2bVzpPockatPredOpakovanim_msError.ForeColor = System.Drawing.Color.Red;
            labelB2bVzpPockatPredOpakovanim_msError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelB2bVzpPockatPredOpakovanim_msError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBoxExPriOdesilaniPrevestExterniPrilohuNaInterni
            checkBoxExPriOdesilaniPrevestExterniPrilohuNaInterni.Name = "checkBoxExPriOdesilaniPrevestExterniPrilohuNaInterni";
            checkBoxExPriOdesilaniPrevestExterniPrilohuNaInterni.Location = new System.Drawing.Point(5, 719);
            checkBoxExPriOdesilaniPrevestExterniPrilohuNaInterni.Size = new System.Drawing.Size(500, 21);
            checkBoxExPriOdesilaniPrevestExterniPrilohuNaInterni.Text = "Při odesílání převést externí přílohu na interní";
            checkBoxExPriOdesilaniPrevestExterniPrilohuNaInterni.AutoEllipsis = true;
            checkBoxExPriOdesilaniPrevestExterniPrilohuNaInterni.SetToolTip("Pokud DASTA soubor obsahuje element priloha a v adresáři odchozí se nachází soubor tímto elmentem odkazovaný, pak bude element změněn na int_priloha a soubor bude uložen v BASE64 kódování.");
            checkBoxExPriOdesilaniPrevestExterniPrilohuNaInterni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBoxExPriOdesilaniPrevestExterniPrilohuNaInterni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelPriOdesilaniPrevestExterniPrilohuNaInterniError
            labelPriOdesilaniPrevestExterniPrilohuNaInterniError.Name = "labelPriOdesilaniPrevestExterniPrilohuNaInterniError";
            labelPriOdesilaniPrevestExterniPrilohuNaInterniError.Location = new System.Drawing.Point(505, 719);
            labelPriOdesilaniPrevestExterniPrilohuNaInterniError.Size = new System.Drawing.Size(150, 21);
            labelPriOdesilaniPrevestExterniPrilohuNaInterniError.AutoEllipsis = true;
            labelPriOdesilaniPrevestExterniPrilohuNaInterniError.ForeColor = System.Drawing.Color.Red;
            labelPriOdesilaniPrevestExterniPrilohuNaInterniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelPriOdesilaniPrevestExterniPrilohuNaInterniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBox_textBoxSigningCertThumbprint
            checkBox_textBoxSigningCertThumbprint.Name = "checkBox_textBoxSigningCertThumbprint";
            checkBox_textBoxSigningCertThumbprint.Location = new System.Drawing.Point(5, 740);
            checkBox_textBoxSigningCertThumbprint.Size = new System.Drawing.Size(200, 21);
            checkBox_textBoxSigningCertThumbprint.Text = "Podpisový certifikát";
            checkBox_textBoxSigningCertThumbprint.AutoEllipsis = true;
            checkBox_textBoxSigningCertThumbprint.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxSigningCertThumbprint.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxSigningCertThumbprint
            textBoxSigningCertThumbprint.Name = "textBoxSigningCertThumbprint";
            textBoxSigningCertThumbprint.Location = new System.Drawing.Point(205, 740);
            textBoxSigningCertThumbprint.Size = new System.Drawing.Size(270, 21);
            textBoxSigningCertThumbprint.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxSigningCertThumbprint.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // buttonSigningCertThumbprint
            buttonSigningCertThumbprint.Name = "buttonSigningCertThumbprint";
            buttonSigningCertThumbprint.Location = new System.Drawing.Point(475, 740);
            buttonSigningCertThumbprint.Size = new System.Drawing.Size(30, 20);
            buttonSigningCertThumbprint.Text = "...";
            buttonSigningCertThumbprint.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            buttonSigningCertThumbprint.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelSigningCertThumbprintError
            labelSigningCertThumbprintError.Name = "labelSigningCertThumbprintError";
            labelSigningCertThumbprintError.Location = new System.Drawing.Point(505, 740);
            labelSigningCertThumbprintError.Size = new System.Drawing.Size(150, 21);
            labelSigningCertThumbprintError.AutoEllipsis = true;
            labelSigningCertThumbprintError.ForeColor = System.Drawing.Color.Red;
            labelSigningCertThumbprintError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelSigningCertThumbprintError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBoxExPodepsatOdchoziDastaSouborSVlozenymPdf
            checkBoxExPodepsatOdchoziDastaSouborSVlozenymPdf.Name = "checkBoxExPodepsatOdchoziDastaSouborSVlozenymPdf";
            checkBoxExPodepsatOdchoziDastaSouborSVlozenymPdf.Location = new System.Drawing.Point(5, 761);
            checkBoxExPodepsatOdchoziDastaSouborSVlozenymPdf.Size = new System.Drawing.Size(500, 21);
            checkBoxExPodepsatOdchoziDastaSouborSVlozenymPdf.Text = "Podepsat odchozí DASTA soubor s vloženým PDF";
            checkBoxExPodepsatOdchoziDastaSouborSVlozenymPdf.AutoEllipsis = true;
            checkBoxExPodepsatOdchoziDastaSouborSVlozenymPdf.SetToolTip("Pokud DASTA soubor obsahuje vložené PDF v elementu 'ktext', pak toto PDF bude extrahováno, DS4 soubor bude vložen do PDF jako příloha a DS4 soubor se bude odkazovat na PDF pomocí elementu 'priloha'.");
            checkBoxExPodepsatOdchoziDastaSouborSVlozenymPdf.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBoxExPodepsatOdchoziDastaSouborSVlozenymPdf.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelPodepsatOdchoziDastaSouborSVlozenymPdfError
            labelPodepsatOdchoziDastaSouborSVlozenymPdfError.Name = "labelPodepsatOdchoziDastaSouborSVlozenymPdfError";
            labelPodepsatOdchoziDastaSouborSVlozenymPdfError.Location = new System.Drawing.Point(505, 761);
            labelPodepsatOdchoziDastaSouborSVlozenymPdfError.Size = new System.Drawing.Size(150, 21);
            labelPodepsatOdchoziDastaSouborSVlozenymPdfError.AutoEllipsis = true;
            labelPodepsatOdchoziDastaSouborSVlozenymPdfError.ForeColor = System.Drawing.Color.Red;
            labelPodepsatOdchoziDastaSouborSVlozenymPdfError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelPodepsatOdchoziDastaSouborSVlozenymPdfError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBox_userControlTimestampingSettings
            checkBox_userControlTimestampingSettings.Name = "checkBox_userControlTimestampingSettings";
            checkBox_userControlTimestampingSettings.Location = new System.Drawing.Point(5, 782);
            checkBox_userControlTimestampingSettings.Size = new System.Drawing.Size(400, 21);
            checkBox_userControlTimestampingSettings.Text = "Časová razítka";
            checkBox_userControlTimestampingSettings.AutoEllipsis = true;
            checkBox_userControlTimestampingSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_userControlTimestampingSettings.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // groupBoxTimestampingSettings
            groupBoxTimestampingSettings.Name = "groupBoxTimestampingSettings";
            groupBoxTimestampingSettings.Location = new System.Drawing.Point(5, 803);
            groupBoxTimestampingSettings.Size = new System.Drawing.Size(648, 125);
            groupBoxTimestampingSettings.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            groupBoxTimestampingSettings.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // dataGridViewTextBoxColumnIcp
            dataGridViewTextBoxColumnIcp.Name = "dataGridViewTextBoxColumnIcp";
            dataGridViewTextBoxColumnIcp.HeaderText = "IČP příjemce kopie";
            dataGridViewTextBoxColumnIcp.DataPropertyName = "Icp";
            dataGridViewTextBoxColumnIcp.Width = 300;
            // groupBoxForwardingRules
            groupBoxForwardingRules.Name = "groupBoxForwardingRules";
            groupBoxForwardingRules.Location = new System.Drawing.Point(5, 928);
            groupBoxForwardingRules.Size = new System.Drawing.Size(634, 106);
            groupBoxForwardingRules.Text = "Pravidla přeposílání";
            groupBoxForwardingRules.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            groupBoxForwardingRules.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            groupBoxForwardingRules.Controls.Add(dataGridViewExForwardingRules);
            groupBoxForwardingRules.Controls.Add(button);
            groupBoxForwardingRules.Controls.Add(button2);
            groupBoxForwardingRules.Controls.Add(button3);
            // groupBoxWatchDog
            groupBoxWatchDog.Name = "groupBoxWatchDog";
            groupBoxWatchDog.Location = new System.Drawing.Point(5, 1034);
            groupBoxWatchDog.Size = new System.Drawing.Size(648, 239);
            groupBoxWatchDog.Text = "WatchDog";
            groupBoxWatchDog.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            groupBoxWatchDog.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            groupBoxWatchDog.Controls.Add(userControlWatchDog);
            // buttonTestCert
            buttonTestCert.Name = "buttonTestCert";
            buttonTestCert.Location = new System.Drawing.Point(5, 1273);
            buttonTestCert.Size = new System.Drawing.Size(250, 25);
            buttonTestCert.Text = "TestCert";
            buttonTestCert.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            buttonTestCert.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // buttonTestIMAP
            buttonTestIMAP.Name = "buttonTestIMAP";
            buttonTestIMAP.Location = new System.Drawing.Point(5, 1298);
            buttonTestIMAP.Size = new System.Drawing.Size(250, 25);
            buttonTestIMAP.Text = "TestIMAP";
            buttonTestIMAP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            buttonTestIMAP.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // buttonTestSMTP
            buttonTestSMTP.Name = "buttonTestSMTP";
            buttonTestSMTP.Location = new System.Drawing.Point(5, 1323);
            buttonTestSMTP.Size = new System.Drawing.Size(250, 25);
            buttonTestSMTP.Text = "TestSMTP";
            buttonTestSMTP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            buttonTestSMTP.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // buttonTestB2BVZP
            buttonTestB2BVZP.Name = "buttonTestB2BVZP";
            buttonTestB2BVZP.Location = new System.Drawing.Point(5, 1348);
            buttonTestB2BVZP.Size = new System.Drawing.Size(250, 25);
            buttonTestB2BVZP.Text = "TestB2BVZP";
            buttonTestB2BVZP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            buttonTestB2BVZP.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // buttonTestDir
            buttonTestDir.Name = "buttonTestDir";
            buttonTestDir.Location = new System.Drawing.Point(5, 1373);
            buttonTestDir.Size = new System.Drawing.Size(250, 25);
            buttonTestDir.Text = "TestDir";
            buttonTestDir.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            buttonTestDir.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // buttonGenerovatTestovacíZprávu
            buttonGenerovatTestovacíZprávu.Name = "buttonGenerovatTestovacíZprávu";
            buttonGenerovatTestovacíZprávu.Location = new System.Drawing.Point(5, 1398);
            buttonGenerovatTestovacíZprávu.Size = new System.Drawing.Size(250, 25);
            buttonGenerovatTestovacíZprávu.Text = "GenerovatTestovacíZprávu";
            buttonGenerovatTestovacíZprávu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            buttonGenerovatTestovacíZprávu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // buttonTestSigningCert
            buttonTestSigningCert.Name = "buttonTestSigningCert";
            buttonTestSigningCert.Location = new System.Drawing.Point(5, 1423);
            buttonTestSigningCert.Size = new System.Drawing.Size(250, 25);
            buttonTestSigningCert.Text = "TestSigningCert";
            buttonTestSigningCert.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            buttonTestSigningCert.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // dataGridViewExForwardingRules
            dataGridViewExForwardingRules.Name = "dataGridViewExForwardingRules";
            dataGridViewExForwardingRules.Location = new System.Drawing.Point(2, 15);
            dataGridViewExForwardingRules.Size = new System.Drawing.Size(550, 89);
            dataGridViewExForwardingRules.AllowUserToAddRows = false;
            dataGridViewExForwardingRules.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataGridViewExForwardingRules.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewExForwardingRules.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridViewExForwardingRules.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dataGridViewTextBoxColumnIcp });
            dataGridViewExForwardingRules.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            dataGridViewExForwardingRules.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // button
            button.Name = "button";
            button.Location = new System.Drawing.Point(552, 15);
            button.Size = new System.Drawing.Size(80, 21);
            button.Text = "Přidat";
            button.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            button.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // button2
            button2.Name = "button2";
            button2.Location = new System.Drawing.Point(552, 36);
            button2.Size = new System.Drawing.Size(80, 21);
            button2.Text = "Upravit";
            button2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            button2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // button3
            button3.Name = "button3";
            button3.Location = new System.Drawing.Point(552, 57);
            button3.Size = new System.Drawing.Size(80, 21);
            button3.Text = "Smazat";
            button3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            button3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // userControlWatchDog
            userControlWatchDog.Name = "userControlWatchDog";
            userControlWatchDog.Location = new System.Drawing.Point(2, 15);
            userControlWatchDog.Size = new System.Drawing.Size(644, 222);
            // UserControlAccountConfigType
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            ClientSize = new System.Drawing.Size(660, 1453);
            Name = "userControlAccountConfigType";
            Text = "userControlAccountConfigType";
            ResumeLayout(false);
        }
    }
}
