/*
 * Normalizes text into a lowercase form holding only a-z, 0-9 and spaces, and records a 64-bit
 * mask of its characters so IsMatch can reject most candidates before scanning. IsMatch then walks
 * the query tokens in order, and strstr finds each one at a word start after the point where the
 * previous one ended.
 */
using System;
using System.Text.RegularExpressions;

namespace FastGraphDB
{
    public struct StringEx : IComparable<StringEx>
    {
        public String Value;
        public UInt64 Hash;

        public int CompareTo(StringEx s)
        {
            return Value.CompareTo(s.Value);
        }

        public static string[] Tokenize(string value)
        {
            if (string.IsNullOrEmpty(value)) return new string[0];
            var s = new StringEx(value);
            return s.Value.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        }

        public StringEx(string value)
        {
            var v = Util.RemoveAccents(value).ToLower();
            Value = Regex.Replace(Util.TrimStart(v, new[] { "the ", "a ", "an " }), "[^a-z0-9 ]", string.Empty);
            Hash = 0;
            for (int i = 0; i < Value.Length; i++)
            {
                // Letters set bits 0 to 25; for digits and spaces the negative shift count is
                // masked to six bits by C#, so a space sets bit 63.
                Hash |= (1UL << (Value[i] - 'a'));
            }
        }

        public unsafe bool IsMatch(ulong hash, string[] tokens, int queryLength)
        {
            // hash must be the query's mask; any bit missing from Hash, or text shorter than
            // queryLength, fails without scanning.
            if ((Value == null) || ((Hash & hash) != hash) || (Value.Length < queryLength)) return false;
            int j = 0; //Where
            int k = 0;
            fixed (char* where = Value)
            {
                while (j < tokens.Length)
                {
                    fixed (char* what = tokens[j])
                    {
                        // Every token except the last must end at a word boundary, while the last
                        // may be a prefix; e.g. "blue s" matches "blue sky" by consuming 4 then 2
                        // chars.
                        int m = strstr(&where[k], what, Value.Length - k, tokens[j].Length, j < (tokens.Length - 1), k == 0);
                        if (m == 0) break;
                        k += m;
                    }
                    j++;
                }
            }
            return (j == tokens.Length);
        }

        unsafe int strstr(char* where, char* what, int whereLength, int whatLength, bool exact, bool first)
        {
            int k = 0; //where index
            int l = 0; //what index
            int r = whatLength; //n remaining chars to match
            while (whereLength >= r)
            {
                // A match may start only at position 0 of the remaining text or right after a
                // space; later characters just continue the partial match.
                if ((where[k] == what[l]) && ((l > 0) || (k == 0) || (((k > 0) || !first) && (where[k - 1] == ' '))))
                {
                    l++;
                    r--;
                    if (l == whatLength)
                    {
                        k++;
                        if (exact)
                        {
                            // A match ending on the final character has nothing after it, so it
                            // counts as a whole word.
                            if (whereLength == 1) return k;
                            if (where[k] != ' ') return 0;
                        }
                        return k;
                    }
                }
                else
                {
                    if (l != 0)
                    {
                        l = 0;
                        r = whatLength;
                    }
                }
                whereLength--;
                k++;
            }
            return 0;
        }
    }
}
