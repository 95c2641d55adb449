/*
 * Entry point that either runs as a Windows service or, when started interactively, handles
 * console commands. --install loads settings under the target account and registers the service,
 * --uninstall stops and removes it, and --run starts the same work in the console. Service start
 * and --run both go through StartService, which creates an eZpravaService and hands it this
 * ServiceBase. Installation shares state with ProjectInstaller through that class's static fields,
 * which are filled before ManagedInstallerClass.InstallHelper runs because the installer reads
 * them in its constructor.
 */
using System;
using System.Configuration.Install;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using fenbeLix;
using obvaRel.Util;

namespace rensaVik
{
    /// <summary>
    /// Běží jako služba, nebo jako konzolová aplikace.
    /// </summary>
    public class Program : ServiceBase
    {
        /// <summary>
        /// Name under which the installer registers the service and ServiceController looks it up;
        /// ProjectInstaller uses this same constant.
        /// </summary>
        public const string MyServiceName = "eZpravaWindowsService";
        /// <summary>
        /// Holds the service object created by the latest StartService call.
        /// </summary>
        static eZpravaService _eZpravaService;

        public static string ExePath
        {
            get
            {
                return Assembly.GetExecutingAssembly().Location;
            }
        }

        /// <summary>
        /// Stops the service first, then unregisters it. The catch swallows failures such as the
        /// service not existing or already being stopped, so the uninstall step still runs.
        /// </summary>
        public static void Uninstall()
        {
            try
            {
                using (ServiceController serviceController = new ServiceController(MyServiceName))
                {
                    Console.WriteLine("Stopping service...");
                    serviceController.Stop();
                    Console.WriteLine("Service stopped.");
                }
            }
            catch
            {
                // ignored
            }

            // The /u switch makes InstallHelper run the uninstall path of the installers in this
            // assembly.
            ManagedInstallerClass.InstallHelper(new[] { "/u", Assembly.GetExecutingAssembly().Location });
        }

        /// <summary>
        /// dontStart - true pro testovani, freeze totiz blokuje debugger atd
        /// </summary>
        public static void Install(string username, string password, Config cfg, string path = null, bool dontStart = false)
        {
            // ProjectInstaller's constructor reads these statics, so they are set before
            // InstallHelper creates it.
            ProjectInstaller.Username = username;
            ProjectInstaller.Password = password;
            ProjectInstaller.DontStart = dontStart;
            ProjectInstaller.Cfg = cfg;

            // Writes and launches the netsh batch file; this can replace an empty cfg.Domain with
            // localhost before the installer runs.
            ProjectInstaller.AllowPublicServer(cfg);

            // A null path falls back to this executable, the same value ExePath returns.
            ManagedInstallerClass.InstallHelper(new[] { path ?? Assembly.GetExecutingAssembly().Location });
        }

        /// <summary>
        /// Runs the action while impersonating the given account (with a null domain), then leaves
        /// the impersonation.
        /// </summary>
        static void RunAsUser(string username, string password, Action a)
        {
            var ctx = WrapperImpersonationContext.Impersonate(null, username, password);
            a();
            ctx.Leave();
        }

        static void Main(string[] args)
        {
            // Mono reports UserInteractive false for every process: there the service is what mono-service starts.
            if (Type.GetType("Mono.Runtime") == null ? Environment.UserInteractive : !Environment.GetCommandLineArgs()[0].EndsWith("mono-service.exe"))
            {
                try
                {
                    // With no arguments, arg is empty and falls through to the usage message.
                    var arg = args.Length > 0 ? args[0] : "";
                    switch (arg)
                    {
                        case "--install":
                            // Accepts username and password plus an optional fourth argument; e.g.
                            // --install svc secret dontstart gives a length of 4.
                            if (args.Length != 3 && args.Length != 4)
                            {
                                throw new Exception("Pouziti: --install <username> <password> [dontstart]");
                            }
                            var username = args[1];
                            var password = args[2];

                            eZpravaWindowsServiceSettings cfg = null;
                            // Settings are loaded inside the impersonation, so Load runs with the
                            // service account's identity. Check failures are only printed, and
                            // installation goes ahead.
                            RunAsUser(username, password, delegate
                            {
                                cfg = eZpravaWindowsServiceSettings.Load();
                                try
                                {
                                    cfg.Check();
                                }
                                catch (Exception ex)
                                {
                                    Console.WriteLine(ex.ToString());
                                }

                            });
                            Console.WriteLine("Settings loaded from: " + cfg.LoadedFrom);
                            // Only the WebServer part of the loaded settings reaches the
                            // installer; dontstart takes effect only as the exact fourth argument.
                            Install(username, password, cfg.WebServer, null, args.Length == 4 && args[3] == "dontstart");
                            break;
                        case "--uninstall":
                            Uninstall();
                            break;
                        case "--run":
                            // Starts the service logic from the console without the service
                            // control manager, bypassing OnStart.
                            new Program().StartService();
                            Console.WriteLine("Sluzba byla spustena.");
                            break;

                        default:
                            Console.WriteLine("Pouziti:\n\t--install <username> <password> instaluje sluzbu pro vybrany ucet Windows\n\t--uninstall odinstaluje sluzbu\n\t--run spusti program v rezimu konzole");
                            break;

                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
                Console.WriteLine("Pokracujte stisknutim libovolne klavesy...");
                // Blocks until Enter in every console branch, so Main does not return while --run
                // is active.
                Console.ReadLine();
            }
            else
            {
                // bezi jako service
                ServiceBase.Run(new Program());
            }

        }

        public Program()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.ServiceName = MyServiceName;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        // This method is called when the service gets a request to start.
        protected override void OnStart(string[] args)
        {
            StartService();
        }

        /// <summary>
        /// Shared by OnStart and --run; each call replaces the stored service object.
        /// </summary>
        void StartService()
        {
            _eZpravaService = new eZpravaService()
            {
                ServiceBase = this
            };

            _eZpravaService.Start();
        }

        // This method is called when the service gets a request to stop.
        protected override void OnStop()
        {
            Trace.TraceInformation("eZpravaWindowsService stopped.");
        }

    } // class

} // namespace
