/*
 * Groups an assembly and a version number with its string-keyed table of deserializer delegates
 * and its schema locations.
 */
using System.Reflection;
using System.Collections.Generic;

namespace obvaRel.Xsd
{
    public class DeserializingAssembly
    {
        public Assembly Assembly;
        public int Version;
        public Dictionary<string, DeserializerMapper.DeserializerDlg> Deserializers = new Dictionary<string, DeserializerMapper.DeserializerDlg>();
        public List<SchemaLocation> SchemaLocations = new List<SchemaLocation>();
    }
}
