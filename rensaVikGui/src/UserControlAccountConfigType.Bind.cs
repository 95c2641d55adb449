/*
 * Fills the account editor from one AccountConfigType and wires each control back to it. BindExact
 * sets every box from the model and only then attaches that box's handlers, mostly TextChanged and
 * KeyUp pairs that call per-field ...Changed methods. Optional text fields go through
 * BindOptional, and folder boxes get their browse buttons through BindFolderButton. The nested
 * editors for time stamping, the watchdog and forwarding rules are bound from the same model. The
 * model's PropertyChanged is hooked last, so changes made outside the boxes come back into them,
 * and layout, revalidation and OnBound run only after everything is attached.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using rensaVik.https___ezprava_net_eZpravaWindowsServiceGui;

namespace rensaVik
{
    public partial class UserControlAccountConfigType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Binding the same model again returns at once, so no handler is attached twice. Each box
        /// is filled before its handlers are attached, so the initial fill does not write back.
        /// </summary>
        public void BindExact(https___ezprava_net_eZpravaWindowsServiceGui.AccountConfigType model)
        {
            // The comparison is by reference, so binding a different object attaches a further set
            // of handlers to the same controls.
            if (Model == model)
                return;
            // Model is set before any box is filled because the lambdas below read Model when they
            // run, not when they are attached.
            Model = model;

            this.textBoxCertPath.Text = Model.CertPath;
            // TextChanged covers programmatic changes such as a browse result. KeyUp also fires on
            // keys that leave the text unchanged, so one edit can run the ...Changed method more
            // than once, and it must tolerate repeats.
            this.textBoxCertPath.TextChanged += (o, e) => TextBoxCertPathChanged();
            this.textBoxCertPath.KeyUp += (o, e) => TextBoxCertPathChanged();
            this.buttonCertPath.Click += (o, e) =>
            {
                // The filter lists description|pattern pairs: .p12 and .pfx certificates first,
                // then all files. The current model path is passed along with it.
                var dlg = GetOpenFileDialog("Certifikát (*.p12;*.pfx)|*.p12;*.pfx|Všechny soubory|*.*", Model.CertPath);
                // Cancel leaves the box as it is. OK sets the text, which raises TextChanged and
                // reaches TextBoxCertPathChanged just as a typed change would.
                if (dlg.ShowDialog() == DialogResult.OK)
                    this.textBoxCertPath.Text = dlg.FileName;
            };

            this.textBoxCertPassword.Text = Model.CertPassword;
            this.textBoxCertPassword.TextChanged += (o, e) => TextBoxCertPasswordChanged();
            this.textBoxCertPassword.KeyUp += (o, e) => TextBoxCertPasswordChanged();

            this.textBoxIncomingFolder.Text = Model.IncomingFolder;
            this.textBoxIncomingFolder.TextChanged += (o, e) => TextBoxIncomingFolderChanged();
            this.textBoxIncomingFolder.KeyUp += (o, e) => TextBoxIncomingFolderChanged();
            // The browse button reads whatever the box holds at click time, not the value it had
            // at binding.
            BindFolderButton(this.buttonIncomingFolder, this.textBoxIncomingFolder);

            // BindOptional fills this box and its check box itself, before the TextChanged and
            // KeyUp handlers on the next lines exist, so the initial fill calls none of them.
            BindOptional(this.checkBox_textBoxIncomingFolderDs4, this.textBoxIncomingFolderDs4, this.labelIncomingFolderDs4Error, Model.IncomingFolderDs4, v => Model.IncomingFolderDs4 = v);
            this.textBoxIncomingFolderDs4.TextChanged += (o, e) => TextBoxIncomingFolderDs4Changed();
            this.textBoxIncomingFolderDs4.KeyUp += (o, e) => TextBoxIncomingFolderDs4Changed();
            BindFolderButton(this.buttonIncomingFolderDs4, this.textBoxIncomingFolderDs4);

            this.textBoxOutgoingFolder.Text = Model.OutgoingFolder;
            this.textBoxOutgoingFolder.TextChanged += (o, e) => TextBoxOutgoingFolderChanged();
            this.textBoxOutgoingFolder.KeyUp += (o, e) => TextBoxOutgoingFolderChanged();
            BindFolderButton(this.buttonOutgoingFolder, this.textBoxOutgoingFolder);

            BindOptional(this.checkBox_textBoxProcessedFolder, this.textBoxProcessedFolder, this.labelProcessedFolderError, Model.ProcessedFolder, v => Model.ProcessedFolder = v);
            this.textBoxProcessedFolder.TextChanged += (o, e) => TextBoxProcessedFolderChanged();
            this.textBoxProcessedFolder.KeyUp += (o, e) => TextBoxProcessedFolderChanged();
            BindFolderButton(this.buttonProcessedFolder, this.textBoxProcessedFolder);

            // Each check box gets a single CheckedChanged handler. Checked is set first, so the
            // initial value does not reach that handler.
            this.checkBoxExDeleteProcessedFiles.Checked = Model.DeleteProcessedFiles;
            this.checkBoxExDeleteProcessedFiles.CheckedChanged += (o, e) => CheckBoxExDeleteProcessedFilesChanged();

            BindOptional(this.checkBox_textBoxErrorFolder, this.textBoxErrorFolder, this.labelErrorFolderError, Model.ErrorFolder, v => Model.ErrorFolder = v);
            this.textBoxErrorFolder.TextChanged += (o, e) => TextBoxErrorFolderChanged();
            this.textBoxErrorFolder.KeyUp += (o, e) => TextBoxErrorFolderChanged();
            BindFolderButton(this.buttonErrorFolder, this.textBoxErrorFolder);

            this.checkBoxExVytvoritPodadresarOdchozi.Checked = Model.VytvoritPodadresarOdchozi;
            this.checkBoxExVytvoritPodadresarOdchozi.CheckedChanged += (o, e) => CheckBoxExVytvoritPodadresarOdchoziChanged();
            this.checkBoxExVytvoritPodadresarPrichozi.Checked = Model.VytvoritPodadresarPrichozi;
            this.checkBoxExVytvoritPodadresarPrichozi.CheckedChanged += (o, e) => CheckBoxExVytvoritPodadresarPrichoziChanged();
            this.checkBoxExVytvoritPodadresarPrichoziDleIc.Checked = Model.VytvoritPodadresarPrichoziDleIc;
            this.checkBoxExVytvoritPodadresarPrichoziDleIc.CheckedChanged += (o, e) => CheckBoxExVytvoritPodadresarPrichoziDleIcChanged();
            this.checkBoxExVytvoritPodadresarPrichoziDleTypu.Checked = Model.VytvoritPodadresarPrichoziDleTypu;
            this.checkBoxExVytvoritPodadresarPrichoziDleTypu.CheckedChanged += (o, e) => CheckBoxExVytvoritPodadresarPrichoziDleTypuChanged();
            this.checkBoxExVytvoritPodadresarPrichoziDlePodpisu.Checked = Model.VytvoritPodadresarPrichoziDlePodpisu;
            this.checkBoxExVytvoritPodadresarPrichoziDlePodpisu.CheckedChanged += (o, e) => CheckBoxExVytvoritPodadresarPrichoziDlePodpisuChanged();
            this.checkBoxExRozdelitDASTAOdchoziPoPacientech.Checked = Model.RozdelitDASTAOdchoziPoPacientech;
            this.checkBoxExRozdelitDASTAOdchoziPoPacientech.CheckedChanged += (o, e) => CheckBoxExRozdelitDASTAOdchoziPoPacientechChanged();

            this.textBoxImapUsername.Text = Model.ImapUsername;
            this.textBoxImapUsername.TextChanged += (o, e) => TextBoxImapUsernameChanged();
            this.textBoxImapUsername.KeyUp += (o, e) => TextBoxImapUsernameChanged();
            this.textBoxImapPassword.Text = Model.ImapPassword;
            this.textBoxImapPassword.TextChanged += (o, e) => TextBoxImapPasswordChanged();
            this.textBoxImapPassword.KeyUp += (o, e) => TextBoxImapPasswordChanged();
            this.textBoxImapHost.Text = Model.ImapHost;
            this.textBoxImapHost.TextChanged += (o, e) => TextBoxImapHostChanged();
            this.textBoxImapHost.KeyUp += (o, e) => TextBoxImapHostChanged();
            // Numeric boxes are filled through Value rather than Text. Their handlers are also
            // attached only after the value is set.
            this.uInt16TextBoxImapPort.Value = Model.ImapPort;
            this.uInt16TextBoxImapPort.TextChanged += (o, e) => UInt16TextBoxImapPortChanged();
            this.uInt16TextBoxImapPort.KeyUp += (o, e) => UInt16TextBoxImapPortChanged();
            this.int32TextBoxLastSeenUidInbox.Value = Model.LastSeenUidInbox;
            this.int32TextBoxLastSeenUidInbox.TextChanged += (o, e) => Int32TextBoxLastSeenUidInboxChanged();
            this.int32TextBoxLastSeenUidInbox.KeyUp += (o, e) => Int32TextBoxLastSeenUidInboxChanged();

            // BindOptional takes only strings, so the nullable day count gets the same optional
            // pattern written out here.
            this.nullableInt32TextBoxExpungeMessagesOlderThan_days.Value = Model.ExpungeMessagesOlderThan_days;
            // The chained assignment sets Enabled first and then Checked to the same value: a null
            // day count leaves the box unticked and the number box disabled.
            this.checkBox_nullableInt32TextBoxExpungeMessagesOlderThan_days.Checked = this.nullableInt32TextBoxExpungeMessagesOlderThan_days.Enabled = Model.ExpungeMessagesOlderThan_days.HasValue;
            this.nullableInt32TextBoxExpungeMessagesOlderThan_days.TextChanged += (o, e) => NullableInt32TextBoxExpungeMessagesOlderThan_daysChanged();
            this.nullableInt32TextBoxExpungeMessagesOlderThan_days.KeyUp += (o, e) => NullableInt32TextBoxExpungeMessagesOlderThan_daysChanged();
            this.checkBox_nullableInt32TextBoxExpungeMessagesOlderThan_days.CheckedChanged += (o, e) =>
            {
                // The error label is visible only while the field is in use, so an unticked field
                // never shows an error.
                this.labelExpungeMessagesOlderThan_daysError.Visible = this.nullableInt32TextBoxExpungeMessagesOlderThan_days.Enabled = this.checkBox_nullableInt32TextBoxExpungeMessagesOlderThan_days.Checked;
                if (this.checkBox_nullableInt32TextBoxExpungeMessagesOlderThan_days.Checked)
                {
                    // Ticking takes whatever number the box holds at that moment. Unticking stores
                    // null but keeps the box text, so ticking again brings back the previous
                    // number.
                    Model.ExpungeMessagesOlderThan_days = this.nullableInt32TextBoxExpungeMessagesOlderThan_days.Value;
                    this.nullableInt32TextBoxExpungeMessagesOlderThan_days.Select();
                }
                else
                    Model.ExpungeMessagesOlderThan_days = null;
            };

            this.checkBoxExDontUseImap.Checked = Model.DontUseImap;
            this.checkBoxExDontUseImap.CheckedChanged += (o, e) => CheckBoxExDontUseImapChanged();

            BindOptional(this.checkBox_textBoxIncomingFilter, this.textBoxIncomingFilter, this.labelIncomingFilterError, Model.IncomingFilter, v => Model.IncomingFilter = v);
            this.textBoxIncomingFilter.TextChanged += (o, e) => TextBoxIncomingFilterChanged();
            this.textBoxIncomingFilter.KeyUp += (o, e) => TextBoxIncomingFilterChanged();

            this.checkBoxExSenderIcpMustMatch.Checked = Model.SenderIcpMustMatch;
            this.checkBoxExSenderIcpMustMatch.CheckedChanged += (o, e) => CheckBoxExSenderIcpMustMatchChanged();

            BindOptional(this.checkBox_textBoxSmtpUsername, this.textBoxSmtpUsername, this.labelSmtpUsernameError, Model.SmtpUsername, v => Model.SmtpUsername = v);
            this.textBoxSmtpUsername.TextChanged += (o, e) => TextBoxSmtpUsernameChanged();
            this.textBoxSmtpUsername.KeyUp += (o, e) => TextBoxSmtpUsernameChanged();
            BindOptional(this.checkBox_textBoxSmtpPassword, this.textBoxSmtpPassword, this.labelSmtpPasswordError, Model.SmtpPassword, v => Model.SmtpPassword = v);
            this.textBoxSmtpPassword.TextChanged += (o, e) => TextBoxSmtpPasswordChanged();
            this.textBoxSmtpPassword.KeyUp += (o, e) => TextBoxSmtpPasswordChanged();
            this.textBoxSmtpHost.Text = Model.SmtpHost;
            this.textBoxSmtpHost.TextChanged += (o, e) => TextBoxSmtpHostChanged();
            this.textBoxSmtpHost.KeyUp += (o, e) => TextBoxSmtpHostChanged();
            this.uInt16TextBoxSmtpPort.Value = Model.SmtpPort;
            this.uInt16TextBoxSmtpPort.TextChanged += (o, e) => UInt16TextBoxSmtpPortChanged();
            this.uInt16TextBoxSmtpPort.KeyUp += (o, e) => UInt16TextBoxSmtpPortChanged();
            this.int32TextBoxSmtpRateLimitMessagesPerMinute.Value = Model.SmtpRateLimitMessagesPerMinute;
            this.int32TextBoxSmtpRateLimitMessagesPerMinute.TextChanged += (o, e) => Int32TextBoxSmtpRateLimitMessagesPerMinuteChanged();
            this.int32TextBoxSmtpRateLimitMessagesPerMinute.KeyUp += (o, e) => Int32TextBoxSmtpRateLimitMessagesPerMinuteChanged();

            this.checkBoxExNajitRegistrujicihoLekareB2BVZPDastaOdchozi.Checked = Model.NajitRegistrujicihoLekareB2BVZPDastaOdchozi;
            this.checkBoxExNajitRegistrujicihoLekareB2BVZPDastaOdchozi.CheckedChanged += (o, e) => CheckBoxExNajitRegistrujicihoLekareB2BVZPDastaOdchoziChanged();
            this.checkBoxExOdeslatKopiiRegistrujicimuGynekologovi.Checked = Model.OdeslatKopiiRegistrujicimuGynekologovi;
            this.checkBoxExOdeslatKopiiRegistrujicimuGynekologovi.CheckedChanged += (o, e) => CheckBoxExOdeslatKopiiRegistrujicimuGynekologoviChanged();

            BindOptional(this.checkBox_textBoxB2bVzpCertThumbprint, this.textBoxB2bVzpCertThumbprint, this.labelB2bVzpCertThumbprintError, Model.B2bVzpCertThumbprint, v => Model.B2bVzpCertThumbprint = v);
            this.textBoxB2bVzpCertThumbprint.TextChanged += (o, e) => TextBoxB2bVzpCertThumbprintChanged();
            this.textBoxB2bVzpCertThumbprint.KeyUp += (o, e) => TextBoxB2bVzpCertThumbprintChanged();
            // Here the thumbprint button delegates to a separate method, while the signing
            // certificate button below picks the certificate inline.
            this.buttonB2bVzpCertThumbprint.Click += (o, e) => ButtonB2bVzpCertThumbprintClick();
            BindOptional(this.checkBox_textBoxB2bVzpZastupneIcp, this.textBoxB2bVzpZastupneIcp, this.labelB2bVzpZastupneIcpError, Model.B2bVzpZastupneIcp, v => Model.B2bVzpZastupneIcp = v);
            this.textBoxB2bVzpZastupneIcp.TextChanged += (o, e) => TextBoxB2bVzpZastupneIcpChanged();
            this.textBoxB2bVzpZastupneIcp.KeyUp += (o, e) => TextBoxB2bVzpZastupneIcpChanged();
            this.int32TextBoxB2bVzpMaxPocetOpakovaniVolani.Value = Model.B2bVzpMaxPocetOpakovaniVolani;
            this.int32TextBoxB2bVzpMaxPocetOpakovaniVolani.TextChanged += (o, e) => Int32TextBoxB2bVzpMaxPocetOpakovaniVolaniChanged();
            this.int32TextBoxB2bVzpMaxPocetOpakovaniVolani.KeyUp += (o, e) => Int32TextBoxB2bVzpMaxPocetOpakovaniVolaniChanged();
            this.int32TextBoxB2bVzpPockatPredOpakovanim_ms.Value = Model.B2bVzpPockatPredOpakovanim_ms;
            this.int32TextBoxB2bVzpPockatPredOpakovanim_ms.TextChanged += (o, e) => Int32TextBoxB2bVzpPockatPredOpakovanim_msChanged();
            this.int32TextBoxB2bVzpPockatPredOpakovanim_ms.KeyUp += (o, e) => Int32TextBoxB2bVzpPockatPredOpakovanim_msChanged();

            this.checkBoxExPriOdesilaniPrevestExterniPrilohuNaInterni.Checked = Model.PriOdesilaniPrevestExterniPrilohuNaInterni;
            this.checkBoxExPriOdesilaniPrevestExterniPrilohuNaInterni.CheckedChanged += (o, e) => CheckBoxExPriOdesilaniPrevestExterniPrilohuNaInterniChanged();

            BindOptional(this.checkBox_textBoxSigningCertThumbprint, this.textBoxSigningCertThumbprint, this.labelSigningCertThumbprintError, Model.SigningCertThumbprint, v => Model.SigningCertThumbprint = v);
            this.textBoxSigningCertThumbprint.TextChanged += (o, e) => TextBoxSigningCertThumbprintChanged();
            this.textBoxSigningCertThumbprint.KeyUp += (o, e) => TextBoxSigningCertThumbprintChanged();
            this.buttonSigningCertThumbprint.Click += (o, e) =>
            {
                // A cancelled choice is not ignored here: a null cert sets the text to null, which
                // a TextBox shows as empty, and TextChanged then runs as for any other edit.
                var cert = CertUtil.SelectCert("Podpisový certifikát", "Zvolte certifikát pro podpis odchozích souborů.", false, false, null);
                this.textBoxSigningCertThumbprint.Text = (cert != null ? cert.Thumbprint : null);
            };
            this.checkBoxExPodepsatOdchoziDastaSouborSVlozenymPdf.Checked = Model.PodepsatOdchoziDastaSouborSVlozenymPdf;
            this.checkBoxExPodepsatOdchoziDastaSouborSVlozenymPdf.CheckedChanged += (o, e) => CheckBoxExPodepsatOdchoziDastaSouborSVlozenymPdfChanged();

            // The time stamping settings are optional: the box creates them (or drops them), and
            // their editor is shown only while they are set.
            Init_userControlTimestampingSettings();
            // The nested editor is bound only when settings exist; otherwise its binding waits
            // until the box is ticked.
            if (Model.TimestampingSettings != null)
                this.userControlTimestampingSettings.BindExact(Model.TimestampingSettings);
            // The tick and the group's visibility both follow whether settings exist, and are set
            // before CheckedChanged is attached.
            this.checkBox_userControlTimestampingSettings.Checked = this.groupBoxTimestampingSettings.Visible = Model.TimestampingSettings != null;
            this.checkBox_userControlTimestampingSettings.CheckedChanged += (o, e) =>
            {
                if (this.checkBox_userControlTimestampingSettings.Checked)
                {
                    // Existing settings are reused. After an untick they are null, so ticking
                    // again creates a fresh TimestampingSettingsType whose __Parent is this model,
                    // and the earlier values are gone.
                    if (Model.TimestampingSettings == null)
                        Model.TimestampingSettings = new TimestampingSettingsType() { __Parent = Model };
                    this.userControlTimestampingSettings.BindExact(Model.TimestampingSettings);
                }
                else
                    Model.TimestampingSettings = null;
                this.groupBoxTimestampingSettings.Visible = this.checkBox_userControlTimestampingSettings.Checked;
                // Showing or hiding the group changes what is visible, so the vertical flow is
                // laid out again.
                VerticalFlowLayout.DoLayout(this);
            };

            // The grid points at the model's own list; the PropertyChanged handler below points it
            // again if the list is replaced.
            this.dataGridViewExForwardingRules.DataSource = Model.ForwardingRules;
            this.button.Click += (o, e) =>
            {
                // When the ForwardingRulesAdd hook is set, it replaces the built-in dialog
                // entirely and receives the model.
                if (ForwardingRulesAdd != null)
                {
                    ForwardingRulesAdd(Model);
                    return;
                }
                // The editor carries this control's Profile and Ctx.
                var uc = new UserControlForwardingRuleType() { Profile = this.Profile, Ctx = this.Ctx };
                // The rule joins the list only on OK, so Storno leaves ForwardingRules unchanged.
                uc.BindExact(new ForwardingRuleType() { __Parent = Model });
                if (new FormDialog(uc) { Text = "Pravidla přeposílání" }.ShowDialog() == DialogResult.OK)
                    Model.ForwardingRules.Add(uc.Model);
            };
            this.button2.Click += (o, e) =>
            {
                // Only the first selected row is opened. The editor is bound to the list item
                // itself and the dialog result is ignored, so there is no add or discard step as
                // there is for new rules.
                if (this.dataGridViewExForwardingRules.SelectedRows.Count > 0)
                {
                    var uc = new UserControlForwardingRuleType() { Profile = this.Profile, Ctx = this.Ctx };
                    uc.BindExact((ForwardingRuleType)this.dataGridViewExForwardingRules.SelectedRows[0].DataBoundItem);
                    new FormDialog(uc) { Text = "Pravidla přeposílání" }.ShowDialog();
                }
            };
            this.button3.Click += ForwardingRulesRemove_Click;

            // Profile is set before BindExact so the watchdog editor already has it while binding.
            this.userControlWatchDog.Profile = this.Profile;
            this.userControlWatchDog.BindExact(Model.WatchDog);

            // Each test button calls its hook with this control when one is set, and otherwise
            // falls back to the model's matching _stub method.
            this.buttonTestCert.Click += (o, e) => { if (buttonTestCertClicked != null) buttonTestCertClicked(this); else Model.TestCert_stub(); };
            this.buttonTestIMAP.Click += (o, e) => { if (buttonTestIMAPClicked != null) buttonTestIMAPClicked(this); else Model.TestIMAP_stub(); };
            this.buttonTestSMTP.Click += (o, e) => { if (buttonTestSMTPClicked != null) buttonTestSMTPClicked(this); else Model.TestSMTP_stub(); };
            this.buttonTestB2BVZP.Click += (o, e) => { if (buttonTestB2BVZPClicked != null) buttonTestB2BVZPClicked(this); else Model.TestB2BVZP_stub(); };
            this.buttonTestDir.Click += (o, e) => { if (buttonTestDirClicked != null) buttonTestDirClicked(this); else Model.TestDir_stub(); };
            this.buttonGenerovatTestovacíZprávu.Click += (o, e) => { if (buttonGenerovatTestovacíZprávuClicked != null) buttonGenerovatTestovacíZprávuClicked(this); else Model.GenerovatTestovacíZprávu_stub(); };
            this.buttonTestSigningCert.Click += (o, e) => { if (buttonTestSigningCertClicked != null) buttonTestSigningCertClicked(this); else Model.TestSigningCert_stub(); };

            // Changes made elsewhere (the browse buttons, another editor) are copied back into the
            // boxes; a text change then revalidates every field through its handler.
            model.PropertyChanged += (o, e) =>
            {
                switch (e.PropertyName)
                {
                    case "CertPath": this.textBoxCertPath.Text = Model.CertPath; break;
                    case "IncomingFolder": this.textBoxIncomingFolder.Text = Model.IncomingFolder; break;
                    case "IncomingFolderDs4": this.textBoxIncomingFolderDs4.Text = Model.IncomingFolderDs4; break;
                    case "OutgoingFolder": this.textBoxOutgoingFolder.Text = Model.OutgoingFolder; break;
                    case "ProcessedFolder": this.textBoxProcessedFolder.Text = Model.ProcessedFolder; break;
                    case "ErrorFolder": this.textBoxErrorFolder.Text = Model.ErrorFolder; break;
                    case "B2bVzpCertThumbprint": this.textBoxB2bVzpCertThumbprint.Text = Model.B2bVzpCertThumbprint; break;
                    case "SigningCertThumbprint": this.textBoxSigningCertThumbprint.Text = Model.SigningCertThumbprint; break;
                    // A replaced list is assigned again as DataSource, so the grid does not keep
                    // showing the old one.
                    case "ForwardingRules": this.dataGridViewExForwardingRules.DataSource = Model.ForwardingRules; break;
                }
            };

            // These run after every handler is attached and every visibility is set, so the layout
            // sees the final set of shown groups and revalidation sees the filled values.
            VerticalFlowLayout.DoLayout(this);
            RevalidateAll();
            OnBound();
        }

        /// <summary>
        /// An optional text field: the box is ticked and the text box enabled while the value is
        /// set. Ticking takes the text as it stands, unticking stores null and hides the error.
        /// </summary>
        void BindOptional(CheckBox checkBox, TextBox textBox, Label error, string value, Action<string> set)
        {
            // The text is set before the check box handler exists. Callers attach the text box's
            // own TextChanged and KeyUp handlers after this returns, so none of them sees the
            // initial fill.
            textBox.Text = value;
            // Enabled is set first and Checked copies it: a null value gives an unticked box and a
            // disabled text box, while any other value, an empty string included, ticks it.
            checkBox.Checked = textBox.Enabled = value != null;
            checkBox.CheckedChanged += (o, e) =>
            {
                // Unticking stores null but leaves the text in the box. With "abc" in it,
                // unticking stores null; ticking again stores "abc" and focuses the box.
                error.Visible = textBox.Enabled = checkBox.Checked;
                if (checkBox.Checked)
                {
                    set(textBox.Text);
                    textBox.Select();
                }
                else
                    set(null);
            };
        }

        /// <summary>
        /// Opens a folder dialog given the box's current text. On OK the chosen path goes into the
        /// box, whose TextChanged handler passes it on.
        /// </summary>
        void BindFolderButton(Button button, TextBox textBox)
        {
            button.Click += (o, e) =>
            {
                var dlg = GetFolderBrowserDialog(textBox.Text);
                if (dlg.ShowDialog() == DialogResult.OK)
                    textBox.Text = dlg.SelectedPath;
            };
        }
    }
}
