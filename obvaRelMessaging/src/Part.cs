using System.Collections.Generic;

namespace obvaRel.Messaging
{
    /// <summary>
    /// One named piece of a message's content; unpackers set Parent to the part it came from.
    /// </summary>
    public class Part
    {
        public string Name;
        public byte[] Data;
        public string ContentType;
        public Part Parent;
        public List<Part> Children = new List<Part>();
        public int Ord;

        public Part() { }

        public Part(byte[] data, string name, string contentType) {
            Data = data;
            Name = name;
            ContentType = contentType;
        }
    }
}
