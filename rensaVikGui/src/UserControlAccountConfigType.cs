#pragma warning disable 1591

using System;
using System.Threading.Tasks;
using System.ComponentModel;

namespace rensaVik
{
    /// <summary>
    /// UserControlAccountConfigType je WinForms <see cref="System.Windows.Forms.Control">Control</see> pro editaci instance typu AccountConfigType datové sady eZpravaWindowsService. Lze jej využít i v prohlížecím režimu pro účely kontroly konfigurace.<br /><br />
    /// 
    /// UserControlAccountConfigType is <see href="https://msdn.microsoft.com/en-US/archive/ms996266.aspx">WinForms</see> <see cref="System.Windows.Forms.Control">Control</see> for editation of instance of type AccountConfigType of eZpravaWindowsService data set. Also could be used in view-only mode for configuration review purposing.
    /// </summary>
    public partial class UserControlAccountConfigType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Komponenta <see cref="System.ComponentModel.IContainer"/> určená pro správu ikonových prostředků nebo vedlejších komponent.<br /><br />
        /// 
        /// Container <see cref="System.ComponentModel.IContainer"/> for manage of icon resources or auxiliary components.
        /// </summary>
        public System.ComponentModel.IContainer components;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label label_textBoxCertPath;

        /// <summary>
        /// <see cref="System.Windows.Forms.TextBox">TextBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxCertPath;

        /// <summary>
        /// <see cref="System.Windows.Forms.Button">Button</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Button buttonCertPath;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelCertPathError;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label label_textBoxCertPassword;

        /// <summary>
        /// <see cref="System.Windows.Forms.TextBox">TextBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxCertPassword;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelCertPasswordError;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label label_textBoxIncomingFolder;

        /// <summary>
        /// <see cref="System.Windows.Forms.TextBox">TextBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxIncomingFolder;

        /// <summary>
        /// <see cref="System.Windows.Forms.Button">Button</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Button buttonIncomingFolder;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelIncomingFolderError;

        /// <summary>
        /// <see cref="System.Windows.Forms.CheckBox">CheckBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxIncomingFolderDs4;

        /// <summary>
        /// <see cref="System.Windows.Forms.TextBox">TextBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxIncomingFolderDs4;

        /// <summary>
        /// <see cref="System.Windows.Forms.Button">Button</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Button buttonIncomingFolderDs4;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelIncomingFolderDs4Error;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label label_textBoxOutgoingFolder;

        /// <summary>
        /// <see cref="System.Windows.Forms.TextBox">TextBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxOutgoingFolder;

        /// <summary>
        /// <see cref="System.Windows.Forms.Button">Button</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Button buttonOutgoingFolder;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelOutgoingFolderError;

        /// <summary>
        /// <see cref="System.Windows.Forms.CheckBox">CheckBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxProcessedFolder;

        /// <summary>
        /// <see cref="System.Windows.Forms.TextBox">TextBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxProcessedFolder;

        /// <summary>
        /// <see cref="System.Windows.Forms.Button">Button</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Button buttonProcessedFolder;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelProcessedFolderError;

        /// <summary>
        /// <see cref="obvaRel.Controls.CheckBoxEx">CheckBoxEx</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public obvaRel.Controls.CheckBoxEx checkBoxExDeleteProcessedFiles;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelDeleteProcessedFilesError;

        /// <summary>
        /// <see cref="System.Windows.Forms.CheckBox">CheckBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxErrorFolder;

        /// <summary>
        /// <see cref="System.Windows.Forms.TextBox">TextBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxErrorFolder;

        /// <summary>
        /// <see cref="System.Windows.Forms.Button">Button</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Button buttonErrorFolder;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelErrorFolderError;

        /// <summary>
        /// <see cref="obvaRel.Controls.CheckBoxEx">CheckBoxEx</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public obvaRel.Controls.CheckBoxEx checkBoxExVytvoritPodadresarOdchozi;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelVytvoritPodadresarOdchoziError;

