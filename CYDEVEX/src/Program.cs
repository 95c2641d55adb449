/*
 * A console harness that calls SOAP insurance-status services, either through generated proxy
 * classes with a client certificate from the user's store or by posting raw XML through a
 * WebClient subclass. Main runs only the single-number query. The other tests read input files,
 * query many numbers with retries, or measure the intervals between logged calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using System.Threading;
using CYDEVEX.modpoj.fenririo.cz;

namespace CYDEVEX
{
	internal class Program
	{
		/// <summary>
		/// Searches the current user's personal store for certificates that are valid now and whose
		/// subject name contains certName. It returns the first match, or null when there is none.
		/// Passing true keeps only certificates that validate.
		/// </summary>
		public static X509Certificate2 GetCertificateFromStore(string certName)
		{
			var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
			try
			{
				store.Open(OpenFlags.ReadOnly);
				var certs = store.Certificates
					.Find(X509FindType.FindByTimeValid, DateTime.Now, true)
					.Find(X509FindType.FindBySubjectName, certName, true);
				if (certs.Count == 0)
					return null;
				return certs[0];
			}
			finally
			{
				// Closing in finally releases the store even when Find throws.
				store.Close();
			}
		}

		private static void TestRaw()
		{
			var client = new MyWebClient();
			string request = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body><prubehPojisteniDruhB2BPozadavek xmlns=\"http://xmlns.dranovik.cz/PrubehPojisteniDruhB2B\"><cisloPojistence>123456789</cisloPojistence><kDatu>2014-06-09</kDatu></prubehPojisteniDruhB2BPozadavek></soap:Body></soap:Envelope>";
			string response = client.UploadString("https://prod.b2b.vzp.cz/B2BProxy/HttpProxy/PrubehPojisteniDruhB2B", request);
			Console.WriteLine(response);
		}

		/// <summary>
		/// Checks each number in turn and retries a failed call after a 5-second pause. Because
		/// pokus++ &lt; 20 is tested after each failure, the 21st failure wraps the error with the
		/// number and stops the whole batch.
		/// </summary>
		public static void ZkontrolujVse(string[] rcsToday, DateTime datum)
		{
			foreach (var rc in rcsToday)
			{
				int pokus = 0;
				while (true)
				{
					try
					{
						PrubehPojisteni.CheckRc(rc, datum, null, null);
					}
					catch (Exception ex)
					{
						Console.WriteLine(ex);
						Thread.Sleep(5000);
						if (pokus++ < 20)
							continue;
						throw new Exception("Nepodařilo se získat informaci o pojištění: RČ " + rc, ex);
					}
					break;
				}
			}
		}

		private static void TestPrubehPojisteniDruhB2BAll()
		{
			var lines = File.ReadAllLines("rcs.txt");
			var regex = new Regex("rc=(?<rc>\\d+)");
			var rcs = new List<string>();
			foreach (var line in lines)
			{
				var match = regex.Match(line);
				// A line with no match yields an empty string, which is still added and checked.
				var rc = match.Groups["rc"].Value;
				rcs.Add(rc);
			}
			ZkontrolujVse(rcs.ToArray(), DateTime.Now);
		}

		private static void TestPrubehPojisteniDruhB2BAll_2()
		{
			var lines = File.ReadAllLines("log2.txt");
			var regex = new Regex("(?<datetime>.+) CheckRc");
			var times = new List<DateTime>();
			foreach (var line in lines)
			{
				var match = regex.Match(line);
				if (match.Success)
				{
					var datetime = match.Groups["datetime"].Value;
					times.Add(DateTime.Parse(datetime));
				}
			}
			// Prints the seconds between consecutive logged calls; fewer than two timestamps print
			// nothing.
			for (int i = 0; i < times.Count - 1; i++)
			{
				var diff = times[i + 1] - times[i];
				Console.WriteLine(diff.TotalSeconds);
			}
		}

		private static void TestPrubehPojisteniDruhB2B()
		{
			var sluzba = new PrubehPojisteniDruhB2B();
			sluzba.Url = "https://prod.b2b.vzp.cz/B2BProxy/HttpProxy/PrubehPojisteniDruhB2B";
			sluzba.ClientCertificates.Add(GetCertificateFromStore("Testovací Uživatel"));
			string rc = "1234567890";
			var kDatu = new DateTime(2014, 6, 9);
			var pozadavek = new prubehPojisteniDruhB2BPozadavek { cisloPojistence = rc, kDatu = kDatu };
			var odpoved = sluzba.process(pozadavek);
			var prubeh = odpoved.prubehPojisteni;
			var pojisteni = new PrubehPojisteni { Rc = rc, KDatu = kDatu, Stav = (int)odpoved.stavVyrizeniPozadavku };
			// The insurer and type are kept only when the request succeeded and the person is
			// insured. Ddpp keeps the first character of the insurance type.
			if (odpoved.stavVyrizeniPozadavku == StavVyrizeniPozadavkuTyp.Item1 && prubeh.stav == stavTyp.pojisten)
			{
				pojisteni.Zp = prubeh.kodPojistovny;
				pojisteni.Ddpp = prubeh.druhPojisteni.Substring(0, 1);
			}
			Console.WriteLine(prubeh.druhPojisteni + " " + prubeh.kodPojistovny + " " + prubeh.nazevPojistovny + " " + prubeh.stav);
		}

		private static void TeststavSmlouvyICPICPPB2B()
		{
			var sluzba = new stavSmlouvyICPICPPB2B();
			sluzba.Url = "https://prod.b2b.vzp.cz/B2BProxy/HttpProxy/stavSmlouvyICPICPPB2B";
			sluzba.ClientCertificates.Add(GetCertificateFromStore("Testovací Uživatel"));
			int icp = 58622001;
			var kDatu = new DateTime(2015, 10, 10);
			var zadost = new stavSmlouvyICPICPPB2BZadost { ICP_ICPP = icp, kDatu = kDatu };
			var odpoved = sluzba.process(zadost);
		}

		public static void Main(string[] args)
		{
			TestPrubehPojisteniDruhB2B();
		}

		private class MyWebClient : WebClient
		{
			/// <summary>
			/// Adds the SOAP content type, the action header and the store certificate to each
			/// request this client sends, which the raw XML post needs.
			/// </summary>
			protected override WebRequest GetWebRequest(Uri address)
			{
				var request = (HttpWebRequest)base.GetWebRequest(address);
				request.ContentType = "text/xml; charset=utf-8";
				request.Headers.Add("SOAPAction", "process");
				request.ClientCertificates.Add(GetCertificateFromStore("Testovací Uživatel"));
				return request;
			}
		}
	}
}
