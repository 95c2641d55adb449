/*
 * Reads an XML file into an IValidatable through DeserializerMapper and keeps it together with the
 * reader that parsed it and that reader's token map. Any failure while building the result is
 * passed with the reader to ParsingException.ReThrow.
 */
using Dasta;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.IO;

namespace DastaValidator
{
    public class MappedIValidatable
    {
        public IValidatable IValidatable;
        public Dictionary<object, IBoundSegmentBase> TokenInfoMap;
        public XmlReaderEx XmlReader;
        public static MappedIValidatable Deserialize(string path)
        {
            using FileStream fs = File.OpenRead(path);
            using XmlReaderEx xr = XmlReaderEx.Create(fs, null, path);
            try
            {
                var ret = new MappedIValidatable();
                ret.TokenInfoMap = xr.TokenInfoMap;
                ret.XmlReader = xr;
                ret.IValidatable = (IValidatable)DeserializerMapper.Deserialize(xr);
                return ret;
            }
            catch (Exception e)
            {
                // ReThrow gets both the original exception and the reader, and the exception it
                // returns is thrown from here.
                throw ParsingException.ReThrow(e, xr);
            }
        }
    }
}
