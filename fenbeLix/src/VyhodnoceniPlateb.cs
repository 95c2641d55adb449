/*
 * Loads an account's payments from the belroLix web service, works out which period each payment
 * covers and what is still owed, and builds HTML invoices for single payments. The constructor
 * attaches a client certificate and calls Load straight away, so Platby, PredplacenoDnu,
 * CelkemKUhrade and Vyhodnoceni are filled as soon as an instance exists. GenerujFakturu relies on
 * the ObdobiOd and ObdobiDo values that Load sets on each PlatbaEx, and writes the generated
 * invoice back through the same service client.
 */
using System.Collections.Generic;
using System.Linq;
using obvaRel.Util;
using System;
using System.Security.Cryptography.X509Certificates;
using fenbeLix.selvenia.cz;

namespace fenbeLix
{
	public class VyhodnoceniPlateb
	{
		/// <summary>
		/// Account being evaluated; its Icp selects the data in the extended call, and its VarSym
		/// is printed on invoices.
		/// </summary>
		Ucet _ucet;
		/// <summary>
		/// When not null, Load queries payments by _ucet.Icp, and this account's certificate
		/// authenticates the calls.
		/// </summary>
		Ucet _ucetWs;
		belroLixService _ws;

		public int PredplacenoDnu;
		public decimal CelkemKUhrade;

		public List<PlatbaEx> Platby;
		
		public string Vyhodnoceni;

		public Ucet Ucet {
			get { return _ucet; }
		}

		public VyhodnoceniPlateb(Ucet ucet, Ucet ucetWs = null)
		{
			_ucet = ucet;
			_ucetWs = ucetWs;
			_ws = new belroLixService();
			// The certificate must be added before Load runs, because Load calls the service
			// immediately.
			_ws.ClientCertificates.Add(ucetWs != null ? ucetWs.Cert : _ucet.Cert);

			Load();
		}
		
