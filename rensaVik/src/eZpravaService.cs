/*
 * Starts the service on its own thread. It loads and checks the settings, sets the data folders
 * and refreshes the account directory. It then starts one AccountRunner per configured account, an
 * hourly stats thread, the web server and an uploader. Failures outside the inner try blocks are
 * written to the trace and the event log, and they stop the attached service.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.ServiceProcess;
using System.Threading;
using fenbeLix;

namespace rensaVik {
	public class eZpravaService {
		const string CompanyFolderName = "eZpravaService";
		public static string LogFolder {
			get {
				// The company folder is set first because the log folder path is built from this
				// static setting.
				CommonApplicationData.CompanyFolderName = CompanyFolderName;
				return DailyTraceListener.LogFolder;
			}
		}
		readonly List<AccountRunner> _accountRunners = new List<AccountRunner>();
		public Program ServiceBase;
		eZpravaWindowsServiceSettings _settings;
		WebServer _ws;

		public static string CreateFolder(string folderName, bool common) {
			CommonApplicationData.CompanyFolderName = CompanyFolderName;
			return CommonApplicationData.CreateFolder(folderName, common);
		}

		void _Start() {
			try {
				//povolí navíc TLS 1.2
				ServicePointManager.SecurityProtocol = ServicePointManager.SecurityProtocol | SecurityProtocolType.Tls12;

				CommonApplicationData.CompanyFolderName = CompanyFolderName;
				DailyTraceListener.UseCommonFolder = true;
				_settings = eZpravaWindowsServiceSettings.Load();
				_settings.Init();
				_settings.Check();
				Trace.WriteLine("Settings.LoadedFrom: " + _settings.LoadedFrom);
				Trace.WriteLine("config dir: " + CreateFolder("config", common: false));
				// An empty or missing DataDirectory keeps the default base folder.
				if(!string.IsNullOrEmpty(_settings.DataDirectory))
					CommonApplicationData.CustomBaseFolder = _settings.DataDirectory;
				AccountDirectory.Init(CommonApplicationData.CreateFolder("adresar", false));
				// A failed directory update is only logged, and start-up goes on.
				try {
					AccountDirectory.Instance.Update();
				}
				catch(Exception ex) {
					Trace.WriteLine(ex.ToString());
				}


				Trace.WriteLine("CLR version: " + Environment.Version);

				if(_settings.Accounts.Any()) {
					foreach(var accountConfig in _settings.Accounts) {
						var ar = new AccountRunner(accountConfig);
						ar.Start();
						// The check runs after Start, so a runner with a duplicate ICP has already
						// been started when the exception ends the rest of start-up.
						if(_accountRunners.FirstOrDefault(o => o.Ucet.Icp == ar.Ucet.Icp) != null)
							throw new Exception("Konfiguracni soubor obsahuje duplikovane ICP: " + ar.Ucet.Icp);
						_accountRunners.Add(ar);
					}
					// On each hourly pass, each runner's stats are collected and reset.
					// Certificate renewal is checked from the second pass on, so the first pass at
					// start-up skips it. The thread is a background thread, so it does not keep
					// the process alive.
					new Thread(new ParameterizedThreadStart(o => {
						int hour = 0;
						while(true) {
							string stats = "";
							foreach(var ar in _accountRunners) {
								stats += ar.GetStats() + "\r\n";
								ar.ResetStats();
								if(hour > 0) {
									ar.CheckForRenewedCert();
								}
							}
							// Event log errors are swallowed so the loop keeps running.
							try {
								EventLog.WriteEntry("eZpravaWindowsService", stats, EventLogEntryType.Information);
							}
							catch { }
							Thread.Sleep(3600000);
							hour++;
						}
					})) { IsBackground = true }.Start();
				} else
					Trace.WriteLine("POZOR: nejsou nastaveny zadne ucty! Sluzba nemuze odesilat ani prijimat zpravy.");
				// Web server errors are only logged, and the account runners keep running without
				// it.
				try {
					_ws = new WebServer(_accountRunners.ToArray(), _settings.WebServer);
					_ws.Listen();
				}
				catch(Exception ex) {
					Trace.WriteLine(ex.ToString());
				}
				// The uploader gets the certificate of the first configured account only.
				if(_accountRunners.Any())
					ErsUtil.RunUploaderThread(_accountRunners.First().Ucet.Cert);

			}
			catch(Exception exception) {
				Trace.TraceError(exception.ToString());
				EventLog.WriteEntry("eZpravaWindowsService", "" + exception, EventLogEntryType.Error);
				if(ServiceBase != null) {
					ServiceBase.Stop();
				}
			}
		}

		/// <summary>
		/// This returns at once, and start-up runs on a separate foreground thread, so the caller
		/// is not held up by loading settings or starting accounts.
		/// </summary>
		public void Start() {
			new Thread(new ParameterizedThreadStart(o =>
				_Start()
				)).Start();
		}
	}
}
