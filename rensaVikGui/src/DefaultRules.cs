using System.IO;

namespace obvaRel.Xsd {
	/// <summary>
	/// Pravidla pro pole s cestou (GuiMarkup IsFile / IsDirectory): soubor, resp. adresář musí existovat.
	/// </summary>
	public static class DefaultRules {
		public static Rule<string> RuleFileExists = new Rule<string> {
			MessageTemplate = "Soubor neexistuje.",
			Assert = (string o, ref string msg) => File.Exists(o)
		};

		public static Rule<string> RuleDirectoryExists = new Rule<string> {
			MessageTemplate = "Adresář neexistuje.",
			Assert = (string o, ref string msg) => Directory.Exists(o)
		};
	}
}
