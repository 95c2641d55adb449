/*
 * Stores objects of one type as lines of a delimited text file, one column per public field and
 * then per public property, with a header row of member names written when the file is first
 * created. Save appends one escaped line per object; Load reads the whole file back, builds a new
 * T for each line and converts each non-empty column by the member's type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

public class TextFileSerializer
{
    public FieldInfo[] Fields;
    public PropertyInfo[] Properties;
    public string Separator;
    public string Path;
    public TextFileSerializer(string path, Type t, string separator = "\t")
    {
        Fields = t.GetFields();
        Properties = t.GetProperties();
        Path = path;
        Separator = separator;
        if (!File.Exists(path))
        {
            WriteColumns();
        }
    }

    private void WriteColumns()
    {
        var row = new string[Fields.Length + Properties.Length];
        int cnt = 0;
        for (int i = 0; i < Fields.Length; i++)
        {
            row[cnt++] = Fields[i].Name;
        }
        for (int i = 0; i < Properties.Length; i++)
        {
            row[cnt++] = Properties[i].Name;
        }
        File.AppendAllText(Path, String.Join(Separator, row) + "\r\n");
    }

    private String Escape(string s)
    {
        // Carriage returns, line feeds and the separator become markers so each object stays on
        // one line and keeps its column count; with a tab separator, "a\tb" becomes "a^^^sb".
        return s.Replace("\r", "^^^r").Replace("\n", "^^^n").Replace(Separator, "^^^s"); 
    }

    private String UnEscape(string s)
    {
        return s.Replace("^^^r", "\r").Replace("^^^n", "\n").Replace("^^^s", Separator);
    }

    public void Save(object o)
    {
        var row = new string[Fields.Length + Properties.Length];
        int cnt = 0;
        for (int i = 0; i < Fields.Length; i++)
        {
            // Concatenating with "" turns a null value into an empty column, which Load then
            // skips, leaving that member at its default.
            row[cnt++] = Escape("" + Fields[i].GetValue(o));
        }
        for (int i = 0; i < Properties.Length; i++)
        {
        row[cnt++] = Escape("" + Properties[i].GetValue(o, null));
        }
        // Appends are serialized on the Path string object, so concurrent Save calls through this
        // instance do not interleave lines.
        lock (Path)
        {
            File.AppendAllText(Path, String.Join(Separator, row) + "\r\n");
        }
    }

    object ParseValue(Type type, string s)
    {
        object val = null;
        // Only strings are unescaped; types not listed here come back as null.
        if (type == typeof(string)) val = UnEscape(s);
        else if (type == typeof(TimeSpan)) val = TimeSpan.Parse(s);
        else if (type == typeof(DateTime)) val = DateTime.Parse(s);
        else if (type == typeof(ushort)) val = UInt16.Parse(s);
        else if (type == typeof(short)) val = Int16.Parse(s);
        else if (type == typeof(long)) val = Int64.Parse(s);
        else if (type == typeof(ulong)) val = UInt64.Parse(s);
        else if (type == typeof(float)) val = float.Parse(s);
        else if (type == typeof(double)) val = double.Parse(s);
        else if (type == typeof(char)) val = char.Parse(s);
        else if (type == typeof(bool)) val = Boolean.Parse(s);
        else if (type == typeof(bool?)) val = new bool?(Boolean.Parse(s));
        else if (type == typeof(decimal)) val = decimal.Parse(s);
        else if (type == typeof(int)) val = Int32.Parse(s);
        else if (type == typeof(uint)) val = UInt32.Parse(s);
        return val;
    }

    public List<T> Load<T>(int rowsToSkip = 1)
    {
        var res = new List<T>();
        var lines = File.ReadAllLines(Path);
        for (int i = rowsToSkip; i < lines.Length; i++)
        {
            var line = lines[i];
            var o = (T)Activator.CreateInstance(typeof(T));
            // Columns are split on the first character of Separator only.
            var cols = line.Split(Separator[0]);
            int j = 0;
            for (int k = 0; k < Fields.Length; k++, j++)
            {
                // Constant fields and properties without a setter are skipped, though their
                // columns still advance j.
                if (!string.IsNullOrEmpty(cols[j]) && !Fields[k].IsLiteral)
                    Fields[k].SetValue(o, ParseValue(Fields[k].FieldType, cols[j]));
            }
            for (int k = 0; k < Properties.Length; k++, j++)
            {
                if (!string.IsNullOrEmpty(cols[j]) && Properties[k].CanWrite)
                    Properties[k].SetValue(o, ParseValue(Properties[k].PropertyType, cols[j]), null);
            }
            res.Add(o);
        }
        return res;
    }
}
