/*
 * Registers the executable as an automatic Windows service running under a user account, and
 * prepares HTTP.sys URL reservations for its web server. Program.Install first fills the static
 * fields, then calls AllowPublicServer, which writes a netsh batch file plus an undo file and
 * launches the first. InstallHelper then finds this class through RunInstaller(true) and builds
 * it, and the constructor reads Username, Password and DontStart. The account also gets read
 * access to the Windows Temp folder. Unless DontStart is set, the service is started right after
 * installation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.ServiceProcess;
using fenbeLix;
using obvaRel.Util;

namespace rensaVik
{
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        /// <summary>
        /// Static because the installer framework creates this class itself; Program.Install passes
        /// the values in before that happens.
        /// </summary>
        public static Config Cfg;
        public static string Username;
        public static string Password;
        public static bool DontStart;

        /// <summary>
        /// Reads the directory's current ACL, appends one rule and writes it back, so existing
        /// rules are kept; the rule is created without inheritance flags.
        /// </summary>
        static public void AddDirectorySecurity(string FileName, string Account, FileSystemRights Rights, AccessControlType ControlType)
        {
            //FileName directory the file is in, or full file path, account maybe "domain\user" or just "user"
            var dInfo = new DirectoryInfo(FileName);
            DirectorySecurity dSecurity = dInfo.GetAccessControl();
            dSecurity.AddAccessRule(new FileSystemAccessRule(Account, Rights, ControlType));
            dInfo.SetAccessControl(dSecurity);
        }

        /// <summary>
        /// Runs through cmd /c and does not wait for the process; a null args only leaves a
        /// trailing space.
        /// </summary>
        static void RunProcess(string exe, string args = null)
        {
            var pinfo = new ProcessStartInfo("cmd.exe", "/c " + exe + " " + args);
            Process.Start(pinfo);
        }

        public static void AllowPublicServer(Config cfg)
        {
            // The URL reservation is granted to Everyone by its SID (WD), whatever the name of
            // that account in the system's language, so the service account can listen without
            // admin rights.
            string sddl = "D:(A;;GX;;;WD)";

            // Mutates the caller's Config, so the localhost value stays in cfg after installation.
            if (string.IsNullOrEmpty(cfg.Domain))
            {
                cfg.Domain = "localhost";
            }

            List<string> commands = new List<string>();
            List<string> undo = new List<string>();
            commands.Add("netsh http add urlacl url=http://" + cfg.Domain + ":" + cfg.Port + "/ sddl=" + sddl);
            undo.Add("netsh http delete urlacl url=http://" + cfg.Domain + ":" + cfg.Port + "/");

            if (cfg.PortTls != null && !string.IsNullOrEmpty(cfg.TlsCertThumbprint))
            {
                commands.Add("netsh http add urlacl url=https://" + cfg.Domain + ":" + cfg.PortTls + "/ sddl=" + sddl);
                commands.Add("netsh http add sslcert ipport=0.0.0.0:" + cfg.PortTls + " certhash=" + cfg.TlsCertThumbprint + " appid={49BCB815-D243-4B86-9A4B-5C354D7F8B0E}");
                undo.Add("netsh http delete urlacl url=https://" + cfg.Domain + ":" + cfg.PortTls + "/");
                undo.Add("netsh http delete sslcert ipport=0.0.0.0:" + cfg.PortTls);
            }
            // pause keeps each batch window open until a key is pressed, so netsh output can be
            // read.
            commands.Add("pause");
            undo.Add("pause");

            // Relative names, so both files land in the current working directory; the undo file
            // is only written here, never run.
            var f = "allow_server.bat";
            File.WriteAllLines(f, commands.ToArray());

            File.WriteAllLines("allow_server_undo.bat", undo.ToArray());

            // Process.Start returns at once, so installation continues while the batch file is
            // still running.
            RunProcess(f);
        }

        public ProjectInstaller()
        {
            var processInstaller = new ServiceProcessInstaller();
            var serviceInstaller = new System.ServiceProcess.ServiceInstaller();

            //set the privileges
            // umozni lepe psat na disk, jako by to byla vrstva
            // zaroven je mozne nastavit, pod kterym uctem bezi sluzba
            processInstaller.Account = ServiceAccount.User;
            // Without a username, the account stays ServiceAccount.User and no credentials are set
            // here.
            if (!string.IsNullOrEmpty(Username))
            {
                // Names already qualified with \, / or @ are used as given; a bare name such as
                // svc on machine PC1 becomes PC1\svc.
                if (Username.Contains("\\") || Username.Contains("/") || Username.Contains("@"))
                {
                    processInstaller.Username = Username;
                } 
                else
                {
                    processInstaller.Username = Environment.MachineName + "\\" + Username;
                }
                processInstaller.Password = Password;
                var tempPath = Path.Combine(Environment.GetEnvironmentVariable("windir"), "Temp");
                // Grants Read on %windir%\Temp to the resolved account name.
                AddDirectorySecurity(tempPath, processInstaller.Username, FileSystemRights.Read, AccessControlType.Allow);
            }

            serviceInstaller.DisplayName = "eZpravaWindowsService";
            serviceInstaller.StartType = ServiceStartMode.Automatic;

            //must be the same as what was set in Program's constructor
            serviceInstaller.ServiceName = Program.MyServiceName;

            // With DontStart set, the service is registered but left stopped.
            if (!DontStart)
            {
                serviceInstaller.AfterInstall += delegate
                {
                    using (ServiceController serviceController = new ServiceController(serviceInstaller.ServiceName))
                    {
                        serviceController.Start();
                    }
                };
            }

            // InstallHelper runs both installers: one for the account the service runs under, one
            // for the service entry.
            this.Installers.Add(processInstaller);
            this.Installers.Add(serviceInstaller);
        }
    }
}