        /// <summary>
        /// <see cref="obvaRel.Controls.CheckBoxEx">CheckBoxEx</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public obvaRel.Controls.CheckBoxEx checkBoxExVytvoritPodadresarPrichozi;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelVytvoritPodadresarPrichoziError;

        /// <summary>
        /// <see cref="obvaRel.Controls.CheckBoxEx">CheckBoxEx</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public obvaRel.Controls.CheckBoxEx checkBoxExVytvoritPodadresarPrichoziDleIc;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelVytvoritPodadresarPrichoziDleIcError;

        /// <summary>
        /// <see cref="obvaRel.Controls.CheckBoxEx">CheckBoxEx</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public obvaRel.Controls.CheckBoxEx checkBoxExVytvoritPodadresarPrichoziDleTypu;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelVytvoritPodadresarPrichoziDleTypuError;

        /// <summary>
        /// <see cref="obvaRel.Controls.CheckBoxEx">CheckBoxEx</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public obvaRel.Controls.CheckBoxEx checkBoxExVytvoritPodadresarPrichoziDlePodpisu;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelVytvoritPodadresarPrichoziDlePodpisuError;

        /// <summary>
        /// <see cref="obvaRel.Controls.CheckBoxEx">CheckBoxEx</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public obvaRel.Controls.CheckBoxEx checkBoxExRozdelitDASTAOdchoziPoPacientech;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelRozdelitDASTAOdchoziPoPacientechError;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label label_textBoxImapUsername;

        /// <summary>
        /// <see cref="System.Windows.Forms.TextBox">TextBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxImapUsername;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelImapUsernameError;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label label_textBoxImapPassword;

        /// <summary>
        /// <see cref="System.Windows.Forms.TextBox">TextBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxImapPassword;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelImapPasswordError;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label label_textBoxImapHost;

        /// <summary>
        /// <see cref="System.Windows.Forms.TextBox">TextBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxImapHost;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelImapHostError;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label label_uInt16TextBoxImapPort;

        /// <summary>
        /// <see cref="obvaRel.Controls.UInt16TextBox">UInt16TextBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public obvaRel.Controls.UInt16TextBox uInt16TextBoxImapPort;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelImapPortError;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label label_int32TextBoxLastSeenUidInbox;

        /// <summary>
        /// <see cref="obvaRel.Controls.Int32TextBox">Int32TextBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public obvaRel.Controls.Int32TextBox int32TextBoxLastSeenUidInbox;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelLastSeenUidInboxError;

        /// <summary>
        /// <see cref="System.Windows.Forms.CheckBox">CheckBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_nullableInt32TextBoxExpungeMessagesOlderThan_days;

        /// <summary>
        /// <see cref="obvaRel.Controls.NullableInt32TextBox">NullableInt32TextBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public obvaRel.Controls.NullableInt32TextBox nullableInt32TextBoxExpungeMessagesOlderThan_days;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelExpungeMessagesOlderThan_daysError;

        /// <summary>
        /// <see cref="obvaRel.Controls.CheckBoxEx">CheckBoxEx</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public obvaRel.Controls.CheckBoxEx checkBoxExDontUseImap;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelDontUseImapError;

        /// <summary>
        /// <see cref="System.Windows.Forms.CheckBox">CheckBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxIncomingFilter;

        /// <summary>
        /// <see cref="System.Windows.Forms.TextBox">TextBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxIncomingFilter;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelIncomingFilterError;

        /// <summary>
        /// <see cref="obvaRel.Controls.CheckBoxEx">CheckBoxEx</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public obvaRel.Controls.CheckBoxEx checkBoxExSenderIcpMustMatch;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelSenderIcpMustMatchError;

        /// <summary>
        /// <see cref="System.Windows.Forms.CheckBox">CheckBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxSmtpUsername;

        /// <summary>
        /// <see cref="System.Windows.Forms.TextBox">TextBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxSmtpUsername;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelSmtpUsernameError;

