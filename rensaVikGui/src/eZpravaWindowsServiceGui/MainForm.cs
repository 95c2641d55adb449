/*
 * Provides the control panel for the eZpráva Windows service: it installs, uninstalls, starts and
 * stops the service, edits its settings and downloads updates. Settings are read into the shared
 * _model by LoadModel, always through RunAsUser, which asks once for a Windows account and
 * impersonates it while the work runs. That account is also the one the service is installed
 * under. A one-second timer polls the service controller and shows only the status-bar links that
 * fit the current state. The _dirty and _restartNeeded flags carry state from editing to later
 * install and restart steps.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using rensaVik;
using rensaVik.https___ezprava_net_eZpravaWindowsServiceGui;
using MappingContext = rensaVik.MappingContext;
using System.Threading;

namespace eZpravaWindowsServiceGui
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Holds the settings last loaded or edited. Before the first LoadModel it is a fresh
        /// default, so the timer's HTTPS check reads default values until then.
        /// </summary>
        eZpravaWindowsServiceSettingsType _model = new eZpravaWindowsServiceSettingsType();
        /// <summary>
        /// Null until the user enters an account. It is reset to null after any failed impersonated
        /// run, so the next call asks for the account again.
        /// </summary>
        WindowsLoginType _login = null;

        /// <summary>
        /// Set after settings are saved. The edit menu handler reads it and clears it.
        /// </summary>
        bool _restartNeeded = false;
        /// <summary>
        /// Set once the settings dialog has been shown or a validating load threw. While it is set,
        /// installing is refused until the program restarts.
        /// </summary>
        bool _dirty = false;

        public MainForm ()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With no account yet, shows the login dialog. Its callback stores the entered account and
        /// calls this method again, which then takes the impersonating branch. Any exception from
        /// impersonation or from the action itself is caught here, so callers only see it as a
        /// message box.
        /// </summary>
        void RunAsUser (System.Action a)
        {
            if (_login == null)
            {
                WindowsLoginType m = new WindowsLoginType();
                FormDialog.ShowDialog(m, "Účet Windows služby", () =>
                {
                    this._login = m;
                    RunAsUser(a);
                }, false);
            }
            else
            {
                try
                {
                    // OK - kontext uzavírán hned
                    WrapperImpersonationContext winContext = WrapperImpersonationContext.Impersonate(_login.Domain, _login.Username, _login.Password);
                    try
                    {
                        a();
                    }
                    finally
                    {
                        // Runs in finally so the impersonation ends even when the action throws.
                        winContext.Leave();
                    }
                }
                catch (Exception e)
                {
                    // Forgets the account so a wrong password or other failure leads to a new
                    // prompt next time.
                    _login = null;
                    MessageBoxEx.Show (e);
                }
            }
        }

        string StatusToString (ServiceControllerStatus status)
        {
            switch (status)
            {
                case ServiceControllerStatus.Running:
                    return "běží";
                case ServiceControllerStatus.Stopped:
                    return "zastavena";
                case ServiceControllerStatus.Paused:
                    return "pauza";
                case ServiceControllerStatus.StopPending:
                    return "probíhá zastavení";
                case ServiceControllerStatus.StartPending:
                    return "spouští se";
                // Covers the pending states for pause and continue, which have no text of their
                // own.
                default:
                    return "mění se stav";
            }
        }

        /// <summary>
        /// Returns true only if the impersonated load ran to the end and every requested test
        /// passed. It stays false when the login dialog is cancelled or RunAsUser catches an
        /// exception. A null path is passed on to eZpravaWindowsServiceSettings.Load as is.
        /// </summary>
        bool LoadModel (bool validateAll = false, string path = null)
        {
            bool success = false;
            RunAsUser(() =>
            {
                _model = _model.CopyFrom (eZpravaWindowsServiceSettings.Load(path));
                success = true;
                if (validateAll)
                {
                    // The && chain stops at the first failed test. If one account's TestCert
                    // returns false, its IMAP, SMTP and directory tests are skipped, and so are
                    // all tests of the accounts after it.
                    foreach (var acc in _model.Accounts)
                    {
                        if (acc.NajitRegistrujicihoLekareB2BVZPDastaOdchozi)
                            success = success && acc.TestB2BVZP(false);
                        success = success && acc.TestCert(false);
                        success = success && acc.TestIMAP(false);
                        success = success && acc.TestSMTP(false);
                        success = success && acc.TestDir(false);
                    }
                }
            });
            return success;
        }

        bool ValidateModel()
        {
            return ValidatorHelper.Validate(_model);
        }

        void InstalovatToolStripMenuItemClick(object sender, EventArgs e)
        {
            bool directoryConfig = true;
            try
            {
                // Loads and tests every account before installing. If this returns false, the
                // method ends without a message of its own.
                directoryConfig = LoadModel(true);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex);
                _dirty = true;
                return;
            }

            if (directoryConfig)
            {
                // Shown once the settings dialog has run in this process; the message tells the
                // user to restart the program first.
                if (_dirty)
                {
                    MessageBoxEx.ShowInfo(
                        "Před instalací služby je nutné tento program restartovat.\r\n\r\n" +
                        "Důvod: před editováním nastavení došlo k impersonaci za účet, pod kterým služba poběží. " +
                        "Kvůli tomu nelze spustit instalátor.\r\n" +
                        "Editujte nastavení dle potřeby a při dalším spuštění instalujte službu."
                        , "Restartovat program");

                    Close();
                    Thread.Sleep(1000);
                    return;
                }

                try
                {
                    // _login is set here, because LoadModel can only succeed through the
                    // impersonating branch of RunAsUser. An empty domain gives just the user name,
                    // e.g. "svc"; otherwise it gives "CORP\svc".
                    string domainUsername = String.IsNullOrEmpty(_login.Domain) ? _login.Username : _login.Domain + "\\" + _login.Username;
                    string exe = Path.Combine(RuntimeUtil.AssemblyDirectory, "eZpravaWindowsService.exe");

                    // Installs the service executable that sits next to this assembly, under the
                    // entered account. Only the web server part of the settings is mapped into the
                    // Config passed to it.
                    rensaVik.Program.Install(domainUsername, _login.Password, _model.WebServer.CopyTo(new Config(), new MappingContext()), exe, false);
                }
                catch (Exception ex)
                {
                    MessageBoxEx.Show(ex);
                }
            }
        }

        void EditovatNastaveni(string path = null)
        {
            // Stops here if the settings could not be loaded or the login was cancelled, so the
            // dialog never edits a stale model.
            if (!LoadModel(false, path)) return;

            UserControlEZpravaWindowsServiceSettingsTypeType uc = new UserControlEZpravaWindowsServiceSettingsTypeType();
            uc.Bind(_model);
            FormDialog f = new FormDialog(uc)
            {
                Text = "Nastavení služby",
            };
            // A static switch: it lets OK close the dialog even with validation errors, and the
            // question below handles that case.
            FormDialog.AllowValidationErrors = true;
            DialogResult res = f.ShowDialog();
            // Set whatever the result, so a later install in this session is refused.
            _dirty = true;
            if (res == DialogResult.OK)
            {
                if (!f.ValidationSuccess)
                {
                    // Reuses res, so only an OK answer to this question leads to saving.
                    res = MessageBoxEx.ShowQuestion("Nastavení obsahuje chyby. Přesto uložit?", "Potvrďte uložení nastavení");
                }
                if (res == DialogResult.OK)
                {
                    eZpravaWindowsServiceSettings model = _model.CopyTo(new eZpravaWindowsServiceSettings(), new MappingContext());
                    // Save returns the path of the written file, which is then shown to the user.
                    string configFile = model.Save();
                    MessageBoxEx.ShowInfo("Zapsáno do " + configFile, "Úspěch");
                    _restartNeeded = true;
                }
            }
        }

        void EditovatToolStripMenuItemClick(object sender, EventArgs e)
        {
            RunAsUser(() => EditovatNastaveni());
            try
            {
                // Runs after RunAsUser has ended the impersonation.
                if (_restartNeeded)
                {
                    var ctrl = GetServiceController();
                    if (ctrl != null)
                    {
                        // A service that is stopped or not installed is left as it is. The flag is
                        // still cleared below, so new settings apply only when the service next
                        // starts.
                        if (ctrl.Status == ServiceControllerStatus.Running)
                        {
                            ctrl.Stop();
                            // Has no timeout, so the UI thread blocks until the service reports
                            // Stopped.
                            ctrl.WaitForStatus(ServiceControllerStatus.Stopped);
                            ctrl.Start();
                            MessageBoxEx.ShowInfo("Služba byla restartována, změny jsou aplikované.", "Úspěch");
                        }
                    }
                    // Skipped when an exception is thrown above, so the next edit click tries the
                    // restart again.
                    _restartNeeded = false;
                }
            }
            catch (Exception eX)
            {
                MessageBoxEx.Show(eX);
            }
        }

        void OtevriSlozkuLogu ()
        {
            try
            {
                Process.Start(eZpravaService.LogFolder);
            }
            catch (Exception e)
            {
                MessageBoxEx.Show(e);
            }
        }

        void OtevřítSložkuToolStripMenuItemClick(object sender, System.EventArgs e)
        {
            OtevriSlozkuLogu();
        }

        // OK - vrací si vlastník
        ServiceController GetServiceController ()
        {
            // Matches the exact service name. Null means the service is not installed, and every
            // caller reads it that way.
            return ServiceController.GetServices().FirstOrDefault(s => s.ServiceName == "eZpravaWindowsService");
        }

        /// <summary>
        /// Runs on each timer tick. Each tick queries the service afresh and sets the labels from
        /// that one snapshot.
        /// </summary>
        void Timer1Tick(object sender, EventArgs e)
        {
            try
            {
                var controller = GetServiceController();
                bool installed = controller != null;
                bool running = controller != null && controller.Status == ServiceControllerStatus.Running;
                toolStripStatusLabelStatus.Text = "Stav služby: " + (!installed ? "nenainstalována" : StatusToString(controller.Status));

                toolStripStatusLabelWeboveRozhrani.Visible = running;
                // HTTPS is offered only when the loaded settings have both a TLS port and a
                // certificate thumbprint.
                toolStripStatusLabelHttps.Visible = running && _model.WebServer.PortTls.HasValue && !String.IsNullOrEmpty(_model.WebServer.TlsCertThumbprint);

                toolStripStatusLabelSpustit.Visible = installed && !running;
                toolStripStatusLabelZastavit.Visible = installed && running;

            }
            catch (Exception ex)
            {
                // Only traced, so a failing query does not open a message box every second.
                Trace.WriteLine(ex.ToString());
            }
        }

        void OdinstalovatToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                rensaVik.Program.Uninstall();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex);
            }
        }

        /// <summary>
        /// Recomputed each time the menu opens, so only the action that fits the current install
        /// state is enabled.
        /// </summary>
        void SlužbaToolStripMenuItemDropDownOpening(object sender, EventArgs e)
        {
            var installed = (GetServiceController() != null);
            instalovatToolStripMenuItem.Enabled = !installed;
            odinstalovatToolStripMenuItem.Enabled = installed;
        }

        /// <summary>
        /// The timer makes this label visible only while the service is installed and not running.
        /// </summary>
        void ToolStripStatusLabelSpustitClick(object sender, EventArgs e)
        {
            try
            {
                GetServiceController().Start();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex);
            }
        }

        void ToolStripStatusLabelZastavitClick(object sender, EventArgs e)
        {
            try
            {
                GetServiceController().Stop();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex);
            }
        }

        void AktualizovatToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                // The download goes to a fixed "update" folder, so DownloadIfModified can compare
                // against the zip left there by an earlier run.
                string tempDir = eZpravaService.CreateFolder("update", true);
                string tempFile = Path.Combine(tempDir, "eZpravaWindowsService.zip");
                bool updated = NetUtil.DownloadIfModified("https://updates.example/instalace/eZpravaWindowsService.zip", tempFile);
                if (updated)
                {
                    // Single throws unless the archive has exactly one top-level directory. The
                    // catch below reports that case.
                    string dstDir = ZipUtil.ReadDirectories(tempFile).Single();
                    string appDir = Path.Combine(tempDir, dstDir);
                    // Removes the earlier extracted copy so files dropped from the new version do
                    // not remain.
                    if (Directory.Exists(appDir))
                        Directory.Delete(appDir, true);
                    ZipUtil.Decompress(tempFile, tempDir, true);

                    // verify
                    var exes =
                        Directory.GetFiles(appDir, "*.dll")
                        .Union
                        (
                            Directory.GetFiles(appDir, "*.exe")
                        );
                    foreach (var ex in exes)
                    {
                        // Each .dll and .exe is checked against the "eZprava.net" signer. If a
                        // check throws, the catch shows the error and the folder is not opened.
                        obvaRel.Crypto.CertUtil.VerifyBinaryFileSignature(ex, "eZprava.net");
                    }

                    Process.Start(tempDir);
                    MessageBoxEx.ShowInfo(
                        "Spustťe eZpravaWindowsServiceGui.exe a klikněte Služba / Odinstalovat a poté Služba / Instalovat."
                        , "Stažena aktualizace");
                }
                else
                {
                    // The archive is unchanged, so the folder is opened without extracting or
                    // checking it again.
                    Process.Start(tempDir);
                    MessageBoxEx.ShowInfo(
                        "Poslední verze je již stažena na počítači. " +
                        "Spustťe eZpravaWindowsServiceGui.exe a klikněte Služba / Odinstalovat a poté Služba / Instalovat."
                        , "Stažená verze je aktuální");
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex);
            }
        }

        void WindowsToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                Process.Start("eventvwr.msc");
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex);
            }
        }

        void WebToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                Process.Start("https://portal.example");
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex);
            }
        }

        void OtevřítSložkuToolStripMenuItem1Click(object sender, EventArgs e)
        {
            RunAsUser(() =>
            {
                // The config path is resolved while impersonating the service account.
                var path = eZpravaWindowsServiceSettings.GetConfigPath();
                Process.Start(Path.GetDirectoryName(path));
            });
        }

        void NačístConfigZeSouboruToolStripMenuItemClick(object sender, EventArgs e)
        {
            var res = new OpenFileDialog();
            if (res.ShowDialog() == DialogResult.OK)
            {
                // Loads the chosen file into the editor. Saving still goes through the same Save()
                // call as a normal edit, and the restart check in EditovatToolStripMenuItemClick
                // does not run from here.
                EditovatNastaveni(res.FileName);
            }
        }

        void ToolStripStatusLabelWeboveRozhraniClick(object sender, EventArgs e)
        {
            try
            {
                LoadModel();
                Process.Start("http://" + (_model.WebServer.Domain ?? "localhost") + ":" + _model.WebServer.Port);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex);
            }
        }

        void ToolStripStatusLabelHttpsClick(object sender, EventArgs e)
        {
            try
            {
                LoadModel();
                Process.Start("https://" + (_model.WebServer.Domain ?? "localhost") + ":" + _model.WebServer.PortTls);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex);
            }
        }
    }
}
