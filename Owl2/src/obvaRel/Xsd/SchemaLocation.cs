/*
 * Holds one namespace/location pair parsed from a space-separated string, and treats two pairs as
 * matching when the namespaces are equal and the locations end in the same file name.
 */
using System.IO;

namespace obvaRel.Xsd
{
    public class SchemaLocation
    {
        public string Namespace;
        public string Location;

        public static SchemaLocation Parse(string s)
        {
            // Example: "ns  dir/a.xsd" gives Namespace "ns" and Location "dir/a.xsd". Input with
            // fewer than two tokens throws.
            var chunks = s.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
            return new SchemaLocation
            {
                Location = chunks[1],
                Namespace = chunks[0]
            };
        }

        public bool IsMatch(SchemaLocation other)
        {
            return other.Namespace == this.Namespace && Path.GetFileName(other.Location) == Path.GetFileName(this.Location);
        }
        public override string ToString()
        {
            return $"[{Namespace} {Location}]";
        }
    }
}
