using System;
using System.Collections.Generic;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace obvaRel.Util
{
	public static class StringUtil
	{
		public static readonly char[] DelimiterChars = { ' ', '-', ':', ',', ';' };

		/// <summary>
		/// Matches only a "\n" that has no "\r" before it, so existing "\r\n" pairs are not
		/// doubled.
		/// </summary>
		static Regex rRN = new Regex(@"(?<!\r)\n", RegexOptions.Compiled);

		public static string NormalizeName(string name)
		{
			// Strips every non-letter, including digits, spaces and dots, and whole-word academic
			// titles, case-insensitively. Because spaces go too, "Ing. Jan Novak" becomes
			// "JanNovak".
			name = Regex.Replace(name, @"[^\p{L}]|\b(mudr|ing|csc|msc|pdr|phdr|dis|bca|MDDr|MVDr|MgA|Mgr|arch|JUDr|PharmDr|ThLic|ThDr|PaedDr|PhMr|RCDr|RSDr|RTDr|ThMgr|MSDr|soch|mal|ak|dr|drsc|thd|doc|prof|phd|bc|rndr)\b", "", RegexOptions.IgnoreCase).Trim();
			return name;
		}

		public static string SnakeCaseToCamelCase(string name)
		{
			var parts = name.Split(new string[] { "_" }, StringSplitOptions.RemoveEmptyEntries);
			return LinqUtil.Join(parts.Select(s => s.FirstCharUpperCase()), "");
		}

		public static string CamelCaseToSnakeCase(string name)
		{
			var sb = new StringBuilder();
			for (int i = 0; i < name.Length; i++)
			{
				char c = name[i];
				// No underscore before the first character, so "FooBar" becomes "foo_bar"; runs of
				// capitals split per letter: "ID" becomes "i_d".
				if (i > 0 && Char.IsUpper(c))
				{
					sb.Append('_');
				}
				sb.Append(Char.ToLower(c));
			}
			return sb.ToString();
		}

		public static string ToSnakeCase(this string input)
		{
			if (string.IsNullOrEmpty(input)) return input;

			// Leading underscores are kept in front; the rest is inserted only between a lowercase
			// letter or digit and a capital, so "_MyID" becomes "_my_id".
			var startUnderscores = Regex.Match(input, @"^_+");
			return startUnderscores + Regex.Replace(input.Substring(startUnderscores.Length), @"([a-z0-9])([A-Z])", "$1_$2").ToLower();
		}

		/// <summary>
		/// Normalize thoughtful changing only "\n" to "\r\n". Text with "\r\n" will stay unchanged. Use for example when you need to save changes since web conversion.
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
		public static string NormalizeNewLine(this string text)
		{
			if (string.IsNullOrEmpty(text)) return text;
			string ret = rRN.Replace(text, "\r\n");
			return ret;
		}

		/// <summary>
		/// Normalize by changing all "\r\n" to "\n". For example when you preview thoughtful changes with html.
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
		public static string NormalizeNewLineRN2N(this string text)
		{
			if (string.IsNullOrEmpty(text)) return text;
			string ret = text.Replace("\r\n", "\n");
			return ret;
		}

		public static string EscapeQuotes(this string s)
		{
			return s.Replace("\"", "\\\"");
		}

		public static bool Contains(this string source, string toCheck, StringComparison comp)
		{
			return source.IndexOf(toCheck, comp) >= 0;
		}

		/// <summary>
		/// Split words only on: space, comma, semicolon, colon, dot, tab.
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		public static string[] SplitTokens(this string s)
		{
			var tokens = s.Split(new char[] { ' ', ',', ';', ':', '.', '\t' }, StringSplitOptions.RemoveEmptyEntries);
			return tokens;
		}

		public static string[] SplitLines(this string s, bool removeEmptyLines = false)
		{
			var lines = s.Split(new string[] { "\r\n", "\n" }, removeEmptyLines ? StringSplitOptions.RemoveEmptyEntries : StringSplitOptions.None);
			return lines;
		}

		public static string[] Split(this string s, string delimiter)
		{
			return s.Split(new string[] { delimiter }, StringSplitOptions.None);
		}

		public static List<Match> GetTemplateVariablesMatches(string template, bool dollar = false)
		{
			// The variable name excludes "}", and surrounding whitespace inside braces is allowed;
			// with dollar set, only "${name}" is matched, not "{name}".
			string patternForRegex = (dollar ? @"\$" : "") + @"{\s*(?<var>[^}]+)\s*}";
			var matches = Regex.Matches(template ?? "", patternForRegex);
			return matches.Cast<Match>().ToList();
		}

		public static List<string> GetTemplateVariables(string template, bool dollar = false)
		{
			return GetTemplateVariablesMatches(template, dollar).Select(m => m.Groups["var"].Value.Trim()).Distinct().ToList();
		}

		/// <summary>
		/// Nahradi promennou ({var}) $template razenou v $varName hodnotou $val.
		/// </summary>
		public static string MapTemplate(this string template, string varName, string val, bool dollar = false)
		{
			// Only dots are escaped, so a name with other regex metacharacters changes the
			// pattern. Throws when nothing was replaced, which also happens when the value equals
			// the placeholder text.
			string escapedVarName = varName.Replace(".", @"\.");
			string result = Regex.Replace(template, (dollar ? @"\$" : "") + @"{\s*" + escapedVarName + @"\s*}", m => val);
			if (result == template) // no replacement was made by regex
				throw new Exception("MapTemplate failed (template='" + template + "', varName='" + varName + "', val='" + val + "')");
			return result;
		}

		public static string MapTemplate(this string template, object o, bool dollar = false, Func<string, string> transformValue = null)
		{
			foreach (var v in GetTemplateVariables(template, dollar))
			{
				object target = o;
				bool ok = true;
				// "this" maps the object itself; otherwise a dotted path walks properties one
				// level at a time and stops at the first missing one.
				if (v != "this")
				{
					var parts = v.Split('.');
					for (int i = 0; i < parts.Length && ok; i++)
					{
						ok = ReflectionUtil.TryGetProperty(target, parts[i], out target);
					}
				}

				// Unresolved variables are left in the template rather than causing an error.
				if (ok)
				{
					if (transformValue != null)
						template = MapTemplate(template, v, transformValue("" + target), dollar);
					else
						template = MapTemplate(template, v, "" + target, dollar);
				}
			}

			return template;
		}

		public static string MapTemplate(this string template, Func<string, string> getValue, bool dollar = false)
		{
			foreach (var v in GetTemplateVariables(template, dollar))
				template = MapTemplate(template, v, getValue(v), dollar);
			return template;
		}

		public static string Join<T>(IEnumerable<T> value, string separator)
		{
			return value == null ? "" : String.Join(separator, value.Select(o => "" + o).ToArray());
		}

		/// <summary>
		/// Joins a list of strings with a delimiter omitting the delimiter after the last string.
		/// </summary>
		/// <param name="value"></param>
		/// <param name="separator"></param>
		/// <returns></returns>
		public static string Join(IEnumerable<string> value, char separator)
		{
			return value == null ? "" : String.Join(separator.ToString(), value.ToArray());
		}

		public static string EncodeQuotedPrintable(string value)
		{
			if (string.IsNullOrEmpty(value)) return value;
			return EncodeQuotedPrintable(Encoding.UTF8.GetBytes(value));
		}

		public static string EncodeQuotedPrintable(byte[] bytes)
		{
			if (bytes == null) return null;

			var encodedText = new StringBuilder();

			//all non-printable / reserved characters are converted into =xx where xx are the hex characters the denote the ASCII value
			foreach (var b in bytes)
				if (b == 9 || (b >= 32 && b <= 60) || (b >= 62 && b <= 126))
					encodedText.Append(Convert.ToChar(b));//if it is not one of the restricted characters              
				else
				{
					encodedText.Append('=');
					encodedText.Append(b.ToString("X2"));
				}//we replace the = sign with its HEX value

			// Only the final character is checked; a trailing tab or space is encoded, e.g. "a "
			// becomes "a=20". No soft line breaks are inserted, so lines are not limited in
			// length.
			if (encodedText.Length == 0) return encodedText.ToString();

			// if the last character is a white space
			// it needs to be converted to the equal char notation.
			char lastChar = encodedText[encodedText.Length - 1];
			if (Char.IsWhiteSpace(lastChar))
			{
				encodedText.Remove(encodedText.Length - 1, 1);
				encodedText.Append('=');
				encodedText.Append(((int)lastChar).ToString("X2"));
			}

			return encodedText.ToString();
		}

		/// <summary>
		/// Vrátí String s přidanými oddělovači každých X znaků.
		/// StringUtil.GroupString("12345678", 2, " ") == "12 34 56 78"
		/// </summary>
		/// <param name="s"></param>
		/// <param name="groupSize"></param>
		/// <param name="delimiter"></param>
		/// <returns></returns>
		public static string GroupString(this string s, int groupSize, string delimiter)
		{
			var sb = new StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				sb.Append(s[i]);
				// The delimiter follows every full group but never the final character, so "12345"
				// with size 2 gives "12 34 5". A groupSize of 0 throws DivideByZeroException.
				if (i > 0 && (i + 1) % groupSize == 0 && i < s.Length - 1)
					sb.Append(delimiter);
			}
			return sb.ToString();
		}

		public static string ReduceWhitespace(this string s)
		{
			if (string.IsNullOrEmpty(s)) return s;
			return Regex.Replace(s, @"\s+", " ");
		}

		/// <summary>
		/// Sanitize special characters that would ruin javascript literal.
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		public static string SanitizeStringLiteral(string s)
		{
			if (string.IsNullOrEmpty(s)) return s;
			// Backslashes must be doubled before quotes are escaped, or the backslash added for
			// each quote would itself be doubled.
			return s.Replace(@"\", @"\\").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n");
		}

		/// <summary>
		/// If $prefixDelimiter is found, get substring before (not including) delimiter, else returns $s itself.
		/// </summary>
		/// <param name="s"></param>
		/// <param name="prefixDelimiter"></param>
		/// <param name="lastIndexOf">use LastIndexOf to search for prefix delimiter</param>
		/// <returns></returns>
		public static string GetPrefix(this string s, char prefixDelimiter = ':', bool lastIndexOf = true)
		{
			if (string.IsNullOrEmpty(s)) return s;

			var di = lastIndexOf ? s.LastIndexOf(prefixDelimiter) : s.IndexOf(prefixDelimiter);
			if (di == -1) return s;
			var p = s.Substring(0, di);
			return p;
		}

		public static string GetPrefixEx(string s)
		{
			if (string.IsNullOrEmpty(s)) return s;

			int start = 0;
			if (s.StartsWith("http://")) start = "http://".Length;
			else if (s.StartsWith("https://")) start = "https://".Length;

			var di = s.IndexOf(':', start);
			if (di == -1) return s;
			var p = s.Substring(0, di);
			return p;
		}

		public static bool IsPrefixed(string s, char prefix = ':')
		{
			if (string.IsNullOrEmpty(s)) return false;
			return s.Contains(prefix);
		}

		/// <summary>
		/// If $prefixDelimiter is found, get substring after last delimiter, else returns $s itself.
		/// </summary>
		/// <param name="s"></param>
		/// <param name="prefixDelimiter"></param>
		/// <returns></returns>
		public static string RemovePrefix(this string s, char prefixDelimiter = ':')
		{
			if (string.IsNullOrEmpty(s)) return s;

			// Returns the text after the last delimiter, matching GetPrefix's default of using the
			// last occurrence.
			var parts = s.Split(new char[] { prefixDelimiter });
			return parts[parts.Length - 1];
		}

		/// <summary>
		/// Detect whether given string is capitalized, i.e. first lette is uppercase and others are lowercase.
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		public static bool IsCapitalized(string s)
		{
			// Single-character strings are not treated as capitalized.
			if (string.IsNullOrEmpty(s) || s.Length == 1) return false;

			if (!Char.IsUpper(s[0])) return false;

			for (int i = 1; i < s.Length; i++)
			{
				if (!Char.IsLower(s[i])) return false;
			}

			return true;
		}

		private static string _Capitalize(string s)
		{
			if (string.IsNullOrEmpty(s)) return s;
			return Char.ToUpper(s[0]) + s.Substring(1).ToLower();
		}

		/// <summary>
		/// Capitalize all words in given string.
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		public static string Capitalize(string s)
		{
			if (string.IsNullOrEmpty(s)) return s;

			// Splits on single spaces only, so repeated spaces are kept as empty parts and the
			// original spacing survives.
			var parts = s.Split(new char[] { ' ' });
			return LinqUtil.Join(parts.Select(o => _Capitalize(o)), " ");
		}

		/// <summary>
		/// Capitalize only when IsUpper
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		public static string CapitalizeIfUpper(string s)
		{
			if (IsUpper(s)) return Capitalize(s);
			return s;
		}

		/// <summary>
		/// Detect whether every character is an uppercase letter. Empty string returns false.
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		public static bool IsUpper(string s)
		{
			if (string.IsNullOrEmpty(s)) return false;
			// Digits, spaces and punctuation make this false, so "ABC DEF" is not upper and
			// CapitalizeIfUpper leaves it unchanged.
			return s.All(c => Char.IsLetter(c) && Char.IsUpper(c));
		}

		public static string FirstCharLowerCase(this string s)
		{
			if (string.IsNullOrEmpty(s)) return s;
			return Char.ToLower(s[0]) + s.Substring(1);
		}

		public static string FirstCharUpperCase(this string s)
		{
			if (string.IsNullOrEmpty(s)) return s;
			return Char.ToUpper(s[0]) + s.Substring(1);
		}

		public static string TrimQuotes(this string s)
		{
			return s.TrimStart('@').Trim('"');
		}

		public static string TrimLength(this string s, int length, bool appendEllipsis = false)
		{
			if (string.IsNullOrEmpty(s)) return s;

			if (s.Length > length)
			{
				// Ellipsis is appended after cutting, so the result can be length + 1 characters
				// long.
				s = s.Substring(0, length);
				if (appendEllipsis) s += "…";
			}

			return s;
		}

		public static string TrimOrNull(this string s)
		{
			if (string.IsNullOrEmpty(s)) return s; // also for string.Empty
			return s.Trim();
		}

		public static string IfEmpty(this string s, string replacement)
		{
			return string.IsNullOrEmpty(s) ? replacement : s;
		}

		public static string TrimStart(this string s, string start)
		{
			if (string.IsNullOrEmpty(s)) return s;

			if (s.StartsWith(start)) return s.Substring(start.Length);
			return s;
		}

		public static string TrimEnd(this string s, string end)
		{
			if (string.IsNullOrEmpty(s)) return s;

			if (s.EndsWith(end)) return s.Substring(0, s.Length - end.Length);
			return s;
		}

		public static string RemoveDiacritics(string text)
		{
			// Decomposition splits accented letters into a base letter plus combining marks, which
			// are then dropped; recomposing restores other composed forms, e.g. "Příliš" becomes
			// "Prilis".
			var normalizedString = text.Normalize(NormalizationForm.FormD);
			var stringBuilder = new StringBuilder();

			foreach (var c in normalizedString)
			{
				var unicodeCategory = CharUnicodeInfo.GetUnicodeCategory(c);
				if (unicodeCategory != UnicodeCategory.NonSpacingMark)
				{
					stringBuilder.Append(c);
				}
			}

			return stringBuilder.ToString().Normalize(NormalizationForm.FormC);
		}
	}
}
