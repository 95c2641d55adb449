/*
 * Escapes a string for use inside a quoted SQL LIKE pattern.
 */
using System.Text;

namespace obvaRel.Util
{
	public static class SqlUtil
	{
		public static string EscapeLikeValue(string value)
		{
			var sb = new StringBuilder(value.Length);
			for (int i = 0; i < value.Length; i++)
			{
				char c = value[i];
				switch (c)
				{
					case ']':
					case '[':
					case '%':
					case '*':
						// Bracketing makes the character match literally, e.g. "50%" becomes
						// "50[%]".
						sb.Append("[").Append(c).Append("]");
						break;
					case '\'':
						// Doubles the quote, e.g. "O'Neil" becomes "O''Neil".
						sb.Append("''");
						break;
					default:
						sb.Append(c);
						break;
				}
			}
			return sb.ToString();
		}
	}
}