        /// <summary>
        /// <see cref="System.Windows.Forms.CheckBox">CheckBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxSmtpPassword;

        /// <summary>
        /// <see cref="System.Windows.Forms.TextBox">TextBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxSmtpPassword;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelSmtpPasswordError;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label label_textBoxSmtpHost;

        /// <summary>
        /// <see cref="System.Windows.Forms.TextBox">TextBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxSmtpHost;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelSmtpHostError;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label label_uInt16TextBoxSmtpPort;

        /// <summary>
        /// <see cref="obvaRel.Controls.UInt16TextBox">UInt16TextBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public obvaRel.Controls.UInt16TextBox uInt16TextBoxSmtpPort;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelSmtpPortError;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label label_int32TextBoxSmtpRateLimitMessagesPerMinute;

        /// <summary>
        /// <see cref="obvaRel.Controls.Int32TextBox">Int32TextBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public obvaRel.Controls.Int32TextBox int32TextBoxSmtpRateLimitMessagesPerMinute;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelSmtpRateLimitMessagesPerMinuteError;

        /// <summary>
        /// <see cref="obvaRel.Controls.CheckBoxEx">CheckBoxEx</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public obvaRel.Controls.CheckBoxEx checkBoxExNajitRegistrujicihoLekareB2BVZPDastaOdchozi;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelNajitRegistrujicihoLekareB2BVZPDastaOdchoziError;

        /// <summary>
        /// <see cref="obvaRel.Controls.CheckBoxEx">CheckBoxEx</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public obvaRel.Controls.CheckBoxEx checkBoxExOdeslatKopiiRegistrujicimuGynekologovi;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelOdeslatKopiiRegistrujicimuGynekologoviError;

        /// <summary>
        /// <see cref="System.Windows.Forms.CheckBox">CheckBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxB2bVzpCertThumbprint;

        /// <summary>
        /// <see cref="System.Windows.Forms.TextBox">TextBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxB2bVzpCertThumbprint;

        /// <summary>
        /// <see cref="System.Windows.Forms.Button">Button</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Button buttonB2bVzpCertThumbprint;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelB2bVzpCertThumbprintError;

        /// <summary>
        /// <see cref="System.Windows.Forms.CheckBox">CheckBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxB2bVzpZastupneIcp;

        /// <summary>
        /// <see cref="System.Windows.Forms.TextBox">TextBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxB2bVzpZastupneIcp;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelB2bVzpZastupneIcpError;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label label_int32TextBoxB2bVzpMaxPocetOpakovaniVolani;

        /// <summary>
        /// <see cref="obvaRel.Controls.Int32TextBox">Int32TextBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public obvaRel.Controls.Int32TextBox int32TextBoxB2bVzpMaxPocetOpakovaniVolani;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelB2bVzpMaxPocetOpakovaniVolaniError;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label label_int32TextBoxB2bVzpPockatPredOpakovanim_ms;

        /// <summary>
        /// <see cref="obvaRel.Controls.Int32TextBox">Int32TextBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public obvaRel.Controls.Int32TextBox int32TextBoxB2bVzpPockatPredOpakovanim_ms;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelB2bVzpPockatPredOpakovanim_msError;

        /// <summary>
        /// <see cref="obvaRel.Controls.CheckBoxEx">CheckBoxEx</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public obvaRel.Controls.CheckBoxEx checkBoxExPriOdesilaniPrevestExterniPrilohuNaInterni;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelPriOdesilaniPrevestExterniPrilohuNaInterniError;

        /// <summary>
        /// <see cref="System.Windows.Forms.CheckBox">CheckBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxSigningCertThumbprint;

        /// <summary>
        /// <see cref="System.Windows.Forms.TextBox">TextBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxSigningCertThumbprint;

        /// <summary>
        /// <see cref="System.Windows.Forms.Button">Button</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Button buttonSigningCertThumbprint;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelSigningCertThumbprintError;

