namespace fenbeLix
{
	/// <summary>
	/// Záznam ciselníku. Nahrává se při výběru adresáta
	/// odpovídajícího znakovému řetězci.
	/// </summary>
	public class ZaznamCiselnikIcp
	{
		/// <summary>
		/// True pokud se jedná o zástupný záznam, údaje buď nejsou známé
		/// nebo se nemají plnit.
		/// </summary>
		public bool IsPlaceHolder;

		public string nazev1 { get; set; }

		public string nazev2 { get; set; }

		public string ulice { get; set; }

		public string mesto { get; set; }

		public string valrivia { get; set; }

		public string jmeno { get; set; }

		public string odb { get; set; }

		public string icp { get; set; }

		public override string ToString()
		{
			// Multi-line text separated by CRLF. odb and IsPlaceHolder are left out, and null
			// fields print as empty.
			string result =
				"IČP: " + icp +
				"\r\njméno: " + jmeno +
				"\r\nnázev 1: " + nazev1 +
				"\r\nnázev 2: " + nazev2 +
				"\r\nadresa: " + ulice + ", " + mesto + ", " + valrivia
				;
			return result;
		}
	}
}
