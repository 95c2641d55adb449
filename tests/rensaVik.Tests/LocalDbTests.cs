/*
 * Runs the local message database against a fresh file per test. It covers saving a message,
 * folding delivery receipts into it and marking it sent, and it logs a sending error once per
 * recipient with long values cut.
 */
using System;
using System.Collections.Generic;
using System.IO;
using fenbeLix;
using rensaVik;
using Xunit;

namespace rensaVik.Tests
{
	/// <summary>The account's local database (LocalDbApi over LocalDbSqlCe, the SQL CE stand-in).</summary>
	public class LocalDbTests
	{
		static LocalDbApi OpenDb()
		{
			var db = new LocalDbApi();
			db.Open(Path.Combine(TestPki.NewTempDir(), "12345678.sdf"));
			// Migrate builds the schema before any read or write.
			db.Migrate();
			return db;
		}

		static Zprava NewZprava(string rc)
		{
			// The 80-character category is longer than the 50 characters the subject column keeps.
			var z = new Zprava { Odesilatel = new Ucet("11111111 Odesílatel"), Prijemce = new Ucet("22222222 Příjemce"), Rc = rc, Jmeno = "Jan", Prijmeni = "Novák", Kategorie = new string('K', 80) };
			z.PridatPrilohu(new byte[] { 1 }, "zprava.xml");
			return z;
		}

		[Fact]
		public void SavedMessage_IsStoredOnce_AndTheFirstReceiptSetsItsDeliveryDate()
		{
			using (var db = OpenDb())
			{
				db.Migrate(); // a second start finds the schema in place
				var z = NewZprava("8001011234");
				db.SaveMessage(z);
				// Saving the same message twice still leaves one row.
				db.SaveMessage(z);
				var t = db.GetTableReadonly("select predmet, prilohy, datum_doruceni from zprava");
				Assert.Equal(1, t.Rows.Count);
				Assert.Equal(50, ((string)t.Rows[0]["predmet"]).Trim().Length);
				Assert.Equal("zprava.xml", t.Rows[0]["prilohy"]);
				Assert.Equal(DBNull.Value, t.Rows[0]["datum_doruceni"]);

				var first = new DateTime(2024, 3, 14, 10, 0, 0);
				db.SaveMessage(new Zprava { Typ = TypZpravy.PotvrzeniDoruceni, ParentId = z.Id, DatumOdeslani = first });
				// A second, later receipt does not move the date, and receipts add no rows of
				// their own.
				db.SaveMessage(new Zprava { Typ = TypZpravy.PotvrzeniDoruceni, ParentId = z.Id, DatumOdeslani = first.AddDays(1) });
				Assert.Equal(first, (DateTime)db.GetTableReadonly("select datum_doruceni from zprava").Rows[0][0]);
				Assert.Equal(1, db.GetTableReadonly("select id from zprava").Rows.Count);

				db.MarkMessageAsSent(z.Id);
				Assert.Equal((byte)StavZpravy.Odeslano, db.GetTableReadonly("select stav from zprava").Rows[0][0]);
			}
		}

		[Fact]
		public void SendingError_IsLoggedPerRecipient_WithItsTextCut()
		{
			using (var db = OpenDb())
			{
				// The 14-digit number is stored as its first ten digits, and the 1000-character
				// error text is cut to 255.
				var e = new FileSendingException("/k_odeslani/a.xml", new Exception(new string('x', 1000)), new Dasta.DastaBasicInfo { RC = "80010112345678", Nazev = "Výsledek" }, new List<string> { "22222222", "33333333" }) { Typ = SendingError.NekteriPrijemciNejsouRegistrovani };
				// One row is written per recipient.
				db.LogFileSendingError(e);
				var t = db.GetTableReadonly("select prijemce, rc, typ, exception from chyba order by prijemce");
				Assert.Equal(2, t.Rows.Count);
				Assert.Equal("22222222", ((string)t.Rows[0]["prijemce"]).Trim());
				Assert.Equal("8001011234", t.Rows[0]["rc"]);
				Assert.Equal((byte)SendingError.NekteriPrijemciNejsouRegistrovani, t.Rows[1]["typ"]);
				Assert.Equal(255, ((string)t.Rows[0]["exception"]).Length);
				// With no info and no recipients one row is still written, which makes three.
				db.LogFileSendingError(new FileSendingException("/k_odeslani/b.xml", null, null, new List<string>()));
				Assert.Equal(3, db.GetTableReadonly("select id from chyba").Rows.Count);
			}
		}
	}
}