		public void Load() {
			DateTime start;
			DateTime startZakaznika;

			// Used as the activation date when the service returns no DatumPrvniAktivace.
			var zacatekProvozu = new DateTime(2014, 11, 1);
			
			if (_ucetWs != null) {
				var data = _ws.GetPrehledPlatebEx(_ucet.Icp);
				startZakaznika = data.DatumPrvniAktivace ?? zacatekProvozu;
				
				// Sorting by invoice number fixes the order in which the coverage periods are
				// chained below.
				Platby = data.Platby.OrderBy(p => p.CisloFaktury).Select(p => new PlatbaEx() {
					                                Castka = p.Castka,
					                                CisloFaktury = p.CisloFaktury,
					                                CisloUctuPlatce = p.CisloUctuPlatce,
					                                DatumSplatnosti = p.DatumSplatnosti,
					                                Id = p.Id,
					                                VarSym = p.VarSym,
					                                Faktura = p.Faktura,
					                                Ic = p.Ic,
					                                NazevFirmy = p.NazevFirmy,
					                                SidloFirmy = p.SidloFirmy,
					                                CastkaKUhrade = p.CastkaKUhrade
				                                }).ToList();
			} else {
				var data = _ws.GetPrehledPlateb();
				startZakaznika = data.DatumPrvniAktivace ?? zacatekProvozu;
				
				Platby = data.Platby.OrderBy(p => p.CisloFaktury).Select(p => new PlatbaEx() {
					                                Castka = p.Castka,
					                                CisloFaktury = p.CisloFaktury,
					                                CisloUctuPlatce = p.CisloUctuPlatce,
					                                DatumSplatnosti = p.DatumSplatnosti,
					                                Id = p.Id,
					                                VarSym = p.VarSym,
					                                Faktura = p.Faktura,
					                                Ic = p.Ic,
					                                NazevFirmy = p.NazevFirmy,
					                                SidloFirmy = p.SidloFirmy,
					                                CastkaKUhrade = p.CastkaKUhrade
				                                }).ToList();
			}
			
			// The first year after activation is free, so paid periods start 365 days after it.
			start = startZakaznika.AddDays(365);

			foreach (var platba in Platby) {
				platba.ObdobiOd = start;
				// Days covered are floor(amount × 365 / 399); for example 399 gives 365 days and
				// 200 gives floor(182.96) = 182. A null amount counts as 0, so the period ends on
				// its start day. The next period begins the day after.
				platba.ObdobiDo = start.AddDays((double)Math.Floor((platba.Castka ?? 0) * 365 / 399));
				start = platba.ObdobiDo.AddDays(1);
			}
			
			// Elapsed time from activation to the current local time.
			var rozdil = DateTime.Now - startZakaznika;
			
			var uhrazeno = Platby.Sum(p => p.Castka) ?? 0;
			// předzaplacený první rok
			uhrazeno += 399;
			// Converts money into days and years at 399 per 365 days; for example 798 gives 730
			// days, or 2 years.
			var dnesUhrazeno = (double)uhrazeno * 365d / 399d;
			var rokuUhrazeno = (double)uhrazeno / 399d;

			var dalsiPlatba = "";

			CelkemKUhrade = 399;
			// The branch depends on whether the paid days still exceed the days elapsed; if they
			// do, the next due date is the end of the paid time and 399 is due.
			if (uhrazeno == 0 && rozdil.TotalDays < 180)
				dalsiPlatba = startZakaznika.AddDays(dnesUhrazeno).ToString("d.M.yyyy") + " (uplynutí zkušební doby 180 dnů), částka 399,00 Kč";
			else if (dnesUhrazeno > rozdil.TotalDays)
				dalsiPlatba = startZakaznika.AddDays(dnesUhrazeno).ToString("d.M.yyyy") + ", částka 399,00 Kč";
			else {
				// For the overdue case, datum is where paid time ended. dat1 moves it forward by
				// the number of whole unpaid years, and dat2 closes the current year. For example,
				// with 1200 days elapsed and 2 years paid, 1200/365 − 2 = 1.29 floors to 1, giving
				// 2 × 399 = 798 due.
				var datum = startZakaznika.AddDays(dnesUhrazeno);
				var dat1 = datum.AddYears((int)Math.Floor(rozdil.TotalDays/365 - rokuUhrazeno));
				var dat2 = dat1.AddYears(1);
				string vicery = "";
				// Back-payment text appears only when at least one whole year is unpaid.
				if (datum != dat1)
					vicery = Math.Floor(rozdil.TotalDays / 365 - rokuUhrazeno) + "×399 Kč za předchozí období (" + datum.ToString("d.M.yyyy") + " - " + dat1.ToString("d.M.yyyy") + ") + ";

				CelkemKUhrade = (decimal)(Math.Floor(rozdil.TotalDays/365 - rokuUhrazeno) + 1) * 399m;
				dalsiPlatba = "částka " + vicery + "399 Kč za aktuální období (do " + dat2.ToString("d.M.yyyy") + ")\r\n"
					+ "CELKEM K ÚHRADĚ " + CelkemKUhrade + " Kč (po obdržení této částky na účet dle údajů výše se platba objeví v tabulce Přijaté platby a budete si moci vytisknout fakturu)";
			}

			// This is negative when overdue; for example, 730 days paid against 1000 elapsed gives
			// −270, which the summary shows as 270 unpaid days.
			PredplacenoDnu = (int)Math.Floor(dnesUhrazeno - rozdil.TotalDays);

			Vyhodnoceni = "Datum první aktivace: " + startZakaznika.ToString("d.M.yyyy")
				+ "\r\nDoba od aktivace: " + DateUtil.SklonujDen(Math.Round(rozdil.TotalDays))
				+ "\r\nUhrazeno " + uhrazeno + " Kč (z toho BONUS 1. rok zdarma: 399 Kč), tzn. na dobu " + DateUtil.SklonujDen(Math.Floor(dnesUhrazeno))
				+ "\r\nZbývající předplacená doba: " + (PredplacenoDnu < 0 ? "0, neproplaceno: " + DateUtil.SklonujDen(0 - PredplacenoDnu) : DateUtil.SklonujDen(PredplacenoDnu))
				+ "\r\nPříští platba: " + dalsiPlatba;
		}
		