        /// <summary>
        /// <see cref="obvaRel.Controls.CheckBoxEx">CheckBoxEx</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public obvaRel.Controls.CheckBoxEx checkBoxExPodepsatOdchoziDastaSouborSVlozenymPdf;

        /// <summary>
        /// <see cref="System.Windows.Forms.Label">Label</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Label labelPodepsatOdchoziDastaSouborSVlozenymPdfError;

        /// <summary>
        /// <see cref="System.Windows.Forms.CheckBox">CheckBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_userControlTimestampingSettings;

        /// <summary>
        /// <see cref="System.Windows.Forms.GroupBox">GroupBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.GroupBox groupBoxTimestampingSettings;

        /// <summary>
        /// <see cref="System.Windows.Forms.DataGridViewTextBoxColumn">DataGridViewTextBoxColumn</see> pro <see cref="obvaRel.Controls.DataGridViewEx">DataGridViewEx</see>.
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIcp;

        /// <summary>
        /// <see cref="System.Windows.Forms.GroupBox">GroupBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.GroupBox groupBoxForwardingRules;

        /// <summary>
        /// <see cref="System.Windows.Forms.GroupBox">GroupBox</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.GroupBox groupBoxWatchDog;

        /// <summary>
        /// <see cref="System.Windows.Forms.Button">Button</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Button buttonTestCert;

        /// <summary>
        /// <see cref="System.Windows.Forms.Button">Button</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Button buttonTestIMAP;

        /// <summary>
        /// <see cref="System.Windows.Forms.Button">Button</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Button buttonTestSMTP;

        /// <summary>
        /// <see cref="System.Windows.Forms.Button">Button</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Button buttonTestB2BVZP;

        /// <summary>
        /// <see cref="System.Windows.Forms.Button">Button</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Button buttonTestDir;

        /// <summary>
        /// <see cref="System.Windows.Forms.Button">Button</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Button buttonGenerovatTestovacíZprávu;

        /// <summary>
        /// <see cref="System.Windows.Forms.Button">Button</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public System.Windows.Forms.Button buttonTestSigningCert;

        /// <summary>
        /// <see cref="eZpravaWindowsService.UserControlTimestampingSettingsType">UserControlTimestampingSettingsType</see>.
        /// </summary>
        public UserControlTimestampingSettingsType userControlTimestampingSettings;

        /// <summary>
        /// <see cref="obvaRel.Controls.DataGridViewEx">DataGridViewEx</see> pro <see cref="System.Windows.Forms.UserControl">UserControl</see>.
        /// </summary>
        public obvaRel.Controls.DataGridViewEx dataGridViewExForwardingRules;

        /// <summary>
        /// <see cref="System.Windows.Forms.Button">Button</see> pro <see cref="obvaRel.Controls.DataGridViewEx">DataGridViewEx</see>.
        /// </summary>
        public System.Windows.Forms.Button button;

        /// <summary>
        /// <see cref="System.Windows.Forms.Button">Button</see> pro <see cref="obvaRel.Controls.DataGridViewEx">DataGridViewEx</see>.
        /// </summary>
        public System.Windows.Forms.Button button2;

        /// <summary>
        /// <see cref="System.Windows.Forms.Button">Button</see> pro <see cref="obvaRel.Controls.DataGridViewEx">DataGridViewEx</see>.
        /// </summary>
        public System.Windows.Forms.Button button3;

        /// <summary>
        /// <see cref="eZpravaWindowsService.UserControlWatchDogConfigType">UserControlWatchDogConfigType</see>.
        /// </summary>
        public UserControlWatchDogConfigType userControlWatchDog;

