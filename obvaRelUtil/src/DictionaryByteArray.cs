/*
 * Dictionary keyed by byte arrays, with key comparison delegated to ByteArrayComparer.
 */
using System.Collections.Generic;

namespace obvaRel.Util
{
    public class DictionaryByteArray<T> : Dictionary<byte[], T>
    {
        public DictionaryByteArray() : base(new ByteArrayComparer())
        {
        }
    }
}