		/// <summary>
		/// Only forwards the call to the service; Platby is not reloaded.
		/// </summary>
		public void VystavProFormaFakturu(string ic, string nazevFirmy, string sidloFirmy, decimal castkaKUhrade)
		{
			_ws.VystavProFormaFakturu(ic, nazevFirmy, sidloFirmy, castkaKUhrade);			
		}

		/// <summary>
		/// Needs a PlatbaEx that Load has processed, so that its period is set. DatumSplatnosti
		/// must have a value, or .Value throws an InvalidOperationException.
		/// </summary>
		public void GenerujFakturu(PlatbaEx platba, string odberatelNazev, string odberatelAdresa, string ic, bool zalohova)
		{
			string html = "<html><head><meta content=\"text/html; charset=utf-8\" http-equiv=\"Content-Type\" /></head><body>"
				+ "<style type=\"text/css\" media=\"print\">.printbutton {  visibility: hidden;  display: none;}</style>";


			html += "<h2>FAKTURA belroLix.net s.r.o. - " + (zalohova ? "PRO FORMA" : "DAŇOVÝ DOKLAD") + " č. " + platba.CisloFaktury + "</h2>";

			html += "<h3>Dodavatel</h3>"
				+ "belroLix.net, s.r.o."
				+ "<br>Sídlo: Ukázková 1/1, 100 00 Praha"
				+ "<br>Identifikační číslo: 00000000"
				+ "<br>Spisová značka: C 00000 vedená u Krajského soudu"
				+ "<br>Číslo účtu: 000-0000000000/0000, <b>variabilní symbol: " + _ucet.VarSym + "</b>"
				+ "<br>Firma není plátce DPH."
				+ "<br>tel.: 000 000 000, email: info@selvenia.example, web: www.selvenia.example";


			// Customer-supplied fields are HTML-encoded before being inserted, unlike the fixed
			// supplier text.
			html += "<h3>Odběratel</h3>" + System.Net.WebUtility.HtmlEncode(odberatelNazev)
				+ "<br>Sídlo: " + System.Net.WebUtility.HtmlEncode(odberatelAdresa)
				+ "<br>Identifikační číslo: " + System.Net.WebUtility.HtmlEncode(ic);

			// The issue date is set 30 days before the due date, matching the 30-day payment term
			// printed below.
			var datumVystaveni = platba.DatumSplatnosti.Value.AddDays(-30).ToString("d.M.yyyy");
			var datumSplatnosti = platba.DatumSplatnosti.Value.ToString("d.M.yyyy");

			html += "<h3>Dodávka</h3>";
			html += "<p>Datum vystavení: " + datumVystaveni + "<br>Datum splatnosti: " + datumSplatnosti
				+ "<br><b>Variabilní symbol: " + _ucet.VarSym + "</b>"
				+ "<br>Forma úhrady: zálohou";
			// A pro forma invoice shows the amount still to pay; a tax document shows the amount
			// received.
			html += "<p>Označení dodávky: Poplatek za službu Lékařský email pro IČP " + _ucet.Icp + " od " + platba.ObdobiOd.ToString("d.M.yyyy") + " do " + platba.ObdobiDo.ToString("d.M.yyyy") + "<br>"
				+ "Cena: " + (zalohova ? platba.CastkaKUhrade : platba.Castka) + " Kč";

			if (zalohova)
				html += "<p>Doba splatnosti 30 dní.";
			else
				html += "<p>NEHRAĎTE - JIŽ UHRAZENO";

			// This button is hidden when printing by the print-media style added at the start.
			html += "<p><input type=button class=printbutton onClick=\"window.print()\" value=Tisk>";

			// The invoice and customer details are stored on the payment and then saved through
			// the service, keyed by the payment Id.
			platba.Faktura = System.Text.Encoding.UTF8.GetBytes(html);
			platba.NazevFirmy = odberatelNazev;
			platba.SidloFirmy = odberatelAdresa;
			platba.Ic = ic;
			
			_ws.UlozFakturu(platba.Id, platba.Ic, platba.NazevFirmy, platba.SidloFirmy, platba.Faktura);
		}

		/// <summary>
		/// Adds the coverage period that Load computes; it is not passed to UlozFakturu.
		/// </summary>
		public class PlatbaEx : Platba {
			public DateTime ObdobiOd;
			public DateTime ObdobiDo;
		}
	}
}
