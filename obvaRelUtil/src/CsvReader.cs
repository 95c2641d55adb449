/*
 * Reads delimited text files into rows of string fields. ReadFromFile loads all lines, skips a
 * given number of leading lines, and splits each remaining line with ParseLine.
 */
using System.Text;
using System.IO;
using System.Collections.Generic;

namespace obvaRel.Util
{
    public class CsvReader
    {

        public static string[] ParseLine(string line, char delimiter)
        {

            List<string> l = new List<string>();
            int i = 0;
            int d = 0;
            while (i < line.Length)
            {
                d = line.Length;
             
                int j = 0;
                // A field that starts with a quote is scanned to its closing quote first, so
                // delimiters inside the quotes stay in the field. Example: "x,y",z gives x,y and
                // z.
                bool qm = line[i] == '"';
                if (qm)
                {
                    for (int k = i + 1; k < line.Length; k++)
                    {
                        if (line[k] == '"')
                        {
                            j = k - i;
                            break;
                        }
                    }
                }

                for (int k = i + j; k < line.Length; k++)
                {
                    if (line[k] == delimiter)
                    {
                        d = k;
                        break;
                    }
                }


                int length = d - i;
                string s = line.Substring(i, length);
                if (qm)
                    s = s.Trim(new[] { '"' });
                l.Add(s);
                i = d + 1;
            }
            // A trailing delimiter yields a final empty field: "a,b," gives a, b and "".
            if (line.Length > 0 && i == line.Length)
                l.Add(string.Empty);
           
            return l.ToArray();
        }


        public static string[][] ReadFromFile(string file, char delimiter, string encodingName, int linesToSkip)
        {

            return ReadFromFile(file, delimiter, Encoding.GetEncoding(encodingName), linesToSkip);

        }

        public static string[][] ReadFromFile(string file, char delimiter, Encoding encoding, int linesToSkip )
        {
            string[] lines = File.ReadAllLines(file, encoding);
            // linesToSkip must not exceed the line count, because a negative array size throws.
            string[][] strings = new string[lines.Length - linesToSkip][];
            for (int i = 0; i < strings.Length; i++)
            {
                strings[i] = ParseLine(lines[i + linesToSkip], delimiter);

            }

            return strings;
        }



    }
}