        /// <summary>
        /// This is also static and shared by every instance, and a new assignment replaces the
        /// previous handler. Only the account is passed in, so the handler itself decides what rule
        /// to create and how to add it to that account. Until something assigns it, the property
        /// holds null.
        /// </summary>
        public static Action<https___ezprava_net_eZpravaWindowsServiceGui.AccountConfigType> ForwardingRulesAdd { get; set; }
        /// <summary>
        /// This is a static property, so one handler serves every instance of this control in the
        /// process. Assigning it replaces any earlier handler; unlike an event, handlers do not
        /// accumulate. The handler receives both the account and the rule, so it does not depend on
        /// which control instance raised it. It completes asynchronously with a bool, so it can
        /// wait on work such as user interaction before producing its result.
        /// </summary>
        public static Func<https___ezprava_net_eZpravaWindowsServiceGui.AccountConfigType, https___ezprava_net_eZpravaWindowsServiceGui.ForwardingRuleType, Task<bool>> ForwardingRulesRemove { get; set; }

        /// <summary>
        /// This is the only storage behind Model. It starts as null.
        /// </summary>
        https___ezprava_net_eZpravaWindowsServiceGui.AccountConfigType model;

        /// <summary>
        /// The setter only stores the reference. Nothing here refreshes the editor controls or
        /// revalidates, so assigning Model alone does not change what the control shows.
        /// </summary>
        public https___ezprava_net_eZpravaWindowsServiceGui.AccountConfigType Model { get => model; set => model = value; }

        /// <summary>
        /// The 'as' cast gives null both when Model is null and when the model does not implement
        /// IValidatable. Anything reading this property must treat null as "nothing to validate".
        /// It has no backing field and always reflects the current Model, so replacing Model also
        /// changes what gets validated.
        /// </summary>
        public override obvaRel.Xsd.IValidatable Validatable { get => this.Model as obvaRel.Xsd.IValidatable; }

        /// <summary>
        /// No value is assigned in this class. The property keeps its type's default until the host
        /// or base class sets it.
        /// </summary>
        public override obvaRel.Xsd.ValidationProfile Profile { get; set; }


        /// <summary>
        /// The public parameterless constructor lets the Windows Forms designer and generated code
        /// create the control. It binds no model, so Model and Validatable stay null until Bind is
        /// called or Model is assigned.
        /// </summary>
        public UserControlAccountConfigType()
        {
            // InitializeComponent fills the public control fields declared above, which have no
            // initializers and are null until then. Code that touches those controls must run
            // after this call.
            InitializeComponent();
        }

        /// <summary>
        /// buttonTestCertClicked
        /// </summary>
        public static Action<UserControlAccountConfigType> buttonTestCertClicked { get; set; }

        /// <summary>
        /// buttonTestIMAPClicked
        /// </summary>
        public static Action<UserControlAccountConfigType> buttonTestIMAPClicked { get; set; }

        /// <summary>
        /// buttonTestSMTPClicked
        /// </summary>
        public static Action<UserControlAccountConfigType> buttonTestSMTPClicked { get; set; }

        /// <summary>
        /// buttonTestB2BVZPClicked
        /// </summary>
        public static Action<UserControlAccountConfigType> buttonTestB2BVZPClicked { get; set; }

        /// <summary>
        /// buttonTestDirClicked
        /// </summary>
        public static Action<UserControlAccountConfigType> buttonTestDirClicked { get; set; }

        /// <summary>
        /// buttonGenerovatTestovacíZprávuClicked
        /// </summary>
        public static Action<UserControlAccountConfigType> buttonGenerovatTestovacíZprávuClicked { get; set; }

        /// <summary>
        /// buttonTestSigningCertClicked
        /// </summary>
        public static Action<UserControlAccountConfigType> buttonTestSigningCertClicked { get; set; }

        /// <summary>
        /// This is the entry point that takes a model typed only as IValidatable. It narrows the
        /// model to AccountConfigType and passes it to BindExact.
        /// </summary>
        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            // The explicit cast throws InvalidCastException when the model is any type other than
            // AccountConfigType. A null reference passes the cast unchanged, so BindExact receives
            // null instead of the call failing here.
            BindExact((https___ezprava_net_eZpravaWindowsServiceGui.AccountConfigType)model);
        }
    }
}
