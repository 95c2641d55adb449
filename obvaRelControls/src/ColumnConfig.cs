/*
 * Holds a column's width, name and index; DataMember is left out of XML serialization.
 */
using System;
using System.Xml.Serialization;
using FastGraphDB;
using System.Xml.Schema;

namespace obvaRel.Controls
{
    public class ColumnConfig
    {
        public int Width;
        public string Name;
        [XmlIgnore]
        public string DataMember;
        public int Index;
    }
}
